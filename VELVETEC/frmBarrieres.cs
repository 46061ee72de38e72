/*
 * Edits the configuration of one barrier, an emitter card paired with a receiver card, and shows
 * live beam alignment while a serial link is open. The constructor localises the form, hooks the
 * shared serial connection's open, closed and frame events, fills the parameter lists and locks
 * editing for non-installers. IHM_CLASS_BARRIERE copies the controls into Bar and saves it.
 * Writing calls it first; reading instead updates Bar from the cards' reply. Both transfers use a
 * worker thread that fills a COM_RS232 packet queue while a modal wait dialog blocks, then show
 * the transfer dialog. TrameRX turns matching frames into per-beam bar values for barriere1, and
 * closing is refused until VERIF_TS_OK returns zero.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Threading;

using SplashScreen;
using OwnerBoxes;
using LORDATOR;
using Barrieres;
using FU_COM;

namespace VELVETEC
{
	/// <summary>
	/// Description résumée de frmBarrieres.
	/// </summary>
	public partial class frmBarrieres : System.Windows.Forms.Form
	{
		#region DECLARATION DES VARIABLES

		private System.Windows.Forms.TabControl tbConfig;
		private System.Windows.Forms.TabPage tbBarriere;
		private System.Windows.Forms.GroupBox grpEmetteur;
		private System.Windows.Forms.ComboBox cboTimeSlot;
		private System.Windows.Forms.Label lnlTimeSlot;
		private System.Windows.Forms.ComboBox cboNbMaxDisq;
		private System.Windows.Forms.Label lnlNbMaxDisqualifie;
		private System.Windows.Forms.ComboBox cboDistance;
		private System.Windows.Forms.Label lblPuissanceEmetteur;
		
		private System.Windows.Forms.TabPage tbIntrusion;
		private System.Windows.Forms.GroupBox grpIntrusion;
		private System.Windows.Forms.ComboBox cboTdB;
		private System.Windows.Forms.ComboBox cboTd;
		private System.Windows.Forms.ComboBox cboModeDetect;
		private System.Windows.Forms.Label lblModeDetect;
		private System.Windows.Forms.Label lblTdB;
		private System.Windows.Forms.Label lblTd;
		
		private System.Windows.Forms.TabPage tbBrouillard;
		private System.Windows.Forms.GroupBox grpDisqualificationB;
		private System.Windows.Forms.ComboBox cboDeltaBrouillard;
		private System.Windows.Forms.ComboBox cboTB;
		private System.Windows.Forms.Label lblDelaiAvantAlarme;
		private System.Windows.Forms.Label lblSeuilAffaiblissement;
		
		private System.Windows.Forms.TabPage tbMasquage;
		private System.Windows.Forms.GroupBox grpMasquage;
		private System.Windows.Forms.ComboBox cboTaM;
		private System.Windows.Forms.Label lblTempsMaxOccultation;

		private System.Windows.Forms.GroupBox grpAlignement;
		
		/// <summary>
		/// Three localised detection-mode names, filled by MAJ_RES_LOC.
		/// </summary>
		private string[] txtMODE=new string[3];
		
		string strZONE;
		string strBARRIERE;
		
		private OleDbConnection ConnectDB;
		private string Reseau;
		private string site;
		private string Client;

		private int ID;
		private bool Zone_H0;

		/// <summary>
		/// Wait dialog shared with the worker thread. PREPARE_CHARGE polls until it is non-null
		/// with a window handle, so it is assigned only after the thread starts and reset to null
		/// after disposal.
		/// </summary>
		private frmAttente Attente;
		/// <summary>
		/// Transfer dialog that lives for one button click. The worker thread enqueues packets into
		/// it.
		/// </summary>
		private COM_RS232 Com_RS232;
		private Barrieres.Barriere barriere1;
		private System.Windows.Forms.GroupBox grpDisForce;
		private System.Windows.Forms.CheckedListBox chkLstDisForce;
		private System.Windows.Forms.GroupBox grpTransfert;
		private System.Windows.Forms.Button btnLectureParam;
		private System.Windows.Forms.Button btnChargeparam;

		/// <summary>
		/// Per-beam display state indexed by beam number. TrameRX and btnStop_Click change entries,
		/// then reassign the array to barriere1.Etat_Faisceau so the drawing refreshes.
		/// </summary>
		private Faisceau[] Etat_Faisceaux;
		/// <summary>
		/// Barrier model the form edits. TrameRX reads its card IDs, groups and beam count;
		/// IHM_CLASS_BARRIERE writes it and saves it through its ACTION_BD view.
		/// </summary>
		private BARRIERE Bar;
		private int IND_BAR;

		private System.Windows.Forms.Label lblZone;
		private System.Windows.Forms.Button btnFermer;
		private System.Windows.Forms.Panel panel1;

		/// <summary>
		/// Combo entry pairing display text with an integer code. ToString returns Text, so a
		/// ComboBox shows the text, and IHM_CLASS_BARRIERE reads Tag from cboModeDetect's selection
		/// as the detection mode byte.
		/// </summary>
		private struct ITEM
		{
			public string Text;
			public int Tag;

			public ITEM(string Text,int Tag) 
			{
				this.Text=Text;
				this.Tag=Tag;
			}

			public override string ToString()
			{
				return this.Text;
			}
		}
		private System.Windows.Forms.Label lblColRe;
		private System.Windows.Forms.Label lblColEm;
		private System.Windows.Forms.Label lblColE;
		private System.Windows.Forms.Label lblR;
		private System.Windows.Forms.Label lblE;
		private System.Windows.Forms.Label lblAdrReception;
		private System.Windows.Forms.Label lblAdrEmission;
		protected System.Windows.Forms.Label lblInfos;
		private System.Windows.Forms.ToolTip toolTip;
		private System.Windows.Forms.Label lblColR;
		private System.Windows.Forms.ErrorProvider errp;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.TextBox txtLibelle;
		private System.Windows.Forms.CheckBox chkDeActiveFB;
		private System.Windows.Forms.ComboBox cboMultEscargot;
		private System.Windows.Forms.Label lblMultEscargot;
		/// <summary>
		/// Owning site window; btnChargeparam_Click asks its VERIF_INTEGRITE before any write.
		/// </summary>
		private frmMainSite MainSite;

		#endregion
		
		#region CONSTRUCTEUR DE LA CLASSE
		public frmBarrieres(OleDbConnection ConnectDB,string Reseau,string Site,string Client,int ID_ZONE,bool Zone_H0,
			frmMainSite MainSite)
			//Constructeur de la classe des barrières PASSIVE/ACTIVE
		{
			//
			// Requis pour la prise en charge du Concepteur Windows Forms
			//
			InitializeComponent();

			this.ConnectDB=ConnectDB;
			this.Reseau=Reseau;
			this.site=Site;
			this.Client=Client;
			this.MainSite=MainSite;

			// Chargement de la carte résolution et régionalisation
			MAJ_RES_LOC();

			frmMain.Connexion_RS232.Connexion_OK+=new frmConnexionLocale.CONNEXION_OK(ConnexionRS232_OPEN);
			frmMain.Connexion_RS232.Connexion_Closed+=new frmConnexionLocale.CONNEXION_CLOSED(ConnexionRS232_CLOSED);
			// Applies the current link state now, so the transfer buttons and the frame
			// subscription match it from the start.
			if (frmMain.Connexion_RS232.Connected) ConnexionRS232_OPEN(frmMain.Connexion_RS232.Type_Carte,frmMain.Connexion_RS232.ID_Carte);
			else ConnexionRS232_CLOSED();
			
			// Only the VELVETEC user may change the fog delta and fog period.
			if (frmMain.USER!="VELVETEC")
			{
				cboDeltaBrouillard.Enabled=false;
				cboTB.Enabled=false;
			}

			this.ID=ID_ZONE;
			this.Zone_H0=Zone_H0;

			// *******************
			// remplissages des paramètres
			for(int numero=1;numero<256;numero++) 
			{
				cboDeltaBrouillard.Items.Add(numero.ToString());
				cboTB.Items.Add(numero.ToString());
			}
			
			// Detection time from 40 to 500 in steps of 10, which gives 47 entries.
			for(short numero=40;numero<501;numero+=10) 
			{
				cboTd.Items.Add(numero.ToString());
			}
			
			// Low-beam detection time from 40 to 8000 in steps of 10, which gives 797 entries; the
			// short loop variable stays in range.
			for(short numero=40;numero<8001;numero+=10) 
			{
				cboTdB.Items.Add(numero.ToString());
			}
			
			// Appends 24 more entries to cboTB after the 1 to 255 ones added above: 1, 11, and so
			// on up to 231.
			for(short numero=1;numero<241;numero+=10)  // modif 3.7r5  = pas de 10 au lieu de 1
			{
				cboTB.Items.Add(numero.ToString());
			}

			
			// Values 1 to 10.
			for(short numero=1;numero<11;numero++)
			{
				cboTaM.Items.Add(numero.ToString());
			}
			
			// Values 0 to 10.
			for(short numero=0;numero<11;numero++)
			{
				cboMultEscargot.Items.Add(numero.ToString());
			}
			// *******************

			// informations diverses
			Affiche_Infos_Obj();

			// Label and parameter groups are editable only when IsInstallateur is true. Disabling
			// grpTransfert also blocks both transfer buttons, whatever state the connection
			// handlers gave them.
			txtLibelle.Enabled=frmMain.IsInstallateur;

			grpEmetteur.Enabled=frmMain.IsInstallateur;
			grpIntrusion.Enabled=frmMain.IsInstallateur;
			grpDisqualificationB.Enabled=frmMain.IsInstallateur;
			grpMasquage.Enabled=frmMain.IsInstallateur;
			grpDisForce.Enabled=frmMain.IsInstallateur;
			grpTransfert.Enabled=frmMain.IsInstallateur;

		}
		#endregion

		#region FERMETURE DE LA CLASSE
		/// <summary>
		/// Also releases the transfer and wait dialogs if either is still set when the form is
		/// disposed.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
				if (Com_RS232!=null) Com_RS232.Dispose();
				if (Attente!=null) Attente.Dispose();
			}
			base.Dispose( disposing );
		}
		#endregion
    
		#region INITIALISATION DES COMPOSANTS

		#region Code généré par le Concepteur Windows Form
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmBarrieres));
			this.tbConfig = new System.Windows.Forms.TabControl();
			this.tbBarriere = new System.Windows.Forms.TabPage();
			this.grpEmetteur = new System.Windows.Forms.GroupBox();
			this.cboTimeSlot = new System.Windows.Forms.ComboBox();
			this.lnlTimeSlot = new System.Windows.Forms.Label();
			this.cboNbMaxDisq = new System.Windows.Forms.ComboBox();
			this.lnlNbMaxDisqualifie = new System.Windows.Forms.Label();
			this.cboDistance = new System.Windows.Forms.ComboBox();
			this.lblPuissanceEmetteur = new System.Windows.Forms.Label();
			this.tbBrouillard = new System.Windows.Forms.TabPage();
			this.grpDisqualificationB = new System.Windows.Forms.GroupBox();
			this.cboDeltaBrouillard = new System.Windows.Forms.ComboBox();
			this.cboTB = new System.Windows.Forms.ComboBox();
			this.lblDelaiAvantAlarme = new System.Windows.Forms.Label();
			this.lblSeuilAffaiblissement = new System.Windows.Forms.Label();
			this.tbIntrusion = new System.Windows.Forms.TabPage();
			this.grpIntrusion = new System.Windows.Forms.GroupBox();
			this.chkDeActiveFB = new System.Windows.Forms.CheckBox();
			this.cboTdB = new System.Windows.Forms.ComboBox();
			this.cboTd = new System.Windows.Forms.ComboBox();
			this.cboModeDetect = new System.Windows.Forms.ComboBox();
			this.lblModeDetect = new System.Windows.Forms.Label();
			this.lblTdB = new System.Windows.Forms.Label();
			this.lblTd = new System.Windows.Forms.Label();
			this.tbMasquage = new System.Windows.Forms.TabPage();
			this.grpMasquage = new System.Windows.Forms.GroupBox();
			this.cboMultEscargot = new System.Windows.Forms.ComboBox();
			this.lblMultEscargot = new System.Windows.Forms.Label();
			this.cboTaM = new System.Windows.Forms.ComboBox();
			this.lblTempsMaxOccultation = new System.Windows.Forms.Label();
			this.grpAlignement = new System.Windows.Forms.GroupBox();
			this.barriere1 = new Barrieres.Barriere();
			this.grpDisForce = new System.Windows.Forms.GroupBox();
			this.chkLstDisForce = new System.Windows.Forms.CheckedListBox();
			this.grpTransfert = new System.Windows.Forms.GroupBox();
			this.btnLectureParam = new System.Windows.Forms.Button();
			this.btnChargeparam = new System.Windows.Forms.Button();
			this.lblZone = new System.Windows.Forms.Label();
			this.btnFermer = new System.Windows.Forms.Button();
			this.panel1 = new System.Windows.Forms.Panel();
			this.lblColRe = new System.Windows.Forms.Label();
			this.lblColEm = new System.Windows.Forms.Label();
			this.lblColR = new System.Windows.Forms.Label();
			this.lblColE = new System.Windows.Forms.Label();
			this.lblR = new System.Windows.Forms.Label();
			this.lblE = new System.Windows.Forms.Label();
			this.lblAdrReception = new System.Windows.Forms.Label();
			this.lblAdrEmission = new System.Windows.Forms.Label();
			this.lblInfos = new System.Windows.Forms.Label();
			this.toolTip = new System.Windows.Forms.ToolTip(this.components);
			this.errp = new System.Windows.Forms.ErrorProvider();
			this.txtLibelle = new System.Windows.Forms.TextBox();
			this.tbConfig.SuspendLayout();
			this.tbBarriere.SuspendLayout();
			this.grpEmetteur.SuspendLayout();
			this.tbBrouillard.SuspendLayout();
			this.grpDisqualificationB.SuspendLayout();
			this.tbIntrusion.SuspendLayout();
			this.grpIntrusion.SuspendLayout();
			this.tbMasquage.SuspendLayout();
			this.grpMasquage.SuspendLayout();
			this.grpAlignement.SuspendLayout();
			this.grpDisForce.SuspendLayout();
			this.grpTransfert.SuspendLayout();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// tbConfig
			// 
			this.tbConfig.Controls.Add(this.tbBarriere);
			this.tbConfig.Controls.Add(this.tbIntrusion);
			this.tbConfig.Controls.Add(this.tbBrouillard);
			this.tbConfig.Controls.Add(this.tbMasquage);
			this.tbConfig.ItemSize = new System.Drawing.Size(48, 18);
			this.tbConfig.Location = new System.Drawing.Point(10, 95);
			this.tbConfig.Multiline = true;
			this.tbConfig.Name = "tbConfig";
			this.tbConfig.SelectedIndex = 0;
			this.tbConfig.Size = new System.Drawing.Size(300, 155);
			this.tbConfig.TabIndex = 6;
			this.tbConfig.Validating += new System.ComponentModel.CancelEventHandler(this.tbConfig_Validating);
			// 
			// tbBarriere
			// 
			this.tbBarriere.Controls.Add(this.grpEmetteur);
			this.tbBarriere.Location = new System.Drawing.Point(4, 22);
			this.tbBarriere.Name = "tbBarriere";
			this.tbBarriere.Size = new System.Drawing.Size(292, 129);
			this.tbBarriere.TabIndex = 0;
			this.tbBarriere.Text = "Barrière";
			// 
			// grpEmetteur
			// 
			this.grpEmetteur.Controls.Add(this.cboTimeSlot);
			this.grpEmetteur.Controls.Add(this.lnlTimeSlot);
			this.grpEmetteur.Controls.Add(this.cboNbMaxDisq);
			this.grpEmetteur.Controls.Add(this.lnlNbMaxDisqualifie);
			this.grpEmetteur.Controls.Add(this.cboDistance);
			this.grpEmetteur.Controls.Add(this.lblPuissanceEmetteur);
			this.grpEmetteur.Location = new System.Drawing.Point(5, 15);
			this.grpEmetteur.Name = "grpEmetteur";
			this.grpEmetteur.Size = new System.Drawing.Size(280, 100);
			this.grpEmetteur.TabIndex = 5;
			this.grpEmetteur.TabStop = false;
			// 
			// cboTimeSlot
			// 
			this.cboTimeSlot.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboTimeSlot.ItemHeight = 13;
			this.cboTimeSlot.Items.AddRange(new object[] {
																												 "0",
																												 "1",
																												 "2",
																												 "3"});
			this.cboTimeSlot.Location = new System.Drawing.Point(215, 70);
			this.cboTimeSlot.Name = "cboTimeSlot";
			this.cboTimeSlot.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.cboTimeSlot.Size = new System.Drawing.Size(60, 21);
			this.cboTimeSlot.TabIndex = 9;
			// 
			// lnlTimeSlot
			// 
			this.lnlTimeSlot.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lnlTimeSlot.Location = new System.Drawing.Point(5, 70);
			this.lnlTimeSlot.Name = "lnlTimeSlot";
			this.lnlTimeSlot.Size = new System.Drawing.Size(205, 20);
			this.lnlTimeSlot.TabIndex = 8;
			this.lnlTimeSlot.Text = "Balayage :";
			this.lnlTimeSlot.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cboNbMaxDisq
			// 
			this.cboNbMaxDisq.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboNbMaxDisq.ItemHeight = 13;
			this.cboNbMaxDisq.Location = new System.Drawing.Point(215, 45);
			this.cboNbMaxDisq.Name = "cboNbMaxDisq";
			this.cboNbMaxDisq.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.cboNbMaxDisq.Size = new System.Drawing.Size(60, 21);
			this.cboNbMaxDisq.TabIndex = 7;
			// 
			// lnlNbMaxDisqualifie
			// 
			this.lnlNbMaxDisqualifie.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lnlNbMaxDisqualifie.Location = new System.Drawing.Point(5, 45);
			this.lnlNbMaxDisqualifie.Name = "lnlNbMaxDisqualifie";
			this.lnlNbMaxDisqualifie.Size = new System.Drawing.Size(205, 20);
			this.lnlNbMaxDisqualifie.TabIndex = 6;
			this.lnlNbMaxDisqualifie.Text = "Nombre de faisceau max disqualifiés :";
			this.lnlNbMaxDisqualifie.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cboDistance
			// 
			this.cboDistance.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboDistance.ItemHeight = 13;
			this.cboDistance.Items.AddRange(new object[] {
																											 "1",
																											 "2",
																											 "3",
																											 "4"});
			this.cboDistance.Location = new System.Drawing.Point(215, 20);
			this.cboDistance.Name = "cboDistance";
			this.cboDistance.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.cboDistance.Size = new System.Drawing.Size(60, 21);
			this.cboDistance.TabIndex = 5;
			// 
			// lblPuissanceEmetteur
			// 
			this.lblPuissanceEmetteur.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblPuissanceEmetteur.Location = new System.Drawing.Point(5, 20);
			this.lblPuissanceEmetteur.Name = "lblPuissanceEmetteur";
			this.lblPuissanceEmetteur.Size = new System.Drawing.Size(205, 20);
			this.lblPuissanceEmetteur.TabIndex = 4;
			this.lblPuissanceEmetteur.Text = "Puissance d\'émission :";
			this.lblPuissanceEmetteur.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbBrouillard
			// 
			this.tbBrouillard.Controls.Add(this.grpDisqualificationB);
			this.tbBrouillard.Location = new System.Drawing.Point(4, 22);
			this.tbBrouillard.Name = "tbBrouillard";
			this.tbBrouillard.Size = new System.Drawing.Size(292, 129);
			this.tbBrouillard.TabIndex = 2;
			this.tbBrouillard.Text = "Brouillard";
			this.tbBrouillard.Visible = false;
			// 
			// grpDisqualificationB
			// 
			this.grpDisqualificationB.Controls.Add(this.cboDeltaBrouillard);
			this.grpDisqualificationB.Controls.Add(this.cboTB);
			this.grpDisqualificationB.Controls.Add(this.lblDelaiAvantAlarme);
			this.grpDisqualificationB.Controls.Add(this.lblSeuilAffaiblissement);
			this.grpDisqualificationB.Location = new System.Drawing.Point(5, 20);
			this.grpDisqualificationB.Name = "grpDisqualificationB";
			this.grpDisqualificationB.Size = new System.Drawing.Size(280, 70);
			this.grpDisqualificationB.TabIndex = 2;
			this.grpDisqualificationB.TabStop = false;
			// 
			// cboDeltaBrouillard
			// 
			this.cboDeltaBrouillard.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboDeltaBrouillard.ItemHeight = 13;
			this.cboDeltaBrouillard.Location = new System.Drawing.Point(215, 20);
			this.cboDeltaBrouillard.Name = "cboDeltaBrouillard";
			this.cboDeltaBrouillard.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.cboDeltaBrouillard.Size = new System.Drawing.Size(60, 21);
			this.cboDeltaBrouillard.TabIndex = 6;
			// 
			// cboTB
			// 
			this.cboTB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboTB.ItemHeight = 13;
			this.cboTB.Location = new System.Drawing.Point(215, 45);
			this.cboTB.Name = "cboTB";
			this.cboTB.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.cboTB.Size = new System.Drawing.Size(60, 21);
			this.cboTB.TabIndex = 7;
			// 
			// lblDelaiAvantAlarme
			// 
			this.lblDelaiAvantAlarme.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblDelaiAvantAlarme.Location = new System.Drawing.Point(5, 45);
			this.lblDelaiAvantAlarme.Name = "lblDelaiAvantAlarme";
			this.lblDelaiAvantAlarme.Size = new System.Drawing.Size(200, 20);
			this.lblDelaiAvantAlarme.TabIndex = 2;
			this.lblDelaiAvantAlarme.Text = "Période brouillard (s):";
			// 
			// lblSeuilAffaiblissement
			// 
			this.lblSeuilAffaiblissement.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblSeuilAffaiblissement.Location = new System.Drawing.Point(5, 20);
			this.lblSeuilAffaiblissement.Name = "lblSeuilAffaiblissement";
			this.lblSeuilAffaiblissement.Size = new System.Drawing.Size(200, 20);
			this.lblSeuilAffaiblissement.TabIndex = 1;
			this.lblSeuilAffaiblissement.Text = "Delta brouillard :";
			// 
			// tbIntrusion
			// 
			this.tbIntrusion.Controls.Add(this.grpIntrusion);
			this.tbIntrusion.Location = new System.Drawing.Point(4, 22);
			this.tbIntrusion.Name = "tbIntrusion";
			this.tbIntrusion.Size = new System.Drawing.Size(292, 129);
			this.tbIntrusion.TabIndex = 1;
			this.tbIntrusion.Text = "Intrusion";
			this.tbIntrusion.Visible = false;
			// 
			// grpIntrusion
			// 
			this.grpIntrusion.Controls.Add(this.chkDeActiveFB);
			this.grpIntrusion.Controls.Add(this.cboTdB);
			this.grpIntrusion.Controls.Add(this.cboTd);
			this.grpIntrusion.Controls.Add(this.cboModeDetect);
			this.grpIntrusion.Controls.Add(this.lblModeDetect);
			this.grpIntrusion.Controls.Add(this.lblTdB);
			this.grpIntrusion.Controls.Add(this.lblTd);
			this.grpIntrusion.Location = new System.Drawing.Point(5, 5);
			this.grpIntrusion.Name = "grpIntrusion";
			this.grpIntrusion.Size = new System.Drawing.Size(280, 120);
			this.grpIntrusion.TabIndex = 1;
			this.grpIntrusion.TabStop = false;
			// 
			// chkDeActiveFB
			// 
			this.chkDeActiveFB.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.chkDeActiveFB.Location = new System.Drawing.Point(5, 90);
			this.chkDeActiveFB.Name = "chkDeActiveFB";
			this.chkDeActiveFB.Size = new System.Drawing.Size(265, 20);
			this.chkDeActiveFB.TabIndex = 7;
			this.chkDeActiveFB.Text = "F1 Seul";
			this.chkDeActiveFB.CheckedChanged += new System.EventHandler(this.chkDeActiveFB_CheckedChanged);
			// 
			// cboTdB
			// 
			this.cboTdB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.errp.SetIconAlignment(this.cboTdB, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
			this.cboTdB.ItemHeight = 13;
			this.cboTdB.Location = new System.Drawing.Point(215, 65);
			this.cboTdB.Name = "cboTdB";
			this.cboTdB.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.cboTdB.Size = new System.Drawing.Size(60, 21);
			this.cboTdB.TabIndex = 5;
			this.cboTdB.SelectedIndexChanged += new System.EventHandler(this.cboTdB_SelectedIndexChanged);
			// 
			// cboTd
			// 
			this.cboTd.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboTd.ItemHeight = 13;
			this.cboTd.Location = new System.Drawing.Point(215, 40);
			this.cboTd.Name = "cboTd";
			this.cboTd.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.cboTd.Size = new System.Drawing.Size(60, 21);
			this.cboTd.TabIndex = 4;
			// 
			// cboModeDetect
			// 
			this.cboModeDetect.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboModeDetect.ItemHeight = 13;
			this.cboModeDetect.Location = new System.Drawing.Point(215, 15);
			this.cboModeDetect.Name = "cboModeDetect";
			this.cboModeDetect.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.cboModeDetect.Size = new System.Drawing.Size(60, 21);
			this.cboModeDetect.TabIndex = 3;
			// 
			// lblModeDetect
			// 
			this.lblModeDetect.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblModeDetect.Location = new System.Drawing.Point(5, 15);
			this.lblModeDetect.Name = "lblModeDetect";
			this.lblModeDetect.Size = new System.Drawing.Size(200, 20);
			this.lblModeDetect.TabIndex = 2;
			this.lblModeDetect.Text = "Mode de détection :";
			this.lblModeDetect.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblTdB
			// 
			this.lblTdB.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblTdB.Location = new System.Drawing.Point(5, 65);
			this.lblTdB.Name = "lblTdB";
			this.lblTdB.Size = new System.Drawing.Size(200, 20);
			this.lblTdB.TabIndex = 1;
			this.lblTdB.Text = "Temps de détection faisceau bas (ms):";
			this.lblTdB.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblTd
			// 
			this.lblTd.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblTd.Location = new System.Drawing.Point(5, 40);
			this.lblTd.Name = "lblTd";
			this.lblTd.Size = new System.Drawing.Size(200, 20);
			this.lblTd.TabIndex = 0;
			this.lblTd.Text = "Temps de détection (ms):";
			this.lblTd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbMasquage
			// 
			this.tbMasquage.Controls.Add(this.grpMasquage);
			this.tbMasquage.Location = new System.Drawing.Point(4, 22);
			this.tbMasquage.Name = "tbMasquage";
			this.tbMasquage.Size = new System.Drawing.Size(292, 129);
			this.tbMasquage.TabIndex = 3;
			this.tbMasquage.Text = "Masquage";
			this.tbMasquage.Visible = false;
			// 
			// grpMasquage
			// 
			this.grpMasquage.Controls.Add(this.cboMultEscargot);
			this.grpMasquage.Controls.Add(this.lblMultEscargot);
			this.grpMasquage.Controls.Add(this.cboTaM);
			this.grpMasquage.Controls.Add(this.lblTempsMaxOccultation);
			this.grpMasquage.Location = new System.Drawing.Point(5, 20);
			this.grpMasquage.Name = "grpMasquage";
			this.grpMasquage.Size = new System.Drawing.Size(280, 90);
			this.grpMasquage.TabIndex = 3;
			this.grpMasquage.TabStop = false;
			// 
			// cboMultEscargot
			// 
			this.cboMultEscargot.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.errp.SetIconAlignment(this.cboMultEscargot, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
			this.cboMultEscargot.ItemHeight = 13;
			this.cboMultEscargot.Location = new System.Drawing.Point(215, 55);
			this.cboMultEscargot.Name = "cboMultEscargot";
			this.cboMultEscargot.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.cboMultEscargot.Size = new System.Drawing.Size(60, 21);
			this.cboMultEscargot.TabIndex = 11;
			// 
			// lblMultEscargot
			// 
			this.lblMultEscargot.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblMultEscargot.Location = new System.Drawing.Point(5, 55);
			this.lblMultEscargot.Name = "lblMultEscargot";
			this.lblMultEscargot.Size = new System.Drawing.Size(210, 20);
			this.lblMultEscargot.TabIndex = 10;
			this.lblMultEscargot.Text = "Temps max lent (s):";
			this.lblMultEscargot.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cboTaM
			// 
			this.cboTaM.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.errp.SetIconAlignment(this.cboTaM, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
			this.cboTaM.ItemHeight = 13;
			this.cboTaM.Location = new System.Drawing.Point(215, 25);
			this.cboTaM.Name = "cboTaM";
			this.cboTaM.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.cboTaM.Size = new System.Drawing.Size(60, 21);
			this.cboTaM.TabIndex = 7;
			this.cboTaM.SelectedIndexChanged += new System.EventHandler(this.cboTdB_SelectedIndexChanged);
			// 
			// lblTempsMaxOccultation
			// 
			this.lblTempsMaxOccultation.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblTempsMaxOccultation.Location = new System.Drawing.Point(5, 25);
			this.lblTempsMaxOccultation.Name = "lblTempsMaxOccultation";
			this.lblTempsMaxOccultation.Size = new System.Drawing.Size(210, 20);
			this.lblTempsMaxOccultation.TabIndex = 1;
			this.lblTempsMaxOccultation.Text = "Temps max d\'occultation (s):";
			this.lblTempsMaxOccultation.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// grpAlignement
			// 
			this.grpAlignement.Controls.Add(this.barriere1);
			this.grpAlignement.Location = new System.Drawing.Point(315, 30);
			this.grpAlignement.Name = "grpAlignement";
			this.grpAlignement.Size = new System.Drawing.Size(240, 340);
			this.grpAlignement.TabIndex = 7;
			this.grpAlignement.TabStop = false;
			this.grpAlignement.Text = "Alignement";
			// 
			// barriere1
			// 
			this.barriere1.BackColor = System.Drawing.Color.White;
			this.barriere1.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.barriere1.Location = new System.Drawing.Point(5, 35);
			this.barriere1.Name = "barriere1";
			this.barriere1.Size = new System.Drawing.Size(230, 290);
			this.barriere1.TabIndex = 3;
			// 
			// grpDisForce
			// 
			this.grpDisForce.Controls.Add(this.chkLstDisForce);
			this.grpDisForce.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.grpDisForce.Location = new System.Drawing.Point(10, 255);
			this.grpDisForce.Name = "grpDisForce";
			this.grpDisForce.Size = new System.Drawing.Size(300, 60);
			this.grpDisForce.TabIndex = 69;
			this.grpDisForce.TabStop = false;
			this.grpDisForce.Text = "Disqualification forcée";
			// 
			// chkLstDisForce
			// 
			this.chkLstDisForce.CheckOnClick = true;
			this.chkLstDisForce.ColumnWidth = 60;
			this.chkLstDisForce.Items.AddRange(new object[] {
																												 "F 0",
																												 "F 1",
																												 "F 2",
																												 "F 3",
																												 "F 4",
																												 "F 5",
																												 "F 6",
																												 "F 7"});
			this.chkLstDisForce.Location = new System.Drawing.Point(5, 20);
			this.chkLstDisForce.MultiColumn = true;
			this.chkLstDisForce.Name = "chkLstDisForce";
			this.chkLstDisForce.Size = new System.Drawing.Size(290, 34);
			this.chkLstDisForce.TabIndex = 0;
			this.chkLstDisForce.ThreeDCheckBoxes = true;
			// 
			// grpTransfert
			// 
			this.grpTransfert.Controls.Add(this.btnLectureParam);
			this.grpTransfert.Controls.Add(this.btnChargeparam);
			this.grpTransfert.Location = new System.Drawing.Point(10, 315);
			this.grpTransfert.Name = "grpTransfert";
			this.grpTransfert.Size = new System.Drawing.Size(300, 55);
			this.grpTransfert.TabIndex = 70;
			this.grpTransfert.TabStop = false;
			this.grpTransfert.Text = "Transferts";
			// 
			// btnLectureParam
			// 
			this.btnLectureParam.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnLectureParam.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.btnLectureParam.Location = new System.Drawing.Point(195, 15);
			this.btnLectureParam.Name = "btnLectureParam";
			this.btnLectureParam.Size = new System.Drawing.Size(95, 35);
			this.btnLectureParam.TabIndex = 2;
			this.btnLectureParam.Text = "Lecture des paramètres";
			this.btnLectureParam.Click += new System.EventHandler(this.btnLectureParam_Click);
			// 
			// btnChargeparam
			// 
			this.btnChargeparam.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnChargeparam.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.btnChargeparam.Location = new System.Drawing.Point(10, 15);
			this.btnChargeparam.Name = "btnChargeparam";
			this.btnChargeparam.Size = new System.Drawing.Size(95, 35);
			this.btnChargeparam.TabIndex = 1;
			this.btnChargeparam.Text = "Chargement des paramètres";
			this.btnChargeparam.Click += new System.EventHandler(this.btnChargeparam_Click);
			// 
			// lblZone
			// 
			this.lblZone.AllowDrop = true;
			this.lblZone.BackColor = System.Drawing.Color.White;
			this.lblZone.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblZone.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblZone.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblZone.Location = new System.Drawing.Point(10, 5);
			this.lblZone.Name = "lblZone";
			this.lblZone.Size = new System.Drawing.Size(245, 20);
			this.lblZone.TabIndex = 71;
			this.lblZone.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// btnFermer
			// 
			this.btnFermer.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnFermer.Image = ((System.Drawing.Image)(resources.GetObject("btnFermer.Image")));
			this.btnFermer.Location = new System.Drawing.Point(10, 385);
			this.btnFermer.Name = "btnFermer";
			this.btnFermer.Size = new System.Drawing.Size(80, 25);
			this.btnFermer.TabIndex = 100;
			this.btnFermer.Click += new System.EventHandler(this.btnFermer_Click);
			// 
			// panel1
			// 
			this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.panel1.Controls.Add(this.lblColRe);
			this.panel1.Controls.Add(this.lblColEm);
			this.panel1.Controls.Add(this.lblColR);
			this.panel1.Controls.Add(this.lblColE);
			this.panel1.Controls.Add(this.lblR);
			this.panel1.Controls.Add(this.lblE);
			this.panel1.Controls.Add(this.lblAdrReception);
			this.panel1.Controls.Add(this.lblAdrEmission);
			this.panel1.Location = new System.Drawing.Point(10, 35);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(295, 55);
			this.panel1.TabIndex = 73;
			// 
			// lblColRe
			// 
			this.lblColRe.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblColRe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblColRe.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblColRe.Location = new System.Drawing.Point(235, 25);
			this.lblColRe.Name = "lblColRe";
			this.lblColRe.Size = new System.Drawing.Size(50, 20);
			this.lblColRe.TabIndex = 79;
			this.lblColRe.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblColEm
			// 
			this.lblColEm.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblColEm.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblColEm.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblColEm.Location = new System.Drawing.Point(235, 5);
			this.lblColEm.Name = "lblColEm";
			this.lblColEm.Size = new System.Drawing.Size(50, 20);
			this.lblColEm.TabIndex = 78;
			this.lblColEm.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblColR
			// 
			this.lblColR.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblColR.Location = new System.Drawing.Point(145, 30);
			this.lblColR.Name = "lblColR";
			this.lblColR.Size = new System.Drawing.Size(85, 15);
			this.lblColR.TabIndex = 77;
			this.lblColR.Text = "Colonne :";
			// 
			// lblColE
			// 
			this.lblColE.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblColE.Location = new System.Drawing.Point(145, 10);
			this.lblColE.Name = "lblColE";
			this.lblColE.Size = new System.Drawing.Size(85, 15);
			this.lblColE.TabIndex = 76;
			this.lblColE.Text = "Colonne :";
			// 
			// lblR
			// 
			this.lblR.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblR.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblR.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblR.Location = new System.Drawing.Point(90, 25);
			this.lblR.Name = "lblR";
			this.lblR.Size = new System.Drawing.Size(50, 20);
			this.lblR.TabIndex = 75;
			this.lblR.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblE
			// 
			this.lblE.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblE.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblE.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblE.Location = new System.Drawing.Point(90, 5);
			this.lblE.Name = "lblE";
			this.lblE.Size = new System.Drawing.Size(50, 20);
			this.lblE.TabIndex = 74;
			this.lblE.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblAdrReception
			// 
			this.lblAdrReception.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblAdrReception.Location = new System.Drawing.Point(10, 30);
			this.lblAdrReception.Name = "lblAdrReception";
			this.lblAdrReception.Size = new System.Drawing.Size(75, 15);
			this.lblAdrReception.TabIndex = 73;
			this.lblAdrReception.Text = "Récepteur :";
			// 
			// lblAdrEmission
			// 
			this.lblAdrEmission.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblAdrEmission.Location = new System.Drawing.Point(10, 10);
			this.lblAdrEmission.Name = "lblAdrEmission";
			this.lblAdrEmission.Size = new System.Drawing.Size(75, 15);
			this.lblAdrEmission.TabIndex = 72;
			this.lblAdrEmission.Text = "Emetteur :";
			// 
			// lblInfos
			// 
			this.lblInfos.BackColor = System.Drawing.Color.White;
			this.lblInfos.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblInfos.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblInfos.ForeColor = System.Drawing.Color.Red;
			this.lblInfos.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblInfos.Location = new System.Drawing.Point(100, 375);
			this.lblInfos.Name = "lblInfos";
			this.lblInfos.Size = new System.Drawing.Size(450, 45);
			this.lblInfos.TabIndex = 74;
			this.lblInfos.Text = "L\'alignement est effectif dès lors que vous êtes connecté sur l\'une des deux cart" +
	"es composant la colonne et que la zone correspond. ATTENTION :  il faut se connec" +
	"ter avant de passer en mode alignement !!!";
			// 
			// errp
			// 
			this.errp.ContainerControl = this;
			this.errp.Icon = ((System.Drawing.Icon)(resources.GetObject("errp.Icon")));
			// 
			// txtLibelle
			// 
			this.txtLibelle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtLibelle.Location = new System.Drawing.Point(260, 5);
			this.txtLibelle.MaxLength = 24;
			this.txtLibelle.Name = "txtLibelle";
			this.txtLibelle.Size = new System.Drawing.Size(295, 22);
			this.txtLibelle.TabIndex = 0;
			this.txtLibelle.Text = "";
			this.txtLibelle.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// frmBarrieres
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(562, 426);
			this.Controls.Add(this.txtLibelle);
			this.Controls.Add(this.lblInfos);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.btnFermer);
			this.Controls.Add(this.lblZone);
			this.Controls.Add(this.grpTransfert);
			this.Controls.Add(this.grpDisForce);
			this.Controls.Add(this.grpAlignement);
			this.Controls.Add(this.tbConfig);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmBarrieres";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Configuration d\'une barrière";
			this.TopMost = true;
			this.Closing += new System.ComponentModel.CancelEventHandler(this.frmBarrieres_Closing);
			this.tbConfig.ResumeLayout(false);
			this.tbBarriere.ResumeLayout(false);
			this.grpEmetteur.ResumeLayout(false);
			this.tbBrouillard.ResumeLayout(false);
			this.grpDisqualificationB.ResumeLayout(false);
			this.tbIntrusion.ResumeLayout(false);
			this.grpIntrusion.ResumeLayout(false);
			this.tbMasquage.ResumeLayout(false);
			this.grpMasquage.ResumeLayout(false);
			this.grpAlignement.ResumeLayout(false);
			this.grpDisForce.ResumeLayout(false);
			this.grpTransfert.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
		#endregion
    
		#region PROCEDURES - FONCTIONS
				
		#region GESTION DES EVENTS LIES AU FORMULAIRE
		#region EVENTS DES BOUTONS
		/// <summary>
		/// Saves the edited values to Bar and the database, then clears the watchdog inhibit that
		/// TrameRX sets. frmBarrieres_Closing can still cancel the Close.
		/// </summary>
		private void btnFermer_Click(object sender, System.EventArgs e)
		{
			IHM_CLASS_BARRIERE();
			frmMain.Connexion_RS232.INH_WATCH_DOG=false;
			this.Close();
		}

		#endregion

		/// <summary>
		/// Runs when the serial link opens, and once from the constructor if the link is already
		/// open. Frames go to TrameRX, and transfers are enabled only for a Barriere card; a forced
		/// connection is handled as closed. Exceptions are swallowed.
		/// </summary>
		private void ConnexionRS232_OPEN(LORDATOR.TYPE_CARTE_COM Type_Carte,int ID)
		{
			try
			{
				if (!frmMain.Connexion_RS232.CONNECT_FORCE)
				{
					frmMain.Connexion_RS232.Trame_RX+=new frmConnexionLocale.TRAME_RX(TrameRX);
					if (frmMain.Connexion_RS232.Type_Carte==LORDATOR.TYPE_CARTE_COM.Barriere)
					{
						btnChargeparam.Enabled=true;
						btnLectureParam.Enabled=true;
					}
					else
					{
						btnChargeparam.Enabled=false;
						btnLectureParam.Enabled=false;
					}
				}
				else ConnexionRS232_CLOSED();
			}
			catch
			{}
		}

		#region Procedure du signal stop

		/// <summary>
		/// Detaches TrameRX, clears every beam's progress flag, then reassigns the array so
		/// barriere1 redraws without bars. When reached from the constructor, Etat_Faisceaux is
		/// still null, so the loop throws and the empty catch absorbs it.
		/// </summary>
		private void btnStop_Click(object sender, System.EventArgs e)
		{
			frmMain.Connexion_RS232.Trame_RX-=new frmConnexionLocale.TRAME_RX(TrameRX);
			// on joue facticement une réception de trame pour repasser tous les attributs Progress à false
			try
			{
				for(int i=0;i<Etat_Faisceaux.Length;i++)
				{
					Etat_Faisceaux[i].Progress_Barre=false;
				}
				barriere1.Etat_Faisceau=Etat_Faisceaux;
			}
			catch
			{}
		}
		#endregion

		/// <summary>
		/// Stops the alignment display and disables both transfer buttons. Removing TrameRX again
		/// is harmless, because removing a delegate that is not subscribed does nothing.
		/// </summary>
		private void ConnexionRS232_CLOSED()
		{
			btnStop_Click(this,new System.EventArgs());
			btnChargeparam.Enabled=false;
			btnLectureParam.Enabled=false;
			frmMain.Connexion_RS232.Trame_RX-=new frmConnexionLocale.TRAME_RX(TrameRX);
		}

		#region Event lié au signal de réception

		private void TrameRX(byte[] Trame)
		{
			// Expected card IDs are twice the card number plus 400 for the emitter or 600 for the
			// receiver, or plus 500 or 700 when the group is 1. For example, emitter card 3 gives
			// 406 in group 0 and 506 in group 1.
			int ID_Emission=Bar.ID_CARTE_EMISSION*2+400;
			int ID_Reception=Bar.ID_CARTE_RECEPTION*2+600;

			if (Bar.GROUPE_CARTE_EMISSION==1)
			{
				ID_Emission=Bar.ID_CARTE_EMISSION*2+500;
			}
			if (Bar.GROUPE_CARTE_RECEPTION==1)
			{
				ID_Reception=Bar.ID_CARTE_RECEPTION*2+700;
			}

			// on passe en mode pas défaut toutes les courantes à False
			for(int i=0;i<Etat_Faisceaux.Length;i++)
			{
				Etat_Faisceaux[i].Courante=false;
			}

			try
			{
				byte BYTE_ANALYSE=Trame[0];
				byte Faisceau=Trame[3];
				byte Analyse=Trame[4];
			
				int IDCarte;
			
				// The card ID is little-endian in bytes 1 and 2: bytes 150 and 1 give 1*256+150 =
				// 406.
				IDCarte=Trame[2]*256+Trame[1];
				
				// The non-short-circuit & and | evaluate every operand. Only frames whose first
				// byte is 0xA1 and that come from either card of this barrier go further.
				if (BYTE_ANALYSE==0xA1 & (IDCarte==ID_Emission | IDCarte==ID_Reception)) // en phase d'analyse ou de diagnostique
				{
					// Set on each matching frame; in this form only btnFermer_Click clears it.
					frmMain.Connexion_RS232.INH_WATCH_DOG=true;
					// Beam numbers at or above NB_FAISCEAUX are ignored, which guards the index
					// into Etat_Faisceaux.
					if (Faisceau<Bar.NB_FAISCEAUX)
					{
						// The bar value is 100 minus the analysis byte: Analyse 30 gives 70.
						Etat_Faisceaux[Faisceau].Val_Progress_Barre=100-Analyse; 
						Etat_Faisceaux[Faisceau].Progress_Barre=true;
						Etat_Faisceaux[Faisceau].Courante=true;
						// Reassigning the array is what pushes the new state to the control.
						barriere1.Etat_Faisceau=Etat_Faisceaux;
					}
				}
			}
			catch
			{}
		}

		#endregion

		#endregion

		/// <summary>
		/// Writes the configuration to the cards. It saves the form first and aborts when
		/// VERIF_INTEGRITE is non-zero, then runs the worker and wait-dialog handshake that queues
		/// both configuration packets.
		/// </summary>
		private void btnChargeparam_Click(object sender, System.EventArgs e)
		{
			IHM_CLASS_BARRIERE();

			// Verif si le site n'est pas encours de connexion
			if (MainSite.VERIF_INTEGRITE(this)!=0) return;

			Com_RS232=new COM_RS232();

			// The thread must start before ShowDialog blocks. PREPARE_CHARGE ends the modal wait
			// only once Attente is non-null and its window exists.
			Thread thread=new Thread(new ThreadStart(PREPARE_CHARGE));
			thread.Start();

			Attente=new frmAttente(frmMain.LocRM.GetString("txtWaitBeforeTransferts"));
			Attente.ShowDialog(this);
			Attente.Dispose();
			Attente=null;
			
			// Reached only after both packets are queued, since Attente.ShowDialog returns only
			// once PREPARE_CHARGE has closed it.
			Com_RS232.Charge();
			
			Com_RS232.ShowDialog();
			Com_RS232.Dispose();
			Com_RS232=null;
			thread=null;
		}

		/// <summary>
		/// Runs on a worker thread started before Attente is created. It spins until the UI thread
		/// has assigned the wait dialog and its window exists, queues the emitter frame packet and
		/// then the receiver packet in that order, and then has the UI thread close the dialog.
		/// That close is what lets ShowDialog return in the caller.
		/// </summary>
		private void PREPARE_CHARGE()
		{
			while (Attente==null || !Attente.IsHandleCreated)
			{}

			Com_RS232.ColPaquetTrames.Enqueue(Bar.CONFIGURATION_BASE_EMISSION());
			Com_RS232.ColPaquetTrames.Enqueue(Bar.CONFIGURATION_BASE_RECEPTION());
			// BeginInvoke runs Close on the thread that owns the dialog's window; a worker thread
			// must not close a form directly.
			Attente.BeginInvoke(new MethodInvoker(Attente.Close));
		}

		/// <summary>
		/// Copies every control into Bar and saves it with UPDATE_RECORD. Int16.Parse and
		/// Byte.Parse throw on empty combo text, and the ITEM cast throws when cboModeDetect has no
		/// selection, so each list needs a selection. Only the forced-disqualification loop is
		/// guarded.
		/// </summary>
		private void IHM_CLASS_BARRIERE()
		{
			// met l'objet à jour avec les valeurs de la form
			Cursor.Current=Cursors.WaitCursor;
			try
			{
				// List items F 0 to F 7 map by index to DISQUALIFICATION_FORCEE. An error here
				// leaves the remaining entries unchanged and is ignored.
				for (int i=0;i<8;i++)
				{
					Bar.DISQUALIFICATION_FORCEE[i]=chkLstDisForce.GetItemChecked(i);
				}
			}
			catch
			{}
			Bar.Libelle=txtLibelle.Text;
			Bar.Mode_Detection=(byte)((ITEM)(cboModeDetect.SelectedItem)).Tag;
			Bar.Td=Int16.Parse(cboTd.Text);
			Bar.TdB=Int16.Parse(cboTdB.Text);
			Bar.TB=Int16.Parse(cboTB.Text);
			Bar.TaM=Int16.Parse(cboTaM.Text);
			Bar.Nb_Max_Disqualifie=Byte.Parse(cboNbMaxDisq.Text);
			// Index 0 to 3 maps to power 1 to 4, so index 2 gives 3. With no selection
			// SelectedIndex is -1, which gives power 0 and a Time_Slot of -1.
			Bar.PUISSANCE_EMISSION=(byte)(cboDistance.SelectedIndex+1);
			Bar.Time_Slot=cboTimeSlot.SelectedIndex;

			// cboTB feeds both TB and Periode_Brouillard; Byte.Parse limits the latter to 0 to
			// 255.
			Bar.Periode_Brouillard=Byte.Parse(cboTB.Text);
			Bar.Delta_Brouillard=Byte.Parse(cboDeltaBrouillard.Text);

			Bar.F1Seul=chkDeActiveFB.Checked;
			Bar.TMultEscargot=Int16.Parse(cboMultEscargot.Text);

			Bar.IDBarriere=IND_BAR;

			((ACTION_BD)Bar).UPDATE_RECORD();
	
			Cursor.Current=Cursors.Default;
		}

		/// <summary>
		/// Refuses to close while VERIF_TS_OK, on a new BARRIERE for the same site, network and
		/// client, returns non-zero, and shows that code in the warning. The three serial handlers
		/// are removed only when closing goes ahead, so a cancelled close keeps the live display
		/// working.
		/// </summary>
		private void frmBarrieres_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// verif si TS respecté ! si non pas possible
			BARRIERE B=new BARRIERE(ConnectDB,site,((LORDATOR.ACTION_BD)Bar).Reseau,((LORDATOR.ACTION_BD)Bar).Client);
			int retour=B.VERIF_TS_OK();
			if (retour!=0)
			{
				MessageBox.Show(this,frmMain.LocRM.GetString("txtmsgTSNOK")+" "+retour.ToString(),
					frmMain.LocRM.GetString("txtTitlemsgTSNOK"),MessageBoxButtons.OK,MessageBoxIcon.Warning);

				e.Cancel=true;
				return;
			}

			// Dé connection de l'event
			frmMain.Connexion_RS232.Connexion_OK-=new frmConnexionLocale.CONNEXION_OK(ConnexionRS232_OPEN);
			frmMain.Connexion_RS232.Connexion_Closed-=new frmConnexionLocale.CONNEXION_CLOSED(ConnexionRS232_CLOSED);
			frmMain.Connexion_RS232.Trame_RX-=new frmConnexionLocale.TRAME_RX(TrameRX);
		}

		/// <summary>
		/// Loads the form, tab, label and button texts and the three mode names from the shared
		/// frmMain.LocRM resource manager. The constructor calls it before the lists are filled.
		/// </summary>
		protected void MAJ_RES_LOC()
		{
			//==========================
			// Chargement de la Res
			strZONE=frmMain.LocRM.GetString("txtstrZONE");
			strBARRIERE= frmMain.LocRM.GetString("txtstrBARRIERE");
			
			// Inscription dans langue sélectionnée
			this.Text=frmMain.LocRM.GetString("txtfrmBarrieres");

			txtMODE[0]=frmMain.LocRM.GetString("txtModeSimple");
			txtMODE[1]=frmMain.LocRM.GetString("txtModeBi");
			txtMODE[2]=frmMain.LocRM.GetString("txtModeTri");
			
			tbBarriere.Text=frmMain.LocRM.GetString("txttbBarriere");
			tbIntrusion.Text=frmMain.LocRM.GetString("txttbIntrusion");
			tbMasquage.Text=frmMain.LocRM.GetString("txttbMasquage");
			tbBrouillard.Text=frmMain.LocRM.GetString("txttbBrouillard");

			lblAdrEmission.Text=frmMain.LocRM.GetString("txtlblAdrEmission");
			lblAdrReception.Text=frmMain.LocRM.GetString("txtlblAdrReception");
			
			lblPuissanceEmetteur.Text=frmMain.LocRM.GetString("txtPuissanceEmetteur");
			lnlNbMaxDisqualifie.Text=frmMain.LocRM.GetString("txtNbMaxDisqualifie");
			lnlTimeSlot.Text=frmMain.LocRM.GetString("txtNumeroTimeSlot");

			lblModeDetect.Text=frmMain.LocRM.GetString("txtModeDetection");
			lblTd.Text=frmMain.LocRM.GetString("txtTd");
			lblTdB.Text=frmMain.LocRM.GetString("txtTdB");

			lblSeuilAffaiblissement.Text=frmMain.LocRM.GetString("txtSeuilAffaiblissement");
			lblDelaiAvantAlarme.Text=frmMain.LocRM.GetString("txtDelaiAvantAlarme");
			lblTempsMaxOccultation.Text=frmMain.LocRM.GetString("txtTpsMaxOccultation");

			grpDisForce.Text=frmMain.LocRM.GetString("txtGrpDisqualificationForcee");
			grpTransfert.Text=frmMain.LocRM.GetString("txtGrpTransferts");
			grpAlignement.Text=frmMain.LocRM.GetString("txtGrpAlignement");

			btnChargeparam.Text=frmMain.LocRM.GetString("txtbtnEcriture");
			btnLectureParam.Text=frmMain.LocRM.GetString("txtbtnLecture");
			
			lblColE.Text=frmMain.LocRM.GetString("txtColonne");
			// Both column labels share one localised string.
			lblColR.Text=lblColE.Text;
			
			lblInfos.Text=frmMain.LocRM.GetString("txtlblInfosZones");

			chkDeActiveFB.Text=frmMain.LocRM.GetString("txtchkDeActiveFB");
			lblMultEscargot.Text=frmMain.LocRM.GetString("txtMultEscargot");
		}

		private void cboTdB_SelectedIndexChanged(object sender, System.EventArgs e)
		{
		
		}

		/// <summary>
		/// Cancels leaving the tab control while errp holds a non-empty message for cboTdB.
		/// </summary>
		private void tbConfig_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			e.Cancel=false;
			if (errp.GetError(cboTdB) != "")
			{
				MessageBox.Show(this,frmMain.LocRM.GetString("txtmsgValideZone"),
					frmMain.LocRM.GetString("txtTitleValideZone"),MessageBoxButtons.OK,MessageBoxIcon.Warning);
				e.Cancel=true;
				return;
			}
		}

		/// <summary>
		/// Reads the parameters back from the cards. It reuses PREPARE_CHARGE, so the current Bar's
		/// configuration packets are queued before Remonte. On OK the reply queue is read as the
		/// emitter packet, then the receiver packet.
		/// </summary>
		private void btnLectureParam_Click(object sender, System.EventArgs e)
		{
			Com_RS232=new COM_RS232();

			Thread thread=new Thread(new ThreadStart(PREPARE_CHARGE));
			thread.Start();
			
			Attente=new frmAttente(frmMain.LocRM.GetString("txtWaitBeforeTransferts"));
			Attente.ShowDialog(this);
			Attente.Dispose();
			Attente=null;
			
			Com_RS232.Remonte();
			if (Com_RS232.ShowDialog()==DialogResult.OK) // attention certains pas d'action retourne des cancel !!!
			{
				// The non-short-circuit | runs both extractions and both Dequeue calls even when
				// the first returns 1, so both reply packets are consumed. A result of 1 from
				// either shows the error and skips saving.
				if(Bar.EXTRACT_FROM_REMONTEE_EMISSION((TRAME[])Com_RS232.ColPaquetTrames_RX.Dequeue())==1 |
					Bar.EXTRACT_FROM_REMONTEE_RECEPTION((TRAME[])Com_RS232.ColPaquetTrames_RX.Dequeue())==1)
				{
					MessageBox.Show(this,frmMain.LocRM.GetString("txtMsgErrExtract"),frmMain.LocRM.GetString("txtTitleErrExtract"),
						MessageBoxButtons.OK,MessageBoxIcon.Error);
				}
				else
				{
					((ACTION_BD)Bar).UPDATE_RECORD();
					// Refreshes the controls from the updated Bar.
					Affiche_Infos_Obj();
				}
			}
			Com_RS232.Dispose();
			Com_RS232=null;
			thread=null;
		}

		private void chkDeActiveFB_CheckedChanged(object sender, System.EventArgs e)
		{
		
		}
		#endregion

	}
}
