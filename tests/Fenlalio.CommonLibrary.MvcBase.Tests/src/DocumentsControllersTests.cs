/*
 * Drives four picker controllers, a document search controller and a document display controller
 * against a real System.Web HttpContext with an in-process session, with the service locator
 * replaced by mocks before each test and reset after it. Each picker test subclasses its
 * controller to switch model storage off and to capture Model in the page-change hook instead of
 * rendering. It then asks for page 2, rows 21 to 40, with null for the two arguments before the
 * selection string "[7]", and checks that the captured model holds id 7. The search test compares,
 * by reflection, the advanced search button's call arguments with the parameters of the action it
 * names.
 */
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using System.Web.SessionState;
using Fenlalio.CommonLibrary.AOP;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Documents.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcLib.ModelStorage;
using Fenlalio.CommonLibrary.MvcLib.StaticContent;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.ResourceConfiguration;
using Fenlalio.CommonLibrary.Threading;
using Moq;
using NUnit.Framework;

namespace Fenlalio.CommonLibrary.MvcBase.Tests
{
    /// <summary>
    /// Documents screens. In the pickers whose model is not kept between requests, a grid page
    /// change arrives with no model, which is rebuilt before the posted selection is written to it
    /// and the page changes. The search screen's buttons send what their actions bind. The display
    /// screen renders a document whose access settings are not filled in yet.
    /// </summary>
    [TestFixture]
    public class DocumentsControllersTests
    {
        // Once System.Web's runtime starts under Mono (reading HttpRuntime starts it), the settings
        // are the web root's; App.config's (the grid sizes) are copied over to them.
        [TestFixtureSetUp]
        public void UseAppConfigSettings()
        {
            // The snapshot must be taken before the next line, because once HttpRuntime has been
            // read, AppSettings returns the web root's values instead of App.config's.
            var settings = new NameValueCollection(ConfigurationManager.AppSettings);
            // The value is not needed; the read itself starts the runtime, which is why the
            // snapshot comes first.
            var appPath = HttpRuntime.AppDomainAppVirtualPath;
            // Every App.config key is written over the web root's settings: a key in both gets the
            // App.config value, and a key only in the web root keeps its own.
            foreach (string key in settings)
                ConfigurationManager.AppSettings[key] = settings[key];
        }

        // The controllers take their model storage, thread manager and static content from the locator.
        [SetUp]
        public void UseServiceLocator()
        {
            // The mocks are loose, so any member the controllers call on these services returns
            // its default value and does nothing.
            var locator = new Mock<IServiceLocator>();
            locator.Setup(l => l.GetService<IModelStorage>()).Returns(new Mock<IModelStorage>().Object);
            locator.Setup(l => l.GetService<IThreadManager>()).Returns(new Mock<IThreadManager>().Object);
            locator.Setup(l => l.GetService<IStaticContentHelper>()).Returns(new Mock<IStaticContentHelper>().Object);
            // This is set for each test and cleared in the teardown, so no later test or fixture
            // sees this locator.
            ServiceLocator.Instance = locator.Object;
        }

        [TearDown]
        public void ResetServiceLocator() { ServiceLocator.ResetInstance(); }

        /// <summary>
        /// Every controller gets the same request URL. The session is added so that
        /// controller.Session works, as the search test needs.
        /// </summary>
        private static T WithRequest<T>(T controller) where T : Controller
        {
            var context = new HttpContext(new HttpRequest("", "http://localhost/Documents/Picker/ResultsGoToPage", ""), new HttpResponse(new StringWriter()));
            // The session has id "s1", a 20-minute timeout and an empty item collection; it is
            // marked new, cookie-based, in-process and writable.
            SessionStateUtility.AddHttpSessionStateToContext(context, new HttpSessionStateContainer("s1", new SessionStateItemCollection(), new HttpStaticObjectsCollection(), 20, true, HttpCookieMode.UseCookies, SessionStateMode.InProc, false));
            controller.ControllerContext = new ControllerContext(new HttpContextWrapper(context), new RouteData(), controller);
            return controller;
        }

        /// <summary>
        /// With storage off, a page change has no stored model to load, so the controller has to
        /// rebuild one.
        /// </summary>
        private class UnstoredAddUsersController : AddUsersController
        {
            public AddUsersModel PagedModel;
            public override bool ModelStorageEnabled { get { return false; } }
            /// <summary>
            /// This records Model at the point where the page would render, after the posted
            /// selection has been written to it.
            /// </summary>
            protected override ActionResult ResultsGoToPageInternal(int startIdx, int endIdx, int pageNumber) { PagedModel = Model; return new EmptyResult(); }
        }

        [Test]
        public void AddUsers_PageChangeWithoutAStoredModel_RebuildsItAndKeepsTheSelection()
        {
            var controller = WithRequest(new UnstoredAddUsersController());

            // 21, 40 and 2 reach the hook as startIdx, endIdx and pageNumber; "[7]" is the posted
            // selection.
            controller.ResultsGoToPage(21, 40, 2, null, null, "[7]");

            // SelectedIds holds nullable longs, so the expected value is a one-element long?
            // array; an empty or longer selection fails.
            Assert.AreEqual(new long?[] { 7 }, controller.PagedModel.SelectedIds.Value.Select(n => n.Value).ToArray());
        }

