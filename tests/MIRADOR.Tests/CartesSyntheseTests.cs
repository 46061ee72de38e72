/*
 * Tests for the synthesis card editor. Each test builds the Reseaux.DeuxColonnes network in its
 * own copy of the reference database, opens frmCartesSynthese on it, and drives its controls and
 * private handlers by reflection through Dialogues. Results are checked in the database through
 * fresh CARTE_SYNTHESE records or alarm row counts. Serial commands run inside a LiaisonCarte that
 * fills Messages; Locale also switches the simulated card to local mode. CarteSimulee.Instance is
 * static and so shared by every test, so tests that change its address or clock set them back
 * afterwards. Answers to modal boxes are queued with Dialogues.Repondre before the call that opens
 * them.
 */
extern alias app;
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using app::LORDATOR;
using app::VELVETEC;
using CarteSimulee = app::Carte.CarteSimulee;
using OleDbDataAdapter = app::System.Data.OleDb.OleDbDataAdapter;

namespace MIRADOR.Tests
{
	/// <summary>
	/// Cartes synthèse (frmCartesSynthese, paramètre 1 de la fenêtre du site) sur le réseau de Reseaux.DeuxColonnes :
	/// ajout et suppression d'une carte auxiliaire, relais enregistrés, puis les commandes série vers la carte
	/// simulée (écriture et lecture des paramètres, horloge, calage TCY, adressage).
	/// </summary>
	[Collection("Programme")]
	public class CartesSyntheseTests : Base
	{
		private readonly frmMainSite Site;
		/// <summary>
		/// Filled by LiaisonCarte in the order the commands report, so Messages[1] is always the
		/// message of the second command in a test.
		/// </summary>
		private readonly List<string> Messages = new List<string>();

		public CartesSyntheseTests()
		{
			// xUnit builds a new instance for each test, so every test starts from a fresh
			// database copy and a freshly built network.
			Reseaux.DeuxColonnes(Cnx, "Client A", "Site 1", "Reseau 1");
			Site = LiaisonCarte.Site(Cnx);
		}

		// L'éditeur affiché : son Load montre la première carte
		private frmCartesSynthese Editeur()
		{
			// Lanceur.Principal rewrites French factory settings on each call and returns the
			// shared main window.
			frmCartesSynthese F = new frmCartesSynthese(Cnx, "Reseau 1", "Site 1", "Client A", Lanceur.Principal(), Site);
			F.Show();
			return F;
		}

		// Un clic sur la carte i de la liste
		private static void Choisir(frmCartesSynthese F, int i)
		{
			Dialogues.Champ<ListView>(F, "lstObjs").Items[i].Selected = true;
			// The handler is called directly with the form as sender. The index is a position in
			// the list, not a card ID.
			Dialogues.Appel(F, "lstObjs_Click", F, EventArgs.Empty);
		}

		private static UnRelais Relais(frmCartesSynthese F, int i)
		{
			// Reads the i-th item of the private CONFNONF list; the index is the relay number.
			return new UnRelais((app::OwnerBoxes.ListBoxItem)Dialogues.Champ<app::OwnerBoxes.NONF>(F, "CONFNONF").lstNONF.Items[i]);
		}

		// Les champs d'un relais de la liste CONFNONF
		private class UnRelais
		{
			public readonly app::OwnerBoxes.ListBoxItem Item;
			public UnRelais(app::OwnerBoxes.ListBoxItem Item) { this.Item = Item; }
			/// <summary>
			/// Duree is a combo index, not a value: index 5 shows as "05", and the database stores
			/// it as byte 5.
			/// </summary>
			public void Regle(bool NO, bool Permanent, int Duree)
			{
				Item.rdNO.Checked = NO;
				Item.rdNF.Checked = !NO;
				Item.chkBoxPermanent.Checked = Permanent;
				Item.cboVal.SelectedIndex = Duree;
			}
			/// <summary>
			/// For example, NO, permanent and "05" give "NO P 05", while NF, not permanent and "00"
			/// give "NF 00".
			/// </summary>
			public string Etat { get { return (Item.rdNO.Checked ? "NO" : "NF") + (Item.chkBoxPermanent.Checked ? " P" : "") + " " + Item.cboVal.Text; } }
		}

