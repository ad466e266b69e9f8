namespace Fenlalio.CommonLibrary.MvcBase.Querybuilder.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Routing;
    using System.Web.Mvc;
    using System.Web.UI;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcBase.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;

    /// <summary>
    /// QueryBuilderSample controller class base implementation. This class should never be changed.
    /// </summary>
    public abstract partial class QueryBuilderSampleControllerGenerated : AlneDexMVCControllerBase<Models.QueryBuilderSampleModel>
    {
        /// <summary>
        /// Initializes the 'OperatorSelect' option select element for the specified item and row index. This method can be inherited.
        /// </summary>
        /// <param name="parent">Parent of the element.</param>
        /// <param name="item">Item for which the element will be created.</param>
        /// <param name="rowIdxRulesRepeater">Row index for the rules repeater.</param>
        /// <returns>Select element.</returns>
        public virtual MVCViewSelect InitializeOperatorSelectElement(MVCViewElement parent, Models.WhereClauseModelValueNode item, int rowIdxRulesRepeater)
        {
            IValueWrapper<string> helpText = new StringValueWrapper("");
            // The key ends in "@" and is shared by every row; only the id and name below carry the
            // row index.
            MVCViewSelect result = new MVCViewSelect("CommonLibrary.Querybuilder.QueryBuilderSample.selOperatorSelect@");
            result.Controller = this;
            result.Id = string.Format("selOperatorSelect_{0}", rowIdxRulesRepeater);
            result.Name = string.Format("selOperatorSelect_{0}", rowIdxRulesRepeater);
            // The value is read lazily through this delegate, so it reflects the row's operator
            // when the element is rendered, not when it is built.
            result.ValueNode = () => item.Value.FilterOperator;
            result.ParentElement = parent;
            result.HelpText = helpText;
            result.Title = helpText;
            result.LoadMSDropdownScript = false;
            result.DropDownOrientation = MVCViewEnumDropDownOrientation.DOWN;
            // Options come from the model's operator list; each value is the operator's integer,
            // and a row with no operator selects none.
            result.ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<Models.FilterOperatorValueNode, FilterOperatorDataContract?>(Model.FilterOperators, itemOperatorSelect => new MVCViewOption("CommonLibrary.Querybuilder.FilterOperator." + itemOperatorSelect.Value.ToString()) { Text = new StringValueWrapper(itemOperatorSelect.Value.ToString()), Value = new StringValueWrapper(((int)itemOperatorSelect.Value.Value).ToString()), Selected = item.Value.FilterOperator.HasValue && item.Value.FilterOperator.Value.Equals(itemOperatorSelect.Value) });

            // Added once per screen however many rows are built, so the operator texts are loaded
            // a single time.
            this.IncludedScreenCodes.AddIfNew("CommonLibrary.Querybuilder.FilterOperator");
            // Only an enabled operator gets a node identifier; its name matches the select's name
            // so the posted value maps back to this row's node.
            if (item.HasValue && item.Value.FilterOperator != null && item.Value.FilterOperator.IsEnabled)
            {
                var identifier2 = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.FilterOperator);
                identifier2.Name = string.Format("selOperatorSelect_{0}", rowIdxRulesRepeater);
                item.Value.FilterOperator.NodeId = identifier2;
            }
            return result;
        }

        /// <summary>
        /// Initializes the 'FilterRowFilterTypeCell' table cell element for the specified item and row index. This method can be inherited.
        /// </summary>
        /// <param name="parent">Parent of the element.</param>
        /// <param name="item">Item for which the element will be created.</param>
        /// <param name="rowIdxRulesRepeater">Row index for the rules repeater.</param>
        /// <returns>Table cell element.</returns>
        public virtual MVCViewTableCell InitializeFilterRowFilterTypeCellElement(MVCViewElement parent, Models.WhereClauseModelValueNode item, int rowIdxRulesRepeater)
        {
            // Holds the filter-type drop-down for one rule row; the cell id takes the row index so
            // each row's cell stays unique on the page.
            MVCViewTableCell result = new MVCViewTableCell(null) { Controller = this, Id = string.Format("trFilterRow_{0}_tdFilterTypeCell", rowIdxRulesRepeater), ParentElement = parent };
            result.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // The select is built with this cell as its parent before it is added, so its parent
            // link and the cell's child list point at each other.
            MVCViewSelect selFilterTypeSelectElement = this.InitializeFilterTypeSelectElement(result, item, rowIdxRulesRepeater);
            result.ChildElements.Add(selFilterTypeSelectElement);
            return result;
        }

        /// <summary>
        /// Initializes the 'FilterTypeSelect' option select element for the specified item and row index. This method can be inherited.
        /// </summary>
        /// <param name="parent">Parent of the element.</param>
        /// <param name="item">Item for which the element will be created.</param>
        /// <param name="rowIdxRulesRepeater">Row index for the rules repeater.</param>
        /// <returns>Select element.</returns>
        public virtual MVCViewSelect InitializeFilterTypeSelectElement(MVCViewElement parent, Models.WhereClauseModelValueNode item, int rowIdxRulesRepeater)
        {
            // One empty wrapper serves as both help text and title, so the select shows neither
            // tooltip nor help.
            IValueWrapper<string> helpText = new StringValueWrapper("");
            MVCViewSelect result = new MVCViewSelect("CommonLibrary.Querybuilder.QueryBuilderSample.selFilterTypeSelect@");
            result.Controller = this;
            // Id and name carry the row index, so a page with several rule rows posts a separate
            // value for each row, e.g. "selFilterTypeSelect_2" for the third row.
            result.Id = string.Format("selFilterTypeSelect_{0}", rowIdxRulesRepeater);
            result.Name = string.Format("selFilterTypeSelect_{0}", rowIdxRulesRepeater);
            result.ValueNode = () => item.Value.FilterType;
            result.ParentElement = parent;
            result.HelpText = helpText;
            result.Title = helpText;
            result.LoadMSDropdownScript = false;
            result.DropDownOrientation = MVCViewEnumDropDownOrientation.DOWN;
            // Each option's value is the integer of the filter type, not its name, and an option
            // is selected only when the row already has a filter type equal to it.
            result.ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<Models.FilterTypeValueNode, FilterTypeDataContract?>(Model.FilterTypes, itemFilterTypeSelect => new MVCViewOption("CommonLibrary.Querybuilder.FilterType." + itemFilterTypeSelect.Value.ToString()) { Text = new StringValueWrapper(itemFilterTypeSelect.Value.ToString()), Value = new StringValueWrapper(((int)itemFilterTypeSelect.Value.Value).ToString()), Selected = item.Value.FilterType.HasValue && item.Value.FilterType.Value.Equals(itemFilterTypeSelect.Value) });
            // string (select): On change - post back action code
            result.OnChange.Add(new MVCViewElementPostBackTrigger()
            {
                AreaName = this.AreaName,
                ControllerName = this.ControllerName,
                BypassFormSubmit = false,
                ActionName = "FilterTypeSelected",
                UseAjax = true,
                BlockForm = true,
                CommandArguments = new IntValueWrapper(rowIdxRulesRepeater + 1)
            });
            this.IncludedScreenCodes.AddIfNew("CommonLibrary.Querybuilder.FilterType");
            // The node identifier is set only for an enabled filter type, and it uses the same
            // name as the select, so the posted value can be matched back to this node.
            if (item.HasValue && item.Value.FilterType != null && item.Value.FilterType.IsEnabled)
            {
                var identifier2 = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.FilterType);
                identifier2.Name = string.Format("selFilterTypeSelect_{0}", rowIdxRulesRepeater);
                item.Value.FilterType.NodeId = identifier2;
            }

            // Applies any configuration for the "FilterTypeSelected" service action to this select
            // after the post-back trigger is in place.
            this.GetServiceActionConfiguration(new[] { "QueryBuilderSample.FilterTypeSelected" }, result);
            return result;
        }

        /// <summary>
        /// Initializes the 'FilterCell' table cell element for the specified item and row index. This method can be inherited.
        /// </summary>
        /// <param name="parent">Parent of the element.</param>
        /// <param name="item">Item for which the element will be created.</param>
        /// <param name="rowIdxRulesRepeater">Row index for the rules repeater.</param>
        /// <returns>Table cell element.</returns>
        public virtual MVCViewTableCell InitializeFilterCellElement(MVCViewElement parent, Models.WhereClauseModelValueNode item, int rowIdxRulesRepeater)
        {
            // Holds the attribute select and every value input for one rule row; each input type
            // is built and added every time, whatever the row's filter type.
            MVCViewTableCell result = new MVCViewTableCell(null) { Controller = this, Id = string.Format("tdFilterCell_{0}", rowIdxRulesRepeater), ParentElement = parent };
            result.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // Child order fixes the order they render in: attribute first, then text, date,
            // boolean and enum inputs.
            MVCViewSelect selFilterAttributeSelectElement = this.InitializeFilterAttributeSelectElement(result, item, rowIdxRulesRepeater);
            result.ChildElements.Add(selFilterAttributeSelectElement);
            MVCViewTextBox txtFilterInputTextBoxElement = this.InitializeFilterInputTextBoxElement(result, item, rowIdxRulesRepeater);
            result.ChildElements.Add(txtFilterInputTextBoxElement);
            MVCViewDateTimeBox dtmFilterInputDateBoxElement = this.InitializeFilterInputDateBoxElement(result, item, rowIdxRulesRepeater);
            result.ChildElements.Add(dtmFilterInputDateBoxElement);
            MVCViewSelect selFilterInputBooleanElement = this.InitializeFilterInputBooleanElement(result, item, rowIdxRulesRepeater);
            result.ChildElements.Add(selFilterInputBooleanElement);
            MVCViewSelect selFilterInputEnumElement = this.InitializeFilterInputEnumElement(result, item, rowIdxRulesRepeater);
            result.ChildElements.Add(selFilterInputEnumElement);
            return result;
        }
    }
}
