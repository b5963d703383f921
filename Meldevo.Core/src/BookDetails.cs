/*
 * Bibliographic details of a book. Year and page count are nullable, so a missing value stays
 * distinct from zero.
 */
namespace Meldevo.Core
{
    public class BookDetails
    {
        public string Series { get; set; }
        public string Author { get; set; }
        public string Publisher { get; set; }
        public int? Year { get; set; }
        public string ISBN { get; set; }
        public string Binding { get; set; }
        public int? PageExtent { get; set; }
    }
}
