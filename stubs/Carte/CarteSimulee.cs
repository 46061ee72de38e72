// Stand-in for the cards on the serial cable: one simulated card (by default the network card, a gateway to the cards behind it) that answers the frames of frmConnexionLocale/COM_RS232 from what it keeps; which card it plays is set in appSettings (Carte* keys of app.config).
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Text;
using System.Threading;

namespace Carte
{
	/// <summary>
	/// Frames are '/', two hex digits per byte, '\n'. ESC and the raw address lines ("AAVVVV\n",
	/// "FF\n") travel unframed. A write (C1 n 2x key data) is kept as sent, under the selected
	/// address, the block (x) and the key (two bytes for the routing blocks 24 and 26); a read
	/// (C1 n 4x key) is answered with that frame, block byte 4x, or zeros when nothing was written.
	///
	/// History entries (A5) and alarm frames (A2) share one 22-byte layout:
	///   [0] A5 or A2, [1-2] entry index (LE), [3] event code, [4] state (1 raised, 0 cleared),
	///   [5-7] card address (LE), [8-14] 0 (beam bits, levels, fog: not simulated),
	///   [15-17] ss mm hh, [18] day of week, [19-21] DD MM YY (BCD, card clock).
	/// An alarm frame carries the index of the history entry recorded for the same event. The
	/// card records its own events: code 10 (communication with the central PC, on each
	/// connection and disconnection), code 13 (recalage: the clock was set) and the configured
	/// alarms; it sends A2 frames for the configured alarms only, while SVCFG line 3 is on.
	/// </summary>
	public class CarteSimulee
	{
		public delegate void ENVOI(string Texte);

		private const char Echap = (char)27;
		private const int NB_HISTO_MAX = 500;

		private static CarteSimulee Unique;
		private static readonly object VerrouUnique = new object();

		public static CarteSimulee Instance
		{
			get
			{
				lock (VerrouUnique)
				{
					if (Unique == null)
						Unique = new CarteSimulee();
					return Unique;
				}
			}
		}

		// Settings (appSettings, read once).
		private byte TypeCarte;
		private int Adresse;
		private bool Locale;
		private bool Muette;
		private List<int[]> Alarmes = new List<int[]>();		// {address, code}
		private int PeriodeAlarmes;							// seconds, 0 = at connection only
		private List<int[]> Alignement = new List<int[]>();	// {address, beam, level}

		// State.
		private ENVOI Sortie;
		private StringBuilder Ligne = new StringBuilder();
		private bool DansTrame;
		private int Selection;
		private bool PcEntendu;
		private bool Connecte;
		private int Tic;
		private DateTime ProchainesAlarmes;
		private bool AlarmesLevees;
		private int PasAlignement;
		private bool RenvoiAlarmes;
		private TimeSpan Decalage = TimeSpan.Zero;
		private int CalageTcy;
		private Dictionary<string, byte[]> Memoire = new Dictionary<string, byte[]>();
		private List<byte[]> Historique = new List<byte[]>();
		private int IndexHisto;
		private int Lecture;
		/// <summary>
		/// Addresses given by the raw address lines, by position in the list.
		/// </summary>
		public SortedDictionary<int, int> AdressesReseau = new SortedDictionary<int, int>();

		private Timer Minuterie;		// held here so that the timer is not collected

		private CarteSimulee()
		{
			LitReglages();
			Minuterie = new Timer(new TimerCallback(Minute), null, 100, 100);
		}

		/// <summary>
		/// The port is plugged in. A card in local mode announces itself with ESC, once a second,
		/// until the PC answers.
		/// </summary>
		public void Ouvre(ENVOI sortie)
		{
			lock (this)
			{
				Sortie = sortie;
				Ligne.Length = 0;
				DansTrame = false;
				Selection = Locale ? Adresse : 0;
				PcEntendu = false;
				Connecte = false;
				Tic = 0;
				if (Locale)
					Envoie(Echap.ToString());
			}
		}

