/*
 * Turns HTML into plain text by removing every tag and then decoding entities.
 */
using System.Text.RegularExpressions;
using System.Web;

namespace ECMS.Core.Common
{
    public class HtmlHelper
    {
        public static string Html2Text(string html, bool keepLineBreaks)
        {
            if (keepLineBreaks)
                html = Regex.Replace(html, @"<br\s*/?>|</p>", "\n", RegexOptions.IgnoreCase);
            return HttpUtility.HtmlDecode(Regex.Replace(html, "<[^>]*>", ""));
        }
    }
}
