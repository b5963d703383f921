/*
 * Fragment that shows the static size chart layout with no data binding.
 */
using Android.OS;

using Android.Support.V4.App;
using Android.Views;

namespace Meldevo.Concept.GoogleAndroid
{
	public sealed class SizeChartFragment : Fragment
	{
		public override View OnCreateView (LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			return inflater.Inflate (Resource.Layout.sizeChartFragmentLayout, null);
		}
	}
}
