/*
 * Checks the exchange folder shared with MuscuPocket. Choosing a file inside that folder stores
 * the folder path, which is written to Parametres.xml when the tab is left. At the next start,
 * sessions marked "A valider" are moved into the year and month tree of entrainements, and the
 * others stay behind.
 */
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace Muscu.Tests
{
	public class EchangeTests
	{
		static void Seance(string fichier, string etat)
		{
			File.WriteAllText(fichier, "<?xml version=\"1.0\" encoding=\"utf-8\"?>\r\n<entrainement>\r\n\t<infos>\r\n\t\t<info date=\"14 décembre 2026\" />\r\n"
				+ "\t\t<info etat=\"" + etat + "\" />\r\n\t</infos>\r\n\t<cycle>\r\n\t</cycle>\r\n</entrainement>\r\n");
		}

		[Fact]
		public void LeDossierDuPocketEstGardeEtSesSeancesAValiderRangeesAuDemarrage()
		{
			Ecran.DonneesDeTravail();
			string pocket = Path.Combine(Path.GetTempPath(), "MuscuPocket");
			if (Directory.Exists(pocket)) {
				Directory.Delete(pocket, true);
			}
			Directory.CreateDirectory(pocket);
			MainForm feuille = Ecran.Demarre();
			Ecran.Onglet(feuille, "tabAdminLogiciel");
			feuille.chbPocket.Checked = true;
			Assert.True(feuille.gpbPocket.Enabled);
			// The dialog is given a file inside the folder, but only its folder is kept as the
			// path.
			Ecran.AvecFichier(() => Ecran.Clique(feuille, "btnPocketCherche"), Path.Combine(pocket, "Test.syn"));
			Assert.Equal(pocket, feuille.txbPocketChemin.Text);
			Ecran.Onglet(feuille, "tabInformations");
			Assert.Contains("<pocket>" + pocket + "</pocket>", File.ReadAllText(Ecran.Dossier + "Parametres.xml"));
			feuille.Dispose();

			Seance(Path.Combine(pocket, "Pectoraux du 14 décembre 2026.ent"), "A valider");
			Seance(Path.Combine(pocket, "Dos du 15 décembre 2026.ent"), "A faire");
			feuille = Ecran.Demarre();
			Assert.True(feuille.chbPocket.Checked);
			// The session of 14 December marked "A valider" is filed under 2026/Décembre and
			// removed from the folder.
			Assert.True(File.Exists(Ecran.Dossier + "entrainements/2026/Décembre/Pectoraux du 14 décembre 2026.ent"));
			// The "A faire" session is the only file left.
			Assert.Equal(new string[] { Path.Combine(pocket, "Dos du 15 décembre 2026.ent") }, Directory.GetFiles(pocket, "*.ent"));
			// sans Pocket, le dossier est oublié
			feuille.chbPocket.Checked = false;
			Assert.Equal("", feuille.txbPocketChemin.Text);
			feuille.Dispose();
		}
	}
}
