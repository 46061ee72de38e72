/*
 * Sets up a Windows Forms dialog for a column with a left and a right side, each with three combo
 * boxes and a validation button. The constructor stores the database connection and the network,
 * site and client identifiers in fields inherited from frmRef, and keeps both parent forms. It
 * then calls MAJ_RES_LOC and Refresh_Liste, fills the two zone lists and sets a starting selection
 * in every list. Dispose releases the designer container before the base form.
 */
using System.ComponentModel;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using CrystalDecisions.Windows.Forms;
using System.Data.OleDb;
using LORDATOR;
using Barrieres;



namespace VELVETEC
{
	/// <summary>
	/// Description résumée de FrmColonnesOK.
	/// </summary>
	public partial class frmColonnesOK : VELVETEC.frmRef
	{
		private  Colonne colonne1;
		private  System.Windows.Forms.Label lblD1;
		private  System.Windows.Forms.Label lblD2;
		private  System.Windows.Forms.Label lblGauche;
		private  System.Windows.Forms.Button lblZoneD1H1;
		private  System.Windows.Forms.Button lblZoneD1H0;
		private  System.Windows.Forms.Button lblZoneD2H1;
		private  System.Windows.Forms.Button lblZoneD2H0;
		private  System.Windows.Forms.Button lblD1H1;
		private  System.Windows.Forms.Button lblD1H0;
		private  System.Windows.Forms.Button lblD2H0;
		private  System.Windows.Forms.Button lblD2H1;
		private  System.Windows.Forms.Panel pnlDroite;
		private  System.Windows.Forms.Label lblZone2;
		private  System.Windows.Forms.Label lblNBF2;
		private  System.Windows.Forms.Label lblTypeCarte2;
		private  System.Windows.Forms.ComboBox cboZoneD2;
		private  System.Windows.Forms.ComboBox cboD2NBF;
		private  System.Windows.Forms.ComboBox cboD2;
		private  System.Windows.Forms.Button btnValideDroit;
		private  System.Windows.Forms.Button btnValideGauche;
		private  System.Windows.Forms.Label lblZone1;
		private  System.Windows.Forms.Label lblNBF1;
		private  System.Windows.Forms.Label lblTypeCarte1;
		private  System.Windows.Forms.ComboBox cboZoneD1;
		private  System.Windows.Forms.ComboBox cboD1NBF;
		private  System.Windows.Forms.ComboBox cboD1;
		private  System.Windows.Forms.Panel pnlGauche;
		/// <summary>
		/// Four outer slots; each inner array stays null until it is assigned.
		/// </summary>
		private  Faisceau[][] tabFaisceauxColonne = new Faisceau[4][];
		private Colonne Col = new Colonne();

		private TAG_CARTE[] Memo_Tag_Carte = new TAG_CARTE[4];

		private PRECED_INDEX_CBO Preced_Gauche, Preced_Droite;

		/// <summary>
		/// Two entries, both starting at zero.
		/// </summary>
		private int[] Memo_Zone = new int[2] {
												 0, 0
											 };

		private System.Windows.Forms.ErrorProvider errP;
		private  LORDATOR.COLONNE Colonne;
		private  string strCOLONNE;
		private  System.Windows.Forms.Label lblColonne;
		/// <summary>
		/// Both stay null until assigned, so any reader has to allow for null.
		/// </summary>
		private int[] Adr_Emission = null;
		private int[] Adr_Reception = null;
		private int[] Zone_Dispo_E;
		private int[] Zone_Dispo_R;
		private frmMain Main;
		private frmMainSite MainSite;
		private  System.Windows.Forms.ToolTip toolTip;
		private System.Windows.Forms.Label lblDroite;
		private System.Windows.Forms.ContextMenu cntMenu;
		/// <summary>
		/// Init starts true and both side validation flags start false.
		/// </summary>
		private bool Init = true, FLAG_VALIDE_GAUCHE = false, FLAG_VALIDE_DROITE = false;
		/// <summary>
		/// Variable requise par le Concepteur
		/// </summary>
		private  System.ComponentModel.IContainer components = null;

		public frmColonnesOK( OleDbConnection ConnectDB, 
			string Reseau,
			string Site, 
			string Client,
			frmMain Main, 
			frmMainSite MainSite) {
			//
			// Requis pour la prise en charge du Concepteur Windows Forms
			//
			InitializeComponent();

			// These are assigned before the calls below, so the values are already set when those
			// calls run.
			this.ConnectDB = ConnectDB;
			IDRESEAU   = Reseau;
			IDSITE     = Site;
			IDCLIENT   = Client;

			this.Main     = Main;
			this.MainSite = MainSite;

			MAJ_RES_LOC();
			Refresh_Liste();
			// "NU" (index 0) means no zone.
			cboZoneD1.Items.Add("NU");
			cboZoneD2.Items.Add("NU");
			// numéros de zone : l'index dans la liste est le numéro
			for (int i = 1; i < 100; i++)
			{
				cboZoneD1.Items.Add(i.ToString());
				cboZoneD2.Items.Add(i.ToString());
			}

			// Index 2 needs at least three items already in cboD1 and cboD2, otherwise setting it
			// throws ArgumentOutOfRangeException.
			cboD1.SelectedIndex = 2;
			cboD2.SelectedIndex = 2;
			cboD1NBF.SelectedIndex = 0;
			cboD2NBF.SelectedIndex = 0;

			// This comes after the lists are filled, because on an empty list index 0 would be out
			// of range; it selects "NU" on both sides.
			cboZoneD1.SelectedIndex = 0;
			cboZoneD2.SelectedIndex = 0;

		}

		/// <summary>
		/// Nettoyage des ressources utilisées.
		/// </summary>
		protected override void Dispose( bool disposing ) {
			// When disposing is false, the managed components are skipped, but base.Dispose still
			// runs in both cases.
			if( disposing && components != null ) {
				components.Dispose();
			}
			base.Dispose( disposing );
		}


	}
}