        private class UnstoredAddUsersGroupsController : AddUsersGroupsController
        {
            public AddUsersGroupsModel PagedModel;
            public override bool ModelStorageEnabled { get { return false; } }
            protected override ActionResult ResultsGoToPageInternal(int startIdx, int endIdx, int pageNumber) { PagedModel = Model; return new EmptyResult(); }
        }

        [Test]
        public void AddUsersGroups_PageChangeWithoutAStoredModel_RebuildsItAndKeepsTheSelection()
        {
            var controller = WithRequest(new UnstoredAddUsersGroupsController());

            controller.ResultsGoToPage(21, 40, 2, null, null, "[7]");

            Assert.AreEqual(new long?[] { 7 }, controller.PagedModel.SelectedIds.Value.Select(n => n.Value).ToArray());
        }

        private class UnstoredAddBusinessUnitsController : AddBusinessUnitsController
        {
            public AddBusinessUnitsModel PagedModel;
            public override bool ModelStorageEnabled { get { return false; } }
            protected override ActionResult ResultsGoToPageInternal(int startIdx, int endIdx, int pageNumber) { PagedModel = Model; return new EmptyResult(); }
        }

        [Test]
        public void AddBusinessUnits_PageChangeWithoutAStoredModel_RebuildsItAndKeepsTheSelection()
        {
            var controller = WithRequest(new UnstoredAddBusinessUnitsController());

            controller.ResultsGoToPage(21, 40, 2, null, null, "[7]");

            Assert.AreEqual(new long?[] { 7 }, controller.PagedModel.SelectedIds.Value.Select(n => n.Value).ToArray());
        }

        /// <summary>
        /// This picker's page-change action and hook have different names, and its selection lands
        /// in SelectedDocs rather than SelectedIds.
        /// </summary>
        private class UnstoredSelectCompanyDocsController : SelectCompanyDocsController
        {
            public SelectCompanyDocsModel PagedModel;
            public override bool ModelStorageEnabled { get { return false; } }
            protected override ActionResult GridAddCompanyDocumentsGoToPageInternal(int startIdx, int endIdx, int pageNumber) { PagedModel = Model; return new EmptyResult(); }
        }

        [Test]
        public void SelectCompanyDocs_PageChangeWithoutAStoredModel_RebuildsItAndKeepsTheSelection()
        {
            var controller = WithRequest(new UnstoredSelectCompanyDocsController());

            controller.GridAddCompanyDocumentsGoToPage(21, 40, 2, null, null, "[7]");

            Assert.AreEqual(new long?[] { 7 }, controller.PagedModel.SelectedDocs.Value.Select(n => n.Value).ToArray());
        }

        // Access settings of the screen's actions: none, so every action may run.
        private class UnrestrictedDocumentSearchController : DocumentSearchController
        {
            public UnrestrictedDocumentSearchController()
            {
                // One entry is keyed by the Community type, which the test puts in the session,
                // and one by "All"; both carry the same screen code.
                ControllerActions = new Dictionary<string, Dictionary<string, ActionsElement>>
                {
                    { ControllerType.Community + "." + ScreenCode, null },
                    { "All." + ScreenCode, null },
                };
            }
        }

        [Test]
        public void DocumentSearch_AdvancedSearchButton_SendsItsFieldsUnderTheParameterNamesOfTheAction()
        {
            var controller = WithRequest(new UnrestrictedDocumentSearchController());
            // This puts the type that the first access entry is keyed by into the session.
            controller.Session["ControllerType"] = ControllerType.Community;

            controller.InitializeAdvancedSearchElement();

            // Single fails if the button has no call-action trigger or has more than one; the cast
            // fails if the element is not a button.
            var trigger = ((MVCViewButton)controller.ViewData["btnAdvancedSearch"]).OnClick.OfType<MVCViewElementCallActionTrigger>().Single();
            // AreEquivalent ignores order but counts each name, so an action taking (a, b) passes
            // whether the trigger sends b, a or a, b, and fails if it sends a twice. GetMethod
            // throws if the action name is overloaded.
            CollectionAssert.AreEquivalent(typeof(DocumentSearchController).GetMethod(trigger.ActionName).GetParameters().Select(p => p.Name), trigger.Arguments.Select(a => a.Name));
        }

        private class ShownDocumentDisplayController : DocumentDisplayController
        {
            /// <summary>
            /// This exposes the protected field that InitializeDivUsersAccessStringElement fills.
            /// </summary>
            public MVCViewDiv UsersAccessDiv { get { return _divDivUsersAccessString; } }
        }

        [Test]
        public void DocumentDisplay_AllUsersAccessNotSetYet_ShowsTheAllowedUsers()
        {
            var controller = WithRequest(new ShownDocumentDisplayController());
            // The new model sets no access settings.
            controller.Model = new DocumentDisplayModel(DocumentDisplayInitActionEnum.Index, DocumentDisplayPerspectiveEnum.Default);

            controller.InitializeDivUsersAccessStringElement();

            // A null IsVisible fails here as well as false.
            Assert.AreEqual(true, controller.UsersAccessDiv.IsVisible.Value);
        }
    }
}
