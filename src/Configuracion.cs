/*
 * Main window of a client that posts the XML files found in configured read folders to a web
 * service and builds a report of the responses. The constructor loads the settings once from
 * ConfiguracionGeneral into public fields. Each settings dialog saves through that same object and
 * copies the saved values back, so the fields and Confgral stay in step. Procesar, or each tick of
 * ProcesoTimer in automatic mode, calls Validar and, if nothing is missing and the worker is idle,
 * starts bw_DoWork. The worker sends files folder by folder, reports progress to
 * bw_ProgressChanged, and passes the last report name to bw_RunWorkerCompleted, which resets the
 * toolbar and may restart the run after an error.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Net.Http;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Cliente
{
    public partial class Configuracion : Form
    {
        public string URL; //Url del Webservices
        public string Metodo;
        public string Addenda;
        public string Token;
        public string Rfc;
        public string CarpetaLectura;
        public string CarpetaErroneos;
        public string CarpetaReportes;
        public string Version;

        /// <summary>
        /// When true, the form is in automatic mode: manual Procesar is disabled, the loop button
        /// is shown, and errors in bw_RunWorkerCompleted are logged without asking the user.
        /// </summary>
        private bool TimerActivo;
        /// <summary>
        /// Interval of the automatic process in seconds; tsbTimerLoop_Click multiplies it by 1000
        /// for the timer.
        /// </summary>
        public int Segundos;

        //Envio de correo
        public bool ActivaCorreos;
        public string Correo;

        /// <summary>
        /// Holds the persisted settings; every Guarda* call on it is followed by reading its
        /// properties back into this form's fields, and bw_DoWork reads the connection values
        /// straight from it.
        /// </summary>
        ConfiguracionGeneral Confgral = new ConfiguracionGeneral();
        Datos datos = new Datos();
        /// <summary>
        /// Folders that bw_DoWork scans; each entry's Nombre is used as a directory path. An empty
        /// list makes Validar refuse to start a run.
        /// </summary>
        List<DatosString> Rutaslectura = new List<DatosString>();

        /// <summary>
        /// Order matters: InitializeComponent creates the controls that inicializa fills, and
        /// ConfiguraEventos attaches the handlers only once the data is loaded.
        /// </summary>
        public Configuracion()
        {
            InitializeComponent();
            inicializa();
            ConfiguraEventos();
        }

        #region Configuracion Inicial
        /// <summary>
        /// Attaches each handler once; calling this again would attach them a second time and every
        /// click would then run twice. The Shown handler is attached in InitializeComponent
        /// instead.
        /// </summary>
        public void ConfiguraEventos()
        {
            //Datos
            this.tsbGuardar.Click += new System.EventHandler(this.tsbGuardar_Click);
            this.msiConexion.Click += new System.EventHandler(this.conexionTSMI_Click);
            this.msiCarpetas.Click += new System.EventHandler(this.carpetasTSMI_Click);
            this.tsbTimerLoop.Click += new System.EventHandler(this.tsbTimerLoop_Click);
            this.tsbProcesar.Click += new System.EventHandler(this.tsbProcesar_Click);
            this.msiSalir.Click += new System.EventHandler(this.tsmiSalir_Click);
            this.tsbDetener.Click += new System.EventHandler(this.tsbDetener_Click);
            this.msiBitacoraEnvio.Click += new System.EventHandler(this.tsmBitacoraEnvio_Click);
            this.btnReporte.Click += new System.EventHandler(this.btnReporte_Click);

            //backgroundWorker
            bw.DoWork += new DoWorkEventHandler(bw_DoWork);
            bw.ProgressChanged += new ProgressChangedEventHandler(bw_ProgressChanged);
            bw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bw_RunWorkerCompleted);

            //Toolstrip
            this.msiLoop.Click += new System.EventHandler(this.tsmiLoop_Click);
            this.msiBitApp.Click += new System.EventHandler(this.tsmiBitApp_Click);
            this.msiSifeiid.Click += new System.EventHandler(this.tsmiSifeiid_Click);
            this.msiAcercaDe.Click += new System.EventHandler(this.tsmiAcercaDe_Click);
            this.msiReportesAbrir.Click += new System.EventHandler(this.tsmiReportesAbrir_Click);
            this.msiReportesLista.Click += new System.EventHandler(this.tsmiReportesLista_Click);
            this.msiMigracionDatos.Click += new System.EventHandler(this.tsmiMigracionDatos_Click);
            this.msiManualUsuario.Click += new System.EventHandler(this.tsmiManualUsuario_Click);
            this.msiCarpetasLectura.Click += new System.EventHandler(this.tsmiCarpetasLectura_Click);
            this.msiEnvioCorreo.Click += new System.EventHandler(this.tsmiEnvioCorreo_Click);
            this.msiDatos.Click += new System.EventHandler(this.msiDatos_Click);
        }

        private void msiDatos_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Opción aún no disponible");
        }

        /// <summary>
        /// Copies every stored setting into the fields, then fills the combos. Only the stored
        /// codes "send" and "update_addenda" select a method; any other value leaves cmbMetodo with
        /// no selection. The addenda combo is always set to "7/24", whatever was stored, and stays
        /// disabled.
        /// </summary>
        public void inicializa()
        {
            Confgral.ObtieneConfiguracion();
            this.URL = Confgral.URL;
            this.Metodo = Confgral.Metodo;
            this.Addenda = Confgral.Addenda;
            this.Token = Confgral.Token;
            this.Rfc = Confgral.Rfc;
            this.CarpetaErroneos = Confgral.Erroneos;
            this.CarpetaReportes = Confgral.Reportes;
            this.TimerActivo = Confgral.TimerActivo;
            this.Segundos = Confgral.Segundos;
            this.Version = Confgral.Version;
            this.txtRfcreceptor.Text = Rfc;

            // Envio de Correos
            this.ActivaCorreos = Confgral.EnviaCorreo;
            this.Correo = Confgral.DirCorreo;

            // Read folders are loaded once here and later only replaced by DatosCarpetasLectura.
            this.Rutaslectura = datos.ConsultarRutasLectura();

            //Inicializa el combobox
            this.cmbMetodo.Items.Add("Envia CFDI con Addenda");
            this.cmbMetodo.Items.Add("Actualiza Addenda");

            if (this.Metodo == "send")
            {
                this.cmbMetodo.SelectedItem = "Envia CFDI con Addenda";
            }
            if (this.Metodo == "update_addenda")
            {
                this.cmbMetodo.SelectedItem = "Actualiza Addenda";
            }

            this.cmbAddenda.Items.Add("Ninguna");
            this.cmbAddenda.Items.Add("7/24");
            this.cmbAddenda.Items.Add("AMECE 7.1");

            this.cmbAddenda.SelectedItem = "7/24";

            //Controles del Timer
            if (this.TimerActivo)
            {
                this.tsbProcesar.Enabled = false;
                this.tsbTimerLoop.Visible = true;
            }

            //backgroundWorker
            bw.WorkerReportsProgress = true;
            bw.WorkerSupportsCancellation = true;
        }

        #endregion

        #region CONTROLES Y EVENTOS

        #region TOOLSTRIP y COMPONENTES

        private void tsmiEnvioCorreo_Click(object sender, EventArgs e)
        {
            // The dialog opens with the current values; only OK saves them. The new flag takes
            // effect on the next run, because bw_DoWork passes ActivaCorreos to Operaciones when
            // it starts.
            ConfiguracionEnvioCorreo OpEnvio = new ConfiguracionEnvioCorreo(this.ActivaCorreos, this.Correo);
            DialogResult aceptar = OpEnvio.ShowDialog();
            if (aceptar == DialogResult.OK)
            {
                Confgral.GuardaConfiguracionEnvioCorreos(OpEnvio.Envio, OpEnvio.Correo);
                this.ActivaCorreos = OpEnvio.Envio;
                this.Correo = OpEnvio.Correo;
            }
        }

        private void tsmiCarpetasLectura_Click(object sender, EventArgs e)
        {
            this.DatosCarpetasLectura();
        }

        private void tsmiReportesLista_Click(object sender, EventArgs e)
        {
            try
            {
                // Any exception while building or showing the list, from whatever cause, is
                // reported as a missing path.
                ListaReportes OpLista = new ListaReportes(this.CarpetaReportes); //le envío la ruta de reportes
                OpLista.Show();
            }
            catch (Exception ex)
            {
                MessageBox.Show("La ruta configurada no puede ser encontrada. " + ex.Message);
            }
        }

        private void tsmiReportesAbrir_Click(object sender, EventArgs e)
        {
            try
            {
                // Only a null path is caught here; a path that cannot be opened falls to the catch
                // below.
                if (this.CarpetaReportes != null)
                {
                    Abridor.Abre(CarpetaReportes);
                }
                else 
                {
                    MessageBox.Show("Aun no ha establecido una carpeta de reportes");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("La ruta configurada no puede ser encontrada. " + ex.Message);
            }
        }

        private void tsmiManualUsuario_Click(object sender, EventArgs e)
        {
            try
            {
                // The manual is looked up under the process's current working directory, so it is
                // found only when the program is started from its own folder.
                string PathCarpeta = Directory.GetCurrentDirectory();

                Abridor.Abre(PathCarpeta + "\\man\\ManualDeUsuario.pdf");
            }
            catch
            {
                MessageBox.Show("No existe el archivo en la ruta especificada");
            }
        }

        private void tsmiMigracionDatos_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Opción aún no disponible");
        }

        private void tsmiAcercaDe_Click(object sender, EventArgs e)
        {
            AcercaDe AcercaDeOp = new AcercaDe();
            AcercaDeOp.Show();
        }

        private void tsmiSifeiid_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Opción aún no disponible");
        }

        private void tsmiBitApp_Click(object sender, EventArgs e)
        {
            BitacoraAplicacion Bitacora = new BitacoraAplicacion();
            Bitacora.Show();
        }

        #endregion

        #region Botones
        /// <summary>
        /// Botones de la toolstrip superior
        /// </summary>

        private void tsbTimerLoop_Click(object sender, EventArgs e)
        {
            tsbDetener.Visible = true;
            tsbDetener.Enabled = true;
            tsbTimerLoop.Enabled = false;
            msiLoop.Enabled = false;

            this.ProcesoTimer.Interval = Segundos * 1000; //son milisegundos
            // The Tick handler is removed before it is added, so after a stop and restart it still
            // runs once per tick.
            this.ProcesoTimer.Tick -= new System.EventHandler(this.ProcesoTimer_Tick);
            this.ProcesoTimer.Tick += new System.EventHandler(this.ProcesoTimer_Tick);
            this.ProcesoTimer.Start();
        }

        /// <summary>
        /// Stops the timer while this handler runs, because Validar can open modal dialogs and
        /// further ticks would otherwise stack up. The timer restarts at the end, so the next tick
        /// comes a full interval after this handler returns. A tick is skipped when settings are
        /// missing or a run is still busy.
        /// </summary>
        void ProcesoTimer_Tick(object sender, EventArgs e)
        {
            tsbTimerLoop.Enabled = false;
            this.ProcesoTimer.Stop();

            if (!Validar())
            {
                if(!bw.IsBusy)
                {
                    tsbProcesar.Enabled = false;
                    tsbDetener.Visible = true;
                    btnReporte.Enabled = false;
                    btnReporte.Visible = false;
                    lbInfo.Text = "Iniciando...";

                    bw.RunWorkerAsync();
                }
            }

            this.ProcesoTimer.Start();
        }

        private void tsmiLoop_Click(object sender, EventArgs e)
        {
            // Only OK saves. The button state is set for active mode first, then reversed below
            // when the saved or current flag is off. The timer itself does not start until
            // tsbTimerLoop is clicked.
            ConfigTimer ConfTimer = new ConfigTimer(this.TimerActivo, this.Segundos);
            DialogResult resultado = ConfTimer.ShowDialog();

            if (resultado == DialogResult.OK)
            {
                Confgral.GuardaConfiguracionTimer(ConfTimer.timer, ConfTimer.segundos);
                this.TimerActivo = Confgral.TimerActivo;
                this.Segundos = Confgral.Segundos;
                tsbProcesar.Enabled = false;
                tsbTimerLoop.Visible = true;
            }
            if (!TimerActivo)
            {
                tsbTimerLoop.Visible = false;
                tsbProcesar.Enabled = true;
            }
        }

        /// <summary>
        /// In both modes CancelAsync only sets a request; bw_DoWork checks it before each file, so
        /// a request in progress still finishes before the run ends as cancelled.
        /// </summary>
        private void tsbDetener_Click(object sender, EventArgs e)
        {
            if (TimerActivo)
            {
                bool resultado1 = Pregunta("¿Desea detener el proceso automático?", "Confirmar");
                if (resultado1)
                {
                    // In automatic mode the timer is also stopped so no new run starts, and the
                    // loop button and menu item are enabled again.
                    bw.CancelAsync();

                    ProcesoTimer.Stop();
                    ProcesoTimer.Dispose();

                    tsbTimerLoop.Enabled = true;
                    tsbDetener.Visible = false;
                    msiLoop.Enabled = true;
                }
            }
            else 
            {
                bool resultado1 = Pregunta("¿Desea cancelar el proceso? \n Tome en cuenta que si cancela el proceso no podra conocer el estado de los CFDI ya enviados. \n NO SE CREARA EL REPORTE", "Confirmar");
                if (resultado1)
                {
                    bw.CancelAsync();

                    tsbDetener.Visible = true;
                    this.lbInfo.Text = "";
                    this.progressBar.Visible = false;
                    tsbProcesar.Enabled = true;

                }
            }
        }

        /// <summary>
        /// Validar returns true when something is missing, so a run starts only on false. The
        /// IsBusy check is needed because RunWorkerAsync throws while a run is in progress.
        /// </summary>
        private void tsbProcesar_Click(object sender, EventArgs e)
        {
            if (!Validar())
            {
                if(!bw.IsBusy)
                {
                    tsbProcesar.Enabled = false;
                    tsbDetener.Visible = true;
                    btnReporte.Enabled = false;
                    btnReporte.Visible = false;
                    lbInfo.Text = "Iniciando...";

                    bw.RunWorkerAsync();
                }
            }

        }

        private void tsbGuardar_Click(object sender, EventArgs e)
        {
            // The whole text must be the RFC: 3 or 4 letters, 6 digits, then a 3-character ending.
            // The text box forces uppercase, so the letter classes match what was typed.
            Regex Expresion = new Regex(@"^[A-ZÑ&]{3,4}\d{6}[A-V1-9][A-Z1-9][0-9A]$");
            // For example "ABCD010203AB1" passes; the same text ending in "B" fails, because the
            // last character must be a digit or "A". The label turns blue and the data is saved
            // only on a match; otherwise it turns red and nothing is saved.
            if (Expresion.IsMatch(this.txtRfcreceptor.Text))
            {
                this.lbReceptor.ForeColor = Color.FromArgb(18, 136, 171);
                this.DatosReceptor();

                MessageBox.Show("Configuración Actualizada");
            }
            else
            {
                MessageBox.Show("El RFC no tiene una estructura valida");
                this.lbReceptor.ForeColor = Color.FromArgb(188, 18, 18);
            }
        }

        private void tsmBitacoraEnvio_Click(object sender, EventArgs e)
        {
            BitacoraBD Bitacora = new BitacoraBD();
            Bitacora.Show();
        }

        /// <summary>
        /// NombreRep holds the report of the last finished manual run. If opening fails, the button
        /// is hidden so the same failing file cannot be opened again.
        /// </summary>
        private void btnReporte_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.NombreRep != "")
                {
                    Abridor.Abre(NombreRep);
                }
            }
            catch
            {
                MessageBox.Show("No hay archivos que abrir");
                btnReporte.Visible = false;
            }
        }
        #endregion
        /// <summary>
        /// Eventos de Backgroundworker
        /// </summary>
        private void bw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            Datos DatosBitacora = new Datos();
            bool SeguirProceso = false;
            if (e.Error != null)
            {
                // PostAsync(...).Result wraps network failures, so the inner message is the useful
                // one when there is one.
                string b = e.Error.InnerException != null ? e.Error.InnerException.Message : e.Error.Message;
                DatosBitacora.RegistraBitacoraApp(b, DateTime.Now.ToString("dd-MM-yyyy H:mm:ss"), !this.TimerActivo);
                // In automatic mode an error is only logged; the timer keeps running and the next
                // tick tries again.
                if (!TimerActivo)
                {
                    // This branch is chosen only when the message text matches exactly; any other
                    // wording, including a translated one, goes to the generic question below.
                    if (b == "An error occurred while sending the request.")
                    {
                        bool pregunta = Pregunta("No se puede conectar con el servidor, Por favor revise su conexión a internet ¿Desea continuar el proceso?", "Continuar");
                        if (pregunta)
                        {
                            if(!bw.IsBusy)
                            {   SeguirProceso = true;
                                tsbProcesar.Enabled = false;
                                tsbDetener.Visible = true;

                                // The restart runs bw_DoWork from the beginning over every read
                                // folder, not from the file that failed.
                                bw.RunWorkerAsync();
                            }
                        }
                    }
                    else
                    {
                        bool pregunta = Pregunta("Ha ocurrido el siguiente error: " + b + " ¿Desea continuar el proceso?", "Continuar");
                        if (pregunta)
                        {
                            if(!bw.IsBusy)
                            {
                                SeguirProceso = true;
                                tsbProcesar.Enabled = false;
                                tsbDetener.Visible = true;

                                bw.RunWorkerAsync();
                            }
                        }
                    }
                }
            }
            else if (e.Cancelled)
            {
                if (TimerActivo)
                {
                    MessageBox.Show("Proceso Cancelado, Timer detenido");
                }
                else
                {
                    MessageBox.Show("Proceso Cancelado");
                }
            }
            else
            {
                this.lbInfo.Text = "";
                if (!TimerActivo)
                {
                    btnReporte.Enabled = true;
                    btnReporte.Visible = true;
                }
                // e.Result is null when no folder produced any response, so ToString throws and
                // the catch reports that there were no new files. With two folders that both
                // produce reports, NombreRep gets the second folder's report, because bw_DoWork
                // overwrites e.Result per folder.
                try
                {
                    if (!TimerActivo)
                    {
                        NombreRep = e.Result.ToString();
                        MessageBox.Show("Proceso Terminado");
                        lbInfo.Text = "";
                        btnReporte.Enabled = true;
                        btnReporte.Visible = true;
                    }
                }
                catch (Exception)
                {
                    if (!TimerActivo)
                    {
                        MessageBox.Show("No habia nuevos archivos para subir");
                        lbInfo.Text = "";
                        btnReporte.Enabled = false;
                        btnReporte.Visible = false;
                    }
                }
            }
            // Runs after every outcome, so the progress display is always cleared.
            lbInfo.Text = "";
            progressBar.Value = 0;
            progressBar.Visible = false;
            // The non-short-circuit & checks both flags; the toolbar is reset only for a manual
            // run that was not restarted above.
            if (!TimerActivo&!SeguirProceso)
            {
                tsbDetener.Visible = false;
                tsbProcesar.Enabled = true;
            }
        }

        /// <summary>
        /// Runs on the UI thread. UserState is the status text passed by bw_DoWork, and Refresh
        /// repaints the label at once. The ProgressBar keeps its default range, so every percentage
        /// sent must stay between 0 and 100.
        /// </summary>
        private void bw_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            lbInfo.Text = e.UserState.ToString() + " " + e.ProgressPercentage.ToString() + "%";
            lbInfo.Refresh();
            progressBar.Visible = true;
            progressBar.Value = e.ProgressPercentage;
        }

        /// <summary>
        /// Runs on a worker thread. For each read folder it lists the *.xml files at the top level
        /// only, sends the ones not yet recorded, and builds one report per folder that got
        /// responses. Any exception from reading, posting or serializing ends the whole run and
        /// reaches bw_RunWorkerCompleted as e.Error.
        /// </summary>
        private void bw_DoWork(object sender, DoWorkEventArgs e)
        {
            Operaciones Operacion = new Operaciones(this.ActivaCorreos);
            Datos ConArchivos = new Datos();
            int Contador = 1; //Cuando inicia el contador siempre es 1
            int TotalArchivos = 0; //Total de arcivos que hay en la carpeta
            int Porcentaje = 0;

            foreach (DatosString _Carpeta in Rutaslectura)
            {
                string[] ArchivosCarpeta = Directory.GetFiles(_Carpeta.Nombre, "*.xml"); //Inicializa el arreglo de archivos
                Contador = 1;
                Operacion.ListaRespuestas.Clear();
                //el foreach lo hace por cara archivo que tenga la carpeta
                foreach (string Archivo in ArchivosCarpeta)
                {
                    // Cancellation is checked only between files; reports already built for
                    // earlier folders are kept, while e.Result is not read on the cancelled path.
                    if (bw.CancellationPending)
                    {
                        e.Cancel = true;
                        return;
                    }
                    string fileWOext = Path.GetFileNameWithoutExtension(Archivo);//Archivo sin extensión

                    // Verifica si existe el archivo en la DB
                    bool Flag = false;
                    // Any exception from ConexionArchivos, whatever its cause, marks the file as
                    // already known, and the file is skipped instead of being sent.
                    try
                    {
                        ConArchivos.ConexionArchivos(fileWOext);
                    }
                    catch (Exception)
                    {
                        Flag = true;
                    }
                    if (!Flag)
                    {
                        //------------Leer Archivo-----------
                        byte[] arrayByte = File.ReadAllBytes(_Carpeta.Nombre + "\\" + fileWOext + ".xml");
                        string cadBys = System.Convert.ToBase64String(arrayByte);

                        //-------------Envio de Datos postAsync----------
                        using var httpClient = new HttpClient();
                        var parameters = new Dictionary<string, string> { { "file", cadBys }, { "method", Confgral.Metodo }, { "token", Confgral.Token }, { "idAddenda", Confgral.Addenda }, { "receiver", Confgral.Rfc } };
                        var encodedContent = Operaciones.CodificaFormulario(parameters);
                        // Blocking on .Result is acceptable here only because this runs on the
                        // worker thread, not the UI thread. The client is disposed when this block
                        // ends, so each file gets its own HttpClient.
                        var HttpPostReq = httpClient.PostAsync(Confgral.URL, encodedContent);
                        var Contenido = HttpPostReq.Result.Content.ReadAsStringAsync();
                        // Each response is added by Serializa to ListaRespuestas, which was
                        // cleared at the start of this folder so the report covers only this
                        // folder.
                        Operacion.Serializa(Contenido.Result, fileWOext);
                    }

                    //------Código para ir avanzando en la barra de progreso del backgroundworker

                    TotalArchivos = ArchivosCarpeta.Length;
                    double division = (double)Contador / TotalArchivos;
                    double multiplicacion = division * 100;
                    Porcentaje = System.Convert.ToInt32(multiplicacion);

                    bw.ReportProgress(Porcentaje, "Enviando CFDI's de " + _Carpeta.Nombre);
                    Contador++;
                }
                // No report is built for a folder whose files were all skipped. The progress steps
                // 0, 90 and 100 only show a report phase and do not measure it.
                if (Operacion.ListaRespuestas.Count > 0)
                {
                    bw.ReportProgress(0, "Creando Reporte...");
                    bw.ReportProgress(90, "Creando Reporte...");
                    Reporte AuxR = new Reporte();
                    AuxR.GeneraReporte(Operacion.ListaRespuestas, _Carpeta.Nombre);
                    e.Result = AuxR.NombreReporte;
                    bw.ReportProgress(100, "Creando Reporte...");
                }
            }
        }
        /// <summary>
        /// Sale de la aplicación
        /// </summary>
        private void tsmiSalir_Click(object sender, EventArgs e)
        {
            // Only a Yes answer closes the form.
            bool resultado = Pregunta("¿Seguro que desea salir de la aplicación?", "Salir");
            if (resultado)
            {
                this.Dispose();
                Close();
            }
        }
        /// <summary>
        /// Verifica que no estén vacios los textbox de direccion url
        /// </summary>
        bool Validar()
        {
            // Returns true when anything is missing, which callers read as do not run. The
            // non-short-circuit | operators, and the separate ifs, make every missing group open
            // its dialog or message in turn. Even if the user completes the data in those dialogs,
            // this call still returns true, so the run must be started again.
            bool BanValidar = false;
            if (URL == null | Token == null)
            {
                DatosConexion();
                BanValidar = true;
            }
            if (CarpetaErroneos == null | CarpetaReportes == null)
            {
                DatosCarpetas();
                BanValidar = true;
            }
            // An empty Metodo counts as missing, as does any null among RFC, method and addenda,
            // though the message only asks for an RFC.
            if (Rfc == null | Metodo == null | Addenda == null | Metodo == "")
            {
                MessageBox.Show("Por favor ingrese un RFC");
                BanValidar = true;
            }

            if (Rutaslectura.Count == 0)
            {
                MessageBox.Show("Por favor Configure al menos una ruta de lectura");
                DatosCarpetasLectura();
                BanValidar = true;
            }

            return BanValidar;
        }

        private void carpetasTSMI_Click(object sender, EventArgs e)
        {
            DatosCarpetas();
        }

        private void conexionTSMI_Click(object sender, EventArgs e)
        {
            DatosConexion();
        }

        #endregion

        #region Metodos

        /// <summary>
        /// Uses the same rule as bw_DoWork: it returns true only when ConexionArchivos throws.
        /// </summary>
        public bool Existe(string nombre)
        {
            bool existe = false;
            try
            {
                Datos Arch = new Datos();
                Arch.ConexionArchivos(nombre);
            }
            catch (Exception)
            {
                existe = true;
            }
            return existe;
        }

        /// <summary>
        /// Obtiene los datos de Conexion del formulario Configuracion_WebService
        /// </summary>
        public void DatosConexion()
        {
            // The dialog opens with the current values; on OK the values are saved and read back
            // from Confgral, and on cancel the fields are left unchanged. Both the menu and
            // Validar call this.
            Configuracion_WebService C_Web = new Configuracion_WebService(Token, URL);
            DialogResult Resultado = C_Web.ShowDialog(); // Muestra la ventana y espera a que se cierre
            if (Resultado == DialogResult.OK)
            {
                Confgral.GuardaConfiguracionConexion(C_Web.NUrl, C_Web.NToken);
                this.URL = Confgral.URL;
                this.Token = Confgral.Token;
            }
        }

        public void DatosCarpetas()
        {
            // The dialog takes the reports folder first and the error folder second, while the
            // save call takes the error folder first; the fields are then read back from Confgral.
            Configuacion_Carpetas CarpArch = new Configuacion_Carpetas(CarpetaReportes, CarpetaErroneos);
            DialogResult Resultado = CarpArch.ShowDialog();

            if (Resultado == DialogResult.OK)
            {
                Confgral.GuardaConfiguracionCarpetas(CarpArch.CarpetaErrores, CarpArch.CarpetaEscritura);
                this.CarpetaErroneos = Confgral.Erroneos;
                this.CarpetaReportes = Confgral.Reportes;
            }
        }

        public void DatosReceptor()
        {
            // GuardaConfiguracionEmpresa turns the combo texts into the stored codes
            // ("send"/"update_addenda", "724"), and those codes are then selected in the combos.
            Confgral.GuardaConfiguracionEmpresa(this.txtRfcreceptor.Text, this.cmbMetodo.Text, this.cmbAddenda.Text);
            this.txtRfcreceptor.Text = Confgral.Rfc;
            this.txtRfcreceptor.Refresh();
            this.cmbAddenda.SelectedItem = Confgral.Addenda;
            this.cmbAddenda.Refresh();
            this.cmbMetodo.SelectedItem = Confgral.Metodo;
            // The fields are updated after the save so that the next Validar sees the new RFC,
            // method and addenda; bw_DoWork reads them from Confgral.
            this.Addenda = Confgral.Addenda;
            this.Metodo = Confgral.Metodo;
            this.Rfc = Confgral.Rfc;
        }

        /// <summary>
        /// On OK the list reference is replaced; cancelling keeps the previous folders. A run
        /// already in progress keeps iterating the list object it started with.
        /// </summary>
        public void DatosCarpetasLectura()
        {
            CarpetasLectura OpCarpLect = new CarpetasLectura();
            DialogResult OpCarpetasLectura = OpCarpLect.ShowDialog();
            if (OpCarpetasLectura == DialogResult.OK)
            {
                this.Rutaslectura = OpCarpLect.ListaCarpetas;
            }
        }

        /// <summary>
        /// Pregunta si el usuario tiene intención de realizar
        /// un proceso
        /// </summary>
        public bool Pregunta(string Mensaje, string Cap)
        {
            // Only Yes returns true; No or closing the box returns false.
            bool BanPreg = false;
            MessageBoxButtons Buttons = MessageBoxButtons.YesNo;
            DialogResult ResultadoPreg = MessageBox.Show(Mensaje, Cap, Buttons);
            if (ResultadoPreg == DialogResult.Yes)
            {
                BanPreg = true;

            }
            return BanPreg;
        }

        /// <summary>
        /// The splash is shown modally after the main window first appears, so the main window
        /// cannot be used until the splash closes.
        /// </summary>
        private void Configuracion_Shown(object sender, EventArgs e)
        {
            SpashScreen OpSpash = new SpashScreen();
            OpSpash.ShowDialog();
            OpSpash.Close();
        }

        #endregion
    }
}
