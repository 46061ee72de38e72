/*
 * Drives frmMain's File menu and password handlers by reflection, with each modal box answered by
 * a response queued in Dialogues before the handler is called. The queued answers must follow the
 * order in which the boxes will open: file box, then password box, then any message. Ecran keeps
 * one shown main window that every test in the "Programme" collection shares. FichiersTests
 * creates temporary .bir files, records each path, and deletes them and their .tmp working copies
 * on Dispose. Results are checked by reopening the files on separate OleDb connections, never
 * through the window's own connection.
 */
extern alias app;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using app::VELVETEC;
using OleDbCommand = app::System.Data.OleDb.OleDbCommand;
using OleDbConnection = app::System.Data.OleDb.OleDbConnection;
using OleDbDataAdapter = app::System.Data.OleDb.OleDbDataAdapter;

namespace MIRADOR.Tests
{
	/// <summary>
	/// Fichier > Nouveau, Ouvrir, Enregistrer, Enregistrer sous, Fermer (frmMain) et les mots de passe de la base
	/// (frmMainSite.mnuChangePassWord_Click) et de l'application (frmMain), par leurs gestionnaires ; les boîtes de
	/// fichier de Mono sont des fenêtres modales, remplies comme par l'utilisateur.
	/// </summary>
	/// <summary>
	/// Fenêtres principales pour les tests de fichiers et de l'arbre : Principal() est affichée (ouverte en
	/// installateur), pour les gestionnaires qui agissent sur ActiveMdiChild (une fenêtre MDI cachée n'a pas
	/// d'enfant actif) ; Nouvelle() lit ParamSoft.cfg comme au démarrage, en français (un autre test peut y avoir
	/// laissé une langue absente, dont le message attendrait une réponse).
	/// </summary>
	public static class Ecran
	{
		/// <summary>
		/// Created on the first call to Principal and then reused, so every test class that calls
		/// Principal gets the same window and its open children.
		/// </summary>
		private static frmMain Main;

		public static frmMain Nouvelle(bool Usine)
		{
			// With Usine, frmMain.PS is replaced by fresh settings. Without it, the current
			// settings are kept, including any password changed by a test, so the new window
			// starts from them.
			if (Usine)
				frmMain.PS = new app::ParamSoft();
			frmMain.PS.Langue.Langue = "MIRADOR.fr";
			// Written to disk before the constructor runs, because the new frmMain reads
			// ParamSoft.cfg, as it does at startup.
			frmMain.PS.SVG_Param(Application.StartupPath + "\\ParamSoft.cfg", frmMain.PS);
			return new frmMain();
		}

		public static frmMain Principal()
		{
			if (Main == null)
			{
				Main = Nouvelle(true);
				// Queued before Show, because showing the window opens the login box as a modal.
				// The timer then answers it with "1234" as installer.
				Dialogues.Repondre(f => { Dialogues.Champ<TextBox>(f, "txtPassWord").Text = "1234"; Dialogues.Champ<RadioButton>(f, "rdInstallateur").Checked = true; f.DialogResult = DialogResult.OK; });
				Main.Show();
			}
			return Main;
		}
	}

	[Collection("Programme")]
	public class FichiersTests : IDisposable
	{
		/// <summary>
		/// Initialised per test instance, but it always returns the same shared window.
		/// </summary>
		private readonly frmMain Main = Ecran.Principal();
		private readonly List<string> Fichiers = new List<string>();

		public void Dispose()
		{
			foreach (string f in Fichiers)
				foreach (string g in new string[] { f, f + ".tmp" })
					if (File.Exists(g))
					{
						// A test marks a copy read-only, and File.Delete would fail on it, so the
						// attributes are reset first.
						File.SetAttributes(g, FileAttributes.Normal);
						File.Delete(g);
					}
		}

		// Un chemin de .bir neuf ; avec Modele, une copie de ref.mdb (mot de passe d'usine).
		private string Fichier(bool Modele)
		{
			// A GUID name keeps each path distinct, so no test reuses another's file or its .tmp.
			string f = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".bir");
			Fichiers.Add(f);
			// Without Modele, only the path exists, for Nouveau or Enregistrer sous to create.
			if (Modele)
				File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ref.mdb"), f);
			return f;
		}

		private static void RepondreFichier(FileDialog Boite, string Chemin)
		{
			// The modal form passed in is not used; the FileDialog object taken from frmMain is
			// filled through its internal combo box and button, so the box closes as if the user
			// had chosen the path.
			Dialogues.Repondre(f =>
			{
				Dialogues.Champ<ComboBox>(Boite, "fileNameComboBox").Text = Chemin;
				Dialogues.Champ<Button>(Boite, "openSaveButton").PerformClick();
			});
		}

