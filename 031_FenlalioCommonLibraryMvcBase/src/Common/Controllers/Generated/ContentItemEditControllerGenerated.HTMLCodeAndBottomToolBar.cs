/*
 * Builds, on demand, part of the content item edit page's element tree. The first part is a
 * one-row table whose single cell holds a rich text area bound to the model's HTMLCode value. The
 * second is the third row of the definition table, whose cell holds a toolbar with a back link and
 * save, save-and-return, save-as-new and close buttons. Each Initialize method returns if its
 * controller field is already set; otherwise it creates the element, stores it, then calls its
 * child's initializer and adds that child. Parents are stored before their children are built,
 * because each child reads its parent's field into ParentElement when it is constructed.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Common.Controllers.Generated
{
	using System;
	using System.Linq.Expressions;
	using System.Web.Mvc;
	using System.Web.UI;
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.MvcBase;
	using Fenlalio.CommonLibrary.MvcBase.Common.Models;
	using Fenlalio.CommonLibrary.MvcBase.Controllers;
	using Fenlalio.CommonLibrary.MvcBase.Security;
	using Fenlalio.CommonLibrary.MvcLib;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;

	public abstract partial class ContentItemEditControllerGenerated : AlneDexMVCControllerBase<ContentItemEditModel>
	{
		/// <summary>Definition of table row for control [_tblContentItemHTMLCodeTable]</summary>
		public virtual void InitializeContentItemHTMLCodeTableRow1Element()
		{
			if (this._tblContentItemHTMLCodeTableTrRow1 != null)
			{
				// The guard makes repeated calls no-ops, so each element is created once per
				// controller instance and is not rebuilt if the model changes later.
				return;
			}
			this._tblContentItemHTMLCodeTableTrRow1 = new MVCViewTableRow(null)
			{
				Controller = this,
				Id = "tblContentItemHTMLCodeTable_trRow1",
				ParentElement = this._tblContentItemHTMLCodeTable
			};
			// The collection must exist before the cell initializer runs so the Add below has a
			// target.
			this._tblContentItemHTMLCodeTableTrRow1.Cells = new MVCViewTableCellCollection();
			this.InitializeContentItemHTMLCodeTableRow1Cell1Element();
			// Adds whatever the cell field holds after the call, so a cell built earlier by a
			// direct call is reused rather than duplicated.
			this._tblContentItemHTMLCodeTableTrRow1.Cells.Add(this._tblContentItemHTMLCodeTableTrRow1TdCell1);
		}

		/// <summary>Definition of table cell for control [_tblContentItemHTMLCodeTable]</summary>
		public virtual void InitializeContentItemHTMLCodeTableRow1Cell1Element()
		{
			if (this._tblContentItemHTMLCodeTableTrRow1TdCell1 != null)
			{
				return;
			}
			// Calling this before the row initializer leaves ParentElement as whatever the row
			// field holds at that moment, possibly null; going through the row initializer sets
			// the row first.
			this._tblContentItemHTMLCodeTableTrRow1TdCell1 = new MVCViewTableCell(null)
			{
				Controller = this,
				Id = "tblContentItemHTMLCodeTable_trRow1_tdCell1",
				CssClass = "Field",
				ParentElement = this._tblContentItemHTMLCodeTableTrRow1,
				ColumnSpan = new IntValueWrapper(3)
			};
			this._tblContentItemHTMLCodeTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			// The text area reads this cell's field as its ParentElement, so the field is assigned
			// above before this call.
			this.InitializeHTMLCodeElement();
			this._tblContentItemHTMLCodeTableTrRow1TdCell1.ChildElements.Add(this._rtxaHTMLCode);
			this._tblContentItemHTMLCodeTableTrRow1TdCell1.ColumnSpan = new IntValueWrapper(3);
		}

		/// <summary>Definition of RichTexArea control [_rtxaHTMLCode]</summary>
		public virtual void InitializeHTMLCodeElement()
		{
			if (this._rtxaHTMLCode != null)
			{
				return;
			}
			// Help text and title share this one wrapper instance.
			StringValueWrapper htmlCodeTitle = new StringValueWrapper("");
			// ValueNode is a lambda, so it reads Model.ContentItemtoSave when it is invoked, not
			// when the element is built.
			MVCViewRichTextArea htmlCodeArea = new MVCViewRichTextArea("CommonLibrary.Common.ContentItemEdit.rtxaHTMLCode")
			{
				Controller = this,
				Id = "rtxaHTMLCode",
				Name = "rtxaHTMLCode",
				ValueNode = (() => this.Model.ContentItemtoSave.Value.HTMLCode),
				CssClass = "TinyMCEFenlalioTextArea",
				ParentElement = this._tblContentItemHTMLCodeTableTrRow1TdCell1,
				HelpText = htmlCodeTitle,
				Title = htmlCodeTitle,
				Value = new StringValueWrapper(this.Model.ContentItemtoSave.HasValue && this.Model.ContentItemtoSave.Value.HTMLCode != null ? this.Model.ContentItemtoSave.Value.HTMLCode.GetValueFromCulture(true) : ""),
				MaxLength = 10000,
				Mode = MVCViewRichTextAreaModeEnum.Complete
			};
			this._rtxaHTMLCode = htmlCodeArea;
			// All three checks are needed: HasValue guards Value, the null check guards HTMLCode,
			// and only an enabled node gets an identifier.
			if (this.Model.ContentItemtoSave.HasValue && this.Model.ContentItemtoSave.Value.HTMLCode != null && this.Model.ContentItemtoSave.Value.HTMLCode.IsEnabled)
			{
				// The identifier's Name matches the text area's Id and Name, so the model node and
				// the element carry the same name.
				MVCViewElementNodeIdentifier id = new MVCViewElementNodeIdentifier(this.Model.ContentItemtoSave.Value.HTMLCode);
				id.Name = "rtxaHTMLCode";
				this.Model.ContentItemtoSave.Value.HTMLCode.NodeId = id;
			}
		}

		/// <summary>Definition of table row for control [_frmMainFormTblContentTableContentItemDefinition]</summary>
		public virtual void InitializeMainFormContentTableContentItemDefinitionRow3Element()
		{
			if (this._frmMainFormTblContentTableContentItemDefinitionTrRow3 != null)
			{
				return;
			}
			this._frmMainFormTblContentTableContentItemDefinitionTrRow3 = new MVCViewTableRow(null)
			{
				Controller = this,
				Id = "frmMainForm_tblContentTableContentItemDefinition_trRow3",
				ParentElement = this._frmMainFormTblContentTableContentItemDefinition
			};
			this._frmMainFormTblContentTableContentItemDefinitionTrRow3.Cells = new MVCViewTableCellCollection();
			this.InitializeMainFormContentTableContentItemDefinitionRow3Cell1Element();
			this._frmMainFormTblContentTableContentItemDefinitionTrRow3.Cells.Add(this._frmMainFormTblContentTableContentItemDefinitionTrRow3TdCell1);
		}

		/// <summary>Definition of table cell for control [_frmMainFormTblContentTableContentItemDefinition]</summary>
		public virtual void InitializeMainFormContentTableContentItemDefinitionRow3Cell1Element()
		{
			if (this._frmMainFormTblContentTableContentItemDefinitionTrRow3TdCell1 != null)
			{
				return;
			}
			this._frmMainFormTblContentTableContentItemDefinitionTrRow3TdCell1 = new MVCViewTableCell(null)
			{
				Controller = this,
				Id = "frmMainForm_tblContentTableContentItemDefinition_trRow3_tdCell1",
				ParentElement = this._frmMainFormTblContentTableContentItemDefinitionTrRow3
			};
			this._frmMainFormTblContentTableContentItemDefinitionTrRow3TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			this.InitializeMainFormContentTableContentItemDefinitionRow3Cell1ToolBarPlaceholderElement();
			this._frmMainFormTblContentTableContentItemDefinitionTrRow3TdCell1.ChildElements.Add(this._frmMainFormTblContentTableContentItemDefinitionTrRow3TdCell1TbToolBarPlaceholder);
		}

		/// <summary>
		/// Builds the bottom toolbar and fills its left and right element collections before
		/// handing it to the page hook.
		/// </summary>
		public virtual void InitializeMainFormContentTableContentItemDefinitionRow3Cell1ToolBarPlaceholderElement()
		{
			if (this._frmMainFormTblContentTableContentItemDefinitionTrRow3TdCell1TbToolBarPlaceholder != null)
			{
				return;
			}
			// Reads DefaultSelected and Selected from the row-one toolbar, so that toolbar field
			// must already be set; if it is null, these reads throw a NullReferenceException.
			MVCViewToolBarWidget<ToolBarEnum> toolbar = new MVCViewToolBarWidget<ToolBarEnum>("")
			{
				Controller = this,
				Id = "frmMainForm_tblContentTableContentItemDefinition_trRow3_tdCell1_tbToolBarPlaceholder",
				CssClass = "ToolBarPlaceHolder",
				ParentElement = this._frmMainFormTblContentTableContentItemDefinitionTrRow3TdCell1,
				DefaultSelected = this._frmMainFormTblContentTableContentItemDefinitionTrRow1TdCell1TbToolBar.DefaultSelected,
				Selected = this._frmMainFormTblContentTableContentItemDefinitionTrRow1TdCell1TbToolBar.Selected,
				ReleaseName = "CommonLibrary",
				TranslatedTextFunction = (folderName, folderLabel) => new StringValueWrapper(folderLabel)
			};
			// Stored before the button initializers run, since each button sets ParentElement from
			// this field.
			this._frmMainFormTblContentTableContentItemDefinitionTrRow3TdCell1TbToolBarPlaceholder = toolbar;
			// Only the back link goes in the left collection.
			this._frmMainFormTblContentTableContentItemDefinitionTrRow3TdCell1TbToolBarPlaceholder.LeftElements = new MVCViewElementCollection();
			this.InitializeMainFormContentTableContentItemDefinitionRow3Cell1ToolBarPlaceholderBackElement();
			this._frmMainFormTblContentTableContentItemDefinitionTrRow3TdCell1TbToolBarPlaceholder.LeftElements.Add(this._frmMainFormTblContentTableContentItemDefinitionTrRow3TdCell1TbToolBarPlaceholderLnkBack);
			this._frmMainFormTblContentTableContentItemDefinitionTrRow3TdCell1TbToolBarPlaceholder.RightElements = new MVCViewElementCollection();
			// Right-side buttons are added in the order save, save-and-return, save-as-new, close.
			this.InitializeMainFormContentTableContentItemDefinitionRow3Cell1ToolBarPlaceholderSaveElement();
			this._frmMainFormTblContentTableContentItemDefinitionTrRow3TdCell1TbToolBarPlaceholder.RightElements.Add(this._frmMainFormTblContentTableContentItemDefinitionTrRow3TdCell1TbToolBarPlaceholderBtnSave);
			this.InitializeMainFormContentTableContentItemDefinitionRow3Cell1ToolBarPlaceholderUpdateAndBackElement();
			this._frmMainFormTblContentTableContentItemDefinitionTrRow3TdCell1TbToolBarPlaceholder.RightElements.Add(this._frmMainFormTblContentTableContentItemDefinitionTrRow3TdCell1TbToolBarPlaceholderBtnUpdateAndBack);
			this.InitializeMainFormContentTableContentItemDefinitionRow3Cell1ToolBarPlaceholderSaveAsNewElement();
			this._frmMainFormTblContentTableContentItemDefinitionTrRow3TdCell1TbToolBarPlaceholder.RightElements.Add(this._frmMainFormTblContentTableContentItemDefinitionTrRow3TdCell1TbToolBarPlaceholderBtnSaveAsNew);
			this.InitializeMainFormContentTableContentItemDefinitionRow3Cell1ToolBarPlaceholderClosePopUpElement();
			this._frmMainFormTblContentTableContentItemDefinitionTrRow3TdCell1TbToolBarPlaceholder.RightElements.Add(this._frmMainFormTblContentTableContentItemDefinitionTrRow3TdCell1TbToolBarPlaceholderBtnClosePopUp);
			// Called last, so the hook receives the toolbar with all of its left and right
			// elements already added.
			this.OnPageToolBarInitialize(this._frmMainFormTblContentTableContentItemDefinitionTrRow3TdCell1TbToolBarPlaceholder);
		}

		/// <summary>Definition of button control [_frmMainFormTblContentTableContentItemDefinitionTrRow3TdCell1TbToolBarPlaceholderBtnSave]</summary>
		public virtual void InitializeMainFormContentTableContentItemDefinitionRow3Cell1ToolBarPlaceholderSaveElement()
		{
			if (this._frmMainFormTblContentTableContentItemDefinitionTrRow3TdCell1TbToolBarPlaceholderBtnSave != null)
			{
				return;
			}
			// Help text, tooltip and caption below are all looked up with the same placeholder
			// key, SaveButton.
			this._frmMainFormTblContentTableContentItemDefinitionTrRow3TdCell1TbToolBarPlaceholderBtnSave = new MVCViewButton(null)
			{
				Controller = this,
				Id = "frmMainForm_tblContentTableContentItemDefinition_trRow3_tdCell1_tbToolBarPlaceholder_btnSave",
				CssClass = "btn btn-secondary btn-sm",
				ParentElement = this._frmMainFormTblContentTableContentItemDefinitionTrRow3TdCell1TbToolBarPlaceholder,
				HelpText = this.InitializePerspectivePlaceholderHelpText("SaveButton"),
				Title = this.InitializePerspectivePlaceholderToolTip("SaveButton")
			};
			// The caption is resolved with the button passed in as well as the key.
			this._frmMainFormTblContentTableContentItemDefinitionTrRow3TdCell1TbToolBarPlaceholderBtnSave.Text = this.InitializePerspectivePlaceholderValue("SaveButton", this._frmMainFormTblContentTableContentItemDefinitionTrRow3TdCell1TbToolBarPlaceholderBtnSave);
			this.InitializePerspectivePlaceholderValue("SaveButton", this._frmMainFormTblContentTableContentItemDefinitionTrRow3TdCell1TbToolBarPlaceholderBtnSave);
			// The first click trigger calls the client function cleanUnsafeContent with the
			// literal rtxaHTMLCode, the Id of the rich text area; with
			// InsertThisLiteralAsFirstArgument false, that literal is the only argument.
			this._frmMainFormTblContentTableContentItemDefinitionTrRow3TdCell1TbToolBarPlaceholderBtnSave.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
			{
				MethodName = "cleanUnsafeContent",
				InsertThisLiteralAsFirstArgument = false,
				Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument()
				{
					Value = new MVCViewLiteralArgumentValue()
					{
						Value = "rtxaHTMLCode"
					}
				} })
			});
			// Posts back to the Save action on this controller's own area and controller by Ajax;
			// the form is submitted (BypassFormSubmit is false) and blocked while the request
			// runs.
			this._frmMainFormTblContentTableContentItemDefinitionTrRow3TdCell1TbToolBarPlaceholderBtnSave.OnClick.Add(new MVCViewElementPostBackTrigger()
			{
				AreaName = this.AreaName,
				ControllerName = this.ControllerName,
				BypassFormSubmit = false,
				ActionName = "Save",
				UseAjax = true,
				BlockForm = true
			});
			// Added after the postback trigger, so dirtyUnsafeContent with the same rich text area
			// Id is third in the click sequence.
			this._frmMainFormTblContentTableContentItemDefinitionTrRow3TdCell1TbToolBarPlaceholderBtnSave.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
			{
				MethodName = "dirtyUnsafeContent",
				InsertThisLiteralAsFirstArgument = false,
				Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument()
				{
					Value = new MVCViewLiteralArgumentValue()
					{
						Value = "rtxaHTMLCode"
					}
				} })
			});
			// Passes the button with the ContentItemEdit.Save key, the same text as the action
			// posted to above, prefixed with ContentItemEdit.
			this.GetServiceActionConfiguration(new String[] { "ContentItemEdit.Save" }, this._frmMainFormTblContentTableContentItemDefinitionTrRow3TdCell1TbToolBarPlaceholderBtnSave);
		}

		/// <summary>Definition of button control [_frmMainFormTblContentTableContentItemDefinitionTrRow3TdCell1TbToolBarPlaceholderBtnUpdateAndBack]</summary>
		public virtual void InitializeMainFormContentTableContentItemDefinitionRow3Cell1ToolBarPlaceholderUpdateAndBackElement()
		{
			if (this._frmMainFormTblContentTableContentItemDefinitionTrRow3TdCell1TbToolBarPlaceholderBtnUpdateAndBack != null)
			{
				return;
			}
			// Differs from the save button only in its placeholder key SaveAndBack, its action
			// SaveAndReturn and its configuration key.
			this._frmMainFormTblContentTableContentItemDefinitionTrRow3TdCell1TbToolBarPlaceholderBtnUpdateAndBack = new MVCViewButton(null)
			{
				Controller = this,
				Id = "frmMainForm_tblContentTableContentItemDefinition_trRow3_tdCell1_tbToolBarPlaceholder_btnUpdateAndBack",
				CssClass = "btn btn-secondary btn-sm",
				ParentElement = this._frmMainFormTblContentTableContentItemDefinitionTrRow3TdCell1TbToolBarPlaceholder,
				HelpText = this.InitializePerspectivePlaceholderHelpText("SaveAndBack"),
				Title = this.InitializePerspectivePlaceholderToolTip("SaveAndBack")
			};
			this._frmMainFormTblContentTableContentItemDefinitionTrRow3TdCell1TbToolBarPlaceholderBtnUpdateAndBack.Text = this.InitializePerspectivePlaceholderValue("SaveAndBack", this._frmMainFormTblContentTableContentItemDefinitionTrRow3TdCell1TbToolBarPlaceholderBtnUpdateAndBack);
			this.InitializePerspectivePlaceholderValue("SaveAndBack", this._frmMainFormTblContentTableContentItemDefinitionTrRow3TdCell1TbToolBarPlaceholderBtnUpdateAndBack);
			// Save-and-return uses the same clean, post and mark order as Save.
			this._frmMainFormTblContentTableContentItemDefinitionTrRow3TdCell1TbToolBarPlaceholderBtnUpdateAndBack.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
			{
				MethodName = "cleanUnsafeContent",
				InsertThisLiteralAsFirstArgument = false,
				Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument()
				{
					Value = new MVCViewLiteralArgumentValue()
					{
						Value = "rtxaHTMLCode"
					}
				} })
			});
			// Targets SaveAndReturn, with the same Ajax, form submit and form blocking settings as
			// the save button.
			this._frmMainFormTblContentTableContentItemDefinitionTrRow3TdCell1TbToolBarPlaceholderBtnUpdateAndBack.OnClick.Add(new MVCViewElementPostBackTrigger()
			{
				AreaName = this.AreaName,
				ControllerName = this.ControllerName,
				BypassFormSubmit = false,
				ActionName = "SaveAndReturn",
				UseAjax = true,
				BlockForm = true
			});
			// Uses the same rich text area Id as the first trigger, so both client calls act on
			// the one text area.
			this._frmMainFormTblContentTableContentItemDefinitionTrRow3TdCell1TbToolBarPlaceholderBtnUpdateAndBack.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
			{
				MethodName = "dirtyUnsafeContent",
				InsertThisLiteralAsFirstArgument = false,
				Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument()
				{
					Value = new MVCViewLiteralArgumentValue()
					{
						Value = "rtxaHTMLCode"
					}
				} })
			});
			// The configuration key ContentItemEdit.SaveAndReturn pairs with the SaveAndReturn
			// action, as the save button's key pairs with Save.
			this.GetServiceActionConfiguration(new String[] { "ContentItemEdit.SaveAndReturn" }, this._frmMainFormTblContentTableContentItemDefinitionTrRow3TdCell1TbToolBarPlaceholderBtnUpdateAndBack);
		}
	}
}
