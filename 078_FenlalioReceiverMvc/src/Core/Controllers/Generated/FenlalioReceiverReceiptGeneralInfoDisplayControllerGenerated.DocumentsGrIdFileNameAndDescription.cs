/*
 * Builds, once per controller instance, the read-only grid that lists the receipt's attached
 * documents, and supplies the per-row span factories it calls. The grid method creates the grid
 * and three header columns. It then installs a row creator that, for each document node in
 * Model.Documents, builds a row with File Name, File Description and Signature cells. Each cell is
 * filled by a factory method that receives the cell, the document node and the row index. The grid
 * and each name and description span get an identifier with the same string as their element Id,
 * tying the model node to the rendered element.
 */
namespace Fenlalio.Receiver.Mvc.Core.Controllers.Generated
{
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcBase.ViewElements;
    using Fenlalio.Receiver.Mvc.Core.Controllers;
    using Fenlalio.Receiver.Mvc.Core.Models;
    using Fenlalio.Receiver.Mvc.Core.Views;


    public abstract partial class FenlalioReceiverReceiptGeneralInfoDisplayControllerGenerated : FenlalioReceiverControllerBase<FenlalioReceiverReceiptGeneralInfoDisplayModel>
    {
        /// <summary>
        /// Builds the grid behind the cached field and attaches it to the already-built
        /// header-table cell; rows are not built here, only the creator that will build them from
        /// Model.Documents.
        /// </summary>
        public virtual void InitializeGeneralMainFormTabsManagerTabAttachmentsInformationContentTableContentTableRow2ContentTableRow2Cell1BasicDataContainerHeaderTableRow1BasicDataContainerHeaderTableRow1Cell1DocumentsGrIdElement()
        {
            // Lazy guard: a second call finds the field set and does nothing, so headers are not
            // added twice and Documents.NodeId is assigned at most once per instance.
            if (_frmGeneralMainFormTabmTabsManagerTabTabAttachmentsInformationTblContentTableTrContentTableRow2TdContentTableRow2Cell1FdsBasicDataContainerTblHeaderTableTrRow1TdBasicDataContainerHeaderTableRow1Cell1GrdDocumentsGrId == null)
            {
                // ParentElement reads the parent cell field's value at this moment, so the
                // parent's initializer must have run first or the grid gets whatever the field
                // holds then. ValueNode, by contrast, is a lambda, so it reads Model.Documents
                // each time it is invoked rather than now. IsSelectable is false, so rows are not
                // offered for selection.
                _frmGeneralMainFormTabmTabsManagerTabTabAttachmentsInformationTblContentTableTrContentTableRow2TdContentTableRow2Cell1FdsBasicDataContainerTblHeaderTableTrRow1TdBasicDataContainerHeaderTableRow1Cell1GrdDocumentsGrId = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewGrid()
                                                                                                                                                    {
                                                                                                                                                        Controller = this,
                                                                                                                                                        Id = @"frmGeneralMainForm_tabmTabsManager_tabTabAttachmentsInformation_tblContentTable_trContentTableRow2_tdContentTableRow2Cell1_fdsBasicDataContainer_tblHeaderTable_trRow1_tdBasicDataContainerHeaderTableRow1Cell1_grdDocumentsGrId",
                                                                                                                                                        ValueNode = () => Model.Documents,
                                                                                                                                                        ParentElement =
                                                                                                                                                            _frmGeneralMainFormTabmTabsManagerTabTabAttachmentsInformationTblContentTableTrContentTableRow2TdContentTableRow2Cell1FdsBasicDataContainerTblHeaderTableTrRow1TdBasicDataContainerHeaderTableRow1Cell1,
                                                                                                                                                        TableCssClass = @"FenlalioGrid",
                                                                                                                                                        IsSelectable = false,
                                                                                                                                                    };

                // Header Ids end in _thFileName, _thFileDescription and _thFileIsSigned; each row
                // cell's HeaderId repeats one of these strings exactly, which is how a cell is
                // matched to its header.
                var fileNameHeaderColumn = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn()
                                           {
                                               Id = @"frmGeneralMainForm_tabmTabsManager_tabTabAttachmentsInformation_tblContentTable_trContentTableRow2_tdContentTableRow2Cell1_fdsBasicDataContainer_tblHeaderTable_trRow1_tdBasicDataContainerHeaderTableRow1Cell1_grdDocumentsGrId_thFileName",
                                               Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"File Name"), DisplayOrderBy = false,
                                           };

                // Headers are appended in the same order the row creator appends cells (name,
                // description, signature); adding, removing or reordering a column means changing
                // both places together.
                _frmGeneralMainFormTabmTabsManagerTabTabAttachmentsInformationTblContentTableTrContentTableRow2TdContentTableRow2Cell1FdsBasicDataContainerTblHeaderTableTrRow1TdBasicDataContainerHeaderTableRow1Cell1GrdDocumentsGrId.HeaderColumns.Add(fileNameHeaderColumn);

                // Second header; like the others it has DisplayOrderBy off, so no ordering control
                // is requested for it.
                var fileDescriptionHeaderColumn = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn()
                                                  {
                                                      Id = @"frmGeneralMainForm_tabmTabsManager_tabTabAttachmentsInformation_tblContentTable_trContentTableRow2_tdContentTableRow2Cell1_fdsBasicDataContainer_tblHeaderTable_trRow1_tdBasicDataContainerHeaderTableRow1Cell1_grdDocumentsGrId_thFileDescription",
                                                      Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"File Description"), DisplayOrderBy = false,
                                                  };

