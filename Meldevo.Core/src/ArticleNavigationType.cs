namespace Meldevo.Core
{
    /// <summary>
    /// Where an article leads when opened; sent by the service as a number.
    /// </summary>
    public enum ArticleNavigationType : short
    {
    }
}
