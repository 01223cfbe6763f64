namespace Annonceur.Explorer
{
    partial class FormPreferences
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
            System.Windows.Forms.Label DureeParDefautLabel;
            System.Windows.Forms.Button CancelDialogButton;
            this.DureeParDefautNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.OkButton = new System.Windows.Forms.Button();
            DureeParDefautLabel = new System.Windows.Forms.Label();
            CancelDialogButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.DureeParDefautNumericUpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // DureeParDefautLabel
            // 
            DureeParDefautLabel.AutoSize = true;
            DureeParDefautLabel.Location = new System.Drawing.Point(12, 16);
            DureeParDefautLabel.Name = "DureeParDefautLabel";
            DureeParDefautLabel.Size = new System.Drawing.Size(205, 13);
            DureeParDefautLabel.TabIndex = 0;
            DureeParDefautLabel.Text = "Durée par défaut des images (secondes) :";
            // 
            // DureeParDefautNumericUpDown
            // 
            this.DureeParDefautNumericUpDown.Location = new System.Drawing.Point(232, 14);
            this.DureeParDefautNumericUpDown.Maximum = new decimal(new int[] {
            3600,
            0,
            0,
            0});
            this.DureeParDefautNumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.DureeParDefautNumericUpDown.Name = "DureeParDefautNumericUpDown";
            this.DureeParDefautNumericUpDown.Size = new System.Drawing.Size(60, 20);
            this.DureeParDefautNumericUpDown.TabIndex = 1;
            this.DureeParDefautNumericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // OkButton
            // 
            this.OkButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.OkButton.Location = new System.Drawing.Point(136, 52);
            this.OkButton.Name = "OkButton";
            this.OkButton.Size = new System.Drawing.Size(75, 23);
            this.OkButton.TabIndex = 2;
            this.OkButton.Text = "OK";
            this.OkButton.UseVisualStyleBackColor = true;
            this.OkButton.Click += new System.EventHandler(this.OkButton_Click);
            // 
            // CancelDialogButton
            // 
            CancelDialogButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            CancelDialogButton.Location = new System.Drawing.Point(217, 52);
            CancelDialogButton.Name = "CancelDialogButton";
            CancelDialogButton.Size = new System.Drawing.Size(75, 23);
            CancelDialogButton.TabIndex = 3;
            CancelDialogButton.Text = "Annuler";
            CancelDialogButton.UseVisualStyleBackColor = true;
            // 
            // FormPreferences
            // 
            this.AcceptButton = this.OkButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = CancelDialogButton;
            this.ClientSize = new System.Drawing.Size(304, 87);
            this.Controls.Add(DureeParDefautLabel);
            this.Controls.Add(this.DureeParDefautNumericUpDown);
            this.Controls.Add(this.OkButton);
            this.Controls.Add(CancelDialogButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormPreferences";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Préférences";
            this.Load += new System.EventHandler(this.FormPreferences_Load);
            ((System.ComponentModel.ISupportInitialize)(this.DureeParDefautNumericUpDown)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.NumericUpDown DureeParDefautNumericUpDown;
        private System.Windows.Forms.Button OkButton;
    }
}
