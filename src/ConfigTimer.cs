/*
 * Dialog for the automatic process: the constructor loads the current values into the controls,
 * and Aceptar copies them into timer and segundos, then closes with OK.
 */
using System;
using System.Windows.Forms;

namespace Cliente
{
    /// <summary>
    /// Proceso automático: activo o no y segundos entre cada envío (al menos 1).
    /// </summary>
    public partial class ConfigTimer : Form
    {
        /// <summary>
        /// Set only by Aceptar, so read both fields only after an OK result.
        /// </summary>
        public bool timer;
        public int segundos;

        public ConfigTimer(bool activo, int segundos)
        {
            InitializeComponent();
            chkActivo.Checked = activo;
            // Values below 1 are raised to 1, so 0 shows as 1.
            nudSegundos.Value = Math.Max(segundos, 1);
            btnAceptar.Click += new EventHandler(btnAceptar_Click);
        }

        private void btnAceptar_Click(object sender, EventArgs e)
        {
            timer = chkActivo.Checked;
            segundos = (int)nudSegundos.Value;
            this.DialogResult = DialogResult.OK;
        }
    }
}
