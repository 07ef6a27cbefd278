/*
 * Does for videos what the article factory does for articles: fetch one row by id, add one to its
 * hit count, or list rows matching a where clause.
 */
using System;
using System.Data;
using ECMS.Core.Model;

namespace ECMS.Core.Factory
{
    public class VideoFactory
    {
        public static Video Get(int videoid)
        {
            var rows = DbHelper.Query("select * from video where videoid=@value", videoid).Rows;
            if (rows.Count == 0)
                return null;
            // Convert.ToInt32 throws on a null hits value instead of giving zero.
            return new Video { videoid = videoid, videoname = rows[0]["videoname"].ToString(), videos = rows[0]["videos"].ToString(), hits = Convert.ToInt32(rows[0]["hits"]) };
        }

        public static void UpdateHits(int videoid)
        {
            DbHelper.Execute("update video set hits=hits+1 where videoid=@value", videoid);
        }

        public static DataTable GetList(string where, object kw)
        {
            // Null goes to @value here, so only @kw carries data into the where text.
            return DbHelper.Query("select * from video where " + where, null, kw);
        }
    }
}
