/*
 * Builds, on demand, part of the message display view tree: the read-only message date box, the
 * validation cell that follows it, and the "To:" row whose field cell repeats one clickable span
 * per receiver. Each Initialize method creates its element only while its field is still null,
 * then sets Controller and ParentElement. Container methods store their own field first, then call
 * their children's initializers and add the results in order, because each child reads the parent
 * field as its ParentElement. Enabled model nodes get a node identifier that names the element
 * bound to them.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Messages.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Messages.Models;
namespace Fenlalio.CommonLibrary.MvcBase.Messages.Controllers.Generated
{
    /// <summary>
    /// Summary description for MessageDisplay
    /// </summary>
    public abstract partial class MessageDisplayControllerGenerated : AlneDexMVCControllerBase<MessageDisplayModel>
    {
        /// <summary>
        /// ParentElement is read from the Row10 cell 2 field as it is at this moment, so that cell
        /// should already exist when this runs.
        /// </summary>
        public virtual void InitializeMessageDateGenElement()
        {
            if(_dtmbMessageDateGen == null)
            {
                // A single empty wrapper instance serves as both HelpText and Title.
                var dafaultEmptyString = new StringValueWrapper("");
                _dtmbMessageDateGen = new MVCViewDateTimeBox("CommonLibrary.Messages.MessageDisplay.dtmbMessageDateGen")
                {
                    Controller = this,
                    Id = "dtmbMessageDateGen",
                    Name = "dtmbMessageDateGen",
                    ValueNode = () => Model.Message.Value.MessageDate,
                    IsEnabled = false,
                    ParentElement = _fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow10TdCell2,
                    HelpText = dafaultEmptyString,
                    Title = dafaultEmptyString,
                    Value = Model.Message.Value.MessageDate,
                };
                // The working-hours flag is computed once here from the box and its model key,
                // then stored as a boolean wrapper rather than a delegate.
                _dtmbMessageDateGen.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(_dtmbMessageDateGen, "Model_Message_MessageDate"));
                // The identifier is attached only when the message exists, its MessageDate node is
                // not null and that node is enabled; otherwise the node keeps whatever NodeId it
                // had.
                if (Model.Message.HasValue)
                {
                    // ReferenceEquals bypasses any == overload on the node type, so this is a pure
                    // null-reference test.
                    if (!ReferenceEquals(Model.Message.Value.MessageDate, null))
                    {
                        if (Model.Message.Value.MessageDate.IsEnabled)
                        {
                            var _nodeId = new MVCViewElementNodeIdentifier(Model.Message.Value.MessageDate);
                            _nodeId.Name = "dtmbMessageDateGen_txt";
                            Model.Message.Value.MessageDate.NodeId = _nodeId;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Third cell of Row10, styled for validation output; it gets no child elements.
        /// </summary>
        public virtual void InitializeMessageAreaDetailsMessageRow1CellDetailsMessageInfoRow10Cell3Element()
        {
            if(_fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow10TdCell3 == null)
            {
                _fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow10TdCell3 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "fdsMessageAreaDetails_tblMessage_trRow1_tdCellDetails_tblMessageInfo_trRow10_tdCell3",
                    CssClass = "Validation",
                    ParentElement = _fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow10,
                };
            }
        }
        /// <summary>
        /// The receivers row stays hidden when there are no receivers. Visibility is a delegate, so
        /// the count is re-read whenever visibility is evaluated rather than fixed at build time;
        /// for example, zero receivers hides both the label and the list.
        /// </summary>
        public virtual void InitializeMessageAreaDetailsMessageRow1CellDetailsMessageInfoRow6Element()
        {
            if(_fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow6 == null)
            {
                _fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow6 = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "fdsMessageAreaDetails_tblMessage_trRow1_tdCellDetails_tblMessageInfo_trRow6",
                    IsVisible = new DelegateValueWrapper<bool?>(() => Model.Receivers.Value.Count() > 0),
                    ParentElement = _fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfo,
                };
                // Cells are added in order 1, 2, 3 (label, field, validation), and each is built
                // after this row's field is set, so each sees the row as its parent.
                _fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow6.Cells = new MVCViewTableCellCollection();
                InitializeMessageAreaDetailsMessageRow1CellDetailsMessageInfoRow6Cell1Element();
                _fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow6.Cells.Add(_fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow6TdCell1);
                InitializeMessageAreaDetailsMessageRow1CellDetailsMessageInfoRow6Cell2Element();
                _fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow6.Cells.Add(_fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow6TdCell2);
                InitializeMessageAreaDetailsMessageRow1CellDetailsMessageInfoRow6Cell3Element();
                _fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow6.Cells.Add(_fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow6TdCell3);
            }
        }
        /// <summary>
        /// Label cell of the receivers row, holding only the "To:" label.
        /// </summary>
        public virtual void InitializeMessageAreaDetailsMessageRow1CellDetailsMessageInfoRow6Cell1Element()
        {
            if(_fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow6TdCell1 == null)
            {
                _fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow6TdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "fdsMessageAreaDetails_tblMessage_trRow1_tdCellDetails_tblMessageInfo_trRow6_tdCell1",
                    CssClass = "Label",
                    ParentElement = _fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow6,
                };
                _fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow6TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeToGenElement();
                _fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow6TdCell1.ChildElements.Add(_lblToGen);
            }
        }
        /// <summary>
        /// The single "To:" wrapper is shared by HelpText, Title and Text.
        /// </summary>
        public virtual void InitializeToGenElement()
        {
            if(_lblToGen == null)
            {
                var dafaultEmptyString = new StringValueWrapper("To:");
                _lblToGen = new MVCViewLabel("CommonLibrary.Messages.MessageDisplay.lblToGen")
                {
                    Controller = this,
                    Id = "lblToGen",
                    ParentElement = _fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow6TdCell1,
                    HelpText = dafaultEmptyString,
                    Title = dafaultEmptyString,
                    Text = dafaultEmptyString,
                };
                 // Runs only when the label text is a format wrapper. Each format value becomes a
                 // {name, value} entry, with a missing value written as an empty string.
                 if(_lblToGen.Text is StringFormatValueWrapper _lblToGenStringFormatValueWrapper)
                 {
                    var _dataSentenceValues = new List<object>();
                    foreach (var value in _lblToGenStringFormatValueWrapper.Values)
                    {
                        _dataSentenceValues.Add(new
                        {
                            name = string.Empty,
                            value = value.HasValue ? value.Value : string.Empty
                        });
                    }
                    // The entries are serialized into the data-sentencevalues HTML attribute on
                    // the label.
                    _lblToGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_dataSentenceValues);
                 }
            }
        }
        /// <summary>
        /// Field cell of the receivers row; its only child is the distribution-list repeater.
        /// </summary>
        public virtual void InitializeMessageAreaDetailsMessageRow1CellDetailsMessageInfoRow6Cell2Element()
        {
            if(_fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow6TdCell2 == null)
            {
                _fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow6TdCell2 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "fdsMessageAreaDetails_tblMessage_trRow1_tdCellDetails_tblMessageInfo_trRow6_tdCell2",
                    CssClass = "Field",
                    ParentElement = _fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow6,
                };
                _fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow6TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeDistributionListElement();
                _fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow6TdCell2.ChildElements.Add(_rptDistributionList);
            }
        }
        /// <summary>
        /// The row factory is defined before the null check, but it is only attached when the
        /// repeater is first created. Each row gets one repeater element carrying its index, one
        /// item, and one receiver-name span inside that item.
        /// </summary>
        public virtual void InitializeDistributionListElement()
        {
            var _rptDistributionListElementCreator = new MVCViewRepeaterElementCreator<MessageRecipientModelValueNode>((rowIdxDistributionList, item) =>
            {
                // The closure reads the _rptDistributionList field when a row is produced, which
                // happens after the field has been assigned below.
                var rowDistributionList = new MVCViewRepeaterElement(_rptDistributionList, rowIdxDistributionList)
                {
                    Controller = this,
                };
                var itemDistributionList = new MVCViewRepeaterElementItem(rowDistributionList);
                itemDistributionList.ParentElement = rowDistributionList;
                rowDistributionList.Items.Add(itemDistributionList);
                var _rpteAddressSpnReceiverName = InitializeDistributionListAddressReceiverNameElement(itemDistributionList, item, rowIdxDistributionList); // MVCViewSpan
                itemDistributionList.Elements.Add(_rpteAddressSpnReceiverName);
                return rowDistributionList;
            });
            if(_rptDistributionList == null)
            {
                // The repeater is bound to Model.Receivers. The value-node creator is given both
                // the receivers node and the row factory, which it calls with a row index and a
                // receiver node.
                _rptDistributionList = new MVCViewRepeater(null)
                {
                    Controller = this,
                    Id = "rptDistributionList",
                    ValueNode = () => Model.Receivers,
                    ParentElement = _fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow6TdCell2,
                };
                _rptDistributionList.ElementCreator = new MVCViewRepeaterValueNodeElementsCreator<MessageRecipientModelValueNode, MessageRecipientModel>(Model.Receivers, _rptDistributionListElementCreator);
                 // The null-conditional test treats a null Receivers node like a disabled one, so
                 // no identifier is set in either case.
                 if (Model.Receivers?.IsEnabled == true)
                 {
                     var _nodeId = new MVCViewElementNodeIdentifier(Model.Receivers);
                     _nodeId.Name = "rptDistributionList";
                     Model.Receivers.NodeId = _nodeId;
                 }
            }
        }
        /// <summary>
        /// Builds one receiver span. The Id ends with the row index, so row 2 yields
        /// "rptDistributionList_rpteAddress_spnReceiverName_2". The text format "{0}; " appends a
        /// separator to each name, so receivers named Alpha and Beta render as "Alpha; Beta; ".
        /// </summary>
        public virtual MVCViewSpan InitializeDistributionListAddressReceiverNameElement(MVCViewElement parent, MessageRecipientModelValueNode item, int rowIdxDistributionList)
        {
            var _item = new MVCViewSpan(null)
            {
                Controller = this,
                Id = String.Format("rptDistributionList_rpteAddress_spnReceiverName_{0}", rowIdxDistributionList),
                CssClass = "FenlalioBlueButton Pointer",
                ParentElement = parent,
                Text = new StringFormatValueWrapper()
                {
                    FormatString = new StringValueWrapper("{0}; "),
                    Values = new CustomList<IValueWrapper<string>>(new[] { item.Value.Friendlyname })
                }
            };
            // Text was just assigned a format wrapper, so this records the friendly name as the
            // single sentence value, or an empty string when the name has no value.
            if(_item.Text is StringFormatValueWrapper _itemStringFormatValueWrapper)
            {
                var _dataSentenceValues = new List<object>()
                {
                    new
                    {
                        name = string.Empty,
                        value = item.Value.Friendlyname.HasValue ? item.Value.Friendlyname.Value.ToString() : string.Empty
                    }
                };
                _item.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_dataSentenceValues);
            }
            // A hover quick preview is attached only for receivers that have a company code. The
            // code is passed as the "code" argument to the CompanyQuickPreview Index action in the
            // Companies area of the Marketplace application.
            if(item.Value.CompanyCode.HasValue)
            {
                _item.OnMouseHover.Add(new MVCViewQuickPreviewTrigger()
                {
                    Controller = this,
                    ApplicationName = "Marketplace",
                    ActionName = "Index",
                    AreaName = "Companies",
                    ControllerName = "CompanyQuickPreview",
                    Arguments = new MVCViewArgumentCollection(new[] { new MVCViewArgument() { Name = "code", Value = item.Value.CompanyCode } }),
                });
            }
            // The action configuration for CompanyQuickPreview.Index is applied to every span,
            // including spans that have no hover trigger.
            GetServiceActionConfiguration(new string[] { "CompanyQuickPreview.Index" }, _item);
            return _item;
        }
        /// <summary>
        /// Validation cell of the receivers row; like the Row10 one, it has no children.
        /// </summary>
        public virtual void InitializeMessageAreaDetailsMessageRow1CellDetailsMessageInfoRow6Cell3Element()
        {
            if(_fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow6TdCell3 == null)
            {
                _fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow6TdCell3 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "fdsMessageAreaDetails_tblMessage_trRow1_tdCellDetails_tblMessageInfo_trRow6_tdCell3",
                    CssClass = "Validation",
                    ParentElement = _fdsMessageAreaDetailsTblMessageTrRow1TdCellDetailsTblMessageInfoTrRow6,
                };
            }
        }
    }
}
