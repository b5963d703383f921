#pragma warning disable 1591

namespace Meldevo.Controls.GoogleAndroid
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
	public class Resource
	{
		static Resource()
		{
			global::Android.Runtime.ResourceIdManager.UpdateIdValues();
		}
		
		public class Array
		{
			
			// aapt resource value: 0x7f0d0400
			public static int social_panel_data = 2131559424;
			
			static Array()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Array()
			{
			}
		}
		
		public class Attribute
		{
			
			// aapt resource value: 0x7f010404
			public static int ico_promo_default = 2130772996;
			
			// aapt resource value: 0x7f010403
			public static int ico_promo_ok = 2130772995;
			
			// aapt resource value: 0x7f010402
			public static int icon_height = 2130772994;
			
			// aapt resource value: 0x7f010400
			public static int icon_src = 2130772992;
			
			// aapt resource value: 0x7f010401
			public static int icon_width = 2130772993;
			
			// aapt resource value: 0x7f0100e1
			public static int text = 2130772193;
			
			// aapt resource value: 0x7f0100e0
			public static int text_size = 2130772192;
			
			// aapt resource value: 0x7f0100df
			public static int text_value = 2130772191;
			
			static Attribute()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Attribute()
			{
			}
		}
		
		public class Color
		{
			
			// aapt resource value: 0x7f0a0071
			public static int control_expandable_panel_bg = 2131361905;
			
			// aapt resource value: 0x7f0a006f
			public static int control_paging_background = 2131361903;
			
			// aapt resource value: 0x7f0a006e
			public static int control_paging_item = 2131361902;
			
			// aapt resource value: 0x7f0a0070
			public static int control_paging_item_current = 2131361904;
			
			// aapt resource value: 0x7f0a006c
			public static int iphone_dialog_ok_button_color = 2131361900;
			
			// aapt resource value: 0x7f0a006d
			public static int iphone_dialog_splitter_color = 2131361901;
			
			static Color()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Color()
			{
			}
		}
		
		public class Dimension
		{
			
			// aapt resource value: 0x7f070087
			public static int activity_horizontal_margin = 2131165319;
			
			// aapt resource value: 0x7f070088
			public static int activity_vertical_margin = 2131165320;
			
			// aapt resource value: 0x7f070097
			public static int control_page_item_padding = 2131165335;
			
			// aapt resource value: 0x7f070098
			public static int control_page_item_size = 2131165336;
			
			// aapt resource value: 0x7f070400
			public static int control_social_panel_icon_max_size = 2131166208;
			
			// aapt resource value: 0x7f07008d
			public static int default_item_height = 2131165325;
			
			// aapt resource value: 0x7f07008e
			public static int default_item_icon_size = 2131165326;
			
			// aapt resource value: 0x7f070092
			public static int iphone_dialog_button_height = 2131165330;
			
			// aapt resource value: 0x7f070091
			public static int iphone_dialog_corners_radius = 2131165329;
			
			// aapt resource value: 0x7f07008f
			public static int iphone_dialog_header_text_size = 2131165327;
			
			// aapt resource value: 0x7f070094
			public static int iphone_dialog_margin_bottom = 2131165332;
			
			// aapt resource value: 0x7f070095
			public static int iphone_dialog_margin_top = 2131165333;
			
			// aapt resource value: 0x7f070093
			public static int iphone_dialog_min_width = 2131165331;
			
			// aapt resource value: 0x7f070096
			public static int iphone_dialog_side_margin = 2131165334;
			
			// aapt resource value: 0x7f070090
			public static int iphone_dialog_text_size = 2131165328;
			
			static Dimension()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Dimension()
			{
			}
		}
		
		public class Drawable
		{
			
			// aapt resource value: 0x7f020088
			public static int iphone_dialog_background = 2130837640;
			
			// aapt resource value: 0x7f0200af
			public static int required_text_star = 2130837679;
			
			// aapt resource value: 0x7f0200c1
			public static int shape_pagging = 2130837697;
			
			// aapt resource value: 0x7f0200c2
			public static int shape_pagging_current = 2130837698;
			
			// aapt resource value: 0x7f0200c5
			public static int simple_group_indicator_arrow = 2130837701;
			
			// aapt resource value: 0x7f0200c6
			public static int simple_group_indicator_arrow_exp = 2130837702;
			
			// aapt resource value: 0x7f0200df
			public static int transparent_row_selector = 2130837727;
			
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
			
			// aapt resource value: 0x7f0b00dd
			public static int fragmentContainer = 2131427549;
			
			// aapt resource value: 0x7f0b0400
			public static int iconImageView = 2131428352;
			
			// aapt resource value: 0x7f0b00dc
			public static int indicatorImageView = 2131427548;
			
			// aapt resource value: 0x7f0b00ae
			public static int iPhoneDialogButton = 2131427502;
			
			// aapt resource value: 0x7f0b00b0
			public static int iPhoneDialogCancelButton = 2131427504;
			
			// aapt resource value: 0x7f0b00db
			public static int itemTextView = 2131427547;
			
			// aapt resource value: 0x7f0b00ad
			public static int messageTextView = 2131427501;
			
			// aapt resource value: 0x7f0b0072
			public static int pageItemImageView = 2131427442;
			
			// aapt resource value: 0x7f0b0071
			public static int pagingLayout = 2131427441;
			
			// aapt resource value: 0x7f0b00da
			public static int pannelView = 2131427546;
			
			// aapt resource value: 0x7f0b0401
			public static int progressBar = 2131428353;
			
			// aapt resource value: 0x7f0b0402
			public static int promoEditText = 2131428354;
			
			// aapt resource value: 0x7f0b005c
			public static int titleTextView = 2131427420;
			
			// aapt resource value: 0x7f0b00af
			public static int verticalSplitter = 2131427503;
			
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
			
			// aapt resource value: 0x7f0c0400
			public static int social_panel_img_size_percent = 2131493888;
			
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
			
			// aapt resource value: 0x7f03002b
			public static int ControlPaging = 2130903083;
			
			// aapt resource value: 0x7f030400
			public static int ControlPromoCode = 2130904064;
			
			// aapt resource value: 0x7f03002c
			public static int ControltemPageIndicator = 2130903084;
			
			// aapt resource value: 0x7f03003f
			public static int FragmentIPhoneDialog = 2130903103;
			
			// aapt resource value: 0x7f030040
			public static int FragmentIPhoneDoubleButtonsDialog = 2130903104;
			
			// aapt resource value: 0x7f030052
			public static int ItemExpandablePanel = 2130903122;
			
			// aapt resource value: 0x7f030087
			public static int RequiredTextView = 2130903175;
			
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
			
			// aapt resource value: 0x7f050401
			public static int choose_action = 2131035137;
			
			// aapt resource value: 0x7f050400
			public static int promo_compledted = 2131035136;
			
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
			
			// aapt resource value: 0x7f08015e
			public static int button = 2131231070;
			
			// aapt resource value: 0x7f080160
			public static int button_iphone_dialog = 2131231072;
			
			// aapt resource value: 0x7f080163
			public static int button_iphone_dialog_ok = 2131231075;
			
			// aapt resource value: 0x7f080166
			public static int control = 2131231078;
			
			// aapt resource value: 0x7f080165
			public static int control_expandable_panel = 2131231077;
			
			// aapt resource value: 0x7f080164
			public static int control_expandable_panel_text = 2131231076;
			
			// aapt resource value: 0x7f080148
			public static int normal_text = 2131231048;
			
			// aapt resource value: 0x7f08015f
			public static int normal_text_iphone_dialog = 2131231071;
			
			// aapt resource value: 0x7f080161
			public static int normal_text_iphone_dialog_header = 2131231073;
			
			// aapt resource value: 0x7f080162
			public static int normal_text_iphone_dialog_text = 2131231074;
			
			// aapt resource value: 0x7f08015d
			public static int required_text_view = 2131231069;
			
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
			
			public static int[] ExpandablePannel = new int[] {
					2130772193};
			
			// aapt resource value: 0
			public static int ExpandablePannel_text = 0;
			
			public static int[] IconButton = new int[] {
					2130772992,
					2130772993,
					2130772994};
			
			// aapt resource value: 2
			public static int IconButton_icon_height = 2;
			
			// aapt resource value: 0
			public static int IconButton_icon_src = 0;
			
			// aapt resource value: 1
			public static int IconButton_icon_width = 1;
			
			public static int[] PromoCode = new int[] {
					2130772995,
					2130772996};
			
			// aapt resource value: 1
			public static int PromoCode_ico_promo_default = 1;
			
			// aapt resource value: 0
			public static int PromoCode_ico_promo_ok = 0;
			
			public static int[] RequiredTextView = new int[] {
					2130772191,
					2130772192};
			
			// aapt resource value: 1
			public static int RequiredTextView_text_size = 1;
			
			// aapt resource value: 0
			public static int RequiredTextView_text_value = 0;
			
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
