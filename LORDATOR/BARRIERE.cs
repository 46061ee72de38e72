/*
 * Holds one row of the BARRIERES table, a barrier joining an emission card and a reception card,
 * and moves its settings between three forms. Database rows go through the SQL_* and RECUP_DATA
 * overrides, decoded card read-back frames through the two EXTRACT_FROM_REMONTEE methods, and
 * outgoing configuration frame lists through the two CONFIGURATION_BASE methods. The static
 * ACTION_BD.REMONTE_RESEAU flag chooses the direction: when true, values read from the cards are
 * decoded and then stored; when false, stored records are loaded to fill the frames. IDBarriere
 * and the card IDs must be set before records are loaded or frames built.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.OleDb;
using System.Data;
using FU_COM;

namespace LORDATOR
{
    /// <summary>
    /// Each override below supplies the BARRIERES-specific SQL text or row mapping for the
    /// ACTION_BD record operations. NameTable, ConnectDB, DS, Adapter, oCmd and the Site, Reseau
    /// and Client keys come from the base class and are shared by every method here.
    /// </summary>
    public class BARRIERE : ACTION_BD
    {
        /// <summary>
        /// Row key: every WHERE clause here pairs ID with IDRESEAU, IDSITE and IDCLIENT. The
        /// EXTRACT methods overwrite it from free-data cases 36, 40 and 44, so after extraction it
        /// names the barrier the card reported, which need not be the one the caller set.
        /// </summary>
        public int IDBarriere;
        public int IDZONE;
        public int ID_CARTE_EMISSION;
        public int ID_CARTE_RECEPTION;
        /// <summary>
        /// Written to the cards as byte 1 or 0 in free-data slot 13 or 14, and decoded back as true
        /// only when that byte is exactly 1.
        /// </summary>
        public bool SENS;
        public string Libelle = "";
        public string Commentaires = "";
        /// <summary>
        /// A value of 1 marks the emission card as the secondary one of a pair.
        /// CONFIGURATION_BASE_EMISSION then builds the 16-frame secondary list instead of the
        /// 103-frame one, and every address built for this card uses OFFSET_CARTE_E_D2 instead of
        /// OFFSET_CARTE_E.
        /// </summary>
        public int GROUPE_CARTE_EMISSION;
        /// <summary>
        /// Same rule for the reception side: 1 selects the 51-frame secondary list in
        /// CONFIGURATION_BASE_RECEPTION and the OFFSET_CARTE_R_D2 address offset, while any other
        /// value selects the 120-frame primary list and OFFSET_CARTE_R.
        /// </summary>
        public int GROUPE_CARTE_RECEPTION;
        /// <summary>
        /// Sent to the cards after a cast to byte, so only its low 8 bits reach them: 260 would go
        /// out as 4.
        /// </summary>
        public int NB_FAISCEAUX;
        /// <summary>
        /// Static, so one value is shared by every BARRIERE; whichever DBL_DIR_ON frame is decoded
        /// last, by either EXTRACT method, sets it.
        /// </summary>
        public static bool Dbl_Dir_Present = false;
        public int Periode_Brouillard = 2;            //Periode d'un brouillard en seconde
        public byte Delta_Brouillard = 30;            //En %
        public int Time_Slot = 0; //valeur entre 0 et 3 en fonction du time slot (et du débit)
        public DateTime Temps_Max_Disqualifie;
        /// <summary>
        /// Sent through WRITE_MAX_CELLULE_DISQ or its dual-direction form, and saved by both
        /// SQL_CREATE and SQL_UPDATE_DATA.
        /// </summary>
        public byte Nb_Max_Disqualifie = 1;
        public DateTime Delai_Alarme_Disqualifie;
        public int Nb_Max_Masquage;
        public DateTime Delai_Alarme_Masquage;        
        public byte Mode_Detection = 0; //Maitre/Maitre en principe
        public const short cstTdMin = 40;
        public const short cstTdMax = 500;
        public const short cstTBMin = 1;
        public const short cstTBMax = 240;
        public const short cstTaMMin = 1;
        public const short cstTaMMax = 10;
        public const short cstTdBMin = 40;
        public const short cstTdBMax = 8000;
        /// <summary>
        /// Sent to the cards as Td divided by Timing.Resolution, truncated: with a resolution of
        /// 20, Td 80 and Td 90 both give 4. The same value fills every occultation slot except slot
        /// 0, which takes TdB.
        /// </summary>
        public short Td = 80;          //0.08 seconde   
        /// <summary>
        /// Goes into occultation slot 0 of the card, divided by Timing.Resolution the same way as
        /// Td.
        /// </summary>
        public short TdB = 120;        //0.12 Sec
        public short TB = 80;         //0.8 Sec
        /// <summary>
        /// Besides its own frame, TaM is the divisor of the multiplier frame (TMultEscargot * 256 /
        /// TaM) in integer arithmetic, so a TaM of 0 makes both CONFIGURATION_BASE methods throw
        /// DivideByZeroException.
        /// </summary>
        public short TaM = 10;           //0.1 Sec
        /// <summary>
        /// In the network-read path of EXTRACT_FROM_REMONTEE_EMISSION this is the one decoded value
        /// carried across the record reload before UPDATE_RECORD.
        /// </summary>
        public byte PUISSANCE_EMISSION = 4;
        public const byte OffSet_Temp_E = 0;
        public const byte OffSet_Temp_R = 0;
        /// <summary>
        /// Eight flags matching columns DIS_F1 to DIS_F8; when sent, entry i becomes bit i of one
        /// byte. READ_DISQ_FORCEE replaces the whole array reference instead of filling this one.
        /// </summary>
        public bool[] DISQUALIFICATION_FORCEE = new bool[8] { false, false, false, false, false, false, false, false };
        public bool F1Seul = false;
        /// <summary>
        /// Kept in the same scale as TaM: it is sent as TMultEscargot * 256 / TaM and rebuilt from
        /// the raw card value by the inverse formula in EXTRACT_FROM_REMONTEE_RECEPTION.
        /// </summary>
        public short TMultEscargot = 0;
        /// <summary>
        /// Numerator of the ratio TpsSynchroCan / NB_TS_Par_Synchro that turns raw card timings
        /// into stored ones. No method in this class assigns it, so it must be set before the
        /// network-read path of EXTRACT_FROM_REMONTEE_RECEPTION; with the default 0 and a nonzero
        /// slot count every converted timing comes out 0.
        /// </summary>
        public double TpsSynchroCan = 0;
        /// <summary>
        /// Set only by the NB_TIME_SLOT_PAR_SYNCHRO case of EXTRACT_FROM_REMONTEE_RECEPTION and
        /// used only as the divisor of that ratio; it stays 0 when no such frame was decoded, so
        /// that frame has to be present for the converted timings to mean anything.
        /// </summary>
        private int NB_TS_Par_Synchro = 0;

        /// <summary>
        /// Column data decoded by EXTRACT_FROM_REMONTEE_RECEPTION and saved there with
        /// CREATE_RECORD; the emission extractor fills a local COLONNE instead.
        /// </summary>
        public COLONNE COL;
        /// <summary>
        /// Zone record: filled from free-data cases 36 and 44 on decode, and loaded by IDZONE in
        /// CONFIGURATION_BASE_RECEPTION so its IDB1 and IDB2 can be written to the card.
        /// </summary>
        public ZONE ZONE;

        /// <summary>
        /// NameTable is fixed here because every SQL builder and DataSet table lookup below uses
        /// it. COL and ZONE are created with the same connection and Site, Reseau and Client keys,
        /// so each BARRIERE owns its own pair.
        /// </summary>
        public BARRIERE(OleDbConnection ConnectDB, string Site, string Reseau, string Client)
        {
            this.NameTable = "BARRIERES";
            this.ConnectDB = ConnectDB;
            this.Reseau = Reseau;
            this.Site = Site;
            this.Client = Client;
            COL = new COLONNE(this.ConnectDB, this.Site, this.Reseau, this.Client);
            ZONE = new ZONE(this.ConnectDB, this.Site, this.Reseau, this.Client);
        }

        /// <summary>
        /// Looks for two barriers sharing one card and one time slot. For each emission card, then
        /// each reception card, it selects the barriers referencing that card; when exactly two do,
        /// it loads both and returns the ID of the second if their Time_Slot values are equal. It
        /// stops at the first clash found, so a later clash shows up only once that one is gone.
        /// </summary>
        public Int32 VERIF_TS_OK()
        {
            CARTE_EMISSION CarEm = new CARTE_EMISSION(ConnectDB, Site, Reseau, Client);
            CARTE_RECEPTION CarRec = new CARTE_RECEPTION(ConnectDB, Site, Reseau, Client);
            // A separate instance is loaded for the checks, so this object's fields are left as
            // they were.
            BARRIERE Barriere = new BARRIERE(this.ConnectDB, this.Site, this.Reseau, this.Client);
            DataSet DSCarEm = CarEm.Liste_Obj_In_DB();
            DataSet DSCarrec = CarRec.Liste_Obj_In_DB();
            DataSet DSBarriere = Barriere.Liste_Obj_In_DB();
            int TsToCheck = 0;
            DataRow[] ObjCarToTest;

            int nbCarEm = DSCarEm.Tables["CARTES_EMISSION"].Rows.Count;
            int nbCarRec = DSCarrec.Tables["CARTES_RECEPTION"].Rows.Count;

            for (int i = 0; i < nbCarEm; i++)
            {
                // The filter is built from the card's ID, for example "ID_CARTE_EMISSION=5", and
                // returns every barrier row in the loaded set that points at that card.
                ObjCarToTest = DSBarriere.Tables["BARRIERES"].Select("ID_CARTE_EMISSION=" + DSCarEm.Tables["CARTES_EMISSION"].Rows[i]["ID"].ToString());
                // Exactly two rows means a dual-direction pair; a card used by one barrier, or by
                // three or more, is not checked.
                if (ObjCarToTest.Length == 2)
                {
                    // Each barrier is loaded through RECUP_RECORD to get its Time_Slot; the first
                    // one's slot is kept in TsToCheck before the second load overwrites the
                    // fields.
                    Barriere.IDBarriere = (int)ObjCarToTest[0]["ID"];
                    Barriere.RECUP_RECORD();
                    TsToCheck = Barriere.Time_Slot;
                    Barriere.IDBarriere = (int)ObjCarToTest[1]["ID"];
                    Barriere.RECUP_RECORD();
                    // Example: emission card 5 used by barriers 2 and 7, both on slot 1, returns
                    // 7, the barrier loaded last.
                    if (TsToCheck == Barriere.Time_Slot)
                        return Barriere.IDBarriere;
                }
            }
            // Same pair check for reception cards; it runs only when no emission card pair
            // clashed.
            for (int i = 0; i < nbCarRec; i++)
            {
                ObjCarToTest = DSBarriere.Tables["BARRIERES"].Select("ID_CARTE_RECEPTION=" + DSCarrec.Tables["CARTES_RECEPTION"].Rows[i]["ID"].ToString());
                if (ObjCarToTest.Length == 2)
                {
                    Barriere.IDBarriere = (int)ObjCarToTest[0]["ID"];
                    Barriere.RECUP_RECORD();
                    TsToCheck = Barriere.Time_Slot;
                    Barriere.IDBarriere = (int)ObjCarToTest[1]["ID"];
                    Barriere.RECUP_RECORD();
                    if (TsToCheck == Barriere.Time_Slot)
                        return Barriere.IDBarriere;
                }
            }
            // 0 when no pair shares a slot.
            return 0;
        }

        /// <summary>
        /// Extrait les données de la remontée RS232
        /// </summary>
        /// <param name="Trame_RX">
        /// Tableau des trames reçues
        /// </param>
        /// <returns>
        /// 0 si OK
        /// 1 erreur
        /// </returns>
        public short EXTRACT_FROM_REMONTEE_EMISSION(TRAME[] Trame_RX)
        {
            // Decoded column, alarm routing and input-use values collect in these locals and reach
            // the database only in the network-read path at the end.
            COLONNE Colonne = new COLONNE(ConnectDB, Site, Reseau, Client);
            ALARMES_CARTES_EMISSION Alarme = new ALARMES_CARTES_EMISSION(ConnectDB, Site, Reseau, Client);
            CARTE_EMISSION Carte_Emission = new CARTE_EMISSION(ConnectDB, Site, Reseau, Client);
            String StrProg = "";
            // Cleared first because every label free-data case below appends to it.
            this.Libelle = "";

            for (int i = 0; i < Trame_RX.Length; i++)
            {
                // Layout used below: byte 2 selects the frame family, byte 3 the item within it,
                // and bytes 4 to 7 carry the data.
                if (Trame_RX[i].TRAME_READ != null && Trame_RX[i].TRAME_READ.Length >= 2) //Emeteur
                {
                    switch ((FCT_COM_NIVEAU_2)(Trame_RX[i].TRAME_READ[2]))
                    {
                        case FCT_COM_NIVEAU_2.SVCFG_READ:
                            break;
                        case FCT_COM_NIVEAU_2.DIR_B_AFFECT_RELAIS_READ:  //Emetteur
                            break;
                        case FCT_COM_NIVEAU_2.AFFECT_RELAIS_READ:
                            {
                            int IDAlarme = 0,poidsto16relais=0;

                            // RECUP_ID_ALARME turns the alarm type in byte 3 into an index into
                            // Route_Alarmes; a return of 1 means the type is unknown, and the
                            // break leaves the switch, skipping this frame.
                            if (Alarme.RECUP_ID_ALARME(ref IDAlarme, (TYPE_ALARME)Trame_RX[i].TRAME_READ[3]) == 1) break;//Si l'ID de l'Alarme n'est pas trouvé on passe a l'autre
                            // Byte 4 is the routing entry and byte 5 the synthesis card. Entry 0
                            // is always stored; other entries only when byte 5 is nonzero, so
                            // entry 3 with byte 5 at 0 is skipped.
                            if (Trame_RX[i].TRAME_READ[5] == 0 && Trame_RX[i].TRAME_READ[4] != 0) break;//Si aucune carte de synthèse n'est renseignée pas la peine de vérifier


                            // Integer halving: byte 5 of 14 and of 15 both give synthesis card 7.
                            Alarme.Route_Alarmes[IDAlarme].Routage[Trame_RX[i].TRAME_READ[4]].ID_CARTE_SYNTHESE = Trame_RX[i].TRAME_READ[5] / 2;
                            // Bytes 6 and 7 form a 16-bit relay mask, low byte first; each pass
                            // copies bit 0 into RELAIS[j] and shifts right. Bytes 0x05 and 0x80
                            // give 0x8005, which sets relays 0, 2 and 15 and clears the other
                            // thirteen.
                            poidsto16relais = Trame_RX[i].TRAME_READ[7] * 256 + Trame_RX[i].TRAME_READ[6];
                            for (int j = 0; j < 16; j++)
                            {
                                if ((poidsto16relais & 1) != 0)
                                    Alarme.Route_Alarmes[IDAlarme].Routage[Trame_RX[i].TRAME_READ[4]].RELAIS[j] = true;
                                else
                                    Alarme.Route_Alarmes[IDAlarme].Routage[Trame_RX[i].TRAME_READ[4]].RELAIS[j] = false;
                                poidsto16relais = poidsto16relais >> 1;
                            }
                            }
                            break;
                        case FCT_COM_NIVEAU_2.DBL_DIR_CFG_READ: // Emetteur
                            
                            switch ((FCT_COM_NIVEAU_2)(Trame_RX[i].TRAME_READ[3]))
                            {
                                case FCT_COM_NIVEAU_2.DBL_DIR_ON:
                                    // Written to the static flag, so it affects every BARRIERE,
                                    // not only this one.
                                    Dbl_Dir_Present = FCT_TRAME.READ_DBLDIR_ON(Trame_RX[i].TRAME_READ);
                                    break;
                                case FCT_COM_NIVEAU_2.DBL_DIR_PUISSANCE_EMETTEUR:
                                    this.PUISSANCE_EMISSION = FCT_TRAME.READ_PUISSANCE_EMETTEUR(Trame_RX[i].TRAME_READ);
                                    break;
                                default:
                                    break;
                            }
                            break;
                        case FCT_COM_NIVEAU_2.FREE_DATA_READ: // Emetteur
                            // Here byte 3 is the free-data offset, four times the slot number
                            // passed to FREE_DATA_WRITE in the CONFIGURATION_BASE methods: slot 1
                            // comes back as case 4 and slot 9 as case 36, with the four data bytes
                            // in bytes 4 to 7 in the order they were written.
                            switch (Trame_RX[i].TRAME_READ[3])
                            {
                                // The code read here is compared with "MIR1" after the loop; any
                                // other value makes the whole extraction fail.
                                case 0: //CODE PROG
                                    StrProg = FCT_TRAME.READ_CODE_PROG(Trame_RX[i].TRAME_READ);
                                    break;
                                case 4:
                                    // Cases 4 to 32 rebuild the column from slots 1 to 8; cases 4
                                    // and 28 both set IDZONED1 and IDZONED2, so whichever is
                                    // decoded later wins.
                                    Colonne.IDCOLONNE = Trame_RX[i].TRAME_READ[4];
                                    Colonne.IDZONED1 = Trame_RX[i].TRAME_READ[5];
                                    Colonne.IDZONED2 = Trame_RX[i].TRAME_READ[6];
                                    Colonne.ID_C_D1_H0 = Trame_RX[i].TRAME_READ[7];
                                    break;
                                case 8:
                                    Colonne.ID_C_D1_H1 = Trame_RX[i].TRAME_READ[4];
                                    Colonne.ID_C_D1_H2 = Trame_RX[i].TRAME_READ[5];
                                    Colonne.ID_C_D1_H3 = Trame_RX[i].TRAME_READ[6];
                                    Colonne.ID_C_D2_H0 = Trame_RX[i].TRAME_READ[7];
                                    break;
                                case 12:
                                    Colonne.ID_C_D2_H1 = Trame_RX[i].TRAME_READ[4];
                                    Colonne.ID_C_D2_H2 = Trame_RX[i].TRAME_READ[5];
                                    Colonne.ID_C_D2_H3 = Trame_RX[i].TRAME_READ[6];
                                    Colonne.TYPE_D1_H0 = (TYPE_CARTE)Trame_RX[i].TRAME_READ[7];
                                    break;
                                case 16:
                                    Colonne.TYPE_D1_H1 = (TYPE_CARTE)Trame_RX[i].TRAME_READ[4];
                                    Colonne.TYPE_D1_H2 = (TYPE_CARTE)Trame_RX[i].TRAME_READ[5];
                                    Colonne.TYPE_D1_H3 = (TYPE_CARTE)Trame_RX[i].TRAME_READ[6];
                                    Colonne.TYPE_D2_H0 = (TYPE_CARTE)Trame_RX[i].TRAME_READ[7];
                                    break;
                                case 20:
                                    Colonne.TYPE_D2_H1 = (TYPE_CARTE)Trame_RX[i].TRAME_READ[4];
                                    Colonne.TYPE_D2_H2 = (TYPE_CARTE)Trame_RX[i].TRAME_READ[5];
                                    Colonne.TYPE_D2_H3 = (TYPE_CARTE)Trame_RX[i].TRAME_READ[6];
                                    Colonne.TYPED1 = (TYPE_D)Trame_RX[i].TRAME_READ[7];
                                    break;
                                case 24:
                                    Colonne.TYPED2 = (TYPE_D)Trame_RX[i].TRAME_READ[4];
                                    Colonne.NB_F_D1 = Trame_RX[i].TRAME_READ[5];
                                    Colonne.NB_F_D2 = Trame_RX[i].TRAME_READ[6];
                                    break;
                                case 28:
                                    // ROT is high byte first here, byte 4 then byte 5, the order
                                    // CONFIGURATION_BASE_EMISSION splits it in: bytes 0x01 and
                                    // 0x2C give 300.
                                    Colonne.ROT = Trame_RX[i].TRAME_READ[4] * 256 + Trame_RX[i].TRAME_READ[5];
                                    Colonne.IDZONED1 = Trame_RX[i].TRAME_READ[6];
                                    Colonne.IDZONED2 = Trame_RX[i].TRAME_READ[7];
                                    break;
                                case 32:
                                    // X and Y use the same high-byte-first order, two bytes each.
                                    Colonne.X = Trame_RX[i].TRAME_READ[4] * 256 + Trame_RX[i].TRAME_READ[5];
                                    Colonne.Y = Trame_RX[i].TRAME_READ[6] * 256 + Trame_RX[i].TRAME_READ[7];
                                    break;
                                case 36:
                                    // Slot 9 of a primary emitter carries the barrier and zone
                                    // IDs; the barrier ID decoded here is the one the network-read
                                    // path reloads below.
                                    this.IDBarriere = Trame_RX[i].TRAME_READ[4];
                                    this.IDZONE = Trame_RX[i].TRAME_READ[5];
                                    break;
                                case 40:
                                    // Slot 10 of a secondary emitter repeats the barrier ID; its
                                    // zone byte is not read.
                                    this.IDBarriere = Trame_RX[i].TRAME_READ[4];
                                    break;
                                case 60:
                                    // Label parts from slots 15 to 26 are appended in the order
                                    // the frames arrive, four characters each; the padding added
                                    // when writing is trimmed after the loop.
                                    this.Libelle += FCT_TRAME.READ_CODE_PROG(Trame_RX[i].TRAME_READ);
                                    break;
                                case 64:
                                    this.Libelle += FCT_TRAME.READ_CODE_PROG(Trame_RX[i].TRAME_READ);
                                    break;
                                case 68:
                                    this.Libelle += FCT_TRAME.READ_CODE_PROG(Trame_RX[i].TRAME_READ);
                                    break;
                                case 72:
                                    this.Libelle += FCT_TRAME.READ_CODE_PROG(Trame_RX[i].TRAME_READ);
                                    break;
                                case 76:
                                    this.Libelle += FCT_TRAME.READ_CODE_PROG(Trame_RX[i].TRAME_READ);
                                    break;
                                case 80:
                                    this.Libelle += FCT_TRAME.READ_CODE_PROG(Trame_RX[i].TRAME_READ);
                                    break;
                                case 84:
                                    this.Libelle += FCT_TRAME.READ_CODE_PROG(Trame_RX[i].TRAME_READ);
                                    break;
                                case 88:
                                    this.Libelle += FCT_TRAME.READ_CODE_PROG(Trame_RX[i].TRAME_READ);
                                    break;
                                case 92:
                                    this.Libelle += FCT_TRAME.READ_CODE_PROG(Trame_RX[i].TRAME_READ);
                                    break;
                                case 96:
                                    this.Libelle += FCT_TRAME.READ_CODE_PROG(Trame_RX[i].TRAME_READ);
                                    break;
                                case 100:
                                    this.Libelle += FCT_TRAME.READ_CODE_PROG(Trame_RX[i].TRAME_READ);
                                    break;
                                case 104:
                                    this.Libelle += FCT_TRAME.READ_CODE_PROG(Trame_RX[i].TRAME_READ);
                                    break;
                            }
                            break;
                        case FCT_COM_NIVEAU_2.CFG_READ: // Emetteur

                            // For this family byte 3 names the configuration item and is compared
                            // against FCT_COM_NIVEAU_2 values.
                            switch ((FCT_COM_NIVEAU_2)(Trame_RX[i].TRAME_READ[3]))
                            {
                                case FCT_COM_NIVEAU_2.PUISSANCE_EMETTEUR:
                                    this.PUISSANCE_EMISSION = FCT_TRAME.READ_PUISSANCE_EMETTEUR(Trame_RX[i].TRAME_READ);
                                    break;
                                case FCT_COM_NIVEAU_2.DIR_B_AFFECT_RELAIS_WRITE:
                                    {
                                        // The auxiliary-input value is spread over ENT_USE, bit j
                                        // to entry j: a value of 5 marks entries 0 and 2 as used
                                        // and clears the rest.
                                        Int32 ValAlim = FCT_TRAME.READ_AP_AUX(Trame_RX[i].TRAME_READ);
                                        for (int j = 0; j < Carte_Emission.ENT_USE.Length; j++)
                                        {
                                            Carte_Emission.ENT_USE[j] = false;
                                            if ((ValAlim & 1) != 0)
                                                Carte_Emission.ENT_USE[j] = true;

                                            ValAlim = ValAlim >> 1;
                                        }
                                    }
                                    break;
                                default:
                                    break;
                            }
                            break;
                        default:
                            break;
                    }
                }
            }
            // TrimEnd drops the trailing spaces the label was padded with to reach 24 characters
            // when written.
            this.Libelle = Libelle.TrimEnd();
            // A wrong or missing code returns 1 before any database work, though the fields of
            // this instance already hold whatever was decoded.
            if (StrProg != "MIR1")
                return 1;//ERREUR
            // Network-read path: the barrier is reloaded by the IDBarriere decoded above, then
            // updated.
            if (ACTION_BD.REMONTE_RESEAU == true) //Permet l'economie de ressource en acces BD si l'on revient du reseau.
            {
                // The local copy keeps the decoded power across RECUP_RECORD, whose RECUP_DATA
                // overwrites PUISSANCE_EMISSION with the stored value; the label and every other
                // field end up as stored.
                byte PUISSANCE_EMISSION = this.PUISSANCE_EMISSION;
                this.RECUP_RECORD();
               
                this.PUISSANCE_EMISSION = PUISSANCE_EMISSION; //On sauvegarde les données remontées par le réseau.
                // Saves only the columns listed in SQL_UPDATE_DATA.
                this.UPDATE_RECORD();

                // Column, card and alarm records are created only when both the barrier ID and the
                // column ID were decoded as nonzero.
                if (this.IDBarriere != 0 & Colonne.IDCOLONNE != 0)
                {
                    Colonne.IDSITE = this.Site;
                    Colonne.CREATE_RECORD();
                    // ID_CARTE_EMISSION here comes from the reloaded record, since no emission
                    // case decodes it.
                    Carte_Emission.IDCARTE = this.ID_CARTE_EMISSION;
                    Carte_Emission.IDCOLONNE = Colonne.IDCOLONNE;
                    Carte_Emission.CREATE_RECORD();
                    // The alarm routing is keyed by the card ID, not the barrier ID.
                    Alarme.ID = Carte_Emission.IDCARTE;//traitement des alarmes
                    Alarme.CREATE_RECORD();
                }
            }
                // Also reached when REMONTE_RESEAU is false, in which case the decoded values stay
                // in memory only.
                return 0;
        }


        /// <summary>
        /// Extrait les données de la remontée RS232
        /// </summary>
        /// <param name="Trame_RX">
        /// Tableau des trames reçues
        /// </param>
        /// <returns>
        /// 0 si OK
        /// 1 erreur
        /// </returns>
        public short EXTRACT_FROM_REMONTEE_RECEPTION(TRAME[] Trame_RX)
        {
            // Raw 16-bit card values kept for the unit conversion in the network-read path; each
            // is rebuilt low byte first from bytes 4 and 5.
            short Td_old = 0, Tdb_old = 0,TaM_old = 0,TMultEscargot_Old = 0;
            // Set to 1 so that a multiplier frame decoded before any masking-time frame is scaled
            // by 1 rather than by a leftover TaM.
            this.TaM = 1;
            // Timing is computed before the loop because its Resolution converts the occultation
            // and masking frames as they are decoded.
            TIMING Timing = new TIMING();
            Timing.CALCUL(this.ConnectDB, this.Site, this.Reseau, this.Client);
            String StrProg = "";
            ALARMES_BARRIERES Alarme = new ALARMES_BARRIERES(ConnectDB, Site, Reseau, Client);
            ALARMES_CARTES_RECEPTION CarAlarm = new ALARMES_CARTES_RECEPTION(ConnectDB, Site, Reseau, Client);
            CARTE_RECEPTION Carte_Reception = new CARTE_RECEPTION(ConnectDB, Site, Reseau, Client);
            // The barrier alarm is keyed by the IDBarriere the caller set. Outside the
            // network-read path its stored routing is loaded first, so decoded entries overwrite
            // it entry by entry and the others stay.
            Alarme.ID = this.IDBarriere;
            if (ACTION_BD.REMONTE_RESEAU != true) //Permet l'economie de ressource en acces BD si l'on revient du reseau.
            {
                Alarme.RECUP_RECORD();
            }

            for (int i = 0; i < Trame_RX.Length; i++)
            {
                if (Trame_RX[i].TRAME_READ != null && Trame_RX[i].TRAME_READ.Length >= 2)
                {
                    switch ((FCT_COM_NIVEAU_2)(Trame_RX[i].TRAME_READ[2]))
                    {
                        // Both relay families go through the same code: each frame is applied
                        // first to the reception card's alarm routing, then to the barrier's alarm
                        // routing, each only if that table knows the alarm type in byte 3.
                        case FCT_COM_NIVEAU_2.AFFECT_RELAIS_READ: //Recepteur
                        case FCT_COM_NIVEAU_2.DIR_B_AFFECT_RELAIS_READ:
                            {
                                int IDAlarme = 0, poidsto16relais =0;

                                if (CarAlarm.RECUP_ID_ALARME(ref IDAlarme, (TYPE_ALARME)Trame_RX[i].TRAME_READ[3]) != 1)//Si l'ID de l'Alarme est trouvé
                                {
                                    // The inverse of the break test further down: entry 0 is
                                    // always stored, other entries only with a nonzero synthesis
                                    // card in byte 5.
                                    if (Trame_RX[i].TRAME_READ[5] != 0 || Trame_RX[i].TRAME_READ[4] == 0)
                                    {
                                        // Byte 5 halved gives the synthesis card, and bytes 6 and
                                        // 7 form the relay mask, low byte first, copied bit j to
                                        // RELAIS[j].
                                        CarAlarm.Route_Alarmes[IDAlarme].Routage[Trame_RX[i].TRAME_READ[4]].ID_CARTE_SYNTHESE = Trame_RX[i].TRAME_READ[5] / 2;
                                        poidsto16relais = Trame_RX[i].TRAME_READ[7] * 256 + Trame_RX[i].TRAME_READ[6];
                                        for (int j = 0; j < 16; j++)
                                        {
                                            if ((poidsto16relais & 1) != 0)
                                                CarAlarm.Route_Alarmes[IDAlarme].Routage[Trame_RX[i].TRAME_READ[4]].RELAIS[j] = true;
                                            else
                                                CarAlarm.Route_Alarmes[IDAlarme].Routage[Trame_RX[i].TRAME_READ[4]].RELAIS[j] = false;
                                            poidsto16relais = poidsto16relais >> 1;
                                        }
                                    }
                                }

                                // Reset so the barrier lookup starts clean and no index from the
                                // card lookup is carried over.
                                IDAlarme = 0; poidsto16relais = 0;
                                // A miss here skips only the barrier routing; the card routing
                                // above is already done.
                                if (Alarme.RECUP_ID_ALARME(ref IDAlarme, (TYPE_ALARME)Trame_RX[i].TRAME_READ[3]) == 1) break;//Si l'ID de l'Alarme n'est pas trouvé on passe a l'autre
                                if (Trame_RX[i].TRAME_READ[5] == 0 && Trame_RX[i].TRAME_READ[4] != 0) break;//Si aucune carte de synthèse n'est renseignée pas la peine de vérifier


                                Alarme.Route_Alarmes[IDAlarme].Routage[Trame_RX[i].TRAME_READ[4]].ID_CARTE_SYNTHESE = Trame_RX[i].TRAME_READ[5] / 2;
                                poidsto16relais = Trame_RX[i].TRAME_READ[7] * 256 + Trame_RX[i].TRAME_READ[6];
                                for (int j = 0; j < 16; j++)
                                {
                                    if ((poidsto16relais & 1) != 0)
                                        Alarme.Route_Alarmes[IDAlarme].Routage[Trame_RX[i].TRAME_READ[4]].RELAIS[j] = true;
                                    else
                                        Alarme.Route_Alarmes[IDAlarme].Routage[Trame_RX[i].TRAME_READ[4]].RELAIS[j] = false;
                                    poidsto16relais = poidsto16relais >> 1;
                                }
                            }
                            break;
                        // Items of this family set the single-beam flag and the multiplier, in
                        // both the standard and the dual-direction versions.
                        case FCT_COM_NIVEAU_2.Cfg21Read:
                            switch((FCT_COM_NIVEAU_2)(Trame_RX[i].TRAME_READ[3]))
                            {
                                case FCT_COM_NIVEAU_2.MULT_PS_ESCARGOT:
                                    // Converted with TaM as it stands when this frame arrives,
                                    // which is 1 unless a masking-time frame came earlier; the raw
                                    // value is also kept for the rebuild at the end.
                                    this.TMultEscargot = FCT_TRAME.READ_TPS_MULT_ESCARGOT(Trame_RX[i].TRAME_READ,TaM);
                                    // Low byte first: bytes 0x00 and 0x02 give 512.
                                    TMultEscargot_Old = (short)( Trame_RX[i].TRAME_READ[4] + Trame_RX[i].TRAME_READ[5]*256);
                                    break;
                                case FCT_COM_NIVEAU_2.F1_SEUL:
                                    // Only a byte 4 of exactly 1 counts as true.
                                    if (Trame_RX[i].TRAME_READ[4] == 1)
                                        this.F1Seul = true;
                                    else
                                        this.F1Seul = false;
                                    break;
                                case FCT_COM_NIVEAU_2.DBL_DIR_MULT_PS_ESCARGOT:
                                    this.TMultEscargot = FCT_TRAME.READ_TPS_MULT_ESCARGOT(Trame_RX[i].TRAME_READ,TaM);
                                    TMultEscargot_Old = (short)(Trame_RX[i].TRAME_READ[4] + Trame_RX[i].TRAME_READ[5] * 256);
                                    break;
                                case FCT_COM_NIVEAU_2.DBL_DIR_F1_SEUL:
                                    if (Trame_RX[i].TRAME_READ[4] == 1)
                                        this.F1Seul = true;
                                    else
                                        this.F1Seul = false;
                                    break;
                                default:
                                    break;
                            }
                            break;
                        case FCT_COM_NIVEAU_2.FREE_DATA_READ:
                            switch (Trame_RX[i].TRAME_READ[3])
                            {
                                case 0: //CODE PROG
                                    StrProg = FCT_TRAME.READ_CODE_PROG(Trame_RX[i].TRAME_READ);
                                    break;
                                case 4:
                                    // Stored in the COL field instead of a local, so the column
                                    // decoded here is the one created at the end.
                                    COL.IDCOLONNE = Trame_RX[i].TRAME_READ[4];
                                    COL.IDZONED1 = Trame_RX[i].TRAME_READ[5];
                                    COL.IDZONED2 = Trame_RX[i].TRAME_READ[6];
                                    COL.ID_C_D1_H0 = Trame_RX[i].TRAME_READ[7];
                                    break;
                                case 8:
                                    COL.ID_C_D1_H1 = Trame_RX[i].TRAME_READ[4];
                                    COL.ID_C_D1_H2 = Trame_RX[i].TRAME_READ[5];
                                    COL.ID_C_D1_H3 = Trame_RX[i].TRAME_READ[6];
                                    COL.ID_C_D2_H0 = Trame_RX[i].TRAME_READ[7];
                                    break;
                                case 12:
                                    COL.ID_C_D2_H1 = Trame_RX[i].TRAME_READ[4];
                                    COL.ID_C_D2_H2 = Trame_RX[i].TRAME_READ[5];
                                    COL.ID_C_D2_H3 = Trame_RX[i].TRAME_READ[6];
                                    COL.TYPE_D1_H0 = (TYPE_CARTE)Trame_RX[i].TRAME_READ[7];
                                    break;
                                case 16:
                                    COL.TYPE_D1_H1 = (TYPE_CARTE)Trame_RX[i].TRAME_READ[4];
                                    COL.TYPE_D1_H2 = (TYPE_CARTE)Trame_RX[i].TRAME_READ[5];
                                    COL.TYPE_D1_H3 = (TYPE_CARTE)Trame_RX[i].TRAME_READ[6];
                                    COL.TYPE_D2_H0 = (TYPE_CARTE)Trame_RX[i].TRAME_READ[7];
                                    break;
                                case 20:
                                    COL.TYPE_D2_H1 = (TYPE_CARTE)Trame_RX[i].TRAME_READ[4];
                                    COL.TYPE_D2_H2 = (TYPE_CARTE)Trame_RX[i].TRAME_READ[5];
                                    COL.TYPE_D2_H3 = (TYPE_CARTE)Trame_RX[i].TRAME_READ[6];
                                    COL.TYPED1 = (TYPE_D)Trame_RX[i].TRAME_READ[7];
                                    break;
                                case 24:
                                    COL.TYPED2 = (TYPE_D)Trame_RX[i].TRAME_READ[4];
                                    COL.NB_F_D1 = Trame_RX[i].TRAME_READ[5];
                                    COL.NB_F_D2 = Trame_RX[i].TRAME_READ[6];
                                    break;
                                case 28:
                                    COL.ROT = Trame_RX[i].TRAME_READ[4] * 256 + Trame_RX[i].TRAME_READ[5];
                                    COL.IDZONED1 = Trame_RX[i].TRAME_READ[6];
                                    COL.IDZONED2 = Trame_RX[i].TRAME_READ[7];
                                    break;
                                case 32:
                                    COL.X = Trame_RX[i].TRAME_READ[4] * 256 + Trame_RX[i].TRAME_READ[5];
                                    COL.Y = Trame_RX[i].TRAME_READ[6] * 256 + Trame_RX[i].TRAME_READ[7];
                                    break;
                                // Case 36 is slot 9 of a primary receiver and case 44 slot 11 of a
                                // secondary one; both carry barrier ID, zone ID and the zone's
                                // IDB1 and IDB2 in the same order, so IDZONE and ZONE.IDZONE match
                                // after either.
                                case 36:
                                case 44:
                                    this.IDBarriere = Trame_RX[i].TRAME_READ[4];
                                    ZONE.IDZONE = Trame_RX[i].TRAME_READ[5];
                                    this.IDZONE = ZONE.IDZONE;
                                    ZONE.IDB1 = Trame_RX[i].TRAME_READ[6];
                                    ZONE.IDB2 = Trame_RX[i].TRAME_READ[7];
                                    break;
                                case 40:
                                case 48:
                                    // Cases 40 and 48 are slots 10 and 12, holding the two card
                                    // IDs and their group values; the groups decide primary or
                                    // secondary layout in the CONFIGURATION_BASE methods.
                                    this.ID_CARTE_EMISSION = Trame_RX[i].TRAME_READ[4];
                                    this.ID_CARTE_RECEPTION = Trame_RX[i].TRAME_READ[5];
                                    this.GROUPE_CARTE_EMISSION = Trame_RX[i].TRAME_READ[6];
                                    this.GROUPE_CARTE_RECEPTION = Trame_RX[i].TRAME_READ[7];
                                    break;
                                case 52:
                                case 56:
                                    // Cases 52 and 56 are slots 13 and 14 of the two layouts.
                                    this.SENS = Trame_RX[i].TRAME_READ[4] == 1 ? true : false;
                                    break;
                                case 60:
                                    // Case 60 starts the primary label (slots 15 to 20) and case
                                    // 84 the secondary label (slots 21 to 26); each clears Libelle
                                    // first, so a label from one layout does not run into the
                                    // other.
                                    this.Libelle = string.Empty;
                                    this.Libelle += FCT_TRAME.READ_CODE_PROG(Trame_RX[i].TRAME_READ);
                                    break;
                                case 64:
                                    this.Libelle += FCT_TRAME.READ_CODE_PROG(Trame_RX[i].TRAME_READ);
                                    break;
                                case 68:
                                    this.Libelle += FCT_TRAME.READ_CODE_PROG(Trame_RX[i].TRAME_READ);
                                    break;
                                case 72:
                                    this.Libelle += FCT_TRAME.READ_CODE_PROG(Trame_RX[i].TRAME_READ);
                                    break;
                                case 76:
                                    this.Libelle += FCT_TRAME.READ_CODE_PROG(Trame_RX[i].TRAME_READ);
                                    break;
                                case 80:
                                    this.Libelle += FCT_TRAME.READ_CODE_PROG(Trame_RX[i].TRAME_READ);
                                    break;
                                case 84:
                                     this.Libelle = string.Empty;
                                    this.Libelle += FCT_TRAME.READ_CODE_PROG(Trame_RX[i].TRAME_READ);
                                    break;
                                case 88:
                                    this.Libelle += FCT_TRAME.READ_CODE_PROG(Trame_RX[i].TRAME_READ);
                                    break;
                                case 92:
                                    this.Libelle += FCT_TRAME.READ_CODE_PROG(Trame_RX[i].TRAME_READ);
                                    break;
                                case 96:
                                    this.Libelle += FCT_TRAME.READ_CODE_PROG(Trame_RX[i].TRAME_READ);
                                    break;
                                case 100:
                                    this.Libelle += FCT_TRAME.READ_CODE_PROG(Trame_RX[i].TRAME_READ);
                                    break;
                                case 104:
                                    this.Libelle += FCT_TRAME.READ_CODE_PROG(Trame_RX[i].TRAME_READ);
                                    break;
                            }
                            break;
                        case FCT_COM_NIVEAU_2.CFG_READ: // Recepteur
                            switch ((FCT_COM_NIVEAU_2)(Trame_RX[i].TRAME_READ[3]))
                            {
                                case FCT_COM_NIVEAU_2.TPS_OCCULTATION_2: //Peut servir à la conf d'écran browser, inutile pour R232
                                    break;
                                case FCT_COM_NIVEAU_2.RESET:    //Peut servir à la conf d'écran browser, inutile pour R232
                                    break;
                                case FCT_COM_NIVEAU_2.TPS_OCCULTATION_4://Peut servir à la conf d'écran browser, inutile pour R232
                                    break;
                                case FCT_COM_NIVEAU_2.TPS_OCCULTATION_5://Peut servir à la conf d'écran browser, inutile pour R232
                                    break;
                                case FCT_COM_NIVEAU_2.TPS_OCCULTATION_6://Peut servir à la conf d'écran browser, inutile pour R232
                                    break;
                                case FCT_COM_NIVEAU_2.DEF_HEURE://Peut servir à la conf d'écran browser, inutile pour R232
                                    break;
                                case FCT_COM_NIVEAU_2.RETRY_INFO_ALARME://Peut servir à la conf d'écran browser, inutile pour R232
                                    break;
                                // Time slot number for a single-direction card; the dual-direction
                                // item further down sets the same field.
                                case FCT_COM_NIVEAU_2.NO_TIMESLOT:
                                    this.Time_Slot = FCT_TRAME.READ_NUM_TIME_SLOT(Trame_RX[i].TRAME_READ);
                                    break;
                                case FCT_COM_NIVEAU_2.NB_CELLULE:
                                    this.NB_FAISCEAUX = FCT_TRAME.READ_NB_CELLULE(Trame_RX[i].TRAME_READ);
                                    break;
                                case FCT_COM_NIVEAU_2.TPS_OCCULTATION_0:
                                    // Converted with Timing.Resolution for immediate use, and kept
                                    // raw in Tdb_old for the network-read rebuild.
                                    this.TdB = FCT_TRAME.READ_TPS_OCCULT(Trame_RX[i].TRAME_READ,Timing.Resolution);
                                    Tdb_old = (short)(Trame_RX[i].TRAME_READ[4] + Trame_RX[i].TRAME_READ[5] * 256);
                                    break;
                                case FCT_COM_NIVEAU_2.TPS_OCCULTATION_1:
                                    this.Td = FCT_TRAME.READ_TPS_OCCULT(Trame_RX[i].TRAME_READ,Timing.Resolution);
                                    Td_old = (short)(Trame_RX[i].TRAME_READ[4] + Trame_RX[i].TRAME_READ[5] * 256);
                                    break;
                                // The masking time comes under this item because
                                // CONFIGURATION_BASE_RECEPTION asks for its read-back with
                                // CFG_READ(DEF_DATE).
                                case FCT_COM_NIVEAU_2.DEF_DATE:
                                    this.TaM = FCT_TRAME.READ_TPS_MASQUAGE(Trame_RX[i].TRAME_READ,Timing.Resolution);
                                    TaM_old = (short)(Trame_RX[i].TRAME_READ[4] + Trame_RX[i].TRAME_READ[5] * 256);
                                    break;
                                // Likewise, the forced-disqualification byte is read back under
                                // DEF_SABLIER.
                                case FCT_COM_NIVEAU_2.DEF_SABLIER:
                                    this.DISQUALIFICATION_FORCEE = FCT_TRAME.READ_DISQ_FORCEE(Trame_RX[i].TRAME_READ);
                                    break;
                                case FCT_COM_NIVEAU_2.NB_FAISCEAU_ADJACENT:
                                    // The neighbour-beam count is stored as Mode_Detection; both
                                    // CONFIGURATION_BASE_RECEPTION branches send Mode_Detection +
                                    // 1.
                                    this.Mode_Detection = FCT_TRAME.READ_NB_FAISCEAU_ADJ(Trame_RX[i].TRAME_READ);
                                    break;
                                case FCT_COM_NIVEAU_2.DELTA_BROUILLARD:
                                    this.Delta_Brouillard = FCT_TRAME.READ_DELTA_BROUILLARD(Trame_RX[i].TRAME_READ);
                                    break;
                                case FCT_COM_NIVEAU_2.PERIODE_BROUILLARD:
                                    this.Periode_Brouillard = FCT_TRAME.READ_PERIODE_BROUILLARD(Trame_RX[i].TRAME_READ);
                                    break;
                                case FCT_COM_NIVEAU_2.DIR_B_AFFECT_RELAIS_WRITE:
                                    {
                                        // Input-use bits are spread over Carte_Reception.ENT_USE,
                                        // bit j to entry j, as in the emission extractor.
                                        Int32 ValAlim = FCT_TRAME.READ_AP_AUX(Trame_RX[i].TRAME_READ);
                                        for (int j = 0; j < Carte_Reception.ENT_USE.Length; j++)
                                        {
                                            Carte_Reception.ENT_USE[j] = false;
                                            if ((ValAlim & 1) != 0)
                                                Carte_Reception.ENT_USE[j] = true;

                                            ValAlim = ValAlim >> 1;
                                        }
                                    }
                                    break;
                                case FCT_COM_NIVEAU_2.NB_TIME_SLOT_PAR_SYNCHRO:
                                    // Only this frame sets the divisor used by the network-read
                                    // conversion below.
                                    this.NB_TS_Par_Synchro = (int)Trame_RX[i].TRAME_READ[4];
                                    break;
                                default:
                                    break;
                            }
                            break;
                        case FCT_COM_NIVEAU_2.DBL_DIR_CFG_READ:                            
                            switch ((FCT_COM_NIVEAU_2)(Trame_RX[i].TRAME_READ[3]))
                            {
                                case FCT_COM_NIVEAU_2.DBL_DIR_ON:
                                    // Writes the static flag shared by every BARRIERE.
                                    Dbl_Dir_Present = FCT_TRAME.READ_DBLDIR_ON(Trame_RX[i].TRAME_READ);
                                    break;
                                case FCT_COM_NIVEAU_2.DBL_DIR_NO_TIMESLOT:
                                    this.Time_Slot = FCT_TRAME.READ_NUM_TIME_SLOT(Trame_RX[i].TRAME_READ);
                                    break; 
                                case FCT_COM_NIVEAU_2.DBL_DIR_NB_CELLULE:
                                    this.NB_FAISCEAUX = FCT_TRAME.READ_NB_CELLULE(Trame_RX[i].TRAME_READ);
                                    break;
                                case FCT_COM_NIVEAU_2.DBL_DIR_TPS_OCCULTATION_0:
                                    this.TdB = FCT_TRAME.READ_TPS_OCCULT(Trame_RX[i].TRAME_READ,Timing.Resolution);
                                    Tdb_old = (short)(Trame_RX[i].TRAME_READ[4] + Trame_RX[i].TRAME_READ[5] * 256);
                                    break;
                                case FCT_COM_NIVEAU_2.DBL_DIR_TPS_OCCULTATION_1:
                                    this.Td = FCT_TRAME.READ_TPS_OCCULT(Trame_RX[i].TRAME_READ,Timing.Resolution);
                                    Td_old = (short)(Trame_RX[i].TRAME_READ[4] + Trame_RX[i].TRAME_READ[5] * 256);
                                    break;
                                case FCT_COM_NIVEAU_2.DBL_DIR_TPS_MASQUAGE:
                                    this.TaM = FCT_TRAME.READ_TPS_MASQUAGE(Trame_RX[i].TRAME_READ,Timing.Resolution);
                                    TaM_old = (short)(Trame_RX[i].TRAME_READ[4] + Trame_RX[i].TRAME_READ[5] * 256);
                                    break;
                                case FCT_COM_NIVEAU_2.DBL_DIR_DISQ_FORCEE:
                                    this.DISQUALIFICATION_FORCEE = FCT_TRAME.READ_DISQ_FORCEE(Trame_RX[i].TRAME_READ);
                                    break;
                                case FCT_COM_NIVEAU_2.DBL_DIR_NB_FAISCEAU_ADJACENT:
                                    this.Mode_Detection = FCT_TRAME.READ_NB_FAISCEAU_ADJ(Trame_RX[i].TRAME_READ);
                                    break;
                                case FCT_COM_NIVEAU_2.DBL_DIR_DELTA_BROUILLARD:
                                    this.Delta_Brouillard = FCT_TRAME.READ_DELTA_BROUILLARD(Trame_RX[i].TRAME_READ);
                                    break;                                
                                default:
                                    break;
                            }
                            
                            break;
                        default:
                            break;
                    }
                }
            }
            // Trim, not TrimEnd as in the emission extractor, so leading spaces are dropped too.
            this.Libelle = Libelle.Trim();


            // Without the expected code nothing is saved and 1 is returned.
            if (StrProg != "MIR1")
            {
                Alarme = null;
                return 1;//ERREUR
            }
            // Outside the network-read path only the barrier alarm routing is saved; the barrier
            // fields decoded above are not written by this method.
            if (ACTION_BD.REMONTE_RESEAU == false) //Permet l'economie de ressource en acces BD si l'on revient du reseau.           
            { 
                Alarme.UPDATE_RECORD();
            }
            else
            {

                // Nothing is created when no barrier ID was decoded from slot 9 or 11.
                if (this.IDBarriere != 0)
                {
                    /* Optimisation 19/02/2008 Partie 2*/
                    ZONE.CREATE_RECORD();//On crée la zone par la même occasion
                    // Raw card counts become stored values: count times TpsSynchroCan /
                    // NB_TS_Par_Synchro, times 100, rounded, times 10. Raw TdB 12 with
                    // TpsSynchroCan 0.05 and 5 slots gives 12 × 0.01 × 100 = 12, stored as 120.
                    this.TdB = (short)(Math.Round(Tdb_old * (TpsSynchroCan / NB_TS_Par_Synchro) * 100) * 10);//Optimisation, on calcule ce seul coup sur TdB et Td au lieu de le faire sur toute la recup_record
                    // Td uses the same formula: raw 8 with the same ratio gives 8, stored as 80.
                    this.Td = (short)(Math.Round(Td_old * (TpsSynchroCan / NB_TS_Par_Synchro) * 100) * 10);
                    // TaM divides by 100 after rounding instead of multiplying, and the cast to
                    // short truncates: raw 500 with ratio 0.01 gives 500, then 5.
                    this.TaM = (short)(Math.Round(TaM_old * (TpsSynchroCan / NB_TS_Par_Synchro) * 100) / 100);
                    // Must follow the TaM line because it scales by the new TaM: raw 512 with TaM
                    // 5 gives 512 / 256 × 5 = 10, and writing 10 * 256 / 5 later gives back 512.
                    this.TMultEscargot = (short)Math.Round((TMultEscargot_Old / 256.0) * TaM);
                    // Inserts the barrier through SQL_CREATE with the IDs, groups and label
                    // decoded above.
                    this.CREATE_RECORD();
                    // Re-keyed because IDBarriere may have changed during decoding after Alarme.ID
                    // was first set.
                    Alarme.ID = this.IDBarriere;
                    Alarme.CREATE_RECORD();
                    // Column, card and card alarm records follow only when a column ID was
                    // decoded.
                    if (COL.IDCOLONNE != 0)
                    {
                        COL.CREATE_RECORD();
                        // The card record links the decoded reception card to the column, and its
                        // alarm routing is keyed by that card ID.
                        Carte_Reception.IDCARTE = this.ID_CARTE_RECEPTION;
                        Carte_Reception.IDCOLONNE = COL.IDCOLONNE;
                        Carte_Reception.CREATE_RECORD();
                        CarAlarm.ID = Carte_Reception.IDCARTE;//traitement des alarmes
                        CarAlarm.CREATE_RECORD();
                    }
                }
            }
            Alarme = null;
            return 0;
        }

        /// <summary>
        /// Column list and VALUES list must stay in step: 28 named columns, then DIS_F1 to DIS_F8,
        /// then PUISSANCE_EMISSION, 37 in all, matched one for one by the values.
        /// </summary>
        protected override string[] SQL_CREATE()
        {
            String[] StrSQL = new string[1];
            int i;
            StrSQL[0] = "INSERT INTO " + this.NameTable + "(ID,IDCLIENT,IDSITE,IDRESEAU,IDZONE,SENS,COMMENTAIRES,LIBELLE,GROUPE_CARTE_EMISSION," +
                        "GROUPE_CARTE_RECEPTION,NB_FAISCEAUX,ID_CARTE_EMISSION,ID_CARTE_RECEPTION,TIME_SLOT,PERIODE_BROUILLARD,DELTA_BROUILLARD," +
                        "NB_MAX_DISQUALIFIE,NB_MAX_MASQUAGE,MODE_DETECTION,TEMPS_MAX_DISQUALIFIE,DELAI_ALARME_DISQUALIFIE,DELAI_ALARME_MASQUAGE," +
                        "Td,TdB,TB,TaM,F1Seul,TMultEscargot," ;
            for (i = 0; i < 8; i++)
                StrSQL[0] += "DIS_F" + (i + 1).ToString() + ",";
            // Text values go through DOUBLE_APOS_FOR_SQL, booleans through ConvToDBBool, numbers
            // are appended as they are, and the three DateTime fields are quoted in the default
            // DateTime.ToString format of the current culture.
            StrSQL[0] += "PUISSANCE_EMISSION" + ")" +
                        "VALUES(" + this.IDBarriere + ",'" + Fonctions.DOUBLE_APOS_FOR_SQL(this.Client) + "','" + Fonctions.DOUBLE_APOS_FOR_SQL(this.Site) + "','" + Fonctions.DOUBLE_APOS_FOR_SQL(this.Reseau) +
                        "'," + IDZONE + "," + DB_TO_BOOL.ConvToDBBool(SENS) + ",'" + Fonctions.DOUBLE_APOS_FOR_SQL(this.Commentaires) + "','" + Fonctions.DOUBLE_APOS_FOR_SQL(this.Libelle) + "'," +
                        this.GROUPE_CARTE_EMISSION + "," + this.GROUPE_CARTE_RECEPTION + "," + this.NB_FAISCEAUX + "," + this.ID_CARTE_EMISSION + "," + this.ID_CARTE_RECEPTION + "," +
                        this.Time_Slot + "," + this.Periode_Brouillard + "," + this.Delta_Brouillard + "," + this.Nb_Max_Disqualifie + "," + this.Nb_Max_Masquage + "," + this.Mode_Detection + ",'" + this.Temps_Max_Disqualifie +
                        "','" + this.Delai_Alarme_Disqualifie + "','" + this.Delai_Alarme_Masquage + "'," + this.Td + "," + this.TdB + "," + this.TB + "," + this.TaM +
                        "," + DB_TO_BOOL.ConvToDBBool(F1Seul) + "," + this.TMultEscargot + ",";
            // DISQUALIFICATION_FORCEE needs at least eight entries, one per DIS_F column.
            for (i = 0; i < 8; i++)
                StrSQL[0] += DB_TO_BOOL.ConvToDBBool(DISQUALIFICATION_FORCEE[i]) + ",";
            StrSQL[0] += this.PUISSANCE_EMISSION+ ")" ;
            return StrSQL;
        }

        /// <summary>
        /// Deletes by the ID passed in, not by IDBarriere, within the current network, site and
        /// client.
        /// </summary>
        protected override string[] SQL_DELETE(Int32 ID)
        {
            string[] Re = new string[1];
            Re[0] = "DELETE FROM " + this.NameTable + " WHERE IDRESEAU='" + Fonctions.DOUBLE_APOS_FOR_SQL(this.Reseau) + "' AND IDSITE='" + Fonctions.DOUBLE_APOS_FOR_SQL(this.Site) +
                        "' AND IDCLIENT='" + Fonctions.DOUBLE_APOS_FOR_SQL(this.Client) + "' AND ID=" + ID + "";
            return Re;
        }

        /// <summary>
        /// Selects this barrier by IDBarriere; RECUP_DATA reads the first returned row.
        /// </summary>
        protected override String SQL_RECUP()
        {
            return "SELECT * FROM " + this.NameTable + " WHERE IDRESEAU='" + Fonctions.DOUBLE_APOS_FOR_SQL(this.Reseau) + "' AND IDSITE='" + Fonctions.DOUBLE_APOS_FOR_SQL(this.Site) +
                        "' AND IDCLIENT='" + Fonctions.DOUBLE_APOS_FOR_SQL(this.Client) + "' AND ID=" + this.IDBarriere + "";
        }

        /// <summary>
        /// Every cast is an unboxing, so each column's stored type must match exactly (Int16 for
        /// PERIODE_BROUILLARD and TB, byte for DELTA_BROUILLARD, Int32 for the IDs), and a DBNull
        /// in any column throws InvalidCastException. IDBarriere itself is not read back.
        /// </summary>
        protected override Int16 RECUP_DATA()
        {
            this.Commentaires = (String)this.DS.Tables[this.NameTable].Rows[0]["COMMENTAIRES"];
            this.Delai_Alarme_Disqualifie = (DateTime)DS.Tables[this.NameTable].Rows[0]["DELAI_ALARME_DISQUALIFIE"];
            this.Delai_Alarme_Masquage = (DateTime)DS.Tables[this.NameTable].Rows[0]["DELAI_ALARME_MASQUAGE"];
            this.GROUPE_CARTE_EMISSION = (Int32)DS.Tables[this.NameTable].Rows[0]["GROUPE_CARTE_EMISSION"];
            this.GROUPE_CARTE_RECEPTION = (Int32)DS.Tables[this.NameTable].Rows[0]["GROUPE_CARTE_RECEPTION"];
            this.ID_CARTE_EMISSION = (Int32)DS.Tables[this.NameTable].Rows[0]["ID_CARTE_EMISSION"];
            this.ID_CARTE_RECEPTION = (Int32)DS.Tables[this.NameTable].Rows[0]["ID_CARTE_RECEPTION"];
            this.IDZONE = (Int32)DS.Tables[this.NameTable].Rows[0]["IDZONE"];
            this.Libelle = (String)DS.Tables[this.NameTable].Rows[0]["LIBELLE"];
            this.NB_FAISCEAUX = (Int32)DS.Tables[this.NameTable].Rows[0]["NB_FAISCEAUX"];
            this.Nb_Max_Disqualifie = (byte)DS.Tables[this.NameTable].Rows[0]["NB_MAX_DISQUALIFIE"];
            this.Nb_Max_Masquage = (Int32)DS.Tables[this.NameTable].Rows[0]["NB_MAX_MASQUAGE"];
            // Read as Int16 and widened into the int field.
            this.Periode_Brouillard = (Int16)DS.Tables[this.NameTable].Rows[0]["PERIODE_BROUILLARD"];
            this.Delta_Brouillard = (byte)DS.Tables[this.NameTable].Rows[0]["DELTA_BROUILLARD"];
            this.TB = (short)DS.Tables[this.NameTable].Rows[0]["TB"];
            this.TaM = (short)DS.Tables[this.NameTable].Rows[0]["TaM"];
            this.Td = (short)DS.Tables[this.NameTable].Rows[0]["Td"];
            this.TdB = (short)DS.Tables[this.NameTable].Rows[0]["TdB"];
            this.Temps_Max_Disqualifie = (DateTime)DS.Tables[this.NameTable].Rows[0]["TEMPS_MAX_DISQUALIFIE"];
            this.Time_Slot = (Int32)DS.Tables[this.NameTable].Rows[0]["TIME_SLOT"];
            this.Mode_Detection = (byte)DS.Tables[this.NameTable].Rows[0]["MODE_DETECTION"];
            this.SENS = (Boolean)DS.Tables[this.NameTable].Rows[0]["SENS"];
            this.PUISSANCE_EMISSION = (byte)DS.Tables[this.NameTable].Rows[0]["PUISSANCE_EMISSION"];
            this.F1Seul = (bool)DS.Tables[this.NameTable].Rows[0]["F1Seul"];
            // Fills the existing array in place, eight entries.
            for (int i = 0; i < 8; i++)
                DISQUALIFICATION_FORCEE[i] = (bool)DS.Tables[this.NameTable].Rows[0]["DIS_F" + (i + 1).ToString()];
            this.TMultEscargot = (short)DS.Tables[this.NameTable].Rows[0]["TMultEscargot"];
            return 0;
        }

        /// <summary>
        /// Returns every barrier of this network, site and client that uses the given emission
        /// card. It replaces this.DS and this.oCmd, so any DataSet previously held there is
        /// dropped.
        /// </summary>
        public DataSet Where_Carte_Emission(Int32 ID_EMISSION)
        {
            String strsql1 = "SELECT * FROM " + this.NameTable + " WHERE ID_CARTE_EMISSION=" + ID_EMISSION + " AND IDRESEAU='" + Fonctions.DOUBLE_APOS_FOR_SQL(Reseau)
                         + "' AND IDSITE='" + Fonctions.DOUBLE_APOS_FOR_SQL(Site) + "' AND IDCLIENT='" + Fonctions.DOUBLE_APOS_FOR_SQL(Client) + "'";
            this.oCmd = new OleDbCommand(strsql1, ConnectDB);
            this.DS = new DataSet();
            this.Adapter.SelectCommand = oCmd;
            this.Adapter.Fill(DS, this.NameTable);
            return DS;
        }

        /// <summary>
        /// Same as Where_Carte_Emission, keyed by the reception card ID; it also replaces this.DS.
        /// </summary>
        public DataSet Where_Carte_Reception(Int32 ID_RECEPTION)
        {
            String strsql1 = "SELECT * FROM " + this.NameTable + " WHERE ID_CARTE_RECEPTION=" + ID_RECEPTION + " AND IDRESEAU='" + Fonctions.DOUBLE_APOS_FOR_SQL(Reseau)
                         + "' AND IDSITE='" + Fonctions.DOUBLE_APOS_FOR_SQL(Site) + "' AND IDCLIENT='" + Fonctions.DOUBLE_APOS_FOR_SQL(Client) + "'";
            this.oCmd = new OleDbCommand(strsql1, ConnectDB);
            this.DS = new DataSet();
            this.Adapter.SelectCommand = oCmd;
            this.Adapter.Fill(DS, this.NameTable);
            return DS;
        }

        /// <summary>
        /// Updates only the settings the cards report: time slot, label, detection mode, fog
        /// settings, the eight DIS_F flags, F1Seul, TMultEscargot, power, Td, TdB, TB, TaM and
        /// NB_MAX_DISQUALIFIE. IDZONE, SENS, comments, groups, beam count, card IDs,
        /// NB_MAX_MASQUAGE and the three date fields keep their stored values.
        /// </summary>
        protected override String[] SQL_UPDATE_DATA()
        {
            String[] StrSQL = new string[1];
            // Apostrophes in the label are doubled so a label such as L'entrée stays a single SQL
            // string literal.
            StrSQL[0] = "UPDATE " + NameTable + " SET TIME_SLOT=" + Time_Slot +
                                            ",Libelle='" + Libelle.Replace("'", "''") + "',MODE_DETECTION=" + Mode_Detection +
                                            ",PERIODE_BROUILLARD=" + Periode_Brouillard + ",DELTA_BROUILLARD=" + Delta_Brouillard;
            for (int i = 0; i < 8; i++)
                StrSQL[0] += ",DIS_F" + (i + 1).ToString() + "=" + DB_TO_BOOL.ConvToDBBool(DISQUALIFICATION_FORCEE[i]);
            StrSQL[0] += ",F1Seul=" + DB_TO_BOOL.ConvToDBBool(F1Seul) + ",TMultEscargot=" + TMultEscargot + ",PUISSANCE_EMISSION=" + this.PUISSANCE_EMISSION + ", " +
                                              "Td=" + Td + ",TdB=" + TdB + ",TB=" + TB+ ",TaM=" + TaM + ",NB_MAX_DISQUALIFIE=" + Nb_Max_Disqualifie + 
                                              " WHERE IDRESEAU='" + Fonctions.DOUBLE_APOS_FOR_SQL(Reseau) + "' AND IDSITE='" + Fonctions.DOUBLE_APOS_FOR_SQL(Site) +
                                              "' AND IDCLIENT='" + Fonctions.DOUBLE_APOS_FOR_SQL(Client) + "' AND ID=" + this.IDBarriere + "";
            return StrSQL;
        }

        /// <summary>
        /// Builds the ordered frame list that configures this barrier's emission card. Slot 0
        /// selects the card by address; the rest pair each TRAME_WRITE with the TRAME_READ that
        /// reads it back, and some carry a TRAME_RESTORE. A secondary card gets 16 frames; a
        /// primary one gets 103, with a 64-frame relay block at 23 to 86 and 16 free-data frames.
        /// In the network-read path most frames carry only a read request.
        /// </summary>
        public TRAME[] CONFIGURATION_BASE_EMISSION()
        {
            TRAME[] Trame;
            int Cpt = 0;
            bool DBLDIR = false;
            // This local RESEAU shadows the Reseau string field, so for the rest of the method the
            // string is reached as this.Reseau.
            RESEAU Reseau = new RESEAU(this.ConnectDB, this.Site, this.Reseau, this.Client);
            Reseau.RECUP_RECORD();
            // Two barriers on the same emission card mean dual direction, announced to the card by
            // the DBL_DIR_ON frame.
            this.DS = Where_Carte_Emission(this.ID_CARTE_EMISSION);
            if (this.DS.Tables[0].Rows.Count == 2)
                DBLDIR = true;

            TIMING Timing = new TIMING();
            Timing.CALCUL(this.ConnectDB, this.Site, this.Reseau, this.Client);


            // Padded to 24 so indexes 0 to 23 exist for the six 4-character label frames; PadRight
            // never shortens, so only the first 24 characters of a longer label are sent, and each
            // (Byte) cast keeps only the low 8 bits of its character.
            String Lbl = this.Libelle;
            Lbl = Lbl.PadRight(24, Convert.ToChar(" "));

            // Sizes follow the frame counts: secondary, 3 common frames + 5 configuration + code +
            // barrier + 6 label = 16; primary, 3 + 20 configuration + 64 relay + 16 free-data =
            // 103.
            if (GROUPE_CARTE_EMISSION == 1)
            {
                Trame = new TRAME[16];
            }
            else
            {
                Trame = new TRAME[103];
            }

            //Selection OBJET
            Trame[Cpt].TRAME_WRITE = new byte[5];
            // Selection frame: five bytes, a fixed first byte then the card address from CONV_ID
            // in bytes 1 to 4, so CONV_ID must return at most four bytes.
            Trame[Cpt].TRAME_READ = new byte[1];
            Trame[Cpt].TRAME_WRITE[0] = 192; //1er BYTE
            // Card addresses are the card ID doubled plus an offset: ID 3 gives 6 +
            // OFFSET_CARTE_E.
            FCT_TRAME.CONV_ID(this.ID_CARTE_EMISSION * 2 + OFFSET_CARTE_E).CopyTo(Trame[Cpt].TRAME_WRITE, 1); //Ajout de l'ID
            Trame[Cpt].TRAME_READ = new byte[1];
            Trame[Cpt++].TRAME_READ[0] = 33;
            //Configuration

            Trame[Cpt].TRAME_WRITE = FCT_TRAME.WRITE_DBLDIR_ON(DBLDIR);
            Trame[Cpt++].TRAME_READ = FCT_TRAME.DBLDIR_CFG_READ(FCT_COM_NIVEAU_2.DBL_DIR_ON);


            CARTE_EMISSION Emission = new CARTE_EMISSION(this.ConnectDB, this.Site, this.Reseau, this.Client);
            // Outside the network-read path the card's ENT_USE flags are packed into the
            // auxiliary-input value to send; in the network-read path this slot keeps only its
            // restore and read requests.
            if (ACTION_BD.REMONTE_RESEAU != true) //Permet l'economie de ressource en acces BD si l'on revient du reseau.
            {
                Emission.IDCARTE = ID_CARTE_EMISSION;
                Emission.RECUP_RECORD();
                int ValAlim = 0;
                // Walks ENT_USE from the last entry down, shifting left before each OR, so entry 0
                // lands in bit 0: flags true, false, true give 5.
                for (int i = Emission.ENT_USE.Length; i != 0; i--)
                {
                    ValAlim = ValAlim << 1;
                    if (Emission.ENT_USE[i-1]==true)
                        ValAlim = ValAlim | 1;
                }
                // The cast to byte keeps bits 0 to 7, so only the first eight ENT_USE entries
                // reach the card.
                Trame[Cpt].TRAME_WRITE = FCT_TRAME.WRITE_AP_AUX((byte)ValAlim); //Affectation des entrees utilisées pour les alarmes
            }           
            Trame[Cpt].TRAME_RESTORE = FCT_TRAME.CFG_RESTORE();
            Trame[Cpt++].TRAME_READ = FCT_TRAME.CFG_READ(FCT_COM_NIVEAU_2.DIR_B_AFFECT_RELAIS_WRITE);
            if (GROUPE_CARTE_EMISSION == 1) //Emetteur secondaire
            {

                // Secondary emitter: its own address uses the D2 offset, while its correspondent's
                // offset follows the reception card's group.
                Trame[Cpt].TRAME_WRITE = FCT_TRAME.WRITE_ID_SECONDAIRE(this.ID_CARTE_EMISSION * 2 + OFFSET_CARTE_E_D2);
                Trame[Cpt++].TRAME_READ = FCT_TRAME.DBLDIR_CFG_READ(FCT_COM_NIVEAU_2.DBL_DIR_ID_SECONDAIRE);
                Trame[Cpt].TRAME_WRITE = FCT_TRAME.WRITE_DBLDIR_NUM_TIME_SLOT((byte)this.Time_Slot);
                Trame[Cpt++].TRAME_READ = FCT_TRAME.DBLDIR_CFG_READ(FCT_COM_NIVEAU_2.DBL_DIR_NO_TIMESLOT);
                // A reception card in group 1 is addressed with OFFSET_CARTE_R_D2, any other with
                // OFFSET_CARTE_R; ID 4 in group 1 gives 8 + OFFSET_CARTE_R_D2.
                if (GROUPE_CARTE_RECEPTION == 1)
                    Trame[Cpt].TRAME_WRITE = FCT_TRAME.WRITE_DBLDIR_ID_CORRESPONDANT(this.ID_CARTE_RECEPTION * 2 + OFFSET_CARTE_R_D2);
                else
                    Trame[Cpt].TRAME_WRITE = FCT_TRAME.WRITE_DBLDIR_ID_CORRESPONDANT(this.ID_CARTE_RECEPTION * 2 + OFFSET_CARTE_R);
                Trame[Cpt++].TRAME_READ = FCT_TRAME.DBLDIR_CFG_READ(FCT_COM_NIVEAU_2.DBL_DIR_ID_CORRESPONDANT);
                Trame[Cpt].TRAME_WRITE = FCT_TRAME.WRITE_DBlDIR_NB_CELLULE((Byte)this.NB_FAISCEAUX);
                Trame[Cpt++].TRAME_READ = FCT_TRAME.DBLDIR_CFG_READ(FCT_COM_NIVEAU_2.DBL_DIR_NB_CELLULE);
                Trame[Cpt].TRAME_WRITE = FCT_TRAME.WRITE_DBLDIR_PUISSANCE_EMETTEUR(this.PUISSANCE_EMISSION);
                Trame[Cpt].TRAME_RESTORE = FCT_TRAME.DBLDIR_CFG_RESTORE();
                Trame[Cpt++].TRAME_READ = FCT_TRAME.DBLDIR_CFG_READ(FCT_COM_NIVEAU_2.DBL_DIR_PUISSANCE_EMETTEUR);


                //Code prog
                Trame[Cpt].TRAME_WRITE = FCT_TRAME.FREE_DATA_WRITE(0, 77, 73, 82, 49);
                // Slot 0's read-back is what EXTRACT_FROM_REMONTEE_EMISSION decodes with
                // READ_CODE_PROG and requires to equal "MIR1".
                Trame[Cpt++].TRAME_READ = FCT_TRAME.FREE_DATA_READ(0);

                //Carte
                Trame[Cpt].TRAME_WRITE = FCT_TRAME.FREE_DATA_WRITE(10, (Byte)this.IDBarriere, (Byte)this.IDZONE, 0, 0);
                // Slot 10 comes back as free-data case 40 in the emission extractor, which takes
                // only the barrier ID from it.
                Trame[Cpt++].TRAME_READ = FCT_TRAME.FREE_DATA_READ(10);

                //Libelle
                Trame[Cpt].TRAME_WRITE = FCT_TRAME.FREE_DATA_WRITE(21, (Byte)Lbl[0], (Byte)Lbl[1], (Byte)Lbl[2], (Byte)Lbl[3]);
                // Secondary label slots 21 to 26 come back as cases 84 to 104.
                Trame[Cpt++].TRAME_READ = FCT_TRAME.FREE_DATA_READ(21);
                Trame[Cpt].TRAME_WRITE = FCT_TRAME.FREE_DATA_WRITE(22, (Byte)Lbl[4], (Byte)Lbl[5], (Byte)Lbl[6], (Byte)Lbl[7]);
                Trame[Cpt++].TRAME_READ = FCT_TRAME.FREE_DATA_READ(22);
                Trame[Cpt].TRAME_WRITE = FCT_TRAME.FREE_DATA_WRITE(23, (Byte)Lbl[8], (Byte)Lbl[9], (Byte)Lbl[10], (Byte)Lbl[11]);
                Trame[Cpt++].TRAME_READ = FCT_TRAME.FREE_DATA_READ(23);
                Trame[Cpt].TRAME_WRITE = FCT_TRAME.FREE_DATA_WRITE(24, (Byte)Lbl[12], (Byte)Lbl[13], (Byte)Lbl[14], (Byte)Lbl[15]);
                Trame[Cpt++].TRAME_READ = FCT_TRAME.FREE_DATA_READ(24);
                Trame[Cpt].TRAME_WRITE = FCT_TRAME.FREE_DATA_WRITE(25, (Byte)Lbl[16], (Byte)Lbl[17], (Byte)Lbl[18], (Byte)Lbl[19]);
                Trame[Cpt++].TRAME_READ = FCT_TRAME.FREE_DATA_READ(25);
                Trame[Cpt].TRAME_WRITE = FCT_TRAME.FREE_DATA_WRITE(26, (Byte)Lbl[20], (Byte)Lbl[21], (Byte)Lbl[22], (Byte)Lbl[23]);
                Trame[Cpt++].TRAME_READ = FCT_TRAME.FREE_DATA_READ(26);
            }
            else //Emetteur principal
            {
                // Primary emitter: the dual-direction restore sits on the first configuration
                // frame, slot 3.
                Trame[Cpt].TRAME_RESTORE = FCT_TRAME.DBLDIR_CFG_RESTORE();
                Trame[Cpt].TRAME_WRITE = FCT_TRAME.WRITE_ID_SYNCHRO_CAN(ID_SYNCHRO_CAN);
                Trame[Cpt++].TRAME_READ = FCT_TRAME.CFG_READ(FCT_COM_NIVEAU_2.ID_SYNCHRO_CAN);
                Trame[Cpt].TRAME_WRITE = FCT_TRAME.WRITE_ID_MAITRE(OFFSET_CARTE_S);
                Trame[Cpt++].TRAME_READ = FCT_TRAME.CFG_READ(FCT_COM_NIVEAU_2.ID_MAITRE);
                Trame[Cpt].TRAME_WRITE = FCT_TRAME.WRITE_ID_SYNTHESE_ALARME(ID_SYNTHESE_ALARME);
                Trame[Cpt++].TRAME_READ = FCT_TRAME.CFG_READ(FCT_COM_NIVEAU_2.ALARMES_FIL_EAU);
                if (GROUPE_CARTE_RECEPTION == 1)
                    Trame[Cpt].TRAME_WRITE = FCT_TRAME.WRITE_ID_CORRESPONDANT(this.ID_CARTE_RECEPTION * 2 + OFFSET_CARTE_R_D2);
                else
                    Trame[Cpt].TRAME_WRITE = FCT_TRAME.WRITE_ID_CORRESPONDANT(this.ID_CARTE_RECEPTION * 2 + OFFSET_CARTE_R);
                Trame[Cpt++].TRAME_READ = FCT_TRAME.CFG_READ(FCT_COM_NIVEAU_2.POOLING_FIL_EAU);
                // Time-slot count, slots per synchronisation, inter-slot times and maximum beams
                // per slot all come from the Timing computed above, so cards configured with the
                // same Timing share them.
                Trame[Cpt].TRAME_WRITE = FCT_TRAME.WRITE_NB_TIMESLOT((Byte)Timing.Nb_TimeSlot);
                Trame[Cpt++].TRAME_READ = FCT_TRAME.CFG_READ(FCT_COM_NIVEAU_2.NB_TIMESLOT);
                Trame[Cpt].TRAME_WRITE = FCT_TRAME.WRITE_NUM_TIME_SLOT((Byte)this.Time_Slot);
                Trame[Cpt++].TRAME_READ = FCT_TRAME.CFG_READ(FCT_COM_NIVEAU_2.NO_TIMESLOT);
                Trame[Cpt].TRAME_WRITE = FCT_TRAME.WRITE_NB_CELLULE((Byte)this.NB_FAISCEAUX);
                Trame[Cpt++].TRAME_READ = FCT_TRAME.CFG_READ(FCT_COM_NIVEAU_2.NB_CELLULE);
                Trame[Cpt].TRAME_WRITE = FCT_TRAME.WRITE_RETRY_INFO_ALARME(10);
                Trame[Cpt++].TRAME_READ = FCT_TRAME.CFG_READ(FCT_COM_NIVEAU_2.RETRY_INFO_ALARME);
                Trame[Cpt].TRAME_WRITE = FCT_TRAME.WRITE_NB_TIMESLOT_PAR_SYNCHRO((byte)Timing.NbTimeSlotParSynchro);
                Trame[Cpt++].TRAME_READ = FCT_TRAME.CFG_READ(FCT_COM_NIVEAU_2.NB_TIME_SLOT_PAR_SYNCHRO);
                Trame[Cpt].TRAME_WRITE = FCT_TRAME.WRITE_TPS_ENTRE_TIMESLOT(Timing.ProgTpsEnbtreTimeSlot,0); 
                Trame[Cpt++].TRAME_READ = FCT_TRAME.CFG_READ(FCT_COM_NIVEAU_2.TPS_ENTRE_TIMESLOT_0);
                Trame[Cpt].TRAME_WRITE = FCT_TRAME.WRITE_TPS_ENTRE_TIMESLOT(Timing.ProgTpsEnbtreTimeSlot,1); 
                Trame[Cpt++].TRAME_READ = FCT_TRAME.CFG_READ(FCT_COM_NIVEAU_2.TPS_ENTRE_TIMESLOT_1);
                Trame[Cpt].TRAME_WRITE = FCT_TRAME.WRITE_TPS_ENTRE_TIMESLOT(Timing.ProgTpsEnbtreTimeSlot,2); 
                Trame[Cpt++].TRAME_READ = FCT_TRAME.CFG_READ(FCT_COM_NIVEAU_2.TPS_ENTRE_TIMESLOT_2);
                Trame[Cpt].TRAME_WRITE = FCT_TRAME.WRITE_TPS_ENTRE_TIMESLOT(Timing.ProgTpsEnbtreTimeSlot,3); 
                Trame[Cpt++].TRAME_READ = FCT_TRAME.CFG_READ(FCT_COM_NIVEAU_2.TPS_ENTRE_TIMESLOT_3);
                // Temperature thresholds come from the network record; the emission side passes
                // true to TEMPS_VERS_PROG, the reception side false.
                Trame[Cpt].TRAME_WRITE = FCT_TRAME.WRITE_TMP_HAUTE(FCT_TRAME.TEMPS_VERS_PROG(Reseau.Cfg_TEMP_HAUTE,true));
                Trame[Cpt++].TRAME_READ = FCT_TRAME.CFG_READ(FCT_COM_NIVEAU_2.TEMP_HAUSSE);
                Trame[Cpt].TRAME_WRITE = FCT_TRAME.WRITE_TMP_BASSE(FCT_TRAME.TEMPS_VERS_PROG(Reseau.Cfg_TEMPS_BASSE,true));
                Trame[Cpt++].TRAME_READ = FCT_TRAME.CFG_READ(FCT_COM_NIVEAU_2.TEMP_BASSE);
                Trame[Cpt].TRAME_WRITE = FCT_TRAME.WRITE_PUISSANCE_EMETTEUR(this.PUISSANCE_EMISSION);
                Trame[Cpt++].TRAME_READ = FCT_TRAME.CFG_READ(FCT_COM_NIVEAU_2.PUISSANCE_EMETTEUR);
                Trame[Cpt].TRAME_WRITE = FCT_TRAME.WRITE_NB_CELLULE_MAX(Timing.NB_FAISCEAU_MAX_PAR_TIMESLOT, 0); 
                Trame[Cpt++].TRAME_READ = FCT_TRAME.CFG_READ(FCT_COM_NIVEAU_2.CFG_WRITE);
                Trame[Cpt].TRAME_WRITE = FCT_TRAME.WRITE_NB_CELLULE_MAX(Timing.NB_FAISCEAU_MAX_PAR_TIMESLOT, 1); 
                Trame[Cpt++].TRAME_READ = FCT_TRAME.CFG_READ(FCT_COM_NIVEAU_2.DBL_DIR_CFG_WRITE);
                Trame[Cpt].TRAME_WRITE = FCT_TRAME.WRITE_NB_CELLULE_MAX(Timing.NB_FAISCEAU_MAX_PAR_TIMESLOT, 2); 
                Trame[Cpt++].TRAME_READ = FCT_TRAME.CFG_READ(FCT_COM_NIVEAU_2.FREE_DATA_WRITE);
                Trame[Cpt].TRAME_WRITE = FCT_TRAME.WRITE_NB_CELLULE_MAX(Timing.NB_FAISCEAU_MAX_PAR_TIMESLOT, 3);
                Trame[Cpt++].TRAME_READ = FCT_TRAME.CFG_READ(FCT_COM_NIVEAU_2.NB_CELLULE_MAX_3);

                // Cpt stands at 23 after the 20 configuration frames; CLEAR_RELAIS prepares the
                // 64-frame relay block starting there.
                FCT_TRAME.CLEAR_RELAIS(ref Trame, 23, false);

                if (ACTION_BD.REMONTE_RESEAU != true) //Permet l'economie de ressource en acces BD si l'on revient du reseau.
                {
                    ALARMES_CARTES_EMISSION ALARME = new ALARMES_CARTES_EMISSION(this.ConnectDB, this.Site, this.Reseau, this.Client);
                    ALARME.ID = this.ID_CARTE_EMISSION;
                    ALARME.RECUP_RECORD();

                    // The emission card's alarm routes fill the relay block, and its last frame,
                    // 23 + 63 = 86, gets the relay restore.
                    FCT_TRAME.REMPLISSAGE_RELAIS(ref Trame, 23, ALARME.NB_ALARMES, ALARME.NB_CARTES_SYNTHESE, ALARME.Route_Alarmes, false);
                    Trame[86].TRAME_RESTORE = FCT_TRAME.AFFECT_RELAIS_RESTORE();
                }
                // Skips the relay block whether or not it was filled, so Cpt reaches 87.
                Cpt += 64;


                if (ACTION_BD.REMONTE_RESEAU != true) //Permet l'economie de ressource en acces BD si l'on revient du reseau.
                {
                    // The column is found through the card record loaded earlier under the same
                    // network-read test.
                    COLONNE Colonne = new COLONNE(this.ConnectDB, this.Site, this.Reseau, this.Client);
                    Colonne.IDCOLONNE = Emission.IDCOLONNE;
                    Colonne.RECUP_RECORD();
                    //Carte
                    Trame[Cpt].TRAME_WRITE = FCT_TRAME.FREE_DATA_WRITE(0, 77, 73, 82, 49);
                    Trame[Cpt++].TRAME_READ = FCT_TRAME.FREE_DATA_READ(0);
                    // Slots 1 to 8 carry the column and come back as free-data cases 4 to 32 in
                    // the extractors.
                    Trame[Cpt].TRAME_WRITE = FCT_TRAME.FREE_DATA_WRITE(1, (byte)Colonne.IDCOLONNE, (byte)Colonne.IDZONED1, (byte)Colonne.IDZONED2, (byte)Colonne.ID_C_D1_H0);
                    Trame[Cpt++].TRAME_READ = FCT_TRAME.FREE_DATA_READ(1);
                    Trame[Cpt].TRAME_WRITE = FCT_TRAME.FREE_DATA_WRITE(2, (byte)Colonne.ID_C_D1_H1, (byte)Colonne.ID_C_D1_H2, (byte)Colonne.ID_C_D1_H3, (byte)Colonne.ID_C_D2_H0);
                    Trame[Cpt++].TRAME_READ = FCT_TRAME.FREE_DATA_READ(2);
                    Trame[Cpt].TRAME_WRITE = FCT_TRAME.FREE_DATA_WRITE(3, (byte)Colonne.ID_C_D2_H1, (byte)Colonne.ID_C_D2_H2, (byte)Colonne.ID_C_D2_H3, (Byte)Colonne.TYPE_D1_H0);
                    Trame[Cpt++].TRAME_READ = FCT_TRAME.FREE_DATA_READ(3);
                    Trame[Cpt].TRAME_WRITE = FCT_TRAME.FREE_DATA_WRITE(4, (Byte)Colonne.TYPE_D1_H1, (Byte)Colonne.TYPE_D1_H2, (Byte)Colonne.TYPE_D1_H3, (Byte)Colonne.TYPE_D2_H0);
                    Trame[Cpt++].TRAME_READ = FCT_TRAME.FREE_DATA_READ(4);
                    Trame[Cpt].TRAME_WRITE = FCT_TRAME.FREE_DATA_WRITE(5, (Byte)Colonne.TYPE_D2_H1, (Byte)Colonne.TYPE_D2_H2, (Byte)Colonne.TYPE_D2_H3, (Byte)Colonne.TYPED1);
                    Trame[Cpt++].TRAME_READ = FCT_TRAME.FREE_DATA_READ(5);
                    Trame[Cpt].TRAME_WRITE = FCT_TRAME.FREE_DATA_WRITE(6, (Byte)Colonne.TYPED2, (byte)Colonne.NB_F_D1, (byte)Colonne.NB_F_D2, 0);
                    Trame[Cpt++].TRAME_READ = FCT_TRAME.FREE_DATA_READ(6);
                    // ROT, X and Y are split high byte first, the order the extractors rebuild:
                    // ROT 300 is sent as 0x01, 0x2C.
                    Trame[Cpt].TRAME_WRITE = FCT_TRAME.FREE_DATA_WRITE(7, (byte)((Colonne.ROT >> 8) & 0xFF), (byte)(Colonne.ROT & 0xFF), (byte)Colonne.IDZONED1, (byte)Colonne.IDZONED2);
                    Trame[Cpt++].TRAME_READ = FCT_TRAME.FREE_DATA_READ(7);
                    Trame[Cpt].TRAME_WRITE = FCT_TRAME.FREE_DATA_WRITE(8, (byte)((Colonne.X >> 8) & 0xFF), (byte)(Colonne.X & 0xFF), (byte)((Colonne.Y >> 8) & 0xFF), (byte)(Colonne.Y & 0xFF));
                    Trame[Cpt++].TRAME_READ = FCT_TRAME.FREE_DATA_READ(8);
                    // Slot 9, returned as case 36, carries the barrier and zone IDs.
                    Trame[Cpt].TRAME_WRITE = FCT_TRAME.FREE_DATA_WRITE(9, (Byte)this.IDBarriere, (Byte)this.IDZONE, 0, 0);
                    Trame[Cpt++].TRAME_READ = FCT_TRAME.FREE_DATA_READ(9);
                    // Primary label slots 15 to 20 come back as cases 60 to 80.
                    Trame[Cpt].TRAME_WRITE = FCT_TRAME.FREE_DATA_WRITE(15, (Byte)Lbl[0], (Byte)Lbl[1], (Byte)Lbl[2], (Byte)Lbl[3]);
                    Trame[Cpt++].TRAME_READ = FCT_TRAME.FREE_DATA_READ(15);
                    Trame[Cpt].TRAME_WRITE = FCT_TRAME.FREE_DATA_WRITE(16, (Byte)Lbl[4], (Byte)Lbl[5], (Byte)Lbl[6], (Byte)Lbl[7]);
                    Trame[Cpt++].TRAME_READ = FCT_TRAME.FREE_DATA_READ(16);
                    Trame[Cpt].TRAME_WRITE = FCT_TRAME.FREE_DATA_WRITE(17, (Byte)Lbl[8], (Byte)Lbl[9], (Byte)Lbl[10], (Byte)Lbl[11]);
                    Trame[Cpt++].TRAME_READ = FCT_TRAME.FREE_DATA_READ(17);
                    Trame[Cpt].TRAME_WRITE = FCT_TRAME.FREE_DATA_WRITE(18, (Byte)Lbl[12], (Byte)Lbl[13], (Byte)Lbl[14], (Byte)Lbl[15]);
                    Trame[Cpt++].TRAME_READ = FCT_TRAME.FREE_DATA_READ(18);
                    Trame[Cpt].TRAME_WRITE = FCT_TRAME.FREE_DATA_WRITE(19, (Byte)Lbl[16], (Byte)Lbl[17], (Byte)Lbl[18], (Byte)Lbl[19]);
                    Trame[Cpt++].TRAME_READ = FCT_TRAME.FREE_DATA_READ(19);
                    Trame[Cpt].TRAME_WRITE = FCT_TRAME.FREE_DATA_WRITE(20, (Byte)Lbl[20], (Byte)Lbl[21], (Byte)Lbl[22], (Byte)Lbl[23]);
                    Trame[Cpt++].TRAME_READ = FCT_TRAME.FREE_DATA_READ(20);
                }
                else //Cas où l'emetteur principal a besoin des informations dbldir de l'emetteur secondaire
                {
                   
                    // Network-read path: the same 16 free-data slots are only read, bringing Cpt
                    // to 103 as in the other branch, so the array is filled either way.
                    Trame[Cpt++].TRAME_READ = FCT_TRAME.FREE_DATA_READ(0);//Code prog
                    Trame[Cpt++].TRAME_READ = FCT_TRAME.FREE_DATA_READ(1);//Colonne 1
                    Trame[Cpt++].TRAME_READ = FCT_TRAME.FREE_DATA_READ(2);//Colonne 2
                    Trame[Cpt++].TRAME_READ = FCT_TRAME.FREE_DATA_READ(3);//Colonne 3
                    Trame[Cpt++].TRAME_READ = FCT_TRAME.FREE_DATA_READ(4);//Colonne 4
                    Trame[Cpt++].TRAME_READ = FCT_TRAME.FREE_DATA_READ(5);//Colonne 5
                    Trame[Cpt++].TRAME_READ = FCT_TRAME.FREE_DATA_READ(6);//Colonne 6
                    Trame[Cpt++].TRAME_READ = FCT_TRAME.FREE_DATA_READ(7);//Colonne 7
                    Trame[Cpt++].TRAME_READ = FCT_TRAME.FREE_DATA_READ(8);//Colonne 8
                    Trame[Cpt++].TRAME_READ = FCT_TRAME.FREE_DATA_READ(9);//Barriere 1
                    Trame[Cpt++].TRAME_READ = FCT_TRAME.FREE_DATA_READ(15);//Barriere 2
                    Trame[Cpt++].TRAME_READ = FCT_TRAME.FREE_DATA_READ(16);//Barriere 3
                    Trame[Cpt++].TRAME_READ = FCT_TRAME.FREE_DATA_READ(17);//Barriere 4
                    Trame[Cpt++].TRAME_READ = FCT_TRAME.FREE_DATA_READ(18);//Barriere 5
                    Trame[Cpt++].TRAME_READ = FCT_TRAME.FREE_DATA_READ(19);//Barriere 6
                    Trame[Cpt++].TRAME_READ = FCT_TRAME.FREE_DATA_READ(20);//Barriere 7
                }
            }
            Reseau = null;
            return Trame;
        }

        /// <summary>
        /// Builds the frame list for this barrier's reception card on the same scheme as the
        /// emission method. A secondary card gets 51 frames with a 20-frame relay block at 19 to
        /// 38; a primary one gets 120 with a 64-frame block at 36 to 99, laid out from both the
        /// card's and the barrier's alarm routes. Occultation, masking, disqualification and fog
        /// settings are sent here, not by the emission method.
        /// </summary>
        public TRAME[] CONFIGURATION_BASE_RECEPTION()
        {
 

            TRAME[] Trame;
            int Cpt = 0;
            bool DBLDIR = false;
            RESEAU Reseau = new RESEAU(this.ConnectDB, this.Site, this.Reseau, this.Client);
            Reseau.RECUP_RECORD();
            // Two barriers on the same reception card set dual direction.
            this.DS = Where_Carte_Reception(this.ID_CARTE_RECEPTION);
            if (this.DS.Tables[0].Rows.Count == 2)
                DBLDIR = true;

            TIMING Timing = new TIMING();
            // The zone is loaded only for IDB1 and IDB2 in the zone free-data slot; in the
            // network-read path ZONE keeps whatever it already holds.
            if (ACTION_BD.REMONTE_RESEAU != true) //Permet l'economie de ressource en acces BD si l'on revient du reseau.
            {
                this.ZONE.IDZONE = this.IDZONE;
                this.ZONE.RECUP_RECORD();
            }
            Timing.CALCUL(this.ConnectDB, this.Site, this.Reseau, this.Client);



            // Secondary: 6 common frames + 13 configuration + 20 relay + 2 multiplier + 10
            // free-data = 51. Primary: 6 + 30 configuration + 64 relay + 2 + 18 = 120.
            if (GROUPE_CARTE_RECEPTION == 1)
            {
                Trame = new TRAME[51];
            }
            else
            {
                Trame = new TRAME[120];
            }

            //Selection OBJET
            Trame[Cpt].TRAME_WRITE = new byte[5];
            Trame[Cpt].TRAME_READ = new byte[1];
            Trame[Cpt].TRAME_WRITE[0] = 192; //1er BYTE
            // Address: card ID doubled plus OFFSET_CARTE_R, written after the fixed first byte.
            FCT_TRAME.CONV_ID(this.ID_CARTE_RECEPTION * 2 + OFFSET_CARTE_R).CopyTo(Trame[Cpt].TRAME_WRITE, 1); //Ajout de l'ID
            Trame[Cpt].TRAME_READ = new byte[1];
            Trame[Cpt++].TRAME_READ[0] = 33;
            //Configuration
            Trame[Cpt].TRAME_WRITE = FCT_TRAME.WRITE_ID_SYNCHRO_CAN(ID_SYNCHRO_CAN);
            Trame[Cpt++].TRAME_READ = FCT_TRAME.CFG_READ(FCT_COM_NIVEAU_2.ID_SYNCHRO_CAN);
            Trame[Cpt].TRAME_WRITE = FCT_TRAME.WRITE_ID_MAITRE(OFFSET_CARTE_S);
            Trame[Cpt++].TRAME_READ = FCT_TRAME.CFG_READ(FCT_COM_NIVEAU_2.ID_MAITRE);
            Trame[Cpt].TRAME_WRITE = FCT_TRAME.WRITE_ID_SYNTHESE_ALARME(ID_SYNTHESE_ALARME);
            Trame[Cpt++].TRAME_READ = FCT_TRAME.CFG_READ(FCT_COM_NIVEAU_2.ALARMES_FIL_EAU);

            CARTE_RECEPTION Reception = new CARTE_RECEPTION(this.ConnectDB, this.Site, this.Reseau, this.Client);
            if (ACTION_BD.REMONTE_RESEAU != true) //Permet l'economie de ressource en acces BD si l'on revient du reseau.
            {
                Reception.IDCARTE = ID_CARTE_RECEPTION;
                Reception.RECUP_RECORD();
                // ENT_USE is packed with entry 0 in bit 0, as in the emission method; only bits 0
                // to 7 survive the byte cast.
                int ValAlim = 0;
                for (int i = Reception.ENT_USE.Length; i != 0; i--)
                {
                    ValAlim = ValAlim << 1;
                    if (Reception.ENT_USE[i-1]==true)
                        ValAlim = ValAlim | 1;
                }
                Trame[Cpt].TRAME_WRITE = FCT_TRAME.WRITE_AP_AUX((byte)ValAlim); //Affectation des entrees utilisées pour les alarmes
            }
            Trame[Cpt].TRAME_RESTORE = FCT_TRAME.CFG_RESTORE();
            Trame[Cpt++].TRAME_READ = FCT_TRAME.CFG_READ(FCT_COM_NIVEAU_2.DIR_B_AFFECT_RELAIS_WRITE);
            // Unlike the emission list, the dual-direction flag follows the input-use frame here,
            // at slot 5.
            Trame[Cpt].TRAME_WRITE = FCT_TRAME.WRITE_DBLDIR_ON(DBLDIR);
            Trame[Cpt++].TRAME_READ = FCT_TRAME.DBLDIR_CFG_READ(FCT_COM_NIVEAU_2.DBL_DIR_ON);

            if (GROUPE_CARTE_RECEPTION == 1) //Récepteur secondaire
            {

                // Secondary receiver: dual-direction versions of each item, with its own address
                // on the D2 offset.
                Trame[Cpt].TRAME_WRITE = FCT_TRAME.WRITE_ID_SECONDAIRE(this.ID_CARTE_RECEPTION * 2 + OFFSET_CARTE_R_D2);
                Trame[Cpt++].TRAME_READ = FCT_TRAME.DBLDIR_CFG_READ(FCT_COM_NIVEAU_2.DBL_DIR_ID_SECONDAIRE);
                Trame[Cpt].TRAME_WRITE = FCT_TRAME.WRITE_DBLDIR_NUM_TIME_SLOT((byte)this.Time_Slot);
                Trame[Cpt++].TRAME_READ = FCT_TRAME.DBLDIR_CFG_READ(FCT_COM_NIVEAU_2.DBL_DIR_NO_TIMESLOT);
                if (GROUPE_CARTE_EMISSION == 1)
                    Trame[Cpt].TRAME_WRITE = FCT_TRAME.WRITE_DBLDIR_ID_CORRESPONDANT(this.ID_CARTE_EMISSION * 2 + OFFSET_CARTE_E_D2);
                else
                    Trame[Cpt].TRAME_WRITE = FCT_TRAME.WRITE_DBLDIR_ID_CORRESPONDANT(this.ID_CARTE_EMISSION * 2 + OFFSET_CARTE_E);
                Trame[Cpt++].TRAME_READ = FCT_TRAME.DBLDIR_CFG_READ(FCT_COM_NIVEAU_2.DBL_DIR_ID_CORRESPONDANT);
                Trame[Cpt].TRAME_WRITE = FCT_TRAME.WRITE_DBlDIR_NB_CELLULE((byte)this.NB_FAISCEAUX);
                Trame[Cpt++].TRAME_READ = FCT_TRAME.DBLDIR_CFG_READ(FCT_COM_NIVEAU_2.DBL_DIR_NB_CELLULE);
                // Masking time is multiplied by 1000 before the division by Timing.Resolution: TaM
                // 10 with a resolution of 20 gives 500.
                Trame[Cpt].TRAME_WRITE = FCT_TRAME.WRITE_DBLDIR_TPS_MASQUAGE((int)(this.TaM * 1000 / Timing.Resolution));
                Trame[Cpt++].TRAME_READ = FCT_TRAME.DBLDIR_CFG_READ(FCT_COM_NIVEAU_2.DBL_DIR_TPS_MASQUAGE);
                // Occultation slot 0 takes TdB and slots 1 to 3 take Td, each divided by the
                // resolution and truncated.
                Trame[Cpt].TRAME_WRITE = FCT_TRAME.WRITE_DBLDIR_TPS_OCCULT((int) (this.TdB / Timing.Resolution) , 0);
                Trame[Cpt++].TRAME_READ = FCT_TRAME.DBLDIR_CFG_READ(FCT_COM_NIVEAU_2.DBL_DIR_TPS_OCCULTATION_0);
                Trame[Cpt].TRAME_WRITE = FCT_TRAME.WRITE_DBLDIR_TPS_OCCULT((int) (this.Td / Timing.Resolution) , 1);
                Trame[Cpt++].TRAME_READ = FCT_TRAME.DBLDIR_CFG_READ(FCT_COM_NIVEAU_2.DBL_DIR_TPS_OCCULTATION_1);
                Trame[Cpt].TRAME_WRITE = FCT_TRAME.WRITE_DBLDIR_TPS_OCCULT((int) (this.Td / Timing.Resolution) , 2);
                Trame[Cpt++].TRAME_READ = FCT_TRAME.DBLDIR_CFG_READ(FCT_COM_NIVEAU_2.DBL_DIR_TPS_OCCULTATION_2);
                Trame[Cpt].TRAME_WRITE = FCT_TRAME.WRITE_DBLDIR_TPS_OCCULT((int) (this.Td / Timing.Resolution) , 3);
                Trame[Cpt++].TRAME_READ = FCT_TRAME.DBLDIR_CFG_READ(FCT_COM_NIVEAU_2.DBL_DIR_TPS_OCCULTATION_3);
                // Mode_Detection is sent plus one, so the default 0 goes out as 1.
                Trame[Cpt].TRAME_WRITE = FCT_TRAME.WRITE_DBLDIR_NB_FAISCEAU_ADJ((Byte)(this.Mode_Detection + 1));
                Trame[Cpt++].TRAME_READ = FCT_TRAME.DBLDIR_CFG_READ(FCT_COM_NIVEAU_2.DBL_DIR_NB_FAISCEAU_ADJACENT);
                // Packs DISQUALIFICATION_FORCEE with entry 0 in bit 0: only entries 0 and 2 set
                // gives 5.
                Int32 ValAlim = 0;
                for (int i = 7; i != -1; i--)
                {
                    ValAlim = ValAlim << 1;
                    if (this.DISQUALIFICATION_FORCEE[i])
                        ValAlim = ValAlim | 1;
                }
                Trame[Cpt].TRAME_WRITE = FCT_TRAME.WRITE_DBLDIR_DISQ_FORCEE((byte)ValAlim);
                Trame[Cpt++].TRAME_READ = FCT_TRAME.DBLDIR_CFG_READ(FCT_COM_NIVEAU_2.DBL_DIR_DISQ_FORCEE);
                Trame[Cpt].TRAME_WRITE = FCT_TRAME.WRITE_DBLDIR_MAX_CELLULE_DISQ(this.Nb_Max_Disqualifie);
                Trame[Cpt++].TRAME_READ = FCT_TRAME.DBLDIR_CFG_READ(FCT_COM_NIVEAU_2.DBL_DIR_MAX_CELLULE_DISQ);
                Trame[Cpt].TRAME_WRITE = FCT_TRAME.WRITE_DBLDIR_DELTA_BROUILLARD(this.Delta_Brouillard);
                Trame[Cpt].TRAME_RESTORE = FCT_TRAME.DBLDIR_CFG_RESTORE();
                Trame[Cpt++].TRAME_READ = FCT_TRAME.DBLDIR_CFG_READ(FCT_COM_NIVEAU_2.DBL_DIR_DELTA_BROUILLARD);

               
                // Cpt is 19 here; the secondary relay block is 20 frames, with true selecting the
                // dual-direction form.
                FCT_TRAME.CLEAR_RELAIS(ref Trame, 19, true);
                if (ACTION_BD.REMONTE_RESEAU != true) //Permet l'economie de ressource en acces BD si l'on revient du reseau.
                {
                    ALARMES_BARRIERES ALARME = new ALARMES_BARRIERES(this.ConnectDB, this.Site, this.Reseau, this.Client);
                    ALARME.ID = this.IDBarriere;
                    ALARME.RECUP_RECORD();

                    // Only the barrier's alarm routes go into a secondary card's block, and its
                    // last frame, 19 + 19 = 38, gets the restore.
                    FCT_TRAME.REMPLISSAGE_RELAIS(ref Trame, 19, ALARME.NB_ALARMES, ALARME.NB_CARTES_SYNTHESE, ALARME.Route_Alarmes, true);
                    Trame[38].TRAME_RESTORE = FCT_TRAME.DBLDIR_AFFECT_RELAIS_RESTORE();
                }
                // Skips the block either way, leaving Cpt at 39.
                Cpt += 20;



                Trame[Cpt].TRAME_WRITE = FCT_TRAME.WRITE_DBLDIR_F1_SEUL(this.F1Seul);
                Trame[Cpt++].TRAME_READ = FCT_TRAME.DBLDIR_MULT_F1_CFG_READ(FCT_COM_NIVEAU_2.DBL_DIR_F1_SEUL);
                // Inverse of the conversion in EXTRACT_FROM_REMONTEE_RECEPTION, in integer
                // arithmetic: TMultEscargot 10 and TaM 5 give 512, and a TaM of 0 throws
                // DivideByZeroException.
                Trame[Cpt].TRAME_WRITE = FCT_TRAME.WRITE_DBLDIR_TPS_MULT_ESCARGOT(TMultEscargot * 256 / TaM);
                Trame[Cpt].TRAME_RESTORE = FCT_TRAME.DBLDIR_MULTF1_CFG_RESTORE();
                Trame[Cpt++].TRAME_READ = FCT_TRAME.DBLDIR_MULT_F1_CFG_READ(FCT_COM_NIVEAU_2.DBL_DIR_MULT_PS_ESCARGOT);

                //Code prog
                Trame[Cpt].TRAME_WRITE = FCT_TRAME.FREE_DATA_WRITE(0, 77, 73, 82, 49);
                // Slot 0 carries the code the extractor checks against "MIR1".
                Trame[Cpt++].TRAME_READ = FCT_TRAME.FREE_DATA_READ(0);
                //Zone
                Trame[Cpt].TRAME_WRITE = FCT_TRAME.FREE_DATA_WRITE(11, (Byte)this.IDBarriere, (Byte)this.IDZONE, (Byte)this.ZONE.IDB1, (Byte)this.ZONE.IDB2);
                // Slot 11 comes back as case 44: barrier, zone, and the zone's IDB1 and IDB2.
                Trame[Cpt++].TRAME_READ = FCT_TRAME.FREE_DATA_READ(11);
                //Carte
                Trame[Cpt].TRAME_WRITE = FCT_TRAME.FREE_DATA_WRITE(12, (Byte)this.ID_CARTE_EMISSION, (Byte)this.ID_CARTE_RECEPTION, (Byte)this.GROUPE_CARTE_EMISSION, (Byte)this.GROUPE_CARTE_RECEPTION);
                // Slot 12 comes back as case 48 with both card IDs and both groups.
                Trame[Cpt++].TRAME_READ = FCT_TRAME.FREE_DATA_READ(12);
                //Sens
                Trame[Cpt].TRAME_WRITE = FCT_TRAME.FREE_DATA_WRITE(13, this.SENS == true ? (byte)1 : (byte)0, 0, 0, 0);
                // Slot 13 comes back as case 52.
                Trame[Cpt++].TRAME_READ = FCT_TRAME.FREE_DATA_READ(13);
                //Libelle
                string Libelle = FU_COM.Fonctions.Complete_To_N_Digit(this.Libelle, 24, ' ', true);
                // The local Libelle built by Complete_To_N_Digit shadows the field, which is why
                // the field is read as this.Libelle; slots 21 to 26 come back as cases 84 to 104,
                // and case 84 clears the label first.
                Trame[Cpt].TRAME_WRITE = FCT_TRAME.FREE_DATA_WRITE(21, (byte)Libelle[0], (byte)Libelle[1], (byte)Libelle[2], (byte)Libelle[3]);
                Trame[Cpt++].TRAME_READ = FCT_TRAME.FREE_DATA_READ(21);
                Trame[Cpt].TRAME_WRITE = FCT_TRAME.FREE_DATA_WRITE(22, (byte)Libelle[4], (byte)Libelle[5], (byte)Libelle[6], (byte)Libelle[7]);
                Trame[Cpt++].TRAME_READ = FCT_TRAME.FREE_DATA_READ(22);
                Trame[Cpt].TRAME_WRITE = FCT_TRAME.FREE_DATA_WRITE(23, (byte)Libelle[8], (byte)Libelle[9], (byte)Libelle[10], (byte)Libelle[11]);
                Trame[Cpt++].TRAME_READ = FCT_TRAME.FREE_DATA_READ(23);
                Trame[Cpt].TRAME_WRITE = FCT_TRAME.FREE_DATA_WRITE(24, (byte)Libelle[12], (byte)Libelle[13], (byte)Libelle[14], (byte)Libelle[15]);
                Trame[Cpt++].TRAME_READ = FCT_TRAME.FREE_DATA_READ(24);
                Trame[Cpt].TRAME_WRITE = FCT_TRAME.FREE_DATA_WRITE(25, (byte)Libelle[16], (byte)Libelle[17], (byte)Libelle[18], (byte)Libelle[19]);
                Trame[Cpt++].TRAME_READ = FCT_TRAME.FREE_DATA_READ(25);
                Trame[Cpt].TRAME_WRITE = FCT_TRAME.FREE_DATA_WRITE(26, (byte)Libelle[20], (byte)Libelle[21], (byte)Libelle[22], (byte)Libelle[23]);
                Trame[Cpt++].TRAME_READ = FCT_TRAME.FREE_DATA_READ(26);
            }
            else //Récepteur primaire
            {
                // Primary receiver: the dual-direction restore goes on the first frame after the
                // common ones, slot 6.
                Trame[Cpt].TRAME_RESTORE = FCT_TRAME.DBLDIR_CFG_RESTORE();
                if (GROUPE_CARTE_EMISSION == 1)
                    Trame[Cpt].TRAME_WRITE = FCT_TRAME.WRITE_ID_CORRESPONDANT(this.ID_CARTE_EMISSION * 2 + OFFSET_CARTE_E_D2);
                else
                    Trame[Cpt].TRAME_WRITE = FCT_TRAME.WRITE_ID_CORRESPONDANT(this.ID_CARTE_EMISSION * 2 + OFFSET_CARTE_E);
                Trame[Cpt++].TRAME_READ = FCT_TRAME.CFG_READ(FCT_COM_NIVEAU_2.POOLING_FIL_EAU);
                Trame[Cpt].TRAME_WRITE = FCT_TRAME.WRITE_NB_TIMESLOT(Timing.Nb_TimeSlot);
                Trame[Cpt++].TRAME_READ = FCT_TRAME.CFG_READ(FCT_COM_NIVEAU_2.NB_TIMESLOT);
                Trame[Cpt].TRAME_WRITE = FCT_TRAME.WRITE_NUM_TIME_SLOT((Byte)this.Time_Slot);
                Trame[Cpt++].TRAME_READ = FCT_TRAME.CFG_READ(FCT_COM_NIVEAU_2.NO_TIMESLOT);
                Trame[Cpt].TRAME_WRITE = FCT_TRAME.WRITE_NB_CELLULE((Byte)this.NB_FAISCEAUX);
                Trame[Cpt++].TRAME_READ = FCT_TRAME.CFG_READ(FCT_COM_NIVEAU_2.NB_CELLULE);
                // Occultation slot 0 takes TdB and slots 1 to 7 take Td; several of these are read
                // back under items the reception extractor ignores, and the masking time below
                // under DEF_DATE.
                Trame[Cpt].TRAME_WRITE = FCT_TRAME.WRITE_TPS_OCCULT((int) (this.TdB / Timing.Resolution),0);
                Trame[Cpt++].TRAME_READ = FCT_TRAME.CFG_READ(FCT_COM_NIVEAU_2.TPS_OCCULTATION_0);
                Trame[Cpt].TRAME_WRITE = FCT_TRAME.WRITE_TPS_OCCULT((int) (this.Td / Timing.Resolution) , 1);
                Trame[Cpt++].TRAME_READ = FCT_TRAME.CFG_READ(FCT_COM_NIVEAU_2.TPS_OCCULTATION_1);
                Trame[Cpt].TRAME_WRITE = FCT_TRAME.WRITE_TPS_OCCULT((int) (this.Td / Timing.Resolution) , 2);
                Trame[Cpt++].TRAME_READ = FCT_TRAME.CFG_READ(FCT_COM_NIVEAU_2.TPS_OCCULTATION_2);
                Trame[Cpt].TRAME_WRITE = FCT_TRAME.WRITE_TPS_OCCULT((int) (this.Td / Timing.Resolution) , 3);
                Trame[Cpt++].TRAME_READ = FCT_TRAME.CFG_READ(FCT_COM_NIVEAU_2.RESET);
                Trame[Cpt].TRAME_WRITE = FCT_TRAME.WRITE_TPS_OCCULT((int) (this.Td / Timing.Resolution) , 4);
                Trame[Cpt++].TRAME_READ = FCT_TRAME.CFG_READ(FCT_COM_NIVEAU_2.TPS_OCCULTATION_4);
                Trame[Cpt].TRAME_WRITE = FCT_TRAME.WRITE_TPS_OCCULT((int) (this.Td / Timing.Resolution) , 5);
                Trame[Cpt++].TRAME_READ = FCT_TRAME.CFG_READ(FCT_COM_NIVEAU_2.TPS_OCCULTATION_5);
                Trame[Cpt].TRAME_WRITE = FCT_TRAME.WRITE_TPS_OCCULT((int) (this.Td / Timing.Resolution) , 6);
                Trame[Cpt++].TRAME_READ = FCT_TRAME.CFG_READ(FCT_COM_NIVEAU_2.TPS_OCCULTATION_6);
                Trame[Cpt].TRAME_WRITE = FCT_TRAME.WRITE_TPS_OCCULT((int) (this.Td / Timing.Resolution) , 7);
                Trame[Cpt++].TRAME_READ = FCT_TRAME.CFG_READ(FCT_COM_NIVEAU_2.DEF_HEURE);
                // Masking time: TaM × 1000 divided by the resolution, truncated.
                Trame[Cpt].TRAME_WRITE = FCT_TRAME.WRITE_TPS_MASQUAGE((int) (this.TaM * 1000 / Timing.Resolution));
                Trame[Cpt++].TRAME_READ = FCT_TRAME.CFG_READ(FCT_COM_NIVEAU_2.DEF_DATE);
                // Same packing as the secondary branch: entry i of DISQUALIFICATION_FORCEE becomes
                // bit i.
                Int32 ValAlim = 0;
                for (int i = 7; i != -1; i--)
                {
                    ValAlim = ValAlim << 1;
                    if (this.DISQUALIFICATION_FORCEE[i])
                        ValAlim = ValAlim | 1;

                }
                Trame[Cpt].TRAME_WRITE = FCT_TRAME.WRITE_DISQ_FORCEE((byte)ValAlim);
                Trame[Cpt++].TRAME_READ = FCT_TRAME.CFG_READ(FCT_COM_NIVEAU_2.DEF_SABLIER);
                Trame[Cpt].TRAME_WRITE = FCT_TRAME.WRITE_NB_FAISCEAU_ADJ((Byte)(this.Mode_Detection + 1));
                Trame[Cpt++].TRAME_READ = FCT_TRAME.CFG_READ(FCT_COM_NIVEAU_2.NB_FAISCEAU_ADJACENT);
                Trame[Cpt].TRAME_WRITE = FCT_TRAME.WRITE_RETRY_INFO_ALARME(10);
                Trame[Cpt++].TRAME_READ = FCT_TRAME.CFG_READ(FCT_COM_NIVEAU_2.RETRY_INFO_ALARME);
                Trame[Cpt].TRAME_WRITE = FCT_TRAME.WRITE_NB_TIMESLOT_PAR_SYNCHRO((byte)Timing.NbTimeSlotParSynchro);
                Trame[Cpt++].TRAME_READ = FCT_TRAME.CFG_READ(FCT_COM_NIVEAU_2.NB_TIME_SLOT_PAR_SYNCHRO);
                Trame[Cpt].TRAME_WRITE = FCT_TRAME.WRITE_TPS_ENTRE_TIMESLOT(Timing.ProgTpsEnbtreTimeSlot,0); 
                Trame[Cpt++].TRAME_READ = FCT_TRAME.CFG_READ(FCT_COM_NIVEAU_2.TPS_ENTRE_TIMESLOT_0);
                Trame[Cpt].TRAME_WRITE = FCT_TRAME.WRITE_TPS_ENTRE_TIMESLOT(Timing.ProgTpsEnbtreTimeSlot,1); 
                Trame[Cpt++].TRAME_READ = FCT_TRAME.CFG_READ(FCT_COM_NIVEAU_2.TPS_ENTRE_TIMESLOT_1);
                Trame[Cpt].TRAME_WRITE = FCT_TRAME.WRITE_TPS_ENTRE_TIMESLOT(Timing.ProgTpsEnbtreTimeSlot,2); 
                Trame[Cpt++].TRAME_READ = FCT_TRAME.CFG_READ(FCT_COM_NIVEAU_2.TPS_ENTRE_TIMESLOT_2);
                Trame[Cpt].TRAME_WRITE = FCT_TRAME.WRITE_TPS_ENTRE_TIMESLOT(Timing.ProgTpsEnbtreTimeSlot,3);
                Trame[Cpt++].TRAME_READ = FCT_TRAME.CFG_READ(FCT_COM_NIVEAU_2.TPS_ENTRE_TIMESLOT_3);
                // The reception side converts the network's temperature thresholds with false
                // where the emission side passes true.
                Trame[Cpt].TRAME_WRITE = FCT_TRAME.WRITE_TMP_HAUTE(FCT_TRAME.TEMPS_VERS_PROG(Reseau.Cfg_TEMP_HAUTE,false));
                Trame[Cpt++].TRAME_READ = FCT_TRAME.CFG_READ(FCT_COM_NIVEAU_2.TEMP_HAUSSE);
                Trame[Cpt].TRAME_WRITE = FCT_TRAME.WRITE_TMP_BASSE(FCT_TRAME.TEMPS_VERS_PROG(Reseau.Cfg_TEMPS_BASSE,false));
                Trame[Cpt++].TRAME_READ = FCT_TRAME.CFG_READ(FCT_COM_NIVEAU_2.TEMP_BASSE);
                Trame[Cpt].TRAME_WRITE = FCT_TRAME.WRITE_MAX_CELLULE_DISQ(this.Nb_Max_Disqualifie);
                Trame[Cpt++].TRAME_READ = FCT_TRAME.CFG_READ(FCT_COM_NIVEAU_2.MAX_CELLULE_DISQ);
                // The fog period goes out as a byte, so only values up to 255 pass unchanged.
                Trame[Cpt].TRAME_WRITE = FCT_TRAME.WRITE_PERIODE_BROUILLARD((byte)this.Periode_Brouillard);
                Trame[Cpt++].TRAME_READ = FCT_TRAME.CFG_READ(FCT_COM_NIVEAU_2.PERIODE_BROUILLARD);
                Trame[Cpt].TRAME_WRITE = FCT_TRAME.WRITE_DELTA_BROUILLARD(this.Delta_Brouillard);
                Trame[Cpt++].TRAME_READ = FCT_TRAME.CFG_READ(FCT_COM_NIVEAU_2.DELTA_BROUILLARD);
                Trame[Cpt].TRAME_WRITE = FCT_TRAME.WRITE_NB_CELLULE_MAX(Timing.NB_FAISCEAU_MAX_PAR_TIMESLOT,0);
                Trame[Cpt++].TRAME_READ = FCT_TRAME.CFG_READ(FCT_COM_NIVEAU_2.CFG_WRITE);
                Trame[Cpt].TRAME_WRITE = FCT_TRAME.WRITE_NB_CELLULE_MAX(Timing.NB_FAISCEAU_MAX_PAR_TIMESLOT,1);
                Trame[Cpt++].TRAME_READ = FCT_TRAME.CFG_READ(FCT_COM_NIVEAU_2.DBL_DIR_CFG_WRITE);
                Trame[Cpt].TRAME_WRITE = FCT_TRAME.WRITE_NB_CELLULE_MAX(Timing.NB_FAISCEAU_MAX_PAR_TIMESLOT,2); 
                Trame[Cpt++].TRAME_READ = FCT_TRAME.CFG_READ(FCT_COM_NIVEAU_2.FREE_DATA_WRITE);
                Trame[Cpt].TRAME_WRITE = FCT_TRAME.WRITE_NB_CELLULE_MAX(Timing.NB_FAISCEAU_MAX_PAR_TIMESLOT,3);
                Trame[Cpt].TRAME_RESTORE = FCT_TRAME.CFG_RESTORE();
                Trame[Cpt++].TRAME_READ = FCT_TRAME.CFG_READ(FCT_COM_NIVEAU_2.NB_CELLULE_MAX_3);

                // Cpt is 36 here; the 64-frame relay block spans 36 to 99.
                FCT_TRAME.CLEAR_RELAIS(ref Trame, 36, false);


                if (ACTION_BD.REMONTE_RESEAU != true) //Permet l'economie de ressource en acces BD si l'on revient du reseau.
                {
                    ALARMES_CARTES_RECEPTION ALARME = new ALARMES_CARTES_RECEPTION(this.ConnectDB, this.Site, this.Reseau, this.Client);
                    ALARME.ID = this.ID_CARTE_RECEPTION;
                    ALARME.RECUP_RECORD();

                    // The card's alarm routes and then the barrier's alarm routes are both laid
                    // over this same block starting at 36.
                    FCT_TRAME.REMPLISSAGE_RELAIS(ref Trame, 36, ALARME.NB_ALARMES, ALARME.NB_CARTES_SYNTHESE, ALARME.Route_Alarmes, false);

                    ALARMES_BARRIERES BARRIERES_ALARM = new ALARMES_BARRIERES(this.ConnectDB, this.Site, this.Reseau, this.Client);
                    BARRIERES_ALARM.ID = this.IDBarriere;
                    BARRIERES_ALARM.RECUP_RECORD();

                    FCT_TRAME.REMPLISSAGE_RELAIS(ref Trame, 36, BARRIERES_ALARM.NB_ALARMES, BARRIERES_ALARM.NB_CARTES_SYNTHESE, BARRIERES_ALARM.Route_Alarmes, false);
                    // Restore on the block's last frame, 36 + 63 = 99.
                    Trame[99].TRAME_RESTORE = FCT_TRAME.AFFECT_RELAIS_RESTORE();
                }
                // Cpt moves to 100 whether or not the block was filled.
                Cpt += 64;



                
                // Slots 100 and 101: single-beam flag and multiplier, the latter carrying the
                // restore for this group of items.
                Trame[Cpt].TRAME_WRITE = FCT_TRAME.WRITE_F1_SEUL(this.F1Seul);
                Trame[Cpt++].TRAME_READ = FCT_TRAME.DBLDIR_MULT_F1_CFG_READ(FCT_COM_NIVEAU_2.F1_SEUL);
                Trame[Cpt].TRAME_WRITE = FCT_TRAME.WRITE_TPS_MULT_ESCARGOT(TMultEscargot * 256 / TaM);
                Trame[Cpt].TRAME_RESTORE = FCT_TRAME.DBLDIR_MULTF1_CFG_RESTORE();
                Trame[Cpt++].TRAME_READ = FCT_TRAME.DBLDIR_MULT_F1_CFG_READ(FCT_COM_NIVEAU_2.MULT_PS_ESCARGOT);

                COLONNE Colonne = new COLONNE(this.ConnectDB, this.Site, this.Reseau, this.Client);
                if (ACTION_BD.REMONTE_RESEAU != true) //Permet l'economie de ressource en acces BD si l'on revient du reseau.
                {
                    // Column found through the reception card record loaded earlier under the same
                    // network-read test.
                    Colonne.IDCOLONNE = Reception.IDCOLONNE;
                    Colonne.RECUP_RECORD();
                    //code prog
                    Trame[Cpt].TRAME_WRITE = FCT_TRAME.FREE_DATA_WRITE(0, 77, 73, 82, 49);
                    Trame[Cpt++].TRAME_READ = FCT_TRAME.FREE_DATA_READ(0);
                    //Colonne
                    Trame[Cpt].TRAME_WRITE = FCT_TRAME.FREE_DATA_WRITE(1, (byte)Colonne.IDCOLONNE, (byte)Colonne.IDZONED1, (byte)Colonne.IDZONED2, (byte)Colonne.ID_C_D1_H0);
                    Trame[Cpt++].TRAME_READ = FCT_TRAME.FREE_DATA_READ(1);
                    Trame[Cpt].TRAME_WRITE = FCT_TRAME.FREE_DATA_WRITE(2, (byte)Colonne.ID_C_D1_H1, (byte)Colonne.ID_C_D1_H2, (byte)Colonne.ID_C_D1_H3, (byte)Colonne.ID_C_D2_H0);
                    Trame[Cpt++].TRAME_READ = FCT_TRAME.FREE_DATA_READ(2);
                    Trame[Cpt].TRAME_WRITE = FCT_TRAME.FREE_DATA_WRITE(3, (byte)Colonne.ID_C_D2_H1, (byte)Colonne.ID_C_D2_H2, (byte)Colonne.ID_C_D2_H3, (Byte)Colonne.TYPE_D1_H0);
                    Trame[Cpt++].TRAME_READ = FCT_TRAME.FREE_DATA_READ(3);
                    Trame[Cpt].TRAME_WRITE = FCT_TRAME.FREE_DATA_WRITE(4, (Byte)Colonne.TYPE_D1_H1, (Byte)Colonne.TYPE_D1_H2, (Byte)Colonne.TYPE_D1_H3, (Byte)Colonne.TYPE_D2_H0);
                    Trame[Cpt++].TRAME_READ = FCT_TRAME.FREE_DATA_READ(4);
                    Trame[Cpt].TRAME_WRITE = FCT_TRAME.FREE_DATA_WRITE(5, (Byte)Colonne.TYPE_D2_H1, (Byte)Colonne.TYPE_D2_H2, (Byte)Colonne.TYPE_D2_H3, (Byte)Colonne.TYPED1);
                    Trame[Cpt++].TRAME_READ = FCT_TRAME.FREE_DATA_READ(5);
                    Trame[Cpt].TRAME_WRITE = FCT_TRAME.FREE_DATA_WRITE(6, (Byte)Colonne.TYPED2, (byte)Colonne.NB_F_D1, (byte)Colonne.NB_F_D2, 0);
                    Trame[Cpt++].TRAME_READ = FCT_TRAME.FREE_DATA_READ(6);
                    // The byte casts keep the low 8 bits, so ROT, X and Y go out high byte first,
                    // as in the emission list.
                    Trame[Cpt].TRAME_WRITE = FCT_TRAME.FREE_DATA_WRITE(7, (Byte)(Colonne.ROT >> 8), (Byte)Colonne.ROT, (byte)Colonne.IDZONED1, (byte)Colonne.IDZONED2);
                    Trame[Cpt++].TRAME_READ = FCT_TRAME.FREE_DATA_READ(7);
                    Trame[Cpt].TRAME_WRITE = FCT_TRAME.FREE_DATA_WRITE(8, (byte)(Colonne.X >> 8), (byte)Colonne.X, (byte)(Colonne.Y >> 8), (byte)Colonne.Y);
                    Trame[Cpt++].TRAME_READ = FCT_TRAME.FREE_DATA_READ(8);
                    //Zone
                    Trame[Cpt].TRAME_WRITE = FCT_TRAME.FREE_DATA_WRITE(9, (Byte)this.IDBarriere, (Byte)this.IDZONE, (Byte)this.ZONE.IDB1, (Byte)this.ZONE.IDB2); 
                    // Slot 9, returned as case 36, carries barrier, zone, IDB1 and IDB2 from the
                    // ZONE loaded at the start.
                    Trame[Cpt++].TRAME_READ = FCT_TRAME.FREE_DATA_READ(9);
                    //Carte
                    Trame[Cpt].TRAME_WRITE = FCT_TRAME.FREE_DATA_WRITE(10, (Byte)this.ID_CARTE_EMISSION, (Byte)this.ID_CARTE_RECEPTION, (Byte)this.GROUPE_CARTE_EMISSION, (Byte)this.GROUPE_CARTE_RECEPTION);
                    // Slot 10 comes back as case 40.
                    Trame[Cpt++].TRAME_READ = FCT_TRAME.FREE_DATA_READ(10);
                    //Sens
                    Trame[Cpt].TRAME_WRITE = FCT_TRAME.FREE_DATA_WRITE(14, this.SENS == true ? (byte)1 : (byte)0, 0, 0, 0);
                    // Slot 14 comes back as case 56.
                    Trame[Cpt++].TRAME_READ = FCT_TRAME.FREE_DATA_READ(14);
                    //Libelle
                    string Libelle = FU_COM.Fonctions.Complete_To_N_Digit(this.Libelle, 24, ' ', true);
                    // The local Libelle shadows the field; primary label slots 15 to 20 come back
                    // as cases 60 to 80, and case 60 clears the label first.
                    Trame[Cpt].TRAME_WRITE = FCT_TRAME.FREE_DATA_WRITE(15, (byte)Libelle[0], (byte)Libelle[1], (byte)Libelle[2], (byte)Libelle[3]);
                    Trame[Cpt++].TRAME_READ = FCT_TRAME.FREE_DATA_READ(15);
                    Trame[Cpt].TRAME_WRITE = FCT_TRAME.FREE_DATA_WRITE(16, (byte)Libelle[4], (byte)Libelle[5], (byte)Libelle[6], (byte)Libelle[7]);
                    Trame[Cpt++].TRAME_READ = FCT_TRAME.FREE_DATA_READ(16);
                    Trame[Cpt].TRAME_WRITE = FCT_TRAME.FREE_DATA_WRITE(17, (byte)Libelle[8], (byte)Libelle[9], (byte)Libelle[10], (byte)Libelle[11]);
                    Trame[Cpt++].TRAME_READ = FCT_TRAME.FREE_DATA_READ(17);
                    Trame[Cpt].TRAME_WRITE = FCT_TRAME.FREE_DATA_WRITE(18, (byte)Libelle[12], (byte)Libelle[13], (byte)Libelle[14], (byte)Libelle[15]);
                    Trame[Cpt++].TRAME_READ = FCT_TRAME.FREE_DATA_READ(18);
                    Trame[Cpt].TRAME_WRITE = FCT_TRAME.FREE_DATA_WRITE(19, (byte)Libelle[16], (byte)Libelle[17], (byte)Libelle[18], (byte)Libelle[19]);
                    Trame[Cpt++].TRAME_READ = FCT_TRAME.FREE_DATA_READ(19);
                    Trame[Cpt].TRAME_WRITE = FCT_TRAME.FREE_DATA_WRITE(20, (byte)Libelle[20], (byte)Libelle[21], (byte)Libelle[22], (byte)Libelle[23]);
                    Trame[Cpt++].TRAME_READ = FCT_TRAME.FREE_DATA_READ(20);
                }
                else//Cas où l'emetteur principal a besoin des informations dbldir de l'emetteur secondaire
                {
                    // Network-read path: 18 read-only free-data frames bring Cpt to 120, the array
                    // length.
                    Trame[Cpt++].TRAME_READ = FCT_TRAME.FREE_DATA_READ(0);//code prog
                    Trame[Cpt++].TRAME_READ = FCT_TRAME.FREE_DATA_READ(1);//Colonne 1
                    Trame[Cpt++].TRAME_READ = FCT_TRAME.FREE_DATA_READ(2);//Colonne 2
                    Trame[Cpt++].TRAME_READ = FCT_TRAME.FREE_DATA_READ(3);//Colonne 3
                    Trame[Cpt++].TRAME_READ = FCT_TRAME.FREE_DATA_READ(4);//Colonne 4
                    Trame[Cpt++].TRAME_READ = FCT_TRAME.FREE_DATA_READ(5);//Colonne 5
                    Trame[Cpt++].TRAME_READ = FCT_TRAME.FREE_DATA_READ(6);//Colonne 6
                    Trame[Cpt++].TRAME_READ = FCT_TRAME.FREE_DATA_READ(7);//Colonne 7
                    Trame[Cpt++].TRAME_READ = FCT_TRAME.FREE_DATA_READ(8);//Colonne 8
                    Trame[Cpt++].TRAME_READ = FCT_TRAME.FREE_DATA_READ(9);//Zone
                    Trame[Cpt++].TRAME_READ = FCT_TRAME.FREE_DATA_READ(10);//Carte
                    Trame[Cpt++].TRAME_READ = FCT_TRAME.FREE_DATA_READ(14);//Sens
                    Trame[Cpt++].TRAME_READ = FCT_TRAME.FREE_DATA_READ(15);//Libelle 1
                    Trame[Cpt++].TRAME_READ = FCT_TRAME.FREE_DATA_READ(16);//Libelle 2
                    Trame[Cpt++].TRAME_READ = FCT_TRAME.FREE_DATA_READ(17);//Libelle 3
                    Trame[Cpt++].TRAME_READ = FCT_TRAME.FREE_DATA_READ(18);//Libelle 4
                    Trame[Cpt++].TRAME_READ = FCT_TRAME.FREE_DATA_READ(19);//Libelle 5
                    Trame[Cpt++].TRAME_READ = FCT_TRAME.FREE_DATA_READ(20);//Libelle 6
                }
            }
            Reseau = null;
            return Trame;
        }
    }
}
