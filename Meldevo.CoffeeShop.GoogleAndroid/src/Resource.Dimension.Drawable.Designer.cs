#pragma warning disable 1591

namespace Meldevo.CoffeeShop.GoogleAndroid {
	
	
	public partial class Resource {
		
		public class Dimension {
			
			// aapt resource value: 0x7f0a000d
			public const int abc_action_bar_content_inset_material = 2131165197;
			
			// aapt resource value: 0x7f0a0001
			public const int abc_action_bar_default_height_material = 2131165185;
			
			// aapt resource value: 0x7f0a000e
			public const int abc_action_bar_default_padding_end_material = 2131165198;
			
			// aapt resource value: 0x7f0a000f
			public const int abc_action_bar_default_padding_start_material = 2131165199;
			
			// aapt resource value: 0x7f0a0011
			public const int abc_action_bar_icon_vertical_padding_material = 2131165201;
			
			// aapt resource value: 0x7f0a0012
			public const int abc_action_bar_overflow_padding_end_material = 2131165202;
			
			// aapt resource value: 0x7f0a0013
			public const int abc_action_bar_overflow_padding_start_material = 2131165203;
			
			// aapt resource value: 0x7f0a0002
			public const int abc_action_bar_progress_bar_size = 2131165186;
			
			// aapt resource value: 0x7f0a0014
			public const int abc_action_bar_stacked_max_height = 2131165204;
			
			// aapt resource value: 0x7f0a0015
			public const int abc_action_bar_stacked_tab_max_width = 2131165205;
			
			// aapt resource value: 0x7f0a0016
			public const int abc_action_bar_subtitle_bottom_margin_material = 2131165206;
			
			// aapt resource value: 0x7f0a0017
			public const int abc_action_bar_subtitle_top_margin_material = 2131165207;
			
			// aapt resource value: 0x7f0a0018
			public const int abc_action_button_min_height_material = 2131165208;
			
			// aapt resource value: 0x7f0a0019
			public const int abc_action_button_min_width_material = 2131165209;
			
			// aapt resource value: 0x7f0a001a
			public const int abc_action_button_min_width_overflow_material = 2131165210;
			
			// aapt resource value: 0x7f0a0000
			public const int abc_alert_dialog_button_bar_height = 2131165184;
			
			// aapt resource value: 0x7f0a001b
			public const int abc_button_inset_horizontal_material = 2131165211;
			
			// aapt resource value: 0x7f0a001c
			public const int abc_button_inset_vertical_material = 2131165212;
			
			// aapt resource value: 0x7f0a001d
			public const int abc_button_padding_horizontal_material = 2131165213;
			
			// aapt resource value: 0x7f0a001e
			public const int abc_button_padding_vertical_material = 2131165214;
			
			// aapt resource value: 0x7f0a0005
			public const int abc_config_prefDialogWidth = 2131165189;
			
			// aapt resource value: 0x7f0a001f
			public const int abc_control_corner_material = 2131165215;
			
			// aapt resource value: 0x7f0a0020
			public const int abc_control_inset_material = 2131165216;
			
			// aapt resource value: 0x7f0a0021
			public const int abc_control_padding_material = 2131165217;
			
			// aapt resource value: 0x7f0a0006
			public const int abc_dialog_fixed_height_major = 2131165190;
			
			// aapt resource value: 0x7f0a0007
			public const int abc_dialog_fixed_height_minor = 2131165191;
			
			// aapt resource value: 0x7f0a0008
			public const int abc_dialog_fixed_width_major = 2131165192;
			
			// aapt resource value: 0x7f0a0009
			public const int abc_dialog_fixed_width_minor = 2131165193;
			
			// aapt resource value: 0x7f0a0022
			public const int abc_dialog_list_padding_vertical_material = 2131165218;
			
			// aapt resource value: 0x7f0a000a
			public const int abc_dialog_min_width_major = 2131165194;
			
			// aapt resource value: 0x7f0a000b
			public const int abc_dialog_min_width_minor = 2131165195;
			
			// aapt resource value: 0x7f0a0023
			public const int abc_dialog_padding_material = 2131165219;
			
			// aapt resource value: 0x7f0a0024
			public const int abc_dialog_padding_top_material = 2131165220;
			
			// aapt resource value: 0x7f0a0025
			public const int abc_disabled_alpha_material_dark = 2131165221;
			
			// aapt resource value: 0x7f0a0026
			public const int abc_disabled_alpha_material_light = 2131165222;
			
			// aapt resource value: 0x7f0a0027
			public const int abc_dropdownitem_icon_width = 2131165223;
			
			// aapt resource value: 0x7f0a0028
			public const int abc_dropdownitem_text_padding_left = 2131165224;
			
			// aapt resource value: 0x7f0a0029
			public const int abc_dropdownitem_text_padding_right = 2131165225;
			
			// aapt resource value: 0x7f0a002a
			public const int abc_edit_text_inset_bottom_material = 2131165226;
			
			// aapt resource value: 0x7f0a002b
			public const int abc_edit_text_inset_horizontal_material = 2131165227;
			
			// aapt resource value: 0x7f0a002c
			public const int abc_edit_text_inset_top_material = 2131165228;
			
			// aapt resource value: 0x7f0a002d
			public const int abc_floating_window_z = 2131165229;
			
			// aapt resource value: 0x7f0a002e
			public const int abc_list_item_padding_horizontal_material = 2131165230;
			
			// aapt resource value: 0x7f0a002f
			public const int abc_panel_menu_list_width = 2131165231;
			
