using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Web;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Cliente.Tests
{
    /// <summary>
    /// Cada prueba trabaja en una carpeta nueva, que es el directorio actual con su carpeta bd.
    /// </summary>
    public abstract class Escenario : IDisposable
    {
        protected readonly string Carpeta;
        /// <summary>
        /// WinForms timers tick only while this thread pumps messages (a modal dialog or DoEvents);
        /// 60000 ms is one minute.
        /// </summary>
        readonly System.Windows.Forms.Timer Vigia = new System.Windows.Forms.Timer { Interval = 60000 };

        protected Escenario()
        {
            Carpeta = Path.Combine(Path.GetTempPath(), "cliente-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(Carpeta, "bd"));
            // The current directory is process-wide, which is why the assembly turns off parallel
            // tests: two tests at once would share one bd folder.
            Directory.SetCurrentDirectory(Carpeta);
            // Una ventana que nadie contesta cerraría la prueba para siempre: al minuto se cierran todas.
            Vigia.Tick += (s, e) =>
            {
                Vigia.Stop();
                // ToList copies the list first, because closing a form removes it from
                // Application.OpenForms while it is being walked.
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    f.Close();
                }
            };
            Vigia.Start();
        }

        public void Dispose()
        {
            // Only the watchdog is released; the temporary folder stays on disk.
            Vigia.Dispose();
        }

        protected string Subcarpeta(string nombre)
        {
            return Directory.CreateDirectory(Path.Combine(Carpeta, nombre)).FullName;
        }

        /// <summary>
        /// Set only by Prepara, so they stay null in tests that don't call it.
        /// </summary>
        protected string Reportes, Errores;

        /// <summary>
        /// Configuración completa y una carpeta de lectura con a.xml (el portal lo acepta) y b.xml
        /// (lo rechaza).
        /// </summary>
        protected string Prepara(string url)
        {
            var conf = new ConfiguracionGeneral();
            conf.ObtieneConfiguracion();
            conf.GuardaConfiguracionConexion(url, "token");
            conf.GuardaConfiguracionCarpetas(Errores = Subcarpeta("errores"), Reportes = Subcarpeta("reportes"));
            conf.GuardaConfiguracionEmpresa("AAA010101AAA", "Envia CFDI con Addenda", "7/24");
            string lectura = Subcarpeta("lectura");
            // a.xml has no "rechazar", so PortalDePrueba.Acepta accepts it; b.xml contains it and
            // gets error 302.
            File.WriteAllText(Path.Combine(lectura, "a.xml"), "<cfdi/>");
            File.WriteAllText(Path.Combine(lectura, "b.xml"), "<rechazar/>");
            new Datos().AgregarRutasLectura(lectura);
            return lectura;
        }

        protected static ConfiguracionGeneral Guardada()
        {
            var conf = new ConfiguracionGeneral();
            conf.ObtieneConfiguracion();
            return conf;
        }

        /// <summary>
        /// One folder per test process, keyed by process id, so the fake xdg-open is written and
        /// put on PATH once per run; later calls only read the log.
        /// </summary>
        static readonly string Abridor = Path.Combine(Path.GetTempPath(), "cliente-abridor-" + System.Diagnostics.Process.GetCurrentProcess().Id);

        /// <summary>
        /// Pone primero en PATH un xdg-open que anota cada ruta que recibe, y devuelve lo anotado.
        /// </summary>
        protected static string[] Abiertos()
        {
            string registro = Path.Combine(Abridor, "abiertos.txt");
            if (!Directory.Exists(Abridor))
            {
                Directory.CreateDirectory(Abridor);
                // The script appends its first argument, backslashes turned into slashes, one line
                // per call; callers must compare against forward-slash paths.
                File.WriteAllText(Path.Combine(Abridor, "xdg-open"), "#!/bin/sh\necho \"$1\" | tr '\\\\' / >> " + registro + "\n");
                System.Diagnostics.Process.Start("chmod", "+x " + Path.Combine(Abridor, "xdg-open")).WaitForExit();
                // Prepended, so processes started afterwards by this one find this script before
                // any system xdg-open.
                Environment.SetEnvironmentVariable("PATH", Abridor + ":" + Environment.GetEnvironmentVariable("PATH"));
            }
            return File.Exists(registro) ? File.ReadAllLines(registro) : new string[0];
        }

        /// <summary>
        /// Hace accion sobre la primera ventana visible que cumpla cual, en cuanto se abra.
        /// </summary>
        protected static void AlAbrir(Func<Form, bool> cual, Action<Form> accion)
        {
            // Polls every 100 ms on the message loop, so it can be armed before the call that
            // opens a modal window; the action then runs while that window pumps messages.
            var reloj = new System.Windows.Forms.Timer { Interval = 100 };
            reloj.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                {
                    if (f.Visible && cual(f))
                    {
                        // Stopped before the action, which may itself pump messages, so it runs
                        // only once.
                        reloj.Stop();
                        accion(f);
                        return;
                    }
                }
            };
            reloj.Start();
        }

        protected static void AlAbrir<T>(Action<T> accion) where T : Form
        {
            AlAbrir(f => f is T, f => accion((T)f));
        }

        /// <summary>
        /// Contesta el siguiente MessageBox con el resultado dado.
        /// </summary>
        protected static void Contesta(DialogResult resultado, Action alContestar = null)
        {
            // Message boxes are recognised only by the runtime's window type name.
            AlAbrir(f => f.GetType().Name == "MessageBoxForm", f =>
            {
                // Setting DialogResult closes the modal box and makes MessageBox.Show return that
                // value.
                f.DialogResult = resultado;
                alContestar?.Invoke();
            });
        }

        protected static void Escribe(Form f, string control, string texto)
        {
            // Searches nested controls too; throws if no control has that name.
            f.Controls.Find(control, true)[0].Text = texto;
        }

        protected static void Clic(Form f, string control)
        {
            ((Button)f.Controls.Find(control, true)[0]).PerformClick();
        }

        /// <summary>
        /// Pulsa un botón o una opción de menú de la ventana, como lo haría el usuario.
        /// </summary>
        protected static void Opcion(Form f, string campo)
        {
            ((ToolStripItem)f.GetType().GetField(campo, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f)).PerformClick();
        }

        /// <summary>
        /// Pumps messages while waiting so timers and windows keep working on this thread; after 30
        /// seconds the final assert fails.
        /// </summary>
        protected static void EsperaHasta(Func<bool> condicion)
        {
            DateTime limite = DateTime.Now.AddSeconds(30);
            while (!condicion() && DateTime.Now < limite)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            Assert.True(condicion());
        }
    }

    /// <summary>
    /// Portal de prueba en 127.0.0.1: contesta a cada XML recibido lo que diga respuesta.
    /// </summary>
    public sealed class PortalDePrueba : IDisposable
    {
        readonly HttpListener Listener = new HttpListener();
        public readonly string Url;
        public int Peticiones;
        public string UltimoMetodo;

        public PortalDePrueba(Func<string, string> respuesta)
        {
            // Port 0 makes the system pick a free port; it is released at once so HttpListener can
            // take it.
            var libre = new TcpListener(IPAddress.Loopback, 0);
            libre.Start();
            Url = "http://127.0.0.1:" + ((IPEndPoint)libre.LocalEndpoint).Port + "/";
            libre.Stop();
            Listener.Prefixes.Add(Url);
            Listener.Start();
            new Thread(() =>
            {
                while (true)
                {
                    HttpListenerContext ctx;
                    // Listener.Close in Dispose makes GetContext throw, which ends this thread.
                    try { ctx = Listener.GetContext(); } catch (Exception) { return; }
                    var form = HttpUtility.ParseQueryString(new StreamReader(ctx.Request.InputStream).ReadToEnd());
                    UltimoMetodo = form["method"];
                    Interlocked.Increment(ref Peticiones);
                    // The base64 file field is decoded as UTF-8 and respuesta sees the XML text.
                    byte[] cuerpo = Encoding.UTF8.GetBytes(respuesta(Encoding.UTF8.GetString(Convert.FromBase64String(form["file"]))));
                    ctx.Response.OutputStream.Write(cuerpo, 0, cuerpo.Length);
                    ctx.Response.Close();
                }
            }) { IsBackground = true }.Start();
        }

        public static string Acepta(string xml)
        {
            // Any text containing "rechazar" is rejected with code 302; everything else succeeds
            // with uuid UUID-1.
            return xml.Contains("rechazar")
                ? "{\"success\":false,\"error_code\":\"302\",\"error\":\"Receptor incorrecto\",\"uuid\":\"\"}"
                : "{\"success\":true,\"error_code\":\"\",\"error\":\"\",\"uuid\":\"UUID-1\"}";
        }

        public void Dispose()
        {
            Listener.Close();
        }
    }
}
