#pragma warning disable 1591

namespace Meldevo.Concept.GoogleAndroid
{
	public partial class Resource
	{
		/// <summary>
		/// Identifiers for single views inside inflated layouts.
		/// FindViewById&lt;TextView&gt;(Resource.Id.priceTextView) searches the view tree currently
		/// attached to the activity or view it is called on. It returns the first view declared
		/// with that id, or null if none is present. So one constant can serve several layouts, but
		/// a caller whose layout might lack the view must check for null before using it.
		/// </summary>
		public class Id
		{
			/// <summary>
			/// These are const fields, so the C# compiler copies each number into every place that
			/// reads it, at build time. Code in another assembly that was compiled against an older
			/// number keeps using it until it is rebuilt. A change to a value here therefore has to
			/// go together with recompiling every consumer; otherwise the two sides look up
			/// different resources.
			/// </summary>
			public const int action0 = 2131689783;
			public const int actionBasketButton = 2131689844;
			public const int action_bar = 2131689582;
			public const int action_bar_activity_content = 2131689478;
			public const int action_bar_container = 2131689581;
			public const int action_bar_root = 2131689577;
			public const int action_bar_spinner = 2131689479;
			public const int action_bar_subtitle = 2131689548;
			public const int action_bar_title = 2131689547;
			public const int action_container = 2131689780;
			public const int action_context_bar = 2131689583;
			public const int action_divider = 2131689787;
			public const int action_image = 2131689781;
			public const int action_menu_divider = 2131689480;
			public const int action_menu_presenter = 2131689481;
			public const int action_mode_bar = 2131689579;
			public const int action_mode_bar_stub = 2131689578;
			public const int action_mode_close_button = 2131689549;
			public const int action_text = 2131689782;
			public const int actions = 2131689796;
			public const int activity_chooser_view_content = 2131689550;
			public const int add = 2131689538;
			public const int addToBasketButton = 2131689708;
			public const int additionalMenuTextView = 2131689623;
			public const int addressTextView = 2131689838;
			public const int adjust_height = 2131689523;
			public const int adjust_width = 2131689524;
			public const int agreementButton = 2131689870;
			public const int alertTitle = 2131689570;
			public const int all = 2131689510;
			public const int always = 2131689542;
			public const int applyButton = 2131689732;
			public const int applyFilterButton = 2131689678;
			public const int arrowImageView = 2131689613;
			public const int arrowImgView = 2131689728;
			public const int articleTextView = 2131689718;
			public const int authorFilter = 2131689671;
			public const int authorTextView = 2131689672;
			public const int auto = 2131689492;
			public const int availableShopsButton = 2131689817;
			public const int backButton = 2131689848;
			public const int backToCatalogButton = 2131689603;
			public const int badgeLeftImageView = 2131689807;
			public const int badgeRightImageView = 2131689808;
			public const int badgesLayout = 2131689661;
			public const int basket = 2131689856;
			public const int basketActions = 2131689822;
			public const int basketBottomLayout = 2131689598;
			public const int basketDiscountMessage = 2131689607;
			public const int basketDiscountTextView = 2131689609;
			public const int basketEmptyTextView = 2131689597;
			public const int basketLayout = 2131689843;
			public const int basket_discount_arrow = 2131689610;
			public const int basket_discount_layout = 2131689608;
			public const int beginning = 2131689540;
			public const int bottom = 2131689493;
			public const int bottomBlock = 2131689705;
			public const int brandFilter = 2131689677;
			public const int buttonPanel = 2131689557;
			public const int cancel_action = 2131689784;
			public const int cardImageView = 2131689747;
			public const int cardNumberTextView = 2131689748;
			public const int catalog = 2131689853;
			public const int catalogButton = 2131689626;
			public const int categoryImageView = 2131689611;
			public const int categoryLayout = 2131689614;
			public const int categoryNameTextView = 2131689616;
			public const int center = 2131689494;
			public const int center_horizontal = 2131689495;
			public const int center_vertical = 2131689496;
			public const int characteristicNameTextView = 2131689835;
			public const int characteristicValueTextView = 2131689836;
			public const int characteristicsTable = 2131689683;
			public const int checkbox = 2131689573;
			public const int chronometer = 2131689792;
			public const int clearBasket = 2131689606;
			public const int clearButton = 2131689731;
			public const int clearFilter = 2131689679;
			public const int clearFiltersButton = 2131689715;
			public const int clip_horizontal = 2131689506;
			public const int clip_vertical = 2131689507;
			public const int collapseActionView = 2131689543;
			public const int commentEditText = 2131689867;
			public const int commentHeader = 2131689617;
			public const int commentText = 2131689618;
			public const int commentsButton = 2131689815;
			public const int container = 2131689858;
			public const int content = 2131689701;
			public const int contentFrame = 2131689874;
			public const int contentLayout = 2131689742;
			public const int contentPanel = 2131689560;
			public const int countEditText = 2131689813;
			public const int custom = 2131689567;
			public const int customPanel = 2131689566;
			public const int dark = 2131689528;
			public const int decor_content_parent = 2131689580;
			public const int default_activity_button = 2131689553;
			public const int deleteButton = 2131689823;
			public const int deleteImageButton = 2131689825;
			public const int deliveryAddressEditText = 2131689866;
			public const int deliveryInfoTextView = 2131689873;
			public const int deliveryLayout = 2131689642;
			public const int deliveryListView = 2131689644;
			public const int descriptionArticle = 2131689685;
			public const int descriptionButton = 2131689710;
			public const int descriptionColor = 2131689686;
			public const int descriptionWebView = 2131689687;
			public const int design_bottom_sheet = 2131689649;
			public const int design_menu_item_action_area = 2131689656;
			public const int design_menu_item_action_area_stub = 2131689655;
			public const int design_menu_item_text = 2131689654;
			public const int design_navigation_view = 2131689653;
			public const int dialogImageView = 2131689684;
			public const int dialogText = 2131689639;
			public const int disableHome = 2131689532;
			public const int dividerLayout = 2131689810;
			public const int drawerLayout = 2131689776;
			public const int edit_latitude = 2131689690;
			public const int edit_longitude = 2131689691;
			public const int edit_query = 2131689584;
			public const int edit_radius = 2131689692;
			public const int emailEditText = 2131689833;
			public const int end = 2131689497;
			public const int end_padder = 2131689802;
			public const int enterAlways = 2131689487;
			public const int enterAlwaysCollapsed = 2131689488;
			public const int exitUntilCollapsed = 2131689489;
			public const int expand_activities_button = 2131689551;
			public const int expanded_menu = 2131689572;
			public const int familyEditText = 2131689864;
			public const int fill = 2131689508;
			public const int fill_horizontal = 2131689509;
			public const int fill_vertical = 2131689498;
			public const int filterHeader = 2131689669;
			public const int filterImageButton = 2131689850;
			public const int filterItem = 2131689668;
			public const int filterLayout = 2131689849;
			public const int filterPanel = 2131689670;
			public const int filterParamsLayout = 2131689730;
			/// <summary>
			/// The verbatim prefix is needed because fixed is a C# keyword. The member's actual
			/// name is fixed, so reflection and resource lookups by name see it without the @,
			/// while C# source must write Resource.Id.@fixed.
			/// </summary>
			public const int @fixed = 2131689513;
			public const int fullPriceTextView = 2131689601;
			public const int gallery = 2131689625;
			public const int goToCatalogButton = 2131689828;
			public const int gridView = 2131689818;
			public const int headerLayout = 2131689741;
			public const int headerTextView = 2131689778;
			public const int home = 2131689482;
			public const int homeAsUp = 2131689533;
			public const int hybrid = 2131689520;
			public const int iAgreeWithTermsCheckBox = 2131689868;
			public const int iPhoneDialogButton = 2131689697;
			public const int iPhoneDialogCancelButton = 2131689699;
			public const int icon = 2131689555;
			public const int iconImageView = 2131689635;
			public const int icon_group = 2131689797;
			public const int icon_only = 2131689525;
			public const int ifRoom = 2131689544;
			public const int image = 2131689552;
			public const int imageView = 2131689682;
			public const int inBasketCountText = 2131689846;
			public const int inBasketCountView = 2131689845;
			public const int info = 2131689793;
			public const int itemImageView = 2131689724;
			public const int item_touch_helper_previous_elevation = 2131689475;
			public const int itemsPanel = 2131689605;
			public const int largeLabel = 2131689647;
			public const int layout = 2131689803;
			public const int layout_root = 2131689734;
			public const int left = 2131689499;
			public const int leftDrawer = 2131689777;
			public const int leftHeaderBlock = 2131689847;
			public const int light = 2131689529;
			public const int line1 = 2131689798;
			public const int line3 = 2131689800;
			public const int linearLayoutGalleryPager = 2131689704;
			public const int linearLayoutMain = 2131689743;
			public const int listMode = 2131689530;
			public const int listView = 2131689720;
			public const int listViewButton = 2131689744;
			public const int listViewFooter = 2131689733;
			public const int list_item = 2131689554;
			public const int loginEditText = 2131689735;
			public const int login_form = 2131689688;
			public const int logoButton = 2131689631;
			public const int lookBookTextView = 2131689621;
			public const int lookbookButton = 2131689627;
			public const int lookbookImageView = 2131689620;
			public const int mailEditText = 2131689665;
			public const int mainImageView = 2131689722;
			public const int mainLayout = 2131689740;
			public const int mapLayout = 2131689700;
			public const int mapViewButton = 2131689841;
			public const int masked = 2131689876;
			public const int media_actions = 2131689786;
			public const int menuButton = 2131689842;
			public const int menuDivider = 2131689746;
			public const int menuListView = 2131689745;
			public const int menuPanel = 2131689852;
			public const int menuSectionLayout = 2131689622;
			public const int messageEditText = 2131689666;
			public const int messageTextView = 2131689696;
			public const int middle = 2131689541;
			public const int mini = 2131689511;
			public const int minusButton = 2131689812;
			public const int mr_art = 2131689762;
			public const int mr_chooser_list = 2131689751;
			public const int mr_chooser_route_desc = 2131689754;
			public const int mr_chooser_route_icon = 2131689752;
			public const int mr_chooser_route_name = 2131689753;
			public const int mr_chooser_title = 2131689750;
			public const int mr_close = 2131689759;
			public const int mr_control_divider = 2131689765;
			public const int mr_control_play_pause = 2131689771;
			public const int mr_control_subtitle = 2131689774;
			public const int mr_control_title = 2131689773;
			public const int mr_control_title_container = 2131689772;
			public const int mr_custom_control = 2131689760;
			public const int mr_default_control = 2131689761;
			public const int mr_dialog_area = 2131689756;
			public const int mr_expandable_area = 2131689755;
			public const int mr_group_expand_collapse = 2131689775;
			public const int mr_media_main_control = 2131689763;
			public const int mr_name = 2131689758;
			public const int mr_playback_control = 2131689764;
			public const int mr_title_bar = 2131689757;
			public const int mr_volume_control = 2131689766;
			public const int mr_volume_group_list = 2131689767;
			public const int mr_volume_item_icon = 2131689769;
			public const int mr_volume_slider = 2131689770;
			public const int multiply = 2131689515;
			public const int nameEditText = 2131689832;
			public const int nameTextView = 2131689725;
			public const int navigation_header_container = 2131689652;
			public const int negativeButton = 2131689640;
			public const int never = 2131689545;
			public const int nextTabButton = 2131689811;
			public const int none = 2131689503;
			public const int normal = 2131689512;
			public const int notAvailableTextView = 2131689820;
			public const int notification_background = 2131689795;
			public const int notification_main_column = 2131689789;
			public const int notification_main_column_container = 2131689788;
			/// <summary>
			/// Member order inside the class has no effect on lookups. Only the name and value of
			/// each constant matter, so a new id can be inserted anywhere, provided its name is
			/// unique within Id; a duplicate name is a compile error.
			/// </summary>
			public const int meldevoLayout = 2131689630;
			public const int oldPriceLayout = 2131689816;
			public const int oldPriceTextView = 2131689602;
			public const int orderButton = 2131689604;
			public const int orderDetailsButton = 2131689862;
			public const int orderInfoText = 2131689804;
			public const int pageItemImageView = 2131689638;
			public const int pager = 2131689837;
			public const int pagingLayout = 2131689634;
			public const int parallax = 2131689504;
			public const int paramNameTextView = 2131689805;
			public const int paramValueTextView = 2131689806;
			public const int paramValueView = 2131689726;
			public const int parametersLayout = 2131689707;
			public const int paramsTextView = 2131689660;
			public const int parentPanel = 2131689559;
			public const int passwordEditText = 2131689736;
			public const int patronymicEditText = 2131689865;
			public const int phoneEditText = 2131689834;
			public const int phoneTextView = 2131689839;
			public const int pickUpTextView = 2131689643;
			public const int pin = 2131689505;
			public const int plusButton = 2131689814;
			public const int positiveButton = 2131689641;
			public const int previewControll = 2131689716;
			public const int previewLayout = 2131689723;
			public const int priceFilter = 2131689674;
			public const int priceFromEditText = 2131689675;
			public const int priceLabelTextView = 2131689600;
			public const int priceLayout = 2131689819;
			public const int priceTextView = 2131689711;
			public const int priceTillEditText = 2131689729;
			public const int priceToEditText = 2131689676;
			public const int productImageGallery = 2131689709;
			public const int productImageView = 2131689713;
			public const int productLayout = 2131689615;
			public const int productNameTextView = 2131689717;
			public const int progressBar = 2131689636;
			public const int progress_circular = 2131689483;
			public const int progress_horizontal = 2131689484;
			public const int promoCodeEditText = 2131689871;
			public const int promoCodeView = 2131689599;
			public const int promoEditText = 2131689637;
			public const int promoTextView = 2131689821;
			public const int quantityTextView = 2131689721;
			public const int radio = 2131689575;
			public const int realtabcontent = 2131689619;
			public const int regionInfoTextView = 2131689872;
			public const int registerButton = 2131689738;
			public const int requisitesTextView = 2131689629;
			public const int right = 2131689500;
			public const int right_icon = 2131689794;
			public const int right_side = 2131689790;
			public const int saleButton = 2131689628;
			public const int satellite = 2131689521;
			public const int scanCodeButton = 2131689749;
			public const int screen = 2131689516;
			public const int scroll = 2131689490;
			public const int scrollIndicatorDown = 2131689565;
			public const int scrollIndicatorUp = 2131689561;
			public const int scrollView = 2131689562;
			public const int scrollable = 2131689514;
			public const int searchContainer = 2131689857;
			public const int searchEditView = 2131689831;
			public const int searchImage = 2131689830;
			public const int searchImageButton = 2131689714;
			public const int searchRegionLayout = 2131689829;
			public const int search_badge = 2131689586;
			public const int search_bar = 2131689585;
			public const int search_button = 2131689587;
			public const int search_close_btn = 2131689592;
			public const int search_edit_frame = 2131689588;
			public const int search_go_btn = 2131689594;
			public const int search_mag_icon = 2131689589;
			public const int search_plate = 2131689590;
			public const int search_src_text = 2131689591;
			public const int search_voice_btn = 2131689595;
			public const int selectSizeRadioGroup = 2131689706;
			public const int select_dialog_listview = 2131689596;
			public const int select_size_radio_button = 2131689633;
			public const int selectedImageView = 2131689624;
			public const int selectedLayout = 2131689809;
			public const int sendButton = 2131689667;
			public const int set_geofence = 2131689689;
			public const int shops = 2131689854;
			public const int shopsListView = 2131689703;
			public const int shortcut = 2131689574;
			public const int showCustom = 2131689534;
			public const int showHome = 2131689535;
			public const int showTitle = 2131689536;
			public const int sizeChartGridButton = 2131689719;
			public const int slideImageView = 2131689702;
			public const int smallLabel = 2131689646;
			public const int snackbar_action = 2131689651;
			public const int snackbar_text = 2131689650;
			public const int snap = 2131689491;
			public const int sortFilter = 2131689673;
			public const int spacer = 2131689558;
			public const int specialOffers = 2131689855;
			public const int spinner = 2131689680;
			public const int spinnerItemText = 2131689851;
			public const int split_action_bar = 2131689485;
			public const int splitter = 2131689827;
			public const int src_atop = 2131689517;
			public const int src_in = 2131689518;
			public const int src_over = 2131689519;
			public const int standard = 2131689526;
			public const int start = 2131689501;
			public const int status_bar_latest_event_content = 2131689785;
			public const int submenuarrow = 2131689576;
			public const int submitButton = 2131689737;
			public const int submit_area = 2131689593;
			public const int tabHeaderTextView = 2131689645;
			public const int tabMode = 2131689531;
			public const int terrain = 2131689522;
			public const int text = 2131689801;
			public const int text2 = 2131689799;
			public const int textLayout = 2131689826;
			public const int textSpacerNoButtons = 2131689564;
			public const int textSpacerNoTitle = 2131689563;
			public const int textView = 2131689681;
			public const int text_input_password_toggle = 2131689657;
			public const int text_latitude = 2131689693;
			public const int text_longitude = 2131689694;
			public const int text_radius = 2131689695;
			public const int textinput_counter = 2131689472;
			public const int textinput_error = 2131689473;
			public const int thankTextView = 2131689663;
			public const int thankYouTextView = 2131689859;
			public const int thanksTextView = 2131689860;
			public const int time = 2131689791;
			public const int title = 2131689556;
			public const int titleDividerNoCustom = 2131689571;
			public const int titleImageView = 2131689658;
			public const int titleSearchView = 2131689659;
			public const int titleTextView = 2131689612;
			public const int title_template = 2131689569;
			public const int toCatalogButton = 2131689861;
			public const int top = 2131689502;
			public const int topPanel = 2131689568;
			public const int touch_outside = 2131689648;
			public const int tradeRulesButton = 2131689869;
			public const int transition_current_scene = 2131689476;
			public const int transition_scene_layoutid_cache = 2131689477;
			public const int txtArticle = 2131689662;
			public const int unnessecaryElements = 2131689712;
			public const int up = 2131689486;
			public const int useLogo = 2131689537;
			public const int userDataSector = 2131689863;
			public const int userNameEditText = 2131689664;
			public const int valueTextView = 2131689727;
			public const int versionTextView = 2131689632;
			public const int verticalSplitter = 2131689698;
			public const int veryfyBasketTextView = 2131689824;
			public const int view_offset_helper = 2131689474;
			public const int visible = 2131689875;
			public const int volume_item_container = 2131689768;
			public const int webView = 2131689779;
			public const int wide = 2131689527;
			public const int withText = 2131689546;
			public const int withoutLoginButton = 2131689739;
			public const int workTimeTextView = 2131689840;
			public const int wrap_content = 2131689539;
			/// <summary>
			/// The entries from here to the end of Id no longer follow the alphabetical order used
			/// above. That is harmless for lookups. A maintainer searching for an id should scan
			/// the whole class rather than stop at the place where the name would sort.
			/// </summary>
			public const int ll_fg_detail_radiogroupContainer = 2131689911;
			public const int productSizeToggleButton = 2131689912;
			public const int webViewDescription = 2131689913;
			public const int tabTitle = 2131689914;
			/// <summary>
			/// C# member names are case-sensitive. FullPriceText and SaleButton are therefore
			/// separate from fullPriceTextView and saleButton above. For example, saleButton holds
			/// 2131689628 while SaleButton holds 2131689878. Picking the wrong casing still
			/// compiles, but it finds a different view or none at all.
			/// </summary>
			public const int FullPriceText = 2131689877;
			public const int SaleButton = 2131689878;
			public const int bannersLayout = 2131689880;
			public const int basketEmptyInfoTextView = 2131689881;
			public const int basketFinalPriceBackgroundButton = 2131689882;
			public const int basketFinalPriceOldPrice = 2131689883;
			public const int basketFinalPriceSepiaBackgroundTextView = 2131689884;
			public const int basketFinalPromoCodeLayout = 2131689885;
			public const int basket_button = 2131689886;
			public const int cart_promocode = 2131689887;
			public const int cartitem_price = 2131689888;
			public const int cartitem_size = 2131689889;
			public const int counterTextView = 2131689890;
			public const int discount_text_view = 2131689891;
			public const int imgLayout = 2131689892;
			public const int itemTextView = 2131689893;
			public const int layout_promocode = 2131689894;
			public const int leftBadgeImageView = 2131689895;
			public const int menu_button = 2131689896;
			public const int preview_layout_group = 2131689897;
			public const int productImage = 2131689899;
			public const int productInfoImageView = 2131689900;
			public const int product_article = 2131689902;
			public const int product_article_number = 2131689903;
			public const int product_description_webview = 2131689904;
			public const int rightBadgeImageView = 2131689905;
			public const int sectionLayout = 2131689906;
			public const int show_size_grid_button = 2131689907;
			public const int spinnerItem = 2131689908;
			public const int stateView = 2131689909;
			public const int title_image = 2131689910;

