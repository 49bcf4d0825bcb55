/*
 * Connects the main window's controls to the shared _globale helper, which holds the parameter and
 * nutrition lists and does the loading, saving and computing; the handlers here mostly read
 * control state and pick which helper call to make. Tab changes drive persistence and refresh:
 * leaving a tab saves what it edits, and entering a tab refills its combo boxes from the current
 * lists. Loading the form reads the stored data and sync settings once, and closing it saves
 * foods, parameters and measurements. Several buttons act as two-state toggles whose caption text
 * is the state, and every change to a meal is followed by a recalculation in the _repartition
 * window.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Diagnostics;
using System.Windows.Forms;
namespace Muscu
{
	public partial class MainForm : Form
	{
		/// <summary>
		/// Deselecting fires before the switch, so SelectedTab is still the tab being left. Saves
		/// are chosen by the tab's caption text, so renaming a tab stops its save. The two food
		/// tabs share one save and the two admin tabs share another. The event is never cancelled,
		/// so the switch always goes ahead.
		/// </summary>
		private void TabEntrainement_Deselecting(object sender, TabControlCancelEventArgs e)
		{
			// sauvegarde des informations avant de changer de catégorie
			if ((tabEntrainement.SelectedTab.Text == "Aliments") || (tabEntrainement.SelectedTab.Text == "Admin nutrition"))
			{
				_globale.AlimentsSauve();
			}
			else if ((tabEntrainement.SelectedTab.Text == "Admin paramètres") || (tabEntrainement.SelectedTab.Text == "Admin logiciel"))
			{
				_globale.ParametresSauve(this);
			}
			else if (tabEntrainement.SelectedTab.Text == "Informations")
			{
				_globale.MensurationsSauve(this);
			}
		}
		/// <summary>
		/// Selected fires after the switch, so SelectedTab is the newly shown tab. Combos are
		/// refilled here on every entry, which is how items added on the admin tabs reach the
		/// training and meal tabs. Tabs not listed get no refill.
		/// </summary>
		private void TabEntrainement_Selected(object sender, TabControlEventArgs e)
		{
			// chargement des rubriques dans les combos
			if (tabEntrainement.SelectedTab.Text == "Entrainement")
			{
				_globale.MAJCombo(cboEntrainementTravail, _globale.parametresTravailsListe);
				_globale.MAJCombo(cboEntrainementGroupe, _globale.parametresGroupesListe);
			}
			else if (tabEntrainement.SelectedTab.Text == "Aliments")
			{
				_globale.MAJCombo(cboAlimentCategorie, _globale.nutritionCategoriesListe);
				_globale.MAJCombo(cboAlimentUnite, _globale.nutritionUnitesListe);
			}
			else if (tabEntrainement.SelectedTab.Text == "Admin nutrition")
			{
				_globale.MAJCombo(cboRubriquesCategorieListe, _globale.nutritionCategoriesListe);
				_globale.MAJCombo(cboRubriquesUniteListe, _globale.nutritionUnitesListe);
				_globale.MAJCombo(cboRubriquesRepasListe, _globale.nutritionRepasListe);
				_globale.MAJRepartitionListe();
				// All three macronutrient combos are filled from the same values list, so each
				// offers the same choices.
				_globale.MAJCombo(cboRubriquesRepartitionProtides, _globale.nutritionRepartitionValeurs);
				_globale.MAJCombo(cboRubriquesRepartitionLipides, _globale.nutritionRepartitionValeurs);
				_globale.MAJCombo(cboRubriquesRepartitionGlucides, _globale.nutritionRepartitionValeurs);
			}
			else if (tabEntrainement.SelectedTab.Text == "Admin paramètres")
			{
				_globale.MAJCombo(cboAdminEntrainementPeriodes, _globale.parametresEntrainementsListe);
				_globale.MAJCombo(cboAdminEntrainementTravails, _globale.parametresTravailsListe);
				_globale.MAJCombo(cboAdminEntrainementGroupes, _globale.parametresGroupesListe);
				_globale.MAJCombo(cboAdminEntrainementBarres, _globale.parametresBarresListe);
				// This is the same MAJCombo overload, with the same argument 2, that the training
				// tab uses to fill its exercise combo for ordinary groups.
				_globale.MAJCombo(cboAdminEntrainementExercices, _globale.parametresExercicesListe, 2);
				// A fresh list holds the groups followed by the levels, in that order, so the two
				// shared lists are left unchanged.
				ArrayList listeGroupesEtNiveaux = new ArrayList();
				listeGroupesEtNiveaux.AddRange(_globale.parametresGroupesListe);
				listeGroupesEtNiveaux.AddRange(_globale.parametresNiveauxListe);
				_globale.MAJCombo(cboAdminEntrainementGroupe, listeGroupesEtNiveaux);
				_globale.MAJCombo(cboAdminEntrainementBarre, _globale.parametresBarresListe);
			}
			else if (tabEntrainement.SelectedTab.Text == "Repas")
			{
				_globale.MAJCombo(cboRepasCategorie, _globale.nutritionCategoriesListe);
				// il doit y avoir au moins un repas de défini
				_globale.MAJCombo(cboRepasEnCours, _globale.nutritionRepasListe);
				// Setting SelectedIndex to 0 on an empty combo throws. When the selection does
				// change, CboRepasEnCours_SelectedIndexChanged runs and recalculates the
				// distribution.
				if (cboRepasEnCours.Items.Count != 0)
				{
					cboRepasEnCours.SelectedIndex = 0;
				}
				_globale.repartitionAffiche(_repartition);
			}
		}
		private void MainForm_Load(object sender, EventArgs e)
		{
			// affichage du numéro de version du logiciel
			FileVersionInfo fvi = FileVersionInfo.GetVersionInfo(AppDomain.CurrentDomain.BaseDirectory + "Muscu.exe");
			this.Text = "Muscu " + fvi.FileMajorPart.ToString() + "." + fvi.FileMinorPart.ToString();

			// The choice tab stays disabled until a training period is picked;
			// CboEntrainement_SelectedIndexChanged enables it again.
			tabChoix.Enabled = false;
			// charge toutes les données
			_globale.EntrainementInitialise(this, true);
			_globale.ParametresCharge(this);
			_globale.InformationsCharge(this);
			_globale.MensurationsCharge(this);
			_globale.AlimentsCharge(this);
			// initalisation de l'affichage
			_globale.AlimentInitialise(this, false, "");
			_repartition.MAJFeuille(this);
			// DtpRepasDate_ValueChanged runs only when the date changes, so the text box is filled
			// once here with the same format.
			txbRepasDate.Text = String.Format("{0:dd MMM yyyy}", this.dtpRepasDate.Value);
			// charge les paramètres de synchronisation
			_globale.SynchroCharge(this);
		}
		/// <summary>
		/// Information is not saved here; it is written only by its own button. The three saves run
		/// regardless of which tab is open.
		/// </summary>
		private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			// sauvegarde des paramètres avant de fermer le logiciel
			_globale.AlimentsSauve();
			_globale.ParametresSauve(this);
			_globale.MensurationsSauve(this);
		}
		/// <summary>
		/// The helper receives the whole tree, not the node, so it works on the current
		/// SelectedNode. With no node selected, noeud.Text throws; the catch absorbs it, no dialog
		/// appears and nothing is deleted.
		/// </summary>
		private void supprimeNoeud(TreeView arbre)
		{
			try
			{
				TreeNode noeud = arbre.SelectedNode;
				if (MessageBox.Show("Etes vous sûr de vouloir supprimer le noeud '" + noeud.Text + "'", "Suppression de noeud", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
				{
					_globale.supprimeNoeud(arbre);
				}
			}
			catch(Exception)
			{
			}
		}
		/// <summary>
		/// InformationsSauve reports success as a bool. Only true shows the message; false leaves
		/// the handler silently.
		/// </summary>
		private void BtnInformationsEnregistrer_Click(object sender, EventArgs e)
		{
			// sauvegarde des informations générales de l'utilisateur
			if (_globale.InformationsSauve(this))
			{
				MessageBox.Show("Informations sauvergardées avec succès !");
			}
		}
		/// <summary>
		/// The caption is the state. "Valider" stores the entry and returns to "Ajouter"; any other
		/// caption starts entry mode. mensurationsSaisie is kept in step with the caption.
		/// </summary>
		private void BtnMensurationsEnregistrer_Click(object sender, EventArgs e)
		{
			// gestion des évolutions: ajouts, sauvegardes...
			if (btnMensurationsEnregistrer.Text == "Valider")
			{
				_globale.MensurationsAjoute(this);
				_globale.MensurationsInitialise(this, false);
				btnMensurationsEnregistrer.Text = "Ajouter";
				_globale.mensurationsSaisie = false;
			}
			else
			{
				_globale.MensurationsInitialise(this, true);
				btnMensurationsEnregistrer.Text = "Valider";
				_globale.mensurationsSaisie = true;
			}
		}
		/// <summary>
		/// Each picker copies its value into a paired text box. Most use "dd MMM yyyy", an
		/// abbreviated month name from the current culture; the training date uses "dd MMMM yyyy",
		/// the full month name.
		/// </summary>
		private void DtpMensurationsDate_ValueChanged(object sender, EventArgs e)
		{
			txbMensurationsDate.Text = String.Format("{0:dd MMM yyyy}", this.dtpMensurationsDate.Value);
		}
		private void DtpDateNaissance_ValueChanged(object sender, EventArgs e)
		{
			txbDateNaissance.Text = String.Format("{0:dd MMM yyyy}", this.dtpDateNaissance.Value);
		}
		private void DtpEntrainement_ValueChanged(object sender, EventArgs e)
		{
			txbEntrainementDate.Text = String.Format("{0:dd MMMM yyyy}", this.dtpEntrainementDate.Value);
		}
		private void DtpDateDebut_ValueChanged(object sender, EventArgs e)
		{
			txbDateDebut.Text = String.Format("{0:dd MMM yyyy}", this.dtpDateDebut.Value);
		}
		/// <summary>
		/// The reps, series and step handlers call the same check, so a change in any series field
		/// re-runs the validation.
		/// </summary>
		private void TxbEntrainementPoids_TextChanged(object sender, EventArgs e)
		{
			// les seules valeurs que l'on peut saisir sont des valeurs numériques
			// le bouton enregistrer n'apparait que que s'il n'y a aucun caractère non numériques
			_globale.SeriesValide(this);
		}
		private void DtpDatePeriode_ValueChanged(object sender, EventArgs e)
		{
			txbDatePeriode.Text = String.Format("{0:dd MMM yyyy}", this.dtpDatePeriode.Value);
		}
		/// <summary>
		/// Works with DtpDatePeriode_ValueChanged as a two-way link. The loop stops because
		/// assigning an equal value raises no further change event. While the user types, partial
		/// text that DateTime.Parse rejects, under the current culture, leaves the picker
		/// unchanged.
		/// </summary>
		private void TxbDatePeriode_TextChanged(object sender, EventArgs e)
		{
			try
			{
				dtpDatePeriode.Value=DateTime.Parse(txbDatePeriode.Text);
			}
			catch (Exception)
			{ 
			}
		}
		private void TxbMensurationsCou_TextChanged(object sender, EventArgs e)
		{
			// Each measurement box is passed with its own label, so the helper writes the
			// comparison next to the field that changed.
			_globale.MensurationsAfficheComparaison(this, txbMensurationsCou, lblMensurationsCou);
		}

		private void TxbMensurationsEpaules_TextChanged(object sender, EventArgs e)
		{
			_globale.MensurationsAfficheComparaison(this, txbMensurationsEpaules, lblMensurationsEpaules);
		}

		private void TxbMensurationsBrasDroit_TextChanged(object sender, EventArgs e)
		{
			_globale.MensurationsAfficheComparaison(this, txbMensurationsBrasDroit, lblMensurationsBrasDroit);
		}

		private void TxbMensurationsBrasGauche_TextChanged(object sender, EventArgs e)
		{
			_globale.MensurationsAfficheComparaison(this, txbMensurationsBrasGauche, lblMensurationsBrasGauche);
		}

		private void TxbMensurationsPectoraux_TextChanged(object sender, EventArgs e)
		{
			_globale.MensurationsAfficheComparaison(this, txbMensurationsPectoraux, lblMensurationsPectoraux);
		}

		private void TxbMensurationsDos_TextChanged(object sender, EventArgs e)
		{
			_globale.MensurationsAfficheComparaison(this, txbMensurationsDos, lblMensurationsDos);
		}

		private void TxbMensurationsAvantBrasDroit_TextChanged(object sender, EventArgs e)
		{
			_globale.MensurationsAfficheComparaison(this, txbMensurationsAvantBrasDroit, lblMensurationsAvantBrasDroit);
		}

		private void TxbMensurationsAvantBrasGauche_TextChanged(object sender, EventArgs e)
		{
			_globale.MensurationsAfficheComparaison(this, txbMensurationsAvantBrasGauche, lblMensurationsAvantBrasGauche);
		}

		private void TxbMensurationsAbdos_TextChanged(object sender, EventArgs e)
		{
			_globale.MensurationsAfficheComparaison(this, txbMensurationsAbdos, lblMensurationsAbdos);
		}

		private void TxbMensurationsCuisseDroite_TextChanged(object sender, EventArgs e)
		{
			_globale.MensurationsAfficheComparaison(this, txbMensurationsCuisseDroite, lblMensurationsCuisseDroite);
		}

		private void TxbMensurationsCuisseGauche_TextChanged(object sender, EventArgs e)
		{
			_globale.MensurationsAfficheComparaison(this, txbMensurationsCuisseGauche, lblMensurationsCuisseGauche);
		}

		private void TxbMensurationsMolletDroit_TextChanged(object sender, EventArgs e)
		{
			_globale.MensurationsAfficheComparaison(this, txbMensurationsMolletDroit, lblMensurationsMolletDroit);
		}

		private void TxbMensurationsMolletGauche_TextChanged(object sender, EventArgs e)
		{
			_globale.MensurationsAfficheComparaison(this, txbMensurationsMolletGauche, lblMensurationsMolletGauche);
		}

		private void TxbMensurationsPoids_TextChanged(object sender, EventArgs e)
		{
			// Weight, fat and muscle go through the same comparison helper as the body
			// measurements.
			_globale.MensurationsAfficheComparaison(this, txbMensurationsPoids, lblMensurationsPoids);
		}

		private void TxbMensurationsGraisse_TextChanged(object sender, EventArgs e)
		{
			_globale.MensurationsAfficheComparaison(this, txbMensurationsGraisse, lblMensurationsGraisse);
		}

		private void TxbMensurationsMuscle_TextChanged(object sender, EventArgs e)
		{
			_globale.MensurationsAfficheComparaison(this, txbMensurationsMuscle, lblMensurationsMuscle);
		}
		private void BtnEntrainementCharger_Click(object sender, EventArgs e)
		{
			// NomFichier returns "" when no file is chosen, and that case resets the form to a new
			// training. A failed EntrainementCharge leaves the form as it was.
			string nomFichier = _globale.NomFichier(this, true, _globale.typeEntrainement);
			if (nomFichier != "")
			{
				if (_globale.EntrainementCharge(this, nomFichier))
				{
					_globale.EntrainementInitialise(this, false);
					// A non-empty tree Tag marks a loaded training.
					// TrvEntrainementListe_AfterLabelEdit relies on it to recolour series labels
					// instead of naming the training.
					trvEntrainementListe.Tag = nomFichier;
					if (chbEntrainementEtat.Checked == true)
					{
						// With the state box checked, the save button turns into a reset; see
						// BtnEntrainementEnregistrer_Click.
						btnEntrainementEnregistrer.Text = "Nouveau";
					}
				}
			}
			else
			{
				_globale.EntrainementInitialise(this, true);
			}
		}

		private void BtnEntrainementEnregistrer_Click(object sender, EventArgs e)
		{
			// The caption is the state. Only "Enregistrer" saves; any other caption, such as
			// "Nouveau" set after loading, just resets the form.
			if (btnEntrainementEnregistrer.Text == "Enregistrer")
			{
				// sauver entrainement
				// envoie le texte au blog
				_blog.entrainementSauve(this);
				// The blog call comes before the file save, so it runs whether or not
				// EntrainementSauve then succeeds.
				if (_globale.EntrainementSauve(this))
				{
					MessageBox.Show("Fichier sauvegardé avec succès");
					if (MessageBox.Show("Désirez vous imprimer l'entrainement", "Enregistrement", MessageBoxButtons.YesNo) == DialogResult.Yes)
					{
						EntrainementImprime();
					}
					_globale.EntrainementInitialise(this, true);
				}
				else
				{
					// On failure the form is not reset, so the user can correct the name and save
					// again.
					MessageBox.Show("Veuillez choisir un nom correct");
				}
			}
			else
			{
				_globale.EntrainementInitialise(this, true);
			}
		}

		private void BtnEntrainementImprimer_Click(object sender, EventArgs e)
		{
			EntrainementImprime();
		}

		private void BtnEntrainementValiderSeries_Click(object sender, EventArgs e)
		{
			// ajoute ou modifie une série en fonction de ce qui est choisi dans le treeview
			_globale.SeriesAjoute(this);
			// efface la série
			cboEntrainementReps.Text = "";
			// Each cleared box raises its TextChanged handler, so SeriesValide re-runs against the
			// now-empty fields.
			txbEntrainementPoids.Text = "";
			txbEntrainementPauseSeries.Text = "";
			txbEntrainementSeries.Text = "";
			txbEntrainementPauseExercices.Text = "";
			chbEntrainementEchauffement.Checked = false;
			chbEntrainementSuperset.Checked = false;
		}

		private void CboEntrainement_SelectedIndexChanged(object sender, EventArgs e)
		{
			// The choice tab is enabled here and never disabled again in this file.
			this.tabChoix.Enabled = true;
			// met à jour les valeurs pour les répétitions
			ArrayList liste = _globale.ElementTrouve(_globale.parametresEntrainementsListe, cboEntrainement.Text);
			cboEntrainementReps.Items.Clear();
			// récupère le maximum et minimum
			int min = int.Parse(liste[1].ToString());
			int max = int.Parse(liste[2].ToString());
			// ajoute les valeurs dans la combo
			for (int rep = min; rep <= max; rep++)
			{
				cboEntrainementReps.Items.Add(rep);
			}
			cboEntrainementReps.Text = "";
			// met à jour la date
			txbEntrainementDate.Text = String.Format("{0:dd MMMM yyyy}", this.dtpEntrainementDate.Value);
			// Clearing work, group and exercise makes the user choose in order again: period, then
			// work, then group, then exercise.
			cboEntrainementTravail.Text = "";
			cboEntrainementGroupe.Text = "";
			cboEntrainementExercice.Items.Clear();
			cboEntrainementExercice.Text = "";
		}

		private void CboEntrainementExercice_SelectedIndexChanged(object sender, EventArgs e)
		{
			// exercice en rapport à des barres: le poids n'est pas nécessaire
			if (this.cboEntrainementGroupe.Text.IndexOf("Niveau") == -1)
			{
				txbEntrainementPas.Enabled = true;
				txbEntrainementPoids.Enabled = true;
				txbEntrainementPas.Text = _globale.MAJPas(cboEntrainementTravail.Text, cboEntrainementExercice.Text);
			}
			else
			{
				txbEntrainementPas.Enabled = false;
				txbEntrainementPoids.Enabled = false;
			}
			// Choosing an exercise is what enables series entry; a change of group disables it
			// again.
			gpbEntrainementSeries.Enabled = true;
			_globale.SeriesValide(this);
			// chargement du prévisionnel
			_globale.prevision = _globale.PrevisionCharge(this.cboEntrainementExercice.Text);
			if (_globale.prevision != "")
			{
				// The forecast is split on spaces. The first token goes to reps, and when there are
				// at least three tokens ("reps X weight") the third token goes to weight.
				string[] element = this._globale.prevision.Split(' ');
				this.cboEntrainementReps.Text = element[0];
				if (element.Length > 2)
				{
					txbEntrainementPoids.Text = element[2];
				}
			}
			// The pause between exercises is cleared each time a new exercise is chosen.
			txbEntrainementPauseExercices.Text = "";
		}

		private void CboEntrainementGroupe_SelectedIndexChanged(object sender, EventArgs e)
		{
			// For an ordinary group, the second element of its row is shown as the suggested
			// number of series, and the step is reset to "0".
			if (this.cboEntrainementGroupe.Text.IndexOf("Niveau") == -1)
			{
				ArrayList liste = _globale.ElementTrouve(_globale.parametresGroupesListe, cboEntrainementGroupe.Text);
				// si fonte ou hypertrophie, le système suggère un nombre de séries
				txbEntrainementSeries.Text = liste[1].ToString();
				txbEntrainementPas.Text = "0";
			}
			cboEntrainementExercice.Items.Clear();
			cboEntrainementExercice.Text = "";
			ArrayList listeExercices = _globale.ExercicesListe(this.cboEntrainementGroupe.Text);
			// dans le cas où c'est le niveau au lafay, on ne charge que les lettres pas les numéros
			if (this.cboEntrainementGroupe.Text.IndexOf("Niveau") == -1)
			{
				_globale.MAJCombo(cboEntrainementExercice, listeExercices, 2);
			}
			else
			{
				_globale.MAJCombo(cboEntrainementExercice, listeExercices);
			}
			cboEntrainementExercice.Enabled = true;
			// Series entry stays disabled until an exercise is picked for the new group.
			gpbEntrainementSeries.Enabled = false;
		}

		private void CboEntrainementReps_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Both SelectedIndexChanged and TextChanged revalidate, so picking from the list and
			// typing are both covered.
			_globale.SeriesValide(this);
		}

		private void CboEntrainementReps_TextChanged(object sender, EventArgs e)
		{
			_globale.SeriesValide(this);
		}

		private void CboEntrainementTravail_SelectedIndexChanged(object sender, EventArgs e)
		{
			// l'entrainement lafay ne contient que des différents niveaux
			if (this.cboEntrainementTravail.Text == "Lafay")
			{
				chbEntrainementSuperset.Visible = false;
				chbEntrainementEchauffement.Visible = false;
				this.txbEntrainementPas.Text = "";
				this.lblGroupe.Text = "Niveau";
				_globale.MAJCombo(cboEntrainementGroupe, _globale.parametresNiveauxListe);
			}
			else
			{
				chbEntrainementSuperset.Visible = true;
				chbEntrainementEchauffement.Visible = true;
				this.lblGroupe.Text = "Groupe";
				_globale.MAJCombo(cboEntrainementGroupe, _globale.parametresGroupesListe);
				// The exercise text may be empty here, because a period change clears it; MAJPas
				// receives it as is.
				this.txbEntrainementPas.Text = _globale.MAJPas(cboEntrainementTravail.Text, cboEntrainementExercice.Text);
			}
			cboEntrainementGroupe.Enabled = true;
		}
		private void ChbEntrainementEtat_CheckedChanged(object sender, EventArgs e)
		{
			// The colour only reflects the box. The checked state also decides, in
			// BtnEntrainementCharger_Click, whether the save button becomes "Nouveau".
			if (chbEntrainementEtat.Checked == true)
			{
				chbEntrainementEtat.ForeColor = Color.Green;
			}
			else
			{
				chbEntrainementEtat.ForeColor = Color.Red;
			}
		}
		private void EntrainementImprime()
		{
			string nomEntrainement = _globale.EntrainementNom(trvEntrainementListe);
			string commentaire = txbEntrainementCommentaire.Text;
			string duree = txbEntrainementDuree.Text;
			// prépare les pages à imprimer
			_impression = new Impression(trvEntrainementListe, "Entrainement " + nomEntrainement + " du " + txbEntrainementDate.Text, true, commentaire, duree); 
			// affiche le document dans un fenêtre spécifique en prévisionnement
			this.ppdImpression.Document = _impression.Document;
			// The preview dialog is modal, so the handler waits until it closes.
			ppdImpression.ShowDialog();
		}
		private void TrvEntrainementListe_AfterLabelEdit(object sender, NodeLabelEditEventArgs e)
		{
			// premier élément: le nom de l'entrainement.
			if (trvEntrainementListe.Tag.ToString() != "")
			{
				if (e.Label != null)
				{
					trvEntrainementListe.SelectedNode.ImageIndex = _globale.SerieCouleur(e.Label, trvEntrainementListe.SelectedNode.Tag.ToString());
				}
			}
			else
			{
				trvEntrainementListe.SelectedNode.Tag = e.Label;
			}
		}
		private void TrvEntrainementListe_BeforeLabelEdit(object sender, NodeLabelEditEventArgs e)
		{
			// Nodes showing image 0 cannot be renamed, because EndEdit(true) cancels the edit as
			// soon as it starts.
			if (trvEntrainementListe.SelectedNode.ImageIndex == 0)
			{
				trvEntrainementListe.SelectedNode.EndEdit(true);
			}
		}
		private void TrvEntrainementListe_KeyUp(object sender, KeyEventArgs e)
		{
			// Keys.Subtract is the numeric keypad minus; the main-row minus key does not trigger a
			// deletion.
			if (e.KeyCode == Keys.Subtract)
			{
				supprimeNoeud(trvEntrainementListe);
			}
		}

		private void TrvEntrainementListe_MouseUp(object sender, MouseEventArgs e)
		{
			// A right click does not change a TreeView's selection, so the node removed is the one
			// already selected, not necessarily the one under the cursor.
			if (e.Button == MouseButtons.Right)
			{
				supprimeNoeud(trvEntrainementListe);
			}
		}
		private void TxbEntrainementSeries_TextChanged(object sender, EventArgs e)
		{
			_globale.SeriesValide(this);
		}
		private void TxbEntrainementPas_TextChanged(object sender, EventArgs e)
		{
			_globale.SeriesValide(this);
		}
		// gestion des repas
		private void BtnRepasAlimentAjouter_Click(object sender, EventArgs e)
		{
			// The distribution is recalculated after every addition so the side window stays in
			// step with the meal.
			_globale.AlimentAjoute(this);
			_globale.RepartitionCalcule(this, _repartition);
		}
		private void BtnRepasCharger_Click(object sender, EventArgs e)
		{
			// The caption is the state. "Nouveau" clears the meal; a null tree Tag marks it as
			// never saved. SelectedIndex = 0 throws if no meal type is defined.
			if (btnRepasCharger.Text == "Nouveau")
			{
				this.trvRepasListe.Nodes.Clear();
				this.trvRepasListe.Tag = null;
				this.txbRepasDate.Text = String.Format("{0:dd MMM yyyy}", this.dtpRepasDate.Value);
				this.cboRepasEnCours.SelectedIndex = 0;
				this.btnRepasCharger.Text = "Charger";
				_globale.RepartitionCalcule(this, _repartition);
				_globale.RepasValideBoutons(this);
			}
			else
			{
				// Cancelling the file dialog or a failed load leaves the caption at "Charger".
				string nomFichier = _globale.NomFichier(this, true, _globale.typeRepas);
				if (nomFichier != "")
				{
					if (_globale.RepasCharge(this, nomFichier))
					{
						_globale.RepartitionCalcule(this, _repartition);
						btnRepasCharger.Text = "Nouveau";
					}
				}
			}
		}
		private void BtnRepasEnregistrer_Click(object sender, EventArgs e)
		{
			// Unlike the training save, a successful meal save does not reset the form, so the
			// meal stays on screen.
			if (_globale.RepasSauve(this))
			{
				MessageBox.Show("Fichier sauvegardé avec succès");
				if (MessageBox.Show("Désirez vous imprimer le menu", "Enregistrement", MessageBoxButtons.YesNo) == DialogResult.Yes)
				{
					RepasImprime();
				}
			}
		}
		private void BtnRepasImprimer_Click(object sender, EventArgs e)
		{
			RepasImprime();
		}

		private void BtnRepasRepartition_Click(object sender, EventArgs e)
		{
			// Toggles the distribution window. If it was visible, the main form is re-centred and
			// the window then hides. If it was hidden, both are placed side by side and centred on
			// the first screen. For a working area of 1920 by 1040, a form of 800 by 700 and a
			// window 400 wide, the form goes to Left 360 and Top 170, and the window to Left 1160.
			if (_repartition.Visible == true)
			{
				// affiche la fenêtre au milieu du programme principal s'il etait déjà ouvert
				this.CenterToScreen();
			}
			else
			{
				// il n'y a pas d'autres écrans possible
				this.Left = (Screen.AllScreens[0].WorkingArea.Width - (this.Width + _repartition.Width)) / 2;
				this.Top = (Screen.AllScreens[0].WorkingArea.Height - this.Height) / 2;
				_repartition.Left = this.Left + this.Width;
				_repartition.Top = this.Top;
			}
			_repartition.Visible = !_repartition.Visible;
		}
		private void CboRepasCategorie_SelectedIndexChanged(object sender, EventArgs e)
		{
			// The same helper filters the food names by category on the foods tab.
			_globale.AlimentsAffiche(cboRepasCategorie.Text, cboRepasAliment);
		}
		private void CboRepasAliment_SelectedIndexChanged(object sender, EventArgs e)
		{
			// The food is looked up by category and name together, so the same name can exist in
			// two categories.
			ArrayList liste = _globale.AlimentTrouve(cboRepasCategorie.Text, cboRepasAliment.Text);
			_globale.RepasChargeAliment(this, liste);
		}
		private void CboRepasEnCours_SelectedIndexChanged(object sender, EventArgs e)
		{
			_globale.RepartitionCalcule(this, _repartition);
		}
		private void DtpRepasDate_ValueChanged(object sender, EventArgs e)
		{
			txbRepasDate.Text = String.Format("{0:dd MMM yyyy}", this.dtpRepasDate.Value);
		}
		private void RepasImprime()
		{
			// Meals print with the false flag and no comment or duration.
			_impression = new Impression(trvRepasListe, "Repas du " + txbRepasDate.Text, false, "", "");
			this.ppdImpression.Document = _impression.Document;
			ppdImpression.ShowDialog();
		}
		private void TrvRepasListe_KeyUp(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Subtract)
			{
				supprimeNoeud(trvRepasListe);
			}
		}
		private void TrvRepasListe_MouseUp(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Right)
			{
				supprimeNoeud(trvRepasListe);
			}
		}
		private void TxbRepasQuantite_TextChanged(object sender, EventArgs e)
		{
			// The nutrients are recalculated on each keystroke in the quantity box.
			_globale.RepasCalculeNutriments(this);
		}
		// gestion des aliments
		private void BtnAlimentAjouter_Click(object sender, EventArgs e)
		{
			// Adding needs an editable name combo (DropDown) so a new name can be typed. Modifying
			// and deleting restrict the choice to existing names (DropDownList), and deletion also
			// locks the unit.
			this.cboAlimentNom.DropDownStyle = ComboBoxStyle.DropDown;
			this.cboAlimentUnite.Enabled = true;
			_globale.AlimentInitialise(this, true, "Ajout");
			cboAlimentCategorie.Focus();
		}
		private void BtnAlimentModifier_Click(object sender, EventArgs e)
		{
			this.cboAlimentNom.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cboAlimentUnite.Enabled = true;
			_globale.AlimentInitialise(this, true, "Modification");
			cboAlimentCategorie.Focus();
		}
		private void BtnAlimentSupprimer_Click(object sender, EventArgs e)
		{
			this.cboAlimentNom.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cboAlimentUnite.Enabled = false;
			_globale.AlimentInitialise(this, true, "Suppression");
			cboAlimentCategorie.Focus();
		}
		private void BtnAlimentValider_Click(object sender, EventArgs e)
		{
			// gérer les modifs en mémoire
			switch (this.btnAlimentValider.Tag.ToString())
			{
				case "Ajout":
				case "Modification":
					_globale.AlimentModifie(this);
					break;
				case "Suppression":
					_globale.AlimentSupprime(this);
					break;
			}
			_globale.AlimentInitialise(this, false, "");
		}
		private void BtnAlimentAnnuler_Click(object sender, EventArgs e)
		{
			_globale.AlimentInitialise(this, false, "");
		}
		private void CboAlimentCategorie_SelectedIndexChanged(object sender, EventArgs e)
		{
			_globale.AlimentsAffiche(cboAlimentCategorie.Text, cboAlimentNom);
		}
		private void CboAlimentNom_SelectedIndexChanged(object sender, EventArgs e)
		{
			ArrayList aliment = _globale.AlimentTrouve(cboAlimentCategorie.Text, cboAlimentNom.Text);
			_globale.AlimentAffiche(this, aliment);
		}
		// gestion des rubriques pour la nutrition
		private void BtnRubriquesCategorieAjouter_Click(object sender, EventArgs e)
		{
			// The text is added to the shared list only when it is non-empty. Only this tab's
			// combo is refreshed; the food and meal combos pick up the addition the next time
			// their tab is selected.
			if (_globale.verifNonVide(this.txbRubriquesCategorieNom))
			{
				_globale.RubriquesSauveElement(_globale.nutritionCategoriesListe, this.txbRubriquesCategorieNom);
				_globale.MAJCombo(cboRubriquesCategorieListe, _globale.nutritionCategoriesListe);
			}
			else
			{
				MessageBox.Show("la rubrique doit être renseignée");
			}
		}

		private void BtnRubriquesUniteAjouter_Click(object sender, EventArgs e)
		{
			if (_globale.verifNonVide(this.txbRubriquesUniteNom))
			{
				_globale.RubriquesSauveElement(_globale.nutritionUnitesListe, this.txbRubriquesUniteNom);
				_globale.MAJCombo(cboRubriquesUniteListe, _globale.nutritionUnitesListe);
			}
			else
			{
				MessageBox.Show("la rubrique doit être renseignée");
			}
		}

		private void BtnRubriquesRepasAjouter_Click(object sender, EventArgs e)
		{
			if (_globale.verifNonVide(this.txbRubriquesRepasNom))
			{
				_globale.RubriquesSauveElement(_globale.nutritionRepasListe, this.txbRubriquesRepasNom);
				_globale.MAJCombo(cboRubriquesRepasListe, _globale.nutritionRepasListe);
			}
			else
			{
				MessageBox.Show("la rubrique doit être renseignée");
			}
		}
		private void BtnRubriquesRepartitionValider_Click(object sender, EventArgs e)
		{
			// The list is rebuilt from scratch in a fixed order: calories, then proteins,
			// carbohydrates and lipids. Each macronutrient is saved with the grams from its label
			// with " gr" removed, so "150 gr" becomes "150". Positions in the list follow this
			// call order.
			_globale.nutritionRepartitionListe.Clear();
			_globale.RubriquesSauveElement(_globale.nutritionRepartitionListe, this.txbRubriquesRepartitionCalories);
			_globale.RubriquesSauveElement(_globale.nutritionRepartitionListe, this.cboRubriquesRepartitionProtides, this.lblRubriquesRepartitionProtides.Text.Replace(" gr", ""));
			_globale.RubriquesSauveElement(_globale.nutritionRepartitionListe, this.cboRubriquesRepartitionGlucides, this.lblRubriquesRepartitionGlucides.Text.Replace(" gr", ""));
			_globale.RubriquesSauveElement(_globale.nutritionRepartitionListe, this.cboRubriquesRepartitionLipides, this.lblRubriquesRepartitionLipides.Text.Replace(" gr", ""));
			_globale.repartitionAffiche(_repartition);
		}

		private void CboRubriquesRepartitionProtides_SelectedIndexChanged(object sender, EventArgs e)
		{
			// A cleared selection blanks the grams label. Otherwise the validate button is enabled
			// according to testeRepartition, and the grams for this nutrient are recomputed; the
			// letter names the nutrient: P proteins, G carbohydrates, L lipids.
			if (this.cboRubriquesRepartitionProtides.SelectedIndex == -1)
			{
				lblRubriquesRepartitionProtides.Text = "";
			}
			else
			{
				btnRubriquesRepartitionValider.Enabled = _globale.testeRepartition(this);
				_globale.QuantiteCalcule(this, "P");
			}
		}

		private void CboRubriquesRepartitionGlucides_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (this.cboRubriquesRepartitionGlucides.SelectedIndex == -1)
			{
				lblRubriquesRepartitionGlucides.Text = "";
			}
			else
			{
				btnRubriquesRepartitionValider.Enabled = _globale.testeRepartition(this);
				_globale.QuantiteCalcule(this, "G");
			}
		}

		private void CboRubriquesRepartitionLipides_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (this.cboRubriquesRepartitionLipides.SelectedIndex == -1)
			{
				lblRubriquesRepartitionLipides.Text = "";
			}
			else
			{
				btnRubriquesRepartitionValider.Enabled = _globale.testeRepartition(this);
				_globale.QuantiteCalcule(this, "L");
			}
		}
		private void TxbRubriquesRepartitionCalories_TextChanged(object sender, EventArgs e)
		{
			// A calorie change passes "*" instead of a single nutrient letter.
			_globale.QuantiteCalcule(this, "*");
		}
		private void BtnAdminEntrainementPeriodeAjouter_Click(object sender, EventArgs e)
		{
			ArrayList liste = new ArrayList();
			// Only non-emptiness is checked. CboEntrainement_SelectedIndexChanged later reads min
			// and max from positions 1 and 2 of this row with int.Parse.
			if (_globale.verifNonVide(this.txbAdminEntrainementPeriodeNom) && _globale.verifNonVide(this.txbAdminEntrainementPeriodeMin) && _globale.verifNonVide(this.txbAdminEntrainementPeriodeMax))
			{
				_globale.RubriquesSauveElement(liste, this.txbAdminEntrainementPeriodeNom);
				_globale.RubriquesSauveElement(liste, this.txbAdminEntrainementPeriodeMin);
				_globale.RubriquesSauveElement(liste, this.txbAdminEntrainementPeriodeMax);
				// ajout à la liste
				_globale.parametresEntrainementsListe.Add(liste);
				cboAdminEntrainementPeriodes.Items.Clear();
				_globale.MAJCombo(cboAdminEntrainementPeriodes, _globale.parametresEntrainementsListe);
				// The training tab's period combo is refilled at once, so a new period can be
				// chosen without switching tabs.
				_globale.MAJCombo(cboEntrainement, _globale.parametresEntrainementsListe);
			}
			else
			{
				MessageBox.Show("les trois rubriques nécessaires doivent être renseignées");
			}
		}

		private void BtnAdminEntrainementTypeTravailAjouter_Click(object sender, EventArgs e)
		{
			ArrayList liste = new ArrayList();
			// The row holds the name followed by the dumbbell and bar values, in that order. The
			// training tab's work combo shows the new entry only after that tab is selected again.
			if (_globale.verifNonVide(this.txbAdminEntrainementTypeTravailNom) && _globale.verifNonVide(this.txbAdminEntrainementTypeTravailHalteres) && _globale.verifNonVide(this.txbAdminEntrainementTypeTravailBarres))
			{
				_globale.RubriquesSauveElement(liste, this.txbAdminEntrainementTypeTravailNom);
				_globale.RubriquesSauveElement(liste, this.txbAdminEntrainementTypeTravailHalteres);
				_globale.RubriquesSauveElement(liste, this.txbAdminEntrainementTypeTravailBarres);
				// ajout à la liste
				_globale.parametresTravailsListe.Add(liste);
				cboAdminEntrainementTravails.Items.Clear();
				_globale.MAJCombo(cboAdminEntrainementTravails, _globale.parametresTravailsListe);
			}
			else
			{
				MessageBox.Show("les trois rubriques nécessaires doivent être renseignées");
			}
		}
	}
}
