/*
 * Builds the zone configuration form, a partial frmRef subclass, and releases its resources when
 * it is disposed. The constructor stores the database connection and network, site and client
 * identifiers, then loads data through MAJ_RES_LOC and Refresh_Liste. It then subscribes to the
 * shared RS232 connection's open and close events and calls the matching handler once, so the form
 * starts in step with the current link state. Finally it enables the editing controls only for
 * installers. Dispose releases the designer container, the serial link object and the waiting
 * form.
 */
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using Barrieres;
using LORDATOR;
using FU_COM;

namespace VELVETEC
{
	/// <summary>
	/// Description résumée de frmZones.
	/// </summary>
	public partial class frmZones : frmRef
	{
		/// <summary>
		/// Three-slot string array; its elements start as null.
		/// </summary>
		string[] txtMODE = new string[3];

		private string strZONE;
		private string strBARRIERE;
		private Barrieres.Faisceau[] Etat_Faisceaux;
		private int IND_BAR;
		private ZONE Zone;
        private System.Windows.Forms.Panel pnlBarriere;
        private System.Windows.Forms.GroupBox grpAlignement;
        private Barrieres.Barriere barriere1;
        private System.Windows.Forms.TabControl tbConfig;
        private System.Windows.Forms.TabPage tbBarriere;
        private System.Windows.Forms.TabPage tbIntrusion;
        private System.Windows.Forms.TabPage tbBrouillard;
        private System.Windows.Forms.TabPage tbMasquage;
        private System.Windows.Forms.GroupBox grpEmetteur;
        private System.Windows.Forms.ComboBox cboTimeSlot;
        private System.Windows.Forms.Label lnlTimeSlot;
        private System.Windows.Forms.ComboBox cboNbMaxDisq;
        private System.Windows.Forms.Label lnlNbMaxDisqualifie;
        private System.Windows.Forms.ComboBox cboDistance;
        private System.Windows.Forms.Label lblPuissanceEmetteur;
        private System.Windows.Forms.GroupBox grpIntrusion;
        private System.Windows.Forms.ComboBox cboTdB;
        private System.Windows.Forms.ComboBox cboTd;
        private System.Windows.Forms.ComboBox cboModeDetect;
        private System.Windows.Forms.Label lblModeDetect;
        private System.Windows.Forms.Label lblTd;
        private System.Windows.Forms.GroupBox grpDisqualificationB;
        private System.Windows.Forms.ComboBox cboTB;
        private System.Windows.Forms.Label lblDelaiAvantAlarme;
        private System.Windows.Forms.Label lblSeuilAffaiblissement;
        private System.Windows.Forms.GroupBox grpMasquage;
        private System.Windows.Forms.ComboBox cboTaM;
        private System.Windows.Forms.Label lblTempsMaxOccultation;
        private System.Windows.Forms.GroupBox grpTransfert;
        private System.Windows.Forms.Button btnLectureParam;
        private System.Windows.Forms.Button btnChargeparam;
        private System.Windows.Forms.GroupBox grpDisForce;
        private System.Windows.Forms.CheckedListBox chkLstDisForce;
        private System.Windows.Forms.Label lblTdB;
        private System.Windows.Forms.ComboBox cboDeltaBrouillard;
        private System.Windows.Forms.Label lblZone;
        private System.Windows.Forms.Label lblColRe;
        private System.Windows.Forms.Label lblColEm;
        private System.Windows.Forms.Label lblColE;
        private System.Windows.Forms.Label lblR;
        private System.Windows.Forms.Label lblE;
        private System.Windows.Forms.Label lblAdrReception;
        private System.Windows.Forms.Label lblAdrEmission;
        private System.Windows.Forms.Panel pnlInfosCarteColonne;
        private System.Windows.Forms.ErrorProvider errp;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.Label lblColR;
        private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Start at index 0 with the validity flag false, so the stored barrier index is not marked
		/// valid when the form opens.
		/// </summary>
		private int Preced_Index_BARRIERE = 0;
		private bool Preced_Index_Valide_BARRIERE = false;
		private BARRIERE Bar;
		/// <summary>
		/// Created when the form is built, so the DataSet exists before any constructor code runs.
		/// </summary>
		private DataSet DS_BAR = new DataSet();
		private DataRow[] Row;

