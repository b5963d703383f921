#pragma warning disable 1591

namespace Meldevo.CoffeeShop.GoogleAndroid
{
	public partial class Resource
	{
		
		public static void UpdateIdValues()
		{
			global::ZXing.Mobile.Resource.Id.contentFrame = 2131427690;
			global::ZXing.Mobile.Resource.Layout.zxingscanneractivitylayout = 2130903202;
			global::ZXing.Mobile.Resource.Layout.zxingscannerfragmentlayout = 2130903203;
			global::Meldevo.Controls.GoogleAndroid.Resource.Attribute.text = 2130772193;
			global::Meldevo.Controls.GoogleAndroid.Resource.Attribute.text_size = 2130772192;
			global::Meldevo.Controls.GoogleAndroid.Resource.Attribute.text_value = 2130772191;
			global::Meldevo.Controls.GoogleAndroid.Resource.Color.control_expandable_panel_bg = 2131361905;
			global::Meldevo.Controls.GoogleAndroid.Resource.Color.control_paging_background = 2131361903;
			global::Meldevo.Controls.GoogleAndroid.Resource.Color.control_paging_item = 2131361902;
			global::Meldevo.Controls.GoogleAndroid.Resource.Color.control_paging_item_current = 2131361904;
			global::Meldevo.Controls.GoogleAndroid.Resource.Color.iphone_dialog_ok_button_color = 2131361900;
			global::Meldevo.Controls.GoogleAndroid.Resource.Color.iphone_dialog_splitter_color = 2131361901;
			global::Meldevo.Controls.GoogleAndroid.Resource.Dimension.activity_horizontal_margin = 2131165319;
			global::Meldevo.Controls.GoogleAndroid.Resource.Dimension.activity_vertical_margin = 2131165320;
			global::Meldevo.Controls.GoogleAndroid.Resource.Dimension.control_page_item_padding = 2131165335;
			global::Meldevo.Controls.GoogleAndroid.Resource.Dimension.control_page_item_size = 2131165336;
			global::Meldevo.Controls.GoogleAndroid.Resource.Dimension.default_item_height = 2131165325;
			global::Meldevo.Controls.GoogleAndroid.Resource.Dimension.default_item_icon_size = 2131165326;
			global::Meldevo.Controls.GoogleAndroid.Resource.Dimension.iphone_dialog_button_height = 2131165330;
			global::Meldevo.Controls.GoogleAndroid.Resource.Dimension.iphone_dialog_corners_radius = 2131165329;
			global::Meldevo.Controls.GoogleAndroid.Resource.Dimension.iphone_dialog_header_text_size = 2131165327;
			global::Meldevo.Controls.GoogleAndroid.Resource.Dimension.iphone_dialog_margin_bottom = 2131165332;
			global::Meldevo.Controls.GoogleAndroid.Resource.Dimension.iphone_dialog_margin_top = 2131165333;
			global::Meldevo.Controls.GoogleAndroid.Resource.Dimension.iphone_dialog_min_width = 2131165331;
			global::Meldevo.Controls.GoogleAndroid.Resource.Dimension.iphone_dialog_side_margin = 2131165334;
			global::Meldevo.Controls.GoogleAndroid.Resource.Dimension.iphone_dialog_text_size = 2131165328;
			global::Meldevo.Controls.GoogleAndroid.Resource.Drawable.iphone_dialog_background = 2130837640;
			global::Meldevo.Controls.GoogleAndroid.Resource.Drawable.required_text_star = 2130837679;
			global::Meldevo.Controls.GoogleAndroid.Resource.Drawable.shape_pagging = 2130837697;
			global::Meldevo.Controls.GoogleAndroid.Resource.Drawable.shape_pagging_current = 2130837698;
			global::Meldevo.Controls.GoogleAndroid.Resource.Drawable.simple_group_indicator_arrow = 2130837701;
			global::Meldevo.Controls.GoogleAndroid.Resource.Drawable.simple_group_indicator_arrow_exp = 2130837702;
			global::Meldevo.Controls.GoogleAndroid.Resource.Drawable.transparent_row_selector = 2130837727;
			global::Meldevo.Controls.GoogleAndroid.Resource.Id.fragmentContainer = 2131427549;
			global::Meldevo.Controls.GoogleAndroid.Resource.Id.iPhoneDialogButton = 2131427502;
			global::Meldevo.Controls.GoogleAndroid.Resource.Id.iPhoneDialogCancelButton = 2131427504;
			global::Meldevo.Controls.GoogleAndroid.Resource.Id.indicatorImageView = 2131427548;
			global::Meldevo.Controls.GoogleAndroid.Resource.Id.itemTextView = 2131427547;
			global::Meldevo.Controls.GoogleAndroid.Resource.Id.messageTextView = 2131427501;
			global::Meldevo.Controls.GoogleAndroid.Resource.Id.pageItemImageView = 2131427442;
			global::Meldevo.Controls.GoogleAndroid.Resource.Id.pagingLayout = 2131427441;
			global::Meldevo.Controls.GoogleAndroid.Resource.Id.pannelView = 2131427546;
			global::Meldevo.Controls.GoogleAndroid.Resource.Id.titleTextView = 2131427420;
			global::Meldevo.Controls.GoogleAndroid.Resource.Id.verticalSplitter = 2131427503;
			global::Meldevo.Controls.GoogleAndroid.Resource.Layout.ControlPaging = 2130903083;
			global::Meldevo.Controls.GoogleAndroid.Resource.Layout.ControltemPageIndicator = 2130903084;
			global::Meldevo.Controls.GoogleAndroid.Resource.Layout.FragmentIPhoneDialog = 2130903103;
			global::Meldevo.Controls.GoogleAndroid.Resource.Layout.FragmentIPhoneDoubleButtonsDialog = 2130903104;
			global::Meldevo.Controls.GoogleAndroid.Resource.Layout.ItemExpandablePanel = 2130903122;
			global::Meldevo.Controls.GoogleAndroid.Resource.Layout.RequiredTextView = 2130903175;
			global::Meldevo.Controls.GoogleAndroid.Resource.Style.button = 2131231070;
			global::Meldevo.Controls.GoogleAndroid.Resource.Style.button_iphone_dialog = 2131231072;
			global::Meldevo.Controls.GoogleAndroid.Resource.Style.button_iphone_dialog_ok = 2131231075;
			global::Meldevo.Controls.GoogleAndroid.Resource.Style.control = 2131231078;
			global::Meldevo.Controls.GoogleAndroid.Resource.Style.control_expandable_panel = 2131231077;
			global::Meldevo.Controls.GoogleAndroid.Resource.Style.control_expandable_panel_text = 2131231076;
			global::Meldevo.Controls.GoogleAndroid.Resource.Style.normal_text = 2131231048;
			global::Meldevo.Controls.GoogleAndroid.Resource.Style.normal_text_iphone_dialog = 2131231071;
			global::Meldevo.Controls.GoogleAndroid.Resource.Style.normal_text_iphone_dialog_header = 2131231073;
			global::Meldevo.Controls.GoogleAndroid.Resource.Style.normal_text_iphone_dialog_text = 2131231074;
			global::Meldevo.Controls.GoogleAndroid.Resource.Style.required_text_view = 2131231069;
			global::Meldevo.Controls.GoogleAndroid.Resource.Styleable.ExpandablePannel = global::Meldevo.CoffeeShop.GoogleAndroid.Resource.Styleable.ExpandablePannel;
			global::Meldevo.Controls.GoogleAndroid.Resource.Styleable.ExpandablePannel_text = 0;
			global::Meldevo.Controls.GoogleAndroid.Resource.Styleable.RequiredTextView = global::Meldevo.CoffeeShop.GoogleAndroid.Resource.Styleable.RequiredTextView;
			global::Meldevo.Controls.GoogleAndroid.Resource.Styleable.RequiredTextView_text_size = 1;
			global::Meldevo.Controls.GoogleAndroid.Resource.Styleable.RequiredTextView_text_value = 0;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Array.filterItems = 2131492866;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Array.ignore_descritpion_characteristics = 2131492864;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Array.sortItems = 2131492865;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Attribute.cameraBearing = 2130772178;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Attribute.cameraTargetLat = 2130772179;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Attribute.cameraTargetLng = 2130772180;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Attribute.cameraTilt = 2130772181;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Attribute.cameraZoom = 2130772182;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Attribute.mapType = 2130772177;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Attribute.text = 2130772193;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Attribute.text_size = 2130772192;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Attribute.text_value = 2130772191;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Attribute.uiCompass = 2130772183;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Attribute.uiRotateGestures = 2130772184;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Attribute.uiScrollGestures = 2130772185;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Attribute.uiTiltGestures = 2130772186;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Attribute.uiZoomControls = 2130772187;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Attribute.uiZoomGestures = 2130772188;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Attribute.useViewLifecycle = 2130772189;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Attribute.zOrderOnTop = 2130772190;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Boolean.addSearchInOneHeaderApp = 2131099682;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Boolean.alwaysShowBasket = 2131099669;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Boolean.bookDetails = 2131099667;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Boolean.calcPercentOnBadges = 2131099666;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Boolean.disableStartScreen = 2131099661;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Boolean.expandFirstCategory = 2131099659;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Boolean.ga_autoActivityTracking = 2131099656;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Boolean.ga_reportUncaughtExceptions = 2131099657;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Boolean.hasManyBasketStates = 2131099670;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Boolean.hideParametersDescription = 2131099658;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Boolean.ignoreNewsLink = 2131099665;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Boolean.isBackButton = 2131099680;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Boolean.isCategoryTitleDifferent = 2131099675;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Boolean.isCustomNotificationIcon = 2131099685;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Boolean.isNavigationDrawerApp = 2131099679;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Boolean.isOneHeaderApp = 2131099674;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Boolean.isOtherCityEnabled = 2131099678;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Boolean.isSearchFilterEnabled = 2131099683;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Boolean.isSinleSelectedShopInMap = 2131099681;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Boolean.isStandartProductTitle = 2131099676;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Boolean.isSupportClicablePush = 2131099684;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Boolean.noNeedCreateOrder = 2131099664;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Boolean.meldevoLayout = 2131099668;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Boolean.showArticleOnProductScreen = 2131099663;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Boolean.showBadgesOnProductsScreen = 2131099662;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Boolean.showNewsDetailsTitleText = 2131099672;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Boolean.showRegions = 2131099673;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Boolean.useDescriptionTabActivity = 2131099671;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Boolean.useStartScreen = 2131099660;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Boolean.useTabsWithCorners = 2131099677;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Boolean.useV2CategoryAdapter = 2131099686;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Color.basket_count_shape_background = 2131361896;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Color.category_grid_bg_color = 2131361883;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Color.char_table_splitter_color = 2131361892;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Color.common_action_bar_splitter = 2131361859;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Color.common_signin_btn_dark_text_default = 2131361850;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Color.common_signin_btn_dark_text_disabled = 2131361852;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Color.common_signin_btn_dark_text_focused = 2131361853;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Color.common_signin_btn_dark_text_pressed = 2131361851;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Color.common_signin_btn_default_background = 2131361858;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Color.common_signin_btn_light_text_default = 2131361854;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Color.common_signin_btn_light_text_disabled = 2131361856;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Color.common_signin_btn_light_text_focused = 2131361857;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Color.common_signin_btn_light_text_pressed = 2131361855;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Color.common_signin_btn_text_dark = 2131361941;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Color.common_signin_btn_text_light = 2131361942;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Color.control_expandable_panel_bg = 2131361905;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Color.control_paging_background = 2131361903;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Color.control_paging_item = 2131361902;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Color.control_paging_item_current = 2131361904;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Color.delivery_header_color = 2131361899;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Color.iphone_dialog_ok_button_color = 2131361900;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Color.iphone_dialog_splitter_color = 2131361901;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Color.main_app_color = 2131361873;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Color.menu_bg_color = 2131361881;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Color.menu_divider_color = 2131361880;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Color.nav_drawer_background_color = 2131361897;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Color.nav_drawer_divider_color = 2131361898;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Color.news_color = 2131361882;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Color.normal_text_color = 2131361867;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Color.page_title_color = 2131361878;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Color.pressed_color = 2131361860;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Color.price_color = 2131361876;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Color.price_color_on_product_act = 2131361877;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Color.primary_button_text_color = 2131361868;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Color.product_image_bg = 2131361875;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Color.product_image_border_color = 2131361874;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Color.region_header_section_color = 2131361894;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Color.region_section_color = 2131361893;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Color.search_bg_color = 2131361862;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Color.search_textbox_bg_color = 2131361864;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Color.search_textbox_hint_color = 2131361865;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Color.search_textbox_text_color = 2131361863;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Color.secondary_button_text_color = 2131361869;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Color.selector_divider_color = 2131361872;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Color.selector_pressed_color = 2131361870;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Color.selector_text_color = 2131361871;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Color.shadow_color = 2131361879;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Color.splitter_color = 2131361895;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Color.tab_header_text_selector = 2131361950;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Color.tab_selector_border_selected = 2131361886;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Color.tab_selector_border_unselected = 2131361887;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Color.tab_selector_default = 2131361888;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Color.tab_selector_selected = 2131361884;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Color.tab_selector_text_default = 2131361891;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Color.tab_selector_text_selected = 2131361889;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Color.tab_selector_text_unselected = 2131361890;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Color.tab_selector_unselected = 2131361885;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Color.title_color = 2131361861;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Color.window_bg_color = 2131361866;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Dimension.activity_horizontal_margin = 2131165319;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Dimension.activity_vertical_margin = 2131165320;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Dimension.back_button_height = 2131165301;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Dimension.back_button_width = 2131165300;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Dimension.basket_counter_round_border = 2131165294;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Dimension.basket_header_count_radius = 2131165285;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Dimension.basket_header_count_text_size = 2131165286;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Dimension.basket_header_layout_height = 2131165282;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Dimension.basket_header_layout_width = 2131165281;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Dimension.button_text_size = 2131165323;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Dimension.category_section_height = 2131165268;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Dimension.category_section_margin_left = 2131165269;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Dimension.category_section_margin_right = 2131165272;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Dimension.category_section_title_padding_left = 2131165270;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Dimension.category_section_title_padding_right = 2131165271;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Dimension.char_table_row_text_size = 2131165267;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Dimension.contacts_items_panel_padding = 2131165313;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Dimension.control_page_item_padding = 2131165335;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Dimension.control_page_item_size = 2131165336;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Dimension.default_button_height = 2131165318;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Dimension.default_item_height = 2131165325;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Dimension.default_item_icon_size = 2131165326;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Dimension.default_side_padding = 2131165303;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Dimension.delivery_header_height = 2131165314;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Dimension.delivery_section_height = 2131165315;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Dimension.editor_text_size = 2131165322;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Dimension.filter_icon_size = 2131165299;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Dimension.fragment_description_padding_bottom = 2131165311;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Dimension.fragment_description_padding_left = 2131165309;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Dimension.fragment_description_padding_right = 2131165310;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Dimension.fragment_description_padding_top = 2131165312;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Dimension.header_back_left_padding = 2131165302;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Dimension.header_basket_button_height = 2131165284;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Dimension.header_basket_button_width = 2131165283;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Dimension.image_preview_control_main_image_bottom_padding = 2131165264;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Dimension.image_preview_control_main_image_height = 2131165260;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Dimension.image_preview_control_main_image_width = 2131165259;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Dimension.image_preview_control_padding = 2131165261;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Dimension.image_preview_control_preview_image_height = 2131165263;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Dimension.image_preview_control_preview_image_width = 2131165262;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Dimension.iphone_dialog_button_height = 2131165330;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Dimension.iphone_dialog_corners_radius = 2131165329;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Dimension.iphone_dialog_header_text_size = 2131165327;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Dimension.iphone_dialog_margin_bottom = 2131165332;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Dimension.iphone_dialog_margin_top = 2131165333;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Dimension.iphone_dialog_min_width = 2131165331;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Dimension.iphone_dialog_side_margin = 2131165334;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Dimension.iphone_dialog_text_size = 2131165328;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Dimension.menu_button_size = 2131165317;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Dimension.nav_drawer_width = 2131165298;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Dimension.nav_driver_menu_height = 2131165288;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Dimension.nav_driver_menu_padding = 2131165290;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Dimension.nav_driver_menu_side_padding = 2131165289;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Dimension.nav_driver_menu_width = 2131165287;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Dimension.normal_text_size = 2131165321;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Dimension.price_text_size = 2131165324;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Dimension.product_additional_section_image_size = 2131165276;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Dimension.product_additional_section_width = 2131165275;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Dimension.product_item_v2_image_height = 2131165306;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Dimension.product_item_v2_image_width = 2131165307;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Dimension.product_item_v2_min_height = 2131165308;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Dimension.region_section_height = 2131165316;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Dimension.row_char_table_height = 2131165266;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Dimension.section_arrow_margin = 2131165304;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Dimension.section_arrow_size = 2131165305;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Dimension.splitter_thickness = 2131165265;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Dimension.tabHeaderHeight = 2131165295;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Dimension.tab_corners_radius = 2131165296;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Dimension.tab_header_text_size = 2131165297;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Dimension.thanks_details_button_height = 2131165280;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Dimension.title_side_margin = 2131165293;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Dimension.title_text_size = 2131165291;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Dimension.title_text_view_width = 2131165292;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Dimension.top_title_element_height = 2131165274;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Dimension.top_title_height = 2131165273;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Dimension.town_section_height = 2131165277;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Dimension.town_section_side_margin = 2131165278;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Dimension.town_selected_image_size = 2131165279;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Drawable.action_basket = 2130837580;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Drawable.active_primary_bg = 2130837581;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Drawable.add_to_basket = 2130837582;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Drawable.arrow = 2130837583;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Drawable.back = 2130837584;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Drawable.basket = 2130837586;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Drawable.basket_counter_round = 2130837587;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Drawable.check = 2130837590;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Drawable.check_icon = 2130837591;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Drawable.common_signin_btn_icon_dark = 2130837594;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Drawable.common_signin_btn_icon_disabled_dark = 2130837595;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Drawable.common_signin_btn_icon_disabled_focus_dark = 2130837596;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Drawable.common_signin_btn_icon_disabled_focus_light = 2130837597;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Drawable.common_signin_btn_icon_disabled_light = 2130837598;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Drawable.common_signin_btn_icon_focus_dark = 2130837599;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Drawable.common_signin_btn_icon_focus_light = 2130837600;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Drawable.common_signin_btn_icon_light = 2130837601;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Drawable.common_signin_btn_icon_normal_dark = 2130837602;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Drawable.common_signin_btn_icon_normal_light = 2130837603;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Drawable.common_signin_btn_icon_pressed_dark = 2130837604;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Drawable.common_signin_btn_icon_pressed_light = 2130837605;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Drawable.common_signin_btn_text_dark = 2130837606;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Drawable.common_signin_btn_text_disabled_dark = 2130837607;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Drawable.common_signin_btn_text_disabled_focus_dark = 2130837608;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Drawable.common_signin_btn_text_disabled_focus_light = 2130837609;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Drawable.common_signin_btn_text_disabled_light = 2130837610;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Drawable.common_signin_btn_text_focus_dark = 2130837611;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Drawable.common_signin_btn_text_focus_light = 2130837612;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Drawable.common_signin_btn_text_light = 2130837613;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Drawable.common_signin_btn_text_normal_dark = 2130837614;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Drawable.common_signin_btn_text_normal_light = 2130837615;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Drawable.common_signin_btn_text_pressed_dark = 2130837616;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Drawable.common_signin_btn_text_pressed_light = 2130837617;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Drawable.counter_bg_image = 2130837619;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Drawable.custom_row_selector_bg = 2130837620;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Drawable.details = 2130837622;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Drawable.editor_bg = 2130837623;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Drawable.filter = 2130837626;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Drawable.ic_plusone_medium_off_client = 2130837632;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Drawable.ic_plusone_small_off_client = 2130837633;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Drawable.ic_plusone_standard_off_client = 2130837634;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Drawable.ic_plusone_tall_off_client = 2130837635;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Drawable.ico_notification = 2130837636;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Drawable.image_loading = 2130837638;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Drawable.iphone_dialog_background = 2130837640;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Drawable.loader = 2130837642;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Drawable.logo_for_preferences = 2130837643;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Drawable.mapping = 2130837645;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Drawable.menu_button = 2130837647;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Drawable.menu_section_additional_bg = 2130837656;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Drawable.navigation_driver_menu = 2130837659;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Drawable.no_photo = 2130837661;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Drawable.numberIcon = 2130837662;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Drawable.pager_darkgray = 2130837663;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Drawable.pager_gray = 2130837664;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Drawable.primary_button_bg = 2130837665;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Drawable.products_image_bg = 2130837668;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Drawable.radio_button = 2130837670;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Drawable.radio_checked = 2130837671;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Drawable.radio_pressed = 2130837672;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Drawable.radio_unchecked = 2130837673;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Drawable.@remove = 2130837678;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Drawable.required_text_star = 2130837679;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Drawable.search_bg = 2130837681;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Drawable.search_close = 2130837682;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Drawable.search_icon = 2130837683;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Drawable.search_mag_icon = 2130837684;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Drawable.secondary_button_bg = 2130837685;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Drawable.secondary_editor_bg = 2130837686;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Drawable.shape_pagging = 2130837697;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Drawable.shape_pagging_current = 2130837698;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Drawable.simple_group_indicator_arrow = 2130837701;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Drawable.simple_group_indicator_arrow_exp = 2130837702;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Drawable.spinner_button_bg = 2130837718;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Drawable.spinner_item = 2130837719;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Drawable.splash = 2130837720;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Drawable.tab_header_selector = 2130837721;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Drawable.tab_header_selector_characteristics = 2130837722;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Drawable.tab_header_selector_description = 2130837723;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Drawable.title = 2130837725;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Drawable.transparent = 2130837726;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Drawable.transparent_row_selector = 2130837727;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.actionBasketButton = 2131427662;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.addToBasketButton = 2131427535;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.additionalMenuTextView = 2131427587;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.addressTextView = 2131427656;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.applyFilterButton = 2131427471;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.arrowImageView = 2131427421;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.authorFilter = 2131427464;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.authorTextView = 2131427465;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.availableShopsButton = 2131427622;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.backButton = 2131427666;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.backToCatalogButton = 2131427414;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.badgesLayout = 2131427454;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.basket = 2131427674;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.basketActions = 2131427625;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.basketEmptyTextView = 2131427411;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.basketLayout = 2131427661;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.brandFilter = 2131427470;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.cardImageView = 2131427588;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.cardNumberTextView = 2131427482;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.catalog = 2131427671;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.categoryImageView = 2131427422;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.categoryLayout = 2131427423;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.categoryNameTextView = 2131427425;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.characteristicNameTextView = 2131427653;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.characteristicValueTextView = 2131427654;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.characteristicsTable = 2131427491;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.clearBasket = 2131427417;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.clearFilter = 2131427472;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.clearFiltersButton = 2131427538;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.commentEditText = 2131427682;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.commentHeader = 2131427431;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.commentText = 2131427432;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.commentsButton = 2131427619;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.container = 2131427675;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.content = 2131427527;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.contentFrame = 2131427690;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.contentLayout = 2131427572;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.countEditText = 2131427617;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.deleteButton = 2131427626;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.deleteImageButton = 2131427624;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.deliveryAddressEditText = 2131427680;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.deliveryInfoTextView = 2131427684;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.deliveryLayout = 2131427447;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.deliveryListView = 2131427449;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.descriptionButton = 2131427536;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.descriptionWebView = 2131427492;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.dialogText = 2131427443;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.dividerLayout = 2131427612;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.drawerLayout = 2131427590;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.edit_latitude = 2131427495;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.edit_longitude = 2131427496;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.edit_radius = 2131427497;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.emailEditText = 2131427479;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.filterHeader = 2131427462;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.filterImageButton = 2131427668;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.filterItem = 2131427461;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.filterLayout = 2131427667;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.filterPanel = 2131427463;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.fragmentContainer = 2131427549;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.fullPriceTextView = 2131427413;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.gallery = 2131427530;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.goToCatalogButton = 2131427630;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.gridView = 2131427623;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.headerLayout = 2131427571;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.headerTextView = 2131427593;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.hybrid = 2131427361;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.iPhoneDialogButton = 2131427502;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.iPhoneDialogCancelButton = 2131427504;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.image = 2131427369;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.imageView = 2131427475;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.inBasketCountText = 2131427664;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.inBasketCountView = 2131427663;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.indicatorImageView = 2131427548;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.itemImageView = 2131427545;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.itemTextView = 2131427547;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.itemsPanel = 2131427416;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.layout = 2131427607;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.layout_root = 2131427563;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.leftDrawer = 2131427591;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.leftHeaderBlock = 2131427665;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.linearLayoutGalleryPager = 2131427531;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.linearLayoutMain = 2131427573;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.listView = 2131427539;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.listViewButton = 2131427574;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.listViewFooter = 2131427562;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.loginEditText = 2131427477;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.login_form = 2131427493;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.logoButton = 2131427434;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.mailEditText = 2131427458;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.mainImageView = 2131427541;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.mainLayout = 2131427570;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.mapLayout = 2131427505;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.mapViewButton = 2131427659;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.menuButton = 2131427660;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.menuDivider = 2131427586;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.menuListView = 2131427584;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.menuPanel = 2131427670;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.messageEditText = 2131427459;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.messageTextView = 2131427501;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.minusButton = 2131427616;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.nameEditText = 2131427517;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.nameTextView = 2131427550;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.negativeButton = 2131427444;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.nextTabButton = 2131427613;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.none = 2131427342;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.normal = 2131427338;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.meldevoLayout = 2131427433;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.oldPriceLayout = 2131427620;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.oldPriceTextView = 2131427621;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.orderButton = 2131427415;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.orderDetailsButton = 2131427677;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.orderInfoText = 2131427608;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.pageItemImageView = 2131427442;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.pager = 2131427655;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.pagingLayout = 2131427441;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.pannelView = 2131427546;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.paramNameTextView = 2131427609;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.paramValueTextView = 2131427610;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.parametersLayout = 2131427537;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.paramsTextView = 2131427453;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.passwordEditText = 2131427566;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.phoneEditText = 2131427524;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.phoneTextView = 2131427657;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.pickUpTextView = 2131427448;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.plusButton = 2131427618;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.positiveButton = 2131427445;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.previewLayout = 2131427542;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.priceFilter = 2131427467;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.priceFromEditText = 2131427468;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.priceLabelTextView = 2131427412;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.priceTextView = 2131427534;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.priceToEditText = 2131427469;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.productImageView = 2131427532;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.productLayout = 2131427424;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.progressBar = 2131427564;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.promoCodeEditText = 2131427681;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.quantityTextView = 2131427540;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.realtabcontent = 2131427430;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.regionInfoTextView = 2131427683;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.registerButton = 2131427568;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.satellite = 2131427362;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.scanCodeButton = 2131427589;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.searchContainer = 2131427678;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.searchEditView = 2131427637;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.searchImage = 2131427636;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.searchImageButton = 2131427533;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.searchRegionLayout = 2131427635;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.selectedImageView = 2131427679;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.selectedLayout = 2131427611;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.sendButton = 2131427460;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.set_geofence = 2131427494;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.shops = 2131427672;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.shopsListView = 2131427529;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.slideImageView = 2131427528;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.sortFilter = 2131427466;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.specialOffers = 2131427673;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.spinner = 2131427473;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.splitter = 2131427628;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.submitButton = 2131427480;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.tabHeaderTextView = 2131427450;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.terrain = 2131427363;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.text = 2131427604;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.textLayout = 2131427627;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.textView = 2131427474;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.text_latitude = 2131427498;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.text_longitude = 2131427499;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.text_radius = 2131427500;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.thankTextView = 2131427456;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.thanksTextView = 2131427676;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.title = 2131427373;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.titleImageView = 2131427451;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.titleSearchView = 2131427452;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.titleTextView = 2131427420;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.txtArticle = 2131427455;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.userNameEditText = 2131427457;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.versionTextView = 2131427435;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.verticalSplitter = 2131427503;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.webView = 2131427592;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.withoutLoginButton = 2131427569;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.workTimeTextView = 2131427658;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Integer.charTableNameWeight = 2131296262;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Integer.charTableValueWeight = 2131296263;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Integer.charTableWeight = 2131296264;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Integer.ga_dispatchPeriod = 2131296261;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Integer.productAdapterVersion = 2131296265;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Integer.regionsAdapterVersion = 2131296266;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Layout.BasketLayout = 2130903065;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Layout.CategoryAdditionalSection = 2130903067;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Layout.CategoryMainSection = 2130903068;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Layout.CategoryProductSection = 2130903069;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Layout.CategorySection = 2130903070;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Layout.CategoryTitleLayout = 2130903071;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Layout.CommentLayout = 2130903077;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Layout.ContactsLayout = 2130903079;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Layout.ControlPaging = 2130903083;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Layout.ControltemPageIndicator = 2130903084;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Layout.CustomAlertLayout = 2130903085;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Layout.DeliveryLayout = 2130903087;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Layout.DescriptionTabHeader = 2130903088;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Layout.DescriptionTabLayout = 2130903089;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Layout.DrawerListItem = 2130903090;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Layout.FakeIds = 2130903091;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Layout.FeedbackLayout = 2130903092;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Layout.FilterItem = 2130903093;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Layout.FilterLayout = 2130903094;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Layout.FilterParameterLayout = 2130903095;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Layout.FilterSelector = 2130903096;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Layout.FragmentCharacteristics = 2130903100;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Layout.FragmentDescription = 2130903101;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Layout.FragmentGeofancing = 2130903102;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Layout.FragmentIPhoneDialog = 2130903103;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Layout.FragmentIPhoneDoubleButtonsDialog = 2130903104;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Layout.FragmentMap = 2130903105;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Layout.FragmentScreenSlideImage = 2130903109;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Layout.FragmentShops = 2130903110;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Layout.GalleryLayout = 2130903111;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Layout.GrouppedProductLayout = 2130903112;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Layout.HistoryDetailLayout = 2130903114;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Layout.HistoryDetailSection = 2130903115;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Layout.HistoryDetailsLayout = 2130903116;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Layout.ImagePreviewControl = 2130903117;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Layout.ItemCustomList = 2130903120;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Layout.ItemDelivery = 2130903121;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Layout.ItemExpandablePanel = 2130903122;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Layout.ListViewFooterLayout = 2130903128;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Layout.Loader = 2130903129;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Layout.LogInLayout = 2130903130;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Layout.MainLayout = 2130903131;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Layout.MainListViewLayout = 2130903132;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Layout.MapLayout = 2130903133;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Layout.Menu = 2130903137;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Layout.MenuSection = 2130903138;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Layout.MfcCardLayout = 2130903139;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Layout.NavigationDrawerMainLayout = 2130903140;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Layout.NavigationDrawerMenuSection = 2130903141;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Layout.NewsSection = 2130903142;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Layout.NoInternetConnectionLayout = 2130903143;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Layout.NotificationBigContentView = 2130903152;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Layout.OrderDetailsLayout = 2130903153;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Layout.OrderInfoLayout = 2130903154;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Layout.PageHeaderLayout = 2130903155;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Layout.PageLayout = 2130903156;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Layout.PagesLayout = 2130903157;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Layout.ParamSection = 2130903158;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Layout.ProductAdditionalSection = 2130903159;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Layout.ProductDescriptionLayout = 2130903160;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Layout.ProductLayout = 2130903161;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Layout.ProductParamSection = 2130903162;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Layout.ProductParamsLayout = 2130903163;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Layout.ProductsAdditionalLayout = 2130903164;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Layout.ProductSection = 2130903165;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Layout.ProductsItemV2 = 2130903166;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Layout.ProductsLayout = 2130903167;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Layout.PushLayout = 2130903169;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Layout.RegionSection = 2130903171;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Layout.RegionsLayout = 2130903172;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Layout.RegistrationLayout = 2130903174;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Layout.RequiredTextView = 2130903175;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Layout.RowCharacteristicTable = 2130903176;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Layout.RowSplitter = 2130903177;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Layout.ScreenSlideActivity = 2130903178;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Layout.SearchViewLayout = 2130903179;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Layout.SelectShopSection = 2130903183;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Layout.ShipmentAndPaymentLayout = 2130903184;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Layout.ShopInfoLayout = 2130903185;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Layout.ShopsInfoListLayout = 2130903186;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Layout.ShopsTabLayout = 2130903187;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Layout.SingleLogoHeader = 2130903188;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Layout.SingleProductsLogo = 2130903189;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Layout.SingleTitleLayout = 2130903190;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Layout.SpecialOfferLayout = 2130903192;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Layout.StartLayout = 2130903194;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Layout.TempGeofanceLayout = 2130903196;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Layout.ThanksLayout = 2130903197;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Layout.TitleLayout = 2130903198;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Layout.TownSection = 2130903199;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Layout.UserDataLayout = 2130903200;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Layout.zxingscanneractivitylayout = 2130903202;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Layout.zxingscannerfragmentlayout = 2130903203;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.ISBNparam = 2131034334;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.SenderID = 2131034352;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.add_to_basket = 2131034243;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.additionalCategoryImageSize = 2131034177;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.additionalCategoryWidth = 2131034182;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.additionalDeliveryText = 2131034351;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.allowSearchRegion = 2131034190;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.allowSearchRegionWidthRegions = 2131034191;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.app_name = 2131034170;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.app_orientation = 2131034165;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.applyFilter = 2131034228;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.articleFormated = 2131034350;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.auth_client_needs_enabling_title = 2131034152;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.auth_client_needs_installation_title = 2131034153;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.auth_client_needs_update_title = 2131034154;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.auth_client_play_services_err_notification_msg = 2131034155;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.auth_client_requested_by_msg = 2131034156;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.auth_client_using_bad_version_title = 2131034151;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.authorParam = 2131034333;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.available = 2131034311;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.backToShopping = 2131034322;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.basketDefaultStateImage = 2131034164;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.basketEmptyStateImage = 2131034161;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.basketEmptyWithoutCountStateImage = 2131034162;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.basketNotEmptyStateImage = 2131034163;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.basketPushTitle = 2131034358;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.basketTitle = 2131034247;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.bindingParam = 2131034335;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.button_set_geofence = 2131034360;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.cardNumberFormatted = 2131034323;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.categoryImageSize = 2131034176;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.categoryWidth = 2131034181;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.clearFilter = 2131034229;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.clearFilters = 2131034292;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.colorParam = 2131034325;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.commentHint = 2131034268;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.commentsButtonFormattedText = 2131034338;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.commentsTitle = 2131034339;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.common_google_play_services_enable_button = 2131034138;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.common_google_play_services_enable_text = 2131034137;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.common_google_play_services_enable_title = 2131034136;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.common_google_play_services_install_button = 2131034135;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.common_google_play_services_install_text_phone = 2131034133;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.common_google_play_services_install_text_tablet = 2131034134;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.common_google_play_services_install_title = 2131034132;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.common_google_play_services_invalid_account_text = 2131034144;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.common_google_play_services_invalid_account_title = 2131034143;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.common_google_play_services_network_error_text = 2131034142;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.common_google_play_services_network_error_title = 2131034141;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.common_google_play_services_unknown_issue = 2131034145;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.common_google_play_services_unsupported_text = 2131034147;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.common_google_play_services_unsupported_title = 2131034146;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.common_google_play_services_update_button = 2131034148;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.common_google_play_services_update_text = 2131034140;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.common_google_play_services_update_title = 2131034139;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.common_signin_button_text = 2131034149;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.common_signin_button_text_long = 2131034150;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.companyId = 2131034169;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.contactsTitle = 2131034280;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.countryParam = 2131034329;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.createOrder = 2131034250;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.currency = 2131034239;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.defaultDeliveryMessage = 2131034282;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.defaultLatitude = 2131034159;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.defaultLongitude = 2131034160;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.defaultUnit = 2131034308;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.deliveryAddressHint = 2131034269;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.deliveryEms = 2131034317;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.deliveryOnAddress = 2131034316;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.deliveryPost = 2131034318;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.deliveryPriceFormatted = 2131034294;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.deliveryVariants = 2131034197;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.deliveryVariantsTitle = 2131034313;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.delivery_text = 2131034357;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.delivery_title = 2131034356;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.description = 2131034276;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.displayCategories = 2131034175;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.displayCategoriesImages = 2131034210;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.emailTitle = 2131034283;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.empty_basket = 2131034245;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.extractParam = 2131034330;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.feedbackThankMessage = 2131034289;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.feedbackTitle = 2131034285;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.filter = 2131034227;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.filterByAuthor = 2131034226;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.filterByParams = 2131034225;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.fortressParam = 2131034328;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.freeShipping = 2131034293;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.ga_trackingId = 2131034158;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.goToCatalogMessage = 2131034296;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.grouppedProductImageSize = 2131034168;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.hideEmailInputForAuthorizedUser = 2131034205;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.hideSearchBarOnMainCategoryView = 2131034167;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.isAuthorFilterEnabled = 2131034217;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.isAuthorizationEnabled = 2131034193;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.isBannerClickable = 2131034174;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.isBannerEnabled = 2131034173;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.isBasketItemCounterEnabled = 2131034218;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.isBrandsFilterEnabled = 2131034215;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.isCategoriesImageBgTransparent = 2131034186;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.isCategoryImageBgColorful = 2131034192;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.isCategorySectionArrowVisible = 2131034187;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.isFeedbackEnabled = 2131034204;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.isGeofencingEnabled = 2131034200;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.isParamsFilterEnabled = 2131034216;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.isProductFilterEnabled = 2131034214;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.isProductGrouppedByParams = 2131034189;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.isProductSectionArrowVisible = 2131034188;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.isPushEnabled = 2131034194;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.isQuantityOnProductViewEnabled = 2131034195;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.isSearchOnHeaderEnabled = 2131034209;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.isSearchOnTitleEnabled = 2131034208;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.isSearchViewOnGrouppedProductEnabled = 2131034202;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.isSelectRegionEnabled = 2131034185;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.lastPush = 2131034220;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.library_name = 2131034157;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.listView = 2131034274;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.loading = 2131034264;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.login = 2131034299;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.loginHint = 2131034297;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.logout = 2131034306;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.mailHint = 2131034267;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.mapView = 2131034275;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.menuItems = 2131034221;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.menuitem_basket = 2131034246;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.menuitem_catalog = 2131034252;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.menuitem_contacts = 2131034257;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.menuitem_delivery = 2131034262;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.menuitem_exit = 2131034254;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.menuitem_main = 2131034251;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.menuitem_map = 2131034253;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.menuitem_mfc_card = 2131034260;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.menuitem_pushes = 2131034263;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.menuitem_qr_code_scanner = 2131034259;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.menuitem_rss = 2131034255;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.menuitem_select_region = 2131034258;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.menuitem_shipment_and_payment = 2131034261;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.message = 2131034288;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.mfcCard = 2131034321;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.nameHint = 2131034265;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.needCheckProductInShops = 2131034196;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.newsTitle = 2131034256;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.noInternetAccessMessage = 2131034281;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.notSetMessage = 2131034295;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.ok = 2131034248;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.orderDetails = 2131034242;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.orderDetailsTitle = 2131034279;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.ordersHistory = 2131034307;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.ordersHistoryTitle = 2131034309;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.otherCity = 2131034354;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.pageExtentParam = 2131034337;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.parameters = 2131034277;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.paramsNotSetMessage = 2131034291;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.passwordHint = 2131034298;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.passwordsdosntmatch = 2131034353;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.phoneFormated = 2131034273;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.phoneHint = 2131034266;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.price = 2131034240;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.priceFormat = 2131034238;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.productGalleryImageSize = 2131034180;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.productImageSize = 2131034179;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.productPreviewSize = 2131034178;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.productPriceFormatted = 2131034236;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.product_description = 2131034241;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.product_section_delete_btn_text = 2131034355;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.product_was_added = 2131034244;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.profile = 2131034304;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.profileTitle = 2131034305;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.promoCodeHint = 2131034270;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.publisherParam = 2131034331;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.pushConnectionString = 2131034198;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.pushNotificationHubPath = 2131034199;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.pushTitle = 2131034310;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.regionId = 2131034171;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.regionName = 2131034172;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.regionQuestionFormat = 2131034231;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.register = 2131034300;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.registerTitle = 2131034301;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.registration = 2131034302;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.scan = 2131034324;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.scanErrorMessageFormatted = 2131034320;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.scanMessage = 2131034319;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.screen_type = 2131034166;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.search = 2131034230;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.search_no_result = 2131034290;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.second_delivery_text = 2131034359;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.selectBrand = 2131034222;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.selectItemErrorMessageFormatted = 2131034271;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.selectPrice = 2131034224;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.selectProductFormatted = 2131034235;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.selectRegion = 2131034234;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.selectSort = 2131034223;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.selectedCityFormatted = 2131034232;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.selectedCityTitleFormatted = 2131034233;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.send = 2131034287;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.seriesParam = 2131034332;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.shipmentAndPaymentTitle = 2131034278;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.shopsTitle = 2131034312;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.showAllShops = 2131034206;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.showDeleteButton = 2131034207;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.showParamsOnProduct = 2131034212;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.showParamsOnProductSection = 2131034213;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.showProductsOnCategoryActivity = 2131034203;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.sortDefaultAsc = 2131034346;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.sortDefaultDesc = 2131034347;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.sortNameAsc = 2131034342;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.sortNameDesc = 2131034343;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.sortNoneValue = 2131034348;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.sortPriceAsc = 2131034340;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.sortPriceDesc = 2131034341;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.sortYamarketAsc = 2131034344;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.sortYamarketDesc = 2131034345;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.specialOffers = 2131034349;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.sugarParam = 2131034326;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.summary = 2131034249;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.takeAway = 2131034315;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.takeAwayFormated = 2131034314;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.thanksMessage = 2131034272;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.useProductImagesForCategories = 2131034183;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.useProductImagesForMainCatalog = 2131034184;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.useProductTitleInHeader = 2131034219;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.usePromocode = 2131034211;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.useSimpleProductScreen = 2131034201;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.volumeParam = 2131034327;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.websiteTitle = 2131034284;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.withoutRegistration = 2131034303;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.writeMessage = 2131034286;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.yearParam = 2131034336;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.yes = 2131034237;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Style.Theme_Meldevo = 2131231042;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Style.Theme_Splash = 2131231041;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Style.button = 2131231070;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Style.button_iphone_dialog = 2131231072;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Style.button_iphone_dialog_ok = 2131231075;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Style.center_text = 2131231066;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Style.control = 2131231078;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Style.control_expandable_panel = 2131231077;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Style.control_expandable_panel_text = 2131231076;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Style.delivery_header = 2131231067;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Style.dialog_no_border = 2131231044;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Style.editor_text = 2131231052;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Style.filter_header = 2131231055;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Style.filter_item = 2131231056;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Style.left_gravity_text = 2131231068;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Style.main_category_text = 2131231046;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Style.normal_text = 2131231048;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Style.normal_text_char_table_row = 2131231060;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Style.normal_text_char_table_row_name = 2131231061;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Style.normal_text_char_table_row_value = 2131231062;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Style.normal_text_description = 2131231059;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Style.normal_text_iphone_dialog = 2131231071;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Style.normal_text_iphone_dialog_header = 2131231073;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Style.normal_text_iphone_dialog_text = 2131231074;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Style.normal_text_tab_header = 2131231058;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Style.normal_text_title = 2131231063;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Style.page_title_text = 2131231050;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Style.price_text = 2131231049;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Style.primary_button_style = 2131231043;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Style.required_text_view = 2131231069;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Style.screen_normal_text = 2131231038;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Style.screen_price_text = 2131231039;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Style.screen_spinner = 2131231040;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Style.secondary_button_style = 2131231045;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Style.secondary_editor_text = 2131231051;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Style.selector_text = 2131231047;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Style.spinner_button_style = 2131231053;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Style.start_screen_button_text = 2131231057;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Style.text_product_item_price = 2131231065;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Style.text_product_item_title = 2131231064;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Style.title_search_view_style = 2131231054;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Styleable.ExpandablePannel = global::Meldevo.CoffeeShop.GoogleAndroid.Resource.Styleable.ExpandablePannel;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Styleable.ExpandablePannel_text = 0;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Styleable.MapAttrs = global::Meldevo.CoffeeShop.GoogleAndroid.Resource.Styleable.MapAttrs;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Styleable.MapAttrs_cameraBearing = 1;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Styleable.MapAttrs_cameraTargetLat = 2;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Styleable.MapAttrs_cameraTargetLng = 3;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Styleable.MapAttrs_cameraTilt = 4;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Styleable.MapAttrs_cameraZoom = 5;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Styleable.MapAttrs_mapType = 0;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Styleable.MapAttrs_uiCompass = 6;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Styleable.MapAttrs_uiRotateGestures = 7;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Styleable.MapAttrs_uiScrollGestures = 8;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Styleable.MapAttrs_uiTiltGestures = 9;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Styleable.MapAttrs_uiZoomControls = 10;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Styleable.MapAttrs_uiZoomGestures = 11;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Styleable.MapAttrs_useViewLifecycle = 12;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Styleable.MapAttrs_zOrderOnTop = 13;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Styleable.RequiredTextView = global::Meldevo.CoffeeShop.GoogleAndroid.Resource.Styleable.RequiredTextView;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Styleable.RequiredTextView_text_size = 1;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Styleable.RequiredTextView_text_value = 0;
		}
		
