/*
 * Drives the client > site > network tree of frmMainSite through its own handlers and the main
 * window's menu handler. After each step it checks the tree's leaves, the menus and the database
 * rows. Each test instance gets its own copy of ref.mdb and connection Cnx from Base, and shares
 * the main window. Dialog answers are queued through Dialogues before the call that shows the
 * dialog, in the order the dialogs appear. The texts those dialogs show are read back from
 * Dialogues.Vues.
 */
extern alias app;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using app::LORDATOR;
using app::VELVETEC;
using OleDbCommand = app::System.Data.OleDb.OleDbCommand;
using OleDbDataAdapter = app::System.Data.OleDb.OleDbDataAdapter;

namespace MIRADOR.Tests
{
	/// <summary>
	/// L'arbre clients > sites > réseaux de la fenêtre de site (frmMainSite) : ajout, sélection, renommage et
	/// suppression par ses gestionnaires, sur une copie de ref.mdb.
	/// </summary>
	[Collection("Programme")]
	public class ArbreTests : Base
	{
		/// <summary>
		/// xUnit builds a new instance for each test, so this runs per test, but the site windows
		/// of every test hang under the window it returns.
		/// </summary>
		private readonly frmMain Main = Ecran.Principal();

		private frmMainSite Ouvrir()
		{
			// Shown as an MDI child of Main so that Main's menus (mnuParamReseau, mnuFildeEau,
			// print, copy) follow the selection in this window.
			frmMainSite Site = new frmMainSite(Cnx, Main, true);
			Site.MdiParent = Main;
			Site.Show();
			return Site;
		}

		// Ferme la fenêtre sans enregistrer (sa fermeture efface le fichier de la base, ici la copie du test).
		private static void Fermer(frmMainSite Site)
		{
			// When the private flag_Save is set, closing asks whether to save, so No is queued
			// before Close.
			if (Dialogues.Champ<bool>(Site, "flag_Save"))
				Dialogues.Repondre(DialogResult.No);
			Site.Close();
		}

