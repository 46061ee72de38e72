extern alias app;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using app::LORDATOR;
using app::VELVETEC;
using CarteSimulee = app::Carte.CarteSimulee;
using OleDbCommand = app::System.Data.OleDb.OleDbCommand;
using OleDbDataAdapter = app::System.Data.OleDb.OleDbDataAdapter;

namespace MIRADOR.Tests
{
	/// <summary>
	/// Zones (frmZones, paramètre 4 de la fenêtre du site) et barrière d'une zone (frmBarrieres, depuis frmColonnesOK) :
	/// paramètres gardés, écriture puis lecture avec la carte simulée, alignement, suppression d'une zone, fermeture
	/// refusée quand deux barrières d'une carte ont le même balayage. Réseau de Reseaux.DeuxColonnes : zone 1 =
	/// barrière 1 (cartes 400 / 600), zone 2 = barrière 2 (402 / 602).
	/// </summary>
	[Collection("Programme")]
	public class ZonesTests : Base
	{
		private readonly frmMainSite Site;

		public ZonesTests()
		{
			Reseaux.DeuxColonnes(Cnx, "Client A", "Site 1", "Reseau 1");
			Site = LiaisonCarte.Site(Cnx);
		}

		private frmZones Zones()
		{
			frmZones Z = new frmZones(Cnx, "Reseau 1", "Site 1", "Client A", Site);
			Z.Show();	// frmZones_Load affiche la première barrière
			return Z;
		}

		// Un clic sur l'élément i de la liste
		private static void Choisir(frmZones Z, int i)
		{
			Dialogues.Champ<ListView>(Z, "lstObjs").Items[i].Selected = true;
			Dialogues.Appel(Z, "lstObjs_Click", Z, EventArgs.Empty);
		}

		private static void Combo(Form F, string Nom, string Valeur)
		{
			ComboBox C = Dialogues.Champ<ComboBox>(F, Nom);
			C.SelectedIndex = C.Items.IndexOf(Valeur);
		}

		private static string Texte(Form F, string Nom)
		{
			return Dialogues.Champ<Control>(F, Nom).Text;
		}

		// La ligne de la barrière dans BARRIERES, toutes colonnes
		private string Ligne(int Id)
		{
			OleDbDataAdapter DA = new OleDbDataAdapter("SELECT * FROM BARRIERES WHERE ID=?", Cnx);
			DA.SelectCommand.Parameters.AddWithValue("?", Id);
			DataTable T = new DataTable();
			DA.Fill(T);
			return string.Join("|", Array.ConvertAll(T.Rows[0].ItemArray, v => v.ToString()));
		}

		private void Sql(string Requete)
		{
			if (Cnx.State == ConnectionState.Closed)
				Cnx.Open();
			new OleDbCommand(Requete, Cnx).ExecuteNonQuery();
		}

