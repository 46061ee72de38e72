/*
 * Shows the settings panel of one emission or reception card in a fixed-size dialog whose title
 * carries the card's address, and has the panel save itself when the dialog closes.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;

namespace VELVETEC
{
	/// <summary>
	/// Propriétés d'une carte émission ou réception, ouvertes depuis la composition des colonnes.
	/// Le panneau Prop_CarteER est enregistré à la fermeture.
	/// </summary>
	public class frmPropCarte : System.Windows.Forms.Form
	{
		private Prop_CarteER PropER;

		public frmPropCarte(OleDbConnection ConnectDB, string Reseau, string Site, string Client, int ID, LORDATOR.TYPE_D Type_Carte, frmMainSite MainSite)
		{
			PropER = new Prop_CarteER(ID, Type_Carte, ConnectDB, Site, Reseau, Client, MainSite);
			// The address is ID * 2 plus 400 for emission or 600 for reception, so reception card
			// 5 is titled 610.
			Text = frmMain.LocRM.GetString(Type_Carte == LORDATOR.TYPE_D.EMISSION ? "txtlblCarteEmission" : "txtlblCarteReception")
				+ " " + (ID * 2 + (Type_Carte == LORDATOR.TYPE_D.EMISSION ? 400 : 600));
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			StartPosition = FormStartPosition.CenterParent;
			// The client area takes the panel's size, so the dialog fits it exactly.
			ClientSize = PropER.Size;
			Controls.Add(PropER);
			Closing += new System.ComponentModel.CancelEventHandler(frmPropCarte_Closing);
		}

		private void frmPropCarte_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// This runs on any way of closing, since it hangs on Closing rather than on a button.
			PropER.IHM_CLASS();
		}
	}
}