		// Le menu de la barre de la fenêtre principale, ouvert (avec un enfant agrandi, Mono y montre une copie de mainMenu)
		private MenuItem Deroule(MenuItem Menu)
		{
			// ActiveMenu is not public and is read by reflection; the item is matched by Text
			// because the bar shown may hold copies rather than the same MenuItem objects, and
			// PerformPopup gives the items their popup-time state.
			MainMenu Barre = (MainMenu)typeof(Form).GetProperty("ActiveMenu", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(Main, null);
			MenuItem Vu = Barre.MenuItems.Cast<MenuItem>().Single(m => m.Text == Menu.Text);
			Dialogues.Appel(Vu, "PerformPopup");
			return Vu;
		}

		private static void Saisir(string Nom)
		{
			// Answers the frmSaisieText input dialog: fills txtSaisie with the name and closes it
			// with OK.
			Dialogues.Repondre(f => { ((frmSaisieText)f).txtSaisie.Text = Nom; f.DialogResult = DialogResult.OK; });
		}

		private static TreeNode Noeud(frmMainSite Site, params string[] Chemin)
		{
			// Each level matches by exact text, and Single throws if a level has none or several;
			// ("Client A", "Site 1") returns the site node under that client.
			TreeNodeCollection Noeuds = Site.tvClient.Nodes;
			TreeNode N = null;
			foreach (string Nom in Chemin)
			{
				N = Noeuds.Cast<TreeNode>().Single(n => n.Text == Nom);
				Noeuds = N.Nodes;
			}
			return N;
		}

		// Chemin "client/site/réseau" de chaque feuille de l'arbre, dans l'ordre affiché
		private static List<string> Feuilles(TreeNodeCollection Noeuds, string Haut = "")
		{
			// A leaf is a node without children, so Dupont > Lyon > {Nord, Sud} gives
			// "Dupont/Lyon/Nord" and "Dupont/Lyon/Sud", while a client with no site is listed by
			// its name alone.
			List<string> L = new List<string>();
			foreach (TreeNode N in Noeuds)
			{
				if (N.Nodes.Count == 0)
					L.Add(Haut + N.Text);
				else
					L.AddRange(Feuilles(N.Nodes, Haut + N.Text + "/"));
			}
			return L;
		}

		private string[] Valeurs(string Sql, params object[] Parametres)
		{
			// Values fill the ? marks by position, since the name passed to AddWithValue is not
			// used.
			OleDbCommand Com = new OleDbCommand(Sql, Cnx);
			foreach (object P in Parametres)
				Com.Parameters.AddWithValue("", P);
			OleDbDataAdapter A = new OleDbDataAdapter();
			A.SelectCommand = Com;
			DataSet DS = new DataSet();
			A.Fill(DS);
			// Fill(DS) puts the rows in table "Table"; only the first column is kept, through
			// Convert.ToString, so a numeric 0 comes back as "0".
			return DS.Tables[0].Rows.Cast<DataRow>().Select(r => Convert.ToString(r[0])).ToArray();
		}

		private void Creer(string Client, string Site, string Reseau)
		{
			// Parents first, because the connection turns on foreign keys and a site or network
			// needs its client and site rows.
			new CLIENT(Cnx, Client).CREATE_RECORD();
			new SITE(Cnx, Site, Client).CREATE_RECORD();
			new RESEAU(Cnx, Site, Reseau, Client).CREATE_RECORD();
		}

		[Fact]
		public void UnReseauAjouteAUnSiteRecoitSaCarteDeSyntheseEtSesAlarmes()
		{
			// Each Saisir comes before the AJOUT call whose dialog it answers, and the node
			// selected before AJOUT_SITE or AJOUT_RESEAU is the parent the new entry goes under.
			frmMainSite Site = Ouvrir();
			Saisir("Client A");
			Site.AJOUT_CLIENT();
			Site.tvClient.SelectedNode = Noeud(Site, "Client A");
			Saisir("Site 1");
			Site.AJOUT_SITE();
			Site.tvClient.SelectedNode = Noeud(Site, "Client A", "Site 1");
			Saisir("Reseau 1");
			Site.AJOUT_RESEAU();

			Assert.Equal(new string[] { "Client A/Site 1/Reseau 1" }, Feuilles(Site.tvClient.Nodes).ToArray());
			Assert.Equal(new string[] { "Reseau 1" }, Valeurs("SELECT ID FROM RESEAUX WHERE IDCLIENT=? AND IDSITE=?", "Client A", "Site 1"));
			Assert.Equal(new string[] { "0" }, Valeurs("SELECT ID FROM CARTES_SYNTHESE WHERE IDRESEAU=?", "Reseau 1"));
			// The new network should get synthesis card 0 and exactly as many alarm rows for it as
			// ALARMES_CARTES_SYNTHESE reports in NB_ALARMES.
			Assert.Equal(new ALARMES_CARTES_SYNTHESE(Cnx, "Site 1", "Reseau 1", "Client A").NB_ALARMES,
				Valeurs("SELECT ID FROM ALARMES_CARTES_SYNTHESE WHERE IDRESEAU=? AND ID=0", "Reseau 1").Length);
			Fermer(Site);
		}

		[Fact]
		public void UnNomQuiExisteDejaEstRefuse()
		{
			// Creer adds rows only, so no synthesis card exists and the last assertion shows the
			// refused network added none.
			Creer("Dupont", "Lyon", "Nord");
			frmMainSite Site = Ouvrir();
			// Lowercase "dupont" is expected to be refused as a duplicate of "Dupont"; the queued
			// OK closes the error message.
			Saisir("dupont");
			Dialogues.Repondre(DialogResult.OK);
			Site.AJOUT_CLIENT();
			Assert.EndsWith(frmMain.LocRM.GetString("txtClientExist"), Dialogues.Vues.Last());
			Site.tvClient.SelectedNode = Noeud(Site, "Dupont", "Lyon");
			Saisir("Nord");
			Dialogues.Repondre(DialogResult.OK);
			Site.AJOUT_RESEAU();
			Assert.EndsWith(frmMain.LocRM.GetString("txtReseauExist"), Dialogues.Vues.Last());

			Assert.Equal(new string[] { "Dupont/Lyon/Nord" }, Feuilles(Site.tvClient.Nodes).ToArray());
			Assert.Single(Valeurs("SELECT IDCLIENT FROM CLIENTS"));
			Assert.Empty(Valeurs("SELECT ID FROM CARTES_SYNTHESE"));
			Fermer(Site);
		}

		[Fact]
		public void ChoisirUnReseauMontreSesMenusEtSesTimings()
		{
			Creer("Dupont", "Lyon", "Nord");
			frmMainSite Site = Ouvrir();
			Site.tvClient.SelectedNode = Noeud(Site, "Dupont", "Lyon", "Nord");

			// Selecting a network adds TAG_RES items naming this window and the network to the
			// network parameter and log menus.
			Assert.Contains(Main.mnuParamReseau.MenuItems.OfType<frmMainSite.TAG_RES>(), t => t.MainSite == Site && t.IDRESEAU == "Nord" && t.IDSITE == "Lyon" && t.IDCLIENT == "Dupont");
			Assert.Contains(Main.mnuFildeEau.MenuItems.OfType<frmMainSite.TAG_RES>(), t => t.MainSite == Site && t.IDRESEAU == "Nord");
			Assert.True(Dialogues.Champ<ListView>(Site, "lstParam").Visible);
			Assert.True(Dialogues.Champ<Panel>(Site, "pnlTiming").Visible);

			// l'aperçu d'impression s'ouvre agrandi : le journal du réseau s'ouvre par le menu Outils affiché ; l'aperçu
			// fermé, la fenêtre du site (agrandie à son tour) affiche les menus que son réseau donne
			Site.PRINT();
			// Opens the print preview, then clicks the last item of the log submenu in the bar as
			// displayed, which opens frmMain.Fil titled with the network name.
			Deroule((MenuItem)Main.mnuFildeEau.Parent).MenuItems[Main.mnuFildeEau.Index].MenuItems.Cast<MenuItem>().Last().PerformClick();
			Assert.Equal(frmMain.LocRM.GetString("txtmnuFildeEau") + " : Nord", frmMain.Fil.Text);
			frmMain.Fil.Close();
			Main.MdiChildren.Single(f => f is frmReport).Close();
			Assert.True(Main.mnuPrint.Enabled && Main.mnuCopier.Enabled);
			// Each item of the original menu must have the same Enabled state as its copy in the
			// displayed bar, item by item.
			foreach (MenuItem Haut in new Menu[] { Main.mnuPrint.Parent, Main.mnuCopier.Parent })
				Assert.Equal(Haut.MenuItems.Cast<MenuItem>().Select(m => m.Enabled), Deroule(Haut).MenuItems.Cast<MenuItem>().Select(m => m.Enabled));

			// le journal ouvert avec le clavier dans le panneau de la liaison série, puis fermé : les menus reviennent
			Dialogues.Champ<Button>(Dialogues.Champ<Panel>(Main, "pnlDock").Controls[0], "btnConnectLocale").Select();
			Main.mnuFildeEau.MenuItems.Cast<MenuItem>().Last().PerformClick();
			frmMain.Fil.Close();
			Assert.True(Main.mnuPrint.Enabled && Main.mnuCopier.Enabled);
			Fermer(Site);
			// After the window closes, no TAG_RES pointing at it may remain.
			Assert.DoesNotContain(Main.mnuParamReseau.MenuItems.OfType<frmMainSite.TAG_RES>(), t => t.MainSite == Site);
		}

		[Fact]
		public void LArbreRangeChaqueSiteSousSonClientQuelQueSoitLOrdreDesLignes()
		{
			// lignes dans un autre ordre que celui de l'arbre trié
			Creer("Sud", "Nice", "R-Nice");
			Creer("Nord", "Lille", "R-Lille-2");
			new RESEAU(Cnx, "Lille", "R-Lille-1", "Nord").CREATE_RECORD();
			Creer("Est", "Metz", "R-Metz");
			frmMainSite Site = Ouvrir();
			Assert.Equal(new string[] { "Est/Metz/R-Metz", "Nord/Lille/R-Lille-1", "Nord/Lille/R-Lille-2", "Sud/Nice/R-Nice" },
				Feuilles(Site.tvClient.Nodes).ToArray());
			Fermer(Site);
		}

		[Fact]
		public void RenommerChangeLaLigneEtRefuseUnNomPrisOuVide()
		{
			// The test later expects alarm rows for this network, which the later rename must
			// carry along.
			Reseaux.Nouveau(Cnx, "Dupont", "Lyon", "Nord");
			new RESEAU(Cnx, "Lyon", "Sud", "Dupont").CREATE_RECORD();
			frmMainSite Site = Ouvrir();
			TreeNode Nord = Noeud(Site, "Dupont", "Lyon", "Nord");
			Site.tvClient.SelectedNode = Nord;
			Site.RENAME();
			// ce que l'utilisateur tape dans la zone d'édition de l'arbre, puis Entrée
			TextBox Saisie = Dialogues.Champ<TextBox>(Site.tvClient, "edit_text_box");
			// "Sud" is already taken and "" is empty; each refusal shows a message answered by the
			// queued OK and leaves the node in edit mode.
			foreach (string Refus in new string[] { "Sud", "" })
			{
				Dialogues.Repondre(DialogResult.OK);
				Saisie.Text = Refus;
				Nord.EndEdit(false);
				Assert.True(Nord.IsEditing);
			}
			// The second-to-last message belongs to "Sud", the last to the empty name.
			Assert.EndsWith(frmMain.LocRM.GetString("txtErrlabelExist"), Dialogues.Vues[Dialogues.Vues.Count - 2]);
			Assert.EndsWith(frmMain.LocRM.GetString("txtErrEditLabel"), Dialogues.Vues.Last());

			Saisie.Text = "Est";
			Nord.EndEdit(false);
			Assert.Equal("Est", Nord.Text);
			// ORDER BY ID puts the renamed "Est" before "Sud".
			Assert.Equal(new string[] { "Est", "Sud" }, Valeurs("SELECT ID FROM RESEAUX ORDER BY ID"));
			// les lignes du réseau suivent son nom
			Assert.Equal(new string[] { "Est" }, Valeurs("SELECT DISTINCT IDRESEAU FROM ALARMES_CARTES_SYNTHESE"));
			Fermer(Site);
		}

		[Fact]
		public void SupprimerRetireLeNoeudEtSesLignesApresConfirmation()
		{
			Reseaux.Nouveau(Cnx, "Dupont", "Lyon", "Nord");
			new RESEAU(Cnx, "Lyon", "Sud", "Dupont").CREATE_RECORD();
			frmMainSite Site = Ouvrir();
			Site.tvClient.SelectedNode = Noeud(Site, "Dupont", "Lyon", "Nord");
			// Answering No must leave both networks in place; mnuSup_Click is called by reflection
			// with a null sender.
			Dialogues.Repondre(DialogResult.No);
			Dialogues.Appel(Main, "mnuSup_Click", null, EventArgs.Empty);
			Assert.Equal(2, Valeurs("SELECT ID FROM RESEAUX").Length);

			Site.tvClient.SelectedNode = Noeud(Site, "Dupont", "Lyon", "Nord");
			Dialogues.Repondre(DialogResult.Yes);
			Dialogues.Appel(Main, "mnuSup_Click", null, EventArgs.Empty);
			Assert.EndsWith(frmMain.LocRM.GetString("txtMsgDelReseau"), Dialogues.Vues.Last());
			Assert.Equal(new string[] { "Dupont/Lyon/Sud" }, Feuilles(Site.tvClient.Nodes).ToArray());
			// plus de réseau choisi : ni import ni export
			Assert.False(Main.mnuImport.Enabled || Main.mnuExport.Enabled);
			Assert.Equal(new string[] { "Sud" }, Valeurs("SELECT ID FROM RESEAUX"));
			Assert.Empty(Valeurs("SELECT IDRESEAU FROM CARTES_SYNTHESE"));

			Site.tvClient.SelectedNode = Noeud(Site, "Dupont");
			Dialogues.Repondre(DialogResult.Yes);
			Dialogues.Appel(Main, "mnuSup_Click", null, EventArgs.Empty);
			// Deleting the client must also empty SITES and RESEAUX, as the connection's foreign
			// keys cascade deletes.
			Assert.Empty(Site.tvClient.Nodes);
			Assert.Empty(Valeurs("SELECT IDCLIENT FROM CLIENTS"));
			Assert.Empty(Valeurs("SELECT IDSITE FROM SITES"));
			Assert.Empty(Valeurs("SELECT ID FROM RESEAUX"));
			Fermer(Site);
		}

		[Fact]
		public void UnUtilisateurNeVoitNiNePeutLancerLesCommandesDeLArbre()
		{
			Creer("Dupont", "Lyon", "Nord");
			try
			{
				frmMain Utilisateur = Ecran.Nouvelle(true);
				// Answers the login dialog with password "1234" and the user role, then runs
				// frmMain_Load by reflection on a new main window.
				Dialogues.Repondre(f => { Dialogues.Champ<TextBox>(f, "txtPassWord").Text = "1234"; Dialogues.Champ<RadioButton>(f, "rdUtilisateur").Checked = true; f.DialogResult = DialogResult.OK; });
				Dialogues.Appel(Utilisateur, "frmMain_Load", Utilisateur, EventArgs.Empty);
				Assert.False(frmMain.IsInstallateur);
				Assert.False(Dialogues.Champ<MenuItem>(Utilisateur, "mnuEdition").Visible);
				foreach (string Bouton in new string[] { "tbAjoutClient", "tbAjoutSite", "tbAjoutReseau", "tpSup" })
					Assert.False(Dialogues.Champ<ToolBarButton>(Utilisateur, Bouton).Visible);

				frmMainSite Site = Ouvrir();
				TreeNode Client = Noeud(Site, "Dupont");
				Site.tvClient.SelectedNode = Client;
				// A right click at a point 2 pixels inside the client node's bounds must not
				// attach a context menu for a user.
				Dialogues.Appel(Site, "tvClient_MouseDown", Site.tvClient, new MouseEventArgs(MouseButtons.Right, 1, Client.Bounds.X + 2, Client.Bounds.Y + 2, 0));
				Assert.Null(Site.tvClient.ContextMenu);
				Assert.Equal(8, Dialogues.Champ<ListView>(Site, "lstParam").Items.Count);
				// The count of shown dialogs must not change, proving mnuSup_Click asked nothing
				// and deleted nothing.
				int Vues = Dialogues.Vues.Count;
				Dialogues.Appel(Main, "mnuSup_Click", null, EventArgs.Empty);
				Assert.Equal(Vues, Dialogues.Vues.Count);
				Assert.Single(Valeurs("SELECT IDCLIENT FROM CLIENTS"));
				Fermer(Site);
			}
			finally
			{
				// IsInstallateur is static and the other tests of the collection rely on installer
				// mode, so it is reset even when an assertion fails.
				frmMain.IsInstallateur = true;
			}
		}
	}
}
