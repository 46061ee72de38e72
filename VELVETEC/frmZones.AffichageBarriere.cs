namespace VELVETEC
{
    using LORDATOR;
    using Barrieres;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class frmZones : frmRef
    {
        /// <summary>
        /// Charge la barrière ID dans Bar et l'affiche : l'inverse de IHM_CLASS_BARRIERE. Les listes
        /// qui dépendent de la barrière (mode de détection, nombre max de faisceaux disqualifiés) sont
        /// remplies ici ; les autres l'ont été par Refresh_Liste ou par le concepteur.
        /// </summary>
        private void Affiche_infos_Objs_BARRIERE(int ID)
        {
            this.Bar = new BARRIERE(base.ConnectDB, base.IDSITE, base.IDRESEAU, base.IDCLIENT);
            this.Bar.IDBarriere = ID;
            this.Bar.RECUP_RECORD();

            // Un faisceau par faisceau de la barrière, tracé dans le sens de la barrière. TrameRX
            // remplit ensuite les barres d'alignement.
            this.Etat_Faisceaux = new Faisceau[this.Bar.NB_FAISCEAUX];
            for (int i = 0; i < this.Etat_Faisceaux.Length; i++)
            {
                this.Etat_Faisceaux[i].Couleur = Color.Red;
                this.Etat_Faisceaux[i].Epaisseur = 5;
                this.Etat_Faisceaux[i].Gauche_Vers_Droite = this.Bar.SENS;
            }
            this.barriere1.Etat_Faisceau = this.Etat_Faisceaux;

            // Adresses des cartes comme dans TrameRX : 400/600 pour le groupe 0, 500/700 pour le groupe 1.
            int adrEmission = (this.Bar.ID_CARTE_EMISSION * 2) + 400;
            int adrReception = (this.Bar.ID_CARTE_RECEPTION * 2) + 600;
            if (this.Bar.GROUPE_CARTE_EMISSION == 1)
            {
                adrEmission = (this.Bar.ID_CARTE_EMISSION * 2) + 500;
            }
            if (this.Bar.GROUPE_CARTE_RECEPTION == 1)
            {
                adrReception = (this.Bar.ID_CARTE_RECEPTION * 2) + 700;
            }
            this.lblE.Text = adrEmission.ToString();
            this.lblR.Text = adrReception.ToString();
            CARTE_EMISSION carteEmission = new CARTE_EMISSION(base.ConnectDB, base.IDSITE, base.IDRESEAU, base.IDCLIENT);
            carteEmission.IDCARTE = this.Bar.ID_CARTE_EMISSION;
            carteEmission.RECUP_RECORD();
            this.lblColEm.Text = carteEmission.IDCOLONNE.ToString();
            CARTE_RECEPTION carteReception = new CARTE_RECEPTION(base.ConnectDB, base.IDSITE, base.IDRESEAU, base.IDCLIENT);
            carteReception.IDCARTE = this.Bar.ID_CARTE_RECEPTION;
            carteReception.RECUP_RECORD();
            this.lblColRe.Text = carteReception.IDCOLONNE.ToString();

            this.txtLibelle.Text = this.Bar.Libelle;

            // Le Tag de l'ITEM est la valeur de Mode_Detection (0 simple, 1 bi, 2 tri).
            this.cboModeDetect.Items.Clear();
            for (int mode = 0; mode < 3; mode++)
            {
                this.cboModeDetect.Items.Add(new ITEM(this.txtMODE[mode], mode));
            }
            this.cboModeDetect.SelectedIndex = this.Bar.Mode_Detection;

            // De 1 au nombre de faisceaux de la barrière.
            this.cboNbMaxDisq.Items.Clear();
            for (int nb = 1; nb <= this.Bar.NB_FAISCEAUX; nb++)
            {
                this.cboNbMaxDisq.Items.Add(nb.ToString());
            }
            this.cboNbMaxDisq.SelectedIndex = this.cboNbMaxDisq.Items.IndexOf(this.Bar.Nb_Max_Disqualifie.ToString());

            this.cboTd.SelectedIndex = this.cboTd.Items.IndexOf(this.Bar.Td.ToString());
            this.cboTdB.SelectedIndex = this.cboTdB.Items.IndexOf(this.Bar.TdB.ToString());
            this.cboTB.SelectedIndex = this.cboTB.Items.IndexOf(this.Bar.TB.ToString());
            this.cboTaM.SelectedIndex = this.cboTaM.Items.IndexOf(this.Bar.TaM.ToString());
            this.cboDeltaBrouillard.SelectedIndex = this.cboDeltaBrouillard.Items.IndexOf(this.Bar.Delta_Brouillard.ToString());
            this.cboMultEscargot.SelectedIndex = this.cboMultEscargot.Items.IndexOf(this.Bar.TMultEscargot.ToString());
            // La puissance est comptée à partir de 1, l'index de la liste à partir de 0.
            this.cboDistance.SelectedIndex = this.Bar.PUISSANCE_EMISSION - 1;
            this.cboTimeSlot.SelectedIndex = this.Bar.Time_Slot;
            this.chkDeActiveFB.Checked = this.Bar.F1Seul;
            for (int i = 0; i < 8; i++)
            {
                this.chkLstDisForce.SetItemChecked(i, this.Bar.DISQUALIFICATION_FORCEE[i]);
            }

            this.pnlBarriere.Visible = true;
        }
    }
}
