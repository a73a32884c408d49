/*
 * Keeps the game's shared settings and saved progress in one MonoBehaviour that persists across
 * scenes. Other scripts reach it through many static fields, PlayerPrefs-backed properties and the
 * singleton reference constants. Awake sets up localization and the analytics session count,
 * subscribes the billing and sign-in handlers, and schedules QueryProducts, whose callback fills
 * DynamicPrices from the store's product list. Progress is stored per level under the keys
 * "Level"+n, and the star functions turn those stored values into totals per date character and
 * per game mode. Property setters flush PlayerPrefs at once, while SaveStars, the gameplay count
 * and the rate flag write without calling Save. Helpers map level numbers to a pattern index or a
 * night flag.
 */
using UnityEngine;
using System.Collections.Generic;
using Prime31;

public class GameConstants : MonoBehaviour {
	public	enum		Scenes 				{MAIN_MENU, LEVEL_SELECT,CAR_SELECT,MODE_SELECT,FREE};
	public	enum		Scenario			{Night,Day,open,None};
	/// <summary>
	/// Thirteen characters; getCurrentDateName maps each one to a short first name, and the star
	/// functions below group level ranges under the same names.
	/// </summary>
	public	enum		Dates 				{Alice_Grey,Annie_Morgan,Eva_Campbell,Jessica_Miller,Rachel_Olsen,Samantha_Davis,Travis_Williams,Levi_Jones,Eric_Wilder,David_Morgan,Joshua_Smith,Nicholas_Kazan,Blake_Taylor};
	public	enum		Modes 				{Licence_test,Parking_garage,Car_test,City_test,Snow,Rain,Road_Signs,Free};
	public	enum		MenuScreens			{Intro,ChooseAvatar,ChooseBFF,ChooseBoyGirl,ChooseBoy,ChooseGirl,GamePlay,LevelEnd,ChooseAvatarMenu,ChooseBFFMenu,None};
	public	enum		DialogueScreen		{DressUp, Drive, Date, None};

	/// <summary>
	/// Plain static fields hold only in-memory state and return to these initial values on every
	/// launch, unlike the PlayerPrefs-backed properties further down.
	/// </summary>
	public static bool isGirl = false;
	public static int  gamesPlayed = 0;
	public static int  InterstitFreq = 3;
	public static bool isShowingLocationPermission = true;
	public static bool isAndroidPhone = false;
	public static int  themeNumber = 0;
	public static int  totalStars = 0;
	public static string AppId = "YOUR_APP_STORE_ID";

	/// <summary>
	/// Fixed identifier strings that are static but not const or readonly, so an assignment
	/// anywhere changes them for the whole program.
	/// </summary>
	public static string CONFIDENDT_NEWBIE = "hsdt_confident_newbie";
	public static string QUICK_LEARNER = "hsdt_quick_learner";
	public static string SKILLED_NOVICE = "hsdt_skilled_novice";
	public static string SAFETY_EXPERT = "hsdt_safety_expert";
	public static string EIGHT_TRACK_PRO = "hsdt_track_pro";
	public static string ACE_DRIVER = "hsdt_ace_driver";
	public static string ZIGZAG_MASTER = "hsdt_zigzag_master";
	public static string H_TRACK_CHAMPION = "hsdt_track_champion";
	public static string LICENSE_HOLDER = "hsdt_lincense_holder";
	public static string MACHINE_MAESTRO = "hsdt_machine_maestro";
	public static string AUTOMOBILE_SPECIALIST = "hsdt_speacialist";
	public static string CAR_COMMANDER = "hsdt_commander";
	public static string ROAD_MASTERY = "hsdt_mastery";
	public static string PERFECTIONIST_DRIVE = "hsdt_perfectionist";
	public static string CITY_SLICK = "hsdt_city_slick";
	public static string DYNAMO_DRIVER = "hsdt_dynamo_driver";
	public static string WINTER_PREPPED = "hsdt_winter_prepped";
	public static string CAR_MAGNATE = "hsdt_car_magnate";
	public static string STAR_POWER = "hsdt_star_power";
	public static string WINTER_WHIZ = "hsdt_winter_whiz";
	public static string RAIN_TRAINED = "hsdt_rain_trained";
	public static string RAIN_ACCLAIMED = "hsdt_rain_acclaimed";
	public static string ROAD_SIGNS_BOSS = "hsdt_road_signs";
	public static string DRIVING_SENSATION = "hsdt_driving_sensation";
	public static string ROAD_SIGNS_GRADUATE = "hsdt_road_signs_graduate";

	public static bool completed_first_2_levels_without_losing = false;
	public static int  completed_5_levels_without_losing = 0;
	public static string fromScreen = string.Empty;
	public static bool showtick = false;

	public static int coinsToUnlock = 0;
	public static int coinsToUnlock2 = 0;
	public static int coinsToUnlock3 = 0;
	public static int coinsToUnlock4 = 0;
	public static int coinsToUnlock5 = 0;
	public static int coinsToUnlock6 = 0;
	public static int coinsToUnlock7 = 0;

	public static string curentmode = string.Empty;
	public static int totalStars_base = 0;
	public static int totalStars_test = 0;
	public static int checkpointsGain = 0;

	/// <summary>
	/// These eleven thresholds equal the defaults of unlock_car_1 to unlock_car_11 below. The
	/// fields reset every launch, while the properties keep whatever was last stored, so the two
	/// can differ once a property has been set.
	/// </summary>
	public static int carUnlockStars1 = 0;
	public static int carUnlockStars2 = 9;
	public static int carUnlockStars3 = 15;
	public static int carUnlockStars4 = 20;
	public static int carUnlockStars5 = 30;
	public static int carUnlockStars6 = 40;
	public static int carUnlockStars7 = 55;
	public static int carUnlockStars8 = 70;
	public static int carUnlockStars9 = 100;
	public static int carUnlockStars10 = 125;
	public static int carUnlockStars11 = 150;
	public static int starReqToUnlockBeetle = 22;

	/// <summary>
	/// Awake overwrites this with the saved "sensitivity" float, falling back to 1 when nothing is
	/// saved.
	/// </summary>
	public static float tiltSensitivity = 1f;
	public static int lastPlayedLevel = 0;
	public static string feedback_string = string.Empty;

	public static int citydamage = 0;
	public static int signaldemage = 0;
	public static int gameplayCount = 0;

	/// <summary>
	/// Both start true and nothing in this class changes them; isHighEnd and isLowEnd below do not
	/// read them.
	/// </summary>
	public static bool lowEnd = true;
	public static bool highEnd = true;

	/// <summary>
	/// PlayerPrefs-backed: the getter returns 3 until a value is stored, and the setter writes and
	/// saves at once, so the value is on disk right after assignment. The properties that follow
	/// use the same shape with their own keys and defaults.
	/// </summary>
	public static int AutoDrives
		{
			get {
				return PlayerPrefs.GetInt ("AutoDrives", 3);
			}
			set {
				PlayerPrefs.SetInt ("AutoDrives", value);
				PlayerPrefs.Save ();
			}
		}
	
