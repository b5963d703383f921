/*
 * An activity that adds nothing to its base filter screen; the attribute makes the window pan when
 * the soft keyboard opens.
 */
using Android.App;
using Android.Views;
using Meldevo.UI.Base.GoogleAndroid;

namespace Meldevo.Concept.GoogleAndroid.Activities
{
    [Activity(WindowSoftInputMode = SoftInput.AdjustPan)]
    public class ConceptFilterActivity : FilterActivityV2
    {
    }
}