			// aapt resource value: 0x7f0a0030
			public const int abc_search_view_preferred_width = 2131165232;
			
			// aapt resource value: 0x7f0a000c
			public const int abc_search_view_text_min_width = 2131165196;
			
			// aapt resource value: 0x7f0a0031
			public const int abc_seekbar_track_background_height_material = 2131165233;
			
			// aapt resource value: 0x7f0a0032
			public const int abc_seekbar_track_progress_height_material = 2131165234;
			
			// aapt resource value: 0x7f0a0033
			public const int abc_select_dialog_padding_start_material = 2131165235;
			
			// aapt resource value: 0x7f0a0010
			public const int abc_switch_padding = 2131165200;
			
			// aapt resource value: 0x7f0a0034
			public const int abc_text_size_body_1_material = 2131165236;
			
			// aapt resource value: 0x7f0a0035
			public const int abc_text_size_body_2_material = 2131165237;
			
			// aapt resource value: 0x7f0a0036
			public const int abc_text_size_button_material = 2131165238;
			
			// aapt resource value: 0x7f0a0037
			public const int abc_text_size_caption_material = 2131165239;
			
			// aapt resource value: 0x7f0a0038
			public const int abc_text_size_display_1_material = 2131165240;
			
			// aapt resource value: 0x7f0a0039
			public const int abc_text_size_display_2_material = 2131165241;
			
			// aapt resource value: 0x7f0a003a
			public const int abc_text_size_display_3_material = 2131165242;
			
			// aapt resource value: 0x7f0a003b
			public const int abc_text_size_display_4_material = 2131165243;
			
			// aapt resource value: 0x7f0a003c
			public const int abc_text_size_headline_material = 2131165244;
			
			// aapt resource value: 0x7f0a003d
			public const int abc_text_size_large_material = 2131165245;
			
			// aapt resource value: 0x7f0a003e
			public const int abc_text_size_medium_material = 2131165246;
			
			// aapt resource value: 0x7f0a003f
			public const int abc_text_size_menu_material = 2131165247;
			
			// aapt resource value: 0x7f0a0040
			public const int abc_text_size_small_material = 2131165248;
			
			// aapt resource value: 0x7f0a0041
			public const int abc_text_size_subhead_material = 2131165249;
			
			// aapt resource value: 0x7f0a0003
			public const int abc_text_size_subtitle_material_toolbar = 2131165187;
			
			// aapt resource value: 0x7f0a0042
			public const int abc_text_size_title_material = 2131165250;
			
			// aapt resource value: 0x7f0a0004
			public const int abc_text_size_title_material_toolbar = 2131165188;
			
			// aapt resource value: 0x7f0a00d9
			public const int accrued_text_view_height = 2131165401;
			
			// aapt resource value: 0x7f0a0087
			public const int activity_horizontal_margin = 2131165319;
			
			// aapt resource value: 0x7f0a0088
			public const int activity_vertical_margin = 2131165320;
			
			// aapt resource value: 0x7f0a00b7
			public const int auth_activity_padding = 2131165367;
			
			// aapt resource value: 0x7f0a00b5
			public const int auth_button_height = 2131165365;
			
			// aapt resource value: 0x7f0a00b4
			public const int auth_space_below_login_block = 2131165364;
			
			// aapt resource value: 0x7f0a00b6
			public const int auth_space_below_pass_word_block = 2131165366;
			
			// aapt resource value: 0x7f0a00b3
			public const int auth_space_below_top_block = 2131165363;
			
			// aapt resource value: 0x7f0a0075
			public const int back_button_height = 2131165301;
			
			// aapt resource value: 0x7f0a0074
			public const int back_button_width = 2131165300;
			
			// aapt resource value: 0x7f0a006e
			public const int basket_counter_round_border = 2131165294;
			
			// aapt resource value: 0x7f0a0065
			public const int basket_header_count_radius = 2131165285;
			
			// aapt resource value: 0x7f0a0066
			public const int basket_header_count_text_size = 2131165286;
			
			// aapt resource value: 0x7f0a0062
			public const int basket_header_layout_height = 2131165282;
			
			// aapt resource value: 0x7f0a0061
			public const int basket_header_layout_width = 2131165281;
			
			// aapt resource value: 0x7f0a008b
			public const int button_text_size = 2131165323;
			
			// aapt resource value: 0x7f0a00d1
			public const int cardNumber_padding_left = 2131165393;
			
			// aapt resource value: 0x7f0a00ca
			public const int card_item_text_size = 2131165386;
			
			// aapt resource value: 0x7f0a00d4
			public const int card_item_top_padding = 2131165396;
			
			// aapt resource value: 0x7f0a00d2
			public const int cards_header = 2131165394;
			
			// aapt resource value: 0x7f0a00a9
			public const int category_arrow_image_size = 2131165353;
			
			// aapt resource value: 0x7f0a0054
			public const int category_section_height = 2131165268;
			
			// aapt resource value: 0x7f0a0055
			public const int category_section_margin_left = 2131165269;
			
			// aapt resource value: 0x7f0a0058
			public const int category_section_margin_right = 2131165272;
			
			// aapt resource value: 0x7f0a0056
			public const int category_section_title_padding_left = 2131165270;
			
			// aapt resource value: 0x7f0a0057
			public const int category_section_title_padding_right = 2131165271;
			
			// aapt resource value: 0x7f0a00c7
			public const int change_button_top_margin = 2131165383;
			
			// aapt resource value: 0x7f0a00c5
			public const int change_password_bottom_margin = 2131165381;
			
			// aapt resource value: 0x7f0a00c6
			public const int change_password_text_size = 2131165382;
			
