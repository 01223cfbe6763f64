namespace Annonceur.Explorer
{
    partial class FormMain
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
            System.Windows.Forms.ToolStrip MyScriptsToolStrip;
            System.Windows.Forms.ToolStripButton MyScriptsAddToolStripButton;
            System.Windows.Forms.ToolStripButton MyScriptsImportToolStripButton;
            System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
            System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
            System.Windows.Forms.ToolStripSplitButton MyScriptsViewToolStripSplitButton;
            System.Windows.Forms.ToolStripButton MyScriptsRefreshToolStripButton;
            System.Windows.Forms.ToolStripButton TargetAddToolStripButton;
            System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
            System.Windows.Forms.ToolStripSplitButton TargetsViewToolStripSplitButton;
            System.Windows.Forms.ToolStripMenuItem PreferencesToolStripMenuItem;
            System.Windows.Forms.ToolStripMenuItem HelpsToolStripMenuItem;
            System.Windows.Forms.ToolStripMenuItem AboutToolStripMenuItem;
            System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
            System.Windows.Forms.ToolStripMenuItem GuidesToolStripMenuItem;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            this.MyScriptsDeleteToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.MyScriptsCopyToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.MyScriptsEditToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.MyScriptsPreviewToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.MyScriptsViewListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MyScriptsViewIconsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MyScriptsViewDetailsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.TargetViewListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.TargetsViewIconsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MainSplitContainer = new System.Windows.Forms.SplitContainer();
            this.MyScriptsListView = new System.Windows.Forms.ListView();
            this.LargeImageList = new System.Windows.Forms.ImageList(this.components);
            this.SmallImageList = new System.Windows.Forms.ImageList(this.components);
            this.TargetsListView = new System.Windows.Forms.ListView();
            this.TargetsToolStrip = new System.Windows.Forms.ToolStrip();
            this.TargetsToolStripComboBox = new System.Windows.Forms.ToolStripComboBox();
            this.TargetDeleteToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.TargetPreferenceToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.TargetFolderAddToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.TargetFolderDeleteToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.TargetRefreshToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.OpenFileDialogScript = new System.Windows.Forms.OpenFileDialog();
            MyScriptsToolStrip = new System.Windows.Forms.ToolStrip();
            MyScriptsAddToolStripButton = new System.Windows.Forms.ToolStripButton();
            MyScriptsImportToolStripButton = new System.Windows.Forms.ToolStripButton();
            toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            MyScriptsViewToolStripSplitButton = new System.Windows.Forms.ToolStripSplitButton();
            MyScriptsRefreshToolStripButton = new System.Windows.Forms.ToolStripButton();
            TargetAddToolStripButton = new System.Windows.Forms.ToolStripButton();
            toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            TargetsViewToolStripSplitButton = new System.Windows.Forms.ToolStripSplitButton();
            PreferencesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            HelpsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            AboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            GuidesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            System.Windows.Forms.MenuStrip MenuStrip = new System.Windows.Forms.MenuStrip();
            MyScriptsToolStrip.SuspendLayout();
            this.MainSplitContainer.Panel1.SuspendLayout();
            this.MainSplitContainer.Panel2.SuspendLayout();
            this.MainSplitContainer.SuspendLayout();
            this.TargetsToolStrip.SuspendLayout();
            MenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // MyScriptsToolStrip
            // 
            MyScriptsToolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            MyScriptsToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            MyScriptsAddToolStripButton,
            MyScriptsImportToolStripButton,
            toolStripSeparator1,
            this.MyScriptsDeleteToolStripButton,
            toolStripSeparator2,
            this.MyScriptsCopyToolStripButton,
            this.MyScriptsEditToolStripButton,
            this.MyScriptsPreviewToolStripButton,
            MyScriptsViewToolStripSplitButton,
            MyScriptsRefreshToolStripButton});
            MyScriptsToolStrip.Location = new System.Drawing.Point(0, 0);
            MyScriptsToolStrip.Name = "MyScriptsToolStrip";
            MyScriptsToolStrip.Size = new System.Drawing.Size(328, 25);
            MyScriptsToolStrip.TabIndex = 0;
            // 
            // MyScriptsAddToolStripButton
            // 
            MyScriptsAddToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            MyScriptsAddToolStripButton.Image = global::Annonceur.Explorer.Properties.Resources.add;
            MyScriptsAddToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            MyScriptsAddToolStripButton.Name = "MyScriptsAddToolStripButton";
            MyScriptsAddToolStripButton.Size = new System.Drawing.Size(23, 22);
            MyScriptsAddToolStripButton.Text = "Nouveau";
            MyScriptsAddToolStripButton.Click += new System.EventHandler(this.MyScriptsAddToolStripButton_Click);
            // 
            // MyScriptsImportToolStripButton
            // 
            MyScriptsImportToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            MyScriptsImportToolStripButton.Image = global::Annonceur.Explorer.Properties.Resources.import1;
            MyScriptsImportToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            MyScriptsImportToolStripButton.Name = "MyScriptsImportToolStripButton";
            MyScriptsImportToolStripButton.Size = new System.Drawing.Size(23, 22);
            MyScriptsImportToolStripButton.Text = "Importer";
            MyScriptsImportToolStripButton.Click += new System.EventHandler(this.MyScriptsImportToolStripButton_Click);
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // MyScriptsDeleteToolStripButton
            // 
            this.MyScriptsDeleteToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.MyScriptsDeleteToolStripButton.Enabled = false;
            this.MyScriptsDeleteToolStripButton.Image = global::Annonceur.Explorer.Properties.Resources.delete;
            this.MyScriptsDeleteToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.MyScriptsDeleteToolStripButton.Name = "MyScriptsDeleteToolStripButton";
            this.MyScriptsDeleteToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.MyScriptsDeleteToolStripButton.Text = "Supprimer";
            this.MyScriptsDeleteToolStripButton.Click += new System.EventHandler(this.MyScriptsDeleteToolStripButton_Click);
            // 
            // toolStripSeparator2
            // 
            toolStripSeparator2.Name = "toolStripSeparator2";
            toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // MyScriptsCopyToolStripButton
            // 
            this.MyScriptsCopyToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.MyScriptsCopyToolStripButton.Enabled = false;
            this.MyScriptsCopyToolStripButton.Image = global::Annonceur.Explorer.Properties.Resources.copy;
            this.MyScriptsCopyToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.MyScriptsCopyToolStripButton.Name = "MyScriptsCopyToolStripButton";
            this.MyScriptsCopyToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.MyScriptsCopyToolStripButton.Text = "Copier";
            this.MyScriptsCopyToolStripButton.Click += new System.EventHandler(this.MyScriptsCopyToolStripButton_Click);
            // 
            // MyScriptsEditToolStripButton
            // 
            this.MyScriptsEditToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.MyScriptsEditToolStripButton.Enabled = false;
            this.MyScriptsEditToolStripButton.Image = global::Annonceur.Explorer.Properties.Resources.document_edit;
            this.MyScriptsEditToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.MyScriptsEditToolStripButton.Name = "MyScriptsEditToolStripButton";
            this.MyScriptsEditToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.MyScriptsEditToolStripButton.Text = "Modifier";
            this.MyScriptsEditToolStripButton.Click += new System.EventHandler(this.MyScriptsEditToolStripButton_Click);
            // 
            // MyScriptsPreviewToolStripButton
            // 
            this.MyScriptsPreviewToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.MyScriptsPreviewToolStripButton.Enabled = false;
            this.MyScriptsPreviewToolStripButton.Image = global::Annonceur.Explorer.Properties.Resources.presentation;
            this.MyScriptsPreviewToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.MyScriptsPreviewToolStripButton.Name = "MyScriptsPreviewToolStripButton";
            this.MyScriptsPreviewToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.MyScriptsPreviewToolStripButton.Text = "Prévisualiser";
            this.MyScriptsPreviewToolStripButton.Click += new System.EventHandler(this.MyScriptsPreviewToolStripButton_Click);
            // 
            // MyScriptsViewToolStripSplitButton
            // 
            MyScriptsViewToolStripSplitButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            MyScriptsViewToolStripSplitButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            MyScriptsViewToolStripSplitButton.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MyScriptsViewListToolStripMenuItem,
            this.MyScriptsViewIconsToolStripMenuItem,
            this.MyScriptsViewDetailsToolStripMenuItem});
            MyScriptsViewToolStripSplitButton.Image = global::Annonceur.Explorer.Properties.Resources.icon_detailView;
            MyScriptsViewToolStripSplitButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            MyScriptsViewToolStripSplitButton.Name = "MyScriptsViewToolStripSplitButton";
            MyScriptsViewToolStripSplitButton.Size = new System.Drawing.Size(32, 22);
            MyScriptsViewToolStripSplitButton.Text = "Disposition";
            MyScriptsViewToolStripSplitButton.DropDownOpening += new System.EventHandler(this.MyScriptsViewToolStripSplitButton_DropDownOpening);
            // 
            // MyScriptsViewListToolStripMenuItem
            // 
            this.MyScriptsViewListToolStripMenuItem.Name = "MyScriptsViewListToolStripMenuItem";
            this.MyScriptsViewListToolStripMenuItem.Size = new System.Drawing.Size(109, 22);
            this.MyScriptsViewListToolStripMenuItem.Text = "Liste";
            this.MyScriptsViewListToolStripMenuItem.Click += new System.EventHandler(this.MyScriptsViewListToolStripMenuItem_Click);
            // 
            // MyScriptsViewIconsToolStripMenuItem
            // 
            this.MyScriptsViewIconsToolStripMenuItem.Name = "MyScriptsViewIconsToolStripMenuItem";
            this.MyScriptsViewIconsToolStripMenuItem.Size = new System.Drawing.Size(109, 22);
            this.MyScriptsViewIconsToolStripMenuItem.Text = "Icônes";
            this.MyScriptsViewIconsToolStripMenuItem.Click += new System.EventHandler(this.MyScriptsIconsToolStripMenuItem_Click);
            // 
            // MyScriptsViewDetailsToolStripMenuItem
            // 
            this.MyScriptsViewDetailsToolStripMenuItem.Name = "MyScriptsViewDetailsToolStripMenuItem";
            this.MyScriptsViewDetailsToolStripMenuItem.Size = new System.Drawing.Size(109, 22);
            this.MyScriptsViewDetailsToolStripMenuItem.Text = "Détails";
            this.MyScriptsViewDetailsToolStripMenuItem.Visible = false;
            this.MyScriptsViewDetailsToolStripMenuItem.Click += new System.EventHandler(this.MyScriptsViewDetailsToolStripMenuItem_Click);
            // 
            // MyScriptsRefreshToolStripButton
            // 
            MyScriptsRefreshToolStripButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            MyScriptsRefreshToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            MyScriptsRefreshToolStripButton.Image = global::Annonceur.Explorer.Properties.Resources.refresh;
            MyScriptsRefreshToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            MyScriptsRefreshToolStripButton.Name = "MyScriptsRefreshToolStripButton";
            MyScriptsRefreshToolStripButton.Size = new System.Drawing.Size(23, 22);
            MyScriptsRefreshToolStripButton.Text = "Actualiser";
            MyScriptsRefreshToolStripButton.Click += new System.EventHandler(this.MyScriptsRefreshToolStripButton_Click);
            // 
            // TargetAddToolStripButton
            // 
            TargetAddToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            TargetAddToolStripButton.Enabled = false;
            TargetAddToolStripButton.Image = global::Annonceur.Explorer.Properties.Resources.environment_add;
            TargetAddToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            TargetAddToolStripButton.Name = "TargetAddToolStripButton";
            TargetAddToolStripButton.Size = new System.Drawing.Size(23, 22);
            TargetAddToolStripButton.Text = "Nouveau";
            TargetAddToolStripButton.Click += new System.EventHandler(this.TargetAddToolStripButton_Click);
            // 
            // toolStripSeparator4
            // 
            toolStripSeparator4.Name = "toolStripSeparator4";
            toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // TargetsViewToolStripSplitButton
            // 
            TargetsViewToolStripSplitButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            TargetsViewToolStripSplitButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            TargetsViewToolStripSplitButton.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TargetViewListToolStripMenuItem,
            this.TargetsViewIconsToolStripMenuItem});
            TargetsViewToolStripSplitButton.Image = global::Annonceur.Explorer.Properties.Resources.icon_detailView;
            TargetsViewToolStripSplitButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            TargetsViewToolStripSplitButton.Name = "TargetsViewToolStripSplitButton";
            TargetsViewToolStripSplitButton.Size = new System.Drawing.Size(32, 22);
            TargetsViewToolStripSplitButton.Text = "Disposition";
            // 
            // TargetViewListToolStripMenuItem
            // 
            this.TargetViewListToolStripMenuItem.Name = "TargetViewListToolStripMenuItem";
            this.TargetViewListToolStripMenuItem.Size = new System.Drawing.Size(108, 22);
            this.TargetViewListToolStripMenuItem.Text = "Liste";
            this.TargetViewListToolStripMenuItem.Click += new System.EventHandler(this.TargetViewListToolStripMenuItem_Click);
            // 
            // TargetsViewIconsToolStripMenuItem
            // 
            this.TargetsViewIconsToolStripMenuItem.Name = "TargetsViewIconsToolStripMenuItem";
            this.TargetsViewIconsToolStripMenuItem.Size = new System.Drawing.Size(108, 22);
            this.TargetsViewIconsToolStripMenuItem.Text = "Icônes";
            this.TargetsViewIconsToolStripMenuItem.Click += new System.EventHandler(this.TargetsViewIconsToolStripMenuItem_Click);
            // 
            // PreferencesToolStripMenuItem
            // 
            PreferencesToolStripMenuItem.Name = "PreferencesToolStripMenuItem";
            PreferencesToolStripMenuItem.Size = new System.Drawing.Size(80, 20);
            PreferencesToolStripMenuItem.Text = "Préférences";
            PreferencesToolStripMenuItem.Click += new System.EventHandler(this.PreferencesToolStripMenuItem_Click);
            // 
            // HelpsToolStripMenuItem
            // 
            HelpsToolStripMenuItem.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            HelpsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            AboutToolStripMenuItem,
            toolStripSeparator3,
            GuidesToolStripMenuItem});
            HelpsToolStripMenuItem.Name = "HelpsToolStripMenuItem";
            HelpsToolStripMenuItem.Size = new System.Drawing.Size(48, 20);
            HelpsToolStripMenuItem.Text = "Aides";
            // 
            // AboutToolStripMenuItem
            // 
            AboutToolStripMenuItem.Name = "AboutToolStripMenuItem";
            AboutToolStripMenuItem.Size = new System.Drawing.Size(134, 22);
            AboutToolStripMenuItem.Text = "A propos ...";
            AboutToolStripMenuItem.Click += new System.EventHandler(this.AboutToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            toolStripSeparator3.Name = "toolStripSeparator3";
            toolStripSeparator3.Size = new System.Drawing.Size(131, 6);
            // 
            // GuidesToolStripMenuItem
            // 
            GuidesToolStripMenuItem.Name = "GuidesToolStripMenuItem";
            GuidesToolStripMenuItem.Size = new System.Drawing.Size(134, 22);
            GuidesToolStripMenuItem.Text = "Guides";
            GuidesToolStripMenuItem.Click += new System.EventHandler(this.GuidesToolStripMenuItem_Click);
            // 
            // MainSplitContainer
            // 
            this.MainSplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainSplitContainer.Location = new System.Drawing.Point(0, 24);
            this.MainSplitContainer.Name = "MainSplitContainer";
            // 
            // MainSplitContainer.Panel1
            // 
            this.MainSplitContainer.Panel1.Controls.Add(this.MyScriptsListView);
            this.MainSplitContainer.Panel1.Controls.Add(MyScriptsToolStrip);
            // 
            // MainSplitContainer.Panel2
            // 
            this.MainSplitContainer.Panel2.Controls.Add(this.TargetsListView);
            this.MainSplitContainer.Panel2.Controls.Add(this.TargetsToolStrip);
            this.MainSplitContainer.Size = new System.Drawing.Size(984, 538);
            this.MainSplitContainer.SplitterDistance = 328;
            this.MainSplitContainer.TabIndex = 0;
            // 
            // MyScriptsListView
            // 
            this.MyScriptsListView.AllowDrop = true;
            this.MyScriptsListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MyScriptsListView.HideSelection = false;
            this.MyScriptsListView.LabelEdit = true;
            this.MyScriptsListView.LargeImageList = this.LargeImageList;
            this.MyScriptsListView.Location = new System.Drawing.Point(0, 25);
            this.MyScriptsListView.Name = "MyScriptsListView";
            this.MyScriptsListView.Size = new System.Drawing.Size(328, 513);
            this.MyScriptsListView.SmallImageList = this.SmallImageList;
            this.MyScriptsListView.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.MyScriptsListView.TabIndex = 0;
            this.MyScriptsListView.UseCompatibleStateImageBehavior = false;
            this.MyScriptsListView.AfterLabelEdit += new System.Windows.Forms.LabelEditEventHandler(this.MyScriptsListView_AfterLabelEdit);
            this.MyScriptsListView.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.MyScriptsListView_ItemDrag);
            this.MyScriptsListView.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.MyScriptsListView_ItemSelectionChanged);
            this.MyScriptsListView.DragDrop += new System.Windows.Forms.DragEventHandler(this.MyScriptsListView_DragDrop);
            this.MyScriptsListView.DragEnter += new System.Windows.Forms.DragEventHandler(this.MyScriptsListView_DragEnter);
            this.MyScriptsListView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.MyScriptsListView_MouseDoubleClick);
            // 
            // LargeImageList
            // 
            this.LargeImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("LargeImageList.ImageStream")));
            this.LargeImageList.TransparentColor = System.Drawing.Color.Transparent;
            this.LargeImageList.Images.SetKeyName(0, "document_plain_48.png");
            this.LargeImageList.Images.SetKeyName(1, "folder_48.png");
            // 
            // SmallImageList
            // 
            this.SmallImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("SmallImageList.ImageStream")));
            this.SmallImageList.TransparentColor = System.Drawing.Color.Transparent;
            this.SmallImageList.Images.SetKeyName(0, "document_plain_16.png");
            this.SmallImageList.Images.SetKeyName(1, "folder_16.png");
            // 
            // TargetsListView
            // 
            this.TargetsListView.AllowDrop = true;
            this.TargetsListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TargetsListView.HideSelection = false;
            this.TargetsListView.LabelEdit = true;
            this.TargetsListView.LargeImageList = this.LargeImageList;
            this.TargetsListView.Location = new System.Drawing.Point(0, 25);
            this.TargetsListView.Name = "TargetsListView";
            this.TargetsListView.Size = new System.Drawing.Size(652, 513);
            this.TargetsListView.SmallImageList = this.SmallImageList;
            this.TargetsListView.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.TargetsListView.TabIndex = 1;
            this.TargetsListView.UseCompatibleStateImageBehavior = false;
            this.TargetsListView.AfterLabelEdit += new System.Windows.Forms.LabelEditEventHandler(this.TargetsListView_AfterLabelEdit);
            this.TargetsListView.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.TargetsListView_ItemSelectionChanged);
            this.TargetsListView.DragDrop += new System.Windows.Forms.DragEventHandler(this.TargetsListView_DragDrop);
            this.TargetsListView.DragEnter += new System.Windows.Forms.DragEventHandler(this.TargetsListView_DragEnter);
            this.TargetsListView.DragOver += new System.Windows.Forms.DragEventHandler(this.TargetsListView_DragOver);
            // 
            // TargetsToolStrip
            // 
            this.TargetsToolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.TargetsToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TargetsToolStripComboBox,
            TargetAddToolStripButton,
            this.TargetDeleteToolStripButton,
            this.TargetPreferenceToolStripButton,
            toolStripSeparator4,
            this.TargetFolderAddToolStripButton,
            this.TargetFolderDeleteToolStripButton,
            TargetsViewToolStripSplitButton,
            this.TargetRefreshToolStripButton});
            this.TargetsToolStrip.Location = new System.Drawing.Point(0, 0);
            this.TargetsToolStrip.Name = "TargetsToolStrip";
            this.TargetsToolStrip.Size = new System.Drawing.Size(652, 25);
            this.TargetsToolStrip.TabIndex = 0;
            this.TargetsToolStrip.Text = "toolStrip1";
            // 
            // TargetsToolStripComboBox
            // 
            this.TargetsToolStripComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TargetsToolStripComboBox.Name = "TargetsToolStripComboBox";
            this.TargetsToolStripComboBox.Size = new System.Drawing.Size(250, 25);
            this.TargetsToolStripComboBox.SelectedIndexChanged += new System.EventHandler(this.TargetsToolStripComboBox_SelectedIndexChanged);
            // 
            // TargetDeleteToolStripButton
            // 
            this.TargetDeleteToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TargetDeleteToolStripButton.Enabled = false;
            this.TargetDeleteToolStripButton.Image = global::Annonceur.Explorer.Properties.Resources.environment_delete;
            this.TargetDeleteToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TargetDeleteToolStripButton.Name = "TargetDeleteToolStripButton";
            this.TargetDeleteToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.TargetDeleteToolStripButton.Text = "Supprimer";
            this.TargetDeleteToolStripButton.Click += new System.EventHandler(this.TargetDeleteToolStripButton_Click);
            // 
            // TargetPreferenceToolStripButton
            // 
            this.TargetPreferenceToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TargetPreferenceToolStripButton.Enabled = false;
            this.TargetPreferenceToolStripButton.Image = global::Annonceur.Explorer.Properties.Resources.environment_preferences;
            this.TargetPreferenceToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TargetPreferenceToolStripButton.Name = "TargetPreferenceToolStripButton";
            this.TargetPreferenceToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.TargetPreferenceToolStripButton.Text = "Préférences";
            this.TargetPreferenceToolStripButton.Click += new System.EventHandler(this.TargetPreferenceToolStripButton_Click);
            // 
            // TargetFolderAddToolStripButton
            // 
            this.TargetFolderAddToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TargetFolderAddToolStripButton.Enabled = false;
            this.TargetFolderAddToolStripButton.Image = global::Annonceur.Explorer.Properties.Resources.add;
            this.TargetFolderAddToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TargetFolderAddToolStripButton.Name = "TargetFolderAddToolStripButton";
            this.TargetFolderAddToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.TargetFolderAddToolStripButton.Text = "Nouveau dossier";
            this.TargetFolderAddToolStripButton.Click += new System.EventHandler(this.TargetFolderAddToolStripButton_Click);
            // 
            // TargetFolderDeleteToolStripButton
            // 
            this.TargetFolderDeleteToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TargetFolderDeleteToolStripButton.Enabled = false;
            this.TargetFolderDeleteToolStripButton.Image = global::Annonceur.Explorer.Properties.Resources.delete;
            this.TargetFolderDeleteToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TargetFolderDeleteToolStripButton.Name = "TargetFolderDeleteToolStripButton";
            this.TargetFolderDeleteToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.TargetFolderDeleteToolStripButton.Text = "Supprimer dossier(s)";
            this.TargetFolderDeleteToolStripButton.Click += new System.EventHandler(this.TargetFolderDeleteToolStripButton_Click);
            // 
            // TargetRefreshToolStripButton
            // 
            this.TargetRefreshToolStripButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.TargetRefreshToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TargetRefreshToolStripButton.Enabled = false;
            this.TargetRefreshToolStripButton.Image = global::Annonceur.Explorer.Properties.Resources.refresh;
            this.TargetRefreshToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TargetRefreshToolStripButton.Name = "TargetRefreshToolStripButton";
            this.TargetRefreshToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.TargetRefreshToolStripButton.Text = "Rafraichir";
            this.TargetRefreshToolStripButton.Click += new System.EventHandler(this.TargetRefreshToolStripButton_Click);
            // 
            // OpenFileDialogScript
            // 
            this.OpenFileDialogScript.FileName = "script.xml";
            this.OpenFileDialogScript.Filter = "Fichier script (script.xml)|script.xml";
            // 
            // MenuStrip
            // 
            MenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            PreferencesToolStripMenuItem,
            HelpsToolStripMenuItem});
            MenuStrip.Location = new System.Drawing.Point(0, 0);
            MenuStrip.Name = "MenuStrip";
            MenuStrip.Size = new System.Drawing.Size(984, 24);
            MenuStrip.TabIndex = 2;
            MenuStrip.Text = "menuStrip1";
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 562);
            this.Controls.Add(this.MainSplitContainer);
            this.Controls.Add(MenuStrip);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Explorateur de scripts annonceur";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormMain_FormClosed);
            this.Load += new System.EventHandler(this.FormMain_Load);
            MyScriptsToolStrip.ResumeLayout(false);
            MyScriptsToolStrip.PerformLayout();
            this.MainSplitContainer.Panel1.ResumeLayout(false);
            this.MainSplitContainer.Panel1.PerformLayout();
            this.MainSplitContainer.Panel2.ResumeLayout(false);
            this.MainSplitContainer.Panel2.PerformLayout();
            this.MainSplitContainer.ResumeLayout(false);
            this.TargetsToolStrip.ResumeLayout(false);
            this.TargetsToolStrip.PerformLayout();
            MenuStrip.ResumeLayout(false);
            MenuStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.ListView MyScriptsListView;
        private System.Windows.Forms.ToolStripButton MyScriptsDeleteToolStripButton;
        private System.Windows.Forms.ToolStripButton MyScriptsCopyToolStripButton;
        private System.Windows.Forms.ToolStripButton MyScriptsEditToolStripButton;
        private System.Windows.Forms.ToolStripButton MyScriptsPreviewToolStripButton;
        private System.Windows.Forms.ImageList LargeImageList;
        private System.Windows.Forms.ImageList SmallImageList;
        private System.Windows.Forms.ToolStripMenuItem MyScriptsViewListToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem MyScriptsViewIconsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem MyScriptsViewDetailsToolStripMenuItem;
        private System.Windows.Forms.OpenFileDialog OpenFileDialogScript;
        private System.Windows.Forms.ListView TargetsListView;
        private System.Windows.Forms.ToolStrip TargetsToolStrip;
        private System.Windows.Forms.ToolStripComboBox TargetsToolStripComboBox;
        private System.Windows.Forms.ToolStripMenuItem TargetViewListToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem TargetsViewIconsToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton TargetRefreshToolStripButton;
        private System.Windows.Forms.ToolStripButton TargetFolderDeleteToolStripButton;
        private System.Windows.Forms.ToolStripButton TargetDeleteToolStripButton;
        private System.Windows.Forms.ToolStripButton TargetPreferenceToolStripButton;
        private System.Windows.Forms.ToolStripButton TargetFolderAddToolStripButton;
        private System.Windows.Forms.SplitContainer MainSplitContainer;
    }
}
