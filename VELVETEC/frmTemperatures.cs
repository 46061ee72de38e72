/*
 * Shows and edits the low and high temperatures of the network held in frmMainSite.ReseauCourant.
 * The constructor stores the connection and identifiers, loads both values into drop-down lists,
 * enables them only when frmMain.IsInstallateur is true, then applies localized texts. The OK and
 * Cancel buttons only close the form. Checking and saving happen in the Closing handler, so every
 * close path writes the values back as long as low is below high.
 */
#region NameSpace
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Data.OleDb;
#endregion	

namespace VELVETEC
{
///////////////////////////////////////////////////////////////////////////////
/// NameSpace VELVETEC
/// <summary>
/// Classe de saisie des temperatures du réseau courant.
/// </summary>
	public class frmTemperatures : VELVETEC.frmRefPropriete
	{
		private System.Windows.Forms.ComboBox cboTempHaute;
		private System.Windows.Forms.ComboBox cboTempBasse;
		private System.Windows.Forms.Label lblTempHaute;
		private System.Windows.Forms.Label lblTempBasse;
		private System.Windows.Forms.ToolTip toolTip;
		/// <summary>
		/// Variable nécessaire au concepteur.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
///////////////////////////////////////////////////////////////////////////////
/// Fonction public frmTemperatures
/// <summary>
/// Constructeur de la classe.
/// </summary>
		public frmTemperatures(	OleDbConnection ConnectDB, string Reseau, string Site, string Client )
		{
			//
			// Requis pour la prise en charge du Concepteur Windows Form
			//
			InitializeComponent();

			this.ConnectDB = ConnectDB;
			this.reseau = Reseau;
			this.client = Client;
			this.site = Site;
			// Initialise les températures du réseau courant
			cboTempBasse.Text = frmMainSite.ReseauCourant.Cfg_TEMPS_BASSE.ToString();
			cboTempHaute.Text = frmMainSite.ReseauCourant.Cfg_TEMP_HAUTE.ToString();
			// Users who are not installers see the values read-only, but closing the form still
			// saves the displayed pair.
			cboTempHaute.Enabled = frmMain.IsInstallateur;
			cboTempBasse.Enabled = frmMain.IsInstallateur;

			// Runs after InitializeComponent so the localized title and labels replace the texts
			// loaded from the resource file.
			MAJ_RES_LOC();
		}
///////////////////////////////////////////////////////////////////////////////
/// Fonction protected Dispose
/// <summary>
/// Libérer les ressources utilisées.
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

