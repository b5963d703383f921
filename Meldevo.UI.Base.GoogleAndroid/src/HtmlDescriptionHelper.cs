namespace Meldevo.UI.Base.GoogleAndroid
{
    public static class HtmlDescriptionHelper
    {
        /// <summary>
        /// Wraps an HTML fragment in a UTF-8 page styled by the given CSS.
        /// </summary>
        public static string DecorateContent(this string content, string css)
        {
            return $"<html><head><meta charset=\"utf-8\"/><style>{css}</style></head><body>{content}</body></html>";
        }
    }
}
