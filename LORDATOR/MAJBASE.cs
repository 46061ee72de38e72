using System;
using System.Data.OleDb;

namespace LORDATOR
{
	public struct MAJBASE
	{

    public static void MajBase()
    {
				   
    }

		// || Methode permetant la vérification de la compatibilité des bases de données en fonction de la version ||
    public static bool VerifCompatibiliteBase(OleDbConnection ConnectDB)
    {
			OleDbCommand p = new OleDbCommand();
			OleDbDataReader Reader;

			p.Connection = ConnectDB;
      p.CommandText = "SELECT Version FROM VERSION";
		  
      try
      {
        Reader = p.ExecuteReader();
        Reader.Read();
        // Only the first row of VERSION is read; an empty table makes the cast throw, which the
        // catch turns into false.
        if ((string)Reader["Version"] != "1.0.1.0") return false;
      }
      catch 
      {
        // A missing table or column, or a non-string value, all count as incompatible rather than
        // propagating.
        return false;
      }
			finally
			{
        try
        {
          p.Dispose();                
          p = null;
          Reader = null;
        } 
        catch{}
			}

      return true;

    }

	}
}
