using System.Collections.Generic;
using Android.OS;
using Fragment = Android.Support.V4.App.Fragment;

namespace Meldevo.UI.Base.GoogleAndroid
{
    /// <summary>
    /// A view-less fragment kept across configuration changes, so the grouped product screen gets
    /// its selected params back after rotation.
    /// </summary>
    public class GrouppedProductRetainedFragment : Fragment
    {
        public ICollection<KeyValuePair<string, string>> SelectedParams { get; set; }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            RetainInstance = true;
        }
    }
}
