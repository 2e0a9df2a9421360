namespace GoogleMobileAds.Api
{
    /// <summary>
    /// 性別属性.
    /// </summary>
    public enum Gender
    {
        // 不明.
        Unknown,

        // 男性.
        Male,

        // 女性.
        Female
    }
}
