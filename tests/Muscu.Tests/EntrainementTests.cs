/*
 * Tests planning in the Entrainement tab on 14 December 2026. Prepare loads the working data,
 * starts MainForm and selects the Force period and Classique work. Planifie fills one exercise's
 * fields and adds its series to the tree. The tests cover saving to an .ent file and to the weekly
 * blog page, supersets, the Pocket copy, the blog's day order and tags, and how SerieCouleur
 * compares a series with its target.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using Xunit;

namespace Muscu.Tests
{
	public class EntrainementTests
	{
		/// <summary>
		/// A Monday, which the blog assertions check by its day name.
		/// </summary>
		static readonly DateTime jour = new DateTime(2026, 12, 14);

		/// <summary>
		/// Prépare l'onglet Entrainement du 14 décembre 2026 pour la période Force.
		/// </summary>
		internal static MainForm Prepare(string pocket = "")
		{
			Ecran.DonneesDeTravail(pocket);
			MainForm feuille = Ecran.Demarre();
			feuille.dtpEntrainementDate.Value = jour;
			feuille.cboEntrainement.SelectedIndex = 0;
			Ecran.Onglet(feuille, "tabChoix");
			feuille.cboEntrainementTravail.Text = "Classique";
			return feuille;
		}

		internal static void Planifie(MainForm feuille, string groupe, string exercice, string reps, string poids, bool echauffement)
		{
			feuille.cboEntrainementGroupe.Text = groupe;
			feuille.cboEntrainementExercice.Text = exercice;
			// The empty box is filled with a single series only when the group left it empty.
			if (feuille.txbEntrainementSeries.Text == "") {
				// le groupe déjà choisi ne repropose pas son nombre de séries
				feuille.txbEntrainementSeries.Text = "1";
			}
			feuille.cboEntrainementReps.Text = reps;
			feuille.txbEntrainementPoids.Text = poids;
			// Both pauses are fixed so that the saved plan can be checked for 90 and 120.
			feuille.txbEntrainementPauseSeries.Text = "90";
			feuille.txbEntrainementPauseExercices.Text = "120";
			feuille.chbEntrainementEchauffement.Checked = echauffement;
			feuille.btnEntrainementSeriesAjouter.PerformClick();
		}

		[Fact]
		public void PlanifieEtEnregistreUnEntrainementAFaire()
		{
			MainForm feuille = Prepare();
			Planifie(feuille, "Pectoraux", "Développé - Barre", "10", "60", true);
			Assert.Equal("5", feuille.txbEntrainementPas.Text);
			TreeNode exercice = feuille.trvEntrainementListe.Nodes[0].Nodes[0];
			Assert.Equal("Pectoraux", feuille.trvEntrainementListe.Nodes[0].Text);
			Assert.Equal("Développé - Barre", exercice.Text);
			// Group Pectoraux has 3 series, and the weight steps by 5 from 60: 60, 65, 70. The
			// warm-up series comes first, so the saved exercise counts 4 series.
			Assert.Equal(new string[] { "15 X 20 Kgs", "10 X 60 Kgs", "10 X 65 Kgs", "10 X 70 Kgs" }, exercice.Nodes.Cast<TreeNode>().Select(n => n.Text).ToArray());
			string fichier = Ecran.Dossier + "entrainements/Pectoraux du 14 décembre 2026.ent";
			List<string> vus = Ecran.AvecFichier(feuille.btnEntrainementEnregistrer.PerformClick, fichier);
			// Only the last two messages are checked, because the save dialog's title comes first.
			Assert.Equal(new string[] { "Fichier sauvegardé avec succès", "Désirez vous imprimer l'entrainement" }, vus.GetRange(vus.Count - 2, 2).ToArray());
			Assert.Empty(feuille.trvEntrainementListe.Nodes);
			XmlDocument plan = new XmlDocument();
			plan.Load(fichier);
			XmlNodeList infos = plan.SelectNodes("/entrainement/infos/info");
			Assert.Equal("14 décembre 2026", infos[0].Attributes["date"].Value);
			Assert.Equal("A faire", infos[1].Attributes["etat"].Value);
			Assert.Equal("Force", infos[2].Attributes["periode"].Value);
			Assert.Equal("Classique", infos[3].Attributes["travail"].Value);
			XmlElement noeud = (XmlElement)plan.SelectSingleNode("/entrainement/cycle/Pectoraux/exercice");
			Assert.Equal("Développé - Barre|4|10 X 60 Kgs|120", noeud.GetAttribute("nom") + "|" + noeud.GetAttribute("series") + "|" + noeud.GetAttribute("prevision") + "|" + noeud.GetAttribute("pause"));
			// Child 1 is the first working series after the warm-up. In a plan, its target equals
			// its reps.
			XmlElement serie = (XmlElement)noeud.ChildNodes[1];
			Assert.Equal("10 X 60 Kgs|10 X 60 Kgs|90", serie.GetAttribute("reps") + "|" + serie.GetAttribute("cible") + "|" + serie.GetAttribute("pause"));
			Assert.Contains("lundi 14 décembre 2026</span>", File.ReadAllText(Ecran.Dossier + "entrainements/blog/51-2026.html"));
			feuille.Dispose();
		}

		[Fact]
		public void UnSupersetMarqueLesDeuxExercicesSeulementSiValide()
		{
			MainForm feuille = Prepare();
			Planifie(feuille, "Pectoraux", "Développé - Barre", "10", "60", false);
			List<object> proposes = new List<object>();
			Func<Form, string, bool> repond(DialogResult reponse) {
				return (f, texte) => {
					if (!(f is Superset)) {
						return false;
					}
					// The picker lists the exercises already planned: only Développé - Barre on
					// the first call.
					proposes.AddRange(Ecran.Champ<ComboBox>(f, "cboListe").Items.Cast<object>());
					f.DialogResult = reponse;
					return true;
				};
			}
			feuille.chbEntrainementSuperset.Checked = true;
			// With Cancel, neither exercise is renamed, even though the superset box was checked.
			Ecran.Pendant(() => Planifie(feuille, "Pectoraux", "Ecarté - Haltères", "12", "20", false), repond(DialogResult.Cancel));
			TreeNodeCollection exercices = feuille.trvEntrainementListe.Nodes[0].Nodes;
			Assert.Equal(new object[] { "Développé - Barre" }, proposes.ToArray());
			Assert.Equal("Développé - Barre|Ecarté - Haltères", exercices[0].Text + "|" + exercices[1].Text);
			feuille.chbEntrainementSuperset.Checked = true;
			// With OK, the first listed exercise and the new one both get the "(Superset)" suffix,
			// even across groups, while Ecarté stays unchanged.
			Ecran.Pendant(() => Planifie(feuille, "Dos", "Tirage - Barre", "10", "50", false), repond(DialogResult.OK));
			Assert.Equal("Développé - Barre (Superset)", exercices[0].Text);
			Assert.Equal("Tirage - Barre (Superset)", feuille.trvEntrainementListe.Nodes[1].Nodes[0].Text);
			Assert.Equal("Ecarté - Haltères", exercices[1].Text);
			feuille.Dispose();
		}

		[Fact]
		public void AvecLePocketUneCopieVaDansSonDossier()
		{
			string pocket = Path.Combine(Path.GetTempPath(), "MuscuPocket");
			Directory.CreateDirectory(pocket);
			File.Delete(Path.Combine(pocket, "Pectoraux du 14 décembre 2026.ent"));
			MainForm feuille = Prepare(pocket);
			Assert.True(feuille.chbPocket.Checked);
			Planifie(feuille, "Pectoraux", "Ecarté - Haltères", "12", "20", false);
			// le nom et le dossier proposés sont gardés: Mono rend ".../entrainements\Pectoraux du ..."
			List<string> vus = Ecran.AvecFichier(feuille.btnEntrainementEnregistrer.PerformClick, null);
			Assert.Equal("Fichier sauvegardé avec succès", vus[1]);
			Assert.True(File.Exists(Ecran.Dossier + "entrainements/Pectoraux du 14 décembre 2026.ent"));
			// The copy in the Pocket folder stays "A faire", ready to be done on the device.
			Assert.Contains("etat=\"A faire\"", File.ReadAllText(Path.Combine(pocket, "Pectoraux du 14 décembre 2026.ent")));
			feuille.Dispose();
		}

		[Fact]
		public void LeBlogRangeLesJoursEtRemplaceLeMemeJour()
		{
			MainForm feuille = Prepare();
			Planifie(feuille, "Pectoraux", "Développé - Barre", "10", "60", false);
			Blog blog = Ecran.Champ<Blog>(feuille, "_blog");
			// The days are saved out of order (16, 14, 15) to check that the page sorts them.
			foreach (int jourDuMois in new int[] { 16, 14, 15 }) {
				feuille.dtpEntrainementDate.Value = new DateTime(2026, 12, jourDuMois);
				blog.entrainementSauve(feuille);
			}
			feuille.dtpEntrainementDate.Value = jour;
			feuille.chbEntrainementEtat.Checked = true;
			feuille.txbEntrainementDuree.Text = "45";
			// Saving the 14th again, validated with 45 minutes, must replace its entry and not add
			// a second one.
			blog.entrainementSauve(feuille);
			string page = File.ReadAllText(Ecran.Dossier + "entrainements/blog/51-2026.html");
			int lundi = page.IndexOf("lundi 14 décembre 2026");
			Assert.True(lundi < page.IndexOf("mardi 15 décembre 2026") && page.IndexOf("mardi 15") < page.IndexOf("mercredi 16 décembre 2026"));
			Assert.Equal(lundi, page.LastIndexOf("lundi 14 décembre 2026"));
			Assert.Contains(" - 45min</span>", page.Substring(lundi, 100));
			// The 15th and 16th remain "à faire"; the 14th no longer is.
			Assert.Equal(2, page.Split(new string[] { "à faire" }, StringSplitOptions.None).Length - 1);
			Assert.StartsWith("<table class='cadreEntrainement'>", page);
			Assert.EndsWith("\t\t</td>\n\t</tr>\n</table>\n", page);
			// une semaine va du lundi au dimanche, quel que soit le jour du 1er janvier (un jeudi en 2026)
			feuille.dtpEntrainementDate.Value = new DateTime(2026, 12, 20);
			blog.entrainementSauve(feuille);
			Assert.Contains("dimanche 20 décembre 2026", File.ReadAllText(Ecran.Dossier + "entrainements/blog/51-2026.html"));
			feuille.dtpEntrainementDate.Value = new DateTime(2026, 12, 21);
			blog.entrainementSauve(feuille);
			// Weeks run Monday to Sunday, so Sunday the 20th stays on page 51 and Monday the 21st
			// opens page 52.
			Assert.True(File.Exists(Ecran.Dossier + "entrainements/blog/52-2026.html"));
			feuille.Dispose();
		}

		[Fact]
		public void LeBlogFermeSesBalisesEnModeClassiqueEtLafay()
		{
			MainForm feuille = Prepare();
			Planifie(feuille, "Pectoraux", "Développé - Barre", "10", "60", false);
			// une seule série pour cet exercice, un seul exercice pour le groupe Dos
			Planifie(feuille, "Pectoraux", "Ecarté - Haltères", "12", "20", false);
			Planifie(feuille, "Dos", "Tirage - Barre", "10", "50", false);
			Blog blog = Ecran.Champ<Blog>(feuille, "_blog");
			blog.entrainementSauve(feuille);
			// le type de travail "Lafay", comme ajouté dans l'onglet Admin paramètres
			feuille.cboEntrainementTravail.Items.Add("Lafay");
			feuille.cboEntrainementTravail.Text = "Lafay";
			feuille.dtpEntrainementDate.Value = new DateTime(2026, 12, 15);
			blog.entrainementSauve(feuille);
			string page = File.ReadAllText(Ecran.Dossier + "entrainements/blog/51-2026.html");
			// Loading the page as XML fails unless every tag is closed.
			new XmlDocument().LoadXml(page);
			// trois séries, une et deux, à chacun des deux jours
			Assert.Equal(12, page.Split(new string[] { "<li>" }, StringSplitOptions.None).Length - 1);
			feuille.Dispose();
		}

		[Fact]
		public void SerieCouleurCompareLaSerieFaiteASaCible()
		{
			Globale globale = new Globale();
			Assert.Equal(globale.couleurBleu, globale.SerieCouleur("10", "10"));
			Assert.Equal(globale.couleurRouge, globale.SerieCouleur("8", "10"));
			Assert.Equal(globale.couleurVert, globale.SerieCouleur("12", "10"));
			// With weights, equal reps and weight give blue, a lighter weight gives red, more reps
			// gives green, and more reps at a lighter weight gives yellow.
			Assert.Equal(globale.couleurBleu, globale.SerieCouleur("10 X 60 Kgs", "10 X 60 Kgs"));
			Assert.Equal(globale.couleurRouge, globale.SerieCouleur("10 X 55 Kgs", "10 X 60 Kgs"));
			Assert.Equal(globale.couleurVert, globale.SerieCouleur("11 X 60 Kgs", "10 X 60 Kgs"));
			Assert.Equal(globale.couleurJaune, globale.SerieCouleur("12 X 55 Kgs", "10 X 60 Kgs"));
		}
	}
}
