/*
 * Holds the communication and application settings, fills them with defaults in the constructor,
 * and saves or reloads the whole object as a binary file. SVG_Param writes the current instance
 * with BinaryFormatter. Restore_Param reads a file back through ParamSoftBinder, which lets only
 * the settings types be rebuilt, and passes the new object out through the ref parameter. Both
 * methods return 0 on success and 1 on any exception.
 */
using System;
using System.Windows.Forms;
using System.IO;
using Microsoft.Win32;

using System.Runtime.Serialization.Formatters.Binary; //Pour sauvegarde sérialisé
using System.Runtime.Serialization;

[Serializable()]
public class ParamSoft
{
	[Serializable()]
		public struct Config_IP
		{
		public System.Int32 LocalPort;
		}

	[Serializable()]
		public struct Config_MODEM
		{
		public short PortCom; //Numéro du port COM (From 1 to 4)
		public Settings settings;   //NbBits/s,Parite,BitsDonnées, BitsArret
		public Buffer buffer;
		public bool AutoCom_Enabled;
		public short Autocom_Digit;
		public string AT_Init;
		public short nbRing;
		}

	[Serializable()]
		public struct Config_Cable_Direct
		{
		public short PortCom; //Numéro du port COM (From 1 to 4)
		public Settings settings;   //NbBits/s,Parite,BitsDonnées, BitsArret
		public Buffer buffer;
		}

	

	[Serializable()]
		public struct APP
		{
		public string MDP_USER;
		public string MDP_INST;
		}

  	/// <summary>
  	/// Settings and Buffer are classes inside the structs, so a copied Config_MODEM or
  	/// Config_Cable_Direct value shares the same Settings and Buffer objects as the original.
  	/// </summary>
  	[Serializable()]
		public class Settings
		{		
		public string NbBitsSeconde;
		public string Parite;
		public string BitDonnees;
		public string BitArret;
		
		/// <summary>
		/// Joins the four fields with commas in field order; the modem defaults give "9600,n,8,1".
		/// </summary>
		public override string ToString()
			{
			string rtn;
			rtn=NbBitsSeconde+","+Parite+","+BitDonnees+","+BitArret;
			return(rtn);
			}
		}

	[Serializable()]
		public class Buffer
		{		
		public Int16 BUFFER_IN; //(512bits)
		public Int16 BUFFER_OUT; //(512bits)
		}

	[Serializable()]
		public struct Language
		{		
		public string Langue;
		}

	public Config_IP C_IP;
	public Config_MODEM C_MODEM;
	public Config_Cable_Direct C_Cable_Direct;
	public Language Langue;
	public APP App;

  public ParamSoft()
    {
    C_IP.LocalPort=10000;
    
	// Settings and Buffer fields start as null, so they must be created before the assignments
	// below. Each link type gets its own instances, so editing one does not change the other.
	C_MODEM.settings=new ParamSoft.Settings();
	C_MODEM.buffer=new ParamSoft.Buffer();
	C_MODEM.PortCom=2;
	C_MODEM.settings.NbBitsSeconde="9600";
		C_MODEM.settings.BitDonnees="8";
		C_MODEM.settings.BitArret="1";
		C_MODEM.settings.Parite="n";
		C_MODEM.buffer.BUFFER_IN=512;
		C_MODEM.buffer.BUFFER_OUT=512;
	C_MODEM.AT_Init="AT";
	C_MODEM.AutoCom_Enabled=false;
	C_MODEM.Autocom_Digit=0;
	C_MODEM.nbRing=1;
	

	C_Cable_Direct.settings=new ParamSoft.Settings();
	C_Cable_Direct.buffer=new ParamSoft.Buffer();
	C_Cable_Direct.PortCom=1;
	C_Cable_Direct.settings.NbBitsSeconde="19200";
    C_Cable_Direct.settings.BitDonnees="8";
    C_Cable_Direct.settings.BitArret="1";
    C_Cable_Direct.settings.Parite="n";
    C_Cable_Direct.buffer.BUFFER_IN=512;
	C_Cable_Direct.buffer.BUFFER_OUT=512;

	this.Langue.Langue="";

    //Securité
	CryptageTexte.Crypto Crypste = new CryptageTexte.Crypto();
	// Both passwords hold what Crypter returns for the default text, not the text itself.
	this.App.MDP_USER=Crypste.Crypter("1234");
	this.App.MDP_INST=Crypste.Crypter("1234");
	}

	public int SVG_Param(string path,ParamSoft Param)
	  {
	  Int16 err=0;
	  
      FileStream fs=null;
	  try
		{
	    // 0-Sérialisation de la classe
	    System.Runtime.Serialization.Formatters.Binary.BinaryFormatter b=new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
	    fs=new FileStream(path,FileMode.Create,FileAccess.Write);
	    // Serializes the current instance; FileMode.Create replaces any existing file at path.
	    b.Serialize(fs,this);
		}
       catch (Exception){err=1;}
       finally{if(fs!=null) fs.Close();}
	  return(err);
	  }

	public int Restore_Param(string path,ref ParamSoft Param)
	  {
      Int16 err=0;
      Stream r=null;
	  try
	   {
	   System.Runtime.Serialization.Formatters.Binary.BinaryFormatter b=new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
	   // Any type not listed in the binder makes BindToType throw SerializationException, and the
	   // catch turns that into a return value of 1.
	   b.Binder=new ParamSoftBinder();
       r=new FileStream(path,FileMode.Open,FileAccess.Read);
       // Param is replaced only when deserialization succeeds; otherwise the caller's object is
       // left unchanged.
       Param=(ParamSoft)b.Deserialize(r);
       r.Close();
	   }
	  catch{err=1;}
	  return(err);
	  }
}

// Limite la désérialisation aux seuls types des paramètres
internal sealed class ParamSoftBinder : SerializationBinder
{
	private static readonly Type[] TypesAutorises = new Type[]
		{
		typeof(ParamSoft),
		typeof(ParamSoft.Config_IP),
		typeof(ParamSoft.Config_MODEM),
		typeof(ParamSoft.Config_Cable_Direct),
		typeof(ParamSoft.APP),
		typeof(ParamSoft.Settings),
		typeof(ParamSoft.Buffer),
		typeof(ParamSoft.Language)
		};

	/// <summary>
	/// Matches on the full type name only and ignores assemblyName, so a listed type is accepted
	/// whatever assembly the file records.
	/// </summary>
	public override Type BindToType(string assemblyName, string typeName)
		{
		foreach (Type t in TypesAutorises)
			{
			if (t.FullName == typeName)
				return(t);
			}
		throw new SerializationException("Type non autorisé : " + typeName);
		}
}
