/*
 * Tests reloading sessions that MuscuPocket sends back with the state "A valider". SeanceRendue
 * writes such a file into entrainements, and Charge opens it through the Entrainement tab's load
 * button, answering the file dialog with Ecran.AvecFichier. The tests check the series image
 * indices, validation and saving, the prévisions extracted from the comment into Previsions.xml,
 * pauses kept across a reload, and node deletion by right click. Each test starts from
 * DonneesDeTravail, or from EntrainementTests.Prepare, which calls it, so it does not depend on
 * the files left by another test.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using Xunit;

namespace Muscu.Tests
{
	public class ChargementTests
	{
		/// <summary>
		/// Une séance rendue par MuscuPocket, à valider: deux séries faites au-dessus et au-dessous
		/// de leur cible, une égale.
		/// </summary>
		static string SeanceRendue(string jour, string commentaire)
		{
			// The three series are 11, 10 and 8 reps against a target of 10, so one is above, one
			// equal and one below. The comment attribute holds escaped CRLFs, and each "Exercise :
			// value" line becomes a prévision.
			string fichier = Ecran.Dossier + "entrainements/Pectoraux du " + jour + ".ent";
			File.WriteAllText(fichier, "<?xml version=\"1.0\" encoding=\"utf-8\" standalone=\"yes\"?>\r\n<entrainement>\r\n\t<infos>\r\n"
				+ "\t\t<info date=\"" + jour + "\" />\r\n\t\t<info etat=\"A valider\" />\r\n\t\t<info periode=\"Force\" />\r\n"
				+ "\t\t<info travail=\"Classique\" />\r\n\t\t<info duree=\"52\" />\r\n\t\t<info commentaire=\"" + commentaire + "\" />\r\n\t</infos>\r\n"
				+ "\t<cycle>\r\n\t\t<Pectoraux>\r\n\t\t\t<exercice nom=\"Développé - Barre\" series=\"3\">\r\n"
				+ "\t\t\t\t<serie reps=\"11 X 60 Kgs\" cible=\"10 X 60 Kgs\" />\r\n\t\t\t\t<serie reps=\"10 X 65 Kgs\" cible=\"10 X 65 Kgs\" />\r\n"
				+ "\t\t\t\t<serie reps=\"8 X 70 Kgs\" cible=\"10 X 70 Kgs\" />\r\n\t\t\t</exercice>\r\n\t\t</Pectoraux>\r\n\t</cycle>\r\n</entrainement>\r\n");
			return fichier;
		}

		static void Charge(MainForm feuille, string fichier)
		{
			// l'onglet Entrainement s'ouvre une fois la période choisie
			feuille.cboEntrainement.SelectedIndex = 0;
			Ecran.Onglet(feuille, "tabChoix");
			// The period must be chosen and the Choix tab shown first; the file dialog that the
			// load button opens then receives this path.
			Ecran.AvecFichier(feuille.btnEntrainementCharger.PerformClick, fichier);
		}

		[Fact]
		public void ChargeColoreEtValideUneSeance()
		{
			Ecran.DonneesDeTravail();
			string fichier = SeanceRendue("14 décembre 2026", "Développé - Barre : 11 X 62 Kgs&#xD;&#xA;");
			MainForm feuille = Ecran.Demarre();
			Charge(feuille, fichier);
			TreeNode exercice = feuille.trvEntrainementListe.Nodes[0].Nodes[0];
			// The expected indices pair with the series above (11 vs 10), equal to (10 vs 10) and
			// below (8 vs 10) its target.
			Assert.Equal(new int[] { 1, 4, 2 }, new int[] { exercice.Nodes[0].ImageIndex, exercice.Nodes[1].ImageIndex, exercice.Nodes[2].ImageIndex });
			Assert.Equal("52", feuille.txbEntrainementDuree.Text);
			Assert.False(feuille.chbEntrainementEtat.Checked);
			// la série corrigée à la main reprend sa couleur
			feuille.trvEntrainementListe.SelectedNode = exercice.Nodes[2];
			// OnAfterLabelEdit is protected, so it is called through reflection. It only raises
			// the event, with the new label 10 X 72 Kgs, heavier than the 10 X 70 Kgs target,
			// which gives index 1 like the first series.
			typeof(TreeView).GetMethod("OnAfterLabelEdit", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(feuille.trvEntrainementListe, new object[] { new NodeLabelEditEventArgs(exercice.Nodes[2], "10 X 72 Kgs") });
			Assert.Equal(1, exercice.Nodes[2].ImageIndex);
			// Raising the event does not change the node, so the text is set by hand, as a
			// finished edit would set it.
			exercice.Nodes[2].Text = "10 X 72 Kgs";
			feuille.chbEntrainementEtat.Checked = true;
			// Once the session is checked as validated, saving shows only these two messages;
			// Pendant closes both by OK.
			List<string> vus = Ecran.Pendant(feuille.btnEntrainementEnregistrer.PerformClick);
			Assert.Equal(new string[] { "Fichier sauvegardé avec succès", "Désirez vous imprimer l'entrainement" }, vus.ToArray());
			string enregistre = File.ReadAllText(fichier);
			Assert.Contains("etat=\"Validé\"", enregistre);
			Assert.Contains("<serie reps=\"10 X 72 Kgs\" cible=\"10 X 70 Kgs\" />", enregistre);
			// The comment line "Développé - Barre : 11 X 62 Kgs" becomes this prévision. The blog
			// page for week 51 gets the 52-minute duration.
			Assert.Contains("<exercice nom=\"Développé - Barre\">11 X 62 Kgs</exercice>", File.ReadAllText(Ecran.Dossier + "Previsions.xml"));
			Assert.Contains(" - 52min</span>", File.ReadAllText(Ecran.Dossier + "entrainements/blog/51-2026.html"));
			// rechargée, la séance validée ne se réenregistre plus
			Charge(feuille, fichier);
			Assert.True(feuille.chbEntrainementEtat.Checked);
			// A validated session loads with its box checked and the save button turned into
			// "Nouveau", so it cannot be saved a second time.
			Assert.Equal("Nouveau", feuille.btnEntrainementEnregistrer.Text);
			// un nouveau plan de l'exercice reprend la prévision
			feuille.btnEntrainementEnregistrer.PerformClick();
			feuille.cboEntrainement.SelectedIndex = 0;
			feuille.cboEntrainementTravail.Text = "Classique";
			feuille.cboEntrainementGroupe.Text = "Pectoraux";
			feuille.cboEntrainementExercice.Text = "Développé - Barre";
			// After Nouveau, choosing the exercise proposes the prévision split into reps 11 and
			// weight 62.
			Assert.Equal("11", feuille.cboEntrainementReps.Text);
			Assert.Equal("62", feuille.txbEntrainementPoids.Text);
			feuille.Dispose();
		}

		[Fact]
		public void LesPrevisionsRemplacentLaLigneDeLExerciceEtAjoutentLesNouvelles()
		{
			Ecran.DonneesDeTravail();
			MainForm feuille = Ecran.Demarre();
			List<string> vus = new List<string>();
			foreach (string jour in new string[] { "14 décembre 2026", "15 décembre 2026" }) {
				// une ligne sans ':' n'est pas une prévision, la dernière ligne n'a pas de retour
				string commentaire = jour.StartsWith("14") ? "Développé - Barre (Superset) : 11 X 62 Kgs&#xD;&#xA;"
					: "Ecarté - Haltères : 12 X 20 Kgs&#xD;&#xA;Bonne séance&#xD;&#xA;Tirage - Barre : 8 reps&#xD;&#xA;Développé - Barre : 12 X 62 Kgs";
				Charge(feuille, SeanceRendue(jour, commentaire));
				vus.AddRange(Ecran.Pendant(feuille.btnEntrainementEnregistrer.PerformClick));
			}
			Assert.DoesNotContain(vus, texte => texte.StartsWith("Erreur"));
			Assert.Contains("<serie reps=\"8 X 70 Kgs\" cible=\"10 X 70 Kgs\" />", File.ReadAllText(Ecran.Dossier + "entrainements/Pectoraux du 15 décembre 2026.ent"));
			string[] lignes = File.ReadAllLines(Ecran.Dossier + "Previsions.xml");
			Assert.Equal("\t<exercice nom=\"Développé - Barre (Superset)\">11 X 62 Kgs</exercice>", lignes[2]);
			Assert.Equal("\t<exercice nom=\"Ecarté - Haltères\">12 X 20 Kgs</exercice>", lignes[3]);
			Assert.Equal("\t<exercice nom=\"Tirage - Barre\">8 reps</exercice>", lignes[4]);
			Assert.Equal("\t<exercice nom=\"Développé - Barre\">12 X 62 Kgs</exercice>", lignes[5]);
			// The closing tag at index 6 proves there are exactly four entries.
			Assert.Equal("</previsions>", lignes[6]);
			// une prévision sans poids ne propose que les répétitions
			feuille.cboEntrainementGroupe.Text = "Dos";
			feuille.cboEntrainementExercice.Text = "Tirage - Barre";
			Assert.Equal("8", feuille.cboEntrainementReps.Text);
			feuille.Dispose();
		}

		[Fact]
		public void UnPlanRechargeGardeSesPauses()
		{
			MainForm feuille = EntrainementTests.Prepare();
			EntrainementTests.Planifie(feuille, "Pectoraux", "Développé - Barre", "10", "60", false);
			string fichier = Ecran.Dossier + "entrainements/Pectoraux du 14 décembre 2026.ent";
			Ecran.AvecFichier(feuille.btnEntrainementEnregistrer.PerformClick, fichier);
			Charge(feuille, fichier);
			// A freshly planned series equals its target, which gives index 4, the same as the
			// equal series above.
			Assert.Equal(4, feuille.trvEntrainementListe.Nodes[0].Nodes[0].Nodes[0].ImageIndex);
			Ecran.Pendant(feuille.btnEntrainementEnregistrer.PerformClick);
			XmlDocument plan = new XmlDocument();
			plan.Load(fichier);
			// Saving again after the reload must keep the 120 and 90 pauses entered by Planifie.
			Assert.Equal("120", plan.SelectSingleNode("//exercice/@pause").Value);
			Assert.Equal("90", plan.SelectSingleNode("//serie/@pause").Value);
			feuille.Dispose();
		}

		[Fact]
		public void UnClicDroitSupprimeLeNoeudApresConfirmation()
		{
			Ecran.DonneesDeTravail();
			MainForm feuille = Ecran.Demarre();
			Charge(feuille, SeanceRendue("14 décembre 2026", ""));
			TreeNode exercice = feuille.trvEntrainementListe.Nodes[0].Nodes[0];
			MethodInfo relache = typeof(Control).GetMethod("OnMouseUp", BindingFlags.NonPublic | BindingFlags.Instance);
			MouseEventArgs clicDroit = new MouseEventArgs(MouseButtons.Right, 1, 10, 10, 0);
			feuille.trvEntrainementListe.SelectedNode = exercice.Nodes[2];
			// The first right click is answered by OK, which Ecran counts as "No", so the node
			// stays and the message shows its text.
			List<string> vus = Ecran.Pendant(() => relache.Invoke(feuille.trvEntrainementListe, new object[] { clicDroit }));
			Assert.Equal(new string[] { "Etes vous sûr de vouloir supprimer le noeud '8 X 70 Kgs'" }, vus.ToArray());
			Assert.Equal(3, exercice.Nodes.Count);
			// The second right click answers Yes and removes the third series, leaving two.
			Ecran.Pendant(() => relache.Invoke(feuille.trvEntrainementListe, new object[] { clicDroit }), (f, texte) => {
				f.DialogResult = DialogResult.Yes;
				return true;
			});
			Assert.Equal(2, exercice.Nodes.Count);
			feuille.Dispose();
		}
	}
}
