/*
 * Builds three two-column networks, one per client and network name pair, so that "Reseau 1" of
 * "Site 1" exists under two clients and "Client A" owns a second network on the same site, then
 * prints the configuration of one of them. The preview is taken as the last frmReport among the
 * main window's MDI children, and the report's non-public Data property is read by reflection
 * before the preview is closed. The assertions check that every client-scoped table in that
 * DataSet holds only rows of the chosen client, site and network.
 */
extern alias app;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using app::LORDATOR;
using app::VELVETEC;

namespace MIRADOR.Tests
{
	/// <summary>
	/// Fichier > Imprimer la configuration du réseau (frmMainSite.PRINT) : frmReport remplit DataConf sur un fil de
	/// travail et le donne au rapport Config.
	/// </summary>
	[Collection("Programme")]
	public class ImpressionTests : Base
	{
		[Fact]
		public void LaConfigurationImprimeeNeContientQueLeReseauChoisi()
		{
			Reseaux.DeuxColonnes(Cnx, "Client A", "Site 1", "Reseau 1");
			// mêmes noms de site et de réseau chez un autre client, et un autre réseau sur le même site
			Reseaux.DeuxColonnes(Cnx, "Client B", "Site 1", "Reseau 1");
			Reseaux.DeuxColonnes(Cnx, "Client A", "Site 1", "Reseau 2");
			frmMain Main = Lanceur.Principal();
			frmMainSite Site = new frmMainSite(Cnx, Main, true);
			Site.IDCLIENT = "Client A";
			Site.IDSITE = "Site 1";
			Site.IDRESEAU = "Reseau 1";

			Site.PRINT();
			// Last picks the most recently opened preview if earlier reports are still open.
			frmReport Apercu = (frmReport)Main.MdiChildren.Last(f => f is frmReport);
			app::VELVETEC.Reports.Config Rapport = Dialogues.Champ<app::VELVETEC.Reports.Config>(Apercu, "Conf");
			DataSet Donnees = (DataSet)Rapport.GetType().GetProperty("Data", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(Rapport);
			Apercu.Close();

			Assert.Equal("Reseau 1", Donnees.Tables["RESEAUX"].Rows.Cast<DataRow>().Single()["ID"]);
			Assert.Equal("Client A", Donnees.Tables["SITES"].Rows.Cast<DataRow>().Single()["IDCLIENT"]);
			Assert.Single(Donnees.Tables["CARTES_SYNTHESE"].Rows);
			int Alarmes = new ALARMES_CARTES_EMISSION(Cnx, "Site 1", "Reseau 1", "Client A").NB_ALARMES;
			foreach (string Table in new string[] { "RESEAUX", "CARTES_SYNTHESE", "ALARMES_CARTES_EMISSION", "ALARMES_CARTES_RECEPTION", "ALARMES_ZONES" })
				foreach (DataRow R in Donnees.Tables[Table].Rows)
					Assert.Equal("Client A/Site 1/Reseau 1", R["IDCLIENT"] + "/" + R["IDSITE"] + "/" + R[Table == "RESEAUX" ? "ID" : "IDRESEAU"]);
			// The ZONEBAR rows below show two emission cards (ids 0 and 1), each with its own set
			// of alarm rows, hence twice one card's count.
			Assert.Equal(2 * Alarmes, Donnees.Tables["ALARMES_CARTES_EMISSION"].Rows.Count);
			Assert.Equal(new string[] { "1 A 1 0 0 4", "2 A 2 1 1 4" }, Donnees.Tables["ZONEBAR"].Rows.Cast<DataRow>()
				.Select(R => R["IDZONE"] + " " + R["COTE"] + " " + R["ID"] + " " + R["ID_CARTE_EMISSION"] + " " + R["ID_CARTE_RECEPTION"] + " " + R["NB_FAISCEAUX"]).ToArray());
		}
	}
}
