// Stand-in del portal que recibe los CFDI: no es el portal real. Escucha en 127.0.0.1, recibe el
// formulario que envían Configuracion.bw_DoWork y Operaciones.Procesa, revisa de verdad el XML y
// contesta el JSON que lee Operaciones.Serializa.
// Uso: mono Portal.exe PUERTO TOKEN RFC_EMISOR[,RFC_EMISOR...]
using System;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Web;
using System.Web.Script.Serialization;
using System.Xml;

namespace Portal
{
    static class Program
    {
        static void Main(string[] args)
        {
            string[] emisores = args[2].Split(',');
            var listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + args[0] + "/");
            listener.Start();
            Console.WriteLine("Portal de prueba en http://127.0.0.1:" + args[0] + "/");
            while (true)
            {
                HttpListenerContext ctx = listener.GetContext();
                NameValueCollection form = HttpUtility.ParseQueryString(new StreamReader(ctx.Request.InputStream).ReadToEnd());
                string json = new JavaScriptSerializer().Serialize(Revisa(form, args[1], emisores));
                Console.WriteLine(form["method"] + " -> " + json);
                byte[] cuerpo = Encoding.UTF8.GetBytes(json);
                ctx.Response.ContentType = "application/json";
                ctx.Response.OutputStream.Write(cuerpo, 0, cuerpo.Length);
                ctx.Response.Close();
            }
        }

        static object Revisa(NameValueCollection form, string token, string[] emisores)
        {
            if (form["token"] != token)
            {
                return Error("401", "Token invalido");
            }
            if (form["method"] != "send" && form["method"] != "update_addenda")
            {
                return Error("400", "Metodo no soportado");
            }
            var xml = new XmlDocument();
            try
            {
                xml.Load(new MemoryStream(Convert.FromBase64String(form["file"] ?? "")));
            }
            catch (Exception)
            {
                return Error("300", "El archivo no es un XML valido");
            }
            if (form["receiver"] != Atributo(xml, "Receptor", "Rfc"))
            {
                return Error("301", "El RFC del receptor no corresponde");
            }
            if (!emisores.Contains(Atributo(xml, "Emisor", "Rfc")))
            {
                return Error("302", "El RFC del emisor no esta registrado");
            }
            return new { success = true, error_code = "", error = "", uuid = Atributo(xml, "TimbreFiscalDigital", "UUID") };
        }

        static string Atributo(XmlDocument xml, string elemento, string atributo)
        {
            foreach (XmlElement e in xml.GetElementsByTagName("*"))
            {
                if (e.LocalName == elemento)
                {
                    return e.GetAttribute(atributo);
                }
            }
            return null;
        }

        static object Error(string codigo, string texto)
        {
            return new { success = false, error_code = codigo, error = texto, uuid = "" };
        }
    }
}
