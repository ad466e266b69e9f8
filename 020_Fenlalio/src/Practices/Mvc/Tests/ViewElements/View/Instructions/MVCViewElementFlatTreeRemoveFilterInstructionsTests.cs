/*
 * Tests the instruction object that renders a script removing one filter from a client-side flat
 * tree, in the same form as the add-filter instructions. Construction rejects a null tree data
 * first, then a null or empty filterToRemove, and otherwise stores both as given. Render combines
 * ClientId with the filter into a single script tag carrying the 'removeTreeFilter' command.
 */
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Instructions;

using NUnit.Framework;
using CodeMadeSimple.Common.Tests;

namespace Fenlalio.Practices.Mvc.Tests.ViewElements.View.Instructions
{
    public class MVCViewElementFlatTreeRemoveFilterInstructionsTests
    {
        #region Constructor


        [Test]
        public void MVCViewElementFlatTreeRemoveFilterInstructions_NullTreeData_ThrowsArgumentNullException()
        {
            ExceptionAssert.AssertNullArgumentException("treeData", () => {
                // Both arguments are null and treeData is the expected parameter, so tree data is
                // checked before the filter.
                new MVCViewElementFlatTreeRemoveFilterInstructions(null, null);
            });
        }

        [Test]
        public void MVCViewElementFlatTreeRemoveFilterInstructions_NullFilter_ThrowsArgumentNullException()
        {
            MVCViewFlatTreeData treeData = new MVCViewFlatTreeData();

            ExceptionAssert.AssertNullArgumentException("filterToRemove", () => {
                new MVCViewElementFlatTreeRemoveFilterInstructions(treeData, null);
            });
        }

        [Test]
        public void MVCViewElementFlatTreeRemoveFilterInstructions_EmptyFilter_ThrowsEmptyStringArgumentException()
        {
            MVCViewFlatTreeData treeData = new MVCViewFlatTreeData();


            ExceptionAssert.AssertEmptyStringArgumentException("filterToRemove", () => {
                // An empty string raises its own exception, separate from the null case.
                new MVCViewElementFlatTreeRemoveFilterInstructions(treeData, string.Empty);
            });
        }

        [Test]
        public void MVCViewElementFlatTreeRemoveFilterInstructions_Sucess()
        {
            MVCViewFlatTreeData treeData = new MVCViewFlatTreeData();
            MVCViewElementFlatTreeRemoveFilterInstructions viewElementInstructions = new MVCViewElementFlatTreeRemoveFilterInstructions(treeData, "Filter1");

            Assert.IsNotNull(viewElementInstructions.TreeData);
            // The stored tree data must be the same instance that was passed in.
            Assert.AreSame(treeData, viewElementInstructions.TreeData);
            
            Assert.IsNotNullOrEmpty(viewElementInstructions.FilterToRemove);
            Assert.AreEqual("Filter1", viewElementInstructions.FilterToRemove);
        }

        #endregion

        #region Render

        [Test]
        public void Render_Sucess()
        {
            MVCViewFlatTreeData treeData = new MVCViewFlatTreeData();
            // Only ClientId is set, since rendering a removal needs no filter list on the tree
            // data.
            treeData.ClientId = "DummyClientId";

            MVCViewElementFlatTreeRemoveFilterInstructions viewElementInstructions = new MVCViewElementFlatTreeRemoveFilterInstructions(treeData, "Filter1");

            System.Text.StringBuilder htmlBuilder = null;
            viewElementInstructions.Render(TestsHelper.CreateHtmlTextWriter(out htmlBuilder));

            string htmlResult = htmlBuilder.ToString();
            Assert.IsNotNullOrEmpty(htmlResult);
            // The output matches the add-filter form except for the command name: '#DummyClientId'
            // selects the tree, and 'Filter1' follows 'removeTreeFilter' after a comma and a
            // space.
            Assert.AreEqual(htmlResult, "<script type=\"text/javascript\">$('#DummyClientId').flatTreeFilter('removeTreeFilter', 'Filter1');</script>");
        }
        #endregion
    }
}
