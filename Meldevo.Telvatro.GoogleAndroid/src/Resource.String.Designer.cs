#pragma warning disable 1591

namespace Meldevo.Telvatro.GoogleAndroid {
	
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
	public partial class Resource {
		
		public class String {
			
			// aapt resource value: 0x7f0700dc
			public const int ISBNparam = 2131034332;
			
			// aapt resource value: 0x7f0700ee
			public const int SenderID = 2131034350;
			
			// aapt resource value: 0x7f070000
			public const int abc_action_bar_home_description = 2131034112;
			
			// aapt resource value: 0x7f070001
			public const int abc_action_bar_home_description_format = 2131034113;
			
			// aapt resource value: 0x7f070002
			public const int abc_action_bar_home_subtitle_description_format = 2131034114;
			
			// aapt resource value: 0x7f070003
			public const int abc_action_bar_up_description = 2131034115;
			
			// aapt resource value: 0x7f070004
			public const int abc_action_menu_overflow_description = 2131034116;
			
			// aapt resource value: 0x7f070005
			public const int abc_action_mode_done = 2131034117;
			
			// aapt resource value: 0x7f070006
			public const int abc_activity_chooser_view_see_all = 2131034118;
			
			// aapt resource value: 0x7f070007
			public const int abc_activitychooserview_choose_application = 2131034119;
			
			// aapt resource value: 0x7f070008
			public const int abc_search_hint = 2131034120;
			
			// aapt resource value: 0x7f070009
			public const int abc_searchview_description_clear = 2131034121;
			
			// aapt resource value: 0x7f07000a
			public const int abc_searchview_description_query = 2131034122;
			
			// aapt resource value: 0x7f07000b
			public const int abc_searchview_description_search = 2131034123;
			
			// aapt resource value: 0x7f07000c
			public const int abc_searchview_description_submit = 2131034124;
			
			// aapt resource value: 0x7f07000d
			public const int abc_searchview_description_voice = 2131034125;
			
			// aapt resource value: 0x7f07000e
			public const int abc_shareactionprovider_share_with = 2131034126;
			
			// aapt resource value: 0x7f07000f
			public const int abc_shareactionprovider_share_with_application = 2131034127;
			
			// aapt resource value: 0x7f070010
			public const int abc_toolbar_collapse_description = 2131034128;
			
			// aapt resource value: 0x7f070082
			public const int add_to_basket = 2131034242;
			
			// aapt resource value: 0x7f07003f
			public const int additionalCategoryImageSize = 2131034175;
			
			// aapt resource value: 0x7f070044
			public const int additionalCategoryWidth = 2131034180;
			
			// aapt resource value: 0x7f0700ed
			public const int additionalDeliveryText = 2131034349;
			
			// aapt resource value: 0x7f07004c
			public const int allowSearchRegion = 2131034188;
			
			// aapt resource value: 0x7f07004d
			public const int allowSearchRegionWidthRegions = 2131034189;
			
			// aapt resource value: 0x7f070038
			public const int app_name = 2131034168;
			
			// aapt resource value: 0x7f070033
			public const int app_orientation = 2131034163;
			
			// aapt resource value: 0x7f070072
			public const int applyFilter = 2131034226;
			
			// aapt resource value: 0x7f0700ec
			public const int articleFormated = 2131034348;
			
			// aapt resource value: 0x7f070026
			public const int auth_client_needs_enabling_title = 2131034150;
			
			// aapt resource value: 0x7f070027
			public const int auth_client_needs_installation_title = 2131034151;
			
			// aapt resource value: 0x7f070028
			public const int auth_client_needs_update_title = 2131034152;
			
			// aapt resource value: 0x7f070029
			public const int auth_client_play_services_err_notification_msg = 2131034153;
			
			// aapt resource value: 0x7f07002a
			public const int auth_client_requested_by_msg = 2131034154;
			
			// aapt resource value: 0x7f070025
			public const int auth_client_using_bad_version_title = 2131034149;
			
			// aapt resource value: 0x7f0700db
			public const int authorParam = 2131034331;
			
			// aapt resource value: 0x7f0700c5
			public const int available = 2131034309;
			
			// aapt resource value: 0x7f0700d0
			public const int backToShopping = 2131034320;
			
			// aapt resource value: 0x7f070032
			public const int basketDefaultStateImage = 2131034162;
			
