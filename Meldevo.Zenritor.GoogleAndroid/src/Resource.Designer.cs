#pragma warning disable 1591

namespace Meldevo.Zenritor.GoogleAndroid {
	
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
	public partial class Resource {
		
		static Resource() {
			global::Android.Runtime.ResourceIdManager.UpdateIdValues();
		}
		
		public partial class Attribute {
			
			// aapt resource value: 0x7f010000
			public const int actionBarSize = 2130771968;
			
			// aapt resource value: 0x7f010001
			public const int expendedDrawable = 2130771969;
			
			// aapt resource value: 0x7f010002
			public const int panelColor = 2130771970;
			
			// aapt resource value: 0x7f010003
			public const int turnDownDrawable = 2130771971;
			
			static Attribute() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Attribute() {
			}
		}
		
		public partial class Drawable {
			
			// aapt resource value: 0x7f020000
			public const int ic_arrow_bottom_boy = 2130837504;
			
			// aapt resource value: 0x7f020001
			public const int ic_arrow_bottom_girl = 2130837505;
			
			// aapt resource value: 0x7f020002
			public const int ic_arrow_right_boy = 2130837506;
			
			// aapt resource value: 0x7f020003
			public const int ic_arrow_right_girl = 2130837507;
			
			// aapt resource value: 0x7f020004
			public const int ic_arrow_top_boy = 2130837508;
			
			// aapt resource value: 0x7f020005
			public const int ic_arrow_top_girl = 2130837509;
			
			// aapt resource value: 0x7f020006
			public const int ImageStub = 2130837510;
			
			// aapt resource value: 0x7f020007
			public const int list_item_selector = 2130837511;
			
			// aapt resource value: 0x7f020008
			public const int MissingProductImage = 2130837512;
			
			// aapt resource value: 0x7f020009
			public const int MissingProductImage_Pre = 2130837513;
			
			static Drawable() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Drawable() {
			}
		}
		
		public partial class Layout {
			
			// aapt resource value: 0x7f030000
			public const int CategoriesListItem = 2130903040;
			
			// aapt resource value: 0x7f030001
			public const int contact_item = 2130903041;
			
			// aapt resource value: 0x7f030002
			public const int DescriptionLayout = 2130903042;
			
			// aapt resource value: 0x7f030003
			public const int list_cateogory_back = 2130903043;
			
			// aapt resource value: 0x7f030004
			public const int list_cateogory_product = 2130903044;
			
			// aapt resource value: 0x7f030005
			public const int NavMenuContactFooter = 2130903045;
			
			// aapt resource value: 0x7f030006
			public const int NavMenuFooter = 2130903046;
			
			// aapt resource value: 0x7f030007
			public const int PagesLayout = 2130903047;
			
			// aapt resource value: 0x7f030008
			public const int ParamLayout = 2130903048;
			
			// aapt resource value: 0x7f030009
			public const int ParamLayoutDescription = 2130903049;
			
			// aapt resource value: 0x7f03000a
			public const int TableSizeLayout = 2130903050;
			
			// aapt resource value: 0x7f03000b
			public const int ThumbLayout = 2130903051;
			
			// aapt resource value: 0x7f03000c
			public const int UserDataLayout = 2130903052;
			
			// aapt resource value: 0x7f03000d
			public const int zenritor_category_view = 2130903053;
			
			// aapt resource value: 0x7f03000e
			public const int zenritor_exp_panel = 2130903054;
			
			// aapt resource value: 0x7f03000f
			public const int zenritor_start = 2130903055;
			
			// aapt resource value: 0x7f030010
			public const int ZenritorBasketActivityView = 2130903056;
			
			// aapt resource value: 0x7f030011
			public const int ZenritorGrouppedProductItemView = 2130903057;
			
			static Layout() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Layout() {
			}
		}
		
		public partial class Color {
			
			// aapt resource value: 0x7f040000
			public const int boysColor = 2130968576;
			
			// aapt resource value: 0x7f040001
			public const int color_pink = 2130968577;
			
			static Color() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Color() {
			}
		}
		
		public partial class Array {
			
			// aapt resource value: 0x7f050000
			public const int IgnoreParamsNames = 2131034112;
			
			static Array() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Array() {
			}
		}
		
		public partial class String {
			
			// aapt resource value: 0x7f060000
			public const int AboutCompanyMenuItem = 2131099648;
			
			// aapt resource value: 0x7f060001
			public const int basket_item_price_format = 2131099649;
			
			// aapt resource value: 0x7f060002
			public const int basket_order_price_template = 2131099650;
			
			// aapt resource value: 0x7f060003
			public const int basket_page_header = 2131099651;
			
			// aapt resource value: 0x7f060004
			public const int BoysSection = 2131099652;
			
			// aapt resource value: 0x7f060005
			public const int ClothesSection = 2131099653;
			
			// aapt resource value: 0x7f060006
			public const int CompanyPhone1 = 2131099654;
			
