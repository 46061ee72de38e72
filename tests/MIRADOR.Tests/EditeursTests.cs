extern alias app;
using System;
using System.Data;
using System.Windows.Forms;
using Xunit;
using app::LORDATOR;
using app::VELVETEC;
using OleDbCommand = app::System.Data.OleDb.OleDbCommand;
using OleDbDataAdapter = app::System.Data.OleDb.OleDbDataAdapter;

namespace MIRADOR.Tests
{
	/// <summary>
	/// Éditeurs du réseau ouverts depuis la fenêtre du site : notes (frmBase), températures, timings, colonnes
	/// (frmColonnesOK : composition côté par côté, cartes, zones, barrières et alarmes, suppression).
	/// </summary>
	[Collection("Programme")]
	public class EditeursTests : Base
	{
		private readonly frmMainSite Site;

		public EditeursTests()
		{
			Reseaux.Nouveau(Cnx, "Client A", "Site 1", "Reseau 1");
			Site = LiaisonCarte.Site(Cnx);
			// comme frmMainSite quand le réseau est choisi dans l'arbre
			frmMainSite.ReseauCourant = new RESEAU(Cnx, "Site 1", "Reseau 1", "Client A");
			frmMainSite.ReseauCourant.RECUP_RECORD();
		}

		private RESEAU Relu()
		{
			RESEAU R = new RESEAU(Cnx, "Site 1", "Reseau 1", "Client A");
			R.RECUP_RECORD();
			return R;
		}

		private static void Fermer(Form F)
		{
			F.Show();
			F.Close();
		}

		// Les lignes d'une table du réseau, colonnes choisies, triées
		private string Lignes(string Table, string Champs, string Fin = " ORDER BY 1,2")
		{
			OleDbDataAdapter DA = new OleDbDataAdapter("SELECT " + Champs + " FROM " + Table + " WHERE IDRESEAU='Reseau 1'" + Fin, Cnx);
			DataTable T = new DataTable();
			DA.Fill(T);
			string S = "";
			foreach (DataRow L in T.Rows)
				S += (S == "" ? "" : ";") + string.Join("|", Array.ConvertAll(L.ItemArray, v => v is bool ? ((bool)v ? "1" : "0") : v.ToString()));
			return S;
		}

		// Le nombre de lignes d'alarme de chaque objet d'une table ALARMES_*
		private string Alarmes(string Table)
		{
			return Lignes(Table, "ID,COUNT(*)", " GROUP BY ID ORDER BY 1");
		}

		private frmColonnesOK Colonnes()
		{
			frmColonnesOK F = new frmColonnesOK(Cnx, "Reseau 1", "Site 1", "Client A", Lanceur.Principal(), Site);
			F.Show();
			Application.DoEvents();	// Shown : la première colonne est affichée
			return F;
		}

		// Un clic sur la colonne i de la liste
		private static void Colonne(frmColonnesOK F, int i)
		{
			Dialogues.Champ<ListView>(F, "lstObjs").Items[i].Selected = true;
			Dialogues.Appel(F, "lstObjs_Click", F, EventArgs.Empty);
		}

		// Un côté (D1 à gauche, D2 à droite) : type 0 émission / 1 réception, faisceaux, zone (0 = NU), puis Valider
		private static void Cote(frmColonnesOK F, int D, int Type, int Faisceaux, int Zone)
		{
			Dialogues.Champ<ComboBox>(F, "cboD" + D).SelectedIndex = Type;
			Dialogues.Champ<ComboBox>(F, "cboD" + D + "NBF").SelectedIndex = Faisceaux - 1;
			Dialogues.Champ<ComboBox>(F, "cboZoneD" + D).SelectedIndex = Zone;
			Button B = Dialogues.Champ<Button>(F, D == 1 ? "btnValideGauche" : "btnValideDroit");
			Dialogues.Appel(F, "btnValideGauche_Click", B, EventArgs.Empty);
		}

