/*
 * Drives language switching and PC configuration through the main window's menu handlers,
 * answering each modal dialog with a callback or result queued in Dialogues beforehand, and checks
 * both the visible texts and what was written to ParamSoft.cfg in the startup directory. The file
 * is shared: each test first saves a fresh parameter set, either through LiaisonTests.Principale
 * or directly with SVG_Param, before a new frmMain reads it.
 */
extern alias app;
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using app::VELVETEC;

namespace MIRADOR.Tests
{
	/// <summary>
	/// Langues (frmLangue, boîte A propos), configuration du PC (frmConfigPC, ParamSoft.cfg).
	/// </summary>
	[Collection("Programme")]
	public class LangueTests
	{
		/// <summary>
		/// The file the program saves its parameters to and reads back at startup.
		/// </summary>
		private static readonly string Cfg = Application.StartupPath + "\\ParamSoft.cfg";

		private static string Fichier(string Langue)
		{
			return Path.Combine(Application.StartupPath, "Langues", Langue + ".xml");
		}

		private static app::ParamSoft Relu()
		{
			app::ParamSoft P = new app::ParamSoft();
			// Restore_Param returns 0 on success; reading into a new ParamSoft shows what reached
			// the file rather than the copy held in frmMain.PS.
			Assert.Equal(0, P.Restore_Param(Cfg, ref P));
			return P;
		}

		// Répond au sélecteur de langue : coche la langue puis valide par le bouton ou par la case de fermeture.
		private static void Choisir(string Langue, bool CaseFermeture)
		{
			// Queued before the menu click because the selector is modal; every item whose Tag
			// differs from Langue is deselected, so only the wanted language stays checked.
			Dialogues.Repondre(f =>
			{
				foreach (ListViewItem Item in Dialogues.Champ<ListView>(f, "lstLangue").Items)
					Item.Selected = (string)Item.Tag == Langue;
				if (CaseFermeture)
					f.Close();
				else
					Dialogues.Appel(f, "btnOk_Click", null, EventArgs.Empty);
			});
		}

		[Fact]
		public void ChangerDeLangueRenommeLesMenusEtSeGarde()
		{
			frmMain Main = LiaisonTests.Principale();
			MenuItem Fichier = Dialogues.Champ<MenuItem>(Main, "mnuFichier");
			Button Connexion = Dialogues.Champ<Button>(frmMain.Connexion_RS232, "btnConnexion");

			Choisir("MIRADOR.en", false);
			Dialogues.Appel(Main, "mnuLangues_Click", Main, EventArgs.Empty);
			Assert.Equal("&File", Fichier.Text);
			Assert.Equal(frmMain.LocRM.GetString("txtbtnConnexion"), Connexion.Text);
			Assert.Equal("MIRADOR.en", Relu().Langue.Langue);
			// les boîtes ouvertes ensuite sont en anglais
			Dialogues.Repondre(DialogResult.OK);
			Dialogues.Appel(Main, "mnuAPropos_Click", Main, EventArgs.Empty);
			// The recorded view starts with the form name and its caption, here already
			// translated.
			Assert.StartsWith("frmAPropos:About MIRADOR:", Dialogues.Vues.Last());

			// fermer le sélecteur avec une langue cochée la valide aussi
			Choisir("MIRADOR.fr", true);
			Dialogues.Appel(Main, "mnuLangues_Click", Main, EventArgs.Empty);
			Assert.Equal("&Fichier", Fichier.Text);
			Assert.Equal("Connexion réseau", Connexion.Text);
			Assert.Equal("MIRADOR.fr", Relu().Langue.Langue);
		}

		[Fact]
		public void UnFichierDeLangueAbsentDonneLeFrancaisAvecUnMessage()
		{
			// A language whose file is absent from the Langues folder is saved, so that the next
			// frmMain fails to load it.
			frmMain.PS = new app::ParamSoft();
			frmMain.PS.Langue.Langue = "MIRADOR.xx";
			frmMain.PS.SVG_Param(Cfg, frmMain.PS);
			// Dismisses the error message that the constructor shows.
			Dialogues.Repondre(DialogResult.OK);
			frmMain Main = new frmMain();
			Assert.Contains(Dialogues.Vues, v => v.Contains(frmMain.LocRM.GetString("txtLocErr")));
			Assert.Equal("&Fichier", Dialogues.Champ<MenuItem>(Main, "mnuFichier").Text);
		}

		[Fact]
		public void LaConfigurationPCSeGardeEtSertALaConnexionSuivante()
		{
			frmMain Main = LiaisonTests.Principale();
			Dialogues.Repondre(f =>
			{
				Dialogues.Champ<RadioButton>(f, "optCOM3CD").Checked = true;
				Dialogues.Champ<ComboBox>(f, "cboBitsSecondeCD").SelectedItem = "38400";
				Dialogues.Champ<ComboBox>(f, "cboBitsDonneesCD").SelectedItem = "7";
				Dialogues.Champ<ComboBox>(f, "cbobitArretCD").SelectedItem = "2";
				Dialogues.Champ<ComboBox>(f, "cboPariteCD").SelectedIndex = 1;		// Impaire
				Dialogues.Champ<CheckBox>(f, "chkAutoCom").Checked = true;			// dans le panneau modem, grisé
				Dialogues.Appel(f, "btnOK_Click", null, EventArgs.Empty);
			});
			Dialogues.Appel(Main, "mnuConfigPC_Click", Main, EventArgs.Empty);

			app::ParamSoft P = Relu();
			Assert.Equal(3, P.C_Cable_Direct.PortCom);
			// The MSComm settings string reads baud rate, parity letter (o for odd), data bits,
			// stop bits.
			Assert.Equal("38400,o,7,2", P.C_Cable_Direct.settings.ToString());
			// The modem port settings stay as the freshly saved defaults; only its AutoCom flag
			// changes.
			Assert.Equal(frmMain.PS.C_MODEM.settings.ToString(), P.C_MODEM.settings.ToString());
			Assert.True(P.C_MODEM.AutoCom_Enabled);
			Assert.Equal("MIRADOR.fr", P.Langue.Langue);

			// au redémarrage, le panneau série ouvre le port avec ces réglages
			new frmMain();
			frmConnexionLocale Panneau = frmMain.Connexion_RS232;
			Dialogues.Appel(Panneau, "btnConnexion_Click", null, EventArgs.Empty);
			try
			{
				Assert.True(LiaisonTests.Attendre(() => Panneau.Connected, 3000));
				app::AxMSCommLib.AxMSComm Port = Dialogues.Champ<app::AxMSCommLib.AxMSComm>(Panneau, "ComRS232");
				Assert.Equal(3, Port._CommPort);
				Assert.Equal("38400,o,7,2", Port.Settings);
			}
			finally
			{
				// Disconnecting and waiting for the connect button to come back leaves the
				// simulated port free for the next test.
				Dialogues.Appel(Panneau, "btnDeconnexion_Click", null, EventArgs.Empty);
				LiaisonTests.Attendre(() => Dialogues.Champ<Button>(Panneau, "btnConnexion").Enabled, 2000);
			}
		}
	}
}
