/*
 * Lays out the cards and zones of one detector column from two detector-type combos and two
 * beam-count combos. Outside initialisation, it then brings the database records in line with that
 * layout. CONCEPT_COLONNE first rebuilds the four card labels (D1 A/B, D2 A/B) and their TAG_CARTE
 * tags, calls Gestion_Faisceaux for each slot it fills, and hands tabFaisceauxColonne to colonne1.
 * It then compares each tag with Memo_Tag_Carte and each zone combo index with Memo_Zone. Changed
 * slots have their remembered card or zone records deleted and the new ones created or updated
 * through the LORDATOR helpers, and Colonne is saved. Finally each non-zero zone is checked
 * against the database. The memo arrays are the state carried between calls: they must describe
 * what was last written, or the next call cannot tell what changed.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Timers;
using System.Collections.Generic;
using Microsoft.Win32;
using System.Drawing.Design;
using System.Text;
using CrystalDecisions.CrystalReports.Engine;
using System.Drawing.Printing;


namespace VELVETEC
{
    public partial class frmColonnesOK : VELVETEC.frmRef
    {
        
        /// <summary>
        /// Takes no arguments; everything comes from form controls and fields. cboD1 and cboD2 give
        /// the detector type by index (0, 1 and 2 are handled), cboD1NBF and cboD2NBF give the beam
        /// count, Adr_Emission and Adr_Reception give card addresses, and Init chooses between
        /// display only and display plus database writes. The result is carried in the Tag of the
        /// four card labels and four zone labels, which the persistence steps and Colonne read
        /// back.
        /// </summary>
        private void CONCEPT_COLONNE()
        {

            // The wait cursor set here is put back only at the very end, after every database call
            // has run.
            Cursor.Current = Cursors.WaitCursor;
            //valeur sélectionné
            int p_TYPED1 = cboD1.SelectedIndex;
            // The type is the raw combo index: 0 is laid out as emission cards, 1 as reception
            // cards, and 2 gives no card at all for that body.
            int p_TYPED2 = cboD2.SelectedIndex;
            // Beam counts are one more than the combo index, so index 0 means one beam. Index 11
            // gives 12, which the layouts below split as 8 on a first card plus 4 on a second.
            int p_NB_F_D1 = cboD1NBF.SelectedIndex + 1;
            int p_NB_F_D2 = cboD2NBF.SelectedIndex + 1;
            //init
            lblD1H0.Tag = new TAG_CARTE(0, LORDATOR.TYPE_CARTE.AUCUNE, LORDATOR.TYPE_D.AUCUNE, 0);
            // Every card tag is reset to AUCUNE with address 0 and no beams before any layout
            // runs. A slot the chosen layout does not fill therefore still holds a readable
            // TAG_CARTE, which matters because the persistence step casts all four tags
            // unconditionally and compares each with Memo_Tag_Carte.
            lblD1H1.Tag = new TAG_CARTE(0, LORDATOR.TYPE_CARTE.AUCUNE, LORDATOR.TYPE_D.AUCUNE, 0);
            lblD2H0.Tag = new TAG_CARTE(0, LORDATOR.TYPE_CARTE.AUCUNE, LORDATOR.TYPE_D.AUCUNE, 0);
            lblD2H1.Tag = new TAG_CARTE(0, LORDATOR.TYPE_CARTE.AUCUNE, LORDATOR.TYPE_D.AUCUNE, 0);
            // Zone tags start at zone 0. The boolean is true for an A-half zone label and false
            // for a B-half one, the same split used when real zones are assigned further down.
            lblZoneD1H0.Tag = new TAG_ZONE(0, true);
            lblZoneD1H1.Tag = new TAG_ZONE(0, true);
            lblZoneD2H0.Tag = new TAG_ZONE(0, true);
            lblZoneD2H1.Tag = new TAG_ZONE(0, true);

            // Card labels start hidden; each layout branch shows only the labels whose tag it
            // fills, and the zone labels later copy that visibility.
            lblD1H0.Visible = false;
            lblD1H1.Visible = false;
            lblD2H0.Visible = false;
            lblD2H1.Visible = false;

            // The four beam slots follow the index passed to Gestion_Faisceaux everywhere in this
            // method: 0 is D1 A, 1 is D1 B, 2 is D2 A, 3 is D2 B. Clearing them means this method
            // carries nothing over from a previous layout.
            tabFaisceauxColonne[0] = null;
            tabFaisceauxColonne[1] = null;
            tabFaisceauxColonne[2] = null;
            tabFaisceauxColonne[3] = null;


            //instanciation
            LORDATOR.CARTE_EMISSION oCarteEmission;
            // Declared here but instantiated only in the non-Init branch, which is also the only
            // place they are used.
            LORDATOR.CARTE_RECEPTION oCarteReception;
            LORDATOR.ALARMES_CARTES_EMISSION oAlarmesCartesEmission;
            LORDATOR.ALARMES_CARTES_RECEPTION oAlarmesCartesReception;
            LORDATOR.ZONE oGestionZone;

            // Id_Zone and Id_Zone2 receive what CREATE_ZONE returns; a value of 0 is treated as no
            // zone created and hides the zone labels.
            int Id_Zone;
            int Id_Zone2;

            //--------------------------------------GESTION DES CARTES-----------------------------------
            /*
             * emission
             */
            //traitement cas n°1 
            if (p_TYPED1 == p_TYPED2 & p_TYPED1 != 2)
            {
                // Reached only when both bodies have the same type and that type is not 2;
                // different types, or both set to 2, go to the else branch further down. Within
                // this branch, type 0 is laid out as emission cards here and type 1 as reception
                // cards in the block that follows.
                if (p_TYPED1 == 0)
                {
                    // When both bodies have at most 8 beams, one emission card at Adr_Emission[0]
                    // serves both. Its A half (EMISSION_H0) goes to D1 and its B half
                    // (EMISSION_H1) to D2, and both are shown on the H0 labels. With
                    // Adr_Emission[0] = 3, both labels show 3 * 2 + 400 = 406, followed by A or B.
                    if (p_NB_F_D1 <= 8 & p_NB_F_D2 <= 8)
                    {
                        lblD1H0.Text = "E " + (Adr_Emission[0] * 2 + 400).ToString() + " A ";
                        lblD1H0.Tag = new TAG_CARTE(Adr_Emission[0], LORDATOR.TYPE_CARTE.EMISSION_H0, LORDATOR.TYPE_D.EMISSION, p_NB_F_D1);
                        lblD2H0.Text = "E " + (Adr_Emission[0] * 2 + 400).ToString() + " B ";
                        lblD2H0.Tag = new TAG_CARTE(Adr_Emission[0], LORDATOR.TYPE_CARTE.EMISSION_H1, LORDATOR.TYPE_D.EMISSION, p_NB_F_D2);
                        // Each call passes the emission flag, the beam count of one label and its
                        // slot index; D2's label uses slot 2 even though it sits on D1's card
                        // here.
                        Gestion_Faisceaux(true, p_NB_F_D1, 0);
                        Gestion_Faisceaux(true, p_NB_F_D2, 2);
                        lblD1H0.Visible = true;
                        lblD2H0.Visible = true;

                    }//carte H0
                    else if (p_NB_F_D1 > 8 | p_NB_F_D2 > 8)
                    {
                        // With more than 8 beams on either body, the shared card is no longer
                        // used: D1 keeps Adr_Emission[0] and D2 moves to Adr_Emission[1] with the
                        // C2 card types. A body above 8 puts 8 beams on the A half and the rest on
                        // the B half of the same address. For example, D1 = 10 and D2 = 6 with
                        // Adr_Emission[0] = 3 give 406 A with 8, 406 B with 2, and an A half at
                        // Adr_Emission[1] with 6.
                        if (p_NB_F_D1 > 8)
                        {
                            lblD1H0.Tag = new TAG_CARTE(Adr_Emission[0], LORDATOR.TYPE_CARTE.EMISSION_H0, LORDATOR.TYPE_D.EMISSION, 8);
                            lblD1H1.Tag = new TAG_CARTE(Adr_Emission[0], LORDATOR.TYPE_CARTE.EMISSION_H1, LORDATOR.TYPE_D.EMISSION, p_NB_F_D1 - 8);
                            lblD1H0.Text = "E " + (Adr_Emission[0] * 2 + 400).ToString() + " A ";
                            lblD1H1.Text = "E " + (Adr_Emission[0] * 2 + 400).ToString() + " B ";
                            Gestion_Faisceaux(true, 8, 0);
                            Gestion_Faisceaux(true, p_NB_F_D1 - 8, 1);
                            lblD1H0.Visible = true;
                            lblD1H1.Visible = true;
                        }// cartes H0 et H1
                        else
                        {
                            lblD1H0.Tag = new TAG_CARTE(Adr_Emission[0], LORDATOR.TYPE_CARTE.EMISSION_H0, LORDATOR.TYPE_D.EMISSION, p_NB_F_D1);
                            lblD1H0.Text = "E " + (Adr_Emission[0] * 2 + 400).ToString() + " A ";
                            Gestion_Faisceaux(true, p_NB_F_D1, 0);
                            lblD1H0.Visible = true;
                        }//carte H0 seule

                        // D2 uses its own card here, so its labels show Adr_Emission[1]. The types
                        // EMISSION_C2_H0 and EMISSION_C2_H1 are what the persistence code later
                        // uses to choose between creating that card and updating its B half.
                        if (p_NB_F_D2 > 8)
                        {
                            lblD2H0.Tag = new TAG_CARTE(Adr_Emission[1], LORDATOR.TYPE_CARTE.EMISSION_C2_H0, LORDATOR.TYPE_D.EMISSION, 8);
                            lblD2H1.Tag = new TAG_CARTE(Adr_Emission[1], LORDATOR.TYPE_CARTE.EMISSION_C2_H1, LORDATOR.TYPE_D.EMISSION, p_NB_F_D2 - 8);
                            lblD2H0.Text = "E " + (Adr_Emission[1] * 2 + 400).ToString() + " A ";
                            lblD2H1.Text = "E " + (Adr_Emission[1] * 2 + 400).ToString() + " B ";
                            Gestion_Faisceaux(true, 8, 2);
                            Gestion_Faisceaux(true, p_NB_F_D2 - 8, 3);
                            lblD2H0.Visible = true;
                            lblD2H1.Visible = true;
                        }//cartes H0 et H1
                        else
                        {
                            lblD2H0.Tag = new TAG_CARTE(Adr_Emission[1], LORDATOR.TYPE_CARTE.EMISSION_C2_H0, LORDATOR.TYPE_D.EMISSION, p_NB_F_D2);
                            lblD2H0.Text = "E " + (Adr_Emission[1] * 2 + 400).ToString() + " A ";
                            Gestion_Faisceaux(true, p_NB_F_D2, 2);
                            lblD2H0.Visible = true;
                        }//carte H0 seule
                    }
                }//fin carte emission

                /*
                 * reception
                */
                // detecteur n°3
                if (p_TYPED1 != p_TYPED2 | p_TYPED1 == 1)
                {
                    //CAS N° 1
                    if (p_NB_F_D1 <= 4 & p_NB_F_D2 <= 4)
                    {
                        // Only same-type reception reaches here: within this branch the two types
                        // are equal, so the first test of the enclosing condition is always false
                        // and only p_TYPED1 == 1 decides. The eight cases split each body on the
                        // thresholds 4, 8 and 12. Checked cell by cell, every pair of counts
                        // matches exactly one case, so a single block runs. Case 1 (both at most
                        // 4) puts D1 on the A half and D2 on the B half of the card at
                        // Adr_Reception[0]; with address 5 the labels read R 610 A and R 610 B.
                        lblD1H0.Tag = new TAG_CARTE(Adr_Reception[0], LORDATOR.TYPE_CARTE.RECEPTION_H0, LORDATOR.TYPE_D.RECEPTION, p_NB_F_D1);
                        lblD2H0.Tag = new TAG_CARTE(Adr_Reception[0], LORDATOR.TYPE_CARTE.RECEPTION_H1, LORDATOR.TYPE_D.RECEPTION, p_NB_F_D2);
                        lblD1H0.Text = "R " + (Adr_Reception[0] * 2 + 600).ToString() + " A ";
                        lblD2H0.Text = "R " + (Adr_Reception[0] * 2 + 600).ToString() + " B ";
                        Gestion_Faisceaux(false, p_NB_F_D1, 0);
                        Gestion_Faisceaux(false, p_NB_F_D2, 2);
                        lblD1H0.Visible = true;
                        lblD2H0.Visible = true;
                    }
                    //CAS N° 2
                    if (p_NB_F_D1 <= 4 & p_NB_F_D2 > 4 & p_NB_F_D2 <= 8 | p_NB_F_D1 > 4 & p_NB_F_D1 <= 8 & p_NB_F_D2 > 4 & p_NB_F_D2 <= 8 | p_NB_F_D1 > 4 & p_NB_F_D1 <= 8 & p_NB_F_D2 <= 4)
                    {
                        // In C#, & binds tighter than |, so this condition is three and-groups
                        // joined by or: D1 at most 4 with D2 5..8, both 5..8, or D1 5..8 with D2
                        // at most 4. In other words, both are at most 8 but not both at most 4.
                        // Each body then gets the A half of its own card: D1 at Adr_Reception[0],
                        // D2 at Adr_Reception[2] as RECEPTION_H2.
                        lblD1H0.Tag = new TAG_CARTE(Adr_Reception[0], LORDATOR.TYPE_CARTE.RECEPTION_H0, LORDATOR.TYPE_D.RECEPTION, p_NB_F_D1);
                        lblD2H0.Tag = new TAG_CARTE(Adr_Reception[2], LORDATOR.TYPE_CARTE.RECEPTION_H2, LORDATOR.TYPE_D.RECEPTION, p_NB_F_D2);
                        lblD1H0.Text = "R " + (Adr_Reception[0] * 2 + 600).ToString() + " A ";
                        lblD2H0.Text = "R " + (Adr_Reception[2] * 2 + 600).ToString() + " A ";
                        Gestion_Faisceaux(false, p_NB_F_D1, 0);
                        Gestion_Faisceaux(false, p_NB_F_D2, 2);
                        lblD1H0.Visible = true;
                        lblD2H0.Visible = true;
                    }
                    //CAS N° 3
                    if (p_NB_F_D1 <= 4 & p_NB_F_D2 > 8 & p_NB_F_D2 <= 12)
                    {
                        // D1 at most 4 and D2 9..12: D2's first 8 beams take the A half of
                        // Adr_Reception[2], and its remaining 1 to 4 beams use the free B half of
                        // D1's card at Adr_Reception[0] as RECEPTION_H1. In these reception cases
                        // a card is shared only when each of its halves carries at most 4 beams.
                        lblD1H0.Tag = new TAG_CARTE(Adr_Reception[0], LORDATOR.TYPE_CARTE.RECEPTION_H0, LORDATOR.TYPE_D.RECEPTION, p_NB_F_D1);
                        lblD2H0.Tag = new TAG_CARTE(Adr_Reception[2], LORDATOR.TYPE_CARTE.RECEPTION_H2, LORDATOR.TYPE_D.RECEPTION, 8);
                        lblD2H1.Tag = new TAG_CARTE(Adr_Reception[0], LORDATOR.TYPE_CARTE.RECEPTION_H1, LORDATOR.TYPE_D.RECEPTION, p_NB_F_D2 - 8);
                        lblD1H0.Text = "R " + (Adr_Reception[0] * 2 + 600).ToString() + " A ";
                        lblD2H0.Text = "R " + (Adr_Reception[2] * 2 + 600).ToString() + " A ";
                        lblD2H1.Text = "R " + (Adr_Reception[0] * 2 + 600).ToString() + " B ";
                        Gestion_Faisceaux(false, p_NB_F_D1, 0);
                        Gestion_Faisceaux(false, 8, 2);
                        Gestion_Faisceaux(false, p_NB_F_D2 - 8, 3);
                        lblD1H0.Visible = true;
                        lblD2H0.Visible = true;
                        lblD2H1.Visible = true;
                    }
                    //CAS N° 4
                    if (p_NB_F_D1 <= 4 & p_NB_F_D2 > 12 | p_NB_F_D1 > 4 & p_NB_F_D1 <= 8 & p_NB_F_D2 > 8 & p_NB_F_D2 <= 12 | p_NB_F_D1 > 4 & p_NB_F_D1 <= 8 & p_NB_F_D2 > 12)
                    {
                        // Read with the same precedence, this is D1 at most 4 with D2 above 12, or
                        // D1 5..8 with D2 above 8. In both, sharing D1's card would break the
                        // at-most-4-per-half pattern, so D2's beams beyond 8 go to the A half of a
                        // separate card at Adr_Reception[3] as RECEPTION_H3.
                        lblD1H0.Tag = new TAG_CARTE(Adr_Reception[0], LORDATOR.TYPE_CARTE.RECEPTION_H0, LORDATOR.TYPE_D.RECEPTION, p_NB_F_D1);
                        lblD2H0.Tag = new TAG_CARTE(Adr_Reception[2], LORDATOR.TYPE_CARTE.RECEPTION_H2, LORDATOR.TYPE_D.RECEPTION, 8);
                        lblD2H1.Tag = new TAG_CARTE(Adr_Reception[3], LORDATOR.TYPE_CARTE.RECEPTION_H3, LORDATOR.TYPE_D.RECEPTION, p_NB_F_D2 - 8);
                        lblD1H0.Text = "R " + (Adr_Reception[0] * 2 + 600).ToString() + " A ";
                        lblD2H0.Text = "R " + (Adr_Reception[2] * 2 + 600).ToString() + " A ";
                        lblD2H1.Text = "R " + (Adr_Reception[3] * 2 + 600).ToString() + " A ";
                        Gestion_Faisceaux(false, p_NB_F_D1, 0);
                        Gestion_Faisceaux(false, 8, 2);
                        Gestion_Faisceaux(false, p_NB_F_D2 - 8, 3);
                        lblD1H0.Visible = true;
                        lblD2H0.Visible = true;
                        lblD2H1.Visible = true;
                    }
                    //CAS N° 5
                    if (p_NB_F_D1 > 8 & p_NB_F_D1 <= 12 & p_NB_F_D2 <= 4)
                    {
                        // D1 9..12 and D2 at most 4: D1 fills Adr_Reception[0] A with 8 and puts
                        // its 1 to 4 extra beams on the A half of Adr_Reception[1]
                        // (RECEPTION_C2_H0). D2 shares that second card on its B half
                        // (RECEPTION_C2_H1). For D1 = 12 and D2 = 3 this gives 8 plus 4 for D1 and
                        // 3 for D2.
                        lblD1H0.Tag = new TAG_CARTE(Adr_Reception[0], LORDATOR.TYPE_CARTE.RECEPTION_H0, LORDATOR.TYPE_D.RECEPTION, 8);
                        lblD1H1.Tag = new TAG_CARTE(Adr_Reception[1], LORDATOR.TYPE_CARTE.RECEPTION_C2_H0, LORDATOR.TYPE_D.RECEPTION, p_NB_F_D1 - 8);
                        lblD2H0.Tag = new TAG_CARTE(Adr_Reception[1], LORDATOR.TYPE_CARTE.RECEPTION_C2_H1, LORDATOR.TYPE_D.RECEPTION, p_NB_F_D2);
                        lblD1H0.Text = "R " + (Adr_Reception[0] * 2 + 600).ToString() + " A ";
                        lblD1H1.Text = "R " + (Adr_Reception[1] * 2 + 600).ToString() + " A ";
                        lblD2H0.Text = "R " + (Adr_Reception[1] * 2 + 600).ToString() + " B ";
                        Gestion_Faisceaux(false, 8, 0);
                        Gestion_Faisceaux(false, p_NB_F_D1 - 8, 1);
                        Gestion_Faisceaux(false, p_NB_F_D2, 2);
                        lblD1H0.Visible = true;
                        lblD1H1.Visible = true;
                        lblD2H0.Visible = true;
                    }
                    //CAS N° 6
                    if (p_NB_F_D1 > 8 & p_NB_F_D1 <= 12 & p_NB_F_D2 > 4 & p_NB_F_D2 <= 8 | p_NB_F_D1 > 12 & p_NB_F_D2 <= 4 | p_NB_F_D1 > 12 & p_NB_F_D2 > 4 & p_NB_F_D2 <= 8)
                    {
                        // D1 above 8 with D2 at most 8, except the previous case: D2 gets the A
                        // half of its own card at Adr_Reception[2]. Here D1 may exceed 12, so its
                        // second card at Adr_Reception[1] can hold more than 4 beams.
                        lblD1H0.Tag = new TAG_CARTE(Adr_Reception[0], LORDATOR.TYPE_CARTE.RECEPTION_H0, LORDATOR.TYPE_D.RECEPTION, 8);
                        lblD1H1.Tag = new TAG_CARTE(Adr_Reception[1], LORDATOR.TYPE_CARTE.RECEPTION_C2_H0, LORDATOR.TYPE_D.RECEPTION, p_NB_F_D1 - 8);
                        lblD2H0.Tag = new TAG_CARTE(Adr_Reception[2], LORDATOR.TYPE_CARTE.RECEPTION_H2, LORDATOR.TYPE_D.RECEPTION, p_NB_F_D2);
                        lblD1H0.Text = "R " + (Adr_Reception[0] * 2 + 600).ToString() + " A ";
                        lblD1H1.Text = "R " + (Adr_Reception[1] * 2 + 600).ToString() + " A ";
                        lblD2H0.Text = "R " + (Adr_Reception[2] * 2 + 600).ToString() + " A ";
                        Gestion_Faisceaux(false, 8, 0);
                        Gestion_Faisceaux(false, p_NB_F_D1 - 8, 1);
                        Gestion_Faisceaux(false, p_NB_F_D2, 2);
                        lblD1H0.Visible = true;
                        lblD1H1.Visible = true;
                        lblD2H0.Visible = true;
                    }
                    //CAS N° 7
                    if (p_NB_F_D1 > 8 & p_NB_F_D1 <= 12 & p_NB_F_D2 > 8 & p_NB_F_D2 <= 12)
                    {
                        // Both 9..12: each body takes 8 beams on its own first card (addresses 0
                        // and 2). Both overflows, at most 4 each, share the card at
                        // Adr_Reception[1], with D1 on A and D2 on B.
                        lblD1H0.Tag = new TAG_CARTE(Adr_Reception[0], LORDATOR.TYPE_CARTE.RECEPTION_H0, LORDATOR.TYPE_D.RECEPTION, 8);
                        lblD1H1.Tag = new TAG_CARTE(Adr_Reception[1], LORDATOR.TYPE_CARTE.RECEPTION_C2_H0, LORDATOR.TYPE_D.RECEPTION, p_NB_F_D1 - 8);
                        lblD2H0.Tag = new TAG_CARTE(Adr_Reception[2], LORDATOR.TYPE_CARTE.RECEPTION_H2, LORDATOR.TYPE_D.RECEPTION, 8);
                        lblD2H1.Tag = new TAG_CARTE(Adr_Reception[1], LORDATOR.TYPE_CARTE.RECEPTION_C2_H1, LORDATOR.TYPE_D.RECEPTION, p_NB_F_D2 - 8);
                        lblD1H0.Text = "R " + (Adr_Reception[0] * 2 + 600).ToString() + " A ";
                        lblD1H1.Text = "R " + (Adr_Reception[1] * 2 + 600).ToString() + " A ";
                        lblD2H0.Text = "R " + (Adr_Reception[2] * 2 + 600).ToString() + " A ";
                        lblD2H1.Text = "R " + (Adr_Reception[1] * 2 + 600).ToString() + " B ";
                        Gestion_Faisceaux(false, 8, 0);
                        Gestion_Faisceaux(false, p_NB_F_D1 - 8, 1);
                        Gestion_Faisceaux(false, 8, 2);
                        Gestion_Faisceaux(false, p_NB_F_D2 - 8, 3);
                        lblD1H0.Visible = true;
                        lblD1H1.Visible = true;
                        lblD2H0.Visible = true;
                        lblD2H1.Visible = true;
                    }
                    //CAS N° 8
                    if (p_NB_F_D1 > 8 & p_NB_F_D1 <= 12 & p_NB_F_D2 > 12 | p_NB_F_D1 > 12 & p_NB_F_D2 > 8 & p_NB_F_D2 <= 12 | p_NB_F_D1 > 12 & p_NB_F_D2 > 12)
                    {
                        // Both above 8 and at least one above 12: each body gets its own overflow
                        // card, D1 at Adr_Reception[1] and D2 at Adr_Reception[3]. All four
                        // addresses are used and all four labels are shown on A halves.
                        lblD1H0.Tag = new TAG_CARTE(Adr_Reception[0], LORDATOR.TYPE_CARTE.RECEPTION_H0, LORDATOR.TYPE_D.RECEPTION, 8);
                        lblD1H1.Tag = new TAG_CARTE(Adr_Reception[1], LORDATOR.TYPE_CARTE.RECEPTION_C2_H0, LORDATOR.TYPE_D.RECEPTION, p_NB_F_D1 - 8);
                        lblD2H0.Tag = new TAG_CARTE(Adr_Reception[2], LORDATOR.TYPE_CARTE.RECEPTION_H2, LORDATOR.TYPE_D.RECEPTION, 8);
                        lblD2H1.Tag = new TAG_CARTE(Adr_Reception[3], LORDATOR.TYPE_CARTE.RECEPTION_H3, LORDATOR.TYPE_D.RECEPTION, p_NB_F_D2 - 8);
                        lblD1H0.Text = "R " + (Adr_Reception[0] * 2 + 600).ToString() + " A ";
                        lblD1H1.Text = "R " + (Adr_Reception[1] * 2 + 600).ToString() + " A ";
                        lblD2H0.Text = "R " + (Adr_Reception[2] * 2 + 600).ToString() + " A ";
                        lblD2H1.Text = "R " + (Adr_Reception[3] * 2 + 600).ToString() + " A ";
                        Gestion_Faisceaux(false, 8, 0);
                        Gestion_Faisceaux(false, p_NB_F_D1 - 8, 1);
                        Gestion_Faisceaux(false, 8, 2);
                        Gestion_Faisceaux(false, p_NB_F_D2 - 8, 3);
                        lblD1H0.Visible = true;
                        lblD1H1.Visible = true;
                        lblD2H0.Visible = true;
                        lblD2H1.Visible = true;
                    }
                }//fin detecteur n°3
            }//fin cas n°1
            /*
            * fin des traitement pour les corps de detecteurs identque
            */

            /*
             * \traitement pour les corps de detecteurs different
             */


            else
            {
                /*
                 * gestion emission 
                 */
                switch (p_TYPED1)
                {
                    //cas emission ici corps D1 FIG-1
                    case 0:
                        // Reached when the types differ or both are 2, so each body is laid out on
                        // its own. An emission D1 uses Adr_Emission[0]: the A half for up to 8
                        // beams and the B half of the same address for the rest, as in the
                        // same-type code. The label text is set before the tag is chosen;
                        // concatenating the int without ToString produces the same text.
                        lblD1H0.Text = "E " + (Adr_Emission[0] * 2 + 400) + " A ";
                        lblD1H0.Visible = true;
                        if (p_NB_F_D1 > 8)
                        {
                            lblD1H1.Text = "E " + (Adr_Emission[0] * 2 + 400) + " B ";
                            lblD1H1.Tag = new TAG_CARTE(Adr_Emission[0], LORDATOR.TYPE_CARTE.EMISSION_H1, LORDATOR.TYPE_D.EMISSION, p_NB_F_D1 - 8);
                            lblD1H0.Tag = new TAG_CARTE(Adr_Emission[0], LORDATOR.TYPE_CARTE.EMISSION_H0, LORDATOR.TYPE_D.EMISSION, 8);
                            Gestion_Faisceaux(true, 8, 0);
                            Gestion_Faisceaux(true, p_NB_F_D1 - 8, 1);
                            lblD1H1.Visible = true;
                        }//fin cas 2 cartes emissions H0 et H1
                        else
                        {
                            lblD1H0.Tag = new TAG_CARTE(Adr_Emission[0], LORDATOR.TYPE_CARTE.EMISSION_H0, LORDATOR.TYPE_D.EMISSION, p_NB_F_D1);
                            Gestion_Faisceaux(true, p_NB_F_D1, 0);
                        }//cas une carte emission H0
                        break;
                    /*
                    * gestion reception 
                    */
                    //cas reception ici corps D1 FIG-2
                    case 1:
                        // A reception D1 uses the A half of Adr_Reception[0] for up to 8 beams.
                        // Beyond 8 it spills onto the A half of a second card at Adr_Reception[1]
                        // (RECEPTION_C2_H0) rather than a B half, matching cases 5 to 8 above.
                        lblD1H0.Text = "R " + (Adr_Reception[0] * 2 + 600).ToString() + " A ";
                        lblD1H0.Visible = true;
                        if (p_NB_F_D1 > 8)
                        {
                            lblD1H1.Text = "R " + (Adr_Reception[1] * 2 + 600).ToString() + " A ";
                            lblD1H1.Tag = new TAG_CARTE(Adr_Reception[1], LORDATOR.TYPE_CARTE.RECEPTION_C2_H0, LORDATOR.TYPE_D.RECEPTION, p_NB_F_D1 - 8);
                            lblD1H0.Tag = new TAG_CARTE(Adr_Reception[0], LORDATOR.TYPE_CARTE.RECEPTION_H0, LORDATOR.TYPE_D.RECEPTION, 8);
                            Gestion_Faisceaux(false, 8, 0);
                            Gestion_Faisceaux(false, p_NB_F_D1 - 8, 1);
                            lblD1H1.Visible = true;
                        }//fin cas 2 cartes réception H0 et H1
                        else
                        {
                            Gestion_Faisceaux(false, p_NB_F_D1, 0);
                            lblD1H0.Tag = new TAG_CARTE(Adr_Reception[0], LORDATOR.TYPE_CARTE.RECEPTION_H0, LORDATOR.TYPE_D.RECEPTION, p_NB_F_D1);
                        }
                        break;
                    /*
                     * les cartes sont différentes mais la suivant les cbo d2 sont succeptible d'etre compatible avec d1
                     * on inhibe sans distinctions
                     {*/
                    //detecteur n°3
                    //detecteur d3 fig-3 d4 fig-4 possible cas 2
                    case 2:
                        // Type 2 leaves D1's card tags at AUCUNE and its labels hidden, hides D1's
                        // beam-count and zone combos, and resets the beam count to index 0.
                        // p_NB_F_D1 was read before this reset, so the change only shows in
                        // Colonne.NB_F_D1, which re-reads the combo and saves 1.
                        cboD1NBF.Visible = false;
                        cboZoneD1.Visible = false;
                        cboD1NBF.SelectedIndex = 0;
                        break;

                }

                /*
                 * gestion emission 
                 */
                switch (p_TYPED2)
                {
                    //cas emission ici corps D2 FIG-1' FIG-2'
                    case 0:
                        // An emission D2 uses Adr_Emission[1] with the C2 types, A half first and
                        // B half for beams beyond 8, so in this branch it does not share D1's
                        // card.
                        lblD2H0.Text = "E " + (Adr_Emission[1] * 2 + 400) + " A";
                        lblD2H0.Visible = true;
                        if (p_NB_F_D2 > 8)
                        {
                            lblD2H1.Text = "E " + (Adr_Emission[1] * 2 + 400) + " B";
                            lblD2H1.Tag = new TAG_CARTE(Adr_Emission[1], LORDATOR.TYPE_CARTE.EMISSION_C2_H1, LORDATOR.TYPE_D.EMISSION, p_NB_F_D2 - 8);
                            lblD2H0.Tag = new TAG_CARTE(Adr_Emission[1], LORDATOR.TYPE_CARTE.EMISSION_C2_H0, LORDATOR.TYPE_D.EMISSION, 8);
                            Gestion_Faisceaux(true, 8, 2);
                            Gestion_Faisceaux(true, p_NB_F_D2 - 8, 3);
                            lblD2H1.Visible = true;
                        }// fin cas emission 2 cartes
                        else
                        {
                            Gestion_Faisceaux(true, p_NB_F_D2, 2);
                            lblD2H0.Tag = new TAG_CARTE(Adr_Emission[1], LORDATOR.TYPE_CARTE.EMISSION_C2_H0, LORDATOR.TYPE_D.EMISSION, p_NB_F_D2);
                        }//fin emis une carte
                        break;
                    //detecteur n°4
                    /*
                     * gestion reception 
                     */
                    //cas reception ici corps D2
                    case 1:
                        // A reception D2 uses Adr_Reception[2] for up to 8 beams and the A half of
                        // Adr_Reception[3] (RECEPTION_H3) for the rest. These are the same
                        // addresses D2 uses in the same-type cases when it has cards of its own.
                        lblD2H0.Text = "R " + (Adr_Reception[2] * 2 + 600).ToString() + " A";
                        lblD2H0.Visible = true;
                        if (p_NB_F_D2 > 8)
                        {
                            lblD2H1.Text = "R " + (Adr_Reception[3] * 2 + 600).ToString() + " A";
                            lblD2H1.Tag = new TAG_CARTE(Adr_Reception[3], LORDATOR.TYPE_CARTE.RECEPTION_H3, LORDATOR.TYPE_D.RECEPTION, p_NB_F_D2 - 8);
                            lblD2H0.Tag = new TAG_CARTE(Adr_Reception[2], LORDATOR.TYPE_CARTE.RECEPTION_H2, LORDATOR.TYPE_D.RECEPTION, 8);
                            Gestion_Faisceaux(false, 8, 2);
                            Gestion_Faisceaux(false, p_NB_F_D2 - 8, 3);
                            lblD2H1.Visible = true;
                        }//fin cas 2 cartes
                        else
                        {
                            Gestion_Faisceaux(false, p_NB_F_D2, 2);
                            lblD2H0.Tag = new TAG_CARTE(Adr_Reception[2], LORDATOR.TYPE_CARTE.RECEPTION_H2, LORDATOR.TYPE_D.RECEPTION, p_NB_F_D2);
                        }
                        break;
                    /*
                     * les cartes sont différentes mais la suivant les cbo d2 sont succeptible d'etre compatible avec d1
                     * on inhibe sans distinctions
                     {*/
                    //detecteur n°3
                    //detecteur d3 fig-3 d4 fig-4 possible cas 2
                    case 2:
                        // Same as for D1: type 2 gives D2 no card, hides its combos and resets its
                        // beam count to index 0.
                        cboD2NBF.Visible = false;
                        cboZoneD2.Visible = false;
                        cboD2NBF.SelectedIndex = 0;
                        break;

                }


            }//fin cas n°2 



            /*
             * fin gestion cas n°2 si les cartes sont différentes
             */
            //permet de gérer les erreurs des zones
            try
            {
                // Index 0 of each zone combo stands for no zone; any other index takes the combo
                // text as the zone number. The whole block sits in a try with an empty catch. If
                // int.Parse fails on that text, the labels already changed keep their new state
                // and the rest of the block is skipped without notice. D1's zone labels copy the
                // visibility of the matching card labels, so the B zone label shows only when the
                // body has a B card label.
                if (cboZoneD1.SelectedIndex != 0)
                {
                    /*
                     D1   FIG-5  et FIG-6 
                    */
                    lblZoneD1H0.Visible = lblD1H0.Visible;
                    // The prefix is the txtstrZONE resource from frmMain.LocRM; for zone 7 the
                    // text is that prefix, a space, 7 and A. The A-half tag carries true and the
                    // B-half tag false.
                    lblZoneD1H0.Text = frmMain.LocRM.GetString("txtstrZONE") + " " + cboZoneD1.Text + " A ";
                    lblZoneD1H0.Tag = new TAG_ZONE(int.Parse(cboZoneD1.Text), true);
                    lblZoneD1H1.Visible = lblD1H1.Visible;
                    lblZoneD1H1.Text = frmMain.LocRM.GetString("txtstrZONE") + " " + cboZoneD1.Text + " B ";
                    lblZoneD1H1.Tag = new TAG_ZONE(int.Parse(cboZoneD1.Text), false);
                }//fin cas de D1 FIG-5  et FIG-6 
                else
                {
                    lblZoneD1H0.Visible = false;
                    lblZoneD1H1.Visible = false;
                }

                // Same for D2, except that the A zone label is made visible directly instead of
                // copying lblD2H0's visibility.
                if (cboZoneD2.SelectedIndex != 0)
                {
                    /*
                     D2   FIG-5  et FIG-6 
                    */
                    lblZoneD2H0.Visible = true;
                    lblZoneD2H0.Text = frmMain.LocRM.GetString("txtstrZONE") + " " + cboZoneD2.Text + " A ";
                    lblZoneD2H0.Tag = new TAG_ZONE(int.Parse(cboZoneD2.Text), true);
                    lblZoneD2H1.Visible = lblD2H1.Visible;
                    lblZoneD2H1.Text = frmMain.LocRM.GetString("txtstrZONE") + " " + cboZoneD2.Text + " B ";
                    lblZoneD2H1.Tag = new TAG_ZONE(int.Parse(cboZoneD2.Text), false);
                }//fin cas de D2 FIG-5  et FIG-6 
                else
                {
                    lblZoneD2H0.Visible = false;
                    lblZoneD2H1.Visible = false;
                }
            }
            catch { }

            // Hands the four beam slots to colonne1 on every path, including Init, so the drawn
            // column follows the combos even when nothing is written to the database.
            colonne1.Etat_Faisceau = tabFaisceauxColonne; 


            //INSERA BASE DE DONNEE en fonction des choix on insere dans la bd la colonne et on ajoute les cartes ainsi
            //que les zone

            if (!Init)
            {
                //instanciation des classes
                oCarteEmission = new LORDATOR.CARTE_EMISSION(ConnectDB, IDSITE, IDRESEAU, IDCLIENT);
                // Everything from here to the column update runs only when Init is false; during
                // initialisation only the error markers are cleared. All five helpers share
                // ConnectDB and the same site, network and client ids.
                oCarteReception = new LORDATOR.CARTE_RECEPTION(ConnectDB, IDSITE, IDRESEAU, IDCLIENT);
                oAlarmesCartesEmission = new LORDATOR.ALARMES_CARTES_EMISSION(ConnectDB, IDSITE, IDRESEAU, IDCLIENT);
                oAlarmesCartesReception = new LORDATOR.ALARMES_CARTES_RECEPTION(ConnectDB, IDSITE, IDRESEAU, IDCLIENT);
                oGestionZone = new LORDATOR.ZONE(ConnectDB, IDSITE, IDRESEAU, IDCLIENT);
                //chargement colonne du corps D1
                Colonne.TYPE_D1_H0 = ((TAG_CARTE)lblD1H0.Tag).Type_Carte;
                // Colonne is filled from the tags just built, so its card types and ids describe
                // the new layout before any record is touched. IDZONED1 and IDZONED2 can still be
                // set back to 0 below when a zone is removed along with its card.
                Colonne.TYPE_D1_H1 = ((TAG_CARTE)lblD1H1.Tag).Type_Carte;
                Colonne.TYPE_D2_H0 = ((TAG_CARTE)lblD2H0.Tag).Type_Carte;
                Colonne.TYPE_D2_H1 = ((TAG_CARTE)lblD2H1.Tag).Type_Carte;
                Colonne.ID_C_D1_H0 = ((TAG_CARTE)lblD1H0.Tag).ID;
                Colonne.ID_C_D1_H1 = ((TAG_CARTE)lblD1H1.Tag).ID;
                Colonne.ID_C_D2_H0 = ((TAG_CARTE)lblD2H0.Tag).ID;
                Colonne.ID_C_D2_H1 = ((TAG_CARTE)lblD2H1.Tag).ID;
                // Index 0 maps to zone 0. Otherwise the combo text is parsed, and here, outside
                // any try, a non-numeric text throws.
                Colonne.IDZONED1 = cboZoneD1.SelectedIndex == 0 ? 0 : int.Parse(this.cboZoneD1.Text);
                Colonne.IDZONED2 = cboZoneD2.SelectedIndex == 0 ? 0 : int.Parse(this.cboZoneD2.Text);
                // The detector type is the combo index cast to LORDATOR.TYPE_D, so the combo order
                // has to match the enum's numeric values.
                Colonne.TYPED1 = ((LORDATOR.TYPE_D)cboD1.SelectedIndex);
                Colonne.TYPED2 = ((LORDATOR.TYPE_D)cboD2.SelectedIndex);
                Colonne.NB_F_D1 = cboD1NBF.SelectedIndex + 1;
                Colonne.NB_F_D2 = cboD2NBF.SelectedIndex + 1;
                // The column id comes from the list entry at Preced_Index, whose Tag must be a
                // TAGOBJ for the cast to succeed.
                Colonne.IDCOLONNE = ((TAGOBJ)lstObjs.Items[Preced_Index].Tag).ID;
                /*
                 * instanche du corps 1
                 */
                //verif si le corps a changé
                if ((TAG_CARTE)lblD1H0.Tag != Memo_Tag_Carte[0])
                {
                    // supprime la carte dans la colonne et la ou ça c emission ou récéption j'appelle la BD
                    if (Memo_Tag_Carte[0].Type_Carte != LORDATOR.TYPE_CARTE.AUCUNE)
                    {
                        // Slot 0 (D1 A) acts only when the new tag differs from Memo_Tag_Carte[0]
                        // under TAG_CARTE's != comparison: the remembered card is removed first,
                        // then the new one is written. Slot 0 only ever holds EMISSION_H0 or
                        // RECEPTION_H0, and both are created with CREATE_RECORD below, so either
                        // kind of memo leads to DELETE_RECORD on the remembered id.
                        if (Memo_Tag_Carte[0].Type_D == LORDATOR.TYPE_D.EMISSION)
                        {
                            oCarteEmission.IDCOLONNE = Colonne.IDCOLONNE;
                            // IDCOLONNE is set before the delete; DELETE_RECORD receives the
                            // remembered card id plus the site, network and client ids.
                            oCarteEmission.DELETE_RECORD(Memo_Tag_Carte[0].ID, IDSITE, IDRESEAU, IDCLIENT);
                            /*
                             * supprime les zones si existe
                             */
                            if (this.lblZoneD1H0.Visible)
                            {
                                // Removing a card also removes D1's zone. The zone record is
                                // deleted using the zone combo's index as id, the zone labels are
                                // hidden, Colonne.IDZONED1 drops to 0 and the combo returns to
                                // index 0. That reset makes the zone comparison further down see a
                                // change from Memo_Zone[0], delete that zone id again, and create
                                // nothing.
                                oGestionZone.IDZONE = this.cboZoneD1.SelectedIndex;
                                oGestionZone.DELETE_RECORD(this.cboZoneD1.SelectedIndex, IDSITE, IDRESEAU, IDCLIENT);
                                lblZoneD1H0.Visible = false;
                                lblZoneD1H1.Visible = false;
                                Colonne.IDZONED1 = 0;
                                this.cboZoneD1.SelectedIndex = 0;
                            }

                        }
                        else
                        {
                            oCarteReception.IDCOLONNE = Colonne.IDCOLONNE;
                            oCarteReception.DELETE_RECORD(Memo_Tag_Carte[0].ID, IDSITE, IDRESEAU, IDCLIENT);

                            /*
                             * supprime les zones si existe
                             */
                            if (this.lblZoneD1H0.Visible)
                            {
                                oGestionZone.IDZONE = this.cboZoneD1.SelectedIndex;
                                oGestionZone.DELETE_RECORD(this.cboZoneD1.SelectedIndex, IDSITE, IDRESEAU, IDCLIENT);
                                lblZoneD1H0.Visible = false;
                                lblZoneD1H1.Visible = false;
                                Colonne.IDZONED1 = 0;
                                this.cboZoneD1.SelectedIndex = 0;
                            }
                            // Only the reception path calls INIT_MEMO(0) here; on both paths
                            // Memo_Tag_Carte[0] is overwritten by CopyTo at the end of this block.
                            INIT_MEMO(0);
                        }
                    }//fin suppression des cartes




                    //créate record de la nouvelle carte

                    if (((TAG_CARTE)lblD1H0.Tag).Type_Carte != LORDATOR.TYPE_CARTE.AUCUNE)
                    {
                        if (((TAG_CARTE)lblD1H0.Tag).Type_D == LORDATOR.TYPE_D.EMISSION)
                        {
                            // Emission A card: RECUP_RECORD loads any existing record for this id,
                            // and its failure is ignored, so a missing record is not an error. The
                            // A-half count then goes into NB_CELLULE_G0 and G1 is zeroed; the B
                            // half, if any, is written afterwards by slot 1 or slot 2. An alarm
                            // record is created for the same card id.
                            oCarteEmission.IDCARTE = ((TAG_CARTE)lblD1H0.Tag).ID;
                            try
                            {
                                //la carte est elle déja existante
                                oCarteEmission.RECUP_RECORD();
                            }
                            catch { }
                            oCarteEmission.IDCOLONNE = Colonne.IDCOLONNE;
                            oCarteEmission.NB_CELLULE_G0 = (byte)((TAG_CARTE)lblD1H0.Tag).NB_FAISCEAUX;
                            oCarteEmission.NB_CELLULE_G1 = 0;
                            oCarteEmission.CREATE_RECORD();
                            /*
                             * creation des alarmes si c'est une carte émission
                             */
                            oAlarmesCartesEmission.ID = oCarteEmission.IDCARTE;
                            oAlarmesCartesEmission.CREATE_RECORD();

                        }
                        else
                        {
                            // Reception A card: created directly with its count in G0 and G1 at 0,
                            // followed by an alarm record for the same id.
                            oCarteReception.IDCARTE = ((TAG_CARTE)lblD1H0.Tag).ID;
                            oCarteReception.IDCOLONNE = Colonne.IDCOLONNE;
                            oCarteReception.NB_CELLULE_G0 = (byte)((TAG_CARTE)lblD1H0.Tag).NB_FAISCEAUX;
                            oCarteReception.NB_CELLULE_G1 = 0;
                            oCarteReception.CREATE_RECORD();
                            /*
           * creation des alarmes si c'est une carte réception
           */
                            oAlarmesCartesReception.ID = oCarteReception.IDCARTE;
                            oAlarmesCartesReception.CREATE_RECORD();
                        }
                    }//fin creattion record de la nouvelle carte
                    //on  change la memo de sauvegarde
                    ((TAG_CARTE)lblD1H0.Tag).CopyTo(ref Memo_Tag_Carte[0]);
                }//fin carte H0 corps1
                /*
                 * instanche du corps 1
                 */
                //verif si le corps a changé
                if ((TAG_CARTE)lblD1H1.Tag != Memo_Tag_Carte[1])
                {
                    // supprime la carte dans la colonne et la ou ça c emission ou récéption j'appelle la BD
                    if (Memo_Tag_Carte[1].Type_Carte != LORDATOR.TYPE_CARTE.AUCUNE)
                    {
                        // Slot 1 (D1 B) holds either EMISSION_H1, which shares Adr_Emission[0]
                        // with slot 0, or RECEPTION_C2_H0, a separate card at Adr_Reception[1]. An
                        // emission memo therefore deletes no card record, only the zone, while a
                        // reception memo deletes its own card. INIT_MEMO(1) runs after either
                        // path, twice on the emission one.
                        if (Memo_Tag_Carte[1].Type_D == LORDATOR.TYPE_D.EMISSION)
                        {
                            /*
                             * supprime les zones si existe
                             */
                            if (this.lblZoneD1H0.Visible)
                            {
                                oGestionZone.IDZONE = this.cboZoneD1.SelectedIndex;
                                oGestionZone.DELETE_RECORD(this.cboZoneD1.SelectedIndex, IDSITE, IDRESEAU, IDCLIENT);
                                lblZoneD1H0.Visible = false;
                                lblZoneD1H1.Visible = false;
                                Colonne.IDZONED1 = 0;
                                this.cboZoneD1.SelectedIndex = 0;
                            }
                            //prot
                            INIT_MEMO(1);
                        }
                        else
                        {
                            oCarteReception.IDCOLONNE = Colonne.IDCOLONNE;
                            oCarteReception.DELETE_RECORD(Memo_Tag_Carte[1].ID, IDSITE, IDRESEAU, IDCLIENT);



                            /*
                             * supprime les zones si existe
                             */
                            if (this.lblZoneD1H0.Visible)
                            {
                                oGestionZone.IDZONE = this.cboZoneD1.SelectedIndex;
                                oGestionZone.DELETE_RECORD(this.cboZoneD1.SelectedIndex, IDSITE, IDRESEAU, IDCLIENT);
                                lblZoneD1H0.Visible = false;
                                lblZoneD1H1.Visible = false;
                                Colonne.IDZONED1 = 0;
                                this.cboZoneD1.SelectedIndex = 0;
                            }
                        }
                        INIT_MEMO(1);
                    }//fin suppression des cartes




                    //créate record de la nouvelle carte

                    if (((TAG_CARTE)lblD1H1.Tag).Type_Carte != LORDATOR.TYPE_CARTE.AUCUNE)
                    {
                        // Creation relies on slot 0 having been handled first. An emission B half
                        // reuses slot 0's card id, reloads that record, and sets only
                        // NB_CELLULE_G1 before UPDATE_RECORD. For D1 = 10 this writes 2 into G1 of
                        // the card that slot 0 created with G0 = 8.
                        if (((TAG_CARTE)lblD1H1.Tag).Type_D == LORDATOR.TYPE_D.EMISSION)
                        {
                            oCarteEmission.IDCARTE = ((TAG_CARTE)lblD1H1.Tag).ID;
                            try
                            {
                                //la carte est elle déja existante
                                oCarteEmission.RECUP_RECORD();
                            }
                            catch { }
                            oCarteEmission.IDCOLONNE = Colonne.IDCOLONNE;
                            oCarteEmission.NB_CELLULE_G1 = (byte)((TAG_CARTE)lblD1H1.Tag).NB_FAISCEAUX;
                            oCarteEmission.UPDATE_RECORD();


                        }
                        else
                        {
                            // A reception D1 B label is a separate card (RECEPTION_C2_H0), so it
                            // is created with its count in G0, G1 at 0, group handling off, and
                            // its own alarm record.
                            oCarteReception.IDCARTE = ((TAG_CARTE)lblD1H1.Tag).ID;
                            oCarteReception.IDCOLONNE = Colonne.IDCOLONNE;
                            oCarteReception.NB_CELLULE_G0 = (byte)((TAG_CARTE)lblD1H1.Tag).NB_FAISCEAUX;
                            oCarteReception.NB_CELLULE_G1 = 0;
                            oCarteReception.GESTION_GROUPE = false; //carte H1 peut jamais avoir de gestion de groupe
                            oCarteReception.CREATE_RECORD();
                            /*
           * creation des alarmes si c'est une carte réception
           */
                            oAlarmesCartesReception.ID = oCarteReception.IDCARTE;
                            oAlarmesCartesReception.CREATE_RECORD();
                        }
                    }//fin creattion record de la nouvelle carte
                    //on  change la memo de sauvegarde
                    ((TAG_CARTE)lblD1H1.Tag).CopyTo(ref Memo_Tag_Carte[1]);
                }//fin carte H1 corps 1

                /*
                 * instanche du corps 2
                 */
                //verif si le corps a changé
                if ((TAG_CARTE)lblD2H0.Tag != Memo_Tag_Carte[2])
                {
                    // supprime la carte dans la colonne et la ou ça c emission ou récéption j'appelle la BD
                    if (Memo_Tag_Carte[2].Type_Carte != LORDATOR.TYPE_CARTE.AUCUNE)
                    {
                        // Slot 2 (D2 A) can hold a card of its own (EMISSION_C2_H0, RECEPTION_H2)
                        // or the B half of one of D1's cards (EMISSION_H1, RECEPTION_H1,
                        // RECEPTION_C2_H1). Only the first kind deletes a card record. For the
                        // shared kind only the zone is removed, since the card id is one that a D1
                        // slot wrote.
                        if (Memo_Tag_Carte[2].Type_D == LORDATOR.TYPE_D.EMISSION)
                        {

                            if (Memo_Tag_Carte[2].Type_Carte == LORDATOR.TYPE_CARTE.EMISSION_C2_H0)
                            {
                                oCarteEmission.IDCARTE = ((TAG_CARTE)lblD2H0.Tag).ID;
                                oCarteEmission.IDCOLONNE = Colonne.IDCOLONNE;
                                oCarteEmission.DELETE_RECORD(Memo_Tag_Carte[2].ID, IDSITE, IDRESEAU, IDCLIENT);
                                /*
                                 * supprime les zones si existe
                                 */
                                if (this.lblZoneD2H0.Visible)
                                {
                                    oGestionZone.IDZONE = this.cboZoneD2.SelectedIndex;
                                    oGestionZone.DELETE_RECORD(this.cboZoneD2.SelectedIndex, IDSITE, IDRESEAU, IDCLIENT);
                                    lblZoneD2H0.Visible = false;
                                    lblZoneD2H1.Visible = false;
                                    Colonne.IDZONED2 = 0;
                                    this.cboZoneD2.SelectedIndex = 0;
                                }

                            }
                            else
                            {
                                /*
                                 * supprime les zones si existe
                                 */
                                if (this.lblZoneD2H0.Visible)
                                {
                                    oGestionZone.IDZONE = this.cboZoneD2.SelectedIndex;
                                    oGestionZone.DELETE_RECORD(this.cboZoneD2.SelectedIndex, IDSITE, IDRESEAU, IDCLIENT);
                                    lblZoneD2H0.Visible = false;
                                    lblZoneD2H1.Visible = false;
                                    Colonne.IDZONED2 = 0;
                                    this.cboZoneD2.SelectedIndex = 0;
                                }
                            }
                            //ne pas supprimer les alarmes car H1 ne donne pas les alarmes hors service
                            //prot
                            INIT_MEMO(2);
                        }
                        else
                        {
                            // Same split for reception: only a RECEPTION_H2 memo is D2's own card
                            // and gets DELETE_RECORD; the other reception types only lose the
                            // zone.
                            if (Memo_Tag_Carte[2].Type_Carte == LORDATOR.TYPE_CARTE.RECEPTION_H2)
                            {
                                oCarteReception.IDCARTE = ((TAG_CARTE)lblD2H0.Tag).ID;
                                oCarteReception.IDCOLONNE = Colonne.IDCOLONNE;
                                oCarteReception.DELETE_RECORD(Memo_Tag_Carte[2].ID, IDSITE, IDRESEAU, IDCLIENT);
                                /*
                                 * supprime les zones si existe
                                 */
                                if (this.lblZoneD2H0.Visible)
                                {
                                    oGestionZone.IDZONE = this.cboZoneD2.SelectedIndex;
                                    oGestionZone.DELETE_RECORD(this.cboZoneD2.SelectedIndex, IDSITE, IDRESEAU, IDCLIENT);
                                    lblZoneD2H0.Visible = false;
                                    lblZoneD2H1.Visible = false;
                                    Colonne.IDZONED2 = 0;
                                    this.cboZoneD2.SelectedIndex = 0;
                                }

                            }
                            else
                            {
                                /*
                                 * supprime les zones si existe
                                 */
                                if (this.lblZoneD2H0.Visible)
                                {
                                    oGestionZone.IDZONE = this.cboZoneD2.SelectedIndex;
                                    oGestionZone.DELETE_RECORD(this.cboZoneD2.SelectedIndex, IDSITE, IDRESEAU, IDCLIENT);
                                    lblZoneD2H0.Visible = false;
                                    lblZoneD2H1.Visible = false;
                                    Colonne.IDZONED2 = 0;
                                    this.cboZoneD2.SelectedIndex = 0;
                                }
                            }
                            //prot
                            INIT_MEMO(2);
                        }


                    }//fin suppression des cartes




                    //créate record de la nouvelle carte

                    if (((TAG_CARTE)lblD2H0.Tag).Type_Carte != LORDATOR.TYPE_CARTE.AUCUNE)
                    {
                        // Four creation paths, chosen by card type. EMISSION_C2_H0 and
                        // RECEPTION_H2 are new cards created with G0 and an alarm record.
                        // EMISSION_H1 reuses Adr_Emission[0] from slot 0, and the final else
                        // covers RECEPTION_H1 or RECEPTION_C2_H1, which reuse slot 0's or slot 1's
                        // reception card. These shared halves reload the record and update only
                        // NB_CELLULE_G1, so slots 0 and 1 must already have run. Unlike slot 1,
                        // these RECUP_RECORD calls are not wrapped in a try.
                        if (((TAG_CARTE)lblD2H0.Tag).Type_Carte == LORDATOR.TYPE_CARTE.EMISSION_C2_H0)
                        {
                            oCarteEmission.IDCARTE = ((TAG_CARTE)lblD2H0.Tag).ID;
                            oCarteEmission.IDCOLONNE = Colonne.IDCOLONNE;
                            oCarteEmission.NB_CELLULE_G0 = (byte)((TAG_CARTE)lblD2H0.Tag).NB_FAISCEAUX;
                            oCarteEmission.NB_CELLULE_G1 = 0;
                            oCarteEmission.CREATE_RECORD();
                            /*
                             * creation des alarmes si c'est une carte émission
                             */
                            oAlarmesCartesEmission.ID = oCarteEmission.IDCARTE;
                            oAlarmesCartesEmission.CREATE_RECORD();

                        }//fin carte emission H0 creation du record
                        else if (((TAG_CARTE)lblD2H0.Tag).Type_Carte == LORDATOR.TYPE_CARTE.EMISSION_H1)
                        {//meme IDCARTE
                            // Example: both bodies emission with 6 and 5 beams. Slot 0 created the
                            // card with G0 = 6 and G1 = 0, and this update sets G1 = 5 on the same
                            // id.
                            oCarteEmission.IDCARTE = ((TAG_CARTE)lblD2H0.Tag).ID;
                            oCarteEmission.RECUP_RECORD();
                            oCarteEmission.NB_CELLULE_G1 = (byte)((TAG_CARTE)lblD2H0.Tag).NB_FAISCEAUX;
                            oCarteEmission.UPDATE_RECORD();

                        }//fin cartee émission H1 qui va remplacer H0 il faut update
                        else if (((TAG_CARTE)lblD2H0.Tag).Type_Carte == LORDATOR.TYPE_CARTE.RECEPTION_H2)
                        {
                            oCarteReception.IDCARTE = ((TAG_CARTE)lblD2H0.Tag).ID;
                            oCarteReception.NB_CELLULE_G0 = (byte)((TAG_CARTE)lblD2H0.Tag).NB_FAISCEAUX;
                            oCarteReception.IDCOLONNE = Colonne.IDCOLONNE;
                            oCarteReception.CREATE_RECORD();
                            /*
            * creation des alarmes si c'est une carte réception
            */
                            oAlarmesCartesReception.ID = oCarteReception.IDCARTE;
                            oAlarmesCartesReception.CREATE_RECORD();


                        }//fin creattion de la réception H2 record
                        else
                        {
                            // Example, case 1 with D1 = 3 and D2 = 4: slot 0 created the card at
                            // Adr_Reception[0] with G0 = 3, and this update sets its G1 = 4.
                            oCarteReception.IDCARTE = ((TAG_CARTE)lblD2H0.Tag).ID;
                            oCarteReception.RECUP_RECORD();
                            oCarteReception.NB_CELLULE_G1 = (byte)((TAG_CARTE)lblD2H0.Tag).NB_FAISCEAUX;
                            oCarteReception.UPDATE_RECORD();
                        }//réception H3 on ajoute
                    }//fin test aucune
                    //on  change la memo de sauvegarde
                    ((TAG_CARTE)lblD2H0.Tag).CopyTo(ref Memo_Tag_Carte[2]);
                }//fin carte H0 corps2
                /*
                 * instanche du corps 2
                 */
                //verif si le corps a changé
                if ((TAG_CARTE)lblD2H1.Tag != Memo_Tag_Carte[3])
                {
                    // supprime la carte dans la colonne et la ou ça c emission ou récéption j'appelle la BD
                    if (Memo_Tag_Carte[3].Type_Carte != LORDATOR.TYPE_CARTE.AUCUNE)
                    {
                        // Slot 3 (D2 B) holds EMISSION_C2_H1 (B half of slot 2's card),
                        // RECEPTION_H3 (its own card), or RECEPTION_H1 / RECEPTION_C2_H1 (B half
                        // of a D1 card). Every kind of memo removes D2's zone if it is shown, and
                        // INIT_MEMO(3) follows.
                        if (Memo_Tag_Carte[3].Type_D == LORDATOR.TYPE_D.EMISSION)
                        {
                            /*
                             * supprime les zones si existe
                             */
                            if (this.lblZoneD2H0.Visible)
                            {
                                oGestionZone.IDZONE = this.cboZoneD2.SelectedIndex;
                                oGestionZone.DELETE_RECORD(this.cboZoneD2.SelectedIndex, IDSITE, IDRESEAU, IDCLIENT);
                                lblZoneD2H0.Visible = false;
                                lblZoneD2H1.Visible = false;
                                Colonne.IDZONED2 = 0;
                                this.cboZoneD2.SelectedIndex = 0;
                            }

                        }
                        else
                        {
                            // Excluding the two shared B-half types leaves RECEPTION_H3 as the
                            // only slot 3 memo that deletes a card record.
                            if (Memo_Tag_Carte[3].Type_Carte != LORDATOR.TYPE_CARTE.RECEPTION_H1 & Memo_Tag_Carte[3].Type_Carte != LORDATOR.TYPE_CARTE.RECEPTION_C2_H1)
                            {
                                oCarteReception.IDCOLONNE = Colonne.IDCOLONNE;
                                oCarteReception.DELETE_RECORD(Memo_Tag_Carte[3].ID, IDSITE, IDRESEAU, IDCLIENT);
                                /*
                                 * supprime les zones si existe
                                 */
                                if (this.lblZoneD2H0.Visible)
                                {
                                    oGestionZone.IDZONE = this.cboZoneD2.SelectedIndex;
                                    oGestionZone.DELETE_RECORD(this.cboZoneD2.SelectedIndex, IDSITE, IDRESEAU, IDCLIENT);
                                    lblZoneD2H0.Visible = false;
                                    lblZoneD2H1.Visible = false;
                                    Colonne.IDZONED2 = 0;
                                    this.cboZoneD2.SelectedIndex = 0;
                                }
                            }
                            else
                            {
                                /*
                                 * supprime les zones si existe
                                 */
                                if (this.lblZoneD2H0.Visible)
                                {
                                    oGestionZone.IDZONE = this.cboZoneD2.SelectedIndex;
                                    oGestionZone.DELETE_RECORD(this.cboZoneD2.SelectedIndex, IDSITE, IDRESEAU, IDCLIENT);
                                    lblZoneD2H0.Visible = false;
                                    lblZoneD2H1.Visible = false;
                                    Colonne.IDZONED2 = 0;
                                    this.cboZoneD2.SelectedIndex = 0;
                                }
                            }




                        }
                        INIT_MEMO(3);
                    }//fin suppression des cartes




                    //créate record de la nouvelle carte

                    if (((TAG_CARTE)lblD2H1.Tag).Type_Carte != LORDATOR.TYPE_CARTE.AUCUNE)
                    {
                        // EMISSION_C2_H1 updates G1 of the card slot 2 created at Adr_Emission[1].
                        // For D2 = 10 that record ends with G0 = 8 from slot 2 and G1 = 2 from
                        // here.
                        if (((TAG_CARTE)lblD2H1.Tag).Type_Carte == LORDATOR.TYPE_CARTE.EMISSION_C2_H1)
                        {
                            //va update un record (je cherche ID carte correspondante ensuite j'update)
                            oCarteEmission.IDCARTE = ((TAG_CARTE)lblD2H1.Tag).ID;
                            oCarteEmission.RECUP_RECORD();
                            oCarteEmission.NB_CELLULE_G1 = (byte)((TAG_CARTE)lblD2H1.Tag).NB_FAISCEAUX;
                            oCarteEmission.UPDATE_RECORD();

                        }//fin carte emission H1 update
                        else
                        {
                            // RECEPTION_H3 is a new card at Adr_Reception[3] with its own alarm
                            // record. The else path covers RECEPTION_H1 (case 3, card at
                            // Adr_Reception[0]) and RECEPTION_C2_H1 (case 7, card at
                            // Adr_Reception[1]), which only update G1 of a card written by slot 0
                            // or slot 1.
                            if (((TAG_CARTE)lblD2H1.Tag).Type_Carte == LORDATOR.TYPE_CARTE.RECEPTION_H3)
                            {
                                //je create le record

                                oCarteReception.IDCARTE = ((TAG_CARTE)lblD2H1.Tag).ID;
                                oCarteReception.IDCOLONNE = Colonne.IDCOLONNE;
                                oCarteReception.NB_CELLULE_G0 = (byte)((TAG_CARTE)lblD2H1.Tag).NB_FAISCEAUX;
                                oCarteReception.NB_CELLULE_G1 = 0;
                                oCarteReception.CREATE_RECORD();
                                /*
                                 * creation des alarmes si c'est une carte réception
                                 */
                                oAlarmesCartesReception.ID = oCarteReception.IDCARTE;
                                oAlarmesCartesReception.CREATE_RECORD();
                            }//fin create réception H3

                            else
                            {
                                oCarteReception.IDCARTE = ((TAG_CARTE)lblD2H1.Tag).ID;
                                oCarteReception.RECUP_RECORD();
                                oCarteReception.NB_CELLULE_G1 = (byte)((TAG_CARTE)lblD2H1.Tag).NB_FAISCEAUX;
                                oCarteReception.UPDATE_RECORD();
                            }//fin update récaption H3
                        }//TEST SI EMISSION OU RECEPTION
                    }//fin creattion record de la nouvelle carte
                    //on  change la memo de sauvegarde
                    ((TAG_CARTE)lblD2H1.Tag).CopyTo(ref Memo_Tag_Carte[3]);
                }//fin carte H1 corps 2


                /*
                 * zone du corps 1
                 */
                //verif si la zone a changé
                if (cboZoneD1.SelectedIndex != Memo_Zone[0])
                {
                    // A zone change is detected on the combo index against Memo_Zone[0], and the
                    // old zone is deleted with that remembered index as id before anything is
                    // created. When a card change above has already reset the combo to 0, this
                    // deletes the same id a second time and creates nothing. Memo_Zone[0] takes
                    // the new index whether or not creation succeeds.
                    oGestionZone.IDZONE = Memo_Zone[0];//pour utiliser les méthode de la classe j'affecte le id de zone pour suppésion
                    oGestionZone.DELETE_RECORD(oGestionZone.IDZONE, IDSITE, IDRESEAU, IDCLIENT);//efface la zone
                    /*
                     * on créer la nouvelle zone
                     */
                    if (this.cboZoneD1.SelectedIndex != 0)
                    {

                        // CREATE_ZONE receives the parsed zone number, false and body number 1,
                        // the whole Colonne, D1's type and beam count, and the beam counts of both
                        // D1 labels. A return of 0 hides the zone labels; any other value goes
                        // into the label text, here with a fixed Zone prefix instead of the
                        // localized one used earlier.
                        Id_Zone = oGestionZone.CREATE_ZONE(int.Parse(cboZoneD1.Text), false, 1, Colonne, Colonne.TYPED1, (byte)Colonne.NB_F_D1, (byte)((TAG_CARTE)lblD1H0.Tag).NB_FAISCEAUX, (byte)((TAG_CARTE)lblD1H1.Tag).NB_FAISCEAUX);
                        if (Id_Zone != 0)
                        {
                            lblZoneD1H0.Visible = true;
                            lblZoneD1H0.Text = "Zone " + Id_Zone + " A";
                            lblZoneD1H1.Visible = lblD1H1.Visible;
                            lblZoneD1H1.Text = "Zone " + Id_Zone + " B";
                        }
                        else
                        {
                            lblZoneD1H0.Visible = false;
                            lblZoneD1H1.Visible = false;
                        }

                    }
                    //met à jour le tableau des index zone
                    Memo_Zone[0] = this.cboZoneD1.SelectedIndex;
                }

                /*
                 * zone du corps 2
                 */
                //verif si la zone a changé
                if (cboZoneD2.SelectedIndex != Memo_Zone[1])
                {
                    // Same change detection for D2, keyed on Memo_Zone[1].
                    oGestionZone.IDZONE = Memo_Zone[1];//pour utiliser les méthode de la classe j'affecte le id de zone pour suppésion
                    oGestionZone.DELETE_RECORD(oGestionZone.IDZONE, IDSITE, IDRESEAU, IDCLIENT);
                    /*
                     * on créer la nouvelle zone
                     */
                    if (this.cboZoneD2.SelectedIndex != 0)
                    {

                        // D2 passes true and body number 2 where D1 passed false and 1, along with
                        // D2's type, beam count and label counts.
                        Id_Zone2 = oGestionZone.CREATE_ZONE(int.Parse(cboZoneD2.Text), true, 2, Colonne, Colonne.TYPED2, (byte)Colonne.NB_F_D2, (byte)((TAG_CARTE)lblD2H0.Tag).NB_FAISCEAUX, (byte)((TAG_CARTE)lblD2H1.Tag).NB_FAISCEAUX);
                        if (Id_Zone2 != 0)
                        {
                            lblZoneD2H0.Visible = true;
                            lblZoneD2H0.Text = "Zone " + Id_Zone2 + " A";
                            lblZoneD2H1.Visible = lblD2H1.Visible;
                            lblZoneD2H1.Text = "Zone " + Id_Zone2 + " B";
                        }
                        else
                        {
                            lblZoneD2H0.Visible = false;
                            lblZoneD2H1.Visible = false;
                        }

                    }
                    //met à jour le tableau des index zone
                    Memo_Zone[1] = this.cboZoneD2.SelectedIndex;
                }

                //update de la colonne
                Colonne.UPDATE_RECORD();

            }//fin des traitements hors initialisation
            else
            {
                //init

                this.errP.SetError(this.btnValideDroit, "");
                // With Init set, nothing is written; only the error markers beside the two
                // validation buttons are cleared, since an empty message clears an ErrorProvider
                // error.
                this.errP.SetError(this.btnValideGauche, "");

            }

            //vérification si les zones on bien été crées sinon on vire les labels
            if (Colonne.IDZONED1 != 0)
            {
                // Runs on both paths. A non-zero zone id on Colonne is checked with
                // ZONE_EXISTANTE: a result of 0 hides D1's zone labels, otherwise they follow the
                // card labels again. During Init, Colonne is not refilled by this method, so the
                // check uses whatever the object already holds.
                LORDATOR.ZONE oVerifZone = new LORDATOR.ZONE(ConnectDB, IDSITE, IDRESEAU, IDCLIENT);
                oVerifZone.IDZONE = Colonne.IDZONED1;
                if (oVerifZone.ZONE_EXISTANTE(1, Colonne, Colonne.TYPED1, Colonne.NB_F_D1) == 0)
                {
                    lblZoneD1H0.Visible = false;
                    lblZoneD1H1.Visible = false;
                }
                else
                {
                    lblZoneD1H0.Visible = lblD1H0.Visible;
                    lblZoneD1H1.Visible = lblD1H1.Visible;
                }



            }
            //pour le D2 aussi
            if (Colonne.IDZONED2 != 0)
            {
                LORDATOR.ZONE oVerifZone = new LORDATOR.ZONE(ConnectDB, IDSITE, IDRESEAU, IDCLIENT);
                // For D2 the zone id is parsed from the combo text rather than taken from
                // Colonne.IDZONED2, and this parse is outside any try, so non-numeric text throws
                // here.
                oVerifZone.IDZONE = int.Parse(cboZoneD2.Text);
                if (oVerifZone.ZONE_EXISTANTE(2, Colonne, Colonne.TYPED2, Colonne.NB_F_D2) == 0)
                {
                    lblZoneD2H0.Visible = false;
                    lblZoneD2H1.Visible = false;
                }
                else
                {
                    lblZoneD2H0.Visible = lblD2H0.Visible;
                    lblZoneD2H1.Visible = lblD2H1.Visible;
                }
            }
            //fin vérif des zones

            /*
             * gestion de l'affichage des labels mémo
             */
            lblNBF1.Visible = cboZoneD1.Visible;
            // The beam-count and zone captions follow their zone combo's visibility, which the
            // type-2 branches turn off.
            lblNBF2.Visible = cboZoneD2.Visible;
            lblZone1.Visible = cboZoneD1.Visible;
            lblZone2.Visible = cboZoneD2.Visible;

            // Restores the cursor set at the start; it is reached only when no exception has
            // escaped the steps above.
            Cursor.Current = Cursors.Default;
        }


    }
}
