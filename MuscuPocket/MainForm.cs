/*
 * Runs a workout session from an XML plan file. On load it picks a .ent file in the device's
 * MuscuPocket folder, preferring one whose name holds today's date, and turns the elements under
 * its cycle element into a tree of groups, exercises and series. Node colour carries the state
 * (red pending, blue partly done, green done), and a node's Tag holds its target and pause as
 * "target-pause" text. Selecting a series asks for the reps done, turns it green, starts the pause
 * countdown, recolours its ancestors and moves on to the next pending exercise; selecting another
 * non-root node opens the shared comment sheet. When every top-level node is green, or on the save
 * button or on closing, the session writes its date, comment, duration and results back over the
 * same file and the application exits.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Xml;

namespace MuscuPocket
{
	public class MainForm: Form
	{
        /// <summary>
        /// Element and attribute names of the plan file, shared by chargeFichier, attributCharge
        /// and sauveFichier so that reading and writing agree.
        /// </summary>
        string entrainement="entrainement";
        string entrainementReps="reps";
        string entrainementCible="cible";
        string entrainementNom="nom";
        string entrainementExercice="exercice";
        string entrainementSerie="serie";
        string entrainementSeries="series";
        string entrainementPause="pause";
        string entrainementInfo="info";
        string entrainementInfos="infos";
        string entrainementCycle="cycle";
        string entrainementEtat="etat";
        string entrainementPeriode="periode";
        string entrainementTravail="travail";
        string entrainementDuree = "duree";
        string entrainementDate = "date";
        string entrainementCommentaire = "commentaire";
        string entrainementPrevision = "prevision";
        /// <summary>
        /// Line break and indents written by hand with WriteRaw, as the writer's default formatting
        /// adds none.
        /// </summary>
        string ligne="\r\n";
        string tabs = "\t\t";
        string tab = "\t";
        /// <summary>
        /// Full path of the plan, set in MainForm_Load, read by chargeFichier and overwritten by
        /// sauveFichier; an empty value means no .ent file was found.
        /// </summary>
        string fichier = "";
        /// <summary>
        /// True while trouvePremier changes the selection itself, so TrvExercices_AfterSelect
        /// ignores that change instead of opening a dialog.
        /// </summary>
        bool attente;
        /// <summary>
        /// heureDebut also acts as a flag: its default, DateTime.MinValue, tells MainForm_Closing
        /// that no session is open.
        /// </summary>
        DateTime heureDebut, heureFin;
        /// <summary>
        /// Seconds left in the current pause; tmrPause_Tick shows it and counts it down to 0.
        /// </summary>
        int tempsPause;
        /// <summary>
        /// One comment sheet for the whole session: its text box gathers prevision lines at load
        /// and per-exercise notes, and sauveFichier saves its text.
        /// </summary>
        FeuilleCommentaire feuilleCommentaire = new FeuilleCommentaire();

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button btnEnregistrer;
        private System.Windows.Forms.Label lblSceance;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TreeView trvExercices;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblPause;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Timer tmrPause;

		public MainForm()
		{
			InitializeComponent();
		}

        /// <summary>
        /// Runs the form's message loop until the form closes.
        /// </summary>
        public static void Main(string[] args)
        {
            Application.Run(new MainForm());
        }

        private void MainForm_Load(object sender, EventArgs e)
		{
            System.Version version = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version;
            this.Text = "MuscuPocket " + version.Major.ToString() + "." + version.Minor.ToString();

            // An empty Tag stands for no period or work info; chargeFichier replaces it when an
            // info element carries travail, and sauveFichier splits it on '-'.
            trvExercices.Tag = "";
            string chemin = "\\My Documents\\MuscuPocket";
            // Each file seen becomes the candidate, so without a match the last file listed is
            // used; a name holding today's date, formatted as "dd MMMM yyyy" in the current
            // culture, is taken at once.
            foreach (string fic in Directory.GetFiles(chemin, "*.ent"))
            {
                fichier = fic;
                if (fic.IndexOf(DateTime.Now.Date.ToString("dd MMMM yyyy"))!=-1)
                {
                    fichier = fic;
                    break;
                }
            }
            if (fichier == "")
            {
                MessageBox.Show("fichier inexistant", "Ouverture d'un fichier");
                Close();
                return;
            }
            // On a read error chargeFichier has already shown its message; heureDebut is still
            // MinValue, so closing here does not trigger a save.
            bool fichierOk = chargeFichier();
            if (!fichierOk)
            {
                Close();
                return;
            }
            // Set only after a successful load, which is what arms the save in MainForm_Closing.
            heureDebut = DateTime.Now;
            lblSceance.Text = "Scéance du " + DateTime.Now.Date.ToLongDateString() + " à " + heureDebut.ToShortTimeString();
		}

        /// <summary>
        /// Starts the pause countdown from a node's Tag. With a dash, the part after it is the
        /// pause in seconds: Tag "8-90" gives 90 and shows it at once. Without a dash, the whole
        /// Tag is parsed as seconds, as with an exercise's "120". An empty part after the dash, as
        /// in "8-", leaves tempsPause as it was but still enables the timer. A non-numeric value
        /// makes int.Parse throw. Enabling a running timer just carries on with the new count.
        /// </summary>
        private void TimerLance(TreeNode noeud)
        {
            // A node with no target or pause leaves the timer untouched.
            if (noeud.Tag == null || noeud.Tag.ToString() == "")
            {
               return;
            }
            if (noeud.Tag.ToString().IndexOf('-') != -1)
            {
                string[] parties = noeud.Tag.ToString().Split('-');
                if (parties[1] != "")
                {
                    lblPause.Text = parties[1];
                    tempsPause = int.Parse(parties[1]);
                }
            }
            else
            {
                tempsPause = int.Parse(noeud.Tag.ToString());
            }
            tmrPause.Enabled = true;
        }

        /// <summary>
        /// Handles user selections only. A node whose Tag holds a dash (a series with both target
        /// and pause) is validated through an input box. Any other non-root node opens the comment
        /// sheet, and root nodes do nothing.
        /// </summary>
        private void TrvExercices_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (! attente)
            {
                if (trvExercices.SelectedNode.Tag != null && trvExercices.SelectedNode.Tag.ToString() != "" && trvExercices.SelectedNode.Tag.ToString().IndexOf('-') != -1)
                {
                    // The box starts with the node's current text, the planned reps; an empty
                    // answer, which is also what cancelling returns, counts as no validation.
                    string valeur = Microsoft.VisualBasic.Interaction.InputBox("Série effectuée", "valider une série", trvExercices.SelectedNode.Text, 0, 0);
                    if (valeur != "")
                    {
                        trvExercices.SelectedNode.Text = valeur;
                        trvExercices.SelectedNode.ForeColor = Color.Green;
                        // Order matters: the series must be green before couleurParent counts its
                        // siblings, and the parents must be recoloured before trouvePremier and
                        // testTermine read the colours of exercises and top-level nodes.
                        TimerLance(trvExercices.SelectedNode);
                        couleurParent(trvExercices.SelectedNode);
                        trouvePremier(trvExercices);
                        testTermine(trvExercices);
                        return;
                    }
                    else
                    {
                        // Moves the selection up to the exercise, so the series stays red and
                        // unvalidated.
                        trvExercices.SelectedNode = trvExercices.SelectedNode.Parent;
                    }
                }
                else
                {
                    if (trvExercices.SelectedNode.Parent != null)
                    {
                        // An exercise's note is its line "name : ..." in the sheet, found by the
                        // first occurrence of the node text anywhere in it, so a name contained in
                        // an earlier line matches there.
                        int indice = texteRecherche(feuilleCommentaire.txbCommentaire.Text, trvExercices.SelectedNode.Text);
                        if (indice == -1)
                        {
                            feuilleCommentaire.txbCommentaire.Text = feuilleCommentaire.txbCommentaire.Text + trvExercices.SelectedNode.Text + " : x X y Kgs" + ligne;
                            // Length - 2 puts the caret just before the trailing "\r\n", right
                            // after "Kgs".
                            feuilleCommentaire.txbCommentaire.SelectionStart = feuilleCommentaire.txbCommentaire.Text.Length - 2;
                        }
                        else
                        {
                            // Skips the name and " : " so the caret starts on the value; "Squat"
                            // found at 0 puts it at 8.
                            feuilleCommentaire.txbCommentaire.SelectionStart = indice + trvExercices.SelectedNode.Text.Length + 3;
                        }
                        // Modal: the tree waits until the sheet is closed.
                        feuilleCommentaire.ShowDialog();
                    }
                }
            }
        }

        private void BtnEnregistrerClick(object sender, EventArgs e)
        {
            fin();
        }

        /// <summary>
        /// Applies one attribute of a plan element to the node just created for it. reps and nom
        /// replace the text, and reps also marks the node pending. cible and pause build the
        /// "target-pause" Tag, prevision appends a line to the comment sheet, and other attributes
        /// are ignored.
        /// </summary>
        private void attributCharge(TreeNode noeud, string propriete, string valeur)
        {
            if (propriete == entrainementReps)
            {
                noeud.Text = valeur;
                noeud.ForeColor = Color.Red;
                return;
            }
            if (propriete == entrainementNom)
            {
                noeud.Text = valeur;
                return;
            }
            if (propriete == entrainementCible)
            {
                // A pause read before the target stays after it.
                noeud.Tag = valeur + noeud.Tag;
                return;
            }
            if (propriete == entrainementPrevision)
            {
                // Uses the node's text at this moment, so the line carries the exercise name only
                // if nom came before prevision in the element; otherwise it carries the element
                // name.
                feuilleCommentaire.txbCommentaire.Text = feuilleCommentaire.txbCommentaire.Text + noeud.Text + " : " + valeur + ligne;
                return;
            }
            if (propriete == entrainementPause)
            {
                // Without a target (an exercise's pause) the Tag starts with "-", which
                // chargeFichier strips afterwards.
                noeud.Tag = noeud.Tag + "-" + valeur;
            }
        }

        /// <summary>
        /// Reads the plan with a forward-only reader in two phases. Before the cycle element only
        /// info attributes are kept; after it, each element but entrainement becomes a tree node
        /// under the innermost open one. Returns true only when the whole file was read; any
        /// exception shows the line reached and returns false.
        /// </summary>
        private bool chargeFichier()
        {
            FileInfo fichierEntrainement = new FileInfo(fichier);
            bool retour = false;
            if (fichierEntrainement.Exists)
            {
                XmlTextReader reader = new XmlTextReader(fichier);
                // With no resolver the reader fetches no external DTD or entity.
                reader.XmlResolver = null;
                // Node of the innermost open element; null means new nodes go at the root of the
                // tree.
                TreeNode noeud = null;
                trvExercices.Nodes.Clear();
                // Becomes true at the cycle element and stays so for the rest of the file.
                bool premier = false;
                // Kept across info elements, so the Tag pairs the last periode seen with each
                // travail: periode "P2" then travail "force" give "P2-force".
                string periode = "";
                try
                {
                    while (reader.Read())
                    {
                     
                        if(!premier)
                        {
                            if (reader.NodeType == XmlNodeType.Element)
                            {
                                if (reader.LocalName.Equals(entrainementCycle))
                                {
                                    premier = true;
                                    continue;
                                }
                                else if (reader.LocalName.Equals(entrainementInfo))
                                {
                                    reader.MoveToAttribute(entrainementPeriode);
                                    if (reader.Value != "")
                                    {
                                        periode = reader.Value;
                                    }
                                    reader.MoveToAttribute(entrainementTravail);
                                    if (reader.Value != "")
                                    {
                                        trvExercices.Tag = periode + "-" + reader.Value;
                                    }
                                    continue;
                                }
                            }
                        }
                        else
                        {
                            TreeNode nouveauNoeud = null;
                            if (reader.NodeType == XmlNodeType.Element)
                            {
                                // Read before moving to the attributes, where IsEmptyElement no
                                // longer describes the element.
                                bool isEmptyElement = reader.IsEmptyElement;
                                if (reader.Name != entrainement)
                                {
                                    nouveauNoeud = new TreeNode();
                                    nouveauNoeud.Text = reader.Name;
                                    nouveauNoeud.ForeColor = Color.Red;
                                }
                                int count = reader.AttributeCount;
                                if (count > 0)
                                {
                                    for (int compteur = 0; compteur < count; compteur++)
                                    {
                                        reader.MoveToAttribute(compteur);
                                        attributCharge(nouveauNoeud, reader.Name, reader.Value);

                                    }
                                    // Removes the leading dash left by a pause without a target;
                                    // all dashes are replaced, so "-90" becomes "90" and is read
                                    // as seconds only. A node with neither keeps no Tag.
                                    if (nouveauNoeud.Tag != null && nouveauNoeud.Tag.ToString().IndexOf('-') == 0)
                                    {
                                        nouveauNoeud.Tag = nouveauNoeud.Tag.ToString().Replace("-", "");
                                    }
                                }

                                if (nouveauNoeud != null)
                                {
                                    if (noeud != null)
                                    {
                                        noeud.Nodes.Add(nouveauNoeud);
                                    }
                                    else
                                    {
                                        trvExercices.Nodes.Add(nouveauNoeud);
                                    }
                                    // An empty element raises no EndElement, so only an element
                                    // with content becomes the current parent.
                                    if (!isEmptyElement)
                                    {
                                        noeud = nouveauNoeud;
                                    }
                                }

                            }
                            else if (reader.NodeType == XmlNodeType.EndElement)
                            {
                                // The cycle and entrainement end tags have no node; any other end
                                // tag climbs one level, back to null after a top-level element.
                                if (reader.Name != entrainementCycle)
                                {
                                    if (reader.Name != entrainement)
                                    {
                                        noeud = noeud.Parent;
                                    }
                                }
                            }
                            else if (reader.NodeType == XmlNodeType.Text)
                            {
                                // Text content becomes a plain child node holding that text;
                                // whitespace between elements arrives as Whitespace nodes and is
                                // not added.
                                noeud.Nodes.Add(reader.Value);
                            }
                        }
                    }
                    // Selects the first pending exercise and starts its pause as the session
                    // opens.
                    trouvePremier(trvExercices);
                    retour = true; 
                }
                catch
                {
                    // retour stays false, so MainForm_Load closes the form.
                    MessageBox.Show("Erreur lors de la lecture du fichier ligne " + reader.LineNumber);
                }
                finally
                {
                    reader.Close();
                }
                return retour;
                
            }
            MessageBox.Show("fichier inexistant", "Ouverture d'un fichier");
            return retour;           
        }

        /// <summary>
        /// Overwrites the loaded file with the session: an infos block (today's date, state "A
        /// valider", period, work, duration, comment text), then the cycle. Top nodes become
        /// elements named by their text, holding exercice and serie elements. Returns true once
        /// written; a writer exception is not caught here and reaches fin, and the writer is closed
        /// either way.
        /// </summary>
        private bool sauveFichier()
        {
            string stringCommentaire = feuilleCommentaire.txbCommentaire.Text;
            // Whole minutes, truncated: a session from 18:00:00 to 19:15:40 gives 75.67, saved as
            // 75. heureDebut must still hold the start time here, which is why fin resets it only
            // after saving.
            int duree = (int)heureFin.Subtract(heureDebut).TotalMinutes;
            XmlTextWriter monXmlTextWriter = new XmlTextWriter(fichier, Encoding.UTF8);
            try
            {
                monXmlTextWriter.WriteStartDocument(true);
                monXmlTextWriter.WriteRaw(ligne);
                monXmlTextWriter.WriteStartElement("entrainement");
                monXmlTextWriter.WriteRaw(ligne);
                monXmlTextWriter.WriteRaw(tab);
                monXmlTextWriter.WriteStartElement(entrainementInfos);
                monXmlTextWriter.WriteRaw(ligne);
                monXmlTextWriter.WriteRaw(tabs);
                monXmlTextWriter.WriteStartElement(entrainementInfo);
                monXmlTextWriter.WriteAttributeString(entrainementDate, DateTime.Now.Date.ToString("dd MMMM yyyy"));
                monXmlTextWriter.WriteEndElement();
                monXmlTextWriter.WriteRaw(ligne);
                monXmlTextWriter.WriteRaw(tabs);
                monXmlTextWriter.WriteStartElement(entrainementInfo);
                monXmlTextWriter.WriteAttributeString(entrainementEtat, "A valider");
                monXmlTextWriter.WriteEndElement();
                monXmlTextWriter.WriteRaw(ligne);
                // Tag "P2-force" gives period "P2" and work "force". The empty Tag left when no
                // travail was read gives only an empty period, and a Tag with more dashes gives
                // more than two parts, so no work line is written.
                string[] infos = trvExercices.Tag.ToString().Split('-');
                monXmlTextWriter.WriteRaw(tabs);
                monXmlTextWriter.WriteStartElement(entrainementInfo);
                monXmlTextWriter.WriteAttributeString(entrainementPeriode, infos[0]);
                monXmlTextWriter.WriteEndElement();
                monXmlTextWriter.WriteRaw(ligne);
                if (infos.Length == 2)
                {
                    monXmlTextWriter.WriteRaw(tabs);
                    monXmlTextWriter.WriteStartElement(entrainementInfo);
                    monXmlTextWriter.WriteAttributeString(entrainementTravail, infos[1]);
                    monXmlTextWriter.WriteEndElement();
                    monXmlTextWriter.WriteRaw(ligne);
                }

                monXmlTextWriter.WriteRaw(tabs);
                monXmlTextWriter.WriteStartElement(entrainementInfo);
                monXmlTextWriter.WriteAttributeString(entrainementDuree, duree.ToString());
                monXmlTextWriter.WriteEndElement();
                monXmlTextWriter.WriteRaw(ligne);
                monXmlTextWriter.WriteRaw(tabs);
                monXmlTextWriter.WriteStartElement(entrainementInfo);
                monXmlTextWriter.WriteAttributeString(entrainementCommentaire, stringCommentaire);
                monXmlTextWriter.WriteEndElement();
                monXmlTextWriter.WriteRaw(ligne);
                monXmlTextWriter.WriteRaw(tab);
                monXmlTextWriter.WriteEndElement();
                monXmlTextWriter.WriteRaw(ligne);
                monXmlTextWriter.WriteRaw(tab);
                monXmlTextWriter.WriteStartElement(entrainementCycle);
                monXmlTextWriter.WriteRaw(ligne);
                // Only three levels are walked, so nodes below a series are not written.
                foreach (TreeNode niveau1 in trvExercices.Nodes)
                {
                    monXmlTextWriter.WriteRaw(tabs);
                    monXmlTextWriter.WriteStartElement(niveau1.Text);
                    monXmlTextWriter.WriteRaw(ligne);
                    foreach (TreeNode niveau2 in niveau1.Nodes)
                    {
                        monXmlTextWriter.WriteRaw(tabs+tab);
                        monXmlTextWriter.WriteStartElement(entrainementExercice);
                        monXmlTextWriter.WriteAttributeString(entrainementNom, niveau2.Text);
                        // The count of child nodes, i.e. the series listed under the exercise.
                        monXmlTextWriter.WriteAttributeString(entrainementSeries, niveau2.Nodes.Count.ToString());
                        monXmlTextWriter.WriteRaw(ligne);
                        foreach (TreeNode niveau3 in niveau2.Nodes)
                        {
                            monXmlTextWriter.WriteRaw(tabs + tabs);
                            monXmlTextWriter.WriteStartElement(entrainementSerie);
                            monXmlTextWriter.WriteAttributeString(entrainementReps, niveau3.Text);
                            // Each series keeps only the reps shown and the target part of its
                            // Tag, the part before the dash when there is one: "8-90" saves 8.
                            string cible;
                            if (niveau3.Tag.ToString().IndexOf('-') != -1)
                            {
                                string[] parties = niveau3.Tag.ToString().Split('-');
                                cible = parties[0];
                            }
                            else
                            {
                                cible = niveau3.Tag.ToString();
                            }
                            monXmlTextWriter.WriteAttributeString(entrainementCible, cible);
                            monXmlTextWriter.WriteEndElement();
                            monXmlTextWriter.WriteRaw(ligne);
                        }
                        monXmlTextWriter.WriteRaw(tabs + tab);
                        monXmlTextWriter.WriteEndElement();
                        monXmlTextWriter.WriteRaw(ligne);
                    }
                    monXmlTextWriter.WriteRaw(tabs);
                    monXmlTextWriter.WriteEndElement();
                    monXmlTextWriter.WriteRaw(ligne);

                }
                monXmlTextWriter.WriteRaw(tab);
                monXmlTextWriter.WriteEndElement();
                monXmlTextWriter.WriteRaw(ligne);
                monXmlTextWriter.WriteEndDocument();
                monXmlTextWriter.Flush();
                MessageBox.Show("Sauvegarde terminée", "Sauvegarde");
                return true;
            }
            finally
            {
                monXmlTextWriter.Close();
            }
        }

        /// <summary>
        /// Recolours the ancestors of a just-changed node. The parent turns green and collapses
        /// when all its children are green, else blue: two green series out of three make the
        /// exercise blue. It then repeats one level up and stops after the top-level node, so noeud
        /// must have a parent.
        /// </summary>
        private void couleurParent(TreeNode noeud)
        {
            int syntheseNoeuds = 0;
            foreach (TreeNode freres in noeud.Parent.Nodes)
            {
                if (freres.ForeColor == Color.Green)
                {
                    syntheseNoeuds = syntheseNoeuds + 1;
                }
            }
            if (noeud.Parent.GetNodeCount(false) == syntheseNoeuds)
            {
                noeud.Parent.ForeColor = Color.Green;
                noeud.Parent.Collapse();
            }
            else
            {
                noeud.Parent.ForeColor = Color.Blue;
            }
            if (noeud.Parent.Parent != null)
            {
                couleurParent(noeud.Parent);
            }
        }

        /// <summary>
        /// Looks only at the first top-level node that is not green. Within it, green exercises are
        /// passed over, a blue one ends the search with the selection left alone, and the first red
        /// one is selected, expanded and has its pause started. Once the last series of an exercise
        /// turns it green, the next red exercise, say with pause 120, is selected and the countdown
        /// restarts at 120.
        /// </summary>
        private void trouvePremier(TreeView arbre)
        {
            foreach (TreeNode niveau in arbre.Nodes)
            {
                if (niveau.ForeColor == Color.Red || niveau.ForeColor == Color.Blue)
                {
                    foreach (TreeNode noeud in niveau.Nodes)
                    {
                        if (noeud.ForeColor == Color.Blue)
                        {
                            break;
                        }
                        else
                        {
                            if (noeud.ForeColor == Color.Red)
                            {
                                // attente is cleared again before leaving, so later taps are
                                // handled.
                                attente = true;
                                TimerLance(noeud);
                                trvExercices.SelectedNode=noeud;
                                noeud.Expand();
                                attente = false;
                                break;
                            }
                        }
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// Ends the session when every top-level node is green; an empty tree counts as finished.
        /// </summary>
        private void testTermine(TreeView arbre)
        {
            bool testNoeud=true;
            foreach (TreeNode niveau in arbre.Nodes)
            {
                if (niveau.ForeColor != Color.Green)
                {
                    testNoeud = false;
                    break;
                }
            }
            if (testNoeud)
            {
                fin();
            }
        }

        /// <summary>
        /// Closes the session: records the end time, lets the user edit the comment sheet once
        /// more, saves, then closes the form and exits.
        /// </summary>
        private void fin()
        {
            heureFin = System.DateTime.Now;
            feuilleCommentaire.ShowDialog();
            sauveFichier();
            // The session is saved: the Closing that Close raises must not run fin again.
            heureDebut = DateTime.MinValue;
            Close();
            Application.Exit();
        }

        /// <summary>
        /// Position of the first occurrence of recherche in reference, or -1, using the current
        /// culture's comparison.
        /// </summary>
        private int texteRecherche(string reference, string recherche)
        {
            return reference.IndexOf(recherche);
        }

        /// <summary>
        /// Fires every second: shows the count, then decrements it, and stops the timer on the tick
        /// that shows 0, so a pause of 90 shows 90 down to 0 over 91 ticks. Setting the label here
        /// also covers TimerLance's no-dash path, which leaves the label unchanged.
        /// </summary>
        private void tmrPause_Tick(object sender, EventArgs e)
        {
            lblPause.Text = tempsPause.ToString();
            if (tempsPause == 0)
            {
                tmrPause.Enabled=false;
            }
            else
            {
                tempsPause--;
            }
        }

        /// <summary>
        /// Closing the form in any way runs fin once a plan is loaded and not yet saved; without
        /// one (no file, a read error, fin already done) there is no session to save.
        /// </summary>
        private void MainForm_Closing(object sender, CancelEventArgs e)
        {
            if (heureDebut != DateTime.MinValue)
            {
                fin();
            }
        }

        /// <summary>
        /// Releases the designer components along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur Windows Form

        /// <summary>
        /// Designer layout: creates the controls and sets the 1000 ms timer interval that makes
        /// tempsPause count seconds. It also wires the Load, Closing, Click and AfterSelect
        /// handlers.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.btnEnregistrer = new System.Windows.Forms.Button();
            this.lblSceance = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.trvExercices = new System.Windows.Forms.TreeView();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblPause = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.tmrPause = new System.Windows.Forms.Timer();
            this.SuspendLayout();
            // 
            // btnEnregistrer
            // 
            this.btnEnregistrer.Location = new System.Drawing.Point(155, 268);
            this.btnEnregistrer.Name = "btnEnregistrer";
            this.btnEnregistrer.Size = new System.Drawing.Size(82, 23);
            this.btnEnregistrer.TabIndex = 33;
            this.btnEnregistrer.Text = "Enregistrer";
            this.btnEnregistrer.Click += new System.EventHandler(this.BtnEnregistrerClick);
            // 
            // lblSceance
            // 
            this.lblSceance.Location = new System.Drawing.Point(6, 0);
            this.lblSceance.Name = "lblSceance";
            this.lblSceance.Size = new System.Drawing.Size(231, 30);
            this.lblSceance.Text = "Scéance";
            this.lblSceance.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label13
            // 
            this.label13.ForeColor = System.Drawing.Color.Lime;
            this.label13.Location = new System.Drawing.Point(177, 223);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(60, 13);
            this.label13.Text = "Effectué";
            // 
            // label12
            // 
            this.label12.ForeColor = System.Drawing.Color.Blue;
            this.label12.Location = new System.Drawing.Point(112, 223);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(59, 13);
            this.label12.Text = "En cours";
            // 
            // label11
            // 
            this.label11.ForeColor = System.Drawing.Color.Red;
            this.label11.Location = new System.Drawing.Point(6, 221);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(80, 15);
            this.label11.Text = "Non effectué";
            // 
            // trvExercices
            // 
            this.trvExercices.Location = new System.Drawing.Point(6, 33);
            this.trvExercices.Name = "trvExercices";
            this.trvExercices.Size = new System.Drawing.Size(231, 184);
            this.trvExercices.TabIndex = 32;
            this.trvExercices.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.TrvExercices_AfterSelect);
            // 
            // pictureBox4
            // 
            this.pictureBox4.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox4.Image")));
            this.pictureBox4.Location = new System.Drawing.Point(95, 223);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(15, 15);
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.label1.Location = new System.Drawing.Point(6, 263);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(146, 28);
            this.label1.Text = "Clic sur un exercice pour commentaire";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(3, 245);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(80, 18);
            this.label2.Text = "Reprise dans";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblPause
            // 
            this.lblPause.BackColor = System.Drawing.SystemColors.WindowText;
            this.lblPause.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.lblPause.ForeColor = System.Drawing.SystemColors.Window;
            this.lblPause.Location = new System.Drawing.Point(85, 244);
            this.lblPause.Name = "lblPause";
            this.lblPause.Size = new System.Drawing.Size(38, 20);
            this.lblPause.Text = "0";
            this.lblPause.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(129, 245);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(56, 18);
            this.label4.Text = "secondes";
            this.label4.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // tmrPause
            // 
            this.tmrPause.Interval = 1000;
            this.tmrPause.Tick += new System.EventHandler(this.tmrPause_Tick);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 294);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.lblPause);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnEnregistrer);
            this.Controls.Add(this.lblSceance);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.pictureBox4);
            this.Controls.Add(this.trvExercices);
            this.MinimizeBox = false;
            this.Name = "MainForm";
            this.Text = "MuscuPocket";
            this.Closing += new System.ComponentModel.CancelEventHandler(this.MainForm_Closing);
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.ResumeLayout(false);

        }
        #endregion

    }

	/// <summary>
	/// A modal sheet holding one multiline text box, which MainForm fills and reads directly
	/// through txbCommentaire. Each paint turns the input panel on and sets blocage; closing turns
	/// both off.
	/// </summary>
	public class FeuilleCommentaire: System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
        public System.Windows.Forms.TextBox txbCommentaire;
        private System.Windows.Forms.StatusBar statusBar1;
        private MainMenu mainMenu1;
        private Microsoft.WindowsCE.Forms.InputPanel inputPanel1;
        public bool blocage;
	
        protected override void Dispose(bool disposing)
		{
			if(disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Code généré par le Concepteur Windows Form

		private void InitializeComponent()
		{
            this.txbCommentaire = new System.Windows.Forms.TextBox();
            this.statusBar1 = new System.Windows.Forms.StatusBar();
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.inputPanel1 = new Microsoft.WindowsCE.Forms.InputPanel();
            this.SuspendLayout();
            // 
            // txbCommentaire
            // 
            this.txbCommentaire.Location = new System.Drawing.Point(3, 3);
            this.txbCommentaire.Multiline = true;
            this.txbCommentaire.Name = "txbCommentaire";
            this.txbCommentaire.Size = new System.Drawing.Size(234, 263);
            this.txbCommentaire.TabIndex = 4;
            // 
            // statusBar1
            // 
            this.statusBar1.Location = new System.Drawing.Point(0, 0);
            this.statusBar1.Name = "statusBar1";
            this.statusBar1.Text = "statusBar1";
            // 
            // FeuilleCommentaire
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 268);
            this.Controls.Add(this.txbCommentaire);
            this.Menu = this.mainMenu1;
            this.MinimizeBox = false;
            this.Name = "FeuilleCommentaire";
            this.Text = "Commentaire";
            this.TopMost = true;
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.FeuilleCommentaire_Paint);
            this.Closed += new System.EventHandler(this.FeuilleCommentaire_Closed);
            this.ResumeLayout(false);

		}
		#endregion

        public FeuilleCommentaire()
		{
			InitializeComponent();
        }

        private void FeuilleCommentaire_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            inputPanel1.Enabled = true;
            blocage = true;
        }

        private void FeuilleCommentaire_Closed(object sender, System.EventArgs e)
        {
           inputPanel1.Enabled = false;
           blocage = false;
        }

    }
}
