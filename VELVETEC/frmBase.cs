/*
 * Shows and edits the comment text of frmMainSite.ReseauCourant. The constructor localizes the
 * form, loads COMMENTAIRES into txtInfosReseau and allows editing only when frmMain.IsInstallateur
 * is true. Both buttons only close the form, and the Closing handler writes the text back and
 * calls UPDATE_RECORD, so every close saves.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace VELVETEC
{
	public class frmBase : VELVETEC.frmRefPropriete
	{
		private System.Windows.Forms.TabPage tbInfosClient;
		private System.Windows.Forms.TabPage tbInfosSite;
		private System.Windows.Forms.TextBox txtInfosClient;
		private System.Windows.Forms.TextBox txtInfosSite;
		private System.Windows.Forms.TextBox txtInfosReseau;
		private System.Windows.Forms.ToolTip toolTip;
		private System.ComponentModel.IContainer components = null;

		public frmBase()
		{
			InitializeComponent();
			// Must follow InitializeComponent, since it uses toolTip and replaces the Text loaded
			// from resources.
			MAJ_LOC();
			txtInfosReseau.Text = frmMainSite.ReseauCourant.COMMENTAIRES;
			// Set after InitializeComponent, so it overrides the Enabled value loaded from
			// resources.
			txtInfosReseau.Enabled = frmMain.IsInstallateur;
		}

		protected override void Dispose(bool disposing)
		{
			if(disposing)
			{
				if(components!=null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Code généré par le Concepteur Windows Form
		/// <summary>
		/// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
		/// le contenu de cette méthode avec l'éditeur de code.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmBase));
			this.tbInfosClient = new System.Windows.Forms.TabPage();
			this.txtInfosClient = new System.Windows.Forms.TextBox();
			this.tbInfosSite = new System.Windows.Forms.TabPage();
			this.txtInfosSite = new System.Windows.Forms.TextBox();
			this.txtInfosReseau = new System.Windows.Forms.TextBox();
			this.toolTip = new System.Windows.Forms.ToolTip(this.components);
			((System.ComponentModel.ISupportInitialize)(this.DS)).BeginInit();
			this.tbInfosClient.SuspendLayout();
			this.tbInfosSite.SuspendLayout();
			this.SuspendLayout();
			// 
			// btnOk
			// 
			this.btnOk.Image = ((System.Drawing.Image)(resources.GetObject("btnOk.Image")));
			this.btnOk.Location = ((System.Drawing.Point)(resources.GetObject("btnOk.Location")));
			this.btnOk.Name = "btnOk";
			this.btnOk.Text = resources.GetString("btnOk.Text");
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			// 
			// btnAnnuler
			// 
			this.btnAnnuler.Name = "btnAnnuler";
			this.btnAnnuler.Visible = ((bool)(resources.GetObject("btnAnnuler.Visible")));
			this.btnAnnuler.Click += new System.EventHandler(this.btnAnnuler_Click);
			// 
			// tbInfosClient
			// 
			this.tbInfosClient.AccessibleDescription = resources.GetString("tbInfosClient.AccessibleDescription");
			this.tbInfosClient.AccessibleName = resources.GetString("tbInfosClient.AccessibleName");
			this.tbInfosClient.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("tbInfosClient.Anchor")));
			this.tbInfosClient.AutoScroll = ((bool)(resources.GetObject("tbInfosClient.AutoScroll")));
			this.tbInfosClient.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("tbInfosClient.AutoScrollMargin")));
			this.tbInfosClient.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("tbInfosClient.AutoScrollMinSize")));
			this.tbInfosClient.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tbInfosClient.BackgroundImage")));
			this.tbInfosClient.Controls.Add(this.txtInfosClient);
			this.tbInfosClient.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tbInfosClient.Dock")));
			this.tbInfosClient.Enabled = ((bool)(resources.GetObject("tbInfosClient.Enabled")));
			this.tbInfosClient.Font = ((System.Drawing.Font)(resources.GetObject("tbInfosClient.Font")));
			this.tbInfosClient.ImageIndex = ((int)(resources.GetObject("tbInfosClient.ImageIndex")));
			this.tbInfosClient.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("tbInfosClient.ImeMode")));
			this.tbInfosClient.Location = ((System.Drawing.Point)(resources.GetObject("tbInfosClient.Location")));
			this.tbInfosClient.Name = "tbInfosClient";
			this.tbInfosClient.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("tbInfosClient.RightToLeft")));
			this.tbInfosClient.Size = ((System.Drawing.Size)(resources.GetObject("tbInfosClient.Size")));
			this.tbInfosClient.TabIndex = ((int)(resources.GetObject("tbInfosClient.TabIndex")));
			this.tbInfosClient.Text = resources.GetString("tbInfosClient.Text");
			this.toolTip.SetToolTip(this.tbInfosClient, resources.GetString("tbInfosClient.ToolTip"));
			this.tbInfosClient.ToolTipText = resources.GetString("tbInfosClient.ToolTipText");
			this.tbInfosClient.Visible = ((bool)(resources.GetObject("tbInfosClient.Visible")));
			// 
			// txtInfosClient
			// 
			this.txtInfosClient.AccessibleDescription = resources.GetString("txtInfosClient.AccessibleDescription");
			this.txtInfosClient.AccessibleName = resources.GetString("txtInfosClient.AccessibleName");
			this.txtInfosClient.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("txtInfosClient.Anchor")));
			this.txtInfosClient.AutoSize = ((bool)(resources.GetObject("txtInfosClient.AutoSize")));
			this.txtInfosClient.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("txtInfosClient.BackgroundImage")));
			this.txtInfosClient.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("txtInfosClient.Dock")));
			this.txtInfosClient.Enabled = ((bool)(resources.GetObject("txtInfosClient.Enabled")));
			this.txtInfosClient.Font = ((System.Drawing.Font)(resources.GetObject("txtInfosClient.Font")));
			this.txtInfosClient.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("txtInfosClient.ImeMode")));
			this.txtInfosClient.Location = ((System.Drawing.Point)(resources.GetObject("txtInfosClient.Location")));
			this.txtInfosClient.MaxLength = ((int)(resources.GetObject("txtInfosClient.MaxLength")));
			this.txtInfosClient.Multiline = ((bool)(resources.GetObject("txtInfosClient.Multiline")));
			this.txtInfosClient.Name = "txtInfosClient";
			this.txtInfosClient.PasswordChar = ((char)(resources.GetObject("txtInfosClient.PasswordChar")));
			this.txtInfosClient.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("txtInfosClient.RightToLeft")));
			this.txtInfosClient.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("txtInfosClient.ScrollBars")));
			this.txtInfosClient.Size = ((System.Drawing.Size)(resources.GetObject("txtInfosClient.Size")));
			this.txtInfosClient.TabIndex = ((int)(resources.GetObject("txtInfosClient.TabIndex")));
			this.txtInfosClient.Text = resources.GetString("txtInfosClient.Text");
			this.txtInfosClient.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("txtInfosClient.TextAlign")));
			this.toolTip.SetToolTip(this.txtInfosClient, resources.GetString("txtInfosClient.ToolTip"));
			this.txtInfosClient.Visible = ((bool)(resources.GetObject("txtInfosClient.Visible")));
			this.txtInfosClient.WordWrap = ((bool)(resources.GetObject("txtInfosClient.WordWrap")));
			// 
			// tbInfosSite
			// 
			this.tbInfosSite.AccessibleDescription = resources.GetString("tbInfosSite.AccessibleDescription");
			this.tbInfosSite.AccessibleName = resources.GetString("tbInfosSite.AccessibleName");
			this.tbInfosSite.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("tbInfosSite.Anchor")));
			this.tbInfosSite.AutoScroll = ((bool)(resources.GetObject("tbInfosSite.AutoScroll")));
			this.tbInfosSite.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("tbInfosSite.AutoScrollMargin")));
			this.tbInfosSite.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("tbInfosSite.AutoScrollMinSize")));
			this.tbInfosSite.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tbInfosSite.BackgroundImage")));
			this.tbInfosSite.Controls.Add(this.txtInfosSite);
			this.tbInfosSite.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tbInfosSite.Dock")));
			this.tbInfosSite.Enabled = ((bool)(resources.GetObject("tbInfosSite.Enabled")));
			this.tbInfosSite.Font = ((System.Drawing.Font)(resources.GetObject("tbInfosSite.Font")));
			this.tbInfosSite.ImageIndex = ((int)(resources.GetObject("tbInfosSite.ImageIndex")));
			this.tbInfosSite.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("tbInfosSite.ImeMode")));
			this.tbInfosSite.Location = ((System.Drawing.Point)(resources.GetObject("tbInfosSite.Location")));
			this.tbInfosSite.Name = "tbInfosSite";
			this.tbInfosSite.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("tbInfosSite.RightToLeft")));
			this.tbInfosSite.Size = ((System.Drawing.Size)(resources.GetObject("tbInfosSite.Size")));
			this.tbInfosSite.TabIndex = ((int)(resources.GetObject("tbInfosSite.TabIndex")));
			this.tbInfosSite.Text = resources.GetString("tbInfosSite.Text");
			this.toolTip.SetToolTip(this.tbInfosSite, resources.GetString("tbInfosSite.ToolTip"));
			this.tbInfosSite.ToolTipText = resources.GetString("tbInfosSite.ToolTipText");
			this.tbInfosSite.Visible = ((bool)(resources.GetObject("tbInfosSite.Visible")));
			// 
			// txtInfosSite
			// 
			this.txtInfosSite.AccessibleDescription = resources.GetString("txtInfosSite.AccessibleDescription");
			this.txtInfosSite.AccessibleName = resources.GetString("txtInfosSite.AccessibleName");
			this.txtInfosSite.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("txtInfosSite.Anchor")));
			this.txtInfosSite.AutoSize = ((bool)(resources.GetObject("txtInfosSite.AutoSize")));
			this.txtInfosSite.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("txtInfosSite.BackgroundImage")));
			this.txtInfosSite.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("txtInfosSite.Dock")));
			this.txtInfosSite.Enabled = ((bool)(resources.GetObject("txtInfosSite.Enabled")));
			this.txtInfosSite.Font = ((System.Drawing.Font)(resources.GetObject("txtInfosSite.Font")));
			this.txtInfosSite.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("txtInfosSite.ImeMode")));
			this.txtInfosSite.Location = ((System.Drawing.Point)(resources.GetObject("txtInfosSite.Location")));
			this.txtInfosSite.MaxLength = ((int)(resources.GetObject("txtInfosSite.MaxLength")));
			this.txtInfosSite.Multiline = ((bool)(resources.GetObject("txtInfosSite.Multiline")));
			this.txtInfosSite.Name = "txtInfosSite";
			this.txtInfosSite.PasswordChar = ((char)(resources.GetObject("txtInfosSite.PasswordChar")));
			this.txtInfosSite.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("txtInfosSite.RightToLeft")));
			this.txtInfosSite.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("txtInfosSite.ScrollBars")));
			this.txtInfosSite.Size = ((System.Drawing.Size)(resources.GetObject("txtInfosSite.Size")));
			this.txtInfosSite.TabIndex = ((int)(resources.GetObject("txtInfosSite.TabIndex")));
			this.txtInfosSite.Text = resources.GetString("txtInfosSite.Text");
			this.txtInfosSite.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("txtInfosSite.TextAlign")));
			this.toolTip.SetToolTip(this.txtInfosSite, resources.GetString("txtInfosSite.ToolTip"));
			this.txtInfosSite.Visible = ((bool)(resources.GetObject("txtInfosSite.Visible")));
			this.txtInfosSite.WordWrap = ((bool)(resources.GetObject("txtInfosSite.WordWrap")));
			// 
			// txtInfosReseau
			// 
			this.txtInfosReseau.AcceptsReturn = true;
			this.txtInfosReseau.AcceptsTab = true;
			this.txtInfosReseau.AccessibleDescription = resources.GetString("txtInfosReseau.AccessibleDescription");
			this.txtInfosReseau.AccessibleName = resources.GetString("txtInfosReseau.AccessibleName");
			this.txtInfosReseau.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("txtInfosReseau.Anchor")));
			this.txtInfosReseau.AutoSize = ((bool)(resources.GetObject("txtInfosReseau.AutoSize")));
			this.txtInfosReseau.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("txtInfosReseau.BackgroundImage")));
			this.txtInfosReseau.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("txtInfosReseau.Dock")));
			this.txtInfosReseau.Enabled = ((bool)(resources.GetObject("txtInfosReseau.Enabled")));
			this.txtInfosReseau.Font = ((System.Drawing.Font)(resources.GetObject("txtInfosReseau.Font")));
			this.txtInfosReseau.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("txtInfosReseau.ImeMode")));
			this.txtInfosReseau.Location = ((System.Drawing.Point)(resources.GetObject("txtInfosReseau.Location")));
			this.txtInfosReseau.MaxLength = ((int)(resources.GetObject("txtInfosReseau.MaxLength")));
			this.txtInfosReseau.Multiline = ((bool)(resources.GetObject("txtInfosReseau.Multiline")));
			this.txtInfosReseau.Name = "txtInfosReseau";
			this.txtInfosReseau.PasswordChar = ((char)(resources.GetObject("txtInfosReseau.PasswordChar")));
			this.txtInfosReseau.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("txtInfosReseau.RightToLeft")));
			this.txtInfosReseau.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("txtInfosReseau.ScrollBars")));
			this.txtInfosReseau.Size = ((System.Drawing.Size)(resources.GetObject("txtInfosReseau.Size")));
			this.txtInfosReseau.TabIndex = ((int)(resources.GetObject("txtInfosReseau.TabIndex")));
			this.txtInfosReseau.Text = resources.GetString("txtInfosReseau.Text");
			this.txtInfosReseau.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("txtInfosReseau.TextAlign")));
			this.toolTip.SetToolTip(this.txtInfosReseau, resources.GetString("txtInfosReseau.ToolTip"));
			this.txtInfosReseau.Visible = ((bool)(resources.GetObject("txtInfosReseau.Visible")));
			this.txtInfosReseau.WordWrap = ((bool)(resources.GetObject("txtInfosReseau.WordWrap")));
			// 
			// frmBase
			// 
			this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
			this.AccessibleName = resources.GetString("$this.AccessibleName");
			this.AutoScaleBaseSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScaleBaseSize")));
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackColor = System.Drawing.SystemColors.Control;
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.ClientSize = ((System.Drawing.Size)(resources.GetObject("$this.ClientSize")));
			this.Controls.Add(this.txtInfosReseau);
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.MaximumSize = ((System.Drawing.Size)(resources.GetObject("$this.MaximumSize")));
			this.MinimumSize = ((System.Drawing.Size)(resources.GetObject("$this.MinimumSize")));
			this.Name = "frmBase";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
			this.Text = resources.GetString("$this.Text");
			this.toolTip.SetToolTip(this, resources.GetString("$this.ToolTip"));
			this.Closing += new System.ComponentModel.CancelEventHandler(this.frmBase_Closing);
			this.Controls.SetChildIndex(this.txtInfosReseau, 0);
			this.Controls.SetChildIndex(this.btnAnnuler, 0);
			this.Controls.SetChildIndex(this.btnOk, 0);
			((System.ComponentModel.ISupportInitialize)(this.DS)).EndInit();
			this.tbInfosClient.ResumeLayout(false);
			this.tbInfosSite.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion


		private void btnOk_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		private void btnAnnuler_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		private void frmBase_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Runs on every close, btnAnnuler included; a disabled box still writes back the text
			// it was loaded with.
			frmMainSite.ReseauCourant.COMMENTAIRES = txtInfosReseau.Text;
			frmMainSite.ReseauCourant.UPDATE_RECORD();
		}

		private void MAJ_LOC()
		{
			Text				= frmMain.LocRM.GetString("txtfrmInfosReseau");
			toolTip.SetToolTip(btnOk, frmMain.LocRM.GetString("txtOk"));
		}
	}
}
