extern alias app;
using System;
using System.Windows.Forms;
using Xunit;
using app::LORDATOR;
using app::VELVETEC;
using AlarmItem = app::OwnerBoxes.AlarmItem;

namespace MIRADOR.Tests
{
	/// <summary>
	/// Routage des alarmes (frmRoutageAlarme, paramètre 5 de la fenêtre du site) sur le réseau de
	/// Reseaux.DeuxColonnes complété d'une seconde carte de synthèse (avec extension relais) : chaque noeud de
	/// l'arbre liste ses alarmes, une rangée de relais par carte de synthèse ; les relais cochés vont dans ALARMES_*.
	/// </summary>
	[Collection("Programme")]
	public class RoutageTests : Base
	{
		public RoutageTests()
		{
			Reseaux.DeuxColonnes(Cnx, "Client A", "Site 1", "Reseau 1");
			// la seconde carte de synthèse, comme Edition > Ajout d'une carte synthèse
			frmCartesSynthese CS = new frmCartesSynthese(Cnx, "Reseau 1", "Site 1", "Client A", Lanceur.Principal(), LiaisonCarte.Site(Cnx));
			CS.AJOUTER();
			CS.Dispose();
			CARTE_SYNTHESE Carte = new CARTE_SYNTHESE(Cnx, "Site 1", "Reseau 1", "Client A");
			Carte.IDCARTE = 1;
			Carte.RECUP_RECORD();
			Carte.EXTENSION = true;
			Carte.UPDATE_RECORD();
		}

		private frmRoutageAlarme Routage()
		{
			frmRoutageAlarme F = new frmRoutageAlarme(Cnx, "Site 1", "Reseau 1", "Client A");
			F.Show();
			return F;
		}

		private static void Choisir(frmRoutageAlarme F, TreeNode N)
		{
			Dialogues.Champ<TreeView>(F, "tvAl").SelectedNode = N;
		}

		// Le relais k de la carte de synthèse y sur la ligne d'alarme j de la liste affichée
		private static CheckBox Relais(frmRoutageAlarme F, int j, int y, int k)
		{
			app::OwnerBoxes.Alarmes L = Dialogues.Champ<app::OwnerBoxes.Alarmes>(F, "lstRouteAl");
			return ((AlarmItem)L.lstAlarmes.Items[j]).Carte_Synthese[y].Relais.Relais[k];
		}

		// Le noeud de l'arbre : une racine (Enfant -1) ou l'un de ses enfants
		private static TreeNode Noeud(frmRoutageAlarme F, int Racine, int Enfant)
		{
			TreeNode R = Dialogues.Champ<TreeView>(F, "tvAl").Nodes[Racine];
			return Enfant < 0 ? R : R.Nodes[Enfant];
		}

		[Fact]
		public void LesRelaisRoutesSontGardesPourChaqueSorteDeNoeud()
		{
			// maître, auxiliaire 302, carte émission 402 (colonne 1), carte réception 602 (colonne 2), zone 2 A : racine, enfant
			int[,] Noeuds = { { 0, -1 }, { 1, 0 }, { 2, 0 }, { 3, 1 }, { 4, 1 } };
			// alarme, carte de synthèse, relais (les relais 5 à 16 de la seconde carte, qui a l'extension)
			int[,] Coches = { { 0, 0, 0 }, { 4, 1, 9 }, { 3, 1, 15 }, { 5, 0, 2 }, { 4, 0, 1 } };
			frmRoutageAlarme F = Routage();
			for (int n = 0; n < 5; n++)
			{
				Choisir(F, Noeud(F, Noeuds[n, 0], Noeuds[n, 1]));
				Relais(F, Coches[n, 0], Coches[n, 1], Coches[n, 2]).Checked = true;
			}
			// retour au maître : sa coche, écrite au changement de noeud, est relue
			Choisir(F, Noeud(F, 0, -1));
			Assert.True(Relais(F, 0, 0, 0).Checked);
			Dialogues.Appel(F, "btnFermer_Click", null, EventArgs.Empty);

			ALARMES[] Tables = { new ALARMES_CARTES_SYNTHESE(Cnx, "Site 1", "Reseau 1", "Client A"), new ALARMES_CARTES_AUXILAIRES(Cnx, "Site 1", "Reseau 1", "Client A"),
				new ALARMES_CARTES_EMISSION(Cnx, "Site 1", "Reseau 1", "Client A"), new ALARMES_CARTES_RECEPTION(Cnx, "Site 1", "Reseau 1", "Client A"),
				new ALARMES_BARRIERES(Cnx, "Site 1", "Reseau 1", "Client A") };
			int[] Id = { 0, 1, 1, 1, 2 };	// maître 0, auxiliaire 1, cartes 402 et 602 (ID 1), barrière de la zone 2
			F = Routage();
			for (int n = 0; n < 5; n++)
			{
				Tables[n].ID = Id[n];
				Tables[n].RECUP_RECORD();
				for (int j = 0; j < Tables[n].NB_ALARMES; j++)
					for (int y = 0; y < 2; y++)
						Assert.Equal(j == Coches[n, 0] && y == Coches[n, 1] ? 1 << Coches[n, 2] : 0, Masque(Tables[n].Route_Alarmes[j].Routage[y].RELAIS));
				// rouverte, la fiche les montre
				Choisir(F, Noeud(F, Noeuds[n, 0], Noeuds[n, 1]));
				Assert.True(Relais(F, Coches[n, 0], Coches[n, 1], Coches[n, 2]).Checked);
			}
			F.Close();
		}

		[Fact]
		public void UnGroupeMontreUneListeVideSansRienEcrireEtLesRelais5A16DemandentLExtension()
		{
			frmRoutageAlarme F = Routage();
			// maître : la première carte de synthèse n'a que 4 relais, la seconde a l'extension
			Assert.Equal(new bool[] { true, false, true }, new bool[] { Relais(F, 0, 0, 3).Enabled, Relais(F, 0, 0, 4).Enabled, Relais(F, 0, 1, 15).Enabled });
			Relais(F, 0, 0, 0).Checked = true;
			Choisir(F, Noeud(F, 2, -1));	// la racine « cartes émission » ne route rien
			Assert.Empty(Dialogues.Champ<app::OwnerBoxes.Alarmes>(F, "lstRouteAl").lstAlarmes.Items);
			Choisir(F, Noeud(F, 2, 0));
			Assert.False(Relais(F, 0, 0, 0).Checked);
			Dialogues.Appel(F, "btnFermer_Click", null, EventArgs.Empty);

			ALARMES A = new ALARMES_CARTES_SYNTHESE(Cnx, "Site 1", "Reseau 1", "Client A");
			A.ID = 0;
			A.RECUP_RECORD();
			Assert.Equal(1, Masque(A.Route_Alarmes[0].Routage[0].RELAIS));
			A = new ALARMES_CARTES_EMISSION(Cnx, "Site 1", "Reseau 1", "Client A");
			A.ID = 0;
			A.RECUP_RECORD();
			Assert.Equal(0, Masque(A.Route_Alarmes[0].Routage[0].RELAIS));
		}

		private static int Masque(bool[] R)
		{
			int M = 0;
			for (int k = 0; k < R.Length; k++)
				if (R[k]) M |= 1 << k;
			return M;
		}
	}
}
