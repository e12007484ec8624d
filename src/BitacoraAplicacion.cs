using System.Windows.Forms;

namespace Cliente
{
    /// <summary>
    /// Bitácora de la aplicación: los eventos registrados con RegistraBitacoraApp.
    /// </summary>
    public partial class BitacoraAplicacion : Form
    {
        public BitacoraAplicacion()
        {
            InitializeComponent();
            dgvBitacora.DataSource = new Datos().ObtenBitacoraApp();
        }
    }
}