			/// <summary>
			/// This is the type initializer for Id. The CLR runs it at most once per process, when
			/// it first initializes the Id type, and not on each read of a member.
			/// </summary>
			static Id ()
			{
				// Hands control to the Xamarin.Android runtime's resource id manager so it can
				// bring the resource identifiers of loaded assemblies into line with the
				// application's own. The call takes no arguments and returns nothing, so its whole
				// effect lies in runtime state outside this class. Every nested class repeats it
				// so that it happens whichever resource kind is initialized first.
				global::Android.Runtime.ResourceIdManager.UpdateIdValues ();
			}

			/// <summary>
			/// Because this constructor is private and empty, no code outside Id can create an
			/// instance. Every member is a constant reached through the type name, so an instance
			/// would carry no data.
			/// </summary>
			private Id ()
			{
			}
		}

		/// <summary>
		/// Identifiers of integer resources, not the integers themselves. A resource value can vary
		/// with device configuration, for example screen size or orientation. So the same id may
		/// read back as different numbers on different devices, while the id stays fixed.
		/// </summary>
		public class Integer
		{
			public const int abc_config_activityDefaultDur = 2131361807;
			public const int abc_config_activityShortDur = 2131361808;
			public const int app_bar_elevation_anim_duration = 2131361800;
			public const int bottom_sheet_slide_duration = 2131361801;
			public const int cancel_button_image_alpha = 2131361809;
			public const int charTableNameWeight = 2131361793;
			public const int charTableValueWeight = 2131361794;
			public const int charTableWeight = 2131361795;
			public const int design_snackbar_text_max_lines = 2131361799;
			/// <summary>
			/// Worked example: ga_dispatchPeriod holds 2131361792, which is only a key into the
			/// resource table. The configured period is read with
			/// Resources.GetInteger(Resource.Integer.ga_dispatchPeriod). To change that period,
			/// edit the integer resource itself; changing this number would make the lookup point
			/// at another entry or fail.
			/// </summary>
			public const int ga_dispatchPeriod = 2131361792;
			public const int google_play_services_version = 2131361811;
			public const int hide_password_duration = 2131361802;
			public const int mr_controller_volume_group_list_animation_duration_ms = 2131361804;
			public const int mr_controller_volume_group_list_fade_in_duration_ms = 2131361805;
			public const int mr_controller_volume_group_list_fade_out_duration_ms = 2131361806;
			public const int productAdapterVersion = 2131361796;
			public const int regionsAdapterVersion = 2131361797;
			public const int show_password_duration = 2131361803;
			public const int social_panel_img_size_percent = 2131361798;
			public const int status_bar_notification_info_maxnum = 2131361810;
			public const int user_data_table_checkbox = 2131361815;
			public const int user_data_table_checkbox_text = 2131361816;
			public const int user_data_table_splitter_weight = 2131361814;
			public const int user_data_table_weight_key = 2131361812;
			public const int user_data_table_weight_value = 2131361813;

