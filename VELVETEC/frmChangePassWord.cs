/*
 * Modal fixed-size dialog that collects an old and a new password in two masked boxes and hands
 * them back through read-only properties. OK and Annuler carry DialogResult OK and Cancel, and the
 * form makes them its accept and cancel buttons, so Enter or Escape also closes it. The caller
 * reads OldPassWord and NewPassWord after the dialog returns.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace VELVETEC
{
	/// <summary>
	/// Changement d'un mot de passe (base ou application) : l'ancien, puis le nouveau ; l'appelant
	/// vérifie l'ancien.
	/// </summary>
	public class frmChangePassWord : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label lblOldPassWord;
		private System.Windows.Forms.TextBox txtOldPassWord;
		private System.Windows.Forms.Label lblNewPassWord;
		private System.Windows.Forms.TextBox txtNewPassWord;
		private System.Windows.Forms.Button btnOk;
		private System.Windows.Forms.Button btnAnnuler;
		/// <summary>
		/// Variable nécessaire au concepteur.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public frmChangePassWord()
		{
			InitializeComponent();
			// Captions come from frmMain.LocRM and are set only after InitializeComponent, because
			// the control fields are null until it has run.
			this.Text = frmMain.LocRM.GetString("txtmnuChangePassWord");
			lblOldPassWord.Text = frmMain.LocRM.GetString("txtlblAncienPW");
			lblNewPassWord.Text = frmMain.LocRM.GetString("txtlblNouveauPW");
			btnOk.Text = frmMain.LocRM.GetString("txtOk");
			btnAnnuler.Text = frmMain.LocRM.GetString("txtAnnuler");
		}

		/// <summary>
		/// Returns the box text exactly as typed, with no trimming or check; it is an empty string
		/// when the box was left blank.
		/// </summary>
		public string OldPassWord
		{
			get { return txtOldPassWord.Text; }
		}

		public string NewPassWord
		{
			get { return txtNewPassWord.Text; }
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
			this.lblOldPassWord = new System.Windows.Forms.Label();
			this.txtOldPassWord = new System.Windows.Forms.TextBox();
			this.lblNewPassWord = new System.Windows.Forms.Label();
			this.txtNewPassWord = new System.Windows.Forms.TextBox();
			this.btnOk = new System.Windows.Forms.Button();
			this.btnAnnuler = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lblOldPassWord
			// 
			this.lblOldPassWord.Location = new System.Drawing.Point(8, 18);
			this.lblOldPassWord.Name = "lblOldPassWord";
			this.lblOldPassWord.Size = new System.Drawing.Size(144, 16);
			this.lblOldPassWord.TabIndex = 0;
			// 
			// txtOldPassWord
			// 
			this.txtOldPassWord.Location = new System.Drawing.Point(152, 16);
			this.txtOldPassWord.Name = "txtOldPassWord";
			this.txtOldPassWord.PasswordChar = '*';
			this.txtOldPassWord.Size = new System.Drawing.Size(160, 20);
			this.txtOldPassWord.TabIndex = 1;
			// 
			// lblNewPassWord
			// 
			this.lblNewPassWord.Location = new System.Drawing.Point(8, 46);
			this.lblNewPassWord.Name = "lblNewPassWord";
			this.lblNewPassWord.Size = new System.Drawing.Size(144, 16);
			this.lblNewPassWord.TabIndex = 2;
			// 
			// txtNewPassWord
			// 
			this.txtNewPassWord.Location = new System.Drawing.Point(152, 44);
			this.txtNewPassWord.Name = "txtNewPassWord";
			this.txtNewPassWord.PasswordChar = '*';
			this.txtNewPassWord.Size = new System.Drawing.Size(160, 20);
			this.txtNewPassWord.TabIndex = 3;
			// 
			// btnOk
			// 
			this.btnOk.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOk.Location = new System.Drawing.Point(152, 80);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(75, 25);
			this.btnOk.TabIndex = 4;
			// 
			// btnAnnuler
			// 
			this.btnAnnuler.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnAnnuler.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnAnnuler.Location = new System.Drawing.Point(237, 80);
			this.btnAnnuler.Name = "btnAnnuler";
			this.btnAnnuler.Size = new System.Drawing.Size(75, 25);
			this.btnAnnuler.TabIndex = 5;
			// 
			// frmChangePassWord
			// 
			this.AcceptButton = this.btnOk;
			this.CancelButton = this.btnAnnuler;
			this.ClientSize = new System.Drawing.Size(320, 114);
			this.Controls.Add(this.btnAnnuler);
			this.Controls.Add(this.btnOk);
			this.Controls.Add(this.txtNewPassWord);
			this.Controls.Add(this.lblNewPassWord);
			this.Controls.Add(this.txtOldPassWord);
			this.Controls.Add(this.lblOldPassWord);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmChangePassWord";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.ResumeLayout(false);
		}
		#endregion
	}
}
