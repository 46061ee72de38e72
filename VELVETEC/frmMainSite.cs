/*
 * MDI child window for one Jet database. It shows a three-level tree of clients, sites and
 * networks read from the CLIENTS, SITES and RESEAUX tables, a list of parameter editors for the
 * selected network, and a panel of per-barrier timing blocks. Selecting a node sets the IDCLIENT,
 * IDSITE and IDRESEAU fields, which every later database action, editor window, export and serial
 * transfer reads; selecting a network also puts this window's entries into six menus of the main
 * window. Activation and deactivation switch the main window's menu items and toolbar buttons to
 * match the selected node type. flag_Save tracks unsaved changes for the title asterisk and the
 * save prompt on close, and serial transfers run their frame work on a worker thread behind a
 * modal wait window.
 */
namespace VELVETEC {
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;
	using System.Data;
	using System.Data.OleDb;
	using System.Threading;
	using System.Resources;

	using FU_COM;
	using LORDATOR;

	public partial class frmMainSite : System.Windows.Forms.Form {
	
		/// <summary>
		/// Value stored in every tree node's Tag. Handlers unbox it to learn which of the three
		/// levels a node belongs to, so any node added to tvClient must carry one or the casts in
		/// AfterSelect, GEST_MENU and the rename handler throw.
		/// </summary>
		public struct TYPE {
			public TYPE_NOEUD T_Noeud;	
		}		
		/// <summary>
		/// Tree depth by level: a CLIENT node is at the root, a SITE node is its child and a RESEAU
		/// node is a grandchild. Handlers rely on that depth when they read Parent and
		/// Parent.Parent.
		/// </summary>
		public enum TYPE_NOEUD{
			CLIENT,
			SITE,
			RESEAU
		}
		/// <summary>
		/// Each name serves both as the table queried with SELECT * and as the DataSet table name
		/// the rows are filled into, so the two stay identical.
		/// </summary>
		public const string CLIENTS = "CLIENTS";
		public const string SITES = "SITES";
		public const string RESEAUX = "RESEAUX";
	
		private Panel panel1;
		private System.Windows.Forms.ImageList imgListeSite;
		private ImageList imgListeParam;
		private System.ComponentModel.IContainer components;
		private Label lblClient;
		private OpenFileDialog OpenFiled;
		private SaveFileDialog SaveFileD;
		public TreeView tvClient;

		/// <summary>
		/// One adapter is reused for the three fills in Refresh_Client, with its SelectCommand
		/// swapped before each fill.
		/// </summary>
		private OleDbDataAdapter DataAdapter = new OleDbDataAdapter();
		/// <summary>
		/// Refresh_Client fills the client, site and network tables into it. Refresh_Timing later
		/// assigns the zone list to this same field, so after a network has been shown it no longer
		/// holds those three tables.
		/// </summary>
		public DataSet DS = new DataSet();
		public OleDbCommand Command = new OleDbCommand();
		/// <summary>
		/// Dirty flag. It adds the "*" to the title in GEST_MENU, enables the save command and
		/// triggers the save question in frmMainSite_Closed. lstParam_Click clears it again for
		/// non-installer sessions.
		/// </summary>
		private bool flag_Save = false;
		private Panel panel6;
		private ListView lstParam;
		private Panel pnlParam;
		private Label lblParam;
		private Panel pnlTitreTiming;
		private Label lblTimings;
		private Panel pnlResMoy;
		private Label lblValResMoy;
		private Label lblResolutionMoy;
		private Panel pnlTiming;
		/// <summary>
		/// Set by Refresh_Timing when any displayed barrier has a zero step. VERIF_INTEGRITE reads
		/// it and refuses a transfer while it is true, so its value is only as fresh as the last
		/// timing refresh.
		/// </summary>
		public bool OneTpsZero = false;
		public frmMain Main;
		private ContextMenu cntmnuCSR;
		private ToolTip tPBase;
		private frmAttente Attente;
		private COM_RS232 Com_RS232;
		/// <summary>
		/// Its CALCUL fills Resolution, the divisor Refresh_Timing uses to turn barrier times into
		/// step counts.
		/// </summary>
		private TIMING Timing = new TIMING();
		private String BASE = "" ;		//Base en cours,  system localization
		private CLIENT Sup_Client;
		private SITE Sup_Site;
		private Button btnDebug;
		/// <summary>
		/// Static, so it is shared by every open site window and holds the network last selected in
		/// any of them. It is rebuilt and reloaded through RECUP_RECORD on each network selection.
		/// </summary>
		public static RESEAU ReseauCourant;
		private bool IsInstallateur = false;

		public OleDbConnection ConnectDB;
		/// <summary>
		/// Keys of the current selection, set by tvClient_AfterSelect and updated after a
		/// successful rename. Choosing a client or a site leaves the deeper keys at their earlier
		/// values.
		/// </summary>
		public string IDSITE;
		public string IDRESEAU;
		public string IDCLIENT;
		/// <summary>
		/// This window's entries in the six network menus of the main window. They are either all
		/// null or all set: they are set together on a network selection and removed and cleared
		/// together on other selections and on close.
		/// </summary>
		public TAG_RES ItemFilmnu;
		public TAG_RES ItemFilcnt;
		public TAG_RES ItemMemoiremnu;
		public TAG_RES ItemMemoirecnt;
		public TAG_RES ItemParammnu;
		public TAG_RES ItemRemontemnu;
		/// <summary>
		/// Menu entry that carries the client, site and network keys plus the database path, so a
		/// main-window handler can tell which window and network a click refers to. A null MainSite
		/// marks the placeholder shown when no network is selected anywhere.
		/// </summary>
		public class TAG_RES : MenuItem{
			public string IDRESEAU;
			public string IDSITE;
			public string IDCLIENT;
			public string DataSource;
			public frmMainSite MainSite;
			public TAG_RES(frmMainSite MainSite, string IDSITE, string IDRESEAU, string IDCLIENT, string DataSource){
				
				this.IDSITE 		= IDSITE;
				this.IDRESEAU 		= IDRESEAU;
				this.IDCLIENT 		= IDCLIENT;
				this.MainSite 		= MainSite;
				this.DataSource		= DataSource ;
				// With a window the caption reads network (client / site / path). For example R1,
				// C, S and base.mdb give "R1 (C / S / base.mdb)". Without a window the localized
				// no-selection text is used.
				if (this.MainSite != null){
					this.Text = this.IDRESEAU + " (" + this.IDCLIENT + " / " + this.IDSITE + " / " + this.DataSource + ")";
				}
				else{
					this.Text = frmMain.LocRM.GetString("txtAucunResSel");
				}

			}
	
			/// <summary>
			/// Same fields as the caption but without the space before the parenthesis, for example
			/// "R1(C / S / base.mdb)".
			/// </summary>
			public override string ToString(){
				return IDRESEAU + "(" + IDCLIENT + " / " + IDSITE + " / " + DataSource + ")";				
			}

			// Mono shows a maximized MDI child with copies of the main menu: a copy keeps the network.
			public override MenuItem CloneMenu(){
				TAG_RES Copie = new TAG_RES(MainSite, IDSITE, IDRESEAU, IDCLIENT, DataSource);
				// The base CloneMenu(MenuItem) copies this item's menu properties and event
				// handlers onto the copy, whose keys came from the constructor call above, so a
				// click on the copy reaches the same handler with the same network.
				Copie.CloneMenu(this);
				return Copie;
			}


		}

		/// <summary>
		/// InitializeComponent must run first: MAJ_RES_LOC writes into lstParam items and labels
		/// that only exist once the designer code has built them.
		/// </summary>
		public frmMainSite(OleDbConnection ConnectDB, frmMain Main, bool IsInstallateur){
			//
			// Requis pour la prise en charge du Concepteur Windows Forms
			//
			InitializeComponent();
			this.ConnectDB 		= ConnectDB;
			this.Main 			= Main;
			this.IsInstallateur	= IsInstallateur;
			// Makes this database the main window's current connection as soon as the window is
			// created.
			this.Main.ConnectDB_Current = this.ConnectDB;
			tPBase.SetToolTip(this, ConnectDB.DataSource);
			// Localizes the nine parameter items while all of them still exist; frmMainSite_Load
			// may remove the ninth afterwards.
			MAJ_RES_LOC();
		}

