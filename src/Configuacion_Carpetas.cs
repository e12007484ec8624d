using System;
using System.Windows.Forms;

namespace Cliente
{
    /// <summary>
    /// Carpeta de reportes (CarpetaEscritura) y carpeta de copias de los XML con error
    /// (CarpetaErrores).
    /// </summary>
    public partial class Configuacion_Carpetas : Form
    {
        public string CarpetaEscritura;
        public string CarpetaErrores;

        public Configuacion_Carpetas(string reportes, string erroneos)
        {
            InitializeComponent();
            txtReportes.Text = reportes;
            txtErroneos.Text = erroneos;
            btnAceptar.Click += new EventHandler(btnAceptar_Click);
        }

        private void btnAceptar_Click(object sender, EventArgs e)
        {
            CarpetaEscritura = txtReportes.Text;
            CarpetaErrores = txtErroneos.Text;
            this.DialogResult = DialogResult.OK;
        }
    }
}