			// aapt resource value: 0x7f060007
			public const int CompareMenuItem = 2131099655;
			
			// aapt resource value: 0x7f060008
			public const int ContactsMenuItem = 2131099656;
			
			// aapt resource value: 0x7f060009
			public const int DeliveryAndPickupMenuItem = 2131099657;
			
			// aapt resource value: 0x7f06000a
			public const int discountAleadySuccess = 2131099658;
			
			// aapt resource value: 0x7f06000b
			public const int discountRemove = 2131099659;
			
			// aapt resource value: 0x7f06000c
			public const int discountSuccess = 2131099660;
			
			// aapt resource value: 0x7f06000d
			public const int ExchangeAndReturnsMenuItem = 2131099661;
			
			// aapt resource value: 0x7f06000e
			public const int feedback_category1 = 2131099662;
			
			// aapt resource value: 0x7f06000f
			public const int filter_not_found = 2131099663;
			
			// aapt resource value: 0x7f060010
			public const int FiltersMenuItem = 2131099664;
			
			// aapt resource value: 0x7f060011
			public const int FullOrderPriceFormatted = 2131099665;
			
			// aapt resource value: 0x7f060012
			public const int GirlsSection = 2131099666;
			
			// aapt resource value: 0x7f060013
			public const int LegalRestrictionsMenuItem = 2131099667;
			
			// aapt resource value: 0x7f060014
			public const int LookbookMenuItem = 2131099668;
			
			// aapt resource value: 0x7f060015
			public const int MakersMenuItem = 2131099669;
			
			// aapt resource value: 0x7f060016
			public const int MyBasketMenuItem = 2131099670;
			
			// aapt resource value: 0x7f060017
			public const int NoParamsMessage = 2131099671;
			
			// aapt resource value: 0x7f060018
			public const int order_price = 2131099672;
			
			// aapt resource value: 0x7f060019
			public const int PriceRubleWord = 2131099673;
			
			// aapt resource value: 0x7f06001a
			public const int PrivacyPolicyMenuItem = 2131099674;
			
			// aapt resource value: 0x7f06001b
			public const int product_price_was = 2131099675;
			
			// aapt resource value: 0x7f06001c
			public const int productPageHtmlContentDefaults = 2131099676;
			
			// aapt resource value: 0x7f06001d
			public const int PromotionsMenuItem = 2131099677;
			
			// aapt resource value: 0x7f06001e
			public const int RublesWord = 2131099678;
			
			// aapt resource value: 0x7f06001f
			public const int search_not_found = 2131099679;
			
			// aapt resource value: 0x7f060020
			public const int ShoesSection = 2131099680;
			
			// aapt resource value: 0x7f060021
			public const int ThanksMessage = 2131099681;
			
			// aapt resource value: 0x7f060022
			public const int url = 2131099682;
			
			// aapt resource value: 0x7f060023
			public const int VacanciesMenuItem = 2131099683;
			
			static String() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private String() {
			}
		}
		
		public partial class Style {
			
			// aapt resource value: 0x7f070000
			public const int crossed_out_price = 2131165184;
			
			// aapt resource value: 0x7f070001
			public const int protuct_size = 2131165185;
			
			static Style() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Style() {
			}
		}
		
		public partial class Id {
			
			// aapt resource value: 0x7f080000
			public const int backToCatalogButton = 2131230720;
			
			// aapt resource value: 0x7f080001
			public const int bannersGallery = 2131230721;
			
			// aapt resource value: 0x7f080002
			public const int boysPanel = 2131230722;
			
			// aapt resource value: 0x7f080003
			public const int BtnConditionsPage = 2131230723;
			
			// aapt resource value: 0x7f080004
			public const int BtnSelectProduct = 2131230724;
			
			// aapt resource value: 0x7f080005
			public const int BtnSizeTable = 2131230725;
			
			// aapt resource value: 0x7f080006
			public const int BtnUserPage = 2131230726;
			
			// aapt resource value: 0x7f080007
			public const int button1 = 2131230727;
			
			// aapt resource value: 0x7f080008
			public const int button2 = 2131230728;
			
			// aapt resource value: 0x7f080009
			public const int button3 = 2131230729;
			
			// aapt resource value: 0x7f08000a
			public const int buyButton = 2131230730;
			
			// aapt resource value: 0x7f08000b
			public const int categoryTextView = 2131230731;
			
			// aapt resource value: 0x7f08000c
			public const int clearBasketButton = 2131230732;
			
			// aapt resource value: 0x7f08000d
			public const int contentLayout = 2131230733;
			
			// aapt resource value: 0x7f08000e
			public const int countEditText = 2131230734;
			
			// aapt resource value: 0x7f08000f
			public const int createOrderButton = 2131230735;
			
			// aapt resource value: 0x7f080010
			public const int descriptionText = 2131230736;
			
			// aapt resource value: 0x7f080011
			public const int DescriptionWebView = 2131230737;
			
