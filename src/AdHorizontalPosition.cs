/// <summary>
/// An enum used to specify horizontal positioning for UI elements.
/// </summary>
public enum AdHorizontalPosition
{
    /// <summary>
    /// Position UI element to the center horizontally.
    /// </summary>
    CENTER_HORIZONTAL,

    /// <summary>
    /// Position UI element to the left of the container.
    /// </summary>
    LEFT,

    /// <summary>
    /// Position UI element to the right of the container.
    /// </summary>
    RIGHT
}