			/// <summary>
			/// Same pattern as for Id: the runtime hook gets its chance to run when the CLR
			/// initializes the Integer type. Nothing in this constructor is specific to integer
			/// resources.
			/// </summary>
			static Integer ()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues ();
			}

			/// <summary>
			/// Blocks instantiation in the same way as the other nested classes; Integer only
			/// exposes constants.
			/// </summary>
			private Integer ()
			{
			}
		}

		/// <summary>
		/// Identifiers of animation interpolator resources. A caller turns one into an
		/// IInterpolator with AnimationUtils.LoadInterpolator(context, id), then assigns it to an
		/// animation to shape how its progress maps to time.
		/// </summary>
		public class Interpolator
		{
			public const int mr_fast_out_slow_in = 2131099648;
			public const int mr_linear_out_slow_in = 2131099649;

			/// <summary>
			/// Type initializer that triggers the shared runtime resource hook the first time the
			/// CLR initializes Interpolator.
			/// </summary>
			static Interpolator ()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues ();
			}

			private Interpolator ()
			{
			}
		}

		/// <summary>
		/// Identifiers of whole layout files. SetContentView or LayoutInflater.Inflate takes one of
		/// these and builds the view tree; the views inside are then found with Resource.Id
		/// constants. The two sets must agree, because a view id resolves only inside a layout that
		/// declares a view with that id.
		/// </summary>
		public class Layout
		{
			/// <summary>
			/// Layouts of many origins sit side by side in one flat class. Because each resource
			/// name becomes a single C# member, two layouts with the same name cannot both be
			/// listed here.
			/// </summary>
			public const int abc_action_bar_title_item = 2130903040;
			public const int abc_action_bar_up_container = 2130903041;
			public const int abc_action_bar_view_list_nav_layout = 2130903042;
			public const int abc_action_menu_item_layout = 2130903043;
			public const int abc_action_menu_layout = 2130903044;
			public const int abc_action_mode_bar = 2130903045;
			public const int abc_action_mode_close_item_material = 2130903046;
			public const int abc_activity_chooser_view = 2130903047;
			public const int abc_activity_chooser_view_list_item = 2130903048;
			public const int abc_alert_dialog_button_bar_material = 2130903049;
			public const int abc_alert_dialog_material = 2130903050;
			public const int abc_alert_dialog_title_material = 2130903051;
			public const int abc_dialog_title_material = 2130903052;
			public const int abc_expanded_menu_layout = 2130903053;
			public const int abc_list_menu_item_checkbox = 2130903054;
			public const int abc_list_menu_item_icon = 2130903055;
			public const int abc_list_menu_item_layout = 2130903056;
			public const int abc_list_menu_item_radio = 2130903057;
			public const int abc_popup_menu_header_item_layout = 2130903058;
			public const int abc_popup_menu_item_layout = 2130903059;
			public const int abc_screen_content_include = 2130903060;
			public const int abc_screen_simple = 2130903061;
			public const int abc_screen_simple_overlay_action_mode = 2130903062;
			public const int abc_screen_toolbar = 2130903063;
			public const int abc_search_dropdown_item_icons_2line = 2130903064;
			public const int abc_search_view = 2130903065;
			public const int abc_select_dialog_material = 2130903066;
			/// <summary>
			/// Layout.BasketLayout and Id.basketLayout are unrelated constants with different
			/// values. The first inflates an entire layout; the second finds one view. Both are
			/// plain ints, so passing one where the other is expected compiles but asks Android for
			/// the wrong kind of resource.
			/// </summary>
			public const int BasketLayout = 2130903067;
			public const int CategoryAdditionalSection = 2130903068;
			public const int CategoryMainSection = 2130903069;
			public const int CategoryProductSection = 2130903070;
			public const int CategorySection = 2130903071;
			public const int CategoryTitleLayout = 2130903072;
			public const int CommentLayout = 2130903073;
			public const int concept_item_user_data_button_agreement = 2130903074;
			public const int concept_item_user_data_button_trade = 2130903075;
			public const int ConceptContactContentSection = 2130903076;
			public const int ConceptContactHeaderSection = 2130903077;
			public const int ConceptInfoTabLayout = 2130903078;
			public const int ConceptLookbookItem = 2130903079;
			public const int ConceptMenuSection = 2130903080;
			public const int ConceptRegionHeaderSection = 2130903081;
			public const int ConceptRegionSection = 2130903082;
			public const int ConceptRegionSpinnerItem = 2130903083;
			public const int ConceptSettingsSection = 2130903084;
			public const int ConceptStartLayout = 2130903085;
			public const int ContactsLayout = 2130903086;
			public const int control_select_size_radio_button = 2130903087;
			public const int ControlPaging = 2130903088;
			public const int ControlPromoCode = 2130903089;
			public const int ControltemPageIndicator = 2130903090;
			public const int CustomAlertLayout = 2130903091;
			public const int DeliveryLayout = 2130903092;
			public const int DescriptionTabHeader = 2130903093;
			public const int DescriptionTabLayout = 2130903094;
			public const int design_bottom_navigation_item = 2130903095;
			public const int design_bottom_sheet_dialog = 2130903096;
			public const int design_layout_snackbar = 2130903097;
			public const int design_layout_snackbar_include = 2130903098;
			public const int design_layout_tab_icon = 2130903099;
			public const int design_layout_tab_text = 2130903100;
			public const int design_menu_item_action_area = 2130903101;
			public const int design_navigation_item = 2130903102;
			public const int design_navigation_item_header = 2130903103;
			public const int design_navigation_item_separator = 2130903104;
			public const int design_navigation_item_subheader = 2130903105;
			public const int design_navigation_menu = 2130903106;
			public const int design_navigation_menu_item = 2130903107;
			public const int design_text_input_password_icon = 2130903108;
			public const int DrawerListItem = 2130903109;
			public const int FakeIds = 2130903110;
			public const int FeedbackLayout = 2130903111;
			public const int FilterItem = 2130903112;
			public const int FilterLayout = 2130903113;
			public const int FilterParameterLayout = 2130903114;
			public const int FilterSelector = 2130903115;
			public const int FragmentCharacteristics = 2130903116;
			public const int FragmentChartSize = 2130903117;
			public const int FragmentConceptImageDialog = 2130903118;
			public const int FragmentDescription = 2130903119;
			public const int FragmentGeofancing = 2130903120;
			public const int FragmentIPhoneDialog = 2130903121;
			public const int FragmentIPhoneDoubleButtonsDialog = 2130903122;
			public const int FragmentMap = 2130903123;
			public const int FragmentScreenSlideImage = 2130903124;
			public const int FragmentShops = 2130903125;
			public const int GalleryLayout = 2130903126;
			public const int GrouppedProductLayout = 2130903127;
			public const int HistoryDetailLayout = 2130903128;
			public const int HistoryDetailSection = 2130903129;
			public const int HistoryDetailsLayout = 2130903130;
			public const int ImagePreviewControl = 2130903131;
			public const int ItemCustomList = 2130903132;
			public const int ItemDelivery = 2130903133;
			public const int ItemFilterParam = 2130903134;
			public const int ItemFilterPrice = 2130903135;
			public const int LayoutFilterV2 = 2130903136;
			public const int ListViewFooterLayout = 2130903137;
			public const int Loader = 2130903138;
			public const int LogInLayout = 2130903139;
			public const int MainLayout = 2130903140;
			public const int MainListViewLayout = 2130903141;
			public const int MapLayout = 2130903142;
			public const int Menu = 2130903143;
			public const int MenuSection = 2130903144;
			public const int MfcCardLayout = 2130903145;
			public const int mr_chooser_dialog = 2130903146;
			public const int mr_chooser_list_item = 2130903147;
			public const int mr_controller_material_dialog_b = 2130903148;
			public const int mr_controller_volume_item = 2130903149;
			public const int mr_playback_control = 2130903150;
			public const int mr_volume_control = 2130903151;
			public const int NavigationDrawerMainLayout = 2130903152;
			public const int NavigationDrawerMenuSection = 2130903153;
			public const int NewsSection = 2130903154;
			public const int NoInternetConnectionLayout = 2130903155;
			public const int notification_action = 2130903156;
			public const int notification_action_tombstone = 2130903157;
			public const int notification_media_action = 2130903158;
			public const int notification_media_cancel_action = 2130903159;
			public const int notification_template_big_media = 2130903160;
			public const int notification_template_big_media_custom = 2130903161;
			public const int notification_template_big_media_narrow = 2130903162;
			public const int notification_template_big_media_narrow_custom = 2130903163;
			public const int notification_template_custom_big = 2130903164;
			public const int notification_template_icon_group = 2130903165;
			public const int notification_template_lines_media = 2130903166;
			public const int notification_template_media = 2130903167;
			public const int notification_template_media_custom = 2130903168;
			public const int notification_template_part_chronometer = 2130903169;
			public const int notification_template_part_time = 2130903170;
			public const int NotificationBigContentView = 2130903171;
			public const int OrderDetailsLayout = 2130903172;
			public const int OrderInfoLayout = 2130903173;
			public const int PageHeaderLayout = 2130903174;
			public const int PageLayout = 2130903175;
			public const int PagesLayout = 2130903176;
			public const int ParamSection = 2130903177;
			public const int ProductAdditionalSection = 2130903178;
			public const int ProductDescriptionLayout = 2130903179;
			public const int ProductLayout = 2130903180;
			public const int ProductParamSection = 2130903181;
			public const int ProductParamsLayout = 2130903182;
			public const int ProductsAdditionalLayout = 2130903183;
			public const int ProductSection = 2130903184;
			public const int ProductsItemV2 = 2130903185;
			public const int ProductsLayout = 2130903186;
			public const int PushLayout = 2130903187;
			public const int RegionSection = 2130903188;
			public const int RegionsLayout = 2130903189;
			public const int RegistrationLayout = 2130903190;
			public const int RequiredTextView = 2130903191;
			public const int RowCharacteristicTable = 2130903192;
			public const int RowSplitter = 2130903193;
			public const int ScreenSlideActivity = 2130903194;
			public const int SearchViewLayout = 2130903195;
			public const int select_dialog_item_material = 2130903196;
			public const int select_dialog_multichoice_material = 2130903197;
			public const int select_dialog_singlechoice_material = 2130903198;
			public const int SelectShopSection = 2130903199;
			public const int ShipmentAndPaymentLayout = 2130903200;
			public const int ShopInfoLayout = 2130903201;
			public const int ShopsInfoListLayout = 2130903202;
			public const int ShopsTabLayout = 2130903203;
			public const int SingleLogoHeader = 2130903204;
			public const int SingleProductsLogo = 2130903205;
			public const int SingleTitleLayout = 2130903206;
			public const int SpecialOfferLayout = 2130903207;
			public const int SpinnerItem = 2130903208;
			public const int StartLayout = 2130903209;
			public const int StartTitleLayout = 2130903210;
			public const int support_simple_spinner_dropdown_item = 2130903211;
			public const int TempGeofanceLayout = 2130903212;
			public const int ThanksLayout = 2130903213;
			public const int TitleLayout = 2130903214;
			public const int TownSection = 2130903215;
			public const int UserDataLayout = 2130903216;
			public const int zxingscanneractivitylayout = 2130903217;
			public const int zxingscannerfragmentlayout = 2130903218;
			/// <summary>
			/// Layout.start and Id.start share a name but live in different nested classes, so they
			/// never clash. Only the qualifying class tells which resource kind is meant. This
			/// entry is also out of numeric order with its neighbours, which has no effect on
			/// lookups.
			/// </summary>
			public const int start = 2130903234;
			public const int MenuFragment = 2130903219;
			public const int SettingsSection = 2130903220;
			public const int conceptProductLayout = 2130903221;
			public const int conceptProductTabLayout = 2130903222;
			public const int conceptSizesToggle = 2130903223;
			public const int descriptionLayout = 2130903224;
			public const int image_pop_up = 2130903225;
			public const int lookbook_general_item = 2130903226;
			public const int no_internet_connection_view = 2130903227;
			public const int products_category_grid_item = 2130903228;
			public const int sizeChartFragmentLayout = 2130903229;
			public const int spinner_item = 2130903230;
			public const int spinner_item_region = 2130903231;
			public const int tabLineLayout = 2130903232;
			public const int top_nav_bar = 2130903233;

			/// <summary>
			/// Type initializer for Layout, running the same runtime resource hook as the other
			/// nested classes when the CLR first initializes this type.
			/// </summary>
			static Layout ()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues ();
			}

			/// <summary>
			/// Private, so Layout, like its siblings, cannot be instantiated and serves only as a
			/// named container for constants.
			/// </summary>
			private Layout ()
			{
			}
		}

		/// <summary>
		/// Identifiers of raw resources, which Android stores as files without processing them.
		/// Resources.OpenRawResource(Resource.Raw.default_container) returns a stream over the file
		/// registered under that name. The caller owns the stream and must dispose of it.
		/// </summary>
		public class Raw
		{
			public const int default_container = 2131165184;

			/// <summary>
			/// Type initializer for Raw; like the others, it only forwards to the runtime resource
			/// hook when the CLR initializes this type.
			/// </summary>
			static Raw ()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues ();
			}

			private Raw ()
			{
			}
		}

		/// <summary>
		/// Identifiers of color resources rather than ARGB values. Pass one to
		/// ContextCompat.GetColor or Resources.GetColor to get the actual color. If BackgroundWhite
		/// were assigned directly to a color property, its identifier number would be read as an
		/// ARGB value instead of the declared color. Writing Resource.Color also keeps this class
		/// apart from other types named Color.
		/// </summary>
		public class Color
		{
			public const int BackgroundWhite = 2131427328;
			public const int blue = 2131427329;
			public const int description_background_color = 2131427330;
			public const int menuColorOne = 2131427331;
			public const int menuColorTwo = 2131427332;
			public const int ProductSpecialOfferPriceLineColor = 2131427333;

			/// <summary>
			/// Type initializer for Color, running the shared runtime resource hook on first
			/// initialization of this type.
			/// </summary>
			static Color ()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues ();
			}

			private Color ()
			{
			}
		}

		/// <summary>
		/// Identifiers of dimension resources. Resources.GetDimension returns the value in pixels
		/// as a float. GetDimensionPixelSize rounds that value to an int, and
		/// GetDimensionPixelOffset truncates it. All three convert the declared unit, such as dp or
		/// sp, using the current screen density.
		/// </summary>
		public class Dimension
		{
			public const int catalog_panorama_standard_product_height = 2131296256;
			public const int catalog_panorama_standard_product_width = 2131296257;
			public const int lookbook_padding = 2131296258;
			public const int prod_badge_valdenex_padding = 2131296259;
			public const int prod_img_height = 2131296260;
			public const int prod_img_width = 2131296261;
			public const int prod_price_discount_text_size = 2131296262;
			public const int product_grid_height = 2131296263;
			public const int product_grid_width = 2131296264;
			public const int SpecialOfferPriceDimension = 2131296265;

			/// <summary>
			/// Type initializer for Dimension, forwarding to the same runtime resource hook as its
			/// siblings.
			/// </summary>
			static Dimension ()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues ();
			}

			private Dimension ()
			{
			}
		}

		/// <summary>
		/// Identifiers of drawable resources. ImageView.SetImageResource or
		/// ContextCompat.GetDrawable accepts one. Android chooses among density and configuration
		/// variants of the drawable at lookup time, so one id can produce different bitmaps on
		/// different devices.
		/// </summary>
		public class Drawable
		{
			public const int background = 2130837504;
			public const int concept_logo = 2130837505;
			public const int imageOff = 2130837506;
			public const int imageOn = 2130837507;
			public const int no_image = 2130837508;
			public const int no_image_loading = 2130837509;
			public const int no_photo = 2130837510;
			public const int noimage_list = 2130837511;
			public const int selectable_list_row = 2130837512;

			/// <summary>
			/// Type initializer for Drawable, running the shared runtime resource hook when the CLR
			/// first initializes this type.
			/// </summary>
			static Drawable ()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues ();
			}

			private Drawable ()
			{
			}
		}

		/// <summary>
		/// Identifiers of style resources. A style id is passed to APIs such as
		/// TextView.SetTextAppearance or used in a theme, which apply its attribute values to a
		/// view instead of returning one value.
		/// </summary>
		public class Style
		{
			public const int OldPrice = 2131492864;
			public const int SizesText = 2131492865;
			public const int UITheme_Popup_Menu = 2131492866;

			/// <summary>
			/// Type initializer for Style, the last of the nested classes that forward to the
			/// runtime resource hook when first initialized.
			/// </summary>
			static Style ()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues ();
			}

			/// <summary>
			/// Private and empty like the other nested constructors; Style exists only to group its
			/// constants under Resource.Style.
			/// </summary>
			private Style ()
			{
			}
		}
	}
}
#pragma warning restore 1591