		public partial class Array
		{
			
			// aapt resource value: 0x7f0c0003
			public const int GenderSpinnerArray = 2131492867;
			
			// aapt resource value: 0x7f0c0004
			public const int ProfessionArray = 2131492868;
			
			// aapt resource value: 0x7f0c0005
			public const int SecretQuestionSpinnerArray = 2131492869;
			
			// aapt resource value: 0x7f0c0006
			public const int genders_array = 2131492870;
			
			// aapt resource value: 0x7f0c0007
			public const int profession_array = 2131492871;
			
			// aapt resource value: 0x7f0c0008
			public const int secret_question_array = 2131492872;
			
			static Array() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Array()
			{
			}
		}
		
		public partial class Color
		{
			
			// aapt resource value: 0x7f0a009f
			public const int cb_material_button_background_color = 2131361951;
			
			// aapt resource value: 0x7f0a00a0
			public const int red = 2131361952;
			
			static Color() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Color()
			{
			}
		}
		
		public partial class Styleable
		{
			
			// aapt resource value: { 0x7f0100e1 }
			public static int[] ExpandablePannel = new int[] {
					2130772193};
			
			// aapt resource value: 0
			public const int ExpandablePannel_text = 0;
			
			// aapt resource value: { 0x7f0100d1, 0x7f0100d2, 0x7f0100d3, 0x7f0100d4, 0x7f0100d5, 0x7f0100d6, 0x7f0100d7, 0x7f0100d8, 0x7f0100d9, 0x7f0100da, 0x7f0100db, 0x7f0100dc, 0x7f0100dd, 0x7f0100de }
			public static int[] MapAttrs = new int[] {
					2130772177,
					2130772178,
					2130772179,
					2130772180,
					2130772181,
					2130772182,
					2130772183,
					2130772184,
					2130772185,
					2130772186,
					2130772187,
					2130772188,
					2130772189,
					2130772190};
			
