/*
 * Builds the view elements for a document edit page. One part creates each row's cells in an owner
 * grid: an owner-type label, a reference label and a detail link. The other part builds, on
 * demand, a fieldset that holds a table of document access-setting rows. Grid methods take the
 * column element, the row's OwnerModelValueNode and the row index, and they put the index into
 * every element Id so rows do not clash. Fieldset builders share state through backing fields:
 * each one assigns its field before calling its child initializers, because every child reads that
 * field to set its ParentElement.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated
{
	/// <summary>
	/// Generated class for a page in the Document UI
	/// </summary>
	public abstract partial class DocumentEditControllerGenerated : AlneDexMVCControllerBase<DocumentEditModel>
	{
		#region Grid rendering

		
		#region OwnerTypeCol
		/// <summary>
		/// Element initialization for "OwnerType" in  "OwnerTypeCol"
		/// </summary>
		public virtual MVCViewLabel InitializeOwnerTypeColP2GenOwnerTypeElement(MVCViewElement ownerTypeColColumn, OwnerModelValueNode item, int rowIdxDocumentUsageGrid)
		{
			// Text is filled only when the row has a value and OwnerType has a value, otherwise it
			// is null. ValueNode is a lambda, so item.Value is read when the node is requested,
			// not here. With row index 4 the Id becomes "tdOwnerTypeColP2Gen_lblOwnerType_4".
			MVCViewLabel ownerType = new MVCViewLabel(null)
			{
				Controller = this,
				Id = string.Format("tdOwnerTypeColP2Gen_lblOwnerType_{0}", rowIdxDocumentUsageGrid),
				ValueNode = () => item.Value.OwnerType,
				ParentElement = ownerTypeColColumn,
				Text = item.HasValue && item.Value.OwnerType.HasValue ? item.Value.OwnerType : null,
			};  

			// For format-style text, each inner value becomes an entry with an empty code, and an
			// inner value with no value becomes an empty string. Two values, "A" and one without a
			// value, give two entries whose values are "A" and "". The list is stored in the
			// data-sentencevalues attribute.
			if (ownerType.Text is StringFormatValueWrapper)
			{
				List<object> ownerType_textsList = new List<object>();
				StringFormatValueWrapper ownerType_text = ownerType.Text as StringFormatValueWrapper;
				foreach (IValueWrapper<string> ownerType_textWrapper in ownerType_text.Values)
				{
					ownerType_textsList.Add(new { code = string.Empty, value = ownerType_textWrapper.HasValue ? ownerType_textWrapper.Value : string.Empty });
				}

				ownerType.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(ownerType_textsList);
			}

			// Only an owner type that is present and enabled gets a node identifier. Its Name is
			// the same string as the label's Id, which ties the model node to this row's label.
			if (item.HasValue && item.Value.OwnerType != null && item.Value.OwnerType.IsEnabled)
			{
				MVCViewElementNodeIdentifier ownerType_identifier = new MVCViewElementNodeIdentifier(item.Value.OwnerType);
				ownerType_identifier.Name = string.Format("tdOwnerTypeColP2Gen_lblOwnerType_{0}", rowIdxDocumentUsageGrid);
				item.Value.OwnerType.NodeId = ownerType_identifier;
			}

			return ownerType;
		}
		#endregion
		
		
		#region ReferenceCol
		/// <summary>
		/// Element initialization for "Reference" in  "ReferenceCol"
		/// </summary>
		public virtual MVCViewLabel InitializeReferenceColP2GenReferenceElement(MVCViewElement referenceColColumn, OwnerModelValueNode item, int rowIdxDocumentUsageGrid)
		{
			MVCViewLabel reference = new MVCViewLabel(null)
			{
				Controller = this,
				Id = string.Format("tdReferenceColP2Gen_lblReference_{0}", rowIdxDocumentUsageGrid),
				ParentElement = referenceColColumn,                           
			};  

			// Text is a delegate, so GetReference runs, and item.Value.Id is read, only when the
			// wrapper's value is taken. It does not run while the element is built.
			reference.Text = new DelegateValueWrapper<string>(() => GetReference(item.Value.Id));

			if (reference.Text is StringFormatValueWrapper)
			{
				List<object> reference_textsList = new List<object>();
				StringFormatValueWrapper reference_text = reference.Text as StringFormatValueWrapper;
				foreach (IValueWrapper<string> reference_textWrapper in reference_text.Values)
				{
					reference_textsList.Add(new { code = string.Empty, value = reference_textWrapper.HasValue ? reference_textWrapper.Value : string.Empty });
				}

				reference.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(reference_textsList);
			}

			return reference;
		}
		
		/// <summary>
		/// The default gives null, so the reference label has no text unless a derived controller
		/// overrides this. The argument passed in is the row's item.Value.Id.
		/// </summary>
		protected virtual String GetReference(Object ownerId) {
			return null;
		}				
		#endregion
		
		#region URIP3Gen
		/// <summary>
		/// Element initialization for "URIP3Gen" in grid "URI"
		/// </summary>
		public virtual MVCViewLink InitializeURIP3GenElement(MVCViewElement uRIColColumn, OwnerModelValueNode item, int rowIdxDocumentUsageGrid)
		{
			// This one wrapper is used as the link's help text, its title and its visible text.
			StringValueWrapper lnkURIP3Gen_helpText = new StringValueWrapper("Detail");
			// OpenInNewWindow is a delegate that returns true, so every row's link opens in a new
			// window. The Id carries the row index, for example "lnkURIP3Gen_2" for row 2.
			MVCViewLink lnkURIP3Gen = new MVCViewLink("CommonLibrary.Documents.DocumentEdit.lnkURIP3Gen@")
			{
				Controller = this,
				Id = string.Format("lnkURIP3Gen_{0}", rowIdxDocumentUsageGrid),
				ParentElement = uRIColColumn,                           
				HelpText = lnkURIP3Gen_helpText,
				Title = lnkURIP3Gen_helpText,
				Text = lnkURIP3Gen_helpText,
				OpenInNewWindow = new DelegateValueWrapper<bool>(() => true)
			};  

			// Href is resolved through GetURI with the row's Id when it is read, not when the
			// element is built.
			lnkURIP3Gen.Href = new DelegateValueWrapper<string>(() => GetURI(item.Value.Id));

			if (lnkURIP3Gen.Text is StringFormatValueWrapper)
			{
				List<object> lnkURIP3Gen_textsList = new List<object>();
				StringFormatValueWrapper lnkURIP3Gen_text = lnkURIP3Gen.Text as StringFormatValueWrapper;
				foreach (IValueWrapper<string> lnkURIP3Gen_textWrapper in lnkURIP3Gen_text.Values)
				{
					lnkURIP3Gen_textsList.Add(new { code = string.Empty, value = lnkURIP3Gen_textWrapper.HasValue ? lnkURIP3Gen_textWrapper.Value : string.Empty });
				}

				lnkURIP3Gen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lnkURIP3Gen_textsList);
			}

			return lnkURIP3Gen;
		}

		/// <summary>
		/// The default gives null, so the link has no target unless a derived controller overrides
		/// this.
		/// </summary>
		protected virtual string GetURI(object entityId)
		{
			return null;
		}
		#endregion
		#endregion

		#region Fillers

		#region CTC1_DocAccessSettingsFieldSet FieldSet
		
		/// <summary>
		/// Builds the fieldset only while its field is null, so calls after the first one do
		/// nothing. ParentElement takes whatever _tdCTC1 holds at that moment, so that field should
		/// already be set.
		/// </summary>
		public virtual void InitializeCTC1DocAccessSettingsFieldSetElement()
		{
			if (_tdCTC1FdsDocAccessSettingsFieldSet == null)
			{
				_tdCTC1FdsDocAccessSettingsFieldSet = new MVCViewFieldSet(null) 
				{
					Controller = this,
					Id = "tdCTC1_fdsDocAccessSettingsFieldSet",
					ParentElement = _tdCTC1,
					SentenceCode = "CommonLibrary.Documents.DocumentEdit.swDocAccessSettings",
					Legend = new StringValueWrapper("Document User Access Settings")
				};
				// The collection has to exist before the table is added at the end of this method.
				_tdCTC1FdsDocAccessSettingsFieldSet.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				// This runs after the fieldset field is assigned, because the table's
				// ParentElement reads that field.
				InitializeCTC1DocAccessSettingsFieldSetDocAccessSettingsTableElement();
				
				// If the table was already built by an earlier direct call, that initializer skips
				// its work and the existing table is added. That table's parent is then whatever
				// the fieldset field held when the table was created.
				_tdCTC1FdsDocAccessSettingsFieldSet.ChildElements.Add(_tdCTC1FdsDocAccessSettingsFieldSetTblDocAccessSettingsTable);				
			}
		}
		#endregion
		#region tblDocAccessSettingsTable Table
		/// <summary>
		/// Initialize the table view element for table with ID: "tblDocAccessSettingsTable"
		/// </summary>
		public virtual void InitializeCTC1DocAccessSettingsFieldSetDocAccessSettingsTableElement()
		{
			// Runs only once, like the fieldset. It expects _tdCTC1FdsDocAccessSettingsFieldSet to
			// be set already, which holds when it is called from the fieldset initializer.
			if (_tdCTC1FdsDocAccessSettingsFieldSetTblDocAccessSettingsTable == null)
			{
				_tdCTC1FdsDocAccessSettingsFieldSetTblDocAccessSettingsTable = new MVCViewTable(null) 
				{
					Controller = this,
					Id = "tdCTC1_fdsDocAccessSettingsFieldSet_tblDocAccessSettingsTable",
					CssClass = "Form",
					ParentElement = _tdCTC1FdsDocAccessSettingsFieldSet
				};
				// The row collection is created before any row is added, because each row is added
				// right after its initializer returns.
				_tdCTC1FdsDocAccessSettingsFieldSetTblDocAccessSettingsTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				// Rows are built and added in order 0 to 3, and that order is the order of the
				// table's children.
				InitializeCTC1DocAccessSettingsFieldSetDocAccessSettingsTableRow0Element(); // Initialize element for tr tag with ID: "trRow0"
				_tdCTC1FdsDocAccessSettingsFieldSetTblDocAccessSettingsTable.ChildElements.Add(_tdCTC1FdsDocAccessSettingsFieldSetTblDocAccessSettingsTableTrRow0);
				InitializeCTC1DocAccessSettingsFieldSetDocAccessSettingsTableRow1Element(); // Initialize element for tr tag with ID: "trRow1"
				_tdCTC1FdsDocAccessSettingsFieldSetTblDocAccessSettingsTable.ChildElements.Add(_tdCTC1FdsDocAccessSettingsFieldSetTblDocAccessSettingsTableTrRow1);
				InitializeCTC1DocAccessSettingsFieldSetDocAccessSettingsTableRow2Element(); // Initialize element for tr tag with ID: "trRow2"
				_tdCTC1FdsDocAccessSettingsFieldSetTblDocAccessSettingsTable.ChildElements.Add(_tdCTC1FdsDocAccessSettingsFieldSetTblDocAccessSettingsTableTrRow2);
				InitializeCTC1DocAccessSettingsFieldSetDocAccessSettingsTableRow3Element(); // Initialize element for tr tag with ID: "trRow3"
				_tdCTC1FdsDocAccessSettingsFieldSetTblDocAccessSettingsTable.ChildElements.Add(_tdCTC1FdsDocAccessSettingsFieldSetTblDocAccessSettingsTableTrRow3);
			}
		}
		#endregion
		#region tblDocAccessSettingsTable Rows
		#region  Row 0

		/// <summary>
		/// Initialize the table view element for table row with ID: "trRow0"
		/// </summary>
		public virtual void InitializeCTC1DocAccessSettingsFieldSetDocAccessSettingsTableRow0Element()
		{
			// Runs only once. The row's Cells collection is created here, because the cell is
			// added to it right after the cell initializer returns.
			if (_tdCTC1FdsDocAccessSettingsFieldSetTblDocAccessSettingsTableTrRow0 == null)
			{
				_tdCTC1FdsDocAccessSettingsFieldSetTblDocAccessSettingsTableTrRow0 = new MVCViewTableRow(null) 
				{
					Controller = this,
					Id = "tdCTC1_fdsDocAccessSettingsFieldSet_tblDocAccessSettingsTable_trRow0",
					ParentElement = _tdCTC1FdsDocAccessSettingsFieldSetTblDocAccessSettingsTable,
					Cells = new MVCViewTableCellCollection()
				};

				// The row field is already set, which the cell needs for its ParentElement.
				InitializeCTC1DocAccessSettingsFieldSetDocAccessSettingsTableRow0Cell1Element();
				_tdCTC1FdsDocAccessSettingsFieldSetTblDocAccessSettingsTableTrRow0.Cells.Add(_tdCTC1FdsDocAccessSettingsFieldSetTblDocAccessSettingsTableTrRow0TdCell1);
			}
		}

		/// <summary>
		/// Initialize the table view element for table cell with ID: "tdCell1"
		/// </summary>
		public virtual void InitializeCTC1DocAccessSettingsFieldSetDocAccessSettingsTableRow0Cell1Element()
		{
			if (_tdCTC1FdsDocAccessSettingsFieldSetTblDocAccessSettingsTableTrRow0TdCell1 == null)
			{
				// The cell spans three columns and starts with an empty child collection, which
				// the label container is added to below.
				_tdCTC1FdsDocAccessSettingsFieldSetTblDocAccessSettingsTableTrRow0TdCell1 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "tdCTC1_fdsDocAccessSettingsFieldSet_tblDocAccessSettingsTable_trRow0_tdCell1",
					ParentElement = _tdCTC1FdsDocAccessSettingsFieldSetTblDocAccessSettingsTableTrRow0,
					ChildElements = new MVCViewElementCollection<MVCViewElement>(),
					ColumnSpan = new IntValueWrapper(3)
				};

				// Builds the label container, whose ParentElement reads this cell's field,
				// assigned just above. The container is then added to the cell.
				InitializeDivLabelAllUsersHaveAccessElement();
				_tdCTC1FdsDocAccessSettingsFieldSetTblDocAccessSettingsTableTrRow0TdCell1.ChildElements.Add(_divDivLabelAllUsersHaveAccess);
				_tdCTC1FdsDocAccessSettingsFieldSetTblDocAccessSettingsTableTrRow0TdCell1.ColumnSpan = new IntValueWrapper(3);
			}
		}
		public virtual void InitializeDivLabelAllUsersHaveAccessElement()
        {
			// Runs only once. Its ParentElement comes from the row 0 cell field, so calling this
			// before that cell exists leaves the parent null.
			if (_divDivLabelAllUsersHaveAccess == null)
			{
				_divDivLabelAllUsersHaveAccess = new MVCViewDiv(null)
				{
					Controller = this,
					Id = "divDivLabelAllUsersHaveAccess",
					CssClass = "PaddingBottom10",
					ParentElement = _tdCTC1FdsDocAccessSettingsFieldSetTblDocAccessSettingsTableTrRow0TdCell1,
					ChildElements = new MVCViewElementCollection<MVCViewElement>()
				};

				// Same pattern one level down: the label reads _divDivLabelAllUsersHaveAccess for
				// its ParentElement, so the div field must be assigned first.
				InitializeLabelAllUsersHaveAccessElement();
				_divDivLabelAllUsersHaveAccess.ChildElements.Add(_lblLabelAllUsersHaveAccess);				
			}
		}

		public virtual void InitializeLabelAllUsersHaveAccessElement()
		{
			if (_lblLabelAllUsersHaveAccess == null)
			{
				// One wrapper serves as help text, title and text. The constructor separately gets
				// the sentence code.
				StringValueWrapper lblLabelAllUsersHaveAccess_helpText = new StringValueWrapper("All company users have access to the Document?");
				_lblLabelAllUsersHaveAccess = new MVCViewLabel("CommonLibrary.Documents.DocumentEdit.lblLabelAllUsersHaveAccess")
				{
					Controller = this,
					Id = "lblLabelAllUsersHaveAccess",
					ParentElement = _divDivLabelAllUsersHaveAccess,
					HelpText = lblLabelAllUsersHaveAccess_helpText,
					Title = lblLabelAllUsersHaveAccess_helpText
				};                 
				// Text is assigned after the initializer block and before the type check below, so
				// the check sees the wrapper created just above.
				_lblLabelAllUsersHaveAccess.Text = lblLabelAllUsersHaveAccess_helpText;

				// The same sentence-values serialization as the grid elements. It applies only
				// when the text is format-style.
				if (_lblLabelAllUsersHaveAccess.Text is StringFormatValueWrapper)
				{
					List<object> lblLabelAllUsersHaveAccess_textsList = new List<object>();
					StringFormatValueWrapper lblLabelAllUsersHaveAccess_text = _lblLabelAllUsersHaveAccess.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> lblLabelAllUsersHaveAccess_textWrapper in lblLabelAllUsersHaveAccess_text.Values)
					{
						lblLabelAllUsersHaveAccess_textsList.Add(new { code = string.Empty, value = lblLabelAllUsersHaveAccess_textWrapper.HasValue ? lblLabelAllUsersHaveAccess_textWrapper.Value : string.Empty });
					}

					_lblLabelAllUsersHaveAccess.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lblLabelAllUsersHaveAccess_textsList);
				}	
			}
		}
		#endregion
		#region  Row 1
		/// <summary>
		/// Initialize the table view element for table row with ID: "trRow1"
		/// </summary>
		public virtual void InitializeCTC1DocAccessSettingsFieldSetDocAccessSettingsTableRow1Element()
		{
			// Runs only once. The row hangs under the same table as row 0, and its Cells
			// collection is created before the cell is added.
			if (_tdCTC1FdsDocAccessSettingsFieldSetTblDocAccessSettingsTableTrRow1 == null)
			{
				_tdCTC1FdsDocAccessSettingsFieldSetTblDocAccessSettingsTableTrRow1 = new MVCViewTableRow(null) 
				{
					Controller = this,
					Id = "tdCTC1_fdsDocAccessSettingsFieldSet_tblDocAccessSettingsTable_trRow1",
					ParentElement = _tdCTC1FdsDocAccessSettingsFieldSetTblDocAccessSettingsTable,
					Cells = new MVCViewTableCellCollection()
				};

				InitializeCTC1DocAccessSettingsFieldSetDocAccessSettingsTableRow1Cell1Element();
				_tdCTC1FdsDocAccessSettingsFieldSetTblDocAccessSettingsTableTrRow1.Cells.Add(_tdCTC1FdsDocAccessSettingsFieldSetTblDocAccessSettingsTableTrRow1TdCell1);
			}
		}

		/// <summary>
		/// Initialize the table view element for table cell with ID: "tdCell1"
		/// </summary>
		public virtual void InitializeCTC1DocAccessSettingsFieldSetDocAccessSettingsTableRow1Cell1Element()
		{
			// Runs only once and is built the same way as row 0's cell, also spanning three
			// columns.
			if (_tdCTC1FdsDocAccessSettingsFieldSetTblDocAccessSettingsTableTrRow1TdCell1 == null)
			{
				_tdCTC1FdsDocAccessSettingsFieldSetTblDocAccessSettingsTableTrRow1TdCell1 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "tdCTC1_fdsDocAccessSettingsFieldSet_tblDocAccessSettingsTable_trRow1_tdCell1",
					ParentElement = _tdCTC1FdsDocAccessSettingsFieldSetTblDocAccessSettingsTableTrRow1,
					ChildElements = new MVCViewElementCollection<MVCViewElement>(),
					ColumnSpan = new IntValueWrapper(3)
				};

				// Builds the radio container, which reads this cell's field as its parent. The
				// container is then added as the cell's only child.
				InitializeDivRadioAllUsersHaveAccessElement();
				_tdCTC1FdsDocAccessSettingsFieldSetTblDocAccessSettingsTableTrRow1TdCell1.ChildElements.Add(_divDivRadioAllUsersHaveAccess);
				_tdCTC1FdsDocAccessSettingsFieldSetTblDocAccessSettingsTableTrRow1TdCell1.ColumnSpan = new IntValueWrapper(3);
			}
		}
		#endregion
		#endregion
		#endregion
	}
}
