using System.IO;
using System.Reflection;
using System.Web;
using System.Web.SessionState;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using NUnit.Framework;

namespace Fenlalio.Practices.Mvc.Tests.ViewElements.View
{
    /// <summary>
    /// Checks that each visitor's captcha answer is kept for that visitor, so a second visitor
    /// asking for an image does not change the answer the first one must type.
    /// </summary>
    [TestFixture]
    public class MVCViewCaptchaTests
    {
        [TearDown]
        public void TearDown()
        {
            HttpContext.Current = null;
        }

        [Test]
        public void FirstVisitorsAnswerIsAcceptedAfterASecondVisitorGetsAnImage()
        {
            HttpContext firstVisitor = NewVisitor("first");
            HttpContext secondVisitor = NewVisitor("second");
            var captcha = new MVCViewCaptcha { MaxCharacters = 8, WidthImg = 120, HeightImg = 30, CharType = MVCViewCaptcha.CharTypeEnum.AlphaNumeric };

            HttpContext.Current = firstVisitor;
            captcha.GetImage();
            string firstAnswer = AnswerShownInTheImage();

            HttpContext.Current = secondVisitor;
            captcha.GetImage();

            HttpContext.Current = firstVisitor;
            Assert.IsTrue(MVCViewCaptcha.IsValidCaptcha(firstAnswer));
        }

        private static HttpContext NewVisitor(string sessionId)
        {
            var context = new HttpContext(new HttpRequest("", "http://localhost/", ""), new HttpResponse(new StringWriter()));
            SessionStateUtility.AddHttpSessionStateToContext(context, new HttpSessionStateContainer(
                sessionId, new SessionStateItemCollection(), new HttpStaticObjectsCollection(), 20, true,
                HttpCookieMode.UseCookies, SessionStateMode.InProc, false));
            return context;
        }

        /// <summary>
        /// The text drawn in the last image, which a visitor would read off the picture.
        /// </summary>
        private static string AnswerShownInTheImage()
        {
            return (string)typeof(MVCViewCaptcha).GetProperty("Sentence", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null, null);
        }
    }
}