                _frmGeneralMainFormTabmTabsManagerTabTabAttachmentsInformationTblContentTableTrContentTableRow2TdContentTableRow2Cell1FdsBasicDataContainerTblHeaderTableTrRow1TdBasicDataContainerHeaderTableRow1Cell1GrdDocumentsGrId.HeaderColumns.Add(fileDescriptionHeaderColumn);

                // The third header shows the label Signature although its Id and the cells under
                // it are named for the signed state.
                var fileIsSignedHeaderColumn = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn()
                                               {
                                                   Id = @"frmGeneralMainForm_tabmTabsManager_tabTabAttachmentsInformation_tblContentTable_trContentTableRow2_tdContentTableRow2Cell1_fdsBasicDataContainer_tblHeaderTable_trRow1_tdBasicDataContainerHeaderTableRow1Cell1_grdDocumentsGrId_thFileIsSigned",
                                                   Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"Signature"), DisplayOrderBy = false,
                                               };

                _frmGeneralMainFormTabmTabsManagerTabTabAttachmentsInformationTblContentTableTrContentTableRow2TdContentTableRow2Cell1FdsBasicDataContainerTblHeaderTableTrRow1TdBasicDataContainerHeaderTableRow1Cell1GrdDocumentsGrId.HeaderColumns.Add(fileIsSignedHeaderColumn);

