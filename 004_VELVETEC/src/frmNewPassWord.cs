using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace VELVETEC
{
	/// <summary>
	/// Mot de passe d'une nouvelle base, saisi deux fois : OK n'est rendu que si les deux
	/// saisies sont identiques.
	/// </summary>
	public class frmNewPassWord : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label lblPassWord;
		private System.Windows.Forms.TextBox txtPassWord;
		private System.Windows.Forms.Label lblConfirmation;
		private System.Windows.Forms.TextBox txtConfirmation;
		private System.Windows.Forms.Button btnOk;
		private System.Windows.Forms.Button btnAnnuler;
		/// <summary>
		/// Variable nécessaire au concepteur.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public frmNewPassWord()
		{
			InitializeComponent();
			btnOk.Text = frmMain.LocRM.GetString("txtOk");
			btnAnnuler.Text = frmMain.LocRM.GetString("txtAnnuler");
		}

		public string PassWord
		{
			get { return txtPassWord.Text; }
		}

		private void btnOk_Click(object sender, System.EventArgs e)
		{
			if (txtPassWord.Text != txtConfirmation.Text)
			{
				MessageBox.Show(this, "Les deux mots de passe saisis sont différents.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Stop);
				txtConfirmation.Text = "";
				txtConfirmation.Focus();
				return;
			}
			DialogResult = DialogResult.OK;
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
			this.lblConfirmation = new System.Windows.Forms.Label();
			this.txtConfirmation = new System.Windows.Forms.TextBox();
			this.btnOk = new System.Windows.Forms.Button();
			this.btnAnnuler = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lblPassWord
			// 
			this.lblPassWord.Location = new System.Drawing.Point(8, 18);
			this.lblPassWord.Name = "lblPassWord";
			this.lblPassWord.Size = new System.Drawing.Size(144, 16);
			this.lblPassWord.TabIndex = 0;
			this.lblPassWord.Text = "Nouveau mot de passe :";
			// 
			// txtPassWord
			// 
			this.txtPassWord.Location = new System.Drawing.Point(152, 16);
			this.txtPassWord.Name = "txtPassWord";
			this.txtPassWord.PasswordChar = '*';
			this.txtPassWord.Size = new System.Drawing.Size(160, 20);
			this.txtPassWord.TabIndex = 1;
			// 
			// lblConfirmation
			// 
			this.lblConfirmation.Location = new System.Drawing.Point(8, 46);
			this.lblConfirmation.Name = "lblConfirmation";
			this.lblConfirmation.Size = new System.Drawing.Size(144, 16);
			this.lblConfirmation.TabIndex = 2;
			this.lblConfirmation.Text = "Confirmation :";
			// 
			// txtConfirmation
			// 
			this.txtConfirmation.Location = new System.Drawing.Point(152, 44);
			this.txtConfirmation.Name = "txtConfirmation";
			this.txtConfirmation.PasswordChar = '*';
			this.txtConfirmation.Size = new System.Drawing.Size(160, 20);
			this.txtConfirmation.TabIndex = 3;
			// 
			// btnOk
			// 
			this.btnOk.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnOk.Location = new System.Drawing.Point(152, 80);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(75, 25);
			this.btnOk.TabIndex = 4;
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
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
			// frmNewPassWord
			// 
			this.AcceptButton = this.btnOk;
			this.CancelButton = this.btnAnnuler;
			this.ClientSize = new System.Drawing.Size(320, 114);
			this.Controls.Add(this.btnAnnuler);
			this.Controls.Add(this.btnOk);
			this.Controls.Add(this.txtConfirmation);
			this.Controls.Add(this.lblConfirmation);
			this.Controls.Add(this.txtPassWord);
			this.Controls.Add(this.lblPassWord);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmNewPassWord";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Mot de passe de la nouvelle base";
			this.ResumeLayout(false);
		}
		#endregion
	}
}
