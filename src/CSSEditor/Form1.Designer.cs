namespace CSSEditor
{
    partial class Form1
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
            try
            {
                base.Dispose(disposing);
            }
            catch { }
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openURLToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.undoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.redoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.cutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.copyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pasteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.selectallToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.findReplaceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.replaceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.splitViewMenuBtn = new System.Windows.Forms.ToolStripMenuItem();
            this.toolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editCSSToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.automaticCSSRefreshingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.advancedOptionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.disableToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.disableCSSToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.disableImagesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.resizeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.x600ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.x768ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.customToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.outlineToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.outlineBlockLevelElementsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.outlineDivElementsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.outlineImagesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.outlineFramesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.outlineAllElementsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.outlineCustomElementToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.informationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.showImageDimensionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.showImageSrcToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.showImageAltToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.showLinkPathsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.showLinkTitlesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.showLinkToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.reportsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.imageReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.linkReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.validationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.validateCSSToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.validateHTMLToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tabs = new System.Windows.Forms.TabControl();
            this.IEtab = new System.Windows.Forms.TabPage();
            this.htmlBox = new System.Windows.Forms.RichTextBox();
            this.IEPanel = new System.Windows.Forms.Panel();
            this.IE = new System.Windows.Forms.WebBrowser();
            this.MOZtab = new System.Windows.Forms.TabPage();
            this.mozPanel = new System.Windows.Forms.Panel();
            this.moz = new AxMOZILLACONTROLLib.AxMozillaBrowser();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.cssTabs = new System.Windows.Forms.TabControl();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.SaveFTPBtn = new System.Windows.Forms.ToolStripSplitButton();
            this.FTPConnInUseLabel = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.uploadSettingsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.versionRecoveryBtn = new System.Windows.Forms.ToolStripDropDownButton();
            this.versionRecoveryDefaultMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.disableCSScssbar = new System.Windows.Forms.ToolStripMenuItem();
            this.disableImagescssbar = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripDropDownButton2 = new System.Windows.Forms.ToolStripDropDownButton();
            this.resize800x600cssbar = new System.Windows.Forms.ToolStripMenuItem();
            this.resize1024x768cssbar = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
            this.customResizecssbar = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripDropDownButton3 = new System.Windows.Forms.ToolStripDropDownButton();
            this.outlineBlockLevelElementscssbar = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator18 = new System.Windows.Forms.ToolStripSeparator();
            this.outlineDivElementscssbar = new System.Windows.Forms.ToolStripMenuItem();
            this.outlineImagescssbar = new System.Windows.Forms.ToolStripMenuItem();
            this.outlineFramescssbar = new System.Windows.Forms.ToolStripMenuItem();
            this.outlineToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.outlineTableThTdTrToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.outlineIframeFrameFramesetToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.outlineImgToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.outlineAToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator15 = new System.Windows.Forms.ToolStripSeparator();
            this.outlineAllElementscssbar = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator16 = new System.Windows.Forms.ToolStripSeparator();
            this.outlineCustomElementscssbar = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripDropDownButton4 = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolStripMenuItem12 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem13 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem14 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem15 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem16 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator17 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem17 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripDropDownButton6 = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolStripMenuItem20 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem21 = new System.Windows.Forms.ToolStripMenuItem();
            this.validateLinksToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.CSSCloseBtn = new System.Windows.Forms.ToolStripButton();
            this.splitPanels = new System.Windows.Forms.SplitContainer();
            this.IESplitPanel = new System.Windows.Forms.Panel();
            this.toolStrip4 = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel3 = new System.Windows.Forms.ToolStripLabel();
            this.IETitle = new System.Windows.Forms.ToolStripLabel();
            this.MOZSplitPanel = new System.Windows.Forms.Panel();
            this.toolStrip5 = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel4 = new System.Windows.Forms.ToolStripLabel();
            this.MOZTitle = new System.Windows.Forms.ToolStripLabel();
            this.topPanel = new System.Windows.Forms.Panel();
            this.navModeToolbar = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.url = new CSSEditor.Form1.urlTextBox();
            this.goBtn = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton10 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton6 = new System.Windows.Forms.ToolStripButton();
            this.navModeBtn = new System.Windows.Forms.ToolStripButton();
            this.waitingTimer = new System.Windows.Forms.Timer(this.components);
            this.editModeToolbar = new System.Windows.Forms.ToolStrip();
            this.toolStripButton18 = new System.Windows.Forms.ToolStripButton();
            this.splitViewBtn = new System.Windows.Forms.ToolStripButton();
            this.tabViewBtn = new System.Windows.Forms.ToolStripButton();
            this.statusBar = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.progressBar = new System.Windows.Forms.ToolStripProgressBar();
            this.openDialog = new System.Windows.Forms.OpenFileDialog();
            this.ftpWorker = new System.ComponentModel.BackgroundWorker();
            this.FTPSettingsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.userSettings = new CSSVista.UserSettings();
            this.updatePreviewTimer = new System.Windows.Forms.Timer(this.components);
            this.menuStrip1.SuspendLayout();
            this.tabs.SuspendLayout();
            this.IEtab.SuspendLayout();
            this.IEPanel.SuspendLayout();
            this.MOZtab.SuspendLayout();
            this.mozPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.moz)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.splitPanels.Panel1.SuspendLayout();
            this.splitPanels.Panel2.SuspendLayout();
            this.splitPanels.SuspendLayout();
            this.toolStrip4.SuspendLayout();
            this.toolStrip5.SuspendLayout();
            this.topPanel.SuspendLayout();
            this.navModeToolbar.SuspendLayout();
            this.editModeToolbar.SuspendLayout();
            this.statusBar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FTPSettingsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.userSettings)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.editToolStripMenuItem,
            this.viewToolStripMenuItem,
            this.toolsToolStripMenuItem,
            this.advancedOptionsToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(880, 24);
            this.menuStrip1.TabIndex = 1;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openURLToolStripMenuItem,
            this.toolStripSeparator3,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(35, 20);
            this.fileToolStripMenuItem.Text = "File";
            // 
            // openURLToolStripMenuItem
            // 
            this.openURLToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("openURLToolStripMenuItem.Image")));
            this.openURLToolStripMenuItem.Name = "openURLToolStripMenuItem";
            this.openURLToolStripMenuItem.Size = new System.Drawing.Size(123, 22);
            this.openURLToolStripMenuItem.Text = "Open...";
            this.openURLToolStripMenuItem.Click += new System.EventHandler(this.openURLToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(120, 6);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("exitToolStripMenuItem.Image")));
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(123, 22);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // editToolStripMenuItem
            // 
            this.editToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.undoToolStripMenuItem,
            this.redoToolStripMenuItem,
            this.toolStripSeparator8,
            this.cutToolStripMenuItem,
            this.copyToolStripMenuItem,
            this.pasteToolStripMenuItem,
            this.toolStripSeparator7,
            this.selectallToolStripMenuItem,
            this.toolStripSeparator6,
            this.findReplaceToolStripMenuItem,
            this.replaceToolStripMenuItem});
            this.editToolStripMenuItem.Name = "editToolStripMenuItem";
            this.editToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.editToolStripMenuItem.Text = "Edit";
            this.editToolStripMenuItem.Visible = false;
            // 
            // undoToolStripMenuItem
            // 
            this.undoToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("undoToolStripMenuItem.Image")));
            this.undoToolStripMenuItem.Name = "undoToolStripMenuItem";
            this.undoToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
            this.undoToolStripMenuItem.Text = "Undo";
            // 
            // redoToolStripMenuItem
            // 
            this.redoToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("redoToolStripMenuItem.Image")));
            this.redoToolStripMenuItem.Name = "redoToolStripMenuItem";
            this.redoToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
            this.redoToolStripMenuItem.Text = "Redo";
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(159, 6);
            // 
            // cutToolStripMenuItem
            // 
            this.cutToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("cutToolStripMenuItem.Image")));
            this.cutToolStripMenuItem.Name = "cutToolStripMenuItem";
            this.cutToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
            this.cutToolStripMenuItem.Text = "Cut";
            // 
            // copyToolStripMenuItem
            // 
            this.copyToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("copyToolStripMenuItem.Image")));
            this.copyToolStripMenuItem.Name = "copyToolStripMenuItem";
            this.copyToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
            this.copyToolStripMenuItem.Text = "Copy";
            // 
            // pasteToolStripMenuItem
            // 
            this.pasteToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("pasteToolStripMenuItem.Image")));
            this.pasteToolStripMenuItem.Name = "pasteToolStripMenuItem";
            this.pasteToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
            this.pasteToolStripMenuItem.Text = "Paste";
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(159, 6);
            // 
            // selectallToolStripMenuItem
            // 
            this.selectallToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("selectallToolStripMenuItem.Image")));
            this.selectallToolStripMenuItem.Name = "selectallToolStripMenuItem";
            this.selectallToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
            this.selectallToolStripMenuItem.Text = "Select All";
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(159, 6);
            // 
            // findReplaceToolStripMenuItem
            // 
            this.findReplaceToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("findReplaceToolStripMenuItem.Image")));
            this.findReplaceToolStripMenuItem.Name = "findReplaceToolStripMenuItem";
            this.findReplaceToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F)));
            this.findReplaceToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
            this.findReplaceToolStripMenuItem.Text = "Find";
            this.findReplaceToolStripMenuItem.Click += new System.EventHandler(this.findReplaceToolStripMenuItem_Click);
            // 
            // replaceToolStripMenuItem
            // 
            this.replaceToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("replaceToolStripMenuItem.Image")));
            this.replaceToolStripMenuItem.Name = "replaceToolStripMenuItem";
            this.replaceToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.H)));
            this.replaceToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
            this.replaceToolStripMenuItem.Text = "Replace";
            // 
            // viewToolStripMenuItem
            // 
            this.viewToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.splitViewMenuBtn});
            this.viewToolStripMenuItem.Name = "viewToolStripMenuItem";
            this.viewToolStripMenuItem.Size = new System.Drawing.Size(41, 20);
            this.viewToolStripMenuItem.Text = "View";
            // 
            // splitViewMenuBtn
            // 
            this.splitViewMenuBtn.CheckOnClick = true;
            this.splitViewMenuBtn.Enabled = false;
            this.splitViewMenuBtn.Name = "splitViewMenuBtn";
            this.splitViewMenuBtn.Size = new System.Drawing.Size(130, 22);
            this.splitViewMenuBtn.Text = "Split View";
            this.splitViewMenuBtn.Click += new System.EventHandler(this.splitViewMenuBtn_Click);
            // 
            // toolsToolStripMenuItem
            // 
            this.toolsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.editCSSToolStripMenuItem,
            this.automaticCSSRefreshingToolStripMenuItem});
            this.toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
            this.toolsToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.toolsToolStripMenuItem.Text = "Tools";
            // 
            // editCSSToolStripMenuItem
            // 
            this.editCSSToolStripMenuItem.Enabled = false;
            this.editCSSToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("editCSSToolStripMenuItem.Image")));
            this.editCSSToolStripMenuItem.Name = "editCSSToolStripMenuItem";
            this.editCSSToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.E)));
            this.editCSSToolStripMenuItem.Size = new System.Drawing.Size(372, 22);
            this.editCSSToolStripMenuItem.Text = "Edit CSS";
            this.editCSSToolStripMenuItem.Click += new System.EventHandler(this.editCSSToolStripMenuItem_Click);
            // 
            // automaticCSSRefreshingToolStripMenuItem
            // 
            this.automaticCSSRefreshingToolStripMenuItem.Checked = true;
            this.automaticCSSRefreshingToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.automaticCSSRefreshingToolStripMenuItem.Enabled = false;
            this.automaticCSSRefreshingToolStripMenuItem.Name = "automaticCSSRefreshingToolStripMenuItem";
            this.automaticCSSRefreshingToolStripMenuItem.Size = new System.Drawing.Size(372, 22);
            this.automaticCSSRefreshingToolStripMenuItem.Text = "Automatic CSS Refreshing (Ctrl+S to update CSS manually) ";
            this.automaticCSSRefreshingToolStripMenuItem.Click += new System.EventHandler(this.automaticCSSRefreshingToolStripMenuItem_Click);
            // 
            // advancedOptionsToolStripMenuItem
            // 
            this.advancedOptionsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.disableToolStripMenuItem,
            this.resizeToolStripMenuItem,
            this.outlineToolStripMenuItem,
            this.informationToolStripMenuItem,
            this.reportsToolStripMenuItem,
            this.validationToolStripMenuItem});
            this.advancedOptionsToolStripMenuItem.Enabled = false;
            this.advancedOptionsToolStripMenuItem.Name = "advancedOptionsToolStripMenuItem";
            this.advancedOptionsToolStripMenuItem.Size = new System.Drawing.Size(107, 20);
            this.advancedOptionsToolStripMenuItem.Text = "Advanced Options";
            this.advancedOptionsToolStripMenuItem.Visible = false;
            // 
            // disableToolStripMenuItem
            // 
            this.disableToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.disableCSSToolStripMenuItem,
            this.disableImagesToolStripMenuItem});
            this.disableToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("disableToolStripMenuItem.Image")));
            this.disableToolStripMenuItem.Name = "disableToolStripMenuItem";
            this.disableToolStripMenuItem.Size = new System.Drawing.Size(141, 22);
            this.disableToolStripMenuItem.Text = "Disable";
            // 
            // disableCSSToolStripMenuItem
            // 
            this.disableCSSToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("disableCSSToolStripMenuItem.Image")));
            this.disableCSSToolStripMenuItem.Name = "disableCSSToolStripMenuItem";
            this.disableCSSToolStripMenuItem.Size = new System.Drawing.Size(157, 22);
            this.disableCSSToolStripMenuItem.Text = "Disable Styles";
            // 
            // disableImagesToolStripMenuItem
            // 
            this.disableImagesToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("disableImagesToolStripMenuItem.Image")));
            this.disableImagesToolStripMenuItem.Name = "disableImagesToolStripMenuItem";
            this.disableImagesToolStripMenuItem.Size = new System.Drawing.Size(157, 22);
            this.disableImagesToolStripMenuItem.Text = "Disable Images";
            // 
            // resizeToolStripMenuItem
            // 
            this.resizeToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.x600ToolStripMenuItem,
            this.x768ToolStripMenuItem,
            this.toolStripSeparator9,
            this.customToolStripMenuItem});
            this.resizeToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("resizeToolStripMenuItem.Image")));
            this.resizeToolStripMenuItem.Name = "resizeToolStripMenuItem";
            this.resizeToolStripMenuItem.Size = new System.Drawing.Size(141, 22);
            this.resizeToolStripMenuItem.Text = "Resize";
            // 
            // x600ToolStripMenuItem
            // 
            this.x600ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("x600ToolStripMenuItem.Image")));
            this.x600ToolStripMenuItem.Name = "x600ToolStripMenuItem";
            this.x600ToolStripMenuItem.Size = new System.Drawing.Size(139, 22);
            this.x600ToolStripMenuItem.Text = "800 x 600";
            // 
            // x768ToolStripMenuItem
            // 
            this.x768ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("x768ToolStripMenuItem.Image")));
            this.x768ToolStripMenuItem.Name = "x768ToolStripMenuItem";
            this.x768ToolStripMenuItem.Size = new System.Drawing.Size(139, 22);
            this.x768ToolStripMenuItem.Text = "1024 x 768";
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(136, 6);
            // 
            // customToolStripMenuItem
            // 
            this.customToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("customToolStripMenuItem.Image")));
            this.customToolStripMenuItem.Name = "customToolStripMenuItem";
            this.customToolStripMenuItem.Size = new System.Drawing.Size(139, 22);
            this.customToolStripMenuItem.Text = "Custom...";
            // 
            // outlineToolStripMenuItem
            // 
            this.outlineToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.outlineBlockLevelElementsToolStripMenuItem,
            this.outlineDivElementsToolStripMenuItem,
            this.outlineImagesToolStripMenuItem,
            this.outlineFramesToolStripMenuItem,
            this.toolStripSeparator10,
            this.outlineAllElementsToolStripMenuItem,
            this.toolStripSeparator11,
            this.outlineCustomElementToolStripMenuItem});
            this.outlineToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("outlineToolStripMenuItem.Image")));
            this.outlineToolStripMenuItem.Name = "outlineToolStripMenuItem";
            this.outlineToolStripMenuItem.Size = new System.Drawing.Size(141, 22);
            this.outlineToolStripMenuItem.Text = "Outline";
            // 
            // outlineBlockLevelElementsToolStripMenuItem
            // 
            this.outlineBlockLevelElementsToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("outlineBlockLevelElementsToolStripMenuItem.Image")));
            this.outlineBlockLevelElementsToolStripMenuItem.Name = "outlineBlockLevelElementsToolStripMenuItem";
            this.outlineBlockLevelElementsToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.outlineBlockLevelElementsToolStripMenuItem.Text = "Outline Block Level Elements";
            // 
            // outlineDivElementsToolStripMenuItem
            // 
            this.outlineDivElementsToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("outlineDivElementsToolStripMenuItem.Image")));
            this.outlineDivElementsToolStripMenuItem.Name = "outlineDivElementsToolStripMenuItem";
            this.outlineDivElementsToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.outlineDivElementsToolStripMenuItem.Text = "Outline Div Elements";
            // 
            // outlineImagesToolStripMenuItem
            // 
            this.outlineImagesToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("outlineImagesToolStripMenuItem.Image")));
            this.outlineImagesToolStripMenuItem.Name = "outlineImagesToolStripMenuItem";
            this.outlineImagesToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.outlineImagesToolStripMenuItem.Text = "Outline Images";
            // 
            // outlineFramesToolStripMenuItem
            // 
            this.outlineFramesToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("outlineFramesToolStripMenuItem.Image")));
            this.outlineFramesToolStripMenuItem.Name = "outlineFramesToolStripMenuItem";
            this.outlineFramesToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.outlineFramesToolStripMenuItem.Text = "Outline Frames";
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(217, 6);
            // 
            // outlineAllElementsToolStripMenuItem
            // 
            this.outlineAllElementsToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("outlineAllElementsToolStripMenuItem.Image")));
            this.outlineAllElementsToolStripMenuItem.Name = "outlineAllElementsToolStripMenuItem";
            this.outlineAllElementsToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.outlineAllElementsToolStripMenuItem.Text = "Outline All Elements";
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(217, 6);
            // 
            // outlineCustomElementToolStripMenuItem
            // 
            this.outlineCustomElementToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("outlineCustomElementToolStripMenuItem.Image")));
            this.outlineCustomElementToolStripMenuItem.Name = "outlineCustomElementToolStripMenuItem";
            this.outlineCustomElementToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.outlineCustomElementToolStripMenuItem.Text = "Outline Custom Element...";
            // 
            // informationToolStripMenuItem
            // 
            this.informationToolStripMenuItem.Visible = false;
            // 
            // showImageDimensionsToolStripMenuItem
            // 
            this.showImageDimensionsToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("showImageDimensionsToolStripMenuItem.Image")));
            this.showImageDimensionsToolStripMenuItem.Name = "showImageDimensionsToolStripMenuItem";
            this.showImageDimensionsToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.showImageDimensionsToolStripMenuItem.Text = "Show Image Dimensions";
            // 
            // showImageSrcToolStripMenuItem
            // 
            this.showImageSrcToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("showImageSrcToolStripMenuItem.Image")));
            this.showImageSrcToolStripMenuItem.Name = "showImageSrcToolStripMenuItem";
            this.showImageSrcToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.showImageSrcToolStripMenuItem.Text = "Show Image Src";
            // 
            // showImageAltToolStripMenuItem
            // 
            this.showImageAltToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("showImageAltToolStripMenuItem.Image")));
            this.showImageAltToolStripMenuItem.Name = "showImageAltToolStripMenuItem";
            this.showImageAltToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.showImageAltToolStripMenuItem.Text = "Show Image Alt";
            // 
            // showLinkPathsToolStripMenuItem
            // 
            this.showLinkPathsToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("showLinkPathsToolStripMenuItem.Image")));
            this.showLinkPathsToolStripMenuItem.Name = "showLinkPathsToolStripMenuItem";
            this.showLinkPathsToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.showLinkPathsToolStripMenuItem.Text = "Show Link Paths";
            // 
            // showLinkTitlesToolStripMenuItem
            // 
            this.showLinkTitlesToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("showLinkTitlesToolStripMenuItem.Image")));
            this.showLinkTitlesToolStripMenuItem.Name = "showLinkTitlesToolStripMenuItem";
            this.showLinkTitlesToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.showLinkTitlesToolStripMenuItem.Text = "Show Link Titles";
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new System.Drawing.Size(197, 6);
            // 
            // showLinkToolStripMenuItem
            // 
            this.showLinkToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("showLinkToolStripMenuItem.Image")));
            this.showLinkToolStripMenuItem.Name = "showLinkToolStripMenuItem";
            this.showLinkToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.showLinkToolStripMenuItem.Text = "Custom Information...";
            // 
            // reportsToolStripMenuItem
            // 
            this.reportsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.imageReportToolStripMenuItem,
            this.linkReportToolStripMenuItem});
            this.reportsToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("reportsToolStripMenuItem.Image")));
            this.reportsToolStripMenuItem.Name = "reportsToolStripMenuItem";
            this.reportsToolStripMenuItem.Size = new System.Drawing.Size(141, 22);
            this.reportsToolStripMenuItem.Text = "Reports";
            // 
            // imageReportToolStripMenuItem
            // 
            this.imageReportToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("imageReportToolStripMenuItem.Image")));
            this.imageReportToolStripMenuItem.Name = "imageReportToolStripMenuItem";
            this.imageReportToolStripMenuItem.Size = new System.Drawing.Size(163, 22);
            this.imageReportToolStripMenuItem.Text = "Image Report...";
            // 
            // linkReportToolStripMenuItem
            // 
            this.linkReportToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("linkReportToolStripMenuItem.Image")));
            this.linkReportToolStripMenuItem.Name = "linkReportToolStripMenuItem";
            this.linkReportToolStripMenuItem.Size = new System.Drawing.Size(163, 22);
            this.linkReportToolStripMenuItem.Text = "Link Report...";
            // 
            // validationToolStripMenuItem
            // 
            this.validationToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.validateCSSToolStripMenuItem,
            this.validateHTMLToolStripMenuItem});
            this.validationToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("validationToolStripMenuItem.Image")));
            this.validationToolStripMenuItem.Name = "validationToolStripMenuItem";
            this.validationToolStripMenuItem.Size = new System.Drawing.Size(141, 22);
            this.validationToolStripMenuItem.Text = "Validation";
            // 
            // validateCSSToolStripMenuItem
            // 
            this.validateCSSToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("validateCSSToolStripMenuItem.Image")));
            this.validateCSSToolStripMenuItem.Name = "validateCSSToolStripMenuItem";
            this.validateCSSToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
            this.validateCSSToolStripMenuItem.Text = "Validate CSS...";
            // 
            // validateHTMLToolStripMenuItem
            // 
            this.validateHTMLToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("validateHTMLToolStripMenuItem.Image")));
            this.validateHTMLToolStripMenuItem.Name = "validateHTMLToolStripMenuItem";
            this.validateHTMLToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
            this.validateHTMLToolStripMenuItem.Text = "Validate HTML...";
            // 
            // tabs
            // 
            this.tabs.Controls.Add(this.IEtab);
            this.tabs.Controls.Add(this.MOZtab);
            this.tabs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabs.ImageList = this.imageList1;
            this.tabs.Location = new System.Drawing.Point(0, 0);
            this.tabs.Name = "tabs";
            this.tabs.SelectedIndex = 0;
            this.tabs.Size = new System.Drawing.Size(880, 347);
            this.tabs.TabIndex = 2;
            // 
            // IEtab
            // 
            this.IEtab.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.IEtab.Controls.Add(this.htmlBox);
            this.IEtab.Controls.Add(this.IEPanel);
            this.IEtab.ImageIndex = 0;
            this.IEtab.Location = new System.Drawing.Point(4, 23);
            this.IEtab.Name = "IEtab";
            this.IEtab.Padding = new System.Windows.Forms.Padding(3);
            this.IEtab.Size = new System.Drawing.Size(872, 320);
            this.IEtab.TabIndex = 0;
            this.IEtab.Text = "Internet Explorer 6.0";
            // 
            // htmlBox
            // 
            this.htmlBox.Location = new System.Drawing.Point(72, -95);
            this.htmlBox.Name = "htmlBox";
            this.htmlBox.Size = new System.Drawing.Size(100, 96);
            this.htmlBox.TabIndex = 2;
            this.htmlBox.Text = "";
            this.htmlBox.Visible = false;
            // 
            // IEPanel
            // 
            this.IEPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.IEPanel.Controls.Add(this.IE);
            this.IEPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.IEPanel.Location = new System.Drawing.Point(3, 3);
            this.IEPanel.Name = "IEPanel";
            this.IEPanel.Size = new System.Drawing.Size(866, 314);
            this.IEPanel.TabIndex = 1;
            // 
            // IE
            // 
            this.IE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.IE.Location = new System.Drawing.Point(0, 0);
            this.IE.Margin = new System.Windows.Forms.Padding(0);
            this.IE.Name = "IE";
            this.IE.ScriptErrorsSuppressed = true;
            this.IE.Size = new System.Drawing.Size(862, 310);
            this.IE.TabIndex = 0;
            this.IE.Resize += new System.EventHandler(this.IE_Resize);
            this.IE.ProgressChanged += new System.Windows.Forms.WebBrowserProgressChangedEventHandler(this.IE_ProgressChanged);
            this.IE.Navigating += new System.Windows.Forms.WebBrowserNavigatingEventHandler(this.IE_Navigating_1);
            this.IE.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.IE_DocumentCompleted);
            // 
            // MOZtab
            // 
            this.MOZtab.Controls.Add(this.mozPanel);
            this.MOZtab.ImageIndex = 1;
            this.MOZtab.Location = new System.Drawing.Point(4, 23);
            this.MOZtab.Name = "MOZtab";
            this.MOZtab.Padding = new System.Windows.Forms.Padding(3);
            this.MOZtab.Size = new System.Drawing.Size(872, 320);
            this.MOZtab.TabIndex = 1;
            this.MOZtab.Text = "Mozilla Firefox 1.0.6";
            // 
            // mozPanel
            // 
            this.mozPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.mozPanel.Controls.Add(this.moz);
            this.mozPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mozPanel.Location = new System.Drawing.Point(3, 3);
            this.mozPanel.Name = "mozPanel";
            this.mozPanel.Size = new System.Drawing.Size(866, 314);
            this.mozPanel.TabIndex = 1;
            // 
            // moz
            // 
            this.moz.Dock = System.Windows.Forms.DockStyle.Fill;
            this.moz.Enabled = true;
            this.moz.Location = new System.Drawing.Point(0, 0);
            this.moz.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("moz.OcxState")));
            this.moz.Size = new System.Drawing.Size(862, 310);
            this.moz.TabIndex = 0;
            this.moz.Enter += new System.EventHandler(this.moz_Enter);
            this.moz.BeforeNavigate2 += new AxMOZILLACONTROLLib.DWebBrowserEvents2_BeforeNavigate2EventHandler(this.moz_BeforeNavigate2_1);
            this.moz.DocumentComplete += new AxMOZILLACONTROLLib.DWebBrowserEvents2_DocumentCompleteEventHandler(this.moz_DocumentComplete);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "ie.png");
            this.imageList1.Images.SetKeyName(1, "ff.png");
            this.imageList1.Images.SetKeyName(2, "sv.png");
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 52);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.cssTabs);
            this.splitContainer1.Panel1.Controls.Add(this.toolStrip1);
            this.splitContainer1.Panel1Collapsed = true;
            this.splitContainer1.Panel1MinSize = 0;
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.splitPanels);
            this.splitContainer1.Panel2.Controls.Add(this.tabs);
            this.splitContainer1.Size = new System.Drawing.Size(880, 347);
            this.splitContainer1.SplitterDistance = 294;
            this.splitContainer1.TabIndex = 3;
            this.splitContainer1.Text = "splitContainer1";
            // 
            // cssTabs
            // 
            this.cssTabs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cssTabs.Location = new System.Drawing.Point(0, 25);
            this.cssTabs.Multiline = true;
            this.cssTabs.Name = "cssTabs";
            this.cssTabs.SelectedIndex = 0;
            this.cssTabs.Size = new System.Drawing.Size(294, 75);
            this.cssTabs.TabIndex = 7;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.SaveFTPBtn,
            this.versionRecoveryBtn,
            this.toolStripSeparator13,
            this.toolStripDropDownButton1,
            this.toolStripDropDownButton2,
            this.toolStripDropDownButton3,
            this.toolStripDropDownButton4,
            this.toolStripDropDownButton6,
            this.toolStripSeparator4,
            this.CSSCloseBtn});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.toolStrip1.Size = new System.Drawing.Size(294, 25);
            this.toolStrip1.TabIndex = 6;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // SaveFTPBtn
            // 
            this.SaveFTPBtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.SaveFTPBtn.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.FTPConnInUseLabel,
            this.toolStripSeparator5,
            this.uploadSettingsMenuItem});
            this.SaveFTPBtn.Image = ((System.Drawing.Image)(resources.GetObject("SaveFTPBtn.Image")));
            this.SaveFTPBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.SaveFTPBtn.Name = "SaveFTPBtn";
            this.SaveFTPBtn.Size = new System.Drawing.Size(32, 22);
            this.SaveFTPBtn.Text = "Save/Upload";
            this.SaveFTPBtn.Visible = false;
            this.SaveFTPBtn.Click += new System.EventHandler(this.SaveFTPBtn_Click);
            // 
            // FTPConnInUseLabel
            // 
            this.FTPConnInUseLabel.Enabled = false;
            this.FTPConnInUseLabel.Name = "FTPConnInUseLabel";
            this.FTPConnInUseLabel.Size = new System.Drawing.Size(199, 22);
            this.FTPConnInUseLabel.Text = "(no FTP settings saved)";
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(196, 6);
            // 
            // uploadSettingsMenuItem
            // 
            this.uploadSettingsMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("uploadSettingsMenuItem.Image")));
            this.uploadSettingsMenuItem.Name = "uploadSettingsMenuItem";
            this.uploadSettingsMenuItem.Size = new System.Drawing.Size(199, 22);
            this.uploadSettingsMenuItem.Text = "Upload Settings...";
            this.uploadSettingsMenuItem.Click += new System.EventHandler(this.uploadSettingsMenuItem_Click);
            // 
            // versionRecoveryBtn
            // 
            this.versionRecoveryBtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.versionRecoveryBtn.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.versionRecoveryDefaultMenuItem});
            this.versionRecoveryBtn.Image = ((System.Drawing.Image)(resources.GetObject("versionRecoveryBtn.Image")));
            this.versionRecoveryBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.versionRecoveryBtn.Name = "versionRecoveryBtn";
            this.versionRecoveryBtn.Size = new System.Drawing.Size(29, 22);
            this.versionRecoveryBtn.ToolTipText = "Version Saving";
            this.versionRecoveryBtn.Visible = false;
            // 
            // versionRecoveryDefaultMenuItem
            // 
            this.versionRecoveryDefaultMenuItem.Enabled = false;
            this.versionRecoveryDefaultMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("versionRecoveryDefaultMenuItem.Image")));
            this.versionRecoveryDefaultMenuItem.Name = "versionRecoveryDefaultMenuItem";
            this.versionRecoveryDefaultMenuItem.Size = new System.Drawing.Size(253, 22);
            this.versionRecoveryDefaultMenuItem.Text = "(no versions have been saved yet)";
            // 
            // toolStripSeparator13
            // 
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            this.toolStripSeparator13.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripDropDownButton1
            // 
            this.toolStripDropDownButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.disableCSScssbar,
            this.disableImagescssbar});
            this.toolStripDropDownButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripDropDownButton1.Image")));
            this.toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.Size = new System.Drawing.Size(29, 22);
            this.toolStripDropDownButton1.ToolTipText = "Disable";
            // 
            // disableCSScssbar
            // 
            this.disableCSScssbar.CheckOnClick = true;
            this.disableCSScssbar.Image = ((System.Drawing.Image)(resources.GetObject("disableCSScssbar.Image")));
            this.disableCSScssbar.Name = "disableCSScssbar";
            this.disableCSScssbar.Size = new System.Drawing.Size(157, 22);
            this.disableCSScssbar.Text = "Disable CSS";
            this.disableCSScssbar.Click += new System.EventHandler(this.disableCSScssbar_Click);
            // 
            // disableImagescssbar
            // 
            this.disableImagescssbar.CheckOnClick = true;
            this.disableImagescssbar.Image = ((System.Drawing.Image)(resources.GetObject("disableImagescssbar.Image")));
            this.disableImagescssbar.Name = "disableImagescssbar";
            this.disableImagescssbar.Size = new System.Drawing.Size(157, 22);
            this.disableImagescssbar.Text = "Disable Images";
            this.disableImagescssbar.Click += new System.EventHandler(this.disableImagescssbar_Click);
            // 
            // toolStripDropDownButton2
            // 
            this.toolStripDropDownButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripDropDownButton2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.resize800x600cssbar,
            this.resize1024x768cssbar,
            this.toolStripSeparator14,
            this.customResizecssbar});
            this.toolStripDropDownButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripDropDownButton2.Image")));
            this.toolStripDropDownButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton2.Name = "toolStripDropDownButton2";
            this.toolStripDropDownButton2.Size = new System.Drawing.Size(29, 22);
            this.toolStripDropDownButton2.ToolTipText = "Resize";
            // 
            // resize800x600cssbar
            // 
            this.resize800x600cssbar.Image = ((System.Drawing.Image)(resources.GetObject("resize800x600cssbar.Image")));
            this.resize800x600cssbar.Name = "resize800x600cssbar";
            this.resize800x600cssbar.Size = new System.Drawing.Size(173, 22);
            this.resize800x600cssbar.Text = "Resize 800 x 600";
            this.resize800x600cssbar.Click += new System.EventHandler(this.resize800x600cssbar_Click);
            // 
            // resize1024x768cssbar
            // 
            this.resize1024x768cssbar.Image = ((System.Drawing.Image)(resources.GetObject("resize1024x768cssbar.Image")));
            this.resize1024x768cssbar.Name = "resize1024x768cssbar";
            this.resize1024x768cssbar.Size = new System.Drawing.Size(173, 22);
            this.resize1024x768cssbar.Text = "Resize 1024 x 768";
            this.resize1024x768cssbar.Click += new System.EventHandler(this.resize1024x768cssbar_Click);
            // 
            // toolStripSeparator14
            // 
            this.toolStripSeparator14.Name = "toolStripSeparator14";
            this.toolStripSeparator14.Size = new System.Drawing.Size(170, 6);
            // 
            // customResizecssbar
            // 
            this.customResizecssbar.Image = ((System.Drawing.Image)(resources.GetObject("customResizecssbar.Image")));
            this.customResizecssbar.Name = "customResizecssbar";
            this.customResizecssbar.Size = new System.Drawing.Size(173, 22);
            this.customResizecssbar.Text = "Custom Resize";
            this.customResizecssbar.Click += new System.EventHandler(this.customResizecssbar_Click);
            // 
            // toolStripDropDownButton3
            // 
            this.toolStripDropDownButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripDropDownButton3.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.outlineBlockLevelElementscssbar,
            this.toolStripSeparator18,
            this.outlineDivElementscssbar,
            this.outlineImagescssbar,
            this.outlineFramescssbar,
            this.outlineToolStripMenuItem1,
            this.outlineTableThTdTrToolStripMenuItem,
            this.outlineIframeFrameFramesetToolStripMenuItem,
            this.outlineImgToolStripMenuItem,
            this.outlineAToolStripMenuItem,
            this.toolStripSeparator15,
            this.outlineAllElementscssbar,
            this.toolStripSeparator16,
            this.outlineCustomElementscssbar});
            this.toolStripDropDownButton3.Image = ((System.Drawing.Image)(resources.GetObject("toolStripDropDownButton3.Image")));
            this.toolStripDropDownButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton3.Name = "toolStripDropDownButton3";
            this.toolStripDropDownButton3.Size = new System.Drawing.Size(29, 22);
            this.toolStripDropDownButton3.ToolTipText = "Outline";
            // 
            // outlineBlockLevelElementscssbar
            // 
            this.outlineBlockLevelElementscssbar.Image = ((System.Drawing.Image)(resources.GetObject("outlineBlockLevelElementscssbar.Image")));
            this.outlineBlockLevelElementscssbar.Name = "outlineBlockLevelElementscssbar";
            this.outlineBlockLevelElementscssbar.Size = new System.Drawing.Size(237, 22);
            this.outlineBlockLevelElementscssbar.Text = "Outline Block Level Elements";
            this.outlineBlockLevelElementscssbar.Click += new System.EventHandler(this.outlineBlockLevelElementscssbar_Click);
            // 
            // toolStripSeparator18
            // 
            this.toolStripSeparator18.Name = "toolStripSeparator18";
            this.toolStripSeparator18.Size = new System.Drawing.Size(234, 6);
            // 
            // outlineDivElementscssbar
            // 
            this.outlineDivElementscssbar.Image = ((System.Drawing.Image)(resources.GetObject("outlineDivElementscssbar.Image")));
            this.outlineDivElementscssbar.Name = "outlineDivElementscssbar";
            this.outlineDivElementscssbar.Size = new System.Drawing.Size(237, 22);
            this.outlineDivElementscssbar.Text = "Outline div, span";
            this.outlineDivElementscssbar.Click += new System.EventHandler(this.outlineDivElementscssbar_Click);
            // 
            // outlineImagescssbar
            // 
            this.outlineImagescssbar.Image = ((System.Drawing.Image)(resources.GetObject("outlineImagescssbar.Image")));
            this.outlineImagescssbar.Name = "outlineImagescssbar";
            this.outlineImagescssbar.Size = new System.Drawing.Size(237, 22);
            this.outlineImagescssbar.Text = "Outline p, blockquote";
            this.outlineImagescssbar.Click += new System.EventHandler(this.outlineImagescssbar_Click);
            // 
            // outlineFramescssbar
            // 
            this.outlineFramescssbar.Image = ((System.Drawing.Image)(resources.GetObject("outlineFramescssbar.Image")));
            this.outlineFramescssbar.Name = "outlineFramescssbar";
            this.outlineFramescssbar.Size = new System.Drawing.Size(237, 22);
            this.outlineFramescssbar.Text = "Outline h1...h6";
            this.outlineFramescssbar.Click += new System.EventHandler(this.outlineFramescssbar_Click);
            // 
            // outlineToolStripMenuItem1
            // 
            this.outlineToolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("outlineToolStripMenuItem1.Image")));
            this.outlineToolStripMenuItem1.Name = "outlineToolStripMenuItem1";
            this.outlineToolStripMenuItem1.Size = new System.Drawing.Size(237, 22);
            this.outlineToolStripMenuItem1.Text = "Outline ol, ul, li";
            this.outlineToolStripMenuItem1.Click += new System.EventHandler(this.outlineToolStripMenuItem1_Click);
            // 
            // outlineTableThTdTrToolStripMenuItem
            // 
            this.outlineTableThTdTrToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("outlineTableThTdTrToolStripMenuItem.Image")));
            this.outlineTableThTdTrToolStripMenuItem.Name = "outlineTableThTdTrToolStripMenuItem";
            this.outlineTableThTdTrToolStripMenuItem.Size = new System.Drawing.Size(237, 22);
            this.outlineTableThTdTrToolStripMenuItem.Text = "Outline table, th, td, tr";
            this.outlineTableThTdTrToolStripMenuItem.Click += new System.EventHandler(this.outlineTableThTdTrToolStripMenuItem_Click);
            // 
            // outlineIframeFrameFramesetToolStripMenuItem
            // 
            this.outlineIframeFrameFramesetToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("outlineIframeFrameFramesetToolStripMenuItem.Image")));
            this.outlineIframeFrameFramesetToolStripMenuItem.Name = "outlineIframeFrameFramesetToolStripMenuItem";
            this.outlineIframeFrameFramesetToolStripMenuItem.Size = new System.Drawing.Size(237, 22);
            this.outlineIframeFrameFramesetToolStripMenuItem.Text = "Outline iframe, frame, frameset";
            this.outlineIframeFrameFramesetToolStripMenuItem.Click += new System.EventHandler(this.outlineIframeFrameFramesetToolStripMenuItem_Click);
            // 
            // outlineImgToolStripMenuItem
            // 
            this.outlineImgToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("outlineImgToolStripMenuItem.Image")));
            this.outlineImgToolStripMenuItem.Name = "outlineImgToolStripMenuItem";
            this.outlineImgToolStripMenuItem.Size = new System.Drawing.Size(237, 22);
            this.outlineImgToolStripMenuItem.Text = "Outline img";
            this.outlineImgToolStripMenuItem.Click += new System.EventHandler(this.outlineImgToolStripMenuItem_Click);
            // 
            // outlineAToolStripMenuItem
            // 
            this.outlineAToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("outlineAToolStripMenuItem.Image")));
            this.outlineAToolStripMenuItem.Name = "outlineAToolStripMenuItem";
            this.outlineAToolStripMenuItem.Size = new System.Drawing.Size(237, 22);
            this.outlineAToolStripMenuItem.Text = "Outline a";
            this.outlineAToolStripMenuItem.Click += new System.EventHandler(this.outlineAToolStripMenuItem_Click);
            // 
            // toolStripSeparator15
            // 
            this.toolStripSeparator15.Name = "toolStripSeparator15";
            this.toolStripSeparator15.Size = new System.Drawing.Size(234, 6);
            this.toolStripSeparator15.Visible = false;
            // 
            // outlineAllElementscssbar
            // 
            this.outlineAllElementscssbar.Image = ((System.Drawing.Image)(resources.GetObject("outlineAllElementscssbar.Image")));
            this.outlineAllElementscssbar.Name = "outlineAllElementscssbar";
            this.outlineAllElementscssbar.Size = new System.Drawing.Size(237, 22);
            this.outlineAllElementscssbar.Text = "Outline All Elements";
            this.outlineAllElementscssbar.Visible = false;
            // 
            // toolStripSeparator16
            // 
            this.toolStripSeparator16.Name = "toolStripSeparator16";
            this.toolStripSeparator16.Size = new System.Drawing.Size(234, 6);
            this.toolStripSeparator16.Visible = false;
            // 
            // outlineCustomElementscssbar
            // 
            this.outlineCustomElementscssbar.Image = ((System.Drawing.Image)(resources.GetObject("outlineCustomElementscssbar.Image")));
            this.outlineCustomElementscssbar.Name = "outlineCustomElementscssbar";
            this.outlineCustomElementscssbar.Size = new System.Drawing.Size(237, 22);
            this.outlineCustomElementscssbar.Text = "Outline Custom Elements";
            this.outlineCustomElementscssbar.Click += new System.EventHandler(this.outlineCustomElementscssbar_Click);
            this.outlineCustomElementscssbar.Visible = false;
            // 
            // toolStripDropDownButton4
            // 
            this.toolStripDropDownButton4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripDropDownButton4.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem12,
            this.toolStripMenuItem13,
            this.toolStripMenuItem14,
            this.toolStripMenuItem15,
            this.toolStripMenuItem16,
            this.toolStripSeparator17,
            this.toolStripMenuItem17});
            this.toolStripDropDownButton4.Image = ((System.Drawing.Image)(resources.GetObject("toolStripDropDownButton4.Image")));
            this.toolStripDropDownButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton4.Name = "toolStripDropDownButton4";
            this.toolStripDropDownButton4.Size = new System.Drawing.Size(29, 22);
            this.toolStripDropDownButton4.ToolTipText = "Information";
            this.toolStripDropDownButton4.Visible = false;
            // 
            // toolStripMenuItem12
            // 
            this.toolStripMenuItem12.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItem12.Image")));
            this.toolStripMenuItem12.Name = "toolStripMenuItem12";
            this.toolStripMenuItem12.Size = new System.Drawing.Size(200, 22);
            this.toolStripMenuItem12.Text = "Show Image Dimensions";
            // 
            // toolStripMenuItem13
            // 
            this.toolStripMenuItem13.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItem13.Image")));
            this.toolStripMenuItem13.Name = "toolStripMenuItem13";
            this.toolStripMenuItem13.Size = new System.Drawing.Size(200, 22);
            this.toolStripMenuItem13.Text = "Show Image Src";
            // 
            // toolStripMenuItem14
            // 
            this.toolStripMenuItem14.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItem14.Image")));
            this.toolStripMenuItem14.Name = "toolStripMenuItem14";
            this.toolStripMenuItem14.Size = new System.Drawing.Size(200, 22);
            this.toolStripMenuItem14.Text = "Show Image Alt";
            // 
            // toolStripMenuItem15
            // 
            this.toolStripMenuItem15.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItem15.Image")));
            this.toolStripMenuItem15.Name = "toolStripMenuItem15";
            this.toolStripMenuItem15.Size = new System.Drawing.Size(200, 22);
            this.toolStripMenuItem15.Text = "Show Link Paths";
            // 
            // toolStripMenuItem16
            // 
            this.toolStripMenuItem16.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItem16.Image")));
            this.toolStripMenuItem16.Name = "toolStripMenuItem16";
            this.toolStripMenuItem16.Size = new System.Drawing.Size(200, 22);
            this.toolStripMenuItem16.Text = "Show Link Titles";
            // 
            // toolStripSeparator17
            // 
            this.toolStripSeparator17.Name = "toolStripSeparator17";
            this.toolStripSeparator17.Size = new System.Drawing.Size(197, 6);
            // 
            // toolStripMenuItem17
            // 
            this.toolStripMenuItem17.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItem17.Image")));
            this.toolStripMenuItem17.Name = "toolStripMenuItem17";
            this.toolStripMenuItem17.Size = new System.Drawing.Size(200, 22);
            this.toolStripMenuItem17.Text = "Custom Information";
            // 
            // toolStripDropDownButton6
            // 
            this.toolStripDropDownButton6.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripDropDownButton6.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem20,
            this.toolStripMenuItem21,
            this.validateLinksToolStripMenuItem});
            this.toolStripDropDownButton6.Image = ((System.Drawing.Image)(resources.GetObject("toolStripDropDownButton6.Image")));
            this.toolStripDropDownButton6.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton6.Name = "toolStripDropDownButton6";
            this.toolStripDropDownButton6.Size = new System.Drawing.Size(29, 22);
            this.toolStripDropDownButton6.ToolTipText = "Validation";
            this.toolStripDropDownButton6.Visible = false;
            // 
            // toolStripMenuItem20
            // 
            this.toolStripMenuItem20.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItem20.Image")));
            this.toolStripMenuItem20.Name = "toolStripMenuItem20";
            this.toolStripMenuItem20.Size = new System.Drawing.Size(164, 22);
            this.toolStripMenuItem20.Text = "Validate CSS...";
            this.toolStripMenuItem20.Click += new System.EventHandler(this.toolStripMenuItem20_Click);
            // 
            // toolStripMenuItem21
            // 
            this.toolStripMenuItem21.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItem21.Image")));
            this.toolStripMenuItem21.Name = "toolStripMenuItem21";
            this.toolStripMenuItem21.Size = new System.Drawing.Size(164, 22);
            this.toolStripMenuItem21.Text = "Validate HTML...";
            this.toolStripMenuItem21.Click += new System.EventHandler(this.toolStripMenuItem21_Click);
            // 
            // validateLinksToolStripMenuItem
            // 
            this.validateLinksToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("validateLinksToolStripMenuItem.Image")));
            this.validateLinksToolStripMenuItem.Name = "validateLinksToolStripMenuItem";
            this.validateLinksToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
            this.validateLinksToolStripMenuItem.Text = "Validate Links...";
            this.validateLinksToolStripMenuItem.Click += new System.EventHandler(this.validateLinksToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // CSSCloseBtn
            // 
            this.CSSCloseBtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.CSSCloseBtn.Image = ((System.Drawing.Image)(resources.GetObject("CSSCloseBtn.Image")));
            this.CSSCloseBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.CSSCloseBtn.Name = "CSSCloseBtn";
            this.CSSCloseBtn.Size = new System.Drawing.Size(23, 22);
            this.CSSCloseBtn.ToolTipText = "Close";
            this.CSSCloseBtn.Click += new System.EventHandler(this.CSSCloseBtn_Click);
            // 
            // splitPanels
            // 
            this.splitPanels.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitPanels.Location = new System.Drawing.Point(0, 0);
            this.splitPanels.Name = "splitPanels";
            this.splitPanels.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitPanels.Panel1
            // 
            this.splitPanels.Panel1.Controls.Add(this.IESplitPanel);
            this.splitPanels.Panel1.Controls.Add(this.toolStrip4);
            // 
            // splitPanels.Panel2
            // 
            this.splitPanels.Panel2.Controls.Add(this.MOZSplitPanel);
            this.splitPanels.Panel2.Controls.Add(this.toolStrip5);
            this.splitPanels.Panel2Collapsed = true;
            this.splitPanels.Size = new System.Drawing.Size(880, 347);
            this.splitPanels.SplitterDistance = 168;
            this.splitPanels.TabIndex = 3;
            this.splitPanels.Text = "splitContainer2";
            this.splitPanels.Visible = false;
            // 
            // IESplitPanel
            // 
            this.IESplitPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.IESplitPanel.Location = new System.Drawing.Point(0, 0);
            this.IESplitPanel.Name = "IESplitPanel";
            this.IESplitPanel.Size = new System.Drawing.Size(880, 347);
            this.IESplitPanel.TabIndex = 10;
            // 
            // toolStrip4
            // 
            this.toolStrip4.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel3,
            this.IETitle});
            this.toolStrip4.Location = new System.Drawing.Point(0, 0);
            this.toolStrip4.Name = "toolStrip4";
            this.toolStrip4.Size = new System.Drawing.Size(880, 25);
            this.toolStrip4.TabIndex = 9;
            this.toolStrip4.Text = "toolStrip4";
            this.toolStrip4.Visible = false;
            // 
            // toolStripLabel3
            // 
            this.toolStripLabel3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripLabel3.Image = ((System.Drawing.Image)(resources.GetObject("toolStripLabel3.Image")));
            this.toolStripLabel3.Name = "toolStripLabel3";
            this.toolStripLabel3.Size = new System.Drawing.Size(16, 22);
            this.toolStripLabel3.Text = "Internet Explorer";
            this.toolStripLabel3.ToolTipText = "Internet Explorer";
            // 
            // IETitle
            // 
            this.IETitle.Name = "IETitle";
            this.IETitle.Size = new System.Drawing.Size(27, 22);
            this.IETitle.Text = "Title";
            // 
            // MOZSplitPanel
            // 
            this.MOZSplitPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MOZSplitPanel.Location = new System.Drawing.Point(0, 25);
            this.MOZSplitPanel.Name = "MOZSplitPanel";
            this.MOZSplitPanel.Size = new System.Drawing.Size(150, 21);
            this.MOZSplitPanel.TabIndex = 11;
            // 
            // toolStrip5
            // 
            this.toolStrip5.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel4,
            this.MOZTitle});
            this.toolStrip5.Location = new System.Drawing.Point(0, 0);
            this.toolStrip5.Name = "toolStrip5";
            this.toolStrip5.Size = new System.Drawing.Size(150, 25);
            this.toolStrip5.TabIndex = 7;
            this.toolStrip5.Text = "toolStrip5";
            // 
            // toolStripLabel4
            // 
            this.toolStripLabel4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripLabel4.Image = ((System.Drawing.Image)(resources.GetObject("toolStripLabel4.Image")));
            this.toolStripLabel4.Name = "toolStripLabel4";
            this.toolStripLabel4.Size = new System.Drawing.Size(16, 22);
            this.toolStripLabel4.Text = "Mozilla Firefox";
            this.toolStripLabel4.ToolTipText = "Mozilla Firefox";
            // 
            // MOZTitle
            // 
            this.MOZTitle.Name = "MOZTitle";
            this.MOZTitle.Size = new System.Drawing.Size(27, 22);
            this.MOZTitle.Text = "Title";
            // 
            // topPanel
            // 
            this.topPanel.Controls.Add(this.navModeToolbar);
            this.topPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.topPanel.Location = new System.Drawing.Point(0, 24);
            this.topPanel.Name = "topPanel";
            this.topPanel.Size = new System.Drawing.Size(880, 28);
            this.topPanel.TabIndex = 0;
            // 
            // navModeToolbar
            // 
            this.navModeToolbar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripButton2,
            this.toolStripButton3,
            this.toolStripButton4,
            this.toolStripSeparator1,
            this.url,
            this.goBtn,
            this.toolStripSeparator2,
            this.toolStripButton10,
            this.toolStripButton6,
            this.navModeBtn});
            this.navModeToolbar.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.navModeToolbar.Location = new System.Drawing.Point(0, 0);
            this.navModeToolbar.Name = "navModeToolbar";
            this.navModeToolbar.Size = new System.Drawing.Size(880, 25);
            this.navModeToolbar.TabIndex = 1;
            this.navModeToolbar.Text = "toolStrip2";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton1.Text = "Back";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton2.Image")));
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton2.Text = "Forward";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton3.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton3.Image")));
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton3.Text = "Refresh";
            this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton4.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton4.Image")));
            this.toolStripButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton4.Text = "Stop";
            this.toolStripButton4.Click += new System.EventHandler(this.toolStripButton4_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // url
            // 
            this.url.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.url.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.AllUrl;
            this.url.Name = "url";
            this.url.Size = new System.Drawing.Size(450, 25);
            this.url.KeyDown += new System.Windows.Forms.KeyEventHandler(this.url_KeyDown);
            this.url.Enter += new System.EventHandler(this.url_Enter);
            this.url.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.url_KeyPress);
            this.url.KeyUp += new System.Windows.Forms.KeyEventHandler(this.url_KeyUp);
            this.url.Click += new System.EventHandler(this.url_Click);
            // 
            // goBtn
            // 
            this.goBtn.Image = ((System.Drawing.Image)(resources.GetObject("goBtn.Image")));
            this.goBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.goBtn.Name = "goBtn";
            this.goBtn.Size = new System.Drawing.Size(40, 22);
            this.goBtn.Text = "Go";
            this.goBtn.ToolTipText = "Go";
            this.goBtn.Click += new System.EventHandler(this.button1_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton10
            // 
            this.toolStripButton10.Enabled = false;
            this.toolStripButton10.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton10.Image")));
            this.toolStripButton10.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton10.Name = "toolStripButton10";
            this.toolStripButton10.Size = new System.Drawing.Size(67, 22);
            this.toolStripButton10.Text = "Edit CSS";
            this.toolStripButton10.Click += new System.EventHandler(this.toolStripButton10_Click);
            // 
            // toolStripButton6
            // 
            this.toolStripButton6.Enabled = false;
            this.toolStripButton6.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton6.Image")));
            this.toolStripButton6.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripButton6.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton6.Name = "toolStripButton6";
            this.toolStripButton6.Size = new System.Drawing.Size(72, 22);
            this.toolStripButton6.Text = "Split View";
            this.toolStripButton6.Click += new System.EventHandler(this.toolStripButton6_Click);
            // 
            // navModeBtn
            // 
            this.navModeBtn.Image = ((System.Drawing.Image)(resources.GetObject("navModeBtn.Image")));
            this.navModeBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.navModeBtn.Name = "navModeBtn";
            this.navModeBtn.Size = new System.Drawing.Size(156, 20);
            this.navModeBtn.Text = "Revert to Navigation Mode";
            this.navModeBtn.Visible = false;
            this.navModeBtn.Click += new System.EventHandler(this.navModeBtn_Click);
            // 
            // waitingTimer
            // 
            this.waitingTimer.Tick += new System.EventHandler(this.waitingTimer_Tick);
            // 
            // editModeToolbar
            // 
            this.editModeToolbar.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.editModeToolbar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton18,
            this.splitViewBtn,
            this.tabViewBtn});
            this.editModeToolbar.Location = new System.Drawing.Point(0, 52);
            this.editModeToolbar.Name = "editModeToolbar";
            this.editModeToolbar.Size = new System.Drawing.Size(880, 25);
            this.editModeToolbar.TabIndex = 4;
            this.editModeToolbar.Visible = false;
            // 
            // toolStripButton18
            // 
            this.toolStripButton18.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton18.Image")));
            this.toolStripButton18.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton18.Name = "toolStripButton18";
            this.toolStripButton18.Size = new System.Drawing.Size(352, 22);
            this.toolStripButton18.Text = "Click to return to navigation mode (current CSS changes will be lost)";
            // 
            // splitViewBtn
            // 
            this.splitViewBtn.Image = ((System.Drawing.Image)(resources.GetObject("splitViewBtn.Image")));
            this.splitViewBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.splitViewBtn.Name = "splitViewBtn";
            this.splitViewBtn.Size = new System.Drawing.Size(101, 22);
            this.splitViewBtn.Text = "Split View Mode";
            // 
            // tabViewBtn
            // 
            this.tabViewBtn.Image = ((System.Drawing.Image)(resources.GetObject("tabViewBtn.Image")));
            this.tabViewBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tabViewBtn.Name = "tabViewBtn";
            this.tabViewBtn.Size = new System.Drawing.Size(99, 22);
            this.tabViewBtn.Text = "Tab View Mode";
            // 
            // statusBar
            // 
            this.statusBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.progressBar});
            this.statusBar.Location = new System.Drawing.Point(0, 399);
            this.statusBar.Name = "statusBar";
            this.statusBar.Size = new System.Drawing.Size(880, 22);
            this.statusBar.TabIndex = 5;
            this.statusBar.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripStatusLabel1.IsLink = true;
            this.toolStripStatusLabel1.LinkBehavior = System.Windows.Forms.LinkBehavior.AlwaysUnderline;
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(763, 17);
            this.toolStripStatusLabel1.Spring = true;
            this.toolStripStatusLabel1.Text = "...";
            this.toolStripStatusLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripStatusLabel1.Click += new System.EventHandler(this.toolStripStatusLabel1_Click);
            // 
            // progressBar
            // 
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(100, 16);
            // 
            // openDialog
            // 
            this.openDialog.Filter = "HTML Pages|*.htm;*.html|All Files|*.*";
            this.openDialog.FileOk += new System.ComponentModel.CancelEventHandler(this.openDialog_FileOk);
            // 
            // ftpWorker
            // 
            this.ftpWorker.WorkerReportsProgress = true;
            this.ftpWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.ftpWorker_DoWork);
            this.ftpWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.ftpWorker_ProgressChanged);
            // 
            // FTPSettingsBindingSource
            // 
            this.FTPSettingsBindingSource.DataSource = this.userSettings;
            this.FTPSettingsBindingSource.Position = 0;
            // 
            // userSettings
            // 
            this.userSettings.DataSetName = "UserSettings";
            // 
            // updatePreviewTimer
            // 
            this.updatePreviewTimer.Interval = 1000;
            this.updatePreviewTimer.Tick += new System.EventHandler(this.updatePreviewTimer_Tick);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(880, 421);
            this.Controls.Add(this.editModeToolbar);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.topPanel);
            this.Controls.Add(this.statusBar);
            this.Controls.Add(this.menuStrip1);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Form1";
            this.Text = "CSSVista";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Form1_KeyUp);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.tabs.ResumeLayout(false);
            this.IEtab.ResumeLayout(false);
            this.IEPanel.ResumeLayout(false);
            this.MOZtab.ResumeLayout(false);
            this.mozPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.moz)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.splitPanels.Panel1.ResumeLayout(false);
            this.splitPanels.Panel1.PerformLayout();
            this.splitPanels.Panel2.ResumeLayout(false);
            this.splitPanels.Panel2.PerformLayout();
            this.splitPanels.ResumeLayout(false);
            this.toolStrip4.ResumeLayout(false);
            this.toolStrip4.PerformLayout();
            this.toolStrip5.ResumeLayout(false);
            this.toolStrip5.PerformLayout();
            this.topPanel.ResumeLayout(false);
            this.topPanel.PerformLayout();
            this.navModeToolbar.ResumeLayout(false);
            this.navModeToolbar.PerformLayout();
            this.editModeToolbar.ResumeLayout(false);
            this.editModeToolbar.PerformLayout();
            this.statusBar.ResumeLayout(false);
            this.statusBar.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FTPSettingsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.userSettings)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem viewToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openURLToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.TabControl tabs;
        private System.Windows.Forms.TabPage IEtab;
        private System.Windows.Forms.TabPage MOZtab;
        private AxMOZILLACONTROLLib.AxMozillaBrowser moz;
        private System.Windows.Forms.Panel mozPanel;
        private System.Windows.Forms.Panel IEPanel;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Panel topPanel;
        private System.Windows.Forms.ToolStrip navModeToolbar;
        private System.Windows.Forms.ToolStripButton goBtn;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.WebBrowser IE;
        private System.Windows.Forms.ToolStripMenuItem splitViewMenuBtn;
        private System.Windows.Forms.RichTextBox htmlBox;
        private System.Windows.Forms.ToolStripButton toolStripButton6;
        private System.Windows.Forms.SplitContainer splitPanels;
        private System.Windows.Forms.TabControl cssTabs;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStrip toolStrip5;
        private System.Windows.Forms.ToolStripLabel toolStripLabel4;
        private System.Windows.Forms.Panel IESplitPanel;
        private System.Windows.Forms.ToolStrip toolStrip4;
        private System.Windows.Forms.ToolStripLabel toolStripLabel3;
        private System.Windows.Forms.Panel MOZSplitPanel;
        private System.Windows.Forms.ToolStripButton toolStripButton10;
        private System.Windows.Forms.Timer waitingTimer;
        private System.Windows.Forms.ToolStripLabel IETitle;
        private System.Windows.Forms.ToolStripLabel MOZTitle;
        private System.Windows.Forms.ToolStrip editModeToolbar;
        private System.Windows.Forms.ToolStripButton toolStripButton18;
        private System.Windows.Forms.ToolStripButton splitViewBtn;
        private System.Windows.Forms.ToolStripButton tabViewBtn;
        private System.Windows.Forms.ToolStripButton navModeBtn;
        private System.Windows.Forms.ToolStripButton CSSCloseBtn;
        private System.Windows.Forms.StatusStrip statusBar;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripProgressBar progressBar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.OpenFileDialog openDialog;
        private System.Windows.Forms.ToolStripMenuItem automaticCSSRefreshingToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem editCSSToolStripMenuItem;
        private System.Windows.Forms.ToolStripSplitButton SaveFTPBtn;
        private System.ComponentModel.BackgroundWorker ftpWorker;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem uploadSettingsMenuItem;
        private System.Windows.Forms.ToolStripMenuItem FTPConnInUseLabel;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Data.DataSet FTPSettingsDS = new System.Data.DataSet();
        private System.Windows.Forms.BindingSource FTPSettingsBindingSource;
        private CSSVista.UserSettings userSettings;
        private System.Windows.Forms.ToolStripDropDownButton versionRecoveryBtn;
        private System.Windows.Forms.ToolStripMenuItem versionRecoveryDefaultMenuItem;
        private System.Windows.Forms.ToolStripMenuItem editToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem findReplaceToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem replaceToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripMenuItem cutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem copyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pasteToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripMenuItem selectallToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripMenuItem undoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem redoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem advancedOptionsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem disableToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem resizeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem outlineToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem informationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem reportsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem validationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem disableCSSToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem disableImagesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem x600ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem x768ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem customToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripMenuItem outlineBlockLevelElementsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem outlineDivElementsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem outlineImagesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem outlineFramesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem outlineCustomElementToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem outlineAllElementsToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
        private System.Windows.Forms.ToolStripMenuItem showImageDimensionsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem showImageSrcToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem showImageAltToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem showLinkPathsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem showLinkTitlesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem showLinkToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator12;
        private System.Windows.Forms.ToolStripMenuItem imageReportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem linkReportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem validateCSSToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem validateHTMLToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator13;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem disableCSScssbar;
        private System.Windows.Forms.ToolStripMenuItem disableImagescssbar;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton2;
        private System.Windows.Forms.ToolStripMenuItem resize800x600cssbar;
        private System.Windows.Forms.ToolStripMenuItem resize1024x768cssbar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator14;
        private System.Windows.Forms.ToolStripMenuItem customResizecssbar;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton3;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton4;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton6;
        private System.Windows.Forms.ToolStripMenuItem outlineBlockLevelElementscssbar;
        private System.Windows.Forms.ToolStripMenuItem outlineDivElementscssbar;
        private System.Windows.Forms.ToolStripMenuItem outlineImagescssbar;
        private System.Windows.Forms.ToolStripMenuItem outlineFramescssbar;
        private System.Windows.Forms.ToolStripMenuItem outlineAllElementscssbar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator15;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator16;
        private System.Windows.Forms.ToolStripMenuItem outlineCustomElementscssbar;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem12;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem13;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem14;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem15;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem16;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator17;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem17;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem20;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem21;
        private CSSEditor.Form1.urlTextBox url;
        private System.Windows.Forms.ToolStripMenuItem validateLinksToolStripMenuItem;
        private System.Windows.Forms.Timer updatePreviewTimer;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator18;
        private System.Windows.Forms.ToolStripMenuItem outlineToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem outlineTableThTdTrToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem outlineIframeFrameFramesetToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem outlineImgToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem outlineAToolStripMenuItem;
    }
}
