/*
 * Represents one feedback message and talks to the feedback endpoints. GetFeedBacks fetches a
 * company's feedback and returns an empty list on any failure. PostFeedback stores the user,
 * contents, type, company and date on this instance and then posts the whole instance. The
 * FeedbackModel overload first maps a form model into a DefaultUser and a DefaultContents.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using System.Threading.Tasks;

namespace Meldevo.Core
{
    public class FeedBack
    {
        protected const string GetFeedbackUrl = "Feedback/GetFeedback/{0}";
        protected const string PostFeedBackUrl = "Feedback/PostFeedback/{0}";

        /// <summary>
        /// Catches every exception, including cancellation, and returns an empty list. A failed
        /// request therefore looks the same as a company with no feedback.
        /// </summary>
        public static async Task<List<MedFeedbackWrapper>> GetFeedBacks(long companyId)
        {
            try
            {
                return
                    await
                        WebServiceAsyncAwait<List<MedFeedbackWrapper>>
                            .Get(string.Format(GetFeedbackUrl, companyId))
                            .ConfigureAwait(false);
            }
            catch (OperationCanceledException)
            {
                return new List<MedFeedbackWrapper>();
            }
            catch (Exception)
            {
                return new List<MedFeedbackWrapper>();
            }
        }

        [JsonProperty(PropertyName = "ID")]
        public long ID { get; set; }
        [JsonProperty(PropertyName = "ParentID")]
        public long ParentID { get; set; }
        [JsonProperty(PropertyName = "CompanyID")]
        public long CompanyID { get; set; }
        [JsonProperty(PropertyName = "CreationDate")]
        public DateTime CreationDate { get; set; }
        [JsonProperty(PropertyName = "Contents")]
        public DefaultContents Contents { get; set; }
        [JsonProperty(PropertyName = "FeedBackTypeId")]
        public int FeedBackTypeId { get; set; }
        [JsonProperty(PropertyName = "User")]
        public DefaultUser User { get; set; }
        /// <summary>
        /// These fields have no JsonProperty attribute, so they serialize under their property
        /// names. PostFeedback does not set them, so it sends whatever they already hold.
        /// </summary>
        public string Author { get; set; }
        public string Email { get; set; }
        public string Text { get; set; }
        public string Phone { get; set; }
        public string BarCode { get; set; }

        public FeedBack()
        {
        }

        /// <summary>
        /// Overwrites five properties of this instance before posting, so the object keeps the last
        /// values sent. A failure returns a new ErrorModel instead of throwing. This await has no
        /// ConfigureAwait(false), so it resumes on the caller's captured context.
        /// </summary>
        public async Task<ErrorModel> PostFeedback(
            DefaultUser user, 
            DefaultContents contents, 
            int feedbackTypeId, 
            DateTime creationDate,
            long companyId)
        {
            try
            {
                var url = string.Format(PostFeedBackUrl, companyId);

                User = user;
                Contents = contents;
                FeedBackTypeId = feedbackTypeId;
                CompanyID = companyId;
                CreationDate = creationDate;


                return await Meldevo.Core.WebServiceAsyncAwait<Meldevo.Core.ErrorModel>.Post(url, this);
            }
            catch (Exception)
            {
                return new ErrorModel();
            }
        }

        /// <summary>
        /// feedbackModel is read while the arguments are built, before the inner try block runs. A
        /// null model therefore throws NullReferenceException to the caller instead of producing an
        /// ErrorModel.
        /// </summary>
        public async Task<ErrorModel> PostFeedback(
            FeedbackModel feedbackModel, int feedbackTypeId, DateTime creationDate, long companyId)
        {
            return await PostFeedback(
                new DefaultUser(feedbackModel.Name, feedbackModel.Email, feedbackModel.Phone, feedbackModel.RegionID),
                new DefaultContents(feedbackModel.Theme,
                    feedbackModel.Comment, 
                    feedbackModel.ListOfImages, feedbackModel.AdditionalInfo, feedbackModel.Questions, feedbackModel.ShopID),
                feedbackTypeId,
                creationDate,
                companyId);
        }
    }
}
