/*
 * Maps rows of the CLIENTS, SITES and RESEAUX tables onto objects that read and write an OleDb
 * database, and gives card classes their shared fields and address arithmetic. ACTION_BD holds the
 * connection, adapter, DataSet and last command. Its public CREATE, RECUP, UPDATE and DELETE
 * methods each clear VALEURS, ask the derived class for SQL text and run it. For reads, RECUP_DATA
 * then copies row 0 of the filled table into fields. Failed statements are mostly skipped, but in
 * EXECUTE_REQUETE_SQL an OleDbException on CLIENTS, SITES or RESEAUX aborts the rest of the batch,
 * which CREATE_RECORD and the RENAME methods report as 1.
 */
using System;
using System.Data; 
using System.Data.OleDb;
using System.Collections;
using FU_COM;

namespace LORDATOR
{
	#region Mère Class
	/// <summary>
	/// Base for table-bound record classes. Derived constructors must set NameTable, ConnectDB and
	/// the key fields Client, Site and Reseau, because the methods here build their SQL and table
	/// lookups from them.
	/// </summary>
	public abstract class ACTION_BD
	{
     // Permet de savoir si le site n'est pas en simu off line
     public static bool REMONTE_RESEAU = false;
     /// <summary>
     /// Holds the result of the last RECUP_RECORD, Liste_Obj_In_DB or Find_Index call. Each call
     /// replaces it with a new DataSet whose table is named after NameTable.
     /// </summary>
     public DataSet DS;
     public OleDbConnection ConnectDB;
     /// <summary>
     /// One adapter per object, reused by every read; its SelectCommand is swapped before each
     /// Fill.
     /// </summary>
     public OleDbDataAdapter Adapter = new OleDbDataAdapter();
     /// <summary>
     /// Overwritten by every statement run, so it only reflects the most recent one.
     /// </summary>
     protected OleDbCommand oCmd;
     public OleDbDataReader Reader;
		
     /// <summary>
     /// Selects the table in the generated statements and, in EXECUTE_REQUETE_SQL, decides whether
     /// an OleDb error aborts the batch.
     /// </summary>
     public string NameTable;
     public string Site;
     public string Reseau;
     public string Client;

     public const int ID_SYNTHESE_ALARME = 0x0110; 
     public const int ID_SYNCHRO_CAN = 0x0210;
     
     public const byte NB_RETRY_POOLING = 3;     
     public const byte NB_RETRY_INFOS_ALARME = 10;
     
     /// <summary>
     /// Bases for Index_To_Adresse. With its step of two, index 50 from OFFSET_CARTE_E (400)
     /// already gives 500, the value of OFFSET_CARTE_E_D2.
     /// </summary>
     public const int OFFSET_CARTE_E = 400;
     public const int OFFSET_CARTE_E_D2 = 500;
     public const int OFFSET_CARTE_R = 600;
     public const int OFFSET_CARTE_R_D2 = 700;
     public const int OFFSET_CARTE_S = 300;
     
     /// <summary>
     /// Called by RECUP_RECORD once DS is filled; reads row 0 of DS.Tables[NameTable] into the
     /// fields.
     /// </summary>
     protected abstract short RECUP_DATA();
     protected abstract string[] SQL_UPDATE_DATA();
     protected abstract string[] SQL_CREATE();
     protected abstract string SQL_RECUP();
     /// <summary>
     /// Must return a non-null array, since DELETE_RECORD reads its Length without a check.
     /// </summary>
     protected abstract string[] SQL_DELETE(int ID);
     // Valeurs des ? de chaque requête du lot, au rang de la requête (null : aucune) : la classe dérivée
     // les met ici quand elle rend ses requêtes (SQL_CREATE, SQL_DELETE, ...) ; chaque lot repart sans.
     protected object[][] VALEURS;

     private OleDbCommand COMMANDE(string SQL, int i)
     {
       OleDbCommand Cmd = new OleDbCommand(SQL, ConnectDB);
       if (VALEURS != null && VALEURS[i] != null)
         foreach (object Valeur in VALEURS[i])
           Cmd.Parameters.AddWithValue("@P", Valeur);
       return Cmd;
     }

