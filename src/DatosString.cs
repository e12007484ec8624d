/*
 * Single-string record keyed by id; Datos uses it for folder paths.
 */
namespace Cliente
{
    public class DatosString
    {
        public string id { get; set; }
        public string Nombre { get; set; }
    }
}
