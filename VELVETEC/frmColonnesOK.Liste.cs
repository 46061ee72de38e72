#region  Historique d'évolution 
// OK - Evol0019 - Ecran de config Colonnes


#endregion

using System;
using System.Data;
using System.ComponentModel;
using System.Windows.Forms;
using System.Text;
using LORDATOR;

namespace VELVETEC
{
    /// <summary>
    /// Description résumée de frmColonnesOK.
    /// </summary>
    public partial class frmColonnesOK : VELVETEC.frmRef
    {
        #region MAJ1 - MAJ des Ressources Localisées
        // Méthode utilisée lors du changement de langue et extension de celle-ci
        protected override void MAJ_RES_LOC()
        {
            // The localized prefix is kept in strCOLONNE because Refresh_Liste builds each list
            // caption from it, so the list shows whichever language was last loaded here.
            this.strCOLONNE = frmMain.LocRM.GetString("txtColonne");
            this.Text = frmMain.LocRM.GetString("txtfrmColonnes");
            this.lblTypeCarte1.Text = frmMain.LocRM.GetString("txtlblTypeCarte");
            // The second label copies the first one's text, so both sides show the same localized
            // caption from a single lookup.
            this.lblTypeCarte2.Text = this.lblTypeCarte1.Text;
            this.lblNBF1.Text = frmMain.LocRM.GetString("txtlblNBFaisceaux");
            this.lblNBF2.Text = this.lblNBF1.Text;
            this.lblZone1.Text = frmMain.LocRM.GetString("txtZoneColonne");
            this.lblZone2.Text = this.lblZone1.Text;
            this.lblInfos.Text = frmMain.LocRM.GetString("txtlblInfosColonne");
            this.lblD1.Text = frmMain.LocRM.GetString("txtlblD1");
            this.lblD2.Text = frmMain.LocRM.GetString("txtlblD2");
            this.lblGauche.Text = frmMain.LocRM.GetString("txtlblGauche");
            this.lblDroite.Text = frmMain.LocRM.GetString("txtlblDroite");
        }
        #endregion



        #region MAJ3 - MAJ de la liste des Colones
        // C'est ici qu'on crée la Liste des Colonnes
        // Méthode utilisée lors de l'affichage différé de la fiche
        protected override void Refresh_Liste()
        {
            // The wait cursor is set here and put back to the default at the end, once every
            // column has been read and added to the list.
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

            COLONNE Objet = new COLONNE(ConnectDB, IDSITE, IDRESEAU, IDCLIENT);
            this.DS = Objet.Liste_Obj_In_DB();
            // Select with an empty filter returns every row, sorted by ID. The loop indexes this
            // sorted array but is bounded by the table's row count, and the two counts are equal.
            // For example, stored IDs 3, 1, 2 become the items "<prefix> 1", "<prefix> 2",
            // "<prefix> 3".
            DataRow[] DRow = DS.Tables["COLONNES"].Select("", "ID");

            for (int i = 0; i < DS.Tables["COLONNES"].Rows.Count; i++)
            {
                ListViewItem lvwItem = new ListViewItem();
								
                lvwItem.Text			= strCOLONNE + " " + DRow[i]["ID"].ToString();
                lvwItem.ImageIndex		= 0;
                // The TAGOBJ keeps the numeric ID next to the caption, and the click and delete
                // handlers read it back by casting Tag. The (int) cast needs the ID column to hold
                // a boxed int.
                lvwItem.Tag				= new TAGOBJ(lvwItem.Text, (int)DRow[i]["ID"]);			
                lstObjs.Items.Add ( lvwItem );
            }

            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }
        #endregion

        #region MAJ5 - MAJ des Classes
        // Méthode utilisée lors de l'affichage différé de la fiche
        protected override void IHM_CLASS()
        {
        }
        #endregion

