using System;
using System.Data.OleDb;
using System.Data;
using FU_COM;

namespace LORDATOR
{
	/// <summary>
	/// Représente les pieds à chaud.
	/// </summary>
	public class CARTE_EMISSION : CARTE_ER
	{
		public int					PUISSANCE=10;
		public byte					NB_CELLULE_G0=0;
		public byte					NB_CELLULE_G1=0;


		/// <summary>
		/// Constructeur de la classe.
		/// </summary>
		/// <param name="ConnectDB">Un lien vers une connection DB.</param>
		/// <param name="Site">Le nom du site.</param>
		/// <param name="Reseau">Le nom du réseau.</param>
		/// <param name="Client">Le nom du client.</param>
		public CARTE_EMISSION(OleDbConnection ConnectDB, string Site, string Reseau, string Client) : base()
		{
			NameTable="CARTES_EMISSION";
			OFFSET=OFFSET_CARTE_E;
			this.ConnectDB=ConnectDB;
			this.Reseau=Reseau;
			this.Site=Site;
			this.Client=Client;
		}

		/// <summary>
		/// Extrait les infos correspondant à la carte dans les trames de remontée et met à jour la base en conséquence.
		/// </summary>
		/// <param name="Trame_RX">Les trames de remontée.</param>
		public short EXTRACT_FROM_REMONTEE(TRAME []Trame_RX)
		{
			string Code_Programme="";

			ALARMES_CARTES_EMISSION Alarmes=new ALARMES_CARTES_EMISSION(ConnectDB, Site, Reseau, Client);
			Alarmes.ID=IDCARTE;
			Alarmes.RECUP_RECORD();
			for(int i=0; i<Trame_RX.Length; i++)
			{
				// Bytes 2 and 3 are read before any further length check, so shorter frames are
				// skipped.
				if(Trame_RX[i].TRAME_READ.Length>=4)
				{
					FCT_COM_NIVEAU_2	fct2=(FCT_COM_NIVEAU_2)Trame_RX[i].TRAME_READ[2];
					switch(fct2)
					{
						//Affectation des relais
						case FCT_COM_NIVEAU_2.AFFECT_RELAIS_READ:
						{
							int				ID_Alarme=0;
							int				relais=0;

							// The frame needs 8 bytes because bytes 4 to 7 are read. Byte 4
							// indexes Routage, so it must stay below NB_CARTES_SYNTHESE.
							if(Trame_RX[i].TRAME_READ.Length<8 || Trame_RX[i].TRAME_READ[4]>=Alarmes.NB_CARTES_SYNTHESE)
							{
								break;
							}
							// Routing is only updated when RECUP_ID_ALARME does not return 1 for
							// the alarm type in byte 3.
							if(Alarmes.RECUP_ID_ALARME(ref ID_Alarme, (TYPE_ALARME)Trame_RX[i].TRAME_READ[3])!=1)
							{
								// A zero address in byte 5 is accepted only for synthesis slot 0.
								if((Trame_RX[i].TRAME_READ[5]!=0) || (Trame_RX[i].TRAME_READ[4]==0))
								{	
									// Byte 5 is the address, halved to get the card id. This is
									// the inverse of the id*2 written by CONFIGURATION_BASE, so
									// address 6 gives card 3.
									Alarmes.Route_Alarmes[ID_Alarme].Routage[Trame_RX[i].TRAME_READ[4]].ID_CARTE_SYNTHESE=Trame_RX[i].TRAME_READ[5]/2;
									// The relay mask is 16 bits, low byte first. Bytes 6=0x05 and
									// 7=0x01 give 0x0105, which sets relays 0, 2 and 8.
									relais=Trame_RX[i].TRAME_READ[7]*256+Trame_RX[i].TRAME_READ[6];
									for(int j=0; j<16; j++)
									{
										if((relais&0x01)!=0)
										{
											Alarmes.Route_Alarmes[ID_Alarme].Routage[Trame_RX[i].TRAME_READ[4]].RELAIS[j]=true;
										}
										else
										{
											Alarmes.Route_Alarmes[ID_Alarme].Routage[Trame_RX[i].TRAME_READ[4]].RELAIS[j]=false;
										}
										relais>>=1;
									}
								}
							}
							break;
						}

						//Entrées AP/AUX
						case FCT_COM_NIVEAU_2.CFG_READ:
						{
							// In a configuration reply, byte 3 names the parameter being echoed
							// back.
							fct2=(FCT_COM_NIVEAU_2)Trame_RX[i].TRAME_READ[3];
							if(fct2==FCT_COM_NIVEAU_2.DIR_B_AFFECT_RELAIS_WRITE)
							{
								int Ent=FCT_TRAME.READ_AP_AUX(Trame_RX[i].TRAME_READ);
								// Bit j of the value goes to ENT_USE[j], with bit 0 for AP, then
								// AUX1 and AUX2. Bits beyond ENT_USE.Length are ignored.
								for(int j=0; j<ENT_USE.Length; j++)
								{
									ENT_USE[j]=false;
									if((Ent&0x01)!=0)
									{
										ENT_USE[j]=true;
									}
									Ent>>=1;
								}
							}
							break;
						}

						case FCT_COM_NIVEAU_2.FREE_DATA_READ:
							switch(Trame_RX[i].TRAME_READ[3])
							{
								// Only free-data block 0 carries the firmware code.
								case 0:
									Code_Programme=FCT_TRAME.READ_CODE_PROG(Trame_RX[i].TRAME_READ);
									break;
							}
							break;
					}
				}
			}

			//En cas de carte en mode bootloader alors q'elle n'y est pas
			if(Code_Programme!="MIR1")
			{
				return 1;
			}

			Alarmes.UPDATE_RECORD();
			Alarmes=null;
			Alarmes=null;
			return 0;
		}

