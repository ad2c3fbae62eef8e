namespace CalveLor.App.SSIS_Menager.Forms.Dodatki.Okna
{
    partial class FormOknoOczekiwania
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lbKomunikat = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lbKomunikat
            // 
            this.lbKomunikat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbKomunikat.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbKomunikat.Location = new System.Drawing.Point(0, 0);
            this.lbKomunikat.Name = "lbKomunikat";
            this.lbKomunikat.Size = new System.Drawing.Size(300, 80);
            this.lbKomunikat.TabIndex = 0;
            this.lbKomunikat.Text = "Komunikat";
            this.lbKomunikat.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // FormOknoOczekiwania
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(300, 80);
            this.ControlBox = false;
            this.Controls.Add(this.lbKomunikat);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "FormOknoOczekiwania";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Prosze czekac";
            this.TopMost = true;
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lbKomunikat;
    }
}
