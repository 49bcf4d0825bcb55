/*
 * Shows the nutrition targets and the running totals as a grid of read-only text boxes: four
 * nutrient columns by five rows (target, current meal, its share of the target, day total, its
 * share). The boxes are public fields so that MainForm's _globale helper can write into them.
 * MAJFeuille fills the targets first and then the computed totals. InitializeComponent builds
 * every control in code through zoneCree and etiquetteCree, so the boxes and their headings share
 * one spacing.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Muscu
{
	/// <summary>
	/// Fenêtre de répartition: objectifs de l'admin nutrition, totaux du repas en cours et de la
	/// journée. L'onglet Repas l'affiche et la cache, elle n'a donc pas de bouton de fermeture.
	/// </summary>
	public class Repartition : Form
	{
		private System.ComponentModel.IContainer components;
		public TextBox txbCibleCalories;
		public TextBox txbCibleProtides;
		public TextBox txbCibleGlucides;
		public TextBox txbCibleLipides;
		public TextBox txbEnCoursCalories;
		public TextBox txbEnCoursProtides;
		public TextBox txbEnCoursGlucides;
		public TextBox txbEnCoursLipides;
		public TextBox txbEnCoursCaloriesPourcentage;
		public TextBox txbEnCoursProtidesPourcentage;
		public TextBox txbEnCoursGlucidesPourcentage;
		public TextBox txbEnCoursLipidesPourcentage;
		public TextBox txbTotalCalories;
		public TextBox txbTotalProtides;
		public TextBox txbTotalGlucides;
		public TextBox txbTotalLipides;
		public TextBox txbTotalCaloriesPourcentage;
		public TextBox txbTotalProtidesPourcentage;
		public TextBox txbTotalGlucidesPourcentage;
		public TextBox txbTotalLipidesPourcentage;
		
		public Repartition()
		{
			InitializeComponent();
		}
		
		/// <summary>
		/// Remplit la fenêtre au chargement: les objectifs d'abord, car RepartitionCalcule les lit.
		/// </summary>
		public void MAJFeuille(MainForm feuille)
		{
			feuille._globale.repartitionAffiche(this);
			feuille._globale.RepartitionCalcule(feuille, this);
		}
		
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// Case en lecture seule du tableau: une colonne par nutriment, une ligne par total.
		/// </summary>
		TextBox zoneCree(int colonne, int rangee)
		{
			TextBox zone = new System.Windows.Forms.TextBox();
			// Columns are 62 pixels apart and rows 26. For example, column 2, row 3 (day total of
			// glucides) lands at x = 110 + 124 = 234 and y = 27 + 78 = 105, directly under the
			// heading placed at x 234.
			zone.Location = new System.Drawing.Point(110 + colonne * 62, 27 + rangee * 26);
			zone.ReadOnly = true;
			zone.Size = new System.Drawing.Size(56, 20);
			zone.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.Controls.Add(zone);
			return zone;
		}
		
		void etiquetteCree(string texte, int x, int y)
		{
			Label etiquette = new System.Windows.Forms.Label();
			etiquette.AutoSize = true;
			etiquette.Location = new System.Drawing.Point(x, y);
			etiquette.Text = texte;
			this.Controls.Add(etiquette);
		}
		
		/// <summary>
		/// The headings use the same 62-pixel step from x 110. The row labels sit 26 pixels apart
		/// from y 30, three pixels below the top of their boxes at y 27, so each label lines up
		/// with its row.
		/// </summary>
		void InitializeComponent()
		{
			this.SuspendLayout();
			this.etiquetteCree("Calories", 110, 8);
			this.etiquetteCree("Protides", 172, 8);
			this.etiquetteCree("Glucides", 234, 8);
			this.etiquetteCree("Lipides", 296, 8);
			this.etiquetteCree("Objectif", 8, 30);
			this.etiquetteCree("Repas en cours", 8, 56);
			this.etiquetteCree("% de l'objectif", 8, 82);
			this.etiquetteCree("Total du jour", 8, 108);
			this.etiquetteCree("% de l'objectif", 8, 134);
			this.txbCibleCalories = this.zoneCree(0, 0);
			this.txbCibleProtides = this.zoneCree(1, 0);
			this.txbCibleGlucides = this.zoneCree(2, 0);
			this.txbCibleLipides = this.zoneCree(3, 0);
			this.txbEnCoursCalories = this.zoneCree(0, 1);
			this.txbEnCoursProtides = this.zoneCree(1, 1);
			this.txbEnCoursGlucides = this.zoneCree(2, 1);
			this.txbEnCoursLipides = this.zoneCree(3, 1);
			this.txbEnCoursCaloriesPourcentage = this.zoneCree(0, 2);
			this.txbEnCoursProtidesPourcentage = this.zoneCree(1, 2);
			this.txbEnCoursGlucidesPourcentage = this.zoneCree(2, 2);
			this.txbEnCoursLipidesPourcentage = this.zoneCree(3, 2);
			this.txbTotalCalories = this.zoneCree(0, 3);
			this.txbTotalProtides = this.zoneCree(1, 3);
			this.txbTotalGlucides = this.zoneCree(2, 3);
			this.txbTotalLipides = this.zoneCree(3, 3);
			this.txbTotalCaloriesPourcentage = this.zoneCree(0, 4);
			this.txbTotalProtidesPourcentage = this.zoneCree(1, 4);
			this.txbTotalGlucidesPourcentage = this.zoneCree(2, 4);
			this.txbTotalLipidesPourcentage = this.zoneCree(3, 4);
			// 
			// Repartition
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(362, 180);
			this.ControlBox = false;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Name = "Repartition";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "Répartition";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