			// aapt resource value: 0x7f0a0053
			public const int char_table_row_text_size = 2131165267;
			
			// aapt resource value: 0x7f0a00ce
			public const int coffee_cards_splitter_height = 2131165390;
			
			// aapt resource value: 0x7f0a00cf
			public const int coffee_details_second_level_header_height = 2131165391;
			
			// aapt resource value: 0x7f0a00ab
			public const int contact_text_size = 2131165355;
			
			// aapt resource value: 0x7f0a00aa
			public const int contact_title_height = 2131165354;
			
			// aapt resource value: 0x7f0a0081
			public const int contacts_items_panel_padding = 2131165313;
			
			// aapt resource value: 0x7f0a0097
			public const int control_page_item_padding = 2131165335;
			
			// aapt resource value: 0x7f0a0098
			public const int control_page_item_size = 2131165336;
			
			// aapt resource value: 0x7f0a009b
			public const int custom_item_margin_left = 2131165339;
			
			// aapt resource value: 0x7f0a009a
			public const int custom_item_margin_right = 2131165338;
			
			// aapt resource value: 0x7f0a009c
			public const int custom_item_text_margin_left = 2131165340;
			
			// aapt resource value: 0x7f0a00db
			public const int custom_list_section_height = 2131165403;
			
			// aapt resource value: 0x7f0a00d7
			public const int date_spinner_text_size = 2131165399;
			
			// aapt resource value: 0x7f0a0086
			public const int default_button_height = 2131165318;
			
			// aapt resource value: 0x7f0a008d
			public const int default_item_height = 2131165325;
			
			// aapt resource value: 0x7f0a008e
			public const int default_item_icon_size = 2131165326;
			
			// aapt resource value: 0x7f0a0077
			public const int default_side_padding = 2131165303;
			
			// aapt resource value: 0x7f0a0082
			public const int delivery_header_height = 2131165314;
			
			// aapt resource value: 0x7f0a0083
			public const int delivery_section_height = 2131165315;
			
			// aapt resource value: 0x7f0a00cd
			public const int details_table_name_value_padding = 2131165389;
			
			// aapt resource value: 0x7f0a0043
			public const int disabled_alpha_material_dark = 2131165251;
			
			// aapt resource value: 0x7f0a0044
			public const int disabled_alpha_material_light = 2131165252;
			
			// aapt resource value: 0x7f0a008a
			public const int editor_text_size = 2131165322;
			
			// aapt resource value: 0x7f0a00ac
			public const int feedback_button_height = 2131165356;
			
			// aapt resource value: 0x7f0a00b0
			public const int feedback_thanks_text_margin_bottom = 2131165360;
			
			// aapt resource value: 0x7f0a0073
			public const int filter_icon_size = 2131165299;
			
			// aapt resource value: 0x7f0a007f
			public const int fragment_description_padding_bottom = 2131165311;
			
			// aapt resource value: 0x7f0a007d
			public const int fragment_description_padding_left = 2131165309;
			
			// aapt resource value: 0x7f0a007e
			public const int fragment_description_padding_right = 2131165310;
			
			// aapt resource value: 0x7f0a0080
			public const int fragment_description_padding_top = 2131165312;
			
			// aapt resource value: 0x7f0a00df
			public const int grid_spacing_send_coffee = 2131165407;
			
			// aapt resource value: 0x7f0a0076
			public const int header_back_left_padding = 2131165302;
			
			// aapt resource value: 0x7f0a0064
			public const int header_basket_button_height = 2131165284;
			
			// aapt resource value: 0x7f0a0063
			public const int header_basket_button_width = 2131165283;
			
			// aapt resource value: 0x7f0a0045
			public const int highlight_alpha_material_colored = 2131165253;
			
			// aapt resource value: 0x7f0a0046
			public const int highlight_alpha_material_dark = 2131165254;
			
			// aapt resource value: 0x7f0a0047
			public const int highlight_alpha_material_light = 2131165255;
			
			// aapt resource value: 0x7f0a0050
			public const int image_preview_control_main_image_bottom_padding = 2131165264;
			
			// aapt resource value: 0x7f0a004c
			public const int image_preview_control_main_image_height = 2131165260;
			
			// aapt resource value: 0x7f0a004b
			public const int image_preview_control_main_image_width = 2131165259;
			
			// aapt resource value: 0x7f0a004d
			public const int image_preview_control_padding = 2131165261;
			
			// aapt resource value: 0x7f0a004f
			public const int image_preview_control_preview_image_height = 2131165263;
			
			// aapt resource value: 0x7f0a004e
			public const int image_preview_control_preview_image_width = 2131165262;
			
			// aapt resource value: 0x7f0a0092
			public const int iphone_dialog_button_height = 2131165330;
			
			// aapt resource value: 0x7f0a0091
			public const int iphone_dialog_corners_radius = 2131165329;
			
			// aapt resource value: 0x7f0a008f
			public const int iphone_dialog_header_text_size = 2131165327;
			
			// aapt resource value: 0x7f0a0094
			public const int iphone_dialog_margin_bottom = 2131165332;
			
			// aapt resource value: 0x7f0a0095
			public const int iphone_dialog_margin_top = 2131165333;
			
			// aapt resource value: 0x7f0a0093
			public const int iphone_dialog_min_width = 2131165331;
			
			// aapt resource value: 0x7f0a0096
			public const int iphone_dialog_side_margin = 2131165334;
			
			// aapt resource value: 0x7f0a0090
			public const int iphone_dialog_text_size = 2131165328;
			
