/*
 * Builds a collapsible panel whose color and open/closed arrows come from ExpandablePannel styled
 * attributes. InitControll(Context, ...) reads those attributes, inflates the layout into the
 * panel, wires clicks to flip IsExpanded and applies the current state. ExpandPannel and TurnDown
 * then swap the arrow and show or hide the content area. The InitControll(ZenritorExpPanelParams)
 * overload fills the description and up to three category buttons, so it needs the layout to be
 * inflated already.
 */
using System;

using Android.Content;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Util;
using Android.Widget;
using Android.Views;
using Android.Graphics;
using Android.Support.V4.Content;

using Meldevo.Controls.GoogleAndroid;

namespace Meldevo.Zenritor.GoogleAndroid
{
	public sealed class ZenritorExpPanel : ExpandablePannel
	{
		public class ZenritorExpPanelParams 
		{
			public string Text { get; set; }
			public string ButtonText1 { get; set; }
			public string ButtonText2 { get; set; }
			public string ButtonText3 { get; set; }
			public long CategoryId1 { get; set; }
            public long CategoryId2 { get; set; }
			/// <summary>
			/// Defaults to -1, so the third button stays hidden unless a caller sets an ID. The
			/// first two IDs have no such default.
			/// </summary>
			public long CategoryId3 { get; set; } = -1;
			public Android.Views.View.IOnClickListener ClickListener { get; set; }
		}

		public ZenritorExpPanel(Context context) : base(context) { }
		public ZenritorExpPanel(Context context, IAttributeSet attrs) : base(context, attrs) { }

		Drawable _expandedArrow;
		Android.Graphics.Drawables.Drawable _turnDownArrow;
		Color _panelColor;

		View _subView;
		/// <summary>
		/// Looked up lazily and cached, because the content layout exists only after inflation.
		/// </summary>
		View SubView
		{
			get
			{
                if (_subView == null)
                {
                    _subView = FindViewById<View>(Resource.Id.contentLayout);
                }
                return _subView;
			}
		}

		protected override void InitControll(Context context, IAttributeSet attrs)
		{
			Android.Content.Res.TypedArray attrValues = context.ObtainStyledAttributes(attrs, Resource.Styleable.ExpandablePannel, 0, 0);
            // A missing panelColor yields 0, a fully transparent color.
            _panelColor = attrValues.GetColor(Resource.Styleable.ExpandablePannel_panelColor, 0);
			_expandedArrow = attrValues.GetDrawable(Resource.Styleable.ExpandablePannel_expendedDrawable);
			_turnDownArrow = attrValues.GetDrawable(Resource.Styleable.ExpandablePannel_turnDownDrawable);
			// Recycled only after all three values are read, because the TypedArray must not be
			// used afterwards.
			attrValues.Recycle();

			var view = LayoutInflater.From(context).Inflate(Resource.Layout.zenritor_exp_panel, this, true);


			view.Click += delegate
			{
				IsExpanded = !IsExpanded;
			};

			_arrowImageView = view.FindViewById<ImageView>(Resource.Id.labelArrow);

			if (!IsExpanded)
			{
				TurnDown();
			}
			else
			{
				ExpandPannel();
			}

			view.FindViewById<ViewGroup>(Resource.Id.pannelHeader).SetBackgroundColor(_panelColor);
		}

		protected override void ExpandPannel()
		{
			_arrowImageView.SetImageDrawable(_expandedArrow);
			SubView.Visibility = ViewStates.Visible;
		}

		protected override void TurnDown()
		{
			_arrowImageView.SetImageDrawable(_turnDownArrow);
			// Landscape keeps the collapsed content's space by making it Invisible. Portrait
			// removes it with Gone, so the surrounding layout closes up.
			if(Context.Resources.Configuration.Orientation == Android.Content.Res.Orientation.Landscape)
			{
				SubView.Visibility = ViewStates.Invisible;
			}
			else
			{
				SubView.Visibility = ViewStates.Gone;
			}
		}

		public void InitControll(ZenritorExpPanelParams p)
		{
			var texts = new string[] { p.ButtonText1, p.ButtonText2, p.ButtonText3 };
			var btnIds = new int[] { Resource.Id.button1, Resource.Id.button2, Resource.Id.button3 };
			var catIds = new long[] { p.CategoryId1, p.CategoryId2, p.CategoryId3 };

			var orientation = Context.Resources.Configuration.Orientation;

			for (int i = 0; i < btnIds.Length; i++)
			{
                Button b = FindViewById<Button>(btnIds[i]);
				// Only the third button is optional. An empty text or an ID of -1 hides it
				// together with the line beneath the buttons.
				if (btnIds[i] == Resource.Id.button3)
				{
					if (String.IsNullOrEmpty(texts[i]) || catIds[i] == -1)
					{
						FindViewById<View>(Resource.Id.underButtonLine).Visibility = ViewStates.Gone;
						b.Visibility = ViewStates.Gone;
						continue;
					}
				}

				// In landscape the buttons are filled with the panel color; in portrait only their
				// text is tinted.
				if (orientation == Android.Content.Res.Orientation.Landscape)
				{
					b.SetBackgroundColor(_panelColor);
				}
				else
				{
					b.SetTextColor(_panelColor);
				}

				b.SetOnClickListener(p.ClickListener);
				b.Text = texts[i];
				// Stores the category ID in Tag, where the shared ClickListener can read back
				// which category was chosen.
				b.Tag = catIds[i];
            }

			FindViewById<View>(Resource.Id.line1).SetBackgroundColor(_panelColor);
			FindViewById<View>(Resource.Id.underButtonLine).SetBackgroundColor(_panelColor);
			FindViewById<TextView>(Resource.Id.descriptionText).Text = p.Text;
		}
	}
}
