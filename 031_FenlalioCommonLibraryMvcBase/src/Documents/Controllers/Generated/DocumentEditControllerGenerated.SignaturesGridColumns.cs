/*
 * Builds the view elements shown in each row of the signatures grid: a span with the signature's
 * file name, a pair of "Valid" and "Invalid" spans, a read-only date box for the last validation,
 * and a nested table whose single cell loads signature detail content. Each initializer takes the
 * parent column element, the row's SignatureModelValueNode and the row index, and sets the new
 * element's ParentElement to that parent. The row index is appended to every element Id so that
 * rows stay distinct. The table builders call one another from the top down: table, then row, then
 * cell, then content zones. Every method is virtual, so a subclass can replace one piece of the
 * row without rebuilding the rest.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated
{
    using System.Resources;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.Exceptions;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcBase.Controllers;
    using Fenlalio.CommonLibrary.MvcBase.Documents.Models;

    public abstract partial class DocumentEditControllerGenerated : AlneDexMVCControllerBase<DocumentEditModel>
    {
        #region Element initializers
        /// <summary>
        /// Creates the span that displays the signature's name and links the name's model node back
        /// to the span through a node identifier.
        /// </summary>
        public virtual MVCViewSpan InitializeFileNameP2GenNameElement(MVCViewElement fileNameColumn, SignatureModelValueNode item, int rowIdxSignaturesGrid)
        {
            MVCViewSpan fileNameP2GenNameElement = new MVCViewSpan(null)
            {
                Controller = this,
                Id = string.Format("tdFileNameP2Gen_spnName_{0}", rowIdxSignaturesGrid),
                ValueNode = () => { return item.Value.Name; },
                ParentElement = fileNameColumn,
                Text = item.HasValue && item.Value.Name.HasValue ? item.Value.Name : null,
            };

            #region LocalizationIdData
            // Runs only for formatted text. It collects each format value into an entry with an
            // empty Key, using an empty string when the value is missing, and emits the list as
            // the data-sentencevalues attribute. For example, values "a" and missing give two
            // entries with values "a" and "".
            if (fileNameP2GenNameElement.Text is StringFormatValueWrapper)
            {
                List<object> languageIdList = new List<object>();
                StringFormatValueWrapper wrapper = fileNameP2GenNameElement.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> item1 in wrapper.Values)
                {
                    languageIdList.Add(new
                    {
                        Key = string.Empty,
                        Value = item1.HasValue ? item1.Value : string.Empty
                    });
                }
                fileNameP2GenNameElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(languageIdList);
            }
            #endregion

            // A node id is attached only when the node exists and is enabled. Disabled or absent
            // names keep whatever NodeId they already had.
            if (item.HasValue && item.Value.Name != null && item.Value.Name.IsEnabled)
            {
                MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier((INode) item.Value.Name);
                // The node name matches the span Id, for example "tdFileNameP2Gen_spnName_2" for
                // row 2.
                nodeId.Name = string.Format("tdFileNameP2Gen_spnName_{0}", rowIdxSignaturesGrid);
                item.Value.Name.NodeId = nodeId;
            }
            return fileNameP2GenNameElement;
        }

        /// <summary>
        /// Builds the "Valid" label span for the validity column. It is paired with
        /// InitializeInvalidGenElement, which uses the negated condition, so for a given
        /// IsFileValid value only one of the two is visible.
        /// </summary>
        public virtual MVCViewSpan InitializeValidGenElement(MVCViewElement fileIsValidColumn, SignatureModelValueNode item, int rowIdxSignaturesGrid)
        {
            // One wrapper instance serves as help text, title and text.
            StringValueWrapper valuewrapper1 = new StringValueWrapper("Valid");
            // IsVisible is a delegate, so IsFileValid is read each time visibility is evaluated,
            // not once at construction.
            MVCViewSpan validGenElement = new MVCViewSpan("CommonLibrary.Documents.DocumentEdit.spnValidGen@")
            {
                Controller = this,
                Id = string.Format("spnValidGen_{0}", rowIdxSignaturesGrid),
                IsVisible = new DelegateValueWrapper<bool?>(() => { return item.Value.IsFileValid.Value.Value; }),
                ParentElement = fileIsValidColumn,
                HelpText = valuewrapper1,
                Title = valuewrapper1,
                Text = valuewrapper1,
            };

            #region LocalizationIdData
            // Same localization block as in the name span. It only has an effect if Text is a
            // StringFormatValueWrapper.
            if (validGenElement.Text is StringFormatValueWrapper)
            {
                List<object> languageIdList = new List<object>();
                StringFormatValueWrapper wrapper = validGenElement.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> item1 in wrapper.Values)
                {
                    languageIdList.Add(new
                    {
                        Key = string.Empty,
                        Value = item1.HasValue ? item1.Value : string.Empty
                    });
                }
                validGenElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(languageIdList);
            }
            #endregion
            return validGenElement;
        }

        /// <summary>
        /// Mirror of InitializeValidGenElement: the same structure with "Invalid" text and
        /// visibility set to the negation of IsFileValid.
        /// </summary>
        public virtual MVCViewSpan InitializeInvalidGenElement(MVCViewElement fileIsValidColumn, SignatureModelValueNode item, int rowIdxSignaturesGrid)
        {
            StringValueWrapper valuewrapper1 = new StringValueWrapper("Invalid");
            MVCViewSpan invalidGenElement = new MVCViewSpan("CommonLibrary.Documents.DocumentEdit.spnInvalidGen@")
            {
                Controller = this,
                Id = string.Format("spnInvalidGen_{0}", rowIdxSignaturesGrid),
                IsVisible = new DelegateValueWrapper<bool?>(() => { return !item.Value.IsFileValid.Value.Value; }),
                ParentElement = fileIsValidColumn,
                HelpText = valuewrapper1,
                Title = valuewrapper1,
                Text = valuewrapper1,
            };

            #region LocalizationIdData
            // Same localization block as the other spans, applied to the "Invalid" text.
            if (invalidGenElement.Text is StringFormatValueWrapper)
            {
                List<object> languageIdList = new List<object>();
                StringFormatValueWrapper wrapper = invalidGenElement.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> item1 in wrapper.Values)
                {
                    languageIdList.Add(new
                    {
                        Key = string.Empty,
                        Value = item1.HasValue ? item1.Value : string.Empty
                    });
                }
                invalidGenElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(languageIdList);
            }
            #endregion
            return invalidGenElement;
        }

        /// <summary>
        /// Builds a disabled date box that shows when the signature was last validated, bound to
        /// the LastValidation node both through ValueNode and through the initial Value.
        /// </summary>
        public virtual MVCViewDateTimeBox InitializeLastValidationElement(MVCViewElement lastValidationColumn, SignatureModelValueNode item, int rowIdxSignaturesGrid)
        {
            // An empty string wrapper is used for both the help text and the title.
            StringValueWrapper valuewrapper1 = new StringValueWrapper("");
            MVCViewDateTimeBox lastValidationElement = new MVCViewDateTimeBox(@"CommonLibrary.Documents.DocumentEdit.dtmbLastValidation@")
            {
                Controller = this,
                Id = string.Format("dtmbLastValidation_{0}", rowIdxSignaturesGrid),
                Name = string.Format("dtmbLastValidation_{0}", rowIdxSignaturesGrid),
                ValueNode = () => { return item.Value.LastValidation; },
                IsEnabled = false,
                ParentElement = lastValidationColumn,
                HelpText = valuewrapper1,
                Title = valuewrapper1,
                Value = item.Value.LastValidation,
            };

            // The result of ValidateWorkingHours is computed once here for this element and the
            // key "item_LastValidation", then wrapped as a fixed BooleanValueWrapper.
            lastValidationElement.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(lastValidationElement, "item_LastValidation"));
            if (item.HasValue && item.Value.LastValidation != null && item.Value.LastValidation.IsEnabled)
            {
                MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier((INode) item.Value.LastValidation);
                // The node name inserts "_txt_" and so differs from the element Id. For row 3 the
                // Id is "dtmbLastValidation_3", while the node name is "dtmbLastValidation_txt_3".
                nodeId.Name = string.Format("dtmbLastValidation_txt_{0}", rowIdxSignaturesGrid);
                item.Value.LastValidation.NodeId = nodeId;
            }
            return lastValidationElement;
        }

        /// <summary>
        /// Top of the nested detail table. It creates the child collection before building the row,
        /// because the row builder receives this table as its parent.
        /// </summary>
        public virtual MVCViewTable InitializeSignaturesGridFileDetailTableSignatureElement(MVCViewElement fileDetailColumn, SignatureModelValueNode item, int rowIdxSignaturesGrid)
        {
            MVCViewTable tableSignatureElement = new MVCViewTable(null)
            {
                Controller = this,
                Id = string.Format("grdSignaturesGrid_tdFileDetail_tblTableSignature_{0}", rowIdxSignaturesGrid),
                CssClass = "TableSignatures",
                ParentElement = fileDetailColumn,
            };
            // The collection must exist before Add is called. Each builder in this chain assigns a
            // fresh collection and then adds exactly one child.
            tableSignatureElement.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            MVCViewTableRow trRow1Element = InitializeSignaturesGridFileDetailTableSignatureRow1Element(tableSignatureElement, item, rowIdxSignaturesGrid);
            tableSignatureElement.ChildElements.Add(trRow1Element);
            return tableSignatureElement;
        }

        /// <summary>
        /// Creates the table's only row. Its Id extends the table Id with "_trRow1", so the ids of
        /// nested elements share the row's prefix.
        /// </summary>
        public virtual MVCViewTableRow InitializeSignaturesGridFileDetailTableSignatureRow1Element(MVCViewElement parent, SignatureModelValueNode item, int rowIdxSignaturesGrid)
        {
            MVCViewTableRow tableSignatureRow1Element = new MVCViewTableRow(null)
            {
                Controller = this,
                Id = string.Format("grdSignaturesGrid_tdFileDetail_tblTableSignature_{0}_trRow1", rowIdxSignaturesGrid),
                ParentElement = parent,
            };
            // The cell collection is initialized before the single cell is added.
            tableSignatureRow1Element.Cells = new MVCViewTableCellCollection();
            MVCViewTableCell tdRow1Cell1Element = InitializeSignaturesGridFileDetailTableSignatureRow1Cell1Element(tableSignatureRow1Element, item, rowIdxSignaturesGrid);
            tableSignatureRow1Element.Cells.Add(tdRow1Cell1Element);
            return tableSignatureRow1Element;
        }

        /// <summary>
        /// Creates the row's only cell and fills it with two content zones, in order: the signature
        /// detail zone, then the zone from the SignatureCommunity initializer.
        /// </summary>
        public virtual MVCViewTableCell InitializeSignaturesGridFileDetailTableSignatureRow1Cell1Element(MVCViewElement parent, SignatureModelValueNode item, int rowIdxSignaturesGrid)
        {
            MVCViewTableCell tableSignatureRow1Cell1Element = new MVCViewTableCell(null)
            {
                Controller = this,
                Id = string.Format("grdSignaturesGrid_tdFileDetail_tblTableSignature_{0}_trRow1_tdCell1", rowIdxSignaturesGrid),
                ParentElement = parent,
            };
            tableSignatureRow1Cell1Element.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // The order of the two Add calls sets the order of the children in the cell.
            MVCViewContentZone tdRow1Cell1Signature = InitializeSignaturesGridFileDetailTableSignatureRow1Cell1SignatureElement(tableSignatureRow1Cell1Element, item, rowIdxSignaturesGrid);
            tableSignatureRow1Cell1Element.ChildElements.Add(tdRow1Cell1Signature);
            MVCViewContentZone tdRow1Cell1SignatureCommunity = InitializeSignaturesGridFileDetailTableSignatureRow1Cell1SignatureCommunityElement(tableSignatureRow1Cell1Element, item, rowIdxSignaturesGrid);
            tableSignatureRow1Cell1Element.ChildElements.Add(tdRow1Cell1SignatureCommunity);
            return tableSignatureRow1Cell1Element;
        }
        
        /// <summary>
        /// Builds a content zone in Action mode that requests GetSignatureDetailFull from the
        /// SignatureDetail instance for this row's signature.
        /// </summary>
        public virtual MVCViewContentZone InitializeSignaturesGridFileDetailTableSignatureRow1Cell1SignatureElement(MVCViewElement parent, SignatureModelValueNode item, int rowIdxSignaturesGrid)
        {
            MVCViewContentZone cellTdRow1Cell1Signature = new MVCViewContentZone(null)
            {
                Controller = this,
                Id = string.Format("grdSignaturesGrid_tdFileDetail_tblTableSignature_{0}_trRow1_tdCell1_ctzSignature", rowIdxSignaturesGrid),
                IsVisible = new DelegateValueWrapper<bool?>(() => { return Model.InCommunity == null || Equals(Model.InCommunity.Value.Value, false); }),
                ParentElement = parent,
                Mode = ContentZoneModeEnum.Action,
                MVCInstance = "CommonLibrary.Signaturedetail.SignatureDetail",
                ActionName = "GetSignatureDetailFull",
                Arguments = new MVCViewArgumentCollection(new[] { 
                    new MVCViewArgument { 
                        // The arguments combine per-row data (the signature Id) with model-wide
                        // values (the buyer and supplier process codes).
                        Name = "signatureId",
                        Value = item.Value.Id,
                    },
                    new MVCViewArgument { 
                        Name = "processCodeBuyer",
                        Value = Model.ProcessCodeBuyer,
                    },
                    new MVCViewArgument { 
                        Name = "processCodeSupplier",
                        Value = Model.ProcessCodeSupplier,
                    },
                    new MVCViewArgument { 
                        Name = "currentLanguage",
                        Value = new StringValueWrapper(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext.CurrentLanguage),
                    },
                    new MVCViewArgument { 
                        Name = "currentCulture",
                        Value = new StringValueWrapper(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext.CultureCode),
                    },
                }),
            };
            // Called after the zone is fully built, passing the service action name together with
            // the finished zone.
            GetServiceActionConfiguration(new string[] { "SignatureDetail.GetSignatureDetailFull" }, cellTdRow1Cell1Signature);
            return cellTdRow1Cell1Signature;
        }
        #endregion // Element initializers

    }
}
