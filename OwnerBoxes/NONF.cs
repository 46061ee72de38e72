using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace OwnerBoxes
{
	//==================================LISTE DES RELAIS NO/NF DE LA CARTE SYNTHESE ==============
	public class NONF : System.Windows.Forms.UserControl
	{
		// Les items sont des ListBoxItem : chaque ligne montre le panneau de son item
		public System.Windows.Forms.ListBox lstNONF;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		//====================================================================
		public NONF()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}
		//====================================================================
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if(disposing)
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.lstNONF = new System.Windows.Forms.ListBox();
			this.SuspendLayout();
			// 
			// lstNONF
			// 
			this.lstNONF.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lstNONF.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.lstNONF.IntegralHeight = false;
			this.lstNONF.ItemHeight = 24;
			this.lstNONF.Location = new System.Drawing.Point(0, 0);
			this.lstNONF.Name = "lstNONF";
			this.lstNONF.Size = new System.Drawing.Size(320, 150);
			this.lstNONF.TabIndex = 0;
			this.lstNONF.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.lstNONF_DrawItem);
			// 
			// NONF
			// 
			this.Controls.Add(this.lstNONF);
			this.Name = "NONF";
			this.Size = new System.Drawing.Size(320, 150);
			this.ResumeLayout(false);
		}
		#endregion
		//====================================================================
		private void lstNONF_DrawItem(object sender, System.Windows.Forms.DrawItemEventArgs e)
		{
			if(e.Index == -1) return;
			ListBoxItem it = (ListBoxItem)lstNONF.Items[e.Index];
			// Première apparition : les contrôles de l'item sont rangés dans son panneau
			if(it.pnl.Controls.Count == 0)
			{
				it.lbl.Text = it.Text;
				it.lbl.SetBounds(2, 5, 64, 16);
				it.rdNO.Text = "NO";
				it.rdNO.SetBounds(66, 2, 42, 20);
				it.rdNF.Text = "NF";
				it.rdNF.SetBounds(108, 2, 42, 20);
				it.chkBoxPermanent.Text = "Permanent";
				it.chkBoxPermanent.SetBounds(150, 2, 82, 20);
				it.cboVal.SetBounds(232, 1, 45, 21);
				it.pnl.Controls.AddRange(new Control[] {it.lbl, it.rdNO, it.rdNF, it.chkBoxPermanent, it.cboVal});
			}
			// Controls.Clear() de l'appelant retire les panneaux : ils sont remis au dessin suivant
			if(!lstNONF.Controls.Contains(it.pnl)) lstNONF.Controls.Add(it.pnl);
			it.pnl.Bounds = e.Bounds;
			it.pnl.Visible = true;
			// Les panneaux des lignes sorties de la vue par le défilement sont cachés
			int Derniere = lstNONF.TopIndex + lstNONF.ClientSize.Height / lstNONF.ItemHeight;
			for(int i = 0; i < lstNONF.Items.Count; i++)
			{
				if(i < lstNONF.TopIndex || i > Derniere)
					((ListBoxItem)lstNONF.Items[i]).pnl.Visible = false;
			}
		}
		//====================================================================
	}
}
