/*
 * Builds part of the document edit page's access settings section as a lazily created tree of view
 * elements. A div holds a Yes/No radio group bound to Model.AllUsersHaveAccess; clicking it posts
 * the chosen value back through ajax to ChangeAllUsersHaveAccess. Table rows 2 and 3 each hold one
 * cell spanning three columns: row 2 shows the users access text, and row 3 holds the add-or-edit
 * link. Each Initialize method builds its element only while its field is null, stores it in that
 * field, and only then initializes and attaches its children, so every child's ParentElement
 * points at an element that already exists.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated
{
    public abstract partial class DocumentEditControllerGenerated : Fenlalio.CommonLibrary.MvcBase.Controllers.AlneDexMVCControllerBase<Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentEditModel>
    {
		/// <summary>
		/// Builds the div around the radio group, inside row 1 cell 1, which must already be
		/// initialized or ParentElement stays null. Calling this again after the first call does
		/// nothing.
		/// </summary>
		public virtual void InitializeDivRadioAllUsersHaveAccessElement()
		{
			if (_divDivRadioAllUsersHaveAccess == null)
			{
				_divDivRadioAllUsersHaveAccess = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv(null)
				{
					Controller = this,
					Id = "divDivRadioAllUsersHaveAccess",
					CssClass = "PaddingBottom10",
					ParentElement = _tdCTC1FdsDocAccessSettingsFieldSetTblDocAccessSettingsTableTrRow1TdCell1
				};
				
				_divDivRadioAllUsersHaveAccess.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				
				// The div field is set before this call, so the radio group picks up this div as
				// its parent.
				InitializeRadioAllUsersHaveAccessElement();				
				
				_divDivRadioAllUsersHaveAccess.ChildElements.Add(_rdbgRadioAllUsersHaveAccess);
			}            
		}
		
        /// <summary>
        /// Creates the radio group for AllUsersHaveAccess, wires its click postback, adds the
        /// Yes/No items, tags the model node, and applies the service action configuration.
        /// </summary>
        public virtual void InitializeRadioAllUsersHaveAccessElement()
		{
			if (_rdbgRadioAllUsersHaveAccess == null)
			{
				// One wrapper holding an empty string serves as both help text and title, so the
				// group shows neither.
				var textWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");	
				
				_rdbgRadioAllUsersHaveAccess = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonGroup("CommonLibrary.Documents.DocumentEdit.rdbgRadioAllUsersHaveAccessFalseText")
				{
					Controller = this,
					Id = "rdbgRadioAllUsersHaveAccess",
					Name = "rdbgRadioAllUsersHaveAccess",
					ValueNode = () => { return base.Model.AllUsersHaveAccess;},
					ParentElement = _divDivRadioAllUsersHaveAccess,
					HelpText = textWrapper,
					Title = textWrapper
				};	
				
				// A click blocks the form and posts the form through ajax (BypassFormSubmit is
				// false) to ChangeAllUsersHaveAccess in this controller's area.
				_rdbgRadioAllUsersHaveAccess.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger()
				{
					AreaName = this.AreaName,
					ControllerName = this.ControllerName,
					BypassFormSubmit = false,
					ActionName = "ChangeAllUsersHaveAccess",
					UseAjax = true,
					BlockForm = true,
					Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new MVCViewArgument[] {
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
						{
							// The argument is read from the radio group through a delegate when
							// the trigger fires, so the action gets the value currently selected.
							Name = "value", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue()
							{
								Element = () => { return _rdbgRadioAllUsersHaveAccess; }
							}
						}
					})
				});

				// The boolean creator produces two items from the current model value, shown as
				// Yes and No, with the true and false resource keys.
				_rdbgRadioAllUsersHaveAccess.ItemCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonBooleanCreator(_rdbgRadioAllUsersHaveAccess, base.Model.AllUsersHaveAccess, new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Yes"), new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("No"), "CommonLibrary.Documents.DocumentEdit.rdbgRadioAllUsersHaveAccessTrueText", "CommonLibrary.Documents.DocumentEdit.rdbgRadioAllUsersHaveAccessFalseText");

				// A node identifier named like the element is attached only when the model value
				// exists and is enabled; a null or disabled value gets no node id.
				if (base.Model.AllUsersHaveAccess != null && base.Model.AllUsersHaveAccess.IsEnabled)
				{
					var msvenrid = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(base.Model.AllUsersHaveAccess);				
					msvenrid.Name = "rdbgRadioAllUsersHaveAccess";
					base.Model.AllUsersHaveAccess.NodeId = msvenrid;
				}
				
				// Passes the single action key DocumentEdit.ChangeAllUsersHaveAccess and the radio
				// group to the base controller's service action configuration.
				base.GetServiceActionConfiguration(new List<string>(new string[] { "DocumentEdit.ChangeAllUsersHaveAccess" }), _rdbgRadioAllUsersHaveAccess);
			}
		}

		/// <summary>
		/// Builds row 2 of the access settings table and its only cell, which holds the users
		/// access text.
		/// </summary>
		public virtual void InitializeCTC1DocAccessSettingsFieldSetDocAccessSettingsTableRow2Element()
		{
			if (_tdCTC1FdsDocAccessSettingsFieldSetTblDocAccessSettingsTableTrRow2 == null)
			{
				_tdCTC1FdsDocAccessSettingsFieldSetTblDocAccessSettingsTableTrRow2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
				{
					Controller = this,
					Id = "tdCTC1_fdsDocAccessSettingsFieldSet_tblDocAccessSettingsTable_trRow2",
					ParentElement = _tdCTC1FdsDocAccessSettingsFieldSetTblDocAccessSettingsTable
				};
				
				// The cell collection must exist before the cell is added below.
				_tdCTC1FdsDocAccessSettingsFieldSetTblDocAccessSettingsTableTrRow2.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				
				InitializeCTC1DocAccessSettingsFieldSetDocAccessSettingsTableRow2Cell1Element();								
				
				_tdCTC1FdsDocAccessSettingsFieldSetTblDocAccessSettingsTableTrRow2.Cells.Add(_tdCTC1FdsDocAccessSettingsFieldSetTblDocAccessSettingsTableTrRow2TdCell1);
			}            
		}

		/// <summary>
		/// Builds row 2's single cell, which spans all three columns, then fills it with the users
		/// access div.
		/// </summary>
		public virtual void InitializeCTC1DocAccessSettingsFieldSetDocAccessSettingsTableRow2Cell1Element()
		{
			if (_tdCTC1FdsDocAccessSettingsFieldSetTblDocAccessSettingsTableTrRow2TdCell1 == null)
			{
				_tdCTC1FdsDocAccessSettingsFieldSetTblDocAccessSettingsTableTrRow2TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
				{
					Controller = this,
					Id = "tdCTC1_fdsDocAccessSettingsFieldSet_tblDocAccessSettingsTable_trRow2_tdCell1",
					ParentElement = _tdCTC1FdsDocAccessSettingsFieldSetTblDocAccessSettingsTableTrRow2,
					ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(3)
				};
				
				_tdCTC1FdsDocAccessSettingsFieldSetTblDocAccessSettingsTableTrRow2TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				
				InitializeDivUsersAccessStringElement();				
				
				_tdCTC1FdsDocAccessSettingsFieldSetTblDocAccessSettingsTableTrRow2TdCell1.ChildElements.Add(_divDivUsersAccessString);
				
				// ColumnSpan is assigned a new wrapper of 3 again after the children are added, so
				// the span is 3 either way.
				_tdCTC1FdsDocAccessSettingsFieldSetTblDocAccessSettingsTableTrRow2TdCell1.ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(3);
			}            
		}
		
        /// <summary>
        /// Builds the div around the users access label, visible only when not all users have
        /// access and the access text is not an empty string.
        /// </summary>
        public virtual void InitializeDivUsersAccessStringElement()
		{
			if (_divDivUsersAccessString == null)
			{
				_divDivUsersAccessString = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv(null)
				{
					Controller = this,
					Id = "divDivUsersAccessString",
					CssClass = "PaddingBottom10",
					IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => { return !base.Model.AllUsersHaveAccess.Value.Value && !object.Equals(base.Model.UsersAccessString.Value, ""); }),
					ParentElement = _tdCTC1FdsDocAccessSettingsFieldSetTblDocAccessSettingsTableTrRow2TdCell1
				};
				
				_divDivUsersAccessString.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				
				InitializeLabelUsersAccessStringElement();				
				
				_divDivUsersAccessString.ChildElements.Add(_lblLabelUsersAccessString);
			}            
		}
		
        /// <summary>
        /// Creates the label that shows UsersAccessString and, for formatted text, exposes the
        /// format values as an HTML data attribute.
        /// </summary>
        public virtual void InitializeLabelUsersAccessStringElement()
		{
			if (_lblLabelUsersAccessString == null)
			{
				_lblLabelUsersAccessString = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel(null)
				{
					Controller = this,
					Id = "lblLabelUsersAccessString",
					CssClass = "Blue1",
					ParentElement = _divDivUsersAccessString
				};
				
				// The label uses the model's wrapper itself when it has a value; otherwise Text is
				// null and the check below is skipped.
				_lblLabelUsersAccessString.Text = base.Model.UsersAccessString.HasValue == true ? base.Model.UsersAccessString : null;

				// Only formatted wrappers carry separate values, so only they get the
				// data-sentencevalues attribute.
				if (_lblLabelUsersAccessString.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    List<object> stringValues = new List<object>();

                    var _text = _lblLabelUsersAccessString.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    // Each format value becomes an object with an empty label and the value's
                    // text. A value without HasValue becomes an empty string, so two values where
                    // the second is unset serialize as one filled and one empty entry.
                    foreach (var orange in _text.Values)
                    {
                        stringValues.Add(new { label = string.Empty, value = orange.HasValue == true ? orange.Value : string.Empty });
                    }

                    // The list is serialized for use inside an HTML attribute.
                    _lblLabelUsersAccessString.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(stringValues);
                }
			}            
		}
		
		/// <summary>
		/// Builds row 3 of the access settings table and its only cell, which holds the add-or-edit
		/// link.
		/// </summary>
		public virtual void InitializeCTC1DocAccessSettingsFieldSetDocAccessSettingsTableRow3Element()
		{
			if (_tdCTC1FdsDocAccessSettingsFieldSetTblDocAccessSettingsTableTrRow3 == null)
			{
				_tdCTC1FdsDocAccessSettingsFieldSetTblDocAccessSettingsTableTrRow3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
				{
					Controller = this,
					Id = "tdCTC1_fdsDocAccessSettingsFieldSet_tblDocAccessSettingsTable_trRow3",
					ParentElement = _tdCTC1FdsDocAccessSettingsFieldSetTblDocAccessSettingsTable
				};
				
				_tdCTC1FdsDocAccessSettingsFieldSetTblDocAccessSettingsTableTrRow3.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				
				InitializeCTC1DocAccessSettingsFieldSetDocAccessSettingsTableRow3Cell1Element();								
				
				_tdCTC1FdsDocAccessSettingsFieldSetTblDocAccessSettingsTableTrRow3.Cells.Add(_tdCTC1FdsDocAccessSettingsFieldSetTblDocAccessSettingsTableTrRow3TdCell1);
			}            
		}

		/// <summary>
		/// Builds row 3's single three-column cell and puts the add-or-edit div inside it, with the
		/// same later ColumnSpan reassignment as row 2's cell.
		/// </summary>
		public virtual void InitializeCTC1DocAccessSettingsFieldSetDocAccessSettingsTableRow3Cell1Element()
		{
			if (_tdCTC1FdsDocAccessSettingsFieldSetTblDocAccessSettingsTableTrRow3TdCell1 == null)
			{
				_tdCTC1FdsDocAccessSettingsFieldSetTblDocAccessSettingsTableTrRow3TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
				{
					Controller = this,
					Id = "tdCTC1_fdsDocAccessSettingsFieldSet_tblDocAccessSettingsTable_trRow3_tdCell1",
					ParentElement = _tdCTC1FdsDocAccessSettingsFieldSetTblDocAccessSettingsTableTrRow3,
					ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(3)
				};
				
				_tdCTC1FdsDocAccessSettingsFieldSetTblDocAccessSettingsTableTrRow3TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				
				InitializeDivAddOrEditElement();				
				
				_tdCTC1FdsDocAccessSettingsFieldSetTblDocAccessSettingsTableTrRow3TdCell1.ChildElements.Add(_divDivAddOrEdit);
				
				_tdCTC1FdsDocAccessSettingsFieldSetTblDocAccessSettingsTableTrRow3TdCell1.ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(3);
			}            
		}
		
        /// <summary>
        /// Builds the div around the add-or-edit link, shown whenever not all users have access,
        /// whatever the access text is.
        /// </summary>
        public virtual void InitializeDivAddOrEditElement()
		{
			if (_divDivAddOrEdit == null)
			{
				_divDivAddOrEdit = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv(null)
				{
					Controller = this,
					Id = "divDivAddOrEdit",
					CssClass = "PaddingBottom10",
					IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => { return !base.Model.AllUsersHaveAccess.Value.Value; }),
					ParentElement = _tdCTC1FdsDocAccessSettingsFieldSetTblDocAccessSettingsTableTrRow3TdCell1
				};
				
				_divDivAddOrEdit.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				
				// The link is initialized after this div is stored, so the link's parent is this
				// div.
				InitializeLinkAddOrEditElement();				
				
				_divDivAddOrEdit.ChildElements.Add(_lnkLinkAddOrEdit);
			}            
		}
        
    }
}
