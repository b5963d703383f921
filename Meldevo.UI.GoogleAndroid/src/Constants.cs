/*
 * Declares a sender ID string constant and an enum of three category size rules.
 */
namespace Meldevo.UI.Base.GoogleAndroid {

    public static class Constants
    {
        public const string SenderID = "YOUR_GCM_SENDER_ID";
    }

    public enum CategorySizeRule
    {
        Image = 0,
        SingleLineImage = 1,
        ImageAndText = 2
    }
}
