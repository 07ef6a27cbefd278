<%@ Page Inherits="ECMS.Web.search" ValidateRequest="false" %>
<ecms:siteheader ID="siteheader1" runat="server" />
<h1>Search</h1>
<% foreach (System.Data.DataRow row in ArticleList.Rows) { %><p><a href="articleshow.aspx?articleid=<%= row["articleid"] %>"><%: row["title"] %></a></p><% } %>
<% foreach (System.Data.DataRow row in VideoList.Rows) { %><p><a href="videoshow.aspx?videoid=<%= row["videoid"] %>"><%: row["videoname"] %></a></p><% } %>
<ecms:sitefooter ID="sitefooter1" runat="server" />
