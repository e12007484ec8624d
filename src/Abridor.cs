using System;
using System.Diagnostics;

namespace Cliente
{
    /// <summary>
    /// Abre un archivo o una carpeta con el programa que tenga asociado el escritorio. En Mono sobre
    /// Linux, Process.Start de un documento o de una carpeta no llega al abridor del escritorio, así
    /// que ahí se llama a xdg-open.
    /// </summary>
    public static class Abridor
    {
        public static void Abre(string ruta)
        {
            if (Environment.OSVersion.Platform == PlatformID.Unix)
            {
                Process.Start("xdg-open", "\"" + ruta + "\"");
            }
            else
            {
                Process.Start(ruta);
            }
        }
    }
}