			// aapt resource value: 0x7f0a00b9
			public const int lk_auth_icon_margin_right = 2131165369;
			
			// aapt resource value: 0x7f0a00b8
			public const int lk_big_text_size = 2131165368;
			
			// aapt resource value: 0x7f0a00c8
			public const int lk_card_height = 2131165384;
			
			// aapt resource value: 0x7f0a00bd
			public const int lk_edit_text_height = 2131165373;
			
			// aapt resource value: 0x7f0a00d3
			public const int lk_header_text_size = 2131165395;
			
			// aapt resource value: 0x7f0a00be
			public const int lk_register_margin_between_fields = 2131165374;
			
			// aapt resource value: 0x7f0a00bc
			public const int lk_text_size = 2131165372;
			
			// aapt resource value: 0x7f0a00bb
			public const int lk_top_icon_height = 2131165371;
			
			// aapt resource value: 0x7f0a00ba
			public const int lk_top_icon_width = 2131165370;
			
			// aapt resource value: 0x7f0a0099
			public const int main_menu_image_size = 2131165337;
			
			// aapt resource value: 0x7f0a00dc
			public const int main_menu_text_size = 2131165404;
			
			// aapt resource value: 0x7f0a0085
			public const int menu_button_size = 2131165317;
			
			// aapt resource value: 0x7f0a00d8
			public const int menu_image_size = 2131165400;
			
			// aapt resource value: 0x7f0a00a6
			public const int menu_section_text_view_height = 2131165350;
			
			// aapt resource value: 0x7f0a00a7
			public const int menu_side_padding = 2131165351;
			
			// aapt resource value: 0x7f0a00b2
			public const int menu_text_size = 2131165362;
			
			// aapt resource value: 0x7f0a00a8
			public const int menu_title_left_padding = 2131165352;
			
			// aapt resource value: 0x7f0a0072
			public const int nav_drawer_width = 2131165298;
			
			// aapt resource value: 0x7f0a0068
			public const int nav_driver_menu_height = 2131165288;
			
			// aapt resource value: 0x7f0a006a
			public const int nav_driver_menu_padding = 2131165290;
			
			// aapt resource value: 0x7f0a0069
			public const int nav_driver_menu_side_padding = 2131165289;
			
			// aapt resource value: 0x7f0a0067
			public const int nav_driver_menu_width = 2131165287;
			
			// aapt resource value: 0x7f0a00c1
			public const int necessary_fields_message_text_size = 2131165377;
			
			// aapt resource value: 0x7f0a00a4
			public const int news_section_height = 2131165348;
			
			// aapt resource value: 0x7f0a00a5
			public const int news_webview_side_padding = 2131165349;
			
			// aapt resource value: 0x7f0a0089
			public const int normal_text_size = 2131165321;
			
			// aapt resource value: 0x7f0a0048
			public const int notification_large_icon_height = 2131165256;
			
			// aapt resource value: 0x7f0a0049
			public const int notification_large_icon_width = 2131165257;
			
			// aapt resource value: 0x7f0a004a
			public const int notification_subtext_size = 2131165258;
			
			// aapt resource value: 0x7f0a00cb
			public const int order_card_item_text_size = 2131165387;
			
			// aapt resource value: 0x7f0a00da
			public const int order_item_text_size = 2131165402;
			
			// aapt resource value: 0x7f0a00b1
			public const int page_header_text_size = 2131165361;
			
			// aapt resource value: 0x7f0a00c2
			public const int pin_additional_text_size = 2131165378;
			
			// aapt resource value: 0x7f0a008c
			public const int price_text_size = 2131165324;
			
			// aapt resource value: 0x7f0a005c
			public const int product_additional_section_image_size = 2131165276;
			
			// aapt resource value: 0x7f0a009f
			public const int product_additional_section_text_side_margin = 2131165343;
			
			// aapt resource value: 0x7f0a009e
			public const int product_additional_section_text_size = 2131165342;
			
			// aapt resource value: 0x7f0a009d
			public const int product_additional_section_title_height = 2131165341;
			
			// aapt resource value: 0x7f0a005b
			public const int product_additional_section_width = 2131165275;
			
			// aapt resource value: 0x7f0a00c9
			public const int product_details_height = 2131165385;
			
			// aapt resource value: 0x7f0a00cc
			public const int product_details_text_size = 2131165388;
			
			// aapt resource value: 0x7f0a00a2
			public const int product_image_margin_bottom = 2131165346;
			
			// aapt resource value: 0x7f0a00a3
			public const int product_image_margin_top = 2131165347;
			
			// aapt resource value: 0x7f0a00a0
			public const int product_image_size_height = 2131165344;
			
			// aapt resource value: 0x7f0a00a1
			public const int product_image_size_width = 2131165345;
			
			// aapt resource value: 0x7f0a007a
			public const int product_item_v2_image_height = 2131165306;
			
			// aapt resource value: 0x7f0a007b
			public const int product_item_v2_image_width = 2131165307;
			
			// aapt resource value: 0x7f0a007c
			public const int product_item_v2_min_height = 2131165308;
			
			// aapt resource value: 0x7f0a00ae
			public const int recall_edit_text_side_margin = 2131165358;
			
			// aapt resource value: 0x7f0a00af
			public const int recall_edit_text_top_margin = 2131165359;
			
			// aapt resource value: 0x7f0a00ad
			public const int recall_text_size = 2131165357;
			
			// aapt resource value: 0x7f0a0084
			public const int region_section_height = 2131165316;
			
