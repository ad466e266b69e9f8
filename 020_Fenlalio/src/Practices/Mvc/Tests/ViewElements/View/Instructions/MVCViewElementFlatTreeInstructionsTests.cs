/*
 * Tests the instruction object that emits the script starting the filter plugin on a client-side
 * flat tree. The constructor rejects null and otherwise keeps the given tree data instance. Render
 * reads ClientId and, with UseTreeFilters set to TRUE, the TreeFilters list, then writes one
 * script tag. The render tests differ only in the filter list. No filters gives an empty call,
 * while one or more give a JavaScript array literal, which shows how the list is joined.
 */
using System;
using System.Collections.Generic;

using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Instructions;
using Fenlalio.Practices.Mvc.Tests.Controllers;

using NUnit.Framework;
using Moq;
using CodeMadeSimple.Common.Tests;

namespace Fenlalio.Practices.Mvc.Tests.ViewElements.View.Instructions
{
    [TestFixture]
    public class MVCViewElementFlatTreeInstructionsTests
    {
        #region Constructor


        [Test]
        public void MVCViewElementFlatTreeInstructions_NullTreeData_ThrowsArgumentNullException()
        {
            ExceptionAssert.AssertNullArgumentException("treeData", () => {
                // Tree data is the only argument, so it is the only thing this constructor test
                // validates.
                new MVCViewElementFlatTreeInstructions(null);
            });
        }

        [Test]
        public void MVCViewElementFlatTreeInstructions_Sucess()
        {
            MVCViewFlatTreeData treeData = new MVCViewFlatTreeData();
            MVCViewElementFlatTreeInstructions viewElementInstructions = new MVCViewElementFlatTreeInstructions(treeData);
            Assert.IsNotNull(viewElementInstructions.TreeData);
            Assert.AreSame(treeData, viewElementInstructions.TreeData);
        }

        #endregion

        #region Render

        [Test]
        public void Render_WithoutFilters_Sucess()
        {
            MVCViewFlatTreeData treeData = new MVCViewFlatTreeData();
            // Filters are switched on, yet TreeFilters is never filled on this fresh instance,
            // which covers the case with no filters.
            treeData.UseTreeFilters = BooleanValueWrapper.TRUE;
            treeData.ClientId = "DummyClientId";

            MVCViewElementFlatTreeInstructions viewElementInstructions = new MVCViewElementFlatTreeInstructions(treeData);
            
            System.Text.StringBuilder htmlBuilder = null;
            viewElementInstructions.Render(TestsHelper.CreateHtmlTextWriter(out htmlBuilder));

            string htmlResult = htmlBuilder.ToString();
            Assert.IsNotNullOrEmpty(htmlResult);
            // With no filters the plugin is called with no arguments rather than with an empty
            // array.
            Assert.AreEqual(htmlResult, "<script type=\"text/javascript\">$('#DummyClientId').flatTreeFilter();</script>");
        }

        [Test]
        public void Render_WithOneFilter_Sucess()
        {
            // Moq can only intercept TreeFilters if the property is overridable, so these tests
            // depend on it being virtual.
            Mock<MVCViewFlatTreeData> mvcFlatTreeData = new Mock<MVCViewFlatTreeData>();

            // The Returns lambda runs on every read, so each access gets a new list holding the
            // same values.
            mvcFlatTreeData.SetupGet(o => o.TreeFilters).Returns(() => {
                List<string> filtersList = new List<string>();
                filtersList.Add("Filter1");

                return filtersList;
            });

            mvcFlatTreeData.Object.UseTreeFilters = BooleanValueWrapper.TRUE;
            mvcFlatTreeData.Object.ClientId = "DummyClientId";

            MVCViewElementFlatTreeInstructions viewElementInstructions = new MVCViewElementFlatTreeInstructions(mvcFlatTreeData.Object);

            System.Text.StringBuilder htmlBuilder = null;
            viewElementInstructions.Render(TestsHelper.CreateHtmlTextWriter(out htmlBuilder));

            string htmlResult = htmlBuilder.ToString();
            Assert.IsNotNullOrEmpty(htmlResult);
            // One filter becomes a one-element array, with the name in single quotes inside square
            // brackets.
            Assert.AreEqual(htmlResult, "<script type=\"text/javascript\">$('#DummyClientId').flatTreeFilter(['Filter1']);</script>");
        }

        [Test]
        public void Render_WithMultipleFilters_Sucess()
        {
            Mock<MVCViewFlatTreeData> mvcFlatTreeData = new Mock<MVCViewFlatTreeData>();

            mvcFlatTreeData.SetupGet(o => o.TreeFilters).Returns(() => {
                List<string> filtersList = new List<string>();
                filtersList.Add("Filter1");
                filtersList.Add("Filter2");
                filtersList.Add("Filter3");

                return filtersList;
            });

            mvcFlatTreeData.Object.UseTreeFilters = BooleanValueWrapper.TRUE;
            mvcFlatTreeData.Object.ClientId = "DummyClientId";

            MVCViewElementFlatTreeInstructions viewElementInstructions = new MVCViewElementFlatTreeInstructions(mvcFlatTreeData.Object);

            System.Text.StringBuilder htmlBuilder = null;
            viewElementInstructions.Render(TestsHelper.CreateHtmlTextWriter(out htmlBuilder));

            string htmlResult = htmlBuilder.ToString();
            Assert.IsNotNullOrEmpty(htmlResult);
            // Names are joined in list order with a bare comma and no spaces: Filter1, Filter2 and
            // Filter3 give ['Filter1','Filter2','Filter3'].
            Assert.AreEqual(htmlResult, "<script type=\"text/javascript\">$('#DummyClientId').flatTreeFilter(['Filter1','Filter2','Filter3']);</script>");
        }

        #endregion
    }
}
