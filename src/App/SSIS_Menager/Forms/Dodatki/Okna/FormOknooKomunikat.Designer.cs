namespace CalveLor.App.SSIS_Menager.Forms.Dodatki.Okna
{
    partial class FormOknooKomunikat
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormOknooKomunikat));
            this.pnlKomunikat = new System.Windows.Forms.Panel();
            this.lbKomunikat = new System.Windows.Forms.TextBox();
            this.picZnaczek = new System.Windows.Forms.PictureBox();
            this.pnlPrzyciski = new System.Windows.Forms.Panel();
            this.btnZamknij = new System.Windows.Forms.Button();
            this.timGlowny = new System.Windows.Forms.Timer(this.components);
            this.pnlKomunikat.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picZnaczek)).BeginInit();
            this.pnlPrzyciski.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlKomunikat
            // 
            this.pnlKomunikat.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlKomunikat.Controls.Add(this.lbKomunikat);
            this.pnlKomunikat.Controls.Add(this.picZnaczek);
            this.pnlKomunikat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlKomunikat.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pnlKomunikat.Location = new System.Drawing.Point(0, 0);
            this.pnlKomunikat.Name = "pnlKomunikat";
            this.pnlKomunikat.Size = new System.Drawing.Size(514, 94);
            this.pnlKomunikat.TabIndex = 3;
            // 
            // lbKomunikat
            // 
            this.lbKomunikat.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lbKomunikat.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbKomunikat.Location = new System.Drawing.Point(80, 37);
            this.lbKomunikat.Multiline = true;
            this.lbKomunikat.Name = "lbKomunikat";
            this.lbKomunikat.ReadOnly = true;
            this.lbKomunikat.Size = new System.Drawing.Size(421, 50);
            this.lbKomunikat.TabIndex = 4;
            this.lbKomunikat.TabStop = false;
            this.lbKomunikat.Text = "Komunikat";
            this.lbKomunikat.WordWrap = false;
            // 
            // picZnaczek
            // 
            this.picZnaczek.ErrorImage = ((System.Drawing.Image)(resources.GetObject("picZnaczek.ErrorImage")));
            this.picZnaczek.Image = ((System.Drawing.Image)(resources.GetObject("picZnaczek.Image")));
            this.picZnaczek.Location = new System.Drawing.Point(27, 27);
            this.picZnaczek.Name = "picZnaczek";
            this.picZnaczek.Size = new System.Drawing.Size(47, 48);
            this.picZnaczek.TabIndex = 2;
            this.picZnaczek.TabStop = false;
            // 
            // pnlPrzyciski
            // 
            this.pnlPrzyciski.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlPrzyciski.Controls.Add(this.btnZamknij);
            this.pnlPrzyciski.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlPrzyciski.Location = new System.Drawing.Point(0, 94);
            this.pnlPrzyciski.Name = "pnlPrzyciski";
            this.pnlPrzyciski.Size = new System.Drawing.Size(514, 55);
            this.pnlPrzyciski.TabIndex = 2;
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
            // timGlowny
            // 
            this.timGlowny.Interval = 1000;
            this.timGlowny.Tick += new System.EventHandler(this.timGlowny_Tick);
            // 
            // FormOknooKomunikat
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(514, 149);
            this.Controls.Add(this.pnlKomunikat);
            this.Controls.Add(this.pnlPrzyciski);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "FormOknooKomunikat";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Komunikat";
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.FormOknooKomunikat_Paint);
            this.pnlKomunikat.ResumeLayout(false);
            this.pnlKomunikat.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picZnaczek)).EndInit();
            this.pnlPrzyciski.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlKomunikat;
        private System.Windows.Forms.PictureBox picZnaczek;
        private System.Windows.Forms.Panel pnlPrzyciski;
        private System.Windows.Forms.TextBox lbKomunikat;
        private System.Windows.Forms.Button btnZamknij;
        private System.Windows.Forms.Timer timGlowny;
    }
}
