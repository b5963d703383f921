/*
 * Landscape product strategy with four grid columns. It finds the expandable list under the given
 * root once, at construction; the property is null if the root has no view with that id.
 */
using Android.Widget;
using Meldevo.UI.Base.GoogleAndroid;

namespace Meldevo.Zenritor.GoogleAndroid
{
	public sealed class ProductAdditionalLandStrategy
		: IProductsAdditionalStrategy
	{
		ExpandableListView _listView;
		public ExpandableListView ListView { get { return _listView; } }

		public ProductAdditionalLandStrategy(Android.Views.View root)
		{
			_listView = root.FindViewById<ExpandableListView>(Resource.Id.expandableListView);
		}

		public int GridColumnsSize
		{
			get
			{
				return 4;
			}
		}
	}
}
