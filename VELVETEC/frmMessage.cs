using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace VELVETEC
{
	/// <summary>
	/// Message non modal de la connexion locale : il reste affiché jusqu'à l'appui sur le bouton
	/// de la carte. Show et Hide peuvent être appelées depuis les threads de la liaison série.
	/// </summary>
	public class frmMessage : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label lblMessage;
		/// <summary>
		/// Variable nécessaire au concepteur.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public frmMessage()
		{
			InitializeComponent();
			this.Text = frmMain.LocRM.GetString("txtfrmConnectLocale");
			lblMessage.Text = frmMain.LocRM.GetString("txtlblMsgConnexionLocale");
		}

		public new void Show()
		{
			if (InvokeRequired)
				BeginInvoke(new MethodInvoker(base.Show));
			else
				base.Show();
		}

		public new void Hide()
		{
			if (InvokeRequired)
				BeginInvoke(new MethodInvoker(base.Hide));
			else
				base.Hide();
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
			this.lblMessage = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// lblMessage
			// 
			this.lblMessage.Location = new System.Drawing.Point(16, 16);
			this.lblMessage.Name = "lblMessage";
			this.lblMessage.Size = new System.Drawing.Size(288, 48);
			this.lblMessage.TabIndex = 0;
			this.lblMessage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// frmMessage
			// 
			this.ClientSize = new System.Drawing.Size(320, 80);
			this.ControlBox = false;
			this.Controls.Add(this.lblMessage);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Name = "frmMessage";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.TopMost = true;
			this.ResumeLayout(false);
		}
		#endregion
	}
}
