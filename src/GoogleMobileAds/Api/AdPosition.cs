namespace GoogleMobileAds.Api
{
    // Describes a position for the ad on the screen.
    public enum AdPosition
    {
        Top,
        Bottom
    }
}