			// aapt resource value: 0x7f07002f
			public const int basketEmptyStateImage = 2131034159;
			
			// aapt resource value: 0x7f070030
			public const int basketEmptyWithoutCountStateImage = 2131034160;
			
			// aapt resource value: 0x7f070031
			public const int basketNotEmptyStateImage = 2131034161;
			
			// aapt resource value: 0x7f0700f4
			public const int basketPushTitle = 2131034356;
			
			// aapt resource value: 0x7f070086
			public const int basketTitle = 2131034246;
			
			// aapt resource value: 0x7f0700fd
			public const int beacon_background_scan_period = 2131034365;
			
			// aapt resource value: 0x7f0700fb
			public const int beacon_enabled = 2131034363;
			
			// aapt resource value: 0x7f0700fc
			public const int beacon_foreground_scan_period = 2131034364;
			
			// aapt resource value: 0x7f0700ff
			public const int beacon_parser_layout = 2131034367;
			
			// aapt resource value: 0x7f0700fe
			public const int beacon_ranging_unique_id = 2131034366;
			
			// aapt resource value: 0x7f0700dd
			public const int bindingParam = 2131034333;
			
			// aapt resource value: 0x7f070100
			public const int button_set_geofence = 2131034368;
			
			// aapt resource value: 0x7f0700d1
			public const int cardNumberFormatted = 2131034321;
			
			// aapt resource value: 0x7f07003e
			public const int categoryImageSize = 2131034174;
			
			// aapt resource value: 0x7f070043
			public const int categoryWidth = 2131034179;
			
			// aapt resource value: 0x7f070073
			public const int clearFilter = 2131034227;
			
			// aapt resource value: 0x7f0700b2
			public const int clearFilters = 2131034290;
			
			// aapt resource value: 0x7f0700d3
			public const int colorParam = 2131034323;
			
			// aapt resource value: 0x7f07009a
			public const int commentHint = 2131034266;
			
			// aapt resource value: 0x7f0700e0
			public const int commentsButtonFormattedText = 2131034336;
			
			// aapt resource value: 0x7f0700e1
			public const int commentsTitle = 2131034337;
			
			// aapt resource value: 0x7f070018
			public const int common_google_play_services_enable_button = 2131034136;
			
			// aapt resource value: 0x7f070017
			public const int common_google_play_services_enable_text = 2131034135;
			
			// aapt resource value: 0x7f070016
			public const int common_google_play_services_enable_title = 2131034134;
			
			// aapt resource value: 0x7f070015
			public const int common_google_play_services_install_button = 2131034133;
			
			// aapt resource value: 0x7f070013
			public const int common_google_play_services_install_text_phone = 2131034131;
			
			// aapt resource value: 0x7f070014
			public const int common_google_play_services_install_text_tablet = 2131034132;
			
			// aapt resource value: 0x7f070012
			public const int common_google_play_services_install_title = 2131034130;
			
			// aapt resource value: 0x7f07001e
			public const int common_google_play_services_invalid_account_text = 2131034142;
			
			// aapt resource value: 0x7f07001d
			public const int common_google_play_services_invalid_account_title = 2131034141;
			
			// aapt resource value: 0x7f07001c
			public const int common_google_play_services_network_error_text = 2131034140;
			
			// aapt resource value: 0x7f07001b
			public const int common_google_play_services_network_error_title = 2131034139;
			
			// aapt resource value: 0x7f07001f
			public const int common_google_play_services_unknown_issue = 2131034143;
			
			// aapt resource value: 0x7f070021
			public const int common_google_play_services_unsupported_text = 2131034145;
			
			// aapt resource value: 0x7f070020
			public const int common_google_play_services_unsupported_title = 2131034144;
			
			// aapt resource value: 0x7f070022
			public const int common_google_play_services_update_button = 2131034146;
			
			// aapt resource value: 0x7f07001a
			public const int common_google_play_services_update_text = 2131034138;
			
			// aapt resource value: 0x7f070019
			public const int common_google_play_services_update_title = 2131034137;
			
			// aapt resource value: 0x7f070023
			public const int common_signin_button_text = 2131034147;
			
			// aapt resource value: 0x7f070024
			public const int common_signin_button_text_long = 2131034148;
			
			// aapt resource value: 0x7f070037
			public const int companyId = 2131034167;
			
			// aapt resource value: 0x7f0700a6
			public const int contactsTitle = 2131034278;
			