    #region Methode permettant de récupérer une chaine de requete SQL 
      // || Paramètrese: tablaux de chaine de requetes SQL ||
      protected void EXECUTE_REQUETE_SQL(string[] REQUETES)
      {
        if (REQUETES != null)
        {
          // Opened on demand and left open afterwards; nothing in this class closes it.
          if (ConnectDB.State ==ConnectionState.Closed) 
               ConnectDB.Open(); 

          // Statements run one by one without a transaction, so those before a failure stay
          // applied.
          for (int i = 0; i < REQUETES.Length;i++)
          {
            oCmd = COMMANDE(REQUETES[i], i);
            try
            {
              oCmd.ExecuteNonQuery(); 
            }
            catch(OleDbException)
            {
              // Any error on CLIENTS, SITES or RESEAUX (a duplicate key or another) aborts the
              // batch; on other tables a failure skips to the next statement.
              if (NameTable=="CLIENTS"   
              |   NameTable=="SITES"
              |   NameTable=="RESEAUX"
                 )
              {
                // Only OleDbException is caught, so other exception types leave the method
                // unchanged. This one carries no message, so CREATE_RECORD and RENAME can only
                // report the failure as 1.
                throw(new Exception(""));
              }
              else 
              {
                // On other tables the failed statement is dropped, the batch goes on and the
                // caller is not told.
                continue;
              }
            }
          }
        }
      }
    #endregion

    #region Methode permettant de créer des enregistrements dans une base de données
      // || Pour créer des enregistrements dans une base de données ||
      public short CREATE_RECORD()
      {
        try 
        {
          // Cleared before the derived SQL_CREATE runs, so values from an earlier batch can't be
          // bound to this one; the derived method may set it again.
          VALEURS = null;
          // With CLIENTS, SITES or RESEAUX a database error yields 1. With other tables, failed
          // inserts are skipped and 0 still comes back.
          EXECUTE_REQUETE_SQL(SQL_CREATE());
          return 0;
        }
        catch
        {
          return 1;
        }
      }
   #endregion

    #region Methode permettant de récupérer la liste des objets dans une base de données
      // || Pour récupérer la liste des objets dans une base de données
      public void RECUP_RECORD()
      {
          VALEURS = null;
          // Unlike the other methods, this one does not open the connection itself. Adapter.Fill
          // opens a closed connection and closes it again afterwards.
          oCmd = COMMANDE(SQL_RECUP(), 0);
          DS = new DataSet();
          Adapter.SelectCommand = oCmd;
          Adapter.Fill(DS,NameTable);
          // If the query matched no row, the Rows[0] reads in RECUP_DATA throw, so the record must
          // exist before this call.
          RECUP_DATA();
      }
    #endregion

    #region Mise à jour d'enregistrements dans une base de données
      // || Pour mettre à jour l'enregistrement dans une base de données ||
      public void UPDATE_RECORD()
      {
        // Every statement error here is swallowed, whatever the table or exception type, so a
        // failed update stays silent.
        VALEURS = null;
        string[] p = SQL_UPDATE_DATA();
        if (p!=null)
        {
          if (ConnectDB.State ==ConnectionState.Closed) 
            ConnectDB.Open(); 

          for (int i = 0; i < p.Length;i++)
          {
            oCmd = COMMANDE(p[i], i);
            try
            {
              oCmd.ExecuteNonQuery();
            }
            catch
            {
               continue;
            }
          }
        }
      }
    #endregion