		public void Ferme()
		{
			lock (this)
			{
				if (Connecte)
					Note(10, 0, Adresse);
				Connecte = false;
				Sortie = null;
			}
		}

		private void LitReglages()
		{
			TypeCarte = (byte)Entier("CarteType", 5);
			Adresse = Entier("CarteId", 300);
			Locale = Entier("CarteLocale", 0) != 0;
			Muette = Entier("CarteMuette", 0) != 0;
			PeriodeAlarmes = Entier("CarteAlarmesPeriode", 0);
			foreach (string a in Liste("CarteAlarmes"))
			{
				string[] p = a.Split(':');
				int adr, code;
				if (p.Length == 2 && int.TryParse(p[0], out adr) && int.TryParse(p[1], out code))
					Alarmes.Add(new int[] { adr, code });
			}
			foreach (string a in Liste("CarteAlignement"))
			{
				string[] p = a.Split(':');
				int adr, niveau;
				if (p.Length != 2 || !int.TryParse(p[0], out adr))
					continue;
				string[] niveaux = p[1].Split(',');
				for (int f = 0; f < niveaux.Length; f++)
					if (int.TryParse(niveaux[f], out niveau))
						Alignement.Add(new int[] { adr, f, niveau });
			}
		}

		private static int Entier(string Cle, int Defaut)
		{
			string v = ConfigurationManager.AppSettings[Cle];
			int n;
			if (v == null || !int.TryParse(v.Trim(), out n))
				return Defaut;
			return n;
		}

		private static string[] Liste(string Cle)
		{
			string v = ConfigurationManager.AppSettings[Cle] ?? "";
			return v.Replace(" ", "").Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
		}

		/// <summary>
		/// Text sent by the PC.
		/// </summary>
		public void Recoit(string Texte)
		{
			lock (this)
			{
				if (Muette || Sortie == null)
					return;
				foreach (char c in Texte)
				{
					if (c == Echap)
						PcEntendu = true;
					else if (c == '/')
					{
						DansTrame = true;
						Ligne.Length = 0;
					}
					else if (c == '\n')
					{
						if (DansTrame)
						{
							byte[] t = Octets(Ligne.ToString());
							if (t != null && t.Length != 0)
								Traite(t);
						}
						else if (Ligne.Length != 0)
							LigneBrute(Ligne.ToString());
						DansTrame = false;
						Ligne.Length = 0;
					}
					else
						Ligne.Append(c);
				}
			}
		}

		private static byte[] Octets(string Hex)
		{
			if (Hex.Length % 2 != 0)
				return null;
			byte[] t = new byte[Hex.Length / 2];
			for (int i = 0; i < t.Length; i++)
				if (!byte.TryParse(Hex.Substring(2 * i, 2), System.Globalization.NumberStyles.HexNumber, null, out t[i]))
					return null;
			return t;
		}

		/// <summary>
		/// Raw address line "AAVVVV": AA = position * 2, VVVV = address, both hex. "FF" ends the list.
		/// </summary>
		private void LigneBrute(string l)
		{
			int pos, adr;
			if (l.Length == 6 && int.TryParse(l.Substring(0, 2), System.Globalization.NumberStyles.HexNumber, null, out pos)
				&& int.TryParse(l.Substring(2), System.Globalization.NumberStyles.HexNumber, null, out adr))
			{
				if (pos == 0)
					AdressesReseau.Clear();
				AdressesReseau[pos / 2] = adr;
			}
		}

