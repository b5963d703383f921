namespace Meldevo.Core
{
    /// <summary>
    /// Roles a product parameter can have; a parameter lists its roles in Param.Types.
    /// </summary>
    public enum ParamType
    {
        Common,
        IsDisplay,
        Filter,
        BasicParameters,
        Description,
        OldPrice,
        OldBasePrice,
        WasPrice,
        Badge,
        Badges,
        Marker,
        ICON,
        Promo,
        PromoTag,
        IsSpecial,
        ProductItemLabel,
        Rating,
        RatingCount,
        ShortMeasureType,
        Weight
    }
}
