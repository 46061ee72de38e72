using System;
using System.Windows.Forms;

namespace VELVETEC.ConfigProjet
{
	/// <summary>
	/// Boîte de dialogue de base du projet, avec ses boutons Ok et Annuler.
	/// </summary>
	public class frmRefPropriete : System.Windows.Forms.Form
	{
		protected System.Windows.Forms.Button btnOk;
		protected System.Windows.Forms.Button btnAnnuler;

		public frmRefPropriete()
		{
			btnOk = new Button();
			btnAnnuler = new Button();
			Controls.Add(btnOk);
			Controls.Add(btnAnnuler);
		}
	}
}
