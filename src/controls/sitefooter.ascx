<%@ Control Inherits="ECMS.Web.sitefooter" %>
<p>Copyright ECMS</p>
