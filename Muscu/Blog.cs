/*
 * Keeps a weekly HTML log of training sessions, putting each saved session as one block into a
 * file named after its week number and year, ordered by date. entrainementSauve scans the dated
 * header spans of the blocks already in that file to find where the new block goes. enrichieBlog
 * then copies the file into tmp.html, inserting or replacing the block on the way, and swaps the
 * copy in. entrainementEcrit writes the block's header from the form, and entrainementArbreEcrit
 * walks the form's tree of groups, exercises and sets to write its body. The fields blogFin and
 * blogSeries carry state through that recursive walk and are reset at the start of each block.
 */
using System;
using System.IO;
using System.Windows.Forms;
namespace Muscu
{
	public class Blog
	{
		/// <summary>
		/// In Lafay mode, becomes true once the last exercise of a group has closed its row, which
		/// lets the set code flush blogSeries; cleared after each flush.
		/// </summary>
		bool blogFin = false;
		/// <summary>
		/// All week files and the temporary tmp.html live in this folder under the application's
		/// base directory.
		/// </summary>
		string repertoireBlog = AppDomain.CurrentDomain.BaseDirectory + @"entrainements\blog\";
		string tab = "\t";
		string tabs = "\t\t";
		/// <summary>
		/// Set colours chosen by a set node's ImageIndex 1 to 4; any other index gives black. The
		/// trailing semicolon belongs to the inline style.
		/// </summary>
		string couleurVert = "#00ff00;";
		string couleurRouge = "#ff0000;";
		string couleurJaune = "#ffff00;";
		string couleurBleu = "#0000ff;";
		/// <summary>
		/// Lafay-mode buffer holding the set cells of every exercise of a group, written out as one
		/// row after the exercise row has closed.
		/// </summary>
		string blogSeries = "";
		
		public Blog()
		{
		}
		
		/// <summary>
		/// Computes ligne, the 1-based line of the week file before which the new block is
		/// inserted, or, when existant is true, where an old block for the same day is replaced,
		/// and hands it to enrichieBlog.
		/// </summary>
		public void entrainementSauve(MainForm feuille)
		{	
			DateTime date = DateTime.Parse(feuille.txbEntrainementDate.Text);
			int ligneFin = 0;
			int ligneDebut = 0;
			int semaine = entrainementSemaine(date);
			int ligne = 1;
			bool existant = false;
			
			// Example: 1 January 2024 is a Monday, so a session on 10 January 2024 falls in week
			// 2, giving "2-2024.html".
			string blogFichierNom = semaine + @"-" + date.Year + ".html";
			if (!File.Exists(repertoireBlog + blogFichierNom))
			{	
				StreamWriter enregistreur = File.CreateText(repertoireBlog + blogFichierNom);
				enregistreur.WriteLine(@"<table class='cadreEntrainement'>");
				enregistreur.WriteLine(tab + "<tr>");
				enregistreur.WriteLine(tabs + "<td>");
				enregistreur.WriteLine(tabs + @"</td>");
				enregistreur.WriteLine(tab + @"</tr>");
				enregistreur.WriteLine(@"</table>");
				enregistreur.Close();
				ligne = 4;
			}
			else
			{
				StreamReader lecteur = File.OpenText(repertoireBlog + blogFichierNom);
				// ligne counts lines from 1; a break leaves it on the current line, while reading
				// to the end leaves it at the line count plus one.
				for (string ligneChaine = lecteur.ReadLine(); ligneChaine != null; ligneChaine = lecteur.ReadLine(), ligne++)
				{
					// A header span carrying the same long date means the day already has a block;
					// ligne then points at that block's span line.
					int existance = ligneChaine.IndexOf("<span style='font-size: 1.2em; font-weight: bold;'>" + date.ToLongDateString());
					if (existance != -1) 
					{
						existant = true;
						break;
					}
					else if (ligneChaine.IndexOf("<span style='font-size: 1.2em; font-weight: bold;'>") != -1)
					{
						// Strips the six tabs and the span opening that entrainementEcrit writes,
						// then everything from "</span>" on, leaving only the date text to parse.
						ligneChaine = ligneChaine.Remove(0,(tabs+tabs+tabs+"<span style='font-size: 1.2em; font-weight: bold;'>").Length);
						ligneChaine = ligneChaine.Remove(ligneChaine.IndexOf(@"</span>"));
						if (DateTime.Parse(ligneChaine).CompareTo(date) < 0)
						{
							// The span is the fourth line of its block, so ligne - 3 is where that
							// block starts; this holds only until the block's closing <hr /> moves
							// ligneFin past it.
							ligneFin = ligne - 3;
						}
						else
						{
							// This is the first block dated later than the new one: step back to
							// its first line and insert before it.
							ligne = ligne - 3;
							ligneDebut = ligne;
							break;
						}
					}
					else if (ligneFin != 0)
					{
						// This is the closing line of a block as written by entrainementEcrit;
						// ligneFin becomes the line after it, so the new block follows the latest
						// earlier block.
						if (ligneChaine == tabs + tab + "<hr />")
						{
							ligneFin = ligne + 1;
						}
					}
				}
				lecteur.Close();
			}
			// Only earlier blocks were found, so the new block goes after the last of them.
			if (ligneDebut == 0 && ligneFin != 0) 
			{
				ligne = ligneFin;
			}
			else
			{
				if (ligne == 7)
				{
					ligne = 4;
				}
			}
			enrichieBlog(feuille, blogFichierNom, ligne, existant);
		}
		
