/*
 * Builds, on first use, the part of a document uploader form that handles several files at once.
 * It is a table shown only when the model's perspective is MultipleFileUploader or MultiInclude.
 * Its first row holds a cell with Select Files and Remove Files buttons plus an empty label cell.
 * Its second row holds a cell spanning two columns that contains the multiple-files grid, followed
 * by a third row. Each Initialize method creates its element only while the backing field is null.
 * It sets ParentElement from the field its caller has just filled, then runs its children's
 * initializers and adds the results, so a parent must always be built before its children.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated 
{
    using System;
    using System.Collections.Generic;
    using System.Web;

    using Fenlalio.CommonLibrary.Exceptions;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.Serialization;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
    using Fenlalio.CommonLibrary.MvcBase.Controllers;
    using System.Linq.Expressions;
    using System.Xml.Serialization;
    using System.Configuration;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    
    /// <summary>
    /// Provides support methods for DocumentUploader methods and actions.
    /// </summary>
    public abstract partial class DocumentUploaderControllerGenerated : AlneDexMVCControllerBase<DocumentUploaderModel>
    {
        /// <summary>
        /// This method is used to initialize the element: Table.
        /// </summary>
        public virtual void InitializeMainFormMainTableMainR1MainC1MainTMainR2MainC2UploadMultiElement()
        {
            // The null guard wraps both construction and the Add calls below, so repeated calls
            // neither rebuild the table nor add its rows a second time.
            if (_frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblMulti == null)
            {
                // IsVisible holds a lambda rather than a fixed bool, so the perspective check
                // reads Model.CurrentPerspective each time the wrapper is evaluated, not once
                // here.
                this._frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblMulti 
                  = new MVCViewTable(null)
                  {
                        Controller = this,
                        Id = "frmMainForm_tblMainTable_trMainR1_tdMainC1_tblMainT_trMainR2_tdMainC2_fdsUpload_tblMulti",
                        CssClass = "Form",
                        IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentPerspective == DocumentUploaderPerspectiveEnum.MultipleFileUploader || Model.CurrentPerspective == DocumentUploaderPerspectiveEnum.MultiInclude),
                        ParentElement = this._frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUpload
                    
                    
                  };
                    // Initialize child element collection
                    this._frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblMulti.ChildElements = new MVCViewElementCollection<MVCViewElement>();
        // The table field is already assigned at this point, which is what lets the row's
        // initializer pick it up as ParentElement; calling the row initializers first would leave
        // their parent null.
        InitializeMUR1Element();
            _frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblMulti.ChildElements
                .Add(_trMUR1);
            // Rows are added in the order MUR1, MUR2, MUR3, which fixes their order in
            // ChildElements.
            InitializeMainFormMainTableMainR1MainC1MainTMainR2MainC2UploadMultiMUR2Element();
            _frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblMulti.ChildElements
                .Add(_frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblMultiTrMUR2);
            // The third row is built and appended last, after the grid row.
            InitializeMainFormMainTableMainR1MainC1MainTMainR2MainC2UploadMultiMUR3Element();
            _frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblMulti.ChildElements
                .Add(_frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblMultiTrMUR3);
                }
        }

        /// <summary>
        /// This method is used to initialize the element: TableRow.
        /// </summary>
        public virtual void InitializeMUR1Element()
        {
            // Only the first call creates the row and its two cells; later calls leave the
            // existing cell collection untouched.
            if (_trMUR1 == null)
            {
                this._trMUR1 
                  = new MVCViewTableRow(null)
                  {
                        Controller = this,
                        Id = "trMUR1",
                        ParentElement = this._frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblMulti
                    
                    
                  };
                    // Initialize child element collection
                    this._trMUR1.Cells = new MVCViewTableCellCollection();
        // The first cell holds the two buttons, and the second is the label-styled cell, which has
        // no children.
        InitializeMUR1MUC1Element();
            _trMUR1.Cells
                .Add(_trMUR1TdMUC1);
            InitializeMUR1MUC2Element();
            _trMUR1.Cells
                .Add(_trMUR1TdMUC2);
                }
        }

        /// <summary>
        /// This method is used to initialize the element: TableCell.
        /// </summary>
        public virtual void InitializeMUR1MUC1Element()
        {
            // This cell's ParentElement is taken from _trMUR1, which InitializeMUR1Element has
            // assigned before calling here.
            if (_trMUR1TdMUC1 == null)
            {
                this._trMUR1TdMUC1 
                  = new MVCViewTableCell(null)
                  {
                        Controller = this,
                        Id = "trMUR1_tdMUC1",
                        ParentElement = this._trMUR1
                    
                    
                  };
                    // Initialize child element collection
                    this._trMUR1TdMUC1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
        // Select Files is added before Remove Files, so that is their order within the cell.
        InitializeAddFilesElement();
            _trMUR1TdMUC1.ChildElements
                .Add(_btnAddFiles);
            InitializeRemoveFilesElement();
            _trMUR1TdMUC1.ChildElements
                .Add(_btnRemoveFiles);
                }
        }

        /// <summary>
        /// Builds the Select Files button once and makes its click call the client method AddFiles
        /// with the model's file-type filter and maximum size. A single StringValueWrapper is
        /// shared by HelpText, Title and Text, so the text is resolved once for all three.
        /// </summary>
        public virtual void InitializeAddFilesElement()
        {
            // Wrap the LocalizableString into an IValueWrapper to avoid multiple resolves of the same value
            StringValueWrapper LocalVarwAddFilesText = new StringValueWrapper("Select Files"
            );

            // The wrapper above is created on every call, even when the button already exists and
            // the wrapper goes unused.
            if (_btnAddFiles == null)
            {
                this._btnAddFiles 
                  = new MVCViewButton("CommonLibrary.Documents.DocumentUploader.btnAddFiles")
                  {
                        Controller = this,
                        Id = "btnAddFiles",
                        ParentElement = this._trMUR1TdMUC1,
                        HelpText = LocalVarwAddFilesText,
                        Title = LocalVarwAddFilesText,
                        Text = LocalVarwAddFilesText
                    
                    
                  };
                  // The sentence data is written only when Text is a StringFormatValueWrapper, and
                  // the attribute is left unset otherwise.
                  if(this._btnAddFiles.Text is StringFormatValueWrapper sentence)
                  {
                         List<object> values = new List<object>();
            
                          foreach(var text in sentence.Values)
                          {
                                       // Each format value becomes an object with an empty __EXP__
                                       // and its text in __STRING__. A value without HasValue
                                       // becomes an empty string instead of being skipped, so the
                                       // list keeps one entry per value; for example three values
                                       // with the second missing give the strings first, empty,
                                       // third.
                                       values.Add(new 
                                       { 
                                              __EXP__ = string.Empty, 
                                              __STRING__ = text.HasValue ? text.Value : string.Empty
                                       });
                          }
                          
                          this._btnAddFiles.Attributes["data-sentencevalues"] = values.SerializeToHtmlAttribute();
                   }
			 // Model.FileTypesToFilter and Model.FileMaxSize are read when the button is first
			 // built, and they are passed as the first and second arguments in that order.
			 this._btnAddFiles.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger
                      {
                          MethodName = "AddFiles",
                          InsertThisLiteralAsFirstArgument = false,
                          Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument(){Value=Model.FileTypesToFilter}, new MVCViewArgument(){Value=Model.FileMaxSize} })
                      }); 
                                            }
        }

        /// <summary>
        /// Builds the Remove Files button once, using the same shared-text and sentence-attribute
        /// steps as the Select Files button, but with two click triggers.
        /// </summary>
        public virtual void InitializeRemoveFilesElement()
        {
            // Wrap the LocalizableString into an IValueWrapper to avoid multiple resolves of the same value
            StringValueWrapper LocalVarwRemoveFilesText = new StringValueWrapper("Remove Files"
            );

            // As with the other button, the text wrapper above is built on every call, while
            // everything inside this guard runs only on the first one.
            if (_btnRemoveFiles == null)
            {
                this._btnRemoveFiles 
                  
                  = new MVCViewButton("CommonLibrary.Documents.DocumentUploader.btnRemoveFiles")
                  {
                        Controller = this,
                        Id = "btnRemoveFiles",
                        ParentElement = this._trMUR1TdMUC1,
                        HelpText = LocalVarwRemoveFilesText,
                        Title = LocalVarwRemoveFilesText,
                        Text = LocalVarwRemoveFilesText
                    
                    
                  };
                  if(this._btnRemoveFiles.Text is StringFormatValueWrapper sentence)
                  {
                         List<object> values = new List<object>();
            
                          foreach(var text in sentence.Values)
                          {
                                       values.Add(new 
                                       { 
                                              __EXP__ = string.Empty, 
                                              __STRING__ = text.HasValue ? text.Value : string.Empty
                                       });
                          }
                          
                          this._btnRemoveFiles.Attributes["data-sentencevalues"] = values.SerializeToHtmlAttribute();
                   }
			 // Triggers run in the order they are added to OnClick, so the client method
			 // UploadJavaActiveMessage, called with no arguments, comes before the server request.
			 this._btnRemoveFiles.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger
                      {
                          MethodName = "UploadJavaActiveMessage",
                          InsertThisLiteralAsFirstArgument = false
                      }); 
			 // Posts by AJAX to the RemoveFilesGrid action of the DocumentUploader controller in
			 // the Documents area, blocking the form during the call. It sends the grid's current
			 // rows under the name grdMultipleFilesGridSelection, with multi-selection on so
			 // several rows can be sent.
			 this._btnRemoveFiles.OnClick
			.Add(new MVCViewElementCallActionTrigger
			{
				AreaName = "Documents",
				ControllerName = "DocumentUploader",
				ActionName = "RemoveFilesGrid",
				UseAjax = true,
				BlockForm = true,
				Method = System.Web.Mvc.HttpVerbs.Post,
				Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument(){Name="grdMultipleFilesGridSelection",Value = new MVCViewSelectionArgumentValue(){GridId=GetId("grdMultipleFilesGrid"),MultiSelection=true}} })
			}
			);
       // Called only when the button is first created, with the same
       // DocumentUploader.RemoveFilesGrid name that the trigger above posts to.
       GetServiceActionConfiguration(new List<String>{"DocumentUploader.RemoveFilesGrid"}, _btnRemoveFiles);}
        }

        /// <summary>
        /// This method is used to initialize the element: TableCell.
        /// </summary>
        public virtual void InitializeMUR1MUC2Element()
        {
            // The label cell gets no child collection and nothing is added to it here.
            if (_trMUR1TdMUC2 == null)
            {
                this._trMUR1TdMUC2 
                  = new MVCViewTableCell(null)
                  {
                        Controller = this,
                        Id = "trMUR1_tdMUC2",
                        CssClass = "Label",
                        ParentElement = this._trMUR1
                    
                    
                  };
                  }
        }

        /// <summary>
        /// This method is used to initialize the element: TableRow.
        /// </summary>
        public virtual void InitializeMainFormMainTableMainR1MainC1MainTMainR2MainC2UploadMultiMUR2Element()
        {
            // Built on first call only, with the multi table as parent, so the table field must
            // already be set.
            if (_frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblMultiTrMUR2 == null)
            {
                this._frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblMultiTrMUR2 
                  = new MVCViewTableRow(null)
                  {
                        Controller = this,
                        Id = "frmMainForm_tblMainTable_trMainR1_tdMainC1_tblMainT_trMainR2_tdMainC2_fdsUpload_tblMulti_trMUR2",
                        ParentElement = this._frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblMulti
                    
                    
                  };
                    // Initialize child element collection
                    this._frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblMultiTrMUR2.Cells = new MVCViewTableCellCollection();
        // This row has a single cell, and that cell spans the two columns of the first row.
        InitializeMainFormMainTableMainR1MainC1MainTMainR2MainC2UploadMultiMUR2MUC3Element();
            _frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblMultiTrMUR2.Cells
                .Add(_frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblMultiTrMUR2TdMUC3);
                }
        }

        /// <summary>
        /// This method is used to initialize the element: TableCell.
        /// </summary>
        public virtual void InitializeMainFormMainTableMainR1MainC1MainTMainR2MainC2UploadMultiMUR2MUC3Element()
        {
            // The cell is created with a span of 2 so the grid covers the width of both the
            // buttons cell and the label cell above it.
            if (_frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblMultiTrMUR2TdMUC3 == null)
            {
                this._frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblMultiTrMUR2TdMUC3 
                  = new MVCViewTableCell(null)
                  {
                        Controller = this,
                        Id = "frmMainForm_tblMainTable_trMainR1_tdMainC1_tblMainT_trMainR2_tdMainC2_fdsUpload_tblMulti_trMUR2_tdMUC3",
                        ParentElement = this._frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblMultiTrMUR2,
                        ColumnSpan = new IntValueWrapper(2)
                    
                    
                  };
                    // Initialize child element collection
                    this._frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblMultiTrMUR2TdMUC3.ChildElements = new MVCViewElementCollection<MVCViewElement>();
        // The grid is created and added as the cell's only child.
        InitializeMultipleFilesGridElement();
            _frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblMultiTrMUR2TdMUC3.ChildElements
                .Add(_grdMultipleFilesGrid);
            // The span is assigned again with a new wrapper of the same value, so the cell still
            // ends with a column span of 2.
            _frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblMultiTrMUR2TdMUC3.ColumnSpan = new IntValueWrapper(2);
                }
        }
    }
}
