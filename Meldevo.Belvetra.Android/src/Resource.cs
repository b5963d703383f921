#pragma warning disable 1591

namespace Meldevo.Belvetra.Android
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
	public class Resource
	{
		static Resource()
		{
			global::Android.Runtime.ResourceIdManager.UpdateIdValues();
		}
		
		public static void UpdateIdValues()
		{
			global::ByteSmith.WindowsAzure.Messaging.Resource.String.library_name = global::Meldevo.Belvetra.Android.Resource.String.library_name;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Attribute.cameraBearing = global::Meldevo.Belvetra.Android.Resource.Attribute.cameraBearing;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Attribute.cameraTargetLat = global::Meldevo.Belvetra.Android.Resource.Attribute.cameraTargetLat;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Attribute.cameraTargetLng = global::Meldevo.Belvetra.Android.Resource.Attribute.cameraTargetLng;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Attribute.cameraTilt = global::Meldevo.Belvetra.Android.Resource.Attribute.cameraTilt;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Attribute.cameraZoom = global::Meldevo.Belvetra.Android.Resource.Attribute.cameraZoom;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Attribute.mapType = global::Meldevo.Belvetra.Android.Resource.Attribute.mapType;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Attribute.uiCompass = global::Meldevo.Belvetra.Android.Resource.Attribute.uiCompass;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Attribute.uiRotateGestures = global::Meldevo.Belvetra.Android.Resource.Attribute.uiRotateGestures;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Attribute.uiScrollGestures = global::Meldevo.Belvetra.Android.Resource.Attribute.uiScrollGestures;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Attribute.uiTiltGestures = global::Meldevo.Belvetra.Android.Resource.Attribute.uiTiltGestures;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Attribute.uiZoomControls = global::Meldevo.Belvetra.Android.Resource.Attribute.uiZoomControls;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Attribute.uiZoomGestures = global::Meldevo.Belvetra.Android.Resource.Attribute.uiZoomGestures;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Attribute.useViewLifecycle = global::Meldevo.Belvetra.Android.Resource.Attribute.useViewLifecycle;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Attribute.zOrderOnTop = global::Meldevo.Belvetra.Android.Resource.Attribute.zOrderOnTop;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Boolean.ga_autoActivityTracking = global::Meldevo.Belvetra.Android.Resource.Boolean.ga_autoActivityTracking;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Boolean.ga_reportUncaughtExceptions = global::Meldevo.Belvetra.Android.Resource.Boolean.ga_reportUncaughtExceptions;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Color.common_action_bar_splitter = global::Meldevo.Belvetra.Android.Resource.Color.common_action_bar_splitter;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Color.common_signin_btn_dark_text_default = global::Meldevo.Belvetra.Android.Resource.Color.common_signin_btn_dark_text_default;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Color.common_signin_btn_dark_text_disabled = global::Meldevo.Belvetra.Android.Resource.Color.common_signin_btn_dark_text_disabled;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Color.common_signin_btn_dark_text_focused = global::Meldevo.Belvetra.Android.Resource.Color.common_signin_btn_dark_text_focused;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Color.common_signin_btn_dark_text_pressed = global::Meldevo.Belvetra.Android.Resource.Color.common_signin_btn_dark_text_pressed;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Color.common_signin_btn_default_background = global::Meldevo.Belvetra.Android.Resource.Color.common_signin_btn_default_background;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Color.common_signin_btn_light_text_default = global::Meldevo.Belvetra.Android.Resource.Color.common_signin_btn_light_text_default;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Color.common_signin_btn_light_text_disabled = global::Meldevo.Belvetra.Android.Resource.Color.common_signin_btn_light_text_disabled;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Color.common_signin_btn_light_text_focused = global::Meldevo.Belvetra.Android.Resource.Color.common_signin_btn_light_text_focused;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Color.common_signin_btn_light_text_pressed = global::Meldevo.Belvetra.Android.Resource.Color.common_signin_btn_light_text_pressed;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Color.common_signin_btn_text_dark = global::Meldevo.Belvetra.Android.Resource.Color.common_signin_btn_text_dark;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Color.common_signin_btn_text_light = global::Meldevo.Belvetra.Android.Resource.Color.common_signin_btn_text_light;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Color.main_app_color = global::Meldevo.Belvetra.Android.Resource.Color.main_app_color;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Color.menu_bg_color = global::Meldevo.Belvetra.Android.Resource.Color.menu_bg_color;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Color.menu_divider_color = global::Meldevo.Belvetra.Android.Resource.Color.menu_divider_color;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Color.normal_text_color = global::Meldevo.Belvetra.Android.Resource.Color.normal_text_color;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Color.page_title_color = global::Meldevo.Belvetra.Android.Resource.Color.page_title_color;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Color.pressed_color = global::Meldevo.Belvetra.Android.Resource.Color.pressed_color;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Color.price_color = global::Meldevo.Belvetra.Android.Resource.Color.price_color;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Color.price_color_on_product_act = global::Meldevo.Belvetra.Android.Resource.Color.price_color_on_product_act;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Color.primary_button_text_color = global::Meldevo.Belvetra.Android.Resource.Color.primary_button_text_color;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Color.product_image_bg = global::Meldevo.Belvetra.Android.Resource.Color.product_image_bg;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Color.product_image_border_color = global::Meldevo.Belvetra.Android.Resource.Color.product_image_border_color;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Color.search_bg_color = global::Meldevo.Belvetra.Android.Resource.Color.search_bg_color;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Color.search_textbox_bg_color = global::Meldevo.Belvetra.Android.Resource.Color.search_textbox_bg_color;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Color.search_textbox_hint_color = global::Meldevo.Belvetra.Android.Resource.Color.search_textbox_hint_color;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Color.search_textbox_text_color = global::Meldevo.Belvetra.Android.Resource.Color.search_textbox_text_color;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Color.secondary_button_text_color = global::Meldevo.Belvetra.Android.Resource.Color.secondary_button_text_color;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Color.selector_divider_color = global::Meldevo.Belvetra.Android.Resource.Color.selector_divider_color;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Color.selector_pressed_color = global::Meldevo.Belvetra.Android.Resource.Color.selector_pressed_color;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Color.selector_text_color = global::Meldevo.Belvetra.Android.Resource.Color.selector_text_color;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Color.shadow_color = global::Meldevo.Belvetra.Android.Resource.Color.shadow_color;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Color.title_color = global::Meldevo.Belvetra.Android.Resource.Color.title_color;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Color.window_bg_color = global::Meldevo.Belvetra.Android.Resource.Color.window_bg_color;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Drawable.active_primary_bg = global::Meldevo.Belvetra.Android.Resource.Drawable.active_primary_bg;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Drawable.add_to_basket = global::Meldevo.Belvetra.Android.Resource.Drawable.add_to_basket;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Drawable.arrow = global::Meldevo.Belvetra.Android.Resource.Drawable.arrow;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Drawable.common_signin_btn_icon_dark = global::Meldevo.Belvetra.Android.Resource.Drawable.common_signin_btn_icon_dark;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Drawable.common_signin_btn_icon_disabled_dark = global::Meldevo.Belvetra.Android.Resource.Drawable.common_signin_btn_icon_disabled_dark;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Drawable.common_signin_btn_icon_disabled_focus_dark = global::Meldevo.Belvetra.Android.Resource.Drawable.common_signin_btn_icon_disabled_focus_dark;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Drawable.common_signin_btn_icon_disabled_focus_light = global::Meldevo.Belvetra.Android.Resource.Drawable.common_signin_btn_icon_disabled_focus_light;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Drawable.common_signin_btn_icon_disabled_light = global::Meldevo.Belvetra.Android.Resource.Drawable.common_signin_btn_icon_disabled_light;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Drawable.common_signin_btn_icon_focus_dark = global::Meldevo.Belvetra.Android.Resource.Drawable.common_signin_btn_icon_focus_dark;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Drawable.common_signin_btn_icon_focus_light = global::Meldevo.Belvetra.Android.Resource.Drawable.common_signin_btn_icon_focus_light;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Drawable.common_signin_btn_icon_light = global::Meldevo.Belvetra.Android.Resource.Drawable.common_signin_btn_icon_light;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Drawable.common_signin_btn_icon_normal_dark = global::Meldevo.Belvetra.Android.Resource.Drawable.common_signin_btn_icon_normal_dark;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Drawable.common_signin_btn_icon_normal_light = global::Meldevo.Belvetra.Android.Resource.Drawable.common_signin_btn_icon_normal_light;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Drawable.common_signin_btn_icon_pressed_dark = global::Meldevo.Belvetra.Android.Resource.Drawable.common_signin_btn_icon_pressed_dark;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Drawable.common_signin_btn_icon_pressed_light = global::Meldevo.Belvetra.Android.Resource.Drawable.common_signin_btn_icon_pressed_light;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Drawable.common_signin_btn_text_dark = global::Meldevo.Belvetra.Android.Resource.Drawable.common_signin_btn_text_dark;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Drawable.common_signin_btn_text_disabled_dark = global::Meldevo.Belvetra.Android.Resource.Drawable.common_signin_btn_text_disabled_dark;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Drawable.common_signin_btn_text_disabled_focus_dark = global::Meldevo.Belvetra.Android.Resource.Drawable.common_signin_btn_text_disabled_focus_dark;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Drawable.common_signin_btn_text_disabled_focus_light = global::Meldevo.Belvetra.Android.Resource.Drawable.common_signin_btn_text_disabled_focus_light;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Drawable.common_signin_btn_text_disabled_light = global::Meldevo.Belvetra.Android.Resource.Drawable.common_signin_btn_text_disabled_light;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Drawable.common_signin_btn_text_focus_dark = global::Meldevo.Belvetra.Android.Resource.Drawable.common_signin_btn_text_focus_dark;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Drawable.common_signin_btn_text_focus_light = global::Meldevo.Belvetra.Android.Resource.Drawable.common_signin_btn_text_focus_light;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Drawable.common_signin_btn_text_light = global::Meldevo.Belvetra.Android.Resource.Drawable.common_signin_btn_text_light;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Drawable.common_signin_btn_text_normal_dark = global::Meldevo.Belvetra.Android.Resource.Drawable.common_signin_btn_text_normal_dark;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Drawable.common_signin_btn_text_normal_light = global::Meldevo.Belvetra.Android.Resource.Drawable.common_signin_btn_text_normal_light;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Drawable.common_signin_btn_text_pressed_dark = global::Meldevo.Belvetra.Android.Resource.Drawable.common_signin_btn_text_pressed_dark;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Drawable.common_signin_btn_text_pressed_light = global::Meldevo.Belvetra.Android.Resource.Drawable.common_signin_btn_text_pressed_light;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Drawable.custom_row_selector_bg = global::Meldevo.Belvetra.Android.Resource.Drawable.custom_row_selector_bg;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Drawable.details = global::Meldevo.Belvetra.Android.Resource.Drawable.details;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Drawable.editor_bg = global::Meldevo.Belvetra.Android.Resource.Drawable.editor_bg;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Drawable.loader = global::Meldevo.Belvetra.Android.Resource.Drawable.loader;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Drawable.logo_for_preferences = global::Meldevo.Belvetra.Android.Resource.Drawable.logo_for_preferences;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Drawable.mappin = global::Meldevo.Belvetra.Android.Resource.Drawable.mappin;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Drawable.menu_button = global::Meldevo.Belvetra.Android.Resource.Drawable.menu_button;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Drawable.no_photo = global::Meldevo.Belvetra.Android.Resource.Drawable.no_photo;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Drawable.pager_darkgray = global::Meldevo.Belvetra.Android.Resource.Drawable.pager_darkgray;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Drawable.pager_gray = global::Meldevo.Belvetra.Android.Resource.Drawable.pager_gray;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Drawable.primary_button_bg = global::Meldevo.Belvetra.Android.Resource.Drawable.primary_button_bg;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Drawable.products_image_bg = global::Meldevo.Belvetra.Android.Resource.Drawable.products_image_bg;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Drawable.radio_button = global::Meldevo.Belvetra.Android.Resource.Drawable.radio_button;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Drawable.radio_checked = global::Meldevo.Belvetra.Android.Resource.Drawable.radio_checked;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Drawable.radio_pressed = global::Meldevo.Belvetra.Android.Resource.Drawable.radio_pressed;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Drawable.radio_unchecked = global::Meldevo.Belvetra.Android.Resource.Drawable.radio_unchecked;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Drawable.remove = global::Meldevo.Belvetra.Android.Resource.Drawable.remove;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Drawable.search_bg = global::Meldevo.Belvetra.Android.Resource.Drawable.search_bg;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Drawable.search_close = global::Meldevo.Belvetra.Android.Resource.Drawable.search_close;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Drawable.search_icon = global::Meldevo.Belvetra.Android.Resource.Drawable.search_icon;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Drawable.secondary_button_bg = global::Meldevo.Belvetra.Android.Resource.Drawable.secondary_button_bg;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Drawable.secondary_editor_bg = global::Meldevo.Belvetra.Android.Resource.Drawable.secondary_editor_bg;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Drawable.spinner_button_bg = global::Meldevo.Belvetra.Android.Resource.Drawable.spinner_button_bg;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Drawable.spinner_item = global::Meldevo.Belvetra.Android.Resource.Drawable.spinner_item;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Drawable.splash = global::Meldevo.Belvetra.Android.Resource.Drawable.splash;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Drawable.title = global::Meldevo.Belvetra.Android.Resource.Drawable.title;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Drawable.transparent = global::Meldevo.Belvetra.Android.Resource.Drawable.transparent;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Drawable.transparent_row_selector = global::Meldevo.Belvetra.Android.Resource.Drawable.transparent_row_selector;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.addToBasketButton = global::Meldevo.Belvetra.Android.Resource.Id.addToBasketButton;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.addressTextView = global::Meldevo.Belvetra.Android.Resource.Id.addressTextView;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.arrowImageView = global::Meldevo.Belvetra.Android.Resource.Id.arrowImageView;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.availableShopsButton = global::Meldevo.Belvetra.Android.Resource.Id.availableShopsButton;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.backToCatalogButton = global::Meldevo.Belvetra.Android.Resource.Id.backToCatalogButton;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.badgesLayout = global::Meldevo.Belvetra.Android.Resource.Id.badgesLayout;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.basketActions = global::Meldevo.Belvetra.Android.Resource.Id.basketActions;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.basketEmptyTextView = global::Meldevo.Belvetra.Android.Resource.Id.basketEmptyTextView;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.cardImageView = global::Meldevo.Belvetra.Android.Resource.Id.cardImageView;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.cardNumberTextView = global::Meldevo.Belvetra.Android.Resource.Id.cardNumberTextView;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.categoryImageView = global::Meldevo.Belvetra.Android.Resource.Id.categoryImageView;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.categoryLayout = global::Meldevo.Belvetra.Android.Resource.Id.categoryLayout;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.categoryNameTextView = global::Meldevo.Belvetra.Android.Resource.Id.categoryNameTextView;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.clearFiltersButton = global::Meldevo.Belvetra.Android.Resource.Id.clearFiltersButton;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.commentEditText = global::Meldevo.Belvetra.Android.Resource.Id.commentEditText;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.contentFrame = global::Meldevo.Belvetra.Android.Resource.Id.contentFrame;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.contentLayout = global::Meldevo.Belvetra.Android.Resource.Id.contentLayout;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.countEditText = global::Meldevo.Belvetra.Android.Resource.Id.countEditText;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.deleteImageButton = global::Meldevo.Belvetra.Android.Resource.Id.deleteImageButton;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.deliveryAddressEditText = global::Meldevo.Belvetra.Android.Resource.Id.deliveryAddressEditText;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.deliveryInfoTextView = global::Meldevo.Belvetra.Android.Resource.Id.deliveryInfoTextView;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.descriptionButton = global::Meldevo.Belvetra.Android.Resource.Id.descriptionButton;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.descriptionWebView = global::Meldevo.Belvetra.Android.Resource.Id.descriptionWebView;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.dialogText = global::Meldevo.Belvetra.Android.Resource.Id.dialogText;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.dividerLayout = global::Meldevo.Belvetra.Android.Resource.Id.dividerLayout;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.emailEditText = global::Meldevo.Belvetra.Android.Resource.Id.emailEditText;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.fullPriceTextView = global::Meldevo.Belvetra.Android.Resource.Id.fullPriceTextView;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.gallery = global::Meldevo.Belvetra.Android.Resource.Id.gallery;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.goToCatalogButton = global::Meldevo.Belvetra.Android.Resource.Id.goToCatalogButton;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.gridView = global::Meldevo.Belvetra.Android.Resource.Id.gridView;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.headerLayout = global::Meldevo.Belvetra.Android.Resource.Id.headerLayout;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.headerTextView = global::Meldevo.Belvetra.Android.Resource.Id.headerTextView;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.hybrid = global::Meldevo.Belvetra.Android.Resource.Id.hybrid;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.image = global::Meldevo.Belvetra.Android.Resource.Id.image;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.itemsPanel = global::Meldevo.Belvetra.Android.Resource.Id.itemsPanel;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.layout = global::Meldevo.Belvetra.Android.Resource.Id.layout;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.layout_root = global::Meldevo.Belvetra.Android.Resource.Id.layout_root;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.linearLayoutGalleryPager = global::Meldevo.Belvetra.Android.Resource.Id.linearLayoutGalleryPager;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.listView = global::Meldevo.Belvetra.Android.Resource.Id.listView;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.listViewButton = global::Meldevo.Belvetra.Android.Resource.Id.listViewButton;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.listViewFooter = global::Meldevo.Belvetra.Android.Resource.Id.listViewFooter;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.loginEditText = global::Meldevo.Belvetra.Android.Resource.Id.loginEditText;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.logoButton = global::Meldevo.Belvetra.Android.Resource.Id.logoButton;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.mailEditText = global::Meldevo.Belvetra.Android.Resource.Id.mailEditText;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.mainLayout = global::Meldevo.Belvetra.Android.Resource.Id.mainLayout;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.mapLayout = global::Meldevo.Belvetra.Android.Resource.Id.mapLayout;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.mapViewButton = global::Meldevo.Belvetra.Android.Resource.Id.mapViewButton;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.menuButton = global::Meldevo.Belvetra.Android.Resource.Id.menuButton;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.menuListView = global::Meldevo.Belvetra.Android.Resource.Id.menuListView;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.messageEditText = global::Meldevo.Belvetra.Android.Resource.Id.messageEditText;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.minusButton = global::Meldevo.Belvetra.Android.Resource.Id.minusButton;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.nameEditText = global::Meldevo.Belvetra.Android.Resource.Id.nameEditText;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.nameTextView = global::Meldevo.Belvetra.Android.Resource.Id.nameTextView;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.negativeButton = global::Meldevo.Belvetra.Android.Resource.Id.negativeButton;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.nextTabButton = global::Meldevo.Belvetra.Android.Resource.Id.nextTabButton;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.none = global::Meldevo.Belvetra.Android.Resource.Id.none;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.normal = global::Meldevo.Belvetra.Android.Resource.Id.normal;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.oldPriceLayout = global::Meldevo.Belvetra.Android.Resource.Id.oldPriceLayout;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.oldPriceTextView = global::Meldevo.Belvetra.Android.Resource.Id.oldPriceTextView;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.orderButton = global::Meldevo.Belvetra.Android.Resource.Id.orderButton;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.orderDetailsButton = global::Meldevo.Belvetra.Android.Resource.Id.orderDetailsButton;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.paramNameTextView = global::Meldevo.Belvetra.Android.Resource.Id.paramNameTextView;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.paramValueTextView = global::Meldevo.Belvetra.Android.Resource.Id.paramValueTextView;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.parametersLayout = global::Meldevo.Belvetra.Android.Resource.Id.parametersLayout;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.passwordEditText = global::Meldevo.Belvetra.Android.Resource.Id.passwordEditText;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.phoneEditText = global::Meldevo.Belvetra.Android.Resource.Id.phoneEditText;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.phoneTextView = global::Meldevo.Belvetra.Android.Resource.Id.phoneTextView;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.plusButton = global::Meldevo.Belvetra.Android.Resource.Id.plusButton;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.positiveButton = global::Meldevo.Belvetra.Android.Resource.Id.positiveButton;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.priceLabelTextView = global::Meldevo.Belvetra.Android.Resource.Id.priceLabelTextView;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.priceTextView = global::Meldevo.Belvetra.Android.Resource.Id.priceTextView;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.productImageView = global::Meldevo.Belvetra.Android.Resource.Id.productImageView;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.productLayout = global::Meldevo.Belvetra.Android.Resource.Id.productLayout;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.progressBar = global::Meldevo.Belvetra.Android.Resource.Id.progressBar;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.quantityTextView = global::Meldevo.Belvetra.Android.Resource.Id.quantityTextView;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.regionInfoTextView = global::Meldevo.Belvetra.Android.Resource.Id.regionInfoTextView;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.registerButton = global::Meldevo.Belvetra.Android.Resource.Id.registerButton;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.satellite = global::Meldevo.Belvetra.Android.Resource.Id.satellite;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.scanCodeButton = global::Meldevo.Belvetra.Android.Resource.Id.scanCodeButton;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.searchEditView = global::Meldevo.Belvetra.Android.Resource.Id.searchEditView;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.searchImage = global::Meldevo.Belvetra.Android.Resource.Id.searchImage;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.searchImageButton = global::Meldevo.Belvetra.Android.Resource.Id.searchImageButton;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.searchRegionLayout = global::Meldevo.Belvetra.Android.Resource.Id.searchRegionLayout;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.selectedLayout = global::Meldevo.Belvetra.Android.Resource.Id.selectedLayout;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.sendButton = global::Meldevo.Belvetra.Android.Resource.Id.sendButton;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.spinner = global::Meldevo.Belvetra.Android.Resource.Id.spinner;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.submitButton = global::Meldevo.Belvetra.Android.Resource.Id.submitButton;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.terrain = global::Meldevo.Belvetra.Android.Resource.Id.terrain;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.text = global::Meldevo.Belvetra.Android.Resource.Id.text;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.textView = global::Meldevo.Belvetra.Android.Resource.Id.textView;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.thankTextView = global::Meldevo.Belvetra.Android.Resource.Id.thankTextView;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.thanksTextView = global::Meldevo.Belvetra.Android.Resource.Id.thanksTextView;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.title = global::Meldevo.Belvetra.Android.Resource.Id.title;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.titleTextView = global::Meldevo.Belvetra.Android.Resource.Id.titleTextView;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.userNameEditText = global::Meldevo.Belvetra.Android.Resource.Id.userNameEditText;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.versionTextView = global::Meldevo.Belvetra.Android.Resource.Id.versionTextView;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.webView = global::Meldevo.Belvetra.Android.Resource.Id.webView;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.withoutLoginButton = global::Meldevo.Belvetra.Android.Resource.Id.withoutLoginButton;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.workTimeTextView = global::Meldevo.Belvetra.Android.Resource.Id.workTimeTextView;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Integer.ga_dispatchPeriod = global::Meldevo.Belvetra.Android.Resource.Integer.ga_dispatchPeriod;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Layout.BasketLayout = global::Meldevo.Belvetra.Android.Resource.Layout.BasketLayout;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Layout.CategoryAdditionalSection = global::Meldevo.Belvetra.Android.Resource.Layout.CategoryAdditionalSection;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Layout.CategoryMainSection = global::Meldevo.Belvetra.Android.Resource.Layout.CategoryMainSection;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Layout.CategoryProductSection = global::Meldevo.Belvetra.Android.Resource.Layout.CategoryProductSection;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Layout.CategorySection = global::Meldevo.Belvetra.Android.Resource.Layout.CategorySection;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Layout.CategoryTitleLayout = global::Meldevo.Belvetra.Android.Resource.Layout.CategoryTitleLayout;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Layout.ContactsLayout = global::Meldevo.Belvetra.Android.Resource.Layout.ContactsLayout;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Layout.CustomAlertLayout = global::Meldevo.Belvetra.Android.Resource.Layout.CustomAlertLayout;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Layout.FeedbackLayout = global::Meldevo.Belvetra.Android.Resource.Layout.FeedbackLayout;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Layout.FilterParameterLayout = global::Meldevo.Belvetra.Android.Resource.Layout.FilterParameterLayout;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Layout.GalleryLayout = global::Meldevo.Belvetra.Android.Resource.Layout.GalleryLayout;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Layout.GrouppedProductLayout = global::Meldevo.Belvetra.Android.Resource.Layout.GrouppedProductLayout;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Layout.HistoryDetailLayout = global::Meldevo.Belvetra.Android.Resource.Layout.HistoryDetailLayout;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Layout.HistoryDetailSection = global::Meldevo.Belvetra.Android.Resource.Layout.HistoryDetailSection;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Layout.HistoryDetailsLayout = global::Meldevo.Belvetra.Android.Resource.Layout.HistoryDetailsLayout;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Layout.ListViewFooterLayout = global::Meldevo.Belvetra.Android.Resource.Layout.ListViewFooterLayout;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Layout.Loader = global::Meldevo.Belvetra.Android.Resource.Layout.Loader;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Layout.LogInLayout = global::Meldevo.Belvetra.Android.Resource.Layout.LogInLayout;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Layout.MainLayout = global::Meldevo.Belvetra.Android.Resource.Layout.MainLayout;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Layout.MapLayout = global::Meldevo.Belvetra.Android.Resource.Layout.MapLayout;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Layout.Menu = global::Meldevo.Belvetra.Android.Resource.Layout.Menu;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Layout.MenuSection = global::Meldevo.Belvetra.Android.Resource.Layout.MenuSection;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Layout.MfcCardLayout = global::Meldevo.Belvetra.Android.Resource.Layout.MfcCardLayout;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Layout.NewsSection = global::Meldevo.Belvetra.Android.Resource.Layout.NewsSection;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Layout.NoInternetConnectionLayout = global::Meldevo.Belvetra.Android.Resource.Layout.NoInternetConnectionLayout;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Layout.NotificationBigContentView = global::Meldevo.Belvetra.Android.Resource.Layout.NotificationBigContentView;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Layout.OrderDetailsLayout = global::Meldevo.Belvetra.Android.Resource.Layout.OrderDetailsLayout;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Layout.PageHeaderLayout = global::Meldevo.Belvetra.Android.Resource.Layout.PageHeaderLayout;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Layout.ParamSection = global::Meldevo.Belvetra.Android.Resource.Layout.ParamSection;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Layout.ProductAdditionalSection = global::Meldevo.Belvetra.Android.Resource.Layout.ProductAdditionalSection;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Layout.ProductDescriptionLayout = global::Meldevo.Belvetra.Android.Resource.Layout.ProductDescriptionLayout;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Layout.ProductLayout = global::Meldevo.Belvetra.Android.Resource.Layout.ProductLayout;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Layout.ProductParamsLayout = global::Meldevo.Belvetra.Android.Resource.Layout.ProductParamsLayout;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Layout.ProductsAdditionalLayout = global::Meldevo.Belvetra.Android.Resource.Layout.ProductsAdditionalLayout;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Layout.ProductSection = global::Meldevo.Belvetra.Android.Resource.Layout.ProductSection;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Layout.ProductsLayout = global::Meldevo.Belvetra.Android.Resource.Layout.ProductsLayout;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Layout.PushLayout = global::Meldevo.Belvetra.Android.Resource.Layout.PushLayout;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Layout.RegionsLayout = global::Meldevo.Belvetra.Android.Resource.Layout.RegionsLayout;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Layout.RegistrationLayout = global::Meldevo.Belvetra.Android.Resource.Layout.RegistrationLayout;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Layout.SelectShopSection = global::Meldevo.Belvetra.Android.Resource.Layout.SelectShopSection;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Layout.ShopInfoLayout = global::Meldevo.Belvetra.Android.Resource.Layout.ShopInfoLayout;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Layout.ShopsInfoListLayout = global::Meldevo.Belvetra.Android.Resource.Layout.ShopsInfoListLayout;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Layout.ThanksLayout = global::Meldevo.Belvetra.Android.Resource.Layout.ThanksLayout;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Layout.TitleLayout = global::Meldevo.Belvetra.Android.Resource.Layout.TitleLayout;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Layout.UserDataLayout = global::Meldevo.Belvetra.Android.Resource.Layout.UserDataLayout;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Layout.zxingscanneractivitylayout = global::Meldevo.Belvetra.Android.Resource.Layout.zxingscanneractivitylayout;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Layout.zxingscannerfragmentlayout = global::Meldevo.Belvetra.Android.Resource.Layout.zxingscannerfragmentlayout;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.add_to_basket = global::Meldevo.Belvetra.Android.Resource.String.add_to_basket;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.additionalCategoryImageSize = global::Meldevo.Belvetra.Android.Resource.String.additionalCategoryImageSize;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.additionalCategoryWidth = global::Meldevo.Belvetra.Android.Resource.String.additionalCategoryWidth;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.allowSearchRegion = global::Meldevo.Belvetra.Android.Resource.String.allowSearchRegion;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.app_name = global::Meldevo.Belvetra.Android.Resource.String.app_name;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.auth_client_availability_notification_title = global::Meldevo.Belvetra.Android.Resource.String.auth_client_availability_notification_title;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.auth_client_play_services_err_notification_msg = global::Meldevo.Belvetra.Android.Resource.String.auth_client_play_services_err_notification_msg;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.auth_client_requested_by_msg = global::Meldevo.Belvetra.Android.Resource.String.auth_client_requested_by_msg;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.available = global::Meldevo.Belvetra.Android.Resource.String.available;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.backToShopping = global::Meldevo.Belvetra.Android.Resource.String.backToShopping;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.basketTitle = global::Meldevo.Belvetra.Android.Resource.String.basketTitle;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.cardNumberFormatted = global::Meldevo.Belvetra.Android.Resource.String.cardNumberFormatted;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.categoryImageSize = global::Meldevo.Belvetra.Android.Resource.String.categoryImageSize;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.categoryWidth = global::Meldevo.Belvetra.Android.Resource.String.categoryWidth;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.clearFilters = global::Meldevo.Belvetra.Android.Resource.String.clearFilters;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.commentHint = global::Meldevo.Belvetra.Android.Resource.String.commentHint;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.common_google_play_services_enable_button = global::Meldevo.Belvetra.Android.Resource.String.common_google_play_services_enable_button;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.common_google_play_services_enable_text = global::Meldevo.Belvetra.Android.Resource.String.common_google_play_services_enable_text;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.common_google_play_services_enable_title = global::Meldevo.Belvetra.Android.Resource.String.common_google_play_services_enable_title;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.common_google_play_services_install_button = global::Meldevo.Belvetra.Android.Resource.String.common_google_play_services_install_button;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.common_google_play_services_install_text_phone = global::Meldevo.Belvetra.Android.Resource.String.common_google_play_services_install_text_phone;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.common_google_play_services_install_text_tablet = global::Meldevo.Belvetra.Android.Resource.String.common_google_play_services_install_text_tablet;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.common_google_play_services_install_title = global::Meldevo.Belvetra.Android.Resource.String.common_google_play_services_install_title;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.common_google_play_services_unknown_issue = global::Meldevo.Belvetra.Android.Resource.String.common_google_play_services_unknown_issue;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.common_google_play_services_unsupported_text = global::Meldevo.Belvetra.Android.Resource.String.common_google_play_services_unsupported_text;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.common_google_play_services_unsupported_title = global::Meldevo.Belvetra.Android.Resource.String.common_google_play_services_unsupported_title;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.common_google_play_services_update_button = global::Meldevo.Belvetra.Android.Resource.String.common_google_play_services_update_button;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.common_google_play_services_update_text = global::Meldevo.Belvetra.Android.Resource.String.common_google_play_services_update_text;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.common_google_play_services_update_title = global::Meldevo.Belvetra.Android.Resource.String.common_google_play_services_update_title;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.common_signin_button_text = global::Meldevo.Belvetra.Android.Resource.String.common_signin_button_text;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.common_signin_button_text_long = global::Meldevo.Belvetra.Android.Resource.String.common_signin_button_text_long;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.companyId = global::Meldevo.Belvetra.Android.Resource.String.companyId;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.contactsTitle = global::Meldevo.Belvetra.Android.Resource.String.contactsTitle;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.createOrder = global::Meldevo.Belvetra.Android.Resource.String.createOrder;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.currency = global::Meldevo.Belvetra.Android.Resource.String.currency;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.defaultDeliveryMessage = global::Meldevo.Belvetra.Android.Resource.String.defaultDeliveryMessage;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.defaultUnit = global::Meldevo.Belvetra.Android.Resource.String.defaultUnit;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.deliveryAddressHint = global::Meldevo.Belvetra.Android.Resource.String.deliveryAddressHint;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.deliveryOnAddress = global::Meldevo.Belvetra.Android.Resource.String.deliveryOnAddress;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.deliveryPriceFormatted = global::Meldevo.Belvetra.Android.Resource.String.deliveryPriceFormatted;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.deliveryVariants = global::Meldevo.Belvetra.Android.Resource.String.deliveryVariants;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.deliveryVariantsTitle = global::Meldevo.Belvetra.Android.Resource.String.deliveryVariantsTitle;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.description = global::Meldevo.Belvetra.Android.Resource.String.description;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.displayCategories = global::Meldevo.Belvetra.Android.Resource.String.displayCategories;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.emailTitle = global::Meldevo.Belvetra.Android.Resource.String.emailTitle;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.empty_basket = global::Meldevo.Belvetra.Android.Resource.String.empty_basket;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.feedbackThankMessage = global::Meldevo.Belvetra.Android.Resource.String.feedbackThankMessage;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.feedbackTitle = global::Meldevo.Belvetra.Android.Resource.String.feedbackTitle;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.freeShipping = global::Meldevo.Belvetra.Android.Resource.String.freeShipping;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.ga_trackingId = global::Meldevo.Belvetra.Android.Resource.String.ga_trackingId;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.goToCatalogMessage = global::Meldevo.Belvetra.Android.Resource.String.goToCatalogMessage;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.grouppedProductImageSize = global::Meldevo.Belvetra.Android.Resource.String.grouppedProductImageSize;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.hideEmailInputForAuthorizedUser = global::Meldevo.Belvetra.Android.Resource.String.hideEmailInputForAuthorizedUser;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.hideSearchBarOnMainCategoryView = global::Meldevo.Belvetra.Android.Resource.String.hideSearchBarOnMainCategoryView;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.isAuthorizationEnabled = global::Meldevo.Belvetra.Android.Resource.String.isAuthorizationEnabled;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.isBannerEnabled = global::Meldevo.Belvetra.Android.Resource.String.isBannerEnabled;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.isCategoriesImageBgTransparent = global::Meldevo.Belvetra.Android.Resource.String.isCategoriesImageBgTransparent;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.isCategoryImageBgColorful = global::Meldevo.Belvetra.Android.Resource.String.isCategoryImageBgColorful;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.isCategorySectionArrowVisible = global::Meldevo.Belvetra.Android.Resource.String.isCategorySectionArrowVisible;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.isFeedbackEnabled = global::Meldevo.Belvetra.Android.Resource.String.isFeedbackEnabled;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.isGeofencingEnabled = global::Meldevo.Belvetra.Android.Resource.String.isGeofencingEnabled;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.isProductGrouppedByParams = global::Meldevo.Belvetra.Android.Resource.String.isProductGrouppedByParams;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.isProductSectionArrowVisible = global::Meldevo.Belvetra.Android.Resource.String.isProductSectionArrowVisible;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.isPushEnabled = global::Meldevo.Belvetra.Android.Resource.String.isPushEnabled;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.isQuantityOnProductViewEnabled = global::Meldevo.Belvetra.Android.Resource.String.isQuantityOnProductViewEnabled;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.isSearchViewOnGrouppedProductEnabled = global::Meldevo.Belvetra.Android.Resource.String.isSearchViewOnGrouppedProductEnabled;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.isSelectRegionEnabled = global::Meldevo.Belvetra.Android.Resource.String.isSelectRegionEnabled;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.library_name = global::Meldevo.Belvetra.Android.Resource.String.library_name;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.listView = global::Meldevo.Belvetra.Android.Resource.String.listView;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.loading = global::Meldevo.Belvetra.Android.Resource.String.loading;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.location_client_ulr_inactive_age_under_13 = global::Meldevo.Belvetra.Android.Resource.String.location_client_ulr_inactive_age_under_13;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.location_client_ulr_inactive_age_unknown = global::Meldevo.Belvetra.Android.Resource.String.location_client_ulr_inactive_age_unknown;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.location_client_ulr_inactive_unknown_restriction = global::Meldevo.Belvetra.Android.Resource.String.location_client_ulr_inactive_unknown_restriction;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.login = global::Meldevo.Belvetra.Android.Resource.String.login;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.loginHint = global::Meldevo.Belvetra.Android.Resource.String.loginHint;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.logout = global::Meldevo.Belvetra.Android.Resource.String.logout;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.mailHint = global::Meldevo.Belvetra.Android.Resource.String.mailHint;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.mapView = global::Meldevo.Belvetra.Android.Resource.String.mapView;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.menuItems = global::Meldevo.Belvetra.Android.Resource.String.menuItems;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.menuitem_basket = global::Meldevo.Belvetra.Android.Resource.String.menuitem_basket;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.menuitem_catalog = global::Meldevo.Belvetra.Android.Resource.String.menuitem_catalog;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.menuitem_contacts = global::Meldevo.Belvetra.Android.Resource.String.menuitem_contacts;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.menuitem_exit = global::Meldevo.Belvetra.Android.Resource.String.menuitem_exit;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.menuitem_map = global::Meldevo.Belvetra.Android.Resource.String.menuitem_map;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.menuitem_mfc_card = global::Meldevo.Belvetra.Android.Resource.String.menuitem_mfc_card;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.menuitem_qr_code_scanner = global::Meldevo.Belvetra.Android.Resource.String.menuitem_qr_code_scanner;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.menuitem_rss = global::Meldevo.Belvetra.Android.Resource.String.menuitem_rss;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.menuitem_select_region = global::Meldevo.Belvetra.Android.Resource.String.menuitem_select_region;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.menuitem_shipment_and_payment = global::Meldevo.Belvetra.Android.Resource.String.menuitem_shipment_and_payment;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.message = global::Meldevo.Belvetra.Android.Resource.String.message;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.mfcCard = global::Meldevo.Belvetra.Android.Resource.String.mfcCard;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.nameHint = global::Meldevo.Belvetra.Android.Resource.String.nameHint;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.needCheckProductInShops = global::Meldevo.Belvetra.Android.Resource.String.needCheckProductInShops;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.newsTitle = global::Meldevo.Belvetra.Android.Resource.String.newsTitle;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.noInternetAccessMessage = global::Meldevo.Belvetra.Android.Resource.String.noInternetAccessMessage;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.notSetMessage = global::Meldevo.Belvetra.Android.Resource.String.notSetMessage;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.ok = global::Meldevo.Belvetra.Android.Resource.String.ok;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.orderDeatails = global::Meldevo.Belvetra.Android.Resource.String.orderDeatails;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.orderDetailsTitle = global::Meldevo.Belvetra.Android.Resource.String.orderDetailsTitle;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.ordersHistory = global::Meldevo.Belvetra.Android.Resource.String.ordersHistory;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.ordersHistoryTitle = global::Meldevo.Belvetra.Android.Resource.String.ordersHistoryTitle;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.parameters = global::Meldevo.Belvetra.Android.Resource.String.parameters;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.paramsNotSetMessage = global::Meldevo.Belvetra.Android.Resource.String.paramsNotSetMessage;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.passwordHint = global::Meldevo.Belvetra.Android.Resource.String.passwordHint;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.phoneFormated = global::Meldevo.Belvetra.Android.Resource.String.phoneFormated;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.phoneHint = global::Meldevo.Belvetra.Android.Resource.String.phoneHint;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.price = global::Meldevo.Belvetra.Android.Resource.String.price;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.priceFormat = global::Meldevo.Belvetra.Android.Resource.String.priceFormat;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.productGalleryImageSize = global::Meldevo.Belvetra.Android.Resource.String.productGalleryImageSize;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.productImageSize = global::Meldevo.Belvetra.Android.Resource.String.productImageSize;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.productPreviewSize = global::Meldevo.Belvetra.Android.Resource.String.productPreviewSize;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.product_description = global::Meldevo.Belvetra.Android.Resource.String.product_description;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.product_was_added = global::Meldevo.Belvetra.Android.Resource.String.product_was_added;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.profile = global::Meldevo.Belvetra.Android.Resource.String.profile;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.profileTitle = global::Meldevo.Belvetra.Android.Resource.String.profileTitle;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.pushConnectionString = global::Meldevo.Belvetra.Android.Resource.String.pushConnectionString;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.pushNotificationHubPath = global::Meldevo.Belvetra.Android.Resource.String.pushNotificationHubPath;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.pushTitle = global::Meldevo.Belvetra.Android.Resource.String.pushTitle;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.regionId = global::Meldevo.Belvetra.Android.Resource.String.regionId;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.regionName = global::Meldevo.Belvetra.Android.Resource.String.regionName;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.regionQuestionFormat = global::Meldevo.Belvetra.Android.Resource.String.regionQuestionFormat;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.register = global::Meldevo.Belvetra.Android.Resource.String.register;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.registerTitle = global::Meldevo.Belvetra.Android.Resource.String.registerTitle;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.registration = global::Meldevo.Belvetra.Android.Resource.String.registration;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.scan = global::Meldevo.Belvetra.Android.Resource.String.scan;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.scanErrorMessageFormatted = global::Meldevo.Belvetra.Android.Resource.String.scanErrorMessageFormatted;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.scanMessage = global::Meldevo.Belvetra.Android.Resource.String.scanMessage;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.screen_type = global::Meldevo.Belvetra.Android.Resource.String.screen_type;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.search = global::Meldevo.Belvetra.Android.Resource.String.search;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.search_no_result = global::Meldevo.Belvetra.Android.Resource.String.search_no_result;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.selectItemErrorMessageFormatted = global::Meldevo.Belvetra.Android.Resource.String.selectItemErrorMessageFormatted;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.selectProductFormatted = global::Meldevo.Belvetra.Android.Resource.String.selectProductFormatted;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.selectRegion = global::Meldevo.Belvetra.Android.Resource.String.selectRegion;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.selectedCityFormatted = global::Meldevo.Belvetra.Android.Resource.String.selectedCityFormatted;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.selectedCityTitleFormatted = global::Meldevo.Belvetra.Android.Resource.String.selectedCityTitleFormatted;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.send = global::Meldevo.Belvetra.Android.Resource.String.send;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.shopsTitle = global::Meldevo.Belvetra.Android.Resource.String.shopsTitle;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.showProductsOnCategoryActivity = global::Meldevo.Belvetra.Android.Resource.String.showProductsOnCategoryActivity;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.summary = global::Meldevo.Belvetra.Android.Resource.String.summary;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.takeAway = global::Meldevo.Belvetra.Android.Resource.String.takeAway;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.takeAwayFormated = global::Meldevo.Belvetra.Android.Resource.String.takeAwayFormated;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.thanksMessage = global::Meldevo.Belvetra.Android.Resource.String.thanksMessage;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.useProductImagesForCategories = global::Meldevo.Belvetra.Android.Resource.String.useProductImagesForCategories;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.useSimpleProductScreen = global::Meldevo.Belvetra.Android.Resource.String.useSimpleProductScreen;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.withoutRegistration = global::Meldevo.Belvetra.Android.Resource.String.withoutRegistration;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.writeMessage = global::Meldevo.Belvetra.Android.Resource.String.writeMessage;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.yes = global::Meldevo.Belvetra.Android.Resource.String.yes;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Style.Theme_Meldevo = global::Meldevo.Belvetra.Android.Resource.Style.Theme_Meldevo;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Style.Theme_Splash = global::Meldevo.Belvetra.Android.Resource.Style.Theme_Splash;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Style.editor_text = global::Meldevo.Belvetra.Android.Resource.Style.editor_text;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Style.main_category_text = global::Meldevo.Belvetra.Android.Resource.Style.main_category_text;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Style.normal_text = global::Meldevo.Belvetra.Android.Resource.Style.normal_text;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Style.page_title_text = global::Meldevo.Belvetra.Android.Resource.Style.page_title_text;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Style.price_text = global::Meldevo.Belvetra.Android.Resource.Style.price_text;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Style.primary_button_style = global::Meldevo.Belvetra.Android.Resource.Style.primary_button_style;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Style.screen_normal_text = global::Meldevo.Belvetra.Android.Resource.Style.screen_normal_text;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Style.screen_price_text = global::Meldevo.Belvetra.Android.Resource.Style.screen_price_text;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Style.screen_spinner = global::Meldevo.Belvetra.Android.Resource.Style.screen_spinner;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Style.secondary_button_style = global::Meldevo.Belvetra.Android.Resource.Style.secondary_button_style;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Style.secondary_editor_text = global::Meldevo.Belvetra.Android.Resource.Style.secondary_editor_text;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Style.selector_text = global::Meldevo.Belvetra.Android.Resource.Style.selector_text;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Style.spinner_button_style = global::Meldevo.Belvetra.Android.Resource.Style.spinner_button_style;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Styleable.MapAttrs = global::Meldevo.Belvetra.Android.Resource.Styleable.MapAttrs;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Styleable.MapAttrs_cameraBearing = global::Meldevo.Belvetra.Android.Resource.Styleable.MapAttrs_cameraBearing;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Styleable.MapAttrs_cameraTargetLat = global::Meldevo.Belvetra.Android.Resource.Styleable.MapAttrs_cameraTargetLat;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Styleable.MapAttrs_cameraTargetLng = global::Meldevo.Belvetra.Android.Resource.Styleable.MapAttrs_cameraTargetLng;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Styleable.MapAttrs_cameraTilt = global::Meldevo.Belvetra.Android.Resource.Styleable.MapAttrs_cameraTilt;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Styleable.MapAttrs_cameraZoom = global::Meldevo.Belvetra.Android.Resource.Styleable.MapAttrs_cameraZoom;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Styleable.MapAttrs_mapType = global::Meldevo.Belvetra.Android.Resource.Styleable.MapAttrs_mapType;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Styleable.MapAttrs_uiCompass = global::Meldevo.Belvetra.Android.Resource.Styleable.MapAttrs_uiCompass;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Styleable.MapAttrs_uiRotateGestures = global::Meldevo.Belvetra.Android.Resource.Styleable.MapAttrs_uiRotateGestures;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Styleable.MapAttrs_uiScrollGestures = global::Meldevo.Belvetra.Android.Resource.Styleable.MapAttrs_uiScrollGestures;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Styleable.MapAttrs_uiTiltGestures = global::Meldevo.Belvetra.Android.Resource.Styleable.MapAttrs_uiTiltGestures;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Styleable.MapAttrs_uiZoomControls = global::Meldevo.Belvetra.Android.Resource.Styleable.MapAttrs_uiZoomControls;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Styleable.MapAttrs_uiZoomGestures = global::Meldevo.Belvetra.Android.Resource.Styleable.MapAttrs_uiZoomGestures;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Styleable.MapAttrs_useViewLifecycle = global::Meldevo.Belvetra.Android.Resource.Styleable.MapAttrs_useViewLifecycle;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Styleable.MapAttrs_zOrderOnTop = global::Meldevo.Belvetra.Android.Resource.Styleable.MapAttrs_zOrderOnTop;
			ZXing.Mobile.Resource.Id.contentFrame = global::Meldevo.Belvetra.Android.Resource.Id.contentFrame;
			ZXing.Mobile.Resource.Layout.zxingscanneractivitylayout = global::Meldevo.Belvetra.Android.Resource.Layout.zxingscanneractivitylayout;
			ZXing.Mobile.Resource.Layout.zxingscannerfragmentlayout = global::Meldevo.Belvetra.Android.Resource.Layout.zxingscannerfragmentlayout;
		}
		
		public class Attribute
		{
			
			// aapt resource value: 0x7f010001
			public const int cameraBearing = 2130771969;
			
			// aapt resource value: 0x7f010002
			public const int cameraTargetLat = 2130771970;
			
			// aapt resource value: 0x7f010003
			public const int cameraTargetLng = 2130771971;
			
			// aapt resource value: 0x7f010004
			public const int cameraTilt = 2130771972;
			
			// aapt resource value: 0x7f010005
			public const int cameraZoom = 2130771973;
			
			// aapt resource value: 0x7f010000
			public const int mapType = 2130771968;
			
			// aapt resource value: 0x7f010006
			public const int uiCompass = 2130771974;
			
			// aapt resource value: 0x7f010007
			public const int uiRotateGestures = 2130771975;
			
			// aapt resource value: 0x7f010008
			public const int uiScrollGestures = 2130771976;
			
			// aapt resource value: 0x7f010009
			public const int uiTiltGestures = 2130771977;
			
			// aapt resource value: 0x7f01000a
			public const int uiZoomControls = 2130771978;
			
			// aapt resource value: 0x7f01000b
			public const int uiZoomGestures = 2130771979;
			
			// aapt resource value: 0x7f01000c
			public const int useViewLifecycle = 2130771980;
			
			// aapt resource value: 0x7f01000d
			public const int zOrderOnTop = 2130771981;
			
			static Attribute()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Attribute()
			{
			}
		}
		
		public class Boolean
		{
			
			// aapt resource value: 0x7f050000
			public const int ga_autoActivityTracking = 2131034112;
			
			// aapt resource value: 0x7f050001
			public const int ga_reportUncaughtExceptions = 2131034113;
			
			static Boolean()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Boolean()
			{
			}
		}
		
		public class Color
		{
			
			// aapt resource value: 0x7f07001f
			public const int common_action_bar_splitter = 2131165215;
			
			// aapt resource value: 0x7f070016
			public const int common_signin_btn_dark_text_default = 2131165206;
			
			// aapt resource value: 0x7f070018
			public const int common_signin_btn_dark_text_disabled = 2131165208;
			
			// aapt resource value: 0x7f070019
			public const int common_signin_btn_dark_text_focused = 2131165209;
			
			// aapt resource value: 0x7f070017
			public const int common_signin_btn_dark_text_pressed = 2131165207;
			
			// aapt resource value: 0x7f07001e
			public const int common_signin_btn_default_background = 2131165214;
			
			// aapt resource value: 0x7f07001a
			public const int common_signin_btn_light_text_default = 2131165210;
			
			// aapt resource value: 0x7f07001c
			public const int common_signin_btn_light_text_disabled = 2131165212;
			
			// aapt resource value: 0x7f07001d
			public const int common_signin_btn_light_text_focused = 2131165213;
			
			// aapt resource value: 0x7f07001b
			public const int common_signin_btn_light_text_pressed = 2131165211;
			
			// aapt resource value: 0x7f070020
			public const int common_signin_btn_text_dark = 2131165216;
			
			// aapt resource value: 0x7f070021
			public const int common_signin_btn_text_light = 2131165217;
			
			// aapt resource value: 0x7f07000d
			public const int main_app_color = 2131165197;
			
			// aapt resource value: 0x7f070015
			public const int menu_bg_color = 2131165205;
			
			// aapt resource value: 0x7f070014
			public const int menu_divider_color = 2131165204;
			
			// aapt resource value: 0x7f070007
			public const int normal_text_color = 2131165191;
			
			// aapt resource value: 0x7f070012
			public const int page_title_color = 2131165202;
			
			// aapt resource value: 0x7f070000
			public const int pressed_color = 2131165184;
			
			// aapt resource value: 0x7f070010
			public const int price_color = 2131165200;
			
			// aapt resource value: 0x7f070011
			public const int price_color_on_product_act = 2131165201;
			
			// aapt resource value: 0x7f070008
			public const int primary_button_text_color = 2131165192;
			
			// aapt resource value: 0x7f07000f
			public const int product_image_bg = 2131165199;
			
			// aapt resource value: 0x7f07000e
			public const int product_image_border_color = 2131165198;
			
			// aapt resource value: 0x7f070002
			public const int search_bg_color = 2131165186;
			
			// aapt resource value: 0x7f070004
			public const int search_textbox_bg_color = 2131165188;
			
			// aapt resource value: 0x7f070005
			public const int search_textbox_hint_color = 2131165189;
			
			// aapt resource value: 0x7f070003
			public const int search_textbox_text_color = 2131165187;
			
			// aapt resource value: 0x7f070009
			public const int secondary_button_text_color = 2131165193;
			
			// aapt resource value: 0x7f07000c
			public const int selector_divider_color = 2131165196;
			
			// aapt resource value: 0x7f07000a
			public const int selector_pressed_color = 2131165194;
			
			// aapt resource value: 0x7f07000b
			public const int selector_text_color = 2131165195;
			
			// aapt resource value: 0x7f070013
			public const int shadow_color = 2131165203;
			
			// aapt resource value: 0x7f070001
			public const int title_color = 2131165185;
			
			// aapt resource value: 0x7f070006
			public const int window_bg_color = 2131165190;
			
			static Color()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Color()
			{
			}
		}
		
		public class Drawable
		{
			
			// aapt resource value: 0x7f020000
			public const int active_pressed = 2130837504;
			
			// aapt resource value: 0x7f020001
			public const int active_primary_bg = 2130837505;
			
			// aapt resource value: 0x7f020002
			public const int add_to_basket = 2130837506;
			
			// aapt resource value: 0x7f020003
			public const int arrow = 2130837507;
			
			// aapt resource value: 0x7f020004
			public const int common_signin_btn_icon_dark = 2130837508;
			
			// aapt resource value: 0x7f020005
			public const int common_signin_btn_icon_disabled_dark = 2130837509;
			
			// aapt resource value: 0x7f020006
			public const int common_signin_btn_icon_disabled_focus_dark = 2130837510;
			
			// aapt resource value: 0x7f020007
			public const int common_signin_btn_icon_disabled_focus_light = 2130837511;
			
			// aapt resource value: 0x7f020008
			public const int common_signin_btn_icon_disabled_light = 2130837512;
			
			// aapt resource value: 0x7f020009
			public const int common_signin_btn_icon_focus_dark = 2130837513;
			
			// aapt resource value: 0x7f02000a
			public const int common_signin_btn_icon_focus_light = 2130837514;
			
			// aapt resource value: 0x7f02000b
			public const int common_signin_btn_icon_light = 2130837515;
			
			// aapt resource value: 0x7f02000c
			public const int common_signin_btn_icon_normal_dark = 2130837516;
			
			// aapt resource value: 0x7f02000d
			public const int common_signin_btn_icon_normal_light = 2130837517;
			
			// aapt resource value: 0x7f02000e
			public const int common_signin_btn_icon_pressed_dark = 2130837518;
			
			// aapt resource value: 0x7f02000f
			public const int common_signin_btn_icon_pressed_light = 2130837519;
			
			// aapt resource value: 0x7f020010
			public const int common_signin_btn_text_dark = 2130837520;
			
			// aapt resource value: 0x7f020011
			public const int common_signin_btn_text_disabled_dark = 2130837521;
			
			// aapt resource value: 0x7f020012
			public const int common_signin_btn_text_disabled_focus_dark = 2130837522;
			
			// aapt resource value: 0x7f020013
			public const int common_signin_btn_text_disabled_focus_light = 2130837523;
			
			// aapt resource value: 0x7f020014
			public const int common_signin_btn_text_disabled_light = 2130837524;
			
			// aapt resource value: 0x7f020015
			public const int common_signin_btn_text_focus_dark = 2130837525;
			
			// aapt resource value: 0x7f020016
			public const int common_signin_btn_text_focus_light = 2130837526;
			
			// aapt resource value: 0x7f020017
			public const int common_signin_btn_text_light = 2130837527;
			
			// aapt resource value: 0x7f020018
			public const int common_signin_btn_text_normal_dark = 2130837528;
			
			// aapt resource value: 0x7f020019
			public const int common_signin_btn_text_normal_light = 2130837529;
			
			// aapt resource value: 0x7f02001a
			public const int common_signin_btn_text_pressed_dark = 2130837530;
			
			// aapt resource value: 0x7f02001b
			public const int common_signin_btn_text_pressed_light = 2130837531;
			
			// aapt resource value: 0x7f02001c
			public const int custom_row_selector_bg = 2130837532;
			
			// aapt resource value: 0x7f02001d
			public const int details = 2130837533;
			
			// aapt resource value: 0x7f02001e
			public const int editor_bg = 2130837534;
			
			// aapt resource value: 0x7f02001f
			public const int icon = 2130837535;
			
			// aapt resource value: 0x7f020020
			public const int loader = 2130837536;
			
			// aapt resource value: 0x7f020021
			public const int logo_for_preferences = 2130837537;
			
			// aapt resource value: 0x7f020022
			public const int mappin = 2130837538;
			
			// aapt resource value: 0x7f020023
			public const int menu_button = 2130837539;
			
			// aapt resource value: 0x7f020024
			public const int no_photo = 2130837540;
			
			// aapt resource value: 0x7f020025
			public const int pager_darkgray = 2130837541;
			
			// aapt resource value: 0x7f020026
			public const int pager_gray = 2130837542;
			
			// aapt resource value: 0x7f020027
			public const int primary_button_bg = 2130837543;
			
			// aapt resource value: 0x7f020028
			public const int products_image_bg = 2130837544;
			
			// aapt resource value: 0x7f020029
			public const int radio_button = 2130837545;
			
			// aapt resource value: 0x7f02002a
			public const int radio_checked = 2130837546;
			
			// aapt resource value: 0x7f02002b
			public const int radio_pressed = 2130837547;
			
			// aapt resource value: 0x7f02002c
			public const int radio_unchecked = 2130837548;
			
			// aapt resource value: 0x7f02002d
			public const int remove = 2130837549;
			
			// aapt resource value: 0x7f02002e
			public const int search_bg = 2130837550;
			
			// aapt resource value: 0x7f02002f
			public const int search_close = 2130837551;
			
			// aapt resource value: 0x7f020030
			public const int search_icon = 2130837552;
			
			// aapt resource value: 0x7f020031
			public const int secondary_button_bg = 2130837553;
			
			// aapt resource value: 0x7f020032
			public const int secondary_editor_bg = 2130837554;
			
			// aapt resource value: 0x7f020033
			public const int spinner_button_bg = 2130837555;
			
			// aapt resource value: 0x7f020034
			public const int spinner_item = 2130837556;
			
			// aapt resource value: 0x7f020035
			public const int splash = 2130837557;
			
			// aapt resource value: 0x7f020036
			public const int title = 2130837558;
			
			// aapt resource value: 0x7f020037
			public const int title_bg = 2130837559;
			
			// aapt resource value: 0x7f020038
			public const int title_pattern = 2130837560;
			
			// aapt resource value: 0x7f020039
			public const int transparent = 2130837561;
			
			// aapt resource value: 0x7f02003a
			public const int transparent_row_selector = 2130837562;
			
			static Drawable()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Drawable()
			{
			}
		}
		
		public class Id
		{
			
			// aapt resource value: 0x7f090021
			public const int addToBasketButton = 2131296289;
			
			// aapt resource value: 0x7f090057
			public const int addressTextView = 2131296343;
			
			// aapt resource value: 0x7f09000d
			public const int arrowImageView = 2131296269;
			
			// aapt resource value: 0x7f09004a
			public const int availableShopsButton = 2131296330;
			
			// aapt resource value: 0x7f090008
			public const int backToCatalogButton = 2131296264;
			
			// aapt resource value: 0x7f090044
			public const int badgesLayout = 2131296324;
			
			// aapt resource value: 0x7f09004d
			public const int basketActions = 2131296333;
			
			// aapt resource value: 0x7f090005
			public const int basketEmptyTextView = 2131296261;
			
			// aapt resource value: 0x7f090035
			public const int cardImageView = 2131296309;
			
			// aapt resource value: 0x7f090036
			public const int cardNumberTextView = 2131296310;
			
			// aapt resource value: 0x7f09000b
			public const int categoryImageView = 2131296267;
			
			// aapt resource value: 0x7f09000e
			public const int categoryLayout = 2131296270;
			
			// aapt resource value: 0x7f090010
			public const int categoryNameTextView = 2131296272;
			
			// aapt resource value: 0x7f090024
			public const int clearFiltersButton = 2131296292;
			
			// aapt resource value: 0x7f09005f
			public const int commentEditText = 2131296351;
			
			// aapt resource value: 0x7f090062
			public const int contentFrame = 2131296354;
			
			// aapt resource value: 0x7f090031
			public const int contentLayout = 2131296305;
			
			// aapt resource value: 0x7f090046
			public const int countEditText = 2131296326;
			
			// aapt resource value: 0x7f09004c
			public const int deleteImageButton = 2131296332;
			
			// aapt resource value: 0x7f09005e
			public const int deliveryAddressEditText = 2131296350;
			
			// aapt resource value: 0x7f090061
			public const int deliveryInfoTextView = 2131296353;
			
			// aapt resource value: 0x7f090022
			public const int descriptionButton = 2131296290;
			
			// aapt resource value: 0x7f090043
			public const int descriptionWebView = 2131296323;
			
			// aapt resource value: 0x7f090013
			public const int dialogText = 2131296275;
			
			// aapt resource value: 0x7f090041
			public const int dividerLayout = 2131296321;
			
			// aapt resource value: 0x7f090054
			public const int emailEditText = 2131296340;
			
			// aapt resource value: 0x7f090007
			public const int fullPriceTextView = 2131296263;
			
			// aapt resource value: 0x7f09001c
			public const int gallery = 2131296284;
			
			// aapt resource value: 0x7f09004f
			public const int goToCatalogButton = 2131296335;
			
			// aapt resource value: 0x7f09004b
			public const int gridView = 2131296331;
			
			// aapt resource value: 0x7f090030
			public const int headerLayout = 2131296304;
			
			// aapt resource value: 0x7f090038
			public const int headerTextView = 2131296312;
			
			// aapt resource value: 0x7f090004
			public const int hybrid = 2131296260;
			
			// aapt resource value: 0x7f09003b
			public const int image = 2131296315;
			
			// aapt resource value: 0x7f09000a
			public const int itemsPanel = 2131296266;
			
			// aapt resource value: 0x7f09003a
			public const int layout = 2131296314;
			
			// aapt resource value: 0x7f090028
			public const int layout_root = 2131296296;
			
			// aapt resource value: 0x7f09001d
			public const int linearLayoutGalleryPager = 2131296285;
			
			// aapt resource value: 0x7f090025
			public const int listView = 2131296293;
			
			// aapt resource value: 0x7f090033
			public const int listViewButton = 2131296307;
			
			// aapt resource value: 0x7f090027
			public const int listViewFooter = 2131296295;
			
			// aapt resource value: 0x7f09002a
			public const int loginEditText = 2131296298;
			
			// aapt resource value: 0x7f090011
			public const int logoButton = 2131296273;
			
			// aapt resource value: 0x7f090018
			public const int mailEditText = 2131296280;
			
			// aapt resource value: 0x7f09002f
			public const int mainLayout = 2131296303;
			
			// aapt resource value: 0x7f090032
			public const int mapLayout = 2131296306;
			
			// aapt resource value: 0x7f09005a
			public const int mapViewButton = 2131296346;
			
			// aapt resource value: 0x7f09005d
			public const int menuButton = 2131296349;
			
			// aapt resource value: 0x7f090034
			public const int menuListView = 2131296308;
			
			// aapt resource value: 0x7f090019
			public const int messageEditText = 2131296281;
			
			// aapt resource value: 0x7f090045
			public const int minusButton = 2131296325;
			
			// aapt resource value: 0x7f090053
			public const int nameEditText = 2131296339;
			
			// aapt resource value: 0x7f090056
			public const int nameTextView = 2131296342;
			
			// aapt resource value: 0x7f090014
			public const int negativeButton = 2131296276;
			
			// aapt resource value: 0x7f090042
			public const int nextTabButton = 2131296322;
			
			// aapt resource value: 0x7f090000
			public const int none = 2131296256;
			
			// aapt resource value: 0x7f090001
			public const int normal = 2131296257;
			
			// aapt resource value: 0x7f090048
			public const int oldPriceLayout = 2131296328;
			
			// aapt resource value: 0x7f090049
			public const int oldPriceTextView = 2131296329;
			
			// aapt resource value: 0x7f090009
			public const int orderButton = 2131296265;
			
			// aapt resource value: 0x7f09005c
			public const int orderDetailsButton = 2131296348;
			
			// aapt resource value: 0x7f09003e
			public const int paramNameTextView = 2131296318;
			
			// aapt resource value: 0x7f09003f
			public const int paramValueTextView = 2131296319;
			
			// aapt resource value: 0x7f090023
			public const int parametersLayout = 2131296291;
			
			// aapt resource value: 0x7f09002b
			public const int passwordEditText = 2131296299;
			
			// aapt resource value: 0x7f090055
			public const int phoneEditText = 2131296341;
			
			// aapt resource value: 0x7f090058
			public const int phoneTextView = 2131296344;
			
			// aapt resource value: 0x7f090047
			public const int plusButton = 2131296327;
			
			// aapt resource value: 0x7f090015
			public const int positiveButton = 2131296277;
			
			// aapt resource value: 0x7f090006
			public const int priceLabelTextView = 2131296262;
			
			// aapt resource value: 0x7f090020
			public const int priceTextView = 2131296288;
			
			// aapt resource value: 0x7f09001e
			public const int productImageView = 2131296286;
			
			// aapt resource value: 0x7f09000f
			public const int productLayout = 2131296271;
			
			// aapt resource value: 0x7f090029
			public const int progressBar = 2131296297;
			
			// aapt resource value: 0x7f090026
			public const int quantityTextView = 2131296294;
			
			// aapt resource value: 0x7f090060
			public const int regionInfoTextView = 2131296352;
			
			// aapt resource value: 0x7f09002d
			public const int registerButton = 2131296301;
			
			// aapt resource value: 0x7f090002
			public const int satellite = 2131296258;
			
			// aapt resource value: 0x7f090037
			public const int scanCodeButton = 2131296311;
			
			// aapt resource value: 0x7f090052
			public const int searchEditView = 2131296338;
			
			// aapt resource value: 0x7f090051
			public const int searchImage = 2131296337;
			
			// aapt resource value: 0x7f09001f
			public const int searchImageButton = 2131296287;
			
			// aapt resource value: 0x7f090050
			public const int searchRegionLayout = 2131296336;
			
			// aapt resource value: 0x7f090040
			public const int selectedLayout = 2131296320;
			
			// aapt resource value: 0x7f09001a
			public const int sendButton = 2131296282;
			
			// aapt resource value: 0x7f09001b
			public const int spinner = 2131296283;
			
			// aapt resource value: 0x7f09002c
			public const int submitButton = 2131296300;
			
			// aapt resource value: 0x7f090003
			public const int terrain = 2131296259;
			
			// aapt resource value: 0x7f09003d
			public const int text = 2131296317;
			
			// aapt resource value: 0x7f09004e
			public const int textView = 2131296334;
			
			// aapt resource value: 0x7f090016
			public const int thankTextView = 2131296278;
			
			// aapt resource value: 0x7f09005b
			public const int thanksTextView = 2131296347;
			
			// aapt resource value: 0x7f09003c
			public const int title = 2131296316;
			
			// aapt resource value: 0x7f09000c
			public const int titleTextView = 2131296268;
			
			// aapt resource value: 0x7f090017
			public const int userNameEditText = 2131296279;
			
			// aapt resource value: 0x7f090012
			public const int versionTextView = 2131296274;
			
			// aapt resource value: 0x7f090039
			public const int webView = 2131296313;
			
			// aapt resource value: 0x7f09002e
			public const int withoutLoginButton = 2131296302;
			
			// aapt resource value: 0x7f090059
			public const int workTimeTextView = 2131296345;
			
			static Id()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Id()
			{
			}
		}
		
		public class Integer
		{
			
			// aapt resource value: 0x7f060000
			public const int ga_dispatchPeriod = 2131099648;
			
			static Integer()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Integer()
			{
			}
		}
		
		public class Layout
		{
			
			// aapt resource value: 0x7f030000
			public const int BasketLayout = 2130903040;
			
			// aapt resource value: 0x7f030001
			public const int CategoryAdditionalSection = 2130903041;
			
			// aapt resource value: 0x7f030002
			public const int CategoryMainSection = 2130903042;
			
			// aapt resource value: 0x7f030003
			public const int CategoryProductSection = 2130903043;
			
			// aapt resource value: 0x7f030004
			public const int CategorySection = 2130903044;
			
			// aapt resource value: 0x7f030005
			public const int CategoryTitleLayout = 2130903045;
			
			// aapt resource value: 0x7f030006
			public const int ContactsLayout = 2130903046;
			
			// aapt resource value: 0x7f030007
			public const int CustomAlertLayout = 2130903047;
			
			// aapt resource value: 0x7f030008
			public const int FeedbackLayout = 2130903048;
			
			// aapt resource value: 0x7f030009
			public const int FilterParameterLayout = 2130903049;
			
			// aapt resource value: 0x7f03000a
			public const int GalleryLayout = 2130903050;
			
			// aapt resource value: 0x7f03000b
			public const int GrouppedProductLayout = 2130903051;
			
			// aapt resource value: 0x7f03000c
			public const int HistoryDetailLayout = 2130903052;
			
			// aapt resource value: 0x7f03000d
			public const int HistoryDetailSection = 2130903053;
			
			// aapt resource value: 0x7f03000e
			public const int HistoryDetailsLayout = 2130903054;
			
			// aapt resource value: 0x7f03000f
			public const int ListViewFooterLayout = 2130903055;
			
			// aapt resource value: 0x7f030010
			public const int Loader = 2130903056;
			
			// aapt resource value: 0x7f030011
			public const int LogInLayout = 2130903057;
			
			// aapt resource value: 0x7f030012
			public const int MainLayout = 2130903058;
			
			// aapt resource value: 0x7f030013
			public const int MapLayout = 2130903059;
			
			// aapt resource value: 0x7f030014
			public const int Menu = 2130903060;
			
			// aapt resource value: 0x7f030015
			public const int MenuSection = 2130903061;
			
			// aapt resource value: 0x7f030016
			public const int MfcCardLayout = 2130903062;
			
			// aapt resource value: 0x7f030017
			public const int NewsSection = 2130903063;
			
			// aapt resource value: 0x7f030018
			public const int NoInternetConnectionLayout = 2130903064;
			
			// aapt resource value: 0x7f030019
			public const int NotificationBigContentView = 2130903065;
			
			// aapt resource value: 0x7f03001a
			public const int OrderDetailsLayout = 2130903066;
			
			// aapt resource value: 0x7f03001b
			public const int PageHeaderLayout = 2130903067;
			
			// aapt resource value: 0x7f03001c
			public const int ParamSection = 2130903068;
			
			// aapt resource value: 0x7f03001d
			public const int ProductAdditionalSection = 2130903069;
			
			// aapt resource value: 0x7f03001e
			public const int ProductDescriptionLayout = 2130903070;
			
			// aapt resource value: 0x7f03001f
			public const int ProductLayout = 2130903071;
			
			// aapt resource value: 0x7f030020
			public const int ProductParamsLayout = 2130903072;
			
			// aapt resource value: 0x7f030021
			public const int ProductsAdditionalLayout = 2130903073;
			
			// aapt resource value: 0x7f030022
			public const int ProductSection = 2130903074;
			
			// aapt resource value: 0x7f030023
			public const int ProductsLayout = 2130903075;
			
			// aapt resource value: 0x7f030024
			public const int PushLayout = 2130903076;
			
			// aapt resource value: 0x7f030025
			public const int RegionsLayout = 2130903077;
			
			// aapt resource value: 0x7f030026
			public const int RegistrationLayout = 2130903078;
			
			// aapt resource value: 0x7f030027
			public const int SelectShopSection = 2130903079;
			
			// aapt resource value: 0x7f030028
			public const int ShopInfoLayout = 2130903080;
			
			// aapt resource value: 0x7f030029
			public const int ShopsInfoListLayout = 2130903081;
			
			// aapt resource value: 0x7f03002a
			public const int ThanksLayout = 2130903082;
			
			// aapt resource value: 0x7f03002b
			public const int TitleLayout = 2130903083;
			
			// aapt resource value: 0x7f03002c
			public const int UserDataLayout = 2130903084;
			
			// aapt resource value: 0x7f03002d
			public const int zxingscanneractivitylayout = 2130903085;
			
			// aapt resource value: 0x7f03002e
			public const int zxingscannerfragmentlayout = 2130903086;
			
			static Layout()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Layout()
			{
			}
		}
		
		public class String
		{
			
			// aapt resource value: 0x7f040031
			public const int add_to_basket = 2130968625;
			
			// aapt resource value: 0x7f04000b
			public const int additionalCategoryImageSize = 2130968587;
			
			// aapt resource value: 0x7f040010
			public const int additionalCategoryWidth = 2130968592;
			
			// aapt resource value: 0x7f040017
			public const int allowSearchRegion = 2130968599;
			
			// aapt resource value: 0x7f040005
			public const int app_name = 2130968581;
			
			// aapt resource value: 0x7f04008c
			public const int auth_client_availability_notification_title = 2130968716;
			
			// aapt resource value: 0x7f04008d
			public const int auth_client_play_services_err_notification_msg = 2130968717;
			
			// aapt resource value: 0x7f04008e
			public const int auth_client_requested_by_msg = 2130968718;
			
			// aapt resource value: 0x7f040071
			public const int available = 2130968689;
			
			// aapt resource value: 0x7f04007a
			public const int backToShopping = 2130968698;
			
			// aapt resource value: 0x7f040050
			public const int basketTitle = 2130968656;
			
			// aapt resource value: 0x7f04007b
			public const int cardNumberFormatted = 2130968699;
			
			// aapt resource value: 0x7f04000a
			public const int categoryImageSize = 2130968586;
			
			// aapt resource value: 0x7f04000f
			public const int categoryWidth = 2130968591;
			
			// aapt resource value: 0x7f04005e
			public const int clearFilters = 2130968670;
			
			// aapt resource value: 0x7f040047
			public const int commentHint = 2130968647;
			
			// aapt resource value: 0x7f040083
			public const int common_google_play_services_enable_button = 2130968707;
			
			// aapt resource value: 0x7f040082
			public const int common_google_play_services_enable_text = 2130968706;
			
			// aapt resource value: 0x7f040081
			public const int common_google_play_services_enable_title = 2130968705;
			
			// aapt resource value: 0x7f040080
			public const int common_google_play_services_install_button = 2130968704;
			
			// aapt resource value: 0x7f04007e
			public const int common_google_play_services_install_text_phone = 2130968702;
			
			// aapt resource value: 0x7f04007f
			public const int common_google_play_services_install_text_tablet = 2130968703;
			
			// aapt resource value: 0x7f04007d
			public const int common_google_play_services_install_title = 2130968701;
			
			// aapt resource value: 0x7f040086
			public const int common_google_play_services_unknown_issue = 2130968710;
			
			// aapt resource value: 0x7f040088
			public const int common_google_play_services_unsupported_text = 2130968712;
			
			// aapt resource value: 0x7f040087
			public const int common_google_play_services_unsupported_title = 2130968711;
			
			// aapt resource value: 0x7f040089
			public const int common_google_play_services_update_button = 2130968713;
			
			// aapt resource value: 0x7f040085
			public const int common_google_play_services_update_text = 2130968709;
			
			// aapt resource value: 0x7f040084
			public const int common_google_play_services_update_title = 2130968708;
			
			// aapt resource value: 0x7f04008a
			public const int common_signin_button_text = 2130968714;
			
			// aapt resource value: 0x7f04008b
			public const int common_signin_button_text_long = 2130968715;
			
			// aapt resource value: 0x7f040004
			public const int companyId = 2130968580;
			
			// aapt resource value: 0x7f040052
			public const int contactsTitle = 2130968658;
			
			// aapt resource value: 0x7f040038
			public const int createOrder = 2130968632;
			
			// aapt resource value: 0x7f04002f
			public const int currency = 2130968623;
			
			// aapt resource value: 0x7f040055
			public const int defaultDeliveryMessage = 2130968661;
			
			// aapt resource value: 0x7f04006e
			public const int defaultUnit = 2130968686;
			
			// aapt resource value: 0x7f040048
			public const int deliveryAddressHint = 2130968648;
			
			// aapt resource value: 0x7f040076
			public const int deliveryOnAddress = 2130968694;
			
			// aapt resource value: 0x7f040060
			public const int deliveryPriceFormatted = 2130968672;
			
			// aapt resource value: 0x7f04001d
			public const int deliveryVariants = 2130968605;
			
			// aapt resource value: 0x7f040073
			public const int deliveryVariantsTitle = 2130968691;
			
			// aapt resource value: 0x7f04004e
			public const int description = 2130968654;
			
			// aapt resource value: 0x7f040009
			public const int displayCategories = 2130968585;
			
			// aapt resource value: 0x7f040056
			public const int emailTitle = 2130968662;
			
			// aapt resource value: 0x7f040036
			public const int empty_basket = 2130968630;
			
			// aapt resource value: 0x7f04005b
			public const int feedbackThankMessage = 2130968667;
			
			// aapt resource value: 0x7f040057
			public const int feedbackTitle = 2130968663;
			
			// aapt resource value: 0x7f04005f
			public const int freeShipping = 2130968671;
			
			// aapt resource value: 0x7f040000
			public const int ga_trackingId = 2130968576;
			
			// aapt resource value: 0x7f040062
			public const int goToCatalogMessage = 2130968674;
			
			// aapt resource value: 0x7f040003
			public const int grouppedProductImageSize = 2130968579;
			
			// aapt resource value: 0x7f040025
			public const int hideEmailInputForAuthorizedUser = 2130968613;
			
			// aapt resource value: 0x7f040002
			public const int hideSearchBarOnMainCategoryView = 2130968578;
			
			// aapt resource value: 0x7f040019
			public const int isAuthorizationEnabled = 2130968601;
			
			// aapt resource value: 0x7f040008
			public const int isBannerEnabled = 2130968584;
			
			// aapt resource value: 0x7f040013
			public const int isCategoriesImageBgTransparent = 2130968595;
			
			// aapt resource value: 0x7f040018
			public const int isCategoryImageBgColorful = 2130968600;
			
			// aapt resource value: 0x7f040014
			public const int isCategorySectionArrowVisible = 2130968596;
			
			// aapt resource value: 0x7f040024
			public const int isFeedbackEnabled = 2130968612;
			
			// aapt resource value: 0x7f040020
			public const int isGeofencingEnabled = 2130968608;
			
			// aapt resource value: 0x7f040016
			public const int isProductGrouppedByParams = 2130968598;
			
			// aapt resource value: 0x7f040015
			public const int isProductSectionArrowVisible = 2130968597;
			
			// aapt resource value: 0x7f04001a
			public const int isPushEnabled = 2130968602;
			
			// aapt resource value: 0x7f04001b
			public const int isQuantityOnProductViewEnabled = 2130968603;
			
			// aapt resource value: 0x7f040022
			public const int isSearchViewOnGrouppedProductEnabled = 2130968610;
			
			// aapt resource value: 0x7f040012
			public const int isSelectRegionEnabled = 2130968594;
			
			// aapt resource value: 0x7f040092
			public const int library_name = 2130968722;
			
			// aapt resource value: 0x7f04004c
			public const int listView = 2130968652;
			
			// aapt resource value: 0x7f040043
			public const int loading = 2130968643;
			
			// aapt resource value: 0x7f04008f
			public const int location_client_ulr_inactive_age_under_13 = 2130968719;
			
			// aapt resource value: 0x7f040090
			public const int location_client_ulr_inactive_age_unknown = 2130968720;
			
			// aapt resource value: 0x7f040091
			public const int location_client_ulr_inactive_unknown_restriction = 2130968721;
			
			// aapt resource value: 0x7f040065
			public const int login = 2130968677;
			
			// aapt resource value: 0x7f040063
			public const int loginHint = 2130968675;
			
			// aapt resource value: 0x7f04006c
			public const int logout = 2130968684;
			
			// aapt resource value: 0x7f040046
			public const int mailHint = 2130968646;
			
			// aapt resource value: 0x7f04004d
			public const int mapView = 2130968653;
			
			// aapt resource value: 0x7f040026
			public const int menuItems = 2130968614;
			
			// aapt resource value: 0x7f04003a
			public const int menuitem_basket = 2130968634;
			
			// aapt resource value: 0x7f040039
			public const int menuitem_catalog = 2130968633;
			
			// aapt resource value: 0x7f04003e
			public const int menuitem_contacts = 2130968638;
			
			// aapt resource value: 0x7f04003c
			public const int menuitem_exit = 2130968636;
			
			// aapt resource value: 0x7f04003b
			public const int menuitem_map = 2130968635;
			
			// aapt resource value: 0x7f040041
			public const int menuitem_mfc_card = 2130968641;
			
			// aapt resource value: 0x7f040040
			public const int menuitem_qr_code_scanner = 2130968640;
			
			// aapt resource value: 0x7f04003d
			public const int menuitem_rss = 2130968637;
			
			// aapt resource value: 0x7f04003f
			public const int menuitem_select_region = 2130968639;
			
			// aapt resource value: 0x7f040042
			public const int menuitem_shipment_and_payment = 2130968642;
			
			// aapt resource value: 0x7f04005a
			public const int message = 2130968666;
			
			// aapt resource value: 0x7f040079
			public const int mfcCard = 2130968697;
			
			// aapt resource value: 0x7f040044
			public const int nameHint = 2130968644;
			
			// aapt resource value: 0x7f04001c
			public const int needCheckProductInShops = 2130968604;
			
			// aapt resource value: 0x7f040053
			public const int newsTitle = 2130968659;
			
			// aapt resource value: 0x7f040054
			public const int noInternetAccessMessage = 2130968660;
			
			// aapt resource value: 0x7f040061
			public const int notSetMessage = 2130968673;
			
			// aapt resource value: 0x7f040035
			public const int ok = 2130968629;
			
			// aapt resource value: 0x7f040033
			public const int orderDeatails = 2130968627;
			
			// aapt resource value: 0x7f040051
			public const int orderDetailsTitle = 2130968657;
			
			// aapt resource value: 0x7f04006d
			public const int ordersHistory = 2130968685;
			
			// aapt resource value: 0x7f04006f
			public const int ordersHistoryTitle = 2130968687;
			
			// aapt resource value: 0x7f04004f
			public const int parameters = 2130968655;
			
			// aapt resource value: 0x7f04005d
			public const int paramsNotSetMessage = 2130968669;
			
			// aapt resource value: 0x7f040064
			public const int passwordHint = 2130968676;
			
			// aapt resource value: 0x7f04004b
			public const int phoneFormated = 2130968651;
			
			// aapt resource value: 0x7f040045
			public const int phoneHint = 2130968645;
			
			// aapt resource value: 0x7f040030
			public const int price = 2130968624;
			
			// aapt resource value: 0x7f04002e
			public const int priceFormat = 2130968622;
			
			// aapt resource value: 0x7f04000e
			public const int productGalleryImageSize = 2130968590;
			
			// aapt resource value: 0x7f04000d
			public const int productImageSize = 2130968589;
			
			// aapt resource value: 0x7f04000c
			public const int productPreviewSize = 2130968588;
			
			// aapt resource value: 0x7f040032
			public const int product_description = 2130968626;
			
			// aapt resource value: 0x7f040034
			public const int product_was_added = 2130968628;
			
			// aapt resource value: 0x7f04006a
			public const int profile = 2130968682;
			
			// aapt resource value: 0x7f04006b
			public const int profileTitle = 2130968683;
			
			// aapt resource value: 0x7f04001e
			public const int pushConnectionString = 2130968606;
			
			// aapt resource value: 0x7f04001f
			public const int pushNotificationHubPath = 2130968607;
			
			// aapt resource value: 0x7f040070
			public const int pushTitle = 2130968688;
			
			// aapt resource value: 0x7f040006
			public const int regionId = 2130968582;
			
			// aapt resource value: 0x7f040007
			public const int regionName = 2130968583;
			
			// aapt resource value: 0x7f040028
			public const int regionQuestionFormat = 2130968616;
			
			// aapt resource value: 0x7f040066
			public const int register = 2130968678;
			
			// aapt resource value: 0x7f040067
			public const int registerTitle = 2130968679;
			
			// aapt resource value: 0x7f040068
			public const int registration = 2130968680;
			
			// aapt resource value: 0x7f04007c
			public const int scan = 2130968700;
			
			// aapt resource value: 0x7f040078
			public const int scanErrorMessageFormatted = 2130968696;
			
			// aapt resource value: 0x7f040077
			public const int scanMessage = 2130968695;
			
			// aapt resource value: 0x7f040001
			public const int screen_type = 2130968577;
			
			// aapt resource value: 0x7f040027
			public const int search = 2130968615;
			
			// aapt resource value: 0x7f04005c
			public const int search_no_result = 2130968668;
			
			// aapt resource value: 0x7f040049
			public const int selectItemErrorMessageFormatted = 2130968649;
			
			// aapt resource value: 0x7f04002c
			public const int selectProductFormatted = 2130968620;
			
			// aapt resource value: 0x7f04002b
			public const int selectRegion = 2130968619;
			
			// aapt resource value: 0x7f040029
			public const int selectedCityFormatted = 2130968617;
			
			// aapt resource value: 0x7f04002a
			public const int selectedCityTitleFormatted = 2130968618;
			
			// aapt resource value: 0x7f040059
			public const int send = 2130968665;
			
			// aapt resource value: 0x7f040072
			public const int shopsTitle = 2130968690;
			
			// aapt resource value: 0x7f040023
			public const int showProductsOnCategoryActivity = 2130968611;
			
			// aapt resource value: 0x7f040037
			public const int summary = 2130968631;
			
			// aapt resource value: 0x7f040075
			public const int takeAway = 2130968693;
			
			// aapt resource value: 0x7f040074
			public const int takeAwayFormated = 2130968692;
			
			// aapt resource value: 0x7f04004a
			public const int thanksMessage = 2130968650;
			
			// aapt resource value: 0x7f040011
			public const int useProductImagesForCategories = 2130968593;
			
			// aapt resource value: 0x7f040021
			public const int useSimpleProductScreen = 2130968609;
			
			// aapt resource value: 0x7f040069
			public const int withoutRegistration = 2130968681;
			
			// aapt resource value: 0x7f040058
			public const int writeMessage = 2130968664;
			
			// aapt resource value: 0x7f04002d
			public const int yes = 2130968621;
			
			static String()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private String()
			{
			}
		}
		
		public class Style
		{
			
			// aapt resource value: 0x7f080004
			public const int Theme_Meldevo = 2131230724;
			
			// aapt resource value: 0x7f080003
			public const int Theme_Splash = 2131230723;
			
			// aapt resource value: 0x7f08000d
			public const int editor_text = 2131230733;
			
			// aapt resource value: 0x7f080007
			public const int main_category_text = 2131230727;
			
			// aapt resource value: 0x7f080009
			public const int normal_text = 2131230729;
			
			// aapt resource value: 0x7f08000b
			public const int page_title_text = 2131230731;
			
			// aapt resource value: 0x7f08000a
			public const int price_text = 2131230730;
			
			// aapt resource value: 0x7f080005
			public const int primary_button_style = 2131230725;
			
			// aapt resource value: 0x7f080000
			public const int screen_normal_text = 2131230720;
			
			// aapt resource value: 0x7f080001
			public const int screen_price_text = 2131230721;
			
			// aapt resource value: 0x7f080002
			public const int screen_spinner = 2131230722;
			
			// aapt resource value: 0x7f080006
			public const int secondary_button_style = 2131230726;
			
			// aapt resource value: 0x7f08000c
			public const int secondary_editor_text = 2131230732;
			
			// aapt resource value: 0x7f080008
			public const int selector_text = 2131230728;
			
			// aapt resource value: 0x7f08000e
			public const int spinner_button_style = 2131230734;
			
			static Style()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Style()
			{
			}
		}
		
		public class Styleable
		{
			
			// aapt resource value: { 0x7f010000, 0x7f010001, 0x7f010002, 0x7f010003, 0x7f010004, 0x7f010005, 0x7f010006, 0x7f010007, 0x7f010008, 0x7f010009, 0x7f01000a, 0x7f01000b, 0x7f01000c, 0x7f01000d }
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
			public const int MapAttrs_cameraBearing = 1;
			
			// aapt resource value: 2
			public const int MapAttrs_cameraTargetLat = 2;
			
			// aapt resource value: 3
			public const int MapAttrs_cameraTargetLng = 3;
			
			// aapt resource value: 4
			public const int MapAttrs_cameraTilt = 4;
			
			// aapt resource value: 5
			public const int MapAttrs_cameraZoom = 5;
			
			// aapt resource value: 0
			public const int MapAttrs_mapType = 0;
			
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
