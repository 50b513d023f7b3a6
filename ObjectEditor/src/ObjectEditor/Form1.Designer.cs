namespace ObjectEditor
{
	using System.ComponentModel;
	using System.Windows.Forms;

	public partial class Form1 : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.NumericUpDown numAmmoDmgDiv;
		private System.Windows.Forms.NumericUpDown numAmmoDmgMult;
		private System.Windows.Forms.NumericUpDown numAmmoDRMod;
		private System.Windows.Forms.NumericUpDown numAmmoACMod;
		private System.Windows.Forms.Label label93;
		private System.Windows.Forms.Label label39;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.NumericUpDown numMisc2SV1;
		private System.Windows.Forms.Label label96;
		private System.Windows.Forms.Label label95;
		private System.Windows.Forms.Label label94;
		private System.Windows.Forms.CheckBox cbContChangeble;
		private System.Windows.Forms.Label label97;
		private System.Windows.Forms.CheckBox cbContMagicHandsGrnd;
		private System.Windows.Forms.CheckBox cbContCannotPickUp;
		private System.Windows.Forms.CheckBox cbDoorWalkThru;
		private System.Windows.Forms.GroupBox groupBox3;
		/// <summary>
		/// If these grid radio buttons share one container, checking one unchecks the others, so at
		/// most one grid kind is selected at a time.
		/// </summary>
		private System.Windows.Forms.RadioButton rbGridLadderTop;
		private System.Windows.Forms.RadioButton rbGridLadderBottom;
		private System.Windows.Forms.RadioButton rbGridStairs;
		private System.Windows.Forms.RadioButton rbGridExitGrid;
		private System.Windows.Forms.RadioButton rbGridElevator;
		/// <summary>
		/// This radio button is a separate control from rbGridElevator. Which one a grid type maps
		/// to depends on how each is wired.
		/// </summary>
		private System.Windows.Forms.RadioButton rbGridElevatr;
		private System.Windows.Forms.TabPage tWall;
		private System.Windows.Forms.CheckBox cbShowWall;
		private System.Windows.Forms.CheckBox cbWeapNoWear;
		/// <summary>
		/// This field is a TabPage, not a CheckBox, even though its prefix reads like one. Handle
		/// it as a tab page.
		/// </summary>
		private System.Windows.Forms.TabPage cbWeapMain;
		/// <summary>
		/// This is a separate control from numWeapDefAmmo. Reading or writing one does not change
		/// the other.
		/// </summary>
		private System.Windows.Forms.NumericUpDown numeapDefAmmo;
		private System.Windows.Forms.Label label99;
		private System.Windows.Forms.NumericUpDown numWeapPerk;
		private System.Windows.Forms.Label label105;
		private System.Windows.Forms.TextBox txtWeapPASoundId;
		private System.Windows.Forms.Label label104;
		private System.Windows.Forms.TextBox txtWeapSASoundId;
		private System.Windows.Forms.Label label106;
		private System.Windows.Forms.TextBox txtWeapTASoundId;
		private System.Windows.Forms.Label label107;
		private System.Windows.Forms.NumericUpDown numWeapMinAg;
		private System.Windows.Forms.Label label108;
		private System.Windows.Forms.NumericUpDown numWeapDefAmmo;
		private System.Windows.Forms.NumericUpDown numWeapMinSt;
		private System.Windows.Forms.Label label102;
		private System.Windows.Forms.Button bLoad1;
		private System.Windows.Forms.Button bSave1;
		private System.Windows.Forms.GroupBox groupBox5;
		private System.Windows.Forms.CheckBox cbMisc2IsCar;
		private System.Windows.Forms.TextBox txtMisc2CarBlocks;
		private System.Windows.Forms.Label label109;
		private System.Windows.Forms.NumericUpDown numMisc2SV3;
		private System.Windows.Forms.NumericUpDown numMisc2SV2;
		private System.Windows.Forms.Label label110;
		private System.Windows.Forms.TextBox txtMisc2CarBag2;
		private System.Windows.Forms.Label label112;
		private System.Windows.Forms.TextBox txtMisc2CarBag1;
		private System.Windows.Forms.Label label111;
		private System.Windows.Forms.CheckBox cbContIsNoOpen;
		private System.Windows.Forms.CheckBox cbDoorIsNoOpen;
		private System.Windows.Forms.CheckBox cbWeapIsNeedAct;
		private System.Windows.Forms.NumericUpDown nWeapTAdmgmax;
		private System.Windows.Forms.NumericUpDown nWeapTAround;
		/// <summary>
		/// If these vehicle radio buttons share one container, they select a single movement
		/// medium, so water, ground and fly are mutually exclusive.
		/// </summary>
		private System.Windows.Forms.RadioButton rbMisc2CarWater;
		private System.Windows.Forms.RadioButton rbMisc2CarGround;
		private System.Windows.Forms.RadioButton rbMisc2CarFly;
		private System.Windows.Forms.CheckBox cbHasTimer;
		private System.Windows.Forms.CheckBox cbBadItem;
		private System.Windows.Forms.CheckBox checkBox1;
		private System.Windows.Forms.NumericUpDown numMisc2CarRunToBreak;
		private System.Windows.Forms.NumericUpDown numMisc2CarFuelTank;
		private System.Windows.Forms.NumericUpDown numMisc2CarCritCapacity;
		private System.Windows.Forms.NumericUpDown numMisc2CarWearConsumption;
		private System.Windows.Forms.NumericUpDown numMisc2CarNegotiability;
		private System.Windows.Forms.NumericUpDown numMisc2CarSpeed;
		private System.Windows.Forms.NumericUpDown numMisc2CarFuelConsumption;
		private System.Windows.Forms.Label label117;
		private System.Windows.Forms.Label label116;
		private System.Windows.Forms.Label label115;
		private System.Windows.Forms.Label label114;
		private System.Windows.Forms.Label label101;
		private System.Windows.Forms.Label label84;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.CheckBox cbAlwaysView;
		private System.Windows.Forms.Label label103;
		private System.Windows.Forms.CheckBox cbGekk;
		private System.Windows.Forms.CheckBox cbWeapUnarmed;
		private System.Windows.Forms.Label label119;
		private System.Windows.Forms.Label label118;
		private System.Windows.Forms.NumericUpDown numWeapMinLevel;
		private System.Windows.Forms.NumericUpDown numWeapUnarmedTree;
		private System.Windows.Forms.Label label120;
		private System.Windows.Forms.NumericUpDown numWeapMinUnarmed;
		private System.Windows.Forms.NumericUpDown numWeapUnarmedPriory;
		private System.Windows.Forms.Label label121;
		private System.Windows.Forms.NumericUpDown numWeapUnarmedCritBonus;
		private System.Windows.Forms.CheckBox cbWeapArmorPiercing;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.NumericUpDown numMisc2CarEntire;
		private System.Windows.Forms.TextBox textBox2;
		private System.Windows.Forms.TextBox textBox1;
		private System.Windows.Forms.Button bSaveList;
		private System.Windows.Forms.Button bLoad;
		private System.Windows.Forms.TabPage tDrug;
		private System.Windows.Forms.ComboBox cmbLog;
		private System.Windows.Forms.Label label32;
		private System.Windows.Forms.TextBox txtPicInv;
		private System.Windows.Forms.TextBox txtPicMap;
		private System.Windows.Forms.TextBox txtWeapPApic;
		private System.Windows.Forms.TextBox textBox3;
		private System.Windows.Forms.TextBox txtWeapTApic;
		/// <summary>
		/// The red, green and blue parts of a color are kept in three separate controls. Each one
		/// is bounded by its own NumericUpDown range.
		/// </summary>
		private System.Windows.Forms.NumericUpDown numRed;
		private System.Windows.Forms.Label label35;
		private System.Windows.Forms.Label label34;
		private System.Windows.Forms.Label label33;
		private System.Windows.Forms.NumericUpDown numBlue;
		private System.Windows.Forms.NumericUpDown numGreen;
		private System.Windows.Forms.TabPage tabPage3;
		private System.Windows.Forms.GroupBox groupBox8;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox txtScriptFunc;
		private System.Windows.Forms.TextBox txtScriptModule;
		private System.Windows.Forms.GroupBox groupBox6;
		private System.Windows.Forms.Label label74;
		private System.Windows.Forms.Label label59;
		private System.Windows.Forms.Label label45;
		private System.Windows.Forms.NumericUpDown numHideAnim1;
		private System.Windows.Forms.NumericUpDown numHideAnim0;
		private System.Windows.Forms.NumericUpDown numShowAnim1;
		private System.Windows.Forms.NumericUpDown numShowAnim0;
		private System.Windows.Forms.NumericUpDown numStayAnim1;
		private System.Windows.Forms.NumericUpDown numStayAnim0;
		private System.Windows.Forms.CheckBox cbShowAnimExt;
		private System.Windows.Forms.NumericUpDown numAnimWaitRndMax;
		private System.Windows.Forms.NumericUpDown numAnimWaitRndMin;
		private System.Windows.Forms.Label label113;
		private System.Windows.Forms.NumericUpDown numAnimWaitBase;
		private System.Windows.Forms.CheckBox cbShowAnim;
		private System.Windows.Forms.CheckBox cbNoHighlight;
		private System.Windows.Forms.CheckBox cbCached;
		private System.Windows.Forms.CheckBox cbGag;
		private System.Windows.Forms.CheckBox cbNoSteal;
		private System.Windows.Forms.CheckBox cbNoLoot;
		private System.Windows.Forms.CheckBox cbTrap;
		private System.Windows.Forms.CheckBox cbNoLightInfluence;
		private System.Windows.Forms.GroupBox groupBox10;
		private System.Windows.Forms.CheckBox cbDisableEgg;
		private System.Windows.Forms.GroupBox groupBox11;
		private System.Windows.Forms.CheckBox cbLight;
		private System.Windows.Forms.CheckBox checkBox2;
		private System.Windows.Forms.Label label36;
		/// <summary>
		/// If these light radio buttons share one container, they give a single direction choice,
		/// so only one of the six can be checked at once.
		/// </summary>
		private System.Windows.Forms.RadioButton rbLightSouth;
		private System.Windows.Forms.RadioButton rbLightEast;
		private System.Windows.Forms.RadioButton rbLightNorth;
		private System.Windows.Forms.RadioButton rbLightWest;
		private System.Windows.Forms.RadioButton rbLightWestEast;
		private System.Windows.Forms.RadioButton rbLightNorthSouth;
		private System.Windows.Forms.CheckBox cbColorizing;
		private System.Windows.Forms.CheckBox cbColorizeInv;
		private System.Windows.Forms.CheckBox cbLightInverse;
		private System.Windows.Forms.CheckBox cbLightGlobal;
		private System.Windows.Forms.CheckBox cbDisableDir0;
		private System.Windows.Forms.CheckBox cbDisableDir1;
		private System.Windows.Forms.CheckBox cbDisableDir2;
		private System.Windows.Forms.CheckBox cbDisableDir3;
		private System.Windows.Forms.CheckBox cbDisableDir5;
		private System.Windows.Forms.CheckBox cbDisableDir4;
		private System.Windows.Forms.CheckBox checkBox3;
		private System.Windows.Forms.GroupBox groupBox9;
		private System.Windows.Forms.NumericUpDown numSlot;
		private System.Windows.Forms.GroupBox groupBox7;
		private System.Windows.Forms.NumericUpDown numDrawPosOffsY;
		private System.Windows.Forms.GroupBox groupBox4;
		private System.Windows.Forms.TextBox txtSoundId;

		private System.Windows.Forms.RichTextBox RtbIfaceLst;
		private System.Windows.Forms.CheckBox cbFlat;
		/// <summary>
		/// Each item kind has its own page in this tab control. Keep the tab pages and the per-kind
		/// flag boxes in step when a kind is added or removed.
		/// </summary>
		private System.Windows.Forms.TabControl tcType;
		private System.Windows.Forms.TabPage tArmor;
		private System.Windows.Forms.TabPage tContainer;
		private System.Windows.Forms.TabPage tWeapon;
		private System.Windows.Forms.TabPage tAmmo;
		private System.Windows.Forms.TabPage tMisc;
		private System.Windows.Forms.TabPage tKey;
		private System.Windows.Forms.TabPage tDoor;
		private System.Windows.Forms.TabPage tGrid;
		private System.Windows.Forms.RichTextBox txtInfo;
		private System.Windows.Forms.TextBox txtName;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.GroupBox gmMoveFlags;
		private System.Windows.Forms.CheckBox cbNoBlock;
		private System.Windows.Forms.GroupBox gbAlpha;
		private System.Windows.Forms.GroupBox gbActionFlags;
		private System.Windows.Forms.CheckBox cbCanUseOnSmtn;
		private System.Windows.Forms.CheckBox cbCanUse;
		private System.Windows.Forms.CheckBox cbCanPickUp;
		/// <summary>
		/// NumericUpDown only accepts values between its Minimum and Maximum, so the ranges set on
		/// these controls are the limits of what can be entered.
		/// </summary>
		private System.Windows.Forms.NumericUpDown numAlpha;
		private System.Windows.Forms.NumericUpDown nLightDist;
		private System.Windows.Forms.NumericUpDown nLightInt;
		private System.Windows.Forms.CheckBox cbHidden;
		private System.Windows.Forms.NumericUpDown nWeight;
		private System.Windows.Forms.NumericUpDown nSize;
		private System.Windows.Forms.NumericUpDown nCost;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.GroupBox gbMaterial;
		/// <summary>
		/// If these material radio buttons share gbMaterial, they form one exclusive choice, so an
		/// item carries at most one material.
		/// </summary>
		private System.Windows.Forms.RadioButton rbLeather;
		private System.Windows.Forms.RadioButton rbCement;
		private System.Windows.Forms.RadioButton rbStone;
		private System.Windows.Forms.RadioButton rbDirt;
		private System.Windows.Forms.RadioButton rbWood;
		private System.Windows.Forms.RadioButton rbPlastic;
		private System.Windows.Forms.RadioButton rbMetal;
		private System.Windows.Forms.RadioButton rbGlass;
		private System.Windows.Forms.NumericUpDown nArmTypeFemale;
		private System.Windows.Forms.NumericUpDown nArmTypeMale;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.NumericUpDown nArmDRnorm;
		private System.Windows.Forms.NumericUpDown nArmPerk;
		private System.Windows.Forms.NumericUpDown nArmAC;
		private System.Windows.Forms.NumericUpDown nArmDRexpl;
		private System.Windows.Forms.Label label27;
		private System.Windows.Forms.NumericUpDown nArmDRemp;
		private System.Windows.Forms.Label label26;
		private System.Windows.Forms.NumericUpDown nArmDRelectr;
		private System.Windows.Forms.Label label25;
		private System.Windows.Forms.NumericUpDown nArmDRplasma;
		private System.Windows.Forms.Label label24;
		private System.Windows.Forms.NumericUpDown nArmDRfire;
		private System.Windows.Forms.Label label23;
		private System.Windows.Forms.NumericUpDown nArmDRlaser;
		private System.Windows.Forms.Label label22;
		private System.Windows.Forms.NumericUpDown nArmDTexpl;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.NumericUpDown nArmDTemp;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.NumericUpDown nArmDTelectr;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.NumericUpDown nArmDTplasma;
		private System.Windows.Forms.Label label28;
		private System.Windows.Forms.NumericUpDown nArmDTfire;
		private System.Windows.Forms.Label label29;
		private System.Windows.Forms.NumericUpDown nArmDTlaser;
		private System.Windows.Forms.Label label30;
		private System.Windows.Forms.NumericUpDown nArmDTnorm;
		private System.Windows.Forms.Label label31;
		private System.Windows.Forms.NumericUpDown nContSize;
		private System.Windows.Forms.Label label46;
		private System.Windows.Forms.Label label44;
		private System.Windows.Forms.Label label40;
		/// <summary>
		/// This field is a TabControl, not a TextBox. Code that reads or writes it must use tab
		/// control members, not Text.
		/// </summary>
		private System.Windows.Forms.TabControl txtWeapSApic;
		private System.Windows.Forms.TabPage tabPage11;
		private System.Windows.Forms.TabPage tabPage12;
		private System.Windows.Forms.TabPage tabPage13;
		private System.Windows.Forms.Label label47;
		private System.Windows.Forms.NumericUpDown nWeapPAEffect;
		private System.Windows.Forms.NumericUpDown nWeapPAdistmax;
		private System.Windows.Forms.Label label66;
		private System.Windows.Forms.Label label65;
		private System.Windows.Forms.NumericUpDown nWeapPAdmgmin;
		private System.Windows.Forms.NumericUpDown nWeapPAdmgmax;
		private System.Windows.Forms.Label label64;
		private System.Windows.Forms.Label label63;
		private System.Windows.Forms.NumericUpDown nWeapPAanim2;
		private System.Windows.Forms.Label label62;
		private System.Windows.Forms.CheckBox cbWeapPAremove;
		private System.Windows.Forms.CheckBox cbWeapPAaim;
		private System.Windows.Forms.Label label61;
		private System.Windows.Forms.NumericUpDown nWeapPAround;
		private System.Windows.Forms.Label label60;
		private System.Windows.Forms.ComboBox cmbWeapPAtypeattack;
		private System.Windows.Forms.Label label58;
		private System.Windows.Forms.NumericUpDown nWeapPAskill;
		private System.Windows.Forms.Label label57;
		private System.Windows.Forms.NumericUpDown nWeapSAEffect;
		private System.Windows.Forms.NumericUpDown nWeapSAdistmax;
		private System.Windows.Forms.Label label67;
		private System.Windows.Forms.Label label68;
		private System.Windows.Forms.NumericUpDown nWeapSAdmgmin;
		private System.Windows.Forms.NumericUpDown nWeapSAdmgmax;
		private System.Windows.Forms.Label label69;
		private System.Windows.Forms.Label label70;
		private System.Windows.Forms.NumericUpDown nWeapSAanim2;
		private System.Windows.Forms.Label label71;
		private System.Windows.Forms.CheckBox cbWeapSAremove;
		private System.Windows.Forms.CheckBox cbWeapSAaim;
		private System.Windows.Forms.Label label72;
		private System.Windows.Forms.NumericUpDown nWeapSAround;
		private System.Windows.Forms.Label label73;
		private System.Windows.Forms.ComboBox cmbWeapSAtypeattack;
		private System.Windows.Forms.Label label75;
		private System.Windows.Forms.NumericUpDown nWeapSAskill;
		private System.Windows.Forms.Label label76;
		private System.Windows.Forms.CheckBox cbWeapSA;
		private System.Windows.Forms.NumericUpDown nWeapTAEffect;
		private System.Windows.Forms.NumericUpDown nWeapTAdistmax;
		private System.Windows.Forms.Label label77;
		private System.Windows.Forms.Label label78;
		private System.Windows.Forms.NumericUpDown nWeapTAdmgmin;
		private System.Windows.Forms.Label label79;
		private System.Windows.Forms.Label label80;
		private System.Windows.Forms.NumericUpDown nWeapTAanim2;
		private System.Windows.Forms.Label label81;
		private System.Windows.Forms.CheckBox cbWeapTAremove;
		private System.Windows.Forms.CheckBox cbWeapTAaim;
		private System.Windows.Forms.Label label41;
		private System.Windows.Forms.Label label42;
		private System.Windows.Forms.Label label43;
		private System.Windows.Forms.Label label82;
		private System.Windows.Forms.Label label83;
		private System.Windows.Forms.ComboBox cmbWeapTAtypeattack;
		private System.Windows.Forms.Label label85;
		private System.Windows.Forms.NumericUpDown nWeapTAskill;
		private System.Windows.Forms.Label label86;
		private System.Windows.Forms.CheckBox cbWeapTA;
		private System.Windows.Forms.NumericUpDown nWeapCrFail;
		private System.Windows.Forms.NumericUpDown nWeapCaliber;
		private System.Windows.Forms.NumericUpDown nWeapHolder;
		private System.Windows.Forms.NumericUpDown nWeapAnim1;
		private System.Windows.Forms.Label label89;
		private System.Windows.Forms.NumericUpDown nAmmoCaliber;
		private System.Windows.Forms.NumericUpDown nAmmoSCount;
		private System.Windows.Forms.Label label87;
		private System.Windows.Forms.Label label88;
		private System.Windows.Forms.Button bSave;
		private System.Windows.Forms.Label label90;
		/// <summary>
		/// A NumericUpDown holds a decimal, so code that stores this value as an integer type has
		/// to convert it.
		/// </summary>
		private System.Windows.Forms.NumericUpDown nPid;
		private System.Windows.Forms.CheckBox cbWeapPA;
		private System.Windows.Forms.NumericUpDown nWeapPAtime;
		private System.Windows.Forms.Label label100;
		private System.Windows.Forms.NumericUpDown nWeapSAtime;
		private System.Windows.Forms.Label label53;
		private System.Windows.Forms.NumericUpDown nWeapTAtime;
		private System.Windows.Forms.Label label54;
		private System.Windows.Forms.Label label55;
		private System.Windows.Forms.Label label91;
		private System.Windows.Forms.CheckBox cbFix;
		/// <summary>
		/// Selecting an entry in this list is how the current item is chosen. The editor fields
		/// show that item.
		/// </summary>
		private System.Windows.Forms.ListBox lbList;
	     private System.Windows.Forms.TabPage tGeneric;
	     private System.Windows.Forms.Button bAdd;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Label label92;
		private System.Windows.Forms.CheckBox cbBigGun;
		private System.Windows.Forms.CheckBox cbTwoHands;
		private System.Windows.Forms.CheckBox cbWallTransEnd;
		private System.Windows.Forms.CheckBox cbLightThru;
		private System.Windows.Forms.CheckBox cbShootThru;
		private System.Windows.Forms.CheckBox cbMultiHex;
	     private System.Windows.Forms.CheckBox cbCanLook;
	     private System.Windows.Forms.CheckBox cbCanTalk;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.TabPage tabPage2;
	      private System.Windows.Forms.TabPage tMiscEx;

	     /// <summary>
	     /// Starts out null and is only set when some component needs a container. A null check is
	     /// needed before disposing it.
	     /// </summary>
	     private System.ComponentModel.Container components = null;

		/// <summary>
		/// Every control field stays null until InitializeComponent has run, so nothing in the form
		/// may touch a control before this call.
		/// </summary>
		public Form1()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		private void DisposeComponents()
		{
			// components is null when no container was ever created, so disposing without this
			// check would throw a NullReferenceException.
			if( components != null )
				components.Dispose();
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.lbList = new System.Windows.Forms.ListBox();
			this.cbShowArmor = new System.Windows.Forms.CheckBox();
			this.cbShowDrug = new System.Windows.Forms.CheckBox();
			this.cbShowWeapon = new System.Windows.Forms.CheckBox();
			this.cbShowAmmo = new System.Windows.Forms.CheckBox();
			this.cbShowMisc = new System.Windows.Forms.CheckBox();
			this.cbShowMiscEx = new System.Windows.Forms.CheckBox();
			this.cbShowKey = new System.Windows.Forms.CheckBox();
			this.cbShowContainer = new System.Windows.Forms.CheckBox();
			this.cbShowDoor = new System.Windows.Forms.CheckBox();
			this.cbShowGrid = new System.Windows.Forms.CheckBox();
			this.cbShowGeneric = new System.Windows.Forms.CheckBox();
			this.cbShowWall = new System.Windows.Forms.CheckBox();
			this.cbFix = new System.Windows.Forms.CheckBox();
			this.bLoad = new System.Windows.Forms.Button();
			this.bSave = new System.Windows.Forms.Button();
			this.bAdd = new System.Windows.Forms.Button();
			this.bLoad1 = new System.Windows.Forms.Button();
			this.bSave1 = new System.Windows.Forms.Button();
			this.bSaveList = new System.Windows.Forms.Button();
			this.label20 = new System.Windows.Forms.Label();
			this.cmbLog = new System.Windows.Forms.ComboBox();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.label90 = new System.Windows.Forms.Label();
			this.nPid = new System.Windows.Forms.NumericUpDown();
			this.label1 = new System.Windows.Forms.Label();
			this.txtName = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.txtInfo = new System.Windows.Forms.RichTextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.nWeight = new System.Windows.Forms.NumericUpDown();
			this.label7 = new System.Windows.Forms.Label();
			this.nSize = new System.Windows.Forms.NumericUpDown();
			this.label8 = new System.Windows.Forms.Label();
			this.nCost = new System.Windows.Forms.NumericUpDown();
			this.gbMaterial = new System.Windows.Forms.GroupBox();
			this.rbGlass = new System.Windows.Forms.RadioButton();
			this.rbMetal = new System.Windows.Forms.RadioButton();
			this.rbPlastic = new System.Windows.Forms.RadioButton();
			this.rbWood = new System.Windows.Forms.RadioButton();
			this.rbDirt = new System.Windows.Forms.RadioButton();
			this.rbStone = new System.Windows.Forms.RadioButton();
			this.rbCement = new System.Windows.Forms.RadioButton();
			this.rbLeather = new System.Windows.Forms.RadioButton();
			this.groupBox9 = new System.Windows.Forms.GroupBox();
			this.numSlot = new System.Windows.Forms.NumericUpDown();
			this.groupBox7 = new System.Windows.Forms.GroupBox();
			this.numDrawPosOffsY = new System.Windows.Forms.NumericUpDown();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.txtSoundId = new System.Windows.Forms.TextBox();
			this.label32 = new System.Windows.Forms.Label();
			this.txtPicMap = new System.Windows.Forms.TextBox();
			this.label55 = new System.Windows.Forms.Label();
			this.txtPicInv = new System.Windows.Forms.TextBox();
			this.groupBox8 = new System.Windows.Forms.GroupBox();
			this.label2 = new System.Windows.Forms.Label();
			this.txtScriptModule = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.txtScriptFunc = new System.Windows.Forms.TextBox();
			this.label43 = new System.Windows.Forms.Label();
			this.textBox1 = new System.Windows.Forms.TextBox();
			this.label97 = new System.Windows.Forms.Label();
			this.textBox2 = new System.Windows.Forms.TextBox();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.gmMoveFlags = new System.Windows.Forms.GroupBox();
			this.cbNoBlock = new System.Windows.Forms.CheckBox();
			this.cbShootThru = new System.Windows.Forms.CheckBox();
			this.cbLightThru = new System.Windows.Forms.CheckBox();
			this.cbMultiHex = new System.Windows.Forms.CheckBox();
			this.gbActionFlags = new System.Windows.Forms.GroupBox();
			this.cbCanUse = new System.Windows.Forms.CheckBox();
			this.cbCanUseOnSmtn = new System.Windows.Forms.CheckBox();
			this.cbCanPickUp = new System.Windows.Forms.CheckBox();
			this.cbCanLook = new System.Windows.Forms.CheckBox();
			this.cbCanTalk = new System.Windows.Forms.CheckBox();
			this.groupBox10 = new System.Windows.Forms.GroupBox();
			this.cbHidden = new System.Windows.Forms.CheckBox();
			this.cbFlat = new System.Windows.Forms.CheckBox();
			this.cbAlwaysView = new System.Windows.Forms.CheckBox();
			this.cbHasTimer = new System.Windows.Forms.CheckBox();
			this.cbBadItem = new System.Windows.Forms.CheckBox();
			this.cbNoHighlight = new System.Windows.Forms.CheckBox();
			this.cbCached = new System.Windows.Forms.CheckBox();
			this.cbGag = new System.Windows.Forms.CheckBox();
			this.cbNoSteal = new System.Windows.Forms.CheckBox();
			this.cbNoLoot = new System.Windows.Forms.CheckBox();
			this.cbTrap = new System.Windows.Forms.CheckBox();
			this.cbNoLightInfluence = new System.Windows.Forms.CheckBox();
			this.cbGekk = new System.Windows.Forms.CheckBox();
			this.cbDisableEgg = new System.Windows.Forms.CheckBox();
			this.checkBox1 = new System.Windows.Forms.CheckBox();
			this.gbAlpha = new System.Windows.Forms.GroupBox();
			this.numAlpha = new System.Windows.Forms.NumericUpDown();
			this.tabPage3 = new System.Windows.Forms.TabPage();
			this.groupBox11 = new System.Windows.Forms.GroupBox();
			this.cbLight = new System.Windows.Forms.CheckBox();
			this.cbLightGlobal = new System.Windows.Forms.CheckBox();
			this.cbLightInverse = new System.Windows.Forms.CheckBox();
			this.checkBox2 = new System.Windows.Forms.CheckBox();
			this.label36 = new System.Windows.Forms.Label();
			this.nLightDist = new System.Windows.Forms.NumericUpDown();
			this.label13 = new System.Windows.Forms.Label();
			this.nLightInt = new System.Windows.Forms.NumericUpDown();
			this.label35 = new System.Windows.Forms.Label();
			this.numRed = new System.Windows.Forms.NumericUpDown();
			this.label34 = new System.Windows.Forms.Label();
			this.numGreen = new System.Windows.Forms.NumericUpDown();
			this.label33 = new System.Windows.Forms.Label();
			this.numBlue = new System.Windows.Forms.NumericUpDown();
			this.cbColorizing = new System.Windows.Forms.CheckBox();
			this.cbColorizeInv = new System.Windows.Forms.CheckBox();
			this.cbDisableDir0 = new System.Windows.Forms.CheckBox();
			this.cbDisableDir1 = new System.Windows.Forms.CheckBox();
			this.cbDisableDir2 = new System.Windows.Forms.CheckBox();
			this.cbDisableDir3 = new System.Windows.Forms.CheckBox();
			this.cbDisableDir4 = new System.Windows.Forms.CheckBox();
			this.cbDisableDir5 = new System.Windows.Forms.CheckBox();
			this.checkBox3 = new System.Windows.Forms.CheckBox();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.rbLightNorth = new System.Windows.Forms.RadioButton();
			this.rbLightEast = new System.Windows.Forms.RadioButton();
			this.rbLightNorthSouth = new System.Windows.Forms.RadioButton();
			this.rbLightSouth = new System.Windows.Forms.RadioButton();
			this.rbLightWest = new System.Windows.Forms.RadioButton();
			this.rbLightWestEast = new System.Windows.Forms.RadioButton();
			this.groupBox6 = new System.Windows.Forms.GroupBox();
			this.label45 = new System.Windows.Forms.Label();
			this.numStayAnim0 = new System.Windows.Forms.NumericUpDown();
			this.numStayAnim1 = new System.Windows.Forms.NumericUpDown();
			this.label59 = new System.Windows.Forms.Label();
			this.numShowAnim0 = new System.Windows.Forms.NumericUpDown();
			this.numShowAnim1 = new System.Windows.Forms.NumericUpDown();
			this.label74 = new System.Windows.Forms.Label();
			this.numHideAnim0 = new System.Windows.Forms.NumericUpDown();
			this.numHideAnim1 = new System.Windows.Forms.NumericUpDown();
			this.cbShowAnim = new System.Windows.Forms.CheckBox();
			this.cbShowAnimExt = new System.Windows.Forms.CheckBox();
			this.label113 = new System.Windows.Forms.Label();
			this.numAnimWaitBase = new System.Windows.Forms.NumericUpDown();
			this.label91 = new System.Windows.Forms.Label();
			this.numAnimWaitRndMin = new System.Windows.Forms.NumericUpDown();
			this.label92 = new System.Windows.Forms.Label();
			this.numAnimWaitRndMax = new System.Windows.Forms.NumericUpDown();
			this.label47 = new System.Windows.Forms.Label();
			this.RtbIfaceLst = new System.Windows.Forms.RichTextBox();
			this.tcType = new System.Windows.Forms.TabControl();
			this.tArmor = new System.Windows.Forms.TabPage();
			this.label18 = new System.Windows.Forms.Label();
			this.nArmTypeMale = new System.Windows.Forms.NumericUpDown();
			this.label19 = new System.Windows.Forms.Label();
			this.nArmTypeFemale = new System.Windows.Forms.NumericUpDown();
			this.label14 = new System.Windows.Forms.Label();
			this.nArmAC = new System.Windows.Forms.NumericUpDown();
			this.label12 = new System.Windows.Forms.Label();
			this.nArmPerk = new System.Windows.Forms.NumericUpDown();
			this.label6 = new System.Windows.Forms.Label();
			this.nArmDRnorm = new System.Windows.Forms.NumericUpDown();
			this.label22 = new System.Windows.Forms.Label();
			this.nArmDRlaser = new System.Windows.Forms.NumericUpDown();
			this.label23 = new System.Windows.Forms.Label();
			this.nArmDRfire = new System.Windows.Forms.NumericUpDown();
			this.label24 = new System.Windows.Forms.Label();
			this.nArmDRplasma = new System.Windows.Forms.NumericUpDown();
			this.label25 = new System.Windows.Forms.Label();
			this.nArmDRelectr = new System.Windows.Forms.NumericUpDown();
			this.label26 = new System.Windows.Forms.Label();
			this.nArmDRemp = new System.Windows.Forms.NumericUpDown();
			this.label27 = new System.Windows.Forms.Label();
			this.nArmDRexpl = new System.Windows.Forms.NumericUpDown();
			this.label31 = new System.Windows.Forms.Label();
			this.nArmDTnorm = new System.Windows.Forms.NumericUpDown();
			this.label30 = new System.Windows.Forms.Label();
			this.nArmDTlaser = new System.Windows.Forms.NumericUpDown();
			this.label29 = new System.Windows.Forms.Label();
			this.nArmDTfire = new System.Windows.Forms.NumericUpDown();
			this.label28 = new System.Windows.Forms.Label();
			this.nArmDTplasma = new System.Windows.Forms.NumericUpDown();
			this.label17 = new System.Windows.Forms.Label();
			this.nArmDTelectr = new System.Windows.Forms.NumericUpDown();
			this.label16 = new System.Windows.Forms.Label();
			this.nArmDTemp = new System.Windows.Forms.NumericUpDown();
			this.label15 = new System.Windows.Forms.Label();
			this.nArmDTexpl = new System.Windows.Forms.NumericUpDown();
			this.tDrug = new System.Windows.Forms.TabPage();
			this.tWeapon = new System.Windows.Forms.TabPage();
			this.txtWeapSApic = new System.Windows.Forms.TabControl();
			this.cbWeapMain = new System.Windows.Forms.TabPage();
			this.label89 = new System.Windows.Forms.Label();
			this.nWeapAnim1 = new System.Windows.Forms.NumericUpDown();
			this.label42 = new System.Windows.Forms.Label();
			this.nWeapHolder = new System.Windows.Forms.NumericUpDown();
			this.label41 = new System.Windows.Forms.Label();
			this.nWeapCaliber = new System.Windows.Forms.NumericUpDown();
			this.label108 = new System.Windows.Forms.Label();
			this.numWeapDefAmmo = new System.Windows.Forms.NumericUpDown();
			this.label44 = new System.Windows.Forms.Label();
			this.numeapDefAmmo = new System.Windows.Forms.NumericUpDown();
			this.label40 = new System.Windows.Forms.Label();
			this.nWeapCrFail = new System.Windows.Forms.NumericUpDown();
			this.label102 = new System.Windows.Forms.Label();
			this.numWeapMinSt = new System.Windows.Forms.NumericUpDown();
			this.label99 = new System.Windows.Forms.Label();
			this.numWeapPerk = new System.Windows.Forms.NumericUpDown();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.cbBigGun = new System.Windows.Forms.CheckBox();
			this.cbTwoHands = new System.Windows.Forms.CheckBox();
			this.cbWeapNoWear = new System.Windows.Forms.CheckBox();
			this.cbWeapIsNeedAct = new System.Windows.Forms.CheckBox();
			this.cbWeapUnarmed = new System.Windows.Forms.CheckBox();
			this.label107 = new System.Windows.Forms.Label();
			this.numWeapMinAg = new System.Windows.Forms.NumericUpDown();
			this.label119 = new System.Windows.Forms.Label();
			this.numWeapMinLevel = new System.Windows.Forms.NumericUpDown();
			this.label118 = new System.Windows.Forms.Label();
			this.numWeapUnarmedTree = new System.Windows.Forms.NumericUpDown();
			this.label120 = new System.Windows.Forms.Label();
			this.numWeapMinUnarmed = new System.Windows.Forms.NumericUpDown();
			this.label121 = new System.Windows.Forms.Label();
			this.numWeapUnarmedPriory = new System.Windows.Forms.NumericUpDown();
			this.label103 = new System.Windows.Forms.Label();
			this.numWeapUnarmedCritBonus = new System.Windows.Forms.NumericUpDown();
			this.cbWeapArmorPiercing = new System.Windows.Forms.CheckBox();
			this.tabPage11 = new System.Windows.Forms.TabPage();
			this.cbWeapPA = new System.Windows.Forms.CheckBox();
			this.label58 = new System.Windows.Forms.Label();
			this.nWeapPAskill = new System.Windows.Forms.NumericUpDown();
			this.label60 = new System.Windows.Forms.Label();
			this.cmbWeapPAtypeattack = new System.Windows.Forms.ComboBox();
			this.label64 = new System.Windows.Forms.Label();
			this.nWeapPAdmgmin = new System.Windows.Forms.NumericUpDown();
			this.label63 = new System.Windows.Forms.Label();
			this.nWeapPAdmgmax = new System.Windows.Forms.NumericUpDown();
			this.label65 = new System.Windows.Forms.Label();
			this.nWeapPAdistmax = new System.Windows.Forms.NumericUpDown();
			this.label66 = new System.Windows.Forms.Label();
			this.nWeapPAEffect = new System.Windows.Forms.NumericUpDown();
			this.label61 = new System.Windows.Forms.Label();
			this.nWeapPAround = new System.Windows.Forms.NumericUpDown();
			this.label100 = new System.Windows.Forms.Label();
			this.nWeapPAtime = new System.Windows.Forms.NumericUpDown();
			this.label62 = new System.Windows.Forms.Label();
			this.nWeapPAanim2 = new System.Windows.Forms.NumericUpDown();
			this.label57 = new System.Windows.Forms.Label();
			this.txtWeapPApic = new System.Windows.Forms.TextBox();
			this.label105 = new System.Windows.Forms.Label();
			this.txtWeapPASoundId = new System.Windows.Forms.TextBox();
			this.cbWeapPAaim = new System.Windows.Forms.CheckBox();
			this.cbWeapPAremove = new System.Windows.Forms.CheckBox();
			this.tabPage12 = new System.Windows.Forms.TabPage();
			this.cbWeapSA = new System.Windows.Forms.CheckBox();
			this.label75 = new System.Windows.Forms.Label();
			this.nWeapSAskill = new System.Windows.Forms.NumericUpDown();
			this.label73 = new System.Windows.Forms.Label();
			this.cmbWeapSAtypeattack = new System.Windows.Forms.ComboBox();
			this.label69 = new System.Windows.Forms.Label();
			this.nWeapSAdmgmin = new System.Windows.Forms.NumericUpDown();
			this.label70 = new System.Windows.Forms.Label();
			this.nWeapSAdmgmax = new System.Windows.Forms.NumericUpDown();
			this.label68 = new System.Windows.Forms.Label();
			this.nWeapSAdistmax = new System.Windows.Forms.NumericUpDown();
			this.label67 = new System.Windows.Forms.Label();
			this.nWeapSAEffect = new System.Windows.Forms.NumericUpDown();
			this.label72 = new System.Windows.Forms.Label();
			this.nWeapSAround = new System.Windows.Forms.NumericUpDown();
			this.label53 = new System.Windows.Forms.Label();
			this.nWeapSAtime = new System.Windows.Forms.NumericUpDown();
			this.label71 = new System.Windows.Forms.Label();
			this.nWeapSAanim2 = new System.Windows.Forms.NumericUpDown();
			this.label76 = new System.Windows.Forms.Label();
			this.textBox3 = new System.Windows.Forms.TextBox();
			this.label104 = new System.Windows.Forms.Label();
			this.txtWeapSASoundId = new System.Windows.Forms.TextBox();
			this.cbWeapSAaim = new System.Windows.Forms.CheckBox();
			this.cbWeapSAremove = new System.Windows.Forms.CheckBox();
			this.tabPage13 = new System.Windows.Forms.TabPage();
			this.cbWeapTA = new System.Windows.Forms.CheckBox();
			this.label85 = new System.Windows.Forms.Label();
			this.nWeapTAskill = new System.Windows.Forms.NumericUpDown();
			this.label83 = new System.Windows.Forms.Label();
			this.cmbWeapTAtypeattack = new System.Windows.Forms.ComboBox();
			this.label79 = new System.Windows.Forms.Label();
			this.nWeapTAdmgmin = new System.Windows.Forms.NumericUpDown();
			this.label80 = new System.Windows.Forms.Label();
			this.nWeapTAdmgmax = new System.Windows.Forms.NumericUpDown();
			this.label78 = new System.Windows.Forms.Label();
			this.nWeapTAdistmax = new System.Windows.Forms.NumericUpDown();
			this.label77 = new System.Windows.Forms.Label();
			this.nWeapTAEffect = new System.Windows.Forms.NumericUpDown();
			this.label82 = new System.Windows.Forms.Label();
			this.nWeapTAround = new System.Windows.Forms.NumericUpDown();
			this.label54 = new System.Windows.Forms.Label();
			this.nWeapTAtime = new System.Windows.Forms.NumericUpDown();
			this.label81 = new System.Windows.Forms.Label();
			this.nWeapTAanim2 = new System.Windows.Forms.NumericUpDown();
			this.label86 = new System.Windows.Forms.Label();
			this.txtWeapTApic = new System.Windows.Forms.TextBox();
			this.label106 = new System.Windows.Forms.Label();
			this.txtWeapTASoundId = new System.Windows.Forms.TextBox();
			this.cbWeapTAaim = new System.Windows.Forms.CheckBox();
			this.cbWeapTAremove = new System.Windows.Forms.CheckBox();
			this.tAmmo = new System.Windows.Forms.TabPage();
			this.label87 = new System.Windows.Forms.Label();
			this.nAmmoCaliber = new System.Windows.Forms.NumericUpDown();
			this.label88 = new System.Windows.Forms.Label();
			this.nAmmoSCount = new System.Windows.Forms.NumericUpDown();
			this.label21 = new System.Windows.Forms.Label();
			this.numAmmoACMod = new System.Windows.Forms.NumericUpDown();
			this.label39 = new System.Windows.Forms.Label();
			this.numAmmoDRMod = new System.Windows.Forms.NumericUpDown();
			this.label93 = new System.Windows.Forms.Label();
			this.numAmmoDmgMult = new System.Windows.Forms.NumericUpDown();
			this.label9 = new System.Windows.Forms.Label();
			this.numAmmoDmgDiv = new System.Windows.Forms.NumericUpDown();
			this.tMisc = new System.Windows.Forms.TabPage();
			this.tMiscEx = new System.Windows.Forms.TabPage();
			this.label94 = new System.Windows.Forms.Label();
			this.numMisc2SV1 = new System.Windows.Forms.NumericUpDown();
			this.label95 = new System.Windows.Forms.Label();
			this.numMisc2SV2 = new System.Windows.Forms.NumericUpDown();
			this.label96 = new System.Windows.Forms.Label();
			this.numMisc2SV3 = new System.Windows.Forms.NumericUpDown();
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.cbMisc2IsCar = new System.Windows.Forms.CheckBox();
			this.label84 = new System.Windows.Forms.Label();
			this.numMisc2CarSpeed = new System.Windows.Forms.NumericUpDown();
			this.label101 = new System.Windows.Forms.Label();
			this.numMisc2CarNegotiability = new System.Windows.Forms.NumericUpDown();
			this.label114 = new System.Windows.Forms.Label();
			this.numMisc2CarWearConsumption = new System.Windows.Forms.NumericUpDown();
			this.label115 = new System.Windows.Forms.Label();
			this.numMisc2CarCritCapacity = new System.Windows.Forms.NumericUpDown();
			this.label116 = new System.Windows.Forms.Label();
			this.numMisc2CarFuelTank = new System.Windows.Forms.NumericUpDown();
			this.label117 = new System.Windows.Forms.Label();
			this.numMisc2CarRunToBreak = new System.Windows.Forms.NumericUpDown();
			this.label11 = new System.Windows.Forms.Label();
			this.numMisc2CarFuelConsumption = new System.Windows.Forms.NumericUpDown();
			this.label10 = new System.Windows.Forms.Label();
			this.numMisc2CarEntire = new System.Windows.Forms.NumericUpDown();
			this.label109 = new System.Windows.Forms.Label();
			this.txtMisc2CarBlocks = new System.Windows.Forms.TextBox();
			this.label111 = new System.Windows.Forms.Label();
			this.txtMisc2CarBag1 = new System.Windows.Forms.TextBox();
			this.label112 = new System.Windows.Forms.Label();
			this.txtMisc2CarBag2 = new System.Windows.Forms.TextBox();
			this.label110 = new System.Windows.Forms.Label();
			this.rbMisc2CarWater = new System.Windows.Forms.RadioButton();
			this.rbMisc2CarGround = new System.Windows.Forms.RadioButton();
			this.rbMisc2CarFly = new System.Windows.Forms.RadioButton();
			this.tKey = new System.Windows.Forms.TabPage();
			this.tContainer = new System.Windows.Forms.TabPage();
			this.label46 = new System.Windows.Forms.Label();
			this.nContSize = new System.Windows.Forms.NumericUpDown();
			this.cbContChangeble = new System.Windows.Forms.CheckBox();
			this.cbContCannotPickUp = new System.Windows.Forms.CheckBox();
			this.cbContMagicHandsGrnd = new System.Windows.Forms.CheckBox();
			this.cbContIsNoOpen = new System.Windows.Forms.CheckBox();
			this.tDoor = new System.Windows.Forms.TabPage();
			this.cbDoorWalkThru = new System.Windows.Forms.CheckBox();
			this.cbDoorIsNoOpen = new System.Windows.Forms.CheckBox();
			this.tGrid = new System.Windows.Forms.TabPage();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.rbGridExitGrid = new System.Windows.Forms.RadioButton();
			this.rbGridStairs = new System.Windows.Forms.RadioButton();
			this.rbGridLadderBottom = new System.Windows.Forms.RadioButton();
			this.rbGridLadderTop = new System.Windows.Forms.RadioButton();
			this.rbGridElevator = new System.Windows.Forms.RadioButton();
			this.rbGridElevatr = new System.Windows.Forms.RadioButton();
			this.tGeneric = new System.Windows.Forms.TabPage();
			this.tWall = new System.Windows.Forms.TabPage();
			this.cbWallTransEnd = new System.Windows.Forms.CheckBox();
			this.tabControl1.SuspendLayout();
			this.tabPage1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nPid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nWeight)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nSize)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nCost)).BeginInit();
			this.gbMaterial.SuspendLayout();
			this.groupBox9.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numSlot)).BeginInit();
			this.groupBox7.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numDrawPosOffsY)).BeginInit();
			this.groupBox4.SuspendLayout();
			this.groupBox8.SuspendLayout();
			this.tabPage2.SuspendLayout();
			this.gmMoveFlags.SuspendLayout();
			this.gbActionFlags.SuspendLayout();
			this.groupBox10.SuspendLayout();
			this.gbAlpha.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numAlpha)).BeginInit();
			this.tabPage3.SuspendLayout();
			this.groupBox11.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nLightDist)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nLightInt)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numRed)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numGreen)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numBlue)).BeginInit();
			this.groupBox2.SuspendLayout();
			this.groupBox6.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numStayAnim0)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numStayAnim1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numShowAnim0)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numShowAnim1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numHideAnim0)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numHideAnim1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numAnimWaitBase)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numAnimWaitRndMin)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numAnimWaitRndMax)).BeginInit();
			this.tcType.SuspendLayout();
			this.tArmor.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nArmTypeMale)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nArmTypeFemale)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nArmAC)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nArmPerk)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nArmDRnorm)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nArmDRlaser)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nArmDRfire)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nArmDRplasma)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nArmDRelectr)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nArmDRemp)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nArmDRexpl)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nArmDTnorm)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nArmDTlaser)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nArmDTfire)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nArmDTplasma)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nArmDTelectr)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nArmDTemp)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nArmDTexpl)).BeginInit();
			this.tWeapon.SuspendLayout();
			this.txtWeapSApic.SuspendLayout();
			this.cbWeapMain.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nWeapAnim1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nWeapHolder)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nWeapCaliber)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numWeapDefAmmo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numeapDefAmmo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nWeapCrFail)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numWeapMinSt)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numWeapPerk)).BeginInit();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numWeapMinAg)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numWeapMinLevel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numWeapUnarmedTree)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numWeapMinUnarmed)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numWeapUnarmedPriory)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numWeapUnarmedCritBonus)).BeginInit();
			this.tabPage11.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nWeapPAskill)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nWeapPAdmgmin)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nWeapPAdmgmax)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nWeapPAdistmax)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nWeapPAEffect)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nWeapPAround)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nWeapPAtime)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nWeapPAanim2)).BeginInit();
			this.tabPage12.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nWeapSAskill)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nWeapSAdmgmin)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nWeapSAdmgmax)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nWeapSAdistmax)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nWeapSAEffect)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nWeapSAround)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nWeapSAtime)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nWeapSAanim2)).BeginInit();
			this.tabPage13.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nWeapTAskill)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nWeapTAdmgmin)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nWeapTAdmgmax)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nWeapTAdistmax)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nWeapTAEffect)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nWeapTAround)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nWeapTAtime)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nWeapTAanim2)).BeginInit();
			this.tAmmo.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nAmmoCaliber)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nAmmoSCount)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numAmmoACMod)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numAmmoDRMod)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numAmmoDmgMult)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numAmmoDmgDiv)).BeginInit();
			this.tMiscEx.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numMisc2SV1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numMisc2SV2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numMisc2SV3)).BeginInit();
			this.groupBox5.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numMisc2CarSpeed)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numMisc2CarNegotiability)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numMisc2CarWearConsumption)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numMisc2CarCritCapacity)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numMisc2CarFuelTank)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numMisc2CarRunToBreak)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numMisc2CarFuelConsumption)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numMisc2CarEntire)).BeginInit();
			this.tContainer.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nContSize)).BeginInit();
			this.tDoor.SuspendLayout();
			this.tGrid.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.tWall.SuspendLayout();
			this.SuspendLayout();
			// 
			// lbList
			// 
			this.lbList.Location = new System.Drawing.Point(8, 8);
			this.lbList.Name = "lbList";
			this.lbList.Size = new System.Drawing.Size(232, 290);
			this.lbList.TabIndex = 0;
			this.lbList.SelectedIndexChanged += new System.EventHandler(this.lbList_SelectedIndexChanged);
			// 
			// cbShowArmor
			// 
			this.cbShowArmor.Checked = true;
			this.cbShowArmor.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cbShowArmor.Location = new System.Drawing.Point(8, 306);
			this.cbShowArmor.Name = "cbShowArmor";
			this.cbShowArmor.Size = new System.Drawing.Size(110, 20);
			this.cbShowArmor.TabIndex = 1;
			this.cbShowArmor.Text = "Armor";
			this.cbShowArmor.CheckedChanged += new System.EventHandler(this.cbShowArmor_CheckedChanged);
			// 
			// cbShowDrug
			// 
			this.cbShowDrug.Checked = true;
			this.cbShowDrug.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cbShowDrug.Location = new System.Drawing.Point(128, 306);
			this.cbShowDrug.Name = "cbShowDrug";
			this.cbShowDrug.Size = new System.Drawing.Size(110, 20);
			this.cbShowDrug.TabIndex = 2;
			this.cbShowDrug.Text = "Drug";
			this.cbShowDrug.CheckedChanged += new System.EventHandler(this.cbShowArmor_CheckedChanged);
			// 
			// cbShowWeapon
			// 
			this.cbShowWeapon.Checked = true;
			this.cbShowWeapon.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cbShowWeapon.Location = new System.Drawing.Point(8, 328);
			this.cbShowWeapon.Name = "cbShowWeapon";
			this.cbShowWeapon.Size = new System.Drawing.Size(110, 20);
			this.cbShowWeapon.TabIndex = 3;
			this.cbShowWeapon.Text = "Weapon";
			this.cbShowWeapon.CheckedChanged += new System.EventHandler(this.cbShowArmor_CheckedChanged);
			// 
			// cbShowAmmo
			// 
			this.cbShowAmmo.Checked = true;
			this.cbShowAmmo.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cbShowAmmo.Location = new System.Drawing.Point(128, 328);
			this.cbShowAmmo.Name = "cbShowAmmo";
			this.cbShowAmmo.Size = new System.Drawing.Size(110, 20);
			this.cbShowAmmo.TabIndex = 4;
			this.cbShowAmmo.Text = "Ammo";
			this.cbShowAmmo.CheckedChanged += new System.EventHandler(this.cbShowArmor_CheckedChanged);
			// 
			// cbShowMisc
			// 
			this.cbShowMisc.Checked = true;
			this.cbShowMisc.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cbShowMisc.Location = new System.Drawing.Point(8, 350);
			this.cbShowMisc.Name = "cbShowMisc";
			this.cbShowMisc.Size = new System.Drawing.Size(110, 20);
			this.cbShowMisc.TabIndex = 5;
			this.cbShowMisc.Text = "Misc";
			this.cbShowMisc.CheckedChanged += new System.EventHandler(this.cbShowArmor_CheckedChanged);
			// 
			// cbShowMiscEx
			// 
			this.cbShowMiscEx.Checked = true;
			this.cbShowMiscEx.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cbShowMiscEx.Location = new System.Drawing.Point(128, 350);
			this.cbShowMiscEx.Name = "cbShowMiscEx";
			this.cbShowMiscEx.Size = new System.Drawing.Size(110, 20);
			this.cbShowMiscEx.TabIndex = 6;
			this.cbShowMiscEx.Text = "Misc Ex";
			this.cbShowMiscEx.CheckedChanged += new System.EventHandler(this.cbShowArmor_CheckedChanged);
			// 
			// cbShowKey
			// 
			this.cbShowKey.Checked = true;
			this.cbShowKey.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cbShowKey.Location = new System.Drawing.Point(8, 372);
			this.cbShowKey.Name = "cbShowKey";
			this.cbShowKey.Size = new System.Drawing.Size(110, 20);
			this.cbShowKey.TabIndex = 7;
			this.cbShowKey.Text = "Key";
			this.cbShowKey.CheckedChanged += new System.EventHandler(this.cbShowArmor_CheckedChanged);
			// 
			// cbShowContainer
			// 
			this.cbShowContainer.Checked = true;
			this.cbShowContainer.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cbShowContainer.Location = new System.Drawing.Point(128, 372);
			this.cbShowContainer.Name = "cbShowContainer";
			this.cbShowContainer.Size = new System.Drawing.Size(110, 20);
			this.cbShowContainer.TabIndex = 8;
			this.cbShowContainer.Text = "Container";
			this.cbShowContainer.CheckedChanged += new System.EventHandler(this.cbShowArmor_CheckedChanged);
			// 
			// cbShowDoor
			// 
			this.cbShowDoor.Checked = true;
			this.cbShowDoor.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cbShowDoor.Location = new System.Drawing.Point(8, 394);
			this.cbShowDoor.Name = "cbShowDoor";
			this.cbShowDoor.Size = new System.Drawing.Size(110, 20);
			this.cbShowDoor.TabIndex = 9;
			this.cbShowDoor.Text = "Door";
			this.cbShowDoor.CheckedChanged += new System.EventHandler(this.cbShowArmor_CheckedChanged);
			// 
			// cbShowGrid
			// 
			this.cbShowGrid.Checked = true;
			this.cbShowGrid.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cbShowGrid.Location = new System.Drawing.Point(128, 394);
			this.cbShowGrid.Name = "cbShowGrid";
			this.cbShowGrid.Size = new System.Drawing.Size(110, 20);
			this.cbShowGrid.TabIndex = 10;
			this.cbShowGrid.Text = "Grid";
			this.cbShowGrid.CheckedChanged += new System.EventHandler(this.cbShowArmor_CheckedChanged);
			// 
			// cbShowGeneric
			// 
			this.cbShowGeneric.Checked = true;
			this.cbShowGeneric.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cbShowGeneric.Location = new System.Drawing.Point(8, 416);
			this.cbShowGeneric.Name = "cbShowGeneric";
			this.cbShowGeneric.Size = new System.Drawing.Size(110, 20);
			this.cbShowGeneric.TabIndex = 11;
			this.cbShowGeneric.Text = "Generic";
			this.cbShowGeneric.CheckedChanged += new System.EventHandler(this.cbShowArmor_CheckedChanged);
			// 
			// cbShowWall
			// 
			this.cbShowWall.Checked = true;
			this.cbShowWall.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cbShowWall.Location = new System.Drawing.Point(128, 416);
			this.cbShowWall.Name = "cbShowWall";
			this.cbShowWall.Size = new System.Drawing.Size(110, 20);
			this.cbShowWall.TabIndex = 12;
			this.cbShowWall.Text = "Wall";
			this.cbShowWall.CheckedChanged += new System.EventHandler(this.cbShowArmor_CheckedChanged);
			// 
			// cbFix
			// 
			this.cbFix.Location = new System.Drawing.Point(8, 440);
			this.cbFix.Name = "cbFix";
			this.cbFix.Size = new System.Drawing.Size(232, 20);
			this.cbFix.TabIndex = 13;
			this.cbFix.Text = "Fix type page";
			this.cbFix.CheckedChanged += new System.EventHandler(this.cbFix_CheckedChanged);
			// 
			// bLoad
			// 
			this.bLoad.Location = new System.Drawing.Point(8, 468);
			this.bLoad.Name = "bLoad";
			this.bLoad.Size = new System.Drawing.Size(74, 24);
			this.bLoad.TabIndex = 14;
			this.bLoad.Text = "Load";
			this.bLoad.Click += new System.EventHandler(this.bLoad_Click);
			// 
			// bSave
			// 
			this.bSave.Location = new System.Drawing.Point(87, 468);
			this.bSave.Name = "bSave";
			this.bSave.Size = new System.Drawing.Size(74, 24);
			this.bSave.TabIndex = 15;
			this.bSave.Text = "Save";
			this.bSave.Click += new System.EventHandler(this.bSave_Click);
			// 
			// bAdd
			// 
			this.bAdd.Location = new System.Drawing.Point(166, 468);
			this.bAdd.Name = "bAdd";
			this.bAdd.Size = new System.Drawing.Size(74, 24);
			this.bAdd.TabIndex = 16;
			this.bAdd.Text = "Add";
			this.bAdd.Click += new System.EventHandler(this.bAdd_Click);
			// 
			// bLoad1
			// 
			this.bLoad1.Location = new System.Drawing.Point(8, 498);
			this.bLoad1.Name = "bLoad1";
			this.bLoad1.Size = new System.Drawing.Size(74, 24);
			this.bLoad1.TabIndex = 17;
			this.bLoad1.Text = "Load file";
			// 
			// bSave1
			// 
			this.bSave1.Location = new System.Drawing.Point(87, 498);
			this.bSave1.Name = "bSave1";
			this.bSave1.Size = new System.Drawing.Size(74, 24);
			this.bSave1.TabIndex = 18;
			this.bSave1.Text = "Save file";
			// 
			// bSaveList
			// 
			this.bSaveList.Location = new System.Drawing.Point(166, 498);
			this.bSaveList.Name = "bSaveList";
			this.bSaveList.Size = new System.Drawing.Size(74, 24);
			this.bSaveList.TabIndex = 19;
			this.bSaveList.Text = "Save list";
			// 
			// label20
			// 
			this.label20.Location = new System.Drawing.Point(8, 533);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(232, 16);
			this.label20.TabIndex = 20;
			this.label20.Text = "Log";
			// 
			// cmbLog
			// 
			this.cmbLog.Location = new System.Drawing.Point(8, 552);
			this.cmbLog.Name = "cmbLog";
			this.cmbLog.Size = new System.Drawing.Size(232, 21);
			this.cmbLog.TabIndex = 21;
			// 
			// tabControl1
			// 
			this.tabControl1.Controls.Add(this.tabPage1);
			this.tabControl1.Controls.Add(this.tabPage2);
			this.tabControl1.Controls.Add(this.tabPage3);
			this.tabControl1.Location = new System.Drawing.Point(248, 8);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(744, 320);
			this.tabControl1.TabIndex = 22;
			// 
			// tabPage1
			// 
			this.tabPage1.Controls.Add(this.label90);
			this.tabPage1.Controls.Add(this.nPid);
			this.tabPage1.Controls.Add(this.label1);
			this.tabPage1.Controls.Add(this.txtName);
			this.tabPage1.Controls.Add(this.label4);
			this.tabPage1.Controls.Add(this.txtInfo);
			this.tabPage1.Controls.Add(this.label5);
			this.tabPage1.Controls.Add(this.nWeight);
			this.tabPage1.Controls.Add(this.label7);
			this.tabPage1.Controls.Add(this.nSize);
			this.tabPage1.Controls.Add(this.label8);
			this.tabPage1.Controls.Add(this.nCost);
			this.tabPage1.Controls.Add(this.gbMaterial);
			this.tabPage1.Controls.Add(this.groupBox9);
			this.tabPage1.Controls.Add(this.groupBox7);
			this.tabPage1.Controls.Add(this.groupBox4);
			this.tabPage1.Controls.Add(this.label32);
			this.tabPage1.Controls.Add(this.txtPicMap);
			this.tabPage1.Controls.Add(this.label55);
			this.tabPage1.Controls.Add(this.txtPicInv);
			this.tabPage1.Controls.Add(this.groupBox8);
			this.tabPage1.Controls.Add(this.label43);
			this.tabPage1.Controls.Add(this.textBox1);
			this.tabPage1.Controls.Add(this.label97);
			this.tabPage1.Controls.Add(this.textBox2);
			this.tabPage1.Location = new System.Drawing.Point(4, 22);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Size = new System.Drawing.Size(736, 294);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "General";
			this.tabPage1.Click += new System.EventHandler(this.tabPage1_Click);
			// 
			// label90
			// 
			this.label90.Location = new System.Drawing.Point(8, 11);
			this.label90.Name = "label90";
			this.label90.Size = new System.Drawing.Size(60, 16);
			this.label90.TabIndex = 0;
			this.label90.Text = "Pid";
			// 
			// nPid
			// 
			this.nPid.Location = new System.Drawing.Point(72, 8);
			this.nPid.Maximum = new decimal(new int[] {
				11999,
				0,
				0,
				0});
			this.nPid.Name = "nPid";
			this.nPid.Size = new System.Drawing.Size(100, 20);
			this.nPid.TabIndex = 1;
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(8, 37);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(60, 16);
			this.label1.TabIndex = 2;
			this.label1.Text = "Name";
			// 
			// txtName
			// 
			this.txtName.Location = new System.Drawing.Point(72, 34);
			this.txtName.Name = "txtName";
			this.txtName.Size = new System.Drawing.Size(260, 20);
			this.txtName.TabIndex = 3;
			this.txtName.Text = "";
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(8, 63);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(60, 16);
			this.label4.TabIndex = 4;
			this.label4.Text = "Info";
			// 
			// txtInfo
			// 
			this.txtInfo.Location = new System.Drawing.Point(72, 60);
			this.txtInfo.Name = "txtInfo";
			this.txtInfo.Size = new System.Drawing.Size(260, 90);
			this.txtInfo.TabIndex = 5;
			this.txtInfo.Text = "";
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(8, 161);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(60, 16);
			this.label5.TabIndex = 6;
			this.label5.Text = "Weight";
			// 
			// nWeight
			// 
			this.nWeight.Location = new System.Drawing.Point(72, 158);
			this.nWeight.Maximum = new decimal(new int[] {
				1000000,
				0,
				0,
				0});
			this.nWeight.Name = "nWeight";
			this.nWeight.Size = new System.Drawing.Size(100, 20);
			this.nWeight.TabIndex = 7;
			// 
			// label7
			// 
			this.label7.Location = new System.Drawing.Point(8, 187);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(60, 16);
			this.label7.TabIndex = 8;
			this.label7.Text = "Size";
			// 
			// nSize
			// 
			this.nSize.Location = new System.Drawing.Point(72, 184);
			this.nSize.Maximum = new decimal(new int[] {
				65535,
				0,
				0,
				0});
			this.nSize.Name = "nSize";
			this.nSize.Size = new System.Drawing.Size(100, 20);
			this.nSize.TabIndex = 9;
			// 
			// label8
			// 
			this.label8.Location = new System.Drawing.Point(8, 213);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(60, 16);
			this.label8.TabIndex = 10;
			this.label8.Text = "Cost";
			// 
			// nCost
			// 
			this.nCost.Location = new System.Drawing.Point(72, 210);
			this.nCost.Maximum = new decimal(new int[] {
				1000000,
				0,
				0,
				0});
			this.nCost.Name = "nCost";
			this.nCost.Size = new System.Drawing.Size(100, 20);
			this.nCost.TabIndex = 11;
			// 
			// gbMaterial
			// 
			this.gbMaterial.Controls.Add(this.rbGlass);
			this.gbMaterial.Controls.Add(this.rbMetal);
			this.gbMaterial.Controls.Add(this.rbPlastic);
			this.gbMaterial.Controls.Add(this.rbWood);
			this.gbMaterial.Controls.Add(this.rbDirt);
			this.gbMaterial.Controls.Add(this.rbStone);
			this.gbMaterial.Controls.Add(this.rbCement);
			this.gbMaterial.Controls.Add(this.rbLeather);
			this.gbMaterial.Location = new System.Drawing.Point(344, 4);
			this.gbMaterial.Name = "gbMaterial";
			this.gbMaterial.Size = new System.Drawing.Size(180, 124);
			this.gbMaterial.TabIndex = 12;
			this.gbMaterial.Text = "Material";
			// 
			// rbGlass
			// 
			this.rbGlass.Location = new System.Drawing.Point(8, 20);
			this.rbGlass.Name = "rbGlass";
			this.rbGlass.Size = new System.Drawing.Size(80, 20);
			this.rbGlass.TabIndex = 0;
			this.rbGlass.Text = "Glass";
			// 
			// rbMetal
			// 
			this.rbMetal.Location = new System.Drawing.Point(8, 44);
			this.rbMetal.Name = "rbMetal";
			this.rbMetal.Size = new System.Drawing.Size(80, 20);
			this.rbMetal.TabIndex = 1;
			this.rbMetal.Text = "Metal";
			// 
			// rbPlastic
			// 
			this.rbPlastic.Location = new System.Drawing.Point(8, 68);
			this.rbPlastic.Name = "rbPlastic";
			this.rbPlastic.Size = new System.Drawing.Size(80, 20);
			this.rbPlastic.TabIndex = 2;
			this.rbPlastic.Text = "Plastic";
			// 
			// rbWood
			// 
			this.rbWood.Location = new System.Drawing.Point(8, 92);
			this.rbWood.Name = "rbWood";
			this.rbWood.Size = new System.Drawing.Size(80, 20);
			this.rbWood.TabIndex = 3;
			this.rbWood.Text = "Wood";
			// 
			// rbDirt
			// 
			this.rbDirt.Location = new System.Drawing.Point(92, 20);
			this.rbDirt.Name = "rbDirt";
			this.rbDirt.Size = new System.Drawing.Size(80, 20);
			this.rbDirt.TabIndex = 4;
			this.rbDirt.Text = "Dirt";
			// 
			// rbStone
			// 
			this.rbStone.Location = new System.Drawing.Point(92, 44);
			this.rbStone.Name = "rbStone";
			this.rbStone.Size = new System.Drawing.Size(80, 20);
			this.rbStone.TabIndex = 5;
			this.rbStone.Text = "Stone";
			// 
			// rbCement
			// 
			this.rbCement.Location = new System.Drawing.Point(92, 68);
			this.rbCement.Name = "rbCement";
			this.rbCement.Size = new System.Drawing.Size(80, 20);
			this.rbCement.TabIndex = 6;
			this.rbCement.Text = "Cement";
			// 
			// rbLeather
			// 
			this.rbLeather.Location = new System.Drawing.Point(92, 92);
			this.rbLeather.Name = "rbLeather";
			this.rbLeather.Size = new System.Drawing.Size(80, 20);
			this.rbLeather.TabIndex = 7;
			this.rbLeather.Text = "Leather";
			// 
			// groupBox9
			// 
			this.groupBox9.Controls.Add(this.numSlot);
			this.groupBox9.Location = new System.Drawing.Point(344, 134);
			this.groupBox9.Name = "groupBox9";
			this.groupBox9.Size = new System.Drawing.Size(180, 48);
			this.groupBox9.TabIndex = 13;
			this.groupBox9.Text = "Slot";
			// 
			// numSlot
			// 
			this.numSlot.Location = new System.Drawing.Point(8, 18);
			this.numSlot.Maximum = new decimal(new int[] {
				255,
				0,
				0,
				0});
			this.numSlot.Name = "numSlot";
			this.numSlot.Size = new System.Drawing.Size(80, 20);
			this.numSlot.TabIndex = 0;
			// 
			// groupBox7
			// 
			this.groupBox7.Controls.Add(this.numDrawPosOffsY);
			this.groupBox7.Location = new System.Drawing.Point(344, 188);
			this.groupBox7.Name = "groupBox7";
			this.groupBox7.Size = new System.Drawing.Size(180, 48);
			this.groupBox7.TabIndex = 14;
			this.groupBox7.Text = "Draw offset Y";
			// 
			// numDrawPosOffsY
			// 
			this.numDrawPosOffsY.Location = new System.Drawing.Point(8, 18);
			this.numDrawPosOffsY.Maximum = new decimal(new int[] {
				32767,
				0,
				0,
				0});
			this.numDrawPosOffsY.Minimum = new decimal(new int[] {
				32768,
				0,
				0,
				-2147483648});
			this.numDrawPosOffsY.Name = "numDrawPosOffsY";
			this.numDrawPosOffsY.Size = new System.Drawing.Size(80, 20);
			this.numDrawPosOffsY.TabIndex = 0;
			// 
			// groupBox4
			// 
			this.groupBox4.Controls.Add(this.txtSoundId);
			this.groupBox4.Location = new System.Drawing.Point(532, 4);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(196, 48);
			this.groupBox4.TabIndex = 15;
			this.groupBox4.Text = "Sound";
			// 
			// txtSoundId
			// 
			this.txtSoundId.Location = new System.Drawing.Point(8, 18);
			this.txtSoundId.Name = "txtSoundId";
			this.txtSoundId.Size = new System.Drawing.Size(180, 20);
			this.txtSoundId.TabIndex = 0;
			this.txtSoundId.Text = "";
			// 
			// label32
			// 
			this.label32.Location = new System.Drawing.Point(532, 63);
			this.label32.Name = "label32";
			this.label32.Size = new System.Drawing.Size(60, 16);
			this.label32.TabIndex = 16;
			this.label32.Text = "Map pic";
			// 
			// txtPicMap
			// 
			this.txtPicMap.Location = new System.Drawing.Point(596, 60);
			this.txtPicMap.Name = "txtPicMap";
			this.txtPicMap.Size = new System.Drawing.Size(132, 20);
			this.txtPicMap.TabIndex = 17;
			this.txtPicMap.Text = "";
			// 
			// label55
			// 
			this.label55.Location = new System.Drawing.Point(532, 89);
			this.label55.Name = "label55";
			this.label55.Size = new System.Drawing.Size(60, 16);
			this.label55.TabIndex = 18;
			this.label55.Text = "Inv pic";
			// 
			// txtPicInv
			// 
			this.txtPicInv.Location = new System.Drawing.Point(596, 86);
			this.txtPicInv.Name = "txtPicInv";
			this.txtPicInv.Size = new System.Drawing.Size(132, 20);
			this.txtPicInv.TabIndex = 19;
			this.txtPicInv.Text = "";
			// 
			// groupBox8
			// 
			this.groupBox8.Controls.Add(this.label2);
			this.groupBox8.Controls.Add(this.txtScriptModule);
			this.groupBox8.Controls.Add(this.label3);
			this.groupBox8.Controls.Add(this.txtScriptFunc);
			this.groupBox8.Location = new System.Drawing.Point(532, 114);
			this.groupBox8.Name = "groupBox8";
			this.groupBox8.Size = new System.Drawing.Size(196, 76);
			this.groupBox8.TabIndex = 20;
			this.groupBox8.Text = "Script";
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(8, 23);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(56, 16);
			this.label2.TabIndex = 0;
			this.label2.Text = "Module";
			// 
			// txtScriptModule
			// 
			this.txtScriptModule.Location = new System.Drawing.Point(68, 20);
			this.txtScriptModule.Name = "txtScriptModule";
			this.txtScriptModule.Size = new System.Drawing.Size(120, 20);
			this.txtScriptModule.TabIndex = 1;
			this.txtScriptModule.Text = "";
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(8, 49);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(56, 16);
			this.label3.TabIndex = 2;
			this.label3.Text = "Function";
			// 
			// txtScriptFunc
			// 
			this.txtScriptFunc.Location = new System.Drawing.Point(68, 46);
			this.txtScriptFunc.Name = "txtScriptFunc";
			this.txtScriptFunc.Size = new System.Drawing.Size(120, 20);
			this.txtScriptFunc.TabIndex = 3;
			this.txtScriptFunc.Text = "";
			// 
			// label43
			// 
			this.label43.Location = new System.Drawing.Point(532, 203);
			this.label43.Name = "label43";
			this.label43.Size = new System.Drawing.Size(60, 16);
			this.label43.TabIndex = 21;
			this.label43.Text = "Text 1";
			// 
			// textBox1
			// 
			this.textBox1.Location = new System.Drawing.Point(596, 200);
			this.textBox1.Name = "textBox1";
			this.textBox1.Size = new System.Drawing.Size(132, 20);
			this.textBox1.TabIndex = 22;
			this.textBox1.Text = "";
			// 
			// label97
			// 
			this.label97.Location = new System.Drawing.Point(532, 229);
			this.label97.Name = "label97";
			this.label97.Size = new System.Drawing.Size(60, 16);
			this.label97.TabIndex = 23;
			this.label97.Text = "Text 2";
			// 
			// textBox2
			// 
			this.textBox2.Location = new System.Drawing.Point(596, 226);
			this.textBox2.Name = "textBox2";
			this.textBox2.Size = new System.Drawing.Size(132, 20);
			this.textBox2.TabIndex = 24;
			this.textBox2.Text = "";
			// 
			// tabPage2
			// 
			this.tabPage2.Controls.Add(this.gmMoveFlags);
			this.tabPage2.Controls.Add(this.gbActionFlags);
			this.tabPage2.Controls.Add(this.groupBox10);
			this.tabPage2.Controls.Add(this.gbAlpha);
			this.tabPage2.Location = new System.Drawing.Point(4, 22);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Size = new System.Drawing.Size(736, 294);
			this.tabPage2.TabIndex = 1;
			this.tabPage2.Text = "Flags";
			this.tabPage2.Click += new System.EventHandler(this.tabPage2_Click);
			// 
			// gmMoveFlags
			// 
			this.gmMoveFlags.Controls.Add(this.cbNoBlock);
			this.gmMoveFlags.Controls.Add(this.cbShootThru);
			this.gmMoveFlags.Controls.Add(this.cbLightThru);
			this.gmMoveFlags.Controls.Add(this.cbMultiHex);
			this.gmMoveFlags.Location = new System.Drawing.Point(8, 4);
			this.gmMoveFlags.Name = "gmMoveFlags";
			this.gmMoveFlags.Size = new System.Drawing.Size(170, 112);
			this.gmMoveFlags.TabIndex = 0;
			this.gmMoveFlags.Text = "Block flags";
			// 
			// cbNoBlock
			// 
			this.cbNoBlock.Location = new System.Drawing.Point(8, 20);
			this.cbNoBlock.Name = "cbNoBlock";
			this.cbNoBlock.Size = new System.Drawing.Size(150, 20);
			this.cbNoBlock.TabIndex = 0;
			this.cbNoBlock.Text = "No block";
			// 
			// cbShootThru
			// 
			this.cbShootThru.Location = new System.Drawing.Point(8, 42);
			this.cbShootThru.Name = "cbShootThru";
			this.cbShootThru.Size = new System.Drawing.Size(150, 20);
			this.cbShootThru.TabIndex = 1;
			this.cbShootThru.Text = "Shoot through";
			// 
			// cbLightThru
			// 
			this.cbLightThru.Location = new System.Drawing.Point(8, 64);
			this.cbLightThru.Name = "cbLightThru";
			this.cbLightThru.Size = new System.Drawing.Size(150, 20);
			this.cbLightThru.TabIndex = 2;
			this.cbLightThru.Text = "Light through";
			// 
			// cbMultiHex
			// 
			this.cbMultiHex.Location = new System.Drawing.Point(8, 86);
			this.cbMultiHex.Name = "cbMultiHex";
			this.cbMultiHex.Size = new System.Drawing.Size(150, 20);
			this.cbMultiHex.TabIndex = 3;
			this.cbMultiHex.Text = "Multi hex";
			// 
			// gbActionFlags
			// 
			this.gbActionFlags.Controls.Add(this.cbCanUse);
			this.gbActionFlags.Controls.Add(this.cbCanUseOnSmtn);
			this.gbActionFlags.Controls.Add(this.cbCanPickUp);
			this.gbActionFlags.Controls.Add(this.cbCanLook);
			this.gbActionFlags.Controls.Add(this.cbCanTalk);
			this.gbActionFlags.Location = new System.Drawing.Point(8, 122);
			this.gbActionFlags.Name = "gbActionFlags";
			this.gbActionFlags.Size = new System.Drawing.Size(170, 134);
			this.gbActionFlags.TabIndex = 1;
			this.gbActionFlags.Text = "Action flags";
			// 
			// cbCanUse
			// 
			this.cbCanUse.Location = new System.Drawing.Point(8, 20);
			this.cbCanUse.Name = "cbCanUse";
			this.cbCanUse.Size = new System.Drawing.Size(154, 20);
			this.cbCanUse.TabIndex = 0;
			this.cbCanUse.Text = "Can use";
			// 
			// cbCanUseOnSmtn
			// 
			this.cbCanUseOnSmtn.Location = new System.Drawing.Point(8, 42);
			this.cbCanUseOnSmtn.Name = "cbCanUseOnSmtn";
			this.cbCanUseOnSmtn.Size = new System.Drawing.Size(154, 20);
			this.cbCanUseOnSmtn.TabIndex = 1;
			this.cbCanUseOnSmtn.Text = "Can use on something";
			// 
			// cbCanPickUp
			// 
			this.cbCanPickUp.Location = new System.Drawing.Point(8, 64);
			this.cbCanPickUp.Name = "cbCanPickUp";
			this.cbCanPickUp.Size = new System.Drawing.Size(154, 20);
			this.cbCanPickUp.TabIndex = 2;
			this.cbCanPickUp.Text = "Can pick up";
			// 
			// cbCanLook
			// 
			this.cbCanLook.Location = new System.Drawing.Point(8, 86);
			this.cbCanLook.Name = "cbCanLook";
			this.cbCanLook.Size = new System.Drawing.Size(154, 20);
			this.cbCanLook.TabIndex = 3;
			this.cbCanLook.Text = "Can look";
			// 
			// cbCanTalk
			// 
			this.cbCanTalk.Location = new System.Drawing.Point(8, 108);
			this.cbCanTalk.Name = "cbCanTalk";
			this.cbCanTalk.Size = new System.Drawing.Size(154, 20);
			this.cbCanTalk.TabIndex = 4;
			this.cbCanTalk.Text = "Can talk";
			// 
			// groupBox10
			// 
			this.groupBox10.Controls.Add(this.cbHidden);
			this.groupBox10.Controls.Add(this.cbFlat);
			this.groupBox10.Controls.Add(this.cbAlwaysView);
			this.groupBox10.Controls.Add(this.cbHasTimer);
			this.groupBox10.Controls.Add(this.cbBadItem);
			this.groupBox10.Controls.Add(this.cbNoHighlight);
			this.groupBox10.Controls.Add(this.cbCached);
			this.groupBox10.Controls.Add(this.cbGag);
			this.groupBox10.Controls.Add(this.cbNoSteal);
			this.groupBox10.Controls.Add(this.cbNoLoot);
			this.groupBox10.Controls.Add(this.cbTrap);
			this.groupBox10.Controls.Add(this.cbNoLightInfluence);
			this.groupBox10.Controls.Add(this.cbGekk);
			this.groupBox10.Controls.Add(this.cbDisableEgg);
			this.groupBox10.Controls.Add(this.checkBox1);
			this.groupBox10.Location = new System.Drawing.Point(186, 4);
			this.groupBox10.Name = "groupBox10";
			this.groupBox10.Size = new System.Drawing.Size(412, 134);
			this.groupBox10.TabIndex = 2;
			this.groupBox10.Text = "Other flags";
			// 
			// cbHidden
			// 
			this.cbHidden.Location = new System.Drawing.Point(8, 20);
			this.cbHidden.Name = "cbHidden";
			this.cbHidden.Size = new System.Drawing.Size(130, 20);
			this.cbHidden.TabIndex = 0;
			this.cbHidden.Text = "Hidden";
			// 
			// cbFlat
			// 
			this.cbFlat.Location = new System.Drawing.Point(8, 42);
			this.cbFlat.Name = "cbFlat";
			this.cbFlat.Size = new System.Drawing.Size(130, 20);
			this.cbFlat.TabIndex = 1;
			this.cbFlat.Text = "Flat";
			// 
			// cbAlwaysView
			// 
			this.cbAlwaysView.Location = new System.Drawing.Point(8, 64);
			this.cbAlwaysView.Name = "cbAlwaysView";
			this.cbAlwaysView.Size = new System.Drawing.Size(130, 20);
			this.cbAlwaysView.TabIndex = 2;
			this.cbAlwaysView.Text = "Always view";
			// 
			// cbHasTimer
			// 
			this.cbHasTimer.Location = new System.Drawing.Point(8, 86);
			this.cbHasTimer.Name = "cbHasTimer";
			this.cbHasTimer.Size = new System.Drawing.Size(130, 20);
			this.cbHasTimer.TabIndex = 3;
			this.cbHasTimer.Text = "Has timer";
			// 
			// cbBadItem
			// 
			this.cbBadItem.Location = new System.Drawing.Point(8, 108);
			this.cbBadItem.Name = "cbBadItem";
			this.cbBadItem.Size = new System.Drawing.Size(130, 20);
			this.cbBadItem.TabIndex = 4;
			this.cbBadItem.Text = "Bad item";
			// 
			// cbNoHighlight
			// 
			this.cbNoHighlight.Location = new System.Drawing.Point(142, 20);
			this.cbNoHighlight.Name = "cbNoHighlight";
			this.cbNoHighlight.Size = new System.Drawing.Size(130, 20);
			this.cbNoHighlight.TabIndex = 5;
			this.cbNoHighlight.Text = "No highlight";
			// 
			// cbCached
			// 
			this.cbCached.Location = new System.Drawing.Point(142, 42);
			this.cbCached.Name = "cbCached";
			this.cbCached.Size = new System.Drawing.Size(130, 20);
			this.cbCached.TabIndex = 6;
			this.cbCached.Text = "Cached";
			// 
			// cbGag
			// 
			this.cbGag.Location = new System.Drawing.Point(142, 64);
			this.cbGag.Name = "cbGag";
			this.cbGag.Size = new System.Drawing.Size(130, 20);
			this.cbGag.TabIndex = 7;
			this.cbGag.Text = "Gag";
			// 
			// cbNoSteal
			// 
			this.cbNoSteal.Location = new System.Drawing.Point(142, 86);
			this.cbNoSteal.Name = "cbNoSteal";
			this.cbNoSteal.Size = new System.Drawing.Size(130, 20);
			this.cbNoSteal.TabIndex = 8;
			this.cbNoSteal.Text = "No steal";
			// 
			// cbNoLoot
			// 
			this.cbNoLoot.Location = new System.Drawing.Point(142, 108);
			this.cbNoLoot.Name = "cbNoLoot";
			this.cbNoLoot.Size = new System.Drawing.Size(130, 20);
			this.cbNoLoot.TabIndex = 9;
			this.cbNoLoot.Text = "No loot";
			// 
			// cbTrap
			// 
			this.cbTrap.Location = new System.Drawing.Point(276, 20);
			this.cbTrap.Name = "cbTrap";
			this.cbTrap.Size = new System.Drawing.Size(130, 20);
			this.cbTrap.TabIndex = 10;
			this.cbTrap.Text = "Trap";
			// 
			// cbNoLightInfluence
			// 
			this.cbNoLightInfluence.Location = new System.Drawing.Point(276, 42);
			this.cbNoLightInfluence.Name = "cbNoLightInfluence";
			this.cbNoLightInfluence.Size = new System.Drawing.Size(130, 20);
			this.cbNoLightInfluence.TabIndex = 11;
			this.cbNoLightInfluence.Text = "No light influence";
			// 
			// cbGekk
			// 
			this.cbGekk.Location = new System.Drawing.Point(276, 64);
			this.cbGekk.Name = "cbGekk";
			this.cbGekk.Size = new System.Drawing.Size(130, 20);
			this.cbGekk.TabIndex = 12;
			this.cbGekk.Text = "Geck";
			// 
			// cbDisableEgg
			// 
			this.cbDisableEgg.Location = new System.Drawing.Point(276, 86);
			this.cbDisableEgg.Name = "cbDisableEgg";
			this.cbDisableEgg.Size = new System.Drawing.Size(130, 20);
			this.cbDisableEgg.TabIndex = 13;
			this.cbDisableEgg.Text = "Disable egg";
			// 
			// checkBox1
			// 
			this.checkBox1.Location = new System.Drawing.Point(276, 108);
			this.checkBox1.Name = "checkBox1";
			this.checkBox1.Size = new System.Drawing.Size(130, 20);
			this.checkBox1.TabIndex = 14;
			this.checkBox1.Text = "checkBox1";
			// 
			// gbAlpha
			// 
			this.gbAlpha.Controls.Add(this.numAlpha);
			this.gbAlpha.Location = new System.Drawing.Point(606, 4);
			this.gbAlpha.Name = "gbAlpha";
			this.gbAlpha.Size = new System.Drawing.Size(122, 48);
			this.gbAlpha.TabIndex = 3;
			this.gbAlpha.Text = "Alpha";
			// 
			// numAlpha
			// 
			this.numAlpha.Location = new System.Drawing.Point(8, 18);
			this.numAlpha.Maximum = new decimal(new int[] {
				255,
				0,
				0,
				0});
			this.numAlpha.Name = "numAlpha";
			this.numAlpha.Size = new System.Drawing.Size(80, 20);
			this.numAlpha.TabIndex = 0;
			// 
			// tabPage3
			// 
			this.tabPage3.Controls.Add(this.groupBox11);
			this.tabPage3.Controls.Add(this.groupBox6);
			this.tabPage3.Controls.Add(this.label47);
			this.tabPage3.Controls.Add(this.RtbIfaceLst);
			this.tabPage3.Location = new System.Drawing.Point(4, 22);
			this.tabPage3.Name = "tabPage3";
			this.tabPage3.Size = new System.Drawing.Size(736, 294);
			this.tabPage3.TabIndex = 2;
			this.tabPage3.Text = "Light, animation";
			this.tabPage3.Click += new System.EventHandler(this.tabPage3_Click);
			// 
			// groupBox11
			// 
			this.groupBox11.Controls.Add(this.cbLight);
			this.groupBox11.Controls.Add(this.cbLightGlobal);
			this.groupBox11.Controls.Add(this.cbLightInverse);
			this.groupBox11.Controls.Add(this.checkBox2);
			this.groupBox11.Controls.Add(this.label36);
			this.groupBox11.Controls.Add(this.nLightDist);
			this.groupBox11.Controls.Add(this.label13);
			this.groupBox11.Controls.Add(this.nLightInt);
			this.groupBox11.Controls.Add(this.label35);
			this.groupBox11.Controls.Add(this.numRed);
			this.groupBox11.Controls.Add(this.label34);
			this.groupBox11.Controls.Add(this.numGreen);
			this.groupBox11.Controls.Add(this.label33);
			this.groupBox11.Controls.Add(this.numBlue);
			this.groupBox11.Controls.Add(this.cbColorizing);
			this.groupBox11.Controls.Add(this.cbColorizeInv);
			this.groupBox11.Controls.Add(this.cbDisableDir0);
			this.groupBox11.Controls.Add(this.cbDisableDir1);
			this.groupBox11.Controls.Add(this.cbDisableDir2);
			this.groupBox11.Controls.Add(this.cbDisableDir3);
			this.groupBox11.Controls.Add(this.cbDisableDir4);
			this.groupBox11.Controls.Add(this.cbDisableDir5);
			this.groupBox11.Controls.Add(this.checkBox3);
			this.groupBox11.Controls.Add(this.groupBox2);
			this.groupBox11.Location = new System.Drawing.Point(8, 4);
			this.groupBox11.Name = "groupBox11";
			this.groupBox11.Size = new System.Drawing.Size(440, 260);
			this.groupBox11.TabIndex = 0;
			this.groupBox11.Text = "Light";
			// 
			// cbLight
			// 
			this.cbLight.Location = new System.Drawing.Point(8, 20);
			this.cbLight.Name = "cbLight";
			this.cbLight.Size = new System.Drawing.Size(80, 20);
			this.cbLight.TabIndex = 0;
			this.cbLight.Text = "Light";
			// 
			// cbLightGlobal
			// 
			this.cbLightGlobal.Location = new System.Drawing.Point(96, 20);
			this.cbLightGlobal.Name = "cbLightGlobal";
			this.cbLightGlobal.Size = new System.Drawing.Size(80, 20);
			this.cbLightGlobal.TabIndex = 1;
			this.cbLightGlobal.Text = "Global";
			// 
			// cbLightInverse
			// 
			this.cbLightInverse.Location = new System.Drawing.Point(184, 20);
			this.cbLightInverse.Name = "cbLightInverse";
			this.cbLightInverse.Size = new System.Drawing.Size(80, 20);
			this.cbLightInverse.TabIndex = 2;
			this.cbLightInverse.Text = "Inverse";
			// 
			// checkBox2
			// 
			this.checkBox2.Location = new System.Drawing.Point(272, 20);
			this.checkBox2.Name = "checkBox2";
			this.checkBox2.Size = new System.Drawing.Size(100, 20);
			this.checkBox2.TabIndex = 3;
			this.checkBox2.Text = "checkBox2";
			// 
			// label36
			// 
			this.label36.Location = new System.Drawing.Point(8, 49);
			this.label36.Name = "label36";
			this.label36.Size = new System.Drawing.Size(60, 16);
			this.label36.TabIndex = 4;
			this.label36.Text = "Distance";
			// 
			// nLightDist
			// 
			this.nLightDist.Location = new System.Drawing.Point(72, 46);
			this.nLightDist.Maximum = new decimal(new int[] {
				255,
				0,
				0,
				0});
			this.nLightDist.Name = "nLightDist";
			this.nLightDist.Size = new System.Drawing.Size(64, 20);
			this.nLightDist.TabIndex = 5;
			// 
			// label13
			// 
			this.label13.Location = new System.Drawing.Point(144, 49);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(60, 16);
			this.label13.TabIndex = 6;
			this.label13.Text = "Intensity";
			// 
			// nLightInt
			// 
			this.nLightInt.Location = new System.Drawing.Point(208, 46);
			this.nLightInt.Maximum = new decimal(new int[] {
				127,
				0,
				0,
				0});
			this.nLightInt.Minimum = new decimal(new int[] {
				128,
				0,
				0,
				-2147483648});
			this.nLightInt.Name = "nLightInt";
			this.nLightInt.Size = new System.Drawing.Size(64, 20);
			this.nLightInt.TabIndex = 7;
			// 
			// label35
			// 
			this.label35.Location = new System.Drawing.Point(8, 75);
			this.label35.Name = "label35";
			this.label35.Size = new System.Drawing.Size(60, 16);
			this.label35.TabIndex = 8;
			this.label35.Text = "Red";
			// 
			// numRed
			// 
			this.numRed.Location = new System.Drawing.Point(72, 72);
			this.numRed.Maximum = new decimal(new int[] {
				255,
				0,
				0,
				0});
			this.numRed.Name = "numRed";
			this.numRed.Size = new System.Drawing.Size(64, 20);
			this.numRed.TabIndex = 9;
			// 
			// label34
			// 
			this.label34.Location = new System.Drawing.Point(144, 75);
			this.label34.Name = "label34";
			this.label34.Size = new System.Drawing.Size(60, 16);
			this.label34.TabIndex = 10;
			this.label34.Text = "Green";
			// 
			// numGreen
			// 
			this.numGreen.Location = new System.Drawing.Point(208, 72);
			this.numGreen.Maximum = new decimal(new int[] {
				255,
				0,
				0,
				0});
			this.numGreen.Name = "numGreen";
			this.numGreen.Size = new System.Drawing.Size(64, 20);
			this.numGreen.TabIndex = 11;
			// 
			// label33
			// 
			this.label33.Location = new System.Drawing.Point(280, 75);
			this.label33.Name = "label33";
			this.label33.Size = new System.Drawing.Size(60, 16);
			this.label33.TabIndex = 12;
			this.label33.Text = "Blue";
			// 
			// numBlue
			// 
			this.numBlue.Location = new System.Drawing.Point(344, 72);
			this.numBlue.Maximum = new decimal(new int[] {
				255,
				0,
				0,
				0});
			this.numBlue.Name = "numBlue";
			this.numBlue.Size = new System.Drawing.Size(64, 20);
			this.numBlue.TabIndex = 13;
			// 
			// cbColorizing
			// 
			this.cbColorizing.Location = new System.Drawing.Point(8, 98);
			this.cbColorizing.Name = "cbColorizing";
			this.cbColorizing.Size = new System.Drawing.Size(120, 20);
			this.cbColorizing.TabIndex = 14;
			this.cbColorizing.Text = "Colorize";
			// 
			// cbColorizeInv
			// 
			this.cbColorizeInv.Location = new System.Drawing.Point(144, 98);
			this.cbColorizeInv.Name = "cbColorizeInv";
			this.cbColorizeInv.Size = new System.Drawing.Size(180, 20);
			this.cbColorizeInv.TabIndex = 15;
			this.cbColorizeInv.Text = "Colorize in inventory";
			// 
			// cbDisableDir0
			// 
			this.cbDisableDir0.Location = new System.Drawing.Point(8, 124);
			this.cbDisableDir0.Name = "cbDisableDir0";
			this.cbDisableDir0.Size = new System.Drawing.Size(108, 20);
			this.cbDisableDir0.TabIndex = 16;
			this.cbDisableDir0.Text = "Disable dir 0";
			// 
			// cbDisableDir1
			// 
			this.cbDisableDir1.Location = new System.Drawing.Point(120, 124);
			this.cbDisableDir1.Name = "cbDisableDir1";
			this.cbDisableDir1.Size = new System.Drawing.Size(108, 20);
			this.cbDisableDir1.TabIndex = 17;
			this.cbDisableDir1.Text = "Disable dir 1";
			// 
			// cbDisableDir2
			// 
			this.cbDisableDir2.Location = new System.Drawing.Point(232, 124);
			this.cbDisableDir2.Name = "cbDisableDir2";
			this.cbDisableDir2.Size = new System.Drawing.Size(108, 20);
			this.cbDisableDir2.TabIndex = 18;
			this.cbDisableDir2.Text = "Disable dir 2";
			// 
			// cbDisableDir3
			// 
			this.cbDisableDir3.Location = new System.Drawing.Point(8, 146);
			this.cbDisableDir3.Name = "cbDisableDir3";
			this.cbDisableDir3.Size = new System.Drawing.Size(108, 20);
			this.cbDisableDir3.TabIndex = 19;
			this.cbDisableDir3.Text = "Disable dir 3";
			// 
			// cbDisableDir4
			// 
			this.cbDisableDir4.Location = new System.Drawing.Point(120, 146);
			this.cbDisableDir4.Name = "cbDisableDir4";
			this.cbDisableDir4.Size = new System.Drawing.Size(108, 20);
			this.cbDisableDir4.TabIndex = 20;
			this.cbDisableDir4.Text = "Disable dir 4";
			// 
			// cbDisableDir5
			// 
			this.cbDisableDir5.Location = new System.Drawing.Point(232, 146);
			this.cbDisableDir5.Name = "cbDisableDir5";
			this.cbDisableDir5.Size = new System.Drawing.Size(108, 20);
			this.cbDisableDir5.TabIndex = 21;
			this.cbDisableDir5.Text = "Disable dir 5";
			// 
			// checkBox3
			// 
			this.checkBox3.Location = new System.Drawing.Point(344, 124);
			this.checkBox3.Name = "checkBox3";
			this.checkBox3.Size = new System.Drawing.Size(88, 20);
			this.checkBox3.TabIndex = 22;
			this.checkBox3.Text = "checkBox3";
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.rbLightNorth);
			this.groupBox2.Controls.Add(this.rbLightEast);
			this.groupBox2.Controls.Add(this.rbLightNorthSouth);
			this.groupBox2.Controls.Add(this.rbLightSouth);
			this.groupBox2.Controls.Add(this.rbLightWest);
			this.groupBox2.Controls.Add(this.rbLightWestEast);
			this.groupBox2.Location = new System.Drawing.Point(8, 172);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(424, 76);
			this.groupBox2.TabIndex = 23;
			this.groupBox2.Text = "Direction";
			// 
			// rbLightNorth
			// 
			this.rbLightNorth.Location = new System.Drawing.Point(8, 20);
			this.rbLightNorth.Name = "rbLightNorth";
			this.rbLightNorth.Size = new System.Drawing.Size(130, 20);
			this.rbLightNorth.TabIndex = 0;
			this.rbLightNorth.Text = "North";
			// 
			// rbLightEast
			// 
			this.rbLightEast.Location = new System.Drawing.Point(144, 20);
			this.rbLightEast.Name = "rbLightEast";
			this.rbLightEast.Size = new System.Drawing.Size(130, 20);
			this.rbLightEast.TabIndex = 1;
			this.rbLightEast.Text = "East";
			// 
			// rbLightNorthSouth
			// 
			this.rbLightNorthSouth.Location = new System.Drawing.Point(280, 20);
			this.rbLightNorthSouth.Name = "rbLightNorthSouth";
			this.rbLightNorthSouth.Size = new System.Drawing.Size(130, 20);
			this.rbLightNorthSouth.TabIndex = 2;
			this.rbLightNorthSouth.Text = "North-South";
			// 
			// rbLightSouth
			// 
			this.rbLightSouth.Location = new System.Drawing.Point(8, 46);
			this.rbLightSouth.Name = "rbLightSouth";
			this.rbLightSouth.Size = new System.Drawing.Size(130, 20);
			this.rbLightSouth.TabIndex = 3;
			this.rbLightSouth.Text = "South";
			// 
			// rbLightWest
			// 
			this.rbLightWest.Location = new System.Drawing.Point(144, 46);
			this.rbLightWest.Name = "rbLightWest";
			this.rbLightWest.Size = new System.Drawing.Size(130, 20);
			this.rbLightWest.TabIndex = 4;
			this.rbLightWest.Text = "West";
			// 
			// rbLightWestEast
			// 
			this.rbLightWestEast.Location = new System.Drawing.Point(280, 46);
			this.rbLightWestEast.Name = "rbLightWestEast";
			this.rbLightWestEast.Size = new System.Drawing.Size(130, 20);
			this.rbLightWestEast.TabIndex = 5;
			this.rbLightWestEast.Text = "West-East";
			// 
			// groupBox6
			// 
			this.groupBox6.Controls.Add(this.label45);
			this.groupBox6.Controls.Add(this.numStayAnim0);
			this.groupBox6.Controls.Add(this.numStayAnim1);
			this.groupBox6.Controls.Add(this.label59);
			this.groupBox6.Controls.Add(this.numShowAnim0);
			this.groupBox6.Controls.Add(this.numShowAnim1);
			this.groupBox6.Controls.Add(this.label74);
			this.groupBox6.Controls.Add(this.numHideAnim0);
			this.groupBox6.Controls.Add(this.numHideAnim1);
			this.groupBox6.Controls.Add(this.cbShowAnim);
			this.groupBox6.Controls.Add(this.cbShowAnimExt);
			this.groupBox6.Controls.Add(this.label113);
			this.groupBox6.Controls.Add(this.numAnimWaitBase);
			this.groupBox6.Controls.Add(this.label91);
			this.groupBox6.Controls.Add(this.numAnimWaitRndMin);
			this.groupBox6.Controls.Add(this.label92);
			this.groupBox6.Controls.Add(this.numAnimWaitRndMax);
			this.groupBox6.Location = new System.Drawing.Point(456, 4);
			this.groupBox6.Name = "groupBox6";
			this.groupBox6.Size = new System.Drawing.Size(272, 178);
			this.groupBox6.TabIndex = 1;
			this.groupBox6.Text = "Animation";
			// 
			// label45
			// 
			this.label45.Location = new System.Drawing.Point(8, 23);
			this.label45.Name = "label45";
			this.label45.Size = new System.Drawing.Size(60, 16);
			this.label45.TabIndex = 0;
			this.label45.Text = "Stay";
			// 
			// numStayAnim0
			// 
			this.numStayAnim0.Location = new System.Drawing.Point(72, 20);
			this.numStayAnim0.Maximum = new decimal(new int[] {
				255,
				0,
				0,
				0});
			this.numStayAnim0.Name = "numStayAnim0";
			this.numStayAnim0.Size = new System.Drawing.Size(60, 20);
			this.numStayAnim0.TabIndex = 1;
			// 
			// numStayAnim1
			// 
			this.numStayAnim1.Location = new System.Drawing.Point(140, 20);
			this.numStayAnim1.Maximum = new decimal(new int[] {
				255,
				0,
				0,
				0});
			this.numStayAnim1.Name = "numStayAnim1";
			this.numStayAnim1.Size = new System.Drawing.Size(60, 20);
			this.numStayAnim1.TabIndex = 2;
			// 
			// label59
			// 
			this.label59.Location = new System.Drawing.Point(8, 49);
			this.label59.Name = "label59";
			this.label59.Size = new System.Drawing.Size(60, 16);
			this.label59.TabIndex = 3;
			this.label59.Text = "Show";
			// 
			// numShowAnim0
			// 
			this.numShowAnim0.Location = new System.Drawing.Point(72, 46);
			this.numShowAnim0.Maximum = new decimal(new int[] {
				255,
				0,
				0,
				0});
			this.numShowAnim0.Name = "numShowAnim0";
			this.numShowAnim0.Size = new System.Drawing.Size(60, 20);
			this.numShowAnim0.TabIndex = 4;
			// 
			// numShowAnim1
			// 
			this.numShowAnim1.Location = new System.Drawing.Point(140, 46);
			this.numShowAnim1.Maximum = new decimal(new int[] {
				255,
				0,
				0,
				0});
			this.numShowAnim1.Name = "numShowAnim1";
			this.numShowAnim1.Size = new System.Drawing.Size(60, 20);
			this.numShowAnim1.TabIndex = 5;
			// 
			// label74
			// 
			this.label74.Location = new System.Drawing.Point(8, 75);
			this.label74.Name = "label74";
			this.label74.Size = new System.Drawing.Size(60, 16);
			this.label74.TabIndex = 6;
			this.label74.Text = "Hide";
			// 
			// numHideAnim0
			// 
			this.numHideAnim0.Location = new System.Drawing.Point(72, 72);
			this.numHideAnim0.Maximum = new decimal(new int[] {
				255,
				0,
				0,
				0});
			this.numHideAnim0.Name = "numHideAnim0";
			this.numHideAnim0.Size = new System.Drawing.Size(60, 20);
			this.numHideAnim0.TabIndex = 7;
			// 
			// numHideAnim1
			// 
			this.numHideAnim1.Location = new System.Drawing.Point(140, 72);
			this.numHideAnim1.Maximum = new decimal(new int[] {
				255,
				0,
				0,
				0});
			this.numHideAnim1.Name = "numHideAnim1";
			this.numHideAnim1.Size = new System.Drawing.Size(60, 20);
			this.numHideAnim1.TabIndex = 8;
			// 
			// cbShowAnim
			// 
			this.cbShowAnim.Location = new System.Drawing.Point(8, 98);
			this.cbShowAnim.Name = "cbShowAnim";
			this.cbShowAnim.Size = new System.Drawing.Size(120, 20);
			this.cbShowAnim.TabIndex = 9;
			this.cbShowAnim.Text = "Show anim";
			// 
			// cbShowAnimExt
			// 
			this.cbShowAnimExt.Location = new System.Drawing.Point(136, 98);
			this.cbShowAnimExt.Name = "cbShowAnimExt";
			this.cbShowAnimExt.Size = new System.Drawing.Size(128, 20);
			this.cbShowAnimExt.TabIndex = 10;
			this.cbShowAnimExt.Text = "Show anim ext";
			// 
			// label113
			// 
			this.label113.Location = new System.Drawing.Point(8, 127);
			this.label113.Name = "label113";
			this.label113.Size = new System.Drawing.Size(60, 16);
			this.label113.TabIndex = 11;
			this.label113.Text = "Wait base";
			// 
			// numAnimWaitBase
			// 
			this.numAnimWaitBase.Location = new System.Drawing.Point(72, 124);
			this.numAnimWaitBase.Maximum = new decimal(new int[] {
				65535,
				0,
				0,
				0});
			this.numAnimWaitBase.Name = "numAnimWaitBase";
			this.numAnimWaitBase.Size = new System.Drawing.Size(60, 20);
			this.numAnimWaitBase.TabIndex = 12;
			// 
			// label91
			// 
			this.label91.Location = new System.Drawing.Point(8, 153);
			this.label91.Name = "label91";
			this.label91.Size = new System.Drawing.Size(60, 16);
			this.label91.TabIndex = 13;
			this.label91.Text = "Rnd min";
			// 
			// numAnimWaitRndMin
			// 
			this.numAnimWaitRndMin.Location = new System.Drawing.Point(72, 150);
			this.numAnimWaitRndMin.Maximum = new decimal(new int[] {
				65535,
				0,
				0,
				0});
			this.numAnimWaitRndMin.Name = "numAnimWaitRndMin";
			this.numAnimWaitRndMin.Size = new System.Drawing.Size(60, 20);
			this.numAnimWaitRndMin.TabIndex = 14;
			// 
			// label92
			// 
			this.label92.Location = new System.Drawing.Point(136, 153);
			this.label92.Name = "label92";
			this.label92.Size = new System.Drawing.Size(60, 16);
			this.label92.TabIndex = 15;
			this.label92.Text = "Rnd max";
			// 
			// numAnimWaitRndMax
			// 
			this.numAnimWaitRndMax.Location = new System.Drawing.Point(200, 150);
			this.numAnimWaitRndMax.Maximum = new decimal(new int[] {
				65535,
				0,
				0,
				0});
			this.numAnimWaitRndMax.Name = "numAnimWaitRndMax";
			this.numAnimWaitRndMax.Size = new System.Drawing.Size(60, 20);
			this.numAnimWaitRndMax.TabIndex = 16;
			// 
			// label47
			// 
			this.label47.Location = new System.Drawing.Point(456, 189);
			this.label47.Name = "label47";
			this.label47.Size = new System.Drawing.Size(200, 16);
			this.label47.TabIndex = 2;
			this.label47.Text = "Interface lst";
			// 
			// RtbIfaceLst
			// 
			this.RtbIfaceLst.Location = new System.Drawing.Point(456, 208);
			this.RtbIfaceLst.Name = "RtbIfaceLst";
			this.RtbIfaceLst.Size = new System.Drawing.Size(272, 56);
			this.RtbIfaceLst.TabIndex = 3;
			this.RtbIfaceLst.Text = "";
			// 
			// tcType
			// 
			this.tcType.Controls.Add(this.tArmor);
			this.tcType.Controls.Add(this.tDrug);
			this.tcType.Controls.Add(this.tWeapon);
			this.tcType.Controls.Add(this.tAmmo);
			this.tcType.Controls.Add(this.tMisc);
			this.tcType.Controls.Add(this.tMiscEx);
			this.tcType.Controls.Add(this.tKey);
			this.tcType.Controls.Add(this.tContainer);
			this.tcType.Controls.Add(this.tDoor);
			this.tcType.Controls.Add(this.tGrid);
			this.tcType.Controls.Add(this.tGeneric);
			this.tcType.Controls.Add(this.tWall);
			this.tcType.Location = new System.Drawing.Point(248, 334);
			this.tcType.Name = "tcType";
			this.tcType.SelectedIndex = 0;
			this.tcType.Size = new System.Drawing.Size(744, 378);
			this.tcType.TabIndex = 23;
			this.tcType.Selecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tcType_Selecting);
			this.tcType.Selected += new System.Windows.Forms.TabControlEventHandler(this.tcType_Selected);
			this.tcType.SelectedIndexChanged += new System.EventHandler(this.tcType_SelectedIndexChanged);
			// 
			// tArmor
			// 
			this.tArmor.Controls.Add(this.label18);
			this.tArmor.Controls.Add(this.nArmTypeMale);
			this.tArmor.Controls.Add(this.label19);
			this.tArmor.Controls.Add(this.nArmTypeFemale);
			this.tArmor.Controls.Add(this.label14);
			this.tArmor.Controls.Add(this.nArmAC);
			this.tArmor.Controls.Add(this.label12);
			this.tArmor.Controls.Add(this.nArmPerk);
			this.tArmor.Controls.Add(this.label6);
			this.tArmor.Controls.Add(this.nArmDRnorm);
			this.tArmor.Controls.Add(this.label22);
			this.tArmor.Controls.Add(this.nArmDRlaser);
			this.tArmor.Controls.Add(this.label23);
			this.tArmor.Controls.Add(this.nArmDRfire);
			this.tArmor.Controls.Add(this.label24);
			this.tArmor.Controls.Add(this.nArmDRplasma);
			this.tArmor.Controls.Add(this.label25);
			this.tArmor.Controls.Add(this.nArmDRelectr);
			this.tArmor.Controls.Add(this.label26);
			this.tArmor.Controls.Add(this.nArmDRemp);
			this.tArmor.Controls.Add(this.label27);
			this.tArmor.Controls.Add(this.nArmDRexpl);
			this.tArmor.Controls.Add(this.label31);
			this.tArmor.Controls.Add(this.nArmDTnorm);
			this.tArmor.Controls.Add(this.label30);
			this.tArmor.Controls.Add(this.nArmDTlaser);
			this.tArmor.Controls.Add(this.label29);
			this.tArmor.Controls.Add(this.nArmDTfire);
			this.tArmor.Controls.Add(this.label28);
			this.tArmor.Controls.Add(this.nArmDTplasma);
			this.tArmor.Controls.Add(this.label17);
			this.tArmor.Controls.Add(this.nArmDTelectr);
			this.tArmor.Controls.Add(this.label16);
			this.tArmor.Controls.Add(this.nArmDTemp);
			this.tArmor.Controls.Add(this.label15);
			this.tArmor.Controls.Add(this.nArmDTexpl);
			this.tArmor.Location = new System.Drawing.Point(4, 22);
			this.tArmor.Name = "tArmor";
			this.tArmor.Size = new System.Drawing.Size(736, 352);
			this.tArmor.TabIndex = 0;
			this.tArmor.Text = "Armor";
			// 
			// label18
			// 
			this.label18.Location = new System.Drawing.Point(8, 11);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(84, 16);
			this.label18.TabIndex = 0;
			this.label18.Text = "Anim male";
			// 
			// nArmTypeMale
			// 
			this.nArmTypeMale.Location = new System.Drawing.Point(96, 8);
			this.nArmTypeMale.Maximum = new decimal(new int[] {
				65535,
				0,
				0,
				0});
			this.nArmTypeMale.Name = "nArmTypeMale";
			this.nArmTypeMale.Size = new System.Drawing.Size(80, 20);
			this.nArmTypeMale.TabIndex = 1;
			// 
			// label19
			// 
			this.label19.Location = new System.Drawing.Point(8, 37);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(84, 16);
			this.label19.TabIndex = 2;
			this.label19.Text = "Anim female";
			// 
			// nArmTypeFemale
			// 
			this.nArmTypeFemale.Location = new System.Drawing.Point(96, 34);
			this.nArmTypeFemale.Maximum = new decimal(new int[] {
				65535,
				0,
				0,
				0});
			this.nArmTypeFemale.Name = "nArmTypeFemale";
			this.nArmTypeFemale.Size = new System.Drawing.Size(80, 20);
			this.nArmTypeFemale.TabIndex = 3;
			// 
			// label14
			// 
			this.label14.Location = new System.Drawing.Point(8, 63);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(84, 16);
			this.label14.TabIndex = 4;
			this.label14.Text = "AC";
			// 
			// nArmAC
			// 
			this.nArmAC.Location = new System.Drawing.Point(96, 60);
			this.nArmAC.Maximum = new decimal(new int[] {
				255,
				0,
				0,
				0});
			this.nArmAC.Name = "nArmAC";
			this.nArmAC.Size = new System.Drawing.Size(80, 20);
			this.nArmAC.TabIndex = 5;
			// 
			// label12
			// 
			this.label12.Location = new System.Drawing.Point(8, 89);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(84, 16);
			this.label12.TabIndex = 6;
			this.label12.Text = "Perk";
			// 
			// nArmPerk
			// 
			this.nArmPerk.Location = new System.Drawing.Point(96, 86);
			this.nArmPerk.Maximum = new decimal(new int[] {
				65535,
				0,
				0,
				0});
			this.nArmPerk.Name = "nArmPerk";
			this.nArmPerk.Size = new System.Drawing.Size(80, 20);
			this.nArmPerk.TabIndex = 7;
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point(200, 11);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(80, 16);
			this.label6.TabIndex = 8;
			this.label6.Text = "DR Normal";
			// 
			// nArmDRnorm
			// 
			this.nArmDRnorm.Location = new System.Drawing.Point(284, 8);
			this.nArmDRnorm.Maximum = new decimal(new int[] {
				65535,
				0,
				0,
				0});
			this.nArmDRnorm.Name = "nArmDRnorm";
			this.nArmDRnorm.Size = new System.Drawing.Size(80, 20);
			this.nArmDRnorm.TabIndex = 9;
			// 
			// label22
			// 
			this.label22.Location = new System.Drawing.Point(200, 37);
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size(80, 16);
			this.label22.TabIndex = 10;
			this.label22.Text = "DR Laser";
			// 
			// nArmDRlaser
			// 
			this.nArmDRlaser.Location = new System.Drawing.Point(284, 34);
			this.nArmDRlaser.Maximum = new decimal(new int[] {
				65535,
				0,
				0,
				0});
			this.nArmDRlaser.Name = "nArmDRlaser";
			this.nArmDRlaser.Size = new System.Drawing.Size(80, 20);
			this.nArmDRlaser.TabIndex = 11;
			// 
			// label23
			// 
			this.label23.Location = new System.Drawing.Point(200, 63);
			this.label23.Name = "label23";
			this.label23.Size = new System.Drawing.Size(80, 16);
			this.label23.TabIndex = 12;
			this.label23.Text = "DR Fire";
			// 
			// nArmDRfire
			// 
			this.nArmDRfire.Location = new System.Drawing.Point(284, 60);
			this.nArmDRfire.Maximum = new decimal(new int[] {
				65535,
				0,
				0,
				0});
			this.nArmDRfire.Name = "nArmDRfire";
			this.nArmDRfire.Size = new System.Drawing.Size(80, 20);
			this.nArmDRfire.TabIndex = 13;
			// 
			// label24
			// 
			this.label24.Location = new System.Drawing.Point(200, 89);
			this.label24.Name = "label24";
			this.label24.Size = new System.Drawing.Size(80, 16);
			this.label24.TabIndex = 14;
			this.label24.Text = "DR Plasma";
			// 
			// nArmDRplasma
			// 
			this.nArmDRplasma.Location = new System.Drawing.Point(284, 86);
			this.nArmDRplasma.Maximum = new decimal(new int[] {
				65535,
				0,
				0,
				0});
			this.nArmDRplasma.Name = "nArmDRplasma";
			this.nArmDRplasma.Size = new System.Drawing.Size(80, 20);
			this.nArmDRplasma.TabIndex = 15;
			// 
			// label25
			// 
			this.label25.Location = new System.Drawing.Point(200, 115);
			this.label25.Name = "label25";
			this.label25.Size = new System.Drawing.Size(80, 16);
			this.label25.TabIndex = 16;
			this.label25.Text = "DR Electric";
			// 
			// nArmDRelectr
			// 
			this.nArmDRelectr.Location = new System.Drawing.Point(284, 112);
			this.nArmDRelectr.Maximum = new decimal(new int[] {
				65535,
				0,
				0,
				0});
			this.nArmDRelectr.Name = "nArmDRelectr";
			this.nArmDRelectr.Size = new System.Drawing.Size(80, 20);
			this.nArmDRelectr.TabIndex = 17;
			// 
			// label26
			// 
			this.label26.Location = new System.Drawing.Point(200, 141);
			this.label26.Name = "label26";
			this.label26.Size = new System.Drawing.Size(80, 16);
			this.label26.TabIndex = 18;
			this.label26.Text = "DR EMP";
			// 
			// nArmDRemp
			// 
			this.nArmDRemp.Location = new System.Drawing.Point(284, 138);
			this.nArmDRemp.Maximum = new decimal(new int[] {
				65535,
				0,
				0,
				0});
			this.nArmDRemp.Name = "nArmDRemp";
			this.nArmDRemp.Size = new System.Drawing.Size(80, 20);
			this.nArmDRemp.TabIndex = 19;
			// 
			// label27
			// 
			this.label27.Location = new System.Drawing.Point(200, 167);
			this.label27.Name = "label27";
			this.label27.Size = new System.Drawing.Size(80, 16);
			this.label27.TabIndex = 20;
			this.label27.Text = "DR Explode";
			// 
			// nArmDRexpl
			// 
			this.nArmDRexpl.Location = new System.Drawing.Point(284, 164);
			this.nArmDRexpl.Maximum = new decimal(new int[] {
				65535,
				0,
				0,
				0});
			this.nArmDRexpl.Name = "nArmDRexpl";
			this.nArmDRexpl.Size = new System.Drawing.Size(80, 20);
			this.nArmDRexpl.TabIndex = 21;
			// 
			// label31
			// 
			this.label31.Location = new System.Drawing.Point(392, 11);
			this.label31.Name = "label31";
			this.label31.Size = new System.Drawing.Size(80, 16);
			this.label31.TabIndex = 22;
			this.label31.Text = "DT Normal";
			// 
			// nArmDTnorm
			// 
			this.nArmDTnorm.Location = new System.Drawing.Point(476, 8);
			this.nArmDTnorm.Maximum = new decimal(new int[] {
				65535,
				0,
				0,
				0});
			this.nArmDTnorm.Name = "nArmDTnorm";
			this.nArmDTnorm.Size = new System.Drawing.Size(80, 20);
			this.nArmDTnorm.TabIndex = 23;
			// 
			// label30
			// 
			this.label30.Location = new System.Drawing.Point(392, 37);
			this.label30.Name = "label30";
			this.label30.Size = new System.Drawing.Size(80, 16);
			this.label30.TabIndex = 24;
			this.label30.Text = "DT Laser";
			// 
			// nArmDTlaser
			// 
			this.nArmDTlaser.Location = new System.Drawing.Point(476, 34);
			this.nArmDTlaser.Maximum = new decimal(new int[] {
				65535,
				0,
				0,
				0});
			this.nArmDTlaser.Name = "nArmDTlaser";
			this.nArmDTlaser.Size = new System.Drawing.Size(80, 20);
			this.nArmDTlaser.TabIndex = 25;
			// 
			// label29
			// 
			this.label29.Location = new System.Drawing.Point(392, 63);
			this.label29.Name = "label29";
			this.label29.Size = new System.Drawing.Size(80, 16);
			this.label29.TabIndex = 26;
			this.label29.Text = "DT Fire";
			// 
			// nArmDTfire
			// 
			this.nArmDTfire.Location = new System.Drawing.Point(476, 60);
			this.nArmDTfire.Maximum = new decimal(new int[] {
				65535,
				0,
				0,
				0});
			this.nArmDTfire.Name = "nArmDTfire";
			this.nArmDTfire.Size = new System.Drawing.Size(80, 20);
			this.nArmDTfire.TabIndex = 27;
			// 
			// label28
			// 
			this.label28.Location = new System.Drawing.Point(392, 89);
			this.label28.Name = "label28";
			this.label28.Size = new System.Drawing.Size(80, 16);
			this.label28.TabIndex = 28;
			this.label28.Text = "DT Plasma";
			// 
			// nArmDTplasma
			// 
			this.nArmDTplasma.Location = new System.Drawing.Point(476, 86);
			this.nArmDTplasma.Maximum = new decimal(new int[] {
				65535,
				0,
				0,
				0});
			this.nArmDTplasma.Name = "nArmDTplasma";
			this.nArmDTplasma.Size = new System.Drawing.Size(80, 20);
			this.nArmDTplasma.TabIndex = 29;
			// 
			// label17
			// 
			this.label17.Location = new System.Drawing.Point(392, 115);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(80, 16);
			this.label17.TabIndex = 30;
			this.label17.Text = "DT Electric";
			// 
			// nArmDTelectr
			// 
			this.nArmDTelectr.Location = new System.Drawing.Point(476, 112);
			this.nArmDTelectr.Maximum = new decimal(new int[] {
				65535,
				0,
				0,
				0});
			this.nArmDTelectr.Name = "nArmDTelectr";
			this.nArmDTelectr.Size = new System.Drawing.Size(80, 20);
			this.nArmDTelectr.TabIndex = 31;
			// 
			// label16
			// 
			this.label16.Location = new System.Drawing.Point(392, 141);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(80, 16);
			this.label16.TabIndex = 32;
			this.label16.Text = "DT EMP";
			// 
			// nArmDTemp
			// 
			this.nArmDTemp.Location = new System.Drawing.Point(476, 138);
			this.nArmDTemp.Maximum = new decimal(new int[] {
				65535,
				0,
				0,
				0});
			this.nArmDTemp.Name = "nArmDTemp";
			this.nArmDTemp.Size = new System.Drawing.Size(80, 20);
			this.nArmDTemp.TabIndex = 33;
			// 
			// label15
			// 
			this.label15.Location = new System.Drawing.Point(392, 167);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(80, 16);
			this.label15.TabIndex = 34;
			this.label15.Text = "DT Explode";
			// 
			// nArmDTexpl
			// 
			this.nArmDTexpl.Location = new System.Drawing.Point(476, 164);
			this.nArmDTexpl.Maximum = new decimal(new int[] {
				65535,
				0,
				0,
				0});
			this.nArmDTexpl.Name = "nArmDTexpl";
			this.nArmDTexpl.Size = new System.Drawing.Size(80, 20);
			this.nArmDTexpl.TabIndex = 35;
			// 
			// tDrug
			// 
			this.tDrug.Location = new System.Drawing.Point(4, 22);
			this.tDrug.Name = "tDrug";
			this.tDrug.Size = new System.Drawing.Size(736, 352);
			this.tDrug.TabIndex = 1;
			this.tDrug.Text = "Drug";
			// 
			// tWeapon
			// 
			this.tWeapon.Controls.Add(this.txtWeapSApic);
			this.tWeapon.Location = new System.Drawing.Point(4, 22);
			this.tWeapon.Name = "tWeapon";
			this.tWeapon.Size = new System.Drawing.Size(736, 352);
			this.tWeapon.TabIndex = 2;
			this.tWeapon.Text = "Weapon";
			// 
			// txtWeapSApic
			// 
			this.txtWeapSApic.Controls.Add(this.cbWeapMain);
			this.txtWeapSApic.Controls.Add(this.tabPage11);
			this.txtWeapSApic.Controls.Add(this.tabPage12);
			this.txtWeapSApic.Controls.Add(this.tabPage13);
			this.txtWeapSApic.Location = new System.Drawing.Point(4, 4);
			this.txtWeapSApic.Name = "txtWeapSApic";
			this.txtWeapSApic.SelectedIndex = 0;
			this.txtWeapSApic.Size = new System.Drawing.Size(724, 340);
			this.txtWeapSApic.TabIndex = 0;
			// 
			// cbWeapMain
			// 
			this.cbWeapMain.Controls.Add(this.label89);
			this.cbWeapMain.Controls.Add(this.nWeapAnim1);
			this.cbWeapMain.Controls.Add(this.label42);
			this.cbWeapMain.Controls.Add(this.nWeapHolder);
			this.cbWeapMain.Controls.Add(this.label41);
			this.cbWeapMain.Controls.Add(this.nWeapCaliber);
			this.cbWeapMain.Controls.Add(this.label108);
			this.cbWeapMain.Controls.Add(this.numWeapDefAmmo);
			this.cbWeapMain.Controls.Add(this.label44);
			this.cbWeapMain.Controls.Add(this.numeapDefAmmo);
			this.cbWeapMain.Controls.Add(this.label40);
			this.cbWeapMain.Controls.Add(this.nWeapCrFail);
			this.cbWeapMain.Controls.Add(this.label102);
			this.cbWeapMain.Controls.Add(this.numWeapMinSt);
			this.cbWeapMain.Controls.Add(this.label99);
			this.cbWeapMain.Controls.Add(this.numWeapPerk);
			this.cbWeapMain.Controls.Add(this.groupBox1);
			this.cbWeapMain.Controls.Add(this.cbWeapUnarmed);
			this.cbWeapMain.Controls.Add(this.label107);
			this.cbWeapMain.Controls.Add(this.numWeapMinAg);
			this.cbWeapMain.Controls.Add(this.label119);
			this.cbWeapMain.Controls.Add(this.numWeapMinLevel);
			this.cbWeapMain.Controls.Add(this.label118);
			this.cbWeapMain.Controls.Add(this.numWeapUnarmedTree);
			this.cbWeapMain.Controls.Add(this.label120);
			this.cbWeapMain.Controls.Add(this.numWeapMinUnarmed);
			this.cbWeapMain.Controls.Add(this.label121);
			this.cbWeapMain.Controls.Add(this.numWeapUnarmedPriory);
			this.cbWeapMain.Controls.Add(this.label103);
			this.cbWeapMain.Controls.Add(this.numWeapUnarmedCritBonus);
			this.cbWeapMain.Controls.Add(this.cbWeapArmorPiercing);
			this.cbWeapMain.Location = new System.Drawing.Point(4, 22);
			this.cbWeapMain.Name = "cbWeapMain";
			this.cbWeapMain.Size = new System.Drawing.Size(716, 314);
			this.cbWeapMain.TabIndex = 0;
			this.cbWeapMain.Text = "Main";
			// 
			// label89
			// 
			this.label89.Location = new System.Drawing.Point(8, 11);
			this.label89.Name = "label89";
			this.label89.Size = new System.Drawing.Size(96, 16);
			this.label89.TabIndex = 0;
			this.label89.Text = "Anim 1";
			// 
			// nWeapAnim1
			// 
			this.nWeapAnim1.Location = new System.Drawing.Point(108, 8);
			this.nWeapAnim1.Maximum = new decimal(new int[] {
				255,
				0,
				0,
				0});
			this.nWeapAnim1.Name = "nWeapAnim1";
			this.nWeapAnim1.Size = new System.Drawing.Size(80, 20);
			this.nWeapAnim1.TabIndex = 1;
			// 
			// label42
			// 
			this.label42.Location = new System.Drawing.Point(8, 37);
			this.label42.Name = "label42";
			this.label42.Size = new System.Drawing.Size(96, 16);
			this.label42.TabIndex = 2;
			this.label42.Text = "Holder capacity";
			// 
			// nWeapHolder
			// 
			this.nWeapHolder.Location = new System.Drawing.Point(108, 34);
			this.nWeapHolder.Maximum = new decimal(new int[] {
				65535,
				0,
				0,
				0});
			this.nWeapHolder.Name = "nWeapHolder";
			this.nWeapHolder.Size = new System.Drawing.Size(80, 20);
			this.nWeapHolder.TabIndex = 3;
			// 
			// label41
			// 
			this.label41.Location = new System.Drawing.Point(8, 63);
			this.label41.Name = "label41";
			this.label41.Size = new System.Drawing.Size(96, 16);
			this.label41.TabIndex = 4;
			this.label41.Text = "Caliber";
			// 
			// nWeapCaliber
			// 
			this.nWeapCaliber.Location = new System.Drawing.Point(108, 60);
			this.nWeapCaliber.Maximum = new decimal(new int[] {
				65535,
				0,
				0,
				0});
			this.nWeapCaliber.Name = "nWeapCaliber";
			this.nWeapCaliber.Size = new System.Drawing.Size(80, 20);
			this.nWeapCaliber.TabIndex = 5;
			this.nWeapCaliber.ValueChanged += new System.EventHandler(this.nWeapCaliber_ValueChanged);
			// 
			// label108
			// 
			this.label108.Location = new System.Drawing.Point(8, 89);
			this.label108.Name = "label108";
			this.label108.Size = new System.Drawing.Size(96, 16);
			this.label108.TabIndex = 6;
			this.label108.Text = "Default ammo";
			// 
			// numWeapDefAmmo
			// 
			this.numWeapDefAmmo.Location = new System.Drawing.Point(108, 86);
			this.numWeapDefAmmo.Maximum = new decimal(new int[] {
				65535,
				0,
				0,
				0});
			this.numWeapDefAmmo.Name = "numWeapDefAmmo";
			this.numWeapDefAmmo.Size = new System.Drawing.Size(80, 20);
			this.numWeapDefAmmo.TabIndex = 7;
			// 
			// label44
			// 
			this.label44.Location = new System.Drawing.Point(8, 115);
			this.label44.Name = "label44";
			this.label44.Size = new System.Drawing.Size(96, 16);
			this.label44.TabIndex = 8;
			this.label44.Text = "Default ammo 2";
			// 
			// numeapDefAmmo
			// 
			this.numeapDefAmmo.Location = new System.Drawing.Point(108, 112);
			this.numeapDefAmmo.Maximum = new decimal(new int[] {
				65535,
				0,
				0,
				0});
			this.numeapDefAmmo.Name = "numeapDefAmmo";
			this.numeapDefAmmo.Size = new System.Drawing.Size(80, 20);
			this.numeapDefAmmo.TabIndex = 9;
			// 
			// label40
			// 
			this.label40.Location = new System.Drawing.Point(8, 141);
			this.label40.Name = "label40";
			this.label40.Size = new System.Drawing.Size(96, 16);
			this.label40.TabIndex = 10;
			this.label40.Text = "Critical failure";
			// 
			// nWeapCrFail
			// 
			this.nWeapCrFail.Location = new System.Drawing.Point(108, 138);
			this.nWeapCrFail.Maximum = new decimal(new int[] {
				65535,
				0,
				0,
				0});
			this.nWeapCrFail.Name = "nWeapCrFail";
			this.nWeapCrFail.Size = new System.Drawing.Size(80, 20);
			this.nWeapCrFail.TabIndex = 11;
			// 
			// label102
			// 
			this.label102.Location = new System.Drawing.Point(8, 167);
			this.label102.Name = "label102";
			this.label102.Size = new System.Drawing.Size(96, 16);
			this.label102.TabIndex = 12;
			this.label102.Text = "Min ST";
			// 
			// numWeapMinSt
			// 
			this.numWeapMinSt.Location = new System.Drawing.Point(108, 164);
			this.numWeapMinSt.Maximum = new decimal(new int[] {
				255,
				0,
				0,
				0});
			this.numWeapMinSt.Name = "numWeapMinSt";
			this.numWeapMinSt.Size = new System.Drawing.Size(80, 20);
			this.numWeapMinSt.TabIndex = 13;
			// 
			// label99
			// 
			this.label99.Location = new System.Drawing.Point(8, 193);
			this.label99.Name = "label99";
			this.label99.Size = new System.Drawing.Size(96, 16);
			this.label99.TabIndex = 14;
			this.label99.Text = "Perk";
			// 
			// numWeapPerk
			// 
			this.numWeapPerk.Location = new System.Drawing.Point(108, 190);
			this.numWeapPerk.Maximum = new decimal(new int[] {
				65535,
				0,
				0,
				0});
			this.numWeapPerk.Name = "numWeapPerk";
			this.numWeapPerk.Size = new System.Drawing.Size(80, 20);
			this.numWeapPerk.TabIndex = 15;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.cbBigGun);
			this.groupBox1.Controls.Add(this.cbTwoHands);
			this.groupBox1.Controls.Add(this.cbWeapNoWear);
			this.groupBox1.Controls.Add(this.cbWeapIsNeedAct);
			this.groupBox1.Location = new System.Drawing.Point(200, 4);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(180, 114);
			this.groupBox1.TabIndex = 16;
			this.groupBox1.Text = "Weapon flags";
			// 
			// cbBigGun
			// 
			this.cbBigGun.Location = new System.Drawing.Point(8, 20);
			this.cbBigGun.Name = "cbBigGun";
			this.cbBigGun.Size = new System.Drawing.Size(160, 20);
			this.cbBigGun.TabIndex = 0;
			this.cbBigGun.Text = "Big gun";
			// 
			// cbTwoHands
			// 
			this.cbTwoHands.Location = new System.Drawing.Point(8, 42);
			this.cbTwoHands.Name = "cbTwoHands";
			this.cbTwoHands.Size = new System.Drawing.Size(160, 20);
			this.cbTwoHands.TabIndex = 1;
			this.cbTwoHands.Text = "Two hands";
			// 
			// cbWeapNoWear
			// 
			this.cbWeapNoWear.Location = new System.Drawing.Point(8, 64);
			this.cbWeapNoWear.Name = "cbWeapNoWear";
			this.cbWeapNoWear.Size = new System.Drawing.Size(160, 20);
			this.cbWeapNoWear.TabIndex = 2;
			this.cbWeapNoWear.Text = "No wear";
			// 
			// cbWeapIsNeedAct
			// 
			this.cbWeapIsNeedAct.Location = new System.Drawing.Point(8, 86);
			this.cbWeapIsNeedAct.Name = "cbWeapIsNeedAct";
			this.cbWeapIsNeedAct.Size = new System.Drawing.Size(160, 20);
			this.cbWeapIsNeedAct.TabIndex = 3;
			this.cbWeapIsNeedAct.Text = "Need activation";
			// 
			// cbWeapUnarmed
			// 
			this.cbWeapUnarmed.Location = new System.Drawing.Point(392, 8);
			this.cbWeapUnarmed.Name = "cbWeapUnarmed";
			this.cbWeapUnarmed.Size = new System.Drawing.Size(160, 20);
			this.cbWeapUnarmed.TabIndex = 17;
			this.cbWeapUnarmed.Text = "Unarmed";
			// 
			// label107
			// 
			this.label107.Location = new System.Drawing.Point(392, 37);
			this.label107.Name = "label107";
			this.label107.Size = new System.Drawing.Size(96, 16);
			this.label107.TabIndex = 18;
			this.label107.Text = "Min AG";
			// 
			// numWeapMinAg
			// 
			this.numWeapMinAg.Location = new System.Drawing.Point(492, 34);
			this.numWeapMinAg.Maximum = new decimal(new int[] {
				255,
				0,
				0,
				0});
			this.numWeapMinAg.Name = "numWeapMinAg";
			this.numWeapMinAg.Size = new System.Drawing.Size(80, 20);
			this.numWeapMinAg.TabIndex = 19;
			// 
			// label119
			// 
			this.label119.Location = new System.Drawing.Point(392, 63);
			this.label119.Name = "label119";
			this.label119.Size = new System.Drawing.Size(96, 16);
			this.label119.TabIndex = 20;
			this.label119.Text = "Min level";
			// 
			// numWeapMinLevel
			// 
			this.numWeapMinLevel.Location = new System.Drawing.Point(492, 60);
			this.numWeapMinLevel.Maximum = new decimal(new int[] {
				255,
				0,
				0,
				0});
			this.numWeapMinLevel.Name = "numWeapMinLevel";
			this.numWeapMinLevel.Size = new System.Drawing.Size(80, 20);
			this.numWeapMinLevel.TabIndex = 21;
			// 
			// label118
			// 
			this.label118.Location = new System.Drawing.Point(392, 89);
			this.label118.Name = "label118";
			this.label118.Size = new System.Drawing.Size(96, 16);
			this.label118.TabIndex = 22;
			this.label118.Text = "Unarmed tree";
			// 
			// numWeapUnarmedTree
			// 
			this.numWeapUnarmedTree.Location = new System.Drawing.Point(492, 86);
			this.numWeapUnarmedTree.Maximum = new decimal(new int[] {
				255,
				0,
				0,
				0});
			this.numWeapUnarmedTree.Name = "numWeapUnarmedTree";
			this.numWeapUnarmedTree.Size = new System.Drawing.Size(80, 20);
			this.numWeapUnarmedTree.TabIndex = 23;
			this.numWeapUnarmedTree.ValueChanged += new System.EventHandler(this.numUnarmedTree_ValueChanged);
			// 
			// label120
			// 
			this.label120.Location = new System.Drawing.Point(392, 115);
			this.label120.Name = "label120";
			this.label120.Size = new System.Drawing.Size(96, 16);
			this.label120.TabIndex = 24;
			this.label120.Text = "Min unarmed";
			// 
			// numWeapMinUnarmed
			// 
			this.numWeapMinUnarmed.Location = new System.Drawing.Point(492, 112);
			this.numWeapMinUnarmed.Maximum = new decimal(new int[] {
				65535,
				0,
				0,
				0});
			this.numWeapMinUnarmed.Name = "numWeapMinUnarmed";
			this.numWeapMinUnarmed.Size = new System.Drawing.Size(80, 20);
			this.numWeapMinUnarmed.TabIndex = 25;
			// 
			// label121
			// 
			this.label121.Location = new System.Drawing.Point(392, 141);
			this.label121.Name = "label121";
			this.label121.Size = new System.Drawing.Size(96, 16);
			this.label121.TabIndex = 26;
			this.label121.Text = "Priority";
			// 
			// numWeapUnarmedPriory
			// 
			this.numWeapUnarmedPriory.Location = new System.Drawing.Point(492, 138);
			this.numWeapUnarmedPriory.Maximum = new decimal(new int[] {
				255,
				0,
				0,
				0});
			this.numWeapUnarmedPriory.Name = "numWeapUnarmedPriory";
			this.numWeapUnarmedPriory.Size = new System.Drawing.Size(80, 20);
			this.numWeapUnarmedPriory.TabIndex = 27;
			// 
			// label103
			// 
			this.label103.Location = new System.Drawing.Point(392, 167);
			this.label103.Name = "label103";
			this.label103.Size = new System.Drawing.Size(96, 16);
			this.label103.TabIndex = 28;
			this.label103.Text = "Crit bonus";
			// 
			// numWeapUnarmedCritBonus
			// 
			this.numWeapUnarmedCritBonus.Location = new System.Drawing.Point(492, 164);
			this.numWeapUnarmedCritBonus.Maximum = new decimal(new int[] {
				255,
				0,
				0,
				0});
			this.numWeapUnarmedCritBonus.Name = "numWeapUnarmedCritBonus";
			this.numWeapUnarmedCritBonus.Size = new System.Drawing.Size(80, 20);
			this.numWeapUnarmedCritBonus.TabIndex = 29;
			// 
			// cbWeapArmorPiercing
			// 
			this.cbWeapArmorPiercing.Location = new System.Drawing.Point(392, 190);
			this.cbWeapArmorPiercing.Name = "cbWeapArmorPiercing";
			this.cbWeapArmorPiercing.Size = new System.Drawing.Size(160, 20);
			this.cbWeapArmorPiercing.TabIndex = 30;
			this.cbWeapArmorPiercing.Text = "Armor piercing";
			// 
			// tabPage11
			// 
			this.tabPage11.Controls.Add(this.cbWeapPA);
			this.tabPage11.Controls.Add(this.label58);
			this.tabPage11.Controls.Add(this.nWeapPAskill);
			this.tabPage11.Controls.Add(this.label60);
			this.tabPage11.Controls.Add(this.cmbWeapPAtypeattack);
			this.tabPage11.Controls.Add(this.label64);
			this.tabPage11.Controls.Add(this.nWeapPAdmgmin);
			this.tabPage11.Controls.Add(this.label63);
			this.tabPage11.Controls.Add(this.nWeapPAdmgmax);
			this.tabPage11.Controls.Add(this.label65);
			this.tabPage11.Controls.Add(this.nWeapPAdistmax);
			this.tabPage11.Controls.Add(this.label66);
			this.tabPage11.Controls.Add(this.nWeapPAEffect);
			this.tabPage11.Controls.Add(this.label61);
			this.tabPage11.Controls.Add(this.nWeapPAround);
			this.tabPage11.Controls.Add(this.label100);
			this.tabPage11.Controls.Add(this.nWeapPAtime);
			this.tabPage11.Controls.Add(this.label62);
			this.tabPage11.Controls.Add(this.nWeapPAanim2);
			this.tabPage11.Controls.Add(this.label57);
			this.tabPage11.Controls.Add(this.txtWeapPApic);
			this.tabPage11.Controls.Add(this.label105);
			this.tabPage11.Controls.Add(this.txtWeapPASoundId);
			this.tabPage11.Controls.Add(this.cbWeapPAaim);
			this.tabPage11.Controls.Add(this.cbWeapPAremove);
			this.tabPage11.Location = new System.Drawing.Point(4, 22);
			this.tabPage11.Name = "tabPage11";
			this.tabPage11.Size = new System.Drawing.Size(716, 314);
			this.tabPage11.TabIndex = 1;
			this.tabPage11.Text = "Primary attack";
			// 
			// cbWeapPA
			// 
			this.cbWeapPA.Location = new System.Drawing.Point(8, 8);
			this.cbWeapPA.Name = "cbWeapPA";
			this.cbWeapPA.Size = new System.Drawing.Size(200, 20);
			this.cbWeapPA.TabIndex = 0;
			this.cbWeapPA.Text = "Attack enabled";
			// 
			// label58
			// 
			this.label58.Location = new System.Drawing.Point(8, 37);
			this.label58.Name = "label58";
			this.label58.Size = new System.Drawing.Size(88, 16);
			this.label58.TabIndex = 1;
			this.label58.Text = "Skill";
			// 
			// nWeapPAskill
			// 
			this.nWeapPAskill.Location = new System.Drawing.Point(100, 34);
			this.nWeapPAskill.Maximum = new decimal(new int[] {
				65535,
				0,
				0,
				0});
			this.nWeapPAskill.Name = "nWeapPAskill";
			this.nWeapPAskill.Size = new System.Drawing.Size(80, 20);
			this.nWeapPAskill.TabIndex = 2;
			// 
			// label60
			// 
			this.label60.Location = new System.Drawing.Point(8, 63);
			this.label60.Name = "label60";
			this.label60.Size = new System.Drawing.Size(88, 16);
			this.label60.TabIndex = 3;
			this.label60.Text = "Damage type";
			// 
			// cmbWeapPAtypeattack
			// 
			this.cmbWeapPAtypeattack.Location = new System.Drawing.Point(100, 60);
			this.cmbWeapPAtypeattack.Name = "cmbWeapPAtypeattack";
			this.cmbWeapPAtypeattack.Size = new System.Drawing.Size(120, 21);
			this.cmbWeapPAtypeattack.TabIndex = 4;
			// 
			// label64
			// 
			this.label64.Location = new System.Drawing.Point(8, 89);
			this.label64.Name = "label64";
			this.label64.Size = new System.Drawing.Size(88, 16);
			this.label64.TabIndex = 5;
			this.label64.Text = "Damage min";
			// 
			// nWeapPAdmgmin
			// 
			this.nWeapPAdmgmin.Location = new System.Drawing.Point(100, 86);
			this.nWeapPAdmgmin.Maximum = new decimal(new int[] {
				65535,
				0,
				0,
				0});
			this.nWeapPAdmgmin.Name = "nWeapPAdmgmin";
			this.nWeapPAdmgmin.Size = new System.Drawing.Size(80, 20);
			this.nWeapPAdmgmin.TabIndex = 6;
			// 
			// label63
			// 
			this.label63.Location = new System.Drawing.Point(8, 115);
			this.label63.Name = "label63";
			this.label63.Size = new System.Drawing.Size(88, 16);
			this.label63.TabIndex = 7;
			this.label63.Text = "Damage max";
			// 
			// nWeapPAdmgmax
			// 
			this.nWeapPAdmgmax.Location = new System.Drawing.Point(100, 112);
			this.nWeapPAdmgmax.Maximum = new decimal(new int[] {
				65535,
				0,
				0,
				0});
			this.nWeapPAdmgmax.Name = "nWeapPAdmgmax";
			this.nWeapPAdmgmax.Size = new System.Drawing.Size(80, 20);
			this.nWeapPAdmgmax.TabIndex = 8;
			// 
			// label65
			// 
			this.label65.Location = new System.Drawing.Point(8, 141);
			this.label65.Name = "label65";
			this.label65.Size = new System.Drawing.Size(88, 16);
			this.label65.TabIndex = 9;
			this.label65.Text = "Max distance";
			// 
			// nWeapPAdistmax
			// 
			this.nWeapPAdistmax.Location = new System.Drawing.Point(100, 138);
			this.nWeapPAdistmax.Maximum = new decimal(new int[] {
				65535,
				0,
				0,
				0});
			this.nWeapPAdistmax.Name = "nWeapPAdistmax";
			this.nWeapPAdistmax.Size = new System.Drawing.Size(80, 20);
			this.nWeapPAdistmax.TabIndex = 10;
			// 
			// label66
			// 
			this.label66.Location = new System.Drawing.Point(8, 167);
			this.label66.Name = "label66";
			this.label66.Size = new System.Drawing.Size(88, 16);
			this.label66.TabIndex = 11;
			this.label66.Text = "Effect";
			// 
			// nWeapPAEffect
			// 
			this.nWeapPAEffect.Location = new System.Drawing.Point(100, 164);
			this.nWeapPAEffect.Maximum = new decimal(new int[] {
				65535,
				0,
				0,
				0});
			this.nWeapPAEffect.Name = "nWeapPAEffect";
			this.nWeapPAEffect.Size = new System.Drawing.Size(80, 20);
			this.nWeapPAEffect.TabIndex = 12;
			// 
			// label61
			// 
			this.label61.Location = new System.Drawing.Point(8, 193);
			this.label61.Name = "label61";
			this.label61.Size = new System.Drawing.Size(88, 16);
			this.label61.TabIndex = 13;
			this.label61.Text = "Round";
			// 
			// nWeapPAround
			// 
			this.nWeapPAround.Location = new System.Drawing.Point(100, 190);
			this.nWeapPAround.Maximum = new decimal(new int[] {
				65535,
				0,
				0,
				0});
			this.nWeapPAround.Name = "nWeapPAround";
			this.nWeapPAround.Size = new System.Drawing.Size(80, 20);
			this.nWeapPAround.TabIndex = 14;
			// 
			// label100
			// 
			this.label100.Location = new System.Drawing.Point(240, 37);
			this.label100.Name = "label100";
			this.label100.Size = new System.Drawing.Size(80, 16);
			this.label100.TabIndex = 15;
			this.label100.Text = "Time";
			// 
			// nWeapPAtime
			// 
			this.nWeapPAtime.Location = new System.Drawing.Point(324, 34);
			this.nWeapPAtime.Maximum = new decimal(new int[] {
				65535,
				0,
				0,
				0});
			this.nWeapPAtime.Name = "nWeapPAtime";
			this.nWeapPAtime.Size = new System.Drawing.Size(80, 20);
			this.nWeapPAtime.TabIndex = 16;
			// 
			// label62
			// 
			this.label62.Location = new System.Drawing.Point(240, 63);
			this.label62.Name = "label62";
			this.label62.Size = new System.Drawing.Size(80, 16);
			this.label62.TabIndex = 17;
			this.label62.Text = "Anim 2";
			// 
			// nWeapPAanim2
			// 
			this.nWeapPAanim2.Location = new System.Drawing.Point(324, 60);
			this.nWeapPAanim2.Maximum = new decimal(new int[] {
				255,
				0,
				0,
				0});
			this.nWeapPAanim2.Name = "nWeapPAanim2";
			this.nWeapPAanim2.Size = new System.Drawing.Size(80, 20);
			this.nWeapPAanim2.TabIndex = 18;
			// 
			// label57
			// 
			this.label57.Location = new System.Drawing.Point(240, 89);
			this.label57.Name = "label57";
			this.label57.Size = new System.Drawing.Size(80, 16);
			this.label57.TabIndex = 19;
			this.label57.Text = "Picture";
			// 
			// txtWeapPApic
			// 
			this.txtWeapPApic.Location = new System.Drawing.Point(324, 86);
			this.txtWeapPApic.Name = "txtWeapPApic";
			this.txtWeapPApic.Size = new System.Drawing.Size(200, 20);
			this.txtWeapPApic.TabIndex = 20;
			this.txtWeapPApic.Text = "";
			// 
			// label105
			// 
			this.label105.Location = new System.Drawing.Point(240, 115);
			this.label105.Name = "label105";
			this.label105.Size = new System.Drawing.Size(80, 16);
			this.label105.TabIndex = 21;
			this.label105.Text = "Sound id";
			// 
			// txtWeapPASoundId
			// 
			this.txtWeapPASoundId.Location = new System.Drawing.Point(324, 112);
			this.txtWeapPASoundId.Name = "txtWeapPASoundId";
			this.txtWeapPASoundId.Size = new System.Drawing.Size(200, 20);
			this.txtWeapPASoundId.TabIndex = 22;
			this.txtWeapPASoundId.Text = "";
			// 
			// cbWeapPAaim
			// 
			this.cbWeapPAaim.Location = new System.Drawing.Point(240, 138);
			this.cbWeapPAaim.Name = "cbWeapPAaim";
			this.cbWeapPAaim.Size = new System.Drawing.Size(120, 20);
			this.cbWeapPAaim.TabIndex = 23;
			this.cbWeapPAaim.Text = "Aim";
			// 
			// cbWeapPAremove
			// 
			this.cbWeapPAremove.Location = new System.Drawing.Point(240, 160);
			this.cbWeapPAremove.Name = "cbWeapPAremove";
			this.cbWeapPAremove.Size = new System.Drawing.Size(120, 20);
			this.cbWeapPAremove.TabIndex = 24;
			this.cbWeapPAremove.Text = "Remove";
			// 
			// tabPage12
			// 
			this.tabPage12.Controls.Add(this.cbWeapSA);
			this.tabPage12.Controls.Add(this.label75);
			this.tabPage12.Controls.Add(this.nWeapSAskill);
			this.tabPage12.Controls.Add(this.label73);
			this.tabPage12.Controls.Add(this.cmbWeapSAtypeattack);
			this.tabPage12.Controls.Add(this.label69);
			this.tabPage12.Controls.Add(this.nWeapSAdmgmin);
			this.tabPage12.Controls.Add(this.label70);
			this.tabPage12.Controls.Add(this.nWeapSAdmgmax);
			this.tabPage12.Controls.Add(this.label68);
			this.tabPage12.Controls.Add(this.nWeapSAdistmax);
			this.tabPage12.Controls.Add(this.label67);
			this.tabPage12.Controls.Add(this.nWeapSAEffect);
			this.tabPage12.Controls.Add(this.label72);
			this.tabPage12.Controls.Add(this.nWeapSAround);
			this.tabPage12.Controls.Add(this.label53);
			this.tabPage12.Controls.Add(this.nWeapSAtime);
			this.tabPage12.Controls.Add(this.label71);
			this.tabPage12.Controls.Add(this.nWeapSAanim2);
			this.tabPage12.Controls.Add(this.label76);
			this.tabPage12.Controls.Add(this.textBox3);
			this.tabPage12.Controls.Add(this.label104);
			this.tabPage12.Controls.Add(this.txtWeapSASoundId);
			this.tabPage12.Controls.Add(this.cbWeapSAaim);
			this.tabPage12.Controls.Add(this.cbWeapSAremove);
			this.tabPage12.Location = new System.Drawing.Point(4, 22);
			this.tabPage12.Name = "tabPage12";
			this.tabPage12.Size = new System.Drawing.Size(716, 314);
			this.tabPage12.TabIndex = 2;
			this.tabPage12.Text = "Secondary attack";
			// 
			// cbWeapSA
			// 
			this.cbWeapSA.Location = new System.Drawing.Point(8, 8);
			this.cbWeapSA.Name = "cbWeapSA";
			this.cbWeapSA.Size = new System.Drawing.Size(200, 20);
			this.cbWeapSA.TabIndex = 0;
			this.cbWeapSA.Text = "Attack enabled";
			// 
			// label75
			// 
			this.label75.Location = new System.Drawing.Point(8, 37);
			this.label75.Name = "label75";
			this.label75.Size = new System.Drawing.Size(88, 16);
			this.label75.TabIndex = 1;
			this.label75.Text = "Skill";
			// 
			// nWeapSAskill
			// 
			this.nWeapSAskill.Location = new System.Drawing.Point(100, 34);
			this.nWeapSAskill.Maximum = new decimal(new int[] {
				65535,
				0,
				0,
				0});
			this.nWeapSAskill.Name = "nWeapSAskill";
			this.nWeapSAskill.Size = new System.Drawing.Size(80, 20);
			this.nWeapSAskill.TabIndex = 2;
			// 
			// label73
			// 
			this.label73.Location = new System.Drawing.Point(8, 63);
			this.label73.Name = "label73";
			this.label73.Size = new System.Drawing.Size(88, 16);
			this.label73.TabIndex = 3;
			this.label73.Text = "Damage type";
			// 
			// cmbWeapSAtypeattack
			// 
			this.cmbWeapSAtypeattack.Location = new System.Drawing.Point(100, 60);
			this.cmbWeapSAtypeattack.Name = "cmbWeapSAtypeattack";
			this.cmbWeapSAtypeattack.Size = new System.Drawing.Size(120, 21);
			this.cmbWeapSAtypeattack.TabIndex = 4;
			// 
			// label69
			// 
			this.label69.Location = new System.Drawing.Point(8, 89);
			this.label69.Name = "label69";
			this.label69.Size = new System.Drawing.Size(88, 16);
			this.label69.TabIndex = 5;
			this.label69.Text = "Damage min";
			// 
			// nWeapSAdmgmin
			// 
			this.nWeapSAdmgmin.Location = new System.Drawing.Point(100, 86);
			this.nWeapSAdmgmin.Maximum = new decimal(new int[] {
				65535,
				0,
				0,
				0});
			this.nWeapSAdmgmin.Name = "nWeapSAdmgmin";
			this.nWeapSAdmgmin.Size = new System.Drawing.Size(80, 20);
			this.nWeapSAdmgmin.TabIndex = 6;
			// 
			// label70
			// 
			this.label70.Location = new System.Drawing.Point(8, 115);
			this.label70.Name = "label70";
			this.label70.Size = new System.Drawing.Size(88, 16);
			this.label70.TabIndex = 7;
			this.label70.Text = "Damage max";
			// 
			// nWeapSAdmgmax
			// 
			this.nWeapSAdmgmax.Location = new System.Drawing.Point(100, 112);
			this.nWeapSAdmgmax.Maximum = new decimal(new int[] {
				65535,
				0,
				0,
				0});
			this.nWeapSAdmgmax.Name = "nWeapSAdmgmax";
			this.nWeapSAdmgmax.Size = new System.Drawing.Size(80, 20);
			this.nWeapSAdmgmax.TabIndex = 8;
			// 
			// label68
			// 
			this.label68.Location = new System.Drawing.Point(8, 141);
			this.label68.Name = "label68";
			this.label68.Size = new System.Drawing.Size(88, 16);
			this.label68.TabIndex = 9;
			this.label68.Text = "Max distance";
			// 
			// nWeapSAdistmax
			// 
			this.nWeapSAdistmax.Location = new System.Drawing.Point(100, 138);
			this.nWeapSAdistmax.Maximum = new decimal(new int[] {
				65535,
				0,
				0,
				0});
			this.nWeapSAdistmax.Name = "nWeapSAdistmax";
			this.nWeapSAdistmax.Size = new System.Drawing.Size(80, 20);
			this.nWeapSAdistmax.TabIndex = 10;
			// 
			// label67
			// 
			this.label67.Location = new System.Drawing.Point(8, 167);
			this.label67.Name = "label67";
			this.label67.Size = new System.Drawing.Size(88, 16);
			this.label67.TabIndex = 11;
			this.label67.Text = "Effect";
			// 
			// nWeapSAEffect
			// 
			this.nWeapSAEffect.Location = new System.Drawing.Point(100, 164);
			this.nWeapSAEffect.Maximum = new decimal(new int[] {
				65535,
				0,
				0,
				0});
			this.nWeapSAEffect.Name = "nWeapSAEffect";
			this.nWeapSAEffect.Size = new System.Drawing.Size(80, 20);
			this.nWeapSAEffect.TabIndex = 12;
			// 
			// label72
			// 
			this.label72.Location = new System.Drawing.Point(8, 193);
			this.label72.Name = "label72";
			this.label72.Size = new System.Drawing.Size(88, 16);
			this.label72.TabIndex = 13;
			this.label72.Text = "Round";
			// 
			// nWeapSAround
			// 
			this.nWeapSAround.Location = new System.Drawing.Point(100, 190);
			this.nWeapSAround.Maximum = new decimal(new int[] {
				65535,
				0,
				0,
				0});
			this.nWeapSAround.Name = "nWeapSAround";
			this.nWeapSAround.Size = new System.Drawing.Size(80, 20);
			this.nWeapSAround.TabIndex = 14;
			// 
			// label53
			// 
			this.label53.Location = new System.Drawing.Point(240, 37);
			this.label53.Name = "label53";
			this.label53.Size = new System.Drawing.Size(80, 16);
			this.label53.TabIndex = 15;
			this.label53.Text = "Time";
			// 
			// nWeapSAtime
			// 
			this.nWeapSAtime.Location = new System.Drawing.Point(324, 34);
			this.nWeapSAtime.Maximum = new decimal(new int[] {
				65535,
				0,
				0,
				0});
			this.nWeapSAtime.Name = "nWeapSAtime";
			this.nWeapSAtime.Size = new System.Drawing.Size(80, 20);
			this.nWeapSAtime.TabIndex = 16;
			// 
			// label71
			// 
			this.label71.Location = new System.Drawing.Point(240, 63);
			this.label71.Name = "label71";
			this.label71.Size = new System.Drawing.Size(80, 16);
			this.label71.TabIndex = 17;
			this.label71.Text = "Anim 2";
			// 
			// nWeapSAanim2
			// 
			this.nWeapSAanim2.Location = new System.Drawing.Point(324, 60);
			this.nWeapSAanim2.Maximum = new decimal(new int[] {
				255,
				0,
				0,
				0});
			this.nWeapSAanim2.Name = "nWeapSAanim2";
			this.nWeapSAanim2.Size = new System.Drawing.Size(80, 20);
			this.nWeapSAanim2.TabIndex = 18;
			// 
			// label76
			// 
			this.label76.Location = new System.Drawing.Point(240, 89);
			this.label76.Name = "label76";
			this.label76.Size = new System.Drawing.Size(80, 16);
			this.label76.TabIndex = 19;
			this.label76.Text = "Picture";
			// 
			// textBox3
			// 
			this.textBox3.Location = new System.Drawing.Point(324, 86);
			this.textBox3.Name = "textBox3";
			this.textBox3.Size = new System.Drawing.Size(200, 20);
			this.textBox3.TabIndex = 20;
			this.textBox3.Text = "";
			// 
			// label104
			// 
			this.label104.Location = new System.Drawing.Point(240, 115);
			this.label104.Name = "label104";
			this.label104.Size = new System.Drawing.Size(80, 16);
			this.label104.TabIndex = 21;
			this.label104.Text = "Sound id";
			// 
			// txtWeapSASoundId
			// 
			this.txtWeapSASoundId.Location = new System.Drawing.Point(324, 112);
			this.txtWeapSASoundId.Name = "txtWeapSASoundId";
			this.txtWeapSASoundId.Size = new System.Drawing.Size(200, 20);
			this.txtWeapSASoundId.TabIndex = 22;
			this.txtWeapSASoundId.Text = "";
			// 
			// cbWeapSAaim
			// 
			this.cbWeapSAaim.Location = new System.Drawing.Point(240, 138);
			this.cbWeapSAaim.Name = "cbWeapSAaim";
			this.cbWeapSAaim.Size = new System.Drawing.Size(120, 20);
			this.cbWeapSAaim.TabIndex = 23;
			this.cbWeapSAaim.Text = "Aim";
			// 
			// cbWeapSAremove
			// 
			this.cbWeapSAremove.Location = new System.Drawing.Point(240, 160);
			this.cbWeapSAremove.Name = "cbWeapSAremove";
			this.cbWeapSAremove.Size = new System.Drawing.Size(120, 20);
			this.cbWeapSAremove.TabIndex = 24;
			this.cbWeapSAremove.Text = "Remove";
			// 
			// tabPage13
			// 
			this.tabPage13.Controls.Add(this.cbWeapTA);
			this.tabPage13.Controls.Add(this.label85);
			this.tabPage13.Controls.Add(this.nWeapTAskill);
			this.tabPage13.Controls.Add(this.label83);
			this.tabPage13.Controls.Add(this.cmbWeapTAtypeattack);
			this.tabPage13.Controls.Add(this.label79);
			this.tabPage13.Controls.Add(this.nWeapTAdmgmin);
			this.tabPage13.Controls.Add(this.label80);
			this.tabPage13.Controls.Add(this.nWeapTAdmgmax);
			this.tabPage13.Controls.Add(this.label78);
			this.tabPage13.Controls.Add(this.nWeapTAdistmax);
			this.tabPage13.Controls.Add(this.label77);
			this.tabPage13.Controls.Add(this.nWeapTAEffect);
			this.tabPage13.Controls.Add(this.label82);
			this.tabPage13.Controls.Add(this.nWeapTAround);
			this.tabPage13.Controls.Add(this.label54);
			this.tabPage13.Controls.Add(this.nWeapTAtime);
			this.tabPage13.Controls.Add(this.label81);
			this.tabPage13.Controls.Add(this.nWeapTAanim2);
			this.tabPage13.Controls.Add(this.label86);
			this.tabPage13.Controls.Add(this.txtWeapTApic);
			this.tabPage13.Controls.Add(this.label106);
			this.tabPage13.Controls.Add(this.txtWeapTASoundId);
			this.tabPage13.Controls.Add(this.cbWeapTAaim);
			this.tabPage13.Controls.Add(this.cbWeapTAremove);
			this.tabPage13.Location = new System.Drawing.Point(4, 22);
			this.tabPage13.Name = "tabPage13";
			this.tabPage13.Size = new System.Drawing.Size(716, 314);
			this.tabPage13.TabIndex = 3;
			this.tabPage13.Text = "Third attack";
			// 
			// cbWeapTA
			// 
			this.cbWeapTA.Location = new System.Drawing.Point(8, 8);
			this.cbWeapTA.Name = "cbWeapTA";
			this.cbWeapTA.Size = new System.Drawing.Size(200, 20);
			this.cbWeapTA.TabIndex = 0;
			this.cbWeapTA.Text = "Attack enabled";
			// 
			// label85
			// 
			this.label85.Location = new System.Drawing.Point(8, 37);
			this.label85.Name = "label85";
			this.label85.Size = new System.Drawing.Size(88, 16);
			this.label85.TabIndex = 1;
			this.label85.Text = "Skill";
			// 
			// nWeapTAskill
			// 
			this.nWeapTAskill.Location = new System.Drawing.Point(100, 34);
			this.nWeapTAskill.Maximum = new decimal(new int[] {
				65535,
				0,
				0,
				0});
			this.nWeapTAskill.Name = "nWeapTAskill";
			this.nWeapTAskill.Size = new System.Drawing.Size(80, 20);
			this.nWeapTAskill.TabIndex = 2;
			// 
			// label83
			// 
			this.label83.Location = new System.Drawing.Point(8, 63);
			this.label83.Name = "label83";
			this.label83.Size = new System.Drawing.Size(88, 16);
			this.label83.TabIndex = 3;
			this.label83.Text = "Damage type";
			// 
			// cmbWeapTAtypeattack
			// 
			this.cmbWeapTAtypeattack.Location = new System.Drawing.Point(100, 60);
			this.cmbWeapTAtypeattack.Name = "cmbWeapTAtypeattack";
			this.cmbWeapTAtypeattack.Size = new System.Drawing.Size(120, 21);
			this.cmbWeapTAtypeattack.TabIndex = 4;
			// 
			// label79
			// 
			this.label79.Location = new System.Drawing.Point(8, 89);
			this.label79.Name = "label79";
			this.label79.Size = new System.Drawing.Size(88, 16);
			this.label79.TabIndex = 5;
			this.label79.Text = "Damage min";
			// 
			// nWeapTAdmgmin
			// 
			this.nWeapTAdmgmin.Location = new System.Drawing.Point(100, 86);
			this.nWeapTAdmgmin.Maximum = new decimal(new int[] {
				65535,
				0,
				0,
				0});
			this.nWeapTAdmgmin.Name = "nWeapTAdmgmin";
			this.nWeapTAdmgmin.Size = new System.Drawing.Size(80, 20);
			this.nWeapTAdmgmin.TabIndex = 6;
			// 
			// label80
			// 
			this.label80.Location = new System.Drawing.Point(8, 115);
			this.label80.Name = "label80";
			this.label80.Size = new System.Drawing.Size(88, 16);
			this.label80.TabIndex = 7;
			this.label80.Text = "Damage max";
			// 
			// nWeapTAdmgmax
			// 
			this.nWeapTAdmgmax.Location = new System.Drawing.Point(100, 112);
			this.nWeapTAdmgmax.Maximum = new decimal(new int[] {
				65535,
				0,
				0,
				0});
			this.nWeapTAdmgmax.Name = "nWeapTAdmgmax";
			this.nWeapTAdmgmax.Size = new System.Drawing.Size(80, 20);
			this.nWeapTAdmgmax.TabIndex = 8;
			// 
			// label78
			// 
			this.label78.Location = new System.Drawing.Point(8, 141);
			this.label78.Name = "label78";
			this.label78.Size = new System.Drawing.Size(88, 16);
			this.label78.TabIndex = 9;
			this.label78.Text = "Max distance";
			// 
			// nWeapTAdistmax
			// 
			this.nWeapTAdistmax.Location = new System.Drawing.Point(100, 138);
			this.nWeapTAdistmax.Maximum = new decimal(new int[] {
				65535,
				0,
				0,
				0});
			this.nWeapTAdistmax.Name = "nWeapTAdistmax";
			this.nWeapTAdistmax.Size = new System.Drawing.Size(80, 20);
			this.nWeapTAdistmax.TabIndex = 10;
			// 
			// label77
			// 
			this.label77.Location = new System.Drawing.Point(8, 167);
			this.label77.Name = "label77";
			this.label77.Size = new System.Drawing.Size(88, 16);
			this.label77.TabIndex = 11;
			this.label77.Text = "Effect";
			// 
			// nWeapTAEffect
			// 
			this.nWeapTAEffect.Location = new System.Drawing.Point(100, 164);
			this.nWeapTAEffect.Maximum = new decimal(new int[] {
				65535,
				0,
				0,
				0});
			this.nWeapTAEffect.Name = "nWeapTAEffect";
			this.nWeapTAEffect.Size = new System.Drawing.Size(80, 20);
			this.nWeapTAEffect.TabIndex = 12;
			// 
			// label82
			// 
			this.label82.Location = new System.Drawing.Point(8, 193);
			this.label82.Name = "label82";
			this.label82.Size = new System.Drawing.Size(88, 16);
			this.label82.TabIndex = 13;
			this.label82.Text = "Round";
			// 
			// nWeapTAround
			// 
			this.nWeapTAround.Location = new System.Drawing.Point(100, 190);
			this.nWeapTAround.Maximum = new decimal(new int[] {
				65535,
				0,
				0,
				0});
			this.nWeapTAround.Name = "nWeapTAround";
			this.nWeapTAround.Size = new System.Drawing.Size(80, 20);
			this.nWeapTAround.TabIndex = 14;
			this.nWeapTAround.ValueChanged += new System.EventHandler(this.nWeapTAround_ValueChanged);
			// 
			// label54
			// 
			this.label54.Location = new System.Drawing.Point(240, 37);
			this.label54.Name = "label54";
			this.label54.Size = new System.Drawing.Size(80, 16);
			this.label54.TabIndex = 15;
			this.label54.Text = "Time";
			// 
			// nWeapTAtime
			// 
			this.nWeapTAtime.Location = new System.Drawing.Point(324, 34);
			this.nWeapTAtime.Maximum = new decimal(new int[] {
				65535,
				0,
				0,
				0});
			this.nWeapTAtime.Name = "nWeapTAtime";
			this.nWeapTAtime.Size = new System.Drawing.Size(80, 20);
			this.nWeapTAtime.TabIndex = 16;
			this.nWeapTAtime.ValueChanged += new System.EventHandler(this.nWeapTAtime_ValueChanged);
			// 
			// label81
			// 
			this.label81.Location = new System.Drawing.Point(240, 63);
			this.label81.Name = "label81";
			this.label81.Size = new System.Drawing.Size(80, 16);
			this.label81.TabIndex = 17;
			this.label81.Text = "Anim 2";
			// 
			// nWeapTAanim2
			// 
			this.nWeapTAanim2.Location = new System.Drawing.Point(324, 60);
			this.nWeapTAanim2.Maximum = new decimal(new int[] {
				255,
				0,
				0,
				0});
			this.nWeapTAanim2.Name = "nWeapTAanim2";
			this.nWeapTAanim2.Size = new System.Drawing.Size(80, 20);
			this.nWeapTAanim2.TabIndex = 18;
			// 
			// label86
			// 
			this.label86.Location = new System.Drawing.Point(240, 89);
			this.label86.Name = "label86";
			this.label86.Size = new System.Drawing.Size(80, 16);
			this.label86.TabIndex = 19;
			this.label86.Text = "Picture";
			// 
			// txtWeapTApic
			// 
			this.txtWeapTApic.Location = new System.Drawing.Point(324, 86);
			this.txtWeapTApic.Name = "txtWeapTApic";
			this.txtWeapTApic.Size = new System.Drawing.Size(200, 20);
			this.txtWeapTApic.TabIndex = 20;
			this.txtWeapTApic.Text = "";
			// 
			// label106
			// 
			this.label106.Location = new System.Drawing.Point(240, 115);
			this.label106.Name = "label106";
			this.label106.Size = new System.Drawing.Size(80, 16);
			this.label106.TabIndex = 21;
			this.label106.Text = "Sound id";
			// 
			// txtWeapTASoundId
			// 
			this.txtWeapTASoundId.Location = new System.Drawing.Point(324, 112);
			this.txtWeapTASoundId.Name = "txtWeapTASoundId";
			this.txtWeapTASoundId.Size = new System.Drawing.Size(200, 20);
			this.txtWeapTASoundId.TabIndex = 22;
			this.txtWeapTASoundId.Text = "";
			// 
			// cbWeapTAaim
			// 
			this.cbWeapTAaim.Location = new System.Drawing.Point(240, 138);
			this.cbWeapTAaim.Name = "cbWeapTAaim";
			this.cbWeapTAaim.Size = new System.Drawing.Size(120, 20);
			this.cbWeapTAaim.TabIndex = 23;
			this.cbWeapTAaim.Text = "Aim";
			// 
			// cbWeapTAremove
			// 
			this.cbWeapTAremove.Location = new System.Drawing.Point(240, 160);
			this.cbWeapTAremove.Name = "cbWeapTAremove";
			this.cbWeapTAremove.Size = new System.Drawing.Size(120, 20);
			this.cbWeapTAremove.TabIndex = 24;
			this.cbWeapTAremove.Text = "Remove";
			// 
			// tAmmo
			// 
			this.tAmmo.Controls.Add(this.label87);
			this.tAmmo.Controls.Add(this.nAmmoCaliber);
			this.tAmmo.Controls.Add(this.label88);
			this.tAmmo.Controls.Add(this.nAmmoSCount);
			this.tAmmo.Controls.Add(this.label21);
			this.tAmmo.Controls.Add(this.numAmmoACMod);
			this.tAmmo.Controls.Add(this.label39);
			this.tAmmo.Controls.Add(this.numAmmoDRMod);
			this.tAmmo.Controls.Add(this.label93);
			this.tAmmo.Controls.Add(this.numAmmoDmgMult);
			this.tAmmo.Controls.Add(this.label9);
			this.tAmmo.Controls.Add(this.numAmmoDmgDiv);
			this.tAmmo.Location = new System.Drawing.Point(4, 22);
			this.tAmmo.Name = "tAmmo";
			this.tAmmo.Size = new System.Drawing.Size(736, 352);
			this.tAmmo.TabIndex = 3;
			this.tAmmo.Text = "Ammo";
			// 
			// label87
			// 
			this.label87.Location = new System.Drawing.Point(8, 11);
			this.label87.Name = "label87";
			this.label87.Size = new System.Drawing.Size(80, 16);
			this.label87.TabIndex = 0;
			this.label87.Text = "Caliber";
			// 
			// nAmmoCaliber
			// 
			this.nAmmoCaliber.Location = new System.Drawing.Point(92, 8);
			this.nAmmoCaliber.Maximum = new decimal(new int[] {
				65535,
				0,
				0,
				0});
			this.nAmmoCaliber.Name = "nAmmoCaliber";
			this.nAmmoCaliber.Size = new System.Drawing.Size(80, 20);
			this.nAmmoCaliber.TabIndex = 1;
			this.nAmmoCaliber.ValueChanged += new System.EventHandler(this.nAmmoCaliber_ValueChanged);
			// 
			// label88
			// 
			this.label88.Location = new System.Drawing.Point(8, 37);
			this.label88.Name = "label88";
			this.label88.Size = new System.Drawing.Size(80, 16);
			this.label88.TabIndex = 2;
			this.label88.Text = "Start count";
			// 
			// nAmmoSCount
			// 
			this.nAmmoSCount.Location = new System.Drawing.Point(92, 34);
			this.nAmmoSCount.Maximum = new decimal(new int[] {
				1000000,
				0,
				0,
				0});
			this.nAmmoSCount.Name = "nAmmoSCount";
			this.nAmmoSCount.Size = new System.Drawing.Size(80, 20);
			this.nAmmoSCount.TabIndex = 3;
			// 
			// label21
			// 
			this.label21.Location = new System.Drawing.Point(8, 63);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(80, 16);
			this.label21.TabIndex = 4;
			this.label21.Text = "AC mod";
			// 
			// numAmmoACMod
			// 
			this.numAmmoACMod.Location = new System.Drawing.Point(92, 60);
			this.numAmmoACMod.Maximum = new decimal(new int[] {
				255,
				0,
				0,
				0});
			this.numAmmoACMod.Minimum = new decimal(new int[] {
				255,
				0,
				0,
				-2147483648});
			this.numAmmoACMod.Name = "numAmmoACMod";
			this.numAmmoACMod.Size = new System.Drawing.Size(80, 20);
			this.numAmmoACMod.TabIndex = 5;
			// 
			// label39
			// 
			this.label39.Location = new System.Drawing.Point(8, 89);
			this.label39.Name = "label39";
			this.label39.Size = new System.Drawing.Size(80, 16);
			this.label39.TabIndex = 6;
			this.label39.Text = "DR mod";
			// 
			// numAmmoDRMod
			// 
			this.numAmmoDRMod.Location = new System.Drawing.Point(92, 86);
			this.numAmmoDRMod.Maximum = new decimal(new int[] {
				255,
				0,
				0,
				0});
			this.numAmmoDRMod.Minimum = new decimal(new int[] {
				255,
				0,
				0,
				-2147483648});
			this.numAmmoDRMod.Name = "numAmmoDRMod";
			this.numAmmoDRMod.Size = new System.Drawing.Size(80, 20);
			this.numAmmoDRMod.TabIndex = 7;
			// 
			// label93
			// 
			this.label93.Location = new System.Drawing.Point(8, 115);
			this.label93.Name = "label93";
			this.label93.Size = new System.Drawing.Size(80, 16);
			this.label93.TabIndex = 8;
			this.label93.Text = "Damage mult";
			// 
			// numAmmoDmgMult
			// 
			this.numAmmoDmgMult.Location = new System.Drawing.Point(92, 112);
			this.numAmmoDmgMult.Maximum = new decimal(new int[] {
				65535,
				0,
				0,
				0});
			this.numAmmoDmgMult.Name = "numAmmoDmgMult";
			this.numAmmoDmgMult.Size = new System.Drawing.Size(80, 20);
			this.numAmmoDmgMult.TabIndex = 9;
			// 
			// label9
			// 
			this.label9.Location = new System.Drawing.Point(8, 141);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(80, 16);
			this.label9.TabIndex = 10;
			this.label9.Text = "Damage div";
			// 
			// numAmmoDmgDiv
			// 
			this.numAmmoDmgDiv.Location = new System.Drawing.Point(92, 138);
			this.numAmmoDmgDiv.Maximum = new decimal(new int[] {
				65535,
				0,
				0,
				0});
			this.numAmmoDmgDiv.Name = "numAmmoDmgDiv";
			this.numAmmoDmgDiv.Size = new System.Drawing.Size(80, 20);
			this.numAmmoDmgDiv.TabIndex = 11;
			// 
			// tMisc
			// 
			this.tMisc.Location = new System.Drawing.Point(4, 22);
			this.tMisc.Name = "tMisc";
			this.tMisc.Size = new System.Drawing.Size(736, 352);
			this.tMisc.TabIndex = 4;
			this.tMisc.Text = "Misc";
			// 
			// tMiscEx
			// 
			this.tMiscEx.Controls.Add(this.label94);
			this.tMiscEx.Controls.Add(this.numMisc2SV1);
			this.tMiscEx.Controls.Add(this.label95);
			this.tMiscEx.Controls.Add(this.numMisc2SV2);
			this.tMiscEx.Controls.Add(this.label96);
			this.tMiscEx.Controls.Add(this.numMisc2SV3);
			this.tMiscEx.Controls.Add(this.groupBox5);
			this.tMiscEx.Location = new System.Drawing.Point(4, 22);
			this.tMiscEx.Name = "tMiscEx";
			this.tMiscEx.Size = new System.Drawing.Size(736, 352);
			this.tMiscEx.TabIndex = 5;
			this.tMiscEx.Text = "Misc Ex";
			// 
			// label94
			// 
			this.label94.Location = new System.Drawing.Point(8, 11);
			this.label94.Name = "label94";
			this.label94.Size = new System.Drawing.Size(80, 16);
			this.label94.TabIndex = 0;
			this.label94.Text = "Start value 1";
			// 
			// numMisc2SV1
			// 
			this.numMisc2SV1.Location = new System.Drawing.Point(92, 8);
			this.numMisc2SV1.Maximum = new decimal(new int[] {
				1000000,
				0,
				0,
				0});
			this.numMisc2SV1.Name = "numMisc2SV1";
			this.numMisc2SV1.Size = new System.Drawing.Size(90, 20);
			this.numMisc2SV1.TabIndex = 1;
			// 
			// label95
			// 
			this.label95.Location = new System.Drawing.Point(8, 37);
			this.label95.Name = "label95";
			this.label95.Size = new System.Drawing.Size(80, 16);
			this.label95.TabIndex = 2;
			this.label95.Text = "Start value 2";
			// 
			// numMisc2SV2
			// 
			this.numMisc2SV2.Location = new System.Drawing.Point(92, 34);
			this.numMisc2SV2.Maximum = new decimal(new int[] {
				1000000,
				0,
				0,
				0});
			this.numMisc2SV2.Name = "numMisc2SV2";
			this.numMisc2SV2.Size = new System.Drawing.Size(90, 20);
			this.numMisc2SV2.TabIndex = 3;
			// 
			// label96
			// 
			this.label96.Location = new System.Drawing.Point(8, 63);
			this.label96.Name = "label96";
			this.label96.Size = new System.Drawing.Size(80, 16);
			this.label96.TabIndex = 4;
			this.label96.Text = "Start value 3";
			// 
			// numMisc2SV3
			// 
			this.numMisc2SV3.Location = new System.Drawing.Point(92, 60);
			this.numMisc2SV3.Maximum = new decimal(new int[] {
				1000000,
				0,
				0,
				0});
			this.numMisc2SV3.Name = "numMisc2SV3";
			this.numMisc2SV3.Size = new System.Drawing.Size(90, 20);
			this.numMisc2SV3.TabIndex = 5;
			// 
			// groupBox5
			// 
			this.groupBox5.Controls.Add(this.cbMisc2IsCar);
			this.groupBox5.Controls.Add(this.label84);
			this.groupBox5.Controls.Add(this.numMisc2CarSpeed);
			this.groupBox5.Controls.Add(this.label101);
			this.groupBox5.Controls.Add(this.numMisc2CarNegotiability);
			this.groupBox5.Controls.Add(this.label114);
			this.groupBox5.Controls.Add(this.numMisc2CarWearConsumption);
			this.groupBox5.Controls.Add(this.label115);
			this.groupBox5.Controls.Add(this.numMisc2CarCritCapacity);
			this.groupBox5.Controls.Add(this.label116);
			this.groupBox5.Controls.Add(this.numMisc2CarFuelTank);
			this.groupBox5.Controls.Add(this.label117);
			this.groupBox5.Controls.Add(this.numMisc2CarRunToBreak);
			this.groupBox5.Controls.Add(this.label11);
			this.groupBox5.Controls.Add(this.numMisc2CarFuelConsumption);
			this.groupBox5.Controls.Add(this.label10);
			this.groupBox5.Controls.Add(this.numMisc2CarEntire);
			this.groupBox5.Controls.Add(this.label109);
			this.groupBox5.Controls.Add(this.txtMisc2CarBlocks);
			this.groupBox5.Controls.Add(this.label111);
			this.groupBox5.Controls.Add(this.txtMisc2CarBag1);
			this.groupBox5.Controls.Add(this.label112);
			this.groupBox5.Controls.Add(this.txtMisc2CarBag2);
			this.groupBox5.Controls.Add(this.label110);
			this.groupBox5.Controls.Add(this.rbMisc2CarWater);
			this.groupBox5.Controls.Add(this.rbMisc2CarGround);
			this.groupBox5.Controls.Add(this.rbMisc2CarFly);
			this.groupBox5.Location = new System.Drawing.Point(200, 4);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new System.Drawing.Size(528, 266);
			this.groupBox5.TabIndex = 6;
			this.groupBox5.Text = "Car";
			// 
			// cbMisc2IsCar
			// 
			this.cbMisc2IsCar.Location = new System.Drawing.Point(8, 18);
			this.cbMisc2IsCar.Name = "cbMisc2IsCar";
			this.cbMisc2IsCar.Size = new System.Drawing.Size(120, 20);
			this.cbMisc2IsCar.TabIndex = 0;
			this.cbMisc2IsCar.Text = "Is car";
			// 
			// label84
			// 
			this.label84.Location = new System.Drawing.Point(8, 47);
			this.label84.Name = "label84";
			this.label84.Size = new System.Drawing.Size(112, 16);
			this.label84.TabIndex = 1;
			this.label84.Text = "Speed";
			// 
			// numMisc2CarSpeed
			// 
			this.numMisc2CarSpeed.Location = new System.Drawing.Point(124, 44);
			this.numMisc2CarSpeed.Maximum = new decimal(new int[] {
				65535,
				0,
				0,
				0});
			this.numMisc2CarSpeed.Name = "numMisc2CarSpeed";
			this.numMisc2CarSpeed.Size = new System.Drawing.Size(80, 20);
			this.numMisc2CarSpeed.TabIndex = 2;
			// 
			// label101
			// 
			this.label101.Location = new System.Drawing.Point(8, 73);
			this.label101.Name = "label101";
			this.label101.Size = new System.Drawing.Size(112, 16);
			this.label101.TabIndex = 3;
			this.label101.Text = "Negotiability";
			// 
			// numMisc2CarNegotiability
			// 
			this.numMisc2CarNegotiability.Location = new System.Drawing.Point(124, 70);
			this.numMisc2CarNegotiability.Maximum = new decimal(new int[] {
				65535,
				0,
				0,
				0});
			this.numMisc2CarNegotiability.Name = "numMisc2CarNegotiability";
			this.numMisc2CarNegotiability.Size = new System.Drawing.Size(80, 20);
			this.numMisc2CarNegotiability.TabIndex = 4;
			// 
			// label114
			// 
			this.label114.Location = new System.Drawing.Point(8, 99);
			this.label114.Name = "label114";
			this.label114.Size = new System.Drawing.Size(112, 16);
			this.label114.TabIndex = 5;
			this.label114.Text = "Wear consumption";
			// 
			// numMisc2CarWearConsumption
			// 
			this.numMisc2CarWearConsumption.Location = new System.Drawing.Point(124, 96);
			this.numMisc2CarWearConsumption.Maximum = new decimal(new int[] {
				65535,
				0,
				0,
				0});
			this.numMisc2CarWearConsumption.Name = "numMisc2CarWearConsumption";
			this.numMisc2CarWearConsumption.Size = new System.Drawing.Size(80, 20);
			this.numMisc2CarWearConsumption.TabIndex = 6;
			// 
			// label115
			// 
			this.label115.Location = new System.Drawing.Point(8, 125);
			this.label115.Name = "label115";
			this.label115.Size = new System.Drawing.Size(112, 16);
			this.label115.TabIndex = 7;
			this.label115.Text = "Crit capacity";
			// 
			// numMisc2CarCritCapacity
			// 
			this.numMisc2CarCritCapacity.Location = new System.Drawing.Point(124, 122);
			this.numMisc2CarCritCapacity.Maximum = new decimal(new int[] {
				65535,
				0,
				0,
				0});
			this.numMisc2CarCritCapacity.Name = "numMisc2CarCritCapacity";
			this.numMisc2CarCritCapacity.Size = new System.Drawing.Size(80, 20);
			this.numMisc2CarCritCapacity.TabIndex = 8;
			// 
			// label116
			// 
			this.label116.Location = new System.Drawing.Point(8, 151);
			this.label116.Name = "label116";
			this.label116.Size = new System.Drawing.Size(112, 16);
			this.label116.TabIndex = 9;
			this.label116.Text = "Fuel tank";
			// 
			// numMisc2CarFuelTank
			// 
			this.numMisc2CarFuelTank.Location = new System.Drawing.Point(124, 148);
			this.numMisc2CarFuelTank.Maximum = new decimal(new int[] {
				1000000,
				0,
				0,
				0});
			this.numMisc2CarFuelTank.Name = "numMisc2CarFuelTank";
			this.numMisc2CarFuelTank.Size = new System.Drawing.Size(80, 20);
			this.numMisc2CarFuelTank.TabIndex = 10;
			// 
			// label117
			// 
			this.label117.Location = new System.Drawing.Point(8, 177);
			this.label117.Name = "label117";
			this.label117.Size = new System.Drawing.Size(112, 16);
			this.label117.TabIndex = 11;
			this.label117.Text = "Run to break";
			// 
			// numMisc2CarRunToBreak
			// 
			this.numMisc2CarRunToBreak.Location = new System.Drawing.Point(124, 174);
			this.numMisc2CarRunToBreak.Maximum = new decimal(new int[] {
				1000000,
				0,
				0,
				0});
			this.numMisc2CarRunToBreak.Name = "numMisc2CarRunToBreak";
			this.numMisc2CarRunToBreak.Size = new System.Drawing.Size(80, 20);
			this.numMisc2CarRunToBreak.TabIndex = 12;
			// 
			// label11
			// 
			this.label11.Location = new System.Drawing.Point(8, 203);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(112, 16);
			this.label11.TabIndex = 13;
			this.label11.Text = "Fuel consumption";
			// 
			// numMisc2CarFuelConsumption
			// 
			this.numMisc2CarFuelConsumption.Location = new System.Drawing.Point(124, 200);
			this.numMisc2CarFuelConsumption.Maximum = new decimal(new int[] {
				65535,
				0,
				0,
				0});
			this.numMisc2CarFuelConsumption.Name = "numMisc2CarFuelConsumption";
			this.numMisc2CarFuelConsumption.Size = new System.Drawing.Size(80, 20);
			this.numMisc2CarFuelConsumption.TabIndex = 14;
			// 
			// label10
			// 
			this.label10.Location = new System.Drawing.Point(8, 229);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(112, 16);
			this.label10.TabIndex = 15;
			this.label10.Text = "Entrance";
			// 
			// numMisc2CarEntire
			// 
			this.numMisc2CarEntire.Location = new System.Drawing.Point(124, 226);
			this.numMisc2CarEntire.Maximum = new decimal(new int[] {
				65535,
				0,
				0,
				0});
			this.numMisc2CarEntire.Name = "numMisc2CarEntire";
			this.numMisc2CarEntire.Size = new System.Drawing.Size(80, 20);
			this.numMisc2CarEntire.TabIndex = 16;
			// 
			// label109
			// 
			this.label109.Location = new System.Drawing.Point(216, 47);
			this.label109.Name = "label109";
			this.label109.Size = new System.Drawing.Size(64, 16);
			this.label109.TabIndex = 17;
			this.label109.Text = "Blocks";
			// 
			// txtMisc2CarBlocks
			// 
			this.txtMisc2CarBlocks.Location = new System.Drawing.Point(284, 44);
			this.txtMisc2CarBlocks.Name = "txtMisc2CarBlocks";
			this.txtMisc2CarBlocks.Size = new System.Drawing.Size(236, 20);
			this.txtMisc2CarBlocks.TabIndex = 18;
			this.txtMisc2CarBlocks.Text = "";
			// 
			// label111
			// 
			this.label111.Location = new System.Drawing.Point(216, 73);
			this.label111.Name = "label111";
			this.label111.Size = new System.Drawing.Size(64, 16);
			this.label111.TabIndex = 19;
			this.label111.Text = "Bag 1";
			// 
			// txtMisc2CarBag1
			// 
			this.txtMisc2CarBag1.Location = new System.Drawing.Point(284, 70);
			this.txtMisc2CarBag1.Name = "txtMisc2CarBag1";
			this.txtMisc2CarBag1.Size = new System.Drawing.Size(236, 20);
			this.txtMisc2CarBag1.TabIndex = 20;
			this.txtMisc2CarBag1.Text = "";
			// 
			// label112
			// 
			this.label112.Location = new System.Drawing.Point(216, 99);
			this.label112.Name = "label112";
			this.label112.Size = new System.Drawing.Size(64, 16);
			this.label112.TabIndex = 21;
			this.label112.Text = "Bag 2";
			// 
			// txtMisc2CarBag2
			// 
			this.txtMisc2CarBag2.Location = new System.Drawing.Point(284, 96);
			this.txtMisc2CarBag2.Name = "txtMisc2CarBag2";
			this.txtMisc2CarBag2.Size = new System.Drawing.Size(236, 20);
			this.txtMisc2CarBag2.TabIndex = 22;
			this.txtMisc2CarBag2.Text = "";
			// 
			// label110
			// 
			this.label110.Location = new System.Drawing.Point(216, 125);
			this.label110.Name = "label110";
			this.label110.Size = new System.Drawing.Size(64, 16);
			this.label110.TabIndex = 23;
			this.label110.Text = "Movement";
			// 
			// rbMisc2CarWater
			// 
			this.rbMisc2CarWater.Location = new System.Drawing.Point(284, 122);
			this.rbMisc2CarWater.Name = "rbMisc2CarWater";
			this.rbMisc2CarWater.Size = new System.Drawing.Size(76, 20);
			this.rbMisc2CarWater.TabIndex = 24;
			this.rbMisc2CarWater.Text = "Water";
			// 
			// rbMisc2CarGround
			// 
			this.rbMisc2CarGround.Location = new System.Drawing.Point(364, 122);
			this.rbMisc2CarGround.Name = "rbMisc2CarGround";
			this.rbMisc2CarGround.Size = new System.Drawing.Size(76, 20);
			this.rbMisc2CarGround.TabIndex = 25;
			this.rbMisc2CarGround.Text = "Ground";
			// 
			// rbMisc2CarFly
			// 
			this.rbMisc2CarFly.Location = new System.Drawing.Point(444, 122);
			this.rbMisc2CarFly.Name = "rbMisc2CarFly";
			this.rbMisc2CarFly.Size = new System.Drawing.Size(76, 20);
			this.rbMisc2CarFly.TabIndex = 26;
			this.rbMisc2CarFly.Text = "Fly";
			// 
			// tKey
			// 
			this.tKey.Location = new System.Drawing.Point(4, 22);
			this.tKey.Name = "tKey";
			this.tKey.Size = new System.Drawing.Size(736, 352);
			this.tKey.TabIndex = 6;
			this.tKey.Text = "Key";
			// 
			// tContainer
			// 
			this.tContainer.Controls.Add(this.label46);
			this.tContainer.Controls.Add(this.nContSize);
			this.tContainer.Controls.Add(this.cbContChangeble);
			this.tContainer.Controls.Add(this.cbContCannotPickUp);
			this.tContainer.Controls.Add(this.cbContMagicHandsGrnd);
			this.tContainer.Controls.Add(this.cbContIsNoOpen);
			this.tContainer.Location = new System.Drawing.Point(4, 22);
			this.tContainer.Name = "tContainer";
			this.tContainer.Size = new System.Drawing.Size(736, 352);
			this.tContainer.TabIndex = 7;
			this.tContainer.Text = "Container";
			// 
			// label46
			// 
			this.label46.Location = new System.Drawing.Point(8, 11);
			this.label46.Name = "label46";
			this.label46.Size = new System.Drawing.Size(80, 16);
			this.label46.TabIndex = 0;
			this.label46.Text = "Volume";
			// 
			// nContSize
			// 
			this.nContSize.Location = new System.Drawing.Point(92, 8);
			this.nContSize.Maximum = new decimal(new int[] {
				1000000,
				0,
				0,
				0});
			this.nContSize.Name = "nContSize";
			this.nContSize.Size = new System.Drawing.Size(90, 20);
			this.nContSize.TabIndex = 1;
			// 
			// cbContChangeble
			// 
			this.cbContChangeble.Location = new System.Drawing.Point(8, 36);
			this.cbContChangeble.Name = "cbContChangeble";
			this.cbContChangeble.Size = new System.Drawing.Size(200, 20);
			this.cbContChangeble.TabIndex = 2;
			this.cbContChangeble.Text = "Changeable";
			// 
			// cbContCannotPickUp
			// 
			this.cbContCannotPickUp.Location = new System.Drawing.Point(8, 58);
			this.cbContCannotPickUp.Name = "cbContCannotPickUp";
			this.cbContCannotPickUp.Size = new System.Drawing.Size(200, 20);
			this.cbContCannotPickUp.TabIndex = 3;
			this.cbContCannotPickUp.Text = "Cannot pick up";
			// 
			// cbContMagicHandsGrnd
			// 
			this.cbContMagicHandsGrnd.Location = new System.Drawing.Point(8, 80);
			this.cbContMagicHandsGrnd.Name = "cbContMagicHandsGrnd";
			this.cbContMagicHandsGrnd.Size = new System.Drawing.Size(200, 20);
			this.cbContMagicHandsGrnd.TabIndex = 4;
			this.cbContMagicHandsGrnd.Text = "Magic hands (ground)";
			// 
			// cbContIsNoOpen
			// 
			this.cbContIsNoOpen.Location = new System.Drawing.Point(8, 102);
			this.cbContIsNoOpen.Name = "cbContIsNoOpen";
			this.cbContIsNoOpen.Size = new System.Drawing.Size(200, 20);
			this.cbContIsNoOpen.TabIndex = 5;
			this.cbContIsNoOpen.Text = "No open";
			// 
			// tDoor
			// 
			this.tDoor.Controls.Add(this.cbDoorWalkThru);
			this.tDoor.Controls.Add(this.cbDoorIsNoOpen);
			this.tDoor.Location = new System.Drawing.Point(4, 22);
			this.tDoor.Name = "tDoor";
			this.tDoor.Size = new System.Drawing.Size(736, 352);
			this.tDoor.TabIndex = 8;
			this.tDoor.Text = "Door";
			// 
			// cbDoorWalkThru
			// 
			this.cbDoorWalkThru.Location = new System.Drawing.Point(8, 8);
			this.cbDoorWalkThru.Name = "cbDoorWalkThru";
			this.cbDoorWalkThru.Size = new System.Drawing.Size(200, 20);
			this.cbDoorWalkThru.TabIndex = 0;
			this.cbDoorWalkThru.Text = "Walk through";
			// 
			// cbDoorIsNoOpen
			// 
			this.cbDoorIsNoOpen.Location = new System.Drawing.Point(8, 30);
			this.cbDoorIsNoOpen.Name = "cbDoorIsNoOpen";
			this.cbDoorIsNoOpen.Size = new System.Drawing.Size(200, 20);
			this.cbDoorIsNoOpen.TabIndex = 1;
			this.cbDoorIsNoOpen.Text = "No open";
			// 
			// tGrid
			// 
			this.tGrid.Controls.Add(this.groupBox3);
			this.tGrid.Location = new System.Drawing.Point(4, 22);
			this.tGrid.Name = "tGrid";
			this.tGrid.Size = new System.Drawing.Size(736, 352);
			this.tGrid.TabIndex = 9;
			this.tGrid.Text = "Grid";
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.rbGridExitGrid);
			this.groupBox3.Controls.Add(this.rbGridStairs);
			this.groupBox3.Controls.Add(this.rbGridLadderBottom);
			this.groupBox3.Controls.Add(this.rbGridLadderTop);
			this.groupBox3.Controls.Add(this.rbGridElevator);
			this.groupBox3.Controls.Add(this.rbGridElevatr);
			this.groupBox3.Location = new System.Drawing.Point(8, 4);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(200, 164);
			this.groupBox3.TabIndex = 0;
			this.groupBox3.Text = "Grid type";
			// 
			// rbGridExitGrid
			// 
			this.rbGridExitGrid.Location = new System.Drawing.Point(8, 20);
			this.rbGridExitGrid.Name = "rbGridExitGrid";
			this.rbGridExitGrid.Size = new System.Drawing.Size(180, 20);
			this.rbGridExitGrid.TabIndex = 0;
			this.rbGridExitGrid.Text = "Exit grid";
			// 
			// rbGridStairs
			// 
			this.rbGridStairs.Location = new System.Drawing.Point(8, 42);
			this.rbGridStairs.Name = "rbGridStairs";
			this.rbGridStairs.Size = new System.Drawing.Size(180, 20);
			this.rbGridStairs.TabIndex = 1;
			this.rbGridStairs.Text = "Stairs";
			// 
			// rbGridLadderBottom
			// 
			this.rbGridLadderBottom.Location = new System.Drawing.Point(8, 64);
			this.rbGridLadderBottom.Name = "rbGridLadderBottom";
			this.rbGridLadderBottom.Size = new System.Drawing.Size(180, 20);
			this.rbGridLadderBottom.TabIndex = 2;
			this.rbGridLadderBottom.Text = "Ladder bottom";
			// 
			// rbGridLadderTop
			// 
			this.rbGridLadderTop.Location = new System.Drawing.Point(8, 86);
			this.rbGridLadderTop.Name = "rbGridLadderTop";
			this.rbGridLadderTop.Size = new System.Drawing.Size(180, 20);
			this.rbGridLadderTop.TabIndex = 3;
			this.rbGridLadderTop.Text = "Ladder top";
			// 
			// rbGridElevator
			// 
			this.rbGridElevator.Location = new System.Drawing.Point(8, 108);
			this.rbGridElevator.Name = "rbGridElevator";
			this.rbGridElevator.Size = new System.Drawing.Size(180, 20);
			this.rbGridElevator.TabIndex = 4;
			this.rbGridElevator.Text = "Elevator";
			// 
			// rbGridElevatr
			// 
			this.rbGridElevatr.Location = new System.Drawing.Point(8, 130);
			this.rbGridElevatr.Name = "rbGridElevatr";
			this.rbGridElevatr.Size = new System.Drawing.Size(180, 20);
			this.rbGridElevatr.TabIndex = 5;
			this.rbGridElevatr.Text = "Elevator 2";
			// 
			// tGeneric
			// 
			this.tGeneric.Location = new System.Drawing.Point(4, 22);
			this.tGeneric.Name = "tGeneric";
			this.tGeneric.Size = new System.Drawing.Size(736, 352);
			this.tGeneric.TabIndex = 10;
			this.tGeneric.Text = "Generic";
			// 
			// tWall
			// 
			this.tWall.Controls.Add(this.cbWallTransEnd);
			this.tWall.Location = new System.Drawing.Point(4, 22);
			this.tWall.Name = "tWall";
			this.tWall.Size = new System.Drawing.Size(736, 352);
			this.tWall.TabIndex = 11;
			this.tWall.Text = "Wall";
			// 
			// cbWallTransEnd
			// 
			this.cbWallTransEnd.Location = new System.Drawing.Point(8, 8);
			this.cbWallTransEnd.Name = "cbWallTransEnd";
			this.cbWallTransEnd.Size = new System.Drawing.Size(200, 20);
			this.cbWallTransEnd.TabIndex = 0;
			this.cbWallTransEnd.Text = "Wall trans end";
			// 
			// Form1
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.ClientSize = new System.Drawing.Size(1000, 720);
			this.Controls.Add(this.lbList);
			this.Controls.Add(this.cbShowArmor);
			this.Controls.Add(this.cbShowDrug);
			this.Controls.Add(this.cbShowWeapon);
			this.Controls.Add(this.cbShowAmmo);
			this.Controls.Add(this.cbShowMisc);
			this.Controls.Add(this.cbShowMiscEx);
			this.Controls.Add(this.cbShowKey);
			this.Controls.Add(this.cbShowContainer);
			this.Controls.Add(this.cbShowDoor);
			this.Controls.Add(this.cbShowGrid);
			this.Controls.Add(this.cbShowGeneric);
			this.Controls.Add(this.cbShowWall);
			this.Controls.Add(this.cbFix);
			this.Controls.Add(this.bLoad);
			this.Controls.Add(this.bSave);
			this.Controls.Add(this.bAdd);
			this.Controls.Add(this.bLoad1);
			this.Controls.Add(this.bSave1);
			this.Controls.Add(this.bSaveList);
			this.Controls.Add(this.label20);
			this.Controls.Add(this.cmbLog);
			this.Controls.Add(this.tabControl1);
			this.Controls.Add(this.tcType);
			this.Name = "Form1";
			this.Text = "Object Editor";
			this.tabControl1.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.tabPage1.PerformLayout();
			this.gbMaterial.ResumeLayout(false);
			this.gbMaterial.PerformLayout();
			this.groupBox9.ResumeLayout(false);
			this.groupBox9.PerformLayout();
			this.groupBox7.ResumeLayout(false);
			this.groupBox7.PerformLayout();
			this.groupBox4.ResumeLayout(false);
			this.groupBox4.PerformLayout();
			this.groupBox8.ResumeLayout(false);
			this.groupBox8.PerformLayout();
			this.tabPage2.ResumeLayout(false);
			this.tabPage2.PerformLayout();
			this.gmMoveFlags.ResumeLayout(false);
			this.gmMoveFlags.PerformLayout();
			this.gbActionFlags.ResumeLayout(false);
			this.gbActionFlags.PerformLayout();
			this.groupBox10.ResumeLayout(false);
			this.groupBox10.PerformLayout();
			this.gbAlpha.ResumeLayout(false);
			this.gbAlpha.PerformLayout();
			this.tabPage3.ResumeLayout(false);
			this.tabPage3.PerformLayout();
			this.groupBox11.ResumeLayout(false);
			this.groupBox11.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.groupBox6.ResumeLayout(false);
			this.groupBox6.PerformLayout();
			this.tcType.ResumeLayout(false);
			this.tArmor.ResumeLayout(false);
			this.tArmor.PerformLayout();
			this.tWeapon.ResumeLayout(false);
			this.tWeapon.PerformLayout();
			this.txtWeapSApic.ResumeLayout(false);
			this.cbWeapMain.ResumeLayout(false);
			this.cbWeapMain.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.tabPage11.ResumeLayout(false);
			this.tabPage11.PerformLayout();
			this.tabPage12.ResumeLayout(false);
			this.tabPage12.PerformLayout();
			this.tabPage13.ResumeLayout(false);
			this.tabPage13.PerformLayout();
			this.tAmmo.ResumeLayout(false);
			this.tAmmo.PerformLayout();
			this.tMiscEx.ResumeLayout(false);
			this.tMiscEx.PerformLayout();
			this.groupBox5.ResumeLayout(false);
			this.groupBox5.PerformLayout();
			this.tContainer.ResumeLayout(false);
			this.tContainer.PerformLayout();
			this.tDoor.ResumeLayout(false);
			this.tDoor.PerformLayout();
			this.tGrid.ResumeLayout(false);
			this.tGrid.PerformLayout();
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			this.tWall.ResumeLayout(false);
			this.tWall.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.nPid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nWeight)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nSize)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nCost)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numSlot)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numDrawPosOffsY)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numAlpha)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nLightDist)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nLightInt)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numRed)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numGreen)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numBlue)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numStayAnim0)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numStayAnim1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numShowAnim0)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numShowAnim1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numHideAnim0)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numHideAnim1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numAnimWaitBase)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numAnimWaitRndMin)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numAnimWaitRndMax)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nArmTypeMale)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nArmTypeFemale)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nArmAC)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nArmPerk)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nArmDRnorm)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nArmDRlaser)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nArmDRfire)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nArmDRplasma)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nArmDRelectr)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nArmDRemp)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nArmDRexpl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nArmDTnorm)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nArmDTlaser)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nArmDTfire)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nArmDTplasma)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nArmDTelectr)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nArmDTemp)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nArmDTexpl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nWeapAnim1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nWeapHolder)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nWeapCaliber)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numWeapDefAmmo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numeapDefAmmo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nWeapCrFail)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numWeapMinSt)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numWeapPerk)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numWeapMinAg)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numWeapMinLevel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numWeapUnarmedTree)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numWeapMinUnarmed)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numWeapUnarmedPriory)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numWeapUnarmedCritBonus)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nWeapPAskill)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nWeapPAdmgmin)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nWeapPAdmgmax)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nWeapPAdistmax)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nWeapPAEffect)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nWeapPAround)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nWeapPAtime)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nWeapPAanim2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nWeapSAskill)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nWeapSAdmgmin)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nWeapSAdmgmax)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nWeapSAdistmax)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nWeapSAEffect)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nWeapSAround)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nWeapSAtime)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nWeapSAanim2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nWeapTAskill)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nWeapTAdmgmin)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nWeapTAdmgmax)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nWeapTAdistmax)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nWeapTAEffect)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nWeapTAround)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nWeapTAtime)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nWeapTAanim2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nAmmoCaliber)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nAmmoSCount)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numAmmoACMod)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numAmmoDRMod)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numAmmoDmgMult)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numAmmoDmgDiv)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numMisc2SV1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numMisc2SV2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numMisc2SV3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numMisc2CarSpeed)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numMisc2CarNegotiability)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numMisc2CarWearConsumption)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numMisc2CarCritCapacity)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numMisc2CarFuelTank)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numMisc2CarRunToBreak)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numMisc2CarFuelConsumption)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numMisc2CarEntire)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nContSize)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		/// <summary>
		/// These checkboxes match the item-kind pages one to one: armor, misc, misc ex, ammo,
		/// weapon, drug, generic, grid, door, container, key and wall. Keep them in step with the
		/// pages when a kind is added.
		/// </summary>
		private System.Windows.Forms.CheckBox cbShowArmor;
		private System.Windows.Forms.CheckBox cbShowMiscEx;
		private System.Windows.Forms.CheckBox cbShowMisc;
		private System.Windows.Forms.CheckBox cbShowAmmo;
		private System.Windows.Forms.CheckBox cbShowWeapon;
		private System.Windows.Forms.CheckBox cbShowDrug;
		private System.Windows.Forms.CheckBox cbShowGeneric;
		private System.Windows.Forms.CheckBox cbShowGrid;
		private System.Windows.Forms.CheckBox cbShowDoor;
		private System.Windows.Forms.CheckBox cbShowContainer;
		private System.Windows.Forms.CheckBox cbShowKey;
	}
}
