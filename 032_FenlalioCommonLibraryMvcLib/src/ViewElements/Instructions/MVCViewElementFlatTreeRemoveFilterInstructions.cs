/*
 * Emits the jQuery statement that asks the flatTreeFilter plugin on a flat tree's element to
 * remove one filter. It is the counterpart of the add-filter instruction and validates the same
 * way, refusing a missing tree or a null or empty filter.
 */
using CodeMadeSimple.Common.Exceptions;
using System;
using System.Web;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Instructions
{
    public class MVCViewElementFlatTreeRemoveFilterInstructions : MVCViewJavaScriptElement
    {
        public MVCViewFlatTreeData TreeData { get; private set; }

        public String FilterToRemove { get; private set; }

        public MVCViewElementFlatTreeRemoveFilterInstructions(MVCViewFlatTreeData treeData, String filterToRemove)
        {
            if (treeData == null) { throw new ArgumentNullException("treeData"); }
            if (filterToRemove == null) { throw new ArgumentNullException("filterToRemove"); }
            if (filterToRemove == String.Empty) { throw new EmptyStringArgumentException("filterToRemove"); }

            this.TreeData = treeData;
            this.FilterToRemove = filterToRemove;
        }

        protected override void WriteChildren(System.Web.UI.HtmlTextWriter writer)
        {
            base.WriteChildren(writer);

            var treeClientId = this.TreeData.GetClientId(base.Controller);
            // The filter is encoded before being placed between single quotes, so quotes or
            // backslashes in it do not end the script string early.
            writer.Write("$('#{0}').flatTreeFilter('removeTreeFilter', '{1}');", treeClientId, HttpUtility.JavaScriptStringEncode(this.FilterToRemove));
        }
    }
}
