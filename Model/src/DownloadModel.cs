using System;
using System.IO;
using System.Net;

namespace Model
{
    /// <summary>
    /// Holds the per-download request, response, streams and buffer together, so one object can be
    /// passed through asynchronous callbacks; nothing here opens or disposes the streams.
    /// </summary>
    public class DownloadModel
    {
        /// <summary>
        /// 已经下载大小
        /// </summary>
        public long DownloadSize { get; set; }
        /// <summary>
        /// 文件大小
        /// </summary>
        public long FileSize { get; set; }
        /// <summary>
        /// 缓冲区大小
        /// </summary>
        public int BUFFER_SIZE { get; set; }
        /// <summary>
        /// 缓存区
        /// </summary>
        public Byte[] BufferRead { get; set; }
        /// <summary>
        /// 保存路径
        /// </summary>
        public string SavePath { get; set; }
        /// <summary>
        /// 请求
        /// </summary>
        public HttpWebRequest Request { get; set; }
        /// <summary>
        /// 响应
        /// </summary>
        public HttpWebResponse Response { get; set; }
        /// <summary>
        /// 网络流
        /// </summary>
        public Stream ResponseStream { get; set; }
        /// <summary>
        /// 文件流
        /// </summary>
        public FileStream FileStream { get; set; }
    }
}
