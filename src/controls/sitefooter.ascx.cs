namespace ECMS.Web
{
    public partial class sitefooter : System.Web.UI.UserControl
    {
    }
}
