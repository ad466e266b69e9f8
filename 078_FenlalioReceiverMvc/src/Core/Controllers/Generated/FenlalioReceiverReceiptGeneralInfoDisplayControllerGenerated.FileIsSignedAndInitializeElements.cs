namespace Fenlalio.Receiver.Mvc.Core.Controllers.Generated
{
    using System;
    using m = Fenlalio.Receiver.Mvc.Core.Models.FenlalioReceiverReceiptGeneralInfoDisplayModel;
    using p = Fenlalio.Receiver.Mvc.Core.Models.FenlalioReceiverReceiptGeneralInfoDisplayPerspectiveEnum;

    /// <summary>
    /// Represents the generated class for view "Fenlalio.Receiver.Mvc.Core/Views/FenlalioReceiverReceiptGeneralInfoDisplay/Index.cshtml".
    /// Specific view controller known as FenlalioReceiverReceiptGeneralInfoDisplayController located at "Fenlalio.Receiver.Mvc.Core/Controllers/FenlalioReceiverReceiptGeneralInfoDisplayController.cs".
    /// </summary>
    public abstract partial class FenlalioReceiverReceiptGeneralInfoDisplayControllerGenerated : FenlalioReceiverControllerBase<m>
    {
#region MVCViewElement Initializers

        /// <summary>
        /// Initializes the GeneralMainForm.TabsManager.TabAttachmentsInformation.ContentTable.ContentTableRow2.ContentTableRow2Cell1.BasicDataContainer.HeaderTable.TableRow1.BasicDataContainerHeaderTableRow1Cell1.DocumentsGrId.FileIsSigned.IsValIdElement element the first time this controller is accessed.
        /// </summary>
        /// <param name="fileIsSignedColumn">Parent element known as FileIsSigned defined in the MVCView.</param>
        /// <param name="item">Item value of the specific record in the Fenlalio.Receiver.Mvc.Documents.Models.FenlalioReceiverDocumentModelList model for Fenlalio.Receiver.Mvc.Core.Models.FenlalioReceiverReceiptGeneralInfoDisplayModel.DocumentsGrId.</param>
        /// <param name="rowIdxDocumentsGrId">Index in the view of the <paramref name="item"/> parameter specified.</param>
        /// <returns>Defined element known as "IsValId" with its attribute, triggers and view descriptors or null if element should be hidden.</returns>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink InitializeGeneralMainFormTabsManagerTabAttachmentsInformationContentTableContentTableRow2ContentTableRow2Cell1BasicDataContainerHeaderTableRow1BasicDataContainerHeaderTableRow1Cell1DocumentsGrIdFileIsSignedIsValIdElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement fileIsSignedColumn, Fenlalio.Receiver.Mvc.Documents.Models.FenlalioReceiverDocumentModelValueNode item, int rowIdxDocumentsGrId)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink retVal = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink();
            retVal.Controller = this;
            // The row index suffix keeps ids unique per grid row, e.g. row 3 yields an id ending
            // in "_lnkIsValId_3". The same string is reused for the node identifier below, so keep
            // the two in step.
            retVal.Id = string.Format("frmGeneralMainForm_tabmTabsManager_tabTabAttachmentsInformation_tblContentTable_trContentTableRow2_tdContentTableRow2Cell1_fdsBasicDataContainer_tblHeaderTable_trRow1_tdBasicDataContainerHeaderTableRow1Cell1_grdDocumentsGrId_tdFileIsSigned_lnkIsValId_{0}", rowIdxDocumentsGrId);
            // The value node is read lazily through a delegate, so it reflects the row's IsSigned
            // at render time rather than at initialization.
            retVal.ValueNode = () => item.Value.IsSigned;
            // object.Equals compares the boxed value, so a null IsSigned.Value is neither true nor
            // false; the link and the "Not Signed" span both stay hidden for such a row.
            retVal.IsVisible = new CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => object.Equals(item.Value.IsSigned.Value, true));
            retVal.ParentElement = fileIsSignedColumn;
            retVal.Text = new CommonLibrary.MvcLib.Expressions.StringValueWrapper("Signed - View Detail");
            // The link itself does not navigate; the details are shown by the popup trigger added
            // to OnClick.
            retVal.OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() => false);
            System.Collections.Generic.List<object> sentenceValues;
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper formatValueWrapper;
            // Sentence values are emitted only when the text is a format wrapper; each placeholder
            // contributes one entry with an empty prefix and its style, or an empty style when the
            // placeholder has no value.
            if (retVal.Text is CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                sentenceValues = new System.Collections.Generic.List<object>();
                formatValueWrapper = retVal.Text as CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> styleValue;
                foreach (var valuePlaceholder in formatValueWrapper.Values)
                {
                    styleValue = valuePlaceholder;
                    sentenceValues.Add(new
                    {
                        Prefix = string.Empty, 
                        Style = styleValue.HasValue ? styleValue.Value : string.Empty
                    });
                }

                // Serialized for an HTML attribute so the JSON can sit inside the
                // data-sentencevalues attribute value.
                retVal.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }

            // The popup receives the document's Id under the argument name "signatureId"; its
            // area, controller and action must match the "SignatureDetail.Index" key passed to
            // GetServiceActionConfiguration.
            retVal.OnClick
                  .Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementOpenPopupViewTrigger { AreaName = "Signaturedetail", ControllerName = "SignatureDetail", ActionName = "Index", PopupWidth = 750, PopupHeight = 550, ShowScrollBars = true, PopupResizable = true, Arguments = new CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection { new CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "signatureId", Value = item.Value.Id } } });
            // The node identifier is attached only for a present, enabled IsSigned node, so
            // disabled or missing values get no identifier tying them to this link.
            if (item.HasValue && item.Value.IsSigned != null && item.Value.IsSigned.IsEnabled)
            {
                var valueNodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.IsSigned);
                // Must equal retVal.Id so the value node and the rendered link share one name for
                // the same row.
                valueNodeIdentifier.Name = string.Format("frmGeneralMainForm_tabmTabsManager_tabTabAttachmentsInformation_tblContentTable_trContentTableRow2_tdContentTableRow2Cell1_fdsBasicDataContainer_tblHeaderTable_trRow1_tdBasicDataContainerHeaderTableRow1Cell1_grdDocumentsGrId_tdFileIsSigned_lnkIsValId_{0}", rowIdxDocumentsGrId);
                item.Value.IsSigned.NodeId = valueNodeIdentifier;
            }

            // Applies the configuration for the popup's service action to this link; the key lists
            // the same controller and action as the trigger above.
            base.GetServiceActionConfiguration(new string[] { "SignatureDetail.Index" }, retVal);
            return retVal;
        }

        /// <summary>
        /// Initializes the GeneralMainForm.TabsManager.TabAttachmentsInformation.ContentTable.ContentTableRow2.ContentTableRow2Cell1.BasicDataContainer.HeaderTable.TableRow1.BasicDataContainerHeaderTableRow1Cell1.DocumentsGrId.FileIsSigned.IsNotSignedElement element the first time this controller is accessed.
        /// </summary>
        /// <param name="fileIsSignedColumn">Parent element known as FileIsSigned defined in the MVCView.</param>
        /// <param name="item">Item value of the specific record in the Fenlalio.Receiver.Mvc.Documents.Models.FenlalioReceiverDocumentModelList model for Fenlalio.Receiver.Mvc.Core.Models.FenlalioReceiverReceiptGeneralInfoDisplayModel.DocumentsGrId.</param>
        /// <param name="rowIdxDocumentsGrId">Index in the view of the <paramref name="item"/> parameter specified.</param>
        /// <returns>Defined element known as "IsNotSigned" with its attribute, triggers and view descriptors or null if element should be hidden.</returns>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeGeneralMainFormTabsManagerTabAttachmentsInformationContentTableContentTableRow2ContentTableRow2Cell1BasicDataContainerHeaderTableRow1BasicDataContainerHeaderTableRow1Cell1DocumentsGrIdFileIsSignedIsNotSignedElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement fileIsSignedColumn, Fenlalio.Receiver.Mvc.Documents.Models.FenlalioReceiverDocumentModelValueNode item, int rowIdxDocumentsGrId)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan retVal = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan();
            retVal.Controller = this;
            retVal.Id = string.Format("frmGeneralMainForm_tabmTabsManager_tabTabAttachmentsInformation_tblContentTable_trContentTableRow2_tdContentTableRow2Cell1_fdsBasicDataContainer_tblHeaderTable_trRow1_tdBasicDataContainerHeaderTableRow1Cell1_grdDocumentsGrId_tdFileIsSigned_spnIsNotSigned_{0}", rowIdxDocumentsGrId);
            // Shown only when IsSigned.Value is exactly false; together with the link's true
            // check, at most one of the two elements is visible per row.
            retVal.IsVisible = new CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => object.Equals(item.Value.IsSigned.Value, false));
            retVal.ParentElement = fileIsSignedColumn;
            retVal.Text = new CommonLibrary.MvcLib.Expressions.StringValueWrapper("Not Signed");
            System.Collections.Generic.List<object> sentenceValues;
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper formatValueWrapper;
            // Same sentence-value handling as for the signed link, kept identical so both elements
            // in the column render alike.
            if (retVal.Text is CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                sentenceValues = new System.Collections.Generic.List<object>();
                formatValueWrapper = retVal.Text as CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> styleValue;
                foreach (var valuePlaceholder in formatValueWrapper.Values)
                {
                    styleValue = valuePlaceholder;
                    sentenceValues.Add(new
                    {
                        Prefix = string.Empty, 
                        Style = styleValue.HasValue ? styleValue.Value : string.Empty
                    });
                }

                retVal.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }

            return retVal;
        }

#endregion

#region Initialization

        /// <summary>
        /// Initializes all the MVCViewElements belonging to the model and view this controller is attached to.
        /// </summary>
        public override void InitializeElements()
        {
            // Base elements are set up first so the form initialization can rely on them, and
            // OnAfterInitializeElements runs last so it sees every element in place.
            base.InitializeElements();
            this.InitializeGeneralMainFormElement();
            this.OnAfterInitializeElements();
        }

        /// <summary>
        /// Initializes value wrappers based off the <paramref name="key"/> and <paramref name="element"/>.
        /// </summary>
        /// <param name="key">Identifier as to which placeholder type to use.</param>
        /// <param name="element">Element used of the respective placeholder value.</param>
        /// <returns>Placeholder value of the perspective.</returns>
        protected virtual CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, CommonLibrary.MvcLib.ViewElements.MVCViewElement element)
        {
            CommonLibrary.MvcLib.Expressions.IValueWrapper<string> retVal = null;
            // Reads the model's current display perspective, the value placeholder lookups are
            // keyed against.
            p currentPerspective = base.Model.CurrentPerspective;
            return retVal;
        }

#endregion
    }
}