			// aapt resource value: 0x7f0700d7
			public const int countryParam = 2131034327;
			
			// aapt resource value: 0x7f070089
			public const int createOrder = 2131034249;
			
			// aapt resource value: 0x7f07007e
			public const int currency = 2131034238;
			
			// aapt resource value: 0x7f0700a8
			public const int defaultDeliveryMessage = 2131034280;
			
			// aapt resource value: 0x7f07002d
			public const int defaultLatitude = 2131034157;
			
			// aapt resource value: 0x7f07002e
			public const int defaultLongitude = 2131034158;
			
			// aapt resource value: 0x7f0700c2
			public const int defaultUnit = 2131034306;
			
			// aapt resource value: 0x7f07009b
			public const int deliveryAddressHint = 2131034267;
			
			// aapt resource value: 0x7f0700cb
			public const int deliveryEms = 2131034315;
			
			// aapt resource value: 0x7f0700ca
			public const int deliveryOnAddress = 2131034314;
			
			// aapt resource value: 0x7f0700cc
			public const int deliveryPost = 2131034316;
			
			// aapt resource value: 0x7f0700b4
			public const int deliveryPriceFormatted = 2131034292;
			
			// aapt resource value: 0x7f070053
			public const int deliveryVariants = 2131034195;
			
			// aapt resource value: 0x7f0700c7
			public const int deliveryVariantsTitle = 2131034311;
			
			// aapt resource value: 0x7f0700f6
			public const int delivery_and_payment = 2131034358;
			
			// aapt resource value: 0x7f0700f3
			public const int delivery_text = 2131034355;
			
			// aapt resource value: 0x7f0700f2
			public const int delivery_title = 2131034354;
			
			// aapt resource value: 0x7f0700a2
			public const int description = 2131034274;
			
			// aapt resource value: 0x7f07003d
			public const int displayCategories = 2131034173;
			
			// aapt resource value: 0x7f070060
			public const int displayCategoriesImages = 2131034208;
			
			// aapt resource value: 0x7f0700a9
			public const int emailTitle = 2131034281;
			
			// aapt resource value: 0x7f070084
			public const int empty_basket = 2131034244;
			
			// aapt resource value: 0x7f0700f7
			public const int error = 2131034359;
			
			// aapt resource value: 0x7f0700fa
			public const int error_message_opeation_not_done = 2131034362;
			
			// aapt resource value: 0x7f0700d8
			public const int extractParam = 2131034328;
			
			// aapt resource value: 0x7f0700af
			public const int feedbackThankMessage = 2131034287;
			
			// aapt resource value: 0x7f0700ab
			public const int feedbackTitle = 2131034283;
			
			// aapt resource value: 0x7f070071
			public const int filter = 2131034225;
			
			// aapt resource value: 0x7f0700f9
			public const int filter_message_not_found = 2131034361;
			
			// aapt resource value: 0x7f0700f8
			public const int filter_title_select_brand = 2131034360;
			
			// aapt resource value: 0x7f070070
			public const int filterByAuthor = 2131034224;
			
			// aapt resource value: 0x7f07006f
			public const int filterByParams = 2131034223;
			
			// aapt resource value: 0x7f0700d6
			public const int fortressParam = 2131034326;
			
			// aapt resource value: 0x7f0700b3
			public const int freeShipping = 2131034291;
			
			// aapt resource value: 0x7f07002c
			public const int ga_trackingId = 2131034156;
			
			// aapt resource value: 0x7f0700b6
			public const int goToCatalogMessage = 2131034294;
			
			// aapt resource value: 0x7f070036
			public const int grouppedProductImageSize = 2131034166;
			
			// aapt resource value: 0x7f07005b
			public const int hideEmailInputForAuthorizedUser = 2131034203;
			
			// aapt resource value: 0x7f070035
			public const int hideSearchBarOnMainCategoryView = 2131034165;
			
			// aapt resource value: 0x7f070067
			public const int isAuthorFilterEnabled = 2131034215;
			
			// aapt resource value: 0x7f07004f
			public const int isAuthorizationEnabled = 2131034191;
			
			// aapt resource value: 0x7f07003c
			public const int isBannerClickable = 2131034172;
			
			// aapt resource value: 0x7f07003b
			public const int isBannerEnabled = 2131034171;
			
			// aapt resource value: 0x7f070068
			public const int isBasketItemCounterEnabled = 2131034216;
			