                // Model.Documents is evaluated now and handed to the creator, unlike the grid's
                // ValueNode lambda; if Model is replaced after this method runs, the creator keeps
                // the old collection. The lambda is called with a row index and one document value
                // node and must return the finished row.
                _frmGeneralMainFormTabmTabsManagerTabTabAttachmentsInformationTblContentTableTrContentTableRow2TdContentTableRow2Cell1FdsBasicDataContainerTblHeaderTableTrRow1TdBasicDataContainerHeaderTableRow1Cell1GrdDocumentsGrId.RowCreator =
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridCollectionValueNodeRowsCreator<Fenlalio.Receiver.Mvc.Documents.Models.FenlalioReceiverDocumentModelValueNode, Fenlalio.Receiver.Mvc.Documents.Models.FenlalioReceiverDocumentModel>(Model.Documents,
                                                                                                                                                                                                                                                  (rowIdxDocumentsGrId, item) =>
                                                                                                                                                                                                                                                      {
                                                                                                                                                                                                                                                          // Visibility is copied from the grid when the row is
                                                                                                                                                                                                                                                          // built, so a later change to the grid's IsVisible
                                                                                                                                                                                                                                                          // does not reach rows that already exist.
                                                                                                                                                                                                                                                          var row_DocumentsGrId = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRow(_frmGeneralMainFormTabmTabsManagerTabTabAttachmentsInformationTblContentTableTrContentTableRow2TdContentTableRow2Cell1FdsBasicDataContainerTblHeaderTableTrRow1TdBasicDataContainerHeaderTableRow1Cell1GrdDocumentsGrId, rowIdxDocumentsGrId)
                                                                                                                                                                                                                                                                                  {
                                                                                                                                                                                                                                                                                      Controller = this,
                                                                                                                                                                                                                                                                                      IsVisible =
                                                                                                                                                                                                                                                                                          _frmGeneralMainFormTabmTabsManagerTabTabAttachmentsInformationTblContentTableTrContentTableRow2TdContentTableRow2Cell1FdsBasicDataContainerTblHeaderTableTrRow1TdBasicDataContainerHeaderTableRow1Cell1GrdDocumentsGrId
                                                                                                                                                                                                                                                                                              .IsVisible,
                                                                                                                                                                                                                                                                                  };

                                                                                                                                                          // The cell Id holds no row index, so each row's name
                                                                                                                                                          // cell gets the same Id; per-row uniqueness comes
                                                                                                                                                          // from the span Ids, which carry rowIdxDocumentsGrId
                                                                                                                                                          // as a suffix.
                                                                                                                                                          var fileNameColumn = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(row_DocumentsGrId)
                                                                                                                                                                               {
                                                                                                                                                                                   Id = @"frmGeneralMainForm_tabmTabsManager_tabTabAttachmentsInformation_tblContentTable_trContentTableRow2_tdContentTableRow2Cell1_fdsBasicDataContainer_tblHeaderTable_trRow1_tdBasicDataContainerHeaderTableRow1Cell1_grdDocumentsGrIdtd_thFileName",
                                                                                                                                                                                   HeaderId = @"frmGeneralMainForm_tabmTabsManager_tabTabAttachmentsInformation_tblContentTable_trContentTableRow2_tdContentTableRow2Cell1_fdsBasicDataContainer_tblHeaderTable_trRow1_tdBasicDataContainerHeaderTableRow1Cell1_grdDocumentsGrId_thFileName",
                                                                                                                                                                               };
                                                                                                                                                          // The cell is added to the row before its content is
                                                                                                                                                          // built, and it is also passed to the factory, which
                                                                                                                                                          // sets it as the span's ParentElement.
                                                                                                                                                          row_DocumentsGrId.Columns.Add(fileNameColumn);
                                                                                                                                                          // The factory returns one span bound to the
                                                                                                                                                          // document's Name; item and row index are passed
                                                                                                                                                          // through so the span Id can be made unique per row.
                                                                                                                                                          fileNameColumn.Elements.Add(InitializeGeneralMainFormTabsManagerTabAttachmentsInformationContentTableContentTableRow2ContentTableRow2Cell1BasicDataContainerHeaderTableRow1BasicDataContainerHeaderTableRow1Cell1DocumentsGrIdFileNameNameElement(fileNameColumn, item, rowIdxDocumentsGrId));
                                                                                                                                                          // Second cell, the description. Like the name cell,
                                                                                                                                                          // it is built, added to the row and then filled in
                                                                                                                                                          // that order.
                                                                                                                                                          var fileDescriptionColumn = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(row_DocumentsGrId)
                                                                                                                                                                                      {
                                                                                                                                                                                          Id = @"frmGeneralMainForm_tabmTabsManager_tabTabAttachmentsInformation_tblContentTable_trContentTableRow2_tdContentTableRow2Cell1_fdsBasicDataContainer_tblHeaderTable_trRow1_tdBasicDataContainerHeaderTableRow1Cell1_grdDocumentsGrIdtd_thFileDescription",
                                                                                                                                                                                          HeaderId = @"frmGeneralMainForm_tabmTabsManager_tabTabAttachmentsInformation_tblContentTable_trContentTableRow2_tdContentTableRow2Cell1_fdsBasicDataContainer_tblHeaderTable_trRow1_tdBasicDataContainerHeaderTableRow1Cell1_grdDocumentsGrId_thFileDescription",
                                                                                                                                                                                      };
                                                                                                                                                          row_DocumentsGrId.Columns.Add(fileDescriptionColumn);
                                                                                                                                                          // Same pattern as the name cell, with the span bound
                                                                                                                                                          // to the document's Description node.
                                                                                                                                                          fileDescriptionColumn.Elements.Add(InitializeGeneralMainFormTabsManagerTabAttachmentsInformationContentTableContentTableRow2ContentTableRow2Cell1BasicDataContainerHeaderTableRow1BasicDataContainerHeaderTableRow1Cell1DocumentsGrIdFileDescriptionFileDescriptionElement(fileDescriptionColumn, item,
                                                                                                                                                                                                                                                                                                                                                                                                      rowIdxDocumentsGrId));
                                                                                                                                                          // Third cell, for the signed state; it holds two
                                                                                                                                                          // elements rather than one.
                                                                                                                                                          var fileIsSignedColumn = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(row_DocumentsGrId)
                                                                                                                                                                                   {
                                                                                                                                                                                       Id = @"frmGeneralMainForm_tabmTabsManager_tabTabAttachmentsInformation_tblContentTable_trContentTableRow2_tdContentTableRow2Cell1_fdsBasicDataContainer_tblHeaderTable_trRow1_tdBasicDataContainerHeaderTableRow1Cell1_grdDocumentsGrIdtd_thFileIsSigned",
                                                                                                                                                                                       HeaderId = @"frmGeneralMainForm_tabmTabsManager_tabTabAttachmentsInformation_tblContentTable_trContentTableRow2_tdContentTableRow2Cell1_fdsBasicDataContainer_tblHeaderTable_trRow1_tdBasicDataContainerHeaderTableRow1Cell1_grdDocumentsGrId_thFileIsSigned"
                                                                                                                                                                                   };
                                                                                                                                                          row_DocumentsGrId.Columns.Add(fileIsSignedColumn);
                                                                                                                                                          // Two elements go into this cell, in this order;
                                                                                                                                                          // each factory gets the same cell, item and row
                                                                                                                                                          // index.
                                                                                                                                                          fileIsSignedColumn.Elements.Add(InitializeGeneralMainFormTabsManagerTabAttachmentsInformationContentTableContentTableRow2ContentTableRow2Cell1BasicDataContainerHeaderTableRow1BasicDataContainerHeaderTableRow1Cell1DocumentsGrIdFileIsSignedIsValIdElement(fileIsSignedColumn, item, rowIdxDocumentsGrId));
                                                                                                                                                          // Second element of the signature cell, appended
                                                                                                                                                          // after the first, so it renders after it within the
                                                                                                                                                          // same cell.
                                                                                                                                                          fileIsSignedColumn.Elements.Add(InitializeGeneralMainFormTabsManagerTabAttachmentsInformationContentTableContentTableRow2ContentTableRow2Cell1BasicDataContainerHeaderTableRow1BasicDataContainerHeaderTableRow1Cell1DocumentsGrIdFileIsSignedIsNotSignedElement(fileIsSignedColumn, item,
                                                                                                                                                                                                                                                                                                                                                                                                           rowIdxDocumentsGrId));
                                                                                                                                                          // The returned row already holds all three cells, so
                                                                                                                                                          // the creator needs nothing else to emit it.
                                                                                                                                                          return row_DocumentsGrId;
                                                                                                                                                          }
                                                                                                                                                  );

