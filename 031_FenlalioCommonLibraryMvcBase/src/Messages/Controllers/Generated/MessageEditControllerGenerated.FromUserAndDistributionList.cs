/*
 * Builds the sender rows (company, user) and the recipient row of a message edit form as a lazily
 * created tree of view elements, each kept in a controller field. Each Initialize method creates
 * its element only while its field is null. It sets Controller, Id and ParentElement, then calls
 * the initializers of its children and appends them in column order. Because ParentElement is read
 * from the parent's field when the child is created, a row initializer must run before its cells
 * and a cell initializer before its span. Spans bound to model nodes register a node identifier
 * carrying their element name, so the node can be traced back to its span.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Messages.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;



namespace Fenlalio.CommonLibrary.MvcBase.Messages.Controllers.Generated
{
    public abstract partial class MessageEditControllerGenerated : AlneDexMVCControllerBase<MessageEditModel>
    {
        #region Generated Methods

        /// <summary>
        /// Creates the span that shows the sending company value. It binds to Model.SentByCompany
        /// and hangs under the company field cell.
        /// </summary>
        public virtual void InitializefromCompanyFieldElement()
        {
            // The null guard makes repeated calls no-ops, so the span is built once per controller
            // instance and later calls return without touching it.
            if (_spnfromCompanyField == null)
            {
                // ValueNode is a lambda, so each time it is called it reads whatever node Model
                // holds then, not the node present at construction.
                _spnfromCompanyField = new MVCViewSpan(null)
                {
                    Controller = this,
                    Id = @"spnfromCompanyField",
                    ValueNode = () => Model.SentByCompany,
                    ParentElement = _tdcellFromCompanyField,
                };
                // When the node reports no value, Text is set to null instead of the node, which
                // leaves the span without displayed text.
                this._spnfromCompanyField.Text = Model.SentByCompany.HasValue ? Model.SentByCompany : null;
                
                // Formatted text carries its argument values to the page as a JSON list in a data
                // attribute.
                if (_spnfromCompanyField.Text is StringFormatValueWrapper)
                {
                    List<Object> values = new List<Object>();
                    var wrapper = _spnfromCompanyField.Text as StringFormatValueWrapper;
                    // Each argument becomes an entry with an empty id; an argument without a value
                    // is sent as an empty string, so the list length always matches the argument
                    // count.
                    foreach (var value in wrapper.Values)
                        values.Add(new
                        {
                            id = String.Empty,
                            value = value.HasValue ? value.Value : string.Empty
                        });
                    _spnfromCompanyField.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
                }
                // A node is tagged only if it exists and is enabled. A disabled node keeps
                // whatever NodeId it had.
                if (!object.ReferenceEquals(Model.SentByCompany, null) && Model.SentByCompany.IsEnabled)
                {
                    var identifier = new MVCViewElementNodeIdentifier(Model.SentByCompany);
                    // The identifier's name equals the span's Id, which links the model node to
                    // this element.
                    identifier.Name = "spnfromCompanyField";
                    Model.SentByCompany.NodeId = identifier;
                }
            }
        }


        /// <summary>
        /// Third cell of the company row, with an id and the Validation class but no children or
        /// content set here.
        /// </summary>
        public virtual void InitializerowFromCompanyCell3Element()
        {
            if (_trrowFromCompanyTdCell3==null)
            {
                _trrowFromCompanyTdCell3 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = @"trrowFromCompany_tdCell3",
                    CssClass = @"Validation",
                    ParentElement = _trrowFromCompany
                };
            }
        }


        /// <summary>
        /// Builds the user row under the message table. Its three cells are created and appended in
        /// order: label, field, validation.
        /// </summary>
        public virtual void InitializerowFromUserElement()
        {
            if (_trrowFromUser==null)
            {
                _trrowFromUser = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = @"trrowFromUser",
                    ParentElement = _fdsMessageDetailsTblMessageTable,
                    Cells = new MVCViewTableCellCollection(),
                };
                // Each cell initializer runs before its Add call, so the field it reads is already
                // assigned. The row field is set just above, so each cell gets this row as its
                // parent.
                this.InitializecellFromUserLabelElement();
                _trrowFromUser.Cells.Add(_tdcellFromUserLabel);
    
                this.InitializecellFromUserFieldElement();
                _trrowFromUser.Cells.Add(_tdcellFromUserField);
    
                this.InitializerowFromUserCell3Element();
                _trrowFromUser.Cells.Add(_trrowFromUserTdCell3);
            }
        }


        /// <summary>
        /// Label cell of the user row, holding one span with the fixed caption.
        /// </summary>
        public virtual void InitializecellFromUserLabelElement()
        {
            if (_tdcellFromUserLabel==null)
            {
                _tdcellFromUserLabel = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = @"tdcellFromUserLabel",
                    CssClass = @"Label",
                    ParentElement = _trrowFromUser,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                };
                // The span is created after the cell field is assigned, so its ParentElement
                // points at this cell.
                this.InitializefromUserLabelElement();
                _tdcellFromUserLabel.ChildElements.Add(_spnfromUserLabel);
    
            }
        }


        /// <summary>
        /// Creates the caption span for the user row. The same wrapper instance serves as text,
        /// title and help text, so all three show the same caption.
        /// </summary>
        public virtual void InitializefromUserLabelElement()
        {
            if (_spnfromUserLabel==null)
            {
                StringValueWrapper text = new StringValueWrapper("From (User):");
                // Unlike the bound value spans, which pass null, this span passes a dotted name to
                // its constructor.
                _spnfromUserLabel = new MVCViewSpan("CommonLibrary.Messages.MessageEdit.spnfromUserLabel")
                {
                    Controller = this,
                    Id = @"spnfromUserLabel",
                    ParentElement = _tdcellFromUserLabel,
                    HelpText = text,
                    Title = text,
                    Text = text,
                };
                // The same formatted-text handling runs here as for the value spans. The attribute
                // is added only if the wrapper is a StringFormatValueWrapper.
                if (_spnfromUserLabel.Text is StringFormatValueWrapper)
                {
                    List<Object> values = new List<Object>();
                    var wrapper = _spnfromUserLabel.Text as StringFormatValueWrapper;
                    foreach (var value in wrapper.Values)
                        values.Add(new
                        {
                            id = String.Empty,
                            value = value.HasValue ? value.Value : string.Empty
                        });
                    _spnfromUserLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
                }
            }
        }


        /// <summary>
        /// Field cell of the user row. Its only child is the span bound to the sending user.
        /// </summary>
        public virtual void InitializecellFromUserFieldElement()
        {
            if (_tdcellFromUserField==null)
            {
                _tdcellFromUserField = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = @"tdcellFromUserField",
                    ParentElement = _trrowFromUser,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                };
                this.InitializefromUserFieldElement();
                _tdcellFromUserField.ChildElements.Add(_spnfromUserField);
    
            }
        }


        /// <summary>
        /// Same pattern as the company span, bound to Model.SentByUser and placed in the user field
        /// cell.
        /// </summary>
        public virtual void InitializefromUserFieldElement()
        {
            if (_spnfromUserField==null)
            {
                _spnfromUserField = new MVCViewSpan(null)
                {
                    Controller = this,
                    Id = @"spnfromUserField",
                    ValueNode = () => Model.SentByUser,
                    ParentElement = _tdcellFromUserField,
                };
                // Text holds the node itself when it has a value, otherwise null.
                this._spnfromUserField.Text = Model.SentByUser.HasValue ? Model.SentByUser : null;
                
                if (_spnfromUserField.Text is StringFormatValueWrapper)
                {
                    List<Object> values = new List<Object>();
                    var wrapper = _spnfromUserField.Text as StringFormatValueWrapper;
                    foreach (var value in wrapper.Values)
                        values.Add(new
                        {
                            id = String.Empty,
                            value = value.HasValue ? value.Value : string.Empty
                        });
                    _spnfromUserField.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
                }
                // Tags the user node with an identifier named after this span, but only when the
                // node exists and is enabled.
                if (!object.ReferenceEquals(Model.SentByUser, null) && Model.SentByUser.IsEnabled)
                {
                    var identifier = new MVCViewElementNodeIdentifier(Model.SentByUser);
                    identifier.Name = "spnfromUserField";
                    Model.SentByUser.NodeId = identifier;
                }
            }
        }


        /// <summary>
        /// Validation cell of the user row, with an id and class only.
        /// </summary>
        public virtual void InitializerowFromUserCell3Element()
        {
            if (_trrowFromUserTdCell3==null)
            {
                _trrowFromUserTdCell3 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = @"trrowFromUser_tdCell3",
                    CssClass = @"Validation",
                    ParentElement = _trrowFromUser
                };
            }
        }


        /// <summary>
        /// Builds the third row of the message table, the recipient row: a label cell, a field cell
        /// with the recipient repeater, and a validation cell, added in that order.
        /// </summary>
        public virtual void InitializeMessageDetailsMessageTableRow3Element()
        {
            if (_fdsMessageDetailsTblMessageTableTrRow3==null)
            {
                _fdsMessageDetailsTblMessageTableTrRow3 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = @"fdsMessageDetails_tblMessageTable_trRow3",
                    ParentElement = _fdsMessageDetailsTblMessageTable,
                    Cells = new MVCViewTableCellCollection(),
                };
                this.InitializeMessageDetailsMessageTableRow3Cell1Element();
                _fdsMessageDetailsTblMessageTableTrRow3.Cells.Add(_fdsMessageDetailsTblMessageTableTrRow3TdCell1);
    
                this.InitializeMessageDetailsMessageTableRow3Cell2Element();
                _fdsMessageDetailsTblMessageTableTrRow3.Cells.Add(_fdsMessageDetailsTblMessageTableTrRow3TdCell2);
    
                this.InitializeMessageDetailsMessageTableRow3Cell3Element();
                _fdsMessageDetailsTblMessageTableTrRow3.Cells.Add(_fdsMessageDetailsTblMessageTableTrRow3TdCell3);
            }
        }


        /// <summary>
        /// Label cell of the recipient row, holding the "To:" caption span.
        /// </summary>
        public virtual void InitializeMessageDetailsMessageTableRow3Cell1Element()
        {
            if (_fdsMessageDetailsTblMessageTableTrRow3TdCell1==null)
            {
                _fdsMessageDetailsTblMessageTableTrRow3TdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = @"fdsMessageDetails_tblMessageTable_trRow3_tdCell1",
                    CssClass = @"Label",
                    ParentElement = _fdsMessageDetailsTblMessageTableTrRow3,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                };
                this.InitializeToGenElement();
                _fdsMessageDetailsTblMessageTableTrRow3TdCell1.ChildElements.Add(_spnToGen);
    
            }
        }


        /// <summary>
        /// Creates the recipient caption span, using the same single-wrapper pattern as the user
        /// caption.
        /// </summary>
        public virtual void InitializeToGenElement()
        {
            if (_spnToGen==null)
            {
                StringValueWrapper text = new StringValueWrapper("To:");
                _spnToGen = new MVCViewSpan("CommonLibrary.Messages.MessageEdit.spnToGen")
                {
                    Controller = this,
                    Id = @"spnToGen",
                    ParentElement = _fdsMessageDetailsTblMessageTableTrRow3TdCell1,
                    HelpText = text,
                    Title = text,
                    Text = text,
                };
                if (_spnToGen.Text is StringFormatValueWrapper)
                {
                    List<Object> values = new List<Object>();
                    var wrapper = _spnToGen.Text as StringFormatValueWrapper;
                    foreach (var value in wrapper.Values)
                        values.Add(new
                        {
                            id = String.Empty,
                            value = value.HasValue ? value.Value : string.Empty
                        });
                    _spnToGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
                }
            }
        }


        /// <summary>
        /// Field cell of the recipient row, with the Field class. Its only child is the recipient
        /// repeater.
        /// </summary>
        public virtual void InitializeMessageDetailsMessageTableRow3Cell2Element()
        {
            if (_fdsMessageDetailsTblMessageTableTrRow3TdCell2==null)
            {
                _fdsMessageDetailsTblMessageTableTrRow3TdCell2 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = @"fdsMessageDetails_tblMessageTable_trRow3_tdCell2",
                    CssClass = @"Field",
                    ParentElement = _fdsMessageDetailsTblMessageTableTrRow3,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                };
                this.InitializeDistributionListElement();
                _fdsMessageDetailsTblMessageTableTrRow3TdCell2.ChildElements.Add(_rptDistributionList);
    
            }
        }


        /// <summary>
        /// Creates the repeater that lists message receivers from Model.Receivers, placed in the
        /// recipient field cell.
        /// </summary>
        public virtual void InitializeDistributionListElement()
        {
            if (_rptDistributionList==null)
            {
                _rptDistributionList = new MVCViewRepeater(null)
                {
                    Controller = this,
                    Id = @"rptDistributionList",
                    ValueNode = () => Model.Receivers,
                    ParentElement = _fdsMessageDetailsTblMessageTableTrRow3TdCell2,
                };
                // The element creator gets the receivers node and a callback. The callback takes a
                // row index and a receiver item and returns the element for that row. Rows are
                // built by the creator, not here, so an empty receivers node yields no row
                // elements from this code.
                this._rptDistributionList.ElementCreator = new MVCViewRepeaterValueNodeElementsCreator<MessageRecipientModelValueNode, MessageRecipientModel>(Model.Receivers, (rowIdxDistributionList,item) => {
                // Each row element is tied to this repeater and to its index, which ranges over
                // the receivers the creator walks.
                MVCViewRepeaterElement repeaterElement = new MVCViewRepeaterElement(_rptDistributionList, rowIdxDistributionList)
                {
                    Controller = this,
                };
                // Each row holds exactly one item. The item is added to the row's Items before its
                // content is filled in.
                MVCViewRepeaterElementItem repeaterElementItem = new MVCViewRepeaterElementItem(repeaterElement)
                {
                    ParentElement = repeaterElement,
                };
                repeaterElement.Items.Add(repeaterElementItem);
                // The receiver name span is built by a separate initializer that takes the item,
                // the receiver and the row index, so each row gets its own span rather than a
                // shared field.
                MVCViewSpan spnAddressReceiverName = this.InitializeDistributionListAddressReceiverNameElement(repeaterElementItem, item, rowIdxDistributionList);
                repeaterElementItem.Elements.Add(spnAddressReceiverName);
    
                // The callback returns the row element it built; what the creator does with it is
                // up to the creator.
                return repeaterElement;
                });
                // As with the spans, only an existing, enabled receivers node is tagged, here with
                // the repeater's Id as its name.
                if (!object.ReferenceEquals(Model.Receivers, null) && Model.Receivers.IsEnabled)
                {
                    var identifier = new MVCViewElementNodeIdentifier(Model.Receivers);
                    identifier.Name = "rptDistributionList";
                    Model.Receivers.NodeId = identifier;
                }
            }
        }
        #endregion
    }
}
