/*
 * Reads, counts views of and lists articles through DbHelper, which binds the passed value to
 * @value and kw to @kw.
 */
using System;
using System.Data;
using ECMS.Core.Model;

namespace ECMS.Core.Factory
{
    public class ArticleFactory
    {
        public static Article Get(int articleid)
        {
            var rows = DbHelper.Query("select * from article where articleid=@value", articleid).Rows;
            // Null tells the caller that no article has this id.
            if (rows.Count == 0)
                return null;
            // Only the first row is read, and the id passed in is reused rather than read back
            // from the row.
            return new Article { articleid = articleid, title = rows[0]["title"].ToString(), content = rows[0]["content"].ToString(), hits = Convert.ToInt32(rows[0]["hits"]) };
        }

        public static void UpdateHits(int articleid)
        {
            DbHelper.Execute("update article set hits=hits+1 where articleid=@value", articleid);
        }

        public static DataTable GetList(int top, string where, object kw)
        {
            // top becomes the limit through @value, while kw is bound to @kw for use inside the
            // caller's where text.
            return DbHelper.Query("select * from article where " + where + " order by articleid desc limit @value", top, kw);
        }
    }
}