    #region Methode permettant de supprimer des enregistrements dans une base de données
    // || Pour supprimer des enregistrements dans une base de données
    // || Paramètres:  Objet pour condition de suppression ||
    public void DELETE_RECORD(int ID , string Site, string Reseau , string Client)
    {
      VALEURS = null;
      // The shown overrides put the BARRIERES delete before the parent row's delete. Because
      // failures are skipped, the parent delete still runs if the first one fails.
      string[] p = SQL_DELETE(ID);
      if (ConnectDB.State ==ConnectionState.Closed) 
          ConnectDB.Open(); 

      for (int i = 0; i < p.Length;i++)
      {
          oCmd = COMMANDE(p[i], i);
          try
          {
            oCmd.ExecuteNonQuery();
          }
          catch
          {
            continue;
          }
      }

    }
    #endregion


    // || Methode permettant de récupérer une collection de donnée selon le type d'objet ||
    #region Récupérer une liste d'objet dans une base de données selon le type d'objet ( ex: Barrière, Carte ...)
      public DataSet Liste_Obj_In_DB()
      {
        // Lists every row of NameTable sharing this object's site, client and network. Each key
        // goes through Fonctions.DOUBLE_APOS_FOR_SQL before being put between quotes.
        oCmd = new OleDbCommand("SELECT * FROM " + NameTable + " WHERE IDSITE='" 
            + Fonctions.DOUBLE_APOS_FOR_SQL(Site)+ "' AND IDCLIENT='" 
            + Fonctions.DOUBLE_APOS_FOR_SQL(Client)+ "' AND IDRESEAU='" 
            + Fonctions.DOUBLE_APOS_FOR_SQL(Reseau) + "'" , ConnectDB);

          Adapter.SelectCommand = oCmd;
          DS = new DataSet();
          // The table inside the returned set is named after NameTable, and callers look it up by
          // that name.
          Adapter.Fill(DS,NameTable);
 
        return DS;
      }
    #endregion
    
    #region Methode permettant de récupérer les index d'objets disponibles ou libérer suite à suppression d'objets
      /// <summary>
      /// Returns the nbIndex smallest non-negative IDs not yet used for this site, client and
      /// network, in ascending order. Example with IDs 0, 1 and 3 and nbIndex 2: 0 and 1 are found,
      /// 2 is queued, 3 is found and 4 is queued, giving {2, 4}.
      /// </summary>
      public int[] Find_Index(int nbIndex) 
      {    
        Queue Tab_Enr_Exist = new Queue();

        int Counter = 0;
        // Next candidate ID. It walks up from 0 and ends one past the last free ID returned.
        int IndexExitMax = 0; // valeurs des indexs existant max ou maxi utilisé xi
     
        oCmd = new OleDbCommand("SELECT * FROM " + NameTable + " WHERE IDSITE='" 
        + Fonctions.DOUBLE_APOS_FOR_SQL(Site)+ "' AND IDCLIENT='" 
              + Fonctions.DOUBLE_APOS_FOR_SQL(Client)+ "' AND IDRESEAU='" 
          + Fonctions.DOUBLE_APOS_FOR_SQL(Reseau) + "' ORDER BY ID" , ConnectDB);
           
       Adapter.SelectCommand = oCmd;
       
       DS = new DataSet();
       Adapter.Fill(DS,NameTable);
       
       // connaitre les index libres
       bool TROUVER= false; 

       do
        {
          // Each candidate scans every row, so the cost is candidates times rows. The ID column
          // must hold integers for the (int) cast to succeed.
          for (int i = 0 ; i < DS.Tables[NameTable].Rows.Count;i++)
          {
            if (IndexExitMax == (int)DS.Tables[NameTable].Rows[i]["ID"])
            {
              TROUVER = true;
            }
          }
        
          // The queue keeps free IDs in the ascending order they were found.
          if (TROUVER == false) Tab_Enr_Exist.Enqueue(IndexExitMax);
        
          IndexExitMax ++;
          // Reset for the next candidate; without it every later candidate would count as taken.
          TROUVER = false;
        }
        while (Tab_Enr_Exist.Count != nbIndex);
               
        int[] Tab_Enr_To_Remove = new int[Tab_Enr_Exist.Count];

        // Dequeuing in order keeps the result ascending.
        for (int i = 0; i < nbIndex ; i ++)
        {
            Tab_Enr_To_Remove[i] =(int) Tab_Enr_Exist.Dequeue();  
        }

        return Tab_Enr_To_Remove;
      }
	  #endregion
   
		
	}