			// aapt resource value: 0
			public const int MapAttrs_mapType = 0;
			
			// aapt resource value: 1
			public const int MapAttrs_cameraBearing = 1;
			
			// aapt resource value: 2
			public const int MapAttrs_cameraTargetLat = 2;
			
			// aapt resource value: 3
			public const int MapAttrs_cameraTargetLng = 3;
			
			// aapt resource value: 4
			public const int MapAttrs_cameraTilt = 4;
			
			// aapt resource value: 5
			public const int MapAttrs_cameraZoom = 5;
			
			// aapt resource value: 6
			public const int MapAttrs_uiCompass = 6;
			
			// aapt resource value: 7
			public const int MapAttrs_uiRotateGestures = 7;
			
			// aapt resource value: 8
			public const int MapAttrs_uiScrollGestures = 8;
			
			// aapt resource value: 9
			public const int MapAttrs_uiTiltGestures = 9;
			
			// aapt resource value: 10
			public const int MapAttrs_uiZoomControls = 10;
			
			// aapt resource value: 11
			public const int MapAttrs_uiZoomGestures = 11;
			
			// aapt resource value: 12
			public const int MapAttrs_useViewLifecycle = 12;
			
			// aapt resource value: 13
			public const int MapAttrs_zOrderOnTop = 13;
			
			// aapt resource value: { 0x7f0100df, 0x7f0100e0 }
			public static int[] RequiredTextView = new int[] {
					2130772191,
					2130772192};
			
			// aapt resource value: 1
			public const int RequiredTextView_text_size = 1;
			
			// aapt resource value: 0
			public const int RequiredTextView_text_value = 0;
			
			static Styleable() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Styleable()
			{
			}
		}
	}
}
#pragma warning restore 1591