		private void Traite(byte[] t)
		{
			PcEntendu = true;
			switch (t[0])
			{
				case 0x55:		// type
					Envoie(0x55, TypeCarte);
					break;
				case 0x20:		// own address
					Envoie(Concat(0x20, Adresse));
					break;
				case 0x21:		// selected address (gateway state), the last step of the connection
					Envoie(Concat(0x21, Selection));
					if (!Connecte)
					{
						Connecte = true;
						Note(10, 1, Adresse);
						AlarmesLevees = false;
						ProchainesAlarmes = DateTime.Now.AddSeconds(1);
					}
					break;
				case 0x10:		// write own address
					if (t.Length >= 5)
						Adresse = Entier4(t, 1);
					break;
				case 0xC0:		// select a card of the network
					if (t.Length >= 5)
						Selection = Entier4(t, 1);
					break;
				case 0xA3:		// clock
					DateTime h = Horloge;
					Envoie(0xA3, Bcd(h.Second), Bcd(h.Minute), Bcd(h.Hour), (byte)h.DayOfWeek, Bcd(h.Day), Bcd(h.Month), Bcd(h.Year % 100));
					break;
				case 0xA6:		// event memory: back to the first entry
					Lecture = 0;
					Envoie(0xA7);
					break;
				case 0xA5:		// next entry; an empty one (month 0) after the last
					Envoie(Lecture < Historique.Count ? Historique[Lecture++] : Vide());
					break;
				case 0xC1:
					Parametre(t);
					break;
			}
		}

		private void Parametre(byte[] t)
		{
			if (t.Length < 3)
				return;
			byte f = t[2];
			if (f == 0x0C)			// RESET_GENERALE
				Selection = Locale ? Adresse : 0;
			else if (f == 0x10 && t.Length >= 6)	// time ss mm hh
			{
				DateTime h = Horloge;
				int hh = DeBcd(t[5]), mm = DeBcd(t[4]), ss = DeBcd(t[3]);
				if (hh > 23 || mm > 59 || ss > 59)
				{
					Envoie(0xC1, 0x01, 0xFF);
					return;
				}
				Regle(h.Date.Add(new TimeSpan(hh, mm, ss)));
			}
			else if (f == 0x11 && t.Length >= 7)	// date dow DD MM YY
			{
				DateTime h = Horloge;
				try
				{
					Regle(new DateTime(2000 + DeBcd(t[6]), DeBcd(t[5]), DeBcd(t[4])).Add(h.TimeOfDay));
				}
				catch (ArgumentException)
				{
					Envoie(0xC1, 0x01, 0xFF);
				}
			}
			else if (f == 0x12 && t.Length >= 5)	// TCY shift, minutes
			{
				CalageTcy = t[3] + t[4] * 256;
				Envoie(0xC1, 0x01, 0xA7);
			}
			else if ((f & 0xF0) == 0x20)
			{
				string Cle = CleMemoire(t);
				if (Cle == null)
					return;
				Memoire[Cle] = (byte[])t.Clone();
				if (f == 0x25 && t[3] == 3 && t.Length >= 5)
					RenvoiAlarmes = t[4] != 0;
				Envoie(0xC1, 0x01, 0xA7);
			}
			else if ((f & 0xF0) == 0x40)
			{
				string Cle = CleMemoire(t);
				if (Cle == null)
					return;
				byte[] r;
				if (Memoire.TryGetValue(Cle, out r))
					r = (byte[])r.Clone();
				else
				{
					r = new byte[Math.Max(8, t.Length)];
					t.CopyTo(r, 0);
					r[1] = (byte)(r.Length - 2);
				}
				r[2] = f;
				Envoie(r);
			}
			else if ((f & 0xF0) == 0x50)		// restore
				Envoie(0xC1, 0x01, 0xA7);
		}

		/// <summary>
		/// Selected address, block, key bytes; the routing blocks (x4, x6) have a second key byte,
		/// the synthesis card index.
		/// </summary>
		private string CleMemoire(byte[] t)
		{
			int bloc = t[2] & 0x0F;
			int n = (bloc == 4 || bloc == 6) ? 2 : 1;
			if (t.Length < 3 + n)
				return null;
			return Selection + "/" + bloc + "/" + BitConverter.ToString(t, 3, n);
		}