	public static int AutoDrivesCount
		{
			get {
				return PlayerPrefs.GetInt ("AutoDrivesCount", 0);
			}
			set {
				PlayerPrefs.SetInt ("AutoDrivesCount", value);
				PlayerPrefs.Save ();
			}
		}
	
	public static int currentGirlNumber
		{
			get {
				return PlayerPrefs.GetInt ("currentGirlNumber", 0);
			}
			set {
				PlayerPrefs.SetInt ("currentGirlNumber", value);
				PlayerPrefs.Save ();
			}
		}
	
	public static int currentBoyNumber
		{
			get {
				return PlayerPrefs.GetInt ("currentBoyNumber", 0);
			}
			set {
				PlayerPrefs.SetInt ("currentBoyNumber", value);
				PlayerPrefs.Save ();
			}
		}
	
	/// <summary>
	/// The bool is stored through PlayerPrefsX, but the flush still goes through PlayerPrefs.Save,
	/// which writes every pending PlayerPrefs change.
	/// </summary>
	public static bool isAvatarGirl
		{
			get {
				return PlayerPrefsX.GetBool ("isAvatarGirl", false);
			}
			set {
				PlayerPrefsX.SetBool ("isAvatarGirl", value);
				PlayerPrefs.Save ();
			}
		}
	
	public static bool askLocationPermission{
		get {
			return PlayerPrefsX.GetBool ("askLocationPermission" , false);
		}
		set {
			PlayerPrefsX.SetBool ("askLocationPermission", value);
			PlayerPrefs.Save ();
		}
	}
	
	/// <summary>
	/// Boy thresholds default to steps of nine: Levi 9, Eric 18, David 27, Joshua 36, Blake 45 and
	/// Nicolas 54. Travis has no threshold property. Once a value is stored it replaces the
	/// default.
	/// </summary>
	public static int LeviUnlockStars
		{
			get {
				return PlayerPrefs.GetInt ("LeviUnlockStars", 9);
			}
			set {
				PlayerPrefs.SetInt ("LeviUnlockStars", value);
				PlayerPrefs.Save ();
			}
		}
	
	public static int EricUnlockStars
		{
			get {
				return PlayerPrefs.GetInt ("EricUnlockStars", 18);
			}
			set {
				PlayerPrefs.SetInt ("EricUnlockStars", value);
				PlayerPrefs.Save ();
			}
		}
	
	public static int DavidUnlockStars
		{
			get {
				return PlayerPrefs.GetInt ("DavidUnlockStars", 27);
			}
			set {
				PlayerPrefs.SetInt ("DavidUnlockStars", value);
				PlayerPrefs.Save ();
			}
		}
	
	public static int JoshuaUnlockStars
		{
			get {
				return PlayerPrefs.GetInt ("JoshuaUnlockStars", 36);
			}
			set {
				PlayerPrefs.SetInt ("JoshuaUnlockStars", value);
				PlayerPrefs.Save ();
			}
		}
	
	public static int BlakeUnlockStars
		{//45
			get {
				return PlayerPrefs.GetInt ("BlakeUnlockStars", 45);
			}
			set {
				PlayerPrefs.SetInt ("BlakeUnlockStars", value);
				PlayerPrefs.Save ();
			}
		}
	
	public static int NicolasUnlockStars
		{//54
			get {
				return PlayerPrefs.GetInt ("NicolasUnlockStars", 54);
			}
			set {
				PlayerPrefs.SetInt ("NicolasUnlockStars", value);
				PlayerPrefs.Save ();
			}
		}

		//Eva-Sammy-Rachel-Alice-Jessica-Annie

	public static int SamanthaUnlockStars
		{
			// Girl thresholds follow the order in the comment above, nine apart from Samantha at 9
			// to Annie at 45; Eva has no threshold property.
			get {
				return PlayerPrefs.GetInt ("SamanthaUnlockStars", 9);
			}
			set {
				PlayerPrefs.SetInt ("SamanthaUnlockStars", value);
				PlayerPrefs.Save ();
			}
		}
	public static int RachelUnlockStars
		{
			get {
				return PlayerPrefs.GetInt ("RachelUnlockStars", 18);
			}
			set {
				PlayerPrefs.SetInt ("RachelUnlockStars", value);
				PlayerPrefs.Save ();
			}
		}
	
	public static int AliceUnlockStars
		{
			get {
				return PlayerPrefs.GetInt ("AliceUnlockStars", 27);
			}
			set {
				PlayerPrefs.SetInt ("AliceUnlockStars", value);
				PlayerPrefs.Save ();
			}
		}
	
	public static int JessicaUnlockStars
		{
			get {
				return PlayerPrefs.GetInt ("JessicaUnlockStars", 36);
			}
			set {
				PlayerPrefs.SetInt ("JessicaUnlockStars", value);
				PlayerPrefs.Save ();
			}
		}
	
	public static int AnnieUnlockStars
		{
			get {
				return PlayerPrefs.GetInt ("AnnieUnlockStars", 45);
			}
			set {
				PlayerPrefs.SetInt ("AnnieUnlockStars", value);
				PlayerPrefs.Save ();
			}
		}

		/// <summary>
		/// Each level's stored value scores 2 as one star, 3 as two and 4 as three. A missing key
		/// reads as 0 and, like 1 or any other value, adds nothing. Travis covers levels 101 to
		/// 103, so at most 9 stars; for example 101=4, 102=2 and 103 unset give 3+1+0 = 4.
		/// </summary>
		public static int TravisStars(){
			int stars = 0;
			for (int i=101;i<=103;i++){
				if (PlayerPrefs.GetInt ("Level"+i) == 2) {
					stars+=1;
				}else if (PlayerPrefs.GetInt ("Level"+i) == 3) {
					stars+=2;
				}
				// This test sits outside the else-if chain, but a value of 4 fails both earlier
				// tests, so each level adds at most once.
				if (PlayerPrefs.GetInt ("Level"+i) == 4) {
					stars+=3;
				}
			}
			return stars;
		}

		/// <summary>
		/// Levels 104 to 106, at most 9 stars.
		/// </summary>
		public static int LeviStars(){
			int stars = 0;
			for (int i=104;i<=106;i++){
				if (PlayerPrefs.GetInt ("Level"+i) == 2) {
					stars+=1;
				}else if (PlayerPrefs.GetInt ("Level"+i) == 3) {
					stars+=2;
				}
				if (PlayerPrefs.GetInt ("Level"+i) == 4) {
					stars+=3;
				}
			}
			return stars;
		}

		/// <summary>
		/// Levels 107 to 110, four levels and at most 12 stars. The seven boy ranges run back to
		/// back from 101 to 126 without overlap.
		/// </summary>
		public static int EricStars(){
			int stars = 0;
			for (int i=107;i<=110;i++){
				if (PlayerPrefs.GetInt ("Level"+i) == 2) {
					stars+=1;
				}else if (PlayerPrefs.GetInt ("Level"+i) == 3) {
					stars+=2;
				}
				if (PlayerPrefs.GetInt ("Level"+i) == 4) {
					stars+=3;
				}
			}
			return stars;
		}

