/*
 * Holds one synthesis board's configuration and moves it between a database row and frame arrays
 * exchanged with the board. The SQL_* overrides build the statements, and RECUP_DATA copies the
 * first row of the inherited DS into the fields. CONFIGURATION_BASE turns the fields, plus counts
 * from other tables, into an ordered TRAME array, with extra timing and polling frames for board
 * ID 0. EXTRACT_FROM_REMONTEE reads frames back into the fields and the alarm routing, and saves
 * routing only when free-data slot 0 reads "MIR1". IsDlbDirReception replaces the inherited DS.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Data;

namespace LORDATOR
{
    /// <summary>
    /// IDCARTE 0 takes the master branches (nonzero IDs are marked "si non maitre"). The bus
    /// address is IDCARTE * 2 + OFFSET_CARTE_S, so ID 3 gives OFFSET_CARTE_S + 6, and
    /// EXTRACT_FROM_REMONTEE reverses that sum.
    /// </summary>
    public class CARTE_SYNTHESE : COMMUN_CARTE
    {
        /// <summary>
        /// Sizes the three relay arrays and bounds every relay loop. It also sets the 16 relay
        /// frames in CONFIGURATION_BASE, the 16-bit relay mask decoded in EXTRACT_FROM_REMONTEE and
        /// the column names NONF_REL1 to NONF_REL16 and their siblings.
        /// </summary>
        public const Int32 DefNB_RELAIS_MAX = 16;
        public const bool DefENT_USE = false;
        /// <summary>
        /// Scale between VAL_RELAIS and the byte sent to the board: CONFIGURATION_BASE sends
        /// VAL_RELAIS * 4 and EXTRACT_FROM_REMONTEE divides by 4, so 10 goes out as 40 and 40 comes
        /// back as 10. Values above 63 exceed a byte after scaling and wrap in the default
        /// unchecked cast, so 64 is sent as 0.
        /// </summary>
        public const Int32 RATIO_MONOSTABLE = 4;

        /// <summary>
        /// Saved in the EXTENSION column. CONFIGURATION_BASE writes it as the last byte of
        /// free-data slot 1, and EXTRACT_FROM_REMONTEE sets it from a free-data reply whose slot
        /// byte is 4.
        /// </summary>
        public bool EXTENSION = false;

        //********************************
        //structure pour la table du reseau
        //********************************
        public bool[] RELAIS_NONF = new bool[DefNB_RELAIS_MAX];
        /// <summary>
        /// Monostable value per relay, stored in VAL_RELn. It reaches the board, scaled by
        /// RATIO_MONOSTABLE, only for relays whose PERMANENT_RELAIS entry is true.
        /// </summary>
        public Byte[] VAL_RELAIS = new Byte[DefNB_RELAIS_MAX];
        /// <summary>
        /// When false, the relay's time byte is sent as 255; a read-back 255 sets this false and
        /// VAL_RELAIS to 0.
        /// </summary>
        public bool[] PERMANENT_RELAIS = new bool[DefNB_RELAIS_MAX];

        /// <summary>
        /// Cycle period, sent only in the master's ECHO frame through WRITE_PERIODE_CYCLIQUE and
        /// read back from an ECHO configuration reply.
        /// </summary>
        public Int32 Periode_TCY = 1440; // ms

        /// <summary>
        /// Five input flags mapped in order to the AP_USE and AUX1_USE to AUX4_USE columns.
        /// CONFIGURATION_BASE packs them with ENT_USE[i] in bit i of one byte, and
        /// EXTRACT_FROM_REMONTEE unpacks them the same way.
        /// </summary>
        public bool[] ENT_USE = new bool[5];

        /// <summary>
        /// Written in the master's SVCFG frame and read back from an SVCFG_WRITE configuration
        /// reply; non-master boards get no anti-strobo frame.
        /// </summary>
        public bool Anti_Strobo = false;

        //permet de choisir la NONF par defaut 
        public bool NONF = false;

        /// <summary>
        /// Refilled by Timings.CALCUL just before the master's synchro-time frame is built.
        /// EXTRACT_FROM_REMONTEE stores a read-back synchro time both here and in TpsSynchroCan.
        /// </summary>
        public TIMING Timings;

        /// <summary>
        /// Receives the same decoded synchro time as Timings.TpsSynchroCan during
        /// EXTRACT_FROM_REMONTEE; CONFIGURATION_BASE sends the Timings value, not this one.
        /// </summary>
        public Double TpsSynchroCan = 0;

        /// <summary>
        /// Sets the table name, the address offset, the connection and the three text keys used by
        /// every SQL string below; IDCARTE is not set here.
        /// </summary>
        public CARTE_SYNTHESE(OleDbConnection ConnectDB, string Site, string Reseau, string Client)
        {
            this.NameTable = "CARTES_SYNTHESE";
            this.OFFSET = FU_COM.DEFINE.OFFSET_CARTE_S;
            this.ConnectDB = ConnectDB;
            this.Reseau = Reseau;
            this.Site = Site;
            this.Client = Client;
            // Field initializers have already run, so NONF is still false and every RELAIS_NONF
            // entry starts false; changing NONF after construction does not touch RELAIS_NONF.
            for (int i = 0; i < RELAIS_NONF.Length; i++)
            {
                RELAIS_NONF[i] = NONF;
            }
            for (int i = 0; i < ENT_USE.Length; i++)
            {
                ENT_USE[i] = false;
            }
            // Only the AP input starts enabled, so a fresh board packs to input byte 1 in
            // CONFIGURATION_BASE.
            ENT_USE[0] = true;
        }
        /// <summary>
        /// Returns one statement for ID 0 and two otherwise; the second also removes the board's
        /// rows from ALARMES_CARTES_AUXILAIRES, matched on IDCARTESYNTHESE. Text keys pass through
        /// DOUBLE_APOS_FOR_SQL, while ID is concatenated as a number.
        /// </summary>
        protected override String[] SQL_DELETE(Int32 ID)
        {
            String[] TempSQL = new String[1];

            if (ID != 0)
                TempSQL = new String[2];

            TempSQL[0] = "DELETE FROM " + this.NameTable + " WHERE IDSITE='" + FU_COM.Fonctions.DOUBLE_APOS_FOR_SQL(Site) + "' AND IDCLIENT='" + FU_COM.Fonctions.DOUBLE_APOS_FOR_SQL(Client) + "' AND ID=" + ID + " AND IDRESEAU='" + FU_COM.Fonctions.DOUBLE_APOS_FOR_SQL(Reseau) + "'";                        
            if (ID != 0)
            {
                TempSQL[1] = "DELETE FROM ALARMES_CARTES_AUXILAIRES WHERE IDSITE='" + FU_COM.Fonctions.DOUBLE_APOS_FOR_SQL(Site) + "' AND IDCLIENT='" + FU_COM.Fonctions.DOUBLE_APOS_FOR_SQL(Client) + "' AND IDCARTESYNTHESE=" + ID + " AND IDRESEAU='" + FU_COM.Fonctions.DOUBLE_APOS_FOR_SQL(Reseau) + "'" ;
            }
            return TempSQL;
        }
        /// <summary>
        /// Builds a single INSERT whose column list and value list are appended in the same order:
        /// 12 fixed columns followed by three per relay, 60 in all. A column added to one list must
        /// be added to the other at the same position.
        /// </summary>
        protected override String[] SQL_CREATE()
        {
            String[] TempSQL = new String[1];

            TempSQL[0] = "INSERT INTO " + this.NameTable + "(ID" ;
            TempSQL[0] += ",IDCLIENT";
            TempSQL[0] += ",IDSITE";
            TempSQL[0] += ",IDRESEAU";
            TempSQL[0] += ",ANTI_STROBO";
            TempSQL[0] += ",AP_USE";
            TempSQL[0] += ",AUX1_USE";
            TempSQL[0] += ",AUX2_USE";
            TempSQL[0] += ",AUX3_USE";
            TempSQL[0] += ",AUX4_USE";
            TempSQL[0] += ",Periode_TCY";
            TempSQL[0] += ",EXTENSION";

            // Relay columns are numbered from 1, so relay index 0 maps to NONF_REL1, VAL_REL1 and
            // PERMANENT_REL1.
            for (int i = 0; i < RELAIS_NONF.Length; i++)
            {
                TempSQL[0] += ",NONF_REL" + (i + 1) + "";
                TempSQL[0] += ",VAL_REL" + (i + 1) + "";
                TempSQL[0] += ",PERMANENT_REL" + (i + 1) + "";                
            }              
            // The row ID is the inherited IDCARTE.
            TempSQL[0] += ") VALUES(" + IDCARTE;
            TempSQL[0] += ",'" + FU_COM.Fonctions.DOUBLE_APOS_FOR_SQL(Client) + "'";
            TempSQL[0] += ",'" + FU_COM.Fonctions.DOUBLE_APOS_FOR_SQL(Site) + "'";
            TempSQL[0] += ",'" + FU_COM.Fonctions.DOUBLE_APOS_FOR_SQL(Reseau) + "'";
            TempSQL[0] += "," + FU_COM.DB_TO_BOOL.ConvToDBBool(Anti_Strobo) + "";
            TempSQL[0] += "," + FU_COM.DB_TO_BOOL.ConvToDBBool(ENT_USE[0]) + "";
            TempSQL[0] += "," + FU_COM.DB_TO_BOOL.ConvToDBBool(ENT_USE[1]) + "";
            TempSQL[0] += "," + FU_COM.DB_TO_BOOL.ConvToDBBool(ENT_USE[2]) + "";
            TempSQL[0] += "," + FU_COM.DB_TO_BOOL.ConvToDBBool(ENT_USE[3]) + "";
            TempSQL[0] += "," + FU_COM.DB_TO_BOOL.ConvToDBBool(ENT_USE[4]) + "";
            TempSQL[0] += "," + Periode_TCY + "";
            TempSQL[0] += "," + FU_COM.DB_TO_BOOL.ConvToDBBool(EXTENSION) + "";

            for (int i = 0; i < RELAIS_NONF.Length; i++)
            {
                TempSQL[0] += "," + FU_COM.DB_TO_BOOL.ConvToDBBool(RELAIS_NONF[i]) + "";
                // The byte is written as a plain decimal number without scaling; RATIO_MONOSTABLE
                // is applied only in the frames.
                TempSQL[0] += "," + VAL_RELAIS[i] + "";
                TempSQL[0] += "," + FU_COM.DB_TO_BOOL.ConvToDBBool(PERMANENT_RELAIS[i]) + "";
            }          
            TempSQL[0] += ")";
            return TempSQL;
        }
        /// <summary>
        /// Selects the single row matching IDCARTE and the three text keys; RECUP_DATA reads its
        /// result from DS.Tables[NameTable].
        /// </summary>
        protected override string SQL_RECUP()
        {
            String TempSQL = "";

            TempSQL = "SELECT * FROM " + this.NameTable + " WHERE IDRESEAU='" + FU_COM.Fonctions.DOUBLE_APOS_FOR_SQL(Reseau) + "' AND IDSITE='" + FU_COM.Fonctions.DOUBLE_APOS_FOR_SQL(Site) + "' AND IDCLIENT='" + FU_COM.Fonctions.DOUBLE_APOS_FOR_SQL(Client) + "' AND ID=" + this.IDCARTE + "";

            return TempSQL ;
        }
        /// <summary>
        /// Reads only Rows[0]. An empty table or a DBNull in any column makes the indexer or the
        /// unboxing cast throw, and each column must hold exactly Int32, bool or Byte for its cast
        /// to succeed. Returns 0 whenever it completes.
        /// </summary>
        protected override Int16 RECUP_DATA()
        {
            //on recup les donnees                      
            this.IDCARTE = (Int32)DS.Tables[NameTable].Rows[0]["ID"];
            // Derived rather than stored: ID 3 gives OFFSET_CARTE_S + 6, the same address
            // CONFIGURATION_BASE puts in frame 0.
            this.ADRESSE = this.IDCARTE * 2 + FU_COM.DEFINE.OFFSET_CARTE_S;
            this.EXTENSION = (bool)DS.Tables[NameTable].Rows[0]["EXTENSION"];

            this.Periode_TCY = (Int32)DS.Tables[NameTable].Rows[0]["Periode_TCY"];

            for (int i = 0; i < RELAIS_NONF.Length; i++)
            {
                this.RELAIS_NONF[i] = (bool)DS.Tables[NameTable].Rows[0]["NONF_REL" + (i + 1)];
                this.VAL_RELAIS[i] = (Byte)DS.Tables[NameTable].Rows[0]["VAL_REL" + (i + 1)];
                this.PERMANENT_RELAIS[i] = (bool)DS.Tables[NameTable].Rows[0]["PERMANENT_REL" + (i + 1)];                
            }
            // This mapping must match SQL_CREATE and SQL_UPDATE_DATA: AP is index 0, and AUX1 to
            // AUX4 are indices 1 to 4.
            this.ENT_USE[0] = (bool)DS.Tables[NameTable].Rows[0]["AP_USE"];
            this.ENT_USE[1] = (bool)DS.Tables[NameTable].Rows[0]["AUX1_USE"];
            this.ENT_USE[2] = (bool)DS.Tables[NameTable].Rows[0]["AUX2_USE"];
            this.ENT_USE[3] = (bool)DS.Tables[NameTable].Rows[0]["AUX3_USE"];
            this.ENT_USE[4] = (bool)DS.Tables[NameTable].Rows[0]["AUX4_USE"];

            this.Anti_Strobo = (bool)DS.Tables[NameTable].Rows[0]["ANTI_STROBO"];
            return 0;
        }
        /// <summary>
        /// Writes the same non-key columns as SQL_CREATE to the row matched by IDCARTE and the
        /// three text keys; the keys themselves are not changed.
        /// </summary>
        protected override String[] SQL_UPDATE_DATA()
        {
            //creation de la table temp
            String[] TempSQL = new String[1];

            TempSQL[0] = "UPDATE " + this.NameTable + " SET ANTI_STROBO=" + FU_COM.DB_TO_BOOL.ConvToDBBool(Anti_Strobo) + ",AP_USE=" + FU_COM.DB_TO_BOOL.ConvToDBBool(ENT_USE[0]) + ",AUX1_USE=" + FU_COM.DB_TO_BOOL.ConvToDBBool(ENT_USE[1]) + ",AUX2_USE=" + FU_COM.DB_TO_BOOL.ConvToDBBool(ENT_USE[2]) + ",AUX3_USE=" + FU_COM.DB_TO_BOOL.ConvToDBBool(ENT_USE[3]) + ",AUX4_USE=" + FU_COM.DB_TO_BOOL.ConvToDBBool(ENT_USE[4]) +",Periode_TCY="+Periode_TCY+",EXTENSION=" + FU_COM.DB_TO_BOOL.ConvToDBBool(EXTENSION) ;
            // Bounded by DefNB_RELAIS_MAX where SQL_CREATE uses RELAIS_NONF.Length; both are 16
            // while the arrays keep their declared size.
            for (int i = 0; i < DefNB_RELAIS_MAX; i++)
            {
                TempSQL[0] += ",NONF_REL" + (i + 1) + "=" + FU_COM.DB_TO_BOOL.ConvToDBBool(RELAIS_NONF[i]) + "";
                TempSQL[0] += ",VAL_REL" + (i + 1) + "=" + VAL_RELAIS[i] + "";
                TempSQL[0] += ",PERMANENT_REL" + (i + 1) + "=" + FU_COM.DB_TO_BOOL.ConvToDBBool(PERMANENT_RELAIS[i]) + "";
            }
            TempSQL[0] += " WHERE IDSITE='" + FU_COM.Fonctions.DOUBLE_APOS_FOR_SQL(Site) + "' AND IDCLIENT='" + FU_COM.Fonctions.DOUBLE_APOS_FOR_SQL(Client) + "' AND IDRESEAU='" + FU_COM.Fonctions.DOUBLE_APOS_FOR_SQL(Reseau) + "' AND ID=" + IDCARTE + "";

            return TempSQL;
        }
   
        //ajout d'une alarme cartes compatible
        public void ADD_ALARMES()
        {
            DataSet Oj_In_DB = new DataSet();
            DataSet OjBarrieres_In_DB = new DataSet();
            DataSet OjCartesReception_In_DB = new DataSet(); 
            BARRIERE Barriere = new BARRIERE(this.ConnectDB, this.Site, this.Reseau, this.Client);
            CARTE_EMISSION Emission = new CARTE_EMISSION(ConnectDB, Site, Reseau, Client);
            CARTE_RECEPTION Reception = new CARTE_RECEPTION(ConnectDB, Site, Reseau, Client);
            ALARMES_BARRIERES AlarmesBarriere = new ALARMES_BARRIERES(ConnectDB, Site, Reseau, Client);
            ALARMES_CARTES_EMISSION AlarmesEmission = new ALARMES_CARTES_EMISSION(ConnectDB, Site, Reseau, Client);
            ALARMES_CARTES_RECEPTION AlarmesReception = new ALARMES_CARTES_RECEPTION(ConnectDB, Site, Reseau, Client);                       
            Barriere.Liste_Obj_In_DB();
            Emission.Liste_Obj_In_DB();
            Reception.Liste_Obj_In_DB();      
        }
        /// <summary>
        /// Removes a deleted board from the alarm tables: the rows routing alarms to it and its own
        /// auxiliary alarm rows, so that each table keeps one row per alarm and remaining board, the
        /// layout RECUP_DATA reads.
        /// </summary>
        public void DELETE_ROUTAGE(Int32 ID)
        {
            // Each entry ends with its key column, so appending "=?" completes the first
            // condition. Four tables are matched on IDCARTESYNTHESE, and ALARMES_CARTES_AUXILAIRES
            // on its own ID column.
            String[] TempSQL = { "ALARMES_BARRIERES WHERE IDCARTESYNTHESE", "ALARMES_CARTES_EMISSION WHERE IDCARTESYNTHESE", "ALARMES_CARTES_RECEPTION WHERE IDCARTESYNTHESE", "ALARMES_CARTES_SYNTHESE WHERE IDCARTESYNTHESE", "ALARMES_CARTES_AUXILAIRES WHERE ID" };
            // Opens the shared connection only when it is closed, and leaves it open afterwards.
            if (ConnectDB.State == ConnectionState.Closed)
                ConnectDB.Open();
            for (int i = 0; i < TempSQL.Length; i++)
            {
                // OleDb binds ? placeholders by position, not by name, so the four AddWithValue
                // calls must stay in the order ID, IDSITE, IDCLIENT, IDRESEAU.
                oCmd = new OleDbCommand("DELETE FROM " + TempSQL[i] + "=? AND IDSITE=? AND IDCLIENT=? AND IDRESEAU=?", ConnectDB);
                oCmd.Parameters.AddWithValue("@ID", ID);
                oCmd.Parameters.AddWithValue("@IDSITE", Site);
                oCmd.Parameters.AddWithValue("@IDCLIENT", Client);
                oCmd.Parameters.AddWithValue("@IDRESEAU", Reseau);
                // Each delete runs separately with no transaction here, so an exception part way
                // through leaves the earlier tables already cleared.
                oCmd.ExecuteNonQuery();
            }
        }
        /// <summary>
        /// Sets relay columns R5 to R16 to 0 in five alarm tables for every row routed to this
        /// board, leaving R1 to R4 untouched. All five statements go to the inherited
        /// EXECUTE_REQUETE_SQL together.
        /// </summary>
        public void INIT_ROUTAGE_EXTENSION()
        {
            String[] TempSQL = new String[5];
            TempSQL[0] = "UPDATE ALARMES_CARTES_EMISSION SET R5=0,R6=0,R7=0,R8=0,R9=0,R10=0,R11=0,R12=0,R13=0,R14=0,R15=0,R16=0 WHERE IDCARTESYNTHESE=" + this.IDCARTE + " AND IDSITE='" + FU_COM.Fonctions.DOUBLE_APOS_FOR_SQL(Site) + "' AND IDCLIENT='" + FU_COM.Fonctions.DOUBLE_APOS_FOR_SQL(Client) + "' AND IDRESEAU='" + FU_COM.Fonctions.DOUBLE_APOS_FOR_SQL(Reseau) + "'";
            TempSQL[1] = "UPDATE ALARMES_CARTES_RECEPTION SET R5=0,R6=0,R7=0,R8=0,R9=0,R10=0,R11=0,R12=0,R13=0,R14=0,R15=0,R16=0 WHERE IDCARTESYNTHESE=" + this.IDCARTE + " AND IDSITE='" + FU_COM.Fonctions.DOUBLE_APOS_FOR_SQL(Site) + "' AND IDCLIENT='" + FU_COM.Fonctions.DOUBLE_APOS_FOR_SQL(Client) + "' AND IDRESEAU='" + FU_COM.Fonctions.DOUBLE_APOS_FOR_SQL(Reseau) + "'";
            TempSQL[2] = "UPDATE ALARMES_CARTES_SYNTHESE SET R5=0,R6=0,R7=0,R8=0,R9=0,R10=0,R11=0,R12=0,R13=0,R14=0,R15=0,R16=0 WHERE IDCARTESYNTHESE=" + this.IDCARTE + " AND IDSITE='" + FU_COM.Fonctions.DOUBLE_APOS_FOR_SQL(Site) + "' AND IDCLIENT='" + FU_COM.Fonctions.DOUBLE_APOS_FOR_SQL(Client) + "' AND IDRESEAU='" + FU_COM.Fonctions.DOUBLE_APOS_FOR_SQL(Reseau) + "'";
            TempSQL[3] = "UPDATE ALARMES_CARTES_AUXILAIRES SET R5=0,R6=0,R7=0,R8=0,R9=0,R10=0,R11=0,R12=0,R13=0,R14=0,R15=0,R16=0 WHERE IDCARTESYNTHESE=" + this.IDCARTE + " AND IDSITE='" + FU_COM.Fonctions.DOUBLE_APOS_FOR_SQL(Site) + "' AND IDCLIENT='" + FU_COM.Fonctions.DOUBLE_APOS_FOR_SQL(Client) + "' AND IDRESEAU='" + FU_COM.Fonctions.DOUBLE_APOS_FOR_SQL(Reseau) + "'";
            TempSQL[4] = "UPDATE ALARMES_BARRIERES SET R5=0,R6=0,R7=0,R8=0,R9=0,R10=0,R11=0,R12=0,R13=0,R14=0,R15=0,R16=0 WHERE IDCARTESYNTHESE=" + this.IDCARTE + " AND IDSITE='" + FU_COM.Fonctions.DOUBLE_APOS_FOR_SQL(Site) + "' AND IDCLIENT='" + FU_COM.Fonctions.DOUBLE_APOS_FOR_SQL(Client) + "' AND IDRESEAU='" + FU_COM.Fonctions.DOUBLE_APOS_FOR_SQL(Reseau) + "'";
            EXECUTE_REQUETE_SQL(TempSQL);
        }
        /// <summary>
        /// Builds frames in a fixed index layout: 0 board address, 1 master ID, 2 alarm-synthesis
        /// ID, 3 input byte, 4 to 19 relays, and 20 to 83 relay routing. Next come either two
        /// non-master frames or the master's seven settings and its polling list, then two
        /// free-data frames. The array size follows that layout: 88 for a non-master board, and for
        /// the master 93 plus the emission, reception-entry and listed-synthesis counts.
        /// </summary>
        public TRAME[] CONFIGURATION_BASE()
        {
            // NB_BARRIERES is the row count from this board's own Liste_Obj_In_DB, the same call
            // used further down on a new CARTE_SYNTHESE to list the synthesis boards to poll.
            DataSet OjBarrieres_In_DB = Liste_Obj_In_DB();             
            Int32 NB_BARRIERES = OjBarrieres_In_DB.Tables[0].Rows.Count;

            CARTE_EMISSION MyCarteEmission = new CARTE_EMISSION(ConnectDB, Site, Reseau, Client); 
            CARTE_RECEPTION MyCarteReception = new CARTE_RECEPTION(ConnectDB, Site, Reseau, Client); 
            DataSet OjCartesEmission_In_DB = MyCarteEmission.Liste_Obj_In_DB();
            DataSet OjCartesReception_In_DB = MyCarteReception.Liste_Obj_In_DB();

            Int32 NB_CARTES_EMISSION = OjCartesEmission_In_DB.Tables[0].Rows.Count;
            // Starts at the reception row count and adds one per double-direction board, because
            // each of those is polled twice; 3 reception boards with one double gives 4.
            Int32 NB_CARTES_RECEPTION_TES = OjCartesReception_In_DB.Tables[0].Rows.Count;
            for (int Int = 0; Int < OjCartesReception_In_DB.Tables[0].Rows.Count; Int++)
            {
                if( this.IsDlbDirReception((Int32)OjCartesReception_In_DB.Tables[0].Rows[Int]["ID"]) )
                    NB_CARTES_RECEPTION_TES = NB_CARTES_RECEPTION_TES + 1;
            }

            RESEAU MyReseau = new RESEAU(ConnectDB, Site, Reseau, Client);
            // Loaded here for PERIODE_TIMING, which only the master path uses.
            MyReseau.RECUP_RECORD(); 

            TRAME[] TempTrame;
            // For a master with 2 emission boards, 4 reception entries and 3 listed synthesis rows
            // including ID 0, the size is 27+4+2+3+64+2 = 102. That matches 91 setup frames, plus
            // 2+4+2+1 polling frames, plus 2 free-data frames.
            if (this.IDCARTE == 0)           
                TempTrame = new TRAME[27 + NB_CARTES_RECEPTION_TES + NB_CARTES_EMISSION + NB_BARRIERES + 64 + 2];
            else            
                TempTrame = new TRAME[88];
            // Running frame index: each block writes at i and then advances it, except the routing
            // block, which is skipped by adding 64.
            Int16 i = 0;

            //configuration de l'adresse de la carte en cours 
            TempTrame[i].TRAME_WRITE = new Byte[5];
            TempTrame[i].TRAME_READ = new Byte[1];
            TempTrame[i].TRAME_WRITE[0] = FU_COM.DEFINE.CONFIGURATION;
            // CONV_ID's bytes are copied from index 1, so it must return at most 4 bytes.
            // EXTRACT_FROM_REMONTEE rebuilds the address from bytes 1 (low) and 2 (high) of this
            // frame, so it must stay frame 0.
            FCT_TRAME.CONV_ID(this.IDCARTE * 2 + this.OFFSET).CopyTo(TempTrame[i].TRAME_WRITE , 1);                        
            TempTrame[i].TRAME_READ[0] = (byte)FCT_COM_NIVEAU_1.PILOTAGE_GLOBAL_CFG;
            i++;

            //  1 configuration de l'id du maitre
            TempTrame[i].TRAME_WRITE = FCT_TRAME.WRITE_ID_MAITRE(FU_COM.DEFINE.OFFSET_CARTE_S);
            TempTrame[i].TRAME_READ = FCT_TRAME.CFG_READ(FCT_COM_NIVEAU_2.ID_MAITRE);           
            i++;           

            // 1 configuration de l'id de la cartes de synthéses d'alarmes
            TempTrame[i].TRAME_WRITE = FCT_TRAME.WRITE_ID_SYNTHESE_ALARME(ID_SYNTHESE_ALARME);            
            TempTrame[i].TRAME_READ = FCT_TRAME.CFG_READ(FCT_COM_NIVEAU_2.ALARMES_FIL_EAU);
            i++;           

            //calcul du byte pour la config des AP/AUX   
            Int32 BYTE_USE = 0;
            // Walks ENT_USE from the last entry to the first and shifts before each OR, so
            // ENT_USE[i] lands in bit i. With only ENT_USE[0] and ENT_USE[2] set, the byte becomes
            // binary 101, i.e. 5.
            for (Int32 Int = this.ENT_USE.Length; Int != 0; Int--)
            {
                BYTE_USE <<= 1;
                if (this.ENT_USE[Int - 1])
                {
                    BYTE_USE |= 1;
                }
            }
            TempTrame[i].TRAME_WRITE = FCT_TRAME.WRITE_AP_AUX((Byte)BYTE_USE);
            TempTrame[i].TRAME_READ = FCT_TRAME.CFG_READ(FCT_COM_NIVEAU_2.DIR_B_AFFECT_RELAIS_WRITE);            
            i++;

            // One frame per relay at indices 4 to 19. Byte 3 carries the relay index that
            // EXTRACT_FROM_REMONTEE uses to pick the array slot on read-back.
            for (Int32 Int = 0; Int < DefNB_RELAIS_MAX; Int++)
            {
                TempTrame[i].TRAME_WRITE = new Byte[6];
                TempTrame[i].TRAME_WRITE[0] = FU_COM.DEFINE.CONFIG_STRUCTURE;
                TempTrame[i].TRAME_WRITE[1] = (byte)FCT_COM_NIVEAU_1.RELAIS_CFG;
                TempTrame[i].TRAME_WRITE[2] = (byte)FCT_COM_NIVEAU_2.RELAIS_WRITE;
                TempTrame[i].TRAME_WRITE[3] = (byte)(Int);
                // 0 marks a relay with RELAIS_NONF set and 1 one without; the read-back treats 0
                // as true.
                TempTrame[i].TRAME_WRITE[4] = (this.RELAIS_NONF[Int] ? (Byte)00 : (Byte)01);               
                // 255 marks a non-permanent relay. A permanent one sends VAL_RELAIS * 4, which
                // after the byte cast is still a multiple of 4 and so never equals 255; VAL 5
                // sends 20.
                TempTrame[i].TRAME_WRITE[5] = (this.PERMANENT_RELAIS[Int] ? (Byte)(this.VAL_RELAIS[Int] * RATIO_MONOSTABLE) : (Byte)255);
                TempTrame[i].TRAME_READ = new Byte[4];
                TempTrame[i].TRAME_READ[0] = FU_COM.DEFINE.CONFIG_STRUCTURE;
                TempTrame[i].TRAME_READ[1] = (byte)2;
                TempTrame[i].TRAME_READ[2] = (byte)FCT_COM_NIVEAU_2.RELAIS_READ;
                TempTrame[i].TRAME_READ[3] = (byte)(Int);
                i++;
            }
            // Attaches the end-of-configuration restore to the last relay frame, index 19.
            TempTrame[i - 1].TRAME_RESTORE = new Byte[3];
            TempTrame[i - 1].TRAME_RESTORE[0] = FU_COM.DEFINE.CONFIG_STRUCTURE;
            TempTrame[i - 1].TRAME_RESTORE[1] = (byte)FCT_COM_NIVEAU_1.FIN_CFG_TST___;
            TempTrame[i - 1].TRAME_RESTORE[2] = (byte)FCT_COM_NIVEAU_2.RELAIS_TEST_ALARME_RESTORE;

            //ON CLEAR LES RELAIS DE LA CARTE DE SYNTHESES POUR LA MIRE                                          
            FCT_TRAME.CLEAR_RELAIS(ref TempTrame, 20, false);            

            // The routing block at index 20 is first passed to CLEAR_RELAIS. Unless
            // ACTION_BD.REMONTE_RESEAU is set, it is then passed to REMPLISSAGE_RELAIS with the
            // board's alarm record: the auxiliary record for a non-master board, or the synthesis
            // record with ID 0 for the master.
            if (this.IDCARTE != 0)
            {
                if (!ACTION_BD.REMONTE_RESEAU)
                {
                    ALARMES_CARTES_AUXILAIRES AL = new ALARMES_CARTES_AUXILAIRES(ConnectDB, Site, Reseau, Client);
                    AL.ID = this.IDCARTE;
                    AL.RECUP_RECORD();
                    FCT_TRAME.REMPLISSAGE_RELAIS(ref TempTrame, 20, AL.NB_ALARMES, AL.NB_CARTES_SYNTHESE, AL.Route_Alarmes, false);
                }
            }
            else
            {
                if (!ACTION_BD.REMONTE_RESEAU)
                {
                    ALARMES_CARTES_SYNTHESE AL = new ALARMES_CARTES_SYNTHESE(ConnectDB, Site, Reseau, Client);
                    AL.ID = this.IDCARTE;
                    AL.RECUP_RECORD();
                    FCT_TRAME.REMPLISSAGE_RELAIS(ref TempTrame, 20, AL.NB_ALARMES, AL.NB_CARTES_SYNTHESE, AL.Route_Alarmes, false);
                }
            }
            // Index 83 is the last frame of the 64-frame block from 20 to 83, so the routing
            // restore follows the final routing frame.
            TempTrame[83].TRAME_RESTORE = FCT_TRAME.AFFECT_RELAIS_RESTORE();

            // Moves i from 20 to 84, past the block that was filled by index rather than through
            // i.
            i += 64;           
            // Non-master boards get only a reset-ID frame and an auxiliary-ID frame whose ID is
            // ID_SYNTHESE_ALARME plus IDCARTE * 2; board 3 adds 6.
            if (this.IDCARTE != 0) // si non maitre
            {
                TempTrame[i].TRAME_WRITE = FCT_TRAME.WRITE_ID_RESET(529);
                TempTrame[i].TRAME_READ = FCT_TRAME.CFG_READ(FCT_COM_NIVEAU_2.AFFECT_RELAIS_WRITE);                
                i++;

                TempTrame[i].TRAME_WRITE = FCT_TRAME.WRITE_ID_SYNTHESE_AUX(ID_SYNTHESE_ALARME + this.IDCARTE * 2);
                TempTrame[i].TRAME_RESTORE = FCT_TRAME.CFG_RESTORE();
                TempTrame[i].TRAME_READ = FCT_TRAME.CFG_READ(FCT_COM_NIVEAU_2.POOLING_WRITE);
                i++;
            }
            else
            {
                TempTrame[i].TRAME_WRITE = FCT_TRAME.WRITE_ID_SYNCHRO_CAN(ID_SYNCHRO_CAN);
                TempTrame[i].TRAME_READ = FCT_TRAME.CFG_READ(FCT_COM_NIVEAU_2.ID_SYNCHRO_CAN);               
                i++;

                // config du temps pour faire une synchro CAN sur le réseau CAN                          
                Timings.CALCUL(this.ConnectDB, this.Site, this.Reseau, this.Client);
                // Timings.CALCUL has just been run with this board's connection and keys;
                // PROG_TPS_SYNCHRO converts the resulting TpsSynchroCan into the programmed value.
                TempTrame[i].TRAME_WRITE = FCT_TRAME.WRITE_TPS_SYNCHRO(FCT_TRAME.PROG_TPS_SYNCHRO(Timings.TpsSynchroCan));
                TempTrame[i].TRAME_READ = FCT_TRAME.CFG_READ(FCT_COM_NIVEAU_2.TPS_SYNCHRO);              
                i++;

                // config du nb de retry lors du polling        
                TempTrame[i].TRAME_WRITE = FCT_TRAME.WRITE_NB_RETRY_POOLING(3);
                TempTrame[i].TRAME_READ = FCT_TRAME.CFG_READ(FCT_COM_NIVEAU_2.NB_RETRY_POLLING);                
                i++;
      

                //on regarde le nb de carte pour le periode du polling
                TempTrame[i].TRAME_WRITE = FCT_TRAME.WRITE_MAX_POOLING((Byte)(NB_CARTES_EMISSION + NB_CARTES_RECEPTION_TES + NB_BARRIERES - 1));
                // The value written just above is the number of polled entries minus one. That is
                // the highest RANG assigned below when the listed synthesis rows include ID 0: 2 +
                // 4 + 3 - 1 = 8, with ranks 0 to 8.
                TempTrame[i].TRAME_READ = FCT_TRAME.CFG_READ(FCT_COM_NIVEAU_2.MAX_POOLING);               
                i++;
        

                //config de la période de timing                
                TempTrame[i].TRAME_WRITE = FCT_TRAME.WRITE_PERIODE_TIMING(MyReseau.PERIODE_TIMING);
                TempTrame[i].TRAME_READ = FCT_TRAME.CFG_READ(FCT_COM_NIVEAU_2.PERIODE_TIMING);                
                i++;

                //config de l'echo                                
                TempTrame[i].TRAME_WRITE = FCT_TRAME.WRITE_PERIODE_CYCLIQUE(this.Periode_TCY);
                TempTrame[i].TRAME_READ = FCT_TRAME.CFG_READ(FCT_COM_NIVEAU_2.ECHO);                
                i++;          

                //configuration de l'anti_stro
                TempTrame[i].TRAME_WRITE = FCT_TRAME.WRITE_ANTI_STROBO(this.Anti_Strobo);
                // The anti-strobo frame carries CFG_RESTORE, closing the master's settings before
                // the polling list.
                TempTrame[i].TRAME_RESTORE = FCT_TRAME.CFG_RESTORE();
                TempTrame[i].TRAME_READ = FCT_TRAME.CFG_READ(FCT_COM_NIVEAU_2.SVCFG_WRITE);               
                i++;

                //on parcours la table carte emission pour recuperer les adresse carte emission pour faire les POOLING

                Byte RANG = 0;
                // Emission boards take ranks from 0 upward, and RANG carries on through reception
                // and synthesis boards. Each polling entry pairs a distinct rank with address ID *
                // 2 plus the offset for that board type.
                for (Int32 Int = 0; Int < OjCartesEmission_In_DB.Tables[0].Rows.Count; Int++)
                {
                    TempTrame[i].TRAME_WRITE = FCT_TRAME.POLLING_WRITE(RANG, (Int32)OjCartesEmission_In_DB .Tables[0].Rows[Int ]["ID"] * 2 + FU_COM.DEFINE.OFFSET_CARTE_E);
                    TempTrame[i].TRAME_READ = FCT_TRAME.POLLING_READ(RANG);                    
                    i++;
                    RANG++;
                }
                //on parcours la table carte reception pour recuperer les adresse carte reception pour faire les POOLING
                for (Int32 Int = 0; Int < OjCartesReception_In_DB.Tables[0].Rows.Count; Int++)
                {
                    // carte reception non dedouble ou reception dedouble lorsdu 1er passage
                    TempTrame[i].TRAME_WRITE = FCT_TRAME.POLLING_WRITE(RANG, (Int32)OjCartesReception_In_DB.Tables[0].Rows[Int]["ID"] * 2 + FU_COM.DEFINE.OFFSET_CARTE_R);
                    TempTrame[i].TRAME_READ = FCT_TRAME.POLLING_READ(RANG);
                    i++;
                    RANG++;

                    // A reception board that IsDlbDirReception reports as double direction gets a
                    // second entry at the OFFSET_CARTE_R_D2 address with the next rank, matching
                    // the extra count added to NB_CARTES_RECEPTION_TES. Each call queries the
                    // database again.
                    if (this.IsDlbDirReception((Int32)OjCartesReception_In_DB.Tables[0].Rows[Int]["ID"])) 
                    {      
                        TempTrame[i].TRAME_WRITE = FCT_TRAME.POLLING_WRITE(RANG, (Int32)OjCartesReception_In_DB.Tables[0].Rows[Int]["ID"] * 2 + FU_COM.DEFINE.OFFSET_CARTE_R_D2);
                        TempTrame[i].TRAME_READ = FCT_TRAME.POLLING_READ(RANG);
                        i++;
                        RANG++;
                    }
                }
                CARTE_SYNTHESE MySynthese = new CARTE_SYNTHESE(this.ConnectDB, this.Site, this.Reseau, this.Client);
                DataSet OjCartesSynthese_In_DB = MySynthese.Liste_Obj_In_DB();
                for (Int32 in1 = 0; in1 < OjCartesSynthese_In_DB.Tables[0].Rows.Count; in1++)
                {
                    // ID 0 is skipped because the master is appended last, at address
                    // OFFSET_CARTE_S, which equals ID 0 * 2 + OFFSET_CARTE_S.
                    if ((Int32)OjCartesSynthese_In_DB.Tables[0].Rows[in1]["ID"] != 0)
                    {
                        TempTrame[i].TRAME_WRITE = FCT_TRAME.POLLING_WRITE(RANG, (Int32)OjCartesSynthese_In_DB.Tables[0].Rows[in1]["ID"] * 2 + FU_COM.DEFINE.OFFSET_CARTE_S);
                        TempTrame[i].TRAME_READ = FCT_TRAME.POLLING_READ(RANG);
                        i++;
                        RANG++;
                    }
                }
                TempTrame[i].TRAME_WRITE = FCT_TRAME.POLLING_WRITE(RANG, FU_COM.DEFINE.OFFSET_CARTE_S);
                TempTrame[i].TRAME_READ = FCT_TRAME.POLLING_READ(RANG);
                // POOLING_RESTORE goes on the final polling frame.
                TempTrame[i].TRAME_RESTORE = FCT_TRAME.POOLING_RESTORE();
                i++;
            }

            //configuartion des freedata         
            TempTrame[i].TRAME_WRITE = FCT_TRAME.FREE_DATA_WRITE((Byte)0, (Byte)'M', (Byte)'I', (Byte)'R', (Byte)'1');            
            // Slot 0 holds the characters M, I, R, 1 written just above; EXTRACT_FROM_REMONTEE
            // saves routing only if it reads that same "MIR1" back.
            TempTrame[i].TRAME_READ = FCT_TRAME.FREE_DATA_READ((Byte)0);
            i++;

            //pour le bit de l'extension
            TempTrame[i].TRAME_WRITE = FCT_TRAME.FREE_DATA_WRITE((Byte)1, (Byte)0, (Byte)0, (Byte)0, (EXTENSION ? (Byte)1 : (Byte)0));
            // This frame does not advance i; it fills the last array slot in both layouts, index
            // 87 for a non-master board.
            TempTrame[i].TRAME_READ = FCT_TRAME.FREE_DATA_READ((Byte)1);          

            OjCartesEmission_In_DB.Dispose();
            OjCartesReception_In_DB.Dispose();

            MyCarteEmission = null;     
            MyCarteReception = null; 
            MyReseau = null;
           
            return TempTrame;
        
        }
        
        /// <summary>
        /// Expects frames in CONFIGURATION_BASE's layout with replies filled in: frame 0's write
        /// bytes give the board address, and each reply's byte 2 names its function. This object's
        /// fields are overwritten as replies are met, even when the method then returns 1 because
        /// slot 0 did not read "MIR1". A return of 0 means the alarm record was saved.
        /// </summary>
        public Int16 EXTRACT_FROM_REMONTEE(TRAME[] Trame_RX)
        {
            String TEST_MIRE = ""; // creer une var pour indiquer code de la prog pour  interdire l'upload si la carte de synthese n'a pas été creee par le programme CFG_BD
            ALARMES_CARTES_SYNTHESE Myalarmessynthese = new ALARMES_CARTES_SYNTHESE(this.ConnectDB, this.Site, this.Reseau, this.Client);
            ALARMES_CARTES_AUXILAIRES Myalarmessynthese2 = new ALARMES_CARTES_AUXILAIRES(this.ConnectDB, this.Site, this.Reseau, this.Client);
            Int32 AuxReseau;
            // Inverse of the address in frame 0: bytes 1 and 2 form a low-byte-first value, minus
            // OFFSET_CARTE_S, halved, so address OFFSET_CARTE_S + 6 gives 3. Zero selects the
            // master's synthesis alarm record; any other value selects the auxiliary record with
            // that ID.
            AuxReseau = (Int32) (Trame_RX[0].TRAME_WRITE[1] + Trame_RX[0].TRAME_WRITE[2] * 256 - FU_COM.DEFINE.OFFSET_CARTE_S) / 2;
            if (AuxReseau == 0)
            {
                Myalarmessynthese.ID = 0;
                Myalarmessynthese.RECUP_RECORD() ;//on recupere la carte de synthese maitre
            }
            else
            {
                Myalarmessynthese2.ID = AuxReseau;
                Myalarmessynthese2.RECUP_RECORD();
            }

            for (Int32 Int_Trame = 0; Int_Trame < Trame_RX.Length; Int_Trame++)
            {
                if (Trame_RX[Int_Trame].TRAME_READ.Length >= 2)
                {
                    // Byte 2 of each reply selects the handler; codes without a case fall to
                    // default and are ignored.
                    switch ((FCT_COM_NIVEAU_2)Trame_RX[Int_Trame].TRAME_READ[2])
                    {
                        case FCT_COM_NIVEAU_2.POOLING_READ:
                            break;
                        // A routing reply is used only when RECUP_ID_ALARME, given the alarm type
                        // in byte 3, does not return 1, and either byte 5 is nonzero or byte 4 is
                        // 0. The two branches differ only in which record receives the routing.
                        case FCT_COM_NIVEAU_2.AFFECT_RELAIS_READ:
                            if (AuxReseau == 0)
                            {
                                Int32 ID = 0;
                                Int32 CODE_AFF_RELAIS = 0;
                                if ((Myalarmessynthese.RECUP_ID_ALARME(ref ID, (TYPE_ALARME)Trame_RX[Int_Trame].TRAME_READ[3]) != 1) && ((Trame_RX[Int_Trame].TRAME_READ[5] != 0) || (Trame_RX[Int_Trame].TRAME_READ[4] == 0)))
                                {
                                    // Byte 4 picks the routing slot, and byte 5, halved by integer
                                    // division, becomes its board ID; 6 gives 3.
                                    Myalarmessynthese.Route_Alarmes[ID].Routage[Trame_RX[Int_Trame].TRAME_READ[4]].ID_CARTE_SYNTHESE = Trame_RX[Int_Trame].TRAME_READ[5] / 2;
                                    // Bytes 6 (low) and 7 (high) form a 16-bit mask whose bit i
                                    // sets relay i. 0x05 and 0x80 give 0x8005, which turns on
                                    // relays 0, 2 and 15 and clears the rest.
                                    CODE_AFF_RELAIS = Trame_RX[Int_Trame].TRAME_READ[7] * 256 + Trame_RX[Int_Trame].TRAME_READ[6];
                                    for (int i = 0; i < CARTE_SYNTHESE.DefNB_RELAIS_MAX; i++)
                                    {
                                        if ((CODE_AFF_RELAIS & 1) != 0) Myalarmessynthese.Route_Alarmes[ID].Routage[Trame_RX[Int_Trame].TRAME_READ[4]].RELAIS[i] = true;
                                        else Myalarmessynthese.Route_Alarmes[ID].Routage[Trame_RX[Int_Trame].TRAME_READ[4]].RELAIS[i] = false;
                                        CODE_AFF_RELAIS >>= 1;
                                    }
                                }
                            }
                            else
                            {
                                // Mirrors the branch above, writing into the auxiliary record
                                // loaded for AuxReseau.
                                Int32 ID = 0;
                                Int32 CODE_AFF_RELAIS = 0;
                                if ((Myalarmessynthese2.RECUP_ID_ALARME(ref ID, (TYPE_ALARME)Trame_RX[Int_Trame].TRAME_READ[3]) != 1) && ((Trame_RX[Int_Trame].TRAME_READ[5] != 0) || (Trame_RX[Int_Trame].TRAME_READ[4] == 0)))
                                {
                                    Myalarmessynthese2.Route_Alarmes[ID].Routage[Trame_RX[Int_Trame].TRAME_READ[4]].ID_CARTE_SYNTHESE = Trame_RX[Int_Trame].TRAME_READ[5] / 2;
                                    CODE_AFF_RELAIS = Trame_RX[Int_Trame].TRAME_READ[7] * 256 + Trame_RX[Int_Trame].TRAME_READ[6];
                                    for (int i = 0; i < CARTE_SYNTHESE.DefNB_RELAIS_MAX; i++)
                                    {
                                        if ((CODE_AFF_RELAIS & 1) != 0) Myalarmessynthese2.Route_Alarmes[ID].Routage[Trame_RX[Int_Trame].TRAME_READ[4]].RELAIS[i] = true;
                                        else Myalarmessynthese2.Route_Alarmes[ID].Routage[Trame_RX[Int_Trame].TRAME_READ[4]].RELAIS[i] = false;
                                        CODE_AFF_RELAIS >>= 1;
                                    }
                                }
                            }
                            break;
                        case FCT_COM_NIVEAU_2.RELAIS_READ:
                            // Byte 3 indexes the relay arrays directly, and byte 4 equal to 0 sets
                            // RELAIS_NONF. Byte 5 decodes as in CONFIGURATION_BASE: 255 gives
                            // non-permanent with value 0, and 40 gives permanent with value 10.
                            int I_RELAIS = (int)Trame_RX[Int_Trame].TRAME_READ[3];
                            this.RELAIS_NONF[I_RELAIS] = (Trame_RX[Int_Trame].TRAME_READ[4] == 0 ? true : false);
                            this.PERMANENT_RELAIS[I_RELAIS] = (Trame_RX[Int_Trame].TRAME_READ[5] == 255 ? false : true);
                            this.VAL_RELAIS[I_RELAIS] = (Trame_RX[Int_Trame].TRAME_READ[5] == 255 ? (Byte)0 : (Byte)(Trame_RX[Int_Trame].TRAME_READ[5] / RATIO_MONOSTABLE));
                            break;
                        case FCT_COM_NIVEAU_2.CFG_READ:
                            // Configuration replies carry their sub-parameter in byte 3; sub-codes
                            // without a case are ignored.
                            switch ((FCT_COM_NIVEAU_2)Trame_RX[Int_Trame].TRAME_READ[3])
                            {
                                case FCT_COM_NIVEAU_2.MAX_POOLING:
                                    FCT_TRAME.READ_MAX_POOLING(Trame_RX[Int_Trame].TRAME_READ);
                                    break;
                                case FCT_COM_NIVEAU_2.TPS_SYNCHRO:
                                     // Stored twice, so both Timings and this board's own
                                     // TpsSynchroCan hold the decoded value.
                                     this.Timings.TpsSynchroCan = FCT_TRAME.TPS_SYNCHRO_FROM_PROG(Trame_RX[Int_Trame].TRAME_READ);                                     
                                     this.TpsSynchroCan = FCT_TRAME.TPS_SYNCHRO_FROM_PROG(Trame_RX[Int_Trame].TRAME_READ);
                                    break;
                                case FCT_COM_NIVEAU_2.DIR_B_AFFECT_RELAIS_WRITE:
                                    // on lit les ap et aux et on rentre dans le tableau
                                    byte TempAP_AUX = FCT_TRAME.READ_AP_AUX(Trame_RX[Int_Trame].TRAME_READ);                                    
                                    // Reads the input byte from bit 0 upward into ENT_USE[0] to
                                    // ENT_USE[4], the reverse of the packing in
                                    // CONFIGURATION_BASE; a byte of 5 enables AP and AUX2.
                                    for (Int32 b = 0; b < this.ENT_USE.Length; b++)
                                    {
                                        ENT_USE[b] = false;
                                        if ((TempAP_AUX & 1) != 0)
                                        {
                                            ENT_USE[b] = true;
                                        }
                                        TempAP_AUX >>= 1;
                                    }
                                    break;
                               case FCT_COM_NIVEAU_2.SVCFG_WRITE:
                                    this.Anti_Strobo = FCT_TRAME.READ_ANTI_STROBO(Trame_RX[Int_Trame].TRAME_READ);                                    
                                    break;
                                case FCT_COM_NIVEAU_2.ECHO:
                                   this.Periode_TCY = FCT_TRAME.READ_PERIODE_CYCLIQUE(Trame_RX[Int_Trame].TRAME_READ);
                                   break;   
                          
                            }
                            break;
                        case FCT_COM_NIVEAU_2.FREE_DATA_READ:
                            // Free-data replies carry the slot number in byte 3: slot 0 yields the
                            // program code checked below, and slot 4 the extension flag.
                            switch ((byte)Trame_RX[Int_Trame].TRAME_READ[3])
                            {
                                case 0:
                                    TEST_MIRE = FCT_TRAME.READ_CODE_PROG(Trame_RX[Int_Trame].TRAME_READ);
                                    break;
                                case 4:
                                    this.EXTENSION = FCT_TRAME.READ_EXTENSION(Trame_RX[Int_Trame].TRAME_READ);
                                    break;
                            }
                            
                            break;    
                        default:
                            break;
                    }
                }
            }
                
                // If slot 0 does not read exactly "MIR1", including when no slot-0 reply is
                // present and TEST_MIRE stays empty, the method returns 1 without writing the
                // alarm record.
                if ( TEST_MIRE != "MIR1")
                {
                    Myalarmessynthese = null;
                    Myalarmessynthese2 = null;
                    return 1;

                }
                else
                {
                   // Saves whichever alarm record was loaded at the start, chosen by the same
                   // AuxReseau test.
                   if (AuxReseau == 0 ) Myalarmessynthese.UPDATE_RECORD();
                   else Myalarmessynthese2.UPDATE_RECORD();
                   Myalarmessynthese = null;
                   Myalarmessynthese2 = null;
                   return 0;
                }
             

        }

        /// <summary>
        /// Returns true when at least one BARRIERES row with the same keys names this reception
        /// board with GROUPE_CARTE_RECEPTION = 1. The query runs through the inherited Adapter and
        /// oCmd and leaves a new DS holding only the ISDDblDir table, so anything loaded into DS
        /// earlier can no longer be reached through it.
        /// </summary>
        public bool IsDlbDirReception(Int32 IDReception)
        {
            oCmd = new OleDbCommand("SELECT * FROM BARRIERES WHERE ID_CARTE_RECEPTION=" + IDReception + " AND GROUPE_CARTE_RECEPTION=1 AND IDSITE='" + FU_COM.Fonctions.DOUBLE_APOS_FOR_SQL(Site) + "' AND IDCLIENT='" + FU_COM.Fonctions.DOUBLE_APOS_FOR_SQL(Client) + "' AND IDRESEAU='" + FU_COM.Fonctions.DOUBLE_APOS_FOR_SQL(Reseau) + "'", ConnectDB);
            Adapter.SelectCommand = oCmd;
            DS = new DataSet();
            Adapter.Fill(DS, "ISDDblDir");
            if (DS.Tables["ISDDblDir"].Rows.Count == 0) return false;
            return true;
        }
    }
}
