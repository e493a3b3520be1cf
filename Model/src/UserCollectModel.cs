/*
 * A user's favorited effect-image entry, which the JObject constructor fills from JSON fields.
 */
using System;
using Newtonsoft.Json.Linq;


namespace Model
{
    /// <summary>
    /// 用户收藏的效果图
    /// </summary>
    public class UserCollectModel : OlMaxFile
    {
        public UserCollectModel()
        { }

        /// <summary>
        /// 根据请求的JSon数据构建
        /// </summary>
        /// <param name="data"></param>
        public UserCollectModel(JObject data)
        {
            this.XYID = int.Parse(data.GetValue("manual_id").ToString());
            this.Name = (data.GetValue("title").ToString());
            this.Thumb = (data.GetValue("img").ToString());
            this.Mid = int.Parse(data.GetValue("mid").ToString());
            // The text prefix is removed before int.Parse. A missing field or a non-numeric value
            // throws.
            this.Version = int.Parse(data.GetValue("max_id").ToString().Replace("3dmax ",""));
        }
    }
}
