/*
 * Exercises the nutrition side of the main form: adding categories, units and meals, setting a
 * daily calorie split, and adding, changing and removing foods. Both tests act on controls, then
 * move to another tab before reading Nutrition.xml, and check the in-memory lists on
 * feuille._globale alongside the file. The first test starts from shipped data, and the second
 * from working data that already holds a rice entry.
 */
using System.Collections;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace Muscu.Tests
{
	public class NutritionTests
	{
		[Fact]
		public void AjouteLesRubriquesEtCalculeLesObjectifs()
		{
			Ecran.DonneesLivrees();
			MainForm feuille = Ecran.Demarre();
			Ecran.Onglet(feuille, "tabRubriques");
			// An empty name is rejected with a single message.
			Assert.Equal(new string[] { "la rubrique doit être renseignée" }, Ecran.Pendant(() => Ecran.Clique(feuille, "btnRubriquesCategorieAjouter")).ToArray());
			feuille.txbRubriquesCategorieNom.Text = "Féculents";
			Ecran.Clique(feuille, "btnRubriquesCategorieAjouter");
			feuille.txbRubriquesUniteNom.Text = "g";
			Ecran.Clique(feuille, "btnRubriquesUniteAjouter");
			feuille.txbRubriquesRepasNom.Text = "Déjeuner";
			Ecran.Clique(feuille, "btnRubriquesRepasAjouter");
			Assert.Equal("Féculents", feuille.cboRubriquesCategorieListe.Items[0]);
			Assert.Equal("g", feuille.cboRubriquesUniteListe.Items[0]);
			Assert.Equal("Déjeuner", feuille.cboRubriquesRepasListe.Items[0]);
			Button valider = Ecran.Champ<Button>(feuille, "btnRubriquesRepartitionValider");
			feuille.txbRubriquesRepartitionCalories.Text = "2000";
			// Grams come from calories. 25 % of 2000 is 500 kcal, which at 4 kcal per gram is 125
			// g. 45 % gives 900 / 4 = 225 g.
			feuille.cboRubriquesRepartitionProtides.Text = "25";
			feuille.cboRubriquesRepartitionGlucides.Text = "45";
			Assert.Equal("125 gr", feuille.lblRubriquesRepartitionProtides.Text);
			Assert.Equal("225 gr", feuille.lblRubriquesRepartitionGlucides.Text);
			Assert.False(valider.Enabled);
			feuille.cboRubriquesRepartitionLipides.Text = "35";
			// At 25 + 45 + 35 = 105 % the split is not accepted, so validation stays disabled.
			Assert.False(valider.Enabled);
			// à 100 %, les calories sont recalculées des grammes arrondis: 66 x 9 + 125 x 4 + 225 x 4
			feuille.cboRubriquesRepartitionLipides.Text = "30";
			Assert.True(valider.Enabled);
			// The grams are then taken again from 1994 with the fraction dropped. Glucides are
			// 1994 x 0,45 / 4 = 224,3, giving 224, and protides are 1994 x 0,25 / 4 = 124,6,
			// giving 124, as the stored list shows.
			Assert.Equal("1994", feuille.txbRubriquesRepartitionCalories.Text);
			Assert.Equal("66 gr", feuille.lblRubriquesRepartitionLipides.Text);
			Assert.Equal("224 gr", feuille.lblRubriquesRepartitionGlucides.Text);
			valider.PerformClick();
			// The stored split is calories, protides, glucides, lipides. The validated calories
			// also become the repartition window's target.
			Assert.Equal(new ArrayList { "1994", "124", "224", "66" }, feuille._globale.nutritionRepartitionListe);
			Assert.Equal("1994", Ecran.Champ<Repartition>(feuille, "_repartition").txbCibleCalories.Text);
			Ecran.Onglet(feuille, "tabRepas");
			string nutrition = File.ReadAllText(Ecran.Dossier + "Nutrition.xml");
			Assert.Contains("<nom>Féculents</nom>", nutrition);
			Assert.Contains("<calories>1994</calories>", nutrition);
			Assert.Equal("Déjeuner", feuille.cboRepasEnCours.Text);
			feuille.Dispose();
		}

		[Fact]
		public void AjouteModifieEtSupprimeUnAliment()
		{
			Ecran.DonneesDeTravail();
			MainForm feuille = Ecran.Demarre();
			Ecran.Onglet(feuille, "tabAliments");
			feuille.btnAlimentAjouter.PerformClick();
			feuille.cboAlimentCategorie.Text = "Féculents";
			feuille.cboAlimentNom.Text = "Pâtes";
			feuille.txbAlimentQuantite.Text = "100";
			feuille.cboAlimentUnite.Text = "g";
			feuille.txbAlimentCalories.Text = "360";
			feuille.txbAlimentProtides.Text = "12.5";
			feuille.txbAlimentFer.Text = "2";
			feuille.txbAlimentPP.Text = "5";
			feuille.btnAlimentValider.PerformClick();
			// The new food is appended after the existing rice entry, at index 1.
			ArrayList pates = (ArrayList)feuille._globale.nutritionAlimentsListe[1];
			Assert.Equal(25, pates.Count);
			// Each food is a 25-entry list: name, category, quantity, unit, calories, protides,
			// then the other nutrients. "12.5" is stored as "12,5", and a blank field becomes "0".
			// Index 13 holds the iron field and index 24 the PP field.
			Assert.Equal(new object[] { "Pâtes", "Féculents", "100", "g", "360", "12,5", "0" }, pates.GetRange(0, 7).ToArray());
			Assert.Equal("2", pates[13]);
			Assert.Equal("5", pates[24]);
			Ecran.Onglet(feuille, "tabRepas");
			Assert.Contains("<nom>Pâtes</nom>", File.ReadAllText(Ecran.Dossier + "Nutrition.xml"));
			Ecran.Onglet(feuille, "tabAliments");
			feuille.cboAlimentCategorie.Text = "Féculents";
			feuille.cboAlimentNom.Text = "Pâtes";
			Assert.Equal("12,5", feuille.txbAlimentProtides.Text);
			Assert.Equal("g", feuille.cboAlimentUnite.Text);
			// modifier remplace l'aliment à sa place, supprimer l'enlève
			feuille.btnAlimentModifier.PerformClick();
			feuille.cboAlimentCategorie.Text = "Féculents";
			feuille.cboAlimentNom.Text = "Riz";
			feuille.txbAlimentCalories.Text = "340";
			feuille.btnAlimentValider.PerformClick();
			// Modifying keeps rice at index 0 and changes only its calories.
			Assert.Equal("340", ((ArrayList)feuille._globale.nutritionAlimentsListe[0])[4]);
			feuille.btnAlimentSupprimer.PerformClick();
			feuille.cboAlimentCategorie.Text = "Féculents";
			feuille.cboAlimentNom.Text = "Riz";
			feuille.btnAlimentValider.PerformClick();
			// Deleting rice leaves the pasta as the only food.
			Assert.Single(feuille._globale.nutritionAlimentsListe);
			Assert.Equal("Pâtes", ((ArrayList)feuille._globale.nutritionAlimentsListe[0])[0]);
			// Nutrition.xml pris par un autre programme: l'erreur est dite et Muscu continue
			using (new FileStream(Ecran.Dossier + "Nutrition.xml", FileMode.Open, FileAccess.Read, FileShare.None)) {
				// The file is opened with no sharing, so the save triggered by leaving the tab
				// fails. The error is reported as a message, and the form can still be disposed
				// afterwards.
				Assert.StartsWith("Erreur dans la fonction 'AlimentsSauve'", Ecran.Pendant(() => Ecran.Onglet(feuille, "tabRepas"))[0]);
			}
			feuille.Dispose();
		}
	}
}
