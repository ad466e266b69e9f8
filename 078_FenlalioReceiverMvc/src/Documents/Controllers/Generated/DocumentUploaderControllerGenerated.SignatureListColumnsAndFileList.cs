/*
 * Builds the view elements for the document uploader page. Two row-level builders make the cells
 * of a signature list grid: a span showing a file name and a "Remove" link.
 * InitializeFileListElement builds the file list grid once, adding six header columns and a row
 * factory. For each document node, the factory makes six cells in the same order, linked to the
 * headers by HeaderId, and fills each cell through its own Initialize method. When a model node is
 * enabled, it gets a node identifier that carries the matching element id, and the finished grid
 * is stored in ViewData.
 */
namespace Fenlalio.Receiver.Mvc.Documents.Controllers.Generated
{
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcBase.ViewElements;
    using Fenlalio.Receiver.Mvc.Documents.Models;
    using Fenlalio.Receiver.Mvc.Documents;

    public abstract partial class DocumentUploaderControllerGenerated : FenlalioReceiverControllerBase<DocumentUploaderModel>
    {
        #region Element Initializer

        /// <summary>
        /// Builds the file-name span for one signature list row. The row index is appended to the
        /// id, so row 3 gets "grdSignatureList_tdFileName_spnFileName_3". ValueNode is a lambda, so
        /// it reads item.Value.Name when it is evaluated, not when the span is built. Text is null
        /// unless the item has a value and its Name has a value.
        /// </summary>
        public virtual MVCViewSpan InitializeFileNameElement(MVCViewElement fileNameColumn,  FileReceiverModelValueNode item, int rowIdxSignatureList)

        {
            var fileNameElement = new MVCViewSpan()
            {
                Id = string.Format("grdSignatureList_tdFileName_spnFileName_{0}", rowIdxSignatureList), 
                Controller = this, 
                ValueNode = () =>  {  return item.Value.Name;  }, 
                ParentElement = fileNameColumn, 
                Text = item.HasValue && item.Value.Name.HasValue ? item.Value.Name : null, 
 
            };

            // Runs only when the text is a format wrapper. Each format argument becomes an object
            // whose translationReference is empty and whose translation is the argument's value,
            // or an empty string if the argument has no value. The list is serialized into the
            // data-sentencevalues attribute in argument order.
            if (fileNameElement.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                List<dynamic> fileNameElementTranslatedValues = new List<dynamic>();
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper fileNameElementTextAsStringFormat = fileNameElement.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper stringSentenceValueWrapper in fileNameElementTextAsStringFormat.Values)
                {
                    fileNameElementTranslatedValues.Add(new 
                    {
                        translationReference = string.Empty, 
                        translation = (stringSentenceValueWrapper.HasValue ? stringSentenceValueWrapper.Value : string.Empty)
                    }
                    );
                }
                fileNameElement.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<dynamic>>(fileNameElementTranslatedValues);
            }

            // Ties the model's Name node to this span by giving its node identifier the same id as
            // the span. This is skipped when the item has no value, when Name is null, or when
            // Name is not enabled.
            if (item.HasValue && item.Value.Name != null && item.Value.Name.IsEnabled)
            {
                Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier fileNameElementNodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.Name);
                fileNameElementNodeId.Name = string.Format("grdSignatureList_tdFileName_spnFileName_{0}", rowIdxSignatureList);
                item.Value.Name.NodeId = fileNameElementNodeId;
            }