			// aapt resource value: 0x7f070065
			public const int isBrandsFilterEnabled = 2131034213;
			
			// aapt resource value: 0x7f070048
			public const int isCategoriesImageBgTransparent = 2131034184;
			
			// aapt resource value: 0x7f07004e
			public const int isCategoryImageBgColorful = 2131034190;
			
			// aapt resource value: 0x7f070049
			public const int isCategorySectionArrowVisible = 2131034185;
			
			// aapt resource value: 0x7f07005a
			public const int isFeedbackEnabled = 2131034202;
			
			// aapt resource value: 0x7f070056
			public const int isGeofencingEnabled = 2131034198;
			
			// aapt resource value: 0x7f070066
			public const int isParamsFilterEnabled = 2131034214;
			
			// aapt resource value: 0x7f070064
			public const int isProductFilterEnabled = 2131034212;
			
			// aapt resource value: 0x7f07004b
			public const int isProductGrouppedByParams = 2131034187;
			
			// aapt resource value: 0x7f07004a
			public const int isProductSectionArrowVisible = 2131034186;
			
			// aapt resource value: 0x7f070050
			public const int isPushEnabled = 2131034192;
			
			// aapt resource value: 0x7f070051
			public const int isQuantityOnProductViewEnabled = 2131034193;
			
			// aapt resource value: 0x7f07005f
			public const int isSearchOnHeaderEnabled = 2131034207;
			
			// aapt resource value: 0x7f07005e
			public const int isSearchOnTitleEnabled = 2131034206;
			
			// aapt resource value: 0x7f070058
			public const int isSearchViewOnGrouppedProductEnabled = 2131034200;
			
			// aapt resource value: 0x7f070047
			public const int isSelectRegionEnabled = 2131034183;
			
			// aapt resource value: 0x7f07006a
			public const int lastPush = 2131034218;
			
			// aapt resource value: 0x7f07002b
			public const int library_name = 2131034155;
			
			// aapt resource value: 0x7f0700a0
			public const int listView = 2131034272;
			
			// aapt resource value: 0x7f070096
			public const int loading = 2131034262;
			
			// aapt resource value: 0x7f0700b9
			public const int login = 2131034297;
			
			// aapt resource value: 0x7f0700b7
			public const int loginHint = 2131034295;
			
			// aapt resource value: 0x7f0700c0
			public const int logout = 2131034304;
			
			// aapt resource value: 0x7f070099
			public const int mailHint = 2131034265;
			
			// aapt resource value: 0x7f0700a1
			public const int mapView = 2131034273;
			
			// aapt resource value: 0x7f07006b
			public const int menuItems = 2131034219;
			
			// aapt resource value: 0x7f070085
			public const int menuitem_basket = 2131034245;
			
			// aapt resource value: 0x7f07008b
			public const int menuitem_catalog = 2131034251;
			
			// aapt resource value: 0x7f070090
			public const int menuitem_contacts = 2131034256;
			
			// aapt resource value: 0x7f070095
			public const int menuitem_delivery = 2131034261;
			
			// aapt resource value: 0x7f07008d
			public const int menuitem_exit = 2131034253;
			
			// aapt resource value: 0x7f07008a
			public const int menuitem_main = 2131034250;
			
			// aapt resource value: 0x7f07008c
			public const int menuitem_map = 2131034252;
			
			// aapt resource value: 0x7f070093
			public const int menuitem_mfc_card = 2131034259;
			
			// aapt resource value: 0x7f070092
			public const int menuitem_qr_code_scanner = 2131034258;
			
			// aapt resource value: 0x7f07008e
			public const int menuitem_rss = 2131034254;
			
			// aapt resource value: 0x7f070091
			public const int menuitem_select_region = 2131034257;
			
			// aapt resource value: 0x7f070094
			public const int menuitem_shipment_and_payment = 2131034260;
			
			// aapt resource value: 0x7f0700ae
			public const int message = 2131034286;
			
			// aapt resource value: 0x7f0700cf
			public const int mfcCard = 2131034319;
			
			// aapt resource value: 0x7f070097
			public const int nameHint = 2131034263;
			
			// aapt resource value: 0x7f070052
			public const int needCheckProductInShops = 2131034194;
			
			// aapt resource value: 0x7f07008f
			public const int newsTitle = 2131034255;
			