			// aapt resource value: 0x7f0a00c0
			public const int register_agree_text_size = 2131165376;
			
			// aapt resource value: 0x7f0a00bf
			public const int register_checkbox_size = 2131165375;
			
			// aapt resource value: 0x7f0a00d5
			public const int register_group_box_side_padding = 2131165397;
			
			// aapt resource value: 0x7f0a00c4
			public const int register_phone_margin_right = 2131165380;
			
			// aapt resource value: 0x7f0a00d6
			public const int registration_checkbox_diameter = 2131165398;
			
			// aapt resource value: 0x7f0a0052
			public const int row_char_table_height = 2131165266;
			
			// aapt resource value: 0x7f0a0078
			public const int section_arrow_margin = 2131165304;
			
			// aapt resource value: 0x7f0a0079
			public const int section_arrow_size = 2131165305;
			
			// aapt resource value: 0x7f0a00de
			public const int seekbar_thumb_width = 2131165406;
			
			// aapt resource value: 0x7f0a00d0
			public const int sl_header_text_size = 2131165392;
			
			// aapt resource value: 0x7f0a00dd
			public const int social_logo_size = 2131165405;
			
			// aapt resource value: 0x7f0a00c3
			public const int spinner_item_min_height = 2131165379;
			
			// aapt resource value: 0x7f0a0051
			public const int splitter_thickness = 2131165265;
			
			// aapt resource value: 0x7f0a006f
			public const int tabHeaderHeight = 2131165295;
			
			// aapt resource value: 0x7f0a0070
			public const int tab_corners_radius = 2131165296;
			
			// aapt resource value: 0x7f0a0071
			public const int tab_header_text_size = 2131165297;
			
			// aapt resource value: 0x7f0a0060
			public const int thanks_details_button_height = 2131165280;
			
			// aapt resource value: 0x7f0a006d
			public const int title_side_margin = 2131165293;
			
			// aapt resource value: 0x7f0a006b
			public const int title_text_size = 2131165291;
			
			// aapt resource value: 0x7f0a006c
			public const int title_text_view_width = 2131165292;
			
			// aapt resource value: 0x7f0a005a
			public const int top_title_element_height = 2131165274;
			
			// aapt resource value: 0x7f0a0059
			public const int top_title_height = 2131165273;
			
			// aapt resource value: 0x7f0a005d
			public const int town_section_height = 2131165277;
			
			// aapt resource value: 0x7f0a005e
			public const int town_section_side_margin = 2131165278;
			
			// aapt resource value: 0x7f0a005f
			public const int town_selected_image_size = 2131165279;
			
			// aapt resource value: 0x7f0700e0
			public const int list_item_height = 2131165408;
			
			static Dimension() {
				// Force Android.Runtime.ResourceIdManager to run so that the designer ids are correct.
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Dimension() {
			}
		}
		
		public class Drawable {
			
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
			public const int abc_ic_star_black_16dp = 2130837537;

			// aapt resource value: 0x7f020022
			public const int abc_ic_star_black_36dp = 2130837538;

			// aapt resource value: 0x7f020023
			public const int abc_ic_star_half_black_16dp = 2130837539;

			// aapt resource value: 0x7f020024
			public const int abc_ic_star_half_black_36dp = 2130837540;

			// aapt resource value: 0x7f020025
			public const int abc_ic_voice_search_api_mtrl_alpha = 2130837541;

			// aapt resource value: 0x7f020026
			public const int abc_item_background_holo_dark = 2130837542;

			// aapt resource value: 0x7f020027
			public const int abc_item_background_holo_light = 2130837543;

			// aapt resource value: 0x7f020028
			public const int abc_list_divider_mtrl_alpha = 2130837544;

			// aapt resource value: 0x7f020029
			public const int abc_list_focused_holo = 2130837545;

			// aapt resource value: 0x7f02002a
			public const int abc_list_longpressed_holo = 2130837546;

			// aapt resource value: 0x7f02002b
			public const int abc_list_pressed_holo_dark = 2130837547;

			// aapt resource value: 0x7f02002c
			public const int abc_list_pressed_holo_light = 2130837548;

			// aapt resource value: 0x7f02002d
			public const int abc_list_selector_background_transition_holo_dark = 2130837549;

			// aapt resource value: 0x7f02002e
			public const int abc_list_selector_background_transition_holo_light = 2130837550;

			// aapt resource value: 0x7f02002f
			public const int abc_list_selector_disabled_holo_dark = 2130837551;

			// aapt resource value: 0x7f020030
			public const int abc_list_selector_disabled_holo_light = 2130837552;

			// aapt resource value: 0x7f020031
			public const int abc_list_selector_holo_dark = 2130837553;

			// aapt resource value: 0x7f020032
			public const int abc_list_selector_holo_light = 2130837554;

			// aapt resource value: 0x7f020033
			public const int abc_menu_hardkey_panel_mtrl_mult = 2130837555;

			// aapt resource value: 0x7f020034
			public const int abc_popup_background_mtrl_mult = 2130837556;

			// aapt resource value: 0x7f020035
			public const int abc_ratingbar_full_material = 2130837557;

			// aapt resource value: 0x7f020036
			public const int abc_ratingbar_indicator_material = 2130837558;

			// aapt resource value: 0x7f020037
			public const int abc_ratingbar_small_material = 2130837559;

			// aapt resource value: 0x7f020038
			public const int abc_scrubber_control_off_mtrl_alpha = 2130837560;

			// aapt resource value: 0x7f020039
			public const int abc_scrubber_control_to_pressed_mtrl_000 = 2130837561;

