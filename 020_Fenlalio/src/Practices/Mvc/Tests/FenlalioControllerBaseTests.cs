/*
 * Checks that the controller base's constructor rejects a null static-content helper and keeps a
 * valid one, so that content URLs come from that helper.
 */
using CodeMadeSimple.Common.Tests;
using Moq;
using NUnit.Framework;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.StaticContent;

namespace Fenlalio.Practices.Mvc.Tests
{
    [TestFixture]
    public class FenlalioControllerBaseTests
    {
        #region Constructors

        [Test]
        public void ConstructorWithIStaticContentArgument_NullArgument_ThrowsException()
        {
            ExceptionAssert.AssertNullArgumentException("staticContentHelper", () => new FenlalioControllerBase(null));
        }

        [Test]
        public void ConstructorWithIStaticContentArgument_ValidArguments_Succeeds()
        {
            var staticContentHelper_Mock = new Mock<IStaticContentHelper>(MockBehavior.Default);
            // The setup matches only the argument "something", so any other argument would return
            // the default mock's null; a matching "else" result proves GenerateContentUrl
            // delegates to the injected helper.
            staticContentHelper_Mock.Setup(x => x.GetFileUrl("something")).Returns("else");

            var actual = new FenlalioControllerBase(staticContentHelper_Mock.Object);

            Assert.AreEqual("else", actual.GenerateContentUrl("something"));
        }

        #endregion
    }
}
