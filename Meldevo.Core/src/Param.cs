using System.Collections.Generic;

namespace Meldevo.Core
{
    /// <summary>
    /// A product parameter such as size or colour; Types lists its roles.
    /// </summary>
    public class Param
    {
        public Param()
        {
            Types = new List<ParamType>();
        }

        public string Name { get; set; }

        public string Value { get; set; }

        public List<ParamType> Types { get; set; }

        /// <summary>
        /// The product the parameter belongs to; set by ProductModel.ApplyParamsProductID.
        /// </summary>
        public long ProductID { get; set; }
    }
}
