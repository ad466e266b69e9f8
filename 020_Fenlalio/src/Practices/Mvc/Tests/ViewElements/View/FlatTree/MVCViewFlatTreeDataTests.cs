/*
 * Checks the argument guards and list handling of the filter methods on MVCViewFlatTreeData with
 * NUnit. Each test builds its own fresh tree data, so no filter state passes from one test to the
 * next. The fixture setup creates one DummyMVCControllerBase for the whole class. Failure tests
 * pass a null or empty string and then assert that TreeFilters is still null, so validation has to
 * run before the filter list is created. Success tests show that the list appears once a filter is
 * accepted.
 */
using System;

using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.Practices.Mvc.Tests.Controllers;

using NUnit.Framework;
using CodeMadeSimple.Common.Tests;

namespace Fenlalio.Practices.Mvc.Tests.ViewElements.View.FlatTree
{
    [TestFixture]
    public class MVCViewFlatTreeDataTests
    {
        private Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase Ctrl { get; set; }

        /// <summary>
        /// Runs once before all tests in the fixture, so every test in the class shares this
        /// controller instance.
        /// </summary>
        [TestFixtureSetUp]
        public void TestFixture()
        {
            Ctrl = new DummyMVCControllerBase();
        }

        #region AddTreeFilter

        [Test]
        public void AddTreeFilter_NullFilter_ThrowsArgumentNullException()
        {
            MVCViewFlatTreeData treeData = new MVCViewFlatTreeData();

            // The first argument is the parameter name the null-argument exception is expected to
            // carry, and the lambda holds the call that must throw.
            ExceptionAssert.AssertNullArgumentException("filter", () => {
                treeData.AddTreeFilter(null);
            });

            // A fresh instance has no filter list, and a rejected filter must not create one.
            Assert.IsNull(treeData.TreeFilters);
        }

        [Test]
        public void AddTreeFilter_EmptyFilter_ThrowsEmptyStringArgumentException()
        {
            MVCViewFlatTreeData treeData = new MVCViewFlatTreeData();

            ExceptionAssert.AssertEmptyStringArgumentException("filter", () => {
                treeData.AddTreeFilter(string.Empty);
            });

            Assert.IsNull(treeData.TreeFilters);
        }

        [Test]
        public void AddTreeFilter_Sucess()
        {
            MVCViewFlatTreeData treeData = new MVCViewFlatTreeData();
            treeData.AddTreeFilter("DummyFilter");

            // Accepting a filter creates the list that was null before, and the added value must
            // be in it.
            Assert.IsNotNull(treeData.TreeFilters);
            Assert.IsTrue(treeData.TreeFilters.Contains("DummyFilter"));
        }

        [Test]
        public void AddTreeFilter_AddDuplicateFilter_Sucess()
        {
            MVCViewFlatTreeData treeData = new MVCViewFlatTreeData();
            Assert.DoesNotThrow(() => { treeData.AddTreeFilter("DummyFilter"); });

            // Adding the same value a second time must also succeed. The test only checks that the
            // value is still present, not how many times it is stored.
            treeData.AddTreeFilter("DummyFilter");

            Assert.IsNotNull(treeData.TreeFilters);
            Assert.IsTrue(treeData.TreeFilters.Contains("DummyFilter"));
        }

        #endregion

        #region AddFilterToTree

        [Test]
        public void AddFilterToTree_NullFilter_ThrowsArgumentNullException()
        {
            MVCViewFlatTreeData treeData = new MVCViewFlatTreeData();

            ExceptionAssert.AssertNullArgumentException("filter", () => {
                // Both arguments are null, yet the expected parameter is filter, so the filter
                // check has to come before the controller check.
                treeData.AddFilterToTree(null, null);
            });

            Assert.IsNull(treeData.TreeFilters);
        }

        [Test]
        public void AddFilterToTree_EmptyFilter_ThrowsEmptyStringArgumentException()
        {
            MVCViewFlatTreeData treeData = new MVCViewFlatTreeData();

            ExceptionAssert.AssertEmptyStringArgumentException("filter", () => {
                treeData.AddFilterToTree(string.Empty, null);
            });

            Assert.IsNull(treeData.TreeFilters);
        }

        [Test]
        public void AddFilterToTree_NullController_ThrowsArgumentNullException()
        {
            MVCViewFlatTreeData treeData = new MVCViewFlatTreeData();

            ExceptionAssert.AssertNullArgumentException("ctrl", () => {
                // A valid filter gets past the filter checks, which leaves the missing controller
                // as the only thing to reject.
                treeData.AddFilterToTree("DummyFilter", null);
            });

            Assert.IsNull(treeData.TreeFilters);
        }

        #endregion

        #region RemoveFilterFromTree

        [Test]
        public void RemoveFilterFromTree_NullFilter_ThrowsArgumentNullException()
        {
            MVCViewFlatTreeData treeData = new MVCViewFlatTreeData();

            ExceptionAssert.AssertNullArgumentException("filterToRemove", () => {
                // As with AddFilterToTree, the filter is validated first, here under the parameter
                // name filterToRemove.
                treeData.RemoveFilterFromTree(null, null);
            });

            Assert.IsNull(treeData.TreeFilters);
        }

        [Test]
        public void RemoveFilterFromTree_EmptyFilter_ThrowsEmptyStringArgumentException()
        {
            MVCViewFlatTreeData treeData = new MVCViewFlatTreeData();

            ExceptionAssert.AssertEmptyStringArgumentException("filterToRemove", () => {
                treeData.RemoveFilterFromTree(string.Empty, null);
            });

            Assert.IsNull(treeData.TreeFilters);
        }

        [Test]
        public void RemoveFilterFromTree_NullController_ThrowsArgumentNullException()
        {
            MVCViewFlatTreeData treeData = new MVCViewFlatTreeData();

            ExceptionAssert.AssertNullArgumentException("ctrl", () => {
                treeData.RemoveFilterFromTree("DummyFilter", null);
            });

            // Even when the filter name is valid, a rejected removal leaves TreeFilters null.
            Assert.IsNull(treeData.TreeFilters);
        }

        #endregion
    }
}