        private RadioButton rdDetectAutoYes;
        private RadioButton rbDetectAutoNo;
		private frmAttente Attente;
		private COM_RS232 Com_RS232;
		/// <summary>
		/// Automatic alignment starts off.
		/// </summary>
		private bool flag_AlignAuto = false;
        private TextBox txtLibelle;
        private CheckBox chkDeActiveFB;
        private Label lblMultEscargot;
        private ComboBox cboMultEscargot;

        private frmMainSite MainSite;
		// Constructeur						 

		public frmZones(OleDbConnection ConnectDB, string Reseau, string Site, 
                        string Client,frmMainSite MainSite)  
		{
			// The wait cursor covers the whole construction, including the database loading below,
			// and is reset at the end of the constructor.
			System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
			//
			// Requis pour la prise en charge du Concepteur Windows Forms
			//
			InitializeComponent();

			// These values are stored before MAJ_RES_LOC and Refresh_Liste are called, so those
			// calls see the connection and identifiers passed in.
			this.ConnectDB = ConnectDB;
			this.IDRESEAU = Reseau;
			this.IDSITE = Site;
			this.IDCLIENT = Client;
            this.MainSite = MainSite;

            // Only the "VELVETEC" account keeps the fog delta and the TB combo editable; any other
            // user sees them disabled. This runs before the installer checks below, which do not
            // touch these two combos directly, though disabling their parent groups still greys
            // them out.
            if (frmMain.USER != "VELVETEC")
            {
                this.cboDeltaBrouillard.Enabled = false;
                this.cboTB.Enabled = false;
            }

			MAJ_RES_LOC();

			Refresh_Liste();
            
            // Conection au port RS232
            frmMain.Connexion_RS232.Connexion_OK += new frmConnexionLocale.CONNEXION_OK(this.ConnexionRS232_OPEN);
            frmMain.Connexion_RS232.Connexion_Closed += new frmConnexionLocale.CONNEXION_CLOSED(this.ConnexionRS232_CLOSED);
            // For example, an open link passes its card type and ID to the open handler. Otherwise
            // the closed handler runs with no arguments.
            if (frmMain.Connexion_RS232.Connected) this.ConnexionRS232_OPEN(frmMain.Connexion_RS232.Type_Carte, frmMain.Connexion_RS232.ID_Carte);
            else this.ConnexionRS232_CLOSED();

            // These lines run after the RS232 handler call, so these Enabled values are the ones
            // left when the constructor returns. A disabled group also greys out every child
            // control it holds.
            this.txtLibelle.Enabled = frmMain.IsInstallateur;
            this.grpEmetteur.Enabled = frmMain.IsInstallateur;
            this.grpIntrusion.Enabled = frmMain.IsInstallateur;
            this.grpDisqualificationB.Enabled = frmMain.IsInstallateur;
            this.grpMasquage.Enabled = frmMain.IsInstallateur;
            this.grpDisForce.Enabled = frmMain.IsInstallateur;
            this.grpTransfert.Enabled = frmMain.IsInstallateur;

			// Restores the normal cursor once loading and setup are done.
			System.Windows.Forms.Cursor.Current = Cursors.Default;
		}

		// Destructeur
		protected override void Dispose(bool disposing)
		{
			// Managed objects are released only on an explicit Dispose call, not when the
			// finalizer runs.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
				// Com_RS232 and Attente are checked for null because the constructor never creates
				// either one.
				if(Com_RS232!=null)
					Com_RS232.Dispose();
				if(Attente!=null)
					Attente.Dispose();
			}
			// The base class is always called, whatever the value of disposing, so frmRef can
			// release its own resources.
			base.Dispose( disposing );
		}
    }
}
