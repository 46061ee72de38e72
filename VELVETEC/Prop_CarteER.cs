/*
 * A user control that edits one emission or reception card: it shows the card's bus address and
 * its used-input flags, and it moves the card's configuration over a serial link. The constructor
 * loads the card record into the checked list through CLASS_TO_IHM, and IHM_CLASS writes the list
 * back and saves the record. The charge and readback buttons start PREPARE_CHARGE on a worker
 * thread while a wait dialog blocks the UI thread. The worker fills Com_RS232's frame queue from
 * the barriers linked to the card, then closes the dialog so the click handler can go on. The
 * shared connection's open and closed events set which buttons are enabled.
 */
namespace VELVETEC
{
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Data;
	using System.Data.OleDb;
	using System.Windows.Forms;
	/// <summary>
	/// Description résumée de Prop_CarteER.
	/// </summary>
	public class Prop_CarteER : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.GroupBox grpEmission;
		private System.Windows.Forms.Label lblAdresse;
		private System.Windows.Forms.Button btnAdressage;
		private System.Windows.Forms.Label lblEntUse;
		private System.Windows.Forms.CheckedListBox chkLstBoxENT_USE;
		private System.Windows.Forms.Button btnCharge;
		private System.Windows.Forms.Button btnRemonte;
		/// <summary>
		/// Only the object that matches Type_Carte is created, in CLASS_TO_IHM; the other stays
		/// null, so every use of CE or CR first switches on Type_Carte.
		/// </summary>
		private LORDATOR.CARTE_EMISSION CE;
		private LORDATOR.CARTE_RECEPTION CR;

		public int ID_CARTE;
		public LORDATOR.TYPE_D Type_Carte = LORDATOR.TYPE_D.EMISSION;
		public OleDbConnection ConnectDB;
		public string Reseau;
		public string site;
		public string Client;

		private System.Windows.Forms.Label txtAdresse;
		/// <summary>
		/// Variable nécessaire au concepteur.
		/// </summary>
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Shared across threads: the click handler assigns it on the UI thread, and PREPARE_CHARGE
		/// spins on the worker thread until it is non-null and its window handle exists.
		/// </summary>
		private frmAttente Attente;
		/// <summary>
		/// Created by the charge and readback handlers before the worker starts, because
		/// PREPARE_CHARGE enqueues frames into it.
		/// </summary>
		private COM_RS232 Com_RS232 = null;
		private System.Windows.Forms.ToolTip toolTip;
		private frmMainSite MainSite;

		public Prop_CarteER(int ID_CARTE,LORDATOR.TYPE_D Type_Carte,OleDbConnection ConnectDB,string Site,string Reseau,string Client,frmMainSite MainSite)
		{
			//
			// Requis pour la prise en charge du concepteur
			//
			InitializeComponent();

			this.ConnectDB = ConnectDB;

			site = Site;
			this.Reseau = Reseau;
			this.Client = Client;
			this.MainSite = MainSite;
			this.ID_CARTE = ID_CARTE;
			this.Type_Carte = Type_Carte;
			// Localized texts are set first; CLASS_TO_IHM then sets the group title for the card
			// type.
			MAJ_RES_LOC();

			// Dispose removes these handlers.
			frmMain.Connexion_RS232.Connexion_OK += new frmConnexionLocale.CONNEXION_OK(ConnexionRS232_OPEN);
			frmMain.Connexion_RS232.Connexion_Closed += new frmConnexionLocale.CONNEXION_CLOSED(ConnexionRS232_CLOSED);

			//Si la connexion est établie on active plus ou moins les boutons
			if (frmMain.Connexion_RS232.Connected)
				ConnexionRS232_OPEN(frmMain.Connexion_RS232.Type_Carte,frmMain.Connexion_RS232.ID_Carte);
			else 	//sinon on désactive tous les boutons
				ConnexionRS232_CLOSED();

			// Applied after the button states, so for non-installers the whole control is disabled
			// whatever the connection state.
			Enabled = frmMain.IsInstallateur;

			CLASS_TO_IHM();
		}