		[Fact]
		public void LesParametresDUneBarriereRestentEnChangeantDeBarriereEtEnRouvrant()
		{
			frmZones Z = Zones();
			Assert.False(Dialogues.Champ<Button>(Z, "btnChargeparam").Enabled);
			Dialogues.Champ<TextBox>(Z, "txtLibelle").Text = "Portail nord";
			Combo(Z, "cboDistance", "2");
			Combo(Z, "cboTimeSlot", "1");
			Combo(Z, "cboTd", "150");
			Dialogues.Champ<ComboBox>(Z, "cboModeDetect").SelectedIndex = 2;
			Dialogues.Champ<CheckedListBox>(Z, "chkLstDisForce").SetItemChecked(2, true);
			Choisir(Z, 1);
			Choisir(Z, 0);
			Assert.Equal(new string[] { "Portail nord", "2", "1", "150", frmMain.LocRM.GetString("txtModeTri") },
				new string[] { Texte(Z, "txtLibelle"), Texte(Z, "cboDistance"), Texte(Z, "cboTimeSlot"), Texte(Z, "cboTd"), Texte(Z, "cboModeDetect") });
			Z.Close();

			// la même barrière ouverte depuis les colonnes (zone 1, côté A), modifiée puis fermée par son bouton
			frmBarrieres B = new frmBarrieres(Cnx, "Reseau 1", "Site 1", "Client A", 1, true, Site);
			B.Show();
			Assert.False(Dialogues.Champ<Button>(B, "btnChargeparam").Enabled);
			Assert.Equal(new string[] { "Portail nord", "2", "1", "150" },
				new string[] { Texte(B, "txtLibelle"), Texte(B, "cboDistance"), Texte(B, "cboTimeSlot"), Texte(B, "cboTd") });
			Assert.True(Dialogues.Champ<CheckedListBox>(B, "chkLstDisForce").GetItemChecked(2));
			Combo(B, "cboTaM", "7");
			Dialogues.Appel(B, "btnFermer_Click", null, EventArgs.Empty);
			Assert.True(B.IsDisposed);

			Z = Zones();
			Assert.Equal(new string[] { "Portail nord", "2", "7" }, new string[] { Texte(Z, "txtLibelle"), Texte(Z, "cboDistance"), Texte(Z, "cboTaM") });
			Assert.Equal(frmMain.LocRM.GetString("txtstrZONE") + " 1 A: Portail nord", Dialogues.Champ<ListView>(Z, "lstObjs").Items[0].Text);
			Z.Dispose();
			BARRIERE Bar = new BARRIERE(Cnx, "Site 1", "Reseau 1", "Client A");
			Bar.IDBarriere = 1;
			Bar.RECUP_RECORD();
			Assert.Equal(new object[] { "Portail nord", (byte)2, 1, (short)150, (byte)2, (short)7, true },
				new object[] { Bar.Libelle, Bar.PUISSANCE_EMISSION, Bar.Time_Slot, Bar.Td, Bar.Mode_Detection, Bar.TaM, Bar.DISQUALIFICATION_FORCEE[2] });
		}

		[Fact]
		public void CeQuiEstEcritDansLaBarriereSeRelitEtLaBaseSuitLaLecture()
		{
			frmZones Z = Zones();
			List<string> Messages = new List<string>();
			using (LiaisonCarte L = new LiaisonCarte(Messages, TYPE_CARTE_COM.BASE_EMISSION))
			{
				Assert.True(Dialogues.Champ<Button>(Z, "btnChargeparam").Enabled);
				Dialogues.Champ<TextBox>(Z, "txtLibelle").Text = "Portail nord";
				Combo(Z, "cboDistance", "2");
				Combo(Z, "cboTd", "150");
				Combo(Z, "cboTdB", "200");
				Combo(Z, "cboTaM", "5");
				Combo(Z, "cboMultEscargot", "3");
				Combo(Z, "cboDeltaBrouillard", "40");
				Dialogues.Champ<ComboBox>(Z, "cboModeDetect").SelectedIndex = 1;
				Dialogues.Champ<CheckBox>(Z, "chkDeActiveFB").Checked = true;
				Dialogues.Champ<CheckedListBox>(Z, "chkLstDisForce").SetItemChecked(1, true);
				Dialogues.Appel(Z, "btnChargeparam_Click", null, EventArgs.Empty);
				Assert.Equal(new string[] { frmMain.LocRM.GetString("txtChargeOKCOMRS232") }, Messages.ToArray());
				string Ecrit = Ligne(1);

				// d'autres valeurs, de celles que la carte rend, enregistrées en changeant de barrière ; pas le balayage :
				// la lecture convertit les temps avec la résolution que donnent les balayages de la base
				Dialogues.Champ<TextBox>(Z, "txtLibelle").Text = "Autre";
				Combo(Z, "cboDistance", "4");
				Combo(Z, "cboTd", "300");
				Combo(Z, "cboTdB", "500");
				Combo(Z, "cboTaM", "2");
				Combo(Z, "cboMultEscargot", "1");
				Combo(Z, "cboDeltaBrouillard", "60");
				Dialogues.Champ<ComboBox>(Z, "cboModeDetect").SelectedIndex = 2;
				Dialogues.Champ<CheckBox>(Z, "chkDeActiveFB").Checked = false;
				Dialogues.Champ<CheckedListBox>(Z, "chkLstDisForce").SetItemChecked(1, false);
				Choisir(Z, 1);
				Choisir(Z, 0);
				Assert.Contains("|Autre|", Ligne(1));

				Dialogues.Appel(Z, "btnLectureParam_Click", null, EventArgs.Empty);
				Assert.Equal(frmMain.LocRM.GetString("txtLectureOKCOMRS232"), Messages[1]);
				Assert.Equal(Ecrit, Ligne(1));
				Assert.Equal(new string[] { "Portail nord", "2", "150", "5", "3" },
					new string[] { Texte(Z, "txtLibelle"), Texte(Z, "cboDistance"), Texte(Z, "cboTd"), Texte(Z, "cboTaM"), Texte(Z, "cboMultEscargot") });
			}
			Z.Dispose();
			// après Déconnexion, la fenêtre ouverte ne se croit plus reliée
			Z = Zones();
			Assert.False(Dialogues.Champ<Button>(Z, "btnChargeparam").Enabled);
			Z.Dispose();
		}

