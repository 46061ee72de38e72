/*
 * Lets the user edit the communication settings held in frmMain.PS: a direct-cable serial link, a
 * modem serial link with an AT init string, auto-dial and ring count, and a TCP/IP local port. The
 * constructor builds the controls, puts in captions from frmMain.LocRM, and then copies the
 * current values from frmMain.PS into the controls. OK copies the controls back into frmMain.PS,
 * writes them to a file with SVG_Param and closes. Cancel closes without copying anything. Both
 * parity lists use the same index order, so 0, 1 and 2 stand for the stored codes "e", "o" and
 * "n".
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;


namespace VELVETEC
{
    /// <summary>
    /// Description résumée de frmConfigPC.
    /// </summary>
    public class frmConfigPC : System.Windows.Forms.Form
    {
        // Contrôles
        private System.Windows.Forms.TabControl tabControl;

        // Onglet 1 --> TCP/IP
        private System.Windows.Forms.TabPage tbTCPIP;
        /// <summary>
        /// The designer sets this panel to Enabled = false, so the port box cannot be edited, but
        /// its text is still parsed and saved on OK.
        /// </summary>
        private System.Windows.Forms.Panel pnlTCPIP;
        /// <summary>
        /// MaxLength 5 limits only what the user types. CLASS_TO_IHM replaces the "99999"
        /// placeholder with the stored port.
        /// </summary>
        private System.Windows.Forms.TextBox txtLocalPortIP;

        // Onglet 3 --> RS232
        private System.Windows.Forms.TabPage tbMODEM;
        /// <summary>
        /// The controls with the CD suffix sit on this page and are read and written only against
        /// frmMain.PS.C_Cable_Direct.
        /// </summary>
        private System.Windows.Forms.TabPage tbRS232;
        private System.Windows.Forms.Panel pnlRS232;
        private System.Windows.Forms.ComboBox cbobitArretCD;
        private System.Windows.Forms.ComboBox cboPariteCD;
        private System.Windows.Forms.ComboBox cboBitsDonneesCD;
        private System.Windows.Forms.ComboBox cboBitsSecondeCD;
        private System.Windows.Forms.RadioButton optCOM2CD;
        private System.Windows.Forms.RadioButton optCOM1CD;

        // Onglet 2 --> MODEM
        private System.Windows.Forms.Panel pnlMODEM;
        /// <summary>
        /// Offers the digits 0 to 9. MAJIHM_Conf reads the chosen text with short.Parse.
        /// </summary>
        private System.Windows.Forms.ComboBox cboNbRing;
        /// <summary>
        /// Stays enabled only while chkAutoCom is checked, through chkAutoCom_CheckedChanged and
        /// CLASS_TO_IHM.
        /// </summary>
        private System.Windows.Forms.ComboBox cboAutoComDigit;
        private System.Windows.Forms.Label lblNbRing;
        private System.Windows.Forms.CheckBox chkAutoCom;
        /// <summary>
        /// Its text is copied to C_MODEM.AT_Init exactly as typed, with no check.
        /// </summary>
        private System.Windows.Forms.TextBox txtATInit;
        private System.Windows.Forms.ComboBox cbobitArret;
        private System.Windows.Forms.ComboBox cboParite;
        /// <summary>
        /// This box is not a DropDownList, so free text typed here is saved as it stands.
        /// </summary>
        private System.Windows.Forms.ComboBox cboBitsDonnees;
        private System.Windows.Forms.ComboBox cboBitsSeconde;
        private System.Windows.Forms.RadioButton optCOM2;
        /// <summary>
        /// The four modem COM buttons share pnlMODEM, so WinForms keeps at most one of them
        /// checked.
        /// </summary>
        private System.Windows.Forms.RadioButton optCOM1;

        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnAnnuler;
        private System.Windows.Forms.Label lblLocalPort;
        private System.Windows.Forms.Label lblBitArret;
        private System.Windows.Forms.Label lblParite;
        private System.Windows.Forms.Label lblBitDonnees;
        private System.Windows.Forms.Label lblNbBitParSeconde;
        private System.Windows.Forms.Label lblChaineInitAT;
        private System.Windows.Forms.Label lblParite2;
        private System.Windows.Forms.Label lblBitDonnees2;
        private System.Windows.Forms.Label lblNbBitParSeconde2;
        private System.Windows.Forms.Label lblBitArret2;
        /// <summary>
        /// Created with components as its container. It holds the localized hints for the
        /// image-only OK and Cancel buttons.
        /// </summary>
        private System.Windows.Forms.ToolTip tooltip;
        private System.Windows.Forms.RadioButton optCOM3;
        private System.Windows.Forms.RadioButton optCOM4;
        private System.Windows.Forms.RadioButton optCOM4CD;
        /// <summary>
        /// The four direct-cable COM buttons share pnlRS232, so at most one of them stays checked.
        /// </summary>
        private System.Windows.Forms.RadioButton optCOM3CD;
        /// <summary>
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Constructeur
        /// </summary>
        public frmConfigPC()
        {
            // Première fonction à appeler par défaut au lancement de la boîte de dialogue
            InitializeComponent();
            // Must run before CLASS_TO_IHM: it clears and refills both parity lists, which would
            // drop any parity selection made earlier.
            MAJ_RES_LOC();
            // Replaces the designer defaults, such as the checked COM buttons and the "99999"
            // port, with the stored settings.
            CLASS_TO_IHM();
            // Index 2 is tbRS232, the third page added, and the only page whose panel is not
            // disabled in the designer.
            tabControl.SelectedIndex = 2;
        }
        /// <summary>
        /// Nettoyage des ressources utilisées.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Managed parts are released only when disposing is true. A call from the finalizer
            // skips them.
            if( disposing )
            {
                if (components != null) 
                {
                    // Releases the tooltip, which was registered with this container.
                    components.Dispose();
                }
            }
            // The base Form releases the window handle and the child controls.
            base.Dispose( disposing );
        }
        
        #region Code généré par le Concepteur Windows Form
        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmConfigPC));
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tbTCPIP = new System.Windows.Forms.TabPage();
            this.pnlTCPIP = new System.Windows.Forms.Panel();
            this.txtLocalPortIP = new System.Windows.Forms.TextBox();
            this.lblLocalPort = new System.Windows.Forms.Label();
            this.tbMODEM = new System.Windows.Forms.TabPage();
            this.pnlMODEM = new System.Windows.Forms.Panel();
            this.optCOM4 = new System.Windows.Forms.RadioButton();
            this.optCOM3 = new System.Windows.Forms.RadioButton();
            this.cboNbRing = new System.Windows.Forms.ComboBox();
            this.cboAutoComDigit = new System.Windows.Forms.ComboBox();
            this.lblNbRing = new System.Windows.Forms.Label();
            this.chkAutoCom = new System.Windows.Forms.CheckBox();
            this.txtATInit = new System.Windows.Forms.TextBox();
            this.lblChaineInitAT = new System.Windows.Forms.Label();
            this.cbobitArret = new System.Windows.Forms.ComboBox();
            this.cboParite = new System.Windows.Forms.ComboBox();
            this.cboBitsDonnees = new System.Windows.Forms.ComboBox();
            this.cboBitsSeconde = new System.Windows.Forms.ComboBox();
            this.lblBitArret = new System.Windows.Forms.Label();
            this.lblParite = new System.Windows.Forms.Label();
            this.lblBitDonnees = new System.Windows.Forms.Label();
            this.lblNbBitParSeconde = new System.Windows.Forms.Label();
            this.optCOM2 = new System.Windows.Forms.RadioButton();
            this.optCOM1 = new System.Windows.Forms.RadioButton();
            this.tbRS232 = new System.Windows.Forms.TabPage();
            this.pnlRS232 = new System.Windows.Forms.Panel();
            this.optCOM4CD = new System.Windows.Forms.RadioButton();
            this.optCOM3CD = new System.Windows.Forms.RadioButton();
            this.cbobitArretCD = new System.Windows.Forms.ComboBox();
            this.cboPariteCD = new System.Windows.Forms.ComboBox();
            this.cboBitsDonneesCD = new System.Windows.Forms.ComboBox();
            this.cboBitsSecondeCD = new System.Windows.Forms.ComboBox();
            this.lblBitArret2 = new System.Windows.Forms.Label();
            this.lblParite2 = new System.Windows.Forms.Label();
            this.lblBitDonnees2 = new System.Windows.Forms.Label();
            this.lblNbBitParSeconde2 = new System.Windows.Forms.Label();
            this.optCOM2CD = new System.Windows.Forms.RadioButton();
            this.optCOM1CD = new System.Windows.Forms.RadioButton();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnAnnuler = new System.Windows.Forms.Button();
            this.tooltip = new System.Windows.Forms.ToolTip(this.components);
            this.tabControl.SuspendLayout();
            this.tbTCPIP.SuspendLayout();
            this.pnlTCPIP.SuspendLayout();
            this.tbMODEM.SuspendLayout();
            this.pnlMODEM.SuspendLayout();
            this.tbRS232.SuspendLayout();
            this.pnlRS232.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tbTCPIP);
            this.tabControl.Controls.Add(this.tbMODEM);
            this.tabControl.Controls.Add(this.tbRS232);
            this.tabControl.ItemSize = new System.Drawing.Size(0, 18);
            this.tabControl.Location = new System.Drawing.Point(0, 0);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(344, 256);
            this.tabControl.TabIndex = 5;
            // 
            // tbTCPIP
            // 
            this.tbTCPIP.Controls.Add(this.pnlTCPIP);
            this.tbTCPIP.Cursor = System.Windows.Forms.Cursors.Default;
            this.tbTCPIP.Location = new System.Drawing.Point(4, 22);
            this.tbTCPIP.Name = "tbTCPIP";
            this.tbTCPIP.Size = new System.Drawing.Size(336, 230);
            this.tbTCPIP.TabIndex = 0;
            this.tbTCPIP.Text = "TCP/IP";
            // 
            // pnlTCPIP
            // 
            this.pnlTCPIP.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlTCPIP.Controls.Add(this.txtLocalPortIP);
            this.pnlTCPIP.Controls.Add(this.lblLocalPort);
            this.pnlTCPIP.Enabled = false;
            this.pnlTCPIP.Location = new System.Drawing.Point(8, 88);
            this.pnlTCPIP.Name = "pnlTCPIP";
            this.pnlTCPIP.Size = new System.Drawing.Size(320, 48);
            this.pnlTCPIP.TabIndex = 0;
            // 
            // txtLocalPortIP
            // 
            this.txtLocalPortIP.Location = new System.Drawing.Point(120, 8);
            this.txtLocalPortIP.MaxLength = 5;
            this.txtLocalPortIP.Name = "txtLocalPortIP";
            this.txtLocalPortIP.Size = new System.Drawing.Size(40, 20);
            this.txtLocalPortIP.TabIndex = 3;
            this.txtLocalPortIP.Text = "99999";
            // 
            // lblLocalPort
            // 
            this.lblLocalPort.Location = new System.Drawing.Point(8, 8);
            this.lblLocalPort.Name = "lblLocalPort";
            this.lblLocalPort.Size = new System.Drawing.Size(88, 24);
            this.lblLocalPort.TabIndex = 2;
            this.lblLocalPort.Text = "Local Port :";
            // 
            // tbMODEM
            // 
            this.tbMODEM.Controls.Add(this.pnlMODEM);
            this.tbMODEM.Location = new System.Drawing.Point(4, 22);
            this.tbMODEM.Name = "tbMODEM";
            this.tbMODEM.Size = new System.Drawing.Size(336, 230);
            this.tbMODEM.TabIndex = 1;
            this.tbMODEM.Text = "MODEM";
            // 
            // pnlMODEM
            // 
            this.pnlMODEM.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlMODEM.Controls.Add(this.optCOM4);
            this.pnlMODEM.Controls.Add(this.optCOM3);
            this.pnlMODEM.Controls.Add(this.cboNbRing);
            this.pnlMODEM.Controls.Add(this.cboAutoComDigit);
            this.pnlMODEM.Controls.Add(this.lblNbRing);
            this.pnlMODEM.Controls.Add(this.chkAutoCom);
            this.pnlMODEM.Controls.Add(this.txtATInit);
            this.pnlMODEM.Controls.Add(this.lblChaineInitAT);
            this.pnlMODEM.Controls.Add(this.cbobitArret);
            this.pnlMODEM.Controls.Add(this.cboParite);
            this.pnlMODEM.Controls.Add(this.cboBitsDonnees);
            this.pnlMODEM.Controls.Add(this.cboBitsSeconde);
            this.pnlMODEM.Controls.Add(this.lblBitArret);
            this.pnlMODEM.Controls.Add(this.lblParite);
            this.pnlMODEM.Controls.Add(this.lblBitDonnees);
            this.pnlMODEM.Controls.Add(this.lblNbBitParSeconde);
            this.pnlMODEM.Controls.Add(this.optCOM2);
            this.pnlMODEM.Controls.Add(this.optCOM1);
            this.pnlMODEM.Enabled = false;
            this.pnlMODEM.Location = new System.Drawing.Point(8, 8);
            this.pnlMODEM.Name = "pnlMODEM";
            this.pnlMODEM.Size = new System.Drawing.Size(320, 216);
            this.pnlMODEM.TabIndex = 0;
            // 
            // optCOM4
            // 
            this.optCOM4.Checked = true;
            this.optCOM4.Location = new System.Drawing.Point(8, 80);
            this.optCOM4.Name = "optCOM4";
            this.optCOM4.TabIndex = 39;
            this.optCOM4.TabStop = true;
            this.optCOM4.Text = "COM 4";
            // 
            // optCOM3
            // 
            this.optCOM3.Checked = true;
            this.optCOM3.Location = new System.Drawing.Point(8, 55);
            this.optCOM3.Name = "optCOM3";
            this.optCOM3.TabIndex = 38;
            this.optCOM3.TabStop = true;
            this.optCOM3.Text = "COM 3";
            // 
            // cboNbRing
            // 
            this.cboNbRing.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboNbRing.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.cboNbRing.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9"});
            this.cboNbRing.Location = new System.Drawing.Point(216, 176);
            this.cboNbRing.Name = "cboNbRing";
            this.cboNbRing.Size = new System.Drawing.Size(48, 21);
            this.cboNbRing.TabIndex = 37;
            // 
            // cboAutoComDigit
            // 
            this.cboAutoComDigit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAutoComDigit.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.cboAutoComDigit.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9"});
            this.cboAutoComDigit.Location = new System.Drawing.Point(96, 144);
            this.cboAutoComDigit.Name = "cboAutoComDigit";
            this.cboAutoComDigit.Size = new System.Drawing.Size(48, 21);
            this.cboAutoComDigit.TabIndex = 36;
            // 
            // lblNbRing
            // 
            this.lblNbRing.Location = new System.Drawing.Point(8, 184);
            this.lblNbRing.Name = "lblNbRing";
            this.lblNbRing.Size = new System.Drawing.Size(208, 16);
            this.lblNbRing.TabIndex = 35;
            this.lblNbRing.Text = "Nombre de sonneries avant décroché :";
            // 
            // chkAutoCom
            // 
            this.chkAutoCom.Location = new System.Drawing.Point(8, 144);
            this.chkAutoCom.Name = "chkAutoCom";
            this.chkAutoCom.Size = new System.Drawing.Size(80, 24);
            this.chkAutoCom.TabIndex = 34;
            this.chkAutoCom.Text = "Autocom";
            this.chkAutoCom.CheckedChanged += new System.EventHandler(this.chkAutoCom_CheckedChanged);
            // 
            // txtATInit
            // 
            this.txtATInit.Location = new System.Drawing.Point(128, 112);
            this.txtATInit.Name = "txtATInit";
            this.txtATInit.Size = new System.Drawing.Size(184, 20);
            this.txtATInit.TabIndex = 32;
            this.txtATInit.Text = "";
            // 
            // lblChaineInitAT
            // 
            this.lblChaineInitAT.Location = new System.Drawing.Point(8, 112);
            this.lblChaineInitAT.Name = "lblChaineInitAT";
            this.lblChaineInitAT.Size = new System.Drawing.Size(104, 16);
            this.lblChaineInitAT.TabIndex = 31;
            this.lblChaineInitAT.Text = "Chaine d\'init (AT) :";
            // 
            // cbobitArret
            // 
            this.cbobitArret.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbobitArret.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.cbobitArret.Items.AddRange(new object[] {
            "1",
            "2"});
            this.cbobitArret.Location = new System.Drawing.Point(216, 80);
            this.cbobitArret.Name = "cbobitArret";
            this.cbobitArret.Size = new System.Drawing.Size(96, 21);
            this.cbobitArret.TabIndex = 30;
            // 
            // cboParite
            // 
            this.cboParite.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboParite.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.cboParite.Items.AddRange(new object[] {
            "Pair",
            "Impair",
            "Aucun"});
            this.cboParite.Location = new System.Drawing.Point(216, 56);
            this.cboParite.Name = "cboParite";
            this.cboParite.Size = new System.Drawing.Size(96, 21);
            this.cboParite.TabIndex = 29;
            // 
            // cboBitsDonnees
            // 
            this.cboBitsDonnees.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.cboBitsDonnees.Items.AddRange(new object[] {
            "5",
            "6",
            "7",
            "8"});
            this.cboBitsDonnees.Location = new System.Drawing.Point(216, 32);
            this.cboBitsDonnees.Name = "cboBitsDonnees";
            this.cboBitsDonnees.Size = new System.Drawing.Size(96, 21);
            this.cboBitsDonnees.TabIndex = 28;
            // 
            // cboBitsSeconde
            // 
            this.cboBitsSeconde.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBitsSeconde.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.cboBitsSeconde.Items.AddRange(new object[] {
            "9600",
            "19200",
            "38400",
            "57600",
            "115200",
            "230400",
            "460800",
            "921600"});
            this.cboBitsSeconde.Location = new System.Drawing.Point(216, 8);
            this.cboBitsSeconde.Name = "cboBitsSeconde";
            this.cboBitsSeconde.Size = new System.Drawing.Size(96, 21);
            this.cboBitsSeconde.TabIndex = 27;
            // 
            // lblBitArret
            // 
            this.lblBitArret.Location = new System.Drawing.Point(120, 80);
            this.lblBitArret.Name = "lblBitArret";
            this.lblBitArret.Size = new System.Drawing.Size(80, 16);
            this.lblBitArret.TabIndex = 26;
            this.lblBitArret.Text = "Bit d\'arrêt :";
            // 
            // lblParite
            // 
            this.lblParite.Location = new System.Drawing.Point(120, 56);
            this.lblParite.Name = "lblParite";
            this.lblParite.Size = new System.Drawing.Size(40, 16);
            this.lblParite.TabIndex = 25;
            this.lblParite.Text = "Parité :";
            // 
            // lblBitDonnees
            // 
            this.lblBitDonnees.Location = new System.Drawing.Point(120, 32);
            this.lblBitDonnees.Name = "lblBitDonnees";
            this.lblBitDonnees.Size = new System.Drawing.Size(96, 16);
            this.lblBitDonnees.TabIndex = 24;
            this.lblBitDonnees.Text = "Bits de données :";
            // 
            // lblNbBitParSeconde
            // 
            this.lblNbBitParSeconde.Location = new System.Drawing.Point(120, 8);
            this.lblNbBitParSeconde.Name = "lblNbBitParSeconde";
            this.lblNbBitParSeconde.Size = new System.Drawing.Size(96, 16);
            this.lblNbBitParSeconde.TabIndex = 23;
            this.lblNbBitParSeconde.Text = "Bits par seconde :";
            // 
            // optCOM2
            // 
            this.optCOM2.Location = new System.Drawing.Point(8, 30);
            this.optCOM2.Name = "optCOM2";
            this.optCOM2.TabIndex = 22;
            this.optCOM2.Text = "COM 2";
            // 
            // optCOM1
            // 
            this.optCOM1.Checked = true;
            this.optCOM1.Location = new System.Drawing.Point(8, 5);
            this.optCOM1.Name = "optCOM1";
            this.optCOM1.TabIndex = 21;
            this.optCOM1.TabStop = true;
            this.optCOM1.Text = "COM 1";
            // 
            // tbRS232
            // 
            this.tbRS232.Controls.Add(this.pnlRS232);
            this.tbRS232.Location = new System.Drawing.Point(4, 22);
            this.tbRS232.Name = "tbRS232";
            this.tbRS232.Size = new System.Drawing.Size(336, 230);
            this.tbRS232.TabIndex = 2;
            this.tbRS232.Text = "RS232";
            // 
            // pnlRS232
            // 
            this.pnlRS232.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlRS232.Controls.Add(this.optCOM4CD);
            this.pnlRS232.Controls.Add(this.optCOM3CD);
            this.pnlRS232.Controls.Add(this.cbobitArretCD);
            this.pnlRS232.Controls.Add(this.cboPariteCD);
            this.pnlRS232.Controls.Add(this.cboBitsDonneesCD);
            this.pnlRS232.Controls.Add(this.cboBitsSecondeCD);
            this.pnlRS232.Controls.Add(this.lblBitArret2);
            this.pnlRS232.Controls.Add(this.lblParite2);
            this.pnlRS232.Controls.Add(this.lblBitDonnees2);
            this.pnlRS232.Controls.Add(this.lblNbBitParSeconde2);
            this.pnlRS232.Controls.Add(this.optCOM2CD);
            this.pnlRS232.Controls.Add(this.optCOM1CD);
            this.pnlRS232.Location = new System.Drawing.Point(8, 56);
            this.pnlRS232.Name = "pnlRS232";
            this.pnlRS232.Size = new System.Drawing.Size(320, 112);
            this.pnlRS232.TabIndex = 0;
            // 
            // optCOM4CD
            // 
            this.optCOM4CD.Checked = true;
            this.optCOM4CD.Location = new System.Drawing.Point(8, 80);
            this.optCOM4CD.Name = "optCOM4CD";
            this.optCOM4CD.TabIndex = 29;
            this.optCOM4CD.TabStop = true;
            this.optCOM4CD.Text = "COM 4";
            // 
            // optCOM3CD
            // 
            this.optCOM3CD.Checked = true;
            this.optCOM3CD.Location = new System.Drawing.Point(8, 55);
            this.optCOM3CD.Name = "optCOM3CD";
            this.optCOM3CD.TabIndex = 28;
            this.optCOM3CD.TabStop = true;
            this.optCOM3CD.Text = "COM 3";
            // 
            // cbobitArretCD
            // 
            this.cbobitArretCD.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbobitArretCD.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.cbobitArretCD.ItemHeight = 13;
            this.cbobitArretCD.Items.AddRange(new object[] {
            "1",
            "2"});
            this.cbobitArretCD.Location = new System.Drawing.Point(216, 80);
            this.cbobitArretCD.Name = "cbobitArretCD";
            this.cbobitArretCD.Size = new System.Drawing.Size(96, 21);
            this.cbobitArretCD.TabIndex = 35;
            // 
            // cboPariteCD
            // 
            this.cboPariteCD.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPariteCD.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.cboPariteCD.ItemHeight = 13;
            this.cboPariteCD.Items.AddRange(new object[] {
            "Pair",
            "Impair",
            "Aucun"});
            this.cboPariteCD.Location = new System.Drawing.Point(216, 56);
            this.cboPariteCD.Name = "cboPariteCD";
            this.cboPariteCD.Size = new System.Drawing.Size(96, 21);
            this.cboPariteCD.TabIndex = 34;
            // 
            // cboBitsDonneesCD
            // 
            this.cboBitsDonneesCD.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.cboBitsDonneesCD.ItemHeight = 13;
            this.cboBitsDonneesCD.Items.AddRange(new object[] {
            "5",
            "6",
            "7",
            "8"});
            this.cboBitsDonneesCD.Location = new System.Drawing.Point(216, 32);
            this.cboBitsDonneesCD.Name = "cboBitsDonneesCD";
            this.cboBitsDonneesCD.Size = new System.Drawing.Size(96, 21);
            this.cboBitsDonneesCD.TabIndex = 33;
            // 
            // cboBitsSecondeCD
            // 
            this.cboBitsSecondeCD.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBitsSecondeCD.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.cboBitsSecondeCD.ItemHeight = 13;
            this.cboBitsSecondeCD.Items.AddRange(new object[] {
            "9600",
            "19200",
            "38400",
            "57600",
            "115200",
            "230400",
            "460800",
            "921600"});
            this.cboBitsSecondeCD.Location = new System.Drawing.Point(216, 8);
            this.cboBitsSecondeCD.Name = "cboBitsSecondeCD";
            this.cboBitsSecondeCD.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cboBitsSecondeCD.Size = new System.Drawing.Size(96, 21);
            this.cboBitsSecondeCD.TabIndex = 32;
            // 
            // lblBitArret2
            // 
            this.lblBitArret2.Location = new System.Drawing.Point(120, 80);
            this.lblBitArret2.Name = "lblBitArret2";
            this.lblBitArret2.Size = new System.Drawing.Size(80, 16);
            this.lblBitArret2.TabIndex = 31;
            this.lblBitArret2.Text = "Bit d\'arrêt :";
            // 
            // lblParite2
            // 
            this.lblParite2.Location = new System.Drawing.Point(120, 56);
            this.lblParite2.Name = "lblParite2";
            this.lblParite2.Size = new System.Drawing.Size(40, 16);
            this.lblParite2.TabIndex = 30;
            this.lblParite2.Text = "Parité :";
            // 
            // lblBitDonnees2
            // 
            this.lblBitDonnees2.Location = new System.Drawing.Point(120, 32);
            this.lblBitDonnees2.Name = "lblBitDonnees2";
            this.lblBitDonnees2.Size = new System.Drawing.Size(96, 16);
            this.lblBitDonnees2.TabIndex = 29;
            this.lblBitDonnees2.Text = "Bits de données :";
            // 
            // lblNbBitParSeconde2
            // 
            this.lblNbBitParSeconde2.Location = new System.Drawing.Point(120, 8);
            this.lblNbBitParSeconde2.Name = "lblNbBitParSeconde2";
            this.lblNbBitParSeconde2.Size = new System.Drawing.Size(96, 16);
            this.lblNbBitParSeconde2.TabIndex = 28;
            this.lblNbBitParSeconde2.Text = "Bits par seconde :";
            // 
            // optCOM2CD
            // 
            this.optCOM2CD.Checked = true;
            this.optCOM2CD.Location = new System.Drawing.Point(8, 35);
            this.optCOM2CD.Name = "optCOM2CD";
            this.optCOM2CD.Size = new System.Drawing.Size(104, 15);
            this.optCOM2CD.TabIndex = 27;
            this.optCOM2CD.TabStop = true;
            this.optCOM2CD.Text = "COM 2";
            // 
            // optCOM1CD
            // 
            this.optCOM1CD.Location = new System.Drawing.Point(8, 8);
            this.optCOM1CD.Name = "optCOM1CD";
            this.optCOM1CD.Size = new System.Drawing.Size(104, 17);
            this.optCOM1CD.TabIndex = 26;
            this.optCOM1CD.Text = "COM 1";
            // 
            // btnOK
            // 
            this.btnOK.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOK.Image = ((System.Drawing.Image)(resources.GetObject("btnOK.Image")));
            this.btnOK.Location = new System.Drawing.Point(5, 260);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(60, 25);
            this.btnOK.TabIndex = 6;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnAnnuler
            // 
            this.btnAnnuler.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAnnuler.Image = ((System.Drawing.Image)(resources.GetObject("btnAnnuler.Image")));
            this.btnAnnuler.Location = new System.Drawing.Point(280, 260);
            this.btnAnnuler.Name = "btnAnnuler";
            this.btnAnnuler.Size = new System.Drawing.Size(60, 25);
            this.btnAnnuler.TabIndex = 7;
            this.btnAnnuler.Click += new System.EventHandler(this.btnAnnuler_Click);
            // 
            // frmConfigPC
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(347, 291);
            this.Controls.Add(this.btnAnnuler);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.tabControl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frmConfigPC";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "PC : Paramètres de communication";
            this.TopMost = true;
            this.tabControl.ResumeLayout(false);
            this.tbTCPIP.ResumeLayout(false);
            this.pnlTCPIP.ResumeLayout(false);
            this.tbMODEM.ResumeLayout(false);
            this.pnlMODEM.ResumeLayout(false);
            this.tbRS232.ResumeLayout(false);
            this.pnlRS232.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private void chkAutoCom_CheckStateChanged(object sender, System.EventArgs e)
        {
            cboAutoComDigit.Enabled = chkAutoCom.Checked;
        }
        /// <summary>
        /// Copies every tab into frmMain.PS in the order direct cable, modem, then TCP/IP. Each
        /// field is written in place, so an exception partway leaves the earlier fields already
        /// updated.
        /// </summary>
        private void MAJIHM_Conf()
        {
            // Actualisation des propriétés de la classe de paramètres en fonction des contrôles
            // Onglet PC ** CABLE DIRECT **
            if (optCOM1CD.Checked)
            {
                // The checks run from COM1 to COM4. If no button is checked, PortCom keeps its old
                // value.
                frmMain.PS.C_Cable_Direct.PortCom = 1;
            }
            if (optCOM2CD.Checked)
            {
                frmMain.PS.C_Cable_Direct.PortCom = 2;
            }
            if (optCOM3CD.Checked)
            {
                frmMain.PS.C_Cable_Direct.PortCom = 3;
            }
            if (optCOM4CD.Checked)
            {
                frmMain.PS.C_Cable_Direct.PortCom = 4;
            }
            // Drop-down texts are stored as strings. With no selection Text is empty, and the
            // empty string is what gets stored.
            frmMain.PS.C_Cable_Direct.settings.NbBitsSeconde = cboBitsSecondeCD.Text;
            frmMain.PS.C_Cable_Direct.settings.BitArret = cbobitArretCD.Text;
            frmMain.PS.C_Cable_Direct.settings.BitDonnees = cboBitsDonneesCD.Text;
            // The index follows item order: 0 Pair gives "e", 1 Impair gives "o", 2 Aucun gives
            // "n". With no selection (-1), the stored parity is left unchanged.
            switch (cboPariteCD.SelectedIndex)
            {
                case 0:
                    frmMain.PS.C_Cable_Direct.settings.Parite = "e";
                    break;
                case 1:
                    frmMain.PS.C_Cable_Direct.settings.Parite = "o";
                    break;
                case 2:
                    frmMain.PS.C_Cable_Direct.settings.Parite = "n";
                    break;
            }
            // Onglet PC ** MODEM **
            if (optCOM1.Checked)
            {
                // The modem port follows the same rule: if no button is checked, the old value
                // stays.
                frmMain.PS.C_MODEM.PortCom = 1;
            }
            if (optCOM2.Checked)
            {
                frmMain.PS.C_MODEM.PortCom = 2;
            }
            if (optCOM3.Checked)
            {
                frmMain.PS.C_MODEM.PortCom = 3;
            }
            if (optCOM4.Checked)
            {
                frmMain.PS.C_MODEM.PortCom = 4;
            }
            // Same copying as for the direct cable, with the same empty-text case.
            frmMain.PS.C_MODEM.settings.NbBitsSeconde = cboBitsSeconde.Text;
            frmMain.PS.C_MODEM.settings.BitArret = cbobitArret.Text;
            frmMain.PS.C_MODEM.settings.BitDonnees = cboBitsDonnees.Text;
            switch (cboParite.SelectedIndex)
            {
                case 0:
                    frmMain.PS.C_MODEM.settings.Parite = "e";
                    break;
                case 1:
                    frmMain.PS.C_MODEM.settings.Parite = "o";
                    break;
                case 2:
                    frmMain.PS.C_MODEM.settings.Parite = "n";
                    break;
            }
            // AutoCom_Enabled and Autocom_Digit are stored separately, so a digit is still
            // required and saved even when auto-dial is off.
            frmMain.PS.C_MODEM.AT_Init = txtATInit.Text;
            frmMain.PS.C_MODEM.AutoCom_Enabled = chkAutoCom.Checked;
            // A digit must be selected. The list is DropDownList, so with no selection Text is
            // empty, short.Parse throws, and the save never reaches SVG_Param or Close.
            frmMain.PS.C_MODEM.Autocom_Digit = short.Parse(cboAutoComDigit.Text);
            // The ring count must be selected just like the digit. The TCP/IP port after it goes
            // through int.Parse, so non-numeric text there also throws.
            frmMain.PS.C_MODEM.nbRing = short.Parse(cboNbRing.Text);
            // Onglet PC ** TCP/IP **
            frmMain.PS.C_IP.LocalPort = int.Parse(txtLocalPortIP.Text);
        }
        /// <summary>
        /// Replaces the designer's French captions with strings from frmMain.LocRM for the chosen
        /// language.
        /// </summary>
        private void MAJ_RES_LOC()
        {
            // Textes dans la langue choisie
            this.Text = frmMain.LocRM.GetString("txtfrmConfigPC");
            // Contrôles onglets
            tabControl.TabPages[0].Text = frmMain.LocRM.GetString("txtTbIP");
            // The tab indexes follow the order in which the pages were added: 0 is TCP/IP, 1 is
            // MODEM and 2 is RS232.
            tabControl.TabPages[1].Text = frmMain.LocRM.GetString("txtTbModem");
            tabControl.TabPages[2].Text = frmMain.LocRM.GetString("txtTbCD");

            // Contrôles Onglet IP
            lblLocalPort.Text = frmMain.LocRM.GetString("txtLocalPort");
            // Contrôles Onglet modem et cable direct
            lblNbBitParSeconde.Text = frmMain.LocRM.GetString("txtNBBitParSeconde");
            lblBitDonnees.Text = frmMain.LocRM.GetString("txtBitDonnees");
            lblParite.Text = frmMain.LocRM.GetString("txtParite");
            lblBitArret.Text = frmMain.LocRM.GetString("txtBitArret");
            // From here on the captions belong to the modem tab. The lines below copy them to the
            // RS232 tab.
            lblChaineInitAT.Text = frmMain.LocRM.GetString("ChaineInitAT");
            chkAutoCom.Text = frmMain.LocRM.GetString("txtAutoCom");
            lblNbRing.Text = frmMain.LocRM.GetString("txtNbRing");
            // The RS232 tab reuses the modem captions, so each caption needs only one resource
            // key.
            lblBitArret2.Text = lblBitArret.Text;
            lblBitDonnees2.Text = lblBitDonnees.Text;
            lblNbBitParSeconde2.Text = lblNbBitParSeconde.Text;
            lblParite2.Text = lblParite.Text;

            // Modification des éléments de la liste de parité afin d'adapter cette dernière à la langue choisie
            cboParite.Items.Clear();
            // Keep the order Pair, Impair, Aucun. MAJIHM_Conf and CLASS_TO_IHM map indexes 0, 1
            // and 2 to "e", "o" and "n".
            cboParite.Items.Add(frmMain.LocRM.GetString("txtPair"));
            cboParite.Items.Add(frmMain.LocRM.GetString("txtImpair"));
            cboParite.Items.Add(frmMain.LocRM.GetString("txtAucun"));
            // Clearing the items also removes the current selection, so SelectedIndex goes back to
            // -1 until CLASS_TO_IHM sets it.
            cboPariteCD.Items.Clear();
            cboPariteCD.Items.Add(frmMain.LocRM.GetString("txtPair"));
            cboPariteCD.Items.Add(frmMain.LocRM.GetString("txtImpair"));
            cboPariteCD.Items.Add(frmMain.LocRM.GetString("txtAucun"));

            // Contrôles communs (les boutons)
            tooltip.SetToolTip(btnOK, frmMain.LocRM.GetString("txtOk"));
            // The buttons show only images, so these tooltips are their only localized text.
            tooltip.SetToolTip(btnAnnuler, frmMain.LocRM.GetString("txtAnnuler"));


        }
        /// <summary>
        /// Keeps the digit list enabled only while auto-dial is checked.
        /// </summary>
        private void chkAutoCom_CheckedChanged(object sender, System.EventArgs e)
        {
            // Wired in InitializeComponent, so toggling the box enables or disables the digit list
            // at once.
            cboAutoComDigit.Enabled = chkAutoCom.Checked;
        }
        /// <summary>
        /// Copies frmMain.PS into the controls. Direct cable comes first, then modem, then the
        /// TCP/IP listening port.
        /// </summary>
        public void CLASS_TO_IHM()
        {
            // Chargement des valeurs des paramètres du cable direct
            switch (frmMain.PS.C_Cable_Direct.PortCom)
            {
                // A stored port outside 1 to 4 changes no button, so the designer's checked state
                // stays.
                case 1:
                    optCOM1CD.Checked = true;
                    break;

                case 2:
                    optCOM2CD.Checked = true;
                    break;

                case 3:
                    optCOM3CD.Checked = true;
                    break;

                case 4:
                    optCOM4CD.Checked = true;
                    break;
            }
            // Setting Text selects the matching entry by its text. For example, a stored "19200"
            // selects index 1 of the speed list.
            cboBitsSecondeCD.Text = frmMain.PS.C_Cable_Direct.settings.NbBitsSeconde;
            cbobitArretCD.Text = frmMain.PS.C_Cable_Direct.settings.BitArret;
            // This box has no DropDownList style, so any stored text is shown and saved back as
            // typed.
            cboBitsDonneesCD.Text = frmMain.PS.C_Cable_Direct.settings.BitDonnees;

            // Any stored value other than "e", "o" or "n" leaves the list with no selection.
            switch (frmMain.PS.C_Cable_Direct.settings.Parite)
            {
                case "e":
                    cboPariteCD.SelectedIndex = 0;
                    break;

                case "o":
                    cboPariteCD.SelectedIndex = 1;
                    break;

                case "n":
                    cboPariteCD.SelectedIndex = 2;
                    break;
            }
            // Chargement des valeurs du modem
            switch (frmMain.PS.C_MODEM.PortCom)
            {
                // Same mapping for the modem: the values 1 to 4 check COM1 to COM4.
                case 1:
                    optCOM1.Checked = true;
                    break;

                case 2:
                    optCOM2.Checked = true;
                    break;

                case 3:
                    optCOM3.Checked = true;
                    break;

                case 4:
                    optCOM4.Checked = true;
                    break;
            }
            // Modem speed, stop bits and data bits are matched by text, as on the direct-cable
            // tab.
            cboBitsSeconde.Text = frmMain.PS.C_MODEM.settings.NbBitsSeconde;
            cbobitArret.Text = frmMain.PS.C_MODEM.settings.BitArret;
            cboBitsDonnees.Text = frmMain.PS.C_MODEM.settings.BitDonnees;
            switch (frmMain.PS.C_MODEM.settings.Parite)
            {
                case "e":
                    cboParite.SelectedIndex = 0;
                    break;

                case "o":
                    cboParite.SelectedIndex = 1;
                    break;

                case "n":
                    cboParite.SelectedIndex = 2;
                    break;
            }
            // The AT init string is shown exactly as stored.
            txtATInit.Text = frmMain.PS.C_MODEM.AT_Init;
            // Setting Checked fires chkAutoCom_CheckedChanged only when the value changes. The box
            // starts unchecked, so a stored false raises no event, and the next line sets the
            // digit box state directly.
            chkAutoCom.Checked = frmMain.PS.C_MODEM.AutoCom_Enabled;
            cboAutoComDigit.Enabled = frmMain.PS.C_MODEM.AutoCom_Enabled;
            // The short is turned into text to select the entry. For example, 5 selects "5" at
            // index 5, and a value outside 0 to 9 matches no entry.
            cboAutoComDigit.Text = frmMain.PS.C_MODEM.Autocom_Digit.ToString();
            // Text set from the number selects the matching "0" to "9" entry.
            cboNbRing.Text = frmMain.PS.C_MODEM.nbRing.ToString();
            // Chargement du port sur lequel le PC écoute
            txtLocalPortIP.Text = frmMain.PS.C_IP.LocalPort.ToString();
        }
        /// <summary>
        /// Saves to ParamSoft.cfg next to the executable, then closes the dialog.
        /// </summary>
        public void IHM_TO_CLASS()
        {
            // frmMain.PS is updated in memory before the file is written, so it holds the new
            // values even if saving fails.
            MAJIHM_Conf();
            // A return of 1 is reported to the user. The dialog still closes afterwards.
            if(frmMain.PS.SVG_Param(System.Windows.Forms.Application.StartupPath + "\\ParamSoft.cfg", frmMain.PS) == 1)
            {
                // The dialog is passed as owner so the message shows in front of it, since this
                // form is TopMost.
                MessageBox.Show(this, frmMain.LocRM.GetString("txtConfPCErrSVG"));
            }
            // Après avoir récupéré les données entrées par l'utilisateur, on ferme la frame
            this.Close();
        }
        
        
        /// <summary>
        /// The only path that saves. If a parse throws inside MAJIHM_Conf, Close is never reached
        /// and the dialog stays open.
        /// </summary>
        private void btnOK_Click(object sender, System.EventArgs e)
        {
            IHM_TO_CLASS();
        }

        /// <summary>
        /// Nothing is written back. The next opening reloads the controls from frmMain.PS through
        /// the constructor.
        /// </summary>
        private void btnAnnuler_Click(object sender, System.EventArgs e)
        {
            // Closes without MAJIHM_Conf, so frmMain.PS and the file keep their previous values.
            this.Close();
        }
    }
}
