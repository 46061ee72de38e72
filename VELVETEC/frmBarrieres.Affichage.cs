using System.Drawing;
using System.Windows.Forms;

using LORDATOR;
using Barrieres;

namespace VELVETEC
{
	public partial class frmBarrieres
	{
		/// <summary>
		/// Charge la barrière A (Zone_H0) ou B de la zone ID dans Bar et l'affiche : l'inverse de
		/// IHM_CLASS_BARRIERE. Les listes qui dépendent de la barrière (mode de détection, nombre max
		/// de faisceaux disqualifiés) sont remplies ici ; les autres l'ont été par le constructeur ou
		/// par le concepteur.
		/// </summary>
		private void Affiche_Infos_Obj()
		{
			Cursor.Current=Cursors.WaitCursor;

			ZONE Zone=new ZONE(ConnectDB,site,Reseau,Client);
			Zone.IDZONE=ID;
			Zone.RECUP_RECORD();
			IND_BAR=Zone_H0 ? Zone.IDB1 : Zone.IDB2;

			Bar=new BARRIERE(ConnectDB,site,Reseau,Client);
			Bar.IDBarriere=IND_BAR;
			Bar.RECUP_RECORD();

			lblZone.Text=strZONE+" "+ID.ToString()+(Zone_H0 ? " A" : " B");

			// Un faisceau par faisceau de la barrière, tracé dans le sens de la barrière. TrameRX
			// remplit ensuite les barres d'alignement.
			Etat_Faisceaux=new Faisceau[Bar.NB_FAISCEAUX];
			for(int i=0;i<Etat_Faisceaux.Length;i++)
			{
				Etat_Faisceaux[i].Couleur=Color.Red;
				Etat_Faisceaux[i].Epaisseur=5;
				Etat_Faisceaux[i].Gauche_Vers_Droite=Bar.SENS;
			}
			barriere1.Etat_Faisceau=Etat_Faisceaux;

			// Adresses des cartes comme dans TrameRX : 400/600 pour le groupe 0, 500/700 pour le groupe 1.
			int ID_Emission=Bar.ID_CARTE_EMISSION*2+400;
			int ID_Reception=Bar.ID_CARTE_RECEPTION*2+600;
			if (Bar.GROUPE_CARTE_EMISSION==1)
			{
				ID_Emission=Bar.ID_CARTE_EMISSION*2+500;
			}
			if (Bar.GROUPE_CARTE_RECEPTION==1)
			{
				ID_Reception=Bar.ID_CARTE_RECEPTION*2+700;
			}
			lblE.Text=ID_Emission.ToString();
			lblR.Text=ID_Reception.ToString();
			CARTE_EMISSION Carte_Emission=new CARTE_EMISSION(ConnectDB,site,Reseau,Client);
			Carte_Emission.IDCARTE=Bar.ID_CARTE_EMISSION;
			Carte_Emission.RECUP_RECORD();
			lblColEm.Text=Carte_Emission.IDCOLONNE.ToString();
			CARTE_RECEPTION Carte_Reception=new CARTE_RECEPTION(ConnectDB,site,Reseau,Client);
			Carte_Reception.IDCARTE=Bar.ID_CARTE_RECEPTION;
			Carte_Reception.RECUP_RECORD();
			lblColRe.Text=Carte_Reception.IDCOLONNE.ToString();

			txtLibelle.Text=Bar.Libelle;

			// Le Tag de l'ITEM est la valeur de Mode_Detection (0 simple, 1 bi, 2 tri).
			cboModeDetect.Items.Clear();
			for(int mode=0;mode<3;mode++)
			{
				cboModeDetect.Items.Add(new ITEM(txtMODE[mode],mode));
			}
			cboModeDetect.SelectedIndex=Bar.Mode_Detection;

			// De 1 au nombre de faisceaux de la barrière.
			cboNbMaxDisq.Items.Clear();
			for(int nb=1;nb<=Bar.NB_FAISCEAUX;nb++)
			{
				cboNbMaxDisq.Items.Add(nb.ToString());
			}
			cboNbMaxDisq.SelectedIndex=cboNbMaxDisq.Items.IndexOf(Bar.Nb_Max_Disqualifie.ToString());

			cboTd.SelectedIndex=cboTd.Items.IndexOf(Bar.Td.ToString());
			cboTdB.SelectedIndex=cboTdB.Items.IndexOf(Bar.TdB.ToString());
			cboTB.SelectedIndex=cboTB.Items.IndexOf(Bar.TB.ToString());
			cboTaM.SelectedIndex=cboTaM.Items.IndexOf(Bar.TaM.ToString());
			cboDeltaBrouillard.SelectedIndex=cboDeltaBrouillard.Items.IndexOf(Bar.Delta_Brouillard.ToString());
			cboMultEscargot.SelectedIndex=cboMultEscargot.Items.IndexOf(Bar.TMultEscargot.ToString());
			// La puissance est comptée à partir de 1, l'index de la liste à partir de 0.
			cboDistance.SelectedIndex=Bar.PUISSANCE_EMISSION-1;
			cboTimeSlot.SelectedIndex=Bar.Time_Slot;
			chkDeActiveFB.Checked=Bar.F1Seul;
			for(int i=0;i<8;i++)
			{
				chkLstDisForce.SetItemChecked(i,Bar.DISQUALIFICATION_FORCEE[i]);
			}

			Cursor.Current=Cursors.Default;
		}
	}
}