	#endregion

	public class RESEAU:ACTION_BD
	{

		public byte Cfg_NB_RETRY_MAX_INFO; // Nb retry demande alarme
		public byte Cfg_NB_TIME_SLOT_PAR_SYNCHRO;
		public short Cfg_TPS_ENTRE_TIME_SLOT;
		public short TpsCadence = 0;
		/// <summary>
		/// These defaults go into SQL_CREATE when a network is inserted before any load; RECUP_DATA
		/// replaces them from the row.
		/// </summary>
		public byte BitRate = 19;
		public byte Cfg_TEMP_HAUTE = 22;
		public byte Cfg_TEMPS_BASSE = 18;
		public string COMMENTAIRES = "";
		public bool ANTI_STROBO = false;
		public byte PERIODE_TIMING = 4;
		public int CALCUL_TPS_E_TS = 750;

		// Propriété de remontée distante
		public string ADRESSE_IP = "000.000.000.000";
		public string MASQUE_SR = "000.000.000.000";
		public string NUM_TEL = "";
		public string CHEMIN_PHOTOS = ""; 
		public int PORT = 10001;
	    
		public byte NBTSParSynchro = 0;
		public double TpsSynchroCan = 0;
		private const byte DiviseurSynchroCan = 8;

   
		#region Constructeur Et Methode
		/// <summary>
		/// Only the keys are set; the other fields keep their defaults until RECUP_RECORD.
		/// </summary>
		public RESEAU(OleDbConnection ConnectDB, string Site, string Reseau , string Client)
		{
			NameTable = "RESEAUX";
			this.ConnectDB = ConnectDB;
			this.Reseau = Reseau;
			this.Site = Site;
			this.Client = Client;
		}

      /// <summary>
      /// Returns 0 on success. Because NameTable is RESEAUX, any OleDb error throws out of
      /// EXECUTE_REQUETE_SQL and gives 1. Reseau keeps the old name, so later calls on this object
      /// still target it unless the caller changes the field.
      /// </summary>
      public short RENAME(string NewName)
      {
        // Only the network row is renamed; the base's cascading relationships carry the new IDRESEAU to its rows.
        string[] p = {"UPDATE " + NameTable + " SET ID='" + Fonctions.DOUBLE_APOS_FOR_SQL(NewName) 
                     + "' WHERE IDCLIENT='" + Fonctions.DOUBLE_APOS_FOR_SQL(Client) 
                     +"' AND IDSITE='" +Fonctions.DOUBLE_APOS_FOR_SQL(Site) 
                     +"' AND ID='" + Fonctions.DOUBLE_APOS_FOR_SQL(Reseau) + "'"}; 

        try
      {
        EXECUTE_REQUETE_SQL(p);
      }
      catch
      {
        return 1;
      }

        return 0;

      }

      /// <summary>
      /// Each cast needs the column's exact type: TEMP_HAUTE, TEMP_BASSE, BITRATE and
      /// PERIODE_TIMING must come back as byte, and CALCUL_TPS_E_TS and PORT as int. A DBNull in
      /// any column read here throws InvalidCastException.
      /// </summary>
      protected override short RECUP_DATA()
      {
         Reseau = (string)DS.Tables[NameTable].Rows[0]["ID"]; 
				 Site = (string)DS.Tables[NameTable].Rows[0]["IDSITE"];

				 Cfg_TEMP_HAUTE = (byte)DS.Tables[NameTable].Rows[0]["TEMP_HAUTE"];
				 Cfg_TEMPS_BASSE = (byte)DS.Tables[NameTable].Rows[0]["TEMP_BASSE"];
				 COMMENTAIRES = (string)DS.Tables[NameTable].Rows[0]["COMMENTAIRES"];
				 BitRate = (byte)DS.Tables[NameTable].Rows[0]["BITRATE"];
				 PERIODE_TIMING = (byte)DS.Tables[NameTable].Rows[0]["PERIODE_TIMING"];
				 CALCUL_TPS_E_TS = (int)DS.Tables[NameTable].Rows[0]["CALCUL_TPS_E_TS"];

				 ADRESSE_IP = (string)DS.Tables[NameTable].Rows[0]["ADRESSE_IP"];
				 MASQUE_SR = (string)DS.Tables[NameTable].Rows[0]["MASQUE_SR"];
				 NUM_TEL = (string)DS.Tables[NameTable].Rows[0]["NUM_TEL"];
				 PORT = (int)DS.Tables[NameTable].Rows[0]["PORT"];
				 CHEMIN_PHOTOS = (string)DS.Tables[NameTable].Rows[0]["CHEMIN_PHOTOS"]; 

        return 0;


      }
    
