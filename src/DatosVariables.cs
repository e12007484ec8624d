/*
 * Stored configuration record, always saved by Datos with Id "1", holding the portal connection,
 * company, folder, timer and email settings that ConfiguracionGeneral loads and writes back as a
 * whole.
 */
using System;

namespace Cliente
{
    public class DatosVariables
    {
        public string Id { get; set; }
        public string URL { get; set; }
        public string Metodo { get; set; }
        public string Token { get; set; }
        public string Addenda { get; set; }
        public string Erroneos { get; set; }
        public string Reporte { get; set; }
        public string RFC { get; set; }
        public bool TimerActivo { get; set; }
        public int Segundos { get; set; }
        public string Version { get; set; }
        public string Emisor { get; set; }
        public bool Contrato { get; set; }
        public bool EnviaCorreo { get; set; }
        public string DirCorreo { get; set; }
    }
}
