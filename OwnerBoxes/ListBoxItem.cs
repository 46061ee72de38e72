/*
 * Holds the display text and a set of controls for one list entry, with ToString returning the
 * text so a list box shows it. The Permanent check box gates the value combo box: when it is
 * unchecked, the combo is reset to "00" and disabled, and when it is checked, the combo is
 * enabled.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace OwnerBoxes
{	
	public class ListBoxItem
	{
		private string	_myText;
		private bool	_myNO;

		public string Text
		{
			set { _myText = value;	}
			get { return _myText; }
		}

		public Panel	pnl = new Panel();
		public Label	lbl = new Label();
		public RadioButton rdNO = new RadioButton();
		public RadioButton rdNF = new RadioButton();
		public CheckBox	chkBoxPermanent = new CheckBox();
		public ComboBox	cboVal = new ComboBox();
		public string Val;

		public override string ToString()
		{
			return _myText;
		}

		public ListBoxItem(string text, bool NO, bool Permanent, Color color, string Val_Mono)
		{
			_myText = text;
			_myNO = NO;

			this.rdNO.Checked = this._myNO;
			this.rdNF.Checked = !NO;

			this.pnl.BackColor = color;

			// The combo offers "00" through "10", eleven entries.
			this.cboVal.Items.AddRange( new object[] {"00", "01",
			"02", "03", "04", "05", "06", "07", "08", "09", "10"} );

			this.chkBoxPermanent.Checked = Permanent;
			this.cboVal.Text = Val_Mono;
			// Val keeps this constructor value; the handler below changes only the combo box.
			this.Val = Val_Mono;

			chkBoxPermanent.CheckedChanged += new EventHandler(chkBoxPermanent_CheckedChanged);
			// Checked was set before the subscription above, so no event fired; calling the
			// handler directly applies the gating once at construction.
			this.chkBoxPermanent_CheckedChanged(null,null);
		}

		private void chkBoxPermanent_CheckedChanged(object sender, EventArgs e)
		{
			if( this.chkBoxPermanent.Checked == false ) 
			{
				this.cboVal.Text = "00";
				this.cboVal.Enabled = false;
			}
			else 
				this.cboVal.Enabled = true;
		}
	}
}
