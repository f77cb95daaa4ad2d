namespace GoogleMobileAds.Api
{
    // An enum for describing the gender of a given user.
    public enum Gender
    {
        Unknown,
        Male,
        Female
    }
}