		// frmChangePassWord : l'ancien, le nouveau, Valider
		private static void RepondreChangement(string Ancien, string Nouveau)
		{
			Dialogues.Repondre(f =>
			{
				Dialogues.Champ<TextBox>(f, "txtOldPassWord").Text = Ancien;
				Dialogues.Champ<TextBox>(f, "txtNewPassWord").Text = Nouveau;
				Dialogues.Champ<Button>(f, "btnOk").PerformClick();
			});
		}

		// Fichier > Ouvrir ; Refus : la boîte de message attendue est fermée
		private frmMainSite Ouvrir(string Chemin, string MotDePasse, bool Refus = false)
		{
			// Three answers, in the order the boxes open: file, password, then, with Refus, the
			// error message.
			RepondreFichier(Dialogues.Champ<OpenFileDialog>(Main, "OpenDiag"), Chemin);
			Dialogues.Repondre(f => { Dialogues.Champ<TextBox>(f, "txtPassWord").Text = MotDePasse; f.DialogResult = DialogResult.OK; });
			if (Refus)
				Dialogues.Repondre(DialogResult.OK);
			Dialogues.Appel(Main, "mnuOpen_Click", null, EventArgs.Empty);
			// Null when the opening was refused and no child window works on this file.
			return Fenetre(Chemin);
		}

		private frmMainSite Fenetre(string Chemin)
		{
			// A child window works on Chemin + ".tmp", so it is found by its connection's
			// DataSource. SingleOrDefault throws if two open windows share that path.
			return Main.MdiChildren.OfType<frmMainSite>().SingleOrDefault(f => !f.IsDisposed && f.ConnectDB.DataSource == Chemin + ".tmp");
		}

		private static bool SOuvre(string Chemin, string MotDePasse)
		{
			// True only when Open succeeds. A wrong password raises OleDbException and gives
			// false; any other exception reaches the test.
			OleDbConnection Cnx = Base.Connexion(Chemin, MotDePasse);
			try
			{
				Cnx.Open();
				Cnx.Close();
				return true;
			}
			catch (app::System.Data.OleDb.OleDbException)
			{
				return false;
			}
		}

		private static string[] Clients(string Chemin, string MotDePasse)
		{
			DataSet DS = new DataSet();
			// Reads the saved file itself, not the working copy, so it shows only what Enregistrer
			// has written.
			new OleDbDataAdapter("SELECT IDCLIENT FROM CLIENTS ORDER BY IDCLIENT", Base.Connexion(Chemin, MotDePasse)).Fill(DS);
			return DS.Tables[0].Rows.Cast<DataRow>().Select(r => (string)r[0]).ToArray();
		}

		private static void AjouterClient(frmMainSite Fils, string Nom)
		{
			// AJOUT_CLIENT asks for the name in a frmSaisieText modal box.
			Dialogues.Repondre(f => { ((frmSaisieText)f).txtSaisie.Text = Nom; f.DialogResult = DialogResult.OK; });
			Fils.AJOUT_CLIENT();
		}

		[Fact]
		public void UneNouvelleBaseSeRouvreAvecSonMotDePasse()
		{
			string Chemin = Fichier(false);
			RepondreFichier(Dialogues.Champ<SaveFileDialog>(Main, "SvgDiag"), Chemin);
			Dialogues.Repondre(f =>
			{
				Dialogues.Champ<TextBox>(f, "txtPassWord").Text = "n1";
				Dialogues.Champ<Button>(f, "btnOk").PerformClick();
			});
			Dialogues.Appel(Main, "mnuNew_Click", null, EventArgs.Empty);
			frmMainSite Fils = Fenetre(Chemin);
			// A new base has no clients, so the tree starts empty.
			Assert.Empty(Fils.tvClient.Nodes);
			Fils.Close();
			// Closing the window removes its working copy.
			Assert.False(File.Exists(Chemin + ".tmp"));

			Fils = Ouvrir(Chemin, "n1");
			Assert.NotNull(Fils);
			Fils.Close();
			// The new file takes the password typed at creation in place of the factory one.
			Assert.False(SOuvre(Chemin, Base.MotDePasseUsine));

			// un mot de passe de plusieurs mots ; deux réponses pour d'éventuels messages d'erreur
			Chemin = Fichier(false);
			RepondreFichier(Dialogues.Champ<SaveFileDialog>(Main, "SvgDiag"), Chemin);
			Dialogues.Repondre(f =>
			{
				Dialogues.Champ<TextBox>(f, "txtPassWord").Text = "mot de passe";
				Dialogues.Champ<Button>(f, "btnOk").PerformClick();
			});
			Dialogues.Repondre(DialogResult.OK);
			Dialogues.Repondre(DialogResult.OK);
			Dialogues.Appel(Main, "mnuNew_Click", null, EventArgs.Empty);
			// The unused extra answers are dropped so they cannot close a box opened later by
			// another test.
			Dialogues.Oublier();
			Fils = Fenetre(Chemin);
			Assert.NotNull(Fils);
			Fils.Close();
			Assert.True(SOuvre(Chemin, "mot de passe"));
		}