		private CARTE_SYNTHESE Carte(int Id)
		{
			// IDCARTE must be set before RECUP_RECORD. The record is read straight from the
			// database, independent of what the editor shows.
			CARTE_SYNTHESE CS = new CARTE_SYNTHESE(Cnx, "Site 1", "Reseau 1", "Client A");
			CS.IDCARTE = Id;
			CS.RECUP_RECORD();
			return CS;
		}

		// Ce que la base garde d'une carte, dans l'ordre de l'écran
		private static string Fiche(CARTE_SYNTHESE CS)
		{
			// Booleans print as True or False, and each relay is written without a separator, for
			// example "TrueTrue5". The string is only used to compare snapshots for equality.
			string S = CS.Periode_TCY + "|" + CS.Anti_Strobo + "|" + CS.EXTENSION + "|" + string.Join(",", Array.ConvertAll(CS.ENT_USE, b => b ? "1" : "0"));
			for (int i = 0; i < CARTE_SYNTHESE.DefNB_RELAIS_MAX; i++)
				S += "|" + CS.RELAIS_NONF[i] + CS.PERMANENT_RELAIS[i] + CS.VAL_RELAIS[i];
			return S;
		}

		// Le nombre de lignes de la table d'alarmes qui routent vers la carte de synthèse Id, ou (Propres) qui sont les
		// alarmes de la carte auxiliaire Id
		private int Lignes(string Table, int Id, bool Propres = false)
		{
			// The table name is concatenated into the SQL. OLE DB binds the "?" parameters by
			// position, so the network name must be added before the Id.
			OleDbDataAdapter DA = new OleDbDataAdapter("SELECT * FROM " + Table + " WHERE IDRESEAU=? AND " + (Propres ? "ID" : "IDCARTESYNTHESE") + "=?", Cnx);
			DA.SelectCommand.Parameters.AddWithValue("?", "Reseau 1");
			DA.SelectCommand.Parameters.AddWithValue("?", Id);
			DataTable T = new DataTable();
			// Fill opens and closes the connection itself when it is closed.
			DA.Fill(T);
			return T.Rows.Count;
		}

		private static readonly string[] Tables = { "ALARMES_BARRIERES", "ALARMES_CARTES_EMISSION", "ALARMES_CARTES_RECEPTION", "ALARMES_CARTES_SYNTHESE", "ALARMES_CARTES_AUXILAIRES" };

		[Fact]
		public void UneCarteAuxiliaireAjouteeEtSupprimeeEmporteSesAlarmes()
		{
			frmCartesSynthese F = Editeur();
			F.AJOUTER();
			F.AJOUTER();
			Assert.Equal(3, Dialogues.Champ<ListView>(F, "lstObjs").Items.Count);
			foreach (string Table in Tables)
				Assert.Equal(Lignes(Table, 0), Lignes(Table, 1));
			Assert.Equal(7 * 3, Lignes("ALARMES_CARTES_AUXILAIRES", 1, true));

			// la carte 2 (ID 1) : ses lignes partent de toutes les tables, le routage du maître garde les cartes 0 et 2
			Choisir(F, 1);
			// The Yes is queued first so that it answers the confirmation box SUPPRIMER opens.
			Dialogues.Repondre(DialogResult.Yes);
			F.SUPPRIMER();
			Assert.Equal(2, Dialogues.Champ<ListView>(F, "lstObjs").Items.Count);
			foreach (string Table in Tables)
				Assert.Equal(0, Lignes(Table, 1));
			Assert.Equal(0, Lignes("ALARMES_CARTES_AUXILAIRES", 1, true));
			ALARMES_CARTES_SYNTHESE Maitre = new ALARMES_CARTES_SYNTHESE(Cnx, "Site 1", "Reseau 1", "Client A");
			Maitre.ID = 0;
			Maitre.RECUP_RECORD();
			// Deleting ID 1 leaves IDs 0 and 2 in every route; the remaining cards are not
			// renumbered.
			foreach (ALARMES.ROUTE_ALARME R in Maitre.Route_Alarmes)
				Assert.Equal(new int[] { 0, 2 }, Array.ConvertAll(R.Routage, r => r.ID_CARTE_SYNTHESE));

			// la carte maître ne se supprime pas
			Choisir(F, 0);
			Dialogues.Repondre(DialogResult.OK);
			F.SUPPRIMER();
			Assert.Contains(Dialogues.Vues, v => v.Contains(frmMain.LocRM.GetString("msgSupCarteMaitre")));
			// Read from the database rather than from the list, so the check does not rest on what
			// the editor shows.
			Assert.Equal(2, new CARTE_SYNTHESE(Cnx, "Site 1", "Reseau 1", "Client A").Liste_Obj_In_DB().Tables[0].Rows.Count);
			F.Dispose();
		}

