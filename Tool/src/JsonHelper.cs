/*
 * Posts form-encoded values to the web API and parses the reply as a JSON object. The endpoint is
 * ApiUrl followed by the PostType member name, and the reply is decoded as UTF-8.
 */
using System.Collections.Specialized;
using System.Net;
using System.Text;
using Newtonsoft.Json.Linq;

namespace Tool
{
    /// <summary>
    /// 网站接口名称，即接口地址的最后一段
    /// </summary>
    public enum PostType
    {
        GetLogin, GetUser, GetUserMyPoint, GetTypeList, dmax_Symbol, dmax_newSymbol, dmax_Download
    }

    public class JsonHelper
    {
        public const string ApiUrl = "http://api.modelhub.example/MaxScript/";

        /// <summary>
        /// 以表单方式POST到接口，返回解析后的JSON
        /// </summary>
        public static JObject DoesPost(PostType type, NameValueCollection values)
        {
            using (WebClient wc = new WebClient())
            {
                // For example, PostType.GetUser posts to ApiUrl + "GetUser". Network failures
                // (WebException) and replies that are not a JSON object (thrown by JObject.Parse)
                // are not caught here.
                byte[] reply = wc.UploadValues(ApiUrl + type.ToString(), "POST", values);
                return JObject.Parse(Encoding.UTF8.GetString(reply));
            }
        }
    }
}
