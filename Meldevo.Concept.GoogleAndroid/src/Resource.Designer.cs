#pragma warning disable 1591

namespace Meldevo.Concept.GoogleAndroid
{
	public partial class Resource
	{
		
		public class String
		{
			
			public const int ISBNparam = 2131230897;
			
			public const int SenderID = 2131230915;
			
			public const int abc_action_bar_home_description = 2131230976;
			
			public const int abc_action_bar_home_description_format = 2131230977;
			
			public const int abc_action_bar_home_subtitle_description_format = 2131230978;
			
			public const int abc_action_bar_up_description = 2131230979;
			
			public const int abc_action_menu_overflow_description = 2131230980;
			
			public const int abc_action_mode_done = 2131230981;
			
			public const int abc_activity_chooser_view_see_all = 2131230982;
			
			public const int abc_activitychooserview_choose_application = 2131230983;
			
			public const int abc_capital_off = 2131230984;
			
			public const int abc_capital_on = 2131230985;
			
			public const int abc_font_family_body_1_material = 2131230997;
			
			public const int abc_font_family_body_2_material = 2131230998;
			
			public const int abc_font_family_button_material = 2131230999;
			
			public const int abc_font_family_caption_material = 2131231000;
			
			public const int abc_font_family_display_1_material = 2131231001;
			
			public const int abc_font_family_display_2_material = 2131231002;
			
			public const int abc_font_family_display_3_material = 2131231003;
			
			public const int abc_font_family_display_4_material = 2131231004;
			
			public const int abc_font_family_headline_material = 2131231005;
			
			public const int abc_font_family_menu_material = 2131231006;
			
			public const int abc_font_family_subhead_material = 2131231007;
			
			public const int abc_font_family_title_material = 2131231008;
			
			public const int abc_search_hint = 2131230986;
			
			public const int abc_searchview_description_clear = 2131230987;
			
			public const int abc_searchview_description_query = 2131230988;
			
			public const int abc_searchview_description_search = 2131230989;
			
			public const int abc_searchview_description_submit = 2131230990;
			
			public const int abc_searchview_description_voice = 2131230991;
			
			public const int abc_shareactionprovider_share_with = 2131230992;
			
			public const int abc_shareactionprovider_share_with_application = 2131230993;
			
			public const int abc_toolbar_collapse_description = 2131230994;
			
			public const int add_to_basket = 2131230807;
			
			public const int additionalCategoryImageSize = 2131230742;
			
			public const int additionalCategoryWidth = 2131230747;
			
			public const int additionalDeliveryText = 2131230914;

			public const int allowSearchRegion = 2131230755;
			
			public const int allowSearchRegionWidthRegions = 2131230756;
			
			public const int app_name = 2131230735;
			
			public const int app_orientation = 2131230728;
			
			public const int appbar_scrolling_view_behavior = 2131230932;
			
			public const int applyFilter = 2131230792;
			
			public const int articleFormated = 2131230913;
			
			public const int authorParam = 2131230896;
			
			public const int available = 2131230874;
			
			public const int backToShopping = 2131230885;
			
			public const int basket_price_final = 2131231025;
			
			public const int basket_product_not_available = 2131231028;
			
			public const int basketDefaultStateImage = 2131230727;
			
			public const int basketEmptyStateImage = 2131230724;
			
			public const int basketEmptyWithoutCountStateImage = 2131230725;
			
			public const int basketNotEmptyStateImage = 2131230726;
			
			public const int basketPushTitle = 2131230921;
			
			public const int basketTitle = 2131230811;
			
			public const int basket_discount_dialog_header = 2131231026;
			
			public const int basket_discount_dialog_message = 2131231027;
			
			public const int basket_get_discount = 2131231023;
			
			public const int basket_you_have_got_discount = 2131231024;
			
			public const int bindingParam = 2131230898;
			
			public const int bottom_sheet_behavior = 2131230933;
			
			public const int button_set_geofence = 2131230927;
			
			public const int cardNumberFormatted = 2131230886;
			
			public const int catalog_button_text = 2131231010;
			
			public const int catalog_name = 2131231014;
			
			public const int categoryImageSize = 2131230741;
			
			public const int categoryWidth = 2131230746;
			
			public const int character_counter_pattern = 2131230934;
			