			// aapt resource value: 0x7f02003a
			public const int abc_scrubber_control_to_pressed_mtrl_005 = 2130837562;

			// aapt resource value: 0x7f02003b
			public const int abc_scrubber_primary_mtrl_alpha = 2130837563;

			// aapt resource value: 0x7f02003c
			public const int abc_scrubber_track_mtrl_alpha = 2130837564;

			// aapt resource value: 0x7f02003d
			public const int abc_seekbar_thumb_material = 2130837565;

			// aapt resource value: 0x7f02003e
			public const int abc_seekbar_track_material = 2130837566;

			// aapt resource value: 0x7f02003f
			public const int abc_spinner_mtrl_am_alpha = 2130837567;

			// aapt resource value: 0x7f020040
			public const int abc_spinner_textfield_background_material = 2130837568;

			// aapt resource value: 0x7f020041
			public const int abc_switch_thumb_material = 2130837569;

			// aapt resource value: 0x7f020042
			public const int abc_switch_track_mtrl_alpha = 2130837570;

			// aapt resource value: 0x7f020043
			public const int abc_tab_indicator_material = 2130837571;

			// aapt resource value: 0x7f020044
			public const int abc_tab_indicator_mtrl_alpha = 2130837572;

			// aapt resource value: 0x7f020045
			public const int abc_text_cursor_material = 2130837573;

			// aapt resource value: 0x7f020046
			public const int abc_textfield_activated_mtrl_alpha = 2130837574;

			// aapt resource value: 0x7f020047
			public const int abc_textfield_default_mtrl_alpha = 2130837575;

			// aapt resource value: 0x7f020048
			public const int abc_textfield_search_activated_mtrl_alpha = 2130837576;

			// aapt resource value: 0x7f020049
			public const int abc_textfield_search_default_mtrl_alpha = 2130837577;

			// aapt resource value: 0x7f02004a
			public const int abc_textfield_search_material = 2130837578;

			// aapt resource value: 0x7f02004b
			public const int action = 2130837579;

			// aapt resource value: 0x7f02004c
			public const int action_basket = 2130837580;

			// aapt resource value: 0x7f02004d
			public const int active_primary_bg = 2130837581;

			// aapt resource value: 0x7f02004e
			public const int add_to_basket = 2130837582;

			// aapt resource value: 0x7f02004f
			public const int arrow = 2130837583;

			// aapt resource value: 0x7f020050
			public const int back = 2130837584;

			// aapt resource value: 0x7f020051
			public const int bar_bg = 2130837585;

			// aapt resource value: 0x7f020052
			public const int basket = 2130837586;

			// aapt resource value: 0x7f020053
			public const int basket_counter_round = 2130837587;

			// aapt resource value: 0x7f020054
			public const int bg = 2130837588;

			// aapt resource value: 0x7f020055
			public const int catalog = 2130837589;

			// aapt resource value: 0x7f020056
			public const int check = 2130837590;

			// aapt resource value: 0x7f020057
			public const int check_icon = 2130837591;

			// aapt resource value: 0x7f020058
			public const int coffee_spinner = 2130837592;

			// aapt resource value: 0x7f020059
			public const int coffeebar = 2130837593;

			// aapt resource value: 0x7f02005a
			public const int common_signin_btn_icon_dark = 2130837594;

			// aapt resource value: 0x7f02005b
			public const int common_signin_btn_icon_disabled_dark = 2130837595;

			// aapt resource value: 0x7f02005c
			public const int common_signin_btn_icon_disabled_focus_dark = 2130837596;

			// aapt resource value: 0x7f02005d
			public const int common_signin_btn_icon_disabled_focus_light = 2130837597;

			// aapt resource value: 0x7f02005e
			public const int common_signin_btn_icon_disabled_light = 2130837598;

			// aapt resource value: 0x7f02005f
			public const int common_signin_btn_icon_focus_dark = 2130837599;

			// aapt resource value: 0x7f020060
			public const int common_signin_btn_icon_focus_light = 2130837600;

			// aapt resource value: 0x7f020061
			public const int common_signin_btn_icon_light = 2130837601;

			// aapt resource value: 0x7f020062
			public const int common_signin_btn_icon_normal_dark = 2130837602;

			// aapt resource value: 0x7f020063
			public const int common_signin_btn_icon_normal_light = 2130837603;

			// aapt resource value: 0x7f020064
			public const int common_signin_btn_icon_pressed_dark = 2130837604;

			// aapt resource value: 0x7f020065
			public const int common_signin_btn_icon_pressed_light = 2130837605;

			// aapt resource value: 0x7f020066
			public const int common_signin_btn_text_dark = 2130837606;

			// aapt resource value: 0x7f020067
			public const int common_signin_btn_text_disabled_dark = 2130837607;

			// aapt resource value: 0x7f020068
			public const int common_signin_btn_text_disabled_focus_dark = 2130837608;

			// aapt resource value: 0x7f020069
			public const int common_signin_btn_text_disabled_focus_light = 2130837609;

			// aapt resource value: 0x7f02006a
			public const int common_signin_btn_text_disabled_light = 2130837610;

			// aapt resource value: 0x7f02006b
			public const int common_signin_btn_text_focus_dark = 2130837611;

			// aapt resource value: 0x7f02006c
			public const int common_signin_btn_text_focus_light = 2130837612;

			// aapt resource value: 0x7f02006d
			public const int common_signin_btn_text_light = 2130837613;

			// aapt resource value: 0x7f02006e
			public const int common_signin_btn_text_normal_dark = 2130837614;

