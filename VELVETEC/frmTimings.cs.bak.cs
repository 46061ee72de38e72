/*
 * Lets the user view and edit three timing settings of the shared network record
 * frmMainSite.ReseauCourant. The constructor copies the bit rate, timing period and calculation
 * base into the controls. The Closing handler parses them back into that same object and then
 * calls UPDATE_RECORD on it. Neither button does more than close the form, so that handler does
 * all the saving.
 */
namespace VELVETEC
{
	using System;
	using System.Data;
	using System.Data.OleDb;
	using System.Drawing;
	using System.Windows.Forms;

	/// <summary>
	/// The base form supplies ConnectDB, reseau, site, client, DS and the two buttons; the
	/// constructor fills the first four from its arguments.
	/// </summary>
	public class frmTimings : frmRefPropriete
	{
		private System.Windows.Forms.ComboBox cboBitRate;
		private System.Windows.Forms.Label lblBitRate;
		private System.Windows.Forms.Label lblPeriodeTiming;
		private System.Windows.Forms.ComboBox cboPeriodeTiming;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox txtBaseCalculTETS;
		private System.ComponentModel.IContainer components = null;

		public frmTimings(OleDbConnection ConnectDB, string Reseau, string Site, string Client)
		{
			this.InitializeComponent();
			this.ConnectDB = ConnectDB;
			this.reseau = Reseau;
			this.site = Site;
			this.client = Client;

			// Must follow InitializeComponent, which sets the title from the form resources first.
			this.MAJ_RES_LOC();

			// Drops the designer's three items before the full list is added.
			this.cboPeriodeTiming.Items.Clear();
			// Offers 1 to 255 so every choice fits the byte parsed on close; 0 is never offered.
			for (int octet = 1; octet < 256; octet++)
			{
				this.cboPeriodeTiming.Items.Add(octet.ToString());
			}

			// Each control shows the record's value as text, and the same text is parsed back when
			// the form closes.
			this.cboBitRate.Text = frmMainSite.ReseauCourant.BitRate.ToString();
			this.cboPeriodeTiming.Text = frmMainSite.ReseauCourant.PERIODE_TIMING.ToString();
			this.txtBaseCalculTETS.Text = frmMainSite.ReseauCourant.CALCUL_TPS_E_TS.ToString();
			// Non-installers see the values read-only, yet closing still writes them back.
			this.cboBitRate.Enabled = frmMain.IsInstallateur;
			this.cboPeriodeTiming.Enabled = frmMain.IsInstallateur;
			this.txtBaseCalculTETS.Enabled = frmMain.IsInstallateur;
			return;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (this.components != null))
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Code générée par le Concepteur Windows Form
		/// <summary>
		/// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
		/// le contenu de cette méthode avec l'éditeur de code.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmTimings));
			this.cboBitRate = new System.Windows.Forms.ComboBox();
			this.lblBitRate = new System.Windows.Forms.Label();
			this.lblPeriodeTiming = new System.Windows.Forms.Label();
			this.cboPeriodeTiming = new System.Windows.Forms.ComboBox();
			this.label1 = new System.Windows.Forms.Label();
			this.txtBaseCalculTETS = new System.Windows.Forms.TextBox();
			((System.ComponentModel.ISupportInitialize)(this.DS)).BeginInit();
			this.SuspendLayout();

			// btnOk

			this.btnOk.Image = ((System.Drawing.Image)(resources.GetObject("btnOk.Image")));
			this.btnOk.Location = ((System.Drawing.Point)(resources.GetObject("btnOk.Location")));
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = ((System.Drawing.Size)(resources.GetObject("btnOk.Size")));
			this.btnOk.Text = resources.GetString("btnOk.Text");
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);

			// btnAnnuler

			this.btnAnnuler.Location = ((System.Drawing.Point)(resources.GetObject("btnAnnuler.Location")));
			this.btnAnnuler.Name = "btnAnnuler";
			this.btnAnnuler.Visible = ((bool)(resources.GetObject("btnAnnuler.Visible")));
			this.btnAnnuler.Click += new System.EventHandler(this.btnAnnuler_Click);

