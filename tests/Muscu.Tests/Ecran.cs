using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Muscu.Tests
{
	/// <summary>
	/// Outils des tests: répond aux fenêtres modales que les programmes ouvrent pendant une action,
	/// lit les champs privés des feuilles et remet les fichiers de données dans leur état livré.
	/// </summary>
	public static class Ecran
	{
		public static readonly string Dossier = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/') + "/";

		/// <summary>
		/// Les programmes collent leurs noms de fichiers à AppDomain.BaseDirectory, qui finit par
		/// '/' quand ils tournent seuls; le domaine que xunit crée sous Mono le donne sans.
		/// </summary>
		static Ecran()
		{
			AppDomainSetup reglages = (AppDomainSetup)typeof(AppDomain).GetProperty("SetupInformationNoCopy", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(AppDomain.CurrentDomain);
			reglages.ApplicationBase = Dossier;
		}

		/// <summary>
		/// Lance l'action; chaque fenêtre modale qui s'ouvre pendant ce temps est passée à reponse
		/// avec son texte (le message d'une MessageBox, sinon le titre). Quand reponse ne la traite
		/// pas (false), elle est fermée par OK, ce qui vaut "Non" pour une question Oui/Non.
		/// Rend les textes des fenêtres vues, dans l'ordre.
		/// </summary>
		public static List<string> Pendant(Action action, Func<Form, string, bool> reponse = null)
		{
			List<string> vus = new List<string>();
			List<Form> repondues = new List<Form>();
			Timer minuterie = new Timer();
			minuterie.Interval = 50;
			minuterie.Tick += delegate {
				foreach (Form feuille in new ArrayList(Application.OpenForms)) {
					// une fenêtre répondue ne l'est plus une fois cachée, même entre deux passages
					if (!feuille.Modal || !feuille.Visible || repondues.Contains(feuille)) {
						continue;
					}
					FieldInfo message = feuille.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
					string texte = message != null ? (string)message.GetValue(feuille) : feuille.Text;
					vus.Add(texte);
					repondues.Add(feuille);
					feuille.VisibleChanged += delegate { if (!feuille.Visible) { repondues.Remove(feuille); } };
					if (reponse == null || !reponse(feuille, texte)) {
						feuille.DialogResult = DialogResult.OK;
					}
				}
			};
			minuterie.Start();
			try {
				action();
			} finally {
				minuterie.Stop();
				minuterie.Dispose();
			}
			return vus;
		}

		/// <summary>
		/// Répond à une boîte de saisie ou de fichier: écrit le texte dans sa zone (sans texte, garde
		/// ce qu'elle propose), puis valide par son bouton d'acceptation comme le ferait l'utilisateur.
		/// </summary>
		public static void Saisit(Form feuille, string texte)
		{
			foreach (Control controle in feuille.Controls) {
				if (texte != null && (controle is TextBox || controle is ComboBox) && controle.TabIndex <= 1 && controle.Enabled) {
					controle.Text = texte;
					break;
				}
			}
			((Button)feuille.AcceptButton).PerformClick();
		}

		/// <summary>
		/// Lance l'action; la boîte d'ouverture ou de sauvegarde qu'elle montre reçoit le fichier,
		/// les autres fenêtres sont fermées par OK. Rend les textes des fenêtres vues.
		/// </summary>
		public static List<string> AvecFichier(Action action, string fichier)
		{
			return Pendant(action, (f, texte) => {
				if (f.GetType().Name != "DialogForm") {
					return false;
				}
				Saisit(f, fichier);
				return true;
			});
		}

		/// <summary>
		/// Lance le corps d'un test de MuscuPocket sur un fil d'interface neuf: Application.Exit, qu'il
		/// appelle en fin de séance, laisse le fil où il a tourné inutilisable pour les suivants.
		/// </summary>
		public static void SurFil(Action corps)
		{
			Exception erreur = null;
			System.Threading.Thread fil = new System.Threading.Thread(() => {
				try {
					corps();
				} catch (Exception e) {
					erreur = e;
				}
			});
			fil.SetApartmentState(System.Threading.ApartmentState.STA);
			fil.Start();
			fil.Join();
			// son WM_QUIT va à la fenêtre d'accueil de Mono, qui est à ce fil-ci: une boucle modale
			// le consomme, sinon la minuterie la ferme
			Form vide = new Form();
			Pendant(() => vide.ShowDialog());
			vide.Dispose();
			if (erreur != null) {
				throw new Exception(erreur.Message, erreur);
			}
		}

		public static T Champ<T>(object objet, string nom)
		{
			return (T)objet.GetType().GetField(nom, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(objet);
		}

		public static void Clique(object feuille, string bouton)
		{
			Champ<Button>(feuille, bouton).PerformClick();
		}

		/// <summary>
		/// Remet les données de Muscu dans l'état livré: les trois fichiers XML d'origine, aucun
		/// autre fichier de données, les dossiers entrainements\blog et repas vides.
		/// </summary>
		public static void DonneesLivrees()
		{
			foreach (string fichier in Directory.GetFiles(Path.Combine(Dossier, "livres"))) {
				File.Copy(fichier, Path.Combine(Dossier, Path.GetFileName(fichier)), true);
			}
			foreach (string nom in new string[] { "Mensurations.xml", "Previsions.xml", "tmp.xml" }) {
				File.Delete(Path.Combine(Dossier, nom));
			}
			foreach (string nom in new string[] { "entrainements", "repas" }) {
				if (Directory.Exists(Path.Combine(Dossier, nom))) {
					Directory.Delete(Path.Combine(Dossier, nom), true);
				}
			}
			Directory.CreateDirectory(Path.Combine(Dossier, "entrainements", "blog"));
			Directory.CreateDirectory(Path.Combine(Dossier, "repas"));
		}

		/// <summary>
		/// Données de travail: une période, un type de travail, deux groupes, trois exercices, deux
		/// barres, les niveaux; un aliment, deux repas et des objectifs de 2000 kcal.
		/// </summary>
		public static void DonneesDeTravail(string pocket = "")
		{
			DonneesLivrees();
			string niveaux = "";
			for (int compte = 1; compte < 14; compte++) {
				niveaux += "<niveau><nom>Niveau_" + compte + "</nom></niveau>";
			}
			File.WriteAllText(Dossier + "Parametres.xml", "<parametres><pocket>" + pocket + "</pocket>"
				+ "<entrainements><entrainement><nom>Force</nom><min>6</min><max>12</max></entrainement></entrainements>"
				+ "<travails><travail><nom>Classique</nom><min>2</min><max>5</max></travail></travails>"
				+ "<groupes><groupe><nom>Pectoraux</nom><series>3</series></groupe><groupe><nom>Dos</nom><series>2</series></groupe></groupes>"
				+ "<exercices><exercice><nom>Développé</nom><muscle>Pectoraux</muscle><support>Barre</support></exercice>"
				+ "<exercice><nom>Ecarté</nom><muscle>Pectoraux</muscle><support>Haltères</support></exercice>"
				+ "<exercice><nom>Tirage</nom><muscle>Dos</muscle><support>Barre</support></exercice></exercices>"
				+ "<barres><barre><nom>Barre</nom><poids>20</poids></barre><barre><nom>Haltères</nom><poids>2</poids></barre></barres>"
				+ "<niveaux>" + niveaux + "</niveaux></parametres>");
			string riz = "<aliment><nom>Riz</nom><categorie>Féculents</categorie><quantite>100</quantite><unite>g</unite>"
				+ "<calories>350</calories><protides>7</protides><glucides>77</glucides><lipides>1</lipides>";
			foreach (string nom in new string[] { "alcool", "fibres", "calcium", "magnesium", "phosphore", "fer", "a", "b1", "b2", "b5", "b6", "b9", "b12", "c", "d", "e", "pp" }) {
				riz += "<" + nom + ">0</" + nom + ">";
			}
			File.WriteAllText(Dossier + "Nutrition.xml", "<nutrition><categories><nom>Féculents</nom></categories><unites><nom>g</nom></unites>"
				+ "<repas><nom>Déjeuner</nom><nom>Dîner</nom></repas>"
				+ "<repartition><calories>2000</calories><protides>125</protides><glucides>225</glucides><lipides>66</lipides></repartition>"
				+ "<aliments>" + riz + "</aliment></aliments></nutrition>");
		}

		public static void Onglet(MainForm feuille, string onglet)
		{
			Champ<TabControl>(feuille, "tabEntrainement").SelectedTab = Champ<TabPage>(feuille, onglet);
		}

		/// <summary>
		/// Démarre Muscu comme son Main: la feuille principale affichée, son chargement répondu.
		/// </summary>
		public static MainForm Demarre(List<string> vus = null)
		{
			MainForm feuille = new MainForm();
			List<string> messages = Pendant(feuille.Show);
			if (vus != null) {
				vus.AddRange(messages);
			}
			return feuille;
		}
	}
}
