/*
 * Builds, on demand, the view element tree for a signature detail screen: a "Signature Detail"
 * fieldset holding a text area bound to the model's signature information and a download button,
 * plus a table row holding a "Digital Certificate Information" fieldset with six rows. Each
 * Initialize method checks its backing field for null, creates the element with Controller set to
 * this and ParentElement read from its parent's field, then calls its children's initializers and
 * adds the resulting fields to its own collection. Because the calls run top-down, one call on a
 * top element builds its whole subtree. Calling a child initializer directly before its parent
 * exists would leave that child's ParentElement null.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using MVCViewTableCell = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Signaturedetail.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Signaturedetail.Controllers.Generated
{
    public abstract partial class SignatureDetailControllerGenerated : AlneDexMVCControllerBase<SignatureDetailModel>
    {
        		#region InitializeGraphicalElements

		/// <summary>
		/// Creates all sub elements for the current element and add it to the controller
		/// </summary>

		public virtual void InitializeSignatureDetailElement()
		{
			// The null check makes the method idempotent. A second call returns without rebuilding
			// and without adding the cell to Cells again.
			if (_trSignatureDetail == null)
			{
				// ParentElement takes the current value of _fdsMainSIFSP2GenTblMainSIT, so that
				// table should be built before this row.
				_trSignatureDetail = new MVCViewTableRow { Controller = this, Id = "trSignatureDetail", ParentElement = _fdsMainSIFSP2GenTblMainSIT };
				_trSignatureDetail.Cells = new MVCViewTableCellCollection();
				// The child initializer must run before the Add below; otherwise the field being
				// added would still be null.
				InitializeSignatureDetailSDC1Element();
				
				_trSignatureDetail.Cells.Add(_trSignatureDetailTdSDC1);
			}
		}

		/// <summary>
		/// Creates all sub elements for the current element and add it to the controller
		/// </summary>

		public virtual void InitializeSignatureDetailSDC1Element()
		{
			if (_trSignatureDetailTdSDC1 == null)
			{
				// ColumnSpan 3 lets this single cell stretch across a three-column layout.
				_trSignatureDetailTdSDC1 = new MVCViewTableCell { Controller = this, Id = "trSignatureDetail_tdSDC1", ParentElement = _trSignatureDetail, ColumnSpan = new IntValueWrapper(3) };
				_trSignatureDetailTdSDC1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// This builds the fieldset, which in turn builds its table, rows, text area and
				// button, before the fieldset is attached here.
				InitializeSDFSP2GenElement();
				
				_trSignatureDetailTdSDC1.ChildElements.Add(_fdsSDFSP2Gen);
				_trSignatureDetailTdSDC1.ColumnSpan = new IntValueWrapper(3);
			}
		}

		/// <summary>
		/// Creates all sub elements for the current element and add it to the controller
		/// </summary>

		public virtual void InitializeSDFSP2GenElement()
		{
			if (_fdsSDFSP2Gen == null)
			{
				// The same wrapper instance is assigned to HelpText, Title and Legend, so all
				// three show the text "Signature Detail".
				StringValueWrapper titleOrHelpText = new StringValueWrapper("Signature Detail");
				// The constructor key and SentenceCode share the same prefix; SentenceCode adds
				// the ".ScreenElementHelpText" suffix for the help text entry.
				_fdsSDFSP2Gen = new MVCViewFieldSet("CommonLibrary.Signaturedetail.SignatureDetail.fdsSDFSP2Gen") { Controller = this, Id = "fdsSDFSP2Gen", ParentElement = _trSignatureDetailTdSDC1, HelpText = titleOrHelpText, Title = titleOrHelpText, Legend = titleOrHelpText, SentenceCode = "CommonLibrary.Signaturedetail.SignatureDetail.fdsSDFSP2Gen.ScreenElementHelpText" };
				_fdsSDFSP2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeSDFSP2GenSDTElement();
				
				_fdsSDFSP2Gen.ChildElements.Add(_fdsSDFSP2GenTblSDT);
			}
		}

		/// <summary>
		/// Creates all sub elements for the current element and add it to the controller
		/// </summary>

		public virtual void InitializeSDFSP2GenSDTElement()
		{
			if (_fdsSDFSP2GenTblSDT == null)
			{
				// The table gets the "Content" CSS class and owns two rows, built and added below.
				_fdsSDFSP2GenTblSDT = new MVCViewTable { Controller = this, Id = "fdsSDFSP2Gen_tblSDT", CssClass = "Content", ParentElement = _fdsSDFSP2Gen };
				_fdsSDFSP2GenTblSDT.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Rows are added in order R1 then R2, so the text area row comes before the
				// download button row in ChildElements.
				InitializeSDFSP2GenSDTSDTR1Element();
				
				_fdsSDFSP2GenTblSDT.ChildElements.Add(_fdsSDFSP2GenTblSDTTrSDTR1);
				InitializeSDFSP2GenSDTSDTR2Element();
				
				_fdsSDFSP2GenTblSDT.ChildElements.Add(_fdsSDFSP2GenTblSDTTrSDTR2);
			}
		}

		/// <summary>
		/// Creates all sub elements for the current element and add it to the controller
		/// </summary>

		public virtual void InitializeSDFSP2GenSDTSDTR1Element()
		{
			if (_fdsSDFSP2GenTblSDTTrSDTR1 == null)
			{
				_fdsSDFSP2GenTblSDTTrSDTR1 = new MVCViewTableRow { Controller = this, Id = "fdsSDFSP2Gen_tblSDT_trSDTR1", ParentElement = _fdsSDFSP2GenTblSDT };
				_fdsSDFSP2GenTblSDTTrSDTR1.Cells = new MVCViewTableCellCollection();
				InitializeSDFSP2GenSDTSDTR1SDTC1Element();
				
				_fdsSDFSP2GenTblSDTTrSDTR1.Cells.Add(_fdsSDFSP2GenTblSDTTrSDTR1TdSDTC1);
			}
		}

		/// <summary>
		/// Creates all sub elements for the current element and add it to the controller
		/// </summary>

		public virtual void InitializeSDFSP2GenSDTSDTR1SDTC1Element()
		{
			if (_fdsSDFSP2GenTblSDTTrSDTR1TdSDTC1 == null)
			{
				// The "InfoTextArea" CSS class marks the cell that holds the signature information
				// text.
				_fdsSDFSP2GenTblSDTTrSDTR1TdSDTC1 = new MVCViewTableCell { Controller = this, Id = "fdsSDFSP2Gen_tblSDT_trSDTR1_tdSDTC1", CssClass = "InfoTextArea", ParentElement = _fdsSDFSP2GenTblSDTTrSDTR1 };
				_fdsSDFSP2GenTblSDTTrSDTR1TdSDTC1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Building the text area here also assigns the model node its NodeId when that
				// node is enabled.
				InitializeSignatureInformationDetailElement();
				
				_fdsSDFSP2GenTblSDTTrSDTR1TdSDTC1.ChildElements.Add(_txaSignatureInformationDetail);
			}
		}

		/// <summary>
		/// Creates all sub elements for the current element and add it to the controller
		/// </summary>

		public virtual void InitializeSignatureInformationDetailElement()
		{
			if (_txaSignatureInformationDetail == null)
			{
				StringValueWrapper titleOrHelpText = new StringValueWrapper(string.Empty);
				// ValueNode is a lambda that reads Model.SignatureInformationDetail each time it
				// runs, while Value captures the object present at construction. If the model
				// property is replaced later, the two can differ. The text area is 56 columns wide
				// and 5 rows high.
				_txaSignatureInformationDetail = new MVCViewTextArea("CommonLibrary.Signaturedetail.SignatureDetail.txaSignatureInformationDetail") { Controller = this, Id = "txaSignatureInformationDetail", Name = "txaSignatureInformationDetail", ValueNode = () => Model.SignatureInformationDetail, ParentElement = _fdsSDFSP2GenTblSDTTrSDTR1TdSDTC1, HelpText = titleOrHelpText, Title = titleOrHelpText, Value = Model.SignatureInformationDetail, Cols = new ShortValueWrapper((short)56), Rows = new ShortValueWrapper((short)5) };
				// The reference check guards the IsEnabled read against a null model node. Only an
				// enabled node gets a NodeId, whose Name matches the text area's Name.
				if (!ReferenceEquals(Model.SignatureInformationDetail, null) && Model.SignatureInformationDetail.IsEnabled)
				{
					MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(Model.SignatureInformationDetail) { Name = "txaSignatureInformationDetail" };
					Model.SignatureInformationDetail.NodeId = nodeIdentifier;
				}
			}
		}

		/// <summary>
		/// Creates all sub elements for the current element and add it to the controller
		/// </summary>

		public virtual void InitializeSDFSP2GenSDTSDTR2Element()
		{
			if (_fdsSDFSP2GenTblSDTTrSDTR2 == null)
			{
				_fdsSDFSP2GenTblSDTTrSDTR2 = new MVCViewTableRow { Controller = this, Id = "fdsSDFSP2Gen_tblSDT_trSDTR2", ParentElement = _fdsSDFSP2GenTblSDT };
				_fdsSDFSP2GenTblSDTTrSDTR2.Cells = new MVCViewTableCellCollection();
				InitializeSDFSP2GenSDTSDTR2SDTC2Element();
				
				_fdsSDFSP2GenTblSDTTrSDTR2.Cells.Add(_fdsSDFSP2GenTblSDTTrSDTR2TdSDTC2);
			}
		}

		/// <summary>
		/// Creates all sub elements for the current element and add it to the controller
		/// </summary>

		public virtual void InitializeSDFSP2GenSDTSDTR2SDTC2Element()
		{
			if (_fdsSDFSP2GenTblSDTTrSDTR2TdSDTC2 == null)
			{
				// The "InfoDownloadButton" CSS class marks the cell holding the download button.
				_fdsSDFSP2GenTblSDTTrSDTR2TdSDTC2 = new MVCViewTableCell { Controller = this, Id = "fdsSDFSP2Gen_tblSDT_trSDTR2_tdSDTC2", CssClass = "InfoDownloadButton", ParentElement = _fdsSDFSP2GenTblSDTTrSDTR2 };
				_fdsSDFSP2GenTblSDTTrSDTR2TdSDTC2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeDownloadSignatureElement();
				
				_fdsSDFSP2GenTblSDTTrSDTR2TdSDTC2.ChildElements.Add(_btnDownloadSignature);
			}
		}

		/// <summary>
		/// Creates all sub elements for the current element and add it to the controller
		/// </summary>

		public virtual void InitializeDownloadSignatureElement()
		{
			if (_btnDownloadSignature == null)
			{
				StringValueWrapper titleOrHelpText = new StringValueWrapper("Download Signature");
				_btnDownloadSignature = new MVCViewButton("CommonLibrary.Signaturedetail.SignatureDetail.btnDownloadSignature") { Controller = this, Id = "btnDownloadSignature", ParentElement = _fdsSDFSP2GenTblSDTTrSDTR2TdSDTC2, HelpText = titleOrHelpText, Title = titleOrHelpText, Text = titleOrHelpText };
				// The branch runs only when the button text is a StringFormatValueWrapper. Its
				// format values are then serialized into the data-sentencevalues HTML attribute.
				if (_btnDownloadSignature.Text is StringFormatValueWrapper)
				{
					List<object> values = new List<object>();
					var castedText = _btnDownloadSignature.Text as StringFormatValueWrapper;
					foreach(var item in castedText.Values)
					{
						// Each value becomes an object with an empty key. A value without HasValue
						// becomes an empty string. For example, values [x, no value] serialize as
						// [{key:"",value:x},{key:"",value:""}].
						values.Add(new { key = "", value = (item.HasValue == true ? item.Value : string.Empty) });
					}
					_btnDownloadSignature.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
				}
				// A click posts back to the DownloadSignature action of this controller's area and
				// controller. The post is not Ajax, the form is submitted (BypassFormSubmit
				// false), and BlockForm is true.
				_btnDownloadSignature.OnClick.Add(new MVCViewElementPostBackTrigger { AreaName = AreaName, ControllerName = ControllerName, BypassFormSubmit = false, ActionName = "DownloadSignature", UseAjax = false, BlockForm = true});
					// This passes the button to GetServiceActionConfiguration under the
					// "SignatureDetail.DownloadSignature" service action key.
					GetServiceActionConfiguration(new string[] { "SignatureDetail.DownloadSignature" }, _btnDownloadSignature);
			}
		}

		/// <summary>
		/// Creates all sub elements for the current element and add it to the controller
		/// </summary>

		public virtual void InitializeMainMainR4Element()
		{
			if (_tblMainTrMainR4 == null)
			{
				// IsVisible is a delegate, so visibility is worked out from
				// Model.CurrentPerspective whenever it is read, not once at build time. The row
				// shows only when the perspective equals FullReport. The static Equals returns
				// false rather than throwing when CurrentPerspective is null.
				_tblMainTrMainR4 = new MVCViewTableRow { Controller = this, Id = "tblMain_trMainR4", IsVisible = new DelegateValueWrapper<bool?>(() => Equals(Model.CurrentPerspective, SignatureDetailPerspectiveEnum.FullReport)), ParentElement = _tblMain };
				_tblMainTrMainR4.Cells = new MVCViewTableCellCollection();
				InitializeMainMainR4MainC4Element();
				
				_tblMainTrMainR4.Cells.Add(_tblMainTrMainR4TdMainC4);
			}
		}

		/// <summary>
		/// Creates all sub elements for the current element and add it to the controller
		/// </summary>

		public virtual void InitializeMainMainR4MainC4Element()
		{
			if (_tblMainTrMainR4TdMainC4 == null)
			{
				// This cell holds only the certificate fieldset and has no CSS class or column
				// span.
				_tblMainTrMainR4TdMainC4 = new MVCViewTableCell { Controller = this, Id = "tblMain_trMainR4_tdMainC4", ParentElement = _tblMainTrMainR4 };
				_tblMainTrMainR4TdMainC4.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The certificate fieldset is built before being added, so the Add below receives
				// a non-null element.
				InitializeMainDCIFSP2GenElement();
				
				_tblMainTrMainR4TdMainC4.ChildElements.Add(_fdsMainDCIFSP2Gen);
			}
		}

		/// <summary>
		/// Creates all sub elements for the current element and add it to the controller
		/// </summary>

		public virtual void InitializeMainDCIFSP2GenElement()
		{
			if (_fdsMainDCIFSP2Gen == null)
			{
				// As in the signature fieldset, a single wrapper supplies the help text, title and
				// legend "Digital Certificate Information".
				StringValueWrapper titleOrHelpText = new StringValueWrapper("Digital Certificate Information");
				_fdsMainDCIFSP2Gen = new MVCViewFieldSet("CommonLibrary.Signaturedetail.SignatureDetail.fdsMainDCIFSP2Gen") { Controller = this, Id = "fdsMainDCIFSP2Gen", ParentElement = _tblMainTrMainR4TdMainC4, HelpText = titleOrHelpText, Title = titleOrHelpText, Legend = titleOrHelpText, SentenceCode = "CommonLibrary.Signaturedetail.SignatureDetail.fdsMainDCIFSP2Gen.ScreenElementHelpText" };
				_fdsMainDCIFSP2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMainDCIFSP2GenMainDCITElement();
				
				_fdsMainDCIFSP2Gen.ChildElements.Add(_fdsMainDCIFSP2GenTblMainDCIT);
			}
		}

		/// <summary>
		/// Creates all sub elements for the current element and add it to the controller
		/// </summary>

		public virtual void InitializeMainDCIFSP2GenMainDCITElement()
		{
			if (_fdsMainDCIFSP2GenTblMainDCIT == null)
			{
				// The certificate table reuses the "Content" CSS class of the signature detail
				// table.
				_fdsMainDCIFSP2GenTblMainDCIT = new MVCViewTable { Controller = this, Id = "fdsMainDCIFSP2Gen_tblMainDCIT", CssClass = "Content", ParentElement = _fdsMainDCIFSP2Gen };
				_fdsMainDCIFSP2GenTblMainDCIT.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Six rows are built and added strictly in order R1 to R6. Each initializer runs
				// just before its Add, and that order is the order of ChildElements.
				InitializeMainDCIFSP2GenMainDCITMainDCITR1Element();
				
				_fdsMainDCIFSP2GenTblMainDCIT.ChildElements.Add(_fdsMainDCIFSP2GenTblMainDCITTrMainDCITR1);
				InitializeMainDCIFSP2GenMainDCITMainDCITR2Element();
				
				_fdsMainDCIFSP2GenTblMainDCIT.ChildElements.Add(_fdsMainDCIFSP2GenTblMainDCITTrMainDCITR2);
				InitializeMainDCIFSP2GenMainDCITMainDCITR3Element();
				
				_fdsMainDCIFSP2GenTblMainDCIT.ChildElements.Add(_fdsMainDCIFSP2GenTblMainDCITTrMainDCITR3);
				InitializeMainDCIFSP2GenMainDCITMainDCITR4Element();
				
				_fdsMainDCIFSP2GenTblMainDCIT.ChildElements.Add(_fdsMainDCIFSP2GenTblMainDCITTrMainDCITR4);
				InitializeMainDCIFSP2GenMainDCITMainDCITR5Element();
				
				_fdsMainDCIFSP2GenTblMainDCIT.ChildElements.Add(_fdsMainDCIFSP2GenTblMainDCITTrMainDCITR5);
				InitializeMainDCIFSP2GenMainDCITMainDCITR6Element();
				
				_fdsMainDCIFSP2GenTblMainDCIT.ChildElements.Add(_fdsMainDCIFSP2GenTblMainDCITTrMainDCITR6);
			}
		}
        
        #endregion InitializeGraphicalElements
    }
}
