using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace VELVETEC
{
	/// <summary>
	/// Boîte modale "veuillez patienter" : l'appelant lance un thread de travail puis fait
	/// ShowDialog ; le thread appelle Close quand il a fini.
	/// </summary>
	public class frmAttente : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label lblMessage;
		/// <summary>
		/// Variable nécessaire au concepteur.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		// Verrou entre Close (thread de travail) et Shown (thread de l'interface)
		private object Verrou = new object();
		private bool Affiche = false;
		private bool Fermeture_Demandee = false;

		public frmAttente(string Message)
		{
			InitializeComponent();
			lblMessage.Text = Message;
		}

		/// <summary>
		/// Peut être appelée depuis un thread de travail, et avant même l'affichage : la fermeture
		/// est alors retenue et faite dès que la boîte est affichée.
		/// </summary>
		public new void Close()
		{
			lock (Verrou)
			{
				if (!Affiche)
				{
					Fermeture_Demandee = true;
					return;
				}
			}
			if (InvokeRequired)
				BeginInvoke(new MethodInvoker(base.Close));
			else
				base.Close();
		}

		private void frmAttente_Shown(object sender, System.EventArgs e)
		{
			bool Fermer;
			lock (Verrou)
			{
				Affiche = true;
				Fermer = Fermeture_Demandee;
			}
			if (Fermer)
				base.Close();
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
			// frmAttente
			// 
			this.ClientSize = new System.Drawing.Size(320, 80);
			this.ControlBox = false;
			this.Controls.Add(this.lblMessage);
			this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Name = "frmAttente";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Shown += new System.EventHandler(this.frmAttente_Shown);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
