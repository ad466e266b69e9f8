using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.DynamicView
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/DynamicViewModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/DynamicViewModel", IsNullable = true)]
    public class NumericBox : NumericBoxGenerated
    {
        private NumberDataMask _numericMaskType;

        public NumericBox()
            : this(NumberDataMask.Int)
        {
        }

        public NumericBox(Common.NumberDataMask numericMaskType)
        {
            this._numericMaskType = numericMaskType;
        }

        public new INumericValueWrapper Value
        {
            get
            {
                if (base.Value is INumericValueWrapper)
                    return (INumericValueWrapper)base.Value;
                else
                {
                    var valueNode = new Int32ValueNode();
                    if (base.Value.HasValue)
                    {
                        valueNode.Value = Convert.ToInt32(base.Value.Value.ToString());
                    }
                    return valueNode;
                }
            }
            set
            {
                base.Value = value;
            }
        }

        public new IValueWrapper<string> Label
        {
            get
            {
                return (IValueWrapper<string>)base.Label;
            }
            set
            {
                base.Label = value;
            }
        }

        public new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<string> Text
        {
            get
            {
                return (Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<string>)base.Text;
            }
            set
            {
                base.Text = value;
            }
        }

        public override MVCViewElement GetElement(MVCControllerBase controller, string metActionName, string ContextKey,
            Func<INode> valueNode, string parentId, BooleanValueNode IsMultiSelection, string limittedValues,
            BooleanValueNode required, IMVCViewElementCreator<MVCViewOption> itemCreator, string eventAction, string eventLevel, string eventTargets, string assemblyLocation, string assemblyClass, string assemblyMethod, string RefreshDynamicViewName)
        {
            MVCViewTable mvcTable = new MVCViewTable();
            mvcTable.CssClass = "Form";

            mvcTable.Rows = new MVCViewTableRowCollection();
            MVCViewTableRow mvcRow = new MVCViewTableRow();
            mvcRow.Cells = new MVCViewTableCellCollection();

            MVCViewTableCell cellLabel = new MVCViewTableCell();
            cellLabel.CssClass = "Label";
            MVCViewTableCell cellField = new MVCViewTableCell();
            cellField.CssClass = "Field";
            MVCViewTableCell cellValidation = new MVCViewTableCell();
            cellValidation.CssClass = "Validation";

            MVCViewLabel mvcViewElementLabel = new MVCViewLabel();
            mvcViewElementLabel.Text = Label;
            mvcViewElementLabel.Controller = controller;
            cellLabel.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            cellLabel.ChildElements.Add(mvcViewElementLabel);

            cellField.ChildElements = new MVCViewElementCollection<MVCViewElement>();

            string id = this.Id;
            mvcViewElementLabel.Id = id + "Label";
            mvcViewElementLabel.AssociatedElementId = id;

            EventActionEnum? actionEnum = null;
            MVCViewElementTrigger trigger = null;
            if (!string.IsNullOrWhiteSpace(eventAction))
            {
                actionEnum = (EventActionEnum)Enum.Parse(typeof(EventActionEnum), eventAction);
                trigger = MetaUserActionTriggerHelper.CreateTrigger(controller, ContextKey, actionEnum.Value, id, metActionName, eventLevel, eventTargets,
                    assemblyLocation, assemblyClass, assemblyMethod);
            }

            if (itemCreator == null && string.IsNullOrWhiteSpace(limittedValues))
            {
                var mVcViewNumericBox = new MvcViewNumericBox();
                mVcViewNumericBox.Id = mVcViewNumericBox.ClientId = id;
                mVcViewNumericBox.Controller = controller;
                mVcViewNumericBox.Value = this.Value;
                mVcViewNumericBox.MaskType = _numericMaskType;
                
                mVcViewNumericBox.ValueNode = valueNode;
                //from here on, we want to set the value node as mandatory
                if (valueNode != null && valueNode() is IValueNode && required != null && required.HasValue)
                {
                    if (required.Value.Value)
                    {
                        ((IValueNode)valueNode()).IsRequiredAttribute = new DelegateValueWrapper<bool>(() => true);
                    }
                }


                if (trigger != null && actionEnum.HasValue)
                {
                    switch (actionEnum.Value)
                    {
                        case EventActionEnum.Change: mVcViewNumericBox.OnChange.Add(trigger); break;
                        case EventActionEnum.Click: mVcViewNumericBox.OnClick.Add(trigger); break;
                    }
                }

                cellField.ChildElements.Add(mVcViewNumericBox);
            }
            else
            {
                var mvcViewSelect = new MVCViewSelect();
                mvcViewSelect.Id = mvcViewSelect.ClientId = id;
                mvcViewSelect.Controller = controller;
                mvcViewSelect.ValueNode = valueNode;

                var allowMultiple = IsMultiSelection.HasValue && IsMultiSelection.Value.GetValueOrDefault();
                mvcViewSelect.AllowMultiple = allowMultiple;

                if (allowMultiple)
                {
                    mvcViewSelect.AddAttributes.Add(new StringValueWrapper() { Value = "style" }, new StringValueWrapper() { Value = "height:100px;" });
                }

                if (valueNode != null && valueNode() is IValueNode && required != null && required.HasValue)
                {
                    if (required.Value.Value)
                    {
                        ((IValueNode)valueNode()).IsRequiredAttribute = new DelegateValueWrapper<bool>(() => true);
                    }
                }

                if (itemCreator != null)
                {
                    mvcViewSelect.ItemCreator = itemCreator;
                }
                else
                {
                    mvcViewSelect.Options = new MVCViewElementCollection<MVCViewOption>();

                    var emptyOption = new MVCViewOption();
                    emptyOption.Text = new StringValueWrapper(mvcViewSelect.DefaultFirstOptionText);
                    emptyOption.Value = new StringValueWrapper("");
                    mvcViewSelect.Options.Add(emptyOption);

                    var options = limittedValues.Split(';');
                    foreach (string option in options)
                    {
                        var newOption = new MVCViewOption();
                        newOption.Value = newOption.Text = new StringValueWrapper(option);
                        newOption.Selected = this.Value.HasValue && this.Value.Value.ToString().Equals(option);
                        mvcViewSelect.Options.Add(newOption);
                    }
                }

                if (trigger != null && actionEnum.HasValue)
                {
                    switch (actionEnum.Value)
                    {
                        case EventActionEnum.Change: mvcViewSelect.OnChange.Add(trigger); break;
                        case EventActionEnum.Click: mvcViewSelect.OnClick.Add(trigger); break;
                    }
                }

                cellField.ChildElements.Add(mvcViewSelect);
            }

            mvcRow.Cells.Add(cellLabel);
            mvcRow.Cells.Add(cellField);
            mvcRow.Cells.Add(cellValidation);
            mvcTable.Rows.Add(mvcRow);

            return mvcTable;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/DynamicViewModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/DynamicViewModel", IsNullable = true)]
    public class TextBoxGenerated : ViewElementBase
    {
        public TextBoxGenerated()
        {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/DynamicViewModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/DynamicViewModel", IsNullable = true)]
    public class TextBox : TextBoxGenerated
    {
        public new Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> Value
        {
            get
            {
                return (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>)base.Value;
            }
            set
            {
                base.Value = value;
            }
        }

        public new Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> Label
        {
            get
            {
                return (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>)base.Label;
            }
            set
            {
                base.Label = value;
            }
        }

        public new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<string> Text
        {
            get
            {
                return (Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<string>)base.Text;
            }
            set
            {
                base.Text = value;
            }
        }

        public override MVCViewElement GetElement(Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase controller, string metActionName, string contextKey,
            System.Func<INode> valueNode, string parentId, BooleanValueNode IsMultiSelection, string limittedValues,
            BooleanValueNode required, IMVCViewElementCreator<MVCViewOption> itemCreator, string eventAction, string eventLevel, string eventTargets, string assemblyLocation, string assemblyClass, string assemblyMethod, string RefreshDynamicViewName)
        {
            MVCViewTable mvcTable = new MVCViewTable();
            mvcTable.CssClass = "Form";

            mvcTable.Rows = new MVCViewTableRowCollection();
            MVCViewTableRow mvcRow = new MVCViewTableRow();
            mvcRow.Cells = new MVCViewTableCellCollection();

            MVCViewTableCell cellLabel = new MVCViewTableCell();
            cellLabel.CssClass = "Label";
            MVCViewTableCell cellField = new MVCViewTableCell();
            cellField.CssClass = "Field";
            MVCViewTableCell cellValidation = new MVCViewTableCell();
            cellValidation.CssClass = "Validation";

            MVCViewLabel mvcViewElementLabel = new MVCViewLabel();
            mvcViewElementLabel.Text = Label;
            mvcViewElementLabel.Controller = controller;
            cellLabel.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            cellLabel.ChildElements.Add(mvcViewElementLabel);

            cellField.ChildElements = new MVCViewElementCollection<MVCViewElement>();

            string id = this.Id;
            mvcViewElementLabel.Id = id + "Label";
            mvcViewElementLabel.AssociatedElementId = id;

            EventActionEnum? actionEnum = null;
            MVCViewElementTrigger trigger = null;
            if (!String.IsNullOrWhiteSpace(eventAction))
            {
                actionEnum = (EventActionEnum)Enum.Parse(typeof(EventActionEnum), eventAction);
                trigger = MetaUserActionTriggerHelper.CreateTrigger(controller, contextKey, actionEnum.Value, id, metActionName, eventLevel, eventTargets, 
                    assemblyLocation, assemblyClass, assemblyMethod);
            }

            if (itemCreator == null && String.IsNullOrWhiteSpace(limittedValues))
            {
                var mvcViewTextBox = new MVCViewTextBox();
                mvcViewTextBox.Id = mvcViewTextBox.ClientId = id;
                mvcViewTextBox.Controller = controller;
                mvcViewTextBox.Value = this.Value;
                mvcViewTextBox.ValueNode = valueNode;
                mvcViewTextBox.AssociatedLabel = mvcViewElementLabel;

                if (trigger != null && actionEnum.HasValue)
                {
                    switch (actionEnum.Value)
                    {
                        case EventActionEnum.Change: mvcViewTextBox.OnChange.Add(trigger); break;
                        case EventActionEnum.Click: mvcViewTextBox.OnClick.Add(trigger); break;
                    }
                }

                //from here on, we want to set the value node as mandatory
                if (valueNode != null && valueNode() is IValueNode && required != null && required.HasValue)
                {
                    if (required.Value.Value)
                    {
                        ((IValueNode)valueNode()).IsRequiredAttribute = new DelegateValueWrapper<bool>(() => true);
                    }
                }

                cellField.ChildElements.Add(mvcViewTextBox);

            }
            else
            {
                var mvcViewSelect = new MVCViewSelect();
                mvcViewSelect.Id = mvcViewSelect.ClientId = id;
                mvcViewSelect.Controller = controller;
                mvcViewSelect.ValueNode = valueNode;

                var allowMultiple = IsMultiSelection.HasValue && IsMultiSelection.Value.GetValueOrDefault();
                mvcViewSelect.AllowMultiple = allowMultiple;


                if (allowMultiple)
                {
                    mvcViewSelect.AddAttributes.Add(new StringValueWrapper() { Value = "style" }, new StringValueWrapper() { Value = "height:100px;" });
                }

                //from here on, we want to set the value node as mandatory
                if (valueNode != null && valueNode() is IValueNode && required != null && required.HasValue)
                {
                    if (required.Value.Value)
                    {
                        ((IValueNode)valueNode()).IsRequiredAttribute = new DelegateValueWrapper<bool>(() => true);
                    }
                }

                if (itemCreator != null)
                {
                    mvcViewSelect.ItemCreator = itemCreator;
                }
                else
                {
                    mvcViewSelect.Options = new MVCViewElementCollection<MVCViewOption>();

                    var options = limittedValues.Split(';');

                    var emptyOption = new MVCViewOption();
                    emptyOption.Text = new StringValueWrapper(mvcViewSelect.DefaultFirstOptionText);
                    emptyOption.Title = new StringValueWrapper(mvcViewSelect.DefaultFirstOptionText);
                    emptyOption.Value = new StringValueWrapper("");
                    mvcViewSelect.Options.Add(emptyOption);

                    foreach (string option in options)
                    {
                        var newOption = new MVCViewOption();
                        newOption.Value = newOption.Text = new StringValueWrapper(option);
                        newOption.Selected = this.Value.HasValue && this.Value.Value.ToString().Equals(option);
                        mvcViewSelect.Options.Add(newOption);
                    }
                }

                if (trigger != null && actionEnum.HasValue)
                {
                    switch (actionEnum.Value)
                    {
                        case EventActionEnum.Change: mvcViewSelect.OnChange.Add(trigger); break;
                        case EventActionEnum.Click: mvcViewSelect.OnClick.Add(trigger); break;
                    }
                }

                cellField.ChildElements.Add(mvcViewSelect);
            }

            mvcRow.Cells.Add(cellLabel);
            mvcRow.Cells.Add(cellField);
            mvcRow.Cells.Add(cellValidation);
            mvcTable.Rows.Add(mvcRow);

            return mvcTable;
        }
    }



    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/DynamicViewModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/DynamicViewModel", IsNullable = true)]
    public class TableGenerated : ViewElementBase
    {

        private System.Collections.Generic.List<Row> rowsField;

        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable = false)]
        public virtual System.Collections.Generic.List<Row> Rows
        {
            get
            {
                return this.rowsField;
            }
            set
            {
                this.rowsField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/DynamicViewModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/DynamicViewModel", IsNullable = true)]
    public class Table : TableGenerated
    {
        public override MVCViewElement GetElement(Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase controller, string metActionName, string ContextKey,
            Func<INode> valueNode, string parentId, BooleanValueNode IsMultiSelection, string limittedValues,
            BooleanValueNode required, IMVCViewElementCreator<MVCViewOption> itemCreator, string eventAction, string eventLevel, string eventTargets, string assemblyLocation, string assemblyClass, string assemblyMethod, string RefreshDynamicViewName)
        {
            MVCViewTable mVCViewElement = new MVCViewTable();
            mVCViewElement.Id = string.Format("{0}{1}", parentId, Id.Replace(" ", string.Empty));
            mVCViewElement.Controller = controller;

            mVCViewElement.Rows = new MVCViewTableRowCollection();

            foreach (Row viewElement in this.Rows)
            {
                mVCViewElement.Rows.Add((MVCViewTableRow)viewElement.GetElement(controller, metActionName, ContextKey, valueNode, mVCViewElement.Id, IsMultiSelection, limittedValues, required, itemCreator, eventAction, eventLevel, eventTargets, 
                    assemblyLocation, assemblyClass, assemblyMethod, RefreshDynamicViewName));
            }

            return mVCViewElement;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/DynamicViewModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/DynamicViewModel", IsNullable = true)]
    public class RowGenerated : ViewElementBase
    {

        private System.Collections.Generic.List<Cell> cellsField;

        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable = false)]
        public virtual System.Collections.Generic.List<Cell> Cells
        {
            get
            {
                return this.cellsField;
            }
            set
            {
                this.cellsField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/DynamicViewModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/DynamicViewModel", IsNullable = true)]
    public class Row : RowGenerated
    {
        public override MVCViewElement GetElement(Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase controller, string metActionName, string ContextKey,
            Func<INode> valueNode, string parentId, BooleanValueNode IsMultiSelection, string limittedValues,
            BooleanValueNode required, IMVCViewElementCreator<MVCViewOption> itemCreator, string eventAction, string eventLevel, string eventTargets, string assemblyLocation, string assemblyClass, string assemblyMethod, string RefreshDynamicViewName)
        {
            MVCViewTableRow mVCViewElement = new MVCViewTableRow();
            mVCViewElement.Id = string.Format("{0}{1}", parentId, Id.Replace(" ", string.Empty));
            mVCViewElement.Controller = controller;
            mVCViewElement.Cells = new MVCViewTableCellCollection();

            foreach (Cell viewElement in this.Cells)
            {
                mVCViewElement.Cells.Add((MVCViewTableCell)viewElement.GetElement(controller, metActionName, ContextKey, valueNode, mVCViewElement.Id, IsMultiSelection, limittedValues, required, itemCreator, eventAction, eventLevel, eventTargets, 
                    assemblyLocation, assemblyClass, assemblyMethod, RefreshDynamicViewName));
            }

            return mVCViewElement;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/DynamicViewModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/DynamicViewModel", IsNullable = true)]
    public class RowCollectionGenerated
    {

        private System.Collections.Generic.List<Row> rowField;

        [System.Xml.Serialization.XmlElementAttribute("Row")]
        public virtual System.Collections.Generic.List<Row> Row
        {
            get
            {
                return this.rowField;
            }
            set
            {
                this.rowField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/DynamicViewModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/DynamicViewModel", IsNullable = true)]
    public class RowCollection : RowCollectionGenerated
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/DynamicViewModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/DynamicViewModel", IsNullable = true)]
    public class CellCollectionGenerated
    {

        private System.Collections.Generic.List<Cell> cellField;

        [System.Xml.Serialization.XmlElementAttribute("Cell")]
        public virtual System.Collections.Generic.List<Cell> Cell
        {
            get
            {
                return this.cellField;
            }
            set
            {
                this.cellField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/DynamicViewModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/DynamicViewModel", IsNullable = true)]
    public class CellCollection : CellCollectionGenerated
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/DynamicViewModel", TypeName = "ElementCollection")]
    [System.Xml.Serialization.XmlRootAttribute("ElementCollection", Namespace = "http://www.modelstudio.example/mdastudio/models/DynamicViewModel", IsNullable = true)]
    public class ElementCollection1Generated
    {


        private System.Collections.Generic.List<ViewElementBase> itemsField;

        [System.Xml.Serialization.XmlElementAttribute("CurrencyBox", typeof(CurrencyBox))]
        [System.Xml.Serialization.XmlElementAttribute("CompanyBox", typeof(CompanyBox))]
        [System.Xml.Serialization.XmlElementAttribute("BooleanBox", typeof(BooleanBox))]
        [System.Xml.Serialization.XmlElementAttribute("DateTimeBox", typeof(DateTimeBox))]
        [System.Xml.Serialization.XmlElementAttribute("NumericBox", typeof(NumericBox))]
        [System.Xml.Serialization.XmlElementAttribute("Table", typeof(Table))]
        [System.Xml.Serialization.XmlElementAttribute("TextBox", typeof(TextBox))]
        [System.Xml.Serialization.XmlElementAttribute("URLBox", typeof(URLBox))]
        public virtual System.Collections.Generic.List<ViewElementBase> Items
        {
            get
            {
                return this.itemsField;
            }
            set
            {
                this.itemsField = value;
            }
        }
    }
}
