/*
 * Supplies shared helpers for model storage tests: the expected error message texts, the
 * session-qualified key format, and a mocked controller. The controller's session reports a chosen
 * ID, and its context can expose an in-memory model dictionary under "ModelQueue".
 */
using Moq;
using Moq.Language.Flow;
using System;
using System.Collections.Generic; 
using System.Linq.Expressions; 
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace Fenlalio.Practices.Mvc.Tests
{
    public class SerializableModelStorageTests
    {
        public static string GetKeyAlreadyAddedMessage(string key)
        {
            return string.Format("The key \"{0}\" was already added!", key);
        }

        public static string GetKeyNotFoundMessage(string nonExistentKey)
        {
            return string.Format("The key \"{0}\" was not found!", nonExistentKey);
        }

        public static string GetFullKey(string sessionId, string key)
        {
            // Joins the two with a dot, so session "abc" and key "m1" give "abc.m1".
            return sessionId + "." + key;
        }

        public static Controller CreateMockController(string sessionId)
        {
            // Shortcut that always sets up the local cache and returns only the controller object.
            return CreateMockController(sessionId, true).Controller.Object;
        }

        public static MVCMocks CreateMockController(string sessionId, bool createLocalCache)
        {
            var controllerMock = new Mock<Controller>();
            var sessionMockObject = new Mock<HttpSessionStateBase>();
            sessionMockObject.SetupGet(x => x.SessionID).Returns(sessionId);
            MVCMocks mvcMocks = TestsHelper.MockForTesting(controllerMock.Object, "Controller", "Action", sessionMockObject.Object);
            // Stores the Mock itself, so callers can add setups to the same controller that was
            // passed to MockForTesting.
            mvcMocks.Controller = controllerMock;

            if (createLocalCache)
            {
                // Need to mock the local HTTPContext dictionary
                Dictionary<string, MVCInstanceModelBase> localStorage = new Dictionary<string, MVCInstanceModelBase>();
                // The same dictionary instance is returned on every read, so models stored through
                // Items in one step are still visible in later steps for this mock.
                mvcMocks.HttpContext.Setup(x => x.Items["ModelQueue"]).Returns(localStorage);
            }

            return mvcMocks;
        }
    }
}
