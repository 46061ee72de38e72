/*
 * Dialog for entering one line of text, with OK and Cancel buttons and a title set by the caller.
 * It opens centred on its parent and is kept out of the taskbar.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace VELVETEC
{
	/// <summary>
	/// Saisie d'un texte (nom d'un nouveau client, site ou réseau) ; l'appelant donne le titre
	/// et lit txtSaisie.
	/// </summary>
	public class frmSaisieText : System.Windows.Forms.Form
	{
		/// <summary>
		/// Public, so the caller can preset the text before showing the dialog and read it
		/// afterwards.
		/// </summary>
		public System.Windows.Forms.TextBox txtSaisie;
		private System.Windows.Forms.Button btnOk;
		private System.Windows.Forms.Button btnAnnuler;
		/// <summary>
		/// Variable nécessaire au concepteur.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public frmSaisieText()
		{
			// Only the two button captions are localised here.
			InitializeComponent();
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
			this.txtSaisie = new System.Windows.Forms.TextBox();
			this.btnOk = new System.Windows.Forms.Button();
			this.btnAnnuler = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// txtSaisie
			// 
			this.txtSaisie.Location = new System.Drawing.Point(8, 16);
			this.txtSaisie.Name = "txtSaisie";
			this.txtSaisie.Size = new System.Drawing.Size(264, 20);
			this.txtSaisie.TabIndex = 0;
			// 
			// btnOk
			// 
			this.btnOk.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOk.Location = new System.Drawing.Point(112, 52);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(75, 25);
			this.btnOk.TabIndex = 1;
			// 
			// btnAnnuler
			// 
			this.btnAnnuler.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnAnnuler.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnAnnuler.Location = new System.Drawing.Point(197, 52);
			this.btnAnnuler.Name = "btnAnnuler";
			this.btnAnnuler.Size = new System.Drawing.Size(75, 25);
			this.btnAnnuler.TabIndex = 2;
			// 
			// frmSaisieText
			// 
			this.AcceptButton = this.btnOk;
			this.CancelButton = this.btnAnnuler;
			this.ClientSize = new System.Drawing.Size(280, 86);
			this.Controls.Add(this.btnAnnuler);
			this.Controls.Add(this.btnOk);
			this.Controls.Add(this.txtSaisie);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmSaisieText";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.ResumeLayout(false);
		}
		#endregion
	}
}
