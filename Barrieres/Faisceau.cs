/*
 * Holds one beam's drawing settings: colour, dash, pen width, arrow direction, plus an optional
 * percentage progress bar and current marker.
 */
using System.Drawing;

namespace Barrieres
{
	/// <summary>
	/// Structure caractérisant un faisceau
	/// </summary>
	public struct Faisceau
	{
		public Color Couleur;
		public	bool Pointille;
		public int Epaisseur;
		public bool Gauche_Vers_Droite;
		public bool Progress_Barre;
		public int Val_Progress_Barre;
		public bool Courante;
	}
}
