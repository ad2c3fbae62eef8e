namespace CalveLor.App.SSIS_Menager.Forms.Dodatki.Okna
{
    partial class FormOknoWyjatek
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtWyjatek = new System.Windows.Forms.TextBox();
            this.pnlPrzyciski = new System.Windows.Forms.Panel();
            this.btnZamknij = new System.Windows.Forms.Button();
            this.pnlPrzyciski.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtWyjatek
            // 
            this.txtWyjatek.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtWyjatek.Location = new System.Drawing.Point(0, 0);
            this.txtWyjatek.Multiline = true;
            this.txtWyjatek.Name = "txtWyjatek";
            this.txtWyjatek.ReadOnly = true;
            this.txtWyjatek.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtWyjatek.Size = new System.Drawing.Size(514, 245);
            this.txtWyjatek.TabIndex = 0;
            this.txtWyjatek.TabStop = false;
            this.txtWyjatek.WordWrap = false;
            // 
            // pnlPrzyciski
            // 
            this.pnlPrzyciski.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlPrzyciski.Controls.Add(this.btnZamknij);
            this.pnlPrzyciski.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlPrzyciski.Location = new System.Drawing.Point(0, 245);
            this.pnlPrzyciski.Name = "pnlPrzyciski";
            this.pnlPrzyciski.Size = new System.Drawing.Size(514, 55);
            this.pnlPrzyciski.TabIndex = 1;
            // 
            // btnZamknij
            // 
            this.btnZamknij.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnZamknij.Image = global::CalveLor.Properties.Resources.Exit;
            this.btnZamknij.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnZamknij.Location = new System.Drawing.Point(404, 5);
            this.btnZamknij.Name = "btnZamknij";
            this.btnZamknij.Size = new System.Drawing.Size(97, 41);
            this.btnZamknij.TabIndex = 1;
            this.btnZamknij.TabStop = false;
            this.btnZamknij.Text = "&Zamknij";
            this.btnZamknij.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnZamknij.UseVisualStyleBackColor = true;
            this.btnZamknij.Click += new System.EventHandler(this.btnZamknij_Click);
            // 
            // FormOknoWyjatek
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(514, 300);
            this.Controls.Add(this.txtWyjatek);
            this.Controls.Add(this.pnlPrzyciski);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "FormOknoWyjatek";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Wyjatek";
            this.Load += new System.EventHandler(this.FormOknoWyjatek_Load);
            this.pnlPrzyciski.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox txtWyjatek;
        private System.Windows.Forms.Panel pnlPrzyciski;
        private System.Windows.Forms.Button btnZamknij;
    }
}