		private DateTime Horloge
		{
			get { return DateTime.Now + Decalage; }
		}

		private void Regle(DateTime Nouvelle)
		{
			Decalage = Nouvelle - DateTime.Now;
			Note(13, 1, Adresse);
			Envoie(0xC1, 0x01, 0xA7);
		}

		/// <summary>
		/// Records an event in the event memory and returns its entry.
		/// </summary>
		private byte[] Note(int Code, int Etat, int Adr)
		{
			DateTime h = Horloge;
			byte[] e = new byte[22];
			e[0] = 0xA5;
			e[1] = (byte)IndexHisto;
			e[2] = (byte)(IndexHisto >> 8);
			e[3] = (byte)Code;
			e[4] = (byte)Etat;
			e[5] = (byte)Adr;
			e[6] = (byte)(Adr >> 8);
			e[7] = (byte)(Adr >> 16);
			e[15] = Bcd(h.Second);
			e[16] = Bcd(h.Minute);
			e[17] = Bcd(h.Hour);
			e[18] = (byte)h.DayOfWeek;
			e[19] = Bcd(h.Day);
			e[20] = Bcd(h.Month);
			e[21] = Bcd(h.Year % 100);
			IndexHisto = (IndexHisto + 1) & 0xFFFF;
			Historique.Add(e);
			if (Historique.Count > NB_HISTO_MAX)
				Historique.RemoveAt(0);
			return e;
		}

		private static byte[] Vide()
		{
			byte[] e = new byte[22];
			e[0] = 0xA5;
			return e;
		}

		/// <summary>
		/// Every 100 ms: ESC while a local card waits for the PC; once connected, the configured
		/// alarms (raised one second after the connection, then toggled every period) and one
		/// alignment frame A1 adrLo adrHi beam level per tick while alignment levels are set.
		/// </summary>
		private void Minute(object o)
		{
			lock (this)
			{
				if (Sortie == null || Muette)
					return;
				Tic++;
				if (Locale && !PcEntendu && Tic % 10 == 0)
					Envoie(Echap.ToString());
				if (!Connecte)
					return;
				if (Alarmes.Count != 0 && DateTime.Now >= ProchainesAlarmes)
				{
					AlarmesLevees = !AlarmesLevees;
					foreach (int[] a in Alarmes)
					{
						byte[] e = (byte[])Note(a[1], AlarmesLevees ? 1 : 0, a[0]).Clone();
						e[0] = 0xA2;
						if (RenvoiAlarmes)
							Envoie(e);
					}
					ProchainesAlarmes = PeriodeAlarmes > 0 ? DateTime.Now.AddSeconds(PeriodeAlarmes) : DateTime.MaxValue;
				}
				if (Alignement.Count != 0)
				{
					int[] a = Alignement[PasAlignement++ % Alignement.Count];
					Envoie(0xA1, (byte)a[0], (byte)(a[0] >> 8), (byte)a[1], (byte)a[2]);
				}
			}
		}

		private void Envoie(params byte[] t)
		{
			StringBuilder s = new StringBuilder("/");
			foreach (byte b in t)
				s.Append(b.ToString("X2"));
			Envoie(s.Append('\n').ToString());
		}

		private void Envoie(string Texte)
		{
			if (Sortie != null)
				Sortie(Texte);
		}

		private static byte[] Concat(byte Premier, int Valeur)
		{
			return new byte[] { Premier, (byte)Valeur, (byte)(Valeur >> 8), (byte)(Valeur >> 16), (byte)(Valeur >> 24) };
		}

		private static int Entier4(byte[] t, int i)
		{
			return t[i] | t[i + 1] << 8 | t[i + 2] << 16 | t[i + 3] << 24;
		}

		private static byte Bcd(int v)
		{
			return (byte)((v / 10) << 4 | v % 10);
		}

		private static int DeBcd(byte b)
		{
			return (b >> 4) * 10 + (b & 0x0F);
		}
	}
}
