<%@ Application Language="C#" Inherits="Fenlalio.Receiver.Web.MvcApplication" %>
