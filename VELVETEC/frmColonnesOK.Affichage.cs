using System;
using LORDATOR;

namespace VELVETEC
{
    public partial class frmColonnesOK : VELVETEC.frmRef
    {
        /// <summary>
        /// Cartes de la colonne par rang (émission 0 et 1, réception 0 à 3) : celles qu'elle a déjà, sinon des ID libres.
        /// </summary>
        private void ADRESSES_CARTES()
        {
            Adr_Emission = new CARTE_EMISSION(ConnectDB, IDSITE, IDRESEAU, IDCLIENT).Find_Index(2);
            Adr_Reception = new CARTE_RECEPTION(ConnectDB, IDSITE, IDRESEAU, IDCLIENT).Find_Index(4);
            TYPE_CARTE[] Type = { Colonne.TYPE_D1_H0, Colonne.TYPE_D1_H1, Colonne.TYPE_D2_H0, Colonne.TYPE_D2_H1 };
            int[] ID = { Colonne.ID_C_D1_H0, Colonne.ID_C_D1_H1, Colonne.ID_C_D2_H0, Colonne.ID_C_D2_H1 };
            for (int i = 0; i < 4; i++)
            {
                switch (Type[i])
                {
                    case TYPE_CARTE.EMISSION_H0: case TYPE_CARTE.EMISSION_H1: Adr_Emission[0] = ID[i]; break;
                    case TYPE_CARTE.EMISSION_C2_H0: case TYPE_CARTE.EMISSION_C2_H1: Adr_Emission[1] = ID[i]; break;
                    case TYPE_CARTE.RECEPTION_H0: case TYPE_CARTE.RECEPTION_H1: Adr_Reception[0] = ID[i]; break;
                    case TYPE_CARTE.RECEPTION_C2_H0: case TYPE_CARTE.RECEPTION_C2_H1: Adr_Reception[1] = ID[i]; break;
                    case TYPE_CARTE.RECEPTION_H2: Adr_Reception[2] = ID[i]; break;
                    case TYPE_CARTE.RECEPTION_H3: Adr_Reception[3] = ID[i]; break;
                }
            }
        }

        /// <summary>
        /// Remet la colonne cliquée (chargée par lstObjs_Click) dans les listes et les mémos, la dessine, puis
        /// laisse les validations suivantes l'enregistrer.
        /// </summary>
        protected override void Affiche_infos_Objs(int ID)
        {
            Init = true;
            // CONCEPT_COLONNE recopie la visibilité des étiquettes : le panneau doit déjà être visible
            pnlParam.Visible = true;
            ADRESSES_CARTES();
            cboD1.SelectedIndex = (int)Colonne.TYPED1;
            cboD1NBF.SelectedIndex = Colonne.NB_F_D1 - 1;
            cboZoneD1.SelectedIndex = Colonne.IDZONED1;
            cboD2.SelectedIndex = (int)Colonne.TYPED2;
            cboD2NBF.SelectedIndex = Colonne.NB_F_D2 - 1;
            cboZoneD2.SelectedIndex = Colonne.IDZONED2;
            Memo_Zone[0] = Colonne.IDZONED1;
            Memo_Zone[1] = Colonne.IDZONED2;
            Preced_Gauche = new PRECED_INDEX_CBO(cboD1.SelectedIndex, cboD1NBF.SelectedIndex, cboZoneD1.SelectedIndex);
            Preced_Droite = new PRECED_INDEX_CBO(cboD2.SelectedIndex, cboD2NBF.SelectedIndex, cboZoneD2.SelectedIndex);
            CONCEPT_COLONNE();
            ((TAG_CARTE)lblD1H0.Tag).CopyTo(ref Memo_Tag_Carte[0]);
            ((TAG_CARTE)lblD1H1.Tag).CopyTo(ref Memo_Tag_Carte[1]);
            ((TAG_CARTE)lblD2H0.Tag).CopyTo(ref Memo_Tag_Carte[2]);
            ((TAG_CARTE)lblD2H1.Tag).CopyTo(ref Memo_Tag_Carte[3]);
            Init = false;
        }
    }
}
