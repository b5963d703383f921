namespace Meldevo.Core
{
    /// <summary>
    /// An item listed under a company category.
    /// </summary>
    public interface ICompanyInfo
    {
    }
}
