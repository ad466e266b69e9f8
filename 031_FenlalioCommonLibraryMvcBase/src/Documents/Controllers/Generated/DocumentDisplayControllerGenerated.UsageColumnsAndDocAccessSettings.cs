/*
 * Builds part of the document display page's view-element tree: per-row cells for a document usage
 * grid (an owner type label, a reference label and a "Detail" link) and the fieldset that holds
 * the document access settings table. The three grid methods take the column element, the row's
 * OwnerModelValueNode and the row index. Each call returns a new element whose Id ends in that
 * index, so elements stay distinct across rows. The access-settings methods instead fill shared
 * controller fields once, each behind a null check, going from fieldset to table, rows, cells,
 * divs and finally a label or radio group. A parent's field and its ChildElements or Cells
 * collection must exist before the child's initializer runs, because the child reads that field as
 * its ParentElement.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;

using log4net;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts;

using AlneDex.Services.Marketplace.Contracts;

using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using VE = Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;

using Fenlalio.CommonLibrary.MvcBase.Controllers;

using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcBase.Documents.Controllers;

using Fenlalio.CommonLibrary.MvcBase.Common.Models;
namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated
{
    public abstract partial class DocumentDisplayControllerGenerated: AlneDexMVCControllerBase<DocumentDisplayModel>
    {
        /// <summary>
        /// Builds the owner type label for one grid row and, when the row's OwnerType wrapper is
        /// enabled, stamps that wrapper with a node identifier named like the label.
        /// </summary>
        public virtual MVCViewLabel InitializeOwnerTypeColP2GenOwnerTypeElement(MVCViewElement ownerTypeColColumn, OwnerModelValueNode item, int rowIdxDocumentUsageGrid)
        {
            // The row index makes the Id unique per row; for row 2 the Id is
            // "tdOwnerTypeColP2Gen_lblOwnerType_2". ValueNode is a lambda, so item.Value is read
            // when it is invoked, not here.
            MVCViewLabel ownerTypeColP2GenOwnerType = new MVCViewLabel(null)
            {
                Controller = this,
                Id = String.Format("tdOwnerTypeColP2Gen_lblOwnerType_{0}", rowIdxDocumentUsageGrid),
                ValueNode = () => item.Value.OwnerType,
                ParentElement = ownerTypeColColumn
            };

            // Text is the row's OwnerType wrapper only when the row has a value and that wrapper
            // holds one; otherwise Text is null. The cast gives both branches of the conditional
            // the same type.
            ownerTypeColP2GenOwnerType.Text = (item.HasValue && item.Value.OwnerType.HasValue? item.Value.OwnerType: ((IValueWrapper<string>)null));
    

            // A format-style text carries its placeholder values separately; they are copied into
            // a data attribute. A null Text fails the type test and skips this block.
            if (ownerTypeColP2GenOwnerType.Text is StringFormatValueWrapper)
            {
                List<object> values = new List<object>();
                StringFormatValueWrapper formatText = ownerTypeColP2GenOwnerType.Text as StringFormatValueWrapper;

                foreach (IValueWrapper<string> formatValue in formatText.Values)
                {
                    // Each format value becomes an object with an empty "value" and its text, with
                    // empty text for a value that has none. Two values "A" and one with no value
                    // give [{value:"",text:"A"},{value:"",text:""}].
                    values.Add(new { value = String.Empty, text = formatValue.HasValue ? formatValue.Value : String.Empty });
                }

                // The list is stored as JSON in the label's data-sentencevalues HTML attribute.
                ownerTypeColP2GenOwnerType.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
            }

            // This test does not need OwnerType.HasValue, unlike the Text choice above. An enabled
            // wrapper with no value still gets an identifier while the label's Text stays null.
            if (item.HasValue && item.Value.OwnerType != null && item.Value.OwnerType.IsEnabled)
            {
                // The identifier's Name equals the label's Id, e.g.
                // "tdOwnerTypeColP2Gen_lblOwnerType_0" for row 0, so the model node and the
                // rendered label share one name.
                MVCViewElementNodeIdentifier ownerTypeColP2Gen_ownerTypeColP2GenOwnerType_nodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.OwnerType)
                {
                    Name = String.Format("tdOwnerTypeColP2Gen_lblOwnerType_{0}", rowIdxDocumentUsageGrid),
                };
                item.Value.OwnerType.NodeId = ownerTypeColP2Gen_ownerTypeColP2GenOwnerType_nodeIdentifier;
            }

            return ownerTypeColP2GenOwnerType;
        }

        /// <summary>
        /// Builds the reference label for one grid row. Its text comes from the GetReference hook,
        /// called with the row item's Id.
        /// </summary>
        public virtual MVCViewLabel InitializeReferenceColP2GenReferenceElement(MVCViewElement referenceColColumn, OwnerModelValueNode item, int rowIdxDocumentUsageGrid)
        {
            MVCViewLabel referenceColP2GenReference = new MVCViewLabel(null)
            {
                Controller = this,
                Id = String.Format("tdReferenceColP2Gen_lblReference_{0}", rowIdxDocumentUsageGrid),
                ParentElement = referenceColColumn
            };

            // GetReference is not called here. The delegate captures item and runs only when the
            // wrapper is evaluated, so it reads item.Value.Id at that moment.
            referenceColP2GenReference.Text = new DelegateValueWrapper<String>(() => GetReference(item.Value.Id));
    

            // Same sentence-value handling as the owner type label. It only applies if this Text
            // is a StringFormatValueWrapper.
            if (referenceColP2GenReference.Text is StringFormatValueWrapper)
            {
                List<object> values = new List<object>();
                StringFormatValueWrapper formatText = referenceColP2GenReference.Text as StringFormatValueWrapper;

                foreach (IValueWrapper<string> formatValue in formatText.Values)
                {
                    values.Add(new { value = String.Empty, text = formatValue.HasValue ? formatValue.Value : String.Empty });
                }

                referenceColP2GenReference.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
            }

            return referenceColP2GenReference;
        }

        /// <summary>
        /// Hook for the reference text. This class returns null; a subclass can override it, since
        /// the method is virtual and the class abstract.
        /// </summary>
        protected virtual String GetReference(object parameter0)
        {
            return null;
        }

        /// <summary>
        /// Builds the "Detail" link for one grid row. The link's target comes from the GetURI hook
        /// for the row item's Id.
        /// </summary>
        public virtual MVCViewLink InitializeURIP3GenElement(MVCViewElement uRIColColumn, OwnerModelValueNode item, int rowIdxDocumentUsageGrid)
        {
            // One wrapper instance serves as HelpText, Title and Text alike.
            StringValueWrapper helpText = new StringValueWrapper("Detail");
            MVCViewLink uRIP3Gen = new MVCViewLink("CommonLibrary.Documents.DocumentDisplay.lnkURIP3Gen@")
            {
                Controller = this,
                Id = String.Format("lnkURIP3Gen_{0}", rowIdxDocumentUsageGrid),
                ParentElement = uRIColColumn,
                HelpText = helpText
                , Title = helpText
                , Text = helpText
                , OpenInNewWindow = new DelegateValueWrapper<bool>(() => true)
            };

            // Same sentence-value handling as the labels, keyed on the link's Text.
            if (uRIP3Gen.Text is StringFormatValueWrapper)
            {
                List<object> values = new List<object>();
                StringFormatValueWrapper formatText = uRIP3Gen.Text as StringFormatValueWrapper;

                foreach (IValueWrapper<string> formatValue in formatText.Values)
                {
                    values.Add(new { value = String.Empty, text = formatValue.HasValue ? formatValue.Value : String.Empty });
                }

                uRIP3Gen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
            }
 

            // Href is set after the sentence-value step. Like the reference text, its delegate
            // calls GetURI with item.Value.Id only when evaluated.
            uRIP3Gen.Href = new DelegateValueWrapper<String>(() => GetURI(item.Value.Id));

            return uRIP3Gen;
        }

        /// <summary>
        /// Hook for the link target. This class returns null unless a subclass overrides it.
        /// </summary>
        protected virtual String GetURI(object parameter0)
        {
            return null;
        }

        /// <summary>
        /// Creates the access settings fieldset once per controller. A second call finds the field
        /// set and does nothing, so the subtree is never built twice.
        /// </summary>
        public virtual void InitializeCTC1DocAccessSettingsFieldSetElement()
        {
            if (_tdCTC1FdsDocAccessSettingsFieldSet == null)
            {
                // ParentElement takes whatever _tdCTC1 holds at this moment. If this runs before
                // _tdCTC1 is assigned, the fieldset has no parent link.
                _tdCTC1FdsDocAccessSettingsFieldSet = new MVCViewFieldSet(null)
                {
                    Controller = this,
                    Id = "tdCTC1_fdsDocAccessSettingsFieldSet",
                    ParentElement = _tdCTC1,
                    SentenceCode = "CommonLibrary.Documents.DocumentDisplay.swDocAccessSettings"
                };
                _tdCTC1FdsDocAccessSettingsFieldSet.Legend = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Document User Access Settings");
                // The collection is created before the table initializer runs. The field is
                // assigned above, so the table can name this fieldset as its parent.
                _tdCTC1FdsDocAccessSettingsFieldSet.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>() ;
          InitializeCTC1DocAccessSettingsFieldSetDocAccessSettingsTableElement();
                _tdCTC1FdsDocAccessSettingsFieldSet.ChildElements.Add(_tdCTC1FdsDocAccessSettingsFieldSetTblDocAccessSettingsTable);
        
            }
        }

        /// <summary>
        /// Creates the access settings table once. It runs inside the fieldset initializer, after
        /// _tdCTC1FdsDocAccessSettingsFieldSet is set.
        /// </summary>
        public virtual void InitializeCTC1DocAccessSettingsFieldSetDocAccessSettingsTableElement()
        {
            if (_tdCTC1FdsDocAccessSettingsFieldSetTblDocAccessSettingsTable == null)
            {
                _tdCTC1FdsDocAccessSettingsFieldSetTblDocAccessSettingsTable = new MVCViewTable(null)
                {
                    Controller = this,
                    Id = "tdCTC1_fdsDocAccessSettingsFieldSet_tblDocAccessSettingsTable",
                    CssClass = "Form",
                    ParentElement = _tdCTC1FdsDocAccessSettingsFieldSet
                };
                _tdCTC1FdsDocAccessSettingsFieldSetTblDocAccessSettingsTable.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>() ;
          // Rows are built and added in order 0, 1, 2, which is also their order in ChildElements.
          // Each row initializer fills its own field, which is then added here.
          InitializeCTC1DocAccessSettingsFieldSetDocAccessSettingsTableRow0Element();
                _tdCTC1FdsDocAccessSettingsFieldSetTblDocAccessSettingsTable.ChildElements.Add(_tdCTC1FdsDocAccessSettingsFieldSetTblDocAccessSettingsTableTrRow0);
        
                InitializeCTC1DocAccessSettingsFieldSetDocAccessSettingsTableRow1Element();
                _tdCTC1FdsDocAccessSettingsFieldSetTblDocAccessSettingsTable.ChildElements.Add(_tdCTC1FdsDocAccessSettingsFieldSetTblDocAccessSettingsTableTrRow1);
        
                InitializeCTC1DocAccessSettingsFieldSetDocAccessSettingsTableRow2Element();
                _tdCTC1FdsDocAccessSettingsFieldSetTblDocAccessSettingsTable.ChildElements.Add(_tdCTC1FdsDocAccessSettingsFieldSetTblDocAccessSettingsTableTrRow2);
        
            }
        }


        /// <summary>
        /// Creates row 0 once, with the table field as parent. It holds the access question label.
        /// </summary>
        public virtual void InitializeCTC1DocAccessSettingsFieldSetDocAccessSettingsTableRow0Element()
        {
            if (_tdCTC1FdsDocAccessSettingsFieldSetTblDocAccessSettingsTableTrRow0 == null)
            {
                _tdCTC1FdsDocAccessSettingsFieldSetTblDocAccessSettingsTableTrRow0 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "tdCTC1_fdsDocAccessSettingsFieldSet_tblDocAccessSettingsTable_trRow0",
                    ParentElement = _tdCTC1FdsDocAccessSettingsFieldSetTblDocAccessSettingsTable
                };

                // Rows keep cells in a Cells collection rather than ChildElements. It is created
                // before the cell initializer so the cell can be added right after.
                _tdCTC1FdsDocAccessSettingsFieldSetTblDocAccessSettingsTableTrRow0.Cells = new MVCViewTableCellCollection();
          InitializeCTC1DocAccessSettingsFieldSetDocAccessSettingsTableRow0Cell1Element();
                _tdCTC1FdsDocAccessSettingsFieldSetTblDocAccessSettingsTableTrRow0.Cells.Add(_tdCTC1FdsDocAccessSettingsFieldSetTblDocAccessSettingsTableTrRow0TdCell1);
             
            }
        }

        /// <summary>
        /// Creates row 0's single cell once. Its ColumnSpan of 3 lets it fill the table width.
        /// </summary>
        public virtual void InitializeCTC1DocAccessSettingsFieldSetDocAccessSettingsTableRow0Cell1Element()
        {
            if (_tdCTC1FdsDocAccessSettingsFieldSetTblDocAccessSettingsTableTrRow0TdCell1 == null)
            {
                _tdCTC1FdsDocAccessSettingsFieldSetTblDocAccessSettingsTableTrRow0TdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tdCTC1_fdsDocAccessSettingsFieldSet_tblDocAccessSettingsTable_trRow0_tdCell1",
                    ParentElement = _tdCTC1FdsDocAccessSettingsFieldSetTblDocAccessSettingsTableTrRow0,
                    ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(3)
                };
                _tdCTC1FdsDocAccessSettingsFieldSetTblDocAccessSettingsTableTrRow0TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>() ;
          // The div initializer reads this cell's field as its parent, so the cell must be
          // assigned first, as it is above.
          InitializeDivLabelAllUsersHaveAccessElement();
                _tdCTC1FdsDocAccessSettingsFieldSetTblDocAccessSettingsTableTrRow0TdCell1.ChildElements.Add(_divDivLabelAllUsersHaveAccess);
        
                // ColumnSpan is assigned a fresh wrapper with the same value 3 after the child is
                // added, so the span stays 3.
                _tdCTC1FdsDocAccessSettingsFieldSetTblDocAccessSettingsTableTrRow0TdCell1.ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(3);
            }
        }
        /// <summary>
        /// Creates the padded div that wraps the access question label, once, inside row 0's cell.
        /// </summary>
        public virtual void InitializeDivLabelAllUsersHaveAccessElement()
        {
            if (_divDivLabelAllUsersHaveAccess == null)
            {
                _divDivLabelAllUsersHaveAccess = new MVCViewDiv(null)
                {
                    Controller = this,
                    Id = "divDivLabelAllUsersHaveAccess",
                    CssClass = "PaddingBottom10",
                    ParentElement = _tdCTC1FdsDocAccessSettingsFieldSetTblDocAccessSettingsTableTrRow0TdCell1
                };
                _divDivLabelAllUsersHaveAccess.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>() ;
          // The label initializer fills _lblLabelAllUsersHaveAccess, which this div then holds as
          // its only child.
          InitializeLabelAllUsersHaveAccessElement();
                _divDivLabelAllUsersHaveAccess.ChildElements.Add(_lblLabelAllUsersHaveAccess);
         
            }
        }

        /// <summary>
        /// Creates the access question label once. Its sentence code comes from the constructor
        /// argument, and a fixed English text serves as help, title and visible text.
        /// </summary>
        public virtual void InitializeLabelAllUsersHaveAccessElement()
        {
            if (_lblLabelAllUsersHaveAccess == null)
            {
                StringValueWrapper helpText = new StringValueWrapper("All company users have access to the Document?");
                _lblLabelAllUsersHaveAccess = new MVCViewLabel("CommonLibrary.Documents.DocumentDisplay.lblLabelAllUsersHaveAccess")
                {
                    Controller = this,
                    Id = "lblLabelAllUsersHaveAccess",
                    ParentElement = _divDivLabelAllUsersHaveAccess,
                    HelpText = helpText
                    , Title = helpText
                    , Text = helpText
                };

                // Same sentence-value step as the grid labels, run only when the label is first
                // created.
                if (_lblLabelAllUsersHaveAccess.Text is StringFormatValueWrapper)
                {
                    List<object> values = new List<object>();
                    StringFormatValueWrapper formatText = _lblLabelAllUsersHaveAccess.Text as StringFormatValueWrapper;

                    foreach (IValueWrapper<string> formatValue in formatText.Values)
                    {
                        values.Add(new { value = String.Empty, text = formatValue.HasValue ? formatValue.Value : String.Empty });
                    }

                    _lblLabelAllUsersHaveAccess.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
                }
             
            }
        }


        /// <summary>
        /// Creates row 1 once, with the table as parent. It holds the radio group for the access
        /// setting.
        /// </summary>
        public virtual void InitializeCTC1DocAccessSettingsFieldSetDocAccessSettingsTableRow1Element()
        {
            if (_tdCTC1FdsDocAccessSettingsFieldSetTblDocAccessSettingsTableTrRow1 == null)
            {
                _tdCTC1FdsDocAccessSettingsFieldSetTblDocAccessSettingsTableTrRow1 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "tdCTC1_fdsDocAccessSettingsFieldSet_tblDocAccessSettingsTable_trRow1",
                    ParentElement = _tdCTC1FdsDocAccessSettingsFieldSetTblDocAccessSettingsTable
                };

                _tdCTC1FdsDocAccessSettingsFieldSetTblDocAccessSettingsTableTrRow1.Cells = new MVCViewTableCellCollection();
          InitializeCTC1DocAccessSettingsFieldSetDocAccessSettingsTableRow1Cell1Element();
                _tdCTC1FdsDocAccessSettingsFieldSetTblDocAccessSettingsTableTrRow1.Cells.Add(_tdCTC1FdsDocAccessSettingsFieldSetTblDocAccessSettingsTableTrRow1TdCell1);
             
            }
        }

        /// <summary>
        /// Creates row 1's single cell once. Like row 0's cell it spans 3 columns, and its span is
        /// set again to 3 after its child is added.
        /// </summary>
        public virtual void InitializeCTC1DocAccessSettingsFieldSetDocAccessSettingsTableRow1Cell1Element()
        {
            if (_tdCTC1FdsDocAccessSettingsFieldSetTblDocAccessSettingsTableTrRow1TdCell1 == null)
            {
                _tdCTC1FdsDocAccessSettingsFieldSetTblDocAccessSettingsTableTrRow1TdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tdCTC1_fdsDocAccessSettingsFieldSet_tblDocAccessSettingsTable_trRow1_tdCell1",
                    ParentElement = _tdCTC1FdsDocAccessSettingsFieldSetTblDocAccessSettingsTableTrRow1,
                    ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(3)
                };
                _tdCTC1FdsDocAccessSettingsFieldSetTblDocAccessSettingsTableTrRow1TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>() ;
          InitializeDivRadioAllUsersHaveAccessElement();
                _tdCTC1FdsDocAccessSettingsFieldSetTblDocAccessSettingsTableTrRow1TdCell1.ChildElements.Add(_divDivRadioAllUsersHaveAccess);
        
                _tdCTC1FdsDocAccessSettingsFieldSetTblDocAccessSettingsTableTrRow1TdCell1.ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(3);
            }
        }
        /// <summary>
        /// Creates the padded div for the radio group once, inside row 1's cell. Row 1's cell field
        /// must already be assigned so this div has a parent.
        /// </summary>
        public virtual void InitializeDivRadioAllUsersHaveAccessElement()
        {
            if (_divDivRadioAllUsersHaveAccess == null)
            {
                _divDivRadioAllUsersHaveAccess = new MVCViewDiv(null)
                {
                    Controller = this,
                    Id = "divDivRadioAllUsersHaveAccess",
                    CssClass = "PaddingBottom10",
                    ParentElement = _tdCTC1FdsDocAccessSettingsFieldSetTblDocAccessSettingsTableTrRow1TdCell1
                };
                _divDivRadioAllUsersHaveAccess.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>() ;
          // InitializeRadioAllUsersHaveAccessElement is expected to fill
          // _rdbgRadioAllUsersHaveAccess; whatever that field then holds is added as the div's
          // only child.
          InitializeRadioAllUsersHaveAccessElement();
                _divDivRadioAllUsersHaveAccess.ChildElements.Add(_rdbgRadioAllUsersHaveAccess);
         
            }
        }
    } // public abstract partial class DocumentDisplayControllerGenerated
} // namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated {
