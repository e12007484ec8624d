using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Cliente.Tests
{
    public class PruebasConfiguracion : Escenario
    {
        [Fact]
        public void Inicio_MuestraLaPantallaDeInicioYLuegoLaVentanaPrincipal()
        {
            // Starts without the bd folder; afterwards exactly one configuration row with version
            // 1.0 is expected.
            Directory.Delete(Path.Combine(Carpeta, "bd"));
            bool inicio = false;
            AlAbrir<SpashScreen>(f => inicio = true);
            // Closes the main window only once the splash has shown and it is the only form left;
            // that ends the program's loop and lets Main return.
            AlAbrir(f => f is Configuracion && inicio && Application.OpenForms.Count == 1, f => f.Close());

            // Runs the program's real entry point on this thread; it returns when the main window
            // closes.
            typeof(Configuracion).Assembly.EntryPoint.Invoke(null, null);

            Assert.True(inicio);
            Assert.Equal("1.0", Assert.Single(new Datos().ObtenerConfiguracion()).Version);
        }

        [Fact]
        public void GuardarDatos_RevisaElRfcYGuardaLosCodigosDelMetodoYLaAddenda()
        {
            var principal = new Configuracion();
            principal.Show();
            Escribe(principal, "txtRfcreceptor", "RFC MALO");
            // Armed before the click, because the modal box blocks Opcion until answered.
            Contesta(DialogResult.OK);
            Opcion(principal, "tsbGuardar");
            // An invalid RFC must leave nothing saved.
            Assert.Null(Guardada().Rfc);

            Escribe(principal, "txtRfcreceptor", "AAA010101AAA");
            ((ComboBox)principal.Controls.Find("cmbMetodo", true)[0]).SelectedItem = "Actualiza Addenda";
            Contesta(DialogResult.OK);
            Opcion(principal, "tsbGuardar");
            principal.Close();

            var conf = Guardada();
            Assert.Equal("AAA010101AAA", conf.Rfc);
            Assert.Equal("update_addenda", conf.Metodo);
            // Labels are stored as codes: "Actualiza Addenda" as update_addenda.
            Assert.Equal("724", conf.Addenda);
        }

        [Fact]
        public void GuardaConfiguracionEmpresa_UnaEtiquetaDesconocidaConservaElCodigoAnterior()
        {
            var conf = Guardada();
            conf.GuardaConfiguracionEmpresa("AAA010101AAA", "Envia CFDI con Addenda", "AMECE 7.1");
            // An empty method and an unknown addenda label keep the earlier codes, send and
            // AMECE71.
            conf.GuardaConfiguracionEmpresa("AAA010101AAA", "", "Otra");

            Assert.Equal("send", Guardada().Metodo);
            Assert.Equal("AMECE71", Guardada().Addenda);
        }

        [Fact]
        public void Conexion_GuardaLaUrlYElTokenEscritos()
        {
            var principal = new Configuracion();
            AlAbrir<Configuracion_WebService>(f =>
            {
                Escribe(f, "txtUrl", "http://127.0.0.1:8080/");
                Escribe(f, "txtToken", "T1");
                Clic(f, "btnAceptar");
            });
            // The dialog is modal; AlAbrir fills it in once it shows.
            Opcion(principal, "msiConexion");

            Assert.Equal("http://127.0.0.1:8080/", Guardada().URL);
            Assert.Equal("T1", Guardada().Token);
            // The main window must hold the new token too, not only the stored configuration.
            Assert.Equal("T1", principal.Token);
        }

        [Fact]
        public void Carpetas_GuardaLaDeReportesYLaDeErrores()
        {
            var principal = new Configuracion();
            AlAbrir<Configuacion_Carpetas>(f =>
            {
                Escribe(f, "txtReportes", "/datos/reportes");
                Escribe(f, "txtErroneos", "/datos/errores");
                Clic(f, "btnAceptar");
            });
            Opcion(principal, "msiCarpetas");

            Assert.Equal("/datos/reportes", Guardada().Reportes);
            Assert.Equal("/datos/errores", Guardada().Erroneos);
            Assert.Equal("/datos/reportes", principal.CarpetaReportes);
        }

        [Fact]
        public void CarpetasLectura_AgregaQuitaYRechazaUnaCarpetaRepetida()
        {
            var principal = new Configuracion();
            bool rechazada = false;
            AlAbrir<CarpetasLectura>(f =>
            {
                Escribe(f, "txtCarpeta", "/datos/a");
                Clic(f, "btnAgregar");
                Escribe(f, "txtCarpeta", "/datos/b");
                Clic(f, "btnAgregar");
                // Armed just before the duplicate /datos/a, whose message box sets rechazada.
                Contesta(DialogResult.OK, () => rechazada = true);
                Escribe(f, "txtCarpeta", "/datos/a");
                Clic(f, "btnAgregar");
                ((ListBox)f.Controls.Find("lstCarpetas", true)[0]).SelectedIndex = 1;
                // Index 1 is /datos/b, so only /datos/a remains.
                Clic(f, "btnEliminar");
                Clic(f, "btnAceptar");
            });
            Opcion(principal, "msiCarpetasLectura");

            Assert.True(rechazada);
            Assert.Equal(new[] { "/datos/a" }, new Datos().ConsultarRutasLectura().Select(d => d.Nombre));
            // The private field shows that the main window's in-memory list got the change too.
            var rutas = (List<DatosString>)typeof(Configuracion).GetField("Rutaslectura", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(principal);
            Assert.Equal(new[] { "/datos/a" }, rutas.Select(d => d.Nombre));
        }

        [Fact]
        public void BitacoraAplicacion_MuestraLosEventosRegistrados()
        {
            new Datos().RegistraBitacoraApp("Prueba", "01-01-2026 1:00:00", true);
            var principal = new Configuracion();
            Opcion(principal, "msiBitApp");
            var bitacora = Application.OpenForms.OfType<BitacoraAplicacion>().Single();

            var grid = (DataGridView)bitacora.Controls.Find("dgvBitacora", true)[0];
            Assert.Equal("Prueba", Assert.Single(grid.Rows.Cast<DataGridViewRow>()).Cells["Descipcion"].Value);
            bitacora.Close();
        }

        [Fact]
        public void Ayuda_AbreElManualJuntoAlProgramaYAcercaDe()
        {
            // First call installs the fake xdg-open before the menu option runs.
            Abiertos();
            var principal = new Configuracion();
            string programa = Path.GetDirectoryName(typeof(Configuracion).Assembly.Location);
            // The manual is found from the current directory, so the click happens from the
            // program folder and the test folder is restored after.
            Directory.SetCurrentDirectory(programa);
            Opcion(principal, "msiManualUsuario");
            Directory.SetCurrentDirectory(Carpeta);
            string manual = Path.Combine(programa, "man", "ManualDeUsuario.pdf");
            EsperaHasta(() => Abiertos().Contains(manual));
            Assert.StartsWith("%PDF", File.ReadAllText(manual));

            Opcion(principal, "msiAcercaDe");
            var acerca = Application.OpenForms.OfType<AcercaDe>().Single();
            Assert.Equal("Versión 1.0.0", acerca.Controls.Find("lbVersion", true)[0].Text);
            Clic(acerca, "btnCerrar");
            // Cerrar must dispose the window, not just hide it.
            Assert.True(acerca.IsDisposed);
        }

        [Fact]
        public void Salir_PreguntaYCierraLaVentanaPrincipal()
        {
            var principal = new Configuracion();
            principal.Show();
            // No keeps the window; Yes closes and disposes it.
            Contesta(DialogResult.No);
            Opcion(principal, "msiSalir");
            Assert.False(principal.IsDisposed);

            Contesta(DialogResult.Yes);
            Opcion(principal, "msiSalir");
            Assert.True(principal.IsDisposed);
        }
    }
}
