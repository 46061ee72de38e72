/*
 * Runs one serial exchange with the cards at a time on a background thread, under a small progress
 * dialog. The exchanges are: a one-byte 0xA3 request, addressing one card, writing (Charge) or
 * reading back (Remonte) queued packets of frames, discovering a whole network, and sending a
 * network address list. Each public starter clears the shared Fin flag and starts a thread. That
 * thread's loop takes at most one received frame per pass from Trames_Receive, which the
 * connection's Trame_RX event fills, and advances an enum state machine under lock(this). Timeouts
 * and pauses are tick counts in TO and Pause, which the 55 ms UI timer counts down. Callers queue
 * input in ColPaquetTrames before starting a worker, read results from ColPaquetTrames_RX, and get
 * the outcome as DialogResult, set through EXEC_UI.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;



namespace VELVETEC
{
	/// <summary>
	/// Description résumée de COM_RS232.
	/// </summary>
	public class COM_RS232 : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;

		// Réservé à la remonté RESEAU
		frmMainSite MainSite;

		/// <summary>
		/// Subscribes before any worker starts, so frames received from construction on are already
		/// queued. A worker reads those earlier frames first, since no worker clears
		/// Trames_Receive.
		/// </summary>
		public COM_RS232()
		{
			//
			// Requis pour la prise en charge du Concepteur Windows Forms
			//
			InitializeComponent();
			frmMain.Connexion_RS232.Trame_RX+=new frmConnexionLocale.TRAME_RX(Trame_RX);
			// Loads the captions and message texts once; the workers only read the cached strings.
			MAJ_RES_LOC();
		}

		///////////////

		private void Trame_RX(byte[] Trame)
		{
			// Runs on whatever thread raises the connection's event; it only queues the frame, and
			// the running worker takes it on its next pass.
			Trames_Receive.Enqueue(Trame);
		}

		/// <summary>
		/// The synchronized wrapper makes the event-side Enqueue and the worker-side Dequeue each
		/// run under the queue's own lock. Workers test Count first because Dequeue on an empty
		/// Queue throws InvalidOperationException.
		/// </summary>
		private System.Collections.Queue	Trames_Receive	= System.Collections.Queue.Synchronized(new	System.Collections.Queue());

		/// <summary>
		/// Runs the given method on the thread that owns the form, or on this one when the form
		/// has no window (not shown yet, or already closed).
		/// </summary>
		private void EXEC_UI(MethodInvoker Methode)
		{
			// Invoke blocks the worker until the delegate returns, so a worker stays alive while
			// its result message box is open.
			if (InvokeRequired && IsHandleCreated)
				Invoke(Methode);
			else
				Methode();
		}

		/// <summary>
		/// Nettoyage des ressources utilisées.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				// A new delegate over the same target and method compares equal to the one added
				// in the constructor, so this removes it and the connection stops queuing frames
				// into a disposed form.
				frmMain.Connexion_RS232.Trame_RX-=new frmConnexionLocale.TRAME_RX(Trame_RX);
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Code généré par le Concepteur Windows Form

		/// <summary>
		/// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
		/// le contenu de cette méthode avec l'éditeur de code.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(COM_RS232));
			this.prgB = new System.Windows.Forms.ProgressBar();
			this.btnAnnuler = new System.Windows.Forms.Button();
			this.timTempos = new System.Windows.Forms.Timer(this.components);
			this.SuspendLayout();
			// 
			// prgB
			// 
			this.prgB.Location = new System.Drawing.Point(5, 10);
			this.prgB.Name = "prgB";
			this.prgB.Size = new System.Drawing.Size(405, 25);
			this.prgB.Step = 1;
			this.prgB.TabIndex = 0;
			// 
			// btnAnnuler
			// 
			this.btnAnnuler.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnAnnuler.Image = ((System.Drawing.Image)(resources.GetObject("btnAnnuler.Image")));
			this.btnAnnuler.Location = new System.Drawing.Point(180, 40);
			this.btnAnnuler.Name = "btnAnnuler";
			this.btnAnnuler.Size = new System.Drawing.Size(60, 25);
			this.btnAnnuler.TabIndex = 1;
			this.btnAnnuler.Click += new System.EventHandler(this.btnAnnuler_Click);
			// 
			// timTempos
			// 
			this.timTempos.Enabled = true;
			this.timTempos.Interval = 55;
			this.timTempos.Tick += new System.EventHandler(this.timTempos_Tick);
			// 
			// COM_RS232
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(412, 71);
			this.Controls.Add(this.btnAnnuler);
			this.Controls.Add(this.prgB);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "COM_RS232";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.TopMost = true;
			this.ResumeLayout(false);
		}
		#endregion



		/// <summary>
		/// Timeout in timer ticks. A worker arms it with 20, 50 or 10 and polls for zero; at the 55
		/// ms interval, 20 ticks is about 1.1 s and 50 about 2.75 s.
		/// </summary>
		private int		TO			= 0;
		/// <summary>
		/// Delay in ticks between two sends; 3 ticks is about 165 ms. Like TO, it is shared by
		/// whichever worker runs, and only timTempos_Tick lowers it.
		/// </summary>
		private int		Pause			= 0;
		/// <summary>
		/// Set by REMONTE_RESEAU while its inner REMONTEE runs. The outer loop then stops taking
		/// received frames, so they all reach REMONTEE, and REMONTEE does not send PARAM_ON again.
		/// </summary>
		private bool		REMONTE_FULL		= false;

		/// <summary>
		/// Write-only: it stores the array in the private Trame field. The worker methods hide that
		/// field with their own local Trame variables.
		/// </summary>
		public LORDATOR.TRAME[] TRANSFERT_TRAME
		{
			set
			{
				Trame = value;
			}
		}
		private LORDATOR.TRAME[]	Trame;
		/// <summary>
		/// Input packets, filled by the caller before a worker starts. They are LORDATOR.TRAME arrays
		/// for Charge, Remonte and Adressage, and boxed ints for AdressageReseau. REMONTE_RESEAU
		/// fills this queue itself.
		/// </summary>
		public System.Collections.Queue	ColPaquetTrames		= new	System.Collections.Queue();
		/// <summary>
		/// Output queue, cleared when LIT_HEURE, ADRESSAGE, CHARGEMENT or REMONTEE starts.
		/// LIT_HEURE puts its accepted reply here, and REMONTEE puts each finished packet array
		/// here, with its TRAME_READ entries replaced by the card's replies.
		/// </summary>
		public System.Collections.Queue	ColPaquetTrames_RX	= new	System.Collections.Queue();
		private ProgressBar	prgB;
		private Timer timTempos;
		/// <summary>
		/// Message and caption texts, filled by MAJ_RES_LOC from the constructor and shown by the
		/// workers.
		/// </summary>
		private string strtxtPbCOMRS232					= "";
		private string strtxtTOCOMRS232					= "";
		private string strtxtOKCOMRS232					= "";
		private string strtxtStopUserCOMRS232				= "";
		private string strtxtCOMRS232msgWritePasserele			= "";
		private string strtxtCOMRS232WriteCarte				= "";
		private string strtxtCOMRS232Verification			= "";
		private string strtxtMemoCOMRS232				= "";
		private string strtxtCOMRS232ResetCarte				= "";
		private string strtxtAdrOK					= "";
		private string strtxtMiseHeureOKCOMRS232			= "";
		private string strtxtChargeOKCOMRS232				= "";
		private string strtxtLectureOKCOMRS232				= "";
		private string strtxtCOMRS232ResetSynthesemaitre		= "";
		private string strtxtAdressageReseau				= "";
		private string strtxtAdressageReseauOKCOMRS232			= "";

		private System.Windows.Forms.Button btnAnnuler;
		/// <summary>
		/// Loop-exit flag shared by every worker, the Cancel button and the nested REMONTEE run.
		/// Each starter clears it before starting its thread, a worker sets it once it reaches a
		/// final state, and Cancel sets it whatever the current state is.
		/// </summary>
		private bool	Fin	= false;
		//maintenance
		public	int[]	CARTE_SYNTHESE_AUX	= new	int[4];
		/// <summary>
		/// Counts of reception and emission packets queued by REMONTE_RESEAU, two per card found.
		/// This class only ever adds to them. The array above receives the index of each synthesis
		/// card found.
		/// </summary>
		public	int	NB_CR			= 0;
		public	int	NB_CE			= 0;

		/// <summary>
		/// States of LIT_HEURE: send the request, wait for the reply, then one of three final
		/// states, which end the loop on the next pass.
		/// </summary>
		private enum E_READ_TIME
		{
			E_REQ_INFOS,
			E_WAIT_INFOS,
			E_TO,
			E_OK,
			E_ERR,
		}

		/// <summary>
		/// Starts LIT_HEURE on a new thread and returns at once; the worker reports its result
		/// through DialogResult.
		/// </summary>
		public void Lit_Heure()
		{
			System.Threading.Thread Lect_Heure_Thread;
			Lect_Heure_Thread= new System.Threading.Thread(new System.Threading.ThreadStart(LIT_HEURE));
			Lect_Heure_Thread.Name="Lecture heure";
			Fin= false;
			Lect_Heure_Thread.Start();
		}

		/// <summary>
		/// Sends 0xA3 and accepts the first reply whose byte 0 is 0xA3 and byte 1 is not 0xFF,
		/// storing it in ColPaquetTrames_RX. A reply with byte 1 equal to 0xFF counts as an error,
		/// and a 20-tick silence counts as a timeout; each resends the request. The third error
		/// ends the run in E_ERR and the third timeout in E_TO. The counters are never reset, so
		/// two timeouts followed by three 0xFF replies end in E_ERR.
		/// </summary>
		private void LIT_HEURE()
		{
			E_READ_TIME	Status				= E_READ_TIME.E_REQ_INFOS;
			int		Cpt_Erreur_Paquet		= 0;
			int		Cpt_Timeout_Paquet		= 0;

			// Only the previous run's results are dropped; frames already waiting in
			// Trames_Receive stay.
			ColPaquetTrames_RX.Clear();

			byte[]	Trame;

			do
			{
				// Takes at most one frame per pass. The timeout is checked only on a pass that
				// received nothing.
				if(	Trames_Receive.Count != 0	)
					Trame	=	(byte[])(Trames_Receive.Dequeue());
				else
					Trame	=	null;

				lock(this)
				{
					switch (Status)
					{
						case E_READ_TIME.E_REQ_INFOS:
						{
							// TO is armed right after the send, so the 20-tick wait counts from
							// this request.
							frmMain.Connexion_RS232.Send_Trame(new byte[] {0xA3});
							TO= 20;

							Status	= E_READ_TIME.E_WAIT_INFOS;
						}
							break;

						case E_READ_TIME.E_WAIT_INFOS:
						{
							if (Trame != null)
							{
								// Frames with another first byte are dropped without counting as
								// errors, and the wait goes on.
								if (Trame[0] == 0xA3) //attente de la remontée d'infos
								{
									if (Trame[1] != 0xFF) //vérification que la balise nous a bien répondu
									{
										ColPaquetTrames_RX.Enqueue(Trame);

										Status	=	E_READ_TIME.E_OK;
									}
									else
									{
										Cpt_Erreur_Paquet++;
										// The third 0xFF reply ends the run; earlier ones go back
										// to E_REQ_INFOS and resend the request.
										if (Cpt_Erreur_Paquet ==3)
										{
											Status	= E_READ_TIME.E_ERR;
										}
										else
											Status	= E_READ_TIME.E_REQ_INFOS;
									}
								}
							}
							else
							{
								// Reached only on a pass with no frame, so unrelated frames that
								// keep arriving postpone the moment the timeout is noticed.
								if (TO == 0)
								{
									Cpt_Timeout_Paquet++;
									if (Cpt_Timeout_Paquet == 3)
									{
										Status	= E_READ_TIME.E_TO;
									}
									else
										Status	= E_READ_TIME.E_REQ_INFOS;
								}
							}
						}
							break;

						case E_READ_TIME.E_TO:
						case E_READ_TIME.E_OK:
						case E_READ_TIME.E_ERR:
							// Final states only raise Fin; the result is reported after the loop,
							// outside the lock.
							Fin	= true;
							break;
					} // switch
				} // lock
				// Sleep(0) only gives up the rest of the time slice, so this loop polls far more
				// often than the other workers, which sleep 1 ms.
				System.Threading.Thread.Sleep(0);
			}while(Fin == false);

			// NE PAS METTRE DE RESET ICI PEUT PERTURBER LA CARTE
			EXEC_UI(delegate {
			// A Cancel press leaves Status at E_REQ_INFOS or E_WAIT_INFOS; both fall to default
			// and report a stop by the user.
			switch (Status)
			{
				case E_READ_TIME.E_TO:
					MessageBox.Show(this,strtxtTOCOMRS232, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
					DialogResult	= DialogResult.No;
					break;

				case E_READ_TIME.E_OK:
					DialogResult	= DialogResult.OK;
					break;

				case E_READ_TIME.E_ERR:
					MessageBox.Show(this,strtxtPbCOMRS232, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
					DialogResult	= DialogResult.No;
					break;

				default:
					MessageBox.Show(this,strtxtStopUserCOMRS232, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
					DialogResult	= DialogResult.No;
					break;
			} // switch
			});
		}

		/// <summary>
		/// Starts ADRESSAGE on a new thread; the input packet must already be queued in
		/// ColPaquetTrames.
		/// </summary>
		public void Adressage()
		{
			System.Threading.Thread Adress_Thread;
			Adress_Thread= new System.Threading.Thread(new System.Threading.ThreadStart(ADRESSAGE));
			Adress_Thread.Name="Adressage";
			Fin= false;
			Adress_Thread.Start();
		}

		/// <summary>
		/// States of ADRESSAGE. E_RESET sends the general reset and then moves to E_OK.
		/// </summary>
		private enum E_ADR
		{
			E_WRITE_ADR,
			E_READ_ADR,
			E_WAIT_READ,
			E_RESET,
			E_ERR,
			E_TO,
			E_OK,
		}

		/// <summary>
		/// Uses only entry 0 of the first queued packet. It sends TRAME_WRITE, waits 3 ticks, sends
		/// TRAME_READ and checks the reply. The reply matches only if byte 0 equals the read
		/// frame's byte 0 and is 0x20, and bytes 1 to 4 equal bytes 1 to 4 of the write frame. A
		/// match sends RESET_GENERALE and ends in E_OK. The fourth mismatch ends in E_ERR, and a
		/// single 20-tick silence ends in E_TO with no retry.
		/// </summary>
		private void ADRESSAGE()
		{
			int Index				= 0;
			int Cpt_Erreur_Paquet	= 0;

			byte[]	Trame;
			bool	Adr_res		= false;
			E_ADR	Status		= E_ADR.E_WRITE_ADR;
			LORDATOR.TRAME[] Trt   = null;

			ColPaquetTrames_RX.Clear();

			// With an empty ColPaquetTrames the thread returns at once and never sets
			// DialogResult.
			if(	ColPaquetTrames.Count	!= 0 )
			{
				Trt	=	(LORDATOR.TRAME[]) (ColPaquetTrames.Dequeue());
				Index = 0;
			}
			else
				return;

			do
			{
				if(	Trames_Receive.Count != 0	)
					Trame	=	(byte[])(Trames_Receive.Dequeue());
				else
					Trame	=	null;

				lock(this)
				{
					switch (Status)
					{
						case E_ADR.E_WRITE_ADR:
							frmMain.Connexion_RS232.Send_Trame(Trt[Index].TRAME_WRITE);
							// Gives the card 3 ticks after the write before E_READ_ADR sends the
							// read request.
							Pause	= 3;
							Status	= E_ADR.E_READ_ADR;
							break;

						case E_ADR.E_READ_ADR:
							if (Pause == 0)
							{
								frmMain.Connexion_RS232.Send_Trame(Trt[Index].TRAME_READ);
								TO	= 20;
								Status	= E_ADR.E_WAIT_READ;
								break;
							} //Pause
							break;

						case E_ADR.E_WAIT_READ:
							if (Trame != null)
							{
								// Replies with another first byte are ignored, and the wait
								// continues.
								if (Trame[0] == Trt[Index].TRAME_READ[0])
								{
									Adr_res	= false;
									// A reply whose first byte matches but is not 0x20 counts as a
									// mismatch.
									if (Trame[0] == 0x20)
									{
										Adr_res	= true;
										for (int i = 1; i <5; i++)
										{
											if (Trame[i] != Trt[Index].TRAME_WRITE[i])
											{
												Adr_res	= false;
												break;
											}
										}
									}
									if (Adr_res)
									{
										Cpt_Erreur_Paquet	= 0;
										Status	=	E_ADR.E_RESET;
									}
									else
									{
										Cpt_Erreur_Paquet++;
										// The counter starts at 0 and goes above 3 on the fourth
										// mismatch. The first three mismatches rewrite the address
										// from E_WRITE_ADR.
										if (Cpt_Erreur_Paquet > 3)
										{
											Status	= E_ADR.E_ERR;
										}
										else
											Status	= E_ADR.E_WRITE_ADR;
									} //Adr_res
								}// paquet de bonne longuer

							} // trame <> null
							else
							{
								if (TO == 0)
								{
									Status	= E_ADR.E_TO;
								} //Time out
							} //trame = null
							break;

						case E_ADR.E_ERR:
						case E_ADR.E_TO:
						case E_ADR.E_OK:
							Fin	= true;
							break;

						// Shows full progress and the reset caption before the general reset; E_OK
						// then ends the loop on the next pass.
						case E_ADR.E_RESET:
							this.Text	= strtxtCOMRS232ResetCarte;
							Progression(100);
							frmMain.Connexion_RS232.Send_Trame(LORDATOR.FCT_TRAME.RESET_GENERALE());
							Status	= E_ADR.E_OK;
							break;

					} // switch
				} // lock
				System.Threading.Thread.Sleep(1);
			}while(Fin == false);

			EXEC_UI(delegate {
			switch (Status)
			{
				case E_ADR.E_ERR:
					MessageBox.Show(this,strtxtPbCOMRS232, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
					DialogResult	= DialogResult.No;
					break;

				case E_ADR.E_OK:
					MessageBox.Show(this,strtxtAdrOK, "", MessageBoxButtons.OK, MessageBoxIcon.Information);
					DialogResult	= DialogResult.OK;
					break;

				case E_ADR.E_TO:
					MessageBox.Show(this,strtxtTOCOMRS232, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
					DialogResult	= DialogResult.No;
					break;

				default:
					MessageBox.Show(this,strtxtStopUserCOMRS232, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
					DialogResult	= DialogResult.No;
					break;
			} // switch
			});
		}

		/// <summary>
		/// Starts CHARGEMENT on a new thread; the packets to write must already be in
		/// ColPaquetTrames.
		/// </summary>
		public void Charge()
		{
			System.Threading.Thread Charge_Thread;
			Charge_Thread = new System.Threading.Thread(new System.Threading.ThreadStart(CHARGEMENT));
			Charge_Thread.Name = "Chargement";
			Fin = false;
			Charge_Thread.Start();		
		}
		
		

		/// <summary>
		/// The switches compare only names. The explicit values put E_WRITE_RESTORE at 10,
		/// E_WAIT_ACK_RESTORE at 11 and E_WRITE_RESTORE_ALARMES at 13, and the members after it
		/// continue from 14.
		/// </summary>
		private enum E_WRITE
		{
			E_WRITE_PASSERELLE,
			E_INIT,
			E_ERR,
			E_OK,
			E_TO,
			E_READ_PASSERELLE,
			E_WAIT_PASSERELLE,
			E_WAIT_FIN_PAUSE,
			E_TRAME_WRITE,
			E_WAIT_ACK_WRITE,
			E_WAIT_ACK_RESTORE	= 11,
			E_WRITE_RESTORE		= 10,
			E_WRITE_RESTORE_ALARMES	= 13,
			E_RESET,
			E_END_CHARGE,
			E_WRITE_ALARMES_STATE,
			E_WRITE_PASSERELLE_MAITRE,
			E_WAIT_PASSERELLE_MAITRE,
			E_READ_PASSERELLE_MAITRE,
			E_ALARMES_RESTORE,
			E_WAIT_ACK_ALARME_STATE,
			E_WAIT_ACK_RESTORE_ALARMES,
		}

		/// <summary>
		/// Writes every queued packet to the cards and ends with a general reset. Without
		/// CONNECT_FORCE it first sends PARAM_ON, sends the PASSERELLE_MAITRE frame and checks its
		/// 0x21 echo, then sends TRAME_ALARMES_FIL_EAU(false) and its restore frame. In each
		/// packet, entry 0's TRAME_WRITE is sent and checked against a 0x21 echo, entries 1 onward
		/// have TRAME_WRITE sent and acknowledged, then their TRAME_RESTORE. After the last packet
		/// the PASSERELLE_MAITRE frame and TRAME_ALARMES_FIL_EAU(true) precede the reset.
		/// </summary>
		private void CHARGEMENT()
		{
			
			E_WRITE		Status				= E_WRITE.E_INIT;
			int		Cpt_Erreur_Paquet 		= 0;
			int		Cpt_Timeout_Paquet 		= 0;
			byte[]		Trame;
			// Read before the first Dequeue, so the k/N in MSG_Progression counts from 1: with 3
			// packets, the first shows 1/3 because 2 are still queued.
			int		Nb_paquets 			= ColPaquetTrames.Count;

			string		MSG_Progression 		= "";

			bool		Equal				= false;
			bool		TMA_Status			= false;
			int		Index				= 0;
			int		Len				= 0;
			LORDATOR.TRAME[] Trt       =null;

			ColPaquetTrames_RX.Clear();

			// An empty queue returns at once, with no DialogResult and no PARAM_OFF.
			if(	ColPaquetTrames.Count	!= 0 )
			{
				Trt	=	(LORDATOR.TRAME[]) (ColPaquetTrames.Dequeue());
				Len	=	Trt.Length;
				Index = 0;
			}
			else
				return;

			do
			{
				if(	Trames_Receive.Count != 0	)
					Trame	=	(byte[])(Trames_Receive.Dequeue());
				else
					Trame	=	null;

				lock(this)
				{
					switch (Status)
					{
						case E_WRITE.E_INIT:
							Int32 ID = 0;

							LORDATOR.FCT_TRAME.Trame_ID(Trt[Index].TRAME_WRITE, ref ID);

							LORDATOR.TYPE_CARTE_COM TYPE = LORDATOR.FCT_TRAME.FIND_TYPE_CARTE(ID);
							MSG_Progression = frmMain.LocRM.GetString(TYPE.ToString()) + " (" + ID.ToString() + ") " + (Nb_paquets - ColPaquetTrames.Count).ToString() + "/" + Nb_paquets.ToString();

							// Without CONNECT_FORCE the run goes through parameter mode and the
							// PASSERELLE_MAITRE check first. With it, entry 0 of the first packet
							// is skipped and writing starts at entry 1.
							if (frmMain.Connexion_RS232.CONNECT_FORCE == false)
							{
								frmMain.Connexion_RS232.Send_Trame(LORDATOR.FCT_TRAME.PARAM_ON());
								Pause	= 3;
								Status	= E_WRITE.E_WRITE_PASSERELLE_MAITRE;
							}
							else
							{
								Index++;
								Status	= E_WRITE.E_TRAME_WRITE;
							}

							break;
						case E_WRITE.E_WRITE_PASSERELLE:
							Int32 ID1 = 0;

							LORDATOR.FCT_TRAME.Trame_ID(Trt[Index].TRAME_WRITE, ref ID1);

							LORDATOR.TYPE_CARTE_COM TYPE1 = LORDATOR.FCT_TRAME.FIND_TYPE_CARTE(ID1);
							MSG_Progression = frmMain.LocRM.GetString(TYPE1.ToString()) + " (" + ID1.ToString() + ") " + (Nb_paquets - ColPaquetTrames.Count).ToString() + "/" + Nb_paquets.ToString();

							// MSG_Progression is rebuilt on every pass while the pause runs down;
							// only the send waits for Pause to reach zero.
							if (Pause == 0)
							{
								this.Text = strtxtCOMRS232msgWritePasserele + " " + MSG_Progression;
								frmMain.Connexion_RS232.Send_Trame(Trt[Index].TRAME_WRITE);
								Pause	= 3;
								Status	= E_WRITE.E_READ_PASSERELLE;
							}

							break;

						case E_WRITE.E_READ_PASSERELLE:
							if (Pause == 0)
							{
								frmMain.Connexion_RS232.Send_Trame(Trt[Index].TRAME_READ);
								TO	= 20;
								Status	= E_WRITE.E_WAIT_PASSERELLE;
							} //Pause
							break;

						case E_WRITE.E_WAIT_PASSERELLE:
							if (Trame != null)
							{
								if (Trame[0] == Trt[Index].TRAME_READ[0])
								{
									Equal	= false;
									// The echo passes only as 0x21 with bytes 1 to 4 equal to
									// those of the TRAME_WRITE just sent.
									if (Trame[0] == 0x21)
									{
										Equal	= true;
										for (int i = 1; i <5; i++)
										{
											if (Trame[i] != Trt[Index].TRAME_WRITE[i])
											{
												Equal	= false;
												break;
											}
										}
									}
									if (Equal)
									{
										Cpt_Erreur_Paquet	= 0;
										// A one-entry packet has nothing after entry 0, so it goes
										// straight to the next packet or to E_END_CHARGE. Example:
										// with two 4-entry packets, the order is entry 0, writes 1
										// to 3 and restores 1 to 3 of the first packet, then the
										// same for the second.
										if (Index+1 == Trt.Length)
										{
											Trt	= null;
											if (ColPaquetTrames.Count != 0)
											{
												Trt  = (LORDATOR.TRAME[]) (ColPaquetTrames.Dequeue());
												Len = Trt.Length;
												Index = 0;
												Status = E_WRITE.E_WRITE_PASSERELLE;
											}
											else
											{
												TMA_Status	= true;
												Status	= E_WRITE.E_END_CHARGE;
											}
										}
										else
										{
											// Pause with E_WAIT_FIN_PAUSE gives the card 3 ticks
											// before the first write frame.
											Index++;
											Pause	= 3;
											Status	= E_WRITE.E_WAIT_FIN_PAUSE;
										}
									}
									else
									{
										// A mismatch restarts at E_INIT, which without
										// CONNECT_FORCE resends PARAM_ON and the PASSERELLE_MAITRE
										// exchange before entry 0 again. The fourth mismatch ends
										// the run in E_ERR.
										Cpt_Erreur_Paquet++;
										if (Cpt_Erreur_Paquet > 3)
										{
											Status	= E_WRITE.E_ERR;
										}
										else
											Status	= E_WRITE.E_INIT;
									} //Paquet correct

								}// paquet de bonne longuer

							} // trame <> null
							else
							{
								// One silence here ends the run; the write and restore waits allow
								// three.
								if (TO == 0)
								{
									Status	= E_WRITE.E_TO;
								} //Time out
							} //trame = null
							break;

						case E_WRITE.E_WAIT_FIN_PAUSE:
							if (Pause == 0)
								Status	= E_WRITE.E_TRAME_WRITE;
							break;

						// Entries with a null TRAME_WRITE are stepped over, one per pass. At the
						// last entry Index goes back to 1 for the restore pass, so entry 0 is
						// never restored here.
						case E_WRITE.E_TRAME_WRITE:
							this.Text = strtxtCOMRS232WriteCarte + " " + MSG_Progression;
							if (Trt[Index].TRAME_WRITE != null)
							{
								frmMain.Connexion_RS232.Send_Trame(Trt[Index].TRAME_WRITE);
								TO	= 20;
								Status	= E_WRITE.E_WAIT_ACK_WRITE;
							}
							else
							{
								if (Index+1 == Trt.Length)
								{
									Index	= 1;
									Status	= E_WRITE.E_WRITE_RESTORE;
								}
								else
									Index++;
							}
							break;

						case E_WRITE.E_WAIT_ACK_WRITE:
							if (Trame != null)
							{
								// Any 0xC1 reply whose byte 2 is not 0xFF advances, 0xA7 included.
								// A 0xC1 reply with 0xFF, or any other frame, is dropped and the
								// wait goes on.
								if (Trame[0] == 0xC1)
								{
									if (Trame[2] == 0xA7)
									{
										Cpt_Timeout_Paquet	= 0;
										if (Index+1 == Trt.Length)
										{
											Index	= 1;
											Status	= E_WRITE.E_WRITE_RESTORE;
										}
										else
										{
											Index++;
											Status	= E_WRITE.E_TRAME_WRITE;
										}
									}
									else if (Trame[2] != 0xFF)
									{
										Cpt_Timeout_Paquet	= 0;
										if (Index+1 == Trt.Length)
										{
											Index	= 1;
											Status	= E_WRITE.E_WRITE_RESTORE;
										}
										else
										{
											Index++;
											Status	= E_WRITE.E_TRAME_WRITE;
										}
									}
								}// paquet de bonne longuer
							} // trame <> null

							else
							{
								// Cpt_Timeout_Paquet is reset by each acknowledged frame, so three
								// timeouts with no acknowledgement between them end the run; fewer
								// resend the same entry.
								if (TO == 0)
								{
									Cpt_Timeout_Paquet++;
									if (Cpt_Timeout_Paquet == 3)
									{
										Status	= E_WRITE.E_TO;
									}
									else
										Status	= E_WRITE.E_TRAME_WRITE;
								} //Time out
							} //trame = null
							break;

						case E_WRITE.E_WRITE_RESTORE:
							this.Text = strtxtMemoCOMRS232 + " " + MSG_Progression;
							// Restore frames go out from Index 1, and a null one is skipped. After
							// the last entry the next packet starts at E_WRITE_PASSERELLE; if none
							// is left, TMA_Status becomes true and the run goes to E_END_CHARGE.
							if (Trt[Index].TRAME_RESTORE != null)
							{
								frmMain.Connexion_RS232.Send_Trame(Trt[Index].TRAME_RESTORE);
								TO	= 20;
								Status	= E_WRITE.E_WAIT_ACK_RESTORE;
							}
							else
							{
								if (Index+1 == Trt.Length)
								{
									if (ColPaquetTrames.Count != 0)
									{
										Trt  = (LORDATOR.TRAME[]) (ColPaquetTrames.Dequeue());
										Len = Trt.Length;
										Index = 0;
										Status = E_WRITE.E_WRITE_PASSERELLE;
									}
									else
									{
										TMA_Status	= true;
										Status	= E_WRITE.E_END_CHARGE;
									}
								}
								else
									Index++;
							}
							break;

						case E_WRITE.E_WAIT_ACK_RESTORE:
							if (Trame != null)
							{

								// Unlike the write wait, only byte 2 equal to 0xA7 advances here;
								// other 0xC1 replies are dropped.
								if (Trame[0]	== 0xC1 )
								{
									if (Trame[2] == 0xA7)
									{
										Cpt_Timeout_Paquet	= 0;
										if (Index+1 == Trt.Length)
										{
											if (ColPaquetTrames.Count != 0)
											{
												Cpt_Erreur_Paquet	= 0;
												Trt  = (LORDATOR.TRAME[]) (ColPaquetTrames.Dequeue());
												Len = Trt.Length;
												Index = 0;
												Status = E_WRITE.E_WRITE_PASSERELLE;
											}
											else
											{
												TMA_Status	= true;
												Status	= E_WRITE.E_END_CHARGE;
											}
										}
										else
										{
											Index++;
											Status	= E_WRITE.E_WRITE_RESTORE;
										}
									} //Paquet correct
								}// paquet de bonne longuer
							} // trame <> null

							else
							{
								if (TO == 0)
								{
									Cpt_Timeout_Paquet++;
									if (Cpt_Timeout_Paquet == 3)
									{
										Status	= E_WRITE.E_TO;
									}
									else
										Status	= E_WRITE.E_WRITE_RESTORE;
								} //Time out
							} //trame = null
							break;

						case E_WRITE.E_END_CHARGE:
							// Clears REQ_CONNECT_LOCALE on the connection before the closing
							// frames go out.
							frmMain.Connexion_RS232.REQ_CONNECT_LOCALE = false;

							// With CONNECT_FORCE the reset goes out at once. Otherwise the
							// PASSERELLE_MAITRE frame is sent and E_WRITE_ALARMES_STATE runs
							// again, now with TMA_Status true, leading to E_RESET.
							if (frmMain.Connexion_RS232.CONNECT_FORCE)
							{
								this.Text	= strtxtCOMRS232ResetCarte;
								frmMain.Connexion_RS232.Send_Trame(LORDATOR.FCT_TRAME.RESET_GENERALE());
								Status	= E_WRITE.E_OK;
							}
							else
							{
								this.Text	= strtxtCOMRS232ResetSynthesemaitre;
								frmMain.Connexion_RS232.Send_Trame(LORDATOR.FCT_TRAME.PASSERELLE_MAITRE()[0].TRAME_WRITE);
								TO	= 20;
								Status	= E_WRITE.E_WRITE_ALARMES_STATE;
							}
							break;

						// E_OK waits for Pause, so a pause armed just before still runs out before
						// the loop ends.
						case E_WRITE.E_OK:
							if (Pause == 0)
							{
								Fin = true;
							}
							break;

						case E_WRITE.E_ERR:
							Fin	= true;
							break;
						case E_WRITE.E_TO:
							Fin	= true;
							break;
						case E_WRITE.E_RESET:
							// TO was last armed when the first alarm restore frame was sent, so
							// the reset waits for those 20 ticks to end.
							if (TO == 0)
							{
								frmMain.Connexion_RS232.Send_Trame(LORDATOR.FCT_TRAME.RESET_GENERALE());
								Status	= E_WRITE.E_OK;
							}
							break;

						// Master step: send the PASSERELLE_MAITRE frame, wait 3 ticks, then send
						// the current packet's entry 0 read frame.
						case E_WRITE.E_WRITE_PASSERELLE_MAITRE:
							if (Pause == 0)
							{
								frmMain.Connexion_RS232.Send_Trame(LORDATOR.FCT_TRAME.PASSERELLE_MAITRE()[0].TRAME_WRITE);
								Pause	= 3;
								Status	= E_WRITE.E_READ_PASSERELLE_MAITRE;
							}

							break;

						case E_WRITE.E_READ_PASSERELLE_MAITRE:
							if (Pause == 0)
							{
								// The read frame comes from the current packet's entry 0, but the
								// reply is compared with bytes 1 to 4 of the PASSERELLE_MAITRE
								// write frame.
								frmMain.Connexion_RS232.Send_Trame(Trt[Index].TRAME_READ);
								TO	= 20;
								Status	= E_WRITE.E_WAIT_PASSERELLE_MAITRE;
							} //Pause
							break;

						case E_WRITE.E_WAIT_PASSERELLE_MAITRE:
							if (Trame != null)
							{
								if (Trame[0] == Trt[Index].TRAME_READ[0])
								{
									Equal	= false;
									if (Trame[0] == 0x21)
									{
										Equal	= true;
										for (int i = 1; i <5; i++)
										{
											if (Trame[i] != LORDATOR.FCT_TRAME.PASSERELLE_MAITRE()[0].TRAME_WRITE[i])
											{
												Equal	= false;
												break;
											}
										}
									}
									if (Equal)
									{
										Cpt_Erreur_Paquet	= 0;
										Status	= E_WRITE.E_WRITE_ALARMES_STATE;
									}
									else
									{
										Cpt_Erreur_Paquet++;
										if (Cpt_Erreur_Paquet > 3)
										{
											Status	= E_WRITE.E_ERR;
										}
										else
											Status	= E_WRITE.E_WRITE_PASSERELLE_MAITRE;
									} //Paquet correct

								}// paquet de bonne longuer

							} // trame <> null
							else
							{
								if (TO == 0)
								{
									Status	= E_WRITE.E_TO;
								} //Time out
							} //trame = null
							break;
						case E_WRITE.E_WRITE_ALARMES_STATE:
							// TMA_Status is false before the first packet and true only after all
							// packets are written. In a run without CONNECT_FORCE this frame
							// therefore goes out twice, at the start and at the end.
							frmMain.Connexion_RS232.Send_Trame(LORDATOR.FCT_TRAME.TRAME_ALARMES_FIL_EAU(TMA_Status).TRAME_WRITE);
							TO = 20;
							Status  = E_WRITE.E_WAIT_ACK_ALARME_STATE;
							break;
						case E_WRITE.E_WAIT_ACK_ALARME_STATE:
							if (Trame != null)
							{
								if (Trame[0] == 0xC1)
								{
									if (Trame[2] == 0xA7)
									{
										Cpt_Timeout_Paquet	= 0;
										// Once the state frame is acknowledged, the restore frame
										// built with false is sent; E_WAIT_ACK_RESTORE_ALARMES
										// sends it again when that is acknowledged.
										frmMain.Connexion_RS232.Send_Trame(LORDATOR.FCT_TRAME.TRAME_ALARMES_FIL_EAU(false).TRAME_RESTORE);
										TO = 20;
										Status	= E_WRITE.E_WAIT_ACK_RESTORE_ALARMES;
									}
								}
							}
							else
							{
								if (TO == 0)
								{
									Cpt_Timeout_Paquet++;
									if (Cpt_Timeout_Paquet == 3)
									{
										Status	= E_WRITE.E_TO;
									}
									else
										Status	= E_WRITE.E_WRITE_ALARMES_STATE;
								} //Time out
							} //trame = null
							break;
						case E_WRITE.E_WAIT_ACK_RESTORE_ALARMES:
							if (Trame != null)
							{
								if (Trame[0] == 0xC1)
								{
									if (Trame[2] == 0xA7)
									{
										Cpt_Timeout_Paquet	= 0;
										frmMain.Connexion_RS232.Send_Trame(LORDATOR.FCT_TRAME.TRAME_ALARMES_FIL_EAU(false).TRAME_RESTORE);
										Pause	= 3;
										// Decides where the alarm exchange returns: to the first
										// packet at the start of the run, or to the final reset at
										// the end.
										if (!TMA_Status)
											Status	= E_WRITE.E_WRITE_PASSERELLE;
										else
											Status	= E_WRITE.E_RESET;
									}
								}
							}
							else
							{
								// On timeout E_ALARMES_RESTORE resends the restore frame, rearms
								// TO and comes back to this wait.
								if (TO == 0)
								{
									Cpt_Timeout_Paquet++;
									if (Cpt_Timeout_Paquet == 3)
									{
										Status	= E_WRITE.E_TO;
									}
									else
										Status	= E_WRITE.E_ALARMES_RESTORE;
								} //Time out
							} //trame = null
							break;
						case E_WRITE.E_ALARMES_RESTORE:
							frmMain.Connexion_RS232.Send_Trame(LORDATOR.FCT_TRAME.TRAME_ALARMES_FIL_EAU(false).TRAME_RESTORE);
							TO = 20;
							Status	= E_WRITE.E_WAIT_ACK_RESTORE_ALARMES;
							break;
					} // switch
					// Progress is the position in the current packet. For example, Index 3 in an
					// 8-entry packet gives (3+1)*100/8 = 50. The catch discards any exception from
					// the computation.
					try
					{
						Progression((Index + 1)*100/Len);
					}
					catch
					{
					}
				} // lock
				System.Threading.Thread.Sleep(1);
			}while(Fin == false);

			// A Cancel press leaves a non-final Status, which falls to default and reports a stop
			// by the user.
			EXEC_UI(delegate {
			switch (Status)
			{
				case E_WRITE.E_ERR:
					MessageBox.Show(this,strtxtPbCOMRS232, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
					DialogResult	= DialogResult.No;
					break;

				case E_WRITE.E_OK:
					MessageBox.Show(this,strtxtChargeOKCOMRS232, "", MessageBoxButtons.OK, MessageBoxIcon.Information);
					DialogResult	= DialogResult.OK;
					break;

				case E_WRITE.E_TO:
					MessageBox.Show(this,strtxtTOCOMRS232, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
					DialogResult	= DialogResult.No;
					break;

				default:
					MessageBox.Show(this,strtxtStopUserCOMRS232, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
					DialogResult	= DialogResult.No;
					break;
			} // switch
			});
			// Both paths of EXEC_UI wait until the message box closes, so PARAM_OFF goes out after
			// that. It is sent after success, error, timeout and cancel alike.
			frmMain.Connexion_RS232.Send_Trame(LORDATOR.FCT_TRAME.PARAM_OFF());

		} // Charge()
		
		/// <summary>
		/// Starts REMONTEE on a new thread; the packets whose TRAME_READ entries are to be filled
		/// must already be queued.
		/// </summary>
		public void Remonte()
		{ 
			System.Threading.Thread Remonte_Thread;
			Remonte_Thread= new System.Threading.Thread(new System.Threading.ThreadStart(REMONTEE));
			Remonte_Thread.Name="Remontée";
			Fin= false;
			Remonte_Thread.Start();
		}

		private enum E_READ
		{
			E_INIT_MODE_PARAM,
			E_WRITE_RESTORE,
			E_WRITE_PASSERELLE,
			E_READ_PASSERELLE,
			E_WAIT_PASSERELLE,
			E_ERR,
			E_OK,
			E_TO,
			E_WAIT_Snd_READ,
			E_READ_PARAM,
			E_READ_Snd_PARAM,
			E_WAIT_PARAM,
			E_WAIT_ACK_RESTORE,
			E_RESET,
			E_WAIT_BEFORE_RESET,
			E_WAIT_ACK_ALARME_STATE,
			E_WAIT_ACK_RESTORE_ALARMES,
			E_END_CHARGE,
			E_WRITE_ALARMES_STATE,
			E_WRITE_PASSERELLE_MAITRE,
			E_WAIT_PASSERELLE_MAITRE,
			E_READ_PASSERELLE_MAITRE,
			E_ALARMES_RESTORE,
		}

		/// <summary>
		/// Reads back every queued packet. The opening matches CHARGEMENT's, except that PARAM_ON
		/// is skipped when REMONTE_FULL is set. In each packet, entry 0 is checked by a 0x21 echo,
		/// entries from 1 have TRAME_RESTORE sent, then each TRAME_READ is sent twice. An entry is
		/// accepted only when both replies agree with the request on bytes 0 and 2 and
		/// COMPARE_WRITE_READ returns 0 for them. Finished packets go to ColPaquetTrames_RX in
		/// order, and PARAM_OFF is sent after the result.
		/// </summary>
		private void REMONTEE()
		{
			E_READ		Status			= E_READ.E_INIT_MODE_PARAM;
			int		Cpt_Erreur_Paquet 	= 0;
			int		Cpt_Timeout_Paquet 	= 0;
			byte[]		Trame;
			byte[]		Trame_Old		= null;
			int		Nb_paquets 		= ColPaquetTrames.Count;
			string		MSG_Progression 	= "";

			bool		Equal			= false;
			bool		TMA_Status		= false;
			int		Index			= 0;
			int		Len				= 0;


			Status			= E_READ.E_INIT_MODE_PARAM;

			LORDATOR.TRAME[] Trt       = null;
			ColPaquetTrames_RX.Clear();
			// An empty queue returns at once, with no DialogResult and no PARAM_OFF.
			if(	ColPaquetTrames.Count	!= 0 )
			{
				Trt	=	(LORDATOR.TRAME[]) (ColPaquetTrames.Dequeue());
				Len	=	Trt.Length;
				Index = 0;
			}
			else
				return;

			do
			{
				if(	Trames_Receive.Count != 0	)
					Trame	=	(byte[])(Trames_Receive.Dequeue());
				else
					Trame	=	null;

				lock(this)
				{
					switch (Status)
					{
						case E_READ.E_INIT_MODE_PARAM:
							Int32 ID = 0;

							LORDATOR.FCT_TRAME.Trame_ID(Trt[Index].TRAME_WRITE, ref ID);

							LORDATOR.TYPE_CARTE_COM TYPE = LORDATOR.FCT_TRAME.FIND_TYPE_CARTE(ID);
							MSG_Progression = " " + frmMain.LocRM.GetString(TYPE.ToString()) + " (" + ID.ToString() + ") " + (Nb_paquets - ColPaquetTrames.Count).ToString() + "/" + Nb_paquets.ToString();

							// With CONNECT_FORCE the run goes straight to the restore pass
							// starting at entry 0, and the first packet's entry 0 echo check is
							// skipped.
							if (frmMain.Connexion_RS232.CONNECT_FORCE == false)
							{
								// In a network run REMONTE_RESEAU has already sent PARAM_ON.
								if (REMONTE_FULL == false)
									frmMain.Connexion_RS232.Send_Trame(LORDATOR.FCT_TRAME.PARAM_ON());

								Pause	= 3;
								Status	= E_READ.E_WRITE_PASSERELLE_MAITRE;
							}
							else
								Status	= E_READ.E_WRITE_RESTORE;

							break;
						case E_READ.E_WRITE_PASSERELLE:
							Int32 ID1 = 0;


							LORDATOR.FCT_TRAME.Trame_ID(Trt[Index].TRAME_WRITE, ref ID1);

							LORDATOR.TYPE_CARTE_COM TYPE1 = LORDATOR.FCT_TRAME.FIND_TYPE_CARTE(ID1);
							MSG_Progression = " " + frmMain.LocRM.GetString(TYPE1.ToString()) + " (" + ID1.ToString() + ") " + (Nb_paquets - ColPaquetTrames.Count).ToString() + "/" + Nb_paquets.ToString();

							if (Pause == 0)
							{
								this.Text	= strtxtCOMRS232msgWritePasserele + " " + MSG_Progression;
								frmMain.Connexion_RS232.Send_Trame(Trt[Index].TRAME_WRITE);
								Pause	= 3;
								Status	= E_READ.E_READ_PASSERELLE;
							}

							break;

						case E_READ.E_READ_PASSERELLE:
							if (Pause == 0)
							{
								frmMain.Connexion_RS232.Send_Trame(Trt[Index].TRAME_READ);
								TO	= 20;
								Status	= E_READ.E_WAIT_PASSERELLE;
							} //Pause
							break;

						case E_READ.E_WAIT_PASSERELLE:
							if (Trame != null)
							{
								if (Trame[0] == Trt[Index].TRAME_READ[0])
								{
									Equal	= false;
									if (Trame[0] == 0x21)
									{
										Equal	= true;
										for (int i = 1; i <5; i++)
										{
											if (Trame[i] != Trt[Index].TRAME_WRITE[i])
											{
												Equal	= false;
												break;
											}
										}
									}
									if (Equal)
									{
										Cpt_Erreur_Paquet	= 0;
										// A one-entry packet is complete once entry 0 is
										// confirmed, so it is queued as a result without any
										// restore or read pass.
										if (Index+1 == Trt.Length)
										{
											ColPaquetTrames_RX.Enqueue(Trt);
											Trt	= null;
											if (ColPaquetTrames.Count != 0)
											{
												Trt  = (LORDATOR.TRAME[]) (ColPaquetTrames.Dequeue());
												Len = Trt.Length;
												Index = 0;
												Status = E_READ.E_WRITE_PASSERELLE;
											}
											else
											{
												TMA_Status	= true;
												Status	= E_READ.E_END_CHARGE;
											}
										}
										else
										{
											Index++;
											Pause	= 3;
											Status	= E_READ.E_WRITE_RESTORE;
										}
									}
									else
									{
										Cpt_Erreur_Paquet++;
										if (Cpt_Erreur_Paquet > 3)
										{
											Status	= E_READ.E_ERR;
										}
										else
											Status	= E_READ.E_INIT_MODE_PARAM;
									} //Paquet correct

								}// paquet de bonne longuer

							} // trame <> null
							else
							{
								if (TO == 0)
								{
									Status	= E_READ.E_TO;
								} //Time out
							} //trame = null
							break;

						case E_READ.E_WRITE_RESTORE:
							this.Text	= strtxtMemoCOMRS232 + " " + MSG_Progression;
							if (Trt[Index].TRAME_RESTORE != null)
							{
								frmMain.Connexion_RS232.Send_Trame(Trt[Index].TRAME_RESTORE);
								TO	= 20;
								Cpt_Erreur_Paquet	= 0;
								Status	= E_READ.E_WAIT_ACK_RESTORE;
							}
							else
							{
								// At the last entry Index returns to 1 for the read pass, which
								// therefore never reads entry 0.
								if (Index+1 == Trt.Length)
								{
									Index	= 1;
									Status	= E_READ.E_READ_PARAM;
								}
								else
									Index++;
							}
							break;

						case E_READ.E_WAIT_ACK_RESTORE:
							if (Trame != null)
							{

								if (Trame[0]	== 0xC1 )
								{
									if (Trame[2] == 0xA7)
									{
										Cpt_Timeout_Paquet	= 0;
										if (Index+1 == Trt.Length)
										{
											Index	= 1;
											Status	= E_READ.E_READ_PARAM;
										}
										else
										{
											Index++;
											Status	= E_READ.E_WRITE_RESTORE;
										}
									} //Paquet correct
								}// paquet de bonne longuer
							} // trame <> null

							else
							{
								if (TO == 0)
								{
									Cpt_Timeout_Paquet++;
									if (Cpt_Timeout_Paquet == 3)
									{
										Status	= E_READ.E_TO;
									} //Time out
									else
										Status	= E_READ.E_WRITE_RESTORE;
								}
							} //trame = null
							break;

						case E_READ.E_READ_PARAM:
							this.Text	= strtxtCOMRS232Verification + MSG_Progression;
							// A null TRAME_READ is skipped. At the last entry the packet is queued
							// as a result; if no packet is left, the run goes to E_RESET, which
							// skips the alarm-state frames that E_END_CHARGE sends.
							if (Trt[Index].TRAME_READ != null)
							{
								frmMain.Connexion_RS232.Send_Trame(Trt[Index].TRAME_READ);
								Cpt_Erreur_Paquet	= 0;
								TO	= 20;
								Status	= E_READ.E_WAIT_PARAM;
							}
							else
							{
								if (Index+1 == Trt.Length)
								{
									ColPaquetTrames_RX.Enqueue(Trt);
									if (ColPaquetTrames.Count != 0)
									{
										Trt  = (LORDATOR.TRAME[]) (ColPaquetTrames.Dequeue());
										Len = Trt.Length;
										Index = 0;
										Status = E_READ.E_WRITE_PASSERELLE;
									}
									else
									{
										Status	= E_READ.E_RESET;
									}
								}
								else
									Index++;
							}
							break;

						case E_READ.E_WAIT_PARAM:
							if (Trame != null)
							{
								// The first reply only has to agree with the request on bytes 0
								// and 2. It is kept in Trame_Old, and the same request is sent
								// again so the two answers can be compared.
								if (Trame[0] == Trt[Index].TRAME_READ[0]
									&& Trame[2] == Trt[Index].TRAME_READ[2] )
								{
									Trame_Old	= new byte[Trame.Length];
									Trame.CopyTo(Trame_Old, 0);
									frmMain.Connexion_RS232.Send_Trame(Trt[Index].TRAME_READ);
									Cpt_Erreur_Paquet	= 0;
									TO	= 20;
									Status	= E_READ.E_WAIT_Snd_READ;
								}
							} // trame <> null
							else
							{
								if (TO == 0)
								{
									Cpt_Timeout_Paquet++;
									if (Cpt_Timeout_Paquet == 3)
									{
										Status	= E_READ.E_TO;
									} //Time out
									else
										Status	= E_READ.E_READ_PARAM;
								}
							} //trame = null
							break;

						case E_READ.E_WAIT_Snd_READ:
							if (Trame != null)
							{
								Equal	= false;
								if (Trame[0] == Trt[Index].TRAME_READ[0]
									&& Trame[2] == Trt[Index].TRAME_READ[2] )
								{
									// Trt[Index].TRAME_READ is replaced by a copy of the reply, so
									// the request array becomes the result the caller reads from
									// ColPaquetTrames_RX.
									if (LORDATOR.FCT_TRAME.COMPARE_WRITE_READ(Trame,Trame_Old) == 0)
									{
										Equal	= true;
										Trt[Index].TRAME_READ	= new byte[Trame.Length];
										Trame.CopyTo(Trt[Index].TRAME_READ, 0);
									}
								}
								if (Equal)
								{
									Cpt_Timeout_Paquet	= 0;
									// Example: in a 4-entry packet, entries 1, 2 and 3 are each
									// read twice. After entry 3 the packet is queued and the next
									// packet starts at its entry 0.
									if (Index+1 == Trt.Length)
									{
										if (ColPaquetTrames.Count != 0)
										{
											Cpt_Erreur_Paquet	= 0;
											ColPaquetTrames_RX.Enqueue(Trt);
											Trt  = (LORDATOR.TRAME[]) (ColPaquetTrames.Dequeue());
											Len = Trt.Length;
											Index = 0;
											Status = E_READ.E_WRITE_PASSERELLE;
										}
										else
										{
											ColPaquetTrames_RX.Enqueue(Trt);
											TMA_Status	= true;
											Status	= E_READ.E_END_CHARGE;
										}
									}
									else
									{
										Index++;
										Pause	= 3;
										Status	= E_READ.E_READ_PARAM;
									}
								}
								else
								{
									// A non-matching second reply counts as an error only once TO
									// has reached zero; before that it is dropped and the wait
									// goes on. The fourth counted error ends in E_ERR, and earlier
									// ones restart the double read at E_READ_PARAM.
									if (TO == 0)
									{
										Cpt_Erreur_Paquet++;
										if (Cpt_Erreur_Paquet > 3)
										{
											Status	= E_READ.E_ERR;
										}
										else
											Status	= E_READ.E_READ_PARAM;
									}//Time Out
								} //Paquet correct
							} // trame <> null
							else
							{
								if (TO == 0)
								{
									Cpt_Timeout_Paquet++;
									if (Cpt_Timeout_Paquet == 3)
									{
										Status	= E_READ.E_TO;
									} //Time out
									else
										Status	= E_READ.E_READ_PARAM;
								}
							} //trame = null
							break;

						// Reached after the last entry's double read, or after a final one-entry
						// packet. E_RESET covers the case where the last entry had no read frame.
						case E_READ.E_END_CHARGE:
							frmMain.Connexion_RS232.REQ_CONNECT_LOCALE = false;

							if (frmMain.Connexion_RS232.CONNECT_FORCE)
							{
								this.Text	= strtxtCOMRS232ResetCarte;
								frmMain.Connexion_RS232.Send_Trame(LORDATOR.FCT_TRAME.RESET_GENERALE());
								Status	= E_READ.E_OK;
							}
							else
							{
								this.Text	= strtxtCOMRS232ResetSynthesemaitre;
								frmMain.Connexion_RS232.Send_Trame(LORDATOR.FCT_TRAME.PASSERELLE_MAITRE()[0].TRAME_WRITE);
								TO	= 20;
								Status	= E_READ.E_WRITE_ALARMES_STATE;
							}

							break;
						case E_READ.E_RESET:
							frmMain.Connexion_RS232.REQ_CONNECT_LOCALE = false;

							if (frmMain.Connexion_RS232.CONNECT_FORCE)
							{
								this.Text	= strtxtCOMRS232ResetCarte;
								frmMain.Connexion_RS232.Send_Trame(LORDATOR.FCT_TRAME.RESET_GENERALE());
								Status	= E_READ.E_OK;
							}
							else
							{
								this.Text	= strtxtCOMRS232ResetSynthesemaitre;
								frmMain.Connexion_RS232.Send_Trame(LORDATOR.FCT_TRAME.PASSERELLE_MAITRE()[0].TRAME_WRITE);
								TO	= 20;
								Status	= E_READ.E_WAIT_BEFORE_RESET;
							}
							break;

						// Waits out the 20 ticks armed with the PASSERELLE_MAITRE frame before the
						// general reset.
						case E_READ.E_WAIT_BEFORE_RESET:
							if (TO == 0)
							{
								frmMain.Connexion_RS232.Send_Trame(LORDATOR.FCT_TRAME.RESET_GENERALE());
								Status	= E_READ.E_OK;
							}
							break;

						case E_READ.E_OK:
							if (Pause == 0)
							{
								Fin	= true;
							}
							break;

						case E_READ.E_ERR:
							Fin	= true;
							break;
						case E_READ.E_TO:
							Fin	= true;
							break;

						case E_READ.E_WRITE_PASSERELLE_MAITRE:
							if (Pause == 0)
							{
								frmMain.Connexion_RS232.Send_Trame(LORDATOR.FCT_TRAME.PASSERELLE_MAITRE()[0].TRAME_WRITE);
								Pause	= 3;
								Status	= E_READ.E_READ_PASSERELLE_MAITRE;
							}

							break;

						case E_READ.E_READ_PASSERELLE_MAITRE:
							if (Pause == 0)
							{
								frmMain.Connexion_RS232.Send_Trame(Trt[Index].TRAME_READ);
								TO	= 20;
								Status	= E_READ.E_WAIT_PASSERELLE_MAITRE;
							} //Pause
							break;

						// Same check as in CHARGEMENT: a 0x21 reply whose bytes 1 to 4 equal those
						// of the PASSERELLE_MAITRE write frame.
						case E_READ.E_WAIT_PASSERELLE_MAITRE:
							if (Trame != null)
							{
								if (Trame[0] == Trt[Index].TRAME_READ[0])
								{
									Equal	= false;
									if (Trame[0] == 0x21)
									{
										Equal	= true;
										for (int i = 1; i <5; i++)
										{
											if (Trame[i] != LORDATOR.FCT_TRAME.PASSERELLE_MAITRE()[0].TRAME_WRITE[i])
											{
												Equal	= false;
												break;
											}
										}
									}
									if (Equal)
									{
										Cpt_Erreur_Paquet	= 0;
										Status	= E_READ.E_WRITE_ALARMES_STATE;
									}
									else
									{
										Cpt_Erreur_Paquet++;
										if (Cpt_Erreur_Paquet > 3)
										{
											Status	= E_READ.E_ERR;
										}
										else
											Status	= E_READ.E_WRITE_PASSERELLE_MAITRE;
									} //Paquet correct

								}// paquet de bonne longuer

							} // trame <> null
							else
							{
								if (TO == 0)
								{
									Status	= E_READ.E_TO;
								} //Time out
							} //trame = null
							break;
						case E_READ.E_WRITE_ALARMES_STATE:
							frmMain.Connexion_RS232.Send_Trame(LORDATOR.FCT_TRAME.TRAME_ALARMES_FIL_EAU(TMA_Status).TRAME_WRITE);
							TO = 20;
							Status  = E_READ.E_WAIT_ACK_ALARME_STATE;
							break;
						case E_READ.E_WAIT_ACK_ALARME_STATE:
							if (Trame != null)
							{
								if (Trame[0] == 0xC1)
								{
									if (Trame[2] == 0xA7)
									{
										Cpt_Timeout_Paquet	= 0;
										frmMain.Connexion_RS232.Send_Trame(LORDATOR.FCT_TRAME.TRAME_ALARMES_FIL_EAU(false).TRAME_RESTORE);
										TO = 20;
										Status	= E_READ.E_WAIT_ACK_RESTORE_ALARMES;
									}
								}
							}
							else
							{
								if (TO == 0)
								{
									Cpt_Timeout_Paquet++;
									if (Cpt_Timeout_Paquet == 3)
									{
										Status	= E_READ.E_TO;
									}
									else
										Status	= E_READ.E_WRITE_ALARMES_STATE;
								} //Time out
							} //trame = null
							break;
						case E_READ.E_WAIT_ACK_RESTORE_ALARMES:
							if (Trame != null)
							{
								if (Trame[0] == 0xC1)
								{
									if (Trame[2] == 0xA7)
									{
										Cpt_Timeout_Paquet	= 0;
										frmMain.Connexion_RS232.Send_Trame(LORDATOR.FCT_TRAME.TRAME_ALARMES_FIL_EAU(false).TRAME_RESTORE);
										Pause	= 3;
										if (!TMA_Status)
											Status	= E_READ.E_WRITE_PASSERELLE;
										else
											Status	= E_READ.E_RESET;
									}
								}
							}
							else
							{
								if (TO == 0)
								{
									Cpt_Timeout_Paquet++;
									if (Cpt_Timeout_Paquet == 3)
									{
										Status	= E_READ.E_TO;
									}
									else
										Status	= E_READ.E_ALARMES_RESTORE;
								} //Time out
							} //trame = null
							break;
						case E_READ.E_ALARMES_RESTORE:
							frmMain.Connexion_RS232.Send_Trame(LORDATOR.FCT_TRAME.TRAME_ALARMES_FIL_EAU(false).TRAME_RESTORE);
							TO = 20;
							Status	= E_READ.E_WAIT_ACK_RESTORE_ALARMES;
							break;
					} // switch
					// Same progress formula as CHARGEMENT; Len is the length of the current
					// packet.
					try
					{
						Progression((Index + 1)*100/Len);
					}
					catch
					{
					}
				} // lock
				System.Threading.Thread.Sleep(1);
			}while(Fin == false);

			EXEC_UI(delegate {
			switch (Status)
			{
				case E_READ.E_ERR:
					MessageBox.Show(this,strtxtPbCOMRS232, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
					DialogResult	= DialogResult.No;
					break;

				case E_READ.E_OK:
					MessageBox.Show(this,strtxtLectureOKCOMRS232, "", MessageBoxButtons.OK, MessageBoxIcon.Information);
					DialogResult	= DialogResult.OK;
					break;

				case E_READ.E_TO:
					MessageBox.Show(this,strtxtTOCOMRS232, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
					DialogResult	= DialogResult.No;
					break;

				default:
					MessageBox.Show(this,strtxtStopUserCOMRS232, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
					DialogResult	= DialogResult.No;
					break;
			} // switch
			});
			// As in CHARGEMENT, PARAM_OFF follows whatever result was shown.
			frmMain.Connexion_RS232.Send_Trame(LORDATOR.FCT_TRAME.PARAM_OFF());

		}// Remonte()

		private void btnAnnuler_Click(object sender, System.EventArgs e)
		{
			// The worker leaves its loop at its next check with a non-final Status, which the
			// default branches report as a stop by the user. ADRESSAGE_RESEAU and REMONTE_RESEAU
			// have no such branch and show nothing.
			Fin = true;
			// le reste le gère la thread dans la boucle do while
		}

		private void timTempos_Tick(object sender, System.EventArgs e)
		{
			// Runs on the UI thread every 55 ms while the dialog's message loop runs. It lowers
			// each counter by one and stops at zero, without taking lock(this).
			if (TO != 0)
				TO--;
			if (Pause != 0)
				Pause--;
		}

		/// <summary>
		/// Progress set by the Charge, Remonte and addressing workers. The bar is set on the UI thread:
		/// a control repainted while a worker invalidates it throws on the UI thread under Mono. The
		/// workers start before ShowDialog creates the window, so progress comes in only once it exists.
		/// </summary>
		private void Progression(int Valeur)
		{
			// Before the window exists the value is dropped, not stored, and BeginInvoke does not
			// wait for the bar to change.
			if (IsHandleCreated)
				BeginInvoke(new MethodInvoker(delegate { prgB.Value = Valeur; }));
		}
		private void MAJ_RES_LOC()
		{
			strtxtPbCOMRS232		= frmMain.LocRM.GetString("txtPbCOMRS232");
			strtxtTOCOMRS232		= frmMain.LocRM.GetString("txtTOCOMRS232");
			strtxtOKCOMRS232		= frmMain.LocRM.GetString("txtTXOkCOMRS232");
			strtxtStopUserCOMRS232		= frmMain.LocRM.GetString("txtStopUserCOMRS232");
			strtxtCOMRS232msgWritePasserele	= frmMain.LocRM.GetString("txtCOMRS232msgWritePasserele");
			strtxtCOMRS232WriteCarte	= frmMain.LocRM.GetString("txtCOMRS232WriteCarte");
			strtxtCOMRS232Verification	= frmMain.LocRM.GetString("txtCOMRS232Verification");
			strtxtMemoCOMRS232		= frmMain.LocRM.GetString("txtMemoCOMRS232");
			strtxtCOMRS232ResetCarte	= frmMain.LocRM.GetString("txtCOMRS232ResetCarte");
			strtxtAdrOK			= frmMain.LocRM.GetString("txtAdrOK");
			strtxtMiseHeureOKCOMRS232	= frmMain.LocRM.GetString("txtMiseHeureOKCOMRS232");
			strtxtChargeOKCOMRS232		= frmMain.LocRM.GetString("txtChargeOKCOMRS232");
			strtxtLectureOKCOMRS232		= frmMain.LocRM.GetString("txtLectureOKCOMRS232");
			strtxtCOMRS232ResetSynthesemaitre	= frmMain.LocRM.GetString("txtCOMRS232ResetSynthesemaitre");
			strtxtAdressageReseau=frmMain.LocRM.GetString("txtCOMRS232AdressageReseau");
			strtxtAdressageReseauOKCOMRS232=frmMain.LocRM.GetString("txtCOMRS232AdressageReseauOK");
		}


		/// <summary>
		/// E_ERR is fixed at 4, so no member has the value 3, and the states after E_ERR continue
		/// from 5.
		/// </summary>
		private enum E_REMONTE_RES
		{
			E_READ_MAX_POOLING,
			E_READ_ADRESSE,
			E_WAIT_ADRESSE,
			E_ERR	= 4,
			E_TO,
			E_OK,
			E_WAIT_MODE_PARAM,
			E_WAIT_FIN_PAUSE_PASSERELLE,
			E_WRITE_MODE_PARAM,
			E_WAIT_MAX_POOLING,
			E_REMONTE_CARTES,
			E_WAIT_FIN_REMONTE,
		}

		/// <summary>
		/// Finds the cards of a network, then reads them back. It sends PARAM_ON and the
		/// PASSERELLE_MAITRE frame, reads the MAX_POOLING setting and queues the base configuration
		/// of synthesis card 0. It then polls each index from that count minus one down to 0,
		/// queuing configuration packets for each card found. Finally it starts REMONTEE on the
		/// thread made below and waits for it to stop. REMONTEE reports the result itself; this
		/// method reports only a timeout.
		/// </summary>
		private void	REMONTE_RESEAU()
		{
			int				Index_Aux	= 0;
			LORDATOR.ACTION_BD.REMONTE_RESEAU	= true;
			System.Threading.Thread	Remonte_Thread;
			// Created here but started only in E_REMONTE_CARTES, once ColPaquetTrames holds every
			// packet.
			Remonte_Thread	= new System.Threading.Thread(new System.Threading.ThreadStart(REMONTEE));
			Remonte_Thread.Name="Remontée";

			E_REMONTE_RES	Status				= E_REMONTE_RES.E_WRITE_MODE_PARAM;
			int		Cpt_Timeout_Paquet 		= 0;
			byte[]	Trame  = null;
			int		Maj_Pooling			= 0;
			REMONTE_FULL=false;

			do
			{
				// While REMONTE_FULL is set, received frames stay queued for REMONTEE.
				if(	Trames_Receive.Count != 0 & !REMONTE_FULL	)
					Trame	=	(byte[])(Trames_Receive.Dequeue());
				else
					Trame	=	null;

				lock(this)
				{
					switch (Status)
					{
						case E_REMONTE_RES.E_WRITE_MODE_PARAM:
							frmMain.Connexion_RS232.Send_Trame(LORDATOR.FCT_TRAME.PARAM_ON());
							Pause	= 3;
							Status	= E_REMONTE_RES.E_WAIT_MODE_PARAM;
							break;

						case E_REMONTE_RES.E_WAIT_MODE_PARAM:
							if (Pause == 0)
							{
								frmMain.Connexion_RS232.Send_Trame(LORDATOR.FCT_TRAME.PASSERELLE_MAITRE()[0].TRAME_WRITE);
								Pause	= 3;
								Status	= E_REMONTE_RES.E_READ_MAX_POOLING;
							}
							break;

						case E_REMONTE_RES.E_READ_MAX_POOLING:
							if (Pause == 0)
							{
								frmMain.Connexion_RS232.Send_Trame(LORDATOR.FCT_TRAME.CFG_READ(LORDATOR.FCT_COM_NIVEAU_2.MAX_POOLING));
								// 50 ticks, about 2.75 s, here and for each poll below.
								TO	= 50;
								Status	= E_REMONTE_RES.E_WAIT_MAX_POOLING;
							}
							break;

						case E_REMONTE_RES.E_WAIT_MAX_POOLING:
							if (Trame != null)
							{
								// Accepted only as 0xC1 with byte 3 equal to 0x1A. Byte 4 becomes
								// Maj_Pooling, the number of indexes to poll.
								if (Trame[0] == 0xC1 && Trame[3] == 0x1A) 	//attente de la remontée d'infos
								{
									Maj_Pooling = Trame[4];
									LORDATOR.CARTE_SYNTHESE	Carte	= new	LORDATOR.CARTE_SYNTHESE(MainSite.ConnectDB,MainSite.IDSITE,MainSite.IDRESEAU,MainSite.IDCLIENT);
									Carte.IDCARTE	= 0;
									// Synthesis card 0 is queued first, so REMONTEE reads it
									// before any card found by polling.
									ColPaquetTrames.Enqueue(Carte.CONFIGURATION_BASE());
									Status	= E_REMONTE_RES.E_READ_ADRESSE;
									Cpt_Timeout_Paquet	= 0;
								}
							} // trame <> null
							else
							{
								if (TO == 0)
								{
									Cpt_Timeout_Paquet++;
									if (Cpt_Timeout_Paquet == 3)
									{
										Status	= E_REMONTE_RES.E_TO;
									} // TimeOUT
									else
										Status	= E_REMONTE_RES.E_READ_MAX_POOLING;
								}
							} //trame = null
							break;

						case E_REMONTE_RES.E_READ_ADRESSE:
							// Polls index Maj_Pooling-1, so a count of 3 polls 2, then 1, then 0.
							frmMain.Connexion_RS232.Send_Trame(LORDATOR.FCT_TRAME.POLLING_READ((byte)(Maj_Pooling-1)));
							TO	= 50;
							Status	= E_REMONTE_RES.E_WAIT_ADRESSE;
							break;

						case E_REMONTE_RES.E_WAIT_ADRESSE:
							if (Trame != null)
							{
								if (Trame[0] == 0xC1 && Trame[3] == (byte)(Maj_Pooling-1)) //attente de la remontée d'infos
								{
									// The address is little-endian in bytes 4 and 5: 0x2C and 0x01
									// give 1*256+44 = 300.
									int	Adr	= Trame[5] * 256 + Trame[4];
									switch (LORDATOR.FCT_TRAME.FIND_TYPE_CARTE(Adr))
									{
										// Queues two packets for groups 0 and 1 from the same
										// object, with only the group changed between the two
										// calls.
										case LORDATOR.TYPE_CARTE_COM.BARRIERE:
											LORDATOR.BARRIERE	Barriere	= new LORDATOR.BARRIERE(MainSite.ConnectDB,MainSite.IDSITE,MainSite.IDRESEAU,MainSite.IDCLIENT);
											Barriere.GROUPE_CARTE_EMISSION	= 0;
											Barriere.ID_CARTE_EMISSION	= LORDATOR.FCT_TRAME.GIVE_INDEX_FROM_ADRESSE_TYPE(Adr,LORDATOR.TYPE_CARTE_COM.BARRIERE);
											ColPaquetTrames.Enqueue(Barriere.CONFIGURATION_BASE_EMISSION());
											Barriere.GROUPE_CARTE_EMISSION	= 1;
											ColPaquetTrames.Enqueue(Barriere.CONFIGURATION_BASE_EMISSION());
											NB_CE	= NB_CE + 2;
											break;
										case LORDATOR.TYPE_CARTE_COM.EMISION:
											// EMISION addresses of 700 and above queue nothing;
											// card types without a case also queue nothing.
											if (Adr < 700)
											{
												Barriere	= new LORDATOR.BARRIERE(MainSite.ConnectDB,MainSite.IDSITE,MainSite.IDRESEAU,MainSite.IDCLIENT);
												Barriere.GROUPE_CARTE_RECEPTION	= 0;
												Barriere.ID_CARTE_RECEPTION	= LORDATOR.FCT_TRAME.GIVE_INDEX_FROM_ADRESSE_TYPE(Adr,LORDATOR.TYPE_CARTE_COM.EMISION);
												ColPaquetTrames.Enqueue(Barriere.CONFIGURATION_BASE_RECEPTION());
												Barriere.GROUPE_CARTE_RECEPTION	= 1;
												ColPaquetTrames.Enqueue(Barriere.CONFIGURATION_BASE_RECEPTION());
												NB_CR	= NB_CR + 2;
											}
											break;
										// CARTE_SYNTHESE_AUX holds four entries, and Index_Aux,
										// which picks the slot, starts at 0 in each run.
										case LORDATOR.TYPE_CARTE_COM.SYNTHESE:
											LORDATOR.CARTE_SYNTHESE	Carte	= new	LORDATOR.CARTE_SYNTHESE(MainSite.ConnectDB,MainSite.IDSITE,MainSite.IDRESEAU,MainSite.IDCLIENT);
											Carte.IDCARTE	= LORDATOR.FCT_TRAME.GIVE_INDEX_FROM_ADRESSE_TYPE(Adr,LORDATOR.TYPE_CARTE_COM.SYNTHESE);
											CARTE_SYNTHESE_AUX[Index_Aux++]	= Carte.IDCARTE;
											ColPaquetTrames.Enqueue(Carte.CONFIGURATION_BASE());
											break;
									}
									// Maj_Pooling equal to 1 means index 0 has just been handled,
									// so polling is over.
									if (Maj_Pooling == 1)
									{
										Status	= E_REMONTE_RES.E_REMONTE_CARTES;
									}
									else
									{
										Maj_Pooling--;
										Status	= E_REMONTE_RES.E_READ_ADRESSE;
										// Each accepted reply resets the timeout count, so every
										// index gets its own three tries.
										Cpt_Timeout_Paquet	= 0;
									}

								} // paquet de bonne longuer
							} // trame <> null

							else
							{
								if (TO == 0)
								{
									Cpt_Timeout_Paquet++;
									if (Cpt_Timeout_Paquet == 3)
									{
										Status	= E_REMONTE_RES.E_TO;
									} //Time out
									else
										Status	= E_REMONTE_RES.E_READ_ADRESSE;
								}
							} //trame = null
							break;

						case E_REMONTE_RES.E_REMONTE_CARTES:
							// Clears Fin for the nested run, and REMONTE_FULL leaves all received
							// frames to REMONTEE.
							Fin	= false;
							REMONTE_FULL=true;
							Remonte_Thread.Start();
							Status	= E_REMONTE_RES.E_WAIT_FIN_REMONTE;
							break;

						case E_REMONTE_RES.E_WAIT_FIN_REMONTE:
							// Fin is shared, so when REMONTEE sets it at its end this loop may
							// stop before it sees Stopped, with Status left at E_WAIT_FIN_REMONTE.
							// Either way nothing is shown here.
							if (Remonte_Thread.ThreadState == System.Threading.ThreadState.Stopped)
								Status	= E_REMONTE_RES.E_OK;
							break;
						case E_REMONTE_RES.E_TO:
						case E_REMONTE_RES.E_OK:
							Fin	= true;
							break;
					} // switch
					System.Threading.Thread.Sleep(1);
				} // lock
			}while(Fin == false);
			REMONTE_FULL=false;
			// Only a timeout is reported here. PARAM_OFF and the flag reset happen on this path,
			// while a completed REMONTEE sends PARAM_OFF itself.
			if (Status == E_REMONTE_RES.E_TO)
			{
				frmMain.Connexion_RS232.Send_Trame(LORDATOR.FCT_TRAME.PARAM_OFF());
				LORDATOR.ACTION_BD.REMONTE_RESEAU	= false;
				EXEC_UI(delegate {
					MessageBox.Show(this,strtxtTOCOMRS232, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
					DialogResult	= DialogResult.No;
				});
			}
		}

		public void Remonte_Reseau(frmMainSite MainSite)
		{
			// Stored before the thread starts, so REMONTE_RESEAU has the database connection and
			// the site, network and client IDs it needs for every card object it builds.
			this.MainSite	= MainSite;
			System.Threading.Thread	Remonte_Reseau_Thread;
			Remonte_Reseau_Thread=new System.Threading.Thread(new System.Threading.ThreadStart(REMONTE_RESEAU));
			Remonte_Reseau_Thread.Name="Remontée d'un réseau";
			Fin= false;
			Remonte_Reseau_Thread.Start();
		}

		/// <summary>
		/// Starts ADRESSAGE_RESEAU on a new thread; ColPaquetTrames must already hold boxed ints.
		/// </summary>
		public void AdressageReseau()
		{
			System.Threading.Thread Adress_Thread;
			Adress_Thread= new System.Threading.Thread(new System.Threading.ThreadStart(ADRESSAGE_RESEAU));
			Adress_Thread.Name="AdressageReseau";
			Fin= false;
			Adress_Thread.Start();
		}
		private enum E_ADRESSAGE_RESEAU
		{
			E_ADRESSAGE_RESEAU_SEND,
			E_ADRESSAGE_RESEAU_WAIT,
			E_ADRESSAGE_RESEAU_FIN,
		}

		/// <summary>
		/// Sends each queued int as one text line through SendBrut: the running address from
		/// ConvDec_Hex with width 2, the value with width 4, then a newline. The address starts at
		/// 0 and rises by 2 per value, so the third value goes out with address 4. No reply is
		/// read: the loop just waits 10 ticks, about 550 ms, between lines. It sends FF and a
		/// newline once the queue is empty.
		/// </summary>
		private void ADRESSAGE_RESEAU()
		{
			this.Text	= strtxtAdressageReseau;

			E_ADRESSAGE_RESEAU	Status			= E_ADRESSAGE_RESEAU.E_ADRESSAGE_RESEAU_SEND;
			// The count at the start, used only for progress.
			int	Nb_paquets	= ColPaquetTrames.Count;
			int	Adresse	= 0;
			do
			{
				lock(this)
				{
					switch (Status)
					{
						case E_ADRESSAGE_RESEAU.E_ADRESSAGE_RESEAU_SEND:
							if (ColPaquetTrames.Count !=0)
							{
								frmMain.Connexion_RS232.SendBrut(FU_COM.Fonctions.ConvDec_Hex(Adresse,(short)2) +FU_COM.Fonctions.ConvDec_Hex((int)ColPaquetTrames.Dequeue(),(short)4) + '\n'.ToString());
								Adresse	+= 2;
								TO		= 10;
								Status	= E_ADRESSAGE_RESEAU.E_ADRESSAGE_RESEAU_WAIT;
							}
							else
							{
								frmMain.Connexion_RS232.SendBrut("FF" + '\n'.ToString());
								Status	= E_ADRESSAGE_RESEAU.E_ADRESSAGE_RESEAU_FIN;
							}
							break;

						case E_ADRESSAGE_RESEAU.E_ADRESSAGE_RESEAU_WAIT:
							if (TO == 0)
							{
								Status	= E_ADRESSAGE_RESEAU.E_ADRESSAGE_RESEAU_SEND;
							}
							break;

						case (E_ADRESSAGE_RESEAU.E_ADRESSAGE_RESEAU_FIN):
							Fin	= true;
							break;
					} // switch
					try
					{
						// Example: with 4 values, after the first is sent, (4-3)*100/4 = 25. With
						// an empty queue Nb_paquets is 0, so the division throws
						// DivideByZeroException, which the catch discards.
						Progression((Nb_paquets - ColPaquetTrames.Count)*100/Nb_paquets);
					}
					catch
					{
					}
				}// lock
				System.Threading.Thread.Sleep(1);
			} while(Fin == false);

			EXEC_UI(delegate {
			switch (Status)
			{
				// Only the finished state is reported; a Cancel press leaves Status elsewhere, so
				// no message is shown and no DialogResult is set.
				case E_ADRESSAGE_RESEAU.E_ADRESSAGE_RESEAU_FIN:
					MessageBox.Show(this,strtxtAdressageReseauOKCOMRS232, "", MessageBoxButtons.OK, MessageBoxIcon.Information);
					DialogResult	= DialogResult.OK;
					break;
			}
			});
			return;
		}


	} // Class COM_RS232

} // Namespace VELVETEC
