using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.DynamicView
{
    #region CompanyBoxGenerated
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/DynamicViewModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/DynamicViewModel", IsNullable = true)]
    public class CompanyBoxGenerated : ViewElementBase
    {
        public CompanyBoxGenerated() { }
    }
    #endregion

    #region CompanyBox
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/DynamicViewModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/DynamicViewModel", IsNullable = true)]
    public class CompanyBox : CompanyBoxGenerated
    {
        /// <summary>
        /// Returns the value
        /// </summary>
        public new Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<String> Value
        {
            get
            {
                return (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<String>)(object)base.Value;
            }
            set
            {
                base.Value = value;
            }
        }

        /// <summary>
        /// Returns the label
        /// </summary>
        public new Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<String> Label
        {
            get
            {
                return (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<String>)(object)base.Label;
            }
            set
            {
                base.Label = value;
            }
        }

        public new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<String> Text
        {
            get
            {
                return (Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<String>)(object)base.Text;
            }
            set
            {
                base.Text = value;
            }
        }

        public override MVCViewElement GetElement(MVCControllerBase controller, string metActionName, string contextKey, Func<INode> valueNode, string parentId, BooleanValueNode IsMultiSelection, string limittedValues, BooleanValueNode required, IMVCViewElementCreator<MVCViewOption> itemCreator, string eventAction, string eventLevel, string eventTargets, string assemblyLocation, string assemblyClass, string assemblyMethod, string RefreshDynamicViewName)
        {
            MVCViewTable table = new MVCViewTable(null);
            table.CssClass = "Form";
            table.Rows = new MVCViewTableRowCollection();
            
            MVCViewTableRow tableRow = new MVCViewTableRow(null);
            tableRow.Cells = new MVCViewTableCellCollection();
            
            MVCViewTableCell labelCell = new MVCViewTableCell(null);
            labelCell.CssClass = "Label";
            
            MVCViewTableCell fieldCell = new MVCViewTableCell(null);
            fieldCell.CssClass = "Field";
            
            MVCViewTableCell validationCell = new MVCViewTableCell(null);
            validationCell.CssClass = "Validation";
            

            var label = new MVCViewLabel(null);
            label.Text = this.Label;
            label.Controller =  controller;
            labelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            labelCell.ChildElements.Add(label);
            fieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();

            string ControlId = this.Id;
            
            label.Id = ControlId + "Label";
            label.AssociatedElementId = ControlId;

            Fenlalio.CommonLibrary.Entities.Common.EventActionEnum? metaEventAction = null;
            MVCViewElementTrigger trigger = null;
            if (!string.IsNullOrWhiteSpace(eventAction))
            {
                metaEventAction = (Fenlalio.CommonLibrary.Entities.Common.EventActionEnum)Enum.Parse(typeof(Fenlalio.CommonLibrary.Entities.Common.EventActionEnum), eventAction);
                trigger = MetaUserActionTriggerHelper.CreateTrigger(controller, contextKey, metaEventAction.Value, ControlId, metActionName, eventLevel, eventTargets, assemblyLocation, assemblyClass, assemblyMethod);
            }

                MVCViewLookup lk = new MVCViewLookup(null);
                lk.Id = lk.ClientId = ControlId;
                lk.Controller = controller;
                lk.ValueNode = valueNode;
                lk.Value = this.Value;
                lk.HiddenValue = this.Value;
                lk.UseAutoComplete = false;
                MVCViewHidden h = new MVCViewHidden(null)
                {
                    Id = "HdnSelectionHidden",
                    Controller =  controller,
                    Name = "HdnSelectionHidden",
                    ValueNode = valueNode,
                    Value = this.Value,
                };
                MVCViewTextBox t = new MVCViewTextBox(null)
                {
                    Id = "TxtSelection",
                    Controller = controller,
                    Name = "TxtSelection",                    
                    Value = this.Text
                };
                lk.HiddenField = h;
                lk.HiddenField.Controller =  controller;
                lk.TextField = t;
            lk.TextField.Controller = controller;
                MVCViewButton btn = new MVCViewButton(null)
                {
                    Id = "btnCategorySelectionButton",
                    Controller = controller
                };
                btn.OnClick.Add(new MVCViewElementPostBackTrigger() 
                { 
                    AreaName = controller.AreaName,
                    ControllerName = controller.ControllerName,
                    ActionName = RefreshDynamicViewName,
                    UseAjax = true
                });
                btn.OnClick.Add(new MVCViewElementOpenPopupViewTrigger()
                {
                    AreaName = "Common",
                    ControllerName = "CompanySearchPopup",
                    ActionName = IsMultiSelection != null && IsMultiSelection.Value == true ? "MultiSelection" : "SingleSelection",
                    PopupWidth = 730,
                    ShowScrollBars = true,
                    Arguments = new MVCViewArgumentCollection(new[]
                    {
                        new MVCViewArgument()
                        {
                            Name = "AreaName",
                            Value = new StringValueWrapper(controller.AreaName)
                        },
                        new MVCViewArgument()
                        {
                            Name = "ControllerName",
                            Value = new StringValueWrapper(controller.ControllerName)
                        }, 
                        new MVCViewArgument()
                        {
                            Name = "ActionName",
                            Value = new StringValueWrapper(RefreshDynamicViewName)
                        }, 
                        new MVCViewArgument()
                        {
                            Name = "PreviousModelKey",
                            Value = controller.ModelKey
                        }, 
                        new MVCViewArgument()
                        {
                            Name = "IndexValue",
                            Value = new StringValueWrapper(valueNode.Invoke().NodeId.Name)
                        },      
                        new MVCViewArgument()
                        {
                            Name = "IndexText",
                            Value = new StringValueWrapper(this.Text.NodeId.Name)
                        },  
                    })
                });
                lk.OpenViewButton = btn;
                lk.OpenViewButton.Controller =  controller;
                lk.DisplayButton = true;
                if (trigger != null && metaEventAction.HasValue)
                {
                    switch (metaEventAction.Value)
                    {
                        case Fenlalio.CommonLibrary.Entities.Common.EventActionEnum.Change:
                            lk.OnChange.Add(trigger);
                            break;
                        case Fenlalio.CommonLibrary.Entities.Common.EventActionEnum.Selection:
                            lk.OnClick.Add(trigger);
                            break;
                        default:
                            break;
                    }
                }
                fieldCell.ChildElements.Add(lk);
            



            tableRow.Cells.Add(labelCell);
            tableRow.Cells.Add(fieldCell);
            tableRow.Cells.Add(validationCell);
            table.Rows.Add(tableRow);

            return table;
        }
    }
    #endregion
}
