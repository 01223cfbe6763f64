namespace Annonceur.Explorer
{
    partial class FormPreview
    {
        /// <summary>
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Libérer les ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur Windows Form

        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.PictureBoxImage = new System.Windows.Forms.PictureBox();
            this.TimerTempo = new System.Windows.Forms.Timer(this.components);
            this.ElementHost1 = new System.Windows.Forms.Integration.ElementHost();
            this.UserControlVideo1 = new Annonceur.Explorer.UserControlVideo();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxImage)).BeginInit();
            this.SuspendLayout();
            // 
            // PictureBoxImage
            // 
            this.PictureBoxImage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PictureBoxImage.Location = new System.Drawing.Point(0, 0);
            this.PictureBoxImage.Name = "PictureBoxImage";
            this.PictureBoxImage.Size = new System.Drawing.Size(1000, 562);
            this.PictureBoxImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.PictureBoxImage.TabIndex = 0;
            this.PictureBoxImage.TabStop = false;
            this.PictureBoxImage.Visible = false;
            // 
            // TimerTempo
            // 
            this.TimerTempo.Tick += new System.EventHandler(this.TimerTempo_Tick);
            // 
            // ElementHost1
            // 
            this.ElementHost1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ElementHost1.Location = new System.Drawing.Point(0, 0);
            this.ElementHost1.Name = "ElementHost1";
            this.ElementHost1.Size = new System.Drawing.Size(1000, 562);
            this.ElementHost1.TabIndex = 1;
            this.ElementHost1.Text = "ElementHost1";
            this.ElementHost1.Visible = false;
            this.ElementHost1.Child = this.UserControlVideo1;
            // 
            // FormPreview
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 562);
            this.Controls.Add(this.ElementHost1);
            this.Controls.Add(this.PictureBoxImage);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormPreview";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Prévisualisation";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormPreview_FormClosing);
            this.Shown += new System.EventHandler(this.FormPreview_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxImage)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.PictureBox PictureBoxImage;
        private System.Windows.Forms.Timer TimerTempo;
        private System.Windows.Forms.Integration.ElementHost ElementHost1;
        private Annonceur.Explorer.UserControlVideo UserControlVideo1;
    }
}
