// Stands in for Cheeseknife (Com.Lilarcor.Cheeseknife): Inject sets each [InjectView] field or property from
// FindViewById and hooks each [InjectOnClick] method to its view's Click, by reflection; Reset clears them.
using System;
using System.Linq;
using System.Reflection;
using Android.App;
using Android.Views;

namespace Com.Lilarcor.Cheeseknife
{
    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property)]
    public class InjectViewAttribute : Attribute
    {
        public InjectViewAttribute(int resourceId) { ResourceId = resourceId; }
        public int ResourceId { get; }
    }

    [AttributeUsage(AttributeTargets.Method)]
    public class InjectOnClickAttribute : Attribute
    {
        public InjectOnClickAttribute(int resourceId) { ResourceId = resourceId; }
        public int ResourceId { get; }
    }

    public static class Cheeseknife
    {
        const BindingFlags Members = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;

        public static void Inject(Activity parent) => Inject(parent, id => parent.FindViewById(id));
        public static void Inject(object parent, View view) => Inject(parent, id => view.FindViewById(id));

        static void Inject(object parent, Func<int, View> find)
        {
            for (var type = parent.GetType(); type != null && type != typeof(object); type = type.BaseType)
            {
                foreach (var field in type.GetFields(Members))
                {
                    var a = field.GetCustomAttribute<InjectViewAttribute>();
                    if (a != null) field.SetValue(parent, Found(find, a.ResourceId, field.FieldType, field.Name));
                }
                foreach (var property in type.GetProperties(Members))
                {
                    var a = property.GetCustomAttribute<InjectViewAttribute>();
                    if (a != null) property.SetValue(parent, Found(find, a.ResourceId, property.PropertyType, property.Name));
                }
                foreach (var method in type.GetMethods(Members))
                {
                    var a = method.GetCustomAttribute<InjectOnClickAttribute>();
                    if (a == null) continue;
                    var view = find(a.ResourceId) ?? throw new InvalidOperationException("Cheeseknife: no view " + ResourceTable.NameOf(a.ResourceId) + " for " + method.Name);
                    view.Click += (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), parent, method);
                }
            }
        }

        static View Found(Func<int, View> find, int id, Type type, string member)
        {
            var view = find(id);
            if (view != null && !type.IsInstanceOfType(view))
                throw new InvalidCastException("Cheeseknife: view " + ResourceTable.NameOf(id) + " is " + view.GetType().Name + ", " + member + " wants " + type.Name);
            return view;
        }

        public static void Reset(object parent)
        {
            for (var type = parent.GetType(); type != null && type != typeof(object); type = type.BaseType)
            {
                foreach (var field in type.GetFields(Members).Where(f => f.GetCustomAttribute<InjectViewAttribute>() != null)) field.SetValue(parent, null);
                foreach (var property in type.GetProperties(Members).Where(p => p.GetCustomAttribute<InjectViewAttribute>() != null && p.CanWrite)) property.SetValue(parent, null);
            }
        }
    }
}
