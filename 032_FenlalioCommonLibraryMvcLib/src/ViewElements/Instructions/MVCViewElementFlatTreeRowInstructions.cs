/*
 * Writes the per-row filter set-up for a flat tree. When a row has filter keys, it calls
 * flatTreeFilter's initrow on the row element with the keys and the id of the tree the row belongs
 * to.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Instructions
{
    public class MVCViewElementFlatTreeRowInstructions : MVCViewJavaScriptElement
    {
        public MVCViewFlatTreeRowData RowData { get; private set; }

        public MVCViewElementFlatTreeRowInstructions(MVCViewFlatTreeRowData rowData) {
            if (rowData == null) { throw new ArgumentNullException("rowData"); }

            this.RowData = rowData;
        }

        protected override void WriteChildren(HtmlTextWriter writer) {
            base.WriteChildren(writer);

            var rowClientId = this.RowData.GetClientId(base.Controller);
            var treeClientId = this.RowData.TreeData.GetClientId(base.Controller);

            if (this.RowData.RowFilterKeys != null && this.RowData.RowFilterKeys.Count > 0) {

                // Keys are converted to text, encoded and joined, so keys 1 and 7 are written as
                // ['1','7']; a row with a null or empty key list gets no script.
                var arrayOfKeys = String.Join("','", this.RowData.RowFilterKeys.Select(key => HttpUtility.JavaScriptStringEncode(Convert.ToString(key))));
                writer.Write("$('#{0}').flatTreeFilter('initrow', ['{1}'], '{2}');", rowClientId, arrayOfKeys, treeClientId);
            }            
        }
    }
}
