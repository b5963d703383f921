/*
 * Fills the profile list with one header row whose title includes the stored region's name, or the
 * all-region string when no region is stored. It then attaches the base item click handler and
 * adds the list to the content layout.
 */
using System.Collections.Generic;
using Android.App;
using Meldevo.Core;
using Meldevo.Controls.GoogleAndroid;
using Meldevo.UI.Base.GoogleAndroid;
using Android.Widget;
using System;

namespace Meldevo.Concept.GoogleAndroid
{
	[Activity]
    public sealed class ConceptProfileActivity : ProfileActivity
    {
        public override void ListViewDataBind()
        {
            var region = LocalSettings.Region(this);
            var regionName = region == null ? GetString(Resource.String.all_russe_region) : region.Name;

            var metaDataItems = new List<ListViewRow>
            {
                new ListViewRow(TableRowType.HeaderLink,string.Format(GetString(Resource.String.setting_main_title), regionName))
                {
                    // SettingsAdapter stores this MainTitle value in the row view's Tag.
                    Value = (int)RowType.MainTitle
                },
            };

            ListView.Adapter = new SettingsAdapter(this, metaDataItems);
            ListView.ItemClick += OnItemClick;

            ContentLayout.AddView(ListView);
        }
    }
}
