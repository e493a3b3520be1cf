// Stand-in for the resource site's web API: sign-in, user info and points, category lists, resource
// pages, search, download addresses (with points), access, feedback and the update check, plus the zip
// packages, thumbnails and avatars that its answers name. Every answer is computed from data.json and the
// request. Start: dotnet ApiServer.dll --urls http://127.0.0.1:PORT. Clients keep the site's addresses and
// use it as their HTTP proxy (http_proxy=http://127.0.0.1:PORT), so routes go by path only, any host.
using System.Buffers.Binary;
using System.IO.Compression;
using System.Text;
using System.Text.Json;

var json = new JsonSerializerOptions { IncludeFields = true };
var db = JsonSerializer.Deserialize<Data>(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "data.json")), json);
db.res = db.res.SelectMany(r => r.count > 0 ? Enumerable.Range(1, r.count).Select(r.Nth) : new[] { r }).ToList();
var nodes = db.models.SelectMany(g => g.sub.Prepend(g)).Concat(db.vray).ToList();
var codes = new Dictionary<string, User>();
const string Files = "http://api.modelhub.example/files/";

var app = WebApplication.CreateBuilder(args).Build();
app.MapMethods("/", new[] { "GET", "HEAD" }, () => "The resource site's web API (stand-in) is up.");

object Fail(string info) => new { status = 0, info, data = "" };
User Signed(string code) => codes.GetValueOrDefault(code);
bool Match(Res r, string mt) => mt == "3dmodel" ? r.kind != "vray" : r.kind == mt;
bool In(Res r, Node n) => r.sn == n.case_sn || n.sub.Any(c => c.case_sn == r.sn);
string CaseId(Res r) => nodes.First(n => n.case_sn == r.sn).case_id;
int Int(string s, int dflt) => int.TryParse(s, out var i) ? i : dflt;
object Item(Res r, int pages) => new { manual_id = r.id, manual_name = r.name, max_id = "3dmax " + r.ver,
    img = Files + "img/" + r.id + ".png", manual_keyword = r.kw, cost_credit = r.cost, total_page = pages };
object Page(List<Res> list, int page, int per)
{
    int pages = (int)Math.Ceiling(list.Count / (double)per);
    return page > Math.Max(pages, 1) ? Fail("没有找到资源") : new { status = 1, info = "ok", data = list.Skip((page - 1) * per).Take(per).Select(r => Item(r, pages)) };
}

// Each API call: form fields (or query) in, JSON or plain text out, one call at a time.
void Api(string name, Func<Func<string, string>, object> answer) =>
    app.MapMethods("/MaxScript/" + name, new[] { "GET", "POST" }, async (HttpRequest rq) =>
    {
        var form = rq.HasFormContentType ? await rq.ReadFormAsync() : null;
        string V(string k) => ((string)form?[k] ?? (string)rq.Query[k] ?? "").Trim();
        lock (db) { var o = answer(V); return o is string s ? Results.Text(s) : Results.Json(o, json); }
    });

Api("GetLogin", v =>
{
    var u = db.users.FirstOrDefault(x => string.Equals(x.email, v("email"), StringComparison.OrdinalIgnoreCase));
    if (u == null) return Fail("该邮箱尚未注册");
    if (u.password != v("password")) return Fail("密码错误");
    var code = Guid.NewGuid().ToString("N");
    codes[code] = u;
    return new { status = 1, info = "登录成功", data = code };
});
Api("GetUser", v => Signed(v("dmax_code")) is not { } u ? Fail("请先登录") : new { status = 1, info = "ok", data = new {
    u.user_id, u.nickname, u.point, figureurl = Files + "avatar/" + u.user_id + ".png", is_vip = u.vip > 0 ? 1 : 0,
    is_second_vip = u.vip > 1 ? u.vip : 0, my_download = new object[0], my_favorite = new object[0] } });
// The client shows ok_download_num under 剩余 (remaining today) and true_num under 上限 (the limit).
Api("GetUserMyPoint", v => Signed(v("dmax_code")) is not { } u ? Fail("请先登录") : new { status = 1, info = "ok",
    data = new { u.point, true_num = u.free_limit, ok_download_num = Math.Max(0, u.free_limit - u.free_used) } });