      protected override string[] SQL_DELETE(int ID)
      {
				// Barriers of this network first, then the network row itself.
				string[] SQL = { "DELETE * FROM BARRIERES WHERE IDRESEAU='" + Fonctions.DOUBLE_APOS_FOR_SQL(Reseau) + "' AND IDCLIENT='" + Fonctions.DOUBLE_APOS_FOR_SQL(Client) + "' AND IDSITE='" + Fonctions.DOUBLE_APOS_FOR_SQL(Site) +"'",
											 "DELETE * FROM RESEAUX WHERE ID='" + Fonctions.DOUBLE_APOS_FOR_SQL(Reseau) + "' AND IDCLIENT='" + Fonctions.DOUBLE_APOS_FOR_SQL(Client) + "' AND IDSITE='" + Fonctions.DOUBLE_APOS_FOR_SQL(Site) +"'"};

         return SQL;
      }

      protected override string[] SQL_UPDATE_DATA() // Mettre à jour les données d'un réseau
      {
        // Text values go between quotes after Fonctions.DOUBLE_APOS_FOR_SQL, while numeric fields
        // are concatenated bare. The key columns are only used in the WHERE clause; a change of
        // name goes through RENAME.
        string[] p = {"UPDATE " + NameTable 
          + " SET CHEMIN_PHOTOS='" + Fonctions.DOUBLE_APOS_FOR_SQL(CHEMIN_PHOTOS) 
          + "',COMMENTAIRES='" + Fonctions.DOUBLE_APOS_FOR_SQL(COMMENTAIRES) 
          + "',ADRESSE_IP='" + Fonctions.DOUBLE_APOS_FOR_SQL(ADRESSE_IP) 
          + "',MASQUE_SR='" + Fonctions.DOUBLE_APOS_FOR_SQL(MASQUE_SR) 
          + "',NUM_TEL='" + Fonctions.DOUBLE_APOS_FOR_SQL(NUM_TEL) 
          + "',PORT=" + PORT 
          + ",TEMP_HAUTE=" + Cfg_TEMP_HAUTE + ",TEMP_BASSE=" + Cfg_TEMPS_BASSE + ",BITRATE="+BitRate+ ",PERIODE_TIMING="+PERIODE_TIMING+",CALCUL_TPS_E_TS="+CALCUL_TPS_E_TS + 
          " WHERE ID='"+Fonctions.DOUBLE_APOS_FOR_SQL(Reseau)+"' AND IDCLIENT='"+Fonctions.DOUBLE_APOS_FOR_SQL(Client)+"' AND IDSITE='"+Fonctions.DOUBLE_APOS_FOR_SQL(Site)+"'"} ;

       return p;
      }

