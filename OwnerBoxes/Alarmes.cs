using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace OwnerBoxes
{
	//==================================LISTE DE FORM ROUTAGE D'ALARME ==============
	public class Alarmes : System.Windows.Forms.UserControl
	{
		// Hauteur d'une ligne de relais (RoutageAl) dans un AlarmItem
		private const int HAUTEUR_RELAIS = 15;
		// Les items sont des AlarmItem : chaque ligne montre le panneau de son item
		public System.Windows.Forms.ListBox lstAlarmes;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		//====================================================================
		// Un AlarmItem empile une ligne de relais par carte de synthèse : la hauteur des lignes suit
		public int NB_CARTES_SYNTHESE
		{
			set
			{
				lstAlarmes.ItemHeight = Math.Max(value, 1) * HAUTEUR_RELAIS + 5;
			}
		}
		//====================================================================
		public Alarmes()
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
			this.lstAlarmes = new System.Windows.Forms.ListBox();
			this.SuspendLayout();
			// 
			// lstAlarmes
			// 
			this.lstAlarmes.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lstAlarmes.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.lstAlarmes.IntegralHeight = false;
			this.lstAlarmes.ItemHeight = 20;
			this.lstAlarmes.Location = new System.Drawing.Point(0, 0);
			this.lstAlarmes.Name = "lstAlarmes";
			this.lstAlarmes.Size = new System.Drawing.Size(562, 391);
			this.lstAlarmes.TabIndex = 0;
			this.lstAlarmes.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.lstAlarmes_DrawItem);
			// 
			// Alarmes
			// 
			this.Controls.Add(this.lstAlarmes);
			this.Name = "Alarmes";
			this.Size = new System.Drawing.Size(562, 391);
			this.ResumeLayout(false);
		}
		#endregion
		//====================================================================
		private void lstAlarmes_DrawItem(object sender, System.Windows.Forms.DrawItemEventArgs e)
		{
			if(e.Index == -1) return;
			AlarmItem it = (AlarmItem)lstAlarmes.Items[e.Index];
			if(!lstAlarmes.Controls.Contains(it.pnl)) lstAlarmes.Controls.Add(it.pnl);
			// Le panneau se cache quand il bouge (AlarmItem) : il est placé puis montré
			it.pnl.Height = e.Bounds.Height;
			it.pnl.Location = e.Bounds.Location;
			it.pnl.Visible = true;
			// Les panneaux des lignes sorties de la vue par le défilement sont cachés
			int Derniere = lstAlarmes.TopIndex + lstAlarmes.ClientSize.Height / lstAlarmes.ItemHeight;
			for(int i = 0; i < lstAlarmes.Items.Count; i++)
			{
				if(i < lstAlarmes.TopIndex || i > Derniere)
					((AlarmItem)lstAlarmes.Items[i]).pnl.Visible = false;
			}
		}
		//====================================================================
	}
}
