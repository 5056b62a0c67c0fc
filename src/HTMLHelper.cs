using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using DevExpress.XtraRichEdit;

namespace MITETOR
{
    /// <summary>Turns the descriptions (rich text or plain text) into the plain HTML a web portal takes.</summary>
    public static class HTMLHelper
    {
        /// <summary>The text as HTML: rich text is converted, plain text is encoded with its line breaks kept.</summary>
        public static string getHTMLForLiteralUse(string text)
        {
            if (string.IsNullOrEmpty(text)) return string.Empty;
            if (text.TrimStart().StartsWith(@"{\rtf"))
            {
                using (var server = new RichEditDocumentServer { RtfText = text })
                {
                    return server.HtmlText;
                }
            }
            return WebUtility.HtmlEncode(text).Replace("\r\n", "\n").Replace("\n", "<br />");
        }

        /// <summary>
        /// The body of the HTML (rich text is converted first) with only the markup of
        /// <see cref="webMarkUpItems"/>: other tags, their attributes (but a link's href), styles
        /// and scripts are dropped, their text is kept.
        /// </summary>
        public static string htmlParser(string html)
        {
            if (string.IsNullOrEmpty(html)) return string.Empty;
            if (html.TrimStart().StartsWith(@"{\rtf")) html = getHTMLForLiteralUse(html);
            Match body = Regex.Match(html, @"<body[^>]*>(.*)</body>", RegexOptions.Singleline | RegexOptions.IgnoreCase);
            if (body.Success) html = body.Groups[1].Value;
            html = Regex.Replace(html, @"<(script|style|head)[^>]*>.*?</\1>", string.Empty, RegexOptions.Singleline | RegexOptions.IgnoreCase);
            html = Regex.Replace(html, @"<!--.*?-->", string.Empty, RegexOptions.Singleline);
            var erlaubt = webMarkUpItems.markUpItems.SelectMany(m => Regex.Matches(m, @"<(\w+)").Cast<Match>().Select(t => t.Groups[1].Value.ToLowerInvariant())).ToList();
            return Regex.Replace(html, @"<(/?)(\w+)([^>]*)>", tag =>
            {
                string name = tag.Groups[2].Value.ToLowerInvariant();
                if (!erlaubt.Contains(name)) return string.Empty;
                if (tag.Groups[1].Value.Length > 0) return "</" + name + ">";
                if (name == "br") return "<br />";
                Match href = Regex.Match(tag.Groups[3].Value, "href\\s*=\\s*(\"[^\"]*\"|'[^']*')", RegexOptions.IgnoreCase);
                return name == "a" && href.Success ? "<a href=" + href.Groups[1].Value + ">" : "<" + name + ">";
            }).Trim();
        }
    }
}
