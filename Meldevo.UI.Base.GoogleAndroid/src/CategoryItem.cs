using Meldevo.Controls.GoogleAndroid;

namespace Meldevo.UI.Base.GoogleAndroid
{
    /// <summary>
    /// One cell of a category screen: a CategoryModel or a ProductModel, and how it is drawn.
    /// </summary>
    public class CategoryItem
    {
        public object Item { get; set; }

        public CategoryView CategoryView { get; set; }
    }
}
