using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace Meldevo.Controls.GoogleAndroid
{
    /// <summary>
    /// A GridView that, when IsExpanded is true, measures all its rows so it can sit inside a
    /// scrolling parent.
    /// </summary>
    public class VerticalExpandableGridView : GridView
    {
        /// <summary>
        /// True if this GridView is expanded entirely on the screen.
        /// </summary>
        public bool IsExpanded { get; set; }

        /// <summary>
        /// Constructor that is called when creating a VerticalExpandableGridView from code.
        /// </summary>
        /// <param name="context">Context</param>
        public VerticalExpandableGridView(Context context) : base(context)
        {
        }

        /// <summary>
        /// Constructor that is called when inflating a VerticalExpandableGridView from XML.
        /// </summary>
        /// <param name="context">Context</param>
        /// <param name="attrs">Attributes</param>
        public VerticalExpandableGridView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        /// <summary>
        /// Constructor that is called when inflating a VerticalExpandableGridView from XML.
        /// </summary>
        /// <param name="context">Context</param>
        /// <param name="attrs">Attributes</param>
        /// <param name="defStyle">The style</param>
        public VerticalExpandableGridView(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
        {
        }

        /// <summary>
        /// Measures the height of the GridView and updates the layout params.
        /// </summary>
        /// <param name="widthMeasureSpec">Width measure params</param>
        /// <param name="heightMeasureSpec">Height measure params</param>
        protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
        {
            if (IsExpanded)
            {
                // int.MaxValue >> 7 is the largest size that fits a MeasureSpec, whose top two
                // bits hold the mode; AtMost with it lets the grid take the full height of every
                // row.
                var expandSpec = View.MeasureSpec.MakeMeasureSpec(int.MaxValue >> 7, MeasureSpecMode.AtMost);
                base.OnMeasure(widthMeasureSpec, expandSpec);

                // Saves the measured height in the layout params so the parent keeps the full
                // expanded height.
                LayoutParameters.Height = MeasuredHeight;
            }
            else
            {
                // When not expanded, the grid measures and scrolls like a normal GridView.
                base.OnMeasure(widthMeasureSpec, heightMeasureSpec);
            }
        }
    }
}
