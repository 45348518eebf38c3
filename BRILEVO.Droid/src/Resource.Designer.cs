#pragma warning disable 1591

namespace BRILEVO.Droid
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
	public partial class Resource
	{
		static Resource()
		{
			global::Android.Runtime.ResourceIdManager.UpdateIdValues();
		}
		
		public static void UpdateIdValues()
		{
            global::Gcm.Client.Resource.String.library_name = global::BRILEVO.Droid.Resource.String.library_name;
            global::ZXing.Mobile.Resource.Id.contentFrame = global::BRILEVO.Droid.Resource.Id.contentFrame;
            global::ZXing.Mobile.Resource.Layout.zxingscanneractivitylayout = global::BRILEVO.Droid.Resource.Layout.zxingscanneractivitylayout;
            global::ZXing.Mobile.Resource.Layout.zxingscannerfragmentlayout = global::BRILEVO.Droid.Resource.Layout.zxingscannerfragmentlayout;
            global::AndroidHUD.Resource.Attribute.ahBarColor = global::BRILEVO.Droid.Resource.Attribute.ahBarColor;
            global::AndroidHUD.Resource.Attribute.ahBarLength = global::BRILEVO.Droid.Resource.Attribute.ahBarLength;
            global::AndroidHUD.Resource.Attribute.ahBarWidth = global::BRILEVO.Droid.Resource.Attribute.ahBarWidth;
            global::AndroidHUD.Resource.Attribute.ahCircleColor = global::BRILEVO.Droid.Resource.Attribute.ahCircleColor;
            global::AndroidHUD.Resource.Attribute.ahDelayMillis = global::BRILEVO.Droid.Resource.Attribute.ahDelayMillis;
            global::AndroidHUD.Resource.Attribute.ahRadius = global::BRILEVO.Droid.Resource.Attribute.ahRadius;
            global::AndroidHUD.Resource.Attribute.ahRimColor = global::BRILEVO.Droid.Resource.Attribute.ahRimColor;
            global::AndroidHUD.Resource.Attribute.ahRimWidth = global::BRILEVO.Droid.Resource.Attribute.ahRimWidth;
            global::AndroidHUD.Resource.Attribute.ahSpinSpeed = global::BRILEVO.Droid.Resource.Attribute.ahSpinSpeed;
            global::AndroidHUD.Resource.Attribute.ahText = global::BRILEVO.Droid.Resource.Attribute.ahText;
            global::AndroidHUD.Resource.Attribute.ahTextColor = global::BRILEVO.Droid.Resource.Attribute.ahTextColor;
            global::AndroidHUD.Resource.Attribute.ahTextSize = global::BRILEVO.Droid.Resource.Attribute.ahTextSize;
            global::AndroidHUD.Resource.Drawable.ic_errorstatus = global::BRILEVO.Droid.Resource.Drawable.ic_errorstatus;
            global::AndroidHUD.Resource.Drawable.ic_successstatus = global::BRILEVO.Droid.Resource.Drawable.ic_successstatus;
            global::AndroidHUD.Resource.Drawable.roundedbg = global::BRILEVO.Droid.Resource.Drawable.roundedbg;
            global::AndroidHUD.Resource.Drawable.roundedbgdark = global::BRILEVO.Droid.Resource.Drawable.roundedbgdark;
            global::AndroidHUD.Resource.Id.loadingImage = global::BRILEVO.Droid.Resource.Id.loadingImage;
            global::AndroidHUD.Resource.Id.loadingProgressBar = global::BRILEVO.Droid.Resource.Id.loadingProgressBar;
            global::AndroidHUD.Resource.Id.loadingProgressWheel = global::BRILEVO.Droid.Resource.Id.loadingProgressWheel;
            global::AndroidHUD.Resource.Id.textViewStatus = global::BRILEVO.Droid.Resource.Id.textViewStatus;
            global::AndroidHUD.Resource.Layout.loading = global::BRILEVO.Droid.Resource.Layout.loading;
            global::AndroidHUD.Resource.Layout.loadingimage = global::BRILEVO.Droid.Resource.Layout.loadingimage;
            global::AndroidHUD.Resource.Layout.loadingprogress = global::BRILEVO.Droid.Resource.Layout.loadingprogress;
            global::AndroidHUD.Resource.String.library_name = global::BRILEVO.Droid.Resource.String.library_name;
            global::AndroidHUD.Resource.Styleable.ProgressWheel = global::BRILEVO.Droid.Resource.Styleable.ProgressWheel;
            global::AndroidHUD.Resource.Styleable.ProgressWheel_ahBarColor = global::BRILEVO.Droid.Resource.Styleable.ProgressWheel_ahBarColor;
            global::AndroidHUD.Resource.Styleable.ProgressWheel_ahBarLength = global::BRILEVO.Droid.Resource.Styleable.ProgressWheel_ahBarLength;
            global::AndroidHUD.Resource.Styleable.ProgressWheel_ahBarWidth = global::BRILEVO.Droid.Resource.Styleable.ProgressWheel_ahBarWidth;
            global::AndroidHUD.Resource.Styleable.ProgressWheel_ahCircleColor = global::BRILEVO.Droid.Resource.Styleable.ProgressWheel_ahCircleColor;
            global::AndroidHUD.Resource.Styleable.ProgressWheel_ahDelayMillis = global::BRILEVO.Droid.Resource.Styleable.ProgressWheel_ahDelayMillis;
            global::AndroidHUD.Resource.Styleable.ProgressWheel_ahRadius = global::BRILEVO.Droid.Resource.Styleable.ProgressWheel_ahRadius;
            global::AndroidHUD.Resource.Styleable.ProgressWheel_ahRimColor = global::BRILEVO.Droid.Resource.Styleable.ProgressWheel_ahRimColor;
            global::AndroidHUD.Resource.Styleable.ProgressWheel_ahRimWidth = global::BRILEVO.Droid.Resource.Styleable.ProgressWheel_ahRimWidth;
            global::AndroidHUD.Resource.Styleable.ProgressWheel_ahSpinSpeed = global::BRILEVO.Droid.Resource.Styleable.ProgressWheel_ahSpinSpeed;
            global::AndroidHUD.Resource.Styleable.ProgressWheel_ahText = global::BRILEVO.Droid.Resource.Styleable.ProgressWheel_ahText;
            global::AndroidHUD.Resource.Styleable.ProgressWheel_ahTextColor = global::BRILEVO.Droid.Resource.Styleable.ProgressWheel_ahTextColor;
            global::AndroidHUD.Resource.Styleable.ProgressWheel_ahTextSize = global::BRILEVO.Droid.Resource.Styleable.ProgressWheel_ahTextSize;
            global::BRILEVO.Plugins.RestSharp.Droid.Resource.String.ApplicationName = global::BRILEVO.Droid.Resource.String.ApplicationName;
            global::BRILEVO.Plugins.RestSharp.Droid.Resource.String.Hello = global::BRILEVO.Droid.Resource.String.Hello;
        }
		
		public partial class Attribute
		{
			
			// aapt resource value: 0x7f010011
			public const int GroupItemTemplate = 2130771985;
			
			// aapt resource value: 0x7f01000c
			public const int MvxBind = 2130771980;
			
			// aapt resource value: 0x7f010010
			public const int MvxDropDownItemTemplate = 2130771984;
			
			// aapt resource value: 0x7f01000f
			public const int MvxItemTemplate = 2130771983;
			
			// aapt resource value: 0x7f01000d
			public const int MvxLang = 2130771981;
			
			// aapt resource value: 0x7f010012
			public const int MvxSource = 2130771986;
			
			// aapt resource value: 0x7f01000e
			public const int MvxTemplate = 2130771982;
			
			// aapt resource value: 0x7f010003
			public const int ahBarColor = 2130771971;
			
			// aapt resource value: 0x7f01000b
			public const int ahBarLength = 2130771979;
			
			// aapt resource value: 0x7f01000a
			public const int ahBarWidth = 2130771978;
			
			// aapt resource value: 0x7f010008
			public const int ahCircleColor = 2130771976;
			
			// aapt resource value: 0x7f010007
			public const int ahDelayMillis = 2130771975;
			
			// aapt resource value: 0x7f010009
			public const int ahRadius = 2130771977;
			
			// aapt resource value: 0x7f010004
			public const int ahRimColor = 2130771972;
			
			// aapt resource value: 0x7f010005
			public const int ahRimWidth = 2130771973;
			
			// aapt resource value: 0x7f010006
			public const int ahSpinSpeed = 2130771974;
			
			// aapt resource value: 0x7f010000
			public const int ahText = 2130771968;
			
			// aapt resource value: 0x7f010001
			public const int ahTextColor = 2130771969;
			
			// aapt resource value: 0x7f010002
			public const int ahTextSize = 2130771970;
			
			static Attribute()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Attribute()
			{
			}
		}
		
		public partial class Color
		{
			
			// aapt resource value: 0x7f070001
			public const int black = 2131165185;
			
			// aapt resource value: 0x7f070002
			public const int blue = 2131165186;
			
			// aapt resource value: 0x7f070004
			public const int grey = 2131165188;
			
			// aapt resource value: 0x7f070003
			public const int light_blue = 2131165187;
			
			// aapt resource value: 0x7f070007
			public const int lightergrey = 2131165191;
			
			// aapt resource value: 0x7f070005
			public const int lightgrey = 2131165189;
			
			// aapt resource value: 0x7f070006
			public const int red = 2131165190;
			
			// aapt resource value: 0x7f070000
			public const int white = 2131165184;
			
			static Color()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Color()
			{
			}
		}
		
		public partial class Drawable
		{
			
			// aapt resource value: 0x7f020000
			public const int bg_blue = 2130837504;

            // aapt resource value: 0x7f020001
            public const int bg_blue_w_pattern = 2130837505;

            // aapt resource value: 0x7f020002
            public const int bg_result_element_white = 2130837506;

            // aapt resource value: 0x7f020003
            public const int bg_result_element_white_w_arrow = 2130837507;

            // aapt resource value: 0x7f020004
            public const int blue_arrow_right = 2130837508;

            // aapt resource value: 0x7f020005
            public const int bm_calculator = 2130837509;

            // aapt resource value: 0x7f020006
            public const int button_lightgrey = 2130837510;

            // aapt resource value: 0x7f020007
            public const int button_red = 2130837511;

            // aapt resource value: 0x7f020008
            public const int calculators_icon = 2130837512;

            // aapt resource value: 0x7f020009
            public const int tordavik_rep_finder_icon = 2130837513;

            // aapt resource value: 0x7f02000a
            public const int drop_down_arrow = 2130837514;

            // aapt resource value: 0x7f02000b
            public const int DrumCapacityImage_2x = 2130837515;

            // aapt resource value: 0x7f02000c
            public const int ic_barcode = 2130837516;

            // aapt resource value: 0x7f02000d
            public const int ic_convert_off = 2130837517;

            // aapt resource value: 0x7f02000e
            public const int ic_convert_on = 2130837518;

            // aapt resource value: 0x7f02000f
            public const int ic_errorstatus = 2130837519;

            // aapt resource value: 0x7f020010
            public const int ic_question = 2130837520;

            // aapt resource value: 0x7f020011
            public const int ic_successstatus = 2130837521;

            // aapt resource value: 0x7f020012
            public const int icon = 2130837522;

            // aapt resource value: 0x7f020013
            public const int info_button = 2130837523;

            // aapt resource value: 0x7f020014
            public const int inventory_audit_form_icon = 2130837524;

            // aapt resource value: 0x7f020015
            public const int inventory_installation_ticket_generator_icon = 2130837525;

            // aapt resource value: 0x7f020016
            public const int mail_icon = 2130837526;

            // aapt resource value: 0x7f020017
            public const int main_menu_icon = 2130837527;

            // aapt resource value: 0x7f020018
            public const int mainview_header = 2130837528;

            // aapt resource value: 0x7f020019
            public const int map_africa = 2130837529;

            // aapt resource value: 0x7f02001a
            public const int map_australia = 2130837530;

            // aapt resource value: 0x7f02001b
            public const int map_china = 2130837531;

            // aapt resource value: 0x7f02001c
            public const int map_default = 2130837532;

            // aapt resource value: 0x7f02001d
            public const int map_eastern_europe = 2130837533;

            // aapt resource value: 0x7f02001e
            public const int map_former_soviet_union = 2130837534;

            // aapt resource value: 0x7f02001f
            public const int map_mexico_central_america = 2130837535;

            // aapt resource value: 0x7f020020
            public const int map_midcontinent = 2130837536;

            // aapt resource value: 0x7f020021
            public const int map_middle_east = 2130837537;

            // aapt resource value: 0x7f020022
            public const int map_northeast = 2130837538;

            // aapt resource value: 0x7f020023
            public const int map_pacific_rim = 2130837539;

            // aapt resource value: 0x7f020024
            public const int map_rockies_canada = 2130837540;

            // aapt resource value: 0x7f020025
            public const int map_south_america = 2130837541;

            // aapt resource value: 0x7f020026
            public const int map_southeast = 2130837542;

            // aapt resource value: 0x7f020027
            public const int map_southwest = 2130837543;

            // aapt resource value: 0x7f020028
            public const int map_west = 2130837544;

            // aapt resource value: 0x7f020029
            public const int map_western_europe = 2130837545;

            // aapt resource value: 0x7f02002a
            public const int my_profile_icon = 2130837546;

            // aapt resource value: 0x7f02002b
            public const int phone_icon = 2130837547;

            // aapt resource value: 0x7f02002c
            public const int product_specifications_icon = 2130837548;

            // aapt resource value: 0x7f02002d
            public const int question_icon = 2130837549;

            // aapt resource value: 0x7f02002e
            public const int question_menu_icon = 2130837550;

            // aapt resource value: 0x7f02002f
            public const int roundedbg = 2130837551;

            // aapt resource value: 0x7f020030
            public const int roundedbgdark = 2130837552;

            // aapt resource value: 0x7f020031
            public const int selectedMenuBg = 2130837553;

            // aapt resource value: 0x7f020032
            public const int splash = 2130837554;

            // aapt resource value: 0x7f020033
            public const int toggle = 2130837555;
			
			static Drawable()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Drawable()
			{
			}
		}
		
		public partial class Id
		{
			
			// aapt resource value: 0x7f050002
			public const int AppVersionText = 2131034114;
			
			// aapt resource value: 0x7f050000
			public const int MvxBindingTagUnique = 2131034112;
			
			// aapt resource value: 0x7f050003
			public const int aboutwebview = 2131034115;

			// aapt resource value: 0x7f05002c
			public const int breaking_strength_dropdown = 2131034156;

			// aapt resource value: 0x7f050034
			public const int btnCancel = 2131034164;

			// aapt resource value: 0x7f050019
			public const int btnScanQty = 2131034137;

			// aapt resource value: 0x7f050017
			public const int btnScanSku = 2131034135;

			// aapt resource value: 0x7f050012
			public const int btnSelectImage = 2131034130;

			// aapt resource value: 0x7f050018
			public const int btnSerialLotNo = 2131034136;

			// aapt resource value: 0x7f050036
			public const int choose_picture_from_photo_library = 2131034166;

			// aapt resource value: 0x7f050035
			public const int contentFrame = 2131034165;

			// aapt resource value: 0x7f05000c
			public const int first_spinner = 2131034124;

			// aapt resource value: 0x7f050014
			public const int helpcontentview = 2131034132;

			// aapt resource value: 0x7f050016
			public const int helpwebview = 2131034134;

			// aapt resource value: 0x7f05001b
			public const int img_askquestion = 2131034139;

			// aapt resource value: 0x7f050026
			public const int img_audit = 2131034150;

			// aapt resource value: 0x7f050005
			public const int img_calculator1 = 2131034117;

			// aapt resource value: 0x7f050006
			public const int img_calculator2 = 2131034118;

			// aapt resource value: 0x7f050007
			public const int img_calculator3 = 2131034119;

			// aapt resource value: 0x7f050008
			public const int img_calculator4 = 2131034120;

			// aapt resource value: 0x7f050009
			public const int img_calculator5 = 2131034121;

			// aapt resource value: 0x7f05000a
			public const int img_calculator6 = 2131034122;

			// aapt resource value: 0x7f050023
			public const int img_calculators = 2131034147;

			// aapt resource value: 0x7f05001c
			public const int img_liveperson = 2131034140;

			// aapt resource value: 0x7f050024
			public const int img_prodspecs = 2131034148;

			// aapt resource value: 0x7f050027
			public const int img_profile = 2131034151;

			// aapt resource value: 0x7f05002d
			public const int img_region = 2131034157;

			// aapt resource value: 0x7f050025
			public const int img_repfinder = 2131034149;

			// aapt resource value: 0x7f05001a
			public const int img_resources = 2131034138;

			// aapt resource value: 0x7f05001d
			public const int img_startcomplaint = 2131034141;

			// aapt resource value: 0x7f050001
			public const int include = 2131034113;

			// aapt resource value: 0x7f050028
			public const int let_us_help = 2131034152;

			// aapt resource value: 0x7f05002f
			public const int linearLayout1 = 2131034159;

			// aapt resource value: 0x7f050032
			public const int linearLayout2 = 2131034162;

			// aapt resource value: 0x7f050030
			public const int linearLayout3 = 2131034160;

			// aapt resource value: 0x7f050020
			public const int loadingImage = 2131034144;

			// aapt resource value: 0x7f05001e
			public const int loadingProgressBar = 2131034142;

			// aapt resource value: 0x7f050021
			public const int loadingProgressWheel = 2131034145;

			// aapt resource value: 0x7f050022
			public const int mainlogo = 2131034146;

			// aapt resource value: 0x7f05002b
			public const int max_temp_dropdown = 2131034155;

			// aapt resource value: 0x7f05002a
			public const int nominal_diameter_dropdown = 2131034154;

			// aapt resource value: 0x7f050029
			public const int product_category_dropdown = 2131034153;

			// aapt resource value: 0x7f050013
			public const int scrollImages = 2131034131;

			// aapt resource value: 0x7f05002e
			public const int spn_region = 2131034158;

			// aapt resource value: 0x7f050037
			public const int take_a_picture = 2131034167;

			// aapt resource value: 0x7f050033
			public const int textView3 = 2131034163;

			// aapt resource value: 0x7f05001f
			public const int textViewStatus = 2131034143;

			// aapt resource value: 0x7f05000d
			public const int txtMaxTemp = 2131034125;

			// aapt resource value: 0x7f050011
			public const int txtMaxTension = 2131034129;

			// aapt resource value: 0x7f050010
			public const int txtMinTension = 2131034128;

			// aapt resource value: 0x7f050004
			public const int txtOhm2 = 2131034116;

			// aapt resource value: 0x7f050031
			public const int txtScanLabel = 2131034161;

			// aapt resource value: 0x7f05000f
			public const int txtWellPressure = 2131034127;

			// aapt resource value: 0x7f05000e
			public const int txtWorkingDepth = 2131034126;

			// aapt resource value: 0x7f050015
			public const int txt_customtitlebar = 2131034133;

			// aapt resource value: 0x7f05000b
			public const int unitConverterToggle = 2131034123;
			
			static Id()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Id()
			{
			}
		}
		
		public partial class Layout
		{
			
			// aapt resource value: 0x7f030000
			public const int About = 2130903040;
			
			// aapt resource value: 0x7f030001
			public const int AboutOption = 2130903041;
			
			// aapt resource value: 0x7f030002
			public const int CalcDrumDiameter = 2130903042;
			
			// aapt resource value: 0x7f030003
			public const int CalcLength = 2130903043;
			
			// aapt resource value: 0x7f030004
			public const int CalcShortLocator = 2130903044;
			
			// aapt resource value: 0x7f030005
			public const int CalcSinkerBar = 2130903045;
			
			// aapt resource value: 0x7f030006
			public const int CalculatorView = 2130903046;
			
			// aapt resource value: 0x7f030007
			public const int CalcUnitConverter = 2130903047;
			
			// aapt resource value: 0x7f030008
			public const int CalcWeakpoint = 2130903048;
			
			// aapt resource value: 0x7f030009
			public const int ComplaintForm = 2130903049;
			
			// aapt resource value: 0x7f03000a
			public const int ComplaintFormHelp = 2130903050;
			
			// aapt resource value: 0x7f03000b
			public const int CustomTitleBar = 2130903051;
			
			// aapt resource value: 0x7f03000c
			public const int CustomTitleBarNoHelp = 2130903052;

			// aapt resource value: 0x7f03000d
			public const int HelpManual = 2130903053;

			// aapt resource value: 0x7f03000e
			public const int InstallationTicket = 2130903054;

			// aapt resource value: 0x7f03000f
			public const int Inventory = 2130903055;

			// aapt resource value: 0x7f030010
			public const int InventoryDetail = 2130903056;

			// aapt resource value: 0x7f030011
			public const int InventoryEntry = 2130903057;

			// aapt resource value: 0x7f030012
			public const int Item_DefaultSaleRep = 2130903058;

			// aapt resource value: 0x7f030013
			public const int Item_Inventory = 2130903059;

			// aapt resource value: 0x7f030014
			public const int Item_ProductSpecs = 2130903060;

			// aapt resource value: 0x7f030015
			public const int Item_Radio = 2130903061;

			// aapt resource value: 0x7f030016
			public const int Item_ServiceCenter = 2130903062;

			// aapt resource value: 0x7f030017
			public const int Item_Spinner = 2130903063;

			// aapt resource value: 0x7f030018
			public const int LetUsHelpYou = 2130903064;

			// aapt resource value: 0x7f030019
			public const int loading = 2130903065;

			// aapt resource value: 0x7f03001a
			public const int loadingimage = 2130903066;

			// aapt resource value: 0x7f03001b
			public const int loadingprogress = 2130903067;

			// aapt resource value: 0x7f03001c
			public const int MainView = 2130903068;

			// aapt resource value: 0x7f03001d
			public const int ProductSpecs = 2130903069;

			// aapt resource value: 0x7f03001e
			public const int ProductSpecsDetail = 2130903070;

			// aapt resource value: 0x7f03001f
			public const int Registration = 2130903071;

			// aapt resource value: 0x7f030020
			public const int RepFinder = 2130903072;

			// aapt resource value: 0x7f030021
			public const int ScannerOverlay = 2130903073;

			// aapt resource value: 0x7f030022
			public const int SplashScreen = 2130903074;

			// aapt resource value: 0x7f030023
			public const int zxingscanneractivitylayout = 2130903075;

			// aapt resource value: 0x7f030024
			public const int zxingscannerfragmentlayout = 2130903076;
			
			static Layout()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Layout()
			{
			}
		}
		
		public partial class Menu
		{
			
			// aapt resource value: 0x7f080000
			public const int imageselect = 2131230720;
			
			static Menu()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Menu()
			{
			}
		}
		
		public partial class String
		{
			
			// aapt resource value: 0x7f040001
			public const int ApplicationName = 2130968577;
			
			// aapt resource value: 0x7f040000
			public const int Hello = 2130968576;
			
			// aapt resource value: 0x7f040003
			public const int app_name = 2130968579;
			
			// aapt resource value: 0x7f040024
			public const int complaintform_button_image = 2130968612;
			
			// aapt resource value: 0x7f040025
			public const int complaintform_button_submit = 2130968613;
			
			// aapt resource value: 0x7f040016
			public const int complaintform_label_cabletype = 2130968598;
			
			// aapt resource value: 0x7f04001a
			public const int complaintform_label_cemnumber = 2130968602;
			
			// aapt resource value: 0x7f040020
			public const int complaintform_label_comments = 2130968608;
			
			// aapt resource value: 0x7f040021
			public const int complaintform_label_commentsnote = 2130968609;
			
			// aapt resource value: 0x7f040013
			public const int complaintform_label_companyname = 2130968595;
			
			// aapt resource value: 0x7f040019
			public const int complaintform_label_corrosives = 2130968601;
			
			// aapt resource value: 0x7f040012
			public const int complaintform_label_customername = 2130968594;
			
			// aapt resource value: 0x7f040014
			public const int complaintform_label_emailaddress = 2130968596;
			
			// aapt resource value: 0x7f040011
			public const int complaintform_label_headernote = 2130968593;
			
			// aapt resource value: 0x7f040022
			public const int complaintform_label_image = 2130968610;
			
			// aapt resource value: 0x7f040023
			public const int complaintform_label_imagenote = 2130968611;
			
			// aapt resource value: 0x7f040017
			public const int complaintform_label_maxtemp = 2130968599;
			
			// aapt resource value: 0x7f04001e
			public const int complaintform_label_maxtension = 2130968606;
			
			// aapt resource value: 0x7f04001d
			public const int complaintform_label_mintension = 2130968605;
			
			// aapt resource value: 0x7f040015
			public const int complaintform_label_preferredservicecenter = 2130968597;
			
			// aapt resource value: 0x7f04001f
			public const int complaintform_label_problem = 2130968607;
			
			// aapt resource value: 0x7f040026
			public const int complaintform_label_submitnote = 2130968614;
			
			// aapt resource value: 0x7f04001c
			public const int complaintform_label_wellfluid = 2130968604;
			
			// aapt resource value: 0x7f04001b
			public const int complaintform_label_wellpressure = 2130968603;
			
			// aapt resource value: 0x7f040018
			public const int complaintform_label_workingdepth = 2130968600;
			
			// aapt resource value: 0x7f040027
			public const int complaintformhelp_button_close = 2130968615;
			
			// aapt resource value: 0x7f040004
			public const int label_requiredfields = 2130968580;
			
			// aapt resource value: 0x7f04000e
			public const int letushelp_askquestion = 2130968590;
			
			// aapt resource value: 0x7f04000f
			public const int letushelp_liveperson = 2130968591;
			
			// aapt resource value: 0x7f04000d
			public const int letushelp_resources = 2130968589;
			
			// aapt resource value: 0x7f040010
			public const int letushelp_startcomplaint = 2130968592;
			
			// aapt resource value: 0x7f040002
			public const int library_name = 2130968578;
			
			// aapt resource value: 0x7f040007
			public const int mainmenu_calculators = 2130968583;

			// aapt resource value: 0x7f04000b
			public const int mainmenu_inventory = 2130968587;

			// aapt resource value: 0x7f04000c
			public const int mainmenu_letushelp = 2130968588;

			// aapt resource value: 0x7f040008
			public const int mainmenu_productspecs = 2130968584;

			// aapt resource value: 0x7f04000a
			public const int mainmenu_profile = 2130968586;

			// aapt resource value: 0x7f040009
			public const int mainmenu_repfinder = 2130968585;

			// aapt resource value: 0x7f040005
			public const int menus_choose_picture = 2130968581;

			// aapt resource value: 0x7f040006
			public const int menus_take_picture = 2130968582;

			// aapt resource value: 0x7f040028
			public const int repfinder_header_servicecenters = 2130968616;
			
			static String()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private String()
			{
			}
		}
		
		public partial class Style
		{
			
			// aapt resource value: 0x7f060001
			public const int CustomTheme = 2131099649;
			
			// aapt resource value: 0x7f060000
			public const int Theme_Splash = 2131099648;
			
			// aapt resource value: 0x7f060002
			public const int center_padded_text = 2131099650;
			
			// aapt resource value: 0x7f060003
			public const int layout_row_input = 2131099651;
			
			// aapt resource value: 0x7f060004
			public const int textview_label = 2131099652;
			
			// aapt resource value: 0x7f060005
			public const int textview_label_subtitle = 2131099653;
			
			// aapt resource value: 0x7f060006
			public const int edittext_input = 2131099654;
			
			// aapt resource value: 0x7f060007
			public const int edittext_input_multi = 2131099655;
			
			// aapt resource value: 0x7f060008
			public const int spinner_input = 2131099656;
			
			// aapt resource value: 0x7f060009
			public const int textview_value = 2131099657;
			
			// aapt resource value: 0x7f06000b
			public const int textview_units = 2131099659;
			
			// aapt resource value: 0x7f06000a
			public const int edittext_units = 2131099658;
			
			// aapt resource value: 0x7f06000c
			public const int textview_small = 2131099660;

			// aapt resource value: 0x7f06000d
			public const int radiogroup = 2131099661;

			// aapt resource value: 0x7f06000e
			public const int validation = 2131099662;

			// aapt resource value: 0x7f06000f
			public const int menu_layout = 2131099663;

			// aapt resource value: 0x7f060010
			public const int menu_image = 2131099664;

			// aapt resource value: 0x7f060011
			public const int menu_text = 2131099665;

			// aapt resource value: 0x7f060012
			public const int menu_arrow = 2131099666;

			// aapt resource value: 0x7f060013
			public const int calc_input_layout = 2131099667;

			// aapt resource value: 0x7f060014
			public const int calc_results_layout = 2131099668;

			// aapt resource value: 0x7f060015
			public const int calc_results_layout_top = 2131099669;

			// aapt resource value: 0x7f060016
			public const int calc_result_label = 2131099670;

			// aapt resource value: 0x7f060017
			public const int calc_result_value = 2131099671;

			// aapt resource value: 0x7f060018
			public const int detail_section_header = 2131099672;

			// aapt resource value: 0x7f060019
			public const int inventory_list_entry = 2131099673;

			// aapt resource value: 0x7f06001a
			public const int inventory_list_label = 2131099674;

			// aapt resource value: 0x7f06001b
			public const int inventory_list_value = 2131099675;
			
			static Style()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Style()
			{
			}
		}
		
		public partial class Styleable
		{
			
			public static int[] MvxBinding = new int[] {
				2130771980,
				2130771981};
			
			public const int MvxBinding_MvxBind = 0;
			
			public const int MvxBinding_MvxLang = 1;
			
			public static int[] MvxControl = new int[] {
				2130771982};
			
			public const int MvxControl_MvxTemplate = 0;
			
			public static int[] MvxExpandableListView = new int[] {
				2130771985};
			
			public const int MvxExpandableListView_GroupItemTemplate = 0;

			public static int[] MvxImageView = new int[] {
				2130771986};
			
			public const int MvxImageView_MvxSource = 0;
			
			public static int[] MvxListView = new int[] {
				2130771983,
				2130771984};
			
			public const int MvxListView_MvxDropDownItemTemplate = 1;
			
			public const int MvxListView_MvxItemTemplate = 0;
			
			public static int[] ProgressWheel = new int[] {
				2130771968,
				2130771969,
				2130771970,
				2130771971,
				2130771972,
				2130771973,
				2130771974,
				2130771975,
				2130771976,
				2130771977,
				2130771978,
				2130771979};
			
			public const int ProgressWheel_ahBarColor = 3;
			
			public const int ProgressWheel_ahBarLength = 11;
			
			public const int ProgressWheel_ahBarWidth = 10;
			
			public const int ProgressWheel_ahCircleColor = 8;
			
			public const int ProgressWheel_ahDelayMillis = 7;
			
			public const int ProgressWheel_ahRadius = 9;
			
			public const int ProgressWheel_ahRimColor = 4;
			
			public const int ProgressWheel_ahRimWidth = 5;
			
			public const int ProgressWheel_ahSpinSpeed = 6;
			
			public const int ProgressWheel_ahText = 0;
			
			public const int ProgressWheel_ahTextColor = 1;
			
			public const int ProgressWheel_ahTextSize = 2;
			
			static Styleable()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Styleable()
			{
			}
		}
	}
}

#pragma warning restore 1591
