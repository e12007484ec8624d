using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Cliente
{
    /// <summary>
    /// Carpetas de lectura guardadas en Datos. Con Aceptar, ListaCarpetas tiene la lista guardada.
    /// </summary>
    public partial class CarpetasLectura : Form
    {
        public List<DatosString> ListaCarpetas;
        Datos datos = new Datos();

        public CarpetasLectura()
        {
            InitializeComponent();
            btnAgregar.Click += new EventHandler(btnAgregar_Click);
            btnEliminar.Click += new EventHandler(btnEliminar_Click);
            btnAceptar.Click += new EventHandler(btnAceptar_Click);
            LlenaLista();
        }

        private void LlenaLista()
        {
            lstCarpetas.DataSource = datos.ConsultarRutasLectura();
            lstCarpetas.DisplayMember = "Nombre";
        }

        private void btnAgregar_Click(object sender, EventArgs e)
        {
            if (txtCarpeta.Text == "")
            {
                return;
            }
            // La ruta es la llave, así que Datos lanza una excepción si ya está en la lista.
            try
            {
                datos.AgregarRutasLectura(txtCarpeta.Text);
                txtCarpeta.Text = "";
                LlenaLista();
            }
            catch (Exception)
            {
                MessageBox.Show("La carpeta ya está en la lista");
            }
        }

        private void btnEliminar_Click(object sender, EventArgs e)
        {
            DatosString Carpeta = lstCarpetas.SelectedItem as DatosString;
            if (Carpeta != null)
            {
                datos.EliminaRutasLectura(Carpeta.Nombre);
                LlenaLista();
            }
        }

        private void btnAceptar_Click(object sender, EventArgs e)
        {
            ListaCarpetas = datos.ConsultarRutasLectura();
            this.DialogResult = DialogResult.OK;
        }
    }
}
