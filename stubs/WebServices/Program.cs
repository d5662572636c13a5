// Stand-in for the outside web services that the desktop program asks, none of which can be
// reached here: item pages (item.taobao.com), search pages (s.taobao.com), keyword suggestions
// (suggest.taobao.com) and the shop analytics API (api.linezing.com). The program reaches it
// through http_proxy with its own addresses unchanged. Every answer is computed from the request
// and a data file of the shop's items and keywords (shop.json beside this file, or the file
// named by SHOP_DATA); analytics figures for a date are derived from the data and that date.
// The analytics sign-in value (_s) is accepted whatever it is.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Web;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace WebServices
{
    public class Item
    {
        public string id, title, nick;
        public int weekday;          // delisting weekday, 1 = Monday ... 7 = Sunday
        public string time;          // delisting time of day, HH:mm
        public int deals, popularity;
        public double price;
    }

    public class Keyword
    {
        public string query;
        public int impression, click, deals;
    }

    public class Shop
    {
        public string shop;                                          // the own shop's seller nick
        public Dictionary<string, int> sources = new Dictionary<string, int>();  // daily landing views per traffic source
        public Dictionary<string, int> regions = new Dictionary<string, int>();  // daily views per province number
        public List<Item> items = new List<Item>();
        public List<Keyword> keywords = new List<Keyword>();
    }

    public static class Program
    {
        public const int PageSize = 44;
        static Shop shop;

        public static void Main(string[] args)
        {
            string port = args.Length > 0 ? args[0] : "8888";
            string data = Environment.GetEnvironmentVariable("SHOP_DATA");
            if (string.IsNullOrEmpty(data))
                data = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "shop.json");
            shop = JsonConvert.DeserializeObject<Shop>(File.ReadAllText(data));
            var listener = new HttpListener();
            listener.Prefixes.Add("http://*:" + port + "/");
            listener.Start();
            Console.WriteLine("Web services stand-in on port " + port + ", data " + data);
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                try { Answer(context); }
                catch (Exception ex) { Console.WriteLine(ex); }
            }
        }

        static void Answer(HttpListenerContext context)
        {
            string raw = context.Request.RawUrl;
            // A proxied request carries the full original address in RawUrl, so the target host is
            // read from it; a direct request falls back to the Host header to rebuild the address.
            Uri url = raw.StartsWith("http://") ? new Uri(raw) : new Uri("http://" + context.Request.Headers["Host"] + raw);
            NameValueCollection query = HttpUtility.ParseQueryString(url.Query, Encoding.UTF8);
            string body = Route(url.Host, url.AbsolutePath, query, DateTime.Now);
            context.Response.StatusCode = body == null ? 404 : 200;
            byte[] bytes = Encoding.UTF8.GetBytes(body ?? "not found");
            context.Response.ContentType = body != null && body.StartsWith("<") ? "text/html; charset=utf-8" : "application/json; charset=utf-8";
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
        }

        /// <summary>The answer to one request, or null for an address the services do not have.</summary>
        public static string Route(string host, string path, NameValueCollection q, DateTime now)
        {
            if (host == "item.taobao.com" && path == "/item.htm")
                return ItemPage(q["id"], now);
            if (host == "s.taobao.com" && path == "/search")
                return SearchPage(q["q"] ?? "", q["sort"], int.Parse(q["s"] ?? "0"));
            if (host == "suggest.taobao.com" && path == "/sug")
                return Suggestions(q["q"] ?? "");
            if (host == "api.linezing.com" && path == "/=/view/standard/search/itemkey")
                return ItemKeywords(q["item"], DateTime.Parse(q["date"]));
            if (host != "api.linezing.com" || q["days"] == null)
                return null;
            string[] days = q["days"].Split(new[] { ".." }, StringSplitOptions.None);
            DateTime from = DateTime.Parse(days[0]), to = DateTime.Parse(days[1]);
            switch (path)
            {
                case "/=/view/shopsrc/type/percent": return ShopSources(from);
                case "/=/view/locflow/type/trend": return RegionTrend(q["province"], from, to);
                case "/=/view/keyflow/type/percent": return KeywordFlow(from);
                case "/=/view/itemflow/type/ntop": return TopItems(from, int.Parse(q["num"] ?? "15"));
                case "/=/view/itemsrcflow/type/percent": return ItemSources(q["item"], from);
                case "/=/view/itemsell/type/percent": return ItemSales(from, to);
            }
            return null;
        }

        static Item Find(string id)
        {
            return shop.items.FirstOrDefault(i => i.id == id);
        }

        /// <summary>The item's next delisting time at or after now.</summary>
        public static DateTime NextDelisting(Item item, DateTime now)
        {
            TimeSpan at = TimeSpan.Parse(item.time);
            int today = now.DayOfWeek == DayOfWeek.Sunday ? 7 : (int)now.DayOfWeek;
            // Weekdays count Monday as 1 and Sunday as 7, matching Item.weekday. Example: now
            // Wednesday 10:00 (today 3) and item weekday 1 at 09:00 give (1-3+7)%7 = 5 days ahead,
            // Monday 09:00; an item due Wednesday 09:00 lands before now, so a week is added.
            DateTime next = now.Date.AddDays((item.weekday - today + 7) % 7) + at;
            return next < now ? next.AddDays(7) : next;
        }

        static string ItemPage(string id, DateTime now)
        {
            Item item = Find(id);
            if (item == null)
                return "<html><head><title>淘宝网 - 淘！我喜欢</title></head><body></body></html>";
            long ends = new DateTimeOffset(NextDelisting(item, now)).ToUnixTimeMilliseconds();
            return "<html><head><title>" + HttpUtility.HtmlEncode(item.title) + "-淘宝网</title></head><body>" +
                "<div class=\"seller\" data-nick=\"" + HttpUtility.UrlEncode(item.nick) + "\" data-role=\"seller\"></div>" +
                "<div class=\"tb-countdown\" data-url=\"timer?ends=" + ends + "\"></div></body></html>";
        }

        /// <summary>Items whose title holds every word of the query, most popular or most sold first.</summary>
        public static List<Item> Search(string q, string sort)
        {
            string[] words = q.Split(new[] { ' ', '+' }, StringSplitOptions.RemoveEmptyEntries);
            // An empty query matches nothing rather than everything, and each word must appear in
            // the title as a case-sensitive substring.
            var found = shop.items.Where(i => words.Length > 0 && words.All(w => i.title.Contains(w)));
            return (sort == "sale-desc" ? found.OrderByDescending(i => i.deals) : found.OrderByDescending(i => i.popularity)).ToList();
        }

        static string Escape(string text)
        {
            return string.Concat(text.Select(c => c < 128 ? c.ToString() : "\\u" + ((int)c).ToString("x4")));
        }

        static string SearchPage(string q, string sort, int offset)
        {
            // The s parameter is a result offset, not a page number: s=44 gives the second page of
            // 44 items.
            List<Item> page = Search(q, sort).Skip(offset).Take(PageSize).ToList();
            var html = new StringBuilder("<html><head><title>" + HttpUtility.HtmlEncode(q) + "-淘宝搜索</title></head><body><script>g_page_config = {\"auctions\":[");
            html.Append(string.Join(",", page.Select(i => "{\"nid\":\"" + i.id + "\"}")));
            html.Append("],\"details\":[");
            html.Append(string.Join(",", page.Select(i => "{\"title\":\"" + Escape(i.title) + "\",\"view_sales\":\"" + i.deals + Escape("人付款") + "\"}")));
            html.Append("]};</script></body></html>");
            return html.ToString();
        }

        static string Suggestions(string q)
        {
            var result = shop.keywords.Where(k => k.query != q && q != "" && k.query.Contains(q))
                .OrderByDescending(k => k.impression)
                .Select(k => new JArray(k.query, k.impression.ToString()));
            return new JObject(new JProperty("result", new JArray(result))).ToString(Formatting.None);
        }

        /// <summary>A figure for one date: the data's value times a factor between 0.6 and 1.4 that
        /// depends on the date and on what is counted, so different dates give different figures.</summary>
        public static int OnDate(int value, DateTime date, string what)
        {
            int seed = what.Aggregate(17, (h, c) => unchecked(h * 31 + c));
            int day = (int)(date.Date - new DateTime(2000, 1, 1)).TotalDays;
            // The day count and the hashed label pick a residue from 0 to 80, so the factor runs
            // from 0.60 to 1.40 in steps of 0.01; the second modulo keeps the residue non-negative
            // when the seed has overflowed to a negative number. Example: value 100 with residue
            // 40 gives factor 1.00 and 100.
            double factor = 0.6 + (((day * 37 + seed) % 81 + 81) % 81) / 100.0;
            return (int)Math.Round(value * factor);
        }

        static IEnumerable<Item> OwnItems()
        {
            return shop.items.Where(i => i.nick == shop.shop);
        }

        static int ItemViews(Item item, DateTime date)
        {
            return OnDate(item.popularity, date, item.id + "uv");
        }

        static string Array(IEnumerable<JObject> rows)
        {
            return new JArray(rows).ToString(Formatting.None);
        }

        /// <summary>The shop's landing views per source, in two groups (inside and outside the site).</summary>
        static string ShopSources(DateTime date)
        {
            return Array(shop.sources.GroupBy(s => s.Key == "淘宝站外其他").Select(g => new JObject(
                new JProperty("name", g.Key ? "站外" : "站内"),
                new JProperty("children", new JArray(g.Select(s => new JObject(
                    new JProperty("src_name", s.Key),
                    new JProperty("landing_pv_times", OnDate(s.Value, date, s.Key)))))))));
        }

        /// <summary>One province's views and visitors for each day of the range, oldest first.</summary>
        static string RegionTrend(string province, DateTime from, DateTime to)
        {
            int views;
            var rows = new List<JObject>();
            if (province != null && shop.regions.TryGetValue(province, out views))
                for (DateTime day = from; day <= to; day = day.AddDays(1))
                {
                    int pv = OnDate(views, day, "region" + province);
                    rows.Add(new JObject(new JProperty("day", day.ToString("yyyy-MM-dd")),
                        new JProperty("pv_times", pv), new JProperty("uv_times", pv * 2 / 3)));
                }
            return Array(rows);
        }

        /// <summary>The shop's search keywords for a day, between a leading total row and a trailing remainder row.</summary>
        static string KeywordFlow(DateTime date)
        {
            var rows = shop.keywords.Select(k =>
            {
                int pv = Math.Max(1, OnDate(k.click, date, k.query + "pv"));
                return new JObject(new JProperty("keyword", k.query), new JProperty("pv_times", pv),
                    new JProperty("total_page", pv + OnDate(k.click, date, k.query + "page")),
                    new JProperty("ss_times", pv), new JProperty("ss2_times", Math.Min(pv, OnDate(k.deals, date, k.query + "deals"))));
            }).ToList();
            Func<string, JObject> sum = name => new JObject(new JProperty("keyword", name),
                new[] { "pv_times", "total_page", "ss_times", "ss2_times" }.Select(f => new JProperty(f, rows.Sum(r => (int)r[f]))));
            rows.Insert(0, sum("全部"));
            // The remainder row is fixed at zero except ss_times 1, and it is added after the sum,
            // so the leading total does not count it.
            rows.Add(new JObject(new JProperty("keyword", "其他"), new JProperty("pv_times", 0), new JProperty("total_page", 0), new JProperty("ss_times", 1), new JProperty("ss2_times", 0)));
            return Array(rows);
        }

        /// <summary>The own shop's most visited items of a day.</summary>
        static string TopItems(DateTime date, int count)
        {
            return Array(OwnItems().OrderByDescending(i => ItemViews(i, date)).Take(count).Select(i => new JObject(
                new JProperty("url_index", i.id), new JProperty("title", i.title), new JProperty("uv", ItemViews(i, date)))));
        }

        /// <summary>One item's landing views per on-site source: the shop's figures in the item's share of views, then a total row.</summary>
        static string ItemSources(string id, DateTime date)
        {
            Item item = Find(id);
            var rows = new List<JObject>();
            if (item != null && item.nick == shop.shop)
            {
                double share = (double)item.popularity / Math.Max(1, OwnItems().Sum(i => i.popularity));
                rows.AddRange(shop.sources.Where(s => s.Key != "淘宝站外其他").Select(s => new JObject(new JProperty("name", s.Key),
                    new JProperty("landing_pv_times", OnDate((int)(s.Value * share), date, s.Key + id)))));
                rows.Add(new JObject(new JProperty("name", "合计"), new JProperty("landing_pv_times", rows.Sum(r => (int)r["landing_pv_times"]))));
            }
            return Array(rows);
        }

        /// <summary>The own items' views and conversion over a range of days, most viewed first.</summary>
        static string ItemSales(DateTime from, DateTime to)
        {
            var rows = OwnItems().Select(i =>
            {
                int views = 0;
                for (DateTime day = from; day <= to; day = day.AddDays(1))
                    views += ItemViews(i, day);
                return new JObject(new JProperty("aucid", i.id), new JProperty("ipv", views),
                    new JProperty("roc", Math.Round(views == 0 ? 0 : 100.0 * i.deals / views, 2) + "%"), new JProperty("aucname", i.title));
            }).OrderByDescending(r => (int)r["ipv"]);
            return new JObject(new JProperty("list", new JArray(rows))).ToString(Formatting.None);
        }

        static string ItemKeywords(string id, DateTime date)
        {
            Item item = Find(id);
            var list = new JArray();
            if (item != null)
                foreach (Keyword k in shop.keywords)
                {
                    // A keyword is listed for the item only if the popularity-ordered search for
                    // that keyword finds the item; rank is its 1-based place in those results, and
                    // IndexOf's -1 becomes 0, which skips the keyword.
                    int rank = Search(k.query, "renqi-desc").IndexOf(item) + 1;
                    if (rank == 0)
                        continue;
                    int impression = OnDate(k.impression, date, k.query + id);
                    int click = Math.Min(impression, OnDate(k.click, date, k.query + id + "click"));
                    // uv is at least 1, so the divisions by uv below never divide by zero.
                    int uv = Math.Max(1, click * 9 / 10);
                    int pv = click + click / 4;
                    int winners = Math.Min(uv, OnDate(k.deals, date, k.query + id + "deals"));
                    list.Add(new JObject(
                        new JProperty("query", k.query),
                        new JProperty("avg_search_rank", rank),
                        new JProperty("impression", impression),
                        new JProperty("click", click),
                        new JProperty("click_rate", Math.Round(impression == 0 ? 0 : 100.0 * click / impression, 2) + "%"),
                        new JProperty("landing_pv", pv),
                        new JProperty("uv", uv),
                        new JProperty("avg_session_pv", Math.Round((double)pv / uv, 2)),
                        new JProperty("bounce_rate", Math.Round(100.0 * (uv - winners) / uv / 2, 2) + "%"),
                        new JProperty("direct_alipay_winner_num", winners),
                        new JProperty("direct_alipay_auction_num", winners + winners / 3),
                        new JProperty("direct_alipay_trade_amt", Math.Round((winners + winners / 3) * item.price, 2)),
                        new JProperty("direct_alipay_convert", Math.Round(100.0 * winners / uv, 2) + "%")));
                }
            return new JObject(new JProperty("list", list)).ToString(Formatting.None);
        }
    }
}
