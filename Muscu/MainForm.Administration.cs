/*
 * Event handlers for the administration tab of the main form. Each "add" handler checks that its
 * inputs are filled in with _globale.verifNonVide and stores their values in a new ArrayList
 * through _globale.RubriquesSauveElement. It then appends that list to one of the parameter lists
 * held by _globale and rebuilds the combo boxes that display it with MAJCombo. The pocket handlers
 * toggle the export group box and fill its folder path.
 */
#region /----BIBLIOTHEQUES----/
using System;
using System.Collections;
using System.Windows.Forms;
#endregion

namespace Muscu
{
	/// <summary>
	/// Classe du Formulaire principal de MUSCU 
	/// </summary>
	/// <created>09/09/2008</created>
	/// <modified>23/09/2019</modified>
	/// <version>2.0.2</version>
	public partial class MainForm : Form
	{
		#region /----EVENEMENTS----/
		//XXX Administration/Groupes
		private void BtnAdminEntrainementGroupeAjouter_Click(object sender, EventArgs e)
		{
			// The list is created before validation and is simply discarded when a field is empty.
			ArrayList list = new ArrayList();
			if (_globale.verifNonVide(txbAdminEntrainementGroupeNom) && _globale.verifNonVide(txbAdminEntrainementGroupeSeries))
			{
				// Values go in as name then series, making one row of the group list.
				_globale.RubriquesSauveElement(list, txbAdminEntrainementGroupeNom);
				_globale.RubriquesSauveElement(list, txbAdminEntrainementGroupeSeries);
				_globale.parametresGroupesListe.Add(list);
				cboAdminEntrainementGroupes.Items.Clear();
				_globale.MAJCombo(cboAdminEntrainementGroupes, _globale.parametresGroupesListe);

				// The group selector used by the exercise handler is rebuilt too, so a new group
				// can be picked straight away.
				cboAdminEntrainementGroupe.Items.Clear();
				_globale.MAJCombo(cboAdminEntrainementGroupe, _globale.parametresGroupesListe);
			}
			else
			{
				MessageBox.Show("les deux rubriques nécessaires doivent être renseignées");
			}
		}
		//XXX Administration/Barres
		private void BtnAdminEntrainementBarreAjouter_Click(object sender, EventArgs e)
		{
			ArrayList list = new ArrayList();
			if (_globale.verifNonVide(txbAdminEntrainementBarreNom) && _globale.verifNonVide(txbAdminEntrainementBarrePoids))
			{
				_globale.RubriquesSauveElement(list, txbAdminEntrainementBarreNom);
				_globale.RubriquesSauveElement(list, txbAdminEntrainementBarrePoids);
				_globale.parametresBarresListe.Add(list);
				cboAdminEntrainementBarres.Items.Clear();
				_globale.MAJCombo(cboAdminEntrainementBarres, _globale.parametresBarresListe);

				// The bar selector used by the exercise handler is refreshed the same way.
				cboAdminEntrainementBarre.Items.Clear();
				_globale.MAJCombo(cboAdminEntrainementBarre, _globale.parametresBarresListe);
			}
			else
			{
				MessageBox.Show("les deux rubriques nécessaires doivent être renseignées");
			}
		}
		//XXX Administration/Exercices
		private void BtnAdminEntrainementExerciceAjouter_Click(object sender, EventArgs e)
		{
			ArrayList list = new ArrayList();
			bool isOk = false;
			//le champ barre de l'exercice n'est nécessaire que pour les groupes dont le nom ne contient pas "Niveau"
			if (cboAdminEntrainementGroupe.Text.IndexOf("Niveau") != -1)
			{
				// For example, a group named "Niveau 2" needs only the name and group, while any
				// other group also needs a bar.
				if (_globale.verifNonVide(txbAdminEntrainementExerciceNom) && _globale.verifNonVide(cboAdminEntrainementGroupe))
				{
					isOk = true;
				}
			}
			else
			{
				if (_globale.verifNonVide(txbAdminEntrainementExerciceNom) && _globale.verifNonVide(cboAdminEntrainementGroupe) && _globale.verifNonVide(cboAdminEntrainementBarre))
				{
					isOk = true;
				}
			}
			if (isOk)
			{
				_globale.RubriquesSauveElement(list, txbAdminEntrainementExerciceNom);
				_globale.RubriquesSauveElement(list, cboAdminEntrainementGroupe);
				// The bar combo is saved even for "Niveau" groups, where it may be empty.
				_globale.RubriquesSauveElement(list, cboAdminEntrainementBarre);
				_globale.parametresExercicesListe.Add(list);
				cboAdminEntrainementExercices.Items.Clear();
				_globale.MAJCombo(cboAdminEntrainementExercices, _globale.parametresExercicesListe);

				// Only the group and bar selections are reset; the exercise name text box keeps
				// its value.
				cboAdminEntrainementGroupe.SelectedIndex = -1;
				cboAdminEntrainementBarre.SelectedIndex = -1;
			}
			else
			{
				MessageBox.Show("les trois rubriques nécessaires doivent être renseignées");
			}
		}
		//XXX Administration/pocket
		private void ChbPocket_CheckedChanged(object sender, EventArgs e)
		{
			gpbPocket.Enabled = chbPocket.Checked;
			// Clearing the path when the box is unticked keeps a stale folder from remaining.
			if (!gpbPocket.Enabled)
			{
				txbPocketChemin.Text = "";
			}
		}
		private void BtnPocketCherche_Click(object sender, EventArgs e)
		{
			string nomFichier = _globale.NomFichier(this, false, _globale.typePocket);
			// An empty string from NomFichier is treated as no file chosen, leaving the path
			// unchanged.
			if (nomFichier != "")
			{
				// This keeps only the folder of the chosen file; for example, "C:\Export\data.txt"
				// gives "C:\Export". A name with no directory separator would make Substring throw.
				txbPocketChemin.Text = nomFichier.Substring(0, nomFichier.LastIndexOf(System.IO.Path.DirectorySeparatorChar));
			}
		}
		#endregion
	}
}
