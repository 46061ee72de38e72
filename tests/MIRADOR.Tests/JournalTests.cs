extern alias app;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Xunit;
using app::LORDATOR;
using app::VELVETEC;
using CarteSimulee = app::Carte.CarteSimulee;

namespace MIRADOR.Tests
{
	/// <summary>
	/// Journal des alarmes du réseau (frmFildelEau, ouvert par frmMainSite.mnuFildeEau_Click) : les trames d'alarme
	/// que la carte simulée envoie, décodées en lignes. Réseau de Reseaux.DeuxColonnes : zone 1 = barrière 1
	/// (cartes 400 / 600), zone 2 = barrière 2 (402 / 602).
	/// </summary>
	[Collection("Programme")]
	public class JournalTests : Base
	{
		private readonly frmMainSite Site;

		public JournalTests()
		{
			Reseaux.DeuxColonnes(Cnx, "Client A", "Site 1", "Reseau 1");
			Site = LiaisonCarte.Site(Cnx);
		}

		[Fact]
		public void LesAlarmesDeLaCarteSontListeesLaPlusRecenteEnTete()
		{
			List<int[]> Alarmes = LiaisonCarte.Champ<List<int[]>>("Alarmes");
			try
			{
				using (new LiaisonCarte(new List<string>(), TYPE_CARTE_COM.AI_UNITAIRE))
				{
					Site.mnuFildeEau_Click(null, EventArgs.Empty);
					frmFildelEau Fil = frmMain.Fil;
					// la fenêtre principale du test n'est pas à l'écran : son enfant MDI se charge comme il le ferait
					if (!Fil.Visible)
						Dialogues.Appel(Fil, "OnLoad", EventArgs.Empty);
					Assert.NotEqual(IntPtr.Zero, Fil.Handle);
					ListView Liste = Dialogues.Champ<ListView>(Fil, "lvAlarmes");
					// sans alarme, rien ne vient (la carte lève les siennes une seconde après la connexion)
					Assert.False(LiaisonCarte.Attendre(() => Liste.Items.Count != 0, 1500));

					// habilitation sur l'émission 400 (zone 1), vandalisme sur la réception 602 (zone 2), qualification
					// sur la réception 604 que la base n'a pas, recalage sur la synthèse maître
					DateTime Debut = DateTime.Now + LiaisonCarte.Champ<TimeSpan>("Decalage");
					lock (CarteSimulee.Instance)
						Alarmes.AddRange(new int[][] { new int[] { 400, 0 }, new int[] { 602, 2 }, new int[] { 604, 1 }, new int[] { 300, 13 } });
					Assert.True(LiaisonCarte.Attendre(() => Liste.Items.Count == 4, 3000));

					string ON = frmMain.LocRM.GetString("txtON");
					Assert.Equal(new string[] {
						frmMain.LocRM.GetString("txtCarteSyntheseMaitre") + " 300|" + frmMain.LocRM.GetString("ALARME_RECALAGE") + "|" + ON,
						frmMain.LocRM.GetString("txtlblCarteReception") + " 604|" + frmMain.LocRM.GetString("ALARME_QUALIFICATION") + "|" + ON,
						frmMain.LocRM.GetString("txtstrZONE") + " 2A()|" + frmMain.LocRM.GetString("ALARME_VANDALISME") + "|" + ON,
						frmMain.LocRM.GetString("txtstrZONE") + " 1A()|" + frmMain.LocRM.GetString("ALARME_HABILITATION") + "|" + ON },
						Array.ConvertAll(new int[] { 0, 1, 2, 3 }, i => Liste.Items[i].SubItems[1].Text + "|" + Liste.Items[i].SubItems[2].Text + "|" + Liste.Items[i].SubItems[3].Text));
					foreach (ListViewItem Ligne in Liste.Items)
						Assert.InRange(DateTime.Parse(Ligne.Text), Debut.AddSeconds(-1), Debut.AddSeconds(5));

					// fermé, le journal n'écoute plus la liaison et la carte ne renvoie plus ses alarmes
					Fil.Close();
					Assert.True(LiaisonCarte.Attendre(() => !LiaisonCarte.Champ<bool>("RenvoiAlarmes"), 2000));
					Assert.Null(frmMain.Fil);
					Delegate Ecoute = Dialogues.Champ<Delegate>(frmMain.Connexion_RS232, "onTrame_RX");
					Assert.True(Ecoute == null || Array.TrueForAll(Ecoute.GetInvocationList(), d => d.Target != Fil));
				}
			}
			finally
			{
				lock (CarteSimulee.Instance)
					Alarmes.Clear();
			}
		}
	}
}
