using System;

namespace FU_COM
{
	/// <summary>
	/// Description résumée de FONCTION.  
	/// </summary>
	public class Fonctions
	{ 
		public Fonctions()
		{
		}

/// <summary>
/// Permet de convertir un nombre décimal en héxa
/// La valeur retournée comporte un nb de digit
/// constant et défini lors de l'appel
/// </summary>
/// <param name="ValueDec"></param>
/// <param name="NB_DIGIT"></param>
/// <returns></returns>
public static string ConvDec_Hex(int ValueDec,short NB_DIGIT)
{
	int i = 0;
	int Calc;
	string valuehexa="", strHex;
	// Start at 16^(digit count of the decimal string); that is always at least as many hex digits
	// as needed, and the extra leading zeros are cut off below.
	string strvalue=ValueDec.ToString();
	i=strvalue.Length;
	
	do
	{
		// Integer division gives the hex digit at position i, from 0 to 15.
		Calc=ValueDec / (int)System.Math.Pow(16,i);//Calc sera la valeur a afficher sous
		//forme héxa on n'utilise que la partie entière
		
		switch((int)(Calc))
		{
			case 10:
				strHex="A";
				break;
			case 11:
				strHex="B";
				break;
			case 12:
				strHex="C";
				break;
			case 13:
				strHex="D";
				break;
			case 14:
				strHex="E";
				break;
			case 15:
				strHex="F";
				break;
			default:
				strHex=Calc.ToString();
				break;
		}
		ValueDec-=Calc*(int)(System.Math.Pow(16,i));//on soustrait le résultat actuel a ValueDec
		valuehexa=valuehexa+strHex;//alors , on ajoute a la string valuehexa le résultat actuel hexa.
		i-=1;
	}while(i!=-1);
	// Pad first so Substring never goes negative, then keep only the last NB_DIGIT digits; a wider
	// value loses its high digits, e.g. 300 with NB_DIGIT 2 gives "2C".
	valuehexa=valuehexa.PadLeft(NB_DIGIT,'0');
	valuehexa=valuehexa.Substring(valuehexa.Length-NB_DIGIT,(int)NB_DIGIT);

	return valuehexa;
}

/// <summary>
/// Permet d'obtenir la valeur décimal d'un chiffre Hexa
/// La chaine en entrée est constituée de format héxa sans le "H"
/// </summary>
/// <param name="ValueString"></param>
/// <returns></returns>
 public static int ConvHex_Dec(string ValueString)
{
	int len;
	len=ValueString.Length;
	int ValueDec=0;
	string strtemp;
	int digit;
	for(byte i=0;i<len;i++)
	{
		strtemp=ValueString.Substring(i,1).ToUpper();   
		switch(strtemp)
		{
			case "A":
				digit=10;
				break;
			case "B":
				digit=11;
				break;
			case "C":
				digit=12;
				break;
			case "D":
				digit=13;
				break;
			case "E":
				digit=14;
				break;
			case "F":
				digit=15;
				break;
			default:
				digit=int.Parse(strtemp);
				break;
		}

		
		// Weight each digit by its position from the right: "1F" gives 1*16 + 15 = 31. Any
		// character other than 0-9 or A-F makes int.Parse throw.
		ValueDec+=digit*(int)System.Math.Pow(16,len-i-1);
	}

	return ValueDec;
}



/// <summary>
/// Supprime tous les caractères inutiles dans l'adresse IP
/// passée en paramètre
/// </summary>
/// <param name="AdresseIP"></param>
/// <returns></returns>
public static string AdaptAdresseIP(string AdresseIP)
{
	return((int.Parse(AdresseIP.Substring(0,3)).ToString() + "."+int.Parse(AdresseIP.Substring(4,3)).ToString() +"."+ int.Parse(AdresseIP.Substring(8,3)).ToString() +"."+int.Parse(AdresseIP.Substring(12,3)).ToString()));
}

/// <summary>
/// Fonction pour convertir un octect(byte) format HEXA -> BCD
/// </summary>
/// <param name="HEXA"></param>
/// <returns></returns>
 public static byte HEXA_VERS_BCD(byte HEXA)
{
	byte BCD;
	// Tens go in the high nibble, units in the low one: 45 gives 0x45. Only 0 to 99 fit in one
	// byte.
	BCD=(byte)((HEXA/10)<<4);
	BCD+=(byte)((HEXA)%10);
	return BCD;
}

/// <summary>
/// Fonction pour convertir un octect(byte) format BCD -> HEXA
/// </summary>
/// <param name="BCD"></param>
/// <returns></returns>
 public static byte BCD_VERS_HEXA(byte BCD)
{
	byte HEXA;
	// Reverse of the above: 0x45 gives 4*10 + 5 = 45.
	HEXA=(byte)(((byte)(BCD>>4))*10);
	HEXA+=(byte)(BCD&0x0F);
	return HEXA;
}

/// <summary>
/// Convert chaque occurence de "'" en double "''"
/// Pour enregistrer dans la bdd
/// </summary>
/// <param name="str"></param>
/// <returns></returns>
 public static string DOUBLE_APOS_FOR_SQL(string str)
{
	return(str.Replace("'","''"));
}


/// <summary>
/// Retourne une valeur complétée par le caractère "Caract" positionné après
/// (AFTER vrai) ou avant (AFTER faux) jusqu'a ce que "nbCaract" soit atteint
/// </summary>
/// <param name="str"></param>
/// <param name="nbCaract"></param>
/// <param name="Caract"></param>
/// <param name="AFTER"></param>
/// <returns></returns>
 public static string Complete_To_N_Digit(string str, int nbCaract ,char Caract, bool AFTER)
{
	// A string already at or above nbCaract is returned unchanged, never truncated.
	for (int i=str.Length;i<nbCaract;i++)
	{
		if(AFTER)
			str = str + Caract;
		else
			str = Caract + str;
	}
	return str;
}

	}

	public struct DB_TO_BOOL
	{
		/// <summary>
		/// Uses 2 so that Null stays distinct from the 0 and 1 returned by ConvToDBBool.
		/// </summary>
		public static readonly DB_TO_BOOL Null = new DB_TO_BOOL(2);
		public static readonly DB_TO_BOOL False = new DB_TO_BOOL(0);
		public static readonly DB_TO_BOOL True = new DB_TO_BOOL(1);
		sbyte value;

		DB_TO_BOOL(int value)
		{
			this.value=(sbyte)value;
		}

		public static int ConvToDBBool(bool value)
		{
			int retVal=0;

				switch (value)
				{
					case false:
							retVal=0;
						break;
					case true:
							retVal=1;
						break;
				}

			return (retVal);
		}

		
	}
}
