/*
 * Windows Forms screen, derived from frmRef, that lists the CARTE_SYNTHESE records of one site,
 * edits the selected card's parameters and exchanges frames with a card over the RS232 link. The
 * constructor loads the localized texts first, then fills the list, then creates CS and four relay
 * rows. IHM_CLASS copies the screen values into a new CARTE_SYNTHESE and saves it. AJOUTER and
 * SUPPRIMER create or delete card records with their alarm records and keep lstObjs in step.
 * Transfer buttons fill a COM_RS232 queue with frames and show it as a dialog. Two of them queue
 * their frame on a worker thread, PREPARE_CHARGE, which shares the Com_RS232, Attente and CS
 * fields with the UI thread.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.OleDb;
using LORDATOR;

namespace VELVETEC
{
	public partial class frmCartesSynthese : frmRef
	{
		/// <summary>
		/// Relay editor. IHM_CLASS reads its lstNONF item i as relay i, so the item order must
		/// match the CS relay arrays.
		/// </summary>
		OwnerBoxes.NONF CONFNONF;
		private System.Windows.Forms.Label lblExtention;
		private System.Windows.Forms.CheckBox chkExtention;
		private System.Windows.Forms.Label lblAdresse;
		private System.Windows.Forms.Button btnAddressage;
		private System.Windows.Forms.Button btnChargeparam;
		private System.Windows.Forms.Button btnLectParam;
		private System.Windows.Forms.GroupBox grpTransfert;
		private System.Windows.Forms.Button btnLectureParam;

		/// <summary>
		/// Prefix for the relay row labels. MAJ_RES_LOC sets it, so it has to run before the
		/// constructor and chkExtention_Click build rows.
		/// </summary>
		string strRELAIS;

		private System.Windows.Forms.Button btnChargeHeure;
		private System.Windows.Forms.Button btnRemonteHeure;
		private System.Windows.Forms.Label lblTCY;

		/// <summary>
		/// Prefix for the card labels in lstObjs. MAJ_RES_LOC sets it before Refresh_Liste and
		/// AJOUTER use it.
		/// </summary>
		string strCARTE_SYNTHESE;

		private System.Windows.Forms.Button btnCalageTCY;
	    private System.Windows.Forms.CheckedListBox chkLstBoxENT_USE;
		private System.Windows.Forms.Label lblEntUse;
		private System.Windows.Forms.Label lblAntiStrobo;
		private System.Windows.Forms.CheckBox chkAntiStrobo;
		private System.Windows.Forms.ComboBox cboHeure;
		private System.Windows.Forms.ComboBox cboMinute;
		private System.Windows.Forms.Label lblHeure;
		private System.Windows.Forms.Label lblMinute;
		/// <summary>
		/// Current card object. The constructor creates it and IHM_CLASS replaces it on each save.
		/// The frame builders take IDCARTE, OFFSET and CONFIGURATION_BASE from whichever instance
		/// is current.
		/// </summary>
		private CARTE_SYNTHESE CS;
	    private System.Windows.Forms.Panel pnlEntUse;
		private System.Windows.Forms.ToolTip toolTip;
		/// <summary>
		/// Wait dialog shared with PREPARE_CHARGE, which polls this field from its own thread until
		/// it is set and shown.
		/// </summary>
		private frmAttente Attente;
		/// <summary>
		/// Link dialog for the current transfer. Each transfer handler creates a new one, and
		/// PREPARE_CHARGE queues into it from the worker thread.
		/// </summary>
		private COM_RS232 Com_RS232;
		private System.Windows.Forms.Label txtAdresse;
		private System.Windows.Forms.ContextMenu cntMenu;

		frmMain Main;
		frmMainSite MainSite;

		/// <summary>
		/// Variable nécessaire au concepteur.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// The call order matters: MAJ_RES_LOC sets the label strings that Refresh_Liste and the
		/// relay loop below read.
		/// </summary>
		public frmCartesSynthese(OleDbConnection ConnectDB, string Reseau, string Site, string Client, frmMain Main, frmMainSite MainSite)
		{
			//
			// Requis pour la prise en charge du Concepteur Windows Forms
			//
			InitializeComponent();

			this.ConnectDB = ConnectDB;
			IDRESEAU = Reseau;
			IDSITE = Site;
			IDCLIENT=Client;
			this.Main = Main;
			this.MainSite = MainSite;
			MAJ_RES_LOC();
			Refresh_Liste();
			CS = new CARTE_SYNTHESE(ConnectDB,IDSITE, IDRESEAU, IDCLIENT );

			// Always 4 base relays. chkExtention_Click adds 12 more, and IHM_CLASS reads them by
			// index.
			for(int i=0;i<4;i++)
				CONFNONF.lstNONF.Items.Add(new OwnerBoxes.ListBoxItem( strRELAIS +" "+ (i+1)+" :" ,CS.NONF, false,Color.PowderBlue,"00"));	
			
			
			//Gestion de la connexion locale
			frmMain.Connexion_RS232.Connexion_OK += new frmConnexionLocale.CONNEXION_OK(ConnexionRS232_OPEN);
			// Both events are subscribed here. If the link is already open when the form is built,
			// the open handler is called directly so the buttons match its state.
			frmMain.Connexion_RS232.Connexion_Closed += new frmConnexionLocale.CONNEXION_CLOSED(ConnexionRS232_CLOSED);
			if(frmMain.Connexion_RS232.Connected)	ConnexionRS232_OPEN(frmMain.Connexion_RS232.Type_Carte,  frmMain.Connexion_RS232.ID_Carte);
			else ConnexionRS232_CLOSED();
		
			// Only installers can edit parameters.
			pnlParam.Enabled  = frmMain.IsInstallateur;
		}

		/// <summary>
		/// Nettoyage des ressources utilisées.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
				// Releases any link or wait dialog that a transfer handler still holds.
				if(Com_RS232 != null) Com_RS232.Dispose();
				if(Attente != null) Attente.Dispose();
				
			}
			base.Dispose( disposing );
		}

		#region Code généré par le Concepteur Windows Form
		/// <summary>
		/// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
		/// le contenu de cette méthode avec l'éditeur de code.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmCartesSynthese));
			this.lblExtention = new System.Windows.Forms.Label();
			this.chkExtention = new System.Windows.Forms.CheckBox();
			this.lblAdresse = new System.Windows.Forms.Label();
			this.grpTransfert = new System.Windows.Forms.GroupBox();
			this.btnCalageTCY = new System.Windows.Forms.Button();
			this.btnRemonteHeure = new System.Windows.Forms.Button();
			this.btnChargeHeure = new System.Windows.Forms.Button();
			this.btnLectureParam = new System.Windows.Forms.Button();
			this.btnAddressage = new System.Windows.Forms.Button();
			this.btnChargeparam = new System.Windows.Forms.Button();
			this.btnLectParam = new System.Windows.Forms.Button();
			this.lblTCY = new System.Windows.Forms.Label();
			this.CONFNONF = new OwnerBoxes.NONF();
			this.pnlEntUse = new System.Windows.Forms.Panel();
			this.lblEntUse = new System.Windows.Forms.Label();
			this.chkLstBoxENT_USE = new System.Windows.Forms.CheckedListBox();
			this.lblAntiStrobo = new System.Windows.Forms.Label();
			this.chkAntiStrobo = new System.Windows.Forms.CheckBox();
			this.cboHeure = new System.Windows.Forms.ComboBox();
			this.cboMinute = new System.Windows.Forms.ComboBox();
			this.lblHeure = new System.Windows.Forms.Label();
			this.lblMinute = new System.Windows.Forms.Label();
			this.toolTip = new System.Windows.Forms.ToolTip(this.components);
			this.txtAdresse = new System.Windows.Forms.Label();
			this.cntMenu = new System.Windows.Forms.ContextMenu();
			this.pnlParam.SuspendLayout();
			this.grpTransfert.SuspendLayout();
			this.pnlEntUse.SuspendLayout();
			// 
			// imageLstObjs
			// 
			this.imageLstObjs.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageLstObjs.ImageStream")));
			// 
			// panel1
			// 
			this.panel1.Name = "panel1";
			this.panel1.Size = ((System.Drawing.Size)(resources.GetObject("panel1.Size")));
			// 
			// lstObjs
			// 
			this.lstObjs.Activation = System.Windows.Forms.ItemActivation.OneClick;
			this.lstObjs.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lstObjs.MultiSelect = false;
			this.lstObjs.Name = "lstObjs";
			this.lstObjs.Size = ((System.Drawing.Size)(resources.GetObject("lstObjs.Size")));
			this.lstObjs.TabIndex = ((int)(resources.GetObject("lstObjs.TabIndex")));
			this.lstObjs.Click += new System.EventHandler(this.lstObjs_Click);
			this.lstObjs.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lstObjs_MouseDown);
			// 
			// panel
			// 
			this.panel.Location = ((System.Drawing.Point)(resources.GetObject("panel.Location")));
			this.panel.Name = "panel";
			this.panel.Size = ((System.Drawing.Size)(resources.GetObject("panel.Size")));
			// 
			// btnFermer
			// 
			this.btnFermer.Location = ((System.Drawing.Point)(resources.GetObject("btnFermer.Location")));
			this.btnFermer.Name = "btnFermer";
			this.btnFermer.TabIndex = ((int)(resources.GetObject("btnFermer.TabIndex")));
			// 
			// lblInfos
			// 
			this.lblInfos.Font = ((System.Drawing.Font)(resources.GetObject("lblInfos.Font")));
			this.lblInfos.ForeColor = System.Drawing.Color.Red;
			this.lblInfos.Location = ((System.Drawing.Point)(resources.GetObject("lblInfos.Location")));
			this.lblInfos.Name = "lblInfos";
			this.lblInfos.Size = ((System.Drawing.Size)(resources.GetObject("lblInfos.Size")));
			this.lblInfos.Text = resources.GetString("lblInfos.Text");
			this.lblInfos.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblInfos.TextAlign")));
			// 
			// pnlParam
			// 
			this.pnlParam.Controls.Add(this.txtAdresse);
			this.pnlParam.Controls.Add(this.lblMinute);
			this.pnlParam.Controls.Add(this.lblHeure);
			this.pnlParam.Controls.Add(this.cboMinute);
			this.pnlParam.Controls.Add(this.cboHeure);
			this.pnlParam.Controls.Add(this.chkAntiStrobo);
			this.pnlParam.Controls.Add(this.lblAntiStrobo);
			this.pnlParam.Controls.Add(this.pnlEntUse);
			this.pnlParam.Controls.Add(this.CONFNONF);
			this.pnlParam.Controls.Add(this.lblTCY);
			this.pnlParam.Controls.Add(this.grpTransfert);
			this.pnlParam.Controls.Add(this.lblExtention);
			this.pnlParam.Controls.Add(this.chkExtention);
			this.pnlParam.Controls.Add(this.lblAdresse);
			this.pnlParam.Location = ((System.Drawing.Point)(resources.GetObject("pnlParam.Location")));
			this.pnlParam.Name = "pnlParam";
			this.pnlParam.Size = ((System.Drawing.Size)(resources.GetObject("pnlParam.Size")));
			// 
			// lblExtention
			// 
			this.lblExtention.AccessibleDescription = resources.GetString("lblExtention.AccessibleDescription");
			this.lblExtention.AccessibleName = resources.GetString("lblExtention.AccessibleName");
			this.lblExtention.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblExtention.Anchor")));
			this.lblExtention.AutoSize = ((bool)(resources.GetObject("lblExtention.AutoSize")));
			this.lblExtention.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblExtention.Dock")));
			this.lblExtention.Enabled = ((bool)(resources.GetObject("lblExtention.Enabled")));
			this.lblExtention.Font = ((System.Drawing.Font)(resources.GetObject("lblExtention.Font")));
			this.lblExtention.Image = ((System.Drawing.Image)(resources.GetObject("lblExtention.Image")));
			this.lblExtention.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblExtention.ImageAlign")));
			this.lblExtention.ImageIndex = ((int)(resources.GetObject("lblExtention.ImageIndex")));
			this.lblExtention.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblExtention.ImeMode")));
			this.lblExtention.Location = ((System.Drawing.Point)(resources.GetObject("lblExtention.Location")));
			this.lblExtention.Name = "lblExtention";
			this.lblExtention.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblExtention.RightToLeft")));
			this.lblExtention.Size = ((System.Drawing.Size)(resources.GetObject("lblExtention.Size")));
			this.lblExtention.TabIndex = ((int)(resources.GetObject("lblExtention.TabIndex")));
			this.lblExtention.Text = resources.GetString("lblExtention.Text");
			this.lblExtention.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblExtention.TextAlign")));
			this.toolTip.SetToolTip(this.lblExtention, resources.GetString("lblExtention.ToolTip"));
			this.lblExtention.Visible = ((bool)(resources.GetObject("lblExtention.Visible")));
			// 
			// chkExtention
			// 
			this.chkExtention.AccessibleDescription = resources.GetString("chkExtention.AccessibleDescription");
			this.chkExtention.AccessibleName = resources.GetString("chkExtention.AccessibleName");
			this.chkExtention.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("chkExtention.Anchor")));
			this.chkExtention.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("chkExtention.Appearance")));
			this.chkExtention.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("chkExtention.BackgroundImage")));
			this.chkExtention.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("chkExtention.CheckAlign")));
			this.chkExtention.Cursor = System.Windows.Forms.Cursors.Hand;
			this.chkExtention.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("chkExtention.Dock")));
			this.chkExtention.Enabled = ((bool)(resources.GetObject("chkExtention.Enabled")));
			this.chkExtention.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("chkExtention.FlatStyle")));
			this.chkExtention.Font = ((System.Drawing.Font)(resources.GetObject("chkExtention.Font")));
			this.chkExtention.Image = ((System.Drawing.Image)(resources.GetObject("chkExtention.Image")));
			this.chkExtention.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("chkExtention.ImageAlign")));
			this.chkExtention.ImageIndex = ((int)(resources.GetObject("chkExtention.ImageIndex")));
			this.chkExtention.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("chkExtention.ImeMode")));
			this.chkExtention.Location = ((System.Drawing.Point)(resources.GetObject("chkExtention.Location")));
			this.chkExtention.Name = "chkExtention";
			this.chkExtention.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("chkExtention.RightToLeft")));
			this.chkExtention.Size = ((System.Drawing.Size)(resources.GetObject("chkExtention.Size")));
			this.chkExtention.TabIndex = ((int)(resources.GetObject("chkExtention.TabIndex")));
			this.chkExtention.Text = resources.GetString("chkExtention.Text");
			this.chkExtention.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("chkExtention.TextAlign")));
			this.toolTip.SetToolTip(this.chkExtention, resources.GetString("chkExtention.ToolTip"));
			this.chkExtention.Visible = ((bool)(resources.GetObject("chkExtention.Visible")));
			this.chkExtention.Click += new System.EventHandler(this.chkExtention_Click);
			// 
			// lblAdresse
			// 
			this.lblAdresse.AccessibleDescription = resources.GetString("lblAdresse.AccessibleDescription");
			this.lblAdresse.AccessibleName = resources.GetString("lblAdresse.AccessibleName");
			this.lblAdresse.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblAdresse.Anchor")));
			this.lblAdresse.AutoSize = ((bool)(resources.GetObject("lblAdresse.AutoSize")));
			this.lblAdresse.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblAdresse.Dock")));
			this.lblAdresse.Enabled = ((bool)(resources.GetObject("lblAdresse.Enabled")));
			this.lblAdresse.Font = ((System.Drawing.Font)(resources.GetObject("lblAdresse.Font")));
			this.lblAdresse.Image = ((System.Drawing.Image)(resources.GetObject("lblAdresse.Image")));
			this.lblAdresse.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblAdresse.ImageAlign")));
			this.lblAdresse.ImageIndex = ((int)(resources.GetObject("lblAdresse.ImageIndex")));
			this.lblAdresse.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblAdresse.ImeMode")));
			this.lblAdresse.Location = ((System.Drawing.Point)(resources.GetObject("lblAdresse.Location")));
			this.lblAdresse.Name = "lblAdresse";
			this.lblAdresse.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblAdresse.RightToLeft")));
			this.lblAdresse.Size = ((System.Drawing.Size)(resources.GetObject("lblAdresse.Size")));
			this.lblAdresse.TabIndex = ((int)(resources.GetObject("lblAdresse.TabIndex")));
			this.lblAdresse.Text = resources.GetString("lblAdresse.Text");
			this.lblAdresse.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblAdresse.TextAlign")));
			this.toolTip.SetToolTip(this.lblAdresse, resources.GetString("lblAdresse.ToolTip"));
			this.lblAdresse.Visible = ((bool)(resources.GetObject("lblAdresse.Visible")));
			// 
			// grpTransfert
			// 
			this.grpTransfert.AccessibleDescription = resources.GetString("grpTransfert.AccessibleDescription");
			this.grpTransfert.AccessibleName = resources.GetString("grpTransfert.AccessibleName");
			this.grpTransfert.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("grpTransfert.Anchor")));
			this.grpTransfert.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("grpTransfert.BackgroundImage")));
			this.grpTransfert.Controls.Add(this.btnCalageTCY);
			this.grpTransfert.Controls.Add(this.btnRemonteHeure);
			this.grpTransfert.Controls.Add(this.btnChargeHeure);
			this.grpTransfert.Controls.Add(this.btnLectureParam);
			this.grpTransfert.Controls.Add(this.btnAddressage);
			this.grpTransfert.Controls.Add(this.btnChargeparam);
			this.grpTransfert.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("grpTransfert.Dock")));
			this.grpTransfert.Enabled = ((bool)(resources.GetObject("grpTransfert.Enabled")));
			this.grpTransfert.Font = ((System.Drawing.Font)(resources.GetObject("grpTransfert.Font")));
			this.grpTransfert.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("grpTransfert.ImeMode")));
			this.grpTransfert.Location = ((System.Drawing.Point)(resources.GetObject("grpTransfert.Location")));
			this.grpTransfert.Name = "grpTransfert";
			this.grpTransfert.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("grpTransfert.RightToLeft")));
			this.grpTransfert.Size = ((System.Drawing.Size)(resources.GetObject("grpTransfert.Size")));
			this.grpTransfert.TabIndex = ((int)(resources.GetObject("grpTransfert.TabIndex")));
			this.grpTransfert.TabStop = false;
			this.grpTransfert.Text = resources.GetString("grpTransfert.Text");
			this.toolTip.SetToolTip(this.grpTransfert, resources.GetString("grpTransfert.ToolTip"));
			this.grpTransfert.Visible = ((bool)(resources.GetObject("grpTransfert.Visible")));
			// 
			// btnCalageTCY
			// 
			this.btnCalageTCY.AccessibleDescription = resources.GetString("btnCalageTCY.AccessibleDescription");
			this.btnCalageTCY.AccessibleName = resources.GetString("btnCalageTCY.AccessibleName");
			this.btnCalageTCY.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btnCalageTCY.Anchor")));
			this.btnCalageTCY.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnCalageTCY.BackgroundImage")));
			this.btnCalageTCY.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnCalageTCY.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btnCalageTCY.Dock")));
			this.btnCalageTCY.Enabled = ((bool)(resources.GetObject("btnCalageTCY.Enabled")));
			this.btnCalageTCY.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("btnCalageTCY.FlatStyle")));
			this.btnCalageTCY.Font = ((System.Drawing.Font)(resources.GetObject("btnCalageTCY.Font")));
			this.btnCalageTCY.Image = ((System.Drawing.Image)(resources.GetObject("btnCalageTCY.Image")));
			this.btnCalageTCY.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnCalageTCY.ImageAlign")));
			this.btnCalageTCY.ImageIndex = ((int)(resources.GetObject("btnCalageTCY.ImageIndex")));
			this.btnCalageTCY.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btnCalageTCY.ImeMode")));
			this.btnCalageTCY.Location = ((System.Drawing.Point)(resources.GetObject("btnCalageTCY.Location")));
			this.btnCalageTCY.Name = "btnCalageTCY";
			this.btnCalageTCY.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btnCalageTCY.RightToLeft")));
			this.btnCalageTCY.Size = ((System.Drawing.Size)(resources.GetObject("btnCalageTCY.Size")));
			this.btnCalageTCY.TabIndex = ((int)(resources.GetObject("btnCalageTCY.TabIndex")));
			this.btnCalageTCY.Text = resources.GetString("btnCalageTCY.Text");
			this.btnCalageTCY.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnCalageTCY.TextAlign")));
			this.toolTip.SetToolTip(this.btnCalageTCY, resources.GetString("btnCalageTCY.ToolTip"));
			this.btnCalageTCY.Visible = ((bool)(resources.GetObject("btnCalageTCY.Visible")));
			this.btnCalageTCY.Click += new System.EventHandler(this.btnCalageTCY_Click);
			// 
			// btnRemonteHeure
			// 
			this.btnRemonteHeure.AccessibleDescription = resources.GetString("btnRemonteHeure.AccessibleDescription");
			this.btnRemonteHeure.AccessibleName = resources.GetString("btnRemonteHeure.AccessibleName");
			this.btnRemonteHeure.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btnRemonteHeure.Anchor")));
			this.btnRemonteHeure.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnRemonteHeure.BackgroundImage")));
			this.btnRemonteHeure.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnRemonteHeure.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btnRemonteHeure.Dock")));
			this.btnRemonteHeure.Enabled = ((bool)(resources.GetObject("btnRemonteHeure.Enabled")));
			this.btnRemonteHeure.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("btnRemonteHeure.FlatStyle")));
			this.btnRemonteHeure.Font = ((System.Drawing.Font)(resources.GetObject("btnRemonteHeure.Font")));
			this.btnRemonteHeure.Image = ((System.Drawing.Image)(resources.GetObject("btnRemonteHeure.Image")));
			this.btnRemonteHeure.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnRemonteHeure.ImageAlign")));
			this.btnRemonteHeure.ImageIndex = ((int)(resources.GetObject("btnRemonteHeure.ImageIndex")));
			this.btnRemonteHeure.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btnRemonteHeure.ImeMode")));
			this.btnRemonteHeure.Location = ((System.Drawing.Point)(resources.GetObject("btnRemonteHeure.Location")));
			this.btnRemonteHeure.Name = "btnRemonteHeure";
			this.btnRemonteHeure.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btnRemonteHeure.RightToLeft")));
			this.btnRemonteHeure.Size = ((System.Drawing.Size)(resources.GetObject("btnRemonteHeure.Size")));
			this.btnRemonteHeure.TabIndex = ((int)(resources.GetObject("btnRemonteHeure.TabIndex")));
			this.btnRemonteHeure.Text = resources.GetString("btnRemonteHeure.Text");
			this.btnRemonteHeure.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnRemonteHeure.TextAlign")));
			this.toolTip.SetToolTip(this.btnRemonteHeure, resources.GetString("btnRemonteHeure.ToolTip"));
			this.btnRemonteHeure.Visible = ((bool)(resources.GetObject("btnRemonteHeure.Visible")));
			this.btnRemonteHeure.Click += new System.EventHandler(this.btnRemonteHeure_Click);
			// 
			// btnChargeHeure
			// 
			this.btnChargeHeure.AccessibleDescription = resources.GetString("btnChargeHeure.AccessibleDescription");
			this.btnChargeHeure.AccessibleName = resources.GetString("btnChargeHeure.AccessibleName");
			this.btnChargeHeure.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btnChargeHeure.Anchor")));
			this.btnChargeHeure.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnChargeHeure.BackgroundImage")));
			this.btnChargeHeure.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnChargeHeure.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btnChargeHeure.Dock")));
			this.btnChargeHeure.Enabled = ((bool)(resources.GetObject("btnChargeHeure.Enabled")));
			this.btnChargeHeure.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("btnChargeHeure.FlatStyle")));
			this.btnChargeHeure.Font = ((System.Drawing.Font)(resources.GetObject("btnChargeHeure.Font")));
			this.btnChargeHeure.Image = ((System.Drawing.Image)(resources.GetObject("btnChargeHeure.Image")));
			this.btnChargeHeure.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnChargeHeure.ImageAlign")));
			this.btnChargeHeure.ImageIndex = ((int)(resources.GetObject("btnChargeHeure.ImageIndex")));
			this.btnChargeHeure.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btnChargeHeure.ImeMode")));
			this.btnChargeHeure.Location = ((System.Drawing.Point)(resources.GetObject("btnChargeHeure.Location")));
			this.btnChargeHeure.Name = "btnChargeHeure";
			this.btnChargeHeure.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btnChargeHeure.RightToLeft")));
			this.btnChargeHeure.Size = ((System.Drawing.Size)(resources.GetObject("btnChargeHeure.Size")));
			this.btnChargeHeure.TabIndex = ((int)(resources.GetObject("btnChargeHeure.TabIndex")));
			this.btnChargeHeure.Text = resources.GetString("btnChargeHeure.Text");
			this.btnChargeHeure.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnChargeHeure.TextAlign")));
			this.toolTip.SetToolTip(this.btnChargeHeure, resources.GetString("btnChargeHeure.ToolTip"));
			this.btnChargeHeure.Visible = ((bool)(resources.GetObject("btnChargeHeure.Visible")));
			this.btnChargeHeure.Click += new System.EventHandler(this.btnChargeHeure_Click);
			// 
			// btnLectureParam
			// 
			this.btnLectureParam.AccessibleDescription = resources.GetString("btnLectureParam.AccessibleDescription");
			this.btnLectureParam.AccessibleName = resources.GetString("btnLectureParam.AccessibleName");
			this.btnLectureParam.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btnLectureParam.Anchor")));
			this.btnLectureParam.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnLectureParam.BackgroundImage")));
			this.btnLectureParam.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnLectureParam.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btnLectureParam.Dock")));
			this.btnLectureParam.Enabled = ((bool)(resources.GetObject("btnLectureParam.Enabled")));
			this.btnLectureParam.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("btnLectureParam.FlatStyle")));
			this.btnLectureParam.Font = ((System.Drawing.Font)(resources.GetObject("btnLectureParam.Font")));
			this.btnLectureParam.Image = ((System.Drawing.Image)(resources.GetObject("btnLectureParam.Image")));
			this.btnLectureParam.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnLectureParam.ImageAlign")));
			this.btnLectureParam.ImageIndex = ((int)(resources.GetObject("btnLectureParam.ImageIndex")));
			this.btnLectureParam.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btnLectureParam.ImeMode")));
			this.btnLectureParam.Location = ((System.Drawing.Point)(resources.GetObject("btnLectureParam.Location")));
			this.btnLectureParam.Name = "btnLectureParam";
			this.btnLectureParam.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btnLectureParam.RightToLeft")));
			this.btnLectureParam.Size = ((System.Drawing.Size)(resources.GetObject("btnLectureParam.Size")));
			this.btnLectureParam.TabIndex = ((int)(resources.GetObject("btnLectureParam.TabIndex")));
			this.btnLectureParam.Text = resources.GetString("btnLectureParam.Text");
			this.btnLectureParam.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnLectureParam.TextAlign")));
			this.toolTip.SetToolTip(this.btnLectureParam, resources.GetString("btnLectureParam.ToolTip"));
			this.btnLectureParam.Visible = ((bool)(resources.GetObject("btnLectureParam.Visible")));
			this.btnLectureParam.Click += new System.EventHandler(this.btnLectureParam_Click);
			// 
			// btnAddressage
			// 
			this.btnAddressage.AccessibleDescription = resources.GetString("btnAddressage.AccessibleDescription");
			this.btnAddressage.AccessibleName = resources.GetString("btnAddressage.AccessibleName");
			this.btnAddressage.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btnAddressage.Anchor")));
			this.btnAddressage.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnAddressage.BackgroundImage")));
			this.btnAddressage.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnAddressage.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btnAddressage.Dock")));
			this.btnAddressage.Enabled = ((bool)(resources.GetObject("btnAddressage.Enabled")));
			this.btnAddressage.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("btnAddressage.FlatStyle")));
			this.btnAddressage.Font = ((System.Drawing.Font)(resources.GetObject("btnAddressage.Font")));
			this.btnAddressage.Image = ((System.Drawing.Image)(resources.GetObject("btnAddressage.Image")));
			this.btnAddressage.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnAddressage.ImageAlign")));
			this.btnAddressage.ImageIndex = ((int)(resources.GetObject("btnAddressage.ImageIndex")));
			this.btnAddressage.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btnAddressage.ImeMode")));
			this.btnAddressage.Location = ((System.Drawing.Point)(resources.GetObject("btnAddressage.Location")));
			this.btnAddressage.Name = "btnAddressage";
			this.btnAddressage.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btnAddressage.RightToLeft")));
			this.btnAddressage.Size = ((System.Drawing.Size)(resources.GetObject("btnAddressage.Size")));
			this.btnAddressage.TabIndex = ((int)(resources.GetObject("btnAddressage.TabIndex")));
			this.btnAddressage.Text = resources.GetString("btnAddressage.Text");
			this.btnAddressage.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnAddressage.TextAlign")));
			this.toolTip.SetToolTip(this.btnAddressage, resources.GetString("btnAddressage.ToolTip"));
			this.btnAddressage.Visible = ((bool)(resources.GetObject("btnAddressage.Visible")));
			this.btnAddressage.Click += new System.EventHandler(this.btnAddressage_Click);
			// 
			// btnChargeparam
			// 
			this.btnChargeparam.AccessibleDescription = resources.GetString("btnChargeparam.AccessibleDescription");
			this.btnChargeparam.AccessibleName = resources.GetString("btnChargeparam.AccessibleName");
			this.btnChargeparam.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btnChargeparam.Anchor")));
			this.btnChargeparam.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnChargeparam.BackgroundImage")));
			this.btnChargeparam.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnChargeparam.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btnChargeparam.Dock")));
			this.btnChargeparam.Enabled = ((bool)(resources.GetObject("btnChargeparam.Enabled")));
			this.btnChargeparam.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("btnChargeparam.FlatStyle")));
			this.btnChargeparam.Font = ((System.Drawing.Font)(resources.GetObject("btnChargeparam.Font")));
			this.btnChargeparam.Image = ((System.Drawing.Image)(resources.GetObject("btnChargeparam.Image")));
			this.btnChargeparam.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnChargeparam.ImageAlign")));
			this.btnChargeparam.ImageIndex = ((int)(resources.GetObject("btnChargeparam.ImageIndex")));
			this.btnChargeparam.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btnChargeparam.ImeMode")));
			this.btnChargeparam.Location = ((System.Drawing.Point)(resources.GetObject("btnChargeparam.Location")));
			this.btnChargeparam.Name = "btnChargeparam";
			this.btnChargeparam.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btnChargeparam.RightToLeft")));
			this.btnChargeparam.Size = ((System.Drawing.Size)(resources.GetObject("btnChargeparam.Size")));
			this.btnChargeparam.TabIndex = ((int)(resources.GetObject("btnChargeparam.TabIndex")));
			this.btnChargeparam.Text = resources.GetString("btnChargeparam.Text");
			this.btnChargeparam.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnChargeparam.TextAlign")));
			this.toolTip.SetToolTip(this.btnChargeparam, resources.GetString("btnChargeparam.ToolTip"));
			this.btnChargeparam.Visible = ((bool)(resources.GetObject("btnChargeparam.Visible")));
			this.btnChargeparam.Click += new System.EventHandler(this.btnChargeparam_Click);
			// 
			// btnLectParam
			// 
			this.btnLectParam.AccessibleDescription = resources.GetString("btnLectParam.AccessibleDescription");
			this.btnLectParam.AccessibleName = resources.GetString("btnLectParam.AccessibleName");
			this.btnLectParam.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btnLectParam.Anchor")));
			this.btnLectParam.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnLectParam.BackgroundImage")));
			this.btnLectParam.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btnLectParam.Dock")));
			this.btnLectParam.Enabled = ((bool)(resources.GetObject("btnLectParam.Enabled")));
			this.btnLectParam.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("btnLectParam.FlatStyle")));
			this.btnLectParam.Font = ((System.Drawing.Font)(resources.GetObject("btnLectParam.Font")));
			this.btnLectParam.Image = ((System.Drawing.Image)(resources.GetObject("btnLectParam.Image")));
			this.btnLectParam.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnLectParam.ImageAlign")));
			this.btnLectParam.ImageIndex = ((int)(resources.GetObject("btnLectParam.ImageIndex")));
			this.btnLectParam.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btnLectParam.ImeMode")));
			this.btnLectParam.Location = ((System.Drawing.Point)(resources.GetObject("btnLectParam.Location")));
			this.btnLectParam.Name = "btnLectParam";
			this.btnLectParam.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btnLectParam.RightToLeft")));
			this.btnLectParam.Size = ((System.Drawing.Size)(resources.GetObject("btnLectParam.Size")));
			this.btnLectParam.TabIndex = ((int)(resources.GetObject("btnLectParam.TabIndex")));
			this.btnLectParam.Text = resources.GetString("btnLectParam.Text");
			this.btnLectParam.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnLectParam.TextAlign")));
			this.toolTip.SetToolTip(this.btnLectParam, resources.GetString("btnLectParam.ToolTip"));
			this.btnLectParam.Visible = ((bool)(resources.GetObject("btnLectParam.Visible")));
			// 
			// lblTCY
			// 
			this.lblTCY.AccessibleDescription = resources.GetString("lblTCY.AccessibleDescription");
			this.lblTCY.AccessibleName = resources.GetString("lblTCY.AccessibleName");
			this.lblTCY.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblTCY.Anchor")));
			this.lblTCY.AutoSize = ((bool)(resources.GetObject("lblTCY.AutoSize")));
			this.lblTCY.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblTCY.Dock")));
			this.lblTCY.Enabled = ((bool)(resources.GetObject("lblTCY.Enabled")));
			this.lblTCY.Font = ((System.Drawing.Font)(resources.GetObject("lblTCY.Font")));
			this.lblTCY.Image = ((System.Drawing.Image)(resources.GetObject("lblTCY.Image")));
			this.lblTCY.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblTCY.ImageAlign")));
			this.lblTCY.ImageIndex = ((int)(resources.GetObject("lblTCY.ImageIndex")));
			this.lblTCY.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblTCY.ImeMode")));
			this.lblTCY.Location = ((System.Drawing.Point)(resources.GetObject("lblTCY.Location")));
			this.lblTCY.Name = "lblTCY";
			this.lblTCY.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblTCY.RightToLeft")));
			this.lblTCY.Size = ((System.Drawing.Size)(resources.GetObject("lblTCY.Size")));
			this.lblTCY.TabIndex = ((int)(resources.GetObject("lblTCY.TabIndex")));
			this.lblTCY.Text = resources.GetString("lblTCY.Text");
			this.lblTCY.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblTCY.TextAlign")));
			this.toolTip.SetToolTip(this.lblTCY, resources.GetString("lblTCY.ToolTip"));
			this.lblTCY.Visible = ((bool)(resources.GetObject("lblTCY.Visible")));
			// 
			// CONFNONF
			// 
			this.CONFNONF.AccessibleDescription = resources.GetString("CONFNONF.AccessibleDescription");
			this.CONFNONF.AccessibleName = resources.GetString("CONFNONF.AccessibleName");
			this.CONFNONF.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("CONFNONF.Anchor")));
			this.CONFNONF.AutoScroll = ((bool)(resources.GetObject("CONFNONF.AutoScroll")));
			this.CONFNONF.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("CONFNONF.AutoScrollMargin")));
			this.CONFNONF.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("CONFNONF.AutoScrollMinSize")));
			this.CONFNONF.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("CONFNONF.BackgroundImage")));
			this.CONFNONF.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("CONFNONF.Dock")));
			this.CONFNONF.Enabled = ((bool)(resources.GetObject("CONFNONF.Enabled")));
			this.CONFNONF.Font = ((System.Drawing.Font)(resources.GetObject("CONFNONF.Font")));
			this.CONFNONF.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("CONFNONF.ImeMode")));
			this.CONFNONF.Location = ((System.Drawing.Point)(resources.GetObject("CONFNONF.Location")));
			this.CONFNONF.Name = "CONFNONF";
			this.CONFNONF.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("CONFNONF.RightToLeft")));
			this.CONFNONF.Size = ((System.Drawing.Size)(resources.GetObject("CONFNONF.Size")));
			this.CONFNONF.TabIndex = ((int)(resources.GetObject("CONFNONF.TabIndex")));
			this.toolTip.SetToolTip(this.CONFNONF, resources.GetString("CONFNONF.ToolTip"));
			this.CONFNONF.Visible = ((bool)(resources.GetObject("CONFNONF.Visible")));
			// 
			// pnlEntUse
			// 
			this.pnlEntUse.AccessibleDescription = resources.GetString("pnlEntUse.AccessibleDescription");
			this.pnlEntUse.AccessibleName = resources.GetString("pnlEntUse.AccessibleName");
			this.pnlEntUse.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("pnlEntUse.Anchor")));
			this.pnlEntUse.AutoScroll = ((bool)(resources.GetObject("pnlEntUse.AutoScroll")));
			this.pnlEntUse.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("pnlEntUse.AutoScrollMargin")));
			this.pnlEntUse.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("pnlEntUse.AutoScrollMinSize")));
			this.pnlEntUse.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlEntUse.BackgroundImage")));
			this.pnlEntUse.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.pnlEntUse.Controls.Add(this.lblEntUse);
			this.pnlEntUse.Controls.Add(this.chkLstBoxENT_USE);
			this.pnlEntUse.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("pnlEntUse.Dock")));
			this.pnlEntUse.Enabled = ((bool)(resources.GetObject("pnlEntUse.Enabled")));
			this.pnlEntUse.Font = ((System.Drawing.Font)(resources.GetObject("pnlEntUse.Font")));
			this.pnlEntUse.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("pnlEntUse.ImeMode")));
			this.pnlEntUse.Location = ((System.Drawing.Point)(resources.GetObject("pnlEntUse.Location")));
			this.pnlEntUse.Name = "pnlEntUse";
			this.pnlEntUse.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("pnlEntUse.RightToLeft")));
			this.pnlEntUse.Size = ((System.Drawing.Size)(resources.GetObject("pnlEntUse.Size")));
			this.pnlEntUse.TabIndex = ((int)(resources.GetObject("pnlEntUse.TabIndex")));
			this.pnlEntUse.Text = resources.GetString("pnlEntUse.Text");
			this.toolTip.SetToolTip(this.pnlEntUse, resources.GetString("pnlEntUse.ToolTip"));
			this.pnlEntUse.Visible = ((bool)(resources.GetObject("pnlEntUse.Visible")));
			// 
			// lblEntUse
			// 
			this.lblEntUse.AccessibleDescription = resources.GetString("lblEntUse.AccessibleDescription");
			this.lblEntUse.AccessibleName = resources.GetString("lblEntUse.AccessibleName");
			this.lblEntUse.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblEntUse.Anchor")));
			this.lblEntUse.AutoSize = ((bool)(resources.GetObject("lblEntUse.AutoSize")));
			this.lblEntUse.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblEntUse.Dock")));
			this.lblEntUse.Enabled = ((bool)(resources.GetObject("lblEntUse.Enabled")));
			this.lblEntUse.Font = ((System.Drawing.Font)(resources.GetObject("lblEntUse.Font")));
			this.lblEntUse.Image = ((System.Drawing.Image)(resources.GetObject("lblEntUse.Image")));
			this.lblEntUse.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblEntUse.ImageAlign")));
			this.lblEntUse.ImageIndex = ((int)(resources.GetObject("lblEntUse.ImageIndex")));
			this.lblEntUse.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblEntUse.ImeMode")));
			this.lblEntUse.Location = ((System.Drawing.Point)(resources.GetObject("lblEntUse.Location")));
			this.lblEntUse.Name = "lblEntUse";
			this.lblEntUse.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblEntUse.RightToLeft")));
			this.lblEntUse.Size = ((System.Drawing.Size)(resources.GetObject("lblEntUse.Size")));
			this.lblEntUse.TabIndex = ((int)(resources.GetObject("lblEntUse.TabIndex")));
			this.lblEntUse.Text = resources.GetString("lblEntUse.Text");
			this.lblEntUse.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblEntUse.TextAlign")));
			this.toolTip.SetToolTip(this.lblEntUse, resources.GetString("lblEntUse.ToolTip"));
			this.lblEntUse.Visible = ((bool)(resources.GetObject("lblEntUse.Visible")));
			// 
			// chkLstBoxENT_USE
			// 
			this.chkLstBoxENT_USE.AccessibleDescription = resources.GetString("chkLstBoxENT_USE.AccessibleDescription");
			this.chkLstBoxENT_USE.AccessibleName = resources.GetString("chkLstBoxENT_USE.AccessibleName");
			this.chkLstBoxENT_USE.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("chkLstBoxENT_USE.Anchor")));
			this.chkLstBoxENT_USE.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("chkLstBoxENT_USE.BackgroundImage")));
			this.chkLstBoxENT_USE.CheckOnClick = true;
			this.chkLstBoxENT_USE.ColumnWidth = ((int)(resources.GetObject("chkLstBoxENT_USE.ColumnWidth")));
			this.chkLstBoxENT_USE.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("chkLstBoxENT_USE.Dock")));
			this.chkLstBoxENT_USE.Enabled = ((bool)(resources.GetObject("chkLstBoxENT_USE.Enabled")));
			this.chkLstBoxENT_USE.Font = ((System.Drawing.Font)(resources.GetObject("chkLstBoxENT_USE.Font")));
			this.chkLstBoxENT_USE.HorizontalExtent = ((int)(resources.GetObject("chkLstBoxENT_USE.HorizontalExtent")));
			this.chkLstBoxENT_USE.HorizontalScrollbar = ((bool)(resources.GetObject("chkLstBoxENT_USE.HorizontalScrollbar")));
			this.chkLstBoxENT_USE.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("chkLstBoxENT_USE.ImeMode")));
			this.chkLstBoxENT_USE.IntegralHeight = ((bool)(resources.GetObject("chkLstBoxENT_USE.IntegralHeight")));
			this.chkLstBoxENT_USE.Items.AddRange(new object[] {
																  resources.GetString("chkLstBoxENT_USE.Items"),
																  resources.GetString("chkLstBoxENT_USE.Items1"),
																  resources.GetString("chkLstBoxENT_USE.Items2"),
																  resources.GetString("chkLstBoxENT_USE.Items3"),
																  resources.GetString("chkLstBoxENT_USE.Items4")});
			this.chkLstBoxENT_USE.Location = ((System.Drawing.Point)(resources.GetObject("chkLstBoxENT_USE.Location")));
			this.chkLstBoxENT_USE.Name = "chkLstBoxENT_USE";
			this.chkLstBoxENT_USE.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("chkLstBoxENT_USE.RightToLeft")));
			this.chkLstBoxENT_USE.ScrollAlwaysVisible = ((bool)(resources.GetObject("chkLstBoxENT_USE.ScrollAlwaysVisible")));
			this.chkLstBoxENT_USE.Size = ((System.Drawing.Size)(resources.GetObject("chkLstBoxENT_USE.Size")));
			this.chkLstBoxENT_USE.TabIndex = ((int)(resources.GetObject("chkLstBoxENT_USE.TabIndex")));
			this.chkLstBoxENT_USE.ThreeDCheckBoxes = true;
			this.toolTip.SetToolTip(this.chkLstBoxENT_USE, resources.GetString("chkLstBoxENT_USE.ToolTip"));
			this.chkLstBoxENT_USE.Visible = ((bool)(resources.GetObject("chkLstBoxENT_USE.Visible")));
			// 
			// lblAntiStrobo
			// 
			this.lblAntiStrobo.AccessibleDescription = resources.GetString("lblAntiStrobo.AccessibleDescription");
			this.lblAntiStrobo.AccessibleName = resources.GetString("lblAntiStrobo.AccessibleName");
			this.lblAntiStrobo.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblAntiStrobo.Anchor")));
			this.lblAntiStrobo.AutoSize = ((bool)(resources.GetObject("lblAntiStrobo.AutoSize")));
			this.lblAntiStrobo.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblAntiStrobo.Dock")));
			this.lblAntiStrobo.Enabled = ((bool)(resources.GetObject("lblAntiStrobo.Enabled")));
			this.lblAntiStrobo.Font = ((System.Drawing.Font)(resources.GetObject("lblAntiStrobo.Font")));
			this.lblAntiStrobo.Image = ((System.Drawing.Image)(resources.GetObject("lblAntiStrobo.Image")));
			this.lblAntiStrobo.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblAntiStrobo.ImageAlign")));
			this.lblAntiStrobo.ImageIndex = ((int)(resources.GetObject("lblAntiStrobo.ImageIndex")));
			this.lblAntiStrobo.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblAntiStrobo.ImeMode")));
			this.lblAntiStrobo.Location = ((System.Drawing.Point)(resources.GetObject("lblAntiStrobo.Location")));
			this.lblAntiStrobo.Name = "lblAntiStrobo";
			this.lblAntiStrobo.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblAntiStrobo.RightToLeft")));
			this.lblAntiStrobo.Size = ((System.Drawing.Size)(resources.GetObject("lblAntiStrobo.Size")));
			this.lblAntiStrobo.TabIndex = ((int)(resources.GetObject("lblAntiStrobo.TabIndex")));
			this.lblAntiStrobo.Text = resources.GetString("lblAntiStrobo.Text");
			this.lblAntiStrobo.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblAntiStrobo.TextAlign")));
			this.toolTip.SetToolTip(this.lblAntiStrobo, resources.GetString("lblAntiStrobo.ToolTip"));
			this.lblAntiStrobo.Visible = ((bool)(resources.GetObject("lblAntiStrobo.Visible")));
			// 
			// chkAntiStrobo
			// 
			this.chkAntiStrobo.AccessibleDescription = resources.GetString("chkAntiStrobo.AccessibleDescription");
			this.chkAntiStrobo.AccessibleName = resources.GetString("chkAntiStrobo.AccessibleName");
			this.chkAntiStrobo.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("chkAntiStrobo.Anchor")));
			this.chkAntiStrobo.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("chkAntiStrobo.Appearance")));
			this.chkAntiStrobo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("chkAntiStrobo.BackgroundImage")));
			this.chkAntiStrobo.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("chkAntiStrobo.CheckAlign")));
			this.chkAntiStrobo.Cursor = System.Windows.Forms.Cursors.Hand;
			this.chkAntiStrobo.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("chkAntiStrobo.Dock")));
			this.chkAntiStrobo.Enabled = ((bool)(resources.GetObject("chkAntiStrobo.Enabled")));
			this.chkAntiStrobo.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("chkAntiStrobo.FlatStyle")));
			this.chkAntiStrobo.Font = ((System.Drawing.Font)(resources.GetObject("chkAntiStrobo.Font")));
			this.chkAntiStrobo.Image = ((System.Drawing.Image)(resources.GetObject("chkAntiStrobo.Image")));
			this.chkAntiStrobo.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("chkAntiStrobo.ImageAlign")));
			this.chkAntiStrobo.ImageIndex = ((int)(resources.GetObject("chkAntiStrobo.ImageIndex")));
			this.chkAntiStrobo.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("chkAntiStrobo.ImeMode")));
			this.chkAntiStrobo.Location = ((System.Drawing.Point)(resources.GetObject("chkAntiStrobo.Location")));
			this.chkAntiStrobo.Name = "chkAntiStrobo";
			this.chkAntiStrobo.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("chkAntiStrobo.RightToLeft")));
			this.chkAntiStrobo.Size = ((System.Drawing.Size)(resources.GetObject("chkAntiStrobo.Size")));
			this.chkAntiStrobo.TabIndex = ((int)(resources.GetObject("chkAntiStrobo.TabIndex")));
			this.chkAntiStrobo.Text = resources.GetString("chkAntiStrobo.Text");
			this.chkAntiStrobo.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("chkAntiStrobo.TextAlign")));
			this.toolTip.SetToolTip(this.chkAntiStrobo, resources.GetString("chkAntiStrobo.ToolTip"));
			this.chkAntiStrobo.Visible = ((bool)(resources.GetObject("chkAntiStrobo.Visible")));
			// 
			// cboHeure
			// 
			this.cboHeure.AccessibleDescription = resources.GetString("cboHeure.AccessibleDescription");
			this.cboHeure.AccessibleName = resources.GetString("cboHeure.AccessibleName");
			this.cboHeure.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("cboHeure.Anchor")));
			this.cboHeure.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cboHeure.BackgroundImage")));
			this.cboHeure.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("cboHeure.Dock")));
			this.cboHeure.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboHeure.Enabled = ((bool)(resources.GetObject("cboHeure.Enabled")));
			this.cboHeure.Font = ((System.Drawing.Font)(resources.GetObject("cboHeure.Font")));
			this.cboHeure.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("cboHeure.ImeMode")));
			this.cboHeure.IntegralHeight = ((bool)(resources.GetObject("cboHeure.IntegralHeight")));
			this.cboHeure.ItemHeight = ((int)(resources.GetObject("cboHeure.ItemHeight")));
			this.cboHeure.Items.AddRange(new object[] {
														  resources.GetString("cboHeure.Items"),
														  resources.GetString("cboHeure.Items1"),
														  resources.GetString("cboHeure.Items2"),
														  resources.GetString("cboHeure.Items3"),
														  resources.GetString("cboHeure.Items4"),
														  resources.GetString("cboHeure.Items5"),
														  resources.GetString("cboHeure.Items6"),
														  resources.GetString("cboHeure.Items7"),
														  resources.GetString("cboHeure.Items8"),
														  resources.GetString("cboHeure.Items9"),
														  resources.GetString("cboHeure.Items10"),
														  resources.GetString("cboHeure.Items11"),
														  resources.GetString("cboHeure.Items12"),
														  resources.GetString("cboHeure.Items13"),
														  resources.GetString("cboHeure.Items14"),
														  resources.GetString("cboHeure.Items15"),
														  resources.GetString("cboHeure.Items16"),
														  resources.GetString("cboHeure.Items17"),
														  resources.GetString("cboHeure.Items18"),
														  resources.GetString("cboHeure.Items19"),
														  resources.GetString("cboHeure.Items20"),
														  resources.GetString("cboHeure.Items21"),
														  resources.GetString("cboHeure.Items22"),
														  resources.GetString("cboHeure.Items23"),
														  resources.GetString("cboHeure.Items24")});
			this.cboHeure.Location = ((System.Drawing.Point)(resources.GetObject("cboHeure.Location")));
			this.cboHeure.MaxDropDownItems = ((int)(resources.GetObject("cboHeure.MaxDropDownItems")));
			this.cboHeure.MaxLength = ((int)(resources.GetObject("cboHeure.MaxLength")));
			this.cboHeure.Name = "cboHeure";
			this.cboHeure.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("cboHeure.RightToLeft")));
			this.cboHeure.Size = ((System.Drawing.Size)(resources.GetObject("cboHeure.Size")));
			this.cboHeure.TabIndex = ((int)(resources.GetObject("cboHeure.TabIndex")));
			this.cboHeure.Text = resources.GetString("cboHeure.Text");
			this.toolTip.SetToolTip(this.cboHeure, resources.GetString("cboHeure.ToolTip"));
			this.cboHeure.Visible = ((bool)(resources.GetObject("cboHeure.Visible")));
			// 
			// cboMinute
			// 
			this.cboMinute.AccessibleDescription = resources.GetString("cboMinute.AccessibleDescription");
			this.cboMinute.AccessibleName = resources.GetString("cboMinute.AccessibleName");
			this.cboMinute.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("cboMinute.Anchor")));
			this.cboMinute.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cboMinute.BackgroundImage")));
			this.cboMinute.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("cboMinute.Dock")));
			this.cboMinute.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboMinute.Enabled = ((bool)(resources.GetObject("cboMinute.Enabled")));
			this.cboMinute.Font = ((System.Drawing.Font)(resources.GetObject("cboMinute.Font")));
			this.cboMinute.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("cboMinute.ImeMode")));
			this.cboMinute.IntegralHeight = ((bool)(resources.GetObject("cboMinute.IntegralHeight")));
			this.cboMinute.ItemHeight = ((int)(resources.GetObject("cboMinute.ItemHeight")));
			this.cboMinute.Items.AddRange(new object[] {
														   resources.GetString("cboMinute.Items"),
														   resources.GetString("cboMinute.Items1"),
														   resources.GetString("cboMinute.Items2"),
														   resources.GetString("cboMinute.Items3"),
														   resources.GetString("cboMinute.Items4"),
														   resources.GetString("cboMinute.Items5"),
														   resources.GetString("cboMinute.Items6"),
														   resources.GetString("cboMinute.Items7"),
														   resources.GetString("cboMinute.Items8"),
														   resources.GetString("cboMinute.Items9"),
														   resources.GetString("cboMinute.Items10"),
														   resources.GetString("cboMinute.Items11"),
														   resources.GetString("cboMinute.Items12"),
														   resources.GetString("cboMinute.Items13"),
														   resources.GetString("cboMinute.Items14"),
														   resources.GetString("cboMinute.Items15"),
														   resources.GetString("cboMinute.Items16"),
														   resources.GetString("cboMinute.Items17"),
														   resources.GetString("cboMinute.Items18"),
														   resources.GetString("cboMinute.Items19"),
														   resources.GetString("cboMinute.Items20"),
														   resources.GetString("cboMinute.Items21"),
														   resources.GetString("cboMinute.Items22"),
														   resources.GetString("cboMinute.Items23"),
														   resources.GetString("cboMinute.Items24"),
														   resources.GetString("cboMinute.Items25"),
														   resources.GetString("cboMinute.Items26"),
														   resources.GetString("cboMinute.Items27"),
														   resources.GetString("cboMinute.Items28"),
														   resources.GetString("cboMinute.Items29"),
														   resources.GetString("cboMinute.Items30"),
														   resources.GetString("cboMinute.Items31"),
														   resources.GetString("cboMinute.Items32"),
														   resources.GetString("cboMinute.Items33"),
														   resources.GetString("cboMinute.Items34"),
														   resources.GetString("cboMinute.Items35"),
														   resources.GetString("cboMinute.Items36"),
														   resources.GetString("cboMinute.Items37"),
														   resources.GetString("cboMinute.Items38"),
														   resources.GetString("cboMinute.Items39"),
														   resources.GetString("cboMinute.Items40"),
														   resources.GetString("cboMinute.Items41"),
														   resources.GetString("cboMinute.Items42"),
														   resources.GetString("cboMinute.Items43"),
														   resources.GetString("cboMinute.Items44"),
														   resources.GetString("cboMinute.Items45"),
														   resources.GetString("cboMinute.Items46"),
														   resources.GetString("cboMinute.Items47"),
														   resources.GetString("cboMinute.Items48"),
														   resources.GetString("cboMinute.Items49"),
														   resources.GetString("cboMinute.Items50"),
														   resources.GetString("cboMinute.Items51"),
														   resources.GetString("cboMinute.Items52"),
														   resources.GetString("cboMinute.Items53"),
														   resources.GetString("cboMinute.Items54"),
														   resources.GetString("cboMinute.Items55"),
														   resources.GetString("cboMinute.Items56"),
														   resources.GetString("cboMinute.Items57"),
														   resources.GetString("cboMinute.Items58"),
														   resources.GetString("cboMinute.Items59")});
			this.cboMinute.Location = ((System.Drawing.Point)(resources.GetObject("cboMinute.Location")));
			this.cboMinute.MaxDropDownItems = ((int)(resources.GetObject("cboMinute.MaxDropDownItems")));
			this.cboMinute.MaxLength = ((int)(resources.GetObject("cboMinute.MaxLength")));
			this.cboMinute.Name = "cboMinute";
			this.cboMinute.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("cboMinute.RightToLeft")));
			this.cboMinute.Size = ((System.Drawing.Size)(resources.GetObject("cboMinute.Size")));
			this.cboMinute.TabIndex = ((int)(resources.GetObject("cboMinute.TabIndex")));
			this.cboMinute.Text = resources.GetString("cboMinute.Text");
			this.toolTip.SetToolTip(this.cboMinute, resources.GetString("cboMinute.ToolTip"));
			this.cboMinute.Visible = ((bool)(resources.GetObject("cboMinute.Visible")));
			// 
			// lblHeure
			// 
			this.lblHeure.AccessibleDescription = resources.GetString("lblHeure.AccessibleDescription");
			this.lblHeure.AccessibleName = resources.GetString("lblHeure.AccessibleName");
			this.lblHeure.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblHeure.Anchor")));
			this.lblHeure.AutoSize = ((bool)(resources.GetObject("lblHeure.AutoSize")));
			this.lblHeure.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblHeure.Dock")));
			this.lblHeure.Enabled = ((bool)(resources.GetObject("lblHeure.Enabled")));
			this.lblHeure.Font = ((System.Drawing.Font)(resources.GetObject("lblHeure.Font")));
			this.lblHeure.Image = ((System.Drawing.Image)(resources.GetObject("lblHeure.Image")));
			this.lblHeure.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblHeure.ImageAlign")));
			this.lblHeure.ImageIndex = ((int)(resources.GetObject("lblHeure.ImageIndex")));
			this.lblHeure.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblHeure.ImeMode")));
			this.lblHeure.Location = ((System.Drawing.Point)(resources.GetObject("lblHeure.Location")));
			this.lblHeure.Name = "lblHeure";
			this.lblHeure.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblHeure.RightToLeft")));
			this.lblHeure.Size = ((System.Drawing.Size)(resources.GetObject("lblHeure.Size")));
			this.lblHeure.TabIndex = ((int)(resources.GetObject("lblHeure.TabIndex")));
			this.lblHeure.Text = resources.GetString("lblHeure.Text");
			this.lblHeure.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblHeure.TextAlign")));
			this.toolTip.SetToolTip(this.lblHeure, resources.GetString("lblHeure.ToolTip"));
			this.lblHeure.Visible = ((bool)(resources.GetObject("lblHeure.Visible")));
			// 
			// lblMinute
			// 
			this.lblMinute.AccessibleDescription = resources.GetString("lblMinute.AccessibleDescription");
			this.lblMinute.AccessibleName = resources.GetString("lblMinute.AccessibleName");
			this.lblMinute.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblMinute.Anchor")));
			this.lblMinute.AutoSize = ((bool)(resources.GetObject("lblMinute.AutoSize")));
			this.lblMinute.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblMinute.Dock")));
			this.lblMinute.Enabled = ((bool)(resources.GetObject("lblMinute.Enabled")));
			this.lblMinute.Font = ((System.Drawing.Font)(resources.GetObject("lblMinute.Font")));
			this.lblMinute.Image = ((System.Drawing.Image)(resources.GetObject("lblMinute.Image")));
			this.lblMinute.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblMinute.ImageAlign")));
			this.lblMinute.ImageIndex = ((int)(resources.GetObject("lblMinute.ImageIndex")));
			this.lblMinute.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblMinute.ImeMode")));
			this.lblMinute.Location = ((System.Drawing.Point)(resources.GetObject("lblMinute.Location")));
			this.lblMinute.Name = "lblMinute";
			this.lblMinute.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblMinute.RightToLeft")));
			this.lblMinute.Size = ((System.Drawing.Size)(resources.GetObject("lblMinute.Size")));
			this.lblMinute.TabIndex = ((int)(resources.GetObject("lblMinute.TabIndex")));
			this.lblMinute.Text = resources.GetString("lblMinute.Text");
			this.lblMinute.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblMinute.TextAlign")));
			this.toolTip.SetToolTip(this.lblMinute, resources.GetString("lblMinute.ToolTip"));
			this.lblMinute.Visible = ((bool)(resources.GetObject("lblMinute.Visible")));
			// 
			// txtAdresse
			// 
			this.txtAdresse.AccessibleDescription = resources.GetString("txtAdresse.AccessibleDescription");
			this.txtAdresse.AccessibleName = resources.GetString("txtAdresse.AccessibleName");
			this.txtAdresse.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("txtAdresse.Anchor")));
			this.txtAdresse.AutoSize = ((bool)(resources.GetObject("txtAdresse.AutoSize")));
			this.txtAdresse.BackColor = System.Drawing.Color.White;
			this.txtAdresse.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.txtAdresse.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("txtAdresse.Dock")));
			this.txtAdresse.Enabled = ((bool)(resources.GetObject("txtAdresse.Enabled")));
			this.txtAdresse.Font = ((System.Drawing.Font)(resources.GetObject("txtAdresse.Font")));
			this.txtAdresse.Image = ((System.Drawing.Image)(resources.GetObject("txtAdresse.Image")));
			this.txtAdresse.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("txtAdresse.ImageAlign")));
			this.txtAdresse.ImageIndex = ((int)(resources.GetObject("txtAdresse.ImageIndex")));
			this.txtAdresse.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("txtAdresse.ImeMode")));
			this.txtAdresse.Location = ((System.Drawing.Point)(resources.GetObject("txtAdresse.Location")));
			this.txtAdresse.Name = "txtAdresse";
			this.txtAdresse.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("txtAdresse.RightToLeft")));
			this.txtAdresse.Size = ((System.Drawing.Size)(resources.GetObject("txtAdresse.Size")));
			this.txtAdresse.TabIndex = ((int)(resources.GetObject("txtAdresse.TabIndex")));
			this.txtAdresse.Text = resources.GetString("txtAdresse.Text");
			this.txtAdresse.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("txtAdresse.TextAlign")));
			this.toolTip.SetToolTip(this.txtAdresse, resources.GetString("txtAdresse.ToolTip"));
			this.txtAdresse.Visible = ((bool)(resources.GetObject("txtAdresse.Visible")));
			// 
			// cntMenu
			// 
			this.cntMenu.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("cntMenu.RightToLeft")));
			// 
			// frmCartesSynthese
			// 
			this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
			this.AccessibleName = resources.GetString("$this.AccessibleName");
			this.AutoScaleBaseSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScaleBaseSize")));
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.ClientSize = ((System.Drawing.Size)(resources.GetObject("$this.ClientSize")));
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.MaximumSize = ((System.Drawing.Size)(resources.GetObject("$this.MaximumSize")));
			this.MinimumSize = ((System.Drawing.Size)(resources.GetObject("$this.MinimumSize")));
			this.Name = "frmCartesSynthese";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
			this.Text = resources.GetString("$this.Text");
			this.toolTip.SetToolTip(this, resources.GetString("$this.ToolTip"));
			this.Load += new System.EventHandler(this.frmCartesSynthese_Load);
			this.Activated += new System.EventHandler(this.frmCartesSynthese_Activated);
			this.Deactivate += new System.EventHandler(this.frmCartesSynthese_Deactivate);
			this.pnlParam.ResumeLayout(false);
			this.grpTransfert.ResumeLayout(false);
			this.pnlEntUse.ResumeLayout(false);
			
		}
		#endregion


		/// <summary>
		/// Rebuilds cntMenu with a single entry, either delete or add-card, and attaches it to
		/// lstObjs.
		/// </summary>
		void MAJ_Context_Menu(bool Suppression)
		{
			// Non-installers get no context menu.
			if(! frmMain.IsInstallateur)return;
			// Clearing first keeps exactly one entry in the menu after each rebuild.
			cntMenu.MenuItems.Clear();
			// A clone of the main-menu item is added, so the main menu keeps its own item.
			if(Suppression)
					cntMenu.MenuItems.Add(Main.mnuSup.CloneMenu());
			else
				cntMenu.MenuItems.Add(Main.mnuAjoutSynthese.CloneMenu());
			lstObjs.ContextMenu = cntMenu;
		
		}


		#region Gestion allocation des objets extérieur à l'IHM

		/// <summary>
		/// Reads every card of the site into the inherited DS and appends one list item per row of
		/// the CARTES_SYNTHESE table. For example, ID 2 is shown as the prefix followed by 3.
		/// </summary>
		protected override void Refresh_Liste()
		{
			
			System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
			CARTE_SYNTHESE tmpObj = new CARTE_SYNTHESE( ConnectDB ,IDSITE, IDRESEAU, IDCLIENT);
			DS = tmpObj.Liste_Obj_In_DB();
			for(int i=0;i<DS.Tables["CARTES_SYNTHESE"].Rows.Count;i++)
			{
				ListViewItem LItem = new ListViewItem();
				// Card IDs are 0-based in the database and shown 1-based. ID 0 is labelled as the
				// master card.
				if((int)DS.Tables["CARTES_SYNTHESE"].Rows[i]["ID"] != 0)
				{
					LItem.Text = strCARTE_SYNTHESE + " " +((int)DS.Tables["CARTES_SYNTHESE"].Rows[i]["ID"]+1).ToString();
				}
				else 
				{
					LItem.Text =  strCARTE_SYNTHESE + " " +((int)DS.Tables["CARTES_SYNTHESE"].Rows[i]["ID"]+1).ToString()+" (" + frmMain.LocRM.GetString("txtCarteMaitre") + ")";
				}
				LItem.ImageIndex = 0;
				// The Tag keeps the database ID, which SUPPRIMER and the base class rely on,
				// separate from the display text.
				LItem.Tag = new TAGOBJ(LItem.Text, (int)DS.Tables["CARTES_SYNTHESE"].Rows[i]["ID"]);
				lstObjs.Items.Add(LItem);
			}
			
			System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;

		}
		
		

		/// <summary>
		/// Loads all the screen texts and the two label prefixes from frmMain.LocRM for the current
		/// language.
		/// </summary>
		protected override void MAJ_RES_LOC()
		{
			
			this.Text = frmMain.LocRM.GetString("txtfrmCarteSynthese");
			this.lblAdresse.Text = frmMain.LocRM.GetString("txtAdresse");
			this.lblExtention.Text = frmMain.LocRM.GetString("txtExtention");
			this.Text = frmMain.LocRM.GetString("txtfrmCarteSynthese");
			strRELAIS = frmMain.LocRM.GetString("txtRelais");
			strCARTE_SYNTHESE = frmMain.LocRM.GetString("txtCarteSynthese");
			this.btnAddressage.Text = frmMain.LocRM.GetString("txtbtnAdressage");
			this.btnChargeparam.Text = frmMain.LocRM.GetString("txtbtnEcriture");
			this.btnLectureParam.Text = frmMain.LocRM.GetString("txtbtnLecture");
			this.btnChargeHeure.Text = frmMain.LocRM.GetString("txtbtnChargeHeure");
			this.btnRemonteHeure.Text = frmMain.LocRM.GetString("txtbtnRemonteHeure");
			this.grpTransfert.Text = frmMain.LocRM.GetString("txtGrpTransferts");
			this.lblTCY.Text = frmMain.LocRM.GetString("txtlblTCY");
			this.lblAntiStrobo.Text = frmMain.LocRM.GetString("txtlblAntiStrobo");
			this.lblEntUse.Text = frmMain.LocRM.GetString("txtlblEntUse");
			this.btnCalageTCY.Text = frmMain.LocRM.GetString("txtCalageTCY");
			lblInfos.Text = frmMain.LocRM.GetString("txtlblinfosCS");

		}

		/// <summary>
		/// Récupère les informations saisies à l'écran pour les mettres dans la classe spécifique à l'IHM.
		/// </summary>
		protected override void IHM_CLASS()
		{
			// Saves only when the previously shown card is valid. SUPPRIMER clears this flag once
			// the list becomes empty.
			if(Preced_Index_Valide == true)
			{
				System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
				// A fresh object is filled from the screen. Its card ID comes from pnlParam.Tag,
				// which holds the card shown in the panel.
				CS = new CARTE_SYNTHESE(ConnectDB,IDSITE,IDRESEAU,IDCLIENT);
				// Any failure here, such as a non-numeric address or a missing pnlParam.Tag, is
				// swallowed, and the record is then not updated.
				try
				{
					CS.IDCARTE = (int)pnlParam.Tag;
					CS.ADRESSE = int.Parse(txtAdresse.Text);
					// The test period is stored in minutes. For example, hour index 2 and minute
					// index 30 give 2*60+30 = 150. The hour list has 25 entries, so the largest
					// value is 24*60+59 = 1499.
					CS.Periode_TCY = cboHeure.SelectedIndex*60+cboMinute.SelectedIndex;
					//MAJ des ENTREES UTILISATEUR
					for(int i=0;i<CS.ENT_USE.Length; i++)
					{
						// Item i of the checked list sets input i of the card.
						CS.ENT_USE[i] = chkLstBoxENT_USE.GetItemChecked(i);
					}

					CS.EXTENSION = chkExtention.Checked;
					// The inner catch lets a relay mismatch, such as fewer list rows than
					// RELAIS_NONF entries, fail on its own: Anti_Strobo is still set and
					// UPDATE_RECORD still runs.
					try
					{
						//MAJ des PARAMETRES des sorties
						for(int i=0;i<CS.RELAIS_NONF.Length;i++)
						{
							// Per relay: the NO radio button gives the NO/NF flag, the combo's
							// index is stored as a byte value, and the permanent box gives the
							// permanent flag.
							CS.RELAIS_NONF[i] = ((OwnerBoxes.ListBoxItem)CONFNONF.lstNONF.Items[i]).rdNO.Checked;
							CS.VAL_RELAIS[i] = (Byte)((OwnerBoxes.ListBoxItem)CONFNONF.lstNONF.Items[i]).cboVal.SelectedIndex;
							CS.PERMANENT_RELAIS[i] = ((OwnerBoxes.ListBoxItem)CONFNONF.lstNONF.Items[i]).chkBoxPermanent.Checked;
						}
					}
					catch{}
					CS.Anti_Strobo = chkAntiStrobo.Checked;

					CS.UPDATE_RECORD();
					

				}
				catch{}
				System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
			}
			
		}

		

		#endregion 


		/// <summary>
		/// Adds one card: creates its record, adds it to five alarm tables plus an auxiliary
		/// record, then appends a list item labelled the same way as in Refresh_Liste.
		/// </summary>
		public void AJOUTER()
		{
			CARTE_SYNTHESE tmpObj;
			System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
			// At most 4 summary cards per site. When that count is reached, a message is shown
			// instead.
			if(lstObjs.Items.Count != 4)
			{
				tmpObj = new CARTE_SYNTHESE(ConnectDB, IDSITE, IDRESEAU, IDCLIENT);

				// Takes the first free card ID returned by Find_Index(1). That ID also keys the
				// alarm rows created below.
				tmpObj.IDCARTE = tmpObj.Find_Index(1)[0];
				// The card record is created before the alarm tables are given entries for its ID.
				tmpObj.CREATE_RECORD();

				//Création des entrées dans la table ALARMES_BARRIERES !!!!!
				ALARMES_BARRIERES tmpAB = new ALARMES_BARRIERES(ConnectDB, IDSITE, IDRESEAU, IDCLIENT);
				ALARMES_CARTES_EMISSION tmpAL = new ALARMES_CARTES_EMISSION(ConnectDB, IDSITE, IDRESEAU, IDCLIENT);
				ALARMES_CARTES_RECEPTION tmpAC = new ALARMES_CARTES_RECEPTION(ConnectDB, IDSITE, IDRESEAU, IDCLIENT);
				ALARMES_CARTES_SYNTHESE tmpAA = new ALARMES_CARTES_SYNTHESE(ConnectDB, IDSITE, IDRESEAU, IDCLIENT);
				ALARMES_CARTES_AUXILAIRES tmpAX = new ALARMES_CARTES_AUXILAIRES(ConnectDB, IDSITE, IDRESEAU, IDCLIENT);

				tmpAB.ADD_CARTE_SYNTHESE(tmpObj.IDCARTE);
				tmpAL.ADD_CARTE_SYNTHESE(tmpObj.IDCARTE);
				tmpAC.ADD_CARTE_SYNTHESE(tmpObj.IDCARTE);
				tmpAA.ADD_CARTE_SYNTHESE(tmpObj.IDCARTE);
				tmpAX.ADD_CARTE_SYNTHESE(tmpObj.IDCARTE);
				// The auxiliary record is keyed by the new card ID before CREATE_RECORD writes it.
				tmpAX.ID = tmpObj.IDCARTE;

				tmpAX.CREATE_RECORD();

				ListViewItem LItem = new ListViewItem();

				// ID 0 is the master card. Its label is 1-based and carries the master suffix, the
				// same labelling used in Refresh_Liste.
				if(tmpObj.IDCARTE != 0)
				{
					LItem.Text = strCARTE_SYNTHESE + " " +(tmpObj.IDCARTE+1).ToString();
				}
				else 
				{
					LItem.Text =  strCARTE_SYNTHESE + " " +(tmpObj.IDCARTE+1).ToString()+" (" + frmMain.LocRM.GetString("txtCarteMaitre") + ")";
				
				}
				LItem.ImageIndex = 0;
				LItem.Tag = new TAGOBJ(LItem.Text, tmpObj.IDCARTE);
				// The first card added to an empty list is checked.
				if(lstObjs.Items.Count ==0) LItem.Checked = true;
				
				lstObjs.Items.Add(LItem);
				
			}
			else
				MessageBox.Show(frmMain.LocRM.GetString("txtMaxCarteSyntheseAtteint"));
			System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;

		}

		/// <summary>
		/// Needs a selected item, since SelectedItems[0] is read directly. GEST_MENU enables
		/// deletion only while a card is selected.
		/// </summary>
		public void SUPPRIMER()
		{
			CARTE_SYNTHESE tmpObj;
			ALARMES_CARTES_SYNTHESE tmpAL;
			// The master card (ID 0) can never be deleted; a warning is shown instead.
			if(((TAGOBJ)lstObjs.SelectedItems[0].Tag).ID !=0)
			{
				if(System.Windows.Forms.MessageBox.Show(this,frmMain.LocRM.GetString("txtMsgSupSynthese"),frmMain.LocRM.GetString("txtSuppression"), System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question,System.Windows.Forms.MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.Yes)
				{

					tmpObj = new CARTE_SYNTHESE(ConnectDB, IDSITE, IDRESEAU, IDCLIENT);
					tmpAL = new ALARMES_CARTES_SYNTHESE(ConnectDB, IDSITE, IDRESEAU, IDCLIENT);
					// The card's alarm records are deleted before the card record itself.
					tmpAL.DELETE_RECORD(((TAGOBJ)lstObjs.SelectedItems[0].Tag).ID,"",IDRESEAU,"");
					tmpObj.DELETE_RECORD(((TAGOBJ)lstObjs.SelectedItems[0].Tag).ID,"",IDRESEAU,"");
					// Routing entries tied to the card are removed after the card record.
					tmpObj.DELETE_ROUTAGE(((TAGOBJ)lstObjs.SelectedItems[0].Tag).ID);
					
					lstObjs.Items.RemoveAt(this.lstObjs.SelectedItems[0].Index);
					// The panel showed the deleted card, so it is hidden until another card is
					// clicked.
					pnlParam.Visible = false;
					// When no card remains, Preced_Index_Valide is cleared, so IHM_CLASS will not
					// save a card that is gone.
					if(lstObjs.Items.Count == 0)Preced_Index_Valide = false;
					// Re-evaluates the delete menu now that the selection is gone.
					GEST_MENU();
				}
			}
			else
				System.Windows.Forms.MessageBox.Show(frmMain.LocRM.GetString("msgSupCarteMaitre"),"", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
			
		}



		/// <summary>
		/// Only passes the click to the base handler. The Load handler also calls it directly to
		/// fill the panel.
		/// </summary>
		protected override void lstObjs_Click(object sender, System.EventArgs e)
		{
			base.lstObjs_Click (sender, e);
			
		}

		#region Gestion de la connexion RS232
		/// <summary>
		/// Sets the transfer buttons for an opened link. The forced branch enables four buttons and
		/// leaves the other two as they were. The unforced branch reads the type from the
		/// connection object, not from the Type_Carte argument.
		/// </summary>
		private void ConnexionRS232_OPEN(TYPE_CARTE_COM Type_Carte, int ID)
		{
			//Cas ou connect_Force et type_carte = synthese
			if((Type_Carte == TYPE_CARTE_COM.Carte_synthese || Type_Carte == TYPE_CARTE_COM.Carte_Synthese_Sur_Optiques)& frmMain.Connexion_RS232.CONNECT_FORCE)
			{
				this.btnAddressage.Enabled = true;
				this.btnLectureParam.Enabled = true;
				this.btnChargeparam.Enabled = true;
				this.btnChargeHeure.Enabled = true;
			
			}
			//Cas sans connect_Force
			if(!frmMain.Connexion_RS232.CONNECT_FORCE)
			{
				// Without forcing, only a plain summary card enables the transfers. Addressing
				// always stays off.
				if(frmMain.Connexion_RS232.Type_Carte == TYPE_CARTE_COM.Carte_synthese)
				{
					this.btnChargeparam.Enabled = true;
					this.btnLectureParam.Enabled = true;
					this.btnChargeHeure.Enabled = true;
					this.btnRemonteHeure.Enabled = true;
					this.btnCalageTCY.Enabled = true;
					this.btnAddressage.Enabled = false;
				}
				else
				{
					this.btnChargeparam.Enabled = false;
					this.btnLectureParam.Enabled = false;
					this.btnChargeHeure.Enabled = false;
					this.btnRemonteHeure.Enabled = false;
					this.btnCalageTCY.Enabled = false;
					this.btnAddressage.Enabled = false;
				}
			}
		}

		/// <summary>
		/// With the link closed, all six transfer buttons are disabled.
		/// </summary>
		private void ConnexionRS232_CLOSED()
		{
			this.btnAddressage.Enabled = false;
			this.btnChargeparam.Enabled = false;
			this.btnLectureParam.Enabled = false;
			this.btnChargeHeure.Enabled = false;
			this.btnRemonteHeure.Enabled = false;
			this.btnCalageTCY.Enabled = false;
		}
		#endregion Gestion de la connexion RS232

		/// <summary>
		/// int.Parse throws on a non-numeric address before any dialog opens.
		/// </summary>
		private void btnAddressage_Click(object sender, System.EventArgs e)
		{
			COM_RS232 tmpCom_RS232 = new COM_RS232();
			// Frames the address typed on screen. On OK, the main connection label is updated to
			// the new ID.
			tmpCom_RS232.ColPaquetTrames.Enqueue(COMMUN_CARTE.TRAME_WRITE_READ_ID(int.Parse(txtAdresse.Text)));
			tmpCom_RS232.Adressage();
			if(tmpCom_RS232.ShowDialog() == System.Windows.Forms.DialogResult.OK)
			{
				frmMain.Connexion_RS232.lblID_CARTE = this.txtAdresse.Text;
			}
			tmpCom_RS232.Dispose();
			tmpCom_RS232 = null;
		}

		/// <summary>
		/// The link dialog is created before the date dialog, so it is disposed after both OK and
		/// Cancel.
		/// </summary>
		private void btnChargeHeure_Click(object sender, System.EventArgs e)
		{
			frmDateheure tmpFrm = new frmDateheure();
			Com_RS232 = new COM_RS232();
			switch(tmpFrm.ShowDialog(this))
			{
				case DialogResult.OK:
				// The clock frame is addressed with CS.OFFSET + IDCARTE*2, the same addressing
				// that btnRemonteHeure_Click uses. The local choice sends the PC's current time
				// and day of the week.
				if(tmpFrm.Charge_Local)Com_RS232.ColPaquetTrames.Enqueue(FCT_TRAME.TRAME_WRITE_HORODATAGE(CS.OFFSET+(CS.IDCARTE*2),System.DateTime.Now, (Byte)System.DateTime.Now.DayOfWeek));
				else Com_RS232.ColPaquetTrames.Enqueue(FCT_TRAME.TRAME_WRITE_HORODATAGE(CS.OFFSET+(CS.IDCARTE*2),tmpFrm.Horo_Manu, tmpFrm.Numero_Jour));
				Com_RS232.Charge();
				Com_RS232.ShowDialog();
				break;
				case DialogResult.Cancel:
				break;
			}
			Com_RS232.Dispose();
			
		}


		private void btnChargeparam_Click(object sender, System.EventArgs e)
		{
			// Copies the screen values into CS and saves them first, so the frame built from
			// CS.CONFIGURATION_BASE() matches what is displayed. If VERIF_INTEGRITE returns
			// anything other than 0, nothing is sent.
			this.IHM_CLASS();
			if(MainSite.VERIF_INTEGRITE(this)!=0)
				return;
			// Com_RS232 must exist before the worker starts, because PREPARE_CHARGE queues into
			// it.
			Com_RS232 = new COM_RS232();
			Attente = new frmAttente(frmMain.LocRM.GetString("txtWaitBeforeTransferts"));
			// The thread is started before ShowDialog, and PREPARE_CHARGE closes the dialog. So
			// ShowDialog returns only after the configuration frame has been queued, and
			// Com_RS232.Charge() below therefore sees a filled queue.
			System.Threading.Thread Prepare = new System.Threading.Thread(new System.Threading.ThreadStart(this.PREPARE_CHARGE));
			Prepare.Start();
			Attente.ShowDialog(this);
			Attente.Dispose();
			Attente = null;
			// The queue now holds the configuration frame, and Charge sends it when the dialog is
			// shown.
			Com_RS232.Charge();
			Com_RS232.ShowDialog();
			Com_RS232.Dispose();
			Com_RS232 = null;
			Prepare = null;
		}

		/// <summary>
		/// Runs on a worker thread while the wait dialog is modal. It spins until the form has
		/// assigned Attente and its window exists, then queues the configuration frame and has the
		/// UI thread close the dialog. The caller must create Attente, and must not set it back to
		/// null before ShowDialog returns.
		/// </summary>
		void PREPARE_CHARGE()
		{
			// Polls without pausing. IsHandleCreated becomes true once ShowDialog has created the
			// wait window, so Close cannot be sent too early.
			do
			{

			}while(Attente == null || !Attente.IsHandleCreated);
			// The frame is built from whatever CS holds at this moment; in btnChargeparam_Click
			// that is the object just saved by IHM_CLASS.
			Com_RS232.ColPaquetTrames.Enqueue(CS.CONFIGURATION_BASE());
			// BeginInvoke runs Close on the UI thread. Closing the modal dialog makes ShowDialog
			// return in the handler.
			Attente.BeginInvoke(new MethodInvoker(Attente.Close));
		}

		private void btnRemonteHeure_Click(object sender, System.EventArgs e)
		{
			Com_RS232 = new COM_RS232();
			// Uses the same address formula as the write in btnChargeHeure_Click. The reply is
			// read from ColPaquetTrames_RX only when the dialog returns OK.
			Com_RS232.ColPaquetTrames.Enqueue(FCT_TRAME.TRAME_READ_HORODATAGE(CS.IDCARTE*2 + CS.OFFSET));
			Com_RS232.Lit_Heure();
			if(Com_RS232.ShowDialog() == System.Windows.Forms.DialogResult.OK)
			{
				// Takes the first received frame and formats the card's date and time with the
				// current culture's day and month names.
				System.Windows.Forms.MessageBox.Show(this,"Horodatage Carte synthèse maître : " + FCT_TRAME.EXTRACT_DATE_HEURE((byte[])Com_RS232.ColPaquetTrames_RX.Dequeue()).ToString("dddd dd MMMM yyyy HH:mm:ss"), "Horodatage");
			}
			Com_RS232.Dispose();

		}

		/// <summary>
		/// Nothing is queued or sent unless the shift dialog returns OK. For example, hour index 1
		/// and minute index 15 give 75.
		/// </summary>
		private void btnCalageTCY_Click(object sender, System.EventArgs e)
		{
			Com_RS232 = new COM_RS232();
			frmCalageTCY tmp = new frmCalageTCY();
			if(tmp.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
			{
				// The shift is sent in minutes, computed as hour index*60 + minute index, the same
				// encoding as Periode_TCY.
				Com_RS232.ColPaquetTrames.Enqueue(FCT_TRAME.TRAME_CALAGE_TCY(tmp.cboHeure.SelectedIndex * 60 + tmp.cboMinute.SelectedIndex));
				Com_RS232.Charge();
				Com_RS232.ShowDialog(this);
				Com_RS232.Close();
				Com_RS232.Dispose();
			}
			
		}



		/// <summary>
		/// Here the worker starts before Attente is assigned, and PREPARE_CHARGE waits for it. The
		/// queue then holds the CS.CONFIGURATION_BASE() frame when Remonte runs.
		/// </summary>
		private void btnLectureParam_Click(object sender, System.EventArgs e)
		{

			System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
			Com_RS232 = new COM_RS232();
			System.Threading.Thread Prepare = new System.Threading.Thread(new System.Threading.ThreadStart(this.PREPARE_CHARGE));
			Prepare.Start();
			Attente = new frmAttente(frmMain.LocRM.GetString("txtWaitBeforeTransferts"));
			Attente.ShowDialog(this);
			Attente.Dispose();
			Attente = null;

			Com_RS232.Remonte();

			if(Com_RS232.ShowDialog() == System.Windows.Forms.DialogResult.OK)
			{
				// Extraction des infos de la remontée !
				if(CS.EXTRACT_FROM_REMONTEE((TRAME[])Com_RS232.ColPaquetTrames_RX.Dequeue()) == 1)
				{
					System.Windows.Forms.MessageBox.Show(this,frmMain.LocRM.GetString("txtMsgErrExtract"),frmMain.LocRM.GetString("txtTitleErrExtract"), MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
				else
				{
					CS.UPDATE_RECORD();
					Affiche_infos_Objs(CS.IDCARTE);
				}
			}
			Com_RS232.Dispose();
			Com_RS232 = null;
			Prepare = null;
		}

		/// <summary>
		/// Turns off the add and delete commands while another form is active. Activated turns them
		/// back on through GEST_MENU.
		/// </summary>
		private void frmCartesSynthese_Deactivate(object sender, System.EventArgs e)
		{
				Main.mnuSup.Enabled = false;
				// Toolbar buttons 12 and 9 pair with the delete and add-card menu items and are
				// switched together with them.
				Main.tbar.Buttons[12].Enabled = false;
				Main.mnuAjoutSynthese.Enabled = false;
				Main.tbar.Buttons[9].Enabled = false;
		}
		void GEST_MENU()
		{
			// Deletion is enabled only while a card is selected. Adding is always enabled while
			// this form is active.
			if(this.lstObjs.SelectedItems.Count != 0)//sur objet
			{
				Main.mnuSup.Enabled = true;
				Main.tbar.Buttons[12].Enabled = true;
			}
			else
			{
				Main.mnuSup.Enabled = false;
				Main.tbar.Buttons[12].Enabled = false;
			}

			Main.mnuAjoutSynthese.Enabled = true;
			Main.tbar.Buttons[9].Enabled = true;
		}

		private void frmCartesSynthese_Activated(object sender, System.EventArgs e)
		{
			GEST_MENU();
		}

		/// <summary>
		/// Checked already holds the new state when Click fires. Setting Checked back to true in
		/// code does not raise Click again.
		/// </summary>
		private void chkExtention_Click(object sender, System.EventArgs e)
		{
			if(chkExtention.Checked)
			{
				// Extension relays are numbered from 5 (i+5 gives 5 to 16), following the 4 base
				// relays added in the constructor. Together they fill list indices 0 to 15.
				for(int i=0;i<12;i++)
					CONFNONF.lstNONF.Items.Add(new OwnerBoxes.ListBoxItem(strRELAIS +" "+ (i+5)+" :", CS.NONF, false,Color.AliceBlue,"00"));
			}
			else
			{
				if( System.Windows.Forms.MessageBox.Show(this,frmMain.LocRM.GetString("txtAvertSupExt"),frmMain.LocRM.GetString("txtTitleAvertsupExt"), System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question,System.Windows.Forms.MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.Yes)
				{
					// The extension routing is reset before the extension rows are removed from
					// the list.
					CS.INIT_ROUTAGE_EXTENSION();
					// Removes the 12 extension relays at indices 15 down to 4, so only the 4 base
					// relays remain. Going downward keeps the remaining indices valid during
					// RemoveAt. This assumes the list holds exactly 16 items.
					for(int i=15;i>3;i--)
					{
						CONFNONF.lstNONF.Items.RemoveAt(i);
						CONFNONF.lstNONF.Controls.Clear();
					}
				}
				else chkExtention.Checked = true;
			}
		}

		/// <summary>
		/// Setting Selected in code raises no Click event, so the click handler is called directly
		/// to show the first card.
		/// </summary>
		private void frmCartesSynthese_Load(object sender, System.EventArgs e)
		{
			// Selects and displays the first card on load, so the parameter panel is filled.
			if (lstObjs.Items.Count != 0)
			{			
				lstObjs.Select();
				lstObjs.Items[0].Selected = true;
				lstObjs_Click(this, new EventArgs());
			}
		}

		
		/// <summary>
		/// The menu is rebuilt on every mouse down, so it matches the click position before it
		/// opens. Item bounds and e.X, e.Y are both in list client coordinates.
		/// </summary>
		private void lstObjs_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// Clicking over the selected item offers deletion; clicking elsewhere offers adding a
			// card.
			MAJ_Context_Menu(false);
			if(lstObjs.SelectedItems.Count != 0)
				if(lstObjs.SelectedItems[0].Bounds.Contains(e.X,e.Y))
					MAJ_Context_Menu(true);
				
		}

	}









}
