/*
 * Builds a row of 16 relay check boxes beside a label, each wired so that any change raises
 * RELAIS_CHANGED with a fresh snapshot of every box plus the control's ID_CS. The array properties
 * read or set checked state, enabled state and tooltips index by index against Relais. CARTE_S
 * groups a label, per-relay arrays and one such control.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace OwnerBoxes
{
	public struct CARTE_S
	{
		public string LIBELLE;
		public bool[] RELAIS_ENABLED;
		public bool[] RELAIS_CHECKED;
		public string[] RELAIS_TOOLTIP;
		public RoutageAl Relais;
	}

	public class RoutageAl : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Fixed relay count used to size Relais and every snapshot array.
		/// </summary>
		private int NB_RELAIS = 16;

		public delegate void NOTIFY_CHANGE(object sender, Changed e);
		public event NOTIFY_CHANGE RELAIS_CHANGED;
		private int ID_CS;

		public struct Changed
		{
			public bool[] ETAT_RELAIS;
			public int ID_CS;
		}

		public bool[] ETAT_RELAIS
		{
			set
			{
				bool[] V = value;
				// The value must hold at least Relais.Length entries; each box whose state changes
				// raises CheckedChanged, so RELAIS_CHANGED can fire once per changed box.
				for( int i = 0; i < this.Relais.Length; i++ )
				{
					this.Relais[i].Checked = V[i];
				}
			}
			get
			{
				bool[] V = new bool[this.NB_RELAIS];
				for( int i = 0; i < this.NB_RELAIS; i++ )
				{
					V[i] = this.Relais[i].Checked;
				}
				return V;
			}
		}

		public bool[] RELAIS_ENABLE
		{
			set
			{
				bool[] V = value;
				for( int i = 0; i < this.Relais.Length; i++ )
				{
					this.Relais[i].Enabled = V[i];
				}
			}
		}

		public string[] RELAIS_TOOLTIP
		{
			set
			{
				string[] V = value;
				for( int i = 0; i < this.Relais.Length; i++ )
				{
					this.toolTip.SetToolTip(this.Relais[i], V[i]);
				}
			}
		}

		public System.Windows.Forms.CheckBox[] Relais;


		public System.Windows.Forms.Label lblCarteSynthese;
		private System.Windows.Forms.ToolTip toolTip;
		private System.ComponentModel.IContainer components;

		public RoutageAl(int ID_CS)
		{
			// Runs first so toolTip exists before RELAIS_TOOLTIP can use it.
			this.InitializeComponent();
			this.Relais = new CheckBox[NB_RELAIS];
			this.ID_CS = ID_CS;
			for( int i = 0; i < NB_RELAIS; i++ )
			{
				this.Relais[i] = new CheckBox();
				this.Relais[i].Width = 15;
				this.Relais[i].Height = 15;
				this.Relais[i].Top = 0;
				// Box 0 sits at x=100, right after the 100-pixel label, and box 15 at x=400.
				this.Relais[i].Left = i * 20 + 100;
				this.Relais[i].Cursor = Cursors.Hand;
				this.Controls.Add(this.Relais[i]);
				this.Relais[i].CheckedChanged += new EventHandler(RELAIS_CHECKED);
			}
		}

		private void RELAIS_CHECKED(object sender, EventArgs e)
		{
			if( this.RELAIS_CHANGED != null )
			{
				Changed i;
				// A new array per event gives each receiver its own copy of the states.
				i.ETAT_RELAIS = new bool[this.NB_RELAIS];
				i.ID_CS = this.ID_CS;
				for( int j = 0; j < this.NB_RELAIS; j++ )
				{
					i.ETAT_RELAIS[j] = this.Relais[j].Checked;
				}
				this.RELAIS_CHANGED(this, i);
			}
		}

		#region Composant Designer gener
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		/// <summary> 
		/// This method is required for Windows Forms designer support.
		/// Do not change the contents of this method with the
		/// code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.lblCarteSynthese = new System.Windows.Forms.Label();
			this.toolTip = new System.Windows.Forms.ToolTip(this.components);
			this.SuspendLayout();
			// 
			// lblCarteSynthese
			// 
			this.lblCarteSynthese.Location = new System.Drawing.Point(0, 0);
			this.lblCarteSynthese.Name = "lblCarteSynthese";
			this.lblCarteSynthese.Size = new System.Drawing.Size(100, 15);
			this.lblCarteSynthese.TabIndex = 3;
			this.lblCarteSynthese.Text = "Carte synthese :";
			// 
			// toolTip
			// 
			this.toolTip.AutoPopDelay = 5000;
			this.toolTip.InitialDelay = 0;
			this.toolTip.ReshowDelay = 0;
			// 
			// RoutageAl
			// 
			this.Controls.Add(this.lblCarteSynthese);
			this.Name = "RoutageAl";
			this.Size = new System.Drawing.Size(540, 15);
			this.Resize += new System.EventHandler(this.RoutageAl_Resize);
			this.ResumeLayout(false);

		}
		#endregion

		private void RoutageAl_Resize(object sender, EventArgs e)
		{
			// Whatever size is requested, the control is set back to 495 by 30.
			this.Width = 495;
			this.Height = 30;
		}
	}
}
