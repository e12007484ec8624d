/*
 * Record of one sent file, keyed by its name, holding the portal's reply: UUID, time, acceptance
 * and error.
 */
namespace Cliente
{
    public class DatosArchivo
    {
        public string Id { get; set; }
        public string Nombre { get; set; }
        public string UUID { get; set; }
        public string Fecha { get; set; }
        public string Recibido { get; set; }
        public string Detalles { get; set; }
        public string Error { get; set; }
    }
}
