/*
 * Shows one zone's three risk counts as numbers in bordered labels inside a group box, with
 * captions and title text taken from the main form's shared resource manager. Each count is kept
 * only as label text, so the int properties parse it back on read, and their setters recolor the
 * label by threshold. The constructor builds the controls first and then replaces the fixed French
 * captions with localized ones.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;

namespace VELVETEC
{
    /// <summary>
    /// Summary description for TimingZones.
    /// </summary>
    public class TimingZones : System.Windows.Forms.UserControl
    {
        
        #region Fields
        
        private System.Windows.Forms.GroupBox grpZone;
        private System.Windows.Forms.Label lblRM;
        private System.Windows.Forms.Label lblRFB;
        private System.Windows.Forms.Label lblRisqueF;
        private System.Windows.Forms.Label lblMasquage;
        private System.Windows.Forms.Label lblDetect;
        private System.Windows.Forms.Label lblDetectBas;
        /// <summary>
        /// Created with the components container, so it is disposed along with that container.
        /// </summary>
        private System.Windows.Forms.ToolTip toolTip;
        private System.ComponentModel.IContainer components;
        
        #endregion
        
        #region Properties Public

        /// <summary>
        /// The setter writes the number as text and recolors it: below 4 turns orange, then below 1
        /// turns red. For example, 2 gives orange, while 0 passes both checks and ends red. A value
        /// of 4 or more keeps the current color, which is the designer's green at first. The other
        /// two risk properties follow the same rule.
        /// </summary>
        public int RisqueFaisceauBas
        {
            get
            {
                return int.Parse(this.lblRFB.Text);
            }

            set
            {
                this.lblRFB.Text = value.ToString();
                if (value < 4)
                {
                    this.lblRFB.ForeColor = Color.Orange;
                }
                // Tested after the orange check so that red wins for zero and negative values.
                if (value < 1)
                {
                    this.lblRFB.ForeColor = Color.Red;
                }
            }
        }

        public int RisqueFaisceau
        {
            get
            {
                return int.Parse(this.lblRisqueF.Text);
            }

            set
            {
                this.lblRisqueF.Text = value.ToString();
                if (value < 4)
                {
                    this.lblRisqueF.ForeColor = Color.Orange;
                }
                if (value < 1)
                {
                    this.lblRisqueF.ForeColor = Color.Red;
                }
            }
        }

        public  int RisqueMasquage 
        {
            get { return int.Parse(this.lblRM.Text); }
            set 
            { 
                this.lblRM.Text = value.ToString();
                if (value < 4)
                {
                    this.lblRM.ForeColor = Color.Orange;
                }
                if (value < 1)
                {
                    this.lblRM.ForeColor = Color.Red;
                }
            }
        }

        public string Title
        {
            set
            {
                // Puts the localized resolution word and a space before the given text, so "3"
                // shows as that word followed by " 3".
                this.grpZone.Text = frmMain.LocRM.GetString("txtResolution") + " " + value.ToString();
            }
        }

        #endregion

        #region Constructor
        /// <summary>
        /// TimingZones Constructor
        /// </summary>
        public TimingZones()
        {
            // This call is required by the Windows Form Designer.
            this.InitializeComponent();

            // Must run after InitializeComponent, because it writes to caption labels that
            // InitializeComponent creates.
            this.MAJ_RES_LOC();
        }

        #endregion Constructor

        #region Code généré par le Concepteur de composants
        /// <summary> 
        /// Libération des ressources utilisées.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        /// <summary> 
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas 
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.grpZone = new System.Windows.Forms.GroupBox();
            this.lblRM = new System.Windows.Forms.Label();
            this.lblRFB = new System.Windows.Forms.Label();
            this.lblRisqueF = new System.Windows.Forms.Label();
            this.lblMasquage = new System.Windows.Forms.Label();
            this.lblDetect = new System.Windows.Forms.Label();
            this.lblDetectBas = new System.Windows.Forms.Label();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.grpZone.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpZone
            // 
            this.grpZone.Controls.Add(this.lblRM);
            this.grpZone.Controls.Add(this.lblRFB);
            this.grpZone.Controls.Add(this.lblRisqueF);
            this.grpZone.Controls.Add(this.lblMasquage);
            this.grpZone.Controls.Add(this.lblDetect);
            this.grpZone.Controls.Add(this.lblDetectBas);
            this.grpZone.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpZone.Location = new System.Drawing.Point(0, 0);
            this.grpZone.Name = "grpZone";
            this.grpZone.Size = new System.Drawing.Size(255, 80);
            this.grpZone.TabIndex = 15;
            this.grpZone.TabStop = false;
            this.grpZone.Text = "Zone";
            // 
            // lblRM
            // 
            this.lblRM.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(224)), ((System.Byte)(224)));
            this.lblRM.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblRM.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblRM.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(192)), ((System.Byte)(0)));
            this.lblRM.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblRM.Location = new System.Drawing.Point(190, 60);
            this.lblRM.Name = "lblRM";
            this.lblRM.Size = new System.Drawing.Size(55, 15);
            this.lblRM.TabIndex = 5;
            this.lblRM.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblRFB
            // 
            this.lblRFB.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(224)), ((System.Byte)(224)));
            this.lblRFB.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblRFB.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblRFB.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(192)), ((System.Byte)(0)));
            this.lblRFB.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblRFB.Location = new System.Drawing.Point(190, 40);
            this.lblRFB.Name = "lblRFB";
            this.lblRFB.Size = new System.Drawing.Size(55, 15);
            this.lblRFB.TabIndex = 4;
            this.lblRFB.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblRisqueF
            // 
            this.lblRisqueF.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(224)), ((System.Byte)(224)));
            this.lblRisqueF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblRisqueF.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblRisqueF.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(192)), ((System.Byte)(0)));
            this.lblRisqueF.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblRisqueF.Location = new System.Drawing.Point(190, 20);
            this.lblRisqueF.Name = "lblRisqueF";
            this.lblRisqueF.Size = new System.Drawing.Size(55, 15);
            this.lblRisqueF.TabIndex = 3;
            this.lblRisqueF.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblMasquage
            // 
            this.lblMasquage.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblMasquage.Location = new System.Drawing.Point(5, 60);
            this.lblMasquage.Name = "lblMasquage";
            this.lblMasquage.Size = new System.Drawing.Size(165, 15);
            this.lblMasquage.TabIndex = 2;
            this.lblMasquage.Text = "Masquage :";
            this.lblMasquage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDetect
            // 
            this.lblDetect.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblDetect.Location = new System.Drawing.Point(5, 20);
            this.lblDetect.Name = "lblDetect";
            this.lblDetect.Size = new System.Drawing.Size(165, 15);
            this.lblDetect.TabIndex = 1;
            this.lblDetect.Text = "Détection :";
            this.lblDetect.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDetectBas
            // 
            this.lblDetectBas.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblDetectBas.Location = new System.Drawing.Point(5, 40);
            this.lblDetectBas.Name = "lblDetectBas";
            this.lblDetectBas.Size = new System.Drawing.Size(165, 15);
            this.lblDetectBas.TabIndex = 0;
            this.lblDetectBas.Text = "Détection faisceau bas :";
            this.lblDetectBas.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TimingZones
            // 
            this.Controls.Add(this.grpZone);
            this.Name = "TimingZones";
            this.Size = new System.Drawing.Size(255, 80);
            this.grpZone.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        #region Function Private

        /// <summary>
        /// Replaces the designer's fixed captions for the three rows with strings looked up by key.
        /// The group box title is left to the Title property.
        /// </summary>
        private void MAJ_RES_LOC()
        {
            this.lblDetect.Text = frmMain.LocRM.GetString("txtPerfoDetection");
            this.lblDetectBas.Text = frmMain.LocRM.GetString("txtPerfoDetectionBas");
            this.lblMasquage.Text = frmMain.LocRM.GetString("txtPerfoMasquage");
        }
        #endregion
    }
}
