/*
 * Tests for the flat-tree row instruction. The constructor must reject a null row and keep the row
 * it is given. Render must write one script element that calls the flatTreeFilter jQuery plugin
 * with 'initrow'. Each render test builds tree data with filters switched on and a client id,
 * attaches it to a row that has an id and filter keys, and sets a controller. It then renders into
 * a StringBuilder-backed HtmlTextWriter and compares the exact markup.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Instructions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using NUnit.Framework;
using CodeMadeSimple.Common.Tests;
using Fenlalio.Practices.Mvc.Tests.Controllers;

namespace Fenlalio.Practices.Mvc.Tests.ViewElements.View.Instructions
{
    public class MVCViewElementFlatTreeRowInstructionsTests
    {
        [Test]
        public void MVCViewElementFlatTreeInstructions_NullRowData_ThrowsArgumentNullException()
        {
            // The parameter name must match the one the constructor reports, so renaming the
            // rowData argument breaks this test.
            ExceptionAssert.AssertNullArgumentException("rowData",
                () => new MVCViewElementFlatTreeRowInstructions(null));
        }

        [Test]
        public void MVCViewElementFlatTreeInstructions_Sucess()
        {
            var rowData = new MVCViewFlatTreeRowData();
            var instructions = new MVCViewElementFlatTreeRowInstructions(rowData);

            Assert.IsNotNull(instructions.RowData);
            // AreSame checks reference identity: RowData returns the very object passed to the
            // constructor.
            Assert.AreSame(rowData, instructions.RowData);
        }

        [Test]
        public void Render_WithOneFilter_Sucess()
        {
            var treeData = new MVCViewFlatTreeData();
            // Filters are switched on for the tree, and the row's filter keys are the data under
            // test.
            treeData.UseTreeFilters = CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.TRUE;
            treeData.ClientId = "DummyClientId";

            var rowData = new MVCViewFlatTreeRowData
            {
                Id = "DummyRowId",
                TreeData = treeData
            };
            rowData.RowFilterKeys = new List<String>() { "Filter1" };

            var instructions = new MVCViewElementFlatTreeRowInstructions(rowData);
            // Both render tests attach a controller before calling Render.
            instructions.Controller = new DummyMVCControllerBase();

            StringBuilder builder;
            instructions.Render(TestsHelper.CreateHtmlTextWriter(out builder));
            var result = builder.ToString();

            Assert.IsNotNullOrEmpty(result);
            // Traced: row Id 'DummyRowId' becomes the selector '#DummyRowId', the single key
            // becomes ['Filter1'], and the tree's ClientId 'DummyClientId' is the last argument.
            Assert.AreEqual("<script type=\"text/javascript\">$('#DummyRowId').flatTreeFilter('initrow', ['Filter1'], 'DummyClientId');</script>", result);
        }

        [Test]
        public void Render_WithMultipleFilters_Sucess()
        {
            var treeData = new MVCViewFlatTreeData();
            treeData.UseTreeFilters = CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.TRUE;
            treeData.ClientId = "DummyClientId";

            var rowData = new MVCViewFlatTreeRowData
            {
                Id = "DummyRowId",
                TreeData = treeData
            };
            rowData.RowFilterKeys = new List<String>() { "Filter1", "Filter2" };

            var instructions = new MVCViewElementFlatTreeRowInstructions(rowData);
            instructions.Controller = new DummyMVCControllerBase();

            StringBuilder builder;
            instructions.Render(TestsHelper.CreateHtmlTextWriter(out builder));
            var result = builder.ToString();

            Assert.IsNotNullOrEmpty(result);
            // Keys keep their list order and are joined by a comma with no space, giving
            // ['Filter1','Filter2'].
            Assert.AreEqual("<script type=\"text/javascript\">$('#DummyRowId').flatTreeFilter('initrow', ['Filter1','Filter2'], 'DummyClientId');</script>", result);
        }
    }
}
