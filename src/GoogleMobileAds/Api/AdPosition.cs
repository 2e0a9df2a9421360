namespace GoogleMobileAds.Api
{
    /// <summary>
    /// ADのBannerのPosition.
    /// </summary>
    public enum AdPosition {
        // 上.
        Top,

        // 下.
        Bottom,

        // ステータスバーの下左側.
        TopLeft,

        // ステータスバーの下右側.
        TopRight,

        // 下左側.
        BottomLeft,

        // 下右側.
        BottomRight,

        // 中央.
        Center
    }
}
