// Stands in for System.Data.OleDb over the Jet 4.0 provider (neither exists under Mono): the OleDb classes and members the program calls, handing the SQL on to an SQLite file (ref.mdb, *.bir) through Mono.Data.Sqlite, with the Jet behaviour the program relies on (database password, ALTER DATABASE PASSWORD, DELETE * FROM, ? parameters, E_FAIL on a duplicate key, quoted dates in date columns).
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Globalization;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
	/// <summary>
	/// Connection to a database file. The connection string is Jet's: "Data Source" is the file,
	/// "Jet OLEDB:Database Password" the password checked on Open; the other keys are ignored.
	/// </summary>
	public class OleDbConnection
	{
		internal SqliteConnection Sqlite;

		public OleDbConnection(string connectionString)
		{
			ConnectionString = connectionString;
		}

		public string ConnectionString { get; set; }

		public string DataSource
		{
			get { return Valeur("Data Source"); }
		}

		public ConnectionState State
		{
			get { return Sqlite == null ? ConnectionState.Closed : ConnectionState.Open; }
		}

		public void Open()
		{
			if (Sqlite != null)
				throw new InvalidOperationException("The connection is already open.");
			SqliteConnectionStringBuilder Chaine = new SqliteConnectionStringBuilder();
			Chaine.DataSource = DataSource;
			Chaine.FailIfMissing = true;
			SqliteConnection Connexion = new SqliteConnection(Chaine.ConnectionString);
			string MotDePasse;
			try
			{
				Connexion.Open();
				MotDePasse = LireMotDePasse(Connexion);
			}
			catch (SqliteException e)
			{
				Connexion.Close();
				throw new OleDbException(e);
			}
			// Jet compares the password exactly (case counts).
			if (MotDePasse != Valeur("Jet OLEDB:Database Password"))
			{
				Connexion.Close();
				throw new OleDbException("Not a valid password.", OleDbException.DB_SEC_E_AUTH_FAILED);
			}
			// The relationships of ref.sql cascade renames and deletes, as Jet's do.
			using (SqliteCommand Pragma = new SqliteCommand("PRAGMA foreign_keys = ON", Connexion))
				Pragma.ExecuteNonQuery();
			Sqlite = Connexion;
		}

		public void Close()
		{
			if (Sqlite != null)
			{
				Sqlite.Close();
				Sqlite = null;
			}
		}

		/// <summary>
		/// ALTER DATABASE PASSWORD: the old password must be the current one.
		/// </summary>
		internal void ChangerMotDePasse(string Nouveau, string Ancien)
		{
			if (LireMotDePasse(Sqlite) != Ancien)
				throw new OleDbException("Not a valid password.", OleDbException.DB_SEC_E_AUTH_FAILED);
			using (SqliteCommand Commande = new SqliteCommand("UPDATE MSysPassword SET PW=?", Sqlite))
			{
				SqliteParameter Parametre = new SqliteParameter();
				Parametre.Value = Nouveau;
				Commande.Parameters.Add(Parametre);
				Commande.ExecuteNonQuery();
			}
		}

		// The password lives in the stand-in's own one-row table MSysPassword (see LORDATOR/ref.sql).
		private static string LireMotDePasse(SqliteConnection Connexion)
		{
			using (SqliteCommand Commande = new SqliteCommand("SELECT PW FROM MSysPassword", Connexion))
				return Commande.ExecuteScalar() as string;
		}

		// Value of a key of the connection string ("key=value;..."; keys in any case), "" if absent.
		private string Valeur(string Cle)
		{
			foreach (string Paire in (ConnectionString ?? "").Split(';'))
			{
				int i = Paire.IndexOf('=');
				if (i > 0 && string.Compare(Paire.Substring(0, i).Trim(), Cle, true, CultureInfo.InvariantCulture) == 0)
					return Paire.Substring(i + 1);
			}
			return "";
		}
	}

	public class OleDbCommand
	{
		private static readonly Regex AlterPassword = new Regex(@"^\s*ALTER\s+DATABASE\s+PASSWORD\s+(\[[^\]]*\]|\S+)\s+(\[[^\]]*\]|\S+)\s*;?\s*$", RegexOptions.IgnoreCase);
		private static readonly Regex DeleteEtoile = new Regex(@"^\s*DELETE\s+\*\s+FROM\b", RegexOptions.IgnoreCase);

		private OleDbParameterCollection parameters = new OleDbParameterCollection();

		public OleDbCommand()
		{
		}

		public OleDbCommand(string cmdText, OleDbConnection connection)
		{
			CommandText = cmdText;
			Connection = connection;
		}

		public string CommandText { get; set; }

		public OleDbConnection Connection { get; set; }

		public OleDbParameterCollection Parameters
		{
			get { return parameters; }
		}

		public int ExecuteNonQuery()
		{
			SqliteCommand Commande = Preparer();
			Match Alter = AlterPassword.Match(CommandText);
			try
			{
				if (Alter.Success)
				{
					// Jet's order: the new password, then the old one; [brackets] are optional and NULL is no password.
					Connection.ChangerMotDePasse(MotDePasse(Alter.Groups[1].Value), MotDePasse(Alter.Groups[2].Value));
					return 0;
				}
				return Commande.ExecuteNonQuery();
			}
			catch (SqliteException e)
			{
				throw new OleDbException(e);
			}
			finally
			{
				Commande.Dispose();
			}
		}

		public OleDbDataReader ExecuteReader()
		{
			try
			{
				return new OleDbDataReader(Preparer().ExecuteReader());
			}
			catch (SqliteException e)
			{
				throw new OleDbException(e);
			}
		}

		// Nothing to free: each execution makes its own SQLite command.
		public void Dispose()
		{
		}

		/// <summary>
		/// The SQLite command for this text on the open connection: Jet's "DELETE * FROM" becomes
		/// "DELETE FROM", and the parameters go to the ? marks in the order they were added.
		/// </summary>
		internal SqliteCommand Preparer()
		{
			if (Connection == null || Connection.State != ConnectionState.Open)
				throw new InvalidOperationException("The command needs an open connection.");
			if (CommandText == null)
				throw new InvalidOperationException("The command has no CommandText.");
			SqliteCommand Commande = new SqliteCommand(DeleteEtoile.Replace(CommandText, "DELETE FROM"), Connection.Sqlite);
			foreach (object Valeur in parameters.Valeurs)
			{
				SqliteParameter Parametre = new SqliteParameter();
				Parametre.Value = Valeur;
				Commande.Parameters.Add(Parametre);
			}
			return Commande;
		}

		private static string MotDePasse(string Jeton)
		{
			if (Jeton.StartsWith("["))
				return Jeton.Substring(1, Jeton.Length - 2);
			return string.Compare(Jeton, "NULL", true, CultureInfo.InvariantCulture) == 0 ? "" : Jeton;
		}
	}

	public sealed class OleDbParameterCollection
	{
		internal List<object> Valeurs = new List<object>();

		/// <summary>
		/// As with OleDb, the name is not used: values fill the ? marks by position.
		/// </summary>
		public void AddWithValue(string parameterName, object value)
		{
			Valeurs.Add(value);
		}
	}

	public class OleDbDataAdapter
	{
		public OleDbDataAdapter()
		{
		}

		public OleDbDataAdapter(string selectCommandText, OleDbConnection selectConnection)
		{
			SelectCommand = new OleDbCommand(selectCommandText, selectConnection);
		}

		public OleDbCommand SelectCommand { get; set; }

		public int Fill(DataSet dataSet, string srcTable)
		{
			DataTable Table = dataSet.Tables[srcTable];
			if (Table == null)
				Table = dataSet.Tables.Add(srcTable);
			return Fill(Table);
		}

		public int Fill(DataSet dataSet)
		{
			return Fill(dataSet, "Table");
		}

		/// <summary>
		/// Adds the rows of the select to the table; result columns go onto the table's columns of
		/// the same name (any case), the others are added with the type of their declared SQL type.
		/// A closed connection is opened for the fill and closed again.
		/// </summary>
		public int Fill(DataTable dataTable)
		{
			OleDbConnection Connexion = SelectCommand.Connection;
			bool Fermee = Connexion.State == ConnectionState.Closed;
			if (Fermee)
				Connexion.Open();
			try
			{
				using (SqliteCommand Commande = SelectCommand.Preparer())
				using (SqliteDataReader Lecteur = Commande.ExecuteReader())
				{
					for (int i = 0; i < Lecteur.FieldCount; i++)
					{
						if (!dataTable.Columns.Contains(Lecteur.GetName(i)))
							dataTable.Columns.Add(Lecteur.GetName(i), Lecteur.GetFieldType(i));
					}
					int Nb = 0;
					while (Lecteur.Read())
					{
						DataRow Ligne = dataTable.NewRow();
						for (int i = 0; i < Lecteur.FieldCount; i++)
							Ligne[Lecteur.GetName(i)] = OleDbDataReader.Valeur(Lecteur, i);
						dataTable.Rows.Add(Ligne);
						Ligne.AcceptChanges();
						Nb++;
					}
					return Nb;
				}
			}
			catch (SqliteException e)
			{
				throw new OleDbException(e);
			}
			finally
			{
				if (Fermee)
					Connexion.Close();
			}
		}
	}

	public class OleDbDataReader
	{
		private SqliteDataReader Lecteur;

		internal OleDbDataReader(SqliteDataReader Lecteur)
		{
			this.Lecteur = Lecteur;
		}

		public bool Read()
		{
			try
			{
				return Lecteur.Read();
			}
			catch (SqliteException e)
			{
				throw new OleDbException(e);
			}
		}

		public object this[string name]
		{
			get { return Valeur(Lecteur, Lecteur.GetOrdinal(name)); }
		}

		/// <summary>
		/// The value of column i. SQLite keeps a quoted date as its text; Jet turned it into a
		/// date, reading it in the current culture (the code writes DateTime.ToString() between
		/// quotes), so a date column's text that is not in SQLite's own formats is read that way.
		/// </summary>
		internal static object Valeur(SqliteDataReader Lecteur, int i)
		{
			try
			{
				return Lecteur.GetValue(i);
			}
			catch (FormatException)
			{
				if (Lecteur.GetFieldType(i) != typeof(DateTime))
					throw;
				string Texte = Lecteur.GetString(i);
				DateTime Date;
				if (DateTime.TryParse(Texte, CultureInfo.CurrentCulture, DateTimeStyles.None, out Date)
				 || DateTime.TryParse(Texte, CultureInfo.InvariantCulture, DateTimeStyles.None, out Date))
					return Date;
				throw;
			}
		}
	}

	/// <summary>
	/// Error of the database. ErrorCode is E_FAIL for a constraint violation (duplicate key,
	/// missing required value), as Jet reports it; other SQL errors give DB_E_ERRORSINCOMMAND.
	/// </summary>
	public sealed class OleDbException : DbException
	{
		internal const int E_FAIL = -2147467259;                 // 0x80004005
		internal const int DB_E_ERRORSINCOMMAND = -2147217900;   // 0x80040E14
		internal const int DB_SEC_E_AUTH_FAILED = -2147217843;   // 0x80040E4D

		internal OleDbException(string message, int errorCode) : base(message, errorCode)
		{
		}

		internal OleDbException(SqliteException e) : base(e.Message, e)
		{
			HResult = e.ErrorCode == SQLiteErrorCode.Constraint ? E_FAIL : DB_E_ERRORSINCOMMAND;
		}
	}
}
