#pragma warning disable 1591

namespace Meldevo.Telvatro.GoogleAndroid {
	
	
	/// <summary>
	///  Wrapper class for the various resources compiled into the application.
	/// </summary>
	public partial class Resource {
		
		public partial class Drawable {
			
			// aapt resource value: 0x7f020000
			public const int abc_ab_share_pack_mtrl_alpha = 2130837504;
			
			// aapt resource value: 0x7f020001
			public const int abc_action_bar_item_background_material = 2130837505;
			
			// aapt resource value: 0x7f020002
			public const int abc_btn_borderless_material = 2130837506;
			
			// aapt resource value: 0x7f020003
			public const int abc_btn_check_material = 2130837507;
			
			// aapt resource value: 0x7f020004
			public const int abc_btn_check_to_on_mtrl_000 = 2130837508;
			
			// aapt resource value: 0x7f020005
			public const int abc_btn_check_to_on_mtrl_015 = 2130837509;
			
			// aapt resource value: 0x7f020006
			public const int abc_btn_colored_material = 2130837510;
			
			// aapt resource value: 0x7f020007
			public const int abc_btn_default_mtrl_shape = 2130837511;
			
			// aapt resource value: 0x7f020008
			public const int abc_btn_radio_material = 2130837512;
			
			// aapt resource value: 0x7f020009
			public const int abc_btn_radio_to_on_mtrl_000 = 2130837513;
			
			// aapt resource value: 0x7f02000a
			public const int abc_btn_radio_to_on_mtrl_015 = 2130837514;
			
			// aapt resource value: 0x7f02000b
			public const int abc_btn_rating_star_off_mtrl_alpha = 2130837515;
			
			// aapt resource value: 0x7f02000c
			public const int abc_btn_rating_star_on_mtrl_alpha = 2130837516;
			
			// aapt resource value: 0x7f02000d
			public const int abc_btn_switch_to_on_mtrl_00001 = 2130837517;
			
			// aapt resource value: 0x7f02000e
			public const int abc_btn_switch_to_on_mtrl_00012 = 2130837518;
			
			// aapt resource value: 0x7f02000f
			public const int abc_cab_background_internal_bg = 2130837519;
			
			// aapt resource value: 0x7f020010
			public const int abc_cab_background_top_material = 2130837520;
			
			// aapt resource value: 0x7f020011
			public const int abc_cab_background_top_mtrl_alpha = 2130837521;
			
			// aapt resource value: 0x7f020012
			public const int abc_control_background_material = 2130837522;
			
			// aapt resource value: 0x7f020013
			public const int abc_dialog_material_background_dark = 2130837523;
			
			// aapt resource value: 0x7f020014
			public const int abc_dialog_material_background_light = 2130837524;
			
			// aapt resource value: 0x7f020015
			public const int abc_edit_text_material = 2130837525;
			
			// aapt resource value: 0x7f020016
			public const int abc_ic_ab_back_mtrl_am_alpha = 2130837526;
			
			// aapt resource value: 0x7f020017
			public const int abc_ic_clear_mtrl_alpha = 2130837527;
			
			// aapt resource value: 0x7f020018
			public const int abc_ic_commit_search_api_mtrl_alpha = 2130837528;
			
			// aapt resource value: 0x7f020019
			public const int abc_ic_go_search_api_mtrl_alpha = 2130837529;
			
			// aapt resource value: 0x7f02001a
			public const int abc_ic_menu_copy_mtrl_am_alpha = 2130837530;
			
			// aapt resource value: 0x7f02001b
			public const int abc_ic_menu_cut_mtrl_alpha = 2130837531;
			
			// aapt resource value: 0x7f02001c
			public const int abc_ic_menu_moreoverflow_mtrl_alpha = 2130837532;
			
			// aapt resource value: 0x7f02001d
			public const int abc_ic_menu_paste_mtrl_am_alpha = 2130837533;
			
			// aapt resource value: 0x7f02001e
			public const int abc_ic_menu_selectall_mtrl_alpha = 2130837534;
			
			// aapt resource value: 0x7f02001f
			public const int abc_ic_menu_share_mtrl_alpha = 2130837535;
			
			// aapt resource value: 0x7f020020
			public const int abc_ic_search_api_mtrl_alpha = 2130837536;
			
			// aapt resource value: 0x7f020021
			public const int abc_ic_voice_search_api_mtrl_alpha = 2130837537;
			
			// aapt resource value: 0x7f020022
			public const int abc_item_background_holo_dark = 2130837538;
			
			// aapt resource value: 0x7f020023
			public const int abc_item_background_holo_light = 2130837539;
			
			// aapt resource value: 0x7f020024
			public const int abc_list_divider_mtrl_alpha = 2130837540;
			
			// aapt resource value: 0x7f020025
			public const int abc_list_focused_holo = 2130837541;
			
			// aapt resource value: 0x7f020026
			public const int abc_list_longpressed_holo = 2130837542;
			
			// aapt resource value: 0x7f020027
			public const int abc_list_pressed_holo_dark = 2130837543;
			
			// aapt resource value: 0x7f020028
			public const int abc_list_pressed_holo_light = 2130837544;
			
			// aapt resource value: 0x7f020029
			public const int abc_list_selector_background_transition_holo_dark = 2130837545;
			
			// aapt resource value: 0x7f02002a
			public const int abc_list_selector_background_transition_holo_light = 2130837546;
			
			// aapt resource value: 0x7f02002b
			public const int abc_list_selector_disabled_holo_dark = 2130837547;
			
			// aapt resource value: 0x7f02002c
			public const int abc_list_selector_disabled_holo_light = 2130837548;
			
			// aapt resource value: 0x7f02002d
			public const int abc_list_selector_holo_dark = 2130837549;
			
			// aapt resource value: 0x7f02002e
			public const int abc_list_selector_holo_light = 2130837550;
			
			// aapt resource value: 0x7f02002f
			public const int abc_menu_hardkey_panel_mtrl_mult = 2130837551;
			
			// aapt resource value: 0x7f020030
			public const int abc_popup_background_mtrl_mult = 2130837552;
			
			// aapt resource value: 0x7f020031
			public const int abc_ratingbar_full_material = 2130837553;
			
			// aapt resource value: 0x7f020032
			public const int abc_spinner_mtrl_am_alpha = 2130837554;
			
			// aapt resource value: 0x7f020033
			public const int abc_spinner_textfield_background_material = 2130837555;
			
			// aapt resource value: 0x7f020034
			public const int abc_switch_thumb_material = 2130837556;
			
			// aapt resource value: 0x7f020035
			public const int abc_switch_track_mtrl_alpha = 2130837557;
			
			// aapt resource value: 0x7f020036
			public const int abc_tab_indicator_material = 2130837558;
			
			// aapt resource value: 0x7f020037
			public const int abc_tab_indicator_mtrl_alpha = 2130837559;
			
			// aapt resource value: 0x7f020038
			public const int abc_text_cursor_material = 2130837560;
			
			// aapt resource value: 0x7f020039
			public const int abc_textfield_activated_mtrl_alpha = 2130837561;
			
			// aapt resource value: 0x7f02003a
			public const int abc_textfield_default_mtrl_alpha = 2130837562;
			
			// aapt resource value: 0x7f02003b
			public const int abc_textfield_search_activated_mtrl_alpha = 2130837563;
			
			// aapt resource value: 0x7f02003c
			public const int abc_textfield_search_default_mtrl_alpha = 2130837564;
			