		/// <summary>
		/// Nettoyage des ressources utilisées.
		/// </summary>
		protected override void Dispose(bool disposing){
			if (disposing){
				if (components != null){
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
	
		#region Code généré par le Concepteur Windows Form
		/// <summary>
		/// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
		/// le contenu de cette méthode avec l'éditeur de code.
		/// </summary>
		private void InitializeComponent(){
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmMainSite));
			this.panel1 = new System.Windows.Forms.Panel();
			this.btnDebug = new System.Windows.Forms.Button();
			this.tvClient = new System.Windows.Forms.TreeView();
			this.imgListeSite = new System.Windows.Forms.ImageList(this.components);
			this.lblClient = new System.Windows.Forms.Label();
			this.cntmnuCSR = new System.Windows.Forms.ContextMenu();
			this.imgListeParam = new System.Windows.Forms.ImageList(this.components);
			this.tPBase = new System.Windows.Forms.ToolTip(this.components);
			this.panel6 = new System.Windows.Forms.Panel();
			this.lstParam = new System.Windows.Forms.ListView();
			this.pnlParam = new System.Windows.Forms.Panel();
			this.lblParam = new System.Windows.Forms.Label();
			this.pnlTitreTiming = new System.Windows.Forms.Panel();
			this.lblTimings = new System.Windows.Forms.Label();
			this.pnlResMoy = new System.Windows.Forms.Panel();
			this.lblValResMoy = new System.Windows.Forms.Label();
			this.lblResolutionMoy = new System.Windows.Forms.Label();
			this.pnlTiming = new System.Windows.Forms.Panel();
			this.OpenFiled = new System.Windows.Forms.OpenFileDialog();
			this.SaveFileD = new System.Windows.Forms.SaveFileDialog();
			this.panel1.SuspendLayout();
			this.panel6.SuspendLayout();
			this.pnlParam.SuspendLayout();
			this.pnlTitreTiming.SuspendLayout();
			this.pnlResMoy.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.AccessibleDescription = resources.GetString("panel1.AccessibleDescription");
			this.panel1.AccessibleName = resources.GetString("panel1.AccessibleName");
			this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("panel1.Anchor")));
			this.panel1.AutoScroll = ((bool)(resources.GetObject("panel1.AutoScroll")));
			this.panel1.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("panel1.AutoScrollMargin")));
			this.panel1.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("panel1.AutoScrollMinSize")));
			this.panel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel1.BackgroundImage")));
			this.panel1.Controls.Add(this.btnDebug);
			this.panel1.Controls.Add(this.tvClient);
			this.panel1.Controls.Add(this.lblClient);
			this.panel1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("panel1.Dock")));
			this.panel1.Enabled = ((bool)(resources.GetObject("panel1.Enabled")));
			this.panel1.Font = ((System.Drawing.Font)(resources.GetObject("panel1.Font")));
			this.panel1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("panel1.ImeMode")));
			this.panel1.Location = ((System.Drawing.Point)(resources.GetObject("panel1.Location")));
			this.panel1.Name = "panel1";
			this.panel1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("panel1.RightToLeft")));
			this.panel1.Size = ((System.Drawing.Size)(resources.GetObject("panel1.Size")));
			this.panel1.TabIndex = ((int)(resources.GetObject("panel1.TabIndex")));
			this.panel1.Text = resources.GetString("panel1.Text");
			this.tPBase.SetToolTip(this.panel1, resources.GetString("panel1.ToolTip"));
			this.panel1.Visible = ((bool)(resources.GetObject("panel1.Visible")));
			// 
			// btnDebug
			// 
			this.btnDebug.AccessibleDescription = resources.GetString("btnDebug.AccessibleDescription");
			this.btnDebug.AccessibleName = resources.GetString("btnDebug.AccessibleName");
			this.btnDebug.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btnDebug.Anchor")));
			this.btnDebug.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnDebug.BackgroundImage")));
			this.btnDebug.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btnDebug.Dock")));
			this.btnDebug.Enabled = ((bool)(resources.GetObject("btnDebug.Enabled")));
			this.btnDebug.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("btnDebug.FlatStyle")));
			this.btnDebug.Font = ((System.Drawing.Font)(resources.GetObject("btnDebug.Font")));
			this.btnDebug.Image = ((System.Drawing.Image)(resources.GetObject("btnDebug.Image")));
			this.btnDebug.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnDebug.ImageAlign")));
			this.btnDebug.ImageIndex = ((int)(resources.GetObject("btnDebug.ImageIndex")));
			this.btnDebug.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btnDebug.ImeMode")));
			this.btnDebug.Location = ((System.Drawing.Point)(resources.GetObject("btnDebug.Location")));
			this.btnDebug.Name = "btnDebug";
			this.btnDebug.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btnDebug.RightToLeft")));
			this.btnDebug.Size = ((System.Drawing.Size)(resources.GetObject("btnDebug.Size")));
			this.btnDebug.TabIndex = ((int)(resources.GetObject("btnDebug.TabIndex")));
			this.btnDebug.Text = resources.GetString("btnDebug.Text");
			this.btnDebug.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnDebug.TextAlign")));
			this.tPBase.SetToolTip(this.btnDebug, resources.GetString("btnDebug.ToolTip"));
			this.btnDebug.Visible = ((bool)(resources.GetObject("btnDebug.Visible")));
			this.btnDebug.Click += new System.EventHandler(this.mnuParamReseau_Click);
			// 
			// tvClient
			// 
			this.tvClient.AccessibleDescription = resources.GetString("tvClient.AccessibleDescription");
			this.tvClient.AccessibleName = resources.GetString("tvClient.AccessibleName");
			this.tvClient.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("tvClient.Anchor")));
			this.tvClient.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tvClient.BackgroundImage")));
			this.tvClient.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tvClient.Dock")));
			this.tvClient.Enabled = ((bool)(resources.GetObject("tvClient.Enabled")));
			this.tvClient.Font = ((System.Drawing.Font)(resources.GetObject("tvClient.Font")));
			this.tvClient.HideSelection = false;
			this.tvClient.HotTracking = true;
			this.tvClient.ImageIndex = ((int)(resources.GetObject("tvClient.ImageIndex")));
			this.tvClient.ImageList = this.imgListeSite;
			this.tvClient.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("tvClient.ImeMode")));
			this.tvClient.Indent = ((int)(resources.GetObject("tvClient.Indent")));
			this.tvClient.ItemHeight = ((int)(resources.GetObject("tvClient.ItemHeight")));
			this.tvClient.LabelEdit = true;
			this.tvClient.Location = ((System.Drawing.Point)(resources.GetObject("tvClient.Location")));
			this.tvClient.Name = "tvClient";
			this.tvClient.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("tvClient.RightToLeft")));
			this.tvClient.SelectedImageIndex = ((int)(resources.GetObject("tvClient.SelectedImageIndex")));
			this.tvClient.Size = ((System.Drawing.Size)(resources.GetObject("tvClient.Size")));
			this.tvClient.Sorted = true;
			this.tvClient.TabIndex = ((int)(resources.GetObject("tvClient.TabIndex")));
			this.tvClient.Text = resources.GetString("tvClient.Text");
			this.tPBase.SetToolTip(this.tvClient, resources.GetString("tvClient.ToolTip"));
			this.tvClient.Visible = ((bool)(resources.GetObject("tvClient.Visible")));
			this.tvClient.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tvClient_MouseDown);
			this.tvClient.Click += new System.EventHandler(this.tvClient_Click);
			this.tvClient.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvClient_AfterSelect);
			this.tvClient.AfterLabelEdit += new System.Windows.Forms.NodeLabelEditEventHandler(this.tvClient_AfterLabelEdit);
			// 
			// imgListeSite
			// 
			this.imgListeSite.ImageSize = ((System.Drawing.Size)(resources.GetObject("imgListeSite.ImageSize")));
			this.imgListeSite.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgListeSite.ImageStream")));
			this.imgListeSite.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// lblClient
			// 
			this.lblClient.AccessibleDescription = resources.GetString("lblClient.AccessibleDescription");
			this.lblClient.AccessibleName = resources.GetString("lblClient.AccessibleName");
			this.lblClient.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblClient.Anchor")));
			this.lblClient.AutoSize = ((bool)(resources.GetObject("lblClient.AutoSize")));
			this.lblClient.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblClient.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblClient.Dock")));
			this.lblClient.Enabled = ((bool)(resources.GetObject("lblClient.Enabled")));
			this.lblClient.Font = ((System.Drawing.Font)(resources.GetObject("lblClient.Font")));
			this.lblClient.Image = ((System.Drawing.Image)(resources.GetObject("lblClient.Image")));
			this.lblClient.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblClient.ImageAlign")));
			this.lblClient.ImageIndex = ((int)(resources.GetObject("lblClient.ImageIndex")));
			this.lblClient.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblClient.ImeMode")));
			this.lblClient.Location = ((System.Drawing.Point)(resources.GetObject("lblClient.Location")));
			this.lblClient.Name = "lblClient";
			this.lblClient.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblClient.RightToLeft")));
			this.lblClient.Size = ((System.Drawing.Size)(resources.GetObject("lblClient.Size")));
			this.lblClient.TabIndex = ((int)(resources.GetObject("lblClient.TabIndex")));
			this.lblClient.Text = resources.GetString("lblClient.Text");
			this.lblClient.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblClient.TextAlign")));
			this.tPBase.SetToolTip(this.lblClient, resources.GetString("lblClient.ToolTip"));
			this.lblClient.Visible = ((bool)(resources.GetObject("lblClient.Visible")));
			// 
			// cntmnuCSR
			// 
			this.cntmnuCSR.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("cntmnuCSR.RightToLeft")));
			// 
			// imgListeParam
			// 
			this.imgListeParam.ImageSize = ((System.Drawing.Size)(resources.GetObject("imgListeParam.ImageSize")));
			this.imgListeParam.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgListeParam.ImageStream")));
			this.imgListeParam.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// panel6
			// 
			this.panel6.AccessibleDescription = resources.GetString("panel6.AccessibleDescription");
			this.panel6.AccessibleName = resources.GetString("panel6.AccessibleName");
			this.panel6.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("panel6.Anchor")));
			this.panel6.AutoScroll = ((bool)(resources.GetObject("panel6.AutoScroll")));
			this.panel6.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("panel6.AutoScrollMargin")));
			this.panel6.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("panel6.AutoScrollMinSize")));
			this.panel6.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel6.BackgroundImage")));
			this.panel6.Controls.Add(this.lstParam);
			this.panel6.Controls.Add(this.pnlParam);
			this.panel6.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("panel6.Dock")));
			this.panel6.Enabled = ((bool)(resources.GetObject("panel6.Enabled")));
			this.panel6.Font = ((System.Drawing.Font)(resources.GetObject("panel6.Font")));
			this.panel6.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("panel6.ImeMode")));
			this.panel6.Location = ((System.Drawing.Point)(resources.GetObject("panel6.Location")));
			this.panel6.Name = "panel6";
			this.panel6.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("panel6.RightToLeft")));
			this.panel6.Size = ((System.Drawing.Size)(resources.GetObject("panel6.Size")));
			this.panel6.TabIndex = ((int)(resources.GetObject("panel6.TabIndex")));
			this.panel6.Text = resources.GetString("panel6.Text");
			this.tPBase.SetToolTip(this.panel6, resources.GetString("panel6.ToolTip"));
			this.panel6.Visible = ((bool)(resources.GetObject("panel6.Visible")));
			// 
			// lstParam
			// 
			this.lstParam.AccessibleDescription = resources.GetString("lstParam.AccessibleDescription");
			this.lstParam.AccessibleName = resources.GetString("lstParam.AccessibleName");
			this.lstParam.Activation = System.Windows.Forms.ItemActivation.OneClick;
			this.lstParam.Alignment = ((System.Windows.Forms.ListViewAlignment)(resources.GetObject("lstParam.Alignment")));
			this.lstParam.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lstParam.Anchor")));
			this.lstParam.AutoArrange = false;
			this.lstParam.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("lstParam.BackgroundImage")));
			this.lstParam.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lstParam.Dock")));
			this.lstParam.Enabled = ((bool)(resources.GetObject("lstParam.Enabled")));
			this.lstParam.Font = ((System.Drawing.Font)(resources.GetObject("lstParam.Font")));
			this.lstParam.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lstParam.ImeMode")));
			this.lstParam.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
																					 ((System.Windows.Forms.ListViewItem)(resources.GetObject("lstParam.Items"))),
																					 ((System.Windows.Forms.ListViewItem)(resources.GetObject("lstParam.Items1"))),
																					 ((System.Windows.Forms.ListViewItem)(resources.GetObject("lstParam.Items2"))),
																					 ((System.Windows.Forms.ListViewItem)(resources.GetObject("lstParam.Items3"))),
																					 ((System.Windows.Forms.ListViewItem)(resources.GetObject("lstParam.Items4"))),
																					 ((System.Windows.Forms.ListViewItem)(resources.GetObject("lstParam.Items5"))),
																					 ((System.Windows.Forms.ListViewItem)(resources.GetObject("lstParam.Items6"))),
																					 ((System.Windows.Forms.ListViewItem)(resources.GetObject("lstParam.Items7"))),
																					 ((System.Windows.Forms.ListViewItem)(resources.GetObject("lstParam.Items8")))});
			this.lstParam.LabelWrap = ((bool)(resources.GetObject("lstParam.LabelWrap")));
			this.lstParam.LargeImageList = this.imgListeParam;
			this.lstParam.Location = ((System.Drawing.Point)(resources.GetObject("lstParam.Location")));
			this.lstParam.MultiSelect = false;
			this.lstParam.Name = "lstParam";
			this.lstParam.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lstParam.RightToLeft")));
			this.lstParam.Size = ((System.Drawing.Size)(resources.GetObject("lstParam.Size")));
			this.lstParam.SmallImageList = this.imgListeParam;
			this.lstParam.StateImageList = this.imgListeParam;
			this.lstParam.TabIndex = ((int)(resources.GetObject("lstParam.TabIndex")));
			this.lstParam.Text = resources.GetString("lstParam.Text");
			this.tPBase.SetToolTip(this.lstParam, resources.GetString("lstParam.ToolTip"));
			this.lstParam.View = System.Windows.Forms.View.SmallIcon;
			this.lstParam.Visible = ((bool)(resources.GetObject("lstParam.Visible")));
			this.lstParam.Click += new System.EventHandler(this.lstParam_Click);
			// 
			// pnlParam
			// 
			this.pnlParam.AccessibleDescription = resources.GetString("pnlParam.AccessibleDescription");
			this.pnlParam.AccessibleName = resources.GetString("pnlParam.AccessibleName");
			this.pnlParam.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("pnlParam.Anchor")));
			this.pnlParam.AutoScroll = ((bool)(resources.GetObject("pnlParam.AutoScroll")));
			this.pnlParam.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("pnlParam.AutoScrollMargin")));
			this.pnlParam.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("pnlParam.AutoScrollMinSize")));
			this.pnlParam.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlParam.BackgroundImage")));
			this.pnlParam.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlParam.Controls.Add(this.lblParam);
			this.pnlParam.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("pnlParam.Dock")));
			this.pnlParam.Enabled = ((bool)(resources.GetObject("pnlParam.Enabled")));
			this.pnlParam.Font = ((System.Drawing.Font)(resources.GetObject("pnlParam.Font")));
			this.pnlParam.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("pnlParam.ImeMode")));
			this.pnlParam.Location = ((System.Drawing.Point)(resources.GetObject("pnlParam.Location")));
			this.pnlParam.Name = "pnlParam";
			this.pnlParam.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("pnlParam.RightToLeft")));
			this.pnlParam.Size = ((System.Drawing.Size)(resources.GetObject("pnlParam.Size")));
			this.pnlParam.TabIndex = ((int)(resources.GetObject("pnlParam.TabIndex")));
			this.pnlParam.Text = resources.GetString("pnlParam.Text");
			this.tPBase.SetToolTip(this.pnlParam, resources.GetString("pnlParam.ToolTip"));
			this.pnlParam.Visible = ((bool)(resources.GetObject("pnlParam.Visible")));
			// 
			// lblParam
			// 
			this.lblParam.AccessibleDescription = resources.GetString("lblParam.AccessibleDescription");
			this.lblParam.AccessibleName = resources.GetString("lblParam.AccessibleName");
			this.lblParam.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblParam.Anchor")));
			this.lblParam.AutoSize = ((bool)(resources.GetObject("lblParam.AutoSize")));
			this.lblParam.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblParam.Dock")));
			this.lblParam.Enabled = ((bool)(resources.GetObject("lblParam.Enabled")));
			this.lblParam.Font = ((System.Drawing.Font)(resources.GetObject("lblParam.Font")));
			this.lblParam.Image = ((System.Drawing.Image)(resources.GetObject("lblParam.Image")));
			this.lblParam.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblParam.ImageAlign")));
			this.lblParam.ImageIndex = ((int)(resources.GetObject("lblParam.ImageIndex")));
			this.lblParam.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblParam.ImeMode")));
			this.lblParam.Location = ((System.Drawing.Point)(resources.GetObject("lblParam.Location")));
			this.lblParam.Name = "lblParam";
			this.lblParam.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblParam.RightToLeft")));
			this.lblParam.Size = ((System.Drawing.Size)(resources.GetObject("lblParam.Size")));
			this.lblParam.TabIndex = ((int)(resources.GetObject("lblParam.TabIndex")));
			this.lblParam.Text = resources.GetString("lblParam.Text");
			this.lblParam.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblParam.TextAlign")));
			this.tPBase.SetToolTip(this.lblParam, resources.GetString("lblParam.ToolTip"));
			this.lblParam.Visible = ((bool)(resources.GetObject("lblParam.Visible")));
			// 
			// pnlTitreTiming
			// 
			this.pnlTitreTiming.AccessibleDescription = resources.GetString("pnlTitreTiming.AccessibleDescription");
			this.pnlTitreTiming.AccessibleName = resources.GetString("pnlTitreTiming.AccessibleName");
			this.pnlTitreTiming.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("pnlTitreTiming.Anchor")));
			this.pnlTitreTiming.AutoScroll = ((bool)(resources.GetObject("pnlTitreTiming.AutoScroll")));
			this.pnlTitreTiming.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("pnlTitreTiming.AutoScrollMargin")));
			this.pnlTitreTiming.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("pnlTitreTiming.AutoScrollMinSize")));
			this.pnlTitreTiming.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlTitreTiming.BackgroundImage")));
			this.pnlTitreTiming.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlTitreTiming.Controls.Add(this.lblTimings);
			this.pnlTitreTiming.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("pnlTitreTiming.Dock")));
			this.pnlTitreTiming.Enabled = ((bool)(resources.GetObject("pnlTitreTiming.Enabled")));
			this.pnlTitreTiming.Font = ((System.Drawing.Font)(resources.GetObject("pnlTitreTiming.Font")));
			this.pnlTitreTiming.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("pnlTitreTiming.ImeMode")));
			this.pnlTitreTiming.Location = ((System.Drawing.Point)(resources.GetObject("pnlTitreTiming.Location")));
			this.pnlTitreTiming.Name = "pnlTitreTiming";
			this.pnlTitreTiming.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("pnlTitreTiming.RightToLeft")));
			this.pnlTitreTiming.Size = ((System.Drawing.Size)(resources.GetObject("pnlTitreTiming.Size")));
			this.pnlTitreTiming.TabIndex = ((int)(resources.GetObject("pnlTitreTiming.TabIndex")));
			this.pnlTitreTiming.Text = resources.GetString("pnlTitreTiming.Text");
			this.tPBase.SetToolTip(this.pnlTitreTiming, resources.GetString("pnlTitreTiming.ToolTip"));
			this.pnlTitreTiming.Visible = ((bool)(resources.GetObject("pnlTitreTiming.Visible")));
			// 
			// lblTimings
			// 
			this.lblTimings.AccessibleDescription = resources.GetString("lblTimings.AccessibleDescription");
			this.lblTimings.AccessibleName = resources.GetString("lblTimings.AccessibleName");
			this.lblTimings.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblTimings.Anchor")));
			this.lblTimings.AutoSize = ((bool)(resources.GetObject("lblTimings.AutoSize")));
			this.lblTimings.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblTimings.Dock")));
			this.lblTimings.Enabled = ((bool)(resources.GetObject("lblTimings.Enabled")));
			this.lblTimings.Font = ((System.Drawing.Font)(resources.GetObject("lblTimings.Font")));
			this.lblTimings.Image = ((System.Drawing.Image)(resources.GetObject("lblTimings.Image")));
			this.lblTimings.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblTimings.ImageAlign")));
			this.lblTimings.ImageIndex = ((int)(resources.GetObject("lblTimings.ImageIndex")));
			this.lblTimings.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblTimings.ImeMode")));
			this.lblTimings.Location = ((System.Drawing.Point)(resources.GetObject("lblTimings.Location")));
			this.lblTimings.Name = "lblTimings";
			this.lblTimings.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblTimings.RightToLeft")));
			this.lblTimings.Size = ((System.Drawing.Size)(resources.GetObject("lblTimings.Size")));
			this.lblTimings.TabIndex = ((int)(resources.GetObject("lblTimings.TabIndex")));
			this.lblTimings.Text = resources.GetString("lblTimings.Text");
			this.lblTimings.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblTimings.TextAlign")));
			this.tPBase.SetToolTip(this.lblTimings, resources.GetString("lblTimings.ToolTip"));
			this.lblTimings.Visible = ((bool)(resources.GetObject("lblTimings.Visible")));
			// 
			// pnlResMoy
			// 
			this.pnlResMoy.AccessibleDescription = resources.GetString("pnlResMoy.AccessibleDescription");
			this.pnlResMoy.AccessibleName = resources.GetString("pnlResMoy.AccessibleName");
			this.pnlResMoy.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("pnlResMoy.Anchor")));
			this.pnlResMoy.AutoScroll = ((bool)(resources.GetObject("pnlResMoy.AutoScroll")));
			this.pnlResMoy.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("pnlResMoy.AutoScrollMargin")));
			this.pnlResMoy.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("pnlResMoy.AutoScrollMinSize")));
			this.pnlResMoy.BackColor = System.Drawing.Color.White;
			this.pnlResMoy.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlResMoy.BackgroundImage")));
			this.pnlResMoy.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlResMoy.Controls.Add(this.lblValResMoy);
			this.pnlResMoy.Controls.Add(this.lblResolutionMoy);
			this.pnlResMoy.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("pnlResMoy.Dock")));
			this.pnlResMoy.Enabled = ((bool)(resources.GetObject("pnlResMoy.Enabled")));
			this.pnlResMoy.Font = ((System.Drawing.Font)(resources.GetObject("pnlResMoy.Font")));
			this.pnlResMoy.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("pnlResMoy.ImeMode")));
			this.pnlResMoy.Location = ((System.Drawing.Point)(resources.GetObject("pnlResMoy.Location")));
			this.pnlResMoy.Name = "pnlResMoy";
			this.pnlResMoy.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("pnlResMoy.RightToLeft")));
			this.pnlResMoy.Size = ((System.Drawing.Size)(resources.GetObject("pnlResMoy.Size")));
			this.pnlResMoy.TabIndex = ((int)(resources.GetObject("pnlResMoy.TabIndex")));
			this.pnlResMoy.Text = resources.GetString("pnlResMoy.Text");
			this.tPBase.SetToolTip(this.pnlResMoy, resources.GetString("pnlResMoy.ToolTip"));
			this.pnlResMoy.Visible = ((bool)(resources.GetObject("pnlResMoy.Visible")));
			// 
			// lblValResMoy
			// 
			this.lblValResMoy.AccessibleDescription = resources.GetString("lblValResMoy.AccessibleDescription");
			this.lblValResMoy.AccessibleName = resources.GetString("lblValResMoy.AccessibleName");
			this.lblValResMoy.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblValResMoy.Anchor")));
			this.lblValResMoy.AutoSize = ((bool)(resources.GetObject("lblValResMoy.AutoSize")));
			this.lblValResMoy.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(224)), ((System.Byte)(224)));
			this.lblValResMoy.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblValResMoy.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblValResMoy.Dock")));
			this.lblValResMoy.Enabled = ((bool)(resources.GetObject("lblValResMoy.Enabled")));
			this.lblValResMoy.Font = ((System.Drawing.Font)(resources.GetObject("lblValResMoy.Font")));
			this.lblValResMoy.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(192)), ((System.Byte)(0)));
			this.lblValResMoy.Image = ((System.Drawing.Image)(resources.GetObject("lblValResMoy.Image")));
			this.lblValResMoy.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblValResMoy.ImageAlign")));
			this.lblValResMoy.ImageIndex = ((int)(resources.GetObject("lblValResMoy.ImageIndex")));
			this.lblValResMoy.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblValResMoy.ImeMode")));
			this.lblValResMoy.Location = ((System.Drawing.Point)(resources.GetObject("lblValResMoy.Location")));
			this.lblValResMoy.Name = "lblValResMoy";
			this.lblValResMoy.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblValResMoy.RightToLeft")));
			this.lblValResMoy.Size = ((System.Drawing.Size)(resources.GetObject("lblValResMoy.Size")));
			this.lblValResMoy.TabIndex = ((int)(resources.GetObject("lblValResMoy.TabIndex")));
			this.lblValResMoy.Text = resources.GetString("lblValResMoy.Text");
			this.lblValResMoy.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblValResMoy.TextAlign")));
			this.tPBase.SetToolTip(this.lblValResMoy, resources.GetString("lblValResMoy.ToolTip"));
			this.lblValResMoy.Visible = ((bool)(resources.GetObject("lblValResMoy.Visible")));
			// 
			// lblResolutionMoy
			// 
			this.lblResolutionMoy.AccessibleDescription = resources.GetString("lblResolutionMoy.AccessibleDescription");
			this.lblResolutionMoy.AccessibleName = resources.GetString("lblResolutionMoy.AccessibleName");
			this.lblResolutionMoy.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblResolutionMoy.Anchor")));
			this.lblResolutionMoy.AutoSize = ((bool)(resources.GetObject("lblResolutionMoy.AutoSize")));
			this.lblResolutionMoy.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblResolutionMoy.Dock")));
			this.lblResolutionMoy.Enabled = ((bool)(resources.GetObject("lblResolutionMoy.Enabled")));
			this.lblResolutionMoy.Font = ((System.Drawing.Font)(resources.GetObject("lblResolutionMoy.Font")));
			this.lblResolutionMoy.Image = ((System.Drawing.Image)(resources.GetObject("lblResolutionMoy.Image")));
			this.lblResolutionMoy.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblResolutionMoy.ImageAlign")));
			this.lblResolutionMoy.ImageIndex = ((int)(resources.GetObject("lblResolutionMoy.ImageIndex")));
			this.lblResolutionMoy.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblResolutionMoy.ImeMode")));
			this.lblResolutionMoy.Location = ((System.Drawing.Point)(resources.GetObject("lblResolutionMoy.Location")));
			this.lblResolutionMoy.Name = "lblResolutionMoy";
			this.lblResolutionMoy.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblResolutionMoy.RightToLeft")));
			this.lblResolutionMoy.Size = ((System.Drawing.Size)(resources.GetObject("lblResolutionMoy.Size")));
			this.lblResolutionMoy.TabIndex = ((int)(resources.GetObject("lblResolutionMoy.TabIndex")));
			this.lblResolutionMoy.Text = resources.GetString("lblResolutionMoy.Text");
			this.lblResolutionMoy.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblResolutionMoy.TextAlign")));
			this.tPBase.SetToolTip(this.lblResolutionMoy, resources.GetString("lblResolutionMoy.ToolTip"));
			this.lblResolutionMoy.Visible = ((bool)(resources.GetObject("lblResolutionMoy.Visible")));
			// 
			// pnlTiming
			// 
			this.pnlTiming.AccessibleDescription = resources.GetString("pnlTiming.AccessibleDescription");
			this.pnlTiming.AccessibleName = resources.GetString("pnlTiming.AccessibleName");
			this.pnlTiming.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("pnlTiming.Anchor")));
			this.pnlTiming.AutoScroll = ((bool)(resources.GetObject("pnlTiming.AutoScroll")));
			this.pnlTiming.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("pnlTiming.AutoScrollMargin")));
			this.pnlTiming.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("pnlTiming.AutoScrollMinSize")));
			this.pnlTiming.BackColor = System.Drawing.Color.White;
			this.pnlTiming.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlTiming.BackgroundImage")));
			this.pnlTiming.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlTiming.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("pnlTiming.Dock")));
			this.pnlTiming.Enabled = ((bool)(resources.GetObject("pnlTiming.Enabled")));
			this.pnlTiming.Font = ((System.Drawing.Font)(resources.GetObject("pnlTiming.Font")));
			this.pnlTiming.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("pnlTiming.ImeMode")));
			this.pnlTiming.Location = ((System.Drawing.Point)(resources.GetObject("pnlTiming.Location")));
			this.pnlTiming.Name = "pnlTiming";
			this.pnlTiming.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("pnlTiming.RightToLeft")));
			this.pnlTiming.Size = ((System.Drawing.Size)(resources.GetObject("pnlTiming.Size")));
			this.pnlTiming.TabIndex = ((int)(resources.GetObject("pnlTiming.TabIndex")));
			this.pnlTiming.Text = resources.GetString("pnlTiming.Text");
			this.tPBase.SetToolTip(this.pnlTiming, resources.GetString("pnlTiming.ToolTip"));
			this.pnlTiming.Visible = ((bool)(resources.GetObject("pnlTiming.Visible")));
			// 
			// OpenFiled
			// 
			this.OpenFiled.DefaultExt = "eir";
			this.OpenFiled.Filter = resources.GetString("OpenFiled.Filter");
			this.OpenFiled.Title = resources.GetString("OpenFiled.Title");
			// 
			// SaveFileD
			// 
			this.SaveFileD.DefaultExt = "eir";
			this.SaveFileD.FileName = "New";
			this.SaveFileD.Filter = resources.GetString("SaveFileD.Filter");
			this.SaveFileD.Title = resources.GetString("SaveFileD.Title");
			// 
			// frmMainSite
			// 
			this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
			this.AccessibleName = resources.GetString("$this.AccessibleName");
			this.AutoScaleBaseSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScaleBaseSize")));
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.ClientSize = ((System.Drawing.Size)(resources.GetObject("$this.ClientSize")));
			this.Controls.Add(this.pnlTiming);
			this.Controls.Add(this.pnlResMoy);
			this.Controls.Add(this.pnlTitreTiming);
			this.Controls.Add(this.panel6);
			this.Controls.Add(this.panel1);
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.MaximizeBox = false;
			this.MaximumSize = ((System.Drawing.Size)(resources.GetObject("$this.MaximumSize")));
			this.MinimumSize = ((System.Drawing.Size)(resources.GetObject("$this.MinimumSize")));
			this.Name = "frmMainSite";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
			this.Text = resources.GetString("$this.Text");
			this.tPBase.SetToolTip(this, resources.GetString("$this.ToolTip"));
			this.Load += new System.EventHandler(this.frmMainSite_Load);
			this.Closed += new System.EventHandler(this.frmMainSite_Closed);
			this.Activated += new System.EventHandler(this.frmMainSite_Activated);
			this.Deactivate += new System.EventHandler(this.frmMainSite_Deactivate);
			this.panel1.ResumeLayout(false);
			this.panel6.ResumeLayout(false);
			this.pnlParam.ResumeLayout(false);
			this.pnlTitreTiming.ResumeLayout(false);
			this.pnlResMoy.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	
		/// <summary>
		/// Runs after the constructor, so the two label texts set here replace the ones MAJ_RES_LOC
		/// set from other resource keys.
		/// </summary>
		private void frmMainSite_Load(object sender, EventArgs e) {
			lblClient.Text = frmMain.LocRM.GetString("txtClient");
			lblParam.Text  = frmMain.LocRM.GetString("txtParam");
			this.Text = frmMain.LocRM.GetString("txtBase") ;
			// Drops the last four characters of the database path, for example "site.mdb" becomes
			// "site". GEST_MENU later rebuilds the title from the same trimmed path.
			this.Text += ConnectDB.DataSource.Substring(0,ConnectDB.DataSource.Length-4);
			// Builds the tree once the form loads.
			Refresh_Client();
			// For non-installers the network-addressing item is removed, so case 8 of
			// lstParam_Click cannot be reached from the list.
			if (!frmMain.IsInstallateur){
				lstParam.Items[8].Remove();
			}
		}

		/// <summary>
		/// Opens the editor matching the clicked item as an MDI child of the main window. The
		/// item's index selects the case, so it follows the order of the localized texts in
		/// MAJ_RES_LOC.
		/// </summary>
		private void lstParam_Click(object sender, System.EventArgs e) {
			// The window stays disabled while an editor is open; each editor's Closed event runs
			// CloseFrm, which enables it again.
			this.Enabled = false;
			// MultiSelect is off and activation is one-click, so the click comes with exactly one
			// selected item.
			switch (lstParam.SelectedItems[0].Index){
				case 0:
					// Opening an editor counts as a change; for non-installers the flag is cleared
					// again at the end of the method.
					flag_Save = true;
					frmBase Fr_Base = new frmBase();
					Fr_Base.MdiParent = Main;
					// Manual start position keeps the editor where the MDI layout put it instead
					// of letting the system choose.
					Fr_Base.Closed += new EventHandler(this.CloseFrm);
					Fr_Base.StartPosition = FormStartPosition.Manual;
					Fr_Base.Show();
					break;
				case 1:
					flag_Save = true;
					frmCartesSynthese Fr_Synthese = new frmCartesSynthese(ConnectDB, IDRESEAU, IDSITE, IDCLIENT, Main, this);
					Fr_Synthese.MdiParent = Main;
					Fr_Synthese.Closed += new EventHandler(this.CloseFrm);
					Fr_Synthese.StartPosition = FormStartPosition.Manual;
					Fr_Synthese.Show();
					break;
				case 2:
					flag_Save = true;
					frmColonnesOK Fr_Colonnes = new frmColonnesOK(ConnectDB, IDRESEAU, IDSITE, IDCLIENT, Main, this);
					Fr_Colonnes.MdiParent = Main; 
					Fr_Colonnes.Closed += new EventHandler(this.CloseFrm);
					Fr_Colonnes.StartPosition = FormStartPosition.Manual;
					Fr_Colonnes.Show();
					break;

				case 3:
					flag_Save = true;
					frmGestCarteER Fr_CarteER = new frmGestCarteER(ConnectDB, IDRESEAU, IDSITE, IDCLIENT, this);
					Fr_CarteER.MdiParent = Main; 
					Fr_CarteER.Closed += new EventHandler(this.CloseFrm);
					Fr_CarteER.StartPosition = FormStartPosition.Manual;
					Fr_CarteER.Show();
					break;
				case 4:
					flag_Save = true;
					frmZones Fr_Zones = new frmZones(ConnectDB, IDRESEAU, IDSITE, IDCLIENT, this);
					Fr_Zones.MdiParent = Main; 
					Fr_Zones.Closed += new EventHandler(this.CloseFrm);
					Fr_Zones.StartPosition = FormStartPosition.Manual;
					Fr_Zones.Show();
					break;
				case 5:
					flag_Save = true;
					frmRoutageAlarme Fr_Routage = new frmRoutageAlarme(ConnectDB, IDSITE, IDRESEAU, IDCLIENT);
					Fr_Routage.MdiParent = Main; 
					Fr_Routage.Closed += new EventHandler(this.CloseFrm);
					Fr_Routage.StartPosition = FormStartPosition.Manual;
					Fr_Routage.Show();
					break;
				case 6:
					flag_Save = true;
					frmTemperatures Fr_Temperatures = new frmTemperatures(ConnectDB, IDRESEAU, IDSITE, IDCLIENT);
					Fr_Temperatures.MdiParent = Main; 
					Fr_Temperatures.Closed += new EventHandler(this.CloseFrm);
					Fr_Temperatures.StartPosition = FormStartPosition.Manual;
					Fr_Temperatures.Show();
					break;
				case 7:
					// The timings editor opens only when frmMain.USER equals this literal. Any
					// other user gets a message instead.
					if (frmMain.USER == "VELVETEC"){
						flag_Save = true;
						frmTimings Fr_Timings = new frmTimings(ConnectDB, IDRESEAU, IDSITE, IDCLIENT);
						Fr_Timings.MdiParent = Main; 
						Fr_Timings.Closed += new EventHandler(this.CloseFrm);
						Fr_Timings.StartPosition = FormStartPosition.Manual;
						Fr_Timings.Show();
					}
					else{
						System.Windows.Forms.MessageBox.Show(frmMain.LocRM.GetString("txtParamNoAccessible"));					
						// No editor was opened, so no Closed event will re-enable the window; it
						// is enabled here directly.
						this.Enabled = true;
					}
					break;

				// The addressing editor also takes the main window. This case leaves flag_Save as
				// it was.
				case 8:
					ConfigProjet.frmAdressageReseau Fr_Adressage = new ConfigProjet.frmAdressageReseau(ConnectDB, IDRESEAU, IDSITE, IDCLIENT, Main );
					Fr_Adressage.MdiParent = Main; 
					Fr_Adressage.Closed += new EventHandler(this.CloseFrm);
					Fr_Adressage.StartPosition = FormStartPosition.Manual;
					Fr_Adressage.Show();
					break;
			}	
			// Only installer sessions keep the dirty mark set by the cases above.
			if (!frmMain.IsInstallateur){
				flag_Save = false;
			}
		}
		/// <summary>
		/// Loads the three tables into DS and builds the tree from them: each client row becomes a
		/// root node, its sites are found by IDCLIENT and its networks by IDSITE and IDCLIENT.
		/// Nodes are appended, so the tree is expected to be empty when this runs.
		/// </summary>
		public void Refresh_Client(){
			Command = new OleDbCommand("SELECT * FROM " + CLIENTS,this.ConnectDB);
			DataAdapter.SelectCommand= Command;
			// Fill adds rows into the DataSet table named by the second argument, creating it on
			// first use.
			DataAdapter.Fill(DS,frmMainSite.CLIENTS);
			Command = new OleDbCommand("SELECT * FROM " + SITES,this.ConnectDB);
			DataAdapter.SelectCommand= Command;
			DataAdapter.Fill(DS,frmMainSite.SITES);
			Command = new OleDbCommand("SELECT * FROM " + RESEAUX,this.ConnectDB);
			DataAdapter.SelectCommand= Command;
			DataAdapter.Fill(DS,frmMainSite.RESEAUX);
			// A table absent from DS skips that level and everything under it.
			if (DS.Tables[CLIENTS] != null){
				for (int i= 0; i<DS.Tables[CLIENTS].Rows.Count; i++){
					// Image index 1 marks clients, 3 sites, and 2 networks with 0 when selected;
					// AJOUT_CLIENT, AJOUT_SITE and AJOUT_RESEAU reuse the same indexes.
					TreeNode T_Node = new TreeNode(((string)(DS.Tables[CLIENTS].Rows[i]["IDCLIENT"])),1,1);
					TYPE T_Type ;
					T_Type.T_Noeud = TYPE_NOEUD.CLIENT;
					T_Node.Tag = T_Type;
					tvClient.Nodes.Add(T_Node);
					if (DS.Tables[SITES] != null){
						// The client id is passed through Fonctions.DOUBLE_APOS_FOR_SQL before
						// being quoted in the DataTable filter. Sites are ordered by IDSITE,
						// although the sorted tree reorders nodes by text anyway.
						DataRow[] Rows = (DS.Tables[SITES].Select("IDCLIENT='"+ Fonctions.DOUBLE_APOS_FOR_SQL(((string)(DS.Tables[CLIENTS].Rows[i]["IDCLIENT"]))) +"'","IDSITE ASC"));
						for(int k = 0; k<Rows.Length; k++){
							TreeNode T_Node_Site = new TreeNode(((string)(Rows[k]["IDSITE"])),3,3);
							T_Type.T_Noeud = TYPE_NOEUD.SITE;
							T_Node_Site.Tag = T_Type;
							// The tree is sorted, so a node's index need not be its row's index: children
							// go under the node just added.
							T_Node.Nodes.Add(T_Node_Site);
							if (DS.Tables[RESEAUX] != null){
								foreach (DataRow Ligne_Select in DS.Tables[RESEAUX].Select("IDSITE='"+Fonctions.DOUBLE_APOS_FOR_SQL(((string)(Rows[k]["IDSITE"]))) +"' AND IDCLIENT='"+Fonctions.DOUBLE_APOS_FOR_SQL(((string)(Rows[k]["IDCLIENT"]))) +"'","ID ASC")){
									// A network node needs both its site and its client to match,
									// since the same site name can exist under several clients.
									TreeNode T_Node_Reseau = new TreeNode(((string)(Ligne_Select["ID"])),2,0);
									T_Type.T_Noeud = TYPE_NOEUD.RESEAU;
									T_Node_Reseau.Tag = T_Type;
									T_Node_Site.Nodes.Add(T_Node_Reseau);
								}
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Updates the selection keys from the node and its ancestors, then keeps the six
		/// main-window network menus consistent. A client or site selection removes this window's
		/// entries; a network selection replaces them with new entries for the chosen network. The
		/// menus are never left empty: a placeholder TAG_RES is added when the last real entry goes
		/// and removed when a real one arrives.
		/// </summary>
		private void tvClient_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e) {
			//Choix dans le TreeView
			TreeNode Choice = tvClient.SelectedNode;
			// Tag always holds a TYPE because every node built in this class gets one.
			TYPE Type = (TYPE)Choice.Tag;
			
			//Reinit des menus
			switch (Type.T_Noeud){
				case TYPE_NOEUD.CLIENT:
					// Only the client key changes; the site and network keys keep their previous
					// values.
					IDCLIENT = tvClient.SelectedNode.Text;
					// Entries exist only if a network was selected in this window before. The
					// placeholder is added only when no other site window still has entries,
					// checked through the count of one of the six menus.
					if(ItemFilmnu != null){
						Main.mnuFildeEau.MenuItems.Remove(ItemFilmnu);
						Main.cntmnuFilEau.MenuItems.Remove(ItemFilcnt);
						Main.cntmnuMemoEvent.MenuItems.Remove(ItemMemoirecnt);
						Main.mnuMemoireEvent.MenuItems.Remove(ItemMemoiremnu);
						Main.mnuParamReseau.MenuItems.Remove(ItemParammnu);
						Main.mnuRemonteReseau.MenuItems.Remove(ItemRemontemnu);
						if (Main.cntmnuFilEau.MenuItems.Count == 0){
							Main.mnuFildeEau.MenuItems.Add((TAG_RES)(new TAG_RES(null, "", "", "", "")));
							Main.mnuMemoireEvent.MenuItems.Add((TAG_RES)(new TAG_RES(null, "", "", "", "")));
							Main.cntmnuFilEau.MenuItems.Add((TAG_RES)(new TAG_RES(null, "", "", "", "")));
							Main.cntmnuMemoEvent.MenuItems.Add((TAG_RES)(new TAG_RES(null, "", "", "", "")));
							Main.mnuParamReseau.MenuItems.Add((TAG_RES)(new TAG_RES(null, "", "", "", "")));
							Main.mnuRemonteReseau.MenuItems.Add((TAG_RES)(new TAG_RES(null, "", "", "", "")));
						}
					}
					ItemFilmnu = null;
					ItemFilcnt = null;
					ItemMemoiremnu = null;
					ItemMemoirecnt = null;
					ItemParammnu = null;
					ItemRemontemnu = null;
					break;
				case TYPE_NOEUD.SITE:
					IDSITE = tvClient.SelectedNode.Text;
					// A site node's parent is its client node.
					IDCLIENT = tvClient.SelectedNode.Parent.Text;
					if((ItemFilmnu != null) && (ItemFilmnu != null)){
						Main.cntmnuFilEau.MenuItems.Remove(ItemFilcnt);
						Main.mnuFildeEau.MenuItems.Remove(ItemFilmnu);
						Main.cntmnuMemoEvent.MenuItems.Remove(ItemMemoirecnt);
						Main.mnuMemoireEvent.MenuItems.Remove(ItemMemoiremnu);
						Main.mnuParamReseau.MenuItems.Remove(ItemParammnu);
						Main.mnuRemonteReseau.MenuItems.Remove(ItemRemontemnu);
						if (Main.mnuFildeEau.MenuItems.Count == 0){
							Main.mnuFildeEau.MenuItems.Add((TAG_RES)(new TAG_RES(null, "", "", "", "")));
							Main.mnuMemoireEvent.MenuItems.Add((TAG_RES)(new TAG_RES(null, "", "", "", "")));
							Main.cntmnuFilEau.MenuItems.Add((TAG_RES)(new TAG_RES(null, "", "", "", "")));
							Main.cntmnuMemoEvent.MenuItems.Add((TAG_RES)(new TAG_RES(null, "", "", "", "")));
							Main.mnuParamReseau.MenuItems.Add((TAG_RES)(new TAG_RES(null, "", "", "", "")));
							Main.mnuRemonteReseau.MenuItems.Add((TAG_RES)(new TAG_RES(null, "", "", "", "")));
						}
					}
					ItemFilmnu = null;
					ItemFilcnt = null;
					ItemMemoiremnu = null;
					ItemMemoirecnt = null;
					ItemParammnu = null;
					ItemRemontemnu = null;
					break;
				case TYPE_NOEUD.RESEAU:
					// A network node's parent is its site and its grandparent is its client.
					IDRESEAU  	= tvClient.SelectedNode.Text;
					IDSITE 		= tvClient.SelectedNode.Parent.Text;
					IDCLIENT  	= tvClient.SelectedNode.Parent.Parent.Text;
					Main.Current_Reseau = tvClient.SelectedNode.Text;
					Main.Current_Site = tvClient.SelectedNode.Parent.Text;
					// The shared current network is rebuilt from the new keys and loaded before
					// the menus are touched.
					ReseauCourant = new RESEAU(ConnectDB, IDSITE, IDRESEAU, IDCLIENT);
					ReseauCourant.Site = tvClient.SelectedNode.Parent.Text;
					ReseauCourant.RECUP_RECORD();
					// Removes this window's previous entries so it never contributes two entries
					// to the same menu.
					if(ItemFilmnu != null){
						Main.cntmnuFilEau.MenuItems.Remove(ItemFilcnt);
						Main.mnuFildeEau.MenuItems.Remove(ItemFilmnu);
						Main.cntmnuMemoEvent.MenuItems.Remove(ItemMemoirecnt);
						Main.mnuMemoireEvent.MenuItems.Remove(ItemMemoiremnu);
						Main.mnuParamReseau.MenuItems.Remove(ItemParammnu);
						Main.mnuRemonteReseau.MenuItems.Remove(ItemRemontemnu);
					}
					// A single remaining entry with no MainSite is the placeholder. It is removed
					// from all six menus at index 0, which assumes each menu holds it at the same
					// position.
					if (Main.cntmnuFilEau.MenuItems.Count == 1){
						if ( ((TAG_RES)(Main.cntmnuFilEau.MenuItems[0])).MainSite == null  ){
							Main.cntmnuFilEau.MenuItems.RemoveAt(0);
							Main.mnuFildeEau.MenuItems.RemoveAt(0);
							Main.cntmnuMemoEvent.MenuItems.RemoveAt(0);
							Main.mnuMemoireEvent.MenuItems.RemoveAt(0);
							Main.mnuParamReseau.MenuItems.RemoveAt(0);
							Main.mnuRemonteReseau.MenuItems.RemoveAt(0);
						}
					}
					// Each menu gets its own TAG_RES instance, since one MenuItem cannot belong to
					// two menus; the four click handlers of the main window read the keys back
					// from the clicked item.
					ItemFilmnu = (TAG_RES)(new TAG_RES(this, IDSITE, IDRESEAU, IDCLIENT, ConnectDB.DataSource));
					ItemFilmnu.Click +=new EventHandler(Main.mnuItemFil_Click);
					Main.mnuFildeEau.MenuItems.Add(ItemFilmnu);
					ItemFilcnt = (TAG_RES)(new TAG_RES(this, IDSITE, IDRESEAU, IDCLIENT, ConnectDB.DataSource));
					ItemFilcnt.Click +=new EventHandler(Main.mnuItemFil_Click);
					Main.cntmnuFilEau.MenuItems.Add(ItemFilcnt);
					ItemMemoiremnu = (TAG_RES)(new TAG_RES(this, IDSITE, IDRESEAU, IDCLIENT, ConnectDB.DataSource));
					ItemMemoiremnu.Click +=new EventHandler(Main.mnuItemMemoire_Click);
					Main.mnuMemoireEvent.MenuItems.Add(ItemMemoiremnu);
					ItemMemoirecnt = (TAG_RES)(new TAG_RES(this, IDSITE, IDRESEAU, IDCLIENT, ConnectDB.DataSource));
					ItemMemoirecnt.Click +=new EventHandler(Main.mnuItemMemoire_Click);
					Main.cntmnuMemoEvent.MenuItems.Add(ItemMemoirecnt);
					ItemParammnu = (TAG_RES)(new TAG_RES(this, IDSITE, IDRESEAU, IDCLIENT, ConnectDB.DataSource));
					ItemParammnu.Click +=new EventHandler(Main.mnuItemParam_Click);
					Main.mnuParamReseau.MenuItems.Add(ItemParammnu);
					ItemRemontemnu = (TAG_RES)(new TAG_RES(this, IDSITE, IDRESEAU, IDCLIENT, ConnectDB.DataSource));
					ItemRemontemnu.Click +=new EventHandler(Main.mnuItemRemonte_Click);
					Main.mnuRemonteReseau.MenuItems.Add(ItemRemontemnu);
					break;
			}
			
			// Refreshes menus, toolbar and panels for the new node type.
			GEST_MENU();

		}

		/// <summary>
		/// Takes this window's entries out of the main menus, asks about saving when flag_Save is
		/// set, then closes the connection and deletes the database file.
		/// </summary>
		private void frmMainSite_Closed(object sender, EventArgs e) {
			// Same removal and placeholder rule as in tvClient_AfterSelect, so other site windows
			// keep their own entries.
			if (ItemFilmnu != null ){
				Main.mnuFildeEau.MenuItems.Remove(ItemFilmnu);
				Main.cntmnuFilEau.MenuItems.Remove(ItemFilcnt);
				Main.cntmnuMemoEvent.MenuItems.Remove(ItemMemoirecnt);
				Main.mnuMemoireEvent.MenuItems.Remove(ItemMemoiremnu);
				Main.mnuParamReseau.MenuItems.Remove(ItemParammnu);
				Main.mnuRemonteReseau.MenuItems.Remove(ItemRemontemnu);
				if (Main.cntmnuFilEau.MenuItems.Count == 0){
					Main.mnuFildeEau.MenuItems.Add((TAG_RES)(new TAG_RES(null, "", "", "", "")));
					Main.mnuMemoireEvent.MenuItems.Add((TAG_RES)(new TAG_RES(null, "", "", "", "")));
					Main.cntmnuFilEau.MenuItems.Add((TAG_RES)(new TAG_RES(null, "", "", "", "")));
					Main.cntmnuMemoEvent.MenuItems.Add((TAG_RES)(new TAG_RES(null, "", "", "", "")));
					Main.mnuParamReseau.MenuItems.Add((TAG_RES)(new TAG_RES(null, "", "", "", "")));
					Main.mnuRemonteReseau.MenuItems.Add((TAG_RES)(new TAG_RES(null, "", "", "", "")));
				}
			}
			ItemFilmnu = null;
			ItemFilcnt = null;
			ItemMemoiremnu = null;
			ItemMemoirecnt = null;
			ItemParammnu = null;
			ItemRemontemnu = null;

			// With no MDI child left, the main window's close command is switched off.
			if ( Main.MdiChildren.Length == 0) {
				Main.mnuClose.Enabled = false;
			}
			this.Activate();
			// The save runs through the main window before the file is deleted below, so answering
			// Yes keeps the changes and No discards them.
			if (flag_Save && (System.Windows.Forms.MessageBox.Show(this, frmMain.LocRM.GetString("txtSaveFile") + " " + this.ConnectDB.DataSource.Substring(0,this.ConnectDB.DataSource.Length-4) +" ?" , frmMain.LocRM.GetString("txtTitleSaveFile"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)) {
				Main.mnuSave_Click(this, new System.EventArgs());
			}
			// Errors from closing the connection or deleting the file are ignored, so closing the
			// window never fails on them.
			try{
				this.ConnectDB.Close();
				System.IO.File.Delete(this.ConnectDB.DataSource);
			}
			catch{
			}
		}

		/// <summary>
		/// Handler attached to every editor opened from lstParam; it undoes the disabling done in
		/// lstParam_Click.
		/// </summary>
		private void CloseFrm(object sender, System.EventArgs e) {
			this.Enabled = true;
		}

		private void lstParam_Enter(object sender, System.EventArgs e) {
			Main.ConnectDB_Current = ConnectDB;
		}
		/// <summary>
		/// Sets the localized texts of the nine parameter items by index, so the order of these
		/// keys must match the cases of lstParam_Click.
		/// </summary>
		private void MAJ_RES_LOC(){
			lstParam.Items[0].Text = frmMain.LocRM.GetString("txtfrmInfosReseau");
			lstParam.Items[1].Text = frmMain.LocRM.GetString("txtfrmCarteSynthese");
			lstParam.Items[2].Text = frmMain.LocRM.GetString("txtfrmColonnes");
			lstParam.Items[3].Text = frmMain.LocRM.GetString("txtfrmGestCarteER");
			lstParam.Items[4].Text = frmMain.LocRM.GetString("txtfrmZones");
			lstParam.Items[5].Text = frmMain.LocRM.GetString("txtfrmParamAlarmes");
			lstParam.Items[6].Text = frmMain.LocRM.GetString("txtfrmTemperatures");
			lstParam.Items[7].Text = frmMain.LocRM.GetString("txtfrmTimings");
			// Requires the ninth item to still be present, which holds because this runs from the
			// constructor before frmMainSite_Load removes it.
			lstParam.Items[8].Text = frmMain.LocRM.GetString("txtfrmAdressageReseau");
			BASE = frmMain.LocRM.GetString("txtBASE");

			lblClient.Text = frmMain.LocRM.GetString("txtlblClient");
			lblParam.Text  = frmMain.LocRM.GetString("txtlblParam");
			lblTimings.Text  = frmMain.LocRM.GetString("txtlblTimings");
			lblResolutionMoy.Text  = frmMain.LocRM.GetString("txtlblResolutionMoy");
			// The tooltip of the window shows the full database path.
			tPBase.SetToolTip(this , ConnectDB.DataSource);
		}


		/// <summary>
		/// Deletes the selected client, site or network after a confirmation whose default button
		/// is No. Any answer other than Yes returns before the tree or the menus are touched. The
		/// record classes receive the current selection keys.
		/// </summary>
		public void mnuSupprimer_Click(object sender, System.EventArgs e) {
		
			TYPE T = (TYPE)(tvClient.SelectedNode.Tag);
		
			switch (T.T_Noeud){
				case TYPE_NOEUD.CLIENT:
					// The selection keys were set when the node was selected, so they identify the
					// record the user is looking at.
					if (System.Windows.Forms.MessageBox.Show(this, frmMain.LocRM.GetString("txtMsgDelClient"), frmMain.LocRM.GetString("txtSuppression"),
						MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes){
						Sup_Client = new CLIENT(ConnectDB, IDCLIENT);
						Sup_Client.DELETE_RECORD(0, IDSITE, IDRESEAU, "");
					}
					else{
						return;
					}
					break;
				case TYPE_NOEUD.SITE:
					if (System.Windows.Forms.MessageBox.Show(this, frmMain.LocRM.GetString("txtMsgDelSite"), frmMain.LocRM.GetString("txtSuppression"),
						MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes){
						Sup_Site = new SITE(ConnectDB, IDSITE, IDCLIENT);
						Sup_Site.DELETE_RECORD(0, IDSITE, "", "");
					}
					else{
						return;
					}
					break;
				case TYPE_NOEUD.RESEAU:
					if (System.Windows.Forms.MessageBox.Show(this, frmMain.LocRM.GetString("txtMsgDelReseau"), frmMain.LocRM.GetString("txtSuppression"),
						MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes){
						RESEAU Sup_Reseau = new RESEAU(ConnectDB, IDSITE, IDRESEAU, IDCLIENT);
						Sup_Reseau.DELETE_RECORD(0, IDSITE, IDRESEAU, IDCLIENT);
					}
					else{
						return;
					}
					break;
			}
			// The tree node is removed only after the database deletion has run.
			TreeNode Node = tvClient.SelectedNode;
			if ( Node != null ){
				Node.Remove();
			}
			tvClient.SelectedNode = null;
			// With nothing selected the add and delete commands are disabled until a new node is
			// selected.
			Main.mnuSup.Enabled = false;		
			Main.mnuAjoutSite.Enabled = false;		
			Main.mnuAjoutReseau.Enabled = false;		
			Main.mnuSup.Enabled = false;		
			flag_Save = true;
			Main.mnuSave.Enabled = true;
			// Recomputes menus and the context menu from the now empty selection.
			frmMainSite_Activated(this, new System.EventArgs());
		}

		/// <summary>
		/// Only one event-log window may exist in the main window. If one is found among the MDI
		/// children it is just restored to normal size and no new one is created.
		/// </summary>
		public void mnuFildeEau_Click(object sender, System.EventArgs e) {
			foreach(Form f in Main.MdiChildren){
				if (f is frmFildelEau ){
					f.WindowState = FormWindowState.Normal;
					return;
				}
			}
			// The new window is kept in the static frmMain.Fil, so the main window can reach it.
			frmMain.Fil = new frmFildelEau(ConnectDB, IDRESEAU, IDSITE, IDCLIENT);
			frmMain.Fil.MdiParent = Main;
			frmMain.Fil.Show();
			// Under Mono, when the keyboard focus was outside the child windows (the serial panel) as the log opened, its closing
			// leaves this window in front without Activated: MdiClient.ActivateChild gives it the focus, which already makes it
			// the main window's ActiveControl, before checking that it was not active. On Windows the log is still the active
			// child while Closed runs.
			frmMain.Fil.Closed += delegate { if (Main.ActiveMdiChild == this) frmMainSite_Activated(this, EventArgs.Empty); };
		}
		/// <summary>
		/// A modal history dialog collects Col_Histo; only on OK is the report window opened for
		/// the current network.
		/// </summary>
		public void mnuRemonteMemoire_Click(object sender, System.EventArgs e) {
			frmHisto Form = new frmHisto();
			if (Form.ShowDialog(this) == DialogResult.OK){
				frmReportHisto Form1 = new frmReportHisto(Form.Col_Histo, ConnectDB, IDCLIENT ,IDSITE ,IDRESEAU);
				Form1.MdiParent = Main;
				Form1.Show();
			}
		}

		/// <summary>
		/// Sends the current network's configuration over the serial link. The integrity check must
		/// pass first. The frames are then queued by PREPARE_CHARGE on a worker thread while a
		/// modal wait window blocks the user, and only after that window closes does the COM_RS232
		/// dialog load and show them.
		/// </summary>
		public void mnuParamReseau_Click(object sender, System.EventArgs e) {
		
			System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
		
			// Any failed check has already shown its warning, so the method just stops.
			if (VERIF_INTEGRITE(this) != 0){
				return;
			}
			Com_RS232 = new COM_RS232();
			// Attente is created before the worker starts, which closes it when done.
			Attente = new frmAttente(frmMain.LocRM.GetString("txtWaitBeforeTransferts"));
			// The thread needs the Com_RS232 and Attente fields set above, since PREPARE_CHARGE
			// fills one and closes the other.
			Thread Th_PrepareCharge = new System.Threading.Thread(new ThreadStart(PREPARE_CHARGE));
			// Starting from Shown guarantees the wait window exists on screen before the worker
			// can ask it to close.
			Attente.Shown += delegate { Th_PrepareCharge.Start(); };
			Attente.ShowDialog(this);
			Attente.Dispose();
			Attente = null;
			System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
			// Runs only after ShowDialog has returned, which happens when the worker has closed
			// the wait window, so the queue is complete by then.
			Com_RS232.Charge();
			Com_RS232.ShowDialog();
			Com_RS232 = null;
			Th_PrepareCharge = null;
		}




		/// <summary>
		/// Returns 1 at the first failed rule after a warning owned by sender, which must be an
		/// IWin32Window, or 0 when every rule passes. Rules in order: at least one zone, no zero
		/// timing step, no gap in the used time slots, and each emission or reception card used by
		/// a barrier with distinct time slots when two barriers use it.
		/// </summary>
		public short VERIF_INTEGRITE(object sender){
			IWin32Window owner = (IWin32Window) sender;

			ZONE Zon = new ZONE(ConnectDB, IDSITE, IDRESEAU, IDCLIENT);
			DataSet DS1 =  Zon.Liste_Obj_In_DB();

			// A network with no zone fails immediately.
			if (DS1.Tables[0].Rows.Count == 0){
				System.Windows.Forms.MessageBox.Show(owner, frmMain.LocRM.GetString("txtOneZone"), frmMain.LocRM.GetString("txtVerifIntegrite"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return 1;
			}

			// Relies on the last Refresh_Timing run; it is not recomputed here.
			if (OneTpsZero){
				System.Windows.Forms.MessageBox.Show(owner, frmMain.LocRM.GetString("txtOneTpsZero"), frmMain.LocRM.GetString("txtVerifIntegrite"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return 1;
			}

			// One count per time slot, in slot order.
			byte[] MAX_FAISCEAU_PAR_TIMESLOT = FCT_TRAME.MAX_FAISCEAU_PAR_TIMESLOT(ConnectDB, IDSITE, IDRESEAU, IDCLIENT);

			for (int i = 0; i<MAX_FAISCEAU_PAR_TIMESLOT.Length; i++){
				try{
					// A zero followed by a non-zero count means a gap. For example counts 3, 0, 2
					// fail at index 1 with slot 2 shown. On the last index, reading i+1 throws and
					// the empty catch ends the check without a message.
					if ( MAX_FAISCEAU_PAR_TIMESLOT[i] == 0 & MAX_FAISCEAU_PAR_TIMESLOT[i+1] != 0){
						System.Windows.Forms.MessageBox.Show(owner, frmMain.LocRM.GetString("txtTSNonConsecutif") + " : " + (i+1).ToString() , frmMain.LocRM.GetString("txtVerifIntegrite"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
						return 1;
					}
				}catch{
				}

			}
			CARTE_EMISSION CE = new CARTE_EMISSION(ConnectDB, IDSITE, IDRESEAU, IDCLIENT);
			CARTE_RECEPTION CR = new CARTE_RECEPTION(ConnectDB, IDSITE, IDRESEAU, IDCLIENT);
			BARRIERE Barriere = new BARRIERE(ConnectDB, IDSITE, IDRESEAU, IDCLIENT);
			DataSet DST  = CE.Liste_Obj_In_DB();
			DataSet DSR = CR.Liste_Obj_In_DB();
			DataSet DSBarriere = Barriere.Liste_Obj_In_DB();
			DataRow[] DR;

			// Each emission card is looked up among the barriers through ID_CARTE_EMISSION.
			for (int i = 0 ; i<DST.Tables[0].Rows.Count; i++){
				DR = DSBarriere.Tables[0].Select("ID_CARTE_EMISSION=" + DST.Tables[0].Rows[i]["ID"] + "");
				switch(DR.Length){
					case 0:
						// The card is shown as twice its ID plus 400, for example ID 3 gives 406,
						// together with its column.
						System.Windows.Forms.MessageBox.Show(owner, frmMain.LocRM.GetString("txtCarteENotUse") + " : " + (Convert.ToInt32(DST.Tables[0].Rows[i]["ID"])*2+400).ToString() + " (" + frmMain.LocRM.GetString("txtColonne") + " " + DST.Tables[0].Rows[i]["IDCOLONNE"].ToString() + ")", frmMain.LocRM.GetString("txtVerifIntegrite"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
						return 1;
					// Two barriers on the same card must not share a time slot. Counts other than
					// zero and two pass without a check.
					case 2:
						if (DR[0]["TIME_SLOT"].Equals(DR[1]["TIME_SLOT"])){
							System.Windows.Forms.MessageBox.Show(owner, frmMain.LocRM.GetString("txtTSEIdem") + " : " + (Convert.ToInt32(DST.Tables[0].Rows[i]["ID"])*2+400).ToString() + " (" + frmMain.LocRM.GetString("txtColonne") + " " + DST.Tables[0].Rows[i]["IDCOLONNE"].ToString() + ")", frmMain.LocRM.GetString("txtVerifIntegrite"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
							return 1;
						}
						break;
				}
			}
			// Same rules for reception cards, shown as twice the ID plus 600, for example ID 3
			// gives 606. The int casts need the ID and TIME_SLOT columns to hold Int32 values.
			for (int i = 0 ; i<DSR.Tables[0].Rows.Count; i++){
				DR = DSBarriere.Tables[0].Select("ID_CARTE_RECEPTION=" + (int)DSR.Tables[0].Rows[i]["ID"] + "");
				switch(DR.Length){
					case 0:
						System.Windows.Forms.MessageBox.Show(owner, frmMain.LocRM.GetString("txtCarteRNotUse") + " : " + (Convert.ToInt32(DSR.Tables[0].Rows[i]["ID"])*2+600).ToString() + " (" + frmMain.LocRM.GetString("txtColonne") + " " + DSR.Tables[0].Rows[i]["IDCOLONNE"].ToString() + ")", frmMain.LocRM.GetString("txtVerifIntegrite"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
						return 1;
					case 2:
						if ((int)DR[0]["TIME_SLOT"] == (int)DR[1]["TIME_SLOT"]){
							System.Windows.Forms.MessageBox.Show(owner, frmMain.LocRM.GetString("txtTSRIdem") + " : " + (Convert.ToInt32(DSR.Tables[0].Rows[i]["ID"])*2+600).ToString() + " (" + frmMain.LocRM.GetString("txtColonne") + " " + DSR.Tables[0].Rows[i]["IDCOLONNE"].ToString() + ")", frmMain.LocRM.GetString("txtVerifIntegrite"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
							return 1;
						}
						break;
				}
			}
			return 0;
		}

		/// <summary>
		/// Runs on the worker thread started by mnuParamReseau_Click and fills
		/// Com_RS232.ColPaquetTrames in send order. It touches no control except Attente, which it
		/// closes through BeginInvoke on the UI thread.
		/// </summary>
		private void PREPARE_CHARGE(){
			BARRIERE Barriere = new BARRIERE(ConnectDB, IDSITE, IDRESEAU, IDCLIENT);
			DataSet DS = Barriere.Liste_Obj_In_DB();
			for (int j = 0; j<DS.Tables[0].Rows.Count; j++){
				Barriere.IDBarriere = Convert.ToInt16(DS.Tables[0].Rows[j]["ID"]);
				Barriere.RECUP_RECORD();
				// Each barrier contributes two frames, its emission configuration and then its
				// reception configuration.
				Com_RS232.ColPaquetTrames.Enqueue(Barriere.CONFIGURATION_BASE_EMISSION());
				Com_RS232.ColPaquetTrames.Enqueue(Barriere.CONFIGURATION_BASE_RECEPTION());
			}
			CARTE_SYNTHESE  Synt = new CARTE_SYNTHESE(ConnectDB, IDSITE, IDRESEAU, IDCLIENT);
			DataSet DS_Synt = Synt.Liste_Obj_In_DB();
			int Nb = DS_Synt.Tables[0].Rows.Count;
			// Synthesis cards are queued from the last row down to the first; with three rows the
			// order is 2, 1, 0. With no rows j starts at -1 and the loop does not run.
			for (int j = Nb-1; j!=-1; j--){
				Synt.IDCARTE = Convert.ToInt16(DS_Synt.Tables[0].Rows[j]["ID"]);
				Synt.RECUP_RECORD();
				Com_RS232.ColPaquetTrames.Enqueue(Synt.CONFIGURATION_BASE());
			}
			// Closing the wait window is what lets mnuParamReseau_Click continue, so every path
			// that ends the worker must reach this line.
			Attente.BeginInvoke(new MethodInvoker(Attente.Close));
		}

		/// <summary>
		/// GEST_MENU runs first so that the clones made by MAJ_Context_Menu carry the freshly set
		/// Enabled states.
		/// </summary>
		private void frmMainSite_Activated(object sender, System.EventArgs e) {
			GEST_MENU();
			MAJ_Context_Menu();		
		}


		/// <summary>
		/// Disables every main-window command tied to a site window. Each menu item is paired with
		/// a toolbar button index: 5 add client, 6 add site, 7 add network, 12 delete, 14 print, 16
		/// export, 15 import, 3 change password, 2 save, 17 copy and 18 paste. Rename and Save As
		/// have no button here.
		/// </summary>
		private void frmMainSite_Deactivate(object sender, System.EventArgs e) {
			Main.mnuAjoutClient.Enabled = false;
			Main.tbar.Buttons[5].Enabled = false;
			Main.mnuAjoutSite.Enabled = false;
			Main.tbar.Buttons[6].Enabled = false;
			Main.mnuAjoutReseau.Enabled = false;
			Main.tbar.Buttons[7].Enabled = false;
			Main.mnuSup.Enabled = false;
			Main.tbar.Buttons[12].Enabled = false;
			Main.mnuPrint.Enabled = false;
			Main.tbar.Buttons[14].Enabled = false;
			Main.mnuExport.Enabled = false;
			Main.tbar.Buttons[16].Enabled = false;
			Main.mnuImport.Enabled = false;
			Main.tbar.Buttons[15].Enabled = false;
			Main.mnuChangePassWord.Enabled = false;
			Main.tbar.Buttons[3].Enabled = false;
			Main.mnuSaveAs.Enabled = false;
			Main.mnuSave.Enabled = false;
			Main.tbar.Buttons[2].Enabled = false;
			Main.mnuCopier.Enabled = false;
			Main.tbar.Buttons[17].Enabled = false;
			Main.mnuColler.Enabled = false;
			Main.tbar.Buttons[18].Enabled = false;
			Main.mnuRename.Enabled = false;
		}

		/// <summary>
		/// Rebuilds the context menu and makes this window the active MDI child, which also runs
		/// frmMainSite_Activated.
		/// </summary>
		private void tvClient_Click(object sender, System.EventArgs e) {
			MAJ_Context_Menu();
			this.Activate();
		}
		/// <summary>
		/// Rebuilds the tree's context menu from clones of the main-window commands, so right-click
		/// offers the same actions in the same enabled state. Non-installers get no context menu,
		/// and the menu is rebuilt rather than kept because a clone does not follow later changes
		/// to its source item.
		/// </summary>
		private void MAJ_Context_Menu(){
			if (!frmMain.IsInstallateur){
				return;
			}
			cntmnuCSR.MenuItems.Clear();				
			// The sequence is add client, add site, add network, delete, copy, paste, import,
			// export and print, with separators between the groups.
			cntmnuCSR.MenuItems.Add(Main.mnuAjoutClient.CloneMenu());				
			cntmnuCSR.MenuItems.Add(Main.mnuAjoutSite.CloneMenu());				
			cntmnuCSR.MenuItems.Add(Main.mnuAjoutReseau.CloneMenu());				
			cntmnuCSR.MenuItems.Add(Main.mnuSup.CloneMenu());				
			cntmnuCSR.MenuItems.Add(new MenuItem("-"));
			cntmnuCSR.MenuItems.Add(Main.mnuCopier.CloneMenu());				
			cntmnuCSR.MenuItems.Add(Main.mnuColler.CloneMenu());				
			cntmnuCSR.MenuItems.Add(new MenuItem("-"));
			cntmnuCSR.MenuItems.Add(Main.mnuImport.CloneMenu());				
			cntmnuCSR.MenuItems.Add(Main.mnuExport.CloneMenu());				
			cntmnuCSR.MenuItems.Add(new MenuItem("-"));
			cntmnuCSR.MenuItems.Add(Main.mnuPrint.CloneMenu());				
			tvClient.ContextMenu = cntmnuCSR;						
		}
		/// <summary>
		/// Non-empty passwords are wrapped in brackets for the ALTER DATABASE statement. Null or
		/// empty input gives NULL, Jet's word for no password.
		/// </summary>
		private static string PASSWORD_SQL(string PassWord){
			if (PassWord == null || PassWord == ""){
				return "NULL";
			}
			return "[" + PassWord + "]";
		}
		/// <summary>
		/// Changes the database password. The file is reopened with the old password in exclusive
		/// mode, because Jet runs ALTER DATABASE PASSWORD only on an exclusive connection. The
		/// connection field is then replaced by an unopened one that uses the new password. Either
		/// failure restores the previous connection object, which was closed above.
		/// </summary>
		public void mnuChangePassWord_Click(object sender, System.EventArgs e) {
			frmChangePassWord Fr = new frmChangePassWord();
			if (Fr.ShowDialog(this) == DialogResult.OK){
				if(ConnectDB.State == System.Data.ConnectionState.Open){
					ConnectDB.Close();
				}
				OleDbConnection Precedente = ConnectDB;
				// The right-hand side is evaluated before the assignment, so DataSource is still
				// read from the previous connection.
				ConnectDB = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + ConnectDB.DataSource + ";Mode=Share Deny Read|Share Deny Write;Jet OLEDB:Database Password="+ Fr.OldPassWord +"");
				try{
					ConnectDB.Open();
				}
				catch (OleDbException AccesEx){
					System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
					System.Windows.Forms.MessageBox.Show(AccesEx.Message);
					// A wrong old password leaves the window on its working connection.
					ConnectDB = Precedente;
					return;
				}
				// The new password comes first and the old one second. With an empty new password
				// and old password x the text is ALTER DATABASE PASSWORD NULL [x].
				OleDbCommand Command	= new OleDbCommand("ALTER DATABASE PASSWORD  " + PASSWORD_SQL(Fr.NewPassWord) + " "+ PASSWORD_SQL(Fr.OldPassWord) + "", this.ConnectDB);
				try{
					System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
					Command.ExecuteNonQuery();
				}
				catch (OleDbException AccesEx){
					System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
					System.Windows.Forms.MessageBox.Show(AccesEx.Message);
					// The password is unchanged: the window stays on its working connection.
					ConnectDB.Close();
					ConnectDB = Precedente;
					return;
				}
				ConnectDB.Close();
				// This connection is not opened here and drops the exclusive mode; the path is
				// read from the exclusive connection, which names the same file.
				ConnectDB = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + ConnectDB.DataSource + ";Jet OLEDB:Database Password="+ Fr.NewPassWord +"");
				flag_Save = true;
				Main.mnuSave.Enabled = true;
				frmMainSite_Activated(this, new System.EventArgs());
			}
		}
		/// <summary>
		/// Asks for a name and creates the client record. The tree node is added only when
		/// CREATE_RECORD does not return 1, the value for an existing client. Database errors are
		/// shown and leave the tree unchanged.
		/// </summary>
		public void AJOUT_CLIENT(){
			frmSaisieText Form = new frmSaisieText();
			Form.Text = frmMain.LocRM.GetString("txtNouveauClient");
			if (Form.ShowDialog(this) ==DialogResult.OK){
				try{
					Sup_Client = new CLIENT(this.ConnectDB, Form.txtSaisie.Text);
					// Returning 1 means the client already exists; a message is shown and nothing
					// else changes.
					if (Sup_Client.CREATE_RECORD() == 1){
						System.Windows.Forms.MessageBox.Show(frmMain.LocRM.GetString("txtClientExist"));
						return ;
					}
					TreeNode T_Node = new TreeNode(Form.txtSaisie.Text,1,1);
					TYPE T_Type ;
					T_Type.T_Noeud = TYPE_NOEUD.CLIENT;
					T_Node.Tag = T_Type;
					tvClient.Nodes.Add(T_Node);
					flag_Save = true;
					Main.mnuSave.Enabled = true;						
					frmMainSite_Activated(this, new System.EventArgs());

				}
				catch (OleDbException AccesEx){
					System.Windows.Forms.MessageBox.Show(AccesEx.Message);
				}
			}
		}

		/// <summary>
		/// Creates a site under the current client from a typed name and adds its node under the
		/// selected client node, which it then expands. The connection is closed in the finally
		/// block whatever the outcome.
		/// </summary>
		public void AJOUT_SITE(){
			frmSaisieText Form = new frmSaisieText();
			Form.Text = frmMain.LocRM.GetString("txtNouveauSite");
			if (Form.ShowDialog(this) ==DialogResult.OK){
				try{
					Sup_Site = new SITE(this.ConnectDB, Form.txtSaisie.Text, IDCLIENT);
					if (Sup_Site.CREATE_RECORD() == 1){
						System.Windows.Forms.MessageBox.Show(frmMain.LocRM.GetString("txtSiteExist"));
						return ;
					}
					TreeNode T_Node = new TreeNode(Form.txtSaisie.Text,3,3); //Même si la IDKEY est numérique, elle est stockée en string.
					TYPE T_Type ;
					T_Type.T_Noeud = TYPE_NOEUD.SITE;
					T_Node.Tag = T_Type;
					// The site node is placed through the root collection at the selected node's
					// index, so the selected node is taken to be a root client node.
					tvClient.Nodes[tvClient.SelectedNode.Index].Nodes.Add(T_Node);
					tvClient.Nodes[tvClient.SelectedNode.Index].Expand();
					flag_Save = true;
					Main.mnuSave.Enabled = true;						
					frmMainSite_Activated(this, new System.EventArgs());
				}
				catch (OleDbException AccesEx){
					System.Windows.Forms.MessageBox.Show(AccesEx.Message);
				}
				finally{
					// Runs even after the duplicate-name return and after a shown database error.
					ConnectDB.Close();
				}
			}
		}
	
		/// <summary>
		/// Creates a network under the selected site node, together with a default synthesis card
		/// and its alarm record, then adds the node. The selected node is the site and its parent
		/// the client, which GEST_MENU guarantees by enabling this command only for site nodes.
		/// </summary>
		public void AJOUT_RESEAU(){
			frmSaisieText Form = new frmSaisieText();
			Form.Text = frmMain.LocRM.GetString("txtNouveauReseau");
			if (Form.ShowDialog(this) ==DialogResult.OK){
				// RESEAU takes the site, then the network, then the client, the same order used
				// everywhere in this class.
				RESEAU Nouveau_Reseau = new RESEAU(this.ConnectDB, tvClient.SelectedNode.Text, Form.txtSaisie.Text, tvClient.SelectedNode.Parent.Text);
				Nouveau_Reseau.Site = tvClient.SelectedNode.Text;
				if (Nouveau_Reseau.CREATE_RECORD() == 1){
					System.Windows.Forms.MessageBox.Show(frmMain.LocRM.GetString("txtReseauExist"));
					return ;
				}
				//Creation de la carte de synthese de base.
				CARTE_SYNTHESE Nouvelle_CarteSynthese = new CARTE_SYNTHESE(this.ConnectDB, tvClient.SelectedNode.Text, Form.txtSaisie.Text, IDCLIENT);
				// The first value returned by Find_Index(1) becomes the card ID, and the alarm
				// record below reuses it so both share the ID.
				Nouvelle_CarteSynthese.IDCARTE = Nouvelle_CarteSynthese.Find_Index(1)[0];
				Nouvelle_CarteSynthese.CREATE_RECORD();
				ALARMES Nouvelle_CarteSynthese_Alarmes = new ALARMES_CARTES_SYNTHESE(this.ConnectDB, tvClient.SelectedNode.Text, Form.txtSaisie.Text, tvClient.SelectedNode.Parent.Text);
				Nouvelle_CarteSynthese_Alarmes.ID = Nouvelle_CarteSynthese.IDCARTE;
				Nouvelle_CarteSynthese_Alarmes.CREATE_RECORD();
				TreeNode T_Node = new TreeNode(Form.txtSaisie.Text ,3,3);
				TYPE T_Type ;
				T_Type.T_Noeud = TYPE_NOEUD.RESEAU;
				T_Node.Tag = T_Type;				
				// The node was built with the site image 3; these two lines switch it to the
				// network images 2 and 0 used by Refresh_Client.
				T_Node.ImageIndex = 2;
				T_Node.SelectedImageIndex=0;			
				tvClient.SelectedNode.Nodes.Add(T_Node);
				tvClient.SelectedNode.Expand();
				flag_Save = true;
				Main.mnuSave.Enabled = true;						
				frmMainSite_Activated(this, new System.EventArgs());
			}
		}
		/// <summary>
		/// Opens a file dialog titled with the current network, client and site, and passes the
		/// chosen path with the current keys to IMPORTATION; Cancel does nothing.
		/// </summary>
		public void IMPORT(){
			this.OpenFiled.Title = frmMain.LocRM.GetString("txtImportRes") +" "+ IDRESEAU + "("+ frmMain.LocRM.GetString("txtlblClient") +  IDCLIENT + "," + frmMain.LocRM.GetString("txtCRSite") + IDSITE + ")";
			OpenFiled.Filter = frmMain.LocRM.GetString("txtExportFilter");
			if (OpenFiled.ShowDialog() == DialogResult.OK){
				IMPORTATION(IDCLIENT, IDSITE, IDRESEAU, OpenFiled.FileName);
			}
		}
		/// <summary>
		/// Same dialog pattern for export: the chosen path goes to EXPORTATION, and FileMode.Create
		/// there replaces any existing file.
		/// </summary>
		public void EXPORT(){
			this.SaveFileD.Title = frmMain.LocRM.GetString("txtExportRes") +" "+ IDRESEAU + "("+ frmMain.LocRM.GetString("txtlblClient") +  IDCLIENT + "," + frmMain.LocRM.GetString("txtCRSite") + IDSITE + ")";
			SaveFileD.Filter = frmMain.LocRM.GetString("txtExportFilter");
			if (SaveFileD.ShowDialog() == DialogResult.OK){
				EXPORTATION(IDCLIENT, IDSITE, IDRESEAU, SaveFileD.FileName);
			}
		}
		public void PRINT(){
			frmReport Fr_New = new frmReport(ConnectDB, IDSITE, IDRESEAU, IDCLIENT);
			Fr_New.MdiParent = Main;
			Fr_New.Show();
		}
		
		/// <summary>
		/// Write-only. Setting false refreshes the menus through frmMainSite_Activated, so
		/// GEST_MENU rebuilds the title without the "*".
		/// </summary>
		public bool SAVE{
			set{
				flag_Save = value;
				if (value == false){
					frmMainSite_Activated(this, new System.EventArgs());				
				}
			}
		}

		/// <summary>
		/// Starts label editing on the selected node; the result is handled in
		/// tvClient_AfterLabelEdit.
		/// </summary>
		public void RENAME(){
			tvClient.SelectedNode.BeginEdit();
		}

		/// <summary>
		/// Reads the network configuration back from the serial link. After a warning whose default
		/// answer is No, the COM_RS232 dialog performs the exchange. Only when it returns OK are
		/// the received packets written to the database by EXTRACT_RESEAU_COMPLET on a worker
		/// thread behind a modal wait window.
		/// </summary>
		public void REMONTE_RESEAU(){
			if ( System.Windows.Forms.MessageBox.Show(this, frmMain.LocRM.GetString("txtMsgCollerImport") , frmMain.LocRM.GetString("txtTitleMsgRemonteReseau"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.No){
				return;
			}		
			CARTE_SYNTHESE Carte = new CARTE_SYNTHESE( ConnectDB, IDSITE ,IDRESEAU ,IDCLIENT);
			Com_RS232 = new COM_RS232();
			Carte.IDCARTE = 0;
			// Gives the serial dialog this window, so it can reach the current keys.
			Com_RS232.Remonte_Reseau(this);
			if (Com_RS232.ShowDialog() == DialogResult.OK){
				Attente = new frmAttente(frmMain.LocRM.GetString("txtmsgAttenteBuiltReseau"));
				Thread Th_Extract = new System.Threading.Thread(new ThreadStart(EXTRACT_RESEAU_COMPLET));
				// The worker starts only once the wait window is shown, so its final BeginInvoke
				// on Attente always finds the window created.
				Attente.Shown += delegate { Th_Extract.Start(); };
				Attente.ShowDialog(this);
				Attente.Dispose();
				Attente = null;
				Com_RS232.Dispose();
				Com_RS232 = null;
				Th_Extract = null;
			}
		}

		/// <summary>
		/// Consumes Com_RS232.ColPaquetTrames_RX in a fixed order: the main synthesis card, then
		/// one packet per auxiliary card present, then Com_RS232.NB_CR reception packets and
		/// finally Com_RS232.NB_CE emission packets. Each Dequeue must match this order or later
		/// packets land in the wrong records.
		/// </summary>
		private void EXTRACT_RESEAU_COMPLET(){
			CARTE_SYNTHESE Carte = new CARTE_SYNTHESE( ConnectDB, IDSITE ,IDRESEAU ,IDCLIENT);
			BARRIERE Barriere = new BARRIERE(ConnectDB, IDSITE, IDRESEAU, IDCLIENT);
			// Four auxiliary slots; a zero entry means no card in that slot. Each present card
			// gets a synthesis record and is registered in all five alarm classes before any
			// packet is read.
			for(int i = 0; i<4; i++){
				if (Com_RS232.CARTE_SYNTHESE_AUX[i] != 0){
					Carte.IDCARTE = Com_RS232.CARTE_SYNTHESE_AUX[i];
					Carte.CREATE_RECORD();
					ALARMES_BARRIERES Alarme_Barriere = new ALARMES_BARRIERES(ConnectDB, IDSITE, IDRESEAU, IDCLIENT);
					ALARMES_CARTES_EMISSION Alarme_Carte_Em = new ALARMES_CARTES_EMISSION(ConnectDB, IDSITE, IDRESEAU, IDCLIENT);
					ALARMES_CARTES_RECEPTION Alarme_Carte_Re = new ALARMES_CARTES_RECEPTION(ConnectDB, IDSITE, IDRESEAU, IDCLIENT);
					ALARMES_CARTES_SYNTHESE Alarme_Carte_Sy = new ALARMES_CARTES_SYNTHESE(ConnectDB, IDSITE, IDRESEAU, IDCLIENT);
					ALARMES_CARTES_AUXILAIRES Alarme_Carte_Aux = new ALARMES_CARTES_AUXILAIRES(ConnectDB, IDSITE, IDRESEAU, IDCLIENT);
					Alarme_Barriere.ADD_CARTE_SYNTHESE(Carte.IDCARTE);
					Alarme_Carte_Em.ADD_CARTE_SYNTHESE(Carte.IDCARTE);
					Alarme_Carte_Re.ADD_CARTE_SYNTHESE(Carte.IDCARTE);
					Alarme_Carte_Sy.ADD_CARTE_SYNTHESE(Carte.IDCARTE);
					Alarme_Carte_Aux.ADD_CARTE_SYNTHESE(Carte.IDCARTE);
					Alarme_Carte_Aux.ID = Carte.IDCARTE;
					Alarme_Carte_Aux.CREATE_RECORD();
				}
			}
			Carte.IDCARTE = 0;
			// The first packet always belongs to card 0, the main synthesis card.
			Carte.EXTRACT_FROM_REMONTEE((TRAME[])(Com_RS232.ColPaquetTrames_RX.Dequeue()));
			Carte.UPDATE_RECORD();
			// The main card's synchronisation time is applied to every barrier read from reception
			// packets below.
			double Tps_Synchro = Carte.TpsSynchroCan;
			for(int i = 0; i<4; i++){
				if (Com_RS232.CARTE_SYNTHESE_AUX[i] != 0){
					Carte.EXTRACT_FROM_REMONTEE((TRAME[])(Com_RS232.ColPaquetTrames_RX.Dequeue()));
					Carte.IDCARTE = Com_RS232.CARTE_SYNTHESE_AUX[i];
					Carte.UPDATE_RECORD();
				}
			}
			BARRIERE.Dbl_Dir_Present = true;
			for (int i = 0; i<Com_RS232.NB_CR; i++){
				// Odd-numbered positions (i+1 odd) are always extracted. Even ones are extracted
				// only while BARRIERE.Dbl_Dir_Present is true; it is reset to true before each
				// loop. For example i = 0 is position 1 and is read, while i = 1 is position 2 and
				// depends on the flag.
				if (!(((i+1)%2) == 0) | ( (((i+1)%2) == 0) && BARRIERE.Dbl_Dir_Present) ){
					Barriere.TpsSynchroCan = Tps_Synchro;
					Barriere.EXTRACT_FROM_REMONTEE_RECEPTION((TRAME[])(Com_RS232.ColPaquetTrames_RX.Dequeue()));
				}
				else{
					// A skipped packet is still dequeued so the following packets stay aligned
					// with their positions.
					Com_RS232.ColPaquetTrames_RX.Dequeue();
				}
			}
			BARRIERE.Dbl_Dir_Present = true;
			for (int i = 0; i<Com_RS232.NB_CE; i++){
				if (!(((i+1)%2) == 0) | ( (((i+1)%2) == 0) && BARRIERE.Dbl_Dir_Present) ){
					Barriere.EXTRACT_FROM_REMONTEE_EMISSION((TRAME[])(Com_RS232.ColPaquetTrames_RX.Dequeue()));
				}
				else{
					Com_RS232.ColPaquetTrames_RX.Dequeue();
				}
			}
			// Clears the static flag in ACTION_BD once the whole read-back has been stored.
			ACTION_BD.REMONTE_RESEAU = false;
			Attente.BeginInvoke(new MethodInvoker(Attente.Close));
		}

		/// <summary>
		/// Writes the network to PATH as a flat byte stream. The order is an eight-byte fixed
		/// header, four network bytes, then blocks for synthesis cards and their alarm routes,
		/// columns, emission cards, reception cards, zones and barriers. Each block starts with its
		/// count as one byte, so a count of 256 would be written as 0. Values wider than a byte are
		/// written low byte first.
		/// </summary>
		public void EXPORTATION(string CLIENT, string SITE, string NOM_RESEAU, string PATH){
			System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
			DataSet DS = new DataSet();
			//Création du fichier 
			System.IO.FileStream Fs = System.IO.File.Open(PATH, System.IO.FileMode.Create, System.IO.FileAccess.Write, System.IO.FileShare.None);

			//Envoi de l'entete 
			Fs.WriteByte(77);
			Fs.WriteByte(73);
			Fs.WriteByte(82);
			Fs.WriteByte(65);
			Fs.WriteByte(68);
			Fs.WriteByte(79);
			Fs.WriteByte(82);
			Fs.WriteByte(50);

			//Reseau
			RESEAU Reseau = new RESEAU(ConnectDB, SITE, NOM_RESEAU, CLIENT);
			Reseau.RECUP_RECORD();
			// Four network bytes: anti-strobe flag, bit rate and the two temperature settings.
			Fs.WriteByte( (byte)(Reseau.ANTI_STROBO?1:0));//ANTI_STROBO
			Fs.WriteByte( Reseau.BitRate);//BitRate
			Fs.WriteByte( Reseau.Cfg_TEMP_HAUTE);//Cfg_TEMP_HAUTE
			Fs.WriteByte( Reseau.Cfg_TEMPS_BASSE);//Cfg_TEMPS_BASSE

			//Cartes de synthese
			CARTE_SYNTHESE Synt = new CARTE_SYNTHESE(ConnectDB, SITE, NOM_RESEAU, CLIENT);
			ALARMES_CARTES_SYNTHESE Synt_Alarms = new ALARMES_CARTES_SYNTHESE(ConnectDB, SITE, NOM_RESEAU, CLIENT);
			ALARMES_CARTES_AUXILAIRES Syn_Al_Aux = new ALARMES_CARTES_AUXILAIRES(ConnectDB, SITE, NOM_RESEAU, CLIENT);
			DS = Synt.Liste_Obj_In_DB();
			//Nb de cartes de synthese
			int Nb = DS.Tables["CARTES_SYNTHESE"].Rows.Count;
			int Nb_ID = Nb;// Nombre de cartes de synthese
			// Each card then takes 57 bytes: ID, five input flags, extension flag, two period
			// bytes and sixteen relays of three bytes each.
			Fs.WriteByte( (byte)Nb);
			for (int i = 0; i<Nb; i++){
				Synt.IDCARTE = Convert.ToInt16(DS.Tables["CARTES_SYNTHESE"].Rows[i]["ID"]);
				Synt.RECUP_RECORD();
				Fs.WriteByte( (byte)Synt.IDCARTE);//IDT
				for(int j= 0; j<5; j++){
					Fs.WriteByte( (byte)(Synt.ENT_USE[j]?1:0));//ENT_USE
				}
				Fs.WriteByte( (byte)(Synt.EXTENSION?1:0));//EXTENSION
				// Low byte then high byte; a period of 300 is written as 44 then 1.
				Fs.WriteByte( (byte)(Synt.Periode_TCY));//Periode_TCY
				Fs.WriteByte( (byte)(Synt.Periode_TCY >> 8));//Periode_TCY high
				// Three bytes per relay: permanent flag, the RELAIS_NONF flag and VAL_RELAIS.
				for(int j= 0; j<16; j++){
					Fs.WriteByte( (byte)(Synt.PERMANENT_RELAIS[j]?1:0));//PERMANENT_RELAIS
					Fs.WriteByte( (byte)(Synt.RELAIS_NONF[j]?1:0));//RELAIS_NONF
					Fs.WriteByte( (byte)(Synt.VAL_RELAIS[j]));//VAL_RELAIS
				}
			}
			//alarms cartes de synthese
			for (int i = 0; i<Nb_ID ; i++){
				// ID 0 reads its routes from the synthesis alarm table and every other ID from the
				// auxiliary alarm table. The unboxing cast needs the ID column to hold an Int32.
				if ((int)(DS.Tables["CARTES_SYNTHESE"].Rows[i]["ID"]) == 0){//Carte de synthese classique
					Synt_Alarms.ID = (int)(DS.Tables["CARTES_SYNTHESE"].Rows[i]["ID"]);
					Fs.WriteByte( (byte)Synt_Alarms.ID);
					Synt_Alarms.RECUP_RECORD();
					for(int j = 0; j<Synt_Alarms.NB_ALARMES ; j ++){
						// Nb still equals the synthesis card count here. Each route takes 18
						// bytes: target card, extension flag and sixteen relay flags. With four
						// alarms and two cards that is 144 bytes after the ID byte.
						for (int k = 0; k<Nb ; k++){
							Fs.WriteByte((byte)Synt_Alarms.Route_Alarmes[j].Routage[k].ID_CARTE_SYNTHESE);//Cible du route
							Fs.WriteByte(Synt_Alarms.Route_Alarmes[j].Routage[k].Extension_relais?(byte)1:(byte)0);//extension
							for (int i2 = 0; i2<16 ; i2 ++){
								Fs.WriteByte(Synt_Alarms.Route_Alarmes[j].Routage[k].RELAIS[i2]?(byte)1:(byte)0);//relais
							}
						}
					}						
				}
				else{ //Carte AUXILAIRE
					Syn_Al_Aux.ID = (int)(DS.Tables["CARTES_SYNTHESE"].Rows[i]["ID"]);
					Fs.WriteByte( (byte)Syn_Al_Aux.ID);
					Syn_Al_Aux.RECUP_RECORD();
					for(int j = 0; j<Syn_Al_Aux.NB_ALARMES ; j ++){
						for (int k = 0; k<Nb ; k++){
							Fs.WriteByte((byte)Syn_Al_Aux.Route_Alarmes[j].Routage[k].ID_CARTE_SYNTHESE);//Cible de la route
							Fs.WriteByte(Syn_Al_Aux.Route_Alarmes[j].Routage[k].Extension_relais?(byte)1:(byte)0);//extension
							for (int i2 = 0; i2<16 ; i2 ++){
								Fs.WriteByte(Syn_Al_Aux.Route_Alarmes[j].Routage[k].RELAIS[i2]?(byte)1:(byte)0);//relais
							}
						}
					}						
				}
			}
			//Colonnes
			COLONNE Col = new COLONNE(ConnectDB, SITE, NOM_RESEAU, CLIENT);
			DS = Col.Liste_Obj_In_DB();
			// Each column takes 21 bytes: ID, four card IDs, four types, two zone IDs, two beam
			// counts, rotation, X and Y on two bytes each, and two direction types.
			Nb = DS.Tables["COLONNES"].Rows.Count;
			Fs.WriteByte( (byte)Nb);
			for (int i = 0; i<Nb; i++){
				Col.IDCOLONNE = Convert.ToInt16(DS.Tables["COLONNES"].Rows[i]["ID"]);
				Col.RECUP_RECORD();
				Fs.WriteByte( (byte)Col.IDCOLONNE);//IDCOLONNE
				Fs.WriteByte( (byte)Col.ID_C_D1_H0);
				Fs.WriteByte( (byte)Col.ID_C_D1_H1);
				Fs.WriteByte( (byte)Col.ID_C_D2_H0);
				Fs.WriteByte( (byte)Col.ID_C_D2_H1);
				Fs.WriteByte( (byte)Col.TYPE_D1_H0);
				Fs.WriteByte( (byte)Col.TYPE_D1_H1);
				Fs.WriteByte( (byte)Col.TYPE_D2_H0);
				Fs.WriteByte( (byte)Col.TYPE_D2_H1);
				Fs.WriteByte( (byte)Col.IDZONED1);
				Fs.WriteByte( (byte)Col.IDZONED2);
				Fs.WriteByte( (byte)Col.NB_F_D1);
				Fs.WriteByte( (byte)Col.NB_F_D2);
				// Each two-byte value is written low byte first; only the low 16 bits of the value
				// are kept.
				Fs.WriteByte( (byte)Col.ROT);
				Fs.WriteByte( (byte)(Col.ROT >> 8));
				Fs.WriteByte( (byte)Col.X);
				Fs.WriteByte( (byte)(Col.X >> 8));
				Fs.WriteByte( (byte)Col.Y);
				Fs.WriteByte( (byte)(Col.Y >> 8));
				Fs.WriteByte( (byte)Col.TYPED1);
				Fs.WriteByte( (byte)Col.TYPED2);
			}
			//Cartes d'emission
			CARTE_EMISSION  Synt1 = new CARTE_EMISSION(ConnectDB, SITE, NOM_RESEAU, CLIENT);
			ALARMES_CARTES_EMISSION Synt_Alarms1 = new ALARMES_CARTES_EMISSION(ConnectDB, SITE, NOM_RESEAU, CLIENT);
			DS = Synt1.Liste_Obj_In_DB();
			//Nb de cartes d'emission
			Nb = DS.Tables["CARTES_EMISSION"].Rows.Count;
			Fs.WriteByte( (byte)Nb);
			for (int i = 0; i<Nb; i++){
				Synt1.IDCARTE = Convert.ToInt16(DS.Tables["CARTES_EMISSION"].Rows[i]["ID"]);
				Synt1.RECUP_RECORD();
				Fs.WriteByte( (byte)Synt1.IDCARTE);//IDT
				Fs.WriteByte( (byte)Synt1.IDCOLONNE);//IDCOLONNE
				Fs.WriteByte( Synt1.NB_CELLULE_G0);
				Fs.WriteByte( Synt1.NB_CELLULE_G1);
				for(int j = 0; j<3; j++){
					Fs.WriteByte( (byte)(Synt1.ENT_USE[j]?1:0));
				}
				Synt_Alarms1.ID = Synt1.IDCARTE;
				Synt_Alarms1.RECUP_RECORD();
				for(int j = 0; j<Synt_Alarms1.NB_ALARMES ; j ++){
					// Routes are written toward Nb_ID cards, taken from the synthesis block, not
					// toward Nb.
					for (int k = 0; k<Nb_ID ; k++){
						Fs.WriteByte((byte)Synt_Alarms1.Route_Alarmes[j].Routage[k].ID_CARTE_SYNTHESE);
						Fs.WriteByte(Synt_Alarms1.Route_Alarmes[j].Routage[k].Extension_relais?(byte)1:(byte)0);//extension
						for (int i2 = 0; i2<16 ; i2 ++){
							Fs.WriteByte(Synt_Alarms1.Route_Alarmes[j].Routage[k].RELAIS[i2]?(byte)1:(byte)0);//relais
						}
					}
				}
			}
			//Cartes de reception
			CARTE_RECEPTION  Synt2 = new CARTE_RECEPTION(ConnectDB, SITE, NOM_RESEAU, CLIENT);
			ALARMES_CARTES_RECEPTION Synt_Alarms2 = new ALARMES_CARTES_RECEPTION(ConnectDB, SITE, NOM_RESEAU, CLIENT);
			DS = Synt2.Liste_Obj_In_DB();
			//Nb de cartes de reception
			Nb = DS.Tables["CARTES_RECEPTION"].Rows.Count;
			Fs.WriteByte( (byte)Nb);
			for (int i = 0; i<Nb; i++){
				Synt2.IDCARTE = Convert.ToInt16(DS.Tables["CARTES_RECEPTION"].Rows[i]["ID"]);
				Synt2.RECUP_RECORD();
				Fs.WriteByte( (byte)Synt2.IDCARTE);//IDT
				Fs.WriteByte( (byte)Synt2.IDCOLONNE);//IDCOLONNE
				Fs.WriteByte( Synt2.NB_CELLULE_G0);
				Fs.WriteByte( Synt2.NB_CELLULE_G1);
				Fs.WriteByte( (byte)(Synt2.GESTION_GROUPE?1:0));//GESTION_GROUPE
				for(int j = 0; j<3; j++){
					Fs.WriteByte( (byte)(Synt2.ENT_USE[j]?1:0));
				}
				Synt_Alarms2.ID = Synt2.IDCARTE;
				Synt_Alarms2.RECUP_RECORD();
				for(int j = 0; j<Synt_Alarms2.NB_ALARMES ; j ++){
					for (int k = 0; k<Nb_ID ; k++){
						Fs.WriteByte((byte)Synt_Alarms2.Route_Alarmes[j].Routage[k].ID_CARTE_SYNTHESE);
						Fs.WriteByte(Synt_Alarms2.Route_Alarmes[j].Routage[k].Extension_relais?(byte)1:(byte)0);//extension
						for (int i2 = 0; i2<16 ; i2 ++){
							Fs.WriteByte(Synt_Alarms2.Route_Alarmes[j].Routage[k].RELAIS[i2]?(byte)1:(byte)0);//relais
						}
					}
				}
			}
			//Zones
			ZONE Zon = new ZONE(ConnectDB, SITE, NOM_RESEAU, CLIENT);
			DS = Zon.Liste_Obj_In_DB();
			// Each zone takes three bytes: its ID and the IDs of its two barriers.
			Nb = DS.Tables["ZONES"].Rows.Count;
			Fs.WriteByte( (byte)Nb);
			for (int i = 0; i<Nb; i++){
				Zon.IDZONE = Convert.ToInt16(DS.Tables["ZONES"].Rows[i]["ID"]);
				Zon.RECUP_RECORD();
				Fs.WriteByte( (byte)Zon.IDZONE);//IDZONE 
				Fs.WriteByte( (byte)Zon.IDB1);
				Fs.WriteByte( (byte)Zon.IDB2);
			}
			//Barrieres
			BARRIERE Barriere = new BARRIERE(ConnectDB, SITE, NOM_RESEAU, CLIENT);
			ALARMES_BARRIERES Alarms = new ALARMES_BARRIERES(ConnectDB, SITE, NOM_RESEAU, CLIENT);
			DS = Barriere.Liste_Obj_In_DB();
			//Nb de barrieres
			Nb = DS.Tables["BARRIERES"].Rows.Count;
			Fs.WriteByte( (byte)Nb);
			for (int i = 0; i<Nb; i++){
				Barriere.IDBarriere = Convert.ToInt16(DS.Tables["BARRIERES"].Rows[i]["ID"]);
				Barriere.RECUP_RECORD();
				Fs.WriteByte( (byte)Barriere.IDBarriere);//IDBARRIERE 
				Fs.WriteByte( (byte)Barriere.IDZONE);//IDZONE 
				Fs.WriteByte( (byte)Barriere.GROUPE_CARTE_EMISSION);//GROUPE
				Fs.WriteByte( (byte)Barriere.GROUPE_CARTE_RECEPTION);//GROUPE
				Fs.WriteByte( (byte)Barriere.ID_CARTE_EMISSION);//ID
				Fs.WriteByte( (byte)Barriere.ID_CARTE_RECEPTION);//ID
				Fs.WriteByte( (byte)Barriere.NB_FAISCEAUX);//NBFAISCEAU
				Fs.WriteByte( (byte)Barriere.Nb_Max_Disqualifie);//Nb_Max_Disqualifie
				Fs.WriteByte( (byte)Barriere.Nb_Max_Masquage);//Nb_Max_Masquage
				Fs.WriteByte( (byte)Barriere.Delta_Brouillard);//Delta_Brouillard
				Fs.WriteByte( (byte)Barriere.Periode_Brouillard);//Periode_Brouillard
				Fs.WriteByte( (byte)Barriere.PUISSANCE_EMISSION);//PUISSANCE D'EMISSION
				Fs.WriteByte( (byte)(Barriere.SENS?1:0));//SENS
				// The five times TaM, TB, Td, TdB and TMultEscargot follow, each on two bytes, low
				// byte first.
				Fs.WriteByte( (byte)(Barriere.TaM));
				Fs.WriteByte( (byte)(Barriere.TaM >> 8));
				Fs.WriteByte( (byte)(Barriere.TB));
				Fs.WriteByte( (byte)(Barriere.TB >> 8));
				Fs.WriteByte( (byte)(Barriere.Td));
				Fs.WriteByte( (byte)(Barriere.Td >> 8));
				Fs.WriteByte( (byte)(Barriere.TdB));
				Fs.WriteByte( (byte)(Barriere.TdB >> 8));
				Fs.WriteByte( (byte)(Barriere.TMultEscargot));
				Fs.WriteByte( (byte)(Barriere.TMultEscargot >> 8));
				// Only the Minute and Second parts of the three delays are written.
				Fs.WriteByte( (byte)Barriere.Delai_Alarme_Disqualifie.Minute);
				Fs.WriteByte( (byte)Barriere.Delai_Alarme_Disqualifie.Second);
				Fs.WriteByte( (byte)Barriere.Delai_Alarme_Masquage.Minute);
				Fs.WriteByte( (byte)Barriere.Delai_Alarme_Masquage.Second);
				Fs.WriteByte( (byte)Barriere.Temps_Max_Disqualifie.Minute);
				Fs.WriteByte( (byte)Barriere.Temps_Max_Disqualifie.Second);
				Fs.WriteByte( (byte)Barriere.Time_Slot);
				Fs.WriteByte(Barriere.Mode_Detection);
				Fs.WriteByte( (byte)(Barriere.F1Seul?1:0));
				// The label length is written as one byte, then one byte per character.
				Fs.WriteByte( (byte)(Barriere.Libelle.Length));
				for (int j = 0 ; j<Barriere.Libelle.Length; j++){
					// Casting a char to byte keeps only its low eight bits.
					Fs.WriteByte((byte)(Barriere.Libelle[j]));
				}
				for (int j = 0 ; j<Barriere.DISQUALIFICATION_FORCEE.Length; j++){
					Fs.WriteByte( (byte)(Barriere.DISQUALIFICATION_FORCEE[j]?1:0));
				}
				Alarms.ID = Barriere.IDBarriere;
				Alarms.RECUP_RECORD();
				// Same route layout as the cards, toward Nb_ID synthesis cards.
				for(int j = 0; j<Alarms.NB_ALARMES ; j ++){
					for (int k = 0; k<Nb_ID ; k++){
						Fs.WriteByte((byte)Alarms.Route_Alarmes[j].Routage[k].ID_CARTE_SYNTHESE);
						Fs.WriteByte(Alarms.Route_Alarmes[j].Routage[k].Extension_relais?(byte)1:(byte)0);//extension
						for (int i2 = 0; i2<16 ; i2 ++){
							Fs.WriteByte(Alarms.Route_Alarmes[j].Routage[k].RELAIS[i2]?(byte)1:(byte)0);//relais
						}
					}
				}
			}
			// The file stays locked with FileShare.None until it is closed here.
			Fs.Flush();
			Fs.Close();
			System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;			
		}
		/// <summary>
		/// Sets the main-window commands, the title and the visible panels from the selected node
		/// type. Save As and change password are always on. With nothing selected only add client
		/// stays enabled. A client allows add site, delete and rename. A site allows add network,
		/// delete and rename. A network enables everything except adding, refreshes the timing
		/// panel and shows the parameter list.
		/// </summary>
		private void GEST_MENU(){
			Main.mnuChangePassWord.Enabled = true;
			Main.tbar.Buttons[3].Enabled = true;
			Main.mnuSaveAs.Enabled = true;
			// The title is rebuilt from the trimmed database path each time and gets a "*" only
			// while flag_Save is set.
			this.Text = ConnectDB.DataSource.Substring(0,ConnectDB.DataSource.Length-4);
			if (flag_Save){
				Main.mnuSave.Enabled = true;
				Main.tbar.Buttons[2].Enabled = true;
				this.Text += "*";
			}
			Main.mnuSaveAs.Enabled = true;
			// Returns early, leaving every command but add client disabled.
			if (tvClient.SelectedNode == null){
				lstParam.Visible = false;
				pnlTiming.Visible = false;
				Main.mnuAjoutClient.Enabled = true;
				Main.tbar.Buttons[5].Enabled = true;
				Main.mnuAjoutSite.Enabled = false;
				Main.tbar.Buttons[6].Enabled = false;
				Main.mnuAjoutReseau.Enabled = false;
				Main.tbar.Buttons[7].Enabled = false;
				Main.mnuSup.Enabled = false;
				Main.tbar.Buttons[12].Enabled = false;
				Main.mnuPrint.Enabled = false;
				Main.tbar.Buttons[14].Enabled = false;
				Main.mnuExport.Enabled = false;
				Main.tbar.Buttons[16].Enabled = false;
				Main.mnuImport.Enabled = false;
				Main.tbar.Buttons[15].Enabled = false;
				Main.mnuCopier.Enabled = false;
				Main.tbar.Buttons[17].Enabled = false;
				Main.mnuColler.Enabled = false;
				Main.tbar.Buttons[18].Enabled = false;
				Main.mnuRename.Enabled = false;
				return;
			}
			// The selected node's Tag always holds a TYPE, so the cast picks the case.
			TYPE Type = (TYPE)tvClient.SelectedNode.Tag;
			switch (Type.T_Noeud){
				case TYPE_NOEUD.CLIENT:
					lstParam.Visible = false;
					pnlTiming.Visible = false;
					pnlResMoy.Visible = false;
					Main.mnuAjoutClient.Enabled = true;
					Main.tbar.Buttons[5].Enabled = true;
					Main.mnuAjoutSite.Enabled = true;
					Main.tbar.Buttons[6].Enabled = true;
					Main.mnuAjoutReseau.Enabled = false;
					Main.tbar.Buttons[7].Enabled = false;
					Main.mnuSup.Enabled = true;
					Main.tbar.Buttons[12].Enabled = true;
					Main.mnuPrint.Enabled = false;
					Main.tbar.Buttons[14].Enabled = false;
					Main.mnuExport.Enabled = false;
					Main.tbar.Buttons[16].Enabled = false;
					Main.mnuImport.Enabled = false;
					Main.tbar.Buttons[15].Enabled = false;
					Main.mnuCopier.Enabled = false;
					Main.tbar.Buttons[17].Enabled = false;
					Main.mnuColler.Enabled = false;
					Main.tbar.Buttons[18].Enabled = false;
					Main.mnuRename.Enabled = true;
					break;
				case TYPE_NOEUD.SITE:
					lstParam.Visible = false;
					pnlTiming.Visible = false;
					pnlResMoy.Visible = false;
					Main.mnuAjoutClient.Enabled = false;
					Main.tbar.Buttons[5].Enabled = false;
					Main.mnuAjoutSite.Enabled = false;
					Main.tbar.Buttons[6].Enabled = false;
					Main.mnuAjoutReseau.Enabled = true;
					Main.tbar.Buttons[7].Enabled = true;
					Main.mnuSup.Enabled = true;
					Main.tbar.Buttons[12].Enabled = true;
					Main.mnuPrint.Enabled = false;
					Main.tbar.Buttons[14].Enabled = false;
					Main.mnuExport.Enabled = false;
					Main.tbar.Buttons[16].Enabled = false;
					Main.mnuImport.Enabled = false;
					Main.tbar.Buttons[15].Enabled = false;
					Main.mnuCopier.Enabled = false;
					Main.tbar.Buttons[17].Enabled = false;
					Main.mnuColler.Enabled = false;
					Main.tbar.Buttons[18].Enabled = false;
					Main.mnuRename.Enabled = true;
					break;
				case TYPE_NOEUD.RESEAU:
					// Timings are recomputed before the panels are shown so they display the
					// selected network.
					Refresh_Timing();
					lstParam.Visible = true;
					pnlTiming.Visible = true;
					pnlResMoy.Visible = true;
					Main.mnuAjoutClient.Enabled = false;
					Main.tbar.Buttons[5].Enabled = false;
					Main.mnuAjoutSite.Enabled = false;
					Main.tbar.Buttons[6].Enabled = false;
					Main.mnuAjoutReseau.Enabled = false;
					Main.tbar.Buttons[7].Enabled = false;
					Main.mnuSup.Enabled = true;
					Main.tbar.Buttons[12].Enabled = true;
					Main.mnuPrint.Enabled = true;
					Main.tbar.Buttons[14].Enabled = true;
					Main.mnuExport.Enabled = true;
					Main.tbar.Buttons[16].Enabled = true;
					Main.mnuImport.Enabled = true;
					Main.tbar.Buttons[15].Enabled = true;
					Main.mnuCopier.Enabled = true;
					Main.tbar.Buttons[17].Enabled = true;
					// Paste is offered only when the main window holds copied data, which its
					// FLAG_COLLER reports.
					if(Main.FLAG_COLLER){
						Main.mnuColler.Enabled = true;
						Main.tbar.Buttons[18].Enabled = true;
					}
					else{
						Main.mnuColler.Enabled = false;
						Main.tbar.Buttons[18].Enabled = false;
					}
					Main.mnuRename.Enabled = true;
					break;
			}
		}
		/// <summary>
		/// Rebuilds the timing panel with one TimingZones block per barrier, zone by zone in ID
		/// order: barrier A from IDB1 and barrier B from IDB2 when it is not 0. Each block shows
		/// Td, TdB and TaM converted into steps of Timing.Resolution, and any zero step sets
		/// OneTpsZero. Any exception leaves the blocks added so far and is ignored.
		/// </summary>
		public void Refresh_Timing(){
			System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
			// Stays "0 ms", and the panel stays hidden, when there is no zone or the calculation
			// throws before the first zone.
			lblValResMoy.Text = "0 ms";
			try{
				pnlTiming.Visible = false;
				pnlTiming.Controls.Clear();
				Timing.CALCUL(ConnectDB, IDSITE, IDRESEAU, IDCLIENT);
				BARRIERE Barriere = new BARRIERE(ConnectDB, IDSITE, IDRESEAU, IDCLIENT);
				ZONE Zone = new ZONE(ConnectDB, IDSITE, IDRESEAU, IDCLIENT);
				// Assigns the zone list to the DS field, replacing the tables Refresh_Client
				// loaded.
				DS  = Zone.Liste_Obj_In_DB();
				DataRow[] DRow = DS.Tables["ZONES"].Select("","ID ASC");
				int  I = 0;
				TimingZones TZ ;
				// Any barrier of any zone with a zero step keeps the flag set.
				this.OneTpsZero = false;
				for(int i = 0; i<DRow.Length ; i++){
					// The unboxing cast needs IDB1 and IDB2 to hold Int32 values.
					Barriere.IDBarriere = (int)DRow[i]["IDB1"];
					Barriere.RECUP_RECORD();
					TZ = new TimingZones();
					// Blocks are stacked by the running count I, 5 pixels apart below a 10-pixel
					// margin. The third block (I = 2) sits at 2*(Height+5)+10.
					TZ.Top = I*(TZ.Height+5)+10;
					TZ.Left = 10;
					// The conversion drops any fraction: Td 25 with a resolution of 10 gives 2
					// steps, and Td 8 gives 0, which sets OneTpsZero.
					TZ.RisqueFaisceau = (int)(Barriere.Td/Timing.Resolution);
					TZ.RisqueFaisceauBas = (int)(Barriere.TdB/Timing.Resolution);
					// TaM is multiplied by 1000 before the division; TaM 2 with a resolution of 10
					// gives 200 steps.
					TZ.RisqueMasquage = (int)(Barriere.TaM*1000/Timing.Resolution);
					TZ.Title = frmMain.LocRM.GetString("txtCRZone") + " " + ((int)DRow[i]["ID"]) + " A";
					pnlTiming.Controls.Add(TZ);
					// The single | evaluates all three comparisons, and any zero among them sets
					// the flag.
					if ((TZ.RisqueFaisceau ==0) | (TZ.RisqueFaisceauBas ==0) | (TZ.RisqueMasquage ==0)){
						this.OneTpsZero = true;
					}
					I++;
					// An IDB2 of 0 means the zone has no second barrier, so no B block is added.
					if ((int)DRow[i]["IDB2"] != 0){
						Barriere.IDBarriere = (int)DRow[i]["IDB2"];
						Barriere.RECUP_RECORD();
						TZ = new TimingZones();
						TZ.Top = I*(TZ.Height+5)+10;
						TZ.Left = 10;
						TZ.RisqueFaisceau = (int)(Barriere.Td/Timing.Resolution);
						TZ.RisqueFaisceauBas = (int)(Barriere.TdB/Timing.Resolution);
						TZ.RisqueMasquage = (int)(Barriere.TaM*1000/Timing.Resolution);
						TZ.Title = frmMain.LocRM.GetString("txtCRZone") + " " + ((int)DRow[i]["ID"]) + " B";
						pnlTiming.Controls.Add(TZ);
						if ((TZ.RisqueFaisceau ==0) | (TZ.RisqueFaisceauBas ==0) | (TZ.RisqueMasquage ==0)){
							this.OneTpsZero = true;
						}
						I++;
					}
					// Shown again after each zone, so the panel becomes visible as soon as one
					// zone has been drawn.
					pnlTiming.Visible = true;
					lblValResMoy.Text = Timing.Resolution.ToString() + " ms";
				}
			}
			catch{

			}
			System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
		}

		/// <summary>
		/// Applies a finished label edit to the database through the record class of the node type,
		/// using the current selection keys as the old name. The edited node is the selected one,
		/// so those keys match it. A rejected name cancels the edit and reopens it.
		/// </summary>
		private void tvClient_AfterLabelEdit(object sender, System.Windows.Forms.NodeLabelEditEventArgs e) {
			// An empty label is refused with a warning and the edit is restarted.
			if(e.Label != ""){
				// A null label means the edit ended without a new text; nothing is renamed and the
				// menus are not refreshed.
				if (e.Label != null){
					TYPE TP = (TYPE)tvClient.SelectedNode.Tag;
					CLIENT Client;
					SITE Site;
					RESEAU Reseau;
					
					switch (TP.T_Noeud){
						case TYPE_NOEUD.CLIENT:
							// IDCLIENT still holds the old name, which the record class needs to
							// find the row to rename.
							Client = new CLIENT(this.ConnectDB, IDCLIENT);
							if (Client.RENAME(e.Label) == 1){
								System.Windows.Forms.MessageBox.Show(this, frmMain.LocRM.GetString("txtErrlabelExist"),frmMain.LocRM.GetString("txtTitleErrLablEdit"), MessageBoxButtons.OK, MessageBoxIcon.Warning );
								// RENAME returned 1, meaning the name is already used: the old
								// text is kept and editing starts again.
								e.CancelEdit = true; 
								tvClient.SelectedNode.BeginEdit();
								return;
							}
							else{
								// The key follows the new name so later actions on this node find
								// the renamed record.
								IDCLIENT = e.Label;
								flag_Save = true;
							}
							break;
						case TYPE_NOEUD.SITE:
							Site = new SITE(this.ConnectDB, IDSITE, IDCLIENT);
							if (Site.RENAME(e.Label) == 1){
								System.Windows.Forms.MessageBox.Show(this, frmMain.LocRM.GetString("txtErrlabelExist"),frmMain.LocRM.GetString("txtTitleErrLablEdit"), MessageBoxButtons.OK, MessageBoxIcon.Warning );
								e.CancelEdit = true; 
								tvClient.SelectedNode.BeginEdit();
								return;
							}
							else{
								IDSITE = e.Label;
								flag_Save = true;
							}
							break;
						case TYPE_NOEUD.RESEAU:
							Reseau = new RESEAU(this.ConnectDB, IDSITE, IDRESEAU, IDCLIENT);
							if (Reseau.RENAME(e.Label) == 1){
								System.Windows.Forms.MessageBox.Show(this, frmMain.LocRM.GetString("txtErrlabelExist"),frmMain.LocRM.GetString("txtTitleErrLablEdit"), MessageBoxButtons.OK, MessageBoxIcon.Warning );
								e.CancelEdit = true; 
								tvClient.SelectedNode.BeginEdit();
								return;
							}
							else{
								IDRESEAU = e.Label;
								flag_Save = true;
							}
							break;
					}
				}
				else{
					return;
				}
			}
			else{
				System.Windows.Forms.MessageBox.Show(this, frmMain.LocRM.GetString("txtErrEditLabel"), frmMain.LocRM.GetString("txtTitleErrLablEdit"), MessageBoxButtons.OK, MessageBoxIcon.Warning );
				e.CancelEdit = true; 
				tvClient.SelectedNode.BeginEdit();
			}
			GEST_MENU();
		}

		/// <summary>
		/// Clears the context menu on every mouse press and rebuilds it only for installers when
		/// the press falls inside the selected node's bounds. So a right-click elsewhere in the
		/// tree shows no menu.
		/// </summary>
		private void tvClient_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e) {
			tvClient.ContextMenu = null;
			if (!frmMain.IsInstallateur){
				return;
			}
			if (tvClient.SelectedNode != null){
				// Bounds are in tree coordinates, the same as the mouse event's X and Y.
				if (tvClient.SelectedNode.Bounds.Contains(e.X, e.Y)){
					MAJ_Context_Menu();	
				}
			}
		}

		/// <summary>
		/// Opens the addressing editor modally for the current network, unlike the non-modal MDI
		/// editor opened from lstParam.
		/// </summary>
		public void AdressageReseau(){
			(new ConfigProjet.frmAdressageReseau(ConnectDB, IDRESEAU, IDSITE, IDCLIENT, Main)).ShowDialog();
		}
	}
}