        #region ELEM1 - Gestion du cas du changement d'élément dans la ListView
        // Méthode appelé lors du Click sur un élément de la liste
        protected override void lstObjs_Click(object sender, System.EventArgs e)
        {
            // When nothing is selected, the first item is used instead. This requires the list to
            // hold at least one item.
            if (lstObjs.SelectedItems.Count != 0)
                lblColonne.Text = lstObjs.SelectedItems[0].Text;
            else
                lblColonne.Text = lstObjs.Items[0].Text;
            Main.mnuSup.Enabled = true;
            // The toolbar button at this index is enabled together with Main.mnuSup whenever a
            // column is chosen.
            Main.tbar.Buttons[12].Enabled			= true;

            Colonne = new COLONNE( ConnectDB, IDSITE, IDRESEAU, IDCLIENT);
            if (lstObjs.SelectedItems.Count != 0)
                Colonne.IDCOLONNE = ((TAGOBJ)lstObjs.SelectedItems[0].Tag).ID;
            else 
                Colonne.IDCOLONNE = ((TAGOBJ)lstObjs.Items[0].Tag).ID;
            // RECUP_RECORD loads the record for the ID set just above. SUPPRIMER later reads
            // IDZONED1 and IDZONED2 from this Colonne object, so a click must happen before a
            // delete.
            Colonne.RECUP_RECORD();

            DataSet DS;
            int Cpt;
            CARTE_EMISSION CE = new CARTE_EMISSION(ConnectDB, IDSITE, IDRESEAU, IDCLIENT);

            DS = CE.Liste_Obj_In_DB();
            Cpt = DS.Tables[0].Rows.Count;

            CARTE_RECEPTION CR = new CARTE_RECEPTION(ConnectDB, IDSITE, IDRESEAU, IDCLIENT);
            DS.Clear();
            DS = CR.Liste_Obj_In_DB();
            Cpt += DS.Tables[0].Rows.Count;
            // The base click handling runs after Colonne is loaded. Afterwards both editing panels
            // are enabled only when frmMain.IsInstallateur is true.
            base.lstObjs_Click(sender, e);
            pnlDroite.Enabled = frmMain.IsInstallateur;
            pnlGauche.Enabled = frmMain.IsInstallateur;
        }
        #endregion


        #region OBJ3 - COLONNE - Ajouter un objet

        public void AJOUTER()
        {
            COLONNE Objet = new COLONNE(ConnectDB, IDSITE, IDRESEAU, IDCLIENT);

            // The new column's ID is taken from element 1 of the array returned by Find_Index(2).
            Objet.IDCOLONNE = Objet.Find_Index(2)[1];
            Objet.COMMENTAIRES	= "";
            Objet.LIBELLE		= "";
            // A new column starts with zone 0 on both sides. SUPPRIMER treats 0 as "no zone", so a
            // new column can be deleted without the second warning.
            Objet.IDZONED1		= 0;
            Objet.IDZONED2		= 0;
            Objet.TYPED1		= TYPE_D.DOUBLE;
            Objet.TYPED2		= TYPE_D.DOUBLE;
            Objet.NB_F_D1		= 1;
            Objet.NB_F_D2		= 1;
            // The record is created before the list item is added, so the item's tag carries the
            // ID of a stored record.
            Objet.CREATE_RECORD();

            ListViewItem lvwItem	= new ListViewItem();
                        
            lvwItem.Text			= "Colonne " + Objet.IDCOLONNE.ToString();
            lvwItem.ImageIndex		= 0;
            lvwItem.Tag				= new TAGOBJ(lvwItem.Text, Objet.IDCOLONNE);			
            lstObjs.Items.Add ( lvwItem );
        }
        #endregion
        #region Evol0015 - OBJ4 - COLONNE - Supprimer un objet
        public void SUPPRIMER()
        {
            if (MessageBox.Show(
                this,
                frmMain.LocRM.GetString("txtSupColonne"),
                frmMain.LocRM.GetString("txtSuppression"),
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // The second warning appears only when either side is linked to a zone. Answering
                // No leaves the column untouched, and Yes falls through to the deletion.
                if ((Colonne.IDZONED1 != 0) || (Colonne.IDZONED2 != 0))
                    switch (MessageBox.Show(
                            frmMain.LocRM.GetString("txtSupColonneMsg"),
                            frmMain.LocRM.GetString("txtSupColonneTitre"),
                            MessageBoxButtons.YesNo,
                            MessageBoxIcon.Warning))
                    {
                        case DialogResult.Yes:
                            break;
                        case DialogResult.No:
                            return;
                    }
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

                // Suppression de l'objet
                Colonne.DELETE_RECORD(((TAGOBJ)lstObjs.SelectedItems[0].Tag).ID, "", IDRESEAU, IDCLIENT);

                // Both the deletion and this removal rely on a selected item. The record's ID
                // comes from the selected item's tag, while the zone check above used the Colonne
                // loaded at the last click.
                lstObjs.Items.RemoveAt(lstObjs.SelectedItems[0].Index);

                // The menus are recomputed after the list has shrunk.
                GESTION_MENU();

                // The parameter panel is hidden because the column it was showing no longer
                // exists.
                pnlParam.Visible = false;

                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }
        #endregion
    }
}