			// aapt resource value: 0x7f0700a7
			public const int noInternetAccessMessage = 2131034279;
			
			// aapt resource value: 0x7f0700b5
			public const int notSetMessage = 2131034293;
			
			// aapt resource value: 0x7f070087
			public const int ok = 2131034247;
			
			// aapt resource value: 0x7f070081
			public const int orderDetails = 2131034241;
			
			// aapt resource value: 0x7f0700a5
			public const int orderDetailsTitle = 2131034277;
			
			// aapt resource value: 0x7f0700c1
			public const int ordersHistory = 2131034305;
			
			// aapt resource value: 0x7f0700c3
			public const int ordersHistoryTitle = 2131034307;
			
			// aapt resource value: 0x7f0700f0
			public const int otherCity = 2131034352;
			
			// aapt resource value: 0x7f0700df
			public const int pageExtentParam = 2131034335;
			
			// aapt resource value: 0x7f0700a3
			public const int parameters = 2131034275;
			
			// aapt resource value: 0x7f0700b1
			public const int paramsNotSetMessage = 2131034289;
			
			// aapt resource value: 0x7f0700b8
			public const int passwordHint = 2131034296;
			
			// aapt resource value: 0x7f0700ef
			public const int passwordsdosntmatch = 2131034351;
			
			// aapt resource value: 0x7f07009f
			public const int phoneFormated = 2131034271;
			
			// aapt resource value: 0x7f070098
			public const int phoneHint = 2131034264;
			
			// aapt resource value: 0x7f07007f
			public const int price = 2131034239;
			
			// aapt resource value: 0x7f07007d
			public const int priceFormat = 2131034237;
			
			// aapt resource value: 0x7f070042
			public const int productGalleryImageSize = 2131034178;
			
			// aapt resource value: 0x7f070041
			public const int productImageSize = 2131034177;
			
			// aapt resource value: 0x7f070040
			public const int productPreviewSize = 2131034176;
			
			// aapt resource value: 0x7f07007b
			public const int productPriceFormatted = 2131034235;
			
			// aapt resource value: 0x7f070080
			public const int product_description = 2131034240;
			
			// aapt resource value: 0x7f0700f1
			public const int product_section_delete_btn_text = 2131034353;
			
			// aapt resource value: 0x7f070083
			public const int product_was_added = 2131034243;
			
			// aapt resource value: 0x7f0700be
			public const int profile = 2131034302;
			
			// aapt resource value: 0x7f0700bf
			public const int profileTitle = 2131034303;
			
			// aapt resource value: 0x7f07009c
			public const int promoCodeHint = 2131034268;
			
			// aapt resource value: 0x7f0700d9
			public const int publisherParam = 2131034329;
			
			// aapt resource value: 0x7f070054
			public const int pushConnectionString = 2131034196;
			
			// aapt resource value: 0x7f070055
			public const int pushNotificationHubPath = 2131034197;
			
			// aapt resource value: 0x7f0700c4
			public const int pushTitle = 2131034308;
			
			// aapt resource value: 0x7f070039
			public const int regionId = 2131034169;
			
			// aapt resource value: 0x7f07003a
			public const int regionName = 2131034170;
			
			// aapt resource value: 0x7f070075
			public const int regionQuestionFormat = 2131034229;
			
			// aapt resource value: 0x7f0700ba
			public const int register = 2131034298;
			
			// aapt resource value: 0x7f0700bb
			public const int registerTitle = 2131034299;
			
			// aapt resource value: 0x7f0700bc
			public const int registration = 2131034300;
			
			// aapt resource value: 0x7f0700d2
			public const int scan = 2131034322;
			
			// aapt resource value: 0x7f0700ce
			public const int scanErrorMessageFormatted = 2131034318;
			
			// aapt resource value: 0x7f0700cd
			public const int scanMessage = 2131034317;
			
			// aapt resource value: 0x7f070034
			public const int screen_type = 2131034164;
			
			// aapt resource value: 0x7f070074
			public const int search = 2131034228;
			
			// aapt resource value: 0x7f0700b0
			public const int search_no_result = 2131034288;
			
			// aapt resource value: 0x7f0700f5
			public const int second_delivery_text = 2131034357;
			
			// aapt resource value: 0x7f07006c
			public const int selectBrand = 2131034220;
			
			// aapt resource value: 0x7f07009d
			public const int selectItemErrorMessageFormatted = 2131034269;
			
