using System;
using System.IO;
using System.Windows.Forms;

namespace Cliente
{
    static class Program
    {
        /// <summary>
        /// Punto de entrada. LiteDB no crea carpetas, así que la carpeta bd se asegura aquí.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Directory.CreateDirectory(Path.Combine(Directory.GetCurrentDirectory(), "bd"));
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Configuracion());
        }
    }
}
