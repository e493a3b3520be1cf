/*
 * Small network and shell helpers: the MAC address of the first active adapter, system network
 * availability, a reachability probe of the API site, image loading from a URL or a local
 * thumbnail path, and opening a URL in the browser. ShowImage chooses between UrlToImage and a
 * file read based on the thumbnail string, and resolves relative paths through ResPathHelper and
 * AppConfig.ResourcePath.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;

namespace Tool
{
    /// <summary>
    /// 网络相关：网卡、站点连通、网络图片、打开网页
    /// </summary>
    public static class NetHelper
    {
        /// <summary>
        /// 第一个已启用网卡（非回环）的MAC地址，没有时为空
        /// </summary>
        public static string GetMacAddress()
        {
            // Takes the first adapter, in enumeration order, that is up and not loopback. The
            // address is hex digits without separators, such as 001122AABBCC, and when no such
            // adapter exists the result is an empty string.
            return NetworkInterface.GetAllNetworkInterfaces()
                .Where(n => n.OperationalStatus == OperationalStatus.Up && n.NetworkInterfaceType != NetworkInterfaceType.Loopback)
                .Select(n => n.GetPhysicalAddress().ToString()).FirstOrDefault() ?? string.Empty;
        }

        /// <summary>
        /// 是否有可用的网络连接（由系统判断；Mono下只有回环网卡时也为真，站点是否可达由isConn判断）
        /// </summary>
        public static bool IsConnectedInternet()
        {
            return NetworkInterface.GetIsNetworkAvailable();
        }

        /// <summary>
        /// 网站是否应答（任何HTTP应答都算）
        /// </summary>
        public static bool isConn()
        {
            WebRequest request = WebRequest.Create("http://api.modelhub.example/");
            // The timeout is five seconds, given in milliseconds.
            request.Timeout = 5000;
            try
            {
                using (request.GetResponse())
                {
                    return true;
                }
            }
            catch (WebException ex)
            {
                // An HTTP error reply such as 404 or 500 still carries a Response and counts as
                // reachable. Timeouts and name-resolution failures have no Response and give
                // false.
                return ex.Response != null;
            }
        }

        /// <summary>
        /// 下载网络图片，地址为空或下载失败时返回null
        /// </summary>
        public static Image UrlToImage(string url)
        {
            if (string.IsNullOrWhiteSpace(url)) return null;
            try
            {
                using (WebClient wc = new WebClient())
                {
                    // The MemoryStream is not disposed because the Image may keep reading from it.
                    // Image.FromStream throws ArgumentException for data that is not an image.
                    return Image.FromStream(new MemoryStream(wc.DownloadData(url)));
                }
            }
            catch (Exception ex) when (ex is WebException || ex is ArgumentException)
            {
                return null;
            }
        }

        /// <summary>
        /// 缩略图：http地址下载，“.”开头的相对路径在资源目录Thumbnail下，其他为本地路径；没有时返回null
        /// </summary>
        public static Image ShowImage(string thumb)
        {
            if (string.IsNullOrWhiteSpace(thumb)) return null;
            // This is a prefix match, so https addresses also go to UrlToImage.
            if (thumb.StartsWith("http", StringComparison.OrdinalIgnoreCase)) return UrlToImage(thumb);
            // For example, ".\a.png" becomes the full path of a.png inside the Thumbnail folder;
            // this is the form that ConvertToRelativePath produces.
            if (thumb.StartsWith(".")) thumb = ResPathHelper.ConvertToAbsolutePath(thumb, Path.Combine(AppConfig.ResourcePath, "Thumbnail"));
            if (!File.Exists(thumb)) return null;
            try
            {
                // Reading the bytes first means the image holds no lock on the file.
                return Image.FromStream(new MemoryStream(File.ReadAllBytes(thumb)));
            }
            catch (ArgumentException)
            {
                return null;
            }
        }

        /// <summary>
        /// 在浏览器中打开网址（Unix下Mono的Process.Start(网址)不会调用xdg-open，故直接交给它）
        /// </summary>
        public static void OpenUrl(string url)
        {
            // The URL is wrapped in quotes so that xdg-open receives it as one argument; on other
            // platforms Process.Start hands the URL to the shell.
            if (Environment.OSVersion.Platform == PlatformID.Unix) Process.Start("xdg-open", "\"" + url + "\"");
            else Process.Start(url);
        }
    }
}