			public const int choose_action = 2131230929;
			
			public const int clearFilter = 2131230793;
			
			public const int clearFilters = 2131230855;
			
			public const int colorParam = 2131230888;
			
			public const int commentHint = 2131230831;
			
			public const int commentsButtonFormattedText = 2131230901;

			public const int commentsTitle = 2131230902;
			
			public const int common_google_play_services_enable_button = 2131230940;
			
			public const int common_google_play_services_enable_text = 2131230941;
			
			public const int common_google_play_services_enable_title = 2131230942;
			
			public const int common_google_play_services_install_button = 2131230943;
			
			public const int common_google_play_services_install_text = 2131230944;
			
			public const int common_google_play_services_install_title = 2131230945;
			
			public const int common_google_play_services_notification_ticker = 2131230946;
			
			public const int common_google_play_services_unknown_issue = 2131231009;
			
			public const int common_google_play_services_unsupported_text = 2131230947;
			
			public const int common_google_play_services_update_button = 2131230948;
			
			public const int common_google_play_services_update_text = 2131230949;
			
			public const int common_google_play_services_update_title = 2131230950;
			
			public const int common_google_play_services_updating_text = 2131230951;
			
			public const int common_google_play_services_wear_update_text = 2131230952;
			
			public const int common_open_on_phone = 2131230953;
			
			public const int common_signin_button_text = 2131230954;
			
			public const int common_signin_button_text_long = 2131230955;
			
			public const int companyId = 2131230734;
			
			public const int concept_description_article = 2131231018;
			
			public const int concept_description_color = 2131231019;
			
			public const int concept_lookbook_title = 2131231021;
			
			public const int contactsTitle = 2131230843;
			
			public const int countryParam = 2131230892;
			
			public const int createOrder = 2131230814;
			
			public const int currency = 2131230803;
			
			public const int defaultDeliveryMessage = 2131230845;
			
			public const int defaultLatitude = 2131230722;
			
			public const int defaultLongitude = 2131230723;
			
			public const int defaultUnit = 2131230871;
			
			public const int default_web_client_id = 2131231063;
			
			public const int deliveryAddressHint = 2131230832;
			
			public const int deliveryEms = 2131230880;
			
			public const int deliveryOnAddress = 2131230879;
			
			public const int deliveryPost = 2131230881;
			
			public const int deliveryPriceFormatted = 2131230857;
			
			public const int deliveryVariants = 2131230762;
			
			public const int deliveryVariantsTitle = 2131230876;
			
			public const int delivery_region = 2131231049;
			
			public const int delivery_text = 2131230920;
			
			public const int delivery_title = 2131230919;
			
			public const int description = 2131230839;
			
			public const int displayCategories = 2131230740;
			
			public const int displayCategoriesImages = 2131230775;
			
			public const int emailTitle = 2131230846;
			
			public const int empty_basket = 2131230809;
			
			public const int extractParam = 2131230893;
			
			public const int feedbackThankMessage = 2131230852;
			
			public const int feedbackTitle = 2131230848;
			
			public const int filter = 2131230791;
			
			public const int filter_param_default_value = 2131230926;
			
			public const int filter_param_price_from = 2131230923;
			
			public const int filter_param_price_till = 2131230924;
			
			public const int filter_price_header = 2131230925;
			
			public const int filterByAuthor = 2131230790;
			
			public const int filterByParams = 2131230789;
			
			public const int firebase_database_url = 2131231064;
			
			public const int fortressParam = 2131230891;
			
			public const int freeShipping = 2131230856;
			
			public const int ga_trackingId = 2131230721;
			
			public const int gcm_defaultSenderId = 2131231061;
			
			public const int goToCatalogMessage = 2131230859;
			
			public const int google_api_key = 2131231065;
			
			public const int google_app_id = 2131231062;
			
			public const int google_crash_reporting_api_key = 2131231066;
			
			public const int google_storage_bucket = 2131231067;
			
			public const int grouppedProductImageSize = 2131230733;
			
			public const int hideEmailInputForAuthorizedUser = 2131230770;
			
			public const int hideSearchBarOnMainCategoryView = 2131230732;
			
			public const int i_agree_with_rules = 2131231050;
			
