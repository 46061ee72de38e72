/*
 * Reads the event history from the device over the serial connection, on a background thread,
 * while this small modal form shows progress. The constructor starts Remonte_Histo, a polling
 * state machine: it sends 0xA6 and waits for a 0xA7 acknowledgment, then repeatedly sends 0xA5 and
 * waits for a record. Connexion_RS232_Trame_RX handles incoming frames, setting the shared flags
 * ACK_INIT_INDEX_HISTO, CONTINUE and STOP and queuing records in Col_Histo. timer1 counts TO down
 * to drive the timeouts. Cancel, or running out of retries, sets ANNULER, and the end of the loop
 * sets DialogResult.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Threading;

namespace VELVETEC
{
	/// <summary>
	/// Description résumée de frmHisto.
	/// </summary>
	public class frmHisto : System.Windows.Forms.Form
	{
		private enum ETAT
		{
			E_INIT_INDEX = 0,
			E_WAIT_ACK = 1,
			E_READ_HISTO = 3,
			E_TO = 5,
			E_WAIT_HISTO = 4,
			E_WAIT_TEMPO = 6
		}

		/// <summary>
		/// Timeout length in timer1 ticks; at the Forms Timer's default 100 ms interval, 10 ticks
		/// is about one second.
		/// </summary>
		private const int cstTO = 10;
		/// <summary>
		/// Number of consecutive timeouts that aborts the exchange. CptReiter is reset only when a
		/// record arrives, so missed acknowledgments also count toward the first read.
		/// </summary>
		private const byte CptReiterMax = 3;

		private int INDEX = 0;
		private byte CptReiter = 0;
		/// <summary>
		/// Countdown shared by two threads: the worker thread sets it, and timer1_Tick decrements
		/// it on the UI thread.
		/// </summary>
		private int TO = 0;
		private bool STOP = false;
		private bool CONTINUE;
		private bool ANNULER = false;

		/// <summary>
		/// Whole received 0xA5 frames, header byte included, in arrival order.
		/// </summary>
		public Queue Col_Histo = new Queue();
		private bool ACK_INIT_INDEX_HISTO;

		/// <summary>
		/// Variable nécessaire au concepteur.
		/// </summary>
		private System.ComponentModel.IContainer components;

		private System.Windows.Forms.PictureBox pbAnim;
		private System.Windows.Forms.Timer timer1;
		private System.Windows.Forms.Label lblRemonteHisto;
		private System.Windows.Forms.Button btnAnnuler;
		private System.Windows.Forms.ToolTip toolTip;

		/// <summary>
		/// Constructeur par défaut
		/// </summary>
		public frmHisto()
		{
			this.InitializeComponent();

			INDEX = 0;

			this.Col_Histo.Clear();

			STOP = false;
			ANNULER = false;

			INDEX = 0;

			// timer1 only ticks while the form's message loop runs, so timeouts advance only once
			// the form is shown.
			Thread T = new Thread(new ThreadStart(Remonte_Histo));
			T.Start();

			MAJ_RES_LOC();
		}

		/// <summary>
		/// Permets de mettre à jour les textes de la IHn suivant la langue sélectionnée.
		/// </summary>
		private void MAJ_RES_LOC() 
		{
			this.Text = frmMain.LocRM.GetString("txtfrmRemonteHisto");
			this.lblRemonteHisto.Text = frmMain.LocRM.GetString("txtlblWaitRemonteEvent");
		}

		/// <summary>
		/// Nettoyage des ressources utilisées.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if (disposing)
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Méthode nécessaire au support du concepteur - ne modifiez pas
		/// le contenu de cette méthode avec l'éditeur de code.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmHisto));
			this.btnAnnuler = new System.Windows.Forms.Button();
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			this.pbAnim = new System.Windows.Forms.PictureBox();
			this.lblRemonteHisto = new System.Windows.Forms.Label();
			this.toolTip = new System.Windows.Forms.ToolTip(this.components);
			this.SuspendLayout();
			// 
			// btnAnnuler
			// 
			this.btnAnnuler.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnAnnuler.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnAnnuler.Image = ((System.Drawing.Image)(resources.GetObject("btnAnnuler.Image")));
			this.btnAnnuler.Location = new System.Drawing.Point(370, 10);
			this.btnAnnuler.Name = "btnAnnuler";
			this.btnAnnuler.Size = new System.Drawing.Size(60, 25);
			this.btnAnnuler.TabIndex = 0;
			this.btnAnnuler.Click += new System.EventHandler(this.button1_Click);
			// 
			// timer1
			// 
			this.timer1.Enabled = true;
			this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
			// 
			// pbAnim
			// 
			this.pbAnim.Image = ((System.Drawing.Image)(resources.GetObject("pbAnim.Image")));
			this.pbAnim.Location = new System.Drawing.Point(5, 5);
			this.pbAnim.Name = "pbAnim";
			this.pbAnim.Size = new System.Drawing.Size(40, 35);
			this.pbAnim.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pbAnim.TabIndex = 1;
			this.pbAnim.TabStop = false;
			// 
			// lblRemonteHisto
			// 
			this.lblRemonteHisto.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblRemonteHisto.Location = new System.Drawing.Point(60, 5);
			this.lblRemonteHisto.Name = "lblRemonteHisto";
			this.lblRemonteHisto.Size = new System.Drawing.Size(300, 40);
			this.lblRemonteHisto.TabIndex = 2;
			this.lblRemonteHisto.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// frmHisto
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.Color.LightBlue;
			this.CancelButton = this.btnAnnuler;
			this.ClientSize = new System.Drawing.Size(439, 48);
			this.ControlBox = false;
			this.Controls.Add(this.lblRemonteHisto);
			this.Controls.Add(this.pbAnim);
			this.Controls.Add(this.btnAnnuler);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmHisto";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Remonté de la mémoire d\'évênement en cours";
			this.ResumeLayout(false);

		}

		/// <summary>
		/// Remontée des histo...
		/// </summary>
		private void Remonte_Histo()
		{
			this.ACK_INIT_INDEX_HISTO = false;

			frmHisto.ETAT Etat = ETAT.E_INIT_INDEX;

			frmMain.Connexion_RS232.Trame_RX += new frmConnexionLocale.TRAME_RX(Connexion_RS232_Trame_RX);

			do
			{
				switch (Etat)
				{
						// Envoi la trame d'envoi du premier index.
					case ETAT.E_INIT_INDEX:
						frmMain.Connexion_RS232.Send_Trame(new byte[]{0xA6});
						TO = cstTO;
						Etat = ETAT.E_WAIT_ACK;
						break;
						
						// Attend l'acquittement.
					case ETAT.E_WAIT_ACK:
						// The acknowledgment is tested before the timeout, so one that arrives as
						// TO reaches zero still counts.
						if(this.ACK_INIT_INDEX_HISTO) Etat = ETAT.E_READ_HISTO;
						else if(TO == 0) 
						{
							CptReiter++;
							// Three silent timeouts take CptReiter from 1 to 2 to 3, which
							// switches to E_TO.
							if(CptReiter == CptReiterMax) Etat = ETAT.E_TO;
							else Etat = ETAT.E_INIT_INDEX;
						}
						break;

						// Envoi la trame
					case ETAT.E_READ_HISTO:
						CONTINUE = false;
						frmMain.Connexion_RS232.Send_Trame(new byte[]{0xA5});
						TO = cstTO;
						Etat = ETAT.E_WAIT_HISTO;
						break;

						// Attends la réception du paquet.
					case ETAT.E_WAIT_HISTO:
						if(CONTINUE)
						{	
							CptReiter = 0;
							// A two-tick pause before the next 0xA5 request.
							TO = 2;
							Etat = ETAT.E_WAIT_TEMPO;
						}
						else if(TO == 0) 
						{
							CptReiter++;
							if(CptReiter == CptReiterMax) Etat = ETAT.E_TO;
							else Etat = ETAT.E_READ_HISTO;
						}
						break;

						// Temporisation.
					case ETAT.E_WAIT_TEMPO:
						if(TO == 0) Etat = ETAT.E_READ_HISTO;
						break;

					case ETAT.E_TO:
						// Etat stays E_TO after the loop ends, which lets the timeout message be
						// shown afterwards.
						this.ANNULER = true;
						break;
				}

				// Yields the thread; the loop busy-polls the shared flags.
				Thread.Sleep(0);
			} while(!STOP & !ANNULER);
			frmMain.Connexion_RS232.Trame_RX -= new frmConnexionLocale.TRAME_RX(Connexion_RS232_Trame_RX);

			if(Etat == ETAT.E_TO)
				System.Windows.Forms.MessageBox.Show(frmMain.LocRM.GetString("txtTOCOMRS232"));

			// ANNULER covers both a user cancel and a timeout; a STOP alone gives OK.
			if(ANNULER) this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			else this.DialogResult = System.Windows.Forms.DialogResult.OK;
		}

		/// <summary>
		/// Remets les données reçues dans la pile.
		/// </summary>
		/// <param name="Trame_RX">Trame Reçue</param>
		private void Connexion_RS232_Trame_RX(byte[] Trame_RX)
		{
			switch(Trame_RX[0])
			{
					// Acquitement index.
				case 0xA7:
					this.ACK_INIT_INDEX_HISTO = true;
					break;

					// Test si l'histo existe.
				case 0xA5:
					// A zero in byte 20 means there is no record here, so reading ends with the
					// records already queued.
					if(Trame_RX[20] == 0)
					{
						STOP = true;
						break;
					}

					// Mets la première trame dans la pile.
					if(this.Col_Histo.Count == 0)
					{
						// Little-endian index from bytes 1 and 2: bytes 0x34 and 0x12 give 0x1234,
						// which is 4660. Reading stops when this first index comes back.
						INDEX = Trame_RX[1] + Trame_RX[2] * 256;
						this.Col_Histo.Enqueue(Trame_RX);
						this.CONTINUE = true;
					}

					// Tant que l'index diffère du premier, on empile la trame.
					else if(INDEX != (Trame_RX[1] + Trame_RX[2] * 256)) 
					{
						this.Col_Histo.Enqueue(Trame_RX);
						this.CONTINUE = true;
					}
					// Si l'index correspond au premier on arrête.
					else STOP = true;
					break;
			}			
		}

		/// <summary>
		/// Permet d'annuler la procédure en cours...
		/// </summary>
		private void button1_Click(object sender, System.EventArgs e)
		{
			this.ANNULER = true;
		}

		private void timer1_Tick(object sender, System.EventArgs e)
		{
			// Stops at zero, so the states can test TO == 0.
			if(TO!=0)TO--;
		}
	}
}
