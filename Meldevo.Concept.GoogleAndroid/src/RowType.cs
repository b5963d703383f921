using Meldevo.UI.Base.GoogleAndroid;

namespace Meldevo.Concept.GoogleAndroid
{
    /// <summary>
    /// Rows of the settings list; each shares the value of the profile action it runs.
    /// </summary>
    public enum RowType
    {
        MainTitle = ProfileActions.SelectRegionAction
    }
}
