namespace Meldevo.Core
{
    /// <summary>
    /// One picture of a product; ProductModel.ImageUrl builds its address from Id.
    /// </summary>
    public class Image
    {
        public long Id { get; set; }
    }
}
