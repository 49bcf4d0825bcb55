using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;

namespace Muscu
{
    public class Impression
    {
        private TreeView _noeuds;
        private string _commentaire = "";
        private string _duree = "";
        private bool _entrainement;
        private PrintDocument _prDoc;
        private PrintAction _printAction = PrintAction.PrintToPreview;
        //variables participant à l'aperçu et l'impression
        private int _currentPrintPage = 1;
        private int _maxPage = 1;
        //hauteur, comptée depuis le haut de la première page, où commence la page en cours
        private int _hautPage = 0;

        //construction du document avec remplissage des divers variables à imprimer
        public Impression(TreeView noeuds, string titre, bool entrainement, string commentaire, string duree)
        {
            _noeuds = noeuds;
            _entrainement = entrainement;
            _commentaire = commentaire;
            _duree = duree;

            _prDoc = new PrintDocument();
            // With origin at the margins, every coordinate below is measured from the top-left
            // margin corner, so x = 20 means 20 units inside the left margin.
            _prDoc.OriginAtMargins = true;
            _prDoc.DocumentName = titre;

            //définition des propriétés d'impression
            _prDoc.BeginPrint += new PrintEventHandler(prDoc_BeginPrint);
            _prDoc.EndPrint += new PrintEventHandler(prDoc_EndPrint);

            //méthode pour imprime la page
            _prDoc.PrintPage += new PrintPageEventHandler(prDoc_PrintPage);
            _prDoc.QueryPageSettings += new QueryPageSettingsEventHandler(prDoc_QueryPageSettings);
        }

        //propriétés
        public PrintDocument Document
        {
            get { return _prDoc; }
            set { _prDoc = value; }
        }

        public int MaxPage
        {
            get { return _maxPage; }
        }

        //début d'impression
        void prDoc_BeginPrint(object sender, PrintEventArgs e)
        {
            // Content beyond the bottom margin is moved to a new page by prDoc_PrintPage.
            _maxPage = 1;
            _printAction = e.PrintAction;
        }

        //l'impression de la page
        void prDoc_PrintPage(object sender, PrintPageEventArgs e)
        {
            //les espaces entre les lignes
            int positionAffichage = 0;
            
            //le titre : on l'imprime sur la première page
            if (_currentPrintPage == 1)
            {
                PrintTitle(e.Graphics, e.MarginBounds);
            }
            //écart après le titre: les positions sont comptées comme sur la première page
            positionAffichage += 60;

            //l'instance de la classe Ligne pour imprimer le concentré de valeur
            LigneImpression li = new LigneImpression(new Font("Arial", 14, FontStyle.Bold), e.Graphics, _hautPage, e.MarginBounds.Height);

            int i, j, k;
            string[] totauxJour;
            string[] totauxRepas;

            if(_entrainement){   //cas de l'impression d'un plan d'entrainement
                li.SetFont(new Font("Arial", 14, FontStyle.Bold));
                if (_duree != "")
                {
                    li.Draw("Durée : " + _duree + " min", new Point(20, positionAffichage));   //le commentaire et la durée dans un entrainement
                }
                else
                {
                    li.Draw("Durée :", new Point(20, positionAffichage));   //le commentaire et la durée dans un entrainement
                }
                positionAffichage += 30;
                //ajout du commentaire
                li.Draw("Commentaire : " + _commentaire, new Point(20, positionAffichage));
                positionAffichage += 80;
            }
            else    //cas d'impression d'un aliment
            {
                li.SetFont(new Font("Arial", 14, FontStyle.Bold));
                li.Draw("Nutriments :", new Point(20, positionAffichage));
                positionAffichage += 25;
                //le concentré de valeurs pour l'aliment.
                li.SetFont(new Font("Arial", 14));

                // Only the root node's Tag is read, as a '|'-separated string whose first four
                // fields are printed as Cal, P, G, L. A Tag with fewer than four fields throws
                // IndexOutOfRangeException, and a null Tag throws NullReferenceException.
                totauxJour = _noeuds.Tag.ToString().Split('|');
                li.Draw("Cal : " + totauxJour[0] + "  P : " + totauxJour[1] + "  G : " + totauxJour[2] + "  L : " + totauxJour[3], new Point(20, positionAffichage));
                positionAffichage += 80;
            }

            //impression des éléments de l'arbre en cours
            for (i = 0; i < _noeuds.Nodes.Count; i++)   //les jours
            {
                li.SetFont(new Font("Arial", 14, FontStyle.Bold));
                li.Draw(_noeuds.Nodes[i].Text, new Point(20, positionAffichage));
                positionAffichage += 30;

                //les aliments dans les repas des jours
                for (j = 0; j < _noeuds.Nodes[i].Nodes.Count; j++)  //les repas
                {
                    // In a training plan, exercises are underlined so they stand out from the
                    // items listed under them.
                    if(_entrainement){  //mise en relief des exercices 
                        li.SetFont(new Font("Arial", 12, FontStyle.Underline));
                    }
                    else{
                        li.SetFont(new Font("Arial", 12));
                    }
                    li.Draw(_noeuds.Nodes[i].Nodes[j].Text, new Point(25, positionAffichage));
                    positionAffichage += 25;

                    for (k = 0; k < _noeuds.Nodes[i].Nodes[j].Nodes.Count; k++) //les aliments
                    {
                        li.SetFont(new Font("Arial", 10));
                        li.Draw(_noeuds.Nodes[i].Nodes[j].Nodes[k].Text, new Point(35, positionAffichage));
                        
                        positionAffichage += 20;
                    }
                }

                //on imprime les valeurs totales des repas. conditions : cas des plans de nutrition et le repas contient des données nutritionnelles
                if (!_entrainement && _noeuds.Nodes[i].Tag != null)
                {
                    positionAffichage += 10;
                    li.SetFont(new Font("Arial", 12, FontStyle.Underline));
                    totauxRepas = _noeuds.Nodes[i].Tag.ToString().Split('|');
                    li.Draw("Nutriments -> Cal : " + totauxRepas[0] + "  P : " + totauxRepas[1] + "  G : " + totauxRepas[2] + "  L : " + totauxRepas[3], new Point(20, positionAffichage));
                }

               // This adds 30 units of space after each day, whether or not a totals line was
               // printed.
               positionAffichage += 30;
            }

            // The lines past the bottom margin go on the next page, which starts at the first of
            // them.
            if (li.Suite != -1)
            {
                _hautPage = li.Suite;
                _currentPrintPage++;
                e.HasMorePages = true;
            }
        }

