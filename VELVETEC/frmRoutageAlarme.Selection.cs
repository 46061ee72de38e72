using System;
using System.Drawing;
using System.Windows.Forms;

namespace VELVETEC
{
    public partial class frmRoutageAlarme
    {
        /// <summary>
        /// Saves the routing of the object shown until now, then shows the alarms of the object
        /// selected: one row per alarm type, one relay strip per summary card. Root 0 is the
        /// master summary card itself (ID 0); roots 1 to 4 only group their children, so
        /// selecting one of them shows an empty list.
        /// </summary>
        private void tvAl_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

            MAJ_AL();
            // Nothing is written back until the new list is complete.
            Preced_Node.Node = -1;

            if (lstRouteAl != null)
            {
                this.Controls.Remove(lstRouteAl);
                lstRouteAl.Dispose();
            }
            Add_lst_Alarme(NB_CS);

            PRECED_SELECT PS;
            if (e.Node.Tag != null)
                PS = (PRECED_SELECT)e.Node.Tag;
            else if (e.Node == tvAl.Nodes[0])
                PS = new PRECED_SELECT(0, 0);
            else
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                return;
            }

            LORDATOR.ALARMES Al = null;
            switch (PS.Node)
            {
                case 0: Al = A_CS; break;
                case 1: Al = A_CS_AUX; break;
                case 2: Al = A_E; break;
                case 3: Al = A_R; break;
                case 4: Al = A_ZONES; break;
            }
            Al.ID = PS.ID;
            Al.RECUP_RECORD();

            for (int j = 0; j < Al.NB_ALARMES; j++)
            {
                OwnerBoxes.CARTE_S[] Cartes_s = new OwnerBoxes.CARTE_S[Al.NB_CARTES_SYNTHESE];
                for (int y = 0; y < Al.NB_CARTES_SYNTHESE; y++)
                {
                    Cartes_s[y].LIBELLE = frmMain.LocRM.GetString("txtCarteSynthese") + " "
                        + (Al.Route_Alarmes[j].Routage[y].ID_CARTE_SYNTHESE + 1);
                    Cartes_s[y].RELAIS_CHECKED = Al.Route_Alarmes[j].Routage[y].RELAIS;
                    Cartes_s[y].RELAIS_ENABLED = new bool[16];
                    Cartes_s[y].RELAIS_TOOLTIP = new string[16];
                    for (int k = 0; k < 16; k++)
                    {
                        // Relays 5 to 16 exist only on a card with the relay extension.
                        Cartes_s[y].RELAIS_ENABLED[k] = k < 4 || Al.Route_Alarmes[j].Routage[y].Extension_relais;
                        Cartes_s[y].RELAIS_TOOLTIP[k] = frmMain.LocRM.GetString("txtRelais") + " " + (k + 1);
                    }
                }

                TAG T;
                T.IDOBJ = PS.ID;
                T.TypeAlarme = Al.Route_Alarmes[j].Type_Alarme;
                // Rows alternate in colour so each alarm's strips stay apart.
                Couleur = (j % 2 == 0) ? Color.PowderBlue : Color.AliceBlue;
                lstRouteAl.lstAlarmes.Items.Add(new OwnerBoxes.AlarmItem(
                    frmMain.LocRM.GetString(T.TypeAlarme.ToString()), Cartes_s, Couleur, T));
            }

            Preced_Node = PS;
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }
    }
}
