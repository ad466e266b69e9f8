/*
 * Builds the server-side view model for the document management screen and the list of named
 * arguments the view sends back with its requests. Model values such as paging, perspective and
 * search state are converted to strings when the argument list is built, while form fields are
 * reached through lambdas that read the element fields when they are evaluated. A breadcrumb and
 * the main form tree are each built once and reused on later calls, and each is registered in
 * ViewData or the element registry. The form tree is built top-down: form, then table, then rows,
 * then cells, each stage calling the next before adding the child it produced.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Security;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Documents.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;


namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated
{
    public abstract partial class DocumentManagementControllerGenerated : AlneDexMVCManagementControllerBase<DocumentManagementModel>
    {
        /// <summary>
        /// Produces a fresh collection on every call, so string-wrapped values reflect the model as
        /// it is at that moment. Form element arguments hold a lambda instead of the element, so
        /// the element field is read only when the lambda runs and may still be unset when this
        /// method is called.
        /// </summary>
        private MVCViewArgumentCollection GetAllMvcViewArguments()
        {
            // The names startIndex/startIdx and endIndex/endIdx each appear twice with the same
            // model value, so either name receives identical data. orderParam dereferences
            // this.Model.SearchCriteria.Value, so the model's search criteria must be populated
            // before this method is called.
            return new MVCViewArgumentCollection(new MVCViewArgument[]
            {
                new MVCViewArgument
                {
                    // ToString is evaluated here, so the argument carries the perspective as it is
                    // now, not as it may be changed later during the request.
                    Name = "perspective",
                    Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())

                },
                new MVCViewArgument
                {
                    Name = "initAction",
                    Value = new StringValueWrapper(this.Model.InitAction.ToString())

                },
                new MVCViewArgument
                {
                    Name = "allWords2Search",
                    Value = new MVCViewFormElementArgumentValue { Element = () => this._txtAllWords2SearchAdvanced }

                },
                new MVCViewArgument
                {
                    Name = "pageNumber",
                    Value = new StringValueWrapper(this.Model.PageNumber.ToString())

                },
                new MVCViewArgument
                {
                    Name = "startIndex",
                    Value = new StringValueWrapper(this.Model.StartIndex.ToString())

                },
                new MVCViewArgument
                {
                    Name = "startIdx",
                    Value = new StringValueWrapper(this.Model.StartIndex.ToString())

                },
                new MVCViewArgument
                {
                    Name = "endIndex",
                    Value = new StringValueWrapper(this.Model.EndIndex.ToString())

                },
                new MVCViewArgument
                {
                    Name = "endIdx",
                    Value = new StringValueWrapper(this.Model.EndIndex.ToString())

                },
                new MVCViewArgument
                {
                    Name = "currentPagingStyle",
                    Value = new StringValueWrapper(this.Model.CurrentPagingStyle.ToString())

                },
                new MVCViewArgument
                {
                    Name = "displayAdvancedParams",
                    Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')") { AvoidCommas = true },
                    AvoidEncode = true

                },
                new MVCViewArgument
                {
                    Name = "orderParam",
                    Value = new StringValueWrapper(this.Model.SearchCriteria.Value.OrderParam.ToString())

                },
                new MVCViewArgument
                {
                    Name = "searchExecuted",
                    Value = new StringValueWrapper(this.Model.SearchExecuted.ToString())

                },
                new MVCViewArgument
                {
                    Name = "fileId",
                    Value = new MVCViewFormElementArgumentValue { Element = () => this._txtFileId }

                },
                new MVCViewArgument
                {
                    Name = "docClassificationUI",
                    Value = new MVCViewFormElementArgumentValue { Element = () => this._hdnDocClassificationUIHidden }

                },
                new MVCViewArgument
                {
                    Name = "docClassificationUIText",
                    Value = new MVCViewFormElementArgumentValue { Element = () => this._txtDocClassificationUIText }

                },
                new MVCViewArgument
                {
                    Name = "description",
                    Value = new MVCViewFormElementArgumentValue { Element = () => this._txtDescription }

                },
                new MVCViewArgument
                {
                    Name = "name",
                    Value = new MVCViewFormElementArgumentValue { Element = () => this._txtName }

                },
                new MVCViewArgument
                {
                    Name = "isSigned",
                    Value = new MVCViewFormElementArgumentValue { Element = () => this._rdbgIsSigned }

                },
                new MVCViewArgument
                {
                    Name = "userCode",
                    Value = new MVCViewFormElementArgumentValue { Element = () => this._txtUserCode }

                },
                new MVCViewArgument
                {
                    Name = "ownerCode",
                    Value = new MVCViewFormElementArgumentValue { Element = () => this._txtOwnerCode }

                },
                new MVCViewArgument
                {
                    Name = "ownerType",
                    Value = new MVCViewFormElementArgumentValue { Element = () => this._txtOwnerType }

                }
            });
        }
        /// <summary>
        /// Plain get/set pass-throughs over private fields with no validation or change
        /// notification; null is accepted and stored as is.
        /// </summary>
        public string SaveSearchAjaxPopupModelKey
        {
            get
            {
                return this._saveSearchAjaxPopupModelKey;
            }
            set
            {
                this._saveSearchAjaxPopupModelKey = value;
            }
        }
        
        public string FolderFolderName
        {
            get
            {
                return this._folderFolderName;
            }
            set
            {
                this._folderFolderName = value;
            }
        }
        
        public string FolderFolderCode
        {
            get
            {
                return this._folderFolderCode;
            }
            set
            {
                this._folderFolderCode = value;
            }
        }
        
        public string DeleteFolderFolderName
        {
            get
            {
                return this._deleteFolderFolderName;
            }
            set
            {
                this._deleteFolderFolderName = value;
            }
        }
        
        public string DeleteFolderFolderCode
        {
            get
            {
                return this._deleteFolderFolderCode;
            }
            set
            {
                this._deleteFolderFolderCode = value;
            }
        }
        
        /// <summary>
        /// Nullable so that an unset value stays distinct from any real document id.
        /// </summary>
        public long? DownloadFileDocumentId
        {
            get
            {
                return this._downloadFileDocumentId;
            }
            set
            {
                this._downloadFileDocumentId = value;
            }
        }
        
        public override void OnBeforeInitializeElements()
        {
            // The base class initialization runs first, before the screen code is registered.
            base.OnBeforeInitializeElements();
            // A nested controller registers the bulk action screen code on its parent rather than
            // on itself, so the code appears in the parent's included list.
            if (this.ParentController != null)
            {
                this.ParentController.IncludedScreenCodes.AddIfNew("CommonLibrary.Documents.DocumentManagementBulkAction");
            }
            else
            {
                this.IncludedScreenCodes.AddIfNew("CommonLibrary.Documents.DocumentManagementBulkAction");
            }
        }
        /// <summary>
        /// The trail is built only when _breadcrumb is null, so later calls keep the first instance
        /// and do not touch ViewData again. The order of insertion into _list is the display order:
        /// the label, then the Company Configuration link, then the Work Area link. The nested
        /// braces only limit variable scope.
        /// </summary>
        public override void InitializeBreadCrumbElement()
        {
            if (_breadcrumb == null)
            {
                _breadcrumb = new MVCViewBreadCrumb
                {
                    Id = "breadcrumb",
                    Controller = this,
                    _list = new List<MVCViewElement>()
                };
                // The label for the current screen is added first and has no click trigger.
                MVCViewLabel breadCrumb = new MVCViewLabel("CommonLibrary.Documents.DocumentManagement.BreadCrumb")
                {
                    Controller = this,
                    CssClass = "BreadCrumbLabel"
                };
                // The cast makes the label text use the IValueWrapper<string> type that the label
                // expects.
                breadCrumb.Text = (IValueWrapper<string>)new StringValueWrapper("Document Management");
                _breadcrumb._list.Add(breadCrumb);
                {
                    MVCViewLink projectBreadCrumbLink = new MVCViewLink("Marketplace.Companies.CompanyConfiguration.BreadCrumb")
                    {
                        Controller = this,
                        Text = (IValueWrapper<string>)new StringValueWrapper("Company Configuration"),
                        CssClass = "BreadCrumbLink"
                    };
                    // Each link is added to _list before its trigger is attached; the trigger is
                    // added to the same instance, so the order has no effect on the result.
                    _breadcrumb._list.Add(projectBreadCrumbLink);
                    {
                        // The trigger names a release, area, controller and action. Clicking the
                        // link navigates to Marketplace / Companies / CompanyConfiguration /
                        // Index.
                        MVCViewElementRedirectToActionTrigger redirectTrigger = new MVCViewElementRedirectToActionTrigger
                        {
                            Controller = this,
                            ActionName = "Index",
                            AreaName = "Companies",
                            ControllerName = "CompanyConfiguration",
                            ReleaseName = "Marketplace"
                        };
                        projectBreadCrumbLink.OnClick.Add(redirectTrigger);
                        // Each screen code added here matches an entry returned by
                        // BreadCrumbAvailabledScreenCodes, which keeps the two lists in step.
                        _breadcrumb.ScreenCodes.Add("Marketplace.Companies.CompanyConfiguration");
                        {
                            MVCViewLink taskBreadCrumbLink = new MVCViewLink("Marketplace.Common.WorkArea.BreadCrumb")
                            {
                                Controller = this,
                                Text = (IValueWrapper<string>)new StringValueWrapper(" Work Area"),
                                CssClass = "BreadCrumbLink"
                            };
                            // Added after the Company Configuration link, so Work Area shows as
                            // the last entry in the trail.
                            _breadcrumb._list.Add(taskBreadCrumbLink);
                            {
                                MVCViewElementRedirectToActionTrigger redirectTrigger1 = new MVCViewElementRedirectToActionTrigger
                                {
                                    Controller = this,
                                    ActionName = "Index",
                                    AreaName = "Common",
                                    ControllerName = "WorkArea",
                                    ReleaseName = "Marketplace"
                                };
                                taskBreadCrumbLink.OnClick.Add(redirectTrigger1);
                                _breadcrumb.ScreenCodes.Add("Marketplace.Common.WorkArea");
                                // ViewData is set only here, inside the first-build branch, under
                                // the key "breadcrumbKey".
                                this.ViewData["breadcrumbKey"] = _breadcrumb;
                            }
                        }

                    }

                }

            }

        }
        /// <summary>
        /// The list is created and filled on the first call, then cached in availableScreenCodes.
        /// Every later call returns the same instance, so a caller that changes the returned list
        /// changes the cache. The same two codes are registered on _breadcrumb.ScreenCodes.
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            if (availableScreenCodes == null)
            {
                availableScreenCodes = new List<string>();
                availableScreenCodes.Add("Marketplace.Companies.CompanyConfiguration");
                availableScreenCodes.Add("Marketplace.Common.WorkArea");

            }

            return availableScreenCodes;
        }
        /// <summary>
        /// This is the root of the form tree. It builds the whole table subtree before adding it,
        /// publishes the form in ViewData, and wires the Enter key to the search button.
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            if (_frmMainForm == null)
            {
                // _frmMainForm is assigned before InitializeMainTableElement runs, so the table's
                // ParentElement can read a non-null form.
                _frmMainForm = new MVCViewForm
                {
                    Controller = this,
                    Id = "frmMainForm"
                };
                _frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainTableElement();
                _frmMainForm.ChildElements.Add(this._tblMainTable);
                this.ViewData["frmMainForm"] = _frmMainForm;
                // GetId turns the local name "btnSearchButton" into the id the trigger targets.
                // Pressing Enter in the form is then routed to the search button.
                _frmMainForm.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnSearchButton")));
            }

        }
        /// <summary>
        /// Adds rows in the fixed order top, middle, bottom; that order is the order of
        /// ChildElements. The table is registered under "MainTable" only when it is first built.
        /// </summary>
        public virtual void InitializeMainTableElement()
        {
            if (_tblMainTable == null)
            {
                // ParentElement is read from _frmMainForm at this moment. If this method is called
                // before InitializeMainFormElement, the parent is null and later form creation
                // does not update it.
                _tblMainTable = new MVCViewTable
                {
                    Controller = this,
                    Id = "tblMainTable",
                    CssClass = "FormContainer",
                    ParentElement = this._frmMainForm
                };
                // The collection must exist before the row initializers run, because each row is
                // added to it right after its initializer returns.
                _tblMainTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainTableRowTopElement();
                _tblMainTable.ChildElements.Add(this._tblMainTableTrRowTop);
                InitializeMainTableRowMiddleElement();
                _tblMainTable.ChildElements.Add(this._tblMainTableTrRowMiddle);
                InitializeMainTableRowBottomElement();
                _tblMainTable.ChildElements.Add(this._tblMainTableTrRowBottom);
                this.AddViewElementInstance("MainTable", _tblMainTable);

            }

        }
        /// <summary>
        /// Creates the top row and its cell collection. Like the other initializers, it is skipped
        /// once _tblMainTableTrRowTop is set, so repeated calls keep the first row.
        /// </summary>
        public virtual void InitializeMainTableRowTopElement()
        {
            if (_tblMainTableTrRowTop == null)
            {
                // ParentElement points to _tblMainTable, which InitializeMainTableElement assigns
                // before calling this method.
                _tblMainTableTrRowTop = new MVCViewTableRow
                {
                    Controller = this,
                    Id = "tblMainTable_trRowTop",
                    ParentElement = this._tblMainTable
                };
                // The top row holds exactly one cell, built by the next initializer.
                _tblMainTableTrRowTop.Cells = new MVCViewTableCellCollection();
                InitializeMainTableRowTopCell1Element();
                _tblMainTableTrRowTop.Cells.Add(this._tblMainTableTrRowTopTdCell1);

            }

        }
        /// <summary>
        /// Builds the single top cell and places the perspective folders element inside it.
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1Element()
        {
            if (_tblMainTableTrRowTopTdCell1 == null)
            {
                _tblMainTableTrRowTopTdCell1 = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "tblMainTable_trRowTop_tdCell1",
                    ParentElement = this._tblMainTableTrRowTop
                };
                _tblMainTableTrRowTopTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The folders element is initialized before it is added, so the cell receives the
                // built instance and not a null field.
                InitializeMainTableRowTopCell1PerpectiveFoldersElement();
                _tblMainTableTrRowTopTdCell1.ChildElements.Add(this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders);

            }

        }
        }
}