		int entrainementSemaine(DateTime date)
		{
			DateTime debutAnnee = DateTime.Parse(@"01/01/" + date.Year);
			int debutSemaine = (int) debutAnnee.DayOfWeek;
			// DayOfWeek gives Sunday as 0; mapping it to 7 numbers the days Monday 1 to Sunday 7
			// for the formula below.
			if (debutSemaine == 0)
			{
				debutSemaine = 7;
			}
			// Weeks run Monday to Sunday, the first one from 1 January. Example: if 1 January is a
			// Wednesday (3), days 1 to 5 are week 1 and Monday, day 6, starts week 2.
			int semaine = ((date.DayOfYear + debutSemaine - 2) / 7) + 1;
			return semaine;
		}
		
		/// <summary>
		/// Rewrites the file through tmp.html, counting lines from 1 in pointeur. At line ligne it
		/// either writes the new block before that line or, when existant, drops lines up to and
		/// including the next &lt;hr /&gt; and writes the block in their place. dejaEcrit prevents
		/// a second write.
		/// </summary>
		void enrichieBlog(MainForm feuille, string fichierNom, int ligne, bool existant)
		{
			StreamReader lecteur = File.OpenText(repertoireBlog + fichierNom);
			StreamWriter enregistreur = File.CreateText(repertoireBlog + "tmp.html");
			string ligneChaine = lecteur.ReadLine();
			int pointeur = 1;
			bool dejaEcrit = false;
			while (ligneChaine != null)
			{
				if (dejaEcrit || pointeur != ligne)
				{
					enregistreur.WriteLine(ligneChaine);
				}
				else if (existant)
				{
					// The skipped lines are the old block's; its <hr /> is not copied either,
					// because the new block ends with its own.
					while(ligneChaine != null)
					{
						if (ligneChaine == tabs + tab + "<hr />")
						{
							dejaEcrit = entrainementEcrit(feuille, enregistreur);
							break;
						}
						ligneChaine = lecteur.ReadLine();
					}
				}
				else
				{
					dejaEcrit = entrainementEcrit(feuille, enregistreur);
					enregistreur.WriteLine(ligneChaine);
				}
				pointeur ++;
				ligneChaine = lecteur.ReadLine();
			}
			// A ligne one past the last line means append at the end, which the loop never
			// reached.
			if (pointeur == ligne)
			{
				entrainementEcrit(feuille, enregistreur);
			}
			enregistreur.Close();
			lecteur.Close();
			// The original is deleted first because File.Move does not overwrite an existing
			// target.
			File.Delete(repertoireBlog + fichierNom);
			File.Move(repertoireBlog + "tmp.html", repertoireBlog + fichierNom);
		}
		
