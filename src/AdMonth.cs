/// <summary>
/// An enum used to indicate month when sending information in an ad request.
/// </summary>
public enum AdMonth
{
    /// <summary>
    /// January
    /// </summary>
    JANUARY,

    /// <summary>
    /// February
    /// </summary>
    FEBRUARY,

    /// <summary>
    /// March
    /// </summary>
    MARCH,

    /// <summary>
    /// April
    /// </summary>
    APRIL,

    /// <summary>
    /// May
    /// </summary>
    MAY,

    /// <summary>
    /// June
    /// </summary>
    JUNE,

    /// <summary>
    /// July
    /// </summary>
    JULY,

    /// <summary>
    /// August
    /// </summary>
    AUGUST,

    /// <summary>
    /// September
    /// </summary>
    SEPTEMBER,

    /// <summary>
    /// October
    /// </summary>
    OCTOBER,

    /// <summary>
    /// November
    /// </summary>
    NOVEMBER,

    /// <summary>
    /// December
    /// </summary>
    DECEMBER
}
