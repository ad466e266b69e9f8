<%@ Page Language="C#" Inherits="System.Web.Mvc.ViewPage" %>
<!DOCTYPE html>
<html>
<head><title>Fenlalio Receiver</title></head>
<body>
<h1>Fenlalio Receiver</h1>
<p>Home page of the Receiver web site (Core/Home/Default).</p>
</body>
</html>
