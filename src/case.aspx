<%@ Page Inherits="ECMS.Web._case" %>
<ecms:siteheader ID="siteheader1" runat="server" />
<h1>Cases</h1>
<p>Sites we have built for our customers.</p>
<ecms:sitefooter ID="sitefooter1" runat="server" />
