<%@ Page Inherits="ECMS.Web.articleshow" %>
<ecms:siteheader ID="siteheader1" runat="server" />
<h1><%: ArticleInfo.title %></h1>
<div><%= ArticleInfo.content %></div>
<p>Hits: <%= ArticleInfo.hits %></p>
<ecms:sitefooter ID="sitefooter1" runat="server" />
