/*
 * On the first request, picks a status message from the tip query value: a notice that a posted
 * message succeeded or that the verification code was wrong, each linking back to contact.aspx.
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

namespace ECMS.Web
{
    public partial class posttips : System.Web.UI.Page
    {
        protected siteheader siteheader1;
        protected sitefooter sitefooter1;

        /// <summary>
        /// Holds ready-made HTML rather than plain text and stays an empty string for a missing or
        /// unknown tip value.
        /// </summary>
        private string _Tips = string.Empty;

        public string Tips
        {
            get { return _Tips; }
            set { _Tips = value; }
        }
 
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!Page.IsPostBack)
            {
                var s = HYRequest.GetString("tip");
                if (s == "postmessagesuccess")
                {
                    Tips = "<a href='contact.aspx' style='color:red;font-size:12pt'><strong>您的留言已成功发布，感谢您的支持！点此查看留言</strong></a>";
                }
                else if (s == "postmessagevcode")
                {
                    Tips = "<a href='contact.aspx' style='color:red;font-size:12pt'><strong>您输入的验证码不正确，请重新输入，点此返回</strong></a>";
                }
            }
        }
    }
}
