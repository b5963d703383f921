/*
 * Paged feedback list plus the feedback types that go with it.
 */
using System.Collections.Generic;

namespace Meldevo.Core
{
    public class MedFeedbackWrapper : PagedWrapper<FeedBack>
    {
        public MedFeedbackWrapper()
        {
            FeedBackTypes = new List<FeedBackType>();
        }

        /// <summary>
        /// A public field set to an empty list in the constructor, so it is not null on a fresh
        /// instance.
        /// </summary>
        public List<FeedBackType> FeedBackTypes;
    }
}
