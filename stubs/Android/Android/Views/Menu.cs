// Stands in for Android.Views.IMenu, IMenuItem, MenuInflater (reads Resources/menu/*.xml) and the option menu.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Android.App;
using Android.Content;
using Android.Graphics.Drawables;
using Android.Runtime;

namespace Android.Views
{
    public interface IMenuItem : IJavaObject
    {
        int ItemId { get; }
        int GroupId { get; }
        int Order { get; }
        Java.Lang.ICharSequence TitleFormatted { get; }
        View ActionView { get; }
        Drawable Icon { get; }
        bool IsVisible { get; }
        bool IsEnabled { get; }
        bool IsChecked { get; }
        IMenuItem SetTitle(Java.Lang.ICharSequence title);
        IMenuItem SetTitle(int title);
        IMenuItem SetIcon(int iconRes);
        IMenuItem SetIcon(Drawable icon);
        IMenuItem SetVisible(bool visible);
        IMenuItem SetEnabled(bool enabled);
        IMenuItem SetChecked(bool @checked);
        IMenuItem SetActionView(View view);
        IMenuItem SetActionView(int resId);
        void SetShowAsAction([GeneratedEnum] ShowAsAction actionEnum);
        IMenuItem SetShowAsActionFlags([GeneratedEnum] ShowAsAction actionEnum);
        bool ExpandActionView();
        bool CollapseActionView();
    }

    public interface IMenu : IJavaObject
    {
        IMenuItem Add(Java.Lang.ICharSequence title);
        IMenuItem Add(int titleRes);
        IMenuItem Add(int groupId, int itemId, int order, Java.Lang.ICharSequence title);
        IMenuItem Add(int groupId, int itemId, int order, int titleRes);
        IMenuItem FindItem(int id);
        IMenuItem GetItem(int index);
        int Size();
        void Clear();
        void RemoveItem(int id);
        bool HasVisibleItems { get; }
        bool PerformIdentifierAction(int id, int flags);
        void SetGroupVisible(int group, bool visible);
    }

    public static class IMenuExtensions
    {
        public static IMenuItem Add(this IMenu menu, string title) => menu.Add(new Java.Lang.String(title));
        public static IMenuItem Add(this IMenu menu, int groupId, int itemId, int order, string title) => menu.Add(groupId, itemId, order, new Java.Lang.String(title));
        public static IMenuItem SetTitle(this IMenuItem item, string title) => item.SetTitle(new Java.Lang.String(title));
    }

    internal sealed class MenuItemImpl : Java.Lang.Object, IMenuItem
    {
        readonly Context _context;
        public MenuItemImpl(Context context, int groupId, int itemId, int order, string title) { _context = context; GroupId = groupId; ItemId = itemId; Order = order; Title = title; }
        public string Title { get; set; }
        public int ItemId { get; }
        public int GroupId { get; }
        public int Order { get; }
        public Java.Lang.ICharSequence TitleFormatted => new Java.Lang.String(Title ?? "");
        public View ActionView { get; private set; }
        public Drawable Icon { get; private set; }
        public bool IsVisible { get; private set; } = true;
        public bool IsEnabled { get; private set; } = true;
        public bool IsChecked { get; private set; }
        public ShowAsAction ShowAsAction { get; private set; }
        public IMenuItem SetTitle(Java.Lang.ICharSequence title) { Title = title?.ToString(); return this; }
        public IMenuItem SetTitle(int title) { Title = _context.GetString(title); return this; }
        public IMenuItem SetIcon(int iconRes) { Icon = ResourceTable.GetDrawable(iconRes); return this; }
        public IMenuItem SetIcon(Drawable icon) { Icon = icon; return this; }
        public IMenuItem SetVisible(bool visible) { IsVisible = visible; return this; }
        public IMenuItem SetEnabled(bool enabled) { IsEnabled = enabled; return this; }
        public IMenuItem SetChecked(bool @checked) { IsChecked = @checked; return this; }
        public IMenuItem SetActionView(View view) { ActionView = view; return this; }
        public IMenuItem SetActionView(int resId) { ActionView = new LayoutInflater(_context).Inflate(resId, null); return this; }
        public void SetShowAsAction(ShowAsAction actionEnum) => ShowAsAction = actionEnum;
        public IMenuItem SetShowAsActionFlags(ShowAsAction actionEnum) { ShowAsAction = actionEnum; return this; }
        /// <summary>
        /// Both always return true and change nothing, where Android returns false for an item it
        /// cannot expand or collapse.
        /// </summary>
        public bool ExpandActionView() => true;
        public bool CollapseActionView() => true;
    }

