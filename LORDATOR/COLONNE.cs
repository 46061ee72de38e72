/*
 * Maps one row of the COLONNES table to a column object and builds the SQL text the ACTION_BD base
 * works with for it. The constructor fixes the table name and the network, site and client keys,
 * and every statement here is scoped by those keys. The overrides turn the public fields into
 * INSERT, UPDATE and multi-statement DELETE text. SQL_RECUP gives the SELECT, and RECUP_DATA
 * copies the first result row, held in DS under the table name, back into the fields. Each card
 * slot is a pair of an id field and a TYPE_CARTE field with the same suffix, and enums go to and
 * from the database as integers.
 */
using System.Data.OleDb;
using FU_COM;

namespace LORDATOR
{
    public class COLONNE : ACTION_BD
    {
        /// <summary>
        /// One card id per slot, each matching the ID_C_ column with the same suffix in the INSERT,
        /// the UPDATE and the read-back.
        /// </summary>
        public int ID_C_D1_H0 = 0;
        public int ID_C_D1_H1 = 0;
        public int ID_C_D1_H2 = 0;
        public int ID_C_D1_H3 = 0;
        public int ID_C_D2_H0 = 0;
        public int ID_C_D2_H1 = 0;
        public int ID_C_D2_H2 = 0;
        public int ID_C_D2_H3 = 0;
        /// <summary>
        /// Card type of each slot, paired with the id field of the same suffix; SQL_DELETE reads
        /// the H0 and H1 types to choose which alarm rows to delete.
        /// </summary>
        public TYPE_CARTE TYPE_D1_H0;
        public TYPE_CARTE TYPE_D1_H1;
        public TYPE_CARTE TYPE_D1_H2;
        public TYPE_CARTE TYPE_D1_H3;
        public TYPE_CARTE TYPE_D2_H0;
        public TYPE_CARTE TYPE_D2_H1;
        public TYPE_CARTE TYPE_D2_H2;
        public TYPE_CARTE TYPE_D2_H3;
        /// <summary>
        /// Row key in the WHERE clauses of SQL_RECUP and SQL_UPDATE_DATA and the ID value of the
        /// INSERT, while SQL_DELETE takes its key from its ID argument instead.
        /// </summary>
        public int IDCOLONNE = 0;
        /// <summary>
        /// Zone ids held by this column; SQL_DELETE deletes these zones and their barriers using
        /// these fields, so they must already hold the column's zones before a delete is built.
        /// </summary>
        public int IDZONED1 = 0;
        public int IDZONED2 = 0;
        public TYPE_D TYPED1;
        public TYPE_D TYPED2;
        public string IDSITE;
        public string COMMENTAIRES = "";
        public string LIBELLE = "";
        public int X = 0;
        public int Y = 0;
        public int ROT = 0;
        public int NB_F_D1 = 0;
        public int NB_F_D2 = 0;
        /// <summary>
        /// Only stores the connection and the three scope keys; no query runs here, and IDCOLONNE
        /// stays 0 until the caller sets it or RECUP_DATA reads it.
        /// </summary>
        public COLONNE(OleDbConnection ConnectDB, string Site, string Reseau, string Client)
        {
            NameTable = "COLONNES";
            this.ConnectDB = ConnectDB;
            this.Reseau = Reseau;
            this.Site = Site;
            this.Client = Client;
        }
        protected override string[] SQL_CREATE()
        {
            string[] SQL = new string[1];
            // The column list and the value list both have thirty entries in the same order, so
            // adding a field means editing both at the same position. Strings go through
            // DOUBLE_APOS_FOR_SQL and are wrapped in single quotes, while numbers are appended
            // bare. An enum is cast to int first, so a TYPED1 field writes its integer value and
            // not its name.
            SQL[0] = "INSERT INTO " + NameTable + "(ID,IDCLIENT,IDSITE,IDRESEAU,X,Y,IDZONED1,IDZONED2,COMMENTAIRES,LIBELLE,TYPE_C_D1_H0,TYPE_C_D1_H1,TYPE_C_D1_H2,TYPE_C_D1_H3,TYPE_C_D2_H0,TYPE_C_D2_H1,TYPE_C_D2_H2,TYPE_C_D2_H3,ID_C_D1_H0,ID_C_D1_H1,ID_C_D1_H2,ID_C_D1_H3,ID_C_D2_H0,ID_C_D2_H1,ID_C_D2_H2,ID_C_D2_H3,TYPED1,TYPED2,NB_F_D1,NB_F_D2)VALUES("
                + IDCOLONNE + ",'" + Fonctions.DOUBLE_APOS_FOR_SQL(Client) + "','" + Fonctions.DOUBLE_APOS_FOR_SQL(Site) + "','" + Fonctions.DOUBLE_APOS_FOR_SQL(Reseau) + "'," + X + "," + Y + "," + IDZONED1 + "," + IDZONED2 + ",'" + Fonctions.DOUBLE_APOS_FOR_SQL(COMMENTAIRES) + "','" + Fonctions.DOUBLE_APOS_FOR_SQL(LIBELLE) + "'," + (int)TYPE_D1_H0 + "," + (int)TYPE_D1_H1 + "," + (int)TYPE_D1_H2 + "," + (int)TYPE_D1_H3 + "," + (int)TYPE_D2_H0 + "," + (int)TYPE_D2_H1 + "," + (int)TYPE_D2_H2 + "," + (int)TYPE_D2_H3 + "," + ID_C_D1_H0 + "," + ID_C_D1_H1 + "," + ID_C_D1_H2 + "," + ID_C_D1_H3 + "," + ID_C_D2_H0 + "," + ID_C_D2_H1 + "," + ID_C_D2_H2 + "," + ID_C_D2_H3 + "," + (int)TYPED1 + "," + (int)TYPED2 + "," + NB_F_D1 + "," + NB_F_D2 + ")";
            return SQL;
        }        
        /// <summary>
        /// Deletion runs in a fixed order. Barriers of both zones go first, then the zones, then
        /// the alarm cards. After that, references held by other columns are cleared. The column
        /// row is removed next, then the column's cards and the alarms of the removed barriers.
        /// Entries 4 to 9 are set only when the slot's card type matches, so those entries stay
        /// null for any other type.
        /// </summary>
        protected override string[] SQL_DELETE(int ID)
        {
            string[] SQL = new string[18];
            // Statements 0 to 3 take the zones from the fields, not from the row being deleted, so
            // a delete built before RECUP_DATA would target zone 0 from the field defaults.
            SQL[0] = "DELETE FROM BARRIERES WHERE IDRESEAU='" + Fonctions.DOUBLE_APOS_FOR_SQL(Reseau) + "' AND IDCLIENT='" + Fonctions.DOUBLE_APOS_FOR_SQL(Client) + "' AND IDSITE='" + Fonctions.DOUBLE_APOS_FOR_SQL(Site) + "' AND IDZONE=" + IDZONED1 + "";
            SQL[1] = "DELETE FROM BARRIERES WHERE IDRESEAU='" + Fonctions.DOUBLE_APOS_FOR_SQL(Reseau) + "' AND IDCLIENT='" + Fonctions.DOUBLE_APOS_FOR_SQL(Client) + "' AND IDSITE='" + Fonctions.DOUBLE_APOS_FOR_SQL(Site) + "' AND IDZONE=" + IDZONED2 + "";
            SQL[2] = "DELETE FROM ZONES WHERE IDRESEAU='" + Fonctions.DOUBLE_APOS_FOR_SQL(Reseau) + "' AND IDCLIENT='" + Fonctions.DOUBLE_APOS_FOR_SQL(Client) + "' AND IDSITE='" + Fonctions.DOUBLE_APOS_FOR_SQL(Site) + "' AND ID=" + IDZONED1 + "";
            SQL[3] = "DELETE FROM ZONES WHERE IDRESEAU='" + Fonctions.DOUBLE_APOS_FOR_SQL(Reseau) + "' AND IDCLIENT='" + Fonctions.DOUBLE_APOS_FOR_SQL(Client) + "' AND IDSITE='" + Fonctions.DOUBLE_APOS_FOR_SQL(Site) + "' AND ID=" + IDZONED2 + "";

            // Each test checks one slot against one type. For example, the D1_H0 slot adds an
            // emission-alarm delete only when it holds E1_G0, and a reception-alarm delete only
            // when it holds R1_G0, both keyed by ID_C_D1_H0.
            if (TYPE_D1_H0 == TYPE_CARTE.E1_G0)
                SQL[4] = "DELETE FROM ALARMES_CARTES_EMISSION WHERE IDRESEAU='" + Fonctions.DOUBLE_APOS_FOR_SQL(Reseau) + "' AND IDCLIENT='" + Fonctions.DOUBLE_APOS_FOR_SQL(Client) + "' AND IDSITE='" + Fonctions.DOUBLE_APOS_FOR_SQL(Site) + "' AND ID=" + ID_C_D1_H0 + "";
            if (TYPE_D2_H0 == TYPE_CARTE.E2_G0)
                SQL[5] = "DELETE FROM ALARMES_CARTES_EMISSION WHERE IDRESEAU='" + Fonctions.DOUBLE_APOS_FOR_SQL(Reseau) + "' AND IDCLIENT='" + Fonctions.DOUBLE_APOS_FOR_SQL(Client) + "' AND IDSITE='" + Fonctions.DOUBLE_APOS_FOR_SQL(Site) + "' AND ID=" + ID_C_D2_H0 + "";
            if (TYPE_D1_H0 == TYPE_CARTE.R1_G0)
                SQL[6] = "DELETE FROM ALARMES_CARTES_RECEPTION WHERE IDRESEAU='" + Fonctions.DOUBLE_APOS_FOR_SQL(Reseau) + "' AND IDCLIENT='" + Fonctions.DOUBLE_APOS_FOR_SQL(Client) + "' AND IDSITE='" + Fonctions.DOUBLE_APOS_FOR_SQL(Site) + "' AND ID=" + ID_C_D1_H0 + "";
            if (TYPE_D1_H1 == TYPE_CARTE.R2_G0)
                SQL[7] = "DELETE FROM ALARMES_CARTES_RECEPTION WHERE IDRESEAU='" + Fonctions.DOUBLE_APOS_FOR_SQL(Reseau) + "' AND IDCLIENT='" + Fonctions.DOUBLE_APOS_FOR_SQL(Client) + "' AND IDSITE='" + Fonctions.DOUBLE_APOS_FOR_SQL(Site) + "' AND ID=" + ID_C_D1_H1 + "";
            if (TYPE_D2_H0 == TYPE_CARTE.R3_G0)
                SQL[8] = "DELETE FROM ALARMES_CARTES_RECEPTION WHERE IDRESEAU='" + Fonctions.DOUBLE_APOS_FOR_SQL(Reseau) + "' AND IDCLIENT='" + Fonctions.DOUBLE_APOS_FOR_SQL(Client) + "' AND IDSITE='" + Fonctions.DOUBLE_APOS_FOR_SQL(Site) + "' AND ID=" + ID_C_D2_H0 + "";
            if (TYPE_D2_H1 == TYPE_CARTE.R4_G0)
                SQL[9] = "DELETE FROM ALARMES_CARTES_RECEPTION WHERE IDRESEAU='" + Fonctions.DOUBLE_APOS_FOR_SQL(Reseau) + "' AND IDCLIENT='" + Fonctions.DOUBLE_APOS_FOR_SQL(Client) + "' AND IDSITE='" + Fonctions.DOUBLE_APOS_FOR_SQL(Site) + "' AND ID=" + ID_C_D2_H1 + "";

            // Statements 10 to 13 cover every pairing of the two zone fields with the two zone
            // columns. With IDZONED1=5 and IDZONED2=7, any column whose IDZONED1 or IDZONED2 is 5
            // or 7 gets that column set to 0, and this column's own row is included until
            // statement 14 removes it.
            SQL[10] = "UPDATE COLONNES SET IDZONED1=0 WHERE IDRESEAU='" + Fonctions.DOUBLE_APOS_FOR_SQL(Reseau) + "' AND IDCLIENT='" + Fonctions.DOUBLE_APOS_FOR_SQL(Client) + "' AND IDSITE='" + Fonctions.DOUBLE_APOS_FOR_SQL(Site) + "' AND IDZONED1=" + IDZONED1 + "";
            SQL[11] = "UPDATE COLONNES SET IDZONED2=0 WHERE IDRESEAU='" + Fonctions.DOUBLE_APOS_FOR_SQL(Reseau) + "' AND IDCLIENT='" + Fonctions.DOUBLE_APOS_FOR_SQL(Client) + "' AND IDSITE='" + Fonctions.DOUBLE_APOS_FOR_SQL(Site) + "' AND IDZONED2=" + IDZONED1 + "";

            SQL[12] = "UPDATE COLONNES SET IDZONED1=0 WHERE IDRESEAU='" + Fonctions.DOUBLE_APOS_FOR_SQL(Reseau) + "' AND IDCLIENT='" + Fonctions.DOUBLE_APOS_FOR_SQL(Client) + "' AND IDSITE='" + Fonctions.DOUBLE_APOS_FOR_SQL(Site) + "' AND IDZONED1=" + IDZONED2 + "";
            SQL[13] = "UPDATE COLONNES SET IDZONED2=0 WHERE IDRESEAU='" + Fonctions.DOUBLE_APOS_FOR_SQL(Reseau) + "' AND IDCLIENT='" + Fonctions.DOUBLE_APOS_FOR_SQL(Client) + "' AND IDSITE='" + Fonctions.DOUBLE_APOS_FOR_SQL(Site) + "' AND IDZONED2=" + IDZONED2 + "";

            // Keyed by the ID argument and not by IDCOLONNE, so the row removed is the one the
            // caller names, while the zone and alarm statements still follow the loaded fields.
            SQL[14] = "DELETE FROM COLONNES WHERE IDRESEAU='" + Fonctions.DOUBLE_APOS_FOR_SQL(Reseau) + "' AND IDCLIENT='" + Fonctions.DOUBLE_APOS_FOR_SQL(Client) + "' AND IDSITE='" + Fonctions.DOUBLE_APOS_FOR_SQL(Site) + "' AND ID=" + ID + "";
            // les cartes de la colonne, et les alarmes des barrières supprimées plus haut
            SQL[15] = "DELETE FROM CARTES_EMISSION WHERE IDRESEAU=? AND IDCLIENT=? AND IDSITE=? AND IDCOLONNE=?";
            SQL[16] = "DELETE FROM CARTES_RECEPTION WHERE IDRESEAU=? AND IDCLIENT=? AND IDSITE=? AND IDCOLONNE=?";
            // The NOT IN subquery removes every barrier alarm of the site whose ID has no barrier
            // left, not only the alarms of this column's zones, so it only catches the barriers
            // from statements 0 and 1 if it runs after them.
            SQL[17] = "DELETE FROM ALARMES_BARRIERES WHERE IDRESEAU=? AND IDCLIENT=? AND IDSITE=? AND ID NOT IN (SELECT ID FROM BARRIERES WHERE IDRESEAU=? AND IDCLIENT=? AND IDSITE=?)";
            // One value array per statement index; entries stay null for the statements that carry
            // their values inline.
            VALEURS = new object[SQL.Length][];
            // Both statements get the same array instance, in the order of their positional ?
            // marks: network, client, site, then column id.
            VALEURS[15] = VALEURS[16] = new object[] { Reseau, Client, Site, ID };
            // The first three values fill the outer WHERE and the last three fill the subquery,
            // again in the order of the ? marks.
            VALEURS[17] = new object[] { Reseau, Client, Site, Reseau, Client, Site };
            return SQL;
        }
        /// <summary>
        /// Filters by the three scope keys and IDCOLONNE, so IDCOLONNE must be set before reading;
        /// when several rows match, RECUP_DATA still uses only the first.
        /// </summary>
        protected override string SQL_RECUP()
        { return "SELECT * FROM " + NameTable + " WHERE IDRESEAU='" + Fonctions.DOUBLE_APOS_FOR_SQL(Reseau) + "' AND IDCLIENT='" + Fonctions.DOUBLE_APOS_FOR_SQL(Client) + "' AND IDSITE='" + Fonctions.DOUBLE_APOS_FOR_SQL(Site) + "' AND ID=" + IDCOLONNE + ""; }
        protected override short RECUP_DATA()
        {
            // Each field is cast straight from the row, so a NULL column arrives as DBNull and the
            // cast throws InvalidCastException. An empty result throws at Rows[0] before any field
            // has changed.
            this.COMMENTAIRES = (string)DS.Tables[NameTable].Rows[0]["COMMENTAIRES"];
            this.ID_C_D1_H0 = (int)DS.Tables[NameTable].Rows[0]["ID_C_D1_H0"];
            this.ID_C_D1_H1 = (int)DS.Tables[NameTable].Rows[0]["ID_C_D1_H1"];
            this.ID_C_D1_H2 = (int)DS.Tables[NameTable].Rows[0]["ID_C_D1_H2"];
            this.ID_C_D1_H3 = (int)DS.Tables[NameTable].Rows[0]["ID_C_D1_H3"];
            this.ID_C_D2_H0 = (int)DS.Tables[NameTable].Rows[0]["ID_C_D2_H0"];
            this.ID_C_D2_H1 = (int)DS.Tables[NameTable].Rows[0]["ID_C_D2_H1"];
            this.ID_C_D2_H2 = (int)DS.Tables[NameTable].Rows[0]["ID_C_D2_H2"];
            this.ID_C_D2_H3 = (int)DS.Tables[NameTable].Rows[0]["ID_C_D2_H3"];
            this.IDZONED1 = (int)DS.Tables[NameTable].Rows[0]["IDZONED1"];
            this.IDZONED2 = (int)DS.Tables[NameTable].Rows[0]["IDZONED2"];
            this.IDCOLONNE = (int)DS.Tables[NameTable].Rows[0]["ID"];
            this.LIBELLE = (string)DS.Tables[NameTable].Rows[0]["LIBELLE"];
            this.TYPE_D1_H0 = (TYPE_CARTE)DS.Tables[NameTable].Rows[0]["TYPE_C_D1_H0"];
            this.TYPE_D2_H0 = (TYPE_CARTE)DS.Tables[NameTable].Rows[0]["TYPE_C_D2_H0"];
            this.TYPE_D1_H1 = (TYPE_CARTE)DS.Tables[NameTable].Rows[0]["TYPE_C_D1_H1"];
            this.TYPE_D2_H1 = (TYPE_CARTE)DS.Tables[NameTable].Rows[0]["TYPE_C_D2_H1"];
            this.TYPE_D1_H2 = (TYPE_CARTE)DS.Tables[NameTable].Rows[0]["TYPE_C_D1_H2"];
            this.TYPE_D2_H2 = (TYPE_CARTE)DS.Tables[NameTable].Rows[0]["TYPE_C_D2_H2"];
            this.TYPE_D1_H3 = (TYPE_CARTE)DS.Tables[NameTable].Rows[0]["TYPE_C_D1_H3"];
            this.TYPE_D2_H3 = (TYPE_CARTE)DS.Tables[NameTable].Rows[0]["TYPE_C_D2_H3"];
            this.TYPED1 = (TYPE_D)DS.Tables[NameTable].Rows[0]["TYPED1"];
            this.TYPED2 = (TYPE_D)DS.Tables[NameTable].Rows[0]["TYPED2"];
            this.NB_F_D1 = (int)DS.Tables[NameTable].Rows[0]["NB_F_D1"];
            this.NB_F_D2 = (int)DS.Tables[NameTable].Rows[0]["NB_F_D2"];
            this.X = (int)DS.Tables[NameTable].Rows[0]["X"];
            this.Y = (int)DS.Tables[NameTable].Rows[0]["Y"];
            // Returns 0 on every path that ends normally, so failures surface only as exceptions.
            return 0;
        }
        protected override string[] SQL_UPDATE_DATA()
        {
            string[] SQL = new string[1];
            // Writes the zone ids, both TYPED values, the H0 and H1 slot ids and types, the two
            // counts and X and Y to the row picked by the scope keys and IDCOLONNE, with enums
            // cast to int as in the INSERT.
            SQL[0] = "UPDATE " + NameTable + " SET IDZONED1=" + IDZONED1 + ",IDZONED2=" + IDZONED2 + ", TYPED1=" + (int)TYPED1 + ", TYPED2=" + (int)TYPED2 + ", ID_C_D1_H0=" + ID_C_D1_H0 + ", ID_C_D1_H1=" + ID_C_D1_H1 + ", ID_C_D2_H0=" + ID_C_D2_H0 + ", ID_C_D2_H1=" + ID_C_D2_H1 + ", TYPE_C_D1_H0=" + (int)TYPE_D1_H0 + ", TYPE_C_D1_H1=" + (int)TYPE_D1_H1 + ", TYPE_C_D2_H0=" + (int)TYPE_D2_H0 + ", TYPE_C_D2_H1=" + (int)TYPE_D2_H1 + ", NB_F_D1=" + NB_F_D1 + ", NB_F_D2=" + NB_F_D2 + ", X=" + X + ", Y=" + Y + " WHERE IDRESEAU='" + Fonctions.DOUBLE_APOS_FOR_SQL(Reseau) + "' AND IDCLIENT='" + Fonctions.DOUBLE_APOS_FOR_SQL(Client) + "' AND IDSITE='" + Fonctions.DOUBLE_APOS_FOR_SQL(Site) + "' AND ID=" + IDCOLONNE + "";
            return SQL;
        }
    }
}
