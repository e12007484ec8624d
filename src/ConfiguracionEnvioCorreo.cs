using System;
using System.Windows.Forms;

namespace Cliente
{
    /// <summary>
    /// Aviso por correo de un envío fallido: activo o no y direcciones separadas por comas.
    /// </summary>
    public partial class ConfiguracionEnvioCorreo : Form
    {
        public bool Envio;
        public string Correo;

        public ConfiguracionEnvioCorreo(bool envio, string correo)
        {
            InitializeComponent();
            chkEnvio.Checked = envio;
            txtCorreo.Text = correo;
            btnAceptar.Click += new EventHandler(btnAceptar_Click);
        }

        private void btnAceptar_Click(object sender, EventArgs e)
        {
            Envio = chkEnvio.Checked;
            Correo = txtCorreo.Text;
            this.DialogResult = DialogResult.OK;
        }
    }
}
