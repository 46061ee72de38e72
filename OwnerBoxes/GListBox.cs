using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace OwnerBoxes
{
	public class GListBox : System.Windows.Forms.UserControl
	{
		public System.Windows.Forms.ListBox listBox;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		//====================================================================
		private ImageList _imageList=null;
		public ImageList ListImage
		{
			set
			{
				this._imageList=value;
			}
		}
		//====================================================================
		public GListBox()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
			// Already set in InitializeComponent; setting it again keeps listBox_DrawItem as the
			// painter even if designer code is regenerated.
			listBox.DrawMode=DrawMode.OwnerDrawFixed;
		}
		//====================================================================
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if(disposing)
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.listBox = new System.Windows.Forms.ListBox();
			this.SuspendLayout();
			// 
			// listBox
			// 
			this.listBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.listBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.listBox.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.listBox.IntegralHeight = false;
			this.listBox.ItemHeight = 64;
			this.listBox.Location = new System.Drawing.Point(0, 0);
			this.listBox.Name = "listBox";
			this.listBox.Size = new System.Drawing.Size(150, 150);
			this.listBox.TabIndex = 0;
			this.listBox.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.listBox_DrawItem);
			// 
			// GListBox
			// 
			this.Controls.Add(this.listBox);
			this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Name = "GListBox";
			this.ResumeLayout(false);
		}
		#endregion
		//====================================================================
		private void GListBox_Load(object sender, System.EventArgs e)
		{
		}
		//====================================================================
		private void listBox_DrawItem(object sender, System.Windows.Forms.DrawItemEventArgs e)
		{
			e.DrawBackground();
			e.DrawFocusRectangle();
			GListBoxItem it;
			Rectangle rect = e.Bounds;
			// Reads the image list size before the try block; if ListImage was never set, an empty
			// size is used.
			Size iconSize=(_imageList!=null)?_imageList.ImageSize:Size.Empty;
			try
			{	
				// A failed cast (an item that is not a GListBoxItem) or an Index of -1 throws; the
				// catch then draws plain text with the default colour.
				it  = (GListBoxItem)listBox.Items[e.Index];
				if (it.ImageIndex != -1)
				{
					//Résultat DRAW_ITEM [	x	][		y	]
					//	Milieu			[rect.Left][rect.Top]
					//	Droite			[rect.Right][rect.Top]
					//Dessin du caratère image début
					_imageList.Draw(e.Graphics, rect.Left, rect.Top,it.ImageIndex);
					//Ecriture du texte au millieu
					e.Graphics.DrawString(it.Text, e.Font, new SolidBrush(it.color), rect.Left+iconSize.Width, rect.Top);
					//Ecriture du texte image fin
					_imageList.Draw(e.Graphics, rect.Right, rect.Top, it.ImageIndex);
				}
				else
				{
					// An ImageIndex of -1 means no icon, so the text is drawn from the left edge.
					e.Graphics.DrawString(it.Text, e.Font, new SolidBrush(it.color),rect.Left , rect.Top);
				}
			}
			catch
			{
				//Affichage de la liste d'item sans la classe GlisBoxItem 
				if(e.Index!=-1)
				{
					//Affichage d'item
					e.Graphics.DrawString(listBox.Items[e.Index].ToString(), e.Font, new SolidBrush(e.ForeColor), rect.Left, rect.Top);
				}
				else
				{
					//Affichage du titre
					e.Graphics.DrawString(this.Text, e.Font, new SolidBrush(e.ForeColor), rect.Left, rect.Top);
				}
			}
		}
		//====================================================================

	}
}
