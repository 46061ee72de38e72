/*
 * Lets the user route alarms for one site, network and client. A tree lists the alarm sources
 * under five fixed root branches, and the database fills in child nodes for auxiliary synthesis
 * cards, emission cards, reception cards and zones. Each child node carries a PRECED_SELECT tag
 * with its branch index and record id. The constructor loads the tree, builds one LORDATOR alarm
 * object per branch, localizes the labels and selects the first root. Preced_Node records the
 * branch last chosen, with -1 meaning none; on closing, MAJ_AL copies the relay states from
 * lstRouteAl back into that branch's alarm object and writes it.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing.Text;
using System.Windows.Forms;

namespace VELVETEC
{
    public partial class frmRoutageAlarme : System.Windows.Forms.Form
    {
        /// <summary>
        /// Tag stored on each child tree node. Node is the index of its root branch, set by
        /// Refresh_Liste as 1 for auxiliary synthesis, 2 for emission, 3 for reception and 4 for
        /// zones. ID is the record id, which for zones is IDB1 or IDB2 rather than the zone ID.
        /// Preced_Node uses the same shape, with Node -1 meaning no branch.
        /// </summary>
        private struct PRECED_SELECT
        {
            public int Node, ID;

            public PRECED_SELECT(int Node, int ID)
            {
                this.Node = Node;
                this.ID = ID;
            }
        }

        /// <summary>
        /// Read back from each OwnerBoxes.AlarmItem.Tag in MAJ_AL. IDOBJ becomes the alarm object's
        /// ID, and TypeAlarme is copied into the route entry for zones only.
        /// </summary>
        private struct TAG
        {
            public int IDOBJ;
            public LORDATOR.TYPE_ALARME TypeAlarme;
        }

        private System.Windows.Forms.Panel pnlGauche;
        private System.Windows.Forms.Panel pnlValide;
        protected System.Windows.Forms.Button btnFermer;
        private System.Windows.Forms.TreeView tvAl;
        private System.Windows.Forms.ImageList imgLst;
        private System.Data.OleDb.OleDbConnection ConnectDB;
        private string IDRESEAU, IDSITE, IDCLIENT;
        private System.Drawing.Color Couleur;
        /// <summary>
        /// Number of synthesis card rows counted in Refresh_Liste, the row with ID 0 included.
        /// </summary>
        private int NB_CS;
        /// <summary>
        /// Reused for each query in Refresh_Liste, so afterwards it holds the synthesis card list.
        /// </summary>
        private System.Data.DataSet DS = new System.Data.DataSet();
        /// <summary>
        /// One alarm object per tree branch, all built in the constructor with the same connection
        /// and identifiers; MAJ_AL picks one by Preced_Node.Node and writes it.
        /// </summary>
        private LORDATOR.ALARMES_CARTES_AUXILAIRES A_CS_AUX;
        private LORDATOR.ALARMES_CARTES_EMISSION A_E;
        private LORDATOR.ALARMES_CARTES_RECEPTION A_R;
        private LORDATOR.ALARMES_CARTES_SYNTHESE A_CS;
        private LORDATOR.ALARMES_BARRIERES A_ZONES;
        /// <summary>
        /// Created by Add_lst_Alarme. MAJ_AL reads its items, so it must exist whenever
        /// Preced_Node.Node is not -1.
        /// </summary>
        private OwnerBoxes.Alarmes lstRouteAl;
        private PRECED_SELECT Preced_Node;

        private System.ComponentModel.IContainer components = null;

        public frmRoutageAlarme(System.Data.OleDb.OleDbConnection ConnectDB,
            string Site,
            string Reseau,
            string Client)
        {
            InitializeComponent();

            this.ConnectDB = ConnectDB;
            IDRESEAU = Reseau;
            IDSITE = Site;
            IDCLIENT = Client;

            // Fills the child nodes before anything selects a node, so the branches are complete
            // when AfterSelect fires below.
            Refresh_Liste();

            A_CS = new LORDATOR.ALARMES_CARTES_SYNTHESE(ConnectDB, IDSITE, IDRESEAU, IDCLIENT);
            A_CS_AUX = new LORDATOR.ALARMES_CARTES_AUXILAIRES(ConnectDB, IDSITE, IDRESEAU, IDCLIENT);
            A_E = new LORDATOR.ALARMES_CARTES_EMISSION(ConnectDB, IDSITE, IDRESEAU, IDCLIENT);
            A_R = new LORDATOR.ALARMES_CARTES_RECEPTION(ConnectDB, IDSITE, IDRESEAU, IDCLIENT);
            A_ZONES = new LORDATOR.ALARMES_BARRIERES(ConnectDB, IDSITE, IDRESEAU, IDCLIENT);

            MAJ_RES_LOC();

            // A default struct would have Node 0, which MAJ_AL treats as the master card branch,
            // so -1 marks that nothing has been chosen. It must be set before the next line,
            // because assigning SelectedNode raises AfterSelect.
            Preced_Node.Node = -1;
            tvAl.SelectedNode = tvAl.Nodes[0];
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur Windows Form

        /// <summary>
        /// The order of the five root nodes added here fixes the indices 0 to 4 used by
        /// Refresh_Liste, MAJ_AL and MAJ_RES_LOC; MAJ_RES_LOC replaces their texts.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmRoutageAlarme));
            this.pnlGauche = new System.Windows.Forms.Panel();
            this.tvAl = new System.Windows.Forms.TreeView();
            this.imgLst = new System.Windows.Forms.ImageList(this.components);
            this.pnlValide = new System.Windows.Forms.Panel();
            this.btnFermer = new System.Windows.Forms.Button();
            this.pnlGauche.SuspendLayout();
            this.pnlValide.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlGauche
            // 
            this.pnlGauche.Controls.Add(this.tvAl);
            this.pnlGauche.Controls.Add(this.pnlValide);
            this.pnlGauche.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlGauche.Location = new System.Drawing.Point(0, 0);
            this.pnlGauche.Name = "pnlGauche";
            this.pnlGauche.Size = new System.Drawing.Size(185, 391);
            this.pnlGauche.TabIndex = 55;
            // 
            // tvAl
            // 
            this.tvAl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvAl.ImageList = this.imgLst;
            this.tvAl.Location = new System.Drawing.Point(0, 0);
            this.tvAl.Name = "tvAl";
            this.tvAl.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            new System.Windows.Forms.TreeNode("Carte synthèse maître (300)", 0, 2),
            new System.Windows.Forms.TreeNode("Cartes synthèse auxilaire", 3, 3),
            new System.Windows.Forms.TreeNode("Carte émission", 3, 3),
            new System.Windows.Forms.TreeNode("Cartes réception", 3, 3),
            new System.Windows.Forms.TreeNode("Zones", 3, 3)});
            this.tvAl.Size = new System.Drawing.Size(185, 346);
            this.tvAl.TabIndex = 57;
            this.tvAl.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvAl_AfterSelect);
            // 
            // imgLst
            // 
            this.imgLst.ImageSize = new System.Drawing.Size(16, 16);
            this.imgLst.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgLst.ImageStream")));
            this.imgLst.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // pnlValide
            // 
            this.pnlValide.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlValide.Controls.Add(this.btnFermer);
            this.pnlValide.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlValide.Location = new System.Drawing.Point(0, 346);
            this.pnlValide.Name = "pnlValide";
            this.pnlValide.Size = new System.Drawing.Size(185, 45);
            this.pnlValide.TabIndex = 56;
            // 
            // btnFermer
            // 
            this.btnFermer.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnFermer.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnFermer.Image = ((System.Drawing.Image)(resources.GetObject("btnFermer.Image")));
            this.btnFermer.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnFermer.Location = new System.Drawing.Point(58, 8);
            this.btnFermer.Name = "btnFermer";
            this.btnFermer.Size = new System.Drawing.Size(64, 24);
            this.btnFermer.TabIndex = 57;
            this.btnFermer.Click += new System.EventHandler(this.btnFermer_Click);
            // 
            // frmRoutageAlarme
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(747, 391);
            this.Controls.Add(this.pnlGauche);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmRoutageAlarme";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.pnlGauche.ResumeLayout(false);
            this.pnlValide.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Queries each LORDATOR list and appends child nodes under roots 4, 2, 3 and 1. Nodes are
        /// only added, never removed, so the branches are expected to start empty.
        /// </summary>
        protected void Refresh_Liste()
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

            LORDATOR.ZONE bZones = new LORDATOR.ZONE(ConnectDB, IDSITE, IDRESEAU, IDCLIENT);
            LORDATOR.CARTE_EMISSION bCarteEm = new LORDATOR.CARTE_EMISSION(ConnectDB, IDSITE, IDRESEAU, IDCLIENT);
            LORDATOR.CARTE_RECEPTION bCarteRec = new LORDATOR.CARTE_RECEPTION(ConnectDB, IDSITE, IDRESEAU, IDCLIENT);
            LORDATOR.CARTE_SYNTHESE bCarteSynt = new LORDATOR.CARTE_SYNTHESE(ConnectDB, IDSITE, IDRESEAU, IDCLIENT);

            System.Windows.Forms.TreeNode Noeud;
            DataRow[] DRow;

            DS = bZones.Liste_Obj_In_DB();
            // An empty filter keeps every row, so DRow has Rows.Count entries sorted by ID; the
            // loop indexes DRow so the nodes follow that order.
            DRow = DS.Tables["ZONES"].Select("", "ID");

            for (int i = 0; i < DS.Tables["ZONES"].Rows.Count; i++)
            {
                Noeud = new System.Windows.Forms.TreeNode();
                Noeud.Text = frmMain.LocRM.GetString("txtstrZONE") + " " + DRow[i]["ID"].ToString() + "A";
                Noeud.ImageIndex = 1;
                Noeud.SelectedImageIndex = 2;
                PRECED_SELECT PS = new PRECED_SELECT();
                // Zone A routes under the IDB1 record; a zone whose IDB2 is 0 gets only this
                // entry.
                PS.ID = (int)DRow[i]["IDB1"];
                PS.Node = 4;
                Noeud.Tag = PS;
                this.tvAl.Nodes[4].Nodes.Add(Noeud);

                // Zone B si elle existe
                if ((int)DRow[i]["IDB2"] != 0)
                {
                    Noeud = new System.Windows.Forms.TreeNode();
                    Noeud.Text = frmMain.LocRM.GetString("txtstrZONE") + " " + DRow[i]["ID"].ToString() + "B";
                    Noeud.ImageIndex = 1;
                    Noeud.SelectedImageIndex = 2;
                    PS = new PRECED_SELECT();
                    PS.ID = (int)DRow[i]["IDB2"];
                    PS.Node = 4;
                    Noeud.Tag = PS;
                    this.tvAl.Nodes[4].Nodes.Add(Noeud);

                }
            }

            DS = bCarteEm.Liste_Obj_In_DB();
            DRow = DS.Tables["CARTES_EMISSION"].Select("", "IDCOLONNE ASC");

            for (int i = 0; i < DS.Tables["CARTES_EMISSION"].Rows.Count; i++)
            {
                Noeud = new System.Windows.Forms.TreeNode();
                // The label shows the column and an address of ID*2+400, so ID 3 gives E406.
                Noeud.Text = frmMain.LocRM.GetString("txtColonne") + " " + DRow[i]["IDCOLONNE"].ToString()
                    + " E" + ((int)DRow[i]["ID"] * 2 + 400);
                Noeud.ImageIndex = 0;
                Noeud.SelectedImageIndex = 2;
                PRECED_SELECT PS = new PRECED_SELECT();
                PS.ID = (int)DRow[i]["ID"];
                PS.Node = 2;
                Noeud.Tag = PS;
                this.tvAl.Nodes[2].Nodes.Add(Noeud);
            }

            DS = bCarteRec.Liste_Obj_In_DB();
            DRow = DS.Tables["CARTES_RECEPTION"].Select("", "IDCOLONNE ASC");

            for (int i = 0; i < DS.Tables["CARTES_RECEPTION"].Rows.Count; i++)
            {
                Noeud = new System.Windows.Forms.TreeNode();
                // Same scheme with base 600, so ID 3 gives R606.
                Noeud.Text = frmMain.LocRM.GetString("txtColonne") + " " + DRow[i]["IDCOLONNE"].ToString()
                    + " R" + ((int)DRow[i]["ID"] * 2 + 600);
                Noeud.ImageIndex = 0;
                Noeud.SelectedImageIndex = 2;
                PRECED_SELECT PS = new PRECED_SELECT();
                PS.ID = (int)DRow[i]["ID"];
                PS.Node = 3;
                Noeud.Tag = PS;
                this.tvAl.Nodes[3].Nodes.Add(Noeud);
            }

            DS = bCarteSynt.Liste_Obj_In_DB();
            DRow = DS.Tables["CARTES_SYNTHESE"].Select("", "ID ASC");
            // Counted before the ID 0 row is skipped, so NB_CS includes the master card.
            NB_CS = DRow.Length;

            for (int i = 0; i < DS.Tables["CARTES_SYNTHESE"].Rows.Count; i++)
            {
                // ID 0 gives address 300, which root 0 already stands for, so it gets no child
                // here.
                if ((int)DRow[i]["ID"] != 0)
                {
                    Noeud = new System.Windows.Forms.TreeNode();
                    // The displayed number is ID+1 and the address is ID*2+300, so ID 2 shows 3
                    // (304).
                    Noeud.Text = frmMain.LocRM.GetString("txtSyntheseAux") + " "
                        + ((int)DRow[i]["ID"] + 1) + " (" + ((int)DRow[i]["ID"] * 2 + 300) + ")";
                    Noeud.ImageIndex = 0;
                    Noeud.SelectedImageIndex = 2;
                    PRECED_SELECT PS = new PRECED_SELECT();
                    PS.ID = (int)DRow[i]["ID"];
                    PS.Node = 1;
                    Noeud.Tag = PS;
                    this.tvAl.Nodes[1].Nodes.Add(Noeud);
                }
            }

            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// Closing always saves: MAJ_AL runs before Close, with the wait cursor shown meanwhile.
        /// </summary>
        private void btnFermer_Click(object sender, System.EventArgs e)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

            MAJ_AL();

            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            this.Close();
        }

        /// <summary>
        /// Builds a routing list sized by the synthesis card count and docks it at the right; each
        /// call adds a new control and repoints lstRouteAl to it.
        /// </summary>
        private void Add_lst_Alarme(int NB_CS)
        {
            lstRouteAl = new OwnerBoxes.Alarmes();
            lstRouteAl.Dock = System.Windows.Forms.DockStyle.Right;
            lstRouteAl.NB_CARTES_SYNTHESE = NB_CS;
            this.Controls.Add(lstRouteAl);
        }

        /// <summary>
        /// Copies the list back into the alarm object of the branch in Preced_Node.Node. For alarm
        /// j it takes list item j and, for each synthesis card y, stores that card's relay state as
        /// Routage[y].RELAIS. The list must hold at least NB_ALARMES items, each with at least
        /// NB_CARTES_SYNTHESE cards. Nothing is saved when Node is -1.
        /// </summary>
        private void MAJ_AL()
        {
            int j;
            OwnerBoxes.CARTE_S[] Cartes_s;
            OwnerBoxes.AlarmItem lsti;

            if (Preced_Node.Node != -1)
            {
                switch (Preced_Node.Node)
                {
                    case 0:
                        for (j = 0; j < A_CS.NB_ALARMES; j++)
                        {
                            lsti = (OwnerBoxes.AlarmItem)lstRouteAl.lstAlarmes.Items[j];
                            Cartes_s = lsti.Carte_Synthese;
                            for (int y = 0; y < A_CS.NB_CARTES_SYNTHESE; y++)
                                A_CS.Route_Alarmes[j].Routage[y].RELAIS = Cartes_s[y].Relais.ETAT_RELAIS;
                            // ID is reassigned on each pass, so the value in effect at
                            // UPDATE_RECORD is the last item's IDOBJ; with no alarms it stays
                            // unchanged.
                            A_CS.ID = ((TAG)(lsti.Tag)).IDOBJ;
                        }

                        // A single write after the loop saves all routes of the object at once.
                        A_CS.UPDATE_RECORD();
                        break;
                    case 1:
                        for (j = 0; j < A_CS_AUX.NB_ALARMES; j++)
                        {
                            lsti = (OwnerBoxes.AlarmItem)lstRouteAl.lstAlarmes.Items[j];
                            Cartes_s = lsti.Carte_Synthese;
                            for (int y = 0; y < A_CS_AUX.NB_CARTES_SYNTHESE; y++)
                                A_CS_AUX.Route_Alarmes[j].Routage[y].RELAIS = Cartes_s[y].Relais.ETAT_RELAIS;
                            A_CS_AUX.ID = ((TAG)(lsti.Tag)).IDOBJ;
                        }

                        A_CS_AUX.UPDATE_RECORD();
                        break;
                    case 2:
                        for (j = 0; j < A_E.NB_ALARMES; j++)
                        {
                            lsti = (OwnerBoxes.AlarmItem)lstRouteAl.lstAlarmes.Items[j];
                            Cartes_s = lsti.Carte_Synthese;
                            for (int y = 0; y < A_E.NB_CARTES_SYNTHESE; y++)
                                A_E.Route_Alarmes[j].Routage[y].RELAIS = Cartes_s[y].Relais.ETAT_RELAIS;
                            A_E.ID = ((TAG)(lsti.Tag)).IDOBJ;
                        }

                        A_E.UPDATE_RECORD();
                        break;
                    case 3:
                        for (j = 0; j < A_R.NB_ALARMES; j++)
                        {
                            lsti = (OwnerBoxes.AlarmItem)lstRouteAl.lstAlarmes.Items[j];
                            Cartes_s = lsti.Carte_Synthese;
                            for (int y = 0; y < A_R.NB_CARTES_SYNTHESE; y++)
                                A_R.Route_Alarmes[j].Routage[y].RELAIS = Cartes_s[y].Relais.ETAT_RELAIS;
                            A_R.ID = ((TAG)(lsti.Tag)).IDOBJ;
                        }

                        A_R.UPDATE_RECORD();
                        break;
                    case 4:
                        for (j = 0; j < A_ZONES.NB_ALARMES; j++)
                        {
                            lsti = (OwnerBoxes.AlarmItem)lstRouteAl.lstAlarmes.Items[j];
                            Cartes_s = lsti.Carte_Synthese;
                            // Zones also take the alarm type from the item's tag, which the card
                            // branches do not.
                            A_ZONES.Route_Alarmes[j].Type_Alarme = ((TAG)(lsti.Tag)).TypeAlarme;
                            for (int y = 0; y < A_ZONES.NB_CARTES_SYNTHESE; y++)
                                A_ZONES.Route_Alarmes[j].Routage[y].RELAIS = Cartes_s[y].Relais.ETAT_RELAIS;
                            A_ZONES.ID = ((TAG)(lsti.Tag)).IDOBJ;
                        }

                        A_ZONES.UPDATE_RECORD();
                        break;
                }
            }
        }

        /// <summary>
        /// Applies localized texts from frmMain.LocRM to the window title and the root nodes,
        /// keeping the fixed (300) suffix on root 0. Roots are reached by index, so this relies on
        /// the designer order.
        /// </summary>
        private void MAJ_RES_LOC()
        {
            this.Text = frmMain.LocRM.GetString("txtfrmParamAlarmes");
            tvAl.Nodes[0].Text = frmMain.LocRM.GetString("txttbAlSynthese") + " (300)";
            tvAl.Nodes[1].Text = frmMain.LocRM.GetString("txttbAlSyntheseAux");
            tvAl.Nodes[4].Text = frmMain.LocRM.GetString("txttbAlZone");
            tvAl.Nodes[2].Text = frmMain.LocRM.GetString("txttbAlEmission");
            tvAl.Nodes[3].Text = frmMain.LocRM.GetString("txttbAlReception");
        }
    }
}
