using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using MimeKit;

namespace DravoNex.renveTra.HR.API
{
    /// <summary>
    /// The visible text of a saved web page (.htm/.html, or .mht whose HTML part is taken), for
    /// HtmlReader where the browser control has no document engine: scripts, styles and tags are
    /// dropped, block ends become line breaks and entities are decoded. The charset comes from a
    /// byte order mark or the page's meta tag, else GB2312 (code page 936) as TxtReader assumes.
    /// </summary>
    public static class HtmlTextExtractor
    {
        public static string ReadText(string filePath)
        {
            return ToText(ReadHtml(filePath));
        }

        public static string ReadHtml(string filePath)
        {
            if (Path.GetExtension(filePath).Equals(".mht", StringComparison.OrdinalIgnoreCase))
            {
                using (var stream = File.OpenRead(filePath))
                {
                    var message = MimeMessage.Load(stream);
                    if (message.HtmlBody != null)
                    {
                        return message.HtmlBody;
                    }
                    var part = message.BodyParts.OfType<TextPart>().FirstOrDefault(p => p.IsHtml);
                    return part != null ? part.Text : message.TextBody ?? string.Empty;
                }
            }
            byte[] data = File.ReadAllBytes(filePath);
            Encoding encoding = Encoding.GetEncoding(936);
            string ascii = Encoding.ASCII.GetString(data, 0, Math.Min(data.Length, 4096));
            Match charset = Regex.Match(ascii, @"charset\s*=\s*[""']?([\w-]+)", RegexOptions.IgnoreCase);
            if (charset.Success)
            {
                try
                {
                    encoding = Encoding.GetEncoding(charset.Groups[1].Value);
                }
                catch (ArgumentException)
                {
                }
            }
            using (var reader = new StreamReader(new MemoryStream(data), encoding, true))
            {
                return reader.ReadToEnd();
            }
        }

        public static string ToText(string html)
        {
            if (string.IsNullOrEmpty(html))
            {
                return string.Empty;
            }
            string text = Regex.Replace(html, @"<(script|style|head)\b[^>]*>.*?</\1\s*>", " ", RegexOptions.Singleline | RegexOptions.IgnoreCase);
            text = Regex.Replace(text, @"<!--.*?-->", " ", RegexOptions.Singleline);
            text = Regex.Replace(text, @"<(br|/p|/div|/tr|/li|/h[1-6]|/table)\b[^>]*>", "\r\n", RegexOptions.IgnoreCase);
            text = Regex.Replace(text, @"</t[dh]\s*>", "\t", RegexOptions.IgnoreCase);
            text = Regex.Replace(text, @"<[^>]+>", string.Empty);
            text = WebUtility.HtmlDecode(text).Replace('\u00a0', ' ');
            text = Regex.Replace(text, @"[ \t]+(\r\n)", "$1");
            text = Regex.Replace(text, @"(\r\n\s*){3,}", "\r\n\r\n");
            return text.Trim();
        }
    }
}
