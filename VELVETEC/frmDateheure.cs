/*
 * Shows a fixed, topmost dialog in which the user chooses between the PC's local clock and a date
 * and time typed by hand, and reports the choice through DialogResult and public fields. The
 * constructor builds the controls first and then overwrites their captions and tooltips with
 * strings from the shared frmMain.LocRM resources. A timer enabled in InitializeComponent
 * refreshes the local-clock label on every tick for as long as the form is open. The local button
 * sets Charge_Local and closes with OK, and the cancel button closes with Cancel.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;


namespace VELVETEC
{
	public partial class frmDateheure : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Button btnAnnuler;
		private System.Windows.Forms.GroupBox grpDateheurePC;
		private System.Windows.Forms.Timer timHoro;
		private System.Windows.Forms.Label lblHoro;
		private System.Windows.Forms.Label lblDate;
		private System.Windows.Forms.DateTimePicker dtpDate;
		private System.Windows.Forms.Button btnLocal;
		private System.Windows.Forms.Button btnManuel;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Set to true only by the local-clock button, so a caller that gets OK can test it to know
		/// which source was chosen.
		/// </summary>
		public bool Charge_Local;
		public System.DateTime Horo_Manu;
		public byte Saison;
		private System.Windows.Forms.DateTimePicker HMHeure;
		private System.Windows.Forms.GroupBox grpHoroManuel;
		private System.Windows.Forms.ToolTip toolTip;
		private System.Windows.Forms.Label lblheure;
		public byte Numero_Jour;
		
		/// <summary>
		/// MAJ_RES_LOC has to run after InitializeComponent, because it writes into controls that
		/// do not exist until that call creates them.
		/// </summary>
		public frmDateheure()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// Mise a jour des resources suivant la langue selectionnee.
			MAJ_RES_LOC();
			DateTime Maintenant;
			DateTime Maintenant_Utc;
			TimeSpan sp2;
			Maintenant = DateTime.Now;
			Maintenant_Utc = DateTime.UtcNow;
			sp2 = Maintenant - Maintenant_Utc;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmDateheure));
			this.btnLocal = new System.Windows.Forms.Button();
			this.btnAnnuler = new System.Windows.Forms.Button();
			this.grpDateheurePC = new System.Windows.Forms.GroupBox();
			this.lblHoro = new System.Windows.Forms.Label();
			this.timHoro = new System.Windows.Forms.Timer(this.components);
			this.grpHoroManuel = new System.Windows.Forms.GroupBox();
			this.HMHeure = new System.Windows.Forms.DateTimePicker();
			this.lblheure = new System.Windows.Forms.Label();
			this.lblDate = new System.Windows.Forms.Label();
			this.dtpDate = new System.Windows.Forms.DateTimePicker();
			this.btnManuel = new System.Windows.Forms.Button();
			this.toolTip = new System.Windows.Forms.ToolTip(this.components);
			this.grpDateheurePC.SuspendLayout();
			this.grpHoroManuel.SuspendLayout();
			this.SuspendLayout();
			// 
			// btnLocal
			// 
			this.btnLocal.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnLocal.Location = new System.Drawing.Point(8, 150);
			this.btnLocal.Name = "btnLocal";
			this.btnLocal.Size = new System.Drawing.Size(112, 25);
			this.btnLocal.TabIndex = 4;
			this.btnLocal.Text = "Horodatage local";
			this.btnLocal.Click += new System.EventHandler(this.btnLocal_Click);
			// 
			// btnAnnuler
			// 
			this.btnAnnuler.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnAnnuler.Image = ((System.Drawing.Image)(resources.GetObject("btnAnnuler.Image")));
			this.btnAnnuler.Location = new System.Drawing.Point(260, 150);
			this.btnAnnuler.Name = "btnAnnuler";
			this.btnAnnuler.Size = new System.Drawing.Size(60, 25);
			this.btnAnnuler.TabIndex = 5;
			this.btnAnnuler.Click += new System.EventHandler(this.btnAnnuler_Click);
			// 
			// grpDateheurePC
			// 
			this.grpDateheurePC.Controls.Add(this.lblHoro);
			this.grpDateheurePC.Location = new System.Drawing.Point(8, 8);
			this.grpDateheurePC.Name = "grpDateheurePC";
			this.grpDateheurePC.Size = new System.Drawing.Size(312, 56);
			this.grpDateheurePC.TabIndex = 6;
			this.grpDateheurePC.TabStop = false;
			this.grpDateheurePC.Text = "Horodatage locale";
			// 
			// lblHoro
			// 
			this.lblHoro.BackColor = System.Drawing.Color.White;
			this.lblHoro.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblHoro.Location = new System.Drawing.Point(24, 24);
			this.lblHoro.Name = "lblHoro";
			this.lblHoro.Size = new System.Drawing.Size(264, 16);
			this.lblHoro.TabIndex = 0;
			// 
			// timHoro
			// 
			this.timHoro.Enabled = true;
			this.timHoro.Tick += new System.EventHandler(this.timHoro_Tick);
			// 
			// grpHoroManuel
			// 
			this.grpHoroManuel.Controls.Add(this.HMHeure);
			this.grpHoroManuel.Controls.Add(this.lblheure);
			this.grpHoroManuel.Controls.Add(this.lblDate);
			this.grpHoroManuel.Controls.Add(this.dtpDate);
			this.grpHoroManuel.Location = new System.Drawing.Point(8, 72);
			this.grpHoroManuel.Name = "grpHoroManuel";
			this.grpHoroManuel.Size = new System.Drawing.Size(312, 72);
			this.grpHoroManuel.TabIndex = 7;
			this.grpHoroManuel.TabStop = false;
			this.grpHoroManuel.Text = "Horodatage manuel";
			// 
			// HMHeure
			// 
			this.HMHeure.Format = System.Windows.Forms.DateTimePickerFormat.Time;
			this.HMHeure.Location = new System.Drawing.Point(88, 46);
			this.HMHeure.Name = "HMHeure";
			this.HMHeure.ShowUpDown = true;
			this.HMHeure.Size = new System.Drawing.Size(184, 20);
			this.HMHeure.TabIndex = 10;
			// 
			// lblheure
			// 
			this.lblheure.Location = new System.Drawing.Point(8, 48);
			this.lblheure.Name = "lblheure";
			this.lblheure.Size = new System.Drawing.Size(72, 16);
			this.lblheure.TabIndex = 7;
			this.lblheure.Text = "Heure:";
			// 
			// lblDate
			// 
			this.lblDate.Location = new System.Drawing.Point(8, 24);
			this.lblDate.Name = "lblDate";
			this.lblDate.Size = new System.Drawing.Size(72, 16);
			this.lblDate.TabIndex = 6;
			this.lblDate.Text = "Date:";
			// 
			// dtpDate
			// 
			this.dtpDate.Location = new System.Drawing.Point(88, 24);
			this.dtpDate.Name = "dtpDate";
			this.dtpDate.Size = new System.Drawing.Size(184, 20);
			this.dtpDate.TabIndex = 4;
			// 
			// btnManuel
			// 
			this.btnManuel.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnManuel.Location = new System.Drawing.Point(130, 150);
			this.btnManuel.Name = "btnManuel";
			this.btnManuel.Size = new System.Drawing.Size(112, 25);
			this.btnManuel.TabIndex = 8;
			this.btnManuel.Text = "Horodatage manuel";
			this.btnManuel.Click += new System.EventHandler(this.btnManuel_Click);
			// 
			// frmDateheure
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(328, 182);
			this.Controls.Add(this.btnManuel);
			this.Controls.Add(this.grpHoroManuel);
			this.Controls.Add(this.grpDateheurePC);
			this.Controls.Add(this.btnAnnuler);
			this.Controls.Add(this.btnLocal);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmDateheure";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Chargement Date Heure";
			this.TopMost = true;
			this.grpDateheurePC.ResumeLayout(false);
			this.grpHoroManuel.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		private void HMHeure_ClickEvent(object sender, System.EventArgs e)
		{
		
		}

  /// <summary>
  /// No Interval is set, so this fires at the Timer's default of 100 ms, and the seconds in the
  /// label stay current.
  /// </summary>
  private void timHoro_Tick(object sender, System.EventArgs e)
  {
   // Mettre la zone "PC local"
   lblHoro.Text=DateTime.Now.ToString("dddd dd MMMM yyyy HH:mm:ss");
   TimeSpan Tps_Local;
   Tps_Local= DateTime.Now.Subtract(DateTime.UtcNow);
  }

		private void btnLocal_Click(object sender, System.EventArgs e)
		{
			// The flag is set before DialogResult, so it is already in place when the modal caller
			// sees OK.
			Charge_Local=true;
			DialogResult=DialogResult.OK;
		}

		private void btnAnnuler_Click(object sender, System.EventArgs e)
		{
			DialogResult=DialogResult.Cancel;
		}

  /// <summary>
  /// Every caption is looked up by key in frmMain.LocRM, so a language file must already be loaded
  /// before this form is constructed.
  /// </summary>
  private void MAJ_RES_LOC()
  {
   // Titre de la fenetre
   this.Text=frmMain.LocRM.GetString("txtfrmDateHeure");
   // Cadre "Horodatage locale"
   grpDateheurePC.Text=frmMain.LocRM.GetString("txtgrpDateHeurePC");
   // Cadre "Horodatage manuel"
   grpHoroManuel.Text=frmMain.LocRM.GetString("txtgrpDateHeureManuel");
   // Label "Date:"
   lblDate.Text=frmMain.LocRM.GetString("txtDate");
   // Label "Heure:"
   lblheure.Text=frmMain.LocRM.GetString("txtHeure");
   // Bouton "Horodatage locale"
   btnLocal.Text=frmMain.LocRM.GetString("txtChargeDateHeureLocal");
   // Bouton "Horodatage manuel"
   btnManuel.Text=frmMain.LocRM.GetString("txtChargeDateHeureManuel");
   // Tooltip du bouton charge local.
   toolTip.SetToolTip(btnLocal,frmMain.LocRM.GetString("txtttChargeDateHeureLocal"));
   // Tooltip du bouton charge manuel.
   toolTip.SetToolTip(btnManuel,frmMain.LocRM.GetString("txtttChargeDateHeureManuel"));
   // Tooltip du bouton annuler.
   toolTip.SetToolTip(btnAnnuler,frmMain.LocRM.GetString("txtAnnuler"));
  }

	}
}
