/*
 * Start-up dialog in which the user picks one of two profiles with radio buttons and types a
 * password in a masked box. OK and Cancel close it through their DialogResult values, and Enter
 * and Escape act on them. The constructor lets InitializeComponent build the controls, then fills
 * every caption from frmMain.LocRM. The caller reads PassWord and IsInstallateur after the dialog
 * returns.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace VELVETEC
{
	/// <summary>
	/// Identification au démarrage : profil (installateur ou utilisateur) et mot de passe.
	/// frmMain_Load compare le mot de passe avec celui du profil choisi.
	/// </summary>
	public class frmPassWordApp : System.Windows.Forms.Form
	{
		private System.Windows.Forms.GroupBox grpProfil;
		private System.Windows.Forms.RadioButton rdUtilisateur;
		private System.Windows.Forms.RadioButton rdInstallateur;
		private System.Windows.Forms.Label lblPassWord;
		private System.Windows.Forms.TextBox txtPassWord;
		private System.Windows.Forms.Button btnOk;
		private System.Windows.Forms.Button btnAnnuler;
		/// <summary>
		/// Variable nécessaire au concepteur.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public frmPassWordApp()
		{
			// Runs before the captions are set, since it creates the controls they are written to.
			InitializeComponent();
			this.Text = frmMain.LocRM.GetString("txtfrmPassWordApp");
			grpProfil.Text = frmMain.LocRM.GetString("txtgrpProfil");
			rdUtilisateur.Text = frmMain.LocRM.GetString("txtmnuChangeAppPWDLambda");
			rdInstallateur.Text = frmMain.LocRM.GetString("txtmnuChangeAppPWDInst");
			lblPassWord.Text = frmMain.LocRM.GetString("txtfrmWrongPW");
			btnOk.Text = frmMain.LocRM.GetString("txtOk");
			btnAnnuler.Text = frmMain.LocRM.GetString("txtAnnuler");
		}

		public string PassWord
		{
			get { return txtPassWord.Text; }
		}

		public bool IsInstallateur
		{
			// False unless the installer button was chosen. InitializeComponent checks the user
			// button, so a dialog confirmed without a choice reports the user profile.
			get { return rdInstallateur.Checked; }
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
		/// <summary>
		/// Both radio buttons are added to grpProfil, so WinForms keeps exactly one of them
		/// checked.
		/// </summary>
		private void InitializeComponent()
		{
			this.grpProfil = new System.Windows.Forms.GroupBox();
			this.rdUtilisateur = new System.Windows.Forms.RadioButton();
			this.rdInstallateur = new System.Windows.Forms.RadioButton();
			this.lblPassWord = new System.Windows.Forms.Label();
			this.txtPassWord = new System.Windows.Forms.TextBox();
			this.btnOk = new System.Windows.Forms.Button();
			this.btnAnnuler = new System.Windows.Forms.Button();
			this.grpProfil.SuspendLayout();
			this.SuspendLayout();
			// 
			// grpProfil
			// 
			this.grpProfil.Controls.Add(this.rdInstallateur);
			this.grpProfil.Controls.Add(this.rdUtilisateur);
			this.grpProfil.Location = new System.Drawing.Point(8, 8);
			this.grpProfil.Name = "grpProfil";
			this.grpProfil.Size = new System.Drawing.Size(264, 48);
			this.grpProfil.TabIndex = 2;
			this.grpProfil.TabStop = false;
			// 
			// rdUtilisateur
			// 
			this.rdUtilisateur.Checked = true;
			this.rdUtilisateur.Location = new System.Drawing.Point(16, 20);
			this.rdUtilisateur.Name = "rdUtilisateur";
			this.rdUtilisateur.Size = new System.Drawing.Size(104, 20);
			this.rdUtilisateur.TabIndex = 0;
			this.rdUtilisateur.TabStop = true;
			// 
			// rdInstallateur
			// 
			this.rdInstallateur.Location = new System.Drawing.Point(136, 20);
			this.rdInstallateur.Name = "rdInstallateur";
			this.rdInstallateur.Size = new System.Drawing.Size(112, 20);
			this.rdInstallateur.TabIndex = 1;
			// 
			// lblPassWord
			// 
			this.lblPassWord.Location = new System.Drawing.Point(8, 68);
			this.lblPassWord.Name = "lblPassWord";
			this.lblPassWord.Size = new System.Drawing.Size(104, 16);
			this.lblPassWord.TabIndex = 0;
			// 
			// txtPassWord
			// 
			this.txtPassWord.Location = new System.Drawing.Point(112, 66);
			this.txtPassWord.Name = "txtPassWord";
			this.txtPassWord.PasswordChar = '*';
			this.txtPassWord.Size = new System.Drawing.Size(160, 20);
			this.txtPassWord.TabIndex = 1;
			// 
			// btnOk
			// 
			this.btnOk.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOk.Location = new System.Drawing.Point(112, 100);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(75, 25);
			this.btnOk.TabIndex = 3;
			// 
			// btnAnnuler
			// 
			this.btnAnnuler.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnAnnuler.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnAnnuler.Location = new System.Drawing.Point(197, 100);
			this.btnAnnuler.Name = "btnAnnuler";
			this.btnAnnuler.Size = new System.Drawing.Size(75, 25);
			this.btnAnnuler.TabIndex = 4;
			// 
			// frmPassWordApp
			// 
			this.AcceptButton = this.btnOk;
			this.CancelButton = this.btnAnnuler;
			this.ClientSize = new System.Drawing.Size(280, 134);
			this.Controls.Add(this.btnAnnuler);
			this.Controls.Add(this.btnOk);
			this.Controls.Add(this.txtPassWord);
			this.Controls.Add(this.lblPassWord);
			this.Controls.Add(this.grpProfil);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmPassWordApp";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.grpProfil.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
