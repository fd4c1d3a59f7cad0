<%@ Control Language="C#" Inherits="System.Web.Mvc.ViewUserControl<string>" %>
<%: Html.DropDownList("", new SelectList((IEnumerable<SelectListItem>)ViewData["sals"], "Value", "Text", Model)) %>
