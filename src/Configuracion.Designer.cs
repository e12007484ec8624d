namespace Cliente
{
    partial class Configuracion
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Configuracion));
            this.txtRfcreceptor = new System.Windows.Forms.TextBox();
            this.lbReceptor = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbMetodo = new System.Windows.Forms.ComboBox();
            this.cmbAddenda = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.configuracionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.msiConexion = new System.Windows.Forms.ToolStripMenuItem();
            this.msiCarpetas = new System.Windows.Forms.ToolStripMenuItem();
            this.msiCarpetasLectura = new System.Windows.Forms.ToolStripMenuItem();
            this.msiLoop = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmBitacora = new System.Windows.Forms.ToolStripMenuItem();
            this.msiBitacoraEnvio = new System.Windows.Forms.ToolStripMenuItem();
            this.msiBitApp = new System.Windows.Forms.ToolStripMenuItem();
            this.herramientasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.msiSifeiid = new System.Windows.Forms.ToolStripMenuItem();
            this.msiReportes = new System.Windows.Forms.ToolStripMenuItem();
            this.msiReportesAbrir = new System.Windows.Forms.ToolStripMenuItem();
            this.msiReportesLista = new System.Windows.Forms.ToolStripMenuItem();
            this.msiMigracionDatos = new System.Windows.Forms.ToolStripMenuItem();
            this.msiEnvioCorreo = new System.Windows.Forms.ToolStripMenuItem();
            this.msiDatos = new System.Windows.Forms.ToolStripMenuItem();
            this.ayudaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.msiManualUsuario = new System.Windows.Forms.ToolStripMenuItem();
            this.msiAcercaDe = new System.Windows.Forms.ToolStripMenuItem();
            this.msiSalir = new System.Windows.Forms.ToolStripMenuItem();
            this.lbInfo = new System.Windows.Forms.Label();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.btnReporte = new System.Windows.Forms.Button();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.tsbGuardar = new System.Windows.Forms.ToolStripButton();
            this.tsbProcesar = new System.Windows.Forms.ToolStripButton();
            this.tsbTimerLoop = new System.Windows.Forms.ToolStripButton();
            this.tsbDetener = new System.Windows.Forms.ToolStripButton();
            this.menuStrip1.SuspendLayout();
            this.toolStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtRfcreceptor
            // 
            this.txtRfcreceptor.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtRfcreceptor.Location = new System.Drawing.Point(100, 89);
            this.txtRfcreceptor.Name = "txtRfcreceptor";
            this.txtRfcreceptor.Size = new System.Drawing.Size(177, 20);
            this.txtRfcreceptor.TabIndex = 15;
            // 
            // lbReceptor
            // 
            this.lbReceptor.AutoSize = true;
            this.lbReceptor.Location = new System.Drawing.Point(19, 91);
            this.lbReceptor.Name = "lbReceptor";
            this.lbReceptor.Size = new System.Drawing.Size(82, 13);
            this.lbReceptor.TabIndex = 14;
            this.lbReceptor.Text = "*RFC Receptor:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(48, 122);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(50, 13);
            this.label1.TabIndex = 17;
            this.label1.Text = "*Método:";
            // 
            // cmbMetodo
            // 
            this.cmbMetodo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMetodo.FormattingEnabled = true;
            this.cmbMetodo.Location = new System.Drawing.Point(100, 118);
            this.cmbMetodo.Name = "cmbMetodo";
            this.cmbMetodo.Size = new System.Drawing.Size(177, 21);
            this.cmbMetodo.TabIndex = 18;
            // 
            // cmbAddenda
            // 
            this.cmbAddenda.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAddenda.Enabled = false;
            this.cmbAddenda.FormattingEnabled = true;
            this.cmbAddenda.Location = new System.Drawing.Point(100, 154);
            this.cmbAddenda.Name = "cmbAddenda";
            this.cmbAddenda.Size = new System.Drawing.Size(177, 21);
            this.cmbAddenda.TabIndex = 20;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(40, 159);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(57, 13);
            this.label2.TabIndex = 19;
            this.label2.Text = "*Addenda:";
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.configuracionToolStripMenuItem,
            this.tsmBitacora,
            this.herramientasToolStripMenuItem,
            this.ayudaToolStripMenuItem,
            this.msiSalir});
            this.menuStrip1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(359, 24);
            this.menuStrip1.TabIndex = 21;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // configuracionToolStripMenuItem
            // 
            this.configuracionToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.msiConexion,
            this.msiCarpetas,
            this.msiCarpetasLectura,
            this.msiLoop});
            this.configuracionToolStripMenuItem.Name = "configuracionToolStripMenuItem";
            this.configuracionToolStripMenuItem.Size = new System.Drawing.Size(95, 20);
            this.configuracionToolStripMenuItem.Text = "Configuración";
            // 
            // msiConexion
            // 
            this.msiConexion.Name = "msiConexion";
            this.msiConexion.Size = new System.Drawing.Size(182, 22);
            this.msiConexion.Text = "Conexión";
            // 
            // msiCarpetas
            // 
            this.msiCarpetas.Name = "msiCarpetas";
            this.msiCarpetas.Size = new System.Drawing.Size(182, 22);
            this.msiCarpetas.Text = "Carpetas";
            // 
            // msiCarpetasLectura
            // 
            this.msiCarpetasLectura.Name = "msiCarpetasLectura";
            this.msiCarpetasLectura.Size = new System.Drawing.Size(182, 22);
            this.msiCarpetasLectura.Text = "Carpetas Lectura";
            // 
            // msiLoop
            // 
            this.msiLoop.Name = "msiLoop";
            this.msiLoop.Size = new System.Drawing.Size(182, 22);
            this.msiLoop.Text = "Proceso Automatico";
            // 
            // tsmBitacora
            // 
            this.tsmBitacora.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.msiBitacoraEnvio,
            this.msiBitApp});
            this.tsmBitacora.Name = "tsmBitacora";
            this.tsmBitacora.Size = new System.Drawing.Size(67, 20);
            this.tsmBitacora.Text = "Bitácoras";
            // 
            // msiBitacoraEnvio
            // 
            this.msiBitacoraEnvio.Name = "msiBitacoraEnvio";
            this.msiBitacoraEnvio.Size = new System.Drawing.Size(202, 22);
            this.msiBitacoraEnvio.Text = "Bitácora de envío";
            // 
            // msiBitApp
            // 
            this.msiBitApp.Name = "msiBitApp";
            this.msiBitApp.Size = new System.Drawing.Size(202, 22);
            this.msiBitApp.Text = "Bitácora de la aplicación";
            // 
            // herramientasToolStripMenuItem
            // 
            this.herramientasToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.msiSifeiid,
            this.msiReportes,
            this.msiMigracionDatos,
            this.msiEnvioCorreo,
            this.msiDatos});
            this.herramientasToolStripMenuItem.Name = "herramientasToolStripMenuItem";
            this.herramientasToolStripMenuItem.Size = new System.Drawing.Size(90, 20);
            this.herramientasToolStripMenuItem.Text = "Herramientas";
            // 
            // msiSifeiid
            // 
            this.msiSifeiid.Name = "msiSifeiid";
            this.msiSifeiid.Size = new System.Drawing.Size(176, 22);
            this.msiSifeiid.Text = "Sifei ID";
            this.msiSifeiid.Visible = false;
            // 
            // msiReportes
            // 
            this.msiReportes.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.msiReportesAbrir,
            this.msiReportesLista});
            this.msiReportes.Name = "msiReportes";
            this.msiReportes.Size = new System.Drawing.Size(176, 22);
            this.msiReportes.Text = "Reportes";
            // 
            // msiReportesAbrir
            // 
            this.msiReportesAbrir.Name = "msiReportesAbrir";
            this.msiReportesAbrir.Size = new System.Drawing.Size(163, 22);
            this.msiReportesAbrir.Text = "Abrir Carpeta";
            // 
            // msiReportesLista
            // 
            this.msiReportesLista.Name = "msiReportesLista";
            this.msiReportesLista.Size = new System.Drawing.Size(163, 22);
            this.msiReportesLista.Text = "Lista de Reportes";
            // 
            // msiMigracionDatos
            // 
            this.msiMigracionDatos.Name = "msiMigracionDatos";
            this.msiMigracionDatos.Size = new System.Drawing.Size(176, 22);
            this.msiMigracionDatos.Text = "Migracion de datos";
            this.msiMigracionDatos.Visible = false;
            // 
            // msiEnvioCorreo
            // 
            this.msiEnvioCorreo.Name = "msiEnvioCorreo";
            this.msiEnvioCorreo.Size = new System.Drawing.Size(176, 22);
            this.msiEnvioCorreo.Text = "Envio de Correo";
            this.msiEnvioCorreo.Visible = false;
            // 
            // msiDatos
            // 
            this.msiDatos.Name = "msiDatos";
            this.msiDatos.Size = new System.Drawing.Size(176, 22);
            this.msiDatos.Text = "Datos";
            this.msiDatos.Visible = false;
            // 
            // ayudaToolStripMenuItem
            // 
            this.ayudaToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.msiManualUsuario,
            this.msiAcercaDe});
            this.ayudaToolStripMenuItem.Name = "ayudaToolStripMenuItem";
            this.ayudaToolStripMenuItem.Size = new System.Drawing.Size(53, 20);
            this.ayudaToolStripMenuItem.Text = "Ayuda";
            // 
            // msiManualUsuario
            // 
            this.msiManualUsuario.Name = "msiManualUsuario";
            this.msiManualUsuario.Size = new System.Drawing.Size(173, 22);
            this.msiManualUsuario.Text = "Manual de Usuario";
            // 
            // msiAcercaDe
            // 
            this.msiAcercaDe.Name = "msiAcercaDe";
            this.msiAcercaDe.Size = new System.Drawing.Size(173, 22);
            this.msiAcercaDe.Text = "Acerca de...";
            // 
            // msiSalir
            // 
            this.msiSalir.Name = "msiSalir";
            this.msiSalir.Size = new System.Drawing.Size(41, 20);
            this.msiSalir.Text = "Salir";
            // 
            // lbInfo
            // 
            this.lbInfo.Location = new System.Drawing.Point(0, 219);
            this.lbInfo.Name = "lbInfo";
            this.lbInfo.Size = new System.Drawing.Size(359, 54);
            this.lbInfo.TabIndex = 23;
            // 
            // progressBar
            // 
            this.progressBar.Location = new System.Drawing.Point(22, 274);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(304, 23);
            this.progressBar.TabIndex = 24;
            this.progressBar.Visible = false;
            // 
            // btnReporte
            // 
            this.btnReporte.Enabled = false;
            this.btnReporte.ForeColor = System.Drawing.Color.Black;
            this.btnReporte.Location = new System.Drawing.Point(135, 186);
            this.btnReporte.Name = "btnReporte";
            this.btnReporte.Size = new System.Drawing.Size(90, 30);
            this.btnReporte.TabIndex = 26;
            this.btnReporte.Text = "Abrir Reporte";
            this.btnReporte.UseVisualStyleBackColor = true;
            this.btnReporte.Visible = false;
            // 
            // toolStrip
            // 
            this.toolStrip.AutoSize = false;
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbGuardar,
            this.tsbProcesar,
            this.tsbTimerLoop,
            this.tsbDetener});
            this.toolStrip.Location = new System.Drawing.Point(0, 24);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Size = new System.Drawing.Size(359, 51);
            this.toolStrip.TabIndex = 27;
            this.toolStrip.Text = "toolStrip1";
            // 
            // tsbGuardar
            // 
            this.tsbGuardar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbGuardar.Image = ((System.Drawing.Image)(resources.GetObject("tsbGuardar.Image")));
            this.tsbGuardar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbGuardar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbGuardar.Name = "tsbGuardar";
            this.tsbGuardar.Size = new System.Drawing.Size(52, 48);
            this.tsbGuardar.Text = "Guardar Datos";
            // 
            // tsbProcesar
            // 
            this.tsbProcesar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbProcesar.Image = ((System.Drawing.Image)(resources.GetObject("tsbProcesar.Image")));
            this.tsbProcesar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbProcesar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbProcesar.Name = "tsbProcesar";
            this.tsbProcesar.Size = new System.Drawing.Size(52, 48);
            this.tsbProcesar.Text = "Procesar";
            // 
            // tsbTimerLoop
            // 
            this.tsbTimerLoop.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbTimerLoop.Image = ((System.Drawing.Image)(resources.GetObject("tsbTimerLoop.Image")));
            this.tsbTimerLoop.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbTimerLoop.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbTimerLoop.Name = "tsbTimerLoop";
            this.tsbTimerLoop.Size = new System.Drawing.Size(52, 48);
            this.tsbTimerLoop.Text = "Proceso Automático ";
            this.tsbTimerLoop.Visible = false;
            // 
            // tsbDetener
            // 
            this.tsbDetener.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbDetener.Image = ((System.Drawing.Image)(resources.GetObject("tsbDetener.Image")));
            this.tsbDetener.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbDetener.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbDetener.Name = "tsbDetener";
            this.tsbDetener.Size = new System.Drawing.Size(52, 48);
            this.tsbDetener.Text = "Detener";
            this.tsbDetener.Visible = false;
            // 
            // Configuracion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(359, 311);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.btnReporte);
            this.Controls.Add(this.progressBar);
            this.Controls.Add(this.lbInfo);
            this.Controls.Add(this.cmbAddenda);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cmbMetodo);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtRfcreceptor);
            this.Controls.Add(this.lbReceptor);
            this.Controls.Add(this.menuStrip1);
            this.ForeColor = System.Drawing.Color.SteelBlue;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Configuracion";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Conector: Envío de CFDI";
            this.Shown += new System.EventHandler(this.Configuracion_Shown);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private string NombreRep = "";
        public System.ComponentModel.BackgroundWorker bw = new System.ComponentModel.BackgroundWorker();
        private System.Windows.Forms.Timer ProcesoTimer = new System.Windows.Forms.Timer();

        private System.Windows.Forms.TextBox txtRfcreceptor;
        private System.Windows.Forms.Label lbReceptor;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbMetodo;
        private System.Windows.Forms.ComboBox cmbAddenda;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem configuracionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem msiConexion;
        private System.Windows.Forms.ToolStripMenuItem msiCarpetas;
        private System.Windows.Forms.ToolStripMenuItem msiSalir;
        private System.Windows.Forms.Label lbInfo;
        private System.Windows.Forms.ProgressBar progressBar;
        private System.Windows.Forms.Button btnReporte;
        private System.Windows.Forms.ToolStripMenuItem tsmBitacora;
        private System.Windows.Forms.ToolStripMenuItem msiBitacoraEnvio;

        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.ToolStripButton tsbGuardar;
        private System.Windows.Forms.ToolStripButton tsbProcesar;
        private System.Windows.Forms.ToolStripButton tsbTimerLoop;
        private System.Windows.Forms.ToolStripButton tsbDetener;
        private System.Windows.Forms.ToolStripMenuItem msiLoop;
        private System.Windows.Forms.ToolStripMenuItem ayudaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem msiManualUsuario;
        private System.Windows.Forms.ToolStripMenuItem msiAcercaDe;
        private System.Windows.Forms.ToolStripMenuItem msiBitApp;
        private System.Windows.Forms.ToolStripMenuItem herramientasToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem msiSifeiid;
        private System.Windows.Forms.ToolStripMenuItem msiReportes;
        private System.Windows.Forms.ToolStripMenuItem msiMigracionDatos;
        private System.Windows.Forms.ToolStripMenuItem msiReportesAbrir;
        private System.Windows.Forms.ToolStripMenuItem msiReportesLista;
        private System.Windows.Forms.ToolStripMenuItem msiCarpetasLectura;
        private System.Windows.Forms.ToolStripMenuItem msiEnvioCorreo;
        private System.Windows.Forms.ToolStripMenuItem msiDatos;
    }
}
