using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using LORDATOR;
using FU_COM;

namespace VELVETEC
{
	/// <summary>
	/// Journal des alarmes du réseau ("fil de l'eau") : à l'ouverture, le renvoi des alarmes vers le
	/// PC (ligne 3 du SVCFG) est mis en marche et les trames d'alarme (FIL_DE_EAU_ALARME) reçues sur
	/// la liaison série sont listées, la plus récente en tête. Une trame d'alarme a la disposition
	/// d'une entrée de la mémoire d'évènements et se décode comme dans frmReportHisto.
	/// </summary>
	public class frmFildelEau : System.Windows.Forms.Form
	{
		private System.Windows.Forms.ListView lvAlarmes;
		private System.Windows.Forms.ColumnHeader colDate;
		private System.Windows.Forms.ColumnHeader colCarte;
		private System.Windows.Forms.ColumnHeader colAlarme;
		private System.Windows.Forms.ColumnHeader colEtat;
		private System.ComponentModel.Container components = null;

		private OleDbConnection ConnectDB;
		private string IDRESEAU;
		private string IDSITE;
		private string IDCLIENT;
		private DataSet DS_BAR;
		private DataSet DS_E;
		private DataSet DS_R;

		// Libellés des codes 0 à 15 ; les codes 3 et 4 dépendent du type de carte (voir TEXTE_ALARME).
		private static readonly string[] ALARMES = new string[] {
			TYPE_ALARME.ALARME_HABILITATION.ToString(), TYPE_ALARME.ALARME_QUALIFICATION.ToString(),
			TYPE_ALARME.ALARME_VANDALISME.ToString(), "DISQUALIFICATION", "STROBO",
			TYPE_ALARME.ALARME_LUMINOSITE.ToString(), TYPE_ALARME.ALARME_PRESENCE_ALIM_1.ToString(),
			TYPE_ALARME.ALARME_PRESENCE_ALIM_2.ToString(), TYPE_ALARME.ALARME_AUX.ToString(),
			TYPE_ALARME.ALARME_COMM_AUX_MAITRE.ToString(), TYPE_ALARME.ALARME_COMM_MAITRE_CENTRALE.ToString(),
			TYPE_ALARME.ALARME_IRRECUPERABLE.ToString(), TYPE_ALARME.ALARME_COMMUNICATION.ToString(),
			TYPE_ALARME.ALARME_RECALAGE.ToString(), TYPE_ALARME.ALARME_ARR_DEF_MASQUE.ToString(),
			TYPE_ALARME.ALARME_SYNTHESE.ToString() };

		public frmFildelEau(OleDbConnection ConnectDB, string IDRESEAU, string IDSITE, string IDCLIENT)
		{
			InitializeComponent();

			this.ConnectDB = ConnectDB;
			this.IDRESEAU = IDRESEAU;
			this.IDSITE = IDSITE;
			this.IDCLIENT = IDCLIENT;

			this.Text = frmMain.LocRM.GetString("txtmnuFildeEau") + " : " + IDRESEAU;
			colDate.Text = frmMain.LocRM.GetString("txtDate").TrimEnd(' ', ':') + " / " + frmMain.LocRM.GetString("txtHeure").TrimEnd(' ', ':');
			colCarte.Text = frmMain.LocRM.GetString("txtCarte") + " / " + frmMain.LocRM.GetString("txtstrBARRIERE");
			colAlarme.Text = frmMain.LocRM.GetString("txtFilAlarme");
			colEtat.Text = frmMain.LocRM.GetString("txtFilEtat");

			// Barrières et cartes du réseau, gardées en mémoire comme dans frmReportHisto.
			DS_BAR = new BARRIERE(ConnectDB, IDSITE, IDRESEAU, IDCLIENT).Liste_Obj_In_DB();
			DS_E = new CARTE_EMISSION(ConnectDB, IDSITE, IDRESEAU, IDCLIENT).Liste_Obj_In_DB();
			DS_R = new CARTE_RECEPTION(ConnectDB, IDSITE, IDRESEAU, IDCLIENT).Liste_Obj_In_DB();
		}

		private void frmFildelEau_Load(object sender, System.EventArgs e)
		{
			frmMain.Connexion_RS232.Trame_RX += new frmConnexionLocale.TRAME_RX(Connexion_RS232_Trame_RX);
			frmMain.Connexion_RS232.Send_Trame(FCT_TRAME.TRAME_ALARMES_FIL_EAU(true).TRAME_WRITE);
		}

