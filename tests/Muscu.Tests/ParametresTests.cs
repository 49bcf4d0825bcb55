/*
 * Builds the training settings from shipped data on the parameters tab, then checks that they are
 * written to Parametres.xml and offered on the training tabs. The settings are a period, a work
 * type, a muscle group, a bar and an exercise. Each add button is clicked through Ecran, and the
 * checks made with Pendant show that a period and an exercise each need three filled fields and a
 * group needs two.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace Muscu.Tests
{
	public class ParametresTests
	{
		[Fact]
		public void AjouteLesParametresDEntrainementEtLesOffreALEntrainement()
		{
			Ecran.DonneesLivrees();
			MainForm feuille = Ecran.Demarre();
			Ecran.Onglet(feuille, "tabParametres");
			feuille.txbAdminEntrainementPeriodeNom.Text = "Force";
			// Only the name is filled here, so the period is refused with one message.
			Assert.Equal(new string[] { "les trois rubriques nécessaires doivent être renseignées" }, Ecran.Pendant(() => Ecran.Clique(feuille, "btnAdminEntrainementPeriodeAjouter")).ToArray());
			feuille.txbAdminEntrainementPeriodeMin.Text = "6";
			feuille.txbAdminEntrainementPeriodeMax.Text = "12";
			Ecran.Clique(feuille, "btnAdminEntrainementPeriodeAjouter");
			feuille.txbAdminEntrainementTypeTravailNom.Text = "Classique";
			feuille.txbAdminEntrainementTypeTravailHalteres.Text = "2";
			feuille.txbAdminEntrainementTypeTravailBarres.Text = "5";
			Ecran.Clique(feuille, "btnAdminEntrainementTypeTravailAjouter");
			feuille.txbAdminEntrainementGroupeNom.Text = "Pectoraux";
			Assert.Equal(new string[] { "les deux rubriques nécessaires doivent être renseignées" }, Ecran.Pendant(() => Ecran.Clique(feuille, "btnAdminEntrainementGroupeAjouter")).ToArray());
			feuille.txbAdminEntrainementGroupeSeries.Text = "3";
			Ecran.Clique(feuille, "btnAdminEntrainementGroupeAjouter");
			feuille.txbAdminEntrainementBarreNom.Text = "Barre";
			feuille.txbAdminEntrainementBarrePoids.Text = "20";
			Ecran.Clique(feuille, "btnAdminEntrainementBarreAjouter");
			feuille.txbAdminEntrainementExerciceNom.Text = "Développé";
			feuille.cboAdminEntrainementGroupe.Text = "Pectoraux";
			// A name and a group alone are not enough, because the exercise also needs a bar.
			Assert.Equal(new string[] { "les trois rubriques nécessaires doivent être renseignées" }, Ecran.Pendant(() => Ecran.Clique(feuille, "btnAdminEntrainementExerciceAjouter")).ToArray());
			feuille.cboAdminEntrainementBarre.Text = "Barre";
			Ecran.Clique(feuille, "btnAdminEntrainementExerciceAjouter");
			// The new period appears in the period choice of the information tab.
			Assert.Equal("Force", feuille.cboEntrainement.Items[0]);
			Assert.Equal("Développé", feuille.cboAdminEntrainementExercices.Items[0]);
			Ecran.Onglet(feuille, "tabChoix");
			string parametres = File.ReadAllText(Ecran.Dossier + "Parametres.xml");
			Assert.Contains("<nom>Force</nom>", parametres);
			// The file holds 2 under min, which is the value typed in the work type's dumbbell
			// field, not the period's 6.
			Assert.Contains("<min>2</min>", parametres);
			Assert.Contains("<series>3</series>", parametres);
			Assert.Contains("<poids>20</poids>", parametres);
			Assert.Contains("<muscle>Pectoraux</muscle>", parametres);
			Assert.Contains("<nom>Niveau_13</nom>", parametres);
			Assert.Equal("Classique", feuille.cboEntrainementTravail.Items[0]);
			Assert.Equal("Pectoraux", feuille.cboEntrainementGroupe.Items[0]);
			feuille.cboEntrainementTravail.SelectedIndex = 0;
			feuille.cboEntrainementGroupe.SelectedIndex = 0;
			// Picking the group fills the series count with the group's value of 3. The exercise
			// is listed as its name and bar joined by " - ".
			Assert.Equal("3", feuille.txbEntrainementSeries.Text);
			Assert.Equal("Développé - Barre", feuille.cboEntrainementExercice.Items[0]);
			feuille.Dispose();
		}
	}
}
