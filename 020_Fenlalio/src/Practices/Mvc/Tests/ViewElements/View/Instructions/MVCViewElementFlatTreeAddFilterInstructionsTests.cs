/*
 * Tests the instruction object that renders a script adding one filter to a client-side flat tree.
 * The constructor must reject a null tree data, then a null or empty filter. Otherwise it keeps
 * the exact tree data instance and the filter text. Render turns the tree's ClientId and that
 * filter into a single inline script tag.
 */
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Instructions;

using NUnit.Framework;
using CodeMadeSimple.Common.Tests;

namespace Fenlalio.Practices.Mvc.Tests.ViewElements.View.Instructions
{
    public class MVCViewElementFlatTreeAddFilterInstructionsTests
    {
        #region Constructor


        [Test]
        public void MVCViewElementFlatTreeInstructions_NullTreeData_ThrowsArgumentNullException()
        {
            ExceptionAssert.AssertNullArgumentException("treeData", () => {
                // With both arguments null the expected parameter is treeData, so tree data is
                // validated before the filter.
                new MVCViewElementFlatTreeAddFilterInstructions(null, null);
            });
        }

        [Test]
        public void MVCViewElementFlatTreeInstructions_NullFilter_ThrowsArgumentNullException()
        {
            MVCViewFlatTreeData treeData = new MVCViewFlatTreeData();

            ExceptionAssert.AssertNullArgumentException("filterToAdd", () => {
                new MVCViewElementFlatTreeAddFilterInstructions(treeData, null);
            });
        }

        [Test]
        public void MVCViewElementFlatTreeInstructions_EmptyFilter_ThrowsEmptyStringArgumentException()
        {
            MVCViewFlatTreeData treeData = new MVCViewFlatTreeData();

            ExceptionAssert.AssertEmptyStringArgumentException("filterToAdd", () => {
                new MVCViewElementFlatTreeAddFilterInstructions(treeData, string.Empty);
            });
        }

        [Test]
        public void MVCViewElementFlatTreeInstructions_Sucess()
        {
            MVCViewFlatTreeData treeData = new MVCViewFlatTreeData();
            MVCViewElementFlatTreeAddFilterInstructions viewElementInstructions = new MVCViewElementFlatTreeAddFilterInstructions(treeData, "Filter1");

            Assert.IsNotNull(viewElementInstructions.TreeData);
            // AreSame requires the very instance that was passed in, not an equal copy.
            Assert.AreSame(treeData, viewElementInstructions.TreeData);

            Assert.IsNotNullOrEmpty(viewElementInstructions.FilterToAdd);
            Assert.AreEqual("Filter1", viewElementInstructions.FilterToAdd);
        }

        #endregion

        #region Render

        [Test]
        public void Render_Sucess()
        {
            MVCViewFlatTreeData treeData = new MVCViewFlatTreeData();
            // ClientId becomes the jQuery id selector in the output: DummyClientId gives
            // $('#DummyClientId').
            treeData.ClientId = "DummyClientId";

            MVCViewElementFlatTreeAddFilterInstructions viewElementInstructions = new MVCViewElementFlatTreeAddFilterInstructions(treeData, "Filter1");

            System.Text.StringBuilder htmlBuilder = null;
            // The helper hands back htmlBuilder through the out parameter, so after Render the
            // builder holds exactly what was written to the writer.
            viewElementInstructions.Render(TestsHelper.CreateHtmlTextWriter(out htmlBuilder));

            string htmlResult = htmlBuilder.ToString();
            Assert.IsNotNullOrEmpty(htmlResult);
            // The filter is the second call argument, after the 'addTreeFilter' command name. It
            // is wrapped in single quotes and preceded by a comma and a space.
            Assert.AreEqual(htmlResult, "<script type=\"text/javascript\">$('#DummyClientId').flatTreeFilter('addTreeFilter', 'Filter1');</script>");
        }
        #endregion
    }
}
