/*
 * Emits one jQuery statement that asks the flatTreeFilter plugin on a flat tree's element to add a
 * filter. The tree is addressed by the client id its data resolves for the current controller. The
 * constructor refuses a missing tree or a null or empty filter, so rendering has both.
 */
using CodeMadeSimple.Common.Exceptions;
using System;
using System.Web;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Instructions
{
    public class MVCViewElementFlatTreeAddFilterInstructions : MVCViewJavaScriptElement
    {
        public MVCViewFlatTreeData TreeData { get; private set; }

        public String FilterToAdd { get; private set; }

        public MVCViewElementFlatTreeAddFilterInstructions(MVCViewFlatTreeData treeData, String filterToAdd)
        {
            if (treeData == null) { throw new ArgumentNullException("treeData"); }
            if (filterToAdd == null) { throw new ArgumentNullException("filterToAdd"); }
            if (filterToAdd == String.Empty) { throw new EmptyStringArgumentException("filterToAdd"); }

            this.TreeData = treeData;
            this.FilterToAdd = filterToAdd;
        }

        protected override void WriteChildren(HtmlTextWriter writer)
        {
            base.WriteChildren(writer);

            var treeClientId = this.TreeData.GetClientId(base.Controller);
            // The filter is JavaScript-string-encoded because it is written between single quotes
            // in the script.
            writer.Write("$('#{0}').flatTreeFilter('addTreeFilter', '{1}');", treeClientId, HttpUtility.JavaScriptStringEncode(this.FilterToAdd));
        }
    }
}
