using System;
using System.Drawing;
using System.Security.Cryptography;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.ComponentModel;

namespace Muscu {
	public partial class MainForm : Form {
		
		#region initialisation

		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
			this.Poids = new System.Windows.Forms.ColumnHeader();
			this.Normales = new System.Windows.Forms.ColumnHeader();
			this.Forcées = new System.Windows.Forms.ColumnHeader();
			this.Négatives = new System.Windows.Forms.ColumnHeader();
			this.Total = new System.Windows.Forms.ColumnHeader();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.txbMensurationsMolletGauche = new System.Windows.Forms.TextBox();
			this.txbMensurationsAbdos = new System.Windows.Forms.TextBox();
			this.txbMensurationsCuisseDroite = new System.Windows.Forms.TextBox();
			this.txbMensurationsCuisseGauche = new System.Windows.Forms.TextBox();
			this.txbMensurationsMolletDroit = new System.Windows.Forms.TextBox();
			this.txbMensurationsBrasGauche = new System.Windows.Forms.TextBox();
			this.txbMensurationsPectoraux = new System.Windows.Forms.TextBox();
			this.txbMensurationsEpaules = new System.Windows.Forms.TextBox();
			this.txbMensurationsBrasDroit = new System.Windows.Forms.TextBox();
			this.txbMensurationsAvantBrasGauche = new System.Windows.Forms.TextBox();
			this.txbMensurationsAvantBrasDroit = new System.Windows.Forms.TextBox();
			this.txbMensurationsCou = new System.Windows.Forms.TextBox();
			this.txbMensurationsDos = new System.Windows.Forms.TextBox();
			this.txbMensurationsGraisse = new System.Windows.Forms.TextBox();
			this.txbMensurationsMuscle = new System.Windows.Forms.TextBox();
			this.label90 = new System.Windows.Forms.Label();
			this.label91 = new System.Windows.Forms.Label();
			this.imlIcones = new System.Windows.Forms.ImageList(this.components);
			this.tabEntrainement = new System.Windows.Forms.TabControl();
			this.tabInformations = new System.Windows.Forms.TabPage();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.dtpDatePeriode = new System.Windows.Forms.DateTimePicker();
			this.txbDatePeriode = new System.Windows.Forms.TextBox();
			this.label17 = new System.Windows.Forms.Label();
			this.dtpDateDebut = new System.Windows.Forms.DateTimePicker();
			this.btnInformationsEnregistrer = new System.Windows.Forms.Button();
			this.dtpDateNaissance = new System.Windows.Forms.DateTimePicker();
			this.txbDateDebut = new System.Windows.Forms.TextBox();
			this.txbDateNaissance = new System.Windows.Forms.TextBox();
			this.label13 = new System.Windows.Forms.Label();
			this.txbNom = new System.Windows.Forms.TextBox();
			this.label11 = new System.Windows.Forms.Label();
			this.label12 = new System.Windows.Forms.Label();
			this.cboEntrainement = new System.Windows.Forms.ComboBox();
			this.label1 = new System.Windows.Forms.Label();
			this.gpbMensurations = new System.Windows.Forms.GroupBox();
			this.txbMensurationsPoids = new System.Windows.Forms.TextBox();
			this.txbMensurationsTaille = new System.Windows.Forms.TextBox();
			this.dtpMensurationsDate = new System.Windows.Forms.DateTimePicker();
			this.txbMensurationsDate = new System.Windows.Forms.TextBox();
			this.lblMensurationsPoids = new System.Windows.Forms.Label();
			this.lblMensurationsMuscle = new System.Windows.Forms.Label();
			this.lblMensurationsGraisse = new System.Windows.Forms.Label();
			this.lblMensurationsMolletGauche = new System.Windows.Forms.Label();
			this.lblMensurationsCuisseGauche = new System.Windows.Forms.Label();
			this.lblMensurationsAvantBrasGauche = new System.Windows.Forms.Label();
			this.lblMensurationsDos = new System.Windows.Forms.Label();
			this.lblMensurationsEpaules = new System.Windows.Forms.Label();
			this.lblMensurationsMolletDroit = new System.Windows.Forms.Label();
			this.lblMensurationsCuisseDroite = new System.Windows.Forms.Label();
			this.lblMensurationsAbdos = new System.Windows.Forms.Label();
			this.lblMensurationsAvantBrasDroit = new System.Windows.Forms.Label();
			this.lblMensurationsPectoraux = new System.Windows.Forms.Label();
			this.lblMensurationsBrasDroit = new System.Windows.Forms.Label();
			this.lblMensurationsCou = new System.Windows.Forms.Label();
			this.label18 = new System.Windows.Forms.Label();
			this.ptbModele = new System.Windows.Forms.PictureBox();
			this.label9 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.btnMensurationsEnregistrer = new System.Windows.Forms.Button();
			this.lblMensurationsBrasGauche = new System.Windows.Forms.Label();
			this.tabChoix = new System.Windows.Forms.TabPage();
			this.gpbEntrainementChargé = new System.Windows.Forms.GroupBox();
			this.txbEntrainementDuree = new System.Windows.Forms.TextBox();
			this.txbEntrainementPeriode = new System.Windows.Forms.TextBox();
			this.label16 = new System.Windows.Forms.Label();
			this.label15 = new System.Windows.Forms.Label();
			this.txbEntrainementPauseExercices = new System.Windows.Forms.TextBox();
			this.label60 = new System.Windows.Forms.Label();
			this.label92 = new System.Windows.Forms.Label();
			this.btnEntrainementImprimer = new System.Windows.Forms.Button();
			this.chbEntrainementEtat = new System.Windows.Forms.CheckBox();
			this.dtpEntrainementDate = new System.Windows.Forms.DateTimePicker();
			this.txbEntrainementDate = new System.Windows.Forms.TextBox();
			this.label14 = new System.Windows.Forms.Label();
			this.btnEntrainementCharger = new System.Windows.Forms.Button();
			this.btnEntrainementEnregistrer = new System.Windows.Forms.Button();
			this.label2 = new System.Windows.Forms.Label();
			this.cboEntrainementTravail = new System.Windows.Forms.ComboBox();
			this.trvEntrainementListe = new System.Windows.Forms.TreeView();
			this.lblGroupe = new System.Windows.Forms.Label();
			this.cboEntrainementGroupe = new System.Windows.Forms.ComboBox();
			this.label3 = new System.Windows.Forms.Label();
			this.cboEntrainementExercice = new System.Windows.Forms.ComboBox();
			this.gpbEntrainementSeries = new System.Windows.Forms.GroupBox();
			this.txbEntrainementPauseSeries = new System.Windows.Forms.TextBox();
			this.gpbCommentaire = new System.Windows.Forms.GroupBox();
			this.txbEntrainementCommentaire = new System.Windows.Forms.TextBox();
			this.label59 = new System.Windows.Forms.Label();
			this.chbEntrainementSuperset = new System.Windows.Forms.CheckBox();
			this.chbEntrainementEchauffement = new System.Windows.Forms.CheckBox();
			this.btnEntrainementSeriesAjouter = new System.Windows.Forms.Button();
			this.cboEntrainementReps = new System.Windows.Forms.ComboBox();
			this.label10 = new System.Windows.Forms.Label();
			this.txbEntrainementPas = new System.Windows.Forms.TextBox();
			this.label8 = new System.Windows.Forms.Label();
			this.txbEntrainementPoids = new System.Windows.Forms.TextBox();
			this.txbEntrainementSeries = new System.Windows.Forms.TextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.tabRepas = new System.Windows.Forms.TabPage();
			this.label93 = new System.Windows.Forms.Label();
			this.btnRepasCharger = new System.Windows.Forms.Button();
			this.btnRepasImprimer = new System.Windows.Forms.Button();
			this.btnRepasEnregistrer = new System.Windows.Forms.Button();
			this.gpbRepas = new System.Windows.Forms.GroupBox();
			this.dtpRepasDate = new System.Windows.Forms.DateTimePicker();
			this.txbRepasDate = new System.Windows.Forms.TextBox();
			this.label89 = new System.Windows.Forms.Label();
			this.btnRepasRepartition = new System.Windows.Forms.Button();
			this.trvRepasListe = new System.Windows.Forms.TreeView();
			this.cboRepasEnCours = new System.Windows.Forms.ComboBox();
			this.label48 = new System.Windows.Forms.Label();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.txbRepasCalories = new System.Windows.Forms.TextBox();
			this.txbRepasProtides = new System.Windows.Forms.TextBox();
			this.txbRepasGlucides = new System.Windows.Forms.TextBox();
			this.txbRepasLipides = new System.Windows.Forms.TextBox();
			this.label50 = new System.Windows.Forms.Label();
			this.label51 = new System.Windows.Forms.Label();
			this.label52 = new System.Windows.Forms.Label();
			this.label54 = new System.Windows.Forms.Label();
			this.btnRepasAlimentAjouter = new System.Windows.Forms.Button();
			this.txbRepasUnite = new System.Windows.Forms.TextBox();
			this.cboRepasCategorie = new System.Windows.Forms.ComboBox();
			this.cboRepasAliment = new System.Windows.Forms.ComboBox();
			this.txbRepasQuantite = new System.Windows.Forms.TextBox();
			this.label40 = new System.Windows.Forms.Label();
			this.label44 = new System.Windows.Forms.Label();
			this.label45 = new System.Windows.Forms.Label();
			this.label47 = new System.Windows.Forms.Label();
			this.tabAliments = new System.Windows.Forms.TabPage();
			this.btnAlimentValider = new System.Windows.Forms.Button();
			this.btnAlimentAnnuler = new System.Windows.Forms.Button();
			this.btnAlimentAjouter = new System.Windows.Forms.Button();
			this.btnAlimentSupprimer = new System.Windows.Forms.Button();
			this.btnAlimentModifier = new System.Windows.Forms.Button();
			this.gpbAlimentVitamines = new System.Windows.Forms.GroupBox();
			this.txbAlimentA = new System.Windows.Forms.TextBox();
			this.txbAlimentB1 = new System.Windows.Forms.TextBox();
			this.txbAlimentB2 = new System.Windows.Forms.TextBox();
			this.txbAlimentB5 = new System.Windows.Forms.TextBox();
			this.txbAlimentB6 = new System.Windows.Forms.TextBox();
			this.txbAlimentB9 = new System.Windows.Forms.TextBox();
			this.txbAlimentB12 = new System.Windows.Forms.TextBox();
			this.txbAlimentC = new System.Windows.Forms.TextBox();
			this.txbAlimentD = new System.Windows.Forms.TextBox();
			this.txbAlimentE = new System.Windows.Forms.TextBox();
			this.txbAlimentPP = new System.Windows.Forms.TextBox();
			this.label41 = new System.Windows.Forms.Label();
			this.label42 = new System.Windows.Forms.Label();
			this.label43 = new System.Windows.Forms.Label();
			this.label37 = new System.Windows.Forms.Label();
			this.label38 = new System.Windows.Forms.Label();
			this.label39 = new System.Windows.Forms.Label();
			this.label36 = new System.Windows.Forms.Label();
			this.label32 = new System.Windows.Forms.Label();
			this.label33 = new System.Windows.Forms.Label();
			this.label34 = new System.Windows.Forms.Label();
			this.label35 = new System.Windows.Forms.Label();
			this.gpbAlimentNutriments = new System.Windows.Forms.GroupBox();
			this.txbAlimentFibres = new System.Windows.Forms.TextBox();
			this.txbAlimentCalcium = new System.Windows.Forms.TextBox();
			this.txbAlimentMagnesium = new System.Windows.Forms.TextBox();
			this.txbAlimentPhosphore = new System.Windows.Forms.TextBox();
			this.txbAlimentFer = new System.Windows.Forms.TextBox();
			this.label31 = new System.Windows.Forms.Label();
			this.label27 = new System.Windows.Forms.Label();
			this.label28 = new System.Windows.Forms.Label();
			this.label29 = new System.Windows.Forms.Label();
			this.label30 = new System.Windows.Forms.Label();
			this.gpbAlimentEnergie = new System.Windows.Forms.GroupBox();
			this.txbAlimentCalories = new System.Windows.Forms.TextBox();
			this.txbAlimentProtides = new System.Windows.Forms.TextBox();
			this.txbAlimentGlucides = new System.Windows.Forms.TextBox();
			this.txbAlimentLipides = new System.Windows.Forms.TextBox();
			this.txbAlimentAlcool = new System.Windows.Forms.TextBox();
			this.label46 = new System.Windows.Forms.Label();
			this.label25 = new System.Windows.Forms.Label();
			this.label26 = new System.Windows.Forms.Label();
			this.label23 = new System.Windows.Forms.Label();
			this.label24 = new System.Windows.Forms.Label();
			this.gpbAlimentInformations = new System.Windows.Forms.GroupBox();
			this.cboAlimentNom = new System.Windows.Forms.ComboBox();
			this.cboAlimentCategorie = new System.Windows.Forms.ComboBox();
			this.txbAlimentQuantite = new System.Windows.Forms.TextBox();
			this.cboAlimentUnite = new System.Windows.Forms.ComboBox();
			this.label22 = new System.Windows.Forms.Label();
			this.label21 = new System.Windows.Forms.Label();
			this.label20 = new System.Windows.Forms.Label();
			this.label19 = new System.Windows.Forms.Label();
			this.tabRubriques = new System.Windows.Forms.TabPage();
			this.groupBox9 = new System.Windows.Forms.GroupBox();
			this.lblRubriquesRepartitionProtides = new System.Windows.Forms.Label();
			this.lblRubriquesRepartitionLipides = new System.Windows.Forms.Label();
			this.lblRubriquesRepartitionGlucides = new System.Windows.Forms.Label();
			this.txbRubriquesRepartitionCalories = new System.Windows.Forms.TextBox();
			this.label97 = new System.Windows.Forms.Label();
			this.cboRubriquesRepartitionLipides = new System.Windows.Forms.ComboBox();
			this.label96 = new System.Windows.Forms.Label();
			this.cboRubriquesRepartitionProtides = new System.Windows.Forms.ComboBox();
			this.label95 = new System.Windows.Forms.Label();
			this.cboRubriquesRepartitionGlucides = new System.Windows.Forms.ComboBox();
			this.label94 = new System.Windows.Forms.Label();
			this.btnRubriquesRepartitionValider = new System.Windows.Forms.Button();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.cboRubriquesRepasListe = new System.Windows.Forms.ComboBox();
			this.label87 = new System.Windows.Forms.Label();
			this.btnRubriquesRepasAjouter = new System.Windows.Forms.Button();
			this.txbRubriquesRepasNom = new System.Windows.Forms.TextBox();
			this.label49 = new System.Windows.Forms.Label();
			this.gpbRubriqueAjoutUnité = new System.Windows.Forms.GroupBox();
			this.cboRubriquesUniteListe = new System.Windows.Forms.ComboBox();
			this.label86 = new System.Windows.Forms.Label();
			this.btnRubriquesUniteAjouter = new System.Windows.Forms.Button();
			this.txbRubriquesUniteNom = new System.Windows.Forms.TextBox();
			this.label56 = new System.Windows.Forms.Label();
			this.gpbRubriqueAjoutCatégorie = new System.Windows.Forms.GroupBox();
			this.cboRubriquesCategorieListe = new System.Windows.Forms.ComboBox();
			this.label85 = new System.Windows.Forms.Label();
			this.btnRubriquesCategorieAjouter = new System.Windows.Forms.Button();
			this.txbRubriquesCategorieNom = new System.Windows.Forms.TextBox();
			this.label53 = new System.Windows.Forms.Label();
			this.tabParametres = new System.Windows.Forms.TabPage();
			this.groupBox8 = new System.Windows.Forms.GroupBox();
			this.txbAdminEntrainementBarrePoids = new System.Windows.Forms.TextBox();
			this.label79 = new System.Windows.Forms.Label();
			this.cboAdminEntrainementBarres = new System.Windows.Forms.ComboBox();
			this.label77 = new System.Windows.Forms.Label();
			this.btnAdminEntrainementBarreAjouter = new System.Windows.Forms.Button();
			this.txbAdminEntrainementBarreNom = new System.Windows.Forms.TextBox();
			this.label74 = new System.Windows.Forms.Label();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.cboAdminEntrainementExercices = new System.Windows.Forms.ComboBox();
			this.label78 = new System.Windows.Forms.Label();
			this.cboAdminEntrainementBarre = new System.Windows.Forms.ComboBox();
			this.label69 = new System.Windows.Forms.Label();
			this.cboAdminEntrainementGroupe = new System.Windows.Forms.ComboBox();
			this.label68 = new System.Windows.Forms.Label();
			this.btnAdminEntrainementExerciceAjouter = new System.Windows.Forms.Button();
			this.txbAdminEntrainementExerciceNom = new System.Windows.Forms.TextBox();
			this.label67 = new System.Windows.Forms.Label();
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.txbAdminEntrainementGroupeSeries = new System.Windows.Forms.TextBox();
			this.label80 = new System.Windows.Forms.Label();
			this.cboAdminEntrainementGroupes = new System.Windows.Forms.ComboBox();
			this.label76 = new System.Windows.Forms.Label();
			this.btnAdminEntrainementGroupeAjouter = new System.Windows.Forms.Button();
			this.txbAdminEntrainementGroupeNom = new System.Windows.Forms.TextBox();
			this.label71 = new System.Windows.Forms.Label();
			this.groupBox6 = new System.Windows.Forms.GroupBox();
			this.txbAdminEntrainementTypeTravailBarres = new System.Windows.Forms.TextBox();
			this.label84 = new System.Windows.Forms.Label();
			this.txbAdminEntrainementTypeTravailHalteres = new System.Windows.Forms.TextBox();
			this.label83 = new System.Windows.Forms.Label();
			this.cboAdminEntrainementTravails = new System.Windows.Forms.ComboBox();
			this.label75 = new System.Windows.Forms.Label();
			this.btnAdminEntrainementTypeTravailAjouter = new System.Windows.Forms.Button();
			this.txbAdminEntrainementTypeTravailNom = new System.Windows.Forms.TextBox();
			this.label72 = new System.Windows.Forms.Label();
			this.groupBox7 = new System.Windows.Forms.GroupBox();
			this.txbAdminEntrainementPeriodeMax = new System.Windows.Forms.TextBox();
			this.label82 = new System.Windows.Forms.Label();
			this.txbAdminEntrainementPeriodeMin = new System.Windows.Forms.TextBox();
			this.label81 = new System.Windows.Forms.Label();
			this.cboAdminEntrainementPeriodes = new System.Windows.Forms.ComboBox();
			this.label70 = new System.Windows.Forms.Label();
			this.btnAdminEntrainementPeriodeAjouter = new System.Windows.Forms.Button();
			this.txbAdminEntrainementPeriodeNom = new System.Windows.Forms.TextBox();
			this.label73 = new System.Windows.Forms.Label();
			this.tabAdminLogiciel = new System.Windows.Forms.TabPage();
			this.chbPocket = new System.Windows.Forms.CheckBox();
			this.gpbPocket = new System.Windows.Forms.GroupBox();
			this.btnPocketCherche = new System.Windows.Forms.Button();
			this.txbPocketChemin = new System.Windows.Forms.TextBox();
			this.label61 = new System.Windows.Forms.Label();
			this.ofdFichier = new System.Windows.Forms.OpenFileDialog();
			this.sfdFichier = new System.Windows.Forms.SaveFileDialog();
			this.button1 = new System.Windows.Forms.Button();
			this.textBox1 = new System.Windows.Forms.TextBox();
			this.label55 = new System.Windows.Forms.Label();
			this.button2 = new System.Windows.Forms.Button();
			this.textBox2 = new System.Windows.Forms.TextBox();
			this.comboBox1 = new System.Windows.Forms.ComboBox();
			this.textBox3 = new System.Windows.Forms.TextBox();
			this.comboBox2 = new System.Windows.Forms.ComboBox();
			this.label57 = new System.Windows.Forms.Label();
			this.label58 = new System.Windows.Forms.Label();
			this.label63 = new System.Windows.Forms.Label();
			this.label64 = new System.Windows.Forms.Label();
			this.button3 = new System.Windows.Forms.Button();
			this.textBox4 = new System.Windows.Forms.TextBox();
			this.label65 = new System.Windows.Forms.Label();
			this.button4 = new System.Windows.Forms.Button();
			this.textBox5 = new System.Windows.Forms.TextBox();
			this.label66 = new System.Windows.Forms.Label();
			this.ppdImpression = new System.Windows.Forms.PrintPreviewDialog();
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			this.tabEntrainement.SuspendLayout();
			this.tabInformations.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.gpbMensurations.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ptbModele)).BeginInit();
			this.tabChoix.SuspendLayout();
			this.gpbEntrainementChargé.SuspendLayout();
			this.gpbEntrainementSeries.SuspendLayout();
			this.gpbCommentaire.SuspendLayout();
			this.tabRepas.SuspendLayout();
			this.gpbRepas.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.tabAliments.SuspendLayout();
			this.gpbAlimentVitamines.SuspendLayout();
			this.gpbAlimentNutriments.SuspendLayout();
			this.gpbAlimentEnergie.SuspendLayout();
			this.gpbAlimentInformations.SuspendLayout();
			this.tabRubriques.SuspendLayout();
			this.groupBox9.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.gpbRubriqueAjoutUnité.SuspendLayout();
			this.gpbRubriqueAjoutCatégorie.SuspendLayout();
			this.tabParametres.SuspendLayout();
			this.groupBox8.SuspendLayout();
			this.groupBox4.SuspendLayout();
			this.groupBox5.SuspendLayout();
			this.groupBox6.SuspendLayout();
			this.groupBox7.SuspendLayout();
			this.tabAdminLogiciel.SuspendLayout();
			this.gpbPocket.SuspendLayout();
			this.SuspendLayout();
            #region Poids
            this.Poids.Text = "Poids";
			this.Poids.Width = 38;
            #endregion
            #region Normales
            this.Normales.Text = "Normales";
			this.Normales.Width = 57;
            #endregion
            #region Forcées
            this.Forcées.Text = "Forcées";
			this.Forcées.Width = 51;
            #endregion
            #region Négatives
            this.Négatives.Text = "Négatives";
			this.Négatives.Width = 61;
            #endregion
            #region Total
            this.Total.Text = "Total";
			this.Total.Width = 39;
            #endregion
            #region txbMensurationsMolletGauche
            this.txbMensurationsMolletGauche.BackColor = System.Drawing.SystemColors.Window;
			this.txbMensurationsMolletGauche.ForeColor = System.Drawing.SystemColors.HotTrack;
			this.txbMensurationsMolletGauche.Location = new System.Drawing.Point(253, 212);
			this.txbMensurationsMolletGauche.Name = "txbMensurationsMolletGauche";
			this.txbMensurationsMolletGauche.ReadOnly = true;
			this.txbMensurationsMolletGauche.Size = new System.Drawing.Size(27, 20);
			this.txbMensurationsMolletGauche.TabIndex = 13;
			this.txbMensurationsMolletGauche.Tag = "molletGauche";
			this.txbMensurationsMolletGauche.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.toolTip1.SetToolTip(this.txbMensurationsMolletGauche, "Mollet gauche");
			this.txbMensurationsMolletGauche.TextChanged += new System.EventHandler(this.TxbMensurationsMolletGauche_TextChanged);
            #endregion
            #region txbMensurationsAbdos
            this.txbMensurationsAbdos.BackColor = System.Drawing.SystemColors.Window;
			this.txbMensurationsAbdos.ForeColor = System.Drawing.SystemColors.HotTrack;
			this.txbMensurationsAbdos.Location = new System.Drawing.Point(42, 160);
			this.txbMensurationsAbdos.Name = "txbMensurationsAbdos";
			this.txbMensurationsAbdos.ReadOnly = true;
			this.txbMensurationsAbdos.Size = new System.Drawing.Size(27, 20);
			this.txbMensurationsAbdos.TabIndex = 9;
			this.txbMensurationsAbdos.Tag = "abdos";
			this.txbMensurationsAbdos.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.toolTip1.SetToolTip(this.txbMensurationsAbdos, "Taille");
			this.txbMensurationsAbdos.TextChanged += new System.EventHandler(this.TxbMensurationsAbdos_TextChanged);
            #endregion
            #region txbMensurationsCuisseDroite
            this.txbMensurationsCuisseDroite.BackColor = System.Drawing.SystemColors.Window;
			this.txbMensurationsCuisseDroite.ForeColor = System.Drawing.SystemColors.HotTrack;
			this.txbMensurationsCuisseDroite.Location = new System.Drawing.Point(42, 186);
			this.txbMensurationsCuisseDroite.Name = "txbMensurationsCuisseDroite";
			this.txbMensurationsCuisseDroite.ReadOnly = true;
			this.txbMensurationsCuisseDroite.Size = new System.Drawing.Size(27, 20);
			this.txbMensurationsCuisseDroite.TabIndex = 10;
			this.txbMensurationsCuisseDroite.Tag = "cuisseDroite";
			this.txbMensurationsCuisseDroite.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.toolTip1.SetToolTip(this.txbMensurationsCuisseDroite, "Cuisse droite");
			this.txbMensurationsCuisseDroite.TextChanged += new System.EventHandler(this.TxbMensurationsCuisseDroite_TextChanged);
            #endregion
            #region txbMensurationsCuisseGauche
            this.txbMensurationsCuisseGauche.BackColor = System.Drawing.SystemColors.Window;
			this.txbMensurationsCuisseGauche.ForeColor = System.Drawing.SystemColors.HotTrack;
			this.txbMensurationsCuisseGauche.Location = new System.Drawing.Point(253, 186);
			this.txbMensurationsCuisseGauche.Name = "txbMensurationsCuisseGauche";
			this.txbMensurationsCuisseGauche.ReadOnly = true;
			this.txbMensurationsCuisseGauche.Size = new System.Drawing.Size(27, 20);
			this.txbMensurationsCuisseGauche.TabIndex = 11;
			this.txbMensurationsCuisseGauche.Tag = "cuisseGauche";
			this.txbMensurationsCuisseGauche.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.toolTip1.SetToolTip(this.txbMensurationsCuisseGauche, "Cuisse gauche");
			this.txbMensurationsCuisseGauche.TextChanged += new System.EventHandler(this.TxbMensurationsCuisseGauche_TextChanged);
            #endregion
            #region txbMensurationsMolletDroit
            this.txbMensurationsMolletDroit.BackColor = System.Drawing.SystemColors.Window;
			this.txbMensurationsMolletDroit.ForeColor = System.Drawing.SystemColors.HotTrack;
			this.txbMensurationsMolletDroit.Location = new System.Drawing.Point(42, 212);
			this.txbMensurationsMolletDroit.Name = "txbMensurationsMolletDroit";
			this.txbMensurationsMolletDroit.ReadOnly = true;
			this.txbMensurationsMolletDroit.Size = new System.Drawing.Size(27, 20);
			this.txbMensurationsMolletDroit.TabIndex = 12;
			this.txbMensurationsMolletDroit.Tag = "molletDroit";
			this.txbMensurationsMolletDroit.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.toolTip1.SetToolTip(this.txbMensurationsMolletDroit, "Mollet droit");
			this.txbMensurationsMolletDroit.TextChanged += new System.EventHandler(this.TxbMensurationsMolletDroit_TextChanged);
            #endregion
            #region txbMensurationsBrasGauche
            this.txbMensurationsBrasGauche.BackColor = System.Drawing.SystemColors.Window;
			this.txbMensurationsBrasGauche.ForeColor = System.Drawing.SystemColors.HotTrack;
			this.txbMensurationsBrasGauche.Location = new System.Drawing.Point(253, 83);
			this.txbMensurationsBrasGauche.Name = "txbMensurationsBrasGauche";
			this.txbMensurationsBrasGauche.ReadOnly = true;
			this.txbMensurationsBrasGauche.Size = new System.Drawing.Size(27, 20);
			this.txbMensurationsBrasGauche.TabIndex = 4;
			this.txbMensurationsBrasGauche.Tag = "brasGauche";
			this.txbMensurationsBrasGauche.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.toolTip1.SetToolTip(this.txbMensurationsBrasGauche, "Bras gauche");
			this.txbMensurationsBrasGauche.TextChanged += new System.EventHandler(this.TxbMensurationsBrasGauche_TextChanged);
            #endregion
            #region txbMensurationsPectoraux
            this.txbMensurationsPectoraux.BackColor = System.Drawing.SystemColors.Window;
			this.txbMensurationsPectoraux.ForeColor = System.Drawing.SystemColors.HotTrack;
			this.txbMensurationsPectoraux.Location = new System.Drawing.Point(42, 108);
			this.txbMensurationsPectoraux.Name = "txbMensurationsPectoraux";
			this.txbMensurationsPectoraux.ReadOnly = true;
			this.txbMensurationsPectoraux.Size = new System.Drawing.Size(27, 20);
			this.txbMensurationsPectoraux.TabIndex = 5;
			this.txbMensurationsPectoraux.Tag = "pectoraux";
			this.txbMensurationsPectoraux.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.toolTip1.SetToolTip(this.txbMensurationsPectoraux, "Pectoraux");
			this.txbMensurationsPectoraux.TextChanged += new System.EventHandler(this.TxbMensurationsPectoraux_TextChanged);
            #endregion
            #region txbMensurationsEpaules
            this.txbMensurationsEpaules.BackColor = System.Drawing.SystemColors.Window;
			this.txbMensurationsEpaules.ForeColor = System.Drawing.SystemColors.HotTrack;
			this.txbMensurationsEpaules.Location = new System.Drawing.Point(253, 54);
			this.txbMensurationsEpaules.Name = "txbMensurationsEpaules";
			this.txbMensurationsEpaules.ReadOnly = true;
			this.txbMensurationsEpaules.Size = new System.Drawing.Size(27, 20);
			this.txbMensurationsEpaules.TabIndex = 2;
			this.txbMensurationsEpaules.Tag = "epaules";
			this.txbMensurationsEpaules.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.toolTip1.SetToolTip(this.txbMensurationsEpaules, "Epaules");
			this.txbMensurationsEpaules.TextChanged += new System.EventHandler(this.TxbMensurationsEpaules_TextChanged);
            #endregion
            #region txbMensurationsBrasDroit
            this.txbMensurationsBrasDroit.BackColor = System.Drawing.SystemColors.Window;
			this.txbMensurationsBrasDroit.ForeColor = System.Drawing.SystemColors.HotTrack;
			this.txbMensurationsBrasDroit.Location = new System.Drawing.Point(42, 82);
			this.txbMensurationsBrasDroit.Name = "txbMensurationsBrasDroit";
			this.txbMensurationsBrasDroit.ReadOnly = true;
            this.txbMensurationsBrasDroit.Size = new System.Drawing.Size(27, 20);
			this.txbMensurationsBrasDroit.TabIndex = 3;
			this.txbMensurationsBrasDroit.Tag = "brasDroit";
			this.txbMensurationsBrasDroit.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.toolTip1.SetToolTip(this.txbMensurationsBrasDroit, "Bras droit");
			this.txbMensurationsBrasDroit.TextChanged += new System.EventHandler(this.TxbMensurationsBrasDroit_TextChanged);
            #endregion
            #region txbMensurationsAvantBrasGauche
            this.txbMensurationsAvantBrasGauche.BackColor = System.Drawing.SystemColors.Window;
			this.txbMensurationsAvantBrasGauche.ForeColor = System.Drawing.SystemColors.HotTrack;
			this.txbMensurationsAvantBrasGauche.Location = new System.Drawing.Point(253, 134);
			this.txbMensurationsAvantBrasGauche.Name = "txbMensurationsAvantBrasGauche";
			this.txbMensurationsAvantBrasGauche.ReadOnly = true;
            this.txbMensurationsAvantBrasGauche.Size = new System.Drawing.Size(27, 20);
			this.txbMensurationsAvantBrasGauche.TabIndex = 8;
			this.txbMensurationsAvantBrasGauche.Tag = "avantBrasGauche";
			this.txbMensurationsAvantBrasGauche.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.toolTip1.SetToolTip(this.txbMensurationsAvantBrasGauche, "Avant-bras gauche");
			this.txbMensurationsAvantBrasGauche.TextChanged += new System.EventHandler(this.TxbMensurationsAvantBrasGauche_TextChanged);
            #endregion
            #region txbMensurationsAvantBrasDroit
            this.txbMensurationsAvantBrasDroit.BackColor = System.Drawing.SystemColors.Window;
			this.txbMensurationsAvantBrasDroit.ForeColor = System.Drawing.SystemColors.HotTrack;
			this.txbMensurationsAvantBrasDroit.Location = new System.Drawing.Point(42, 134);
			this.txbMensurationsAvantBrasDroit.Name = "txbMensurationsAvantBrasDroit";
			this.txbMensurationsAvantBrasDroit.ReadOnly = true;
            this.txbMensurationsAvantBrasDroit.Size = new System.Drawing.Size(27, 20);
			this.txbMensurationsAvantBrasDroit.TabIndex = 7;
			this.txbMensurationsAvantBrasDroit.Tag = "avantBrasDroit";
			this.txbMensurationsAvantBrasDroit.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.toolTip1.SetToolTip(this.txbMensurationsAvantBrasDroit, "Avant-bras droit");
			this.txbMensurationsAvantBrasDroit.TextChanged += new System.EventHandler(this.TxbMensurationsAvantBrasDroit_TextChanged);
            #endregion
            #region txbMensurationsCou
            this.txbMensurationsCou.BackColor = System.Drawing.SystemColors.Window;
			this.txbMensurationsCou.ForeColor = System.Drawing.SystemColors.HotTrack;
			this.txbMensurationsCou.Location = new System.Drawing.Point(42, 29);
			this.txbMensurationsCou.Name = "txbMensurationsCou";
			this.txbMensurationsCou.ReadOnly = true;
			this.txbMensurationsCou.Size = new System.Drawing.Size(27, 20);
			this.txbMensurationsCou.TabIndex = 1;
			this.txbMensurationsCou.Tag = "cou";
			this.txbMensurationsCou.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.toolTip1.SetToolTip(this.txbMensurationsCou, "Cou");
			this.txbMensurationsCou.TextChanged += new System.EventHandler(this.TxbMensurationsCou_TextChanged);
            #endregion
            #region txbMensurationsDos
            this.txbMensurationsDos.BackColor = System.Drawing.SystemColors.Window;
			this.txbMensurationsDos.ForeColor = System.Drawing.SystemColors.HotTrack;
			this.txbMensurationsDos.Location = new System.Drawing.Point(253, 109);
			this.txbMensurationsDos.Name = "txbMensurationsDos";
			this.txbMensurationsDos.ReadOnly = true;
			this.txbMensurationsDos.Size = new System.Drawing.Size(27, 20);
			this.txbMensurationsDos.TabIndex = 6;
			this.txbMensurationsDos.Tag = "dos";
			this.txbMensurationsDos.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.toolTip1.SetToolTip(this.txbMensurationsDos, "Largeur dos");
			this.txbMensurationsDos.TextChanged += new System.EventHandler(this.TxbMensurationsDos_TextChanged);
            #endregion
            #region txbMensurationsGraisse
            this.txbMensurationsGraisse.BackColor = System.Drawing.SystemColors.Window;
			this.txbMensurationsGraisse.ForeColor = System.Drawing.SystemColors.HotTrack;
			this.txbMensurationsGraisse.Location = new System.Drawing.Point(36, 298);
			this.txbMensurationsGraisse.Name = "txbMensurationsGraisse";
			this.txbMensurationsGraisse.ReadOnly = true;
			this.txbMensurationsGraisse.Size = new System.Drawing.Size(27, 20);
			this.txbMensurationsGraisse.TabIndex = 16;
			this.txbMensurationsGraisse.Tag = "graisse";
			this.txbMensurationsGraisse.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.toolTip1.SetToolTip(this.txbMensurationsGraisse, "Taux de masse graisseuse");
			this.txbMensurationsGraisse.TextChanged += new System.EventHandler(this.TxbMensurationsGraisse_TextChanged);
            #endregion
            #region txbMensurationsMuscle
            this.txbMensurationsMuscle.BackColor = System.Drawing.SystemColors.Window;
			this.txbMensurationsMuscle.ForeColor = System.Drawing.SystemColors.HotTrack;
			this.txbMensurationsMuscle.Location = new System.Drawing.Point(167, 298);
			this.txbMensurationsMuscle.Name = "txbMensurationsMuscle";
			this.txbMensurationsMuscle.ReadOnly = true;
			this.txbMensurationsMuscle.Size = new System.Drawing.Size(27, 20);
			this.txbMensurationsMuscle.TabIndex = 17;
			this.txbMensurationsMuscle.Tag = "muscle";
			this.txbMensurationsMuscle.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.toolTip1.SetToolTip(this.txbMensurationsMuscle, "Taux de masse musculaire");
			this.txbMensurationsMuscle.TextChanged += new System.EventHandler(this.TxbMensurationsMuscle_TextChanged);
            #endregion
            #region label90
            this.label90.AutoSize = true;
			this.label90.Location = new System.Drawing.Point(2, 300);
			this.label90.Name = "label90";
			this.label90.Size = new System.Drawing.Size(36, 17);
			this.label90.TabIndex = 26;
			this.label90.Text = "% MG";
			this.label90.UseCompatibleTextRendering = true;
            #endregion
            #region label91
            this.label91.AutoSize = true;
			this.label91.Location = new System.Drawing.Point(125, 300);
			this.label91.Name = "label91";
			this.label91.Size = new System.Drawing.Size(36, 17);
			this.label91.TabIndex = 28;
			this.label91.Text = "% MM";
			this.label91.UseCompatibleTextRendering = true;
            #endregion
            #region imlIcones
			this.imlIcones.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlIcones.ImageStream")));
			this.imlIcones.TransparentColor = System.Drawing.Color.Transparent;
			this.imlIcones.Images.SetKeyName(0, "vide.gif");
			this.imlIcones.Images.SetKeyName(1, "vert.gif");
			this.imlIcones.Images.SetKeyName(2, "rouge.gif");
			this.imlIcones.Images.SetKeyName(3, "jaune.gif");
			this.imlIcones.Images.SetKeyName(4, "bleu.gif");
            #endregion
            #region tabEntrainement
			this.tabEntrainement.Controls.Add(this.tabInformations);
			this.tabEntrainement.Controls.Add(this.tabChoix);
			this.tabEntrainement.Controls.Add(this.tabRepas);
			this.tabEntrainement.Controls.Add(this.tabAliments);
			this.tabEntrainement.Controls.Add(this.tabRubriques);
			this.tabEntrainement.Controls.Add(this.tabParametres);
			this.tabEntrainement.Controls.Add(this.tabAdminLogiciel);
			this.tabEntrainement.Location = new System.Drawing.Point(12, 12);
			this.tabEntrainement.Multiline = true;
			this.tabEntrainement.Name = "tabEntrainement";
			this.tabEntrainement.SelectedIndex = 0;
			this.tabEntrainement.Size = new System.Drawing.Size(459, 384);
			this.tabEntrainement.SizeMode = System.Windows.Forms.TabSizeMode.FillToRight;
			this.tabEntrainement.TabIndex = 9;
			this.tabEntrainement.Selected += new System.Windows.Forms.TabControlEventHandler(this.TabEntrainement_Selected);
			this.tabEntrainement.Deselecting += new System.Windows.Forms.TabControlCancelEventHandler(this.TabEntrainement_Deselecting);
            #endregion
            #region tabInformations
            this.tabInformations.Controls.Add(this.groupBox3);
			this.tabInformations.Controls.Add(this.gpbMensurations);
			this.tabInformations.Location = new System.Drawing.Point(4, 40);
			this.tabInformations.Name = "tabInformations";
			this.tabInformations.Padding = new System.Windows.Forms.Padding(3);
			this.tabInformations.Size = new System.Drawing.Size(451, 340);
			this.tabInformations.TabIndex = 0;
			this.tabInformations.Text = "Informations";
			this.tabInformations.UseVisualStyleBackColor = true;
            #endregion
            #region groupBox3
            this.groupBox3.Controls.Add(this.dtpDatePeriode);
			this.groupBox3.Controls.Add(this.txbDatePeriode);
			this.groupBox3.Controls.Add(this.label17);
			this.groupBox3.Controls.Add(this.dtpDateDebut);
			this.groupBox3.Controls.Add(this.btnInformationsEnregistrer);
			this.groupBox3.Controls.Add(this.dtpDateNaissance);
			this.groupBox3.Controls.Add(this.txbDateDebut);
			this.groupBox3.Controls.Add(this.txbDateNaissance);
			this.groupBox3.Controls.Add(this.label13);
			this.groupBox3.Controls.Add(this.txbNom);
			this.groupBox3.Controls.Add(this.label11);
			this.groupBox3.Controls.Add(this.label12);
			this.groupBox3.Controls.Add(this.cboEntrainement);
			this.groupBox3.Controls.Add(this.label1);
			this.groupBox3.Location = new System.Drawing.Point(3, 3);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(115, 330);
			this.groupBox3.TabIndex = 26;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "Informations";
            #endregion
            #region dtpDatePeriode
            this.dtpDatePeriode.CustomFormat = "dd MMM yyyy";
            this.dtpDatePeriode.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDatePeriode.Location = new System.Drawing.Point(89, 242);
            this.dtpDatePeriode.Name = "dtpDatePeriode";
            this.dtpDatePeriode.Size = new System.Drawing.Size(20, 20);
            this.dtpDatePeriode.TabIndex = 39;
            this.dtpDatePeriode.ValueChanged += new System.EventHandler(this.DtpDatePeriode_ValueChanged);
            #endregion
            #region txbDatePeriode
            this.txbDatePeriode.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.txbDatePeriode.Location = new System.Drawing.Point(6, 242);
            this.txbDatePeriode.Name = "txbDatePeriode";
            this.txbDatePeriode.Size = new System.Drawing.Size(84, 20);
            this.txbDatePeriode.TabIndex = 41;
            this.txbDatePeriode.TabStop = false;
            #endregion
            #region label17
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(3, 222);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(91, 17);
            this.label17.TabIndex = 40;
            this.label17.Text = "Début de période";
            this.label17.UseCompatibleTextRendering = true;
            #endregion
            #region dtpDateDebut
            this.dtpDateDebut.CustomFormat = "dd MMM yyyy";
            this.dtpDateDebut.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDateDebut.Location = new System.Drawing.Point(89, 134);
            this.dtpDateDebut.Name = "dtpDateDebut";
            this.dtpDateDebut.Size = new System.Drawing.Size(20, 20);
            this.dtpDateDebut.TabIndex = 30;
            this.dtpDateDebut.ValueChanged += new System.EventHandler(this.DtpDateDebut_ValueChanged);
            #endregion
            #region btnInformationsEnregistrer
            this.btnInformationsEnregistrer.Location = new System.Drawing.Point(39, 302);
            this.btnInformationsEnregistrer.Name = "btnInformationsEnregistrer";
            this.btnInformationsEnregistrer.Size = new System.Drawing.Size(70, 22);
            this.btnInformationsEnregistrer.TabIndex = 32;
            this.btnInformationsEnregistrer.Text = "Enregistrer";
            this.btnInformationsEnregistrer.UseVisualStyleBackColor = true;
            this.btnInformationsEnregistrer.Click += new System.EventHandler(this.BtnInformationsEnregistrer_Click);
            #endregion
            #region dtpDateNaissance
            this.dtpDateNaissance.CalendarForeColor = System.Drawing.SystemColors.Desktop;
            this.dtpDateNaissance.CustomFormat = "dd MMM yyyy";
            this.dtpDateNaissance.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDateNaissance.Location = new System.Drawing.Point(89, 87);
            this.dtpDateNaissance.Name = "dtpDateNaissance";
            this.dtpDateNaissance.Size = new System.Drawing.Size(20, 20);
            this.dtpDateNaissance.TabIndex = 29;
            this.dtpDateNaissance.ValueChanged += new System.EventHandler(this.DtpDateNaissance_ValueChanged);
            #endregion
            #region txbDateDebut
            this.txbDateDebut.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.txbDateDebut.Location = new System.Drawing.Point(6, 134);
            this.txbDateDebut.Name = "txbDateDebut";
            this.txbDateDebut.Size = new System.Drawing.Size(84, 20);
            this.txbDateDebut.TabIndex = 38;
            this.txbDateDebut.TabStop = false;
            #endregion
            #region txbDateNaissance
            this.txbDateNaissance.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.txbDateNaissance.Location = new System.Drawing.Point(6, 87);
            this.txbDateNaissance.Name = "txbDateNaissance";
            this.txbDateNaissance.Size = new System.Drawing.Size(84, 20);
            this.txbDateNaissance.TabIndex = 37;
            this.txbDateNaissance.TabStop = false;
            #endregion
            #region label13
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(6, 114);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(78, 17);
            this.label13.TabIndex = 36;
            this.label13.Text = "Début du sport";
            this.label13.UseCompatibleTextRendering = true;
            #endregion
            #region txbNom
            this.txbNom.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.txbNom.Location = new System.Drawing.Point(6, 35);
            this.txbNom.Name = "txbNom";
            this.txbNom.Size = new System.Drawing.Size(103, 20);
            this.txbNom.TabIndex = 28;
            #endregion
            #region label11
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(6, 62);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(98, 17);
            this.label11.TabIndex = 35;
            this.label11.Text = "Date de naissance";
            this.label11.UseCompatibleTextRendering = true;
            #endregion
            #region label12
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(6, 16);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(28, 17);
            this.label12.TabIndex = 34;
            this.label12.Text = "Nom";
            this.label12.UseCompatibleTextRendering = true;
            #endregion
            #region cboEntrainement
            this.cboEntrainement.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboEntrainement.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.cboEntrainement.FormattingEnabled = true;
            this.cboEntrainement.Location = new System.Drawing.Point(6, 190);
            this.cboEntrainement.Name = "cboEntrainement";
            this.cboEntrainement.Size = new System.Drawing.Size(103, 21);
            this.cboEntrainement.Sorted = true;
            this.cboEntrainement.TabIndex = 33;
            this.cboEntrainement.SelectedIndexChanged += new System.EventHandler(this.CboEntrainement_SelectedIndexChanged);
            #endregion
            #region label1
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 166);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(90, 17);
            this.label1.TabIndex = 31;
            this.label1.Text = "Période en cours";
            this.label1.UseCompatibleTextRendering = true;
            #endregion
            #region gpbMensurations
            this.gpbMensurations.Controls.Add(this.txbMensurationsCou);
			this.gpbMensurations.Controls.Add(this.txbMensurationsEpaules);
			this.gpbMensurations.Controls.Add(this.txbMensurationsBrasDroit);
			this.gpbMensurations.Controls.Add(this.txbMensurationsBrasGauche);
			this.gpbMensurations.Controls.Add(this.txbMensurationsPectoraux);
			this.gpbMensurations.Controls.Add(this.txbMensurationsDos);
			this.gpbMensurations.Controls.Add(this.txbMensurationsAvantBrasDroit);
			this.gpbMensurations.Controls.Add(this.txbMensurationsAvantBrasGauche);
			this.gpbMensurations.Controls.Add(this.txbMensurationsAbdos);
			this.gpbMensurations.Controls.Add(this.txbMensurationsCuisseDroite);
			this.gpbMensurations.Controls.Add(this.txbMensurationsCuisseGauche);
			this.gpbMensurations.Controls.Add(this.txbMensurationsMolletDroit);
			this.gpbMensurations.Controls.Add(this.txbMensurationsMolletGauche);
			this.gpbMensurations.Controls.Add(this.txbMensurationsPoids);
			this.gpbMensurations.Controls.Add(this.txbMensurationsTaille);
			this.gpbMensurations.Controls.Add(this.txbMensurationsGraisse);
			this.gpbMensurations.Controls.Add(this.txbMensurationsMuscle);
			this.gpbMensurations.Controls.Add(this.dtpMensurationsDate);
			this.gpbMensurations.Controls.Add(this.txbMensurationsDate);
			this.gpbMensurations.Controls.Add(this.lblMensurationsPoids);
			this.gpbMensurations.Controls.Add(this.lblMensurationsMuscle);
			this.gpbMensurations.Controls.Add(this.lblMensurationsGraisse);
			this.gpbMensurations.Controls.Add(this.lblMensurationsMolletGauche);
			this.gpbMensurations.Controls.Add(this.lblMensurationsCuisseGauche);
			this.gpbMensurations.Controls.Add(this.lblMensurationsAvantBrasGauche);
			this.gpbMensurations.Controls.Add(this.lblMensurationsDos);
			this.gpbMensurations.Controls.Add(this.lblMensurationsEpaules);
			this.gpbMensurations.Controls.Add(this.lblMensurationsMolletDroit);
			this.gpbMensurations.Controls.Add(this.lblMensurationsCuisseDroite);
			this.gpbMensurations.Controls.Add(this.lblMensurationsAbdos);
			this.gpbMensurations.Controls.Add(this.lblMensurationsAvantBrasDroit);
			this.gpbMensurations.Controls.Add(this.lblMensurationsPectoraux);
			this.gpbMensurations.Controls.Add(this.lblMensurationsBrasDroit);
			this.gpbMensurations.Controls.Add(this.lblMensurationsCou);
			this.gpbMensurations.Controls.Add(this.label91);
			this.gpbMensurations.Controls.Add(this.label90);
			this.gpbMensurations.Controls.Add(this.label18);
			this.gpbMensurations.Controls.Add(this.ptbModele);
			this.gpbMensurations.Controls.Add(this.label9);
			this.gpbMensurations.Controls.Add(this.label7);
			this.gpbMensurations.Controls.Add(this.btnMensurationsEnregistrer);
			this.gpbMensurations.Controls.Add(this.lblMensurationsBrasGauche);
			this.gpbMensurations.Location = new System.Drawing.Point(124, 3);
			this.gpbMensurations.Name = "gpbMensurations";
			this.gpbMensurations.Size = new System.Drawing.Size(321, 330);
			this.gpbMensurations.TabIndex = 20;
			this.gpbMensurations.TabStop = false;
			this.gpbMensurations.Text = "Mensurations";
            this.gpbMensurations.UseCompatibleTextRendering = true;
            #endregion
            #region txbMensurationsPoids
            this.txbMensurationsPoids.BackColor = System.Drawing.SystemColors.Window;
			this.txbMensurationsPoids.ForeColor = System.Drawing.SystemColors.HotTrack;
			this.txbMensurationsPoids.Location = new System.Drawing.Point(167, 267);
			this.txbMensurationsPoids.Name = "txbMensurationsPoids";
			this.txbMensurationsPoids.ReadOnly = true;
			this.txbMensurationsPoids.Size = new System.Drawing.Size(27, 20);
			this.txbMensurationsPoids.TabIndex = 14;
			this.txbMensurationsPoids.Tag = "poids";
			this.txbMensurationsPoids.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txbMensurationsPoids.TextChanged += new System.EventHandler(this.TxbMensurationsPoids_TextChanged);
            #endregion
            #region txbMensurationsTaille
            this.txbMensurationsTaille.BackColor = System.Drawing.SystemColors.Window;
			this.txbMensurationsTaille.ForeColor = System.Drawing.SystemColors.HotTrack;
			this.txbMensurationsTaille.Location = new System.Drawing.Point(268, 268);
			this.txbMensurationsTaille.Name = "txbMensurationsTaille";
			this.txbMensurationsTaille.ReadOnly = true;
			this.txbMensurationsTaille.Size = new System.Drawing.Size(27, 20);
			this.txbMensurationsTaille.TabIndex = 15;
			this.txbMensurationsTaille.Tag = "taille";
            this.txbMensurationsTaille.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            #endregion
            #region dtpMensurationsDate
            this.dtpMensurationsDate.CalendarForeColor = System.Drawing.SystemColors.Desktop;
            this.dtpMensurationsDate.CustomFormat = "dd/MM/yy";
            this.dtpMensurationsDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpMensurationsDate.Location = new System.Drawing.Point(107, 267);
            this.dtpMensurationsDate.Name = "dtpMensurationsDate";
            this.dtpMensurationsDate.Size = new System.Drawing.Size(20, 20);
            this.dtpMensurationsDate.TabIndex = 20;
            this.dtpMensurationsDate.ValueChanged += new System.EventHandler(this.DtpMensurationsDate_ValueChanged);
            #endregion
            #region txbMensurationsDate
            this.txbMensurationsDate.BackColor = System.Drawing.SystemColors.Window;
            this.txbMensurationsDate.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.txbMensurationsDate.Location = new System.Drawing.Point(36, 267);
            this.txbMensurationsDate.Name = "txbMensurationsDate";
            this.txbMensurationsDate.ReadOnly = true;
            this.txbMensurationsDate.Size = new System.Drawing.Size(73, 20);
            this.txbMensurationsDate.TabIndex = 19;
            this.txbMensurationsDate.TabStop = false;
            #endregion
            #region lblMensurationsPoids
            this.lblMensurationsPoids.ForeColor = System.Drawing.Color.LimeGreen;
            this.lblMensurationsPoids.Location = new System.Drawing.Point(197, 269);
            this.lblMensurationsPoids.Name = "lblMensurationsPoids";
            this.lblMensurationsPoids.Size = new System.Drawing.Size(34, 18);
            this.lblMensurationsPoids.TabIndex = 44;
            #endregion
            #region lblMensurationsMuscle
            this.lblMensurationsMuscle.ForeColor = System.Drawing.Color.LimeGreen;
            this.lblMensurationsMuscle.Location = new System.Drawing.Point(197, 300);
            this.lblMensurationsMuscle.Name = "lblMensurationsMuscle";
            this.lblMensurationsMuscle.Size = new System.Drawing.Size(34, 18);
            this.lblMensurationsMuscle.TabIndex = 43;
            #endregion
            #region lblMensurationsGraisse
            this.lblMensurationsGraisse.ForeColor = System.Drawing.Color.LimeGreen;
            this.lblMensurationsGraisse.Location = new System.Drawing.Point(66, 300);
            this.lblMensurationsGraisse.Name = "lblMensurationsGraisse";
            this.lblMensurationsGraisse.Size = new System.Drawing.Size(34, 18);
            this.lblMensurationsGraisse.TabIndex = 42;
            #endregion
            #region lblMensurationsMolletGauche
            this.lblMensurationsMolletGauche.ForeColor = System.Drawing.Color.LimeGreen;
            this.lblMensurationsMolletGauche.Location = new System.Drawing.Point(281, 214);
            this.lblMensurationsMolletGauche.Name = "lblMensurationsMolletGauche";
            this.lblMensurationsMolletGauche.Size = new System.Drawing.Size(34, 18);
            this.lblMensurationsMolletGauche.TabIndex = 41;
            #endregion
            #region lblMensurationsCuisseGauche
            this.lblMensurationsCuisseGauche.ForeColor = System.Drawing.Color.LimeGreen;
            this.lblMensurationsCuisseGauche.Location = new System.Drawing.Point(281, 188);
            this.lblMensurationsCuisseGauche.Name = "lblMensurationsCuisseGauche";
            this.lblMensurationsCuisseGauche.Size = new System.Drawing.Size(34, 18);
            this.lblMensurationsCuisseGauche.TabIndex = 40;
            #endregion
            #region lblMensurationsAvantBrasGauche
            this.lblMensurationsAvantBrasGauche.ForeColor = System.Drawing.Color.LimeGreen;
            this.lblMensurationsAvantBrasGauche.Location = new System.Drawing.Point(281, 136);
            this.lblMensurationsAvantBrasGauche.Name = "lblMensurationsAvantBrasGauche";
            this.lblMensurationsAvantBrasGauche.Size = new System.Drawing.Size(34, 18);
            this.lblMensurationsAvantBrasGauche.TabIndex = 39;
            #endregion
            #region lblMensurationsDos
            this.lblMensurationsDos.ForeColor = System.Drawing.Color.LimeGreen;
            this.lblMensurationsDos.Location = new System.Drawing.Point(281, 111);
            this.lblMensurationsDos.Name = "lblMensurationsDos";
            this.lblMensurationsDos.Size = new System.Drawing.Size(34, 18);
            this.lblMensurationsDos.TabIndex = 38;
            #endregion
            #region lblMensurationsEpaules
            this.lblMensurationsEpaules.ForeColor = System.Drawing.Color.LimeGreen;
            this.lblMensurationsEpaules.Location = new System.Drawing.Point(281, 56);
            this.lblMensurationsEpaules.Name = "lblMensurationsEpaules";
            this.lblMensurationsEpaules.Size = new System.Drawing.Size(34, 18);
            this.lblMensurationsEpaules.TabIndex = 37;
            #endregion
            #region lblMensurationsMolletDroit
            this.lblMensurationsMolletDroit.ForeColor = System.Drawing.Color.LimeGreen;
			this.lblMensurationsMolletDroit.Location = new System.Drawing.Point(6, 214);
			this.lblMensurationsMolletDroit.Name = "lblMensurationsMolletDroit";
			this.lblMensurationsMolletDroit.Size = new System.Drawing.Size(34, 18);
			this.lblMensurationsMolletDroit.TabIndex = 36;
			this.lblMensurationsMolletDroit.TextAlign = System.Drawing.ContentAlignment.TopRight;
            #endregion
            #region lblMensurationsCuisseDroite
            this.lblMensurationsCuisseDroite.ForeColor = System.Drawing.Color.LimeGreen;
			this.lblMensurationsCuisseDroite.Location = new System.Drawing.Point(6, 188);
			this.lblMensurationsCuisseDroite.Name = "lblMensurationsCuisseDroite";
			this.lblMensurationsCuisseDroite.Size = new System.Drawing.Size(34, 18);
			this.lblMensurationsCuisseDroite.TabIndex = 35;
			this.lblMensurationsCuisseDroite.TextAlign = System.Drawing.ContentAlignment.TopRight;
            #endregion
            #region lblMensurationsAbdos
            this.lblMensurationsAbdos.ForeColor = System.Drawing.Color.LimeGreen;
			this.lblMensurationsAbdos.Location = new System.Drawing.Point(6, 162);
			this.lblMensurationsAbdos.Name = "lblMensurationsAbdos";
			this.lblMensurationsAbdos.Size = new System.Drawing.Size(34, 18);
			this.lblMensurationsAbdos.TabIndex = 34;
			this.lblMensurationsAbdos.TextAlign = System.Drawing.ContentAlignment.TopRight;
            #endregion
            #region lblMensurationsAvantBrasDroit
            this.lblMensurationsAvantBrasDroit.ForeColor = System.Drawing.Color.LimeGreen;
			this.lblMensurationsAvantBrasDroit.Location = new System.Drawing.Point(6, 136);
			this.lblMensurationsAvantBrasDroit.Name = "lblMensurationsAvantBrasDroit";
			this.lblMensurationsAvantBrasDroit.Size = new System.Drawing.Size(34, 18);
			this.lblMensurationsAvantBrasDroit.TabIndex = 33;
			this.lblMensurationsAvantBrasDroit.TextAlign = System.Drawing.ContentAlignment.TopRight;
            #endregion
            #region lblMensurationsPectoraux
            this.lblMensurationsPectoraux.ForeColor = System.Drawing.Color.LimeGreen;
			this.lblMensurationsPectoraux.Location = new System.Drawing.Point(6, 110);
			this.lblMensurationsPectoraux.Name = "lblMensurationsPectoraux";
			this.lblMensurationsPectoraux.Size = new System.Drawing.Size(34, 18);
			this.lblMensurationsPectoraux.TabIndex = 32;
			this.lblMensurationsPectoraux.TextAlign = System.Drawing.ContentAlignment.TopRight;
            #endregion
            #region lblMensurationsBrasDroit
            this.lblMensurationsBrasDroit.ForeColor = System.Drawing.Color.LimeGreen;
			this.lblMensurationsBrasDroit.Location = new System.Drawing.Point(6, 84);
			this.lblMensurationsBrasDroit.Name = "lblMensurationsBrasDroit";
			this.lblMensurationsBrasDroit.Size = new System.Drawing.Size(34, 18);
			this.lblMensurationsBrasDroit.TabIndex = 31;
			this.lblMensurationsBrasDroit.TextAlign = System.Drawing.ContentAlignment.TopRight;
            #endregion
            #region lblMensurationsCou
            this.lblMensurationsCou.ForeColor = System.Drawing.Color.LimeGreen;
			this.lblMensurationsCou.Location = new System.Drawing.Point(6, 31);
			this.lblMensurationsCou.Name = "lblMensurationsCou";
			this.lblMensurationsCou.Size = new System.Drawing.Size(34, 18);
			this.lblMensurationsCou.TabIndex = 30;
			this.lblMensurationsCou.TextAlign = System.Drawing.ContentAlignment.TopRight;
            #endregion
            #region label18
            this.label18.AutoSize = true;
			this.label18.Location = new System.Drawing.Point(7, 270);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(28, 17);
			this.label18.TabIndex = 23;
			this.label18.Text = "Date";
			this.label18.UseCompatibleTextRendering = true;
            #endregion
            #region ptbModele
            this.ptbModele.Image = ((System.Drawing.Image)(resources.GetObject("ptbModele.Image")));
			this.ptbModele.Location = new System.Drawing.Point(69, 19);
			this.ptbModele.Name = "ptbModele";
			this.ptbModele.Size = new System.Drawing.Size(184, 238);
			this.ptbModele.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.ptbModele.TabIndex = 22;
			this.ptbModele.TabStop = false;
            #endregion
            #region label9
            this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(134, 270);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(33, 17);
			this.label9.TabIndex = 21;
			this.label9.Text = "Poids";
			this.label9.UseCompatibleTextRendering = true;
            #endregion
            #region label7
            this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(237, 271);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(31, 17);
			this.label7.TabIndex = 20;
			this.label7.Text = "Taille";
			this.label7.UseCompatibleTextRendering = true;
            #endregion
            #region btnMensurationsEnregistrer
            this.btnMensurationsEnregistrer.Location = new System.Drawing.Point(245, 302);
			this.btnMensurationsEnregistrer.Name = "btnMensurationsEnregistrer";
			this.btnMensurationsEnregistrer.Size = new System.Drawing.Size(70, 22);
			this.btnMensurationsEnregistrer.TabIndex = 18;
			this.btnMensurationsEnregistrer.Text = "Ajouter";
			this.btnMensurationsEnregistrer.UseVisualStyleBackColor = true;
			this.btnMensurationsEnregistrer.Click += new System.EventHandler(this.BtnMensurationsEnregistrer_Click);
            #endregion
            #region lblMensurationsBrasGauche
            this.lblMensurationsBrasGauche.ForeColor = System.Drawing.Color.LimeGreen;
			this.lblMensurationsBrasGauche.Location = new System.Drawing.Point(281, 85);
			this.lblMensurationsBrasGauche.Name = "lblMensurationsBrasGauche";
			this.lblMensurationsBrasGauche.Size = new System.Drawing.Size(34, 18);
			this.lblMensurationsBrasGauche.TabIndex = 29;
            #endregion
            #region tabChoix
            this.tabChoix.Controls.Add(this.gpbEntrainementChargé);
			this.tabChoix.Controls.Add(this.txbEntrainementPauseExercices);
			this.tabChoix.Controls.Add(this.label60);
			this.tabChoix.Controls.Add(this.label92);
			this.tabChoix.Controls.Add(this.btnEntrainementImprimer);
			this.tabChoix.Controls.Add(this.chbEntrainementEtat);
			this.tabChoix.Controls.Add(this.dtpEntrainementDate);
			this.tabChoix.Controls.Add(this.txbEntrainementDate);
			this.tabChoix.Controls.Add(this.label14);
			this.tabChoix.Controls.Add(this.btnEntrainementCharger);
			this.tabChoix.Controls.Add(this.btnEntrainementEnregistrer);
			this.tabChoix.Controls.Add(this.label2);
			this.tabChoix.Controls.Add(this.cboEntrainementTravail);
			this.tabChoix.Controls.Add(this.trvEntrainementListe);
			this.tabChoix.Controls.Add(this.lblGroupe);
			this.tabChoix.Controls.Add(this.cboEntrainementGroupe);
			this.tabChoix.Controls.Add(this.label3);
			this.tabChoix.Controls.Add(this.cboEntrainementExercice);
			this.tabChoix.Controls.Add(this.gpbEntrainementSeries);
			this.tabChoix.Location = new System.Drawing.Point(4, 40);
			this.tabChoix.Name = "tabChoix";
			this.tabChoix.Padding = new System.Windows.Forms.Padding(3);
			this.tabChoix.Size = new System.Drawing.Size(451, 340);
			this.tabChoix.TabIndex = 1;
			this.tabChoix.Text = "Entrainement";
			this.tabChoix.UseVisualStyleBackColor = true;
            #endregion
            #region gpbEntrainementChargé
            this.gpbEntrainementChargé.Controls.Add(this.txbEntrainementDuree);
			this.gpbEntrainementChargé.Controls.Add(this.txbEntrainementPeriode);
			this.gpbEntrainementChargé.Controls.Add(this.label16);
			this.gpbEntrainementChargé.Controls.Add(this.label15);
			this.gpbEntrainementChargé.Location = new System.Drawing.Point(7, 59);
			this.gpbEntrainementChargé.Name = "gpbEntrainementChargé";
			this.gpbEntrainementChargé.Size = new System.Drawing.Size(182, 83);
			this.gpbEntrainementChargé.TabIndex = 10;
			this.gpbEntrainementChargé.TabStop = false;
			this.gpbEntrainementChargé.Text = "Type d\'entrainement";
            #endregion
            #region txbEntrainementDuree
            this.txbEntrainementDuree.ForeColor = System.Drawing.SystemColors.HotTrack;
			this.txbEntrainementDuree.Location = new System.Drawing.Point(73, 49);
			this.txbEntrainementDuree.Name = "txbEntrainementDuree";
			this.txbEntrainementDuree.Size = new System.Drawing.Size(100, 20);
			this.txbEntrainementDuree.TabIndex = 26;
            #endregion
            #region txbEntrainementPeriode
            this.txbEntrainementPeriode.ForeColor = System.Drawing.SystemColors.HotTrack;
			this.txbEntrainementPeriode.Location = new System.Drawing.Point(73, 18);
			this.txbEntrainementPeriode.Name = "txbEntrainementPeriode";
			this.txbEntrainementPeriode.Size = new System.Drawing.Size(100, 20);
			this.txbEntrainementPeriode.TabIndex = 25;
            #endregion
            #region label16
            this.label16.AutoSize = true;
			this.label16.Location = new System.Drawing.Point(6, 52);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(61, 13);
			this.label16.TabIndex = 11;
			this.label16.Text = "Durée (min)";
            #endregion
            #region label15
            this.label15.AutoSize = true;
			this.label15.Location = new System.Drawing.Point(6, 21);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(43, 13);
			this.label15.TabIndex = 10;
			this.label15.Text = "Période";
            #endregion
            #region txbEntrainementPauseExercices
            this.txbEntrainementPauseExercices.Location = new System.Drawing.Point(127, 119);
			this.txbEntrainementPauseExercices.Name = "txbEntrainementPauseExercices";
			this.txbEntrainementPauseExercices.Size = new System.Drawing.Size(54, 20);
			this.txbEntrainementPauseExercices.TabIndex = 32;
            #endregion
            #region label60
            this.label60.Location = new System.Drawing.Point(7, 119);
			this.label60.Name = "label60";
			this.label60.Size = new System.Drawing.Size(105, 20);
			this.label60.TabIndex = 10;
			this.label60.Text = "Pause en secondes";
            #endregion
            #region label92
            this.label92.AutoSize = true;
			this.label92.ForeColor = System.Drawing.Color.Red;
			this.label92.Location = new System.Drawing.Point(7, 319);
			this.label92.Name = "label92";
			this.label92.Size = new System.Drawing.Size(194, 13);
			this.label92.TabIndex = 31;
			this.label92.Text = "clic droit sur un noeud pour le supprimer";
            #endregion
            #region btnEntrainementImprimer
            this.btnEntrainementImprimer.Enabled = false;
			this.btnEntrainementImprimer.Location = new System.Drawing.Point(223, 314);
			this.btnEntrainementImprimer.Name = "btnEntrainementImprimer";
			this.btnEntrainementImprimer.Size = new System.Drawing.Size(70, 22);
			this.btnEntrainementImprimer.TabIndex = 29;
			this.btnEntrainementImprimer.Text = "Imprimer";
			this.btnEntrainementImprimer.UseVisualStyleBackColor = true;
			this.btnEntrainementImprimer.Click += new System.EventHandler(this.BtnEntrainementImprimer_Click);
            #endregion
            #region chbEntrainementEtat
            this.chbEntrainementEtat.ForeColor = System.Drawing.Color.Red;
			this.chbEntrainementEtat.Location = new System.Drawing.Point(195, 3);
			this.chbEntrainementEtat.Name = "chbEntrainementEtat";
			this.chbEntrainementEtat.Size = new System.Drawing.Size(250, 25);
			this.chbEntrainementEtat.TabIndex = 28;
			this.chbEntrainementEtat.Text = "Entrainement validé";
			this.chbEntrainementEtat.UseVisualStyleBackColor = true;
            this.chbEntrainementEtat.Visible = false;
            this.chbEntrainementEtat.CheckedChanged += new System.EventHandler(this.ChbEntrainementEtat_CheckedChanged);
            #endregion
            #region dtpEntrainementDate
            this.dtpEntrainementDate.CalendarForeColor = System.Drawing.SystemColors.Desktop;
            this.dtpEntrainementDate.CustomFormat = "dd MMMM yyyy";
            this.dtpEntrainementDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpEntrainementDate.Location = new System.Drawing.Point(161, 3);
            this.dtpEntrainementDate.Name = "dtpEntrainementDate";
            this.dtpEntrainementDate.Size = new System.Drawing.Size(19, 20);
            this.dtpEntrainementDate.TabIndex = 10;
            this.dtpEntrainementDate.ValueChanged += new System.EventHandler(this.DtpEntrainement_ValueChanged);
            #endregion
            #region txbEntrainementDate
            this.txbEntrainementDate.ForeColor = System.Drawing.SystemColors.HotTrack;
			this.txbEntrainementDate.Location = new System.Drawing.Point(54, 3);
			this.txbEntrainementDate.Name = "txbEntrainementDate";
			this.txbEntrainementDate.Size = new System.Drawing.Size(108, 20);
			this.txbEntrainementDate.TabIndex = 24;
			this.txbEntrainementDate.TabStop = false;
			#endregion
			#region label14
			this.label14.AutoSize = true;
			this.label14.Location = new System.Drawing.Point(7, 7);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(30, 13);
			this.label14.TabIndex = 10;
			this.label14.Text = "Date";
            #endregion
            #region btnEntrainementCharger
            this.btnEntrainementCharger.Location = new System.Drawing.Point(299, 314);
			this.btnEntrainementCharger.Name = "btnEntrainementCharger";
			this.btnEntrainementCharger.Size = new System.Drawing.Size(70, 22);
			this.btnEntrainementCharger.TabIndex = 21;
			this.btnEntrainementCharger.Text = "Charger";
			this.btnEntrainementCharger.UseVisualStyleBackColor = true;
			this.btnEntrainementCharger.Click += new System.EventHandler(this.BtnEntrainementCharger_Click);
            #endregion
            #region btnEntrainementEnregistrer
            this.btnEntrainementEnregistrer.Enabled = false;
			this.btnEntrainementEnregistrer.Location = new System.Drawing.Point(375, 314);
			this.btnEntrainementEnregistrer.Name = "btnEntrainementEnregistrer";
			this.btnEntrainementEnregistrer.Size = new System.Drawing.Size(70, 22);
			this.btnEntrainementEnregistrer.TabIndex = 20;
			this.btnEntrainementEnregistrer.Text = "Enregistrer";
			this.btnEntrainementEnregistrer.UseVisualStyleBackColor = true;
			this.btnEntrainementEnregistrer.Click += new System.EventHandler(this.BtnEntrainementEnregistrer_Click);
            #endregion
            #region label2
            this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(7, 34);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(38, 17);
			this.label2.TabIndex = 19;
			this.label2.Text = "Travail";
            this.label2.UseCompatibleTextRendering = true;
            #endregion
            #region cboEntrainementTravail
            this.cboEntrainementTravail.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboEntrainementTravail.ForeColor = System.Drawing.SystemColors.HotTrack;
			this.cboEntrainementTravail.FormattingEnabled = true;
			this.cboEntrainementTravail.Location = new System.Drawing.Point(55, 31);
			this.cboEntrainementTravail.Name = "cboEntrainementTravail";
			this.cboEntrainementTravail.Size = new System.Drawing.Size(125, 21);
			this.cboEntrainementTravail.TabIndex = 18;
			this.cboEntrainementTravail.SelectedIndexChanged += new System.EventHandler(this.CboEntrainementTravail_SelectedIndexChanged);
            #endregion
            #region trvEntrainementListe
            this.trvEntrainementListe.ImageIndex = 0;
			this.trvEntrainementListe.ImageList = this.imlIcones;
			this.trvEntrainementListe.LabelEdit = true;
			this.trvEntrainementListe.Location = new System.Drawing.Point(6, 148);
			this.trvEntrainementListe.Name = "trvEntrainementListe";
			this.trvEntrainementListe.SelectedImageIndex = 0;
			this.trvEntrainementListe.Size = new System.Drawing.Size(439, 160);
			this.trvEntrainementListe.TabIndex = 17;
			this.trvEntrainementListe.Tag = "";
			this.trvEntrainementListe.AfterLabelEdit += new System.Windows.Forms.NodeLabelEditEventHandler(this.TrvEntrainementListe_AfterLabelEdit);
			this.trvEntrainementListe.MouseUp += new System.Windows.Forms.MouseEventHandler(this.TrvEntrainementListe_MouseUp);
			this.trvEntrainementListe.BeforeLabelEdit += new System.Windows.Forms.NodeLabelEditEventHandler(this.TrvEntrainementListe_BeforeLabelEdit);
			this.trvEntrainementListe.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TrvEntrainementListe_KeyUp);
            #endregion
            #region lblGroupe
            this.lblGroupe.AutoSize = true;
			this.lblGroupe.Location = new System.Drawing.Point(7, 64);
			this.lblGroupe.Name = "lblGroupe";
			this.lblGroupe.Size = new System.Drawing.Size(42, 17);
			this.lblGroupe.TabIndex = 16;
			this.lblGroupe.Text = "Groupe";
			this.lblGroupe.UseCompatibleTextRendering = true;
            #endregion
            #region cboEntrainementGroupe
            this.cboEntrainementGroupe.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboEntrainementGroupe.Enabled = false;
			this.cboEntrainementGroupe.ForeColor = System.Drawing.SystemColors.HotTrack;
			this.cboEntrainementGroupe.FormattingEnabled = true;
			this.cboEntrainementGroupe.Location = new System.Drawing.Point(55, 61);
			this.cboEntrainementGroupe.Name = "cboEntrainementGroupe";
			this.cboEntrainementGroupe.Size = new System.Drawing.Size(126, 21);
			this.cboEntrainementGroupe.Sorted = true;
			this.cboEntrainementGroupe.TabIndex = 12;
			this.cboEntrainementGroupe.SelectedIndexChanged += new System.EventHandler(this.CboEntrainementGroupe_SelectedIndexChanged);
            #endregion
            #region label3
            this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(6, 94);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(48, 17);
			this.label3.TabIndex = 15;
			this.label3.Text = "Exercice";
			this.label3.UseCompatibleTextRendering = true;
            #endregion
            #region cboEntrainementExercice
            this.cboEntrainementExercice.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboEntrainementExercice.Enabled = false;
			this.cboEntrainementExercice.ForeColor = System.Drawing.SystemColors.HotTrack;
			this.cboEntrainementExercice.FormattingEnabled = true;
			this.cboEntrainementExercice.Location = new System.Drawing.Point(54, 91);
			this.cboEntrainementExercice.Name = "cboEntrainementExercice";
			this.cboEntrainementExercice.Size = new System.Drawing.Size(126, 21);
			this.cboEntrainementExercice.Sorted = true;
			this.cboEntrainementExercice.TabIndex = 13;
			this.cboEntrainementExercice.SelectedIndexChanged += new System.EventHandler(this.CboEntrainementExercice_SelectedIndexChanged);
            #endregion
            #region gpbEntrainementSeries
            this.gpbEntrainementSeries.Controls.Add(this.gpbCommentaire);
			this.gpbEntrainementSeries.Controls.Add(this.label59);
			this.gpbEntrainementSeries.Controls.Add(this.chbEntrainementSuperset);
			this.gpbEntrainementSeries.Controls.Add(this.chbEntrainementEchauffement);
			this.gpbEntrainementSeries.Controls.Add(this.btnEntrainementSeriesAjouter);
			this.gpbEntrainementSeries.Controls.Add(this.cboEntrainementReps);
			this.gpbEntrainementSeries.Controls.Add(this.label10);
			this.gpbEntrainementSeries.Controls.Add(this.txbEntrainementPas);
			this.gpbEntrainementSeries.Controls.Add(this.label8);
			this.gpbEntrainementSeries.Controls.Add(this.txbEntrainementPoids);
			this.gpbEntrainementSeries.Controls.Add(this.txbEntrainementSeries);
			this.gpbEntrainementSeries.Controls.Add(this.label5);
			this.gpbEntrainementSeries.Controls.Add(this.label4);
			this.gpbEntrainementSeries.Controls.Add(this.txbEntrainementPauseSeries);
			this.gpbEntrainementSeries.Enabled = false;
			this.gpbEntrainementSeries.Location = new System.Drawing.Point(195, 6);
			this.gpbEntrainementSeries.Name = "gpbEntrainementSeries";
			this.gpbEntrainementSeries.Size = new System.Drawing.Size(250, 136);
			this.gpbEntrainementSeries.TabIndex = 14;
			this.gpbEntrainementSeries.TabStop = false;
			this.gpbEntrainementSeries.Text = "Séries";
            this.gpbEntrainementSeries.UseCompatibleTextRendering = true;
            #endregion
            #region txbEntrainementPauseSeries
            this.txbEntrainementPauseSeries.Location = new System.Drawing.Point(187, 71);
			this.txbEntrainementPauseSeries.Name = "txbEntrainementPauseSeries";
			this.txbEntrainementPauseSeries.Size = new System.Drawing.Size(54, 20);
			this.txbEntrainementPauseSeries.TabIndex = 23;
            #endregion
            #region gpbCommentaire
            this.gpbCommentaire.BackColor = System.Drawing.SystemColors.Window;
			this.gpbCommentaire.Controls.Add(this.txbEntrainementCommentaire);
			this.gpbCommentaire.Location = new System.Drawing.Point(0, 20);
			this.gpbCommentaire.Name = "gpbCommentaire";
			this.gpbCommentaire.Size = new System.Drawing.Size(250, 116);
			this.gpbCommentaire.TabIndex = 30;
			this.gpbCommentaire.TabStop = false;
			this.gpbCommentaire.Text = "Commentaire";
            #endregion
            #region txbEntrainementCommentaire
            this.txbEntrainementCommentaire.ForeColor = System.Drawing.SystemColors.HotTrack;
			this.txbEntrainementCommentaire.Location = new System.Drawing.Point(6, 19);
			this.txbEntrainementCommentaire.Multiline = true;
			this.txbEntrainementCommentaire.Name = "txbEntrainementCommentaire";
			this.txbEntrainementCommentaire.Size = new System.Drawing.Size(235, 91);
			this.txbEntrainementCommentaire.TabIndex = 0;
            #endregion
            #region label59
            this.label59.Location = new System.Drawing.Point(6, 71);
			this.label59.Name = "label59";
			this.label59.Size = new System.Drawing.Size(168, 20);
			this.label59.TabIndex = 33;
			this.label59.Text = "Pause entre séries en secondes";
            #endregion
            #region chbEntrainementSuperset
            this.chbEntrainementSuperset.AutoSize = true;
			this.chbEntrainementSuperset.Location = new System.Drawing.Point(6, 112);
			this.chbEntrainementSuperset.Name = "chbEntrainementSuperset";
			this.chbEntrainementSuperset.Size = new System.Drawing.Size(68, 17);
			this.chbEntrainementSuperset.TabIndex = 24;
			this.chbEntrainementSuperset.Text = "Superset";
			this.chbEntrainementSuperset.UseVisualStyleBackColor = true;
            #endregion
            #region chbEntrainementEchauffement
            this.chbEntrainementEchauffement.AutoSize = true;
			this.chbEntrainementEchauffement.Location = new System.Drawing.Point(6, 94);
			this.chbEntrainementEchauffement.Name = "chbEntrainementEchauffement";
			this.chbEntrainementEchauffement.Size = new System.Drawing.Size(133, 17);
			this.chbEntrainementEchauffement.TabIndex = 22;
			this.chbEntrainementEchauffement.Text = "1 série d\'échauffement";
			this.chbEntrainementEchauffement.UseVisualStyleBackColor = true;
            #endregion
            #region btnEntrainementSeriesAjouter
            this.btnEntrainementSeriesAjouter.Enabled = false;
			this.btnEntrainementSeriesAjouter.Location = new System.Drawing.Point(166, 109);
			this.btnEntrainementSeriesAjouter.Name = "btnEntrainementSeriesAjouter";
			this.btnEntrainementSeriesAjouter.Size = new System.Drawing.Size(75, 21);
			this.btnEntrainementSeriesAjouter.TabIndex = 25;
			this.btnEntrainementSeriesAjouter.Text = "Ajouter";
			this.btnEntrainementSeriesAjouter.UseVisualStyleBackColor = true;
			this.btnEntrainementSeriesAjouter.Click += new System.EventHandler(this.BtnEntrainementValiderSeries_Click);
            #endregion
            #region cboEntrainementReps
            this.cboEntrainementReps.ForeColor = System.Drawing.SystemColors.HotTrack;
			this.cboEntrainementReps.FormattingEnabled = true;
			this.cboEntrainementReps.Location = new System.Drawing.Point(203, 17);
			this.cboEntrainementReps.Name = "cboEntrainementReps";
			this.cboEntrainementReps.Size = new System.Drawing.Size(38, 21);
			this.cboEntrainementReps.TabIndex = 20;
			this.cboEntrainementReps.SelectedIndexChanged += new System.EventHandler(this.CboEntrainementReps_SelectedIndexChanged);
			this.cboEntrainementReps.TextChanged += new System.EventHandler(this.CboEntrainementReps_TextChanged);
            #endregion
            #region label10
            this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(166, 20);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(31, 17);
			this.label10.TabIndex = 19;
			this.label10.Text = "Reps";
			this.label10.UseCompatibleTextRendering = true;
            #endregion
            #region txbEntrainementPas
            this.txbEntrainementPas.ForeColor = System.Drawing.SystemColors.HotTrack;
			this.txbEntrainementPas.Location = new System.Drawing.Point(203, 44);
			this.txbEntrainementPas.Name = "txbEntrainementPas";
			this.txbEntrainementPas.Size = new System.Drawing.Size(38, 20);
			this.txbEntrainementPas.TabIndex = 7;
			this.txbEntrainementPas.TextChanged += new System.EventHandler(this.TxbEntrainementPas_TextChanged);
            #endregion
            #region label8
            this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(166, 50);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(24, 17);
			this.label8.TabIndex = 17;
			this.label8.Text = "Pas";
			this.label8.UseCompatibleTextRendering = true;
            #endregion
            #region txbEntrainementPoids
            this.txbEntrainementPoids.ForeColor = System.Drawing.SystemColors.HotTrack;
			this.txbEntrainementPoids.Location = new System.Drawing.Point(105, 44);
			this.txbEntrainementPoids.Name = "txbEntrainementPoids";
			this.txbEntrainementPoids.Size = new System.Drawing.Size(38, 20);
			this.txbEntrainementPoids.TabIndex = 6;
			this.txbEntrainementPoids.TextChanged += new System.EventHandler(this.TxbEntrainementPoids_TextChanged);
            #endregion
            #region txbEntrainementSeries
            this.txbEntrainementSeries.ForeColor = System.Drawing.SystemColors.HotTrack;
			this.txbEntrainementSeries.Location = new System.Drawing.Point(105, 17);
			this.txbEntrainementSeries.Name = "txbEntrainementSeries";
			this.txbEntrainementSeries.Size = new System.Drawing.Size(38, 20);
			this.txbEntrainementSeries.TabIndex = 5;
			this.txbEntrainementSeries.TextChanged += new System.EventHandler(this.TxbEntrainementSeries_TextChanged);
            #endregion
            #region label5
            this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(6, 47);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(76, 17);
			this.label5.TabIndex = 14;
			this.label5.Text = "Poids de base";
			this.label5.UseCompatibleTextRendering = true;
            #endregion
            #region label4
            this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(6, 20);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(93, 17);
			this.label4.TabIndex = 6;
			this.label4.Text = "Nombre de séries";
			this.label4.UseCompatibleTextRendering = true;
            #endregion
            #region tabRepas
            this.tabRepas.Controls.Add(this.label93);
			this.tabRepas.Controls.Add(this.btnRepasCharger);
			this.tabRepas.Controls.Add(this.btnRepasImprimer);
			this.tabRepas.Controls.Add(this.btnRepasEnregistrer);
			this.tabRepas.Controls.Add(this.gpbRepas);
			this.tabRepas.Controls.Add(this.groupBox2);
			this.tabRepas.Location = new System.Drawing.Point(4, 40);
			this.tabRepas.Name = "tabRepas";
			this.tabRepas.Size = new System.Drawing.Size(451, 340);
			this.tabRepas.TabIndex = 3;
			this.tabRepas.Text = "Repas";
			this.tabRepas.UseVisualStyleBackColor = true;
            #endregion
            #region label93
            this.label93.AutoSize = true;
			this.label93.ForeColor = System.Drawing.Color.Red;
			this.label93.Location = new System.Drawing.Point(5, 319);
			this.label93.Name = "label93";
			this.label93.Size = new System.Drawing.Size(194, 13);
			this.label93.TabIndex = 32;
			this.label93.Text = "clic droit sur un noeud pour le supprimer";
            #endregion
            #region btnRepasCharger
            this.btnRepasCharger.Location = new System.Drawing.Point(302, 314);
			this.btnRepasCharger.Name = "btnRepasCharger";
			this.btnRepasCharger.Size = new System.Drawing.Size(70, 22);
			this.btnRepasCharger.TabIndex = 31;
			this.btnRepasCharger.Text = "Charger";
			this.btnRepasCharger.UseVisualStyleBackColor = true;
			this.btnRepasCharger.Click += new System.EventHandler(this.BtnRepasCharger_Click);
            #endregion
            #region btnRepasImprimer
            this.btnRepasImprimer.Enabled = false;
			this.btnRepasImprimer.Location = new System.Drawing.Point(226, 314);
			this.btnRepasImprimer.Name = "btnRepasImprimer";
			this.btnRepasImprimer.Size = new System.Drawing.Size(70, 22);
			this.btnRepasImprimer.TabIndex = 30;
			this.btnRepasImprimer.Text = "Imprimer";
			this.btnRepasImprimer.UseVisualStyleBackColor = true;
			this.btnRepasImprimer.Click += new System.EventHandler(this.BtnRepasImprimer_Click);
            #endregion
            #region btnRepasEnregistrer
            this.btnRepasEnregistrer.Enabled = false;
			this.btnRepasEnregistrer.Location = new System.Drawing.Point(378, 314);
			this.btnRepasEnregistrer.Name = "btnRepasEnregistrer";
			this.btnRepasEnregistrer.Size = new System.Drawing.Size(70, 22);
			this.btnRepasEnregistrer.TabIndex = 28;
			this.btnRepasEnregistrer.Text = "Enregistrer";
			this.btnRepasEnregistrer.UseVisualStyleBackColor = true;
			this.btnRepasEnregistrer.Click += new System.EventHandler(this.BtnRepasEnregistrer_Click);
            #endregion
            #region gpbRepas
            this.gpbRepas.Controls.Add(this.dtpRepasDate);
			this.gpbRepas.Controls.Add(this.txbRepasDate);
			this.gpbRepas.Controls.Add(this.label89);
			this.gpbRepas.Controls.Add(this.btnRepasRepartition);
			this.gpbRepas.Controls.Add(this.trvRepasListe);
			this.gpbRepas.Controls.Add(this.cboRepasEnCours);
			this.gpbRepas.Controls.Add(this.label48);
			this.gpbRepas.Location = new System.Drawing.Point(3, 79);
			this.gpbRepas.Name = "gpbRepas";
			this.gpbRepas.Size = new System.Drawing.Size(445, 227);
			this.gpbRepas.TabIndex = 4;
			this.gpbRepas.TabStop = false;
			this.gpbRepas.Text = "Repas";
            #endregion
            #region dtpRepasDate
            this.dtpRepasDate.CalendarForeColor = System.Drawing.SystemColors.Desktop;
            this.dtpRepasDate.CustomFormat = "dd MMM yyyy";
            this.dtpRepasDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpRepasDate.Location = new System.Drawing.Point(340, 18);
            this.dtpRepasDate.Name = "dtpRepasDate";
            this.dtpRepasDate.Size = new System.Drawing.Size(20, 20);
            this.dtpRepasDate.TabIndex = 38;
            this.dtpRepasDate.ValueChanged += new System.EventHandler(this.DtpRepasDate_ValueChanged);
            #endregion
            #region txbRepasDate
            this.txbRepasDate.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.txbRepasDate.Location = new System.Drawing.Point(264, 18);
            this.txbRepasDate.Name = "txbRepasDate";
            this.txbRepasDate.Size = new System.Drawing.Size(77, 20);
            this.txbRepasDate.TabIndex = 40;
            this.txbRepasDate.TabStop = false;
            #endregion
            #region label89
            this.label89.AutoSize = true;
            this.label89.Location = new System.Drawing.Point(234, 21);
            this.label89.Name = "label89";
            this.label89.Size = new System.Drawing.Size(28, 17);
            this.label89.TabIndex = 39;
            this.label89.Text = "Date";
            this.label89.UseCompatibleTextRendering = true;
            #endregion
            #region btnRepasRepartition
            this.btnRepasRepartition.Location = new System.Drawing.Point(369, 17);
			this.btnRepasRepartition.Name = "btnRepasRepartition";
			this.btnRepasRepartition.Size = new System.Drawing.Size(70, 22);
			this.btnRepasRepartition.TabIndex = 29;
			this.btnRepasRepartition.Text = "Répartition";
			this.btnRepasRepartition.UseVisualStyleBackColor = true;
			this.btnRepasRepartition.Click += new System.EventHandler(this.BtnRepasRepartition_Click);
            #endregion
            #region trvRepasListe
            this.trvRepasListe.Location = new System.Drawing.Point(6, 45);
			this.trvRepasListe.Name = "trvRepasListe";
			this.trvRepasListe.Size = new System.Drawing.Size(433, 176);
			this.trvRepasListe.TabIndex = 6;
			this.trvRepasListe.MouseUp += new System.Windows.Forms.MouseEventHandler(this.TrvRepasListe_MouseUp);
			this.trvRepasListe.KeyUp += new System.Windows.Forms.KeyEventHandler(this.TrvRepasListe_KeyUp);
            #endregion
            #region cboRepasEnCours
            this.cboRepasEnCours.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboRepasEnCours.ForeColor = System.Drawing.SystemColors.HotTrack;
			this.cboRepasEnCours.FormattingEnabled = true;
			this.cboRepasEnCours.Location = new System.Drawing.Point(89, 18);
			this.cboRepasEnCours.Name = "cboRepasEnCours";
			this.cboRepasEnCours.Size = new System.Drawing.Size(141, 21);
			this.cboRepasEnCours.Sorted = true;
			this.cboRepasEnCours.TabIndex = 4;
			this.cboRepasEnCours.SelectedIndexChanged += new System.EventHandler(this.CboRepasEnCours_SelectedIndexChanged);
            #endregion
            #region label48
            this.label48.AutoSize = true;
			this.label48.Location = new System.Drawing.Point(6, 21);
			this.label48.Name = "label48";
			this.label48.Size = new System.Drawing.Size(82, 13);
			this.label48.TabIndex = 5;
			this.label48.Text = "Repas en cours";
            #endregion
            #region groupBox2
            this.groupBox2.Controls.Add(this.txbRepasCalories);
			this.groupBox2.Controls.Add(this.txbRepasProtides);
			this.groupBox2.Controls.Add(this.txbRepasGlucides);
			this.groupBox2.Controls.Add(this.txbRepasLipides);
			this.groupBox2.Controls.Add(this.label50);
			this.groupBox2.Controls.Add(this.label51);
			this.groupBox2.Controls.Add(this.label52);
			this.groupBox2.Controls.Add(this.label54);
			this.groupBox2.Controls.Add(this.btnRepasAlimentAjouter);
			this.groupBox2.Controls.Add(this.txbRepasUnite);
			this.groupBox2.Controls.Add(this.cboRepasCategorie);
			this.groupBox2.Controls.Add(this.cboRepasAliment);
			this.groupBox2.Controls.Add(this.txbRepasQuantite);
			this.groupBox2.Controls.Add(this.label40);
			this.groupBox2.Controls.Add(this.label44);
			this.groupBox2.Controls.Add(this.label45);
			this.groupBox2.Controls.Add(this.label47);
			this.groupBox2.Location = new System.Drawing.Point(3, 3);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(445, 70);
			this.groupBox2.TabIndex = 1;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Ajout élément";
            #endregion
            #region txbRepasCalories
            this.txbRepasCalories.BackColor = System.Drawing.SystemColors.Window;
			this.txbRepasCalories.ForeColor = System.Drawing.SystemColors.HotTrack;
			this.txbRepasCalories.Location = new System.Drawing.Point(48, 42);
			this.txbRepasCalories.Name = "txbRepasCalories";
			this.txbRepasCalories.ReadOnly = true;
			this.txbRepasCalories.Size = new System.Drawing.Size(40, 20);
			this.txbRepasCalories.TabIndex = 28;
			this.txbRepasCalories.Tag = "4";
            #endregion
            #region txbRepasProtides
            this.txbRepasProtides.BackColor = System.Drawing.SystemColors.Window;
			this.txbRepasProtides.ForeColor = System.Drawing.SystemColors.HotTrack;
			this.txbRepasProtides.Location = new System.Drawing.Point(137, 42);
			this.txbRepasProtides.Name = "txbRepasProtides";
			this.txbRepasProtides.ReadOnly = true;
			this.txbRepasProtides.Size = new System.Drawing.Size(40, 20);
			this.txbRepasProtides.TabIndex = 29;
			this.txbRepasProtides.Tag = "5";
            #endregion
            #region txbRepasGlucides
            this.txbRepasGlucides.BackColor = System.Drawing.SystemColors.Window;
			this.txbRepasGlucides.ForeColor = System.Drawing.SystemColors.HotTrack;
			this.txbRepasGlucides.Location = new System.Drawing.Point(231, 42);
			this.txbRepasGlucides.Name = "txbRepasGlucides";
			this.txbRepasGlucides.ReadOnly = true;
			this.txbRepasGlucides.Size = new System.Drawing.Size(40, 20);
			this.txbRepasGlucides.TabIndex = 30;
			this.txbRepasGlucides.Tag = "6";
            #endregion
            #region txbRepasLipides
            this.txbRepasLipides.BackColor = System.Drawing.SystemColors.Window;
			this.txbRepasLipides.ForeColor = System.Drawing.SystemColors.HotTrack;
			this.txbRepasLipides.Location = new System.Drawing.Point(317, 42);
			this.txbRepasLipides.Name = "txbRepasLipides";
			this.txbRepasLipides.ReadOnly = true;
			this.txbRepasLipides.Size = new System.Drawing.Size(40, 20);
			this.txbRepasLipides.TabIndex = 32;
			this.txbRepasLipides.Tag = "7";
            #endregion
            #region label50
            this.label50.AutoSize = true;
			this.label50.Location = new System.Drawing.Point(6, 45);
			this.label50.Name = "label50";
			this.label50.Size = new System.Drawing.Size(44, 13);
			this.label50.TabIndex = 35;
			this.label50.Text = "Calories";
            #endregion
            #region label51
            this.label51.AutoSize = true;
			this.label51.Location = new System.Drawing.Point(276, 45);
			this.label51.Name = "label51";
			this.label51.Size = new System.Drawing.Size(40, 13);
			this.label51.TabIndex = 34;
			this.label51.Text = "Lipides";
            #endregion
            #region label52
            this.label52.AutoSize = true;
			this.label52.Location = new System.Drawing.Point(182, 45);
			this.label52.Name = "label52";
			this.label52.Size = new System.Drawing.Size(48, 13);
			this.label52.TabIndex = 33;
			this.label52.Text = "Glucides";
            #endregion
            #region label54
            this.label54.AutoSize = true;
			this.label54.Location = new System.Drawing.Point(91, 45);
			this.label54.Name = "label54";
			this.label54.Size = new System.Drawing.Size(45, 13);
			this.label54.TabIndex = 31;
			this.label54.Text = "Protides";
            #endregion
            #region btnRepasAlimentAjouter
            this.btnRepasAlimentAjouter.Location = new System.Drawing.Point(389, 39);
			this.btnRepasAlimentAjouter.Name = "btnRepasAlimentAjouter";
			this.btnRepasAlimentAjouter.Size = new System.Drawing.Size(50, 24);
			this.btnRepasAlimentAjouter.TabIndex = 27;
			this.btnRepasAlimentAjouter.Text = "Ajouter";
			this.btnRepasAlimentAjouter.UseVisualStyleBackColor = true;
			this.btnRepasAlimentAjouter.Click += new System.EventHandler(this.BtnRepasAlimentAjouter_Click);
            #endregion
            #region txbRepasUnite
            this.txbRepasUnite.BackColor = System.Drawing.SystemColors.Window;
			this.txbRepasUnite.ForeColor = System.Drawing.SystemColors.HotTrack;
			this.txbRepasUnite.Location = new System.Drawing.Point(389, 13);
			this.txbRepasUnite.Name = "txbRepasUnite";
			this.txbRepasUnite.ReadOnly = true;
			this.txbRepasUnite.Size = new System.Drawing.Size(50, 20);
			this.txbRepasUnite.TabIndex = 11;
            #endregion
            #region cboRepasCategorie
            this.cboRepasCategorie.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboRepasCategorie.ForeColor = System.Drawing.SystemColors.HotTrack;
			this.cboRepasCategorie.FormattingEnabled = true;
			this.cboRepasCategorie.Location = new System.Drawing.Point(31, 13);
			this.cboRepasCategorie.Name = "cboRepasCategorie";
			this.cboRepasCategorie.Size = new System.Drawing.Size(75, 21);
			this.cboRepasCategorie.Sorted = true;
			this.cboRepasCategorie.TabIndex = 5;
			this.cboRepasCategorie.SelectedIndexChanged += new System.EventHandler(this.CboRepasCategorie_SelectedIndexChanged);
            #endregion
            #region cboRepasAliment
            this.cboRepasAliment.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboRepasAliment.ForeColor = System.Drawing.SystemColors.HotTrack;
			this.cboRepasAliment.FormattingEnabled = true;
			this.cboRepasAliment.Location = new System.Drawing.Point(140, 13);
			this.cboRepasAliment.Name = "cboRepasAliment";
			this.cboRepasAliment.Size = new System.Drawing.Size(139, 21);
			this.cboRepasAliment.Sorted = true;
			this.cboRepasAliment.TabIndex = 7;
			this.cboRepasAliment.SelectedIndexChanged += new System.EventHandler(this.CboRepasAliment_SelectedIndexChanged);
            #endregion
            #region txbRepasQuantite
            this.txbRepasQuantite.ForeColor = System.Drawing.SystemColors.HotTrack;
			this.txbRepasQuantite.Location = new System.Drawing.Point(310, 13);
			this.txbRepasQuantite.Name = "txbRepasQuantite";
			this.txbRepasQuantite.Size = new System.Drawing.Size(40, 20);
			this.txbRepasQuantite.TabIndex = 8;
			this.txbRepasQuantite.TextChanged += new System.EventHandler(this.TxbRepasQuantite_TextChanged);
            #endregion
            #region label40
            this.label40.AutoSize = true;
			this.label40.Location = new System.Drawing.Point(6, 16);
			this.label40.Name = "label40";
			this.label40.Size = new System.Drawing.Size(23, 13);
			this.label40.TabIndex = 10;
			this.label40.Text = "Cat";
            #endregion
            #region label44
            this.label44.AutoSize = true;
			this.label44.Location = new System.Drawing.Point(355, 16);
			this.label44.Name = "label44";
			this.label44.Size = new System.Drawing.Size(32, 13);
			this.label44.TabIndex = 9;
			this.label44.Text = "Unité";
            #endregion
            #region label45
            this.label45.AutoSize = true;
			this.label45.Location = new System.Drawing.Point(285, 16);
			this.label45.Name = "label45";
			this.label45.Size = new System.Drawing.Size(24, 13);
			this.label45.TabIndex = 6;
			this.label45.Text = "Qté";
            #endregion
            #region label47
            this.label47.AutoSize = true;
			this.label47.Location = new System.Drawing.Point(111, 16);
			this.label47.Name = "label47";
			this.label47.Size = new System.Drawing.Size(29, 13);
			this.label47.TabIndex = 4;
			this.label47.Text = "Nom";
            #endregion
            #region tabAliments
            this.tabAliments.Controls.Add(this.btnAlimentValider);
			this.tabAliments.Controls.Add(this.btnAlimentAnnuler);
			this.tabAliments.Controls.Add(this.btnAlimentAjouter);
			this.tabAliments.Controls.Add(this.btnAlimentSupprimer);
			this.tabAliments.Controls.Add(this.btnAlimentModifier);
			this.tabAliments.Controls.Add(this.gpbAlimentVitamines);
			this.tabAliments.Controls.Add(this.gpbAlimentNutriments);
			this.tabAliments.Controls.Add(this.gpbAlimentEnergie);
			this.tabAliments.Controls.Add(this.gpbAlimentInformations);
			this.tabAliments.Location = new System.Drawing.Point(4, 40);
			this.tabAliments.Name = "tabAliments";
			this.tabAliments.Size = new System.Drawing.Size(451, 340);
			this.tabAliments.TabIndex = 2;
			this.tabAliments.Text = "Aliments";
			this.tabAliments.UseVisualStyleBackColor = true;
            #endregion
            #region btnAlimentValider
            this.btnAlimentValider.Location = new System.Drawing.Point(378, 314);
			this.btnAlimentValider.Name = "btnAlimentValider";
			this.btnAlimentValider.Size = new System.Drawing.Size(70, 22);
			this.btnAlimentValider.TabIndex = 31;
			this.btnAlimentValider.Text = "Valider";
			this.btnAlimentValider.UseVisualStyleBackColor = true;
			this.btnAlimentValider.Click += new System.EventHandler(this.BtnAlimentValider_Click);
            #endregion
            #region btnAlimentAnnuler
            this.btnAlimentAnnuler.Location = new System.Drawing.Point(303, 314);
			this.btnAlimentAnnuler.Name = "btnAlimentAnnuler";
			this.btnAlimentAnnuler.Size = new System.Drawing.Size(70, 22);
			this.btnAlimentAnnuler.TabIndex = 30;
			this.btnAlimentAnnuler.Text = "Annuler";
			this.btnAlimentAnnuler.UseVisualStyleBackColor = true;
			this.btnAlimentAnnuler.Click += new System.EventHandler(this.BtnAlimentAnnuler_Click);
            #endregion
            #region btnAlimentAjouter
            this.btnAlimentAjouter.Location = new System.Drawing.Point(378, 314);
			this.btnAlimentAjouter.Name = "btnAlimentAjouter";
			this.btnAlimentAjouter.Size = new System.Drawing.Size(70, 22);
			this.btnAlimentAjouter.TabIndex = 27;
			this.btnAlimentAjouter.Text = "Ajouter";
			this.btnAlimentAjouter.UseVisualStyleBackColor = true;
			this.btnAlimentAjouter.Click += new System.EventHandler(this.BtnAlimentAjouter_Click);
            #endregion
            #region btnAlimentSupprimer
            this.btnAlimentSupprimer.Location = new System.Drawing.Point(227, 314);
			this.btnAlimentSupprimer.Name = "btnAlimentSupprimer";
			this.btnAlimentSupprimer.Size = new System.Drawing.Size(70, 22);
			this.btnAlimentSupprimer.TabIndex = 25;
			this.btnAlimentSupprimer.Text = "Supprimer";
			this.btnAlimentSupprimer.UseVisualStyleBackColor = true;
			this.btnAlimentSupprimer.Click += new System.EventHandler(this.BtnAlimentSupprimer_Click);
            #endregion
            #region btnAlimentModifier
            this.btnAlimentModifier.Location = new System.Drawing.Point(303, 314);
			this.btnAlimentModifier.Name = "btnAlimentModifier";
			this.btnAlimentModifier.Size = new System.Drawing.Size(70, 22);
			this.btnAlimentModifier.TabIndex = 26;
			this.btnAlimentModifier.Text = "Modifier";
			this.btnAlimentModifier.UseVisualStyleBackColor = true;
			this.btnAlimentModifier.Click += new System.EventHandler(this.BtnAlimentModifier_Click);
            #endregion
            #region gpbAlimentVitamines
            this.gpbAlimentVitamines.Controls.Add(this.txbAlimentA);
			this.gpbAlimentVitamines.Controls.Add(this.txbAlimentB1);
			this.gpbAlimentVitamines.Controls.Add(this.txbAlimentB2);
			this.gpbAlimentVitamines.Controls.Add(this.txbAlimentB5);
			this.gpbAlimentVitamines.Controls.Add(this.txbAlimentB6);
			this.gpbAlimentVitamines.Controls.Add(this.txbAlimentB9);
			this.gpbAlimentVitamines.Controls.Add(this.txbAlimentB12);
			this.gpbAlimentVitamines.Controls.Add(this.txbAlimentC);
			this.gpbAlimentVitamines.Controls.Add(this.txbAlimentD);
			this.gpbAlimentVitamines.Controls.Add(this.txbAlimentE);
			this.gpbAlimentVitamines.Controls.Add(this.txbAlimentPP);
			this.gpbAlimentVitamines.Controls.Add(this.label41);
			this.gpbAlimentVitamines.Controls.Add(this.label42);
			this.gpbAlimentVitamines.Controls.Add(this.label43);
			this.gpbAlimentVitamines.Controls.Add(this.label37);
			this.gpbAlimentVitamines.Controls.Add(this.label38);
			this.gpbAlimentVitamines.Controls.Add(this.label39);
			this.gpbAlimentVitamines.Controls.Add(this.label36);
			this.gpbAlimentVitamines.Controls.Add(this.label32);
			this.gpbAlimentVitamines.Controls.Add(this.label33);
			this.gpbAlimentVitamines.Controls.Add(this.label34);
			this.gpbAlimentVitamines.Controls.Add(this.label35);
			this.gpbAlimentVitamines.Location = new System.Drawing.Point(3, 180);
			this.gpbAlimentVitamines.Name = "gpbAlimentVitamines";
			this.gpbAlimentVitamines.Size = new System.Drawing.Size(445, 119);
			this.gpbAlimentVitamines.TabIndex = 3;
			this.gpbAlimentVitamines.TabStop = false;
			this.gpbAlimentVitamines.Text = "Vitamines";
            #endregion
            #region txbAlimentA
			this.txbAlimentA.ForeColor = System.Drawing.SystemColors.HotTrack;
			this.txbAlimentA.Location = new System.Drawing.Point(51, 19);
			this.txbAlimentA.Name = "txbAlimentA";
			this.txbAlimentA.Size = new System.Drawing.Size(40, 20);
			this.txbAlimentA.TabIndex = 14;
			this.txbAlimentA.Tag = "14";
			#endregion
			#region txbAlimentB1
			this.txbAlimentB1.ForeColor = System.Drawing.SystemColors.HotTrack;
			this.txbAlimentB1.Location = new System.Drawing.Point(141, 19);
			this.txbAlimentB1.Name = "txbAlimentB1";
			this.txbAlimentB1.Size = new System.Drawing.Size(40, 20);
			this.txbAlimentB1.TabIndex = 15;
			this.txbAlimentB1.Tag = "15";
			#endregion
			#region txbAlimentB2
			this.txbAlimentB2.ForeColor = System.Drawing.SystemColors.HotTrack;
			this.txbAlimentB2.Location = new System.Drawing.Point(249, 19);
			this.txbAlimentB2.Name = "txbAlimentB2";
			this.txbAlimentB2.Size = new System.Drawing.Size(40, 20);
			this.txbAlimentB2.TabIndex = 16;
			this.txbAlimentB2.Tag = "16";
			#endregion
			#region txbAlimentB5
			this.txbAlimentB5.ForeColor = System.Drawing.SystemColors.HotTrack;
			this.txbAlimentB5.Location = new System.Drawing.Point(338, 19);
			this.txbAlimentB5.Name = "txbAlimentB5";
			this.txbAlimentB5.Size = new System.Drawing.Size(40, 20);
			this.txbAlimentB5.TabIndex = 17;
			this.txbAlimentB5.Tag = "17";
			#endregion
			#region txbAlimentB6
			this.txbAlimentB6.ForeColor = System.Drawing.SystemColors.HotTrack;
			this.txbAlimentB6.Location = new System.Drawing.Point(51, 49);
			this.txbAlimentB6.Name = "txbAlimentB6";
			this.txbAlimentB6.Size = new System.Drawing.Size(40, 20);
			this.txbAlimentB6.TabIndex = 18;
			this.txbAlimentB6.Tag = "18";
			#endregion
			#region txbAlimentB9
			this.txbAlimentB9.ForeColor = System.Drawing.SystemColors.HotTrack;
			this.txbAlimentB9.Location = new System.Drawing.Point(141, 49);
			this.txbAlimentB9.Name = "txbAlimentB9";
			this.txbAlimentB9.Size = new System.Drawing.Size(40, 20);
			this.txbAlimentB9.TabIndex = 19;
			this.txbAlimentB9.Tag = "19";
			#endregion
			#region txbAlimentB12
			this.txbAlimentB12.ForeColor = System.Drawing.SystemColors.HotTrack;
			this.txbAlimentB12.Location = new System.Drawing.Point(249, 49);
			this.txbAlimentB12.Name = "txbAlimentB12";
			this.txbAlimentB12.Size = new System.Drawing.Size(40, 20);
			this.txbAlimentB12.TabIndex = 20;
			this.txbAlimentB12.Tag = "20";
			#endregion
			#region txbAlimentC
			this.txbAlimentC.ForeColor = System.Drawing.SystemColors.HotTrack;
			this.txbAlimentC.Location = new System.Drawing.Point(338, 49);
			this.txbAlimentC.Name = "txbAlimentC";
			this.txbAlimentC.Size = new System.Drawing.Size(40, 20);
			this.txbAlimentC.TabIndex = 21;
			this.txbAlimentC.Tag = "21";
			#endregion
			#region txbAlimentD
			this.txbAlimentD.ForeColor = System.Drawing.SystemColors.HotTrack;
			this.txbAlimentD.Location = new System.Drawing.Point(51, 79);
			this.txbAlimentD.Name = "txbAlimentD";
			this.txbAlimentD.Size = new System.Drawing.Size(40, 20);
			this.txbAlimentD.TabIndex = 22;
			this.txbAlimentD.Tag = "22";
			#endregion
			#region txbAlimentE
			this.txbAlimentE.ForeColor = System.Drawing.SystemColors.HotTrack;
			this.txbAlimentE.Location = new System.Drawing.Point(141, 79);
			this.txbAlimentE.Name = "txbAlimentE";
			this.txbAlimentE.Size = new System.Drawing.Size(40, 20);
			this.txbAlimentE.TabIndex = 23;
			this.txbAlimentE.Tag = "23";
			#endregion
			#region txbAlimentPP
			this.txbAlimentPP.ForeColor = System.Drawing.SystemColors.HotTrack;
			this.txbAlimentPP.Location = new System.Drawing.Point(249, 79);
			this.txbAlimentPP.Name = "txbAlimentPP";
			this.txbAlimentPP.Size = new System.Drawing.Size(40, 20);
			this.txbAlimentPP.TabIndex = 24;
			this.txbAlimentPP.Tag = "24";
            #endregion
            #region label41
            this.label41.AutoSize = true;
			this.label41.Location = new System.Drawing.Point(187, 82);
			this.label41.Name = "label41";
			this.label41.Size = new System.Drawing.Size(60, 13);
			this.label41.TabIndex = 44;
			this.label41.Text = "PP-B3 (mg)";
            #endregion
            #region label42
            this.label42.AutoSize = true;
			this.label42.Location = new System.Drawing.Point(99, 82);
			this.label42.Name = "label42";
			this.label42.Size = new System.Drawing.Size(37, 13);
			this.label42.TabIndex = 43;
			this.label42.Text = "E (mg)";
            #endregion
            #region label43
            this.label43.AutoSize = true;
			this.label43.Location = new System.Drawing.Point(7, 82);
			this.label43.Name = "label43";
			this.label43.Size = new System.Drawing.Size(38, 13);
			this.label43.TabIndex = 41;
			this.label43.Text = "D (mg)";
            #endregion
            #region label37
            this.label37.AutoSize = true;
			this.label37.Location = new System.Drawing.Point(295, 52);
			this.label37.Name = "label37";
			this.label37.Size = new System.Drawing.Size(37, 13);
			this.label37.TabIndex = 38;
			this.label37.Text = "C (mg)";
            #endregion
            #region label38
            this.label38.AutoSize = true;
			this.label38.Location = new System.Drawing.Point(187, 52);
			this.label38.Name = "label38";
			this.label38.Size = new System.Drawing.Size(47, 13);
			this.label38.TabIndex = 36;
			this.label38.Text = "B12 (µg)";
            #endregion
            #region label39
            this.label39.AutoSize = true;
			this.label39.Location = new System.Drawing.Point(97, 52);
			this.label39.Name = "label39";
			this.label39.Size = new System.Drawing.Size(41, 13);
			this.label39.TabIndex = 35;
			this.label39.Text = "B9 (µg)";
            #endregion
            #region label36
            this.label36.AutoSize = true;
			this.label36.Location = new System.Drawing.Point(7, 52);
			this.label36.Name = "label36";
			this.label36.Size = new System.Drawing.Size(43, 13);
			this.label36.TabIndex = 33;
			this.label36.Text = "B6 (mg)";
            #endregion
            #region label32
            this.label32.AutoSize = true;
			this.label32.Location = new System.Drawing.Point(295, 22);
			this.label32.Name = "label32";
			this.label32.Size = new System.Drawing.Size(43, 13);
			this.label32.TabIndex = 29;
			this.label32.Text = "B5 (mg)";
            #endregion
            #region label33
            this.label33.AutoSize = true;
			this.label33.Location = new System.Drawing.Point(187, 22);
			this.label33.Name = "label33";
			this.label33.Size = new System.Drawing.Size(43, 13);
			this.label33.TabIndex = 28;
			this.label33.Text = "B2 (mg)";
            #endregion
            #region label34
            this.label34.AutoSize = true;
			this.label34.Location = new System.Drawing.Point(97, 22);
			this.label34.Name = "label34";
			this.label34.Size = new System.Drawing.Size(43, 13);
			this.label34.TabIndex = 26;
			this.label34.Text = "B1 (mg)";
            #endregion
            #region label35
            this.label35.AutoSize = true;
			this.label35.Location = new System.Drawing.Point(7, 22);
			this.label35.Name = "label35";
			this.label35.Size = new System.Drawing.Size(37, 13);
			this.label35.TabIndex = 25;
			this.label35.Text = "A (mg)";
            #endregion
            #region gpbAlimentNutriments
            this.gpbAlimentNutriments.Controls.Add(this.txbAlimentFibres);
			this.gpbAlimentNutriments.Controls.Add(this.txbAlimentCalcium);
			this.gpbAlimentNutriments.Controls.Add(this.txbAlimentMagnesium);
			this.gpbAlimentNutriments.Controls.Add(this.txbAlimentPhosphore);
			this.gpbAlimentNutriments.Controls.Add(this.txbAlimentFer);
			this.gpbAlimentNutriments.Controls.Add(this.label31);
			this.gpbAlimentNutriments.Controls.Add(this.label27);
			this.gpbAlimentNutriments.Controls.Add(this.label28);
			this.gpbAlimentNutriments.Controls.Add(this.label29);
			this.gpbAlimentNutriments.Controls.Add(this.label30);
			this.gpbAlimentNutriments.Location = new System.Drawing.Point(3, 121);
			this.gpbAlimentNutriments.Name = "gpbAlimentNutriments";
			this.gpbAlimentNutriments.Size = new System.Drawing.Size(445, 53);
			this.gpbAlimentNutriments.TabIndex = 2;
			this.gpbAlimentNutriments.TabStop = false;
			this.gpbAlimentNutriments.Text = "Nutriments";
            #endregion
            #region txbAlimentFibres
            this.txbAlimentFibres.ForeColor = System.Drawing.SystemColors.HotTrack;
			this.txbAlimentFibres.Location = new System.Drawing.Point(55, 19);
			this.txbAlimentFibres.Name = "txbAlimentFibres";
			this.txbAlimentFibres.Size = new System.Drawing.Size(40, 20);
			this.txbAlimentFibres.TabIndex = 9;
			this.txbAlimentFibres.Tag = "9";
			#endregion
			#region txbAlimentCalcium
			this.txbAlimentCalcium.ForeColor = System.Drawing.SystemColors.HotTrack;
			this.txbAlimentCalcium.Location = new System.Drawing.Point(136, 19);
			this.txbAlimentCalcium.Name = "txbAlimentCalcium";
			this.txbAlimentCalcium.Size = new System.Drawing.Size(40, 20);
			this.txbAlimentCalcium.TabIndex = 10;
			this.txbAlimentCalcium.Tag = "10";
			#endregion
			#region txbAlimentMagnesium
			this.txbAlimentMagnesium.ForeColor = System.Drawing.SystemColors.HotTrack;
			this.txbAlimentMagnesium.Location = new System.Drawing.Point(224, 19);
			this.txbAlimentMagnesium.Name = "txbAlimentMagnesium";
			this.txbAlimentMagnesium.Size = new System.Drawing.Size(40, 20);
			this.txbAlimentMagnesium.TabIndex = 11;
			this.txbAlimentMagnesium.Tag = "11";
			#endregion
			#region txbAlimentPhosphore
			this.txbAlimentPhosphore.ForeColor = System.Drawing.SystemColors.HotTrack;
			this.txbAlimentPhosphore.Location = new System.Drawing.Point(316, 19);
			this.txbAlimentPhosphore.Name = "txbAlimentPhosphore";
			this.txbAlimentPhosphore.Size = new System.Drawing.Size(40, 20);
			this.txbAlimentPhosphore.TabIndex = 12;
			this.txbAlimentPhosphore.Tag = "12";
			#endregion
			#region txbAlimentFer
			this.txbAlimentFer.ForeColor = System.Drawing.SystemColors.HotTrack;
			this.txbAlimentFer.Location = new System.Drawing.Point(399, 19);
			this.txbAlimentFer.Name = "txbAlimentFer";
			this.txbAlimentFer.Size = new System.Drawing.Size(40, 20);
			this.txbAlimentFer.TabIndex = 13;
			this.txbAlimentFer.Tag = "13";
            #endregion
            #region label31
            this.label31.AutoSize = true;
			this.label31.Location = new System.Drawing.Point(356, 22);
			this.label31.Name = "label31";
			this.label31.Size = new System.Drawing.Size(45, 13);
			this.label31.TabIndex = 25;
			this.label31.Text = "Fer (mg)";
            #endregion
            #region label27
            this.label27.AutoSize = true;
			this.label27.Location = new System.Drawing.Point(264, 22);
			this.label27.Name = "label27";
			this.label27.Size = new System.Drawing.Size(54, 13);
			this.label27.TabIndex = 21;
			this.label27.Text = "Phos (mg)";
            #endregion
            #region label28
            this.label28.AutoSize = true;
			this.label28.Location = new System.Drawing.Point(176, 22);
			this.label28.Name = "label28";
			this.label28.Size = new System.Drawing.Size(51, 13);
			this.label28.TabIndex = 20;
			this.label28.Text = "Mag (mg)";
            #endregion
            #region label29
            this.label29.AutoSize = true;
			this.label29.Location = new System.Drawing.Point(94, 22);
			this.label29.Name = "label29";
			this.label29.Size = new System.Drawing.Size(45, 13);
			this.label29.TabIndex = 18;
			this.label29.Text = "Cal (mg)";
            #endregion
            #region label30
            this.label30.AutoSize = true;
			this.label30.Location = new System.Drawing.Point(7, 22);
			this.label30.Name = "label30";
			this.label30.Size = new System.Drawing.Size(50, 13);
			this.label30.TabIndex = 17;
			this.label30.Text = "Fibres (g)";
            #endregion
            #region gpbAlimentEnergie
            this.gpbAlimentEnergie.Controls.Add(this.txbAlimentCalories);
			this.gpbAlimentEnergie.Controls.Add(this.txbAlimentProtides);
			this.gpbAlimentEnergie.Controls.Add(this.txbAlimentGlucides);
			this.gpbAlimentEnergie.Controls.Add(this.txbAlimentLipides);
			this.gpbAlimentEnergie.Controls.Add(this.txbAlimentAlcool);
			this.gpbAlimentEnergie.Controls.Add(this.label46);
			this.gpbAlimentEnergie.Controls.Add(this.label25);
			this.gpbAlimentEnergie.Controls.Add(this.label26);
			this.gpbAlimentEnergie.Controls.Add(this.label23);
			this.gpbAlimentEnergie.Controls.Add(this.label24);
			this.gpbAlimentEnergie.Location = new System.Drawing.Point(3, 62);
			this.gpbAlimentEnergie.Name = "gpbAlimentEnergie";
			this.gpbAlimentEnergie.Size = new System.Drawing.Size(445, 53);
			this.gpbAlimentEnergie.TabIndex = 1;
			this.gpbAlimentEnergie.TabStop = false;
			this.gpbAlimentEnergie.Text = "Energie";
            #endregion
            #region txbAlimentCalories
            this.txbAlimentCalories.ForeColor = System.Drawing.SystemColors.HotTrack;
			this.txbAlimentCalories.Location = new System.Drawing.Point(48, 19);
			this.txbAlimentCalories.Name = "txbAlimentCalories";
			this.txbAlimentCalories.Size = new System.Drawing.Size(40, 20);
			this.txbAlimentCalories.TabIndex = 4;
			this.txbAlimentCalories.Tag = "4";
			#endregion
			#region txbAlimentProtides
			this.txbAlimentProtides.ForeColor = System.Drawing.SystemColors.HotTrack;
			this.txbAlimentProtides.Location = new System.Drawing.Point(137, 19);
			this.txbAlimentProtides.Name = "txbAlimentProtides";
			this.txbAlimentProtides.Size = new System.Drawing.Size(40, 20);
			this.txbAlimentProtides.TabIndex = 5;
			this.txbAlimentProtides.Tag = "5";
			#endregion
			#region txbAlimentGlucides
			this.txbAlimentGlucides.ForeColor = System.Drawing.SystemColors.HotTrack;
			this.txbAlimentGlucides.Location = new System.Drawing.Point(231, 19);
			this.txbAlimentGlucides.Name = "txbAlimentGlucides";
			this.txbAlimentGlucides.Size = new System.Drawing.Size(40, 20);
			this.txbAlimentGlucides.TabIndex = 6;
			this.txbAlimentGlucides.Tag = "6";
			#endregion
			#region txbAlimentLipides
			this.txbAlimentLipides.ForeColor = System.Drawing.SystemColors.HotTrack;
			this.txbAlimentLipides.Location = new System.Drawing.Point(317, 19);
			this.txbAlimentLipides.Name = "txbAlimentLipides";
			this.txbAlimentLipides.Size = new System.Drawing.Size(40, 20);
			this.txbAlimentLipides.TabIndex = 7;
			this.txbAlimentLipides.Tag = "7";
			#endregion
			#region txbAlimentAlcool
			this.txbAlimentAlcool.ForeColor = System.Drawing.SystemColors.HotTrack;
			this.txbAlimentAlcool.Location = new System.Drawing.Point(399, 19);
			this.txbAlimentAlcool.Name = "txbAlimentAlcool";
			this.txbAlimentAlcool.Size = new System.Drawing.Size(40, 20);
			this.txbAlimentAlcool.TabIndex = 8;
			this.txbAlimentAlcool.Tag = "8";
            #endregion
            #region label46
            this.label46.AutoSize = true;
			this.label46.Location = new System.Drawing.Point(6, 22);
			this.label46.Name = "label46";
			this.label46.Size = new System.Drawing.Size(44, 13);
			this.label46.TabIndex = 14;
			this.label46.Text = "Calories";
            #endregion
            #region label25
            this.label25.AutoSize = true;
			this.label25.Location = new System.Drawing.Point(362, 22);
			this.label25.Name = "label25";
			this.label25.Size = new System.Drawing.Size(36, 13);
			this.label25.TabIndex = 12;
			this.label25.Text = "Alcool";
            #endregion
            #region label26
            this.label26.AutoSize = true;
			this.label26.Location = new System.Drawing.Point(276, 22);
			this.label26.Name = "label26";
			this.label26.Size = new System.Drawing.Size(40, 13);
			this.label26.TabIndex = 11;
			this.label26.Text = "Lipides";
            #endregion
            #region label23
            this.label23.AutoSize = true;
			this.label23.Location = new System.Drawing.Point(182, 22);
			this.label23.Name = "label23";
			this.label23.Size = new System.Drawing.Size(48, 13);
			this.label23.TabIndex = 8;
			this.label23.Text = "Glucides";
            #endregion
            #region label24
            this.label24.AutoSize = true;
			this.label24.Location = new System.Drawing.Point(91, 22);
			this.label24.Name = "label24";
			this.label24.Size = new System.Drawing.Size(45, 13);
			this.label24.TabIndex = 7;
			this.label24.Text = "Protides";
            #endregion
            #region gpbAlimentInformations
            this.gpbAlimentInformations.Controls.Add(this.cboAlimentNom);
			this.gpbAlimentInformations.Controls.Add(this.cboAlimentCategorie);
			this.gpbAlimentInformations.Controls.Add(this.txbAlimentQuantite);
			this.gpbAlimentInformations.Controls.Add(this.cboAlimentUnite);
			this.gpbAlimentInformations.Controls.Add(this.label22);
			this.gpbAlimentInformations.Controls.Add(this.label21);
			this.gpbAlimentInformations.Controls.Add(this.label20);
			this.gpbAlimentInformations.Controls.Add(this.label19);
			this.gpbAlimentInformations.Location = new System.Drawing.Point(3, 3);
			this.gpbAlimentInformations.Name = "gpbAlimentInformations";
			this.gpbAlimentInformations.Size = new System.Drawing.Size(445, 53);
			this.gpbAlimentInformations.TabIndex = 0;
			this.gpbAlimentInformations.TabStop = false;
			this.gpbAlimentInformations.Text = "Informations";
            #endregion
            #region cboAlimentNom
            this.cboAlimentNom.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboAlimentNom.ForeColor = System.Drawing.SystemColors.HotTrack;
			this.cboAlimentNom.FormattingEnabled = true;
			this.cboAlimentNom.Location = new System.Drawing.Point(140, 19);
			this.cboAlimentNom.Name = "cboAlimentNom";
			this.cboAlimentNom.Size = new System.Drawing.Size(131, 21);
			this.cboAlimentNom.Sorted = true;
			this.cboAlimentNom.TabIndex = 1;
			this.cboAlimentNom.SelectedIndexChanged += new System.EventHandler(this.CboAlimentNom_SelectedIndexChanged);
            #endregion
            #region cboAlimentCategorie
            this.cboAlimentCategorie.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboAlimentCategorie.ForeColor = System.Drawing.SystemColors.HotTrack;
			this.cboAlimentCategorie.FormattingEnabled = true;
			this.cboAlimentCategorie.Location = new System.Drawing.Point(31, 19);
			this.cboAlimentCategorie.Name = "cboAlimentCategorie";
			this.cboAlimentCategorie.Size = new System.Drawing.Size(75, 21);
			this.cboAlimentCategorie.Sorted = true;
			this.cboAlimentCategorie.TabIndex = 0;
			this.cboAlimentCategorie.SelectedIndexChanged += new System.EventHandler(this.CboAlimentCategorie_SelectedIndexChanged);
            #endregion
            #region txbAlimentQuantite
            this.txbAlimentQuantite.BackColor = System.Drawing.SystemColors.Window;
			this.txbAlimentQuantite.ForeColor = System.Drawing.SystemColors.HotTrack;
			this.txbAlimentQuantite.Location = new System.Drawing.Point(300, 19);
			this.txbAlimentQuantite.Name = "txbAlimentQuantite";
			this.txbAlimentQuantite.Size = new System.Drawing.Size(40, 20);
			this.txbAlimentQuantite.TabIndex = 2;
			this.txbAlimentQuantite.Tag = "2";
            #endregion
            #region cboAlimentUnite
            this.cboAlimentUnite.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboAlimentUnite.ForeColor = System.Drawing.SystemColors.HotTrack;
			this.cboAlimentUnite.FormattingEnabled = true;
			this.cboAlimentUnite.Location = new System.Drawing.Point(375, 19);
			this.cboAlimentUnite.Name = "cboAlimentUnite";
			this.cboAlimentUnite.Size = new System.Drawing.Size(65, 21);
			this.cboAlimentUnite.Sorted = true;
			this.cboAlimentUnite.TabIndex = 4;
			this.cboAlimentUnite.Tag = "3";
            #endregion
            #region label22
            this.label22.AutoSize = true;
			this.label22.Location = new System.Drawing.Point(6, 22);
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size(23, 13);
			this.label22.TabIndex = 3;
			this.label22.Text = "Cat";
            #endregion
            #region label21
            this.label21.AutoSize = true;
			this.label21.Location = new System.Drawing.Point(343, 22);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(32, 13);
			this.label21.TabIndex = 2;
			this.label21.Text = "Unité";
            #endregion
            #region label20
            this.label20.AutoSize = true;
			this.label20.Location = new System.Drawing.Point(276, 22);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(24, 13);
			this.label20.TabIndex = 1;
			this.label20.Text = "Qté";
            #endregion
            #region label19
            this.label19.AutoSize = true;
			this.label19.Location = new System.Drawing.Point(111, 22);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(29, 13);
			this.label19.TabIndex = 0;
			this.label19.Text = "Nom";
            #endregion
            #region tabRubriques
            this.tabRubriques.Controls.Add(this.groupBox9);
			this.tabRubriques.Controls.Add(this.groupBox1);
			this.tabRubriques.Controls.Add(this.gpbRubriqueAjoutUnité);
			this.tabRubriques.Controls.Add(this.gpbRubriqueAjoutCatégorie);
			this.tabRubriques.Location = new System.Drawing.Point(4, 40);
			this.tabRubriques.Name = "tabRubriques";
			this.tabRubriques.Size = new System.Drawing.Size(451, 340);
			this.tabRubriques.TabIndex = 4;
			this.tabRubriques.Text = "Admin nutrition";
			this.tabRubriques.UseVisualStyleBackColor = true;
            #endregion
            #region groupBox9
            this.groupBox9.Controls.Add(this.lblRubriquesRepartitionProtides);
			this.groupBox9.Controls.Add(this.lblRubriquesRepartitionLipides);
			this.groupBox9.Controls.Add(this.lblRubriquesRepartitionGlucides);
			this.groupBox9.Controls.Add(this.txbRubriquesRepartitionCalories);
			this.groupBox9.Controls.Add(this.label97);
			this.groupBox9.Controls.Add(this.cboRubriquesRepartitionLipides);
			this.groupBox9.Controls.Add(this.label96);
			this.groupBox9.Controls.Add(this.cboRubriquesRepartitionProtides);
			this.groupBox9.Controls.Add(this.label95);
			this.groupBox9.Controls.Add(this.cboRubriquesRepartitionGlucides);
			this.groupBox9.Controls.Add(this.label94);
			this.groupBox9.Controls.Add(this.btnRubriquesRepartitionValider);
			this.groupBox9.Location = new System.Drawing.Point(6, 178);
			this.groupBox9.Name = "groupBox9";
			this.groupBox9.Size = new System.Drawing.Size(445, 78);
			this.groupBox9.TabIndex = 6;
			this.groupBox9.TabStop = false;
			this.groupBox9.Text = "Modifier la répartion des aliments";
            #endregion
            #region lblRubriquesRepartitionProtides
            this.lblRubriquesRepartitionProtides.AutoSize = true;
			this.lblRubriquesRepartitionProtides.ForeColor = System.Drawing.Color.LimeGreen;
			this.lblRubriquesRepartitionProtides.Location = new System.Drawing.Point(297, 25);
			this.lblRubriquesRepartitionProtides.Name = "lblRubriquesRepartitionProtides";
			this.lblRubriquesRepartitionProtides.Size = new System.Drawing.Size(25, 13);
			this.lblRubriquesRepartitionProtides.TabIndex = 23;
			this.lblRubriquesRepartitionProtides.Text = "0 gr";
            #endregion
            #region lblRubriquesRepartitionLipides
            this.lblRubriquesRepartitionLipides.AutoSize = true;
			this.lblRubriquesRepartitionLipides.ForeColor = System.Drawing.Color.LimeGreen;
			this.lblRubriquesRepartitionLipides.Location = new System.Drawing.Point(297, 53);
			this.lblRubriquesRepartitionLipides.Name = "lblRubriquesRepartitionLipides";
			this.lblRubriquesRepartitionLipides.Size = new System.Drawing.Size(25, 13);
			this.lblRubriquesRepartitionLipides.TabIndex = 22;
			this.lblRubriquesRepartitionLipides.Text = "0 gr";
            #endregion
            #region lblRubriquesRepartitionGlucides
            this.lblRubriquesRepartitionGlucides.AutoSize = true;
			this.lblRubriquesRepartitionGlucides.ForeColor = System.Drawing.Color.LimeGreen;
			this.lblRubriquesRepartitionGlucides.Location = new System.Drawing.Point(121, 53);
			this.lblRubriquesRepartitionGlucides.Name = "lblRubriquesRepartitionGlucides";
			this.lblRubriquesRepartitionGlucides.Size = new System.Drawing.Size(25, 13);
			this.lblRubriquesRepartitionGlucides.TabIndex = 21;
			this.lblRubriquesRepartitionGlucides.Text = "0 gr";
            #endregion
            #region txbRubriquesRepartitionCalories
            this.txbRubriquesRepartitionCalories.ForeColor = System.Drawing.SystemColors.HotTrack;
			this.txbRubriquesRepartitionCalories.Location = new System.Drawing.Point(68, 22);
			this.txbRubriquesRepartitionCalories.Name = "txbRubriquesRepartitionCalories";
			this.txbRubriquesRepartitionCalories.Size = new System.Drawing.Size(48, 20);
			this.txbRubriquesRepartitionCalories.TabIndex = 15;
			this.txbRubriquesRepartitionCalories.TextChanged += new System.EventHandler(this.TxbRubriquesRepartitionCalories_TextChanged);
            #endregion
            #region label97
            this.label97.AutoSize = true;
			this.label97.Location = new System.Drawing.Point(182, 53);
			this.label97.Name = "label97";
			this.label97.Size = new System.Drawing.Size(51, 13);
			this.label97.TabIndex = 19;
			this.label97.Text = "Lipides %";
            #endregion
            #region cboRubriquesRepartitionLipides
            this.cboRubriquesRepartitionLipides.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboRubriquesRepartitionLipides.ForeColor = System.Drawing.SystemColors.HotTrack;
			this.cboRubriquesRepartitionLipides.FormattingEnabled = true;
			this.cboRubriquesRepartitionLipides.Location = new System.Drawing.Point(244, 50);
			this.cboRubriquesRepartitionLipides.Name = "cboRubriquesRepartitionLipides";
			this.cboRubriquesRepartitionLipides.Size = new System.Drawing.Size(47, 21);
			this.cboRubriquesRepartitionLipides.TabIndex = 18;
			this.cboRubriquesRepartitionLipides.SelectedIndexChanged += new System.EventHandler(this.CboRubriquesRepartitionLipides_SelectedIndexChanged);
            #endregion
            #region label96
            this.label96.AutoSize = true;
			this.label96.Location = new System.Drawing.Point(182, 25);
			this.label96.Name = "label96";
			this.label96.Size = new System.Drawing.Size(56, 13);
			this.label96.TabIndex = 17;
			this.label96.Text = "Protides %";
            #endregion
            #region cboRubriquesRepartitionProtides
            this.cboRubriquesRepartitionProtides.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboRubriquesRepartitionProtides.ForeColor = System.Drawing.SystemColors.HotTrack;
			this.cboRubriquesRepartitionProtides.FormattingEnabled = true;
			this.cboRubriquesRepartitionProtides.Location = new System.Drawing.Point(244, 22);
			this.cboRubriquesRepartitionProtides.Name = "cboRubriquesRepartitionProtides";
			this.cboRubriquesRepartitionProtides.Size = new System.Drawing.Size(47, 21);
			this.cboRubriquesRepartitionProtides.TabIndex = 16;
			this.cboRubriquesRepartitionProtides.SelectedIndexChanged += new System.EventHandler(this.CboRubriquesRepartitionProtides_SelectedIndexChanged);
            #endregion
            #region label95
            this.label95.AutoSize = true;
			this.label95.Location = new System.Drawing.Point(6, 53);
			this.label95.Name = "label95";
			this.label95.Size = new System.Drawing.Size(59, 13);
			this.label95.TabIndex = 15;
			this.label95.Text = "Glucides %";
            #endregion
            #region cboRubriquesRepartitionGlucides
            this.cboRubriquesRepartitionGlucides.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboRubriquesRepartitionGlucides.ForeColor = System.Drawing.SystemColors.HotTrack;
			this.cboRubriquesRepartitionGlucides.FormattingEnabled = true;
			this.cboRubriquesRepartitionGlucides.Location = new System.Drawing.Point(68, 48);
			this.cboRubriquesRepartitionGlucides.Name = "cboRubriquesRepartitionGlucides";
			this.cboRubriquesRepartitionGlucides.Size = new System.Drawing.Size(47, 21);
			this.cboRubriquesRepartitionGlucides.TabIndex = 17;
			this.cboRubriquesRepartitionGlucides.SelectedIndexChanged += new System.EventHandler(this.CboRubriquesRepartitionGlucides_SelectedIndexChanged);
            #endregion
            #region label94
            this.label94.AutoSize = true;
			this.label94.Location = new System.Drawing.Point(6, 25);
			this.label94.Name = "label94";
			this.label94.Size = new System.Drawing.Size(44, 13);
			this.label94.TabIndex = 12;
			this.label94.Text = "Calories";
            #endregion
            #region btnRubriquesRepartitionValider
            this.btnRubriquesRepartitionValider.Enabled = false;
			this.btnRubriquesRepartitionValider.Location = new System.Drawing.Point(369, 44);
			this.btnRubriquesRepartitionValider.Name = "btnRubriquesRepartitionValider";
			this.btnRubriquesRepartitionValider.Size = new System.Drawing.Size(70, 22);
			this.btnRubriquesRepartitionValider.TabIndex = 19;
			this.btnRubriquesRepartitionValider.Text = "Valider";
			this.btnRubriquesRepartitionValider.UseVisualStyleBackColor = true;
			this.btnRubriquesRepartitionValider.Click += new System.EventHandler(this.BtnRubriquesRepartitionValider_Click);
            #endregion
            #region groupBox1
            this.groupBox1.Controls.Add(this.cboRubriquesRepasListe);
			this.groupBox1.Controls.Add(this.label87);
			this.groupBox1.Controls.Add(this.btnRubriquesRepasAjouter);
			this.groupBox1.Controls.Add(this.txbRubriquesRepasNom);
			this.groupBox1.Controls.Add(this.label49);
			this.groupBox1.Location = new System.Drawing.Point(6, 119);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(445, 53);
			this.groupBox1.TabIndex = 5;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Ajouter un repas";
            #endregion
            #region cboRubriquesRepasListe
            this.cboRubriquesRepasListe.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboRubriquesRepasListe.ForeColor = System.Drawing.SystemColors.HotTrack;
			this.cboRubriquesRepasListe.FormattingEnabled = true;
			this.cboRubriquesRepasListe.Location = new System.Drawing.Point(41, 22);
			this.cboRubriquesRepasListe.Name = "cboRubriquesRepasListe";
			this.cboRubriquesRepasListe.Size = new System.Drawing.Size(151, 21);
			this.cboRubriquesRepasListe.Sorted = true;
			this.cboRubriquesRepasListe.TabIndex = 12;
            #endregion
            #region label87
            this.label87.AutoSize = true;
			this.label87.Location = new System.Drawing.Point(6, 25);
			this.label87.Name = "label87";
			this.label87.Size = new System.Drawing.Size(29, 13);
			this.label87.TabIndex = 12;
			this.label87.Text = "Liste";
            #endregion
            #region btnRubriquesRepasAjouter
            this.btnRubriquesRepasAjouter.Location = new System.Drawing.Point(369, 25);
			this.btnRubriquesRepasAjouter.Name = "btnRubriquesRepasAjouter";
			this.btnRubriquesRepasAjouter.Size = new System.Drawing.Size(70, 22);
			this.btnRubriquesRepasAjouter.TabIndex = 14;
			this.btnRubriquesRepasAjouter.Text = "Ajouter";
			this.btnRubriquesRepasAjouter.UseVisualStyleBackColor = true;
			this.btnRubriquesRepasAjouter.Click += new System.EventHandler(this.BtnRubriquesRepasAjouter_Click);
            #endregion
            #region txbRubriquesRepasNom
            this.txbRubriquesRepasNom.ForeColor = System.Drawing.SystemColors.HotTrack;
			this.txbRubriquesRepasNom.Location = new System.Drawing.Point(233, 22);
			this.txbRubriquesRepasNom.Name = "txbRubriquesRepasNom";
			this.txbRubriquesRepasNom.Size = new System.Drawing.Size(116, 20);
			this.txbRubriquesRepasNom.TabIndex = 13;
            #endregion
            #region label49
            this.label49.AutoSize = true;
			this.label49.Location = new System.Drawing.Point(198, 25);
			this.label49.Name = "label49";
			this.label49.Size = new System.Drawing.Size(29, 13);
			this.label49.TabIndex = 2;
			this.label49.Text = "Nom";
            #endregion
            #region gpbRubriqueAjoutUnité
            this.gpbRubriqueAjoutUnité.Controls.Add(this.cboRubriquesUniteListe);
			this.gpbRubriqueAjoutUnité.Controls.Add(this.label86);
			this.gpbRubriqueAjoutUnité.Controls.Add(this.btnRubriquesUniteAjouter);
			this.gpbRubriqueAjoutUnité.Controls.Add(this.txbRubriquesUniteNom);
			this.gpbRubriqueAjoutUnité.Controls.Add(this.label56);
			this.gpbRubriqueAjoutUnité.Location = new System.Drawing.Point(3, 60);
			this.gpbRubriqueAjoutUnité.Name = "gpbRubriqueAjoutUnité";
			this.gpbRubriqueAjoutUnité.Size = new System.Drawing.Size(445, 53);
			this.gpbRubriqueAjoutUnité.TabIndex = 3;
			this.gpbRubriqueAjoutUnité.TabStop = false;
			this.gpbRubriqueAjoutUnité.Text = "Ajouter une unité";
            #endregion
            #region cboRubriquesUniteListe
            this.cboRubriquesUniteListe.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboRubriquesUniteListe.ForeColor = System.Drawing.SystemColors.HotTrack;
			this.cboRubriquesUniteListe.FormattingEnabled = true;
			this.cboRubriquesUniteListe.Location = new System.Drawing.Point(41, 19);
			this.cboRubriquesUniteListe.Name = "cboRubriquesUniteListe";
			this.cboRubriquesUniteListe.Size = new System.Drawing.Size(151, 21);
			this.cboRubriquesUniteListe.Sorted = true;
			this.cboRubriquesUniteListe.TabIndex = 3;
            #endregion
            #region label86
            this.label86.AutoSize = true;
			this.label86.Location = new System.Drawing.Point(6, 22);
			this.label86.Name = "label86";
			this.label86.Size = new System.Drawing.Size(29, 13);
			this.label86.TabIndex = 12;
			this.label86.Text = "Liste";
            #endregion
            #region btnRubriquesUniteAjouter
            this.btnRubriquesUniteAjouter.Location = new System.Drawing.Point(369, 25);
			this.btnRubriquesUniteAjouter.Name = "btnRubriquesUniteAjouter";
			this.btnRubriquesUniteAjouter.Size = new System.Drawing.Size(70, 22);
			this.btnRubriquesUniteAjouter.TabIndex = 5;
			this.btnRubriquesUniteAjouter.Text = "Ajouter";
			this.btnRubriquesUniteAjouter.UseVisualStyleBackColor = true;
			this.btnRubriquesUniteAjouter.Click += new System.EventHandler(this.BtnRubriquesUniteAjouter_Click);
            #endregion
            #region txbRubriquesUniteNom
            this.txbRubriquesUniteNom.ForeColor = System.Drawing.SystemColors.HotTrack;
			this.txbRubriquesUniteNom.Location = new System.Drawing.Point(233, 19);
			this.txbRubriquesUniteNom.Name = "txbRubriquesUniteNom";
			this.txbRubriquesUniteNom.Size = new System.Drawing.Size(116, 20);
			this.txbRubriquesUniteNom.TabIndex = 4;
            #endregion
            #region label56
            this.label56.AutoSize = true;
			this.label56.Location = new System.Drawing.Point(198, 22);
			this.label56.Name = "label56";
			this.label56.Size = new System.Drawing.Size(29, 13);
			this.label56.TabIndex = 2;
			this.label56.Text = "Nom";
            #endregion
            #region gpbRubriqueAjoutCatégorie
            this.gpbRubriqueAjoutCatégorie.Controls.Add(this.cboRubriquesCategorieListe);
			this.gpbRubriqueAjoutCatégorie.Controls.Add(this.label85);
			this.gpbRubriqueAjoutCatégorie.Controls.Add(this.btnRubriquesCategorieAjouter);
			this.gpbRubriqueAjoutCatégorie.Controls.Add(this.txbRubriquesCategorieNom);
			this.gpbRubriqueAjoutCatégorie.Controls.Add(this.label53);
			this.gpbRubriqueAjoutCatégorie.Location = new System.Drawing.Point(3, 3);
			this.gpbRubriqueAjoutCatégorie.Name = "gpbRubriqueAjoutCatégorie";
			this.gpbRubriqueAjoutCatégorie.Size = new System.Drawing.Size(445, 53);
			this.gpbRubriqueAjoutCatégorie.TabIndex = 2;
			this.gpbRubriqueAjoutCatégorie.TabStop = false;
			this.gpbRubriqueAjoutCatégorie.Text = "Ajouter une catégorie";
            #endregion
            #region cboRubriquesCategorieListe
            this.cboRubriquesCategorieListe.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboRubriquesCategorieListe.ForeColor = System.Drawing.SystemColors.HotTrack;
			this.cboRubriquesCategorieListe.FormattingEnabled = true;
			this.cboRubriquesCategorieListe.Location = new System.Drawing.Point(41, 19);
			this.cboRubriquesCategorieListe.Name = "cboRubriquesCategorieListe";
			this.cboRubriquesCategorieListe.Size = new System.Drawing.Size(151, 21);
			this.cboRubriquesCategorieListe.Sorted = true;
			this.cboRubriquesCategorieListe.TabIndex = 0;
            #endregion
            #region label85
            this.label85.AutoSize = true;
			this.label85.Location = new System.Drawing.Point(6, 22);
			this.label85.Name = "label85";
			this.label85.Size = new System.Drawing.Size(29, 13);
			this.label85.TabIndex = 10;
			this.label85.Text = "Liste";
            #endregion
            #region btnRubriquesCategorieAjouter
            this.btnRubriquesCategorieAjouter.Location = new System.Drawing.Point(369, 25);
			this.btnRubriquesCategorieAjouter.Name = "btnRubriquesCategorieAjouter";
			this.btnRubriquesCategorieAjouter.Size = new System.Drawing.Size(70, 22);
			this.btnRubriquesCategorieAjouter.TabIndex = 2;
			this.btnRubriquesCategorieAjouter.Text = "Ajouter";
			this.btnRubriquesCategorieAjouter.UseVisualStyleBackColor = true;
			this.btnRubriquesCategorieAjouter.Click += new System.EventHandler(this.BtnRubriquesCategorieAjouter_Click);
            #endregion
            #region txbRubriquesCategorieNom
            this.txbRubriquesCategorieNom.ForeColor = System.Drawing.SystemColors.HotTrack;
			this.txbRubriquesCategorieNom.Location = new System.Drawing.Point(233, 19);
			this.txbRubriquesCategorieNom.Name = "txbRubriquesCategorieNom";
			this.txbRubriquesCategorieNom.Size = new System.Drawing.Size(116, 20);
			this.txbRubriquesCategorieNom.TabIndex = 1;
            #endregion
            #region label53
            this.label53.AutoSize = true;
			this.label53.Location = new System.Drawing.Point(198, 22);
			this.label53.Name = "label53";
			this.label53.Size = new System.Drawing.Size(29, 13);
			this.label53.TabIndex = 1;
			this.label53.Text = "Nom";
            #endregion
            #region tabParametres
            this.tabParametres.Controls.Add(this.groupBox8);
			this.tabParametres.Controls.Add(this.groupBox4);
			this.tabParametres.Controls.Add(this.groupBox5);
			this.tabParametres.Controls.Add(this.groupBox6);
			this.tabParametres.Controls.Add(this.groupBox7);
			this.tabParametres.Location = new System.Drawing.Point(4, 40);
			this.tabParametres.Name = "tabParametres";
			this.tabParametres.Size = new System.Drawing.Size(451, 340);
			this.tabParametres.TabIndex = 5;
			this.tabParametres.Text = "Admin paramètres";
			this.tabParametres.UseVisualStyleBackColor = true;
            #endregion
            #region groupBox8
            this.groupBox8.Controls.Add(this.txbAdminEntrainementBarrePoids);
			this.groupBox8.Controls.Add(this.label79);
			this.groupBox8.Controls.Add(this.cboAdminEntrainementBarres);
			this.groupBox8.Controls.Add(this.label77);
			this.groupBox8.Controls.Add(this.btnAdminEntrainementBarreAjouter);
			this.groupBox8.Controls.Add(this.txbAdminEntrainementBarreNom);
			this.groupBox8.Controls.Add(this.label74);
			this.groupBox8.Location = new System.Drawing.Point(3, 211);
			this.groupBox8.Name = "groupBox8";
			this.groupBox8.Size = new System.Drawing.Size(445, 53);
			this.groupBox8.TabIndex = 10;
			this.groupBox8.TabStop = false;
			this.groupBox8.Text = "Ajouter un appareil";
            #endregion
            #region txbAdminEntrainementBarrePoids
            this.txbAdminEntrainementBarrePoids.ForeColor = System.Drawing.SystemColors.HotTrack;
			this.txbAdminEntrainementBarrePoids.Location = new System.Drawing.Point(176, 17);
			this.txbAdminEntrainementBarrePoids.Name = "txbAdminEntrainementBarrePoids";
			this.txbAdminEntrainementBarrePoids.Size = new System.Drawing.Size(41, 20);
			this.txbAdminEntrainementBarrePoids.TabIndex = 15;
            #endregion
            #region label79
            this.label79.AutoSize = true;
			this.label79.Location = new System.Drawing.Point(141, 20);
			this.label79.Name = "label79";
			this.label79.Size = new System.Drawing.Size(33, 13);
			this.label79.TabIndex = 14;
			this.label79.Text = "Poids";
            #endregion
            #region cboAdminEntrainementBarres
            this.cboAdminEntrainementBarres.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboAdminEntrainementBarres.ForeColor = System.Drawing.SystemColors.HotTrack;
			this.cboAdminEntrainementBarres.FormattingEnabled = true;
			this.cboAdminEntrainementBarres.Location = new System.Drawing.Point(41, 17);
			this.cboAdminEntrainementBarres.Name = "cboAdminEntrainementBarres";
			this.cboAdminEntrainementBarres.Size = new System.Drawing.Size(94, 21);
			this.cboAdminEntrainementBarres.Sorted = true;
			this.cboAdminEntrainementBarres.TabIndex = 14;
            #endregion
            #region label77
            this.label77.AutoSize = true;
			this.label77.Location = new System.Drawing.Point(6, 20);
			this.label77.Name = "label77";
			this.label77.Size = new System.Drawing.Size(29, 13);
			this.label77.TabIndex = 12;
			this.label77.Text = "Liste";
            #endregion
            #region btnAdminEntrainementBarreAjouter
            this.btnAdminEntrainementBarreAjouter.Location = new System.Drawing.Point(369, 25);
			this.btnAdminEntrainementBarreAjouter.Name = "btnAdminEntrainementBarreAjouter";
			this.btnAdminEntrainementBarreAjouter.Size = new System.Drawing.Size(70, 22);
			this.btnAdminEntrainementBarreAjouter.TabIndex = 17;
			this.btnAdminEntrainementBarreAjouter.Text = "Ajouter";
			this.btnAdminEntrainementBarreAjouter.UseVisualStyleBackColor = true;
			this.btnAdminEntrainementBarreAjouter.Click += new System.EventHandler(this.BtnAdminEntrainementBarreAjouter_Click);
            #endregion
            #region txbAdminEntrainementBarreNom
            this.txbAdminEntrainementBarreNom.ForeColor = System.Drawing.SystemColors.HotTrack;
			this.txbAdminEntrainementBarreNom.Location = new System.Drawing.Point(258, 17);
			this.txbAdminEntrainementBarreNom.Name = "txbAdminEntrainementBarreNom";
			this.txbAdminEntrainementBarreNom.Size = new System.Drawing.Size(106, 20);
			this.txbAdminEntrainementBarreNom.TabIndex = 16;
            #endregion
            #region label74
            this.label74.AutoSize = true;
			this.label74.Location = new System.Drawing.Point(223, 20);
			this.label74.Name = "label74";
			this.label74.Size = new System.Drawing.Size(29, 13);
			this.label74.TabIndex = 2;
			this.label74.Text = "Nom";
            #endregion
            #region groupBox4
            this.groupBox4.Controls.Add(this.cboAdminEntrainementExercices);
			this.groupBox4.Controls.Add(this.label78);
			this.groupBox4.Controls.Add(this.cboAdminEntrainementBarre);
			this.groupBox4.Controls.Add(this.label69);
			this.groupBox4.Controls.Add(this.cboAdminEntrainementGroupe);
			this.groupBox4.Controls.Add(this.label68);
			this.groupBox4.Controls.Add(this.btnAdminEntrainementExerciceAjouter);
			this.groupBox4.Controls.Add(this.txbAdminEntrainementExerciceNom);
			this.groupBox4.Controls.Add(this.label67);
			this.groupBox4.Location = new System.Drawing.Point(3, 270);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(445, 66);
			this.groupBox4.TabIndex = 9;
			this.groupBox4.TabStop = false;
			this.groupBox4.Text = "Ajouter un exercice";
            #endregion
            #region cboAdminEntrainementExercices
            this.cboAdminEntrainementExercices.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboAdminEntrainementExercices.ForeColor = System.Drawing.SystemColors.HotTrack;
			this.cboAdminEntrainementExercices.FormattingEnabled = true;
			this.cboAdminEntrainementExercices.Location = new System.Drawing.Point(54, 13);
			this.cboAdminEntrainementExercices.Name = "cboAdminEntrainementExercices";
			this.cboAdminEntrainementExercices.Size = new System.Drawing.Size(163, 21);
			this.cboAdminEntrainementExercices.Sorted = true;
			this.cboAdminEntrainementExercices.TabIndex = 18;
            #endregion
            #region label78
            this.label78.AutoSize = true;
			this.label78.Location = new System.Drawing.Point(6, 16);
			this.label78.Name = "label78";
			this.label78.Size = new System.Drawing.Size(29, 13);
			this.label78.TabIndex = 12;
			this.label78.Text = "Liste";
            #endregion
            #region cboAdminEntrainementBarre
            this.cboAdminEntrainementBarre.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboAdminEntrainementBarre.ForeColor = System.Drawing.SystemColors.HotTrack;
			this.cboAdminEntrainementBarre.FormattingEnabled = true;
			this.cboAdminEntrainementBarre.Location = new System.Drawing.Point(258, 38);
			this.cboAdminEntrainementBarre.Name = "cboAdminEntrainementBarre";
			this.cboAdminEntrainementBarre.Size = new System.Drawing.Size(94, 21);
			this.cboAdminEntrainementBarre.Sorted = true;
			this.cboAdminEntrainementBarre.TabIndex = 21;
            #endregion
            #region label69
            this.label69.AutoSize = true;
			this.label69.Location = new System.Drawing.Point(223, 41);
			this.label69.Name = "label69";
			this.label69.Size = new System.Drawing.Size(32, 13);
			this.label69.TabIndex = 8;
			this.label69.Text = "Barre";
            #endregion
            #region cboAdminEntrainementGroupe
            this.cboAdminEntrainementGroupe.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboAdminEntrainementGroupe.ForeColor = System.Drawing.SystemColors.HotTrack;
			this.cboAdminEntrainementGroupe.FormattingEnabled = true;
			this.cboAdminEntrainementGroupe.Location = new System.Drawing.Point(93, 39);
			this.cboAdminEntrainementGroupe.Name = "cboAdminEntrainementGroupe";
			this.cboAdminEntrainementGroupe.Size = new System.Drawing.Size(94, 21);
			this.cboAdminEntrainementGroupe.Sorted = true;
			this.cboAdminEntrainementGroupe.TabIndex = 20;
            #endregion
            #region label68
            this.label68.AutoSize = true;
			this.label68.Location = new System.Drawing.Point(6, 41);
			this.label68.Name = "label68";
			this.label68.Size = new System.Drawing.Size(81, 13);
			this.label68.TabIndex = 6;
			this.label68.Text = "Groupe/Niveau";
            #endregion
            #region btnAdminEntrainementExerciceAjouter
            this.btnAdminEntrainementExerciceAjouter.Location = new System.Drawing.Point(369, 38);
			this.btnAdminEntrainementExerciceAjouter.Name = "btnAdminEntrainementExerciceAjouter";
			this.btnAdminEntrainementExerciceAjouter.Size = new System.Drawing.Size(70, 22);
			this.btnAdminEntrainementExerciceAjouter.TabIndex = 22;
			this.btnAdminEntrainementExerciceAjouter.Text = "Ajouter";
			this.btnAdminEntrainementExerciceAjouter.UseVisualStyleBackColor = true;
			this.btnAdminEntrainementExerciceAjouter.Click += new System.EventHandler(this.BtnAdminEntrainementExerciceAjouter_Click);
            #endregion
            #region txbAdminEntrainementExerciceNom
            this.txbAdminEntrainementExerciceNom.ForeColor = System.Drawing.SystemColors.HotTrack;
			this.txbAdminEntrainementExerciceNom.Location = new System.Drawing.Point(258, 13);
			this.txbAdminEntrainementExerciceNom.Name = "txbAdminEntrainementExerciceNom";
			this.txbAdminEntrainementExerciceNom.Size = new System.Drawing.Size(106, 20);
			this.txbAdminEntrainementExerciceNom.TabIndex = 19;
            #endregion
            #region label67
            this.label67.AutoSize = true;
			this.label67.Location = new System.Drawing.Point(223, 16);
			this.label67.Name = "label67";
			this.label67.Size = new System.Drawing.Size(29, 13);
			this.label67.TabIndex = 2;
			this.label67.Text = "Nom";
            #endregion
            #region groupBox5
            this.groupBox5.Controls.Add(this.txbAdminEntrainementGroupeSeries);
			this.groupBox5.Controls.Add(this.label80);
			this.groupBox5.Controls.Add(this.cboAdminEntrainementGroupes);
			this.groupBox5.Controls.Add(this.label76);
			this.groupBox5.Controls.Add(this.btnAdminEntrainementGroupeAjouter);
			this.groupBox5.Controls.Add(this.txbAdminEntrainementGroupeNom);
			this.groupBox5.Controls.Add(this.label71);
			this.groupBox5.Location = new System.Drawing.Point(3, 148);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new System.Drawing.Size(445, 57);
			this.groupBox5.TabIndex = 8;
			this.groupBox5.TabStop = false;
			this.groupBox5.Text = "Ajouter un groupe (nombre de séries par exercice)";
            #endregion
            #region txbAdminEntrainementGroupeSeries
            this.txbAdminEntrainementGroupeSeries.ForeColor = System.Drawing.SystemColors.HotTrack;
			this.txbAdminEntrainementGroupeSeries.Location = new System.Drawing.Point(176, 19);
			this.txbAdminEntrainementGroupeSeries.Name = "txbAdminEntrainementGroupeSeries";
			this.txbAdminEntrainementGroupeSeries.Size = new System.Drawing.Size(41, 20);
			this.txbAdminEntrainementGroupeSeries.TabIndex = 11;
            #endregion
            #region label80
            this.label80.AutoSize = true;
			this.label80.Location = new System.Drawing.Point(138, 22);
			this.label80.Name = "label80";
			this.label80.Size = new System.Drawing.Size(36, 13);
			this.label80.TabIndex = 16;
			this.label80.Text = "Séries";
            #endregion
            #region cboAdminEntrainementGroupes
            this.cboAdminEntrainementGroupes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboAdminEntrainementGroupes.ForeColor = System.Drawing.SystemColors.HotTrack;
			this.cboAdminEntrainementGroupes.FormattingEnabled = true;
			this.cboAdminEntrainementGroupes.Location = new System.Drawing.Point(41, 19);
			this.cboAdminEntrainementGroupes.Name = "cboAdminEntrainementGroupes";
			this.cboAdminEntrainementGroupes.Size = new System.Drawing.Size(94, 21);
			this.cboAdminEntrainementGroupes.Sorted = true;
			this.cboAdminEntrainementGroupes.TabIndex = 10;
            #endregion
            #region label76
            this.label76.AutoSize = true;
			this.label76.Location = new System.Drawing.Point(6, 22);
			this.label76.Name = "label76";
			this.label76.Size = new System.Drawing.Size(29, 13);
			this.label76.TabIndex = 12;
			this.label76.Text = "Liste";
            #endregion
            #region btnAdminEntrainementGroupeAjouter
            this.btnAdminEntrainementGroupeAjouter.Location = new System.Drawing.Point(369, 29);
			this.btnAdminEntrainementGroupeAjouter.Name = "btnAdminEntrainementGroupeAjouter";
			this.btnAdminEntrainementGroupeAjouter.Size = new System.Drawing.Size(70, 22);
			this.btnAdminEntrainementGroupeAjouter.TabIndex = 13;
			this.btnAdminEntrainementGroupeAjouter.Text = "Ajouter";
			this.btnAdminEntrainementGroupeAjouter.UseVisualStyleBackColor = true;
			this.btnAdminEntrainementGroupeAjouter.Click += new System.EventHandler(this.BtnAdminEntrainementGroupeAjouter_Click);
            #endregion
            #region txbAdminEntrainementGroupeNom
            this.txbAdminEntrainementGroupeNom.ForeColor = System.Drawing.SystemColors.HotTrack;
			this.txbAdminEntrainementGroupeNom.Location = new System.Drawing.Point(258, 19);
			this.txbAdminEntrainementGroupeNom.Name = "txbAdminEntrainementGroupeNom";
			this.txbAdminEntrainementGroupeNom.Size = new System.Drawing.Size(106, 20);
			this.txbAdminEntrainementGroupeNom.TabIndex = 12;
            #endregion
            #region label71
            this.label71.AutoSize = true;
			this.label71.Location = new System.Drawing.Point(223, 22);
			this.label71.Name = "label71";
			this.label71.Size = new System.Drawing.Size(29, 13);
			this.label71.TabIndex = 0;
			this.label71.Text = "Nom";
            #endregion
            #region groupBox6
            this.groupBox6.Controls.Add(this.txbAdminEntrainementTypeTravailBarres);
			this.groupBox6.Controls.Add(this.label84);
			this.groupBox6.Controls.Add(this.txbAdminEntrainementTypeTravailHalteres);
			this.groupBox6.Controls.Add(this.label83);
			this.groupBox6.Controls.Add(this.cboAdminEntrainementTravails);
			this.groupBox6.Controls.Add(this.label75);
			this.groupBox6.Controls.Add(this.btnAdminEntrainementTypeTravailAjouter);
			this.groupBox6.Controls.Add(this.txbAdminEntrainementTypeTravailNom);
			this.groupBox6.Controls.Add(this.label72);
			this.groupBox6.Location = new System.Drawing.Point(6, 76);
			this.groupBox6.Name = "groupBox6";
			this.groupBox6.Size = new System.Drawing.Size(445, 66);
			this.groupBox6.TabIndex = 7;
			this.groupBox6.TabStop = false;
			this.groupBox6.Text = "Ajouter un type de travail";
            #endregion
            #region txbAdminEntrainementTypeTravailBarres
            this.txbAdminEntrainementTypeTravailBarres.ForeColor = System.Drawing.SystemColors.HotTrack;
			this.txbAdminEntrainementTypeTravailBarres.Location = new System.Drawing.Point(283, 40);
			this.txbAdminEntrainementTypeTravailBarres.Name = "txbAdminEntrainementTypeTravailBarres";
			this.txbAdminEntrainementTypeTravailBarres.Size = new System.Drawing.Size(78, 20);
			this.txbAdminEntrainementTypeTravailBarres.TabIndex = 8;
            #endregion
            #region label84
            this.label84.AutoSize = true;
			this.label84.Location = new System.Drawing.Point(220, 43);
			this.label84.Name = "label84";
			this.label84.Size = new System.Drawing.Size(57, 13);
			this.label84.TabIndex = 14;
			this.label84.Text = "Pas barres";
            #endregion
            #region txbAdminEntrainementTypeTravailHalteres
            this.txbAdminEntrainementTypeTravailHalteres.ForeColor = System.Drawing.SystemColors.HotTrack;
			this.txbAdminEntrainementTypeTravailHalteres.Location = new System.Drawing.Point(77, 40);
			this.txbAdminEntrainementTypeTravailHalteres.Name = "txbAdminEntrainementTypeTravailHalteres";
			this.txbAdminEntrainementTypeTravailHalteres.Size = new System.Drawing.Size(58, 20);
			this.txbAdminEntrainementTypeTravailHalteres.TabIndex = 7;
            #endregion
            #region label83
            this.label83.AutoSize = true;
			this.label83.Location = new System.Drawing.Point(6, 43);
			this.label83.Name = "label83";
			this.label83.Size = new System.Drawing.Size(65, 13);
			this.label83.TabIndex = 12;
			this.label83.Text = "Pas haltères";
            #endregion
            #region cboAdminEntrainementTravails
            this.cboAdminEntrainementTravails.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboAdminEntrainementTravails.ForeColor = System.Drawing.SystemColors.HotTrack;
			this.cboAdminEntrainementTravails.FormattingEnabled = true;
			this.cboAdminEntrainementTravails.Location = new System.Drawing.Point(41, 17);
			this.cboAdminEntrainementTravails.Name = "cboAdminEntrainementTravails";
			this.cboAdminEntrainementTravails.Size = new System.Drawing.Size(173, 21);
			this.cboAdminEntrainementTravails.Sorted = true;
			this.cboAdminEntrainementTravails.TabIndex = 5;
            #endregion
            #region label75
            this.label75.AutoSize = true;
			this.label75.Location = new System.Drawing.Point(6, 20);
			this.label75.Name = "label75";
			this.label75.Size = new System.Drawing.Size(29, 13);
			this.label75.TabIndex = 10;
			this.label75.Text = "Liste";
            #endregion
            #region btnAdminEntrainementTypeTravailAjouter
            this.btnAdminEntrainementTypeTravailAjouter.Location = new System.Drawing.Point(369, 38);
			this.btnAdminEntrainementTypeTravailAjouter.Name = "btnAdminEntrainementTypeTravailAjouter";
			this.btnAdminEntrainementTypeTravailAjouter.Size = new System.Drawing.Size(70, 22);
			this.btnAdminEntrainementTypeTravailAjouter.TabIndex = 9;
			this.btnAdminEntrainementTypeTravailAjouter.Text = "Ajouter";
			this.btnAdminEntrainementTypeTravailAjouter.UseVisualStyleBackColor = true;
			this.btnAdminEntrainementTypeTravailAjouter.Click += new System.EventHandler(this.BtnAdminEntrainementTypeTravailAjouter_Click);
            #endregion
            #region txbAdminEntrainementTypeTravailNom
            this.txbAdminEntrainementTypeTravailNom.ForeColor = System.Drawing.SystemColors.HotTrack;
			this.txbAdminEntrainementTypeTravailNom.Location = new System.Drawing.Point(255, 18);
			this.txbAdminEntrainementTypeTravailNom.Name = "txbAdminEntrainementTypeTravailNom";
			this.txbAdminEntrainementTypeTravailNom.Size = new System.Drawing.Size(106, 20);
			this.txbAdminEntrainementTypeTravailNom.TabIndex = 6;
            #endregion
            #region label72
            this.label72.AutoSize = true;
			this.label72.Location = new System.Drawing.Point(220, 20);
			this.label72.Name = "label72";
			this.label72.Size = new System.Drawing.Size(29, 13);
			this.label72.TabIndex = 2;
			this.label72.Text = "Nom";
            #endregion
            #region groupBox7
            this.groupBox7.Controls.Add(this.txbAdminEntrainementPeriodeMax);
			this.groupBox7.Controls.Add(this.label82);
			this.groupBox7.Controls.Add(this.txbAdminEntrainementPeriodeMin);
			this.groupBox7.Controls.Add(this.label81);
			this.groupBox7.Controls.Add(this.cboAdminEntrainementPeriodes);
			this.groupBox7.Controls.Add(this.label70);
			this.groupBox7.Controls.Add(this.btnAdminEntrainementPeriodeAjouter);
			this.groupBox7.Controls.Add(this.txbAdminEntrainementPeriodeNom);
			this.groupBox7.Controls.Add(this.label73);
			this.groupBox7.Location = new System.Drawing.Point(3, 3);
			this.groupBox7.Name = "groupBox7";
			this.groupBox7.Size = new System.Drawing.Size(445, 66);
			this.groupBox7.TabIndex = 6;
			this.groupBox7.TabStop = false;
			this.groupBox7.Text = "Ajouter une période";
            #endregion
            #region txbAdminEntrainementPeriodeMax
            this.txbAdminEntrainementPeriodeMax.ForeColor = System.Drawing.SystemColors.HotTrack;
			this.txbAdminEntrainementPeriodeMax.Location = new System.Drawing.Point(285, 40);
			this.txbAdminEntrainementPeriodeMax.Name = "txbAdminEntrainementPeriodeMax";
			this.txbAdminEntrainementPeriodeMax.Size = new System.Drawing.Size(79, 20);
			this.txbAdminEntrainementPeriodeMax.TabIndex = 3;
            #endregion
            #region label82
            this.label82.AutoSize = true;
			this.label82.Location = new System.Drawing.Point(223, 43);
			this.label82.Name = "label82";
			this.label82.Size = new System.Drawing.Size(56, 13);
			this.label82.TabIndex = 12;
			this.label82.Text = "Reps maxi";
            #endregion
            #region txbAdminEntrainementPeriodeMin
            this.txbAdminEntrainementPeriodeMin.ForeColor = System.Drawing.SystemColors.HotTrack;
			this.txbAdminEntrainementPeriodeMin.Location = new System.Drawing.Point(65, 40);
			this.txbAdminEntrainementPeriodeMin.Name = "txbAdminEntrainementPeriodeMin";
			this.txbAdminEntrainementPeriodeMin.Size = new System.Drawing.Size(70, 20);
			this.txbAdminEntrainementPeriodeMin.TabIndex = 2;
            #endregion
            #region label81
            this.label81.AutoSize = true;
			this.label81.Location = new System.Drawing.Point(6, 43);
			this.label81.Name = "label81";
			this.label81.Size = new System.Drawing.Size(53, 13);
			this.label81.TabIndex = 10;
			this.label81.Text = "Reps mini";
            #endregion
            #region cboAdminEntrainementPeriodes
            this.cboAdminEntrainementPeriodes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboAdminEntrainementPeriodes.ForeColor = System.Drawing.SystemColors.HotTrack;
			this.cboAdminEntrainementPeriodes.FormattingEnabled = true;
			this.cboAdminEntrainementPeriodes.Location = new System.Drawing.Point(41, 17);
			this.cboAdminEntrainementPeriodes.Name = "cboAdminEntrainementPeriodes";
			this.cboAdminEntrainementPeriodes.Size = new System.Drawing.Size(176, 21);
			this.cboAdminEntrainementPeriodes.Sorted = true;
			this.cboAdminEntrainementPeriodes.TabIndex = 0;
            #endregion
            #region label70
            this.label70.AutoSize = true;
			this.label70.Location = new System.Drawing.Point(6, 20);
			this.label70.Name = "label70";
			this.label70.Size = new System.Drawing.Size(29, 13);
			this.label70.TabIndex = 8;
			this.label70.Text = "Liste";
            #endregion
            #region btnAdminEntrainementPeriodeAjouter
            this.btnAdminEntrainementPeriodeAjouter.Location = new System.Drawing.Point(369, 38);
			this.btnAdminEntrainementPeriodeAjouter.Name = "btnAdminEntrainementPeriodeAjouter";
			this.btnAdminEntrainementPeriodeAjouter.Size = new System.Drawing.Size(70, 22);
			this.btnAdminEntrainementPeriodeAjouter.TabIndex = 4;
			this.btnAdminEntrainementPeriodeAjouter.Text = "Ajouter";
			this.btnAdminEntrainementPeriodeAjouter.UseVisualStyleBackColor = true;
			this.btnAdminEntrainementPeriodeAjouter.Click += new System.EventHandler(this.BtnAdminEntrainementPeriodeAjouter_Click);
            #endregion
            #region txbAdminEntrainementPeriodeNom
            this.txbAdminEntrainementPeriodeNom.ForeColor = System.Drawing.SystemColors.HotTrack;
			this.txbAdminEntrainementPeriodeNom.Location = new System.Drawing.Point(258, 17);
			this.txbAdminEntrainementPeriodeNom.Name = "txbAdminEntrainementPeriodeNom";
			this.txbAdminEntrainementPeriodeNom.Size = new System.Drawing.Size(106, 20);
			this.txbAdminEntrainementPeriodeNom.TabIndex = 1;
            #endregion
            #region label73
            this.label73.AutoSize = true;
			this.label73.Location = new System.Drawing.Point(223, 20);
			this.label73.Name = "label73";
			this.label73.Size = new System.Drawing.Size(29, 13);
			this.label73.TabIndex = 1;
			this.label73.Text = "Nom";
            #endregion
            #region tabAdminLogiciel
            this.tabAdminLogiciel.Controls.Add(this.chbPocket);
			this.tabAdminLogiciel.Controls.Add(this.gpbPocket);
			this.tabAdminLogiciel.Location = new System.Drawing.Point(4, 40);
			this.tabAdminLogiciel.Name = "tabAdminLogiciel";
			this.tabAdminLogiciel.Size = new System.Drawing.Size(451, 340);
			this.tabAdminLogiciel.TabIndex = 6;
			this.tabAdminLogiciel.Text = "Admin logiciel";
			this.tabAdminLogiciel.UseVisualStyleBackColor = true;
            #endregion
            #region chbPocket
            this.chbPocket.AutoSize = true;
			this.chbPocket.Location = new System.Drawing.Point(7, 2);
			this.chbPocket.Name = "chbPocket";
			this.chbPocket.Size = new System.Drawing.Size(196, 17);
			this.chbPocket.TabIndex = 8;
			this.chbPocket.Text = "Synchronisation avec un pocket PC";
			this.chbPocket.UseVisualStyleBackColor = true;
			this.chbPocket.CheckedChanged += new System.EventHandler(this.ChbPocket_CheckedChanged);
            #endregion
            #region gpbPocket
            this.gpbPocket.Controls.Add(this.btnPocketCherche);
			this.gpbPocket.Controls.Add(this.txbPocketChemin);
			this.gpbPocket.Controls.Add(this.label61);
			this.gpbPocket.Enabled = false;
			this.gpbPocket.Location = new System.Drawing.Point(3, 3);
			this.gpbPocket.Name = "gpbPocket";
			this.gpbPocket.Size = new System.Drawing.Size(445, 48);
			this.gpbPocket.TabIndex = 7;
			this.gpbPocket.TabStop = false;
            #endregion
            #region btnPocketCherche
            this.btnPocketCherche.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnPocketCherche.Location = new System.Drawing.Point(406, 17);
			this.btnPocketCherche.Name = "btnPocketCherche";
			this.btnPocketCherche.Size = new System.Drawing.Size(28, 20);
			this.btnPocketCherche.TabIndex = 9;
			this.btnPocketCherche.Text = "...";
			this.btnPocketCherche.UseVisualStyleBackColor = true;
			this.btnPocketCherche.Click += new System.EventHandler(this.BtnPocketCherche_Click);
            #endregion
            #region txbPocketChemin
            this.txbPocketChemin.ForeColor = System.Drawing.SystemColors.HotTrack;
			this.txbPocketChemin.Location = new System.Drawing.Point(158, 17);
			this.txbPocketChemin.Name = "txbPocketChemin";
			this.txbPocketChemin.Size = new System.Drawing.Size(248, 20);
			this.txbPocketChemin.TabIndex = 1;
            #endregion
            #region label61
            this.label61.AutoSize = true;
			this.label61.Location = new System.Drawing.Point(5, 20);
			this.label61.Name = "label61";
			this.label61.Size = new System.Drawing.Size(147, 13);
			this.label61.TabIndex = 8;
			this.label61.Text = "Répertoire de synchronisation";
            #endregion
            #region sfdFichier
            this.sfdFichier.DefaultExt = "ent";
            #endregion
            #region button1
            this.button1.Location = new System.Drawing.Point(373, 25);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(66, 22);
			this.button1.TabIndex = 4;
			this.button1.Text = "Ajouter";
			this.button1.UseVisualStyleBackColor = true;
            #endregion
            #region textBox1
            this.textBox1.ForeColor = System.Drawing.SystemColors.HotTrack;
			this.textBox1.Location = new System.Drawing.Point(86, 19);
			this.textBox1.Name = "textBox1";
			this.textBox1.Size = new System.Drawing.Size(124, 20);
			this.textBox1.TabIndex = 3;
            #endregion
            #region label55
            this.label55.AutoSize = true;
			this.label55.Location = new System.Drawing.Point(6, 22);
			this.label55.Name = "label55";
			this.label55.Size = new System.Drawing.Size(73, 13);
			this.label55.TabIndex = 2;
			this.label55.Text = "Nom du repas";
            #endregion
            #region button2
            this.button2.Location = new System.Drawing.Point(373, 57);
			this.button2.Name = "button2";
			this.button2.Size = new System.Drawing.Size(66, 22);
			this.button2.TabIndex = 9;
			this.button2.Text = "Ajouter";
			this.button2.UseVisualStyleBackColor = true;
            #endregion
            #region textBox2
            this.textBox2.ForeColor = System.Drawing.SystemColors.HotTrack;
			this.textBox2.Location = new System.Drawing.Point(315, 19);
			this.textBox2.Name = "textBox2";
			this.textBox2.Size = new System.Drawing.Size(124, 20);
			this.textBox2.TabIndex = 8;
            #endregion
            #region comboBox1
            this.comboBox1.ForeColor = System.Drawing.SystemColors.HotTrack;
			this.comboBox1.FormattingEnabled = true;
			this.comboBox1.Location = new System.Drawing.Point(31, 19);
			this.comboBox1.Name = "comboBox1";
			this.comboBox1.Size = new System.Drawing.Size(75, 21);
			this.comboBox1.TabIndex = 5;
            #endregion
            #region textBox3
            this.textBox3.ForeColor = System.Drawing.SystemColors.HotTrack;
			this.textBox3.Location = new System.Drawing.Point(240, 19);
			this.textBox3.Name = "textBox3";
			this.textBox3.Size = new System.Drawing.Size(40, 20);
			this.textBox3.TabIndex = 7;
            #endregion
            #region comboBox2
            this.comboBox2.ForeColor = System.Drawing.SystemColors.HotTrack;
			this.comboBox2.Location = new System.Drawing.Point(143, 19);
			this.comboBox2.Name = "comboBox2";
			this.comboBox2.Size = new System.Drawing.Size(67, 21);
			this.comboBox2.TabIndex = 6;
            #endregion
            #region label57
            this.label57.AutoSize = true;
			this.label57.Location = new System.Drawing.Point(6, 22);
			this.label57.Name = "label57";
			this.label57.Size = new System.Drawing.Size(23, 13);
			this.label57.TabIndex = 3;
			this.label57.Text = "Cat";
            #endregion
            #region label58
            this.label58.AutoSize = true;
			this.label58.Location = new System.Drawing.Point(111, 22);
			this.label58.Name = "label58";
			this.label58.Size = new System.Drawing.Size(32, 13);
			this.label58.TabIndex = 2;
			this.label58.Text = "Unité";
            #endregion
            #region label63
            this.label63.AutoSize = true;
			this.label63.Location = new System.Drawing.Point(216, 22);
			this.label63.Name = "label63";
			this.label63.Size = new System.Drawing.Size(24, 13);
			this.label63.TabIndex = 1;
			this.label63.Text = "Qté";
            #endregion
            #region label64
            this.label64.AutoSize = true;
			this.label64.Location = new System.Drawing.Point(286, 22);
			this.label64.Name = "label64";
			this.label64.Size = new System.Drawing.Size(29, 13);
			this.label64.TabIndex = 0;
			this.label64.Text = "Nom";
            #endregion
            #region button3
            this.button3.Location = new System.Drawing.Point(373, 25);
			this.button3.Name = "button3";
			this.button3.Size = new System.Drawing.Size(66, 22);
			this.button3.TabIndex = 4;
			this.button3.Text = "Ajouter";
			this.button3.UseVisualStyleBackColor = true;
            #endregion
            #region textBox4
            this.textBox4.ForeColor = System.Drawing.SystemColors.HotTrack;
			this.textBox4.Location = new System.Drawing.Point(86, 19);
			this.textBox4.Name = "textBox4";
			this.textBox4.Size = new System.Drawing.Size(124, 20);
			this.textBox4.TabIndex = 3;
            #endregion
            #region label65
            this.label65.AutoSize = true;
			this.label65.Location = new System.Drawing.Point(6, 22);
			this.label65.Name = "label65";
			this.label65.Size = new System.Drawing.Size(74, 13);
			this.label65.TabIndex = 2;
			this.label65.Text = "Nom de l\'unité";
            #endregion
            #region button4
            this.button4.Location = new System.Drawing.Point(373, 25);
			this.button4.Name = "button4";
			this.button4.Size = new System.Drawing.Size(66, 22);
			this.button4.TabIndex = 2;
			this.button4.Text = "Ajouter";
			this.button4.UseVisualStyleBackColor = true;
            #endregion
            #region textBox5
            this.textBox5.ForeColor = System.Drawing.SystemColors.HotTrack;
			this.textBox5.Location = new System.Drawing.Point(114, 19);
			this.textBox5.Name = "textBox5";
			this.textBox5.Size = new System.Drawing.Size(116, 20);
			this.textBox5.TabIndex = 1;
            #endregion
            #region label66
            this.label66.AutoSize = true;
			this.label66.Location = new System.Drawing.Point(6, 22);
			this.label66.Name = "label66";
			this.label66.Size = new System.Drawing.Size(102, 13);
			this.label66.TabIndex = 1;
			this.label66.Text = "Nom de la catégorie";
            #endregion
            #region ppdImpression
            this.ppdImpression.AutoScrollMargin = new System.Drawing.Size(0, 0);
			this.ppdImpression.AutoScrollMinSize = new System.Drawing.Size(0, 0);
			this.ppdImpression.ClientSize = new System.Drawing.Size(400, 300);
			this.ppdImpression.Enabled = true;
			this.ppdImpression.Icon = ((System.Drawing.Icon)(resources.GetObject("ppdImpression.Icon")));
			this.ppdImpression.Name = "printPreviewDialog1";
			this.ppdImpression.Visible = false;
            #endregion

            //
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(481, 408);
            this.Controls.Add(this.tabEntrainement);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "MainForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Muscu";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.Load += new System.EventHandler(this.MainForm_Load);
			this.tabEntrainement.ResumeLayout(false);
			this.tabInformations.ResumeLayout(false);
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			this.gpbMensurations.ResumeLayout(false);
			this.gpbMensurations.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.ptbModele)).EndInit();
			this.tabChoix.ResumeLayout(false);
			this.tabChoix.PerformLayout();
			this.gpbEntrainementChargé.ResumeLayout(false);
			this.gpbEntrainementChargé.PerformLayout();
			this.gpbEntrainementSeries.ResumeLayout(false);
			this.gpbEntrainementSeries.PerformLayout();
			this.gpbCommentaire.ResumeLayout(false);
			this.gpbCommentaire.PerformLayout();
			this.tabRepas.ResumeLayout(false);
			this.tabRepas.PerformLayout();
			this.gpbRepas.ResumeLayout(false);
			this.gpbRepas.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.tabAliments.ResumeLayout(false);
			this.gpbAlimentVitamines.ResumeLayout(false);
			this.gpbAlimentVitamines.PerformLayout();
			this.gpbAlimentNutriments.ResumeLayout(false);
			this.gpbAlimentNutriments.PerformLayout();
			this.gpbAlimentEnergie.ResumeLayout(false);
			this.gpbAlimentEnergie.PerformLayout();
			this.gpbAlimentInformations.ResumeLayout(false);
			this.gpbAlimentInformations.PerformLayout();
			this.tabRubriques.ResumeLayout(false);
			this.groupBox9.ResumeLayout(false);
			this.groupBox9.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.gpbRubriqueAjoutUnité.ResumeLayout(false);
			this.gpbRubriqueAjoutUnité.PerformLayout();
			this.gpbRubriqueAjoutCatégorie.ResumeLayout(false);
			this.gpbRubriqueAjoutCatégorie.PerformLayout();
			this.tabParametres.ResumeLayout(false);
			this.groupBox8.ResumeLayout(false);
			this.groupBox8.PerformLayout();
			this.groupBox4.ResumeLayout(false);
			this.groupBox4.PerformLayout();
			this.groupBox5.ResumeLayout(false);
			this.groupBox5.PerformLayout();
			this.groupBox6.ResumeLayout(false);
			this.groupBox6.PerformLayout();
			this.groupBox7.ResumeLayout(false);
			this.groupBox7.PerformLayout();
			this.tabAdminLogiciel.ResumeLayout(false);
			this.tabAdminLogiciel.PerformLayout();
			this.gpbPocket.ResumeLayout(false);
			this.gpbPocket.PerformLayout();
			this.ResumeLayout(false);
		}

		#endregion
	}
}
