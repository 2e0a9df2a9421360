namespace GoogleMobileAds.Api
{
    /// <summary>
    /// AdMobのNativeADのTypeメソッドから返cるされるTypeの型.
    /// </summary>
    public enum NativeAdType
    {
        // カスタムテンプレート.
        CustomTemplate,
    }
}