		[Fact]
		public void LesNotesSontGardeesALaFermeture()
		{
			frmBase F = new frmBase();
			Dialogues.Champ<TextBox>(F, "txtInfosReseau").Text = "Portail nord, poteau 3";
			Fermer(F);
			Assert.Equal("Portail nord, poteau 3", Relu().COMMENTAIRES);
			F = new frmBase();
			Assert.Equal("Portail nord, poteau 3", Dialogues.Champ<TextBox>(F, "txtInfosReseau").Text);
			F.Dispose();
		}

		[Fact]
		public void LesTemperaturesSontGardeesEtRevues()
		{
			frmTemperatures F = new frmTemperatures(Cnx, "Reseau 1", "Site 1", "Client A");
			Dialogues.Champ<ComboBox>(F, "cboTempHaute").SelectedItem = "24";
			Dialogues.Champ<ComboBox>(F, "cboTempBasse").SelectedItem = "15";
			Fermer(F);
			Assert.Equal(new byte[] { 24, 15 }, new byte[] { Relu().Cfg_TEMP_HAUTE, Relu().Cfg_TEMPS_BASSE });
			F = new frmTemperatures(Cnx, "Reseau 1", "Site 1", "Client A");
			Assert.Equal("24/15", Dialogues.Champ<ComboBox>(F, "cboTempHaute").Text + "/" + Dialogues.Champ<ComboBox>(F, "cboTempBasse").Text);
			F.Dispose();
		}

		[Fact]
		public void UneTemperatureBassePasSousLaHauteEstRefuseeEtLaFicheResteOuverte()
		{
			frmTemperatures F = new frmTemperatures(Cnx, "Reseau 1", "Site 1", "Client A");
			Dialogues.Champ<ComboBox>(F, "cboTempHaute").SelectedItem = "20";
			Dialogues.Champ<ComboBox>(F, "cboTempBasse").SelectedItem = "20";
			Dialogues.Vues.Clear();
			Dialogues.Repondre(DialogResult.OK);
			Fermer(F);
			Assert.False(F.IsDisposed);
			Assert.Contains(Dialogues.Vues, v => v.Contains("strictement"));
			Assert.Equal(new byte[] { 22, 18 }, new byte[] { Relu().Cfg_TEMP_HAUTE, Relu().Cfg_TEMPS_BASSE });
			Dialogues.Champ<ComboBox>(F, "cboTempBasse").SelectedItem = "19";
			F.Close();
			Assert.True(F.IsDisposed);
		}

		[Fact]
		public void LesTimingsSontGardesEtLePanneauDuSiteSuit()
		{
			// deux zones, pour que la résolution moyenne se calcule
			Base Autre = new Base();
			try
			{
				Reseaux.DeuxColonnes(Autre.Cnx, "Client A", "Site 1", "Reseau 1");
				frmMainSite S = LiaisonCarte.Site(Autre.Cnx);
				frmMainSite.ReseauCourant = new RESEAU(Autre.Cnx, "Site 1", "Reseau 1", "Client A");
				frmMainSite.ReseauCourant.RECUP_RECORD();
				S.Refresh_Timing();
				string Avant = Dialogues.Champ<Label>(S, "lblValResMoy").Text;

				frmTimings F = new frmTimings(Autre.Cnx, "Reseau 1", "Site 1", "Client A");
				Dialogues.Champ<ComboBox>(F, "cboBitRate").SelectedItem = "7";
				Dialogues.Champ<ComboBox>(F, "cboPeriodeTiming").SelectedItem = "6";
				// une base effacée garde la fenêtre ouverte
				Dialogues.Champ<TextBox>(F, "txtBaseCalculTETS").Text = "";
				Fermer(F);
				Assert.False(F.IsDisposed);
				Dialogues.Champ<TextBox>(F, "txtBaseCalculTETS").Text = "3000";
				F.Close();
				RESEAU R = new RESEAU(Autre.Cnx, "Site 1", "Reseau 1", "Client A");
				R.RECUP_RECORD();
				Assert.Equal(new int[] { 7, 6, 3000 }, new int[] { R.BitRate, R.PERIODE_TIMING, R.CALCUL_TPS_E_TS });
				F = new frmTimings(Autre.Cnx, "Reseau 1", "Site 1", "Client A");
				Assert.Equal("7/6/3000", Dialogues.Champ<ComboBox>(F, "cboBitRate").Text + "/" + Dialogues.Champ<ComboBox>(F, "cboPeriodeTiming").Text
					+ "/" + Dialogues.Champ<TextBox>(F, "txtBaseCalculTETS").Text);
				F.Dispose();

				// la fenêtre du site réactivée recalcule son panneau (frmMainSite_Activated -> Refresh_Timing)
				S.Refresh_Timing();
				Assert.NotEqual(Avant, Dialogues.Champ<Label>(S, "lblValResMoy").Text);

				// la barrière de la zone 1 à zéro pas, celle de la zone 2 valable : le contrôle d'intégrité refusera
				Assert.False(S.OneTpsZero);
				if (Autre.Cnx.State != ConnectionState.Open) Autre.Cnx.Open();
				new OleDbCommand("UPDATE BARRIERES SET Td=0 WHERE ID=(SELECT IDB1 FROM ZONES WHERE ID=1)", Autre.Cnx).ExecuteNonQuery();
				S.Refresh_Timing();
				Assert.True(S.OneTpsZero);
			}
			finally
			{
				Autre.Dispose();
			}
		}