			// aapt resource value: 0x7f02003d
			public const int abc_textfield_search_material = 2130837565;
			
			// aapt resource value: 0x7f02003e
			public const int action_basket = 2130837566;
			
			// aapt resource value: 0x7f02003f
			public const int active_primary_bg = 2130837567;
			
			// aapt resource value: 0x7f020040
			public const int add_to_basket = 2130837568;
			
			// aapt resource value: 0x7f020041
			public const int arrow = 2130837569;
			
			// aapt resource value: 0x7f020042
			public const int back = 2130837570;
			
			// aapt resource value: 0x7f020043
			public const int basket = 2130837571;
			
			// aapt resource value: 0x7f020044
			public const int basket_counter_round = 2130837572;
			
			// aapt resource value: 0x7f020045
			public const int black_checkout_icon = 2130837573;
			
			// aapt resource value: 0x7f020046
			public const int black_delivery_icon = 2130837574;
			
			// aapt resource value: 0x7f020047
			public const int black_garanty_icon = 2130837575;
			
			// aapt resource value: 0x7f020048
			public const int black_like_icon = 2130837576;
			
			// aapt resource value: 0x7f020049
			public const int black_payment_icon = 2130837577;
			
			// aapt resource value: 0x7f02004a
			public const int black_purchase_returns = 2130837578;
			
			// aapt resource value: 0x7f02004b
			public const int black_shop_icon = 2130837579;
			
			// aapt resource value: 0x7f02004c
			public const int check = 2130837580;
			
			// aapt resource value: 0x7f02004d
			public const int check_icon = 2130837581;
			
			// aapt resource value: 0x7f02004e
			public const int common_signin_btn_icon_dark = 2130837582;
			
			// aapt resource value: 0x7f02004f
			public const int common_signin_btn_icon_disabled_dark = 2130837583;
			
			// aapt resource value: 0x7f020050
			public const int common_signin_btn_icon_disabled_focus_dark = 2130837584;
			
			// aapt resource value: 0x7f020051
			public const int common_signin_btn_icon_disabled_focus_light = 2130837585;
			
			// aapt resource value: 0x7f020052
			public const int common_signin_btn_icon_disabled_light = 2130837586;
			
			// aapt resource value: 0x7f020053
			public const int common_signin_btn_icon_focus_dark = 2130837587;
			
			// aapt resource value: 0x7f020054
			public const int common_signin_btn_icon_focus_light = 2130837588;
			
			// aapt resource value: 0x7f020055
			public const int common_signin_btn_icon_light = 2130837589;
			
			// aapt resource value: 0x7f020056
			public const int common_signin_btn_icon_normal_dark = 2130837590;
			
			// aapt resource value: 0x7f020057
			public const int common_signin_btn_icon_normal_light = 2130837591;
			
			// aapt resource value: 0x7f020058
			public const int common_signin_btn_icon_pressed_dark = 2130837592;
			
			// aapt resource value: 0x7f020059
			public const int common_signin_btn_icon_pressed_light = 2130837593;
			
			// aapt resource value: 0x7f02005a
			public const int common_signin_btn_text_dark = 2130837594;
			
			// aapt resource value: 0x7f02005b
			public const int common_signin_btn_text_disabled_dark = 2130837595;
			
			// aapt resource value: 0x7f02005c
			public const int common_signin_btn_text_disabled_focus_dark = 2130837596;
			
			// aapt resource value: 0x7f02005d
			public const int common_signin_btn_text_disabled_focus_light = 2130837597;
			
			// aapt resource value: 0x7f02005e
			public const int common_signin_btn_text_disabled_light = 2130837598;
			
			// aapt resource value: 0x7f02005f
			public const int common_signin_btn_text_focus_dark = 2130837599;
			
			// aapt resource value: 0x7f020060
			public const int common_signin_btn_text_focus_light = 2130837600;
			
			// aapt resource value: 0x7f020061
			public const int common_signin_btn_text_light = 2130837601;
			
			// aapt resource value: 0x7f020062
			public const int common_signin_btn_text_normal_dark = 2130837602;
			
			// aapt resource value: 0x7f020063
			public const int common_signin_btn_text_normal_light = 2130837603;
			
			// aapt resource value: 0x7f020064
			public const int common_signin_btn_text_pressed_dark = 2130837604;
			
			// aapt resource value: 0x7f020065
			public const int common_signin_btn_text_pressed_light = 2130837605;
			
			// aapt resource value: 0x7f020066
			public const int counter_bg_image = 2130837606;
			
			// aapt resource value: 0x7f020067
			public const int custom_row_selector_bg = 2130837607;
			
			// aapt resource value: 0x7f020068
			public const int details = 2130837608;
			
			// aapt resource value: 0x7f020069
			public const int editor_bg = 2130837609;
			
			// aapt resource value: 0x7f02006a
			public const int filter = 2130837610;
			
			// aapt resource value: 0x7f02006b
			public const int green_checkout_icon = 2130837611;
			
			// aapt resource value: 0x7f02006c
			public const int green_payment_icon = 2130837612;
			
			// aapt resource value: 0x7f02006d
			public const int green_shop_icon = 2130837613;
			
			// aapt resource value: 0x7f02006e
			public const int ic_plusone_medium_off_client = 2130837614;
			
			// aapt resource value: 0x7f02006f
			public const int ic_plusone_small_off_client = 2130837615;
			
			// aapt resource value: 0x7f020070
			public const int ic_plusone_standard_off_client = 2130837616;
			
			// aapt resource value: 0x7f020071
			public const int ic_plusone_tall_off_client = 2130837617;
			
			// aapt resource value: 0x7f020072
			public const int ico_notification = 2130837618;
			
			// aapt resource value: 0x7f020073
			public const int icon = 2130837619;
			
			// aapt resource value: 0x7f020074
			public const int image_loading = 2130837620;
			
			// aapt resource value: 0x7f020075
			public const int img_cvc = 2130837621;
			
			// aapt resource value: 0x7f020076
			public const int iphone_dialog_background = 2130837622;
			
			// aapt resource value: 0x7f020077
			public const int link_button_bg = 2130837623;
			
			// aapt resource value: 0x7f020078
			public const int loader = 2130837624;
			
			// aapt resource value: 0x7f020079
			public const int logo_for_preferences = 2130837625;
			
			// aapt resource value: 0x7f02007a
			public const int mapping = 2130837626;
			
			// aapt resource value: 0x7f02007b
			public const int menu_button = 2130837627;
			
			// aapt resource value: 0x7f02007c
			public const int menu_section_additional_bg = 2130837628;
			
			// aapt resource value: 0x7f02007d
			public const int navigation_driver_menu = 2130837629;
			
			// aapt resource value: 0x7f02007e
			public const int no_photo = 2130837630;
			
			// aapt resource value: 0x7f02007f
			public const int numberIcon = 2130837631;
			
			// aapt resource value: 0x7f020080
			public const int pager_darkgray = 2130837632;
			
			// aapt resource value: 0x7f020081
			public const int pager_gray = 2130837633;
			
			// aapt resource value: 0x7f020082
			public const int param_2 = 2130837634;
			
			// aapt resource value: 0x7f020083
			public const int param_3 = 2130837635;
			
			// aapt resource value: 0x7f020084
			public const int pattern = 2130837636;
			
			// aapt resource value: 0x7f020085
			public const int pattern_bg = 2130837637;
			
			// aapt resource value: 0x7f020086
			public const int primary_button_bg = 2130837638;
			
			// aapt resource value: 0x7f020087
			public const int products_image_bg = 2130837639;
			
