namespace ECMS.Web
{
    public partial class siteheader : System.Web.UI.UserControl
    {
    }
}
