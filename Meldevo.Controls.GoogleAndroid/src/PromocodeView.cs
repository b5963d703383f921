/*
 * A promo-code input control that inflates an icon, a progress bar and an edit text into this
 * FrameLayout. Only the constructors that take attributes call Init, so with the context-only
 * constructor the child views stay null, and Text, the progress methods and SetActionListener
 * cannot be used. StartProgress and EndProgress swap the icon for the spinner, and PromoStatus
 * locks or resets the text field. Click handlers are attached to the container and both children,
 * so a tap anywhere fires them.
 */
using Android.Content;
using Android.Graphics.Drawables;
using Android.Util;
using Android.Views;
using Android.Widget;
using System;

namespace Meldevo.Controls.GoogleAndroid
{
    public class PromocodeView : FrameLayout
    {
        ImageView _iconImageView;
        ProgressBar _progressBar;
        EditText _promoEditText;
        Drawable _okIconDrawable;
        Drawable _defaultDrawable;

        bool _promoStatus;

        public string Text => _promoEditText.Text;

        /// <summary>
        /// True with an ok icon shows that icon, disables editing and shows the completed message.
        /// Any other value, including true without an ok icon, resets to the default icon and
        /// clears and re-enables the field, but only if a default icon exists. The flag is stored
        /// even when no icon view exists.
        /// </summary>
        public bool PromoStatus
        {
            set
            {
                if(_iconImageView != null)
                {
                    if(value && _okIconDrawable != null)
                    {
                        _iconImageView.SetImageDrawable(_okIconDrawable);
                        _promoEditText.Enabled = false;
                        _promoEditText.Text = Android.App.Application.Context.GetString(Resource.String.promo_compledted);
                    }
                    else if(_defaultDrawable != null)
                    {
                        _iconImageView.SetImageDrawable(_defaultDrawable);
                        _promoEditText.ClearFocus();
                        _promoEditText.Enabled = true;
                        _promoEditText.Text = string.Empty;
                    }
                }

                _promoStatus = value;
            }
            get => _promoStatus;
        }

        public PromocodeView(Context context) : base(context)
        {
        }

        public PromocodeView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            Init(context, attrs);
        }

        public PromocodeView(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
        {
            Init(context, attrs);
        }

        private void Init(Context context, IAttributeSet attrs)
        {
            var a = context.ObtainStyledAttributes(attrs, Resource.Styleable.PromoCode, 0, 0);

            _okIconDrawable = a.GetDrawable(Resource.Styleable.PromoCode_ico_promo_ok);
            _defaultDrawable = a.GetDrawable(Resource.Styleable.PromoCode_ico_promo_default);

            // The attribute drawables must be read before Recycle returns the typed array to its
            // pool.
            a.Recycle();

            // Passing this with attachToRoot true adds the inflated layout as a child, so the
            // returned view is this control and the lookups below search inside it.
            var view = LayoutInflater.From(context).Inflate(Resource.Layout.ControlPromoCode, this, true);

            _iconImageView = view.FindViewById<ImageView>(Resource.Id.iconImageView);

            _progressBar = view.FindViewById<ProgressBar>(Resource.Id.progressBar);

            _promoEditText = view.FindViewById<EditText>(Resource.Id.promoEditText);
        }

        public void SetActionListener(TextView.IOnEditorActionListener actionListener)
        {
            _promoEditText.SetOnEditorActionListener(actionListener);
        }

        public void StartProgress()
        {
            _iconImageView.Visibility = ViewStates.Gone;
            _progressBar.Visibility = ViewStates.Visible;
        }

        public void EndProgress()
        {
            _iconImageView.Visibility = ViewStates.Visible;
            // Invisible rather than Gone keeps the spinner's space, so the layout does not shift
            // when progress ends.
            _progressBar.Visibility = ViewStates.Invisible;
        }

        public void SetClickListner(EventHandler eventHandler)
        {
            base.Click += eventHandler;

            if (_iconImageView != null)
            {
                _iconImageView.Click += eventHandler;
            }

            if (_promoEditText != null)
            {
                _promoEditText.Click += eventHandler;
            }
        }

        /// <summary>
        /// Detaches the handler only when given the same delegate instance that was passed to
        /// SetClickListner.
        /// </summary>
        public void RemoveClickListner(EventHandler eventHandler)
        {
            base.Click -= eventHandler;

            if (_iconImageView != null)
            {
                _iconImageView.Click -= eventHandler;
            }

            if (_promoEditText != null)
            {
                _promoEditText.Click -= eventHandler;
            }
        }
    }
}
