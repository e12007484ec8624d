namespace Cliente
{
    partial class SpashScreen
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lbTitulo = new System.Windows.Forms.Label();
            this.lbCargando = new System.Windows.Forms.Label();
            this.tmrCierre = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // lbTitulo
            // 
            this.lbTitulo.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold);
            this.lbTitulo.Location = new System.Drawing.Point(12, 40);
            this.lbTitulo.Name = "lbTitulo";
            this.lbTitulo.Size = new System.Drawing.Size(336, 30);
            this.lbTitulo.TabIndex = 0;
            this.lbTitulo.Text = "Conector: Envío de CFDI";
            this.lbTitulo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbCargando
            // 
            this.lbCargando.Location = new System.Drawing.Point(12, 90);
            this.lbCargando.Name = "lbCargando";
            this.lbCargando.Size = new System.Drawing.Size(336, 20);
            this.lbCargando.TabIndex = 1;
            this.lbCargando.Text = "Cargando...";
            this.lbCargando.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tmrCierre
            // 
            this.tmrCierre.Interval = 2000;
            // 
            // SpashScreen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(360, 150);
            this.Controls.Add(this.lbCargando);
            this.Controls.Add(this.lbTitulo);
            this.ForeColor = System.Drawing.Color.SteelBlue;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "SpashScreen";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Conector: Envío de CFDI";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lbTitulo;
        private System.Windows.Forms.Label lbCargando;
        private System.Windows.Forms.Timer tmrCierre;
    }
}