		/// <summary>
		/// Builds a fresh card object on each call and reloads its record from the database, so
		/// after a readback the list reflects what was saved. ENT_USE entries map by position onto
		/// the list items AP, AUX1 and AUX2.
		/// </summary>
		private void CLASS_TO_IHM()
		{
			int Cpt;
			switch (Type_Carte)
			{
				case LORDATOR.TYPE_D.EMISSION:
					// Emission addresses start at 400 and step by two, so ID_CARTE 3 gives 406;
					// reception cards use the same formula from 600, so ID_CARTE 3 gives 606.
					txtAdresse.Text = (ID_CARTE*2+400).ToString();
					grpEmission.Text = frmMain.LocRM.GetString("txtlblCarteEmission");
					CE = new LORDATOR.CARTE_EMISSION(ConnectDB,site,Reseau,Client);
					CE.IDCARTE = ID_CARTE;
					CE.RECUP_RECORD();
					for (Cpt=0;Cpt<CE.ENT_USE.Length;Cpt++)
						chkLstBoxENT_USE.SetItemChecked(Cpt,CE.ENT_USE[Cpt]);
					break;
				case LORDATOR.TYPE_D.RECEPTION:
					txtAdresse.Text = (ID_CARTE*2+600).ToString();
					grpEmission.Text = frmMain.LocRM.GetString("txtlblCarteReception");
					CR = new LORDATOR.CARTE_RECEPTION(ConnectDB,site,Reseau,Client);
					CR.IDCARTE = ID_CARTE;
					CR.RECUP_RECORD();
					for (Cpt=0;Cpt<CR.ENT_USE.Length;Cpt++)
						chkLstBoxENT_USE.SetItemChecked(Cpt,CR.ENT_USE[Cpt]);
					break;
			}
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
				// Removing the handlers stops the shared connection object from calling into this
				// control after it is disposed.
				frmMain.Connexion_RS232.Connexion_OK -= new frmConnexionLocale.CONNEXION_OK(ConnexionRS232_OPEN);
				frmMain.Connexion_RS232.Connexion_Closed -= new frmConnexionLocale.CONNEXION_CLOSED(ConnexionRS232_CLOSED);
				if (Com_RS232 != null)
				{
					Com_RS232.Dispose();
				}
				if (Attente != null)
				{
					Attente.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Code généré par le Concepteur de composants
		/// <summary>
		/// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
		/// le contenu de cette méthode avec l'éditeur de code.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.grpEmission = new System.Windows.Forms.GroupBox();
			this.txtAdresse = new System.Windows.Forms.Label();
			this.btnRemonte = new System.Windows.Forms.Button();
			this.btnCharge = new System.Windows.Forms.Button();
			this.lblEntUse = new System.Windows.Forms.Label();
			this.chkLstBoxENT_USE = new System.Windows.Forms.CheckedListBox();
			this.btnAdressage = new System.Windows.Forms.Button();
			this.lblAdresse = new System.Windows.Forms.Label();
			this.toolTip = new System.Windows.Forms.ToolTip(this.components);
			this.grpEmission.SuspendLayout();
			this.SuspendLayout();
			// 
			// grpEmission
			// 
			this.grpEmission.Controls.Add(this.txtAdresse);
			this.grpEmission.Controls.Add(this.btnRemonte);
			this.grpEmission.Controls.Add(this.btnCharge);
			this.grpEmission.Controls.Add(this.lblEntUse);
			this.grpEmission.Controls.Add(this.chkLstBoxENT_USE);
			this.grpEmission.Controls.Add(this.btnAdressage);
			this.grpEmission.Controls.Add(this.lblAdresse);
			this.grpEmission.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grpEmission.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.grpEmission.Location = new System.Drawing.Point(0, 0);
			this.grpEmission.Name = "grpEmission";
			this.grpEmission.Size = new System.Drawing.Size(280, 104);
			this.grpEmission.TabIndex = 1;
			this.grpEmission.TabStop = false;
			this.grpEmission.Text = "Carte Emission";
			// 
			// txtAdresse
			// 
			this.txtAdresse.BackColor = System.Drawing.Color.White;
			this.txtAdresse.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.txtAdresse.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtAdresse.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.txtAdresse.Location = new System.Drawing.Point(104, 16);
			this.txtAdresse.Name = "txtAdresse";
			this.txtAdresse.Size = new System.Drawing.Size(56, 16);
			this.txtAdresse.TabIndex = 70;
			this.txtAdresse.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// btnRemonte
			// 
			this.btnRemonte.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnRemonte.Enabled = false;
			this.btnRemonte.Location = new System.Drawing.Point(168, 72);
			this.btnRemonte.Name = "btnRemonte";
			this.btnRemonte.Size = new System.Drawing.Size(104, 24);
			this.btnRemonte.TabIndex = 69;
			this.btnRemonte.Text = "Remonter";
			this.btnRemonte.Click += new System.EventHandler(this.btnRemonte_Click);
			// 
			// btnCharge
			// 
			this.btnCharge.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnCharge.Enabled = false;
			this.btnCharge.Location = new System.Drawing.Point(168, 44);
			this.btnCharge.Name = "btnCharge";
			this.btnCharge.Size = new System.Drawing.Size(104, 24);
			this.btnCharge.TabIndex = 68;
			this.btnCharge.Text = "Charger";
			this.btnCharge.Click += new System.EventHandler(this.btnCharge_Click);
			// 
			// lblEntUse
			// 
			this.lblEntUse.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblEntUse.Location = new System.Drawing.Point(8, 48);
			this.lblEntUse.Name = "lblEntUse";
			this.lblEntUse.Size = new System.Drawing.Size(96, 15);
			this.lblEntUse.TabIndex = 67;
			this.lblEntUse.Text = "Entrée utilisées :";
			// 
			// chkLstBoxENT_USE
			// 
			this.chkLstBoxENT_USE.CheckOnClick = true;
			this.chkLstBoxENT_USE.Items.AddRange(new object[] {
																  "AP",
																  "AUX1",
																  "AUX2"});
			this.chkLstBoxENT_USE.Location = new System.Drawing.Point(104, 48);
			this.chkLstBoxENT_USE.Name = "chkLstBoxENT_USE";
			this.chkLstBoxENT_USE.Size = new System.Drawing.Size(56, 49);
			this.chkLstBoxENT_USE.TabIndex = 66;
			this.chkLstBoxENT_USE.ThreeDCheckBoxes = true;
			// 
			// btnAdressage
			// 
			this.btnAdressage.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnAdressage.Enabled = false;
			this.btnAdressage.Location = new System.Drawing.Point(168, 16);
			this.btnAdressage.Name = "btnAdressage";
			this.btnAdressage.Size = new System.Drawing.Size(104, 24);
			this.btnAdressage.TabIndex = 12;
			this.btnAdressage.Text = "Adressage";
			this.btnAdressage.Click += new System.EventHandler(this.btnAdressage_Click);
			// 
			// lblAdresse
			// 
			this.lblAdresse.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblAdresse.Location = new System.Drawing.Point(8, 16);
			this.lblAdresse.Name = "lblAdresse";
			this.lblAdresse.Size = new System.Drawing.Size(96, 16);
			this.lblAdresse.TabIndex = 4;
			this.lblAdresse.Text = "Adresse :";
			// 
			// Prop_CarteER
			// 
			this.Controls.Add(this.grpEmission);
			this.Name = "Prop_CarteER";
			this.Size = new System.Drawing.Size(280, 104);
			this.grpEmission.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// The reverse of CLASS_TO_IHM: copies each checked state into ENT_USE by index and saves
		/// the record. It requires CLASS_TO_IHM to have created CE or CR first.
		/// </summary>
		public void IHM_CLASS()
		{
			int Cpt;
			switch (Type_Carte)
			{
				case LORDATOR.TYPE_D.EMISSION:
					for (Cpt=0;Cpt<CE.ENT_USE.Length;Cpt++)
						CE.ENT_USE[Cpt] = chkLstBoxENT_USE.GetItemChecked(Cpt);
					CE.UPDATE_RECORD();
					break;
				case LORDATOR.TYPE_D.RECEPTION:
					for (Cpt=0;Cpt<CR.ENT_USE.Length;Cpt++)
						CR.ENT_USE[Cpt] = chkLstBoxENT_USE.GetItemChecked(Cpt);
					CR.UPDATE_RECORD();
					break;
			}
		}

		private void btnCharge_Click(object sender, System.EventArgs e)
		{
			IHM_CLASS();
			// IHM_CLASS has already saved the record at this point, so a nonzero result only stops
			// the transfer.
			if (MainSite.VERIF_INTEGRITE(this) != 0) //Si le contrôle d'intégrité a échoué
				return;				//on ne sauvegarde pas

			Com_RS232 = new COM_RS232();
			System.Threading.Thread T = new System.Threading.Thread(new System.Threading.ThreadStart(this.PREPARE_CHARGE));

			T.Start();
			Attente = new frmAttente(frmMain.LocRM.GetString("txtWaitBeforeTransferts"));
			// Blocks until PREPARE_CHARGE closes the dialog, so the queue is complete when the
			// count is read below.
			Attente.ShowDialog(this);
			Attente.Dispose();
			Attente = null;

			// An empty queue means the query found no barrier for this card.
			if (Com_RS232.ColPaquetTrames.Count != 0)
			{
				Com_RS232.Charge();
				Com_RS232.ShowDialog();
			}
			else
				MessageBox.Show(this,frmMain.LocRM.GetString("txtCarteNoZoneCharge"),"",MessageBoxButtons.OK,MessageBoxIcon.Warning);
			Com_RS232.Dispose();
			Com_RS232 = null;
			T = null;
		}

		private void PREPARE_CHARGE()
		{
			int Cpt;
			DataSet DS = new DataSet();
			// Waits for the UI thread to assign the wait dialog, so that it can be closed at the
			// end.
			do {} while (Attente == null);

			LORDATOR.BARRIERE B = new LORDATOR.BARRIERE(ConnectDB,site,Reseau,Client);
			switch (Type_Carte)
			{
				case LORDATOR.TYPE_D.EMISSION:
					DS = B.Where_Carte_Emission(LORDATOR.FCT_TRAME.GIVE_INDEX_FROM_ADRESSE_TYPE(ID_CARTE*2+400,LORDATOR.TYPE_CARTE_COM.RS232));
					for (Cpt=0;Cpt<DS.Tables[0].Rows.Count;Cpt++)
					{
						// The same barrier object is reused for each row; each row reloads it and
						// adds one configuration packet to the queue.
						B.IDBarriere = (int)DS.Tables[0].Rows[Cpt]["ID"];
						B.RECUP_RECORD();
						Com_RS232.ColPaquetTrames.Enqueue(B.CONFIGURATION_BASE_EMISSION());
					}
					break;
				case LORDATOR.TYPE_D.RECEPTION:
					DS = B.Where_Carte_Reception(LORDATOR.FCT_TRAME.GIVE_INDEX_FROM_ADRESSE_TYPE(ID_CARTE*2+600,LORDATOR.TYPE_CARTE_COM.RDSDEL));
					for (Cpt=0;Cpt<DS.Tables[0].Rows.Count;Cpt++)
					{
						B.IDBarriere = (int)DS.Tables[0].Rows[Cpt]["ID"];
						B.RECUP_RECORD();
						Com_RS232.ColPaquetTrames.Enqueue(B.CONFIGURATION_BASE_RECEPTION());
					}
					break;
			}
			Cursor.Current = Cursors.Default;
			// Closing the wait dialog ends ShowDialog in the click handler, which then reads
			// ColPaquetTrames. The close is posted to the UI thread once the dialog window exists.
			do {} while (!Attente.IsHandleCreated);
			Attente.BeginInvoke(new MethodInvoker(Attente.Close));
		}

		private void btnAdressage_Click(object sender, System.EventArgs e)
		{
			int Adresse = 0;
			switch (Type_Carte)
			{
				case LORDATOR.TYPE_D.EMISSION:
					Adresse = ID_CARTE*2+400;
					break;
				case LORDATOR.TYPE_D.RECEPTION:
					Adresse = ID_CARTE*2+600;
					break;
			}

			// A local variable, separate from the field that the charge and readback handlers use.
			COM_RS232 Com_RS232 = new COM_RS232();
			// Queues a single frame that writes and reads back the card ID at the computed
			// address.
			Com_RS232.ColPaquetTrames.Enqueue(LORDATOR.COMMUN_CARTE.TRAME_WRITE_READ_ID(Adresse));	
			Com_RS232.Adressage();

			if (Com_RS232.ShowDialog() == DialogResult.OK)
				frmMain.Connexion_RS232.lblID_CARTE = Adresse.ToString();
			Com_RS232.Dispose();
			Com_RS232 = null;
		}

		/// <summary>
		/// The parameter Type_Carte is the link type, and this.Type_Carte is the card's own type. A
		/// forced connection whose link type matches this card enables all three buttons. A
		/// non-forced modem connection enables charge and readback but not addressing. Other cases
		/// leave the buttons as they were.
		/// </summary>
		private void ConnexionRS232_OPEN(LORDATOR.TYPE_CARTE_COM Type_Carte,int ID)
		{
			if ( ((Type_Carte == LORDATOR.TYPE_CARTE_COM.RS232) && (this.Type_Carte == LORDATOR.TYPE_D.EMISSION) ||
				(Type_Carte == LORDATOR.TYPE_CARTE_COM.RDSDEL) && (this.Type_Carte == LORDATOR.TYPE_D.RECEPTION)) &&
				frmMain.Connexion_RS232.CONNECT_FORCE)
			{
				btnAdressage.Enabled = true;
				btnRemonte.Enabled = true;
				btnCharge.Enabled = true;
			}
			// This check reads the connection's own Type_Carte, not the event parameter.
			if (!frmMain.Connexion_RS232.CONNECT_FORCE && 
				frmMain.Connexion_RS232.Type_Carte == LORDATOR.TYPE_CARTE_COM.MODEM)
			{
				btnAdressage.Enabled = false;
				btnRemonte.Enabled = true;
				btnCharge.Enabled = true;
			} 
		}

		private void ConnexionRS232_CLOSED()
		{
			btnAdressage.Enabled = false;
			btnCharge.Enabled = false;
			btnRemonte.Enabled = false;
		}
		//Localisation...
		private void MAJ_RES_LOC()
		{
			btnAdressage.Text = frmMain.LocRM.GetString("txtbtnAdressage");
			btnCharge.Text = frmMain.LocRM.GetString("txtbtnEcriture");
			btnRemonte.Text = frmMain.LocRM.GetString("txtbtnLecture");
			lblEntUse.Text = frmMain.LocRM.GetString("txtlblEntUse");
			lblAdresse.Text = frmMain.LocRM.GetString("txtAdresse");
		}

		/// <summary>
		/// Prepares the queue the same way as a charge, then reads data back from the card. If the
		/// dialog returns OK, the first received packet is extracted. If a second packet is present
		/// it is extracted as well, and a result of 1 shows an error and skips the save.
		/// </summary>
		private void btnRemonte_Click(object sender, System.EventArgs e)
		{
			Com_RS232 = new COM_RS232();
			System.Threading.Thread T = new System.Threading.Thread(new System.Threading.ThreadStart(this.PREPARE_CHARGE));

			T.Start();
			Attente = new frmAttente(frmMain.LocRM.GetString("txtWaitBeforeTransferts"));
			Attente.ShowDialog(this);
			Attente.Dispose();
			Attente = null;

			if (Com_RS232.ColPaquetTrames.Count != 0)
			{
				Com_RS232.Remonte();
				if (Com_RS232.ShowDialog() == DialogResult.OK)
				{
					switch (Type_Carte)
					{
						case LORDATOR.TYPE_D.RECEPTION:
						{
							CR.EXTRACT_FROM_REMONTEE((LORDATOR.TRAME[])Com_RS232.ColPaquetTrames_RX.Dequeue());
							if (Com_RS232.ColPaquetTrames_RX.Count != 0)
							{
								if (CR.EXTRACT_FROM_REMONTEE((LORDATOR.TRAME[])Com_RS232.ColPaquetTrames_RX.Dequeue()) == 1)
								{
									MessageBox.Show(this,frmMain.LocRM.GetString("txtMsgErrExtract"),frmMain.LocRM.GetString("txtTitleErrExtract"),MessageBoxButtons.OK,MessageBoxIcon.Error);
									// Leaves the switch, so neither UPDATE_RECORD nor CLASS_TO_IHM
									// runs.
									break;
								}
								else
								{
									CR.UPDATE_RECORD();
									// Reloads the saved record into the list.
									CLASS_TO_IHM();
								}
							}	
							else
							{
								CR.UPDATE_RECORD();
								CLASS_TO_IHM();
							}	
							break;
						}
						case LORDATOR.TYPE_D.EMISSION:
						{
							CE.EXTRACT_FROM_REMONTEE((LORDATOR.TRAME[])Com_RS232.ColPaquetTrames_RX.Dequeue());
							if (Com_RS232.ColPaquetTrames_RX.Count != 0)
							{
								if (CE.EXTRACT_FROM_REMONTEE((LORDATOR.TRAME[])Com_RS232.ColPaquetTrames_RX.Dequeue()) == 1)
								{
									MessageBox.Show(this,frmMain.LocRM.GetString("txtMsgErrExtract"),frmMain.LocRM.GetString("txtTitleErrExtract"),MessageBoxButtons.OK,MessageBoxIcon.Error);
									break;
								}
								else
								{
									CE.UPDATE_RECORD();
									CLASS_TO_IHM();
								}
							}	
							else
							{
								CE.UPDATE_RECORD();
								CLASS_TO_IHM();
							}	
							break;
						}
					}
				}
			}
			else
				MessageBox.Show(this,frmMain.LocRM.GetString("txtCarteNoZoneCharge"),"",MessageBoxButtons.OK,MessageBoxIcon.Warning);
			// Released here and set to null, so Dispose does not dispose it a second time.
			Com_RS232.Dispose();
			Com_RS232 = null;
			T = null;
		}
	}
}
