/*
 * Runs the application's main MDI window. Main shows a splash screen and builds this form, the
 * constructor loads settings and the language table, and the Load handler asks for an application
 * password whose role decides which menus and buttons stay visible. Database files are opened or
 * created through a ".tmp" working copy, and the connection in ConnectDB is handed to a new
 * frmMainSite child; Save later copies the working file back over the original. Most menu and
 * toolbar commands forward to whichever child form is active, and toolbar clicks reach them by
 * button position. A serial-link form sits in a left dock panel, and its connect and close events
 * switch the status bar text and the alarm, event-memory and transfer commands.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.Threading;
using System.Diagnostics;
using LORDATOR;
namespace VELVETEC
{
	/// <summary>
	/// Summary description for frmMain.
	/// </summary>
	public class frmMain : System.Windows.Forms.Form
	{
		/// <summary>
		/// Localised string table; every caption set in MAJ_RES_LOC and every message box in this
		/// form reads its text from here by key.
		/// </summary>
		public static XMLLangue LocRM				= new XMLLangue();
		/// <summary>
		/// The start value is replaced in the constructor by the "USER" entry of the application
		/// settings.
		/// </summary>
		public static string USER					= "VELVETEC";
		/// <summary>
		/// Set by the login loop in frmMain_Load from the chosen role; mnuSup_Click refuses to
		/// delete while it is false.
		/// </summary>
		public static bool IsInstallateur			= false;
		/// <summary>
		/// Application settings, restored by the constructor from ParamSoft.cfg in the startup
		/// folder. They carry the language name and the two encrypted application passwords, and
		/// the password-change handlers write them back to the same file.
		/// </summary>
		public static ParamSoft PS					= new ParamSoft();
		public static bool ALREADY_RUN				= false;
		/// <summary>
		/// The password the template database carries; mnuNew_Click opens the fresh copy with it
		/// and then replaces it with the user's choice.
		/// </summary>
		private const string PasswordFactory		= "99999";
		/// <summary>
		/// Connection for the file most recently opened or created. OpenfrmMainSite passes it to
		/// the new child, and the next open or new replaces this field without touching the child
		/// that received the previous one.
		/// </summary>
		private OleDbConnection ConnectDB;
		public OleDbConnection ConnectDB_Current;
		public string Current_Reseau;
		public string Current_Site;
		/// <summary>
		/// The single serial-link form, created in the constructor and docked in pnlDock; its
		/// events drive RS232_Connexion_OK and RS232_Connexion_Closed.
		/// </summary>
		public static frmConnexionLocale Connexion_RS232;
		/// <summary>
		/// Closed along with the main window when quitting, if it has been set.
		/// </summary>
		public static frmFildelEau Fil;
		/// <summary>
		/// Lets frmMain_Layout close the splash screen only once.
		/// </summary>
		private bool m_bLayoutCalled = false;
		public MainMenu mainMenu;
		private MenuItem mnuNew;
		private MenuItem mnuOpen;
		public MenuItem mnuClose;
		private MenuItem mnuFichier;
		private MenuItem mnuConfigPC;
		private MenuItem mnuFenetres;
		private MenuItem mnuAides;
		private MenuItem mnuAPropos;
		private MenuItem mnuOutils;
		private MenuItem mnuConnexion;
		private MenuItem mnuConnexionLocale;
		private MenuItem mnuSepFichier1;
		public ToolBar tbar;
		private MenuItem mnuQuitter;
		private System.Windows.Forms.StatusBarPanel stpConnexion;
		public MenuItem mnuSave;
		public MenuItem mnuSaveAs;
		private MenuItem menuItem1;
		private System.Windows.Forms.ImageList imgTb;
		private ToolBarButton tbOpen;
		private ToolBarButton tbNew;
		private ToolBarButton tbPrint;
		private ToolBarButton tbSave;
		private ToolBarButton tbSep1;
		private ToolBarButton tbAjoutClient;
		private ToolBarButton tbAjoutSite;
		private ToolBarButton tbAjoutReseau;
		private ToolBarButton tpSup;
		private ToolBarButton tbSep3;
		private ToolBarButton tbPassWord;
		private ToolBarButton tbImport;
		private ToolBarButton tbExport;
		public MenuItem mnuImport;
		public MenuItem mnuExport;
		private MenuItem menuItem3;
		public MenuItem mnuPrint;
		private MenuItem menuItem5;
		private MenuItem menuItem7;
		public MenuItem mnuAjoutClient;
		public MenuItem mnuAjoutSite;
		public MenuItem mnuAjoutReseau;
		public MenuItem mnuSup;
		private MenuItem menuItem8;
		private MenuItem menuItem10;
		private MenuItem menuItem12;
		private MenuItem menuItem15;
		public MenuItem mnuFildeEau;
		public MenuItem mnuMemoireEvent;
		private MenuItem mnuTransferts;
		public MenuItem mnuChangePassWord;
		public MenuItem mnuParamReseau;
		public MenuItem mnuCopier;
		public MenuItem mnuColler;
		public MenuItem mnuAjoutColonne;
		public MenuItem mnuAjoutSynthese;
		private ToolBarButton tbAjoutCarteSAux;
		private ToolBarButton tbColonne;
		private ToolBarButton tbSep2;
		private ToolBarButton tpSep4;
		private PictureBox pbc;
		private StatusBar stbMain;
		private StatusBarPanel stbDateHeure;
		private System.Windows.Forms.Timer timDateHeure;
		private ToolBarButton tbConnect;
		private ToolBarButton tbSep5;
		private ToolBarButton tbCopier;
		private ToolBarButton tbColler;
		private ToolBarButton tbTpsReel;
		private ToolBarButton tbMemEvent;
		public MenuItem mnuRename;
		private MenuItem mnuEdition;
		public MenuItem mnuRemonteReseau;
		private Panel pnlDock;
		/// <summary>
		/// Dock state toggled by GEST_FORM_VISIBLE; true means the panel has the title label's
		/// width.
		/// </summary>
		private bool Open=true;
		public ContextMenu cntmnuFilEau;
		public ContextMenu cntmnuMemoEvent;
		private MenuItem mnuLangues;
		private MenuItem menuItem4;
		private OpenFileDialog OpenDiag;
		private SaveFileDialog SvgDiag;
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Address opened in the default browser when the picture box in the toolbar is clicked.
		/// </summary>
		private string URL_SITE					= "http://www.velvetec.example";
		/// <summary>
		/// Becomes true only after a correct application password, and makes frmMain_Closing ask
		/// before quitting.
		/// </summary>
		private bool RunOK						= false;

		/// <summary>
		/// Raised by mnuCopier_Click once a network has been copied to the shared file.
		/// </summary>
		public bool FLAG_COLLER					= false;
		private MenuItem menuItem6;
		private MenuItem mnuChangeAppPWDInst;
		private MenuItem mnuChangeAppPWDLambda;
		private MenuItem mnuMDPS;

		/// <summary>
		/// The order matters: controls are created first, then settings and language are loaded and
		/// captions applied. Only then is the serial-link form built and docked, since it too reads
		/// LocRM.
		/// </summary>
		public frmMain()
		{

			// Creates every control and menu item; all later steps in this constructor use them.
			InitializeComponent();
			// AppSettingsReader.GetValue throws if "USER" is missing from the application
			// configuration.
			System.Configuration.AppSettingsReader AR = new System.Configuration.AppSettingsReader();
			// The cast expects the setting to be a string.
			USER = (string)AR.GetValue("USER", typeof(string));
			//Langue par défaut
			PS.Restore_Param(Application.StartupPath+"\\ParamSoft.cfg", ref PS);
			// An empty language setting opens the language chooser, which also loads its strings.
			if (PS.Langue.Langue == "")
			{
				// The handler is called directly with this form as sender, so the language dialog
				// opens before the window is shown.
				mnuLangues_Click(this, new EventArgs());
			}
			else
			{
				// The language name is a file name without extension: a value "en" would load
				// "Langues\en.xml" under the startup folder.
				if (System.IO.File.Exists(Application.StartupPath+"\\Langues\\"+PS.Langue.Langue+".xml"))
					LocRM = new XMLLangue(Application.StartupPath+"\\Langues\\"+PS.Langue.Langue+".xml");
				else
				{
					// When the chosen language file is missing, the French file is loaded, and the
					// error message is shown with its strings.
					LocRM = new XMLLangue(Application.StartupPath+"\\Langues\\MIRADOR.fr.xml");
					MessageBox.Show(this, LocRM.GetString("txtLocErr"), LocRM.GetString("txtTitleLocErr"),MessageBoxButtons.OK, MessageBoxIcon.Stop);
				}
			}
			// This must run after LocRM is loaded, because every caption is read from it.
			MAJ_RES_LOC();
		 

			// The serial-link form takes its own captions from LocRM, which is already loaded at
			// this point.
			Connexion_RS232 = new frmConnexionLocale();
			Connexion_RS232.MAJ_RES_LOC();
			// The picture box moves into the toolbar and docks at its right end.
			tbar.Controls.Add(pbc);
			pbc.Dock = DockStyle.Right;
			// Both handlers run on this form to update the status bar and the serial-dependent
			// commands.
			Connexion_RS232.Connexion_OK += new VELVETEC.frmConnexionLocale.CONNEXION_OK(this.RS232_Connexion_OK);
			Connexion_RS232.Connexion_Closed+=new frmConnexionLocale.CONNEXION_CLOSED(RS232_Connexion_Closed);
			// Owner is set only for the Show that follows; AddToDock clears it again.
			Connexion_RS232.Owner = this;
			// The serial-link form is shown before it is embedded. It sets the dock panel's
			// starting width through its title label.
			Connexion_RS232.Show();
			pnlDock.Width = Connexion_RS232.lblTitle.Width;
			pnlDock.Visible = true;
			AddToDock(Connexion_RS232);
			// Clicking the docked form's title toggles the dock width through GEST_FORM_VISIBLE,
			// just as the serial-port menu item does.
			Connexion_RS232.lblTitle.Click += new EventHandler(GEST_FORM_VISIBLE);
			// Each site list starts with one blank TAG_RES entry that has no site form.
			cntmnuFilEau.MenuItems.Add(new frmMainSite.TAG_RES(null,"","","",""));
			cntmnuMemoEvent.MenuItems.Add(new frmMainSite.TAG_RES(null, "","","",""));
			mnuFildeEau.MenuItems.Add(new frmMainSite.TAG_RES(null,"","","",""));
			mnuMemoireEvent.MenuItems.Add(new frmMainSite.TAG_RES(null, "","","",""));
			mnuParamReseau.MenuItems.Add(new frmMainSite.TAG_RES(null, "","","",""));
			mnuRemonteReseau.MenuItems.Add(new frmMainSite.TAG_RES(null, "","","",""));
			// Under Mono, while an MDI child is maximized, the bar shows a copy of mainMenu made once for that child
			// (MenuItem.CloneMenu copies the state of that moment): a copied menu opens with new copies of its original's items.
			foreach (MenuItem Haut in new MenuItem[]{mnuFichier, mnuEdition, mnuOutils}){
				// In C# before version 5 a foreach variable is shared by all iterations; this
				// local copy gives each handler its own top-level menu to compare against.
				MenuItem Original = Haut;
				Haut.Popup += delegate(object sender, EventArgs e){
					// The real menu needs no rebuilding. A copy shown for a maximized child is
					// refilled from clones of the original's items at the moment it opens, so
					// Enabled and Visible changes made later to the originals show up in the copy.
					if (sender == Original) return;
					((MenuItem)sender).MenuItems.Clear();
					foreach (MenuItem Item in Original.MenuItems) ((MenuItem)sender).MenuItems.Add(Item.CloneMenu());
				};
			}


		}
		//ouverture , fermeture du dock
		private void GEST_FORM_VISIBLE(object sender, EventArgs e)
		{
			// Open starts as true, so the first toggle sets the panel to 172 pixels. The next
			// toggle restores the title label's width.
			Open = ! Open;
			if (Open)
				pnlDock.Width = Connexion_RS232.lblTitle.Width;
			else
				pnlDock.Width = 172;
		}
		/// <summary>
		/// Shows or hides the dock panel holding the serial-link form.
		/// </summary>
		public bool DrawDockRectangle
		{
			get{return pnlDock.Visible;}
			set{pnlDock.Visible=value;}
		}
		
		/// <summary>
		/// Embeds the form so it fills pnlDock; the panel's width, not the form's, decides how much
		/// of it is seen.
		/// </summary>
		public void AddToDock(frmConnexionLocale frm)
		{
			// WinForms refuses to add a top-level form to a control, so TopLevel must be cleared
			// before Controls.Add.
			frm.TopLevel = false;
			// A docked form has no owner; under Mono, an owned form left inside pnlDock makes
			// frmMain's Dispose loop on quit.
			frm.Owner = null;
			this.pnlDock.Controls.Add(frm);
			// Fill is set after the form is in the panel, so it takes the panel's client area.
			frm.Dock = DockStyle.Fill;
			// Mono hides a form when its TopLevel is cleared, so it is shown again once docked.
			frm.Visible = true;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// components holds the image list and the date timer, which were created with it as
			// their container.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Code generated by the Windows Form Designer
		/// <summary>
		/// The French texts and the Enabled=false states set here are only start values.
		/// MAJ_RES_LOC replaces the captions, the Load handler hides installer-only items, and
		/// other code enables commands as they become usable.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmMain));
			this.mainMenu = new System.Windows.Forms.MainMenu();
			this.mnuFichier = new System.Windows.Forms.MenuItem();
			this.mnuNew = new System.Windows.Forms.MenuItem();
			this.mnuOpen = new System.Windows.Forms.MenuItem();
			this.mnuClose = new System.Windows.Forms.MenuItem();
			this.menuItem1 = new System.Windows.Forms.MenuItem();
			this.mnuSave = new System.Windows.Forms.MenuItem();
			this.mnuSaveAs = new System.Windows.Forms.MenuItem();
			this.mnuSepFichier1 = new System.Windows.Forms.MenuItem();
			this.mnuPrint = new System.Windows.Forms.MenuItem();
			this.menuItem5 = new System.Windows.Forms.MenuItem();
			this.mnuImport = new System.Windows.Forms.MenuItem();
			this.mnuExport = new System.Windows.Forms.MenuItem();
			this.menuItem3 = new System.Windows.Forms.MenuItem();
			this.mnuQuitter = new System.Windows.Forms.MenuItem();
			this.mnuEdition = new System.Windows.Forms.MenuItem();
			this.mnuCopier = new System.Windows.Forms.MenuItem();
			this.mnuColler = new System.Windows.Forms.MenuItem();
			this.menuItem15 = new System.Windows.Forms.MenuItem();
			this.mnuAjoutClient = new System.Windows.Forms.MenuItem();
			this.mnuAjoutSite = new System.Windows.Forms.MenuItem();
			this.mnuAjoutReseau = new System.Windows.Forms.MenuItem();
			this.menuItem10 = new System.Windows.Forms.MenuItem();
			this.mnuAjoutSynthese = new System.Windows.Forms.MenuItem();
			this.menuItem12 = new System.Windows.Forms.MenuItem();
			this.mnuAjoutColonne = new System.Windows.Forms.MenuItem();
			this.menuItem8 = new System.Windows.Forms.MenuItem();
			this.mnuSup = new System.Windows.Forms.MenuItem();
			this.mnuRename = new System.Windows.Forms.MenuItem();
			this.mnuConnexion = new System.Windows.Forms.MenuItem();
			this.mnuConnexionLocale = new System.Windows.Forms.MenuItem();
			this.mnuOutils = new System.Windows.Forms.MenuItem();
			this.mnuTransferts = new System.Windows.Forms.MenuItem();
			this.mnuParamReseau = new System.Windows.Forms.MenuItem();
			this.mnuRemonteReseau = new System.Windows.Forms.MenuItem();
			this.mnuFildeEau = new System.Windows.Forms.MenuItem();
			this.mnuMemoireEvent = new System.Windows.Forms.MenuItem();
			this.menuItem7 = new System.Windows.Forms.MenuItem();
			this.mnuConfigPC = new System.Windows.Forms.MenuItem();
			this.mnuMDPS = new System.Windows.Forms.MenuItem();
			this.menuItem6 = new System.Windows.Forms.MenuItem();
			this.mnuChangeAppPWDInst = new System.Windows.Forms.MenuItem();
			this.mnuChangeAppPWDLambda = new System.Windows.Forms.MenuItem();
			this.mnuChangePassWord = new System.Windows.Forms.MenuItem();
			this.menuItem4 = new System.Windows.Forms.MenuItem();
			this.mnuLangues = new System.Windows.Forms.MenuItem();
			this.mnuFenetres = new System.Windows.Forms.MenuItem();
			this.mnuAides = new System.Windows.Forms.MenuItem();
			this.mnuAPropos = new System.Windows.Forms.MenuItem();
			this.stbMain = new System.Windows.Forms.StatusBar();
			this.stpConnexion = new System.Windows.Forms.StatusBarPanel();
			this.stbDateHeure = new System.Windows.Forms.StatusBarPanel();
			this.OpenDiag = new System.Windows.Forms.OpenFileDialog();
			this.SvgDiag = new System.Windows.Forms.SaveFileDialog();
			this.tbar = new System.Windows.Forms.ToolBar();
			this.tbNew = new System.Windows.Forms.ToolBarButton();
			this.tbOpen = new System.Windows.Forms.ToolBarButton();
			this.tbSave = new System.Windows.Forms.ToolBarButton();
			this.tbPassWord = new System.Windows.Forms.ToolBarButton();
			this.tbSep1 = new System.Windows.Forms.ToolBarButton();
			this.tbAjoutClient = new System.Windows.Forms.ToolBarButton();
			this.tbAjoutSite = new System.Windows.Forms.ToolBarButton();
			this.tbAjoutReseau = new System.Windows.Forms.ToolBarButton();
			this.tbSep2 = new System.Windows.Forms.ToolBarButton();
			this.tbAjoutCarteSAux = new System.Windows.Forms.ToolBarButton();
			this.tbColonne = new System.Windows.Forms.ToolBarButton();
			this.tbSep3 = new System.Windows.Forms.ToolBarButton();
			this.tpSup = new System.Windows.Forms.ToolBarButton();
			this.tpSep4 = new System.Windows.Forms.ToolBarButton();
			this.tbPrint = new System.Windows.Forms.ToolBarButton();
			this.tbImport = new System.Windows.Forms.ToolBarButton();
			this.tbExport = new System.Windows.Forms.ToolBarButton();
			this.tbCopier = new System.Windows.Forms.ToolBarButton();
			this.tbColler = new System.Windows.Forms.ToolBarButton();
			this.tbSep5 = new System.Windows.Forms.ToolBarButton();
			this.tbConnect = new System.Windows.Forms.ToolBarButton();
			this.tbTpsReel = new System.Windows.Forms.ToolBarButton();
			this.cntmnuFilEau = new System.Windows.Forms.ContextMenu();
			this.tbMemEvent = new System.Windows.Forms.ToolBarButton();
			this.cntmnuMemoEvent = new System.Windows.Forms.ContextMenu();
			this.imgTb = new System.Windows.Forms.ImageList(this.components);
			this.pbc = new System.Windows.Forms.PictureBox();
			this.timDateHeure = new System.Windows.Forms.Timer(this.components);
			this.pnlDock = new System.Windows.Forms.Panel();
			((System.ComponentModel.ISupportInitialize)(this.stpConnexion)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.stbDateHeure)).BeginInit();
			this.SuspendLayout();
			// 
			// mainMenu
			// 
			this.mainMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
			this.mnuFichier,
			this.mnuEdition,
			this.mnuConnexion,
			this.mnuOutils,
			this.mnuFenetres,
			this.mnuAides});
			// 
			// mnuFichier
			// 
			this.mnuFichier.Index = 0;
			this.mnuFichier.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
			this.mnuNew,
			this.mnuOpen,
			this.mnuClose,
			this.menuItem1,
			this.mnuSave,
			this.mnuSaveAs,
			this.mnuSepFichier1,
			this.mnuPrint,
			this.menuItem5,
			this.mnuImport,
			this.mnuExport,
			this.menuItem3,
			this.mnuQuitter});
			this.mnuFichier.Text = "&Fichier";
			// 
			// mnuNew
			// 
			this.mnuNew.DefaultItem = true;
			this.mnuNew.Index = 0;
			this.mnuNew.Shortcut = System.Windows.Forms.Shortcut.CtrlN;
			this.mnuNew.Text = "&Nouvelle base de donnée";
			this.mnuNew.Click += new System.EventHandler(this.mnuNew_Click);
			// 
			// mnuOpen
			// 
			this.mnuOpen.Index = 1;
			this.mnuOpen.Shortcut = System.Windows.Forms.Shortcut.CtrlO;
			this.mnuOpen.Text = "&Ouvrir";
			this.mnuOpen.Click += new System.EventHandler(this.mnuOpen_Click);
			// 
			// mnuClose
			// 
			this.mnuClose.Enabled = false;
			this.mnuClose.Index = 2;
			this.mnuClose.Text = "&Fermer";
			this.mnuClose.Click += new System.EventHandler(this.mnuClose_Click);
			// 
			// menuItem1
			// 
			this.menuItem1.Index = 3;
			this.menuItem1.Text = "-";
			// 
			// mnuSave
			// 
			this.mnuSave.Enabled = false;
			this.mnuSave.Index = 4;
			this.mnuSave.Shortcut = System.Windows.Forms.Shortcut.CtrlS;
			this.mnuSave.Text = "Enregistrer";
			this.mnuSave.Click += new System.EventHandler(this.mnuSave_Click);
			// 
			// mnuSaveAs
			// 
			this.mnuSaveAs.Enabled = false;
			this.mnuSaveAs.Index = 5;
			this.mnuSaveAs.Text = "Enregistrer sous...";
			this.mnuSaveAs.Click += new System.EventHandler(this.mnuSaveAs_Click);
			// 
			// mnuSepFichier1
			// 
			this.mnuSepFichier1.Index = 6;
			this.mnuSepFichier1.Text = "-";
			// 
			// mnuPrint
			// 
			this.mnuPrint.Enabled = false;
			this.mnuPrint.Index = 7;
			this.mnuPrint.Shortcut = System.Windows.Forms.Shortcut.CtrlP;
			this.mnuPrint.Text = "Imprimer la configuation du réseau";
			this.mnuPrint.Click += new System.EventHandler(this.mnuPrint_Click);
			// 
			// menuItem5
			// 
			this.menuItem5.Index = 8;
			this.menuItem5.Text = "-";
			// 
			// mnuImport
			// 
			this.mnuImport.Enabled = false;
			this.mnuImport.Index = 9;
			this.mnuImport.Shortcut = System.Windows.Forms.Shortcut.CtrlI;
			this.mnuImport.Text = "Importer un réseau";
			this.mnuImport.Click += new System.EventHandler(this.mnuImport_Click);
			// 
			// mnuExport
			// 
			this.mnuExport.Enabled = false;
			this.mnuExport.Index = 10;
			this.mnuExport.Shortcut = System.Windows.Forms.Shortcut.CtrlE;
			this.mnuExport.Text = "Exporter le réseau";
			this.mnuExport.Click += new System.EventHandler(this.mnuExport_Click);
			// 
			// menuItem3
			// 
			this.menuItem3.Index = 11;
			this.menuItem3.Text = "-";
			// 
			// mnuQuitter
			// 
			this.mnuQuitter.Index = 12;
			this.mnuQuitter.Shortcut = System.Windows.Forms.Shortcut.CtrlQ;
			this.mnuQuitter.Text = "Quitter";
			this.mnuQuitter.Click += new System.EventHandler(this.mnuQuitter_Click);
			// 
			// mnuEdition
			// 
			this.mnuEdition.Index = 1;
			this.mnuEdition.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
			this.mnuCopier,
			this.mnuColler,
			this.menuItem15,
			this.mnuAjoutClient,
			this.mnuAjoutSite,
			this.mnuAjoutReseau,
			this.menuItem10,
			this.mnuAjoutSynthese,
			this.menuItem12,
			this.mnuAjoutColonne,
			this.menuItem8,
			this.mnuSup,
			this.mnuRename});
			this.mnuEdition.Text = "&Edition";
			// 
			// mnuCopier
			// 
			this.mnuCopier.Enabled = false;
			this.mnuCopier.Index = 0;
			this.mnuCopier.Shortcut = System.Windows.Forms.Shortcut.CtrlC;
			this.mnuCopier.Text = "Copier un réseau";
			this.mnuCopier.Click += new System.EventHandler(this.mnuCopier_Click);
			// 
			// mnuColler
			// 
			this.mnuColler.Enabled = false;
			this.mnuColler.Index = 1;
			this.mnuColler.Shortcut = System.Windows.Forms.Shortcut.CtrlV;
			this.mnuColler.Text = "Coller un réseau";
			this.mnuColler.Click += new System.EventHandler(this.mnuColler_Click);
			// 
			// menuItem15
			// 
			this.menuItem15.Index = 2;
			this.menuItem15.Text = "-";
			// 
			// mnuAjoutClient
			// 
			this.mnuAjoutClient.Enabled = false;
			this.mnuAjoutClient.Index = 3;
			this.mnuAjoutClient.Shortcut = System.Windows.Forms.Shortcut.CtrlD;
			this.mnuAjoutClient.Text = "Ajout d\'un client";
			this.mnuAjoutClient.Click += new System.EventHandler(this.mnuAjoutClient_Click);
			// 
			// mnuAjoutSite
			// 
			this.mnuAjoutSite.Enabled = false;
			this.mnuAjoutSite.Index = 4;
			this.mnuAjoutSite.Shortcut = System.Windows.Forms.Shortcut.CtrlF;
			this.mnuAjoutSite.Text = "Ajout d\'un site";
			this.mnuAjoutSite.Click += new System.EventHandler(this.mnuAjoutSite_Click);
			// 
			// mnuAjoutReseau
			// 
			this.mnuAjoutReseau.Enabled = false;
			this.mnuAjoutReseau.Index = 5;
			this.mnuAjoutReseau.Shortcut = System.Windows.Forms.Shortcut.CtrlG;
			this.mnuAjoutReseau.Text = "Ajout d\'un réseau";
			this.mnuAjoutReseau.Click += new System.EventHandler(this.mnuAjoutReseau_Click);
			// 
			// menuItem10
			// 
			this.menuItem10.Index = 6;
			this.menuItem10.Text = "-";
			// 
			// mnuAjoutSynthese
			// 
			this.mnuAjoutSynthese.Enabled = false;
			this.mnuAjoutSynthese.Index = 7;
			this.mnuAjoutSynthese.Shortcut = System.Windows.Forms.Shortcut.CtrlB;
			this.mnuAjoutSynthese.Text = "Ajout d\'une carte synthèse";
			this.mnuAjoutSynthese.Click += new System.EventHandler(this.mnuAjoutSynthese_Click);
			// 
			// menuItem12
			// 
			this.menuItem12.Index = 8;
			this.menuItem12.Text = "-";
			// 
			// mnuAjoutColonne
			// 
			this.mnuAjoutColonne.Enabled = false;
			this.mnuAjoutColonne.Index = 9;
			this.mnuAjoutColonne.Shortcut = System.Windows.Forms.Shortcut.CtrlB;
			this.mnuAjoutColonne.Text = "Ajout d\'une colonne";
			this.mnuAjoutColonne.Click += new System.EventHandler(this.mnuAjoutColonne_Click);
			// 
			// menuItem8
			// 
			this.menuItem8.Index = 10;
			this.menuItem8.Text = "-";
			// 
			// mnuSup
			// 
			this.mnuSup.Enabled = false;
			this.mnuSup.Index = 11;
			this.mnuSup.Shortcut = System.Windows.Forms.Shortcut.Del;
			this.mnuSup.Text = "Supprimer";
			this.mnuSup.Click += new System.EventHandler(this.mnuSup_Click);
			// 
			// mnuRename
			// 
			this.mnuRename.Enabled = false;
			this.mnuRename.Index = 12;
			this.mnuRename.Shortcut = System.Windows.Forms.Shortcut.F2;
			this.mnuRename.Text = "Renommer";
			this.mnuRename.Click += new System.EventHandler(this.mnuRename_Click);
			// 
			// mnuConnexion
			// 
			this.mnuConnexion.Index = 2;
			this.mnuConnexion.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
			this.mnuConnexionLocale});
			this.mnuConnexion.Text = "Connexion";
			// 
			// mnuConnexionLocale
			// 
			this.mnuConnexionLocale.Index = 0;
			this.mnuConnexionLocale.Text = "Port série";
			this.mnuConnexionLocale.Click += new System.EventHandler(this.mnuConnexionLocale_Click);
			// 
			// mnuOutils
			// 
			this.mnuOutils.Index = 3;
			this.mnuOutils.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
			this.mnuTransferts,
			this.mnuFildeEau,
			this.mnuMemoireEvent,
			this.menuItem7,
			this.mnuConfigPC,
			this.mnuMDPS,
			this.menuItem4,
			this.mnuLangues});
			this.mnuOutils.Text = "&Outils";
			// 
			// mnuTransferts
			// 
			this.mnuTransferts.Enabled = false;
			this.mnuTransferts.Index = 0;
			this.mnuTransferts.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
			this.mnuParamReseau,
			this.mnuRemonteReseau});
			this.mnuTransferts.Text = "Transferts";
			// 
			// mnuParamReseau
			// 
			this.mnuParamReseau.Index = 0;
			this.mnuParamReseau.Text = "Paramétrage du réseau :";
			// 
			// mnuRemonteReseau
			// 
			this.mnuRemonteReseau.Index = 1;
			this.mnuRemonteReseau.Text = "Remonté d\'un réseau";
			// 
			// mnuFildeEau
			// 
			this.mnuFildeEau.Enabled = false;
			this.mnuFildeEau.Index = 1;
			this.mnuFildeEau.Text = "Journal des alarmes du réseau :";
			// 
			// mnuMemoireEvent
			// 
			this.mnuMemoireEvent.Enabled = false;
			this.mnuMemoireEvent.Index = 2;
			this.mnuMemoireEvent.Text = "Mémoire d\'évênement du réseau :";
			// 
			// menuItem7
			// 
			this.menuItem7.Index = 3;
			this.menuItem7.Text = "-";
			// 
			// mnuConfigPC
			// 
			this.mnuConfigPC.Index = 4;
			this.mnuConfigPC.Text = "Configuration PC";
			this.mnuConfigPC.Click += new System.EventHandler(this.mnuConfigPC_Click);
			// 
			// mnuMDPS
			// 
			this.mnuMDPS.Index = 5;
			this.mnuMDPS.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
			this.menuItem6,
			this.mnuChangePassWord});
			this.mnuMDPS.Text = "Mots de passe";
			// 
			// menuItem6
			// 
			this.menuItem6.Index = 0;
			this.menuItem6.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
			this.mnuChangeAppPWDInst,
			this.mnuChangeAppPWDLambda});
			this.menuItem6.Text = "MIRADOR";
			// 
			// mnuChangeAppPWDInst
			// 
			this.mnuChangeAppPWDInst.Index = 0;
			this.mnuChangeAppPWDInst.Text = "Installateur";
			this.mnuChangeAppPWDInst.Click += new System.EventHandler(this.mnuChangeAppPassWord_Click);
			// 
			// mnuChangeAppPWDLambda
			// 
			this.mnuChangeAppPWDLambda.Index = 1;
			this.mnuChangeAppPWDLambda.Text = "Utilisateur lambda";
			this.mnuChangeAppPWDLambda.Click += new System.EventHandler(this.mnuChangeAppPWDLambda_Click);
			// 
			// mnuChangePassWord
			// 
			this.mnuChangePassWord.Enabled = false;
			this.mnuChangePassWord.Index = 1;
			this.mnuChangePassWord.Text = "Mots de passe";
			this.mnuChangePassWord.Click += new System.EventHandler(this.mnuChangePassWord_Click);
			// 
			// menuItem4
			// 
			this.menuItem4.Index = 6;
			this.menuItem4.Text = "-";
			// 
			// mnuLangues
			// 
			this.mnuLangues.Index = 7;
			this.mnuLangues.Text = "Langues";
			this.mnuLangues.Click += new System.EventHandler(this.mnuLangues_Click);
			// 
			// mnuFenetres
			// 
			this.mnuFenetres.Index = 4;
			this.mnuFenetres.MdiList = true;
			this.mnuFenetres.Text = "Fe&nêtres";
			// 
			// mnuAides
			// 
			this.mnuAides.Index = 5;
			this.mnuAides.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
			this.mnuAPropos});
			this.mnuAides.Text = "&?";
			// 
			// mnuAPropos
			// 
			this.mnuAPropos.Index = 0;
			this.mnuAPropos.Text = "A propos";
			this.mnuAPropos.Click += new System.EventHandler(this.mnuAPropos_Click);
			// 
			// stbMain
			// 
			this.stbMain.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.stbMain.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.stbMain.Location = new System.Drawing.Point(0, 231);
			this.stbMain.Name = "stbMain";
			this.stbMain.Panels.AddRange(new System.Windows.Forms.StatusBarPanel[] {
			this.stpConnexion,
			this.stbDateHeure});
			this.stbMain.ShowPanels = true;
			this.stbMain.Size = new System.Drawing.Size(656, 22);
			this.stbMain.TabIndex = 3;
			this.stbMain.Text = "Non connecté";
			// 
			// stpConnexion
			// 
			this.stpConnexion.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Spring;
			this.stpConnexion.Icon = ((System.Drawing.Icon)(resources.GetObject("stpConnexion.Icon")));
			this.stpConnexion.Text = "Non connecté";
			this.stpConnexion.Width = 440;
			// 
			// stbDateHeure
			// 
			this.stbDateHeure.Icon = ((System.Drawing.Icon)(resources.GetObject("stbDateHeure.Icon")));
			this.stbDateHeure.Width = 200;
			// 
			// OpenDiag
			// 
			this.OpenDiag.DefaultExt = "bir";
			this.OpenDiag.Filter = "Bases MIRADOR (*.bir)|*bir";
			this.OpenDiag.Title = "Ouverture d\'une base de donnée";
			// 
			// SvgDiag
			// 
			this.SvgDiag.DefaultExt = "bir";
			this.SvgDiag.FileName = "New";
			this.SvgDiag.Filter = "Bases MIRADOR (*.bir)|*.bir";
			// 
			// tbar
			// 
			this.tbar.Appearance = System.Windows.Forms.ToolBarAppearance.Flat;
			this.tbar.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
			this.tbNew,
			this.tbOpen,
			this.tbSave,
			this.tbPassWord,
			this.tbSep1,
			this.tbAjoutClient,
			this.tbAjoutSite,
			this.tbAjoutReseau,
			this.tbSep2,
			this.tbAjoutCarteSAux,
			this.tbColonne,
			this.tbSep3,
			this.tpSup,
			this.tpSep4,
			this.tbPrint,
			this.tbImport,
			this.tbExport,
			this.tbCopier,
			this.tbColler,
			this.tbSep5,
			this.tbConnect,
			this.tbTpsReel,
			this.tbMemEvent});
			this.tbar.ButtonSize = new System.Drawing.Size(30, 30);
			this.tbar.Divider = false;
			this.tbar.DropDownArrows = true;
			this.tbar.ImageList = this.imgTb;
			this.tbar.Location = new System.Drawing.Point(0, 0);
			this.tbar.Name = "tbar";
			this.tbar.ShowToolTips = true;
			this.tbar.Size = new System.Drawing.Size(656, 26);
			this.tbar.TabIndex = 5;
			this.tbar.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.tbar_ButtonClick);
			// 
			// tbNew
			// 
			this.tbNew.ImageIndex = 1;
			this.tbNew.ToolTipText = "Nouvelle base MIRADOR";
			// 
			// tbOpen
			// 
			this.tbOpen.ImageIndex = 0;
			this.tbOpen.ToolTipText = "Ouverture d\'une base MIRADOR";
			// 
			// tbSave
			// 
			this.tbSave.Enabled = false;
			this.tbSave.ImageIndex = 3;
			this.tbSave.ToolTipText = "Enregistrer la base sélectionnée";
			// 
			// tbPassWord
			// 
			this.tbPassWord.Enabled = false;
			this.tbPassWord.ImageIndex = 10;
			this.tbPassWord.ToolTipText = "Changement du mot de passe de la base sélectionnée";
			// 
			// tbSep1
			// 
			this.tbSep1.ImageIndex = 0;
			this.tbSep1.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			// 
			// tbAjoutClient
			// 
			this.tbAjoutClient.Enabled = false;
			this.tbAjoutClient.ImageIndex = 9;
			this.tbAjoutClient.ToolTipText = "Ajout d\'un client";
			// 
			// tbAjoutSite
			// 
			this.tbAjoutSite.Enabled = false;
			this.tbAjoutSite.ImageIndex = 11;
			this.tbAjoutSite.ToolTipText = "Ajout d\'un site";
			// 
			// tbAjoutReseau
			// 
			this.tbAjoutReseau.Enabled = false;
			this.tbAjoutReseau.ImageIndex = 12;
			this.tbAjoutReseau.ToolTipText = "Ajout d\'un réseau";
			// 
			// tbSep2
			// 
			this.tbSep2.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			// 
			// tbAjoutCarteSAux
			// 
			this.tbAjoutCarteSAux.Enabled = false;
			this.tbAjoutCarteSAux.ImageIndex = 13;
			this.tbAjoutCarteSAux.ToolTipText = "Ajout carte synthèse auxiliare";
			// 
			// tbColonne
			// 
			this.tbColonne.Enabled = false;
			this.tbColonne.ImageIndex = 14;
			this.tbColonne.ToolTipText = "Ajout d\'une colonne";
			// 
			// tbSep3
			// 
			this.tbSep3.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			// 
			// tpSup
			// 
			this.tpSup.Enabled = false;
			this.tpSup.ImageIndex = 4;
			this.tpSup.ToolTipText = "Supprimer l\'élément sélectionné";
			// 
			// tpSep4
			// 
			this.tpSep4.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			// 
			// tbPrint
			// 
			this.tbPrint.Enabled = false;
			this.tbPrint.ImageIndex = 2;
			this.tbPrint.ToolTipText = "Impression de la configuration du réseau";
			// 
			// tbImport
			// 
			this.tbImport.Enabled = false;
			this.tbImport.ImageIndex = 16;
			this.tbImport.ToolTipText = "Importation d\'un réseau";
			// 
			// tbExport
			// 
			this.tbExport.Enabled = false;
			this.tbExport.ImageIndex = 17;
			this.tbExport.ToolTipText = "Exportation du réseau";
			// 
			// tbCopier
			// 
			this.tbCopier.Enabled = false;
			this.tbCopier.ImageIndex = 7;
			this.tbCopier.ToolTipText = "Copier le réseau";
			// 
			// tbColler
			// 
			this.tbColler.Enabled = false;
			this.tbColler.ImageIndex = 8;
			this.tbColler.ToolTipText = "Coller le réseau";
			// 
			// tbSep5
			// 
			this.tbSep5.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			// 
			// tbConnect
			// 
			this.tbConnect.ImageIndex = 15;
			this.tbConnect.ToolTipText = "Connexion RS232";
			// 
			// tbTpsReel
			// 
			this.tbTpsReel.DropDownMenu = this.cntmnuFilEau;
			this.tbTpsReel.Enabled = false;
			this.tbTpsReel.ImageIndex = 19;
			this.tbTpsReel.Style = System.Windows.Forms.ToolBarButtonStyle.DropDownButton;
			this.tbTpsReel.ToolTipText = "Journal des alarmes";
			// 
			// tbMemEvent
			// 
			this.tbMemEvent.DropDownMenu = this.cntmnuMemoEvent;
			this.tbMemEvent.Enabled = false;
			this.tbMemEvent.ImageIndex = 18;
			this.tbMemEvent.Style = System.Windows.Forms.ToolBarButtonStyle.DropDownButton;
			this.tbMemEvent.ToolTipText = "Remonter mémoire évênements";
			// 
			// imgTb
			// 
			this.imgTb.ImageSize = new System.Drawing.Size(16, 16);
			this.imgTb.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgTb.ImageStream")));
			this.imgTb.TransparentColor = System.Drawing.Color.Silver;
			// 
			// pbc
			// 
			this.pbc.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.pbc.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pbc.Image = ((System.Drawing.Image)(resources.GetObject("pbc.Image")));
			this.pbc.Location = new System.Drawing.Point(552, 48);
			this.pbc.Name = "pbc";
			this.pbc.Size = new System.Drawing.Size(80, 30);
			this.pbc.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pbc.TabIndex = 7;
			this.pbc.TabStop = false;
			this.pbc.Click += new System.EventHandler(this.pbc_Click);
			// 
			// timDateHeure
			// 
			this.timDateHeure.Enabled = true;
			this.timDateHeure.Tick += new System.EventHandler(this.timDateHeure_Tick);
			// 
			// pnlDock
			// 
			this.pnlDock.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.pnlDock.Dock = System.Windows.Forms.DockStyle.Left;
			this.pnlDock.Location = new System.Drawing.Point(0, 26);
			this.pnlDock.Name = "pnlDock";
			this.pnlDock.Size = new System.Drawing.Size(112, 205);
			this.pnlDock.TabIndex = 9;
			this.pnlDock.Visible = false;
			// 
			// frmMain
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(656, 253);
			this.Controls.Add(this.pnlDock);
			this.Controls.Add(this.pbc);
			this.Controls.Add(this.tbar);
			this.Controls.Add(this.stbMain);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.IsMdiContainer = true;
			this.Menu = this.mainMenu;
			this.Name = "frmMain";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.Closing += new System.ComponentModel.CancelEventHandler(this.frmMain_Closing);
			this.Load += new System.EventHandler(this.frmMain_Load);
			this.Layout += new System.Windows.Forms.LayoutEventHandler(this.frmMain_Layout);
			((System.ComponentModel.ISupportInitialize)(this.stpConnexion)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.stbDateHeure)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Windows Forms and its common dialogs need a single-threaded apartment on the UI thread.
		/// </summary>
		[STAThread]
		static void Main() 
		{
			// ALREADY_RUN is a static of this process only; the cross-process check is made in
			// frmMain_Load.
			Process[] processes = Process.GetProcessesByName("MIRADOR");
			if ( ALREADY_RUN )
			{
				MessageBox.Show("This application is already running !!!", "",MessageBoxButtons.OK, MessageBoxIcon.Stop);
				return;
			}
			ALREADY_RUN = true;
			Application.EnableVisualStyles();
			// The splash form is closed later, on the first Layout of frmMain.
			SplashScreen.SplashScreen.ShowSplashScreen();

			// Process pending Windows messages to pain the Splash Screen
			Application.DoEvents();
			SplashScreen.SplashScreen.SetStatus("v"+Application.ProductVersion);
			// The splash screen stays up for at least two seconds before the main form is built.
			Thread.Sleep(2000);

			// Blocks until the main window closes; the constructor and the Load handler run from
			// here.
			Application.Run(new frmMain());
			
		}

		#region toolBar MenuClick

		/// <summary>
		/// Asks for a file and refuses one already open in a child. It then asks for the file's
		/// database password, copies the file to a working file, checks the copy with
		/// MAJBASE.VerifCompatibiliteBase and opens a site form on it.
		/// </summary>
		private void mnuOpen_Click(object sender, System.EventArgs e)
		{

			if ( OpenDiag.ShowDialog() == DialogResult.OK )
			{
				// Children connect to working copies, so an open file is recognised by its name
				// plus ".tmp".
				for ( int i=0; i<MdiChildren.Length; i++ )
				{
					if ( MdiChildren[i] is frmMainSite )
					{
						if (((frmMainSite)MdiChildren[i]).ConnectDB.DataSource == OpenDiag.FileName + ".tmp" )
						{
							MessageBox.Show(this, LocRM.GetString("txtMsgBaseAlReadyOpen"), "", MessageBoxButtons.OK, MessageBoxIcon.Stop);
							return;
						}
					}
				}
				frmPassWord PWOpen = new frmPassWord();
				if ( PWOpen.ShowDialog() == DialogResult.OK )
				{
					// Jet 4.0 OLE DB provider; the data source and password are appended below.
					string Provider = "Provider=Microsoft.Jet.OLEDB.4.0;Jet OLEDB:Engine Type=5;"+
						"Data Source=";
					//Pour éviter le problème de l'attribut ready only , on se connecte au fichier temporaire
					string Fichier = OpenDiag.FileName;
					// All editing goes to a copy beside the chosen file: "C:\db\site.bir" becomes
					// "C:\db\site.bir.tmp". The original changes only when Save copies the working
					// file back.
					string TmpFichier = OpenDiag.FileName + ".tmp";
					FileAttributes Attributes = File.GetAttributes(Fichier);
					// A read-only file is refused before any working copy is made, so no ".tmp"
					// file is left behind.
					if ( ((int)Attributes & (int)FileAttributes.ReadOnly ) == (int)FileAttributes.ReadOnly )
					{
						MessageBox.Show(this, LocRM.GetString("txtReadOnly"), LocRM.GetString("txtReadOnly"),MessageBoxButtons.OK, MessageBoxIcon.Stop);
					
						return;
					}
					// The copy overwrites any working file left from an earlier session.
					File.Copy(Fichier, Fichier+".tmp", true);
					// The password typed in the dialog goes straight into the connection string
					// for the working copy.
					ConnectDB = new OleDbConnection(Provider + TmpFichier + ";Jet OLEDB:Database Password="+PWOpen.PassWord);
					try
					{
						Cursor.Current = Cursors.WaitCursor;
					
						// A wrong password makes Open throw, which lands in the catch below; any
						// other failure in this block shows the same wrong-password message.
						ConnectDB.Open();
						
						// The connection is closed again after the check; the child form receives
						// it closed, with the password already in its connection string.
						if (MAJBASE.VerifCompatibiliteBase(ConnectDB))
						{
							ConnectDB.Close();
							// OpenfrmMainSite reads the ConnectDB field, so that field must be
							// assigned before this call.
							OpenfrmMainSite();
						}
						else
						{
							ConnectDB.Close();
							MessageBox.Show(this, LocRM.GetString("txtNoCompatible"), LocRM.GetString("txtfrmNoCompatible"),MessageBoxButtons.OK, MessageBoxIcon.Stop);
							try
							{
								// DataSource is the working copy here, so only the ".tmp" file is
								// deleted; the chosen file stays.
								File.Delete(ConnectDB.DataSource);
							}
							catch{}
						}
						Cursor.Current = Cursors.Default;
					}
					catch
					{
						MessageBox.Show(this, LocRM.GetString("txtWrongPW"), LocRM.GetString("txtfrmWrongPW"),MessageBoxButtons.OK, MessageBoxIcon.Stop);
					}
					PWOpen.Dispose();
				}
			}
		}

		/// <summary>
		/// Creates a database by copying the template ref.mdb from the startup folder to the chosen
		/// path. It changes the template's factory password to one the user picks, then makes the
		/// working copy and opens a site form on it, as mnuOpen_Click does.
		/// </summary>
		private void mnuNew_Click(object sender, System.EventArgs e)
		{
			if ( SvgDiag.ShowDialog() == DialogResult.OK )
			{
				// Same check as in mnuOpen_Click, on the working-copy name.
				for ( int i=0; i<MdiChildren.Length; i++ )
				{
					if ( MdiChildren[i] is frmMainSite )
					{
						if (((frmMainSite)MdiChildren[i]).ConnectDB.DataSource == SvgDiag.FileName + ".tmp" )
						{
							MessageBox.Show(this, LocRM.GetString("txtMsgBaseAlReadyOpen"), "", MessageBoxButtons.OK, MessageBoxIcon.Stop);
							return;
						}
					}
				}
				// The template is copied over the chosen path before the password dialog opens, so
				// the file exists even if that dialog is cancelled.
				File.Copy(Application.StartupPath+"/ref.mdb",SvgDiag.FileName,true);
				frmNewPassWord NewPW = new frmNewPassWord();
				if (NewPW.ShowDialog(this) == DialogResult.OK)
				{
					
					// The fresh template still carries the factory password. Jet changes a
					// database password only over an exclusive connection, which these share-deny
					// modes request.
					ConnectDB = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source="+SvgDiag.FileName+";Mode=Share Deny Read|Share Deny Write;Jet OLEDB:Database Password="+PasswordFactory);
					
					ConnectDB.Open();
					// Jet syntax takes the new password first and the old one second.
					OleDbCommand Com = new OleDbCommand("ALTER DATABASE PASSWORD  ["+NewPW.PassWord+"] ["+PasswordFactory+"]",ConnectDB);
					
					try
					{
						Cursor.Current = Cursors.WaitCursor;
						// On failure the provider's message is shown, the connection is closed and
						// no site form opens. The file created from the template stays, still with
						// its factory password.
						Com.ExecuteNonQuery();
					}
					catch (OleDbException OleEx)
					{
						Cursor.Current = Cursors.Default;
						MessageBox.Show(OleEx.Message);
						ConnectDB.Close();
						Com.Dispose();
						return;
					}
					// The exclusive connection is closed before the copy, so Jet no longer holds
					// the file when it is copied.
					ConnectDB.Close();
					
					string Fichier = SvgDiag.FileName;
					string TmpFichier = Fichier+".tmp";
					// The working copy is taken after the password change, so it carries the new
					// password.
					File.Copy(Fichier, TmpFichier, true); 

					// This connection is not opened here; the site form receives it closed.
					ConnectDB = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source="+TmpFichier+";Jet OLEDB:Database Password="+NewPW.PassWord);
					
					// The site form gets the closed connection to the working copy, using the new
					// password.
					OpenfrmMainSite();
					Com.Dispose();
				
					Cursor.Current = Cursors.Default;
				}
			}
		}
		#endregion

		/// <summary>
		/// Reapplies every caption and tooltip from LocRM by key. It must run after LocRM is
		/// replaced, as the constructor and mnuLangues_Click do; the serial-link form has its own
		/// MAJ_RES_LOC.
		/// </summary>
		private void MAJ_RES_LOC()
		{
			this.Text = LocRM.GetString("txtfrmMain");
			OpenDiag.Title = LocRM.GetString("txtOpenBase");
			// A filter has the form "label (*.bir)|*.bir": the text before the bar is shown to the
			// user, and the pattern after it picks the files.
			OpenDiag.Filter = LocRM.GetString("txtBaseMirador")+" (*.bir)|*.bir";
			SvgDiag.Title = LocRM.GetString("txtCreateBase");
			SvgDiag.Filter = LocRM.GetString("txtBaseMirador")+" (*.bir)|*.bir";

			mnuFichier.Text = LocRM.GetString("txtmnuFichier");
			mnuNew.Text = LocRM.GetString("txtmnuNew");
			mnuOpen.Text = LocRM.GetString("txtmnuOpen");
			mnuClose.Text = LocRM.GetString("txtmnuClose");
			mnuSave.Text = LocRM.GetString("txtmnuSave");
			mnuSaveAs.Text = LocRM.GetString("txtmnuSaveAs");
			mnuPrint.Text = LocRM.GetString("txtmnuPrint");
			mnuImport.Text = LocRM.GetString("txtmnuImport");
			mnuExport.Text = LocRM.GetString("txtmnuExport");
			mnuQuitter.Text = LocRM.GetString("txtmnuQuitter");

			mnuEdition.Text = LocRM.GetString("txtmnuEdition");
			mnuCopier.Text = LocRM.GetString("txtmnuCopier");
			mnuColler.Text = LocRM.GetString("txtmnuColler");
			mnuAjoutClient.Text = LocRM.GetString("txtmnuAjoutClient");
			mnuAjoutSite.Text = LocRM.GetString("txtmnuAjoutSite");
			mnuAjoutReseau.Text = LocRM.GetString("txtmnuAjoutReseau");
			mnuAjoutSynthese.Text =	 LocRM.GetString("txtmnuAjoutCS");
			mnuAjoutColonne.Text = LocRM.GetString("txtmnuAjoutColonne");
			mnuSup.Text = LocRM.GetString("txtmnuSup");
			mnuRename.Text = LocRM.GetString("txtmnuRename");

			mnuConnexion.Text = LocRM.GetString("txtmnuConnexion");
			mnuConnexionLocale.Text = LocRM.GetString("txtmnuConnexionLocale");
			
			mnuOutils.Text = LocRM.GetString("txtmnuOutils");
			mnuTransferts.Text = LocRM.GetString("txtmnuTransferts");
			mnuParamReseau.Text = LocRM.GetString("txtmnuParamReseau");
			mnuRemonteReseau.Text = LocRM.GetString("txtmnuRemonteReseau");
			mnuFildeEau.Text = LocRM.GetString("txtmnuFildeEau");
			mnuMemoireEvent.Text = LocRM.GetString("txtmnuMemoireEvent");
			mnuConfigPC.Text = LocRM.GetString("txtmnuConfigPC");
			mnuChangePassWord.Text = LocRM.GetString("txtmnuChangePassWord");

			mnuFenetres.Text = LocRM.GetString("txtmnuWindows");
			mnuAides.Text = LocRM.GetString("txtmnuAide");
			mnuAPropos.Text = LocRM.GetString("txtmnuAPropos");
			mnuLangues.Text = LocRM.GetString("txtmnuLangue");

			mnuChangeAppPWDInst.Text = LocRM.GetString("txtmnuChangeAppPWDInst");
			mnuChangeAppPWDLambda.Text = LocRM.GetString("txtmnuChangeAppPWDLambda");
			mnuMDPS.Text = LocRM.GetString("txtmnuMDPS");

			// These indices follow the order of tbar.Buttons in InitializeComponent. 4, 8, 11, 13
			// and 19 are separators and get no tooltip. Reordering the toolbar also breaks the
			// indices used for 2, 18, 21 and 22 further down.
			tbar.Buttons[9].ToolTipText = LocRM.GetString("txtmnuAjoutCS");
			tbar.Buttons[5].ToolTipText = LocRM.GetString("txtmnuAjoutClient");
			tbar.Buttons[10].ToolTipText = LocRM.GetString("txtmnuAjoutColonne");
			tbar.Buttons[7].ToolTipText = LocRM.GetString("txtmnuAjoutReseau");
			tbar.Buttons[6].ToolTipText = LocRM.GetString("txtmnuAjoutSite");
			tbar.Buttons[3].ToolTipText = LocRM.GetString("txtmnuChangePassWord");
			tbar.Buttons[18].ToolTipText = LocRM.GetString("txtmnuColler");
			tbar.Buttons[20].ToolTipText = LocRM.GetString("txtmnuConnexionLocale");
			tbar.Buttons[17].ToolTipText = LocRM.GetString("txtmnuCopier");
			tbar.Buttons[22].ToolTipText = LocRM.GetString("txtmnuRemonteMemoire");
			tbar.Buttons[16].ToolTipText = LocRM.GetString("txtmnuExport");
			tbar.Buttons[15].ToolTipText = LocRM.GetString("txtmnuImport");
			tbar.Buttons[21].ToolTipText = LocRM.GetString("txtmnuFildeEau");
			tbar.Buttons[0].ToolTipText = LocRM.GetString("txtmnuNew");
			tbar.Buttons[1].ToolTipText = LocRM.GetString("txtmnuOpen");
			tbar.Buttons[2].ToolTipText = LocRM.GetString("txtmnuSave");
			tbar.Buttons[12].ToolTipText = LocRM.GetString("txtmnuSup");
			tbar.Buttons[14].ToolTipText = LocRM.GetString("txtmnuPrint");
			// The connection panel is reset to the not-connected text; a later Connexion_OK event
			// writes the connection line again.
			stpConnexion.Text = LocRM.GetString("txtNonConnect");
		}

		/// <summary>
		/// Closes only the active child. The Close item stays enabled while any MDI child of any
		/// type remains.
		/// </summary>
		public void mnuClose_Click(object sender, System.EventArgs e)
		{

			// An MDI child must be active here; Close is enabled only after a site form has been
			// opened.
			this.ActiveMdiChild.Close();
			if ( this.MdiChildren.Length == 0 )
			{
				mnuClose.Enabled = false;
			}
		}

		/// <summary>
		/// Only the Close item follows the given state.
		/// </summary>
		private void GestMenu(bool etat)
		{
			mnuClose.Enabled	= etat;


		}

		/// <summary>
		/// Builds a site form on the current ConnectDB, passing this form, shows it as an MDI child
		/// and enables Close.
		/// </summary>
		private void OpenfrmMainSite()
		{
			frmMainSite Fils	= new frmMainSite(this.ConnectDB, this,false);
			Fils.MdiParent		= this;
			Fils.Show();
			GestMenu(true);
		 
		}

		private void mnuConfigPC_Click(object sender, System.EventArgs e)
		{
			frmConfigPC PC = new frmConfigPC();
			PC.ShowDialog(this);
			PC.Dispose();

		}

		private void mnuConnexionLocale_Click(object sender, System.EventArgs e)
		{
			GEST_FORM_VISIBLE(this, new EventArgs());
		}
		/// <summary>
		/// For a card reporting ID 3, the status text reads "&lt;link label&gt; &lt;on-card
		/// label&gt; : &lt;card-type text&gt; ID : 3", with each label taken from LocRM.
		/// </summary>
		private void RS232_Connexion_OK(TYPE_CARTE_COM Type, int ID)
		{
			// CONNECT_FORCE selects the local or the network label; the card type's name is also
			// used as a resource key.
			stbMain.Panels[0].Text = (Connexion_RS232.CONNECT_FORCE? LocRM.GetString("txtConnectLocale"): LocRM.GetString("txtConnectReseau"))
				+" "+LocRM.GetString("txtSurCarte")+" : "+LocRM.GetString(Type.ToString())+" ID : "+ ID.ToString() ;
			// Alarm log, event memory and transfers are enabled only for an AI_UNITAIRE card on a
			// connection that is not forced.
			if (Connexion_RS232.Type_Carte == TYPE_CARTE_COM.AI_UNITAIRE && !Connexion_RS232.CONNECT_FORCE)
			{
				mnuFildeEau.Enabled = true;
				mnuMemoireEvent.Enabled = true;
				mnuTransferts.Enabled = true;
				// 21 is the alarm-log button and 22 the event-memory button in tbar.Buttons.
				tbar.Buttons[21].Enabled = true;
				tbar.Buttons[22].Enabled = true;
				mnuTransferts.Enabled = true;
			
			}

		}
		/// <summary>
		/// Undoes what RS232_Connexion_OK enabled and restores the not-connected text; any
		/// exception raised while doing so is ignored.
		/// </summary>
		private void RS232_Connexion_Closed()
		{
			try
			{
				stbMain.Panels[0].Text = LocRM.GetString("txtNonConnect");
				mnuFildeEau.Enabled = false;
				mnuMemoireEvent.Enabled = false;
				mnuTransferts.Enabled = false;
				tbar.Buttons[21].Enabled = false;
				tbar.Buttons[22].Enabled = false;

			}
			catch 
			{
				;
			}
		}

		/// <summary>
		/// Copies the active site form's working file over its original and clears the child's SAVE
		/// flag.
		/// </summary>
		public void mnuSave_Click(object sender, System.EventArgs e)
		{
			if (this.ActiveMdiChild is frmMainSite)
			{
				try
				{
					// The child's connection is closed if open; nothing reopens it here.
					if (((frmMainSite)this.ActiveMdiChild).ConnectDB.State == ConnectionState.Open)
					{
						((frmMainSite)this.ActiveMdiChild).ConnectDB.Close();
					}
					// The path without its last four characters is the original file:
					// "site.bir.tmp" gives "site.bir". The child connection is closed first so the
					// working file is not held open while it is copied.
					File.Copy(((frmMainSite)this.ActiveMdiChild).ConnectDB.DataSource,
						((frmMainSite)this.ActiveMdiChild).ConnectDB.DataSource.Substring(0, ((frmMainSite)this.ActiveMdiChild).ConnectDB.DataSource.Length - 4),
						true);
					((frmMainSite)this.ActiveMdiChild).SAVE = false;
				}
				catch (Exception ex)
				{
					// When the copy fails, the message is shown and Save stays enabled.
					MessageBox.Show(this, ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Stop);
					return;
				}
			}
			// Save is disabled once the copy has succeeded.
			mnuSave.Enabled = false;
			// Button 2 is Save in tbar.Buttons.
			tbar.Buttons[2].Enabled = false;

		}

		/// <summary>
		/// The active child must be a frmMainSite; the cast throws for any other form.
		/// </summary>
		private void mnuSaveAs_Click(object sender, System.EventArgs e)
		{
			// If the dialog is cancelled, nothing changes.
			if ( SvgDiag.ShowDialog() == DialogResult.OK )
			{
				if (((frmMainSite)this.ActiveMdiChild).ConnectDB.State == ConnectionState.Open)
				{
					((frmMainSite)this.ActiveMdiChild).ConnectDB.Close();
				}
				// DataSource is still the old working file here. It is both the source of the
				// copies and the text replaced in the connection string below.
				string SaveCourante = ((frmMainSite)this.ActiveMdiChild).ConnectDB.DataSource;
				string SaveConnexion = ((frmMainSite)this.ActiveMdiChild).ConnectDB.ConnectionString;
				string SaveTmp = SvgDiag.FileName+".tmp";
				
				// The new file gets its own working copy, and the child is then pointed at it.
				// Later saves go to the new name and no longer to the old file.
				try{ File.Copy(SaveCourante, SvgDiag.FileName + ".tmp", true); }catch{}
				// The chosen file receives the current contents at once. For example, a working
				// file "a.bir.tmp" saved as "b.bir" yields "b.bir" and "b.bir.tmp", and the child
				// is then connected to "b.bir.tmp".
				File.Copy(SaveCourante, SvgDiag.FileName, true);
				((frmMainSite)this.ActiveMdiChild).ConnectDB.ConnectionString = ((frmMainSite)this.ActiveMdiChild).ConnectDB.ConnectionString.Replace( ((frmMainSite)this.ActiveMdiChild).ConnectDB.DataSource, SvgDiag.FileName+".tmp");
				((frmMainSite)this.ActiveMdiChild).SAVE = false;
				mnuSave.Enabled = false;
			}
		}

		/// <summary>
		/// The Closing handler decides whether the window really closes.
		/// </summary>
		private void mnuQuitter_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// Toolbar buttons have no handlers of their own; this routes each click to the matching
		/// menu handler.
		/// </summary>
		private void tbar_ButtonClick(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e)
		{
			// Each button's position in tbar.Buttons is compared with the eButton values, so they
			// must follow the same order as the AddRange list. Separators and any button not
			// listed here do nothing.
			switch (tbar.Buttons.IndexOf(e.Button))
			{
				// Each case calls the menu handler with this form as sender, so the command runs
				// just as if its menu item had been clicked.
				case (int)eButton.New :
					mnuNew_Click(this, new EventArgs());
					break;
				case (int)eButton.Open :
					mnuOpen_Click(this, new EventArgs());
					break;
				case (int)eButton.Save :
					mnuSave_Click(this, new EventArgs());
					break;
				case (int)eButton.ChangePassWord :
					mnuChangePassWord_Click(this, new EventArgs());
					break;
				case (int)eButton.AjoutClient :
					mnuAjoutClient_Click(this, new EventArgs());
					break;
				case (int)eButton.AjoutSite :
					mnuAjoutSite_Click(this, new EventArgs());
					break;
				case (int)eButton.AjoutReseau :
					mnuAjoutReseau_Click(this, new EventArgs());
					break;
				case (int)eButton.Suppression :
					mnuSup_Click(this, new EventArgs());
					break;
				case (int)eButton.Print :
					mnuPrint_Click(this, new EventArgs());
					break;
				case (int)eButton.Import :
					mnuImport_Click(this, new EventArgs());
					break;
				case (int)eButton.Export :
					mnuExport_Click(this, new EventArgs());
					break;
				case (int)eButton.AjoutCarteSAUX :
					mnuAjoutSynthese_Click(this, new EventArgs());
					break;
				case (int)eButton.AjoutColonne :
					mnuAjoutColonne_Click(this, new EventArgs());
					break;
				case (int)eButton.ConnectRS232 :
					mnuConnexionLocale_Click(this, new EventArgs());
					break;
				case (int)eButton.Copier :
					mnuCopier_Click(this, new EventArgs());
					break;
				case (int)eButton.Coller :
					mnuColler_Click(this, new EventArgs());
					break;
				default :
					break;
			}
		}

		private void frmMain_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// When login never succeeded, RunOK is false and the window closes with no prompt.
			if ( RunOK )
			{
				// Answering No cancels the close and leaves every child open.
				if ( MessageBox.Show(this, LocRM.GetString("txtmnuQuitter")+" ?", "MIRADOR",MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes )
				{
					// The count is read once, and index 0 is closed each time, because every Close
					// removes that child from MdiChildren.
					for ( int i = 0,j=this.MdiChildren.Length; i<j; i++ )
					{
						this.MdiChildren[0].Close();
					}
					e.Cancel = false;
					// The serial-link form and the alarm-log form are closed explicitly, since
					// they are not MDI children.
					if (Connexion_RS232 != null) Connexion_RS232.Close();
					if (Fil != null ) Fil.Close();
				}
				else
				{
					e.Cancel = true;
				}
			}

		}

		/// <summary>
		/// Like most commands below, this acts only when the active child is a site form; with any
		/// other child, or none, the click does nothing.
		/// </summary>
		private void mnuPrint_Click(object sender, System.EventArgs e)
		{
			if (this.ActiveMdiChild is frmMainSite)
			{
				((frmMainSite)this.ActiveMdiChild).PRINT();
			}
			
		}

		private void mnuImport_Click(object sender, System.EventArgs e)
		{
			if (this.ActiveMdiChild is frmMainSite)
			{
				((frmMainSite)this.ActiveMdiChild).IMPORT();
			}
		}
		/// <summary>
		/// The sender must be a frmMainSite.TAG_RES item; the site form it carries does the work.
		/// </summary>
		public void mnuItemFil_Click(object sender, EventArgs e)
		{
			((frmMainSite.TAG_RES)sender).MainSite.mnuFildeEau_Click(this, new EventArgs());
		}

		/// <summary>
		/// Same pattern as mnuItemFil_Click: the clicked TAG_RES item supplies the site form, and
		/// that form's mnuRemonteMemoire_Click does the work.
		/// </summary>
		public void mnuItemMemoire_Click(object sender, System.EventArgs e)
		{
			((frmMainSite.TAG_RES)sender).MainSite.mnuRemonteMemoire_Click(this, new EventArgs());
		}

		private void mnuExport_Click(object sender, System.EventArgs e)
		{
			if (this.ActiveMdiChild is frmMainSite)
			{
				((frmMainSite)this.ActiveMdiChild).EXPORT();
			}
		}

		private void mnuAjoutClient_Click(object sender, System.EventArgs e)
		{
			if (this.ActiveMdiChild is frmMainSite)
			{
				((frmMainSite)this.ActiveMdiChild).AJOUT_CLIENT();
			}
		}

		private void mnuAjoutSite_Click(object sender, System.EventArgs e)
		{
			if (this.ActiveMdiChild is frmMainSite)
			{
				((frmMainSite)this.ActiveMdiChild).AJOUT_SITE();
			}
		}

		private void mnuAjoutReseau_Click(object sender, System.EventArgs e)
		{
			if (this.ActiveMdiChild is frmMainSite)
			{
				((frmMainSite)this.ActiveMdiChild).AJOUT_RESEAU();
			}
		}

		/// <summary>
		/// Adding a card applies to a frmCartesSynthese child, not to a site form.
		/// </summary>
		private void mnuAjoutSynthese_Click(object sender, System.EventArgs e)
		{
			if (this.ActiveMdiChild is frmCartesSynthese)
			{
				((frmCartesSynthese)this.ActiveMdiChild).AJOUTER();
			}
		}

		/// <summary>
		/// Likewise, adding a column applies to a frmColonnesOK child.
		/// </summary>
		private void mnuAjoutColonne_Click(object sender, System.EventArgs e)
		{
			if (this.ActiveMdiChild is frmColonnesOK)
			{
				((frmColonnesOK)this.ActiveMdiChild).AJOUTER();
			}
		}

		private void mnuSup_Click(object sender, System.EventArgs e)
		{
			// Deletion is open to installers only, whatever child form is active.
			if (!IsInstallateur)
				return;
			// The type of the active child decides which delete runs; other child types are
			// ignored.
			if (this.ActiveMdiChild is frmMainSite)
			{
				((frmMainSite)this.ActiveMdiChild).mnuSupprimer_Click(this, new EventArgs());
			}
			else if (this.ActiveMdiChild is frmCartesSynthese)
			{
				((frmCartesSynthese)this.ActiveMdiChild).SUPPRIMER();
			}
			else if (this.ActiveMdiChild is frmColonnesOK)
			{
				((frmColonnesOK)this.ActiveMdiChild).SUPPRIMER();
			}
		}

		/// <summary>
		/// The timer's Interval is not set, so it keeps the Windows Forms default of 100 ms. The
		/// clock text is therefore rewritten ten times a second, in the current culture's format.
		/// </summary>
		private void timDateHeure_Tick(object sender, System.EventArgs e)
		{
			
			stbDateHeure.Text = System.DateTime.Now.ToString();
		}

		private void mnuAPropos_Click(object sender, System.EventArgs e)
		{
			frmAPropos AP = new frmAPropos();
			AP.ShowDialog(this);	
		}

		/// <summary>
		/// This handler and the two that follow use the same pattern: the sender must be a TAG_RES
		/// item, and its MainSite form does the work.
		/// </summary>
		public void mnuItemParam_Click(object sender, System.EventArgs e)
		{
			((frmMainSite.TAG_RES)sender).MainSite.mnuParamReseau_Click(this, new EventArgs());
		}

		public void mnuItemRemonte_Click(object sender, System.EventArgs e)
		{
			((frmMainSite.TAG_RES)sender).MainSite.REMONTE_RESEAU();
		}
		public void mnuItemAdressageReseau_Click(object sender, System.EventArgs e)
		{
			((frmMainSite.TAG_RES)sender).MainSite.AdressageReseau();
		}

		/// <summary>
		/// Copy and Paste share one fixed file in the startup folder, so only the most recently
		/// copied network can be pasted.
		/// </summary>
		private void mnuCopier_Click(object sender, System.EventArgs e)
		{
			// The active form exports the network given by its IDCLIENT, IDSITE and IDRESEAU into
			// the shared file, overwriting any earlier copy.
			if (this.ActiveMdiChild is frmMainSite)
			{
				((frmMainSite)this.ActiveMdiChild).EXPORTATION(((frmMainSite)this.ActiveMdiChild).IDCLIENT,
																((frmMainSite)this.ActiveMdiChild).IDSITE,
																((frmMainSite)this.ActiveMdiChild).IDRESEAU,
																Application.StartupPath+"\\rescopie.mir.tmp");
				// Paste is enabled only after a copy; 18 is the Paste toolbar button.
				FLAG_COLLER = true;
				mnuColler.Enabled = true;
				tbar.Buttons[18].Enabled = true;
			}

		}

		/// <summary>
		/// Imports from the shared file into the active site form, using its current IDCLIENT,
		/// IDSITE and IDRESEAU; Paste is enabled only after a copy.
		/// </summary>
		private void mnuColler_Click(object sender, System.EventArgs e)
		{
			if (this.ActiveMdiChild is frmMainSite)
			{
				((frmMainSite)this.ActiveMdiChild).IMPORTATION(((frmMainSite)this.ActiveMdiChild).IDCLIENT,
					((frmMainSite)this.ActiveMdiChild).IDSITE,
					((frmMainSite)this.ActiveMdiChild).IDRESEAU,
					Application.StartupPath+"\\rescopie.mir.tmp");
			}
		}

		/// <summary>
		/// The database password belongs to the site form, which handles the change itself.
		/// </summary>
		private void mnuChangePassWord_Click(object sender, System.EventArgs e)
		{
			if (this.ActiveMdiChild is frmMainSite)
			{
				((frmMainSite)this.ActiveMdiChild).mnuChangePassWord_Click(this, new EventArgs());
			}

		}

		private void mnuRename_Click(object sender, System.EventArgs e)
		{
			if (this.ActiveMdiChild is frmMainSite)
			{
				((frmMainSite)this.ActiveMdiChild).RENAME();
			}
		}

		private void pbc_Click(object sender, System.EventArgs e)
		{
			VisitLink();
		}
		/// <summary>
		/// Process.Start with an address hands it to the shell, which opens it in the default
		/// browser.
		/// </summary>
		private void VisitLink()
		{
			System.Diagnostics.Process.Start(URL_SITE);
		}

		/// <summary>
		/// A choice confirmed with OK reapplies the captions on this form and on the serial-link
		/// form. Any exception from the dialog or the update is swallowed, and the dialog is
		/// disposed in every case.
		/// </summary>
		private void mnuLangues_Click(object sender, System.EventArgs e)
		{
			frmLangue Langue = new frmLangue();
			try
			{
				if (Langue.ShowDialog(this) == DialogResult.OK)
				{
					MAJ_RES_LOC();
					Connexion_RS232.MAJ_RES_LOC();
				}
			}
			catch{}
			Langue.Dispose();
		}

		/// <summary>
		/// Appends an item to the Tools alarm-log submenu, after the blank entry the constructor
		/// adds.
		/// </summary>
		public void AddmnuFildeEau(frmMainSite.TAG_RES ItemFilmnu)
		{
			mnuFildeEau.MenuItems.Add(ItemFilmnu);
		}

		#region Générés
		private void frmMain_Layout(object sender, System.Windows.Forms.LayoutEventArgs e)
		{
			// Layout fires many times, and the flag makes the splash screen close only on the
			// first one.
			if ( !m_bLayoutCalled )
			{
				// Closing Splash Screen
				m_bLayoutCalled = true;
				// Making the splash screen owned by this form keeps it in front until CloseForm.
				if(SplashScreen.SplashScreen.SplashForm != null)
					SplashScreen.SplashScreen.SplashForm.Owner = this;

				// The main window is brought to the front before the splash screen goes.
				this.Activate();
				SplashScreen.SplashScreen.CloseForm();
				// Splash screen is closed on Layout event for the form. 

				// Note that cost of splash screen is split between the constructor
				// and the painting of the form.
			}
		}

		/// <summary>
		/// Runs before the window is first shown. A second running copy makes this one close;
		/// otherwise the login loop decides the role or closes the window.
		/// </summary>
		private void frmMain_Load(object sender, System.EventArgs e)
		{
			// The process count includes this one, so more than one means another copy of the
			// program is already running.
			Process[] processes = Process.GetProcessesByName("MIRADOR");
			// When another copy is found, this window closes before any password is asked, and
			// since RunOK stays false no quit prompt appears.
			if ( processes.Length > 1 )
			{
				this.Close();
				return;
			}

			bool Running = true;
			// The same dialog object is shown again after each failed try.
			frmPassWordApp pwd = new frmPassWordApp();
			// A wrong password shows a message and asks again. Cancel, or a stored password that
			// cannot be decrypted, closes the application.
			while ( Running )
			{
				// The dialog has no owner, and its result is read back from the form's
				// DialogResult.
				pwd.ShowDialog();
				if ( pwd.DialogResult == DialogResult.OK )
				{
					try
					{
						CryptageTexte.Crypto crypto = new CryptageTexte.Crypto();
						string mdp = pwd.PassWord;
						// The stored password for the chosen role is decrypted and compared with
						// what was typed.
						if ( (pwd.IsInstallateur && mdp != crypto.Decrypter(PS.App.MDP_INST) ) ||
							( !pwd.IsInstallateur && mdp != crypto.Decrypter(PS.App.MDP_USER) ) )
						{
							MessageBox.Show(this, LocRM.GetString("txtPassWordNoValidate"), LocRM.GetString("txtfrmMain"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
							Running = true;
							continue;
						}
						// Past this point the login has succeeded; the break below leaves the
						// loop.
						RunOK = true;
						IsInstallateur = pwd.IsInstallateur;
						// Creating, saving, import, export, editing, transfers and the password
						// menus are shown only to installers.
						mnuNew.Visible = IsInstallateur;
						mnuSave.Visible = IsInstallateur;
						mnuSaveAs.Visible = IsInstallateur;
						mnuExport.Visible = IsInstallateur;
						mnuImport.Visible = IsInstallateur;
						tbNew.Visible = IsInstallateur;
						tbSave.Visible = IsInstallateur;
						menuItem1.Visible = IsInstallateur;
						menuItem5.Visible = IsInstallateur;
						mnuEdition.Visible = IsInstallateur;
						tbColler.Visible = IsInstallateur;
						tbColonne.Visible = IsInstallateur;
						tbCopier.Visible = IsInstallateur;
						tbColler.Visible = IsInstallateur;
						tbImport.Visible = IsInstallateur;
						tbExport.Visible = IsInstallateur;
						tbColonne.Visible = IsInstallateur;
						tbAjoutCarteSAux.Visible = IsInstallateur;
						tbAjoutClient.Visible = IsInstallateur;
						tbAjoutReseau.Visible = IsInstallateur;
						tbAjoutSite.Visible = IsInstallateur;
						tbSep1.Visible = IsInstallateur;
						tbSep2.Visible = IsInstallateur;
						tbSep3.Visible = IsInstallateur;
						tbPassWord.Visible = IsInstallateur;
						tpSup.Visible = IsInstallateur;
						mnuTransferts.Visible = IsInstallateur;
						// The password menus and the Transfers menu disappear for standard users;
						// opening, printing, tools and the serial connection stay available.
						mnuMDPS.Visible = IsInstallateur;
						break;
					}
					catch
					{
						// Reached when decrypting a stored password throws; the window then
						// closes.
						MessageBox.Show(this, LocRM.GetString("txtAppSettingNoValidate"), LocRM.GetString("txtfrmMain"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
						this.Close();
						break;
					}
				}
				else
				{
					// Cancelling or closing the dialog closes the main window.
					this.Close();
					break;
				}
			}
			
		}

		/// <summary>
		/// Changes the installer password. The typed old password is checked against the decrypted
		/// stored value before the new one is encrypted and saved.
		/// </summary>
		private void mnuChangeAppPassWord_Click(object sender, System.EventArgs e)
		{
			frmChangePassWord ncpw = new frmChangePassWord();
			if ( ncpw.ShowDialog(this) == DialogResult.OK )
			{
				CryptageTexte.Crypto crypto = new CryptageTexte.Crypto();
				// The new password is stored only if the old one matches. It is written to
				// ParamSoft.cfg at once, in encrypted form.
				if ( ncpw.OldPassWord == crypto.Decrypter(PS.App.MDP_INST) )
				{
					PS.App.MDP_INST = crypto.Crypter(ncpw.NewPassWord);
					PS.SVG_Param(Application.StartupPath+"\\ParamSoft.cfg", PS);
				}
				else
				{
					MessageBox.Show(LocRM.GetString("txtWrongOldPW"));
				}
			}
		}

		/// <summary>
		/// Same steps for the standard user's password, stored in MDP_USER.
		/// </summary>
		private void mnuChangeAppPWDLambda_Click(object sender, System.EventArgs e)
		{
			frmChangePassWord ncpw = new frmChangePassWord();
			if ( ncpw.ShowDialog(this) == DialogResult.OK )
			{
				CryptageTexte.Crypto crypto = new CryptageTexte.Crypto();
				// The same rule applies to the standard user's password.
				if ( ncpw.OldPassWord == crypto.Decrypter(PS.App.MDP_USER) )
				{
					PS.App.MDP_USER = crypto.Crypter(ncpw.NewPassWord);
					PS.SVG_Param(Application.StartupPath+"\\ParamSoft.cfg", PS);
				}
				else
				{
					MessageBox.Show(LocRM.GetString("txtWrongOldPW"));
				}
			}
		}

		private void button1_Click(object sender, System.EventArgs e)
		{
			;
		}
		#endregion
	}
}
