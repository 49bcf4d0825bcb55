using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using Xunit;

namespace Muscu.Tests
{
	public class EntrainementTests
	{
		static readonly DateTime jour = new DateTime(2026, 12, 14);

		/// <summary>
		/// Prépare l'onglet Entrainement du 14 décembre 2026 pour la période Force.
		/// </summary>
		static MainForm Prepare(string pocket = "")
		{
			Ecran.DonneesDeTravail(pocket);
			MainForm feuille = Ecran.Demarre();
			feuille.dtpEntrainementDate.Value = jour;
			feuille.cboEntrainement.SelectedIndex = 0;
			Ecran.Onglet(feuille, "tabChoix");
			feuille.cboEntrainementTravail.Text = "Classique";
			return feuille;
		}

		static void Planifie(MainForm feuille, string groupe, string exercice, string reps, string poids, bool echauffement)
		{
			feuille.cboEntrainementGroupe.Text = groupe;
			feuille.cboEntrainementExercice.Text = exercice;
			feuille.cboEntrainementReps.Text = reps;
			feuille.txbEntrainementPoids.Text = poids;
			feuille.txbEntrainementPauseSeries.Text = "90";
			feuille.txbEntrainementPauseExercices.Text = "120";
			feuille.chbEntrainementEchauffement.Checked = echauffement;
			feuille.btnEntrainementSeriesAjouter.PerformClick();
		}

		/// <summary>
		/// Enregistre par le bouton, le fichier nommé dans la boîte de sauvegarde; rend les textes vus.
		/// </summary>
		public static List<string> Enregistre(MainForm feuille, string fichier)
		{
			return Ecran.Pendant(feuille.btnEntrainementEnregistrer.PerformClick, (f, texte) => {
				if (f is MainForm || f.AcceptButton == null || f.Controls.Count < 10) {
					return false;
				}
				Ecran.Saisit(f, fichier);
				return true;
			});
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
			Assert.Equal(new string[] { "15 X 20 Kgs", "10 X 60 Kgs", "10 X 65 Kgs", "10 X 70 Kgs" }, Array.ConvertAll(new List<TreeNode>(Ecran.Noeuds(exercice)).ToArray(), n => n.Text));
			string fichier = Ecran.Dossier + "entrainements/Pectoraux du 14 décembre 2026.ent";
			List<string> vus = Enregistre(feuille, fichier);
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
			XmlElement serie = (XmlElement)noeud.ChildNodes[1];
			Assert.Equal("10 X 60 Kgs|10 X 60 Kgs|90", serie.GetAttribute("reps") + "|" + serie.GetAttribute("cible") + "|" + serie.GetAttribute("pause"));
			Assert.Contains("lundi 14 décembre 2026</span>", File.ReadAllText(Ecran.Dossier + "entrainements/blog/50-2026.html"));
			feuille.Dispose();
		}
	}
}
