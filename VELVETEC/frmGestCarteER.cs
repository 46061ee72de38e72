/*
 * Shows the emission and reception cards of one client, network and site in a list and, when an
 * entry is clicked, loads a Prop_CarteER property control for that card into pnlParam. The
 * constructor stores the connection and identifiers, then localises the texts and fills the list;
 * the Load handler selects the first entry and replays the click. PropER, Preced_Index and
 * Preced_Index_Valide carry the selection between clicks, so the previous control is released
 * before a new one is shown.
 */
namespace VELVETEC
{
    #region USING

    using System;
    using System.Text;
    using System.Data;
    using System.Windows.Forms;
    using System.ComponentModel;
    using FU_COM;

    #endregion 

    /// <summary>
    /// Gestion des cartes émission / réception.
    /// </summary>
    public class frmGestCarteER : frmRef
	{
		#region DECLARATION OBJETS

        #region CONTROLES WINDOWS

        System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.ColumnHeader colColonne;
        private System.Windows.Forms.ColumnHeader ColCarte;

        #endregion DE CONTROLES WINDOWS

        #region CONTROLES UTILISATEURS

        /// <summary>
        /// Property control currently hosted in pnlParam; replaced on each click and reached by
        /// IHM_CLASS.
        /// </summary>
        Prop_CarteER PropER;
        /// <summary>
        /// Kept only to be passed on to each Prop_CarteER built by Affiche_infos_Objs.
        /// </summary>
        frmMainSite MainSite;

        #endregion DE CONTROLES UTILISATEURS

        #region VARIABLES

        private System.ComponentModel.IContainer components = null;

		#endregion DE VARIABLES
		#endregion DE DECLARATION OBJETS

		#region CONSTRUCTEUR ET DESTRUCTEUR
        public frmGestCarteER(System.Data.OleDb.OleDbConnection ConnectDB, string Reseau, string Site, string Client, frmMainSite MainSite)
		{
 			InitializeComponent();

            // Permet de récupérer les paramètres
            this.ConnectDB = ConnectDB;
            IDCLIENT = Client;
            IDRESEAU = Reseau;
            IDSITE = Site;
            this.MainSite = MainSite;
            // Evénement Connexion_RS232
            frmMain.Connexion_RS232.Connexion_OK += new frmConnexionLocale.CONNEXION_OK(this.ConnexionRS232_OPEN);
            frmMain.Connexion_RS232.Connexion_Closed += new frmConnexionLocale.CONNEXION_CLOSED(this.ConnexionRS232_CLOSED);

            // Runs after InitializeComponent so the localised texts replace the ones it loads from
            // resources.
            MAJ_RES_LOC();
            // Needs ConnectDB and the three identifiers set above, since the card queries are
            // built from them.
            Refresh_Liste();
        }
        
        // Nettoyage des ressources utilisées.
        protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

        #endregion DU CONSTRUCTEUR ET DESTRUCTEUR

        #region MISE A JOUR RESOURCES DEPENDANTES DE LA LANGUE (NE PAS MODIFIER)

        // Mise à jour des ressources dépendantes de la langue.
        protected override void MAJ_RES_LOC()
        {
            this.Text = frmMain.LocRM.GetString("txtfrmGestCarteER");
            lblInfos.Text = frmMain.LocRM.GetString("txtlblInfosGestCarteER");

            this.ColCarte.Text = frmMain.LocRM.GetString("txtCarte");
            this.colColonne.Text = frmMain.LocRM.GetString("txtColonne");
		}
        #endregion  DE MISE A JOUR RESOURCES DEPENDANTES DE LA LANGUE (NE PAS MODIFIER)

		#region Code généré par le Concepteur Windows Form