			public const int isAuthorFilterEnabled = 2131230782;
			
			public const int isAuthorizationEnabled = 2131230758;
			
			public const int isBannerClickable = 2131230739;
			
			public const int isBannerEnabled = 2131230738;
			
			public const int isBasketItemCounterEnabled = 2131230783;
			
			public const int isBrandsFilterEnabled = 2131230780;
			
			public const int isCategoriesImageBgTransparent = 2131230751;
			
			public const int isCategoryImageBgColorful = 2131230757;
			
			public const int isCategorySectionArrowVisible = 2131230752;
			
			public const int isFeedbackEnabled = 2131230769;
			
			public const int isGeofencingEnabled = 2131230765;
			
			public const int isParamsFilterEnabled = 2131230781;
			
			public const int isProductFilterEnabled = 2131230779;
			
			public const int isProductGrouppedByParams = 2131230754;
			
			public const int isProductSectionArrowVisible = 2131230753;
			
			public const int isPushEnabled = 2131230759;
			
			public const int isQuantityOnProductViewEnabled = 2131230760;
			
			public const int isSearchOnHeaderEnabled = 2131230774;
			
			public const int isSearchOnTitleEnabled = 2131230773;
			
			public const int isSearchViewOnGrouppedProductEnabled = 2131230767;
			
			public const int isSelectRegionEnabled = 2131230750;
			
			public const int land_yougotdiscount = 2131231060;
			
			public const int library_name = 2131230720;
			
			public const int listView = 2131230837;
			
			public const int loading = 2131230827;
			
			public const int login = 2131230862;
			
			public const int loginHint = 2131230860;
			
			public const int logout = 2131230869;
			
			public const int lookbook_button_text = 2131231011;
			
			public const int lookbook_menu_item = 2131231022;
			
			public const int mailHint = 2131230830;
			
			public const int mapView = 2131230838;
			
			public const int mat_advertiser_id = 2131230729;
			
			public const int mat_conversion_key = 2131230730;
			
			public const int menuItems = 2131230785;
			
			public const int menuitem_basket = 2131230810;
			
			public const int menuitem_catalog = 2131230816;
			
			public const int menuitem_contacts = 2131230821;
			
			public const int menuitem_delivery = 2131230826;
			
			public const int menuitem_exit = 2131230818;
			
			public const int menuitem_main = 2131230815;
			
			public const int menuitem_map = 2131230817;
			
			public const int menuitem_mfc_card = 2131230824;
			
			public const int menuitem_qr_code_scanner = 2131230823;
			
			public const int menuitem_rss = 2131230819;
			
			public const int menuitem_select_region = 2131230822;
			
			public const int menuitem_shipment_and_payment = 2131230825;
			
			public const int message = 2131230851;
			
			public const int mfcCard = 2131230884;
			
			public const int mr_button_content_description = 2131230956;
			
			public const int mr_cast_button_connected = 2131230957;
			
			public const int mr_cast_button_connecting = 2131230958;
			
			public const int mr_cast_button_disconnected = 2131230959;
			
			public const int mr_chooser_searching = 2131230960;
			
			public const int mr_chooser_title = 2131230961;
			
			public const int mr_controller_album_art = 2131230962;
			
			public const int mr_controller_casting_screen = 2131230963;
			
			public const int mr_controller_close_description = 2131230964;
			
			public const int mr_controller_collapse_group = 2131230965;
			
			public const int mr_controller_disconnect = 2131230966;
			
			public const int mr_controller_expand_group = 2131230967;
			
			public const int mr_controller_no_info_available = 2131230968;
			
			public const int mr_controller_no_media_selected = 2131230969;
			
			public const int mr_controller_pause = 2131230970;
			
			public const int mr_controller_play = 2131230971;
			
			public const int mr_controller_stop = 2131230972;
			
			public const int mr_controller_volume_slider = 2131230973;
			
			public const int mr_system_route_name = 2131230974;
			
			public const int mr_user_route_category_name = 2131230975;
			
			public const int nameHint = 2131230828;
			
			public const int needCheckProductInShops = 2131230761;
			
			public const int newsTitle = 2131230820;
			
			public const int noInternetAccessMessage = 2131230844;
			
			public const int notSetMessage = 2131230858;
			
