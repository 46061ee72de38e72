extern alias app;
using System;
using System.IO;
using OleDbConnection = app::System.Data.OleDb.OleDbConnection;

namespace MIRADOR.Tests
{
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
