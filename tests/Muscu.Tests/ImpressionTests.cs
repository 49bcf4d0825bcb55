using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using Xunit;

namespace Muscu.Tests
{
	public class ImpressionTests
	{
		/// <summary>
		/// Lance l'impression par son bouton; l'aperçu montré est fermé. Rend le document qu'il
		/// affichait et les textes des fenêtres vues.
		/// </summary>
		static PrintDocument Apercu(Button bouton, List<string> vus)
		{
			PrintDocument document = null;
			vus.AddRange(Ecran.Pendant(bouton.PerformClick, (f, texte) => {
				if (f is PrintPreviewDialog) {
					document = ((PrintPreviewDialog)f).Document;
				}
				return false;
			}));
			return document;
		}

		/// <summary>
		/// Rend les pages du document comme l'aperçu.
		/// </summary>
		static PreviewPageInfo[] Pages(PrintDocument document, List<string> vus)
		{
			PreviewPrintController apercu = new PreviewPrintController();
			document.PrintController = apercu;
			vus.AddRange(Ecran.Pendant(document.Print));
			return apercu.GetPreviewPageInfo();
		}

		/// <summary>
		/// Rend la première page du document comme l'aperçu et compte les lignes de pixels encrées
		/// entre chaque hauteur donnée et la suivante.
		/// </summary>
		static int[] Encre(PrintDocument document, List<string> vus, params int[] hauteurs)
		{
			Bitmap page = new Bitmap(Pages(document, vus)[0].Image);
			int[] lignes = new int[hauteurs.Length - 1];
			for (int bande = 0; bande < lignes.Length; bande++) {
				for (int y = hauteurs[bande]; y < hauteurs[bande + 1]; y++) {
					for (int x = 0; x < page.Width; x += 2) {
						if (page.GetPixel(x, y).GetBrightness() < 0.5) {
							lignes[bande]++;
							break;
						}
					}
				}
			}
			return lignes;
		}

		[Fact]
		public void ApercuDuMenuEtDeLEntrainement()
		{
			MainForm feuille = EntrainementTests.Prepare();
			EntrainementTests.Planifie(feuille, "Pectoraux", "Développé - Barre", "10", "60", false);
			Ecran.Onglet(feuille, "tabRepas");
			foreach (string repas in new string[] { "Déjeuner", "Dîner" }) {
				feuille.cboRepasEnCours.Text = repas;
				feuille.cboRepasCategorie.Text = "Féculents";
				feuille.cboRepasAliment.Text = "Riz";
				Ecran.Clique(feuille, "btnRepasAlimentAjouter");
			}
			// le premier aperçu du programme, une journée de deux repas: aucune autre fenêtre
			List<string> vus = new List<string>();
			PrintDocument menu = Apercu(feuille.btnRepasImprimer, vus);
			Assert.StartsWith("Repas du ", menu.DocumentName);
			// les nutriments du jour, puis chaque repas avec son aliment et son total
			int[] encre = Encre(menu, vus, 0, 30, 150, 250, 350, 1000);
			Assert.True(encre[0] > 15 && encre[1] > 25 && encre[2] > 30 && encre[3] > 25 && encre[4] == 0, string.Join(" ", encre));
			Assert.Single(vus);

			Ecran.Onglet(feuille, "tabChoix");
			PrintDocument entrainement = Apercu(feuille.btnEntrainementImprimer, vus);
			Assert.Equal("Entrainement Pectoraux du 14 décembre 2026", entrainement.DocumentName);
			// le titre, la durée et le commentaire, puis le groupe, l'exercice et ses trois séries
			encre = Encre(entrainement, vus, 0, 30, 120, 300, 1000);
			Assert.True(encre[0] > 15 && encre[1] > 25 && encre[2] > 60 && encre[3] == 0, string.Join(" ", encre));
			// un plan plus long qu'une page se poursuit en haut de la page suivante
			feuille.cboEntrainementGroupe.Text = "Pectoraux";
			feuille.txbEntrainementSeries.Text = "50";
			EntrainementTests.Planifie(feuille, "Pectoraux", "Ecarté - Haltères", "12", "20", false);
			entrainement = Apercu(feuille.btnEntrainementImprimer, vus);
			Assert.Equal(2, Pages(entrainement, vus).Length);
			feuille.Dispose();
		}
	}
}
