/// <summary>
/// An enum used to indicate orientation for an overlay container.
/// </summary>
public enum AdOrientation
{
    /// <summary>
    /// Indicates a landscape overlay.
    /// </summary>
    HORIZONTAL,

    /// <summary>
    /// Indicates a portrait overlay.
    /// </summary>
    VERTICAL
}
