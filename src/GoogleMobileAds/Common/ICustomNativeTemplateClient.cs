using System.Collections.Generic;

namespace GoogleMobileAds.Common
{
    /// <summary>
    /// CustomNAtiveAdのinterface.
    /// </summary>
    public interface ICustomNativeTemplateClient
    {
        /// <summary> 
        /// Returns the template ID of this Native custom template ad.
        /// </summary>
        string GetTemplateId();

        /// <summary>
        /// 名前が指定されている画像のバイト列を返す.
        /// </summary>
        byte[] GetImageByteArray(string key);

        /// <summary>
        /// 名前が指定されているtextを返す.
        /// </summary>
        string GetText(string key);

        // <summary>
        // 持っているアセットの名前のリストを返す.
        // </summary>
        List<string> GetAvailableAssetNames();

        /// <summary>
        /// クリックされたことを知らせる.
        ///
        /// NOTEs
        /// iOSにはない.
        /// </summary>
        /// <param name="assetName">Asset names.</param>
        void PerformClick(string assetName);

        /// <summary>
        /// 表示されたことを知らせる.
        ///
        /// NOTEs
        /// iOSにはない.
        /// </summary>
        void RecordImpression();
    }
}
