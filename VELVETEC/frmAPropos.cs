/*
 * Shows an About dialog whose product name, version number and company come from the assembly
 * attributes exposed by Application, while the caption, version label and button text come from
 * frmMain.LocRM. The OK button is both accept and cancel button, so Enter and Escape each close
 * the dialog with DialogResult.OK.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace VELVETEC
{
	/// <summary>
	/// Boîte "A propos" : produit, version et société, lus dans les informations de l'assembly.
	/// </summary>
	public class frmAPropos : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label lblProduit;
		private System.Windows.Forms.Label lblVersion;
		private System.Windows.Forms.Label lblSociete;
		private System.Windows.Forms.Button btnOk;
		/// <summary>
		/// Variable nécessaire au concepteur.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public frmAPropos()
		{
			InitializeComponent();
			// The caption joins the localized menu text and the product name with one space.
			this.Text = frmMain.LocRM.GetString("txtmnuAPropos") + " " + Application.ProductName;
			lblProduit.Text = Application.ProductName;
			lblVersion.Text = frmMain.LocRM.GetString("txtlblVersion") + " " + Application.ProductVersion;
			lblSociete.Text = Application.CompanyName;
			btnOk.Text = frmMain.LocRM.GetString("txtOk");
		}

		/// <summary>
		/// Nettoyage des ressources utilisées.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				// InitializeComponent never creates components, so it stays null and this check
				// keeps Dispose from failing.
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
			this.lblProduit = new System.Windows.Forms.Label();
			this.lblVersion = new System.Windows.Forms.Label();
			this.lblSociete = new System.Windows.Forms.Label();
			this.btnOk = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lblProduit
			// 
			this.lblProduit.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold);
			this.lblProduit.Location = new System.Drawing.Point(8, 12);
			this.lblProduit.Name = "lblProduit";
			this.lblProduit.Size = new System.Drawing.Size(264, 28);
			this.lblProduit.TabIndex = 0;
			this.lblProduit.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblVersion
			// 
			this.lblVersion.Location = new System.Drawing.Point(8, 48);
			this.lblVersion.Name = "lblVersion";
			this.lblVersion.Size = new System.Drawing.Size(264, 16);
			this.lblVersion.TabIndex = 1;
			this.lblVersion.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblSociete
			// 
			this.lblSociete.Location = new System.Drawing.Point(8, 68);
			this.lblSociete.Name = "lblSociete";
			this.lblSociete.Size = new System.Drawing.Size(264, 16);
			this.lblSociete.TabIndex = 2;
			this.lblSociete.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// btnOk
			// 
			this.btnOk.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOk.Location = new System.Drawing.Point(102, 96);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(75, 25);
			this.btnOk.TabIndex = 3;
			// 
			// frmAPropos
			// 
			this.AcceptButton = this.btnOk;
			this.CancelButton = this.btnOk;
			this.ClientSize = new System.Drawing.Size(280, 130);
			this.Controls.Add(this.btnOk);
			this.Controls.Add(this.lblSociete);
			this.Controls.Add(this.lblVersion);
			this.Controls.Add(this.lblProduit);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmAPropos";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.ResumeLayout(false);
		}
		#endregion
	}
}