			// aapt resource value: 0x7f020088
			public const int radio_button = 2130837640;
			
			// aapt resource value: 0x7f020089
			public const int radio_checked = 2130837641;
			
			// aapt resource value: 0x7f02008a
			public const int radio_pressed = 2130837642;
			
			// aapt resource value: 0x7f02008b
			public const int radio_unchecked = 2130837643;
			
			// aapt resource value: 0x7f02008c
			public const int @remove = 2130837644;
			
			// aapt resource value: 0x7f02008d
			public const int required_text_star = 2130837645;
			
			// aapt resource value: 0x7f02008e
			public const int search_bg = 2130837646;
			
			// aapt resource value: 0x7f02008f
			public const int search_close = 2130837647;
			
			// aapt resource value: 0x7f020090
			public const int search_icon = 2130837648;
			
			// aapt resource value: 0x7f020091
			public const int search_mag_icon = 2130837649;
			
			// aapt resource value: 0x7f020092
			public const int secondary_button_bg = 2130837650;
			
			// aapt resource value: 0x7f020093
			public const int secondary_editor_bg = 2130837651;
			
			// aapt resource value: 0x7f020094
			public const int shape_pagging = 2130837652;
			
			// aapt resource value: 0x7f020095
			public const int shape_pagging_current = 2130837653;
			
			// aapt resource value: 0x7f020096
			public const int simple_group_indicator_arrow = 2130837654;
			
			// aapt resource value: 0x7f020097
			public const int simple_group_indicator_arrow_exp = 2130837655;
			
			// aapt resource value: 0x7f020098
			public const int smiley = 2130837656;
			
			// aapt resource value: 0x7f020099
			public const int spinner_button_bg = 2130837657;
			
			// aapt resource value: 0x7f02009a
			public const int spinner_item = 2130837658;
			
			// aapt resource value: 0x7f02009b
			public const int splash = 2130837659;
			
			// aapt resource value: 0x7f02009c
			public const int tab_header_selector = 2130837660;
			
			// aapt resource value: 0x7f02009d
			public const int tab_header_selector_characteristics = 2130837661;
			
			// aapt resource value: 0x7f02009e
			public const int tab_header_selector_description = 2130837662;
			
			// aapt resource value: 0x7f02009f
			public const int test = 2130837663;
			
			// aapt resource value: 0x7f0200a0
			public const int title = 2130837664;
			
			// aapt resource value: 0x7f0200a1
			public const int transparent = 2130837665;
			
			// aapt resource value: 0x7f0200a2
			public const int transparent_row_selector = 2130837666;
			
			// aapt resource value: 0x7f0200a3
			public const int notification_template_icon_bg = 2130837667;
			
			static Drawable() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Drawable() {
			}
		}
		
		public partial class Id {
			
			// aapt resource value: 0x7f0b0059
			public const int CategoryButtonsHeader_Checkout = 2131427417;
			
			// aapt resource value: 0x7f0b005b
			public const int CategoryButtonsHeader_Payment = 2131427419;
			
			// aapt resource value: 0x7f0b005a
			public const int CategoryButtonsHeader_Shop = 2131427418;
			
			// aapt resource value: 0x7f0b00c9
			public const int action0 = 2131427529;
			
			// aapt resource value: 0x7f0b00fa
			public const int actionBasketButton = 2131427578;
			
			// aapt resource value: 0x7f0b0041
			public const int action_bar = 2131427393;
			
			// aapt resource value: 0x7f0b0000
			public const int action_bar_activity_content = 2131427328;
			
			// aapt resource value: 0x7f0b0040
			public const int action_bar_container = 2131427392;
			
			// aapt resource value: 0x7f0b003c
			public const int action_bar_root = 2131427388;
			
			// aapt resource value: 0x7f0b0001
			public const int action_bar_spinner = 2131427329;
			
			// aapt resource value: 0x7f0b0025
			public const int action_bar_subtitle = 2131427365;
			
			// aapt resource value: 0x7f0b0024
			public const int action_bar_title = 2131427364;
			
			// aapt resource value: 0x7f0b0113
			public const int action_basket = 2131427603;
			
			// aapt resource value: 0x7f0b0042
			public const int action_context_bar = 2131427394;
			
			// aapt resource value: 0x7f0b00cd
			public const int action_divider = 2131427533;
			
			// aapt resource value: 0x7f0b0111
			public const int action_filter = 2131427601;
			
			// aapt resource value: 0x7f0b0002
			public const int action_menu_divider = 2131427330;
			
			// aapt resource value: 0x7f0b0003
			public const int action_menu_presenter = 2131427331;
			
			// aapt resource value: 0x7f0b003e
			public const int action_mode_bar = 2131427390;
			
			// aapt resource value: 0x7f0b003d
			public const int action_mode_bar_stub = 2131427389;
			
			// aapt resource value: 0x7f0b0026
			public const int action_mode_close_button = 2131427366;
			
			// aapt resource value: 0x7f0b0112
			public const int action_search = 2131427602;
			
			// aapt resource value: 0x7f0b0027
			public const int activity_chooser_view_content = 2131427367;
			
			// aapt resource value: 0x7f0b00a1
			public const int addToBasketButton = 2131427489;
			
			// aapt resource value: 0x7f0b00c3
			public const int additionalMenuTextView = 2131427523;
			
			// aapt resource value: 0x7f0b00f4
			public const int addressTextView = 2131427572;
			
			// aapt resource value: 0x7f0b0031
			public const int alertTitle = 2131427377;
			
			// aapt resource value: 0x7f0b001b
			public const int always = 2131427355;
			
			// aapt resource value: 0x7f0b0084
			public const int applyFilterButton = 2131427460;
			
			// aapt resource value: 0x7f0b005c
			public const int arrowImageView = 2131427420;
			
			// aapt resource value: 0x7f0b007d
			public const int authorFilter = 2131427453;
			
			// aapt resource value: 0x7f0b007e
			public const int authorTextView = 2131427454;
			
			// aapt resource value: 0x7f0b00e3
			public const int availableShopsButton = 2131427555;
			
			// aapt resource value: 0x7f0b00fe
			public const int backButton = 2131427582;
			
			// aapt resource value: 0x7f0b0053
			public const int backToCatalogButton = 2131427411;
			
			// aapt resource value: 0x7f0b0073
			public const int badgesLayout = 2131427443;
			
			// aapt resource value: 0x7f0b0105
			public const int basket = 2131427589;
			
			// aapt resource value: 0x7f0b00e5
			public const int basketActions = 2131427557;
			
			// aapt resource value: 0x7f0b0050
			public const int basketEmptyTextView = 2131427408;
			
			// aapt resource value: 0x7f0b00c1
			public const int basketImg = 2131427521;
			
			// aapt resource value: 0x7f0b00f9
			public const int basketLayout = 2131427577;
			
			// aapt resource value: 0x7f0b0018
			public const int beginning = 2131427352;
			
			// aapt resource value: 0x7f0b0083
			public const int brandFilter = 2131427459;
			
			// aapt resource value: 0x7f0b0037
			public const int buttonPanel = 2131427383;
			
			// aapt resource value: 0x7f0b00ca
			public const int cancel_action = 2131427530;
			
			// aapt resource value: 0x7f0b00c5
			public const int cardImageView = 2131427525;
			
			// aapt resource value: 0x7f0b00c6
			public const int cardNumberTextView = 2131427526;
			
			// aapt resource value: 0x7f0b0102
			public const int catalog = 2131427586;
			