		[Fact]
		public void UneColonneComposeeEstEnregistreeAvecSesCartesEtSesZonesPuisSupprimeeAvecElles()
		{
			frmColonnesOK F = Colonnes();
			F.AJOUTER();
			F.AJOUTER();
			Colonne(F, 0);
			Cote(F, 1, 0, 4, 1);	// colonne 1 : émission 4 faisceaux zone 1 / réception 10 faisceaux zone 2
			Cote(F, 2, 1, 10, 2);
			Colonne(F, 1);
			Cote(F, 1, 1, 4, 1);	// colonne 2 : réception 4 faisceaux zone 1 / émission 10 faisceaux zone 2
			Cote(F, 2, 0, 10, 2);
			F.Close();

			Assert.Equal("1|1|2|0|1|4|10;2|1|2|1|0|4|10", Lignes("COLONNES", "ID,IDZONED1,IDZONED2,TYPED1,TYPED2,NB_F_D1,NB_F_D2"));
			Assert.Equal("0|1|4|0;2|2|8|2", Lignes("CARTES_EMISSION", "ID,IDCOLONNE,NB_CELLULE_G0,NB_CELLULE_G1"));
			Assert.Equal("0|2|4|0;2|1|8|0;3|1|2|0", Lignes("CARTES_RECEPTION", "ID,IDCOLONNE,NB_CELLULE_G0,NB_CELLULE_G1"));
			Assert.Equal("1|1|0;2|2|3", Lignes("ZONES", "ID,IDB1,IDB2"));
			// zone 2 : barrières A et B sur la même carte émission, à deux balayages
			Assert.Equal("1|1|4|0|0|0;2|2|8|2|2|0;3|2|2|2|3|1", Lignes("BARRIERES", "ID,IDZONE,NB_FAISCEAUX,ID_CARTE_EMISSION,ID_CARTE_RECEPTION,TIME_SLOT"));
			// une ligne par alarme et par carte de synthèse (une seule ici)
			Assert.Equal("0|6;2|6", Alarmes("ALARMES_CARTES_EMISSION"));
			Assert.Equal("0|6;2|6;3|6", Alarmes("ALARMES_CARTES_RECEPTION"));
			Assert.Equal("1|5;2|5;3|5", Alarmes("ALARMES_BARRIERES"));

			// rouverte, la première colonne est remise dans les listes et dessinée avec ses zones
			F = Colonnes();
			Assert.Equal(new int[] { 0, 3, 1, 1, 9, 2 }, new int[] { Dialogues.Champ<ComboBox>(F, "cboD1").SelectedIndex, Dialogues.Champ<ComboBox>(F, "cboD1NBF").SelectedIndex,
				Dialogues.Champ<ComboBox>(F, "cboZoneD1").SelectedIndex, Dialogues.Champ<ComboBox>(F, "cboD2").SelectedIndex,
				Dialogues.Champ<ComboBox>(F, "cboD2NBF").SelectedIndex, Dialogues.Champ<ComboBox>(F, "cboZoneD2").SelectedIndex });
			Assert.Equal("E 400 A |" + frmMain.LocRM.GetString("txtstrZONE") + " 1 A ", Dialogues.Champ<Button>(F, "lblD1H0").Text + "|" + Dialogues.Champ<Button>(F, "lblZoneD1H0").Text);
			Assert.True(Dialogues.Champ<Button>(F, "lblZoneD2H1").Visible);

			Colonne(F, 1);
			Dialogues.Repondre(DialogResult.Yes);
			Dialogues.Repondre(DialogResult.Yes);	// elle appartient à une zone
			F.SUPPRIMER();
			F.Close();
			Assert.Equal("1|0|0", Lignes("COLONNES", "ID,IDZONED1,IDZONED2"));
			Assert.Equal("0|1", Lignes("CARTES_EMISSION", "ID,IDCOLONNE"));
			Assert.Equal("2|1;3|1", Lignes("CARTES_RECEPTION", "ID,IDCOLONNE"));
			Assert.Equal("", Lignes("ZONES", "ID,IDB1") + Lignes("BARRIERES", "ID,IDZONE") + Alarmes("ALARMES_BARRIERES"));
			Assert.Equal("0|6", Alarmes("ALARMES_CARTES_EMISSION"));
			Assert.Equal("2|6;3|6", Alarmes("ALARMES_CARTES_RECEPTION"));
		}

