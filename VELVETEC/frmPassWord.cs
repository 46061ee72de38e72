/*
 * Asks for the password of a database being opened, in a fixed-size, centred dialog with a masked
 * text box and OK and Cancel buttons. The buttons close the dialog through their DialogResult
 * values, and Enter and Escape act on them. The caller reads PassWord once the dialog returns.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace VELVETEC
{
	/// <summary>
	/// Demande le mot de passe de la base ouverte.
	/// </summary>
	public class frmPassWord : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label lblPassWord;
		private System.Windows.Forms.TextBox txtPassWord;
		private System.Windows.Forms.Button btnOk;
		private System.Windows.Forms.Button btnAnnuler;
		/// <summary>
		/// Variable nécessaire au concepteur.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public frmPassWord()
		{
			// Must come first, because the lines after it set captions on controls that it
			// creates.
			InitializeComponent();
			// The window title and the label both take the text of the same resource key.
			this.Text = frmMain.LocRM.GetString("txtfrmWrongPW");
			lblPassWord.Text = frmMain.LocRM.GetString("txtfrmWrongPW");
			btnOk.Text = frmMain.LocRM.GetString("txtOk");
			btnAnnuler.Text = frmMain.LocRM.GetString("txtAnnuler");
		}

		public string PassWord
		{
			// Returns the text as typed; the '*' mask applies only on screen, and the result is
			// empty if nothing was typed.
			get { return txtPassWord.Text; }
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
			this.lblPassWord = new System.Windows.Forms.Label();
			this.txtPassWord = new System.Windows.Forms.TextBox();
			this.btnOk = new System.Windows.Forms.Button();
			this.btnAnnuler = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lblPassWord
			// 
			this.lblPassWord.Location = new System.Drawing.Point(8, 18);
			this.lblPassWord.Name = "lblPassWord";
			this.lblPassWord.Size = new System.Drawing.Size(104, 16);
			this.lblPassWord.TabIndex = 0;
			// 
			// txtPassWord
			// 
			this.txtPassWord.Location = new System.Drawing.Point(112, 16);
			this.txtPassWord.Name = "txtPassWord";
			this.txtPassWord.PasswordChar = '*';
			this.txtPassWord.Size = new System.Drawing.Size(160, 20);
			this.txtPassWord.TabIndex = 1;
			// 
			// btnOk
			// 
			this.btnOk.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOk.Location = new System.Drawing.Point(112, 52);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(75, 25);
			this.btnOk.TabIndex = 2;
			// 
			// btnAnnuler
			// 
			this.btnAnnuler.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnAnnuler.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnAnnuler.Location = new System.Drawing.Point(197, 52);
			this.btnAnnuler.Name = "btnAnnuler";
			this.btnAnnuler.Size = new System.Drawing.Size(75, 25);
			this.btnAnnuler.TabIndex = 3;
			// 
			// frmPassWord
			// 
			this.AcceptButton = this.btnOk;
			this.CancelButton = this.btnAnnuler;
			this.ClientSize = new System.Drawing.Size(280, 86);
			this.Controls.Add(this.btnAnnuler);
			this.Controls.Add(this.btnOk);
			this.Controls.Add(this.txtPassWord);
			this.Controls.Add(this.lblPassWord);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmPassWord";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.ResumeLayout(false);
		}
		#endregion
	}
}