		#region Code généré par le Concepteur Windows Form
///////////////////////////////////////////////////////////////////////////////
/// Fonction private InitializeComponent
/// <summary>
/// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
/// le contenu de cette méthode avec l'éditeur de code.
/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmTemperatures));
			this.cboTempHaute = new System.Windows.Forms.ComboBox();
			this.cboTempBasse = new System.Windows.Forms.ComboBox();
			this.lblTempHaute = new System.Windows.Forms.Label();
			this.lblTempBasse = new System.Windows.Forms.Label();
			this.toolTip = new System.Windows.Forms.ToolTip(this.components);
			((System.ComponentModel.ISupportInitialize)(this.DS)).BeginInit();
			this.SuspendLayout();
			// 
			// btnOk
			// 
			((System.Windows.Forms.ButtonBase)(this.btnOk)).Image = ((System.Drawing.Image)(resources.GetObject("btnOk.Image")));
			((System.Windows.Forms.Control)(this.btnOk)).Location = ((System.Drawing.Point)(resources.GetObject("btnOk.Location")));
			((System.Windows.Forms.Control)(this.btnOk)).Name = "btnOk";
			((System.Windows.Forms.Control)(this.btnOk)).Size = ((System.Drawing.Size)(resources.GetObject("btnOk.Size")));
			((System.Windows.Forms.Control)(this.btnOk)).Text = resources.GetString("btnOk.Text");
			((System.Windows.Forms.Control)(this.btnOk)).Click += new System.EventHandler(this.btnOk_Click);
			// 
			// btnAnnuler
			// 
			((System.Windows.Forms.Control)(this.btnAnnuler)).Location = ((System.Drawing.Point)(resources.GetObject("btnAnnuler.Location")));
			((System.Windows.Forms.Control)(this.btnAnnuler)).Name = "btnAnnuler";
			((System.Windows.Forms.Control)(this.btnAnnuler)).Visible = ((bool)(resources.GetObject("btnAnnuler.Visible")));
			((System.Windows.Forms.Control)(this.btnAnnuler)).Click += new System.EventHandler(this.btnAnnuler_Click);
			// 
			// cboTempHaute
			// 
			((System.Windows.Forms.Control)(this.cboTempHaute)).AccessibleDescription = resources.GetString("cboTempHaute.AccessibleDescription");
			((System.Windows.Forms.Control)(this.cboTempHaute)).AccessibleName = resources.GetString("cboTempHaute.AccessibleName");
			((System.Windows.Forms.Control)(this.cboTempHaute)).Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("cboTempHaute.Anchor")));
			((System.Windows.Forms.Control)(this.cboTempHaute)).BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cboTempHaute.BackgroundImage")));
			((System.Windows.Forms.Control)(this.cboTempHaute)).Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("cboTempHaute.Dock")));
			this.cboTempHaute.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			((System.Windows.Forms.Control)(this.cboTempHaute)).Enabled = ((bool)(resources.GetObject("cboTempHaute.Enabled")));
			((System.Windows.Forms.Control)(this.cboTempHaute)).Font = ((System.Drawing.Font)(resources.GetObject("cboTempHaute.Font")));
			((System.Windows.Forms.Control)(this.cboTempHaute)).ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("cboTempHaute.ImeMode")));
			this.cboTempHaute.IntegralHeight = ((bool)(resources.GetObject("cboTempHaute.IntegralHeight")));
			this.cboTempHaute.ItemHeight = ((int)(resources.GetObject("cboTempHaute.ItemHeight")));
			this.cboTempHaute.Items.AddRange(new object[] {
															  resources.GetString("cboTempHaute.Items"),
															  resources.GetString("cboTempHaute.Items1"),
															  resources.GetString("cboTempHaute.Items2"),
															  resources.GetString("cboTempHaute.Items3"),
															  resources.GetString("cboTempHaute.Items4"),
															  resources.GetString("cboTempHaute.Items5"),
															  resources.GetString("cboTempHaute.Items6"),
															  resources.GetString("cboTempHaute.Items7"),
															  resources.GetString("cboTempHaute.Items8"),
															  resources.GetString("cboTempHaute.Items9"),
															  resources.GetString("cboTempHaute.Items10"),
															  resources.GetString("cboTempHaute.Items11"),
															  resources.GetString("cboTempHaute.Items12"),
															  resources.GetString("cboTempHaute.Items13"),
															  resources.GetString("cboTempHaute.Items14"),
															  resources.GetString("cboTempHaute.Items15"),
															  resources.GetString("cboTempHaute.Items16"),
															  resources.GetString("cboTempHaute.Items17"),
															  resources.GetString("cboTempHaute.Items18"),
															  resources.GetString("cboTempHaute.Items19"),
															  resources.GetString("cboTempHaute.Items20")});
			((System.Windows.Forms.Control)(this.cboTempHaute)).Location = ((System.Drawing.Point)(resources.GetObject("cboTempHaute.Location")));
			this.cboTempHaute.MaxDropDownItems = ((int)(resources.GetObject("cboTempHaute.MaxDropDownItems")));
			this.cboTempHaute.MaxLength = ((int)(resources.GetObject("cboTempHaute.MaxLength")));
			((System.Windows.Forms.Control)(this.cboTempHaute)).Name = "cboTempHaute";
			((System.Windows.Forms.Control)(this.cboTempHaute)).RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("cboTempHaute.RightToLeft")));
			((System.Windows.Forms.Control)(this.cboTempHaute)).Size = ((System.Drawing.Size)(resources.GetObject("cboTempHaute.Size")));
			((System.Windows.Forms.Control)(this.cboTempHaute)).TabIndex = ((int)(resources.GetObject("cboTempHaute.TabIndex")));
			((System.Windows.Forms.Control)(this.cboTempHaute)).Text = resources.GetString("cboTempHaute.Text");
			this.toolTip.SetToolTip(this.cboTempHaute, resources.GetString("cboTempHaute.ToolTip"));
			((System.Windows.Forms.Control)(this.cboTempHaute)).Visible = ((bool)(resources.GetObject("cboTempHaute.Visible")));
			// 
			// cboTempBasse
			// 
			((System.Windows.Forms.Control)(this.cboTempBasse)).AccessibleDescription = resources.GetString("cboTempBasse.AccessibleDescription");
			((System.Windows.Forms.Control)(this.cboTempBasse)).AccessibleName = resources.GetString("cboTempBasse.AccessibleName");
			((System.Windows.Forms.Control)(this.cboTempBasse)).Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("cboTempBasse.Anchor")));
			((System.Windows.Forms.Control)(this.cboTempBasse)).BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cboTempBasse.BackgroundImage")));
			((System.Windows.Forms.Control)(this.cboTempBasse)).Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("cboTempBasse.Dock")));
			this.cboTempBasse.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			((System.Windows.Forms.Control)(this.cboTempBasse)).Enabled = ((bool)(resources.GetObject("cboTempBasse.Enabled")));
			((System.Windows.Forms.Control)(this.cboTempBasse)).Font = ((System.Drawing.Font)(resources.GetObject("cboTempBasse.Font")));
			((System.Windows.Forms.Control)(this.cboTempBasse)).ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("cboTempBasse.ImeMode")));
			this.cboTempBasse.IntegralHeight = ((bool)(resources.GetObject("cboTempBasse.IntegralHeight")));
			this.cboTempBasse.ItemHeight = ((int)(resources.GetObject("cboTempBasse.ItemHeight")));
			this.cboTempBasse.Items.AddRange(new object[] {
															  resources.GetString("cboTempBasse.Items"),
															  resources.GetString("cboTempBasse.Items1"),
															  resources.GetString("cboTempBasse.Items2"),
															  resources.GetString("cboTempBasse.Items3"),
															  resources.GetString("cboTempBasse.Items4"),
															  resources.GetString("cboTempBasse.Items5"),
															  resources.GetString("cboTempBasse.Items6"),
															  resources.GetString("cboTempBasse.Items7"),
															  resources.GetString("cboTempBasse.Items8"),
															  resources.GetString("cboTempBasse.Items9"),
															  resources.GetString("cboTempBasse.Items10"),
															  resources.GetString("cboTempBasse.Items11"),
															  resources.GetString("cboTempBasse.Items12"),
															  resources.GetString("cboTempBasse.Items13"),
															  resources.GetString("cboTempBasse.Items14"),
															  resources.GetString("cboTempBasse.Items15"),
															  resources.GetString("cboTempBasse.Items16"),
															  resources.GetString("cboTempBasse.Items17"),
															  resources.GetString("cboTempBasse.Items18"),
															  resources.GetString("cboTempBasse.Items19"),
															  resources.GetString("cboTempBasse.Items20")});
			((System.Windows.Forms.Control)(this.cboTempBasse)).Location = ((System.Drawing.Point)(resources.GetObject("cboTempBasse.Location")));
			this.cboTempBasse.MaxDropDownItems = ((int)(resources.GetObject("cboTempBasse.MaxDropDownItems")));
			this.cboTempBasse.MaxLength = ((int)(resources.GetObject("cboTempBasse.MaxLength")));
			((System.Windows.Forms.Control)(this.cboTempBasse)).Name = "cboTempBasse";
			((System.Windows.Forms.Control)(this.cboTempBasse)).RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("cboTempBasse.RightToLeft")));
			((System.Windows.Forms.Control)(this.cboTempBasse)).Size = ((System.Drawing.Size)(resources.GetObject("cboTempBasse.Size")));
			((System.Windows.Forms.Control)(this.cboTempBasse)).TabIndex = ((int)(resources.GetObject("cboTempBasse.TabIndex")));
			((System.Windows.Forms.Control)(this.cboTempBasse)).Text = resources.GetString("cboTempBasse.Text");
			this.toolTip.SetToolTip(this.cboTempBasse, resources.GetString("cboTempBasse.ToolTip"));
			((System.Windows.Forms.Control)(this.cboTempBasse)).Visible = ((bool)(resources.GetObject("cboTempBasse.Visible")));
			// 
			// lblTempHaute
			// 
			((System.Windows.Forms.Control)(this.lblTempHaute)).AccessibleDescription = resources.GetString("lblTempHaute.AccessibleDescription");
			((System.Windows.Forms.Control)(this.lblTempHaute)).AccessibleName = resources.GetString("lblTempHaute.AccessibleName");
			((System.Windows.Forms.Control)(this.lblTempHaute)).Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblTempHaute.Anchor")));
			this.lblTempHaute.AutoSize = ((bool)(resources.GetObject("lblTempHaute.AutoSize")));
			((System.Windows.Forms.Control)(this.lblTempHaute)).Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblTempHaute.Dock")));
			((System.Windows.Forms.Control)(this.lblTempHaute)).Enabled = ((bool)(resources.GetObject("lblTempHaute.Enabled")));
			((System.Windows.Forms.Control)(this.lblTempHaute)).Font = ((System.Drawing.Font)(resources.GetObject("lblTempHaute.Font")));
			this.lblTempHaute.Image = ((System.Drawing.Image)(resources.GetObject("lblTempHaute.Image")));
			this.lblTempHaute.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblTempHaute.ImageAlign")));
			this.lblTempHaute.ImageIndex = ((int)(resources.GetObject("lblTempHaute.ImageIndex")));
			this.lblTempHaute.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblTempHaute.ImeMode")));
			((System.Windows.Forms.Control)(this.lblTempHaute)).Location = ((System.Drawing.Point)(resources.GetObject("lblTempHaute.Location")));
			((System.Windows.Forms.Control)(this.lblTempHaute)).Name = "lblTempHaute";
			((System.Windows.Forms.Control)(this.lblTempHaute)).RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblTempHaute.RightToLeft")));
			((System.Windows.Forms.Control)(this.lblTempHaute)).Size = ((System.Drawing.Size)(resources.GetObject("lblTempHaute.Size")));
			((System.Windows.Forms.Control)(this.lblTempHaute)).TabIndex = ((int)(resources.GetObject("lblTempHaute.TabIndex")));
			((System.Windows.Forms.Control)(this.lblTempHaute)).Text = resources.GetString("lblTempHaute.Text");
			this.lblTempHaute.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblTempHaute.TextAlign")));
			this.toolTip.SetToolTip(this.lblTempHaute, resources.GetString("lblTempHaute.ToolTip"));
			((System.Windows.Forms.Control)(this.lblTempHaute)).Visible = ((bool)(resources.GetObject("lblTempHaute.Visible")));
			// 
			// lblTempBasse
			// 
			((System.Windows.Forms.Control)(this.lblTempBasse)).AccessibleDescription = resources.GetString("lblTempBasse.AccessibleDescription");
			((System.Windows.Forms.Control)(this.lblTempBasse)).AccessibleName = resources.GetString("lblTempBasse.AccessibleName");
			((System.Windows.Forms.Control)(this.lblTempBasse)).Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblTempBasse.Anchor")));
			this.lblTempBasse.AutoSize = ((bool)(resources.GetObject("lblTempBasse.AutoSize")));
			((System.Windows.Forms.Control)(this.lblTempBasse)).Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblTempBasse.Dock")));
			((System.Windows.Forms.Control)(this.lblTempBasse)).Enabled = ((bool)(resources.GetObject("lblTempBasse.Enabled")));
			((System.Windows.Forms.Control)(this.lblTempBasse)).Font = ((System.Drawing.Font)(resources.GetObject("lblTempBasse.Font")));
			this.lblTempBasse.Image = ((System.Drawing.Image)(resources.GetObject("lblTempBasse.Image")));
			this.lblTempBasse.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblTempBasse.ImageAlign")));
			this.lblTempBasse.ImageIndex = ((int)(resources.GetObject("lblTempBasse.ImageIndex")));
			this.lblTempBasse.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblTempBasse.ImeMode")));
			((System.Windows.Forms.Control)(this.lblTempBasse)).Location = ((System.Drawing.Point)(resources.GetObject("lblTempBasse.Location")));
			((System.Windows.Forms.Control)(this.lblTempBasse)).Name = "lblTempBasse";
			((System.Windows.Forms.Control)(this.lblTempBasse)).RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblTempBasse.RightToLeft")));
			((System.Windows.Forms.Control)(this.lblTempBasse)).Size = ((System.Drawing.Size)(resources.GetObject("lblTempBasse.Size")));
			((System.Windows.Forms.Control)(this.lblTempBasse)).TabIndex = ((int)(resources.GetObject("lblTempBasse.TabIndex")));
			((System.Windows.Forms.Control)(this.lblTempBasse)).Text = resources.GetString("lblTempBasse.Text");
			this.lblTempBasse.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblTempBasse.TextAlign")));
			this.toolTip.SetToolTip(this.lblTempBasse, resources.GetString("lblTempBasse.ToolTip"));
			((System.Windows.Forms.Control)(this.lblTempBasse)).Visible = ((bool)(resources.GetObject("lblTempBasse.Visible")));
			// 
			// frmTemperatures
			// 
			this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
			this.AccessibleName = resources.GetString("$this.AccessibleName");
			this.AutoScaleBaseSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScaleBaseSize")));
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.ClientSize = ((System.Drawing.Size)(resources.GetObject("$this.ClientSize")));
			this.Controls.Add(this.cboTempHaute);
			this.Controls.Add(this.cboTempBasse);
			this.Controls.Add(this.lblTempHaute);
			this.Controls.Add(this.lblTempBasse);
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.MaximumSize = ((System.Drawing.Size)(resources.GetObject("$this.MaximumSize")));
			this.MinimumSize = ((System.Drawing.Size)(resources.GetObject("$this.MinimumSize")));
			this.Name = "frmTemperatures";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
			this.Text = resources.GetString("$this.Text");
			this.toolTip.SetToolTip(this, resources.GetString("$this.ToolTip"));
			this.Closing += new System.ComponentModel.CancelEventHandler(this.frmTemperatures_Closing);
			this.Controls.SetChildIndex(this.btnAnnuler, 0);
			this.Controls.SetChildIndex(this.btnOk, 0);
			this.Controls.SetChildIndex(this.lblTempBasse, 0);
			this.Controls.SetChildIndex(this.lblTempHaute, 0);
			this.Controls.SetChildIndex(this.cboTempBasse, 0);
			this.Controls.SetChildIndex(this.cboTempHaute, 0);
			((System.ComponentModel.ISupportInitialize)(this.DS)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

///////////////////////////////////////////////////////////////////////////////
/// Fonction private btnOk_Click
/// <summary>
/// Sauvegarde les informations du reseau courant.
/// </summary>
		private void btnOk_Click(object sender, System.EventArgs e)
		{
			// Closing raises frmTemperatures_Closing, which does the check and the save; nothing
			// is written here.
			this.Close();
		}
///////////////////////////////////////////////////////////////////////////////
/// Fonction private btnAnnuler_Click
/// <summary>
/// Ferme la boîte de dialogue.
/// </summary>
		private void btnAnnuler_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}
