extern alias app;
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using app::LORDATOR;
using app::VELVETEC;

namespace MIRADOR.Tests
{
	/// <summary>
	/// Outils > Mémoire d'événements du réseau (frmMainSite.mnuRemonteMemoire_Click) : frmHisto lit la mémoire de la
	/// carte simulée (A6, A7 puis A5), frmReportHisto décode chaque entrée dans DataHisto, que le rapport montre.
	/// </summary>
	[Collection("Programme")]
	public class MemoireTests : Base
	{
		private readonly frmMainSite Site;

		public MemoireTests()
		{
			Reseaux.DeuxColonnes(Cnx, "Client A", "Site 1", "Reseau 1");
			Site = LiaisonCarte.Site(Cnx);
		}

		// Remonte la mémoire comme le menu et rend ce que frmReportHisto a donné au rapport : DataHisto et son titre
		private DataSet Remonter(out string Titre)
		{
			Site.mnuRemonteMemoire_Click(null, EventArgs.Empty);
			frmReportHisto Rapport = (frmReportHisto)Array.Find(Site.Main.MdiChildren, f => f is frmReportHisto);
			app::VELVETEC.Reports.Histo Histo = Dialogues.Champ<app::VELVETEC.Reports.Histo>(Rapport, "Histo");
			Titre = ((app::CrystalDecisions.CrystalReports.Engine.TextObject)Histo.ReportDefinition.ReportObjects["txtTitle"]).Text;
			DataSet Donnees = (DataSet)typeof(app::CrystalDecisions.CrystalReports.Engine.ReportDocument)
				.GetProperty("Data", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(Histo, null);
			Rapport.Dispose();
			return Donnees;
		}

		[Fact]
		public void LesEvenementsDeLaCarteSontListesAvecLeurDateLeurCarteEtLeurTexte()
		{
			List<int[]> Alarmes = LiaisonCarte.Champ<List<int[]>>("Alarmes");
			List<byte[]> Memoire = LiaisonCarte.Champ<List<byte[]>>("Historique");
			// une habilitation sur la carte d'émission 400 (zone 1), un vandalisme sur la carte 604 que la base n'a pas
			Alarmes.AddRange(new int[][] { new int[] { 400, 0 }, new int[] { 604, 2 } });
			// l'horloge de la carte, que d'autres tests ont pu régler
			DateTime Debut = DateTime.Now + LiaisonCarte.Champ<TimeSpan>("Decalage");
			DataSet Donnees;
			string Titre;
			int N;
			try
			{
				using (new LiaisonCarte(new List<string>(), TYPE_CARTE_COM.AI_UNITAIRE))
				{
					// la connexion puis, une seconde après, les deux alarmes
					int Avant = Memoire.Count;
					Assert.True(LiaisonCarte.Attendre(() => Memoire.Count >= Avant + 2, 3000));
					N = Memoire.Count;
					Donnees = Remonter(out Titre);
				}
			}
			finally
			{
				Alarmes.Clear();
			}

			Assert.IsType<app::VELVETEC.Reports.DataHisto>(Donnees);
			DataTable Evenements = Donnees.Tables[0];
			Assert.Equal(N, Evenements.Rows.Count);
			Assert.Equal(frmMain.LocRM.GetString("txtCRTitleHisto") + " (" + N + ")", Titre);
			Assert.Equal("Reseau 1", Donnees.Tables["RESEAUX"].Rows[0]["ID"]);

			string[] Textes = new string[3];
			for (int i = 0; i < 3; i++)
			{
				DataRow R = Evenements.Rows[N - 3 + i];
				Assert.InRange((DateTime)R[0], Debut.AddSeconds(-2), Debut.AddSeconds(5));
				Textes[i] = (string)R[1];
			}
			string ON = " " + frmMain.LocRM.GetString("txtON") + " ";
			Assert.Equal(ON + frmMain.LocRM.GetString("ALARME_COMM_MAITRE_CENTRALE") + "  : " + frmMain.LocRM.GetString("txtCarteSyntheseMaitre") + " 300", Textes[0]);
			Assert.StartsWith(ON + frmMain.LocRM.GetString("ALARME_HABILITATION") + "  : " + frmMain.LocRM.GetString("txtstrZONE") + " 1A()\r\n", Textes[1]);
			// sans barrière en base, l'événement ne reprend pas la zone de celui d'avant
			Assert.StartsWith(ON + frmMain.LocRM.GetString("ALARME_VANDALISME") + "  : \r\n", Textes[2]);
		}

		[Fact]
		public void UneMemoireVideDonneUneListeVide()
		{
			List<byte[]> Memoire = LiaisonCarte.Champ<List<byte[]>>("Historique");
			DataSet Donnees;
			string Titre;
			using (new LiaisonCarte(new List<string>(), TYPE_CARTE_COM.AI_UNITAIRE))
			{
				lock (app::Carte.CarteSimulee.Instance)
					Memoire.Clear();
				Donnees = Remonter(out Titre);
			}
			Assert.Equal(0, Donnees.Tables[0].Rows.Count);
			Assert.Equal(frmMain.LocRM.GetString("txtCRTitleHisto") + " (0)", Titre);
		}
	}
}
