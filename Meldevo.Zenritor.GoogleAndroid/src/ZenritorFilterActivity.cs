/*
 * Registers an activity that takes everything from FilterActivityV2 and pans the window, rather
 * than resizing it, when the keyboard opens.
 */
using Android.App;
using Android.Support.Design.Widget;
using Android.Support.V4.View;
using Android.Support.V7.Widget;
using Android.Widget;
using Meldevo.UI.Base.GoogleAndroid;

namespace Meldevo.Zenritor.GoogleAndroid
{
	[Activity(WindowSoftInputMode = Android.Views.SoftInput.AdjustPan)]
	public sealed class ZenritorFilterActivity : FilterActivityV2
	{
		
	}
}
