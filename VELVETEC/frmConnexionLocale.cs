/*
 * Drives one serial link to a card through an MSComm control: Start_Connect starts a thread
 * running Connexion, which opens the port, starts the RX thread and walks a state machine that
 * sends one-byte requests and waits for the matching reply before raising Connexion_OK. RX turns
 * the characters signalled by ComRS232_OnComm into frames written as '/', hex pairs and '\n',
 * decodes them to bytes, and either queues them for Connexion during the handshake or raises
 * Trame_RX once connected. timTO_Tick counts down the timeouts that both threads read. Both loops
 * and the event accessors serialize on lock(this), and window changes go through EXEC_UI. When the
 * loop ends, RX is aborted, the trace log is closed and the window and port are reset.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Threading;
using System.ComponentModel;
using System.Windows.Forms;
using System.Resources;
using System.IO;

using FU_COM;
using LORDATOR;



namespace VELVETEC
{
	/// <summary>
	/// Description résumée de Form1.
	/// </summary>
	public class frmConnexionLocale : System.Windows.Forms.Form
	{

		/// <summary>
		/// A frame starts at Entete and ends at Fin_Trame; an Error_Trame character received inside
		/// a frame discards it, and an Escape received during a local connection request restarts
		/// the handshake.
		/// </summary>
		private const char Entete='/';
		public const char Fin_Trame='\n';
		private const char Error_Trame='#';
		private const char Escape=(char)(27);


 
		/// <summary>
		/// Counted in timTO ticks: timTO_Tick decrements the matching counters below to zero, and
		/// Connexion reacts when one reaches zero.
		/// </summary>
		private const int cstTO_WATCH_DOG = 20;    // Délai à partir duquel on considère qu'il n'y a plus de cmd.
		private const int cstTO_Abs_RX = 60;		 // Délai à partir duquel on considère qu'il n'y a plus de cmd.
		private const int cstTO_Wait_RX = 30;		 // Délai d'attente de la réponse.
		private const int cstPause_Main = 6;		 // 6 fois 10 ms de pause après l'envoie de la requete de connexion ( le main utilise des ressources java en IO )

		
		/// <summary>
		/// Written by timTO_Tick, ComRS232_OnComm and the Connexion thread; the watchdog and
		/// absence counters are reloaded on every receive event, so any incoming data counts as
		/// life.
		/// </summary>
		private int TO_WATCH_DOG;			// Délai à partir duquel on considère qu'il n'y a plus de cmd.
		private int TO_Abs_RX;			// Délai à partir duquel on considère qu'il n'y a plus de cmd.
		private int TO_Wait_RX;			// Délai d'attente de la réponse.
		/// <summary>
		/// Reset only when Connexion starts, so timeouts add up across steps: one timeout waiting
		/// for the type and two waiting for the ID give 1, 2, then 3, which reaches
		/// NbMaxReiteration and fails.
		/// </summary>
		private byte NbReiteration = 0 ;	// Nombre de réitération des envois des requetes
		private const byte NbMaxReiteration = 3; // Nombre maximum de tentative de demande qu'avant changement d'automate
		/// <summary>
		/// Set by the disconnect button or by closing the window; the Connexion loop ends at its
		/// next check.
		/// </summary>
		private	Boolean CloseConnexion = false;
		/// <summary>
		/// Set by ComRS232_OnComm on a receive event and cleared by RX when it reads the port
		/// input.
		/// </summary>
		private Boolean DataArrive=false;
		/// <summary>
		/// Set by any line error event and cleared only when Connexion starts; once in E_CONNECT_OK
		/// it ends the session.
		/// </summary>
		private Boolean Error=false;
		private Boolean Fin=false;
		/// <summary>
		/// True during the handshake so RX queues frames for Connexion; false once connected so
		/// frames go to Trame_RX instead.
		/// </summary>
		private Boolean Bloque_Event_Trame = true;
		/// <summary>
		/// While true, timTO_Tick keeps the watchdog and absence counters at their full values, so
		/// neither can expire.
		/// </summary>
		public Boolean INH_WATCH_DOG = false;
		public Boolean CONNECT_FORCE=false;
		/// <summary>
		/// When true, E_REQ_TYPE_CARTE sends nothing and the machine waits for RX to receive an
		/// Escape.
		/// </summary>
		public Boolean REQ_CONNECT_LOCALE=false;
		private int Pause_Main=0;
		private frmMessage Msg=new frmMessage();

		private string strConnexionLocale = "";
		private string strConnexionReseau = "";
		private string strAttente = "";
		private string strTentativeConnect = "";
		private string strEchecConnect = "";
		private string strPortOccupe = "";



		/// <summary>
		/// Handshake order is E_INIT, E_REQ_TYPE_CARTE, E_WAIT_REQ_TYPE, E_WAIT_REQ_ID,
		/// E_WAIT_PASSERELLE, E_CONNECT_OK, so the numeric values do not follow the steps; a local
		/// request goes from E_REQ_TYPE_CARTE through E_WAIT_END_PAUSE to E_WAIT_REQ_TYPE.
		/// </summary>
		private enum A_CONNECT : int
		{
			E_INIT = 0,
			E_REQ_TYPE_CARTE = 1,
			E_WAIT_REQ_TYPE = 2,
			E_WAIT_REQ_ID = 3,
			E_WAIT_PASSERELLE = 6,
			E_CONNECT_OK = 4,
			E_WAIT_END_PAUSE = 5
		};

		private enum A_RX : int
		{
			E_ATTENTE_SLASH,
			E_ATTENTE_LF
		};

		/// <summary>
		/// Filled by RX while Bloque_Event_Trame is set and drained one byte[] per pass by
		/// Connexion, both under lock(this).
		/// </summary>
		private Queue Col_Trame_RX = new Queue();

		private byte[] tabTrame_RX;

		
		/// <summary>
		/// Raised on the RX thread, not through EXEC_UI, with one decoded frame; handlers run while
		/// RX holds lock(this).
		/// </summary>
		public delegate void TRAME_RX (byte[] Trame);
		private TRAME_RX onTrame_RX;
		/// <summary>
		/// The accessors take the same lock(this) as both worker loops, so subscribing waits for
		/// the current pass to finish.
		/// </summary>
		public event TRAME_RX Trame_RX
		{
			add
			{
				lock(this)	onTrame_RX+=value ;
			}
			remove
			{
				lock(this)	onTrame_RX-=value;
			}
		}

		/// <summary>
		/// Raised through EXEC_UI on the window's thread once the gateway reply is accepted, with
		/// the parsed card type and ID.
		/// </summary>
		public delegate void CONNEXION_OK(TYPE_CARTE_COM TYPE_CARTE,int ID_CARTE);
		private CONNEXION_OK onConnexion_OK ;

		public event CONNEXION_OK Connexion_OK
		{
			add
			{
				lock(this)	onConnexion_OK+=value ;
			}
			remove
			{
				lock(this)	onConnexion_OK-=value;
			}
		}

		/// <summary>
		/// Raised through EXEC_UI when the Connexion loop ends, and also when an Escape arrives
		/// during a local request.
		/// </summary>
		public delegate void CONNEXION_CLOSED();
		private CONNEXION_CLOSED onConnexion_Closed;

		public event CONNEXION_CLOSED Connexion_Closed
		{
			add
			{
				lock(this)	onConnexion_Closed+=value ;
			}
			remove
			{
				lock(this)	onConnexion_Closed-=value;
			}
		}


		/// <summary>
		/// Auto is written by the Connexion and RX threads, so this can turn false at any moment.
		/// </summary>
		public  Boolean Connected
		{
			get
			{
				if (Auto != A_CONNECT.E_CONNECT_OK)
					return false;
				return true;
			}
		}

		/// <summary>
		/// Filled by reference by Trame_TYPE and Trame_ID during the handshake; they keep their
		/// last values after a disconnect.
		/// </summary>
		public  TYPE_CARTE_COM Type_Carte;
		public  Int32 ID_Carte;

		/// <summary>
		/// Write-only; the value is dropped unless the state machine is in E_CONNECT_OK.
		/// </summary>
		public string lblID_CARTE 
		{
			set 
			{
				if (Connected)
					lblIDCarte.Text=value;
			}
		}


		/// <summary>
		/// Created at the start of each Connexion and closed at its end; every send path and RX
		/// write to it.
		/// </summary>
		System.Diagnostics.TextWriterTraceListener myListener = null;
		System.IO.FileStream myTraceLog=null;

	
		private System.ComponentModel.IContainer components;

		private System.Windows.Forms.Button btnConnexion;
		private System.Windows.Forms.Button btnDeconnexion;
		private System.Windows.Forms.Label lblTypeConnect;
		private System.Windows.Forms.Button btnConnectLocale;
		private System.Windows.Forms.GroupBox grpInfos;
		private System.Windows.Forms.Label lblIDCarte;
		private System.Windows.Forms.Label lblTypeCarte;
		private System.Windows.Forms.Label lblID;
		private System.Windows.Forms.Label lblType;
		private System.Windows.Forms.Label lblEtat;
		private System.Windows.Forms.GroupBox grpLegend;
		private System.Windows.Forms.Label lblLegConnectRes;
		private System.Windows.Forms.Label lblLegConnectLoc;
		private System.Windows.Forms.Label lblLegNoConnect;
		public System.Windows.Forms.Label lblTitle;
		private System.Windows.Forms.Timer timTO;

		private string Carte_Aucune;
		private string Carte_Emission;
		private string Carte_Reception;
		private string Carte_Synthese;
		private string Carte_Synthese_Aux;
		private AxMSCommLib.AxMSComm ComRS232;


		/// <summary>
		/// Current handshake state, written by Connexion and also by RX when an Escape arrives.
		/// </summary>
		private A_CONNECT Auto ;

		public frmConnexionLocale()
		{
			//
			// Requis pour la prise en charge du Concepteur Windows Forms
			//
			InitializeComponent();
			// Needs the controls built by InitializeComponent, so it must come after it.
			MAJ_RES_LOC();
			lblTypeCarte.Text=Carte_Aucune;
		}

		/// <summary>
		/// Hands a change of the window (its labels, buttons, messages, the connection events) from
		/// the connection and receive threads to the thread that owns it, without waiting, so
		/// lock(this) is never held while waiting for that thread; on this thread when the window
		/// has no handle.
		/// </summary>
		private void EXEC_UI(MethodInvoker Methode)
		{
			if (InvokeRequired && IsHandleCreated)
				BeginInvoke(Methode);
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
				if(components != null)
				{
					components.Dispose();
				}
				if(ComRS232 != null)
				{
					ComRS232.Dispose();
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
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmConnexionLocale));
			this.timTO = new System.Windows.Forms.Timer(this.components);
			this.btnConnexion = new System.Windows.Forms.Button();
			this.btnDeconnexion = new System.Windows.Forms.Button();
			this.grpInfos = new System.Windows.Forms.GroupBox();
			this.ComRS232 = new AxMSCommLib.AxMSComm();
			this.lblTypeConnect = new System.Windows.Forms.Label();
			this.lblEtat = new System.Windows.Forms.Label();
			this.lblIDCarte = new System.Windows.Forms.Label();
			this.lblTypeCarte = new System.Windows.Forms.Label();
			this.lblID = new System.Windows.Forms.Label();
			this.lblType = new System.Windows.Forms.Label();
			this.btnConnectLocale = new System.Windows.Forms.Button();
			this.grpLegend = new System.Windows.Forms.GroupBox();
			this.lblLegConnectRes = new System.Windows.Forms.Label();
			this.lblLegConnectLoc = new System.Windows.Forms.Label();
			this.lblLegNoConnect = new System.Windows.Forms.Label();
			this.lblTitle = new System.Windows.Forms.Label();
			this.grpInfos.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ComRS232)).BeginInit();
			this.grpLegend.SuspendLayout();
			this.SuspendLayout();
			// 
			// timTO
			// 
			this.timTO.Enabled = true;
			this.timTO.Tick += new System.EventHandler(this.timTO_Tick);
			// 
			// btnConnexion
			// 
			this.btnConnexion.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnConnexion.Location = new System.Drawing.Point(15, 190);
			this.btnConnexion.Name = "btnConnexion";
			this.btnConnexion.Size = new System.Drawing.Size(115, 25);
			this.btnConnexion.TabIndex = 1;
			this.btnConnexion.Text = "Connexion réseau";
			this.btnConnexion.Click += new System.EventHandler(this.btnConnexion_Click);
			// 
			// btnDeconnexion
			// 
			this.btnDeconnexion.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnDeconnexion.Enabled = false;
			this.btnDeconnexion.Location = new System.Drawing.Point(15, 250);
			this.btnDeconnexion.Name = "btnDeconnexion";
			this.btnDeconnexion.Size = new System.Drawing.Size(115, 25);
			this.btnDeconnexion.TabIndex = 2;
			this.btnDeconnexion.Text = "Déconnexion";
			this.btnDeconnexion.Click += new System.EventHandler(this.btnDeconnexion_Click);
			// 
			// grpInfos
			// 
			this.grpInfos.Controls.Add(this.ComRS232);
			this.grpInfos.Controls.Add(this.lblTypeConnect);
			this.grpInfos.Controls.Add(this.lblEtat);
			this.grpInfos.Controls.Add(this.lblIDCarte);
			this.grpInfos.Controls.Add(this.lblTypeCarte);
			this.grpInfos.Controls.Add(this.lblID);
			this.grpInfos.Controls.Add(this.lblType);
			this.grpInfos.Location = new System.Drawing.Point(5, 5);
			this.grpInfos.Name = "grpInfos";
			this.grpInfos.Size = new System.Drawing.Size(135, 180);
			this.grpInfos.TabIndex = 10;
			this.grpInfos.TabStop = false;
			this.grpInfos.Text = "Infos connection";
			// 
			// ComRS232
			// 
			this.ComRS232.ContainingControl = this;
			this.ComRS232.Enabled = true;
			this.ComRS232.Location = new System.Drawing.Point(75, 100);
			this.ComRS232.Name = "ComRS232";
			this.ComRS232.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("ComRS232.OcxState")));
			this.ComRS232.Size = new System.Drawing.Size(38, 38);
			this.ComRS232.TabIndex = 17;
			this.ComRS232.OnComm += new System.EventHandler(this.ComRS232_OnComm);
			// 
			// lblTypeConnect
			// 
			this.lblTypeConnect.BackColor = System.Drawing.Color.White;
			this.lblTypeConnect.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblTypeConnect.Location = new System.Drawing.Point(5, 145);
			this.lblTypeConnect.Name = "lblTypeConnect";
			this.lblTypeConnect.Size = new System.Drawing.Size(125, 30);
			this.lblTypeConnect.TabIndex = 16;
			this.lblTypeConnect.Text = "Non connecté";
			this.lblTypeConnect.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblEtat
			// 
			this.lblEtat.BackColor = System.Drawing.Color.Red;
			this.lblEtat.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblEtat.Location = new System.Drawing.Point(10, 20);
			this.lblEtat.Name = "lblEtat";
			this.lblEtat.Size = new System.Drawing.Size(115, 20);
			this.lblEtat.TabIndex = 15;
			// 
			// lblIDCarte
			// 
			this.lblIDCarte.BackColor = System.Drawing.Color.White;
			this.lblIDCarte.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblIDCarte.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblIDCarte.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(192)), ((System.Byte)(0)));
			this.lblIDCarte.Location = new System.Drawing.Point(5, 120);
			this.lblIDCarte.Name = "lblIDCarte";
			this.lblIDCarte.Size = new System.Drawing.Size(30, 15);
			this.lblIDCarte.TabIndex = 14;
			this.lblIDCarte.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblTypeCarte
			// 
			this.lblTypeCarte.BackColor = System.Drawing.Color.White;
			this.lblTypeCarte.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblTypeCarte.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblTypeCarte.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(192)), ((System.Byte)(0)));
			this.lblTypeCarte.Location = new System.Drawing.Point(5, 70);
			this.lblTypeCarte.Name = "lblTypeCarte";
			this.lblTypeCarte.Size = new System.Drawing.Size(120, 15);
			this.lblTypeCarte.TabIndex = 13;
			this.lblTypeCarte.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblID
			// 
			this.lblID.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblID.Location = new System.Drawing.Point(5, 95);
			this.lblID.Name = "lblID";
			this.lblID.Size = new System.Drawing.Size(55, 15);
			this.lblID.TabIndex = 12;
			this.lblID.Text = "ID :";
			this.lblID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblType
			// 
			this.lblType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblType.Location = new System.Drawing.Point(5, 45);
			this.lblType.Name = "lblType";
			this.lblType.Size = new System.Drawing.Size(60, 15);
			this.lblType.TabIndex = 11;
			this.lblType.Text = "Type :";
			this.lblType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// btnConnectLocale
			// 
			this.btnConnectLocale.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnConnectLocale.Location = new System.Drawing.Point(15, 220);
			this.btnConnectLocale.Name = "btnConnectLocale";
			this.btnConnectLocale.Size = new System.Drawing.Size(115, 25);
			this.btnConnectLocale.TabIndex = 12;
			this.btnConnectLocale.Text = "Connexion locale";
			this.btnConnectLocale.Click += new System.EventHandler(this.btnConnectLocale_Click);
			// 
			// grpLegend
			// 
			this.grpLegend.Controls.Add(this.lblLegConnectRes);
			this.grpLegend.Controls.Add(this.lblLegConnectLoc);
			this.grpLegend.Controls.Add(this.lblLegNoConnect);
			this.grpLegend.Location = new System.Drawing.Point(5, 285);
			this.grpLegend.Name = "grpLegend";
			this.grpLegend.Size = new System.Drawing.Size(135, 95);
			this.grpLegend.TabIndex = 20;
			this.grpLegend.TabStop = false;
			this.grpLegend.Text = "Légende";
			// 
			// lblLegConnectRes
			// 
			this.lblLegConnectRes.BackColor = System.Drawing.Color.Lime;
			this.lblLegConnectRes.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblLegConnectRes.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblLegConnectRes.Location = new System.Drawing.Point(10, 70);
			this.lblLegConnectRes.Name = "lblLegConnectRes";
			this.lblLegConnectRes.Size = new System.Drawing.Size(115, 20);
			this.lblLegConnectRes.TabIndex = 21;
			this.lblLegConnectRes.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblLegConnectLoc
			// 
			this.lblLegConnectLoc.BackColor = System.Drawing.Color.Blue;
			this.lblLegConnectLoc.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblLegConnectLoc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblLegConnectLoc.ForeColor = System.Drawing.Color.White;
			this.lblLegConnectLoc.Location = new System.Drawing.Point(10, 45);
			this.lblLegConnectLoc.Name = "lblLegConnectLoc";
			this.lblLegConnectLoc.Size = new System.Drawing.Size(115, 20);
			this.lblLegConnectLoc.TabIndex = 20;
			this.lblLegConnectLoc.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblLegNoConnect
			// 
			this.lblLegNoConnect.BackColor = System.Drawing.Color.Red;
			this.lblLegNoConnect.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblLegNoConnect.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblLegNoConnect.Location = new System.Drawing.Point(10, 20);
			this.lblLegNoConnect.Name = "lblLegNoConnect";
			this.lblLegNoConnect.Size = new System.Drawing.Size(115, 20);
			this.lblLegNoConnect.TabIndex = 19;
			this.lblLegNoConnect.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblTitle
			// 
			this.lblTitle.BackColor = System.Drawing.SystemColors.ActiveCaption;
			this.lblTitle.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblTitle.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lblTitle.Dock = System.Windows.Forms.DockStyle.Right;
			this.lblTitle.Image = ((System.Drawing.Image)(resources.GetObject("lblTitle.Image")));
			this.lblTitle.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.lblTitle.Location = new System.Drawing.Point(147, 0);
			this.lblTitle.Name = "lblTitle";
			this.lblTitle.Size = new System.Drawing.Size(25, 390);
			this.lblTitle.TabIndex = 21;
			this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// frmConnexionLocale
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(172, 390);
			this.Controls.Add(this.lblTitle);
			this.Controls.Add(this.grpLegend);
			this.Controls.Add(this.btnConnectLocale);
			this.Controls.Add(this.grpInfos);
			this.Controls.Add(this.btnDeconnexion);
			this.Controls.Add(this.btnConnexion);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "frmConnexionLocale";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "Connexion port série";
			this.Closing += new System.ComponentModel.CancelEventHandler(this.frmConnexionLocale_Closing);
			this.grpInfos.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ComRS232)).EndInit();
			this.grpLegend.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion	
		
		
		/// <summary>
		/// MSComm CommEvent codes: values from 1001 are line errors, 1 to 7 are communication
		/// events.
		/// </summary>
		private enum ComEvent
		{	
			comEventBreak       = 1001,
			comEventFrame       = 1004,
			comEventOverrun     = 1006,
			comEventRxOver      = 1008,
			comEventRxParity    = 1009,
			comEventTxFull      = 1010,
			comEventDCB         = 1011, 

			comEvSend           = 1,       

			comEvReceive        = 2,       

			comEvCTS            = 3,      

			comEvDSR            = 4,      

			comEvCD             = 5,     

			comEvRing           = 6,          

			comEvEOF            = 7        
		}

		/// <summary>
		/// Every error code sets Error, and a receive event sets DataArrive and reloads the absence
		/// and watchdog counters; the other events are ignored.
		/// </summary>
		private void ComRS232_OnComm(object sender, System.EventArgs e)
		{
			switch (ComRS232.CommEvent)
			{		

				case((int)ComEvent.comEventBreak):
					Error = true;
					break;     
				case((int)ComEvent.comEventFrame):
					Error = true;
					break;      
				case((int)ComEvent.comEventOverrun):
					Error = true;
					break;     
				case((int)ComEvent.comEventRxOver):
					Error = true;
					break;      
				case((int)ComEvent.comEventRxParity):
					Error = true;
					break;   
				case((int)ComEvent.comEventTxFull):
					Error = true;
					break;      
				case((int)ComEvent.comEventDCB):
					Error = true;
					break;      


				//
				//  !!!!! De nombreux évènements arrivent ( mais on a pas besoins pour l'instant ) !!!!!
				//


													
				case((int)ComEvent.comEvReceive):
					DataArrive = true;
				   	TO_Abs_RX=cstTO_Abs_RX;
					TO_WATCH_DOG=cstTO_WATCH_DOG;
					break;
			
				case((int)ComEvent.comEvSend):                   
					break;  
				case((int)ComEvent.comEvCTS):                    
					break;  
				case((int)ComEvent.comEvDSR):                     
					break;  
				case((int)ComEvent.comEvCD):                      
					break;  
				case((int)ComEvent.comEvRing):                    
					break;  
				case((int)ComEvent.comEvEOF):                    
					break;  
			}		
		}

		/// <summary>
		/// Runs on its own thread; each pass takes lock(this), takes at most one queued frame,
		/// advances the state machine, then sleeps 3 ms outside the lock so RX can get it.
		/// </summary>
		private void Connexion()
		{
			Boolean ca=true;

			// Clears what a previous session left behind, so a stale Error or retry count cannot
			// end this one.
			Auto=A_CONNECT.E_INIT;
			Fin=false;
			Bloque_Event_Trame = true;
			Error=false;
			CONNECT_FORCE=false;
			NbReiteration=0;
			CloseConnexion=false;

			// Created here but started in E_INIT; a failure to start is swallowed.
			System.Threading.Thread t=new System.Threading.Thread( new System.Threading.ThreadStart( RX ) );
			t.Name="Automate de réception";


			// Trace des échanges RS232 dans un fichier
			myTraceLog=new System.IO.FileStream(Application.StartupPath +"\\logRS232.txt",FileMode.Create);
			// FileMode.Create truncates the file, so the log holds only the latest connection.
			myListener=new System.Diagnostics.TextWriterTraceListener(myTraceLog);

			try
			{
			do
			{
				lock(this)
				{
					// Récupération des trames.
					if ( Col_Trame_RX.Count != 0 )
					{
						 // Only one frame per pass; any others wait for later passes.
						 tabTrame_RX = (byte[])Col_Trame_RX.Dequeue();
					}
					else
					{
						 tabTrame_RX = null;
					}

					switch (Auto)
					{

						//
						//	Initialisation puis demande le type de carte
						//
						case A_CONNECT.E_INIT:
							EXEC_UI(delegate { lblTypeConnect.Text=strTentativeConnect; });

							try
							{
								// An open failure is swallowed here; the first write to Output
								// then fails and reports the port as busy.
								if (!ComRS232.PortOpen)
									ComRS232.PortOpen=true;
							}
							catch{}
						
							try
							{
								t.Start();
							}
							catch{}
						
							// Every timeout is loaded before the first request is sent.
							TO_WATCH_DOG=cstTO_WATCH_DOG;
							TO_Abs_RX=cstTO_Abs_RX;
							TO_Wait_RX=cstTO_Wait_RX;
							Auto=A_CONNECT.E_REQ_TYPE_CARTE;
						
						break;


						//
						//	Envoie la requete pour avoir le type de la carte
						//
						case A_CONNECT.E_REQ_TYPE_CARTE:
							if (!REQ_CONNECT_LOCALE)
							{
								try
								{
									// On failure the port-busy message is shown and the break
									// leaves the switch without advancing the state.
									ComRS232.Output=REQ_TYPE();
	
									myListener.WriteLine( System.DateTime.Now.ToString()+ "-->Envoie : " + REQ_TYPE() ) ;
									myListener.Flush();
								}
								catch
								
								{
									EXEC_UI(delegate { MessageBox.Show(this,strPortOccupe); });
									Fin =true;
									break;
								}
								TO_Wait_RX=cstTO_Wait_RX;
								Auto=A_CONNECT.E_WAIT_REQ_TYPE;
							}
						break;


						//
						// Attente de la réponse de la carte 
						//
						case A_CONNECT.E_WAIT_REQ_TYPE:
							if ( tabTrame_RX != null )
							{
								// A frame whose first byte is not the expected reply is dropped;
								// the wait simply goes on.
								if (tabTrame_RX[0] == 'U' ) 
								{
									
									// A nonzero result ends the loop; zero means the type was
									// read, so the ID request follows.
									if (LORDATOR.FCT_TRAME.Trame_TYPE(tabTrame_RX,ref Type_Carte) != 0)
										Fin=true;
									else
									{
										ComRS232.Output=REQ_ID();
										myListener.WriteLine( System.DateTime.Now.ToString()+ "-->Envoie : " + REQ_ID() ) ;
										myListener.Flush();
										TO_Wait_RX=cstTO_Wait_RX;
										Auto=A_CONNECT.E_WAIT_REQ_ID;
									}

								}
							}
							else
							{
								// Runs only on passes with no frame; each expiry resends the same
								// request until the shared retry count reaches NbMaxReiteration.
								if (TO_Wait_RX == 0)
								{
									NbReiteration++;
									if (NbReiteration >= NbMaxReiteration)
									{
										EXEC_UI(delegate { lblTypeConnect.Text=strEchecConnect; });
										Fin=true;
									}
									else
									{
										ComRS232.Output=REQ_TYPE();
										myListener.WriteLine( System.DateTime.Now.ToString()+ "-->Envoie : " + REQ_TYPE() ) ;
										myListener.Flush();
										TO_Wait_RX=cstTO_Wait_RX;
									}
								}
							}
						break;


						//
						// Attente de la réponse de la carte 
						//
						case A_CONNECT.E_WAIT_REQ_ID:
							if ( tabTrame_RX != null )
							{
								if (tabTrame_RX[0] == ' ' ) 
								{
									// The type label is updated from Type_Carte before the ID is
									// parsed.
									EXEC_UI(delegate {
									switch (Type_Carte)
									{
										case TYPE_CARTE_COM.CARTE_AUCUNE: lblTypeCarte.Text=Carte_Aucune; break;
										case TYPE_CARTE_COM.CARTE_EMISSION: lblTypeCarte.Text=Carte_Emission; break;
										case TYPE_CARTE_COM.CARTE_RECEPTION: lblTypeCarte.Text=Carte_Reception; break;
										case TYPE_CARTE_COM.CARTE_SYNTHESE: lblTypeCarte.Text=Carte_Synthese; break;
										case TYPE_CARTE_COM.CARTE_SYNTHESE_AUX: lblTypeCarte.Text=Carte_Synthese_Aux; break;
									}
									});

									// On success the gateway request follows; otherwise the label
									// shows ID_Carte as it stands and the state stays, waiting for
									// another frame or a timeout.
									if (LORDATOR.FCT_TRAME.Trame_ID(tabTrame_RX,ref ID_Carte) == 0)
									{
										EXEC_UI(delegate { lblIDCarte.Text=ID_Carte.ToString(); });
										
										ComRS232.Output=REQ_PASSERELLE();
										myListener.WriteLine( System.DateTime.Now.ToString()+ "-->Envoie : " + REQ_PASSERELLE() ) ;
										myListener.Flush();
										TO_Wait_RX=cstTO_Wait_RX;
										Auto=A_CONNECT.E_WAIT_PASSERELLE;
									}
									else
									{
										EXEC_UI(delegate { lblIDCarte.Text=ID_Carte.ToString(); });
									}

								}
							}
							else
							{
								if (TO_Wait_RX == 0)
								{
									NbReiteration++;
									if (NbReiteration >= NbMaxReiteration)
										{
											EXEC_UI(delegate { lblTypeConnect.Text= strEchecConnect; });
											Fin=true;
										}
										else
										{
											ComRS232.Output=REQ_ID();
											myListener.WriteLine( System.DateTime.Now.ToString()+ "-->Envoie : " + REQ_ID() ) ;
											myListener.Flush();
											TO_Wait_RX=cstTO_Wait_RX;
    									}
								}
							}
						break;

						case A_CONNECT.E_CONNECT_OK:
							// Keep-alive: when the watchdog expires the type request is sent
							// again; the nested lock(this) re-enters the lock this thread already
							// holds.
							if ( TO_WATCH_DOG == 0)
							{
								lock(this)
								{
									ComRS232.Output=REQ_TYPE();
									myListener.WriteLine( System.DateTime.Now.ToString()+ "-->Envoie : " + REQ_TYPE() ) ;
									myListener.Flush();
								}
								TO_WATCH_DOG=cstTO_WATCH_DOG;
							}

							// An error event or a full absence period with no received data ends
							// the session.
							if ((Error == ca) | (TO_Abs_RX==0))
							{
								EXEC_UI(delegate { lblTypeConnect.Text=frmMain.LocRM.GetString (  "txtDeconnexion" ); });
								Fin=true;
							}
						break;

						//
						// Evite les collisions envoie des données et les requetes pour la connexion locale
						// 
						case A_CONNECT.E_WAIT_END_PAUSE:
							// After an Escape, the type request waits until timTO_Tick has brought
							// Pause_Main down to zero.
							if ( Pause_Main == 0 )
							{
								try
								{
									ComRS232.Output=REQ_TYPE();
									myListener.WriteLine( System.DateTime.Now.ToString()+ "-->Envoie : " + REQ_TYPE() ) ;
									myListener.Flush();
								}
								catch
								
								{
									EXEC_UI(delegate { MessageBox.Show(strPortOccupe); });
									Fin =true;
									break;
								}
								TO_Wait_RX=cstTO_Wait_RX;
								Auto=A_CONNECT.E_WAIT_REQ_TYPE;
							}
						break;

						case A_CONNECT.E_WAIT_PASSERELLE:
							if ( tabTrame_RX != null )
							{
								if (tabTrame_RX[0] == '!' ) 
								{

									int etat=0;
									// A nonzero state means a local connection, zero a network
									// one; if parsing fails, CONNECT_FORCE keeps its earlier
									// value, false from Connexion or true if an Escape set it.
									if (LORDATOR.FCT_TRAME.Trame_ID(tabTrame_RX,ref etat) == 0)
									{
										if (etat != 0)
											CONNECT_FORCE=true;
										else
											CONNECT_FORCE=false;
									}

									// MAJ etat carte et lance la trame de config
									EXEC_UI(delegate {
									lblEtat.BackColor = System.Drawing.Color.Chartreuse; 
									if (CONNECT_FORCE)
									{   
										lblEtat.BackColor = System.Drawing.Color.Blue; 
										lblTypeConnect.Text=strConnexionLocale; 
									}
									else
									{   
										lblEtat.BackColor = System.Drawing.Color.Chartreuse; 
										lblTypeConnect.Text=strConnexionReseau ; 
									}
									if (onConnexion_OK!=null)
										onConnexion_OK(Type_Carte,ID_Carte);
									});
									// The window update above is only queued, so Trame_RX can fire
									// before the Connexion_OK handlers run.
									Bloque_Event_Trame = false;
									TO_WATCH_DOG=cstTO_WATCH_DOG;
									Auto=A_CONNECT.E_CONNECT_OK;
								}
							}
							else
							{
								if (TO_Wait_RX == 0)
								{
									NbReiteration++;
									if (NbReiteration >= NbMaxReiteration)
									{
										EXEC_UI(delegate { lblTypeConnect.Text= strEchecConnect; });
										Fin=true;
									}
									else
									{
										ComRS232.Output=REQ_PASSERELLE();
										myListener.WriteLine( System.DateTime.Now.ToString()+ "-->Envoie : " + REQ_PASSERELLE() ) ;
										myListener.Flush();
										TO_Wait_RX=cstTO_Wait_RX;
									}
								}
							}
						break;
					} 
				}
				// Pause du thread ( time slicing plus important )
				Thread.Sleep(3);

			} while (!Fin & !CloseConnexion);   // Correction 2006.04.11 --> on ne ferme plus la connexion à la réception 

			}
			catch{}

			// Auto goes back to E_INIT at once, so Connected is already false before the queued
			// window cleanup runs.
			t.Abort();
			Auto=A_CONNECT.E_INIT;

			myListener.Close();

			// The rest runs on the window's thread, in this order, once it gets there; the
			// buttons that start the next connection come back last.
			EXEC_UI(delegate {
			if (onConnexion_Closed!=null)
				onConnexion_Closed();

			lblEtat.BackColor = System.Drawing.Color.Red; 
			Msg.Hide();
			// The disconnect text is set only for a user request; otherwise the label keeps the
			// text the state machine set.
			if (CloseConnexion)
				lblTypeConnect.Text=frmMain.LocRM.GetString (  "txtDeconnexion" );

			// Fermeture de connection RS232.
			try
			{
				if (ComRS232.PortOpen)
					ComRS232.PortOpen=false;
			}
			catch{}
			

			lblTypeCarte.Text=Carte_Aucune;
			lblIDCarte.Text="";

			// Cleared on the window's thread after the loop has ended, so the next session starts
			// without it.
			CloseConnexion=false;

			btnDeconnexion.Enabled=false;
			btnConnexion.Enabled=true;
			btnConnectLocale.Enabled=true;
			});
		}


		private void btnConnexion_Click(object sender, System.EventArgs e)
		{
			Start_Connect(false);
		}

		private void btnDeconnexion_Click(object sender, System.EventArgs e)
		{
			// Only sets the flag; the Connexion thread stops at the end of its current pass.
			CloseConnexion=true;
		}


		
		/// <summary>
		/// Runs until aborted, holding the last string read from the port and a count of characters
		/// still unread; each pass under lock(this) handles one character, then refills from the
		/// port once the buffer is used up.
		/// </summary>
		private void RX()
		{
			A_RX Auto_RX=A_RX.E_ATTENTE_SLASH;
			Int16 iCpt=0;
			string ChaineArx="";
			char CarArx; 
			string Reception="";

			while (true)
			{

				lock(this)
				{

				if ( (ChaineArx != null) && (iCpt != 0) ) 
				{
					// Reads from the front: for a string of length 4 read with iCpt 4, indexes 0,
					// 1, 2 and 3 come out in turn as iCpt falls to 0.
					CarArx=ChaineArx[ChaineArx.Length - iCpt];
					iCpt--;
					// traitement de l'echape
					if (CarArx == Escape)
					{
						myListener.WriteLine( System.DateTime.Now.ToString()+ "<--ECHAPE" ) ;
						myListener.Flush();
						// Acts only on a local request: it reports the link as closed, sends
						// frames back to the queue, echoes Escape, and restarts the handshake
						// after a pause; the character then still goes through the framing switch
						// below.
						if (REQ_CONNECT_LOCALE)
						{
							EXEC_UI(delegate {
							if (onConnexion_Closed!=null)
								onConnexion_Closed();
							});
						
							Bloque_Event_Trame = true;
							string strEchape=new string(Escape,1);
							ComRS232.Output=strEchape;
						
							myListener.WriteLine( System.DateTime.Now.ToString()+ "-->ECHAPE" ) ;
							myListener.Flush();
							CONNECT_FORCE=true; 
							Pause_Main=cstPause_Main;
							EXEC_UI(delegate { Msg.Hide(); });
							Auto=A_CONNECT.E_WAIT_END_PAUSE;
						}
					}

					switch (Auto_RX)
					{
						case A_RX.E_ATTENTE_SLASH:

							// Characters before a '/' are ignored.
							if(CarArx == Entete)
							{
								Auto_RX=A_RX.E_ATTENTE_LF;
							}
							break;

						case A_RX.E_ATTENTE_LF:

							if ( CarArx == Fin_Trame )
							{
								// Reception holds hex pairs, so 4 characters give 2 bytes, from
								// characters 0-1 and 2-3; an odd last character is dropped.
								byte[] tm = new byte[Reception.Length/2];

								myListener.WriteLine( System.DateTime.Now.ToString()+ "-->Reception : " + Reception ) ;
								myListener.Flush();

								try
								{
									for ( int i=0;i < Reception.Length/2; i++ )
										tm[i]=(byte)Fonctions.ConvHex_Dec(Reception.Substring(2*i,2));
								}
								catch
								{
									// A pair that fails to convert drops the whole frame.
									Reception="";
									Auto_RX=A_RX.E_ATTENTE_SLASH;
									break;
								}

								// The queue is used during the handshake; after it, Trame_RX
								// handlers run here on this thread.
								if ( Bloque_Event_Trame )
									Col_Trame_RX.Enqueue(tm);
								else if (onTrame_RX!=null)
									onTrame_RX(tm); 

								Console.WriteLine(Reception);
								Reception="";
								Auto_RX=A_RX.E_ATTENTE_SLASH;
							}
							else
							if (CarArx == Error_Trame)
							{
								// An Error_Trame character discards the partial frame and waits
								// for the next '/'.
								Reception="";
								Auto_RX=A_RX.E_ATTENTE_SLASH;
							}
							else
								Reception += CarArx; 

							break;
					}
				}
					
				// Refills only once the buffer is used up; DataArrive is cleared before reading
				// Input, and a null read leaves nothing to process.
				if (DataArrive && ((iCpt == 0 ) | (ChaineArx=="") ))
				{
					DataArrive=false;
					try
					{
						ChaineArx=(string) ComRS232.Input;
					}
					catch{}
					if (ChaineArx == null)
						iCpt=0;
					else
						iCpt=(Int16)ChaineArx.Length;
				}
				}
				// Sleep(0) only yields while characters remain; when idle the thread waits 1 ms.
				if ( ( ChaineArx != null ) && (iCpt != 0 ) )
					Thread.Sleep(0);
				else
				    Thread.Sleep(1);

			}
		}


		/// <summary>
		/// Each request is a single byte, and Connexion checks that the reply's first byte matches
		/// it.
		/// </summary>
		private string REQ_TYPE()
		{
			byte[] Trame=new byte[1];
			Trame[0]=(byte)'U';
			return Encapsulation(Trame);
		}
		private string REQ_ID()
		{
			byte[] Trame=new byte[1];
			Trame[0]=(byte)' ';
			return Encapsulation(Trame);
		}
		private string REQ_PASSERELLE()
		{
			byte[] Trame=new byte[1];
			Trame[0]=(byte)'!';
			return Encapsulation(Trame);
		}

		/// <summary>
		/// Encapsulates the frame once to send and again to log; any failure, including in logging,
		/// is swallowed.
		/// </summary>
		public  void Send_Trame(byte[] Trame)
		{
			try
			{
				ComRS232.Output=Encapsulation(Trame);
				myListener.WriteLine( System.DateTime.Now.ToString()+ "-->Envoie : " + Encapsulation(Trame) ) ;
				myListener.Flush();
			}
			catch{}
		}

		/// <summary>
		/// Each byte becomes two hex characters, then Entete is prepended and Fin_Trame appended,
		/// so a 3-byte array gives 1 + 6 + 1 = 8 characters and an empty array gives "/\n".
		/// </summary>
		private string Encapsulation(byte[] Trame)
		{
			string Chaine="";
			
			for (int i=0; i < Trame.Length ; i++ )
			{
				Chaine += Fonctions.ConvDec_Hex(Trame[i],2);
			}

			Chaine = Entete + Chaine;
			Chaine = Chaine + Fin_Trame;  

			return Chaine;
		}

		/// <summary>
		/// Cancels the close and hides the window, so the form and its port stay alive; the running
		/// connection is told to end.
		/// </summary>
		private void frmConnexionLocale_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			CloseConnexion=true;
			e.Cancel = true;
			btnDeconnexion_Click(this,new System.EventArgs());
			this.Hide();
		}



		/// <summary>
		/// Reloads every localized text from frmMain.LocRM; calling it again also resets
		/// lblTypeConnect to the not-connected text, even while connected.
		/// </summary>
		public void MAJ_RES_LOC()
		{
			// Ressources chaines de caracteres.
	
			this.Text						=frmMain.LocRM.GetString("txtfrmConnectLocale");

			grpInfos.Text					=frmMain.LocRM.GetString("txtgrpInfosConnexion");
			lblID.Text						=frmMain.LocRM.GetString("txtlblID");
			lblType.Text					=frmMain.LocRM.GetString("txtlblType");
			btnConnexion.Text				=frmMain.LocRM.GetString("txtbtnConnexion");
			btnConnectLocale.Text			=frmMain.LocRM.GetString("txtbtnConnectLocale") ;
			btnDeconnexion.Text				=frmMain.LocRM.GetString("txtbtnDeconnexion");
			
			Carte_Aucune					=frmMain.LocRM.GetString("txtAucune");
			Carte_Emission					=frmMain.LocRM.GetString("txtEmission");
			Carte_Reception					=frmMain.LocRM.GetString("txtReception");
			Carte_Synthese					=frmMain.LocRM.GetString("txtSynthese");
			Carte_Synthese_Aux				=frmMain.LocRM.GetString("txtSyntheseAux");
			strConnexionLocale				=frmMain.LocRM.GetString("strConnexionLocale");
			strConnexionReseau				=frmMain.LocRM.GetString("strConnexionReseau");
			strAttente						=frmMain.LocRM.GetString("strAttente");
			strTentativeConnect				=frmMain.LocRM.GetString("strTentativeConnect");
			strEchecConnect					=frmMain.LocRM.GetString("strEchecConnect");
			strPortOccupe					=frmMain.LocRM.GetString("strPortOccupe");

			lblTypeConnect.Text				=frmMain.LocRM.GetString("txtNonConnect");
			lblLegNoConnect.Text			=lblTypeConnect.Text;
			lblLegConnectLoc.Text			=strConnexionLocale;
			lblLegConnectRes.Text			=strConnexionReseau;
			grpLegend.Text					=frmMain.LocRM.GetString("txtLegende");
	

		}






		/// <summary>
		/// TO_Wait_RX always counts down; the watchdog and absence counters count only when
		/// INH_WATCH_DOG is clear; every counter stops at zero.
		/// </summary>
		private void timTO_Tick(object sender, System.EventArgs e)
		{
			if ( TO_Wait_RX != 0 )
				TO_Wait_RX--;
			if (!INH_WATCH_DOG)
			{
				if ( TO_WATCH_DOG != 0 )
					TO_WATCH_DOG--;
				if ( TO_Abs_RX != 0 )
					TO_Abs_RX--;
			}
			else
			{
				TO_WATCH_DOG=cstTO_WATCH_DOG;
				TO_Abs_RX=cstTO_Abs_RX;
			}
			if (Pause_Main != 0)
				Pause_Main--;
		}

		public void Send_Echape()
		{
			// Takes lock(this) so the Escape is not written in the middle of a pass of either
			// worker loop.
			lock(this)
			{
				ComRS232.Output=Escape;
				
				myListener.WriteLine( System.DateTime.Now.ToString()+ "-->Envoie : Echape" ) ;
				myListener.Flush();
			}
		}

		private void btnConnectLocale_Click(object sender, System.EventArgs e)
		{
			Start_Connect(true);
		}

		// Type_REQ : false --> connexion réseau , true --> connexion locale
		private void Start_Connect( Boolean Type_REQ )
		{
			// The start buttons stay disabled until the cleanup at the end of Connexion re-enables
			// them, so a second connection thread cannot start meanwhile; the port and its
			// settings are applied before the thread starts.
			btnConnexion.Enabled=false;
			btnDeconnexion.Enabled=true;
			btnConnectLocale.Enabled=false;

			ComRS232._CommPort    = frmMain.PS.C_Cable_Direct.PortCom ;   
			ComRS232.Settings  = frmMain.PS.C_Cable_Direct.settings.ToString() ;

			REQ_CONNECT_LOCALE=Type_REQ ; 
			if (Type_REQ)
				Msg.Show();
			
			Thread t=new Thread( new ThreadStart( Connexion ) );
			t.Name="Connexion RS232";
			t.Start();
		}

		public void SendBrut(string Chaine)
		{ 
			try 
			{
				// Writes the string as it is, with no framing or trace; failures are swallowed.
				ComRS232.Output=Chaine ;
			}
			catch
			{
			}
		}


		/// <summary>
		/// Opens the port with the same settings but starts neither Connexion nor RX; open failures
		/// are swallowed.
		/// </summary>
		public void ConnectionDirect()
		{
			ComRS232._CommPort    = frmMain.PS.C_Cable_Direct.PortCom ;   
			ComRS232.Settings  = frmMain.PS.C_Cable_Direct.settings.ToString() ;
			
			// Ouverture de connection RS232.
			try
			{
				if (!ComRS232.PortOpen)
					ComRS232.PortOpen=true;
			}
			catch{}
		}
	
		public void CloseConnectionDirect() 
		{
			// Fermeture de connection RS232.
			try
			{
				if (ComRS232.PortOpen)
					ComRS232.PortOpen=false;
			}
			catch{}
		}
	}
}
