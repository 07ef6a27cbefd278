/*
 * On the first request, loads the video named by videoid, splits its videos text into one entry
 * per line for VideoUrls, reads the videoindex query value into VideoIndex, and adds one to the
 * video's hits. A missing video sends the browser to the site root.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls; 
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Collections.Generic;
using ECMS.Core.Model;
using ECMS.Core.Factory;
using ECMS.Core.Common;
namespace ECMS.Web
{
    public partial class videoshow : System.Web.UI.Page
    {
        protected siteheader siteheader1;
        protected sitefooter sitefooter1;

        public Video VideoInfo;
        public List<string> VideoUrls;
        public int VideoIndex;

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!Page.IsPostBack)
            {
                var videoid = HYRequest.GetInt("videoid", 0);
                VideoInfo = VideoFactory.Get(videoid);
                if (VideoInfo == null)
                    Response.Redirect("/");

                var list = new List<string>();
                // VideoUrls is assigned only inside this branch, so it stays null when videos is
                // empty and must be checked before use.
                if (VideoInfo.videos.Length > 0)
                {
                    // RemoveEmptyEntries drops blank lines, so "a\r\n\r\nb" yields two entries.
                    var channelsArr = VideoInfo.videos.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
                    foreach (var item in channelsArr)
                    {
                        list.Add(item);
                    }

                    VideoUrls = list;
                }

                VideoIndex = HYRequest.GetInt("videoindex", 0);

                VideoFactory.UpdateHits(videoid);
            }
        }
    }
}
