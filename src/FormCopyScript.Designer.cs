namespace Annonceur.Explorer
{
    partial class FormCopyScript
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
            this.FileLabel = new System.Windows.Forms.Label();
            this.CopyProgressBar = new System.Windows.Forms.ProgressBar();
            this.CopyBackgroundWorker = new System.ComponentModel.BackgroundWorker();
            this.SuspendLayout();
            // 
            // FileLabel
            // 
            this.FileLabel.AutoEllipsis = true;
            this.FileLabel.Location = new System.Drawing.Point(12, 12);
            this.FileLabel.Name = "FileLabel";
            this.FileLabel.Size = new System.Drawing.Size(360, 13);
            this.FileLabel.TabIndex = 0;
            // 
            // CopyProgressBar
            // 
            this.CopyProgressBar.Location = new System.Drawing.Point(12, 34);
            this.CopyProgressBar.Name = "CopyProgressBar";
            this.CopyProgressBar.Size = new System.Drawing.Size(360, 23);
            this.CopyProgressBar.TabIndex = 1;
            // 
            // CopyBackgroundWorker
            // 
            this.CopyBackgroundWorker.WorkerReportsProgress = true;
            this.CopyBackgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.CopyBackgroundWorker_DoWork);
            this.CopyBackgroundWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.CopyBackgroundWorker_ProgressChanged);
            this.CopyBackgroundWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.CopyBackgroundWorker_RunWorkerCompleted);
            // 
            // FormCopyScript
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 69);
            this.ControlBox = false;
            this.Controls.Add(this.FileLabel);
            this.Controls.Add(this.CopyProgressBar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormCopyScript";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Copie du script";
            this.Shown += new System.EventHandler(this.FormCopyScript_Shown);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label FileLabel;
        private System.Windows.Forms.ProgressBar CopyProgressBar;
        private System.ComponentModel.BackgroundWorker CopyBackgroundWorker;
    }
}
