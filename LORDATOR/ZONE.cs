using System;
using System.Data;
using System.Data.OleDb;

namespace LORDATOR
{
	/// <summary>
	/// Zone : une ou deux barrières (A = IDB1, B = IDB2, 0 = pas de B) entre le côté émission d'une colonne
	/// et le côté réception d'une autre colonne portant le même numéro de zone.
	/// </summary>
	public class ZONE : ACTION_BD
	{
		public int IDZONE;
		public int IDB1;
		public int IDB2;

		public ZONE(OleDbConnection ConnectDB, string Site, string Reseau, string Client)
		{
			this.NameTable = "ZONES";
			this.ConnectDB = ConnectDB;
			this.Reseau = Reseau;
			this.Site = Site;
			this.Client = Client;
		}

		private string SCOPE()
		{
			return " WHERE IDRESEAU=? AND IDCLIENT=? AND IDSITE=?";
		}

		protected override string[] SQL_CREATE()
		{
			string[] SQL = new string[1];
			SQL[0] = "INSERT INTO ZONES(ID,IDCLIENT,IDSITE,IDRESEAU,IDB1,IDB2) VALUES(?,?,?,?,?,?)";
			VALEURS = new object[][] { new object[] { IDZONE, Client, Site, Reseau, IDB1, IDB2 } };
			return SQL;
		}

		/// <summary>
		/// La zone part avec ses barrières et leurs alarmes.
		/// </summary>
		protected override string[] SQL_DELETE(int ID)
		{
			string[] SQL = new string[3];
			SQL[0] = "DELETE FROM ALARMES_BARRIERES" + SCOPE() + " AND ID IN (SELECT ID FROM BARRIERES" + SCOPE() + " AND IDZONE=?)";
			SQL[1] = "DELETE FROM BARRIERES" + SCOPE() + " AND IDZONE=?";
			SQL[2] = "DELETE FROM ZONES" + SCOPE() + " AND ID=?";
			VALEURS = new object[][] { new object[] { Reseau, Client, Site, Reseau, Client, Site, ID },
				new object[] { Reseau, Client, Site, ID }, new object[] { Reseau, Client, Site, ID } };
			return SQL;
		}

		protected override string SQL_RECUP()
		{
			VALEURS = new object[][] { new object[] { Reseau, Client, Site, IDZONE } };
			return "SELECT * FROM ZONES" + SCOPE() + " AND ID=?";
		}

		protected override short RECUP_DATA()
		{
			IDB1 = (int)DS.Tables[NameTable].Rows[0]["IDB1"];
			IDB2 = (int)DS.Tables[NameTable].Rows[0]["IDB2"];
			return 0;
		}

		protected override string[] SQL_UPDATE_DATA()
		{
			string[] SQL = new string[1];
			SQL[0] = "UPDATE ZONES SET IDB1=?,IDB2=?" + SCOPE() + " AND ID=?";
			VALEURS = new object[][] { new object[] { IDB1, IDB2, Reseau, Client, Site, IDZONE } };
			return SQL;
		}

		// Lecture paramétrée dans la base ; les ? sont pris dans l'ordre de Valeurs
		private DataTable LIRE(string SQL, params object[] Valeurs)
		{
			OleDbCommand Cmd = new OleDbCommand(SQL, ConnectDB);
			Cmd.Parameters.AddWithValue("@IDRESEAU", Reseau);
			Cmd.Parameters.AddWithValue("@IDCLIENT", Client);
			Cmd.Parameters.AddWithValue("@IDSITE", Site);
			for (int i = 0; i < Valeurs.Length; i++)
				Cmd.Parameters.AddWithValue("@P" + i, Valeurs[i]);
			OleDbDataAdapter Ad = new OleDbDataAdapter();
			Ad.SelectCommand = Cmd;
			DataSet D = new DataSet();
			Ad.Fill(D);
			return D.Tables[0];
		}

		/// <summary>
		/// 0 si le numéro de zone est libre pour ce type de côté, sinon l'ID de la colonne qui le tient déjà.
		/// </summary>
		public int ZONE_RESERVE(int Zone, TYPE_D Type_D)
		{
			DataTable T = LIRE("SELECT ID FROM COLONNES WHERE IDRESEAU=? AND IDCLIENT=? AND IDSITE=? AND ((IDZONED1=? AND TYPED1=?) OR (IDZONED2=? AND TYPED2=?))",
				Zone, (int)Type_D, Zone, (int)Type_D);
			return T.Rows.Count == 0 ? 0 : (int)T.Rows[0]["ID"];
		}

		/// <summary>
		/// 0 si la zone IDZONE n'existe pas, sinon IDZONE.
		/// </summary>
		public int ZONE_EXISTANTE(int Corps, COLONNE Col, TYPE_D Type_D, int NB_F)
		{
			return LIRE("SELECT ID FROM ZONES WHERE IDRESEAU=? AND IDCLIENT=? AND IDSITE=? AND ID=?", IDZONE).Rows.Count == 0 ? 0 : IDZONE;
		}

