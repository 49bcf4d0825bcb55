/*
 * A small dialog for editing one reps-and-weight pair, passed in and out through Tag as text such
 * as "10X50". When the form is shown, Tag is split into the two text boxes. Valider joins them
 * back into Tag, while Annuler leaves Tag as it was.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Muscu
{
	public class Edit : Form
	{
		private System.ComponentModel.IContainer components;
		private Label label2;
		private Label label1;
		private TextBox txbReps;
		private TextBox txbPoids;
		private Button btnValider;
		private Button btnAnnuler;
		
		public Edit()
		{
			InitializeComponent();
		}
		
		void EditShown(object sender, EventArgs e)
		{
			// Tag must hold reps and weight separated by an uppercase 'X'. Without one, donnees[1]
			// throws.
			string[] donnees = this.Tag.ToString().Split('X');
			txbReps.Text = donnees[0];
			txbPoids.Text = donnees[1];
		}
		
		void BtnValiderClick(object sender, EventArgs e)
		{
			// The edited values go back into Tag in the same form, for the caller to read.
			this.Tag = txbReps.Text + "X" + txbPoids.Text;
		}
		
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// Both buttons set DialogResult, so with ShowDialog either click closes the form, and
		/// Valider's handler has updated Tag by then.
		/// </summary>
		void InitializeComponent()
		{
			this.btnAnnuler = new System.Windows.Forms.Button();
			this.btnValider = new System.Windows.Forms.Button();
			this.txbPoids = new System.Windows.Forms.TextBox();
			this.txbReps = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// btnAnnuler
			// 
			this.btnAnnuler.Location = new System.Drawing.Point(22, 59);
			this.btnAnnuler.Name = "btnAnnuler";
			this.btnAnnuler.Size = new System.Drawing.Size(55, 20);
			this.btnAnnuler.TabIndex = 0;
			this.btnAnnuler.Text = "Annuler";
			this.btnAnnuler.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnAnnuler.UseVisualStyleBackColor = true;
			// 
			// btnValider
			// 
			this.btnValider.Location = new System.Drawing.Point(105, 59);
			this.btnValider.Name = "btnValider";
			this.btnValider.Size = new System.Drawing.Size(65, 20);
			this.btnValider.TabIndex = 1;
			this.btnValider.Text = "Valider";
			this.btnValider.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnValider.Click += new System.EventHandler(this.BtnValiderClick);
			this.btnValider.UseVisualStyleBackColor = true;
			// 
			// txbPoids
			// 
			this.txbPoids.Location = new System.Drawing.Point(105, 25);
			this.txbPoids.Name = "txbPoids";
			this.txbPoids.Size = new System.Drawing.Size(28, 20);
			this.txbPoids.TabIndex = 2;
			// 
			// txbReps
			// 
			this.txbReps.Location = new System.Drawing.Point(49, 25);
			this.txbReps.Name = "txbReps";
			this.txbReps.Size = new System.Drawing.Size(28, 20);
			this.txbReps.TabIndex = 3;
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(83, 28);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(16, 18);
			this.label1.TabIndex = 4;
			this.label1.Text = "X";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(12, 8);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(158, 13);
			this.label2.TabIndex = 5;
			this.label2.Text = "Edition du nombre de répétitions";
			// 
			// Edit
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(185, 87);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.txbReps);
			this.Controls.Add(this.txbPoids);
			this.Controls.Add(this.btnValider);
			this.Controls.Add(this.btnAnnuler);
			this.Name = "Edit";
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "Edit";
			this.Shown += new System.EventHandler(this.EditShown);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
