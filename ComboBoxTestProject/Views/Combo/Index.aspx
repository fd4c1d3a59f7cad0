<%@ Page Language="C#" Inherits="System.Web.Mvc.ViewPage<ComboBoxTestProject.Models.CustomersViewModel>" %>
<html>
<body>
    <h2><%: Model.Salutation %> <%: Model.Name %></h2>
    <% using (Html.BeginForm("UpdateCustomer", "Combo")) { %>
        <%: Html.HiddenFor(m => m.CustomerID) %>
        <%: Html.TextBoxFor(m => m.Name) %>
        <%: Html.EditorFor(m => m.Salutation) %>
        <input type="submit" value="Save" />
    <% } %>
</body>
</html>
