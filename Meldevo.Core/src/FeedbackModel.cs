using System.Collections.Generic;

namespace Meldevo.Core
{
    /// <summary>
    /// What a feedback form collects; FeedBack.PostFeedback splits it into sender and contents.
    /// </summary>
    public class FeedbackModel
    {
        public string Name { get; set; }

        public string Email { get; set; }

        public string Phone { get; set; }

        public int RegionID { get; set; }

        public string Theme { get; set; }

        public string Comment { get; set; }

        public List<string> ListOfImages { get; set; }

        public string AdditionalInfo { get; set; }

        public List<QuestionModel> Questions { get; set; }

        public int ShopID { get; set; }
    }
}
