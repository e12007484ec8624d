/*
 * One application log entry, keyed by its timestamp, naming the user or the app as its source.
 */
namespace Cliente
{
    public class DatosBitacoraAplicacion
    {
        public string id { get; set; }
        public string Descipcion { get; set; }
        public string Fecha { get; set; }
        public string Usuario { get; set; }        
    }
}
