using System;
using System.Windows.Forms;

namespace Cliente
{
    public partial class AcercaDe : Form
    {
        public AcercaDe()
        {
            InitializeComponent();
            lbVersion.Text = "Versión " + typeof(AcercaDe).Assembly.GetName().Version.ToString(3);
            btnCerrar.Click += new EventHandler(btnCerrar_Click);
        }

        private void btnCerrar_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