            return fileNameElement;
        }

        /// <summary>
        /// Builds the "Remove" link for one signature list row. Its id carries the row index, like
        /// the file-name span, so each row's link has its own id.
        /// </summary>
        public virtual MVCViewLink InitializeRemoveSignatureElement(MVCViewElement removeSignatureColumn,  FileReceiverModelValueNode item, int rowIdxSignatureList)

        {
            var removeSignatureElement = new MVCViewLink()
            {
                Id = string.Format("grdSignatureList_tdRemoveSignature_lnkRemoveSignature_{0}", rowIdxSignatureList), 
                Controller = this, 
                ParentElement = removeSignatureColumn, 
                Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Remove"), 
                OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() => { return false; })
            };

            // Same argument serialization as in the file-name span, applied to the link text.
            if (removeSignatureElement.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                List<dynamic> removeSignatureElementTranslatedValues = new List<dynamic>();
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper removeSignatureElementTextAsStringFormat = removeSignatureElement.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper stringSentenceValueWrapper in removeSignatureElementTextAsStringFormat.Values)
                {
                    removeSignatureElementTranslatedValues.Add(new 
                    {
                        translationReference = string.Empty, 
                        translation = (stringSentenceValueWrapper.HasValue ? stringSentenceValueWrapper.Value : string.Empty)
                    }
                    );
                }
                removeSignatureElement.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<dynamic>>(removeSignatureElementTranslatedValues);
            }

            // Clicking the link posts to the RemoveSignature action of the DocumentUploader
            // controller in AREA_NAME. The call is made by AJAX, and the form is blocked while it
            // runs. The row's item.Value.Id is passed as the objectId argument, so that id is read
            // when the link is built.
            MVCViewElementTriggerCollection removeSignatureElementOnClickTriggers = removeSignatureElement.OnClick;
            removeSignatureElementOnClickTriggers.Add(new MVCViewElementCallActionTrigger()
            {
                AreaName = AREA_NAME, 
                ControllerName = "DocumentUploader", 
                ActionName = "RemoveSignature",
                UseAjax = true, 
                BlockForm = true, 
                Method = HttpVerbs.Post,
                Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument() { Name = "objectId", Value = item.Value.Id } }),
            }
            );
            // Runs after the click trigger is attached, passing the
            // "DocumentUploader.RemoveSignature" action key together with the link.
            this.GetServiceActionConfiguration(new string[] {"DocumentUploader.RemoveSignature"}, removeSignatureElement);
            return removeSignatureElement;
        }

        #endregion
        #region Element Initializer

        /// <summary>
        /// Builds the file list grid only while _grdFileList is null. A later call leaves the
        /// existing grid as it is and does not write ViewData again.
        /// </summary>
        public virtual void InitializeFileListElement()

        {
            if (_grdFileList == null)
            {

                _grdFileList = new MVCViewGrid()
                { Controller = this, Id = "grdFileList"
                , ValueNode = () => 
                { 
                    // Evaluated lazily, so the grid reads whatever DocumentsToUpload holds when
                    // the value node is resolved.
                    return this.Model.DocumentsToUpload;
                }, 
                TableCssClass = "FenlalioGrid", 
                IsSelectable = false
                };

            {
                // The order in which headers are added sets the column order. Each header id must
                // match the HeaderId of the cell that the row creator adds in the same position.
                // If a header is added, removed or reordered, the row creator below must be
                // changed in step.
                var th_CatElement = new MVCViewGridHeaderColumn()
                {
                    Id = "grdFileList_thCat", 
                    Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("File Category"), 
                    DisplayOrderBy = false
                };
                _grdFileList.HeaderColumns.Add(th_CatElement);
            }
            {
                var th_MasterNameElement = new MVCViewGridHeaderColumn()
                {
                    Id = "grdFileList_thMasterName", 
                    Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("File Name"), 
                    DisplayOrderBy = false
                };
                _grdFileList.HeaderColumns.Add(th_MasterNameElement);
            }
            {
                var th_MasterDescriptionElement = new MVCViewGridHeaderColumn()
                {
                    Id = "grdFileList_thMasterDescription", 
                    Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("File Description"), 
                    DisplayOrderBy = false
                };
                _grdFileList.HeaderColumns.Add(th_MasterDescriptionElement);
            }
            {
                var th_MasterSizeElement = new MVCViewGridHeaderColumn()
                {
                    Id = "grdFileList_thMasterSize", 
                    Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Size (Bytes)"), 
                    DisplayOrderBy = false
                };
                _grdFileList.HeaderColumns.Add(th_MasterSizeElement);
            }
            {
                var th_IsSignedElement = new MVCViewGridHeaderColumn()
                {
                    Id = "grdFileList_thIsSigned", 
                    Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Is Signed?"), 
                    DisplayOrderBy = false
                };
                _grdFileList.HeaderColumns.Add(th_IsSignedElement);
            }
            {
                // The remove column has an empty header caption.
                var th_RemoveMasterElement = new MVCViewGridHeaderColumn()
                {
                    Id = "grdFileList_thRemoveMaster", 
                    Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(""), 
                    DisplayOrderBy = false
                };
                _grdFileList.HeaderColumns.Add(th_RemoveMasterElement);
            }
                // The grid calls this factory once per row, passing the row index and that row's
                // document node. The factory builds one row with six cells.
                MVCViewGridRowCreator<FenlalioReceiverDocumentModelValueNode> rowsCreator = new MVCViewGridRowCreator<FenlalioReceiverDocumentModelValueNode>((int rowIdxFileList,  FenlalioReceiverDocumentModelValueNode item) => 
                {var tr = new MVCViewGridRow(_grdFileList, rowIdxFileList)
                {
                Controller = this
                };
                // The row copies the grid's visibility as it stands when the row is created. Later
                // changes to the grid's visibility do not reach rows already built.
                tr.IsVisible = _grdFileList.IsVisible;
                // Cell ids have no row index, so every row repeats the same cell ids. Only the
                // elements returned by the Initialize methods can carry row-specific ids. HeaderId
                // links the cell to the header column with that id.
                var th_CatColumn = new MVCViewGridColumn(tr)
                {
                    Id = "grdFileListtd_thCat", 
                    HeaderId = "grdFileList_thCat"
                };
                tr.Columns.Add(th_CatColumn);
                // Each cell is added to the row before its element is built, and the element is
                // then added to that cell. Each Initialize method receives the cell as its parent,
                // along with the item and the row index.
                var th_CatElement = this.InitializeCatElement(th_CatColumn, item, rowIdxFileList);
                th_CatColumn.Elements.Add(th_CatElement);
                var th_MasterNameColumn = new MVCViewGridColumn(tr)
                {
                    Id = "grdFileListtd_thMasterName", 
                    HeaderId = "grdFileList_thMasterName"
                };
                tr.Columns.Add(th_MasterNameColumn);
                var th_MasterNameElement = this.InitializeMasterNameElement(th_MasterNameColumn, item, rowIdxFileList);
                th_MasterNameColumn.Elements.Add(th_MasterNameElement);
                var th_MasterDescriptionColumn = new MVCViewGridColumn(tr)
                {
                    Id = "grdFileListtd_thMasterDescription", 
                    HeaderId = "grdFileList_thMasterDescription"
                };
                tr.Columns.Add(th_MasterDescriptionColumn);
                var th_MasterDescriptionElement = this.InitializeMasterDescriptionElement(th_MasterDescriptionColumn, item, rowIdxFileList);
                th_MasterDescriptionColumn.Elements.Add(th_MasterDescriptionElement);
                var th_MasterSizeColumn = new MVCViewGridColumn(tr)
                {
                    Id = "grdFileListtd_thMasterSize", 
                    HeaderId = "grdFileList_thMasterSize"
                };
                tr.Columns.Add(th_MasterSizeColumn);
                var th_MasterSizeElement = this.InitializeMasterSizeElement(th_MasterSizeColumn, item, rowIdxFileList);
                th_MasterSizeColumn.Elements.Add(th_MasterSizeElement);
                var th_IsSignedColumn = new MVCViewGridColumn(tr)
                {
                    Id = "grdFileListtd_thIsSigned", 
                    HeaderId = "grdFileList_thIsSigned"
                };
                tr.Columns.Add(th_IsSignedColumn);
                var th_IsSignedElement = this.InitializeIsSignedElement(th_IsSignedColumn, item, rowIdxFileList);
                th_IsSignedColumn.Elements.Add(th_IsSignedElement);
                var th_RemoveMasterColumn = new MVCViewGridColumn(tr)
                {
                    Id = "grdFileListtd_thRemoveMaster", 
                    HeaderId = "grdFileList_thRemoveMaster"
                };
                tr.Columns.Add(th_RemoveMasterColumn);
                // The last cell holds the element that removes the row's document.
                var th_RemoveMasterElement = this.InitializeRemoveMasterElement(th_RemoveMasterColumn, item, rowIdxFileList);
                th_RemoveMasterColumn.Elements.Add(th_RemoveMasterElement);
                return tr;}
                );

                // Unlike ValueNode, DocumentsToUpload is read here, at build time, and the node
                // found now is passed to the rows creator together with the row factory.
                _grdFileList.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<FenlalioReceiverDocumentModelValueNode, FenlalioReceiverDocumentModel>(this.Model.DocumentsToUpload, rowsCreator);
                // The grid's node identifier is set only when DocumentsToUpload is not null and is
                // enabled. Its name matches the grid id "grdFileList".
                if (this.Model.DocumentsToUpload != null && this.Model.DocumentsToUpload.IsEnabled)
                {
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier _grdFileListNodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.DocumentsToUpload);
                    _grdFileListNodeId.Name = "grdFileList";
                    this.Model.DocumentsToUpload.NodeId = _grdFileListNodeId;
                }
                // The ViewData key is the same as the grid id, so the view can look up the grid
                // under "grdFileList".
                this.ViewData["grdFileList"] = _grdFileList;
            }

        }

		#endregion

    }

}
