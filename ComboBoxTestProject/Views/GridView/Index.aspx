<%@ Page Language="C#" Inherits="System.Web.Mvc.ViewPage" %>
<html>
<body>
    <table border="1">
        <thead><tr><th>Name</th><th>Salutation</th><th></th></tr></thead>
        <tbody id="customers"></tbody>
    </table>
    <select id="sals" hidden>
        <% foreach (var s in (IEnumerable<SelectListItem>)ViewData["sals"]) { %><option><%: s.Value %></option><% } %>
    </select>
    <script>
        function post(url, body) {
            var x = new XMLHttpRequest();
            x.open("POST", url);
            x.setRequestHeader("Content-Type", "application/x-www-form-urlencoded");
            x.onload = function () { draw(JSON.parse(x.responseText).Data); };
            x.send(body);
        }
        function draw(customers) {
            var rows = document.getElementById("customers");
            rows.innerHTML = "";
            customers.forEach(function (c) {
                var row = rows.insertRow(), name = document.createElement("input"), save = document.createElement("button"),
                    sal = document.getElementById("sals").cloneNode(true);
                sal.hidden = false;
                sal.removeAttribute("id");
                sal.value = c.Salutation;
                name.value = c.Name;
                save.textContent = "Save";
                save.onclick = function () {
                    post("<%= Url.Action("_UpdateCustomersGrid") %>", "id=" + c.CustomerID +
                        "&Name=" + encodeURIComponent(name.value) + "&Salutation=" + encodeURIComponent(sal.value));
                };
                [name, sal, save].forEach(function (e) { row.insertCell().appendChild(e); });
            });
        }
        post("<%= Url.Action("_CustomersGrid") %>", "");
    </script>
</body>
</html>
