/*
 * Modal picker whose public cboListe the caller fills and then reads back; DropDownList allows
 * only listed items. Valider returns OK and Annuler returns Cancel, and these are also bound to
 * Enter and Escape.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Muscu
{
	/// <summary>
	/// Choix de l'exercice déjà prévu avec lequel le nouvel exercice forme un superset.
	/// </summary>
	public class Superset : Form
	{
		private System.ComponentModel.IContainer components;
		private Label label1;
		public ComboBox cboListe;
		private Button btnValider;
		private Button btnAnnuler;
		
		public Superset()
		{
			InitializeComponent();
		}
		
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		void InitializeComponent()
		{
			this.btnAnnuler = new System.Windows.Forms.Button();
			this.btnValider = new System.Windows.Forms.Button();
			this.cboListe = new System.Windows.Forms.ComboBox();
			this.label1 = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// btnAnnuler
			// 
			this.btnAnnuler.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnAnnuler.Location = new System.Drawing.Point(22, 59);
			this.btnAnnuler.Name = "btnAnnuler";
			this.btnAnnuler.Size = new System.Drawing.Size(65, 20);
			this.btnAnnuler.TabIndex = 2;
			this.btnAnnuler.Text = "Annuler";
			this.btnAnnuler.UseVisualStyleBackColor = true;
			// 
			// btnValider
			// 
			this.btnValider.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnValider.Location = new System.Drawing.Point(135, 59);
			this.btnValider.Name = "btnValider";
			this.btnValider.Size = new System.Drawing.Size(65, 20);
			this.btnValider.TabIndex = 1;
			this.btnValider.Text = "Valider";
			this.btnValider.UseVisualStyleBackColor = true;
			// 
			// cboListe
			// 
			this.cboListe.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboListe.Location = new System.Drawing.Point(12, 27);
			this.cboListe.Name = "cboListe";
			this.cboListe.Size = new System.Drawing.Size(198, 21);
			this.cboListe.TabIndex = 0;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(12, 8);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(190, 13);
			this.label1.TabIndex = 3;
			this.label1.Text = "Exercice à associer en superset";
			// 
			// Superset
			// 
			this.AcceptButton = this.btnValider;
			this.CancelButton = this.btnAnnuler;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(222, 87);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.cboListe);
			this.Controls.Add(this.btnValider);
			this.Controls.Add(this.btnAnnuler);
			this.Name = "Superset";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Superset";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