///////////////////////////////////////////////////////////////////////////////
/// Fonction private MAJ_RES_LOC
/// <summary>
/// Mise à jour des resources locales
/// </summary>
		private void MAJ_RES_LOC()
		{
			// Each text is looked up by key in frmMain.LocRM.
			this.Text								 = frmMain.LocRM.GetString("txtfrmTemperatures");

			this.lblTempBasse.Text				= frmMain.LocRM.GetString("txtTempBasse");
			this.lblTempHaute.Text				= frmMain.LocRM.GetString("txtTempHaute");
		}
///////////////////////////////////////////////////////////////////////////////
/// Fonction private frmTemperatures_Closing
/// <summary>
/// Sauvegarde des infos dans la DB.
/// </summary>
		private void frmTemperatures_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// byte.Parse throws on text that is empty or not a number from 0 to 255. For example,
			// low 20 and high 20 gives 20 >= 20 and is rejected, while low 18 and high 22 passes.
			if (byte.Parse(this.cboTempBasse.Text) >= byte.Parse(cboTempHaute.Text))
			{
				MessageBox.Show("La température Haute doit être strictement supérieur à la basse !!!");
				// Cancelling the close keeps the dialog open with the user's choices so they can
				// be corrected.
				e.Cancel = true;
				return;
			}
			
			frmMainSite.ReseauCourant.Cfg_TEMPS_BASSE	= byte.Parse(this.cboTempBasse.Text);
			frmMainSite.ReseauCourant.Cfg_TEMP_HAUTE	= byte.Parse(this.cboTempHaute.Text);
			// Called only after both fields are assigned, so the record sees the new pair
			// together.
			frmMainSite.ReseauCourant.UPDATE_RECORD();
		}		
	}
}
