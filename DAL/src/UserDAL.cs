/*
 * Stores name/value options in the local SQLite Options table and calls the remote user service
 * for login, profile and points. The profile and point calls write their results into static
 * members of UserModel and return only status and info. The login calls return the reply's data in
 * an EcoMessage. Each database method opens its own SQLiteHelper on the path read at construction.
 */
using Model;
using Newtonsoft.Json.Linq;
using System.Collections.Specialized;
using System.Data;
using System.Data.SQLite;
using Tool;

namespace DAL
{
    public class UserDAL
    {
        private string DBPath;
        public UserDAL()
        {
            DBPath = AppConfig.DataPath;
        }

        /// <summary>
        /// Stores a name/value pair. INSERT OR REPLACE lets a write on an existing key replace that
        /// row instead of failing, and null arguments are stored as empty strings.
        /// </summary>
        public void SetConfig(string name, string value)
        {
            SQLiteHelper sql = new SQLiteHelper();
            sql.strConn = string.Format("Data Source={0}", DBPath);
            string Rsql = "INSERT OR REPLACE INTO 'Options' (Name,Value) values(@name,@value)";
            SQLiteParameter[] parameters = new SQLiteParameter[] {
                new SQLiteParameter("@name", name ?? string.Empty),
                new SQLiteParameter("@value", value ?? string.Empty)
            };
            sql.ExecuteNonQuery(Rsql, parameters);
        }

        /// <summary>
        /// Returns a table with one Value column, which has no rows when the name was never set.
        /// </summary>
        public DataTable GetConfig(string name)
        {
            SQLiteHelper sql = new SQLiteHelper();
            sql.strConn = string.Format("Data Source={0}", DBPath);
            string Rsql = "SELECT Value FROM 'Options' WHERE Name = @name;";
            return sql.ExecuteReader(Rsql, new SQLiteParameter[] { new SQLiteParameter("@name", name ?? string.Empty) });
        }

        /// <summary>
        /// Reads a login reply already received as text. When data is an object, its dmax_code
        /// becomes the message data; otherwise the text of data itself is kept.
        /// </summary>
        public EcoMessage UserLogin(string jsonstr)
        {
            EcoMessage message = new EcoMessage();
            JObject jobject = JObject.Parse(jsonstr);  
            message.status = jobject.Value<int>("status");
            message.info = jobject.Value<string>("info");
            JToken jtoken = jobject["data"];
            // HasValues is true only for a token with children, such as an object, so a plain
            // string in data takes the else branch.
            if (jtoken.HasValues)
            {
                message.data = jtoken.Value<string>("dmax_code");
            }else{
                message.data = jtoken.ToString();
            }
            return message;
        }

        /// <summary>
        /// Posts the credentials and copies status, info and data straight from the reply.
        /// </summary>
        public EcoMessage UserLogin(string email, string password)
        {
            EcoMessage message = new EcoMessage();
            NameValueCollection values = new NameValueCollection();
            values.Add("email", email);
            values.Add("password", password);
            JObject jobject = JsonHelper.DoesPost(PostType.GetLogin, values);
            message.status = jobject.Value<int>("status");
            message.info = jobject.Value<string>("info");
            message.data = jobject.Value<string>("data");
            return message;
        }

        /// <summary>
        /// On status 1, replaces the user profile held in UserModel. The returned message carries
        /// status and info but leaves data unset.
        /// </summary>
        public EcoMessage GetUserInfo(string UserCode)
        {
            NameValueCollection values = new NameValueCollection();
            values.Add("dmax_code", UserCode);
            JObject jobject = JsonHelper.DoesPost(PostType.GetUser, values);
            if (jobject.Value<int>("status") == 1)
            {
                JObject data = jobject.Value<JObject>("data");
                JToken download = data.GetValue("my_download");
                JToken favorite = data.GetValue("my_favorite");
                UserModel.Download.Clear();
                UserModel.Favorite.Clear();
                foreach (JObject item in download)
                {
                }
                foreach (JObject item in favorite)
                {
                }
                UserModel.UserID = data.Value<int>("user_id");
                UserModel.Name = data.Value<string>("nickname");
                UserModel.Point = data.Value<int>("point");
                UserModel.Figure = data.Value<string>("figureurl");
                UserModel.VipLevel = data.Value<int>("is_second_vip");
                // A nonzero is_second_vip makes the user VIP regardless of is_vip; for example,
                // is_second_vip 2 with is_vip false still gives IsVIP true.
                if (UserModel.VipLevel == 0)
                {
                    UserModel.IsVIP = data.Value<bool>("is_vip");
                }
                else
                {
                    UserModel.IsVIP = true;
                }
            }

            return new EcoMessage { status = jobject.Value<int>("status"), info = jobject.Value<string>("info")};
        }

        /// <summary>
        /// On status 1, updates the download counts in UserModel, and updates the point total only
        /// when the reply has a point field.
        /// </summary>
        public EcoMessage GetUserPoint(string UserCode)
        {
            NameValueCollection values = new NameValueCollection();
            values.Add("dmax_code", UserCode);
            JObject jobject = JsonHelper.DoesPost(PostType.GetUserMyPoint, values);
            if (jobject.Value<int>("status") == 1)
            {
                JObject data = jobject.Value<JObject>("data");
                if (data.GetValue("point") != null)
                {
                    UserModel.Point = data.Value<int>("point");
                }
                UserModel.DownloadCount = data.Value<int>("true_num");
                UserModel.DownloadNumber = data.Value<int>("ok_download_num");
            }
            return new EcoMessage { status = jobject.Value<int>("status"), info = jobject.Value<string>("info") };
        }
    }

    /// <summary>
    /// Reply shape shared by these calls; only the UserLogin overloads set data.
    /// </summary>
    public struct EcoMessage
    {
        public int status;
        public string info;
        public string data;
    }
}
