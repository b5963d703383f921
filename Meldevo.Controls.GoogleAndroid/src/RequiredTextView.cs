/*
 * LinearLayout that inflates the RequiredTextView layout into itself and fills its titleTextView
 * from the text_value attribute, applying text_size when one is given. Only the two-argument
 * constructor, the one used by XML inflation, does this work; the other two constructors leave the
 * layout empty.
 */
using Android.Runtime;
using Android.Widget;

namespace Meldevo.Controls.GoogleAndroid
{
    public class RequiredTextView: LinearLayout
    {
        public RequiredTextView(Android.Content.Context context, Android.Util.IAttributeSet attrs) : base(context, attrs)
        {
            Android.Content.Res.TypedArray a = context.ObtainStyledAttributes(attrs, Resource.Styleable.RequiredTextView, 0, 0);

            string _name = a.GetString(Resource.Styleable.RequiredTextView_text_value);
            var textSize = a.GetDimension(Resource.Styleable.RequiredTextView_text_size, 0);

            // Both values are copied into locals first, so the typed array can be released before
            // the layout is inflated.
            a.Recycle();

            var inflater = (Android.Views.LayoutInflater)context.GetSystemService(Android.Content.Context.LayoutInflaterService);
            Android.Views.View v = inflater.Inflate(Resource.Layout.RequiredTextView, this, true);
            TextView nameTextView = v.FindViewById<TextView>(Resource.Id.titleTextView);
            nameTextView.Text = _name;

            // A size of 0 means the attribute is absent and keeps the layout's own size; otherwise
            // it is applied in raw pixels because GetDimension has already converted, for example,
            // 16sp to pixels.
            if (textSize.CompareTo(0) != 0)
            {
                nameTextView.SetTextSize(Android.Util.ComplexUnitType.Px, textSize);
            }
        }

        public RequiredTextView(Android.Content.Context context) : base(context, null)
        {
        }

        public RequiredTextView(Android.Content.Context context, Android.Util.IAttributeSet attrs, int def) : base(context, attrs, def)
        {
        }
    }
}
