/*
 * Concept's contacts screen, with all behaviour inherited from ContactsActivity.
 */
using Android.App;
using Meldevo.UI.Base.GoogleAndroid;

namespace Meldevo.Concept.GoogleAndroid
{
    [Activity]
    public sealed class ConceptContactActivity : ContactsActivity
    {
    }
}