		/// <summary>
		/// Levels 111 to 114, at most 12.
		/// </summary>
		public static int DavidStars(){
			int stars = 0;
			for (int i=111;i<=114;i++){
				if (PlayerPrefs.GetInt ("Level"+i) == 2) {
					stars+=1;
				}else if (PlayerPrefs.GetInt ("Level"+i) == 3) {
					stars+=2;
				}
				if (PlayerPrefs.GetInt ("Level"+i) == 4) {
					stars+=3;
				}
			}
			return stars;
		}

		/// <summary>
		/// Levels 115 to 118, at most 12.
		/// </summary>
		public static int JoshuaStars(){
			int stars = 0;
			for (int i=115;i<=118;i++){
				if (PlayerPrefs.GetInt ("Level"+i) == 2) {
					stars+=1;
				}else if (PlayerPrefs.GetInt ("Level"+i) == 3) {
					stars+=2;
				}
				if (PlayerPrefs.GetInt ("Level"+i) == 4) {
					stars+=3;
				}
			}
			return stars;
		}


		/// <summary>
		/// Levels 119 to 122, at most 12.
		/// </summary>
		public static int BlakeStars(){
			int stars = 0;
			for (int i=119;i<=122;i++){
				if (PlayerPrefs.GetInt ("Level"+i) == 2) {
					stars+=1;
				}else if (PlayerPrefs.GetInt ("Level"+i) == 3) {
					stars+=2;
				}
				if (PlayerPrefs.GetInt ("Level"+i) == 4) {
					stars+=3;
				}
			}
			return stars;
		}

		/// <summary>
		/// Levels 123 to 126, at most 12.
		/// </summary>
		public static int NicolasStars(){
			int stars = 0;
			for (int i=123;i<=126;i++){
				if (PlayerPrefs.GetInt ("Level"+i) == 2) {
					stars+=1;
				}else if (PlayerPrefs.GetInt ("Level"+i) == 3) {
					stars+=2;
				}
				if (PlayerPrefs.GetInt ("Level"+i) == 4) {
					stars+=3;
				}
			}
			return stars;
		}
		

		/// <summary>
		/// Levels 1 to 4, at most 12. The six girl ranges run back to back from 1 to 26 without
		/// overlap.
		/// </summary>
		public static int EvaStars(){
			int stars = 0;
			for (int i=1;i<=4;i++){
				if (PlayerPrefs.GetInt ("Level"+i) == 2) {
					stars+=1;
				}else if (PlayerPrefs.GetInt ("Level"+i) == 3) {
					stars+=2;
				}
				if (PlayerPrefs.GetInt ("Level"+i) == 4) {
					stars+=3;
				}
			}
			return stars;
		}
		/// <summary>
		/// Levels 5 to 8, at most 12.
		/// </summary>
		public static int SamanthaStars(){
			int stars = 0;
			for (int i=5;i<=8;i++){
				if (PlayerPrefs.GetInt ("Level"+i) == 2) {
					stars+=1;
				}else if (PlayerPrefs.GetInt ("Level"+i) == 3) {
					stars+=2;
				}
				if (PlayerPrefs.GetInt ("Level"+i) == 4) {
					stars+=3;
				}
			}
			return stars;
		}
		/// <summary>
		/// Levels 9 to 12, at most 12.
		/// </summary>
		public static int RachelStars(){
			int stars = 0;
			for (int i=9;i<=12;i++){
				if (PlayerPrefs.GetInt ("Level"+i) == 2) {
					stars+=1;
				}else if (PlayerPrefs.GetInt ("Level"+i) == 3) {
					stars+=2;
				}
				if (PlayerPrefs.GetInt ("Level"+i) == 4) {
					stars+=3;
				}
			}
			return stars;
		}
		/// <summary>
		/// Levels 13 to 16, at most 12.
		/// </summary>
		public static int AliceStars(){
			int stars = 0;
			for (int i=13;i<=16;i++){
				if (PlayerPrefs.GetInt ("Level"+i) == 2) {
					stars+=1;
				}else if (PlayerPrefs.GetInt ("Level"+i) == 3) {
					stars+=2;
				}
				if (PlayerPrefs.GetInt ("Level"+i) == 4) {
					stars+=3;
				}
			}
			return stars;
		}
		/// <summary>
		/// Levels 17 to 21, five levels and at most 15 stars.
		/// </summary>
		public static int JessicaStars(){
			int stars = 0;
			for (int i=17;i<=21;i++){
				if (PlayerPrefs.GetInt ("Level"+i) == 2) {
					stars+=1;
				}else if (PlayerPrefs.GetInt ("Level"+i) == 3) {
					stars+=2;
				}
				if (PlayerPrefs.GetInt ("Level"+i) == 4) {
					stars+=3;
				}
			}
			return stars;
		}
		/// <summary>
		/// Levels 22 to 26, five levels and at most 15 stars.
		/// </summary>
		public static int AnnieStars(){
			int stars = 0;
			for (int i=22;i<=26;i++){
				if (PlayerPrefs.GetInt ("Level"+i) == 2) {
					stars+=1;
				}else if (PlayerPrefs.GetInt ("Level"+i) == 3) {
					stars+=2;
				}
				if (PlayerPrefs.GetInt ("Level"+i) == 4) {
					stars+=3;
				}
			}
			return stars;
		}

	public static int  Bff
		{
			get {
				return PlayerPrefs.GetInt ("bff", 0);
			}
			set {
				PlayerPrefs.SetInt ("bff", value);
				PlayerPrefs.Save ();
			}
		}

		
		/// <summary>
		/// Sums the seven boy functions over levels 101 to 126, at most 78 stars. Every call reads
		/// PlayerPrefs afresh; nothing is cached.
		/// </summary>
		public static int BoysTotalStars(){
			return TravisStars() + LeviStars() + EricStars() + DavidStars() + JoshuaStars () + BlakeStars () + NicolasStars ();
		}

		/// <summary>
		/// Sums the six girl functions over levels 1 to 26, at most 78 stars.
		/// </summary>
		public static int GirlsTotalStars(){
			return EvaStars()+ SamanthaStars() + RachelStars()+AliceStars() + JessicaStars() + AnnieStars();
		}

		/// <summary>
		/// Adds both families for at most 156. It reads all 52 level keys on every call.
		/// </summary>
		public static int TotalHearts(){
			return BoysTotalStars() + GirlsTotalStars ();
		}

	/// <summary>
	/// The stored keys are spelled "revive_N_stras", and saved values are only found under that
	/// spelling; a renamed key would fall back to the defaults 25, 50, 70, 90, 110, 55 and 130.
	/// </summary>
	public static int revive_1_stars
		{
			get {
				return PlayerPrefs.GetInt ("revive_1_stras", 25);
			}
			set {
				PlayerPrefs.SetInt("revive_1_stras" , value);
				PlayerPrefs.Save();
			}
		}

