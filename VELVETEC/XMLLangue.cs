using System;
using System.Collections;
using System.IO;
using System.Xml;

namespace VELVETEC
{
	/// <summary>
	/// Textes de l'application dans une langue, lus dans un fichier Langues\MIRADOR.xx.xml :
	/// <Langue><String key="txtCle">texte</String>...</Langue>
	/// </summary>
	public class XMLLangue
	{
		private Hashtable Textes = new Hashtable();

		/// <summary>
		/// Aucune langue chargée : chaque texte demandé rend sa clé.
		/// </summary>
		public XMLLangue()
		{
		}

		public XMLLangue(string xmlPath)
		{
			XmlDocument Doc = new XmlDocument();
			// Lu par un flux de fichier, pour que le chemin à "\" passe comme tout autre fichier
			using (FileStream fs = new FileStream(xmlPath, FileMode.Open, FileAccess.Read))
				Doc.Load(fs);
			foreach (XmlElement Elt in Doc.DocumentElement.GetElementsByTagName("String"))
				Textes[Elt.GetAttribute("key")] = Elt.InnerText;
		}

		/// <summary>
		/// Texte de la clé ; une clé absente du fichier rend la clé elle-même.
		/// </summary>
		public string GetString(string key)
		{
			string Texte = (string)Textes[key];
			return Texte == null ? key : Texte;
		}
	}
}
