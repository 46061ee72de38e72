/*
 * Startup test, with parallel runs disabled for the assembly because Dialogues, frmMain.PS and the
 * simulated card are static. It saves English settings before building frmMain and checks a menu
 * label. It then runs Load with three answers queued in the order the boxes open: a refused
 * password as installer, OK on the error, then a second password.
 */
extern alias app;
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;
using app::VELVETEC;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MIRADOR.Tests
{
	/// <summary>
	/// Démarrage : constructeur de frmMain (langue, libellés) et contrôle du mot de passe à l'ouverture.
	/// </summary>
	[Collection("Programme")]
	public class DemarrageTests
	{
		[Fact]
		public void LeProgrammeDemarreEnAnglaisEtLaConnexionVerifieLeMotDePasse()
		{
			frmMain.PS = new app::ParamSoft();
			frmMain.PS.Langue.Langue = "MIRADOR.en";
			frmMain.PS.SVG_Param(Application.StartupPath + "\\ParamSoft.cfg", frmMain.PS);
			frmMain Main = new frmMain();
			Assert.Equal("&File", Dialogues.Champ<MenuItem>(Main, "mnuFichier").Text);

			Dialogues.Repondre(f => { Dialogues.Champ<TextBox>(f, "txtPassWord").Text = "0000"; Dialogues.Champ<RadioButton>(f, "rdInstallateur").Checked = true; f.DialogResult = DialogResult.OK; });
			Dialogues.Repondre(DialogResult.OK);
			Dialogues.Repondre(f => { Dialogues.Champ<TextBox>(f, "txtPassWord").Text = "1234"; f.DialogResult = DialogResult.OK; });
			Dialogues.Appel(Main, "frmMain_Load", Main, EventArgs.Empty);
			Assert.Contains(Dialogues.Vues, v => v.Contains(frmMain.LocRM.GetString("txtPassWordNoValidate")));
			// RunOK and IsInstallateur show that the second password was accepted in installer
			// mode.
			Assert.True(Dialogues.Champ<bool>(Main, "RunOK"));
			Assert.True(frmMain.IsInstallateur);
		}
	}
}