		// Méthode requise pour le support du concepteur - ne modifiez pas
		// le contenu de cette méthode avec l'éditeur de code.
		private void InitializeComponent()
		{
                this.components = new System.ComponentModel.Container();
                System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmGestCarteER));
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.colColonne = new System.Windows.Forms.ColumnHeader();
            this.ColCarte = new System.Windows.Forms.ColumnHeader();
            this.imageLstObjs.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageLstObjs.ImageStream")));
            this.panel1.Name = "panel1";
            this.panel1.Size = ((System.Drawing.Size)(resources.GetObject("panel1.Size")));
            this.lstObjs.AllowColumnReorder = true;
            this.lstObjs.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colColonne,
            this.ColCarte});
            this.lstObjs.Name = "lstObjs";
            this.lstObjs.Size = ((System.Drawing.Size)(resources.GetObject("lstObjs.Size")));
            this.lstObjs.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.lstObjs.View = System.Windows.Forms.View.Details;
            this.lstObjs.Click += new System.EventHandler(this.lstObjs_Click);
            this.panel.Location = ((System.Drawing.Point)(resources.GetObject("panel.Location")));
            this.panel.Name = "panel";
            this.btnFermer.Location = ((System.Drawing.Point)(resources.GetObject("btnFermer.Location")));
            this.btnFermer.Name = "btnFermer";
            this.btnFermer.Size = ((System.Drawing.Size)(resources.GetObject("btnFermer.Size")));
            this.lblInfos.Font = ((System.Drawing.Font)(resources.GetObject("lblInfos.Font")));
            this.lblInfos.ForeColor = System.Drawing.Color.Red;
            this.lblInfos.Location = ((System.Drawing.Point)(resources.GetObject("lblInfos.Location")));
            this.lblInfos.Name = "lblInfos";
            this.lblInfos.Size = ((System.Drawing.Size)(resources.GetObject("lblInfos.Size")));
            this.pnlParam.Name = "pnlParam";
            this.pnlParam.Size = ((System.Drawing.Size)(resources.GetObject("pnlParam.Size")));
            this.colColonne.Text = resources.GetString("colColonne.Text");
            this.colColonne.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("colColonne.TextAlign")));
            this.colColonne.Width = ((int)(resources.GetObject("colColonne.Width")));
            this.ColCarte.Text = resources.GetString("ColCarte.Text");
            this.ColCarte.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("ColCarte.TextAlign")));
            this.ColCarte.Width = ((int)(resources.GetObject("ColCarte.Width")));
            this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
            this.AccessibleName = resources.GetString("$this.AccessibleName");
            this.AutoScaleBaseSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScaleBaseSize")));
            this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
            this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
            this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.ClientSize = ((System.Drawing.Size)(resources.GetObject("$this.ClientSize")));
            this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
            this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
            this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
            this.MaximumSize = ((System.Drawing.Size)(resources.GetObject("$this.MaximumSize")));
            this.MinimumSize = ((System.Drawing.Size)(resources.GetObject("$this.MinimumSize")));
            this.Name = "frmGestCarteER";
            this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
            this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
            this.Text = resources.GetString("$this.Text");
            this.toolTip.SetToolTip(this, resources.GetString("$this.ToolTip"));
            this.Load += new System.EventHandler(this.frmGestCarteER_Load);

		}

        #endregion

        #region FONCTIONS EVENTS

        #region FONCTIONS DE LA CLASSE

        // Procedure permettant de rafraichir l'affichage des cartes entrées/ sorties
		protected override void Refresh_Liste()
		{
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

            // P1 and P2 read the emission and reception cards of the same site, network and
            // client.
            LORDATOR.ACTION_BD P1 = new LORDATOR.CARTE_EMISSION(ConnectDB, IDSITE, IDRESEAU, IDCLIENT);
            LORDATOR.ACTION_BD P2 = new LORDATOR.CARTE_RECEPTION(ConnectDB, IDSITE, IDRESEAU, IDCLIENT);
            
            DS = P1.Liste_Obj_In_DB();

            // Rows are ordered by column number before the items are built.
            DataRow[] rows = DS.Tables["CARTES_EMISSION"].Select("", "IDCOLONNE ASC");

			for (int i = 0; i < DS.Tables["CARTES_EMISSION"].Rows.Count; i++)
			{

				ListViewItem item = new ListViewItem();

                item.Text = frmMain.LocRM.GetString("txtColonne") + " " + Fonctions.Complete_To_N_Digit(rows[i]["IDCOLONNE"].ToString(), 2, '0', false);

				item.ImageIndex = 0;
				
                // The tag keeps the card ID and its direction so lstObjs_Click can open the right
                // properties without another query.
                item.Tag = new frmColonnesOK.TAG_CARTE((int)rows[i]["ID"], LORDATOR.TYPE_CARTE.TYPE_CARTE_ENTREE_SORTIE, LORDATOR.TYPE_D.Emission, 0);
                
                // The second column shows a number derived from the card ID, for example ID 5
                // gives "E  410".
                item.SubItems.Add("E  " + (((int)rows[i]["ID"] * 2) + 400));

                lstObjs.Items.Add(item);
            }

            DS = P2.Liste_Obj_In_DB();

            rows = DS.Tables["CARTES_RECEPTION"].Select("", "IDCOLONNE ASC");
            for (int i = 0; i < DS.Tables["CARTES_RECEPTION"].Rows.Count; i++)
			{

				ListViewItem item = new ListViewItem();

                item.Text = frmMain.LocRM.GetString("txtColonne") + " " + Fonctions.Complete_To_N_Digit(rows[i]["IDCOLONNE"].ToString(), 2, '0', false);

				item.ImageIndex = 0;
				
                item.Tag = new frmColonnesOK.TAG_CARTE((int)rows[i]["ID"], LORDATOR.TYPE_CARTE.TYPE_CARTE_ENTREE_SORTIE, LORDATOR.TYPE_D.Reception, 0);
                
                // Same derivation with a base of 600 for reception cards, so ID 5 gives "R  610".
                item.SubItems.Add("R  " + (((int)rows[i]["ID"] * 2) + 600));

				lstObjs.Items.Add(item);
			}

			System.Windows.Forms.Cursor.Current	= Cursors.Default;
		}

        // Procedure de rappel lors de l'ouverture de la communication RS232
        private void ConnexionRS232_OPEN(LORDATOR.TYPE_CARTE_COM Type_Carte, int ID)
		{
		}

        // Procedure de rappel lors de la fermeture de la communication RS232
        private void ConnexionRS232_CLOSED()
		{
		}

        // Procedure de mise à jour des informations des objets
        protected void Affiche_infos_Objs(int ID, LORDATOR.TYPE_D Type_Carte)
        {
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
            // A new control is built for each selection; lstObjs_Click disposes the previous one
            // first.
            PropER = new Prop_CarteER(ID, Type_Carte, ConnectDB, IDSITE, IDRESEAU, IDCLIENT, MainSite);
            // Centres the control in the panel, for example a 400 wide panel and a 300 wide
            // control give Left 50.
            PropER.Left = (pnlParam.Width / 2) - (PropER.Width / 2);
            PropER.Top = (pnlParam.Height / 2) - (PropER.Height / 2);

            pnlParam.Controls.Add(PropER);
            pnlParam.Visible = true;
            System.Windows.Forms.Cursor.Current = Cursors.Default;
        }

        #endregion DES FONCTIONS DE LA CLASSE

        #region FONCTIONS EVENTS DE LA CLASSE

        protected void lstObjs_Click(object sender, System.EventArgs e)
		{
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
            
            // False until the first click, when no PropER exists yet; afterwards the shown control
            // gets its IHM_CLASS call, is removed and disposed.
            if (Preced_Index_Valide)
			{
                PropER.IHM_CLASS();
                pnlParam.Controls.Clear();
                PropER.Dispose();
                pnlParam.Visible = false;
            }
            pnlParam.Visible = false;
            // From now on every click will release the control created below.
            Preced_Index_Valide = true;
			
			try
			{
				// Clears the marker image on the previously selected entry; an index no longer in
				// the list is ignored by the empty catch.
				lstObjs.Items[Preced_Index].ImageIndex = 0;
			}
			catch{}

			// With no selection the first entry is used, so the list must not be empty here.
			if (this.lstObjs.SelectedItems.Count != 0)
				Preced_Index = this.lstObjs.SelectedIndices[0];
			else
				Preced_Index = 0;

			// Image 1 marks the entry whose properties are shown.
			this.lstObjs.Items[Preced_Index].ImageIndex = 1;

			// Lance la procedure qui permet d'afficher les propriétés de l'objet en cours de selection.
			Affiche_infos_Objs(((frmColonnesOK.TAG_CARTE)(lstObjs.Items[this.Preced_Index].Tag)).ID,((frmColonnesOK.TAG_CARTE)(lstObjs.Items[this.Preced_Index].Tag)).Type_D);
            
            System.Windows.Forms.Cursor.Current = Cursors.Default;

		}

        
        protected override void IHM_CLASS()
        {
            try
            {
                // Forwards to the hosted control; the empty catch also covers the case where no
                // control has been created yet.
                PropER.IHM_CLASS();
            }
            catch{}
        }

        #region COMMANDE BOUTONS

        #endregion DES COMMANDES BOUTONS

        #region COMMANDE DES CONTROLES

        private void frmGestCarteER_Load(object sender, System.EventArgs e)
        {
            // Selecting the first entry and replaying the click shows that card's properties as
            // soon as the form opens; skipped when there are no cards.
            if (lstObjs.Items.Count != 0)
            {
                lstObjs.Select();
                lstObjs.Items[0].Selected = true;
                lstObjs_Click(this, new System.EventArgs());
            }
        }

        #endregion DES COMMANDES DES CONTROLES

        #endregion DES FONCTIONS EVENTS DE LA CLASSE

        #endregion DES FONCTIONS EVENTS
    }
}
