/*
 * On the first request, reads the kw query value, cleans it, and fills ArticleList with articles
 * whose title contains it and VideoList with videos whose name contains it.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls; 
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using ECMS.Core.Common;
using ECMS.Core.Factory;

namespace ECMS.Web
{
    public partial class search : System.Web.UI.Page
    {
        protected siteheader siteheader1;
        protected sitefooter sitefooter1;

        public DataTable VideoList;
        public DataTable ArticleList;

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!Page.IsPostBack)
            {
                LoadSearchData();
            }
        }

        /// <summary>
        /// 搜索并显示搜索结果
        /// </summary>
        private void LoadSearchData()
        {
            //URL解码/ HTML解码/ 检测参数是否有不正常字符
            var keywords = Server.UrlDecode(HYRequest.GetQueryString("kw").Trim());

            keywords = HtmlHelper.Html2Text(keywords, false);

            // Removing % and the other characters means the only wildcards in the pattern are the
            // two added below, so kw "a-b%" becomes "ab" and is matched as "%ab%".
            keywords = keywords.Replace("'", "").Replace("%", "").Replace("*", "")
                .Replace("$", "").Replace("$", "").Replace("^", "").Replace("+", "")
                .Replace("-", "").Replace("`", "");

            // The keyword goes in as the @kw parameter rather than being joined into the condition
            // text.
            ArticleList = ArticleFactory.GetList(20, " title like @kw ", "%" + keywords + "%");
            VideoList = VideoFactory.GetList(" videoname like @kw ", "%" + keywords + "%");
        }
    }
}