			// cboBitRate

			this.cboBitRate.AccessibleDescription = resources.GetString("cboBitRate.AccessibleDescription");
			this.cboBitRate.AccessibleName = resources.GetString("cboBitRate.AccessibleName");
			this.cboBitRate.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("cboBitRate.Anchor")));
			this.cboBitRate.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cboBitRate.BackgroundImage")));
			this.cboBitRate.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("cboBitRate.Dock")));
			this.cboBitRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboBitRate.Enabled = ((bool)(resources.GetObject("cboBitRate.Enabled")));
			this.cboBitRate.Font = ((System.Drawing.Font)(resources.GetObject("cboBitRate.Font")));
			this.cboBitRate.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("cboBitRate.ImeMode")));
			this.cboBitRate.IntegralHeight = ((bool)(resources.GetObject("cboBitRate.IntegralHeight")));
			this.cboBitRate.ItemHeight = ((int)(resources.GetObject("cboBitRate.ItemHeight")));
			this.cboBitRate.Items.AddRange((object[])new object[]{
	resources.GetString("cboBitRate.Items"),
	resources.GetString("cboBitRate.Items1"),
	resources.GetString("cboBitRate.Items2")});
			this.cboBitRate.Location = ((System.Drawing.Point)(resources.GetObject("cboBitRate.Location")));
			this.cboBitRate.MaxDropDownItems = ((int)(resources.GetObject("cboBitRate.MaxDropDownItems")));
			this.cboBitRate.MaxLength = ((int)(resources.GetObject("cboBitRate.MaxLength")));
			this.cboBitRate.Name = "cboBitRate";
			this.cboBitRate.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("cboBitRate.RightToLeft")));
			this.cboBitRate.Size = ((System.Drawing.Size)(resources.GetObject("cboBitRate.Size")));
			this.cboBitRate.TabIndex = ((int)(resources.GetObject("cboBitRate.TabIndex")));
			this.cboBitRate.Text = resources.GetString("cboBitRate.Text");
			this.cboBitRate.Visible = ((bool)(resources.GetObject("cboBitRate.Visible")));

			// lblBitRate

			this.lblBitRate.AccessibleDescription = resources.GetString("lblBitRate.AccessibleDescription");
			this.lblBitRate.AccessibleName = resources.GetString("lblBitRate.AccessibleName");
			this.lblBitRate.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblBitRate.Anchor")));
			this.lblBitRate.AutoSize = ((bool)(resources.GetObject("lblBitRate.AutoSize")));
			this.lblBitRate.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblBitRate.Dock")));
			this.lblBitRate.Enabled = ((bool)(resources.GetObject("lblBitRate.Enabled")));
			this.lblBitRate.Font = ((System.Drawing.Font)(resources.GetObject("lblBitRate.Font")));
			this.lblBitRate.Image = ((System.Drawing.Image)(resources.GetObject("lblBitRate.Image")));
			this.lblBitRate.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblBitRate.ImageAlign")));
			this.lblBitRate.ImageIndex = ((int)(resources.GetObject("lblBitRate.ImageIndex")));
			this.lblBitRate.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblBitRate.ImeMode")));
			this.lblBitRate.Location = ((System.Drawing.Point)(resources.GetObject("lblBitRate.Location")));
			this.lblBitRate.Name = "lblBitRate";
			this.lblBitRate.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblBitRate.RightToLeft")));
			this.lblBitRate.Size = ((System.Drawing.Size)(resources.GetObject("lblBitRate.Size")));
			this.lblBitRate.TabIndex = ((int)(resources.GetObject("lblBitRate.TabIndex")));
			this.lblBitRate.Text = resources.GetString("lblBitRate.Text");
			this.lblBitRate.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblBitRate.TextAlign")));
			this.lblBitRate.Visible = ((bool)(resources.GetObject("lblBitRate.Visible")));

			// lblPeriodeTiming

			this.lblPeriodeTiming.AccessibleDescription = resources.GetString("lblPeriodeTiming.AccessibleDescription");
			this.lblPeriodeTiming.AccessibleName = resources.GetString("lblPeriodeTiming.AccessibleName");
			this.lblPeriodeTiming.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblPeriodeTiming.Anchor")));
			this.lblPeriodeTiming.AutoSize = ((bool)(resources.GetObject("lblPeriodeTiming.AutoSize")));
			this.lblPeriodeTiming.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblPeriodeTiming.Dock")));
			this.lblPeriodeTiming.Enabled = ((bool)(resources.GetObject("lblPeriodeTiming.Enabled")));
			this.lblPeriodeTiming.Font = ((System.Drawing.Font)(resources.GetObject("lblPeriodeTiming.Font")));
			this.lblPeriodeTiming.Image = ((System.Drawing.Image)(resources.GetObject("lblPeriodeTiming.Image")));
			this.lblPeriodeTiming.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblPeriodeTiming.ImageAlign")));
			this.lblPeriodeTiming.ImageIndex = ((int)(resources.GetObject("lblPeriodeTiming.ImageIndex")));
			this.lblPeriodeTiming.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblPeriodeTiming.ImeMode")));
			this.lblPeriodeTiming.Location = ((System.Drawing.Point)(resources.GetObject("lblPeriodeTiming.Location")));
			this.lblPeriodeTiming.Name = "lblPeriodeTiming";
			this.lblPeriodeTiming.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblPeriodeTiming.RightToLeft")));
			this.lblPeriodeTiming.Size = ((System.Drawing.Size)(resources.GetObject("lblPeriodeTiming.Size")));
			this.lblPeriodeTiming.TabIndex = ((int)(resources.GetObject("lblPeriodeTiming.TabIndex")));
			this.lblPeriodeTiming.Text = resources.GetString("lblPeriodeTiming.Text");
			this.lblPeriodeTiming.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblPeriodeTiming.TextAlign")));
			this.lblPeriodeTiming.Visible = ((bool)(resources.GetObject("lblPeriodeTiming.Visible")));

			// cboPeriodeTiming

			this.cboPeriodeTiming.AccessibleDescription = resources.GetString("cboPeriodeTiming.AccessibleDescription");
			this.cboPeriodeTiming.AccessibleName = resources.GetString("cboPeriodeTiming.AccessibleName");
			this.cboPeriodeTiming.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("cboPeriodeTiming.Anchor")));
			this.cboPeriodeTiming.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cboPeriodeTiming.BackgroundImage")));
			this.cboPeriodeTiming.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("cboPeriodeTiming.Dock")));
			this.cboPeriodeTiming.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboPeriodeTiming.Enabled = ((bool)(resources.GetObject("cboPeriodeTiming.Enabled")));
			this.cboPeriodeTiming.Font = ((System.Drawing.Font)(resources.GetObject("cboPeriodeTiming.Font")));
			this.cboPeriodeTiming.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("cboPeriodeTiming.ImeMode")));
			this.cboPeriodeTiming.IntegralHeight = ((bool)(resources.GetObject("cboPeriodeTiming.IntegralHeight")));
			this.cboPeriodeTiming.ItemHeight = ((int)(resources.GetObject("cboPeriodeTiming.ItemHeight")));
			this.cboPeriodeTiming.Items.AddRange((object[])new object[]{
	resources.GetString("cboPeriodeTiming.Items"),
	resources.GetString("cboPeriodeTiming.Items1"),
	resources.GetString("cboPeriodeTiming.Items2")});
			this.cboPeriodeTiming.Location = ((System.Drawing.Point)(resources.GetObject("cboPeriodeTiming.Location")));
			this.cboPeriodeTiming.MaxDropDownItems = ((int)(resources.GetObject("cboPeriodeTiming.MaxDropDownItems")));
			this.cboPeriodeTiming.MaxLength = ((int)(resources.GetObject("cboPeriodeTiming.MaxLength")));
			this.cboPeriodeTiming.Name = "cboPeriodeTiming";
			this.cboPeriodeTiming.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("cboPeriodeTiming.RightToLeft")));
			this.cboPeriodeTiming.Size = ((System.Drawing.Size)(resources.GetObject("cboPeriodeTiming.Size")));
			this.cboPeriodeTiming.TabIndex = ((int)(resources.GetObject("cboPeriodeTiming.TabIndex")));
			this.cboPeriodeTiming.Text = resources.GetString("cboPeriodeTiming.Text");
			this.cboPeriodeTiming.Visible = ((bool)(resources.GetObject("cboPeriodeTiming.Visible")));

			// label1

			this.label1.AccessibleDescription = resources.GetString("label1.AccessibleDescription");
			this.label1.AccessibleName = resources.GetString("label1.AccessibleName");
			this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label1.Anchor")));
			this.label1.AutoSize = ((bool)(resources.GetObject("label1.AutoSize")));
			this.label1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label1.Dock")));
			this.label1.Enabled = ((bool)(resources.GetObject("label1.Enabled")));
			this.label1.Font = ((System.Drawing.Font)(resources.GetObject("label1.Font")));
			this.label1.Image = ((System.Drawing.Image)(resources.GetObject("label1.Image")));
			this.label1.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label1.ImageAlign")));
			this.label1.ImageIndex = ((int)(resources.GetObject("label1.ImageIndex")));
			this.label1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label1.ImeMode")));
			this.label1.Location = ((System.Drawing.Point)(resources.GetObject("label1.Location")));
			this.label1.Name = "label1";
			this.label1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label1.RightToLeft")));
			this.label1.Size = ((System.Drawing.Size)(resources.GetObject("label1.Size")));
			this.label1.TabIndex = ((int)(resources.GetObject("label1.TabIndex")));
			this.label1.Text = resources.GetString("label1.Text");
			this.label1.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label1.TextAlign")));
			this.label1.Visible = ((bool)(resources.GetObject("label1.Visible")));

			// txtBaseCalculTETS

			this.txtBaseCalculTETS.AccessibleDescription = resources.GetString("txtBaseCalculTETS.AccessibleDescription");
			this.txtBaseCalculTETS.AccessibleName = resources.GetString("txtBaseCalculTETS.AccessibleName");
			this.txtBaseCalculTETS.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("txtBaseCalculTETS.Anchor")));
			this.txtBaseCalculTETS.AutoSize = ((bool)(resources.GetObject("txtBaseCalculTETS.AutoSize")));
			this.txtBaseCalculTETS.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("txtBaseCalculTETS.BackgroundImage")));
			this.txtBaseCalculTETS.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("txtBaseCalculTETS.Dock")));
			this.txtBaseCalculTETS.Enabled = ((bool)(resources.GetObject("txtBaseCalculTETS.Enabled")));
			this.txtBaseCalculTETS.Font = ((System.Drawing.Font)(resources.GetObject("txtBaseCalculTETS.Font")));
			this.txtBaseCalculTETS.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("txtBaseCalculTETS.ImeMode")));
			this.txtBaseCalculTETS.Location = ((System.Drawing.Point)(resources.GetObject("txtBaseCalculTETS.Location")));
			this.txtBaseCalculTETS.MaxLength = ((int)(resources.GetObject("txtBaseCalculTETS.MaxLength")));
			this.txtBaseCalculTETS.Multiline = ((bool)(resources.GetObject("txtBaseCalculTETS.Multiline")));
			this.txtBaseCalculTETS.Name = "txtBaseCalculTETS";
			this.txtBaseCalculTETS.PasswordChar = ((char)(resources.GetObject("txtBaseCalculTETS.PasswordChar")));
			this.txtBaseCalculTETS.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("txtBaseCalculTETS.RightToLeft")));
			this.txtBaseCalculTETS.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("txtBaseCalculTETS.ScrollBars")));
			this.txtBaseCalculTETS.Size = ((System.Drawing.Size)(resources.GetObject("txtBaseCalculTETS.Size")));
			this.txtBaseCalculTETS.TabIndex = ((int)(resources.GetObject("txtBaseCalculTETS.TabIndex")));
			this.txtBaseCalculTETS.Text = resources.GetString("txtBaseCalculTETS.Text");
			this.txtBaseCalculTETS.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("txtBaseCalculTETS.TextAlign")));
			this.txtBaseCalculTETS.Visible = ((bool)(resources.GetObject("txtBaseCalculTETS.Visible")));
			this.txtBaseCalculTETS.WordWrap = ((bool)(resources.GetObject("txtBaseCalculTETS.WordWrap")));

			// frmTimings

			this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
			this.AccessibleName = resources.GetString("$this.AccessibleName");
			this.AutoScaleBaseSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScaleBaseSize")));
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.ClientSize = ((System.Drawing.Size)(resources.GetObject("$this.ClientSize")));
			this.Controls.Add(this.txtBaseCalculTETS);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.cboPeriodeTiming);
			this.Controls.Add(this.lblPeriodeTiming);
			this.Controls.Add(this.cboBitRate);
			this.Controls.Add(this.lblBitRate);
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.MaximumSize = ((System.Drawing.Size)(resources.GetObject("$this.MaximumSize")));
			this.MinimumSize = ((System.Drawing.Size)(resources.GetObject("$this.MinimumSize")));
			this.Name = "frmTimings";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
			this.Text = resources.GetString("$this.Text");
			this.Closing += new System.ComponentModel.CancelEventHandler(this.frmTimings_Closing);
			this.Controls.SetChildIndex(this.btnAnnuler, 0);
			this.Controls.SetChildIndex(this.btnOk, 0);
			this.Controls.SetChildIndex(this.lblBitRate, 0);
			this.Controls.SetChildIndex(this.cboBitRate, 0);
			this.Controls.SetChildIndex(this.lblPeriodeTiming, 0);
			this.Controls.SetChildIndex(this.cboPeriodeTiming, 0);
			this.Controls.SetChildIndex(this.label1, 0);
			this.Controls.SetChildIndex(this.txtBaseCalculTETS, 0);
			((System.ComponentModel.ISupportInitialize)(this.DS)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Only closes the form; frmTimings_Closing then saves the values.
		/// </summary>
		private void btnOk_Click(object sender, System.EventArgs e)
		{
			this.Close();
			return;
		}

		/// <summary>
		/// Closes the same way as OK, so cancelling still saves the values.
		/// </summary>
		private void btnAnnuler_Click(object sender, System.EventArgs e)
		{
			this.Close();
			return;
		}

		private void MAJ_RES_LOC()
		{
			// Replaces the designer title with the localized string stored under txtfrmTimings.
			this.Text = frmMain.LocRM.GetString("txtfrmTimings");
			return;
		}

		/// <summary>
		/// Runs on every close, whichever button is used, and writes all three fields back before
		/// saving the record. The two lists hold bytes (0 to 255); a base that is not an Int32
		/// (blank or not a number) keeps the form open until corrected.
		/// </summary>
		private void frmTimings_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			int BaseCalcul;
			// Checked before any field is written, so a cancelled close leaves ReseauCourant
			// unchanged.
			if (!System.Int32.TryParse(this.txtBaseCalculTETS.Text, out BaseCalcul))
			{
				e.Cancel = true;
				return;
			}
			frmMainSite.ReseauCourant.BitRate = System.Byte.Parse(this.cboBitRate.Text);
			frmMainSite.ReseauCourant.PERIODE_TIMING = System.Byte.Parse(this.cboPeriodeTiming.Text);
			frmMainSite.ReseauCourant.CALCUL_TPS_E_TS = BaseCalcul;
			((LORDATOR.ACTION_BD)frmMainSite.ReseauCourant).UPDATE_RECORD();
		}
	}
}
