/*
 * Tests the pocket program's main form against a plan file that the tests write into a fixed
 * folder under the current day. PlanDuJour recreates the folder and writes the plan, and Demarre
 * shows the form while collecting any windows. Each test body runs inside Ecran.SurFil. The tests
 * select tree nodes and answer prompts with handlers such as saisie. They then check colours, the
 * pause timer, the comment window and the plan written back with state "A valider".
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using Xunit;

namespace Muscu.Tests
{
	public class PocketTests
	{
		static readonly string dossier = "/My Documents/MuscuPocket";
		/// <summary>
		/// The file is named after the group and the current day, which is the same text written
		/// into the plan's date attribute.
		/// </summary>
		static readonly string fichier = Path.Combine(dossier, "Pectoraux du " + DateTime.Now.ToString("dd MMMM yyyy") + ".ent");

		/// <summary>
		/// Un plan du jour tel que Muscu l'écrit: un groupe, deux exercices, deux séries chacun.
		/// </summary>
		static void PlanDuJour()
		{
			// Deleting the whole folder first means this file is its only content, which the
			// missing-plan test relies on to find the folder empty.
			if (Directory.Exists(dossier)) {
				Directory.Delete(dossier, true);
			}
			Directory.CreateDirectory(dossier);
			// The plan has one Pectoraux group. Its first exercise has two series with a forecast
			// and a 120 pause, and its second has one series with an empty forecast and pause.
			File.WriteAllText(fichier, "<?xml version=\"1.0\" encoding=\"utf-8\"?>\r\n<entrainement>\r\n\t<infos>\r\n"
				+ "\t\t<info date=\"" + DateTime.Now.ToString("dd MMMM yyyy") + "\" />\r\n\t\t<info etat=\"A faire\" />\r\n"
				+ "\t\t<info periode=\"Force\" />\r\n\t\t<info travail=\"Classique\" />\r\n\t\t<info duree=\"\" />\r\n\t\t<info commentaire=\"\" />\r\n"
				+ "\t</infos>\r\n\t<cycle>\r\n\t\t<Pectoraux>\r\n"
				+ "\t\t\t<exercice nom=\"Développé - Barre\" series=\"2\" prevision=\"10 X 60 Kgs\" pause=\"120\">\r\n"
				+ "\t\t\t\t<serie reps=\"10 X 60 Kgs\" cible=\"10 X 60 Kgs\" pause=\"90\" />\r\n"
				+ "\t\t\t\t<serie reps=\"10 X 65 Kgs\" cible=\"10 X 65 Kgs\" pause=\"90\" />\r\n\t\t\t</exercice>\r\n"
				+ "\t\t\t<exercice nom=\"Ecarté - Haltères\" series=\"1\" prevision=\"\" pause=\"\">\r\n"
				+ "\t\t\t\t<serie reps=\"12 X 20 Kgs\" cible=\"12 X 20 Kgs\" pause=\"60\" />\r\n\t\t\t</exercice>\r\n"
				+ "\t\t</Pectoraux>\r\n\t</cycle>\r\n</entrainement>\r\n");
		}

		static MuscuPocket.MainForm Demarre(List<string> vus)
		{
			MuscuPocket.MainForm feuille = new MuscuPocket.MainForm();
			// Showing the form inside Pendant records any message raised while the plan loads.
			vus.AddRange(Ecran.Pendant(feuille.Show));
			return feuille;
		}

		[Fact]
		public void ChargeLePlanDuJour()
		{
			Ecran.SurFil(() => {
				PlanDuJour();
				List<string> vus = new List<string>();
				MuscuPocket.MainForm feuille = Demarre(vus);
				TreeView arbre = Ecran.Champ<TreeView>(feuille, "trvExercices");
				Assert.Empty(vus);
				Assert.Equal("Pectoraux", arbre.Nodes[0].Text);
				Assert.Equal("Développé - Barre", arbre.SelectedNode.Text);
				// Each series node carries its reps and pause joined by a dash, and the tree's tag
				// carries the period and work type.
				Assert.Equal("10 X 60 Kgs-90", arbre.Nodes[0].Nodes[0].Nodes[0].Tag);
				Assert.Equal("Force-Classique", arbre.Tag);
				// Loading the plan starts the pause timer.
				Assert.True(Ecran.Champ<Timer>(feuille, "tmrPause").Enabled);
				Ecran.Pendant(feuille.Dispose);
				// des exercices sans prévision ni pause, comme MuscuPocket les rend, se chargent aussi
				File.WriteAllText(fichier, File.ReadAllText(fichier).Replace(" prevision=\"10 X 60 Kgs\" pause=\"120\"", "").Replace(" prevision=\"\" pause=\"\"", ""));
				feuille = Demarre(vus);
				Assert.Empty(vus);
				Assert.Equal("Développé - Barre", Ecran.Champ<TreeView>(feuille, "trvExercices").SelectedNode.Text);
				feuille.Dispose();
			});
		}

		[Fact]
		public void SansPlanDitFichierInexistantEtNeSauveRien()
		{
			Ecran.SurFil(() => {
				PlanDuJour();
				File.Delete(fichier);
				List<string> vus = new List<string>();
				MuscuPocket.MainForm feuille = Demarre(vus);
				// With no plan file, startup shows only this message and leaves the form hidden,
				// and nothing is written into the folder.
				Assert.Equal(new string[] { "fichier inexistant" }, vus.ToArray());
				Assert.False(feuille.Visible);
				Assert.Empty(Directory.GetFiles(dossier));
				feuille.Dispose();
			});
		}

		/// <summary>
		/// Answers the series prompt with 11 X 60 Kgs and returns true. Every other window gets
		/// false.
		/// </summary>
		static readonly Func<Form, string, bool> saisie = (f, texte) => {
			if (texte == "valider une série") {
				Ecran.Saisit(f, "11 X 60 Kgs");
				return true;
			}
			return false;
		};

		[Fact]
		public void ValiderUneSerieColoreEtPasseALaSuivante()
		{
			Ecran.SurFil(() => {
				PlanDuJour();
				MuscuPocket.MainForm feuille = Demarre(new List<string>());
				TreeView arbre = Ecran.Champ<TreeView>(feuille, "trvExercices");
				TreeNode groupe = arbre.Nodes[0];
				TreeNode exercice = groupe.Nodes[0];
				Ecran.Pendant(() => arbre.SelectedNode = exercice.Nodes[0], saisie);
				// The validated series takes the typed text and turns green, while its exercise
				// and group turn blue.
				Assert.Equal("11 X 60 Kgs", exercice.Nodes[0].Text);
				Assert.Equal(Color.Green, exercice.Nodes[0].ForeColor);
				Assert.Equal(Color.Blue, exercice.ForeColor);
				Assert.Equal(Color.Blue, groupe.ForeColor);
				// The pause shown and counted is the series' 90, not the exercise's 120.
				Assert.Equal("90", Ecran.Champ<Label>(feuille, "lblPause").Text);
				Assert.Equal(90, Ecran.Champ<int>(feuille, "tempsPause"));
				// la dernière série de l'exercice le termine: la feuille de commentaire s'ouvre pour lui,
				// puis l'exercice suivant est sélectionné
				List<string> vus = Ecran.Pendant(() => arbre.SelectedNode = exercice.Nodes[1], saisie);
				Assert.Equal(new string[] { "valider une série", "Commentaire" }, vus.ToArray());
				Assert.Equal(Color.Green, exercice.ForeColor);
				Assert.Equal(groupe.Nodes[1], arbre.SelectedNode);
				// la dernière série de la séance la termine et la sauve
				vus = Ecran.Pendant(() => arbre.SelectedNode = groupe.Nodes[1].Nodes[0], saisie);
				Assert.Equal(Color.Green, groupe.ForeColor);
				Assert.Contains("Sauvegarde terminée", vus);
				Assert.True(feuille.IsDisposed);
				Assert.Contains("etat=\"A valider\"", File.ReadAllText(fichier));
			});
		}

		[Fact]
		public void UnExerciceOuvreSaLigneDeCommentaire()
		{
			Ecran.SurFil(() => {
				PlanDuJour();
				MuscuPocket.MainForm feuille = Demarre(new List<string>());
				TreeView arbre = Ecran.Champ<TreeView>(feuille, "trvExercices");
				TextBox commentaire = Ecran.Champ<MuscuPocket.FeuilleCommentaire>(feuille, "feuilleCommentaire").txbCommentaire;
				int position = -1;
				Func<Form, string, bool> lit = (f, texte) => {
					// SelectionStart is read while the comment window is shown.
					position = commentaire.SelectionStart;
					return false;
				};
				// ligne de prévision chargée du plan: le curseur se place après "nom : "
				Assert.Equal(new string[] { "Commentaire" }, Ecran.Pendant(() => arbre.SelectedNode = arbre.Nodes[0].Nodes[1], lit).ToArray());
				// The comment text lists each exercise with its forecast, so an empty forecast
				// gives just "name : ".
				Assert.Equal("Développé - Barre : 10 X 60 Kgs\r\nEcarté - Haltères : \r\n", commentaire.Text);
				Assert.Equal(commentaire.Text.IndexOf("Ecarté") + "Ecarté - Haltères : ".Length, position);
				// sans ligne pour l'exercice, le modèle "nom : x X y Kgs" est ajouté
				commentaire.Text = "";
				Ecran.Pendant(() => arbre.SelectedNode = arbre.Nodes[0].Nodes[0], lit);
				Assert.Equal("Développé - Barre : x X y Kgs\r\n", commentaire.Text);
				// Length - 2 puts the cursor at the end of the template, just before its closing
				// line break.
				Assert.Equal(commentaire.Text.Length - 2, position);
				Ecran.Pendant(feuille.Dispose);
			});
		}

		[Fact]
		public void EnregistrerReecritLePlanAValider()
		{
			Ecran.SurFil(() => {
				PlanDuJour();
				MuscuPocket.MainForm feuille = Demarre(new List<string>());
				TreeView arbre = Ecran.Champ<TreeView>(feuille, "trvExercices");
				TextBox commentaire = Ecran.Champ<MuscuPocket.FeuilleCommentaire>(feuille, "feuilleCommentaire").txbCommentaire;
				Ecran.Pendant(() => arbre.SelectedNode = arbre.Nodes[0].Nodes[0].Nodes[0], saisie);
				// One series is validated first, then save is clicked. The comment text is set
				// while that window is open, so it reaches the saved file.
				List<string> vus = Ecran.Pendant(() => Ecran.Clique(feuille, "btnEnregistrer"), (f, texte) => {
					if (texte == "Commentaire") {
						commentaire.Text = "Développé - Barre : 11 X 62 Kgs\r\n";
					}
					return false;
				});
				// la fiche et la sauvegarde ne viennent qu'une fois
				Assert.Equal(new string[] { "Commentaire", "Sauvegarde terminée" }, vus.ToArray());
				XmlDocument plan = new XmlDocument();
				plan.Load(fichier);
				XmlNodeList infos = plan.SelectNodes("/entrainement/infos/info");
				Assert.Equal(DateTime.Now.ToString("dd MMMM yyyy"), infos[0].Attributes["date"].Value);
				Assert.Equal("A valider", infos[1].Attributes["etat"].Value);
				Assert.Equal("Force", infos[2].Attributes["periode"].Value);
				Assert.Equal("Classique", infos[3].Attributes["travail"].Value);
				// An empty duration is saved as 0.
				Assert.Equal("0", infos[4].Attributes["duree"].Value);
				Assert.Equal("Développé - Barre : 11 X 62 Kgs\r\n", infos[5].Attributes["commentaire"].Value);
				XmlNodeList series = plan.SelectNodes("//exercice/serie");
				// A validated series changes only its reps and keeps its target. The unvalidated
				// second series keeps its planned reps, and the exercise's series count stays 2.
				Assert.Equal("11 X 60 Kgs", series[0].Attributes["reps"].Value);
				Assert.Equal("10 X 60 Kgs", series[0].Attributes["cible"].Value);
				Assert.Equal("10 X 65 Kgs", series[1].Attributes["reps"].Value);
				Assert.Equal("2", plan.SelectSingleNode("//exercice").Attributes["series"].Value);
			});
		}
	}
}