		private void frmFildelEau_Closed(object sender, System.EventArgs e)
		{
			frmMain.Connexion_RS232.Trame_RX -= new frmConnexionLocale.TRAME_RX(Connexion_RS232_Trame_RX);
			if (frmMain.Connexion_RS232.Connected)
				frmMain.Connexion_RS232.Send_Trame(FCT_TRAME.TRAME_ALARMES_FIL_EAU(false).TRAME_WRITE);
			if (frmMain.Fil == this)
				frmMain.Fil = null;
		}

		/// <summary>
		/// Appelée sur le thread de réception : la trame d'alarme est passée au thread de la fenêtre.
		/// </summary>
		private void Connexion_RS232_Trame_RX(byte[] Trame_RX)
		{
			if (Trame_RX.Length < 22 || Trame_RX[0] != (byte)FCT_COM_NIVEAU_1.FIL_DE_EAU_ALARME)
				return;
			try
			{
				BeginInvoke(new frmConnexionLocale.TRAME_RX(Ajoute_Alarme), new object[] { Trame_RX });
			}
			catch
			{
				// Fenêtre en cours de fermeture.
			}
		}

		private void Ajoute_Alarme(byte[] Trame)
		{
			if (IsDisposed)
				return;

			DateTime DATE;
			try
			{
				DATE = new DateTime(2000 + Fonctions.BCD_VERS_HEXA(Trame[21]), Fonctions.BCD_VERS_HEXA(Trame[20]), Fonctions.BCD_VERS_HEXA(Trame[19]),
					Fonctions.BCD_VERS_HEXA(Trame[17]), Fonctions.BCD_VERS_HEXA(Trame[16]), Fonctions.BCD_VERS_HEXA(Trame[15]));
			}
			catch
			{
				DATE = new DateTime(1, 1, 1, 1, 1, 1, 1);
			}

			int ADRESSE = Trame[5] + Trame[6] * 256 + Trame[7] * 65536;
			TYPE_CARTE_COM TYPE_CARTE = FCT_TRAME.FIND_TYPE_CARTE(ADRESSE);
			int CODE = Trame[3];

			// Codes 0 à 4 des cartes émission et réception : alarmes de barrière.
			string CARTE = null;
			if (CODE <= 4 && (TYPE_CARTE == TYPE_CARTE_COM.EMISSION || TYPE_CARTE == TYPE_CARTE_COM.RECEPTION))
				CARTE = TEXTE_BARRIERE(ADRESSE, TYPE_CARTE);
			if (CARTE == null)
				CARTE = TEXTE_CARTE(ADRESSE, TYPE_CARTE);
			// Codes 8 et 12 en alarme : octets 9 et 10 = numéro de la carte en cause.
			if ((CODE == 8 || CODE == 12) && Trame[4] == 1)
			{
				int EN_CAUSE = Trame[9] + Trame[10] * 256;
				CARTE += " / " + TEXTE_CARTE(EN_CAUSE, FCT_TRAME.FIND_TYPE_CARTE(EN_CAUSE));
			}

			ListViewItem Item = new ListViewItem(DATE.ToString());
			Item.SubItems.Add(CARTE);
			Item.SubItems.Add(TEXTE_ALARME(CODE, TYPE_CARTE));
			Item.SubItems.Add(frmMain.LocRM.GetString(Trame[4] == 0 ? "txtOFF" : "txtON"));
			lvAlarmes.Items.Insert(0, Item);
		}

		private string TEXTE_ALARME(int CODE, TYPE_CARTE_COM TYPE_CARTE)
		{
			if (CODE == 3 && (TYPE_CARTE == TYPE_CARTE_COM.SYNTHESE || TYPE_CARTE == TYPE_CARTE_COM.SYNTHESE_AUX))
				return frmMain.LocRM.GetString("AUX_4");
			if (CODE == 4 && TYPE_CARTE == TYPE_CARTE_COM.SYNTHESE)
				return frmMain.LocRM.GetString("ERREUR_INTERNE");
			if (CODE < ALARMES.Length)
				return frmMain.LocRM.GetString(ALARMES[CODE]);
			return CODE.ToString();
		}