      protected override string[] SQL_CREATE()
      {

				// The fourteen columns and fourteen values are in the same order, so a change to
				// one list needs the same change at the same position in the other.
				string[] p = {"INSERT INTO " + NameTable + "(ID,IDCLIENT,IDSITE,TEMP_HAUTE,TEMP_BASSE,COMMENTAIRES,BITRATE,PERIODE_TIMING,CALCUL_TPS_E_TS,ADRESSE_IP,MASQUE_SR,PORT,NUM_TEL,CHEMIN_PHOTOS) VALUES('" 
							+ Fonctions.DOUBLE_APOS_FOR_SQL(Reseau) + "','" + Fonctions.DOUBLE_APOS_FOR_SQL(Client) + "','" + Fonctions.DOUBLE_APOS_FOR_SQL(Site) + "'," 
							+ Cfg_TEMP_HAUTE + "," + Cfg_TEMPS_BASSE+ ",'" + Fonctions.DOUBLE_APOS_FOR_SQL(COMMENTAIRES)+"'," + BitRate+ "," + PERIODE_TIMING 
							+ "," + CALCUL_TPS_E_TS + ",'" 
							+ Fonctions.DOUBLE_APOS_FOR_SQL(ADRESSE_IP) + "','" + Fonctions.DOUBLE_APOS_FOR_SQL(MASQUE_SR) + "',"+PORT+",'" + Fonctions.DOUBLE_APOS_FOR_SQL(NUM_TEL) + "','" + Fonctions.DOUBLE_APOS_FOR_SQL(CHEMIN_PHOTOS) + "')"};

        return p;
      }
      protected override string SQL_RECUP()
      {
        // RECUP_DATA reads only the first row this query returns.
        string SQL_RECUP = "SELECT * FROM " + NameTable + " WHERE ID='" + Fonctions.DOUBLE_APOS_FOR_SQL(Reseau) 
              + "' AND IDCLIENT='" + Fonctions.DOUBLE_APOS_FOR_SQL(Client)+ "' AND IDSITE='"+Fonctions.DOUBLE_APOS_FOR_SQL(Site)  +"'";
        return SQL_RECUP;
      }
		#endregion
	}

	/// <summary>
	/// SITES row keyed by IDSITE and IDCLIENT; Reseau is never set by this class.
	/// </summary>
	public class SITE : ACTION_BD
	{
     public string ID;
     public string COMMENTAIRES = "";

     public SITE(OleDbConnection ConnectDB, string Site,string Client)
     {
        NameTable = "SITES";
        this.ConnectDB = ConnectDB;
        this.Site = Site;
        this.Client = Client;
     }
     #region methode ACTION_BD

		protected override short RECUP_DATA()
     {
         // ID mirrors IDSITE from the row, while Site keeps the constructor's value.
         ID = (string)DS.Tables[NameTable].Rows[0]["IDSITE"];
         COMMENTAIRES = (string)DS.Tables[NameTable].Rows[0]["COMMENTAIRES"];
         return 0;
     }
    /// <summary>
    /// Same contract as RESEAU.RENAME: 0 on success, 1 on any OleDb error, and Site still holds the
    /// old name afterwards.
    /// </summary>
    public short RENAME(string NewName)
    {
      // Only the site row is renamed; the base's cascading relationships carry the new IDSITE to its rows.
      string[] p = {"UPDATE " + NameTable + " SET IDSITE='" + Fonctions.DOUBLE_APOS_FOR_SQL(NewName) 
                  + "' WHERE IDCLIENT='" + Fonctions.DOUBLE_APOS_FOR_SQL(Client) 
                   +"' AND IDSITE='" +Fonctions.DOUBLE_APOS_FOR_SQL(Site) + "'"}; 

      try
      {
        EXECUTE_REQUETE_SQL(p);
      }
      catch
      {
        return 1;
      }

      return 0;

    }
    protected override string[] SQL_DELETE(int ID)
    {
			// Deletes every barrier of the site across all its networks; its RESEAUX rows go with
			// the SITES row through the base's cascading relationships.
			string[] SQL = { "DELETE * FROM BARRIERES WHERE IDCLIENT='" + Fonctions.DOUBLE_APOS_FOR_SQL(Client) + "' AND IDSITE='" + Fonctions.DOUBLE_APOS_FOR_SQL(Site) + "'",
											 "DELETE * FROM SITES WHERE IDCLIENT='" + Fonctions.DOUBLE_APOS_FOR_SQL(Client) + "' AND IDSITE='" + Fonctions.DOUBLE_APOS_FOR_SQL(Site) + "'"};
      return SQL;
    }
    protected override string[] SQL_UPDATE_DATA()
    {
      // Only COMMENTAIRES changes here; IDSITE changes through RENAME.
      string[] SQL = {"UPDATE " + NameTable + " SET COMMENTAIRES='" + Fonctions.DOUBLE_APOS_FOR_SQL(this.COMMENTAIRES) 
                    + "'WHERE IDCLIENT='" + Fonctions.DOUBLE_APOS_FOR_SQL(Client) + "' AND IDSITE='"+Fonctions.DOUBLE_APOS_FOR_SQL(Site)+"'" }; 

      return SQL;
    }
    protected override string[] SQL_CREATE()
    {
      string[] SQL = {"INSERT INTO " + NameTable + "(IDSITE,IDCLIENT,COMMENTAIRES) VALUES('"
                    +  Fonctions.DOUBLE_APOS_FOR_SQL(Site)+ "','" 
                    + Fonctions.DOUBLE_APOS_FOR_SQL(Client)+ "','" 
                    + Fonctions.DOUBLE_APOS_FOR_SQL(COMMENTAIRES) + "')"} ;

      return SQL;
    }
    protected override string SQL_RECUP()
    {
      string SQL_RECUP = "SELECT * FROM " + NameTable + " WHERE IDCLIENT='" + Fonctions.DOUBLE_APOS_FOR_SQL(Client)
                      +  "' AND IDSITE='"+ Fonctions.DOUBLE_APOS_FOR_SQL(Site) +"'" ;
                    
      return SQL_RECUP;
    }
     #endregion

	}

