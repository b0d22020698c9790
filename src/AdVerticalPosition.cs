/// <summary>
/// An enum used to specify vertical positioning for UI elements.
/// </summary>
public enum AdVerticalPosition
{
    /// <summary>
    /// Position UI element to the center vertically.
    /// </summary>
    CENTER_VERTICAL,

    /// <summary>
    /// Position UI element to the top of the container.
    /// </summary>
    TOP,

    /// <summary>
    /// Position UI element to the bottom of the container.
    /// </summary>
    BOTTOM
}
