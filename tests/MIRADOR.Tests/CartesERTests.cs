extern alias app;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Xunit;
using app::LORDATOR;
using app::VELVETEC;

namespace MIRADOR.Tests
{
	/// <summary>
	/// Cartes émission / réception (frmGestCarteER, paramètre 3 de la fenêtre du site, et son Prop_CarteER) sur le
	/// réseau de Reseaux.DeuxColonnes : cartes 400 / 600 (ID 0, zone 1) et 402 / 602 (ID 1, zone 2), écrites et
	/// relues sur une connexion locale à la carte simulée qui joue le type de la carte.
	/// </summary>
	[Collection("Programme")]
	public class CartesERTests : Base
	{
		private readonly frmMainSite Site;
		private readonly List<string> Messages = new List<string>();

		public CartesERTests()
		{
			Reseaux.DeuxColonnes(Cnx, "Client A", "Site 1", "Reseau 1");
			Site = LiaisonCarte.Site(Cnx);
		}

		// L'éditeur affiché (son Load montre la première carte), puis un clic sur la carte Id du type donné
		private frmGestCarteER Editeur(TYPE_D Type, int Id)
		{
			frmGestCarteER F = new frmGestCarteER(Cnx, "Reseau 1", "Site 1", "Client A", Site);
			F.Show();
			ListView Liste = Dialogues.Champ<ListView>(F, "lstObjs");
			foreach (ListViewItem Item in Liste.Items)
			{
				frmColonnesOK.TAG_CARTE Tag = (frmColonnesOK.TAG_CARTE)Item.Tag;
				Item.Selected = Tag.ID == Id && Tag.Type_D == Type;
			}
			Dialogues.Appel(F, "lstObjs_Click", F, EventArgs.Empty);
			return F;
		}

		private static Prop_CarteER Proprietes(frmGestCarteER F)
		{
			return Dialogues.Champ<Prop_CarteER>(F, "PropER");
		}

		private static CheckedListBox Entrees(frmGestCarteER F)
		{
			return Dialogues.Champ<CheckedListBox>(Proprietes(F), "chkLstBoxENT_USE");
		}

		// Les entrées AP, AUX1, AUX2 gardées pour la carte
		private bool[] EntreesEnBase(TYPE_D Type, int Id)
		{
			CARTE_ER C = Type == TYPE_D.EMISSION ? (CARTE_ER)new CARTE_EMISSION(Cnx, "Site 1", "Reseau 1", "Client A") : new CARTE_RECEPTION(Cnx, "Site 1", "Reseau 1", "Client A");
			C.IDCARTE = Id;
			C.RECUP_RECORD();
			return Type == TYPE_D.EMISSION ? ((CARTE_EMISSION)C).ENT_USE : ((CARTE_RECEPTION)C).ENT_USE;
		}

		[Fact]
		public void UneCarteChoisieMontreSesProprietes()
		{
			frmGestCarteER F = Editeur(TYPE_D.EMISSION, 1);
			Assert.Equal(new string[] { frmMain.LocRM.GetString("txtlblCarteEmission"), "402" },
				new string[] { Dialogues.Champ<GroupBox>(Proprietes(F), "grpEmission").Text, Dialogues.Champ<Label>(Proprietes(F), "txtAdresse").Text });
			Assert.Equal(4, Dialogues.Champ<ListView>(F, "lstObjs").Items.Count);
			F.Dispose();

			F = Editeur(TYPE_D.RECEPTION, 0);
			Assert.Equal(new string[] { frmMain.LocRM.GetString("txtlblCarteReception"), "600" },
				new string[] { Dialogues.Champ<GroupBox>(Proprietes(F), "grpEmission").Text, Dialogues.Champ<Label>(Proprietes(F), "txtAdresse").Text });
			Assert.True(Entrees(F).GetItemChecked(0));
			F.Dispose();
		}

		// La carte d'ID 1, dont la barrière est celle de la zone 2 : avec un type de carte mal reconnu, l'écriture et la
		// lecture prendraient la barrière de la carte 0 et ses entrées.
		[Theory]
		[InlineData(TYPE_D.EMISSION, TYPE_CARTE_COM.RS232)]
		[InlineData(TYPE_D.RECEPTION, TYPE_CARTE_COM.RDSDEL)]
		public void LaConfigurationEcriteDansLaCarteSeRelitEgaleEtLaBaseSuitLaLecture(TYPE_D Type, TYPE_CARTE_COM Jouee)
		{
			frmGestCarteER F = Editeur(Type, 1);
			using (CartesSyntheseTests.Locale(Messages, Jouee))
			{
				Assert.True(Dialogues.Champ<Button>(Proprietes(F), "btnCharge").Enabled && Dialogues.Champ<Button>(Proprietes(F), "btnRemonte").Enabled);
				Entrees(F).SetItemChecked(1, true);
				Entrees(F).SetItemChecked(2, true);
				Dialogues.Appel(Proprietes(F), "btnCharge_Click", null, EventArgs.Empty);
				Assert.Equal(new string[] { frmMain.LocRM.GetString("txtChargeOKCOMRS232") }, Messages.ToArray());
				Assert.Equal(new bool[] { true, true, true }, EntreesEnBase(Type, 1));

				// d'autres entrées enregistrées en changeant de carte, que la lecture remplace par celles de la carte
				Entrees(F).SetItemChecked(1, false);
				Entrees(F).SetItemChecked(2, false);
				Dialogues.Appel(F, "lstObjs_Click", F, EventArgs.Empty);
				Assert.Equal(new bool[] { true, false, false }, EntreesEnBase(Type, 1));

				Dialogues.Appel(Proprietes(F), "btnRemonte_Click", null, EventArgs.Empty);
				Assert.Equal(frmMain.LocRM.GetString("txtLectureOKCOMRS232"), Messages[1]);
				Assert.Equal(new bool[] { true, true, true }, EntreesEnBase(Type, 1));
				Assert.True(Entrees(F).GetItemChecked(1) && Entrees(F).GetItemChecked(2));
				Assert.Equal(new bool[] { true, false, false }, EntreesEnBase(Type, 0));
			}
			F.Dispose();
		}

		[Fact]
		public void LAdressageDonneALaCarteLAdresseDeLaCarteChoisie()
		{
			frmGestCarteER F = Editeur(TYPE_D.RECEPTION, 1);
			int Adresse = LiaisonCarte.Champ<int>("Adresse");
			try
			{
				using (CartesSyntheseTests.Locale(Messages, TYPE_CARTE_COM.RDSDEL))
				{
					// l'éditeur des cartes de synthèse ouvert sur cette carte de réception ne lui envoie rien
					frmCartesSynthese S = new frmCartesSynthese(Cnx, "Reseau 1", "Site 1", "Client A", Lanceur.Principal(), Site);
					Assert.False(Dialogues.Champ<Button>(S, "btnChargeparam").Enabled || Dialogues.Champ<Button>(S, "btnAddressage").Enabled);
					S.Dispose();
					Dialogues.Appel(Proprietes(F), "btnAdressage_Click", null, EventArgs.Empty);
					Assert.Equal(602, LiaisonCarte.Champ<int>("Adresse"));
					Assert.Equal("602", Dialogues.Champ<Label>(frmMain.Connexion_RS232, "lblIDCarte").Text);
				}
			}
			finally
			{
				CartesSyntheseTests.Regle("Adresse", Adresse);
			}
			Assert.Equal(new string[] { frmMain.LocRM.GetString("txtAdrOK") }, Messages.ToArray());
			F.Dispose();
		}
	}
}
