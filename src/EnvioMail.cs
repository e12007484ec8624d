/*
 * Sends one error notice by email for a file the portal did not accept, and building the object
 * sends it at once. Recipients come from the stored DirCorreo setting. A failed send is written to
 * the application log and the console instead of being thrown.
 */
using System;
using System.Net;
using System.Net.Mail;

namespace Cliente
{
    public class EnvioMail
    {
        MailMessage correo = new MailMessage();
        ConfiguracionGeneral ConfGral = new ConfiguracionGeneral();
        Datos Dst = new Datos();
        public EnvioMail(string Archivo, string Error)
        {
            ConfGral.ObtieneConfiguracion();
            string dirCorreo = ConfGral.DirCorreo;
            // Each comma-separated part becomes one recipient. An empty DirCorreo leaves one empty
            // part, and MailAddress rejects it with an exception thrown from the constructor
            // before the try block is reached.
            string[] dirCorreos = dirCorreo.Split(',');
            foreach (string strEmail in dirCorreos)
            {
                correo.To.Add(new MailAddress(strEmail));
            }
            correo.From = new MailAddress("avisos@correo.example");
            correo.Subject = "Error al subir comprobante al portal ( " + DateTime.Now.ToString("dd / MMM / yyy hh:mm:ss") + " ) ";
            correo.Body = "El Comprobante <b>" + Archivo + "</b> No se ha recibido en el portal debido al siguiente error: <b>" + Error + "</b>";
            correo.IsBodyHtml = true;
            correo.Priority = MailPriority.Normal;
            using SmtpClient smtp = new SmtpClient();
            smtp.Host = "smtp.correo.example";
            smtp.Port = 25;
            smtp.EnableSsl = true;
            smtp.UseDefaultCredentials = false;
            smtp.Credentials = new NetworkCredential("avisos@correo.example", Environment.GetEnvironmentVariable("CLAVE_CORREO")); // La contraseña de la cuenta de correo se toma de la variable de entorno CLAVE_CORREO
            string respuesta = null;
            // The message is disposed in both outcomes, and the result text goes only to the
            // console.
            try
            {
                smtp.Send(correo);
                correo.Dispose();
                respuesta = "Corre electrónico fue enviado satisfactoriamente.";
            }
            catch (Exception ex)
            {
                correo.Dispose();
                Dst.RegistraBitacoraApp("Error al enviar correo: " + ex.Message, DateTime.Now.ToString("dd-MM-yyyy H:mm:ss"), false);
                respuesta = "Error enviando correo electrónico: " + ex.Message;
            }
            System.Console.WriteLine(respuesta);
        }
    }
}
