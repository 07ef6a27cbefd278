<%@ Page Inherits="ECMS.Web.posttips" %>
<ecms:siteheader ID="siteheader1" runat="server" />
<p><%= Tips %></p>
<ecms:sitefooter ID="sitefooter1" runat="server" />
