/*
 * Builds one alarm-routing row: a panel with a label on the left and, for each input board, a
 * RoutageAl relay control stacked below the previous one. Each board's 16-entry checked, enabled
 * and tooltip arrays are copied into new arrays that the item owns and hands to its control. When
 * a control raises RELAIS_CHANGED, the item stores the new checked array for that board. Moving
 * the panel hides it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace OwnerBoxes
{
	//==================================ITEM DE FORM ROUTAGE D'ALARME ==============
	public class AlarmItem
	{
		private string _myText = "";
		public CARTE_S[] Carte_Synthese;
		public object Tag = null;
		public string Text
		{
				get
				{
					return _myText;
				}
				set
				{
					_myText = value;
				}
		}
		public Panel pnl = new Panel();
		public Label lbl = new Label();
		//==============================================================
		public AlarmItem(string text, CARTE_S[] Carte_Synthese,Color color, object Tag)
		{
			_myText = text;
			pnl.BackColor		= color;
			this.Tag			= Tag;
			// A new array of the same length, whose boards are filled in the loop rather than
			// shared with the caller's array.
			this.Carte_Synthese = new CARTE_S[Carte_Synthese.Length];
			lbl.Width           = 110;
			//Creation des cartes de synthèse
			for(int i = 0; i < Carte_Synthese.Length; i++)
			{
				this.Carte_Synthese[i] = new CARTE_S();
				this.Carte_Synthese[i].RELAIS_CHECKED = new bool[16];
				this.Carte_Synthese[i].RELAIS_ENABLED = new bool[16];
				this.Carte_Synthese[i].RELAIS_TOOLTIP = new string[16];
				// The target holds 16 entries, so a null source or one longer than 16 makes CopyTo
				// throw. A shorter source leaves the remaining entries false or null.
				Carte_Synthese[i].RELAIS_CHECKED.CopyTo(this.Carte_Synthese[i].RELAIS_CHECKED,0);
				Carte_Synthese[i].RELAIS_ENABLED.CopyTo(this.Carte_Synthese[i].RELAIS_ENABLED,0);
				Carte_Synthese[i].RELAIS_TOOLTIP.CopyTo(this.Carte_Synthese[i].RELAIS_TOOLTIP,0);
				this.Carte_Synthese[i].Relais = new RoutageAl(i);
				this.Carte_Synthese[i].Relais.ETAT_RELAIS = Carte_Synthese[i].RELAIS_CHECKED;
				this.Carte_Synthese[i].Relais.lblCarteSynthese.Text = Carte_Synthese[i].LIBELLE;
				this.Carte_Synthese[i].Relais.RELAIS_CHANGED+=new OwnerBoxes.RoutageAl.NOTIFY_CHANGE(Relais_RELAIS_CHANGED);
				// Rows stack downward: if a control's Height is 30, board 2 sits at Top 60.
				this.Carte_Synthese[i].Relais.Top=i*this.Carte_Synthese[i].Relais.Height;
				this.Carte_Synthese[i].Relais.Left=lbl.Width+10;
				this.pnl.Controls.Add(this.Carte_Synthese[i].Relais);
				// The control gets the item's copied arrays, not the caller's.
				this.Carte_Synthese[i].Relais.ETAT_RELAIS = this.Carte_Synthese[i].RELAIS_CHECKED;
				this.Carte_Synthese[i].Relais.RELAIS_ENABLE = this.Carte_Synthese[i].RELAIS_ENABLED;
				this.Carte_Synthese[i].Relais.RELAIS_TOOLTIP = this.Carte_Synthese[i].RELAIS_TOOLTIP;
			}
			lbl.Text = Text;
			lbl.TextAlign = ContentAlignment.TopLeft;
			lbl.Top = 0;
			lbl.Left = 0;
			pnl.Controls.Add(lbl);
			// Indexes board 0, so an empty Carte_Synthese array throws here. The panel is sized
			// to reach the right edge of a row.
			pnl.Width = this.Carte_Synthese[0].Relais.Left + this.Carte_Synthese[0].Relais.Width;
			pnl.LocationChanged += new EventHandler(LocationChanged);
		}
		//==============================================================
		private void Relais_RELAIS_CHANGED(object sender, RoutageAl.Changed e)
		{
			// Stores the checked states the control reports, under the board number that the event
			// carries.
			Carte_Synthese[e.ID_CS].RELAIS_CHECKED = e.ETAT_RELAIS;
		}
		//==============================================================
		public override String ToString()
		{
			return _myText;
		}
		//==============================================================
		private void LocationChanged(object sender, EventArgs e)
		{
			((Panel)sender).Visible=false;
		}
		//==============================================================
	}
}
