using System;
using System.Drawing;
using System.Windows.Forms;
using LORDATOR;

namespace VELVETEC
{
	public partial class frmCartesSynthese
	{
		/// <summary>
		/// Charge la carte synthèse ID et l'affiche : inverse exact de IHM_CLASS.
		/// </summary>
		protected override void Affiche_infos_Objs(int ID)
		{
			System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
			CS = new CARTE_SYNTHESE(ConnectDB, IDSITE, IDRESEAU, IDCLIENT);
			CS.IDCARTE = ID;
			CS.RECUP_RECORD();

			// Adresse de la carte : ID*2 + OFFSET_CARTE_S (calculée par RECUP_DATA)
			txtAdresse.Text = CS.ADRESSE.ToString();
			// Période TCY en minutes : index heure * 60 + index minute
			cboHeure.SelectedIndex = CS.Periode_TCY / 60;
			cboMinute.SelectedIndex = CS.Periode_TCY % 60;
			//ENTREES UTILISATEUR
			for(int i=0;i<CS.ENT_USE.Length; i++)
				chkLstBoxENT_USE.SetItemChecked(i, CS.ENT_USE[i]);

			chkExtention.Checked = CS.EXTENSION;
			// Relais : 4 de base, 16 avec l'extension, construits comme dans le constructeur et
			// chkExtention_Click
			CONFNONF.lstNONF.Items.Clear();
			CONFNONF.lstNONF.Controls.Clear();
			for(int i=0;i<(CS.EXTENSION ? CARTE_SYNTHESE.DefNB_RELAIS_MAX : 4);i++)
			{
				OwnerBoxes.ListBoxItem Item = new OwnerBoxes.ListBoxItem(strRELAIS +" "+ (i+1)+" :", CS.RELAIS_NONF[i], CS.PERMANENT_RELAIS[i], (i<4 ? Color.PowderBlue : Color.AliceBlue), CS.VAL_RELAIS[i].ToString("00"));
				Item.cboVal.SelectedIndex = CS.VAL_RELAIS[i];
				CONFNONF.lstNONF.Items.Add(Item);
			}
			chkAntiStrobo.Checked = CS.Anti_Strobo;
			System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
		}
	}
}
