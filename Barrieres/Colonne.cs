/*
 * Draws groups of arrowed beam lines on either side of a central column image, each group spaced
 * along one of four narrow coloured strips. The Etat_Faisceau setter takes four Faisceau arrays
 * and redraws at once. Indexes 0 and 1 are for the lower and upper strips on the left, and 2 and 3
 * for the lower and upper strips on the right. The panel's Paint event redraws the same state.
 * Draw paints straight onto the panel through CreateGraphics, clearing it white first, and skips
 * any group left null.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Barrieres
{
	/// <summary>
	/// Description résumée de Colonnes.
	/// </summary>
	public class Colonne : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.Panel pnlColonne;
		private System.Windows.Forms.PictureBox pbColonne;
		private System.Windows.Forms.PictureBox pbD1H1;
		private System.Windows.Forms.PictureBox pbD1H0;
		private System.Windows.Forms.PictureBox pbD2H1;
		private System.Windows.Forms.PictureBox pbD2H0;
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Four slots, all null until the setter runs, so an unset control paints only a white
		/// panel.
		/// </summary>
		private Faisceau[][] EtatFaisceaux = new Faisceau[4][];
		
		/// <summary>
		/// All four strip colours are Maroon; field initialisers run before the constructor body,
		/// which copies them onto the strips.
		/// </summary>
		public readonly  Color Color_D1H0 = Color.Maroon;
		public readonly  Color Color_D1H1 = Color.Maroon;
		public readonly  Color Color_D2H0 = Color.Maroon;
		public readonly  Color Color_D2H1 = Color.Maroon;
		

		public Colonne()
		{
			// Cet appel est requis par le Concepteur Windows Forms.
			InitializeComponent();

			

			// Modification des couleurs
			pbD1H0.BackColor = Color_D1H0;
			pbD1H1.BackColor = Color_D1H1;
			pbD2H0.BackColor = Color_D2H0;
			pbD2H1.BackColor = Color_D2H1;

		}

		/// <summary>
		/// Nettoyage des ressources utilisées.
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

		#region Code généré par le Concepteur de composants
		/// <summary>
		/// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
		/// le contenu de cette méthode avec l'éditeur de code.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager _Resources = new System.Resources.ResourceManager(typeof(Colonne));
			this.pnlColonne = new System.Windows.Forms.Panel();
			this.pbD2H0 = new System.Windows.Forms.PictureBox();
			this.pbD2H1 = new System.Windows.Forms.PictureBox();
			this.pbD1H0 = new System.Windows.Forms.PictureBox();
			this.pbD1H1 = new System.Windows.Forms.PictureBox();
			this.pbColonne = new System.Windows.Forms.PictureBox();
			this.pnlColonne.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlColonne
			// 
			this.pnlColonne.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(224)), ((System.Byte)(224)));
			this.pnlColonne.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.pnlColonne.Controls.Add(this.pbD2H0);
			this.pnlColonne.Controls.Add(this.pbD2H1);
			this.pnlColonne.Controls.Add(this.pbD1H0);
			this.pnlColonne.Controls.Add(this.pbD1H1);
			this.pnlColonne.Controls.Add(this.pbColonne);
			this.pnlColonne.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlColonne.Location = new System.Drawing.Point(0, 0);
			this.pnlColonne.Name = "pnlColonne";
			this.pnlColonne.Size = new System.Drawing.Size(175, 360);
			this.pnlColonne.TabIndex = 0;
			this.pnlColonne.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlColonne_Paint);
			// 
			// pbD2H0
			// 
			this.pbD2H0.BackColor = System.Drawing.Color.Maroon;
			this.pbD2H0.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.pbD2H0.Location = new System.Drawing.Point(105, 185);
			this.pbD2H0.Name = "pbD2H0";
			this.pbD2H0.Size = new System.Drawing.Size(10, 135);
			this.pbD2H0.TabIndex = 4;
			this.pbD2H0.TabStop = false;
			// 
			// pbD2H1
			// 
			this.pbD2H1.BackColor = System.Drawing.Color.Maroon;
			this.pbD2H1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.pbD2H1.Location = new System.Drawing.Point(105, 10);
			this.pbD2H1.Name = "pbD2H1";
			this.pbD2H1.Size = new System.Drawing.Size(10, 135);
			this.pbD2H1.TabIndex = 3;
			this.pbD2H1.TabStop = false;
			// 
			// pbD1H0
			// 
			this.pbD1H0.BackColor = System.Drawing.Color.Maroon;
			this.pbD1H0.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.pbD1H0.Location = new System.Drawing.Point(55, 185);
			this.pbD1H0.Name = "pbD1H0";
			this.pbD1H0.Size = new System.Drawing.Size(10, 135);
			this.pbD1H0.TabIndex = 2;
			this.pbD1H0.TabStop = false;
			// 
			// pbD1H1
			// 
			this.pbD1H1.BackColor = System.Drawing.Color.Maroon;
			this.pbD1H1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.pbD1H1.Location = new System.Drawing.Point(55, 10);
			this.pbD1H1.Name = "pbD1H1";
			this.pbD1H1.Size = new System.Drawing.Size(10, 135);
			this.pbD1H1.TabIndex = 1;
			this.pbD1H1.TabStop = false;
			// 
			// pbColonne
			// 
			this.pbColonne.BackgroundImage = ((System.Drawing.Image)(_Resources.GetObject("pbColonne.BackgroundImage")));
			this.pbColonne.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.pbColonne.Image = ((System.Drawing.Image)(_Resources.GetObject("pbColonne.Image")));
			this.pbColonne.Location = new System.Drawing.Point(65, 5);
			this.pbColonne.Name = "pbColonne";
			this.pbColonne.Size = new System.Drawing.Size(40, 345);
			this.pbColonne.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pbColonne.TabIndex = 0;
			this.pbColonne.TabStop = false;
			// 
			// Colonne
			// 
			this.Controls.Add(this.pnlColonne);
			this.Name = "Colonne";
			this.Size = new System.Drawing.Size(175, 360);
			this.Resize += new System.EventHandler(this.Colonne_Resize);
			this.pnlColonne.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		private void pnlColonne_Paint(object sender, PaintEventArgs e)
		{
			Draw();
		}

		private void Draw()
		{
			// Any exception, such as a setter array with fewer than four slots or a null array,
			// abandons the drawing silently, leaving whatever was painted before it.
			try
			{
				int NbrFaisceaux;
				int Interstice_Faisceaux;
				int Bas_Faisceau;
				// A Graphics created on the panel rather than the Paint event's lets the same
				// routine run from the setter, outside any paint cycle.
				Graphics g = pnlColonne.CreateGraphics();
				g.Clear(Color.White);
				Pen DefaultPen = new Pen(System.Drawing.Color.Black);

				// Colonne 1D1
				if(EtatFaisceaux[0] != null)
				{
					NbrFaisceaux = EtatFaisceaux[0].Length;
					Interstice_Faisceaux = pbD1H0.Height/(NbrFaisceaux + 1);
					// Lines stack upward from the strip's bottom edge: for the lower strips 185 +
					// 135 = 320, and with two beams the gap is 135/3 = 45, giving y = 275 and 230.
					Bas_Faisceau = pbD1H0.Height + pbD1H0.Top;
					for(int j = 0; j < NbrFaisceaux; j++)
					{
						DefaultPen.EndCap=System.Drawing.Drawing2D.LineCap.ArrowAnchor;
						DefaultPen.StartCap=System.Drawing.Drawing2D.LineCap.RoundAnchor;
						DefaultPen.Color = EtatFaisceaux[0][j].Couleur;
						DefaultPen.Width = EtatFaisceaux[0][j].Epaisseur;
						if(EtatFaisceaux[0][j].Pointille) DefaultPen.DashStyle=System.Drawing.Drawing2D.DashStyle.Dash;
						else DefaultPen.DashStyle=System.Drawing.Drawing2D.DashStyle.Solid;
						if(EtatFaisceaux[0][j].Gauche_Vers_Droite)
						{
							// Left-side lines run from the control's left edge to the strip at x =
							// 55; with Gauche_Vers_Droite true the arrow cap ends at the strip,
							// otherwise at the edge.
							g.DrawLine(DefaultPen, new Point(0, Bas_Faisceau - (j + 1) * Interstice_Faisceaux), new Point(pbD1H0.Left , Bas_Faisceau - (j + 1) * Interstice_Faisceaux));
						}
						else
						{
							g.DrawLine(DefaultPen, new Point(pbD1H0.Left , Bas_Faisceau - (j + 1) * Interstice_Faisceaux), new Point(0, Bas_Faisceau - (j + 1) * Interstice_Faisceaux));
						}
					}
				}

				// Colonne 1D2
				if(EtatFaisceaux[1] != null)
				{
					NbrFaisceaux = EtatFaisceaux[1].Length;
					Interstice_Faisceaux = pbD1H1.Height/(NbrFaisceaux + 1);
					// Same layout against the upper-left strip, whose bottom is 10 + 135 = 145.
					Bas_Faisceau = pbD1H1.Height + pbD1H1.Top;
					for(int j = 0; j < NbrFaisceaux; j++)
					{
						DefaultPen.EndCap=System.Drawing.Drawing2D.LineCap.ArrowAnchor;
						DefaultPen.StartCap=System.Drawing.Drawing2D.LineCap.RoundAnchor;
						DefaultPen.Color = EtatFaisceaux[1][j].Couleur;
						DefaultPen.Width = EtatFaisceaux[1][j].Epaisseur;
						if(EtatFaisceaux[1][j].Pointille) DefaultPen.DashStyle=System.Drawing.Drawing2D.DashStyle.Dash;
						else DefaultPen.DashStyle=System.Drawing.Drawing2D.DashStyle.Solid;
						if(EtatFaisceaux[1][j].Gauche_Vers_Droite)
						{
							g.DrawLine(DefaultPen, new Point(0, Bas_Faisceau - (j + 1) * Interstice_Faisceaux), new Point(pbD1H1.Left , Bas_Faisceau - (j + 1) * Interstice_Faisceaux));
						}
						else
						{
							g.DrawLine(DefaultPen, new Point(pbD1H1.Left , Bas_Faisceau - (j + 1) * Interstice_Faisceaux), new Point(0, Bas_Faisceau - (j + 1) * Interstice_Faisceaux));
						}
					}
				}

				// Colonne 2D1
				if(EtatFaisceaux[2] != null)
				{
					NbrFaisceaux = EtatFaisceaux[2].Length;
					Interstice_Faisceaux = pbD2H0.Height/(NbrFaisceaux + 1);
					Bas_Faisceau = pbD2H0.Height + pbD2H0.Top;
					for(int j = 0; j < NbrFaisceaux; j++)
					{
						DefaultPen.EndCap=System.Drawing.Drawing2D.LineCap.ArrowAnchor;
						DefaultPen.StartCap=System.Drawing.Drawing2D.LineCap.RoundAnchor;
						DefaultPen.Color = EtatFaisceaux[2][j].Couleur;
						DefaultPen.Width = EtatFaisceaux[2][j].Epaisseur;
						if(EtatFaisceaux[2][j].Pointille) DefaultPen.DashStyle=System.Drawing.Drawing2D.DashStyle.Dash;
						else DefaultPen.DashStyle=System.Drawing.Drawing2D.DashStyle.Solid;
						// The test is negated on the right side: with Gauche_Vers_Droite true the
						// line starts at base.Width - 5 (170 at the fixed width) and the arrow
						// ends at the strip's right edge (115), so true points the arrow at the
						// strip on both sides.
						if(!EtatFaisceaux[2][j].Gauche_Vers_Droite)
						{
							g.DrawLine(DefaultPen, new Point(pbD2H0.Left + pbD2H0.Width, Bas_Faisceau - (j + 1) * Interstice_Faisceaux), new Point(base.Width - 5, Bas_Faisceau - (j + 1) * Interstice_Faisceaux));
						}
						else
						{
							g.DrawLine(DefaultPen, new Point(base.Width - 5, Bas_Faisceau - (j + 1) * Interstice_Faisceaux), new Point(pbD2H0.Left + pbD2H0.Width, Bas_Faisceau - (j + 1) * Interstice_Faisceaux));
						}
					}
				}

				// Colonne 2D2
				if(EtatFaisceaux[3] != null)
				{
					NbrFaisceaux = EtatFaisceaux[3].Length;
					Interstice_Faisceaux = pbD2H1.Height/(NbrFaisceaux + 1);
					// Upper-right strip, bottom at 145, same right-side rules as group 2.
					Bas_Faisceau = pbD2H1.Height + pbD2H1.Top;
					for(int j = 0; j < NbrFaisceaux; j++)
					{
						DefaultPen.EndCap=System.Drawing.Drawing2D.LineCap.ArrowAnchor;
						DefaultPen.StartCap=System.Drawing.Drawing2D.LineCap.RoundAnchor;
						DefaultPen.Color = EtatFaisceaux[3][j].Couleur;
						DefaultPen.Width = EtatFaisceaux[3][j].Epaisseur;
						if(EtatFaisceaux[3][j].Pointille) DefaultPen.DashStyle=System.Drawing.Drawing2D.DashStyle.Dash;
						else DefaultPen.DashStyle=System.Drawing.Drawing2D.DashStyle.Solid;
						if(!EtatFaisceaux[3][j].Gauche_Vers_Droite)
						{
							g.DrawLine(DefaultPen, new Point(pbD2H1.Left + pbD2H1.Width, Bas_Faisceau - (j + 1) * Interstice_Faisceaux), new Point(base.Width - 5, Bas_Faisceau - (j + 1) * Interstice_Faisceaux));
						}
						else
						{
							g.DrawLine(DefaultPen, new Point(base.Width - 5, Bas_Faisceau - (j + 1) * Interstice_Faisceaux), new Point(pbD2H1.Left + pbD2H1.Width, Bas_Faisceau - (j + 1) * Interstice_Faisceaux));
						}
					}
				}
			}
			catch{}
		}

		private void Colonne_Resize(object sender, System.EventArgs e)
		{
			// The fixed 175 by 360 size keeps base.Width at 175, so the right-side end point stays
			// at 170.
			Width = 175;
			Height = 360;
		}

		/// <summary>
		/// Associe une ligne d'état à la barrière
		/// </summary>
		public Faisceau[][] Etat_Faisceau
		{
			set 
			{ 
				EtatFaisceaux = value;
				// Draw runs immediately rather than through invalidation, so the lines appear
				// without waiting for a paint; a later repaint of the panel redraws them through
				// pnlColonne_Paint.
				Draw();
			}
		}
	}
}
