/*
 * Implements region search for a menu. It queries regions by text for the configured company,
 * keeps those whose name contains the text ignoring case, and shows them grouped by sub-region in
 * a RegionsActivity list. If no match is found, a dialog shows the search text.
 */
using Android.App;
using Android.Content;
using Meldevo.Controls.GoogleAndroid;
using Meldevo.Core;
using System.Linq;
using System.Threading.Tasks;

namespace Meldevo.UI.Base.GoogleAndroid
{
    public class RegionsMenuCreator : MenuCreator
    {
	    public RegionsMenuCreator(Activity activity ) : base(activity)
	    {}

		protected override void OnSearch(string searchText)
		{
			// The returned task is not awaited, so the search runs after OnSearch returns. Errors
			// are handled inside OnSearchAsync.
			OnSearchAsync(searchText);
		}

		private async Task OnSearchAsync(string searchText)
		{
			var regions = new System.Collections.Generic.List<RegionModel>();
			var activity = _activity as BaseActivity;
			if (activity != null)
			{
				activity.StartProgress();
				try {
					regions = await RegionModel.GetRegionsBySearchText(searchText, LocalSettings.CompanyId);

					// Filters again on the client with a case-insensitive substring match. For
					// example, "hill" keeps "North Hill" but drops "Riverside".
					regions = regions.Where (p => p.Name.ToLower ().Contains (searchText.ToLower ())).ToList ();
				} catch (System.Exception ex) {
					// On failure, regions stays empty, so the not-found dialog below is shown as
					// well.
					BaseActivity.HandleException (activity, ex);
				}
				activity.EndProgress();

	            if (regions.Count != 0)
	            {
	                BuildView(regions);
	                try
	                {
						Keyboard.Hide(activity);
	                }
					catch (System.Exception ex)
					{
						BaseActivity.HandleException(activity, ex);
					}
				}
				else
				{
					OkDialog.NewInstance(activity.GetString(Resource.String.error), searchText, null)
							.Show(activity.SupportFragmentManager, "not_found_dialog");
				}
			}

		}

		private void BuildView(System.Collections.Generic.List<RegionModel> regions)
		{
			// GroupBy keeps the order in which each sub-region first appears, so sections follow
			// the order of the results.
			var sections = regions.GroupBy(c => c.SubRegionName).Select(x => x.Key).ToList();
            var models = new System.Collections.Generic.List<ListViewRow>();

            foreach (var section in sections)
            {
				models.Add(new ListViewRow(TableRowType.SECTION_ITEM, section));

                // Each section header is followed by its regions as normal rows. The region ID is
                // carried in Value for later selection.
                models.AddRange(regions
                .Where(s => s.SubRegionName == section)
                .Select(d => new ListViewRow(TableRowType.NORMAL_ITEM, d.Name)
                {
                    Value = d.ID,
                }));
            }

            // Rows are only shown when the menu belongs to a RegionsActivity.
            var activity = _activity as RegionsActivity;
            if (activity != null)
            {
                activity.UpdateRegionsAdapter(models);
			}

		}
    }
}
