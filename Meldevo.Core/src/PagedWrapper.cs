namespace Meldevo.Core
{
    /// <summary>
    /// Base of the paged answers (articles, feedback).
    /// </summary>
    public class PagedWrapper<T>
    {
    }
}
