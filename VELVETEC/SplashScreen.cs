using System;
using System.Drawing;
using System.Windows.Forms;

namespace SplashScreen
{
	/// <summary>
	/// Ecran d'accueil du démarrage, avec une ligne d'état. Il est créé sur le thread principal
	/// avant Application.Run (une fenêtre sur un second thread d'interface n'est pas fiable sous
	/// Mono) ; la boucle de messages de frmMain le fait vivre jusqu'au premier Layout de frmMain,
	/// qui appelle CloseForm.
	/// </summary>
	public class SplashScreen : System.Windows.Forms.Form
	{
		/// <summary>
		/// L'écran affiché ; null avant ShowSplashScreen et après CloseForm.
		/// </summary>
		public static SplashScreen SplashForm = null;
		private System.Windows.Forms.Label lblProduit;
		private System.Windows.Forms.Label lblStatus;

		public SplashScreen()
		{
			InitializeComponent();
			lblProduit.Text = Application.ProductName;
		}

		public static void ShowSplashScreen()
		{
			if (SplashForm != null)
				return;
			SplashForm = new SplashScreen();
			SplashForm.Show();
			SplashForm.Refresh();
		}

		public static void SetStatus(string Status)
		{
			if (SplashForm == null)
				return;
			SplashForm.lblStatus.Text = Status;
			SplashForm.lblStatus.Refresh();
		}

		public static void CloseForm()
		{
			if (SplashForm == null)
				return;
			SplashForm.Close();
			SplashForm = null;
		}

		#region Code généré
		private void InitializeComponent()
		{
			this.lblProduit = new System.Windows.Forms.Label();
			this.lblStatus = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// lblProduit
			// 
			this.lblProduit.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Bold);
			this.lblProduit.ForeColor = System.Drawing.Color.White;
			this.lblProduit.Location = new System.Drawing.Point(8, 40);
			this.lblProduit.Name = "lblProduit";
			this.lblProduit.Size = new System.Drawing.Size(384, 56);
			this.lblProduit.TabIndex = 0;
			this.lblProduit.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblStatus
			// 
			this.lblStatus.ForeColor = System.Drawing.Color.White;
			this.lblStatus.Location = new System.Drawing.Point(8, 160);
			this.lblStatus.Name = "lblStatus";
			this.lblStatus.Size = new System.Drawing.Size(384, 24);
			this.lblStatus.TabIndex = 1;
			this.lblStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// SplashScreen
			// 
			this.BackColor = System.Drawing.Color.Navy;
			this.ClientSize = new System.Drawing.Size(400, 200);
			this.Controls.Add(this.lblStatus);
			this.Controls.Add(this.lblProduit);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "SplashScreen";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.ResumeLayout(false);
		}
		#endregion
	}
}
