using Barrieres;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Security.Cryptography;
using Microsoft.Win32;
using CrystalDecisions;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;
using CrystalDecisions.Windows.Forms;
using LORDATOR;

namespace VELVETEC
{
	/// <summary>
	/// Description résumée de frmColonnesOK.
	/// </summary>
	public partial class frmColonnesOK : frmRef
	{
		#region code généré par le Concepteur Windows Form
		
		/// <summary>
		/// Both confirm buttons share btnValideGauche_Click, and each side's three lists share one
		/// Click handler; pnlParam, lstObjs and btnFermer come from frmRef, not created here.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmColonnesOK));
			this.lblColonne = new System.Windows.Forms.Label();
			this.colonne1 = new Barrieres.Colonne();
			this.lblD1 = new System.Windows.Forms.Label();
			this.lblD2 = new System.Windows.Forms.Label();
			this.lblGauche = new System.Windows.Forms.Label();
			this.lblDroite = new System.Windows.Forms.Label();
			this.lblZoneD1H1 = new System.Windows.Forms.Button();
			this.lblZoneD1H0 = new System.Windows.Forms.Button();
			this.lblZoneD2H1 = new System.Windows.Forms.Button();
			this.lblZoneD2H0 = new System.Windows.Forms.Button();
			this.lblD1H1 = new System.Windows.Forms.Button();
			this.lblD1H0 = new System.Windows.Forms.Button();
			this.lblD2H0 = new System.Windows.Forms.Button();
			this.lblD2H1 = new System.Windows.Forms.Button();
			this.pnlDroite = new System.Windows.Forms.Panel();
			this.btnValideDroit = new System.Windows.Forms.Button();
			this.lblZone2 = new System.Windows.Forms.Label();
			this.lblNBF2 = new System.Windows.Forms.Label();
			this.lblTypeCarte2 = new System.Windows.Forms.Label();
			this.cboZoneD2 = new System.Windows.Forms.ComboBox();
			this.cboD2NBF = new System.Windows.Forms.ComboBox();
			this.cboD2 = new System.Windows.Forms.ComboBox();
			this.pnlGauche = new System.Windows.Forms.Panel();
			this.lblZone1 = new System.Windows.Forms.Label();
			this.lblNBF1 = new System.Windows.Forms.Label();
			this.lblTypeCarte1 = new System.Windows.Forms.Label();
			this.cboZoneD1 = new System.Windows.Forms.ComboBox();
			this.cboD1NBF = new System.Windows.Forms.ComboBox();
			this.cboD1 = new System.Windows.Forms.ComboBox();
			this.btnValideGauche = new System.Windows.Forms.Button();
			this.errP = new System.Windows.Forms.ErrorProvider();
			this.toolTip = new System.Windows.Forms.ToolTip(this.components);
			this.cntMenu = new System.Windows.Forms.ContextMenu();
			this.pnlParam.SuspendLayout();
			this.pnlDroite.SuspendLayout();
			this.pnlGauche.SuspendLayout();
			// 
			// imageLstObjs
			// 
			this.imageLstObjs.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageLstObjs.ImageStream")));
			// 
			// panel1
			// 
			this.panel1.Name = "panel1";
			this.panel1.Size = ((System.Drawing.Size)(resources.GetObject("panel1.Size")));
			// 
			// lstObjs
			// 
			this.lstObjs.MultiSelect = false;
			this.lstObjs.Name = "lstObjs";
			this.lstObjs.Size = ((System.Drawing.Size)(resources.GetObject("lstObjs.Size")));
			this.lstObjs.TabIndex = ((int)(resources.GetObject("lstObjs.TabIndex")));
			this.lstObjs.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lstObjs_MouseDown);
			this.lstObjs.Click += new System.EventHandler(this.lstObjs_Click);
			// 
			// panel
			// 
			this.panel.Location = ((System.Drawing.Point)(resources.GetObject("panel.Location")));
			this.panel.Name = "panel";
			this.panel.Size = ((System.Drawing.Size)(resources.GetObject("panel.Size")));
			// 
			// btnFermer
			// 
			this.btnFermer.Location = ((System.Drawing.Point)(resources.GetObject("btnFermer.Location")));
			this.btnFermer.Name = "btnFermer";
			this.btnFermer.Size = ((System.Drawing.Size)(resources.GetObject("btnFermer.Size")));
			this.btnFermer.TabIndex = ((int)(resources.GetObject("btnFermer.TabIndex")));
			// 
			// lblInfos
			// 
			this.lblInfos.Font = ((System.Drawing.Font)(resources.GetObject("lblInfos.Font")));
			this.lblInfos.ForeColor = System.Drawing.Color.Red;
			this.lblInfos.Location = ((System.Drawing.Point)(resources.GetObject("lblInfos.Location")));
			this.lblInfos.Name = "lblInfos";
			this.lblInfos.Size = ((System.Drawing.Size)(resources.GetObject("lblInfos.Size")));
			this.lblInfos.Text = resources.GetString("lblInfos.Text");
			this.lblInfos.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblInfos.TextAlign")));
			// 
			// pnlParam
			// 
			this.pnlParam.BackColor = System.Drawing.SystemColors.Control;
			this.pnlParam.Controls.Add(this.pnlGauche);
			this.pnlParam.Controls.Add(this.pnlDroite);
			this.pnlParam.Controls.Add(this.lblD2H1);
			this.pnlParam.Controls.Add(this.lblD2H0);
			this.pnlParam.Controls.Add(this.lblD1H0);
			this.pnlParam.Controls.Add(this.lblD1H1);
			this.pnlParam.Controls.Add(this.lblZoneD2H0);
			this.pnlParam.Controls.Add(this.lblZoneD2H1);
			this.pnlParam.Controls.Add(this.lblZoneD1H0);
			this.pnlParam.Controls.Add(this.lblZoneD1H1);
			this.pnlParam.Controls.Add(this.lblDroite);
			this.pnlParam.Controls.Add(this.lblGauche);
			this.pnlParam.Controls.Add(this.lblD2);
			this.pnlParam.Controls.Add(this.lblD1);
			this.pnlParam.Controls.Add(this.colonne1);
			this.pnlParam.Controls.Add(this.lblColonne);
			this.errP.SetIconAlignment(this.pnlParam, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("pnlParam.IconAlignment"))));
			this.pnlParam.Location = ((System.Drawing.Point)(resources.GetObject("pnlParam.Location")));
			this.pnlParam.Name = "pnlParam";
			this.pnlParam.Size = ((System.Drawing.Size)(resources.GetObject("pnlParam.Size")));
			// 
			// lblColonne
			// 
			this.lblColonne.AccessibleDescription = resources.GetString("lblColonne.AccessibleDescription");
			this.lblColonne.AccessibleName = resources.GetString("lblColonne.AccessibleName");
			this.lblColonne.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblColonne.Anchor")));
			this.lblColonne.AutoSize = ((bool)(resources.GetObject("lblColonne.AutoSize")));
			this.lblColonne.BackColor = System.Drawing.Color.White;
			this.lblColonne.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblColonne.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblColonne.Dock")));
			this.lblColonne.Enabled = ((bool)(resources.GetObject("lblColonne.Enabled")));
			this.errP.SetError(this.lblColonne, resources.GetString("lblColonne.Error"));
			this.lblColonne.Font = ((System.Drawing.Font)(resources.GetObject("lblColonne.Font")));
			this.errP.SetIconAlignment(this.lblColonne, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lblColonne.IconAlignment"))));
			this.errP.SetIconPadding(this.lblColonne, ((int)(resources.GetObject("lblColonne.IconPadding"))));
			this.lblColonne.Image = ((System.Drawing.Image)(resources.GetObject("lblColonne.Image")));
			this.lblColonne.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblColonne.ImageAlign")));
			this.lblColonne.ImageIndex = ((int)(resources.GetObject("lblColonne.ImageIndex")));
			this.lblColonne.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblColonne.ImeMode")));
			this.lblColonne.Location = ((System.Drawing.Point)(resources.GetObject("lblColonne.Location")));
			this.lblColonne.Name = "lblColonne";
			this.lblColonne.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblColonne.RightToLeft")));
			this.lblColonne.Size = ((System.Drawing.Size)(resources.GetObject("lblColonne.Size")));
			this.lblColonne.TabIndex = ((int)(resources.GetObject("lblColonne.TabIndex")));
			this.lblColonne.Text = resources.GetString("lblColonne.Text");
			this.lblColonne.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblColonne.TextAlign")));
			this.toolTip.SetToolTip(this.lblColonne, resources.GetString("lblColonne.ToolTip"));
			this.lblColonne.Visible = ((bool)(resources.GetObject("lblColonne.Visible")));
			// 
			// colonne1
			// 
			this.colonne1.AccessibleDescription = resources.GetString("colonne1.AccessibleDescription");
			this.colonne1.AccessibleName = resources.GetString("colonne1.AccessibleName");
			this.colonne1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("colonne1.Anchor")));
			this.colonne1.AutoScroll = ((bool)(resources.GetObject("colonne1.AutoScroll")));
			this.colonne1.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("colonne1.AutoScrollMargin")));
			this.colonne1.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("colonne1.AutoScrollMinSize")));
			this.colonne1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("colonne1.BackgroundImage")));
			this.colonne1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("colonne1.Dock")));
			this.colonne1.Enabled = ((bool)(resources.GetObject("colonne1.Enabled")));
			this.errP.SetError(this.colonne1, resources.GetString("colonne1.Error"));
			this.colonne1.Font = ((System.Drawing.Font)(resources.GetObject("colonne1.Font")));
			this.errP.SetIconAlignment(this.colonne1, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("colonne1.IconAlignment"))));
			this.errP.SetIconPadding(this.colonne1, ((int)(resources.GetObject("colonne1.IconPadding"))));
			this.colonne1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("colonne1.ImeMode")));
			this.colonne1.Location = ((System.Drawing.Point)(resources.GetObject("colonne1.Location")));
			this.colonne1.Name = "colonne1";
			this.colonne1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("colonne1.RightToLeft")));
			this.colonne1.Size = ((System.Drawing.Size)(resources.GetObject("colonne1.Size")));
			this.colonne1.TabIndex = ((int)(resources.GetObject("colonne1.TabIndex")));
			this.toolTip.SetToolTip(this.colonne1, resources.GetString("colonne1.ToolTip"));
			this.colonne1.Visible = ((bool)(resources.GetObject("colonne1.Visible")));
			// 
			// lblD1
			// 
			this.lblD1.AccessibleDescription = resources.GetString("lblD1.AccessibleDescription");
			this.lblD1.AccessibleName = resources.GetString("lblD1.AccessibleName");
			this.lblD1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblD1.Anchor")));
			this.lblD1.AutoSize = ((bool)(resources.GetObject("lblD1.AutoSize")));
			this.lblD1.BackColor = System.Drawing.SystemColors.Control;
			this.lblD1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblD1.Dock")));
			this.lblD1.Enabled = ((bool)(resources.GetObject("lblD1.Enabled")));
			this.errP.SetError(this.lblD1, resources.GetString("lblD1.Error"));
			this.lblD1.Font = ((System.Drawing.Font)(resources.GetObject("lblD1.Font")));
			this.errP.SetIconAlignment(this.lblD1, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lblD1.IconAlignment"))));
			this.errP.SetIconPadding(this.lblD1, ((int)(resources.GetObject("lblD1.IconPadding"))));
			this.lblD1.Image = ((System.Drawing.Image)(resources.GetObject("lblD1.Image")));
			this.lblD1.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblD1.ImageAlign")));
			this.lblD1.ImageIndex = ((int)(resources.GetObject("lblD1.ImageIndex")));
			this.lblD1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblD1.ImeMode")));
			this.lblD1.Location = ((System.Drawing.Point)(resources.GetObject("lblD1.Location")));
			this.lblD1.Name = "lblD1";
			this.lblD1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblD1.RightToLeft")));
			this.lblD1.Size = ((System.Drawing.Size)(resources.GetObject("lblD1.Size")));
			this.lblD1.TabIndex = ((int)(resources.GetObject("lblD1.TabIndex")));
			this.lblD1.Text = resources.GetString("lblD1.Text");
			this.lblD1.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblD1.TextAlign")));
			this.toolTip.SetToolTip(this.lblD1, resources.GetString("lblD1.ToolTip"));
			this.lblD1.Visible = ((bool)(resources.GetObject("lblD1.Visible")));
			// 
			// lblD2
			// 
			this.lblD2.AccessibleDescription = resources.GetString("lblD2.AccessibleDescription");
			this.lblD2.AccessibleName = resources.GetString("lblD2.AccessibleName");
			this.lblD2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblD2.Anchor")));
			this.lblD2.AutoSize = ((bool)(resources.GetObject("lblD2.AutoSize")));
			this.lblD2.BackColor = System.Drawing.SystemColors.Control;
			this.lblD2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblD2.Dock")));
			this.lblD2.Enabled = ((bool)(resources.GetObject("lblD2.Enabled")));
			this.errP.SetError(this.lblD2, resources.GetString("lblD2.Error"));
			this.lblD2.Font = ((System.Drawing.Font)(resources.GetObject("lblD2.Font")));
			this.errP.SetIconAlignment(this.lblD2, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lblD2.IconAlignment"))));
			this.errP.SetIconPadding(this.lblD2, ((int)(resources.GetObject("lblD2.IconPadding"))));
			this.lblD2.Image = ((System.Drawing.Image)(resources.GetObject("lblD2.Image")));
			this.lblD2.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblD2.ImageAlign")));
			this.lblD2.ImageIndex = ((int)(resources.GetObject("lblD2.ImageIndex")));
			this.lblD2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblD2.ImeMode")));
			this.lblD2.Location = ((System.Drawing.Point)(resources.GetObject("lblD2.Location")));
			this.lblD2.Name = "lblD2";
			this.lblD2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblD2.RightToLeft")));
			this.lblD2.Size = ((System.Drawing.Size)(resources.GetObject("lblD2.Size")));
			this.lblD2.TabIndex = ((int)(resources.GetObject("lblD2.TabIndex")));
			this.lblD2.Text = resources.GetString("lblD2.Text");
			this.lblD2.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblD2.TextAlign")));
			this.toolTip.SetToolTip(this.lblD2, resources.GetString("lblD2.ToolTip"));
			this.lblD2.Visible = ((bool)(resources.GetObject("lblD2.Visible")));
			// 
			// lblGauche
			// 
			this.lblGauche.AccessibleDescription = resources.GetString("lblGauche.AccessibleDescription");
			this.lblGauche.AccessibleName = resources.GetString("lblGauche.AccessibleName");
			this.lblGauche.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblGauche.Anchor")));
			this.lblGauche.AutoSize = ((bool)(resources.GetObject("lblGauche.AutoSize")));
			this.lblGauche.BackColor = System.Drawing.SystemColors.Control;
			this.lblGauche.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblGauche.Dock")));
			this.lblGauche.Enabled = ((bool)(resources.GetObject("lblGauche.Enabled")));
			this.errP.SetError(this.lblGauche, resources.GetString("lblGauche.Error"));
			this.lblGauche.Font = ((System.Drawing.Font)(resources.GetObject("lblGauche.Font")));
			this.errP.SetIconAlignment(this.lblGauche, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lblGauche.IconAlignment"))));
			this.errP.SetIconPadding(this.lblGauche, ((int)(resources.GetObject("lblGauche.IconPadding"))));
			this.lblGauche.Image = ((System.Drawing.Image)(resources.GetObject("lblGauche.Image")));
			this.lblGauche.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblGauche.ImageAlign")));
			this.lblGauche.ImageIndex = ((int)(resources.GetObject("lblGauche.ImageIndex")));
			this.lblGauche.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblGauche.ImeMode")));
			this.lblGauche.Location = ((System.Drawing.Point)(resources.GetObject("lblGauche.Location")));
			this.lblGauche.Name = "lblGauche";
			this.lblGauche.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblGauche.RightToLeft")));
			this.lblGauche.Size = ((System.Drawing.Size)(resources.GetObject("lblGauche.Size")));
			this.lblGauche.TabIndex = ((int)(resources.GetObject("lblGauche.TabIndex")));
			this.lblGauche.Text = resources.GetString("lblGauche.Text");
			this.lblGauche.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblGauche.TextAlign")));
			this.toolTip.SetToolTip(this.lblGauche, resources.GetString("lblGauche.ToolTip"));
			this.lblGauche.Visible = ((bool)(resources.GetObject("lblGauche.Visible")));
			// 
			// lblDroite
			// 
			this.lblDroite.AccessibleDescription = resources.GetString("lblDroite.AccessibleDescription");
			this.lblDroite.AccessibleName = resources.GetString("lblDroite.AccessibleName");
			this.lblDroite.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblDroite.Anchor")));
			this.lblDroite.AutoSize = ((bool)(resources.GetObject("lblDroite.AutoSize")));
			this.lblDroite.BackColor = System.Drawing.SystemColors.Control;
			this.lblDroite.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblDroite.Dock")));
			this.lblDroite.Enabled = ((bool)(resources.GetObject("lblDroite.Enabled")));
			this.errP.SetError(this.lblDroite, resources.GetString("lblDroite.Error"));
			this.lblDroite.Font = ((System.Drawing.Font)(resources.GetObject("lblDroite.Font")));
			this.errP.SetIconAlignment(this.lblDroite, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lblDroite.IconAlignment"))));
			this.errP.SetIconPadding(this.lblDroite, ((int)(resources.GetObject("lblDroite.IconPadding"))));
			this.lblDroite.Image = ((System.Drawing.Image)(resources.GetObject("lblDroite.Image")));
			this.lblDroite.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblDroite.ImageAlign")));
			this.lblDroite.ImageIndex = ((int)(resources.GetObject("lblDroite.ImageIndex")));
			this.lblDroite.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblDroite.ImeMode")));
			this.lblDroite.Location = ((System.Drawing.Point)(resources.GetObject("lblDroite.Location")));
			this.lblDroite.Name = "lblDroite";
			this.lblDroite.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblDroite.RightToLeft")));
			this.lblDroite.Size = ((System.Drawing.Size)(resources.GetObject("lblDroite.Size")));
			this.lblDroite.TabIndex = ((int)(resources.GetObject("lblDroite.TabIndex")));
			this.lblDroite.Text = resources.GetString("lblDroite.Text");
			this.lblDroite.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblDroite.TextAlign")));
			this.toolTip.SetToolTip(this.lblDroite, resources.GetString("lblDroite.ToolTip"));
			this.lblDroite.Visible = ((bool)(resources.GetObject("lblDroite.Visible")));
			// 
			// lblZoneD1H1
			// 
			this.lblZoneD1H1.AccessibleDescription = resources.GetString("lblZoneD1H1.AccessibleDescription");
			this.lblZoneD1H1.AccessibleName = resources.GetString("lblZoneD1H1.AccessibleName");
			this.lblZoneD1H1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblZoneD1H1.Anchor")));
			this.lblZoneD1H1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("lblZoneD1H1.BackgroundImage")));
			this.lblZoneD1H1.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lblZoneD1H1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblZoneD1H1.Dock")));
			this.lblZoneD1H1.Enabled = ((bool)(resources.GetObject("lblZoneD1H1.Enabled")));
			this.errP.SetError(this.lblZoneD1H1, resources.GetString("lblZoneD1H1.Error"));
			this.lblZoneD1H1.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("lblZoneD1H1.FlatStyle")));
			this.lblZoneD1H1.Font = ((System.Drawing.Font)(resources.GetObject("lblZoneD1H1.Font")));
			this.errP.SetIconAlignment(this.lblZoneD1H1, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lblZoneD1H1.IconAlignment"))));
			this.errP.SetIconPadding(this.lblZoneD1H1, ((int)(resources.GetObject("lblZoneD1H1.IconPadding"))));
			this.lblZoneD1H1.Image = ((System.Drawing.Image)(resources.GetObject("lblZoneD1H1.Image")));
			this.lblZoneD1H1.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblZoneD1H1.ImageAlign")));
			this.lblZoneD1H1.ImageIndex = ((int)(resources.GetObject("lblZoneD1H1.ImageIndex")));
			this.lblZoneD1H1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblZoneD1H1.ImeMode")));
			this.lblZoneD1H1.Location = ((System.Drawing.Point)(resources.GetObject("lblZoneD1H1.Location")));
			this.lblZoneD1H1.Name = "lblZoneD1H1";
			this.lblZoneD1H1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblZoneD1H1.RightToLeft")));
			this.lblZoneD1H1.Size = ((System.Drawing.Size)(resources.GetObject("lblZoneD1H1.Size")));
			this.lblZoneD1H1.TabIndex = ((int)(resources.GetObject("lblZoneD1H1.TabIndex")));
			this.lblZoneD1H1.TabStop = false;
			this.lblZoneD1H1.Text = resources.GetString("lblZoneD1H1.Text");
			this.lblZoneD1H1.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblZoneD1H1.TextAlign")));
			this.toolTip.SetToolTip(this.lblZoneD1H1, resources.GetString("lblZoneD1H1.ToolTip"));
			this.lblZoneD1H1.Visible = ((bool)(resources.GetObject("lblZoneD1H1.Visible")));
			this.lblZoneD1H1.Click += new System.EventHandler(this.lblZoneD1H1_Click);
			// 
			// lblZoneD1H0
			// 
			this.lblZoneD1H0.AccessibleDescription = resources.GetString("lblZoneD1H0.AccessibleDescription");
			this.lblZoneD1H0.AccessibleName = resources.GetString("lblZoneD1H0.AccessibleName");
			this.lblZoneD1H0.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblZoneD1H0.Anchor")));
			this.lblZoneD1H0.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("lblZoneD1H0.BackgroundImage")));
			this.lblZoneD1H0.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lblZoneD1H0.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblZoneD1H0.Dock")));
			this.lblZoneD1H0.Enabled = ((bool)(resources.GetObject("lblZoneD1H0.Enabled")));
			this.errP.SetError(this.lblZoneD1H0, resources.GetString("lblZoneD1H0.Error"));
			this.lblZoneD1H0.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("lblZoneD1H0.FlatStyle")));
			this.lblZoneD1H0.Font = ((System.Drawing.Font)(resources.GetObject("lblZoneD1H0.Font")));
			this.errP.SetIconAlignment(this.lblZoneD1H0, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lblZoneD1H0.IconAlignment"))));
			this.errP.SetIconPadding(this.lblZoneD1H0, ((int)(resources.GetObject("lblZoneD1H0.IconPadding"))));
			this.lblZoneD1H0.Image = ((System.Drawing.Image)(resources.GetObject("lblZoneD1H0.Image")));
			this.lblZoneD1H0.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblZoneD1H0.ImageAlign")));
			this.lblZoneD1H0.ImageIndex = ((int)(resources.GetObject("lblZoneD1H0.ImageIndex")));
			this.lblZoneD1H0.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblZoneD1H0.ImeMode")));
			this.lblZoneD1H0.Location = ((System.Drawing.Point)(resources.GetObject("lblZoneD1H0.Location")));
			this.lblZoneD1H0.Name = "lblZoneD1H0";
			this.lblZoneD1H0.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblZoneD1H0.RightToLeft")));
			this.lblZoneD1H0.Size = ((System.Drawing.Size)(resources.GetObject("lblZoneD1H0.Size")));
			this.lblZoneD1H0.TabIndex = ((int)(resources.GetObject("lblZoneD1H0.TabIndex")));
			this.lblZoneD1H0.TabStop = false;
			this.lblZoneD1H0.Text = resources.GetString("lblZoneD1H0.Text");
			this.lblZoneD1H0.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblZoneD1H0.TextAlign")));
			this.toolTip.SetToolTip(this.lblZoneD1H0, resources.GetString("lblZoneD1H0.ToolTip"));
			this.lblZoneD1H0.Visible = ((bool)(resources.GetObject("lblZoneD1H0.Visible")));
			this.lblZoneD1H0.Click += new System.EventHandler(this.lblZoneD1H0_Click);
			// 
			// lblZoneD2H1
			// 
			this.lblZoneD2H1.AccessibleDescription = resources.GetString("lblZoneD2H1.AccessibleDescription");
			this.lblZoneD2H1.AccessibleName = resources.GetString("lblZoneD2H1.AccessibleName");
			this.lblZoneD2H1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblZoneD2H1.Anchor")));
			this.lblZoneD2H1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("lblZoneD2H1.BackgroundImage")));
			this.lblZoneD2H1.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lblZoneD2H1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblZoneD2H1.Dock")));
			this.lblZoneD2H1.Enabled = ((bool)(resources.GetObject("lblZoneD2H1.Enabled")));
			this.errP.SetError(this.lblZoneD2H1, resources.GetString("lblZoneD2H1.Error"));
			this.lblZoneD2H1.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("lblZoneD2H1.FlatStyle")));
			this.lblZoneD2H1.Font = ((System.Drawing.Font)(resources.GetObject("lblZoneD2H1.Font")));
			this.errP.SetIconAlignment(this.lblZoneD2H1, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lblZoneD2H1.IconAlignment"))));
			this.errP.SetIconPadding(this.lblZoneD2H1, ((int)(resources.GetObject("lblZoneD2H1.IconPadding"))));
			this.lblZoneD2H1.Image = ((System.Drawing.Image)(resources.GetObject("lblZoneD2H1.Image")));
			this.lblZoneD2H1.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblZoneD2H1.ImageAlign")));
			this.lblZoneD2H1.ImageIndex = ((int)(resources.GetObject("lblZoneD2H1.ImageIndex")));
			this.lblZoneD2H1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblZoneD2H1.ImeMode")));
			this.lblZoneD2H1.Location = ((System.Drawing.Point)(resources.GetObject("lblZoneD2H1.Location")));
			this.lblZoneD2H1.Name = "lblZoneD2H1";
			this.lblZoneD2H1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblZoneD2H1.RightToLeft")));
			this.lblZoneD2H1.Size = ((System.Drawing.Size)(resources.GetObject("lblZoneD2H1.Size")));
			this.lblZoneD2H1.TabIndex = ((int)(resources.GetObject("lblZoneD2H1.TabIndex")));
			this.lblZoneD2H1.TabStop = false;
			this.lblZoneD2H1.Text = resources.GetString("lblZoneD2H1.Text");
			this.lblZoneD2H1.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblZoneD2H1.TextAlign")));
			this.toolTip.SetToolTip(this.lblZoneD2H1, resources.GetString("lblZoneD2H1.ToolTip"));
			this.lblZoneD2H1.Visible = ((bool)(resources.GetObject("lblZoneD2H1.Visible")));
			this.lblZoneD2H1.Click += new System.EventHandler(this.lblZoneD2H1_Click);
			// 
			// lblZoneD2H0
			// 
			this.lblZoneD2H0.AccessibleDescription = resources.GetString("lblZoneD2H0.AccessibleDescription");
			this.lblZoneD2H0.AccessibleName = resources.GetString("lblZoneD2H0.AccessibleName");
			this.lblZoneD2H0.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblZoneD2H0.Anchor")));
			this.lblZoneD2H0.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("lblZoneD2H0.BackgroundImage")));
			this.lblZoneD2H0.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lblZoneD2H0.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblZoneD2H0.Dock")));
			this.lblZoneD2H0.Enabled = ((bool)(resources.GetObject("lblZoneD2H0.Enabled")));
			this.errP.SetError(this.lblZoneD2H0, resources.GetString("lblZoneD2H0.Error"));
			this.lblZoneD2H0.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("lblZoneD2H0.FlatStyle")));
			this.lblZoneD2H0.Font = ((System.Drawing.Font)(resources.GetObject("lblZoneD2H0.Font")));
			this.errP.SetIconAlignment(this.lblZoneD2H0, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lblZoneD2H0.IconAlignment"))));
			this.errP.SetIconPadding(this.lblZoneD2H0, ((int)(resources.GetObject("lblZoneD2H0.IconPadding"))));
			this.lblZoneD2H0.Image = ((System.Drawing.Image)(resources.GetObject("lblZoneD2H0.Image")));
			this.lblZoneD2H0.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblZoneD2H0.ImageAlign")));
			this.lblZoneD2H0.ImageIndex = ((int)(resources.GetObject("lblZoneD2H0.ImageIndex")));
			this.lblZoneD2H0.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblZoneD2H0.ImeMode")));
			this.lblZoneD2H0.Location = ((System.Drawing.Point)(resources.GetObject("lblZoneD2H0.Location")));
			this.lblZoneD2H0.Name = "lblZoneD2H0";
			this.lblZoneD2H0.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblZoneD2H0.RightToLeft")));
			this.lblZoneD2H0.Size = ((System.Drawing.Size)(resources.GetObject("lblZoneD2H0.Size")));
			this.lblZoneD2H0.TabIndex = ((int)(resources.GetObject("lblZoneD2H0.TabIndex")));
			this.lblZoneD2H0.TabStop = false;
			this.lblZoneD2H0.Text = resources.GetString("lblZoneD2H0.Text");
			this.lblZoneD2H0.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblZoneD2H0.TextAlign")));
			this.toolTip.SetToolTip(this.lblZoneD2H0, resources.GetString("lblZoneD2H0.ToolTip"));
			this.lblZoneD2H0.Visible = ((bool)(resources.GetObject("lblZoneD2H0.Visible")));
			this.lblZoneD2H0.Click += new System.EventHandler(this.lblZoneD2H0_Click);
			// 
			// lblD1H1
			// 
			this.lblD1H1.AccessibleDescription = resources.GetString("lblD1H1.AccessibleDescription");
			this.lblD1H1.AccessibleName = resources.GetString("lblD1H1.AccessibleName");
			this.lblD1H1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblD1H1.Anchor")));
			this.lblD1H1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("lblD1H1.BackgroundImage")));
			this.lblD1H1.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lblD1H1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblD1H1.Dock")));
			this.lblD1H1.Enabled = ((bool)(resources.GetObject("lblD1H1.Enabled")));
			this.errP.SetError(this.lblD1H1, resources.GetString("lblD1H1.Error"));
			this.lblD1H1.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("lblD1H1.FlatStyle")));
			this.lblD1H1.Font = ((System.Drawing.Font)(resources.GetObject("lblD1H1.Font")));
			this.errP.SetIconAlignment(this.lblD1H1, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lblD1H1.IconAlignment"))));
			this.errP.SetIconPadding(this.lblD1H1, ((int)(resources.GetObject("lblD1H1.IconPadding"))));
			this.lblD1H1.Image = ((System.Drawing.Image)(resources.GetObject("lblD1H1.Image")));
			this.lblD1H1.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblD1H1.ImageAlign")));
			this.lblD1H1.ImageIndex = ((int)(resources.GetObject("lblD1H1.ImageIndex")));
			this.lblD1H1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblD1H1.ImeMode")));
			this.lblD1H1.Location = ((System.Drawing.Point)(resources.GetObject("lblD1H1.Location")));
			this.lblD1H1.Name = "lblD1H1";
			this.lblD1H1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblD1H1.RightToLeft")));
			this.lblD1H1.Size = ((System.Drawing.Size)(resources.GetObject("lblD1H1.Size")));
			this.lblD1H1.TabIndex = ((int)(resources.GetObject("lblD1H1.TabIndex")));
			this.lblD1H1.TabStop = false;
			this.lblD1H1.Text = resources.GetString("lblD1H1.Text");
			this.lblD1H1.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblD1H1.TextAlign")));
			this.toolTip.SetToolTip(this.lblD1H1, resources.GetString("lblD1H1.ToolTip"));
			this.lblD1H1.Visible = ((bool)(resources.GetObject("lblD1H1.Visible")));
			this.lblD1H1.Click += new System.EventHandler(this.lblD1H1_Click);
			// 
			// lblD1H0
			// 
			this.lblD1H0.AccessibleDescription = resources.GetString("lblD1H0.AccessibleDescription");
			this.lblD1H0.AccessibleName = resources.GetString("lblD1H0.AccessibleName");
			this.lblD1H0.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblD1H0.Anchor")));
			this.lblD1H0.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("lblD1H0.BackgroundImage")));
			this.lblD1H0.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lblD1H0.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblD1H0.Dock")));
			this.lblD1H0.Enabled = ((bool)(resources.GetObject("lblD1H0.Enabled")));
			this.errP.SetError(this.lblD1H0, resources.GetString("lblD1H0.Error"));
			this.lblD1H0.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("lblD1H0.FlatStyle")));
			this.lblD1H0.Font = ((System.Drawing.Font)(resources.GetObject("lblD1H0.Font")));
			this.errP.SetIconAlignment(this.lblD1H0, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lblD1H0.IconAlignment"))));
			this.errP.SetIconPadding(this.lblD1H0, ((int)(resources.GetObject("lblD1H0.IconPadding"))));
			this.lblD1H0.Image = ((System.Drawing.Image)(resources.GetObject("lblD1H0.Image")));
			this.lblD1H0.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblD1H0.ImageAlign")));
			this.lblD1H0.ImageIndex = ((int)(resources.GetObject("lblD1H0.ImageIndex")));
			this.lblD1H0.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblD1H0.ImeMode")));
			this.lblD1H0.Location = ((System.Drawing.Point)(resources.GetObject("lblD1H0.Location")));
			this.lblD1H0.Name = "lblD1H0";
			this.lblD1H0.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblD1H0.RightToLeft")));
			this.lblD1H0.Size = ((System.Drawing.Size)(resources.GetObject("lblD1H0.Size")));
			this.lblD1H0.TabIndex = ((int)(resources.GetObject("lblD1H0.TabIndex")));
			this.lblD1H0.TabStop = false;
			this.lblD1H0.Text = resources.GetString("lblD1H0.Text");
			this.lblD1H0.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblD1H0.TextAlign")));
			this.toolTip.SetToolTip(this.lblD1H0, resources.GetString("lblD1H0.ToolTip"));
			this.lblD1H0.Visible = ((bool)(resources.GetObject("lblD1H0.Visible")));
			this.lblD1H0.Click += new System.EventHandler(this.lblD1H0_Click);
			// 
			// lblD2H0
			// 
			this.lblD2H0.AccessibleDescription = resources.GetString("lblD2H0.AccessibleDescription");
			this.lblD2H0.AccessibleName = resources.GetString("lblD2H0.AccessibleName");
			this.lblD2H0.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblD2H0.Anchor")));
			this.lblD2H0.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("lblD2H0.BackgroundImage")));
			this.lblD2H0.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lblD2H0.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblD2H0.Dock")));
			this.lblD2H0.Enabled = ((bool)(resources.GetObject("lblD2H0.Enabled")));
			this.errP.SetError(this.lblD2H0, resources.GetString("lblD2H0.Error"));
			this.lblD2H0.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("lblD2H0.FlatStyle")));
			this.lblD2H0.Font = ((System.Drawing.Font)(resources.GetObject("lblD2H0.Font")));
			this.errP.SetIconAlignment(this.lblD2H0, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lblD2H0.IconAlignment"))));
			this.errP.SetIconPadding(this.lblD2H0, ((int)(resources.GetObject("lblD2H0.IconPadding"))));
			this.lblD2H0.Image = ((System.Drawing.Image)(resources.GetObject("lblD2H0.Image")));
			this.lblD2H0.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblD2H0.ImageAlign")));
			this.lblD2H0.ImageIndex = ((int)(resources.GetObject("lblD2H0.ImageIndex")));
			this.lblD2H0.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblD2H0.ImeMode")));
			this.lblD2H0.Location = ((System.Drawing.Point)(resources.GetObject("lblD2H0.Location")));
			this.lblD2H0.Name = "lblD2H0";
			this.lblD2H0.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblD2H0.RightToLeft")));
			this.lblD2H0.Size = ((System.Drawing.Size)(resources.GetObject("lblD2H0.Size")));
			this.lblD2H0.TabIndex = ((int)(resources.GetObject("lblD2H0.TabIndex")));
			this.lblD2H0.TabStop = false;
			this.lblD2H0.Text = resources.GetString("lblD2H0.Text");
			this.lblD2H0.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblD2H0.TextAlign")));
			this.toolTip.SetToolTip(this.lblD2H0, resources.GetString("lblD2H0.ToolTip"));
			this.lblD2H0.Visible = ((bool)(resources.GetObject("lblD2H0.Visible")));
			this.lblD2H0.Click += new System.EventHandler(this.lblD2H0_Click);
			// 
			// lblD2H1
			// 
			this.lblD2H1.AccessibleDescription = resources.GetString("lblD2H1.AccessibleDescription");
			this.lblD2H1.AccessibleName = resources.GetString("lblD2H1.AccessibleName");
			this.lblD2H1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblD2H1.Anchor")));
			this.lblD2H1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("lblD2H1.BackgroundImage")));
			this.lblD2H1.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lblD2H1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblD2H1.Dock")));
			this.lblD2H1.Enabled = ((bool)(resources.GetObject("lblD2H1.Enabled")));
			this.errP.SetError(this.lblD2H1, resources.GetString("lblD2H1.Error"));
			this.lblD2H1.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("lblD2H1.FlatStyle")));
			this.lblD2H1.Font = ((System.Drawing.Font)(resources.GetObject("lblD2H1.Font")));
			this.errP.SetIconAlignment(this.lblD2H1, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lblD2H1.IconAlignment"))));
			this.errP.SetIconPadding(this.lblD2H1, ((int)(resources.GetObject("lblD2H1.IconPadding"))));
			this.lblD2H1.Image = ((System.Drawing.Image)(resources.GetObject("lblD2H1.Image")));
			this.lblD2H1.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblD2H1.ImageAlign")));
			this.lblD2H1.ImageIndex = ((int)(resources.GetObject("lblD2H1.ImageIndex")));
			this.lblD2H1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblD2H1.ImeMode")));
			this.lblD2H1.Location = ((System.Drawing.Point)(resources.GetObject("lblD2H1.Location")));
			this.lblD2H1.Name = "lblD2H1";
			this.lblD2H1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblD2H1.RightToLeft")));
			this.lblD2H1.Size = ((System.Drawing.Size)(resources.GetObject("lblD2H1.Size")));
			this.lblD2H1.TabIndex = ((int)(resources.GetObject("lblD2H1.TabIndex")));
			this.lblD2H1.TabStop = false;
			this.lblD2H1.Text = resources.GetString("lblD2H1.Text");
			this.lblD2H1.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblD2H1.TextAlign")));
			this.toolTip.SetToolTip(this.lblD2H1, resources.GetString("lblD2H1.ToolTip"));
			this.lblD2H1.Visible = ((bool)(resources.GetObject("lblD2H1.Visible")));
			this.lblD2H1.Click += new System.EventHandler(this.lblD2H1_Click);
			// 
			// pnlDroite
			// 
			this.pnlDroite.AccessibleDescription = resources.GetString("pnlDroite.AccessibleDescription");
			this.pnlDroite.AccessibleName = resources.GetString("pnlDroite.AccessibleName");
			this.pnlDroite.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("pnlDroite.Anchor")));
			this.pnlDroite.AutoScroll = ((bool)(resources.GetObject("pnlDroite.AutoScroll")));
			this.pnlDroite.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("pnlDroite.AutoScrollMargin")));
			this.pnlDroite.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("pnlDroite.AutoScrollMinSize")));
			this.pnlDroite.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlDroite.BackgroundImage")));
			this.pnlDroite.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlDroite.Controls.Add(this.btnValideDroit);
			this.pnlDroite.Controls.Add(this.lblZone2);
			this.pnlDroite.Controls.Add(this.lblNBF2);
			this.pnlDroite.Controls.Add(this.lblTypeCarte2);
			this.pnlDroite.Controls.Add(this.cboZoneD2);
			this.pnlDroite.Controls.Add(this.cboD2NBF);
			this.pnlDroite.Controls.Add(this.cboD2);
			this.pnlDroite.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("pnlDroite.Dock")));
			this.pnlDroite.Enabled = ((bool)(resources.GetObject("pnlDroite.Enabled")));
			this.errP.SetError(this.pnlDroite, resources.GetString("pnlDroite.Error"));
			this.pnlDroite.Font = ((System.Drawing.Font)(resources.GetObject("pnlDroite.Font")));
			this.errP.SetIconAlignment(this.pnlDroite, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("pnlDroite.IconAlignment"))));
			this.errP.SetIconPadding(this.pnlDroite, ((int)(resources.GetObject("pnlDroite.IconPadding"))));
			this.pnlDroite.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("pnlDroite.ImeMode")));
			this.pnlDroite.Location = ((System.Drawing.Point)(resources.GetObject("pnlDroite.Location")));
			this.pnlDroite.Name = "pnlDroite";
			this.pnlDroite.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("pnlDroite.RightToLeft")));
			this.pnlDroite.Size = ((System.Drawing.Size)(resources.GetObject("pnlDroite.Size")));
			this.pnlDroite.TabIndex = ((int)(resources.GetObject("pnlDroite.TabIndex")));
			this.pnlDroite.Text = resources.GetString("pnlDroite.Text");
			this.toolTip.SetToolTip(this.pnlDroite, resources.GetString("pnlDroite.ToolTip"));
			this.pnlDroite.Visible = ((bool)(resources.GetObject("pnlDroite.Visible")));
			this.pnlDroite.Validating += new System.ComponentModel.CancelEventHandler(this.pnlDroite_Validating);
			// 
			// btnValideDroit
			// 
			this.btnValideDroit.AccessibleDescription = resources.GetString("btnValideDroit.AccessibleDescription");
			this.btnValideDroit.AccessibleName = resources.GetString("btnValideDroit.AccessibleName");
			this.btnValideDroit.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btnValideDroit.Anchor")));
			this.btnValideDroit.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnValideDroit.BackgroundImage")));
			this.btnValideDroit.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnValideDroit.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btnValideDroit.Dock")));
			this.btnValideDroit.Enabled = ((bool)(resources.GetObject("btnValideDroit.Enabled")));
			this.errP.SetError(this.btnValideDroit, resources.GetString("btnValideDroit.Error"));
			this.btnValideDroit.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("btnValideDroit.FlatStyle")));
			this.btnValideDroit.Font = ((System.Drawing.Font)(resources.GetObject("btnValideDroit.Font")));
			this.errP.SetIconAlignment(this.btnValideDroit, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("btnValideDroit.IconAlignment"))));
			this.errP.SetIconPadding(this.btnValideDroit, ((int)(resources.GetObject("btnValideDroit.IconPadding"))));
			this.btnValideDroit.Image = ((System.Drawing.Image)(resources.GetObject("btnValideDroit.Image")));
			this.btnValideDroit.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnValideDroit.ImageAlign")));
			this.btnValideDroit.ImageIndex = ((int)(resources.GetObject("btnValideDroit.ImageIndex")));
			this.btnValideDroit.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btnValideDroit.ImeMode")));
			this.btnValideDroit.Location = ((System.Drawing.Point)(resources.GetObject("btnValideDroit.Location")));
			this.btnValideDroit.Name = "btnValideDroit";
			this.btnValideDroit.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btnValideDroit.RightToLeft")));
			this.btnValideDroit.Size = ((System.Drawing.Size)(resources.GetObject("btnValideDroit.Size")));
			this.btnValideDroit.TabIndex = ((int)(resources.GetObject("btnValideDroit.TabIndex")));
			this.btnValideDroit.TabStop = false;
			this.btnValideDroit.Text = resources.GetString("btnValideDroit.Text");
			this.btnValideDroit.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnValideDroit.TextAlign")));
			this.toolTip.SetToolTip(this.btnValideDroit, resources.GetString("btnValideDroit.ToolTip"));
			this.btnValideDroit.Visible = ((bool)(resources.GetObject("btnValideDroit.Visible")));
			this.btnValideDroit.Click += new System.EventHandler(this.btnValideGauche_Click);
			// 
			// lblZone2
			// 
			this.lblZone2.AccessibleDescription = resources.GetString("lblZone2.AccessibleDescription");
			this.lblZone2.AccessibleName = resources.GetString("lblZone2.AccessibleName");
			this.lblZone2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblZone2.Anchor")));
			this.lblZone2.AutoSize = ((bool)(resources.GetObject("lblZone2.AutoSize")));
			this.lblZone2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblZone2.Dock")));
			this.lblZone2.Enabled = ((bool)(resources.GetObject("lblZone2.Enabled")));
			this.errP.SetError(this.lblZone2, resources.GetString("lblZone2.Error"));
			this.lblZone2.Font = ((System.Drawing.Font)(resources.GetObject("lblZone2.Font")));
			this.errP.SetIconAlignment(this.lblZone2, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lblZone2.IconAlignment"))));
			this.errP.SetIconPadding(this.lblZone2, ((int)(resources.GetObject("lblZone2.IconPadding"))));
			this.lblZone2.Image = ((System.Drawing.Image)(resources.GetObject("lblZone2.Image")));
			this.lblZone2.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblZone2.ImageAlign")));
			this.lblZone2.ImageIndex = ((int)(resources.GetObject("lblZone2.ImageIndex")));
			this.lblZone2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblZone2.ImeMode")));
			this.lblZone2.Location = ((System.Drawing.Point)(resources.GetObject("lblZone2.Location")));
			this.lblZone2.Name = "lblZone2";
			this.lblZone2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblZone2.RightToLeft")));
			this.lblZone2.Size = ((System.Drawing.Size)(resources.GetObject("lblZone2.Size")));
			this.lblZone2.TabIndex = ((int)(resources.GetObject("lblZone2.TabIndex")));
			this.lblZone2.Text = resources.GetString("lblZone2.Text");
			this.lblZone2.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblZone2.TextAlign")));
			this.toolTip.SetToolTip(this.lblZone2, resources.GetString("lblZone2.ToolTip"));
			this.lblZone2.Visible = ((bool)(resources.GetObject("lblZone2.Visible")));
			// 
			// lblNBF2
			// 
			this.lblNBF2.AccessibleDescription = resources.GetString("lblNBF2.AccessibleDescription");
			this.lblNBF2.AccessibleName = resources.GetString("lblNBF2.AccessibleName");
			this.lblNBF2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblNBF2.Anchor")));
			this.lblNBF2.AutoSize = ((bool)(resources.GetObject("lblNBF2.AutoSize")));
			this.lblNBF2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblNBF2.Dock")));
			this.lblNBF2.Enabled = ((bool)(resources.GetObject("lblNBF2.Enabled")));
			this.errP.SetError(this.lblNBF2, resources.GetString("lblNBF2.Error"));
			this.lblNBF2.Font = ((System.Drawing.Font)(resources.GetObject("lblNBF2.Font")));
			this.errP.SetIconAlignment(this.lblNBF2, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lblNBF2.IconAlignment"))));
			this.errP.SetIconPadding(this.lblNBF2, ((int)(resources.GetObject("lblNBF2.IconPadding"))));
			this.lblNBF2.Image = ((System.Drawing.Image)(resources.GetObject("lblNBF2.Image")));
			this.lblNBF2.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblNBF2.ImageAlign")));
			this.lblNBF2.ImageIndex = ((int)(resources.GetObject("lblNBF2.ImageIndex")));
			this.lblNBF2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblNBF2.ImeMode")));
			this.lblNBF2.Location = ((System.Drawing.Point)(resources.GetObject("lblNBF2.Location")));
			this.lblNBF2.Name = "lblNBF2";
			this.lblNBF2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblNBF2.RightToLeft")));
			this.lblNBF2.Size = ((System.Drawing.Size)(resources.GetObject("lblNBF2.Size")));
			this.lblNBF2.TabIndex = ((int)(resources.GetObject("lblNBF2.TabIndex")));
			this.lblNBF2.Text = resources.GetString("lblNBF2.Text");
			this.lblNBF2.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblNBF2.TextAlign")));
			this.toolTip.SetToolTip(this.lblNBF2, resources.GetString("lblNBF2.ToolTip"));
			this.lblNBF2.Visible = ((bool)(resources.GetObject("lblNBF2.Visible")));
			// 
			// lblTypeCarte2
			// 
			this.lblTypeCarte2.AccessibleDescription = resources.GetString("lblTypeCarte2.AccessibleDescription");
			this.lblTypeCarte2.AccessibleName = resources.GetString("lblTypeCarte2.AccessibleName");
			this.lblTypeCarte2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblTypeCarte2.Anchor")));
			this.lblTypeCarte2.AutoSize = ((bool)(resources.GetObject("lblTypeCarte2.AutoSize")));
			this.lblTypeCarte2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblTypeCarte2.Dock")));
			this.lblTypeCarte2.Enabled = ((bool)(resources.GetObject("lblTypeCarte2.Enabled")));
			this.errP.SetError(this.lblTypeCarte2, resources.GetString("lblTypeCarte2.Error"));
			this.lblTypeCarte2.Font = ((System.Drawing.Font)(resources.GetObject("lblTypeCarte2.Font")));
			this.errP.SetIconAlignment(this.lblTypeCarte2, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lblTypeCarte2.IconAlignment"))));
			this.errP.SetIconPadding(this.lblTypeCarte2, ((int)(resources.GetObject("lblTypeCarte2.IconPadding"))));
			this.lblTypeCarte2.Image = ((System.Drawing.Image)(resources.GetObject("lblTypeCarte2.Image")));
			this.lblTypeCarte2.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblTypeCarte2.ImageAlign")));
			this.lblTypeCarte2.ImageIndex = ((int)(resources.GetObject("lblTypeCarte2.ImageIndex")));
			this.lblTypeCarte2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblTypeCarte2.ImeMode")));
			this.lblTypeCarte2.Location = ((System.Drawing.Point)(resources.GetObject("lblTypeCarte2.Location")));
			this.lblTypeCarte2.Name = "lblTypeCarte2";
			this.lblTypeCarte2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblTypeCarte2.RightToLeft")));
			this.lblTypeCarte2.Size = ((System.Drawing.Size)(resources.GetObject("lblTypeCarte2.Size")));
			this.lblTypeCarte2.TabIndex = ((int)(resources.GetObject("lblTypeCarte2.TabIndex")));
			this.lblTypeCarte2.Text = resources.GetString("lblTypeCarte2.Text");
			this.lblTypeCarte2.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblTypeCarte2.TextAlign")));
			this.toolTip.SetToolTip(this.lblTypeCarte2, resources.GetString("lblTypeCarte2.ToolTip"));
			this.lblTypeCarte2.Visible = ((bool)(resources.GetObject("lblTypeCarte2.Visible")));
			// 
			// cboZoneD2
			// 
			this.cboZoneD2.AccessibleDescription = resources.GetString("cboZoneD2.AccessibleDescription");
			this.cboZoneD2.AccessibleName = resources.GetString("cboZoneD2.AccessibleName");
			this.cboZoneD2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("cboZoneD2.Anchor")));
			this.cboZoneD2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cboZoneD2.BackgroundImage")));
			this.cboZoneD2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("cboZoneD2.Dock")));
			this.cboZoneD2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboZoneD2.Enabled = ((bool)(resources.GetObject("cboZoneD2.Enabled")));
			this.errP.SetError(this.cboZoneD2, resources.GetString("cboZoneD2.Error"));
			this.cboZoneD2.Font = ((System.Drawing.Font)(resources.GetObject("cboZoneD2.Font")));
			this.errP.SetIconAlignment(this.cboZoneD2, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("cboZoneD2.IconAlignment"))));
			this.errP.SetIconPadding(this.cboZoneD2, ((int)(resources.GetObject("cboZoneD2.IconPadding"))));
			this.cboZoneD2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("cboZoneD2.ImeMode")));
			this.cboZoneD2.IntegralHeight = ((bool)(resources.GetObject("cboZoneD2.IntegralHeight")));
			this.cboZoneD2.ItemHeight = ((int)(resources.GetObject("cboZoneD2.ItemHeight")));
			this.cboZoneD2.Location = ((System.Drawing.Point)(resources.GetObject("cboZoneD2.Location")));
			this.cboZoneD2.MaxDropDownItems = ((int)(resources.GetObject("cboZoneD2.MaxDropDownItems")));
			this.cboZoneD2.MaxLength = ((int)(resources.GetObject("cboZoneD2.MaxLength")));
			this.cboZoneD2.Name = "cboZoneD2";
			this.cboZoneD2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("cboZoneD2.RightToLeft")));
			this.cboZoneD2.Size = ((System.Drawing.Size)(resources.GetObject("cboZoneD2.Size")));
			this.cboZoneD2.TabIndex = ((int)(resources.GetObject("cboZoneD2.TabIndex")));
			this.cboZoneD2.Text = resources.GetString("cboZoneD2.Text");
			this.toolTip.SetToolTip(this.cboZoneD2, resources.GetString("cboZoneD2.ToolTip"));
			this.cboZoneD2.Visible = ((bool)(resources.GetObject("cboZoneD2.Visible")));
			this.cboZoneD2.Click += new System.EventHandler(this.cboZoneD2_Click);
			this.cboZoneD2.SelectedIndexChanged += new System.EventHandler(this.cboZoneD2_SelectedIndexChanged);
			// 
			// cboD2NBF
			// 
			this.cboD2NBF.AccessibleDescription = resources.GetString("cboD2NBF.AccessibleDescription");
			this.cboD2NBF.AccessibleName = resources.GetString("cboD2NBF.AccessibleName");
			this.cboD2NBF.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("cboD2NBF.Anchor")));
			this.cboD2NBF.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cboD2NBF.BackgroundImage")));
			this.cboD2NBF.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("cboD2NBF.Dock")));
			this.cboD2NBF.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboD2NBF.Enabled = ((bool)(resources.GetObject("cboD2NBF.Enabled")));
			this.errP.SetError(this.cboD2NBF, resources.GetString("cboD2NBF.Error"));
			this.cboD2NBF.Font = ((System.Drawing.Font)(resources.GetObject("cboD2NBF.Font")));
			this.errP.SetIconAlignment(this.cboD2NBF, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("cboD2NBF.IconAlignment"))));
			this.errP.SetIconPadding(this.cboD2NBF, ((int)(resources.GetObject("cboD2NBF.IconPadding"))));
			this.cboD2NBF.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("cboD2NBF.ImeMode")));
			this.cboD2NBF.IntegralHeight = ((bool)(resources.GetObject("cboD2NBF.IntegralHeight")));
			this.cboD2NBF.ItemHeight = ((int)(resources.GetObject("cboD2NBF.ItemHeight")));
			this.cboD2NBF.Items.AddRange(new object[] {
														  resources.GetString("cboD2NBF.Items"),
														  resources.GetString("cboD2NBF.Items1"),
														  resources.GetString("cboD2NBF.Items2"),
														  resources.GetString("cboD2NBF.Items3"),
														  resources.GetString("cboD2NBF.Items4"),
														  resources.GetString("cboD2NBF.Items5"),
														  resources.GetString("cboD2NBF.Items6"),
														  resources.GetString("cboD2NBF.Items7"),
														  resources.GetString("cboD2NBF.Items8"),
														  resources.GetString("cboD2NBF.Items9"),
														  resources.GetString("cboD2NBF.Items10"),
														  resources.GetString("cboD2NBF.Items11"),
														  resources.GetString("cboD2NBF.Items12"),
														  resources.GetString("cboD2NBF.Items13"),
														  resources.GetString("cboD2NBF.Items14"),
														  resources.GetString("cboD2NBF.Items15")});
			this.cboD2NBF.Location = ((System.Drawing.Point)(resources.GetObject("cboD2NBF.Location")));
			this.cboD2NBF.MaxDropDownItems = ((int)(resources.GetObject("cboD2NBF.MaxDropDownItems")));
			this.cboD2NBF.MaxLength = ((int)(resources.GetObject("cboD2NBF.MaxLength")));
			this.cboD2NBF.Name = "cboD2NBF";
			this.cboD2NBF.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("cboD2NBF.RightToLeft")));
			this.cboD2NBF.Size = ((System.Drawing.Size)(resources.GetObject("cboD2NBF.Size")));
			this.cboD2NBF.TabIndex = ((int)(resources.GetObject("cboD2NBF.TabIndex")));
			this.cboD2NBF.Text = resources.GetString("cboD2NBF.Text");
			this.toolTip.SetToolTip(this.cboD2NBF, resources.GetString("cboD2NBF.ToolTip"));
			this.cboD2NBF.Visible = ((bool)(resources.GetObject("cboD2NBF.Visible")));
			this.cboD2NBF.Click += new System.EventHandler(this.cboZoneD2_Click);
			this.cboD2NBF.SelectedIndexChanged += new System.EventHandler(this.cboD2NBF_SelectedIndexChanged);
			// 
			// cboD2
			// 
			this.cboD2.AccessibleDescription = resources.GetString("cboD2.AccessibleDescription");
			this.cboD2.AccessibleName = resources.GetString("cboD2.AccessibleName");
			this.cboD2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("cboD2.Anchor")));
			this.cboD2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cboD2.BackgroundImage")));
			this.cboD2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("cboD2.Dock")));
			this.cboD2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboD2.Enabled = ((bool)(resources.GetObject("cboD2.Enabled")));
			this.errP.SetError(this.cboD2, resources.GetString("cboD2.Error"));
			this.cboD2.Font = ((System.Drawing.Font)(resources.GetObject("cboD2.Font")));
			this.errP.SetIconAlignment(this.cboD2, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("cboD2.IconAlignment"))));
			this.errP.SetIconPadding(this.cboD2, ((int)(resources.GetObject("cboD2.IconPadding"))));
			this.cboD2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("cboD2.ImeMode")));
			this.cboD2.IntegralHeight = ((bool)(resources.GetObject("cboD2.IntegralHeight")));
			this.cboD2.ItemHeight = ((int)(resources.GetObject("cboD2.ItemHeight")));
			this.cboD2.Items.AddRange(new object[] {
													   resources.GetString("cboD2.Items"),
													   resources.GetString("cboD2.Items1"),
													   resources.GetString("cboD2.Items2")});
			this.cboD2.Location = ((System.Drawing.Point)(resources.GetObject("cboD2.Location")));
			this.cboD2.MaxDropDownItems = ((int)(resources.GetObject("cboD2.MaxDropDownItems")));
			this.cboD2.MaxLength = ((int)(resources.GetObject("cboD2.MaxLength")));
			this.cboD2.Name = "cboD2";
			this.cboD2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("cboD2.RightToLeft")));
			this.cboD2.Size = ((System.Drawing.Size)(resources.GetObject("cboD2.Size")));
			this.cboD2.TabIndex = ((int)(resources.GetObject("cboD2.TabIndex")));
			this.cboD2.Text = resources.GetString("cboD2.Text");
			this.toolTip.SetToolTip(this.cboD2, resources.GetString("cboD2.ToolTip"));
			this.cboD2.Visible = ((bool)(resources.GetObject("cboD2.Visible")));
			this.cboD2.Click += new System.EventHandler(this.cboZoneD2_Click);
			this.cboD2.SelectedIndexChanged += new System.EventHandler(this.cboD2_SelectedIndexChanged);
			// 
			// pnlGauche
			// 
			this.pnlGauche.AccessibleDescription = resources.GetString("pnlGauche.AccessibleDescription");
			this.pnlGauche.AccessibleName = resources.GetString("pnlGauche.AccessibleName");
			this.pnlGauche.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("pnlGauche.Anchor")));
			this.pnlGauche.AutoScroll = ((bool)(resources.GetObject("pnlGauche.AutoScroll")));
			this.pnlGauche.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("pnlGauche.AutoScrollMargin")));
			this.pnlGauche.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("pnlGauche.AutoScrollMinSize")));
			this.pnlGauche.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlGauche.BackgroundImage")));
			this.pnlGauche.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlGauche.Controls.Add(this.lblZone1);
			this.pnlGauche.Controls.Add(this.lblNBF1);
			this.pnlGauche.Controls.Add(this.lblTypeCarte1);
			this.pnlGauche.Controls.Add(this.cboZoneD1);
			this.pnlGauche.Controls.Add(this.cboD1NBF);
			this.pnlGauche.Controls.Add(this.cboD1);
			this.pnlGauche.Controls.Add(this.btnValideGauche);
			this.pnlGauche.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("pnlGauche.Dock")));
			this.pnlGauche.Enabled = ((bool)(resources.GetObject("pnlGauche.Enabled")));
			this.errP.SetError(this.pnlGauche, resources.GetString("pnlGauche.Error"));
			this.pnlGauche.Font = ((System.Drawing.Font)(resources.GetObject("pnlGauche.Font")));
			this.errP.SetIconAlignment(this.pnlGauche, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("pnlGauche.IconAlignment"))));
			this.errP.SetIconPadding(this.pnlGauche, ((int)(resources.GetObject("pnlGauche.IconPadding"))));
			this.pnlGauche.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("pnlGauche.ImeMode")));
			this.pnlGauche.Location = ((System.Drawing.Point)(resources.GetObject("pnlGauche.Location")));
			this.pnlGauche.Name = "pnlGauche";
			this.pnlGauche.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("pnlGauche.RightToLeft")));
			this.pnlGauche.Size = ((System.Drawing.Size)(resources.GetObject("pnlGauche.Size")));
			this.pnlGauche.TabIndex = ((int)(resources.GetObject("pnlGauche.TabIndex")));
			this.pnlGauche.Text = resources.GetString("pnlGauche.Text");
			this.toolTip.SetToolTip(this.pnlGauche, resources.GetString("pnlGauche.ToolTip"));
			this.pnlGauche.Visible = ((bool)(resources.GetObject("pnlGauche.Visible")));
			this.pnlGauche.Validating += new System.ComponentModel.CancelEventHandler(this.pnlGauche_Validating);
			// 
			// lblZone1
			// 
			this.lblZone1.AccessibleDescription = resources.GetString("lblZone1.AccessibleDescription");
			this.lblZone1.AccessibleName = resources.GetString("lblZone1.AccessibleName");
			this.lblZone1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblZone1.Anchor")));
			this.lblZone1.AutoSize = ((bool)(resources.GetObject("lblZone1.AutoSize")));
			this.lblZone1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblZone1.Dock")));
			this.lblZone1.Enabled = ((bool)(resources.GetObject("lblZone1.Enabled")));
			this.errP.SetError(this.lblZone1, resources.GetString("lblZone1.Error"));
			this.lblZone1.Font = ((System.Drawing.Font)(resources.GetObject("lblZone1.Font")));
			this.errP.SetIconAlignment(this.lblZone1, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lblZone1.IconAlignment"))));
			this.errP.SetIconPadding(this.lblZone1, ((int)(resources.GetObject("lblZone1.IconPadding"))));
			this.lblZone1.Image = ((System.Drawing.Image)(resources.GetObject("lblZone1.Image")));
			this.lblZone1.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblZone1.ImageAlign")));
			this.lblZone1.ImageIndex = ((int)(resources.GetObject("lblZone1.ImageIndex")));
			this.lblZone1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblZone1.ImeMode")));
			this.lblZone1.Location = ((System.Drawing.Point)(resources.GetObject("lblZone1.Location")));
			this.lblZone1.Name = "lblZone1";
			this.lblZone1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblZone1.RightToLeft")));
			this.lblZone1.Size = ((System.Drawing.Size)(resources.GetObject("lblZone1.Size")));
			this.lblZone1.TabIndex = ((int)(resources.GetObject("lblZone1.TabIndex")));
			this.lblZone1.Text = resources.GetString("lblZone1.Text");
			this.lblZone1.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblZone1.TextAlign")));
			this.toolTip.SetToolTip(this.lblZone1, resources.GetString("lblZone1.ToolTip"));
			this.lblZone1.Visible = ((bool)(resources.GetObject("lblZone1.Visible")));
			// 
			// lblNBF1
			// 
			this.lblNBF1.AccessibleDescription = resources.GetString("lblNBF1.AccessibleDescription");
			this.lblNBF1.AccessibleName = resources.GetString("lblNBF1.AccessibleName");
			this.lblNBF1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblNBF1.Anchor")));
			this.lblNBF1.AutoSize = ((bool)(resources.GetObject("lblNBF1.AutoSize")));
			this.lblNBF1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblNBF1.Dock")));
			this.lblNBF1.Enabled = ((bool)(resources.GetObject("lblNBF1.Enabled")));
			this.errP.SetError(this.lblNBF1, resources.GetString("lblNBF1.Error"));
			this.lblNBF1.Font = ((System.Drawing.Font)(resources.GetObject("lblNBF1.Font")));
			this.errP.SetIconAlignment(this.lblNBF1, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lblNBF1.IconAlignment"))));
			this.errP.SetIconPadding(this.lblNBF1, ((int)(resources.GetObject("lblNBF1.IconPadding"))));
			this.lblNBF1.Image = ((System.Drawing.Image)(resources.GetObject("lblNBF1.Image")));
			this.lblNBF1.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblNBF1.ImageAlign")));
			this.lblNBF1.ImageIndex = ((int)(resources.GetObject("lblNBF1.ImageIndex")));
			this.lblNBF1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblNBF1.ImeMode")));
			this.lblNBF1.Location = ((System.Drawing.Point)(resources.GetObject("lblNBF1.Location")));
			this.lblNBF1.Name = "lblNBF1";
			this.lblNBF1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblNBF1.RightToLeft")));
			this.lblNBF1.Size = ((System.Drawing.Size)(resources.GetObject("lblNBF1.Size")));
			this.lblNBF1.TabIndex = ((int)(resources.GetObject("lblNBF1.TabIndex")));
			this.lblNBF1.Text = resources.GetString("lblNBF1.Text");
			this.lblNBF1.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblNBF1.TextAlign")));
			this.toolTip.SetToolTip(this.lblNBF1, resources.GetString("lblNBF1.ToolTip"));
			this.lblNBF1.Visible = ((bool)(resources.GetObject("lblNBF1.Visible")));
			// 
			// lblTypeCarte1
			// 
			this.lblTypeCarte1.AccessibleDescription = resources.GetString("lblTypeCarte1.AccessibleDescription");
			this.lblTypeCarte1.AccessibleName = resources.GetString("lblTypeCarte1.AccessibleName");
			this.lblTypeCarte1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblTypeCarte1.Anchor")));
			this.lblTypeCarte1.AutoSize = ((bool)(resources.GetObject("lblTypeCarte1.AutoSize")));
			this.lblTypeCarte1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblTypeCarte1.Dock")));
			this.lblTypeCarte1.Enabled = ((bool)(resources.GetObject("lblTypeCarte1.Enabled")));
			this.errP.SetError(this.lblTypeCarte1, resources.GetString("lblTypeCarte1.Error"));
			this.lblTypeCarte1.Font = ((System.Drawing.Font)(resources.GetObject("lblTypeCarte1.Font")));
			this.errP.SetIconAlignment(this.lblTypeCarte1, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lblTypeCarte1.IconAlignment"))));
			this.errP.SetIconPadding(this.lblTypeCarte1, ((int)(resources.GetObject("lblTypeCarte1.IconPadding"))));
			this.lblTypeCarte1.Image = ((System.Drawing.Image)(resources.GetObject("lblTypeCarte1.Image")));
			this.lblTypeCarte1.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblTypeCarte1.ImageAlign")));
			this.lblTypeCarte1.ImageIndex = ((int)(resources.GetObject("lblTypeCarte1.ImageIndex")));
			this.lblTypeCarte1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblTypeCarte1.ImeMode")));
			this.lblTypeCarte1.Location = ((System.Drawing.Point)(resources.GetObject("lblTypeCarte1.Location")));
			this.lblTypeCarte1.Name = "lblTypeCarte1";
			this.lblTypeCarte1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblTypeCarte1.RightToLeft")));
			this.lblTypeCarte1.Size = ((System.Drawing.Size)(resources.GetObject("lblTypeCarte1.Size")));
			this.lblTypeCarte1.TabIndex = ((int)(resources.GetObject("lblTypeCarte1.TabIndex")));
			this.lblTypeCarte1.Text = resources.GetString("lblTypeCarte1.Text");
			this.lblTypeCarte1.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblTypeCarte1.TextAlign")));
			this.toolTip.SetToolTip(this.lblTypeCarte1, resources.GetString("lblTypeCarte1.ToolTip"));
			this.lblTypeCarte1.Visible = ((bool)(resources.GetObject("lblTypeCarte1.Visible")));
			// 
			// cboZoneD1
			// 
			this.cboZoneD1.AccessibleDescription = resources.GetString("cboZoneD1.AccessibleDescription");
			this.cboZoneD1.AccessibleName = resources.GetString("cboZoneD1.AccessibleName");
			this.cboZoneD1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("cboZoneD1.Anchor")));
			this.cboZoneD1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cboZoneD1.BackgroundImage")));
			this.cboZoneD1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("cboZoneD1.Dock")));
			this.cboZoneD1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboZoneD1.Enabled = ((bool)(resources.GetObject("cboZoneD1.Enabled")));
			this.errP.SetError(this.cboZoneD1, resources.GetString("cboZoneD1.Error"));
			this.cboZoneD1.Font = ((System.Drawing.Font)(resources.GetObject("cboZoneD1.Font")));
			this.errP.SetIconAlignment(this.cboZoneD1, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("cboZoneD1.IconAlignment"))));
			this.errP.SetIconPadding(this.cboZoneD1, ((int)(resources.GetObject("cboZoneD1.IconPadding"))));
			this.cboZoneD1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("cboZoneD1.ImeMode")));
			this.cboZoneD1.IntegralHeight = ((bool)(resources.GetObject("cboZoneD1.IntegralHeight")));
			this.cboZoneD1.ItemHeight = ((int)(resources.GetObject("cboZoneD1.ItemHeight")));
			this.cboZoneD1.Location = ((System.Drawing.Point)(resources.GetObject("cboZoneD1.Location")));
			this.cboZoneD1.MaxDropDownItems = ((int)(resources.GetObject("cboZoneD1.MaxDropDownItems")));
			this.cboZoneD1.MaxLength = ((int)(resources.GetObject("cboZoneD1.MaxLength")));
			this.cboZoneD1.Name = "cboZoneD1";
			this.cboZoneD1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("cboZoneD1.RightToLeft")));
			this.cboZoneD1.Size = ((System.Drawing.Size)(resources.GetObject("cboZoneD1.Size")));
			this.cboZoneD1.TabIndex = ((int)(resources.GetObject("cboZoneD1.TabIndex")));
			this.cboZoneD1.Text = resources.GetString("cboZoneD1.Text");
			this.toolTip.SetToolTip(this.cboZoneD1, resources.GetString("cboZoneD1.ToolTip"));
			this.cboZoneD1.Visible = ((bool)(resources.GetObject("cboZoneD1.Visible")));
			this.cboZoneD1.Click += new System.EventHandler(this.cboZoneD1_Click);
			this.cboZoneD1.SelectedIndexChanged += new System.EventHandler(this.cboZoneD1_SelectedIndexChanged);
			// 
			// cboD1NBF
			// 
			this.cboD1NBF.AccessibleDescription = resources.GetString("cboD1NBF.AccessibleDescription");
			this.cboD1NBF.AccessibleName = resources.GetString("cboD1NBF.AccessibleName");
			this.cboD1NBF.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("cboD1NBF.Anchor")));
			this.cboD1NBF.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cboD1NBF.BackgroundImage")));
			this.cboD1NBF.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("cboD1NBF.Dock")));
			this.cboD1NBF.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboD1NBF.Enabled = ((bool)(resources.GetObject("cboD1NBF.Enabled")));
			this.errP.SetError(this.cboD1NBF, resources.GetString("cboD1NBF.Error"));
			this.cboD1NBF.Font = ((System.Drawing.Font)(resources.GetObject("cboD1NBF.Font")));
			this.errP.SetIconAlignment(this.cboD1NBF, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("cboD1NBF.IconAlignment"))));
			this.errP.SetIconPadding(this.cboD1NBF, ((int)(resources.GetObject("cboD1NBF.IconPadding"))));
			this.cboD1NBF.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("cboD1NBF.ImeMode")));
			this.cboD1NBF.IntegralHeight = ((bool)(resources.GetObject("cboD1NBF.IntegralHeight")));
			this.cboD1NBF.ItemHeight = ((int)(resources.GetObject("cboD1NBF.ItemHeight")));
			this.cboD1NBF.Items.AddRange(new object[] {
														  resources.GetString("cboD1NBF.Items"),
														  resources.GetString("cboD1NBF.Items1"),
														  resources.GetString("cboD1NBF.Items2"),
														  resources.GetString("cboD1NBF.Items3"),
														  resources.GetString("cboD1NBF.Items4"),
														  resources.GetString("cboD1NBF.Items5"),
														  resources.GetString("cboD1NBF.Items6"),
														  resources.GetString("cboD1NBF.Items7"),
														  resources.GetString("cboD1NBF.Items8"),
														  resources.GetString("cboD1NBF.Items9"),
														  resources.GetString("cboD1NBF.Items10"),
														  resources.GetString("cboD1NBF.Items11"),
														  resources.GetString("cboD1NBF.Items12"),
														  resources.GetString("cboD1NBF.Items13"),
														  resources.GetString("cboD1NBF.Items14"),
														  resources.GetString("cboD1NBF.Items15")});
			this.cboD1NBF.Location = ((System.Drawing.Point)(resources.GetObject("cboD1NBF.Location")));
			this.cboD1NBF.MaxDropDownItems = ((int)(resources.GetObject("cboD1NBF.MaxDropDownItems")));
			this.cboD1NBF.MaxLength = ((int)(resources.GetObject("cboD1NBF.MaxLength")));
			this.cboD1NBF.Name = "cboD1NBF";
			this.cboD1NBF.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("cboD1NBF.RightToLeft")));
			this.cboD1NBF.Size = ((System.Drawing.Size)(resources.GetObject("cboD1NBF.Size")));
			this.cboD1NBF.TabIndex = ((int)(resources.GetObject("cboD1NBF.TabIndex")));
			this.cboD1NBF.Text = resources.GetString("cboD1NBF.Text");
			this.toolTip.SetToolTip(this.cboD1NBF, resources.GetString("cboD1NBF.ToolTip"));
			this.cboD1NBF.Visible = ((bool)(resources.GetObject("cboD1NBF.Visible")));
			this.cboD1NBF.Click += new System.EventHandler(this.cboZoneD1_Click);
			this.cboD1NBF.SelectedIndexChanged += new System.EventHandler(this.cboD1NBF_SelectedIndexChanged);
			// 
			// cboD1
			// 
			this.cboD1.AccessibleDescription = resources.GetString("cboD1.AccessibleDescription");
			this.cboD1.AccessibleName = resources.GetString("cboD1.AccessibleName");
			this.cboD1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("cboD1.Anchor")));
			this.cboD1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cboD1.BackgroundImage")));
			this.cboD1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("cboD1.Dock")));
			this.cboD1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboD1.Enabled = ((bool)(resources.GetObject("cboD1.Enabled")));
			this.errP.SetError(this.cboD1, resources.GetString("cboD1.Error"));
			this.cboD1.Font = ((System.Drawing.Font)(resources.GetObject("cboD1.Font")));
			this.errP.SetIconAlignment(this.cboD1, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("cboD1.IconAlignment"))));
			this.errP.SetIconPadding(this.cboD1, ((int)(resources.GetObject("cboD1.IconPadding"))));
			this.cboD1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("cboD1.ImeMode")));
			this.cboD1.IntegralHeight = ((bool)(resources.GetObject("cboD1.IntegralHeight")));
			this.cboD1.ItemHeight = ((int)(resources.GetObject("cboD1.ItemHeight")));
			this.cboD1.Items.AddRange(new object[] {
													   resources.GetString("cboD1.Items"),
													   resources.GetString("cboD1.Items1"),
													   resources.GetString("cboD1.Items2")});
			this.cboD1.Location = ((System.Drawing.Point)(resources.GetObject("cboD1.Location")));
			this.cboD1.MaxDropDownItems = ((int)(resources.GetObject("cboD1.MaxDropDownItems")));
			this.cboD1.MaxLength = ((int)(resources.GetObject("cboD1.MaxLength")));
			this.cboD1.Name = "cboD1";
			this.cboD1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("cboD1.RightToLeft")));
			this.cboD1.Size = ((System.Drawing.Size)(resources.GetObject("cboD1.Size")));
			this.cboD1.TabIndex = ((int)(resources.GetObject("cboD1.TabIndex")));
			this.cboD1.Text = resources.GetString("cboD1.Text");
			this.toolTip.SetToolTip(this.cboD1, resources.GetString("cboD1.ToolTip"));
			this.cboD1.Visible = ((bool)(resources.GetObject("cboD1.Visible")));
			this.cboD1.Click += new System.EventHandler(this.cboZoneD1_Click);
			this.cboD1.SelectedIndexChanged += new System.EventHandler(this.cboD1_SelectedIndexChanged);
			// 
			// btnValideGauche
			// 
			this.btnValideGauche.AccessibleDescription = resources.GetString("btnValideGauche.AccessibleDescription");
			this.btnValideGauche.AccessibleName = resources.GetString("btnValideGauche.AccessibleName");
			this.btnValideGauche.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btnValideGauche.Anchor")));
			this.btnValideGauche.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnValideGauche.BackgroundImage")));
			this.btnValideGauche.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnValideGauche.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btnValideGauche.Dock")));
			this.btnValideGauche.Enabled = ((bool)(resources.GetObject("btnValideGauche.Enabled")));
			this.errP.SetError(this.btnValideGauche, resources.GetString("btnValideGauche.Error"));
			this.btnValideGauche.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("btnValideGauche.FlatStyle")));
			this.btnValideGauche.Font = ((System.Drawing.Font)(resources.GetObject("btnValideGauche.Font")));
			this.errP.SetIconAlignment(this.btnValideGauche, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("btnValideGauche.IconAlignment"))));
			this.errP.SetIconPadding(this.btnValideGauche, ((int)(resources.GetObject("btnValideGauche.IconPadding"))));
			this.btnValideGauche.Image = ((System.Drawing.Image)(resources.GetObject("btnValideGauche.Image")));
			this.btnValideGauche.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnValideGauche.ImageAlign")));
			this.btnValideGauche.ImageIndex = ((int)(resources.GetObject("btnValideGauche.ImageIndex")));
			this.btnValideGauche.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btnValideGauche.ImeMode")));
			this.btnValideGauche.Location = ((System.Drawing.Point)(resources.GetObject("btnValideGauche.Location")));
			this.btnValideGauche.Name = "btnValideGauche";
			this.btnValideGauche.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btnValideGauche.RightToLeft")));
			this.btnValideGauche.Size = ((System.Drawing.Size)(resources.GetObject("btnValideGauche.Size")));
			this.btnValideGauche.TabIndex = ((int)(resources.GetObject("btnValideGauche.TabIndex")));
			this.btnValideGauche.TabStop = false;
			this.btnValideGauche.Text = resources.GetString("btnValideGauche.Text");
			this.btnValideGauche.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnValideGauche.TextAlign")));
			this.toolTip.SetToolTip(this.btnValideGauche, resources.GetString("btnValideGauche.ToolTip"));
			this.btnValideGauche.Visible = ((bool)(resources.GetObject("btnValideGauche.Visible")));
			this.btnValideGauche.Click += new System.EventHandler(this.btnValideGauche_Click);
			// 
			// errP
			// 
			this.errP.ContainerControl = this;
			this.errP.Icon = ((System.Drawing.Icon)(resources.GetObject("errP.Icon")));
			// 
			// cntMenu
			// 
			this.cntMenu.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("cntMenu.RightToLeft")));
			// 
			// frmColonnesOK
			// 
			this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
			this.AccessibleName = resources.GetString("$this.AccessibleName");
			this.AutoScaleBaseSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScaleBaseSize")));
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.ClientSize = ((System.Drawing.Size)(resources.GetObject("$this.ClientSize")));
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.MaximumSize = ((System.Drawing.Size)(resources.GetObject("$this.MaximumSize")));
			this.MinimumSize = ((System.Drawing.Size)(resources.GetObject("$this.MinimumSize")));
			this.Name = "frmColonnesOK";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
			this.Text = resources.GetString("$this.Text");
			this.toolTip.SetToolTip(this, resources.GetString("$this.ToolTip"));
			this.Load += new System.EventHandler(this.frmColonnesOK_Load);
			this.Activated += new System.EventHandler(this.frmColonnesOK_Activated);
			this.Deactivate += new System.EventHandler(this.frmColonnesOK_Deactivate);
			this.pnlParam.ResumeLayout(false);
			this.pnlDroite.ResumeLayout(false);
			this.pnlGauche.ResumeLayout(false);
		}
		#endregion
	}
}