			// aapt resource value: 0x7f0b0057
			public const int categoryImageView = 2131427415;
			
			// aapt resource value: 0x7f0b005d
			public const int categoryLayout = 2131427421;
			
			// aapt resource value: 0x7f0b005f
			public const int categoryNameTextView = 2131427423;
			
			// aapt resource value: 0x7f0b00f0
			public const int characteristicNameTextView = 2131427568;
			
			// aapt resource value: 0x7f0b00f1
			public const int characteristicValueTextView = 2131427569;
			
			// aapt resource value: 0x7f0b0089
			public const int characteristicsTable = 2131427465;
			
			// aapt resource value: 0x7f0b0039
			public const int checkbox = 2131427385;
			
			// aapt resource value: 0x7f0b00d0
			public const int chronometer = 2131427536;
			
			// aapt resource value: 0x7f0b0054
			public const int clearBasket = 2131427412;
			
			// aapt resource value: 0x7f0b0085
			public const int clearFilter = 2131427461;
			
			// aapt resource value: 0x7f0b00a4
			public const int clearFiltersButton = 2131427492;
			
			// aapt resource value: 0x7f0b006f
			public const int closeButton = 2131427439;
			
			// aapt resource value: 0x7f0b001c
			public const int collapseActionView = 2131427356;
			
			// aapt resource value: 0x7f0b010d
			public const int commentEditText = 2131427597;
			
			// aapt resource value: 0x7f0b0060
			public const int commentHeader = 2131427424;
			
			// aapt resource value: 0x7f0b0061
			public const int commentText = 2131427425;
			
			// aapt resource value: 0x7f0b00e1
			public const int commentsButton = 2131427553;
			
			// aapt resource value: 0x7f0b0106
			public const int container = 2131427590;
			
			// aapt resource value: 0x7f0b0098
			public const int content = 2131427480;
			
			// aapt resource value: 0x7f0b0110
			public const int contentFrame = 2131427600;
			
			// aapt resource value: 0x7f0b00ba
			public const int contentLayout = 2131427514;
			
			// aapt resource value: 0x7f0b0032
			public const int contentPanel = 2131427378;
			
			// aapt resource value: 0x7f0b00df
			public const int countEditText = 2131427551;
			
			// aapt resource value: 0x7f0b00c2
			public const int counterTextView = 2131427522;
			
			// aapt resource value: 0x7f0b0036
			public const int custom = 2131427382;
			
			// aapt resource value: 0x7f0b0035
			public const int customPanel = 2131427381;
			
			// aapt resource value: 0x7f0b003f
			public const int decor_content_parent = 2131427391;
			
			// aapt resource value: 0x7f0b002a
			public const int default_activity_button = 2131427370;
			
			// aapt resource value: 0x7f0b00e6
			public const int deleteButton = 2131427558;
			
			// aapt resource value: 0x7f0b00e4
			public const int deleteImageButton = 2131427556;
			
			// aapt resource value: 0x7f0b010b
			public const int deliveryAddressEditText = 2131427595;
			
			// aapt resource value: 0x7f0b010f
			public const int deliveryInfoTextView = 2131427599;
			
			// aapt resource value: 0x7f0b006a
			public const int deliveryLayout = 2131427434;
			
			// aapt resource value: 0x7f0b006c
			public const int deliveryListView = 2131427436;
			
			// aapt resource value: 0x7f0b00d7
			public const int deliveryPriceTextView = 2131427543;
			
			// aapt resource value: 0x7f0b00a3
			public const int descriptionButton = 2131427491;
			
			// aapt resource value: 0x7f0b008a
			public const int descriptionWebView = 2131427466;
			
			// aapt resource value: 0x7f0b0067
			public const int dialogText = 2131427431;
			
			// aapt resource value: 0x7f0b000c
			public const int disableHome = 2131427340;
			
			// aapt resource value: 0x7f0b00dc
			public const int dividerLayout = 2131427548;
			
			// aapt resource value: 0x7f0b00bb
			public const int drawerLayout = 2131427515;
			
			// aapt resource value: 0x7f0b008d
			public const int edit_latitude = 2131427469;
			
			// aapt resource value: 0x7f0b008e
			public const int edit_longitude = 2131427470;
			
			// aapt resource value: 0x7f0b0043
			public const int edit_query = 2131427395;
			
			// aapt resource value: 0x7f0b008f
			public const int edit_radius = 2131427471;
			
			// aapt resource value: 0x7f0b00ee
			public const int emailEditText = 2131427566;
			
			// aapt resource value: 0x7f0b0019
			public const int end = 2131427353;
			
			// aapt resource value: 0x7f0b00d5
			public const int end_padder = 2131427541;
			
			// aapt resource value: 0x7f0b0028
			public const int expand_activities_button = 2131427368;
			
			// aapt resource value: 0x7f0b0038
			public const int expanded_menu = 2131427384;
			
			// aapt resource value: 0x7f0b007b
			public const int filterHeader = 2131427451;
			
			// aapt resource value: 0x7f0b0100
			public const int filterImageButton = 2131427584;
			
			// aapt resource value: 0x7f0b007a
			public const int filterItem = 2131427450;
			
			// aapt resource value: 0x7f0b00ff
			public const int filterLayout = 2131427583;
			
			// aapt resource value: 0x7f0b007c
			public const int filterPanel = 2131427452;
			
			// aapt resource value: 0x7f0b00ad
			public const int fragmentContainer = 2131427501;
			
			// aapt resource value: 0x7f0b0052
			public const int fullPriceTextView = 2131427410;
			
			// aapt resource value: 0x7f0b009b
			public const int gallery = 2131427483;
			
			// aapt resource value: 0x7f0b00e9
			public const int goToCatalogButton = 2131427561;
			
			// aapt resource value: 0x7f0b00ae
			public const int gridView = 2131427502;
			
			// aapt resource value: 0x7f0b00b9
			public const int headerLayout = 2131427513;
			
			// aapt resource value: 0x7f0b00c8
			public const int headerTextView = 2131427528;
			
			// aapt resource value: 0x7f0b0004
			public const int home = 2131427332;
			
			// aapt resource value: 0x7f0b000d
			public const int homeAsUp = 2131427341;
			
			// aapt resource value: 0x7f0b0021
			public const int hybrid = 2131427361;
			
			// aapt resource value: 0x7f0b0094
			public const int iPhoneDialogButton = 2131427476;
			
			// aapt resource value: 0x7f0b0096
			public const int iPhoneDialogCancelButton = 2131427478;
			
			// aapt resource value: 0x7f0b002c
			public const int icon = 2131427372;
			
			// aapt resource value: 0x7f0b001d
			public const int ifRoom = 2131427357;
			
			// aapt resource value: 0x7f0b0029
			public const int image = 2131427369;
			
			// aapt resource value: 0x7f0b0088
			public const int imageView = 2131427464;
			
			// aapt resource value: 0x7f0b00fc
			public const int inBasketCountText = 2131427580;
			
			// aapt resource value: 0x7f0b00fb
			public const int inBasketCountView = 2131427579;
			
			// aapt resource value: 0x7f0b00ac
			public const int indicatorImageView = 2131427500;
			
			// aapt resource value: 0x7f0b00d4
			public const int info = 2131427540;
			
			// aapt resource value: 0x7f0b00a9
			public const int itemImageView = 2131427497;
			
			// aapt resource value: 0x7f0b00ab
			public const int itemTextView = 2131427499;
			
			// aapt resource value: 0x7f0b0056
			public const int itemsPanel = 2131427414;
			