		[Fact]
		public void LesRelaisDUneCarteSEnregistrentEtSeRevoientALaReouverture()
		{
			frmCartesSynthese F = Editeur();
			F.AJOUTER();
			Choisir(F, 1);
			Dialogues.Champ<CheckBox>(F, "chkExtention").Checked = true;
			// Setting Checked does not raise Click, so the handler is invoked by hand.
			Dialogues.Appel(F, "chkExtention_Click", null, EventArgs.Empty);
			Relais(F, 0).Regle(true, true, 5);
			Relais(F, 9).Regle(true, false, 0);
			Relais(F, 15).Regle(false, true, 10);
			Dialogues.Champ<CheckBox>(F, "chkAntiStrobo").Checked = true;
			Dialogues.Champ<ComboBox>(F, "cboHeure").SelectedIndex = 12;
			Dialogues.Champ<ComboBox>(F, "cboMinute").SelectedIndex = 30;
			Dialogues.Champ<CheckedListBox>(F, "chkLstBoxENT_USE").SetItemChecked(2, true);
			// btnFermer_Click both saves and disposes the form; the reopen below reads only what
			// was saved.
			Dialogues.Appel(F, "btnFermer_Click", null, EventArgs.Empty);
			Assert.True(F.IsDisposed);

			F = Editeur();
			Choisir(F, 1);
			Assert.Equal(16, Dialogues.Champ<app::OwnerBoxes.NONF>(F, "CONFNONF").lstNONF.Items.Count);
			// Relay 1 was never set, so it shows its default state.
			Assert.Equal(new string[] { "NO P 05", "NF 00", "NO 00", "NF P 10" },
				new string[] { Relais(F, 0).Etat, Relais(F, 1).Etat, Relais(F, 9).Etat, Relais(F, 15).Etat });
			// Combo indexes match their text here: index 12 shows "12" and index 30 shows "30".
			Assert.Equal(new string[] { "302", "12", "30" }, new string[] { Dialogues.Champ<Label>(F, "txtAdresse").Text,
				Dialogues.Champ<ComboBox>(F, "cboHeure").Text, Dialogues.Champ<ComboBox>(F, "cboMinute").Text });
			Assert.True(Dialogues.Champ<CheckBox>(F, "chkAntiStrobo").Checked && Dialogues.Champ<CheckedListBox>(F, "chkLstBoxENT_USE").GetItemChecked(2));
			F.Dispose();
			CARTE_SYNTHESE CS = Carte(1);
			// Periode_TCY is the screen time in minutes: 12 h 30 gives 12 * 60 + 30 = 750.
			Assert.Equal(new object[] { 750, true, true, true, (byte)5, true, false, (byte)10 },
				new object[] { CS.Periode_TCY, CS.EXTENSION, CS.RELAIS_NONF[0], CS.PERMANENT_RELAIS[0], CS.VAL_RELAIS[0], CS.RELAIS_NONF[9], CS.RELAIS_NONF[15], CS.VAL_RELAIS[15] });
		}

