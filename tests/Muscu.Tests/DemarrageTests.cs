/*
 * Checks that Muscu starts on the delivered data, and that the Edit dialog splits its Tag into
 * reps and weight and rebuilds it only on Valider.
 */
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
			// The delivered data contains 13 levels and a calorie target of 0. Mensurations.xml is
			// deleted by DonneesLivrees, which triggers the reminder.
			Assert.Equal(13, feuille._globale.parametresNiveauxListe.Count);
			Assert.Equal("0", Ecran.Champ<Repartition>(feuille, "_repartition").txbCibleCalories.Text);
			feuille.Dispose();
		}

		[Fact]
		public void EditMontreLesRepetitionsEtLePoids()
		{
			Edit edit = new Edit();
			edit.Tag = "12X50";
			edit.Show();
			// Show plus DoEvents lets the load handler run and split "12X50" at the X.
			Application.DoEvents();
			Assert.Equal("12", Ecran.Champ<TextBox>(edit, "txbReps").Text);
			Assert.Equal("50", Ecran.Champ<TextBox>(edit, "txbPoids").Text);
			// Valider rend les valeurs saisies dans Tag, Annuler ferme sans rien changer
			Ecran.Champ<TextBox>(edit, "txbPoids").Text = "55";
			Ecran.Clique(edit, "btnValider");
			Assert.Equal(DialogResult.OK, edit.DialogResult);
			Assert.Equal("12X55", edit.Tag);
			Ecran.Champ<TextBox>(edit, "txbPoids").Text = "60";
			Ecran.Clique(edit, "btnAnnuler");
			Assert.Equal(DialogResult.Cancel, edit.DialogResult);
			// Annuler leaves the Tag from the last Valider untouched, even though the weight box
			// now reads 60.
			Assert.Equal("12X55", edit.Tag);
			edit.Dispose();
		}
	}
}