			// aapt resource value: 0x7f0b00d6
			public const int layout = 2131427542;
			
			// aapt resource value: 0x7f0b00b1
			public const int layout_root = 2131427505;
			
			// aapt resource value: 0x7f0b00bd
			public const int leftDrawer = 2131427517;
			
			// aapt resource value: 0x7f0b00fd
			public const int leftHeaderBlock = 2131427581;
			
			// aapt resource value: 0x7f0b00ce
			public const int line1 = 2131427534;
			
			// aapt resource value: 0x7f0b00d2
			public const int line3 = 2131427538;
			
			// aapt resource value: 0x7f0b009c
			public const int linearLayoutGalleryPager = 2131427484;
			
			// aapt resource value: 0x7f0b00be
			public const int linearLayoutMain = 2131427518;
			
			// aapt resource value: 0x7f0b0009
			public const int listMode = 2131427337;
			
			// aapt resource value: 0x7f0b00a5
			public const int listView = 2131427493;
			
			// aapt resource value: 0x7f0b00bf
			public const int listViewButton = 2131427519;
			
			// aapt resource value: 0x7f0b00b0
			public const int listViewFooter = 2131427504;
			
			// aapt resource value: 0x7f0b002b
			public const int list_item = 2131427371;
			
			// aapt resource value: 0x7f0b00b3
			public const int loginEditText = 2131427507;
			
			// aapt resource value: 0x7f0b008b
			public const int login_form = 2131427467;
			
			// aapt resource value: 0x7f0b0063
			public const int logoButton = 2131427427;
			
			// aapt resource value: 0x7f0b0077
			public const int mailEditText = 2131427447;
			
			// aapt resource value: 0x7f0b00a7
			public const int mainImageView = 2131427495;
			
			// aapt resource value: 0x7f0b00b8
			public const int mainLayout = 2131427512;
			
			// aapt resource value: 0x7f0b0097
			public const int mapLayout = 2131427479;
			
			// aapt resource value: 0x7f0b00f7
			public const int mapViewButton = 2131427575;
			
			// aapt resource value: 0x7f0b00cc
			public const int media_actions = 2131427532;
			
			// aapt resource value: 0x7f0b00f8
			public const int menuButton = 2131427576;
			
			// aapt resource value: 0x7f0b00c4
			public const int menuDivider = 2131427524;
			
			// aapt resource value: 0x7f0b00c0
			public const int menuListView = 2131427520;
			
			// aapt resource value: 0x7f0b0101
			public const int menuPanel = 2131427585;
			
			// aapt resource value: 0x7f0b0078
			public const int messageEditText = 2131427448;
			
			// aapt resource value: 0x7f0b0093
			public const int messageTextView = 2131427475;
			
			// aapt resource value: 0x7f0b001a
			public const int middle = 2131427354;
			
			// aapt resource value: 0x7f0b00de
			public const int minusButton = 2131427550;
			
			// aapt resource value: 0x7f0b0013
			public const int multiply = 2131427347;
			
			// aapt resource value: 0x7f0b00ed
			public const int nameEditText = 2131427565;
			
			// aapt resource value: 0x7f0b00f3
			public const int nameTextView = 2131427571;
			
			// aapt resource value: 0x7f0b0068
			public const int negativeButton = 2131427432;
			
			// aapt resource value: 0x7f0b001e
			public const int never = 2131427358;
			
			// aapt resource value: 0x7f0b00dd
			public const int nextTabButton = 2131427549;
			
			// aapt resource value: 0x7f0b000e
			public const int none = 2131427342;
			
			// aapt resource value: 0x7f0b000a
			public const int normal = 2131427338;
			
			// aapt resource value: 0x7f0b0062
			public const int meldevoLayout = 2131427426;
			
			// aapt resource value: 0x7f0b00e2
			public const int oldPriceLayout = 2131427554;
			
			// aapt resource value: 0x7f0b009f
			public const int oldPriceTextView = 2131427487;
			
			// aapt resource value: 0x7f0b0055
			public const int orderButton = 2131427413;
			
			// aapt resource value: 0x7f0b0108
			public const int orderDetailsButton = 2131427592;
			
			// aapt resource value: 0x7f0b00d8
			public const int orderInfoText = 2131427544;
			
			// aapt resource value: 0x7f0b0066
			public const int pageItemImageView = 2131427430;
			
			// aapt resource value: 0x7f0b00f2
			public const int pager = 2131427570;
			
			// aapt resource value: 0x7f0b0065
			public const int pagingLayout = 2131427429;
			
			// aapt resource value: 0x7f0b00aa
			public const int pannelView = 2131427498;
			
			// aapt resource value: 0x7f0b00d9
			public const int paramNameTextView = 2131427545;
			
			// aapt resource value: 0x7f0b00da
			public const int paramValueTextView = 2131427546;
			
			// aapt resource value: 0x7f0b00a2
			public const int parametersLayout = 2131427490;
			
			// aapt resource value: 0x7f0b0072
			public const int paramsTextView = 2131427442;
			
			// aapt resource value: 0x7f0b002e
			public const int parentPanel = 2131427374;
			
			// aapt resource value: 0x7f0b00b4
			public const int passwordEditText = 2131427508;
			
			// aapt resource value: 0x7f0b00ef
			public const int phoneEditText = 2131427567;
			
			// aapt resource value: 0x7f0b00f5
			public const int phoneTextView = 2131427573;
			
			// aapt resource value: 0x7f0b006b
			public const int pickUpTextView = 2131427435;
			
			// aapt resource value: 0x7f0b00e0
			public const int plusButton = 2131427552;
			
			// aapt resource value: 0x7f0b0069
			public const int positiveButton = 2131427433;
			
			// aapt resource value: 0x7f0b00a8
			public const int previewLayout = 2131427496;
			
			// aapt resource value: 0x7f0b0080
			public const int priceFilter = 2131427456;
			
			// aapt resource value: 0x7f0b0081
			public const int priceFromEditText = 2131427457;
			
			// aapt resource value: 0x7f0b0051
			public const int priceLabelTextView = 2131427409;
			
			// aapt resource value: 0x7f0b00a0
			public const int priceTextView = 2131427488;
			
			// aapt resource value: 0x7f0b0082
			public const int priceToEditText = 2131427458;
			
			// aapt resource value: 0x7f0b009d
			public const int productImageView = 2131427485;
			
			// aapt resource value: 0x7f0b005e
			public const int productLayout = 2131427422;
			
			// aapt resource value: 0x7f0b00b2
			public const int progressBar = 2131427506;
			
			// aapt resource value: 0x7f0b0005
			public const int progress_circular = 2131427333;
			
			// aapt resource value: 0x7f0b0006
			public const int progress_horizontal = 2131427334;
			
			// aapt resource value: 0x7f0b010c
			public const int promoCodeEditText = 2131427596;
			
			// aapt resource value: 0x7f0b00a6
			public const int quantityTextView = 2131427494;
			
			// aapt resource value: 0x7f0b003b
			public const int radio = 2131427387;
			
			// aapt resource value: 0x7f0b006e
			public const int realtabcontent = 2131427438;
			
			// aapt resource value: 0x7f0b010e
			public const int regionInfoTextView = 2131427598;
			
			// aapt resource value: 0x7f0b00b6
			public const int registerButton = 2131427510;
			
			// aapt resource value: 0x7f0b0022
			public const int satellite = 2131427362;
			
			// aapt resource value: 0x7f0b00c7
			public const int scanCodeButton = 2131427527;
			