		[Fact]
		public void LesParametresEcritsDansLaCarteSeRelisentALIdentique()
		{
			frmCartesSynthese F = Editeur();
			// Messages are only collected while the connection is open.
			using (new LiaisonCarte(Messages, TYPE_CARTE_COM.Carte_synthese))
			{
				Assert.True(Dialogues.Champ<Button>(F, "btnChargeparam").Enabled && Dialogues.Champ<Button>(F, "btnLectureParam").Enabled);
				Relais(F, 1).Regle(true, true, 3);
				Relais(F, 3).Regle(true, false, 0);
				Dialogues.Champ<CheckBox>(F, "chkAntiStrobo").Checked = true;
				Dialogues.Champ<ComboBox>(F, "cboHeure").SelectedIndex = 6;
				Dialogues.Champ<ComboBox>(F, "cboMinute").SelectedIndex = 15;
				Dialogues.Champ<CheckedListBox>(F, "chkLstBoxENT_USE").SetItemChecked(1, true);
				// The write also saves the record, so Ecrit is a snapshot of the values sent to
				// the card.
				Dialogues.Appel(F, "btnChargeparam_Click", null, EventArgs.Empty);
				Assert.Equal(new string[] { frmMain.LocRM.GetString("txtChargeOKCOMRS232") }, Messages.ToArray());
				string Ecrit = Fiche(Carte(0));

				// d'autres valeurs enregistrées, que la lecture remplace par celles de la carte
				Relais(F, 1).Regle(false, false, 0);
				Relais(F, 3).Regle(false, false, 0);
				Dialogues.Champ<CheckBox>(F, "chkAntiStrobo").Checked = false;
				Dialogues.Champ<ComboBox>(F, "cboHeure").SelectedIndex = 24;
				Dialogues.Champ<CheckedListBox>(F, "chkLstBoxENT_USE").SetItemChecked(1, false);
				// Selecting the same card again saves the changed screen, so the database now
				// differs from the card.
				Choisir(F, 0);
				Assert.NotEqual(Ecrit, Fiche(Carte(0)));

				// The read must put back exactly the written snapshot and the screen values, even
				// though cboHeure was changed to index 24.
				Dialogues.Appel(F, "btnLectureParam_Click", null, EventArgs.Empty);
				Assert.Equal(frmMain.LocRM.GetString("txtLectureOKCOMRS232"), Messages[1]);
				Assert.Equal(Ecrit, Fiche(Carte(0)));
				Assert.Equal(new string[] { "NO P 03", "NO 00", "6", "15" },
					new string[] { Relais(F, 1).Etat, Relais(F, 3).Etat, Dialogues.Champ<ComboBox>(F, "cboHeure").Text, Dialogues.Champ<ComboBox>(F, "cboMinute").Text });
			}
			F.Dispose();
		}

		[Fact]
		public void UneCarteQueLeProgrammeNAPasParametreeNEstPasRelue()
		{
			frmCartesSynthese F = Editeur();
			F.AJOUTER();
			Choisir(F, 1);
			// rien n'a été écrit à l'adresse 302 : la carte rend des zéros, sans le code du programme
			Dictionary<string, byte[]> Memoire = LiaisonCarte.Champ<Dictionary<string, byte[]>>("Memoire");
			// The keys are copied to a list first, because removing entries while enumerating
			// Dictionary.Keys throws.
			foreach (string Cle in new List<string>(Memoire.Keys))
				if (Cle.StartsWith("302/"))
					Memoire.Remove(Cle);
			string Avant = Fiche(Carte(1));
			using (new LiaisonCarte(Messages, TYPE_CARTE_COM.Carte_synthese))
				Dialogues.Appel(F, "btnLectureParam_Click", null, EventArgs.Empty);
			// The read reports success and then an extraction error, and the database keeps its
			// earlier values.
			Assert.Equal(new string[] { frmMain.LocRM.GetString("txtLectureOKCOMRS232"), frmMain.LocRM.GetString("txtMsgErrExtract") }, Messages.ToArray());
			Assert.Equal(Avant, Fiche(Carte(1)));
			F.Dispose();
		}