		/// <summary>
		/// Récupère les commandes SQL pour la création de la carte.
		/// </summary>
		/// <returns>Les commandes SQL.</returns>
		protected override string[] SQL_CREATE()
		{
			string[] SQL=new string[1];

			// Text values go through DOUBLE_APOS_FOR_SQL so that embedded quotes survive the
			// literal. The ENT_USE order maps to AP_USE, AUX1_USE and AUX2_USE.
			SQL[0]="INSERT INTO "+NameTable+"(ID,IDCLIENT,IDSITE,IDRESEAU,PUISSANCE,SEUIL_CHAUFFAGE,IDCOLONNE,NB_CELLULE_G0,NB_CELLULE_G1,AP_USE,AUX1_USE,AUX2_USE,COMMENTAIRES) VALUES("
					+IDCARTE+",'"+Fonctions.DOUBLE_APOS_FOR_SQL(Client)+"','"+Fonctions.DOUBLE_APOS_FOR_SQL(Site)+"','"+Fonctions.DOUBLE_APOS_FOR_SQL(Reseau)+"',"
					+PUISSANCE+","+SEUIL_CHAUFFAGE+","+IDCOLONNE+","+NB_CELLULE_G0+","+NB_CELLULE_G1+","+DB_TO_BOOL.ConvToDBBool(ENT_USE[0])+","+DB_TO_BOOL.ConvToDBBool(ENT_USE[1])+","+DB_TO_BOOL.ConvToDBBool(ENT_USE[2])+",'"+Fonctions.DOUBLE_APOS_FOR_SQL(this.COMMENTAIRES)+"')";

			return(SQL);
		}

		/// <summary>
		/// Efface la carte dans la base.
		/// </summary>
		/// <param name="ID">L'ID de la carte que l'on veut supprimer.</param>
		/// <returns>Les commandes SQL.</returns>
		protected override string[] SQL_DELETE(int ID)
		{
			string[] SQL=new string[1];
			
			SQL[0]="DELETE FROM CARTES_EMISSION WHERE IDRESEAU='"+Fonctions.DOUBLE_APOS_FOR_SQL(Reseau)+"' AND IDCLIENT='"+Fonctions.DOUBLE_APOS_FOR_SQL(Client)+"' AND IDSITE='"+Fonctions.DOUBLE_APOS_FOR_SQL(Site)+"' AND ID="+ID+"";

			return(SQL);
		}

		/// <summary>
		/// Récupère la commande SQL pour la carte courante.
		/// </summary>
		/// <returns>La commande SQL.</returns>
		protected override string SQL_RECUP()
		{
			string			SQL="";

			SQL="SELECT * FROM "+NameTable+" WHERE IDRESEAU='"+Fonctions.DOUBLE_APOS_FOR_SQL(Reseau)+"' AND IDCLIENT='"+Fonctions.DOUBLE_APOS_FOR_SQL(Client)+"' AND IDSITE='"+Fonctions.DOUBLE_APOS_FOR_SQL(Site)+"' AND ID="+IDCARTE+"";

			return(SQL);
		}

