using System.Collections.Specialized;
using System.IO;
using System.Text;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.AOP;
using CodeMadeSimple.Common.Tests;

namespace Fenlalio.Practices.Mvc.Tests
{
    public static partial class TestsHelper
    {
        /// <summary>
        /// Fixed ID, so tests can predict the session identifier.
        /// </summary>
        public const string DEFAULT_SESSION_ID = "DefaultSessionId";

        /// <summary>
        /// Creates a mock for the current service locator, which would be returned by the 
        /// <see cref="ServiceLocator.Instance"/>
        /// </summary>
        public static Moq.Mock<IServiceLocator> MockedServiceLocator
        {
            get { return _mockedServiceLocator; }
        }

        public static void RemoveMockedServiceLocator()
        {
            // Replaces whatever locator was set, including the mock, with a new
            // SpringServiceLocator; call it after tests that install the mock.
            ServiceLocator.Instance = new SpringServiceLocator();
        }

        public static MVCMocks MockForTesting(Controller ctrl, string controllerName, string actionName)
        {
            // Starts with an empty query string and, through the next overload, a new fake
            // session.
            return MockForTesting(ctrl, controllerName, actionName, new NameValueCollection());
        }

        public static MVCMocks MockForTesting(Controller ctrl, string controllerName, string actionName, NameValueCollection queryString)
        {
            return MockForTesting(ctrl, controllerName, actionName, new FakeSessionStateBag(), queryString);
        }

        public static MVCMocks MockForTesting(this Controller ctrl, string controllerName, string actionName, HttpSessionStateBase session)
        {
            return MockForTesting(ctrl, controllerName, actionName, session, new NameValueCollection());
        }

        /// <summary>
        /// Creates an <see cref="HtmlTextWriter"/> writing into a new string builder.
        /// </summary>
        public static HtmlTextWriter CreateHtmlTextWriter()
        {
            var builder = new StringBuilder();
            var strWriter = new StringWriter(builder);
            
            return new HtmlTextWriter(strWriter);
        }

        /// <summary>
        /// Creates an <see cref="HtmlTextWriter"/> writing into a new string builder, which is returned in <paramref name="builder"/>.
        /// </summary>
        public static HtmlTextWriter CreateHtmlTextWriter(out StringBuilder builder)
        {
            builder = new StringBuilder();
            var strWriter = new StringWriter(builder);
            
            return new HtmlTextWriter(strWriter);
        }

        /// <summary>
        /// The mocked service locator.
        /// </summary>
        private static Moq.Mock<IServiceLocator> _mockedServiceLocator = new Moq.Mock<IServiceLocator>();
    }
}
