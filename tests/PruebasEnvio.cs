using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Cliente.Tests
{
    public class PruebasEnvio : Escenario
    {
        [Fact]
        public void Procesar_EnviaCadaXmlNuevoUnaVezHaceUnReportePorCarpetaYCopiaLosRechazados()
        {
            using (var portal = new PortalDePrueba(PortalDePrueba.Acepta))
            {
                Prepara(portal.Url);
                string lectura2 = Subcarpeta("lectura2");
                // 50,013 bytes travel as 66,684 base64 characters, so a large body must arrive
                // whole.
                File.WriteAllText(Path.Combine(lectura2, "c.xml"), "<cfdi>" + new string('x', 50000) + "</cfdi>");
                new Datos().AgregarRutasLectura(lectura2);
                var principal = new Configuracion();
                principal.Show();
                bool terminado = false;
                // terminado is set when the closing message box is answered, which marks the end
                // of processing.
                Contesta(DialogResult.OK, () => terminado = true);
                Opcion(principal, "tsbProcesar");
                EsperaHasta(() => terminado);

                // a, b and c, one request each.
                Assert.Equal(3, portal.Peticiones);
                var registros = new Datos().TomaTodo();
                Assert.Equal("SI", registros.Single(r => r.Id == "a").Recibido);
                Assert.Equal("UUID-1", registros.Single(r => r.Id == "a").UUID);
                Assert.Equal("NO", registros.Single(r => r.Id == "b").Recibido);
                var reportes = Directory.GetFiles(Reportes);
                // One report per read folder: lectura and lectura2.
                Assert.Equal(2, reportes.Length);
                var lineas = File.ReadAllLines(reportes.Single(r => File.ReadAllText(r).Contains(",a,")));
                Assert.Equal(3, lineas.Length);
                Assert.Contains(lineas, l => l.Contains(",UUID-1,a,Subido: SI ,Subido exitosamente,"));
                Assert.Contains(lineas, l => l.Contains(",b,Subido: NO ,") && l.EndsWith(",Receptor incorrecto"));
                // Only the rejected file is copied to the errors folder.
                Assert.Equal(new[] { "b.xml" }, Directory.GetFiles(Errores).Select(Path.GetFileName));

                Abiertos();
                Clic(principal, "btnReporte");
                string ultimo = reportes.Single(r => File.ReadAllText(r).Contains(",c,"));
                // The report button opens the report with c, the last one written; the fake
                // xdg-open logs slashes, hence Replace.
                EsperaHasta(() => Abiertos().Contains(ultimo.Replace('\\', '/')));

                terminado = false;
                Contesta(DialogResult.OK, () => terminado = true);
                Opcion(principal, "tsbProcesar");
                EsperaHasta(() => terminado);
                // Every file is already registered, so a second run sends nothing.
                Assert.Equal(3, portal.Peticiones);
                principal.Close();
            }
        }

        [Fact]
        public void ProcesoAutomatico_EnviaEnCadaVueltaYSeDetiene()
        {
            using (var portal = new PortalDePrueba(PortalDePrueba.Acepta))
            {
                string lectura = Prepara(portal.Url);
                var principal = new Configuracion();
                principal.Show();
                AlAbrir<ConfigTimer>(f =>
                {
                    ((CheckBox)f.Controls.Find("chkActivo", true)[0]).Checked = true;
                    Clic(f, "btnAceptar");
                });
                // Only the checkbox is touched, so the 1-second interval is what the form keeps.
                Opcion(principal, "msiLoop");
                Assert.True(Guardada().TimerActivo);
                Assert.Equal(1, Guardada().Segundos);

                Opcion(principal, "tsbTimerLoop");
                // The first round sends a and b; a file added later goes in a following round.
                EsperaHasta(() => portal.Peticiones == 2);
                File.WriteAllText(Path.Combine(lectura, "c.xml"), "<cfdi/>");
                EsperaHasta(() => portal.Peticiones == 3);

                // Stopping asks first; Yes is armed before the click.
                Contesta(DialogResult.Yes);
                Opcion(principal, "tsbDetener");
                File.WriteAllText(Path.Combine(lectura, "d.xml"), "<cfdi/>");
                DateTime fin = DateTime.Now.AddSeconds(3);
                // About three 1-second rounds pass while messages are pumped; d.xml must not be
                // sent.
                EsperaHasta(() => DateTime.Now > fin);
                Assert.Equal(3, portal.Peticiones);
                principal.Close();
            }
        }

        [Fact]
        public void Procesa_EnviaLaListaDesdeLaCarpetaDadaYNoRepiteLosYaRegistrados()
        {
            using (var portal = new PortalDePrueba(PortalDePrueba.Acepta))
            {
                string lectura = Prepara(portal.Url);
                // a.xml is rewritten large before sending.
                File.WriteAllText(Path.Combine(lectura, "a.xml"), "<cfdi>" + new string('x', 50000) + "</cfdi>");
                string[] xmls = { "a.xml", "b.xml" };
                var operacion = new Operaciones(false);
                operacion.Procesa(xmls, lectura);

                // Answers keep the list order: a accepted with an empty code, b rejected with 302.
                Assert.Equal(new[] { "", "302" }, operacion.ListaRespuestas.Select(r => r.error_code));
                Assert.Equal(new[] { "SI", "NO" }, new Datos().TomaTodo().OrderBy(r => r.Id).Select(r => r.Recibido));
                Assert.Equal("send", portal.UltimoMetodo);

                // A new Operaciones still sees what bd holds, so nothing is sent again.
                new Operaciones(false).Procesa(xmls, lectura);
                Assert.Equal(2, portal.Peticiones);
            }
        }

        [Fact]
        public void ConexionArchivos_RechazaUnNombreYaRegistrado()
        {
            var datos = new Datos();
            datos.ConexionArchivos("a");
            Assert.ThrowsAny<Exception>(() => datos.ConexionArchivos("a"));
            datos.ConexionArchivos("b");
            Assert.Equal(2, datos.TomaTodo().Count);
        }

        [Fact]
        public void Serializa_UnaRespuestaQueNoEsJsonSeGuardaConGuiones()
        {
            new Datos().ConexionArchivos("a");
            var operacion = new Operaciones(false);
            // A body that isn't JSON gives code "0", Recibido "--" and UUID "No disponible".
            operacion.Serializa("<html>Error 500</html>", "a");

            Assert.Equal("0", Assert.Single(operacion.ListaRespuestas).error_code);
            var registro = Assert.Single(new Datos().TomaTodo());
            Assert.Equal("--", registro.Recibido);
            Assert.Equal("No disponible", registro.UUID);
        }

        [Fact]
        public void AvisoPorCorreo_NoSeEnviaParaUnEmisorNoRegistradoYSuFallaQuedaEnLaBitacora()
        {
            Guardada().GuardaConfiguracionEnvioCorreos(true, "avisos@correo.example");
            var operacion = new Operaciones(true);
            operacion.Serializa("{\"success\":false,\"error_code\":\"303\",\"error\":\"El RFC del emisor no esta registrado\"}", "a");
            // The unregistered-emitter error sends no mail, so nothing is logged.
            Assert.Empty(new Datos().ObtenBitacoraApp());

            operacion.Serializa("{\"success\":false,\"error_code\":\"302\",\"error\":\"Receptor incorrecto\"}", "b");
            // Here the mail is attempted and its failure must land in the application log.
            Assert.StartsWith("Error al enviar correo", Assert.Single(new Datos().ObtenBitacoraApp()).Descipcion);
        }

        [Fact]
        public void BitacoraEnvio_MuestraLosEnviosYGeneraElReporteGeneral()
        {
            string reportes = Subcarpeta("reportes");
            Guardada().GuardaConfiguracionCarpetas(Subcarpeta("errores"), reportes);
            var datos = new Datos();
            datos.ConexionArchivos("a");
            datos.ActualizarArchivos("a", "UUID-1", "01-01-2026 1:00:00", "SI", "", "");
            datos.ConexionArchivos("b");
            datos.ActualizarArchivos("b", "No disponible", "01-01-2026 1:00:01", "--", "No se pudo obtener información", "sin respuesta");
            var principal = new Configuracion();
            Opcion(principal, "msiBitacoraEnvio");
            var bitacora = Application.OpenForms.OfType<BitacoraBD>().Single();
            Assert.Equal(2, ((DataGridView)bitacora.Controls.Find("dgvBitacora", true)[0]).Rows.Count);

            // Answers the box shown after the report is written.
            Contesta(DialogResult.OK);
            Clic(bitacora, "btnReporte");
            var lineas = File.ReadAllLines(Directory.GetFiles(reportes).Single());
            Assert.Equal(3, lineas.Length);
            Assert.Contains(lineas, l => l.Contains(",UUID-1,a,SI,"));
            // "información" in the record appears as "informacion" in the report.
            Assert.Contains(lineas, l => l.EndsWith(",b,--,No se pudo obtener informacion,sin respuesta"));
            bitacora.Close();
        }

        [Fact]
        public void ListaReportes_EliminaYAbreReportesYAbreSuCarpeta()
        {
            string reportes = Subcarpeta("reportes");
            File.WriteAllText(Path.Combine(reportes, "Reporte1.csv"), "");
            File.WriteAllText(Path.Combine(reportes, "Reporte2.csv"), "");
            Guardada().GuardaConfiguracionCarpetas(Subcarpeta("errores"), reportes);
            var principal = new Configuracion();
            Opcion(principal, "msiReportesLista");
            var lista = Application.OpenForms.OfType<ListaReportes>().Single();
            var grid = (DataGridView)lista.Controls.Find("dataGridView1", true)[0];
            Assert.Equal(2, grid.Rows.Count);

            // Row 0 stays; row 1 is deleted once Yes confirms.
            string queda = (string)grid.Rows[0].Cells[0].Value;
            grid.CurrentCell = grid.Rows[1].Cells[0];
            Contesta(DialogResult.Yes);
            Clic(lista, "btnEliminar");
            Assert.Equal(new[] { queda + ".csv" }, Directory.GetFiles(reportes).Select(Path.GetFileName));
            Assert.Equal(1, grid.Rows.Count);

            Abiertos();
            Clic(lista, "btnAbrir");
            Opcion(principal, "msiReportesAbrir");
            // Both launches are asynchronous, so the test waits until the file and the folder are
            // logged.
            EsperaHasta(() => Abiertos().Contains(Path.Combine(reportes, queda + ".csv")) && Abiertos().Contains(reportes));
            lista.Close();

            // Eliminar Todo con un reporte que no se puede borrar: borra los demás y lo sigue mostrando.
            File.WriteAllText(Path.Combine(reportes, "Reporte3.csv"), "");
            string bloqueado = Path.Combine(reportes, queda + ".csv");
            // chattr +i makes the file immutable so deleting it fails; this needs a filesystem
            // that supports it and enough rights.
            System.Diagnostics.Process.Start("chattr", "+i " + bloqueado).WaitForExit();
            try
            {
                Opcion(principal, "msiReportesLista");
                lista = Application.OpenForms.OfType<ListaReportes>().Single();
                // Yes confirms deleting all; the nested OK, armed in the callback, answers the
                // failure message that follows.
                Contesta(DialogResult.Yes, () => Contesta(DialogResult.OK));
                Clic(lista, "btnEliminarTodo");
                Assert.Equal(new[] { queda + ".csv" }, Directory.GetFiles(reportes).Select(Path.GetFileName));
                Assert.Equal(1, ((DataGridView)lista.Controls.Find("dataGridView1", true)[0]).Rows.Count);
                lista.Close();
            }
            finally
            {
                // Cleared in finally so the file can be removed later even if an assert fails.
                System.Diagnostics.Process.Start("chattr", "-i " + bloqueado).WaitForExit();
            }
        }
    }
}