			// aapt resource value: 0x7f0b0014
			public const int screen = 2131427348;
			
			// aapt resource value: 0x7f0b0033
			public const int scrollView = 2131427379;
			
			// aapt resource value: 0x7f0b0109
			public const int searchContainer = 2131427593;
			
			// aapt resource value: 0x7f0b00ec
			public const int searchEditView = 2131427564;
			
			// aapt resource value: 0x7f0b00eb
			public const int searchImage = 2131427563;
			
			// aapt resource value: 0x7f0b009e
			public const int searchImageButton = 2131427486;
			
			// aapt resource value: 0x7f0b00ea
			public const int searchRegionLayout = 2131427562;
			
			// aapt resource value: 0x7f0b0045
			public const int search_badge = 2131427397;
			
			// aapt resource value: 0x7f0b0044
			public const int search_bar = 2131427396;
			
			// aapt resource value: 0x7f0b0046
			public const int search_button = 2131427398;
			
			// aapt resource value: 0x7f0b004b
			public const int search_close_btn = 2131427403;
			
			// aapt resource value: 0x7f0b0047
			public const int search_edit_frame = 2131427399;
			
			// aapt resource value: 0x7f0b004d
			public const int search_go_btn = 2131427405;
			
			// aapt resource value: 0x7f0b0048
			public const int search_mag_icon = 2131427400;
			
			// aapt resource value: 0x7f0b0049
			public const int search_plate = 2131427401;
			
			// aapt resource value: 0x7f0b004a
			public const int search_src_text = 2131427402;
			
			// aapt resource value: 0x7f0b004e
			public const int search_voice_btn = 2131427406;
			
			// aapt resource value: 0x7f0b004f
			public const int select_dialog_listview = 2131427407;
			
			// aapt resource value: 0x7f0b010a
			public const int selectedImageView = 2131427594;
			
			// aapt resource value: 0x7f0b00db
			public const int selectedLayout = 2131427547;
			
			// aapt resource value: 0x7f0b0079
			public const int sendButton = 2131427449;
			
			// aapt resource value: 0x7f0b008c
			public const int set_geofence = 2131427468;
			
			// aapt resource value: 0x7f0b0103
			public const int shops = 2131427587;
			
			// aapt resource value: 0x7f0b009a
			public const int shopsListView = 2131427482;
			
			// aapt resource value: 0x7f0b003a
			public const int shortcut = 2131427386;
			
			// aapt resource value: 0x7f0b000f
			public const int showCustom = 2131427343;
			
			// aapt resource value: 0x7f0b0010
			public const int showHome = 2131427344;
			
			// aapt resource value: 0x7f0b0011
			public const int showTitle = 2131427345;
			
			// aapt resource value: 0x7f0b0099
			public const int slideImageView = 2131427481;
			
			// aapt resource value: 0x7f0b007f
			public const int sortFilter = 2131427455;
			
			// aapt resource value: 0x7f0b0104
			public const int specialOffers = 2131427588;
			
			// aapt resource value: 0x7f0b0086
			public const int spinner = 2131427462;
			
			// aapt resource value: 0x7f0b0007
			public const int split_action_bar = 2131427335;
			
			// aapt resource value: 0x7f0b00e8
			public const int splitter = 2131427560;
			
			// aapt resource value: 0x7f0b0015
			public const int src_atop = 2131427349;
			
			// aapt resource value: 0x7f0b0016
			public const int src_in = 2131427350;
			
			// aapt resource value: 0x7f0b0017
			public const int src_over = 2131427351;
			
			// aapt resource value: 0x7f0b00cb
			public const int status_bar_latest_event_content = 2131427531;
			
			// aapt resource value: 0x7f0b00b5
			public const int submitButton = 2131427509;
			
			// aapt resource value: 0x7f0b004c
			public const int submit_area = 2131427404;
			
			// aapt resource value: 0x7f0b006d
			public const int tabHeaderTextView = 2131427437;
			
			// aapt resource value: 0x7f0b000b
			public const int tabMode = 2131427339;
			
			// aapt resource value: 0x7f0b0023
			public const int terrain = 2131427363;
			
			// aapt resource value: 0x7f0b00d3
			public const int text = 2131427539;
			
			// aapt resource value: 0x7f0b00d1
			public const int text2 = 2131427537;
			
			// aapt resource value: 0x7f0b00e7
			public const int textLayout = 2131427559;
			
			// aapt resource value: 0x7f0b0034
			public const int textSpacerNoButtons = 2131427380;
			
			// aapt resource value: 0x7f0b0087
			public const int textView = 2131427463;
			
			// aapt resource value: 0x7f0b0090
			public const int text_latitude = 2131427472;
			
			// aapt resource value: 0x7f0b0091
			public const int text_longitude = 2131427473;
			
			// aapt resource value: 0x7f0b0092
			public const int text_radius = 2131427474;
			
			// aapt resource value: 0x7f0b0075
			public const int thankTextView = 2131427445;
			
			// aapt resource value: 0x7f0b0107
			public const int thanksTextView = 2131427591;
			
			// aapt resource value: 0x7f0b00cf
			public const int time = 2131427535;
			
			// aapt resource value: 0x7f0b002d
			public const int title = 2131427373;
			
			// aapt resource value: 0x7f0b0070
			public const int titleImageView = 2131427440;
			
			// aapt resource value: 0x7f0b0071
			public const int titleSearchView = 2131427441;
			
			// aapt resource value: 0x7f0b0058
			public const int titleTextView = 2131427416;
			
			// aapt resource value: 0x7f0b0030
			public const int title_template = 2131427376;
			
			// aapt resource value: 0x7f0b00bc
			public const int toolbar = 2131427516;
			
			// aapt resource value: 0x7f0b002f
			public const int topPanel = 2131427375;
			
			// aapt resource value: 0x7f0b0074
			public const int txtArticle = 2131427444;
			
			// aapt resource value: 0x7f0b0008
			public const int up = 2131427336;
			
			// aapt resource value: 0x7f0b0012
			public const int useLogo = 2131427346;
			
			// aapt resource value: 0x7f0b0076
			public const int userNameEditText = 2131427446;
			
			// aapt resource value: 0x7f0b0064
			public const int versionTextView = 2131427428;
			
			// aapt resource value: 0x7f0b0095
			public const int verticalSplitter = 2131427477;
			
			// aapt resource value: 0x7f0b00af
			public const int webView = 2131427503;
			
			// aapt resource value: 0x7f0b001f
			public const int withText = 2131427359;
			
			// aapt resource value: 0x7f0b00b7
			public const int withoutLoginButton = 2131427511;
			
			// aapt resource value: 0x7f0b00f6
			public const int workTimeTextView = 2131427574;
			
			// aapt resource value: 0x7f0b0020
			public const int wrap_content = 2131427360;
			
			static Id() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Id() {
			}
		}
		
		public partial class Integer {
			
			// aapt resource value: 0x7f090001
			public const int abc_config_activityDefaultDur = 2131296257;
			
			// aapt resource value: 0x7f090002
			public const int abc_config_activityShortDur = 2131296258;
			
			// aapt resource value: 0x7f090000
			public const int abc_max_action_buttons = 2131296256;
			
			// aapt resource value: 0x7f090003
			public const int cancel_button_image_alpha = 2131296259;
			
			// aapt resource value: 0x7f090006
			public const int charTableNameWeight = 2131296262;
			
			// aapt resource value: 0x7f090007
			public const int charTableValueWeight = 2131296263;
			
			// aapt resource value: 0x7f090008
			public const int charTableWeight = 2131296264;
			
