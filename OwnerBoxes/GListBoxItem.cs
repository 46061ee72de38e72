/*
 * Holds the text, image index and text colour of one entry drawn by GListBox. The shorter
 * constructors chain downward, so the empty constructor gives empty text and image index -1, which
 * GListBox reads as no icon.
 */
using System.Drawing;

namespace OwnerBoxes
{
	//====================================================================
	public class GListBoxItem{
		//====================================================================
		private string _myText;
		//====================================================================
		private int _myImageIndex;
		//====================================================================
		private Color _myColor;
		//====================================================================
		public string Text
		{
			get
			{
				return this._myText;
			}
			set
			{
				this._myText=value;
			}
		}
		//====================================================================
		public int ImageIndex
		{
			// With -1, GListBox draws the text alone. Any other value is drawn from its image list
			// at both ends of the row.
			get
			{
				return this._myImageIndex;
			}
			set
			{
				this._myImageIndex=value;
			}
		}
		//====================================================================
		public Color color
		{
			// Colour of the brush that draws the text.
			get
			{
				return this._myColor;
			}
			set
			{
				this._myColor=value;
			}
		}
		//====================================================================
		public GListBoxItem(string text, int index, Color  color)
		{
			this._myText=text;
			this._myImageIndex=index;
			this._myColor	  =color;
		}
		//====================================================================
		public GListBoxItem(string text, int index)
		{
			// The colour is not set here, so it stays the default Color.Empty.
			this._myText=text;
			this._myImageIndex=index;
		}
		//====================================================================
		public GListBoxItem(string text):this(text,-1){}
		//====================================================================
		public GListBoxItem():this("") {}
		//====================================================================
		public override string ToString()
		{
			// Generates the text shown in the list box
			return _myText;
		}
		//====================================================================
	}
}