			// aapt resource value: 0x7f02006f
			public const int common_signin_btn_text_normal_light = 2130837615;

			// aapt resource value: 0x7f020070
			public const int common_signin_btn_text_pressed_dark = 2130837616;

			// aapt resource value: 0x7f020071
			public const int common_signin_btn_text_pressed_light = 2130837617;

			// aapt resource value: 0x7f020072
			public const int contact_arrow = 2130837618;

			// aapt resource value: 0x7f020073
			public const int counter_bg_image = 2130837619;

			// aapt resource value: 0x7f020074
			public const int custom_row_selector_bg = 2130837620;

			// aapt resource value: 0x7f020075
			public const int d9p_menu_button = 2130837621;

			// aapt resource value: 0x7f020076
			public const int details = 2130837622;

			// aapt resource value: 0x7f020077
			public const int editor_bg = 2130837623;

			// aapt resource value: 0x7f020078
			public const int facebook = 2130837624;

			// aapt resource value: 0x7f020079
			public const int feedback = 2130837625;

			// aapt resource value: 0x7f02007a
			public const int filter = 2130837626;

			// aapt resource value: 0x7f02007b
			public const int for_card_not_selected = 2130837627;

			// aapt resource value: 0x7f02007c
			public const int for_card_selected = 2130837628;

			// aapt resource value: 0x7f02007d
			public const int gift = 2130837629;

			// aapt resource value: 0x7f02007e
			public const int green_fill_square = 2130837630;

			// aapt resource value: 0x7f02007f
			public const int green_star = 2130837631;

			// aapt resource value: 0x7f020080
			public const int ic_plusone_medium_off_client = 2130837632;

			// aapt resource value: 0x7f020081
			public const int ic_plusone_small_off_client = 2130837633;

			// aapt resource value: 0x7f020082
			public const int ic_plusone_standard_off_client = 2130837634;

			// aapt resource value: 0x7f020083
			public const int ic_plusone_tall_off_client = 2130837635;

			// aapt resource value: 0x7f020084
			public const int ico_notification = 2130837636;

			// aapt resource value: 0x7f020085
			public const int Icon = 2130837637;

			// aapt resource value: 0x7f020086
			public const int image_loading = 2130837638;

			// aapt resource value: 0x7f020087
			public const int instagram = 2130837639;

			// aapt resource value: 0x7f020088
			public const int iphone_dialog_background = 2130837640;

			// aapt resource value: 0x7f020089
			public const int lk_top_icon = 2130837641;

			// aapt resource value: 0x7f02008a
			public const int loader = 2130837642;

			// aapt resource value: 0x7f02008b
			public const int logo_for_preferences = 2130837643;

			// aapt resource value: 0x7f02008c
			public const int main_bg = 2130837644;

			// aapt resource value: 0x7f02008d
			public const int mapping = 2130837645;

			// aapt resource value: 0x7f02008e
			public const int menu_bg = 2130837646;

			// aapt resource value: 0x7f02008f
			public const int menu_button = 2130837647;

			// aapt resource value: 0x7f020090
			public const int menu_catalog = 2130837648;

			// aapt resource value: 0x7f020091
			public const int menu_contacts = 2130837649;

			// aapt resource value: 0x7f020092
			public const int menu_main = 2130837650;

			// aapt resource value: 0x7f020093
			public const int menu_map = 2130837651;

			// aapt resource value: 0x7f020094
			public const int menu_profile = 2130837652;

			// aapt resource value: 0x7f020095
			public const int menu_pushes = 2130837653;

			// aapt resource value: 0x7f020096
			public const int menu_qrcodescanner = 2130837654;

			// aapt resource value: 0x7f020097
			public const int menu_rss = 2130837655;

			// aapt resource value: 0x7f020098
			public const int menu_section_additional_bg = 2130837656;

			// aapt resource value: 0x7f020099
			public const int menu_selectregion = 2130837657;

			// aapt resource value: 0x7f02009a
			public const int menu_sendcoffee = 2130837658;

			// aapt resource value: 0x7f02009b
			public const int navigation_driver_menu = 2130837659;

			// aapt resource value: 0x7f02009c
			public const int news = 2130837660;

			// aapt resource value: 0x7f02009d
			public const int no_photo = 2130837661;

			// aapt resource value: 0x7f0200e2
			public const int notification_template_icon_bg = 2130837730;

			// aapt resource value: 0x7f02009e
			public const int numberIcon = 2130837662;

			// aapt resource value: 0x7f02009f
			public const int pager_darkgray = 2130837663;

			// aapt resource value: 0x7f0200a0
			public const int pager_gray = 2130837664;

			// aapt resource value: 0x7f0200a1
			public const int primary_button_bg = 2130837665;

			// aapt resource value: 0x7f0200a2
			public const int privateoffice = 2130837666;

			// aapt resource value: 0x7f0200a3
			public const int product_bg = 2130837667;

			// aapt resource value: 0x7f0200a4
			public const int products_image_bg = 2130837668;

			// aapt resource value: 0x7f0200a5
			public const int progress_bar = 2130837669;

			// aapt resource value: 0x7f0200a6
			public const int radio_button = 2130837670;

			// aapt resource value: 0x7f0200a7
			public const int radio_checked = 2130837671;

			// aapt resource value: 0x7f0200a8
			public const int radio_pressed = 2130837672;

			// aapt resource value: 0x7f0200a9
			public const int radio_unchecked = 2130837673;

			// aapt resource value: 0x7f0200aa
			public const int register_checkbox_checked = 2130837674;

			// aapt resource value: 0x7f0200ab
			public const int register_checkbox_pressed = 2130837675;