			// aapt resource value: 0x7f07006e
			public const int selectPrice = 2131034222;
			
			// aapt resource value: 0x7f07007a
			public const int selectProductFormatted = 2131034234;
			
			// aapt resource value: 0x7f070079
			public const int selectRegion = 2131034233;
			
			// aapt resource value: 0x7f07006d
			public const int selectSort = 2131034221;
			
			// aapt resource value: 0x7f070076
			public const int selectedCityFormatted = 2131034230;
			
			// aapt resource value: 0x7f070078
			public const int selectedCityTitleFormatted = 2131034232;
			
			// aapt resource value: 0x7f0700ad
			public const int send = 2131034285;
			
			// aapt resource value: 0x7f0700da
			public const int seriesParam = 2131034330;
			
			// aapt resource value: 0x7f0700a4
			public const int shipmentAndPaymentTitle = 2131034276;
			
			// aapt resource value: 0x7f0700c6
			public const int shopsTitle = 2131034310;
			
			// aapt resource value: 0x7f07005c
			public const int showAllShops = 2131034204;
			
			// aapt resource value: 0x7f07005d
			public const int showDeleteButton = 2131034205;
			
			// aapt resource value: 0x7f070062
			public const int showParamsOnProduct = 2131034210;
			
			// aapt resource value: 0x7f070063
			public const int showParamsOnProductSection = 2131034211;
			
			// aapt resource value: 0x7f070059
			public const int showProductsOnCategoryActivity = 2131034201;
			
			// aapt resource value: 0x7f0700e8
			public const int sortDefaultAsc = 2131034344;
			
			// aapt resource value: 0x7f0700e9
			public const int sortDefaultDesc = 2131034345;
			
			// aapt resource value: 0x7f0700e4
			public const int sortNameAsc = 2131034340;
			
			// aapt resource value: 0x7f0700e5
			public const int sortNameDesc = 2131034341;
			
			// aapt resource value: 0x7f0700ea
			public const int sortNoneValue = 2131034346;
			
			// aapt resource value: 0x7f0700e2
			public const int sortPriceAsc = 2131034338;
			
			// aapt resource value: 0x7f0700e3
			public const int sortPriceDesc = 2131034339;
			
			// aapt resource value: 0x7f0700e6
			public const int sortYamarketAsc = 2131034342;
			
			// aapt resource value: 0x7f0700e7
			public const int sortYamarketDesc = 2131034343;
			
			// aapt resource value: 0x7f0700eb
			public const int specialOffers = 2131034347;
			
			// aapt resource value: 0x7f070011
			public const int status_bar_notification_info_overflow = 2131034129;
			
			// aapt resource value: 0x7f0700d4
			public const int sugarParam = 2131034324;
			
			// aapt resource value: 0x7f070088
			public const int summary = 2131034248;
			
			// aapt resource value: 0x7f0700c9
			public const int takeAway = 2131034313;
			
			// aapt resource value: 0x7f0700c8
			public const int takeAwayFormated = 2131034312;
			
			// aapt resource value: 0x7f07009e
			public const int thanksMessage = 2131034270;
			
			// aapt resource value: 0x7f070045
			public const int useProductImagesForCategories = 2131034181;
			
			// aapt resource value: 0x7f070046
			public const int useProductImagesForMainCatalog = 2131034182;
			
			// aapt resource value: 0x7f070069
			public const int useProductTitleInHeader = 2131034217;
			
			// aapt resource value: 0x7f070061
			public const int usePromocode = 2131034209;
			
			// aapt resource value: 0x7f070057
			public const int useSimpleProductScreen = 2131034199;
			
			// aapt resource value: 0x7f0700d5
			public const int volumeParam = 2131034325;
			
			// aapt resource value: 0x7f0700aa
			public const int websiteTitle = 2131034282;
			
			// aapt resource value: 0x7f0700bd
			public const int withoutRegistration = 2131034301;
			
			// aapt resource value: 0x7f0700ac
			public const int writeMessage = 2131034284;
			
			// aapt resource value: 0x7f0700de
			public const int yearParam = 2131034334;
			
			// aapt resource value: 0x7f07007c
			public const int yes = 2131034236;
			
			// aapt resource value: 0x7f070077
			public const int your_city_selected = 2131034231;
			
			static String() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private String() {
			}
		}
	}
}
#pragma warning restore 1591