	/// <summary>
	/// CLIENTS row keyed by IDCLIENT alone; Site and Reseau are never set by this class.
	/// </summary>
	public class CLIENT : ACTION_BD
	{
     public string ID;
     public string COMMENTAIRES = "";

     public CLIENT(OleDbConnection ConnectDB, string Client)
     {
       NameTable = "CLIENTS";
       this.ConnectDB = ConnectDB;
       this.Client = Client;
     }

     #region methode ACTION_BD

     protected override short RECUP_DATA()
     {
       // ID mirrors IDCLIENT from the row, while Client keeps the constructor's value.
       ID          = (string)DS.Tables[NameTable].Rows[0]["IDCLIENT"];
       COMMENTAIRES = (string)DS.Tables[NameTable].Rows[0]["COMMENTAIRES"];
       return 0;
     }
       
		protected override string[] SQL_DELETE(int ID)
		{
			// Deletes every barrier of the client; its SITES and RESEAUX rows go with the CLIENTS
			// row through the base's cascading relationships.
			string[] SQL = { "DELETE * FROM BARRIERES WHERE IDCLIENT='" + Fonctions.DOUBLE_APOS_FOR_SQL(Client) + "'",
											 "DELETE * FROM CLIENTS WHERE IDCLIENT='" + Fonctions.DOUBLE_APOS_FOR_SQL(Client) +"'"};
 
			return SQL;
		}

       protected override string[] SQL_UPDATE_DATA()
       {
         string[] SQL = {"UPDATE " + NameTable + " SET COMMENTAIRES='" + Fonctions.DOUBLE_APOS_FOR_SQL(COMMENTAIRES) +"'WHERE IDCLIENT='" + Fonctions.DOUBLE_APOS_FOR_SQL(Client) +"'" }; 

         return SQL;
       }
       protected override string[] SQL_CREATE()
       {
         string[] SQL = {"INSERT INTO " + NameTable + "(IDCLIENT,COMMENTAIRES) VALUES('"
                        + Fonctions.DOUBLE_APOS_FOR_SQL(Client)+ "','" + Fonctions.DOUBLE_APOS_FOR_SQL(COMMENTAIRES) + "')"} ;

         return SQL;
       }

