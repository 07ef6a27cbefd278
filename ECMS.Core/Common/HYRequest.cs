/*
 * Reads named request values from the current HTTP context, preferring the query string over the
 * form and returning an empty string instead of null.
 */
using System.Web;

namespace ECMS.Core.Common
{
    public class HYRequest
    {
        public static int GetInt(string name, int defValue)
        {
            int value;
            // Missing or non-numeric input, such as "abc", yields defValue.
            return int.TryParse(GetString(name), out value) ? value : defValue;
        }

        public static string GetString(string name)
        {
            return HttpContext.Current.Request.QueryString[name] ?? HttpContext.Current.Request.Form[name] ?? "";
        }

        public static string GetQueryString(string name)
        {
            return HttpContext.Current.Request.QueryString[name] ?? "";
        }
    }
}
