using System;
using System.Windows.Forms;

namespace Cliente
{
    /// <summary>
    /// Datos de conexión al portal. Con Aceptar, NUrl y NToken guardan lo escrito.
    /// </summary>
    public partial class Configuracion_WebService : Form
    {
        public string NUrl;
        public string NToken;

        public Configuracion_WebService(string token, string url)
        {
            InitializeComponent();
            txtUrl.Text = url;
            txtToken.Text = token;
            btnAceptar.Click += new EventHandler(btnAceptar_Click);
        }

        private void btnAceptar_Click(object sender, EventArgs e)
        {
            NUrl = txtUrl.Text;
            NToken = txtToken.Text;
            this.DialogResult = DialogResult.OK;
        }
    }
}
