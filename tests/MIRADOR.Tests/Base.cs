extern alias app;
using System;
using System.IO;
using OleDbConnection = app::System.Data.OleDb.OleDbConnection;

namespace MIRADOR.Tests
{
	/// <summary>
	/// Le programme lit ses fichiers dans Application.StartupPath, qui est ici le dossier de l'hôte de test :
	/// on y met les fichiers qui accompagnent l'exe (langues, ref.mdb) le temps des tests, puis on les retire.
	/// </summary>
	public class Installation : IDisposable
	{
		private readonly System.Collections.Generic.List<string> Poses = new System.Collections.Generic.List<string>();

		public Installation()
		{
			string Ici = AppDomain.CurrentDomain.BaseDirectory, La = System.Windows.Forms.Application.StartupPath;
			if (!Directory.Exists(Path.Combine(La, "Langues")))
			{
				Directory.CreateDirectory(Path.Combine(La, "Langues"));
				Poses.Add(Path.Combine(La, "Langues"));
			}
			foreach (string f in new string[] { "ref.mdb", "Langues/MIRADOR.fr.xml", "Langues/MIRADOR.en.xml", "ParamSoft.cfg", "rescopie.mir.tmp", "logRS232.txt" })
				if (!File.Exists(Path.Combine(La, f)))
				{
					if (File.Exists(Path.Combine(Ici, f)))
						File.Copy(Path.Combine(Ici, f), Path.Combine(La, f));
					Poses.Add(Path.Combine(La, f));
				}
		}

		public void Dispose()
		{
			foreach (string f in Poses)
				if (File.Exists(f)) File.Delete(f); else if (Directory.Exists(f)) Directory.Delete(f, true);
		}
	}

	/// <summary>
	/// La fenêtre principale du programme, construite une fois (en français, en installateur) pour les tests qui
	/// ouvrent ses fenêtres filles.
	/// </summary>
	public static class Lanceur
	{
		private static app::VELVETEC.frmMain Main;

		public static app::VELVETEC.frmMain Principal()
		{
			// réglages d'usine en français à chaque appel : les fenêtres principales que le test crée ensuite les lisent
			app::VELVETEC.frmMain.PS = new app::ParamSoft();
			app::VELVETEC.frmMain.PS.Langue.Langue = "MIRADOR.fr";
			app::VELVETEC.frmMain.PS.SVG_Param(System.Windows.Forms.Application.StartupPath + "\\ParamSoft.cfg", app::VELVETEC.frmMain.PS);
			if (Main == null)
			{
				Main = new app::VELVETEC.frmMain();
				app::VELVETEC.frmMain.IsInstallateur = true;
			}
			return Main;
		}
	}

	[Xunit.CollectionDefinition("Programme")]
	public class Programme : Xunit.ICollectionFixture<Installation>
	{
	}

	/// <summary>
	/// Copie de ref.mdb (construite à côté de l'exe) ouverte avec le mot de passe d'usine.
	/// </summary>
	public class Base : IDisposable
	{
		public const string MotDePasseUsine = "99999";
		public readonly string Fichier;
		public readonly OleDbConnection Cnx;

		public Base()
		{
			Fichier = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".bir");
			File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ref.mdb"), Fichier);
			Cnx = Connexion(Fichier, MotDePasseUsine);
		}

		public static OleDbConnection Connexion(string Fichier, string MotDePasse)
		{
			return new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + Fichier + ";Jet OLEDB:Database Password=" + MotDePasse);
		}

		public void Dispose()
		{
			Cnx.Close();
			File.Delete(Fichier);
		}
	}
}
