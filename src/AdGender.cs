/// <summary>
/// An enum used to indicate gender when sending information in an ad request.
/// </summary>
public enum AdGender
{
    /// <summary>
    /// Unknown gender.
    /// </summary>
    UNKNOWN,

    /// <summary>
    /// Male.
    /// </summary>
    MALE,

    /// <summary>
    /// Female.
    /// </summary>
    FEMALE
}