		/// <summary>
		/// Writes one whole block: a header row with the picker's date and either the duration in
		/// minutes or "à faire", then a body row holding the tree, then the closing &lt;hr /&gt;
		/// that entrainementSauve and enrichieBlog look for. Returns true, which enrichieBlog
		/// stores in dejaEcrit.
		/// </summary>
		bool entrainementEcrit(MainForm feuille, StreamWriter enregistreur)
		{	
			enregistreur.WriteLine(tabs + tab + "<table class='tableauEntrainement'>");
			enregistreur.WriteLine(tabs + tabs + "<tr>");
			enregistreur.WriteLine(tabs + tabs + tab + "<td>");
			enregistreur.WriteLine(tabs + tabs + tabs + "<span style='font-size: 1.2em; font-weight: bold;'>" + feuille.dtpEntrainementDate.Value.ToLongDateString() + "</span>");
			if (feuille.chbEntrainementEtat.Checked)
			{
				enregistreur.WriteLine(tabs + tabs + tabs + "<span style='font-size: 1.2em;'> - " + feuille.txbEntrainementDuree.Text + "min</span>");
			}
			else
			{
				enregistreur.WriteLine(tabs + tabs + tabs + "<span style='font-size: 1.2em;'> - à faire</span>");
			}
			enregistreur.WriteLine(tabs + tabs + tab + "</td>");
			enregistreur.WriteLine(tabs + tabs + "</tr>");
			// Resets the walk state so that a buffer left over from an earlier block does not leak
			// into this one.
			blogFin = false;
			blogSeries = "";
			enregistreur.WriteLine(tabs + tabs + "<tr>");
			enregistreur.WriteLine(tabs + tabs + tab + "<td>");
			enregistreur.WriteLine(tabs + tabs + tabs + "<table>");
			enregistreur.WriteLine(tabs + tabs + tabs + tab + "<tr>");
			entrainementArbreEcrit(feuille, feuille.trvEntrainementListe.Nodes, enregistreur);
			enregistreur.WriteLine(tabs + tabs + tabs + tab + "</tr>");
			enregistreur.WriteLine(tabs + tabs + tabs + "</table>");
			enregistreur.WriteLine(tabs + tabs + tab + "</td>");
			enregistreur.WriteLine(tabs + tabs + "</tr>");
			enregistreur.WriteLine(tabs + tab + "</table>");
			enregistreur.WriteLine(tabs + tab + "<hr />");
			return true;
		}