			public const int ok = 2131230812;
			
			public const int orderDetails = 2131230806;
			
			public const int orderDetailsTitle = 2131230842;
			
			public const int ordersHistory = 2131230870;
			
			public const int ordersHistoryTitle = 2131230872;
			
			public const int otherCity = 2131230917;
			
			public const int pageExtentParam = 2131230900;
			
			public const int parameters = 2131230840;
			
			public const int paramsNotSetMessage = 2131230854;
			
			public const int passwordHint = 2131230861;
			
			public const int password_toggle_content_description = 2131230935;
			
			public const int passwordsdosntmatch = 2131230916;
			
			public const int path_password_eye = 2131230936;
			
			public const int path_password_eye_mask_strike_through = 2131230937;
			
			public const int path_password_eye_mask_visible = 2131230938;
			
			public const int path_password_strike_through = 2131230939;
			
			public const int phoneFormated = 2131230836;
			
			public const int phoneHint = 2131230829;
			
			public const int price = 2131230804;
			
			public const int priceFormat = 2131230802;
			
			public const int productGalleryImageSize = 2131230745;
			
			public const int productImageSize = 2131230744;
			
			public const int productPreviewSize = 2131230743;
			
			public const int productPriceFormatted = 2131230800;

			public const int product_description = 2131230805;
			
			public const int product_section_delete_btn_text = 2131230918;
			
			public const int product_was_added = 2131230808;
			
			public const int profile = 2131230867;
			
			public const int profileTitle = 2131230868;
			
			public const int promo_compledted = 2131230931;
			
			public const int promo_hint = 2131230930;
			
			public const int promoCodeHint = 2131230833;
			
			public const int publisherParam = 2131230894;
			
			public const int pushConnectionString = 2131230763;
			
			public const int pushNotificationHubPath = 2131230764;
			
			public const int pushTitle = 2131230873;
			
			public const int regionId = 2131230736;
			
			public const int regionName = 2131230737;
			
			public const int regionQuestionFormat = 2131230795;
			
			public const int register = 2131230863;
			
			public const int registerTitle = 2131230864;
			
			public const int registration = 2131230865;
			
			public const int sale_button_text = 2131231012;
			
			public const int sale_menu_text = 2131231013;
			
			public const int sale_name = 2131231015;
			
			public const int scan = 2131230887;
			
			public const int scanErrorMessageFormatted = 2131230883;
			
			public const int scanMessage = 2131230882;
			
			public const int screen_type = 2131230731;
			
			public const int search = 2131230794;
			
			public const int search_menu_title = 2131230995;
			
			public const int search_no_result = 2131230853;
			
			public const int second_analytics_id = 2131230928;
			
			public const int second_delivery_text = 2131230922;

			public const int selectBrand = 2131230786;
			
			public const int selectItemErrorMessageFormatted = 2131230834;
			
			public const int selectPrice = 2131230788;
			
			public const int selectProductFormatted = 2131230799;
			
			public const int selectRegion = 2131230798;
			
			public const int selectSort = 2131230787;
			
			public const int select_delivery_type = 2131231041;
			
			public const int selectedCityFormatted = 2131230796;
			
			public const int selectedCityTitleFormatted = 2131230797;
			
			public const int send = 2131230850;
			
			public const int seriesParam = 2131230895;
			
			public const int shipmentAndPaymentTitle = 2131230841;
			
			public const int shopsTitle = 2131230875;
			
			public const int showAllShops = 2131230771;
			
			public const int showDeleteButton = 2131230772;
			
			public const int showParamsOnProduct = 2131230777;
			
			public const int showParamsOnProductSection = 2131230778;
			
			public const int showProductsOnCategoryActivity = 2131230768;
			
			public const int size = 2131231020;
			
			public const int size_chart = 2131231017;
			
			public const int sortDefaultAsc = 2131230909;
			
			public const int sortDefaultDesc = 2131230910;
			
			public const int sortNameAsc = 2131230905;
			
			public const int sortNameDesc = 2131230906;
			
			public const int sortNoneValue = 2131230911;
			
			public const int sortPriceAsc = 2131230903;
			
			public const int sortPriceDesc = 2131230904;
			
			public const int sortYamarketAsc = 2131230907;
			