		[Fact]
		public void LAlignementMontreLesNiveauxQueLaCarteEnvoie()
		{
			frmZones Z = null;
			List<int[]> Alignement = LiaisonCarte.Champ<List<int[]>>("Alignement");
			// faisceaux 0 et 1 de la carte d'émission 400, faisceau 0 de la carte 402 (zone 2)
			Alignement.AddRange(new int[][] { new int[] { 400, 0, 30 }, new int[] { 400, 1, 45 }, new int[] { 402, 0, 10 } });
			try
			{
				using (new LiaisonCarte(new List<string>(), TYPE_CARTE_COM.AI_UNITAIRE))
				{
					Z = Zones();	// ouverte sur la liaison déjà établie
					app::Barrieres.Faisceau[] F = null;
					Assert.True(LiaisonCarte.Attendre(() => (F = Dialogues.Champ<app::Barrieres.Faisceau[]>(Z, "Etat_Faisceaux"))[1].Progress_Barre, 3000));
					Assert.True(LiaisonCarte.Attendre(() => F[0].Val_Progress_Barre == 70 && F[1].Val_Progress_Barre == 55, 3000));
					// les trames de la carte 402 ne touchent pas la barrière affichée
					Assert.False(LiaisonCarte.Attendre(() => F[0].Val_Progress_Barre != 70, 1000));
					Assert.False(F[2].Progress_Barre || F[3].Progress_Barre);
				}
			}
			finally
			{
				Alignement.Clear();
			}
			Z.Dispose();
		}

		[Fact]
		public void SupprimerUneZoneRetireSesDeuxBarrieresDeLaBaseEtDeLaListe()
		{
			// une zone 5 de deux barrières : A = barrière 1, B = barrière 2
			Sql("UPDATE ZONES SET ID=5, IDB2=2 WHERE ID=1");
			Sql("DELETE FROM ZONES WHERE ID=2");
			Sql("UPDATE BARRIERES SET IDZONE=5");
			frmZones Z = Zones();
			ListView Liste = Dialogues.Champ<ListView>(Z, "lstObjs");
			Assert.Equal(2, Liste.Items.Count);
			Liste.Items[1].Selected = true;
			Dialogues.Appel(Z, "mnuSupprimer_Click", null, EventArgs.Empty);
			Assert.Empty(Liste.Items);
			Assert.Equal(0, new ZONE(Cnx, "Site 1", "Reseau 1", "Client A").Liste_Obj_In_DB().Tables[0].Rows.Count);
			Assert.Equal(0, new BARRIERE(Cnx, "Site 1", "Reseau 1", "Client A").Liste_Obj_In_DB().Tables[0].Rows.Count);
			Z.Dispose();
		}

		[Fact]
		public void DeuxBarrieresDUneCarteAuMemeBalayageEmpechentDeFermer()
		{
			// la barrière 2 passe sur la carte d'émission 0, groupe 1 (500), au balayage 0 comme la barrière 1
			Sql("UPDATE BARRIERES SET ID_CARTE_EMISSION=0, GROUPE_CARTE_EMISSION=1 WHERE ID=2");
			frmZones Z = Zones();
			Dialogues.Repondre(DialogResult.OK);
			Dialogues.Appel(Z, "btnFermer_Click", null, EventArgs.Empty);
			Assert.False(Z.IsDisposed);
			Assert.Contains(Dialogues.Vues, v => v.Contains(frmMain.LocRM.GetString("txtmsgTSNOK") + " 2"));

			Choisir(Z, 1);
			Combo(Z, "cboTimeSlot", "1");
			Dialogues.Appel(Z, "btnFermer_Click", null, EventArgs.Empty);
			Assert.True(Z.IsDisposed);
		}
	}

