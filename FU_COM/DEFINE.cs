using System;

namespace FU_COM
{
	/// <summary>
	/// Constantes communes aux cartes (adresses et codes de trame)
	/// </summary>
	public class DEFINE
	{
		public const int OFFSET_CARTE_S = 300;
		public const int OFFSET_CARTE_E = 400;
		public const int OFFSET_CARTE_R = 600;
		public const int OFFSET_CARTE_R_D2 = 700;
		public const byte CONFIGURATION = 0xC0;
		public const byte CONFIG_STRUCTURE = 0xC1;
	}
}
