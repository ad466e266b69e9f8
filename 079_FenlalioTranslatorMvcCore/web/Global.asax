<%@ Application Language="C#" Inherits="Fenlalio.Translator.Mvc.MvcApplication" %>