		[Fact]
		public void DeuxCotesReceptionDe10Et6FaisceauxOntChacunLeursCartes()
		{
			frmColonnesOK F = Colonnes();
			F.AJOUTER();
			Colonne(F, 0);
			Cote(F, 1, 1, 10, 0);
			Cote(F, 2, 1, 6, 0);
			F.Close();
			// D1 : la carte 0 (moitié A) et la carte 1 seule ; D2 : la carte 2
			Assert.Equal("5|7|9", Lignes("COLONNES", "TYPE_C_D1_H0,TYPE_C_D1_H1,TYPE_C_D2_H0", ""));
		}

		[Fact]
		public void UneZoneDejaPriseParUneAutreColonnePourLeMemeTypeEstRefusee()
		{
			frmColonnesOK F = Colonnes();
			F.AJOUTER();
			F.AJOUTER();
			Colonne(F, 0);
			Cote(F, 1, 0, 4, 1);
			Colonne(F, 1);
			Dialogues.Vues.Clear();
			Dialogues.Repondre(DialogResult.OK);
			Cote(F, 1, 0, 4, 1);	// émission en zone 1 : déjà prise par la colonne 1
			Assert.Contains(Dialogues.Vues, v => v.Contains(frmMain.LocRM.GetString("txtZoneReserveMsg12") + " 1 "));
			Assert.Equal(0, Dialogues.Champ<ComboBox>(F, "cboZoneD1").SelectedIndex);
			F.Close();
			Assert.Equal("1|1;2|0", Lignes("COLONNES", "ID,IDZONED1"));
			Assert.Equal("0|1", Lignes("CARTES_EMISSION", "ID,IDCOLONNE"));
		}

		[Fact]
		public void UnCoteEnZonePeutChangerDeFaisceauxPuisRetrouverSaZone()
		{
			frmColonnesOK F = Colonnes();
			F.AJOUTER();
			F.AJOUTER();
			Colonne(F, 0);
			Cote(F, 1, 0, 4, 1);
			Colonne(F, 1);
			Cote(F, 1, 1, 4, 1);
			Colonne(F, 0);
			// la carte change : la zone qu'elle portait part et le côté revient à NU
			Cote(F, 1, 0, 6, 1);
			Assert.Equal(0, Dialogues.Champ<ComboBox>(F, "cboZoneD1").SelectedIndex);
			Assert.Equal("0|6", Lignes("CARTES_EMISSION", "ID,NB_CELLULE_G0"));
			Assert.Equal("", Lignes("ZONES", "ID,IDB1"));
			Cote(F, 1, 0, 6, 1);
			F.Close();
			Assert.Equal("1|1|6|0|0", Lignes("BARRIERES", "ID,IDZONE,NB_FAISCEAUX,ID_CARTE_EMISSION,ID_CARTE_RECEPTION"));
			Assert.Equal("1|1;2|1", Lignes("COLONNES", "ID,IDZONED1"));
		}
	}
}
