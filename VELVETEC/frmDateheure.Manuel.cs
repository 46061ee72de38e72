using System;
using System.Windows.Forms;

namespace VELVETEC
{
	public partial class frmDateheure
	{
		/// <summary>
		/// Horodatage manuel : date et heure prises dans les deux sélecteurs, jour de la semaine
		/// numéroté comme pour l'horodatage local (dimanche = 0).
		/// </summary>
		private void btnManuel_Click(object sender, System.EventArgs e)
		{
			Charge_Local=false;
			Horo_Manu=dtpDate.Value.Date+HMHeure.Value.TimeOfDay;
			Numero_Jour=(byte)Horo_Manu.DayOfWeek;
			DialogResult=DialogResult.OK;
		}
	}
}
