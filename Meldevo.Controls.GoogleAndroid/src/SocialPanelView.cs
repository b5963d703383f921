/*
 * Builds a horizontal row of equal square social-media icons from the social_panel_data string
 * array and opens each entry's link on tap. OnMeasure calls Init whenever the measured width
 * changes, and Init rebuilds all icons at the size given by SocialIconSizeProvider. A tap picks an
 * intent by what the URL contains. VK and Facebook links use their app scheme when the app is
 * installed and enabled, and Instagram links target the Instagram app when it can resolve them.
 * Any other link opens as a plain view intent, and every intent goes through a chooser.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Net;
using Android.Util;
using Android.Views;
using Android.Widget;
using System;
using System.Collections.Generic;

namespace Meldevo.Controls.GoogleAndroid
{
    public class SocialPanelView : LinearLayout
    {


        /// <summary>
        /// Holds the package names of the native apps, keyed by SocialConsts values. UrlPrefix and
        /// AppPrefix hold only the VK and Facebook keys, so CreateIntent accepts only those two.
        /// </summary>
        private readonly Dictionary<string, string> AppIds;
        private readonly Dictionary<string, string> UrlPrefix;
        private readonly Dictionary<string, string> AppPrefix;
        /// <summary>
        /// -1 never equals a measured width, so the first measure pass always builds the icons.
        /// </summary>
        private int lastInitWidth = -1;

        public SocialPanelView(Context context) : base(context)
        {
            AppIds = new Dictionary<string, string> {
                { SocialConsts.Vk, "com.vkontakte.android" },
                { SocialConsts.Facebook, "com.facebook.katana" },
                { SocialConsts.Instagram, "com.instagram.android" }
            };

            UrlPrefix = new Dictionary<string, string> {
                { SocialConsts.Vk, "https://" },
                { SocialConsts.Facebook, "https://" },
            };

            AppPrefix = new Dictionary<string, string> {
                { SocialConsts.Vk, "vk://" },
                { SocialConsts.Facebook, "facebook://" },
            };
        }

        public SocialPanelView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            AppIds = new Dictionary<string, string> {
                { SocialConsts.Vk, "com.vkontakte.android" },
                { SocialConsts.Facebook, "com.facebook.katana" },
                { SocialConsts.Instagram, "com.instagram.android" }
            };

            UrlPrefix = new Dictionary<string, string> {
                { SocialConsts.Vk, "https://" },
                { SocialConsts.Facebook, "https://" },
            };

            AppPrefix = new Dictionary<string, string> {
                { SocialConsts.Vk, "vk://" },
                { SocialConsts.Facebook, "facebook://" },
            };
        }

        public SocialPanelView(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
        {
            AppIds = new Dictionary<string, string> {
                { SocialConsts.Vk, "com.vkontakte.android" },
                { SocialConsts.Facebook, "com.facebook.katana" },
                { SocialConsts.Instagram, "com.instagram.android" }
            };

            UrlPrefix = new Dictionary<string, string> {
                { SocialConsts.Vk, "https://" },
                { SocialConsts.Facebook, "https://" },
            };

            AppPrefix = new Dictionary<string, string> {
                { SocialConsts.Vk, "vk://" },
                { SocialConsts.Facebook, "facebook://" },
            };
        }

        public static class SocialConsts
        {
            public static readonly string Vk = "vk";
            public static readonly string Facebook = "facebook";
            public static readonly string Instagram = "instagram";
        }

        /// <summary>
        /// Init runs on a measure pass only when the width changes, and it clears the previous icons
        /// before adding a new set.
        /// </summary>
        protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
        {
            base.OnMeasure(widthMeasureSpec, heightMeasureSpec);
            var width = MeasureSpec.GetSize(widthMeasureSpec);
            if (width != lastInitWidth)
            {
                lastInitWidth = width;
                Init(width);
            }
        }

        public void Init(int parentWidth)
        {
            var context = Context;
            RemoveAllViews();
            string[] itemsData = context.Resources.GetStringArray(Resource.Array.social_panel_data);

            // All icons share one size, computed once per rebuild from the entry count and the
            // available width.
            var iconSizeProvider = new SocialIconSizeProvider(itemsData.Length, parentWidth);
            var padding = iconSizeProvider.Padding;
            var iconWidth = iconSizeProvider.Width;
            var iconHeight = iconSizeProvider.Height;

            Orientation = Orientation.Horizontal;

            foreach (var itemData in itemsData)
            {
                var image = new ImageView(context);
                LinearLayout.LayoutParams layoutParams = new LinearLayout.LayoutParams(iconWidth, iconHeight);
                image.LayoutParameters = layoutParams;
                image.SetScaleType(ImageView.ScaleType.FitXy);
                // Each entry has the form url;drawableName, and an entry without a semicolon makes
                // items[1] throw.
                var items = itemData.Split(';');
                // The drawable is looked up by name in this app's package, and a missing name
                // yields resource id 0.
                image.SetImageResource(Resources.GetIdentifier(items[1], "drawable", context.PackageName));
                image.SetPadding(padding, padding, padding, padding);
                image.Click += (sender, e) =>
                {
                    string url = items[0];
                    Intent intent = null;
                    // The checks run in order and the first substring match wins, so a URL
                    // containing "vk" anywhere takes the VK branch even if it also names another
                    // site.
                    if (url.Contains(SocialConsts.Vk))
                    {
                        intent = CreateIntent(context.PackageManager, url, SocialConsts.Vk);
                    }
                    else if (url.Contains(SocialConsts.Facebook))
                    {
                        intent = CreateIntent(context.PackageManager, url, SocialConsts.Facebook);
                    }
                    else if (url.Contains(SocialConsts.Instagram))
                    {
                        intent = CreateInstagramIntent(context, url);
                    }
                    else
                    {
                        intent = new Intent(Intent.ActionView, Android.Net.Uri.Parse(url));
                    }
                    // Wrapping the intent in a chooser lets the user pick the app that handles it,
                    // with choose_action as the title.
                    context.StartActivity(Intent.CreateChooser(intent, Resources.GetString(Resource.String.choose_action)));
                };
                AddView(image);
            }
        }

        public Intent CreateIntent(PackageManager pm, string url, string key)
        {
            Android.Net.Uri uri = Android.Net.Uri.Parse(UrlPrefix[key] + url);
            try
            {
                var app = pm.GetApplicationInfo(AppIds[key], 0);
                if (app.Enabled)
                {
                    uri = Android.Net.Uri.Parse(AppPrefix[key] + url);
                }
            }
            catch (PackageManager.NameNotFoundException) { }
            return new Intent(Intent.ActionView, uri);
        }

        public Intent CreateInstagramIntent(Context context, string url)
        {
            url = url.Replace("www.instagram.com/", "");
            Android.Net.Uri uri = Android.Net.Uri.Parse("http://instagram.com/_u/" + url);
            Intent directIntent = new Intent(Intent.ActionView, uri);
            directIntent.SetPackage(AppIds[SocialConsts.Instagram]);
            if (IsIntentAvailable(context, directIntent))
            {
                return directIntent;
            }
            return new Intent(Intent.ActionView, Android.Net.Uri.Parse("http://instagram.com/" + url));
        }

        private bool IsIntentAvailable(Context context, Intent intent)
        {
            // MatchDefaultOnly limits the results to activities that accept the default category,
            // the ones StartActivity can launch from an implicit intent.
            IList<ResolveInfo> list = context.PackageManager.QueryIntentActivities(intent, PackageInfoFlags.MatchDefaultOnly);
            return list.Count > 0;
        }
    }
}
