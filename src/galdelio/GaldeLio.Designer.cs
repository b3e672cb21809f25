#pragma warning disable 1591
#pragma warning disable 1591

namespace galdelio {
    
    
    public partial class GaldeLio : global::System.Windows.Forms.Form {

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private global::System.ComponentModel.IContainer components = null;

        private global::System.Windows.Forms.MenuStrip menuStrip;

        private global::System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;

        private global::System.Windows.Forms.StatusStrip statusStrip;

        private global::System.Windows.Forms.ToolStripMenuItem spracheToolStripMenuItem;

        private global::System.Windows.Forms.ToolStripMenuItem englischToolStripMenuItem;

        private global::System.Windows.Forms.ToolStripMenuItem deutschToolStripMenuItem;

        private global::System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;

        private global::System.Windows.Forms.ToolStrip toolStrip;

        private global::System.Windows.Forms.TreeView treeView;

        private global::System.Windows.Forms.ToolStripButton toolStripButtonEdit;

        private global::System.Windows.Forms.ToolStripMenuItem downloadSettingsToolStripRefreshOnline;

        private global::System.Windows.Forms.ToolStripMenuItem settingsToolStripMenuItem;

        private global::System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel;

        private global::System.Windows.Forms.ToolStripProgressBar toolStripProgressBar;

        private global::System.Windows.Forms.BindingSource auctionsBindingSource;

        private OnlineSettings onlineSettings;

        private MlDataGridView dataGrid;

        private global::System.Windows.Forms.SplitContainer splitContainer;

        private global::System.Windows.Forms.ToolStripButton toolStripButtonPreview;

        private global::System.Windows.Forms.ToolStripButton toolStripButtonPublish;

        private global::System.Windows.Forms.ToolStripButton toolStripButtonRefresh;

        private global::System.Windows.Forms.ToolStripMenuItem refreshConfigurationToolStripMenuItem;

        private global::System.Windows.Forms.ContextMenuStrip treeviewContextMenuStrip;

        private global::System.Windows.Forms.ToolStripMenuItem addCategoryToolStripMenuItem;

        private global::System.Windows.Forms.ToolStripMenuItem renameToolStripMenuItem;

        private global::System.Windows.Forms.ContextMenuStrip datagridcontextMenuStrip;

        private global::System.Windows.Forms.ToolStripMenuItem editToolStripMenuItem;

        private global::System.Windows.Forms.ToolStripMenuItem previewToolStripMenuItem;

        private global::System.Windows.Forms.ToolStripMenuItem userFolderToolStripMenuItem;

        private global::System.Windows.Forms.ToolStripMenuItem importToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem wizardToolStripMenuItem;

        private global::System.Windows.Forms.ToolStripButton toolStripButtonImport;

        private global::System.Windows.Forms.ImageList imageListMain;

        private global::System.Windows.Forms.ToolStripMenuItem deleteToolStripMenuItem;

        private global::System.Windows.Forms.ToolStripMenuItem deleteToolStripMenuItem1;

        private global::System.Windows.Forms.ToolStripButton toolStripButtonDelete;

        private global::System.Windows.Forms.ToolStripButton toolStripButtonBrowser;

        private global::System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;

        private global::System.Windows.Forms.ToolStripMenuItem onlineHelpToolStripMenuItem;

        private global::System.Windows.Forms.ToolStripLabel toolStripLabelSearch;

        private global::System.Windows.Forms.ToolStripTextBox toolStripTextBoxSearch;

        private global::System.Windows.Forms.ToolStripMenuItem backupToolStripMenuItem;

        private global::System.Windows.Forms.ToolStripMenuItem saveBackupToolStripMenuItem;

        private global::System.Windows.Forms.ToolStripMenuItem restoreBackupToolStripMenuItem;

        private global::System.Windows.Forms.OpenFileDialog openFileDialogBackup;

        private global::System.Windows.Forms.ToolStripMenuItem copyToolStripMenuItem;

        private global::System.Windows.Forms.ToolStripMenuItem toolsToolStripMenuItem;

        private global::System.Windows.Forms.ToolStripMenuItem calculateCostsToolStripMenuItem;

        private global::System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;

        private global::System.Windows.Forms.ToolStripMenuItem useAsDefaultsToolStripMenuItem;

        private global::System.Windows.Forms.DataGridViewTextBoxColumn auctionid;

        private global::System.Windows.Forms.DataGridViewTextBoxColumn accountnamebuyer;

        private global::System.Windows.Forms.DataGridViewTextBoxColumn orderdatecreated;

        private global::System.Windows.Forms.DataGridViewTextBoxColumn name;

        private global::System.Windows.Forms.DataGridViewTextBoxColumn subtitle;

        private global::System.Windows.Forms.DataGridViewTextBoxColumn totalorder;

        private global::System.Windows.Forms.DataGridViewTextBoxColumn currentbidmin;

        private global::System.Windows.Forms.DataGridViewTextBoxColumn amount;

        private global::System.Windows.Forms.DataGridViewTextBoxColumn duration;

        private global::System.Windows.Forms.DataGridViewTextBoxColumn refreshamount;

