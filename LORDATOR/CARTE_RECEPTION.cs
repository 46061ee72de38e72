/*
 * Represents one reception card stored as a row of CARTES_RECEPTION, keyed by client, site,
 * network and card ID. It converts between that row, the card's alarm routing and the frames
 * exchanged with the card, and supplies the table-specific SQL and row loading as overrides of
 * CARTE_ER. CONFIGURATION_BASE builds an 86-frame write sequence from the loaded settings, the
 * network's temperature thresholds and the stored alarm routing. EXTRACT_FROM_REMONTEE reads relay
 * routing and input-use bits from the card's answers back into the same routing record. Both
 * directions share the same bit orders and the ID*2 card addressing, so a change on one side must
 * be matched on the other.
 */
using System;
using System.Data.OleDb;
using Microsoft.Win32;
using FU_COM;

namespace LORDATOR
{
	public class CARTE_RECEPTION : CARTE_ER
	{
//--------------------------------------------------------------------------------Constantes
		public const int OffsetGroupe1=100;

//--------------------------------------------------------------------------------Variables
		public byte		NB_CELLULE_G0		= 0;
		/// <summary>
		/// CONFIGURATION_BASE sends only NB_CELLULE_G1 to the card, as the double-direction cell
		/// count; NB_CELLULE_G0 is only stored and loaded.
		/// </summary>
		public byte		NB_CELLULE_G1		= 0;
		/// <summary>
		/// SQL_CREATE writes this value and RECUP_DATA reads it, but it is not in SQL_UPDATE_DATA's
		/// SET list, so that statement does not save later changes.
		/// </summary>
		public bool		GESTION_GROUPE		= false;

//--------------------------------------------------------------------------------Constructeur
		public CARTE_RECEPTION(OleDbConnection ConnectDB, string Site, string Reseau, string Client) : base()
		{
			this.NameTable		= "CARTES_RECEPTION";
			// CONFIGURATION_BASE addresses the card as IDCARTE*2 + OFFSET, and RECUP_DATA computes
			// ADRESSE with the same formula.
			this.OFFSET			= OFFSET_CARTE_R;

			this.ConnectDB		= ConnectDB;
			this.Reseau			= Reseau;
			this.Site			= Site;
			this.Client			= Client;
		}
//--------------------------------------------------------------------------------EXTRACT_FROM_REMONTEE
		public short EXTRACT_FROM_REMONTEE(TRAME[] Trame_RX)
		{
			string	CODE_PROG;

			// The stored routing is loaded first so that answer frames overwrite only the entries
			// they carry. Every other entry keeps its stored value when UPDATE_RECORD saves.
			ALARMES_CARTES_RECEPTION	ALARMES_CR	= new ALARMES_CARTES_RECEPTION(ConnectDB, Site, Reseau, Client);
				ALARMES_CR.ID	= IDCARTE;
				ALARMES_CR.RECUP_RECORD();

			CODE_PROG	= "";
			for(int i=0; i<Trame_RX.Length; i++)
			{
				// Frames with no answer or fewer than 4 bytes are skipped. Byte 2 holds the
				// function code and byte 3 holds the sub-code or the alarm type.
				if(Trame_RX[i].TRAME_READ != null && Trame_RX[i].TRAME_READ.Length >= 4)
				{
					int		j;
					int		N;
					int		Temp;
					int		t;

					switch((FCT_COM_NIVEAU_2)Trame_RX[i].TRAME_READ[2])
					{
						case FCT_COM_NIVEAU_2.AFFECT_RELAIS_READ:
							j		=0;
							N		=0;

							// Each continue inside this switch moves the for loop on to the next
							// frame, so a short or unmatched frame is ignored without stopping the
							// loop.
							if(Trame_RX[i].TRAME_READ.Length < 8){continue;}
							// A return of 1 means there is no routing entry for the alarm type in
							// byte 3; otherwise j is set to that entry's index.
							if(ALARMES_CR.RECUP_ID_ALARME(ref j, (TYPE_ALARME)Trame_RX[i].TRAME_READ[3]) == 1){continue;}
							// Byte 4 is the synthesis card index and must fit the Routage array. A
							// zero address in byte 5 is accepted only for card 0.
							if(Trame_RX[i].TRAME_READ[4] >= ALARMES_CR.NB_CARTES_SYNTHESE){continue;}
							if(Trame_RX[i].TRAME_READ[5] == 0 && Trame_RX[i].TRAME_READ[4]!=0){continue;}
							// CONFIGURATION_BASE writes the card address as ID*2, so halving
							// recovers the ID; for example, address 6 gives card 3.
							ALARMES_CR.Route_Alarmes[j].Routage[Trame_RX[i].TRAME_READ[4]].ID_CARTE_SYNTHESE	= Trame_RX[i].TRAME_READ[5]/2;

							// Bytes 6 and 7 hold a little-endian 16-bit relay mask, and bit t sets
							// relay t. For example, 0x05, 0x00 gives N=5, so relays 0 and 2 are
							// set and all the others are cleared.
							N	= Trame_RX[i].TRAME_READ[7]*256+Trame_RX[i].TRAME_READ[6];
							for(t=0;t<16;t++)
							{
								if((N & 0x0001)!=0){ALARMES_CR.Route_Alarmes[j].Routage[Trame_RX[i].TRAME_READ[4]].RELAIS[t]=true;}
								else				{ALARMES_CR.Route_Alarmes[j].Routage[Trame_RX[i].TRAME_READ[4]].RELAIS[t]=false;}
								N>>=1;
							}
							break;
						case FCT_COM_NIVEAU_2.CFG_READ:
							switch((FCT_COM_NIVEAU_2)Trame_RX[i].TRAME_READ[3])
							{
								case FCT_COM_NIVEAU_2.DIR_B_AFFECT_RELAIS_WRITE:
									// Unpacks bit 0 into ENT_USE[0], which reverses the packing in
									// CONFIGURATION_BASE. Only this object's fields change; this
									// method does not save them.
									Temp	= FCT_TRAME.READ_AP_AUX(Trame_RX[i].TRAME_READ);
									for(int j2=0; j2<ENT_USE.Length;j2++)
									{
										ENT_USE[j2]	= false;
										if((Temp & 1) != 0){ENT_USE[j2]=true;}
										Temp>>=1;
									}
									break;
								default:
									break;
							}
							break;
						case FCT_COM_NIVEAU_2.FREE_DATA_READ:
							switch(Trame_RX[i].TRAME_READ[3])
							{
								case 0:	// Prog
									// If several program-code frames arrive, the last one wins.
									CODE_PROG	= FCT_TRAME.READ_CODE_PROG(Trame_RX[i].TRAME_READ);
									break;
							}
							break;
					}
				}
			}

			// Routing is saved only when the card reports program code MIR1. If no program-code
			// frame arrived, CODE_PROG stays empty and the method also returns 1, although ENT_USE
			// may already have been changed.
			if(CODE_PROG != "MIR1")
			{
				ALARMES_CR	= null;
				return 1;
			}

			ALARMES_CR.UPDATE_RECORD();
			ALARMES_CR	= null;
			return 0;
		}
//--------------------------------------------------------------------------------SQL_CREATE
		protected override string[] SQL_CREATE()
		{
			// Text values are escaped by doubling apostrophes. ENT_USE[0..2] map to AP_USE,
			// AUX1_USE and AUX2_USE, the same columns RECUP_DATA reads back.
			string[]		T	= {	"INSERT INTO " + NameTable + "(ID,IDCLIENT,IDSITE,IDRESEAU,SEUIL_CHAUFFAGE,GESTION_GROUPE,IDCOLONNE,NB_CELLULE_G0,NB_CELLULE_G1,AP_USE,AUX1_USE,AUX2_USE,COMMENTAIRES) VALUES(" +
									IDCARTE + ",'" + Fonctions.DOUBLE_APOS_FOR_SQL(Client) + "','" + Fonctions.DOUBLE_APOS_FOR_SQL(Site) + "','" + Fonctions.DOUBLE_APOS_FOR_SQL(Reseau) + "'," + SEUIL_CHAUFFAGE + "," + DB_TO_BOOL.ConvToDBBool(GESTION_GROUPE) + "," + IDCOLONNE + "," + NB_CELLULE_G0 + "," + NB_CELLULE_G1 + "," +
									DB_TO_BOOL.ConvToDBBool(ENT_USE[0]) + "," + DB_TO_BOOL.ConvToDBBool(ENT_USE[1]) + "," + DB_TO_BOOL.ConvToDBBool(ENT_USE[2]) + ",'" + Fonctions.DOUBLE_APOS_FOR_SQL(COMMENTAIRES) + "')"};
			return T;
		}
//--------------------------------------------------------------------------------SQL_DELETE
		protected override string[] SQL_DELETE(int ID)	{string[]	T	= {	"DELETE FROM CARTES_RECEPTION WHERE IDRESEAU='" + Fonctions.DOUBLE_APOS_FOR_SQL(Reseau) + "' AND IDCLIENT='" + Fonctions.DOUBLE_APOS_FOR_SQL(Client) + "' AND IDSITE='" + Fonctions.DOUBLE_APOS_FOR_SQL(Site) + "' AND ID=" + ID + ""};	return T;}
//--------------------------------------------------------------------------------SQL_RECUP
		protected override string SQL_RECUP()
		{
			// Selects by all four keys; RECUP_DATA reads only the first row of the result.
			return "SELECT * FROM " + NameTable + " WHERE IDRESEAU='" + Fonctions.DOUBLE_APOS_FOR_SQL(Reseau) + "' AND IDCLIENT='" + Fonctions.DOUBLE_APOS_FOR_SQL(Client) + "' AND IDSITE='" + Fonctions.DOUBLE_APOS_FOR_SQL(Site) + "' AND ID=" + IDCARTE + "";
		}
//--------------------------------------------------------------------------------RECUP_DATA
		protected override short RECUP_DATA()
		{
			// Unboxing casts need the columns' exact stored types (byte, int, bool). A different
			// type or DBNull throws InvalidCastException.
			NB_CELLULE_G0			= (byte)DS.Tables[NameTable].Rows[0]["NB_CELLULE_G0"];
			NB_CELLULE_G1			= (byte)DS.Tables[NameTable].Rows[0]["NB_CELLULE_G1"];
			SEUIL_CHAUFFAGE			= (int)DS.Tables[NameTable].Rows[0]["SEUIL_CHAUFFAGE"];
			// The address is derived rather than stored; for example, card 3 gives 6 +
			// OFFSET_CARTE_R.
			ADRESSE					= IDCARTE*2 + OFFSET_CARTE_R;
			GESTION_GROUPE			= (bool)DS.Tables[NameTable].Rows[0]["GESTION_GROUPE"];
			ENT_USE[0]				= (bool)DS.Tables[NameTable].Rows[0]["AP_USE"];
			ENT_USE[1]				= (bool)DS.Tables[NameTable].Rows[0]["AUX1_USE"];
			ENT_USE[2]				= (bool)DS.Tables[NameTable].Rows[0]["AUX2_USE"];
			IDCOLONNE					=  (int)DS.Tables[0].Rows[0]["IDCOLONNE"];

			return 0;
		}
//--------------------------------------------------------------------------------SQL_UPDATE_DATA
		protected override string[] SQL_UPDATE_DATA()
		{
			// IDCOLONNE is not updated here either, so it keeps the value written at creation.
			string[]	T	= {	"UPDATE " + NameTable + " SET NB_CELLULE_G0=" + NB_CELLULE_G0 + ",NB_CELLULE_G1=" + NB_CELLULE_G1 + ",AP_USE=" + DB_TO_BOOL.ConvToDBBool(ENT_USE[0]) + ",AUX1_USE=" + DB_TO_BOOL.ConvToDBBool(ENT_USE[1]) + ",AUX2_USE=" + DB_TO_BOOL.ConvToDBBool(ENT_USE[2]) +
									",COMMENTAIRES='" + Fonctions.DOUBLE_APOS_FOR_SQL(COMMENTAIRES) + "',SEUIL_CHAUFFAGE=" + SEUIL_CHAUFFAGE + " WHERE IDRESEAU='" + Fonctions.DOUBLE_APOS_FOR_SQL(Reseau) + "' AND IDCLIENT='" + Fonctions.DOUBLE_APOS_FOR_SQL(Client) + "' AND IDSITE='" + Fonctions.DOUBLE_APOS_FOR_SQL(Site) + "' AND ID=" + IDCARTE + ""};
			return T;
		}
//--------------------------------------------------------------------------------CONFIGURATION_BASE
		public TRAME[] CONFIGURATION_BASE()
		{
			int					k				= 0;
			int					Temp;
			// Slots 0–21 hold the fixed configuration frames. Slots 22–85 hold 64 relay
			// assignments, 16 alarm types × 4 synthesis cards, at 22 + type*4 + card.
			TRAME[]				Trame_config	= new TRAME[22 + 16*4];
			// This local hides the string field. this.Reseau is the network key, and Reseau below
			// means the loaded RESEAU whose thresholds feed the temperature frames.
			RESEAU				Reseau			= new RESEAU(ConnectDB, Site, this.Reseau, Client);
				Reseau.RECUP_RECORD();

			Trame_config[k].TRAME_WRITE						= new byte[5];
			Trame_config[k].TRAME_READ						= new byte[1];
			Trame_config[k].TRAME_WRITE[0]					= (byte)FCT_COM_NIVEAU_1.CONF;
			// The CONF frame addresses the card and expects CONF_R as its answer.
			FCT_TRAME.CONV_ID(IDCARTE * 2 + OFFSET).CopyTo(Trame_config[k].TRAME_WRITE,1);
			Trame_config[k].TRAME_READ						= new byte[1];
			Trame_config[k++].TRAME_READ[0]					= (byte)FCT_COM_NIVEAU_1.CONF_R;
			
			Trame_config[k].TRAME_WRITE						= FCT_TRAME.WRITE_ID_SYNCHRO_CAN(ID_SYNCHRO_CAN);
			Trame_config[k++].TRAME_READ					= FCT_TRAME.CFG_READ(FCT_COM_NIVEAU_2.ID_SYNCHRO_CAN);

			Trame_config[k].TRAME_WRITE						= FCT_TRAME.WRITE_ID_MAITRE(OFFSET_CARTE_S);
			Trame_config[k++].TRAME_READ					= FCT_TRAME.CFG_READ(FCT_COM_NIVEAU_2.ID_MAITRE);

			Trame_config[k].TRAME_WRITE						= FCT_TRAME.WRITE_ID_SYNTHESE_ALARME(ID_SYNTHESE_ALARME);
			Trame_config[k++].TRAME_READ					= FCT_TRAME.CFG_READ(FCT_COM_NIVEAU_2.ALARMES_FIL_EAU);

			Temp = 0;
			// Packs from the last element to the first so that ENT_USE[0] ends up in bit 0; for
			// example, {true,false,true} gives 5.
			for(int e=ENT_USE.Length-1;e!=-1;e--)
			{
				Temp <<= 1;
				if(ENT_USE[e]){Temp |= 0x01;}
			}
			Trame_config[k].TRAME_WRITE						= FCT_TRAME.WRITE_AP_AUX((byte)Temp);
			// Apart from slot 84, this is the only frame given a restore frame.
			Trame_config[k].TRAME_RESTORE					= FCT_TRAME.CFG_RESTORE();
			Trame_config[k++].TRAME_READ					= FCT_TRAME.CFG_READ(FCT_COM_NIVEAU_2.DIR_B_AFFECT_RELAIS_WRITE);

//-----------------------------------------------------------
			Trame_config[k].TRAME_WRITE						= FCT_TRAME.WRITE_TPS_OCCULT((byte)0,(byte)0);
			Trame_config[k++].TRAME_READ					= FCT_TRAME.CFG_READ(FCT_COM_NIVEAU_2.TPS_OCCULTATION_0);
			Trame_config[k].TRAME_WRITE						= FCT_TRAME.WRITE_TPS_OCCULT((byte)0,(byte)1);
			Trame_config[k++].TRAME_READ					= FCT_TRAME.CFG_READ(FCT_COM_NIVEAU_2.TPS_OCCULTATION_1);
			Trame_config[k].TRAME_WRITE						= FCT_TRAME.WRITE_TPS_OCCULT((byte)0,(byte)2);
			Trame_config[k++].TRAME_READ					= FCT_TRAME.CFG_READ(FCT_COM_NIVEAU_2.TPS_OCCULTATION_2);
			Trame_config[k].TRAME_WRITE						= FCT_TRAME.WRITE_TPS_OCCULT((byte)0,(byte)3);
			Trame_config[k++].TRAME_READ					= FCT_TRAME.CFG_READ(FCT_COM_NIVEAU_2.RESET);
			Trame_config[k].TRAME_WRITE						= FCT_TRAME.WRITE_TPS_OCCULT((byte)0,(byte)4);
			Trame_config[k++].TRAME_READ					= FCT_TRAME.CFG_READ(FCT_COM_NIVEAU_2.TPS_OCCULTATION_4);
			Trame_config[k].TRAME_WRITE						= FCT_TRAME.WRITE_TPS_OCCULT((byte)0,(byte)5);
			Trame_config[k++].TRAME_READ					= FCT_TRAME.CFG_READ(FCT_COM_NIVEAU_2.TPS_OCCULTATION_5);
			Trame_config[k].TRAME_WRITE						= FCT_TRAME.WRITE_TPS_OCCULT((byte)0,(byte)6);
			Trame_config[k++].TRAME_READ					= FCT_TRAME.CFG_READ(FCT_COM_NIVEAU_2.TPS_OCCULTATION_6);
			Trame_config[k].TRAME_WRITE						= FCT_TRAME.WRITE_TPS_OCCULT((byte)0,(byte)7);
			Trame_config[k++].TRAME_READ					= FCT_TRAME.CFG_READ(FCT_COM_NIVEAU_2.DEF_HEURE);
//-----------------------------------------------------------
			Trame_config[k].TRAME_WRITE						= FCT_TRAME.WRITE_TPS_MASQUAGE(10);
			Trame_config[k++].TRAME_READ					= FCT_TRAME.CFG_READ(FCT_COM_NIVEAU_2.DEF_DATE);

			Trame_config[k].TRAME_WRITE						= FCT_TRAME.WRITE_RETRY_INFO_ALARME(10);
			Trame_config[k++].TRAME_READ					= FCT_TRAME.CFG_READ(FCT_COM_NIVEAU_2.RETRY_INFO_ALARME);

			Trame_config[k].TRAME_WRITE						= FCT_TRAME.WRITE_TMP_HAUTE(Reseau.Cfg_TEMP_HAUTE);
			Trame_config[k++].TRAME_READ					= FCT_TRAME.CFG_READ(FCT_COM_NIVEAU_2.TEMP_HAUSSE);

			Trame_config[k].TRAME_WRITE						= FCT_TRAME.WRITE_TMP_BASSE(Reseau.Cfg_TEMPS_BASSE);
			Trame_config[k++].TRAME_READ					= FCT_TRAME.CFG_READ(FCT_COM_NIVEAU_2.TEMP_BASSE);
			
//------------------------------------------------------------DoubleDirection
			Trame_config[k].TRAME_WRITE						= FCT_TRAME.WRITE_DBlDIR_NB_CELLULE(NB_CELLULE_G1);
			// Slots 17–21 hold the double-direction frames: the cell count, then four occultation
			// times set to 0.
			Trame_config[k++].TRAME_READ					= FCT_TRAME.DBLDIR_CFG_READ(FCT_COM_NIVEAU_2.DBL_DIR_NB_CELLULE);

			Trame_config[k].TRAME_WRITE						= FCT_TRAME.WRITE_DBLDIR_TPS_OCCULT((byte)0,(byte)0);
			Trame_config[k++].TRAME_READ					= FCT_TRAME.CFG_READ(FCT_COM_NIVEAU_2.DBL_DIR_TPS_OCCULTATION_0);

			Trame_config[k].TRAME_WRITE						= FCT_TRAME.WRITE_DBLDIR_TPS_OCCULT((byte)0,(byte)1);
			Trame_config[k++].TRAME_READ					= FCT_TRAME.CFG_READ(FCT_COM_NIVEAU_2.DBL_DIR_TPS_OCCULTATION_1);

			Trame_config[k].TRAME_WRITE						= FCT_TRAME.WRITE_DBLDIR_TPS_OCCULT((byte)0,(byte)2);
			Trame_config[k++].TRAME_READ					= FCT_TRAME.CFG_READ(FCT_COM_NIVEAU_2.DBL_DIR_TPS_OCCULTATION_2);

			Trame_config[k].TRAME_WRITE						= FCT_TRAME.WRITE_DBLDIR_TPS_OCCULT((byte)0,(byte)3);
			Trame_config[k++].TRAME_READ					= FCT_TRAME.CFG_READ(FCT_COM_NIVEAU_2.DBL_DIR_TPS_OCCULTATION_3);

//-----------------------------------------------------------Affectation sélecteur
			for(int j2=0;j2<16;j2++)
			{
				// Every type/card pair first gets a zero-mask frame, with card address j3*2
				// matching the halving in EXTRACT_FROM_REMONTEE. Any routing missing from the
				// database therefore leaves all relays off.
				for(int j3=0;j3<4;j3++)
				{
					Trame_config[k].TRAME_WRITE				= FCT_TRAME.AFFECT_RELAIS_WRITE((byte)j3,(byte)(j3*2),(byte)j2,(byte)0);
					Trame_config[k++].TRAME_READ			= FCT_TRAME.AFFECT_RELAIS_READ((byte)j3,(byte)j2);
				}
			}

//-----------------------------------------------------------Affectation des alarmes
			ALARMES_CARTES_RECEPTION	ALARMES	= new ALARMES_CARTES_RECEPTION(ConnectDB, this.Site, this.Reseau, Client);
				ALARMES.ID		= IDCARTE;
				ALARMES.RECUP_RECORD();
			

			// The slot index below uses the stored ID_CARTE_SYNTHESE, not the loop index j2.
			for(int j=0;j<ALARMES.NB_ALARMES;j++)
			{
				for(int j2=0;j2<ALARMES.NB_CARTES_SYNTHESE;j2++)
				{
					int		Masque	= 0;

					// Packs RELAIS[15] first so that RELAIS[0] ends up in bit 0, the same order
					// EXTRACT_FROM_REMONTEE uses to read bytes 6 and 7.
					for(int k2 = 15;k2!=-1;k2--)
					{
						Masque <<= 1;
						if(ALARMES.Route_Alarmes[j].Routage[j2].RELAIS[k2]){Masque |= 0x01;}
					}
					// This replaces the zero-mask default frame in the slot chosen by alarm type
					// and synthesis card. For example, type 2 on card 1 gives 22 + 2*4 + 1 = slot
					// 31.
					Trame_config[22 + (int)ALARMES.Route_Alarmes[j].Type_Alarme*4 + ALARMES.Route_Alarmes[j].Routage[j2].ID_CARTE_SYNTHESE].TRAME_WRITE = FCT_TRAME.AFFECT_RELAIS_WRITE((byte)ALARMES.Route_Alarmes[j].Routage[j2].ID_CARTE_SYNTHESE, (byte)(ALARMES.Route_Alarmes[j].Routage[j2].ID_CARTE_SYNTHESE *2), (byte)ALARMES.Route_Alarmes[j].Type_Alarme, Masque);
				}
			}

			// In the 22 + type*4 + card layout, slot 84 is the position of type 15 on card 2.
			Trame_config[84].TRAME_RESTORE					= FCT_TRAME.AFFECT_RELAIS_RESTORE();

			return Trame_config;
		}
//--------------------------------------------------------------------------------Fin Classe

	}
}
