extern alias app;
using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using app::LORDATOR;
using app::VELVETEC;
using CarteSimulee = app::Carte.CarteSimulee;

namespace MIRADOR.Tests
{
	/// <summary>
	/// Liaison série : l'automate de connexion du panneau frmConnexionLocale face à la carte simulée (connexion
	/// réseau, locale, carte muette, déconnexion) et l'adressage du réseau.
	/// </summary>
	[Collection("Programme")]
	public class LiaisonTests
	{
		// Une fenêtre principale neuve, en français : son panneau série est frmMain.Connexion_RS232 et ses minuteries
		// tournent sur le fil du test.
		internal static frmMain Principale()
		{
			frmMain.PS = new app::ParamSoft();
			frmMain.PS.Langue.Langue = "MIRADOR.fr";
			frmMain.PS.SVG_Param(Application.StartupPath + "\\ParamSoft.cfg", frmMain.PS);
			return new frmMain();
		}

		// Fait tourner la boucle de messages (minuteries du panneau) jusqu'à la condition ou au délai, puis une fois de
		// plus : ce que le panneau a passé à la fenêtre avant de changer d'état y est fait.
		internal static bool Attendre(Func<bool> Condition, int Ms)
		{
			Stopwatch Chrono = Stopwatch.StartNew();
			while (!Condition() && Chrono.ElapsedMilliseconds < Ms)
			{
				Application.DoEvents();
				Thread.Sleep(10);
			}
			Application.DoEvents();
			return Condition();
		}

