/*
 * Button that draws an icon to the left of its text, taking the drawable and its width and height
 * from the IconButton styleable attributes. Only the constructors that receive an attribute set
 * call Init, so a button created with just a context has no icon. SetCompoundDrawables uses the
 * bounds exactly as set, so a missing width or height falls back to 0 and gives a zero-size icon.
 */
using Android.Content;
using Android.Widget;
using Android.Util;
using Android.Content.Res;
using Android.Graphics.Drawables;

namespace Meldevo.Controls.GoogleAndroid
{
    public class IconButton : Button
    {
        public IconButton(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
        {
            Init(context, attrs);
        }

        public IconButton(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            Init(context, attrs);
        }


        public IconButton(Context context) : base(context) {
        }

        private void Init(Context context, IAttributeSet attrs)
        {
            TypedArray styledAttributes = context.ObtainStyledAttributes(attrs, Resource.Styleable.IconButton);

            Drawable iconSrc = styledAttributes.GetDrawable(Resource.Styleable.IconButton_icon_src);
            float iconWidth = styledAttributes.GetDimension(Resource.Styleable.IconButton_icon_width, 0);
            float iconHeight = styledAttributes.GetDimension(Resource.Styleable.IconButton_icon_height, 0);

            iconSrc?.SetBounds(0, 0, (int)iconWidth, (int)iconHeight);
            SetCompoundDrawables(iconSrc, null, null, null);
        }
    }
}