	public static int revive_2_stars
		{
			get {
				return PlayerPrefs.GetInt ("revive_2_stras", 50);
			}
			set {
				PlayerPrefs.SetInt("revive_2_stras" , value);
				PlayerPrefs.Save();
			}
		}

	public static int revive_3_stars
		{
			get {
				return PlayerPrefs.GetInt ("revive_3_stras", 70);
			}
			set {
				PlayerPrefs.SetInt("revive_3_stras" , value);
				PlayerPrefs.Save();
			}
		}

	public static int revive_4_stars
		{
			get {
				return PlayerPrefs.GetInt ("revive_4_stras", 90);
			}
			set {
				PlayerPrefs.SetInt("revive_4_stras" , value);
				PlayerPrefs.Save();
			}
		}

	public static int revive_5_stars
		{
			get {
				return PlayerPrefs.GetInt ("revive_5_stras", 110);
			}
			set {
				PlayerPrefs.SetInt("revive_5_stras" , value);
				PlayerPrefs.Save();
			}
		}

	public static int revive_6_stars
		{
			get {
				return PlayerPrefs.GetInt ("revive_6_stras", 55);
			}
			set {
				PlayerPrefs.SetInt("revive_6_stras" , value);
				PlayerPrefs.Save();
			}
		}

		public static int revive_7_stars
		{
			get {
				return PlayerPrefs.GetInt ("revive_7_stras", 130);
			}
			set {
				PlayerPrefs.SetInt("revive_7_stras" , value);
				PlayerPrefs.Save();
			}
		}

		/// <summary>
		/// Car thresholds with the same default sequence as carUnlockStars1 to carUnlockStars11,
		/// but persisted and overridable.
		/// </summary>
		public static int unlock_car_1
		{
			get {
				return PlayerPrefs.GetInt ("unlock_car_1", 0);
			}
			set {
				PlayerPrefs.SetInt("unlock_car_1" , value);
				PlayerPrefs.Save();
			}
		}
		
		public static int unlock_car_2
		{
			get {
				return PlayerPrefs.GetInt ("unlock_car_2", 9);
			}
			set {
				PlayerPrefs.SetInt("unlock_car_2" , value);
				PlayerPrefs.Save();
			}
		}
		
		public static int unlock_car_3
		{
			get {
				return PlayerPrefs.GetInt ("unlock_car_3", 15);
			}
			set {
				PlayerPrefs.SetInt("unlock_car_3" , value);
				PlayerPrefs.Save();
			}
		}
		
		public static int unlock_car_4
		{
			get {
				return PlayerPrefs.GetInt ("unlock_car_4", 20);
			}
			set {
				PlayerPrefs.SetInt("unlock_car_4" , value);
				PlayerPrefs.Save();
			}
		}
		
		public static int unlock_car_5
		{
			get {
				return PlayerPrefs.GetInt ("unlock_car_5", 30);
			}
			set {
				PlayerPrefs.SetInt("unlock_car_5" , value);
				PlayerPrefs.Save();
			}
		}
		
		public static int unlock_car_6
		{
			get {
				return PlayerPrefs.GetInt ("unlock_car_6", 40);
			}
			set {
				PlayerPrefs.SetInt("unlock_car_6" , value);
				PlayerPrefs.Save();
			}
		}
		
		public static int unlock_car_7
		{
			get {
				return PlayerPrefs.GetInt ("unlock_car_7", 55);
			}
			set {
				PlayerPrefs.SetInt("unlock_car_7" , value);
				PlayerPrefs.Save();
			}
		}
		
		public static int unlock_car_8
		{
			get {
				return PlayerPrefs.GetInt ("unlock_car_8", 70);
			}
			set {
				PlayerPrefs.SetInt("unlock_car_8" , value);
				PlayerPrefs.Save();
			}
		}
		
		public static int unlock_car_9
		{
			get {
				return PlayerPrefs.GetInt ("unlock_car_9", 100);
			}
			set {
				PlayerPrefs.SetInt("unlock_car_9" , value);
				PlayerPrefs.Save();
			}
		}
		
		public static int unlock_car_10
		{
			get {
				return PlayerPrefs.GetInt ("unlock_car_10", 125);
			}
			set {
				PlayerPrefs.SetInt("unlock_car_10" , value);
				PlayerPrefs.Save();
			}
		}
		
		public static int unlock_car_11
		{
			get {
				return PlayerPrefs.GetInt ("unlock_car_11", 150);
			}
			set {
				PlayerPrefs.SetInt("unlock_car_11" , value);
				PlayerPrefs.Save();
			}
		}

	public static int myAvatar
		{
			get {
				return PlayerPrefs.GetInt ("avatar", 0);
			}
			set {
				PlayerPrefs.SetInt ("avatar", value);
				PlayerPrefs.Save ();
			}
		}

	/// <summary>
	/// The default text contains a newline, so any label showing it needs room for two lines.
	/// </summary>
	public static string feedbackstring
	{
		get {
			return PlayerPrefs.GetString("feedbacktext", "LIKE THE GAME?\nTELL US MORE!");
		}
		set {
			PlayerPrefs.SetString("feedbacktext", value);
			PlayerPrefs.Save();
		}
	}

	/// <summary>
	/// An int used as a flag, 1 when nothing is stored.
	/// </summary>
	public static int inGameAdsBool
	{
		get
		{
			return PlayerPrefs.GetInt("inGameAdsBool", 1);
		}
		set
		{
			PlayerPrefs.SetInt("inGameAdsBool", value);
			PlayerPrefs.Save();
		}
	}
	
	/// <summary>
	/// Instance fields live only on the singleton, so other scripts reach them through constants,
	/// not through static access.
	/// </summary>
	public	Scenes	currentScene;
	public	Modes	currentMode;
	public	Scenario	currentScenario;
	public	Dates	currentDate;
	public	MenuScreens currentMenuScreen;
	public	DialogueScreen dialogueScreen;
	private bool	isIPhone4;
	private	AsyncOperation	loadLevl;
	
	public	FreeMode.modes freeMode;
	
	public static	string currentDateName;
	
	/// <summary>
	/// Assigned by the first instance's Awake; it stays null until some instance has woken.
	/// </summary>
	public	static	GameConstants	constants;
	
	private	static	float screenWidth;
	private	static	float screenHeight;
	
	public	static	double androidDevSize;

	public	static	bool isIntroStarted;
	public	static	bool isURLOpened;
	public	static	bool isBadgeClcked;

	public	static	int money;

	/// <summary>
	/// Passed to GoogleIAB.init in Awake.
	/// </summary>
	private string key = "YOUR_GOOGLE_PLAY_LICENSE_KEY";
	
	/// <summary>
	/// Hidden from the Inspector but public, so other scripts read and write these through
	/// constants.
	/// </summary>
	[HideInInspector]
	public	Vector3 playerPos;		//AutoDrives
	[HideInInspector]
	public	Vector3 playerRot;
	[HideInInspector]
	public	bool	keepPlayerStats;	//car-Test
	
	[HideInInspector]
	public	Vector3 cameraPos;
	[HideInInspector]
	public	Vector3 cameraRot;
	
