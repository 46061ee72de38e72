namespace VELVETEC {
	using System;
	using System.Data;
	using System.Data.OleDb;
	using System.Windows.Forms;

	using LORDATOR;

	public partial class frmMainSite {

		/// <summary>
		/// Reads back a file written by EXPORTATION, field by field in the same order and widths,
		/// and puts its records in place of those of the network RESEAU. Multi-byte values are
		/// read low byte first.
		/// </summary>
		public void IMPORTATION(string CLIENT, string SITE, string RESEAU, string PATH){
			// The header EXPORTATION writes, byte for byte.
			byte[] Entete = {77, 73, 82, 65, 68, 79, 82, 50};
			using (System.IO.BinaryReader Br = new System.IO.BinaryReader(System.IO.File.Open(PATH, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.Read))){
				for (int i = 0; i<Entete.Length; i++){
					// ReadByte gives -1 at the end of the file, so a short file is refused too.
					if (Br.BaseStream.ReadByte() != Entete[i]){
						System.Windows.Forms.MessageBox.Show(this, frmMain.LocRM.GetString("txtImportNonCompatible"), frmMain.LocRM.GetString("txtImportRes"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
						return;
					}
				}
				if (System.Windows.Forms.MessageBox.Show(this, frmMain.LocRM.GetString("txtMsgCollerImport"), frmMain.LocRM.GetString("txtImportRes"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.No){
					return;
				}
				System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

				// Every row of the network goes, the RESEAUX row aside. LORDATOR's own deletes
				// cannot do it: ALARMES deletes one card's rows, and the COLONNE and ZONE deletes
				// leave alarm rows behind.
				string[] Tables = {"CARTES_SYNTHESE", "ALARMES_CARTES_SYNTHESE", "ALARMES_CARTES_AUXILAIRES", "COLONNES", "CARTES_EMISSION", "ALARMES_CARTES_EMISSION",
									"CARTES_RECEPTION", "ALARMES_CARTES_RECEPTION", "ZONES", "BARRIERES", "ALARMES_BARRIERES"};
				if (ConnectDB.State == ConnectionState.Closed){
					ConnectDB.Open();
				}
				for (int i = 0; i<Tables.Length; i++){
					OleDbCommand Sup = new OleDbCommand("DELETE FROM " + Tables[i] + " WHERE IDRESEAU=? AND IDCLIENT=? AND IDSITE=?", ConnectDB);
					Sup.Parameters.AddWithValue("@IDRESEAU", RESEAU);
					Sup.Parameters.AddWithValue("@IDCLIENT", CLIENT);
					Sup.Parameters.AddWithValue("@IDSITE", SITE);
					Sup.ExecuteNonQuery();
				}

				//Reseau
				RESEAU Reseau = new RESEAU(ConnectDB, SITE, RESEAU, CLIENT);
				Reseau.RECUP_RECORD();
				Reseau.ANTI_STROBO = Br.ReadByte() != 0;
				Reseau.BitRate = Br.ReadByte();
				Reseau.Cfg_TEMP_HAUTE = Br.ReadByte();
				Reseau.Cfg_TEMPS_BASSE = Br.ReadByte();
				Reseau.UPDATE_RECORD();
				// frmBase writes ReseauCourant back when it closes, so it must hold the new values.
				ReseauCourant = Reseau;

				//Cartes de synthese
				CARTE_SYNTHESE Synt = new CARTE_SYNTHESE(ConnectDB, SITE, RESEAU, CLIENT);
				int Nb_ID = Br.ReadByte();// Nombre de cartes de synthese
				for (int i = 0; i<Nb_ID; i++){
					Synt.IDCARTE = Br.ReadByte();
					for (int j = 0; j<5; j++){
						Synt.ENT_USE[j] = Br.ReadByte() != 0;
					}
					Synt.EXTENSION = Br.ReadByte() != 0;
					Synt.Periode_TCY = Br.ReadUInt16();
					for (int j = 0; j<16; j++){
						Synt.PERMANENT_RELAIS[j] = Br.ReadByte() != 0;
						Synt.RELAIS_NONF[j] = Br.ReadByte() != 0;
						Synt.VAL_RELAIS[j] = Br.ReadByte();
					}
					Synt.CREATE_RECORD();
				}
				// The routing objects are built only now, so each holds one route per synthesis
				// card just created.
				ALARMES_CARTES_SYNTHESE Synt_Alarms = new ALARMES_CARTES_SYNTHESE(ConnectDB, SITE, RESEAU, CLIENT);
				ALARMES_CARTES_AUXILAIRES Syn_Al_Aux = new ALARMES_CARTES_AUXILAIRES(ConnectDB, SITE, RESEAU, CLIENT);
				for (int i = 0; i<Nb_ID; i++){
					int ID = Br.ReadByte();
					// ID 0 is the main synthesis card; any other is auxiliary.
					LIRE_ROUTES(Br, ID == 0 ? (ALARMES)Synt_Alarms : Syn_Al_Aux, ID, Nb_ID);
				}

				//Colonnes
				COLONNE Col = new COLONNE(ConnectDB, SITE, RESEAU, CLIENT);
				int Nb = Br.ReadByte();
				for (int i = 0; i<Nb; i++){
					Col.IDCOLONNE = Br.ReadByte();
					Col.ID_C_D1_H0 = Br.ReadByte();
					Col.ID_C_D1_H1 = Br.ReadByte();
					Col.ID_C_D2_H0 = Br.ReadByte();
					Col.ID_C_D2_H1 = Br.ReadByte();
					Col.TYPE_D1_H0 = (TYPE_CARTE)Br.ReadByte();
					Col.TYPE_D1_H1 = (TYPE_CARTE)Br.ReadByte();
					Col.TYPE_D2_H0 = (TYPE_CARTE)Br.ReadByte();
					Col.TYPE_D2_H1 = (TYPE_CARTE)Br.ReadByte();
					Col.IDZONED1 = Br.ReadByte();
					Col.IDZONED2 = Br.ReadByte();
					Col.NB_F_D1 = Br.ReadByte();
					Col.NB_F_D2 = Br.ReadByte();
					Col.ROT = Br.ReadInt16();
					Col.X = Br.ReadInt16();
					Col.Y = Br.ReadInt16();
					Col.TYPED1 = (TYPE_D)Br.ReadByte();
					Col.TYPED2 = (TYPE_D)Br.ReadByte();
					Col.CREATE_RECORD();
				}

				//Cartes d'emission
				CARTE_EMISSION Synt1 = new CARTE_EMISSION(ConnectDB, SITE, RESEAU, CLIENT);
				ALARMES_CARTES_EMISSION Synt_Alarms1 = new ALARMES_CARTES_EMISSION(ConnectDB, SITE, RESEAU, CLIENT);
				Nb = Br.ReadByte();
				for (int i = 0; i<Nb; i++){
					Synt1.IDCARTE = Br.ReadByte();
					Synt1.IDCOLONNE = Br.ReadByte();
					Synt1.NB_CELLULE_G0 = Br.ReadByte();
					Synt1.NB_CELLULE_G1 = Br.ReadByte();
					for (int j = 0; j<3; j++){
						Synt1.ENT_USE[j] = Br.ReadByte() != 0;
					}
					Synt1.CREATE_RECORD();
					LIRE_ROUTES(Br, Synt_Alarms1, Synt1.IDCARTE, Nb_ID);
				}

				//Cartes de reception
				CARTE_RECEPTION Synt2 = new CARTE_RECEPTION(ConnectDB, SITE, RESEAU, CLIENT);
				ALARMES_CARTES_RECEPTION Synt_Alarms2 = new ALARMES_CARTES_RECEPTION(ConnectDB, SITE, RESEAU, CLIENT);
				Nb = Br.ReadByte();
				for (int i = 0; i<Nb; i++){
					Synt2.IDCARTE = Br.ReadByte();
					Synt2.IDCOLONNE = Br.ReadByte();
					Synt2.NB_CELLULE_G0 = Br.ReadByte();
					Synt2.NB_CELLULE_G1 = Br.ReadByte();
					Synt2.GESTION_GROUPE = Br.ReadByte() != 0;
					for (int j = 0; j<3; j++){
						Synt2.ENT_USE[j] = Br.ReadByte() != 0;
					}
					Synt2.CREATE_RECORD();
					LIRE_ROUTES(Br, Synt_Alarms2, Synt2.IDCARTE, Nb_ID);
				}

				//Zones
				ZONE Zon = new ZONE(ConnectDB, SITE, RESEAU, CLIENT);
				Nb = Br.ReadByte();
				for (int i = 0; i<Nb; i++){
					Zon.IDZONE = Br.ReadByte();
					Zon.IDB1 = Br.ReadByte();
					Zon.IDB2 = Br.ReadByte();
					Zon.CREATE_RECORD();
				}

				//Barrieres
				BARRIERE Barriere = new BARRIERE(ConnectDB, SITE, RESEAU, CLIENT);
				ALARMES_BARRIERES Alarms = new ALARMES_BARRIERES(ConnectDB, SITE, RESEAU, CLIENT);
				Nb = Br.ReadByte();
				for (int i = 0; i<Nb; i++){
					Barriere.IDBarriere = Br.ReadByte();
					Barriere.IDZONE = Br.ReadByte();
					Barriere.GROUPE_CARTE_EMISSION = Br.ReadByte();
					Barriere.GROUPE_CARTE_RECEPTION = Br.ReadByte();
					Barriere.ID_CARTE_EMISSION = Br.ReadByte();
					Barriere.ID_CARTE_RECEPTION = Br.ReadByte();
					Barriere.NB_FAISCEAUX = Br.ReadByte();
					Barriere.Nb_Max_Disqualifie = Br.ReadByte();
					Barriere.Nb_Max_Masquage = Br.ReadByte();
					Barriere.Delta_Brouillard = Br.ReadByte();
					Barriere.Periode_Brouillard = Br.ReadByte();
					Barriere.PUISSANCE_EMISSION = Br.ReadByte();
					Barriere.SENS = Br.ReadByte() != 0;
					Barriere.TaM = Br.ReadInt16();
					Barriere.TB = Br.ReadInt16();
					Barriere.Td = Br.ReadInt16();
					Barriere.TdB = Br.ReadInt16();
					Barriere.TMultEscargot = Br.ReadInt16();
					// Only minutes and seconds were written.
					Barriere.Delai_Alarme_Disqualifie = new DateTime(1, 1, 1, 0, Br.ReadByte(), Br.ReadByte());
					Barriere.Delai_Alarme_Masquage = new DateTime(1, 1, 1, 0, Br.ReadByte(), Br.ReadByte());
					Barriere.Temps_Max_Disqualifie = new DateTime(1, 1, 1, 0, Br.ReadByte(), Br.ReadByte());
					Barriere.Time_Slot = Br.ReadByte();
					Barriere.Mode_Detection = Br.ReadByte();
					Barriere.F1Seul = Br.ReadByte() != 0;
					// The label is a length byte followed by one byte per character.
					char[] Libelle = new char[Br.ReadByte()];
					for (int j = 0; j<Libelle.Length; j++){
						Libelle[j] = (char)Br.ReadByte();
					}
					Barriere.Libelle = new string(Libelle);
					for (int j = 0; j<Barriere.DISQUALIFICATION_FORCEE.Length; j++){
						Barriere.DISQUALIFICATION_FORCEE[j] = Br.ReadByte() != 0;
					}
					Barriere.CREATE_RECORD();
					LIRE_ROUTES(Br, Alarms, Barriere.IDBarriere, Nb_ID);
				}
			}
			flag_Save = true;
			Main.mnuSave.Enabled = true;
			System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
			frmMainSite_Activated(this, new System.EventArgs());
		}

		/// <summary>
		/// Reads the routes of one object as EXPORTATION writes them (NB_ALARMES × Nb_ID entries
		/// of 18 bytes: target, extension, 16 relays) and creates its routing rows under ID.
		/// </summary>
		private void LIRE_ROUTES(System.IO.BinaryReader Br, ALARMES Alarmes, int ID, int Nb_ID){
			Alarmes.ID = ID;
			for (int j = 0; j<Alarmes.NB_ALARMES; j++){
				for (int k = 0; k<Nb_ID; k++){
					Alarmes.Route_Alarmes[j].Routage[k].ID_CARTE_SYNTHESE = Br.ReadByte();
					Alarmes.Route_Alarmes[j].Routage[k].Extension_relais = Br.ReadByte() != 0;
					for (int i2 = 0; i2<16; i2++){
						Alarmes.Route_Alarmes[j].Routage[k].RELAIS[i2] = Br.ReadByte() != 0;
					}
				}
			}
			Alarmes.CREATE_RECORD();
		}
	}
}
