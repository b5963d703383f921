#pragma warning disable 1591

namespace Meldevo.Garmero.GoogleAndroid
{
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
	public partial class Resource
	{
		
		static Resource()
		{
			global::Android.Runtime.ResourceIdManager.UpdateIdValues();
		}
		
		public partial class Drawable
		{
			
			// aapt resource value: 0x7f020000
			public const int banner_bg = 2130837504;
			
			// aapt resource value: 0x7f020001
			public const int banner_dot = 2130837505;
			
			// aapt resource value: 0x7f020002
			public const int banner_dot_selected = 2130837506;
			
			// aapt resource value: 0x7f020003
			public const int custom_list_item_bg_transparent = 2130837507;
			
			// aapt resource value: 0x7f020004
			public const int menu_address = 2130837508;
			
			// aapt resource value: 0x7f020005
			public const int menu_basket = 2130837509;
			
			// aapt resource value: 0x7f020006
			public const int menu_catalog = 2130837510;
			
			// aapt resource value: 0x7f020007
			public const int menu_contacts = 2130837511;
			
			// aapt resource value: 0x7f020008
			public const int menu_discount = 2130837512;
			
			// aapt resource value: 0x7f020009
			public const int menu_news = 2130837513;
			
			// aapt resource value: 0x7f02000a
			public const int progress_placeholder = 2130837514;
			
			// aapt resource value: 0x7f02000b
			public const int tgl2 = 2130837515;
			
			static Drawable()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Drawable()
			{
			}
		}
		
		public partial class Layout
		{
			
			// aapt resource value: 0x7f030000
			public const int DetailsFilterBar = 2130903040;
			
			// aapt resource value: 0x7f030001
			public const int MiniCatalogItem = 2130903041;
			
			// aapt resource value: 0x7f030002
			public const int ProductDetailsPage = 2130903042;
			
			// aapt resource value: 0x7f030003
			public const int ProductInfo = 2130903043;
			
			// aapt resource value: 0x7f030004
			public const int banners_pager = 2130903044;
			
			// aapt resource value: 0x7f030005
			public const int garmero_products = 2130903045;
			
			// aapt resource value: 0x7f030006
			public const int menu_list = 2130903046;
			
			// aapt resource value: 0x7f030007
			public const int menu_list_item = 2130903047;
			
			static Layout()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Layout()
			{
			}
		}
		
		public partial class String
		{
			
			// aapt resource value: 0x7f040000
			public const int AddressList = 2130968576;
			
			// aapt resource value: 0x7f040001
			public const int Basket = 2130968577;
			
			// aapt resource value: 0x7f040002
			public const int Catalog = 2130968578;
			
			// aapt resource value: 0x7f040003
			public const int Contacts = 2130968579;
			
			// aapt resource value: 0x7f040004
			public const int DefaultPrice = 2130968580;
			
			// aapt resource value: 0x7f040005
			public const int Discount = 2130968581;
			
			// aapt resource value: 0x7f040006
			public const int News = 2130968582;
			
			// aapt resource value: 0x7f040007
			public const int ProductArticleFormat = 2130968583;
			
			// aapt resource value: 0x7f040008
			public const int ProductPriceFormat = 2130968584;
			
			// aapt resource value: 0x7f040009
			public const int Regions = 2130968585;
			
			// aapt resource value: 0x7f04000a
			public const int SelectParamMessageGender = 2130968586;
			
			static String()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private String()
			{
			}
		}
		
		public partial class Style
		{
			
			// aapt resource value: 0x7f080000
			public const int dialog_menu = 2131230720;
			
			static Style()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Style()
			{
			}
		}
		
		public partial class Id
		{
			
			// aapt resource value: 0x7f090000
			public const int AvailableShopsButton = 2131296256;
			
			// aapt resource value: 0x7f090001
			public const int BadgeHolder = 2131296257;
			
			// aapt resource value: 0x7f090002
			public const int Discount = 2131296258;
			
			// aapt resource value: 0x7f090003
			public const int FiltersSpinner = 2131296259;
			
			// aapt resource value: 0x7f090004
			public const int FiltersSpinnerLabel = 2131296260;
			
			// aapt resource value: 0x7f090005
			public const int NameTextView = 2131296261;
			
			// aapt resource value: 0x7f090006
			public const int OldPriceTextView = 2131296262;
			
			// aapt resource value: 0x7f090007
			public const int PriceTextView = 2131296263;
			
			// aapt resource value: 0x7f090008
			public const int ProductAddToBascketButton = 2131296264;
			
			// aapt resource value: 0x7f090009
			public const int ProductArticleTextView = 2131296265;
			
			// aapt resource value: 0x7f09000a
			public const int ProductDetailsList = 2131296266;
			
			// aapt resource value: 0x7f09000b
			public const int ProductDetailsPage = 2131296267;
			
			// aapt resource value: 0x7f09000c
			public const int ProductDetails_ParamsButton = 2131296268;
			
			// aapt resource value: 0x7f09000d
			public const int ProductImageView = 2131296269;
			
			// aapt resource value: 0x7f09000e
			public const int ProductNameTextView = 2131296270;
			
			// aapt resource value: 0x7f09000f
			public const int Toggle1Button = 2131296271;
			
			// aapt resource value: 0x7f090010
			public const int Toggle2Button = 2131296272;
			
			// aapt resource value: 0x7f090011
			public const int banner_title = 2131296273;
			
			// aapt resource value: 0x7f090012
			public const int menuItemCount = 2131296274;
			
			// aapt resource value: 0x7f090013
			public const int menuItemImage = 2131296275;
			
			// aapt resource value: 0x7f090014
			public const int menuItemText = 2131296276;
			
			// aapt resource value: 0x7f090015
			public const int menuList = 2131296277;
			
			static Id()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Id()
			{
			}
		}
	}
}
