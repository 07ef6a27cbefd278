/*
 * Loads the article named by the articleid query value on the first request, sends the browser to
 * the site root when no article is found, and otherwise adds one to its hit count.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls; 
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using ECMS.Core.Factory;
using ECMS.Core.Common;
using ECMS.Core.Model;

namespace ECMS.Web
{
    public partial class articleshow : System.Web.UI.Page
    {
        protected siteheader siteheader1;
        protected sitefooter sitefooter1;

        public Article ArticleInfo;

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!Page.IsPostBack)
            {
                var articleid = HYRequest.GetInt("articleid", 0);
                
                ArticleInfo = ArticleFactory.Get(articleid);
                // Redirect with only a URL ends the response, so the hit update below runs only
                // for an article that exists.
                if (ArticleInfo==null)
                Response.Redirect("/");
                
                //记录点击率
                ArticleFactory.UpdateHits(articleid);
            }
        }
    }
}
