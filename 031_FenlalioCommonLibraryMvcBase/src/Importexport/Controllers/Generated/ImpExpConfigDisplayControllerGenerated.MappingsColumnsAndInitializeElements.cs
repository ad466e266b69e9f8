/*
 * Builds the display-only view elements of an import/export configuration screen and supplies its
 * perspective-dependent placeholder texts. Each of the three span initializers takes one row of a
 * mappings grid and returns a span bound to one model value. The span's Id carries the row index.
 * Its text is either the model wrapper itself or a translated Yes/No. Enabled model values get a
 * node identifier whose name equals that Id, linking the model node to the rendered span. The
 * table row and cell initializers build their element once and cache it in a field. CleanElements
 * nulls every cached field, so the next initialization builds a fresh tree. InitializeElements
 * runs base initialization, then main form initialization, then the after-initialization hook.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Importexport.Controllers.Generated
{
    using Fenlalio.CommonLibrary.Common.Helpers;
    using Fenlalio.CommonLibrary.Common; 
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.Reflection;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcBase;
    using Fenlalio.CommonLibrary.MvcBase.Controllers;
    using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel; 
    using Fenlalio.Translator.Services.Contracts.Core;
    using Fenlalio.CommonLibrary.MvcBase.Importexport.Models;
    
    
    /// <summary>
    ///  MVC controller responsible for managing 'Import/Export Configuration Display' functionality.
    /// </summary>
    public abstract partial class ImpExpConfigDisplayControllerGenerated : AlneDexMVCControllerBase<ImpExpConfigDisplayModel>
    {
        /// <summary>
        /// Method responsible for initializing the view element 'External Column Name'.
        /// </summary>
        /// <returns>Returns the initialized view element.</returns>
        public virtual MVCViewSpan InitializeExternalColumnNameColP2GenExternalColumnNameSpanElement(MVCViewElement externalColumnNameColColumn, ImpExpConfigMappingModelValueNode item, int rowIdxMappingsGrid)
        {
            //setting default values for the control.
            MVCViewSpan result = new MVCViewSpan()
                        {
                            Controller = this,
                            Id = String.Format("tdExternalColumnNameColP2Gen_spnExternalColumnNameSpan_{0}", rowIdxMappingsGrid),
                            ValueNode = () => item.Value.ExternalColumnName, // pointer to the value represented in the view.
                            ParentElement = externalColumnNameColColumn,
                        };
            
            // The span shows the model's own ExternalColumnName wrapper, cast to
            // IValueWrapper<string>, when both the row item and the column name have a value.
            // Otherwise Text is null and the span renders empty.
            result.Text = (IValueWrapper<string>)(item.HasValue && item.Value.ExternalColumnName.HasValue ? item.Value.ExternalColumnName : null);

            // Only format-style wrappers carry separate values to send to the client. Each value
            // becomes an object with an empty key "k" and the value, or an empty string when it
            // has none, as "v". For example, values "A" and an empty wrapper give
            // [{k:"",v:"A"},{k:"",v:""}].
            if(result.Text is StringFormatValueWrapper)
            {
                // The list is typed as object so it can hold the anonymous k/v entries that are
                // serialized below.
                var formatControl = new List<object>();
                var formatEl = result.Text as StringFormatValueWrapper;
                foreach(var valueCont in formatEl.Values)
                {
                        formatControl.Add(new { k = string.Empty, v = valueCont.HasValue ? valueCont.Value : string.Empty });
                }

                // The list is serialized in a form that fits an HTML attribute and stored under
                // data-sentencevalues on the span.
                result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(formatControl);
            }

            // Only an enabled value gets a NodeId. Disabled or absent values stay unlinked to any
            // rendered element.
            if(item.HasValue && item.Value.ExternalColumnName!= null && item.Value.ExternalColumnName.IsEnabled)
            {
                // The identifier wraps the model value itself, and the assignment below attaches
                // it back to that same value.
                var nodeIdValue = new MVCViewElementNodeIdentifier(item.Value.ExternalColumnName);
                // The name repeats the span Id built above, so for row 3 both are
                // "tdExternalColumnNameColP2Gen_spnExternalColumnNameSpan_3". The two format
                // strings must stay identical for the node to match its span.
                nodeIdValue.Name = String.Format("tdExternalColumnNameColP2Gen_spnExternalColumnNameSpan_{0}", rowIdxMappingsGrid);
                (item.Value.ExternalColumnName).NodeId = nodeIdValue;
            }

            return result;
        }
        
        /// <summary>
        /// Method responsible for initializing the view element 'Is Used to Match?'.
        /// </summary>
        /// <returns>Returns the initialized view element.</returns>
        public virtual MVCViewSpan InitializeIsUsedToMatchP2GenIsUsedToMatchSpanElement(MVCViewElement isUsedToMatchColumn, ImpExpConfigMappingModelValueNode item, int rowIdxMappingsGrid)
        {
            //setting default values for the control.
            MVCViewSpan result = new MVCViewSpan()
                        {
                            Controller = this,
                            Id = String.Format("tdIsUsedToMatchP2Gen_spnIsUsedToMatchSpan_{0}", rowIdxMappingsGrid),
                            ValueNode = () => item.Value.IsUsedToMatch, // pointer to the value represented in the view.
                            ParentElement = isUsedToMatchColumn,
                        };
            
            // A present IsUsedToMatch flag maps to a translator wrapper: true uses screen code
            // "Global.Actions.Yes" with fallback "Yes", false uses "Global.Actions.No" with
            // fallback "No", both in the Common scope. An absent flag or row gives null. Text is
            // therefore either a TranslatorValueWrapper or null, so the block below runs only if
            // that type is a StringFormatValueWrapper.
            result.Text = item.HasValue && item.Value.IsUsedToMatch.HasValue ? (item.Value.IsUsedToMatch.Value.Value ? new TranslatorValueWrapper(){ScreenCode = "Global.Actions.Yes",ScopeCode = SentenceTypeDataContract.Common, DefaultValue=new StringValueWrapper("Yes")} : new TranslatorValueWrapper(){ScreenCode = "Global.Actions.No",ScopeCode = SentenceTypeDataContract.Common, DefaultValue=new StringValueWrapper("No")}) : null;

            if(result.Text is StringFormatValueWrapper)
            {
                var formatControl = new List<object>();
                var formatEl = result.Text as StringFormatValueWrapper;
                foreach(var valueCont in formatEl.Values)
                {
                        formatControl.Add(new { k = string.Empty, v = valueCont.HasValue ? valueCont.Value : string.Empty });
                }

                result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(formatControl);
            }

            // As with the external column name, only an enabled flag is linked to the span, by a
            // node name equal to the span Id for this row.
            if(item.HasValue && item.Value.IsUsedToMatch!= null && item.Value.IsUsedToMatch.IsEnabled)
            {
                var nodeIdValue = new MVCViewElementNodeIdentifier(item.Value.IsUsedToMatch);
                nodeIdValue.Name = String.Format("tdIsUsedToMatchP2Gen_spnIsUsedToMatchSpan_{0}", rowIdxMappingsGrid);
                (item.Value.IsUsedToMatch).NodeId = nodeIdValue;
            }

            return result;
        }
        
        /// <summary>
        /// Method responsible for initializing the view element 'Is Mandatory?'.
        /// </summary>
        /// <returns>Returns the initialized view element.</returns>
        public virtual MVCViewSpan InitializeIsMandatoryP2GenIsMandatorySpanElement(MVCViewElement isMandatoryColumn, ImpExpConfigMappingModelValueNode item, int rowIdxMappingsGrid)
        {
            //setting default values for the control.
            MVCViewSpan result = new MVCViewSpan()
                        {
                            Controller = this,
                            Id = String.Format("tdIsMandatoryP2Gen_spnIsMandatorySpan_{0}", rowIdxMappingsGrid),
                            ValueNode = () => item.Value.IsMandatory, // pointer to the value represented in the view.
                            ParentElement = isMandatoryColumn,
                        };
            
            // Same Yes/No mapping as IsUsedToMatch, driven by the IsMandatory flag: true gives the
            // translated "Yes", false gives "No", and absent gives null.
            result.Text = item.HasValue && item.Value.IsMandatory.HasValue ? (item.Value.IsMandatory.Value.Value ? new TranslatorValueWrapper(){ScreenCode = "Global.Actions.Yes",ScopeCode = SentenceTypeDataContract.Common, DefaultValue=new StringValueWrapper("Yes")} : new TranslatorValueWrapper(){ScreenCode = "Global.Actions.No",ScopeCode = SentenceTypeDataContract.Common, DefaultValue=new StringValueWrapper("No")}) : null;

            if(result.Text is StringFormatValueWrapper)
            {
                var formatControl = new List<object>();
                var formatEl = result.Text as StringFormatValueWrapper;
                foreach(var valueCont in formatEl.Values)
                {
                        formatControl.Add(new { k = string.Empty, v = valueCont.HasValue ? valueCont.Value : string.Empty });
                }

                result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(formatControl);
            }

            // The node identifier name must match the Id format used when the span was created,
            // for example "tdIsMandatoryP2Gen_spnIsMandatorySpan_0" for the first row.
            if(item.HasValue && item.Value.IsMandatory!= null && item.Value.IsMandatory.IsEnabled)
            {
                var nodeIdValue = new MVCViewElementNodeIdentifier(item.Value.IsMandatory);
                nodeIdValue.Name = String.Format("tdIsMandatoryP2Gen_spnIsMandatorySpan_{0}", rowIdxMappingsGrid);
                (item.Value.IsMandatory).NodeId = nodeIdValue;
            }

            return result;
        }
        
        /// <summary>
        /// Method responsible for initializing the view element '[Main Form container] [Row2] [Cell1] [Form] [Row5]'.
        /// </summary>
        public virtual void InitializeMainFormContainerRow2Cell1FormRow5Element()
        {
            // The row is created only when the field is null. A second call does nothing, so its
            // single cell is not added twice. The row stays cached until CleanElements resets the
            // field.
            if (_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow5 == null)
            {
                // ParentElement reads the form table field at this moment. The form table must
                // already be initialized, or the row is attached to a null parent.
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow5 = new MVCViewTableRow()
                                                                        {
                                                                            Controller = this,
                                                                            Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow5",
                                                                            ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblForm,
                                                                        };
                // The cell collection is created before the child initializer runs, so the Add
                // that follows has a collection to fill.
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow5.Cells = new MVCViewTableCellCollection();
                
                // Initialize child elements
                InitializeMainFormContainerRow2Cell1FormRow5Cell1Element();

                // Add child elements to the collection/dictionaries
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow5.Cells.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow5TdCell1);
            }
        }
        
        /// <summary>
        /// Method responsible for initializing the view element '[Main Form container] [Row2] [Cell1] [Form] [Row5] [Cell1]'.
        /// </summary>
        public virtual void InitializeMainFormContainerRow2Cell1FormRow5Cell1Element()
        {
            // The row field is assigned before this is called from the row initializer, so the
            // cell's ParentElement points at the new row. Called on its own before the row exists,
            // the parent would be null.
            if (_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow5TdCell1 == null)
            {
                // The cell is created once and reused on later calls until CleanElements nulls it.
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow5TdCell1 = new MVCViewTableCell()
                                                                        {
                                                                            Controller = this,
                                                                            Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow5_tdCell1",
                                                                            ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow5,
                                                                        };
            }
        }
        
        /// <summary>
        /// Method responsible for initializing all elements on the view.
        /// </summary>
        public override void InitializeElements()
        {
            // Base initialization runs first, so anything it sets up is in place before the main
            // form tree is built.
            base.InitializeElements();
            // Builds the main form element tree, whose row and cell initializers reuse cached
            // fields when they are already set.
            InitializeMainFormElement();
            // The hook runs last, so an override sees the fully built element tree.
            OnAfterInitializeElements();
        }

        /// <summary>
        /// Method responsible for initializing the value for a placeholder.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            // Null is the result for every key and perspective without a defined placeholder.
            IValueWrapper<string> result = null;

            // The placeholder value depends on the model's current perspective, which CreateModel
            // passes in when the model is built.
            switch (Model.CurrentPerspective)
            {
                // IndexImpExpConfig is the only perspective with a placeholder. Every other
                // perspective falls to default and returns null.
                case ImpExpConfigDisplayPerspectiveEnum.IndexImpExpConfig:
                    // "Title" is the only key handled; the comparison is exact and case-sensitive.
                    if(key == "Title")
                    {
                        // The English text serves as the default; the sentence code set below
                        // identifies the text to translate.
                        result = new StringValueWrapper("Details of Import/Export Configuration");

                        // initialize sentence code.
                        if (element != null)
                        {
                            // The code is set only when an element is passed, so a caller passing
                            // null still gets the default text but no sentence code.
                            element.SetSentenceCode("CommonLibrary.Importexport.ImpExpConfigDisplay.IndexImpExpConfig_Title");
                        }
                    }
                    break;
                default:
                    break;
            }

            return result;
        }

        /// <summary>
        /// Method responsible for initializing the 'helptext' for a placeholder.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            // Null is returned unless the perspective is IndexImpExpConfig and the key is "Title".
            IValueWrapper<string> result = null;

            switch (Model.CurrentPerspective)
            {
                case ImpExpConfigDisplayPerspectiveEnum.IndexImpExpConfig:
                    if(key == "Title")
                    {
                        // Title gets an empty help text wrapper rather than null, so callers can
                        // tell a known placeholder with no help from an unknown one.
                        result = new StringValueWrapper("");
                    }
                    break;
                default:
                    break;
            }

            return result;
        }

        /// <summary>
        /// Method responsible for initializing the 'tooltip' for a placeholder.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            // Same selection as the help text: only the "Title" key under IndexImpExpConfig yields
            // a value.
            IValueWrapper<string> result = null;

            switch (Model.CurrentPerspective)
            {
                case ImpExpConfigDisplayPerspectiveEnum.IndexImpExpConfig:
                    if(key == "Title")
                    {
                        // An empty tooltip wrapper marks Title as a known placeholder without
                        // tooltip text.
                        result = new StringValueWrapper("");
                    }
                    break;
                default:
                    break;
            }

            return result;
        }
        
        /// <summary>
        /// Method responsible for cleaning all the elements.
        /// </summary>
        protected virtual void CleanElements()
        {
            // Nulling each field makes the lazy initializers, which test their field for null,
            // build new elements on the next initialization instead of reusing old ones.
            _frmMainForm = null;
            _frmMainFormTblContainer = null;
            _frmMainFormTblContainerTrRow1 = null;
            _frmMainFormTblContainerTrRow1TdCell1 = null;
            _frmMainFormTblContainerTrRow1TdCell1TblSubMenu = null;
            _frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1 = null;
            _frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell1 = null;
            _btnBackToManagementGen = null;
            _frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell2 = null;
            _frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell3 = null;
            _frmMainFormTblContainerTrRow2 = null;
            _frmMainFormTblContainerTrRow2TdCell1 = null;
            _frmMainFormTblContainerTrRow2TdCell1TblForm = null;
            _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow1 = null;
            _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow1TdCell1 = null;
            _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow1TdCell1SpnPageTitle = null;
            _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4 = null;
            _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1 = null;
            _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1 = null;
            _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1 = null;
            _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1TdCell1 = null;
            // The fieldset header, its table, rows, cells, labels and value spans are reset the
            // same way, including the line separator rows between the header rows.
            _fdsHeaderP2Gen = null;
            _fdsHeaderP2GenTblHeaderTable = null;
            _fdsHeaderP2GenTblHeaderTableTrRow1 = null;
            _fdsHeaderP2GenTblHeaderTableTrRow1TdCell1 = null;
            _lblIsPublicGen = null;
            _fdsHeaderP2GenTblHeaderTableTrRow1TdCell2 = null;
            _fdsHeaderP2GenTblHeaderTableTrRow1TdCell2SpnIsPublic = null;
            _fdsHeaderP2GenTblHeaderTableTrLineSeparator1 = null;
            _fdsHeaderP2GenTblHeaderTableTrLineSeparator1TdCell1 = null;
            _fdsHeaderP2GenTblHeaderTableTrRow2 = null;
            _fdsHeaderP2GenTblHeaderTableTrRow2TdCell1 = null;
            _lblObjectNameGen = null;
            _fdsHeaderP2GenTblHeaderTableTrRow2TdCell2 = null;
            _fdsHeaderP2GenTblHeaderTableTrRow2TdCell2SpnObjectName = null;
            _fdsHeaderP2GenTblHeaderTableTrLineSeparator2 = null;
            _fdsHeaderP2GenTblHeaderTableTrLineSeparator2TdCell1 = null;
            _fdsHeaderP2GenTblHeaderTableTrRow3 = null;
            _fdsHeaderP2GenTblHeaderTableTrRow3TdCell1 = null;
            _lblKeyOwnerGen = null;
            _fdsHeaderP2GenTblHeaderTableTrRow3TdCell2 = null;
            _fdsHeaderP2GenTblHeaderTableTrRow3TdCell2SpnKeyOwner = null;
            _fdsHeaderP2GenTblHeaderTableTrLineSeparator3 = null;
            _fdsHeaderP2GenTblHeaderTableTrLineSeparator3TdCell1 = null;
            _fdsHeaderP2GenTblHeaderTableTrRow4 = null;
            _fdsHeaderP2GenTblHeaderTableTrRow4TdCell1 = null;
            _lblDescriptionGen = null;
            _fdsHeaderP2GenTblHeaderTableTrRow4TdCell2 = null;
            _fdsHeaderP2GenTblHeaderTableTrRow4TdCell2SpnDescription = null;
            _fdsHeaderP2GenTblHeaderTableTrLineSeparator4 = null;
            _fdsHeaderP2GenTblHeaderTableTrLineSeparator4TdCell1 = null;
            _fdsHeaderP2GenTblHeaderTableTrRow5 = null;
            _fdsHeaderP2GenTblHeaderTableTrRow5TdCell1 = null;
            // The mapping list fieldset and its table are reset too, so the next build creates
            // them afresh.
            _fdsHeader1P2Gen = null;
            _fdsHeader1P2GenTblMappingListTable = null;
            _fdsHeader1P2GenTblMappingListTableTrRow1 = null;
            _fdsHeader1P2GenTblMappingListTableTrRow1TdCell1 = null;
            // The form's Row5 and its cell, built by the initializers above, are reset here, so
            // their null guards let them be rebuilt.
            _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow5 = null;
            _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow5TdCell1 = null;
        }

        /// <summary>
        /// Method responsible for initializing the properties on the model before data binding.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
        }
        
        /// <summary>
        /// Method responsible for initializing the properties on the model before data binding.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
            // Each call replaces the configuration in edition with a new, empty ImpExpConfigModel
            // and discards any previous value.
            Model.ImpExpConfigInEdition.Value = new ImpExpConfigModel();
        }
        
        /// <summary>
        /// Method responsible for initializing/filling the model with form data for framented section 'MainForm'.
        /// </summary>
        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {
        }

        private void MainFormUpdateReferenceDataVersionNorm()
        {
        }

        /// <summary>
        /// Method responsible for updating extensible model attributes for framented section 'MainForm'
        /// </summary>
        private void MainFormExtensibleAttributesUpdate()
        {
        }

        /// <summary>
        /// Method called to populate model controller attributes.
        /// </summary>
        /// <returns>
        ///	Returns the model.
        ///</returns>
        protected override ImpExpConfigDisplayModel CreateModel()
        {
            // The model always starts with the Index init action, and its perspective comes from
            // the controller's _currentPerspective field. The placeholder methods read that
            // perspective back through Model.CurrentPerspective.
            return new ImpExpConfigDisplayModel(ImpExpConfigDisplayInitActionEnum.Index, _currentPerspective);
        }
    }
}
