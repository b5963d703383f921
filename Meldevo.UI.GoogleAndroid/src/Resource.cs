#pragma warning disable 1591

namespace Meldevo.UI.Base.GoogleAndroid
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
	public class Resource
	{
		static Resource()
		{
			Android.Runtime.ResourceIdManager.UpdateIdValues();
		}
		
		public class Array
		{
			
			// aapt resource value: 0x7f0b0000
			public static int deliveryNames = 2131427328;
			
			// aapt resource value: 0x7f0b0001
			public static int filterItems = 2131427329;
			
			// aapt resource value: 0x7f0b0002
			public static int sortItems = 2131427330;
			
			// aapt resource value: 0x7f0c0000
			public static int ignore_descritpion_characteristics = 2131492864;
			
			static Array()
			{
				Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Array()
			{
			}
		}

		public class Attribute
		{
			
			// aapt resource value: 0x7f010001
			public static int cameraBearing = 2130771969;
			
			// aapt resource value: 0x7f010002
			public static int cameraTargetLat = 2130771970;
			
			// aapt resource value: 0x7f010003
			public static int cameraTargetLng = 2130771971;
			
			// aapt resource value: 0x7f010004
			public static int cameraTilt = 2130771972;
			
			// aapt resource value: 0x7f010005
			public static int cameraZoom = 2130771973;
			
			// aapt resource value: 0x7f010000
			public static int mapType = 2130771968;
			
			// aapt resource value: 0x7f01000f
			public static int text_size = 2130771983;
			
			// aapt resource value: 0x7f01000e
			public static int text_value = 2130771982;
			
			// aapt resource value: 0x7f010006
			public static int uiCompass = 2130771974;
			
			// aapt resource value: 0x7f010007
			public static int uiRotateGestures = 2130771975;
			
			// aapt resource value: 0x7f010008
			public static int uiScrollGestures = 2130771976;
			
			// aapt resource value: 0x7f010009
			public static int uiTiltGestures = 2130771977;
			
			// aapt resource value: 0x7f01000a
			public static int uiZoomControls = 2130771978;
			
			// aapt resource value: 0x7f01000b
			public static int uiZoomGestures = 2130771979;
			
			// aapt resource value: 0x7f01000c
			public static int useViewLifecycle = 2130771980;
			
			// aapt resource value: 0x7f01000d
			public static int zOrderOnTop = 2130771981;
			
			// aapt resource value: 0x7f0100e1
			public static int text = 2130772193;
			
			static Attribute()
			{
				Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Attribute()
			{
			}
		}
		
		public class Boolean
		{
			
			// aapt resource value: 0x7f080005
			public static int addSearchInOneHeaderApp = 2131230725;
			
			// aapt resource value: 0x7f080006
			public static int alwaysShowBasket = 2131230726;
			
			// aapt resource value: 0x7f080007
			public static int bookDetails = 2131230727;
			
			// aapt resource value: 0x7f080008
			public static int calcPercentOnBadges = 2131230728;
			
			// aapt resource value: 0x7f080000
			public static int ga_autoActivityTracking = 2131230720;
			
			// aapt resource value: 0x7f080009
			public static int ga_enableAdvertisingIdCollection = 2131230729;
			
			// aapt resource value: 0x7f080001
			public static int ga_reportUncaughtExceptions = 2131230721;
			
			// aapt resource value: 0x7f08000a
			public static int hasManyBasketStates = 2131230730;
			
			// aapt resource value: 0x7f08000b
			public static int hideParametersDescription = 2131230731;
			
			// aapt resource value: 0x7f08000c
			public static int hideParentInProductsAdditionalActivity = 2131230732;
			
			// aapt resource value: 0x7f08000d
			public static int isBackButton = 2131230733;
			
			// aapt resource value: 0x7f08000e
			public static int isBottomBar = 2131230734;
			
			// aapt resource value: 0x7f08000f
			public static int isModernApp = 2131230735;
			
			// aapt resource value: 0x7f080010
			public static int isNavigationDrawerApp = 2131230736;
			
			// aapt resource value: 0x7f080011
			public static int isOneHeaderApp = 2131230737;
			
			// aapt resource value: 0x7f080012
			public static int isOtherCityEnabled = 2131230738;
			
			// aapt resource value: 0x7f080013
			public static int isSearchFilterEnabled = 2131230739;
			
			// aapt resource value: 0x7f080003
			public static int isSingleSelectedShopInMap = 2131230723;
			
			// aapt resource value: 0x7f080014
			public static int isStandartProductTitle = 2131230740;
			
			// aapt resource value: 0x7f080015
			public static int isTablet = 2131230741;
			
			// aapt resource value: 0x7f080016
			public static int mat_addToBasket = 2131230742;
			
			// aapt resource value: 0x7f080017
			public static int mat_buy = 2131230743;
			
			// aapt resource value: 0x7f080018
			public static int mat_contacts = 2131230744;
			
			// aapt resource value: 0x7f080019
			public static int mat_getDiscount = 2131230745;
			
			// aapt resource value: 0x7f08001a
			public static int mat_goToBasket = 2131230746;
			
			// aapt resource value: 0x7f08001b
			public static int mat_phoneClick = 2131230747;
			
			// aapt resource value: 0x7f08001c
			public static int mat_removeFromBasket = 2131230748;
			
			// aapt resource value: 0x7f08001d
			public static int mat_search = 2131230749;
			
			// aapt resource value: 0x7f08001e
			public static int mat_shops = 2131230750;
			
			// aapt resource value: 0x7f08001f
			public static int mat_use = 2131230751;
			
			// aapt resource value: 0x7f080020
			public static int noNeedCreateOrder = 2131230752;
			
			// aapt resource value: 0x7f080002
			public static int showAllShops = 2131230722;
			
			// aapt resource value: 0x7f080004
			public static int show_regions = 2131230724;
			
			// aapt resource value: 0x7f080021
			public static int showArticleOnProductScreen = 2131230753;
			
			// aapt resource value: 0x7f080022
			public static int showBadgesOnProductsScreen = 2131230754;
			
			// aapt resource value: 0x7f080023
			public static int showZeroInBasket = 2131230755;
			
			// aapt resource value: 0x7f080024
			public static int useDescriptionTabActivity = 2131230756;
			
			// aapt resource value: 0x7f080025
			public static int useFlagsBeforePageActivityStarts = 2131230757;
			
			// aapt resource value: 0x7f080026
			public static int useGridSearchActivity = 2131230758;
			
			// aapt resource value: 0x7f080027
			public static int useStartScreen = 2131230759;
			
			// aapt resource value: 0x7f080028
			public static int useTabStripMap = 2131230760;
			
			// aapt resource value: 0x7f080029
			public static int useTwoAnalytics = 2131230761;
			
			// aapt resource value: 0x7f08002a
			public static int useV2CategoryAdapter = 2131230762;
			
			// aapt resource value: 0x7f08002b
			public static int v2_isOldPriceInProduct = 2131230763;
			
			// aapt resource value: 0x7f08002c
			public static int v2_showOldPriceInProductList = 2131230764;
			
			// aapt resource value: 0x7f06000d
			public static int disableStartScreen = 2131099661;
			
			// aapt resource value: 0x7f06000b
			public static int expandFirstCategory = 2131099659;
			
			// aapt resource value: 0x7f060011
			public static int ignoreNewsLink = 2131099665;
			
			// aapt resource value: 0x7f06001b
			public static int isCategoryTitleDifferent = 2131099675;
			
			// aapt resource value: 0x7f060025
			public static int isCustomNotificationIcon = 2131099685;
			
			// aapt resource value: 0x7f060021
			public static int isSinleSelectedShopInMap = 2131099681;
			
			// aapt resource value: 0x7f060024
			public static int isSupportClicablePush = 2131099684;
			
			// aapt resource value: 0x7f060014
			public static int meldevoLayout = 2131099668;
			
			// aapt resource value: 0x7f060018
			public static int showNewsDetailsTitleText = 2131099672;
			
			// aapt resource value: 0x7f060019
			public static int showRegions = 2131099673;
			
			// aapt resource value: 0x7f06001d
			public static int useTabsWithCorners = 2131099677;
			
			static Boolean()
			{
				Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Boolean()
			{
			}
		}
		
		public class Color
		{
			
			// aapt resource value: 0x7f040011
			public static int black = 2130968593;
			
			// aapt resource value: 0x7f040012
			public static int brown = 2130968594;
			
			// aapt resource value: 0x7f04001a
			public static int button_text_color = 2130968602;
			
			// aapt resource value: 0x7f040009
			public static int common_action_bar_splitter = 2130968585;
			
			// aapt resource value: 0x7f040000
			public static int common_signin_btn_dark_text_default = 2130968576;
			
			// aapt resource value: 0x7f040002
			public static int common_signin_btn_dark_text_disabled = 2130968578;
			
			// aapt resource value: 0x7f040003
			public static int common_signin_btn_dark_text_focused = 2130968579;
			
			// aapt resource value: 0x7f040001
			public static int common_signin_btn_dark_text_pressed = 2130968577;
			
			// aapt resource value: 0x7f040008
			public static int common_signin_btn_default_background = 2130968584;
			
			// aapt resource value: 0x7f040004
			public static int common_signin_btn_light_text_default = 2130968580;
			
			// aapt resource value: 0x7f040006
			public static int common_signin_btn_light_text_disabled = 2130968582;
			
			// aapt resource value: 0x7f040007
			public static int common_signin_btn_light_text_focused = 2130968583;
			
			// aapt resource value: 0x7f040005
			public static int common_signin_btn_light_text_pressed = 2130968581;
			
			// aapt resource value: 0x7f040022
			public static int common_signin_btn_text_dark = 2130968610;
			
			// aapt resource value: 0x7f040023
			public static int common_signin_btn_text_light = 2130968611;
			
			// aapt resource value: 0x7f04000d
			public static int control_paging_background = 2130968589;
			
			// aapt resource value: 0x7f04000c
			public static int control_paging_item = 2130968588;
			
			// aapt resource value: 0x7f04000e
			public static int control_paging_item_current = 2130968590;
			
			// aapt resource value: 0x7f040018
			public static int filter_text_color = 2130968600;
			
			// aapt resource value: 0x7f040010
			public static int gray = 2130968592;
			
			// aapt resource value: 0x7f04001c
			public static int highlight_color = 2130968604;
			
			// aapt resource value: 0x7f04000a
			public static int iphone_dialog_ok_button_color = 2130968586;
			
			// aapt resource value: 0x7f04000b
			public static int iphone_dialog_splitter_color = 2130968587;
			
			// aapt resource value: 0x7f040024
			public static int main_app_color = 2130968612;
			
			// aapt resource value: 0x7f04001b
			public static int main_bg_color = 2130968603;
			
			// aapt resource value: 0x7f040019
			public static int price_color = 2130968601;
			
			// aapt resource value: 0x7f040020
			public static int region_section_color = 2130968608;
			
			// aapt resource value: 0x7f04001d
			public static int search_bg_color = 2130968605;
			
			// aapt resource value: 0x7f04001f
			public static int search_textbox_bg_color = 2130968607;
			
			// aapt resource value: 0x7f040014
			public static int search_textbox_color = 2130968596;
			
			// aapt resource value: 0x7f040015
			public static int search_textbox_hint_color = 2130968597;
			
			// aapt resource value: 0x7f04001e
			public static int search_textbox_text_color = 2130968606;
			
			// aapt resource value: 0x7f040016
			public static int selector_background_color = 2130968598;
			
			// aapt resource value: 0x7f040025
			public static int selector_divider_color = 2130968613;
			
			// aapt resource value: 0x7f040026
			public static int selector_pressed_color = 2130968614;
			
			// aapt resource value: 0x7f040017
			public static int selector_text_color = 2130968599;
			
			// aapt resource value: 0x7f040021
			public static int splitter_color = 2130968609;
			
			// aapt resource value: 0x7f040013
			public static int transparent = 2130968595;
			
			// aapt resource value: 0x7f04000f
			public static int white = 2130968591;
			
			// aapt resource value: 0x7f040027
			public static int window_bg_color = 2130968615;
			
			// aapt resource value: 0x7f040028
			public static int menu_bg_color = 2130968616;
			
			// aapt resource value: 0x7f040029
			public static int menu_divider_color = 2130968617;
			
			// aapt resource value: 0x7f04002a
			public static int normal_text_color = 2130968618;
			
			// aapt resource value: 0x7f04002b
			public static int page_title_color = 2130968619;
			
			// aapt resource value: 0x7f04002c
			public static int pressed_color = 2130968620;
			
			// aapt resource value: 0x7f04002d
			public static int price_color_on_product_act = 2130968621;
			
			// aapt resource value: 0x7f04002e
			public static int primary_button_text_color = 2130968622;
			
			// aapt resource value: 0x7f04002f
			public static int product_image_bg = 2130968623;
			
			// aapt resource value: 0x7f040030
			public static int product_image_border_color = 2130968624;
			
			// aapt resource value: 0x7f040031
			public static int secondary_button_text_color = 2130968625;
			
			// aapt resource value: 0x7f040032
			public static int shadow_color = 2130968626;
			
			// aapt resource value: 0x7f040033
			public static int title_color = 2130968627;
			
			// aapt resource value: 0x7f0a0068
			public static int basket_count_shape_background = 2131361896;
			
			// aapt resource value: 0x7f0a005b
			public static int category_grid_bg_color = 2131361883;
			
			// aapt resource value: 0x7f0a0064
			public static int char_table_splitter_color = 2131361892;
			
			// aapt resource value: 0x7f0a0071
			public static int control_expandable_panel_bg = 2131361905;
			
			// aapt resource value: 0x7f0a006b
			public static int delivery_header_color = 2131361899;
			
			// aapt resource value: 0x7f0a0069
			public static int nav_drawer_background_color = 2131361897;
			
			// aapt resource value: 0x7f0a006a
			public static int nav_drawer_divider_color = 2131361898;
			
			// aapt resource value: 0x7f0a005a
			public static int news_color = 2131361882;
			
			// aapt resource value: 0x7f0a0066
			public static int region_header_section_color = 2131361894;
			
			// aapt resource value: 0x7f0a009e
			public static int tab_header_text_selector = 2131361950;
			
			// aapt resource value: 0x7f0a005e
			public static int tab_selector_border_selected = 2131361886;
			
			// aapt resource value: 0x7f0a005f
			public static int tab_selector_border_unselected = 2131361887;
			
			// aapt resource value: 0x7f0a0060
			public static int tab_selector_default = 2131361888;
			
			// aapt resource value: 0x7f0a005c
			public static int tab_selector_selected = 2131361884;
			
			// aapt resource value: 0x7f0a0063
			public static int tab_selector_text_default = 2131361891;
			
			// aapt resource value: 0x7f0a0061
			public static int tab_selector_text_selected = 2131361889;
			
			// aapt resource value: 0x7f0a0062
			public static int tab_selector_text_unselected = 2131361890;
			
			// aapt resource value: 0x7f0a005d
			public static int tab_selector_unselected = 2131361885;
			
			static Color()
			{
				Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Color()
			{
			}
		}
		
		public class Dimension
		{
			
			// aapt resource value: 0x7f060008
			public static int control_page_item_padding = 2131099656;
			
			// aapt resource value: 0x7f060009
			public static int control_page_item_size = 2131099657;
			
			// aapt resource value: 0x7f06000e
			public static int groupped_product_badge_height = 2131099662;
			
			// aapt resource value: 0x7f06000f
			public static int groupped_product_badge_width = 2131099663;
			
			// aapt resource value: 0x7f060003
			public static int iphone_dialog_button_height = 2131099651;
			
			// aapt resource value: 0x7f060002
			public static int iphone_dialog_corners_radius = 2131099650;
			
			// aapt resource value: 0x7f060000
			public static int iphone_dialog_header_text_size = 2131099648;
			
			// aapt resource value: 0x7f060005
			public static int iphone_dialog_margin_bottom = 2131099653;
			
			// aapt resource value: 0x7f060006
			public static int iphone_dialog_margin_top = 2131099654;
			
			// aapt resource value: 0x7f060004
			public static int iphone_dialog_min_width = 2131099652;
			
			// aapt resource value: 0x7f060007
			public static int iphone_dialog_side_margin = 2131099655;
			
			// aapt resource value: 0x7f060001
			public static int iphone_dialog_text_size = 2131099649;
			
			// aapt resource value: 0x7f060010
			public static int product_item_v2_image_height = 2131099664;
			
			// aapt resource value: 0x7f060011
			public static int product_item_v2_image_width = 2131099665;
			
			// aapt resource value: 0x7f06000d
			public static int splitter_thickness = 2131099661;
			
			// aapt resource value: 0x7f06000a
			public static int town_section_height = 2131099658;
			
			// aapt resource value: 0x7f06000b
			public static int town_section_side_margin = 2131099659;
			
			// aapt resource value: 0x7f06000c
			public static int town_selected_image_size = 2131099660;
			
			// aapt resource value: 0x7f070087
			public static int activity_horizontal_margin = 2131165319;
			
			// aapt resource value: 0x7f070088
			public static int activity_vertical_margin = 2131165320;
			
			// aapt resource value: 0x7f070075
			public static int back_button_height = 2131165301;
			
			// aapt resource value: 0x7f070074
			public static int back_button_width = 2131165300;
			
			// aapt resource value: 0x7f07006e
			public static int basket_counter_round_border = 2131165294;
			
			// aapt resource value: 0x7f070065
			public static int basket_header_count_radius = 2131165285;
			
			// aapt resource value: 0x7f070066
			public static int basket_header_count_text_size = 2131165286;
			
			// aapt resource value: 0x7f070062
			public static int basket_header_layout_height = 2131165282;
			
			// aapt resource value: 0x7f070061
			public static int basket_header_layout_width = 2131165281;
			
			// aapt resource value: 0x7f07008b
			public static int button_text_size = 2131165323;
			
			// aapt resource value: 0x7f070054
			public static int category_section_height = 2131165268;
			
			// aapt resource value: 0x7f070055
			public static int category_section_margin_left = 2131165269;
			
			// aapt resource value: 0x7f070058
			public static int category_section_margin_right = 2131165272;
			
			// aapt resource value: 0x7f070056
			public static int category_section_title_padding_left = 2131165270;
			
			// aapt resource value: 0x7f070057
			public static int category_section_title_padding_right = 2131165271;
			
			// aapt resource value: 0x7f070053
			public static int char_table_row_text_size = 2131165267;
			
			// aapt resource value: 0x7f070081
			public static int contacts_items_panel_padding = 2131165313;
			
			// aapt resource value: 0x7f070086
			public static int default_button_height = 2131165318;
			
			// aapt resource value: 0x7f07008d
			public static int default_item_height = 2131165325;
			
			// aapt resource value: 0x7f07008e
			public static int default_item_icon_size = 2131165326;
			
			// aapt resource value: 0x7f070077
			public static int default_side_padding = 2131165303;
			
			// aapt resource value: 0x7f070082
			public static int delivery_header_height = 2131165314;
			
			// aapt resource value: 0x7f070083
			public static int delivery_section_height = 2131165315;
			
			// aapt resource value: 0x7f07008a
			public static int editor_text_size = 2131165322;
			
			// aapt resource value: 0x7f070073
			public static int filter_icon_size = 2131165299;
			
			// aapt resource value: 0x7f07007f
			public static int fragment_description_padding_bottom = 2131165311;
			
			// aapt resource value: 0x7f07007d
			public static int fragment_description_padding_left = 2131165309;
			
			// aapt resource value: 0x7f07007e
			public static int fragment_description_padding_right = 2131165310;
			
			// aapt resource value: 0x7f070080
			public static int fragment_description_padding_top = 2131165312;
			
			// aapt resource value: 0x7f070076
			public static int header_back_left_padding = 2131165302;
			
			// aapt resource value: 0x7f070064
			public static int header_basket_button_height = 2131165284;
			
			// aapt resource value: 0x7f070063
			public static int header_basket_button_width = 2131165283;
			
			// aapt resource value: 0x7f070050
			public static int image_preview_control_main_image_bottom_padding = 2131165264;
			
			// aapt resource value: 0x7f07004c
			public static int image_preview_control_main_image_height = 2131165260;
			
			// aapt resource value: 0x7f07004b
			public static int image_preview_control_main_image_width = 2131165259;
			
			// aapt resource value: 0x7f07004d
			public static int image_preview_control_padding = 2131165261;
			
			// aapt resource value: 0x7f07004f
			public static int image_preview_control_preview_image_height = 2131165263;
			
			// aapt resource value: 0x7f07004e
			public static int image_preview_control_preview_image_width = 2131165262;
			
			// aapt resource value: 0x7f070085
			public static int menu_button_size = 2131165317;
			
			// aapt resource value: 0x7f070072
			public static int nav_drawer_width = 2131165298;
			
			// aapt resource value: 0x7f070068
			public static int nav_driver_menu_height = 2131165288;
			
			// aapt resource value: 0x7f07006a
			public static int nav_driver_menu_padding = 2131165290;
			
			// aapt resource value: 0x7f070069
			public static int nav_driver_menu_side_padding = 2131165289;
			
			// aapt resource value: 0x7f070067
			public static int nav_driver_menu_width = 2131165287;
			
			// aapt resource value: 0x7f070089
			public static int normal_text_size = 2131165321;
			
			// aapt resource value: 0x7f07008c
			public static int price_text_size = 2131165324;
			
			// aapt resource value: 0x7f07005c
			public static int product_additional_section_image_size = 2131165276;
			
			// aapt resource value: 0x7f07005b
			public static int product_additional_section_width = 2131165275;
			
			// aapt resource value: 0x7f07007c
			public static int product_item_v2_min_height = 2131165308;
			
			// aapt resource value: 0x7f070084
			public static int region_section_height = 2131165316;
			
			// aapt resource value: 0x7f070052
			public static int row_char_table_height = 2131165266;
			
			// aapt resource value: 0x7f070078
			public static int section_arrow_margin = 2131165304;
			
			// aapt resource value: 0x7f070079
			public static int section_arrow_size = 2131165305;
			
			// aapt resource value: 0x7f07006f
			public static int tabHeaderHeight = 2131165295;
			
			// aapt resource value: 0x7f070070
			public static int tab_corners_radius = 2131165296;
			
			// aapt resource value: 0x7f070071
			public static int tab_header_text_size = 2131165297;
			
			// aapt resource value: 0x7f070060
			public static int thanks_details_button_height = 2131165280;
			
			// aapt resource value: 0x7f07006d
			public static int title_side_margin = 2131165293;
			
			// aapt resource value: 0x7f07006b
			public static int title_text_size = 2131165291;
			
			// aapt resource value: 0x7f07006c
			public static int title_text_view_width = 2131165292;
			
			// aapt resource value: 0x7f07005a
			public static int top_title_element_height = 2131165274;
			
			// aapt resource value: 0x7f070059
			public static int top_title_height = 2131165273;
			
			static Dimension()
			{
				Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Dimension()
			{
			}
		}
		
		public class Drawable
		{
			
			// aapt resource value: 0x7f020000
			public static int arrow = 2130837504;
			
			// aapt resource value: 0x7f020001
			public static int basket = 2130837505;
			
			// aapt resource value: 0x7f020002
			public static int btn_dropdown = 2130837506;
			
			// aapt resource value: 0x7f020003
			public static int btn_dropdown_normal = 2130837507;
			
			// aapt resource value: 0x7f020004
			public static int btn_dropdown_pressed = 2130837508;
			
			// aapt resource value: 0x7f020005
			public static int button_gray_style = 2130837509;
			
			// aapt resource value: 0x7f020006
			public static int button_green_style = 2130837510;
			
			// aapt resource value: 0x7f020007
			public static int button_red_style = 2130837511;
			
			// aapt resource value: 0x7f020008
			public static int check = 2130837512;
			
			// aapt resource value: 0x7f020009
			public static int check_icon = 2130837513;
			
			// aapt resource value: 0x7f02000a
			public static int common_signin_btn_icon_dark = 2130837514;
			
			// aapt resource value: 0x7f02000b
			public static int common_signin_btn_icon_disabled_dark = 2130837515;
			
			// aapt resource value: 0x7f02000c
			public static int common_signin_btn_icon_disabled_focus_dark = 2130837516;
			
			// aapt resource value: 0x7f02000d
			public static int common_signin_btn_icon_disabled_focus_light = 2130837517;
			
			// aapt resource value: 0x7f02000e
			public static int common_signin_btn_icon_disabled_light = 2130837518;
			
			// aapt resource value: 0x7f02000f
			public static int common_signin_btn_icon_focus_dark = 2130837519;
			
			// aapt resource value: 0x7f020010
			public static int common_signin_btn_icon_focus_light = 2130837520;
			
			// aapt resource value: 0x7f020011
			public static int common_signin_btn_icon_light = 2130837521;
			
			// aapt resource value: 0x7f020012
			public static int common_signin_btn_icon_normal_dark = 2130837522;
			
			// aapt resource value: 0x7f020013
			public static int common_signin_btn_icon_normal_light = 2130837523;
			
			// aapt resource value: 0x7f020014
			public static int common_signin_btn_icon_pressed_dark = 2130837524;
			
			// aapt resource value: 0x7f020015
			public static int common_signin_btn_icon_pressed_light = 2130837525;
			
			// aapt resource value: 0x7f020016
			public static int common_signin_btn_text_dark = 2130837526;
			
			// aapt resource value: 0x7f020017
			public static int common_signin_btn_text_disabled_dark = 2130837527;
			
			// aapt resource value: 0x7f020018
			public static int common_signin_btn_text_disabled_focus_dark = 2130837528;
			
			// aapt resource value: 0x7f020019
			public static int common_signin_btn_text_disabled_focus_light = 2130837529;
			
			// aapt resource value: 0x7f02001a
			public static int common_signin_btn_text_disabled_light = 2130837530;
			
			// aapt resource value: 0x7f02001b
			public static int common_signin_btn_text_focus_dark = 2130837531;
			
			// aapt resource value: 0x7f02001c
			public static int common_signin_btn_text_focus_light = 2130837532;
			
			// aapt resource value: 0x7f02001d
			public static int common_signin_btn_text_light = 2130837533;
			
			// aapt resource value: 0x7f02001e
			public static int common_signin_btn_text_normal_dark = 2130837534;
			
			// aapt resource value: 0x7f02001f
			public static int common_signin_btn_text_normal_light = 2130837535;
			
			// aapt resource value: 0x7f020020
			public static int common_signin_btn_text_pressed_dark = 2130837536;
			
			// aapt resource value: 0x7f020021
			public static int common_signin_btn_text_pressed_light = 2130837537;
			
			// aapt resource value: 0x7f020022
			public static int custom_row_selector = 2130837538;
			
			// aapt resource value: 0x7f020023
			public static int delete_icon = 2130837539;
			
			// aapt resource value: 0x7f020024
			public static int editor_background_style = 2130837540;
			
			// aapt resource value: 0x7f020025
			public static int ic_plusone_medium_off_client = 2130837541;
			
			// aapt resource value: 0x7f020026
			public static int ic_plusone_small_off_client = 2130837542;
			
			// aapt resource value: 0x7f020027
			public static int ic_plusone_standard_off_client = 2130837543;
			
			// aapt resource value: 0x7f020028
			public static int ic_plusone_tall_off_client = 2130837544;
			
			// aapt resource value: 0x7f02004d
			public static int ico_notification = 2130837581;
			
			// aapt resource value: 0x7f020029
			public static int icon = 2130837545;
			
			// aapt resource value: 0x7f02004e
			public static int image_loading = 2130837582;
			
			// aapt resource value: 0x7f02002a
			public static int iphone_dialog_background = 2130837546;
			
			// aapt resource value: 0x7f02004f
			public static int loader = 2130837583;
			
			// aapt resource value: 0x7f020050
			public static int loader_album = 2130837584;
			
			// aapt resource value: 0x7f02002b
			public static int loading_300 = 2130837547;
			
			// aapt resource value: 0x7f02002c
			public static int loading_94_59 = 2130837548;
			
			// aapt resource value: 0x7f02002d
			public static int logo_for_preferences = 2130837549;
			
			// aapt resource value: 0x7f02002e
			public static int mappin = 2130837550;
			
			// aapt resource value: 0x7f020051
			public static int mapping = 2130837585;
			
			// aapt resource value: 0x7f02002f
			public static int menu_button = 2130837551;
			
			// aapt resource value: 0x7f020030
			public static int menu_catalog = 2130837552;
			
			// aapt resource value: 0x7f020052
			public static int no_photo = 2130837586;
			
			// aapt resource value: 0x7f020031
			public static int nophoto_300 = 2130837553;
			
			// aapt resource value: 0x7f020032
			public static int nophoto_9459 = 2130837554;
			
			// aapt resource value: 0x7f020033
			public static int nophoto_94_59 = 2130837555;
			
			// aapt resource value: 0x7f020034
			public static int numberIcon = 2130837556;
			
			// aapt resource value: 0x7f020035
			public static int pager_darkgray = 2130837557;
			
			// aapt resource value: 0x7f020036
			public static int pager_gray = 2130837558;
			
			// aapt resource value: 0x7f020037
			public static int radio_button = 2130837559;
			
			// aapt resource value: 0x7f020038
			public static int radio_checked = 2130837560;
			
			// aapt resource value: 0x7f020039
			public static int radio_pressed = 2130837561;
			
			// aapt resource value: 0x7f02003a
			public static int radio_unchecked = 2130837562;
			
			// aapt resource value: 0x7f02003b
			public static int required_text_star = 2130837563;
			
			// aapt resource value: 0x7f02003c
			public static int search_background_style = 2130837564;
			
			// aapt resource value: 0x7f02003d
			public static int search_bg = 2130837565;
			
			// aapt resource value: 0x7f02003e
			public static int search_close = 2130837566;
			
			// aapt resource value: 0x7f02003f
			public static int search_icon = 2130837567;
			
			// aapt resource value: 0x7f020053
			public static int search_mag_icon = 2130837587;
			
			// aapt resource value: 0x7f020040
			public static int shape_pagging = 2130837568;
			
			// aapt resource value: 0x7f020041
			public static int shape_pagging_current = 2130837569;
			
			// aapt resource value: 0x7f020054
			public static int spinner_item = 2130837588;
			
			// aapt resource value: 0x7f020042
			public static int SpinnerItem = 2130837570;
			
			// aapt resource value: 0x7f020043
			public static int splash = 2130837571;
			
			// aapt resource value: 0x7f020044
			public static int text_transparent = 2130837572;
			
			// aapt resource value: 0x7f020045
			public static int text_transparent_style = 2130837573;
			
			// aapt resource value: 0x7f020055
			public static int title = 2130837589;
			
			// aapt resource value: 0x7f020046
			public static int title_bar = 2130837574;
			
			// aapt resource value: 0x7f020047
			public static int title_logo = 2130837575;
			
			// aapt resource value: 0x7f020048
			public static int titlebar_background_style = 2130837576;
			
			// aapt resource value: 0x7f020049
			public static int to_basket_button_icon = 2130837577;
			
			// aapt resource value: 0x7f02004a
			public static int transparent = 2130837578;
			
			// aapt resource value: 0x7f02004b
			public static int transparent_row_selector = 2130837579;
			
			// aapt resource value: 0x7f02004c
			public static int zoom = 2130837580;
			
			// aapt resource value: 0x7f020056
			public static int active_primary_bg = 2130837590;
			
			// aapt resource value: 0x7f020057
			public static int add_to_basket = 2130837591;
			
			// aapt resource value: 0x7f020058
			public static int custom_row_selector_bg = 2130837592;
			
			// aapt resource value: 0x7f020059
			public static int details = 2130837593;
			
			// aapt resource value: 0x7f02005a
			public static int editor_bg = 2130837594;
			
			// aapt resource value: 0x7f02005b
			public static int primary_button_bg = 2130837595;
			
			// aapt resource value: 0x7f02005c
			public static int products_image_bg = 2130837596;
			
			// aapt resource value: 0x7f02005d
			public static int remove = 2130837597;
			
			// aapt resource value: 0x7f02005e
			public static int secondary_button_bg = 2130837598;
			
			// aapt resource value: 0x7f02005f
			public static int secondary_editor_bg = 2130837599;
			
			// aapt resource value: 0x7f020060
			public static int spinner_button_bg = 2130837600;
			
			// aapt resource value: 0x7f02004c
			public static int action_basket = 2130837580;
			
			// aapt resource value: 0x7f020050
			public static int back = 2130837584;
			
			// aapt resource value: 0x7f020053
			public static int basket_counter_round = 2130837587;
			
			// aapt resource value: 0x7f020073
			public static int counter_bg_image = 2130837619;
			
			// aapt resource value: 0x7f02007a
			public static int filter = 2130837626;
			
			// aapt resource value: 0x7f020098
			public static int menu_section_additional_bg = 2130837656;
			
			// aapt resource value: 0x7f02009b
			public static int navigation_driver_menu = 2130837659;
			
			// aapt resource value: 0x7f0200c5
			public static int simple_group_indicator_arrow = 2130837701;
			
			// aapt resource value: 0x7f0200c6
			public static int simple_group_indicator_arrow_exp = 2130837702;
			
			// aapt resource value: 0x7f0200d9
			public static int tab_header_selector = 2130837721;
			
			// aapt resource value: 0x7f0200da
			public static int tab_header_selector_characteristics = 2130837722;
			
			// aapt resource value: 0x7f0200db
			public static int tab_header_selector_description = 2130837723;
			
			static Drawable()
			{
				Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Drawable()
			{
			}
		}
		
		public class Id
		{
			
			// aapt resource value: 0x7f0a00a4
			public static int actionBasketButton = 2131361956;
			
			// aapt resource value: 0x7f0a00a5
			public static int action_basket = 2131361957;
			
			// aapt resource value: 0x7f0a00a6
			public static int action_filter = 2131361958;
			
			// aapt resource value: 0x7f0a00a7
			public static int action_search = 2131361959;
			
			// aapt resource value: 0x7f0a0005
			public static int actionPanel = 2131361797;
			
			// aapt resource value: 0x7f0a00a8
			public static int additionalMenuTextView = 2131361960;
			
			// aapt resource value: 0x7f0a008a
			public static int addToBasketButton = 2131361930;
			
			// aapt resource value: 0x7f0a0092
			public static int addressTextView = 2131361938;
			
			// aapt resource value: 0x7f0a00a9
			public static int applyButton = 2131361961;
			
			// aapt resource value: 0x7f0a003d
			public static int applyFilterButton = 2131361853;
			
			// aapt resource value: 0x7f0a00aa
			public static int arrowImageView = 2131361962;
			
			// aapt resource value: 0x7f0a000c
			public static int articleText = 2131361804;
			
			// aapt resource value: 0x7f0a00ab
			public static int authorFilter = 2131361963;
			
			// aapt resource value: 0x7f0a00ac
			public static int authorTextView = 2131361964;
			
			// aapt resource value: 0x7f0a00ad
			public static int availableShopsButton = 2131361965;
			
			// aapt resource value: 0x7f0a0076
			public static int avalibleShopsButton = 2131361910;
			
			// aapt resource value: 0x7f0a00ae
			public static int backButton = 2131361966;
			
			// aapt resource value: 0x7f0a00af
			public static int backToCatalogButton = 2131361967;
			
			// aapt resource value: 0x7f0a0071
			public static int badgesLayout = 2131361905;
			
			// aapt resource value: 0x7f0a00b0
			public static int basket = 2131361968;
			
			// aapt resource value: 0x7f0a00b1
			public static int basketActions = 2131361969;
			
			// aapt resource value: 0x7f0a00b2
			public static int basketEmptyTextView = 2131361970;
			
			// aapt resource value: 0x7f0a009c
			public static int basketLayout = 2131361948;
			
			// aapt resource value: 0x7f0a0024
			public static int bookProductLayout = 2131361828;
			
			// aapt resource value: 0x7f0a00b3
			public static int bottomBarItemOne = 2131361971;
			
			// aapt resource value: 0x7f0a00b4
			public static int bottomBarItemThree = 2131361972;
			
			// aapt resource value: 0x7f0a00b5
			public static int bottomBarItemTwo = 2131361973;
			
			// aapt resource value: 0x7f0a0056
			public static int bottomPanel = 2131361878;
			
			// aapt resource value: 0x7f0a003c
			public static int brandFilter = 2131361852;
			
			// aapt resource value: 0x7f0a009d
			public static int buttonBasket = 2131361949;
			
			// aapt resource value: 0x7f0a0015
			public static int buttonBasketClear = 2131361813;
			
			// aapt resource value: 0x7f0a0014
			public static int buttonBasketEdit = 2131361812;
			
			// aapt resource value: 0x7f0a0025
			public static int buttonBookProduct = 2131361829;
			
			// aapt resource value: 0x7f0a006e
			public static int buttonCall = 2131361902;
			
			// aapt resource value: 0x7f0a0074
			public static int buttonClearFilters = 2131361908;
			
			// aapt resource value: 0x7f0a0021
			public static int buttonCreateOrder = 2131361825;
			
			// aapt resource value: 0x7f0a007c
			public static int buttonDeleteRow = 2131361916;
			
			// aapt resource value: 0x7f0a006c
			public static int buttonDescription = 2131361900;
			
			// aapt resource value: 0x7f0a0006
			public static int buttonMinus = 2131361798;
			
			// aapt resource value: 0x7f0a0098
			public static int buttonOrderDetails = 2131361944;
			
			// aapt resource value: 0x7f0a006d
			public static int buttonParams = 2131361901;
			
			// aapt resource value: 0x7f0a0008
			public static int buttonPlus = 2131361800;
			
			// aapt resource value: 0x7f0a0018
			public static int buttonSetDelivery = 2131361816;
			
			// aapt resource value: 0x7f0a0075
			public static int buttonShowComments = 2131361909;
			
			// aapt resource value: 0x7f0a006b
			public static int buttonToBasket = 2131361899;
			
			// aapt resource value: 0x7f0a00b6
			public static int cardImageView = 2131361974;
			
			// aapt resource value: 0x7f0a00b7
			public static int cardNumberTextView = 2131361975;
			
			// aapt resource value: 0x7f0a00b8
			public static int catalog = 2131361976;
			
			// aapt resource value: 0x7f0a00b9
			public static int categoryImageView = 2131361977;
			
			// aapt resource value: 0x7f0a00ba
			public static int categoryNameTextView = 2131361978;
			
			// aapt resource value: 0x7f0a00bb
			public static int cityEditText = 2131361979;
			
			// aapt resource value: 0x7f0a00bc
			public static int clearBasket = 2131361980;
			
			// aapt resource value: 0x7f0a00bd
			public static int clearButton = 2131361981;
			
			// aapt resource value: 0x7f0a003e
			public static int clearFilter = 2131361854;
			
			// aapt resource value: 0x7f0a00be
			public static int clearFiltersButton = 2131361982;
			
			// aapt resource value: 0x7f0a00bf
			public static int closeButton = 2131361983;
			
			// aapt resource value: 0x7f0a00c0
			public static int commentEditText = 2131361984;
			
			// aapt resource value: 0x7f0a002b
			public static int commentHeader = 2131361835;
			
			// aapt resource value: 0x7f0a00c1
			public static int commentsButton = 2131361985;
			
			// aapt resource value: 0x7f0a002c
			public static int commentText = 2131361836;
			
			// aapt resource value: 0x7f0a00c2
			public static int container = 2131361986;
			
			// aapt resource value: 0x7f0a002f
			public static int content = 2131361839;
			
			// aapt resource value: 0x7f0a00c3
			public static int contentLayout = 2131361987;
			
			// aapt resource value: 0x7f0a00c4
			public static int coordinatorLayout = 2131361988;
			
			// aapt resource value: 0x7f0a0087
			public static int countEditText = 2131361927;
			
			// aapt resource value: 0x7f0a00c5
			public static int counterTextView = 2131361989;
			
			// aapt resource value: 0x7f0a0007
			public static int countText = 2131361799;
			
			// aapt resource value: 0x7f0a000f
			public static int currencyText = 2131361807;
			
			// aapt resource value: 0x7f0a0009
			public static int deleteButton = 2131361801;
			
			// aapt resource value: 0x7f0a00c6
			public static int deleteImageButton = 2131361990;
			
			// aapt resource value: 0x7f0a00c7
			public static int deliveryAddressEditText = 2131361991;
			
			// aapt resource value: 0x7f0a00c8
			public static int deliveryInfoTextView = 2131361992;
			
			// aapt resource value: 0x7f0a00c9
			public static int deliveryLayout = 2131361993;
			
			// aapt resource value: 0x7f0a00ca
			public static int deliveryListView = 2131361994;
			
			// aapt resource value: 0x7f0a00cb
			public static int descriptionButton = 2131361995;
			
			// aapt resource value: 0x7f0a000d
			public static int descriptionText = 2131361805;
			
			// aapt resource value: 0x7f0a008c
			public static int descriptionTextView = 2131361932;
			
			// aapt resource value: 0x7f0a008b
			public static int descriptionTitleTextView = 2131361931;
			
			// aapt resource value: 0x7f0a00cc
			public static int descriptionWebView = 2131361996;
			
			// aapt resource value: 0x7f0a0030
			public static int dialogText = 2131361840;
			
			// aapt resource value: 0x7f0a00cd
			public static int drawerLayout = 2131361997;
			
			// aapt resource value: 0x7f0a00ce
			public static int edit_latitude = 2131361998;
			
			// aapt resource value: 0x7f0a00cf
			public static int edit_longitude = 2131361999;
			
			// aapt resource value: 0x7f0a00d0
			public static int edit_radius = 2131362000;
			
			// aapt resource value: 0x7f0a001f
			public static int editTextAddress = 2131361823;
			
			// aapt resource value: 0x7f0a0020
			public static int editTextComment = 2131361824;
			
			// aapt resource value: 0x7f0a001e
			public static int editTextEmail = 2131361822;
			
			// aapt resource value: 0x7f0a001c
			public static int editTextPersonName = 2131361820;
			
			// aapt resource value: 0x7f0a001d
			public static int editTextPhone = 2131361821;
			
			// aapt resource value: 0x7f0a00d1
			public static int emailEditText = 2131362001;
			
			// aapt resource value: 0x7f0a00d2
			public static int filterHeader = 2131362002;
			
			// aapt resource value: 0x7f0a00a1
			public static int filterImageButton = 2131361953;
			
			// aapt resource value: 0x7f0a00d3
			public static int filterLayout = 2131362003;
			
			// aapt resource value: 0x7f0a00d4
			public static int filterPanel = 2131362004;
			
			// aapt resource value: 0x7f0a00d5
			public static int filterParamsLayout = 2131362005;
			
			// aapt resource value: 0x7f0a00d6
			public static int fullPriceTextView = 2131362006;
			
			// aapt resource value: 0x7f0a004b
			public static int gallery = 2131361867;
			
			// aapt resource value: 0x7f0a0019
			public static int goToCatalogButton = 2131361817;
			
			// aapt resource value: 0x7f0a00d7
			public static int gridView = 2131362007;
			
			// aapt resource value: 0x7f0a00d8
			public static int headerLayout = 2131362008;
			
			// aapt resource value: 0x7f0a00d9
			public static int houseEditText = 2131362009;
			
			// aapt resource value: 0x7f0a0000
			public static int hybrid = 2131361792;
			
			// aapt resource value: 0x7f0a00da
			public static int imagePager = 2131362010;
			
			// aapt resource value: 0x7f0a0046
			public static int iPhoneDialogButton = 2131361862;
			
			// aapt resource value: 0x7f0a0048
			public static int iPhoneDialogCancelButton = 2131361864;
			
			// aapt resource value: 0x7f0a005f
			public static int image = 2131361887;
			
			// aapt resource value: 0x7f0a00a0
			public static int imageButtonMenu = 2131361952;
			
			// aapt resource value: 0x7f0a0043
			public static int imageView = 2131361859;
			
			// aapt resource value: 0x7f0a002a
			public static int imageViewArrow = 2131361834;
			
			// aapt resource value: 0x7f0a0028
			public static int imageViewCategoryImage = 2131361832;
			
			// aapt resource value: 0x7f0a009a
			public static int imageViewLogo = 2131361946;
			
			// aapt resource value: 0x7f0a0068
			public static int imageViewProduct = 2131361896;
			
			// aapt resource value: 0x7f0a0080
			public static int imageViewProductSectionImage = 2131361920;
			
			// aapt resource value: 0x7f0a0069
			public static int imageViewZoom = 2131361897;
			
			// aapt resource value: 0x7f0a009f
			public static int inBasketCountText = 2131361951;
			
			// aapt resource value: 0x7f0a009e
			public static int inBasketCountView = 2131361950;
			
			// aapt resource value: 0x7f0a00db
			public static int itemsListView = 2131362011;
			
			// aapt resource value: 0x7f0a0095
			public static int itemsPanel = 2131361941;
			
			// aapt resource value: 0x7f0a005e
			public static int layout = 2131361886;
			
			// aapt resource value: 0x7f0a004e
			public static int layout_root = 2131361870;
			
			// aapt resource value: 0x7f0a00dc
			public static int leftDrawer = 2131362012;
			
			// aapt resource value: 0x7f0a0085
			public static int linearLayout = 2131361925;
			
			// aapt resource value: 0x7f0a0090
			public static int linearLayout3 = 2131361936;
			
			// aapt resource value: 0x7f0a0010
			public static int linearLayoutBasketPreorder = 2131361808;
			
			// aapt resource value: 0x7f0a0013
			public static int linearLayoutBasketPreorderButtons = 2131361811;
			
			// aapt resource value: 0x7f0a0012
			public static int linearLayoutBasketPreorderData = 2131361810;
			
			// aapt resource value: 0x7f0a001b
			public static int linearLayoutBasketUserData = 2131361819;
			
			// aapt resource value: 0x7f0a0027
			public static int linearLayoutCategory = 2131361831;
			
			// aapt resource value: 0x7f0a004c
			public static int linearLayoutGalleryPager = 2131361868;
			
			// aapt resource value: 0x7f0a004a
			public static int linearLayoutHeader = 2131361866;
			
			// aapt resource value: 0x7f0a0055
			public static int linearLayoutMain = 2131361877;
			
			// aapt resource value: 0x7f0a0078
			public static int linearLayoutPrice = 2131361912;
			
			// aapt resource value: 0x7f0a0067
			public static int linearLayoutProduct = 2131361895;
			
			// aapt resource value: 0x7f0a0062
			public static int listView = 2131361890;
			
			// aapt resource value: 0x7f0a0016
			public static int listViewBasketProducts = 2131361814;
			
			// aapt resource value: 0x7f0a005d
			public static int listViewButton = 2131361885;
			
			// aapt resource value: 0x7f0a004d
			public static int listViewFooter = 2131361869;
			
			// aapt resource value: 0x7f0a005a
			public static int listViewMenu = 2131361882;
			
			// aapt resource value: 0x7f0a0053
			public static int logInButton = 2131361875;
			
			// aapt resource value: 0x7f0a0050
			public static int loginEditText = 2131361872;
			
			// aapt resource value: 0x7f0a0057
			public static int logoButton = 2131361879;
			
			// aapt resource value: 0x7f0a00dd
			public static int lookbokRecyclerView = 2131362013;
			
			// aapt resource value: 0x7f0a00de
			public static int lookbookImageView = 2131362014;
			
			// aapt resource value: 0x7f0a0035
			public static int mailEditText = 2131361845;
			
			// aapt resource value: 0x7f0a00df
			public static int mainLayout = 2131362015;
			
			// aapt resource value: 0x7f0a0059
			public static int map = 2131361881;
			
			// aapt resource value: 0x7f0a005c
			public static int mapLayout = 2131361884;
			
			// aapt resource value: 0x7f0a0096
			public static int mapViewButton = 2131361942;
			
			// aapt resource value: 0x7f0a00e0
			public static int menuButton = 2131362016;
			
			// aapt resource value: 0x7f0a0036
			public static int messageEditText = 2131361846;
			
			// aapt resource value: 0x7f0a0045
			public static int messageTextView = 2131361861;
			
			// aapt resource value: 0x7f0a0086
			public static int minusButton = 2131361926;
			
			// aapt resource value: 0x7f0a00e1
			public static int nameEditText = 2131362017;
			
			// aapt resource value: 0x7f0a0091
			public static int nameTextView = 2131361937;
			
			// aapt resource value: 0x7f0a007d
			public static int navigationLayout = 2131361917;
			
			// aapt resource value: 0x7f0a0031
			public static int negativeButton = 2131361841;
			
			// aapt resource value: 0x7f0a0001
			public static int none = 2131361793;
			
			// aapt resource value: 0x7f0a0002
			public static int normal = 2131361794;
			
			// aapt resource value: 0x7f0a00e2
			public static int oldPriceLayout = 2131362018;
			
			// aapt resource value: 0x7f0a00e3
			public static int oldPriceTextView = 2131362019;
			
			// aapt resource value: 0x7f0a00e4
			public static int oldTextView = 2131362020;
			
			// aapt resource value: 0x7f0a00e5
			public static int orderButton = 2131362021;
			
			// aapt resource value: 0x7f0a00e6
			public static int orderDetailsButton = 2131362022;
			
			// aapt resource value: 0x7f0a00e7
			public static int orderInfoText = 2131362023;
			
			// aapt resource value: 0x7f0a002e
			public static int pageItemImageView = 2131361838;
			
			// aapt resource value: 0x7f0a00e8
			public static int pager = 2131362024;
			
			// aapt resource value: 0x7f0a00e9
			public static int paggingView = 2131362025;
			
			// aapt resource value: 0x7f0a002d
			public static int pagingLayout = 2131361837;
			
			// aapt resource value: 0x7f0a0040
			public static int parameterName = 2131361856;
			
			// aapt resource value: 0x7f0a0041
			public static int parameters = 2131361857;
			
			// aapt resource value: 0x7f0a00ed
			public static int parametersButton = 2131362029;
			
			// aapt resource value: 0x7f0a0070
			public static int parametersLayout = 2131361904;
			
			// aapt resource value: 0x7f0a00ea
			public static int paramNameTextView = 2131362026;
			
			// aapt resource value: 0x7f0a00eb
			public static int paramValueTextView = 2131362027;
			
			// aapt resource value: 0x7f0a00ec
			public static int paramValueView = 2131362028;
			
			// aapt resource value: 0x7f0a00ee
			public static int paramsTextView = 2131362030;
			
			// aapt resource value: 0x7f0a0052
			public static int passwordEditText = 2131361874;
			
			// aapt resource value: 0x7f0a0051
			public static int phoneEditText = 2131361873;
			
			// aapt resource value: 0x7f0a0093
			public static int phoneTextView = 2131361939;
			
			// aapt resource value: 0x7f0a00ef
			public static int pickUpTextView = 2131362031;
			
			// aapt resource value: 0x7f0a0088
			public static int plusButton = 2131361928;
			
			// aapt resource value: 0x7f0a0032
			public static int positiveButton = 2131361842;
			
			// aapt resource value: 0x7f0a0039
			public static int priceFilter = 2131361849;
			
			// aapt resource value: 0x7f0a003a
			public static int priceFromEditText = 2131361850;
			
			// aapt resource value: 0x7f0a00f0
			public static int priceLabelTextView = 2131362032;
			
			// aapt resource value: 0x7f0a00f1
			public static int priceLayout = 2131362033;
			
			// aapt resource value: 0x7f0a000e
			public static int priceText = 2131361806;
			
			// aapt resource value: 0x7f0a0084
			public static int priceTextView = 2131361924;
			
			// aapt resource value: 0x7f0a00f2
			public static int priceTillEditText = 2131362034;
			
			// aapt resource value: 0x7f0a003b
			public static int priceToEditText = 2131361851;
			
			// aapt resource value: 0x7f0a000a
			public static int productImageView = 2131361802;
			
			// aapt resource value: 0x7f0a00f3
			public static int productInfoButton = 2131362035;
			
			// aapt resource value: 0x7f0a004f
			public static int progressBar = 2131361871;
			
			// aapt resource value: 0x7f0a00f4
			public static int progressBarLayout = 2131362036;
			
			// aapt resource value: 0x7f0a00f5
			public static int promoCodeEditText = 2131362037;
			
			// aapt resource value: 0x7f0a00f6
			public static int quantityTextView = 2131362038;
			
			// aapt resource value: 0x7f0a0073
			public static int ratingText = 2131361907;
			
			// aapt resource value: 0x7f0a0072
			public static int ratingView = 2131361906;
			
			// aapt resource value: 0x7f0a00f7
			public static int recycler = 2131362039;
			
			// aapt resource value: 0x7f0a00f8
			public static int regionInfoTextView = 2131362040;
			
			// aapt resource value: 0x7f0a0022
			public static int regionTextView = 2131361826;
			
			// aapt resource value: 0x7f0a00f9
			public static int registerButton = 2131362041;
			
			// aapt resource value: 0x7f0a0026
			public static int relativeLayoutCategory = 2131361830;
			
			// aapt resource value: 0x7f0a0049
			public static int relativeLayoutHeader = 2131361865;
			
			// aapt resource value: 0x7f0a00fa
			public static int repasswordEditText = 2131362042;
			
			// aapt resource value: 0x7f0a0003
			public static int satellite = 2131361795;
			
			// aapt resource value: 0x7f0a00fb
			public static int scanCodeButton = 2131362043;
			
			// aapt resource value: 0x7f0a0066
			public static int scrollViewProduct = 2131361894;
			
			// aapt resource value: 0x7f0a001a
			public static int scrollViewUserData = 2131361818;
			
			// aapt resource value: 0x7f0a00fc
			public static int searchContainer = 2131362044;
			
			// aapt resource value: 0x7f0a00fe
			public static int search_src_text = 2131362046;
			
			// aapt resource value: 0x7f0a008f
			public static int searchEditView = 2131361935;
			
			// aapt resource value: 0x7f0a008e
			public static int searchImage = 2131361934;
			
			// aapt resource value: 0x7f0a00fd
			public static int searchImageButton = 2131362045;
			
			// aapt resource value: 0x7f0a008d
			public static int searchRegionLayout = 2131361933;
			
			// aapt resource value: 0x7f0a0081
			public static int sectionLayoutProduct = 2131361921;
			
			// aapt resource value: 0x7f0a0083
			public static int sectionProductPrice = 2131361923;
			
			// aapt resource value: 0x7f0a0082
			public static int sectionProductTitle = 2131361922;
			
			// aapt resource value: 0x7f0a00ff
			public static int select_size_radio_button = 2131362047;
			
			// aapt resource value: 0x7f0a00a2
			public static int selectedImageView = 2131361954;
			
			// aapt resource value: 0x7f0a0037
			public static int sendButton = 2131361847;
			
			// aapt resource value: 0x7f0a003f
			public static int separatorLayout = 2131361855;
			
			// aapt resource value: 0x7f0a0100
			public static int set_geofence = 2131362048;
			
			// aapt resource value: 0x7f0a0101
			public static int shops = 2131362049;
			
			// aapt resource value: 0x7f0a0102
			public static int sizesPanel = 2131362050;
			
			// aapt resource value: 0x7f0a0103
			public static int slideImageView = 2131362051;
			
			// aapt resource value: 0x7f0a0099
			public static int smallLogoButton = 2131361945;
			
			// aapt resource value: 0x7f0a0038
			public static int sortFilter = 2131361848;
			
			// aapt resource value: 0x7f0a0104
			public static int spinner = 2131362052;
			
			// aapt resource value: 0x7f0a0105
			public static int streetEditText = 2131362053;
			
			// aapt resource value: 0x7f0a0106
			public static int submitButton = 2131362054;
			
			// aapt resource value: 0x7f0a0089
			public static int summaryPriceTextView = 2131361929;
			
			// aapt resource value: 0x7f0a0107
			public static int tabs = 2131362055;
			
			// aapt resource value: 0x7f0a0004
			public static int terrain = 2131361796;
			
			// aapt resource value: 0x7f0a0061
			public static int text = 2131361889;
			
			// aapt resource value: 0x7f0a00a3
			public static int textCity = 2131361955;
			
			// aapt resource value: 0x7f0a0023
			public static int textDelivery = 2131361827;
			
			// aapt resource value: 0x7f0a0063
			public static int textFullPrice = 2131361891;
			
			// aapt resource value: 0x7f0a0042
			public static int textView = 2131361858;
			
			// aapt resource value: 0x7f0a0011
			public static int textViewEmpty = 2131361809;
			
			// aapt resource value: 0x7f0a005b
			public static int textViewMenuTitle = 2131361883;
			
			// aapt resource value: 0x7f0a0077
			public static int textViewOldProductPrice = 2131361911;
			
			// aapt resource value: 0x7f0a0097
			public static int textViewOrderCreated = 2131361943;
			
			// aapt resource value: 0x7f0a0064
			public static int textViewParamKey = 2131361892;
			
			// aapt resource value: 0x7f0a0065
			public static int textViewParamValue = 2131361893;
			
			// aapt resource value: 0x7f0a007a
			public static int textViewPrice = 2131361914;
			
			// aapt resource value: 0x7f0a0079
			public static int textViewPriceLabel = 2131361913;
			
			// aapt resource value: 0x7f0a006f
			public static int textViewProductPrice = 2131361903;
			
			// aapt resource value: 0x7f0a006a
			public static int textViewProductTitle = 2131361898;
			
			// aapt resource value: 0x7f0a007b
			public static int textViewQuantity = 2131361915;
			
			// aapt resource value: 0x7f0a0017
			public static int textViewSum = 2131361815;
			
			// aapt resource value: 0x7f0a0029
			public static int textViewTitle = 2131361833;
			
			// aapt resource value: 0x7f0a009b
			public static int textViewTitleBar = 2131361947;
			
			// aapt resource value: 0x7f0a0108
			public static int thanksTextView = 2131362056;
			
			// aapt resource value: 0x7f0a0033
			public static int thankTextView = 2131361843;
			
			// aapt resource value: 0x7f0a007f
			public static int tileRelativeLayout = 2131361919;
			
			// aapt resource value: 0x7f0a007e
			public static int tilesLinearLayout = 2131361918;
			
			// aapt resource value: 0x7f0a0060
			public static int title = 2131361888;
			
			// aapt resource value: 0x7f0a0109
			public static int titleImageView = 2131362057;
			
			// aapt resource value: 0x7f0a000b
			public static int titleText = 2131361803;
			
			// aapt resource value: 0x7f0a0044
			public static int titleTextView = 2131361860;
			
			// aapt resource value: 0x7f0a010a
			public static int toolbar = 2131362058;
			
			// aapt resource value: 0x7f0a010b
			public static int txtArticle = 2131362059;
			
			// aapt resource value: 0x7f0a010c
			public static int type = 2131362060;
			
			// aapt resource value: 0x7f0a0034
			public static int userNameEditText = 2131361844;
			
			// aapt resource value: 0x7f0a010d
			public static int valueTextView = 2131362061;
			
			// aapt resource value: 0x7f0a0058
			public static int versionTextView = 2131361880;
			
			// aapt resource value: 0x7f0a0047
			public static int verticalSplitter = 2131361863;
			
			// aapt resource value: 0x7f0a010e
			public static int webView = 2131362062;
			
			// aapt resource value: 0x7f0a0054
			public static int withoutLoginbutton = 2131361876;
			
			// aapt resource value: 0x7f0a010f
			public static int withoutLoginButton = 2131362063;
			
			// aapt resource value: 0x7f0a0094
			public static int workTimeTextView = 2131361940;
			
			// aapt resource value: 0x7f0a0110
			public static int categoryLayout = 2131362064;
			
			// aapt resource value: 0x7f0a0111
			public static int commentItemHeaderTextView = 2131362065;
			
			// aapt resource value: 0x7f0a0112
			public static int commentItemRadioGroup = 2131362066;
			
			// aapt resource value: 0x7f0a0113
			public static int commentItems = 2131362067;
			
			// aapt resource value: 0x7f0a0114
			public static int contentFrame = 2131362068;
			
			// aapt resource value: 0x7f0a0115
			public static int deliveryInfoTextVie = 2131362069;
			
			// aapt resource value: 0x7f0a0116
			public static int dividerLayout = 2131362070;
			
			// aapt resource value: 0x7f0a0117
			public static int headerTextView = 2131362071;
			
			// aapt resource value: 0x7f0a0118
			public static int menuListView = 2131362072;
			
			// aapt resource value: 0x7f0a0119
			public static int nextTabButton = 2131362073;
			
			// aapt resource value: 0x7f0a011a
			public static int productLayout = 2131362074;
			
			// aapt resource value: 0x7f0a011b
			public static int selectedLayout = 2131362075;
			
			// aapt resource value: 0x7f0a011c
			public static int CheckoutButton = 2131362076;
			
			// aapt resource value: 0x7f0a011d
			public static int DeliveryPriceText = 2131362077;
			
			// aapt resource value: 0x7f0a011e
			public static int PaymentButton = 2131362078;
			
			// aapt resource value: 0x7f0a011f
			public static int ShopsButton = 2131362079;
			
			// aapt resource value: 0x7f0a0120
			public static int TotalAmount = 2131362080;
			// aapt resource value: 0x7f0b0145
			public static int characteristicNameTextView = 2131427653;
			
			// aapt resource value: 0x7f0b0146
			public static int characteristicValueTextView = 2131427654;
			
			// aapt resource value: 0x7f0b00a3
			public static int characteristicsTable = 2131427491;
			
			// aapt resource value: 0x7f0b0085
			public static int filterItem = 2131427461;
			
			// aapt resource value: 0x7f0b00dd
			public static int fragmentContainer = 2131427549;
			
			// aapt resource value: 0x7f0b00dc
			public static int indicatorImageView = 2131427548;
			
			// aapt resource value: 0x7f0b00d9
			public static int itemImageView = 2131427545;
			
			// aapt resource value: 0x7f0b00db
			public static int itemTextView = 2131427547;
			
			// aapt resource value: 0x7f0b0151
			public static int leftHeaderBlock = 2131427665;
			
			// aapt resource value: 0x7f0b00a5
			public static int login_form = 2131427493;
			
			// aapt resource value: 0x7f0b00d5
			public static int mainImageView = 2131427541;
			
			// aapt resource value: 0x7f0b0102
			public static int menuDivider = 2131427586;
			
			// aapt resource value: 0x7f0b0156
			public static int menuPanel = 2131427670;
			
			// aapt resource value: 0x7f0b0069
			public static int meldevoLayout = 2131427433;
			
			// aapt resource value: 0x7f0b00da
			public static int pannelView = 2131427546;
			
			// aapt resource value: 0x7f0b00d6
			public static int previewLayout = 2131427542;
			
			// aapt resource value: 0x7f0b0066
			public static int realtabcontent = 2131427430;
			
			// aapt resource value: 0x7f0b00c9
			public static int shopsListView = 2131427529;
			
			// aapt resource value: 0x7f0b0159
			public static int specialOffers = 2131427673;
			
			// aapt resource value: 0x7f0b012c
			public static int splitter = 2131427628;
			
			// aapt resource value: 0x7f0b007a
			public static int tabHeaderTextView = 2131427450;
			
			// aapt resource value: 0x7f0b012b
			public static int textLayout = 2131427627;
			
			// aapt resource value: 0x7f0b00aa
			public static int text_latitude = 2131427498;
			
			// aapt resource value: 0x7f0b00ab
			public static int text_longitude = 2131427499;
			
			// aapt resource value: 0x7f0b00ac
			public static int text_radius = 2131427500;
			
			// aapt resource value: 0x7f0b007c
			public static int titleSearchView = 2131427452;
			
			static Id()
			{
				Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Id()
			{
			}
		}
		
		public class Integer
		{
			
			// aapt resource value: 0x7f090001
			public static int filterActivityVersion = 2131296257;
			
			// aapt resource value: 0x7f090000
			public static int ga_dispatchPeriod = 2131296256;
			
			// aapt resource value: 0x7f090002
			public static int grouppedProductAdapterVersion = 2131296258;
			
			// aapt resource value: 0x7f090003
			public static int obdeZaCompanyId = 2131296259;
			
			// aapt resource value: 0x7f090004
			public static int orderDetailsActivityVersion = 2131296260;
			
			// aapt resource value: 0x7f090005
			public static int productActivityVersion = 2131296261;
			
			// aapt resource value: 0x7f090006
			public static int productAdapterVersion = 2131296262;
			
			// aapt resource value: 0x7f090007
			public static int regionsAdapterVersion = 2131296263;
			
			// aapt resource value: 0x7f090008
			public static int userDataVersion = 2131296264;
			
			// aapt resource value: 0x7f090009
			public static int v2_productParamsType = 2131296265;
			
			// aapt resource value: 0x7f090006
			public static int charTableNameWeight = 2131296262;
			
			// aapt resource value: 0x7f090007
			public static int charTableValueWeight = 2131296263;
			
			// aapt resource value: 0x7f090008
			public static int charTableWeight = 2131296264;
			
			static Integer()
			{
				Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Integer()
			{
			}
		}
		
		public class Layout
		{
			
			// aapt resource value: 0x7f030000
			public static int BasketItemForClothesSection = 2130903040;
			
			// aapt resource value: 0x7f03002e
			public static int BasketLayout = 2130903086;
			
			// aapt resource value: 0x7f030001
			public static int BasketPreorderLayout = 2130903041;
			
			// aapt resource value: 0x7f030002
			public static int BasketUserDataLayout = 2130903042;
			
			// aapt resource value: 0x7f030003
			public static int BookProductLayout = 2130903043;
			
			// aapt resource value: 0x7f030004
			public static int CategorySection = 2130903044;
			
			// aapt resource value: 0x7f03002f
			public static int CategoryTitleLayout = 2130903087;
			
			// aapt resource value: 0x7f030005
			public static int CommentLayout = 2130903045;
			
			// aapt resource value: 0x7f030030
			public static int ContactSection = 2130903088;
			
			// aapt resource value: 0x7f03006e
			public static int control_select_size_button = 2130903150;
			
			// aapt resource value: 0x7f030006
			public static int ControlPaging = 2130903046;
			
			// aapt resource value: 0x7f030007
			public static int ControltemPageIndicator = 2130903047;
			
			// aapt resource value: 0x7f030008
			public static int CustomAlertLayout = 2130903048;
			
			// aapt resource value: 0x7f030031
			public static int DeliveryLayout = 2130903089;
			
			// aapt resource value: 0x7f030032
			public static int DescriptionTabLayout = 2130903090;
			
			// aapt resource value: 0x7f030033
			public static int DialogCvv = 2130903091;
			
			// aapt resource value: 0x7f030009
			public static int FeedbackLayout = 2130903049;
			
			// aapt resource value: 0x7f030034
			public static int FilterItem = 2130903092;
			
			// aapt resource value: 0x7f03000a
			public static int FilterLayout = 2130903050;
			
			// aapt resource value: 0x7f03000b
			public static int FilterParameterLayout = 2130903051;
			
			// aapt resource value: 0x7f03000c
			public static int FilterSelector = 2130903052;
			
			// aapt resource value: 0x7f030035
			public static int FragmentGeofancing = 2130903093;
			
			// aapt resource value: 0x7f03000d
			public static int FragmentIPhoneDialog = 2130903053;
			
			// aapt resource value: 0x7f03000e
			public static int FragmentIPhoneDoubleButtonsDialog = 2130903054;
			
			// aapt resource value: 0x7f030036
			public static int FragmentMap = 2130903094;
			
			// aapt resource value: 0x7f030037
			public static int FragmentScreenSlideImage = 2130903095;
			
			// aapt resource value: 0x7f030038
			public static int GalleryLayout = 2130903096;
			
			// aapt resource value: 0x7f03000f
			public static int GridImageAndTextCategoryLayout = 2130903055;
			
			// aapt resource value: 0x7f030039
			public static int GrouppedProductLayout = 2130903097;
			
			// aapt resource value: 0x7f030010
			public static int HeaderSection = 2130903056;
			
			// aapt resource value: 0x7f03003a
			public static int HistoryDetailSection = 2130903098;
			
			// aapt resource value: 0x7f030011
			public static int ImageGalleryLayout = 2130903057;
			
			// aapt resource value: 0x7f03003b
			public static int ItemBanner = 2130903099;
			
			// aapt resource value: 0x7f03003c
			public static int ItemDelivery = 2130903100;
			
			// aapt resource value: 0x7f03003d
			public static int ItemFilterParam = 2130903101;
			
			// aapt resource value: 0x7f03003e
			public static int ItemFilterPrice = 2130903102;
			
			// aapt resource value: 0x7f03003f
			public static int ItemLookbook = 2130903103;
			
			// aapt resource value: 0x7f030040
			public static int ItemOrderDetails = 2130903104;
			
			// aapt resource value: 0x7f030041
			public static int LayoutBasketRecycler = 2130903105;
			
			// aapt resource value: 0x7f030042
			public static int LayoutCategoryRecycler = 2130903106;
			
			// aapt resource value: 0x7f030043
			public static int LayoutCategoryV2 = 2130903107;
			
			// aapt resource value: 0x7f030044
			public static int LayoutFilterV2 = 2130903108;
			
			// aapt resource value: 0x7f030045
			public static int LayoutLookbook = 2130903109;
			
			// aapt resource value: 0x7f030046
			public static int LayoutMapTabs = 2130903110;
			
			// aapt resource value: 0x7f030047
			public static int LayoutOrderDetailsV2 = 2130903111;
			
			// aapt resource value: 0x7f030048
			public static int LayoutProductsRecycler = 2130903112;
			
			// aapt resource value: 0x7f030049
			public static int LayoutSearchGrid = 2130903113;
			
			// aapt resource value: 0x7f03004a
			public static int LayoutThreeDSecure = 2130903114;
			
			// aapt resource value: 0x7f030012
			public static int ListViewFooterLayout = 2130903058;
			
			// aapt resource value: 0x7f030013
			public static int Loader = 2130903059;
			
			// aapt resource value: 0x7f030014
			public static int LogInLayout = 2130903060;
			
			// aapt resource value: 0x7f03004b
			public static int MainLayout = 2130903115;
			
			// aapt resource value: 0x7f03004c
			public static int MainLayoutBottomBar = 2130903116;
			
			// aapt resource value: 0x7f03004d
			public static int MainLayoutModernApp = 2130903117;
			
			// aapt resource value: 0x7f030015
			public static int MainListViewLayout = 2130903061;
			
			// aapt resource value: 0x7f030016
			public static int MapLayout = 2130903062;
			
			// aapt resource value: 0x7f030017
			public static int Menu = 2130903063;
			
			// aapt resource value: 0x7f030018
			public static int MenuSection = 2130903064;
			
			// aapt resource value: 0x7f03004e
			public static int MfcCardLayout = 2130903118;
			
			// aapt resource value: 0x7f03004f
			public static int NavigationDrawerMainLayout = 2130903119;
			
			// aapt resource value: 0x7f030050
			public static int NavigationDrawerMenuSection = 2130903120;
			
			// aapt resource value: 0x7f030019
			public static int NewMapLayout = 2130903065;
			
			// aapt resource value: 0x7f030051
			public static int NewsSection = 2130903121;
			
			// aapt resource value: 0x7f030052
			public static int NoInternetConnectionLayout = 2130903122;
			
			// aapt resource value: 0x7f03001a
			public static int NotificationBigContentView = 2130903066;
			
			// aapt resource value: 0x7f03001b
			public static int OrderDetailLayout = 2130903067;
			
			// aapt resource value: 0x7f030053
			public static int OrderDetailsLayout = 2130903123;
			
			// aapt resource value: 0x7f030054
			public static int OrderInfoLayout = 2130903124;
			
			// aapt resource value: 0x7f030055
			public static int PageHeaderLayout = 2130903125;
			
			// aapt resource value: 0x7f030056
			public static int PageLayout = 2130903126;
			
			// aapt resource value: 0x7f030057
			public static int PagesLayout = 2130903127;
			
			// aapt resource value: 0x7f03001c
			public static int ParamSection = 2130903068;
			
			// aapt resource value: 0x7f030058
			public static int ProductAdditionalSection = 2130903128;
			
			// aapt resource value: 0x7f03001d
			public static int ProductLayout = 2130903069;
			
			// aapt resource value: 0x7f030059
			public static int ProductLayoutV2 = 2130903129;
			
			// aapt resource value: 0x7f03001e
			public static int ProductParamItemLayout = 2130903070;
			
			// aapt resource value: 0x7f03005a
			public static int ProductParamSection = 2130903130;
			
			// aapt resource value: 0x7f03005b
			public static int ProductParamsLayout = 2130903131;
			
			// aapt resource value: 0x7f03005c
			public static int ProductsAdditionalLayout = 2130903132;
			
			// aapt resource value: 0x7f03005d
			public static int ProductsAdditionalSectionV2 = 2130903133;
			
			// aapt resource value: 0x7f03001f
			public static int ProductSection = 2130903071;
			
			// aapt resource value: 0x7f03005e
			public static int ProductsItemV2 = 2130903134;
			
			// aapt resource value: 0x7f03005f
			public static int ProductsLayout = 2130903135;
			
			// aapt resource value: 0x7f030020
			public static int ProductsWithCategoriesLayout = 2130903072;
			
			// aapt resource value: 0x7f030021
			public static int ProductTilesLayout = 2130903073;
			
			// aapt resource value: 0x7f030022
			public static int ProductTilesSection = 2130903074;
			
			// aapt resource value: 0x7f030023
			public static int ProductWithParamsLayout = 2130903075;
			
			// aapt resource value: 0x7f030060
			public static int ProgressBarLayout = 2130903136;
			
			// aapt resource value: 0x7f030024
			public static int PushLayout = 2130903076;
			
			// aapt resource value: 0x7f030061
			public static int RegionSection = 2130903137;
			
			// aapt resource value: 0x7f030025
			public static int RegionsLayout = 2130903077;
			
			// aapt resource value: 0x7f030062
			public static int RegistrationLayout = 2130903138;
			
			// aapt resource value: 0x7f030026
			public static int RequiredTextView = 2130903078;
			
			// aapt resource value: 0x7f030063
			public static int ScreenSlideActivity = 2130903139;
			
			// aapt resource value: 0x7f030027
			public static int SearchViewLayout = 2130903079;
			
			// aapt resource value: 0x7f030064
			public static int SelectShopSection = 2130903140;
			
			// aapt resource value: 0x7f030065
			public static int ShipmentAndPaymentLayout = 2130903141;
			
			// aapt resource value: 0x7f030028
			public static int ShopInfoLayout = 2130903080;
			
			// aapt resource value: 0x7f030029
			public static int ShopsInfoListLayout = 2130903081;
			
			// aapt resource value: 0x7f030066
			public static int SingleProductsLogo = 2130903142;
			
			// aapt resource value: 0x7f030067
			public static int SingleTitleLayout = 2130903143;
			
			// aapt resource value: 0x7f030068
			public static int SpecialOfferLayout = 2130903144;
			
			// aapt resource value: 0x7f030069
			public static int StartLayout = 2130903145;
			
			// aapt resource value: 0x7f03006a
			public static int TempGeofanceLayout = 2130903146;
			
			// aapt resource value: 0x7f03002a
			public static int ThanksLayout = 2130903082;
			
			// aapt resource value: 0x7f03002b
			public static int TitleBar = 2130903083;
			
			// aapt resource value: 0x7f03006b
			public static int TitleLayout = 2130903147;
			
			// aapt resource value: 0x7f03002c
			public static int TownSection = 2130903084;
			
			// aapt resource value: 0x7f03006c
			public static int UserDataLayout = 2130903148;
			
			// aapt resource value: 0x7f03006d
			public static int UserDataLayoutV2 = 2130903149;
			
			// aapt resource value: 0x7f03002d
			public static int UserRegionLayout = 2130903085;
			
			// aapt resource value: 0x7f03006f
			public static int CategoryAdditionalSection = 2130903151;
			
			// aapt resource value: 0x7f030070
			public static int CategoryMainSection = 2130903152;
			
			// aapt resource value: 0x7f030071
			public static int CategoryProductSection = 2130903153;
			
			// aapt resource value: 0x7f030072
			public static int ContactsLayout = 2130903154;
			
			// aapt resource value: 0x7f030073
			public static int HistoryDetailLayout = 2130903155;
			
			// aapt resource value: 0x7f030074
			public static int HistoryDetailsLayout = 2130903156;
			
			// aapt resource value: 0x7f030075
			public static int ProductDescriptionLayout = 2130903157;
			
			// aapt resource value: 0x7f030076
			public static int zxingscanneractivitylayout = 2130903158;
			
			// aapt resource value: 0x7f030077
			public static int zxingscannerfragmentlayout = 2130903159;
			
			// aapt resource value: 0x7f030078
			public static int TelvatroButtonsHeader = 2130903160;
			// aapt resource value: 0x7f030030
			public static int DescriptionTabHeader = 2130903088;
			
			// aapt resource value: 0x7f030032
			public static int DrawerListItem = 2130903090;
			
			// aapt resource value: 0x7f030033
			public static int FakeIds = 2130903091;
			
			// aapt resource value: 0x7f03003c
			public static int FragmentCharacteristics = 2130903100;
			
			// aapt resource value: 0x7f03003d
			public static int FragmentDescription = 2130903101;
			
			// aapt resource value: 0x7f030046
			public static int FragmentShops = 2130903110;
			
			// aapt resource value: 0x7f03004d
			public static int ImagePreviewControl = 2130903117;
			
			// aapt resource value: 0x7f030050
			public static int ItemCustomList = 2130903120;
			
			// aapt resource value: 0x7f030052
			public static int ItemExpandablePanel = 2130903122;
			
			// aapt resource value: 0x7f030088
			public static int RowCharacteristicTable = 2130903176;
			
			// aapt resource value: 0x7f030089
			public static int RowSplitter = 2130903177;
			
			// aapt resource value: 0x7f030093
			public static int ShopsTabLayout = 2130903187;
			
			// aapt resource value: 0x7f030094
			public static int SingleLogoHeader = 2130903188;
			
			static Layout()
			{
				Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Layout()
			{
			}
		}
		
		public class Menu
		{
			
			// aapt resource value: 0x7f0c0000
			public static int menu_bottom = 2131492864;
			
			// aapt resource value: 0x7f0c0001
			public static int menu_filter = 2131492865;
			
			// aapt resource value: 0x7f0c0002
			public static int menu_main = 2131492866;
			
			// aapt resource value: 0x7f0c0003
			public static int menu_search = 2131492867;
			
			static Menu()
			{
				Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Menu()
			{
			}
		}
		
		public class String
		{
			
			// aapt resource value: 0x7f05008e
			public static int additionalCategoryImageSize = 2131034254;
			
			// aapt resource value: 0x7f05008f
			public static int additionalCategoryWidth = 2131034255;
			
			// aapt resource value: 0x7f050090
			public static int additionalDeliveryText = 2131034256;
			
			// aapt resource value: 0x7f05001d
			public static int allowSearchRegion = 2131034141;
			
			// aapt resource value: 0x7f05001e
			public static int allowSearchRegionWidthRegions = 2131034142;
			
			// aapt resource value: 0x7f050086
			public static int allowSelectDelivery = 2131034246;
			
			// aapt resource value: 0x7f05005c
			public static int allowSelectRegion = 2131034204;
			
			// aapt resource value: 0x7f050024
			public static int app_name = 2131034148;
			
			// aapt resource value: 0x7f050091
			public static int app_orientation = 2131034257;
			
			// aapt resource value: 0x7f05006a
			public static int applyFilter = 2131034218;
			
			// aapt resource value: 0x7f050038
			public static int article = 2131034168;
			
			// aapt resource value: 0x7f050092
			public static int articleFormated = 2131034258;
			
			// aapt resource value: 0x7f050014
			public static int auth_client_needs_enabling_title = 2131034132;
			
			// aapt resource value: 0x7f050015
			public static int auth_client_needs_installation_title = 2131034133;
			
			// aapt resource value: 0x7f050016
			public static int auth_client_needs_update_title = 2131034134;
			
			// aapt resource value: 0x7f050017
			public static int auth_client_play_services_err_notification_msg = 2131034135;
			
			// aapt resource value: 0x7f050018
			public static int auth_client_requested_by_msg = 2131034136;
			
			// aapt resource value: 0x7f050013
			public static int auth_client_using_bad_version_title = 2131034131;
			
			// aapt resource value: 0x7f050093
			public static int authorParam = 2131034259;
			
			// aapt resource value: 0x7f050094
			public static int available = 2131034260;
			
			// aapt resource value: 0x7f050072
			public static int avalibleShopsMessageFormated = 2131034226;
			
			// aapt resource value: 0x7f050041
			public static int basket_clear = 2131034177;
			
			// aapt resource value: 0x7f050043
			public static int basket_clear_confirm = 2131034179;
			
			// aapt resource value: 0x7f050040
			public static int basket_empty = 2131034176;
			
			// aapt resource value: 0x7f050037
			public static int basket_sum = 2131034167;
			
			// aapt resource value: 0x7f050095
			public static int basketDefaultStateImage = 2131034261;
			
			// aapt resource value: 0x7f050096
			public static int basketEmptyStateImage = 2131034262;
			
			// aapt resource value: 0x7f050097
			public static int basketEmptyWithoutCountStateImage = 2131034263;
			
			// aapt resource value: 0x7f050098
			public static int basketNotEmptyStateImage = 2131034264;
			
			// aapt resource value: 0x7f050099
			public static int basketPushTitle = 2131034265;
			
			// aapt resource value: 0x7f05009a
			public static int basketTitle = 2131034266;
			
			// aapt resource value: 0x7f05009b
			public static int beaconBackgroundScanPeriod = 2131034267;
			
			// aapt resource value: 0x7f05009c
			public static int beaconForegroundBetweenScanPeriod = 2131034268;
			
			// aapt resource value: 0x7f05009d
			public static int beaconParserLayout = 2131034269;
			
			// aapt resource value: 0x7f05009e
			public static int beaconRangingId = 2131034270;
			
			// aapt resource value: 0x7f05009f
			public static int bindingParam = 2131034271;
			
			// aapt resource value: 0x7f05004d
			public static int bookParoductTitle = 2131034189;
			
			// aapt resource value: 0x7f05004e
			public static int bookProduct = 2131034190;
			
			// aapt resource value: 0x7f05004c
			public static int bookingEnable = 2131034188;
			
			// aapt resource value: 0x7f050049
			public static int callMessage = 2131034185;
			
			// aapt resource value: 0x7f050031
			public static int cancel = 2131034161;
			
			// aapt resource value: 0x7f0500a0
			public static int cardNumberFormatted = 2131034272;
			
			// aapt resource value: 0x7f0500a1
			public static int categoryImageSize = 2131034273;
			
			// aapt resource value: 0x7f05006f
			public static int categorySizeRule = 2131034223;
			
			// aapt resource value: 0x7f050021
			public static int category_main_banner = 2131034145;
			
			// aapt resource value: 0x7f0500a2
			public static int categoryWidth = 2131034274;
			
			// aapt resource value: 0x7f050046
			public static int city = 2131034182;
			
			// aapt resource value: 0x7f05006b
			public static int clearFilter = 2131034219;
			
			// aapt resource value: 0x7f0500a3
			public static int colorParam = 2131034275;
			
			// aapt resource value: 0x7f05005f
			public static int comment = 2131034207;
			
			// aapt resource value: 0x7f05005a
			public static int commentsButtonFormattedText = 2131034202;
			
			// aapt resource value: 0x7f050059
			public static int commentsTitle = 2131034201;
			
			// aapt resource value: 0x7f050006
			public static int common_google_play_services_enable_button = 2131034118;
			
			// aapt resource value: 0x7f050005
			public static int common_google_play_services_enable_text = 2131034117;
			
			// aapt resource value: 0x7f050004
			public static int common_google_play_services_enable_title = 2131034116;
			
			// aapt resource value: 0x7f050003
			public static int common_google_play_services_install_button = 2131034115;
			
			// aapt resource value: 0x7f050001
			public static int common_google_play_services_install_text_phone = 2131034113;
			
			// aapt resource value: 0x7f050002
			public static int common_google_play_services_install_text_tablet = 2131034114;
			
			// aapt resource value: 0x7f050000
			public static int common_google_play_services_install_title = 2131034112;
			
			// aapt resource value: 0x7f05000c
			public static int common_google_play_services_invalid_account_text = 2131034124;
			
			// aapt resource value: 0x7f05000b
			public static int common_google_play_services_invalid_account_title = 2131034123;
			
			// aapt resource value: 0x7f05000a
			public static int common_google_play_services_network_error_text = 2131034122;
			
			// aapt resource value: 0x7f050009
			public static int common_google_play_services_network_error_title = 2131034121;
			
			// aapt resource value: 0x7f05000d
			public static int common_google_play_services_unknown_issue = 2131034125;
			
			// aapt resource value: 0x7f05000f
			public static int common_google_play_services_unsupported_text = 2131034127;
			
			// aapt resource value: 0x7f05000e
			public static int common_google_play_services_unsupported_title = 2131034126;
			
			// aapt resource value: 0x7f050010
			public static int common_google_play_services_update_button = 2131034128;
			
			// aapt resource value: 0x7f050008
			public static int common_google_play_services_update_text = 2131034120;
			
			// aapt resource value: 0x7f050007
			public static int common_google_play_services_update_title = 2131034119;
			
			// aapt resource value: 0x7f050011
			public static int common_signin_button_text = 2131034129;
			
			// aapt resource value: 0x7f050012
			public static int common_signin_button_text_long = 2131034130;
			
			// aapt resource value: 0x7f05001f
			public static int company_id = 2131034143;
			
			// aapt resource value: 0x7f05007b
			public static int count = 2131034235;
			
			// aapt resource value: 0x7f0500a4
			public static int countryParam = 2131034276;
			
			// aapt resource value: 0x7f05003e
			public static int create_order = 2131034174;
			
			// aapt resource value: 0x7f05008b
			public static int currency = 2131034251;
			
			// aapt resource value: 0x7f050058
			public static int currencyFormat = 2131034200;
			
			// aapt resource value: 0x7f0500a5
			public static int defaultDeliveryMessage = 2131034277;
			
			// aapt resource value: 0x7f05001b
			public static int defaultLatitude = 2131034139;
			
			// aapt resource value: 0x7f05001c
			public static int defaultLongitude = 2131034140;
			
			// aapt resource value: 0x7f0500a6
			public static int defaultUnit = 2131034278;
			
			// aapt resource value: 0x7f05002e
			public static int delete = 2131034158;
			
			// aapt resource value: 0x7f050052
			public static int delivery = 2131034194;
			
			// aapt resource value: 0x7f0500a7
			public static int deliveryOnAddress = 2131034279;
			
			// aapt resource value: 0x7f0500aa
			public static int delivery_title = 2131034282;
			
			// aapt resource value: 0x7f050062
			public static int deliveryPriceFormatted = 2131034210;
			
			// aapt resource value: 0x7f050053
			public static int deliveryToAddress = 2131034195;
			
			// aapt resource value: 0x7f0500a8
			public static int deliveryVariants = 2131034280;
			
			// aapt resource value: 0x7f0500a9
			public static int deliveryVariantsTitle = 2131034281;
			
			// aapt resource value: 0x7f050050
			public static int displayCategories = 2131034192;
			
			// aapt resource value: 0x7f05002d
			public static int edit = 2131034157;
			
			// aapt resource value: 0x7f0500ab
			public static int error = 2131034283;
			
			// aapt resource value: 0x7f05003f
			public static int error_basket_user_data = 2131034175;
			
			// aapt resource value: 0x7f0500ac
			public static int error_message_opeation_not_done = 2131034284;
			
			// aapt resource value: 0x7f050032
			public static int exit = 2131034162;
			
			// aapt resource value: 0x7f0500ad
			public static int extractParam = 2131034285;
			
			// aapt resource value: 0x7f050074
			public static int feedback = 2131034228;
			
			// aapt resource value: 0x7f050078
			public static int feedbackThankMessage = 2131034232;
			
			// aapt resource value: 0x7f050069
			public static int filter = 2131034217;
			
			// aapt resource value: 0x7f0500ae
			public static int filter_message_not_found = 2131034286;
			
			// aapt resource value: 0x7f0500af
			public static int filter_param_default_value = 2131034287;
			
			// aapt resource value: 0x7f050051
			public static int fontPath = 2131034193;
			
			// aapt resource value: 0x7f0500b0
			public static int fortressParam = 2131034288;
			
			// aapt resource value: 0x7f050061
			public static int freeShipping = 2131034209;
			
			// aapt resource value: 0x7f05001a
			public static int ga_trackingId = 2131034138;
			
			// aapt resource value: 0x7f05005d
			public static int goToCatalogMessage = 2131034205;
			
			// aapt resource value: 0x7f05005e
			public static int goToSelectRegionMessage = 2131034206;
			
			// aapt resource value: 0x7f050036
			public static int go_to_basket = 2131034166;
			
			// aapt resource value: 0x7f0500b1
			public static int grouppedProductImageSize = 2131034289;
			
			// aapt resource value: 0x7f0500b2
			public static int hideEmailInputForAuthorizedUser = 2131034290;
			
			// aapt resource value: 0x7f050067
			public static int hideFirstFilterSeparator = 2131034215;
			
			// aapt resource value: 0x7f05008c
			public static int ISBNparam = 2131034252;
			
			// aapt resource value: 0x7f0500b3
			public static int hideSearchBarOnMainCategoryView = 2131034291;
			
			// aapt resource value: 0x7f0500b4
			public static int isAuthorizationEnabled = 2131034292;
			
			// aapt resource value: 0x7f0500b5
			public static int isBannerClickable = 2131034293;
			
			// aapt resource value: 0x7f0500b6
			public static int isBannerEnabled = 2131034294;
			
			// aapt resource value: 0x7f0500b7
			public static int isBasketItemCounterEnabled = 2131034295;
			
			// aapt resource value: 0x7f0500b8
			public static int isBeaconEnabled = 2131034296;
			
			// aapt resource value: 0x7f050070
			public static int isCategoriesImageBgTransparent = 2131034224;
			
			// aapt resource value: 0x7f050073
			public static int isFeedbackEnabled = 2131034227;
			
			// aapt resource value: 0x7f0500b9
			public static int isGeofencingEnabled = 2131034297;
			
			// aapt resource value: 0x7f050068
			public static int isProductFilterEnabled = 2131034216;
			
			// aapt resource value: 0x7f050020
			public static int is_clothes_site = 2131034144;
			
			// aapt resource value: 0x7f0500ba
			public static int isProductGrouppedByParams = 2131034298;
			
			// aapt resource value: 0x7f0500bb
			public static int isProductSectionArrowVisible = 2131034299;
			
			// aapt resource value: 0x7f0500bc
			public static int isPushEnabled = 2131034300;
			
			// aapt resource value: 0x7f0500bd
			public static int isQuantityOnProductViewEnabled = 2131034301;
			
			// aapt resource value: 0x7f0500be
			public static int isSearchOnHeaderEnabled = 2131034302;
			
			// aapt resource value: 0x7f0500bf
			public static int isSearchOnTitleEnabled = 2131034303;
			
			// aapt resource value: 0x7f0500c0
			public static int isSearchViewOnGrouppedProductEnabled = 2131034304;
			
			// aapt resource value: 0x7f0500c1
			public static int isSelectRegionEnabled = 2131034305;
			
			// aapt resource value: 0x7f050019
			public static int library_name = 2131034137;
			
			// aapt resource value: 0x7f050087
			public static int listView = 2131034247;
			
			// aapt resource value: 0x7f0500c2
			public static int login = 2131034306;
			
			// aapt resource value: 0x7f050083
			public static int loginFailed = 2131034243;
			
			// aapt resource value: 0x7f0500c3
			public static int logout = 2131034307;
			
			// aapt resource value: 0x7f050079
			public static int mailus = 2131034233;
			
			// aapt resource value: 0x7f050088
			public static int mapView = 2131034248;
			
			// aapt resource value: 0x7f0500c4
			public static int mat_advertiser_id = 2131034308;
			
			// aapt resource value: 0x7f0500c5
			public static int mat_conversion_key = 2131034309;
			
			// aapt resource value: 0x7f0500c6
			public static int menuitem_exit = 2131034310;
			
			// aapt resource value: 0x7f0500c7
			public static int menuitem_favorite = 2131034311;
			
			// aapt resource value: 0x7f0500c8
			public static int menuitem_main = 2131034312;
			
			// aapt resource value: 0x7f0500c9
			public static int menuitem_mfc_card = 2131034313;
			
			// aapt resource value: 0x7f0500ca
			public static int menuitem_qr_code_scanner = 2131034314;
			
			// aapt resource value: 0x7f0500cb
			public static int menuitem_rss = 2131034315;
			
			// aapt resource value: 0x7f0500cc
			public static int menuitem_select_region = 2131034316;
			
			// aapt resource value: 0x7f0500cd
			public static int menuitem_shipment_and_payment = 2131034317;
			
			// aapt resource value: 0x7f050084
			public static int menuItems = 2131034244;
			
			// aapt resource value: 0x7f050029
			public static int menuitem_basket = 2131034153;
			
			// aapt resource value: 0x7f050027
			public static int menuitem_catalog = 2131034151;
			
			// aapt resource value: 0x7f050028
			public static int menuitem_contacts = 2131034152;
			
			// aapt resource value: 0x7f050025
			public static int menuitem_map = 2131034149;
			
			// aapt resource value: 0x7f050026
			public static int menuitem_region = 2131034150;
			
			// aapt resource value: 0x7f050077
			public static int message = 2131034231;
			
			// aapt resource value: 0x7f0500ce
			public static int mfcCard = 2131034318;
			
			// aapt resource value: 0x7f05007e
			public static int needAuthorization = 2131034238;
			
			// aapt resource value: 0x7f050071
			public static int needCheckProductInShops = 2131034225;
			
			// aapt resource value: 0x7f05007a
			public static int needValidateEmail = 2131034234;
			
			// aapt resource value: 0x7f0500cf
			public static int newsTitle = 2131034319;
			
			// aapt resource value: 0x7f050030
			public static int next = 2131034160;
			
			// aapt resource value: 0x7f050066
			public static int noInternetAccessMessage = 2131034214;
			
			// aapt resource value: 0x7f050060
			public static int notSetMessage = 2131034208;
			
			// aapt resource value: 0x7f05002b
			public static int ok = 2131034155;
			
			// aapt resource value: 0x7f050063
			public static int operatorWillCallYou = 2131034211;
			
			// aapt resource value: 0x7f050064
			public static int orderDetails = 2131034212;
			
			// aapt resource value: 0x7f050042
			public static int order_created = 2131034178;
			
			// aapt resource value: 0x7f0500d0
			public static int orderDetailsTitle = 2131034320;
			
			// aapt resource value: 0x7f0500d1
			public static int orderInfoMessage = 2131034321;
			
			// aapt resource value: 0x7f0500d2
			public static int otherCity = 2131034322;
			
			// aapt resource value: 0x7f0500d3
			public static int pageExtentParam = 2131034323;
			
			// aapt resource value: 0x7f05004f
			public static int paramsNotSetMessage = 2131034191;
			
			// aapt resource value: 0x7f050082
			public static int passwordHint = 2131034242;
			
			// aapt resource value: 0x7f0500d4
			public static int passwordsdosntmatch = 2131034324;
			
			// aapt resource value: 0x7f050085
			public static int phoneFormated = 2131034245;
			
			// aapt resource value: 0x7f050039
			public static int price = 2131034169;
			
			// aapt resource value: 0x7f0500d5
			public static int priceFormat = 2131034325;
			
			// aapt resource value: 0x7f0500d9
			public static int product_was_added = 2131034329;
			
			// aapt resource value: 0x7f050056
			public static int productHasBooked = 2131034198;
			
			// aapt resource value: 0x7f050047
			public static int product_description = 2131034183;
			
			// aapt resource value: 0x7f050034
			public static int product_in_basket = 2131034164;
			
			// aapt resource value: 0x7f050048
			public static int product_params = 2131034184;
			
			// aapt resource value: 0x7f0500d6
			public static int productImageSize = 2131034326;
			
			// aapt resource value: 0x7f0500d7
			public static int productPreviewSize = 2131034327;
			
			// aapt resource value: 0x7f0500d8
			public static int productPriceFormatted = 2131034328;
			
			// aapt resource value: 0x7f0500da
			public static int profile = 2131034330;
			
			// aapt resource value: 0x7f0500db
			public static int profileTitle = 2131034331;
			
			// aapt resource value: 0x7f0500dc
			public static int publisherParam = 2131034332;
			
			// aapt resource value: 0x7f050080
			public static int pushConnectionString = 2131034240;
			
			// aapt resource value: 0x7f05007f
			public static int pushEnabled = 2131034239;
			
			// aapt resource value: 0x7f050081
			public static int pushNotificationHubPath = 2131034241;
			
			// aapt resource value: 0x7f050022
			public static int region_id = 2131034146;
			
			// aapt resource value: 0x7f050023
			public static int region_name = 2131034147;
			
			// aapt resource value: 0x7f0500dd
			public static int register = 2131034333;
			
			// aapt resource value: 0x7f0500de
			public static int registerTitle = 2131034334;
			
			// aapt resource value: 0x7f05002f
			public static int save = 2131034159;
			
			// aapt resource value: 0x7f0500df
			public static int scanErrorMessageFormatted = 2131034335;
			
			// aapt resource value: 0x7f0500e0
			public static int scanMessage = 2131034336;
			
			// aapt resource value: 0x7f05002a
			public static int search = 2131034154;
			
			// aapt resource value: 0x7f050045
			public static int search_city = 2131034181;
			
			// aapt resource value: 0x7f050033
			public static int search_no_result = 2131034163;
			
			// aapt resource value: 0x7f050044
			public static int search_product = 2131034180;
			
			// aapt resource value: 0x7f0500e1
			public static int second_analytics_id = 2131034337;
			
			// aapt resource value: 0x7f05006c
			public static int selectBrand = 2131034220;
			
			// aapt resource value: 0x7f05006e
			public static int selectPrice = 2131034222;
			
			// aapt resource value: 0x7f0500e2
			public static int selectProductFormatted = 2131034338;
			
			// aapt resource value: 0x7f0500e3
			public static int selectRegion = 2131034339;
			
			// aapt resource value: 0x7f05006d
			public static int selectSort = 2131034221;
			
			// aapt resource value: 0x7f05008a
			public static int selectedCityFormatted = 2131034250;
			
			// aapt resource value: 0x7f050089
			public static int selectedCityTitleFormatted = 2131034249;
			
			// aapt resource value: 0x7f050054
			public static int selfTakeOut = 2131034196;
			
			// aapt resource value: 0x7f050076
			public static int send = 2131034230;
			
			// aapt resource value: 0x7f05008d
			public static int SenderID = 2131034253;
			
			// aapt resource value: 0x7f0500e4
			public static int seriesParam = 2131034340;
			
			// aapt resource value: 0x7f0500e5
			public static int shipmentAndPaymentTitle = 2131034341;
			
			// aapt resource value: 0x7f0500e6
			public static int shopsTitle = 2131034342;
			
			// aapt resource value: 0x7f0500e7
			public static int showDeleteButton = 2131034343;
			
			// aapt resource value: 0x7f0500e8
			public static int showParamsOnProduct = 2131034344;
			
			// aapt resource value: 0x7f0500e9
			public static int showParamsOnProductSection = 2131034345;
			
			// aapt resource value: 0x7f05007d
			public static int showProductImageOnBasketPreorder = 2131034237;
			
			// aapt resource value: 0x7f0500ea
			public static int sortDefaultAsc = 2131034346;
			
			// aapt resource value: 0x7f0500eb
			public static int sortDefaultDesc = 2131034347;
			
			// aapt resource value: 0x7f0500ec
			public static int sortNameAsc = 2131034348;
			
			// aapt resource value: 0x7f0500ed
			public static int sortNameDesc = 2131034349;
			
			// aapt resource value: 0x7f0500ee
			public static int sortNoneValue = 2131034350;
			
			// aapt resource value: 0x7f0500ef
			public static int sortPriceAsc = 2131034351;
			
			// aapt resource value: 0x7f0500f0
			public static int sortPriceDesc = 2131034352;
			
			// aapt resource value: 0x7f0500f1
			public static int sortYamarketAsc = 2131034353;
			
			// aapt resource value: 0x7f0500f2
			public static int sortYamarketDesc = 2131034354;
			
			// aapt resource value: 0x7f0500f3
			public static int sugarParam = 2131034355;
			
			// aapt resource value: 0x7f05007c
			public static int summary = 2131034236;
			
			// aapt resource value: 0x7f0500f4
			public static int thanksMessage = 2131034356;
			
			// aapt resource value: 0x7f0500f5
			public static int thanksMessage_formatted = 2131034357;
			
			// aapt resource value: 0x7f050035
			public static int to_basket = 2131034165;
			
			// aapt resource value: 0x7f050055
			public static int tryAgain = 2131034197;
			
			// aapt resource value: 0x7f050065
			public static int useProductArticleAsItIs = 2131034213;
			
			// aapt resource value: 0x7f0500f6
			public static int useProductTitleInHeader = 2131034358;
			
			// aapt resource value: 0x7f0500f7
			public static int usePromocode = 2131034359;
			
			// aapt resource value: 0x7f05004b
			public static int useSearcMenuInBasket = 2131034187;
			
			// aapt resource value: 0x7f05004a
			public static int useShopQuantity = 2131034186;
			
			// aapt resource value: 0x7f0500f8
			public static int useSimpleProductScreen = 2131034360;
			
			// aapt resource value: 0x7f05005b
			public static int useWebViewForDescription = 2131034203;
			
			// aapt resource value: 0x7f05003d
			public static int user_address = 2131034173;
			
			// aapt resource value: 0x7f05003c
			public static int user_email = 2131034172;
			
			// aapt resource value: 0x7f05003a
			public static int user_name = 2131034170;
			
			// aapt resource value: 0x7f05003b
			public static int user_phone = 2131034171;
			
			// aapt resource value: 0x7f050057
			public static int versionInfo = 2131034199;
			
			// aapt resource value: 0x7f0500f9
			public static int volumeParam = 2131034361;
			
			// aapt resource value: 0x7f0500fa
			public static int websiteTitle = 2131034362;
			
			// aapt resource value: 0x7f050075
			public static int writeMessage = 2131034229;
			
			// aapt resource value: 0x7f0500fb
			public static int yearParam = 2131034363;
			
			// aapt resource value: 0x7f05002c
			public static int yes = 2131034156;
			
			// aapt resource value: 0x7f0500fc
			public static int your_city_selected = 2131034364;
			
			// aapt resource value: 0x7f0500fd
			public static int add_to_basket = 2131034365;
			
			// aapt resource value: 0x7f0500fe
			public static int auth_client_availability_notification_title = 2131034366;
			
			// aapt resource value: 0x7f0500ff
			public static int backToShopping = 2131034367;
			
			// aapt resource value: 0x7f050100
			public static int clearFilters = 2131034368;
			
			// aapt resource value: 0x7f050101
			public static int commentHint = 2131034369;
			
			// aapt resource value: 0x7f050102
			public static int commentItems = 2131034370;
			
			// aapt resource value: 0x7f050103
			public static int commentItemsHeader = 2131034371;
			
			// aapt resource value: 0x7f050104
			public static int companyId = 2131034372;
			
			// aapt resource value: 0x7f050105
			public static int contactsTitle = 2131034373;
			
			// aapt resource value: 0x7f050106
			public static int createOrder = 2131034374;
			
			// aapt resource value: 0x7f050107
			public static int deliveryAddressHint = 2131034375;
			
			// aapt resource value: 0x7f050108
			public static int description = 2131034376;
			
			// aapt resource value: 0x7f050109
			public static int emailTitle = 2131034377;
			
			// aapt resource value: 0x7f05010a
			public static int empty_basket = 2131034378;
			
			// aapt resource value: 0x7f05010b
			public static int feedbackTitle = 2131034379;
			
			// aapt resource value: 0x7f05010c
			public static int isCategoryImageBgColorful = 2131034380;
			
			// aapt resource value: 0x7f05010d
			public static int isCategorySectionArrowVisible = 2131034381;
			
			// aapt resource value: 0x7f05010e
			public static int loading = 2131034382;
			
			// aapt resource value: 0x7f05010f
			public static int location_client_ulr_inactive_age_under_13 = 2131034383;
			
			// aapt resource value: 0x7f050110
			public static int location_client_ulr_inactive_age_unknown = 2131034384;
			
			// aapt resource value: 0x7f050111
			public static int location_client_ulr_inactive_unknown_restriction = 2131034385;
			
			// aapt resource value: 0x7f050112
			public static int loginHint = 2131034386;
			
			// aapt resource value: 0x7f050113
			public static int mailHint = 2131034387;
			
			// aapt resource value: 0x7f050114
			public static int nameHint = 2131034388;
			
			// aapt resource value: 0x7f050115
			public static int orderDeatails = 2131034389;
			
			// aapt resource value: 0x7f050116
			public static int ordersHistory = 2131034390;
			
			// aapt resource value: 0x7f050117
			public static int ordersHistoryTitle = 2131034391;
			
			// aapt resource value: 0x7f050118
			public static int parameters = 2131034392;
			
			// aapt resource value: 0x7f050119
			public static int phoneHint = 2131034393;
			
			// aapt resource value: 0x7f05011a
			public static int productGalleryImageSize = 2131034394;
			
			// aapt resource value: 0x7f05011b
			public static int pushTitle = 2131034395;
			
			// aapt resource value: 0x7f05011c
			public static int regionId = 2131034396;
			
			// aapt resource value: 0x7f05011d
			public static int regionName = 2131034397;
			
			// aapt resource value: 0x7f05011e
			public static int regionQuestionFormat = 2131034398;
			
			// aapt resource value: 0x7f05011f
			public static int registration = 2131034399;
			
			// aapt resource value: 0x7f050120
			public static int scan = 2131034400;
			
			// aapt resource value: 0x7f050121
			public static int screen_type = 2131034401;
			
			// aapt resource value: 0x7f050122
			public static int selectItemErrorMessageFormatted = 2131034402;
			
			// aapt resource value: 0x7f050123
			public static int showProductsOnCategoryActivity = 2131034403;
			
			// aapt resource value: 0x7f050124
			public static int takeAway = 2131034404;
			
			// aapt resource value: 0x7f050125
			public static int takeAwayFormated = 2131034405;
			
			// aapt resource value: 0x7f050126
			public static int useProductImagesForCategories = 2131034406;
			
			// aapt resource value: 0x7f050127
			public static int withoutRegistration = 2131034407;
			
			// aapt resource value: 0x7f050128
			public static int currency_rub = 2131034408;
			
			// aapt resource value: 0x7f0500f8
			public static int button_set_geofence = 2131034360;
			
			// aapt resource value: 0x7f0500cd
			public static int deliveryEms = 2131034317;
			
			// aapt resource value: 0x7f0500ce
			public static int deliveryPost = 2131034318;
			
			// aapt resource value: 0x7f0500f5
			public static int delivery_text = 2131034357;
			
			// aapt resource value: 0x7f050062
			public static int displayCategoriesImages = 2131034210;
			
			// aapt resource value: 0x7f050072
			public static int filterByAuthor = 2131034226;
			
			// aapt resource value: 0x7f050071
			public static int filterByParams = 2131034225;
			
			// aapt resource value: 0x7f050069
			public static int isAuthorFilterEnabled = 2131034217;
			
			// aapt resource value: 0x7f050067
			public static int isBrandsFilterEnabled = 2131034215;
			
			// aapt resource value: 0x7f050068
			public static int isParamsFilterEnabled = 2131034216;
			
			// aapt resource value: 0x7f05006c
			public static int lastPush = 2131034220;
			
			// aapt resource value: 0x7f050096
			public static int menuitem_delivery = 2131034262;
			
			// aapt resource value: 0x7f050097
			public static int menuitem_pushes = 2131034263;
			
			// aapt resource value: 0x7f0500f3
			public static int product_section_delete_btn_text = 2131034355;
			
			// aapt resource value: 0x7f05009e
			public static int promoCodeHint = 2131034270;
			
			// aapt resource value: 0x7f0500f7
			public static int second_delivery_text = 2131034359;
			
			// aapt resource value: 0x7f05005e
			public static int showAllShops = 2131034206;
			
			// aapt resource value: 0x7f0500ed
			public static int specialOffers = 2131034349;
			
			// aapt resource value: 0x7f050048
			public static int useProductImagesForMainCatalog = 2131034184;
			
			static String()
			{
				Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private String()
			{
			}
		}
		
		public class Style
		{
			
			// aapt resource value: 0x7f07000a
			public static int CustomWindowTitle = 2131165194;
			
			// aapt resource value: 0x7f070009
			public static int CustomWindowTitleBackground = 2131165193;
			
			// aapt resource value: 0x7f07000e
			public static int products_additional_old_price = 2131165198;
			
			// aapt resource value: 0x7f07000f
			public static int products_additional_price = 2131165199;
			
			// aapt resource value: 0x7f07000b
			public static int Theme_Meldevo = 2131165195;
			
			// aapt resource value: 0x7f070008
			public static int Theme_Splash = 2131165192;
			
			// aapt resource value: 0x7f070002
			public static int button = 2131165186;
			
			// aapt resource value: 0x7f070004
			public static int button_iphone_dialog = 2131165188;
			
			// aapt resource value: 0x7f070007
			public static int button_iphone_dialog_ok = 2131165191;
			
			// aapt resource value: 0x7f07000c
			public static int button_text = 2131165196;
			
			// aapt resource value: 0x7f070001
			public static int normal_text = 2131165185;
			
			// aapt resource value: 0x7f070003
			public static int normal_text_iphone_dialog = 2131165187;
			
			// aapt resource value: 0x7f070005
			public static int normal_text_iphone_dialog_header = 2131165189;
			
			// aapt resource value: 0x7f070006
			public static int normal_text_iphone_dialog_text = 2131165190;
			
			// aapt resource value: 0x7f07000d
			public static int primary_button_style = 2131165197;
			
			// aapt resource value: 0x7f070000
			public static int required_text_view = 2131165184;
			
			// aapt resource value: 0x7f070010
			public static int editor_text = 2131165200;
			
			// aapt resource value: 0x7f070011
			public static int main_category_text = 2131165201;
			
			// aapt resource value: 0x7f070012
			public static int page_title_text = 2131165202;
			
			// aapt resource value: 0x7f070013
			public static int price_text = 2131165203;
			
			// aapt resource value: 0x7f070014
			public static int screen_normal_text = 2131165204;
			
			// aapt resource value: 0x7f070015
			public static int screen_price_text = 2131165205;
			
			// aapt resource value: 0x7f070016
			public static int screen_spinner = 2131165206;
			
			// aapt resource value: 0x7f070017
			public static int secondary_button_style = 2131165207;
			
			// aapt resource value: 0x7f070018
			public static int secondary_editor_text = 2131165208;
			
			// aapt resource value: 0x7f070019
			public static int selector_text = 2131165209;
			
			// aapt resource value: 0x7f07001a
			public static int spinner_button_style = 2131165210;
			
			// aapt resource value: 0x7f08015a
			public static int center_text = 2131231066;
			
			// aapt resource value: 0x7f080166
			public static int control = 2131231078;
			
			// aapt resource value: 0x7f080165
			public static int control_expandable_panel = 2131231077;
			
			// aapt resource value: 0x7f080164
			public static int control_expandable_panel_text = 2131231076;
			
			// aapt resource value: 0x7f08015b
			public static int delivery_header = 2131231067;
			
			// aapt resource value: 0x7f080144
			public static int dialog_no_border = 2131231044;
			
			// aapt resource value: 0x7f08014f
			public static int filter_header = 2131231055;
			
			// aapt resource value: 0x7f080150
			public static int filter_item = 2131231056;
			
			// aapt resource value: 0x7f08015c
			public static int left_gravity_text = 2131231068;
			
			// aapt resource value: 0x7f080154
			public static int normal_text_char_table_row = 2131231060;
			
			// aapt resource value: 0x7f080155
			public static int normal_text_char_table_row_name = 2131231061;
			
			// aapt resource value: 0x7f080156
			public static int normal_text_char_table_row_value = 2131231062;
			
			// aapt resource value: 0x7f080153
			public static int normal_text_description = 2131231059;
			
			// aapt resource value: 0x7f080152
			public static int normal_text_tab_header = 2131231058;
			
			// aapt resource value: 0x7f080157
			public static int normal_text_title = 2131231063;
			
			// aapt resource value: 0x7f080151
			public static int start_screen_button_text = 2131231057;
			
			// aapt resource value: 0x7f080159
			public static int text_product_item_price = 2131231065;
			
			// aapt resource value: 0x7f080158
			public static int text_product_item_title = 2131231064;
			
			// aapt resource value: 0x7f08014e
			public static int title_search_view_style = 2131231054;
			
			static Style()
			{
				Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Style()
			{
			}
		}
		
		public class Styleable
		{
			
			public static int[] MapAttrs = new int[] {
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
					2130771979,
					2130771980,
					2130771981};
			
			// aapt resource value: 1
			public static int MapAttrs_cameraBearing = 1;
			
			// aapt resource value: 2
			public static int MapAttrs_cameraTargetLat = 2;
			
			// aapt resource value: 3
			public static int MapAttrs_cameraTargetLng = 3;
			
			// aapt resource value: 4
			public static int MapAttrs_cameraTilt = 4;
			
			// aapt resource value: 5
			public static int MapAttrs_cameraZoom = 5;
			
			// aapt resource value: 0
			public static int MapAttrs_mapType = 0;
			
			// aapt resource value: 6
			public static int MapAttrs_uiCompass = 6;
			
			// aapt resource value: 7
			public static int MapAttrs_uiRotateGestures = 7;
			
			// aapt resource value: 8
			public static int MapAttrs_uiScrollGestures = 8;
			
			// aapt resource value: 9
			public static int MapAttrs_uiTiltGestures = 9;
			
			// aapt resource value: 10
			public static int MapAttrs_uiZoomControls = 10;
			
			// aapt resource value: 11
			public static int MapAttrs_uiZoomGestures = 11;
			
			// aapt resource value: 12
			public static int MapAttrs_useViewLifecycle = 12;
			
			// aapt resource value: 13
			public static int MapAttrs_zOrderOnTop = 13;
			
			public static int[] RequiredTextView = new int[] {
					2130771982,
					2130771983};
			
			// aapt resource value: 1
			public static int RequiredTextView_text_size = 1;
			
			// aapt resource value: 0
			public static int RequiredTextView_text_value = 0;
			
			public static int[] ExpandablePannel = new int[0];
			
			// aapt resource value: 0x0
			public static int ExpandablePannel_text = 0;
			
			static Styleable()
			{
				Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Styleable()
			{
			}
		}
	}
}
#pragma warning restore 1591