		// La lecture de l'horloge (btnRemonteHeure_Click) n'est pas faite ici : son worker (COM_RS232.LIT_HEURE) peut
		// finir avant que la boîte ne s'ouvre, qui reste alors ouverte ; on lit l'horloge de la carte simulée.
		[Fact]
		public void LHeureMiseALaMainEstCelleDeLaCarte()
		{
			frmCartesSynthese F = Editeur();
			DateTime Heure = new DateTime(2031, 2, 9, 7, 5, 0);
			using (new LiaisonCarte(Messages, TYPE_CARTE_COM.Carte_synthese))
			{
				// The response fills the manual date and time of the clock box and validates it.
				Dialogues.Repondre(f =>
				{
					Dialogues.Champ<DateTimePicker>(f, "dtpDate").Value = Heure.Date.AddHours(12);
					Dialogues.Champ<DateTimePicker>(f, "HMHeure").Value = DateTime.Today.Add(Heure.TimeOfDay);
					Dialogues.Appel(f, "btnManuel_Click", null, EventArgs.Empty);
				});
				Dialogues.Appel(F, "btnChargeHeure_Click", null, EventArgs.Empty);
			}
			Assert.Equal(new string[] { frmMain.LocRM.GetString("txtChargeOKCOMRS232") }, Messages.ToArray());
			// Read through reflection because Horloge is a private property of the simulated card.
			DateTime Carte = (DateTime)typeof(CarteSimulee).GetProperty("Horloge", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(CarteSimulee.Instance);
			Regle("Decalage", TimeSpan.Zero);	// la carte reprend l'heure du PC
			// The card's clock may differ from Heure by anything from zero to 30 seconds.
			Assert.InRange(Carte - Heure, TimeSpan.Zero, TimeSpan.FromSeconds(30));
			F.Dispose();
		}

		[Fact]
		public void LeCalageTCYEnvoieSaDureeEnMinutes()
		{
			frmCartesSynthese F = Editeur();
			using (new LiaisonCarte(Messages, TYPE_CARTE_COM.Carte_synthese))
			{
				Dialogues.Repondre(f =>
				{
					((frmCalageTCY)f).cboHeure.SelectedIndex = 2;
					((frmCalageTCY)f).cboMinute.SelectedIndex = 45;
					// Setting DialogResult on a modal form closes it.
					f.DialogResult = DialogResult.OK;
				});
				Dialogues.Appel(F, "btnCalageTCY_Click", null, EventArgs.Empty);
			}
			Assert.Equal(new string[] { frmMain.LocRM.GetString("txtChargeOKCOMRS232") }, Messages.ToArray());
			// The combos give 2 h 45, which is sent as 2 * 60 + 45 = 165 minutes.
			Assert.Equal(2 * 60 + 45, LiaisonCarte.Champ<int>("CalageTcy"));
			F.Dispose();
		}

		[Fact]
		public void LAdressageDonneALaCarteLAdresseDeLaCarteAffichee()
		{
			frmCartesSynthese F = Editeur();
			F.AJOUTER();
			Choisir(F, 1);
			// The current address is saved so that finally can restore it, even when an assertion
			// fails.
			int Adresse = LiaisonCarte.Champ<int>("Adresse");
			try
			{
				using (Locale(Messages, TYPE_CARTE_COM.Carte_Synthese_Sur_Optiques))
				{
					Assert.True(Dialogues.Champ<Button>(F, "btnAddressage").Enabled);
					Dialogues.Appel(F, "btnAddressage_Click", null, EventArgs.Empty);
					Assert.Equal(302, LiaisonCarte.Champ<int>("Adresse"));
					// The label on the shared serial connection form must show the new address
					// too.
					Assert.Equal("302", Dialogues.Champ<Label>(frmMain.Connexion_RS232, "lblIDCarte").Text);
				}
			}
			finally
			{
				Regle("Adresse", Adresse);
			}
			// Checked after the connection is closed, when Messages holds everything.
			Assert.Equal(new string[] { frmMain.LocRM.GetString("txtAdrOK") }, Messages.ToArray());
			F.Dispose();
		}

		// Règle la carte simulée (ce que ses clés CarteLocale / CarteId de app.config fixent au démarrage)
		internal static void Regle(string Champ, object Valeur)
		{
			typeof(CarteSimulee).GetField(Champ, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(CarteSimulee.Instance, Valeur);
		}

		/// <summary>
		/// Une connexion forcée : la carte simulée en mode local rend un état de passerelle non nul.
		/// </summary>
		internal static IDisposable Locale(List<string> Messages, TYPE_CARTE_COM Type)
		{
			Regle("Locale", true);
			try
			{
				LiaisonCarte L = new LiaisonCarte(Messages, Type);
				Assert.True(frmMain.Connexion_RS232.CONNECT_FORCE);
				return new Fin(() => { L.Dispose(); Regle("Locale", false); });
			}
			catch
			{
				Regle("Locale", false);
				throw;
			}
		}

		/// <summary>
		/// Wraps a cleanup action so that a using block runs it.
		/// </summary>
		private class Fin : IDisposable
		{
			private readonly Action A;
			public Fin(Action A) { this.A = A; }
			public void Dispose() { A(); }
		}
	}
}