		/// <summary>
		/// Recursive. Root nodes are groups, each opening a cell with its own table and header row,
		/// and their children are walked before the cell is closed. Below the roots, ImageIndex 0
		/// marks an exercise and 1 to 4 a coloured set. A node's position in its collection decides
		/// which row and list tags open and close.
		/// </summary>
		void entrainementArbreEcrit(MainForm feuille, TreeNodeCollection noeudsCollection, StreamWriter enregistreur)
		{
			for (int compteur = 0; compteur < noeudsCollection.Count; compteur++)
			{
				TreeNode noeud = noeudsCollection[compteur];
				
				if (noeud.Parent == null)
				{
					enregistreur.WriteLine(tabs + tabs + tabs + tabs + "<td class='tableauEntrainementSousTableau'>");
					enregistreur.WriteLine(tabs + tabs + tabs + tabs + tab + "<table>");
					enregistreur.WriteLine(tabs + tabs + tabs + tabs + tabs + "<tr>");
					// In Lafay mode the exercises of a group sit side by side in one row, so the
					// header spans as many columns as the group has children.
					if (feuille.cboEntrainementTravail.Text == "Lafay")
					{
						enregistreur.WriteLine(tabs + tabs + tabs + tabs + tabs + tab + "<td class='tableauEntrainementGroupe' colspan='" + noeud.Nodes.Count + "'>");
					}
					else
					{
						enregistreur.WriteLine(tabs + tabs + tabs + tabs + tabs + tab + "<td class='tableauEntrainementGroupe'>");
					}
					enregistreur.WriteLine(tabs + tabs + tabs + tabs + tabs + tabs + noeud.Text);
					enregistreur.WriteLine(tabs + tabs + tabs + tabs + tabs + tab + "</td>");
					enregistreur.WriteLine(tabs + tabs + tabs + tabs + tabs + "</tr>");
				}
				else if (feuille.cboEntrainementTravail.Text == "Lafay")
				{
					// In Lafay mode the exercise row opens at the first exercise and closes at the
					// last, where blogFin is set. Each exercise's sets are walked before the next
					// exercise, so they cannot go inside the open row and are buffered instead.
					if (noeud.ImageIndex == 0)
					{
						if (compteur == 0)
						{
							enregistreur.WriteLine(tabs + tabs + tabs + tabs + tabs + "<tr>");
							enregistreur.WriteLine(tabs + tabs + tabs + tabs + tabs + tab + "<td class='tableauEntrainementExercice'>");
							enregistreur.WriteLine(tabs + tabs + tabs + tabs + tabs + tabs + noeud.Text);
							enregistreur.WriteLine(tabs + tabs + tabs + tabs + tabs + tab + "</td>");
							// The only exercise of its group is also the last one.
							if (compteur == noeudsCollection.Count - 1)
							{
								enregistreur.WriteLine(tabs + tabs + tabs + tabs + tabs + "</tr>");
								blogFin = true;
							}
						}
						else if (compteur == noeudsCollection.Count - 1)
						{
							enregistreur.WriteLine(tabs + tabs + tabs + tabs + tabs + tab + "<td class='tableauEntrainementExercice'>");
							enregistreur.WriteLine(tabs + tabs + tabs + tabs + tabs + tabs + noeud.Text);
							enregistreur.WriteLine(tabs + tabs + tabs + tabs + tabs + tab + "</td>");
							enregistreur.WriteLine(tabs + tabs + tabs + tabs + tabs + "</tr>");
							blogFin = true;
						}
						else
						{
							enregistreur.WriteLine(tabs + tabs + tabs + tabs + tabs + tab + "<td class='tableauEntrainementExercice'>");
							enregistreur.WriteLine(tabs + tabs + tabs + tabs + tabs + tabs + noeud.Text);
							enregistreur.WriteLine(tabs + tabs + tabs + tabs + tabs + tab + "</td>");
						}
					}
					else
					{
						string couleur = "#000000;";
						switch (noeud.ImageIndex)
						{
								case 1:
									couleur = couleurVert;
									break;
								case 2:
									couleur = couleurRouge;
									break;
								case 3:
									couleur = couleurJaune;
									break;
								case 4:
									couleur = couleurBleu;
									break;
						}
						if (compteur == 0)
						{
							// Each exercise's sets become one cell of the buffered row: a list
							// opened at the first set and closed at the last.
							blogSeries = blogSeries + tabs + tabs + tabs + tabs + tabs + tab + "<td>\n";
							blogSeries = blogSeries + tabs + tabs + tabs + tabs + tabs + tabs + "<ul>\n";
							blogSeries = blogSeries + tabs + tabs + tabs + tabs + tabs + tabs + tab + "<li><span style='color: " + couleur + "'>" + noeud.Text + "</span></li>\n";
							// A single set closes its list at once.
							if (compteur == noeudsCollection.Count - 1)
							{
								blogSeries = blogSeries + tabs + tabs + tabs + tabs + tabs + tabs + "</ul>\n";
								blogSeries = blogSeries + tabs + tabs + tabs + tabs + tabs + tab + "</td>\n";
							}
						}
						else if (compteur == noeudsCollection.Count - 1)
						{
							blogSeries = blogSeries + tabs + tabs + tabs + tabs + tabs + tabs + tab + "<li><span style='color: " + couleur + "'>" + noeud.Text + "</span></li>\n";
							blogSeries = blogSeries + tabs + tabs + tabs + tabs + tabs + tabs + "</ul>\n";
							blogSeries = blogSeries + tabs + tabs + tabs + tabs + tabs + tab + "</td>\n";
						}
						else
						{
							blogSeries = blogSeries + tabs + tabs + tabs + tabs + tabs + tabs + tab + "<li><span style='color: " + couleur + "'>" + noeud.Text + "</span></li>\n";
						}
						// The buffer is flushed only after the last exercise (blogFin) and at the
						// last set of its collection, then emptied for the next group.
						if (blogFin && compteur == noeudsCollection.Count - 1)
						{
							enregistreur.WriteLine(tabs + tabs + tabs + tabs + tabs + "<tr>");
							// Write rather than WriteLine, since every buffered line already ends
							// in "\n".
							enregistreur.Write(blogSeries);
							enregistreur.WriteLine(tabs + tabs + tabs + tabs + tabs + "</tr>");
							blogSeries = "";
							blogFin = false;
						}
					}
				}
				else if (noeud.ImageIndex == 0)
				{
					// Outside Lafay mode, each exercise gets a row of its own, followed by a row
					// listing its sets.
					enregistreur.WriteLine(tabs + tabs + tabs + tabs + tabs + "<tr>");
					enregistreur.WriteLine(tabs + tabs + tabs + tabs + tabs + tab + "<td class='tableauEntrainementExercice'>");
					enregistreur.WriteLine(tabs + tabs + tabs + tabs + tabs + tabs + noeud.Text);
					enregistreur.WriteLine(tabs + tabs + tabs + tabs + tabs + tab + "</td>");
					enregistreur.WriteLine(tabs + tabs + tabs + tabs + tabs + "</tr>");
				}
				else
				{
					string couleur = "#000000;";
					switch (noeud.ImageIndex)
					{
							case 1:
								couleur = couleurVert;
								break;
							case 2:
								couleur = couleurRouge;
								break;
							case 3:
								couleur = couleurJaune;
								break;
							case 4:
								couleur = couleurBleu;
								break;
					}
					if (compteur == 0)
					{
						enregistreur.WriteLine(tabs + tabs + tabs + tabs + tabs + "<tr>");
						enregistreur.WriteLine(tabs + tabs + tabs + tabs + tabs + tab + "<td>");
						enregistreur.WriteLine(tabs + tabs + tabs + tabs + tabs + tabs + "<ul>");
						enregistreur.WriteLine(tabs + tabs + tabs + tabs + tabs + tabs + tab + "<li><span style='color: " + couleur + "'>" + noeud.Text + "</span></li>");
						// A single set closes its list and row at once.
						if (compteur == noeudsCollection.Count - 1)
						{
							enregistreur.WriteLine(tabs + tabs + tabs + tabs + tabs + tabs + "</ul>");
							enregistreur.WriteLine(tabs + tabs + tabs + tabs + tabs + tab + "</td>");
							enregistreur.WriteLine(tabs + tabs + tabs + tabs + tabs + "</tr>");
						}
					}
					else if (compteur == noeudsCollection.Count - 1)
					{
						enregistreur.WriteLine(tabs + tabs + tabs + tabs + tabs + tabs + tab + "<li><span style='color: " + couleur + "'>" + noeud.Text + "</span></li>");
						enregistreur.WriteLine(tabs + tabs + tabs + tabs + tabs + tabs + "</ul>");
						enregistreur.WriteLine(tabs + tabs + tabs + tabs + tabs + tab + "</td>");
						enregistreur.WriteLine(tabs + tabs + tabs + tabs + tabs + "</tr>");
					}
					else
					{
						enregistreur.WriteLine(tabs + tabs + tabs + tabs + tabs + tabs + tab + "<li><span style='color: " + couleur + "'>" + noeud.Text + "</span></li>");
					}
				}
				
				// Children are walked right after their parent is written, so an exercise's sets
				// come before the next exercise.
				if (noeud.Nodes.Count > 0)
				{
					entrainementArbreEcrit(feuille, noeud.Nodes, enregistreur);
				}
				
				// The group's table and cell are closed only after all its descendants have been
				// written.
				if (noeud.Parent == null)
				{
					enregistreur.WriteLine(tabs + tabs + tabs + tabs + tab + "</table>");
					enregistreur.WriteLine(tabs + tabs + tabs + tabs + "</td>");
				}
			}
		}
	}
}
