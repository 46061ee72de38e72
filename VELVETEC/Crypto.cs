using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace CryptageTexte
{
	/// <summary>
	/// Chiffrement symétrique (AES, clé fixe) des mots de passe de l'application gardés dans
	/// ParamSoft.cfg. Crypter rend du texte en base 64 ; Decrypter d'un texte qui n'en vient pas
	/// lève une exception.
	/// </summary>
	public class Crypto
	{
		private static readonly byte[] Cle = Encoding.ASCII.GetBytes("Mirador-Velvetec");
		private static readonly byte[] VI = Encoding.ASCII.GetBytes("ParamSoft.cfg-IV");

		public Crypto()
		{
		}

		public string Crypter(string Texte)
		{
			byte[] Octets = Encoding.UTF8.GetBytes(Texte);
			return Convert.ToBase64String(Transformer(Octets, true));
		}

		public string Decrypter(string Texte)
		{
			byte[] Octets = Convert.FromBase64String(Texte);
			return Encoding.UTF8.GetString(Transformer(Octets, false));
		}

		private static byte[] Transformer(byte[] Octets, bool Chiffrer)
		{
			using (RijndaelManaged Algo = new RijndaelManaged())
			using (ICryptoTransform Trans = Chiffrer ? Algo.CreateEncryptor(Cle, VI) : Algo.CreateDecryptor(Cle, VI))
			{
				return Trans.TransformFinalBlock(Octets, 0, Octets.Length);
			}
		}
	}
}
