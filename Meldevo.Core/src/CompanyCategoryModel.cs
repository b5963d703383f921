namespace Meldevo.Core
{
    /// <summary>
    /// A category of the companies in a mall.
    /// </summary>
    public class CompanyCategoryModel
    {
        public int ID { get; set; }

        public string CategoryName { get; set; }
    }
}
