namespace Fenlalio.CommonLibrary.MvcBase.Querybuilder.Controllers.Generated
{	
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using System.Web;
    using System.Web.Mvc;
    using System;	
    using System.Web.Routing;
    using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcBase.Querybuilder;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MVC5 Code Generator", "3.18.26.0")]
    public abstract partial class QueryBuilderSampleControllerGenerated : Fenlalio.CommonLibrary.MvcBase.Controllers.AlneDexMVCControllerBase<QueryBuilderSampleModel>
	{
		public virtual MVCViewSelect InitializeFilterAttributeSelectElement(MVCViewElement parent, WhereClauseModelValueNode item, int rowIdxRulesRepeater)
        {
            var stringValueWrapperFactory = new StringValueWrapper("");
            MVCViewSelect selFilterAttributeSelect = new MVCViewSelect("CommonLibrary.Querybuilder.QueryBuilderSample.selFilterAttributeSelect@");
            selFilterAttributeSelect.Controller = this;
            selFilterAttributeSelect.Id = string.Format("selFilterAttributeSelect_{0}", rowIdxRulesRepeater);
            selFilterAttributeSelect.Name = string.Format("selFilterAttributeSelect_{0}", rowIdxRulesRepeater);
            selFilterAttributeSelect.ValueNode = () => item.Value.FilterAttributeName;
            selFilterAttributeSelect.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => object.Equals(item.Value.FilterType.Value, FilterTypeDataContract.Field) && item.Value.BomComp.HasValue && item.Value.AttributeName.HasValue);
            selFilterAttributeSelect.ParentElement = parent;
            selFilterAttributeSelect.HelpText = stringValueWrapperFactory;
            selFilterAttributeSelect.Title = stringValueWrapperFactory;
            /* Boolean properties */
            {
                selFilterAttributeSelect.LoadMSDropdownScript = false;
                selFilterAttributeSelect.DropDownOrientation = MVCViewEnumDropDownOrientation.DOWN;
                selFilterAttributeSelect.ItemCreator = new MVCViewOptionValueNodeCollectionCreator<SelectedColumnModelValueNode, SelectedColumnModel>(Model.AllAvailableFields, new MVCViewOptionValueNodeCreator<SelectedColumnModelValueNode, SelectedColumnModel>(filterAttributeSelectItem => new MVCViewOption(null) { Text = filterAttributeSelectItem.Value.LabelPath, Value = filterAttributeSelectItem.Value.Path, Selected = item.Value.FilterAttributeName.HasValue && item.Value.FilterAttributeName.Value.Equals(filterAttributeSelectItem.Value.Path.Value) }));
            }
            /* Binding */
            if (item.HasValue && item.Value.FilterAttributeName != null && item.Value.FilterAttributeName.IsEnabled)
            {
                var viewElementIdentifier = new MVCViewElementNodeIdentifier(item.Value.FilterAttributeName);
                viewElementIdentifier.Name = string.Format("selFilterAttributeSelect_{0}", rowIdxRulesRepeater);
                item.Value.FilterAttributeName.NodeId = viewElementIdentifier;
            }
            return selFilterAttributeSelect;
        }
        	
		public virtual MVCViewTextBox InitializeFilterInputTextBoxElement(MVCViewElement parent, WhereClauseModelValueNode item, int rowIdxRulesRepeater)
        {
            var stringValueWrapperFactory = new StringValueWrapper("");
            MVCViewTextBox txtFilterInputTextBox = new MVCViewTextBox("CommonLibrary.Querybuilder.QueryBuilderSample.txtFilterInputTextBox@");
            txtFilterInputTextBox.Controller = this;
            txtFilterInputTextBox.Id = string.Format("txtFilterInputTextBox_{0}", rowIdxRulesRepeater);
            txtFilterInputTextBox.Name = string.Format("txtFilterInputTextBox_{0}", rowIdxRulesRepeater);
            txtFilterInputTextBox.ValueNode = () => item.Value.FilterInput;
            txtFilterInputTextBox.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => object.Equals(item.Value.FilterType.Value, FilterTypeDataContract.Input) && item.Value.BomComp.HasValue && item.Value.AttributeName.HasValue && object.Equals(item.Value.FilterControlType.Value, FilterControlTypeDataContract.TextBox));
            txtFilterInputTextBox.ParentElement = parent;
            txtFilterInputTextBox.HelpText = stringValueWrapperFactory;
            txtFilterInputTextBox.Title = stringValueWrapperFactory;
            txtFilterInputTextBox.DataFormat = GetFieldDataMask(item.Value);
            txtFilterInputTextBox.Value = item.Value.FilterInput;
            txtFilterInputTextBox.MaxLength = 100;
            /* Binding */
            if (item.HasValue && item.Value.FilterInput != null && item.Value.FilterInput.IsEnabled)
            {
                var viewElementIdentifier = new MVCViewElementNodeIdentifier(item.Value.FilterInput);
                viewElementIdentifier.Name = string.Format("txtFilterInputTextBox_{0}", rowIdxRulesRepeater);
                item.Value.FilterInput.NodeId = viewElementIdentifier;
            }
            return txtFilterInputTextBox;
        }
        	
		public virtual MVCViewDateTimeBox InitializeFilterInputDateBoxElement(MVCViewElement parent, WhereClauseModelValueNode item, int rowIdxRulesRepeater)
        {
            var stringValueWrapperFactory = new StringValueWrapper("");
            MVCViewDateTimeBox dtmbFilterInputDateBox = new MVCViewDateTimeBox("CommonLibrary.Querybuilder.QueryBuilderSample.dtmbFilterInputDateBox@");
            dtmbFilterInputDateBox.Controller = this;
            dtmbFilterInputDateBox.Id = string.Format("dtmbFilterInputDateBox_{0}", rowIdxRulesRepeater);
            dtmbFilterInputDateBox.Name = string.Format("dtmbFilterInputDateBox_{0}", rowIdxRulesRepeater);
            dtmbFilterInputDateBox.ValueNode = () => item.Value.FilterInputDate;
            dtmbFilterInputDateBox.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => object.Equals(item.Value.FilterType.Value, FilterTypeDataContract.Input) && item.Value.BomComp.HasValue && item.Value.AttributeName.HasValue && object.Equals(item.Value.FilterControlType.Value, FilterControlTypeDataContract.DateBox));
            dtmbFilterInputDateBox.ParentElement = parent;
            dtmbFilterInputDateBox.HelpText = stringValueWrapperFactory;
            dtmbFilterInputDateBox.Title = stringValueWrapperFactory;
            dtmbFilterInputDateBox.Value = item.Value.FilterInputDate;
            dtmbFilterInputDateBox.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(dtmbFilterInputDateBox, "item_FilterInputDate"));
            /* Binding */
            if (item.HasValue && item.Value.FilterInputDate != null && item.Value.FilterInputDate.IsEnabled)
            {
                var viewElementIdentifier = new MVCViewElementNodeIdentifier(item.Value.FilterInputDate);
                viewElementIdentifier.Name = string.Format("dtmbFilterInputDateBox_txt_{0}", rowIdxRulesRepeater);
                item.Value.FilterInputDate.NodeId = viewElementIdentifier;
            }
            return dtmbFilterInputDateBox;
        }
	}
}
