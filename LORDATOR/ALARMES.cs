/*
 * Stores, for one object identified by ID within a réseau/client/site scope, which of 16 relays on
 * each synthesis card each alarm type drives, and builds the OleDb SQL that saves it. Each
 * concrete subclass sets its table name and its ordered list of alarm types, then calls
 * INIT_ALARMES, which reads the synthesis cards and sizes Route_Alarmes as alarms × cards with all
 * relays off. SQL_CREATE, SQL_UPDATE_DATA and SQL_RECUP with RECUP_DATA all map alarm i and card j
 * to flat position i × NB_CARTES_SYNTHESE + j, with INDEX_LIST holding i. Statement text is
 * returned as an array, while positional parameter values are left in the inherited VALEURS, one
 * array per statement.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Collections;
using FU_COM;

namespace LORDATOR
{	
	public abstract class ALARMES : ACTION_BD
	{

		// définitions des types		
	 
		public struct ROUTAGE 
		{	
			public bool[] RELAIS; // la taille du tableau est NB_RELAIS_PAR_CARTE_SYNTHESE
			public int ID_CARTE_SYNTHESE; // identifiant de la carte de synthese
			public bool Extension_relais; // est-ce que la carte est une extension relais
		}

		/// <summary>
		/// One entry per alarm type, in the same order as Type_Alarmes; its Routage holds one
		/// ROUTAGE per synthesis card, in the order read by INIT_ALARMES.
		/// </summary>
		public struct ROUTE_ALARME
		{	
			public ROUTAGE[] Routage; // la taille du tableau est NB_CARTES_SYNTHESE
			public TYPE_ALARME Type_Alarme; // identifiant du type d'alarme linké
		}


		// Tableau des types d'alarmes présents dans la table
		public TYPE_ALARME[] Type_Alarmes;
	
		
		// contient le nb de alarmes dans Type_Alarmes
		public int NB_ALARMES;
		// contient le nb de cartes dans la table
		public int NB_CARTES_SYNTHESE;

		// liste des routages
		public ROUTE_ALARME[] Route_Alarmes;
		/// <summary>
		/// Identifier of the object whose routes are stored; SQL_CREATE, SQL_UPDATE_DATA and
		/// SQL_RECUP use this field, while SQL_DELETE and RECUP_ID_ALARME use a parameter of the
		/// same name instead.
		/// </summary>
		public int ID;
		/// <summary>
		/// Copies the (ID, INDEX_LIST) keys of existing rows in the scope onto the new card, with
		/// all 16 relays set to 0. SELECT DISTINCT collapses copies coming from several cards
		/// because the card column is a constant, and rows already on ID_CARTE are not taken as
		/// source.
		/// </summary>
		protected virtual string[] SQL_ADD_CARTE_SYNTHESE(int ID_CARTE)
		{
			// Chaque objet déjà présent dans la table reçoit une ligne par alarme pour la nouvelle carte, relais à 0
			string[] SQL = new string[1];
			SQL[0] = "INSERT INTO " + NameTable + "(IDCLIENT,IDSITE,IDRESEAU,ID,INDEX_LIST,IDCARTESYNTHESE" + LISTE_RELAIS("") + ")"
				+ " SELECT DISTINCT IDCLIENT,IDSITE,IDRESEAU,ID,INDEX_LIST,?" + LISTE_RELAIS("0") + " FROM " + NameTable
				+ SCOPE() + " AND IDCARTESYNTHESE<>?";
			// Values follow placeholder order: the new card in the select list, then réseau,
			// client and site for SCOPE, then the card again for the exclusion.
			VALEURS = new object[][] { new object[] { ID_CARTE, Reseau, Client, Site, ID_CARTE } };
			return SQL;
		}

		// liste des colonnes R1..R16, ou de leurs valeurs (Valeur vide : noms des colonnes)
		private string LISTE_RELAIS(string Valeur)
		{
			// Example: Valeur "" gives ",R1,R2,...,R16", "?" gives sixteen ",?" placeholders, and
			// "0" gives sixteen ",0" literals; the leading comma lets callers append the result
			// right after another column.
			string Liste = "";
			for (int k = 0; k < 16; k++)
				Liste += "," + (Valeur == "" ? "R" + (k + 1) : Valeur);
			return Liste;
		}

		private string SCOPE()
		{
			// Three positional placeholders, so every caller must supply réseau, client and site
			// values in this order at the point where SCOPE appears.
			return " WHERE IDRESEAU=? AND IDCLIENT=? AND IDSITE=?";
		}

		/// <summary>
		/// Une ligne par alarme (INDEX_LIST = rang dans Type_Alarmes) et par carte de synthèse.
		/// </summary>
		protected override string[] SQL_CREATE()
		{
			// Example with 3 cards: alarm 2 on card 1 lands in slot 2 × 3 + 1 = 7. The same slot
			// indexes SQL and VALEURS, so each statement stays paired with its values; with no
			// alarms or no cards, both arrays are empty.
			string[] SQL = new string[NB_ALARMES * NB_CARTES_SYNTHESE];
			VALEURS = new object[SQL.Length][];
			for (int i = 0; i < NB_ALARMES; i++)
				for (int j = 0; j < NB_CARTES_SYNTHESE; j++)
				{
					// Client, Site and Reseau follow the column order IDCLIENT, IDSITE, IDRESEAU,
					// and i is stored as INDEX_LIST.
					ArrayList Valeurs = new ArrayList(new object[] { Client, Site, Reseau, ID, i, Route_Alarmes[i].Routage[j].ID_CARTE_SYNTHESE });
					// Relays are converted with DB_TO_BOOL.ConvToDBBool in R1..R16 order to match
					// the sixteen trailing placeholders.
					for (int k = 0; k < 16; k++)
						Valeurs.Add(DB_TO_BOOL.ConvToDBBool(Route_Alarmes[i].Routage[j].RELAIS[k]));
					VALEURS[i * NB_CARTES_SYNTHESE + j] = Valeurs.ToArray();
					SQL[i * NB_CARTES_SYNTHESE + j] = "INSERT INTO " + NameTable + "(IDCLIENT,IDSITE,IDRESEAU,ID,INDEX_LIST,IDCARTESYNTHESE" + LISTE_RELAIS("") + ") VALUES(?,?,?,?,?,?" + LISTE_RELAIS("?") + ")";
				}
			return SQL;
		}

		protected override string[] SQL_UPDATE_DATA()
		{
			string[] SQL = new string[NB_ALARMES * NB_CARTES_SYNTHESE];
			VALEURS = new object[SQL.Length][];
			for (int i = 0; i < NB_ALARMES; i++)
				for (int j = 0; j < NB_CARTES_SYNTHESE; j++)
				{
					string Relais = "";
					ArrayList Valeurs = new ArrayList();
					for (int k = 0; k < 16; k++)
					{
						// Produces "R1=?,R2=?,...,R16=?", with no comma before the first.
						Relais += (k == 0 ? "" : ",") + "R" + (k + 1) + "=?";
						Valeurs.Add(DB_TO_BOOL.ConvToDBBool(Route_Alarmes[i].Routage[j].RELAIS[k]));
					}
					// Key values come after the relay values because the WHERE placeholders follow
					// the SET ones: réseau, client and site for SCOPE, then ID, INDEX_LIST and
					// card.
					Valeurs.AddRange(new object[] { Reseau, Client, Site, ID, i, Route_Alarmes[i].Routage[j].ID_CARTE_SYNTHESE });
					VALEURS[i * NB_CARTES_SYNTHESE + j] = Valeurs.ToArray();
					SQL[i * NB_CARTES_SYNTHESE + j] = "UPDATE " + NameTable + " SET " + Relais + SCOPE()
						+ " AND ID=? AND INDEX_LIST=? AND IDCARTESYNTHESE=?";
				}
			return SQL;
		}
		
		/// <summary>
		/// Runs every statement of SQL_ADD_CARTE_SYNTHESE for the new summary card.
		/// </summary>
		public void ADD_CARTE_SYNTHESE(int ID_CARTE)
		{

			EXECUTE_REQUETE_SQL(SQL_ADD_CARTE_SYNTHESE(ID_CARTE));

		}


		/// <summary>
		/// Finds the position of Type in Type_Alarmes, which is the INDEX_LIST used in the table.
		/// It returns 0 and writes the first matching position into the ref argument, or returns 1
		/// and leaves the argument untouched. The parameter ID shadows the ID field.
		/// </summary>
		public short RECUP_ID_ALARME(ref int ID,TYPE_ALARME Type)
		{ 
			for (int i=0;i<Type_Alarmes.Length;i++)
			{
				if (Type_Alarmes[i] == Type) 
				{
					ID = i ;
					return 0;
				}
			}
			return 1;
			
		}

		/// <summary>
		/// Must run after NameTable and Type_Alarmes are set, as each subclass constructor does,
		/// since Type_Alarmes.Length is read here.
		/// </summary>
		public void INIT_ALARMES( OleDbConnection ConnectDB ,string Site, 
			string Reseau, string Client)
		{

			this.ConnectDB = ConnectDB;
			this.Reseau = Reseau;
			this.Site = Site;
			this.Client = Client;

			// The card list comes from CARTE_SYNTHESE for the same scope; its row order fixes the
			// position j of each card in every Routage.
			CARTE_SYNTHESE O = new CARTE_SYNTHESE(ConnectDB,Site,Reseau,Client);
		
			DataSet DS_1 = O.Liste_Obj_In_DB();
			

			NB_ALARMES = Type_Alarmes.Length;
			NB_CARTES_SYNTHESE = DS_1.Tables[0].Rows.Count;
			Route_Alarmes = new ROUTE_ALARME[NB_ALARMES];

			
			for (int i=0;i < NB_ALARMES ;i++)
			{
				Route_Alarmes[i].Type_Alarme = Type_Alarmes[i];
				Route_Alarmes[i].Routage = new ROUTAGE[NB_CARTES_SYNTHESE];
				for (int j=0;j < NB_CARTES_SYNTHESE ;j++)
				{
					Route_Alarmes[i].Routage[j].ID_CARTE_SYNTHESE = (int) DS_1.Tables[0].Rows[j]["ID"];
					Route_Alarmes[i].Routage[j].Extension_relais = (bool) DS_1.Tables[0].Rows[j]["EXTENSION"];
					// Relays start all false; RECUP_DATA overwrites them from stored rows.
					Route_Alarmes[i].Routage[j].RELAIS = new bool[16] ;


				}
			}


		}





		/// <summary>
		/// Deletes every alarm × card row of the object given by the parameter ID. Scope values are
		/// embedded as quoted literals passed through Fonctions.DOUBLE_APOS_FOR_SQL rather than as
		/// placeholders.
		/// </summary>
		protected override string[] SQL_DELETE(int ID)
		{
			
			string[] SQL = new string[1];

			SQL[0] = "DELETE * FROM " + NameTable + " WHERE "
				+ "IDRESEAU='" +
				Fonctions.DOUBLE_APOS_FOR_SQL(Reseau)
				+ "' AND IDCLIENT='" +
				Fonctions.DOUBLE_APOS_FOR_SQL(Client)
				+ "' AND IDSITE='" +
				Fonctions.DOUBLE_APOS_FOR_SQL(Site)
				+ "' AND ID=" + ID ;

			return SQL;
		}

		protected override string SQL_RECUP()
		{

			// The ORDER BY puts rows in alarm-major, card-minor order, which is the flat layout
			// RECUP_DATA indexes.
			return "SELECT * FROM " + NameTable 
				+ " WHERE IDRESEAU='" +
				Fonctions.DOUBLE_APOS_FOR_SQL(Reseau)
				+ "' AND IDCLIENT='" +
				Fonctions.DOUBLE_APOS_FOR_SQL(Client)
				+ "' AND IDSITE='" +
				Fonctions.DOUBLE_APOS_FOR_SQL(Site)
				+ "' AND ID=" + ID +
				" ORDER BY ID,INDEX_LIST, IDCARTESYNTHESE;";

		}

		/// <summary>
		/// Expects DS to hold exactly NB_ALARMES × NB_CARTES_SYNTHESE rows loaded by SQL_RECUP;
		/// with fewer rows, the Rows indexer throws. Example with 3 cards: row 4 feeds alarm 1,
		/// card 1.
		/// </summary>
		protected override short RECUP_DATA()
		{
			for (int i = 0;i < NB_ALARMES ; i++)
			{
				for (int j = 0;j < NB_CARTES_SYNTHESE ; j++)
				{
					// The card id is taken from the row, so slot j ends up holding the j-th card
					// by ascending IDCARTESYNTHESE; Extension_relais is not reloaded here.
					Route_Alarmes [i].Routage[j].ID_CARTE_SYNTHESE =
						 (int) DS.Tables[NameTable].Rows [i * NB_CARTES_SYNTHESE + j]
						["IDCARTESYNTHESE"]; 
					for (int k = 0; k < 16 ;k ++)
					{
						// Each R column is unboxed as bool, so the table's relay columns must come
						// back as booleans.
						Route_Alarmes [i].Routage[j].RELAIS[k] = (bool) 
							DS.Tables[NameTable].Rows[i * NB_CARTES_SYNTHESE + j]
							["R" + (k + 1)];
					}

				}

			}
			return 0;
		}

	}

	/*	******************** ALARMES_CARTES_AUXILAIRES ************************ */

	public class ALARMES_CARTES_AUXILAIRES : ALARMES
	{
		// définition du constructeur
		public ALARMES_CARTES_AUXILAIRES (OleDbConnection ConnectDB ,string Site, 
			string Reseau, string Client)
		{
			NameTable = "ALARMES_CARTES_AUXILAIRES";
			// Position in this array is the INDEX_LIST stored in the table, so reordering it
			// changes which stored rows map to which alarm.
			Type_Alarmes = new TYPE_ALARME[]{TYPE_ALARME.AP,
												TYPE_ALARME.AUX_1,
												TYPE_ALARME.AUX_2,
												TYPE_ALARME.AUX_3,
												TYPE_ALARME.DISQUALIFICATION,
												TYPE_ALARME.PARAMETRAGE,
												TYPE_ALARME.RESET};

			this.INIT_ALARMES(ConnectDB, Site, Reseau,Client);

		}

	}

	/*	******************** ALARMES_BARRIERES *********************************** */

	public class ALARMES_BARRIERES : ALARMES
	{
		// contient le tableau des types d'alarmes possibles
		
		public ALARMES_BARRIERES (OleDbConnection ConnectDB ,string Site, 
			string Reseau, string Client)
		{
			NameTable = "ALARMES_BARRIERES";
			// Slot 0 holds default(TYPE_ALARME), so it still occupies INDEX_LIST 0 and gets rows
			// like any other entry.
			Type_Alarmes = new TYPE_ALARME[]{default(TYPE_ALARME),
												TYPE_ALARME.ERREUR_INTERNE,
												TYPE_ALARME.BROUILLARD,
												TYPE_ALARME.DISQUALIFICATION,
												TYPE_ALARME.MASQUAGE,
												};

			this.INIT_ALARMES(ConnectDB, Site, Reseau,Client );
		}

	}

	/*	******************** ALARMES_CARTES_EMISSION ********************************* */

	public class ALARMES_CARTES_EMISSION : ALARMES
	{
		// définition du constructeur
		public ALARMES_CARTES_EMISSION (OleDbConnection ConnectDB ,string Site, 
			string Reseau, string Client)
		{

			NameTable = "ALARMES_CARTES_EMISSION";
			// Six alarm types, so each object gets six rows per synthesis card in this table.
			Type_Alarmes = new TYPE_ALARME[]{TYPE_ALARME.AP,
												TYPE_ALARME.AUX_1,
												TYPE_ALARME.AUX_2,
												TYPE_ALARME.ALIGNEMENT,
												TYPE_ALARME.PARAMETRAGE,
												TYPE_ALARME.RESET};

			this.INIT_ALARMES(ConnectDB, Site, Reseau,Client);
		}

	}

	/*	******************** ALARMES_CARTES_RECEPTION ******************************* */

	public class ALARMES_CARTES_RECEPTION : ALARMES 
	{
		// définition du constructeur
		public ALARMES_CARTES_RECEPTION (OleDbConnection ConnectDB ,string Site, 
			string Reseau, string Client)
		{
			NameTable = "ALARMES_CARTES_RECEPTION";
			Type_Alarmes = new TYPE_ALARME[]{TYPE_ALARME.AP,
												TYPE_ALARME.AUX_1,
												TYPE_ALARME.AUX_2,
												TYPE_ALARME.ALIGNEMENT,
												TYPE_ALARME.PARAMETRAGE,
												TYPE_ALARME.RESET};

			this.INIT_ALARMES(ConnectDB, Site, Reseau,Client);
		
		}

	}

	/*	******************** ALARMES_CARTES_SYNTHESE ******************************* */

	public class ALARMES_CARTES_SYNTHESE : ALARMES 
	{
		// définition du constructeur
		public ALARMES_CARTES_SYNTHESE (OleDbConnection ConnectDB ,string Site, 
			string Reseau, string Client)
		{
			NameTable = "ALARMES_CARTES_SYNTHESE";
			// Twelve alarm types, so each object gets twelve rows per synthesis card in this
			// table.
			Type_Alarmes = new TYPE_ALARME[]{TYPE_ALARME.AP,
												TYPE_ALARME.AUX_1,
												TYPE_ALARME.AUX_2,
												TYPE_ALARME.AUX_3,
												TYPE_ALARME.DISQUALIFICATION,
												TYPE_ALARME.PARAMETRAGE,
												TYPE_ALARME.ERREUR_INTERNE,
												TYPE_ALARME.TCY,
												TYPE_ALARME.CARTE_EXCLU,
												TYPE_ALARME.INTEGRITE,
												TYPE_ALARME.POOLING,
												TYPE_ALARME.RESET};

			this.INIT_ALARMES(ConnectDB, Site, Reseau,Client);

		}

	}
}