		/// <summary>
		/// Extrait les données de la carte à partir du DataSet.
		/// </summary>
		protected override short RECUP_DATA()
		{
			//Récup du type de la carte
			NB_CELLULE_G0=(byte)DS.Tables[NameTable].Rows[0]["NB_CELLULE_G0"];
			// Unboxing requires the column types to match exactly (byte, int, bool). Otherwise the
			// cast throws InvalidCastException.
			NB_CELLULE_G1=(byte)DS.Tables[NameTable].Rows[0]["NB_CELLULE_G1"];
			SEUIL_CHAUFFAGE=(int)DS.Tables[NameTable].Rows[0]["SEUIL_CHAUFFAGE"];
			//Récup de la puissance
			PUISSANCE=(int)DS.Tables[NameTable].Rows[0]["PUISSANCE"];
			//INIT DES ENTREES
			ADRESSE=IDCARTE*2+OFFSET_CARTE_E;
			ENT_USE[0]=(bool)DS.Tables[NameTable].Rows[0]["AP_USE"];
			ENT_USE[1]=(bool)DS.Tables[NameTable].Rows[0]["AUX1_USE"];
			ENT_USE[2]=(bool)DS.Tables[NameTable].Rows[0]["AUX2_USE"];
			IDCOLONNE=(int)DS.Tables[NameTable].Rows[0]["IDCOLONNE"];

			return(0);
		}

		/// <summary>
		/// Récupère les commandes SQL pour la mise à jour des paramètres de la carte.
		/// </summary>
		/// <returns>Les commandes SQL.</returns>
		protected override string[] SQL_UPDATE_DATA()
		{
			string[]	SQL=new string[1];

			// The WHERE clause uses the same four keys as SQL_RECUP and SQL_DELETE, so only this
			// card's row is touched.
			SQL[0]="UPDATE "+NameTable+" SET NB_CELLULE_G0="+NB_CELLULE_G0+",NB_CELLULE_G1="+NB_CELLULE_G1+
				   ",COMMENTAIRES='"+Fonctions.DOUBLE_APOS_FOR_SQL(COMMENTAIRES)+"'"+
				   ",PUISSANCE="+PUISSANCE+
				   ",AP_USE="+DB_TO_BOOL.ConvToDBBool(ENT_USE[0])+",AUX1_USE="+DB_TO_BOOL.ConvToDBBool(ENT_USE[1])+
				   ",AUX2_USE="+DB_TO_BOOL.ConvToDBBool(ENT_USE[2])+
				   ",SEUIL_CHAUFFAGE="+SEUIL_CHAUFFAGE+
				   " WHERE IDRESEAU='"+Fonctions.DOUBLE_APOS_FOR_SQL(this.Reseau)+"' AND IDCLIENT='"+Fonctions.DOUBLE_APOS_FOR_SQL(this.Client)+"' AND IDSITE='"+Fonctions.DOUBLE_APOS_FOR_SQL(this.Site)+"' AND ID="+this.IDCARTE+"";

			return(SQL);
		}