Api("GetTypeList", v =>
{
    string mt = v("model_type");
    if (mt is not ("3dmodel" or "pt-3dmodel" or "hd-3dmodel" or "vray")) return Fail("未知的资源类型");
    bool Has(Node n) => db.res.Any(r => Match(r, mt) && In(r, n));
    return new { status = 1, info = "ok", data = (mt == "vray" ? db.vray : db.models).Where(Has).Select(g => new {
        g.case_sn, g.case_name, g.case_id, sub = g.sub.Where(Has).Select(c => new { c.case_sn, c.case_name, c.case_id }) }) };
});
Api("dmax_Symbol", v =>
{
    string mt = v("model_type");
    var node = nodes.FirstOrDefault(n => n.case_sn == Int(v("case_sn"), 0) && db.vray.Contains(n) == (mt == "vray"));
    if (node == null) return Fail("分类不存在");
    return Page(db.res.Where(r => Match(r, mt) && In(r, node)).ToList(), Math.Max(1, Int(v("page"), 1)), Math.Max(1, Int(v("pageCount"), 60)));
});
Api("dmax_newSymbol", v =>
{
    string word = v("word"), mt = v("type") switch { "2" => "vray", "9" => "pt-3dmodel", "10" => "hd-3dmodel", _ => "3dmodel" };
    if (word == "") return Fail("请输入关键词");
    return Page(db.res.Where(r => Match(r, mt) && (r.name.Contains(word) || r.kw.Contains(word))).ToList(), 1, int.MaxValue);
});
Api("dmax_Download", v =>
{
    var u = Signed(v("dmax_code"));
    var r = db.res.FirstOrDefault(x => x.id == Int(v("manual_id"), 0));
    if (u == null) return Fail("请先登录");
    if (r == null) return Fail("资源不存在");
    if (r.cost > 0 && !u.paid.Contains(r.id))
    {
        if (v("isDownload") != "1") return new { status = 3, info = $"下载该资源需要扣除{r.cost}积分（现有{u.point}积分），是否继续？" };
        if (u.point < r.cost) return Fail($"积分不足：需要{r.cost}积分，现有{u.point}积分");
        u.point -= r.cost;
        u.paid.Add(r.id);
    }
    else if (r.cost == 0)
    {
        if (u.free_used >= u.free_limit) return Fail($"免费下载次数已用完（{u.free_limit}次）");
        u.free_used++;
    }
    return new { status = 1, info = "ok", data = new { max = Files + "zip/" + r.id + ".zip", case_id = CaseId(r) } };
});
Api("access", v => v("token") == "" || v("version") == "" ? "error: token and version are required" : "success");
Api("feedback", v => new[] { "feedback_title", "feedback_content", "user_id", "version", "token" }.FirstOrDefault(k => v(k) == "")
    is { } miss ? "error: " + miss + " is required" : "success");
Api("getScriptUpdateStatus", v => Version.TryParse(v("version_num"), out var have) && new Version(db.update.version_num) > have
    ? new { status = 1, data = db.update } : new { status = 0 });

app.MapGet("/files/img/{id:int}.png", (int id) => db.res.Any(r => r.id == id) ? Results.File(Png(id), "image/png") : Results.NotFound());
app.MapGet("/files/avatar/{id:int}.png", (int id) => db.users.Any(u => u.user_id == id) ? Results.File(Png(id * 7), "image/png") : Results.NotFound());
app.MapGet("/files/zip/{id:int}.zip", (int id) =>
{
    var r = db.res.FirstOrDefault(x => x.id == id);
    if (r == null) return Results.NotFound();
    string name = r.name.Replace("3d模型", "").Replace("vray材质", ""), tmp = Path.GetTempFileName();
    byte[] file;
    if (r.kind == "vray") file = Encoding.UTF8.GetBytes($"V-Ray material stand-in {r.id} {name}\n");
    else
    {
        MaxFileWriter.Write(tmp, (r.ver - 1998).ToString("0.00"), r.id * 4 + 8, r.id * 8 + 12);
        file = File.ReadAllBytes(tmp);
        File.Delete(tmp);
    }
    var ms = new MemoryStream();
    using (var zip = new ZipArchive(ms, ZipArchiveMode.Create, true))
    using (var s = zip.CreateEntry($"{name}/{name}{(r.kind == "vray" ? ".mat" : ".max")}").Open()) s.Write(file);
    return Results.File(ms.ToArray(), "application/zip");
});
app.Run();

// A 96x72 placeholder PNG: a flat colour from the seed with a lighter frame.
static byte[] Png(int seed)
{
    const int W = 96, H = 72;
    byte[] raw = new byte[H * (W * 3 + 1)], rgb = { (byte)(80 + seed * 53 % 150), (byte)(80 + seed * 29 % 150), (byte)(80 + seed * 71 % 150) };
    for (int y = 0; y < H; y++)
        for (int x = 0; x < W; x++)
            for (int c = 0; c < 3; c++)
                raw[y * (W * 3 + 1) + 1 + x * 3 + c] = x < 4 || y < 4 || x >= W - 4 || y >= H - 4 ? (byte)230 : rgb[c];
    var z = new MemoryStream();
    using (var zs = new ZLibStream(z, CompressionLevel.Optimal, true)) zs.Write(raw);
    var png = new MemoryStream();
    png.Write(new byte[] { 137, 80, 78, 71, 13, 10, 26, 10 });
    var ihdr = new byte[13];
    BinaryPrimitives.WriteInt32BigEndian(ihdr, W);
    BinaryPrimitives.WriteInt32BigEndian(ihdr.AsSpan(4), H);
    ihdr[8] = 8; ihdr[9] = 2;
    foreach (var (type, d) in new[] { ("IHDR", ihdr), ("IDAT", z.ToArray()), ("IEND", new byte[0]) })
    {
        byte[] td = Encoding.ASCII.GetBytes(type).Concat(d).ToArray(), n = new byte[4];
        uint crc = ~0u;
        foreach (byte b in td) { crc ^= b; for (int k = 0; k < 8; k++) crc = (crc >> 1) ^ (0xEDB88320 & (0u - (crc & 1))); }
        BinaryPrimitives.WriteInt32BigEndian(n, d.Length); png.Write(n);
        png.Write(td);
        BinaryPrimitives.WriteUInt32BigEndian(n, ~crc); png.Write(n);
    }
    return png.ToArray();
}

class Data { public Update update; public List<User> users; public List<Node> models, vray; public List<Res> res; }
class Update { public string version_num, version_des, date, version_date; }
class Node { public int case_sn; public string case_name, case_id; public List<Node> sub = new(); }
class User
{
    public int user_id, point, vip, free_limit, free_used; public string email, password, nickname;
    public HashSet<int> paid = new();
}
class Res
{
    public int id, sn, ver, cost, count; public string name, kind, kw;
    public Res Nth(int i) { var c = (Res)MemberwiseClone(); c.id += i - 1; c.name = string.Format(name, i); c.count = 0; return c; }
}
