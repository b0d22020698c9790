/// <summary>
/// An enum used to specify banner size when creating a banner ad.
/// </summary>
public enum AdSize
{
    /// <summary>
    /// Mobile marketing association (MMA) banner ad size (320x50 density-independent pixels).
    /// </summary>
    BANNER,

    /// <summary>
    /// Interactive Advertising Bureau (IAB) medium rectangle ad size (300x250 density-independent pixels).
    /// </summary>
    IAB_MRECT,

    /// <summary>
    /// Interactive Advertising Bureau (IAB) full-size banner ad size (468x60 density-independent pixels).
    /// </summary>
    IAB_BANNER,

    /// <summary>
    /// Interactive Advertising Bureau (IAB) leaderboard ad size (728x90 density-independent pixels).
    /// </summary>
    IAB_LEADERBOARD,

    /// <summary>
    /// Adaptive, size-smart banner. Devices with different screen densities will have different size
    /// banners. Smart banners are 320x50 on most phones and 728x90 on tablets.
    /// </summary>
    SMART_BANNER
}
