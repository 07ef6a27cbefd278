<%@ Page Inherits="ECMS.Web._default" %>
<ecms:siteheader ID="siteheader1" runat="server" />
<h1>Welcome</h1>
<p>We build and host company web sites.</p>
<ecms:sitefooter ID="sitefooter1" runat="server" />
