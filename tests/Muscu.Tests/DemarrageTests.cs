using System.Collections.Generic;
using System.Windows.Forms;
using Xunit;

namespace Muscu.Tests
{
	public class DemarrageTests
	{
		[Fact]
		public void DemarreAvecLesDonneesLivrees()
		{
			Ecran.DonneesLivrees();
			List<string> vus = new List<string>();
			MainForm feuille = Ecran.Demarre(vus);
			Assert.Equal("Muscu 2.0", feuille.Text);
			Assert.Equal(new string[] { "N'oubliez pas de saisir vos mensurations" }, vus.ToArray());
			Assert.Equal(13, feuille._globale.parametresNiveauxListe.Count);
			Assert.Equal("0", Ecran.Champ<Repartition>(feuille, "_repartition").txbCibleCalories.Text);
			feuille.Dispose();
		}
	}
}
