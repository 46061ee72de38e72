/*
 * Draws a fixed-size panel of horizontal arrowed beams between two column images, one per Faisceau
 * in the array passed to the Etat_Faisceau setter. The setter stores the array and repaints at
 * once. The Paint handler then spaces the beams evenly up the left column and styles each line
 * from its Faisceau. It can add a progress bar with a current-beam marker, and it labels the beams
 * F1, F2 and so on. Resize snaps the size back so the hard-coded pixel positions stay valid.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Barrieres
{
	/// <summary>
	/// Description résumée de Barriere.
	/// </summary>
	public class Barriere : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.PictureBox pbColonneD;
		private System.Windows.Forms.PictureBox pbColonneG;
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Null until the setter runs; reading its Length then throws inside the paint try block,
		/// so only the two columns show.
		/// </summary>
		public Faisceau[] EtatFaisceaux;


		public Barriere()
		{
			// Cet appel est requis par le Concepteur Windows Forms.
			InitializeComponent();

			// Activer les optimisations
			SetStyle(ControlStyles.DoubleBuffer,true);
			SetStyle(ControlStyles.AllPaintingInWmPaint,true);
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
			System.Resources.ResourceManager _Resources = new System.Resources.ResourceManager(typeof(Barriere));
			this.pbColonneD = new System.Windows.Forms.PictureBox();
			this.pbColonneG = new System.Windows.Forms.PictureBox();
			this.SuspendLayout();
			// 
			// pbColonneD
			// 
			this.pbColonneD.BackColor = System.Drawing.Color.Black;
			this.pbColonneD.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.pbColonneD.Image = ((System.Drawing.Image)(_Resources.GetObject("pbColonneD.Image")));
			this.pbColonneD.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.pbColonneD.Location = new System.Drawing.Point(190, 5);
			this.pbColonneD.Name = "pbColonneD";
			this.pbColonneD.Size = new System.Drawing.Size(32, 280);
			this.pbColonneD.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pbColonneD.TabIndex = 13;
			this.pbColonneD.TabStop = false;
			// 
			// pbColonneG
			// 
			this.pbColonneG.BackColor = System.Drawing.Color.Black;
			this.pbColonneG.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.pbColonneG.Image = ((System.Drawing.Image)(_Resources.GetObject("pbColonneG.Image")));
			this.pbColonneG.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.pbColonneG.Location = new System.Drawing.Point(5, 5);
			this.pbColonneG.Name = "pbColonneG";
			this.pbColonneG.Size = new System.Drawing.Size(32, 280);
			this.pbColonneG.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pbColonneG.TabIndex = 12;
			this.pbColonneG.TabStop = false;
			// 
			// Barriere
			// 
			this.BackColor = System.Drawing.Color.White;
			this.Controls.Add(this.pbColonneD);
			this.Controls.Add(this.pbColonneG);
			this.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Name = "Barriere";
			this.Size = new System.Drawing.Size(230, 290);
			this.Resize += new System.EventHandler(this.Barriere_Resize);
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlBarriere_Paint);
			this.ResumeLayout(false);

		}
		#endregion

		private void pnlBarriere_Paint(object sender, PaintEventArgs e)
		{
			int j;
			Rectangle a_Rectangle, b_Rectangle, c_Rectangle;
			Pen DefaultPen = new Pen(System.Drawing.Color.Black);
			Graphics g = e.Graphics;
			System.Drawing.Drawing2D.GraphicsPath myPath = new System.Drawing.Drawing2D.GraphicsPath();
			System.Drawing.Drawing2D.GraphicsPath myPath2 = new System.Drawing.Drawing2D.GraphicsPath();
			System.Drawing.Drawing2D.GraphicsPath myPath3 = new System.Drawing.Drawing2D.GraphicsPath();
			System.Drawing.Drawing2D.GraphicsPath myPath4 = new System.Drawing.Drawing2D.GraphicsPath();
			System.Drawing.Drawing2D.GraphicsPath myPath5 = new System.Drawing.Drawing2D.GraphicsPath();

			// Optimisations
			e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
			e.Graphics.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality ;
			e.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.High ;

			try
			{
				int NbrFaisceaux = EtatFaisceaux.Length;
				// With the designer height 280 and four beams the gap is 280/5 = 56, and
				// Bas_FaisceauG below is 280 - 5 = 275, so beam j sits at 275 - (j+1)*56: 219 for
				// the first, 51 for the fourth.
				int Interstice_Faisceaux = pbColonneG.Height/(NbrFaisceaux + 1);
				int Bas_FaisceauG = pbColonneG.Height - pbColonneG.Top;

				for(j = 0; j < NbrFaisceaux; j++)
				{
					DefaultPen.EndCap=System.Drawing.Drawing2D.LineCap.ArrowAnchor;
					DefaultPen.StartCap=System.Drawing.Drawing2D.LineCap.RoundAnchor;
					DefaultPen.Color = EtatFaisceaux[j].Couleur;
					DefaultPen.Width = EtatFaisceaux[j].Epaisseur;
					if(EtatFaisceaux[j].Pointille) DefaultPen.DashStyle=System.Drawing.Drawing2D.DashStyle.Dash;
					else DefaultPen.DashStyle=System.Drawing.Drawing2D.DashStyle.Solid;
					

					// The bar starts 5 px past the left column (x = 42), 9 px below the beam line,
					// and fills the 143 px between the columns' margins in proportion to
					// Val_Progress_Barre read as a percentage; 50 gives 71 px after truncation.
					b_Rectangle = new Rectangle(pbColonneG.Left + pbColonneG.Width + 5, Bas_FaisceauG - (j + 1) * Interstice_Faisceaux + 9, (int)((pbColonneD.Left - pbColonneG.Left - pbColonneG.Width - 10)*(EtatFaisceaux[j].Val_Progress_Barre/100.0)), 10);
					c_Rectangle = new Rectangle(b_Rectangle.Left, b_Rectangle.Top, pbColonneD.Left - 10 - pbColonneG.Left - pbColonneG.Width, b_Rectangle.Height);

					if(EtatFaisceaux[j].Progress_Barre)
					{
						// These paths are never reset, so each draw here repaints the rectangles
						// of earlier beams too.
						myPath.AddRectangle(b_Rectangle);
						g.DrawPath(new Pen(Color.Black, 1), myPath);
						g.FillPath(new SolidBrush(Color.GreenYellow),myPath);
					
						myPath4.AddRectangle(c_Rectangle);
						g.DrawPath(new Pen(Color.Black, 1), myPath4);
						if(EtatFaisceaux[j].Courante)
						{
							a_Rectangle = new Rectangle(b_Rectangle.Left - 5, b_Rectangle.Top, 5, 10);					
							myPath3.AddRectangle(a_Rectangle);
							g.DrawPath(new Pen(Color.Black, 1), myPath3);
							g.FillPath(new SolidBrush(Color.Blue),myPath3);
						}
					}
				
					myPath2.StartFigure();
					// The arrow cap sits on the second point, so true points the arrow at the
					// right column.
					if(EtatFaisceaux[j].Gauche_Vers_Droite)
					{
						myPath2.AddLine(new Point(pbColonneG.Left + pbColonneG.Width, Bas_FaisceauG - (j + 1) * Interstice_Faisceaux), new Point(pbColonneD.Left, Bas_FaisceauG - (j + 1) * Interstice_Faisceaux));
					}
					else
					{
						myPath2.AddLine(new Point(pbColonneD.Left, Bas_FaisceauG - (j + 1) * Interstice_Faisceaux), new Point(pbColonneG.Left + pbColonneG.Width, Bas_FaisceauG - (j + 1) * Interstice_Faisceaux));
					}
					g.DrawPath(DefaultPen, myPath2);
					myPath2.Reset();

					// Labels are gathered and outlined once after the loop in 1 px black, taking
					// nothing from the beam's pen.
					myPath5.AddString("F" + (j + 1).ToString(),this.Font.FontFamily, 0, this.Font.Size, new Point(b_Rectangle.Left, b_Rectangle.Top),StringFormat.GenericDefault );
				}
				g.DrawPath(new Pen(Color.Black, 1), myPath5);
			}
			catch{}
			finally
			{
				DefaultPen.Dispose();
				myPath.Dispose();
				myPath2.Dispose();
				myPath3.Dispose();
				myPath5.Dispose();
			}
		}

		private void Barriere_Resize(object sender, System.EventArgs e)
		{
			Width = 230;
			Height = 290;
		}

		/// <summary>
		/// Associe une ligne d'état à la barrière
		/// </summary>
		public Faisceau[] Etat_Faisceau
		{
			set 
			{ 
				EtatFaisceaux = value;
				// Refresh repaints immediately; the array is held by reference, so element changes
				// made later show only at the next paint.
				Refresh();
			}
		}
	}
}
