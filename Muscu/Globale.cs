/*
 * Keeps the program's shared data in ArrayList fields and moves it between XML files in the
 * program folder and the controls of MainForm and Repartition. Each *Charge method reads a file
 * with XmlTextReader into lists of inner lists, whose items are the child-element texts of one
 * entry in file order. Each *Sauve method writes those lists back in the same order through
 * XmlTextWriter, adding tabs and line breaks by hand. Training sessions and meals live in
 * TreeViews instead: EntrainementCharge and RepasCharge build the tree from a file, SeriesAjoute
 * and AlimentAjoute extend it, and NoeudsSauve writes it back recursively. Node Tags carry packed
 * strings, "target-pause" for training and "calories|protides|glucides|lipides" for meals, which
 * RepartitionCalcule, SerieCouleur and NoeudsSauve split again. The lists must be loaded before
 * use: AlimentsSauve and repartitionAffiche read four repartition values, and MAJPas,
 * ExercicesListe and SeriesAjoute look entries up in the parameter lists.
 */
using System;
using System.IO;
using System.Collections;
using System.Drawing;
using System.Security;
using System.Windows.Forms;
using System.Xml;

namespace Muscu
{
	/// <summary>
	/// All state lives in instance fields, so lists loaded through one instance are only seen
	/// through that same instance.
	/// </summary>
	public class Globale {
		public delegate void MAJDéfautEventHandler(ArrayList Liste);

		//Variable locale
		private const int typeEntrainementLocal = 1;
		/// <summary>
		/// Together with the constant above, these are compile-time copies of the public type codes
		/// below, needed as case labels in NomFichier. Each must keep the same value as
		/// typeEntrainement, typeRepas and typePocket, or a call falls into no case and the dialog
		/// keeps its previous settings.
		/// </summary>
		private const int typeRepasLocal = 2;
		private const int typePocketLocal = 3;

		//Variables publiques
        	public bool mensurationsSaisie = false;
		/// <summary>
		/// Each parameter list holds one inner ArrayList per entry of Parametres.xml, filled by
		/// ParametresCharge with the entry's child texts in file order, so item 0 is the name that
		/// ElementTrouve and MAJCombo read. Bars hold name and weight, groups name and series,
		/// exercises name, muscle group and support, and training periods and work types name, min
		/// and max.
		/// </summary>
		public ArrayList parametresBarresListe = new ArrayList();
        	public ArrayList parametresEntrainementsListe = new ArrayList();
        	public ArrayList parametresExercicesListe = new ArrayList();
        	public ArrayList parametresGroupesListe = new ArrayList();
        	public ArrayList parametresNiveauxListe = new ArrayList();
        	public ArrayList parametresTravailsListe = new ArrayList();
        	/// <summary>
        	/// These three are flat lists of strings, not inner lists: the categories, units and
        	/// meal names read from the nom children of their container in Nutrition.xml.
        	/// </summary>
        	public ArrayList nutritionCategoriesListe = new ArrayList();
        	public ArrayList nutritionUnitesListe = new ArrayList();
        	public ArrayList nutritionRepasListe = new ArrayList();
        	/// <summary>
        	/// One inner ArrayList per food, with 25 string items in the order AlimentsSauve writes
        	/// them: name, category, quantity, unit, calories, protides, glucides, lipides,
        	/// alcohol, fibres, four minerals and eleven vitamins. AlimentTrouve may append the
        	/// food's index as a 26th item.
        	/// </summary>
        	public ArrayList nutritionAlimentsListe = new ArrayList();
        	/// <summary>
        	/// One inner list per measurement entry: item 0 is the date text, followed by the
        	/// values of the tagged controls of gpbMensurations in the order of its Controls
        	/// collection.
        	/// </summary>
        	public ArrayList mensurationsListe = new ArrayList();
        	/// <summary>
        	/// Percentage choices "5" to "95" for the repartition combos, rebuilt by
        	/// MAJRepartitionListe.
        	/// </summary>
        	public ArrayList nutritionRepartitionValeurs = new ArrayList();
        	/// <summary>
        	/// The four daily targets in the order calories, protides, glucides, lipides.
        	/// AlimentsCharge pads it with four "0" when the file has none, because
        	/// repartitionAffiche and AlimentsSauve read indexes 0 to 3.
        	/// </summary>
        	public ArrayList nutritionRepartitionListe = new ArrayList();
        	/// <summary>
        	/// Image indexes for series nodes, returned by SerieCouleur and stored as
        	/// TreeNode.ImageIndex. Index 0 is kept for group and exercise nodes, which NoeudsSauve
        	/// relies on to tell an exercise from a series.
        	/// </summary>
        	public int couleurVert = 1;
        	public int couleurRouge = 2;
        	public int couleurJaune = 3;
        	public int couleurBleu = 4;
		//Variables publiques de type
		public int typeEntrainement = 1;
		/// <summary>
		/// Public codes that callers pass as the type argument of NomFichier.
		/// </summary>
		public int typeRepas = 2;
		public int typePocket = 3;
		//Variables privées
		private string ligne = "\r\n";
		private string tabs = "\t\t";
		private string tab = "\t";
		private string nom = "nom";
		private string min = "min";
		private string max = "max";
		private string repas = "repas";
		private string aliment = "aliment";
		private string date = "date";
        	/// <summary>
        	/// First series label of the exercise being built. SeriesAjoute fills it only while it
        	/// is empty and then copies it into each new exercise's Tag; no method in this class
        	/// resets it, so it keeps its value across calls.
        	/// </summary>
        	public string prevision = "";
		//Paramètres
		private string fichierParametres = AppDomain.CurrentDomain.BaseDirectory + "Parametres.xml";
		/// <summary>
		/// Element names used in Parametres.xml. ParametresCharge compares node names with these
		/// fields but switches on literal copies of the singular names, so a renamed tag must be
		/// changed in both places.
		/// </summary>
		private string parametres = "parametres";
		private string parametresPocket = "pocket";
		private string parametresEntrainements = "entrainements";
		private string parametresTravails = "travails";
		private string parametresGroupes = "groupes";
		private string parametresExercices = "exercices";
		private string parametresBarres = "barres";
		private string parametresNiveaux = "niveaux";
		private string parametresEntrainement = "entrainement";
		private string parametresTravail = "travail";
		private string parametresGroupe = "groupe";
		private string parametresExercice = "exercice";
		private string parametresBarre = "barre";
		private string parametresNiveau = "niveau";
		private string parametresMuscle = "muscle";
		private string parametresSupport = "support";
		private string parametresPoids = "poids";
		/// <summary>
		/// Support value that makes MAJPas take a work type's first number instead of its second.
		/// </summary>
		private string parametresHalteres = "Haltères";
		//Entrainement
		private string entrainementReps = "reps";
		/// <summary>
		/// Element and attribute names of training files (.ent) and of the previsions file;
		/// entrainementTravail and parametresTravail hold the same text.
		/// </summary>
		private string entrainementCible = "cible";
		private string entrainementSerie = "serie";
		private string entrainementSeries = "series";
		private string entrainementPrevision = "prevision";
		private string entrainementPrevisions = "previsions";
		private string entrainementInfo = "info";
		private string entrainementInfos = "infos";
		private string entrainementTravail = "travail";
		private string entrainementCycle = "cycle";
		private string entrainementEtat = "etat";
		private string entrainementPeriode = "periode";
		private string entrainementDuree = "duree";
		private string entrainementCommentaire = "commentaire";
		private string entrainementPause = "pause";
		//Informations
		private string fichierInformations = AppDomain.CurrentDomain.BaseDirectory + "Informations.xml";
		/// <summary>
		/// Root and attribute names of Informations.xml, where each info element carries a single
		/// attribute whose name tells which value it holds.
		/// </summary>
		private string informations = "informations";
		private string informationsDateNaissance = "naissance";
		private string informationsDateSport = "debutSport";
		private string informationsDatePeriode = "debutPeriode";
		//Mensurations
		private string fichierMensurations = AppDomain.CurrentDomain.BaseDirectory + "Mensurations.xml";
		/// <summary>
		/// Root and entry names of Mensurations.xml; the value elements inside an entry are named
		/// after the Tag of each measurement control.
		/// </summary>
		private string mensurations = "mensurations";
		private string mensuration = "mensuration";
		//Nutrition
		private string fichierNutrition = AppDomain.CurrentDomain.BaseDirectory + "Nutrition.xml";
		/// <summary>
		/// Container names of Nutrition.xml. AlimentsCharge switches on literal copies of the same
		/// strings, so they must change together.
		/// </summary>
		private string nutrition = "nutrition";
		private string nutritionRepartition = "repartition";
		private string nutritionCategories = "categories";
		private string nutritionUnites = "unites";
		private string nutritionAliments = "aliments";
		//Aliments
		private string nutritionAlimentCategorie = "categorie";
		/// <summary>
		/// Child element names of one food, listed in the order of the items of a food entry, which
		/// is also the order AlimentsSauve writes them.
		/// </summary>
		private string nutritionAlimentQuantite = "quantite";
		private string nutritionAlimentUnite = "unite";
		private string nutritionAlimentCalories = "calories";
		private string nutritionAlimentPro = "protides";
		private string nutritionAlimentGlu = "glucides";
		private string nutritionAlimentLip = "lipides";
		private string nutritionAlimentAlc = "alcool";
		private string nutritionAlimentFib = "fibres";
		private string nutritionAlimentCal = "calcium";
		private string nutritionAlimentMag = "magnesium";
		private string nutritionAlimentPho = "phosphore";
		private string nutritionAlimentFer = "fer";
		private string nutritionAlimentA = "a";
		private string nutritionAlimentB1 = "b1";
		private string nutritionAlimentB2 = "b2";
		private string nutritionAlimentB5 = "b5";
		private string nutritionAlimentB6 = "b6";
		private string nutritionAlimentB9 = "b9";
		private string nutritionAlimentB12 = "b12";
		private string nutritionAlimentC = "c";
		private string nutritionAlimentD = "d";
		private string nutritionAlimentE = "e";
		private string nutritionAlimentPP = "pp";
		//Menu
		private string menu = "menu";
		/// <summary>
		/// Attribute carrying the packed nutrient string of a meal or food, and the day total on
		/// the menu root.
		/// </summary>
		private string menuNutriments = "nutriments";
		//Previsions
		private string fichierPrevisions = AppDomain.CurrentDomain.BaseDirectory + "Previsions.xml";
		private string fichierPauses = AppDomain.CurrentDomain.BaseDirectory + "Pauses.xml";

		/// <summary>
		/// Fonction : Ajoute dans la liste passée en paramètre une sous liste des attributs d'un noeud
		/// </summary>
		private void AttributAjoute(ArrayList support, ArrayList cible) {
		    // The entry is copied before it is stored because callers reuse one buffer list and
		    // Clear it when the next entry starts; storing the buffer itself would leave every
		    // stored entry pointing at the same, finally emptied, list.
		    ArrayList element = new ArrayList(support);
		    cible.Add(element);
		}

		/// <summary>
		/// Fonction : Ajoute un noeud au fichier passé en paramètre
		/// </summary>
		private void NoeudEcrit(XmlTextWriter enregistreur, string element, string chaine, bool fermer, int tabulation) {
		    // Writes tabulation raw tabs, the start tag, the text when there is any, the end tag
		    // when fermer is true, then a line break. For example NoeudEcrit(w, "nom", "Dos",
		    // true, 2) gives two tabs, <nom>Dos</nom> and \r\n. With fermer false the element
		    // stays open, and the caller later writes its own indent and calls WriteEndElement.
		    for (int compte=0;compte<tabulation;compte++) {
			enregistreur.WriteRaw(this.tab);
		    }
		    enregistreur.WriteStartElement(element);
			// An empty string writes no text, so a closed element with empty content is written as
			// an empty element, which ReadString reads back as an empty string.
			if(chaine != "") {enregistreur.WriteString(chaine);}
		    if (fermer) {enregistreur.WriteEndElement();}
		    enregistreur.WriteRaw(ligne);
		}

		/// <summary>
		/// Fonction : Affiche le répartitions
		/// </summary>
		/// <param name="feuilleCible">Feuille contenant les champs à alimenter</param>
		public void repartitionAffiche(Repartition feuilleCible) {
		    // The indexer throws when the list holds fewer than four targets; the catch then shows
		    // "0" in all four boxes, overwriting any that were already filled.
		    try {
			feuilleCible.txbCibleCalories.Text = this.nutritionRepartitionListe[0].ToString();
			feuilleCible.txbCibleProtides.Text = this.nutritionRepartitionListe[1].ToString();
			feuilleCible.txbCibleGlucides.Text = this.nutritionRepartitionListe[2].ToString();
			feuilleCible.txbCibleLipides.Text = this.nutritionRepartitionListe[3].ToString();
		    }
		    catch {
			feuilleCible.txbCibleCalories.Text = "0";
			feuilleCible.txbCibleProtides.Text = "0";
			feuilleCible.txbCibleGlucides.Text = "0";
			feuilleCible.txbCibleLipides.Text = "0";
		    }
		}

		/// <summary>
		/// Fonction : Affiche la liste de notre tableau en fonction de la catégorie sélectionnée
		/// </summary>
		/// <param name="categorie">Catégorie par laquelle sera filtrée la liste des aliments</param>
		/// <param name="cible">Nom de la combobox cible</param>
		public void AlimentsAffiche(string categorie, ComboBox cible) {
		    // Fills the combo with the names (item 0) of foods whose category (item 1) equals
		    // categorie exactly, in stored order. The combo is emptied first, so an unknown
		    // category leaves it empty.
		    ArrayList alimentElements = new ArrayList();
		    cible.Items.Clear();
		    for (int compte=0;compte<this.nutritionAlimentsListe.Count;compte+=1) {
			alimentElements = (ArrayList)this.nutritionAlimentsListe[compte];
			if(alimentElements[1].ToString() == categorie) {
				cible.Items.Add(alimentElements[0].ToString());
			}
		    }
		}

