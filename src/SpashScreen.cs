using System;
using System.Windows.Forms;

namespace Cliente
{
    /// <summary>
    /// Pantalla de inicio: muestra el título del programa y se cierra sola después de dos segundos.
    /// </summary>
    public partial class SpashScreen : Form
    {
        public SpashScreen()
        {
            InitializeComponent();
            tmrCierre.Tick += new EventHandler(tmrCierre_Tick);
            tmrCierre.Start();
        }

        private void tmrCierre_Tick(object sender, EventArgs e)
        {
            tmrCierre.Stop();
            this.Close();
        }
    }
}