                // The collection node is tagged only when it is present and enabled; otherwise its
                // NodeId is left as it was.
                if (!Model.Documents.IsNull() && Model.Documents.IsEnabled)
                {
                    // The identifier name is the grid's own Id string, so the node and the grid
                    // element share one name.
                    var documentsGrIdIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.Documents) {Name = @"frmGeneralMainForm_tabmTabsManager_tabTabAttachmentsInformation_tblContentTable_trContentTableRow2_tdContentTableRow2Cell1_fdsBasicDataContainer_tblHeaderTable_trRow1_tdBasicDataContainerHeaderTableRow1Cell1_grdDocumentsGrId"};
                    // Stored on the model node itself, so code reading Model.Documents later can
                    // find its grid element through NodeId.
                    Model.Documents.NodeId = documentsGrIdIdentifier;
                }
            }
        }

        /// <summary>
        /// Returns one span showing a document's name in the given row, or a span with null Text
        /// when the document or its name has no value. It also tags the Name node with an
        /// identifier so the span and node can be matched. The caller adds the returned span to the
        /// cell.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeGeneralMainFormTabsManagerTabAttachmentsInformationContentTableContentTableRow2ContentTableRow2Cell1BasicDataContainerHeaderTableRow1BasicDataContainerHeaderTableRow1Cell1DocumentsGrIdFileNameNameElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement fileNameColumn,
                                                                                                                                                                     Fenlalio.Receiver.Mvc.Documents.Models.FenlalioReceiverDocumentModelValueNode item, int rowIdxDocumentsGrId)
        {
            // The Id gets the row index appended, e.g. row 3 gives an Id ending in _spnName_3, so
            // spans in different rows never share an Id. ValueNode is a lambda, so item.Value.Name
            // is read only when it is invoked, not here.
            var fileName = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan()
                           {
                               Controller = this,
                               Id = string.Format(@"frmGeneralMainForm_tabmTabsManager_tabTabAttachmentsInformation_tblContentTable_trContentTableRow2_tdContentTableRow2Cell1_fdsBasicDataContainer_tblHeaderTable_trRow1_tdBasicDataContainerHeaderTableRow1Cell1_grdDocumentsGrId_tdFileName_spnName_{0}", rowIdxDocumentsGrId),
                               ValueNode = () => item.Value.Name,
                               ParentElement = fileNameColumn
                           };

            // The && stops before item.Value when item.HasValue is false, so an empty document
            // node yields null Text instead of a read through an absent value. Null also results
            // when the document exists but its Name has no value.
            fileName.Text = item.HasValue && item.Value.Name.HasValue ? item.Value.Name : null;

            // The type test is false for null Text, so a missing name skips the attribute
            // entirely. Only text that is a format wrapper carries separate values that need to go
            // to the page.
            if (fileName.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                // Collects one key/value pair per format value, in the wrapper's own order.
                var values = new List<object>();
                var _Text = fileName.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;

                // One entry per value; a wrapper with no values produces an empty list, which is
                // still serialized into the attribute.
                foreach (var item1 in _Text.Values)
                {
                    // Key is always the empty string and a missing value becomes the empty string,
                    // so two values, "a" and one with no value, give
                    // [{key:"",value:"a"},{key:"",value:""}].
                    values.Add(new { key = string.Empty, value = item1.HasValue? item1.Value : string.Empty });
                }
                // The list is serialized for use inside an HTML attribute, and the attribute key
                // is fixed, so each span holds at most one such value and a repeated assignment
                // replaces it.
                fileName.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
            }
            // Same presence test as the Text line, plus IsNull and IsEnabled on the Name node; a
            // disabled or null name keeps its previous NodeId.
            if (item.HasValue && !item.Value.Name.IsNull() && item.Value.Name.IsEnabled)
            {
                // The identifier name is built from the same format and row index as the span Id,
                // so both strings are equal for a given row.
                var nameIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.Name)
                                     {
                                         Name = string.Format(@"frmGeneralMainForm_tabmTabsManager_tabTabAttachmentsInformation_tblContentTable_trContentTableRow2_tdContentTableRow2Cell1_fdsBasicDataContainer_tblHeaderTable_trRow1_tdBasicDataContainerHeaderTableRow1Cell1_grdDocumentsGrId_tdFileName_spnName_{0}",
                                                              rowIdxDocumentsGrId)
                                     };

                // Assigning to the model's Name node links it to this span; rebuilding rows
                // assigns a fresh identifier each time.
                item.Value.Name.NodeId = nameIdentifier;
            }

            // The caller adds the span to the cell's Elements, so it must not be added again here.
            return fileName;
        }

        /// <summary>
        /// Mirror of the name factory for the Description node. It builds a row-indexed span, fills
        /// Text when both the document and its description have values, and tags an enabled
        /// description node with an identifier whose name equals the span Id.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeGeneralMainFormTabsManagerTabAttachmentsInformationContentTableContentTableRow2ContentTableRow2Cell1BasicDataContainerHeaderTableRow1BasicDataContainerHeaderTableRow1Cell1DocumentsGrIdFileDescriptionFileDescriptionElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement fileDescriptionColumn,
                                                                                                                                                                                                               Fenlalio.Receiver.Mvc.Documents.Models.FenlalioReceiverDocumentModelValueNode item, int rowIdxDocumentsGrId)
        {
            // The Id ends in _spnFileDescription_ plus the row index, e.g. _spnFileDescription_0
            // for the first row. ValueNode reads item.Value.Description lazily when invoked.
            var fileDescription = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan()
                                  {
                                      Controller = this,
                                      Id = string.Format(@"frmGeneralMainForm_tabmTabsManager_tabTabAttachmentsInformation_tblContentTable_trContentTableRow2_tdContentTableRow2Cell1_fdsBasicDataContainer_tblHeaderTable_trRow1_tdBasicDataContainerHeaderTableRow1Cell1_grdDocumentsGrId_tdFileDescription_spnFileDescription_{0}", rowIdxDocumentsGrId),
                                      ValueNode = () => item.Value.Description,
                                      ParentElement = fileDescriptionColumn
                                  };

            // The short-circuit keeps item.Value from being read when the document node has no
            // value; in that case, or when Description has no value, Text is null.
            fileDescription.Text = item.HasValue && item.Value.Description.HasValue ? item.Value.Description : null;

            // A null or plain Text fails the type test, so only format wrappers get the
            // data-sentencevalues attribute.
            if (fileDescription.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                var values = new List<object>();
                var _Text = fileDescription.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;

                // One list entry per wrapper value, kept in order; an empty wrapper still yields
                // an empty serialized list.
                foreach (var item1 in _Text.Values)
                {
                    // Key is always empty and an absent value is sent as the empty string, keeping
                    // the list the same length as the wrapper's values.
                    values.Add(new { key = string.Empty, value = item1.HasValue? item1.Value : string.Empty });
                }
                // Uses the same attribute name and serializer as the name span, so both cell kinds
                // expose their format values identically.
                fileDescription.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
            }
            // Tags only a present, enabled Description node; otherwise its NodeId is left
            // untouched.
            if (item.HasValue && !item.Value.Description.IsNull() && item.Value.Description.IsEnabled)
            {
                var descriptionIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.Description)
                                            {
                                                Name = string.Format(@"frmGeneralMainForm_tabmTabsManager_tabTabAttachmentsInformation_tblContentTable_trContentTableRow2_tdContentTableRow2Cell1_fdsBasicDataContainer_tblHeaderTable_trRow1_tdBasicDataContainerHeaderTableRow1Cell1_grdDocumentsGrId_tdFileDescription_spnFileDescription_{0}",
                                                                     rowIdxDocumentsGrId)
                                            };

                // The stored identifier name equals this span's Id for the same row index, linking
                // the description node to the rendered span.
                item.Value.Description.NodeId = descriptionIdentifier;
            }

            // The span is returned unattached; the row creator adds it to the description cell.
            return fileDescription;
        }
    }
}