	[HideInInspector]
	public	Vector3 playerVelocity;
	
	public	static int popupNumber;
	
	[HideInInspector]
	public	int [] starsRequiredToUnlockCars;
	
	/// <summary>
	/// Filled in Awake, which replaces any values serialized from the scene.
	/// </summary>
	[HideInInspector]
	public	int	[] speeds;
	[HideInInspector]
	public	int	[] healths;
	
	public	static		bool		isBillingSupported;
	
	public	static		int			levelNumber;
	
	public	static	string currentLanguage;
	public 	string		_currentMode = string.Empty;
	/// <summary>
	/// Seconds that Update compares against Time.time minus splitTime.
	/// </summary>
	public	int		interstitialTime = 62;
	public	float	splitTime;
	public	bool	adCanBeShowed;
	public	bool	adCanBeRequested = true;
	public	int		isReviveOnFromServer = 1;
	private bool 	authenticated;
	private		bool	externalLinkclicked;
	private		bool	restoreCheck;
	
	

	/// <summary>
	/// This is a singleton: the first instance survives scene loads and later copies are destroyed.
	/// Unity defers Destroy to the end of the frame, so a copy returns at once and skips the steps
	/// below.
	/// </summary>
	void Awake()
	{
		if (constants == null)
		{			
			DontDestroyOnLoad (gameObject);
			constants	=	this;
		}
		else if (constants != this)
		{
			Destroy (gameObject);
			return;
		}
		// Only the instance kept as constants reaches this point, so localization, analytics and
		// the billing and sign-in subscriptions run for it and not for copies made by later scene
		// loads.
		TextLocalization.Init();
		
		Debug.Log("LANGUAGE" + Application.systemLanguage.ToString());
		
		// The string is the name of the SystemLanguage value, such as "French". Six names select
		// themselves and every other language falls back to English.
		currentLanguage = Application.systemLanguage.ToString();
		tiltSensitivity = PlayerPrefs.GetFloat ("sensitivity", 1);
		
		if (currentLanguage == "French")
			TextLocalization.SelectLanguage("French");
		else if (currentLanguage == "Italian")
			TextLocalization.SelectLanguage("Italian");
		else if (currentLanguage == "German")
			TextLocalization.SelectLanguage("German");
		else if (currentLanguage == "Spanish")
			TextLocalization.SelectLanguage("Spanish");
		else if (currentLanguage == "Indonesian") 
			TextLocalization.SelectLanguage("Indonesian");
		else if (currentLanguage == "Portuguese")
			TextLocalization.SelectLanguage("Portuguese");
		else
			TextLocalization.SelectLanguage("English");
		
		//Do NOT remove or comment Flurry Analytics lines
		FlurryAnalytics.startSession("YOUR_FLURRY_API_KEY",false);
		GAHelper.StartSession();	

		
		
		
		Application.targetFrameRate = 30;
		
		//Do NOT remove or comment Flurry Analytics
		//Flurry analytics,Session Count
		
		int sessionCount = PlayerPrefs.GetInt ("sessioncount",0);
		// Adds one to the stored count without calling Save; a first launch reads 0, stores 1, and
		// the event below logs "1".
		PlayerPrefs.SetInt ("sessioncount",sessionCount + 1);
		
		Dictionary<string,string>SessionCount=new Dictionary<string, string> ();
		SessionCount.Add("Value",PlayerPrefs.GetInt ("sessioncount").ToString());
		FlurryHelper.LogEvent ("Session Count",SessionCount);
	
		// Eleven entries each, the same count as the car thresholds above; both arrays are rebuilt
		// on every Awake of the kept instance.
		speeds 		= new int[] {2,2,2,2,4,2,5,5,3,3,3};
		healths 	= new int[] {3,3,4,3,3,3,4,4,4,4,4};

		Debug.Log("GOOGLE SIGN IN AWAKE");
		
		
		
		// Billing is initialized before the handlers are attached, so a supported or unsupported
		// event fired during init itself would not reach them.
		GoogleIAB.init( key );
		GoogleIABManager.billingSupportedEvent += billingSupportedEvent;
		GoogleIABManager.billingNotSupportedEvent	+= billingNotSupportedEvent;
		// playerAuthenticated logs the sign-in at most once while authenticated stays true.
		PlayGameServices.signedInEvent += playerAuthenticated;
		
		// Invoke finds the method by name, so renaming QueryProducts breaks this only at run time.
		// The call fires two seconds after Awake.
		Invoke("QueryProducts",2f);
		// isHighEnd always returns true, so this always sets quality level 2; Start runs later and
		// sets 5 or 0 by memory size, which replaces it.
		if(isHighEnd())
		{
			QualitySettings.SetQualityLevel(2, false);
		}
	}

	/// <summary>
	/// isBillingSupported stays false until one of these two events arrives.
	/// </summary>
	private void billingSupportedEvent()
	{
		Debug.Log( "billingSupportedEvent" );
		isBillingSupported = true;
	}
	
	
	private void billingNotSupportedEvent( string error )
	{
		Debug.Log( "billingNotSupportedEvent: " + error );
		isBillingSupported = false;
		
	}

	
	/// <summary>
	/// Both checks return constants and ignore the device and the lowEnd and highEnd fields.
	/// </summary>
	public bool isHighEnd(){
		return true;
	}
	
	public bool isLowEnd(){return false;
	}

	public void LowQualitySetting(){
		
	}

	public void HighQualitySetting(){
		
	}

	void Update()
	{
		// The flag is only ever set here, once interstitialTime seconds have passed since
		// splitTime; with splitTime 10 and interstitialTime 62 it turns on at Time.time 72.
		// Nothing in this class clears it or moves splitTime.
		if (Time.time - splitTime >= interstitialTime && !adCanBeShowed)
		{
			adCanBeShowed = true;
			print("working");
		}
	}

		/// <summary>
		/// Same scoring over levels 21 to 40, at most 60. Each mode function below reads a block of
		/// twenty level keys.
		/// </summary>
		public static int baseStars(){
			int stars = 0;
			for (int i=21;i<=40;i++){
				if (PlayerPrefs.GetInt ("Level"+i) == 2) {
					stars+=1;
				}else if (PlayerPrefs.GetInt ("Level"+i) == 3) {
					stars+=2;
				}
				if (PlayerPrefs.GetInt ("Level"+i) == 4) {
					stars+=3;
				}
			}
			return stars;
		}

		/// <summary>
		/// Levels 41 to 60.
		/// </summary>
		public static int carTestStars(){
			int stars = 0;
			for (int i=41;i<=60;i++){
				if (PlayerPrefs.GetInt ("Level"+i) == 2) {
					stars+=1;
				}else if (PlayerPrefs.GetInt ("Level"+i) == 3) {
					stars+=2;
				}
				if (PlayerPrefs.GetInt ("Level"+i) == 4) {
					stars+=3;
				}
			}
			return stars;
		}

