using System;
using System.Collections.Specialized;
using System.Configuration;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.STS;
using NUnit.Framework;

namespace Fenlalio.CommonLibrary.MvcBase.Tests
{
    /// <summary>
    /// AlneDexApplicationBase: at the session start of a marketplace application, a user's first
    /// login is sent to the FirstLoginPage with the CompanyCode and CompanyName of the request.
    /// </summary>
    [TestFixture]
    public class AlneDexApplicationBaseTests
    {
        // A company name with "&" reaches the first-login page as the one name the request held.
        [Test]
        public void FirstLoginRedirect_KeepsACompanyNameWithAnAmpersand()
        {
            // Once System.Web's runtime starts under Mono, the settings are the web root's; App.config's
            // are copied over to them, as the other fixtures of this project expect.
            var settings = new NameValueCollection(ConfigurationManager.AppSettings);
            var appPath = HttpRuntime.AppDomainAppVirtualPath;
            foreach (string key in settings)
                ConfigurationManager.AppSettings[key] = settings[key];
            ConfigurationManager.AppSettings["FirstLoginPage"] = "http://localhost/FirstLogin";
            var app = new AlneDexApplicationBase();
            var query = "CompanyCode=C1&CompanyName=" + HttpUtility.UrlEncode("Smith & Sons");
            var context = new HttpContext(new HttpRequest("", "http://localhost/", query), new HttpResponse(new StringWriter()));
            typeof(HttpApplication).GetField("context", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(app, context);
            // Mono's HttpApplication hands out its Request only once an application factory has started.
            FieldInfo factory = typeof(HttpApplication).Assembly.GetType("System.Web.HttpApplicationFactory").GetField("theFactory", BindingFlags.NonPublic | BindingFlags.Static);
            object startedFactory = factory.GetValue(null);
            factory.SetValue(null, FormatterServices.GetUninitializedObject(factory.FieldType));
            try
            {
                var url = (string)typeof(AlneDexApplicationBase).GetMethod("RedirectToCreateAddCompany", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(app, new object[] { new UserContext("127.0.0.1", "s1", "user", "C1") });

                var args = HttpUtility.ParseQueryString(new Uri(url).Query);
                Assert.AreEqual("C1", args["CompanyCode"]);
                Assert.AreEqual("Smith & Sons", args["CompanyName"]);
            }
            finally
            {
                factory.SetValue(null, startedFactory);
            }
        }
    }
}
