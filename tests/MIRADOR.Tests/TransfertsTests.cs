extern alias app;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Windows.Forms;
using Xunit;
using app::LORDATOR;
using app::VELVETEC;
using OleDbConnection = app::System.Data.OleDb.OleDbConnection;
using OleDbDataAdapter = app::System.Data.OleDb.OleDbDataAdapter;

namespace MIRADOR.Tests
{
	/// <summary>
	/// Outils > Transferts : « Paramétrage du réseau » (frmMainSite.mnuParamReseau_Click) vers la carte simulée, puis
	/// « Remontée d'un réseau » (frmMainSite.REMONTE_RESEAU) dans un réseau vide.
	/// </summary>
	[Collection("Programme")]
	public class TransfertsTests : Base
	{
		[Fact]
		public void UnReseauParametreSeRelitALIdentiqueDansUnReseauVide()
		{
			Reseaux.DeuxColonnes(Cnx, "Client A", "Site 1", "Reseau 1");
			BARRIERE Bar = new BARRIERE(Cnx, "Site 1", "Reseau 1", "Client A");
			Bar.IDBarriere = 1;
			Bar.RECUP_RECORD();
			Bar.Libelle = "Portail nord";
			Bar.PUISSANCE_EMISSION = 2;
			Bar.UPDATE_RECORD();
			ALARMES Routage = new ALARMES_CARTES_EMISSION(Cnx, "Site 1", "Reseau 1", "Client A");
			Routage.ID = 1;
			Routage.RECUP_RECORD();
			Routage.Route_Alarmes[2].Routage[0].RELAIS[3] = true;
			Routage.UPDATE_RECORD();
			Reseaux.Nouveau(Cnx, "Client A", "Site 1", "Vide");

			frmMainSite Site = LiaisonCarte.Site(Cnx);
			List<string> Messages = new List<string>();
			try
			{
				using (new LiaisonCarte(Messages, TYPE_CARTE_COM.AI_UNITAIRE))
				{
					Site.mnuParamReseau_Click(null, EventArgs.Empty);
					Assert.Equal(new string[] { frmMain.LocRM.GetString("txtChargeOKCOMRS232") }, Messages.ToArray());

					Site.IDRESEAU = "Vide";
					Site.REMONTE_RESEAU();
					Assert.Equal(frmMain.LocRM.GetString("txtLectureOKCOMRS232"), Messages[Messages.Count - 1]);
					Assert.False(ACTION_BD.REMONTE_RESEAU);
				}
			}
			finally
			{
				ACTION_BD.REMONTE_RESEAU = false;
			}

			// Les cartes ne portent pas le nombre de cellules de leurs groupes (NB_CELLULE_G0/G1) : la remontée
			// les crée à 0, le nombre de faisceaux revient par les barrières.
			foreach (string Table in new string[] { "COLONNES", "CARTES_EMISSION", "CARTES_RECEPTION", "BARRIERES", "ZONES",
				"CARTES_SYNTHESE", "ALARMES_BARRIERES", "ALARMES_CARTES_EMISSION", "ALARMES_CARTES_RECEPTION", "ALARMES_CARTES_SYNTHESE" })
			{
				List<string> Envoye = Reseaux.Lignes(Cnx, Table, "Reseau 1", "NB_CELLULE_G"), Relu = Reseaux.Lignes(Cnx, Table, "Vide", "NB_CELLULE_G");
				Assert.NotEmpty(Envoye);
				Assert.Equal(Envoye, Relu);
			}
			Assert.Contains(Reseaux.Lignes(Cnx, "BARRIERES", "Vide"), l => l.Contains("|Portail nord|"));
			Assert.Contains(Reseaux.Lignes(Cnx, "ALARMES_CARTES_EMISSION", "Vide"), l => l.Contains("|True|"));
		}

		[Fact]
		public void UnReseauIncoherentEstRefuseAvantToutEnvoi()
		{
			Reseaux.Nouveau(Cnx, "Client A", "Site 1", "Sans zone");
			frmMainSite Site = new frmMainSite(Cnx, Lanceur.Principal(), true);
			Site.IDCLIENT = "Client A";
			Site.IDSITE = "Site 1";
			Site.IDRESEAU = "Sans zone";
			List<string> Messages = new List<string>();
			using (LiaisonCarte.RepondOui(Messages))
			{
				Site.mnuParamReseau_Click(null, EventArgs.Empty);
				Assert.Equal(new string[] { frmMain.LocRM.GetString("txtOneZone") }, Messages.ToArray());

				// une carte d'émission de plus, qui ne porte aucune barrière
				Reseaux.DeuxColonnes(Cnx, "Client A", "Site 1", "Carte seule");
				CARTE_EMISSION Seule = new CARTE_EMISSION(Cnx, "Site 1", "Carte seule", "Client A");
				Seule.IDCARTE = 5;
				Seule.IDCOLONNE = 2;
				Seule.CREATE_RECORD();
				Site.IDRESEAU = "Carte seule";
				Site.mnuParamReseau_Click(null, EventArgs.Empty);
				Assert.StartsWith(frmMain.LocRM.GetString("txtCarteENotUse") + " : 410", Messages[1]);
			}
			Assert.Null(Dialogues.Champ<COM_RS232>(Site, "Com_RS232"));
		}
	}

