/*
 * Tests copy and import between networks. The first test builds a source network with data beyond
 * the defaults: an auxiliary synthesis card with its alarm rows, a renamed barrier, one routed
 * relay and two network settings. It exports the network to a temporary .eir file, imports it into
 * an empty network, and compares the rows of each table. The second test imports a file with a
 * tampered header and then a plain database, and checks that both are refused and no row changes.
 * Dispose deletes the export before Base removes the database.
 */
extern alias app;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using app::LORDATOR;
using app::VELVETEC;
using OleDbDataAdapter = app::System.Data.OleDb.OleDbDataAdapter;

namespace MIRADOR.Tests
{
	/// <summary>
	/// Edition > Copier / Coller et Fichier > Exporter / Importer : frmMainSite.EXPORTATION écrit un réseau dans un
	/// fichier, frmMainSite.IMPORTATION le relit à la place des enregistrements d'un autre réseau.
	/// </summary>
	[Collection("Programme")]
	public class CopieTests : Base, IDisposable
	{
		private static readonly string[] Tables = { "CARTES_SYNTHESE", "ALARMES_CARTES_SYNTHESE", "ALARMES_CARTES_AUXILAIRES",
			"COLONNES", "CARTES_EMISSION", "ALARMES_CARTES_EMISSION", "CARTES_RECEPTION", "ALARMES_CARTES_RECEPTION", "ZONES",
			"BARRIERES", "ALARMES_BARRIERES" };
		/// <summary>
		/// A unique temporary path for each test instance.
		/// </summary>
		private readonly string Export = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".eir");

		/// <summary>
		/// The class restates IDisposable, so this method, not the hidden Base.Dispose, is the one
		/// called on disposal. File.Delete does not throw if the export was never written.
		/// </summary>
		public new void Dispose()
		{
			File.Delete(Export);
			base.Dispose();
		}

		[Fact]
		public void UnReseauExporteSeReimporteALIdentiqueDansUnReseauVide()
		{
			Reseaux.DeuxColonnes(Cnx, "Client A", "Site 1", "Reseau 1");
			// une carte de synthèse auxiliaire, ajoutée comme le fait l'éditeur des cartes de synthèse
			CARTE_SYNTHESE Aux = new CARTE_SYNTHESE(Cnx, "Site 1", "Reseau 1", "Client A");
			Aux.IDCARTE = 1;
			Aux.EXTENSION = true;
			Aux.CREATE_RECORD();
			ALARMES_CARTES_AUXILAIRES AlAux = new ALARMES_CARTES_AUXILAIRES(Cnx, "Site 1", "Reseau 1", "Client A");
			foreach (ALARMES A in new ALARMES[] { new ALARMES_BARRIERES(Cnx, "Site 1", "Reseau 1", "Client A"),
				new ALARMES_CARTES_EMISSION(Cnx, "Site 1", "Reseau 1", "Client A"), new ALARMES_CARTES_RECEPTION(Cnx, "Site 1", "Reseau 1", "Client A"),
				new ALARMES_CARTES_SYNTHESE(Cnx, "Site 1", "Reseau 1", "Client A"), AlAux })
				A.ADD_CARTE_SYNTHESE(1);
			AlAux.ID = 1;
			AlAux.CREATE_RECORD();
			BARRIERE Bar = new BARRIERE(Cnx, "Site 1", "Reseau 1", "Client A");
			Bar.IDBarriere = 2;
			Bar.RECUP_RECORD();
			Bar.Libelle = "Portail nord";
			Bar.UPDATE_RECORD();
			ALARMES Routage = new ALARMES_BARRIERES(Cnx, "Site 1", "Reseau 1", "Client A");
			Routage.ID = 2;
			Routage.RECUP_RECORD();
			// A single relay flag set deep in the routing, so the import must carry nested routing
			// data.
			Routage.Route_Alarmes[3].Routage[1].RELAIS[9] = true;
			Routage.UPDATE_RECORD();
			RESEAU Source = new RESEAU(Cnx, "Site 1", "Reseau 1", "Client A");
			Source.RECUP_RECORD();
			Source.BitRate = 7;
			Source.Cfg_TEMP_HAUTE = 24;
			Source.UPDATE_RECORD();
			Reseaux.Nouveau(Cnx, "Client A", "Site 1", "Vide");

			frmMainSite Site = new frmMainSite(Cnx, Lanceur.Principal(), true);
			Site.EXPORTATION("Client A", "Site 1", "Reseau 1", Export);
			// Yes answers the confirmation box before the target's records are replaced.
			Dialogues.Repondre(DialogResult.Yes);
			Site.IMPORTATION("Client A", "Site 1", "Vide", Export);

			Assert.EndsWith(frmMain.LocRM.GetString("txtMsgCollerImport"), Dialogues.Vues.Last());
			foreach (string Table in Tables)
			{
				List<string> Envoye = Reseaux.Lignes(Cnx, Table, "Reseau 1");
				// NotEmpty keeps the equality below from passing on two empty lists.
				Assert.NotEmpty(Envoye);
				Assert.Equal(Envoye, Reseaux.Lignes(Cnx, Table, "Vide"));
			}
			Assert.Contains(Reseaux.Lignes(Cnx, "BARRIERES", "Vide"), l => l.Contains("|Portail nord|"));
			RESEAU Cible = new RESEAU(Cnx, "Site 1", "Vide", "Client A");
			Cible.RECUP_RECORD();
			Assert.Equal(new int[] { 7, 24 }, new int[] { Cible.BitRate, Cible.Cfg_TEMP_HAUTE });
			// The import marks the site as needing a save.
			Assert.True(Dialogues.Champ<bool>(Site, "flag_Save"));
		}

		[Fact]
		public void UnFichierQuiNestPasUnExportEstRefuseSansToucherAuReseau()
		{
			Reseaux.DeuxColonnes(Cnx, "Client A", "Site 1", "Reseau 1");
			List<string> Avant = Tables.SelectMany(t => Reseaux.Lignes(Cnx, t, "Reseau 1")).ToList();
			frmMainSite Site = new frmMainSite(Cnx, Lanceur.Principal(), true);
			// un export d'une autre version (dernier octet de l'en-tête changé), puis une base .bir
			Site.EXPORTATION("Client A", "Site 1", "Reseau 1", Export);
			byte[] Octets = File.ReadAllBytes(Export);
			// Byte arithmetic is unchecked here, so 255 would wrap to 0; the byte changes either
			// way.
			Octets[7]++;
			File.WriteAllBytes(Export, Octets);
			foreach (string Fichier in new string[] { Export, Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ref.mdb") })
			{
				// A fresh OK is queued for each refusal box.
				Dialogues.Repondre(DialogResult.OK);
				Site.IMPORTATION("Client A", "Site 1", "Reseau 1", Fichier);
				Assert.EndsWith(frmMain.LocRM.GetString("txtImportNonCompatible"), Dialogues.Vues.Last());
			}
			// All tables are flattened in a fixed order, so any changed, added or missing row
			// fails the check.
			Assert.Equal(Avant, Tables.SelectMany(t => Reseaux.Lignes(Cnx, t, "Reseau 1")).ToList());
		}
	}
}
