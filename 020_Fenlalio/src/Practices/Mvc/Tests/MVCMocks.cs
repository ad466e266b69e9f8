/*
 * Holds Moq mocks for a controller and its HTTP context, request and response, so tests can add
 * setups to them afterwards.
 */
using Moq;
using System.Web;
using System.Web.Mvc;

namespace Fenlalio.Practices.Mvc.Tests {
    public class MVCMocks {
        public Mock<Controller> Controller { get; set; }

        public Mock<HttpContextBase> HttpContext { get; set; }

        public Mock<HttpRequestBase> Request { get; set; }

        public Mock<HttpResponseBase> Response { get; set; }
    }
}
