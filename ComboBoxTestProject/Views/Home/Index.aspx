<%@ Page Language="C#" Inherits="System.Web.Mvc.ViewPage" %>
<html>
<body>
    <h2><%: ViewData["Message"] %></h2>
    <a href="<%: Url.Action("Index", "Combo") %>">Combo</a>
    <a href="<%: Url.Action("Index", "GridView") %>">GridView</a>
</body>
</html>