		[Fact]
		public void UnMauvaisMotDePasseEstRefuse()
		{
			string Chemin = Fichier(true);
			Assert.Null(Ouvrir(Chemin, "faux", true));
			Assert.EndsWith(frmMain.LocRM.GetString("txtWrongPW"), Dialogues.Vues.Last());
		}

		[Fact]
		public void UneBaseDUneAutreVersionOuEnLectureSeuleEstRefusee()
		{
			string Chemin = Fichier(true);
			OleDbConnection Cnx = Base.Connexion(Chemin, Base.MotDePasseUsine);
			Cnx.Open();
			OleDbCommand Maj = new OleDbCommand("UPDATE VERSION SET Version=?", Cnx);
			Maj.Parameters.AddWithValue("Version", "1.0.0.9");
			Maj.ExecuteNonQuery();
			Cnx.Close();
			Assert.Null(Ouvrir(Chemin, Base.MotDePasseUsine, true));
			Assert.EndsWith(frmMain.LocRM.GetString("txtNoCompatible"), Dialogues.Vues.Last());
			Assert.False(File.Exists(Chemin + ".tmp"));

			Chemin = Fichier(true);
			File.SetAttributes(Chemin, FileAttributes.ReadOnly);
			Assert.Null(Ouvrir(Chemin, Base.MotDePasseUsine, true));
			Assert.EndsWith(frmMain.LocRM.GetString("txtReadOnly"), Dialogues.Vues.Last());
			Assert.False(File.Exists(Chemin + ".tmp"));
		}

		[Fact]
		public void EnregistrerRecopieLaCopieDeTravailEtFermerProposeDEnregistrer()
		{
			string Chemin = Fichier(true), Autre = Fichier(false);
			frmMainSite Fils = Ouvrir(Chemin, Base.MotDePasseUsine);
			AjouterClient(Fils, "Dupont");
			// The client went into the .tmp copy only, so the file still has none.
			Assert.Empty(Clients(Chemin, Base.MotDePasseUsine));
			Main.mnuSave_Click(null, EventArgs.Empty);
			Assert.Equal(new string[] { "Dupont" }, Clients(Chemin, Base.MotDePasseUsine));

			RepondreFichier(Dialogues.Champ<SaveFileDialog>(Main, "SvgDiag"), Autre);
			Dialogues.Appel(Main, "mnuSaveAs_Click", null, EventArgs.Empty);
			// After Enregistrer sous, the window works on a copy of the new path.
			Assert.Equal(Autre + ".tmp", Fils.ConnectDB.DataSource);
			AjouterClient(Fils, "Durand");
			// The answer to the save prompt shown when closing with unsaved changes.
			Dialogues.Repondre(DialogResult.Yes);
			Fils.Close();
			Assert.Contains(frmMain.LocRM.GetString("txtSaveFile") + " " + Autre + " ?", Dialogues.Vues.Last());
			Assert.Equal(new string[] { "Dupont", "Durand" }, Clients(Autre, Base.MotDePasseUsine));
			Assert.Equal(new string[] { "Dupont" }, Clients(Chemin, Base.MotDePasseUsine));
			Assert.False(File.Exists(Autre + ".tmp"));
		}