		/// <summary>
		/// Retourne les trames lors de la config de base de la carte.
		/// </summary>
		/// <returns>Les trames.</returns>
		public TRAME[] CONFIGURATION_BASE()
		{
			RESEAU			Reseau=new RESEAU(ConnectDB, Site, this.Reseau, Client);
			Reseau.RECUP_RECORD();

			TRAME[]			Trames=new TRAME[72];
			int				tr=0;

			//Mise en mode configuration
			Trames[tr].TRAME_WRITE=new Byte[5];
			Trames[tr].TRAME_READ=new Byte[1];
			Trames[tr].TRAME_WRITE[0]=0xC0;FCT_TRAME.CONV_ID(IDCARTE*2+OFFSET).CopyTo(Trames[tr].TRAME_WRITE,1);
			// 0x21 is the reply expected once the board has entered configuration mode.
			Trames[tr].TRAME_READ=new Byte[1];Trames[tr++].TRAME_READ[0]=0x21;
			
			//Identifiant synchro CAN
			Trames[tr].TRAME_WRITE=FCT_TRAME.WRITE_ID_SYNCHRO_CAN(ID_SYNCHRO_CAN);
			Trames[tr++].TRAME_READ=FCT_TRAME.CFG_READ(FCT_COM_NIVEAU_2.ID_SYNCHRO_CAN);
			//Identifiant maitre
			Trames[tr].TRAME_WRITE=FCT_TRAME.WRITE_ID_MAITRE(302);
			Trames[tr++].TRAME_READ=FCT_TRAME.CFG_READ(FCT_COM_NIVEAU_2.ID_MAITRE);
			//Synthese fil d'eau
			Trames[tr].TRAME_WRITE=FCT_TRAME.WRITE_ID_SYNTHESE_ALARME(ID_SYNTHESE_ALARME);
			Trames[tr++].TRAME_READ=FCT_TRAME.CFG_READ(FCT_COM_NIVEAU_2.ALARMES_FIL_EAU);
			//Entrées AP / AUX
			int			ENT=0;
			for(int j=ENT_USE.Length-1; j>=0; j--)
			{
				ENT<<=1;
				if(ENT_USE[j])
				{
					ENT|=1;
				}
			}

			Trames[tr].TRAME_WRITE=FCT_TRAME.WRITE_AP_AUX((byte)ENT);
			// This is the only configuration frame that carries a restore frame.
			Trames[tr].TRAME_RESTORE=FCT_TRAME.CFG_RESTORE();
			Trames[tr++].TRAME_READ=FCT_TRAME.CFG_READ(FCT_COM_NIVEAU_2.DIR_B_AFFECT_RELAIS_WRITE);
			//Retries
			Trames[tr].TRAME_WRITE=FCT_TRAME.WRITE_RETRY_INFO_ALARME(10);
			Trames[tr++].TRAME_READ=FCT_TRAME.CFG_READ(FCT_COM_NIVEAU_2.RETRY_INFO_ALARME);
			//Temps en hausse retard génératin alarme
			Trames[tr].TRAME_WRITE=FCT_TRAME.WRITE_TMP_HAUTE(Reseau.Cfg_TEMP_HAUTE);
			Trames[tr++].TRAME_READ=FCT_TRAME.CFG_READ(FCT_COM_NIVEAU_2.TEMP_HAUSSE);
			//Temps en baisse retard génératin alarme
			Trames[tr].TRAME_WRITE=FCT_TRAME.WRITE_TMP_BASSE(Reseau.Cfg_TEMPS_BASSE);
			Trames[tr++].TRAME_READ=FCT_TRAME.CFG_READ(FCT_COM_NIVEAU_2.TEMP_BASSE);

			//Routage des alarmes - reset
			for(int rou=0; rou<16; rou++)
			{
				for(int rou1=0; rou1<4; rou1++)
				{
					// The second argument is the synthesis card address, id*2, matching the
					// halving done when replies are read.
					Trames[tr].TRAME_WRITE=FCT_TRAME.AFFECT_RELAIS_WRITE((byte)rou1, (byte)(rou1*2), (byte)rou, 0);
					Trames[tr++].TRAME_READ=FCT_TRAME.AFFECT_RELAIS_READ((byte)rou1, (byte)rou);
				}
			}

			ALARMES_CARTES_EMISSION	Alarmes=new ALARMES_CARTES_EMISSION(ConnectDB, Site, this.Reseau, Client);
			Alarmes.ID=IDCARTE;
			Alarmes.RECUP_RECORD();
			for(int ta=0; ta<Alarmes.NB_ALARMES; ta++)
			{
				for(int tb=0; tb<Alarmes.NB_CARTES_SYNTHESE; tb++)
				{
					int		rela=0;
					// This builds the mask with bit ar for relay ar, which is the inverse of the
					// decoding in EXTRACT_FROM_REMONTEE. Relays 0 and 2 give 0x0005.
					for(int ar=15; ar!=-1; ar--)
					{
						rela<<=1;
						if(Alarmes.Route_Alarmes[ta].Routage[tb].RELAIS[ar])
						{
							rela|=1;
						}
					}
					// The frame slot is the alarm type times 4 plus the synthesis card id, after
					// the 8 fixed frames: its reset frame. Type 2 on card 1 gives 9, so Trames[17].
					int		Offset=(int)Alarmes.Route_Alarmes[ta].Type_Alarme*4+Alarmes.Route_Alarmes[ta].Routage[tb].ID_CARTE_SYNTHESE;
					Trames[Offset+8].TRAME_WRITE=FCT_TRAME.AFFECT_RELAIS_WRITE(
						(byte)Alarmes.Route_Alarmes[ta].Routage[tb].ID_CARTE_SYNTHESE, 
						(byte)(Alarmes.Route_Alarmes[ta].Routage[tb].ID_CARTE_SYNTHESE*2), 
						(byte)Alarmes.Route_Alarmes[ta].Type_Alarme,
						rela);
				}
			}

			//Informations de sécurité
			Trames[71].TRAME_RESTORE=FCT_TRAME.AFFECT_RELAIS_RESTORE();

			return(Trames);
		}
	}
}
