namespace DaldaDor
{
    partial class Form2
    {
        /// <summary>
        /// Gerekli tasarımcı değişkeni.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.PictureBox splashResmi;

        /// <summary>
        /// Kullanılan tüm kaynakları temizleyin.
        /// </summary>
        /// <param name="disposing">yönetilen kaynaklar dispose edilmeliyse doğru; aksi halde yanlış.</param>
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
        /// Tasarımcı desteği için gerekli metot - bu metodun 
        /// içeriğini kod düzenleyici ile değiştirmeyin.
        /// </summary>
        private void InitializeComponent()
        {
            this.splashResmi = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.splashResmi)).BeginInit();
            this.SuspendLayout();
            // 
            // splashResmi
            // 
            this.splashResmi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splashResmi.Image = global::DaldaDor.Properties.Resources.SolmevoSplash;
            this.splashResmi.Location = new System.Drawing.Point(0, 0);
            this.splashResmi.Name = "splashResmi";
            this.splashResmi.Size = new System.Drawing.Size(500, 300);
            this.splashResmi.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.splashResmi.TabIndex = 0;
            this.splashResmi.TabStop = false;
            // 
            // Form2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(500, 300);
            this.Controls.Add(this.splashResmi);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Form2";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Form2";
            ((System.ComponentModel.ISupportInitialize)(this.splashResmi)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