        //fin d'impression
        void prDoc_EndPrint(object sender, PrintEventArgs e)
        {
            _currentPrintPage = 1;
            _hautPage = 0;
        }

        //Paramètres des pages
        void prDoc_QueryPageSettings(object sender, QueryPageSettingsEventArgs e)
        {
            // When the default paper size is A5, the page settings query is cancelled for every
            // page.
            if (_prDoc.DefaultPageSettings.PaperSize.Kind == PaperKind.A5)
            {
                e.Cancel = true;
            }
        }

        //méthode d'impression du titre sur le document
        void PrintTitle(Graphics g, Rectangle margin)
        {
            //titre agrandit et en gras pour l'impression
            using (Font printFont = new Font("Arial", 18, FontStyle.Bold | FontStyle.Underline))
            {
                //centrer le titre sur la page
                float largeur_texte = g.MeasureString(_prDoc.DocumentName, printFont).Width;
                // The title is centred inside the margin rectangle, not the whole page. For a
                // margin width of 650 and a title 250 wide, it is drawn at x = 200 and y = 0.
                g.DrawString(_prDoc.DocumentName, printFont, Brushes.Black, (margin.Width - largeur_texte) / 2, 0);
            }
            
        }

        //classe intérieure pour l'impression ligne par ligne. Inspiré du traitement à l'impression avec msdn en référence.
        private class LigneImpression
        {
            private Font _font;
            private Graphics _gfx;
            private Point _point = Point.Empty;
            private Brush _brush = Brushes.Black;
            //la page montre les positions de _haut à _haut + _hauteur
            private int _haut;
            private int _hauteur;
            //position de la première ligne qui n'a pas tenu sur la page, -1 si toutes y tiennent
            public int Suite = -1;

            public LigneImpression(Font font, Graphics gfx, int haut, int hauteur)
            {
                _font = font;
                _gfx = gfx;
                _haut = haut;
                _hauteur = hauteur;
            }

            public void Draw(string texte, Point start)
            {
                // Only the lines of this page are drawn, moved up by its top. The first line that
                // passes the bottom margin is where the next page starts.
                if (start.Y < _haut)
                {
                    return;
                }
                if (start.Y - _haut + _font.GetHeight(_gfx) > _hauteur)
                {
                    if (Suite == -1)
                    {
                        Suite = start.Y;
                    }
                    return;
                }
                _point = new Point(start.X, start.Y - _haut);
                DrawSub(texte, 0);
            }


            public void SetFont(Font font)
            {
                _font.Dispose();
                _font = font;
            }

            

            private void DrawSub(string txt, int lign)
            {
                // Line 0 starts at the given x, and any later line is indented by 40 units. Draw
                // always passes 0, so the indent is never used from this class.
                int x = (lign == 0 ? _point.X : _point.X + 40);

                // Each line is placed 25 units below the previous one. Line 2 from y = 100 would
                // be drawn at y = 150.
                _gfx.DrawString(txt, _font, _brush, x, (_point.Y + lign * 25));
            }
        }
    }
}
