/*
 * Builds, on demand, the view elements for a file details table: a description value cell on the
 * first row, then two rows that each hold a label cell and a value cell, one for the file name and
 * one for the file hash. Each method creates its element only while the backing field is still
 * null, and sets Controller, Id and ParentElement on it. Container methods create themselves first
 * and then call the child initializer before adding the child, so a row pulls in its cells and
 * each cell pulls in its span. Label spans carry fixed text, while value spans take their text
 * from a wrapper on Model and register a node identifier on it when it is enabled. Because of the
 * null checks, calling a method again returns without touching the existing element or reading
 * Model again.
 */
using System.Collections.Generic;

namespace Fenlalio.CommonLibrary.MvcBase.Signaturedetail.Controllers.Generated
{
	/// <summary>
	///
	///    This class is responsible for all interactions with the SignatureDetail view.
	/// 
	/// </summary>
	public abstract partial class SignatureDetailControllerGenerated : Fenlalio.CommonLibrary.MvcBase.Controllers.AlneDexMVCControllerBase<Fenlalio.CommonLibrary.MvcBase.Signaturedetail.Models.SignatureDetailModel>
	{
		#region Controller Actions.
		#region InitializeDocumentInformationDescriptionElement
		/// <summary>
		///     Called during InitializeElementTree to create the Span for DescriptionColumn.
		/// </summary>
		public virtual void InitializeDocumentInformationDescriptionElement()
		{
			// The null guard means later calls leave the span's text and parent unchanged. Its
			// ParentElement is whatever the first-row, first-cell field held when the span was
			// created, so it is null if that cell did not exist yet.
			if (_spnDocumentInformationDescription == null)
			{
				// One wrapper instance is shared by HelpText, Title and Text, so the tooltip, the
				// title and the visible text of the label all show the same string.
				var labelValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("File Description:");
				_spnDocumentInformationDescription = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("CommonLibrary.Signaturedetail.SignatureDetail.spnDocumentInformationDescription")
				{
					Controller = this,
					Id = @"spnDocumentInformationDescription",
					ParentElement = _fdsMainDIFSP2GenTblMainDITTrMainDITR1TdMainDITC1,
					HelpText = labelValue,
					Title = labelValue,
					Text = labelValue,
				};
				{
					// Only a format wrapper carries substitution values, so for any other wrapper
					// type the span gets no data-sentencevalues attribute.
					if (_spnDocumentInformationDescription.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
					{
						var substitutions = new List<object>();
						var stringFormatText = (_spnDocumentInformationDescription.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
						foreach (var variable in stringFormatText.Values)
						{
							// Each format value becomes one entry with an empty JSTransformation,
							// and a value whose HasValue is false is sent as an empty string. For
							// example, the values "a" and an unset one give two entries, with
							// Value "a" and Value "".
							substitutions.Add(new { JSTransformation = string.Empty, Value = variable.HasValue ? variable.Value : string.Empty });
						}
						// Entries keep the order of stringFormatText.Values. If Values is empty,
						// the attribute is still written and holds an empty list.
						_spnDocumentInformationDescription.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(substitutions);
					}
				}
			}
		}
		#endregion
		#region InitializeIFSP2GenIT1R1TdCOLUMN35Element
		/// <summary>
		///     Called during InitializeElementTree to create the HtmlTableCell for DescriptionColumnValue.
		/// </summary>
		public virtual void InitializeMainDIFSP2GenMainDITMainDITR1MainDITC2Element()
		{
			// This is the two-column value cell beside the description label. Its parent row field
			// must already be set, or ParentElement stays null.
			if (_fdsMainDIFSP2GenTblMainDITTrMainDITR1TdMainDITC2 == null)
			{
				// The cast picks the string-taking constructor overload for a null argument.
				// ChildElements starts as an empty collection so the span can be appended below.
				_fdsMainDIFSP2GenTblMainDITTrMainDITR1TdMainDITC2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell((string)null)
				{
					Controller = this,
					Id = @"fdsMainDIFSP2Gen_tblMainDIT_trMainDITR1_tdMainDITC2",
					CssClass = @"InfoField",
					ParentElement = _fdsMainDIFSP2GenTblMainDITTrMainDITR1,
					ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(2),
					ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>(),
				};
				// The cell is assigned before this call because the value span copies this cell
				// field into its own ParentElement when it is created.
				InitializeDocumentInformationDescriptionValueElement();
				_fdsMainDIFSP2GenTblMainDITTrMainDITR1TdMainDITC2.ChildElements.Add(_spnDocumentInformationDescriptionValue);
				// Assigns a new wrapper holding 2, the same width set in the initializer, so the
				// cell spans two columns either way.
				_fdsMainDIFSP2GenTblMainDITTrMainDITR1TdMainDITC2.ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(2);
			}
		}
		/// <summary>
		///     Called during InitializeElementTree to create the Text for DescriptionColumnValue.
		/// </summary>
		public virtual void InitializeDocumentInformationDescriptionValueElement()
		{
			// Guarded like the others, so Model is read only on the first call. A later change to
			// Model.DocumentInformationDescription does not reset Text here, though ValueNode
			// still reads the current wrapper.
			if (_spnDocumentInformationDescriptionValue == null)
			{
				// ValueNode is a delegate, so it returns whatever wrapper Model holds when it is
				// invoked, not the one present at construction.
				_spnDocumentInformationDescriptionValue = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan((string)null)
				{
					Controller = this,
					Id = @"spnDocumentInformationDescriptionValue",
					ValueNode = () => { return Model.DocumentInformationDescription; },
					ParentElement = _fdsMainDIFSP2GenTblMainDITTrMainDITR1TdMainDITC2,
				};
				// Text gets the model wrapper itself when it has a value and null otherwise, so an
				// unset description leaves the span without text. HasValue is read directly, so
				// Model.DocumentInformationDescription must be non-null at this point.
				_spnDocumentInformationDescriptionValue.Text = Model.DocumentInformationDescription.HasValue ? Model.DocumentInformationDescription : (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>)null;
				{
					// Applies the same substitution handling as the label spans, this time to the
					// model wrapper when it is a format wrapper.
					if (_spnDocumentInformationDescriptionValue.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
					{
						var substitutions = new List<object>();
						var stringFormatText = (_spnDocumentInformationDescriptionValue.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
						foreach (var variable in stringFormatText.Values)
						{
							substitutions.Add(new { JSTransformation = string.Empty, Value = variable.HasValue ? variable.Value : string.Empty });
						}
						_spnDocumentInformationDescriptionValue.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(substitutions);
					}
				}
				// Only a non-null, enabled model value gets a node identifier. A disabled value
				// keeps whatever NodeId it already had.
				if (!object.ReferenceEquals(Model.DocumentInformationDescription, null) && Model.DocumentInformationDescription.IsEnabled)
				{
					// The identifier is built from the model wrapper and named after this span's
					// Id, which ties the model value to this element by name.
					var idnode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.DocumentInformationDescription);
					idnode.Name = @"spnDocumentInformationDescriptionValue";
					// The identifier is stored on the model wrapper, so the model holds the link
					// back to the span, not the span itself.
					Model.DocumentInformationDescription.NodeId = idnode;
				}
			}
		}
		#endregion
		#region InitializeIFSP2GenIT1R2Element
		/// <summary>
		///     Called during InitializeElementTree to create the HtmlTableRow for RowTwo.
		/// </summary>
		public virtual void InitializeMainDIFSP2GenMainDITMainDITR2Element()
		{
			// Second row, attached to the table field, holding the file name label cell followed
			// by its value cell.
			if (_fdsMainDIFSP2GenTblMainDITTrMainDITR2 == null)
			{
				// Cells starts empty and is filled by the two initialize-then-add pairs below.
				_fdsMainDIFSP2GenTblMainDITTrMainDITR2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow((string)null)
				{
					Controller = this,
					Id = @"fdsMainDIFSP2Gen_tblMainDIT_trMainDITR2",
					ParentElement = _fdsMainDIFSP2GenTblMainDIT,
					Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection()
				};
				// Each initializer runs before its Add so the cell field is not null when it is
				// added. The pairs run in order, so the label cell comes before the value cell in
				// the row.
				InitializeMainDIFSP2GenMainDITMainDITR2MainDITC3Element();
				_fdsMainDIFSP2GenTblMainDITTrMainDITR2.Cells.Add(_fdsMainDIFSP2GenTblMainDITTrMainDITR2TdMainDITC3);
				InitializeMainDIFSP2GenMainDITMainDITR2MainDITC4Element();
				_fdsMainDIFSP2GenTblMainDITTrMainDITR2.Cells.Add(_fdsMainDIFSP2GenTblMainDITTrMainDITR2TdMainDITC4);
			}
		}
		#endregion
		#region InitializeIFSP2GenIT2R1TdCOLUMN37Element
		/// <summary>
		///     Called during InitializeElementTree to create the HtmlTableCell for NameColumn.
		/// </summary>
		public virtual void InitializeMainDIFSP2GenMainDITMainDITR2MainDITC3Element()
		{
			// Label cell for the file name, styled InfoLabel Bold and given no ColumnSpan, unlike
			// the two-column value cells.
			if (_fdsMainDIFSP2GenTblMainDITTrMainDITR2TdMainDITC3 == null)
			{
				_fdsMainDIFSP2GenTblMainDITTrMainDITR2TdMainDITC3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell((string)null)
				{
					Controller = this,
					Id = @"fdsMainDIFSP2Gen_tblMainDIT_trMainDITR2_tdMainDITC3",
					CssClass = @"InfoLabel Bold",
					ParentElement = _fdsMainDIFSP2GenTblMainDITTrMainDITR2,
					ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>(),
				};
				// Creates the label span with this cell as its parent, then adds it as the cell's
				// only child.
				InitializeDocumentInformationNameElement();
				_fdsMainDIFSP2GenTblMainDITTrMainDITR2TdMainDITC3.ChildElements.Add(_spnDocumentInformationName);
			}
		}
		/// <summary>
		///     Called during InitializeElementTree to create the Label for NameColumn.
		/// </summary>
		public virtual void InitializeDocumentInformationNameElement()
		{
			if (_spnDocumentInformationName == null)
			{
				// "File Name:" serves as help text, title and visible text alike. The dotted
				// string passed to the constructor is different from Id and is used as given.
				var labelValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("File Name:");
				_spnDocumentInformationName = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("CommonLibrary.Signaturedetail.SignatureDetail.spnDocumentInformationName")
				{
					Controller = this,
					Id = @"spnDocumentInformationName",
					ParentElement = _fdsMainDIFSP2GenTblMainDITTrMainDITR2TdMainDITC3,
					HelpText = labelValue,
					Title = labelValue,
					Text = labelValue,
				};
				{
					// No attribute is written for this label unless its wrapper is a format
					// wrapper.
					if (_spnDocumentInformationName.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
					{
						var substitutions = new List<object>();
						var stringFormatText = (_spnDocumentInformationName.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
						foreach (var variable in stringFormatText.Values)
						{
							substitutions.Add(new { JSTransformation = string.Empty, Value = variable.HasValue ? variable.Value : string.Empty });
						}
						_spnDocumentInformationName.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(substitutions);
					}
				}
			}
		}
		#endregion
		#region InitializeIFSP2GenIT2R1TdCOLUMN38Element
		/// <summary>
		///     Called during InitializeElementTree to create the HtmlTableCell for NameColumnValue.
		/// </summary>
		public virtual void InitializeMainDIFSP2GenMainDITMainDITR2MainDITC4Element()
		{
			// Value cell for the file name, spanning two columns like the description value cell.
			if (_fdsMainDIFSP2GenTblMainDITTrMainDITR2TdMainDITC4 == null)
			{
				_fdsMainDIFSP2GenTblMainDITTrMainDITR2TdMainDITC4 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell((string)null)
				{
					Controller = this,
					Id = @"fdsMainDIFSP2Gen_tblMainDIT_trMainDITR2_tdMainDITC4",
					CssClass = @"InfoField",
					ParentElement = _fdsMainDIFSP2GenTblMainDITTrMainDITR2,
					ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(2),
					ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>(),
				};
				// Same order as the description value cell: the cell exists first, then the span
				// picks it up as its parent and is appended.
				InitializeDocumentInformationNameValueElement();
				_fdsMainDIFSP2GenTblMainDITTrMainDITR2TdMainDITC4.ChildElements.Add(_spnDocumentInformationNameValue);
				_fdsMainDIFSP2GenTblMainDITTrMainDITR2TdMainDITC4.ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(2);
			}
		}
		/// <summary>
		///     Called during InitializeElementTree to create the Text for NameColumnValue.
		/// </summary>
		public virtual void InitializeDocumentInformationNameValueElement()
		{
			// Created once. Later calls keep the first Text and NodeId even if
			// Model.DocumentInformationName is replaced.
			if (_spnDocumentInformationNameValue == null)
			{
				_spnDocumentInformationNameValue = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan((string)null)
				{
					Controller = this,
					Id = @"spnDocumentInformationNameValue",
					ValueNode = () => { return Model.DocumentInformationName; },
					ParentElement = _fdsMainDIFSP2GenTblMainDITTrMainDITR2TdMainDITC4,
				};
				// Text is the name wrapper when it has a value and null otherwise. As with the
				// description, the wrapper must be non-null here.
				_spnDocumentInformationNameValue.Text = Model.DocumentInformationName.HasValue ? Model.DocumentInformationName : (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>)null;
				{
					if (_spnDocumentInformationNameValue.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
					{
						var substitutions = new List<object>();
						var stringFormatText = (_spnDocumentInformationNameValue.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
						foreach (var variable in stringFormatText.Values)
						{
							substitutions.Add(new { JSTransformation = string.Empty, Value = variable.HasValue ? variable.Value : string.Empty });
						}
						_spnDocumentInformationNameValue.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(substitutions);
					}
				}
				// Registers the name "spnDocumentInformationNameValue" on the name wrapper only
				// when that wrapper is present and enabled.
				if (!object.ReferenceEquals(Model.DocumentInformationName, null) && Model.DocumentInformationName.IsEnabled)
				{
					var idnode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.DocumentInformationName);
					idnode.Name = @"spnDocumentInformationNameValue";
					Model.DocumentInformationName.NodeId = idnode;
				}
			}
		}
		#endregion
		#region InitializeIFSP2GenIT3R1Element
		/// <summary>
		///     Called during InitializeElementTree to create the HtmlTableRow for RowThree.
		/// </summary>
		public virtual void InitializeMainDIFSP2GenMainDITMainDITR3Element()
		{
			// Third row, also parented on the table, holding the hash label cell and the hash
			// value cell in that order.
			if (_fdsMainDIFSP2GenTblMainDITTrMainDITR3 == null)
			{
				_fdsMainDIFSP2GenTblMainDITTrMainDITR3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow((string)null)
				{
					Controller = this,
					Id = @"fdsMainDIFSP2Gen_tblMainDIT_trMainDITR3",
					ParentElement = _fdsMainDIFSP2GenTblMainDIT,
					Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection()
				};
				// The label cell is added first and the value cell second, which sets their column
				// order in the row.
				InitializeMainDIFSP2GenMainDITMainDITR3MainDITC5Element();
				_fdsMainDIFSP2GenTblMainDITTrMainDITR3.Cells.Add(_fdsMainDIFSP2GenTblMainDITTrMainDITR3TdMainDITC5);
				InitializeMainDIFSP2GenMainDITMainDITR3MainDITC6Element();
				_fdsMainDIFSP2GenTblMainDITTrMainDITR3.Cells.Add(_fdsMainDIFSP2GenTblMainDITTrMainDITR3TdMainDITC6);
			}
		}
		#endregion
		#region InitializeIFSP2GenIT4R1TdCOLUMN39Element
		/// <summary>
		///     Called during InitializeElementTree to create the HtmlTableCell for HashColumn.
		/// </summary>
		public virtual void InitializeMainDIFSP2GenMainDITMainDITR3MainDITC5Element()
		{
			// Label cell for the hash, styled like the name label cell and holding one span.
			if (_fdsMainDIFSP2GenTblMainDITTrMainDITR3TdMainDITC5 == null)
			{
				_fdsMainDIFSP2GenTblMainDITTrMainDITR3TdMainDITC5 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell((string)null)
				{
					Controller = this,
					Id = @"fdsMainDIFSP2Gen_tblMainDIT_trMainDITR3_tdMainDITC5",
					CssClass = @"InfoLabel Bold",
					ParentElement = _fdsMainDIFSP2GenTblMainDITTrMainDITR3,
					ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>(),
				};
				// The label span is created with this cell as its parent before it is added as the
				// cell's child.
				InitializeDocumentInformationHashElement();
				_fdsMainDIFSP2GenTblMainDITTrMainDITR3TdMainDITC5.ChildElements.Add(_spnDocumentInformationHash);
			}
		}
		/// <summary>
		///     Called during InitializeElementTree to create the Label for HashColumn.
		/// </summary>
		public virtual void InitializeDocumentInformationHashElement()
		{
			// Guarded by the null check like every other span, so the label is built once per
			// controller instance.
			if (_spnDocumentInformationHash == null)
			{
				// The label text is fixed and does not depend on Model or on the hash value shown
				// beside it.
				var labelValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("File Hash (MD5):");
				_spnDocumentInformationHash = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("CommonLibrary.Signaturedetail.SignatureDetail.spnDocumentInformationHash")
				{
					Controller = this,
					Id = @"spnDocumentInformationHash",
					ParentElement = _fdsMainDIFSP2GenTblMainDITTrMainDITR3TdMainDITC5,
					HelpText = labelValue,
					Title = labelValue,
					Text = labelValue,
				};
				{
					// Writes data-sentencevalues only for a format wrapper, with the same entry
					// shape as the other spans.
					if (_spnDocumentInformationHash.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
					{
						var substitutions = new List<object>();
						var stringFormatText = (_spnDocumentInformationHash.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
						foreach (var variable in stringFormatText.Values)
						{
							substitutions.Add(new { JSTransformation = string.Empty, Value = variable.HasValue ? variable.Value : string.Empty });
						}
						_spnDocumentInformationHash.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(substitutions);
					}
				}
			}
		}
		#endregion
		#region InitializeIFSP2GenIT4R1TdCOLUMN40Element
		/// <summary>
		///     Called during InitializeElementTree to create the HtmlTableCell for HashColumnValue.
		/// </summary>
		public virtual void InitializeMainDIFSP2GenMainDITMainDITR3MainDITC6Element()
		{
			// Value cell for the hash, two columns wide, with one child span added below.
			if (_fdsMainDIFSP2GenTblMainDITTrMainDITR3TdMainDITC6 == null)
			{
				_fdsMainDIFSP2GenTblMainDITTrMainDITR3TdMainDITC6 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell((string)null)
				{
					Controller = this,
					Id = @"fdsMainDIFSP2Gen_tblMainDIT_trMainDITR3_tdMainDITC6",
					CssClass = @"InfoField",
					ParentElement = _fdsMainDIFSP2GenTblMainDITTrMainDITR3,
					ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(2),
					ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>(),
				};
				// Called after this cell is assigned, so that initializer can see the cell in its
				// field. The span it leaves in _spnDocumentInformationHashValue is then appended
				// as the cell's child.
				InitializeDocumentInformationHashValueElement();
				_fdsMainDIFSP2GenTblMainDITTrMainDITR3TdMainDITC6.ChildElements.Add(_spnDocumentInformationHashValue);
				// Applies the same two-column setting as the other value cells, leaving the span
				// at 2.
				_fdsMainDIFSP2GenTblMainDITTrMainDITR3TdMainDITC6.ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(2);
			}
		}
		#endregion
		#endregion
	}
}
