/*
 * Builds, on first use, the part of the document uploader form's view tree that shows the total
 * file count, the total size and the start of the single-file upload table. Each Initialize method
 * checks its backing field for null. If it is null, the method creates the element with this
 * controller, a fixed Id and the existing parent field as ParentElement. Container methods then
 * call their children's initializers and add the fields those fill to ChildElements or Cells. A
 * child reads its parent's field at creation, so each container assigns its own field before
 * calling child initializers. The value spans read TotalFilesValue and TotalSizeValue from the
 * model, while the label spans carry fixed text.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Validation;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcBase.Controllers;

using Fenlalio.CommonLibrary.MvcBase.Documents.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated
{
	public abstract partial class DocumentUploaderControllerGenerated : AlneDexMVCControllerBase< DocumentUploaderModel >
	{

		#region Methods
		
		/// <summary>
		/// Creates the cell that holds the total files label and its value span. The label is added
		/// first, so it precedes the value in ChildElements. Because of the null guard, the
		/// children are created and added only once, when the cell itself is first created.
		/// </summary>
		public virtual void InitializeMainFormMainTableMainR1MainC1MainTMainR2MainC2UploadMultiMUR3MUC4Element()
		{
			if( _frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblMultiTrMUR3TdMUC4 == null )
			{
				_frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblMultiTrMUR3TdMUC4 =
					new
						MVCViewTableCell
						(null)
					{
						Controller = this,
						Id = "frmMainForm_tblMainTable_trMainR1_tdMainC1_tblMainT_trMainR2_tdMainC2_fdsUpload_tblMulti_trMUR3_tdMUC4",
						ParentElement =
							_frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblMultiTrMUR3
					};
				_frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblMultiTrMUR3TdMUC4.ChildElements =
					new MVCViewElementCollection<MVCViewElement>();
				// InitializeTotalFilesGenElement takes this cell's field as its ParentElement, so
				// it must run after the cell has been assigned above; otherwise the label's
				// ParentElement would be null.
				InitializeTotalFilesGenElement();
				_frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblMultiTrMUR3TdMUC4.ChildElements
					.Add(_spnTotalFilesGen);
			InitializeTotalFilesValueElement();
			_frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblMultiTrMUR3TdMUC4.ChildElements
						.Add(_spnTotalFilesValue);
			}	
		}
		/// <summary>
		/// Creates the fixed "Total Files:" label span, passing a dotted name to the constructor.
		/// An existing span is left untouched, so its ParentElement keeps whatever cell existed
		/// when it was first made.
		/// </summary>
		public virtual void InitializeTotalFilesGenElement()
		{
			if( _spnTotalFilesGen == null )
			{
				var
					lSpnTotalFilesGenHelpTextStringValueWrapper =
						new
							StringValueWrapper
							( "Total Files:" );
				// One StringValueWrapper instance serves as HelpText, Title and Text, so all three
				// refer to the same object.
				_spnTotalFilesGen =
					new
						MVCViewSpan
						( "CommonLibrary.Documents.DocumentUploader.spnTotalFilesGen" )
					{
						Controller = this,
						Id = "spnTotalFilesGen",
						ParentElement =
							_frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblMultiTrMUR3TdMUC4,
						HelpText = lSpnTotalFilesGenHelpTextStringValueWrapper,
						Title = lSpnTotalFilesGenHelpTextStringValueWrapper,
						Text  = lSpnTotalFilesGenHelpTextStringValueWrapper
					};
				// Only a StringFormatValueWrapper text gets sentence values. Each entry in its
				// Values becomes an object with an empty Key and either the value or an empty
				// string when unset. The list is then serialized into the data-sentencevalues
				// attribute. Example: Values holding one set and one unset value yields two
				// entries, the second with Value equal to an empty string.
				if( _spnTotalFilesGen.Text is StringFormatValueWrapper )
				{
					var
						lSpnTotalFilesGenSentenceValues =
							new
								List< object >();
					foreach( var lValue in ( _spnTotalFilesGen.Text as StringFormatValueWrapper ).Values )
					{
						lSpnTotalFilesGenSentenceValues.Add
							(
								new
									{
										Key = string.Empty,
										Value = lValue.HasValue ? lValue.Value : string.Empty
									}
							);
					}
					_spnTotalFilesGen.Attributes[ "data-sentencevalues" ] = lSpnTotalFilesGenSentenceValues.SerializeToHtmlAttribute();
				}
			}
		}
		/// <summary>
		/// Creates the span that shows the model's total files value. ValueNode is a lambda, so
		/// Model.TotalFilesValue is read each time the lambda is invoked, while Text is assigned
		/// once here from the value the model holds now.
		/// </summary>
		public virtual void InitializeTotalFilesValueElement()
		{
			if( _spnTotalFilesValue == null )
			{
				var
					lSpnTotalFilesValueH =
						new
							MVCViewSpan
							()
						{
							Controller = this,
							Id = "spnTotalFilesValue",
							ValueNode = () => Model.TotalFilesValue,
							ParentElement =
								_frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblMultiTrMUR3TdMUC4
						};
				// The span is built in a local first, so the field stays null until the object
				// initializer has finished.
				_spnTotalFilesValue = lSpnTotalFilesValueH;
				_spnTotalFilesValue.Text =
					Model.TotalFilesValue.HasValue ? Model.TotalFilesValue : null; if( _spnTotalFilesValue.Text is StringFormatValueWrapper )
				{
					var
						lSpnTotalFilesValueSentenceValues =
							new
								List< object >();
					// Same conversion as for the label span: each value becomes an entry with an
					// empty Key, and unset values become empty strings.
					foreach( var lValue in ( _spnTotalFilesValue.Text as StringFormatValueWrapper ).Values )
					{
						lSpnTotalFilesValueSentenceValues.Add
							(
								new
									{
										Key = string.Empty,
										Value = lValue.HasValue ? lValue.Value : string.Empty
									}
							);
					}
					_spnTotalFilesValue.Attributes[ "data-sentencevalues" ] = lSpnTotalFilesValueSentenceValues.SerializeToHtmlAttribute();
				}
				// The property gets a node identifier only when it is non-null and enabled. The
				// identifier is built from the property itself and named like the span's Id, so it
				// ties the model node to this element. A disabled property keeps whatever NodeId
				// it had before.
				if( !object.ReferenceEquals( Model.TotalFilesValue, null ) && Model.TotalFilesValue.IsEnabled )
				{
					var
						lSpnTotalFilesValueInputNodeIdentifier =
							new
								MVCViewElementNodeIdentifier( Model.TotalFilesValue )
							{
								Name = "spnTotalFilesValue"
							};
					Model.TotalFilesValue.NodeId = lSpnTotalFilesValueInputNodeIdentifier;
				}
			}
		}
		/// <summary>
		/// Creates the cell for the total size label and value, following the same order as the
		/// total files cell: assign the cell, create its collection, then add the label before the
		/// value.
		/// </summary>
		public virtual void InitializeMainFormMainTableMainR1MainC1MainTMainR2MainC2UploadMultiMUR3MUC5Element()
		{
			if( _frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblMultiTrMUR3TdMUC5 == null )
			{
				_frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblMultiTrMUR3TdMUC5 =
					new
						MVCViewTableCell
						(null)
					{
						Controller = this,
						Id = "frmMainForm_tblMainTable_trMainR1_tdMainC1_tblMainT_trMainR2_tdMainC2_fdsUpload_tblMulti_trMUR3_tdMUC5",
						ParentElement =
							_frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblMultiTrMUR3
					};
				_frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblMultiTrMUR3TdMUC5.ChildElements =
					new MVCViewElementCollection<MVCViewElement>();
				// Must follow the assignment above, because the size label reads this cell's field
				// as its parent.
				InitializeTotalSizeGenElement();
				_frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblMultiTrMUR3TdMUC5.ChildElements
					.Add(_spnTotalSizeGen);
			InitializeTotalSizeValueElement();
			_frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblMultiTrMUR3TdMUC5.ChildElements
						.Add(_spnTotalSizeValue);
			}	
		}
		/// <summary>
		/// Creates the fixed "Total Size:" label span. As with the files label, one wrapper
		/// instance backs HelpText, Title and Text.
		/// </summary>
		public virtual void InitializeTotalSizeGenElement()
		{
			if( _spnTotalSizeGen == null )
			{
				var
					lSpnTotalSizeGenHelpTextStringValueWrapper =
						new
							StringValueWrapper
							( "Total Size:" );
				_spnTotalSizeGen =
					new
						MVCViewSpan
						( "CommonLibrary.Documents.DocumentUploader.spnTotalSizeGen" )
					{
						Controller = this,
						Id = "spnTotalSizeGen",
						ParentElement =
							_frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblMultiTrMUR3TdMUC5,
						HelpText = lSpnTotalSizeGenHelpTextStringValueWrapper,
						Title = lSpnTotalSizeGenHelpTextStringValueWrapper,
						Text  = lSpnTotalSizeGenHelpTextStringValueWrapper
					};
				// Serializes sentence values into data-sentencevalues only when the text is a
				// StringFormatValueWrapper, using an empty Key for each entry.
				if( _spnTotalSizeGen.Text is StringFormatValueWrapper )
				{
					var
						lSpnTotalSizeGenSentenceValues =
							new
								List< object >();
					foreach( var lValue in ( _spnTotalSizeGen.Text as StringFormatValueWrapper ).Values )
					{
						lSpnTotalSizeGenSentenceValues.Add
							(
								new
									{
										Key = string.Empty,
										Value = lValue.HasValue ? lValue.Value : string.Empty
									}
							);
					}
					_spnTotalSizeGen.Attributes[ "data-sentencevalues" ] = lSpnTotalSizeGenSentenceValues.SerializeToHtmlAttribute();
				}
			}
		}
		/// <summary>
		/// Creates the span bound to Model.TotalSizeValue through a ValueNode lambda, which reads
		/// the property at invocation rather than at creation.
		/// </summary>
		public virtual void InitializeTotalSizeValueElement()
		{
			if( _spnTotalSizeValue == null )
			{
				var
					lSpnTotalSizeValueH =
						new
							MVCViewSpan
							()
						{
							Controller = this,
							Id = "spnTotalSizeValue",
							ValueNode = () => Model.TotalSizeValue,
							ParentElement =
								_frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblMultiTrMUR3TdMUC5
						};
				_spnTotalSizeValue = lSpnTotalSizeValueH;
				_spnTotalSizeValue.Text =
					Model.TotalSizeValue.HasValue ? Model.TotalSizeValue : null; if( _spnTotalSizeValue.Text is StringFormatValueWrapper )
				{
					var
						lSpnTotalSizeValueSentenceValues =
							new
								List< object >();
					// Unset values are written as empty strings so every entry in the attribute
					// has a Value.
					foreach( var lValue in ( _spnTotalSizeValue.Text as StringFormatValueWrapper ).Values )
					{
						lSpnTotalSizeValueSentenceValues.Add
							(
								new
									{
										Key = string.Empty,
										Value = lValue.HasValue ? lValue.Value : string.Empty
									}
							);
					}
					_spnTotalSizeValue.Attributes[ "data-sentencevalues" ] = lSpnTotalSizeValueSentenceValues.SerializeToHtmlAttribute();
				}
				// Links the model property to this span through a node identifier named
				// "spnTotalSizeValue", only when the property is present and enabled.
				if( !object.ReferenceEquals( Model.TotalSizeValue, null ) && Model.TotalSizeValue.IsEnabled )
				{
					var
						lSpnTotalSizeValueInputNodeIdentifier =
							new
								MVCViewElementNodeIdentifier( Model.TotalSizeValue )
							{
								Name = "spnTotalSizeValue"
							};
					Model.TotalSizeValue.NodeId = lSpnTotalSizeValueInputNodeIdentifier;
				}
			}
		}
		/// <summary>
		/// Creates the single-upload table with CSS class Form. Its five rows are added in a fixed
		/// order, SUR1, DCRow, SUR2, SUR3, SUC4, and that order is the order of ChildElements.
		/// </summary>
		public virtual void InitializeMainFormMainTableMainR1MainC1MainTMainR2MainC2UploadSUElement()
		{
			if( _frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSU == null )
			{
				_frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSU =
					new
						MVCViewTable
						(null)
					{
						// The IsVisible delegate reads Model.CurrentPerspective when invoked, not
						// when the table is created. It yields true for SingleFileUploader or
						// SingleInclude and false for any other perspective; for example,
						// SingleInclude gives true.
						Controller = this,
						Id = "frmMainForm_tblMainTable_trMainR1_tdMainC1_tblMainT_trMainR2_tdMainC2_fdsUpload_tblSU",
						CssClass = "Form",
						IsVisible =
							new
								DelegateValueWrapper<bool?>
								( () => new bool?( Equals( Model.CurrentPerspective , DocumentUploaderPerspectiveEnum.SingleFileUploader ) || Equals( Model.CurrentPerspective , DocumentUploaderPerspectiveEnum.SingleInclude ) ) ),
						ParentElement =
							_frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUpload
					};
				_frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSU.ChildElements =
					new MVCViewElementCollection<MVCViewElement>();
				// Each row initializer runs before its field is added, so the row exists and
				// points back to this table as ParentElement.
				InitializeMainFormMainTableMainR1MainC1MainTMainR2MainC2UploadSUSUR1Element();
				_frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSU.ChildElements
					.Add(_frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSUTrSUR1);
				InitializeMainFormMainTableMainR1MainC1MainTMainR2MainC2UploadSUDCRowElement();
				_frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSU.ChildElements
					.Add(_frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSUTrDCRow);
				InitializeMainFormMainTableMainR1MainC1MainTMainR2MainC2UploadSUSUR2Element();
				_frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSU.ChildElements
					.Add(_frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSUTrSUR2);
				InitializeMainFormMainTableMainR1MainC1MainTMainR2MainC2UploadSUSUR3Element();
				_frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSU.ChildElements
					.Add(_frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSUTrSUR3);
				InitializeMainFormMainTableMainR1MainC1MainTMainR2MainC2UploadSUSUC4Element();
				_frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSU.ChildElements
					.Add(_frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSUTrSUC4);
			
			}	
		}
		/// <summary>
		/// Creates the first single-upload row. Unlike the other containers, it fills Cells, an
		/// MVCViewTableCellCollection, adding cells SUC1, SUC2 and SUC3 in that order.
		/// </summary>
		public virtual void InitializeMainFormMainTableMainR1MainC1MainTMainR2MainC2UploadSUSUR1Element()
		{
			if( _frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSUTrSUR1 == null )
			{
				_frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSUTrSUR1 =
					new
						MVCViewTableRow
						(null)
					{
						Controller = this,
						Id = "frmMainForm_tblMainTable_trMainR1_tdMainC1_tblMainT_trMainR2_tdMainC2_fdsUpload_tblSU_trSUR1",
						ParentElement =
							_frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSU
					};
				_frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSUTrSUR1.Cells =
					new MVCViewTableCellCollection();
					// The cell initializers read this row's field as their parent, so the row must
					// be assigned before these calls.
					InitializeMainFormMainTableMainR1MainC1MainTMainR2MainC2UploadSUSUR1SUC1Element();
				_frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSUTrSUR1.Cells
					.Add(_frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSUTrSUR1TdSUC1);
				InitializeMainFormMainTableMainR1MainC1MainTMainR2MainC2UploadSUSUR1SUC2Element();
				_frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSUTrSUR1.Cells
					.Add(_frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSUTrSUR1TdSUC2);
				InitializeMainFormMainTableMainR1MainC1MainTMainR2MainC2UploadSUSUR1SUC3Element();
				_frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSUTrSUR1.Cells
					.Add(_frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSUTrSUR1TdSUC3);
			
			}	
		}
		/// <summary>
		/// Creates the first cell of that row with CSS class Label. It holds the select-file label
		/// that InitializeSelectFileGenElement places in _lblSelectFileGen, which is then added as
		/// its only child.
		/// </summary>
		public virtual void InitializeMainFormMainTableMainR1MainC1MainTMainR2MainC2UploadSUSUR1SUC1Element()
		{
			if( _frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSUTrSUR1TdSUC1 == null )
			{
				_frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSUTrSUR1TdSUC1 =
					new
						MVCViewTableCell
						(null)
					{
						Controller = this,
						Id = "frmMainForm_tblMainTable_trMainR1_tdMainC1_tblMainT_trMainR2_tdMainC2_fdsUpload_tblSU_trSUR1_tdSUC1",
						CssClass = "Label",
						ParentElement =
							_frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSUTrSUR1
					};
				_frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSUTrSUR1TdSUC1.ChildElements =
					new MVCViewElementCollection<MVCViewElement>();
			InitializeSelectFileGenElement();
			_frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSUTrSUR1TdSUC1.ChildElements
						.Add(_lblSelectFileGen);
			}	
		}
		#endregion

	}
}
