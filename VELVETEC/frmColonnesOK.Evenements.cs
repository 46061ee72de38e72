/*
 * Event handlers of a form that edits two sides of a unit, left (D1, pnlGauche) and right (D2,
 * pnlDroite). Small value structs are kept in label Tag properties and in fields that remember the
 * last validated combo selections. Any combo change sets a dirty flag and an error-provider hint,
 * and the hint blocks leaving that panel until its validate button is pressed. Validation asks
 * ZONE.ZONE_RESERVE whether the zone is free, rebuilds through CONCEPT_COLONNE, and then unlocks
 * the other panel. Label clicks open child windows and disable this form until they close, and
 * activation toggles menu items on the main window.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Data;

using Barrieres;
using LORDATOR;

namespace VELVETEC
{
    public partial class frmColonnesOK : frmRef
    {
        /// <summary>
        /// Snapshot of one side's three combo SelectedIndex values (detector type, beam count,
        /// zone). Validation compares it with the current selections to decide whether the
        /// reservation check and rebuild must run again.
        /// </summary>
        public struct PRECED_INDEX_CBO
        {
            public int Type;
            public int Nb_Faisceaux;
            public int Ind_Zone;

            public PRECED_INDEX_CBO(int Type, int Nb_Faisceaux, int ind_Zone)
            {
                this.Type = Type;
                this.Nb_Faisceaux = Nb_Faisceaux;
                Ind_Zone = ind_Zone;
            }

            /// <summary>
            /// True as soon as any one of the three fields differs; operator == below is its exact
            /// negation and, like it, does not go through Equals or GetHashCode.
            /// </summary>
            public static bool operator !=(PRECED_INDEX_CBO tg1, PRECED_INDEX_CBO tg2)
            {
                if (tg1.Type != tg2.Type ||
                   tg1.Nb_Faisceaux != tg2.Nb_Faisceaux ||
                   tg1.Ind_Zone != tg2.Ind_Zone)
                {
                    return true;
                }
                return false;
            }

            /// <summary>
            /// Writes all three fields into the referenced target, such as Preced_Gauche, so the
            /// stored snapshot becomes the selection just accepted.
            /// </summary>
            public void CopyTo(ref PRECED_INDEX_CBO tgc)
            {
                tgc.Type = Type;
                tgc.Nb_Faisceaux = Nb_Faisceaux;
                tgc.Ind_Zone = Ind_Zone;
            }

            public override bool Equals(object obj)
            {
                return false;
            }

            public override int GetHashCode()
            {
                return 0;
            }

            public static bool operator ==(PRECED_INDEX_CBO tg1, PRECED_INDEX_CBO tg2)
            {
                if (tg1.Type != tg2.Type ||
                   tg1.Nb_Faisceaux != tg2.Nb_Faisceaux ||
                   tg1.Ind_Zone != tg2.Ind_Zone)
                {
                    return false;
                }
                return true;
            }


        }

        /// <summary>
        /// One value per card position, matching the four card labels handled below (D1H0, D1H1,
        /// D2H0, D2H1).
        /// </summary>
        public enum Ind_D { D1H0, D1H1, D2H0, D2H1 };
        /// <summary>
        /// Card data kept in a card label's Tag. The click handlers read ID and Type_D from it, and
        /// Type_Carte Nulle means the position has no card, so a click there opens nothing.
        /// </summary>
        public struct TAG_CARTE
        {
            public int ID;
            public TYPE_CARTE Type_Carte;
            public TYPE_D Type_D;
            public int NB_FAISCEAUX;

            public TAG_CARTE(int ID, TYPE_CARTE Type_Carte, TYPE_D Type_D, int NB_FAISCEAUX)
            {
                this.ID = ID;
                this.Type_Carte = Type_Carte;
                this.Type_D = Type_D;
                this.NB_FAISCEAUX = NB_FAISCEAUX;
            }

            /// <summary>
            /// Compares ID, Type_Carte and NB_FAISCEAUX only; two tags that differ only in Type_D
            /// count as equal here and in operator == below.
            /// </summary>
            public static bool operator !=(TAG_CARTE tg1, TAG_CARTE tg2)
            {
                if (tg1.ID != tg2.ID ||
                   tg1.Type_Carte != tg2.Type_Carte ||
                   tg1.NB_FAISCEAUX != tg2.NB_FAISCEAUX)
                {
                    return true;
                }
                return false;
            }

            /// <summary>
            /// Unlike the operators, copies all four fields, Type_D included.
            /// </summary>
            public void CopyTo(ref TAG_CARTE tgc)
            {
                tgc.ID = ID;
                tgc.Type_Carte = Type_Carte;
                tgc.Type_D = Type_D;
                tgc.NB_FAISCEAUX = NB_FAISCEAUX;
            }

            public override int GetHashCode()
            {
                return 0;
            }

            public override bool Equals(object obj)
            {
                return false;
            }

            public static bool operator ==(TAG_CARTE tg1, TAG_CARTE tg2)
            {
                if (tg1.ID != tg2.ID ||
                   tg1.Type_Carte != tg2.Type_Carte ||
                   tg1.NB_FAISCEAUX != tg2.NB_FAISCEAUX)
                {
                    return false;
                }
                return true;
            }



        }
        /// <summary>
        /// Zone data kept in a zone label's Tag. ID 0 means no zone, so the click is ignored;
        /// Zone_H0 is passed unchanged to frmBarrieres.
        /// </summary>
        public struct TAG_ZONE
        {
            public int ID;
            public bool Zone_H0;

            public TAG_ZONE(int ID, bool Zone_H0)
            {
                this.ID = ID;
                this.Zone_H0 = Zone_H0;
            }


        }

        /// <summary>
        /// Replaces the beam array for the zone, discarding any previous beams. Both arrays are indexed by Zone, so it must be within their
        /// bounds. Beams are drawn right to left for an emitter and left to right otherwise; with
        /// NB_F 0 the array is empty.
        /// </summary>
        private void Gestion_Faisceaux(bool Emetteur, int NB_F, int Zone)
        {
            tabFaisceauxColonne[Zone] = new Faisceau[NB_F];
            for (int i = 0; i < NB_F; i++)
            {
                // The elements are written in place without being constructed, which only works
                // while Faisceau is a value type; a reference type would leave null slots here.
                tabFaisceauxColonne[Zone][i].Couleur = Color.Red;
                tabFaisceauxColonne[Zone][i].Epaisseur = 5;
                tabFaisceauxColonne[Zone][i].Gauche_Vers_Droite = !Emetteur;
            }
        }
        /// <summary>
        /// Resets the remembered card at Index to "no card" with the RECEPTEUR type; NB_FAISCEAUX
        /// keeps its old value. Index must be within Memo_Tag_Carte.
        /// </summary>
        private void INIT_MEMO(int Index)
        {
            Memo_Tag_Carte[Index].ID = 0;
            Memo_Tag_Carte[Index].Type_Carte = LORDATOR.TYPE_CARTE.Nulle;
            Memo_Tag_Carte[Index].Type_D = LORDATOR.TYPE_D.RECEPTEUR;
        }

        /// <summary>
        /// The unboxing cast needs a TAG_CARTE in the Tag. The form is disabled before the child
        /// window opens because Show is non-modal and returns at once; Bar_Closed re-enables it on
        /// close. Clearing r only drops the local reference, and the window stays open.
        /// </summary>
        private void lblD1H0_Click(object sender, System.EventArgs e)
        {
            frmPropCarte r;

            if (((TAG_CARTE)lblD1H0.Tag).Type_Carte != TYPE_CARTE.Nulle)
            {
                this.Enabled = false;

                r = new frmPropCarte(this.ConnectDB, this.IDRESEAU, this.IDSITE, this.IDCLIENT, ((TAG_CARTE)lblD1H0.Tag).ID, ((TAG_CARTE)lblD1H0.Tag).Type_D, MainSite);
                r.Closed += new EventHandler(this.Bar_Closed);
                r.Show();
                r = null;
            }
        }

        /// <summary>
        /// Same flow as lblD1H0_Click, for the D1H1 card position.
        /// </summary>
        private void lblD1H1_Click(object sender, System.EventArgs e)
        {
            frmPropCarte r;

            if (((TAG_CARTE)lblD1H1.Tag).Type_Carte != TYPE_CARTE.Nulle)
            {
                this.Enabled = false;

                r = new frmPropCarte(this.ConnectDB, this.IDRESEAU, this.IDSITE, this.IDCLIENT, ((TAG_CARTE)lblD1H1.Tag).ID, ((TAG_CARTE)lblD1H1.Tag).Type_D, MainSite);
                r.Closed += new EventHandler(this.Bar_Closed);
                r.Show();
                r = null;
            }
        }

        /// <summary>
        /// Same flow as lblD1H0_Click, for the D2H0 card position.
        /// </summary>
        private void lblD2H0_Click(object sender, System.EventArgs e)
        {
            frmPropCarte r;

            if (((TAG_CARTE)lblD2H0.Tag).Type_Carte != TYPE_CARTE.Nulle)
            {
                this.Enabled = false;

                r = new frmPropCarte(this.ConnectDB, this.IDRESEAU, this.IDSITE, this.IDCLIENT, ((TAG_CARTE)lblD2H0.Tag).ID, ((TAG_CARTE)lblD2H0.Tag).Type_D, MainSite);
                r.Closed += new EventHandler(this.Bar_Closed);
                r.Show();
                r = null;
            }
        }

        /// <summary>
        /// Same flow as lblD1H0_Click, for the D2H1 card position.
        /// </summary>
        private void lblD2H1_Click(object sender, System.EventArgs e)
        {
            frmPropCarte r;

            if (((TAG_CARTE)lblD2H1.Tag).Type_Carte != TYPE_CARTE.Nulle)
            {
                this.Enabled = false;

                r = new frmPropCarte(this.ConnectDB, this.IDRESEAU, this.IDSITE, this.IDCLIENT, ((TAG_CARTE)lblD2H1.Tag).ID, ((TAG_CARTE)lblD2H1.Tag).Type_D, MainSite);
                r.Closed += new EventHandler(this.Bar_Closed);
                r.Show();
                r = null;
            }
        }

        /// <summary>
        /// Opens the zone window for the zone held in the label's TAG_ZONE. This one hooks
        /// Prop_Closed, which does the same thing as Bar_Closed: it re-enables this form.
        /// </summary>
        private void lblZoneD1H1_Click(object sender, System.EventArgs e)
        {
            frmBarrieres r;
            if (((TAG_ZONE)lblZoneD1H1.Tag).ID != 0)
            {
                this.Enabled = false;
                r = new frmBarrieres(this.ConnectDB, this.IDRESEAU, this.IDSITE, this.IDCLIENT, ((TAG_ZONE)lblZoneD1H1.Tag).ID, ((TAG_ZONE)lblZoneD1H1.Tag).Zone_H0, MainSite);
                r.Closed += new EventHandler(this.Prop_Closed);
                r.Show();
            }
        }

        /// <summary>
        /// Same flow as lblZoneD1H1_Click, for zone label D1H0, re-enabled through Bar_Closed.
        /// </summary>
        private void lblZoneD1H0_Click(object sender, System.EventArgs e)
        {
            frmBarrieres r;

            if (((TAG_ZONE)lblZoneD1H0.Tag).ID != 0)
            {
                this.Enabled = false;
                r = new frmBarrieres(this.ConnectDB, this.IDRESEAU, this.IDSITE, this.IDCLIENT, ((TAG_ZONE)lblZoneD1H0.Tag).ID, ((TAG_ZONE)lblZoneD1H0.Tag).Zone_H0, MainSite);
                r.Closed += new EventHandler(this.Bar_Closed);
                r.Show();
            }
        }

        /// <summary>
        /// Same flow for zone label D2H1.
        /// </summary>
        private void lblZoneD2H1_Click(object sender, System.EventArgs e)
        {
            frmBarrieres r;

            if (((TAG_ZONE)lblZoneD2H1.Tag).ID != 0)
            {
                this.Enabled = false;
                r = new frmBarrieres(this.ConnectDB, this.IDRESEAU, this.IDSITE, this.IDCLIENT, ((TAG_ZONE)lblZoneD2H1.Tag).ID, ((TAG_ZONE)lblZoneD2H1.Tag).Zone_H0, MainSite);
                r.Closed += new EventHandler(this.Bar_Closed);
                r.Show();
            }
        }

        /// <summary>
        /// Same flow for zone label D2H0.
        /// </summary>
        private void lblZoneD2H0_Click(object sender, System.EventArgs e)
        {
            frmBarrieres r;

            if (((TAG_ZONE)lblZoneD2H0.Tag).ID != 0)
            {
                this.Enabled = false;
                r = new frmBarrieres(this.ConnectDB, this.IDRESEAU, this.IDSITE, this.IDCLIENT, ((TAG_ZONE)lblZoneD2H0.Tag).ID, ((TAG_ZONE)lblZoneD2H0.Tag).Zone_H0, MainSite);
                r.Closed += new EventHandler(this.Bar_Closed);
                r.Show();
            }
        }

        /// <summary>
        /// Undoes the this.Enabled = false set by the click handlers; without it the form would
        /// stay locked after the child window closes.
        /// </summary>
        private void Bar_Closed(object sender, System.EventArgs e)
        {
            this.Enabled = true;
        }

        private void Prop_Closed(object sender, System.EventArgs e)
        {
            this.Enabled = true;
        }

        /// <summary>
        /// Turns off the delete item and the add item on the main window, with their toolbar
        /// buttons 12 and 10, while this form is not active. They stay off until Activated calls
        /// GESTION_MENU.
        /// </summary>
        private void frmColonnesOK_Deactivate(object sender, System.EventArgs e)
        {
            Main.mnuSup.Enabled = false;
            Main.tbar.Buttons[12].Enabled = false;
            Main.mnuAjoutColonne.Enabled = false;
            Main.tbar.Buttons[10].Enabled = false;
        }

        private void frmColonnesOK_Activated(object sender, System.EventArgs e)
        {
            GESTION_MENU();
        }

        /// <summary>
        /// The delete item and toolbar button 12 are enabled only when lstObjs has at least one
        /// selected item. The add item and button 10 are always enabled. The button indices pair
        /// with the menu items exactly as in the Deactivate handler.
        /// </summary>
        private void GESTION_MENU()
        {
            if (lstObjs.SelectedItems != null)
            {
                if (lstObjs.SelectedItems.Count != 0)
                {
                    Main.mnuSup.Enabled = true;
                    Main.tbar.Buttons[12].Enabled = true;
                }
                else
                {
                    Main.mnuSup.Enabled = false;
                    Main.tbar.Buttons[12].Enabled = false;
                }
            }
            else
            {
                Main.mnuSup.Enabled = false;
                Main.tbar.Buttons[12].Enabled = false;
            }
            Main.mnuAjoutColonne.Enabled = true;
            Main.tbar.Buttons[10].Enabled = true;
        }

        /// <summary>
        /// Shared by both validate buttons. The side is picked by the sender's Name, and any name
        /// other than btnValideGauche takes the right-side branch. Both snapshots are built, but
        /// only the one for the chosen side is used.
        /// </summary>
        private void btnValideGauche_Click(object sender, System.EventArgs e)
        {
            ZONE ZN = new ZONE(ConnectDB, IDSITE, IDRESEAU, IDCLIENT);
            errP.SetError(btnValideGauche, "");
            errP.SetError(btnValideDroit, "");

            PRECED_INDEX_CBO tg_d1 = new PRECED_INDEX_CBO(cboD1.SelectedIndex, cboD1NBF.SelectedIndex, cboZoneD1.SelectedIndex);
            PRECED_INDEX_CBO tg_d2 = new PRECED_INDEX_CBO(cboD2.SelectedIndex, cboD2NBF.SelectedIndex, cboZoneD2.SelectedIndex);
            if (((Button)sender).Name == "btnValideGauche")
            {
                // When nothing changed since the last accepted validation, the reservation check
                // and rebuild are skipped, and the panels are only swapped.
                if (tg_d1 != Preced_Gauche)
                {
                    // The detector type is cboD1's SelectedIndex cast to TYPE_D, so the combo's
                    // item order must match the enum's values.
                    int Index = ZN.ZONE_RESERVE(cboZoneD1.SelectedIndex, (TYPE_D)cboD1.SelectedIndex);
                    // The column is accepted when ZONE_RESERVE returns 0, when zone index 0 is
                    // selected, or when this side already holds that zone with that type (its own
                    // row is what ZONE_RESERVE found). Index 0 is also what "case 2" of cboD1
                    // forces, so that detector type never hits the reservation check.
                    if (Index == 0 || cboZoneD1.SelectedIndex == 0 || (Colonne.IDZONED1 == cboZoneD1.SelectedIndex && Colonne.TYPED1 == (TYPE_D)cboD1.SelectedIndex))
                    {
                        // The rebuild runs only after the reservation passes. Clearing the flag
                        // and enabling pnlDroite then move the user on to the right side.
                        CONCEPT_COLONNE();
                        errP.SetError(btnValideGauche, "");
                        errP.SetError(btnValideDroit, "");
                        FLAG_VALIDE_GAUCHE = false;
                        pnlGauche.Enabled = false;
                        pnlDroite.Enabled = true;
                        // CONCEPT_COLONNE remet la zone à NU quand il supprime la carte qui la portait
                        tg_d1.Ind_Zone = cboZoneD1.SelectedIndex;
                        // The snapshot is saved only on success. A rejected choice therefore still
                        // differs from Preced_Gauche and is checked again on the next press.
                        tg_d1.CopyTo(ref Preced_Gauche);
                    }
                    else
                    {
                        MessageBox.Show(this, frmMain.LocRM.GetString("txtZoneReserveMsg12") + " " + Index + " " + frmMain.LocRM.GetString("txtZoneReserveMsg22"), frmMain.LocRM.GetString("txtZoneReserve"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        // For example, if ZONE_RESERVE returns 5, the message shows 5 and the zone
                        // combo returns to the last accepted index. If that index differs,
                        // cboZoneD1_SelectedIndexChanged fires and sets the flag and hint again,
                        // so the panel stays locked.
                        cboZoneD1.SelectedIndex = Preced_Gauche.Ind_Zone;
                    }
                }
                else
                {
                    // Unchanged selection: the error hints are cleared, so pnlGauche's Validating
                    // check lets focus leave.
                    pnlGauche.Enabled = false;
                    pnlDroite.Enabled = true;
                    FLAG_VALIDE_GAUCHE = false;
                    errP.SetError(btnValideGauche, "");
                    errP.SetError(btnValideDroit, "");
                }
            }
            else
            {

                if (tg_d2 != Preced_Droite)
                {
                    // Same rule as the left side: 0 from ZONE_RESERVE, zone index 0, or the zone
                    // this side already holds, means the zone may be used. Any other value is
                    // shown to the operator as the conflicting number.
                    int Index = ZN.ZONE_RESERVE(cboZoneD2.SelectedIndex, (TYPE_D)cboD2.SelectedIndex);
                    if (Index == 0 || cboZoneD2.SelectedIndex == 0 || (Colonne.IDZONED2 == cboZoneD2.SelectedIndex && Colonne.TYPED2 == (TYPE_D)cboD2.SelectedIndex))
                    {
                        // Mirror of the left branch: on success the right panel is locked and
                        // pnlGauche is enabled again.
                        CONCEPT_COLONNE();
                        FLAG_VALIDE_DROITE = false;
                        errP.SetError(btnValideGauche, "");
                        errP.SetError(btnValideDroit, "");
                        pnlDroite.Enabled = false;
                        pnlGauche.Enabled = true;
                        // CONCEPT_COLONNE remet la zone à NU quand il supprime la carte qui la portait
                        tg_d2.Ind_Zone = cboZoneD2.SelectedIndex;
                        // Saved only here; a rejected zone leaves Preced_Droite as it was.
                        tg_d2.CopyTo(ref Preced_Droite);
                    }
                    else
                    {
                        MessageBox.Show(this, frmMain.LocRM.GetString("txtZoneReserveMsg12") + " " + Index + " " + frmMain.LocRM.GetString("txtZoneReserveMsg22"), frmMain.LocRM.GetString("txtZoneReserve"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        // Resets the zone combo to the last accepted right-side zone, which
                        // re-raises the dirty flag and hint through cboZoneD2_SelectedIndexChanged
                        // when the index changes.
                        cboZoneD2.SelectedIndex = Preced_Droite.Ind_Zone;
                    }
                }
                else
                {
                    pnlDroite.Enabled = false;
                    pnlGauche.Enabled = true;
                    FLAG_VALIDE_DROITE = false;
                    errP.SetError(btnValideGauche, "");
                    errP.SetError(btnValideDroit, "");
                }
            }
        }


        /// <summary>
        /// Indices 0 and 1 show the beam-count and zone combos. Index 2 hides them and forces both
        /// to index 0, which also fires their own changed handlers. Any other index leaves
        /// visibility as it is. The flag and the hint are set in every case.
        /// </summary>
        private void cboD1_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            switch (cboD1.SelectedIndex)
            {

                case 0:
                    cboD1NBF.Visible = true;
                    cboZoneD1.Visible = true;
                    lblNBF1.Visible = true;
                    lblZone1.Visible = true;

                    break;
                case 1:
                    cboD1NBF.Visible = true;
                    cboZoneD1.Visible = true;
                    lblNBF1.Visible = true;
                    lblZone1.Visible = true;

                    break;
                case 2:
                    cboD1NBF.Visible = false;
                    // Hidden combos are forced to their first entry, so the snapshot taken at
                    // validation holds 0 for the beam count.
                    cboD1NBF.SelectedIndex = 0;
                    cboZoneD1.Visible = false;
                    cboZoneD1.SelectedIndex = 0;
                    lblNBF1.Visible = false;
                    lblZone1.Visible = false;

                    break;
            }
            FLAG_VALIDE_GAUCHE = true;
            errP.SetError(btnValideGauche, frmMain.LocRM.GetString("txtValideParamColonne"));
        }

        /// <summary>
        /// Right-side mirror of cboD1_SelectedIndexChanged, with the same meaning for indices 0, 1
        /// and 2.
        /// </summary>
        private void cboD2_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            switch (cboD2.SelectedIndex)
            {

                case 0:
                    cboD2NBF.Visible = true;
                    cboZoneD2.Visible = true;
                    lblNBF2.Visible = true;
                    lblZone2.Visible = true;

                    break;
                case 1:
                    cboD2NBF.Visible = true;
                    cboZoneD2.Visible = true;
                    lblNBF2.Visible = true;
                    lblZone2.Visible = true;

                    break;
                case 2:
                    cboD2NBF.Visible = false;
                    cboD2NBF.SelectedIndex = 0;
                    cboZoneD2.Visible = false;
                    cboZoneD2.SelectedIndex = 0;
                    lblNBF2.Visible = false;
                    lblZone2.Visible = false;
                    break;
            }
            FLAG_VALIDE_DROITE = true;
            errP.SetError(btnValideDroit, frmMain.LocRM.GetString("txtValideParamColonne"));
        }

        /// <summary>
        /// A click alone sets the dirty flag but no hint. Pnl validation is only blocked once the
        /// selection actually changes and SelectedIndexChanged sets the hint.
        /// </summary>
        private void cboZoneD1_Click(object sender, System.EventArgs e)
        {
            FLAG_VALIDE_GAUCHE = true;
        }

        private void cboZoneD2_Click(object sender, System.EventArgs e)
        {
            FLAG_VALIDE_DROITE = true;
        }

        /// <summary>
        /// Each selection change on the left marks it dirty and puts the hint on btnValideGauche;
        /// validating clears it.
        /// </summary>
        private void cboD1NBF_SelectedIndexChanged(object sender, System.EventArgs e)
        {

            FLAG_VALIDE_GAUCHE = true;
            errP.SetError(btnValideGauche, frmMain.LocRM.GetString("txtValideParamColonne"));
        }

        private void cboZoneD1_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            FLAG_VALIDE_GAUCHE = true;
            errP.SetError(btnValideGauche, frmMain.LocRM.GetString("txtValideParamColonne"));
        }

        /// <summary>
        /// Right-side counterpart: a changed beam count or zone marks the right side dirty and puts
        /// the hint on btnValideDroit.
        /// </summary>
        private void cboD2NBF_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            FLAG_VALIDE_DROITE = true;
            errP.SetError(btnValideDroit, frmMain.LocRM.GetString("txtValideParamColonne"));
        }

        private void cboZoneD2_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            FLAG_VALIDE_DROITE = true;
            errP.SetError(btnValideDroit, frmMain.LocRM.GetString("txtValideParamColonne"));
        }

        /// <summary>
        /// A non-empty hint on btnValideGauche, set by any left combo change and cleared by
        /// validation, cancels leaving the panel and shows a warning. For example, changing the
        /// beam count and then clicking outside pnlGauche keeps focus inside it.
        /// </summary>
        private void pnlGauche_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = false;

            if (errP.GetError(btnValideGauche) != "")
            {
                MessageBox.Show(this, frmMain.LocRM.GetString("txtmsgValideD1"), frmMain.LocRM.GetString("txtTitleValideD1"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Same rule for the right panel, based on the hint on btnValideDroit.
        /// </summary>
        private void pnlDroite_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = false;

            if (errP.GetError(btnValideDroit) != "")
            {
                MessageBox.Show(this, frmMain.LocRM.GetString("txtmsgValideD2"), frmMain.LocRM.GetString("txtTitleValideD2"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Selects the first entry and calls lstObjs_Click directly, because setting Selected does
        /// not raise Click. With an empty list nothing is selected.
        /// </summary>
        private void frmColonnesOK_Load(object sender, System.EventArgs e)
        {
            if (lstObjs.Items.Count != 0)
            {
                lstObjs.Select();
                lstObjs.Items[0].Selected = true;
                lstObjs_Click(this, new EventArgs());
            }
        }

        /// <summary>
        /// The menu is first rebuilt for "add". It is switched to "delete" only when the pointer
        /// lies inside the first selected item's bounds.
        /// </summary>
        private void lstObjs_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            MAJ_Context_Menu(false);

            if (lstObjs.SelectedItems.Count != 0)
            {
                if (lstObjs.SelectedItems[0].Bounds.Contains(e.X, e.Y))
                {
                    MAJ_Context_Menu(true);
                }
            }
        }

        /// <summary>
        /// Clears the menu first. For a user who is not an installer it returns early, leaving the
        /// menu empty, so a right-click offers nothing.
        /// </summary>
        private void MAJ_Context_Menu(bool Suppression)
        {
            cntMenu.MenuItems.Clear();

            if (!frmMain.IsInstallateur)
            {
                return;
            }

            if (Suppression == true)
            {
                // CloneMenu copies the main menu item together with its Click handlers, so
                // choosing it here runs the same command as the main menu.
                this.cntMenu.MenuItems.Add(Main.mnuSup.CloneMenu());
            }
            else
            {
                this.cntMenu.MenuItems.Add(Main.mnuAjoutColonne.CloneMenu());
            }

            this.lstObjs.ContextMenu = cntMenu;
        }

    }
}
