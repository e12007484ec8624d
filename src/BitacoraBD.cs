using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Cliente
{
    /// <summary>
    /// Bitácora de envío: cada archivo registrado con su resultado, y el reporte general de ellos.
    /// </summary>
    public partial class BitacoraBD : Form
    {
        List<DatosArchivo> Registros;

        public BitacoraBD()
        {
            InitializeComponent();
            Registros = new Datos().TomaTodo();
            dgvBitacora.DataSource = Registros;
            btnReporte.Click += new EventHandler(btnReporte_Click);
        }

        private void btnReporte_Click(object sender, EventArgs e)
        {
            Reporte Rep = new Reporte();
            if (Rep.GeneraReporteGeneral(Registros))
            {
                MessageBox.Show("Reporte creado: " + Rep.NombreReporte);
            }
            else
            {
                MessageBox.Show("No se pudo crear el reporte: " + Rep.errores);
            }
        }
    }
}