			// aapt resource value: 0x7f080012
			public const int discountButton = 2131230738;
			
			// aapt resource value: 0x7f080013
			public const int discountImageView = 2131230739;
			
			// aapt resource value: 0x7f080014
			public const int discountImgView = 2131230740;
			
			// aapt resource value: 0x7f080015
			public const int DiscountTextView = 2131230741;
			
			// aapt resource value: 0x7f080016
			public const int discountTextView = 2131230742;
			
			// aapt resource value: 0x7f080017
			public const int EtUserFirstName = 2131230743;
			
			// aapt resource value: 0x7f080018
			public const int EtUserLastName = 2131230744;
			
			// aapt resource value: 0x7f080019
			public const int EtUserMiddleName = 2131230745;
			
			// aapt resource value: 0x7f08001a
			public const int expandableListView = 2131230746;
			
			// aapt resource value: 0x7f08001b
			public const int FthumbLayout = 2131230747;
			
			// aapt resource value: 0x7f08001c
			public const int girlsPanel = 2131230748;
			
			// aapt resource value: 0x7f08001d
			public const int headerText = 2131230749;
			
			// aapt resource value: 0x7f08001e
			public const int imageView1 = 2131230750;
			
			// aapt resource value: 0x7f08001f
			public const int ImgThumbGalleryLayout = 2131230751;
			
			// aapt resource value: 0x7f080020
			public const int IvSelectedImage = 2131230752;
			
			// aapt resource value: 0x7f080021
			public const int IvSizeTable = 2131230753;
			
			// aapt resource value: 0x7f080022
			public const int IvThumb = 2131230754;
			
			// aapt resource value: 0x7f080023
			public const int labelArrow = 2131230755;
			
			// aapt resource value: 0x7f080024
			public const int leftBudgeView = 2131230756;
			
			// aapt resource value: 0x7f080025
			public const int line1 = 2131230757;
			
			// aapt resource value: 0x7f080026
			public const int LvPages = 2131230758;
			
			// aapt resource value: 0x7f080027
			public const int noBuyTextView = 2131230759;
			
			// aapt resource value: 0x7f080028
			public const int pager = 2131230760;
			
			// aapt resource value: 0x7f080029
			public const int pager_indicator = 2131230761;
			
			// aapt resource value: 0x7f08002a
			public const int pannelHeader = 2131230762;
			
			// aapt resource value: 0x7f08002b
			public const int paramsTextView = 2131230763;
			
			// aapt resource value: 0x7f08002c
			public const int parentCategoriesListView = 2131230764;
			
			// aapt resource value: 0x7f08002d
			public const int parentHeaderText = 2131230765;
			
			// aapt resource value: 0x7f08002e
			public const int plusButton = 2131230766;
			
			// aapt resource value: 0x7f08002f
			public const int priceTextView = 2131230767;
			
			// aapt resource value: 0x7f080030
			public const int productImageView = 2131230768;
			
			// aapt resource value: 0x7f080031
			public const int ProductParamsLayout = 2131230769;
			
			// aapt resource value: 0x7f080032
			public const int promocodeView = 2131230770;
			
			// aapt resource value: 0x7f080033
			public const int rightBudgeView = 2131230771;
			
			// aapt resource value: 0x7f080034
			public const int sizeTextView = 2131230772;
			
			// aapt resource value: 0x7f080035
			public const int sizeValueTextView = 2131230773;
			
			// aapt resource value: 0x7f080036
			public const int StickHeaderTextView = 2131230774;
			
			// aapt resource value: 0x7f080037
			public const int sumTextView = 2131230775;
			
			// aapt resource value: 0x7f080038
			public const int title = 2131230776;
			
			// aapt resource value: 0x7f080039
			public const int titleTextView = 2131230777;
			
			// aapt resource value: 0x7f08003a
			public const int TvCategoryName = 2131230778;
			
			// aapt resource value: 0x7f08003b
			public const int TvParamName = 2131230779;
			
			// aapt resource value: 0x7f08003c
			public const int TvParamValue = 2131230780;
			
			// aapt resource value: 0x7f08003d
			public const int type = 2131230781;
			
			// aapt resource value: 0x7f08003e
			public const int uiArrow = 2131230782;
			
			// aapt resource value: 0x7f08003f
			public const int underButtonLine = 2131230783;
			
			static Id() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Id() {
			}
		}
		
		public partial class Styleable {
			
			public static int[] ExpandablePannel = new int[] {
					2130771969,
					2130771970,
					2130771971};
			
			// aapt resource value: 0
			public const int ExpandablePannel_expendedDrawable = 0;
			
			// aapt resource value: 1
			public const int ExpandablePannel_panelColor = 1;
			
			// aapt resource value: 2
			public const int ExpandablePannel_turnDownDrawable = 2;
			
			static Styleable() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Styleable() {
			}
		}
	}
}
#pragma warning restore 1591