		// Groupe de la carte dans la colonne : demi-carte H1 = groupe 1
		private static int GROUPE(TYPE_CARTE Type)
		{
			return (Type == TYPE_CARTE.E1_G1 || Type == TYPE_CARTE.E2_G1 || Type == TYPE_CARTE.R1_G1 || Type == TYPE_CARTE.R2_G1) ? 1 : 0;
		}

		/// <summary>
		/// Crée la zone Zone entre le côté Corps de Col et le côté de type opposé d'une autre colonne portant ce
		/// numéro : barrière A sur les cartes H0, barrière B sur les cartes H1 si NB_F_H1 > 0, avec leurs alarmes.
		/// Retourne le numéro de zone, ou 0 si aucun côté opposé ne porte encore cette zone.
		/// </summary>
		public int CREATE_ZONE(int Zone, bool Sens, int Corps, COLONNE Col, TYPE_D Type_D, byte NB_F, byte NB_F_H0, byte NB_F_H1)
		{
			int Oppose = Type_D == TYPE_D.EMISSION ? (int)TYPE_D.RECEPTION : (int)TYPE_D.EMISSION;
			DataTable T = LIRE("SELECT * FROM COLONNES WHERE IDRESEAU=? AND IDCLIENT=? AND IDSITE=? AND ID<>? AND ((IDZONED1=? AND TYPED1=?) OR (IDZONED2=? AND TYPED2=?))",
				Col.IDCOLONNE, Zone, Oppose, Zone, Oppose);
			if (T.Rows.Count == 0 || (Type_D != TYPE_D.EMISSION && Type_D != TYPE_D.RECEPTION))
				return 0;
			DataRow R = T.Rows[0];
			string D = ((int)R["IDZONED1"] == Zone && (int)R["TYPED1"] == Oppose) ? "D1" : "D2";
			int[] Carte = new int[] { Corps == 1 ? Col.ID_C_D1_H0 : Col.ID_C_D2_H0, Corps == 1 ? Col.ID_C_D1_H1 : Col.ID_C_D2_H1,
				(int)R["ID_C_" + D + "_H0"], (int)R["ID_C_" + D + "_H1"] };
			int[] Groupe = new int[] { GROUPE(Corps == 1 ? Col.TYPE_D1_H0 : Col.TYPE_D2_H0), GROUPE(Corps == 1 ? Col.TYPE_D1_H1 : Col.TYPE_D2_H1),
				GROUPE((TYPE_CARTE)R["TYPE_C_" + D + "_H0"]), GROUPE((TYPE_CARTE)R["TYPE_C_" + D + "_H1"]) };
			int NbBarrieres = (NB_F_H1 > 0 && (int)R["TYPE_C_" + D + "_H1"] != (int)TYPE_CARTE.AUCUNE) ? 2 : 1;

			BARRIERE Bar = new BARRIERE(ConnectDB, Site, Reseau, Client);
			int[] Index = Bar.Find_Index(NbBarrieres + 1);
			IDZONE = Zone;
			IDB1 = Index[1];
			IDB2 = NbBarrieres == 2 ? Index[2] : 0;
			for (int h = 0; h < NbBarrieres; h++)
			{
				Bar = new BARRIERE(ConnectDB, Site, Reseau, Client);
				Bar.IDBarriere = Index[h + 1];
				Bar.IDZONE = Zone;
				Bar.SENS = Sens;
				Bar.NB_FAISCEAUX = h == 0 ? NB_F_H0 : NB_F_H1;
				// côté courant (h) et côté opposé (2 + h)
				Bar.ID_CARTE_EMISSION = Type_D == TYPE_D.EMISSION ? Carte[h] : Carte[2 + h];
				Bar.GROUPE_CARTE_EMISSION = Type_D == TYPE_D.EMISSION ? Groupe[h] : Groupe[2 + h];
				Bar.ID_CARTE_RECEPTION = Type_D == TYPE_D.EMISSION ? Carte[2 + h] : Carte[h];
				Bar.GROUPE_CARTE_RECEPTION = Type_D == TYPE_D.EMISSION ? Groupe[2 + h] : Groupe[h];
				// deux barrières d'une même carte ne partagent pas un balayage (BARRIERE.VERIF_TS_OK) : premier libre
				DataTable Pris = LIRE("SELECT TIME_SLOT FROM BARRIERES WHERE IDRESEAU=? AND IDCLIENT=? AND IDSITE=? AND (ID_CARTE_EMISSION=? OR ID_CARTE_RECEPTION=?)",
					Bar.ID_CARTE_EMISSION, Bar.ID_CARTE_RECEPTION);
				while (Pris.Select("TIME_SLOT=" + Bar.Time_Slot).Length != 0)
					Bar.Time_Slot++;
				Bar.CREATE_RECORD();
				ALARMES_BARRIERES Alarmes = new ALARMES_BARRIERES(ConnectDB, Site, Reseau, Client);
				Alarmes.ID = Bar.IDBarriere;
				Alarmes.CREATE_RECORD();
			}
			CREATE_RECORD();
			return Zone;
		}
	}
}