	/// <summary>
	/// La liaison série d'une fenêtre principale neuve connectée à la carte simulée (jouant le type de carte donné),
	/// avec une réponse Oui à chaque boîte de message (les workers de COM_RS232 affichent la leur depuis leur fil) ;
	/// Dispose déconnecte et rend à la carte son type.
	/// </summary>
	internal class LiaisonCarte : IDisposable
	{
		private readonly Timer Reponses;
		private readonly byte Type;

		public static frmMainSite Site(app::System.Data.OleDb.OleDbConnection Cnx)
		{
			Lanceur.Principal();
			frmMainSite S = new frmMainSite(Cnx, new frmMain(), true);	// frmMain.Connexion_RS232 sur le fil du test
			S.IDCLIENT = "Client A";
			S.IDSITE = "Site 1";
			S.IDRESEAU = "Reseau 1";
			return S;
		}

		public static T Champ<T>(string Nom)
		{
			return (T)typeof(CarteSimulee).GetField(Nom, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(CarteSimulee.Instance);
		}

		public LiaisonCarte(List<string> Messages, TYPE_CARTE_COM TypeCarte)
		{
			Type = Champ<byte>("TypeCarte");
			typeof(CarteSimulee).GetField("TypeCarte", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(CarteSimulee.Instance, (byte)TypeCarte);
			Reponses = RepondOui(Messages);
			// Le panneau a sa fenêtre, comme dans le programme : les réponses de la carte arrivent sur le fil de
			// l'interface et non sur le fil qui vient d'envoyer la trame.
			Assert.NotEqual(IntPtr.Zero, frmMain.Connexion_RS232.Handle);
			Dialogues.Appel(frmMain.Connexion_RS232, "btnConnexion_Click", null, EventArgs.Empty);
			Assert.True(Attendre(() => frmMain.Connexion_RS232.Connected, 10000));
		}

		public void Dispose()
		{
			Dialogues.Appel(frmMain.Connexion_RS232, "btnDeconnexion_Click", null, EventArgs.Empty);
			Attendre(() => Dialogues.Champ<Button>(frmMain.Connexion_RS232, "btnConnexion").Enabled, 5000);
			Reponses.Dispose();
			typeof(CarteSimulee).GetField("TypeCarte", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(CarteSimulee.Instance, Type);
		}

		public static bool Attendre(Func<bool> Condition, int Ms)
		{
			return LiaisonTests.Attendre(Condition, Ms);
		}

		/// <summary>
		/// Ferme par Oui chaque boîte de message, ouverte sur ce fil ou sur un fil de travail (les workers de COM_RS232
		/// affichent leur résultat depuis leur fil), et en garde le texte.
		/// </summary>
		public static Timer RepondOui(List<string> Messages)
		{
			List<Form> Vues = new List<Form>();
			Timer T = new Timer();
			T.Interval = 50;
			T.Tick += delegate
			{
				Form[] Ouvertes = new Form[Application.OpenForms.Count];
				try
				{
					((System.Collections.ICollection)Application.OpenForms).CopyTo(Ouvertes, 0);
				}
				catch (Exception)
				{
					return;		// la liste change sous un autre fil : au prochain tour
				}
				foreach (Form f in Ouvertes)
					if (f != null && f.GetType().Name == "MessageBoxForm" && f.Visible && f.IsHandleCreated && !Vues.Contains(f))
					{
						Vues.Add(f);
						Messages.Add(Dialogues.Champ<string>(f, "msgbox_text"));
						f.BeginInvoke(new MethodInvoker(delegate { f.DialogResult = DialogResult.Yes; }));
					}
			};
			T.Start();
			return T;
		}
	}
}