		[Fact]
		public void LeNouveauMotDePasseDeLaBaseVautPourLaCopieDeTravailPuisPourLeFichier()
		{
			string Chemin = Fichier(true);
			frmMainSite Fils = Ouvrir(Chemin, Base.MotDePasseUsine);
			RepondreChangement(Base.MotDePasseUsine, "m2");
			Fils.mnuChangePassWord_Click(null, EventArgs.Empty);
			// Until the next save, the new password applies to the working copy only; the file
			// keeps the factory one.
			Assert.True(SOuvre(Chemin + ".tmp", "m2"));
			Assert.False(SOuvre(Chemin + ".tmp", Base.MotDePasseUsine));
			Assert.True(SOuvre(Chemin, Base.MotDePasseUsine));

			// retiré puis remis (NULL pour Jet) ; une réponse pour un éventuel message d'erreur
			foreach (string[] Changement in new string[][] { new string[] { "m2", "" }, new string[] { "", "m2" } })
			{
				RepondreChangement(Changement[0], Changement[1]);
				Dialogues.Repondre(DialogResult.OK);
				Fils.mnuChangePassWord_Click(null, EventArgs.Empty);
				Dialogues.Oublier();
				Assert.True(SOuvre(Chemin + ".tmp", Changement[1]));
				// Opening the window's own connection shows that its connection string follows
				// each change.
				Fils.ConnectDB.Open();
				Fils.ConnectDB.Close();
			}

			// Saving copies the copy, with its password, over the file.
			Main.mnuSave_Click(null, EventArgs.Empty);
			Fils.Close();
			Assert.True(SOuvre(Chemin, "m2"));
			Assert.False(SOuvre(Chemin, Base.MotDePasseUsine));
		}

		[Fact]
		public void LeNouveauMotDePasseInstallateurEstSeulAccepteALaConnexionSuivante()
		{
			frmMain.PS = new app::ParamSoft();
			// The installer password and the path are kept so the finally block can write them
			// back.
			string Avant = frmMain.PS.App.MDP_INST, Cfg = Application.StartupPath + "\\ParamSoft.cfg";
			try
			{
				RepondreChangement("1234", "4321");
				Dialogues.Appel(Main, "mnuChangeAppPassWord_Click", null, EventArgs.Empty);
				// The new password must not appear as plain ASCII text in the saved settings.
				Assert.DoesNotContain("4321", File.ReadAllText(Cfg.Replace('\\', '/'), System.Text.Encoding.ASCII));

				frmMain Suivant = Ecran.Nouvelle(false);
				// Answers for the next startup: a login with the old password, OK on the message,
				// then the new password at the prompt that follows.
				Dialogues.Repondre(f => { Dialogues.Champ<TextBox>(f, "txtPassWord").Text = "1234"; Dialogues.Champ<RadioButton>(f, "rdInstallateur").Checked = true; f.DialogResult = DialogResult.OK; });
				Dialogues.Repondre(DialogResult.OK);
				Dialogues.Repondre(f => { Dialogues.Champ<TextBox>(f, "txtPassWord").Text = "4321"; f.DialogResult = DialogResult.OK; });
				Dialogues.Appel(Suivant, "frmMain_Load", Suivant, EventArgs.Empty);
				Assert.Contains(Dialogues.Vues, v => v.EndsWith(frmMain.LocRM.GetString("txtPassWordNoValidate")));
				Assert.True(Dialogues.Champ<bool>(Suivant, "RunOK"));
				Assert.True(frmMain.IsInstallateur);
			}
			finally
			{
				// Restores the installer password on disk and the installer flag for the tests
				// that follow on the shared window.
				frmMain.PS.App.MDP_INST = Avant;
				frmMain.PS.SVG_Param(Cfg, frmMain.PS);
				frmMain.IsInstallateur = true;
			}
		}

		[Fact]
		public void UnAncienMotDePasseFauxNeChangeRien()
		{
			// Kept to check that a refused change leaves the user password as it was.
			string Chemin = Fichier(true), Utilisateur = frmMain.PS.App.MDP_USER;
			frmMainSite Fils = Ouvrir(Chemin, Base.MotDePasseUsine);
			RepondreChangement("faux", "m3");
			Dialogues.Repondre(DialogResult.OK);
			Fils.mnuChangePassWord_Click(null, EventArgs.Empty);
			Assert.True(SOuvre(Chemin + ".tmp", Base.MotDePasseUsine));
			// la fenêtre garde sa connexion de travail
			Fils.ConnectDB.Open();
			Fils.ConnectDB.Close();
			Fils.Close();

			RepondreChangement("faux", "u2");
			Dialogues.Repondre(DialogResult.OK);
			// The same wrong old password, this time for the application's user password.
			Dialogues.Appel(Main, "mnuChangeAppPWDLambda_Click", null, EventArgs.Empty);
			Assert.EndsWith(frmMain.LocRM.GetString("txtWrongOldPW"), Dialogues.Vues.Last());
			Assert.Equal(Utilisateur, frmMain.PS.App.MDP_USER);
		}
	}
}
