/*
 * Renders a check box followed by a hidden field carrying the value of its table row. The hidden
 * field is rebuilt on every render from RowValueNode, so TableRowElementValue stays null until the
 * first render or an explicit InitializeTableRowElementId call.
 */
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    public class MVCViewTableSelectionCheckBox : MVCViewCheckBox
    {
        private MVCViewHidden _tableRowElementValue;

        public override string HiddenValueCssClass
        {
            get
            {
                return "TableSelectionValue";
            }
        }

        public MVCViewHidden TableRowElementValue
        {
            get { return _tableRowElementValue; }
        }

        public Expressions.IValueWrapper<string> RowValueNode { get; set; }

        public void InitializeTableRowElementId()
        {
            // Replaces any earlier hidden field; its Id is the check box Id plus "_RowValue", so
            // "sel3" yields "sel3_RowValue".
            _tableRowElementValue = new MVCViewHidden()
            {
                CssClass = "TableSelectionRowValue",                
                Value = RowValueNode
            };

            _tableRowElementValue.Id = Id + "_RowValue";
            _tableRowElementValue.Controller = Controller;
        }

        protected override void RenderInternal(HtmlTextWriter writer)
        {
            base.RenderInternal(writer);

            InitializeTableRowElementId();
            TableRowElementValue.Render(writer);
        }

        public MVCViewTableSelectionCheckBox(string sentenceCode = null)
            : base(sentenceCode)
        {
        }
    }
}
