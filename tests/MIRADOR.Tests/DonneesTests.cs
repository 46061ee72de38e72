extern alias app;
using System.Data;
using Xunit;
using app::LORDATOR;

namespace MIRADOR.Tests
{
	/// <summary>
	/// Couche de données (LORDATOR) sur une copie de ref.mdb, par les appels que fait le programme.
	/// </summary>
	public class DonneesTests : Base
	{
		[Fact]
		public void FindIndexRendLesIdLibres()
		{
			Reseaux.Nouveau(Cnx, "C", "S", "R");
			COLONNE Col = new COLONNE(Cnx, "S", "R", "C");
			foreach (int Id in new int[] { 1, 2, 4 })
			{
				Col.IDCOLONNE = Id;
				Col.CREATE_RECORD();
			}
			Assert.Equal(new int[] { 0, 3, 5 }, Col.Find_Index(3));
		}

		[Fact]
		public void MajBaseAccepteRefEtRefuseUneAutreVersion()
		{
			Cnx.Open();
			Assert.True(MAJBASE.VerifCompatibiliteBase(Cnx));
			new app::System.Data.OleDb.OleDbCommand("UPDATE VERSION SET Version='1.0.0.9'", Cnx).ExecuteNonQuery();
			Assert.False(MAJBASE.VerifCompatibiliteBase(Cnx));
		}

		[Fact]
		public void UneTrameEcriteSeRelitALIdentique()
		{
			// La carte répond à une lecture (bloc 0x41) avec les données écrites (bloc 0x21)
			byte[] Ecrite = FCT_TRAME.WRITE_TPS_MULT_ESCARGOT(7 * 256 / 5);
			byte[] Lue = (byte[])Ecrite.Clone();
			Lue[2] = (byte)FCT_COM_NIVEAU_2.Cfg21Read;
			Assert.Equal(7, FCT_TRAME.READ_TPS_MULT_ESCARGOT(Lue, 5));
			bool[] Disq = FCT_TRAME.READ_DISQ_FORCEE(FCT_TRAME.WRITE_DISQ_FORCEE(0x81));
			Assert.True(Disq[0] && Disq[7] && !Disq[1]);

			// la date écrite (jour, mois, année) se retrouve dans les infos superviseur, un octet plus loin
			byte[] Date = FCT_TRAME.TRAME_WRITE_HORODATAGE(300, new System.DateTime(2026, 12, 17, 10, 20, 30), 4)[2].TRAME_WRITE;
			byte[] Infos = new byte[8];
			System.Array.Copy(Date, 3, Infos, 4, 4);
			Assert.Equal(0, FCT_TRAME.COMPARE_DATE(Infos, Date));
			// la réponse passerelle : 5 octets, adresse sur les octets 2 à 4
			int Passerelle = 0;
			Assert.Equal(0, FCT_TRAME.Trame_Passerelle(new byte[] { 0x21, 0, 0, 1, 0x2C }, ref Passerelle));
			Assert.Equal(300, Passerelle);
		}
	}
}