		/// <summary>
		/// Fonction : Charge le fichier des aliments
		/// </summary>
		public void AlimentsCharge(MainForm feuille) {
		    // Reads Nutrition.xml in one pass, with zone remembering which container was last
		    // opened. A container start sets the zone and an aliment start clears the food buffer;
		    // any other start element has its text read into the list for the current zone, or
		    // into the buffer inside aliments. The food is stored when its aliment end tag is
		    // reached. Values are appended, so loading twice on the same instance doubles the
		    // lists.
		    XmlTextReader lecteur = null;
		    ArrayList alimentElements = new ArrayList();
			try {
			    // Chargement du fichier XML
			    lecteur = new XmlTextReader(this.fichierNutrition);
			    string zone = "";

			    // Vérification de la bonne ouverture du fichier XML
			    while (lecteur.Read()) {
				// Lecture du noeud
				if (lecteur.NodeType == XmlNodeType.Element) {
				    if(lecteur.Name == this.nutritionCategories){ zone = this.nutritionCategories; continue;}
				    if(lecteur.Name == this.nutritionUnites){ zone = this.nutritionUnites; continue;}
				    if(lecteur.Name == this.repas){ zone = this.repas; continue;}
				    if(lecteur.Name == this.nutritionRepartition){ zone = this.nutritionRepartition; continue;}
				    if(lecteur.Name == this.nutritionAliments){ zone = this.nutritionAliments; continue;}
				    if(lecteur.Name == this.aliment) {alimentElements.Clear(); continue;}
				    // Lecture des valeurs
				    switch(zone) {
					case "categories":
						this.nutritionCategoriesListe.Add(lecteur.ReadString()); break;
					case "unites":
						this.nutritionUnitesListe.Add(lecteur.ReadString()); break;
					case "repas":
						this.nutritionRepasListe.Add(lecteur.ReadString()); break;
					// Inside repartition the element names are not looked at: the four values are
					// kept in document order, which is why AlimentsSauve must write them as
					// calories, protides, glucides, lipides.
					case "repartition":
						this.nutritionRepartitionListe.Add(lecteur.ReadString()); break;
					case "aliments":
						alimentElements.Add(lecteur.ReadString()); break;
					default :
					    break;
				    }
				} else if (lecteur.NodeType == XmlNodeType.EndElement) {
				    // Insère la liste des aliments
				    if (lecteur.Name == this.aliment)
					AttributAjoute(alimentElements, this.nutritionAlimentsListe);
				}
			    }
			    // Runs after the whole file is read, so the category combo lists every category.
			    MAJCombo(feuille.cboAlimentCategorie, this.nutritionCategoriesListe);
			    // Reached only when reading succeeded. If the file held no repartition values,
			    // four "0" targets keep later reads of indexes 0 to 3 in range.
			    if(this.nutritionRepartitionListe.Count == 0) {
				this.nutritionRepartitionListe.Add("0");
				this.nutritionRepartitionListe.Add("0");
				this.nutritionRepartitionListe.Add("0");
				this.nutritionRepartitionListe.Add("0");
			    }
			} catch (Exception erreur) {
			    MessageBox.Show("Erreur dans la fonction 'AlimentsCharge' : \n\r" + erreur.Message);
			} finally { 
			    lecteur.Close(); 
			}
		}
	
		/// <summary>
		/// Fonction : Sauve le fichier des aliments
		/// </summary>
		public void AlimentsSauve() {
		    // Writes Nutrition.xml in the layout AlimentsCharge reads: a nutrition root with
		    // categories, unites and repas containers of nom elements, a repartition container
		    // with the four targets, then an aliments container with one aliment element of 25
		    // children per food. Each food list needs at least 25 items and
		    // nutritionRepartitionListe at least four, or the indexer throws, the message is shown
		    // and the file is left partly written.
		    int tabulation = 0;
		    XmlTextWriter enregistreur = null;
		    try {
			enregistreur = new XmlTextWriter(this.fichierNutrition, System.Text.Encoding.UTF8);

			enregistreur.WriteStartDocument();
			enregistreur.WriteRaw(ligne);
			// The root and each container are opened unclosed; each is closed further down by a
			// raw tab followed by WriteEndElement, which indents the end tag one level.
			NoeudEcrit(enregistreur, this.nutrition, "", false, tabulation);
			tabulation = 1;
			NoeudEcrit(enregistreur, this.nutritionCategories, "", false, tabulation);
			tabulation = 2;
			for(int compte = 0; compte < this.nutritionCategoriesListe.Count; compte +=1) {
			    NoeudEcrit(enregistreur, this.nom, this.nutritionCategoriesListe[compte].ToString(), true, tabulation);
			}
			enregistreur.WriteRaw(this.tab);
			enregistreur.WriteEndElement();
			enregistreur.WriteRaw(ligne);
			tabulation = 1;
			NoeudEcrit(enregistreur, this.nutritionUnites, "", false, tabulation);
			tabulation = 2;
			for(int compte = 0; compte < this.nutritionUnitesListe.Count; compte +=1) {
			    NoeudEcrit(enregistreur, this.nom, this.nutritionUnitesListe[compte].ToString(), true, tabulation);
			}
			enregistreur.WriteRaw(this.tab);
			enregistreur.WriteEndElement();
			enregistreur.WriteRaw(ligne);
			tabulation = 1;
			NoeudEcrit(enregistreur, this.repas, "", false, tabulation);
			tabulation = 2;
			for(int compte = 0; compte < this.nutritionRepasListe.Count; compte +=1) {
			    NoeudEcrit(enregistreur, this.nom, this.nutritionRepasListe[compte].ToString(), true, tabulation);
			}
			enregistreur.WriteRaw(this.tab);
			enregistreur.WriteEndElement();
			enregistreur.WriteRaw(ligne);
			tabulation = 1;
			NoeudEcrit(enregistreur, this.nutritionRepartition, "", false, tabulation);
			tabulation = 2;
			NoeudEcrit(enregistreur, this.nutritionAlimentCalories, this.nutritionRepartitionListe[0].ToString(), true, tabulation);
			NoeudEcrit(enregistreur, this.nutritionAlimentPro, this.nutritionRepartitionListe[1].ToString(), true, tabulation);
			NoeudEcrit(enregistreur, this.nutritionAlimentGlu, this.nutritionRepartitionListe[2].ToString(), true, tabulation);
			NoeudEcrit(enregistreur, this.nutritionAlimentLip, this.nutritionRepartitionListe[3].ToString(), true, tabulation);
			enregistreur.WriteRaw(this.tab);
			enregistreur.WriteEndElement();
			enregistreur.WriteRaw(ligne);
			tabulation = 1;
			NoeudEcrit(enregistreur, this.nutritionAliments, "", false, tabulation);
			// Each food's fields are written by index, so item positions must follow the order of
			// the nutrition name fields.
			for(int compte = 0; compte < this.nutritionAlimentsListe.Count; compte +=1) {
			    ArrayList aliment = (ArrayList)this.nutritionAlimentsListe[compte];
			    tabulation = 2;
			    NoeudEcrit(enregistreur, this.aliment, "", false, tabulation);
			    tabulation = 3;
			    NoeudEcrit(enregistreur, this.nom, aliment[0].ToString(), true, tabulation);
			    NoeudEcrit(enregistreur, this.nutritionAlimentCategorie, aliment[1].ToString(), true, tabulation);
			    NoeudEcrit(enregistreur, this.nutritionAlimentQuantite, aliment[2].ToString(), true, tabulation);
			    NoeudEcrit(enregistreur, this.nutritionAlimentUnite, aliment[3].ToString(), true, tabulation);
			    NoeudEcrit(enregistreur, this.nutritionAlimentCalories, aliment[4].ToString(), true, tabulation);
			    NoeudEcrit(enregistreur, this.nutritionAlimentPro, aliment[5].ToString(), true, tabulation);
			    NoeudEcrit(enregistreur, this.nutritionAlimentGlu, aliment[6].ToString(), true, tabulation);
			    NoeudEcrit(enregistreur, this.nutritionAlimentLip, aliment[7].ToString(), true, tabulation);
			    NoeudEcrit(enregistreur, this.nutritionAlimentAlc, aliment[8].ToString(), true, tabulation);
			    NoeudEcrit(enregistreur, this.nutritionAlimentFib, aliment[9].ToString(), true, tabulation);
			    NoeudEcrit(enregistreur, this.nutritionAlimentCal, aliment[10].ToString(), true, tabulation);
			    NoeudEcrit(enregistreur, this.nutritionAlimentMag, aliment[11].ToString(), true, tabulation);
			    NoeudEcrit(enregistreur, this.nutritionAlimentPho, aliment[12].ToString(), true, tabulation);
			    NoeudEcrit(enregistreur, this.nutritionAlimentFer, aliment[13].ToString(), true, tabulation);
			    NoeudEcrit(enregistreur, this.nutritionAlimentA, aliment[14].ToString(), true, tabulation);
			    NoeudEcrit(enregistreur, this.nutritionAlimentB1, aliment[15].ToString(), true, tabulation);
			    NoeudEcrit(enregistreur, this.nutritionAlimentB2, aliment[16].ToString(), true, tabulation);
			    NoeudEcrit(enregistreur, this.nutritionAlimentB5, aliment[17].ToString(), true, tabulation);
			    NoeudEcrit(enregistreur, this.nutritionAlimentB6, aliment[18].ToString(), true, tabulation);
			    NoeudEcrit(enregistreur, this.nutritionAlimentB9, aliment[19].ToString(), true, tabulation);
			    NoeudEcrit(enregistreur, this.nutritionAlimentB12, aliment[20].ToString(), true, tabulation);
			    NoeudEcrit(enregistreur, this.nutritionAlimentC, aliment[21].ToString(), true, tabulation);
			    NoeudEcrit(enregistreur, this.nutritionAlimentD, aliment[22].ToString(), true, tabulation);
			    NoeudEcrit(enregistreur, this.nutritionAlimentE, aliment[23].ToString(), true, tabulation);
			    NoeudEcrit(enregistreur, this.nutritionAlimentPP, aliment[24].ToString(), true, tabulation);
			    enregistreur.WriteRaw(this.tabs);
			    enregistreur.WriteEndElement();
			    enregistreur.WriteRaw(ligne);
			}
			// Closes aliments, then the root opened at the top.
			enregistreur.WriteRaw(this.tab);
			enregistreur.WriteEndElement();
			enregistreur.WriteRaw(ligne);

			enregistreur.WriteEndElement();
			enregistreur.WriteRaw(ligne);
			enregistreur.WriteEndDocument();

		    } catch (Exception erreur) {
			    MessageBox.Show("Erreur dans la fonction 'AlimentsSauve' : \n\r" + erreur.Message);
		    } finally {
			// The writer is closed only if it was created, so a failing constructor is reported
			// without a second error here.
			if(enregistreur != null) {enregistreur.Close();}
		    }
		}

		/// <summary>
		/// Fonction : Défini l'élément recherché dans la liste passée en paramètre
		/// </summary>
		public ArrayList ElementTrouve(ArrayList liste, string nom) {
		    // Linear search on item 0 of each inner list, compared as exact strings. The first
		    // match is returned as the stored list itself, and null when nothing matches. Every
		    // item of liste must be an ArrayList or the foreach cast throws.
		    ArrayList maListe = null;
		    foreach (ArrayList element in liste) {
			    if(element[0].ToString() == nom) {
				maListe = element;
				break;
			    }
		    }
		    return maListe;
		}
	
