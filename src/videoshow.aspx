<%@ Page Inherits="ECMS.Web.videoshow" %>
<ecms:siteheader ID="siteheader1" runat="server" />
<h1><%: VideoInfo.videoname %></h1>
<% if (VideoUrls != null) { %>
<video controls src="<%: VideoUrls[VideoIndex] %>"></video>
<p><% for (var i = 0; i < VideoUrls.Count; i++) { %><a href="videoshow.aspx?videoid=<%= VideoInfo.videoid %>&amp;videoindex=<%= i %>">Part <%= i + 1 %></a> <% } %></p>
<% } %>
<ecms:sitefooter ID="sitefooter1" runat="server" />
