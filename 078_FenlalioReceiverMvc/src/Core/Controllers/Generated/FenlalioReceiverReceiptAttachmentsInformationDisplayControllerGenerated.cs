/*
 * Drives a read-only screen that lists a receipt's attachments in a grid with four columns: file
 * name, description, a "Signed" link plus a hidden signed flag, and a signature type cell. It also
 * has close, general-info and help controls. A GET to Index builds the model, copies the
 * previous-page key into it, and checks credits and before-action rules. It then runs
 * IndexInternal, where InitModelInternal calls the core service and copies each non-null response
 * field into the model. InitializeElements runs only after that, because the grid rows and the
 * general-info URL read from Model. Each control is built once behind a null check and published
 * into ViewData under its Id for the view to render.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.Receiver.Services.Contracts;
using Fenlalio.Receiver.Services.Contracts.Core;
using Fenlalio.Receiver.Services.Contracts.Core.Generated;
using Fenlalio.Receiver.Services.Implementation;
using Fenlalio.Receiver.Mvc.Core.Controllers;
using Fenlalio.Receiver.Mvc.Core.Models;
using Fenlalio.Translator.Services.Contracts;
using AlneDex.Services.Community.Contracts;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Resources;
using Fenlalio.Receiver.Mvc.Documents.Models;

namespace Fenlalio.Receiver.Mvc.Core.Controllers.Generated
{
    /// <summary>
    /// Abstract base for the attachments display controller, typed on its model so that Model,
    /// CreateModel and the service fill all use
    /// FenlalioReceiverReceiptAttachmentsInformationDisplayModel. Behaviour is changed by
    /// overriding its virtual initializers and hooks rather than by editing the build order in
    /// InitializeElements.
    /// </summary>
    public abstract class FenlalioReceiverReceiptAttachmentsInformationDisplayControllerGenerated : FenlalioReceiverControllerBase<FenlalioReceiverReceiptAttachmentsInformationDisplayModel>
    {

        /// <summary>
        /// Area segment used both by AreaName and by the general-info link URL, so both always
        /// point into the same area.
        /// </summary>
        private const string AREA_NAME = "Core";
        private const string CONTROLLER_NAME = "FenlalioReceiverReceiptAttachmentsInformationDisplay";
        private const string VIEW_NAME = "FenlalioReceiverReceiptAttachmentsInformationDisplay";
        /// <summary>
        /// Perspective handed to the model when it is created. When it has no value, Index
        /// substitutes the Default perspective, but CreateModel passes it on as it is, possibly
        /// null.
        /// </summary>
        private FenlalioReceiverReceiptAttachmentsInformationDisplayPerspectiveEnum? _currentPerspective;


        #region Controls Declarations

        /// <summary>
        /// View controls, each created lazily by its Initialize method and stored in ViewData under
        /// the same Id. A field that is still null means that control has not been built for the
        /// current request.
        /// </summary>
        protected MVCViewForm _frmMainForm;
        protected MVCViewGrid _grdDocumentsGrid;
        protected MVCViewButton _btnClose;
        protected MVCViewLink _lnkGeneralInfo;
        protected MVCViewSpan _spnScreenNumber;
        protected MVCViewLink _lnkHelp;
        #endregion

        #region Argument Controllers Backup Constants
        /// <summary>
        /// Holds the previousPageModelKey argument of Index until ProcessIndexBoundArguments copies
        /// it into the model during the same request.
        /// </summary>
        private string _indexPreviousPageModelKey;
        #endregion

        #region Overidden Members

        /// <summary>
        /// Identifiers the base controller reads. ScreenCode also prefixes the credit key charged
        /// after a successful Index and names the screen when the page label is looked up.
        /// </summary>
        public override string ReleaseName
        {
            get { return "FenlalioReceiver"; }
        }

        public override string AreaName
        {
            get { return AREA_NAME; }
        }

        public override string ControllerName
        {
            get { return "FenlalioReceiverReceiptAttachmentsInformationDisplay"; }
        }
        public override string ViewName
        {
            get { return "FenlalioReceiverReceiptAttachmentsInformationDisplay"; }
        }



        public override string ScreenCode
        {
            get { return "FenlalioReceiver.Core.FenlalioReceiverReceiptAttachmentsInformationDisplay"; }
        }
        private List<string> availableScreenCodes;
        /// <summary>
        /// Creates the list lazily on the first call and returns that same instance afterwards, so
        /// anything a caller adds stays for this controller's lifetime. As built here the list
        /// holds no screen codes.
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            if (availableScreenCodes == null)
            {
                availableScreenCodes = new List<string>();
            }
            return availableScreenCodes;
        }
        #endregion

        #region Controls Identificators

        /// <summary>
        /// Builds the form wrapper once; later calls reuse the field and do not touch ViewData
        /// again.
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            if (_frmMainForm == null)
            {
                _frmMainForm = new MVCViewForm();
                _frmMainForm.Controller = this;
                _frmMainForm.Id = "frmMainForm";
                ViewData["frmMainForm"] = _frmMainForm;
            }
        }

        /// <summary>
        /// Builds the documents grid: four header columns, none orderable, and a row creator that
        /// makes one row per document. The grid binds to Model.Documents, so it must run after the
        /// model has been filled.
        /// </summary>
        public virtual void InitializeDocumentsGridElement()
        {
            if (_grdDocumentsGrid == null)
            {
                _grdDocumentsGrid = new MVCViewGrid();
                _grdDocumentsGrid.Controller = this;
                _grdDocumentsGrid.Id = "grdDocumentsGrid";
                // The lambda reads Model.Documents each time it runs, so the grid sees the model's
                // current collection rather than a copy taken now.
                _grdDocumentsGrid.ValueNode = () => this.Model.Documents;
                _grdDocumentsGrid.TableCssClass = "FenlalioGrid";
                _grdDocumentsGrid.IsSelectable = false;

                var thFileName = new MVCViewGridHeaderColumn();
                thFileName.Id = "grdDocumentsGrid_thFileName";
                thFileName.Text = new StringValueWrapper(@"File Name");
                thFileName.DisplayOrderBy = false;
                _grdDocumentsGrid.HeaderColumns.Add(thFileName);

                var thFileDescription = new MVCViewGridHeaderColumn();
                thFileDescription.Id = "grdDocumentsGrid_thFileDescription";
                thFileDescription.Text = new StringValueWrapper(@"File Description");
                thFileDescription.DisplayOrderBy = false;
                _grdDocumentsGrid.HeaderColumns.Add(thFileDescription);

                var thFileIsSigned = new MVCViewGridHeaderColumn();
                thFileIsSigned.Id = "grdDocumentsGrid_thFileIsSigned";
                thFileIsSigned.Text = new StringValueWrapper(@"Is Valid");
                thFileIsSigned.DisplayOrderBy = false;
                _grdDocumentsGrid.HeaderColumns.Add(thFileIsSigned);

                var thDocumentsignatureType = new MVCViewGridHeaderColumn();
                thDocumentsignatureType.Id = "grdDocumentsGrid_thDocumentsignatureType";
                thDocumentsignatureType.Text = new StringValueWrapper(@"Signature Type");
                thDocumentsignatureType.DisplayOrderBy = false;
                _grdDocumentsGrid.HeaderColumns.Add(thDocumentsignatureType);


                // Called once per document with its zero-based index. Each cell's HeaderId matches
                // a header column's Id above, which is how a cell is paired with its header. Cell
                // Ids repeat across rows, while the elements inside them carry the row index, e.g.
                // row 2's name span is grdDocumentsGrid_tdFileName_spnName_2.
                MVCViewGridRowCreator<FenlalioReceiverDocumentModelValueNode> rowCreatorAction = (int rowIdxDocumentsGrid, FenlalioReceiverDocumentModelValueNode item) =>
                {
                    var trDocumentsGrid = new MVCViewGridRow(_grdDocumentsGrid, rowIdxDocumentsGrid);
                    trDocumentsGrid.Controller = this;
                    // Visibility is copied from the grid when the row is created, so changing the
                    // grid's visibility later does not update rows that already exist.
                    trDocumentsGrid.IsVisible = _grdDocumentsGrid.IsVisible;

                    var tdFileName = new MVCViewGridColumn(trDocumentsGrid);
                    tdFileName.Id = "grdDocumentsGridtd_thFileName";
                    tdFileName.HeaderId = "grdDocumentsGrid_thFileName";
                    trDocumentsGrid.Columns.Add(tdFileName);
                    var spnName = InitializeNameElement(tdFileName, item, rowIdxDocumentsGrid);
                    tdFileName.Elements.Add(spnName);

                    var tdFileDescription = new MVCViewGridColumn(trDocumentsGrid);
                    tdFileDescription.Id = "grdDocumentsGridtd_thFileDescription";
                    tdFileDescription.HeaderId = "grdDocumentsGrid_thFileDescription";
                    trDocumentsGrid.Columns.Add(tdFileDescription);
                    var spnFileDescription = InitializeFileDescriptionElement(tdFileDescription, item, rowIdxDocumentsGrid);
                    tdFileDescription.Elements.Add(spnFileDescription);

                    var tdFileIsSigned = new MVCViewGridColumn(trDocumentsGrid);
                    tdFileIsSigned.Id = "grdDocumentsGridtd_thFileIsSigned";
                    tdFileIsSigned.HeaderId = "grdDocumentsGrid_thFileIsSigned";
                    trDocumentsGrid.Columns.Add(tdFileIsSigned);
                    // The "Is Valid" cell holds two elements bound to the same IsSigned node: a
                    // link for display and a hidden field carrying the value.
                    var lnkIsValid = InitializeIsValidElement(tdFileIsSigned, item, rowIdxDocumentsGrid);
                    tdFileIsSigned.Elements.Add(lnkIsValid);
                    var hdnIsItemSigned = InitializeIsItemSignedElement(tdFileIsSigned, item, rowIdxDocumentsGrid);
                    tdFileIsSigned.Elements.Add(hdnIsItemSigned);

                    var tdDocumentsignatureType = new MVCViewGridColumn(trDocumentsGrid);
                    tdDocumentsignatureType.Id = "grdDocumentsGridtd_thDocumentsignatureType";
                    tdDocumentsignatureType.HeaderId = "grdDocumentsGrid_thDocumentsignatureType";
                    trDocumentsGrid.Columns.Add(tdDocumentsignatureType);
                    var spnDocumentsignatureType = InitializeDocumentsignatureTypeElement(tdDocumentsignatureType, item, rowIdxDocumentsGrid);
                    tdDocumentsignatureType.Elements.Add(spnDocumentsignatureType);



                    return trDocumentsGrid;
                };

                // Takes Model.Documents as it is at this moment, together with the per-row
                // callback, so rows are produced from that collection.
                _grdDocumentsGrid.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<FenlalioReceiverDocumentModelValueNode, FenlalioReceiverDocumentModel>(this.Model.Documents, rowCreatorAction);

                // A node identifier named after the grid is attached only when the Documents node
                // exists and is enabled. A null or disabled node is left without one.
                if (!object.ReferenceEquals(this.Model.Documents, null) && this.Model.Documents.IsEnabled)
                {
                    var _grdDocumentsGrid_Identifier = new MVCViewElementNodeIdentifier(this.Model.Documents);
                    _grdDocumentsGrid_Identifier.Name = "grdDocumentsGrid";
                    this.Model.Documents.NodeId = _grdDocumentsGrid_Identifier;
                }
                ViewData["grdDocumentsGrid"] = _grdDocumentsGrid;
            }
        }

        /// <summary>
        /// Builds the read-only span showing one document's name. Its Id and node identifier are
        /// suffixed with the row index so each row stays unique.
        /// </summary>
        public virtual MVCViewSpan InitializeNameElement(MVCViewElement fileNameColumn, FenlalioReceiverDocumentModelValueNode item, int rowIdxDocumentsGrid)
        {
            var spnName = new MVCViewSpan();
            spnName.Controller = this;
            spnName.Id = $"grdDocumentsGrid_tdFileName_spnName_{rowIdxDocumentsGrid}";
            spnName.ValueNode = () => item.Value.Name;
            spnName.ParentElement = fileNameColumn;
            // Text stays null when the row item has no value or its Name has none, so an empty
            // name renders as an empty span.
            spnName.Text = item.HasValue && item.Value.Name.HasValue ? item.Value.Name : null;


            // Only format-style texts get a data-sentencevalues attribute: one entry per format
            // value, each with an empty translation and the value or an empty string. For example,
            // two values where only the first is set to "a.pdf" serialize as
            // [{translation:"",value:"a.pdf"},{translation:"",value:""}].
            if (spnName.Text is StringFormatValueWrapper)
            {
                var sentenceValuesArray = new List<object>();
                var formatedStringValueWrapper = spnName.Text as StringFormatValueWrapper;
                foreach (var valueWrapper in formatedStringValueWrapper.Values)
                {
                    sentenceValuesArray.Add(new { translation = string.Empty, value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty });
                }
                spnName.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValuesArray);
            }

            // Tags the item's Name node with this span's row-specific name, but only when the item
            // has a value and the node is present and enabled.
            if (item.HasValue && !object.ReferenceEquals(item.Value.Name, null) && item.Value.Name.IsEnabled)
            {
                var _spnName_Identifier = new MVCViewElementNodeIdentifier(item.Value.Name);
                _spnName_Identifier.Name = $"grdDocumentsGrid_tdFileName_spnName_{rowIdxDocumentsGrid}";
                item.Value.Name.NodeId = _spnName_Identifier;
            }
            return spnName;
        }

        /// <summary>
        /// Same pattern as the name span, bound to the document's Description instead. Text is null
        /// when either the item or its Description has no value.
        /// </summary>
        public virtual MVCViewSpan InitializeFileDescriptionElement(MVCViewElement fileDescriptionColumn, FenlalioReceiverDocumentModelValueNode item, int rowIdxDocumentsGrid)
        {
            var spnFileDescription = new MVCViewSpan();
            spnFileDescription.Controller = this;
            spnFileDescription.Id = $"grdDocumentsGrid_tdFileDescription_spnFileDescription_{rowIdxDocumentsGrid}";
            spnFileDescription.ValueNode = () => item.Value.Description;
            spnFileDescription.ParentElement = fileDescriptionColumn;
            spnFileDescription.Text = item.HasValue && item.Value.Description.HasValue ? item.Value.Description : null;


            if (spnFileDescription.Text is StringFormatValueWrapper)
            {
                var sentenceValuesArray = new List<object>();
                var formatedStringValueWrapper = spnFileDescription.Text as StringFormatValueWrapper;
                foreach (var valueWrapper in formatedStringValueWrapper.Values)
                {
                    sentenceValuesArray.Add(new { translation = string.Empty, value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty });
                }
                spnFileDescription.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValuesArray);
            }

            if (item.HasValue && !object.ReferenceEquals(item.Value.Description, null) && item.Value.Description.IsEnabled)
            {
                var _spnFileDescription_Identifier = new MVCViewElementNodeIdentifier(item.Value.Description);
                _spnFileDescription_Identifier.Name = $"grdDocumentsGrid_tdFileDescription_spnFileDescription_{rowIdxDocumentsGrid}";
                item.Value.Description.NodeId = _spnFileDescription_Identifier;
            }
            return spnFileDescription;
        }

        /// <summary>
        /// Builds the link in the "Is Valid" cell. Its caption is the fixed text "Signed" whatever
        /// IsSigned holds. Only its ValueNode and node identifier are tied to IsSigned.
        /// </summary>
        public virtual MVCViewLink InitializeIsValidElement(MVCViewElement fileIsSignedColumn, FenlalioReceiverDocumentModelValueNode item, int rowIdxDocumentsGrid)
        {
            var lnkIsValid = new MVCViewLink();
            lnkIsValid.Controller = this;
            lnkIsValid.Id = $"grdDocumentsGrid_tdFileIsSigned_lnkIsValid_{rowIdxDocumentsGrid}";
            lnkIsValid.ValueNode = () => item.Value.IsSigned;
            lnkIsValid.ParentElement = fileIsSignedColumn;
            lnkIsValid.Text = new StringValueWrapper(@"Signed");
            // The delegate always yields false, so the link opens in the same window.
            lnkIsValid.OpenInNewWindow = new DelegateValueWrapper<bool>(() => false);

            if (lnkIsValid.Text is StringFormatValueWrapper)
            {
                var sentenceValuesArray = new List<object>();
                var formatedStringValueWrapper = lnkIsValid.Text as StringFormatValueWrapper;
                foreach (var valueWrapper in formatedStringValueWrapper.Values)
                {
                    sentenceValuesArray.Add(new { translation = string.Empty, value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty });
                }
                lnkIsValid.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValuesArray);
            }

            // Sets IsSigned's NodeId to the link's row name. The hidden field built next for the
            // same item assigns NodeId again, and its name replaces this one.
            if (item.HasValue && !object.ReferenceEquals(item.Value.IsSigned, null) && item.Value.IsSigned.IsEnabled)
            {
                var _lnkIsValid_Identifier = new MVCViewElementNodeIdentifier(item.Value.IsSigned);
                _lnkIsValid_Identifier.Name = $"grdDocumentsGrid_tdFileIsSigned_lnkIsValid_{rowIdxDocumentsGrid}";
                item.Value.IsSigned.NodeId = _lnkIsValid_Identifier;
            }
            return lnkIsValid;
        }

        /// <summary>
        /// Builds a hidden field with the same Id and Name, suffixed with the row index, holding
        /// the item's IsSigned value. Its value is read from item.Value without checking
        /// item.HasValue first, unlike the node-identifier guard below.
        /// </summary>
        public virtual MVCViewHidden InitializeIsItemSignedElement(MVCViewElement fileIsSignedColumn, FenlalioReceiverDocumentModelValueNode item, int rowIdxDocumentsGrid)
        {
            var hdnIsItemSigned = new MVCViewHidden();
            hdnIsItemSigned.Controller = this;
            hdnIsItemSigned.Id = $"grdDocumentsGrid_tdFileIsSigned_hdnIsItemSigned_{rowIdxDocumentsGrid}";
            hdnIsItemSigned.Name = $"grdDocumentsGrid_tdFileIsSigned_hdnIsItemSigned_{rowIdxDocumentsGrid}";
            hdnIsItemSigned.ValueNode = () => item.Value.IsSigned;
            hdnIsItemSigned.ParentElement = fileIsSignedColumn;
            hdnIsItemSigned.Value = item.Value.IsSigned;

            // Runs after InitializeIsValidElement in the row creator, so this identifier, e.g.
            // grdDocumentsGrid_tdFileIsSigned_hdnIsItemSigned_0 for row 0, is the one left on
            // IsSigned.
            if (item.HasValue && !object.ReferenceEquals(item.Value.IsSigned, null) && item.Value.IsSigned.IsEnabled)
            {
                var _hdnIsItemSigned_Identifier = new MVCViewElementNodeIdentifier(item.Value.IsSigned);
                _hdnIsItemSigned_Identifier.Name = $"grdDocumentsGrid_tdFileIsSigned_hdnIsItemSigned_{rowIdxDocumentsGrid}";
                item.Value.IsSigned.NodeId = _hdnIsItemSigned_Identifier;
            }
            return hdnIsItemSigned;
        }

        /// <summary>
        /// Builds the signature type span for a row. It sets no Text and no ValueNode, so it is
        /// created with whatever default text MVCViewSpan has.
        /// </summary>
        public virtual MVCViewSpan InitializeDocumentsignatureTypeElement(MVCViewElement documentsignatureTypeColumn, FenlalioReceiverDocumentModelValueNode item, int rowIdxDocumentsGrid)
        {
            var spnDocumentsignatureType = new MVCViewSpan();
            spnDocumentsignatureType.Controller = this;
            spnDocumentsignatureType.Id = $"grdDocumentsGrid_tdDocumentsignatureType_spnDocumentsignatureType_{rowIdxDocumentsGrid}";
            spnDocumentsignatureType.ParentElement = documentsignatureTypeColumn;

            if (spnDocumentsignatureType.Text is StringFormatValueWrapper)
            {
                var sentenceValuesArray = new List<object>();
                var formatedStringValueWrapper = spnDocumentsignatureType.Text as StringFormatValueWrapper;
                foreach (var valueWrapper in formatedStringValueWrapper.Values)
                {
                    sentenceValuesArray.Add(new { translation = string.Empty, value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty });
                }
                spnDocumentsignatureType.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValuesArray);
            }

            return spnDocumentsignatureType;
        }

        /// <summary>
        /// Builds the close button once. Its click adds a JavaScript trigger that calls
        /// historyGoBack on the client instead of posting to the server.
        /// </summary>
        public virtual void InitializeCloseElement()
        {
            if (_btnClose == null)
            {
                _btnClose = new MVCViewButton();
                _btnClose.Controller = this;
                _btnClose.Id = "btnClose";
                _btnClose.Text = new StringValueWrapper("Close");

                if (_btnClose.Text is StringFormatValueWrapper)
                {
                    var sentenceValuesArray = new List<object>();
                    var formatedStringValueWrapper = _btnClose.Text as StringFormatValueWrapper;
                    foreach (var valueWrapper in formatedStringValueWrapper.Values)
                    {
                        sentenceValuesArray.Add(new { translation = string.Empty, value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty });
                    }
                    _btnClose.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValuesArray);
                }

                _btnClose.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                {
                    MethodName = "historyGoBack"
                });

                ViewData["btnClose"] = _btnClose;
            }
        }

        /// <summary>
        /// Builds the link to the general-info display of the same receipt. It reads
        /// Model.ModelKey, so the model must exist before this runs.
        /// </summary>
        public virtual void InitializeGeneralInfoElement()
        {
            if (_lnkGeneralInfo == null)
            {
                _lnkGeneralInfo = new MVCViewLink();
                _lnkGeneralInfo.Controller = this;
                _lnkGeneralInfo.Id = "lnkGeneralInfo";
                _lnkGeneralInfo.Text = new StringValueWrapper("General Info");
                _lnkGeneralInfo.OpenInNewWindow = new DelegateValueWrapper<bool>(() => false);

                if (_lnkGeneralInfo.Text is StringFormatValueWrapper)
                {
                    var sentenceValuesArray = new List<object>();
                    var formatedStringValueWrapper = _lnkGeneralInfo.Text as StringFormatValueWrapper;
                    foreach (var valueWrapper in formatedStringValueWrapper.Values)
                    {
                        sentenceValuesArray.Add(new { translation = string.Empty, value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty });
                    }
                    _lnkGeneralInfo.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValuesArray);
                }

                // Passes this screen's model key under the name previousPageModelKey, the same
                // argument name that this controller's Index accepts.
                var arguments = new MVCViewArgumentCollection(

                    new MVCViewArgument()
                    {
                        Name = "previousPageModelKey",
                        Value = this.Model.ModelKey
                    }
                );

                // MVCHelper.CreateUrl gets a null first argument, this area, the
                // FenlalioReceiverReceiptGeneralInfoDisplay controller and the Index action. The
                // result is wrapped as a fixed href string, so it is computed once, when the link
                // is built.
                _lnkGeneralInfo.Href = new StringValueWrapper(MVCHelper.CreateUrl(null, AREA_NAME, @"FenlalioReceiverReceiptGeneralInfoDisplay", "Index", arguments));
                ViewData["lnkGeneralInfo"] = _lnkGeneralInfo;
                // Hands the target action key FenlalioReceiverReceiptGeneralInfoDisplay.Index and
                // the link to the base class for that action's configuration.
                base.GetServiceActionConfiguration(new List<string> { @"FenlalioReceiverReceiptGeneralInfoDisplay.Index" }, _lnkGeneralInfo);
            }
        }

        /// <summary>
        /// Builds the screen-number span. Its text comes from the perspective placeholder lookup,
        /// so it is null for any perspective other than Default.
        /// </summary>
        public virtual void InitializeScreenNumberElement()
        {
            if (_spnScreenNumber == null)
            {
                _spnScreenNumber = new MVCViewSpan();
                _spnScreenNumber.Controller = this;
                _spnScreenNumber.Id = "spnScreenNumber";
                #region Placeholder definition
                _spnScreenNumber.Text = InitializePerspectivePlaceholderValue("ScreenNumber", _spnScreenNumber);
                #endregion
                InitializePerspectivePlaceholderValue("ScreenNumber", _spnScreenNumber);

                ViewData["spnScreenNumber"] = _spnScreenNumber;
            }
        }

        /// <summary>
        /// Builds the help link once. Its click redirects to the Index action of the Help
        /// controller in the Common area, and the base class is given the Help.Index action key for
        /// the link's configuration.
        /// </summary>
        public virtual void InitializeHelpElement()
        {
            if (_lnkHelp == null)
            {
                _lnkHelp = new MVCViewLink();
                _lnkHelp.Controller = this;
                _lnkHelp.Id = "lnkHelp";
                _lnkHelp.Text = new StringValueWrapper("Help");
                _lnkHelp.OpenInNewWindow = new DelegateValueWrapper<bool>(() => false);

                if (_lnkHelp.Text is StringFormatValueWrapper)
                {
                    var sentenceValuesArray = new List<object>();
                    var formatedStringValueWrapper = _lnkHelp.Text as StringFormatValueWrapper;
                    foreach (var valueWrapper in formatedStringValueWrapper.Values)
                    {
                        sentenceValuesArray.Add(new { translation = string.Empty, value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty });
                    }
                    _lnkHelp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValuesArray);
                }

                _lnkHelp.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
                {
                    Controller = this,
                    AreaName = "Common",
                    ControllerName = @"Help",
                    ActionName = @"Index",

                });
                ViewData["lnkHelp"] = _lnkHelp;
                base.GetServiceActionConfiguration(new List<string> { @"Help.Index" }, _lnkHelp);

            }
        }

        /// <summary>
        /// Fixed build order: base elements first, then form, screen number, help, grid, close and
        /// general info. The OnAfterInitializeElements hook runs last so overrides see every
        /// element. Calling this again reuses existing fields because of the null checks.
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();
            this.InitializeMainFormElement();
            this.InitializeScreenNumberElement();
            this.InitializeHelpElement();
            this.InitializeDocumentsGridElement();
            this.InitializeCloseElement();
            this.InitializeGeneralInfoElement();
            this.OnAfterInitializeElements();
        }

        /// <summary>
        /// Returns the placeholder text for a key in the model's current perspective. Only the
        /// Default perspective with key "ScreenNumber" gives a value, "TBD". Any other key or
        /// perspective returns null.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            IValueWrapper<string> valueWrapper = null;
            switch (this.Model.CurrentPerspective)
            {
                case FenlalioReceiverReceiptAttachmentsInformationDisplayPerspectiveEnum.Default:
                    if (key == "ScreenNumber")
                    {
                        valueWrapper = new StringValueWrapper("TBD");
                    }
                    break;
            }
            return valueWrapper;
        }

        /// <summary>
        /// Clears five of the control fields so that their next Initialize call builds fresh
        /// elements. The grid field is not among them.
        /// </summary>
        protected virtual void CleanElements()
        {
            _frmMainForm = null;
            _btnClose = null;
            _lnkGeneralInfo = null;
            _spnScreenNumber = null;
            _lnkHelp = null;
        }

        /// <summary>
        /// Both overrides have empty bodies. Index still calls them, InitializeModelAttributes and
        /// then SetModelDefaultValues, right after the model is created.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
        }
        protected override void InitializeModelAttributes()
        {

        }

        #endregion

        #region FormData
        /// <summary>
        /// Has an empty body, so no posted form values are copied into the model.
        /// </summary>
        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {
        }

        private void MainFormUpdateReferenceDataVersionNorm()
        {
        }

        private void MainFormExtensibleAttributesUpdate()
        {

        }

        #endregion

        #region Model
        /// <summary>
        /// Creates the model for the Index init action with _currentPerspective as it stands, which
        /// may be null.
        /// </summary>
        protected override FenlalioReceiverReceiptAttachmentsInformationDisplayModel CreateModel()
        {
            return new FenlalioReceiverReceiptAttachmentsInformationDisplayModel(FenlalioReceiverReceiptAttachmentsInformationDisplayInitActionEnum.Index, _currentPerspective);
        }
        #endregion


        #region Actions
        /// <summary>
        /// GET entry point. It builds the model when model storage is enabled, then checks credits
        /// and the before-action rule before loading. If either check fails, a non-Ajax request
        /// still gets the view with the failure message and initialized elements. An Ajax request
        /// gets an EmptyResult.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Index(string previousPageModelKey)
        {
            _indexPreviousPageModelKey = previousPageModelKey;

            // Order matters: create the model, copy the bound argument, apply defaults and update
            // the context URL. The argument has to be stored in _indexPreviousPageModelKey before
            // this block runs.
            if (this.ModelStorageEnabled)
            {
                this.BeforeModelInstanciation();
                // A missing _currentPerspective falls back to Default here, so the model always
                // has a perspective when it is built through this path.
                this.Model = new FenlalioReceiverReceiptAttachmentsInformationDisplayModel(FenlalioReceiverReceiptAttachmentsInformationDisplayInitActionEnum.Index, _currentPerspective.HasValue ? (FenlalioReceiverReceiptAttachmentsInformationDisplayPerspectiveEnum)_currentPerspective : FenlalioReceiverReceiptAttachmentsInformationDisplayPerspectiveEnum.Default);
                this.AfterModelInstanciation();
                this.InitializeModelAttributes();
                this.ProcessIndexBoundArguments();
                this.SetModelDefaultValues();
                this.UpdateCurrentContextUrl();
            }

            // Starts as EmptyResult, which is what is returned when a check fails on an Ajax
            // request.
            ActionResult jsonResult = new EmptyResult();
            if (base.HasCreditsToPerformAction("FenlalioReceiverReceiptAttachmentsInformationDisplay.Index"))
            {
                if (this.ExecuteBeforeActionMetaAction(@"Index"))
                {
                    jsonResult = IndexInternal();
                    this.ExecuteAfterActionMetaAction(@"Index");

                    // Credits are charged only when the action reports success. The key combines
                    // ScreenCode with this controller name and Index.
                    if (base.IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, $"{ScreenCode}.FenlalioReceiverReceiptAttachmentsInformationDisplay.Index", "FenlalioReceiverReceiptAttachmentsInformationDisplay", "FenlalioReceiver");
                    }
                }
                else
                {
                    base.AddExecuteBeforeActionFailedMessage(@"Index");
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        jsonResult = View(this.ViewName, Model);
                    }
                }
            }
            else
            {
                base.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    jsonResult = View(this.ViewName, Model);
                }
            }

            return jsonResult;
        }

        /// <summary>
        /// Loads the model, then builds elements and view actions and returns the view. If loading
        /// triggered a redirect it returns an EmptyResult. When AvoidInitializingElements is set it
        /// skips element building but still returns the view.
        /// </summary>
        protected virtual ActionResult IndexInternal()
        {
            this.InitModel();

            if (IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }

            if (!AvoidInitializingElements)
            {
                this.InitializeElements();
                this.InitializeViewActions();
            }
            return View(this.ViewName, Model);
        }

        /// <summary>
        /// Copies the Index argument into the model, even when it is null. If the service response
        /// later has a non-null PreviousPageModelKey, FillModel replaces this value.
        /// </summary>
        protected virtual void ProcessIndexBoundArguments()
        {
            // Process argument PreviousPageModelKey
            this.Model.PreviousPageModelKey.Value = _indexPreviousPageModelKey;
        }

        /// <summary>
        /// Builds a relative link back to this screen. Perspective always comes first after '?'.
        /// Because firstParameter starts false, the key is appended after '&amp;'. For example,
        /// Default perspective with a key gives
        /// Core/FenlalioReceiverReceiptAttachmentsInformationDisplay/Index?Perspective=Default&amp;PreviousPageModelKey=
        /// followed by the key.
        /// </summary>
        protected virtual string GetIndexHyperLink()
        {
            System.Text.StringBuilder sbIndexHl = new System.Text.StringBuilder();
            sbIndexHl.Append("Core/FenlalioReceiverReceiptAttachmentsInformationDisplay/Index");
            sbIndexHl.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
            bool firstParameter = false;
            if (this.Model.PreviousPageModelKey.HasValue)
            {
                sbIndexHl.Append(firstParameter ? '?' : '&');
                sbIndexHl.AppendFormat("PreviousPageModelKey={0}", this.Model.PreviousPageModelKey);
                firstParameter = false;
            }

            return sbIndexHl.ToString();
        }

        /// <summary>
        /// Returns null when there is no model or its init action is not Index, and the Index link
        /// otherwise.
        /// </summary>
        protected override string GetHyperLink()
        {
            string hyperLink = null;
            if (this.Model != null)
            {
                if (Model.InitAction == FenlalioReceiverReceiptAttachmentsInformationDisplayInitActionEnum.Index)
                {
                    hyperLink = GetIndexHyperLink();
                }
            }

            return hyperLink;
        }

        /// <summary>
        /// Returns "15000013" for the Default perspective and also when there is no model at all. A
        /// model in any other perspective gives null.
        /// </summary>
        protected override string GetPageId()
        {
            string pageId = null;
            if (this.Model != null)
            {
                if (this.Model.CurrentPerspective == FenlalioReceiverReceiptAttachmentsInformationDisplayPerspectiveEnum.Default)
                {
                    pageId = "15000013";
                }
            }
            else
            {
                pageId = "15000013";
            }

            return pageId;
        }

        /// <summary>
        /// Unlike GetPageId, a null model yields null here. Only the Default perspective maps to
        /// "core.15000013".
        /// </summary>
        protected override string GetPackageId()
        {
            string packageId = null;
            if (this.Model != null)
            {
                if (this.Model.CurrentPerspective == FenlalioReceiverReceiptAttachmentsInformationDisplayPerspectiveEnum.Default)
                {
                    packageId = "core.15000013";
                }
            }
            return packageId;
        }

        /// <summary>
        /// GET action for sorting the grid. It always returns an EmptyResult here, and every header
        /// column has DisplayOrderBy set to false.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult DocumentsGridOrderBy(string columnId, string sort)
        {
            return DocumentsGridOrderByInternal(columnId, sort);
        }

        protected virtual ActionResult DocumentsGridOrderByInternal(string columnId, string sort)
        {
            return new EmptyResult();

        }

        #endregion

        #region LoadFunction

        /// <summary>
        /// Unless AvoidCallingInitTransaction is set, it builds a request carrying the current user
        /// context, lets FillInitModelRequestMessage add to it, and calls the core service. It then
        /// fills the model from the response and sets the page name. Setting the flag skips all of
        /// this, including the page name.
        /// </summary>
        protected override void InitModelInternal()
        {
            if (!AvoidCallingInitTransaction)
            {
                InitFenlalioReceiverReceiptAttachmentsInformationDisplayModelResponseMessage resp = null;

                // The client is disposed at the end of the using block. The response object lives
                // on outside it and is used by FillModel afterwards.
                using (var service = new CoreServiceClient())
                {
                    var req = new InitFenlalioReceiverReceiptAttachmentsInformationDisplayModelRequestMessage(this.CurrentUserContext);
                    FillInitModelRequestMessage(req);
                    resp = service.InitFenlalioReceiverReceiptAttachmentsInformationDisplayModel(req);
                }

                FillModel(resp);

                // Page name comes from the screen-label sentence for ScreenCode, with the
                // controller name as the second argument.
                this.Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(this.ScreenCode, "FenlalioReceiverReceiptAttachmentsInformationDisplay"));
            }
        }

        /// <summary>
        /// Copies each response field into the matching model node only when the field is non-null,
        /// and then sets OriginalValue to the same value. A null field leaves the model's existing
        /// value and original value as they were.
        /// </summary>
        protected virtual void FillModel(InitFenlalioReceiverReceiptAttachmentsInformationDisplayModelResponseMessage resp)
        {
            if (resp.PreviousPageModelKey != null)
            {
                this.Model.PreviousPageModelKey.Value = resp.PreviousPageModelKey;
                this.Model.PreviousPageModelKey.OriginalValue = this.Model.PreviousPageModelKey.Value;
            }
            if (resp.FenlalioReceiverReceipt != null)
            {
                // The adapter receives the model's current receipt value along with the response
                // receipt, and the result is stored back as both value and original value.
                this.Model.FenlalioReceiverReceipt.Value = CoreModelsAdapter.Transform(this.Model.FenlalioReceiverReceipt.Value, resp.FenlalioReceiverReceipt);
                this.Model.FenlalioReceiverReceipt.OriginalValue = this.Model.FenlalioReceiverReceipt.Value;
            }
            if (resp.DocumentInformationDescription != null)
            {
                this.Model.DocumentInformationDescription.Value = resp.DocumentInformationDescription;
                this.Model.DocumentInformationDescription.OriginalValue = this.Model.DocumentInformationDescription.Value;
            }
            if (resp.DocumentInformationName != null)
            {
                this.Model.DocumentInformationName.Value = resp.DocumentInformationName;
                this.Model.DocumentInformationName.OriginalValue = this.Model.DocumentInformationName.Value;
            }
            if (resp.DocumentInformationHash != null)
            {
                this.Model.DocumentInformationHash.Value = resp.DocumentInformationHash;
                this.Model.DocumentInformationHash.OriginalValue = this.Model.DocumentInformationHash.Value;
            }
            if (resp.SignatureInformationType != null)
            {
                this.Model.SignatureInformationType.Value = resp.SignatureInformationType;
                this.Model.SignatureInformationType.OriginalValue = this.Model.SignatureInformationType.Value;
            }
            if (resp.SignatureInformationDate != null)
            {
                this.Model.SignatureInformationDate.Value = resp.SignatureInformationDate;
                this.Model.SignatureInformationDate.OriginalValue = this.Model.SignatureInformationDate.Value;
            }
            if (resp.SignatureInformationDocumentHash != null)
            {
                this.Model.SignatureInformationDocumentHash.Value = resp.SignatureInformationDocumentHash;
                this.Model.SignatureInformationDocumentHash.OriginalValue = this.Model.SignatureInformationDocumentHash.Value;
            }
            if (resp.SignatureInformationValidation != null)
            {
                this.Model.SignatureInformationValidation.Value = resp.SignatureInformationValidation;
                this.Model.SignatureInformationValidation.OriginalValue = this.Model.SignatureInformationValidation.Value;
            }
            if (resp.SignatureInformationDetail != null)
            {
                this.Model.SignatureInformationDetail.Value = resp.SignatureInformationDetail;
                this.Model.SignatureInformationDetail.OriginalValue = this.Model.SignatureInformationDetail.Value;
            }
            if (resp.CertificateInformationSerialNumber != null)
            {
                this.Model.CertificateInformationSerialNumber.Value = resp.CertificateInformationSerialNumber;
                this.Model.CertificateInformationSerialNumber.OriginalValue = this.Model.CertificateInformationSerialNumber.Value;
            }
            if (resp.CertificateInformationIssuedTo != null)
            {
                this.Model.CertificateInformationIssuedTo.Value = resp.CertificateInformationIssuedTo;
                this.Model.CertificateInformationIssuedTo.OriginalValue = this.Model.CertificateInformationIssuedTo.Value;
            }
            if (resp.CertificateInformationIssuer != null)
            {
                this.Model.CertificateInformationIssuer.Value = resp.CertificateInformationIssuer;
                this.Model.CertificateInformationIssuer.OriginalValue = this.Model.CertificateInformationIssuer.Value;
            }
            if (resp.CertificateInformationValidFrom != null)
            {
                this.Model.CertificateInformationValidFrom.Value = resp.CertificateInformationValidFrom;
                this.Model.CertificateInformationValidFrom.OriginalValue = this.Model.CertificateInformationValidFrom.Value;
            }
            if (resp.CertificateInformationValidUntil != null)
            {
                this.Model.CertificateInformationValidUntil.Value = resp.CertificateInformationValidUntil;
                this.Model.CertificateInformationValidUntil.OriginalValue = this.Model.CertificateInformationValidUntil.Value;
            }
            if (resp.CertificateInformationState != null)
            {
                this.Model.CertificateInformationState.Value = resp.CertificateInformationState;
                this.Model.CertificateInformationState.OriginalValue = this.Model.CertificateInformationState.Value;
            }
            if (resp.SignatureData != null)
            {
                this.Model.SignatureData.Value = resp.SignatureData;
                this.Model.SignatureData.OriginalValue = this.Model.SignatureData.Value;
            }
            if (resp.CertificateData != null)
            {
                this.Model.CertificateData.Value = resp.CertificateData;
                this.Model.CertificateData.OriginalValue = this.Model.CertificateData.Value;
            }
            // Documents are replaced only when the response list is non-null and has at least one
            // entry. An empty list leaves the model's current documents, and so the grid's rows,
            // unchanged.
            if (resp.Documents != null && resp.Documents.Count > 0)
            {
                this.Model.Documents.Value = DocumentsModelsAdapter.Transform(this.Model.Documents.Value, resp.Documents);
                this.Model.Documents.OriginalValue = this.Model.Documents.Value;
            }
            if (resp.Authority != null)
            {
                this.Model.Authority.Value = resp.Authority;
                this.Model.Authority.OriginalValue = this.Model.Authority.Value;
            }
            if (resp.HashData != null)
            {
                this.Model.HashData.Value = resp.HashData;
                this.Model.HashData.OriginalValue = this.Model.HashData.Value;
            }
            if (resp.TimeStampResponseField != null)
            {
                this.Model.TimeStampResponseField.Value = resp.TimeStampResponseField;
                this.Model.TimeStampResponseField.OriginalValue = this.Model.TimeStampResponseField.Value;
            }

            // Hook called after every field has been copied, whichever fields were present in the
            // response.
            OnAfterFillModel();
        }

        /// <summary>
        /// Adds nothing to the request: the Index case and the default case both just break, so the
        /// request carries only what its constructor set.
        /// </summary>
        protected virtual void FillInitModelRequestMessage(InitFenlalioReceiverReceiptAttachmentsInformationDisplayModelRequestMessage req)
        {
            switch (this.Model.InitAction)
            {
                case FenlalioReceiverReceiptAttachmentsInformationDisplayInitActionEnum.Index:
                default:
                    break;
            }
        }

        #endregion
        #region Entity Binding

        #endregion
    }
}
