<%@ Control Inherits="ECMS.Web.siteheader" %>
<!DOCTYPE html><meta charset="utf-8">
<p><a href="/">Home</a> | <a href="services.aspx">Services</a> | <a href="case.aspx">Cases</a></p>
<form action="search.aspx" method="get"><input name="kw"> <button>Search</button></form>
