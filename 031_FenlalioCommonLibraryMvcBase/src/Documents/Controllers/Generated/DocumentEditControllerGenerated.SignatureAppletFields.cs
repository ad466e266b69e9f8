/*
 * Builds the hidden signing area of the document edit view and, separately, one community
 * signature-detail content zone per signature grid row. The table row initializer creates the row,
 * then calls the cell initializer, which calls the div initializer, which creates eight hidden
 * fields and appends them in a fixed order. Each initializer builds its element only while its
 * backing field is null, so a repeat call keeps the existing element and its children. Three
 * hidden fields bind to model nodes and give those nodes identifiers; two carry ajax postback
 * triggers for UploadSignature and GetPDFHash.
 */
using System;
using System.Collections.Generic;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Extensions;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated
{
	public abstract partial class DocumentEditControllerGenerated : Fenlalio.CommonLibrary.MvcBase.Controllers.AlneDexMVCControllerBase<Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentEditModel>
	{
/// <summary>
/// Returns a new zone on every call and stores it in no field, so the caller must attach it. The
/// row index goes into the Id, so row 2 yields
/// "grdSignaturesGrid_tdFileDetail_tblTableSignature_2_trRow1_tdCell1_ctzSignatureCommunity", and
/// item.Value.Id is passed as signatureId.
/// </summary>
public virtual MVCViewContentZone InitializeSignaturesGridFileDetailTableSignatureRow1Cell1SignatureCommunityElement(MVCViewElement parent, Fenlalio.CommonLibrary.MvcBase.Documents.Models.SignatureModelValueNode item, int rowIdxSignaturesGrid)
{
	// Visibility is a delegate that reads Model.InCommunity when invoked, not when the zone is
	// built. A missing outer value, a null inner value or false all make the zone hidden.
	MVCViewContentZone _ctzSignatureCommunity = new MVCViewContentZone(null)
	{
		Controller = this,
		Id = string.Format("grdSignaturesGrid_tdFileDetail_tblTableSignature_{0}_trRow1_tdCell1_ctzSignatureCommunity", rowIdxSignaturesGrid),
		IsVisible = new DelegateValueWrapper<bool?>(() => { return Model.InCommunity.HasValue && Object.Equals(Model.InCommunity.Value.Value, true); }),
		ParentElement = parent,
		Mode = ContentZoneModeEnum.Action,
		MVCInstance = "CommonLibrary.Signaturedetail.SignatureDetail",
		ActionName = "GetSignatureDetailFullForCommunity",
		Arguments = new MVCViewArgumentCollection( 
			new MVCViewArgument
			{
				Name = "signatureId",
				Value = item.Value.Id
			},
			new MVCViewArgument
			{
				Name = "is4Community",
				Value = new BooleanValueWrapper(true)
			},
			new MVCViewArgument
			{
				Name = "processCodeBuyer",
				Value = Model.ProcessCodeBuyer
			},
			new MVCViewArgument
			{
				Name = "processCodeSupplier",
				Value = Model.ProcessCodeSupplier
			},
			new MVCViewArgument
			{
				Name = "currentLanguage",
				Value = new StringValueWrapper(UserContext.CurrentUserContext.CurrentLanguage)
			},
			new MVCViewArgument
			{
				Name = "currentCulture",
				Value = new StringValueWrapper(UserContext.CurrentUserContext.CultureCode)
			}
		),
	};
	
	// Runs once the zone is fully configured, with a key that pairs the SignatureDetail instance
	// with the ActionName set above.
	GetServiceActionConfiguration(new List<string>(){ 
		"SignatureDetail.GetSignatureDetailFullForCommunity"}, _ctzSignatureCommunity);
	return _ctzSignatureCommunity;
}

		 /// <summary>
		 /// ParentElement reads the table field as it stands at this call, so the table should
		 /// already exist or the row's parent stays null.
		 /// </summary>
		 public virtual void InitializeCTC1DocumentSignatureFieldSetDocumentSignatureTableRow1Element()
		{
			if (this._tdCTC1FdsDocumentSignatureFieldSetTblDocumentSignatureTableTrRow1 == null)
			{
				this._tdCTC1FdsDocumentSignatureFieldSetTblDocumentSignatureTableTrRow1 = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = "tdCTC1_fdsDocumentSignatureFieldSet_tblDocumentSignatureTable_trRow1",
					ParentElement = this._tdCTC1FdsDocumentSignatureFieldSetTblDocumentSignatureTable,
				};
				// The collection must exist before the cell is added below.
				this._tdCTC1FdsDocumentSignatureFieldSetTblDocumentSignatureTableTrRow1.Cells = new MVCViewTableCellCollection();
				
				// The row field is assigned before this call because the cell takes the row field
				// as its ParentElement.
				this.InitializeCTC1DocumentSignatureFieldSetDocumentSignatureTableRow1Cell1Element();
				
				this._tdCTC1FdsDocumentSignatureFieldSetTblDocumentSignatureTableTrRow1.Cells.Add(this._tdCTC1FdsDocumentSignatureFieldSetTblDocumentSignatureTableTrRow1TdCell1);
		}}

		 /// <summary>
		 /// Creates a cell spanning 3 columns that holds only the signature div.
		 /// </summary>
		 public virtual void InitializeCTC1DocumentSignatureFieldSetDocumentSignatureTableRow1Cell1Element()
		{
			if (this._tdCTC1FdsDocumentSignatureFieldSetTblDocumentSignatureTableTrRow1TdCell1 == null)
			{
				this._tdCTC1FdsDocumentSignatureFieldSetTblDocumentSignatureTableTrRow1TdCell1 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "tdCTC1_fdsDocumentSignatureFieldSet_tblDocumentSignatureTable_trRow1_tdCell1",
					ParentElement = this._tdCTC1FdsDocumentSignatureFieldSetTblDocumentSignatureTableTrRow1,
					ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(3),
				};
				this._tdCTC1FdsDocumentSignatureFieldSetTblDocumentSignatureTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				// The cell field is already set here, and the div initializer uses it as the div's
				// parent.
				this.InitializeSignatureElement();
				
				this._tdCTC1FdsDocumentSignatureFieldSetTblDocumentSignatureTableTrRow1TdCell1.ChildElements.Add(this._divSignature);
				// ColumnSpan ends as 3 whether or not this assignment runs, since the initializer
				// above already set it.
				this._tdCTC1FdsDocumentSignatureFieldSetTblDocumentSignatureTableTrRow1TdCell1.ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(3);
		}}

		 public virtual void InitializeSignatureElement()
		{
			if (this._divSignature == null)
			{
				// Container for all signing hidden fields; CssClass "DisplayNone" is applied to
				// it.
				this._divSignature = new MVCViewDiv(null)
				{
					Controller = this,
					Id = "divSignature",
					CssClass = "DisplayNone",
					ParentElement = this._tdCTC1FdsDocumentSignatureFieldSetTblDocumentSignatureTableTrRow1TdCell1,
				};
				// The Add calls below fix child order: applet init data, date, input, output, file
				// name, upload button, chain, PDF hash button.
				this._divSignature.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				// Each child initializer reads _divSignature for its parent, which is why the div
				// is assigned first. A child that already exists is not rebuilt but is still added
				// here.
				this.InitializeAppletInitDataElement();
				
				this._divSignature.ChildElements.Add(this._hdnAppletInitData);
				this.InitializeSignatureDateElement();
				
				this._divSignature.ChildElements.Add(this._hdnSignatureDate);
				this.InitializeSignatureInputElement();
				
				this._divSignature.ChildElements.Add(this._hdnSignatureInput);
				this.InitializeSignatureOutputElement();
				
				this._divSignature.ChildElements.Add(this._hdnSignatureOutput);
				this.InitializeFileNameToSignElement();
				
				this._divSignature.ChildElements.Add(this._hdnFileNameToSign);
				this.InitializeUploadButtonElement();
				
				this._divSignature.ChildElements.Add(this._hdnUploadButton);
				this.InitializeSignatureChainElement();
				
				this._divSignature.ChildElements.Add(this._hdnSignatureChain);
				this.InitializeGetPDFHashButtonElement();
				
				this._divSignature.ChildElements.Add(this._hdnGetPDFHashButton);
		}}

		/// <summary>
		/// AppletInitData
		/// </summary>
		 public virtual void InitializeAppletInitDataElement()
		{
			if (this._hdnAppletInitData == null)
			{
				// Value holds the node present at build time, while ValueNode is a lambda
				// returning whatever Model.AppletInitData is when it runs.
				this._hdnAppletInitData = new MVCViewHidden(null)
				{
					Controller = this,
					Id = "hdnAppletInitData",
					Name = "hdnAppletInitData",
					ValueNode = () => this.Model.AppletInitData,
					ParentElement = this._divSignature,
					Value = this.Model.AppletInitData,
				};
				// The identifier is set only for a non-null, enabled node; a null node skips this
				// with no exception. The identifier's name equals the hidden field's Name.
				if (!object.ReferenceEquals(this.Model.AppletInitData, null) && this.Model.AppletInitData.IsEnabled)
				{
					MVCViewElementNodeIdentifier _newNodeIdAppletInitData = new MVCViewElementNodeIdentifier(this.Model.AppletInitData);
					_newNodeIdAppletInitData.Name = "hdnAppletInitData";
					this.Model.AppletInitData.NodeId = _newNodeIdAppletInitData;
				}
		}}


		/// <summary>
		/// SignatureDate
		/// </summary>
		 public virtual void InitializeSignatureDateElement()
		{
			if (this._hdnSignatureDate == null)
			{
				// Same binding as the applet init data field, using Model.SignatureDate.
				this._hdnSignatureDate = new MVCViewHidden(null)
				{
					Controller = this,
					Id = "hdnSignatureDate",
					Name = "hdnSignatureDate",
					ValueNode = () => this.Model.SignatureDate,
					ParentElement = this._divSignature,
					Value = this.Model.SignatureDate,
				};
				// Disabled or null date nodes get no identifier.
				if (!object.ReferenceEquals(this.Model.SignatureDate, null) && this.Model.SignatureDate.IsEnabled)
				{
					MVCViewElementNodeIdentifier _newNodeIdSignatureDate = new MVCViewElementNodeIdentifier(this.Model.SignatureDate);
					_newNodeIdSignatureDate.Name = "hdnSignatureDate";
					this.Model.SignatureDate.NodeId = _newNodeIdSignatureDate;
				}
		}}


		/// <summary>
		/// SignatureInput
		/// </summary>
		 public virtual void InitializeSignatureInputElement()
		{
			if (this._hdnSignatureInput == null)
			{
				// Bound to no model node and given no initial value.
				this._hdnSignatureInput = new MVCViewHidden(null)
				{
					Controller = this,
					Id = "hdnSignatureInput",
					Name = "hdnSignatureInput",
					ParentElement = this._divSignature,
				};
		}}


		/// <summary>
		/// SignatureOutput
		/// </summary>
		 public virtual void InitializeSignatureOutputElement()
		{
			if (this._hdnSignatureOutput == null)
			{
				// Like the input field, it has no model binding here.
				this._hdnSignatureOutput = new MVCViewHidden(null)
				{
					Controller = this,
					Id = "hdnSignatureOutput",
					Name = "hdnSignatureOutput",
					ParentElement = this._divSignature,
				};
		}}


		/// <summary>
		/// FileNameToSign
		/// </summary>
		 public virtual void InitializeFileNameToSignElement()
		{
			if (this._hdnFileNameToSign == null)
			{
				// Carries no value or model binding when built.
				this._hdnFileNameToSign = new MVCViewHidden(null)
				{
					Controller = this,
					Id = "hdnFileNameToSign",
					Name = "hdnFileNameToSign",
					ParentElement = this._divSignature,
				};
		}}


		/// <summary>
		/// UploadButton
		/// </summary>
		 public virtual void InitializeUploadButtonElement()
		{
			if (this._hdnUploadButton == null)
			{
				// A hidden field used as a postback hook rather than a visible button.
				this._hdnUploadButton = new MVCViewHidden(null)
				{
					Controller = this,
					Id = "hdnUploadButton",
					Name = "hdnUploadButton",
					ParentElement = this._divSignature,
				};
				
				// Posts to UploadSignature on this controller's area and controller by ajax,
				// submitting the form and blocking it while the request runs.
				this._hdnUploadButton.OnClick.Add(new MVCViewElementPostBackTrigger
				{
					AreaName = this.AreaName,
					ControllerName = this.ControllerName,
					BypassFormSubmit = false,
					ActionName = "UploadSignature",
					UseAjax = true,
					BlockForm = true,
				});
				// Pairs the DocumentEdit.UploadSignature key with the trigger just attached.
				GetServiceActionConfiguration(new List<string>(){ 
					"DocumentEdit.UploadSignature"}, _hdnUploadButton);
		}}


		/// <summary>
		/// SignatureChain
		/// </summary>
		 public virtual void InitializeSignatureChainElement()
		{
			if (this._hdnSignatureChain == null)
			{
				// The field is named hdnSignatureChain but binds to Model.CertificateChain.
				this._hdnSignatureChain = new MVCViewHidden(null)
				{
					Controller = this,
					Id = "hdnSignatureChain",
					Name = "hdnSignatureChain",
					ValueNode = () => this.Model.CertificateChain,
					ParentElement = this._divSignature,
					Value = this.Model.CertificateChain,
				};
				// The identifier takes the field's name hdnSignatureChain, not the model
				// property's name.
				if (!object.ReferenceEquals(this.Model.CertificateChain, null) && this.Model.CertificateChain.IsEnabled)
				{
					MVCViewElementNodeIdentifier _newNodeIdCertificateChain = new MVCViewElementNodeIdentifier(this.Model.CertificateChain);
					_newNodeIdCertificateChain.Name = "hdnSignatureChain";
					this.Model.CertificateChain.NodeId = _newNodeIdCertificateChain;
				}
		}}


		/// <summary>
		/// GetPDFHashButton
		/// </summary>
		 public virtual void InitializeGetPDFHashButtonElement()
		{
			if (this._hdnGetPDFHashButton == null)
			{
				this._hdnGetPDFHashButton = new MVCViewHidden(null)
				{
					Controller = this,
					Id = "hdnGetPDFHashButton",
					Name = "hdnGetPDFHashButton",
					ParentElement = this._divSignature,
				};
				
				// Posts to GetPDFHash by ajax and submits the form; unlike the upload trigger,
				// BlockForm is false.
				this._hdnGetPDFHashButton.OnClick.Add(new MVCViewElementPostBackTrigger
				{
					AreaName = this.AreaName,
					ControllerName = this.ControllerName,
					BypassFormSubmit = false,
					ActionName = "GetPDFHash",
					UseAjax = true,
					BlockForm = false,
				});
				// Pairs the DocumentEdit.GetPDFHash key with this hidden field, matching the
				// trigger's ActionName.
				GetServiceActionConfiguration(new List<string>(){ 
					"DocumentEdit.GetPDFHash"}, _hdnGetPDFHashButton);
		}}

	}
}