			public const int sortYamarketDesc = 2131230908;
			
			public const int specialOffers = 2131230912;
			
			public const int spinner_start_text = 2131231034;
			
			public const int status_bar_notification_info_overflow = 2131230996;
			
			public const int sugarParam = 2131230889;
			
			public const int summary = 2131230813;
			
			public const int tag_manager_add_to_basket = 2131231058;
			
			public const int tag_manager_create_order = 2131231059;
			
			public const int tag_manager_open_product_screen = 2131231057;
			
			public const int takeAway = 2131230878;
			
			public const int takeAwayFormated = 2131230877;
			
			public const int thank_you_for_buying = 2131231043;
			
			public const int thanksMessage = 2131230835;
			
			public const int thanks_title = 2131231042;
			
			public const int to_basket_button_text = 2131231016;
			
			public const int to_catalog = 2131231044;
			
			public const int trade_rules = 2131231051;
			
			public const int useProductImagesForCategories = 2131230748;
			
			public const int useProductImagesForMainCatalog = 2131230749;
			
			public const int useProductTitleInHeader = 2131230784;
			
			public const int usePromocode = 2131230776;
			
			public const int useSimpleProductScreen = 2131230766;
			
			public const int user_address = 2131231032;
			
			public const int user_address_hint = 2131231039;
			
			public const int user_agreement = 2131231052;
			
			public const int user_comment = 2131231033;
			
			public const int user_data_header = 2131231035;
			
			public const int user_data_send_order = 2131231040;
			
			public const int user_email = 2131231031;
			
			public const int user_email_hint = 2131231038;
			
			public const int user_family = 2131231045;
			
			public const int user_family_hint = 2131231046;
			
			public const int user_name = 2131231029;
			
			public const int user_name_hint = 2131231036;
			
			public const int user_patronymic = 2131231047;
			
			public const int user_patronymic_hint = 2131231048;
			
			public const int user_phone = 2131231030;
			
			public const int user_phone_hint = 2131231037;
			
			public const int validate_user_agreement = 2131231055;
			
			public const int validate_user_data_spinner = 2131231056;
			
			public const int validate_user_patronymic = 2131231054;
			
			public const int validate_user_surname = 2131231053;
			
			public const int volumeParam = 2131230890;
			
			public const int websiteTitle = 2131230847;
			
			public const int withoutRegistration = 2131230866;
			
			public const int writeMessage = 2131230849;
			
			public const int yearParam = 2131230899;
			
			public const int yes = 2131230801;
			
			public const int Article = 2131231068;
			
			public const int CatalogText = 2131231069;
			
			public const int Color = 2131231070;
			
			public const int Description = 2131231071;
			
			public const int GlobalDescriptionText = 2131231072;
			
			public const int GlobalTextFrom = 2131231073;
			
			public const int GlobalTextOk = 2131231074;
			
			public const int PriceFormat = 2131231075;
			
			public const int ProductAddedToBasketText = 2131231076;
			
			public const int SaleText = 2131231077;
			
			public const int SizeChart = 2131231078;
			
			public const int all_russe_region = 2131231079;
			
			public const int catalog_text = 2131231080;
			
			public const int common_rouble = 2131231081;
			
			public const int config_menuVisible = 2131231082;
			
			public const int contacts = 2131231083;
			
			public const int deliveryInformation = 2131231084;
			
			public const int description_css = 2131231085;
			
			public const int discount_field_name = 2131231086;
			
			public const int headerBasketRedirect = 2131231087;
			
			public const int headerCatalogRedirect = 2131231088;
			
			public const int headerShopsRedirect = 2131231089;
			
			public const int lookbook = 2131231090;
			
			public const int name_validation_message = 2131231091;
			
			public const int no_price_rub = 2131231092;
			
			public const int patronymic_validation_message = 2131231093;
			
			public const int price_tmpl = 2131231094;
			
			public const int questions = 2131231095;
			
			public const int sale = 2131231096;
			
			public const int sale_text = 2131231097;
			
			public const int setting_main_title = 2131231098;
			
			public const int settings = 2131231099;
			
			public const int sku_with_title = 2131231100;
			
			public const int total_price = 2131231101;
			
			static String()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private String()
			{
			}
		}
	}
}
#pragma warning restore 1591
