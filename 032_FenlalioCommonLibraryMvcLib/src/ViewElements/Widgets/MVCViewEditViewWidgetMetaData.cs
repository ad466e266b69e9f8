using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets
{
    /// <summary>
	/// Meta data necessary to define the EditViewWidgetCell behaviour.
	/// </summary>
	public class MVCViewEditViewWidgetMetaData
	{
        private MVCViewTextBoxBase<IValueWrapper<string>> _element;
        /// <summary>
        /// Starts as FALSE so the getter never returns null; the setter keeps that rule.
        /// </summary>
        private BooleanValueWrapper _addToViewMode = BooleanValueWrapper.FALSE;
        private StringValueWrapper _viewModeCellCssClass;
        private StringValueWrapper _viewModeSpanCssClass;

        /// <summary>
        /// Flag indicating if the cell should be added into
        /// ViewMode.
        /// </summary>
        public BooleanValueWrapper AddToViewMode
        {
            get { return _addToViewMode; }
            set
            {
                // A null assignment resets the flag to FALSE rather than storing null, so callers
                // can read the value without a null check.
                if (value == null)
                {
                    _addToViewMode = BooleanValueWrapper.FALSE;
                }
                else
                {
                    _addToViewMode = value;
                }
            }
        }

        /// <summary>
        /// Element that has to be rendered when the cell is in EditMode
        /// </summary>
        public MVCViewTextBoxBase<IValueWrapper<string>> Element
        {
            get { return _element; }
            set { _element = value; }
        }

        /// <summary>
        /// The css clase that the cell must have when in ViewMode
        /// </summary>
        public StringValueWrapper ViewModeCellCssClass
        {
            get { return _viewModeCellCssClass; }
            set { _viewModeCellCssClass = value; }
        }

        /// <summary>
        /// The css class that the Span element must have when in ViewMode
        /// </summary>
        public StringValueWrapper ViewModeSpanCssClass
        {
            get { return _viewModeSpanCssClass; }
            set { _viewModeSpanCssClass = value; }
        }
	}
}
