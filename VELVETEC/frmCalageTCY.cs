/*
 * Lets the user choose an hour and minute offset from two drop-down lists and closes with OK or
 * Cancel through the buttons' DialogResult. The lists are public so the caller can read them after
 * ShowDialog.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace VELVETEC
{
	/// <summary>
	/// Calage du TCY de la carte de synthèse : décalage en heures et minutes. L'appelant lit
	/// l'index choisi dans chaque liste (heures 0 à 23, minutes 0 à 59).
	/// </summary>
	public class frmCalageTCY : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label lblHeure;
		public System.Windows.Forms.ComboBox cboHeure;
		private System.Windows.Forms.Label lblMinute;
		public System.Windows.Forms.ComboBox cboMinute;
		private System.Windows.Forms.Button btnOk;
		private System.Windows.Forms.Button btnAnnuler;
		/// <summary>
		/// Variable nécessaire au concepteur.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public frmCalageTCY()
		{
			InitializeComponent();
			// Each list holds consecutive values from 0, so the selected index is the number
			// itself: index 7 shows "07" and means 7.
			for (int i = 0; i < 24; i++)
				cboHeure.Items.Add(i.ToString("00"));
			for (int i = 0; i < 60; i++)
				cboMinute.Items.Add(i.ToString("00"));
			// Both lists start at 00, so accepting without a change gives a zero offset rather
			// than an index of -1.
			cboHeure.SelectedIndex = 0;
			cboMinute.SelectedIndex = 0;
			this.Text = frmMain.LocRM.GetString("txtCalageTCY");
			btnOk.Text = frmMain.LocRM.GetString("txtOk");
			btnAnnuler.Text = frmMain.LocRM.GetString("txtAnnuler");
		}

		/// <summary>
		/// Nettoyage des ressources utilisées.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Code généré
		private void InitializeComponent()
		{
			this.lblHeure = new System.Windows.Forms.Label();
			this.cboHeure = new System.Windows.Forms.ComboBox();
			this.lblMinute = new System.Windows.Forms.Label();
			this.cboMinute = new System.Windows.Forms.ComboBox();
			this.btnOk = new System.Windows.Forms.Button();
			this.btnAnnuler = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lblHeure
			// 
			this.lblHeure.Location = new System.Drawing.Point(8, 18);
			this.lblHeure.Name = "lblHeure";
			this.lblHeure.Size = new System.Drawing.Size(56, 16);
			this.lblHeure.TabIndex = 0;
			this.lblHeure.Text = "Heures :";
			// 
			// cboHeure
			// 
			this.cboHeure.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboHeure.Location = new System.Drawing.Point(64, 16);
			this.cboHeure.Name = "cboHeure";
			this.cboHeure.Size = new System.Drawing.Size(56, 21);
			this.cboHeure.TabIndex = 1;
			// 
			// lblMinute
			// 
			this.lblMinute.Location = new System.Drawing.Point(144, 18);
			this.lblMinute.Name = "lblMinute";
			this.lblMinute.Size = new System.Drawing.Size(64, 16);
			this.lblMinute.TabIndex = 2;
			this.lblMinute.Text = "Minutes :";
			// 
			// cboMinute
			// 
			this.cboMinute.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboMinute.Location = new System.Drawing.Point(208, 16);
			this.cboMinute.Name = "cboMinute";
			this.cboMinute.Size = new System.Drawing.Size(56, 21);
			this.cboMinute.TabIndex = 3;
			// 
			// btnOk
			// 
			this.btnOk.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOk.Location = new System.Drawing.Point(104, 52);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(75, 25);
			this.btnOk.TabIndex = 4;
			// 
			// btnAnnuler
			// 
			this.btnAnnuler.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnAnnuler.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnAnnuler.Location = new System.Drawing.Point(189, 52);
			this.btnAnnuler.Name = "btnAnnuler";
			this.btnAnnuler.Size = new System.Drawing.Size(75, 25);
			this.btnAnnuler.TabIndex = 5;
			// 
			// frmCalageTCY
			// 
			this.AcceptButton = this.btnOk;
			this.CancelButton = this.btnAnnuler;
			this.ClientSize = new System.Drawing.Size(272, 86);
			this.Controls.Add(this.btnAnnuler);
			this.Controls.Add(this.btnOk);
			this.Controls.Add(this.cboMinute);
			this.Controls.Add(this.lblMinute);
			this.Controls.Add(this.cboHeure);
			this.Controls.Add(this.lblHeure);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmCalageTCY";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.ResumeLayout(false);
		}
		#endregion
	}
}
