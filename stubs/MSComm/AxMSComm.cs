// Stand-in for the MSComm ActiveX control (AxMSCommLib.AxMSComm) placed on frmConnexionLocale: a serial port whose other end is the simulated card of stubs/Carte, in the same process.
using System;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;

namespace AxMSCommLib
{
	public class AxMSComm : Control, ISupportInitialize
	{
		/// <summary>
		/// comEvReceive, the only event this port raises.
		/// </summary>
		private const short comEvReceive = 2;

		private readonly object Verrou = new object();
		private StringBuilder Tampon = new StringBuilder();
		private bool Ouvert = false;
		private short Evenement = 0;
		private short NumPort = 1;
		private string Parametres = "9600,n,8,1";
		private ContainerControl Conteneur;
		private AxHost.State Etat;

		public event EventHandler OnComm;

		/// <summary>
		/// Like the control, nothing shows at run time.
		/// </summary>
		public AxMSComm()
		{
			Visible = false;
		}

		public ContainerControl ContainingControl
		{
			get { return Conteneur; }
			set { Conteneur = value; }
		}

		/// <summary>
		/// Kept only for the designer code; the port needs nothing from it.
		/// </summary>
		public AxHost.State OcxState
		{
			get { return Etat; }
			set { Etat = value; }
		}

		void ISupportInitialize.BeginInit() {}
		void ISupportInitialize.EndInit() {}

		public short _CommPort
		{
			get { return NumPort; }
			set { NumPort = value; }
		}

		/// <summary>
		/// "baud,parity,data,stop", e.g. "19200,n,8,1". A malformed value is refused, as the control
		/// refuses it (invalid property value).
		/// </summary>
		public string Settings
		{
			get { return Parametres; }
			set
			{
				string[] p = (value ?? "").Split(',');
				int baud, donnees;
				if (p.Length != 4 || !int.TryParse(p[0], out baud) || baud <= 0
					|| "neoms".IndexOf(p[1].Trim().ToLowerInvariant()) < 0 || p[1].Trim().Length != 1
					|| !int.TryParse(p[2], out donnees) || donnees < 4 || donnees > 8
					|| (p[3].Trim() != "1" && p[3].Trim() != "1.5" && p[3].Trim() != "2"))
					throw new ArgumentException("Invalid property value: Settings = \"" + value + "\"");
				Parametres = value;
			}
		}

		/// <summary>
		/// Opening plugs the port into the simulated card; closing unplugs it. Both empty the
		/// receive buffer.
		/// </summary>
		public bool PortOpen
		{
			get { lock (Verrou) return Ouvert; }
			set
			{
				lock (Verrou)
				{
					if (value == Ouvert)
						return;
					Ouvert = value;
					Tampon.Length = 0;
				}
				if (value)
					Carte.CarteSimulee.Instance.Ouvre(new Carte.CarteSimulee.ENVOI(Reception));
				else
					Carte.CarteSimulee.Instance.Ferme();
			}
		}

		/// <summary>
		/// Text (or one char) sent to the card.
		/// </summary>
		public object Output
		{
			set
			{
				if (!PortOpen)
					throw new InvalidOperationException("Operation valid only when the port is open");
				Carte.CarteSimulee.Instance.Recoit(value is char ? value.ToString() : (string)value);
			}
		}

		/// <summary>
		/// Everything received since the last read, as a string.
		/// </summary>
		public object Input
		{
			get
			{
				lock (Verrou)
				{
					string Texte = Tampon.ToString();
					Tampon.Length = 0;
					return Texte;
				}
			}
		}

		public short CommEvent
		{
			get { lock (Verrou) return Evenement; }
		}

		/// <summary>
		/// Called by the card, on any thread, with the text it sends. OnComm is raised on the UI
		/// thread of ContainingControl when it has a handle, otherwise on the caller's thread.
		/// </summary>
		private void Reception(string Texte)
		{
			lock (Verrou)
			{
				if (!Ouvert)
					return;
				Tampon.Append(Texte);
				Evenement = comEvReceive;
			}
			Control c = Conteneur;
			if (c != null && c.IsHandleCreated)
			{
				try
				{
					c.BeginInvoke(new MethodInvoker(Signale));
					return;
				}
				catch (InvalidOperationException) {}
			}
			Signale();
		}

		private void Signale()
		{
			EventHandler h = OnComm;
			if (h != null)
				h(this, EventArgs.Empty);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
				PortOpen = false;
			base.Dispose(disposing);
		}
	}
}