		/// <summary>
		/// Levels 61 to 80.
		/// </summary>
		public static int cityStars(){
			int stars = 0;
			for (int i=61;i<=80;i++){
				if (PlayerPrefs.GetInt ("Level"+i) == 2) {
					stars+=1;
				}else if (PlayerPrefs.GetInt ("Level"+i) == 3) {
					stars+=2;
				}
				if (PlayerPrefs.GetInt ("Level"+i) == 4) {
					stars+=3;
				}
			}
			return stars;
		}

		/// <summary>
		/// Levels 101 to 120; the rain block of 81 to 100 comes before it in number even though it
		/// follows here.
		/// </summary>
		public static int snowStars(){
			int stars = 0;
			for (int i=101;i<=120;i++){
				if (PlayerPrefs.GetInt ("Level"+i) == 2) {
					stars+=1;
				}else if (PlayerPrefs.GetInt ("Level"+i) == 3) {
					stars+=2;
				}
				if (PlayerPrefs.GetInt ("Level"+i) == 4) {
					stars+=3;
				}
			}
			return stars;
		}

		public static int rainStars(){
			int stars = 0;
			for (int i=81;i<=100;i++){
				if (PlayerPrefs.GetInt ("Level"+i) == 2) {
					stars+=1;
				}else if (PlayerPrefs.GetInt ("Level"+i) == 3) {
					stars+=2;
				}
				if (PlayerPrefs.GetInt ("Level"+i) == 4) {
					stars+=3;
				}
			}
			return stars;
		}

		/// <summary>
		/// Levels 121 to 140.
		/// </summary>
		public static int roadSignsStars(){
			int stars = 0;
			for (int i=121;i<=140;i++){
				if (PlayerPrefs.GetInt ("Level"+i) == 2) {
					stars+=1;
				}else if (PlayerPrefs.GetInt ("Level"+i) == 3) {
					stars+=2;
				}
				if (PlayerPrefs.GetInt ("Level"+i) == 4) {
					stars+=3;
				}
			}
			return stars;
		}

		/// <summary>
		/// Levels 1 to 4 only, at most 12.
		/// </summary>
		public static int testStars(){
			int stars = 0;
			for (int i=1;i<=4;i++){
				if (PlayerPrefs.GetInt ("Level"+i) == 2) {
					stars+=1;
				}else if (PlayerPrefs.GetInt ("Level"+i) == 3) {
					stars+=2;
				}
				if (PlayerPrefs.GetInt ("Level"+i) == 4) {
					stars+=3;
				}
			}
			return stars;
		}

		/// <summary>
		/// Levels 1 to 20, at most 60.
		/// </summary>
		public static int allStars(){
			int stars = 0;
			for (int i=1;i<=20;i++){
				if (PlayerPrefs.GetInt ("Level"+i) == 2) {
					stars+=1;
				}else if (PlayerPrefs.GetInt ("Level"+i) == 3) {
					stars+=2;
				}
				if (PlayerPrefs.GetInt ("Level"+i) == 4) {
					stars+=3;
				}
			}
			return stars;
		}

		/// <summary>
		/// Returns the character total from TotalHearts, not a sum of the mode functions above.
		/// </summary>
		public static int allStarsInTotal(){
			return TotalHearts();
		}

	/// <summary>
	/// Reads the singleton's currentDate, not this instance's, so constants must be set. Every
	/// defined Dates value matches a branch; a value outside the enum leaves currentDateName
	/// unchanged.
	/// </summary>
	public void getCurrentDateName(){
		if (constants.currentDate == Dates.Eva_Campbell) {
			currentDateName = "Eva";
		}else if (constants.currentDate == Dates.Samantha_Davis) {
			currentDateName = "Samantha";
		}else if (constants.currentDate == Dates.Rachel_Olsen) {
			currentDateName = "Rachel";
		}else if (constants.currentDate == Dates.Alice_Grey) {
			currentDateName = "Alice";
		}else if (constants.currentDate == Dates.Annie_Morgan) {
			currentDateName = "Annie";
		}else if (constants.currentDate == Dates.Jessica_Miller) {
			currentDateName = "Jessica";
		}else if (constants.currentDate == Dates.Travis_Williams) {
			currentDateName = "Travis";
		}else if (constants.currentDate == Dates.Levi_Jones) {
			currentDateName = "Levi";
		}else if (constants.currentDate == Dates.Eric_Wilder) {
			currentDateName = "Eric";
		}else if (constants.currentDate == Dates.David_Morgan) {
			currentDateName = "David";
		}else if (constants.currentDate == Dates.Joshua_Smith) {
			currentDateName = "Joshua";
		}else if (constants.currentDate == Dates.Blake_Taylor) {
			currentDateName = "Blake";
		}else if (constants.currentDate == Dates.Nicholas_Kazan) {
			currentDateName = "Nicholas";
		}
	}

	public int _gamePlayCount
		{
			get {
				// Reading has side effects: with 5 stored and 2 counted this session it returns 7,
				// stores 7 without calling Save, and clears the session counter.
				int storedCount = PlayerPrefs.GetInt ("gameplaycount") + gameplayCount;
				// This session's plays are in the stored count now, so the next read adds only newer ones.
				gameplayCount = 0;
				PlayerPrefs.SetInt ("gameplaycount", storedCount);
				return storedCount;
			}
		}

#region InAppPurchase

	/// <summary>
	/// Flags are stored as 1 or 0; purchasable flags default to true and the purchased flag to
	/// false.
	/// </summary>
	public static bool isPinkLamborghiniPurchasable
		{
			get {
				return PlayerPrefs.GetInt ("pinkLambo", 1) == 1;
			}
			set {
				PlayerPrefs.SetInt ("pinkLambo", value ? 1 : 0);
				PlayerPrefs.Save ();
			}
		}
	
	public static bool isPinkLamborghiniPurchased
		{
			get {
				return PlayerPrefs.GetInt ("pinkLamboPurchased", 0) == 1;
			}
			set {
				PlayerPrefs.SetInt ("pinkLamboPurchased", value ? 1 : 0);
				PlayerPrefs.Save ();
			}
		}
	
	/// <summary>
	/// Reads the key "porschePurchased" with default 1, so this reports true until false is stored.
	/// </summary>
	public static bool isPorschePurchasable
		{
			get {
				return PlayerPrefs.GetInt ("porschePurchased", 1) == 1;
			}
			set {
				PlayerPrefs.SetInt ("porschePurchased", value ? 1 : 0);
				PlayerPrefs.Save ();
			}
		}
	
	public static bool isMiniTruckPurchasable
		{
			get {
				return PlayerPrefs.GetInt ("miniTruckPurchased", 1) == 1;
			}
			set {
				PlayerPrefs.SetInt ("miniTruckPurchased", value ? 1 : 0);
				PlayerPrefs.Save ();
			}
		}
	
	/// <summary>
	/// Prices are kept as strings, "0.99" until something stores another value.
	/// </summary>
	public static string PorschePurchaseValue
		{
			get {
				return PlayerPrefs.GetString ("porschePurchaseValue", "0.99");
			}
			set {
				PlayerPrefs.SetString ("porschePurchaseValue", value);
				PlayerPrefs.Save ();
			}
		}
	
