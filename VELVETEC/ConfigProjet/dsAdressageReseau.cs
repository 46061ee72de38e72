using System;
using System.Data;

namespace VELVETEC.ConfigProjet
{
	/// <summary>
	/// DataSet de l'adressage du réseau ; frmAdressageReseau ne fait que le déclarer.
	/// </summary>
	public class dsAdressageReseau : System.Data.DataSet
	{
	}
}
