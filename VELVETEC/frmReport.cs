/*
 * Builds two Crystal Reports viewer forms for one network, site and client. frmReport shows a
 * Config report bound to a DataConf set, and frmReportHisto shows a Histo report of events decoded
 * from raw byte frames. Both constructors follow the same order: build the viewer, start a worker
 * thread from the wait dialog's Shown event, and block in ShowDialog until that dialog closes.
 * They then attach the filled report to the viewer and clear the data set. In the history form,
 * Fill_DataSet turns each queued frame into a date and a localized alarm text, using lookup tables
 * loaded by Init_Table_In_Ram, and hands any failure back to the constructor through
 * ErreurChargement.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.OleDb; 
using System.Data;
using System.Threading;
using LORDATOR; 
using VELVETEC.Reports;
using FU_COM;


namespace VELVETEC
{
	/// <summary>
	/// Description résumée de frmReport.
	/// </summary>
	public partial class frmReport : System.Windows.Forms.Form
	{
        #region variables

        /// <summary>
        /// Docked viewer; it gets its ReportSource once, after loading is over.
        /// </summary>
        private CrystalDecisions.Windows.Forms.CrystalReportViewer CRV;
        private string site;
        private string Reseau;
        private string Client;
        /// <summary>
        /// Connection owned by the caller; it is used from the worker thread while the UI thread
        /// waits in ShowDialog.
        /// </summary>
        private OleDbConnection ConnectDB;
        private System.Threading.Thread thread;
        private VELVETEC.Reports.DataConf dataconf;
        private VELVETEC.Reports.Config Conf;
        /// <summary>
        /// Modal wait dialog; the worker only starts once it is shown, and the constructor only
        /// moves on once it closes.
        /// </summary>
        private frmAttente Attente;
        private System.ComponentModel.Container components = null;

        #endregion


        /// <summary>
        /// Constructeur qui recupérere les donnees rentrées en parametres
        /// </summary>
        public frmReport(OleDbConnection ConnectDB, string Site, string Reseau, string Client)
		{
			//
			// Requis pour la prise en charge du Concepteur Windows Forms
            //
            InitializeComponent();
            this.site = Site;
            this.Reseau = Reseau;
            this.Client = Client;
            this.ConnectDB = ConnectDB;

            Attente = new frmAttente(frmMain.LocRM.GetString("txtWaitBeforeConfig"));

            Cursor.Current = Cursors.WaitCursor;

            // The thread is created here but not started, so no loading happens before the wait
            // dialog exists.
            thread = new Thread(new ThreadStart(Fill_DataSet));
            thread.Priority = ThreadPriority.Highest;

            // Starting from Shown means the dialog has a window handle before the worker runs, so
            // the worker can marshal a Close call back to it.
            Attente.Shown += delegate { thread.Start(); };

            
            // ShowDialog blocks this constructor until the wait dialog is closed, so AfficheReport
            // below runs only after that, while the data is loaded on the thread started once it
            // shows.
            Attente.ShowDialog(this);

            // Conf and dataconf must be set by the time ShowDialog returns, because AfficheReport
            // uses both of them. AfficheReport also closes and disposes Attente itself.
            this.AfficheReport();

            // Zoom is applied only after a report source is set, so it acts on the loaded report.
            CRV.Zoom(1);

            Attente.Dispose();

            Cursor.Current = Cursors.Default;

		}

        /// <summary>
        /// Nettoyage des ressources utilisées.
        /// </summary>
        protected override void Dispose(bool disposing)
        {



            // Managed components are released only on an explicit Dispose call, not from the
            // finalizer.
            if (disposing)
            {

                if ((components != null))
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// Methode appelée pour afficher le rapport de éonfiguration
        /// </summary>
        private void AfficheReport()
        {
            // This binding is outside the try block, so a failure here propagates out of the
            // constructor and the form is never shown.
            this.Conf.SetDataSource(dataconf);
            

            try
            {
                // Loading errors are not rethrown: four message boxes show them one after another,
                // then cleanup continues.
                this.CRV.ReportSource = Conf;
            }
            catch (System.Exception exc)
            {
                MessageBox.Show(exc.Message);
                MessageBox.Show(exc.StackTrace);
                MessageBox.Show(exc.TargetSite.ToString());
                MessageBox.Show(exc.Source);
            }
            //Liberation des ressources utilisées

            dataconf.Clear();
            // The data set is cleared and disposed once the viewer holds the report, so it is not
            // reused by a later call.
            dataconf.Dispose();
            Attente.Close();
            Attente.Dispose();

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Designer layout: the viewer fills a maximized window, with its close, go-to-page,
        /// group-tree and refresh buttons hidden.
        /// </summary>
        private void InitializeComponent()
        {

            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmReport));
            this.CRV = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            this.SuspendLayout();
            // 
            // CRV
            // 
            this.CRV.ActiveViewIndex = -1;
            this.CRV.DisplayGroupTree = false;
            this.CRV.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CRV.EnableDrillDown = false;
            this.CRV.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.CRV.Location = new System.Drawing.Point(0, 0);
            this.CRV.Name = "CRV";
            this.CRV.ReportSource = null;
            this.CRV.ShowCloseButton = false;
            this.CRV.ShowGotoPageButton = false;
            this.CRV.ShowGroupTreeButton = false;
            this.CRV.ShowRefreshButton = false;
            this.CRV.Size = new System.Drawing.Size(292, 273);
            this.CRV.TabIndex = 0;
            // 
            // frmReport
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(292, 273);
            this.Controls.Add(this.CRV);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmReport";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.ResumeLayout(false);

        }
    }

    /// <summary>
    /// Description résumée de frmReportHisto.
    /// </summary>
    public class frmReportHisto : System.Windows.Forms.Form
    {

        #region variables

        /// <summary>
        /// Viewer that receives the Histo report at the end of the constructor.
        /// </summary>
        private CrystalDecisions.Windows.Forms.CrystalReportViewer CRV;
        private string IDRESEAU;
        private string IDSITE;
        private string IDCLIENT;
        private OleDbConnection ConnectDB;
        /// <summary>
        /// Lookup sets filled by Init_Table_In_Ram; only Tables[0] of each is queried.
        /// </summary>
        private System.Data.DataSet DS_BAR;
        private System.Data.DataSet DS_COL;
        private System.Data.DataSet DS_E;
        private System.Data.DataSet DS_R;
        /// <summary>
        /// Match arrays reused on every event of the loop in Fill_DataSet.
        /// </summary>
        private System.Data.DataRow[] Row_Bar;
        private System.Data.DataRow[] Row_E;
        private System.Data.DataRow[] Row_R;
        private System.Threading.Thread thread;
        /// <summary>
        /// Report data: Tables[0] gets one (date, text) row per event, and RESEAUX gets the network
        /// row.
        /// </summary>
        private VELVETEC.Reports.DataHisto DataSet;
        private VELVETEC.Reports.Histo Histo;
        private frmAttente Attente;
        /// <summary>
        /// Queue of byte[] frames passed in by the caller; Fill_DataSet dequeues every item, so the
        /// caller's queue is left empty.
        /// </summary>
        private Queue Col_Event;
        private System.ComponentModel.Container components = null;
        /// <summary>
        /// Field rather than local; it is rewritten for every event before it is used.
        /// </summary>
        private string ETAT_ALARME = "";
        /// <summary>
        /// Written by the worker thread and read by the UI thread only after ShowDialog returns, so
        /// the two accesses never overlap.
        /// </summary>
        private Exception ErreurChargement = null;

        #endregion


        /// <summary>
        /// Constructeur qui recupere les infrmations envoyées en paramètre
        /// </summary>
        public frmReportHisto(Queue Col_Event, OleDbConnection ConnectDB, string IDCLIENT, string IDSITE, string IDRESEAU)
        {
            //
            // Requis pour la prise en charge du Concepteur Windows Forms
            //
            InitializeComponent();

            // The wait cursor stays on until loading ends or the error path below resets it.
            Cursor.Current = Cursors.WaitCursor;


            this.ConnectDB = ConnectDB;
            this.IDCLIENT = IDCLIENT;
            this.IDSITE = IDSITE;
            this.IDRESEAU = IDRESEAU;
            this.Col_Event = Col_Event;


            // The wait message is looked up in the resources through frmMain.LocRM.
            Attente = new frmAttente(frmMain.LocRM.GetString("txtWaitBeforeHisto"));


            thread = new Thread(new ThreadStart(Fill_DataSet));
            thread.Priority = ThreadPriority.Highest;

            // The thread starts only once the dialog is visible. Fill_DataSet closes the dialog
            // when it finishes, which ends ShowDialog on the next line.
            Attente.Shown += delegate { thread.Start(); };

            Attente.ShowDialog(this);

            // A load failure is rethrown to whoever is creating the form, so they get an exception
            // instead of a half-filled viewer.
            if (ErreurChargement != null)
            {
                Attente.Dispose();
                Cursor.Current = Cursors.Default;
                // The original exception is kept as InnerException and its message is reused.
                throw new InvalidOperationException(ErreurChargement.Message, ErreurChargement);
            }

            // Histo was built and bound to DataSet on the worker thread; here it is only handed to
            // the viewer.
            CRV.ReportSource = Histo;
            CRV.Zoom(1);

            //Liberation des ressources utilisées 
            DataSet.Clear();
            // The data set is cleared and disposed once the viewer holds the report, so it is not
            // reused by a later call.
            DataSet.Dispose();
            Attente.Dispose();

            Cursor.Current = Cursors.Default;

        }


        #region affichage report


        /// <summary>
        /// Methode pour remplir les datas set de crystal report (utilisée dans un thread du Form) 
        /// </summary>
        private void Fill_DataSet()
        {
            // One try covers the whole load, so any exception, including a failed lookup or a
            // missing report object, ends in ErreurChargement.
            try
            {
            // The four lookup sets must be loaded before the loop, because every event queries
            // them.
            this.Init_Table_In_Ram();

            DataSet = new VELVETEC.Reports.DataHisto();
            Histo = new VELVETEC.Reports.Histo();

            //remplir les deux datasets du rapport
            OleDbDataAdapter DA_R = new OleDbDataAdapter("SELECT * FROM RESEAUX WHERE IDSITE=? AND ID=? AND IDCLIENT=?", ConnectDB);
            // OleDb binds ? placeholders by position, not by name, so these three calls must stay
            // in the same order as the placeholders. Null IDs are sent as empty strings.
            DA_R.SelectCommand.Parameters.AddWithValue("@IDSITE", IDSITE ?? "");
            DA_R.SelectCommand.Parameters.AddWithValue("@ID", IDRESEAU ?? "");
            DA_R.SelectCommand.Parameters.AddWithValue("@IDCLIENT", IDCLIENT ?? "");
            // Fills only the RESEAUX table; the event table is filled row by row in the loop.
            DA_R.Fill(DataSet.RESEAUX);


            int IDEMISSION = 0;
            int INDEX_CARTE = 0; // index de la carte dans sa collection
            int IDBARRIERE = 0; // id de barriere récupérée dans le DataBase
            int IDCOLONNE = 0;
            int INDEX_COLLECTION = 0; // lindex dans le collection qui va servir a extraire la date et les infos
            // The count is taken once, because each Dequeue lowers Col_Event.Count. With 10
            // frames, testing Count live would stop after 5.
            int NBR_EVENT = Col_Event.Count;// nombre d'evenement comptes dans le dataset
            byte[] BYTE_TRAME_COM;
            string IDZONE = ""; // recupere le etat des barrières

            LORDATOR.TYPE_CARTE_COM TYPE_CARTE;

            //recupérer les events dans la collection créée dans DS_COM
            for (INDEX_COLLECTION = 0; INDEX_COLLECTION < NBR_EVENT; INDEX_COLLECTION++)
            {

                // Every lookup result is reset for each frame, so values from the previous event
                // cannot leak into this one.
                BYTE_TRAME_COM = (byte[])this.Col_Event.Dequeue();
                // An event from a card with no barrier or column in the database shows neither,
                // rather than those of the event before it.
                Row_Bar = null; IDZONE = ""; IDCOLONNE = 0;

                System.DateTime DATA_DATE;
                try
                {
                    // Date fields come from fixed frame offsets, each passed through
                    // Fonctions.BCD_VERS_HEXA: byte 21 is the year after 2000, then 20 month, 19
                    // day, 17 hour, 16 minute, 15 second. Byte 18 is not read.
                    DATA_DATE = new System.DateTime((int)(2000 + Fonctions.BCD_VERS_HEXA(BYTE_TRAME_COM[21])), (int)Fonctions.BCD_VERS_HEXA(BYTE_TRAME_COM[20]), (int)Fonctions.BCD_VERS_HEXA(BYTE_TRAME_COM[19]), (int)Fonctions.BCD_VERS_HEXA(BYTE_TRAME_COM[17]), (int)Fonctions.BCD_VERS_HEXA(BYTE_TRAME_COM[16]), (int)Fonctions.BCD_VERS_HEXA(BYTE_TRAME_COM[15]));
                }
                catch
                {
                    // An out-of-range field or a frame shorter than 22 bytes lands here, and the
                    // event is dated 1/1/0001 01:01:01.001 instead of being dropped.
                    DATA_DATE = new System.DateTime(1, 1, 1, 1, 1, 1, 1);
                }


                //recupérer le id de barriere en convertissant les donénes recue 
                IDEMISSION = (int)BYTE_TRAME_COM[7] * (int)Math.Pow(16, 4) + (int)BYTE_TRAME_COM[6] * (int)Math.Pow(16, 2) + (int)BYTE_TRAME_COM[5];

                //trouver le type de carte de com
                TYPE_CARTE = FCT_TRAME.FIND_TYPE_CARTE(IDEMISSION);

                // calcul l'index de la carte dans la collection pour recuperer le id
                INDEX_CARTE = FCT_TRAME.GIVE_INDEX_FROM_ADRESSE_TYPE(IDEMISSION, TYPE_CARTE);

                //donner le type de groupe en sachant qu'il peut ne pas avoir de groupe de carte
                // si on a le groupe 2 de carte d'emission ou le groupe 1 de carte de reception
                // le type groupe sera a 0
                int TYPE_GROUPE;

                // IDEMISSION above is byte 7 × 65536 + byte 6 × 256 + byte 5; for example 0, 1,
                // 144 gives 400. Group 0 is used only for emission cards at addresses 400–499 and
                // reception cards at 600–699, so emission card 450 is in group 0 and emission card
                // 350 in group 1.
                if ((TYPE_CARTE == LORDATOR.TYPE_CARTE_COM.COM_EMISSION && IDEMISSION >= 400 && IDEMISSION < 500) || (TYPE_CARTE == LORDATOR.TYPE_CARTE_COM.COM_RECEPTION && IDEMISSION >= 600 && IDEMISSION < 700))
                {
                    TYPE_GROUPE = 0;
                }
                else // le type de groupe sera a 1
                {
                    TYPE_GROUPE = 1;
                }

                // donner une état aux alarmes.
                if (BYTE_TRAME_COM[4] == 0) //emettre
                {
                    // When byte 4 is 0 the prefix is a space plus txtOFF; any other value gives a
                    // space plus txtON.
                    ETAT_ALARME = ' ' + frmMain.LocRM.GetString("txtOFF");
                }
                else // inhiber
                {
                    ETAT_ALARME = ' ' + frmMain.LocRM.GetString("txtON");
                }

                //executer une requete sur la table des barrieres pour recupérer la
                // de la barrière qui a envoyée l'evenement 
                switch (TYPE_CARTE)
                {
                    case LORDATOR.TYPE_CARTE_COM.COM_RECEPTION:
                        // The barrier is matched on card index and group together. Card types
                        // other than emission and reception leave Row_Bar null, so no zone is
                        // shown for them.
                        Row_Bar = DS_BAR.Tables[0].Select("ID_CARTE_RECEPTION=" + INDEX_CARTE + " AND GROUPE_CARTE_RECEPTION=" + TYPE_GROUPE + "");
                        break;
                    case LORDATOR.TYPE_CARTE_COM.COM_EMISSION:
                        Row_Bar = DS_BAR.Tables[0].Select("ID_CARTE_EMISSION=" + INDEX_CARTE + " AND GROUPE_CARTE_EMISSION=" + TYPE_GROUPE + "");
                        break;

                }
 
                // If no barrier matches, IDZONE stays empty and the alarm text shows only the
                // separator.
                if (Row_Bar != null && Row_Bar.Length != 0)
                {

                    // Only the first matching barrier row is used.
                    IDBARRIERE = (int)Row_Bar[0]["ID"];
                    IDZONE = (int)Row_Bar[0]["IDZONE"] + "";

                    // verifier si on est sur l'emmission ou sur la reception
                    ZONE ZONE = new LORDATOR.ZONE(ConnectDB, IDSITE, IDRESEAU, IDCLIENT);
                    // The zone record is loaded to learn which of its barriers is IDB1.
                    ZONE.IDZONE = int.Parse(IDZONE);
                    ZONE.RECUP_RECORD();

                    // A barrier equal to IDB1 gets the A side and any other gets B; zone 3 with
                    // label X gives the zone text, then "3A(X)".
                    if (ZONE.IDB1 == IDBARRIERE)
                        IDZONE = frmMain.LocRM.GetString("txtstrZONE") + " " + IDZONE + "A(" + Row_Bar[0]["Libelle"].ToString() + ")";
                    else
                        IDZONE = frmMain.LocRM.GetString("txtstrZONE") + " " + IDZONE + "B(" + Row_Bar[0]["Libelle"].ToString() + ")";
                }

                // The column is taken from the emission or reception card row whose ID is the card
                // index. Without a match IDCOLONNE stays 0.
                switch (TYPE_CARTE)
                {
                    case LORDATOR.TYPE_CARTE_COM.COM_EMISSION:
                        Row_E = DS_E.Tables[0].Select("ID=" + INDEX_CARTE + "");
                        if (Row_E != null && Row_E.Length != 0)
                            IDCOLONNE = (int)Row_E[0]["IDCOLONNE"];


                        break;
                    case LORDATOR.TYPE_CARTE_COM.COM_RECEPTION:
                        Row_R = DS_R.Tables[0].Select("ID=" + INDEX_CARTE + "");
                        if (Row_R != null && Row_R.Length != 0)
                            IDCOLONNE = (int)Row_R[0]["IDCOLONNE"];
                        break;
                }

                //recuperer etat des faisceaux 

                string ETAT_F_MASQUE = ETAT_FAISCEAU(BYTE_TRAME_COM[10]);
                // Bytes 10, 9 and 11 are read as beam bitmasks for masking, occultation and
                // auxiliary, in that order.
                string ETAT_F_OCCULTE = ETAT_FAISCEAU(BYTE_TRAME_COM[9]);
                string ETAT_F_AUX = ETAT_FAISCEAU(BYTE_TRAME_COM[11]);
                // Barrier text used by alarm codes 0–4.
                string ID_BARRIERE = " : " + IDZONE;
                // All four card labels are built for every event, and the switch below picks one.
                // COL stays empty for any other card type.
                string COLONNE = " : " + frmMain.LocRM.GetString("txtColonne") + " " + IDCOLONNE + " : " + frmMain.LocRM.GetString("txtlblCarteEmission")+ " " + IDEMISSION;
                string COLONNE_R = " : " + frmMain.LocRM.GetString("txtColonne") + " " + IDCOLONNE + " : " + frmMain.LocRM.GetString("txtlblCarteReception") + " " + IDEMISSION;
                string COLONNE_MAITRE = " : " + frmMain.LocRM.GetString("txtCarteSyntheseMaitre") + " " + IDEMISSION;
                string COLONNE_AUX = " : " + frmMain.LocRM.GetString("txtCarteSyntheseAuxilaire") + " " + IDEMISSION;
                string COL = "";

                switch (TYPE_CARTE)
                {
                    case LORDATOR.TYPE_CARTE_COM.COM_EMISSION: COL = COLONNE; break;
                    case LORDATOR.TYPE_CARTE_COM.COM_RECEPTION: COL = COLONNE_R; break;
                    case LORDATOR.TYPE_CARTE_COM.COM_SYNTHESE: COL = COLONNE_MAITRE; break;
                    case LORDATOR.TYPE_CARTE_COM.COM_AUX: COL = COLONNE_AUX; break;
                }

                // donne aux alarmes un texte approprie en fonction de l'alarme
                // si l'alarme inclue des faisceau on ajout le etat de ses faisceau
                string ALARMES = "";

                // Detail block appended to barrier alarms. Byte 12 is shown as is, the reception
                // level is 100 minus byte 10 (byte 10 = 30 gives 70%), and byte 11 is shown as the
                // luminosity.
                string MESSAGE = "" + '\r' + '\n' +
                                    frmMain.LocRM.GetString("txtOccultation") + " : " + ETAT_F_OCCULTE + "  " +
                                    frmMain.LocRM.GetString("txtMasquage") + " : " + ETAT_F_MASQUE + '\r' + '\n' +
                                    frmMain.LocRM.GetString("txtDisBrouillard") + " : " + ETAT_F_AUX + "  " +
                                    frmMain.LocRM.GetString("txtMoyBrouillard") + " : " + BYTE_TRAME_COM[12] + '\r' + '\n' +
                                    frmMain.LocRM.GetString("txtNiveauReception") + " : " + (100 - BYTE_TRAME_COM[10]) + "% " +
                                    frmMain.LocRM.GetString("txtLuminosite") + " : " + BYTE_TRAME_COM[11];
                // Byte 3 is the alarm code. A code outside 0–15 leaves ALARMES empty, but the row
                // is still added with its date.
                switch (BYTE_TRAME_COM[3])
                {

                    // Codes 0–2 always use the barrier text plus the detail block.
                    case 0:
                        ALARMES = ETAT_ALARME + " " + frmMain.LocRM.GetString(LORDATOR.TYPE_ALARME.ALARME_HABILITATION.ToString()) + " " + ID_BARRIERE + MESSAGE;
                        break;
                    case 1:
                        ALARMES = ETAT_ALARME + " " + frmMain.LocRM.GetString(LORDATOR.TYPE_ALARME.ALARME_QUALIFICATION.ToString()) + " " + ID_BARRIERE + MESSAGE;
                        break;
                    case 2:
                        ALARMES = ETAT_ALARME + " " + frmMain.LocRM.GetString(LORDATOR.TYPE_ALARME.ALARME_VANDALISME.ToString()) + " " + ID_BARRIERE + MESSAGE;
                        break;
                    case 3:
                        // Code 3 on a synthesis or auxiliary card is labelled by the AUX_4
                        // resource key with the card text; on other cards it is labelled
                        // DISQUALIFICATION and uses the barrier text.
                        if ((TYPE_CARTE == LORDATOR.TYPE_CARTE_COM.COM_SYNTHESE || TYPE_CARTE == LORDATOR.TYPE_CARTE_COM.COM_AUX))
                            ALARMES = ETAT_ALARME + " " + frmMain.LocRM.GetString("AUX_4") + " " + COL;
                        else
                            ALARMES = ETAT_ALARME + " " + frmMain.LocRM.GetString("DISQUALIFICATION") + " " + ID_BARRIERE + MESSAGE;
                        break;
                    case 4:
                        // Code 4 is an internal error only on a synthesis card; any other card
                        // type reports it as STROBO on the barrier.
                        if (TYPE_CARTE == LORDATOR.TYPE_CARTE_COM.COM_SYNTHESE)
                            ALARMES = ETAT_ALARME + " " + frmMain.LocRM.GetString("ERREUR_INTERNE") + " " + COL;
                        else
                            ALARMES = ETAT_ALARME + " " + frmMain.LocRM.GetString("STROBO") + " " + ID_BARRIERE + MESSAGE;

                        break;

                    case 5:
                        // Codes 5–7, 9–11 and 13–15 name only the card, with no barrier or detail
                        // block.
                        ALARMES = ETAT_ALARME + " " + frmMain.LocRM.GetString(LORDATOR.TYPE_ALARME.ALARME_LUMINOSITE.ToString()) + " " + COL;
                        break;
                    case 6:
                        ALARMES = ETAT_ALARME + " " + frmMain.LocRM.GetString(LORDATOR.TYPE_ALARME.ALARME_PRESENCE_ALIM_1.ToString()) + " " + COL;
                        break;
                    case 7:
                        ALARMES = ETAT_ALARME + " " + frmMain.LocRM.GetString(LORDATOR.TYPE_ALARME.ALARME_PRESENCE_ALIM_2.ToString()) + " " + COL;
                        break;
                    case 8:
                        //calcul le type de carte Com en cause
                        string NUM_CARTE_COM = (BYTE_TRAME_COM[9] + BYTE_TRAME_COM[10] * 256).ToString();
                        // The card at fault is read from bytes 9 and 10, low byte first: 44 and 1
                        // give 44 + 256 = 300. TYPE_CARTE is overwritten here, but nothing later
                        // in this iteration reads it.
                        TYPE_CARTE = FCT_TRAME.FIND_TYPE_CARTE(int.Parse(NUM_CARTE_COM));

                        switch (TYPE_CARTE)
                        {
                            case LORDATOR.TYPE_CARTE_COM.COM_RECEPTION:
                                NUM_CARTE_COM = frmMain.LocRM.GetString("txtlblCarteReception") + " " + NUM_CARTE_COM;
                                break;
                            case LORDATOR.TYPE_CARTE_COM.COM_EMISSION:
                                NUM_CARTE_COM = frmMain.LocRM.GetString("txtlblCarteEmission") + " " + NUM_CARTE_COM;
                                break;
                            case LORDATOR.TYPE_CARTE_COM.COM_SYNTHESE:
                                NUM_CARTE_COM = frmMain.LocRM.GetString("txtCarteSyntheseMaitre") + " " + NUM_CARTE_COM;
                                break;
                            case LORDATOR.TYPE_CARTE_COM.COM_AUX:
                                NUM_CARTE_COM = frmMain.LocRM.GetString("txtCarteSyntheseAuxilaire") + " " + NUM_CARTE_COM;
                                break;
                        }

                        // The extra card line is added only when byte 4 is exactly 1. Other values
                        // keep just the reporting card's text.
                        if (BYTE_TRAME_COM[4] == 1)//EN
                            ALARMES = ETAT_ALARME + " " + frmMain.LocRM.GetString(LORDATOR.TYPE_ALARME.ALARME_AUX.ToString()) + " " + COL + '\r' + '\n' + NUM_CARTE_COM;
                        else// HS
                            ALARMES = ETAT_ALARME + " " + frmMain.LocRM.GetString(LORDATOR.TYPE_ALARME.ALARME_AUX.ToString()) + " " + COL;

                        break;

                    case 9:
                        ALARMES = ETAT_ALARME + " " + frmMain.LocRM.GetString(LORDATOR.TYPE_ALARME.ALARME_COMM_AUX_MAITRE.ToString()) + " " + COL;
                        break;
                    case 10:
                        ALARMES = ETAT_ALARME + " " + frmMain.LocRM.GetString(LORDATOR.TYPE_ALARME.ALARME_COMM_MAITRE_CENTRALE.ToString()) + " " + COL;
                        break;
                    case 11:
                        ALARMES = ETAT_ALARME + " " + frmMain.LocRM.GetString(LORDATOR.TYPE_ALARME.ALARME_IRRECUPERABLE.ToString()) + " " + COL;
                        break;
                    case 12:
                        //calcul le type de carte Com en cause
                        NUM_CARTE_COM = (BYTE_TRAME_COM[9] + BYTE_TRAME_COM[10] * 256).ToString();
                        // NUM_CARTE_COM was declared in case 8; all switch sections share one
                        // scope, so here it is assigned first and then reused.
                        TYPE_CARTE = FCT_TRAME.FIND_TYPE_CARTE(int.Parse(NUM_CARTE_COM));

                        switch (TYPE_CARTE)
                        {
                            case LORDATOR.TYPE_CARTE_COM.COM_RECEPTION:
                                NUM_CARTE_COM = frmMain.LocRM.GetString("txtlblCarteReception") + " " + NUM_CARTE_COM;
                                break;
                            case LORDATOR.TYPE_CARTE_COM.COM_EMISSION:
                                NUM_CARTE_COM = frmMain.LocRM.GetString("txtlblCarteEmission") + " " + NUM_CARTE_COM;
                                break;
                            case LORDATOR.TYPE_CARTE_COM.COM_SYNTHESE:
                                NUM_CARTE_COM = frmMain.LocRM.GetString("txtCarteSyntheseMaitre") + " " + NUM_CARTE_COM;
                                break;
                            case LORDATOR.TYPE_CARTE_COM.COM_AUX:
                                NUM_CARTE_COM = frmMain.LocRM.GetString("txtCarteSyntheseAuxilaire") + " " + NUM_CARTE_COM;
                                break;
                        }


                        // Same rule as code 8: the card at fault is shown only when byte 4 is 1.
                        if (BYTE_TRAME_COM[4] == 1)//EN
                            ALARMES = ETAT_ALARME + " " + frmMain.LocRM.GetString(LORDATOR.TYPE_ALARME.ALARME_COMMUNICATION.ToString()) + " " + COL + '\r' + '\n' + NUM_CARTE_COM;
                        else// HS
                            ALARMES = ETAT_ALARME + " " + frmMain.LocRM.GetString(LORDATOR.TYPE_ALARME.ALARME_COMMUNICATION.ToString()) + " " + COL;

                        break;

                    case 13:
                        ALARMES = ETAT_ALARME + " " + frmMain.LocRM.GetString(LORDATOR.TYPE_ALARME.ALARME_RECALAGE.ToString()) + " " + COL;
                        break;
                    case 14:
                        ALARMES = ETAT_ALARME + " " + frmMain.LocRM.GetString(LORDATOR.TYPE_ALARME.ALARME_ARR_DEF_MASQUE.ToString()) + " " + COL;
                        break;

                    case 15:
                        ALARMES = ETAT_ALARME + " " + frmMain.LocRM.GetString(LORDATOR.TYPE_ALARME.ALARME_SYNTHESE.ToString()) + " " + COL;
                        break;
                }

                // The values must follow the column order of Tables[0]: date first, then text.
                DataSet.Tables[0].Rows.Add(new object[] { DATA_DATE, ALARMES });


            }//fin du for pour la collection

            // The report is bound only after every row is added.
            Histo.SetDataSource(DataSet);

            //donner les informations de reseau, site, et configuration dans l'entete du rapport.
            CrystalDecisions.CrystalReports.Engine.TextObject txtSite;

            // The header labels are set on the worker thread before the report reaches the viewer.
            // If an object name is missing, the as cast yields null, and the Text assignment
            // throws into the catch below.
            txtSite = Histo.ReportDefinition.ReportObjects["txtReseau"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            txtSite.Text = frmMain.LocRM.GetString("txtCRReseau");

            txtSite = Histo.ReportDefinition.ReportObjects["txtSite"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            txtSite.Text = frmMain.LocRM.GetString("txtCRSite");

            txtSite = Histo.ReportDefinition.ReportObjects["txtClient"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            txtSite.Text = frmMain.LocRM.GetString("txtCRClient");

            txtSite = Histo.ReportDefinition.ReportObjects["txtlblConfig"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            txtSite.Text = frmMain.LocRM.GetString("txtCRlblConfigHisto");
            txtSite = Histo.ReportDefinition.ReportObjects["txtTitle"] as CrystalDecisions.CrystalReports.Engine.TextObject;

            // The title ends with the row count; for example, 12 events give "... (12)".
            txtSite.Text = frmMain.LocRM.GetString("txtCRTitleHisto") + " (" + DataSet.Tables[0].Rows.Count.ToString() + ")";

            }
            catch (Exception exc)
            {
                // The error is stored rather than thrown, because an exception on this thread
                // would not reach the constructor.
                ErreurChargement = exc;
            }
            finally
            {
                // Runs whether loading worked or not. BeginInvoke makes the close happen on the
                // dialog's own UI thread, which ends ShowDialog in the constructor.
                Attente.BeginInvoke(new MethodInvoker(Attente.Close));
            }
        }

        #endregion

        /// <summary>
        /// Nettoyage des ressources utilisées.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit Dispose call, not from the
            // finalizer.
            if (disposing)
            {

                if ((components != null))
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: a maximized form with a fixed title, and a viewer that fills it with
        /// navigation buttons hidden.
        /// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmReportHisto));
            this.CRV = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            this.SuspendLayout();
            // 
            // CRV
            // 
            this.CRV.ActiveViewIndex = -1;
            this.CRV.DisplayGroupTree = false;
            this.CRV.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CRV.Location = new System.Drawing.Point(0, 0);
            this.CRV.Name = "CRV";
            this.CRV.ReportSource = null;
            this.CRV.ShowCloseButton = false;
            this.CRV.ShowGotoPageButton = false;
            this.CRV.ShowGroupTreeButton = false;
            this.CRV.ShowRefreshButton = false;
            this.CRV.Size = new System.Drawing.Size(292, 266);
            this.CRV.TabIndex = 1;
            // 
            // frmReportHisto
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(292, 266);
            this.Controls.Add(this.CRV);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmReportHisto";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Mémoire d'évênements";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.ResumeLayout(false);

        }



        /// <summary>
        /// Methode pour initialisé les datasets des barrieres , des colonnes , des cartes d'émission et des carte de reception
        /// </summary>
        private void Init_Table_In_Ram()
        {
            //envoyer la requete à la base de donné
            BARRIERE BARRIERE = new LORDATOR.BARRIERE(ConnectDB, IDSITE, IDRESEAU, IDCLIENT);
            // All four objects are scoped to the same site, network and client, and share the
            // caller's connection.
            COLONNE COLONNE = new LORDATOR.COLONNE(ConnectDB, IDSITE, IDRESEAU, IDCLIENT);
            CARTE_EMISSION CARTE_E = new LORDATOR.CARTE_EMISSION(ConnectDB, IDSITE, IDRESEAU, IDCLIENT);
            CARTE_RECEPTION CARTE_R = new LORDATOR.CARTE_RECEPTION(ConnectDB, IDSITE, IDRESEAU, IDCLIENT);

            //stocker les tables remplies dans des datasets.
            DS_BAR = BARRIERE.Liste_Obj_In_DB();
            DS_COL = COLONNE.Liste_Obj_In_DB();
            DS_E = CARTE_E.Liste_Obj_In_DB();
            DS_R = CARTE_R.Liste_Obj_In_DB();


        }


        /// <summary>
        /// Methode pour donner au events le bon STATE des faisceaux , config ou non config impliqué !
        /// </summary>
        private string ETAT_FAISCEAU(byte ETAT)
        {
            // Builds a text from the low 8 bits of the byte, one beam per set bit.
            string RETOUR = "";
            //donner un etat aux faisceaux en testant chaque bit 
            for (int i = 0; i < 8; i++)
            {

                // Bit i means beam i+1: 0x05 has bits 0 and 2 set, so the result is "(F1 F3 )".
                if ((ETAT >> i & 1) != 0)
                {
                    RETOUR += "F" + (i + 1) + " ";
                }
            }

            // donner une parentheses aux faisceaux 
            if (RETOUR != "")
            {
                // The trailing space from the loop stays inside the brackets.
                RETOUR = "(" + RETOUR;
                RETOUR += ")";
            }
            else
            {
                // With no bits set the result is "/" rather than an empty string.
                RETOUR = "/";
            }
            return RETOUR;
        }

    }
}
