/*
 * Covers meal planning on the main form: composing a day of meals from the rice food, saving and
 * reloading it as a .rep file, and the repartition window that compares the day with its targets.
 * Prepare loads working data, fixes the menu date and opens the meals tab. Ajoute adds rice to a
 * named meal with a given quantity. Ecran.AvecFichier runs the save and load clicks with the menu
 * file's path.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace Muscu.Tests
{
	public class RepasTests
	{
		static MainForm Prepare()
		{
			Ecran.DonneesDeTravail();
			MainForm feuille = Ecran.Demarre();
			// The fixed date decides the menu file name checked below.
			feuille.dtpRepasDate.Value = new DateTime(2026, 12, 14);
			Ecran.Onglet(feuille, "tabRepas");
			return feuille;
		}

		static void Ajoute(MainForm feuille, string repas, string quantite)
		{
			feuille.cboRepasEnCours.Text = repas;
			feuille.cboRepasCategorie.Text = "Féculents";
			feuille.cboRepasAliment.Text = "Riz";
			feuille.txbRepasQuantite.Text = quantite;
			Ecran.Clique(feuille, "btnRepasAlimentAjouter");
		}

		[Fact]
		public void ComposeEnregistreEtRechargeUnMenu()
		{
			MainForm feuille = Prepare();
			feuille.cboRepasCategorie.Text = "Féculents";
			feuille.cboRepasAliment.Text = "Riz";
			// Rice is stored per 100 g at 350 kcal, so choosing it fills in those values.
			Assert.Equal("100|g|350", feuille.txbRepasQuantite.Text + "|" + feuille.txbRepasUnite.Text + "|" + feuille.txbRepasCalories.Text);
			feuille.txbRepasQuantite.Text = "150";
			// Values scale with quantity. 150 g is 1,5 x the 100 g values, so 350 x 1,5 = 525 and
			// 7 x 1,5 = 10,5.
			Assert.Equal("525|10,5|115,5|1,5", feuille.txbRepasCalories.Text + "|" + feuille.txbRepasProtides.Text + "|" + feuille.txbRepasGlucides.Text + "|" + feuille.txbRepasLipides.Text);
			Ajoute(feuille, "Déjeuner", "150");
			Ajoute(feuille, "Dîner", "100");
			Assert.Equal("Riz 150 g", feuille.trvRepasListe.Nodes[0].Nodes[0].Text);
			// The tree's tag holds the day's totals to two decimals: 525 + 350 = 875 kcal and 10,5
			// + 7 = 17,5 protides.
			Assert.Equal("875,00|17,50|192,50|2,50", feuille.trvRepasListe.Tag);
			List<string> vus = Ecran.AvecFichier(feuille.btnRepasEnregistrer.PerformClick, Ecran.Dossier + "repas/Menu du 14 déc. 2026.rep");
			// The first seen window is skipped; the next two are the save confirmation and the
			// print question.
			Assert.Equal(new string[] { "Fichier sauvegardé avec succès", "Désirez vous imprimer le menu" }, vus.GetRange(1, 2).ToArray());
			// le point de "déc." est retiré du nom pour ne garder que celui de l'extension
			string fichier = Ecran.Dossier + "repas/Menu du 14 déc 2026.rep";
			// Each meal is saved with its totals as calories|protides|glucides|lipides.
			Assert.Contains("<repas nom=\"Dîner\" nutriments=\"350|7|77|1\">", File.ReadAllText(fichier));
			Ecran.AvecFichier(feuille.btnRepasCharger.PerformClick, fichier);
			// After a load the button switches to "Nouveau". Clicking it again empties the tree
			// and switches the label back.
			Assert.Equal("Nouveau", feuille.btnRepasCharger.Text);
			Assert.Equal("Déjeuner|Dîner", feuille.trvRepasListe.Nodes[0].Text + "|" + feuille.trvRepasListe.Nodes[1].Text);
			Assert.Equal("525|10,5|115,5|1,5", feuille.trvRepasListe.Nodes[0].Nodes[0].Tag);
			Assert.Equal("14 déc. 2026", feuille.txbRepasDate.Text);
			Assert.True(feuille.btnRepasImprimer.Enabled);
			feuille.btnRepasCharger.PerformClick();
			Assert.Empty(feuille.trvRepasListe.Nodes);
			Assert.Equal("Charger", feuille.btnRepasCharger.Text);
			feuille.Dispose();
		}

		[Fact]
		public void LaRepartitionSuitLeRepasEtLaJourneeACoteDeLaFenetre()
		{
			MainForm feuille = Prepare();
			Repartition repartition = Ecran.Champ<Repartition>(feuille, "_repartition");
			// The targets come from the working data's split.
			Assert.Equal("2000|125|225|66", repartition.txbCibleCalories.Text + "|" + repartition.txbCibleProtides.Text + "|" + repartition.txbCibleGlucides.Text + "|" + repartition.txbCibleLipides.Text);
			feuille.btnRepasRepartition.PerformClick();
			Assert.True(repartition.Visible);
			// The window sits against the right edge of the main form, level with its top.
			Assert.Equal(feuille.Left + feuille.Width, repartition.Left);
			Assert.Equal(feuille.Top, repartition.Top);
			Ajoute(feuille, "Déjeuner", "150");
			Ajoute(feuille, "Dîner", "100");
			// "En cours" follows the selected meal, here Dîner, the last one added. Calories are
			// 350 / 2000 = 17,5 %, and protides are 7 / 125 = 5,6 %.
			Assert.Equal("350,00|17,50", repartition.txbEnCoursCalories.Text + "|" + repartition.txbEnCoursCaloriesPourcentage.Text);
			Assert.Equal("7,00|5,60", repartition.txbEnCoursProtides.Text + "|" + repartition.txbEnCoursProtidesPourcentage.Text);
			Assert.Equal("875,00|43,75", repartition.txbTotalCalories.Text + "|" + repartition.txbTotalCaloriesPourcentage.Text);
			// Day totals are compared with the targets: glucides 192,5 / 225 = 85,56 % and lipides
			// 2,5 / 66 = 3,79 %.
			Assert.Equal("192,50|85,56", repartition.txbTotalGlucides.Text + "|" + repartition.txbTotalGlucidesPourcentage.Text);
			Assert.Equal("2,50|3,79", repartition.txbTotalLipides.Text + "|" + repartition.txbTotalLipidesPourcentage.Text);
			feuille.cboRepasEnCours.Text = "Déjeuner";
			// Switching the current meal to Déjeuner recomputes: 525 / 2000 = 26,25 %.
			Assert.Equal("525,00|26,25", repartition.txbEnCoursCalories.Text + "|" + repartition.txbEnCoursCaloriesPourcentage.Text);
			feuille.btnRepasRepartition.PerformClick();
			// The button toggles the window, so a second click hides it.
			Assert.False(repartition.Visible);
			feuille.Dispose();
		}
	}
}
