/*
 * Shows the CSV reports in a folder in a single-column grid and lets the user open or delete them.
 * ObtieneLista fills two parallel collections, the full paths in Reportes and the bare names in
 * Ldr, and LlenaGrid binds the names. A grid row index is therefore also the index of its file in
 * Reportes, and each deletion rescans the folder and rebinds the grid to keep that match.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Cliente
{
    public partial class ListaReportes : Form
    {
        private string RutaReportes;
        /// <summary>
        /// Names shown in the grid, in the same order as the paths in Reportes.
        /// </summary>
        private List<string> Ldr = new List<string>();
        private string[] Reportes;
        Configuracion conf = new Configuracion();
        /// <summary>
        /// The folder must exist, because the constructor scans it at once and Directory.GetFiles
        /// throws for a missing folder.
        /// </summary>
        public ListaReportes(string CReportes)
        {
            InitializeComponent();
            RutaReportes = CReportes;
            btnAbrir.Click += new System.EventHandler(btnAbrir_Click);
            btnEliminar.Click += new System.EventHandler(btnEliminar_Click);
            btnEliminarTodo.Click += new System.EventHandler(btnEliminarTodo_Click);
            ObtieneLista();
            LlenaGrid();
        }
        private void btnEliminarTodo_Click(object sender, System.EventArgs e)
        {
            // Reportes holds the files from the last scan, so a file added since then is not
            // deleted here.
            if(Reportes.Length>0)
            {
                if (conf.Pregunta("¿Seguro que desea eliminar todos los reportes", "Salir"))
                {
                    // A file that cannot be deleted is reported and skipped, and the loop goes on
                    // with the rest.
                    foreach(string file in Reportes)
                    {
                        try
                        {
                            File.Delete(file);
                        }
                        catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException)
                        {
                            MessageBox.Show("No se pudo eliminar el reporte " + file + ". " + ex.Message);
                        }
                    }
                    
                    // Clears the grid and rescans. LlenaGrid shows the reports that remain and
                    // binds nothing when none remain.
                    dataGridView1.DataSource = null;
                    ObtieneLista();
                    LlenaGrid();
                }
            }
            else
            {
                MessageBox.Show("No hay elementos para eliminar");
            }
        }
        private void btnEliminar_Click(object sender, System.EventArgs e)
        {
            try
            {
                // A report that cannot be deleted, such as a locked file, shows why; any other
                // failure, such as no current row, shows that there is nothing to delete.
                string RutaReporte = Reportes[dataGridView1.CurrentRow.Index];
                if (conf.Pregunta("¿Seguro que desea salir eliminar el reporte", "Salir"))
                {
                    File.Delete(RutaReporte);
                    dataGridView1.DataSource = null;
                    ObtieneLista();
                    LlenaGrid();
                }
            }
            catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException)
            {
                MessageBox.Show("No se pudo eliminar el reporte. " + ex.Message);
            }
            catch
            {
                MessageBox.Show("No hay elementos para eliminar");
            }
        }
        private void btnAbrir_Click(object sender, System.EventArgs e)
        {
            if (Reportes.Length > 0)
            {
                // The current row's index picks the path, which works only while rows follow the
                // order of Reportes.
                string RutaReporte = Reportes[dataGridView1.CurrentRow.Index];
                // Opens the CSV in whatever program is associated with it.
                Abridor.Abre(RutaReporte);
            }
            else
            {
                MessageBox.Show("No hay reportes");
            }
        }
        public void ObtieneLista()
        {
            Ldr.Clear();
            // Lists only files matching "*.csv" directly in the folder, without subfolders.
            // Reportes is replaced here, not appended to.
            Reportes = Directory.GetFiles(RutaReportes, "*.csv");
            string NombreReporte;
            foreach (string Reporte in Reportes)
            {
                NombreReporte = Path.GetFileNameWithoutExtension(Reporte);
                Ldr.Add(NombreReporte);
            }
        }
        public void LlenaGrid()
        {
            // With no reports, the previous binding is left in place, so the delete handlers clear
            // DataSource before calling this.
            if (Ldr.Count > 0)
            {
                // Wrapping each name in an anonymous object with one Reportes property gives the
                // grid one text column. Binding the plain strings would show their Length instead.
                dataGridView1.DataSource = Ldr.Select(x => new { Reportes = x }).ToList();
            }
        }
    }
}