		/// <summary>
		/// "Colonne n : Carte émission 406", "Carte synthèse maître 300"...
		/// </summary>
		private string TEXTE_CARTE(int ADRESSE, TYPE_CARTE_COM TYPE_CARTE)
		{
			int INDEX = FCT_TRAME.GIVE_INDEX_FROM_ADRESSE_TYPE(ADRESSE, TYPE_CARTE);
			DataRow[] Row;
			switch (TYPE_CARTE)
			{
				case TYPE_CARTE_COM.EMISSION:
					Row = DS_E.Tables[0].Select("ID=" + INDEX);
					return (Row.Length != 0 ? frmMain.LocRM.GetString("txtColonne") + " " + Row[0]["IDCOLONNE"] + " : " : "")
						+ frmMain.LocRM.GetString("txtlblCarteEmission") + " " + ADRESSE;
				case TYPE_CARTE_COM.RECEPTION:
					Row = DS_R.Tables[0].Select("ID=" + INDEX);
					return (Row.Length != 0 ? frmMain.LocRM.GetString("txtColonne") + " " + Row[0]["IDCOLONNE"] + " : " : "")
						+ frmMain.LocRM.GetString("txtlblCarteReception") + " " + ADRESSE;
				case TYPE_CARTE_COM.SYNTHESE:
					return frmMain.LocRM.GetString("txtCarteSyntheseMaitre") + " " + ADRESSE;
				case TYPE_CARTE_COM.SYNTHESE_AUX:
					return frmMain.LocRM.GetString("txtCarteSyntheseAuxilaire") + " " + ADRESSE;
			}
			return frmMain.LocRM.GetString("txtCarte") + " " + ADRESSE;
		}

		/// <summary>
		/// "Zone n A(libellé)" de la barrière de la carte, null si aucune barrière ne lui est liée.
		/// Le groupe 0 est la première centaine de chaque plage (400-499, 600-699).
		/// </summary>
		private string TEXTE_BARRIERE(int ADRESSE, TYPE_CARTE_COM TYPE_CARTE)
		{
			int INDEX = FCT_TRAME.GIVE_INDEX_FROM_ADRESSE_TYPE(ADRESSE, TYPE_CARTE);
			DataRow[] Row;
			if (TYPE_CARTE == TYPE_CARTE_COM.EMISSION)
				Row = DS_BAR.Tables[0].Select("ID_CARTE_EMISSION=" + INDEX + " AND GROUPE_CARTE_EMISSION=" + (ADRESSE < 500 ? 0 : 1));
			else
				Row = DS_BAR.Tables[0].Select("ID_CARTE_RECEPTION=" + INDEX + " AND GROUPE_CARTE_RECEPTION=" + (ADRESSE < 700 ? 0 : 1));
			if (Row.Length == 0)
				return null;

			ZONE ZONE = new ZONE(ConnectDB, IDSITE, IDRESEAU, IDCLIENT);
			ZONE.IDZONE = (int)Row[0]["IDZONE"];
			ZONE.RECUP_RECORD();
			return frmMain.LocRM.GetString("txtstrZONE") + " " + ZONE.IDZONE + (ZONE.IDB1 == (int)Row[0]["ID"] ? "A(" : "B(") + Row[0]["Libelle"] + ")";
		}

		/// <summary>
		/// Nettoyage des ressources utilisées.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Code généré
		private void InitializeComponent()
		{
			this.lvAlarmes = new System.Windows.Forms.ListView();
			this.colDate = new System.Windows.Forms.ColumnHeader();
			this.colCarte = new System.Windows.Forms.ColumnHeader();
			this.colAlarme = new System.Windows.Forms.ColumnHeader();
			this.colEtat = new System.Windows.Forms.ColumnHeader();
			this.SuspendLayout();
			// 
			// lvAlarmes
			// 
			this.lvAlarmes.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
				this.colDate,
				this.colCarte,
				this.colAlarme,
				this.colEtat});
			this.lvAlarmes.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lvAlarmes.FullRowSelect = true;
			this.lvAlarmes.GridLines = true;
			this.lvAlarmes.Name = "lvAlarmes";
			this.lvAlarmes.TabIndex = 0;
			this.lvAlarmes.View = System.Windows.Forms.View.Details;
			this.colDate.Width = 140;
			this.colCarte.Width = 260;
			this.colAlarme.Width = 200;
			this.colEtat.Width = 60;
			// 
			// frmFildelEau
			// 
			this.ClientSize = new System.Drawing.Size(680, 320);
			this.Controls.Add(this.lvAlarmes);
			this.Name = "frmFildelEau";
			this.Load += new System.EventHandler(this.frmFildelEau_Load);
			this.Closed += new System.EventHandler(this.frmFildelEau_Closed);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
