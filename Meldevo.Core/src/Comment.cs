using System;

namespace Meldevo.Core
{
    /// <summary>
    /// A buyer's comment on a product.
    /// </summary>
    public class Comment
    {
        public string UserName { get; set; }

        public DateTime Date { get; set; }

        public string Text { get; set; }
    }
}
