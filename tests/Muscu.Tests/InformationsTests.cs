/*
 * Drives the main form's personal-information and measurement panels through the Ecran helpers and
 * checks what reaches Informations.xml and Mensurations.xml in the working data folder. Each test
 * starts from fresh working data, sets controls directly, clicks buttons and uses Ecran.Pendant to
 * collect the texts of windows shown during a click. The first test then disposes the form and
 * starts a new one to prove the saved values are read back at startup.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace Muscu.Tests
{
	public class InformationsTests
	{
		[Fact]
		public void EnregistreLesInformationsEtLesRelitAuDemarrage()
		{
			Ecran.DonneesDeTravail();
			MainForm feuille = Ecran.Demarre();
			feuille.txbNom.Text = "Paul";
			feuille.dtpDateNaissance.Value = new DateTime(1980, 3, 4);
			// Saving is refused until a training period is picked, and this message is the only
			// window shown.
			Assert.Equal(new string[] { "Vous devez choisir une période" }, Ecran.Pendant(() => Ecran.Clique(feuille, "btnInformationsEnregistrer")).ToArray());
			feuille.cboEntrainement.SelectedIndex = 0;
			Assert.Equal(new string[] { "Informations sauvergardées avec succès !" }, Ecran.Pendant(() => Ecran.Clique(feuille, "btnInformationsEnregistrer")).ToArray());
			// The birth date is written as the day, the full French month name and the year, so
			// this assertion depends on that format.
			Assert.Contains("naissance=\"04 mars 1980\"", File.ReadAllText(Ecran.Dossier + "Informations.xml"));
			feuille.Dispose();
			feuille = Ecran.Demarre();
			Assert.Equal("Paul", feuille.txbNom.Text);
			Assert.Equal(new DateTime(1980, 3, 4), feuille.dtpDateNaissance.Value.Date);
			Assert.Equal("Force", feuille.cboEntrainement.Text);
			feuille.Dispose();
		}

		[Fact]
		public void AjouteUneMensurationEtLaCompareALaPrecedente()
		{
			Ecran.DonneesDeTravail();
			MainForm feuille = Ecran.Demarre();
			// première mensuration: rien à comparer encore
			Ecran.Clique(feuille, "btnMensurationsEnregistrer");
			feuille.txbMensurationsCou.Text = "40";
			feuille.txbMensurationsAbdos.Text = "80";
			feuille.txbMensurationsPoids.Text = "75";
			Ecran.Clique(feuille, "btnMensurationsEnregistrer");
			Ecran.Onglet(feuille, "tabRepas");
			Assert.Contains("<cou>40</cou>", File.ReadAllText(Ecran.Dossier + "Mensurations.xml"));
			Ecran.Onglet(feuille, "tabInformations");
			Ecran.Clique(feuille, "btnMensurationsEnregistrer");
			feuille.txbMensurationsCou.Text = "41";
			feuille.txbMensurationsAbdos.Text = "82,5";
			feuille.txbMensurationsPoids.Text = "74";
			Label cou = Ecran.Champ<Label>(feuille, "lblMensurationsCou");
			Label abdos = Ecran.Champ<Label>(feuille, "lblMensurationsAbdos");
			Label poids = Ecran.Champ<Label>(feuille, "lblMensurationsPoids");
			// Differences are taken against the previous entry. Neck 40 to 41 gives +1 in green,
			// abdomen 80 to 82,5 gives +2,5 in red, and weight 75 to 74 gives -1 in red.
			Assert.Equal("+1", cou.Text);
			Assert.Equal(Color.Green, cou.ForeColor);
			Assert.Equal("+2,5", abdos.Text);
			Assert.Equal(Color.Red, abdos.ForeColor);
			Assert.Equal("-1", poids.Text);
			Assert.Equal(Color.Red, poids.ForeColor);
			Ecran.Clique(feuille, "btnMensurationsEnregistrer");
			Ecran.Pendant(feuille.Close);
			// Closing goes through Pendant, which collects any window it shows. Splitting on
			// "<cou>" and subtracting one counts two stored measurements.
			Assert.Equal(2, File.ReadAllText(Ecran.Dossier + "Mensurations.xml").Split(new string[] { "<cou>" }, StringSplitOptions.None).Length - 1);
		}
	}
}
