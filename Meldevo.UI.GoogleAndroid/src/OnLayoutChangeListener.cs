/*
 * Whenever a ViewGroup is laid out, this listener scrolls each child's "parameters" RadioGroup.
 * The scroll brings the checked radio button's left edge to the start of its HorizontalScrollView,
 * so the current choice is visible after layout.
 */
using System;
using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;

namespace Meldevo.UI.Base.GoogleAndroid
{
	public class OnLayoutChangeListener : Java.Lang.Object, View.IOnLayoutChangeListener
	{
		public OnLayoutChangeListener()
		{
		}

		public void OnLayoutChange(View v, int left, int top, int right, int bottom, int oldLeft, int oldTop, int oldRight, int oldBottom)
		{
			// Layout changes on views that are not containers are ignored.
			var parent = v as ViewGroup;
			if (parent == null)
			{
				return;
			}

		    for (int i = 0; i < parent.ChildCount; i++)
		    {
		        var child = parent.GetChildAt(i);
		        var radioGroup = child.FindViewById<RadioGroup>(Resource.Id.parameters);
                if (radioGroup != null)
                {
                    // When no button is checked, the id is -1 and the lookup yields null, so that
                    // child is skipped.
                    var currentRadioButton = radioGroup.FindViewById<RadioButton>(radioGroup.CheckedRadioButtonId);
                    if (currentRadioButton == null)
                    {
                        continue;
                    }

                    // Scrolls only when the RadioGroup sits directly inside a
                    // HorizontalScrollView.
                    var parentScrollView = radioGroup.Parent as HorizontalScrollView;
                    if (parentScrollView != null)
                    {
                        parentScrollView.ScrollTo(currentRadioButton.Left, 0);
                    }
                }
		    }
		}
	}
}
