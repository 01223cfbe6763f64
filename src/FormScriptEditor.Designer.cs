namespace Annonceur.Explorer
{
    partial class FormScriptEditor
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
            System.Windows.Forms.ToolStripContainer toolStripContainer1;
            System.Windows.Forms.ToolStrip FilesToolStrip;
            System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
            System.Windows.Forms.ToolStripButton AddToolStripButton;
            System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
            System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
            System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
            System.Windows.Forms.ImageList FilesImageList;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormScriptEditor));
            this.FilesListView = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.SaveToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.DeleteToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.UpToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.DownToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.NbFoisToolStripLabel = new System.Windows.Forms.ToolStripLabel();
            this.NbFoisToolStripTextBox = new System.Windows.Forms.ToolStripTextBox();
            this.DureeToolStripLabel = new System.Windows.Forms.ToolStripLabel();
            this.DureeToolStripTextBox = new System.Windows.Forms.ToolStripTextBox();
            this.OpenFileDialog = new System.Windows.Forms.OpenFileDialog();
            toolStripContainer1 = new System.Windows.Forms.ToolStripContainer();
            FilesToolStrip = new System.Windows.Forms.ToolStrip();
            toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            AddToolStripButton = new System.Windows.Forms.ToolStripButton();
            toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            FilesImageList = new System.Windows.Forms.ImageList(this.components);
            toolStripContainer1.ContentPanel.SuspendLayout();
            toolStripContainer1.TopToolStripPanel.SuspendLayout();
            toolStripContainer1.SuspendLayout();
            FilesToolStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripContainer1
            // 
            toolStripContainer1.BottomToolStripPanelVisible = false;
            // 
            // toolStripContainer1.ContentPanel
            // 
            toolStripContainer1.ContentPanel.Controls.Add(this.FilesListView);
            toolStripContainer1.ContentPanel.Size = new System.Drawing.Size(466, 382);
            toolStripContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            toolStripContainer1.LeftToolStripPanelVisible = false;
            toolStripContainer1.Location = new System.Drawing.Point(0, 0);
            toolStripContainer1.Name = "toolStripContainer1";
            toolStripContainer1.RightToolStripPanelVisible = false;
            toolStripContainer1.Size = new System.Drawing.Size(466, 407);
            toolStripContainer1.TabIndex = 0;
            toolStripContainer1.Text = "toolStripContainer1";
            // 
            // toolStripContainer1.TopToolStripPanel
            // 
            toolStripContainer1.TopToolStripPanel.Controls.Add(FilesToolStrip);
            // 
            // FilesListView
            // 
            this.FilesListView.AllowDrop = true;
            this.FilesListView.AutoArrange = false;
            this.FilesListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3});
            this.FilesListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FilesListView.FullRowSelect = true;
            this.FilesListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.FilesListView.HideSelection = false;
            this.FilesListView.Location = new System.Drawing.Point(0, 0);
            this.FilesListView.Name = "FilesListView";
            this.FilesListView.Size = new System.Drawing.Size(466, 382);
            this.FilesListView.SmallImageList = FilesImageList;
            this.FilesListView.TabIndex = 0;
            this.FilesListView.UseCompatibleStateImageBehavior = false;
            this.FilesListView.View = System.Windows.Forms.View.Details;
            this.FilesListView.DragDrop += new System.Windows.Forms.DragEventHandler(this.FilesListView_DragDrop);
            this.FilesListView.DragEnter += new System.Windows.Forms.DragEventHandler(this.FilesListView_DragEnter);
            this.FilesListView.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.FilesListView_ItemSelectionChanged);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Nom du fichier";
            this.columnHeader1.Width = 326;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Nb. fois";
            this.columnHeader2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Durée";
            this.columnHeader3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // FilesToolStrip
            // 
            FilesToolStrip.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            FilesToolStrip.Dock = System.Windows.Forms.DockStyle.None;
            FilesToolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            FilesToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.SaveToolStripButton,
            toolStripSeparator1,
            AddToolStripButton,
            this.DeleteToolStripButton,
            toolStripSeparator2,
            this.UpToolStripButton,
            this.DownToolStripButton,
            toolStripSeparator3,
            this.NbFoisToolStripLabel,
            this.NbFoisToolStripTextBox,
            toolStripSeparator4,
            this.DureeToolStripLabel,
            this.DureeToolStripTextBox});
            FilesToolStrip.Location = new System.Drawing.Point(3, 0);
            FilesToolStrip.Name = "FilesToolStrip";
            FilesToolStrip.Size = new System.Drawing.Size(363, 25);
            FilesToolStrip.TabIndex = 0;
            // 
            // SaveToolStripButton
            // 
            this.SaveToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.SaveToolStripButton.Enabled = false;
            this.SaveToolStripButton.Image = global::Annonceur.Explorer.Properties.Resources.disk_blue1;
            this.SaveToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.SaveToolStripButton.Name = "SaveToolStripButton";
            this.SaveToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.SaveToolStripButton.Text = "Enregistrer";
            this.SaveToolStripButton.Click += new System.EventHandler(this.SaveToolStripButton_Click);
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // AddToolStripButton
            // 
            AddToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            AddToolStripButton.Image = global::Annonceur.Explorer.Properties.Resources.add;
            AddToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            AddToolStripButton.Name = "AddToolStripButton";
            AddToolStripButton.Size = new System.Drawing.Size(23, 22);
            AddToolStripButton.Text = "Ajouter";
            AddToolStripButton.Click += new System.EventHandler(this.AddToolStripButton_Click);
            // 
            // DeleteToolStripButton
            // 
            this.DeleteToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.DeleteToolStripButton.Enabled = false;
            this.DeleteToolStripButton.Image = global::Annonceur.Explorer.Properties.Resources.delete;
            this.DeleteToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.DeleteToolStripButton.Name = "DeleteToolStripButton";
            this.DeleteToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.DeleteToolStripButton.Text = "Supprimer";
            this.DeleteToolStripButton.Click += new System.EventHandler(this.DeleteToolStripButton_Click);
            // 
            // toolStripSeparator2
            // 
            toolStripSeparator2.Name = "toolStripSeparator2";
            toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // UpToolStripButton
            // 
            this.UpToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.UpToolStripButton.Enabled = false;
            this.UpToolStripButton.Image = global::Annonceur.Explorer.Properties.Resources.arrow_up_blue1;
            this.UpToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.UpToolStripButton.Name = "UpToolStripButton";
            this.UpToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.UpToolStripButton.Text = "Monter";
            this.UpToolStripButton.Click += new System.EventHandler(this.UpToolStripButton_Click);
            // 
            // DownToolStripButton
            // 
            this.DownToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.DownToolStripButton.Enabled = false;
            this.DownToolStripButton.Image = global::Annonceur.Explorer.Properties.Resources.arrow_down_blue1;
            this.DownToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.DownToolStripButton.Name = "DownToolStripButton";
            this.DownToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.DownToolStripButton.Text = "Descendre";
            this.DownToolStripButton.Click += new System.EventHandler(this.DownToolStripButton_Click);
            // 
            // toolStripSeparator3
            // 
            toolStripSeparator3.Name = "toolStripSeparator3";
            toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // NbFoisToolStripLabel
            // 
            this.NbFoisToolStripLabel.Enabled = false;
            this.NbFoisToolStripLabel.Name = "NbFoisToolStripLabel";
            this.NbFoisToolStripLabel.Size = new System.Drawing.Size(48, 22);
            this.NbFoisToolStripLabel.Text = "Nb. fois";
            // 
            // NbFoisToolStripTextBox
            // 
            this.NbFoisToolStripTextBox.Enabled = false;
            this.NbFoisToolStripTextBox.Name = "NbFoisToolStripTextBox";
            this.NbFoisToolStripTextBox.Size = new System.Drawing.Size(50, 25);
            this.NbFoisToolStripTextBox.TextBoxTextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.NbFoisToolStripTextBox.TextChanged += new System.EventHandler(this.NbFoisToolStripTextBox_TextChanged);
            // 
            // toolStripSeparator4
            // 
            toolStripSeparator4.Name = "toolStripSeparator4";
            toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // DureeToolStripLabel
            // 
            this.DureeToolStripLabel.Enabled = false;
            this.DureeToolStripLabel.Name = "DureeToolStripLabel";
            this.DureeToolStripLabel.Size = new System.Drawing.Size(38, 22);
            this.DureeToolStripLabel.Text = "Durée";
            // 
            // DureeToolStripTextBox
            // 
            this.DureeToolStripTextBox.Enabled = false;
            this.DureeToolStripTextBox.Name = "DureeToolStripTextBox";
            this.DureeToolStripTextBox.Size = new System.Drawing.Size(50, 25);
            this.DureeToolStripTextBox.TextBoxTextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.DureeToolStripTextBox.TextChanged += new System.EventHandler(this.DureeToolStripTextBox_TextChanged);
            // 
            // FilesImageList
            // 
            FilesImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("FilesImageList.ImageStream")));
            FilesImageList.TransparentColor = System.Drawing.Color.Transparent;
            FilesImageList.Images.SetKeyName(0, "photo_scenery.png");
            FilesImageList.Images.SetKeyName(1, "movie.png");
            // 
            // OpenFileDialog
            // 
            this.OpenFileDialog.Filter = "Images|*.bmp;*.jpg;*.png;*.gif;*.webp|Vidéo|*.avi;*.mp4;*.m4a;*.wmv;*.3gp;*.flac;*.og" +
    "g;*.mkv;*.webm";
            // 
            // FormScriptEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(466, 407);
            this.Controls.Add(toolStripContainer1);
            this.Name = "FormScriptEditor";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "FormScriptEditor";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormScriptEditor_FormClosing);
            this.Load += new System.EventHandler(this.FormScriptEditor_Load);
            toolStripContainer1.ContentPanel.ResumeLayout(false);
            toolStripContainer1.TopToolStripPanel.ResumeLayout(false);
            toolStripContainer1.TopToolStripPanel.PerformLayout();
            toolStripContainer1.ResumeLayout(false);
            toolStripContainer1.PerformLayout();
            FilesToolStrip.ResumeLayout(false);
            FilesToolStrip.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ListView FilesListView;
        private System.Windows.Forms.ToolStripButton DeleteToolStripButton;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ToolStripButton UpToolStripButton;
        private System.Windows.Forms.ToolStripButton DownToolStripButton;
        private System.Windows.Forms.ToolStripLabel DureeToolStripLabel;
        private System.Windows.Forms.ToolStripTextBox DureeToolStripTextBox;
        private System.Windows.Forms.ToolStripLabel NbFoisToolStripLabel;
        private System.Windows.Forms.ToolStripTextBox NbFoisToolStripTextBox;
        private System.Windows.Forms.OpenFileDialog OpenFileDialog;
        private System.Windows.Forms.ToolStripButton SaveToolStripButton;
    }
}
