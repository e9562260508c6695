// Replacement for the wiki portal server that the program's settings name: a small HTTP server on
// 127.0.0.1 whose port is its only argument. It serves the home page, the help page, the articles
// (text files in portal/articles beside it) at /wiki/index.php/<Name>, and the search at
// /search/q?<text>&<word>=<count>,<msec>&... . Every page carries the script that the program calls:
// its words are spans with ids word:N and its paragraphs have ids segment:N.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Web.Script.Serialization;

namespace Portal
{
    class Article
    {
        public string Name;
        public string Title;
        public string[] Paragraphs;
        public string[] Words;
    }

    class Program
    {
        const string SCRIPT = @"
function elementAt(x, y, prefix) {
    for (var e = document.elementFromPoint(x, y); e; e = e.parentElement)
        if (e.id.indexOf(prefix) == 0) return e.id;
    return null;
}
function getWindowWordId(x, y) { return elementAt(x, y, 'word:'); }
function getWindowSegmentId(x, y) { return elementAt(x, y, 'segment:'); }
function getWord(id) { var e = document.getElementById(id); return e ? e.textContent : ''; }
function highlightWord(id) { var e = document.getElementById(id); if (e) e.className = 'hl'; }
function resetHighlights() {
    var marked = document.querySelectorAll('.hl');
    for (var i = 0; i < marked.length; i++) marked[i].className = '';
}
";
        const string RESULT_SCRIPT = @"
function resultCount() { return results.length; }
function resultPage(i) { return results[i].page; }
function resultTitle(i) { return results[i].title; }
function resultDescription(i) { return results[i].description; }
";

        static List<Article> articles = new List<Article>();
        static string help;

        static void Main(string[] args)
        {
            string data = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "portal");
            help = File.ReadAllText(Path.Combine(data, "help.txt"));
            foreach (string file in Directory.GetFiles(Path.Combine(data, "articles"), "*.txt").OrderBy(f => f))
            {
                Article article = new Article();
                article.Name = Path.GetFileNameWithoutExtension(file);
                article.Title = article.Name.Replace('_', ' ');
                article.Paragraphs = Paragraphs(File.ReadAllText(file));
                article.Words = Words(article.Title + " " + File.ReadAllText(file));
                articles.Add(article);
            }

            HttpListener listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + int.Parse(args[0]) + "/");
            listener.Start();
            Console.WriteLine("portal listening on port " + args[0]);
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                int status = 200;
                string page = Answer(context.Request.RawUrl, ref status);
                byte[] body = Encoding.UTF8.GetBytes(page);
                context.Response.StatusCode = status;
                context.Response.ContentType = "text/html; charset=utf-8";
                context.Response.ContentLength64 = body.Length;
                context.Response.OutputStream.Write(body, 0, body.Length);
                context.Response.Close();
            }
        }

        static string Answer(string url, ref int status)
        {
            const string WIKI = "/wiki/index.php/", SEARCH = "/search/q";
            if (url == "/")
            {
                string titles = string.Join(", ", articles.Select(a => a.Title)) + ".";
                return Page("Welcome", new string[] { "Welcome to the reading portal. Read an article, and the words you look at help you search.", "Articles: " + titles }, "");
            }
            if (url == "/help.html")
                return Page("Help", Paragraphs(help), "");
            if (url.StartsWith(WIKI))
            {
                string name = WebUtility.UrlDecode(url.Substring(WIKI.Length));
                Article article = articles.FirstOrDefault(a => a.Name == name);
                if (article != null)
                    return Page(article.Title, article.Paragraphs, "");
            }
            if (url == SEARCH || url.StartsWith(SEARCH + "?"))
                return Search(url.Length > SEARCH.Length ? url.Substring(SEARCH.Length + 1) : "");
            status = 404;
            return Page("Not found", new string[] { "There is no page at " + WebUtility.UrlDecode(url) + "." }, "");
        }

        /// <summary>
        /// The part before the first &amp; is the typed text; each later part is a gaze cue
        /// word=count,msec. An article scores 1 per occurrence of a typed term and count + msec / 1000
        /// per occurrence of a cue word.
        /// </summary>
        static string Search(string query)
        {
            string[] parts = query.Split('&');
            string text = WebUtility.UrlDecode(parts[0]);
            var weights = Words(text).Select(t => new KeyValuePair<string, double>(t, 1)).ToList();
            var cues = new List<string>();
            foreach (string part in parts.Skip(1))
            {
                Match cue = Regex.Match(WebUtility.UrlDecode(part), @"^(\w+)=(\d+),(\d+)$");
                if (!cue.Success)
                    continue;
                weights.Add(new KeyValuePair<string, double>(cue.Groups[1].Value.ToLowerInvariant(), int.Parse(cue.Groups[2].Value) + int.Parse(cue.Groups[3].Value) / 1000.0));
                cues.Add(cue.Groups[1].Value);
            }

            var results = articles
                .Select(a => new { article = a, score = weights.Sum(w => w.Value * a.Words.Count(word => word == w.Key)) })
                .Where(r => r.score > 0)
                .OrderByDescending(r => r.score).ThenBy(r => r.article.Title, StringComparer.Ordinal)
                .Select(r => new { page = r.article.Name, title = r.article.Title, description = Regex.Match(r.article.Paragraphs[0], @"^.*?[.!?](?=\s|$)").Value })
                .ToList();

            var paragraphs = new List<string>();
            paragraphs.Add("Results for " + (text.Trim().Length > 0 ? text.Trim() : "no typed words") + (cues.Count > 0 ? " with the cues " + string.Join(", ", cues) : "") + ": " + results.Count + ".");
            paragraphs.AddRange(results.Select(r => r.title + ": " + r.description));
            return Page("Search", paragraphs, "var results = " + new JavaScriptSerializer().Serialize(results) + ";" + RESULT_SCRIPT);
        }

        static string[] Paragraphs(string text)
        {
            return Regex.Split(text.Trim(), @"\r?\n\s*\r?\n");
        }

        static string[] Words(string text)
        {
            return Regex.Matches(text.ToLowerInvariant(), @"\w+").Cast<Match>().Select(m => m.Value).ToArray();
        }

        /// <summary>
        /// Wraps every word of the title and the paragraphs in its own span, numbered from 1 in page
        /// order.
        /// </summary>
        static string Page(string title, IEnumerable<string> paragraphs, string script)
        {
            int word = 0;
            MatchEvaluator span = m => m.Groups[1].Success ? "<span id=\"word:" + (++word) + "\">" + m.Value + "</span>" : WebUtility.HtmlEncode(m.Value);
            StringBuilder html = new StringBuilder();
            html.Append("<!DOCTYPE html><html><head><meta charset=\"utf-8\"><title>").Append(WebUtility.HtmlEncode(title));
            html.Append("</title><style>body { font: 16px/1.5 sans-serif; margin: 12px 20px; } h1 { font-size: 24px; margin: 4px 0; }");
            html.Append(" .hl { background: yellow; }</style><script>").Append(SCRIPT).Append(script).Append("</script></head><body>");
            html.Append("<h1>").Append(Regex.Replace(title, @"(\w+)|\W+", span)).Append("</h1>");
            int segment = 0;
            foreach (string paragraph in paragraphs)
                html.Append("<p id=\"segment:").Append(++segment).Append("\">").Append(Regex.Replace(paragraph, @"(\w+)|\W+", span)).Append("</p>");
            return html.Append("</body></html>").ToString();
        }
    }
}