		/// <summary>
		/// Fonction : Met à jour la combobox passée en paramètre
		/// </summary>
		/// <param name="cible">Nom de la combobox cible</param>
		/// <param name="liste">Liste source</param>
		public void MAJCombo(ComboBox cible, ArrayList liste) {
		    // Tries the list as plain strings first. If an item is an inner list the cast throws
		    // and the second pass adds item 0 of each inner list instead; the combo is not cleared
		    // between passes, so strings added before the failure stay. A failure in both passes
		    // means the list holds neither form, and the message asks the user to fill the admin
		    // tabs. An empty list adds nothing and shows no message.
		    cible.Items.Clear();
		    try {
			foreach(string texte in liste)
				cible.Items.Add(texte);
		    }
		    catch {
			try {
				foreach(ArrayList element in liste) {
					cible.Items.Add(element[0]);
				}
			}
			catch {
				MessageBox.Show("Vous devez renseigner les éléments dans les onglets 'Admin nutrition' et 'Admoin paramètres' avant d'utiliser le logiciel", "Manque paramètres", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
		    }
		}
	
		/// <summary>
		/// Fonction : Met à jour la combobox passée en paramètre
		/// </summary>
		/// <param name="cible">Nom de la combobox cible</param>
		/// <param name="liste">Liste source</param>
		public void MAJCombo(ComboBox cible, ArrayList liste, int ajout) {
		    // Each item shows the name and one more field joined by " - ": for an exercise
		    // ["Squat", "Jambes", "Barre"] and ajout 2 the text is "Squat - Barre". MAJPas and
		    // SeriesAjoute split this text on '-' to get the name and the support back. Errors are
		    // swallowed, leaving the items added so far.
		    try {
			cible.Items.Clear();
				foreach(ArrayList element in liste) {
					cible.Items.Add(element[0] + " - " + element[ajout]);
				}
			}
		    catch {
			}
		}
	
		/// <summary>
		/// Fonction : Met à jour la liste permettant d'initialiser les comboboxes de la feuille répartition
		/// </summary>
		public void MAJRepartitionListe() {
		    // Clearing first keeps repeated calls from adding duplicates; the loop adds 91
		    // strings, "5" through "95".
		    this.nutritionRepartitionValeurs.Clear();
		    for(int compte=5; compte<96; compte+=1) {
			this.nutritionRepartitionValeurs.Add(compte.ToString());
		    }
		}

		/// <summary>
		/// Fonction : Défini si un noeud est dans un arbre
		/// </summary>
		private TreeNode NoeudTrouve(TreeView arbre, string noeud) {
		    // Looks only at top-level nodes and returns the first whose Text matches exactly, or
		    // null; SeriesAjoute and AlimentAjoute use it to reuse an existing group or meal node.
		    TreeNode noeudTrouve = null;
		    foreach (TreeNode element in arbre.Nodes) {
				if(element.Text == noeud) {
					noeudTrouve = element;
					break;
				}
		    }
		    return noeudTrouve;
		}

		/// <summary>
		/// Fonction : Défini le nom du fichier (Ouverture et sauvegarde) pour les entrainements, les repas et pour la synchro
		/// </summary>
		public string NomFichier(MainForm feuille, bool chargement, int type) {
		    // Picks the form's open or save dialog, presets its extension, folder and suggested
		    // name, and returns the chosen path, or an empty string when the user cancels. Opening
		    // always uses the training settings, whatever type is given. Both dialogs belong to
		    // the form, so any setting not assigned here stays as the previous call left it.
		    string chemin = "";
		    FileDialog dialogue = null;
		    if(chargement) { dialogue = feuille.ofdFichier; }
		    else { dialogue = feuille.sfdFichier;}

		    //Bloc Case secondaire pour définir l'extension, le répertoire et le nom du fichier
			if(chargement) {
				dialogue.DefaultExt = ".ent";
				dialogue.InitialDirectory = AppDomain.CurrentDomain.BaseDirectory + "entrainements\\";
				dialogue.FileName = "";
			} else {
			    switch(type) {
				case typeEntrainementLocal:
				    dialogue.DefaultExt = ".ent";
				    dialogue.InitialDirectory = AppDomain.CurrentDomain.BaseDirectory + "entrainements\\";
				    // The suggested name is the top-level group names joined by ", ", then " du "
				    // and the date text with its dots removed; EntrainementNom throws on an empty
				    // tree.
				    dialogue.FileName = EntrainementNom(feuille.trvEntrainementListe) + " du " + feuille.txbEntrainementDate.Text.Replace(".", "");
				    break;
				// No DefaultExt is set for this case, so the save dialog keeps the extension from
				// its previous use.
				case typePocketLocal:
				    dialogue.InitialDirectory = feuille.txbPocketChemin.Text;
				    dialogue.FileName = "Test.syn";
				    break;
				case typeRepasLocal:
				    dialogue.DefaultExt = ".rep";
				    dialogue.InitialDirectory = AppDomain.CurrentDomain.BaseDirectory + "repas\\";
				    dialogue.FileName = "Menu du " + feuille.txbRepasDate.Text;
				    break;
			    }
			}

			if(dialogue.ShowDialog() == DialogResult.OK) {
				chemin = dialogue.FileName;
				// If the file name has more than one dot, the first dot is removed so only the
				// extension dot remains. Example: "Dos du 12.03.xx.ent" becomes "Dos du
				// 1203.xx.ent". Dots in the folders of the path are left alone.
				string nomSeul = Path.GetFileName(dialogue.FileName);
				int point = nomSeul.IndexOf('.');
				if(point != nomSeul.LastIndexOf('.')) {
				    chemin = chemin.Remove(chemin.Length - nomSeul.Length + point, 1);
				}
			}
		    return chemin;
		}
		
		/// <summary>
		/// Fonction : Calcule les ratios et remplie l'onglet répartition
		/// </summary>
		/// <param name="feuilleSource">Feuille depuis laquelle est fait l'appel</param>
		/// <param name="feuilleCible">Feuille qui sera remplie par la fonction</param>
		public void RepartitionCalcule(MainForm feuilleSource, Repartition feuilleCible) {
		    // Sums the four values packed in each food node's Tag
		    // ("calories|protides|glucides|lipides", as AlimentAjoute writes them) over every meal
		    // for the day totals, and over the meal named in cboRepasEnCours for the current
		    // totals. Each total is shown with "F" formatting beside its share of the target,
		    // total / target * 100: 600 calories against a target of 2400 shows 25.00. float.Parse
		    // uses the current culture, so Tags and targets must be written in its number format.
		    float totalCalories = 0;
		    float totalProtides = 0;
		    float totalGlucides = 0;
		    float totalLipides = 0;
		    float totalJourCalories = 0;
		    float totalJourProtides = 0;
		    float totalJourGlucides = 0;
		    float totalJourLipides = 0;
		    bool trouve = false;
		    int noeudTrouveIndex = -1;

		    //Calcule le total pour le repas en cours de saisie
		    foreach (TreeNode element in feuilleSource.trvRepasListe.Nodes) {
			// trouve is set again for each meal, so only the children of the matching meal feed
			// the current totals.
			if (element.Text == feuilleSource.cboRepasEnCours.Text) {
			    trouve = true;
			    noeudTrouveIndex = element.Index;
			} else {
			    trouve = false;
			}
			
			foreach (TreeNode fils in element.Nodes) {
			    string[] valeurs = fils.Tag.ToString().Split('|');
			    totalJourCalories += float.Parse(valeurs[0]);
			    totalJourProtides += float.Parse(valeurs[1]);
			    totalJourGlucides += float.Parse(valeurs[2]);
			    totalJourLipides += float.Parse(valeurs[3]);
			    if(trouve) {
				totalCalories += float.Parse(valeurs[0]);
				totalProtides += float.Parse(valeurs[1]);
				totalGlucides += float.Parse(valeurs[2]);
				totalLipides += float.Parse(valeurs[3]);
			    } 
			}
		    }
		    if(noeudTrouveIndex != -1) {
			TreeNode noeudTrouve = feuilleSource.trvRepasListe.Nodes[noeudTrouveIndex];
			// The meal total is packed back into the meal node's Tag, which NoeudsSauve writes as
			// the meal's nutriments attribute; unlike the day total it is not rounded with "F".
			noeudTrouve.Tag = totalCalories.ToString() + "|"
			    + totalProtides.ToString() + "|"
			    + totalGlucides.ToString() + "|"
			    + totalLipides;
		    }
		    feuilleCible.txbEnCoursCalories.Text = totalCalories.ToString("F");
		    feuilleCible.txbEnCoursCaloriesPourcentage.Text = (totalCalories / float.Parse(feuilleCible.txbCibleCalories.Text) * 100).ToString("F");
		    feuilleCible.txbEnCoursProtides.Text = totalProtides.ToString("F");
		    feuilleCible.txbEnCoursProtidesPourcentage.Text = (totalProtides / float.Parse(feuilleCible.txbCibleProtides.Text) * 100).ToString("F");
		    feuilleCible.txbEnCoursGlucides.Text = totalGlucides.ToString("F");
		    feuilleCible.txbEnCoursGlucidesPourcentage.Text = (totalGlucides / float.Parse(feuilleCible.txbCibleGlucides.Text) * 100).ToString("F");
		    feuilleCible.txbEnCoursLipides.Text = totalLipides.ToString("F");
		    feuilleCible.txbEnCoursLipidesPourcentage.Text = (totalLipides / float.Parse(feuilleCible.txbCibleLipides.Text) * 100).ToString("F");
			
		    feuilleCible.txbTotalCalories.Text = totalJourCalories.ToString("F");
		    feuilleCible.txbTotalCaloriesPourcentage.Text = (totalJourCalories / float.Parse(feuilleCible.txbCibleCalories.Text) * 100).ToString("F");
		    feuilleCible.txbTotalProtides.Text = totalJourProtides.ToString("F");
		    feuilleCible.txbTotalProtidesPourcentage.Text = (totalJourProtides / float.Parse(feuilleCible.txbCibleProtides.Text) * 100).ToString("F");
		    feuilleCible.txbTotalGlucides.Text = totalJourGlucides.ToString("F");
		    feuilleCible.txbTotalGlucidesPourcentage.Text = (totalJourGlucides / float.Parse(feuilleCible.txbCibleGlucides.Text) * 100).ToString("F");
		    feuilleCible.txbTotalLipides.Text = totalJourLipides.ToString("F");
		    feuilleCible.txbTotalLipidesPourcentage.Text = (totalJourLipides / float.Parse(feuilleCible.txbCibleLipides.Text) * 100).ToString("F");
		    // The day totals go into the tree's Tag, which RepasSauve writes as the nutriments
		    // attribute of the menu root.
		    feuilleSource.trvRepasListe.Tag = totalJourCalories.ToString("F") + "|"
			+ totalJourProtides.ToString("F") + "|"
			+ totalJourGlucides.ToString("F") + "|"
			+ totalJourLipides.ToString("F");
		}

		/// <summary>
		/// Fonction : Supprime le noeud sélectionné de la TreeView
		/// </summary>
		public void supprimeNoeud(TreeView arbre) {
			// The node removes itself from its own parent, at any depth of the tree.
			arbre.SelectedNode.Remove();
		}

		/// <summary>
		/// Fonction : Charge les fichiers du Pocket PC dans le logiciel
		/// </summary>
		public void SynchroCharge(MainForm feuille) {
		    // Runs only when the pocket option is on and a pocket folder is set. If that folder
		    // does not exist, a MuscuPocket folder is created in its parent and nothing is moved
		    // this time. Otherwise each .ent file there whose state is "A valider" is moved into
		    // entrainements\<year>\<Month>\ under the program folder, once its date has been read.
		    if(feuille.chbPocket.Checked && feuille.txbPocketChemin.Text != "") {
			if (!Directory.Exists(feuille.txbPocketChemin.Text)) {
				string cheminOrigine = feuille.txbPocketChemin.Text.Substring(0, feuille.txbPocketChemin.Text.LastIndexOf(Path.DirectorySeparatorChar));
				if (Directory.Exists(cheminOrigine)) {
					Directory.CreateDirectory(cheminOrigine + "\\MuscuPocket");
				}
				return;
			}
			string[] fichiers = Directory.GetFiles(feuille.txbPocketChemin.Text, "*.ent");
			foreach(string vieuxChemin in fichiers) {
				XmlTextReader lecteur = new XmlTextReader(vieuxChemin);
				string nouveauChemin = "";
				while (lecteur.Read()) {
				    // Only the first attribute of each info element is checked. EntrainementSauve
				    // writes the date info before the state info, and the date must come first for
				    // nouveauChemin to be known when the state is reached.
				    if (lecteur.NodeType == XmlNodeType.Element && lecteur.Name == this.entrainementInfo) {
					lecteur.MoveToFirstAttribute();
					if(lecteur.Name == this.date) {
					    DateTime maDate = DateTime.Parse(lecteur.Value);
					    // The month folder comes from the long date text split on spaces: with a
					    // long date laid out as weekday, day, month, year, item 2 is the month
					    // word, written here with a capital first letter. The result depends on
					    // the current culture's long date pattern.
					    string[] jours = maDate.ToLongDateString().Split(' ');
					    nouveauChemin = jours[2].Substring(0, 1).ToUpper() + jours[2].Substring(1).ToLower() + "\\";
					    nouveauChemin = AppDomain.CurrentDomain.BaseDirectory + "entrainements\\" + maDate.Year.ToString() + "\\" + nouveauChemin;
					    if(!Directory.Exists(nouveauChemin)){
						Directory.CreateDirectory(nouveauChemin);
				}
					} else if(lecteur.Name == this.entrainementEtat && lecteur.Value == "A valider") {
					// The reader is closed before the move because it still holds the file open.
					lecteur.Close();
					// The older copy is deleted first because File.Move throws when the
					// destination already exists; the part appended to nouveauChemin starts with
					// the separator found before the file name.
					if(File.Exists(nouveauChemin + vieuxChemin.Substring(vieuxChemin.LastIndexOf(Path.DirectorySeparatorChar)))) {
					    File.Delete(nouveauChemin + vieuxChemin.Substring(vieuxChemin.LastIndexOf(Path.DirectorySeparatorChar)));
					}
					File.Move(vieuxChemin, nouveauChemin + vieuxChemin.Substring(vieuxChemin.LastIndexOf(Path.DirectorySeparatorChar)));
					break;
				}
				    }
				}
				lecteur.Close();
			}
		    }
		}

		/// <summary>
		/// Fonction : Contrôle qu'une textbox ne soit pas vide
		/// </summary>
		public bool verifNonVide(Control controle) {
			// Only an empty string fails; text made of spaces counts as filled.
			return(controle.Text != "");
		}
		
		/// <summary>
		/// Fonction : Est appelé au démarrage du soft et il charge les informations personnelles (nom, date de naissance, ...)
		/// </summary>
		public void InformationsCharge(MainForm feuille) {

		    // Each element's first attribute decides which control gets its value, matching
		    // InformationsSauve, which gives every info element a single attribute. Empty values
		    // are skipped so the control keeps its current value. Dates go through DateTime.Parse
		    // with the current culture; a parse error jumps to the catch and the remaining
		    // elements are not read.
		    XmlTextReader lecteur = null;
		    try {
			// Chargement du fichier XML
			lecteur = new XmlTextReader(this.fichierInformations);

			// Vérification de la bonne ouverture du fichier XML
			while (lecteur.Read()) {
			    // Lecture du noeud
			    if (lecteur.NodeType == XmlNodeType.Element) {
				int nombre = lecteur.AttributeCount;
				if(nombre > 0) {
				    lecteur.MoveToAttribute(0);
				    if(lecteur.Value != "") {
					if(lecteur.Name == this.nom) {
					    feuille.txbNom.Text = lecteur.Value;
					} else if(lecteur.Name == this.informationsDateNaissance) {
					    feuille.dtpDateNaissance.Value = DateTime.Parse(lecteur.Value);
					} else if(lecteur.Name == this.informationsDateSport) {
					    feuille.dtpDateDebut.Value = DateTime.Parse(lecteur.Value);
					} else if(lecteur.Name == this.entrainementPeriode) {
					    feuille.cboEntrainement.Text = lecteur.Value;
					} else if(lecteur.Name == this.informationsDatePeriode) {
					    feuille.dtpDatePeriode.Value = DateTime.Parse(lecteur.Value);
					}
				    }
				}
			    }
			}

		    } catch (Exception erreur) {
			    MessageBox.Show("Erreur dans la fonction 'InformationsCharge' : \n\r" + erreur.Message);
		    } finally {
			    lecteur.Close();
		    }
		}

		/// <summary>
		/// Fonction : Enregistre les informations personnelles (nom, date de naissance, ...)
		/// </summary>
		public bool InformationsSauve(MainForm feuille) {
		    // Writes nothing unless a training period is chosen. Each value goes into its own info
		    // element because InformationsCharge only reads an element's first attribute. The
		    // dates are written from the text boxes and loading parses them back into the date
		    // pickers, so their text must stay readable by DateTime.Parse. Returns true only when
		    // the whole file was written and closed.
		    bool test = false;
		    if(verifNonVide(feuille.cboEntrainement)) {
			try {
			    XmlTextWriter enregistreur = new XmlTextWriter(this.fichierInformations, System.Text.Encoding.UTF8);

			    enregistreur.WriteStartDocument();
			    enregistreur.WriteRaw(ligne);
			    enregistreur.WriteStartElement(this.informations);
			    enregistreur.WriteRaw(this.ligne);
			    enregistreur.WriteStartElement(this.entrainementInfo);
			    enregistreur.WriteAttributeString(this.nom, feuille.txbNom.Text);
			    enregistreur.WriteEndElement();
			    enregistreur.WriteRaw(ligne);
			    enregistreur.WriteStartElement(this.entrainementInfo);
			    enregistreur.WriteAttributeString(this.informationsDateNaissance, feuille.txbDateNaissance.Text);
			    enregistreur.WriteEndElement();
			    enregistreur.WriteRaw(this.ligne);
			    enregistreur.WriteStartElement(this.entrainementInfo);
			    enregistreur.WriteAttributeString(this.informationsDateSport, feuille.txbDateDebut.Text);
			    enregistreur.WriteEndElement();
			    enregistreur.WriteRaw(ligne);
			    enregistreur.WriteStartElement(this.entrainementInfo);
			    enregistreur.WriteAttributeString(this.entrainementPeriode, feuille.cboEntrainement.Text);
			    enregistreur.WriteEndElement();
			    enregistreur.WriteRaw(ligne);
			    enregistreur.WriteStartElement(this.entrainementInfo);
			    enregistreur.WriteAttributeString(this.informationsDatePeriode, feuille.txbDatePeriode.Text);
			    enregistreur.WriteEndElement();
			    enregistreur.WriteRaw(this.ligne);
			    // WriteEndDocument closes the informations root, which gets no explicit
			    // WriteEndElement.
			    enregistreur.WriteEndDocument();
			    enregistreur.Close();
			    test = true;
			} catch (Exception erreur) {
				MessageBox.Show("Erreur dans la fonction 'InformationsSauve' : \n\r" + erreur.Message);
			}
		    } else {
			MessageBox.Show("Vous devez choisir une période");
		    }
		    return test;
		}
		
		///
		/// Mensurations
		///
		
		/// <summary>
		/// Fonction : Met à jour la liste passée en paramètre dans les contrôles
		/// </summary>
		public void MensurationsAffiche(MainForm feuille, ArrayList liste) {
		    // compteur moves on for every control of the group, tagged or not, while only tagged
		    // controls get a value, so a control's value is the list item at its position in the
		    // Controls collection plus one. For controls [Label, TextBox with Tag] the TextBox
		    // gets liste[2]. Item 0 is the date.
		    int compteur = 1;
		    foreach(Control controle in feuille.gpbMensurations.Controls) {
			if(controle.Tag != null && controle.Tag.ToString() != "") {
			    controle.Text = liste[compteur].ToString();
			}
			compteur += 1;
		    }
		    // The date is parsed from item 0 with the current culture, after the values are shown.
		    feuille.dtpMensurationsDate.Value = DateTime.Parse(liste[0].ToString());
		}

		/// <summary>
		/// Fonction : Est appelé par l'événement "Leave" des textbox des mensurations, si la valeur n'est pas vide appelle la fonction de comparaison sinon efface l'affichage de la comparaison
		/// </summary>
	    	/// <param name="controle">Textbox contenant la valeur</param>
		/// <param name="sortie">Contient l'adresse du contrôle à utiliser pour afficher la différente</param>
		public void MensurationsAfficheComparaison(MainForm feuille, TextBox controle, Label sortie) {
		    // The text box's TabIndex is passed as the column to compare with, so tab order is
		    // what ties a box to its item in a measurement entry. A float.Parse error is not
		    // caught here.
		    if (controle.Text != "") { 
				this.MensurationsCompare(feuille, sortie.Name, controle.TabIndex, float.Parse(controle.Text));
		    } else { sortie.Text = ""; }
		}

		/// <summary>
		/// Fonction : Calcule la différence entre la dernière mensuration et le dernier relevé valide dans le tableau
		/// </summary>
		/// <param name="nom">Nom du control Label cible qui va afficher le résultat</param>
		/// <param name="compteur">Contient le numéro de colonne dans le tableau des mensurations</param>
		/// <param name="valeur">Valeur de la mensuration</param>
		public void MensurationsCompare(MainForm feuille, string nom, int compteur, float valeur) {
		    // Finds the label named nom among the group's controls and shows valeur minus the
		    // stored value at column compteur, with at most one decimal: a difference of 2.34
		    // shows "+2.3". An increase is green and a decrease red, except for the abdominal and
		    // fat labels where the colours are swapped. A difference of zero takes the second
		    // branch, shows "0" and gets the decrease colour. Any error, such as an empty list or
		    // a missing column, leaves the label unchanged.
		    foreach(Control controle in feuille.gpbMensurations.Controls) {
			if(controle.Name == nom) {
			    ArrayList liste = null;
			    try {
				// While a new entry is being typed, the comparison is with the last saved entry;
				// otherwise it is with the first one. With none saved yet there is nothing to show.
				if(this.mensurationsSaisie) {liste = (ArrayList)this.mensurationsListe[this.mensurationsListe.Count - 1];}
				else { liste = (ArrayList)this.mensurationsListe[0]; }
				float result = valeur - float.Parse(liste[compteur].ToString());
				if (result > 0) {
				    controle.Text = "+" + string.Format("{0:#0.#}", result);
				    if(nom == "lblMensurationsAbdos" || nom == "lblMensurationsGraisse") {
					controle.ForeColor = Color.Red;
				    } else {
					controle.ForeColor = Color.Green;
				    }
				} else {
				    controle.Text = string.Format("{0:#0.#}", result);
				    if(nom == "lblMensurationsAbdos" || nom == "lblMensurationsGraisse") {
					controle.ForeColor = Color.Green;
				    } else {
					controle.ForeColor = Color.Red;
				    }
				}	
			    } catch {}		    
			}
		    }
		}

		/// <summary>
		/// Fonction : Sert à charger les mensurations du fichier Mensurations.xml
		/// </summary>
		public void MensurationsCharge(MainForm feuille) {
		    // Reads Mensurations.xml: the root is skipped, a mensuration start clears the buffer,
		    // every other element inside adds its text, and the mensuration end stores a copy. The
		    // last stored entry is then shown. A missing file or an empty list throws and is
		    // reported as a reminder to enter measurements. Entries are appended to
		    // mensurationsListe rather than replacing it.
		    ArrayList element = new ArrayList();
		    XmlTextReader lecteur = null;

		    try {
				// Chargement du fichier XML
				lecteur = new XmlTextReader(this.fichierMensurations);

				// Vérification de la bonne ouverture du fichier XML
				while (lecteur.Read()) {
				    // Lecture du noeud
				    if (lecteur.NodeType == XmlNodeType.Element) {
						if(lecteur.Name != this.mensurations) {
						    if(lecteur.Name == this.mensuration) {
								// Création de la sous liste
								element.Clear();
						    } else {
								// Lecture des valeurs
								element.Add(lecteur.ReadString());
						    }
						}
				    } else if (lecteur.NodeType == XmlNodeType.EndElement) {
						// Insère la liste des mensurations
						if (lecteur.Name == this.mensuration)
						    AttributAjoute(element, this.mensurationsListe);
				    }
				}
				MensurationsAffiche(feuille, (ArrayList)this.mensurationsListe[this.mensurationsListe.Count - 1]);
		    } catch {
                MessageBox.Show("N'oubliez pas de saisir vos mensurations");
		    } finally {
				// Whatever happened above, an empty date box is filled from the picker in "dd MMM
				// yyyy" form.
				if(feuille.txbMensurationsDate.Text == "") { feuille.txbMensurationsDate.Text = string.Format("{0:dd MMM yyyy}", feuille.dtpMensurationsDate.Value); }
				lecteur.Close();
		    }
		}
		
		/// <summary>
		/// Fonction : Ajoute une mensuration dans la liste en mémoire des mensurations
		/// </summary>
		public bool MensurationsAjoute(MainForm feuille) {
		    // Builds an entry in the layout MensurationsSauve expects, the date text then the text
		    // of each control with a non-empty Tag in Controls order, and appends it in memory
		    // only; the file changes when MensurationsSauve runs.
		    bool test = false;
		    ArrayList element = new ArrayList();
		    try {
				element.Add(feuille.txbMensurationsDate.Text);
				foreach(Control controle in feuille.gpbMensurations.Controls) {
				    if(controle.Tag != null && controle.Tag.ToString() != "") {
						element.Add(controle.Text);
				    }
				}
				AttributAjoute(element, this.mensurationsListe);
				test = true;	
		    }
		    catch (Exception erreur) {
				MessageBox.Show("Erreur dans la fonction 'MensurationsAjoute' : \n\r" + erreur.Message);
		    }
		    return test;
		}

		/// <summary>
		/// Fonction : Initialisation des champs de l'onglet Mensurations
		/// </summary>
		/// <param name="saisie">True = Mensurations en cours de saisie, False = Mensurations affichées</param>
		public void MensurationsInitialise(MainForm feuille, bool saisie) {
		    // In entry mode the tagged text boxes are unlocked and cleared and the date set to
		    // now; otherwise they are only locked, keeping the values MensurationsAffiche put
		    // there.
		    foreach(Control controle in feuille.gpbMensurations.Controls) {
			if(controle.Tag != null && controle.Tag.ToString() != "" && controle is TextBox) {
			    TextBox zoneTexte = (TextBox) controle;
			    zoneTexte.ReadOnly = !saisie;
			    if(saisie) {zoneTexte.Text = "";}
			}
		    }
		    if(saisie) {feuille.dtpMensurationsDate.Value = DateTime.Now;}
		}

		/// <summary>
		/// Fonction : Sauve les mensurations du fichier Mensurations.xml
		/// </summary>
		public void MensurationsSauve(MainForm feuille) {
		    // Writes one mensuration element per stored entry: a date element from item 0, then
		    // one element per control with a Tag, named by that Tag and filled from the next item.
		    // Tags must therefore be valid XML names, and each entry needs one item per tagged
		    // control after the date, or the indexer throws and the file is left partly written.
		    XmlTextWriter enregistreur = null;
			try {
				enregistreur = new XmlTextWriter(this.fichierMensurations, System.Text.Encoding.UTF8);

				enregistreur.WriteStartDocument();
				enregistreur.WriteRaw(ligne);
				NoeudEcrit(enregistreur, this.mensurations, "", false, 0);
				// Ecrit chaque mensuration
				foreach(ArrayList liste in this.mensurationsListe) {
				    int compteur = 0;
				    NoeudEcrit(enregistreur, this.mensuration, "", false, 1);
				    NoeudEcrit(enregistreur, this.date, liste[compteur].ToString(), true, 2);
				    foreach(Control controle in feuille.gpbMensurations.Controls) {
						if(controle.Tag != null) {
						    compteur += 1;
						    NoeudEcrit(enregistreur, controle.Tag.ToString(), liste[compteur].ToString(), true, 2);
						}
				    }
				    enregistreur.WriteRaw(this.tab);
				    enregistreur.WriteEndElement();
				    enregistreur.WriteRaw(ligne);
				}
				enregistreur.WriteEndElement();
				enregistreur.WriteRaw(ligne);
				enregistreur.WriteEndDocument();

		    } catch (Exception erreur) {
				MessageBox.Show("Erreur dans la fonction 'MensurationsSauve' : \n\r" + erreur.Message);
		    } finally {
				if(enregistreur != null) {enregistreur.Close();}
		    }
		}

		///
		/// Entrainement
		///

		/// <summary>
		/// Fonction : Charge les attributs d'un noeud
		/// </summary>
		/// <param name="noeud">Noeud cible</param>
		/// <param name="propriete">Non de l'attribut</param>
		/// <param name="valeur">Valeur de l'attribut</param>
		private void AttributCharge(TreeNode noeud, string propriete, string valeur) {
		    // Series reps and names go to the node Text, while targets, nutrients and forecasts go
		    // to the Tag. A pause is added after them as "-pause", the form NoeudsSauve splits.
		    if(propriete == this.entrainementReps || propriete == this.nom) {
			noeud.Text = valeur;
		    } else if(propriete == this.entrainementCible || propriete == this.menuNutriments || propriete == this.entrainementPrevision) {
			noeud.Tag = valeur;
		    } else if(propriete == this.entrainementPause) {
			noeud.Tag = noeud.Tag + "-" + valeur;
		    }
		}

		/// <summary>
		/// Fonction : Charge le fichier d'entrainement spécifié
		/// </summary>
		public bool EntrainementCharge(MainForm feuille, string nomFichier) {
		    // Rebuilds the training tree from a .ent file in two phases. Before the cycle element,
		    // each info element's first attribute fills a form field. From the cycle start on,
		    // each start element becomes a node attached under noeudPrecedent, the last open
		    // non-empty element, or at the tree root when there is none, and end tags move
		    // noeudPrecedent back to its parent. The element name is the node text until
		    // AttributCharge replaces it with a nom or reps attribute.
		    bool test = false;
		    TreeView arbre = feuille.trvEntrainementListe;
		    arbre.Nodes.Clear();
		    XmlTextReader lecteur = null;
		    try {
				arbre.BeginUpdate();
				// Chargement du fichier XML
				lecteur = new XmlTextReader(nomFichier);
				TreeNode noeudPrecedent = null;
				bool cycle = false;
				// Vérification de la bonne ouverture du fichier XML
				while (lecteur.Read()) {
				    if(cycle == false) {
						// Lecture du noeud
						if (lecteur.NodeType == XmlNodeType.Element) {
						    // cycle is never set back, so everything after the cycle start,
						    // closing tags included, is handled by the tree branch.
						    if(lecteur.Name == this.entrainementCycle) {
							cycle = true;
						    } else {
								int nombre = lecteur.AttributeCount;
								if(nombre > 0) {
								    lecteur.MoveToAttribute(0);
								    if(lecteur.Name == this.date) {
								    	feuille.dtpEntrainementDate.Value = DateTime.Parse(lecteur.Value);
								    } else if(lecteur.Name == this.entrainementEtat) {
								    	// Only the exact text "Validé" ticks the state box; "A
								    	// faire" and any other state leave it unticked.
								    	if(lecteur.Value == "Validé") { feuille.chbEntrainementEtat.Checked = true;
								    	} else { feuille.chbEntrainementEtat.Checked = false; }
								    } else if(lecteur.Name == this.entrainementPeriode) {
								    	feuille.txbEntrainementPeriode.Text = lecteur.Value;
								    } else if(lecteur.Name == this.entrainementTravail) {
								    	feuille.cboEntrainementTravail.Text = lecteur.Value;
								    } else if(lecteur.Name == this.entrainementDuree) {
							    		feuille.txbEntrainementDuree.Text = lecteur.Value;
								    } else if(lecteur.Name == this.entrainementCommentaire) {
							    		feuille.txbEntrainementCommentaire.Text = lecteur.Value;
								    }
								}
						    }
						}
				    } else {
						// Pour chaque noeud du fichier on ajoute les informations dans les champs appropriés
						TreeNode noeudNouveau = null;
						if (lecteur.NodeType == XmlNodeType.Element) {
						    bool noeudSimple = lecteur.IsEmptyElement;
						    // The root element gets no node, and further down its end tag does not
						    // move up the tree.
						    if (lecteur.Name != this.parametresEntrainement) {
								// Ajoute le texte au noeud
								noeudNouveau = new TreeNode();
								noeudNouveau.Text = lecteur.Name;
								noeudNouveau.ImageIndex = 0;
						    }
						    // Traite tous les attributs du noeud
						    int nombre = lecteur.AttributeCount;
						    if (nombre > 0) {
								for (int compteur=0; compteur<nombre; compteur++) {
								    lecteur.MoveToAttribute(compteur);
								    AttributCharge(noeudNouveau, lecteur.Name, lecteur.Value);
								}
							// Gère la couleur des reps
						    if(noeudNouveau.Tag != null && noeudNouveau.Tag.ToString() != "") {
								if(noeudSimple) {
								    noeudNouveau.ImageIndex = this.SerieCouleur(noeudNouveau.Text, noeudNouveau.Tag.ToString());
								}
							    }
						    }
						    // Range le noeud au bon endroit (pose le fils)
						    if(noeudNouveau != null) {
								if (noeudPrecedent != null) { noeudPrecedent.Nodes.Add(noeudNouveau); }
								else { arbre.Nodes.Add(noeudNouveau); }
								// The reader reports no EndElement for an empty element, so it
								// must not become the parent, or the following nodes would nest
								// inside the series.
								if(noeudSimple == false) { noeudPrecedent = noeudNouveau; }
						    }
						} else if (lecteur.NodeType == XmlNodeType.EndElement) {
						    if(lecteur.Name != this.entrainementCycle) {
								// At the end of a top-level group Parent is null, so the next
								// groups are added at the tree root again.
								if (lecteur.Name != this.parametresEntrainement) { noeudPrecedent = noeudPrecedent.Parent; } 
						    }
						} else if (lecteur.NodeType == XmlNodeType.Text) {
						    // Text content inside an element becomes a plain child node of the
						    // open element.
						    noeudPrecedent.Nodes.Add(lecteur.Value);
						}
						// test becomes true once anything after the cycle start has been read, and
						// stays true even if a later error is reported.
						test = true;
				    }
				}
		    }
		    catch (Exception erreur) {
			    MessageBox.Show("Erreur dans la fonction 'EntrainementCharge' : \n\r" + erreur.Message);
		    }
		    finally {
				// EndUpdate sits in finally so the tree repaints even when loading fails midway.
				arbre.EndUpdate();
				lecteur.Close();
		    }
		    return test;
		}
		
		/// <summary>
		/// Fonction : Initialise l'onglet 'Entrainement'
		/// </summary>
		/// <param name="vide">True pour vider les informations affichées</param>
		public void EntrainementInitialise(MainForm feuille, bool vide) {
		    // vide true prepares a blank new session: the loaded-session panels are hidden, the
		    // date becomes editable, and the tree and fields are emptied. The tree's Tag is set to
		    // "", which EntrainementSauve reads as a session not loaded from a file.
		    feuille.gpbEntrainementChargé.Visible = !vide;
		    feuille.gpbCommentaire.Visible = !vide;
		    feuille.chbEntrainementEtat.Visible = !vide;
		    feuille.dtpEntrainementDate.Enabled = vide;
		    feuille.txbEntrainementDate.ReadOnly = !vide;
		    feuille.txbEntrainementDate.BackColor = SystemColors.Window;
		    feuille.btnEntrainementEnregistrer.Text = "Enregistrer";
		    feuille.btnEntrainementEnregistrer.Enabled = !vide;
		    feuille.btnEntrainementImprimer.Enabled = !vide;
		    
			if(vide) {
				feuille.trvEntrainementListe.Tag = "";
				feuille.trvEntrainementListe.Nodes.Clear();
				feuille.txbEntrainementDuree.Text = "";
				feuille.txbEntrainementCommentaire.Text = "";
				feuille.txbEntrainementSeries.Text = "";
				feuille.txbEntrainementPauseExercices.Text = "";
				feuille.txbEntrainementPauseSeries.Text = "";
		    }
		    
			// Creates an empty previsions file when none exists, so PrevisionCharge and
			// PrevisionsSauve have a file to read. The root's end tag follows raw content, so it
			// is written on its own line as "</previsions>", the exact line PrevisionsSauve looks
			// for.
			if(!File.Exists(this.fichierPrevisions)) {
				XmlTextWriter enregistreur = new XmlTextWriter(this.fichierPrevisions, System.Text.Encoding.UTF8);
				enregistreur.WriteStartDocument();
				enregistreur.WriteRaw(ligne);
				enregistreur.WriteStartElement(this.entrainementPrevisions);
				enregistreur.WriteRaw(ligne);	    	
				enregistreur.WriteEndElement();
				enregistreur.WriteEndDocument();
				enregistreur.Close();
			}
		}

		/// <summary>
		/// Fonction : Défini le nom du fichier d'entrainement
		/// </summary>
		public string EntrainementNom(TreeView arbre) {
		    // Joins the top-level node texts with ", " and removes the final separator: groups
		    // "Dos" and "Biceps" give "Dos, Biceps". With no nodes the Remove call gets a negative
		    // start and throws ArgumentOutOfRangeException.
		    string nom = "";
		    foreach (TreeNode branche in arbre.Nodes) {
				nom = nom + branche.Text + ", ";
		    }
		    nom = nom.Remove(nom.Length - 2, 2);
		    return nom;
		}
	
		/// <summary>
		/// Fonction : Enregistre le fichier d'entrainement
		/// </summary>
		public bool EntrainementSauve(MainForm feuille) {
		    // The tree's Tag holds the path of a loaded session, or "" for a new one, whose path
		    // then comes from the save dialog. A new session is saved with state "A faire" and,
		    // when the pocket option is on, a second time into the pocket folder under the same
		    // file name. A loaded session is saved once with state "Validé" and also updates the
		    // previsions file from its comment. Returns true only when every copy was written.
		    bool test = false;
		    try {
				string chemin = feuille.trvEntrainementListe.Tag.ToString();
				if(chemin == "") {chemin = this.NomFichier(feuille, false, this.typeEntrainement);}
				int totalFichiers = 1;
				if(feuille.chbPocket.Checked && feuille.txbPocketChemin.Text != "" && feuille.trvEntrainementListe.Tag.ToString() == "") {totalFichiers = 2;}
				for(int compteurFichiers=1; compteurFichiers <= totalFichiers; compteurFichiers++) {
				    XmlTextWriter enregistreur;
				    if(compteurFichiers == 1) {
						enregistreur = new XmlTextWriter(chemin, System.Text.Encoding.UTF8);
				    } else {
						// Keeps the leading separator of the file name (the last backslash or
						// directory separator), so txbPocketChemin must not end with one.
						chemin = feuille.txbPocketChemin.Text + chemin.Substring(chemin.LastIndexOfAny(new char[] {'\\', Path.DirectorySeparatorChar}));
						enregistreur = new XmlTextWriter(chemin, System.Text.Encoding.UTF8);
				    }
				    enregistreur.WriteStartDocument();
				    enregistreur.WriteRaw(ligne);
				    enregistreur.WriteStartElement(this.parametresEntrainement);
				    enregistreur.WriteRaw(this.ligne);
				    enregistreur.WriteRaw(this.tab);
				    enregistreur.WriteStartElement(this.entrainementInfos);
				    enregistreur.WriteRaw(this.ligne);
				    enregistreur.WriteRaw(this.tabs);
				    enregistreur.WriteStartElement(this.entrainementInfo);
				    // The date info is written first and the state second; SynchroCharge relies on
				    // reading the date before the state.
				    enregistreur.WriteAttributeString(this.date, feuille.txbEntrainementDate.Text);
				    enregistreur.WriteEndElement();
				    enregistreur.WriteRaw(this.ligne);
				    string etat = "";
				    if(feuille.trvEntrainementListe.Tag.ToString() == "") {
					etat = "A faire";
				    } else {
					etat = "Validé";
				    }
				    enregistreur.WriteRaw(this.tabs);
				    enregistreur.WriteStartElement(this.entrainementInfo);
				    enregistreur.WriteAttributeString(this.entrainementEtat, etat);
				    enregistreur.WriteEndElement();
				    enregistreur.WriteRaw(this.ligne);
				    enregistreur.WriteRaw(this.tabs);
				    enregistreur.WriteStartElement(this.entrainementInfo);
				    // A loaded session keeps the period stored in it; a new one takes the period
				    // chosen in the combo.
				    if(feuille.txbEntrainementPeriode.Text != "") {
					enregistreur.WriteAttributeString(this.entrainementPeriode, feuille.txbEntrainementPeriode.Text);
				    } else {
					enregistreur.WriteAttributeString(this.entrainementPeriode, feuille.cboEntrainement.Text);
				    }
				    enregistreur.WriteEndElement();
				    enregistreur.WriteRaw(this.ligne);
				    enregistreur.WriteRaw(this.tabs);
				    enregistreur.WriteStartElement(this.entrainementInfo);
				    enregistreur.WriteAttributeString(this.entrainementTravail, feuille.cboEntrainementTravail.Text);
				    enregistreur.WriteEndElement();
				    enregistreur.WriteRaw(this.ligne);
				    enregistreur.WriteRaw(this.tabs);
				    enregistreur.WriteStartElement(this.entrainementInfo);
				    enregistreur.WriteAttributeString(this.entrainementDuree, feuille.txbEntrainementDuree.Text);
				    enregistreur.WriteEndElement();
				    enregistreur.WriteRaw(this.ligne);
				    enregistreur.WriteRaw(this.tabs);
				    enregistreur.WriteStartElement(this.entrainementInfo);
				    enregistreur.WriteAttributeString(this.entrainementCommentaire, feuille.txbEntrainementCommentaire.Text);
				    enregistreur.WriteEndElement();
				    enregistreur.WriteRaw(this.ligne);		
				    enregistreur.WriteRaw(this.tab);
				    enregistreur.WriteEndElement();
				    enregistreur.WriteRaw(this.ligne);
				    // Runs once per copy written, and only for loaded sessions, which save a
				    // single copy.
				    if(feuille.trvEntrainementListe.Tag.ToString() != "") {this.PrevisionsSauve(feuille.txbEntrainementCommentaire.Text);}
				    enregistreur.WriteRaw(this.tab);
				    enregistreur.WriteStartElement(this.entrainementCycle);
				    enregistreur.WriteRaw(this.ligne);
				    // The tree is written inside the cycle element, where EntrainementCharge
				    // switches to building nodes.
				    this.NoeudsSauve(feuille.trvEntrainementListe.Nodes, enregistreur, true);
				    enregistreur.WriteRaw(this.tab);
				    enregistreur.WriteEndElement();
				    enregistreur.WriteRaw(this.ligne);
				    enregistreur.WriteEndElement();
				    enregistreur.WriteEndDocument();
				    enregistreur.Close();
				}
				test = true;
		    } catch (Exception erreur) {
				MessageBox.Show("Erreur dans la fonction 'EntrainementSauve' : \n\r" + erreur.Message);
		    }
		    return test;
		}
		
		/// <summary>
		/// Fonction : Permet de retourner la chaine du tableau des exercices correspondant au groupe correspondant
		/// </summary>
		/// <param name="groupe">Chaine de caractère permettant de filter la demande</param>
		public ArrayList ExercicesListe(string groupe) {
		    // Returns the stored exercise entries whose item 1, the muscle group, equals groupe;
		    // the inner lists are shared with parametresExercicesListe, not copied.
		    ArrayList liste = new ArrayList();
		    foreach (ArrayList element in this.parametresExercicesListe) {
			if (element[1].ToString() == groupe) {
			    liste.Add(element);
			}
		    }
		    return liste;
		}

		/// <summary>
		/// Fonction : Met à jour le poids pour une répétition en fonction du type de poids de l'exercice
		/// </summary>
		public string MAJPas(string travail, string exercice) {
		    // The exercise text has the form "name - support" built by the MAJCombo overload; the
		    // name before the first '-' finds the exercise entry and travail finds the work type.
		    // A support of "Haltères" takes the work type's item 1, any other its item 2: for a
		    // work type ["Force", "2", "5"] a dumbbell exercise gets "2" and others "5". Empty
		    // input returns "0", and so does a failed lookup, after a message.
		    string resultat = "0";
		    try {
				if(exercice != "" && travail != "") {
				    string[] parties = exercice.Split('-');
				    ArrayList listeExercice = ElementTrouve(this.parametresExercicesListe, parties[0].Trim(' '));
				    ArrayList listeTravail = ElementTrouve(this.parametresTravailsListe, travail);
				    if (listeExercice[2].ToString() == this.parametresHalteres) { resultat = listeTravail[1].ToString(); } else { resultat = listeTravail[2].ToString(); }
				}
		    }
		    catch (Exception erreur) {
			    MessageBox.Show("Erreur dans la fonction 'MAJPas' : \n\r" + erreur.Message);
		    }
		    return resultat;
		}
		
		/// <summary>
		/// Fonction : Enregistre les noeuds dans l'ordre d'une liste qui lui est passée
		/// </summary>
		private void NoeudsSauve(TreeNodeCollection noeudsCollection, XmlTextWriter enregistreur, bool entrainement) {
		    // Writes a node collection recursively, one element per node. For training, top-level
		    // nodes become elements named after their Text, so group names must be valid XML
		    // names; nodes with image 0 below them become exercice elements and every other node a
		    // serie element. For meals, top-level nodes become repas elements and their children
		    // aliment elements. Indents grow one tab per level; tabulation is the indent written
		    // before the end tag of a node with children, which goes on its own line.
		    int compteur;
		    for (compteur=0; compteur<noeudsCollection.Count; compteur++) {
				int tabulation = 0;
				if (entrainement) {enregistreur.WriteRaw(this.tabs);}
				else {enregistreur.WriteRaw(this.tab);}
				TreeNode noeud = noeudsCollection[compteur];
				if (noeud.Parent == null) {
				    if(entrainement) {
						enregistreur.WriteStartElement(noeud.Text);
						tabulation = 2;
				    } else {
						enregistreur.WriteStartElement(this.repas);
						enregistreur.WriteAttributeString(this.nom, noeud.Text);
						enregistreur.WriteAttributeString(this.menuNutriments, noeud.Tag.ToString());
						tabulation = 1;
				    }
				} else {
				    if(entrainement) {
						if(noeud.ImageIndex == 0) {
						    enregistreur.WriteRaw(this.tab);
						    enregistreur.WriteStartElement(this.parametresExercice);
						    enregistreur.WriteAttributeString(this.nom, noeud.Text);
						    // series is the count of direct child nodes, warm-up series included.
						    enregistreur.WriteAttributeString(this.entrainementSeries, noeud.GetNodeCount(false).ToString());
						    // A missing Tag becomes "-" so the split below yields an empty
						    // forecast and an empty pause; the node keeps this new Tag.
						    if(noeud.Tag == null) {noeud.Tag = "-";}
						    // The Tag is split on '-' into forecast or target and pause, the form
						    // AttributCharge builds on load; the pause attribute is written only
						    // when a '-' was present.
						    string[] parties = noeud.Tag.ToString().Split('-');
						    enregistreur.WriteAttributeString(this.entrainementPrevision, parties[0]);
						    if(parties.Length > 1) {enregistreur.WriteAttributeString(this.entrainementPause, parties[1]);}
						    tabulation = 3;
						} else {
						    enregistreur.WriteRaw(this.tabs);
						    enregistreur.WriteStartElement(this.entrainementSerie);
						    enregistreur.WriteAttributeString(this.entrainementReps, noeud.Text);
						    string[] parties = noeud.Tag.ToString().Split('-');
						    enregistreur.WriteAttributeString(this.entrainementCible, parties[0]);
						    if(parties.Length > 1) {enregistreur.WriteAttributeString(this.entrainementPause, parties[1]);}
						}
				    } else {
						enregistreur.WriteRaw(this.tab);
						enregistreur.WriteStartElement(this.aliment);
						enregistreur.WriteAttributeString(this.nom, noeud.Text);
						enregistreur.WriteAttributeString(this.menuNutriments, noeud.Tag.ToString());
				    }
				}
				// A line break after the start tag puts the children on their own lines.
				if (noeud.Nodes.Count > 0) {
				    enregistreur.WriteRaw(this.ligne);
				    // Propage la récursivité sur tous les noeuds fils
				    this.NoeudsSauve(noeud.Nodes, enregistreur, entrainement);
				}
				if(tabulation > 0) {
				    for(int compte=0; compte < tabulation; compte += 1) {
					enregistreur.WriteRaw(this.tab);
				    }
				}
				enregistreur.WriteEndElement();
				enregistreur.WriteRaw(this.ligne);
		    }
		}

		/// <summary>
		/// Fonction : Retourne la prévision en cours pour l'exercice sélectionné en paramètre
		/// </summary>
		/// <param name="exercice">Chaine de caractère (=nom de l'exercice) permettant de rechercher dans le tableau la pévision</param>
		/// <returns>Retourne la prévision sous forme de chaîne de caractère</returns>
		public string PrevisionCharge(string exercice) {
		    // Opens the previsions file on each call and returns the text of the first element
		    // below the root whose nom attribute equals exercice exactly, or "" when none does.
		    string prevision = "";
		    XmlTextReader lecteur = new XmlTextReader(this.fichierPrevisions);
		    while (lecteur.Read()) {
			if(lecteur.IsStartElement() == true && lecteur.Name != this.entrainementPrevisions) {
			    if(lecteur.GetAttribute("nom").ToString() == exercice) {
				prevision = lecteur.ReadString();
				break;
			    }
			}
		    }
		    lecteur.Close();
		    return prevision;
		}
		
		/// <summary>
		/// Fonction : Sauve les prévisions dans le fichier correspondant
		/// </summary>
		/// <param name="texte">Chaine sur laquelle identifier les données</param>
		private void PrevisionsSauve(string texte) {
		    // The comment text is expected to hold one "exercise: forecast" pair per line. A line
		    // without ':' is no forecast and is skipped.
		    texte = texte.Replace("\r\n", "|");
		    // Rewrites the previsions file line by line into tmp.xml. For each file line, the
		    // first unused comment pair whose name matches the line's nom attribute replaces that
		    // line, and the pair is blanked so it is used once. Pairs still unused when the
		    // "</previsions>" line is reached are new exercises, written just before that line so
		    // the root stays closed. Only the text between the first and second ':' of a pair is
		    // kept as the forecast. The file must keep one exercise per line.
		    string[] contenus = texte.Split('|');
		    string[] exercices;
		    StreamReader original = File.OpenText(this.fichierPrevisions);
		    StreamWriter copie = File.CreateText(AppDomain.CurrentDomain.BaseDirectory + "tmp.xml");
		    
		    // This local ligne hides the ligne field, so inside this method it is the current file
		    // line, not the "\r\n" separator.
		    string ligne = original.ReadLine();
		    while (ligne != null) {
			// The last element of contenus is processed too, so a comment that does not end in a
			// newline keeps its final "exercise: forecast" pair.
			for(int compte=0; compte<contenus.Length; compte+=1) {
			    if(contenus[compte].IndexOf(':') != -1) {
				exercices = contenus[compte].Split(':');
				// A line matches only on its whole nom attribute, so a name inside a longer one
				// does not replace that line. Names and forecasts are escaped for the XML.
				if(ligne.IndexOf("nom=\"" + SecurityElement.Escape(exercices[0].Trim(' ')) + "\"") != -1) {
				    ligne = "\t<exercice nom=\"" + SecurityElement.Escape(exercices[0].Trim(' ')) + "\">" + SecurityElement.Escape(exercices[1].Trim(' ')) + "</exercice>";
				    contenus[compte] = "";
				    break;
				}
			    }
			}
			if(ligne == "</previsions>") {
			    for(int compte=0; compte<contenus.Length; compte+=1) {
				if(contenus[compte].IndexOf(':') != -1) {
				    exercices = contenus[compte].Split(':');
				    copie.WriteLine("\t<exercice nom=\"" + SecurityElement.Escape(exercices[0].Trim(' ')) + "\">" + SecurityElement.Escape(exercices[1].Trim(' ')) + "</exercice>");
				}
			    }
			}
			copie.WriteLine(ligne);
			ligne = original.ReadLine();
		    }
		    copie.Close();
		    original.Close();
		    
		    //Manière sale de faire pour recopier le tmp.xml dans prevision.xml
		    File.Delete(this.fichierPrevisions);
		    File.Move(AppDomain.CurrentDomain.BaseDirectory + "tmp.xml", this.fichierPrevisions);
		}

		/// <summary>
		/// Fonction : Ajoute une série à l'entrainement
		/// </summary>
		public void SeriesAjoute(MainForm feuille) {
		    // Adds one exercise with its series to the training tree under the group chosen in
		    // cboEntrainementGroupe, creating the group node when it is not yet at the top level.
		    // Group and exercise nodes get image 0 and series image 4, which keeps NoeudsSauve
		    // writing them as exercice and serie elements.
		    TreeNode noeud = this.NoeudTrouve(feuille.trvEntrainementListe, feuille.cboEntrainementGroupe.Text);
		    if (noeud == null) { noeud = feuille.trvEntrainementListe.Nodes.Add(feuille.trvEntrainementListe.Nodes.Count.ToString(), feuille.cboEntrainementGroupe.Text, 0); }
		    string superSet = "";
		    #region Aller dans Superset
		    // With the superset box ticked, the dialog lists every exercise already in the tree;
		    // the one picked gets " (Superset)" appended and the new exercise gets the same
		    // suffix. Nothing is marked when the tree has no exercise yet or the dialog is
		    // cancelled.
		    if(feuille.chbEntrainementSuperset.Checked) {
		    	Superset feuilleSuperset = new Superset();
				foreach(TreeNode branche in feuille.trvEntrainementListe.Nodes) {
				    foreach(TreeNode sousBranche in branche.Nodes) {
						feuilleSuperset.cboListe.Items.Add(sousBranche.Text);
			    	}
				}
				if(feuilleSuperset.cboListe.Items.Count > 0) {
				    feuilleSuperset.cboListe.SelectedIndex = 0;
				    if(feuilleSuperset.ShowDialog() == DialogResult.OK) {
						//Ajoute Superset au noeud
						foreach(TreeNode branche in feuille.trvEntrainementListe.Nodes) {
						    foreach(TreeNode sousBranche in branche.Nodes) {
								if(sousBranche.Text == feuilleSuperset.cboListe.Text) {
								    sousBranche.Text = sousBranche.Text + " (Superset)";
								}
						    }
						}
						superSet = " (Superset)";
				    }
				}
		    }
		    #endregion
		    // The exercise text keeps the "name - support" form from the combo, plus the superset
		    // suffix if any.
		    TreeNode exercice = noeud.Nodes.Add(feuille.trvEntrainementListe.Nodes.Count.ToString(), feuille.cboEntrainementExercice.Text + superSet, 0);
		    string libelle = "";
		    #region Aller dans Echauffement
		    // The warm-up series takes the part after '-' of the exercise text, the support, as a
		    // bar name and shows 15 reps with that bar's weight, e.g. "15 X 20 Kgs" for a bar
		    // entry ["Barre", "20"].
		    if(feuille.chbEntrainementEchauffement.Checked) {
			string[] parties = feuille.cboEntrainementExercice.Text.Split('-');
			ArrayList barres = this.ElementTrouve(this.parametresBarresListe, parties[1].Trim(' '));
			libelle = "15 X " + barres[1].ToString() + " Kgs";
			TreeNode reps = exercice.Nodes.Add(feuille.trvEntrainementListe.Nodes.Count.ToString(), libelle, 4);
			reps.Tag = libelle + "-" + feuille.txbEntrainementPauseSeries.Text;
		    }
		    #endregion
		    //Création du nombre de séries et des reps associées, on calcule la prévision en prenant la première série comme échantillon
		    for(int compte=0; compte < int.Parse(feuille.txbEntrainementSeries.Text); compte++) {
			if (feuille.cboEntrainementTravail.Text == "Lafay") {
				libelle = feuille.cboEntrainementReps.Text;
			} else {
				libelle = feuille.cboEntrainementReps.Text + " X " + (int.Parse(feuille.txbEntrainementPoids.Text) + (int.Parse(feuille.txbEntrainementPas.Text) * compte)).ToString() + " Kgs";
			}
			TreeNode reps = exercice.Nodes.Add(feuille.trvEntrainementListe.Nodes.Count.ToString(), libelle, 4);
			reps.Tag = libelle + "-" + feuille.txbEntrainementPauseSeries.Text;
			// The first series becomes the forecast only while prevision is empty, so once one
			// exercise has set it every later exercise reuses it.
			if (compte == 0 && this.prevision == "") { this.prevision = libelle; }
		    }
		    // The exercise Tag packs the forecast and the pause between exercises, split again by
		    // NoeudsSauve.
		    exercice.Tag = this.prevision + "-" + feuille.txbEntrainementPauseExercices.Text;
		    if(feuille.trvEntrainementListe.Nodes.Count != 0) {
				feuille.btnEntrainementImprimer.Enabled = true;
				feuille.btnEntrainementEnregistrer.Enabled = true;
		    } else  {
				feuille.btnEntrainementImprimer.Enabled = false;
				feuille.btnEntrainementEnregistrer.Enabled = false;
		    }
		}
	
		/// <summary>
		/// Fonction : Défini la couleur à utiliser pour les reps à afficher dans l'arbre
		/// </summary>
		public int SerieCouleur(string texte, string tag) {
		    // Only the target is compared, not the "-pause" that may follow it.
		    tag = tag.Split('-')[0];
		    // texte is the series done and tag its target. Plain numbers compare reps only: equal
		    // is blue, fewer red, more green. Labels of the form "reps X weight Kgs" are split on
		    // 'X' and the last four characters, " Kgs", are cut from the weight. Both equal gives
		    // blue; neither higher and one lower gives red; neither lower and one higher gives
		    // green; more reps with less weight, or the reverse, gives yellow: "12 X 35 Kgs"
		    // against "10 X 40 Kgs" is yellow.
		    int couleur = this.couleurBleu;
		    if (texte.IndexOf('X') == -1) {
				if (int.Parse(texte) == int.Parse(tag)) {couleur = this.couleurBleu;}
				else if (int.Parse(texte) < int.Parse(tag)) {couleur = this.couleurRouge;}
				else if (int.Parse(texte) > int.Parse(tag)) {couleur = this.couleurVert;}
		    } else {
				string[] textes = texte.Split('X');
				string[] tags = tag.Split('X');
				if (int.Parse(textes[0]) == int.Parse(tags[0]) && int.Parse(textes[1].Remove(textes[1].Length-4)) == int.Parse(tags[1].Remove(tags[1].Length-4))) {
				    couleur = this.couleurBleu;
				} else if ((int.Parse(textes[0]) < int.Parse(tags[0]) && int.Parse(textes[1].Remove(textes[1].Length-4)) <= int.Parse(tags[1].Remove(tags[1].Length-4))) ||
				    (int.Parse(textes[0]) <= int.Parse(tags[0]) && int.Parse(textes[1].Remove(textes[1].Length-4)) < int.Parse(tags[1].Remove(tags[1].Length-4)))) {
					couleur = this.couleurRouge;
				} else if ((int.Parse(textes[0]) > int.Parse(tags[0]) && int.Parse(textes[1].Remove(textes[1].Length-4)) >= int.Parse(tags[1].Remove(tags[1].Length-4))) ||
				    (int.Parse(textes[0]) >= int.Parse(tags[0]) && int.Parse(textes[1].Remove(textes[1].Length-4)) > int.Parse(tags[1].Remove(tags[1].Length-4)))) {
					couleur = this.couleurVert;
				} else {
					couleur = this.couleurJaune;
				}
		    }
		    return couleur;
		}
		
		/// <summary>
		/// Fonction : Teste si un ajout de série peut être réalisé
		/// </summary>
		public void SeriesValide(MainForm feuille) {
		    // The add button is enabled only when exercise, series count and reps are set, plus
		    // weight and step unless the work type is the one compared by name; these are the
		    // fields SeriesAjoute parses.
		    bool test = true;
		    if (feuille.cboEntrainementExercice.Text == "") { test = false; }
		    if (feuille.txbEntrainementSeries.Text == "") { test = false; }
		    if (feuille.cboEntrainementReps.Text == "") { test = false; }
		    if (feuille.txbEntrainementPoids.Text == "" && feuille.cboEntrainementTravail.Text != "Lafay") { test = false; }
		    if (feuille.txbEntrainementPas.Text == "" && feuille.cboEntrainementTravail.Text != "Lafay") { test = false; }
		    feuille.btnEntrainementSeriesAjouter.Enabled = test;
		}

		///
		/// Nutrition
		///

		/// <summary>
		/// Fonction : Ajoute un aliment à la liste
		/// </summary>
		public void AlimentAjoute(MainForm feuille) {
		    // Adds a food under the meal chosen in cboRepasEnCours, creating the meal node when
		    // needed. The node text is "name quantity unit" and the Tag packs the four nutrient
		    // values with '|', the format RepartitionCalcule splits.
		    TreeNode branche = this.NoeudTrouve(feuille.trvRepasListe, feuille.cboRepasEnCours.Text);
		    if (branche == null) { branche = feuille.trvRepasListe.Nodes.Add(feuille.trvRepasListe.Nodes.Count.ToString(), feuille.cboRepasEnCours.Text, 0); }
		    string libelle = feuille.cboRepasAliment.Text + " " + feuille.txbRepasQuantite.Text + " " + feuille.txbRepasUnite.Text;
		    TreeNode aliment = branche.Nodes.Add(feuille.trvRepasListe.Nodes.Count.ToString(), libelle);
		    aliment.Tag = feuille.txbRepasCalories.Text + "|"
			+ feuille.txbRepasProtides.Text + "|"
			+ feuille.txbRepasGlucides.Text + "|"
			+ feuille.txbRepasLipides.Text;
		    this.RepasValideBoutons(feuille);
		}
		
		/// <summary>
		/// Fonction : Retourne la première occurrence de la catégorie et du nom passés en paramètre
		/// </summary>
		public ArrayList AlimentTrouve(string categorie, string nom) {
		    // Returns the first food matching both category and name, with its index in
		    // nutritionAlimentsListe appended. The entry returned is the stored list itself, so
		    // the index is added to the stored food, and AlimentAffiche reads it back as the last
		    // item. With no match the result is the last food examined, without an index, or an
		    // empty list when there are no foods.
		    ArrayList alimentElements = new ArrayList();
		    for(int compte=0; compte<this.nutritionAlimentsListe.Count; compte+=1) {
			alimentElements = (ArrayList)this.nutritionAlimentsListe[compte];
			if(alimentElements[1].ToString() == categorie && alimentElements[0].ToString() == nom) {
			    alimentElements.Add(compte);
			    break;
			}
		    }
		    return alimentElements;
		}

		/// <summary>
		/// Fonction : Calcule les valeurs nutritionnelles d'un aliment en fonction de la quantité saisie
		/// </summary>
		public void RepasCalculeNutriments(MainForm feuille) {
		    // The Tags hold the reference values from RepasChargeAliment, and each value is scaled
		    // by typed quantity over reference quantity: 150 calories per 100 g with 250 typed
		    // gives 150 / 100 * 250 = 375. When the quantity or any reference is missing, the four
		    // value boxes are emptied.
		    try {
				if (feuille.txbRepasQuantite.Text != "" && feuille.txbRepasQuantite.Tag != null && feuille.txbRepasCalories.Tag != null && feuille.txbRepasProtides.Tag != null && feuille.txbRepasGlucides.Tag != null && feuille.txbRepasLipides.Tag != null) {
				    float quantiteEnCours = float.Parse(feuille.txbRepasQuantite.Text);
				    float quantiteDefaut = float.Parse(feuille.txbRepasQuantite.Tag.ToString());
					float valeurTag = float.Parse(feuille.txbRepasCalories.Tag.ToString());
				    feuille.txbRepasCalories.Text = (valeurTag / quantiteDefaut * quantiteEnCours).ToString();
				    valeurTag = float.Parse(feuille.txbRepasProtides.Tag.ToString());
				    feuille.txbRepasProtides.Text = (valeurTag / quantiteDefaut * quantiteEnCours).ToString();
				    valeurTag = float.Parse(feuille.txbRepasGlucides.Tag.ToString());
				    feuille.txbRepasGlucides.Text = (valeurTag / quantiteDefaut * quantiteEnCours).ToString();
				    valeurTag = float.Parse(feuille.txbRepasLipides.Tag.ToString());
				    feuille.txbRepasLipides.Text = (valeurTag / quantiteDefaut * quantiteEnCours).ToString();
				} else {
					feuille.txbRepasCalories.Text = "";
					feuille.txbRepasProtides.Text = "";
					feuille.txbRepasGlucides.Text = "";
					feuille.txbRepasLipides.Text = "";
				}
			} catch(Exception erreur) {
		    	MessageBox.Show("Erreur dans la fonction 'RepasCalculeNutriments' : \n\r" + erreur.Message);
			}
		}

		/// <summary>
		/// Fonction : Remplie les valeurs de la feuille repas repas
		/// </summary>
		public void RepasChargeAliment(MainForm feuille, ArrayList liste) {
		    // Items 2 to 7 of a food entry, quantity, unit and four nutrients, are shown and also
		    // kept in each box's Tag, so RepasCalculeNutriments can rescale from the reference
		    // values after the quantity changes.
		    feuille.txbRepasQuantite.Text = liste[2].ToString();
		    feuille.txbRepasQuantite.Tag = liste[2].ToString();
		    feuille.txbRepasUnite.Text = liste[3].ToString();
		    feuille.txbRepasUnite.Tag = liste[3].ToString();
		    feuille.txbRepasCalories.Text = liste[4].ToString();
		    feuille.txbRepasCalories.Tag = liste[4].ToString();
		    feuille.txbRepasProtides.Text = liste[5].ToString();
		    feuille.txbRepasProtides.Tag = liste[5].ToString();
		    feuille.txbRepasGlucides.Text = liste[6].ToString();
		    feuille.txbRepasGlucides.Tag = liste[6].ToString();
		    feuille.txbRepasLipides.Text = liste[7].ToString();
		    feuille.txbRepasLipides.Tag = liste[7].ToString();
		}

		/// <summary>
		/// Fonction : Charge le fichier de repas spécifié
		/// </summary>
		public bool RepasCharge(MainForm feuille, string nomFichier) {
		    // Rebuilds the meal tree from a menu file. The menu root's attributes 0 and 1, taken
		    // by position, are the date and the day total, in the order RepasSauve writes them.
		    // Every other start element becomes a node whose text is the element name until
		    // AttributCharge sets nom as text and nutriments as Tag. Nesting follows the same
		    // noeudPrecedent scheme as EntrainementCharge, without the cycle phase.
		    bool test = false;
		    TreeView arbre = feuille.trvRepasListe;
		    arbre.Nodes.Clear();
		    XmlTextReader lecteur = null;
		    try {
			arbre.BeginUpdate();
			// Chargement du fichier XML
			lecteur = new XmlTextReader(nomFichier);
			TreeNode noeudPrecedent = null;
			// Vérification de la bonne ouverture du fichier XML
			while (lecteur.Read()) {
			    // Pour chaque noeud du fichier on ajoute les informations dans les champs appropriés
			    TreeNode noeudNouveau = null;
			    if (lecteur.NodeType == XmlNodeType.Element) {
				bool noeudSimple = lecteur.IsEmptyElement;
				if (lecteur.Name != this.menu) {
				    // Ajoute le texte au noeud
				    noeudNouveau = new TreeNode();
				    noeudNouveau.Text = lecteur.Name;
				} else {
				    lecteur.MoveToAttribute(0);
				    feuille.txbRepasDate.Text = lecteur.Value;
				    lecteur.MoveToAttribute(1);
				    feuille.trvRepasListe.Tag = lecteur.Value;
				}
				if(noeudNouveau != null) {
				    // Traite tous les attributs du noeud
				    int nombre = lecteur.AttributeCount;
				    if (nombre > 0) {
						for (int compteur = 0; compteur < nombre; compteur++) {
						    lecteur.MoveToAttribute(compteur);
						    AttributCharge(noeudNouveau, lecteur.Name, lecteur.Value);
						}
				    }
				    // Range le noeud au bon endroit
				    if (noeudPrecedent != null) { noeudPrecedent.Nodes.Add(noeudNouveau); } else { arbre.Nodes.Add(noeudNouveau); }
				    // Pose le fils
				    if(noeudSimple == false) { noeudPrecedent = noeudNouveau; }
				}
			    } else if (lecteur.NodeType == XmlNodeType.EndElement) {
				// The menu end tag is skipped because no node was made for the root.
				if (lecteur.Name != this.menu) { noeudPrecedent = noeudPrecedent.Parent; } 
			    } else if (lecteur.NodeType == XmlNodeType.Text) {
				noeudPrecedent.Nodes.Add(lecteur.Value);
			    }
			    // test is true as soon as one item of the file has been read, even if an error
			    // follows.
			    test = true;
			}
		    }
		    catch (Exception erreur) {
			    MessageBox.Show("Erreur dans la fonction 'RepasCharge' : \n\r" + erreur.Message);
		    }
		    finally {
			arbre.EndUpdate();
			lecteur.Close();
			// Buttons are refreshed in finally so they match the tree whether loading succeeded or
			// not.
			this.RepasValideBoutons(feuille);
		    }
		    return test;
		}

		/// <summary>
		/// Fonction : Enregistre le fichier de repas
		/// </summary>
		public bool RepasSauve(MainForm feuille) {
		    // Always asks for a file name through the save dialog, then writes a menu root with
		    // the date and the day total kept in the tree's Tag, and the meals through
		    // NoeudsSauve. Returns true only after the writer is closed.
		    bool test = false;
		    try {
			string chemin = this.NomFichier(feuille, false, this.typeRepas);
			XmlTextWriter enregistreur = new XmlTextWriter(chemin, System.Text.Encoding.UTF8);
			enregistreur.WriteStartDocument();
			enregistreur.WriteRaw(this.ligne);
			enregistreur.WriteStartElement(menu);
			enregistreur.WriteAttributeString(this.date, feuille.txbRepasDate.Text);
			enregistreur.WriteAttributeString(this.menuNutriments, feuille.trvRepasListe.Tag.ToString());
			enregistreur.WriteRaw(this.ligne);
			this.NoeudsSauve(feuille.trvRepasListe.Nodes, enregistreur, false);
			enregistreur.WriteEndElement();
			enregistreur.WriteEndDocument();
			enregistreur.Close();
			test = true;
		    } catch (Exception erreur) {
				MessageBox.Show("Erreur dans la fonction 'RepasSauve' : \n\r" + erreur.Message);
		    }
		    return test;
		}
		
		/// <summary>
		/// Fonction : Active/Désactive les boutons de l'interface 'Repas en cours'
		/// </summary>
		public void RepasValideBoutons(MainForm feuille) {
		    // Print and save are enabled only while the meal tree has at least one meal.
		    feuille.btnRepasImprimer.Enabled = (feuille.trvRepasListe.Nodes.Count != 0);
		    feuille.btnRepasEnregistrer.Enabled = (feuille.trvRepasListe.Nodes.Count != 0);
		}

		/// <summary>
		/// Fonction : Affiche un aliment sélectionné dans l'interface 'admin nutrition'
		/// </summary>
		public void AlimentAffiche(MainForm feuille, ArrayList liste) {
		    // The last item, the index AlimentTrouve appended, is kept in the informations group's
		    // Tag for AlimentModifie and AlimentSupprime. Every TextBox or ComboBox inside a
		    // GroupBox of the tab whose Tag holds a number shows the food item at that index.
		    // Types are compared by full name, so controls derived from these classes are skipped.
		    feuille.gpbAlimentInformations.Tag = liste[liste.Count - 1].ToString();
		    foreach (Control controle in feuille.tabAliments.Controls) {
				if (controle.GetType().ToString() == "System.Windows.Forms.GroupBox") {
				    foreach (Control sousControle in controle.Controls) {
						if (sousControle.GetType().ToString() == "System.Windows.Forms.TextBox") {
						    if (sousControle.Tag != null && sousControle.Tag.ToString() != "") {
						    	int nombre = int.Parse(sousControle.Tag.ToString());
						    	sousControle.Text = liste[nombre].ToString();
						    }
						} else if (sousControle.GetType().ToString() == "System.Windows.Forms.ComboBox") {
						    if (sousControle.Tag != null && sousControle.Tag.ToString() != "") {
								int nombre = int.Parse(sousControle.Tag.ToString());
								sousControle.Text = liste[nombre].ToString();
						    }
						}
				    }
				}
		    }
		}
	
		/// <summary>
		/// Fonction : Initialise le formulaire Admin nutrition
		/// </summary>
		public void AlimentInitialise(MainForm feuille, bool saisie, string type) {
		    // saisie true switches to editing: group boxes enabled, validate and cancel shown,
		    // modify, delete and add hidden; false does the reverse. The informations Tag is
		    // emptied so a following AlimentModifie adds a new food, type is kept on the validate
		    // and cancel buttons, and every non-label control of the group boxes is cleared and
		    // each combo deselected.
		    feuille.gpbAlimentInformations.Enabled = saisie;
		    feuille.gpbAlimentInformations.Tag = "";
		    feuille.gpbAlimentEnergie.Enabled = saisie;
		    feuille.gpbAlimentNutriments.Enabled = saisie;
		    feuille.gpbAlimentVitamines.Enabled = saisie;
		    feuille.btnAlimentModifier.Visible = !saisie;
		    feuille.btnAlimentSupprimer.Visible = !saisie;
		    feuille.btnAlimentAjouter.Visible = !saisie;
		    feuille.btnAlimentAnnuler.Visible = saisie;
		    feuille.btnAlimentAnnuler.Tag = type;
		    feuille.btnAlimentValider.Visible = saisie;
		    feuille.btnAlimentValider.Tag = type;
		    feuille.cboAlimentNom.Items.Clear();
		    foreach (Control controle in feuille.tabAliments.Controls) {
				if (controle.GetType().ToString() == "System.Windows.Forms.GroupBox") {
				    foreach (Control sousControle in controle.Controls) {
						if(sousControle.GetType().ToString() != "System.Windows.Forms.Label"){
						    sousControle.Text = "";
						}
						if(sousControle.GetType().ToString() == "System.Windows.Forms.ComboBox"){
						    ComboBox combo = (ComboBox)sousControle;
						    combo.SelectedIndex = -1;
						}
				    }
				}
		    }
		}

		/// <summary>
		/// Fonction : Sauve l'information affichée par l'exercice sélectionné dans le tableau à sa même position 
		/// </summary>
		public void AlimentModifie(MainForm feuille) {
		    //Met les informations du formulaire dans la liste
		    ArrayList element = new ArrayList();
		    // The four group boxes are read in this order, each in its Controls order, so control
		    // order alone sets the item positions; it must match the 0 to 24 layout AlimentsSauve
		    // writes and the numeric Tags AlimentAffiche uses.
		    this.AlimentSauve(feuille.gpbAlimentInformations, element);
		    this.AlimentSauve(feuille.gpbAlimentEnergie, element);
		    this.AlimentSauve(feuille.gpbAlimentNutriments, element);
		    this.AlimentSauve(feuille.gpbAlimentVitamines, element);
		    //Si un élément du tableau est sélectionné alors on le met à jour sinon on ajoute un élément
		    if (feuille.gpbAlimentInformations.Tag != null && feuille.gpbAlimentInformations.Tag.ToString() != "") {
				int nombre = int.Parse(feuille.gpbAlimentInformations.Tag.ToString());
				this.nutritionAlimentsListe[nombre] = element;
		    } else {
				this.nutritionAlimentsListe.Add(element);
		    }
		}

		/// <summary>
		/// Fonction : Sauve les composants d'un groupe boite dans une liste qui lui est passée en paramètre
		/// </summary>
		private void AlimentSauve(GroupBox boite, ArrayList liste) {
		    // Every non-label control adds one item. The text is changed in the control itself
		    // too: dots become commas and an empty box becomes "0", so no item is empty.
		    foreach (Control controle in boite.Controls) {
				if (controle.GetType().ToString() != "System.Windows.Forms.Label") {
				    controle.Text = controle.Text.Replace(".", ",");
				    if (controle.Text == "") {controle.Text = "0";}
				    liste.Add(controle.Text);
				}
		    }
		}

		/// <summary>
		/// Fonction : Supprime l'exercice sélectionné dans le tableau
		/// </summary>
		public void AlimentSupprime(MainForm feuille) {
		    // Removes the entry at the index held in the informations Tag; the foods after it move
		    // down one index.
		    int nombre = int.Parse(feuille.gpbAlimentInformations.Tag.ToString());
		    this.nutritionAlimentsListe.Remove(this.nutritionAlimentsListe[nombre]);
		}
		
		/// <summary>
		/// Fonction : Calcule la quantité de chaque élément nutritionnel en fonction de leur pourcentage dans la cin
		/// </summary>
		/// <param name="rubrique">Permet de savoir quelle combobox a provoqué la mise à jour des quqntités et donc de faire la mise à jour</param>
		public void QuantiteCalcule(MainForm feuille, string rubrique) {
		    // Turns a calorie total and percentages into grams: fat has 9 kcal per gram and
		    // protein and carbohydrate 4, so grams = calories * percent / 900 or / 400, in integer
		    // division. 2500 kcal at 30 % fat gives 75000 / 900 = 83 gr. rubrique "L", "P" or "G"
		    // updates that one label and "*" all three. Any parse error is ignored.
		    try {
				int calories = int.Parse(feuille.txbRubriquesRepartitionCalories.Text);
				int lipides = 0;
				int protides = 0;
				int glucides = 0;
				if(rubrique == "L" || rubrique == "*") {
				    lipides = int.Parse(feuille.cboRubriquesRepartitionLipides.Text);
				    feuille.lblRubriquesRepartitionLipides.Text = ((calories * lipides) / 900).ToString() + " gr";
				}
				if(rubrique == "P" || rubrique == "*") {
				    protides = int.Parse(feuille.cboRubriquesRepartitionProtides.Text);
				    feuille.lblRubriquesRepartitionProtides.Text = ((calories * protides) / 400).ToString() + " gr";
				}
				if(rubrique == "G" || rubrique == "*") {
				    glucides = int.Parse(feuille.cboRubriquesRepartitionGlucides.Text);
				    feuille.lblRubriquesRepartitionGlucides.Text = ((calories * glucides) / 400).ToString() + " gr";
				}
				// After a single change, if the percentages add up to 100, calories are recomputed
				// from the gram labels, so truncation can move them: 2500 kcal at 30/40/30 gives
				// 83, 250 and 187 gr, and 83 * 9 + 250 * 4 + 187 * 4 = 2495 replaces the typed
				// total. The two other labels are used as last computed.
				if(rubrique != "*") {
				    lipides = int.Parse(feuille.cboRubriquesRepartitionLipides.Text);
				    protides = int.Parse(feuille.cboRubriquesRepartitionProtides.Text);
				    glucides = int.Parse(feuille.cboRubriquesRepartitionGlucides.Text);
				    if ((lipides + protides + glucides) == 100) {
						lipides = int.Parse(feuille.lblRubriquesRepartitionLipides.Text.Replace(" gr", "")) * 9;
						protides = int.Parse(feuille.lblRubriquesRepartitionProtides.Text.Replace(" gr", "")) * 4;
						glucides = int.Parse(feuille.lblRubriquesRepartitionGlucides.Text.Replace(" gr", "")) * 4;
						feuille.txbRubriquesRepartitionCalories.Text = (lipides + protides + glucides).ToString();
				    }
				}
		    } catch {}
		}
	
		/// <summary>
		/// Fonction : Sauve les éléments dans le tableau passé en paramètres
		/// </summary>
		public void RubriquesSauveElement(ArrayList liste, Control controle) {
		    // Adds the control's text to the list, then empties the control for the next entry.
		    liste.Add(controle.Text);
		    controle.Text = "";
		}
	
		/// <summary>
		/// Fonction : Sauve les éléments dans le tableau passé en paramètres
		/// </summary>
		public void RubriquesSauveElement(ArrayList liste, ComboBox combo, string texte) {
		    // Adds the given text rather than the combo's own, then deselects the combo.
		    liste.Add(texte);
		    combo.SelectedIndex = -1;
		}

		/// <summary>
		/// Fonction : Teste si la saisie de la configuration de la répartition est valide
		/// </summary>
		public bool testeRepartition(MainForm feuille) {
			// Valid when the three percentages add up to exactly 100 and calories are not zero;
			// any text that is not an integer makes it invalid.
			bool test = false;
			try {
				int calories = int.Parse(feuille.txbRubriquesRepartitionCalories.Text);
				int lipides = int.Parse(feuille.cboRubriquesRepartitionLipides.Text);
				int protides = int.Parse(feuille.cboRubriquesRepartitionProtides.Text);
				int glucides = int.Parse(feuille.cboRubriquesRepartitionGlucides.Text);
				if (((lipides + protides + glucides) == 100) && (calories != 0)){
					test = true;
				}
			} catch {}
			return test;
		}

		///
		/// Parametres
		///

		/// <summary>
		/// Fonction : Est appelé au démarrage du soft et il charge les paramètres personnalisés
		/// </summary>
		public void ParametresCharge(MainForm feuille) {
		    // Reads Parametres.xml. The pocket element goes straight into the path box. An entry
		    // start (entrainement, travail, groupe, exercice, barre or niveau) sets zone, and each
		    // other start element while a zone is set adds its text to the buffer; the plural
		    // containers and the root arrive with zone empty, so they add nothing. The end tag
		    // with the zone's name stores a copy of the buffer in the matching list and resets
		    // zone. Lists are appended to, not replaced.
		    ArrayList element = new ArrayList();
		    XmlTextReader lecteur = null;

		    try {
			// Chargement du fichier XML
			lecteur = new XmlTextReader(this.fichierParametres);
			string zone = "";

			// Vérification de la bonne ouverture du fichier XML
			while (lecteur.Read()) {
			    // Lecture du noeud
			    if (lecteur.NodeType == XmlNodeType.Element) {
				// A non-empty pocket path also ticks the pocket option.
				if(lecteur.Name == this.parametresPocket) {feuille.txbPocketChemin.Text = lecteur.ReadString();
				    if(feuille.txbPocketChemin.Text != "") {feuille.chbPocket.Checked = true;}
				    else {feuille.chbPocket.Checked = false;}}
				else if(lecteur.Name == this.parametresEntrainement) {zone = this.parametresEntrainement;}
				else if(lecteur.Name == this.parametresTravail) {zone = this.parametresTravail;}
				else if(lecteur.Name == this.parametresGroupe) {zone = this.parametresGroupe;}
				else if(lecteur.Name == this.parametresExercice) {zone = this.parametresExercice;}
				else if(lecteur.Name == this.parametresBarre) {zone = this.parametresBarre;}
				else if(lecteur.Name == this.parametresNiveau) {zone = this.parametresNiveau;}
				else if(zone != "") {
				    // Lecture des valeurs
				    element.Add(lecteur.ReadString());
				}
			    } else if (lecteur.NodeType == XmlNodeType.EndElement) {
				// Insère la liste des paramètres
				if (lecteur.Name == zone) {
				    ArrayList tableau = null;
				    // The case labels repeat the values of the singular name fields.
				    switch(zone) {
					case "entrainement":
					    tableau = this.parametresEntrainementsListe; break;
					case "travail":
					    tableau = this.parametresTravailsListe; break;
					case "groupe":
					    tableau = this.parametresGroupesListe; break;
					case "exercice":
					    tableau = this.parametresExercicesListe; break;
					case "barre":
					    tableau = this.parametresBarresListe; break;
					case "niveau":
					    tableau = this.parametresNiveauxListe; break;
				    }
				    this.AttributAjoute(element, tableau);
				    element.Clear();
				    zone = "";
				}
			    }
			}
			// Only the training period combo is filled here.
			this.MAJCombo(feuille.cboEntrainement, this.parametresEntrainementsListe);
		    } catch (Exception erreur) {
			    MessageBox.Show("Erreur dans la fonction 'ParametresCharge' : \n\r" + erreur.Message);
		    } finally {
			lecteur.Close();
		    }
		}

		/// <summary>
		/// Fonction : Enregistre les paramètres personnalisés
		/// </summary>
		public void ParametresSauve(MainForm feuille) {
		    // Writes Parametres.xml in the layout ParametresCharge reads: the pocket path, then
		    // containers of entries for periods and work types (name, min, max), groups (name,
		    // series), exercises (name, muscle, support) and bars (name, weight). Items are
		    // written by index, so each entry needs at least that many items or the indexer throws
		    // and the file is left partly written.
		    XmlTextWriter enregistreur = null;
		    int tabulation = 0;
			try {
				enregistreur = new XmlTextWriter(this.fichierParametres, System.Text.Encoding.UTF8);

				enregistreur.WriteStartDocument();
				enregistreur.WriteRaw(ligne);
				NoeudEcrit(enregistreur, this.parametres, "", false, tabulation);
				tabulation = 1;
				// Written closed with the path as text, so ParametresCharge reads it with
				// ReadString.
				NoeudEcrit(enregistreur, this.parametresPocket, feuille.txbPocketChemin.Text, true, tabulation);
				NoeudEcrit(enregistreur, this.parametresEntrainements, "", false, tabulation);
				for(int compte = 0; compte < this.parametresEntrainementsListe.Count; compte +=1) {
				    ArrayList element = (ArrayList)this.parametresEntrainementsListe[compte];
				    tabulation = 2;
				    NoeudEcrit(enregistreur, this.parametresEntrainement, "", false, tabulation);
				    tabulation = 3;
				    NoeudEcrit(enregistreur, this.nom, element[0].ToString(), true, tabulation);
				    NoeudEcrit(enregistreur, this.min, element[1].ToString(), true, tabulation);
				    NoeudEcrit(enregistreur, this.max, element[2].ToString(), true, tabulation);
				    enregistreur.WriteRaw(this.tabs);
				    enregistreur.WriteEndElement();
				    enregistreur.WriteRaw(ligne);
				}
				enregistreur.WriteRaw(this.tab);
				enregistreur.WriteEndElement();
				enregistreur.WriteRaw(ligne);
				tabulation = 1;
				NoeudEcrit(enregistreur, this.parametresTravails, "", false, tabulation);
				for(int compte = 0; compte < this.parametresTravailsListe.Count; compte +=1) {
				    ArrayList element = (ArrayList)this.parametresTravailsListe[compte];
				    tabulation = 2;
				    NoeudEcrit(enregistreur, this.parametresTravail, "", false, tabulation);
				    tabulation = 3;
				    NoeudEcrit(enregistreur, this.nom, element[0].ToString(), true, tabulation);
				    NoeudEcrit(enregistreur, this.min, element[1].ToString(), true, tabulation);
				    NoeudEcrit(enregistreur, this.max, element[2].ToString(), true, tabulation);
				    enregistreur.WriteRaw(this.tabs);
				    enregistreur.WriteEndElement();
				    enregistreur.WriteRaw(ligne);
				}
				enregistreur.WriteRaw(this.tab);
				enregistreur.WriteEndElement();
				enregistreur.WriteRaw(ligne);
				tabulation = 1;
				NoeudEcrit(enregistreur, this.parametresGroupes, "", false, tabulation);
				for(int compte = 0; compte < this.parametresGroupesListe.Count; compte +=1) {
				    ArrayList element = (ArrayList)this.parametresGroupesListe[compte];
				    tabulation = 2;
				    NoeudEcrit(enregistreur, this.parametresGroupe, "", false, tabulation);
				    tabulation = 3;
				    NoeudEcrit(enregistreur, this.nom, element[0].ToString(), true, tabulation);
				    NoeudEcrit(enregistreur, this.entrainementSeries, element[1].ToString(), true, tabulation);
				    enregistreur.WriteRaw(this.tabs);
				    enregistreur.WriteEndElement();
				    enregistreur.WriteRaw(ligne);
				}
				enregistreur.WriteRaw(this.tab);
				enregistreur.WriteEndElement();
				enregistreur.WriteRaw(ligne);
				tabulation = 1;
				NoeudEcrit(enregistreur, this.parametresExercices, "", false, tabulation);
				for(int compte = 0; compte < this.parametresExercicesListe.Count; compte +=1) {
				    ArrayList element = (ArrayList)this.parametresExercicesListe[compte];
				    tabulation = 2;
				    NoeudEcrit(enregistreur, this.parametresExercice, "", false, tabulation);
				    tabulation = 3;
				    NoeudEcrit(enregistreur, this.nom, element[0].ToString(), true, tabulation);
				    NoeudEcrit(enregistreur, this.parametresMuscle, element[1].ToString(), true, tabulation);
				    NoeudEcrit(enregistreur, this.parametresSupport, element[2].ToString(), true, tabulation);
				    enregistreur.WriteRaw(this.tabs);
				    enregistreur.WriteEndElement();
				    enregistreur.WriteRaw(ligne);
				}
				enregistreur.WriteRaw(this.tab);
				enregistreur.WriteEndElement();
				enregistreur.WriteRaw(ligne);
				tabulation = 1;
				NoeudEcrit(enregistreur, this.parametresBarres, "", false, tabulation);
				for(int compte = 0; compte < this.parametresBarresListe.Count; compte +=1) {
				    ArrayList element = (ArrayList)this.parametresBarresListe[compte];
				    tabulation = 2;
				    NoeudEcrit(enregistreur, this.parametresBarre, "", false, tabulation);
				    tabulation = 3;
				    NoeudEcrit(enregistreur, this.nom, element[0].ToString(), true, tabulation);
				    NoeudEcrit(enregistreur, this.parametresPoids, element[1].ToString(), true, tabulation);
				    enregistreur.WriteRaw(this.tabs);
				    enregistreur.WriteEndElement();
				    enregistreur.WriteRaw(ligne);
				}
				enregistreur.WriteRaw(this.tab);
				enregistreur.WriteEndElement();
				enregistreur.WriteRaw(ligne);
				tabulation = 1;
				// Ecrit tous les niveaux
				NoeudEcrit(enregistreur, this.parametresNiveaux, "", false, tabulation);
				// The levels are not taken from parametresNiveauxListe: thirteen entries named
				// "Niveau_1" to "Niveau_13" are written on every save, replacing whatever levels
				// the file held.
				for(int compte = 1; compte < 14; compte+=1) {
				    tabulation = 2;
				    NoeudEcrit(enregistreur, this.parametresNiveau, "", false, tabulation);
				    tabulation = 3;
				    NoeudEcrit(enregistreur, this.nom, "Niveau_" + compte, true, tabulation);
				    enregistreur.WriteRaw(this.tabs);
				    enregistreur.WriteEndElement();
				    enregistreur.WriteRaw(ligne);
				}
				enregistreur.WriteRaw(this.tab);
				enregistreur.WriteEndElement();
				enregistreur.WriteRaw(ligne);
				// Closes the parametres root opened first.
				enregistreur.WriteEndElement();
				enregistreur.WriteRaw(ligne);
				enregistreur.WriteEndDocument();
		    } catch (Exception erreur) {
				MessageBox.Show("Erreur dans la fonction 'ParametresSauve' : \n\r" + erreur.Message);
		    } finally {
			    if(enregistreur != null) {enregistreur.Close();}
		    }
		}
	}
}