			// aapt resource value: 0x7f0200ac
			public const int register_checkbox_unchecked = 2130837676;

			// aapt resource value: 0x7f0200ad
			public const int register_checkbox_unpressed = 2130837677;

			// aapt resource value: 0x7f0200ae
			public const int remove = 2130837678;

			// aapt resource value: 0x7f0200af
			public const int required_text_star = 2130837679;

			// aapt resource value: 0x7f0200b0
			public const int scan_borders = 2130837680;

			// aapt resource value: 0x7f0200b1
			public const int search_bg = 2130837681;

			// aapt resource value: 0x7f0200b2
			public const int search_close = 2130837682;

			// aapt resource value: 0x7f0200b3
			public const int search_icon = 2130837683;

			// aapt resource value: 0x7f0200b4
			public const int search_mag_icon = 2130837684;

			// aapt resource value: 0x7f0200b5
			public const int secondary_button_bg = 2130837685;

			// aapt resource value: 0x7f0200b6
			public const int secondary_editor_bg = 2130837686;

			// aapt resource value: 0x7f0200b7
			public const int selector_android_coffee_spinner = 2130837687;

			// aapt resource value: 0x7f0200b8
			public const int selector_lk_edit_text_background = 2130837688;

			// aapt resource value: 0x7f0200b9
			public const int selector_registration_checkbox = 2130837689;

			// aapt resource value: 0x7f0200ba
			public const int send_coffee_01 = 2130837690;

			// aapt resource value: 0x7f0200bb
			public const int send_coffee_02 = 2130837691;

			// aapt resource value: 0x7f0200bc
			public const int send_coffee_03 = 2130837692;

			// aapt resource value: 0x7f0200bd
			public const int send_coffee_04 = 2130837693;

			// aapt resource value: 0x7f0200be
			public const int send_coffee_05 = 2130837694;

			// aapt resource value: 0x7f0200bf
			public const int send_coffee_06 = 2130837695;

			// aapt resource value: 0x7f0200c0
			public const int send_coffee_selected = 2130837696;

			// aapt resource value: 0x7f0200c1
			public const int shape_pagging = 2130837697;

			// aapt resource value: 0x7f0200c2
			public const int shape_pagging_current = 2130837698;

			// aapt resource value: 0x7f0200c3
			public const int shape_registration_group_box = 2130837699;

			// aapt resource value: 0x7f0200c4
			public const int shops = 2130837700;

			// aapt resource value: 0x7f0200c5
			public const int simple_group_indicator_arrow = 2130837701;

			// aapt resource value: 0x7f0200c6
			public const int simple_group_indicator_arrow_exp = 2130837702;

			// aapt resource value: 0x7f0200c7
			public const int smile_1 = 2130837703;

			// aapt resource value: 0x7f0200c8
			public const int smile_1_0 = 2130837704;

			// aapt resource value: 0x7f0200c9
			public const int smile_1_1 = 2130837705;

			// aapt resource value: 0x7f0200ca
			public const int smile_2 = 2130837706;

			// aapt resource value: 0x7f0200cb
			public const int smile_2_0 = 2130837707;

			// aapt resource value: 0x7f0200cc
			public const int smile_2_1 = 2130837708;

			// aapt resource value: 0x7f0200cd
			public const int smile_3 = 2130837709;

			// aapt resource value: 0x7f0200ce
			public const int smile_3_0 = 2130837710;

			// aapt resource value: 0x7f0200cf
			public const int smile_3_1 = 2130837711;

			// aapt resource value: 0x7f0200d0
			public const int smile_4 = 2130837712;

			// aapt resource value: 0x7f0200d1
			public const int smile_4_0 = 2130837713;

			// aapt resource value: 0x7f0200d2
			public const int smile_4_1 = 2130837714;

			// aapt resource value: 0x7f0200d3
			public const int smile_5 = 2130837715;

			// aapt resource value: 0x7f0200d4
			public const int smile_5_0 = 2130837716;

			// aapt resource value: 0x7f0200d5
			public const int smile_5_1 = 2130837717;

			// aapt resource value: 0x7f0200d6
			public const int spinner_button_bg = 2130837718;

			// aapt resource value: 0x7f0200d7
			public const int spinner_item = 2130837719;

			// aapt resource value: 0x7f0200d8
			public const int splash = 2130837720;

			// aapt resource value: 0x7f0200d9
			public const int tab_header_selector = 2130837721;

			// aapt resource value: 0x7f0200da
			public const int tab_header_selector_characteristics = 2130837722;

			// aapt resource value: 0x7f0200db
			public const int tab_header_selector_description = 2130837723;

			// aapt resource value: 0x7f0200dc
			public const int thanks_icon = 2130837724;

			// aapt resource value: 0x7f0200dd
			public const int title = 2130837725;

			// aapt resource value: 0x7f0200de
			public const int transparent = 2130837726;

			// aapt resource value: 0x7f0200df
			public const int transparent_row_selector = 2130837727;

			// aapt resource value: 0x7f0200e0
			public const int twitter = 2130837728;

			// aapt resource value: 0x7f0200e1
			public const int vk = 2130837729;
			
			// aapt resource value: 0x7f0200e3
			public const int ic_arrow_down = 2130837731;
			
			// aapt resource value: 0x7f0200e4
			public const int ic_arrow_up = 2130837732;
			
			static Drawable() {
				// Force Android.Runtime.ResourceIdManager to run so that the designer ids are correct.
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Drawable() {
			}
		}
	}
}
#pragma warning restore 1591
