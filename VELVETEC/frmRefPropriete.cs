using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

namespace VELVETEC
{
	/// <summary>
	/// Boîte de propriétés du réseau courant avec ses boutons Ok et Annuler.
	/// </summary>
	public class frmRefPropriete : System.Windows.Forms.Form
	{
		protected System.Windows.Forms.Button btnOk;
		protected System.Windows.Forms.Button btnAnnuler;
		protected System.Data.DataSet DS;
		protected OleDbConnection ConnectDB;
		protected string reseau, site, client;

		public frmRefPropriete()
		{
			btnOk = new Button();
			btnAnnuler = new Button();
			DS = new DataSet();
			btnOk.Text = frmMain.LocRM.GetString("txtOk");
			btnAnnuler.Text = frmMain.LocRM.GetString("txtAnnuler");
			Controls.Add(btnOk);
			Controls.Add(btnAnnuler);
		}
	}
}