	public static string MiniTruckPurchaseValue
		{
			get {
				return PlayerPrefs.GetString ("miniTruckPurchaseValue", "0.99");
			}
			set {
				PlayerPrefs.SetString ("miniTruckPurchaseValue", value);
				PlayerPrefs.Save ();
			}
		}
	
	public static string PinkLamboPurchaseValue
		{
			get {
				return PlayerPrefs.GetString ("pinkLamboPurchaseValue", "0.99");
			}
			set {
				PlayerPrefs.SetString ("pinkLamboPurchaseValue", value);
				PlayerPrefs.Save ();
			}
		}
	
	public static void ShowRateUsPopUp()
	{
		// Sets the flag without calling Save, so it is written to disk at Unity's next save.
		PlayerPrefs.SetInt("OnceRatePopedUp", 1);
		Debug.Log("rate is pop up cam,e hehehehehe");
	}


	public static int Coins
		{
			get {
				return PlayerPrefs.GetInt ("Coins", 0);
			}
			set {
				PlayerPrefs.SetInt ("Coins", value);
				PlayerPrefs.Save ();
			}
		}
	

	/// <summary>
	/// Starts at 10 when nothing is stored.
	/// </summary>
	public static int Revives
		{
			get {
				return PlayerPrefs.GetInt ("Revive", 10);
			}
			set {
				PlayerPrefs.SetInt ("Revive", value);
				PlayerPrefs.Save ();
			}
		}
	
	public static int Keys
		{
			get {
				return PlayerPrefs.GetInt ("Keys", 0);
			}
			set {
				PlayerPrefs.SetInt ("Keys", value);
				PlayerPrefs.Save ();
			}
		}

	/// <summary>
	/// isReviveOn defaults to false and isReviveOnFromBack to true.
	/// </summary>
	public static bool isReviveOn
		{
			get {
				return PlayerPrefs.GetInt ("ReviveOn", 0) == 1;
			}
			set {
				PlayerPrefs.SetInt ("ReviveOn", value ? 1 : 0);
				PlayerPrefs.Save ();
			}
		}

	public static bool isReviveOnFromBack
		{
			get {
				return PlayerPrefs.GetInt ("ReviveOnBack", 1) == 1;
			}
			set {
				PlayerPrefs.SetInt ("ReviveOnBack", value ? 1 : 0);
				PlayerPrefs.Save ();
			}
		}




	public static bool ComboPurchased
		{
			get {
				return PlayerPrefs.GetInt ("Combo", 0) == 1;
			}
			set {
				PlayerPrefs.SetInt ("Combo", value ? 1 : 0);
				PlayerPrefs.Save ();
			}
		}

	/// <summary>
	/// Index order matters: 0 is autodrives and 4 is combo. DynamicPrices below uses a different
	/// index order.
	/// </summary>
	public static string[] purchaseIds = new string[] {
		"com.ralnovan.dtd.autodrives",
		"com.ralnovan.dtd.car1",
		"com.ralnovan.dtd.car2",
		"com.ralnovan.dtd.car3",
		"com.ralnovan.dtd.combo",
		"com.ralnovan.dtd.car4",
		"com.ralnovan.dtd.car5"
	};
	
	public static	bool			isRestoring = false;
	
	/// <summary>
	/// Seven defaults shown until the store answers; the callback in QueryProducts replaces the
	/// whole array.
	/// </summary>
	public static string[] DynamicPrices = {"$0.99","$0.99","$0.99","$0.99","$0.99","$0.99","$0.99"};
	
	private	void QueryProducts()
	{
		Debug.Log("QUERY PRODUCTS");
		
		// A local copy of all seven ids, passed for both id arguments of the request.
		string[] purchaseIds = new string[] {
			GameConstants.purchaseIds[0],
			GameConstants.purchaseIds[1],
			GameConstants.purchaseIds[2],
			GameConstants.purchaseIds[3],
			GameConstants.purchaseIds[4],
			GameConstants.purchaseIds[5],
			GameConstants.purchaseIds[6]
		};
		
		
		Prime31.IAP.requestProductData( purchaseIds, purchaseIds, productList =>
		                               {
			Debug.Log("Product list received");
			// Set on every callback, including one with a null list.
			PlayerPrefs.SetInt("BillingNotSup",0);
			
			
			// A null list leaves DynamicPrices as it was, so the defaults or the last prices stay
			// in place.
			if (productList != null)
			{
				// A fresh array, so any product missing from the answer leaves its slot null, not
				// "$0.99".
				DynamicPrices = new string[7];
				string currencyCode = string.Empty;
				for (int i = 0; i < productList.Count; i++)
				{
					currencyCode = productList[i].currencyCode;
					
					// "USD" becomes "$" and "INR" becomes empty; any other code stays as a prefix,
					// so "EUR" with price "0.99" gives "EUR0.99".
					if(currencyCode == "USD")
						currencyCode = "$";
					else if(currencyCode == "INR")
						currencyCode = string.Empty;
					
					// Slots are car1 0, car2 1, car3 2, car4 3, combo 4, car5 5 and autodrives 6;
					// ids not listed here are ignored.
					switch (productList[i].productId)
					{
					case "com.ralnovan.dtd.car1":
						DynamicPrices[0] = currencyCode +  productList[i].price;
						break;
						
					case "com.ralnovan.dtd.car2":
						DynamicPrices[1] = currencyCode +  productList[i].price;
						break;
						
					case "com.ralnovan.dtd.car3":
						DynamicPrices[2] = currencyCode +  productList[i].price;
						break;
						
					case "com.ralnovan.dtd.car4":
						DynamicPrices[3] = currencyCode +  productList[i].price;
						break;
						
					case "com.ralnovan.dtd.combo":
						DynamicPrices[4] = currencyCode +  productList[i].price;
						break;
						
					case "com.ralnovan.dtd.car5":
						DynamicPrices[5] = currencyCode +  productList[i].price;
						break;
						
					case "com.ralnovan.dtd.autodrives":
						DynamicPrices[6] = currencyCode +  productList[i].price;
						break;
						
					}
					
					Debug.Log("purchased " + productList[i].description);
					Debug.Log("dynamic currency" + productList[0].currencyCode);
					Debug.Log("PRICE: " + productList[i].productId);
				}
			}
		});
	}
#endregion
	
	void Start()
	{
		// systemMemorySize is in megabytes: above 1025 picks level 5, anything else level 0,
		// replacing the level Awake set.
		if(SystemInfo.systemMemorySize	>	1025)
		{
			QualitySettings.SetQualityLevel(5, true);
		}
		else
		{
			QualitySettings.SetQualityLevel(0, true);
		}
		
		isAndroidPhone = IsAndroidPhone ();
		
		// Loads money, defaulting to 10000, and totalStars from PlayerPrefs into the statics.
		InitGame();
		
		// A screen exactly 960 pixels wide sets the flag; any other width leaves it false.
		if (Screen.width == 960)
		{
			isIPhone4	=	true;
		}
		
		// disable some things on iPhone 4
		if(isIPhone4)
		{
			// Drops to quality 0 only when the scene has at least one Light.
			Light light	=	FindObjectOfType<Light>();
			if(light != null)
			{				
				QualitySettings.SetQualityLevel(0);
			}
		}

		// Reset here so the next sign-in event is logged once.
		authenticated = false;
	}
	
	
	void OnDisable () {
	}
	
