using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using System.Globalization;

using LORDATOR;

using OwnerBoxes;
using Barrieres;
using ColonnesRadio;
namespace VELVETEC
{
	/// <summary>
	/// Summary description for frmZone.
	/// </summary>
	public partial class frmZones : VELVETEC.frmRef
	{
	
		#region variables
		private System.Windows.Forms.Panel pnlBarriere;
		private System.Windows.Forms.TextBox txtLibelle;
		private System.Windows.Forms.Panel pnlInfosCarteColonne;
		private System.Windows.Forms.Label lblColRe;
		private System.Windows.Forms.Label lblColEm;
		private System.Windows.Forms.Label lblColR;
		private System.Windows.Forms.Label lblColE;
		private System.Windows.Forms.Label lblR;
		private System.Windows.Forms.Label lblE;
		private System.Windows.Forms.Label lblAdrReception;
		private System.Windows.Forms.Label lblAdrEmission;
		private System.Windows.Forms.Label lblZone;
		private System.Windows.Forms.GroupBox grpDisForce;
		private System.Windows.Forms.CheckedListBox chkLstDisForce;
		private System.Windows.Forms.GroupBox grpTransfert;
		private System.Windows.Forms.Button btnLectureParam;
		private System.Windows.Forms.Button btnChargeparam;
		private System.Windows.Forms.GroupBox grpAlignement;
		private System.Windows.Forms.RadioButton rbDetectAutoNo;
		private System.Windows.Forms.RadioButton rdDetectAutoYes;
		private Barrieres.Barriere barriere1;
		private System.Windows.Forms.TabControl tbConfig;
		private System.Windows.Forms.TabPage tbBarriere;
		private System.Windows.Forms.GroupBox grpEmetteur;
		private System.Windows.Forms.ComboBox cboTimeSlot;
		private System.Windows.Forms.Label lnlTimeSlot;
		private System.Windows.Forms.ComboBox cboNbMaxDisq;
		private System.Windows.Forms.Label lnlNbMaxDisqualifie;
		private System.Windows.Forms.ComboBox cboDistance;
		private System.Windows.Forms.Label lblPuissanceEmetteur;
		private System.Windows.Forms.TabPage tbIntrusion;
		private System.Windows.Forms.TabPage tbBrouillard;
		private System.Windows.Forms.TabPage tbMasquage;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.GroupBox grpIntrusion;
		private System.Windows.Forms.CheckBox chkDeActiveFB;
		private System.Windows.Forms.ComboBox cboTdB;
		private System.Windows.Forms.ComboBox cboTd;
		private System.Windows.Forms.ComboBox cboModeDetect;
		private System.Windows.Forms.Label lblModeDetect;
		private System.Windows.Forms.Label lblTdB;
		private System.Windows.Forms.Label lblTd;
		private System.Windows.Forms.GroupBox grpDisqualificationB;
		private System.Windows.Forms.ComboBox cboDeltaBrouillard;
		private System.Windows.Forms.ComboBox cboTB;
		private System.Windows.Forms.Label lblDelaiAvantAlarme;
		private System.Windows.Forms.Label lblSeuilAffaiblissement;
		private System.Windows.Forms.GroupBox grpMasquage;
		private System.Windows.Forms.ComboBox cboTaM;
		private System.Windows.Forms.Label lblTempsMaxOccultation;
		private System.Windows.Forms.Label lblMultEscargot;
		private System.Windows.Forms.ComboBox cboMultEscargot;
		private System.Windows.Forms.ErrorProvider errp;
		private System.Windows.Forms.ToolTip toolTip;
		#endregion
		
		public frmZones()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// The transfer group and the masking group start hidden, and fog display is set not to
			// be on top.
			this.grpTransfert.Visible=false;
			this.barriere1.Brouillard.OnTopOnBottom=false;
			
