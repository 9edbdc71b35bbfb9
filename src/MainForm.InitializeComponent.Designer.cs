namespace GarriNor {
  public partial class MainForm : System.Windows.Forms.Form {
    #region Windows Forms Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent() {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
      this.menuStrip = new System.Windows.Forms.MenuStrip();
      this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.newToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.saveAsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.fileToolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
      this.printBingoCardsGroupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.pageSetupBingoCardsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.previewBingoCardsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.printBingoCardsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.printCallListGroupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.pageSetupCallListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.previewCallListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.printCallListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.fileToolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
      this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.premadeBingoCardsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.listOfPremadeBingoCardsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.onlineHelpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.licenseKeyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.purchaseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.helpToolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
      this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStrip = new System.Windows.Forms.ToolStrip();
      this.newToolStripButton = new System.Windows.Forms.ToolStripButton();
      this.openToolStripButton = new System.Windows.Forms.ToolStripButton();
      this.saveToolStripButton = new System.Windows.Forms.ToolStripButton();
      this.saveAsToolStripButton = new System.Windows.Forms.ToolStripButton();
      this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
      this.printBingoCardsGroupToolStripDropDownButton = new System.Windows.Forms.ToolStripDropDownButton();
      this.pageSetupBingoCardsToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
      this.previewBingoCardsToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
      this.printBingoCardsToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
      this.printCallListGroupToolStripDropDownButton = new System.Windows.Forms.ToolStripDropDownButton();
      this.pageSetupCallListToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
      this.previewCallListToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
      this.printCallListToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
      this.listOfPremadeBingoCardsToolStripButton = new System.Windows.Forms.ToolStripButton();
      this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
      this.onlineHelpToolStripButton = new System.Windows.Forms.ToolStripButton();
      this.tabControl = new System.Windows.Forms.TabControl();
      this.callListTabPage = new System.Windows.Forms.TabPage();
      this.callListPanel = new System.Windows.Forms.Panel();
      this.callListListView = new System.Windows.Forms.ListView();
      this.callListItemLargeImageList = new System.Windows.Forms.ImageList(this.components);
      this.callListToolStrip = new System.Windows.Forms.ToolStrip();
      this.quickAddCallListToolStripButton = new System.Windows.Forms.ToolStripButton();
      this.callListToolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
      this.addCallListToolStripButton = new System.Windows.Forms.ToolStripButton();
      this.editCallListToolStripButton = new System.Windows.Forms.ToolStripButton();
      this.deleteCallListToolStripButton = new System.Windows.Forms.ToolStripButton();
      this.callListToolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
      this.callListToolStripComboBox = new System.Windows.Forms.ToolStripComboBox();
      this.optionsTabPage = new System.Windows.Forms.TabPage();
      this.fontGroupBox = new System.Windows.Forms.GroupBox();
      this.fontComboBox = new System.Windows.Forms.ComboBox();
      this.rowsColumnsGroupBox = new System.Windows.Forms.GroupBox();
      this.rowsColumnsComboBox = new System.Windows.Forms.ComboBox();
      this.freeSpaceGroupBox = new System.Windows.Forms.GroupBox();
      this.freeSpacePanel = new System.Windows.Forms.Panel();
      this.freeSpaceListView = new System.Windows.Forms.ListView();
      this.freeSpaceLargeImageList = new System.Windows.Forms.ImageList(this.components);
      this.freeSpaceToolStrip = new System.Windows.Forms.ToolStrip();
      this.editFreeSpaceToolStripButton = new System.Windows.Forms.ToolStripButton();
      this.freeSpaceToolStripSeparator = new System.Windows.Forms.ToolStripSeparator();
      this.freeSpaceToolStripComboBox = new System.Windows.Forms.ToolStripComboBox();
      this.printingGroupBox = new System.Windows.Forms.GroupBox();
      this.numberOfBingoCardsLabel = new System.Windows.Forms.Label();
      this.numberOfBingoCardsNumericUpDown = new System.Windows.Forms.NumericUpDown();
      this.bingoCardsPerPageComboBox = new System.Windows.Forms.ComboBox();
      this.bingoCardsPerPageLabel = new System.Windows.Forms.Label();
      this.headingGroupBox = new System.Windows.Forms.GroupBox();
      this.headingCheckBox = new System.Windows.Forms.CheckBox();
      this.headingTextBox = new System.Windows.Forms.TextBox();
      this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
      this.previewGroupBox = new System.Windows.Forms.GroupBox();
      this.automaticRefreshCheckBox = new System.Windows.Forms.CheckBox();
      this.previewPanel = new System.Windows.Forms.Panel();
      this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
      this.refreshPreviewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
      this.printBingoCardsPreviewDialog = new System.Windows.Forms.PrintPreviewDialog();
      this.printBingoCardsDocument = new System.Drawing.Printing.PrintDocument();
      this.printBingoCardsPageSetupDialog = new System.Windows.Forms.PageSetupDialog();
      this.printBingoCardsDialog = new System.Windows.Forms.PrintDialog();
      this.printCallListPreviewDialog = new System.Windows.Forms.PrintPreviewDialog();
      this.printCallListDocument = new System.Drawing.Printing.PrintDocument();
      this.printCallListPageSetupDialog = new System.Windows.Forms.PageSetupDialog();
      this.printCallListDialog = new System.Windows.Forms.PrintDialog();
      this.checkLicenseDriveAndActivationOnlineBackgroundWorker = new System.ComponentModel.BackgroundWorker();
      this.menuStrip.SuspendLayout();
      this.toolStrip.SuspendLayout();
      this.tabControl.SuspendLayout();
      this.callListTabPage.SuspendLayout();
      this.callListPanel.SuspendLayout();
      this.callListToolStrip.SuspendLayout();
      this.optionsTabPage.SuspendLayout();
      this.fontGroupBox.SuspendLayout();
      this.rowsColumnsGroupBox.SuspendLayout();
      this.freeSpaceGroupBox.SuspendLayout();
      this.freeSpacePanel.SuspendLayout();
      this.freeSpaceToolStrip.SuspendLayout();
      this.printingGroupBox.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.numberOfBingoCardsNumericUpDown)).BeginInit();
      this.headingGroupBox.SuspendLayout();
      this.previewGroupBox.SuspendLayout();
      this.contextMenuStrip.SuspendLayout();
      this.SuspendLayout();
      // 
      // menuStrip
      // 
      this.menuStrip.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.premadeBingoCardsToolStripMenuItem,
            this.helpToolStripMenuItem});
      this.menuStrip.Location = new System.Drawing.Point(0, 0);
      this.menuStrip.Name = "menuStrip";
      this.menuStrip.Size = new System.Drawing.Size(792, 24);
      this.menuStrip.TabIndex = 0;
      this.menuStrip.Text = "menuStrip1";
      // 
      // fileToolStripMenuItem
      // 
      this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newToolStripMenuItem,
            this.openToolStripMenuItem,
            this.saveToolStripMenuItem,
            this.saveAsToolStripMenuItem,
            this.fileToolStripSeparator1,
            this.printBingoCardsGroupToolStripMenuItem,
            this.printCallListGroupToolStripMenuItem,
            this.fileToolStripSeparator2,
            this.exitToolStripMenuItem});
      this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
      this.fileToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F | System.Windows.Forms.Keys.Alt)));
      this.fileToolStripMenuItem.Size = new System.Drawing.Size(35, 20);
      this.fileToolStripMenuItem.Text = "&File";
      // 
      // newToolStripMenuItem
      // 
      this.newToolStripMenuItem.Image = global::GarriNor.Properties.Resources.New;
      this.newToolStripMenuItem.Name = "newToolStripMenuItem";
      this.newToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.N | System.Windows.Forms.Keys.Control)));
      this.newToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
      this.newToolStripMenuItem.Text = "&New";
      this.newToolStripMenuItem.Click += new System.EventHandler(this.newToolStripButton_Click);
      // 
      // openToolStripMenuItem
      // 
      this.openToolStripMenuItem.Image = global::GarriNor.Properties.Resources.Open;
      this.openToolStripMenuItem.Name = "openToolStripMenuItem";
      this.openToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.O | System.Windows.Forms.Keys.Control)));
      this.openToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
      this.openToolStripMenuItem.Text = "&Open";
      this.openToolStripMenuItem.Click += new System.EventHandler(this.openToolStripButton_Click);
      // 
      // saveToolStripMenuItem
      // 
      this.saveToolStripMenuItem.Image = global::GarriNor.Properties.Resources.Save;
      this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
      this.saveToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.S | System.Windows.Forms.Keys.Control)));
      this.saveToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
      this.saveToolStripMenuItem.Text = "&Save";
      this.saveToolStripMenuItem.Click += new System.EventHandler(this.saveToolStripButton_Click);
      // 
      // saveAsToolStripMenuItem
      // 
      this.saveAsToolStripMenuItem.Image = global::GarriNor.Properties.Resources.SaveAs;
      this.saveAsToolStripMenuItem.Name = "saveAsToolStripMenuItem";
      this.saveAsToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.S | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.Control)));
      this.saveAsToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
      this.saveAsToolStripMenuItem.Text = "&Save as";
      this.saveAsToolStripMenuItem.Click += new System.EventHandler(this.saveAsToolStripButton_Click);
      // 
      // fileToolStripSeparator1
      // 
      this.fileToolStripSeparator1.Name = "fileToolStripSeparator1";
      this.fileToolStripSeparator1.Size = new System.Drawing.Size(183, 6);
      // 
      // printBingoCardsGroupToolStripMenuItem
      // 
      this.printBingoCardsGroupToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.pageSetupBingoCardsToolStripMenuItem,
            this.previewBingoCardsToolStripMenuItem,
            this.printBingoCardsToolStripMenuItem});
      this.printBingoCardsGroupToolStripMenuItem.Image = global::GarriNor.Properties.Resources.Print;
      this.printBingoCardsGroupToolStripMenuItem.Name = "printBingoCardsGroupToolStripMenuItem";
      this.printBingoCardsGroupToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
      this.printBingoCardsGroupToolStripMenuItem.Text = "&Print bingo cards";
      // 
      // pageSetupBingoCardsToolStripMenuItem
      // 
      this.pageSetupBingoCardsToolStripMenuItem.Image = global::GarriNor.Properties.Resources.Page_Setup;
      this.pageSetupBingoCardsToolStripMenuItem.Name = "pageSetupBingoCardsToolStripMenuItem";
      this.pageSetupBingoCardsToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.T | System.Windows.Forms.Keys.Control)));
      this.pageSetupBingoCardsToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
      this.pageSetupBingoCardsToolStripMenuItem.Text = "Page setup";
      this.pageSetupBingoCardsToolStripMenuItem.Click += new System.EventHandler(this.pageSetupBingoCardsToolStripMenuItem_Click);
      // 
      // previewBingoCardsToolStripMenuItem
      // 
      this.previewBingoCardsToolStripMenuItem.Image = global::GarriNor.Properties.Resources.Print_Preview;
      this.previewBingoCardsToolStripMenuItem.Name = "previewBingoCardsToolStripMenuItem";
      this.previewBingoCardsToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.R | System.Windows.Forms.Keys.Control)));
      this.previewBingoCardsToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
      this.previewBingoCardsToolStripMenuItem.Text = "Preview ";
      this.previewBingoCardsToolStripMenuItem.Click += new System.EventHandler(this.previewBingoCardsToolStripMenuItem_Click);
      // 
      // printBingoCardsToolStripMenuItem
      // 
      this.printBingoCardsToolStripMenuItem.Image = global::GarriNor.Properties.Resources.Print;
      this.printBingoCardsToolStripMenuItem.Name = "printBingoCardsToolStripMenuItem";
      this.printBingoCardsToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.P | System.Windows.Forms.Keys.Control)));
      this.printBingoCardsToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
      this.printBingoCardsToolStripMenuItem.Text = "Print";
      this.printBingoCardsToolStripMenuItem.Click += new System.EventHandler(this.printBingoCardsToolStripMenuItem_Click);
      // 
      // printCallListGroupToolStripMenuItem
      // 
      this.printCallListGroupToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.pageSetupCallListToolStripMenuItem,
            this.previewCallListToolStripMenuItem,
            this.printCallListToolStripMenuItem});
      this.printCallListGroupToolStripMenuItem.Image = global::GarriNor.Properties.Resources.Print;
      this.printCallListGroupToolStripMenuItem.Name = "printCallListGroupToolStripMenuItem";
      this.printCallListGroupToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
      this.printCallListGroupToolStripMenuItem.Text = "&Print call list";
      // 
      // pageSetupCallListToolStripMenuItem
      // 
      this.pageSetupCallListToolStripMenuItem.Image = global::GarriNor.Properties.Resources.Page_Setup;
      this.pageSetupCallListToolStripMenuItem.Name = "pageSetupCallListToolStripMenuItem";
      this.pageSetupCallListToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.T | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.Control)));
      this.pageSetupCallListToolStripMenuItem.Size = new System.Drawing.Size(199, 22);
      this.pageSetupCallListToolStripMenuItem.Text = "Page setup";
      this.pageSetupCallListToolStripMenuItem.Click += new System.EventHandler(this.pageSetupCallListToolStripMenuItem_Click);
      // 
      // previewCallListToolStripMenuItem
      // 
      this.previewCallListToolStripMenuItem.Image = global::GarriNor.Properties.Resources.Print_Preview;
      this.previewCallListToolStripMenuItem.Name = "previewCallListToolStripMenuItem";
      this.previewCallListToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.R | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.Control)));
      this.previewCallListToolStripMenuItem.Size = new System.Drawing.Size(199, 22);
      this.previewCallListToolStripMenuItem.Text = "Preview";
      this.previewCallListToolStripMenuItem.Click += new System.EventHandler(this.previewCallListToolStripMenuItem_Click);
      // 
      // printCallListToolStripMenuItem
      // 
      this.printCallListToolStripMenuItem.Image = global::GarriNor.Properties.Resources.Print;
      this.printCallListToolStripMenuItem.Name = "printCallListToolStripMenuItem";
      this.printCallListToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.P | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.Control)));
      this.printCallListToolStripMenuItem.Size = new System.Drawing.Size(199, 22);
      this.printCallListToolStripMenuItem.Text = "Print";
      this.printCallListToolStripMenuItem.Click += new System.EventHandler(this.printCallListToolStripMenuItem_Click);
      // 
      // fileToolStripSeparator2
      // 
      this.fileToolStripSeparator2.Name = "fileToolStripSeparator2";
      this.fileToolStripSeparator2.Size = new System.Drawing.Size(183, 6);
      // 
      // exitToolStripMenuItem
      // 
      this.exitToolStripMenuItem.Image = global::GarriNor.Properties.Resources.Exit;
      this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
      this.exitToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F4 | System.Windows.Forms.Keys.Alt)));
      this.exitToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
      this.exitToolStripMenuItem.Text = "&Exit";
      this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
      // 
      // premadeBingoCardsToolStripMenuItem
      // 
      this.premadeBingoCardsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.listOfPremadeBingoCardsToolStripMenuItem});
      this.premadeBingoCardsToolStripMenuItem.Name = "premadeBingoCardsToolStripMenuItem";
      this.premadeBingoCardsToolStripMenuItem.Size = new System.Drawing.Size(121, 20);
      this.premadeBingoCardsToolStripMenuItem.Text = "Premade bingo cards";
      // 
      // listOfPremadeBingoCardsToolStripMenuItem
      // 
      this.listOfPremadeBingoCardsToolStripMenuItem.Image = global::GarriNor.Properties.Resources.List;
      this.listOfPremadeBingoCardsToolStripMenuItem.Name = "listOfPremadeBingoCardsToolStripMenuItem";
      this.listOfPremadeBingoCardsToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.L | System.Windows.Forms.Keys.Control)));
      this.listOfPremadeBingoCardsToolStripMenuItem.Size = new System.Drawing.Size(252, 22);
      this.listOfPremadeBingoCardsToolStripMenuItem.Text = "List of premade bingo cards";
      this.listOfPremadeBingoCardsToolStripMenuItem.Click += new System.EventHandler(this.listOfPremadeBingoCardsToolStripButton_Click);
      // 
      // helpToolStripMenuItem
      // 
      this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.onlineHelpToolStripMenuItem,
            this.licenseKeyToolStripMenuItem,
            this.purchaseToolStripMenuItem,
            this.helpToolStripSeparator1,
            this.aboutToolStripMenuItem});
      this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
      this.helpToolStripMenuItem.Size = new System.Drawing.Size(40, 20);
      this.helpToolStripMenuItem.Text = "Help";
      // 
      // onlineHelpToolStripMenuItem
      // 
      this.onlineHelpToolStripMenuItem.Image = global::GarriNor.Properties.Resources.Help;
      this.onlineHelpToolStripMenuItem.Name = "onlineHelpToolStripMenuItem";
      this.onlineHelpToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F1)));
      this.onlineHelpToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
      this.onlineHelpToolStripMenuItem.Text = "Online help";
      this.onlineHelpToolStripMenuItem.Click += new System.EventHandler(this.onlineHelpToolStripMenuItem_Click);
      // 
      // licenseKeyToolStripMenuItem
      // 
      this.licenseKeyToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("licenseKeyToolStripMenuItem.Image")));
      this.licenseKeyToolStripMenuItem.Name = "licenseKeyToolStripMenuItem";
      this.licenseKeyToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F2)));
      this.licenseKeyToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
      this.licenseKeyToolStripMenuItem.Text = "License key";
      this.licenseKeyToolStripMenuItem.Click += new System.EventHandler(this.licenseToolStripMenuItem_Click);
      // 
      // purchaseToolStripMenuItem
      // 
      this.purchaseToolStripMenuItem.Image = global::GarriNor.Properties.Resources.Purchase;
      this.purchaseToolStripMenuItem.Name = "purchaseToolStripMenuItem";
      this.purchaseToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F3)));
      this.purchaseToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
      this.purchaseToolStripMenuItem.Text = "Purchase";
      this.purchaseToolStripMenuItem.Click += new System.EventHandler(this.purchaseToolStripMenuItem_Click);
      // 
      // helpToolStripSeparator1
      // 
      this.helpToolStripSeparator1.Name = "helpToolStripSeparator1";
      this.helpToolStripSeparator1.Size = new System.Drawing.Size(218, 6);
      // 
      // aboutToolStripMenuItem
      // 
      this.aboutToolStripMenuItem.Image = global::GarriNor.Properties.Resources.About;
      this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
      this.aboutToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F12)));
      this.aboutToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
      this.aboutToolStripMenuItem.Text = "About GarriNor";
      this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
      // 
      // toolStrip
      // 
      this.toolStrip.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.toolStrip.ImageScalingSize = new System.Drawing.Size(48, 48);
      this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newToolStripButton,
            this.openToolStripButton,
            this.saveToolStripButton,
            this.saveAsToolStripButton,
            this.toolStripSeparator1,
            this.printBingoCardsGroupToolStripDropDownButton,
            this.printCallListGroupToolStripDropDownButton,
            this.toolStripSeparator2,
            this.listOfPremadeBingoCardsToolStripButton,
            this.toolStripSeparator3,
            this.onlineHelpToolStripButton});
      this.toolStrip.Location = new System.Drawing.Point(0, 24);
      this.toolStrip.Name = "toolStrip";
      this.toolStrip.Padding = new System.Windows.Forms.Padding(0);
      this.toolStrip.Size = new System.Drawing.Size(792, 69);
      this.toolStrip.TabIndex = 1;
      // 
      // newToolStripButton
      // 
      this.newToolStripButton.Image = global::GarriNor.Properties.Resources.New;
      this.newToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.newToolStripButton.Name = "newToolStripButton";
      this.newToolStripButton.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
      this.newToolStripButton.Size = new System.Drawing.Size(72, 66);
      this.newToolStripButton.Text = "&New";
      this.newToolStripButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
      this.newToolStripButton.Click += new System.EventHandler(this.newToolStripButton_Click);
      // 
      // openToolStripButton
      // 
      this.openToolStripButton.Image = global::GarriNor.Properties.Resources.Open;
      this.openToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.openToolStripButton.Name = "openToolStripButton";
      this.openToolStripButton.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
      this.openToolStripButton.Size = new System.Drawing.Size(72, 66);
      this.openToolStripButton.Text = "&Open";
      this.openToolStripButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
      this.openToolStripButton.Click += new System.EventHandler(this.openToolStripButton_Click);
      // 
      // saveToolStripButton
      // 
      this.saveToolStripButton.Image = global::GarriNor.Properties.Resources.Save;
      this.saveToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.saveToolStripButton.Name = "saveToolStripButton";
      this.saveToolStripButton.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
      this.saveToolStripButton.Size = new System.Drawing.Size(72, 66);
      this.saveToolStripButton.Text = "&Save";
      this.saveToolStripButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
      this.saveToolStripButton.Click += new System.EventHandler(this.saveToolStripButton_Click);
      // 
      // saveAsToolStripButton
      // 
      this.saveAsToolStripButton.Image = global::GarriNor.Properties.Resources.SaveAs;
      this.saveAsToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.saveAsToolStripButton.Name = "saveAsToolStripButton";
      this.saveAsToolStripButton.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
      this.saveAsToolStripButton.Size = new System.Drawing.Size(72, 66);
      this.saveAsToolStripButton.Text = "&Save as";
      this.saveAsToolStripButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
      this.saveAsToolStripButton.Click += new System.EventHandler(this.saveAsToolStripButton_Click);
      // 
      // toolStripSeparator1
      // 
      this.toolStripSeparator1.Name = "toolStripSeparator1";
      this.toolStripSeparator1.Size = new System.Drawing.Size(6, 69);
      // 
      // printBingoCardsGroupToolStripDropDownButton
      // 
      this.printBingoCardsGroupToolStripDropDownButton.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.pageSetupBingoCardsToolStripMenuItem1,
            this.previewBingoCardsToolStripMenuItem1,
            this.printBingoCardsToolStripMenuItem1});
      this.printBingoCardsGroupToolStripDropDownButton.Image = global::GarriNor.Properties.Resources.Print;
      this.printBingoCardsGroupToolStripDropDownButton.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.printBingoCardsGroupToolStripDropDownButton.Name = "printBingoCardsGroupToolStripDropDownButton";
      this.printBingoCardsGroupToolStripDropDownButton.Size = new System.Drawing.Size(101, 66);
      this.printBingoCardsGroupToolStripDropDownButton.Text = "&Print bingo cards";
      this.printBingoCardsGroupToolStripDropDownButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
      // 
      // pageSetupBingoCardsToolStripMenuItem1
      // 
      this.pageSetupBingoCardsToolStripMenuItem1.Image = global::GarriNor.Properties.Resources.Page_Setup;
      this.pageSetupBingoCardsToolStripMenuItem1.Name = "pageSetupBingoCardsToolStripMenuItem1";
      this.pageSetupBingoCardsToolStripMenuItem1.Size = new System.Drawing.Size(168, 54);
      this.pageSetupBingoCardsToolStripMenuItem1.Text = "Page setup";
      this.pageSetupBingoCardsToolStripMenuItem1.Click += new System.EventHandler(this.pageSetupBingoCardsToolStripMenuItem_Click);
      // 
      // previewBingoCardsToolStripMenuItem1
      // 
      this.previewBingoCardsToolStripMenuItem1.Image = global::GarriNor.Properties.Resources.Print_Preview;
      this.previewBingoCardsToolStripMenuItem1.Name = "previewBingoCardsToolStripMenuItem1";
      this.previewBingoCardsToolStripMenuItem1.Size = new System.Drawing.Size(168, 54);
      this.previewBingoCardsToolStripMenuItem1.Text = "Preview";
      this.previewBingoCardsToolStripMenuItem1.Click += new System.EventHandler(this.previewBingoCardsToolStripMenuItem_Click);
      // 
      // printBingoCardsToolStripMenuItem1
      // 
      this.printBingoCardsToolStripMenuItem1.Image = global::GarriNor.Properties.Resources.Print;
      this.printBingoCardsToolStripMenuItem1.Name = "printBingoCardsToolStripMenuItem1";
      this.printBingoCardsToolStripMenuItem1.Size = new System.Drawing.Size(168, 54);
      this.printBingoCardsToolStripMenuItem1.Text = "Print";
      this.printBingoCardsToolStripMenuItem1.Click += new System.EventHandler(this.printBingoCardsToolStripMenuItem_Click);
      // 
      // printCallListGroupToolStripDropDownButton
      // 
      this.printCallListGroupToolStripDropDownButton.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.pageSetupCallListToolStripMenuItem1,
            this.previewCallListToolStripMenuItem1,
            this.printCallListToolStripMenuItem1});
      this.printCallListGroupToolStripDropDownButton.Image = global::GarriNor.Properties.Resources.Print;
      this.printCallListGroupToolStripDropDownButton.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.printCallListGroupToolStripDropDownButton.Name = "printCallListGroupToolStripDropDownButton";
      this.printCallListGroupToolStripDropDownButton.Size = new System.Drawing.Size(76, 66);
      this.printCallListGroupToolStripDropDownButton.Text = "&Print call list";
      this.printCallListGroupToolStripDropDownButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
      // 
      // pageSetupCallListToolStripMenuItem1
      // 
      this.pageSetupCallListToolStripMenuItem1.Image = global::GarriNor.Properties.Resources.Page_Setup;
      this.pageSetupCallListToolStripMenuItem1.Name = "pageSetupCallListToolStripMenuItem1";
      this.pageSetupCallListToolStripMenuItem1.Size = new System.Drawing.Size(168, 54);
      this.pageSetupCallListToolStripMenuItem1.Text = "Page setup";
      this.pageSetupCallListToolStripMenuItem1.Click += new System.EventHandler(this.pageSetupCallListToolStripMenuItem_Click);
      // 
      // previewCallListToolStripMenuItem1
      // 
      this.previewCallListToolStripMenuItem1.Image = global::GarriNor.Properties.Resources.Print_Preview;
      this.previewCallListToolStripMenuItem1.Name = "previewCallListToolStripMenuItem1";
      this.previewCallListToolStripMenuItem1.Size = new System.Drawing.Size(168, 54);
      this.previewCallListToolStripMenuItem1.Text = "Preview";
      this.previewCallListToolStripMenuItem1.Click += new System.EventHandler(this.previewCallListToolStripMenuItem_Click);
      // 
      // printCallListToolStripMenuItem1
      // 
      this.printCallListToolStripMenuItem1.Image = global::GarriNor.Properties.Resources.Print;
      this.printCallListToolStripMenuItem1.Name = "printCallListToolStripMenuItem1";
      this.printCallListToolStripMenuItem1.Size = new System.Drawing.Size(168, 54);
      this.printCallListToolStripMenuItem1.Text = "Print";
      this.printCallListToolStripMenuItem1.Click += new System.EventHandler(this.printCallListToolStripMenuItem_Click);
      // 
      // toolStripSeparator2
      // 
      this.toolStripSeparator2.Name = "toolStripSeparator2";
      this.toolStripSeparator2.Size = new System.Drawing.Size(6, 69);
      // 
      // listOfPremadeBingoCardsToolStripButton
      // 
      this.listOfPremadeBingoCardsToolStripButton.Image = global::GarriNor.Properties.Resources.List;
      this.listOfPremadeBingoCardsToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.listOfPremadeBingoCardsToolStripButton.Name = "listOfPremadeBingoCardsToolStripButton";
      this.listOfPremadeBingoCardsToolStripButton.Size = new System.Drawing.Size(146, 66);
      this.listOfPremadeBingoCardsToolStripButton.Text = "List of premade bingo cards";
      this.listOfPremadeBingoCardsToolStripButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
      this.listOfPremadeBingoCardsToolStripButton.Click += new System.EventHandler(this.listOfPremadeBingoCardsToolStripButton_Click);
      // 
      // toolStripSeparator3
      // 
      this.toolStripSeparator3.Name = "toolStripSeparator3";
      this.toolStripSeparator3.Size = new System.Drawing.Size(6, 69);
      // 
      // onlineHelpToolStripButton
      // 
      this.onlineHelpToolStripButton.Image = global::GarriNor.Properties.Resources.Help;
      this.onlineHelpToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.onlineHelpToolStripButton.Name = "onlineHelpToolStripButton";
      this.onlineHelpToolStripButton.Size = new System.Drawing.Size(64, 66);
      this.onlineHelpToolStripButton.Text = "Online help";
      this.onlineHelpToolStripButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
      this.onlineHelpToolStripButton.Click += new System.EventHandler(this.onlineHelpToolStripMenuItem_Click);
      // 
      // tabControl
      // 
      this.tabControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
      this.tabControl.Controls.Add(this.callListTabPage);
      this.tabControl.Controls.Add(this.optionsTabPage);
      this.tabControl.Location = new System.Drawing.Point(12, 96);
      this.tabControl.Name = "tabControl";
      this.tabControl.SelectedIndex = 0;
      this.tabControl.Size = new System.Drawing.Size(300, 458);
      this.tabControl.TabIndex = 3;
      // 
      // callListTabPage
      // 
      this.callListTabPage.Controls.Add(this.callListPanel);
      this.callListTabPage.Location = new System.Drawing.Point(4, 23);
      this.callListTabPage.Name = "callListTabPage";
      this.callListTabPage.Size = new System.Drawing.Size(292, 431);
      this.callListTabPage.TabIndex = 2;
      this.callListTabPage.Text = "Call list";
      this.callListTabPage.UseVisualStyleBackColor = true;
      // 
      // callListPanel
      // 
      this.callListPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.callListPanel.Controls.Add(this.callListListView);
      this.callListPanel.Controls.Add(this.callListToolStrip);
      this.callListPanel.Location = new System.Drawing.Point(3, 3);
      this.callListPanel.Name = "callListPanel";
      this.callListPanel.Size = new System.Drawing.Size(286, 413);
      this.callListPanel.TabIndex = 2;
      // 
      // callListListView
      // 
      this.callListListView.Dock = System.Windows.Forms.DockStyle.Fill;
      this.callListListView.LargeImageList = this.callListItemLargeImageList;
      this.callListListView.Location = new System.Drawing.Point(0, 31);
      this.callListListView.MultiSelect = false;
      this.callListListView.Name = "callListListView";
      this.callListListView.Size = new System.Drawing.Size(286, 382);
      this.callListListView.TabIndex = 1;
      this.callListListView.UseCompatibleStateImageBehavior = false;
      this.callListListView.DoubleClick += new System.EventHandler(this.callListListView_DoubleClick);
      this.callListListView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.callListListView_KeyDown);
      // 
      // callListItemLargeImageList
      // 
      this.callListItemLargeImageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth16Bit;
      this.callListItemLargeImageList.ImageSize = new System.Drawing.Size(32, 32);
      this.callListItemLargeImageList.TransparentColor = System.Drawing.Color.Transparent;
      // 
      // callListToolStrip
      // 
      this.callListToolStrip.ImageScalingSize = new System.Drawing.Size(24, 24);
      this.callListToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.quickAddCallListToolStripButton,
            this.callListToolStripSeparator1,
            this.addCallListToolStripButton,
            this.editCallListToolStripButton,
            this.deleteCallListToolStripButton,
            this.callListToolStripSeparator2,
            this.callListToolStripComboBox});
      this.callListToolStrip.Location = new System.Drawing.Point(0, 0);
      this.callListToolStrip.Name = "callListToolStrip";
      this.callListToolStrip.Size = new System.Drawing.Size(286, 31);
      this.callListToolStrip.TabIndex = 0;
      this.callListToolStrip.Text = "toolStrip1";
      // 
      // quickAddCallListToolStripButton
      // 
      this.quickAddCallListToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.quickAddCallListToolStripButton.Image = global::GarriNor.Properties.Resources.QuickAdd;
      this.quickAddCallListToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.quickAddCallListToolStripButton.Name = "quickAddCallListToolStripButton";
      this.quickAddCallListToolStripButton.Size = new System.Drawing.Size(28, 28);
      this.quickAddCallListToolStripButton.Text = "Add items [quick add]";
      this.quickAddCallListToolStripButton.Click += new System.EventHandler(this.quickAddCallListToolStripButton_Click);
      // 
      // callListToolStripSeparator1
      // 
      this.callListToolStripSeparator1.Name = "callListToolStripSeparator1";
      this.callListToolStripSeparator1.Size = new System.Drawing.Size(6, 31);
      // 
      // addCallListToolStripButton
      // 
      this.addCallListToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.addCallListToolStripButton.Image = global::GarriNor.Properties.Resources.Add;
      this.addCallListToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.addCallListToolStripButton.Name = "addCallListToolStripButton";
      this.addCallListToolStripButton.Size = new System.Drawing.Size(28, 28);
      this.addCallListToolStripButton.Text = "Add an item";
      this.addCallListToolStripButton.Click += new System.EventHandler(this.addCallListToolStripButton_Click);
      // 
      // editCallListToolStripButton
      // 
      this.editCallListToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.editCallListToolStripButton.Image = global::GarriNor.Properties.Resources.Edit;
      this.editCallListToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.editCallListToolStripButton.Name = "editCallListToolStripButton";
      this.editCallListToolStripButton.Size = new System.Drawing.Size(28, 28);
      this.editCallListToolStripButton.Text = "Edit item";
      this.editCallListToolStripButton.Click += new System.EventHandler(this.editCallListToolStripButton_Click);
      // 
      // deleteCallListToolStripButton
      // 
      this.deleteCallListToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.deleteCallListToolStripButton.Image = global::GarriNor.Properties.Resources.Delete;
      this.deleteCallListToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.deleteCallListToolStripButton.Name = "deleteCallListToolStripButton";
      this.deleteCallListToolStripButton.Size = new System.Drawing.Size(28, 28);
      this.deleteCallListToolStripButton.Text = "Delete item";
      this.deleteCallListToolStripButton.Click += new System.EventHandler(this.deleteCallListToolStripButton_Click);
      // 
      // callListToolStripSeparator2
      // 
      this.callListToolStripSeparator2.Name = "callListToolStripSeparator2";
      this.callListToolStripSeparator2.Size = new System.Drawing.Size(6, 31);
      // 
      // callListToolStripComboBox
      // 
      this.callListToolStripComboBox.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.callListToolStripComboBox.Items.AddRange(new object[] {
            "Words and pictures",
            "Words only",
            "Pictures only"});
      this.callListToolStripComboBox.Name = "callListToolStripComboBox";
      this.callListToolStripComboBox.Size = new System.Drawing.Size(121, 31);
      this.callListToolStripComboBox.Text = "Words and pictures";
      this.callListToolStripComboBox.SelectedIndexChanged += new System.EventHandler(this.callListToolStripComboBox_SelectedIndexChanged);
      // 
      // optionsTabPage
      // 
      this.optionsTabPage.Controls.Add(this.fontGroupBox);
      this.optionsTabPage.Controls.Add(this.rowsColumnsGroupBox);
      this.optionsTabPage.Controls.Add(this.freeSpaceGroupBox);
      this.optionsTabPage.Controls.Add(this.printingGroupBox);
      this.optionsTabPage.Controls.Add(this.headingGroupBox);
      this.optionsTabPage.Location = new System.Drawing.Point(4, 23);
      this.optionsTabPage.Name = "optionsTabPage";
      this.optionsTabPage.Padding = new System.Windows.Forms.Padding(3);
      this.optionsTabPage.Size = new System.Drawing.Size(292, 431);
      this.optionsTabPage.TabIndex = 1;
      this.optionsTabPage.Text = "Options";
      this.optionsTabPage.UseVisualStyleBackColor = true;
      // 
      // fontGroupBox
      // 
      this.fontGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.fontGroupBox.Controls.Add(this.fontComboBox);
      this.fontGroupBox.Location = new System.Drawing.Point(6, 344);
      this.fontGroupBox.Name = "fontGroupBox";
      this.fontGroupBox.Size = new System.Drawing.Size(280, 57);
      this.fontGroupBox.TabIndex = 5;
      this.fontGroupBox.TabStop = false;
      this.fontGroupBox.Text = "Font";
      // 
      // fontComboBox
      // 
      this.fontComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.fontComboBox.FormattingEnabled = true;
      this.fontComboBox.Location = new System.Drawing.Point(7, 19);
      this.fontComboBox.Name = "fontComboBox";
      this.fontComboBox.Size = new System.Drawing.Size(267, 22);
      this.fontComboBox.TabIndex = 0;
      this.fontComboBox.SelectedIndexChanged += new System.EventHandler(this.fontComboBox_SelectedIndexChanged);
      // 
      // rowsColumnsGroupBox
      // 
      this.rowsColumnsGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.rowsColumnsGroupBox.Controls.Add(this.rowsColumnsComboBox);
      this.rowsColumnsGroupBox.Location = new System.Drawing.Point(6, 189);
      this.rowsColumnsGroupBox.Name = "rowsColumnsGroupBox";
      this.rowsColumnsGroupBox.Size = new System.Drawing.Size(280, 57);
      this.rowsColumnsGroupBox.TabIndex = 0;
      this.rowsColumnsGroupBox.TabStop = false;
      this.rowsColumnsGroupBox.Text = "Rows x Columns";
      // 
      // rowsColumnsComboBox
      // 
      this.rowsColumnsComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.rowsColumnsComboBox.FormattingEnabled = true;
      this.rowsColumnsComboBox.Items.AddRange(new object[] {
            "3 x 3",
            "5 x 5",
            "7 x 7"});
      this.rowsColumnsComboBox.Location = new System.Drawing.Point(7, 20);
      this.rowsColumnsComboBox.Name = "rowsColumnsComboBox";
      this.rowsColumnsComboBox.Size = new System.Drawing.Size(267, 22);
      this.rowsColumnsComboBox.TabIndex = 0;
      this.rowsColumnsComboBox.SelectedIndexChanged += new System.EventHandler(this.rowsColumnsComboBox_SelectedIndexChanged);
      // 
      // freeSpaceGroupBox
      // 
      this.freeSpaceGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.freeSpaceGroupBox.Controls.Add(this.freeSpacePanel);
      this.freeSpaceGroupBox.Location = new System.Drawing.Point(6, 66);
      this.freeSpaceGroupBox.Name = "freeSpaceGroupBox";
      this.freeSpaceGroupBox.Size = new System.Drawing.Size(280, 117);
      this.freeSpaceGroupBox.TabIndex = 4;
      this.freeSpaceGroupBox.TabStop = false;
      this.freeSpaceGroupBox.Text = "Free space";
      // 
      // freeSpacePanel
      // 
      this.freeSpacePanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.freeSpacePanel.Controls.Add(this.freeSpaceListView);
      this.freeSpacePanel.Controls.Add(this.freeSpaceToolStrip);
      this.freeSpacePanel.Location = new System.Drawing.Point(6, 20);
      this.freeSpacePanel.Name = "freeSpacePanel";
      this.freeSpacePanel.Size = new System.Drawing.Size(268, 91);
      this.freeSpacePanel.TabIndex = 1;
      // 
      // freeSpaceListView
      // 
      this.freeSpaceListView.Dock = System.Windows.Forms.DockStyle.Fill;
      this.freeSpaceListView.LargeImageList = this.freeSpaceLargeImageList;
      this.freeSpaceListView.Location = new System.Drawing.Point(0, 31);
      this.freeSpaceListView.Name = "freeSpaceListView";
      this.freeSpaceListView.Size = new System.Drawing.Size(268, 60);
      this.freeSpaceListView.TabIndex = 1;
      this.freeSpaceListView.UseCompatibleStateImageBehavior = false;
      this.freeSpaceListView.DoubleClick += new System.EventHandler(this.freeSpaceListView_DoubleClick);
      this.freeSpaceListView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.freeSpaceListView_KeyDown);
      // 
      // freeSpaceLargeImageList
      // 
      this.freeSpaceLargeImageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth16Bit;
      this.freeSpaceLargeImageList.ImageSize = new System.Drawing.Size(32, 32);
      this.freeSpaceLargeImageList.TransparentColor = System.Drawing.Color.Transparent;
      // 
      // freeSpaceToolStrip
      // 
      this.freeSpaceToolStrip.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.freeSpaceToolStrip.ImageScalingSize = new System.Drawing.Size(24, 24);
      this.freeSpaceToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.editFreeSpaceToolStripButton,
            this.freeSpaceToolStripSeparator,
            this.freeSpaceToolStripComboBox});
      this.freeSpaceToolStrip.Location = new System.Drawing.Point(0, 0);
      this.freeSpaceToolStrip.Name = "freeSpaceToolStrip";
      this.freeSpaceToolStrip.Size = new System.Drawing.Size(268, 31);
      this.freeSpaceToolStrip.TabIndex = 0;
      this.freeSpaceToolStrip.Text = "toolStrip1";
      // 
      // editFreeSpaceToolStripButton
      // 
      this.editFreeSpaceToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.editFreeSpaceToolStripButton.Image = global::GarriNor.Properties.Resources.Edit;
      this.editFreeSpaceToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.editFreeSpaceToolStripButton.Name = "editFreeSpaceToolStripButton";
      this.editFreeSpaceToolStripButton.Size = new System.Drawing.Size(28, 28);
      this.editFreeSpaceToolStripButton.Text = "Edit free space";
      this.editFreeSpaceToolStripButton.Click += new System.EventHandler(this.editFreeSpaceToolStripButton_Click);
      // 
      // freeSpaceToolStripSeparator
      // 
      this.freeSpaceToolStripSeparator.Name = "freeSpaceToolStripSeparator";
      this.freeSpaceToolStripSeparator.Size = new System.Drawing.Size(6, 31);
      // 
      // freeSpaceToolStripComboBox
      // 
      this.freeSpaceToolStripComboBox.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.freeSpaceToolStripComboBox.Items.AddRange(new object[] {
            "Words and pictures",
            "Words only",
            "Pictures only"});
      this.freeSpaceToolStripComboBox.Name = "freeSpaceToolStripComboBox";
      this.freeSpaceToolStripComboBox.Size = new System.Drawing.Size(121, 31);
      this.freeSpaceToolStripComboBox.Text = "Words and pictures";
      this.freeSpaceToolStripComboBox.SelectedIndexChanged += new System.EventHandler(this.freeSpaceToolStripComboBox_SelectedIndexChanged);
      // 
      // printingGroupBox
      // 
      this.printingGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.printingGroupBox.Controls.Add(this.numberOfBingoCardsLabel);
      this.printingGroupBox.Controls.Add(this.numberOfBingoCardsNumericUpDown);
      this.printingGroupBox.Controls.Add(this.bingoCardsPerPageComboBox);
      this.printingGroupBox.Controls.Add(this.bingoCardsPerPageLabel);
      this.printingGroupBox.Location = new System.Drawing.Point(6, 252);
      this.printingGroupBox.Name = "printingGroupBox";
      this.printingGroupBox.Size = new System.Drawing.Size(280, 86);
      this.printingGroupBox.TabIndex = 3;
      this.printingGroupBox.TabStop = false;
      this.printingGroupBox.Text = "Printing";
      // 
      // numberOfBingoCardsLabel
      // 
      this.numberOfBingoCardsLabel.AutoSize = true;
      this.numberOfBingoCardsLabel.Location = new System.Drawing.Point(6, 51);
      this.numberOfBingoCardsLabel.Name = "numberOfBingoCardsLabel";
      this.numberOfBingoCardsLabel.Size = new System.Drawing.Size(117, 14);
      this.numberOfBingoCardsLabel.TabIndex = 4;
      this.numberOfBingoCardsLabel.Text = "Number of bingo cards";
      // 
      // numberOfBingoCardsNumericUpDown
      // 
      this.numberOfBingoCardsNumericUpDown.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.numberOfBingoCardsNumericUpDown.Location = new System.Drawing.Point(132, 48);
      this.numberOfBingoCardsNumericUpDown.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
      this.numberOfBingoCardsNumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
      this.numberOfBingoCardsNumericUpDown.Name = "numberOfBingoCardsNumericUpDown";
      this.numberOfBingoCardsNumericUpDown.Size = new System.Drawing.Size(142, 20);
      this.numberOfBingoCardsNumericUpDown.TabIndex = 3;
      this.numberOfBingoCardsNumericUpDown.ThousandsSeparator = true;
      this.numberOfBingoCardsNumericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
      this.numberOfBingoCardsNumericUpDown.ValueChanged += new System.EventHandler(this.numberOfBingoCardsNumericUpDown_ValueChanged);
      // 
      // bingoCardsPerPageComboBox
      // 
      this.bingoCardsPerPageComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.bingoCardsPerPageComboBox.FormattingEnabled = true;
      this.bingoCardsPerPageComboBox.Items.AddRange(new object[] {
            "1",
            "2",
            "4"});
      this.bingoCardsPerPageComboBox.Location = new System.Drawing.Point(132, 19);
      this.bingoCardsPerPageComboBox.Name = "bingoCardsPerPageComboBox";
      this.bingoCardsPerPageComboBox.Size = new System.Drawing.Size(142, 22);
      this.bingoCardsPerPageComboBox.TabIndex = 2;
      this.bingoCardsPerPageComboBox.SelectedIndexChanged += new System.EventHandler(this.bingoCardsPerPageComboBox_SelectedIndexChanged);
      // 
      // bingoCardsPerPageLabel
      // 
      this.bingoCardsPerPageLabel.AutoSize = true;
      this.bingoCardsPerPageLabel.Location = new System.Drawing.Point(6, 23);
      this.bingoCardsPerPageLabel.Name = "bingoCardsPerPageLabel";
      this.bingoCardsPerPageLabel.Size = new System.Drawing.Size(111, 14);
      this.bingoCardsPerPageLabel.TabIndex = 1;
      this.bingoCardsPerPageLabel.Text = "Bingo cards per page";
      // 
      // headingGroupBox
      // 
      this.headingGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.headingGroupBox.Controls.Add(this.headingCheckBox);
      this.headingGroupBox.Controls.Add(this.headingTextBox);
      this.headingGroupBox.Location = new System.Drawing.Point(6, 6);
      this.headingGroupBox.Name = "headingGroupBox";
      this.headingGroupBox.Size = new System.Drawing.Size(280, 54);
      this.headingGroupBox.TabIndex = 2;
      this.headingGroupBox.TabStop = false;
      this.headingGroupBox.Text = "Heading";
      // 
      // headingCheckBox
      // 
      this.headingCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.headingCheckBox.AutoSize = true;
      this.headingCheckBox.Location = new System.Drawing.Point(219, 24);
      this.headingCheckBox.Name = "headingCheckBox";
      this.headingCheckBox.Size = new System.Drawing.Size(55, 18);
      this.headingCheckBox.TabIndex = 1;
      this.headingCheckBox.Text = "Show";
      this.headingCheckBox.UseVisualStyleBackColor = true;
      this.headingCheckBox.CheckedChanged += new System.EventHandler(this.headingCheckBox_CheckedChanged);
      // 
      // headingTextBox
      // 
      this.headingTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.headingTextBox.Location = new System.Drawing.Point(7, 22);
      this.headingTextBox.Name = "headingTextBox";
      this.headingTextBox.Size = new System.Drawing.Size(206, 20);
      this.headingTextBox.TabIndex = 0;
      this.headingTextBox.TextChanged += new System.EventHandler(this.headingTextBox_TextChanged);
      this.headingTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.headingTextBox_KeyDown);
      this.headingTextBox.Leave += new System.EventHandler(this.headingTextBox_Leave);
      // 
      // saveFileDialog
      // 
      this.saveFileDialog.DefaultExt = "ibc";
      this.saveFileDialog.FileName = "untitled";
      this.saveFileDialog.Filter = "GarriNor files (*.ibcf) |*.ibcf";
      this.saveFileDialog.Title = "Save";
      // 
      // previewGroupBox
      // 
      this.previewGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.previewGroupBox.Controls.Add(this.automaticRefreshCheckBox);
      this.previewGroupBox.Controls.Add(this.previewPanel);
      this.previewGroupBox.Location = new System.Drawing.Point(318, 96);
      this.previewGroupBox.Name = "previewGroupBox";
      this.previewGroupBox.Size = new System.Drawing.Size(450, 458);
      this.previewGroupBox.TabIndex = 4;
      this.previewGroupBox.TabStop = false;
      this.previewGroupBox.Text = "Preview";
      // 
      // automaticRefreshCheckBox
      // 
      this.automaticRefreshCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.automaticRefreshCheckBox.AutoSize = true;
      this.automaticRefreshCheckBox.Checked = true;
      this.automaticRefreshCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
      this.automaticRefreshCheckBox.Location = new System.Drawing.Point(6, 434);
      this.automaticRefreshCheckBox.Name = "automaticRefreshCheckBox";
      this.automaticRefreshCheckBox.Size = new System.Drawing.Size(358, 18);
      this.automaticRefreshCheckBox.TabIndex = 1;
      this.automaticRefreshCheckBox.Text = "Automatic refresh preview (uncheck this option for faster response)";
      this.automaticRefreshCheckBox.UseVisualStyleBackColor = true;
      // 
      // previewPanel
      // 
      this.previewPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.previewPanel.ContextMenuStrip = this.contextMenuStrip;
      this.previewPanel.Location = new System.Drawing.Point(3, 16);
      this.previewPanel.Name = "previewPanel";
      this.previewPanel.Size = new System.Drawing.Size(444, 412);
      this.previewPanel.TabIndex = 0;
      this.previewPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.previewPanel_Paint);
      this.previewPanel.Resize += new System.EventHandler(this.previewPanel_Resize);
      // 
      // contextMenuStrip
      // 
      this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.refreshPreviewToolStripMenuItem});
      this.contextMenuStrip.Name = "contextMenuStrip";
      this.contextMenuStrip.Size = new System.Drawing.Size(165, 26);
      // 
      // refreshPreviewToolStripMenuItem
      // 
      this.refreshPreviewToolStripMenuItem.Image = global::GarriNor.Properties.Resources.Refresh;
      this.refreshPreviewToolStripMenuItem.Name = "refreshPreviewToolStripMenuItem";
      this.refreshPreviewToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
      this.refreshPreviewToolStripMenuItem.Text = "Refresh preview";
      this.refreshPreviewToolStripMenuItem.Click += new System.EventHandler(this.refreshPreviewToolStripMenuItem_Click);
      // 
      // openFileDialog
      // 
      this.openFileDialog.DefaultExt = "ibc";
      this.openFileDialog.Filter = "GarriNor files (*.ibcf) |*.ibcf";
      // 
      // printBingoCardsPreviewDialog
      // 
      this.printBingoCardsPreviewDialog.AutoScrollMargin = new System.Drawing.Size(0, 0);
      this.printBingoCardsPreviewDialog.AutoScrollMinSize = new System.Drawing.Size(0, 0);
      this.printBingoCardsPreviewDialog.ClientSize = new System.Drawing.Size(398, 298);
      this.printBingoCardsPreviewDialog.Document = this.printBingoCardsDocument;
      this.printBingoCardsPreviewDialog.Enabled = true;
      this.printBingoCardsPreviewDialog.Icon = ((System.Drawing.Icon)(resources.GetObject("printBingoCardsPreviewDialog.Icon")));
      this.printBingoCardsPreviewDialog.Name = "printBingoCardsPreviewDialog";
      this.printBingoCardsPreviewDialog.Visible = false;
      // 
      // printBingoCardsDocument
      // 
      this.printBingoCardsDocument.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printBingoCardsDocument_PrintPage);
      // 
      // printBingoCardsPageSetupDialog
      // 
      this.printBingoCardsPageSetupDialog.Document = this.printBingoCardsDocument;
      // 
      // printBingoCardsDialog
      // 
      this.printBingoCardsDialog.Document = this.printBingoCardsDocument;
      // 
      // printCallListPreviewDialog
      // 
      this.printCallListPreviewDialog.AutoScrollMargin = new System.Drawing.Size(0, 0);
      this.printCallListPreviewDialog.AutoScrollMinSize = new System.Drawing.Size(0, 0);
      this.printCallListPreviewDialog.ClientSize = new System.Drawing.Size(398, 298);
      this.printCallListPreviewDialog.Document = this.printCallListDocument;
      this.printCallListPreviewDialog.Enabled = true;
      this.printCallListPreviewDialog.Icon = ((System.Drawing.Icon)(resources.GetObject("printCallListPreviewDialog.Icon")));
      this.printCallListPreviewDialog.Name = "printCallListPreviewDialog";
      this.printCallListPreviewDialog.Visible = false;
      // 
      // printCallListDocument
      // 
      this.printCallListDocument.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printCallListDocument_PrintPage);
      // 
      // printCallListPageSetupDialog
      // 
      this.printCallListPageSetupDialog.Document = this.printCallListDocument;
      // 
      // printCallListDialog
      // 
      this.printCallListDialog.Document = this.printCallListDocument;
      // 
      // checkLicenseDriveAndActivationOnlineBackgroundWorker
      // 
      this.checkLicenseDriveAndActivationOnlineBackgroundWorker.WorkerReportsProgress = true;
      this.checkLicenseDriveAndActivationOnlineBackgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.checkLicenseDriveAndActivationOnlineBackgroundWorker_DoWork);
      this.checkLicenseDriveAndActivationOnlineBackgroundWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.checkLicenseDriveAndActivationOnlineBackgroundWorker_RunWorkerCompleted);
      this.checkLicenseDriveAndActivationOnlineBackgroundWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.checkLicenseDriveAndActivationOnlineBackgroundWorker_ProgressChanged);
      // 
      // MainForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.SystemColors.Window;
      this.ClientSize = new System.Drawing.Size(792, 566);
      this.Controls.Add(this.previewGroupBox);
      this.Controls.Add(this.tabControl);
      this.Controls.Add(this.toolStrip);
      this.Controls.Add(this.menuStrip);
      this.DoubleBuffered = true;
      this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.MainMenuStrip = this.menuStrip;
      this.MinimumSize = new System.Drawing.Size(800, 600);
      this.Name = "MainForm";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MainForm_FormClosed);
      this.menuStrip.ResumeLayout(false);
      this.menuStrip.PerformLayout();
      this.toolStrip.ResumeLayout(false);
      this.toolStrip.PerformLayout();
      this.tabControl.ResumeLayout(false);
      this.callListTabPage.ResumeLayout(false);
      this.callListPanel.ResumeLayout(false);
      this.callListPanel.PerformLayout();
      this.callListToolStrip.ResumeLayout(false);
      this.callListToolStrip.PerformLayout();
      this.optionsTabPage.ResumeLayout(false);
      this.fontGroupBox.ResumeLayout(false);
      this.rowsColumnsGroupBox.ResumeLayout(false);
      this.freeSpaceGroupBox.ResumeLayout(false);
      this.freeSpacePanel.ResumeLayout(false);
      this.freeSpacePanel.PerformLayout();
      this.freeSpaceToolStrip.ResumeLayout(false);
      this.freeSpaceToolStrip.PerformLayout();
      this.printingGroupBox.ResumeLayout(false);
      this.printingGroupBox.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.numberOfBingoCardsNumericUpDown)).EndInit();
      this.headingGroupBox.ResumeLayout(false);
      this.headingGroupBox.PerformLayout();
      this.previewGroupBox.ResumeLayout(false);
      this.previewGroupBox.PerformLayout();
      this.contextMenuStrip.ResumeLayout(false);
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion
  }
}