	void playerAuthenticated() {
		if (!authenticated) {
			GAHelper.LogEvent ("Game Center Sign In", "SignedIn");
			authenticated = true;
		}
		
	}

	void OnEnable () {
		externalLinkclicked = false;
	}
	
		/// <summary>
		/// The flag is true while the app is out of focus and false once focus returns; OnEnable
		/// also clears it.
		/// </summary>
		void OnApplicationFocus( bool focus )
		{
			if (!focus) {
				externalLinkclicked = true;
			}else{
				externalLinkclicked = false;
			}
		}
	
	public void OnLevelWasLoaded(int level)
	{
	}
	
	public void InitGame ()
	{
		money	=	PlayerPrefs.GetInt("Money", 10000);
		totalStars	=	PlayerPrefs.GetInt("totalStars", 0);
	}
	
	/// <summary>
	/// Writes totalStars without calling Save.
	/// </summary>
	public void SaveStars(){
		PlayerPrefs.SetInt("totalStars", totalStars);
	}
	
	public static bool IsAndroidPhone ()
	{
		if(DeviceCheckScript.isAndroidPhone())return true;
		return false;
	}

	/// <summary>
	/// Shows an alert as a side effect whenever the result is false, so callers should not call it
	/// in a loop.
	/// </summary>
	public static bool isNetConnected()
	{
		if(Application.internetReachability != NetworkReachability.NotReachable)
		{
			return true;
		}
		else
		{
			EtceteraAndroid.showAlert("NO INTERNET CONNECTION","YOU ARE NOT CONNECTED TO INTERNET. TRY AGAIN LATER.", "OK");
			return false;
		}
	}

	
	/// <summary>
	/// Signed-in players see achievements; others are asked to sign in, and nothing happens without
	/// a connection.
	/// </summary>
	public void OnGameCenter()
	{
		if(isNetConnected())
		{
			if (PlayGameServices.isSignedIn())
			{
				PlayGameServices.showAchievements();
			}
			else
			{
				PlayGameServices.authenticate();
			}
		}
		
	}
	
	/// <summary>
	/// Maps levels to a pattern index from 0 to 3; any level not listed, including 21 to 40,
	/// returns 0 like the first group.
	/// </summary>
	public int patternNumber(int level){		
		switch (level){
		case 44:
		case 45:
		case 46:
		case 50:
		case 51:
		case 53:
		case 56:
		case 57:
		case 58:
		case 60:return 0;
		case 1:
		case 4:
		case 6:
		case 16:
		case 18:
		case 47:
		case 48:
		case 49:
		case 52:
		case 54:
		case 59:return 1;
		case 2:
		case 3:
		case 5:
		case 8:
		case 13:
		case 19:
		case 20:
		case 42:
		case 43:return 2;
		case 7:
		case 9:
		case 10:
		case 11:
		case 12:
		case 14:
		case 15:
		case 17:
		case 41:
		case 55:return 3;
		default:return 0;
		};
	}
	
	/// <summary>
	/// Only the levels in the second group return true; the listed false cases and every unlisted
	/// level return false alike.
	/// </summary>
	public bool isNight(int level){
		switch (level) {
		case 61:
		case 63:
		case 64:
		case 65:
		case 66:
		case 67:
		case 68:
		case 69:
		case 70:
		case 72:
		case 73:
		case 74:
		case 76:
		case 77:
		case 78:
		case 81:
		case 83:
		case 85:
		case 87:
		case 88:
		case 89:
		case 91:
		case 92:
		case 94:
		case 96:
		case 97:
		case 98:
		case 100:
		case 101:
		case 102:
		case 103:
		case 104:
		case 105:
		case 107:
		case 108:
		case 109:
		case 111:
		case 112:
		case 114:
		case 115:
		case 117:
		case 118:return false;
		case 62:
		case 71:
		case 75:
		case 79:
		case 80:
		case 82:
		case 84:
		case 86:
		case 90:
		case 93:
		case 95:
		case 99:
		case 106:
		case 110:
		case 113:
		case 116:
		case 119:
		case 120:return true;
		}
		return false;
	}
	
	public void RestorePurchases()
	{
	}
	
	void OnRestorePurchasesFailed(string errMessage)
	{
	}
	
	void OnRestorePurchasesComplete()
	{

		Debug.Log("Store Kit : Restoring complete1");
	}
	
	/// <summary>
	/// Banners are hidden only when AdsCustom.ads exists, but ComboPurchased is stored either way.
	/// </summary>
	private void ComboPurchaseSuccess()
	{
		
				if(AdsCustom.ads	!=	null)
				{
					AdsCustom.ads.hideIadBanner();
					AdsCustom.ads.HideAllBanners();
					MoPubAndroid.showBanner(false);
				}
				ComboPurchased	=	true;
	}
	
	/// <summary>
	/// Loads the "CarUnlocked" scene on top of the current one and stores the message in the static
	/// text; newCarAvailable and newChapterAvailabel below are the stock messages.
	/// </summary>
	public void ShowNotification(string str){
		Application.LoadLevelAdditive("CarUnlocked");
		currentNotificationText = str;
	}

	public static string newCarAvailable = "You have unlocked a new car!";
	public static string newChapterAvailabel = "You have unlocked a new chapter!";

	public static string currentNotificationText = string.Empty;
	
	public static bool homeFromLevelEnd = false;
	
	public static int avatarDressNumber = 1;//goodboy/girl
	
	public static		int			ingame_ads_bool	=	0;

	/// <summary>
	/// Order is Eva, Samantha, Rachel, Alice, Jessica, Annie, matching the girl level ranges from 1
	/// to 26.
	/// </summary>
	public static string[] girlNotificationText = new string[] {
		"Drive to a fabulous date with Eva!",
		"Hurry, drive to Sam! She’s waiting!",
		"Time for romance! Drive to meet Rachel!",
		"Come meet Alice! She’s missing you!",
		"Jessica wants to meet! Drive to her!",
		"Drive to an exciting date with Annie!"
	};

	/// <summary>
	/// Order is Travis, Levi, Eric, David, Blake, Joshua, Nicholas, so Blake comes before Joshua
	/// here while Joshua's levels 115 to 118 come before Blake's 119 to 122.
	/// </summary>
	public static string[] boyNotificationText = new string[] {
		"Come meet Travis! He’s missing you!",
		"Drive to an awesome date with Levi!",
		"Ready for romance? Drive to Eric now!",
		"David’s waiting for you! Drive there!",
		"Blake wants to meet! Drive to him!",
		"Hurry, drive to Joshua! He’s waiting!",
		"Drive to a dreamy date with Nicholas!"
	};
}