			// aapt resource value: 0x7f090005
			public const int ga_dispatchPeriod = 2131296261;
			
			// aapt resource value: 0x7f09000c
			public const int grouppedProductAdapterVersion = 2131296268;
			
			// aapt resource value: 0x7f09000a
			public const int productAdapterVersion = 2131296266;
			
			// aapt resource value: 0x7f09000b
			public const int regionsAdapterVersion = 2131296267;
			
			// aapt resource value: 0x7f090009
			public const int search_grid_num_columns = 2131296265;
			
			// aapt resource value: 0x7f090004
			public const int status_bar_notification_info_maxnum = 2131296260;
			
			static Integer() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Integer() {
			}
		}
		
		public partial class Layout {
			
			// aapt resource value: 0x7f030000
			public const int abc_action_bar_title_item = 2130903040;
			
			// aapt resource value: 0x7f030001
			public const int abc_action_bar_up_container = 2130903041;
			
			// aapt resource value: 0x7f030002
			public const int abc_action_bar_view_list_nav_layout = 2130903042;
			
			// aapt resource value: 0x7f030003
			public const int abc_action_menu_item_layout = 2130903043;
			
			// aapt resource value: 0x7f030004
			public const int abc_action_menu_layout = 2130903044;
			
			// aapt resource value: 0x7f030005
			public const int abc_action_mode_bar = 2130903045;
			
			// aapt resource value: 0x7f030006
			public const int abc_action_mode_close_item_material = 2130903046;
			
			// aapt resource value: 0x7f030007
			public const int abc_activity_chooser_view = 2130903047;
			
			// aapt resource value: 0x7f030008
			public const int abc_activity_chooser_view_list_item = 2130903048;
			
			// aapt resource value: 0x7f030009
			public const int abc_alert_dialog_material = 2130903049;
			
			// aapt resource value: 0x7f03000a
			public const int abc_dialog_title_material = 2130903050;
			
			// aapt resource value: 0x7f03000b
			public const int abc_expanded_menu_layout = 2130903051;
			
			// aapt resource value: 0x7f03000c
			public const int abc_list_menu_item_checkbox = 2130903052;
			
			// aapt resource value: 0x7f03000d
			public const int abc_list_menu_item_icon = 2130903053;
			
			// aapt resource value: 0x7f03000e
			public const int abc_list_menu_item_layout = 2130903054;
			
			// aapt resource value: 0x7f03000f
			public const int abc_list_menu_item_radio = 2130903055;
			
			// aapt resource value: 0x7f030010
			public const int abc_popup_menu_item_layout = 2130903056;
			
			// aapt resource value: 0x7f030011
			public const int abc_screen_content_include = 2130903057;
			
			// aapt resource value: 0x7f030012
			public const int abc_screen_simple = 2130903058;
			
			// aapt resource value: 0x7f030013
			public const int abc_screen_simple_overlay_action_mode = 2130903059;
			
			// aapt resource value: 0x7f030014
			public const int abc_screen_toolbar = 2130903060;
			
			// aapt resource value: 0x7f030015
			public const int abc_search_dropdown_item_icons_2line = 2130903061;
			
			// aapt resource value: 0x7f030016
			public const int abc_search_view = 2130903062;
			
			// aapt resource value: 0x7f030017
			public const int abc_select_dialog_material = 2130903063;
			
			// aapt resource value: 0x7f030018
			public const int BasketLayout = 2130903064;
			
			// aapt resource value: 0x7f030019
			public const int CategoryAdditionalSection = 2130903065;
			
			// aapt resource value: 0x7f03001a
			public const int CategoryButtonsHeader = 2130903066;
			
			// aapt resource value: 0x7f03001b
			public const int CategoryMainSection = 2130903067;
			
			// aapt resource value: 0x7f03001c
			public const int CategoryProductSection = 2130903068;
			
			// aapt resource value: 0x7f03001d
			public const int CategorySection = 2130903069;
			
			// aapt resource value: 0x7f03001e
			public const int CategoryTitleLayout = 2130903070;
			
			// aapt resource value: 0x7f03001f
			public const int CommentLayout = 2130903071;
			
			// aapt resource value: 0x7f030020
			public const int ContactsLayout = 2130903072;
			
			// aapt resource value: 0x7f030021
			public const int ControlPaging = 2130903073;
			
			// aapt resource value: 0x7f030022
			public const int ControltemPageIndicator = 2130903074;
			
			// aapt resource value: 0x7f030023
			public const int CustomAlertLayout = 2130903075;
			
			// aapt resource value: 0x7f030024
			public const int DeliveryLayout = 2130903076;
			
			// aapt resource value: 0x7f030025
			public const int DescriptionTabHeader = 2130903077;
			
			// aapt resource value: 0x7f030026
			public const int DescriptionTabLayout = 2130903078;
			
			// aapt resource value: 0x7f030027
			public const int DialogCvv = 2130903079;
			
			// aapt resource value: 0x7f030028
			public const int DrawerListItem = 2130903080;
			
			// aapt resource value: 0x7f030029
			public const int FakeIds = 2130903081;
			
			// aapt resource value: 0x7f03002a
			public const int FeedbackLayout = 2130903082;
			
			// aapt resource value: 0x7f03002b
			public const int FilterItem = 2130903083;
			
			// aapt resource value: 0x7f03002c
			public const int FilterLayout = 2130903084;
			
			// aapt resource value: 0x7f03002d
			public const int FilterParameterLayout = 2130903085;
			
			// aapt resource value: 0x7f03002e
			public const int FilterSelector = 2130903086;
			
			// aapt resource value: 0x7f03002f
			public const int FragmentCharacteristics = 2130903087;
			
			// aapt resource value: 0x7f030030
			public const int FragmentDescription = 2130903088;
			
			// aapt resource value: 0x7f030031
			public const int FragmentGeofancing = 2130903089;
			
			// aapt resource value: 0x7f030032
			public const int FragmentIPhoneDialog = 2130903090;
			
			// aapt resource value: 0x7f030033
			public const int FragmentIPhoneDoubleButtonsDialog = 2130903091;
			
			// aapt resource value: 0x7f030034
			public const int FragmentMap = 2130903092;
			
			// aapt resource value: 0x7f030035
			public const int FragmentScreenSlideImage = 2130903093;
			
			// aapt resource value: 0x7f030036
			public const int FragmentShops = 2130903094;
			
			// aapt resource value: 0x7f030037
			public const int GalleryLayout = 2130903095;
			
			// aapt resource value: 0x7f030038
			public const int GrouppedProductLayout = 2130903096;
			
			// aapt resource value: 0x7f030039
			public const int HistoryDetailLayout = 2130903097;
			
			// aapt resource value: 0x7f03003a
			public const int HistoryDetailSection = 2130903098;
			
			// aapt resource value: 0x7f03003b
			public const int HistoryDetailsLayout = 2130903099;
			
			// aapt resource value: 0x7f03003c
			public const int ImagePreviewControl = 2130903100;
			
			// aapt resource value: 0x7f03003d
			public const int Include_BasketButtonsFooter = 2130903101;
			
			// aapt resource value: 0x7f03003e
			public const int Include_ProductButtonsFooter = 2130903102;
			
			// aapt resource value: 0x7f03003f
			public const int ItemCustomList = 2130903103;
			
			// aapt resource value: 0x7f030040
			public const int ItemDelivery = 2130903104;
			
			// aapt resource value: 0x7f030041
			public const int ItemExpandablePanel = 2130903105;
			
