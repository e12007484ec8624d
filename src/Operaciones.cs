using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Web.Script.Serialization;

namespace Cliente
{
    /// <summary>
    /// Sends each XML to the portal, saves the result in DatosArchivo and collects every response
    /// in ListaRespuestas.
    /// </summary>
    public class Operaciones
    {
        public List<Respuesta> ListaRespuestas { get; set; }
        bool enviar;
        public Operaciones(bool envioCorreo)
        {
            ListaRespuestas = new List<Respuesta>();
            enviar = envioCorreo;
        }
        Configuracion conf = new Configuracion();
        /// <summary>
        /// An empty error_code means accepted and is saved as "SI". Any other value, including a
        /// missing field (null), is saved as "NO".
        /// </summary>
        public void Serializa(string RespuestaJson, string NomArchivoSE)
        {
            Datos Dst = new Datos();
            try
            {
                var ser = new JavaScriptSerializer();
                var valor = ser.Deserialize<Respuesta>(RespuestaJson);
                ListaRespuestas.Add(new Respuesta { success = valor.success, error_code = valor.error_code, error = valor.error, uuid = valor.uuid, file = NomArchivoSE });
                if (valor.error_code == "")
                {
                    Dst.ActualizarArchivos(NomArchivoSE, valor.uuid, DateTime.Now.ToString("dd-MM-yyyy H:mm:ss"), "SI", valor.error, "");
                }
                else
                {
                    Dst.ActualizarArchivos(NomArchivoSE, valor.uuid, DateTime.Now.ToString("dd-MM-yyyy H:mm:ss"), "NO", valor.error, "");
                    // No mail is sent for the unregistered-emitter error or when sending is off.
                    // Constructing EnvioMail is what sends it.
                    if (valor.error != "El RFC del emisor no esta registrado" && enviar)
                    {
                        new EnvioMail(NomArchivoSE, valor.error);
                    }
                }
            }
            catch (Exception er)
            {
                // error_code "0" and Recibido "--" mark a response that could not be read.
                ListaRespuestas.Add(new Respuesta { success = false, error_code = "0", error = er.Message, file = NomArchivoSE });
                Dst.ActualizarArchivos(NomArchivoSE, "No disponible", DateTime.Now.ToString("dd-MM-yyyy H:mm:ss"), "--", "No se pudo obtener información", er.Message);
            }
        }
        /// <summary>
        /// Form-encodes the fields the portal expects. FormUrlEncodedContent is not used because it
        /// rejects values over about 65,000 characters, which a base64 XML easily exceeds.
        /// </summary>
        public static StringContent CodificaFormulario(Dictionary<string, string> campos)
        {
            return new StringContent(string.Join("&", campos.Select(p => p.Key + "=" + WebUtility.UrlEncode(p.Value))), Encoding.UTF8, "application/x-www-form-urlencoded");
        }
        /// <summary>
        /// Only the file names in Xmls are used. Each file is re-read from the folder lectura with
        /// ".xml" added, so the folder and extension in the given path are ignored.
        /// </summary>
        public void Procesa(string[] Xmls, string lectura)
        {
            Datos Dt = new Datos();
            string NomArchivoSE;
            Boolean existe;

            foreach (string file in Xmls)
            {
                NomArchivoSE = Path.GetFileNameWithoutExtension(file);
                existe = false;
                // ConexionArchivos throws when this name is already recorded, which marks the file
                // as done and skips the upload. Any other database error also skips it.
                try
                {
                    Dt.ConexionArchivos(NomArchivoSE);
                }
                catch (Exception)
                {
                    existe = true;
                }
                if (existe == false)
                {
                    // Datos de la conexion                    
                    var archivoXml = File.ReadAllBytes(lectura + "\\" + NomArchivoSE + ".xml");
                    // The portal receives the XML as base64 in the form-encoded "file" field. Form
                    // encoding escapes base64's +, / and = characters.
                    String base64String = Convert.ToBase64String(archivoXml);
                    using var client = new HttpClient();

                    var payloads = new Dictionary<string, string> {
                                        { "file", base64String },
                                        { "method", conf.Metodo },
                                        { "token", conf.Token },
                                        { "idAddenda", conf.Addenda },
                                        { "receiver", conf.Rfc },
                                    };

                    var content = CodificaFormulario(payloads);
                    // .Result blocks until the response arrives. The HTTP status is not checked,
                    // so whatever body comes back goes to Serializa. A network failure throws out
                    // of Procesa.
                    var result = client.PostAsync(conf.URL, content);
                    var resultContent = result.Result.Content.ReadAsStringAsync();
                    Serializa(resultContent.Result, NomArchivoSE);
                }
            }
        }        
    }
}
