#pragma warning disable 1591

namespace Meldevo.Multivarka.GoogleAndroid
{
	/// <summary>
	///  Вспомогательный класс, автомагически создаваемый из ключей ресурсов.
	///  Обновления не требуют. Именует элементы ресуров именами хранящихся
	///  ресурсов.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
	public class Resource
	{
		static Resource()
		{
			global::Android.Runtime.ResourceIdManager.UpdateIdValues();
		}

		public static void UpdateIdValues()
		{
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Attribute.cameraBearing = global::Meldevo.Multivarka.GoogleAndroid.Resource.Attribute.cameraBearing;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Attribute.cameraTargetLat = global::Meldevo.Multivarka.GoogleAndroid.Resource.Attribute.cameraTargetLat;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Attribute.cameraTargetLng = global::Meldevo.Multivarka.GoogleAndroid.Resource.Attribute.cameraTargetLng;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Attribute.cameraTilt = global::Meldevo.Multivarka.GoogleAndroid.Resource.Attribute.cameraTilt;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Attribute.cameraZoom = global::Meldevo.Multivarka.GoogleAndroid.Resource.Attribute.cameraZoom;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Attribute.mapType = global::Meldevo.Multivarka.GoogleAndroid.Resource.Attribute.mapType;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Attribute.uiCompass = global::Meldevo.Multivarka.GoogleAndroid.Resource.Attribute.uiCompass;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Attribute.uiRotateGestures = global::Meldevo.Multivarka.GoogleAndroid.Resource.Attribute.uiRotateGestures;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Attribute.uiScrollGestures = global::Meldevo.Multivarka.GoogleAndroid.Resource.Attribute.uiScrollGestures;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Attribute.uiTiltGestures = global::Meldevo.Multivarka.GoogleAndroid.Resource.Attribute.uiTiltGestures;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Attribute.uiZoomControls = global::Meldevo.Multivarka.GoogleAndroid.Resource.Attribute.uiZoomControls;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Attribute.uiZoomGestures = global::Meldevo.Multivarka.GoogleAndroid.Resource.Attribute.uiZoomGestures;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Attribute.useViewLifecycle = global::Meldevo.Multivarka.GoogleAndroid.Resource.Attribute.useViewLifecycle;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Attribute.zOrderOnTop = global::Meldevo.Multivarka.GoogleAndroid.Resource.Attribute.zOrderOnTop;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Boolean.ga_autoActivityTracking = global::Meldevo.Multivarka.GoogleAndroid.Resource.Boolean.ga_autoActivityTracking;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Boolean.ga_reportUncaughtExceptions = global::Meldevo.Multivarka.GoogleAndroid.Resource.Boolean.ga_reportUncaughtExceptions;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Color.common_action_bar_splitter = global::Meldevo.Multivarka.GoogleAndroid.Resource.Color.common_action_bar_splitter;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Color.common_signin_btn_dark_text_default = global::Meldevo.Multivarka.GoogleAndroid.Resource.Color.common_signin_btn_dark_text_default;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Color.common_signin_btn_dark_text_disabled = global::Meldevo.Multivarka.GoogleAndroid.Resource.Color.common_signin_btn_dark_text_disabled;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Color.common_signin_btn_dark_text_focused = global::Meldevo.Multivarka.GoogleAndroid.Resource.Color.common_signin_btn_dark_text_focused;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Color.common_signin_btn_dark_text_pressed = global::Meldevo.Multivarka.GoogleAndroid.Resource.Color.common_signin_btn_dark_text_pressed;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Color.common_signin_btn_default_background = global::Meldevo.Multivarka.GoogleAndroid.Resource.Color.common_signin_btn_default_background;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Color.common_signin_btn_light_text_default = global::Meldevo.Multivarka.GoogleAndroid.Resource.Color.common_signin_btn_light_text_default;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Color.common_signin_btn_light_text_disabled = global::Meldevo.Multivarka.GoogleAndroid.Resource.Color.common_signin_btn_light_text_disabled;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Color.common_signin_btn_light_text_focused = global::Meldevo.Multivarka.GoogleAndroid.Resource.Color.common_signin_btn_light_text_focused;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Color.common_signin_btn_light_text_pressed = global::Meldevo.Multivarka.GoogleAndroid.Resource.Color.common_signin_btn_light_text_pressed;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Color.common_signin_btn_text_dark = global::Meldevo.Multivarka.GoogleAndroid.Resource.Color.common_signin_btn_text_dark;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Color.common_signin_btn_text_light = global::Meldevo.Multivarka.GoogleAndroid.Resource.Color.common_signin_btn_text_light;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Color.main_app_color = global::Meldevo.Multivarka.GoogleAndroid.Resource.Color.main_app_color;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Color.menu_bg_color = global::Meldevo.Multivarka.GoogleAndroid.Resource.Color.menu_bg_color;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Color.menu_divider_color = global::Meldevo.Multivarka.GoogleAndroid.Resource.Color.menu_divider_color;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Color.normal_text_color = global::Meldevo.Multivarka.GoogleAndroid.Resource.Color.normal_text_color;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Color.page_title_color = global::Meldevo.Multivarka.GoogleAndroid.Resource.Color.page_title_color;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Color.pressed_color = global::Meldevo.Multivarka.GoogleAndroid.Resource.Color.pressed_color;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Color.price_color = global::Meldevo.Multivarka.GoogleAndroid.Resource.Color.price_color;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Color.price_color_on_product_act = global::Meldevo.Multivarka.GoogleAndroid.Resource.Color.price_color_on_product_act;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Color.primary_button_text_color = global::Meldevo.Multivarka.GoogleAndroid.Resource.Color.primary_button_text_color;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Color.product_image_bg = global::Meldevo.Multivarka.GoogleAndroid.Resource.Color.product_image_bg;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Color.product_image_border_color = global::Meldevo.Multivarka.GoogleAndroid.Resource.Color.product_image_border_color;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Color.search_bg_color = global::Meldevo.Multivarka.GoogleAndroid.Resource.Color.search_bg_color;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Color.search_textbox_bg_color = global::Meldevo.Multivarka.GoogleAndroid.Resource.Color.search_textbox_bg_color;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Color.search_textbox_hint_color = global::Meldevo.Multivarka.GoogleAndroid.Resource.Color.search_textbox_hint_color;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Color.search_textbox_text_color = global::Meldevo.Multivarka.GoogleAndroid.Resource.Color.search_textbox_text_color;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Color.secondary_button_text_color = global::Meldevo.Multivarka.GoogleAndroid.Resource.Color.secondary_button_text_color;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Color.selector_divider_color = global::Meldevo.Multivarka.GoogleAndroid.Resource.Color.selector_divider_color;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Color.selector_pressed_color = global::Meldevo.Multivarka.GoogleAndroid.Resource.Color.selector_pressed_color;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Color.selector_text_color = global::Meldevo.Multivarka.GoogleAndroid.Resource.Color.selector_text_color;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Color.shadow_color = global::Meldevo.Multivarka.GoogleAndroid.Resource.Color.shadow_color;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Color.title_color = global::Meldevo.Multivarka.GoogleAndroid.Resource.Color.title_color;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Color.window_bg_color = global::Meldevo.Multivarka.GoogleAndroid.Resource.Color.window_bg_color;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Drawable.active_primary_bg = global::Meldevo.Multivarka.GoogleAndroid.Resource.Drawable.active_primary_bg;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Drawable.arrow = global::Meldevo.Multivarka.GoogleAndroid.Resource.Drawable.arrow;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Drawable.common_signin_btn_icon_dark = global::Meldevo.Multivarka.GoogleAndroid.Resource.Drawable.common_signin_btn_icon_dark;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Drawable.common_signin_btn_icon_disabled_dark = global::Meldevo.Multivarka.GoogleAndroid.Resource.Drawable.common_signin_btn_icon_disabled_dark;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Drawable.common_signin_btn_icon_disabled_focus_dark = global::Meldevo.Multivarka.GoogleAndroid.Resource.Drawable.common_signin_btn_icon_disabled_focus_dark;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Drawable.common_signin_btn_icon_disabled_focus_light = global::Meldevo.Multivarka.GoogleAndroid.Resource.Drawable.common_signin_btn_icon_disabled_focus_light;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Drawable.common_signin_btn_icon_disabled_light = global::Meldevo.Multivarka.GoogleAndroid.Resource.Drawable.common_signin_btn_icon_disabled_light;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Drawable.common_signin_btn_icon_focus_dark = global::Meldevo.Multivarka.GoogleAndroid.Resource.Drawable.common_signin_btn_icon_focus_dark;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Drawable.common_signin_btn_icon_focus_light = global::Meldevo.Multivarka.GoogleAndroid.Resource.Drawable.common_signin_btn_icon_focus_light;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Drawable.common_signin_btn_icon_light = global::Meldevo.Multivarka.GoogleAndroid.Resource.Drawable.common_signin_btn_icon_light;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Drawable.common_signin_btn_icon_normal_dark = global::Meldevo.Multivarka.GoogleAndroid.Resource.Drawable.common_signin_btn_icon_normal_dark;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Drawable.common_signin_btn_icon_normal_light = global::Meldevo.Multivarka.GoogleAndroid.Resource.Drawable.common_signin_btn_icon_normal_light;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Drawable.common_signin_btn_icon_pressed_dark = global::Meldevo.Multivarka.GoogleAndroid.Resource.Drawable.common_signin_btn_icon_pressed_dark;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Drawable.common_signin_btn_icon_pressed_light = global::Meldevo.Multivarka.GoogleAndroid.Resource.Drawable.common_signin_btn_icon_pressed_light;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Drawable.common_signin_btn_text_dark = global::Meldevo.Multivarka.GoogleAndroid.Resource.Drawable.common_signin_btn_text_dark;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Drawable.common_signin_btn_text_disabled_dark = global::Meldevo.Multivarka.GoogleAndroid.Resource.Drawable.common_signin_btn_text_disabled_dark;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Drawable.common_signin_btn_text_disabled_focus_dark = global::Meldevo.Multivarka.GoogleAndroid.Resource.Drawable.common_signin_btn_text_disabled_focus_dark;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Drawable.common_signin_btn_text_disabled_focus_light = global::Meldevo.Multivarka.GoogleAndroid.Resource.Drawable.common_signin_btn_text_disabled_focus_light;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Drawable.common_signin_btn_text_disabled_light = global::Meldevo.Multivarka.GoogleAndroid.Resource.Drawable.common_signin_btn_text_disabled_light;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Drawable.common_signin_btn_text_focus_dark = global::Meldevo.Multivarka.GoogleAndroid.Resource.Drawable.common_signin_btn_text_focus_dark;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Drawable.common_signin_btn_text_focus_light = global::Meldevo.Multivarka.GoogleAndroid.Resource.Drawable.common_signin_btn_text_focus_light;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Drawable.common_signin_btn_text_light = global::Meldevo.Multivarka.GoogleAndroid.Resource.Drawable.common_signin_btn_text_light;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Drawable.common_signin_btn_text_normal_dark = global::Meldevo.Multivarka.GoogleAndroid.Resource.Drawable.common_signin_btn_text_normal_dark;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Drawable.common_signin_btn_text_normal_light = global::Meldevo.Multivarka.GoogleAndroid.Resource.Drawable.common_signin_btn_text_normal_light;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Drawable.common_signin_btn_text_pressed_dark = global::Meldevo.Multivarka.GoogleAndroid.Resource.Drawable.common_signin_btn_text_pressed_dark;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Drawable.common_signin_btn_text_pressed_light = global::Meldevo.Multivarka.GoogleAndroid.Resource.Drawable.common_signin_btn_text_pressed_light;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Drawable.custom_row_selector_bg = global::Meldevo.Multivarka.GoogleAndroid.Resource.Drawable.custom_row_selector_bg;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Drawable.details = global::Meldevo.Multivarka.GoogleAndroid.Resource.Drawable.details;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Drawable.editor_bg = global::Meldevo.Multivarka.GoogleAndroid.Resource.Drawable.editor_bg;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Drawable.logo_for_preferences = global::Meldevo.Multivarka.GoogleAndroid.Resource.Drawable.logo_for_preferences;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Drawable.mappin = global::Meldevo.Multivarka.GoogleAndroid.Resource.Drawable.mappin;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Drawable.menu_button = global::Meldevo.Multivarka.GoogleAndroid.Resource.Drawable.menu_button;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Drawable.no_photo = global::Meldevo.Multivarka.GoogleAndroid.Resource.Drawable.no_photo;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Drawable.pager_darkgray = global::Meldevo.Multivarka.GoogleAndroid.Resource.Drawable.pager_darkgray;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Drawable.pager_gray = global::Meldevo.Multivarka.GoogleAndroid.Resource.Drawable.pager_gray;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Drawable.primary_button_bg = global::Meldevo.Multivarka.GoogleAndroid.Resource.Drawable.primary_button_bg;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Drawable.radio_button = global::Meldevo.Multivarka.GoogleAndroid.Resource.Drawable.radio_button;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Drawable.radio_checked = global::Meldevo.Multivarka.GoogleAndroid.Resource.Drawable.radio_checked;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Drawable.radio_pressed = global::Meldevo.Multivarka.GoogleAndroid.Resource.Drawable.radio_pressed;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Drawable.radio_unchecked = global::Meldevo.Multivarka.GoogleAndroid.Resource.Drawable.radio_unchecked;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Drawable.@remove = global::Meldevo.Multivarka.GoogleAndroid.Resource.Drawable.@remove;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Drawable.search_bg = global::Meldevo.Multivarka.GoogleAndroid.Resource.Drawable.search_bg;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Drawable.search_close = global::Meldevo.Multivarka.GoogleAndroid.Resource.Drawable.search_close;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Drawable.search_icon = global::Meldevo.Multivarka.GoogleAndroid.Resource.Drawable.search_icon;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Drawable.secondary_button_bg = global::Meldevo.Multivarka.GoogleAndroid.Resource.Drawable.secondary_button_bg;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Drawable.secondary_editor_bg = global::Meldevo.Multivarka.GoogleAndroid.Resource.Drawable.secondary_editor_bg;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Drawable.splash = global::Meldevo.Multivarka.GoogleAndroid.Resource.Drawable.splash;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Drawable.title = global::Meldevo.Multivarka.GoogleAndroid.Resource.Drawable.title;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Drawable.transparent = global::Meldevo.Multivarka.GoogleAndroid.Resource.Drawable.transparent;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Drawable.transparent_row_selector = global::Meldevo.Multivarka.GoogleAndroid.Resource.Drawable.transparent_row_selector;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.addToBasketButton = global::Meldevo.Multivarka.GoogleAndroid.Resource.Id.addToBasketButton;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.addressTextView = global::Meldevo.Multivarka.GoogleAndroid.Resource.Id.addressTextView;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.arrowImageView = global::Meldevo.Multivarka.GoogleAndroid.Resource.Id.arrowImageView;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.basketActions = global::Meldevo.Multivarka.GoogleAndroid.Resource.Id.basketActions;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.basketEmptyTextView = global::Meldevo.Multivarka.GoogleAndroid.Resource.Id.basketEmptyTextView;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.categoryImageView = global::Meldevo.Multivarka.GoogleAndroid.Resource.Id.categoryImageView;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.categoryNameTextView = global::Meldevo.Multivarka.GoogleAndroid.Resource.Id.categoryNameTextView;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.commentEditText = global::Meldevo.Multivarka.GoogleAndroid.Resource.Id.commentEditText;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.commentItemHeaderTextView = global::Meldevo.Multivarka.GoogleAndroid.Resource.Id.commentItemHeaderTextView;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.commentItemRadioGroup = global::Meldevo.Multivarka.GoogleAndroid.Resource.Id.commentItemRadioGroup;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.commentItems = global::Meldevo.Multivarka.GoogleAndroid.Resource.Id.commentItems;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.contentLayout = global::Meldevo.Multivarka.GoogleAndroid.Resource.Id.contentLayout;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.countEditText = global::Meldevo.Multivarka.GoogleAndroid.Resource.Id.countEditText;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.deleteImageButton = global::Meldevo.Multivarka.GoogleAndroid.Resource.Id.deleteImageButton;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.deliveryInfoTextVie = global::Meldevo.Multivarka.GoogleAndroid.Resource.Id.deliveryInfoTextVie;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.descriptionButton = global::Meldevo.Multivarka.GoogleAndroid.Resource.Id.descriptionButton;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.descriptionWebView = global::Meldevo.Multivarka.GoogleAndroid.Resource.Id.descriptionWebView;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.dialogText = global::Meldevo.Multivarka.GoogleAndroid.Resource.Id.dialogText;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.dividerLayout = global::Meldevo.Multivarka.GoogleAndroid.Resource.Id.dividerLayout;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.fullPriceTextView = global::Meldevo.Multivarka.GoogleAndroid.Resource.Id.fullPriceTextView;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.gallery = global::Meldevo.Multivarka.GoogleAndroid.Resource.Id.gallery;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.headerLayout = global::Meldevo.Multivarka.GoogleAndroid.Resource.Id.headerLayout;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.headerTextView = global::Meldevo.Multivarka.GoogleAndroid.Resource.Id.headerTextView;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.hybrid = global::Meldevo.Multivarka.GoogleAndroid.Resource.Id.hybrid;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.itemsPanel = global::Meldevo.Multivarka.GoogleAndroid.Resource.Id.itemsPanel;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.layout_root = global::Meldevo.Multivarka.GoogleAndroid.Resource.Id.layout_root;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.linearLayoutGalleryPager = global::Meldevo.Multivarka.GoogleAndroid.Resource.Id.linearLayoutGalleryPager;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.listView = global::Meldevo.Multivarka.GoogleAndroid.Resource.Id.listView;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.listViewButton = global::Meldevo.Multivarka.GoogleAndroid.Resource.Id.listViewButton;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.listViewFooter = global::Meldevo.Multivarka.GoogleAndroid.Resource.Id.listViewFooter;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.logoButton = global::Meldevo.Multivarka.GoogleAndroid.Resource.Id.logoButton;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.mailEditText = global::Meldevo.Multivarka.GoogleAndroid.Resource.Id.mailEditText;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.mainLayout = global::Meldevo.Multivarka.GoogleAndroid.Resource.Id.mainLayout;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.mapLayout = global::Meldevo.Multivarka.GoogleAndroid.Resource.Id.mapLayout;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.mapViewButton = global::Meldevo.Multivarka.GoogleAndroid.Resource.Id.mapViewButton;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.menuButton = global::Meldevo.Multivarka.GoogleAndroid.Resource.Id.menuButton;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.menuListView = global::Meldevo.Multivarka.GoogleAndroid.Resource.Id.menuListView;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.messageEditText = global::Meldevo.Multivarka.GoogleAndroid.Resource.Id.messageEditText;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.minusButton = global::Meldevo.Multivarka.GoogleAndroid.Resource.Id.minusButton;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.nameEditText = global::Meldevo.Multivarka.GoogleAndroid.Resource.Id.nameEditText;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.nameTextView = global::Meldevo.Multivarka.GoogleAndroid.Resource.Id.nameTextView;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.negativeButton = global::Meldevo.Multivarka.GoogleAndroid.Resource.Id.negativeButton;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.nextTabButton = global::Meldevo.Multivarka.GoogleAndroid.Resource.Id.nextTabButton;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.none = global::Meldevo.Multivarka.GoogleAndroid.Resource.Id.none;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.normal = global::Meldevo.Multivarka.GoogleAndroid.Resource.Id.normal;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.orderButton = global::Meldevo.Multivarka.GoogleAndroid.Resource.Id.orderButton;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.orderDetailsButton = global::Meldevo.Multivarka.GoogleAndroid.Resource.Id.orderDetailsButton;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.paramNameTextView = global::Meldevo.Multivarka.GoogleAndroid.Resource.Id.paramNameTextView;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.paramValueTextView = global::Meldevo.Multivarka.GoogleAndroid.Resource.Id.paramValueTextView;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.phoneEditText = global::Meldevo.Multivarka.GoogleAndroid.Resource.Id.phoneEditText;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.phoneTextView = global::Meldevo.Multivarka.GoogleAndroid.Resource.Id.phoneTextView;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.plusButton = global::Meldevo.Multivarka.GoogleAndroid.Resource.Id.plusButton;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.positiveButton = global::Meldevo.Multivarka.GoogleAndroid.Resource.Id.positiveButton;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.priceTextView = global::Meldevo.Multivarka.GoogleAndroid.Resource.Id.priceTextView;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.productImageView = global::Meldevo.Multivarka.GoogleAndroid.Resource.Id.productImageView;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.progressBar = global::Meldevo.Multivarka.GoogleAndroid.Resource.Id.progressBar;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.regionInfoTextView = global::Meldevo.Multivarka.GoogleAndroid.Resource.Id.regionInfoTextView;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.satellite = global::Meldevo.Multivarka.GoogleAndroid.Resource.Id.satellite;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.searchImageButton = global::Meldevo.Multivarka.GoogleAndroid.Resource.Id.searchImageButton;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.selectedLayout = global::Meldevo.Multivarka.GoogleAndroid.Resource.Id.selectedLayout;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.sendButton = global::Meldevo.Multivarka.GoogleAndroid.Resource.Id.sendButton;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.terrain = global::Meldevo.Multivarka.GoogleAndroid.Resource.Id.terrain;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.thankTextView = global::Meldevo.Multivarka.GoogleAndroid.Resource.Id.thankTextView;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.thanksTextView = global::Meldevo.Multivarka.GoogleAndroid.Resource.Id.thanksTextView;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.titleTextView = global::Meldevo.Multivarka.GoogleAndroid.Resource.Id.titleTextView;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.userNameEditText = global::Meldevo.Multivarka.GoogleAndroid.Resource.Id.userNameEditText;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.versionTextView = global::Meldevo.Multivarka.GoogleAndroid.Resource.Id.versionTextView;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.webView = global::Meldevo.Multivarka.GoogleAndroid.Resource.Id.webView;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Id.workTimeTextView = global::Meldevo.Multivarka.GoogleAndroid.Resource.Id.workTimeTextView;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Integer.ga_dispatchPeriod = global::Meldevo.Multivarka.GoogleAndroid.Resource.Integer.ga_dispatchPeriod;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Layout.BasketLayout = global::Meldevo.Multivarka.GoogleAndroid.Resource.Layout.BasketLayout;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Layout.CategoryAdditionalSection = global::Meldevo.Multivarka.GoogleAndroid.Resource.Layout.CategoryAdditionalSection;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Layout.CategoryMainSection = global::Meldevo.Multivarka.GoogleAndroid.Resource.Layout.CategoryMainSection;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Layout.CategorySection = global::Meldevo.Multivarka.GoogleAndroid.Resource.Layout.CategorySection;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Layout.CategoryTitleLayout = global::Meldevo.Multivarka.GoogleAndroid.Resource.Layout.CategoryTitleLayout;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Layout.ContactsLayout = global::Meldevo.Multivarka.GoogleAndroid.Resource.Layout.ContactsLayout;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Layout.CustomAlertLayout = global::Meldevo.Multivarka.GoogleAndroid.Resource.Layout.CustomAlertLayout;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Layout.FeedbackLayout = global::Meldevo.Multivarka.GoogleAndroid.Resource.Layout.FeedbackLayout;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Layout.GalleryLayout = global::Meldevo.Multivarka.GoogleAndroid.Resource.Layout.GalleryLayout;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Layout.ListViewFooterLayout = global::Meldevo.Multivarka.GoogleAndroid.Resource.Layout.ListViewFooterLayout;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Layout.Loader = global::Meldevo.Multivarka.GoogleAndroid.Resource.Layout.Loader;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Layout.MainLayout = global::Meldevo.Multivarka.GoogleAndroid.Resource.Layout.MainLayout;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Layout.MapLayout = global::Meldevo.Multivarka.GoogleAndroid.Resource.Layout.MapLayout;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Layout.Menu = global::Meldevo.Multivarka.GoogleAndroid.Resource.Layout.Menu;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Layout.MenuSection = global::Meldevo.Multivarka.GoogleAndroid.Resource.Layout.MenuSection;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Layout.NewsSection = global::Meldevo.Multivarka.GoogleAndroid.Resource.Layout.NewsSection;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Layout.OrderDetailsLayout = global::Meldevo.Multivarka.GoogleAndroid.Resource.Layout.OrderDetailsLayout;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Layout.PageHeaderLayout = global::Meldevo.Multivarka.GoogleAndroid.Resource.Layout.PageHeaderLayout;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Layout.ParamSection = global::Meldevo.Multivarka.GoogleAndroid.Resource.Layout.ParamSection;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Layout.ProductDescriptionLayout = global::Meldevo.Multivarka.GoogleAndroid.Resource.Layout.ProductDescriptionLayout;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Layout.ProductLayout = global::Meldevo.Multivarka.GoogleAndroid.Resource.Layout.ProductLayout;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Layout.ProductParamsLayout = global::Meldevo.Multivarka.GoogleAndroid.Resource.Layout.ProductParamsLayout;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Layout.ProductSection = global::Meldevo.Multivarka.GoogleAndroid.Resource.Layout.ProductSection;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Layout.ProductsLayout = global::Meldevo.Multivarka.GoogleAndroid.Resource.Layout.ProductsLayout;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Layout.RegionsLayout = global::Meldevo.Multivarka.GoogleAndroid.Resource.Layout.RegionsLayout;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Layout.ShopInfoLayout = global::Meldevo.Multivarka.GoogleAndroid.Resource.Layout.ShopInfoLayout;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Layout.ShopsInfoListLayout = global::Meldevo.Multivarka.GoogleAndroid.Resource.Layout.ShopsInfoListLayout;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Layout.ThanksLayout = global::Meldevo.Multivarka.GoogleAndroid.Resource.Layout.ThanksLayout;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Layout.TitleLayout = global::Meldevo.Multivarka.GoogleAndroid.Resource.Layout.TitleLayout;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Layout.UserDataLayout = global::Meldevo.Multivarka.GoogleAndroid.Resource.Layout.UserDataLayout;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.add_to_basket = global::Meldevo.Multivarka.GoogleAndroid.Resource.String.add_to_basket;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.app_name = global::Meldevo.Multivarka.GoogleAndroid.Resource.String.app_name;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.auth_client_availability_notification_title = global::Meldevo.Multivarka.GoogleAndroid.Resource.String.auth_client_availability_notification_title;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.auth_client_play_services_err_notification_msg = global::Meldevo.Multivarka.GoogleAndroid.Resource.String.auth_client_play_services_err_notification_msg;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.auth_client_requested_by_msg = global::Meldevo.Multivarka.GoogleAndroid.Resource.String.auth_client_requested_by_msg;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.basketTitle = global::Meldevo.Multivarka.GoogleAndroid.Resource.String.basketTitle;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.categoryImageSize = global::Meldevo.Multivarka.GoogleAndroid.Resource.String.categoryImageSize;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.categoryWidth = global::Meldevo.Multivarka.GoogleAndroid.Resource.String.categoryWidth;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.commentHint = global::Meldevo.Multivarka.GoogleAndroid.Resource.String.commentHint;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.commentItems = global::Meldevo.Multivarka.GoogleAndroid.Resource.String.commentItems;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.commentItemsHeader = global::Meldevo.Multivarka.GoogleAndroid.Resource.String.commentItemsHeader;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.common_google_play_services_enable_button = global::Meldevo.Multivarka.GoogleAndroid.Resource.String.common_google_play_services_enable_button;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.common_google_play_services_enable_text = global::Meldevo.Multivarka.GoogleAndroid.Resource.String.common_google_play_services_enable_text;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.common_google_play_services_enable_title = global::Meldevo.Multivarka.GoogleAndroid.Resource.String.common_google_play_services_enable_title;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.common_google_play_services_install_button = global::Meldevo.Multivarka.GoogleAndroid.Resource.String.common_google_play_services_install_button;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.common_google_play_services_install_text_phone = global::Meldevo.Multivarka.GoogleAndroid.Resource.String.common_google_play_services_install_text_phone;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.common_google_play_services_install_text_tablet = global::Meldevo.Multivarka.GoogleAndroid.Resource.String.common_google_play_services_install_text_tablet;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.common_google_play_services_install_title = global::Meldevo.Multivarka.GoogleAndroid.Resource.String.common_google_play_services_install_title;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.common_google_play_services_unknown_issue = global::Meldevo.Multivarka.GoogleAndroid.Resource.String.common_google_play_services_unknown_issue;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.common_google_play_services_unsupported_text = global::Meldevo.Multivarka.GoogleAndroid.Resource.String.common_google_play_services_unsupported_text;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.common_google_play_services_unsupported_title = global::Meldevo.Multivarka.GoogleAndroid.Resource.String.common_google_play_services_unsupported_title;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.common_google_play_services_update_button = global::Meldevo.Multivarka.GoogleAndroid.Resource.String.common_google_play_services_update_button;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.common_google_play_services_update_text = global::Meldevo.Multivarka.GoogleAndroid.Resource.String.common_google_play_services_update_text;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.common_google_play_services_update_title = global::Meldevo.Multivarka.GoogleAndroid.Resource.String.common_google_play_services_update_title;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.common_signin_button_text = global::Meldevo.Multivarka.GoogleAndroid.Resource.String.common_signin_button_text;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.common_signin_button_text_long = global::Meldevo.Multivarka.GoogleAndroid.Resource.String.common_signin_button_text_long;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.companyId = global::Meldevo.Multivarka.GoogleAndroid.Resource.String.companyId;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.contactsTitle = global::Meldevo.Multivarka.GoogleAndroid.Resource.String.contactsTitle;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.createOrder = global::Meldevo.Multivarka.GoogleAndroid.Resource.String.createOrder;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.currency = global::Meldevo.Multivarka.GoogleAndroid.Resource.String.currency;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.defaultDeliveryMessage = global::Meldevo.Multivarka.GoogleAndroid.Resource.String.defaultDeliveryMessage;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.description = global::Meldevo.Multivarka.GoogleAndroid.Resource.String.description;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.displayCategories = global::Meldevo.Multivarka.GoogleAndroid.Resource.String.displayCategories;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.emailTitle = global::Meldevo.Multivarka.GoogleAndroid.Resource.String.emailTitle;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.empty_basket = global::Meldevo.Multivarka.GoogleAndroid.Resource.String.empty_basket;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.feedbackThankMessage = global::Meldevo.Multivarka.GoogleAndroid.Resource.String.feedbackThankMessage;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.feedbackTitle = global::Meldevo.Multivarka.GoogleAndroid.Resource.String.feedbackTitle;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.ga_trackingId = global::Meldevo.Multivarka.GoogleAndroid.Resource.String.ga_trackingId;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.isBannerEnabled = global::Meldevo.Multivarka.GoogleAndroid.Resource.String.isBannerEnabled;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.isCategoriesImageBgTransparent = global::Meldevo.Multivarka.GoogleAndroid.Resource.String.isCategoriesImageBgTransparent;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.isCategorySectionArrowVisible = global::Meldevo.Multivarka.GoogleAndroid.Resource.String.isCategorySectionArrowVisible;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.isFeedbackEnabled = global::Meldevo.Multivarka.GoogleAndroid.Resource.String.isFeedbackEnabled;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.isProductSectionArrowVisible = global::Meldevo.Multivarka.GoogleAndroid.Resource.String.isProductSectionArrowVisible;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.isSelectRegionEnabled = global::Meldevo.Multivarka.GoogleAndroid.Resource.String.isSelectRegionEnabled;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.listView = global::Meldevo.Multivarka.GoogleAndroid.Resource.String.listView;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.loading = global::Meldevo.Multivarka.GoogleAndroid.Resource.String.loading;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.location_client_ulr_inactive_age_under_13 = global::Meldevo.Multivarka.GoogleAndroid.Resource.String.location_client_ulr_inactive_age_under_13;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.location_client_ulr_inactive_age_unknown = global::Meldevo.Multivarka.GoogleAndroid.Resource.String.location_client_ulr_inactive_age_unknown;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.location_client_ulr_inactive_unknown_restriction = global::Meldevo.Multivarka.GoogleAndroid.Resource.String.location_client_ulr_inactive_unknown_restriction;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.mailHint = global::Meldevo.Multivarka.GoogleAndroid.Resource.String.mailHint;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.mapView = global::Meldevo.Multivarka.GoogleAndroid.Resource.String.mapView;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.menuItems = global::Meldevo.Multivarka.GoogleAndroid.Resource.String.menuItems;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.menuitem_basket = global::Meldevo.Multivarka.GoogleAndroid.Resource.String.menuitem_basket;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.menuitem_catalog = global::Meldevo.Multivarka.GoogleAndroid.Resource.String.menuitem_catalog;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.menuitem_contacts = global::Meldevo.Multivarka.GoogleAndroid.Resource.String.menuitem_contacts;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.menuitem_exit = global::Meldevo.Multivarka.GoogleAndroid.Resource.String.menuitem_exit;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.menuitem_map = global::Meldevo.Multivarka.GoogleAndroid.Resource.String.menuitem_map;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.menuitem_rss = global::Meldevo.Multivarka.GoogleAndroid.Resource.String.menuitem_rss;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.message = global::Meldevo.Multivarka.GoogleAndroid.Resource.String.message;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.nameHint = global::Meldevo.Multivarka.GoogleAndroid.Resource.String.nameHint;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.newsTitle = global::Meldevo.Multivarka.GoogleAndroid.Resource.String.newsTitle;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.noInternetAccessMessage = global::Meldevo.Multivarka.GoogleAndroid.Resource.String.noInternetAccessMessage;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.ok = global::Meldevo.Multivarka.GoogleAndroid.Resource.String.ok;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.orderDeatails = global::Meldevo.Multivarka.GoogleAndroid.Resource.String.orderDeatails;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.orderDetailsTitle = global::Meldevo.Multivarka.GoogleAndroid.Resource.String.orderDetailsTitle;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.parameters = global::Meldevo.Multivarka.GoogleAndroid.Resource.String.parameters;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.phoneFormated = global::Meldevo.Multivarka.GoogleAndroid.Resource.String.phoneFormated;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.phoneHint = global::Meldevo.Multivarka.GoogleAndroid.Resource.String.phoneHint;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.price = global::Meldevo.Multivarka.GoogleAndroid.Resource.String.price;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.priceFormat = global::Meldevo.Multivarka.GoogleAndroid.Resource.String.priceFormat;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.productGalleryImageSize = global::Meldevo.Multivarka.GoogleAndroid.Resource.String.productGalleryImageSize;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.productImageSize = global::Meldevo.Multivarka.GoogleAndroid.Resource.String.productImageSize;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.productPreviewSize = global::Meldevo.Multivarka.GoogleAndroid.Resource.String.productPreviewSize;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.product_description = global::Meldevo.Multivarka.GoogleAndroid.Resource.String.product_description;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.product_was_added = global::Meldevo.Multivarka.GoogleAndroid.Resource.String.product_was_added;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.regionId = global::Meldevo.Multivarka.GoogleAndroid.Resource.String.regionId;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.regionName = global::Meldevo.Multivarka.GoogleAndroid.Resource.String.regionName;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.regionQuestionFormat = global::Meldevo.Multivarka.GoogleAndroid.Resource.String.regionQuestionFormat;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.screen_type = global::Meldevo.Multivarka.GoogleAndroid.Resource.String.screen_type;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.search = global::Meldevo.Multivarka.GoogleAndroid.Resource.String.search;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.search_no_result = global::Meldevo.Multivarka.GoogleAndroid.Resource.String.search_no_result;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.selectItemErrorMessageFormatted = global::Meldevo.Multivarka.GoogleAndroid.Resource.String.selectItemErrorMessageFormatted;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.selectRegion = global::Meldevo.Multivarka.GoogleAndroid.Resource.String.selectRegion;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.selectedCityFormatted = global::Meldevo.Multivarka.GoogleAndroid.Resource.String.selectedCityFormatted;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.send = global::Meldevo.Multivarka.GoogleAndroid.Resource.String.send;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.summary = global::Meldevo.Multivarka.GoogleAndroid.Resource.String.summary;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.thanksMessage = global::Meldevo.Multivarka.GoogleAndroid.Resource.String.thanksMessage;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.useProductImagesForCategories = global::Meldevo.Multivarka.GoogleAndroid.Resource.String.useProductImagesForCategories;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.writeMessage = global::Meldevo.Multivarka.GoogleAndroid.Resource.String.writeMessage;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.String.yes = global::Meldevo.Multivarka.GoogleAndroid.Resource.String.yes;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Style.Theme_Meldevo = global::Meldevo.Multivarka.GoogleAndroid.Resource.Style.Theme_Meldevo;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Style.Theme_Splash = global::Meldevo.Multivarka.GoogleAndroid.Resource.Style.Theme_Splash;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Style.editor_text = global::Meldevo.Multivarka.GoogleAndroid.Resource.Style.editor_text;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Style.main_category_text = global::Meldevo.Multivarka.GoogleAndroid.Resource.Style.main_category_text;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Style.normal_text = global::Meldevo.Multivarka.GoogleAndroid.Resource.Style.normal_text;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Style.page_title_text = global::Meldevo.Multivarka.GoogleAndroid.Resource.Style.page_title_text;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Style.price_text = global::Meldevo.Multivarka.GoogleAndroid.Resource.Style.price_text;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Style.primary_button_style = global::Meldevo.Multivarka.GoogleAndroid.Resource.Style.primary_button_style;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Style.secondary_button_style = global::Meldevo.Multivarka.GoogleAndroid.Resource.Style.secondary_button_style;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Style.secondary_editor_text = global::Meldevo.Multivarka.GoogleAndroid.Resource.Style.secondary_editor_text;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Style.selector_text = global::Meldevo.Multivarka.GoogleAndroid.Resource.Style.selector_text;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Styleable.MapAttrs = global::Meldevo.Multivarka.GoogleAndroid.Resource.Styleable.MapAttrs;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Styleable.MapAttrs_cameraBearing = global::Meldevo.Multivarka.GoogleAndroid.Resource.Styleable.MapAttrs_cameraBearing;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Styleable.MapAttrs_cameraTargetLat = global::Meldevo.Multivarka.GoogleAndroid.Resource.Styleable.MapAttrs_cameraTargetLat;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Styleable.MapAttrs_cameraTargetLng = global::Meldevo.Multivarka.GoogleAndroid.Resource.Styleable.MapAttrs_cameraTargetLng;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Styleable.MapAttrs_cameraTilt = global::Meldevo.Multivarka.GoogleAndroid.Resource.Styleable.MapAttrs_cameraTilt;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Styleable.MapAttrs_cameraZoom = global::Meldevo.Multivarka.GoogleAndroid.Resource.Styleable.MapAttrs_cameraZoom;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Styleable.MapAttrs_mapType = global::Meldevo.Multivarka.GoogleAndroid.Resource.Styleable.MapAttrs_mapType;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Styleable.MapAttrs_uiCompass = global::Meldevo.Multivarka.GoogleAndroid.Resource.Styleable.MapAttrs_uiCompass;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Styleable.MapAttrs_uiRotateGestures = global::Meldevo.Multivarka.GoogleAndroid.Resource.Styleable.MapAttrs_uiRotateGestures;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Styleable.MapAttrs_uiScrollGestures = global::Meldevo.Multivarka.GoogleAndroid.Resource.Styleable.MapAttrs_uiScrollGestures;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Styleable.MapAttrs_uiTiltGestures = global::Meldevo.Multivarka.GoogleAndroid.Resource.Styleable.MapAttrs_uiTiltGestures;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Styleable.MapAttrs_uiZoomControls = global::Meldevo.Multivarka.GoogleAndroid.Resource.Styleable.MapAttrs_uiZoomControls;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Styleable.MapAttrs_uiZoomGestures = global::Meldevo.Multivarka.GoogleAndroid.Resource.Styleable.MapAttrs_uiZoomGestures;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Styleable.MapAttrs_useViewLifecycle = global::Meldevo.Multivarka.GoogleAndroid.Resource.Styleable.MapAttrs_useViewLifecycle;
			global::Meldevo.UI.Base.GoogleAndroid.Resource.Styleable.MapAttrs_zOrderOnTop = global::Meldevo.Multivarka.GoogleAndroid.Resource.Styleable.MapAttrs_zOrderOnTop;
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
			
			public const int ga_autoActivityTracking = 2131034112;
			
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
			
			public const int common_action_bar_splitter = 2131165215;
			
			public const int common_signin_btn_dark_text_default = 2131165206;
			
			public const int common_signin_btn_dark_text_disabled = 2131165208;
			
			public const int common_signin_btn_dark_text_focused = 2131165209;
			
			public const int common_signin_btn_dark_text_pressed = 2131165207;
			
			public const int common_signin_btn_default_background = 2131165214;
			
			public const int common_signin_btn_light_text_default = 2131165210;
			
			public const int common_signin_btn_light_text_disabled = 2131165212;
			
			public const int common_signin_btn_light_text_focused = 2131165213;
			
			public const int common_signin_btn_light_text_pressed = 2131165211;
			
			public const int common_signin_btn_text_dark = 2131165216;
			
			public const int common_signin_btn_text_light = 2131165217;
			
			public const int main_app_color = 2131165197;
			
			public const int menu_bg_color = 2131165205;
			
			public const int menu_divider_color = 2131165204;
			
			public const int normal_text_color = 2131165191;
			
			public const int page_title_color = 2131165202;
			
			public const int pressed_color = 2131165184;
			
			public const int price_color = 2131165200;
			
			public const int price_color_on_product_act = 2131165201;
			
			public const int primary_button_text_color = 2131165192;
			
			public const int product_image_bg = 2131165199;
			
			public const int product_image_border_color = 2131165198;
			
			public const int search_bg_color = 2131165186;
			
			public const int search_textbox_bg_color = 2131165188;
			
			public const int search_textbox_hint_color = 2131165189;
			
			public const int search_textbox_text_color = 2131165187;
			
			public const int secondary_button_text_color = 2131165193;
			
			public const int selector_divider_color = 2131165196;
			
			public const int selector_pressed_color = 2131165194;
			
			public const int selector_text_color = 2131165195;
			
			public const int shadow_color = 2131165203;
			
			public const int title_color = 2131165185;
			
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
			public const int active_primary_bg = 2130837504;
			
			// aapt resource value: 0x7f020001
			public const int arrow = 2130837505;
			
			// aapt resource value: 0x7f020002
			public const int common_signin_btn_icon_dark = 2130837506;
			
			// aapt resource value: 0x7f020003
			public const int common_signin_btn_icon_disabled_dark = 2130837507;
			
			// aapt resource value: 0x7f020004
			public const int common_signin_btn_icon_disabled_focus_dark = 2130837508;
			
			// aapt resource value: 0x7f020005
			public const int common_signin_btn_icon_disabled_focus_light = 2130837509;
			
			// aapt resource value: 0x7f020006
			public const int common_signin_btn_icon_disabled_light = 2130837510;
			
			// aapt resource value: 0x7f020007
			public const int common_signin_btn_icon_focus_dark = 2130837511;
			
			// aapt resource value: 0x7f020008
			public const int common_signin_btn_icon_focus_light = 2130837512;
			
			// aapt resource value: 0x7f020009
			public const int common_signin_btn_icon_light = 2130837513;
			
			// aapt resource value: 0x7f02000a
			public const int common_signin_btn_icon_normal_dark = 2130837514;
			
			// aapt resource value: 0x7f02000b
			public const int common_signin_btn_icon_normal_light = 2130837515;
			
			// aapt resource value: 0x7f02000c
			public const int common_signin_btn_icon_pressed_dark = 2130837516;
			
			// aapt resource value: 0x7f02000d
			public const int common_signin_btn_icon_pressed_light = 2130837517;
			
			// aapt resource value: 0x7f02000e
			public const int common_signin_btn_text_dark = 2130837518;
			
			// aapt resource value: 0x7f02000f
			public const int common_signin_btn_text_disabled_dark = 2130837519;
			
			// aapt resource value: 0x7f020010
			public const int common_signin_btn_text_disabled_focus_dark = 2130837520;
			
			// aapt resource value: 0x7f020011
			public const int common_signin_btn_text_disabled_focus_light = 2130837521;
			
			// aapt resource value: 0x7f020012
			public const int common_signin_btn_text_disabled_light = 2130837522;
			
			// aapt resource value: 0x7f020013
			public const int common_signin_btn_text_focus_dark = 2130837523;
			
			// aapt resource value: 0x7f020014
			public const int common_signin_btn_text_focus_light = 2130837524;
			
			// aapt resource value: 0x7f020015
			public const int common_signin_btn_text_light = 2130837525;
			
			// aapt resource value: 0x7f020016
			public const int common_signin_btn_text_normal_dark = 2130837526;
			
			// aapt resource value: 0x7f020017
			public const int common_signin_btn_text_normal_light = 2130837527;
			
			// aapt resource value: 0x7f020018
			public const int common_signin_btn_text_pressed_dark = 2130837528;
			
			// aapt resource value: 0x7f020019
			public const int common_signin_btn_text_pressed_light = 2130837529;
			
			// aapt resource value: 0x7f02001a
			public const int custom_row_selector_bg = 2130837530;
			
			// aapt resource value: 0x7f02001b
			public const int details = 2130837531;
			
			// aapt resource value: 0x7f02001c
			public const int editor_bg = 2130837532;
			
			// aapt resource value: 0x7f02001d
			public const int Icon = 2130837533;
			
			// aapt resource value: 0x7f02001e
			public const int logo_for_preferences = 2130837534;
			
			// aapt resource value: 0x7f02001f
			public const int mappin = 2130837535;
			
			// aapt resource value: 0x7f020020
			public const int menu_button = 2130837536;
			
			// aapt resource value: 0x7f020021
			public const int no_photo = 2130837537;
			
			// aapt resource value: 0x7f020022
			public const int pager_darkgray = 2130837538;
			
			// aapt resource value: 0x7f020023
			public const int pager_gray = 2130837539;
			
			// aapt resource value: 0x7f020024
			public const int primary_button_bg = 2130837540;
			
			// aapt resource value: 0x7f020025
			public const int radio_button = 2130837541;
			
			// aapt resource value: 0x7f020026
			public const int radio_checked = 2130837542;
			
			// aapt resource value: 0x7f020027
			public const int radio_pressed = 2130837543;
			
			// aapt resource value: 0x7f020028
			public const int radio_unchecked = 2130837544;
			
			// aapt resource value: 0x7f020029
			public const int remove = 2130837545;
			
			// aapt resource value: 0x7f02002a
			public const int search_bg = 2130837546;
			
			// aapt resource value: 0x7f02002b
			public const int search_close = 2130837547;
			
			// aapt resource value: 0x7f02002c
			public const int search_icon = 2130837548;
			
			// aapt resource value: 0x7f02002d
			public const int secondary_button_bg = 2130837549;
			
			// aapt resource value: 0x7f02002e
			public const int secondary_editor_bg = 2130837550;
			
			// aapt resource value: 0x7f02002f
			public const int splash = 2130837551;
			
			// aapt resource value: 0x7f020030
			public const int title = 2130837552;
			
			// aapt resource value: 0x7f020031
			public const int transparent = 2130837553;
			
			// aapt resource value: 0x7f020032
			public const int transparent_row_selector = 2130837554;
			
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
			
			public const int addToBasketButton = 2131296304;
			
			public const int addressTextView = 2131296310;
			
			public const int arrowImageView = 2131296267;
			
			public const int basketActions = 2131296308;
			
			public const int basketEmptyTextView = 2131296261;
			
			public const int categoryImageView = 2131296265;
			
			public const int categoryNameTextView = 2131296268;
			
			public const int commentEditText = 2131296322;
			
			public const int commentItemHeaderTextView = 2131296320;
			
			public const int commentItemRadioGroup = 2131296321;
			
			public const int commentItems = 2131296319;
			
			public const int contentLayout = 2131296286;
			
			public const int countEditText = 2131296302;
			
			public const int deleteImageButton = 2131296307;
			
			public const int deliveryInfoTextVie = 2131296324;
			
			public const int descriptionButton = 2131296305;
			
			public const int descriptionWebView = 2131296297;
			
			public const int dialogText = 2131296271;
			
			public const int dividerLayout = 2131296295;
			
			public const int fullPriceTextView = 2131296262;
			
			public const int gallery = 2131296279;
			
			public const int headerLayout = 2131296285;
			
			public const int headerTextView = 2131296290;
			
			public const int hybrid = 2131296260;
			
			public const int itemsPanel = 2131296264;
			
			public const int layout_root = 2131296282;
			
			public const int linearLayoutGalleryPager = 2131296280;
			
			public const int listView = 2131296306;
			
			public const int listViewButton = 2131296288;
			
			public const int listViewFooter = 2131296281;
			
			public const int logoButton = 2131296269;
			
			public const int mailEditText = 2131296276;
			
			public const int mainLayout = 2131296284;
			
			public const int mapLayout = 2131296287;
			
			public const int mapViewButton = 2131296313;
			
			public const int menuButton = 2131296316;
			
			public const int menuListView = 2131296289;
			
			public const int messageEditText = 2131296277;
			
			public const int minusButton = 2131296301;
			
			public const int nameEditText = 2131296317;
			
			public const int nameTextView = 2131296309;
			
			public const int negativeButton = 2131296272;
			
			public const int nextTabButton = 2131296296;
			
			public const int none = 2131296256;
			
			public const int normal = 2131296257;
			
			public const int orderButton = 2131296263;
			
			public const int orderDetailsButton = 2131296315;
			
			public const int paramNameTextView = 2131296292;
			
			public const int paramValueTextView = 2131296293;
			
			public const int phoneEditText = 2131296318;
			
			public const int phoneTextView = 2131296311;
			
			public const int plusButton = 2131296303;
			
			public const int positiveButton = 2131296273;
			
			public const int priceTextView = 2131296300;
			
			public const int productImageView = 2131296298;
			
			public const int progressBar = 2131296283;
			
			public const int regionInfoTextView = 2131296323;
			
			public const int satellite = 2131296258;
			
			public const int searchImageButton = 2131296299;
			
			public const int selectedLayout = 2131296294;
			
			public const int sendButton = 2131296278;
			
			public const int terrain = 2131296259;
			
			public const int thankTextView = 2131296274;
			
			public const int thanksTextView = 2131296314;
			
			public const int titleTextView = 2131296266;
			
			public const int userNameEditText = 2131296275;
			
			public const int versionTextView = 2131296270;
			
			public const int webView = 2131296291;
			
			public const int workTimeTextView = 2131296312;
			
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
			public const int CategorySection = 2130903043;
			
			// aapt resource value: 0x7f030004
			public const int CategoryTitleLayout = 2130903044;
			
			// aapt resource value: 0x7f030005
			public const int ContactsLayout = 2130903045;
			
			// aapt resource value: 0x7f030006
			public const int CustomAlertLayout = 2130903046;
			
			// aapt resource value: 0x7f030007
			public const int FeedbackLayout = 2130903047;
			
			// aapt resource value: 0x7f030008
			public const int GalleryLayout = 2130903048;
			
			// aapt resource value: 0x7f030009
			public const int ListViewFooterLayout = 2130903049;
			
			// aapt resource value: 0x7f03000a
			public const int Loader = 2130903050;
			
			// aapt resource value: 0x7f03000b
			public const int MainLayout = 2130903051;
			
			// aapt resource value: 0x7f03000c
			public const int MapLayout = 2130903052;
			
			// aapt resource value: 0x7f03000d
			public const int Menu = 2130903053;
			
			// aapt resource value: 0x7f03000e
			public const int MenuSection = 2130903054;
			
			// aapt resource value: 0x7f03000f
			public const int NewsSection = 2130903055;
			
			// aapt resource value: 0x7f030010
			public const int OrderDetailsLayout = 2130903056;
			
			// aapt resource value: 0x7f030011
			public const int PageHeaderLayout = 2130903057;
			
			// aapt resource value: 0x7f030012
			public const int ParamSection = 2130903058;
			
			// aapt resource value: 0x7f030013
			public const int ProductDescriptionLayout = 2130903059;
			
			// aapt resource value: 0x7f030014
			public const int ProductLayout = 2130903060;
			
			// aapt resource value: 0x7f030015
			public const int ProductParamsLayout = 2130903061;
			
			// aapt resource value: 0x7f030016
			public const int ProductSection = 2130903062;
			
			// aapt resource value: 0x7f030017
			public const int ProductsLayout = 2130903063;
			
			// aapt resource value: 0x7f030018
			public const int RegionsLayout = 2130903064;
			
			// aapt resource value: 0x7f030019
			public const int ShopInfoLayout = 2130903065;
			
			// aapt resource value: 0x7f03001a
			public const int ShopsInfoListLayout = 2130903066;
			
			// aapt resource value: 0x7f03001b
			public const int ThanksLayout = 2130903067;
			
			// aapt resource value: 0x7f03001c
			public const int TitleLayout = 2130903068;
			
			// aapt resource value: 0x7f03001d
			public const int UserDataLayout = 2130903069;
			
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
			
			public const int add_to_basket = 2130968605;
			
			public const int app_name = 2130968579;
			
			public const int auth_client_availability_notification_title = 2130968660;
			
			public const int auth_client_play_services_err_notification_msg = 2130968661;
			
			public const int auth_client_requested_by_msg = 2130968662;
			
			public const int basketTitle = 2130968631;
			
			public const int categoryImageSize = 2130968584;
			
			public const int categoryWidth = 2130968588;
			
			public const int commentHint = 2130968623;
			
			public const int commentItems = 2130968595;
			
			public const int commentItemsHeader = 2130968594;
			
			public const int common_google_play_services_enable_button = 2130968651;
			
			public const int common_google_play_services_enable_text = 2130968650;
			
			public const int common_google_play_services_enable_title = 2130968649;
			
			public const int common_google_play_services_install_button = 2130968648;
			
			public const int common_google_play_services_install_text_phone = 2130968646;
			
			public const int common_google_play_services_install_text_tablet = 2130968647;
			
			public const int common_google_play_services_install_title = 2130968645;
			
			public const int common_google_play_services_unknown_issue = 2130968654;
			
			public const int common_google_play_services_unsupported_text = 2130968656;
			
			public const int common_google_play_services_unsupported_title = 2130968655;
			
			public const int common_google_play_services_update_button = 2130968657;
			
			public const int common_google_play_services_update_text = 2130968653;
			
			public const int common_google_play_services_update_title = 2130968652;
			
			public const int common_signin_button_text = 2130968658;
			
			public const int common_signin_button_text_long = 2130968659;
			
			public const int companyId = 2130968578;
			
			public const int contactsTitle = 2130968633;
			
			public const int createOrder = 2130968612;
			
			public const int currency = 2130968603;
			
			public const int defaultDeliveryMessage = 2130968636;
			
			public const int description = 2130968629;
			
			public const int displayCategories = 2130968583;
			
			public const int emailTitle = 2130968637;
			
			public const int empty_basket = 2130968610;
			
			public const int feedbackThankMessage = 2130968643;
			
			public const int feedbackTitle = 2130968639;
			
			public const int ga_trackingId = 2130968576;
			
			public const int isBannerEnabled = 2130968582;
			
			public const int isCategoriesImageBgTransparent = 2130968591;
			
			public const int isCategorySectionArrowVisible = 2130968592;
			
			public const int isFeedbackEnabled = 2130968638;
			
			public const int isProductSectionArrowVisible = 2130968593;
			
			public const int isSelectRegionEnabled = 2130968590;
			
			public const int listView = 2130968627;
			
			public const int loading = 2130968619;
			
			public const int location_client_ulr_inactive_age_under_13 = 2130968663;
			
			public const int location_client_ulr_inactive_age_unknown = 2130968664;
			
			public const int location_client_ulr_inactive_unknown_restriction = 2130968665;
			
			public const int mailHint = 2130968622;
			
			public const int mapView = 2130968628;
			
			public const int menuItems = 2130968596;
			
			public const int menuitem_basket = 2130968614;
			
			public const int menuitem_catalog = 2130968613;
			
			public const int menuitem_contacts = 2130968618;
			
			public const int menuitem_exit = 2130968616;
			
			public const int menuitem_map = 2130968615;
			
			public const int menuitem_rss = 2130968617;
			
			public const int message = 2130968642;
			
			public const int nameHint = 2130968620;
			
			public const int newsTitle = 2130968634;
			
			public const int noInternetAccessMessage = 2130968635;
			
			public const int ok = 2130968609;
			
			public const int orderDeatails = 2130968607;
			
			public const int orderDetailsTitle = 2130968632;
			
			public const int parameters = 2130968630;
			
			public const int phoneFormated = 2130968626;
			
			public const int phoneHint = 2130968621;
			
			public const int price = 2130968604;
			
			public const int priceFormat = 2130968602;
			
			public const int productGalleryImageSize = 2130968587;
			
			public const int productImageSize = 2130968586;
			
			public const int productPreviewSize = 2130968585;
			
			public const int product_description = 2130968606;
			
			public const int product_was_added = 2130968608;
			
			public const int regionId = 2130968580;
			
			public const int regionName = 2130968581;
			
			public const int regionQuestionFormat = 2130968598;
			
			public const int screen_type = 2130968577;
			
			public const int search = 2130968597;
			
			public const int search_no_result = 2130968644;
			
			public const int selectItemErrorMessageFormatted = 2130968624;
			
			public const int selectRegion = 2130968600;
			
			public const int selectedCityFormatted = 2130968599;
			
			public const int send = 2130968641;
			
			public const int summary = 2130968611;
			
			public const int thanksMessage = 2130968625;
			
			public const int useProductImagesForCategories = 2130968589;
			
			public const int writeMessage = 2130968640;
			
			public const int yes = 2130968601;
			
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
			
			public const int Theme_Meldevo = 2131230721;
			
			public const int Theme_Splash = 2131230720;
			
			public const int editor_text = 2131230730;
			
			public const int main_category_text = 2131230724;
			
			public const int normal_text = 2131230726;
			
			public const int page_title_text = 2131230728;
			
			public const int price_text = 2131230727;
			
			public const int primary_button_style = 2131230722;
			
			public const int secondary_button_style = 2131230723;
			
			public const int secondary_editor_text = 2131230729;
			
			public const int selector_text = 2131230725;
			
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
			
			// aapt resource value: { 0x7f010000,0x7f010001,0x7f010002,0x7f010003,0x7f010004,0x7f010005,0x7f010006,0x7f010007,0x7f010008,0x7f010009,0x7f01000a,0x7f01000b,0x7f01000c,0x7f01000d }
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
			
			public const int MapAttrs_cameraBearing = 1;
			
			public const int MapAttrs_cameraTargetLat = 2;
			
			public const int MapAttrs_cameraTargetLng = 3;
			
			public const int MapAttrs_cameraTilt = 4;
			
			public const int MapAttrs_cameraZoom = 5;
			
			public const int MapAttrs_mapType = 0;
			
			public const int MapAttrs_uiCompass = 6;
			
			public const int MapAttrs_uiRotateGestures = 7;
			
			public const int MapAttrs_uiScrollGestures = 8;
			
			public const int MapAttrs_uiTiltGestures = 9;
			
			public const int MapAttrs_uiZoomControls = 10;
			
			public const int MapAttrs_uiZoomGestures = 11;
			
			public const int MapAttrs_useViewLifecycle = 12;
			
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
