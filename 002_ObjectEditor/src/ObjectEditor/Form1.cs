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