		// Règle la carte simulée (ce que ses clés CarteMuette / CarteLocale de app.config fixent au démarrage).
		private static void Carte(string Champ, bool Valeur)
		{
			typeof(CarteSimulee).GetField(Champ, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(CarteSimulee.Instance, Valeur);
		}

		private static string Etat(frmMain Main)
		{
			return Dialogues.Champ<StatusBar>(Main, "stbMain").Panels[0].Text;
		}

		private static bool MenusReseau(frmMain Main)
		{
			return Dialogues.Champ<MenuItem>(Main, "mnuTransferts").Enabled && Main.mnuMemoireEvent.Enabled && Main.tbar.Buttons[21].Enabled;
		}

		private static bool Libre(frmConnexionLocale Panneau)
		{
			return Dialogues.Champ<Button>(Panneau, "btnConnexion").Enabled;
		}

		[Fact]
		public void LaConnexionReseauNommeLaCarteTientParLeMaintienEtSeDeconnecte()
		{
			frmMain Main = Principale();
			frmConnexionLocale Panneau = frmMain.Connexion_RS232;

			Dialogues.Appel(Panneau, "btnConnexion_Click", null, EventArgs.Empty);
			Assert.True(Attendre(() => Panneau.Connected, 3000));
			Assert.Equal(TYPE_CARTE_COM.AI_UNITAIRE, Panneau.Type_Carte);
			Assert.Equal(300, Panneau.ID_Carte);
			Assert.False(Panneau.CONNECT_FORCE);
			Assert.Equal("Connexion réseau sur carte : AI unitaire ID : 300", Etat(Main));
			Assert.True(MenusReseau(Main));

			// au-delà des 6 s sans réception qui coupent la liaison : la demande de type toutes les 2 s la maintient
			Assert.False(Attendre(() => !Panneau.Connected, 7000));

			Dialogues.Appel(Panneau, "btnDeconnexion_Click", null, EventArgs.Empty);
			Assert.True(Attendre(() => Libre(Panneau), 2000));
			Assert.Equal("Non connecté", Etat(Main));
			Assert.False(MenusReseau(Main));
		}

		[Fact]
		public void LaConnexionLocaleSuitLEchappementDeLaCarteEtResteForcee()
		{
			frmMain Main = Principale();
			frmConnexionLocale Panneau = frmMain.Connexion_RS232;
			Carte("Locale", true);
			// les évènements de la liaison (échappement, connexion, fin), qui changent les contrôles des fenêtres,
			// arrivent sur le fil de celles-ci et non sur les fils de la connexion et de la réception (le panneau a sa
			// fenêtre, comme dans le programme)
			Assert.NotEqual(IntPtr.Zero, Panneau.Handle);
			System.Collections.Generic.List<int> Fils = new System.Collections.Generic.List<int>();
			frmConnexionLocale.CONNEXION_OK Ouverte = (Type, Id) => Fils.Add(Thread.CurrentThread.ManagedThreadId);
			frmConnexionLocale.CONNEXION_CLOSED Fermee = () => Fils.Add(Thread.CurrentThread.ManagedThreadId);
			Panneau.Connexion_OK += Ouverte;
			Panneau.Connexion_Closed += Fermee;
			try
			{
				Dialogues.Appel(Panneau, "btnConnectLocale_Click", null, EventArgs.Empty);
				Assert.True(Attendre(() => Panneau.Connected, 5000));
				Assert.True(Panneau.CONNECT_FORCE);
				Assert.Equal("Connexion locale sur carte : AI unitaire ID : 300", Etat(Main));
				// une connexion forcée n'ouvre ni les transferts ni les journaux
				Assert.False(MenusReseau(Main));
			}
			finally
			{
				Dialogues.Appel(Panneau, "btnDeconnexion_Click", null, EventArgs.Empty);
				Attendre(() => Libre(Panneau), 2000);
				Carte("Locale", false);
				Panneau.Connexion_OK -= Ouverte;
				Panneau.Connexion_Closed -= Fermee;
			}
			Assert.Equal("Non connecté", Etat(Main));
			Assert.True(Fils.Count >= 3);
			Assert.All(Fils, f => Assert.Equal(Thread.CurrentThread.ManagedThreadId, f));
		}

		[Fact]
		public void UneCarteMuetteFaitEchouerLaConnexionApresTroisEssais()
		{
			frmMain Main = Principale();
			frmConnexionLocale Panneau = frmMain.Connexion_RS232;
			Carte("Muette", true);
			try
			{
				Dialogues.Appel(Panneau, "btnConnexion_Click", null, EventArgs.Empty);
				Assert.True(Attendre(() => Libre(Panneau), 15000));
			}
			finally
			{
				Carte("Muette", false);
			}
			Assert.False(Panneau.Connected);
			Assert.Equal(frmMain.LocRM.GetString("strEchecConnect"), Dialogues.Champ<Label>(Panneau, "lblTypeConnect").Text);
			Assert.Equal("Non connecté", Etat(Main));
			string Trace = File.ReadAllText(Path.Combine(Application.StartupPath, "logRS232.txt"));
			Assert.Equal(3, Trace.Split(new string[] { "Envoie : /55" }, StringSplitOptions.None).Length - 1);
		}

		[Fact]
		public void LAdressageEnvoieLesAdressesDansLOrdreSaisi()
		{
			frmMain Main = Principale();
			using (Base B = new Base())
			{
				new CLIENT(B.Cnx, "C").CREATE_RECORD();
				new SITE(B.Cnx, "S", "C").CREATE_RECORD();
				new RESEAU(B.Cnx, "S", "R", "C").CREATE_RECORD();
				foreach (CARTE_ER Carte in new CARTE_ER[] {
					new CARTE_EMISSION(B.Cnx, "S", "R", "C") { IDCARTE = 0, IDCOLONNE = 2 },
					new CARTE_EMISSION(B.Cnx, "S", "R", "C") { IDCARTE = 1, IDCOLONNE = 1 },
					new CARTE_RECEPTION(B.Cnx, "S", "R", "C") { IDCARTE = 0, IDCOLONNE = 1 },
					new CARTE_RECEPTION(B.Cnx, "S", "R", "C") { IDCARTE = 3, IDCOLONNE = 2 } })
					Assert.Equal(0, Carte.CREATE_RECORD());

				app::VELVETEC.ConfigProjet.frmAdressageReseau Adressage = new app::VELVETEC.ConfigProjet.frmAdressageReseau(B.Cnx, "R", "S", "C", Main);
				DataTable T = Dialogues.Champ<DataTable>(Adressage, "T");
				Assert.Equal(new short[] { 400, 402, 600, 606 }, new short[] { (short)T.Rows[0][2], (short)T.Rows[1][2], (short)T.Rows[2][2], (short)T.Rows[3][2] });
				// l'ordre 0 laissé sur chaque ligne est refusé avant tout envoi
				Dialogues.Repondre(DialogResult.OK);
				Dialogues.Appel(Adressage, "btnOk_Click", null, EventArgs.Empty);
				Dialogues.Oublier();
				Assert.EndsWith(frmMain.LocRM.GetString("txtMessageOrdreUniqueAdressage"), Dialogues.Vues[Dialogues.Vues.Count - 1]);
				// l'ordre saisi : 606, 400, 600, 402
				long[] Ordre = { 2, 4, 3, 1 };
				for (int i = 0; i < 4; i++)
					T.Rows[i][3] = Ordre[i];

				// la boîte de progression se ferme seule après le message de fin
				Dialogues.Repondre(f => { });
				Dialogues.Repondre(DialogResult.OK);
				Dialogues.Appel(Adressage, "btnOk_Click", null, EventArgs.Empty);
			}
			Assert.Contains(Dialogues.Vues, v => v.Contains(frmMain.LocRM.GetString("txtCOMRS232AdressageReseauOK")));
			Assert.Equal(new int[] { 0, 1, 2, 3 }, CarteSimulee.Instance.AdressesReseau.Keys);
			Assert.Equal(new int[] { 606, 400, 600, 402 }, CarteSimulee.Instance.AdressesReseau.Values);
		}
	}
}
