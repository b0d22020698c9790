/// <summary>
/// An enum used to indicate the mockup style of the container for an overlay ad.
/// </summary>
public enum AdMockupStyle
{
    /// <summary>
    /// A dark mockup style.
    /// </summary>
    DARK,

    /// <summary>
    /// A light mockup style.
    /// </summary>
    LIGHT
}
