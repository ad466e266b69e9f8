/*
 * Lazily builds the search-widget cell in the form row of the main table, plus the text boxes
 * placed inside that widget. The cell initializer creates the cell and then calls the widget
 * initializer. The widget initializer calls one initializer for each field, button and link, then
 * wires the resulting fields into the widget's simple, top and bottom sections. Each initializer
 * builds its element only while its backing field is null, so repeated calls reuse the first
 * instance. Each text-box initializer binds its box to a search-criteria node of the model, gives
 * that node an identifier and label, and stores the box in ViewData.
 */
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Controllers.Generated
{
    public abstract partial class ApplicationProfileManagementBulkActionControllerGenerated: AlneDexMVCManagementControllerBase<ApplicationProfileManagementBulkActionModel>
{
    #region MainTableTrRowMiddleCell1FormWidgetRowCell1

	/// <summary>
	/// Creates the cell once and gives it the search widget as its only child. ParentElement takes
	/// whatever the row field holds at this moment, so the row should be initialized before this
	/// runs or the cell's parent stays null.
	/// </summary>
	public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element()
        {
        	if (_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 == null)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 = new MVCViewTableCell((string)null)
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1",
					CssClass = "SingleTD",
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow
				};
				// The child collection has to exist before the Add below. If the widget was built
				// by an earlier call, its initializer does nothing and that existing instance is
				// the one added here.
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget);
				
			}
		}

		/// <summary>
		/// Creates the widget, runs the child initializers, and only then assigns the resulting
		/// fields into the widget's slots. The assignments read those fields directly, so moving
		/// any of them above the initializer calls would store null.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement()
        {
        	if (_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget == null)
			{
				// One empty wrapper serves as both HelpText and Title. The Title assignment
				// further down replaces it, which leaves only HelpText on the empty wrapper.
				var _helpText = new StringValueWrapper("");
				// IsVisible is a delegate, so it is evaluated each time it is read rather than
				// now. The widget shows only while CustomSearchMode is false, and CustomSearchMode
				// must hold a value whenever visibility is read, because .Value on an empty bool?
				// throws.
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = new MVCViewSearchWidget("CommonLibrary.AppProfiles.ApplicationProfileManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection")
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget",
					IsVisible = new DelegateValueWrapper<bool?>(() => !Model.CustomSearchMode.Value.Value),
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1,
					HelpText = _helpText,
					Title = _helpText,
				};
				// The order matters here. The simple words box runs before the advanced one, and
				// both set NodeId on the same AllWords2Search node, so the advanced box's
				// identifier is the one that remains afterwards.
				InitializeAllWords2SearchElement();
				InitializeAllWords2SearchAdvancedElement();
				InitializeDescriptionElement();
				InitializeUserOwnerCodeElement();
				InitializeBUOwnerCodeElement();
				InitializeMainApplicationProfileNameElement();
				InitializeGoButtonElement();
				InitializeSearchButtonElement();
				InitializeCollapseFieldsElement();
				InitializeAdvancedSearchElement();
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TitleSentenceCode = "CommonLibrary.AppProfiles.ApplicationProfileManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget";
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitleSentenceCode = "CommonLibrary.AppProfiles.ApplicationProfileManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection";
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionSentenceCode = "CommonLibrary.AppProfiles.ApplicationProfileManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetTopSection";
				// This overrides the shared empty Title wrapper set in the initializer above. The
				// sentence codes sit beside these literal texts.
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Title = new StringValueWrapper("Search for Application Profiles");
				// The simple search section is the plain words box plus the Go button. The
				// advanced section uses the Search button, and the two links toggle the advanced
				// view and collapse its fields.
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchField = _txtAllWords2Search;
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchButton = _btnGoButton;
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchToggleLink = _lnkAdvancedSearch;
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.CollapseFieldsLink = _lnkCollapseFields;
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchButton = _btnSearchButton;
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitle = new StringValueWrapper("And also have these fields:");
				// The bottom section receives Description, UserOwnerCode, BUOwnerCode and
				// MainApplicationProfileName, added in that order.
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtDescription);
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtUserOwnerCode);
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtBUOwnerCode);
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtMainApplicationProfileName);
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionTitle = new StringValueWrapper("Find items that have...");
				// The top section holds the advanced words box. It is bound to the same
				// AllWords2Search node as the simple box, so both edit one criterion.
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionFields.Add(_txtAllWords2SearchAdvanced);

			}
		}

		/// <summary>
		/// Value captures the node as it is now. ValueNode is a lambda that re-reads
		/// Model.SearchCriteria.Value each time, so it follows the model if the criteria object is
		/// replaced. MaxLength is 80 here, versus 100 for Description and UserOwnerCode.
		/// </summary>
		public virtual void InitializeAllWords2SearchElement()
        {
        	if (_txtAllWords2Search == null)
            {
                var _helpText = new StringValueWrapper("");
                _txtAllWords2Search = new MVCViewTextBox("CommonLibrary.AppProfiles.ApplicationProfileManagementBulkAction.txtAllWords2Search")
                {
                    Controller = this,
                    Id = "txtAllWords2Search",
                    Name = "txtAllWords2Search",
                    ValueNode = () => Model.SearchCriteria.Value.AllWords2Search,
                    HelpText = _helpText,
                    Title = _helpText,
                    Value = Model.SearchCriteria.Value.AllWords2Search,
                    MaxLength = 80

                };

                // The identifier wraps the node, takes the box's name, and is then attached back
                // onto the node as its NodeId. This links the model value to the box in both
                // directions.
                var _txtAllWords2SearchValueNodeIdentifier = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.AllWords2Search);
                _txtAllWords2SearchValueNodeIdentifier.Name = "txtAllWords2Search";
                Model.SearchCriteria.Value.AllWords2Search.NodeId = _txtAllWords2SearchValueNodeIdentifier;
                _txtAllWords2SearchValueNodeIdentifier.Label = new StringValueWrapper("...all these words");

                // The label reuses the identifier's Label wrapper object rather than a copy of its
                // text. The identifier and the label therefore share one wrapper.
                var _txtAllWords2SearchLabel =
                new MVCViewLabel("CommonLibrary.AppProfiles.ApplicationProfileManagementBulkAction.txtAllWords2Search")
                {
                    Id = "AllWords2SearchLabel",
                    Controller = this,
                    Text = _txtAllWords2SearchValueNodeIdentifier.Label
                };

                _txtAllWords2Search.AssociatedLabel = _txtAllWords2SearchLabel;

                // The ViewData key is the same string as the box's Id and Name.
                ViewData["txtAllWords2Search"] = _txtAllWords2Search;

				// Pressing Enter in the simple box fires a trigger aimed at whatever id GetId
				// returns for "btnGoButton". This uses the id string rather than the button field,
				// so it does not depend on the Go button being initialized first. The advanced box
				// adds no such trigger.
				_txtAllWords2Search.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnGoButton")));
            }
        }

		/// <summary>
		/// Mirrors the simple words box but with its own id, name and label id. It binds to the
		/// same AllWords2Search node, and it has no Enter-key trigger.
		/// </summary>
		public virtual void InitializeAllWords2SearchAdvancedElement()
        {
        	if (_txtAllWords2SearchAdvanced == null)
            {
                var _helpText = new StringValueWrapper("");
                _txtAllWords2SearchAdvanced = new MVCViewTextBox("CommonLibrary.AppProfiles.ApplicationProfileManagementBulkAction.txtAllWords2SearchAdvanced")
                {
                    Controller = this,
                    Id = "txtAllWords2SearchAdvanced",
                    Name = "txtAllWords2SearchAdvanced",
                    ValueNode = () => Model.SearchCriteria.Value.AllWords2Search,
                    HelpText = _helpText,
                    Title = _helpText,
                    Value = Model.SearchCriteria.Value.AllWords2Search,
                    MaxLength = 80

                };

                var _txtAllWords2SearchAdvancedValueNodeIdentifier = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.AllWords2Search);
                _txtAllWords2SearchAdvancedValueNodeIdentifier.Name = "txtAllWords2SearchAdvanced";
                // This overwrites the NodeId that the simple box set on the shared node. After
                // both initializers run, the node carries the identifier named
                // "txtAllWords2SearchAdvanced".
                Model.SearchCriteria.Value.AllWords2Search.NodeId = _txtAllWords2SearchAdvancedValueNodeIdentifier;
                _txtAllWords2SearchAdvancedValueNodeIdentifier.Label = new StringValueWrapper("...all these words");

                var _txtAllWords2SearchAdvancedLabel =
                new MVCViewLabel("CommonLibrary.AppProfiles.ApplicationProfileManagementBulkAction.txtAllWords2SearchAdvanced")
                {
                    Id = "AllWords2SearchAdvancedLabel",
                    Controller = this,
                    Text = _txtAllWords2SearchAdvancedValueNodeIdentifier.Label
                };

                _txtAllWords2SearchAdvanced.AssociatedLabel = _txtAllWords2SearchAdvancedLabel;

                ViewData["txtAllWords2SearchAdvanced"] = _txtAllWords2SearchAdvanced;
				
            }
        }

		/// <summary>
		/// Binds to the Description criterion with a limit of 100 characters. It is placed in the
		/// widget's bottom section.
		/// </summary>
		public virtual void InitializeDescriptionElement()
        {
        	if (_txtDescription == null)
            {
                var _helpText = new StringValueWrapper("");
                _txtDescription = new MVCViewTextBox("CommonLibrary.AppProfiles.ApplicationProfileManagementBulkAction.txtDescription")
                {
                    Controller = this,
                    Id = "txtDescription",
                    Name = "txtDescription",
                    ValueNode = () => Model.SearchCriteria.Value.Description,
                    HelpText = _helpText,
                    Title = _helpText,
                    Value = Model.SearchCriteria.Value.Description,
                    MaxLength = 100

                };

                // The identifier's Label text "Description" becomes the visible label through the
                // shared wrapper below.
                var _txtDescriptionValueNodeIdentifier = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.Description);
                _txtDescriptionValueNodeIdentifier.Name = "txtDescription";
                Model.SearchCriteria.Value.Description.NodeId = _txtDescriptionValueNodeIdentifier;
                _txtDescriptionValueNodeIdentifier.Label = new StringValueWrapper("Description");

                var _txtDescriptionLabel =
                new MVCViewLabel("CommonLibrary.AppProfiles.ApplicationProfileManagementBulkAction.txtDescription")
                {
                    Id = "DescriptionLabel",
                    Controller = this,
                    Text = _txtDescriptionValueNodeIdentifier.Label
                };

                _txtDescription.AssociatedLabel = _txtDescriptionLabel;

                ViewData["txtDescription"] = _txtDescription;
            }
        }

		/// <summary>
		/// Binds to the UserOwnerCode criterion with a limit of 100 characters. It appears under
		/// the label "Associated user".
		/// </summary>
		public virtual void InitializeUserOwnerCodeElement()
        {
        	if (_txtUserOwnerCode == null)
            {
                var _helpText = new StringValueWrapper("");
                _txtUserOwnerCode = new MVCViewTextBox("CommonLibrary.AppProfiles.ApplicationProfileManagementBulkAction.txtUserOwnerCode")
                {
                    Controller = this,
                    Id = "txtUserOwnerCode",
                    Name = "txtUserOwnerCode",
                    ValueNode = () => Model.SearchCriteria.Value.UserOwnerCode,
                    HelpText = _helpText,
                    Title = _helpText,
                    Value = Model.SearchCriteria.Value.UserOwnerCode,
                    MaxLength = 100

                };

                // The same node-identifier pattern as the other boxes: the identifier wraps the
                // node, takes the box's name, and is attached back to the node.
                var _txtUserOwnerCodeValueNodeIdentifier = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.UserOwnerCode);
                _txtUserOwnerCodeValueNodeIdentifier.Name = "txtUserOwnerCode";
                Model.SearchCriteria.Value.UserOwnerCode.NodeId = _txtUserOwnerCodeValueNodeIdentifier;
                _txtUserOwnerCodeValueNodeIdentifier.Label = new StringValueWrapper("Associated user");

                var _txtUserOwnerCodeLabel =
                new MVCViewLabel("CommonLibrary.AppProfiles.ApplicationProfileManagementBulkAction.txtUserOwnerCode")
                {
                    Id = "UserOwnerCodeLabel",
                    Controller = this,
                    Text = _txtUserOwnerCodeValueNodeIdentifier.Label
                };

                _txtUserOwnerCode.AssociatedLabel = _txtUserOwnerCodeLabel;

                // Stored in ViewData under the same string as its Id, like the other boxes.
                ViewData["txtUserOwnerCode"] = _txtUserOwnerCode;
            }
        }

    #endregion
   }
}
