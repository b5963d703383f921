using Android.Content;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace Meldevo.Controls.GoogleAndroid
{
    /// <summary>
    /// A panel with a header that opens and closes its body. Setting IsExpanded shows or hides the body through
    /// ExpandPannel and TurnDown; subclasses may build their own header and body in InitControll.
    /// </summary>
    public class ExpandablePannel : LinearLayout
    {
        protected ImageView _arrowImageView;
        private ViewGroup _body;
        private int _ownChildren;
        private bool _isExpanded;

        public ExpandablePannel(Context context) : base(context)
        {
            InitControll(context, null);
        }

        public ExpandablePannel(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            InitControll(context, attrs);
        }

        protected bool IsExpanded
        {
            get { return _isExpanded; }
            set
            {
                _isExpanded = value;
                if (value)
                {
                    ExpandPannel();
                }
                else
                {
                    TurnDown();
                }
            }
        }

        /// <summary>
        /// Inflates the header (the text attribute as its title, an arrow) and an empty body, closed.
        /// </summary>
        protected virtual void InitControll(Context context, IAttributeSet attrs)
        {
            Orientation = Orientation.Vertical;
            var attrValues = context.ObtainStyledAttributes(attrs, Resource.Styleable.ExpandablePannel, 0, 0);
            var text = attrValues.GetString(Resource.Styleable.ExpandablePannel_text);
            attrValues.Recycle();

            var view = LayoutInflater.From(context).Inflate(Resource.Layout.ItemExpandablePanel, this, true);
            view.FindViewById<TextView>(Resource.Id.itemTextView).Text = text;
            _arrowImageView = view.FindViewById<ImageView>(Resource.Id.indicatorImageView);
            _body = view.FindViewById<ViewGroup>(Resource.Id.fragmentContainer);
            _ownChildren = ChildCount;
            view.FindViewById<View>(Resource.Id.pannelView).Click += delegate
            {
                IsExpanded = !IsExpanded;
            };
            IsExpanded = false;
        }

        /// <summary>
        /// Children written inside the panel in a layout go into its body.
        /// </summary>
        protected override void OnFinishInflate()
        {
            base.OnFinishInflate();
            if (_body == null)
            {
                return;
            }

            while (ChildCount > _ownChildren)
            {
                var child = GetChildAt(_ownChildren);
                RemoveView(child);
                _body.AddView(child);
            }
        }

        protected virtual void ExpandPannel()
        {
            _arrowImageView.SetImageResource(Resource.Drawable.simple_group_indicator_arrow_exp);
            _body.Visibility = ViewStates.Visible;
        }

        protected virtual void TurnDown()
        {
            _arrowImageView.SetImageResource(Resource.Drawable.simple_group_indicator_arrow);
            _body.Visibility = ViewStates.Gone;
        }
    }
}