        private global::System.Windows.Forms.DataGridViewTextBoxColumn bidmin;

        private global::System.Windows.Forms.DataGridViewTextBoxColumn reservedprice;

        private global::System.Windows.Forms.DataGridViewTextBoxColumn price;

        private global::System.Windows.Forms.DataGridViewTextBoxColumn cost;

        private global::System.Windows.Forms.ToolStripMenuItem resetLocalDatabaseToolStripMenuItem;

        private global::System.Windows.Forms.SaveFileDialog saveFileDialogBackup;

        private global::System.Windows.Forms.ToolStripButton toolStripButtonNew;
        
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        #region Windows Form Designer generated code
        
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new global::System.ComponentModel.Container();
global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(GaldeLio));
global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new global::System.Windows.Forms.DataGridViewCellStyle();
global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new global::System.Windows.Forms.DataGridViewCellStyle();
global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new global::System.Windows.Forms.DataGridViewCellStyle();
global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new global::System.Windows.Forms.DataGridViewCellStyle();
global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new global::System.Windows.Forms.DataGridViewCellStyle();
global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new global::System.Windows.Forms.DataGridViewCellStyle();
global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new global::System.Windows.Forms.DataGridViewCellStyle();
global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new global::System.Windows.Forms.DataGridViewCellStyle();
global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new global::System.Windows.Forms.DataGridViewCellStyle();
global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new global::System.Windows.Forms.DataGridViewCellStyle();
global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new global::System.Windows.Forms.DataGridViewCellStyle();
global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new global::System.Windows.Forms.DataGridViewCellStyle();
global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new global::System.Windows.Forms.DataGridViewCellStyle();
this.splitContainer = new global::System.Windows.Forms.SplitContainer();
this.treeView = new global::System.Windows.Forms.TreeView();
this.imageListMain = new global::System.Windows.Forms.ImageList(this.components);
this.dataGrid = new galdelio.MlDataGridView();
this.auctionid = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
this.accountnamebuyer = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
this.orderdatecreated = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
this.name = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
this.subtitle = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
this.totalorder = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
this.currentbidmin = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
this.amount = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
this.duration = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
this.refreshamount = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
this.bidmin = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
this.reservedprice = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
this.price = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
this.cost = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
this.datagridcontextMenuStrip = new global::System.Windows.Forms.ContextMenuStrip(this.components);
this.editToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
this.copyToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
this.previewToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
this.userFolderToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
this.deleteToolStripMenuItem1 = new global::System.Windows.Forms.ToolStripMenuItem();
this.useAsDefaultsToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
this.auctionsBindingSource = new global::System.Windows.Forms.BindingSource(this.components);
this.onlineSettings = new galdelio.OnlineSettings();
this.treeviewContextMenuStrip = new global::System.Windows.Forms.ContextMenuStrip(this.components);
this.addCategoryToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
this.renameToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
this.deleteToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
this.menuStrip = new global::System.Windows.Forms.MenuStrip();
this.fileToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
this.spracheToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
this.englischToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
this.deutschToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
this.refreshConfigurationToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
this.importToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
this.wizardToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
this.downloadSettingsToolStripRefreshOnline = new global::System.Windows.Forms.ToolStripMenuItem();
this.settingsToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
this.exitToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
this.toolsToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
this.calculateCostsToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
this.resetLocalDatabaseToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
this.backupToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
this.saveBackupToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
this.restoreBackupToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
this.helpToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
this.onlineHelpToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
this.aboutToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
this.statusStrip = new global::System.Windows.Forms.StatusStrip();
this.toolStripStatusLabel = new global::System.Windows.Forms.ToolStripStatusLabel();
this.toolStripProgressBar = new global::System.Windows.Forms.ToolStripProgressBar();
this.toolStrip = new global::System.Windows.Forms.ToolStrip();
this.toolStripButtonNew = new global::System.Windows.Forms.ToolStripButton();
this.toolStripButtonEdit = new global::System.Windows.Forms.ToolStripButton();
this.toolStripButtonRefresh = new global::System.Windows.Forms.ToolStripButton();
this.toolStripButtonPreview = new global::System.Windows.Forms.ToolStripButton();
this.toolStripButtonPublish = new global::System.Windows.Forms.ToolStripButton();
this.toolStripButtonDelete = new global::System.Windows.Forms.ToolStripButton();
this.toolStripButtonBrowser = new global::System.Windows.Forms.ToolStripButton();
this.toolStripButtonImport = new global::System.Windows.Forms.ToolStripButton();
this.toolStripLabelSearch = new global::System.Windows.Forms.ToolStripLabel();
this.toolStripTextBoxSearch = new global::System.Windows.Forms.ToolStripTextBox();
this.openFileDialogBackup = new global::System.Windows.Forms.OpenFileDialog();
this.saveFileDialogBackup = new global::System.Windows.Forms.SaveFileDialog();
this.splitContainer.Panel1.SuspendLayout();
this.splitContainer.Panel2.SuspendLayout();
this.splitContainer.SuspendLayout();
((global::System.ComponentModel.ISupportInitialize)(this.dataGrid)).BeginInit();
this.datagridcontextMenuStrip.SuspendLayout();
((global::System.ComponentModel.ISupportInitialize)(this.auctionsBindingSource)).BeginInit();
((global::System.ComponentModel.ISupportInitialize)(this.onlineSettings)).BeginInit();
this.treeviewContextMenuStrip.SuspendLayout();
this.menuStrip.SuspendLayout();
this.statusStrip.SuspendLayout();
this.toolStrip.SuspendLayout();
this.SuspendLayout();
// 
// splitContainer
// 
resources.ApplyResources(this.splitContainer, "splitContainer");
this.splitContainer.Name = "splitContainer";
// 
// splitContainer.Panel1
// 
this.splitContainer.Panel1.Controls.Add(this.treeView);
this.splitContainer.Panel1.Resize += new global::System.EventHandler(this.splitContainer_Panel1_Resize);
// 
// splitContainer.Panel2
// 
this.splitContainer.Panel2.Controls.Add(this.dataGrid);
// 
// treeView
// 
this.treeView.AllowDrop = true;
resources.ApplyResources(this.treeView, "treeView");
this.treeView.ImageList = this.imageListMain;
this.treeView.LabelEdit = true;
this.treeView.Name = "treeView";
this.treeView.ShowRootLines = false;
this.treeView.BeforeLabelEdit += new global::System.Windows.Forms.NodeLabelEditEventHandler(this.treeView_BeforeLabelEdit);
this.treeView.AfterLabelEdit += new global::System.Windows.Forms.NodeLabelEditEventHandler(this.treeView_AfterLabelEdit);
this.treeView.AfterSelect += new global::System.Windows.Forms.TreeViewEventHandler(this.treeView_AfterSelect);
this.treeView.NodeMouseClick += new global::System.Windows.Forms.TreeNodeMouseClickEventHandler(this.treeView_NodeMouseClick);
this.treeView.DragDrop += new global::System.Windows.Forms.DragEventHandler(this.treeView_DragDrop);
this.treeView.DragEnter += new global::System.Windows.Forms.DragEventHandler(this.treeView_DragEnter);
this.treeView.DragOver += new global::System.Windows.Forms.DragEventHandler(this.treeView_DragOver);
this.treeView.KeyUp += new global::System.Windows.Forms.KeyEventHandler(this.treeView_KeyUp);
// 
// imageListMain
// 
this.imageListMain.ColorDepth = global::System.Windows.Forms.ColorDepth.Depth8Bit;
resources.ApplyResources(this.imageListMain, "imageListMain");
this.imageListMain.TransparentColor = global::System.Drawing.Color.Transparent;
// 
// dataGrid
// 
this.dataGrid.AllowUserToAddRows = false;
this.dataGrid.AllowUserToDeleteRows = false;
this.dataGrid.AllowUserToOrderColumns = true;
this.dataGrid.AllowUserToResizeRows = false;
dataGridViewCellStyle1.BackColor = global::System.Drawing.Color.LightGray;
dataGridViewCellStyle1.SelectionBackColor = global::System.Drawing.Color.DarkBlue;
dataGridViewCellStyle1.SelectionForeColor = global::System.Drawing.Color.White;
dataGridViewCellStyle1.WrapMode = global::System.Windows.Forms.DataGridViewTriState.True;
this.dataGrid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
this.dataGrid.AutoGenerateColumns = false;
this.dataGrid.AutoSizeRowsMode = global::System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
this.dataGrid.ColumnHeadersHeightSizeMode = global::System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
this.dataGrid.Columns.AddRange(new global::System.Windows.Forms.DataGridViewColumn[] {
this.auctionid,
this.accountnamebuyer,
this.orderdatecreated,
this.name,
this.subtitle,
this.totalorder,
this.currentbidmin,
this.amount,
this.duration,
this.refreshamount,
this.bidmin,
this.reservedprice,
this.price,
this.cost});
this.dataGrid.ContextMenuStrip = this.datagridcontextMenuStrip;
this.dataGrid.DataSource = this.auctionsBindingSource;
dataGridViewCellStyle2.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
dataGridViewCellStyle2.BackColor = global::System.Drawing.SystemColors.Window;
dataGridViewCellStyle2.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
dataGridViewCellStyle2.ForeColor = global::System.Drawing.SystemColors.ControlText;
dataGridViewCellStyle2.SelectionBackColor = global::System.Drawing.Color.DarkBlue;
dataGridViewCellStyle2.SelectionForeColor = global::System.Drawing.Color.White;
dataGridViewCellStyle2.WrapMode = global::System.Windows.Forms.DataGridViewTriState.True;
this.dataGrid.DefaultCellStyle = dataGridViewCellStyle2;
resources.ApplyResources(this.dataGrid, "dataGrid");
this.dataGrid.Name = "dataGrid";
this.dataGrid.ReadOnly = true;
this.dataGrid.RowHeadersVisible = false;
this.dataGrid.SelectionMode = global::System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
this.dataGrid.ShowEditingIcon = false;
this.dataGrid.CellContentClick += new global::System.Windows.Forms.DataGridViewCellEventHandler(this.dataGrid_CellContentClick);
this.dataGrid.CellContentDoubleClick += new global::System.Windows.Forms.DataGridViewCellEventHandler(this.dataGrid_CellContentDoubleClick);
this.dataGrid.CellFormatting += new global::System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dataGrid_CellFormatting);
this.dataGrid.CellMouseDoubleClick += new global::System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGrid_CellMouseDoubleClick);
this.dataGrid.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.dataGrid_KeyDown);
this.dataGrid.MouseClick += new global::System.Windows.Forms.MouseEventHandler(this.dataGrid_MouseClick);
this.dataGrid.MouseDoubleClick += new global::System.Windows.Forms.MouseEventHandler(this.dataGrid_MouseDoubleClick);
this.dataGrid.MouseDown += new global::System.Windows.Forms.MouseEventHandler(this.dataGrid_MouseDown);
this.dataGrid.MouseMove += new global::System.Windows.Forms.MouseEventHandler(this.dataGrid_MouseMove);
this.dataGrid.MouseUp += new global::System.Windows.Forms.MouseEventHandler(this.dataGrid_MouseUp);
// 
// auctionid
// 
this.auctionid.DataPropertyName = "auctionid";
dataGridViewCellStyle3.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
this.auctionid.DefaultCellStyle = dataGridViewCellStyle3;
resources.ApplyResources(this.auctionid, "auctionid");
this.auctionid.Name = "auctionid";
this.auctionid.ReadOnly = true;
// 
// accountnamebuyer
// 
this.accountnamebuyer.DataPropertyName = "accountnamebuyer";
dataGridViewCellStyle4.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Underline, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
this.accountnamebuyer.DefaultCellStyle = dataGridViewCellStyle4;
resources.ApplyResources(this.accountnamebuyer, "accountnamebuyer");
this.accountnamebuyer.Name = "accountnamebuyer";
this.accountnamebuyer.ReadOnly = true;
// 
// orderdatecreated
// 
this.orderdatecreated.DataPropertyName = "orderdatecreated";
resources.ApplyResources(this.orderdatecreated, "orderdatecreated");
this.orderdatecreated.Name = "orderdatecreated";
this.orderdatecreated.ReadOnly = true;
// 
// name
// 
this.name.DataPropertyName = "auctionname";
resources.ApplyResources(this.name, "name");
this.name.Name = "name";
this.name.ReadOnly = true;
// 
// subtitle
// 
this.subtitle.DataPropertyName = "subtitle";
resources.ApplyResources(this.subtitle, "subtitle");
this.subtitle.Name = "subtitle";
this.subtitle.ReadOnly = true;
// 
// totalorder
// 
this.totalorder.DataPropertyName = "totalorder";
dataGridViewCellStyle5.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
dataGridViewCellStyle5.Format = "C2";
dataGridViewCellStyle5.NullValue = null;
this.totalorder.DefaultCellStyle = dataGridViewCellStyle5;
resources.ApplyResources(this.totalorder, "totalorder");
this.totalorder.Name = "totalorder";
this.totalorder.ReadOnly = true;
// 
// currentbidmin
// 
this.currentbidmin.DataPropertyName = "currentbidmin";
dataGridViewCellStyle6.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
dataGridViewCellStyle6.Format = "C2";
dataGridViewCellStyle6.NullValue = null;
this.currentbidmin.DefaultCellStyle = dataGridViewCellStyle6;
resources.ApplyResources(this.currentbidmin, "currentbidmin");
this.currentbidmin.Name = "currentbidmin";
this.currentbidmin.ReadOnly = true;
// 
// amount
// 
this.amount.DataPropertyName = "amount";
dataGridViewCellStyle7.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
this.amount.DefaultCellStyle = dataGridViewCellStyle7;
resources.ApplyResources(this.amount, "amount");
this.amount.Name = "amount";
this.amount.ReadOnly = true;
// 
// duration
// 
this.duration.DataPropertyName = "duration";
dataGridViewCellStyle8.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
this.duration.DefaultCellStyle = dataGridViewCellStyle8;
resources.ApplyResources(this.duration, "duration");
this.duration.Name = "duration";
this.duration.ReadOnly = true;
// 
// refreshamount
// 
this.refreshamount.DataPropertyName = "refreshamount";
dataGridViewCellStyle9.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
this.refreshamount.DefaultCellStyle = dataGridViewCellStyle9;
resources.ApplyResources(this.refreshamount, "refreshamount");
this.refreshamount.Name = "refreshamount";
this.refreshamount.ReadOnly = true;
// 
// bidmin
// 
this.bidmin.DataPropertyName = "bidmin";
dataGridViewCellStyle10.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
dataGridViewCellStyle10.Format = "C2";
dataGridViewCellStyle10.NullValue = null;
this.bidmin.DefaultCellStyle = dataGridViewCellStyle10;
resources.ApplyResources(this.bidmin, "bidmin");
this.bidmin.Name = "bidmin";
this.bidmin.ReadOnly = true;
// 
// reservedprice
// 
this.reservedprice.DataPropertyName = "reservedprice";
dataGridViewCellStyle11.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
dataGridViewCellStyle11.Format = "C2";
dataGridViewCellStyle11.NullValue = null;
this.reservedprice.DefaultCellStyle = dataGridViewCellStyle11;
resources.ApplyResources(this.reservedprice, "reservedprice");
this.reservedprice.Name = "reservedprice";
this.reservedprice.ReadOnly = true;
// 
// price
// 
this.price.DataPropertyName = "price";
dataGridViewCellStyle12.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
dataGridViewCellStyle12.Format = "C2";
dataGridViewCellStyle12.NullValue = null;
this.price.DefaultCellStyle = dataGridViewCellStyle12;
resources.ApplyResources(this.price, "price");
this.price.Name = "price";
this.price.ReadOnly = true;
// 
// cost
// 
this.cost.DataPropertyName = "cost";
dataGridViewCellStyle13.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
dataGridViewCellStyle13.Format = "C2";
dataGridViewCellStyle13.NullValue = null;
this.cost.DefaultCellStyle = dataGridViewCellStyle13;
resources.ApplyResources(this.cost, "cost");
this.cost.Name = "cost";
this.cost.ReadOnly = true;
// 
// datagridcontextMenuStrip
// 
this.datagridcontextMenuStrip.Items.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
this.editToolStripMenuItem,
this.copyToolStripMenuItem,
this.previewToolStripMenuItem,
this.userFolderToolStripMenuItem,
this.deleteToolStripMenuItem1,
this.useAsDefaultsToolStripMenuItem});
this.datagridcontextMenuStrip.Name = "datagridcontextMenuStrip";
resources.ApplyResources(this.datagridcontextMenuStrip, "datagridcontextMenuStrip");
this.datagridcontextMenuStrip.Opening += new global::System.ComponentModel.CancelEventHandler(this.datagridcontextMenuStrip_Opening);
// 
// editToolStripMenuItem
// 
this.editToolStripMenuItem.Name = "editToolStripMenuItem";
resources.ApplyResources(this.editToolStripMenuItem, "editToolStripMenuItem");
this.editToolStripMenuItem.Click += new global::System.EventHandler(this.editToolStripMenuItem_Click);
// 
// copyToolStripMenuItem
// 
this.copyToolStripMenuItem.Name = "copyToolStripMenuItem";
resources.ApplyResources(this.copyToolStripMenuItem, "copyToolStripMenuItem");
this.copyToolStripMenuItem.Click += new global::System.EventHandler(this.copyToolStripMenuItem_Click);
// 
// previewToolStripMenuItem
// 
this.previewToolStripMenuItem.Name = "previewToolStripMenuItem";
resources.ApplyResources(this.previewToolStripMenuItem, "previewToolStripMenuItem");
this.previewToolStripMenuItem.Click += new global::System.EventHandler(this.previewToolStripMenuItem_Click);
// 
// userFolderToolStripMenuItem
// 
this.userFolderToolStripMenuItem.Name = "userFolderToolStripMenuItem";
resources.ApplyResources(this.userFolderToolStripMenuItem, "userFolderToolStripMenuItem");
// 
// deleteToolStripMenuItem1
// 
this.deleteToolStripMenuItem1.Name = "deleteToolStripMenuItem1";
resources.ApplyResources(this.deleteToolStripMenuItem1, "deleteToolStripMenuItem1");
this.deleteToolStripMenuItem1.Click += new global::System.EventHandler(this.deleteToolStripMenuItem1_Click);
// 
// useAsDefaultsToolStripMenuItem
// 
this.useAsDefaultsToolStripMenuItem.Name = "useAsDefaultsToolStripMenuItem";
resources.ApplyResources(this.useAsDefaultsToolStripMenuItem, "useAsDefaultsToolStripMenuItem");
this.useAsDefaultsToolStripMenuItem.Click += new global::System.EventHandler(this.useAsDefaultsToolStripMenuItem_Click);
// 
// auctionsBindingSource
// 
this.auctionsBindingSource.DataMember = "Auctions";
this.auctionsBindingSource.DataSource = this.onlineSettings;
// 
// onlineSettings
// 
this.onlineSettings.DataSetName = "OnlineSettings";
this.onlineSettings.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
// 
// treeviewContextMenuStrip
// 
this.treeviewContextMenuStrip.Items.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
this.addCategoryToolStripMenuItem,
this.renameToolStripMenuItem,
this.deleteToolStripMenuItem});
this.treeviewContextMenuStrip.Name = "treeviewContextMenuStrip";
resources.ApplyResources(this.treeviewContextMenuStrip, "treeviewContextMenuStrip");
// 
// addCategoryToolStripMenuItem
// 
this.addCategoryToolStripMenuItem.Name = "addCategoryToolStripMenuItem";
resources.ApplyResources(this.addCategoryToolStripMenuItem, "addCategoryToolStripMenuItem");
this.addCategoryToolStripMenuItem.Click += new global::System.EventHandler(this.addCategoryToolStripMenuItem_Click);
// 
// renameToolStripMenuItem
// 
this.renameToolStripMenuItem.Name = "renameToolStripMenuItem";
resources.ApplyResources(this.renameToolStripMenuItem, "renameToolStripMenuItem");
this.renameToolStripMenuItem.Click += new global::System.EventHandler(this.renameToolStripMenuItem_Click);
// 
// deleteToolStripMenuItem
// 
this.deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
resources.ApplyResources(this.deleteToolStripMenuItem, "deleteToolStripMenuItem");
this.deleteToolStripMenuItem.Click += new global::System.EventHandler(this.deleteToolStripMenuItem_Click);
// 
// menuStrip
// 
this.menuStrip.Items.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
this.fileToolStripMenuItem,
this.toolsToolStripMenuItem,
this.backupToolStripMenuItem,
this.helpToolStripMenuItem});
resources.ApplyResources(this.menuStrip, "menuStrip");
this.menuStrip.Name = "menuStrip";
// 
// fileToolStripMenuItem
// 
this.fileToolStripMenuItem.DropDownItems.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
this.spracheToolStripMenuItem,
this.refreshConfigurationToolStripMenuItem,
this.importToolStripMenuItem,
this.wizardToolStripMenuItem,
this.downloadSettingsToolStripRefreshOnline,
this.settingsToolStripMenuItem,
this.exitToolStripMenuItem});
this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
resources.ApplyResources(this.fileToolStripMenuItem, "fileToolStripMenuItem");
// 
// spracheToolStripMenuItem
// 
this.spracheToolStripMenuItem.DropDownItems.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
this.englischToolStripMenuItem,
this.deutschToolStripMenuItem});
this.spracheToolStripMenuItem.Name = "spracheToolStripMenuItem";
resources.ApplyResources(this.spracheToolStripMenuItem, "spracheToolStripMenuItem");
// 
// englischToolStripMenuItem
// 
this.englischToolStripMenuItem.Name = "englischToolStripMenuItem";
resources.ApplyResources(this.englischToolStripMenuItem, "englischToolStripMenuItem");
this.englischToolStripMenuItem.Click += new global::System.EventHandler(this.englischToolStripMenuItem_Click);
// 
// deutschToolStripMenuItem
// 
this.deutschToolStripMenuItem.Name = "deutschToolStripMenuItem";
resources.ApplyResources(this.deutschToolStripMenuItem, "deutschToolStripMenuItem");
this.deutschToolStripMenuItem.Click += new global::System.EventHandler(this.deutschToolStripMenuItem_Click);
// 
// refreshConfigurationToolStripMenuItem
// 
this.refreshConfigurationToolStripMenuItem.Name = "refreshConfigurationToolStripMenuItem";
resources.ApplyResources(this.refreshConfigurationToolStripMenuItem, "refreshConfigurationToolStripMenuItem");
this.refreshConfigurationToolStripMenuItem.Click += new global::System.EventHandler(this.refreshConfigurationToolStripMenuItem_Click_1);
// 
// importToolStripMenuItem
// 
this.importToolStripMenuItem.Name = "importToolStripMenuItem";
resources.ApplyResources(this.importToolStripMenuItem, "importToolStripMenuItem");
this.importToolStripMenuItem.Click += new global::System.EventHandler(this.importToolStripMenuItem_Click);
// 
// wizardToolStripMenuItem
// 
this.wizardToolStripMenuItem.Name = "wizardToolStripMenuItem";
resources.ApplyResources(this.wizardToolStripMenuItem, "wizardToolStripMenuItem");
this.wizardToolStripMenuItem.Click += new global::System.EventHandler(this.wizardToolStripMenuItem_Click);
// 
// downloadSettingsToolStripRefreshOnline
// 
this.downloadSettingsToolStripRefreshOnline.Name = "downloadSettingsToolStripRefreshOnline";
resources.ApplyResources(this.downloadSettingsToolStripRefreshOnline, "downloadSettingsToolStripRefreshOnline");
this.downloadSettingsToolStripRefreshOnline.Click += new global::System.EventHandler(this.downloadSettingsToolStripRefreshOnline_Click);
// 
// settingsToolStripMenuItem
// 
this.settingsToolStripMenuItem.Name = "settingsToolStripMenuItem";
resources.ApplyResources(this.settingsToolStripMenuItem, "settingsToolStripMenuItem");
this.settingsToolStripMenuItem.Click += new global::System.EventHandler(this.settingsToolStripMenuItem_Click);
// 
// exitToolStripMenuItem
// 
this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
resources.ApplyResources(this.exitToolStripMenuItem, "exitToolStripMenuItem");
this.exitToolStripMenuItem.Click += new global::System.EventHandler(this.exitToolStripMenuItem_Click);
// 
// toolsToolStripMenuItem
// 
this.toolsToolStripMenuItem.DropDownItems.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
this.calculateCostsToolStripMenuItem,
this.resetLocalDatabaseToolStripMenuItem});
this.toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
resources.ApplyResources(this.toolsToolStripMenuItem, "toolsToolStripMenuItem");
// 
// calculateCostsToolStripMenuItem
// 
this.calculateCostsToolStripMenuItem.Name = "calculateCostsToolStripMenuItem";
resources.ApplyResources(this.calculateCostsToolStripMenuItem, "calculateCostsToolStripMenuItem");
this.calculateCostsToolStripMenuItem.Click += new global::System.EventHandler(this.calculateCostsToolStripMenuItem_Click);
// 
// resetLocalDatabaseToolStripMenuItem
// 
this.resetLocalDatabaseToolStripMenuItem.Name = "resetLocalDatabaseToolStripMenuItem";
resources.ApplyResources(this.resetLocalDatabaseToolStripMenuItem, "resetLocalDatabaseToolStripMenuItem");
this.resetLocalDatabaseToolStripMenuItem.Click += new global::System.EventHandler(this.resetLocalDatabaseToolStripMenuItem_Click);
// 
// backupToolStripMenuItem
// 
this.backupToolStripMenuItem.DropDownItems.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
this.saveBackupToolStripMenuItem,
this.restoreBackupToolStripMenuItem});
this.backupToolStripMenuItem.Name = "backupToolStripMenuItem";
resources.ApplyResources(this.backupToolStripMenuItem, "backupToolStripMenuItem");
// 
// saveBackupToolStripMenuItem
// 
this.saveBackupToolStripMenuItem.Name = "saveBackupToolStripMenuItem";
resources.ApplyResources(this.saveBackupToolStripMenuItem, "saveBackupToolStripMenuItem");
this.saveBackupToolStripMenuItem.Click += new global::System.EventHandler(this.saveBackupToolStripMenuItem_Click);
// 
// restoreBackupToolStripMenuItem
// 
this.restoreBackupToolStripMenuItem.Name = "restoreBackupToolStripMenuItem";
resources.ApplyResources(this.restoreBackupToolStripMenuItem, "restoreBackupToolStripMenuItem");
this.restoreBackupToolStripMenuItem.Click += new global::System.EventHandler(this.restoreBackupToolStripMenuItem_Click);
// 
// helpToolStripMenuItem
// 
this.helpToolStripMenuItem.DropDownItems.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
this.onlineHelpToolStripMenuItem,
this.aboutToolStripMenuItem});
this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
resources.ApplyResources(this.helpToolStripMenuItem, "helpToolStripMenuItem");
this.helpToolStripMenuItem.Click += new global::System.EventHandler(this.helpToolStripMenuItem_Click);
// 
// onlineHelpToolStripMenuItem
// 
this.onlineHelpToolStripMenuItem.Name = "onlineHelpToolStripMenuItem";
resources.ApplyResources(this.onlineHelpToolStripMenuItem, "onlineHelpToolStripMenuItem");
this.onlineHelpToolStripMenuItem.Click += new global::System.EventHandler(this.onlineHelpToolStripMenuItem_Click);
// 
// aboutToolStripMenuItem
// 
this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
resources.ApplyResources(this.aboutToolStripMenuItem, "aboutToolStripMenuItem");
this.aboutToolStripMenuItem.Click += new global::System.EventHandler(this.aboutToolStripMenuItem_Click);
// 
// statusStrip
// 
this.statusStrip.Items.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
this.toolStripStatusLabel,
this.toolStripProgressBar});
this.statusStrip.LayoutStyle = global::System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
resources.ApplyResources(this.statusStrip, "statusStrip");
this.statusStrip.Name = "statusStrip";
this.statusStrip.ItemClicked += new global::System.Windows.Forms.ToolStripItemClickedEventHandler(this.statusStrip_ItemClicked);
// 
// toolStripStatusLabel
// 
this.toolStripStatusLabel.Name = "toolStripStatusLabel";
resources.ApplyResources(this.toolStripStatusLabel, "toolStripStatusLabel");
// 
// toolStripProgressBar
// 
this.toolStripProgressBar.Alignment = global::System.Windows.Forms.ToolStripItemAlignment.Right;
this.toolStripProgressBar.Name = "toolStripProgressBar";
resources.ApplyResources(this.toolStripProgressBar, "toolStripProgressBar");
// 
// toolStrip
// 
resources.ApplyResources(this.toolStrip, "toolStrip");
this.toolStrip.GripStyle = global::System.Windows.Forms.ToolStripGripStyle.Hidden;
this.toolStrip.ImageScalingSize = new global::System.Drawing.Size(42, 42);
this.toolStrip.Items.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
this.toolStripButtonNew,
this.toolStripButtonEdit,
this.toolStripButtonRefresh,
this.toolStripButtonPreview,
this.toolStripButtonPublish,
this.toolStripButtonDelete,
this.toolStripButtonBrowser,
this.toolStripButtonImport,
this.toolStripLabelSearch,
this.toolStripTextBoxSearch});
this.toolStrip.Name = "toolStrip";
// 
// toolStripButtonNew
// 
resources.ApplyResources(this.toolStripButtonNew, "toolStripButtonNew");
this.toolStripButtonNew.Name = "toolStripButtonNew";
this.toolStripButtonNew.Padding = new global::System.Windows.Forms.Padding(0, 0, 5, 0);
this.toolStripButtonNew.Click += new global::System.EventHandler(this.formToolStripMenuItem_Click);
// 
// toolStripButtonEdit
// 
resources.ApplyResources(this.toolStripButtonEdit, "toolStripButtonEdit");
this.toolStripButtonEdit.Name = "toolStripButtonEdit";
this.toolStripButtonEdit.Click += new global::System.EventHandler(this.toolStripButtonEdit_Click);
// 
// toolStripButtonRefresh
// 
resources.ApplyResources(this.toolStripButtonRefresh, "toolStripButtonRefresh");
this.toolStripButtonRefresh.Name = "toolStripButtonRefresh";
this.toolStripButtonRefresh.Click += new global::System.EventHandler(this.toolStripButtonRefresh_Click);
// 
// toolStripButtonPreview
// 
resources.ApplyResources(this.toolStripButtonPreview, "toolStripButtonPreview");
this.toolStripButtonPreview.Name = "toolStripButtonPreview";
this.toolStripButtonPreview.Click += new global::System.EventHandler(this.toolStripButtonPreview_Click);
// 
// toolStripButtonPublish
// 
resources.ApplyResources(this.toolStripButtonPublish, "toolStripButtonPublish");
this.toolStripButtonPublish.Name = "toolStripButtonPublish";
this.toolStripButtonPublish.Click += new global::System.EventHandler(this.toolStripButtonPublish_Click);
// 
// toolStripButtonDelete
// 
resources.ApplyResources(this.toolStripButtonDelete, "toolStripButtonDelete");
this.toolStripButtonDelete.Name = "toolStripButtonDelete";
this.toolStripButtonDelete.Click += new global::System.EventHandler(this.toolStripButtonDelete_Click);
// 
// toolStripButtonBrowser
// 
resources.ApplyResources(this.toolStripButtonBrowser, "toolStripButtonBrowser");
this.toolStripButtonBrowser.Name = "toolStripButtonBrowser";
this.toolStripButtonBrowser.Click += new global::System.EventHandler(this.toolStripButtonBrowser_Click);
// 
// toolStripButtonImport
// 
resources.ApplyResources(this.toolStripButtonImport, "toolStripButtonImport");
this.toolStripButtonImport.Name = "toolStripButtonImport";
this.toolStripButtonImport.Click += new global::System.EventHandler(this.toolStripButtonImport_Click);
// 
// toolStripLabelSearch
// 
this.toolStripLabelSearch.Name = "toolStripLabelSearch";
resources.ApplyResources(this.toolStripLabelSearch, "toolStripLabelSearch");
// 
// toolStripTextBoxSearch
// 
resources.ApplyResources(this.toolStripTextBoxSearch, "toolStripTextBoxSearch");
this.toolStripTextBoxSearch.Name = "toolStripTextBoxSearch";
this.toolStripTextBoxSearch.KeyUp += new global::System.Windows.Forms.KeyEventHandler(this.toolStripTextBoxSearch_KeyUp);
// 
// openFileDialogBackup
// 
this.openFileDialogBackup.FileName = "openFileDialog1";
resources.ApplyResources(this.openFileDialogBackup, "openFileDialogBackup");
// 
// saveFileDialogBackup
// 
this.saveFileDialogBackup.DefaultExt = "mlb";
this.saveFileDialogBackup.FileName = "backup.mlb";
resources.ApplyResources(this.saveFileDialogBackup, "saveFileDialogBackup");
// 
// $this
// 
resources.ApplyResources(this, "$this");
this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
this.Controls.Add(this.splitContainer);
this.Controls.Add(this.toolStrip);
this.Controls.Add(this.statusStrip);
this.Controls.Add(this.menuStrip);
this.KeyPreview = true;
this.MainMenuStrip = this.menuStrip;
this.Name = "GaldeLio";
this.FormClosed += new global::System.Windows.Forms.FormClosedEventHandler(this.GaldeLio_FormClosed);
this.Load += new global::System.EventHandler(this.GaldeLio_Load);
this.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.GaldeLio_KeyDown);
this.splitContainer.Panel1.ResumeLayout(false);
this.splitContainer.Panel2.ResumeLayout(false);
this.splitContainer.ResumeLayout(false);
((global::System.ComponentModel.ISupportInitialize)(this.dataGrid)).EndInit();
this.datagridcontextMenuStrip.ResumeLayout(false);
((global::System.ComponentModel.ISupportInitialize)(this.auctionsBindingSource)).EndInit();
((global::System.ComponentModel.ISupportInitialize)(this.onlineSettings)).EndInit();
this.treeviewContextMenuStrip.ResumeLayout(false);
this.menuStrip.ResumeLayout(false);
this.menuStrip.PerformLayout();
this.statusStrip.ResumeLayout(false);
this.statusStrip.PerformLayout();
this.toolStrip.ResumeLayout(false);
this.toolStrip.PerformLayout();
this.ResumeLayout(false);
this.PerformLayout();

}
        
        #endregion
    }
}
