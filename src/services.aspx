<%@ Page Inherits="ECMS.Web.services" %>
<ecms:siteheader ID="siteheader1" runat="server" />
<h1>Services</h1>
<p>Design, development and hosting of web sites.</p>
<ecms:sitefooter ID="sitefooter1" runat="server" />