			grpMasquage.Visible=false;
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmZones));
			this.pnlBarriere = new System.Windows.Forms.Panel();
			this.txtLibelle = new System.Windows.Forms.TextBox();
			this.pnlInfosCarteColonne = new System.Windows.Forms.Panel();
			this.lblColRe = new System.Windows.Forms.Label();
			this.lblColEm = new System.Windows.Forms.Label();
			this.lblColR = new System.Windows.Forms.Label();
			this.lblColE = new System.Windows.Forms.Label();
			this.lblR = new System.Windows.Forms.Label();
			this.lblE = new System.Windows.Forms.Label();
			this.lblAdrReception = new System.Windows.Forms.Label();
			this.lblAdrEmission = new System.Windows.Forms.Label();
			this.lblZone = new System.Windows.Forms.Label();
			this.grpDisForce = new System.Windows.Forms.GroupBox();
			this.chkLstDisForce = new System.Windows.Forms.CheckedListBox();
			this.grpTransfert = new System.Windows.Forms.GroupBox();
			this.btnLectureParam = new System.Windows.Forms.Button();
			this.btnChargeparam = new System.Windows.Forms.Button();
			this.grpAlignement = new System.Windows.Forms.GroupBox();
			this.rbDetectAutoNo = new System.Windows.Forms.RadioButton();
			this.rdDetectAutoYes = new System.Windows.Forms.RadioButton();
			this.barriere1 = new Barrieres.Barriere();
			this.tbConfig = new System.Windows.Forms.TabControl();
			this.tbBarriere = new System.Windows.Forms.TabPage();
			this.grpEmetteur = new System.Windows.Forms.GroupBox();
			this.cboTimeSlot = new System.Windows.Forms.ComboBox();
			this.lnlTimeSlot = new System.Windows.Forms.Label();
			this.cboNbMaxDisq = new System.Windows.Forms.ComboBox();
			this.lnlNbMaxDisqualifie = new System.Windows.Forms.Label();
			this.cboDistance = new System.Windows.Forms.ComboBox();
			this.lblPuissanceEmetteur = new System.Windows.Forms.Label();
			this.tbIntrusion = new System.Windows.Forms.TabPage();
			this.grpIntrusion = new System.Windows.Forms.GroupBox();
			this.chkDeActiveFB = new System.Windows.Forms.CheckBox();
			this.cboTdB = new System.Windows.Forms.ComboBox();
			this.cboTd = new System.Windows.Forms.ComboBox();
			this.cboModeDetect = new System.Windows.Forms.ComboBox();
			this.lblModeDetect = new System.Windows.Forms.Label();
			this.lblTdB = new System.Windows.Forms.Label();
			this.lblTd = new System.Windows.Forms.Label();
			this.tbBrouillard = new System.Windows.Forms.TabPage();
			this.grpDisqualificationB = new System.Windows.Forms.GroupBox();
			this.cboDeltaBrouillard = new System.Windows.Forms.ComboBox();
			this.cboTB = new System.Windows.Forms.ComboBox();
			this.lblDelaiAvantAlarme = new System.Windows.Forms.Label();
			this.lblSeuilAffaiblissement = new System.Windows.Forms.Label();
			this.tbMasquage = new System.Windows.Forms.TabPage();
			this.grpMasquage = new System.Windows.Forms.GroupBox();
			this.cboTaM = new System.Windows.Forms.ComboBox();
			this.lblTempsMaxOccultation = new System.Windows.Forms.Label();
			this.errp = new System.Windows.Forms.ErrorProvider();
			this.toolTip = new System.Windows.Forms.ToolTip(this.components);
			this.lblMultEscargot = new System.Windows.Forms.Label();
			this.cboMultEscargot = new System.Windows.Forms.ComboBox();
			this.panel1.SuspendLayout();
			this.panel.SuspendLayout();
			this.pnlParam.SuspendLayout();
			this.pnlBarriere.SuspendLayout();
			this.pnlInfosCarteColonne.SuspendLayout();
			this.grpDisForce.SuspendLayout();
			this.grpTransfert.SuspendLayout();
			this.grpAlignement.SuspendLayout();
			this.tbConfig.SuspendLayout();
			this.tbBarriere.SuspendLayout();
			this.grpEmetteur.SuspendLayout();
			this.tbIntrusion.SuspendLayout();
			this.grpIntrusion.SuspendLayout();
			this.tbBrouillard.SuspendLayout();
			this.grpDisqualificationB.SuspendLayout();
			this.tbMasquage.SuspendLayout();
			this.grpMasquage.SuspendLayout();
			this.SuspendLayout();
			// imageLstObjs
			this.imageLstObjs.ImageStream = (System.Windows.Forms.ImageListStreamer)resources.GetObject("imageLstObjs.ImageStream");
			// panel1
			this.panel1.Name = "panel1";
			this.panel1.Size = (System.Drawing.Size)resources.GetObject("panel1.Size");
			// lstObjs
			this.lstObjs.Alignment = (System.Windows.Forms.ListViewAlignment)resources.GetObject("lstObjs.Alignment");
			this.lstObjs.MultiSelect = false;
			this.lstObjs.Name = "lstObjs";
			this.lstObjs.Size = (System.Drawing.Size)resources.GetObject("lstObjs.Size");
			this.lstObjs.Click += new System.EventHandler(this.lstObjs_Click);
			// panel
			this.panel.Location = (System.Drawing.Point)resources.GetObject("panel.Location");
			this.panel.Name = "panel";
			this.panel.Size = (System.Drawing.Size)resources.GetObject("panel.Size");
			// btnFermer
			this.btnFermer.Location = (System.Drawing.Point)resources.GetObject("btnFermer.Location");
			this.btnFermer.Name = "btnFermer";
			this.btnFermer.Size = (System.Drawing.Size)resources.GetObject("btnFermer.Size");
			// lblInfos
			this.lblInfos.Font = (System.Drawing.Font)resources.GetObject("lblInfos.Font");
			this.lblInfos.ForeColor = System.Drawing.Color.Red;
			this.lblInfos.Location = (System.Drawing.Point)resources.GetObject("lblInfos.Location");
			this.lblInfos.Name = "lblInfos";
			this.lblInfos.Size = (System.Drawing.Size)resources.GetObject("lblInfos.Size");
			this.lblInfos.Text = resources.GetString("lblInfos.Text");
			this.lblInfos.TextAlign = (System.Drawing.ContentAlignment)resources.GetObject("lblInfos.TextAlign");
			// pnlParam
			this.pnlParam.Controls.Add(this.pnlBarriere);
			this.pnlParam.Dock = (System.Windows.Forms.DockStyle)resources.GetObject("pnlParam.Dock");
			this.pnlParam.Location = (System.Drawing.Point)resources.GetObject("pnlParam.Location");
			this.pnlParam.Name = "pnlParam";
			this.pnlParam.Size = (System.Drawing.Size)resources.GetObject("pnlParam.Size");
			// pnlBarriere
			this.pnlBarriere.AccessibleDescription = resources.GetString("pnlBarriere.AccessibleDescription");
			this.pnlBarriere.AccessibleName = resources.GetString("pnlBarriere.AccessibleName");
			this.pnlBarriere.Anchor = (System.Windows.Forms.AnchorStyles)resources.GetObject("pnlBarriere.Anchor");
			this.pnlBarriere.AutoScroll = (bool)resources.GetObject("pnlBarriere.AutoScroll");
			this.pnlBarriere.AutoScrollMargin = (System.Drawing.Size)resources.GetObject("pnlBarriere.AutoScrollMargin");
			this.pnlBarriere.AutoScrollMinSize = (System.Drawing.Size)resources.GetObject("pnlBarriere.AutoScrollMinSize");
			this.pnlBarriere.BackgroundImage = (System.Drawing.Image)resources.GetObject("pnlBarriere.BackgroundImage");
			this.pnlBarriere.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.pnlBarriere.Controls.Add(this.txtLibelle);
			this.pnlBarriere.Controls.Add(this.pnlInfosCarteColonne);
			this.pnlBarriere.Controls.Add(this.lblZone);
			this.pnlBarriere.Controls.Add(this.grpDisForce);
			this.pnlBarriere.Controls.Add(this.grpTransfert);
			this.pnlBarriere.Controls.Add(this.grpAlignement);
			this.pnlBarriere.Controls.Add(this.tbConfig);
			this.pnlBarriere.Dock = (System.Windows.Forms.DockStyle)resources.GetObject("pnlBarriere.Dock");
			this.pnlBarriere.Enabled = (bool)resources.GetObject("pnlBarriere.Enabled");
			this.errp.SetError(this.pnlBarriere, resources.GetString("pnlBarriere.Error"));
			this.pnlBarriere.Font = (System.Drawing.Font)resources.GetObject("pnlBarriere.Font");
			this.errp.SetIconAlignment(this.pnlBarriere, (System.Windows.Forms.ErrorIconAlignment)resources.GetObject("pnlBarriere.IconAlignment"));
			this.errp.SetIconPadding(this.pnlBarriere, (int)resources.GetObject("pnlBarriere.IconPadding"));
			this.pnlBarriere.ImeMode = (System.Windows.Forms.ImeMode)resources.GetObject("pnlBarriere.ImeMode");
			this.pnlBarriere.Location = (System.Drawing.Point)resources.GetObject("pnlBarriere.Location");
			this.pnlBarriere.Name = "pnlBarriere";
			this.pnlBarriere.RightToLeft = (System.Windows.Forms.RightToLeft)resources.GetObject("pnlBarriere.RightToLeft");
			this.pnlBarriere.Size = (System.Drawing.Size)resources.GetObject("pnlBarriere.Size");
			this.pnlBarriere.TabIndex = (int)resources.GetObject("pnlBarriere.TabIndex");
			this.pnlBarriere.Text = resources.GetString("pnlBarriere.Text");
			this.toolTip.SetToolTip(this.pnlBarriere, resources.GetString("pnlBarriere.ToolTip"));
			this.pnlBarriere.Visible = (bool)resources.GetObject("pnlBarriere.Visible");
			// txtLibelle
			this.txtLibelle.AccessibleDescription = resources.GetString("txtLibelle.AccessibleDescription");
			this.txtLibelle.AccessibleName = resources.GetString("txtLibelle.AccessibleName");
			this.txtLibelle.Anchor = (System.Windows.Forms.AnchorStyles)resources.GetObject("txtLibelle.Anchor");
			this.txtLibelle.AutoSize = (bool)resources.GetObject("txtLibelle.AutoSize");
			this.txtLibelle.BackColor = System.Drawing.Color.White;
			this.txtLibelle.BackgroundImage = (System.Drawing.Image)resources.GetObject("txtLibelle.BackgroundImage");
			this.txtLibelle.Dock = (System.Windows.Forms.DockStyle)resources.GetObject("txtLibelle.Dock");
			this.txtLibelle.Enabled = (bool)resources.GetObject("txtLibelle.Enabled");
			this.errp.SetError(this.txtLibelle, resources.GetString("txtLibelle.Error"));
			this.txtLibelle.Font = (System.Drawing.Font)resources.GetObject("txtLibelle.Font");
			this.errp.SetIconAlignment(this.txtLibelle, (System.Windows.Forms.ErrorIconAlignment)resources.GetObject("txtLibelle.IconAlignment"));
			this.errp.SetIconPadding(this.txtLibelle, (int)resources.GetObject("txtLibelle.IconPadding"));
			this.txtLibelle.ImeMode = (System.Windows.Forms.ImeMode)resources.GetObject("txtLibelle.ImeMode");
			this.txtLibelle.Location = (System.Drawing.Point)resources.GetObject("txtLibelle.Location");
			this.txtLibelle.MaxLength = (int)resources.GetObject("txtLibelle.MaxLength");
			this.txtLibelle.Multiline = (bool)resources.GetObject("txtLibelle.Multiline");
			this.txtLibelle.Name = "txtLibelle";
			this.txtLibelle.PasswordChar = (char)resources.GetObject("txtLibelle.PasswordChar");
			this.txtLibelle.RightToLeft = (System.Windows.Forms.RightToLeft)resources.GetObject("txtLibelle.RightToLeft");
			this.txtLibelle.ScrollBars = (System.Windows.Forms.ScrollBars)resources.GetObject("txtLibelle.ScrollBars");
			this.txtLibelle.Size = (System.Drawing.Size)resources.GetObject("txtLibelle.Size");
			this.txtLibelle.TabIndex = (int)resources.GetObject("txtLibelle.TabIndex");
			this.txtLibelle.Text = resources.GetString("txtLibelle.Text");
			this.txtLibelle.TextAlign = (System.Windows.Forms.HorizontalAlignment)resources.GetObject("txtLibelle.TextAlign");
			this.toolTip.SetToolTip(this.txtLibelle, resources.GetString("txtLibelle.ToolTip"));
			this.txtLibelle.Visible = (bool)resources.GetObject("txtLibelle.Visible");
			this.txtLibelle.WordWrap = (bool)resources.GetObject("txtLibelle.WordWrap");
			this.txtLibelle.TextChanged += new System.EventHandler(this.txtLibelle_TextChanged);
			// pnlInfosCarteColonne
			this.pnlInfosCarteColonne.AccessibleDescription = resources.GetString("pnlInfosCarteColonne.AccessibleDescription");
			this.pnlInfosCarteColonne.AccessibleName = resources.GetString("pnlInfosCarteColonne.AccessibleName");
			this.pnlInfosCarteColonne.Anchor = (System.Windows.Forms.AnchorStyles)resources.GetObject("pnlInfosCarteColonne.Anchor");
			this.pnlInfosCarteColonne.AutoScroll = (bool)resources.GetObject("pnlInfosCarteColonne.AutoScroll");
			this.pnlInfosCarteColonne.AutoScrollMargin = (System.Drawing.Size)resources.GetObject("pnlInfosCarteColonne.AutoScrollMargin");
			this.pnlInfosCarteColonne.AutoScrollMinSize = (System.Drawing.Size)resources.GetObject("pnlInfosCarteColonne.AutoScrollMinSize");
			this.pnlInfosCarteColonne.BackgroundImage = (System.Drawing.Image)resources.GetObject("pnlInfosCarteColonne.BackgroundImage");
			this.pnlInfosCarteColonne.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.pnlInfosCarteColonne.Controls.Add(this.lblColRe);
			this.pnlInfosCarteColonne.Controls.Add(this.lblColEm);
			this.pnlInfosCarteColonne.Controls.Add(this.lblColR);
			this.pnlInfosCarteColonne.Controls.Add(this.lblColE);
			this.pnlInfosCarteColonne.Controls.Add(this.lblR);
			this.pnlInfosCarteColonne.Controls.Add(this.lblE);
			this.pnlInfosCarteColonne.Controls.Add(this.lblAdrReception);
			this.pnlInfosCarteColonne.Controls.Add(this.lblAdrEmission);
			this.pnlInfosCarteColonne.Dock = (System.Windows.Forms.DockStyle)resources.GetObject("pnlInfosCarteColonne.Dock");
			this.pnlInfosCarteColonne.Enabled = (bool)resources.GetObject("pnlInfosCarteColonne.Enabled");
			this.errp.SetError(this.pnlInfosCarteColonne, resources.GetString("pnlInfosCarteColonne.Error"));
			this.pnlInfosCarteColonne.Font = (System.Drawing.Font)resources.GetObject("pnlInfosCarteColonne.Font");
			this.errp.SetIconAlignment(this.pnlInfosCarteColonne, (System.Windows.Forms.ErrorIconAlignment)resources.GetObject("pnlInfosCarteColonne.IconAlignment"));
			this.errp.SetIconPadding(this.pnlInfosCarteColonne, (int)resources.GetObject("pnlInfosCarteColonne.IconPadding"));
			this.pnlInfosCarteColonne.ImeMode = (System.Windows.Forms.ImeMode)resources.GetObject("pnlInfosCarteColonne.ImeMode");
			this.pnlInfosCarteColonne.Location = (System.Drawing.Point)resources.GetObject("pnlInfosCarteColonne.Location");
			this.pnlInfosCarteColonne.Name = "pnlInfosCarteColonne";
			this.pnlInfosCarteColonne.RightToLeft = (System.Windows.Forms.RightToLeft)resources.GetObject("pnlInfosCarteColonne.RightToLeft");
			this.pnlInfosCarteColonne.Size = (System.Drawing.Size)resources.GetObject("pnlInfosCarteColonne.Size");
			this.pnlInfosCarteColonne.TabIndex = (int)resources.GetObject("pnlInfosCarteColonne.TabIndex");
			this.pnlInfosCarteColonne.Text = resources.GetString("pnlInfosCarteColonne.Text");
			this.toolTip.SetToolTip(this.pnlInfosCarteColonne, resources.GetString("pnlInfosCarteColonne.ToolTip"));
			this.pnlInfosCarteColonne.Visible = (bool)resources.GetObject("pnlInfosCarteColonne.Visible");
			// lblColRe
			this.lblColRe.AccessibleDescription = resources.GetString("lblColRe.AccessibleDescription");
			this.lblColRe.AccessibleName = resources.GetString("lblColRe.AccessibleName");
			this.lblColRe.Anchor = (System.Windows.Forms.AnchorStyles)resources.GetObject("lblColRe.Anchor");
			this.lblColRe.AutoSize = (bool)resources.GetObject("lblColRe.AutoSize");
			this.lblColRe.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblColRe.Dock = (System.Windows.Forms.DockStyle)resources.GetObject("lblColRe.Dock");
			this.lblColRe.Enabled = (bool)resources.GetObject("lblColRe.Enabled");
			this.errp.SetError(this.lblColRe, resources.GetString("lblColRe.Error"));
			this.lblColRe.Font = (System.Drawing.Font)resources.GetObject("lblColRe.Font");
			this.errp.SetIconAlignment(this.lblColRe, (System.Windows.Forms.ErrorIconAlignment)resources.GetObject("lblColRe.IconAlignment"));
			this.errp.SetIconPadding(this.lblColRe, (int)resources.GetObject("lblColRe.IconPadding"));
			this.lblColRe.Image = (System.Drawing.Image)resources.GetObject("lblColRe.Image");
			this.lblColRe.ImageAlign = (System.Drawing.ContentAlignment)resources.GetObject("lblColRe.ImageAlign");
			this.lblColRe.ImageIndex = (int)resources.GetObject("lblColRe.ImageIndex");
			this.lblColRe.ImeMode = (System.Windows.Forms.ImeMode)resources.GetObject("lblColRe.ImeMode");
			this.lblColRe.Location = (System.Drawing.Point)resources.GetObject("lblColRe.Location");
			this.lblColRe.Name = "lblColRe";
			this.lblColRe.RightToLeft = (System.Windows.Forms.RightToLeft)resources.GetObject("lblColRe.RightToLeft");
			this.lblColRe.Size = (System.Drawing.Size)resources.GetObject("lblColRe.Size");
			this.lblColRe.TabIndex = (int)resources.GetObject("lblColRe.TabIndex");
			this.lblColRe.Text = resources.GetString("lblColRe.Text");
			this.lblColRe.TextAlign = (System.Drawing.ContentAlignment)resources.GetObject("lblColRe.TextAlign");
			this.toolTip.SetToolTip(this.lblColRe, resources.GetString("lblColRe.ToolTip"));
			this.lblColRe.Visible = (bool)resources.GetObject("lblColRe.Visible");
			// lblColEm
			this.lblColEm.AccessibleDescription = resources.GetString("lblColEm.AccessibleDescription");
			this.lblColEm.AccessibleName = resources.GetString("lblColEm.AccessibleName");
			this.lblColEm.Anchor = (System.Windows.Forms.AnchorStyles)resources.GetObject("lblColEm.Anchor");
			this.lblColEm.AutoSize = (bool)resources.GetObject("lblColEm.AutoSize");
			this.lblColEm.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblColEm.Dock = (System.Windows.Forms.DockStyle)resources.GetObject("lblColEm.Dock");
			this.lblColEm.Enabled = (bool)resources.GetObject("lblColEm.Enabled");
			this.errp.SetError(this.lblColEm, resources.GetString("lblColEm.Error"));
			this.lblColEm.Font = (System.Drawing.Font)resources.GetObject("lblColEm.Font");
			this.errp.SetIconAlignment(this.lblColEm, (System.Windows.Forms.ErrorIconAlignment)resources.GetObject("lblColEm.IconAlignment"));
			this.errp.SetIconPadding(this.lblColEm, (int)resources.GetObject("lblColEm.IconPadding"));
			this.lblColEm.Image = (System.Drawing.Image)resources.GetObject("lblColEm.Image");
			this.lblColEm.ImageAlign = (System.Drawing.ContentAlignment)resources.GetObject("lblColEm.ImageAlign");
			this.lblColEm.ImageIndex = (int)resources.GetObject("lblColEm.ImageIndex");
			this.lblColEm.ImeMode = (System.Windows.Forms.ImeMode)resources.GetObject("lblColEm.ImeMode");
			this.lblColEm.Location = (System.Drawing.Point)resources.GetObject("lblColEm.Location");
			this.lblColEm.Name = "lblColEm";
			this.lblColEm.RightToLeft = (System.Windows.Forms.RightToLeft)resources.GetObject("lblColEm.RightToLeft");
			this.lblColEm.Size = (System.Drawing.Size)resources.GetObject("lblColEm.Size");
			this.lblColEm.TabIndex = (int)resources.GetObject("lblColEm.TabIndex");
			this.lblColEm.Text = resources.GetString("lblColEm.Text");
			this.lblColEm.TextAlign = (System.Drawing.ContentAlignment)resources.GetObject("lblColEm.TextAlign");
			this.toolTip.SetToolTip(this.lblColEm, resources.GetString("lblColEm.ToolTip"));
			this.lblColEm.Visible = (bool)resources.GetObject("lblColEm.Visible");
			// lblColR
			this.lblColR.AccessibleDescription = resources.GetString("lblColR.AccessibleDescription");
			this.lblColR.AccessibleName = resources.GetString("lblColR.AccessibleName");
			this.lblColR.Anchor = (System.Windows.Forms.AnchorStyles)resources.GetObject("lblColR.Anchor");
			this.lblColR.AutoSize = (bool)resources.GetObject("lblColR.AutoSize");
			this.lblColR.Dock = (System.Windows.Forms.DockStyle)resources.GetObject("lblColR.Dock");
			this.lblColR.Enabled = (bool)resources.GetObject("lblColR.Enabled");
			this.errp.SetError(this.lblColR, resources.GetString("lblColR.Error"));
			this.lblColR.Font = (System.Drawing.Font)resources.GetObject("lblColR.Font");
			this.errp.SetIconAlignment(this.lblColR, (System.Windows.Forms.ErrorIconAlignment)resources.GetObject("lblColR.IconAlignment"));
			this.errp.SetIconPadding(this.lblColR, (int)resources.GetObject("lblColR.IconPadding"));
			this.lblColR.Image = (System.Drawing.Image)resources.GetObject("lblColR.Image");
			this.lblColR.ImageAlign = (System.Drawing.ContentAlignment)resources.GetObject("lblColR.ImageAlign");
			this.lblColR.ImageIndex = (int)resources.GetObject("lblColR.ImageIndex");
			this.lblColR.ImeMode = (System.Windows.Forms.ImeMode)resources.GetObject("lblColR.ImeMode");
			this.lblColR.Location = (System.Drawing.Point)resources.GetObject("lblColR.Location");
			this.lblColR.Name = "lblColR";
			this.lblColR.RightToLeft = (System.Windows.Forms.RightToLeft)resources.GetObject("lblColR.RightToLeft");
			this.lblColR.Size = (System.Drawing.Size)resources.GetObject("lblColR.Size");
			this.lblColR.TabIndex = (int)resources.GetObject("lblColR.TabIndex");
			this.lblColR.Text = resources.GetString("lblColR.Text");
			this.lblColR.TextAlign = (System.Drawing.ContentAlignment)resources.GetObject("lblColR.TextAlign");
			this.toolTip.SetToolTip(this.lblColR, resources.GetString("lblColR.ToolTip"));
			this.lblColR.Visible = (bool)resources.GetObject("lblColR.Visible");
			// lblColE
			this.lblColE.AccessibleDescription = resources.GetString("lblColE.AccessibleDescription");
			this.lblColE.AccessibleName = resources.GetString("lblColE.AccessibleName");
			this.lblColE.Anchor = (System.Windows.Forms.AnchorStyles)resources.GetObject("lblColE.Anchor");
			this.lblColE.AutoSize = (bool)resources.GetObject("lblColE.AutoSize");
			this.lblColE.Dock = (System.Windows.Forms.DockStyle)resources.GetObject("lblColE.Dock");
			this.lblColE.Enabled = (bool)resources.GetObject("lblColE.Enabled");
			this.errp.SetError(this.lblColE, resources.GetString("lblColE.Error"));
			this.lblColE.Font = (System.Drawing.Font)resources.GetObject("lblColE.Font");
			this.errp.SetIconAlignment(this.lblColE, (System.Windows.Forms.ErrorIconAlignment)resources.GetObject("lblColE.IconAlignment"));
			this.errp.SetIconPadding(this.lblColE, (int)resources.GetObject("lblColE.IconPadding"));
			this.lblColE.Image = (System.Drawing.Image)resources.GetObject("lblColE.Image");
			this.lblColE.ImageAlign = (System.Drawing.ContentAlignment)resources.GetObject("lblColE.ImageAlign");
			this.lblColE.ImageIndex = (int)resources.GetObject("lblColE.ImageIndex");
			this.lblColE.ImeMode = (System.Windows.Forms.ImeMode)resources.GetObject("lblColE.ImeMode");
			this.lblColE.Location = (System.Drawing.Point)resources.GetObject("lblColE.Location");
			this.lblColE.Name = "lblColE";
			this.lblColE.RightToLeft = (System.Windows.Forms.RightToLeft)resources.GetObject("lblColE.RightToLeft");
			this.lblColE.Size = (System.Drawing.Size)resources.GetObject("lblColE.Size");
			this.lblColE.TabIndex = (int)resources.GetObject("lblColE.TabIndex");
			this.lblColE.Text = resources.GetString("lblColE.Text");
			this.lblColE.TextAlign = (System.Drawing.ContentAlignment)resources.GetObject("lblColE.TextAlign");
			this.toolTip.SetToolTip(this.lblColE, resources.GetString("lblColE.ToolTip"));
			this.lblColE.Visible = (bool)resources.GetObject("lblColE.Visible");
			// lblR
			this.lblR.AccessibleDescription = resources.GetString("lblR.AccessibleDescription");
			this.lblR.AccessibleName = resources.GetString("lblR.AccessibleName");
			this.lblR.Anchor = (System.Windows.Forms.AnchorStyles)resources.GetObject("lblR.Anchor");
			this.lblR.AutoSize = (bool)resources.GetObject("lblR.AutoSize");
			this.lblR.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblR.Dock = (System.Windows.Forms.DockStyle)resources.GetObject("lblR.Dock");
			this.lblR.Enabled = (bool)resources.GetObject("lblR.Enabled");
			this.errp.SetError(this.lblR, resources.GetString("lblR.Error"));
			this.lblR.Font = (System.Drawing.Font)resources.GetObject("lblR.Font");
			this.errp.SetIconAlignment(this.lblR, (System.Windows.Forms.ErrorIconAlignment)resources.GetObject("lblR.IconAlignment"));
			this.errp.SetIconPadding(this.lblR, (int)resources.GetObject("lblR.IconPadding"));
			this.lblR.Image = (System.Drawing.Image)resources.GetObject("lblR.Image");
			this.lblR.ImageAlign = (System.Drawing.ContentAlignment)resources.GetObject("lblR.ImageAlign");
			this.lblR.ImageIndex = (int)resources.GetObject("lblR.ImageIndex");
			this.lblR.ImeMode = (System.Windows.Forms.ImeMode)resources.GetObject("lblR.ImeMode");
			this.lblR.Location = (System.Drawing.Point)resources.GetObject("lblR.Location");
			this.lblR.Name = "lblR";
			this.lblR.RightToLeft = (System.Windows.Forms.RightToLeft)resources.GetObject("lblR.RightToLeft");
			this.lblR.Size = (System.Drawing.Size)resources.GetObject("lblR.Size");
			this.lblR.TabIndex = (int)resources.GetObject("lblR.TabIndex");
			this.lblR.Text = resources.GetString("lblR.Text");
			this.lblR.TextAlign = (System.Drawing.ContentAlignment)resources.GetObject("lblR.TextAlign");
			this.toolTip.SetToolTip(this.lblR, resources.GetString("lblR.ToolTip"));
			this.lblR.Visible = (bool)resources.GetObject("lblR.Visible");
			// lblE
			this.lblE.AccessibleDescription = resources.GetString("lblE.AccessibleDescription");
			this.lblE.AccessibleName = resources.GetString("lblE.AccessibleName");
			this.lblE.Anchor = (System.Windows.Forms.AnchorStyles)resources.GetObject("lblE.Anchor");
			this.lblE.AutoSize = (bool)resources.GetObject("lblE.AutoSize");
			this.lblE.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblE.Dock = (System.Windows.Forms.DockStyle)resources.GetObject("lblE.Dock");
			this.lblE.Enabled = (bool)resources.GetObject("lblE.Enabled");
			this.errp.SetError(this.lblE, resources.GetString("lblE.Error"));
			this.lblE.Font = (System.Drawing.Font)resources.GetObject("lblE.Font");
			this.errp.SetIconAlignment(this.lblE, (System.Windows.Forms.ErrorIconAlignment)resources.GetObject("lblE.IconAlignment"));
			this.errp.SetIconPadding(this.lblE, (int)resources.GetObject("lblE.IconPadding"));
			this.lblE.Image = (System.Drawing.Image)resources.GetObject("lblE.Image");
			this.lblE.ImageAlign = (System.Drawing.ContentAlignment)resources.GetObject("lblE.ImageAlign");
			this.lblE.ImageIndex = (int)resources.GetObject("lblE.ImageIndex");
			this.lblE.ImeMode = (System.Windows.Forms.ImeMode)resources.GetObject("lblE.ImeMode");
			this.lblE.Location = (System.Drawing.Point)resources.GetObject("lblE.Location");
			this.lblE.Name = "lblE";
			this.lblE.RightToLeft = (System.Windows.Forms.RightToLeft)resources.GetObject("lblE.RightToLeft");
			this.lblE.Size = (System.Drawing.Size)resources.GetObject("lblE.Size");
			this.lblE.TabIndex = (int)resources.GetObject("lblE.TabIndex");
			this.lblE.Text = resources.GetString("lblE.Text");
			this.lblE.TextAlign = (System.Drawing.ContentAlignment)resources.GetObject("lblE.TextAlign");
			this.toolTip.SetToolTip(this.lblE, resources.GetString("lblE.ToolTip"));
			this.lblE.Visible = (bool)resources.GetObject("lblE.Visible");
			// lblAdrReception
			this.lblAdrReception.AccessibleDescription = resources.GetString("lblAdrReception.AccessibleDescription");
			this.lblAdrReception.AccessibleName = resources.GetString("lblAdrReception.AccessibleName");
			this.lblAdrReception.Anchor = (System.Windows.Forms.AnchorStyles)resources.GetObject("lblAdrReception.Anchor");
			this.lblAdrReception.AutoSize = (bool)resources.GetObject("lblAdrReception.AutoSize");
			this.lblAdrReception.Dock = (System.Windows.Forms.DockStyle)resources.GetObject("lblAdrReception.Dock");
			this.lblAdrReception.Enabled = (bool)resources.GetObject("lblAdrReception.Enabled");
			this.errp.SetError(this.lblAdrReception, resources.GetString("lblAdrReception.Error"));
			this.lblAdrReception.Font = (System.Drawing.Font)resources.GetObject("lblAdrReception.Font");
			this.errp.SetIconAlignment(this.lblAdrReception, (System.Windows.Forms.ErrorIconAlignment)resources.GetObject("lblAdrReception.IconAlignment"));
			this.errp.SetIconPadding(this.lblAdrReception, (int)resources.GetObject("lblAdrReception.IconPadding"));
			this.lblAdrReception.Image = (System.Drawing.Image)resources.GetObject("lblAdrReception.Image");
			this.lblAdrReception.ImageAlign = (System.Drawing.ContentAlignment)resources.GetObject("lblAdrReception.ImageAlign");
			this.lblAdrReception.ImageIndex = (int)resources.GetObject("lblAdrReception.ImageIndex");
			this.lblAdrReception.ImeMode = (System.Windows.Forms.ImeMode)resources.GetObject("lblAdrReception.ImeMode");
			this.lblAdrReception.Location = (System.Drawing.Point)resources.GetObject("lblAdrReception.Location");
			this.lblAdrReception.Name = "lblAdrReception";
			this.lblAdrReception.RightToLeft = (System.Windows.Forms.RightToLeft)resources.GetObject("lblAdrReception.RightToLeft");
			this.lblAdrReception.Size = (System.Drawing.Size)resources.GetObject("lblAdrReception.Size");
			this.lblAdrReception.TabIndex = (int)resources.GetObject("lblAdrReception.TabIndex");
			this.lblAdrReception.Text = resources.GetString("lblAdrReception.Text");
			this.lblAdrReception.TextAlign = (System.Drawing.ContentAlignment)resources.GetObject("lblAdrReception.TextAlign");
			this.toolTip.SetToolTip(this.lblAdrReception, resources.GetString("lblAdrReception.ToolTip"));
			this.lblAdrReception.Visible = (bool)resources.GetObject("lblAdrReception.Visible");
			// lblAdrEmission
			this.lblAdrEmission.AccessibleDescription = resources.GetString("lblAdrEmission.AccessibleDescription");
			this.lblAdrEmission.AccessibleName = resources.GetString("lblAdrEmission.AccessibleName");
			this.lblAdrEmission.Anchor = (System.Windows.Forms.AnchorStyles)resources.GetObject("lblAdrEmission.Anchor");
			this.lblAdrEmission.AutoSize = (bool)resources.GetObject("lblAdrEmission.AutoSize");
			this.lblAdrEmission.Dock = (System.Windows.Forms.DockStyle)resources.GetObject("lblAdrEmission.Dock");
			this.lblAdrEmission.Enabled = (bool)resources.GetObject("lblAdrEmission.Enabled");
			this.errp.SetError(this.lblAdrEmission, resources.GetString("lblAdrEmission.Error"));
			this.lblAdrEmission.Font = (System.Drawing.Font)resources.GetObject("lblAdrEmission.Font");
			this.errp.SetIconAlignment(this.lblAdrEmission, (System.Windows.Forms.ErrorIconAlignment)resources.GetObject("lblAdrEmission.IconAlignment"));
			this.errp.SetIconPadding(this.lblAdrEmission, (int)resources.GetObject("lblAdrEmission.IconPadding"));
			this.lblAdrEmission.Image = (System.Drawing.Image)resources.GetObject("lblAdrEmission.Image");
			this.lblAdrEmission.ImageAlign = (System.Drawing.ContentAlignment)resources.GetObject("lblAdrEmission.ImageAlign");
			this.lblAdrEmission.ImageIndex = (int)resources.GetObject("lblAdrEmission.ImageIndex");
			this.lblAdrEmission.ImeMode = (System.Windows.Forms.ImeMode)resources.GetObject("lblAdrEmission.ImeMode");
			this.lblAdrEmission.Location = (System.Drawing.Point)resources.GetObject("lblAdrEmission.Location");
			this.lblAdrEmission.Name = "lblAdrEmission";
			this.lblAdrEmission.RightToLeft = (System.Windows.Forms.RightToLeft)resources.GetObject("lblAdrEmission.RightToLeft");
			this.lblAdrEmission.Size = (System.Drawing.Size)resources.GetObject("lblAdrEmission.Size");
			this.lblAdrEmission.TabIndex = (int)resources.GetObject("lblAdrEmission.TabIndex");
			this.lblAdrEmission.Text = resources.GetString("lblAdrEmission.Text");
			this.lblAdrEmission.TextAlign = (System.Drawing.ContentAlignment)resources.GetObject("lblAdrEmission.TextAlign");
			this.toolTip.SetToolTip(this.lblAdrEmission, resources.GetString("lblAdrEmission.ToolTip"));
			this.lblAdrEmission.Visible = (bool)resources.GetObject("lblAdrEmission.Visible");
			// lblZone
			this.lblZone.AccessibleDescription = resources.GetString("lblZone.AccessibleDescription");
			this.lblZone.AccessibleName = resources.GetString("lblZone.AccessibleName");
			this.lblZone.AllowDrop = true;
			this.lblZone.Anchor = (System.Windows.Forms.AnchorStyles)resources.GetObject("lblZone.Anchor");
			this.lblZone.AutoSize = (bool)resources.GetObject("lblZone.AutoSize");
			this.lblZone.BackColor = System.Drawing.Color.White;
			this.lblZone.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblZone.Dock = (System.Windows.Forms.DockStyle)resources.GetObject("lblZone.Dock");
			this.lblZone.Enabled = (bool)resources.GetObject("lblZone.Enabled");
			this.errp.SetError(this.lblZone, resources.GetString("lblZone.Error"));
			this.lblZone.Font = (System.Drawing.Font)resources.GetObject("lblZone.Font");
			this.errp.SetIconAlignment(this.lblZone, (System.Windows.Forms.ErrorIconAlignment)resources.GetObject("lblZone.IconAlignment"));
			this.errp.SetIconPadding(this.lblZone, (int)resources.GetObject("lblZone.IconPadding"));
			this.lblZone.Image = (System.Drawing.Image)resources.GetObject("lblZone.Image");
			this.lblZone.ImageAlign = (System.Drawing.ContentAlignment)resources.GetObject("lblZone.ImageAlign");
			this.lblZone.ImageIndex = (int)resources.GetObject("lblZone.ImageIndex");
			this.lblZone.ImeMode = (System.Windows.Forms.ImeMode)resources.GetObject("lblZone.ImeMode");
			this.lblZone.Location = (System.Drawing.Point)resources.GetObject("lblZone.Location");
			this.lblZone.Name = "lblZone";
			this.lblZone.RightToLeft = (System.Windows.Forms.RightToLeft)resources.GetObject("lblZone.RightToLeft");
			this.lblZone.Size = (System.Drawing.Size)resources.GetObject("lblZone.Size");
			this.lblZone.TabIndex = (int)resources.GetObject("lblZone.TabIndex");
			this.lblZone.Text = resources.GetString("lblZone.Text");
			this.lblZone.TextAlign = (System.Drawing.ContentAlignment)resources.GetObject("lblZone.TextAlign");
			this.toolTip.SetToolTip(this.lblZone, resources.GetString("lblZone.ToolTip"));
			this.lblZone.Visible = (bool)resources.GetObject("lblZone.Visible");
			// grpDisForce
			this.grpDisForce.AccessibleDescription = resources.GetString("grpDisForce.AccessibleDescription");
			this.grpDisForce.AccessibleName = resources.GetString("grpDisForce.AccessibleName");
			this.grpDisForce.Anchor = (System.Windows.Forms.AnchorStyles)resources.GetObject("grpDisForce.Anchor");
			this.grpDisForce.BackgroundImage = (System.Drawing.Image)resources.GetObject("grpDisForce.BackgroundImage");
			this.grpDisForce.Controls.Add(this.chkLstDisForce);
			this.grpDisForce.Dock = (System.Windows.Forms.DockStyle)resources.GetObject("grpDisForce.Dock");
			this.grpDisForce.Enabled = (bool)resources.GetObject("grpDisForce.Enabled");
			this.errp.SetError(this.grpDisForce, resources.GetString("grpDisForce.Error"));
			this.grpDisForce.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.grpDisForce.Font = (System.Drawing.Font)resources.GetObject("grpDisForce.Font");
			this.errp.SetIconAlignment(this.grpDisForce, (System.Windows.Forms.ErrorIconAlignment)resources.GetObject("grpDisForce.IconAlignment"));
			this.errp.SetIconPadding(this.grpDisForce, (int)resources.GetObject("grpDisForce.IconPadding"));
			this.grpDisForce.ImeMode = (System.Windows.Forms.ImeMode)resources.GetObject("grpDisForce.ImeMode");
			this.grpDisForce.Location = (System.Drawing.Point)resources.GetObject("grpDisForce.Location");
			this.grpDisForce.Name = "grpDisForce";
			this.grpDisForce.RightToLeft = (System.Windows.Forms.RightToLeft)resources.GetObject("grpDisForce.RightToLeft");
			this.grpDisForce.Size = (System.Drawing.Size)resources.GetObject("grpDisForce.Size");
			this.grpDisForce.TabIndex = (int)resources.GetObject("grpDisForce.TabIndex");
			this.grpDisForce.TabStop = false;
			this.grpDisForce.Text = resources.GetString("grpDisForce.Text");
			this.toolTip.SetToolTip(this.grpDisForce, resources.GetString("grpDisForce.ToolTip"));
			this.grpDisForce.Visible = (bool)resources.GetObject("grpDisForce.Visible");
			// chkLstDisForce
			this.chkLstDisForce.AccessibleDescription = resources.GetString("chkLstDisForce.AccessibleDescription");
			this.chkLstDisForce.AccessibleName = resources.GetString("chkLstDisForce.AccessibleName");
			this.chkLstDisForce.Anchor = (System.Windows.Forms.AnchorStyles)resources.GetObject("chkLstDisForce.Anchor");
			this.chkLstDisForce.BackgroundImage = (System.Drawing.Image)resources.GetObject("chkLstDisForce.BackgroundImage");
			this.chkLstDisForce.CheckOnClick = true;
			this.chkLstDisForce.ColumnWidth = (int)resources.GetObject("chkLstDisForce.ColumnWidth");
			this.chkLstDisForce.Dock = (System.Windows.Forms.DockStyle)resources.GetObject("chkLstDisForce.Dock");
			this.chkLstDisForce.Enabled = (bool)resources.GetObject("chkLstDisForce.Enabled");
			this.errp.SetError(this.chkLstDisForce, resources.GetString("chkLstDisForce.Error"));
			this.chkLstDisForce.Font = (System.Drawing.Font)resources.GetObject("chkLstDisForce.Font");
			this.chkLstDisForce.HorizontalExtent = (int)resources.GetObject("chkLstDisForce.HorizontalExtent");
			this.chkLstDisForce.HorizontalScrollbar = (bool)resources.GetObject("chkLstDisForce.HorizontalScrollbar");
			this.errp.SetIconAlignment(this.chkLstDisForce, (System.Windows.Forms.ErrorIconAlignment)resources.GetObject("chkLstDisForce.IconAlignment"));
			this.errp.SetIconPadding(this.chkLstDisForce, (int)resources.GetObject("chkLstDisForce.IconPadding"));
			this.chkLstDisForce.ImeMode = (System.Windows.Forms.ImeMode)resources.GetObject("chkLstDisForce.ImeMode");
			this.chkLstDisForce.IntegralHeight = (bool)resources.GetObject("chkLstDisForce.IntegralHeight");
			this.chkLstDisForce.Items.AddRange(new object[] {
				resources.GetString("chkLstDisForce.Items"),
				resources.GetString("chkLstDisForce.Items1"),
				resources.GetString("chkLstDisForce.Items2"),
				resources.GetString("chkLstDisForce.Items3"),
				resources.GetString("chkLstDisForce.Items4"),
				resources.GetString("chkLstDisForce.Items5"),
				resources.GetString("chkLstDisForce.Items6"),
				resources.GetString("chkLstDisForce.Items7")});
			this.chkLstDisForce.Location = (System.Drawing.Point)resources.GetObject("chkLstDisForce.Location");
			this.chkLstDisForce.MultiColumn = true;
			this.chkLstDisForce.Name = "chkLstDisForce";
			this.chkLstDisForce.RightToLeft = (System.Windows.Forms.RightToLeft)resources.GetObject("chkLstDisForce.RightToLeft");
			this.chkLstDisForce.ScrollAlwaysVisible = (bool)resources.GetObject("chkLstDisForce.ScrollAlwaysVisible");
			this.chkLstDisForce.Size = (System.Drawing.Size)resources.GetObject("chkLstDisForce.Size");
			this.chkLstDisForce.TabIndex = (int)resources.GetObject("chkLstDisForce.TabIndex");
			this.chkLstDisForce.ThreeDCheckBoxes = true;
			this.toolTip.SetToolTip(this.chkLstDisForce, resources.GetString("chkLstDisForce.ToolTip"));
			this.chkLstDisForce.Visible = (bool)resources.GetObject("chkLstDisForce.Visible");
			// grpTransfert
			this.grpTransfert.AccessibleDescription = resources.GetString("grpTransfert.AccessibleDescription");
			this.grpTransfert.AccessibleName = resources.GetString("grpTransfert.AccessibleName");
			this.grpTransfert.Anchor = (System.Windows.Forms.AnchorStyles)resources.GetObject("grpTransfert.Anchor");
			this.grpTransfert.BackgroundImage = (System.Drawing.Image)resources.GetObject("grpTransfert.BackgroundImage");
			this.grpTransfert.Controls.Add(this.btnLectureParam);
			this.grpTransfert.Controls.Add(this.btnChargeparam);
			this.grpTransfert.Dock = (System.Windows.Forms.DockStyle)resources.GetObject("grpTransfert.Dock");
			this.grpTransfert.Enabled = (bool)resources.GetObject("grpTransfert.Enabled");
			this.errp.SetError(this.grpTransfert, resources.GetString("grpTransfert.Error"));
			this.grpTransfert.Font = (System.Drawing.Font)resources.GetObject("grpTransfert.Font");
			this.errp.SetIconAlignment(this.grpTransfert, (System.Windows.Forms.ErrorIconAlignment)resources.GetObject("grpTransfert.IconAlignment"));
			this.errp.SetIconPadding(this.grpTransfert, (int)resources.GetObject("grpTransfert.IconPadding"));
			this.grpTransfert.ImeMode = (System.Windows.Forms.ImeMode)resources.GetObject("grpTransfert.ImeMode");
			this.grpTransfert.Location = (System.Drawing.Point)resources.GetObject("grpTransfert.Location");
			this.grpTransfert.Name = "grpTransfert";
			this.grpTransfert.RightToLeft = (System.Windows.Forms.RightToLeft)resources.GetObject("grpTransfert.RightToLeft");
			this.grpTransfert.Size = (System.Drawing.Size)resources.GetObject("grpTransfert.Size");
			this.grpTransfert.TabIndex = (int)resources.GetObject("grpTransfert.TabIndex");
			this.grpTransfert.TabStop = false;
			this.grpTransfert.Text = resources.GetString("grpTransfert.Text");
			this.toolTip.SetToolTip(this.grpTransfert, resources.GetString("grpTransfert.ToolTip"));
			this.grpTransfert.Visible = (bool)resources.GetObject("grpTransfert.Visible");
			// btnLectureParam
			this.btnLectureParam.AccessibleDescription = resources.GetString("btnLectureParam.AccessibleDescription");
			this.btnLectureParam.AccessibleName = resources.GetString("btnLectureParam.AccessibleName");
			this.btnLectureParam.Anchor = (System.Windows.Forms.AnchorStyles)resources.GetObject("btnLectureParam.Anchor");
			this.btnLectureParam.BackgroundImage = (System.Drawing.Image)resources.GetObject("btnLectureParam.BackgroundImage");
			this.btnLectureParam.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnLectureParam.Dock = (System.Windows.Forms.DockStyle)resources.GetObject("btnLectureParam.Dock");
			this.btnLectureParam.Enabled = (bool)resources.GetObject("btnLectureParam.Enabled");
			this.errp.SetError(this.btnLectureParam, resources.GetString("btnLectureParam.Error"));
			this.btnLectureParam.FlatStyle = (System.Windows.Forms.FlatStyle)resources.GetObject("btnLectureParam.FlatStyle");
			this.btnLectureParam.Font = (System.Drawing.Font)resources.GetObject("btnLectureParam.Font");
			this.errp.SetIconAlignment(this.btnLectureParam, (System.Windows.Forms.ErrorIconAlignment)resources.GetObject("btnLectureParam.IconAlignment"));
			this.errp.SetIconPadding(this.btnLectureParam, (int)resources.GetObject("btnLectureParam.IconPadding"));
			this.btnLectureParam.Image = (System.Drawing.Image)resources.GetObject("btnLectureParam.Image");
			this.btnLectureParam.ImageAlign = (System.Drawing.ContentAlignment)resources.GetObject("btnLectureParam.ImageAlign");
			this.btnLectureParam.ImageIndex = (int)resources.GetObject("btnLectureParam.ImageIndex");
			this.btnLectureParam.ImeMode = (System.Windows.Forms.ImeMode)resources.GetObject("btnLectureParam.ImeMode");
			this.btnLectureParam.Location = (System.Drawing.Point)resources.GetObject("btnLectureParam.Location");
			this.btnLectureParam.Name = "btnLectureParam";
			this.btnLectureParam.RightToLeft = (System.Windows.Forms.RightToLeft)resources.GetObject("btnLectureParam.RightToLeft");
			this.btnLectureParam.Size = (System.Drawing.Size)resources.GetObject("btnLectureParam.Size");
			this.btnLectureParam.TabIndex = (int)resources.GetObject("btnLectureParam.TabIndex");
			this.btnLectureParam.Text = resources.GetString("btnLectureParam.Text");
			this.btnLectureParam.TextAlign = (System.Drawing.ContentAlignment)resources.GetObject("btnLectureParam.TextAlign");
			this.toolTip.SetToolTip(this.btnLectureParam, resources.GetString("btnLectureParam.ToolTip"));
			this.btnLectureParam.Visible = (bool)resources.GetObject("btnLectureParam.Visible");
			this.btnLectureParam.Click += new System.EventHandler(this.btnLectureParam_Click);
			// btnChargeparam
			this.btnChargeparam.AccessibleDescription = resources.GetString("btnChargeparam.AccessibleDescription");
			this.btnChargeparam.AccessibleName = resources.GetString("btnChargeparam.AccessibleName");
			this.btnChargeparam.Anchor = (System.Windows.Forms.AnchorStyles)resources.GetObject("btnChargeparam.Anchor");
			this.btnChargeparam.BackgroundImage = (System.Drawing.Image)resources.GetObject("btnChargeparam.BackgroundImage");
			this.btnChargeparam.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnChargeparam.Dock = (System.Windows.Forms.DockStyle)resources.GetObject("btnChargeparam.Dock");
			this.btnChargeparam.Enabled = (bool)resources.GetObject("btnChargeparam.Enabled");
			this.errp.SetError(this.btnChargeparam, resources.GetString("btnChargeparam.Error"));
			this.btnChargeparam.FlatStyle = (System.Windows.Forms.FlatStyle)resources.GetObject("btnChargeparam.FlatStyle");
			this.btnChargeparam.Font = (System.Drawing.Font)resources.GetObject("btnChargeparam.Font");
			this.errp.SetIconAlignment(this.btnChargeparam, (System.Windows.Forms.ErrorIconAlignment)resources.GetObject("btnChargeparam.IconAlignment"));
			this.errp.SetIconPadding(this.btnChargeparam, (int)resources.GetObject("btnChargeparam.IconPadding"));
			this.btnChargeparam.Image = (System.Drawing.Image)resources.GetObject("btnChargeparam.Image");
			this.btnChargeparam.ImageAlign = (System.Drawing.ContentAlignment)resources.GetObject("btnChargeparam.ImageAlign");
			this.btnChargeparam.ImageIndex = (int)resources.GetObject("btnChargeparam.ImageIndex");
			this.btnChargeparam.ImeMode = (System.Windows.Forms.ImeMode)resources.GetObject("btnChargeparam.ImeMode");
			this.btnChargeparam.Location = (System.Drawing.Point)resources.GetObject("btnChargeparam.Location");
			this.btnChargeparam.Name = "btnChargeparam";
			this.btnChargeparam.RightToLeft = (System.Windows.Forms.RightToLeft)resources.GetObject("btnChargeparam.RightToLeft");
			this.btnChargeparam.Size = (System.Drawing.Size)resources.GetObject("btnChargeparam.Size");
			this.btnChargeparam.TabIndex = (int)resources.GetObject("btnChargeparam.TabIndex");
			this.btnChargeparam.Text = resources.GetString("btnChargeparam.Text");
			this.btnChargeparam.TextAlign = (System.Drawing.ContentAlignment)resources.GetObject("btnChargeparam.TextAlign");
			this.toolTip.SetToolTip(this.btnChargeparam, resources.GetString("btnChargeparam.ToolTip"));
			this.btnChargeparam.Visible = (bool)resources.GetObject("btnChargeparam.Visible");
			this.btnChargeparam.Click += new System.EventHandler(this.btnChargeparam_Click);
			// grpAlignement
			this.grpAlignement.AccessibleDescription = resources.GetString("grpAlignement.AccessibleDescription");
			this.grpAlignement.AccessibleName = resources.GetString("grpAlignement.AccessibleName");
			this.grpAlignement.Anchor = (System.Windows.Forms.AnchorStyles)resources.GetObject("grpAlignement.Anchor");
			this.grpAlignement.BackgroundImage = (System.Drawing.Image)resources.GetObject("grpAlignement.BackgroundImage");
			this.grpAlignement.Controls.Add(this.rbDetectAutoNo);
			this.grpAlignement.Controls.Add(this.rdDetectAutoYes);
			this.grpAlignement.Controls.Add(this.barriere1);
			this.grpAlignement.Dock = (System.Windows.Forms.DockStyle)resources.GetObject("grpAlignement.Dock");
			this.grpAlignement.Enabled = (bool)resources.GetObject("grpAlignement.Enabled");
			this.errp.SetError(this.grpAlignement, resources.GetString("grpAlignement.Error"));
			this.grpAlignement.Font = (System.Drawing.Font)resources.GetObject("grpAlignement.Font");
			this.errp.SetIconAlignment(this.grpAlignement, (System.Windows.Forms.ErrorIconAlignment)resources.GetObject("grpAlignement.IconAlignment"));
			this.errp.SetIconPadding(this.grpAlignement, (int)resources.GetObject("grpAlignement.IconPadding"));
			this.grpAlignement.ImeMode = (System.Windows.Forms.ImeMode)resources.GetObject("grpAlignement.ImeMode");
			this.grpAlignement.Location = (System.Drawing.Point)resources.GetObject("grpAlignement.Location");
			this.grpAlignement.Name = "grpAlignement";
			this.grpAlignement.RightToLeft = (System.Windows.Forms.RightToLeft)resources.GetObject("grpAlignement.RightToLeft");
			this.grpAlignement.Size = (System.Drawing.Size)resources.GetObject("grpAlignement.Size");
			this.grpAlignement.TabIndex = (int)resources.GetObject("grpAlignement.TabIndex");
			this.grpAlignement.TabStop = false;
			this.grpAlignement.Text = resources.GetString("grpAlignement.Text");
			this.toolTip.SetToolTip(this.grpAlignement, resources.GetString("grpAlignement.ToolTip"));
			this.grpAlignement.Visible = (bool)resources.GetObject("grpAlignement.Visible");
			// rbDetectAutoNo
			this.rbDetectAutoNo.AccessibleDescription = resources.GetString("rbDetectAutoNo.AccessibleDescription");
			this.rbDetectAutoNo.AccessibleName = resources.GetString("rbDetectAutoNo.AccessibleName");
			this.rbDetectAutoNo.Anchor = (System.Windows.Forms.AnchorStyles)resources.GetObject("rbDetectAutoNo.Anchor");
			this.rbDetectAutoNo.Appearance = (System.Windows.Forms.Appearance)resources.GetObject("rbDetectAutoNo.Appearance");
			this.rbDetectAutoNo.BackgroundImage = (System.Drawing.Image)resources.GetObject("rbDetectAutoNo.BackgroundImage");
			this.rbDetectAutoNo.CheckAlign = (System.Drawing.ContentAlignment)resources.GetObject("rbDetectAutoNo.CheckAlign");
			this.rbDetectAutoNo.Checked = true;
			this.rbDetectAutoNo.Dock = (System.Windows.Forms.DockStyle)resources.GetObject("rbDetectAutoNo.Dock");
			this.rbDetectAutoNo.Enabled = (bool)resources.GetObject("rbDetectAutoNo.Enabled");
			this.errp.SetError(this.rbDetectAutoNo, resources.GetString("rbDetectAutoNo.Error"));
			this.rbDetectAutoNo.FlatStyle = (System.Windows.Forms.FlatStyle)resources.GetObject("rbDetectAutoNo.FlatStyle");
			this.rbDetectAutoNo.Font = (System.Drawing.Font)resources.GetObject("rbDetectAutoNo.Font");
			this.errp.SetIconAlignment(this.rbDetectAutoNo, (System.Windows.Forms.ErrorIconAlignment)resources.GetObject("rbDetectAutoNo.IconAlignment"));
			this.errp.SetIconPadding(this.rbDetectAutoNo, (int)resources.GetObject("rbDetectAutoNo.IconPadding"));
			this.rbDetectAutoNo.Image = (System.Drawing.Image)resources.GetObject("rbDetectAutoNo.Image");
			this.rbDetectAutoNo.ImageAlign = (System.Drawing.ContentAlignment)resources.GetObject("rbDetectAutoNo.ImageAlign");
			this.rbDetectAutoNo.ImageIndex = (int)resources.GetObject("rbDetectAutoNo.ImageIndex");
			this.rbDetectAutoNo.ImeMode = (System.Windows.Forms.ImeMode)resources.GetObject("rbDetectAutoNo.ImeMode");
			this.rbDetectAutoNo.Location = (System.Drawing.Point)resources.GetObject("rbDetectAutoNo.Location");
			this.rbDetectAutoNo.Name = "rbDetectAutoNo";
			this.rbDetectAutoNo.RightToLeft = (System.Windows.Forms.RightToLeft)resources.GetObject("rbDetectAutoNo.RightToLeft");
			this.rbDetectAutoNo.Size = (System.Drawing.Size)resources.GetObject("rbDetectAutoNo.Size");
			this.rbDetectAutoNo.TabIndex = (int)resources.GetObject("rbDetectAutoNo.TabIndex");
			this.rbDetectAutoNo.TabStop = true;
			this.rbDetectAutoNo.Text = resources.GetString("rbDetectAutoNo.Text");
			this.rbDetectAutoNo.TextAlign = (System.Drawing.ContentAlignment)resources.GetObject("rbDetectAutoNo.TextAlign");
			this.toolTip.SetToolTip(this.rbDetectAutoNo, resources.GetString("rbDetectAutoNo.ToolTip"));
			this.rbDetectAutoNo.Visible = (bool)resources.GetObject("rbDetectAutoNo.Visible");
			this.rbDetectAutoNo.Click += new System.EventHandler(this.rdDetectAutoYes_Click);
			// rdDetectAutoYes
			this.rdDetectAutoYes.AccessibleDescription = resources.GetString("rdDetectAutoYes.AccessibleDescription");
			this.rdDetectAutoYes.AccessibleName = resources.GetString("rdDetectAutoYes.AccessibleName");
			this.rdDetectAutoYes.Anchor = (System.Windows.Forms.AnchorStyles)resources.GetObject("rdDetectAutoYes.Anchor");
			this.rdDetectAutoYes.Appearance = (System.Windows.Forms.Appearance)resources.GetObject("rdDetectAutoYes.Appearance");
			this.rdDetectAutoYes.BackgroundImage = (System.Drawing.Image)resources.GetObject("rdDetectAutoYes.BackgroundImage");
			this.rdDetectAutoYes.CheckAlign = (System.Drawing.ContentAlignment)resources.GetObject("rdDetectAutoYes.CheckAlign");
			this.rdDetectAutoYes.Dock = (System.Windows.Forms.DockStyle)resources.GetObject("rdDetectAutoYes.Dock");
			this.rdDetectAutoYes.Enabled = (bool)resources.GetObject("rdDetectAutoYes.Enabled");
			this.errp.SetError(this.rdDetectAutoYes, resources.GetString("rdDetectAutoYes.Error"));
			this.rdDetectAutoYes.FlatStyle = (System.Windows.Forms.FlatStyle)resources.GetObject("rdDetectAutoYes.FlatStyle");
			this.rdDetectAutoYes.Font = (System.Drawing.Font)resources.GetObject("rdDetectAutoYes.Font");
			this.errp.SetIconAlignment(this.rdDetectAutoYes, (System.Windows.Forms.ErrorIconAlignment)resources.GetObject("rdDetectAutoYes.IconAlignment"));
			this.errp.SetIconPadding(this.rdDetectAutoYes, (int)resources.GetObject("rdDetectAutoYes.IconPadding"));
			this.rdDetectAutoYes.Image = (System.Drawing.Image)resources.GetObject("rdDetectAutoYes.Image");
			this.rdDetectAutoYes.ImageAlign = (System.Drawing.ContentAlignment)resources.GetObject("rdDetectAutoYes.ImageAlign");
			this.rdDetectAutoYes.ImageIndex = (int)resources.GetObject("rdDetectAutoYes.ImageIndex");
			this.rdDetectAutoYes.ImeMode = (System.Windows.Forms.ImeMode)resources.GetObject("rdDetectAutoYes.ImeMode");
			this.rdDetectAutoYes.Location = (System.Drawing.Point)resources.GetObject("rdDetectAutoYes.Location");
			this.rdDetectAutoYes.Name = "rdDetectAutoYes";
			this.rdDetectAutoYes.RightToLeft = (System.Windows.Forms.RightToLeft)resources.GetObject("rdDetectAutoYes.RightToLeft");
			this.rdDetectAutoYes.Size = (System.Drawing.Size)resources.GetObject("rdDetectAutoYes.Size");
			this.rdDetectAutoYes.TabIndex = (int)resources.GetObject("rdDetectAutoYes.TabIndex");
			this.rdDetectAutoYes.Text = resources.GetString("rdDetectAutoYes.Text");
			this.rdDetectAutoYes.TextAlign = (System.Drawing.ContentAlignment)resources.GetObject("rdDetectAutoYes.TextAlign");
			this.toolTip.SetToolTip(this.rdDetectAutoYes, resources.GetString("rdDetectAutoYes.ToolTip"));
			this.rdDetectAutoYes.Visible = (bool)resources.GetObject("rdDetectAutoYes.Visible");
			this.rdDetectAutoYes.Click += new System.EventHandler(this.rdDetectAutoYes_Click);
			// barriere1
			this.barriere1.AccessibleDescription = resources.GetString("barriere1.AccessibleDescription");
			this.barriere1.AccessibleName = resources.GetString("barriere1.AccessibleName");
			this.barriere1.Anchor = (System.Windows.Forms.AnchorStyles)resources.GetObject("barriere1.Anchor");
			this.barriere1.AutoScroll = (bool)resources.GetObject("barriere1.AutoScroll");
			this.barriere1.AutoScrollMargin = (System.Drawing.Size)resources.GetObject("barriere1.AutoScrollMargin");
			this.barriere1.AutoScrollMinSize = (System.Drawing.Size)resources.GetObject("barriere1.AutoScrollMinSize");
			this.barriere1.BackColor = System.Drawing.Color.White;
			this.barriere1.BackgroundImage = (System.Drawing.Image)resources.GetObject("barriere1.BackgroundImage");
			this.barriere1.Dock = (System.Windows.Forms.DockStyle)resources.GetObject("barriere1.Dock");
			this.barriere1.Enabled = (bool)resources.GetObject("barriere1.Enabled");
			this.errp.SetError(this.barriere1, resources.GetString("barriere1.Error"));
			this.barriere1.Font = (System.Drawing.Font)resources.GetObject("barriere1.Font");
			this.errp.SetIconAlignment(this.barriere1, (System.Windows.Forms.ErrorIconAlignment)resources.GetObject("barriere1.IconAlignment"));
			this.errp.SetIconPadding(this.barriere1, (int)resources.GetObject("barriere1.IconPadding"));
			this.barriere1.ImeMode = (System.Windows.Forms.ImeMode)resources.GetObject("barriere1.ImeMode");
			this.barriere1.Location = (System.Drawing.Point)resources.GetObject("barriere1.Location");
			this.barriere1.Name = "barriere1";
			this.barriere1.RightToLeft = (System.Windows.Forms.RightToLeft)resources.GetObject("barriere1.RightToLeft");
			this.barriere1.Size = (System.Drawing.Size)resources.GetObject("barriere1.Size");
			this.barriere1.TabIndex = (int)resources.GetObject("barriere1.TabIndex");
			this.toolTip.SetToolTip(this.barriere1, resources.GetString("barriere1.ToolTip"));
			this.barriere1.Visible = (bool)resources.GetObject("barriere1.Visible");
			// tbConfig
			this.tbConfig.AccessibleDescription = resources.GetString("tbConfig.AccessibleDescription");
			this.tbConfig.AccessibleName = resources.GetString("tbConfig.AccessibleName");
			this.tbConfig.Alignment = (System.Windows.Forms.TabAlignment)resources.GetObject("tbConfig.Alignment");
			this.tbConfig.Anchor = (System.Windows.Forms.AnchorStyles)resources.GetObject("tbConfig.Anchor");
			this.tbConfig.Appearance = (System.Windows.Forms.TabAppearance)resources.GetObject("tbConfig.Appearance");
			this.tbConfig.BackgroundImage = (System.Drawing.Image)resources.GetObject("tbConfig.BackgroundImage");
			this.tbConfig.Controls.Add(this.tbBarriere);
			this.tbConfig.Controls.Add(this.tbIntrusion);
			this.tbConfig.Controls.Add(this.tbBrouillard);
			this.tbConfig.Controls.Add(this.tbMasquage);
			this.tbConfig.Dock = (System.Windows.Forms.DockStyle)resources.GetObject("tbConfig.Dock");
			this.tbConfig.Enabled = (bool)resources.GetObject("tbConfig.Enabled");
			this.errp.SetError(this.tbConfig, resources.GetString("tbConfig.Error"));
			this.tbConfig.Font = (System.Drawing.Font)resources.GetObject("tbConfig.Font");
			this.errp.SetIconAlignment(this.tbConfig, (System.Windows.Forms.ErrorIconAlignment)resources.GetObject("tbConfig.IconAlignment"));
			this.errp.SetIconPadding(this.tbConfig, (int)resources.GetObject("tbConfig.IconPadding"));
			this.tbConfig.ImeMode = (System.Windows.Forms.ImeMode)resources.GetObject("tbConfig.ImeMode");
			this.tbConfig.ItemSize = (System.Drawing.Size)resources.GetObject("tbConfig.ItemSize");
			this.tbConfig.Location = (System.Drawing.Point)resources.GetObject("tbConfig.Location");
			this.tbConfig.Multiline = true;
			this.tbConfig.Name = "tbConfig";
			this.tbConfig.Padding = (System.Drawing.Point)resources.GetObject("tbConfig.Padding");
			this.tbConfig.RightToLeft = (System.Windows.Forms.RightToLeft)resources.GetObject("tbConfig.RightToLeft");
			this.tbConfig.SelectedIndex = 0;
			this.tbConfig.ShowToolTips = (bool)resources.GetObject("tbConfig.ShowToolTips");
			this.tbConfig.Size = (System.Drawing.Size)resources.GetObject("tbConfig.Size");
			this.tbConfig.TabIndex = (int)resources.GetObject("tbConfig.TabIndex");
			this.tbConfig.Text = resources.GetString("tbConfig.Text");
			this.toolTip.SetToolTip(this.tbConfig, resources.GetString("tbConfig.ToolTip"));
			this.tbConfig.Visible = (bool)resources.GetObject("tbConfig.Visible");
			this.tbConfig.Validating += new System.ComponentModel.CancelEventHandler(this.tbConfig_Validating);
			// tbBarriere
			this.tbBarriere.AccessibleDescription = resources.GetString("tbBarriere.AccessibleDescription");
			this.tbBarriere.AccessibleName = resources.GetString("tbBarriere.AccessibleName");
			this.tbBarriere.Anchor = (System.Windows.Forms.AnchorStyles)resources.GetObject("tbBarriere.Anchor");
			this.tbBarriere.AutoScroll = (bool)resources.GetObject("tbBarriere.AutoScroll");
			this.tbBarriere.AutoScrollMargin = (System.Drawing.Size)resources.GetObject("tbBarriere.AutoScrollMargin");
			this.tbBarriere.AutoScrollMinSize = (System.Drawing.Size)resources.GetObject("tbBarriere.AutoScrollMinSize");
			this.tbBarriere.BackgroundImage = (System.Drawing.Image)resources.GetObject("tbBarriere.BackgroundImage");
			this.tbBarriere.Controls.Add(this.grpEmetteur);
			this.tbBarriere.Dock = (System.Windows.Forms.DockStyle)resources.GetObject("tbBarriere.Dock");
			this.tbBarriere.Enabled = (bool)resources.GetObject("tbBarriere.Enabled");
			this.errp.SetError(this.tbBarriere, resources.GetString("tbBarriere.Error"));
			this.tbBarriere.Font = (System.Drawing.Font)resources.GetObject("tbBarriere.Font");
			this.errp.SetIconAlignment(this.tbBarriere, (System.Windows.Forms.ErrorIconAlignment)resources.GetObject("tbBarriere.IconAlignment"));
			this.errp.SetIconPadding(this.tbBarriere, (int)resources.GetObject("tbBarriere.IconPadding"));
			this.tbBarriere.ImageIndex = (int)resources.GetObject("tbBarriere.ImageIndex");
			this.tbBarriere.ImeMode = (System.Windows.Forms.ImeMode)resources.GetObject("tbBarriere.ImeMode");
			this.tbBarriere.Location = (System.Drawing.Point)resources.GetObject("tbBarriere.Location");
			this.tbBarriere.Name = "tbBarriere";
			this.tbBarriere.RightToLeft = (System.Windows.Forms.RightToLeft)resources.GetObject("tbBarriere.RightToLeft");
			this.tbBarriere.Size = (System.Drawing.Size)resources.GetObject("tbBarriere.Size");
			this.tbBarriere.TabIndex = (int)resources.GetObject("tbBarriere.TabIndex");
			this.tbBarriere.Text = resources.GetString("tbBarriere.Text");
			this.toolTip.SetToolTip(this.tbBarriere, resources.GetString("tbBarriere.ToolTip"));
			this.tbBarriere.ToolTipText = resources.GetString("tbBarriere.ToolTipText");
			this.tbBarriere.Visible = (bool)resources.GetObject("tbBarriere.Visible");
			// grpEmetteur
			this.grpEmetteur.AccessibleDescription = resources.GetString("grpEmetteur.AccessibleDescription");
			this.grpEmetteur.AccessibleName = resources.GetString("grpEmetteur.AccessibleName");
			this.grpEmetteur.Anchor = (System.Windows.Forms.AnchorStyles)resources.GetObject("grpEmetteur.Anchor");
			this.grpEmetteur.BackgroundImage = (System.Drawing.Image)resources.GetObject("grpEmetteur.BackgroundImage");
			this.grpEmetteur.Controls.Add(this.cboTimeSlot);
			this.grpEmetteur.Controls.Add(this.lnlTimeSlot);
			this.grpEmetteur.Controls.Add(this.cboNbMaxDisq);
			this.grpEmetteur.Controls.Add(this.lnlNbMaxDisqualifie);
			this.grpEmetteur.Controls.Add(this.cboDistance);
			this.grpEmetteur.Controls.Add(this.lblPuissanceEmetteur);
			this.grpEmetteur.Dock = (System.Windows.Forms.DockStyle)resources.GetObject("grpEmetteur.Dock");
			this.grpEmetteur.Enabled = (bool)resources.GetObject("grpEmetteur.Enabled");
			this.errp.SetError(this.grpEmetteur, resources.GetString("grpEmetteur.Error"));
			this.grpEmetteur.Font = (System.Drawing.Font)resources.GetObject("grpEmetteur.Font");
			this.errp.SetIconAlignment(this.grpEmetteur, (System.Windows.Forms.ErrorIconAlignment)resources.GetObject("grpEmetteur.IconAlignment"));
			this.errp.SetIconPadding(this.grpEmetteur, (int)resources.GetObject("grpEmetteur.IconPadding"));
			this.grpEmetteur.ImeMode = (System.Windows.Forms.ImeMode)resources.GetObject("grpEmetteur.ImeMode");
			this.grpEmetteur.Location = (System.Drawing.Point)resources.GetObject("grpEmetteur.Location");
			this.grpEmetteur.Name = "grpEmetteur";
			this.grpEmetteur.RightToLeft = (System.Windows.Forms.RightToLeft)resources.GetObject("grpEmetteur.RightToLeft");
			this.grpEmetteur.Size = (System.Drawing.Size)resources.GetObject("grpEmetteur.Size");
			this.grpEmetteur.TabIndex = (int)resources.GetObject("grpEmetteur.TabIndex");
			this.grpEmetteur.TabStop = false;
			this.grpEmetteur.Text = resources.GetString("grpEmetteur.Text");
			this.toolTip.SetToolTip(this.grpEmetteur, resources.GetString("grpEmetteur.ToolTip"));
			this.grpEmetteur.Visible = (bool)resources.GetObject("grpEmetteur.Visible");
			// cboTimeSlot
			this.cboTimeSlot.AccessibleDescription = resources.GetString("cboTimeSlot.AccessibleDescription");
			this.cboTimeSlot.AccessibleName = resources.GetString("cboTimeSlot.AccessibleName");
			this.cboTimeSlot.Anchor = (System.Windows.Forms.AnchorStyles)resources.GetObject("cboTimeSlot.Anchor");
			this.cboTimeSlot.BackgroundImage = (System.Drawing.Image)resources.GetObject("cboTimeSlot.BackgroundImage");
			this.cboTimeSlot.Dock = (System.Windows.Forms.DockStyle)resources.GetObject("cboTimeSlot.Dock");
			this.cboTimeSlot.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboTimeSlot.Enabled = (bool)resources.GetObject("cboTimeSlot.Enabled");
			this.errp.SetError(this.cboTimeSlot, resources.GetString("cboTimeSlot.Error"));
			this.cboTimeSlot.Font = (System.Drawing.Font)resources.GetObject("cboTimeSlot.Font");
			this.errp.SetIconAlignment(this.cboTimeSlot, (System.Windows.Forms.ErrorIconAlignment)resources.GetObject("cboTimeSlot.IconAlignment"));
			this.errp.SetIconPadding(this.cboTimeSlot, (int)resources.GetObject("cboTimeSlot.IconPadding"));
			this.cboTimeSlot.ImeMode = (System.Windows.Forms.ImeMode)resources.GetObject("cboTimeSlot.ImeMode");
			this.cboTimeSlot.IntegralHeight = (bool)resources.GetObject("cboTimeSlot.IntegralHeight");
			this.cboTimeSlot.ItemHeight = (int)resources.GetObject("cboTimeSlot.ItemHeight");
			this.cboTimeSlot.Items.AddRange(new object[] {
				resources.GetString("cboTimeSlot.Items"),
				resources.GetString("cboTimeSlot.Items1"),
				resources.GetString("cboTimeSlot.Items2"),
				resources.GetString("cboTimeSlot.Items3")});
			this.cboTimeSlot.Location = (System.Drawing.Point)resources.GetObject("cboTimeSlot.Location");
			this.cboTimeSlot.MaxDropDownItems = (int)resources.GetObject("cboTimeSlot.MaxDropDownItems");
			this.cboTimeSlot.MaxLength = (int)resources.GetObject("cboTimeSlot.MaxLength");
			this.cboTimeSlot.Name = "cboTimeSlot";
			this.cboTimeSlot.RightToLeft = (System.Windows.Forms.RightToLeft)resources.GetObject("cboTimeSlot.RightToLeft");
			this.cboTimeSlot.Size = (System.Drawing.Size)resources.GetObject("cboTimeSlot.Size");
			this.cboTimeSlot.TabIndex = (int)resources.GetObject("cboTimeSlot.TabIndex");
			this.cboTimeSlot.Text = resources.GetString("cboTimeSlot.Text");
			this.toolTip.SetToolTip(this.cboTimeSlot, resources.GetString("cboTimeSlot.ToolTip"));
			this.cboTimeSlot.Visible = (bool)resources.GetObject("cboTimeSlot.Visible");
			// lnlTimeSlot
			this.lnlTimeSlot.AccessibleDescription = resources.GetString("lnlTimeSlot.AccessibleDescription");
			this.lnlTimeSlot.AccessibleName = resources.GetString("lnlTimeSlot.AccessibleName");
			this.lnlTimeSlot.Anchor = (System.Windows.Forms.AnchorStyles)resources.GetObject("lnlTimeSlot.Anchor");
			this.lnlTimeSlot.AutoSize = (bool)resources.GetObject("lnlTimeSlot.AutoSize");
			this.lnlTimeSlot.Dock = (System.Windows.Forms.DockStyle)resources.GetObject("lnlTimeSlot.Dock");
			this.lnlTimeSlot.Enabled = (bool)resources.GetObject("lnlTimeSlot.Enabled");
			this.errp.SetError(this.lnlTimeSlot, resources.GetString("lnlTimeSlot.Error"));
			this.lnlTimeSlot.Font = (System.Drawing.Font)resources.GetObject("lnlTimeSlot.Font");
			this.errp.SetIconAlignment(this.lnlTimeSlot, (System.Windows.Forms.ErrorIconAlignment)resources.GetObject("lnlTimeSlot.IconAlignment"));
			this.errp.SetIconPadding(this.lnlTimeSlot, (int)resources.GetObject("lnlTimeSlot.IconPadding"));
			this.lnlTimeSlot.Image = (System.Drawing.Image)resources.GetObject("lnlTimeSlot.Image");
			this.lnlTimeSlot.ImageAlign = (System.Drawing.ContentAlignment)resources.GetObject("lnlTimeSlot.ImageAlign");
			this.lnlTimeSlot.ImageIndex = (int)resources.GetObject("lnlTimeSlot.ImageIndex");
			this.lnlTimeSlot.ImeMode = (System.Windows.Forms.ImeMode)resources.GetObject("lnlTimeSlot.ImeMode");
			this.lnlTimeSlot.Location = (System.Drawing.Point)resources.GetObject("lnlTimeSlot.Location");
			this.lnlTimeSlot.Name = "lnlTimeSlot";
			this.lnlTimeSlot.RightToLeft = (System.Windows.Forms.RightToLeft)resources.GetObject("lnlTimeSlot.RightToLeft");
			this.lnlTimeSlot.Size = (System.Drawing.Size)resources.GetObject("lnlTimeSlot.Size");
			this.lnlTimeSlot.TabIndex = (int)resources.GetObject("lnlTimeSlot.TabIndex");
			this.lnlTimeSlot.Text = resources.GetString("lnlTimeSlot.Text");
			this.lnlTimeSlot.TextAlign = (System.Drawing.ContentAlignment)resources.GetObject("lnlTimeSlot.TextAlign");
			this.toolTip.SetToolTip(this.lnlTimeSlot, resources.GetString("lnlTimeSlot.ToolTip"));
			this.lnlTimeSlot.Visible = (bool)resources.GetObject("lnlTimeSlot.Visible");
			// cboNbMaxDisq
			this.cboNbMaxDisq.AccessibleDescription = resources.GetString("cboNbMaxDisq.AccessibleDescription");
			this.cboNbMaxDisq.AccessibleName = resources.GetString("cboNbMaxDisq.AccessibleName");
			this.cboNbMaxDisq.Anchor = (System.Windows.Forms.AnchorStyles)resources.GetObject("cboNbMaxDisq.Anchor");
			this.cboNbMaxDisq.BackgroundImage = (System.Drawing.Image)resources.GetObject("cboNbMaxDisq.BackgroundImage");
			this.cboNbMaxDisq.Dock = (System.Windows.Forms.DockStyle)resources.GetObject("cboNbMaxDisq.Dock");
			this.cboNbMaxDisq.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboNbMaxDisq.Enabled = (bool)resources.GetObject("cboNbMaxDisq.Enabled");
			this.errp.SetError(this.cboNbMaxDisq, resources.GetString("cboNbMaxDisq.Error"));
			this.cboNbMaxDisq.Font = (System.Drawing.Font)resources.GetObject("cboNbMaxDisq.Font");
			this.errp.SetIconAlignment(this.cboNbMaxDisq, (System.Windows.Forms.ErrorIconAlignment)resources.GetObject("cboNbMaxDisq.IconAlignment"));
			this.errp.SetIconPadding(this.cboNbMaxDisq, (int)resources.GetObject("cboNbMaxDisq.IconPadding"));
			this.cboNbMaxDisq.ImeMode = (System.Windows.Forms.ImeMode)resources.GetObject("cboNbMaxDisq.ImeMode");
			this.cboNbMaxDisq.IntegralHeight = (bool)resources.GetObject("cboNbMaxDisq.IntegralHeight");
			this.cboNbMaxDisq.ItemHeight = (int)resources.GetObject("cboNbMaxDisq.ItemHeight");
			this.cboNbMaxDisq.Location = (System.Drawing.Point)resources.GetObject("cboNbMaxDisq.Location");
			this.cboNbMaxDisq.MaxDropDownItems = (int)resources.GetObject("cboNbMaxDisq.MaxDropDownItems");
			this.cboNbMaxDisq.MaxLength = (int)resources.GetObject("cboNbMaxDisq.MaxLength");
			this.cboNbMaxDisq.Name = "cboNbMaxDisq";
			this.cboNbMaxDisq.RightToLeft = (System.Windows.Forms.RightToLeft)resources.GetObject("cboNbMaxDisq.RightToLeft");
			this.cboNbMaxDisq.Size = (System.Drawing.Size)resources.GetObject("cboNbMaxDisq.Size");
			this.cboNbMaxDisq.TabIndex = (int)resources.GetObject("cboNbMaxDisq.TabIndex");
			this.cboNbMaxDisq.Text = resources.GetString("cboNbMaxDisq.Text");
			this.toolTip.SetToolTip(this.cboNbMaxDisq, resources.GetString("cboNbMaxDisq.ToolTip"));
			this.cboNbMaxDisq.Visible = (bool)resources.GetObject("cboNbMaxDisq.Visible");
			// lnlNbMaxDisqualifie
			this.lnlNbMaxDisqualifie.AccessibleDescription = resources.GetString("lnlNbMaxDisqualifie.AccessibleDescription");
			this.lnlNbMaxDisqualifie.AccessibleName = resources.GetString("lnlNbMaxDisqualifie.AccessibleName");
			this.lnlNbMaxDisqualifie.Anchor = (System.Windows.Forms.AnchorStyles)resources.GetObject("lnlNbMaxDisqualifie.Anchor");
			this.lnlNbMaxDisqualifie.AutoSize = (bool)resources.GetObject("lnlNbMaxDisqualifie.AutoSize");
			this.lnlNbMaxDisqualifie.Dock = (System.Windows.Forms.DockStyle)resources.GetObject("lnlNbMaxDisqualifie.Dock");
			this.lnlNbMaxDisqualifie.Enabled = (bool)resources.GetObject("lnlNbMaxDisqualifie.Enabled");
			this.errp.SetError(this.lnlNbMaxDisqualifie, resources.GetString("lnlNbMaxDisqualifie.Error"));
			this.lnlNbMaxDisqualifie.Font = (System.Drawing.Font)resources.GetObject("lnlNbMaxDisqualifie.Font");
			this.errp.SetIconAlignment(this.lnlNbMaxDisqualifie, (System.Windows.Forms.ErrorIconAlignment)resources.GetObject("lnlNbMaxDisqualifie.IconAlignment"));
			this.errp.SetIconPadding(this.lnlNbMaxDisqualifie, (int)resources.GetObject("lnlNbMaxDisqualifie.IconPadding"));
			this.lnlNbMaxDisqualifie.Image = (System.Drawing.Image)resources.GetObject("lnlNbMaxDisqualifie.Image");
			this.lnlNbMaxDisqualifie.ImageAlign = (System.Drawing.ContentAlignment)resources.GetObject("lnlNbMaxDisqualifie.ImageAlign");
			this.lnlNbMaxDisqualifie.ImageIndex = (int)resources.GetObject("lnlNbMaxDisqualifie.ImageIndex");
			this.lnlNbMaxDisqualifie.ImeMode = (System.Windows.Forms.ImeMode)resources.GetObject("lnlNbMaxDisqualifie.ImeMode");
			this.lnlNbMaxDisqualifie.Location = (System.Drawing.Point)resources.GetObject("lnlNbMaxDisqualifie.Location");
			this.lnlNbMaxDisqualifie.Name = "lnlNbMaxDisqualifie";
			this.lnlNbMaxDisqualifie.RightToLeft = (System.Windows.Forms.RightToLeft)resources.GetObject("lnlNbMaxDisqualifie.RightToLeft");
			this.lnlNbMaxDisqualifie.Size = (System.Drawing.Size)resources.GetObject("lnlNbMaxDisqualifie.Size");
			this.lnlNbMaxDisqualifie.TabIndex = (int)resources.GetObject("lnlNbMaxDisqualifie.TabIndex");
			this.lnlNbMaxDisqualifie.Text = resources.GetString("lnlNbMaxDisqualifie.Text");
			this.lnlNbMaxDisqualifie.TextAlign = (System.Drawing.ContentAlignment)resources.GetObject("lnlNbMaxDisqualifie.TextAlign");
			this.toolTip.SetToolTip(this.lnlNbMaxDisqualifie, resources.GetString("lnlNbMaxDisqualifie.ToolTip"));
			this.lnlNbMaxDisqualifie.Visible = (bool)resources.GetObject("lnlNbMaxDisqualifie.Visible");
			// cboDistance
			this.cboDistance.AccessibleDescription = resources.GetString("cboDistance.AccessibleDescription");
			this.cboDistance.AccessibleName = resources.GetString("cboDistance.AccessibleName");
			this.cboDistance.Anchor = (System.Windows.Forms.AnchorStyles)resources.GetObject("cboDistance.Anchor");
			this.cboDistance.BackgroundImage = (System.Drawing.Image)resources.GetObject("cboDistance.BackgroundImage");
			this.cboDistance.Dock = (System.Windows.Forms.DockStyle)resources.GetObject("cboDistance.Dock");
			this.cboDistance.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboDistance.Enabled = (bool)resources.GetObject("cboDistance.Enabled");
			this.errp.SetError(this.cboDistance, resources.GetString("cboDistance.Error"));
			this.cboDistance.Font = (System.Drawing.Font)resources.GetObject("cboDistance.Font");
			this.errp.SetIconAlignment(this.cboDistance, (System.Windows.Forms.ErrorIconAlignment)resources.GetObject("cboDistance.IconAlignment"));
			this.errp.SetIconPadding(this.cboDistance, (int)resources.GetObject("cboDistance.IconPadding"));
			this.cboDistance.ImeMode = (System.Windows.Forms.ImeMode)resources.GetObject("cboDistance.ImeMode");
			this.cboDistance.IntegralHeight = (bool)resources.GetObject("cboDistance.IntegralHeight");
			this.cboDistance.ItemHeight = (int)resources.GetObject("cboDistance.ItemHeight");
			this.cboDistance.Items.AddRange(new object[] {
				resources.GetString("cboDistance.Items"),
				resources.GetString("cboDistance.Items1"),
				resources.GetString("cboDistance.Items2"),
				resources.GetString("cboDistance.Items3")});
			this.cboDistance.Location = (System.Drawing.Point)resources.GetObject("cboDistance.Location");
			this.cboDistance.MaxDropDownItems = (int)resources.GetObject("cboDistance.MaxDropDownItems");
			this.cboDistance.MaxLength = (int)resources.GetObject("cboDistance.MaxLength");
			this.cboDistance.Name = "cboDistance";
			this.cboDistance.RightToLeft = (System.Windows.Forms.RightToLeft)resources.GetObject("cboDistance.RightToLeft");
			this.cboDistance.Size = (System.Drawing.Size)resources.GetObject("cboDistance.Size");
			this.cboDistance.TabIndex = (int)resources.GetObject("cboDistance.TabIndex");
			this.cboDistance.Text = resources.GetString("cboDistance.Text");
			this.toolTip.SetToolTip(this.cboDistance, resources.GetString("cboDistance.ToolTip"));
			this.cboDistance.Visible = (bool)resources.GetObject("cboDistance.Visible");
			// lblPuissanceEmetteur
			this.lblPuissanceEmetteur.AccessibleDescription = resources.GetString("lblPuissanceEmetteur.AccessibleDescription");
			this.lblPuissanceEmetteur.AccessibleName = resources.GetString("lblPuissanceEmetteur.AccessibleName");
			this.lblPuissanceEmetteur.Anchor = (System.Windows.Forms.AnchorStyles)resources.GetObject("lblPuissanceEmetteur.Anchor");
			this.lblPuissanceEmetteur.AutoSize = (bool)resources.GetObject("lblPuissanceEmetteur.AutoSize");
			this.lblPuissanceEmetteur.Dock = (System.Windows.Forms.DockStyle)resources.GetObject("lblPuissanceEmetteur.Dock");
			this.lblPuissanceEmetteur.Enabled = (bool)resources.GetObject("lblPuissanceEmetteur.Enabled");
			this.errp.SetError(this.lblPuissanceEmetteur, resources.GetString("lblPuissanceEmetteur.Error"));
			this.lblPuissanceEmetteur.Font = (System.Drawing.Font)resources.GetObject("lblPuissanceEmetteur.Font");
			this.errp.SetIconAlignment(this.lblPuissanceEmetteur, (System.Windows.Forms.ErrorIconAlignment)resources.GetObject("lblPuissanceEmetteur.IconAlignment"));
			this.errp.SetIconPadding(this.lblPuissanceEmetteur, (int)resources.GetObject("lblPuissanceEmetteur.IconPadding"));
			this.lblPuissanceEmetteur.Image = (System.Drawing.Image)resources.GetObject("lblPuissanceEmetteur.Image");
			this.lblPuissanceEmetteur.ImageAlign = (System.Drawing.ContentAlignment)resources.GetObject("lblPuissanceEmetteur.ImageAlign");
			this.lblPuissanceEmetteur.ImageIndex = (int)resources.GetObject("lblPuissanceEmetteur.ImageIndex");
			this.lblPuissanceEmetteur.ImeMode = (System.Windows.Forms.ImeMode)resources.GetObject("lblPuissanceEmetteur.ImeMode");
			this.lblPuissanceEmetteur.Location = (System.Drawing.Point)resources.GetObject("lblPuissanceEmetteur.Location");
			this.lblPuissanceEmetteur.Name = "lblPuissanceEmetteur";
			this.lblPuissanceEmetteur.RightToLeft = (System.Windows.Forms.RightToLeft)resources.GetObject("lblPuissanceEmetteur.RightToLeft");
			this.lblPuissanceEmetteur.Size = (System.Drawing.Size)resources.GetObject("lblPuissanceEmetteur.Size");
			this.lblPuissanceEmetteur.TabIndex = (int)resources.GetObject("lblPuissanceEmetteur.TabIndex");
			this.lblPuissanceEmetteur.Text = resources.GetString("lblPuissanceEmetteur.Text");
			this.lblPuissanceEmetteur.TextAlign = (System.Drawing.ContentAlignment)resources.GetObject("lblPuissanceEmetteur.TextAlign");
			this.toolTip.SetToolTip(this.lblPuissanceEmetteur, resources.GetString("lblPuissanceEmetteur.ToolTip"));
			this.lblPuissanceEmetteur.Visible = (bool)resources.GetObject("lblPuissanceEmetteur.Visible");
			// tbIntrusion
			this.tbIntrusion.AccessibleDescription = resources.GetString("tbIntrusion.AccessibleDescription");
			this.tbIntrusion.AccessibleName = resources.GetString("tbIntrusion.AccessibleName");
			this.tbIntrusion.Anchor = (System.Windows.Forms.AnchorStyles)resources.GetObject("tbIntrusion.Anchor");
			this.tbIntrusion.AutoScroll = (bool)resources.GetObject("tbIntrusion.AutoScroll");
			this.tbIntrusion.AutoScrollMargin = (System.Drawing.Size)resources.GetObject("tbIntrusion.AutoScrollMargin");
			this.tbIntrusion.AutoScrollMinSize = (System.Drawing.Size)resources.GetObject("tbIntrusion.AutoScrollMinSize");
			this.tbIntrusion.BackgroundImage = (System.Drawing.Image)resources.GetObject("tbIntrusion.BackgroundImage");
			this.tbIntrusion.Controls.Add(this.grpIntrusion);
			this.tbIntrusion.Dock = (System.Windows.Forms.DockStyle)resources.GetObject("tbIntrusion.Dock");
			this.tbIntrusion.Enabled = (bool)resources.GetObject("tbIntrusion.Enabled");
			this.errp.SetError(this.tbIntrusion, resources.GetString("tbIntrusion.Error"));
			this.tbIntrusion.Font = (System.Drawing.Font)resources.GetObject("tbIntrusion.Font");
			this.errp.SetIconAlignment(this.tbIntrusion, (System.Windows.Forms.ErrorIconAlignment)resources.GetObject("tbIntrusion.IconAlignment"));
			this.errp.SetIconPadding(this.tbIntrusion, (int)resources.GetObject("tbIntrusion.IconPadding"));
			this.tbIntrusion.ImageIndex = (int)resources.GetObject("tbIntrusion.ImageIndex");
			this.tbIntrusion.ImeMode = (System.Windows.Forms.ImeMode)resources.GetObject("tbIntrusion.ImeMode");
			this.tbIntrusion.Location = (System.Drawing.Point)resources.GetObject("tbIntrusion.Location");
			this.tbIntrusion.Name = "tbIntrusion";
			this.tbIntrusion.RightToLeft = (System.Windows.Forms.RightToLeft)resources.GetObject("tbIntrusion.RightToLeft");
			this.tbIntrusion.Size = (System.Drawing.Size)resources.GetObject("tbIntrusion.Size");
			this.tbIntrusion.TabIndex = (int)resources.GetObject("tbIntrusion.TabIndex");
			this.tbIntrusion.Text = resources.GetString("tbIntrusion.Text");
			this.toolTip.SetToolTip(this.tbIntrusion, resources.GetString("tbIntrusion.ToolTip"));
			this.tbIntrusion.ToolTipText = resources.GetString("tbIntrusion.ToolTipText");
			this.tbIntrusion.Visible = (bool)resources.GetObject("tbIntrusion.Visible");
			// grpIntrusion
			this.grpIntrusion.AccessibleDescription = resources.GetString("grpIntrusion.AccessibleDescription");
			this.grpIntrusion.AccessibleName = resources.GetString("grpIntrusion.AccessibleName");
			this.grpIntrusion.Anchor = (System.Windows.Forms.AnchorStyles)resources.GetObject("grpIntrusion.Anchor");
			this.grpIntrusion.BackgroundImage = (System.Drawing.Image)resources.GetObject("grpIntrusion.BackgroundImage");
			this.grpIntrusion.Controls.Add(this.chkDeActiveFB);
			this.grpIntrusion.Controls.Add(this.cboTdB);
			this.grpIntrusion.Controls.Add(this.cboTd);
			this.grpIntrusion.Controls.Add(this.cboModeDetect);
			this.grpIntrusion.Controls.Add(this.lblModeDetect);
			this.grpIntrusion.Controls.Add(this.lblTdB);
			this.grpIntrusion.Controls.Add(this.lblTd);
			this.grpIntrusion.Dock = (System.Windows.Forms.DockStyle)resources.GetObject("grpIntrusion.Dock");
			this.grpIntrusion.Enabled = (bool)resources.GetObject("grpIntrusion.Enabled");
			this.errp.SetError(this.grpIntrusion, resources.GetString("grpIntrusion.Error"));
			this.grpIntrusion.Font = (System.Drawing.Font)resources.GetObject("grpIntrusion.Font");
			this.errp.SetIconAlignment(this.grpIntrusion, (System.Windows.Forms.ErrorIconAlignment)resources.GetObject("grpIntrusion.IconAlignment"));
			this.errp.SetIconPadding(this.grpIntrusion, (int)resources.GetObject("grpIntrusion.IconPadding"));
			this.grpIntrusion.ImeMode = (System.Windows.Forms.ImeMode)resources.GetObject("grpIntrusion.ImeMode");
			this.grpIntrusion.Location = (System.Drawing.Point)resources.GetObject("grpIntrusion.Location");
			this.grpIntrusion.Name = "grpIntrusion";
			this.grpIntrusion.RightToLeft = (System.Windows.Forms.RightToLeft)resources.GetObject("grpIntrusion.RightToLeft");
			this.grpIntrusion.Size = (System.Drawing.Size)resources.GetObject("grpIntrusion.Size");
			this.grpIntrusion.TabIndex = (int)resources.GetObject("grpIntrusion.TabIndex");
			this.grpIntrusion.TabStop = false;
			this.grpIntrusion.Text = resources.GetString("grpIntrusion.Text");
			this.toolTip.SetToolTip(this.grpIntrusion, resources.GetString("grpIntrusion.ToolTip"));
			this.grpIntrusion.Visible = (bool)resources.GetObject("grpIntrusion.Visible");
			// chkDeActiveFB
			this.chkDeActiveFB.AccessibleDescription = resources.GetString("chkDeActiveFB.AccessibleDescription");
			this.chkDeActiveFB.AccessibleName = resources.GetString("chkDeActiveFB.AccessibleName");
			this.chkDeActiveFB.Anchor = (System.Windows.Forms.AnchorStyles)resources.GetObject("chkDeActiveFB.Anchor");
			this.chkDeActiveFB.Appearance = (System.Windows.Forms.Appearance)resources.GetObject("chkDeActiveFB.Appearance");
			this.chkDeActiveFB.BackgroundImage = (System.Drawing.Image)resources.GetObject("chkDeActiveFB.BackgroundImage");
			this.chkDeActiveFB.CheckAlign = (System.Drawing.ContentAlignment)resources.GetObject("chkDeActiveFB.CheckAlign");
			this.chkDeActiveFB.Dock = (System.Windows.Forms.DockStyle)resources.GetObject("chkDeActiveFB.Dock");
			this.chkDeActiveFB.Enabled = (bool)resources.GetObject("chkDeActiveFB.Enabled");
			this.errp.SetError(this.chkDeActiveFB, resources.GetString("chkDeActiveFB.Error"));
			this.chkDeActiveFB.FlatStyle = (System.Windows.Forms.FlatStyle)resources.GetObject("chkDeActiveFB.FlatStyle");
			this.chkDeActiveFB.Font = (System.Drawing.Font)resources.GetObject("chkDeActiveFB.Font");
			this.errp.SetIconAlignment(this.chkDeActiveFB, (System.Windows.Forms.ErrorIconAlignment)resources.GetObject("chkDeActiveFB.IconAlignment"));
			this.errp.SetIconPadding(this.chkDeActiveFB, (int)resources.GetObject("chkDeActiveFB.IconPadding"));
			this.chkDeActiveFB.Image = (System.Drawing.Image)resources.GetObject("chkDeActiveFB.Image");
			this.chkDeActiveFB.ImageAlign = (System.Drawing.ContentAlignment)resources.GetObject("chkDeActiveFB.ImageAlign");
			this.chkDeActiveFB.ImageIndex = (int)resources.GetObject("chkDeActiveFB.ImageIndex");
			this.chkDeActiveFB.ImeMode = (System.Windows.Forms.ImeMode)resources.GetObject("chkDeActiveFB.ImeMode");
			this.chkDeActiveFB.Location = (System.Drawing.Point)resources.GetObject("chkDeActiveFB.Location");
			this.chkDeActiveFB.Name = "chkDeActiveFB";
			this.chkDeActiveFB.RightToLeft = (System.Windows.Forms.RightToLeft)resources.GetObject("chkDeActiveFB.RightToLeft");
			this.chkDeActiveFB.Size = (System.Drawing.Size)resources.GetObject("chkDeActiveFB.Size");
			this.chkDeActiveFB.TabIndex = (int)resources.GetObject("chkDeActiveFB.TabIndex");
			this.chkDeActiveFB.Text = resources.GetString("chkDeActiveFB.Text");
			this.chkDeActiveFB.TextAlign = (System.Drawing.ContentAlignment)resources.GetObject("chkDeActiveFB.TextAlign");
			this.toolTip.SetToolTip(this.chkDeActiveFB, resources.GetString("chkDeActiveFB.ToolTip"));
			this.chkDeActiveFB.Visible = (bool)resources.GetObject("chkDeActiveFB.Visible");
			this.chkDeActiveFB.CheckedChanged += new System.EventHandler(this.chkDeActiveFB_CheckedChanged);
			// cboTdB
			this.cboTdB.AccessibleDescription = resources.GetString("cboTdB.AccessibleDescription");
			this.cboTdB.AccessibleName = resources.GetString("cboTdB.AccessibleName");
			this.cboTdB.Anchor = (System.Windows.Forms.AnchorStyles)resources.GetObject("cboTdB.Anchor");
			this.cboTdB.BackgroundImage = (System.Drawing.Image)resources.GetObject("cboTdB.BackgroundImage");
			this.cboTdB.Dock = (System.Windows.Forms.DockStyle)resources.GetObject("cboTdB.Dock");
			this.cboTdB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboTdB.Enabled = (bool)resources.GetObject("cboTdB.Enabled");
			this.errp.SetError(this.cboTdB, resources.GetString("cboTdB.Error"));
			this.cboTdB.Font = (System.Drawing.Font)resources.GetObject("cboTdB.Font");
			this.errp.SetIconAlignment(this.cboTdB, (System.Windows.Forms.ErrorIconAlignment)resources.GetObject("cboTdB.IconAlignment"));
			this.errp.SetIconPadding(this.cboTdB, (int)resources.GetObject("cboTdB.IconPadding"));
			this.cboTdB.ImeMode = (System.Windows.Forms.ImeMode)resources.GetObject("cboTdB.ImeMode");
			this.cboTdB.IntegralHeight = (bool)resources.GetObject("cboTdB.IntegralHeight");
			this.cboTdB.ItemHeight = (int)resources.GetObject("cboTdB.ItemHeight");
			this.cboTdB.Location = (System.Drawing.Point)resources.GetObject("cboTdB.Location");
			this.cboTdB.MaxDropDownItems = (int)resources.GetObject("cboTdB.MaxDropDownItems");
			this.cboTdB.MaxLength = (int)resources.GetObject("cboTdB.MaxLength");
			this.cboTdB.Name = "cboTdB";
			this.cboTdB.RightToLeft = (System.Windows.Forms.RightToLeft)resources.GetObject("cboTdB.RightToLeft");
			this.cboTdB.Size = (System.Drawing.Size)resources.GetObject("cboTdB.Size");
			this.cboTdB.TabIndex = (int)resources.GetObject("cboTdB.TabIndex");
			this.cboTdB.Text = resources.GetString("cboTdB.Text");
			this.toolTip.SetToolTip(this.cboTdB, resources.GetString("cboTdB.ToolTip"));
			this.cboTdB.Visible = (bool)resources.GetObject("cboTdB.Visible");
			this.cboTdB.SelectedIndexChanged += new System.EventHandler(this.cboTdB_SelectedIndexChanged);
			// cboTd
			this.cboTd.AccessibleDescription = resources.GetString("cboTd.AccessibleDescription");
			this.cboTd.AccessibleName = resources.GetString("cboTd.AccessibleName");
			this.cboTd.Anchor = (System.Windows.Forms.AnchorStyles)resources.GetObject("cboTd.Anchor");
			this.cboTd.BackgroundImage = (System.Drawing.Image)resources.GetObject("cboTd.BackgroundImage");
			this.cboTd.Dock = (System.Windows.Forms.DockStyle)resources.GetObject("cboTd.Dock");
			this.cboTd.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboTd.Enabled = (bool)resources.GetObject("cboTd.Enabled");
			this.errp.SetError(this.cboTd, resources.GetString("cboTd.Error"));
			this.cboTd.Font = (System.Drawing.Font)resources.GetObject("cboTd.Font");
			this.errp.SetIconAlignment(this.cboTd, (System.Windows.Forms.ErrorIconAlignment)resources.GetObject("cboTd.IconAlignment"));
			this.errp.SetIconPadding(this.cboTd, (int)resources.GetObject("cboTd.IconPadding"));
			this.cboTd.ImeMode = (System.Windows.Forms.ImeMode)resources.GetObject("cboTd.ImeMode");
			this.cboTd.IntegralHeight = (bool)resources.GetObject("cboTd.IntegralHeight");
			this.cboTd.ItemHeight = (int)resources.GetObject("cboTd.ItemHeight");
			this.cboTd.Location = (System.Drawing.Point)resources.GetObject("cboTd.Location");
			this.cboTd.MaxDropDownItems = (int)resources.GetObject("cboTd.MaxDropDownItems");
			this.cboTd.MaxLength = (int)resources.GetObject("cboTd.MaxLength");
			this.cboTd.Name = "cboTd";
			this.cboTd.RightToLeft = (System.Windows.Forms.RightToLeft)resources.GetObject("cboTd.RightToLeft");
			this.cboTd.Size = (System.Drawing.Size)resources.GetObject("cboTd.Size");
			this.cboTd.TabIndex = (int)resources.GetObject("cboTd.TabIndex");
			this.cboTd.Text = resources.GetString("cboTd.Text");
			this.toolTip.SetToolTip(this.cboTd, resources.GetString("cboTd.ToolTip"));
			this.cboTd.Visible = (bool)resources.GetObject("cboTd.Visible");
			// cboModeDetect
			this.cboModeDetect.AccessibleDescription = resources.GetString("cboModeDetect.AccessibleDescription");
			this.cboModeDetect.AccessibleName = resources.GetString("cboModeDetect.AccessibleName");
			this.cboModeDetect.Anchor = (System.Windows.Forms.AnchorStyles)resources.GetObject("cboModeDetect.Anchor");
			this.cboModeDetect.BackgroundImage = (System.Drawing.Image)resources.GetObject("cboModeDetect.BackgroundImage");
			this.cboModeDetect.Dock = (System.Windows.Forms.DockStyle)resources.GetObject("cboModeDetect.Dock");
			this.cboModeDetect.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboModeDetect.Enabled = (bool)resources.GetObject("cboModeDetect.Enabled");
			this.errp.SetError(this.cboModeDetect, resources.GetString("cboModeDetect.Error"));
			this.cboModeDetect.Font = (System.Drawing.Font)resources.GetObject("cboModeDetect.Font");
			this.errp.SetIconAlignment(this.cboModeDetect, (System.Windows.Forms.ErrorIconAlignment)resources.GetObject("cboModeDetect.IconAlignment"));
			this.errp.SetIconPadding(this.cboModeDetect, (int)resources.GetObject("cboModeDetect.IconPadding"));
			this.cboModeDetect.ImeMode = (System.Windows.Forms.ImeMode)resources.GetObject("cboModeDetect.ImeMode");
			this.cboModeDetect.IntegralHeight = (bool)resources.GetObject("cboModeDetect.IntegralHeight");
			this.cboModeDetect.ItemHeight = (int)resources.GetObject("cboModeDetect.ItemHeight");
			this.cboModeDetect.Location = (System.Drawing.Point)resources.GetObject("cboModeDetect.Location");
			this.cboModeDetect.MaxDropDownItems = (int)resources.GetObject("cboModeDetect.MaxDropDownItems");
			this.cboModeDetect.MaxLength = (int)resources.GetObject("cboModeDetect.MaxLength");
			this.cboModeDetect.Name = "cboModeDetect";
			this.cboModeDetect.RightToLeft = (System.Windows.Forms.RightToLeft)resources.GetObject("cboModeDetect.RightToLeft");
			this.cboModeDetect.Size = (System.Drawing.Size)resources.GetObject("cboModeDetect.Size");
			this.cboModeDetect.TabIndex = (int)resources.GetObject("cboModeDetect.TabIndex");
			this.cboModeDetect.Text = resources.GetString("cboModeDetect.Text");
			this.toolTip.SetToolTip(this.cboModeDetect, resources.GetString("cboModeDetect.ToolTip"));
			this.cboModeDetect.Visible = (bool)resources.GetObject("cboModeDetect.Visible");
			// lblModeDetect
			this.lblModeDetect.AccessibleDescription = resources.GetString("lblModeDetect.AccessibleDescription");
			this.lblModeDetect.AccessibleName = resources.GetString("lblModeDetect.AccessibleName");
			this.lblModeDetect.Anchor = (System.Windows.Forms.AnchorStyles)resources.GetObject("lblModeDetect.Anchor");
			this.lblModeDetect.AutoSize = (bool)resources.GetObject("lblModeDetect.AutoSize");
			this.lblModeDetect.Dock = (System.Windows.Forms.DockStyle)resources.GetObject("lblModeDetect.Dock");
			this.lblModeDetect.Enabled = (bool)resources.GetObject("lblModeDetect.Enabled");
			this.errp.SetError(this.lblModeDetect, resources.GetString("lblModeDetect.Error"));
			this.lblModeDetect.Font = (System.Drawing.Font)resources.GetObject("lblModeDetect.Font");
			this.errp.SetIconAlignment(this.lblModeDetect, (System.Windows.Forms.ErrorIconAlignment)resources.GetObject("lblModeDetect.IconAlignment"));
			this.errp.SetIconPadding(this.lblModeDetect, (int)resources.GetObject("lblModeDetect.IconPadding"));
			this.lblModeDetect.Image = (System.Drawing.Image)resources.GetObject("lblModeDetect.Image");
			this.lblModeDetect.ImageAlign = (System.Drawing.ContentAlignment)resources.GetObject("lblModeDetect.ImageAlign");
			this.lblModeDetect.ImageIndex = (int)resources.GetObject("lblModeDetect.ImageIndex");
			this.lblModeDetect.ImeMode = (System.Windows.Forms.ImeMode)resources.GetObject("lblModeDetect.ImeMode");
			this.lblModeDetect.Location = (System.Drawing.Point)resources.GetObject("lblModeDetect.Location");
			this.lblModeDetect.Name = "lblModeDetect";
			this.lblModeDetect.RightToLeft = (System.Windows.Forms.RightToLeft)resources.GetObject("lblModeDetect.RightToLeft");
			this.lblModeDetect.Size = (System.Drawing.Size)resources.GetObject("lblModeDetect.Size");
			this.lblModeDetect.TabIndex = (int)resources.GetObject("lblModeDetect.TabIndex");
			this.lblModeDetect.Text = resources.GetString("lblModeDetect.Text");
			this.lblModeDetect.TextAlign = (System.Drawing.ContentAlignment)resources.GetObject("lblModeDetect.TextAlign");
			this.toolTip.SetToolTip(this.lblModeDetect, resources.GetString("lblModeDetect.ToolTip"));
			this.lblModeDetect.Visible = (bool)resources.GetObject("lblModeDetect.Visible");
			// lblTdB
			this.lblTdB.AccessibleDescription = resources.GetString("lblTdB.AccessibleDescription");
			this.lblTdB.AccessibleName = resources.GetString("lblTdB.AccessibleName");
			this.lblTdB.Anchor = (System.Windows.Forms.AnchorStyles)resources.GetObject("lblTdB.Anchor");
			this.lblTdB.AutoSize = (bool)resources.GetObject("lblTdB.AutoSize");
			this.lblTdB.Dock = (System.Windows.Forms.DockStyle)resources.GetObject("lblTdB.Dock");
			this.lblTdB.Enabled = (bool)resources.GetObject("lblTdB.Enabled");
			this.errp.SetError(this.lblTdB, resources.GetString("lblTdB.Error"));
			this.lblTdB.Font = (System.Drawing.Font)resources.GetObject("lblTdB.Font");
			this.errp.SetIconAlignment(this.lblTdB, (System.Windows.Forms.ErrorIconAlignment)resources.GetObject("lblTdB.IconAlignment"));
			this.errp.SetIconPadding(this.lblTdB, (int)resources.GetObject("lblTdB.IconPadding"));
			this.lblTdB.Image = (System.Drawing.Image)resources.GetObject("lblTdB.Image");
			this.lblTdB.ImageAlign = (System.Drawing.ContentAlignment)resources.GetObject("lblTdB.ImageAlign");
			this.lblTdB.ImageIndex = (int)resources.GetObject("lblTdB.ImageIndex");
			this.lblTdB.ImeMode = (System.Windows.Forms.ImeMode)resources.GetObject("lblTdB.ImeMode");
			this.lblTdB.Location = (System.Drawing.Point)resources.GetObject("lblTdB.Location");
			this.lblTdB.Name = "lblTdB";
			this.lblTdB.RightToLeft = (System.Windows.Forms.RightToLeft)resources.GetObject("lblTdB.RightToLeft");
			this.lblTdB.Size = (System.Drawing.Size)resources.GetObject("lblTdB.Size");
			this.lblTdB.TabIndex = (int)resources.GetObject("lblTdB.TabIndex");
			this.lblTdB.Text = resources.GetString("lblTdB.Text");
			this.lblTdB.TextAlign = (System.Drawing.ContentAlignment)resources.GetObject("lblTdB.TextAlign");
			this.toolTip.SetToolTip(this.lblTdB, resources.GetString("lblTdB.ToolTip"));
			this.lblTdB.Visible = (bool)resources.GetObject("lblTdB.Visible");
			// lblTd
			this.lblTd.AccessibleDescription = resources.GetString("lblTd.AccessibleDescription");
			this.lblTd.AccessibleName = resources.GetString("lblTd.AccessibleName");
			this.lblTd.Anchor = (System.Windows.Forms.AnchorStyles)resources.GetObject("lblTd.Anchor");
			this.lblTd.AutoSize = (bool)resources.GetObject("lblTd.AutoSize");
			this.lblTd.Dock = (System.Windows.Forms.DockStyle)resources.GetObject("lblTd.Dock");
			this.lblTd.Enabled = (bool)resources.GetObject("lblTd.Enabled");
			this.errp.SetError(this.lblTd, resources.GetString("lblTd.Error"));
			this.lblTd.Font = (System.Drawing.Font)resources.GetObject("lblTd.Font");
			this.errp.SetIconAlignment(this.lblTd, (System.Windows.Forms.ErrorIconAlignment)resources.GetObject("lblTd.IconAlignment"));
			this.errp.SetIconPadding(this.lblTd, (int)resources.GetObject("lblTd.IconPadding"));
			this.lblTd.Image = (System.Drawing.Image)resources.GetObject("lblTd.Image");
			this.lblTd.ImageAlign = (System.Drawing.ContentAlignment)resources.GetObject("lblTd.ImageAlign");
			this.lblTd.ImageIndex = (int)resources.GetObject("lblTd.ImageIndex");
			this.lblTd.ImeMode = (System.Windows.Forms.ImeMode)resources.GetObject("lblTd.ImeMode");
			this.lblTd.Location = (System.Drawing.Point)resources.GetObject("lblTd.Location");
			this.lblTd.Name = "lblTd";
			this.lblTd.RightToLeft = (System.Windows.Forms.RightToLeft)resources.GetObject("lblTd.RightToLeft");
			this.lblTd.Size = (System.Drawing.Size)resources.GetObject("lblTd.Size");
			this.lblTd.TabIndex = (int)resources.GetObject("lblTd.TabIndex");
			this.lblTd.Text = resources.GetString("lblTd.Text");
			this.lblTd.TextAlign = (System.Drawing.ContentAlignment)resources.GetObject("lblTd.TextAlign");
			this.toolTip.SetToolTip(this.lblTd, resources.GetString("lblTd.ToolTip"));
			this.lblTd.Visible = (bool)resources.GetObject("lblTd.Visible");
			// tbBrouillard
			this.tbBrouillard.AccessibleDescription = resources.GetString("tbBrouillard.AccessibleDescription");
			this.tbBrouillard.AccessibleName = resources.GetString("tbBrouillard.AccessibleName");
			this.tbBrouillard.Anchor = (System.Windows.Forms.AnchorStyles)resources.GetObject("tbBrouillard.Anchor");
			this.tbBrouillard.AutoScroll = (bool)resources.GetObject("tbBrouillard.AutoScroll");
			this.tbBrouillard.AutoScrollMargin = (System.Drawing.Size)resources.GetObject("tbBrouillard.AutoScrollMargin");
			this.tbBrouillard.AutoScrollMinSize = (System.Drawing.Size)resources.GetObject("tbBrouillard.AutoScrollMinSize");
			this.tbBrouillard.BackgroundImage = (System.Drawing.Image)resources.GetObject("tbBrouillard.BackgroundImage");
			this.tbBrouillard.Controls.Add(this.grpDisqualificationB);
			this.tbBrouillard.Dock = (System.Windows.Forms.DockStyle)resources.GetObject("tbBrouillard.Dock");
			this.tbBrouillard.Enabled = (bool)resources.GetObject("tbBrouillard.Enabled");
			this.errp.SetError(this.tbBrouillard, resources.GetString("tbBrouillard.Error"));
			this.tbBrouillard.Font = (System.Drawing.Font)resources.GetObject("tbBrouillard.Font");
			this.errp.SetIconAlignment(this.tbBrouillard, (System.Windows.Forms.ErrorIconAlignment)resources.GetObject("tbBrouillard.IconAlignment"));
			this.errp.SetIconPadding(this.tbBrouillard, (int)resources.GetObject("tbBrouillard.IconPadding"));
			this.tbBrouillard.ImageIndex = (int)resources.GetObject("tbBrouillard.ImageIndex");
			this.tbBrouillard.ImeMode = (System.Windows.Forms.ImeMode)resources.GetObject("tbBrouillard.ImeMode");
			this.tbBrouillard.Location = (System.Drawing.Point)resources.GetObject("tbBrouillard.Location");
			this.tbBrouillard.Name = "tbBrouillard";
			this.tbBrouillard.RightToLeft = (System.Windows.Forms.RightToLeft)resources.GetObject("tbBrouillard.RightToLeft");
			this.tbBrouillard.Size = (System.Drawing.Size)resources.GetObject("tbBrouillard.Size");
			this.tbBrouillard.TabIndex = (int)resources.GetObject("tbBrouillard.TabIndex");
			this.tbBrouillard.Text = resources.GetString("tbBrouillard.Text");
			this.toolTip.SetToolTip(this.tbBrouillard, resources.GetString("tbBrouillard.ToolTip"));
			this.tbBrouillard.ToolTipText = resources.GetString("tbBrouillard.ToolTipText");
			this.tbBrouillard.Visible = (bool)resources.GetObject("tbBrouillard.Visible");
			// grpDisqualificationB
			this.grpDisqualificationB.AccessibleDescription = resources.GetString("grpDisqualificationB.AccessibleDescription");
			this.grpDisqualificationB.AccessibleName = resources.GetString("grpDisqualificationB.AccessibleName");
			this.grpDisqualificationB.Anchor = (System.Windows.Forms.AnchorStyles)resources.GetObject("grpDisqualificationB.Anchor");
			this.grpDisqualificationB.BackgroundImage = (System.Drawing.Image)resources.GetObject("grpDisqualificationB.BackgroundImage");
			this.grpDisqualificationB.Controls.Add(this.cboDeltaBrouillard);
			this.grpDisqualificationB.Controls.Add(this.cboTB);
			this.grpDisqualificationB.Controls.Add(this.lblDelaiAvantAlarme);
			this.grpDisqualificationB.Controls.Add(this.lblSeuilAffaiblissement);
			this.grpDisqualificationB.Dock = (System.Windows.Forms.DockStyle)resources.GetObject("grpDisqualificationB.Dock");
			this.grpDisqualificationB.Enabled = (bool)resources.GetObject("grpDisqualificationB.Enabled");
			this.errp.SetError(this.grpDisqualificationB, resources.GetString("grpDisqualificationB.Error"));
			this.grpDisqualificationB.Font = (System.Drawing.Font)resources.GetObject("grpDisqualificationB.Font");
			this.errp.SetIconAlignment(this.grpDisqualificationB, (System.Windows.Forms.ErrorIconAlignment)resources.GetObject("grpDisqualificationB.IconAlignment"));
			this.errp.SetIconPadding(this.grpDisqualificationB, (int)resources.GetObject("grpDisqualificationB.IconPadding"));
			this.grpDisqualificationB.ImeMode = (System.Windows.Forms.ImeMode)resources.GetObject("grpDisqualificationB.ImeMode");
			this.grpDisqualificationB.Location = (System.Drawing.Point)resources.GetObject("grpDisqualificationB.Location");
			this.grpDisqualificationB.Name = "grpDisqualificationB";
			this.grpDisqualificationB.RightToLeft = (System.Windows.Forms.RightToLeft)resources.GetObject("grpDisqualificationB.RightToLeft");
			this.grpDisqualificationB.Size = (System.Drawing.Size)resources.GetObject("grpDisqualificationB.Size");
			this.grpDisqualificationB.TabIndex = (int)resources.GetObject("grpDisqualificationB.TabIndex");
			this.grpDisqualificationB.TabStop = false;
			this.grpDisqualificationB.Text = resources.GetString("grpDisqualificationB.Text");
			this.toolTip.SetToolTip(this.grpDisqualificationB, resources.GetString("grpDisqualificationB.ToolTip"));
			this.grpDisqualificationB.Visible = (bool)resources.GetObject("grpDisqualificationB.Visible");
			// cboDeltaBrouillard
			this.cboDeltaBrouillard.AccessibleDescription = resources.GetString("cboDeltaBrouillard.AccessibleDescription");
			this.cboDeltaBrouillard.AccessibleName = resources.GetString("cboDeltaBrouillard.AccessibleName");
			this.cboDeltaBrouillard.Anchor = (System.Windows.Forms.AnchorStyles)resources.GetObject("cboDeltaBrouillard.Anchor");
			this.cboDeltaBrouillard.BackgroundImage = (System.Drawing.Image)resources.GetObject("cboDeltaBrouillard.BackgroundImage");
			this.cboDeltaBrouillard.Dock = (System.Windows.Forms.DockStyle)resources.GetObject("cboDeltaBrouillard.Dock");
			this.cboDeltaBrouillard.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboDeltaBrouillard.Enabled = (bool)resources.GetObject("cboDeltaBrouillard.Enabled");
			this.errp.SetError(this.cboDeltaBrouillard, resources.GetString("cboDeltaBrouillard.Error"));
			this.cboDeltaBrouillard.Font = (System.Drawing.Font)resources.GetObject("cboDeltaBrouillard.Font");
			this.errp.SetIconAlignment(this.cboDeltaBrouillard, (System.Windows.Forms.ErrorIconAlignment)resources.GetObject("cboDeltaBrouillard.IconAlignment"));
			this.errp.SetIconPadding(this.cboDeltaBrouillard, (int)resources.GetObject("cboDeltaBrouillard.IconPadding"));
			this.cboDeltaBrouillard.ImeMode = (System.Windows.Forms.ImeMode)resources.GetObject("cboDeltaBrouillard.ImeMode");
			this.cboDeltaBrouillard.IntegralHeight = (bool)resources.GetObject("cboDeltaBrouillard.IntegralHeight");
			this.cboDeltaBrouillard.ItemHeight = (int)resources.GetObject("cboDeltaBrouillard.ItemHeight");
			this.cboDeltaBrouillard.Location = (System.Drawing.Point)resources.GetObject("cboDeltaBrouillard.Location");
			this.cboDeltaBrouillard.MaxDropDownItems = (int)resources.GetObject("cboDeltaBrouillard.MaxDropDownItems");
			this.cboDeltaBrouillard.MaxLength = (int)resources.GetObject("cboDeltaBrouillard.MaxLength");
			this.cboDeltaBrouillard.Name = "cboDeltaBrouillard";
			this.cboDeltaBrouillard.RightToLeft = (System.Windows.Forms.RightToLeft)resources.GetObject("cboDeltaBrouillard.RightToLeft");
			this.cboDeltaBrouillard.Size = (System.Drawing.Size)resources.GetObject("cboDeltaBrouillard.Size");
			this.cboDeltaBrouillard.TabIndex = (int)resources.GetObject("cboDeltaBrouillard.TabIndex");
			this.cboDeltaBrouillard.Text = resources.GetString("cboDeltaBrouillard.Text");
			this.toolTip.SetToolTip(this.cboDeltaBrouillard, resources.GetString("cboDeltaBrouillard.ToolTip"));
			this.cboDeltaBrouillard.Visible = (bool)resources.GetObject("cboDeltaBrouillard.Visible");
			// cboTB
			this.cboTB.AccessibleDescription = resources.GetString("cboTB.AccessibleDescription");
			this.cboTB.AccessibleName = resources.GetString("cboTB.AccessibleName");
			this.cboTB.Anchor = (System.Windows.Forms.AnchorStyles)resources.GetObject("cboTB.Anchor");
			this.cboTB.BackgroundImage = (System.Drawing.Image)resources.GetObject("cboTB.BackgroundImage");
			this.cboTB.Dock = (System.Windows.Forms.DockStyle)resources.GetObject("cboTB.Dock");
			this.cboTB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboTB.Enabled = (bool)resources.GetObject("cboTB.Enabled");
			this.errp.SetError(this.cboTB, resources.GetString("cboTB.Error"));
			this.cboTB.Font = (System.Drawing.Font)resources.GetObject("cboTB.Font");
			this.errp.SetIconAlignment(this.cboTB, (System.Windows.Forms.ErrorIconAlignment)resources.GetObject("cboTB.IconAlignment"));
			this.errp.SetIconPadding(this.cboTB, (int)resources.GetObject("cboTB.IconPadding"));
			this.cboTB.ImeMode = (System.Windows.Forms.ImeMode)resources.GetObject("cboTB.ImeMode");
			this.cboTB.IntegralHeight = (bool)resources.GetObject("cboTB.IntegralHeight");
			this.cboTB.ItemHeight = (int)resources.GetObject("cboTB.ItemHeight");
			this.cboTB.Location = (System.Drawing.Point)resources.GetObject("cboTB.Location");
			this.cboTB.MaxDropDownItems = (int)resources.GetObject("cboTB.MaxDropDownItems");
			this.cboTB.MaxLength = (int)resources.GetObject("cboTB.MaxLength");
			this.cboTB.Name = "cboTB";
			this.cboTB.RightToLeft = (System.Windows.Forms.RightToLeft)resources.GetObject("cboTB.RightToLeft");
			this.cboTB.Size = (System.Drawing.Size)resources.GetObject("cboTB.Size");
			this.cboTB.TabIndex = (int)resources.GetObject("cboTB.TabIndex");
			this.cboTB.Text = resources.GetString("cboTB.Text");
			this.toolTip.SetToolTip(this.cboTB, resources.GetString("cboTB.ToolTip"));
			this.cboTB.Visible = (bool)resources.GetObject("cboTB.Visible");
			// lblDelaiAvantAlarme
			this.lblDelaiAvantAlarme.AccessibleDescription = resources.GetString("lblDelaiAvantAlarme.AccessibleDescription");
			this.lblDelaiAvantAlarme.AccessibleName = resources.GetString("lblDelaiAvantAlarme.AccessibleName");
			this.lblDelaiAvantAlarme.Anchor = (System.Windows.Forms.AnchorStyles)resources.GetObject("lblDelaiAvantAlarme.Anchor");
			this.lblDelaiAvantAlarme.AutoSize = (bool)resources.GetObject("lblDelaiAvantAlarme.AutoSize");
			this.lblDelaiAvantAlarme.Dock = (System.Windows.Forms.DockStyle)resources.GetObject("lblDelaiAvantAlarme.Dock");
			this.lblDelaiAvantAlarme.Enabled = (bool)resources.GetObject("lblDelaiAvantAlarme.Enabled");
			this.errp.SetError(this.lblDelaiAvantAlarme, resources.GetString("lblDelaiAvantAlarme.Error"));
			this.lblDelaiAvantAlarme.Font = (System.Drawing.Font)resources.GetObject("lblDelaiAvantAlarme.Font");
			this.errp.SetIconAlignment(this.lblDelaiAvantAlarme, (System.Windows.Forms.ErrorIconAlignment)resources.GetObject("lblDelaiAvantAlarme.IconAlignment"));
			this.errp.SetIconPadding(this.lblDelaiAvantAlarme, (int)resources.GetObject("lblDelaiAvantAlarme.IconPadding"));
			this.lblDelaiAvantAlarme.Image = (System.Drawing.Image)resources.GetObject("lblDelaiAvantAlarme.Image");
			this.lblDelaiAvantAlarme.ImageAlign = (System.Drawing.ContentAlignment)resources.GetObject("lblDelaiAvantAlarme.ImageAlign");
			this.lblDelaiAvantAlarme.ImageIndex = (int)resources.GetObject("lblDelaiAvantAlarme.ImageIndex");
			this.lblDelaiAvantAlarme.ImeMode = (System.Windows.Forms.ImeMode)resources.GetObject("lblDelaiAvantAlarme.ImeMode");
			this.lblDelaiAvantAlarme.Location = (System.Drawing.Point)resources.GetObject("lblDelaiAvantAlarme.Location");
			this.lblDelaiAvantAlarme.Name = "lblDelaiAvantAlarme";
			this.lblDelaiAvantAlarme.RightToLeft = (System.Windows.Forms.RightToLeft)resources.GetObject("lblDelaiAvantAlarme.RightToLeft");
			this.lblDelaiAvantAlarme.Size = (System.Drawing.Size)resources.GetObject("lblDelaiAvantAlarme.Size");
			this.lblDelaiAvantAlarme.TabIndex = (int)resources.GetObject("lblDelaiAvantAlarme.TabIndex");
			this.lblDelaiAvantAlarme.Text = resources.GetString("lblDelaiAvantAlarme.Text");
			this.lblDelaiAvantAlarme.TextAlign = (System.Drawing.ContentAlignment)resources.GetObject("lblDelaiAvantAlarme.TextAlign");
			this.toolTip.SetToolTip(this.lblDelaiAvantAlarme, resources.GetString("lblDelaiAvantAlarme.ToolTip"));
			this.lblDelaiAvantAlarme.Visible = (bool)resources.GetObject("lblDelaiAvantAlarme.Visible");
			// lblSeuilAffaiblissement
			this.lblSeuilAffaiblissement.AccessibleDescription = resources.GetString("lblSeuilAffaiblissement.AccessibleDescription");
			this.lblSeuilAffaiblissement.AccessibleName = resources.GetString("lblSeuilAffaiblissement.AccessibleName");
			this.lblSeuilAffaiblissement.Anchor = (System.Windows.Forms.AnchorStyles)resources.GetObject("lblSeuilAffaiblissement.Anchor");
			this.lblSeuilAffaiblissement.AutoSize = (bool)resources.GetObject("lblSeuilAffaiblissement.AutoSize");
			this.lblSeuilAffaiblissement.Dock = (System.Windows.Forms.DockStyle)resources.GetObject("lblSeuilAffaiblissement.Dock");
			this.lblSeuilAffaiblissement.Enabled = (bool)resources.GetObject("lblSeuilAffaiblissement.Enabled");
			this.errp.SetError(this.lblSeuilAffaiblissement, resources.GetString("lblSeuilAffaiblissement.Error"));
			this.lblSeuilAffaiblissement.Font = (System.Drawing.Font)resources.GetObject("lblSeuilAffaiblissement.Font");
			this.errp.SetIconAlignment(this.lblSeuilAffaiblissement, (System.Windows.Forms.ErrorIconAlignment)resources.GetObject("lblSeuilAffaiblissement.IconAlignment"));
			this.errp.SetIconPadding(this.lblSeuilAffaiblissement, (int)resources.GetObject("lblSeuilAffaiblissement.IconPadding"));
			this.lblSeuilAffaiblissement.Image = (System.Drawing.Image)resources.GetObject("lblSeuilAffaiblissement.Image");
			this.lblSeuilAffaiblissement.ImageAlign = (System.Drawing.ContentAlignment)resources.GetObject("lblSeuilAffaiblissement.ImageAlign");
			this.lblSeuilAffaiblissement.ImageIndex = (int)resources.GetObject("lblSeuilAffaiblissement.ImageIndex");
			this.lblSeuilAffaiblissement.ImeMode = (System.Windows.Forms.ImeMode)resources.GetObject("lblSeuilAffaiblissement.ImeMode");
			this.lblSeuilAffaiblissement.Location = (System.Drawing.Point)resources.GetObject("lblSeuilAffaiblissement.Location");
			this.lblSeuilAffaiblissement.Name = "lblSeuilAffaiblissement";
			this.lblSeuilAffaiblissement.RightToLeft = (System.Windows.Forms.RightToLeft)resources.GetObject("lblSeuilAffaiblissement.RightToLeft");
			this.lblSeuilAffaiblissement.Size = (System.Drawing.Size)resources.GetObject("lblSeuilAffaiblissement.Size");
			this.lblSeuilAffaiblissement.TabIndex = (int)resources.GetObject("lblSeuilAffaiblissement.TabIndex");
			this.lblSeuilAffaiblissement.Text = resources.GetString("lblSeuilAffaiblissement.Text");
			this.lblSeuilAffaiblissement.TextAlign = (System.Drawing.ContentAlignment)resources.GetObject("lblSeuilAffaiblissement.TextAlign");
			this.toolTip.SetToolTip(this.lblSeuilAffaiblissement, resources.GetString("lblSeuilAffaiblissement.ToolTip"));
			this.lblSeuilAffaiblissement.Visible = (bool)resources.GetObject("lblSeuilAffaiblissement.Visible");
			// tbMasquage
			this.tbMasquage.AccessibleDescription = resources.GetString("tbMasquage.AccessibleDescription");
			this.tbMasquage.AccessibleName = resources.GetString("tbMasquage.AccessibleName");
			this.tbMasquage.Anchor = (System.Windows.Forms.AnchorStyles)resources.GetObject("tbMasquage.Anchor");
			this.tbMasquage.AutoScroll = (bool)resources.GetObject("tbMasquage.AutoScroll");
			this.tbMasquage.AutoScrollMargin = (System.Drawing.Size)resources.GetObject("tbMasquage.AutoScrollMargin");
			this.tbMasquage.AutoScrollMinSize = (System.Drawing.Size)resources.GetObject("tbMasquage.AutoScrollMinSize");
			this.tbMasquage.BackgroundImage = (System.Drawing.Image)resources.GetObject("tbMasquage.BackgroundImage");
			this.tbMasquage.Controls.Add(this.grpMasquage);
			this.tbMasquage.Dock = (System.Windows.Forms.DockStyle)resources.GetObject("tbMasquage.Dock");
			this.tbMasquage.Enabled = (bool)resources.GetObject("tbMasquage.Enabled");
			this.errp.SetError(this.tbMasquage, resources.GetString("tbMasquage.Error"));
			this.tbMasquage.Font = (System.Drawing.Font)resources.GetObject("tbMasquage.Font");
			this.errp.SetIconAlignment(this.tbMasquage, (System.Windows.Forms.ErrorIconAlignment)resources.GetObject("tbMasquage.IconAlignment"));
			this.errp.SetIconPadding(this.tbMasquage, (int)resources.GetObject("tbMasquage.IconPadding"));
			this.tbMasquage.ImageIndex = (int)resources.GetObject("tbMasquage.ImageIndex");
			this.tbMasquage.ImeMode = (System.Windows.Forms.ImeMode)resources.GetObject("tbMasquage.ImeMode");
			this.tbMasquage.Location = (System.Drawing.Point)resources.GetObject("tbMasquage.Location");
			this.tbMasquage.Name = "tbMasquage";
			this.tbMasquage.RightToLeft = (System.Windows.Forms.RightToLeft)resources.GetObject("tbMasquage.RightToLeft");
			this.tbMasquage.Size = (System.Drawing.Size)resources.GetObject("tbMasquage.Size");
			this.tbMasquage.TabIndex = (int)resources.GetObject("tbMasquage.TabIndex");
			this.tbMasquage.Text = resources.GetString("tbMasquage.Text");
			this.toolTip.SetToolTip(this.tbMasquage, resources.GetString("tbMasquage.ToolTip"));
			this.tbMasquage.ToolTipText = resources.GetString("tbMasquage.ToolTipText");
			this.tbMasquage.Visible = (bool)resources.GetObject("tbMasquage.Visible");
			// grpMasquage
			this.grpMasquage.AccessibleDescription = resources.GetString("grpMasquage.AccessibleDescription");
			this.grpMasquage.AccessibleName = resources.GetString("grpMasquage.AccessibleName");
			this.grpMasquage.Anchor = (System.Windows.Forms.AnchorStyles)resources.GetObject("grpMasquage.Anchor");
			this.grpMasquage.BackgroundImage = (System.Drawing.Image)resources.GetObject("grpMasquage.BackgroundImage");
			this.grpMasquage.Controls.Add(this.cboMultEscargot);
			this.grpMasquage.Controls.Add(this.lblMultEscargot);
			this.grpMasquage.Controls.Add(this.cboTaM);
			this.grpMasquage.Controls.Add(this.lblTempsMaxOccultation);
			this.grpMasquage.Dock = (System.Windows.Forms.DockStyle)resources.GetObject("grpMasquage.Dock");
			this.grpMasquage.Enabled = (bool)resources.GetObject("grpMasquage.Enabled");
			this.errp.SetError(this.grpMasquage, resources.GetString("grpMasquage.Error"));
			this.grpMasquage.Font = (System.Drawing.Font)resources.GetObject("grpMasquage.Font");
			this.errp.SetIconAlignment(this.grpMasquage, (System.Windows.Forms.ErrorIconAlignment)resources.GetObject("grpMasquage.IconAlignment"));
			this.errp.SetIconPadding(this.grpMasquage, (int)resources.GetObject("grpMasquage.IconPadding"));
			this.grpMasquage.ImeMode = (System.Windows.Forms.ImeMode)resources.GetObject("grpMasquage.ImeMode");
			this.grpMasquage.Location = (System.Drawing.Point)resources.GetObject("grpMasquage.Location");
			this.grpMasquage.Name = "grpMasquage";
			this.grpMasquage.RightToLeft = (System.Windows.Forms.RightToLeft)resources.GetObject("grpMasquage.RightToLeft");
			this.grpMasquage.Size = (System.Drawing.Size)resources.GetObject("grpMasquage.Size");
			this.grpMasquage.TabIndex = (int)resources.GetObject("grpMasquage.TabIndex");
			this.grpMasquage.TabStop = false;
			this.grpMasquage.Text = resources.GetString("grpMasquage.Text");
			this.toolTip.SetToolTip(this.grpMasquage, resources.GetString("grpMasquage.ToolTip"));
			this.grpMasquage.Visible = (bool)resources.GetObject("grpMasquage.Visible");
			// cboTaM
			this.cboTaM.AccessibleDescription = resources.GetString("cboTaM.AccessibleDescription");
			this.cboTaM.AccessibleName = resources.GetString("cboTaM.AccessibleName");
			this.cboTaM.Anchor = (System.Windows.Forms.AnchorStyles)resources.GetObject("cboTaM.Anchor");
			this.cboTaM.BackgroundImage = (System.Drawing.Image)resources.GetObject("cboTaM.BackgroundImage");
			this.cboTaM.Dock = (System.Windows.Forms.DockStyle)resources.GetObject("cboTaM.Dock");
			this.cboTaM.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboTaM.Enabled = (bool)resources.GetObject("cboTaM.Enabled");
			this.errp.SetError(this.cboTaM, resources.GetString("cboTaM.Error"));
			this.cboTaM.Font = (System.Drawing.Font)resources.GetObject("cboTaM.Font");
			this.errp.SetIconAlignment(this.cboTaM, (System.Windows.Forms.ErrorIconAlignment)resources.GetObject("cboTaM.IconAlignment"));
			this.errp.SetIconPadding(this.cboTaM, (int)resources.GetObject("cboTaM.IconPadding"));
			this.cboTaM.ImeMode = (System.Windows.Forms.ImeMode)resources.GetObject("cboTaM.ImeMode");
			this.cboTaM.IntegralHeight = (bool)resources.GetObject("cboTaM.IntegralHeight");
			this.cboTaM.ItemHeight = (int)resources.GetObject("cboTaM.ItemHeight");
			this.cboTaM.Location = (System.Drawing.Point)resources.GetObject("cboTaM.Location");
			this.cboTaM.MaxDropDownItems = (int)resources.GetObject("cboTaM.MaxDropDownItems");
			this.cboTaM.MaxLength = (int)resources.GetObject("cboTaM.MaxLength");
			this.cboTaM.Name = "cboTaM";
			this.cboTaM.RightToLeft = (System.Windows.Forms.RightToLeft)resources.GetObject("cboTaM.RightToLeft");
			this.cboTaM.Size = (System.Drawing.Size)resources.GetObject("cboTaM.Size");
			this.cboTaM.TabIndex = (int)resources.GetObject("cboTaM.TabIndex");
			this.cboTaM.Text = resources.GetString("cboTaM.Text");
			this.toolTip.SetToolTip(this.cboTaM, resources.GetString("cboTaM.ToolTip"));
			this.cboTaM.Visible = (bool)resources.GetObject("cboTaM.Visible");
			this.cboTaM.SelectedIndexChanged += new System.EventHandler(this.cboTdB_SelectedIndexChanged);
			// lblTempsMaxOccultation
			this.lblTempsMaxOccultation.AccessibleDescription = resources.GetString("lblTempsMaxOccultation.AccessibleDescription");
			this.lblTempsMaxOccultation.AccessibleName = resources.GetString("lblTempsMaxOccultation.AccessibleName");
			this.lblTempsMaxOccultation.Anchor = (System.Windows.Forms.AnchorStyles)resources.GetObject("lblTempsMaxOccultation.Anchor");
			this.lblTempsMaxOccultation.AutoSize = (bool)resources.GetObject("lblTempsMaxOccultation.AutoSize");
			this.lblTempsMaxOccultation.Dock = (System.Windows.Forms.DockStyle)resources.GetObject("lblTempsMaxOccultation.Dock");
			this.lblTempsMaxOccultation.Enabled = (bool)resources.GetObject("lblTempsMaxOccultation.Enabled");
			this.errp.SetError(this.lblTempsMaxOccultation, resources.GetString("lblTempsMaxOccultation.Error"));
			this.lblTempsMaxOccultation.Font = (System.Drawing.Font)resources.GetObject("lblTempsMaxOccultation.Font");
			this.errp.SetIconAlignment(this.lblTempsMaxOccultation, (System.Windows.Forms.ErrorIconAlignment)resources.GetObject("lblTempsMaxOccultation.IconAlignment"));
			this.errp.SetIconPadding(this.lblTempsMaxOccultation, (int)resources.GetObject("lblTempsMaxOccultation.IconPadding"));
			this.lblTempsMaxOccultation.Image = (System.Drawing.Image)resources.GetObject("lblTempsMaxOccultation.Image");
			this.lblTempsMaxOccultation.ImageAlign = (System.Drawing.ContentAlignment)resources.GetObject("lblTempsMaxOccultation.ImageAlign");
			this.lblTempsMaxOccultation.ImageIndex = (int)resources.GetObject("lblTempsMaxOccultation.ImageIndex");
			this.lblTempsMaxOccultation.ImeMode = (System.Windows.Forms.ImeMode)resources.GetObject("lblTempsMaxOccultation.ImeMode");
			this.lblTempsMaxOccultation.Location = (System.Drawing.Point)resources.GetObject("lblTempsMaxOccultation.Location");
			this.lblTempsMaxOccultation.Name = "lblTempsMaxOccultation";
			this.lblTempsMaxOccultation.RightToLeft = (System.Windows.Forms.RightToLeft)resources.GetObject("lblTempsMaxOccultation.RightToLeft");
			this.lblTempsMaxOccultation.Size = (System.Drawing.Size)resources.GetObject("lblTempsMaxOccultation.Size");
			this.lblTempsMaxOccultation.TabIndex = (int)resources.GetObject("lblTempsMaxOccultation.TabIndex");
			this.lblTempsMaxOccultation.Text = resources.GetString("lblTempsMaxOccultation.Text");
			this.lblTempsMaxOccultation.TextAlign = (System.Drawing.ContentAlignment)resources.GetObject("lblTempsMaxOccultation.TextAlign");
			this.toolTip.SetToolTip(this.lblTempsMaxOccultation, resources.GetString("lblTempsMaxOccultation.ToolTip"));
			this.lblTempsMaxOccultation.Visible = (bool)resources.GetObject("lblTempsMaxOccultation.Visible");
			// errp
			this.errp.ContainerControl = this;
			this.errp.Icon = (System.Drawing.Icon)resources.GetObject("errp.Icon");
			// lblMultEscargot
			this.lblMultEscargot.AccessibleDescription = resources.GetString("lblMultEscargot.AccessibleDescription");
			this.lblMultEscargot.AccessibleName = resources.GetString("lblMultEscargot.AccessibleName");
			this.lblMultEscargot.Anchor = (System.Windows.Forms.AnchorStyles)resources.GetObject("lblMultEscargot.Anchor");
			this.lblMultEscargot.AutoSize = (bool)resources.GetObject("lblMultEscargot.AutoSize");
			this.lblMultEscargot.Dock = (System.Windows.Forms.DockStyle)resources.GetObject("lblMultEscargot.Dock");
			this.lblMultEscargot.Enabled = (bool)resources.GetObject("lblMultEscargot.Enabled");
			this.errp.SetError(this.lblMultEscargot, resources.GetString("lblMultEscargot.Error"));
			this.lblMultEscargot.Font = (System.Drawing.Font)resources.GetObject("lblMultEscargot.Font");
			this.errp.SetIconAlignment(this.lblMultEscargot, (System.Windows.Forms.ErrorIconAlignment)resources.GetObject("lblMultEscargot.IconAlignment"));
			this.errp.SetIconPadding(this.lblMultEscargot, (int)resources.GetObject("lblMultEscargot.IconPadding"));
			this.lblMultEscargot.Image = (System.Drawing.Image)resources.GetObject("lblMultEscargot.Image");
			this.lblMultEscargot.ImageAlign = (System.Drawing.ContentAlignment)resources.GetObject("lblMultEscargot.ImageAlign");
			this.lblMultEscargot.ImageIndex = (int)resources.GetObject("lblMultEscargot.ImageIndex");
			this.lblMultEscargot.ImeMode = (System.Windows.Forms.ImeMode)resources.GetObject("lblMultEscargot.ImeMode");
			this.lblMultEscargot.Location = (System.Drawing.Point)resources.GetObject("lblMultEscargot.Location");
			this.lblMultEscargot.Name = "lblMultEscargot";
			this.lblMultEscargot.RightToLeft = (System.Windows.Forms.RightToLeft)resources.GetObject("lblMultEscargot.RightToLeft");
			this.lblMultEscargot.Size = (System.Drawing.Size)resources.GetObject("lblMultEscargot.Size");
			this.lblMultEscargot.TabIndex = (int)resources.GetObject("lblMultEscargot.TabIndex");
			this.lblMultEscargot.Text = resources.GetString("lblMultEscargot.Text");
			this.lblMultEscargot.TextAlign = (System.Drawing.ContentAlignment)resources.GetObject("lblMultEscargot.TextAlign");
			this.toolTip.SetToolTip(this.lblMultEscargot, resources.GetString("lblMultEscargot.ToolTip"));
			this.lblMultEscargot.Visible = (bool)resources.GetObject("lblMultEscargot.Visible");
			// cboMultEscargot
			this.cboMultEscargot.AccessibleDescription = resources.GetString("cboMultEscargot.AccessibleDescription");
			this.cboMultEscargot.AccessibleName = resources.GetString("cboMultEscargot.AccessibleName");
			this.cboMultEscargot.Anchor = (System.Windows.Forms.AnchorStyles)resources.GetObject("cboMultEscargot.Anchor");
			this.cboMultEscargot.BackgroundImage = (System.Drawing.Image)resources.GetObject("cboMultEscargot.BackgroundImage");
			this.cboMultEscargot.Dock = (System.Windows.Forms.DockStyle)resources.GetObject("cboMultEscargot.Dock");
			this.cboMultEscargot.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboMultEscargot.Enabled = (bool)resources.GetObject("cboMultEscargot.Enabled");
			this.errp.SetError(this.cboMultEscargot, resources.GetString("cboMultEscargot.Error"));
			this.cboMultEscargot.Font = (System.Drawing.Font)resources.GetObject("cboMultEscargot.Font");
			this.errp.SetIconAlignment(this.cboMultEscargot, (System.Windows.Forms.ErrorIconAlignment)resources.GetObject("cboMultEscargot.IconAlignment"));
			this.errp.SetIconPadding(this.cboMultEscargot, (int)resources.GetObject("cboMultEscargot.IconPadding"));
			this.cboMultEscargot.ImeMode = (System.Windows.Forms.ImeMode)resources.GetObject("cboMultEscargot.ImeMode");
			this.cboMultEscargot.IntegralHeight = (bool)resources.GetObject("cboMultEscargot.IntegralHeight");
			this.cboMultEscargot.ItemHeight = (int)resources.GetObject("cboMultEscargot.ItemHeight");
			this.cboMultEscargot.Location = (System.Drawing.Point)resources.GetObject("cboMultEscargot.Location");
			this.cboMultEscargot.MaxDropDownItems = (int)resources.GetObject("cboMultEscargot.MaxDropDownItems");
			this.cboMultEscargot.MaxLength = (int)resources.GetObject("cboMultEscargot.MaxLength");
			this.cboMultEscargot.Name = "cboMultEscargot";
			this.cboMultEscargot.RightToLeft = (System.Windows.Forms.RightToLeft)resources.GetObject("cboMultEscargot.RightToLeft");
			this.cboMultEscargot.Size = (System.Drawing.Size)resources.GetObject("cboMultEscargot.Size");
			this.cboMultEscargot.TabIndex = (int)resources.GetObject("cboMultEscargot.TabIndex");
			this.cboMultEscargot.Text = resources.GetString("cboMultEscargot.Text");
			this.toolTip.SetToolTip(this.cboMultEscargot, resources.GetString("cboMultEscargot.ToolTip"));
			this.cboMultEscargot.Visible = (bool)resources.GetObject("cboMultEscargot.Visible");
			// frmZones
			this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
			this.AccessibleName = resources.GetString("$this.AccessibleName");
			this.AutoScaleBaseSize = (System.Drawing.Size)resources.GetObject("$this.AutoScaleBaseSize");
			this.AutoScroll = (bool)resources.GetObject("$this.AutoScroll");
			this.AutoScrollMargin = (System.Drawing.Size)resources.GetObject("$this.AutoScrollMargin");
			this.AutoScrollMinSize = (System.Drawing.Size)resources.GetObject("$this.AutoScrollMinSize");
			this.BackgroundImage = (System.Drawing.Image)resources.GetObject("$this.BackgroundImage");
			this.ClientSize = (System.Drawing.Size)resources.GetObject("$this.ClientSize");
			this.Enabled = (bool)resources.GetObject("$this.Enabled");
			this.Font = (System.Drawing.Font)resources.GetObject("$this.Font");
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
			this.ImeMode = (System.Windows.Forms.ImeMode)resources.GetObject("$this.ImeMode");
			this.Location = (System.Drawing.Point)resources.GetObject("$this.Location");
			this.MaximumSize = (System.Drawing.Size)resources.GetObject("$this.MaximumSize");
			this.MinimumSize = (System.Drawing.Size)resources.GetObject("$this.MinimumSize");
			this.Name = "frmZones";
			this.RightToLeft = (System.Windows.Forms.RightToLeft)resources.GetObject("$this.RightToLeft");
			this.StartPosition = (System.Windows.Forms.FormStartPosition)resources.GetObject("$this.StartPosition");
			this.Text = resources.GetString("$this.Text");
			this.toolTip.SetToolTip(this, resources.GetString("$this.ToolTip"));
			this.Closing += new System.ComponentModel.CancelEventHandler(this.frmZones_Closing);
			this.Load += new System.EventHandler(this.frmZones_Load);
			this.panel1.ResumeLayout(false);
			this.panel.ResumeLayout(false);
			this.pnlParam.ResumeLayout(false);
			this.pnlBarriere.ResumeLayout(false);
			this.pnlInfosCarteColonne.ResumeLayout(false);
			this.grpDisForce.ResumeLayout(false);
			this.grpTransfert.ResumeLayout(false);
			this.grpAlignement.ResumeLayout(false);
			this.tbConfig.ResumeLayout(false);
			this.tbBarriere.ResumeLayout(false);
			this.grpEmetteur.ResumeLayout(false);
			this.tbIntrusion.ResumeLayout(false);
			this.grpIntrusion.ResumeLayout(false);
			this.tbBrouillard.ResumeLayout(false);
			this.grpDisqualificationB.ResumeLayout(false);
			this.tbMasquage.ResumeLayout(false);
			this.grpMasquage.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion

		#region Load & Save barrieres
		private Barriere LoadInfosBarriere(Barriere Bcc)
		{
			DataSet  oDSDataSet = new DataSet() ;

			//Chargement des informations emetteur
			LoadInfosEmetteur(oDSDataSet.Tables["INFOBARRIERE"]);


			//Chargements des informations DES PARAMETRES RECEPTEUR
			LoadParamsRecepteurs(oDSDataSet.Tables["INFOBARRIERE"]);

			return Bcc;
		}

		private void LoadParamsRecepteurs(DataTable infoBarriere)
		{
			string Sql;
			Curseur oCurseur = new Curseur();
			// Nothing is written when the table is missing or has no rows.
			if (infoBarriere!=null && infoBarriere.Rows.Count!=0)
			{
				Sql=" nSEconsNON0   = " + ValeurNumerique(infoBarriere.Rows[0]["nSEconsNON0"])   +","+ 
					" nSEconsNON1   = " + ValeurNumerique(infoBarriere.Rows[0]["nSEconsNON1"])   +","+ 
					" nSEconsNON0V  = " + ValeurNumerique(infoBarriere.Rows[0]["nSEconsNON0V"])  +","+ 
					" nSEvaliditON0 = " + ValeurNumerique(infoBarriere.Rows[0]["nSEvaliditON0"]) +","+ 
					" nSEvaliditON1 = " + ValeurNumerique(infoBarriere.Rows[0]["nSEvaliditON1"]) +","+ 
					" nSEvaliditOFF0= " + ValeurNumerique(infoBarriere.Rows[0]["nSEvaliditOFF0"]) +","+ 
					" nVdAmp        = " + ValeurNumerique(infoBarriere.Rows[0]["nVdAmp"]) +","+
					" nVQualFIN     = " + ValeurNumerique(infoBarriere.Rows[0]["nVQualFIN"]) +","+ 
					" nNbSynch      = " + ValeurNumerique(infoBarriere.Rows[0]["nNbSynch"]);
			
				// Doubling single quotes keeps the serial number inside one SQL string literal.
				// The closing quote is added on the next line.
				Sql = "UPDATE CARTE_RECEPT_5 SET " + Sql + " where serialnumber= '" + infoBarriere.Rows[0]["SERIALNUMBER"].ToString().Replace("'", "''");
				Sql += "'";
				oCurseur.OpenCommand(Sql);
				oCurseur.CloseCommand();
				GetObjs(barriere1.SerialNumberRE);
			}			
		}

		private void LoadInfosEmetteur(DataTable infoBarriere)
		{
			string Sql;
			Curseur oCurseur = new Curseur();
			// Nothing is written when the table is missing or has no rows. Only the first row is
			// used.
			if (infoBarriere!=null && infoBarriere.Rows.Count!=0)
			{
				Sql=" nPuissEmission = " + ValeurNumerique(infoBarriere.Rows[0]["nPuissEmission"]) + "," +
					" nDualAlBasi = " + ValeurNumerique(infoBarriere.Rows[0]["nDualAlBasi"]) + "," +
					" nTypePorte = " + ValeurNumerique(infoBarriere.Rows[0]["nTypePorte"]) + "," +
					" nDualYN = " + ValeurNumerique(infoBarriere.Rows[0]["nDualYN"]) + "," +
					" nPortee = " + ValeurNumerique(infoBarriere.Rows[0]["nPortee"]) + "," +
					" nPorteFino = " + ValeurNumerique(infoBarriere.Rows[0]["nPorteFino"]) + "," +
					" nTpsB = " + ValeurNumerique(infoBarriere.Rows[0]["nTpsB"]) + "," +
					" nMultiAl = " + ValeurNumerique(infoBarriere.Rows[0]["nMultiAl"]) + "," +
					" nTpsT0 = " + ValeurNumerique(infoBarriere.Rows[0]["nTpsT0"]) + "," +
					" nTdB0 = " + ValeurNumerique(infoBarriere.Rows[0]["nTdB0"]) + "," +
					" nModeDetection = " + ValeurNumerique(infoBarriere.Rows[0]["nModeDetection"]) + ", " +
					" nTdB = " + ValeurNumerique(infoBarriere.Rows[0]["nTdB"]) + "," +
					" nDesacF = " + ValeurNumerique(infoBarriere.Rows[0]["nDesacF"]) + "," +
					" nTempoB = " + ValeurNumerique(infoBarriere.Rows[0]["nTempoB"]) + "," +
					" nTempoM = " + ValeurNumerique(infoBarriere.Rows[0]["nTempoM"]) + "," +
					" nSansMasquageYN = " + ValeurNumerique(infoBarriere.Rows[0]["nSansMasquageYN"]) ;


				Sql = "UPDATE CARTE_EMET_5 SET " + Sql + " where serialnumber= '";
				// Same quote doubling as for the receiver update, so a serial number containing '
				// cannot end the literal early.
				Sql += infoBarriere.Rows[0]["SERIALNUMBER"].ToString().Replace("'", "''") + "'";
				oCurseur.OpenCommand(Sql);
				oCurseur.CloseCommand();
				GetObjs(barriere1.SerialNumberEM);
			}
		}

		/// <summary>
		/// Checks that the value parses as a number under the invariant culture and returns the
		/// trimmed text unchanged. The result is placed in the SQL unquoted, so nothing else may
		/// reach the statement through it. Example: " 12.5 " gives "12.5". "1,5" is rejected,
		/// because a comma is neither a decimal point nor allowed as a thousands separator with
		/// NumberStyles.Float. A DBNull gives "" and throws FormatException; a null reference
		/// throws before the check.
		/// </summary>
		private static string ValeurNumerique(object valeur)
		{
			string texte = valeur.ToString().Trim();
			double nombre;
			if (!Double.TryParse(texte, NumberStyles.Float, CultureInfo.InvariantCulture, out nombre))
				throw new FormatException("Valeur numérique attendue : " + texte);
			return texte;
		}

		#endregion



		#region custom methode
		void AffdebarriereSel(object sender, System.EventArgs e)
		{
			// Only a return count of 1 is processed. The same sender is also read as a clSplash
			// below.
			if (((retourJava)sender).nbRetour!=1)
				return; 

			if (((retourJava)sender).BaGoTxRx=="FIN")
				this.lblInfos.Text = "Cablage non réalisé";

			if (this.pnlBarriere.Visible==false)
				this.pnlBarriere.Visible=true;

			DataSet oDs = ((SplashScreen.clSplash)sender).drDataSet.DataSet;
			
			Barriere Bcc = new Barriere();
			Bcc.BoiteEM = axMSComm1;
			Bcc.BoiteRE = axMSComm2;
			Bcc.Brief = frmDLL;
			
			Bcc.SoftConfig += new EventHandler(this.barriere_Config);
			Bcc.SoftConfigFonctionnement += new EventHandler(this.barriere_ConfigFonction);
			Bcc.BarriereParametre += new EventHandler(this.barriere_Parametre);

			barriere1=(Barriere)tbConfig.TabPages[0].Controls[0];
			barriere1.DossierPhotos=AppDomain.CurrentDomain.BaseDirectory + ".\\Sites\\Photos\\";

			string nomSite = drDataSAR["libelle"].ToString();
			Bcc.NomSite = nomSite;
			cmdFichIni.Enabled = true;
			Bcc.Departement = drDataSAR["departement"].ToString();
			
			// Recuperation du nom du fichier d'aide
			try
			{
			     // If REPAIDE cannot be read, a message is shown and loading continues with
			     // VRepAide unchanged.
			     Bcc.VRepAide = LireParam("REPAIDE").ToString();
			}
			catch(Exception e1)
			{
				MessageBox.Show("Paramètre REPAIDE non trouvé dans la configuration !\nMessage d'erreur : " + e1.Message);
			}
			barriere1.HelpFilePath = Bcc.VRepAide;
 
			Bcc=LoadInfosBarriere(Bcc);

			Bcc.SerialNumberEM = drDataSet["SERIALNUMBEREM"].ToString();
			Bcc.SerialNumberRE = drDataSet["SERIALNUMBERRE"].ToString();
			Bcc.VBarriere=drDataSet["SERIALNUMBERRE"].ToString();

			this.barriere1.Brouillard.DefaultModeVideo=drDataSet["defaultModeVideo"].ToString();
			this.barriere1.Brouillard.nPlanII=drDataSet["nPlanII"].ToString();
			cboTB.SelectedItem=drDataSet["NTB"].ToString();
			cboTB.Tag=drDataSet["NTB"].ToString();
			cboDeltaBrouillard.SelectedItem=drDataSet["DELTA1"].ToString();
			cboDeltaBrouillard.Tag=drDataSet["DELTA1"].ToString();

			this.barriere1.Masquage.nSansMasquageYN=((DataRow)drDataSAR)["nSansMasquageYN"].ToString();
			// "-1" selects 100%. "0" selects the percentage from nTempoM. Any other value leaves
			// the masking selection untouched.
			switch (this.barriere1.Masquage.nSansMasquageYN)
			{
				case "-1":

					cboTaM.SelectedIndex=cboTaM.FindStringExact("100%");
					break;
				case "0":
					this.barriere1.Masquage.Tem=barriere1.Masquage.nTempoM;
					cboTaM.SelectedIndex=cboTaM.FindStringExact(Tmasquage());
					cboTaM.Enabled=true;
					break;
			}
			lnlNbMaxDisqualifie.Text="NO DQ MAXI  " + barriere1.dx.relief;
			// This runs after the masking case and sets cboTaM.Enabled to false again.
			EnableBarriereControls(false);
			EnableBarriereEmission(false);
			PaintDistance(	drDataSAR["SERIALNUMBERRE"].ToString(),
							drDataSAR["SERIALNUMBEREM"].ToString(),
							drDataSAR["VRMI"].ToString(),
							drDataSAR["EKMINI"].ToString()
				);
			PaintDisConfig(true);
		}

		private string Tmasquage()
		{
			string maskage = "NON";

			// Maps the stored masking code to a combo label. Unknown codes give "NON", for example
			// "30" gives "30%" and "25" gives "NON".
			switch (barriere1.Masquage.Tem)
			{
				case "-1":	maskage= "100%";
					break;
				case "0":	maskage= "NON";
					break;
				case "20":	maskage= "20%";
					break;
				case "30":	maskage= "30%";
					break;
				case "40":	maskage= "40%";
					break;
				case "50":	maskage= "50%";
					break;
			}
			return maskage;
		}
		

		/// <summary>
		/// The checks run in order, so when several range types are true the last one wins. With
		/// only 3 items in the list, long-range solar shares index 2, because index 3 does not
		/// exist.
		/// </summary>
		private void CocheindexDistance()
		{
			if (this.barriere1.porteMoyenne())
				this.cboDistance.SelectedIndex = 0;
			g_NbItems = cboDistance.Items.Count;
			if (this.barriere1.porteMoyenneSolaire())
				this.cboDistance.SelectedIndex = 1;
			if (this.barriere1.porteGrande())
				this.cboDistance.SelectedIndex = 2;
			if (this.barriere1.porteGrandeSolaire())
			{
				if (g_NbItems == 3)
					this.cboDistance.SelectedIndex = 2;
				else
					this.cboDistance.SelectedIndex = 3;
			}
		}
		private void EcouterTransfert(object sender, System.EventArgs e)
		{
			DataSet Ds = ((SplashScreen.clSplash)sender).drDataSet.DataSet;
		}
	
		private void sendCablage(object sender, System.EventArgs e)
		{ 
 
			Barriere Bc = new Barriere();

			Bc.BoiteEM = axMSComm1;
			Bc.BoiteRE = axMSComm2;

			// The theoretical receiver mode is applied both before and after configuration.
			Bc.FixerModeTheoriqueRecepteur(cboNbMaxDisq);


			lblInfos.Visible=true;
			lblInfos.Text= "Réalisation cablage en cours";
			stop.Visible=true;
		
			
			if (this.barriere1.porteMoyenneSolaire() || this.barriere1.porteGrandeSolaire())
				Bc.FixerPorteSolaire(true, ref cboDistance);
			else
				Bc.FixerPorteSolaire(false, ref cboDistance);
			EnableBarriereControls(false);
			frmDLL.stop.Tag = "OUI";

			// Both columns of a multi-zone barrier share the same emitter and receiver ports.
			// Their detection mode is "AUTO ML", while a single barrier uses "AUTO".
			if (this.barriere1.isBarriereMultiZone())
			{
				ColonnesRadio.ColonnesRadio Mz = this.barriere1.MultiZonesColonneHaute;
				barriere1.DetectionMode = "AUTO ML";
				Mz.BoiteEM = Bc.BoiteEM;
				Mz.BoiteRE = Bc.BoiteRE;
				Mz.SetConfig(this.handlerGestion_Coche);
				Mz = this.barriere1.MultiZonesColonneBasse;
				barriere1.DetectionMode = "AUTO ML";
				Mz.BoiteEM = Bc.BoiteEM;
				Mz.BoiteRE = Bc.BoiteRE;
				Mz.SetConfig(this.handlerGestion_Coche);
			}
			else
			{
				barriere1.DetectionMode = "AUTO";
				Bc.SetConfig(this.handlerGestion_Coche);
			}

			this.btnEnregistrer.Enabled = true;
			Bc.FixerModeTheoriqueRecepteur(cboNbMaxDisq);

		}

						
		private void OnBarriere_Selected(object sender, System.EventArgs e)
		{
			EnableControls(true); 
			txtLibelle.Text=((Barriere)sender).NomSite;
		}


		#endregion

		#region Events App



		private void btnfermer_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		private void btnLectureParam_Click(object sender, System.EventArgs e)
		{

			//Objet extension permet de detecter la barriere a comparer et change le comportement de la methode Lire
			barriere1=Barriere.Convert(barriere1);
			LireParamBarriere();
		}

		private void barriere_Config(object sender, System.EventArgs e)
		{
			// The emitter is saved before the receiver, the same order as in
			// barriere_ConfigFonction.
			SaveEmet(barriere1.SerialNumberEM);
			SaveRecept(barriere1.SerialNumberRE);
		}

		private void barriere_ConfigFonction(object sender, System.EventArgs e)
		{
			SaveEmet(barriere1.SerialNumberEM);
			SaveRecept(barriere1.SerialNumberRE);
		}

		private void barriere_Parametre(object sender, System.EventArgs e)
		{
		}

		private void spin_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Listening is restarted only while the transfer group is visible.
			if (grpTransfert.Visible==true)
				Ecouter();
		}
	
		// permet de forcer la liste d'attende de connection
		private void cmdForceConnect_Click(object sender, System.EventArgs e)
		{
			// LINKLIST1 and LINKLIST restart listening, and LINKLIST2 restarts sending. Any other
			// last choice does nothing.
			switch ((int)m_nLastChoice)
			{
				case (int)DefinesValues.TRIGGERS_LINKLIST1:
					Ecouter();
					break;
				case (int)DefinesValues.TRIGGERS_LINKLIST2:
					Envoyer();
					break;
				case (int)DefinesValues.TRIGGERS_LINKLIST:
					Ecouter();
					break;
			}
		}
		
		private void chkDeActiveFB_CheckedChanged(object sender, System.EventArgs e)
		{
			RefreshBrouillard();

		}
		private void grpIntrusion_Enter(object sender, System.EventArgs e)
		{
			cboModeDetect.SelectedIndex = cboModeDetect.FindStringExact(((Intrusion)barriere1.Intrusion).DetectionMode);
			// A negative stored value maps to -1, which clears the selection instead of throwing.
			if (barriere1.TK>=0)
				cboTd.SelectedIndex=barriere1.TK;
			else
				cboTd.SelectedIndex=-1;
			
			
			if (((Intrusion)barriere1.Intrusion).Tdb>=0)
				cboTdB.SelectedIndex=((Intrusion)barriere1.Intrusion).Tdb;
			else
				cboTdB.SelectedIndex=-1;
			// The index is kept in Tag so a later change can be compared with it.
			cboTdB.Tag=cboTdB.SelectedIndex;
			RefreshIntrusion();
		}

		#endregion

		#region EcouterTransfert

		private void GestionEcouterTransfert(object sender, System.EventArgs e)
		{
			lblInfos.Visible = true;
			lblInfos.Text = "Configuration sauvegardée";
			frmDLL.BtnAnnulFerme.Enabled = true;
			DataSet Ds = ((SplashScreen.clSplash)sender).drDataSet.DataSet;

			if (Ds.Tables.Contains(DefinesValues.COLEMSTR))
			{
				// Lun 0 means the values come from the emitter table. Any other Lun is reset to
				// PortEm 0 and Lun 1.
				if (barriere1.Lun==0)
				{
					// Double.Parse and Int32.Parse below use the current culture and throw on
					// empty or non-numeric cells.
					barriere1.PD=Double.Parse(Ds.Tables[DefinesValues.COLEMSTR].Rows[0]["nPuissEmission"].ToString());
					barriere1.PortEm=1;
					barriere1.Lun=Int32.Parse(Ds.Tables[DefinesValues.COLEMSTR].Rows[0]["nPorteFino"].ToString());	
				}
				else
				{
					barriere1.PortEm=0;
					barriere1.Lun=1;
				}
				
				barriere1.MultiAlignement=Int32.Parse(Ds.Tables[DefinesValues.COLEMSTR].Rows[0]["nMultiAl"].ToString());
				barriere1.ModeDetection=Int32.Parse(Ds.Tables[DefinesValues.COLEMSTR].Rows[0]["nModeDetection"].ToString());
				barriere1.TemporisationDetection=Int32.Parse(Ds.Tables[DefinesValues.COLEMSTR].Rows[0]["nTpsT0"].ToString());
				barriere1.NbMax=Int32.Parse(Ds.Tables[DefinesValues.COLEMSTR].Rows[0]["nDualYN"].ToString());
				barriere1.Dx_Dr=Int32.Parse(Ds.Tables[DefinesValues.COLEMSTR].Rows[0]["nDualAlBasi"].ToString());
				barriere1.Tbfs=Int32.Parse(Ds.Tables[DefinesValues.COLEMSTR].Rows[0]["nTdB"].ToString());
				barriere1.Tm=Int32.Parse(Ds.Tables[DefinesValues.COLEMSTR].Rows[0]["nTempoM"].ToString());
				barriere1.Td=Int32.Parse(Ds.Tables[DefinesValues.COLEMSTR].Rows[0]["nTempoB"].ToString());
				barriere1.Tdb=Int32.Parse(Ds.Tables[DefinesValues.COLEMSTR].Rows[0]["nTdB0"].ToString());
				barriere1.Fb=int.Parse(Ds.Tables[DefinesValues.COLEMSTR].Rows[0]["nDesacF"].ToString());
				barriere1.Masquage.nSansMasquageYN = Ds.Tables[DefinesValues.COLEMSTR].Rows[0]["nSansMasquageYN"].ToString();
				this.barriere1.Masquage.Tem=barriere1.Masquage.nTempoM;

			}		
			
			cboModeDetect.SelectedIndex = cboModeDetect.FindStringExact(barriere1.DetectionMode);
			if (barriere1.TK >= 0)
				cboTd.SelectedIndex = barriere1.TK;
			else
				cboTd.SelectedIndex = -1;

			cboTdB.SelectedIndex = barriere1.Intrusion.Tdb;
			cboTdB.Tag = cboTdB.SelectedIndex;

			CocheindexDistance();
			if (!this.barriere1.TxtPuissEmiss.Text.Equals(""))
				this.cboDistance.Text = this.barriere1.TxtPuissEmiss.Text + " mW";
			if (barriere1.rbAutoOui.Checked == true)
				Buffer = "AUTO";
			else
				Buffer = "AUTO ML";

			GroupAlignement.Enabled = false;
			lblInfos.Visible = false;
			// cmdDistance is enabled only for Lun 2 to 30. Lun 1 or below leaves it as it was.
			if (barriere1.Lun > 1)
			{
				cmdDistance.Enabled = true;
				if (barriere1.Lun > 30)
					cmdDistance.Enabled = false;
			}
			this.PaintRe(true);
			if (Ds.Tables.Contains("CARTE_RECEPT_5"))
			{
				if (this.barriere1.porteMoyenne())
				{
					barriere1.CheckDistance[0]=Int32.Parse(Ds.Tables[0].Rows[0]["nSEconsNON0"].ToString());
					barriere1.CheckDistance[1]=Int32.Parse(Ds.Tables[0].Rows[0]["nSEconsNON1"].ToString());
				}
				else if (this.barriere1.porteMoyenneSolaire())
				{
					// Solar ranges fill both slots of their pair from nSEconsNON0V.
					barriere1.CheckDistance[2]=Int32.Parse(Ds.Tables[0].Rows[0]["nSEconsNON0V"].ToString());
					barriere1.CheckDistance[3]=Int32.Parse(Ds.Tables[0].Rows[0]["nSEconsNON0V"].ToString());
				}
				else if (this.barriere1.porteGrande())
				{
					barriere1.CheckDistance[4]=Int32.Parse(Ds.Tables[0].Rows[0]["nSEconsNON0"].ToString());
					barriere1.CheckDistance[5]=Int32.Parse(Ds.Tables[0].Rows[0]["nSEconsNON1"].ToString());
				}
				else if (this.barriere1.porteGrandeSolaire())	
				{
					barriere1.CheckDistance[6]=Int32.Parse(Ds.Tables[0].Rows[0]["nSEconsNON0V"].ToString());
					barriere1.CheckDistance[7]=Int32.Parse(Ds.Tables[0].Rows[0]["nSEconsNON0V"].ToString());
				}
				else Buffer = "";

				// A non-zero first distance slot forces Fb to 0.
				if(barriere1.CheckDistance[0] != 0)
                    barriere1.Fb=0;
			}

			PaintDisConfig(false);
			PaintBrouillard();
            this.btnEnregistrer.Enabled=true;
			if (this.barriere1.isBarriereMultiZone())
			{
				ColonnesRadio.ColonnesRadio Mz = this.barriere1.MultiZonesColonneHaute;
 				Mz.SetPortRecx(barriere1.CheckDistance[0],  barriere1.CheckDistance[2],  barriere1.CheckDistance[4],barriere1.CheckDistance[6] );
				// The upper and lower columns get address suffixes "1" and "2". Each pass appends
				// "@1" and "@2" to g_ObjRecept.Tag again.
				Mz.Ad = barriere1.Ad+"1";
				Mz.lun = barriere1.Lun;
				Mz.SetConfig (this.handlerGestion_Coche);
				g_ObjRecept.Tag = g_ObjRecept.Tag + "@1";
				Mz = barriere1.MultiZonesColonneBasse;
				Mz.Ad = barriere1.Ad + "2";
				Mz.SetPortRecx(barriere1.CheckDistance[0], barriere1.CheckDistance[2], barriere1.CheckDistance[4], barriere1.CheckDistance[6]);
				Mz.lun = barriere1.Lun;
				Mz.SetConfig(this.handlerGestion_Coche);
				g_ObjRecept.Tag = g_ObjRecept.Tag + "@2";
			}
			barriere1.sansmasquage(cboTaM);
		}
		#endregion

		#region private method

		private void EcouterParamTransfert(object sender, System.EventArgs e)
		{
			if (((retourJava)sender).nbRetour!=1)
				return; 

			object loockObject = new object();
			
			lock(loockObject)
			{

				DataSet dsResultat=((SplashScreen.clSplash)sender).drDataSet.DataSet;
				DataTable dtMessages=((SplashScreen.clSplash)sender).drDataSet.dtMessages;
				string Sql="";

				this.barriere1.InitControle[0]=true;//cartes emetteur et receptrice recuperee
				this.barriere1.InitControle[1]=true;//cartes verrifiee

				// Stops only when the first message has status "0" and it is the only message. The
				// flags set just above stay true even on this early return.
				if ((dtMessages.Rows[0]["status"].ToString()=="0") &&(dtMessages.Rows.Count==1))
				{
					Eperr.SetError(pnlParam,"erreur de recuperation de la configuration - status 0");
					return ;
				} 

				FCurseur oCurseur = FCurseur.Instance;
            
				// The second message row names which table the result belongs to. Any name other
				// than the two cases writes nothing.
				switch (dtMessages.Rows[1]["nomTable"].ToString())
				{
					case "CARTE_EMET_5":
					
					
						Sql=" nPuissEmission="  + ValeurNumerique(dsResultat.Tables["CARTE_EMET_5"].Rows[0]["nPuissEmission"])+
							",nDualAlBasi="+  ValeurNumerique(dsResultat.Tables["CARTE_EMET_5"].Rows[0]["nDualAlBasi"])+
							",nTypePorte="+   ValeurNumerique(dsResultat.Tables["CARTE_EMET_5"].Rows[0]["nTypePorte"])+
							",nDualYN="+      ValeurNumerique(dsResultat.Tables["CARTE_EMET_5"].Rows[0]["nDualYN"])+
							",nPortee="+      ValeurNumerique(dsResultat.Tables["CARTE_EMET_5"].Rows[0]["nPortee"])+
							",nPorteFino="+   ValeurNumerique(dsResultat.Tables["CARTE_EMET_5"].Rows[0]["nPorteFino"]) +
							",nTpsB="+        ValeurNumerique(dsResultat.Tables["CARTE_EMET_5"].Rows[0]["nTpsB"])+
							",nMultiAl="+     ValeurNumerique(dsResultat.Tables["CARTE_EMET_5"].Rows[0]["nMultiAl"])+
							",nTpsT0="+       ValeurNumerique(dsResultat.Tables["CARTE_EMET_5"].Rows[0]["nTpsT0"])+
							",nTdB0="+        ValeurNumerique(dsResultat.Tables["CARTE_EMET_5"].Rows[0]["nTdB0"])+
							",nModeDetection='"+   dsResultat.Tables["CARTE_EMET_5"].Rows[0]["nModeDetection"].ToString().Replace("'", "''") + "', " +
							"nTdB="+          ValeurNumerique(dsResultat.Tables["CARTE_EMET_5"].Rows[0]["nTdB"])+
							",nDesacF="+      ValeurNumerique(dsResultat.Tables["CARTE_EMET_5"].Rows[0]["nDesacF"])+
							",nTempoB="+      ValeurNumerique(dsResultat.Tables["CARTE_EMET_5"].Rows[0]["nTempoB"])+
							",nTempoM="+      ValeurNumerique(dsResultat.Tables["CARTE_EMET_5"].Rows[0]["nTempoM"])+
							",nSansMasquageYN="+      ValeurNumerique(dsResultat.Tables["CARTE_EMET_5"].Rows[0]["nSansMasquageYN"]) ;

						if(Sql!="")
						{  				
							Sql = "UPDATE CARTE_EMET_5 SET " + Sql + " where serialnumber= '" +  dsResultat.Tables["CARTE_EMET_5"].Rows[0]["SERIALNUMBER"].ToString().Replace("'", "''") + "'";
							this.barriere1.QRequette.MiseAJour(Sql);
						}

						break;
					case "CARTE_RECEPT_5":

						Sql=" nSEconsNON0   = " +ValeurNumerique(dsResultat.Tables["CARTE_RECEPT_5"].Rows[0]["nSEconsNON0"])   +
							",nSEconsNON1   = " + ValeurNumerique(dsResultat.Tables["CARTE_RECEPT_5"].Rows[0]["nSEconsNON1"])   +
							",nSEconsNON0V  = " + ValeurNumerique(dsResultat.Tables["CARTE_RECEPT_5"].Rows[0]["nSEconsNON0V"])  +
							",nSEvaliditON0 = " + ValeurNumerique(dsResultat.Tables["CARTE_RECEPT_5"].Rows[0]["nSEvaliditON0"]) +
							",nSEvaliditON1 = " + ValeurNumerique(dsResultat.Tables["CARTE_RECEPT_5"].Rows[0]["nSEvaliditON1"]) +
							",nSEvaliditOFF0= " + ValeurNumerique(dsResultat.Tables["CARTE_RECEPT_5"].Rows[0]["nSEvaliditOFF0"]) +
							",nVdAmp        = " + ValeurNumerique(dsResultat.Tables["CARTE_RECEPT_5"].Rows[0]["nVdAmp"]) +
							",nVQualFIN     = " + ValeurNumerique(dsResultat.Tables["CARTE_RECEPT_5"].Rows[0]["nVQualFIN"]) +
							",nNbSynch      = " + ValeurNumerique(dsResultat.Tables["CARTE_RECEPT_5"].Rows[0]["nNbSynch"]);
						if (Sql!="")
						{
							Sql = "UPDATE CARTE_RECEPT_5 SET " + Sql + " where serialnumber ='" + dsResultat.Tables[0].Rows[0]["SERIALNUMBER"].ToString().Replace("'", "''") + "'";
							this.barriere1.QRequette.MiseAJour(Sql);

						}
						break;
				}
 
			}
		}

		protected void RefreshST()
		{

		}

		private void RefreshBrouillard()
		{
			barriere1.Brouillard.Actived=chkDeActiveFB.Checked;
			// Fb mirrors the checkbox as 1 or 0. The fog percentage is reset to 0 on every
			// refresh.
			barriere1.Fb=chkDeActiveFB.Checked?1:0;
			barriere1.R40=cboTB.SelectedIndex;
			barriere1.dx.relief=cboDeltaBrouillard.SelectedIndex;
			barriere1.PourcentageBrouillard=0;
			lnlNbMaxDisqualifie.Text="NO DQ MAXI  " + barriere1.dx.relief;

		}
		private void RefreshMasquage()
		{

		}
		private bool cancelLecteurCarte()
		{
			// True only when Bg is "12" and the ini file does not exist.
			return (barriere1.Bg.Equals("12") && (!File.Exists(barriere1.NomFichierIni)));
		}
 
		private void RefreshIntrusion()
		{

			barriere1.Intrusion.Tdb=cboTdB.SelectedIndex;
			barriere1.TK=cboTd.SelectedIndex;
			barriere1.Intrusion.DetectionMode=cboModeDetect.Text;
		}


		public void Envoyer()
		{
			if (Robot.BoiteToRobot!=barriere1.BoiteEM)
				Robot.BoiteToRobot=barriere1.BoiteEM;
			Robot.ToCall = null;
			Robot.XMLFile = barriere1.NomFichierIni;
			// short.Parse throws if the configured port strings are not numeric.
			axMSComm1.CommPort = short.Parse(DefinesValues.gDBaseVoie1.Trim() );
			axMSComm2.CommPort = short.Parse(DefinesValues.gDBaseVoie2.Trim() );

			// The port is configured only when it is closed. Changing InputMode or InputLen on an
			// open port is skipped, so a port left open keeps its earlier settings.
			if (!axMSComm2.PortOpen)
			{
				axMSComm2.InputMode = vbPort.InputModeBinary;
				axMSComm2.InputLen = 1;
				axMSComm2.PortOpen=true; 
			}

			Robot.BoiteToRobotRecept=barriere1.BoiteRE;
		
			// A single byte is written before the link speed is set to 1200 baud below. The 300 ms
			// pause gives the equipment time before the settings change.
			axMSComm2.Output = Convert.ToChar(33);
			Thread.Sleep(300);
			// Recording this choice makes cmdForceConnect_Click call Envoyer again instead of
			// Ecouter.
			m_nLastChoice = (long)DefinesValues.TRIGGERS_LINKLIST2;
			Robot.BoiteToRobotRecept.Settings="1200,N,8,1";
			Robot.BoiteToRobot.Settings = "1200,N,8,1";
			barriere1.BoiteEM.Settings = "1200,N,8,1";
			Robot.LinkRobots(this,"GestionEcouterTransfert","sendobjectparam","trace","CableC");
		}
		

		private void PaintDistance(string strSerialNumberRE, string strSerialNumberEM,string vrmi, string ekmini)
		{
			CocheindexDistance();

				this.cboDistance.Text = vrmi + " mW";

			// When ekmini is "0", the range index is chosen again after the text was set, so the
			// index choice overrides the mW text.
			if (ekmini.Equals("0"))
			{
				if (this.barriere1.porteMoyenne())
					this.cboDistance.SelectedIndex = 0;
				if (this.barriere1.porteMoyenneSolaire())
					this.cboDistance.SelectedIndex = 1;
				if (this.barriere1.porteGrande())
					this.cboDistance.SelectedIndex = 2;
				if (this.barriere1.porteGrandeSolaire())
				{
					if (g_NbItems == 3)
						this.cboDistance.SelectedIndex = 2;
					else
						this.cboDistance.SelectedIndex = 3;
				}
			}
		}
		
	
	
		//regle l'intensite lumineuse des leds suivant le recepteur selectionne
		private bool SetIntensite(ref string Command)
		{
			bool bRetour;
			// Lun 1 and 2 always succeed and leave Command as passed in. Lun 3–9 and 15 need a
			// medium range, and every other Lun needs a long range. On false, Command is
			// unchanged.
			switch (barriere1.Lun)
			{
				case 1:
				case 2:
					bRetour=true;
					break;
				case 3:
				case 4:
				case 5:
				case 6:
				case 7:
				case 8:
				case 9:
				case 15:
					if (barriere1.porteMoyenne() || barriere1.porteMoyenneSolaire())
					{
						Command=DefinesValues.SETINTENSMM;
						bRetour=true; 
					}
					else
						bRetour=false; 
					break;
				default:
					if (this.barriere1.porteGrande()|| barriere1.porteGrandeSolaire())
					{
						bRetour=true; 
						Command=DefinesValues.SETINTENSMG;
					}
				else
					{
						bRetour=false; 
					}
					break;
			}
			return bRetour;
		}

		//met en lumiere les leds en fonction du recepteur selectionne
		private void check_intensity(int Value)
		{
			Intensity oIntensity = new Intensity();;
	
			// Value 3 or 15 lights the first group only. Values 5–8 and 14 light the first two
			// groups. Value 4 and 9–13 light the third group only. 1 and 2 light none. 14 is
			// caught by the 5–8 branch before the 9–14 range is tested. Values outside 1–15 call
			// nothing.
			if(Value==3)
			{
				oIntensity.Lun1(Value, true);
				oIntensity.Lun2(Value, false);
				oIntensity.Lun3(Value, false);
			}
			else if(Value==15)
			{
				oIntensity.Lun1(Value, true);
				oIntensity.Lun2(Value, false);
				oIntensity.Lun3(Value, false);
			}
			else if((Value >= 5) && (Value <= 8) || Value==14 )
			{			
				oIntensity.Lun1(Value, true);
				oIntensity.Lun2(Value, true);
				oIntensity.Lun3(Value, false);
			}
			else if(Value==4 || (Value >= 9) && (Value < 15))
			{
				oIntensity.Lun1(Value, false);
				oIntensity.Lun2(Value, false);
				oIntensity.Lun3(Value, true);
			}
			else if(Value==1 || Value==2)
			{
				oIntensity.Lun1(Value, false);
				oIntensity.Lun2(Value, false);
				oIntensity.Lun3(Value, false);
			}
			// The detection mode is copied from the combo whatever Value is.
			barriere1.ModeDetection = this.cboModeDetect.SelectedIndex;
		}

		private void EnableBarriereControls(bool bState)
		{
			cboModeDetect.Enabled=bState;
			cboTd.Enabled=bState;
			grpIntrusion.Enabled=bState;
			// Setting Checked raises CheckedChanged when the value changes, which runs
			// RefreshBrouillard and rewrites the fog fields.
			chkDeActiveFB.Checked=barriere1.Brouillard.Actived;
			grpDisqualificationB.Enabled=bState;
			cboTB.Enabled=bState;
			cboDeltaBrouillard.Enabled=bState;
			grpMasquage.Enabled=bState;
			cboTaM.Enabled=bState;
			grbPortionCoupe.Enabled=bState;
			// The stop control is hidden whenever the barrier controls are toggled.
			stop.Visible=false;
		}

	#endregion






	}
}