	/// <summary>
	/// Réseaux construits par LORDATOR comme le font frmMainSite.AJOUT_RESEAU et l'éditeur de colonnes.
	/// </summary>
	internal static class Reseaux
	{
		// Les lignes d'une table pour un réseau du client A, sans IDRESEAU ni les colonnes dont le nom commence par Sans, triées.
		public static List<string> Lignes(OleDbConnection Cnx, string Table, string Reseau, string Sans = "IDRESEAU")
		{
			OleDbDataAdapter DA = new OleDbDataAdapter("SELECT * FROM " + Table + " WHERE IDCLIENT=? AND IDSITE=? AND IDRESEAU=?", Cnx);
			DA.SelectCommand.Parameters.AddWithValue("?", "Client A");
			DA.SelectCommand.Parameters.AddWithValue("?", "Site 1");
			DA.SelectCommand.Parameters.AddWithValue("?", Reseau);
			DataTable T = new DataTable();
			DA.Fill(T);
			List<string> L = new List<string>();
			foreach (DataRow R in T.Rows)
			{
				string Ligne = "|";
				foreach (DataColumn C in T.Columns)
					if (C.ColumnName != "IDRESEAU" && !C.ColumnName.StartsWith(Sans))
						Ligne += R[C] + "|";
				L.Add(Ligne);
			}
			L.Sort(StringComparer.Ordinal);
			return L;
		}

		/// <summary>
		/// Comme AJOUT_RESEAU : le réseau, sa carte de synthèse maître et ses alarmes (client et site créés au besoin).
		/// </summary>
		public static void Nouveau(OleDbConnection Cnx, string Client, string Site, string Reseau)
		{
			new CLIENT(Cnx, Client).CREATE_RECORD();
			new SITE(Cnx, Site, Client).CREATE_RECORD();
			Assert.Equal(0, new RESEAU(Cnx, Site, Reseau, Client).CREATE_RECORD());
			CARTE_SYNTHESE CS = new CARTE_SYNTHESE(Cnx, Site, Reseau, Client);
			CS.IDCARTE = CS.Find_Index(1)[0];
			CS.CREATE_RECORD();
			ALARMES A = new ALARMES_CARTES_SYNTHESE(Cnx, Site, Reseau, Client);
			A.ID = CS.IDCARTE;
			A.CREATE_RECORD();
		}

		/// <summary>
		/// Deux colonnes de 4 faisceaux par côté : colonne 1 réception (carte 600) zone 1 / émission (402) zone 2,
		/// colonne 2 émission (400) zone 1 / réception (602) zone 2 ; les zones 1 et 2 ont chacune une barrière.
		/// </summary>
		public static void DeuxColonnes(OleDbConnection Cnx, string Client, string Site, string Reseau)
		{
			Nouveau(Cnx, Client, Site, Reseau);
			Colonne(Cnx, Client, Site, Reseau, 1, TYPE_CARTE.R1_G0, 0, TYPE_CARTE.E2_G0, 1);
			COLONNE C2 = Colonne(Cnx, Client, Site, Reseau, 2, TYPE_CARTE.E1_G0, 0, TYPE_CARTE.R3_G0, 1);
			// la zone se crée quand son second côté est validé (frmColonnesOK)
			new ZONE(Cnx, Site, Reseau, Client).CREATE_ZONE(1, false, 1, C2, TYPE_D.EMISSION, 4, 4, 0);
			new ZONE(Cnx, Site, Reseau, Client).CREATE_ZONE(2, true, 2, C2, TYPE_D.RECEPTION, 4, 4, 0);
		}

		// Une colonne (D1 en zone 1, D2 en zone 2) et ses deux cartes avec leurs alarmes.
		private static COLONNE Colonne(OleDbConnection Cnx, string Client, string Site, string Reseau, int Id,
			TYPE_CARTE TypeD1, int CarteD1, TYPE_CARTE TypeD2, int CarteD2)
		{
			COLONNE Col = new COLONNE(Cnx, Site, Reseau, Client);
			Col.IDCOLONNE = Id;
			Col.IDSITE = Site;
			Col.TYPE_D1_H0 = TypeD1;
			Col.ID_C_D1_H0 = CarteD1;
			Col.TYPED1 = TypeD1 <= TYPE_CARTE.E2_G1 ? TYPE_D.EMISSION : TYPE_D.RECEPTION;
			Col.NB_F_D1 = 4;
			Col.IDZONED1 = 1;
			Col.TYPE_D2_H0 = TypeD2;
			Col.ID_C_D2_H0 = CarteD2;
			Col.TYPED2 = TypeD2 <= TYPE_CARTE.E2_G1 ? TYPE_D.EMISSION : TYPE_D.RECEPTION;
			Col.NB_F_D2 = 4;
			Col.IDZONED2 = 2;
			Col.CREATE_RECORD();
			Carte(Cnx, Client, Site, Reseau, Id, Col.TYPED1, CarteD1);
			Carte(Cnx, Client, Site, Reseau, Id, Col.TYPED2, CarteD2);
			return Col;
		}

		private static void Carte(OleDbConnection Cnx, string Client, string Site, string Reseau, int Colonne, TYPE_D Type, int Id)
		{
			ALARMES Alarmes;
			if (Type == TYPE_D.EMISSION)
			{
				CARTE_EMISSION E = new CARTE_EMISSION(Cnx, Site, Reseau, Client);
				E.IDCARTE = Id;
				E.IDCOLONNE = Colonne;
				E.NB_CELLULE_G0 = 4;
				E.CREATE_RECORD();
				Alarmes = new ALARMES_CARTES_EMISSION(Cnx, Site, Reseau, Client);
			}
			else
			{
				CARTE_RECEPTION R = new CARTE_RECEPTION(Cnx, Site, Reseau, Client);
				R.IDCARTE = Id;
				R.IDCOLONNE = Colonne;
				R.NB_CELLULE_G0 = 4;
				R.CREATE_RECORD();
				Alarmes = new ALARMES_CARTES_RECEPTION(Cnx, Site, Reseau, Client);
			}
			Alarmes.ID = Id;
			Alarmes.CREATE_RECORD();
		}
	}
}
