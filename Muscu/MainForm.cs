/*
 * Defines the application's main window and its entry point. The form holds fields for its tab
 * pages, text boxes, combo boxes, tree views, dialogs and other controls, plus three model objects
 * and a printing helper. Main turns on visual styles, builds one MainForm and hands it to
 * Application.Run, whose message loop keeps the program alive until that form closes. Construction
 * follows the C# order: the model objects' field initializers run first, then the constructor
 * calls InitializeComponent. Control fields have no initializer, so each holds null until it is
 * assigned.
 */
namespace Muscu
	{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;


    /// <summary>
    /// Description résumée de Form1.
    /// Ceci est la fenêtre principale de l'application.
    /// </summary>
    public partial class MainForm : System.Windows.Forms.Form
	{
		#region Variables

		/// <summary>
		/// Unlike the three model fields further down, this one has no initializer, so it is still
		/// null when the constructor body starts; any code that prints through it must run only
		/// after a value has been assigned.
		/// </summary>
		private Impression              _impression;
		private System.Windows.Forms.Label lblGroupe;
		/// <summary>
		/// Many control fields from here on are public rather than private, so any class holding a
		/// MainForm reference can read or change these controls directly; making one private or
		/// renaming it changes what other classes can reach.
		/// </summary>
		public System.Windows.Forms.TextBox txbEntrainementPauseSeries;
        public System.Windows.Forms.TextBox txbEntrainementPauseExercices;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.Label label59;
        public System.Windows.Forms.CheckBox chbEntrainementSuperset;
        /// <summary>
        /// A System.Windows.Forms.Timer raises Tick through the message loop on the UI thread, so
        /// its handler can touch controls without Invoke. Ticks are delayed while that thread is
        /// busy, so intervals are not exact.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        public System.Windows.Forms.TextBox txbPocketChemin;
        private System.Windows.Forms.Button btnPocketCherche;
        private System.Windows.Forms.Label label61;
        public System.Windows.Forms.GroupBox gpbPocket;
        public System.Windows.Forms.CheckBox chbPocket;
        private System.Windows.Forms.TabPage tabAdminLogiciel;
        public System.Windows.Forms.ComboBox cboAlimentUnite;
        public System.Windows.Forms.Button btnAlimentAnnuler;
		public System.Windows.Forms.Button btnAlimentValider;
		public System.Windows.Forms.Button btnAlimentAjouter;
		public System.Windows.Forms.Label lblRubriquesRepartitionProtides;
		public System.Windows.Forms.Label lblRubriquesRepartitionLipides;
		public System.Windows.Forms.Label lblRubriquesRepartitionGlucides;
		public System.Windows.Forms.TextBox txbRubriquesRepartitionCalories;
        public System.Windows.Forms.ComboBox cboRubriquesRepartitionLipides;
        public System.Windows.Forms.ComboBox cboRubriquesRepartitionProtides;
        public System.Windows.Forms.ComboBox cboRubriquesRepartitionGlucides;
        private System.Windows.Forms.Button btnRubriquesRepartitionValider;
        private System.Windows.Forms.Label label94;
        private System.Windows.Forms.Label label95;
        private System.Windows.Forms.Label label96;
        private System.Windows.Forms.Label label97;
        public System.Windows.Forms.GroupBox groupBox9;
		private System.Windows.Forms.Label label93;
        private System.Windows.Forms.Label label92;
        private System.Windows.Forms.Label lblMensurationsCuisseGauche;
		private System.Windows.Forms.Label lblMensurationsMolletGauche;
		private System.Windows.Forms.Label lblMensurationsGraisse;
		private System.Windows.Forms.Label lblMensurationsMuscle;
		private System.Windows.Forms.Label lblMensurationsPoids;
		private System.Windows.Forms.Label lblMensurationsAvantBrasDroit;
		private System.Windows.Forms.Label lblMensurationsAbdos;
		private System.Windows.Forms.Label lblMensurationsCuisseDroite;
		private System.Windows.Forms.Label lblMensurationsMolletDroit;
		private System.Windows.Forms.Label lblMensurationsEpaules;
		private System.Windows.Forms.Label lblMensurationsDos;
		private System.Windows.Forms.Label lblMensurationsAvantBrasGauche;
		private System.Windows.Forms.Label lblMensurationsBrasGauche;
		private System.Windows.Forms.Label lblMensurationsBrasDroit;
		private System.Windows.Forms.Label lblMensurationsPectoraux;
		private System.Windows.Forms.Label lblMensurationsCou;
		/// <summary>
		/// A PrintPreviewDialog renders the pages of whatever PrintDocument is set on its Document
		/// property, so a document has to be attached before the preview is shown.
		/// </summary>
		private System.Windows.Forms.PrintPreviewDialog ppdImpression;
		private System.Windows.Forms.Label label90;
        public System.Windows.Forms.TextBox txbMensurationsGraisse;
		private System.Windows.Forms.Label label91;
		public System.Windows.Forms.TextBox txbMensurationsMuscle;
        
        
        /// <summary>
        /// These three initializers run each time a MainForm is built and before the constructor
        /// body, so each form gets its own Globale, Repartition and Blog instances, and they
        /// already exist before InitializeComponent runs. _globale is public and the other two are
        /// private, so only _globale can be reached from outside the form.
        /// </summary>
        public Globale _globale = new Globale();
        private Repartition _repartition = new Repartition();
        private Blog _blog = new Blog();

		public System.Windows.Forms.Button btnRepasCharger;
		public System.Windows.Forms.TextBox txbRepasDate;
		public System.Windows.Forms.DateTimePicker dtpRepasDate;
		private System.Windows.Forms.Label label89;
		public System.Windows.Forms.Button btnRepasRepartition;
		public System.Windows.Forms.TreeView trvRepasListe;
		public System.Windows.Forms.Button btnRepasImprimer;
        public System.Windows.Forms.Button btnEntrainementImprimer;
        public System.Windows.Forms.CheckBox chbEntrainementEchauffement;

		public System.Windows.Forms.TextBox txbMensurationsPoids;
		public System.Windows.Forms.DateTimePicker dtpMensurationsDate;
		public System.Windows.Forms.TextBox txbMensurationsDate;
		public System.Windows.Forms.TextBox txbMensurationsAbdos;
		private System.Windows.Forms.Button btnInformationsEnregistrer;
		public System.Windows.Forms.TextBox txbMensurationsDos;
		public System.Windows.Forms.TextBox txbMensurationsBrasDroit;
		public System.Windows.Forms.TextBox txbMensurationsEpaules;
		public System.Windows.Forms.TextBox txbMensurationsPectoraux;
		public System.Windows.Forms.TextBox txbMensurationsBrasGauche;
		public System.Windows.Forms.TextBox txbMensurationsMolletDroit;
		public System.Windows.Forms.TextBox txbMensurationsCuisseGauche;

		public System.Windows.Forms.TextBox txbMensurationsCuisseDroite;
		public System.Windows.Forms.TextBox txbMensurationsTaille;

		public System.Windows.Forms.TextBox txbMensurationsMolletGauche;
		public System.Windows.Forms.TextBox txbMensurationsCou;
		public System.Windows.Forms.TextBox txbMensurationsAvantBrasGauche;
		public System.Windows.Forms.TextBox txbMensurationsAvantBrasDroit;
		private System.Windows.Forms.GroupBox gpbEntrainementSeries;
		public System.Windows.Forms.Button btnEntrainementSeriesAjouter;
		public System.Windows.Forms.ComboBox cboEntrainementReps;
		public System.Windows.Forms.TextBox txbEntrainementPas;
		public System.Windows.Forms.TextBox txbEntrainementPoids;
		public System.Windows.Forms.TextBox txbEntrainementSeries;
		public System.Windows.Forms.TreeView trvEntrainementListe;
		public System.Windows.Forms.ComboBox cboEntrainementGroupe;
		public System.Windows.Forms.ComboBox cboEntrainementExercice;
		public System.Windows.Forms.ComboBox cboEntrainementTravail;
		public System.Windows.Forms.TextBox txbEntrainementDate;
		public System.Windows.Forms.TextBox txbEntrainementCommentaire;
		public System.Windows.Forms.TextBox txbEntrainementPeriode;
		public System.Windows.Forms.TextBox txbEntrainementDuree;
		public System.Windows.Forms.CheckBox chbEntrainementEtat;
		private System.Windows.Forms.TabPage tabParametres;
		public System.Windows.Forms.ComboBox cboRubriquesCategorieListe;
		public System.Windows.Forms.ComboBox cboRubriquesUniteListe;
		public System.Windows.Forms.ComboBox cboRubriquesRepasListe;
		private System.Windows.Forms.Label label85;
		private System.Windows.Forms.Label label86;
		private System.Windows.Forms.Label label87;
		private System.Windows.Forms.Label label81;
		public System.Windows.Forms.TextBox txbAdminEntrainementPeriodeMin;
		private System.Windows.Forms.Label label82;
		public System.Windows.Forms.TextBox txbAdminEntrainementPeriodeMax;
		private System.Windows.Forms.Label label83;
		public System.Windows.Forms.TextBox txbAdminEntrainementTypeTravailHalteres;
		private System.Windows.Forms.Label label84;
		public System.Windows.Forms.TextBox txbAdminEntrainementTypeTravailBarres;
		private System.Windows.Forms.Label label80;
		public System.Windows.Forms.TextBox txbAdminEntrainementGroupeSeries;
		public System.Windows.Forms.TextBox txbAdminEntrainementBarreNom;
		public System.Windows.Forms.TextBox txbAdminEntrainementPeriodeNom;
		public System.Windows.Forms.TextBox txbAdminEntrainementTypeTravailNom;
		public System.Windows.Forms.TextBox txbAdminEntrainementGroupeNom;
		public System.Windows.Forms.TextBox txbAdminEntrainementExerciceNom;
		private System.Windows.Forms.Label label79;
		public System.Windows.Forms.TextBox txbAdminEntrainementBarrePoids;
		private System.Windows.Forms.Label label70;
		public System.Windows.Forms.ComboBox cboAdminEntrainementPeriodes;
		private System.Windows.Forms.Label label75;
		public System.Windows.Forms.ComboBox cboAdminEntrainementTravails;
		private System.Windows.Forms.Label label76;
		public System.Windows.Forms.ComboBox cboAdminEntrainementGroupes;
		private System.Windows.Forms.Label label78;
		public System.Windows.Forms.ComboBox cboAdminEntrainementExercices;
		private System.Windows.Forms.Label label77;
		public System.Windows.Forms.ComboBox cboAdminEntrainementBarres;
		private System.Windows.Forms.Label label69;
		public System.Windows.Forms.ComboBox cboAdminEntrainementBarre;
		private System.Windows.Forms.Button btnAdminEntrainementExerciceAjouter;
		private System.Windows.Forms.Button btnAdminEntrainementBarreAjouter;
		public System.Windows.Forms.ComboBox cboAdminEntrainementGroupe;
		private System.Windows.Forms.Button btnAdminEntrainementGroupeAjouter;
		private System.Windows.Forms.Button btnAdminEntrainementTypeTravailAjouter;
		private System.Windows.Forms.Button btnAdminEntrainementPeriodeAjouter;
		private System.Windows.Forms.Label label74;
		public System.Windows.Forms.GroupBox groupBox8;
		private System.Windows.Forms.Label label66;
		public System.Windows.Forms.TextBox textBox5;
		private System.Windows.Forms.Button button4;
		private System.Windows.Forms.Label label65;
		public System.Windows.Forms.TextBox textBox4;
		private System.Windows.Forms.Button button3;
		private System.Windows.Forms.Label label64;
		private System.Windows.Forms.Label label63;
		private System.Windows.Forms.Label label58;
		private System.Windows.Forms.Label label57;
		public System.Windows.Forms.ComboBox comboBox2;
		public System.Windows.Forms.TextBox textBox3;
		public System.Windows.Forms.ComboBox comboBox1;
		public System.Windows.Forms.TextBox textBox2;
		private System.Windows.Forms.Button button2;
		private System.Windows.Forms.Label label55;
		public System.Windows.Forms.TextBox textBox1;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.Label label73;
		public System.Windows.Forms.GroupBox groupBox7;
		private System.Windows.Forms.Label label72;
		public System.Windows.Forms.GroupBox groupBox6;
		private System.Windows.Forms.Label label71;
		private System.Windows.Forms.Label label68;
		public System.Windows.Forms.GroupBox groupBox5;
		private System.Windows.Forms.Label label67;
		public System.Windows.Forms.GroupBox groupBox4;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.Button btnMensurationsEnregistrer;
		public System.Windows.Forms.Button btnRepasEnregistrer;
		public System.Windows.Forms.TextBox txbRubriquesRepasNom;
		private System.Windows.Forms.Label label54;
		private System.Windows.Forms.Label label52;
		private System.Windows.Forms.Label label51;
		private System.Windows.Forms.Label label50;
		public System.Windows.Forms.TextBox txbRepasLipides;
		public System.Windows.Forms.TextBox txbRepasGlucides;
		public System.Windows.Forms.TextBox txbRepasProtides;
		public System.Windows.Forms.TextBox txbRepasCalories;
		private System.Windows.Forms.Button btnRepasAlimentAjouter;
		private System.Windows.Forms.Label label49;
		private System.Windows.Forms.Button btnRubriquesRepasAjouter;
		public System.Windows.Forms.GroupBox groupBox1;
		public System.Windows.Forms.ComboBox cboRepasEnCours;
		private System.Windows.Forms.GroupBox gpbRepas;
		private System.Windows.Forms.Label label48;
		public System.Windows.Forms.TextBox txbAlimentCalories;
		public System.Windows.Forms.TextBox txbRepasUnite;
		private System.Windows.Forms.Label label47;
		public System.Windows.Forms.TextBox txbRepasQuantite;
		public System.Windows.Forms.ComboBox cboRepasAliment;
		public System.Windows.Forms.ComboBox cboRepasCategorie;
		public System.Windows.Forms.TextBox txbRubriquesCategorieNom;
		public System.Windows.Forms.TextBox txbRubriquesUniteNom;
		private System.Windows.Forms.Button btnRubriquesCategorieAjouter;
		private System.Windows.Forms.Button btnRubriquesUniteAjouter;
		private System.Windows.Forms.TabPage tabRubriques;
		private System.Windows.Forms.Label label53;
		public System.Windows.Forms.GroupBox gpbRubriqueAjoutCatégorie;
		private System.Windows.Forms.Label label56;
		public System.Windows.Forms.GroupBox gpbRubriqueAjoutUnité;
		public System.Windows.Forms.Button btnAlimentModifier;
		public System.Windows.Forms.TextBox txbAlimentQuantite;
		private System.Windows.Forms.Label label46;
		public System.Windows.Forms.GroupBox gpbAlimentVitamines;
		public System.Windows.Forms.GroupBox gpbAlimentNutriments;
		public System.Windows.Forms.GroupBox gpbAlimentEnergie;
		public System.Windows.Forms.GroupBox gpbAlimentInformations;
		public System.Windows.Forms.Button btnAlimentSupprimer;
		private System.Windows.Forms.Label label40;
		private System.Windows.Forms.Label label44;
		private System.Windows.Forms.Label label45;
		private System.Windows.Forms.GroupBox groupBox2;
		public System.Windows.Forms.Button btnEntrainementCharger;
		public System.Windows.Forms.Button btnEntrainementEnregistrer;
		public System.Windows.Forms.TextBox txbAlimentLipides;
		public System.Windows.Forms.TextBox txbAlimentProtides;
		public System.Windows.Forms.TextBox txbAlimentAlcool;
		public System.Windows.Forms.TextBox txbAlimentGlucides;
		public System.Windows.Forms.ComboBox cboAlimentCategorie;

		public System.Windows.Forms.TextBox txbAlimentB2;
		public System.Windows.Forms.TextBox txbAlimentA;
		public System.Windows.Forms.TextBox txbAlimentB5;
		public System.Windows.Forms.TextBox txbAlimentB1;
		public System.Windows.Forms.TextBox txbAlimentFer;
		public System.Windows.Forms.TextBox txbAlimentMagnesium;
		public System.Windows.Forms.TextBox txbAlimentFibres;
		public System.Windows.Forms.TextBox txbAlimentPhosphore;
		public System.Windows.Forms.TextBox txbAlimentCalcium;
		public System.Windows.Forms.TextBox txbAlimentE;
		public System.Windows.Forms.TextBox txbAlimentPP;
		public System.Windows.Forms.TextBox txbAlimentD;
		public System.Windows.Forms.TextBox txbAlimentC;
		public System.Windows.Forms.TextBox txbAlimentB9;
		public System.Windows.Forms.TextBox txbAlimentB12;
		public System.Windows.Forms.TextBox txbAlimentB6;
		public System.Windows.Forms.ComboBox cboAlimentNom;
		private System.Windows.Forms.Label label36;
		private System.Windows.Forms.Label label39;
		private System.Windows.Forms.Label label38;
		private System.Windows.Forms.Label label37;
		private System.Windows.Forms.Label label43;
		private System.Windows.Forms.Label label42;
		private System.Windows.Forms.Label label41;
		private System.Windows.Forms.Label label30;
		private System.Windows.Forms.Label label29;
		private System.Windows.Forms.Label label28;
		private System.Windows.Forms.Label label27;
		private System.Windows.Forms.Label label31;
		private System.Windows.Forms.Label label35;
		private System.Windows.Forms.Label label34;
		private System.Windows.Forms.Label label33;
		private System.Windows.Forms.Label label32;
		public System.Windows.Forms.TabPage tabAliments;
		private System.Windows.Forms.TabPage tabRepas;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.Label label22;
		private System.Windows.Forms.Label label24;
		private System.Windows.Forms.Label label23;
		private System.Windows.Forms.Label label26;
		private System.Windows.Forms.Label label25;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.Label label17;
		public System.Windows.Forms.TextBox txbDatePeriode;
		public System.Windows.Forms.DateTimePicker dtpDatePeriode;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.Label label16;
		public System.Windows.Forms.GroupBox gpbEntrainementChargé;
		public System.Windows.Forms.GroupBox gpbCommentaire;
		private System.Windows.Forms.Label label14;
		public System.Windows.Forms.DateTimePicker dtpEntrainementDate;
		/// <summary>
		/// Both file dialogs are the system common dialogs, which rely on COM. They work only
		/// because Main runs on a single-threaded apartment thread; showing either one from an MTA
		/// thread raises a ThreadStateException.
		/// </summary>
		public System.Windows.Forms.OpenFileDialog ofdFichier;
		public System.Windows.Forms.SaveFileDialog sfdFichier;
		/// <summary>
		/// ImageList, ToolTip and Timer are components rather than controls, so they are not in the
		/// form's Controls collection and are not disposed through the control tree; something else
		/// has to own and dispose them.
		/// </summary>
		private System.Windows.Forms.ImageList imlIcones;
		public System.Windows.Forms.DateTimePicker dtpDateDebut;
		public System.Windows.Forms.TextBox txbDateDebut;

		public System.Windows.Forms.TextBox txbDateNaissance;
		public System.Windows.Forms.ComboBox cboEntrainement;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.PictureBox ptbModele;
		public System.Windows.Forms.DateTimePicker dtpDateNaissance;
		public System.Windows.Forms.TextBox txbNom;
		public System.Windows.Forms.GroupBox gpbMensurations;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.TabPage tabInformations;
		private System.Windows.Forms.TabPage tabChoix;
		private System.Windows.Forms.TabControl tabEntrainement;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label10;
		/// <summary>
		/// A ColumnHeader's on-screen caption comes from its Text property, not from the field
		/// name. Renaming one of these fields leaves the column title unchanged, and changing a
		/// title does not require renaming the field. C# accepts accented letters such as é in
		/// identifiers, so names like Négatives and Forcées compile as written.
		/// </summary>
		private System.Windows.Forms.ColumnHeader Total;
		private System.Windows.Forms.ColumnHeader Négatives;
		private System.Windows.Forms.ColumnHeader Forcées;
		private System.Windows.Forms.ColumnHeader Normales;
		private System.Windows.Forms.ColumnHeader Poids;
		/// <summary>
		/// Variable nécessaire au concepteur.
		/// </summary>
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// A ToolTip keeps a text for each control it is given through SetToolTip, rather than
		/// storing the text on the control. One instance can therefore serve every control on the
		/// form.
		/// </summary>
		private System.Windows.Forms.ToolTip toolTip1;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label1;
		#endregion

		/// <summary>
		/// By the time this body runs, _globale, _repartition and _blog have been created by their
		/// initializers, while every control field without an initializer is still null.
		/// InitializeComponent is the only step here, so any setup that reads or changes a control
		/// has to come after that call, not before it.
		/// </summary>
		public MainForm()
		{
			//
			// Requis pour la prise en charge du Concepteur Windows Forms
			//
			InitializeComponent();
		}

		/// <summary>
		/// Windows Forms expects its UI thread to be in a single-threaded apartment. COM-backed
		/// features the form uses, such as the open and save dialogs, as well as the clipboard and
		/// drag-and-drop, fail on an MTA thread. Removing this attribute breaks them at run time
		/// rather than at compile time.
		/// </summary>
		[STAThread]
		public static void Main(string[] args) 
		{ 
			// This call has to come before any control is created, which here means before new
			// MainForm(). If it were moved after the form is built, that form's controls would
			// keep the classic, unthemed drawing.
			Application.EnableVisualStyles();
			// Run shows the form and processes window messages on this thread until the form
			// closes. Only then does Run return and Main end, so any code placed after this line
			// runs only once the window is gone.
			Application.Run(new MainForm());
		}
	}
}