       protected override string SQL_RECUP()
       {
         string SQL_RECUP = "SELECT * FROM " + NameTable + " WHERE IDCLIENT='" + Fonctions.DOUBLE_APOS_FOR_SQL(Client) +"'" ;
         return SQL_RECUP;
       }

     #endregion

      /// <summary>
      /// Returns 0 on success, or 1 when EXECUTE_REQUETE_SQL throws. Client still holds the old
      /// name afterwards.
      /// </summary>
      public short RENAME(string NewName)
      {
        // Only the CLIENTS row is renamed; the base's cascading relationships carry the new IDCLIENT to its rows.
        string[] p = {"UPDATE " + NameTable + " SET IDCLIENT='" + Fonctions.DOUBLE_APOS_FOR_SQL(NewName) + "' WHERE IDCLIENT='" + Fonctions.DOUBLE_APOS_FOR_SQL(Client) + "'"}; 
        
        try
        {
          EXECUTE_REQUETE_SQL(p);
        }
        catch
        {
          return 1;
        }

        return 0;

      }
	}

  /// <summary>
  /// OFFSET starts at 0 and is not set here, so a derived class must set it before Index_To_Adresse
  /// and Adresse_To_Index give addresses in its range.
  /// </summary>
  public abstract class COMMUN_CARTE : ACTION_BD
  {
      public int IDCARTE;
      public string IDSITE;
      public int ADRESSE;
      public int OFFSET;
      public string COMMENTAIRES = "";

    #region Methode de calcule d'une trame permettant de récuperer les IDs sur un réseau pour les module

      /// <summary>
      /// Builds a single request: a 5-byte write buffer and a 1-byte read buffer. Byte 0 of the
      /// write buffer is fixed, and CONV_ID(Adresse) is copied from byte 1.
      /// </summary>
      public static TRAME[] TRAME_WRITE_READ_ID(int Adresse)
      {
        TRAME[] TRAME = new TRAME[1];
        
			TRAME[0].TRAME_WRITE = new byte[5];
			TRAME[0].TRAME_READ  = new byte[1];

        TRAME[0].TRAME_WRITE[0] = 0x10;                                                          // STX
        // Array.CopyTo throws if CONV_ID returns more than four bytes; with fewer, the trailing
        // bytes stay 0.
        FCT_TRAME.CONV_ID(Adresse).CopyTo(TRAME[0].TRAME_WRITE,1);                  // ID_SENS
        TRAME[0].TRAME_READ[0] = 0x20;
        
        return TRAME;
      }
    #endregion

      public int Index_To_Adresse(int Index)
      {
       // Example: with OFFSET 400, index 3 gives 3 * 2 + 400 = 406.
       return (Index * 2) + OFFSET;
      }

      public int Adresse_To_Index(int Adresse)
      {
        // Inverse of Index_To_Adresse. Integer division drops the remainder, so 406 and 407 both
        // give 3. Below OFFSET, 399 gives (-1)/2 = 0 and 398 gives -1.
        return (Adresse - OFFSET)/2;
      }
  }

  public abstract class CARTE_ER : COMMUN_CARTE
  {
       public const int DefNB_CELLULE_MAX =8;
       public const int DefSEUIL_CHAUFFAGE = 10;
       public const bool DefENT_USE = false;

       public int IDCOLONNE;
       /// <summary>
       /// Starts equal to DefSEUIL_CHAUFFAGE.
       /// </summary>
       public int SEUIL_CHAUFFAGE = 10;
       public bool[] ENT_USE = new bool[3];

       /// <summary>
       /// Constructeur commun par défaut des cartes d'entrée et de réception
       /// </summary>
    public CARTE_ER()
    {
       int i = 0;
       // ENT_USE ends up as {true, false, false}; a new bool array already holds false, so only
       // the next line changes anything.
       for (i = 0; i < ENT_USE.Length;i++) ENT_USE[i] = false;
       ENT_USE[0]= true;// par défault à l'initialisation on considère qu'au moins l'entrée 1 est utilisé
    }
  }

}