			// aapt resource value: 0x7f030042
			public const int LayoutSearchGrid = 2130903106;
			
			// aapt resource value: 0x7f030043
			public const int LayoutThreeDSecure = 2130903107;
			
			// aapt resource value: 0x7f030044
			public const int ListViewFooterLayout = 2130903108;
			
			// aapt resource value: 0x7f030045
			public const int Loader = 2130903109;
			
			// aapt resource value: 0x7f030046
			public const int LogInLayout = 2130903110;
			
			// aapt resource value: 0x7f030047
			public const int MainLayout = 2130903111;
			
			// aapt resource value: 0x7f030048
			public const int MainLayoutModernApp = 2130903112;
			
			// aapt resource value: 0x7f030049
			public const int MainListViewLayout = 2130903113;
			
			// aapt resource value: 0x7f03004a
			public const int MapLayout = 2130903114;
			
			// aapt resource value: 0x7f03004b
			public const int Menu = 2130903115;
			
			// aapt resource value: 0x7f03004c
			public const int menu_basket = 2130903116;
			
			// aapt resource value: 0x7f03004d
			public const int MenuSection = 2130903117;
			
			// aapt resource value: 0x7f03004e
			public const int MfcCardLayout = 2130903118;
			
			// aapt resource value: 0x7f03004f
			public const int NavigationDrawerMainLayout = 2130903119;
			
			// aapt resource value: 0x7f030050
			public const int NavigationDrawerMenuSection = 2130903120;
			
			// aapt resource value: 0x7f030051
			public const int NewsSection = 2130903121;
			
			// aapt resource value: 0x7f030052
			public const int NoInternetConnectionLayout = 2130903122;
			
			// aapt resource value: 0x7f030053
			public const int notification_media_action = 2130903123;
			
			// aapt resource value: 0x7f030054
			public const int notification_media_cancel_action = 2130903124;
			
			// aapt resource value: 0x7f030055
			public const int notification_template_big_media = 2130903125;
			
			// aapt resource value: 0x7f030056
			public const int notification_template_big_media_narrow = 2130903126;
			
			// aapt resource value: 0x7f030057
			public const int notification_template_lines = 2130903127;
			
			// aapt resource value: 0x7f030058
			public const int notification_template_media = 2130903128;
			
			// aapt resource value: 0x7f030059
			public const int notification_template_part_chronometer = 2130903129;
			
			// aapt resource value: 0x7f03005a
			public const int notification_template_part_time = 2130903130;
			
			// aapt resource value: 0x7f03005b
			public const int NotificationBigContentView = 2130903131;
			
			// aapt resource value: 0x7f03005c
			public const int OrderDetailsLayout = 2130903132;
			
			// aapt resource value: 0x7f03005d
			public const int OrderInfoLayout = 2130903133;
			
			// aapt resource value: 0x7f03005e
			public const int PageHeaderLayout = 2130903134;
			
			// aapt resource value: 0x7f03005f
			public const int PageLayout = 2130903135;
			
			// aapt resource value: 0x7f030060
			public const int PagesLayout = 2130903136;
			
			// aapt resource value: 0x7f030061
			public const int ParamSection = 2130903137;
			
			// aapt resource value: 0x7f030062
			public const int ProductAdditionalSection = 2130903138;
			
			// aapt resource value: 0x7f030063
			public const int ProductDescriptionLayout = 2130903139;
			
			// aapt resource value: 0x7f030064
			public const int ProductLayout = 2130903140;
			
			// aapt resource value: 0x7f030065
			public const int ProductParamSection = 2130903141;
			
			// aapt resource value: 0x7f030066
			public const int ProductParamsLayout = 2130903142;
			
			// aapt resource value: 0x7f030067
			public const int ProductsAdditionalLayout = 2130903143;
			
			// aapt resource value: 0x7f030068
			public const int ProductsAdditionalSectionV2 = 2130903144;
			
			// aapt resource value: 0x7f030069
			public const int ProductSection = 2130903145;
			
			// aapt resource value: 0x7f03006a
			public const int ProductsItemV2 = 2130903146;
			
			// aapt resource value: 0x7f03006b
			public const int ProductsLayout = 2130903147;
			
			// aapt resource value: 0x7f03006c
			public const int PushLayout = 2130903148;
			
			// aapt resource value: 0x7f03006d
			public const int RegionSection = 2130903149;
			
			// aapt resource value: 0x7f03006e
			public const int RegionsLayout = 2130903150;
			
			// aapt resource value: 0x7f03006f
			public const int RegistrationLayout = 2130903151;
			
			// aapt resource value: 0x7f030070
			public const int RequiredTextView = 2130903152;
			
			// aapt resource value: 0x7f030071
			public const int RowCharacteristicTable = 2130903153;
			
			// aapt resource value: 0x7f030072
			public const int RowSplitter = 2130903154;
			
			// aapt resource value: 0x7f030073
			public const int ScreenSlideActivity = 2130903155;
			
			// aapt resource value: 0x7f030074
			public const int SearchViewLayout = 2130903156;
			
			// aapt resource value: 0x7f030075
			public const int select_dialog_item_material = 2130903157;
			
			// aapt resource value: 0x7f030076
			public const int select_dialog_multichoice_material = 2130903158;
			
			// aapt resource value: 0x7f030077
			public const int select_dialog_singlechoice_material = 2130903159;
			
			// aapt resource value: 0x7f030078
			public const int SelectShopSection = 2130903160;
			
			// aapt resource value: 0x7f030079
			public const int ShipmentAndPaymentLayout = 2130903161;
			
			// aapt resource value: 0x7f03007a
			public const int ShopInfoLayout = 2130903162;
			
			// aapt resource value: 0x7f03007b
			public const int ShopsInfoListLayout = 2130903163;
			
			// aapt resource value: 0x7f03007c
			public const int ShopsTabLayout = 2130903164;
			
			// aapt resource value: 0x7f03007d
			public const int SingleLogoHeader = 2130903165;
			
			// aapt resource value: 0x7f03007e
			public const int SingleProductsLogo = 2130903166;
			
			// aapt resource value: 0x7f03007f
			public const int SingleTitleLayout = 2130903167;
			
			// aapt resource value: 0x7f030080
			public const int SpecialOfferLayout = 2130903168;
			
			// aapt resource value: 0x7f030081
			public const int StartLayout = 2130903169;
			
			// aapt resource value: 0x7f030082
			public const int support_simple_spinner_dropdown_item = 2130903170;
			
			// aapt resource value: 0x7f030083
			public const int TempGeofanceLayout = 2130903171;
			
			// aapt resource value: 0x7f030084
			public const int ThanksLayout = 2130903172;
			
			// aapt resource value: 0x7f030085
			public const int TitleLayout = 2130903173;
			
			// aapt resource value: 0x7f030086
			public const int TownSection = 2130903174;
			
			// aapt resource value: 0x7f030087
			public const int UserDataLayout = 2130903175;
			
			// aapt resource value: 0x7f030088
			public const int zxingscanneractivitylayout = 2130903176;
			
			// aapt resource value: 0x7f030089
			public const int zxingscannerfragmentlayout = 2130903177;
			
			static Layout() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Layout() {
			}
		}
		
		public partial class Menu {
			
			// aapt resource value: 0x7f0d0000
			public const int menu_filter = 2131558400;
			
			// aapt resource value: 0x7f0d0001
			public const int menu_main = 2131558401;
			
			static Menu() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Menu() {
			}
		}
	}
}
#pragma warning restore 1591