    internal sealed class Menu : Java.Lang.Object, IMenu
    {
        readonly Context _context;
        internal readonly List<MenuItemImpl> Items = new List<MenuItemImpl>();
        public Menu(Context context) { _context = context; }

        public IMenuItem Add(Java.Lang.ICharSequence title) => Add(0, 0, 0, title);
        public IMenuItem Add(int titleRes) => Add(0, 0, 0, titleRes);
        public IMenuItem Add(int groupId, int itemId, int order, int titleRes) => Add(groupId, itemId, order, new Java.Lang.String(_context.GetString(titleRes)));

        public IMenuItem Add(int groupId, int itemId, int order, Java.Lang.ICharSequence title)
        {
            var item = new MenuItemImpl(_context, groupId, itemId, order, title?.ToString());
            // Items are appended in call order. Android places an item by its order value, but
            // here the order argument is only stored.
            Items.Add(item);
            return item;
        }

        public IMenuItem FindItem(int id) => Items.FirstOrDefault(i => i.ItemId == id);
        public IMenuItem GetItem(int index) => Items[index];
        public int Size() => Items.Count;
        public void Clear() => Items.Clear();
        /// <summary>
        /// Removes every item with that id, where Android removes only the first match.
        /// </summary>
        public void RemoveItem(int id) => Items.RemoveAll(i => i.ItemId == id);
        public bool HasVisibleItems => Items.Any(i => i.IsVisible);
        public void SetGroupVisible(int group, bool visible) { foreach (var i in Items.Where(i => i.GroupId == group)) i.SetVisible(visible); }

        public bool PerformIdentifierAction(int id, int flags)
        {
            var item = FindItem(id);
            // Flags are ignored, and only an Activity's OnOptionsItemSelected receives the item.
            // Android runs the item's own click listener first.
            return item != null && _context is Activity a && a.OnOptionsItemSelected(item);
        }
    }

    public class MenuInflater : Java.Lang.Object
    {
        readonly Context _context;
        public MenuInflater(Context context) { _context = context; }

        public void Inflate(int menuRes, IMenu menu)
        {
            var doc = XDocument.Load(ResourceTable.MenuPath(menuRes));
            // Descendants flattens items from nested submenus into this one menu. The group,
            // order, icon, enabled and checkable attributes are not read, unlike Android's
            // inflater.
            foreach (var item in doc.Descendants("item"))
            {
                var id = item.AndroidAttr("id");
                var title = ResourceTable.Resolve(item.AndroidAttr("title"));
                var added = (MenuItemImpl)menu.Add(0, id == null ? 0 : ResourceTable.IdOfReference(id), 0, new Java.Lang.String(title ?? ""));
                var actionViewClass = item.Attributes().FirstOrDefault(a => a.Name.LocalName == "actionViewClass")?.Value;
                if (actionViewClass != null) added.SetActionView(LayoutInflater.CreateView(_context, actionViewClass, null));
                var actionLayout = item.Attributes().FirstOrDefault(a => a.Name.LocalName == "actionLayout")?.Value;
                if (actionLayout != null) added.SetActionView(ResourceTable.IdOfReference(actionLayout));
                var show = item.Attributes().FirstOrDefault(a => a.Name.LocalName == "showAsAction")?.Value;
                // Only a value containing always is applied; ifRoom and other showAsAction values
                // leave the default.
                if (show != null && show.Contains("always")) added.SetShowAsAction(ShowAsAction.Always);
                var visible = item.AndroidAttr("visible");
                if (visible == "false") added.SetVisible(false);
            }
        }
    }
}
