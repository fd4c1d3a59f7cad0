<%@ Application Inherits="ComboBoxTestProject.MvcApplication" Language="C#" %>
