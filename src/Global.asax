<%@ Application Inherits="LetsTinker.MvcApplication" %>
