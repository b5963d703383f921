namespace Meldevo.UI.Base.GoogleAndroid
{
    /// <summary>
    /// Tags of fragments looked up through the fragment manager.
    /// </summary>
    public static class FragmentConst
    {
        public const string SelectedParamsData = "SelectedParamsData";
    }
}
