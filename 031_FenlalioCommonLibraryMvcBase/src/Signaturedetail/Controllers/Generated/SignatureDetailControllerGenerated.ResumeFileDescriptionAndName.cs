/*
 * Lazily builds part of a view-element tree for a signature detail page: a table whose first two
 * rows pair a caption cell with a value cell for a document's description and name. Each
 * Initialize method creates its element only while its field is null and sets Controller, Id and
 * ParentElement. It then calls its children's initializers and adds each child in turn. A parent
 * field is assigned before its children are initialized, because each child reads that field as
 * its ParentElement when it is constructed. Value labels are bound to model nodes, and enabled
 * nodes get an identifier naming the label that shows them.
 */
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Web;
using System.Web.Mvc;
using System.Web.Mvc.Async;
using System.Web.Mvc.Html;
using System.Web.Routing;

using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.CertificateValidator.Client;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using System.ServiceModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.Archive.Client;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.DocumentsManager;

using Fenlalio.CommonLibrary.MvcBase.Signaturedetail.Models;


namespace Fenlalio.CommonLibrary.MvcBase.Signaturedetail.Controllers.Generated
{
	public abstract partial class SignatureDetailControllerGenerated : AlneDexMVCControllerBase<SignatureDetailModel>
	{
		/// <summary>
		/// Creates the table under _fdsRFS with seven rows, added in the order R1 to R5, RSPR1, R6.
		/// Once the field is set, further calls change nothing.
		/// </summary>
		public virtual void InitializeRFSRFSTElement()
		{
			if(_fdsRFSTblRFST==null)
			{
				// ParentElement copies _fdsRFS as it stands now, so _fdsRFS has to be assigned
				// before this runs for the table to have a parent.
				_fdsRFSTblRFST=new MVCViewTable(null){Controller=this,Id="fdsRFS_tblRFST",CssClass="Content",ParentElement=_fdsRFS,};
				_fdsRFSTblRFST.ChildElements=new MVCViewElementCollection<MVCViewElement>();
				// Each initializer has to run before its Add; otherwise Add would receive a field
				// that is still null. The order of the Add calls sets the order of rows in
				// ChildElements.
				InitializeRFSRFSTRFSR1Element();
				_fdsRFSTblRFST.ChildElements.Add(_fdsRFSTblRFSTTrRFSR1);
				InitializeRFSRFSTRFSR2Element();
				_fdsRFSTblRFST.ChildElements.Add(_fdsRFSTblRFSTTrRFSR2);
				InitializeRFSRFSTRFSR3Element();
				_fdsRFSTblRFST.ChildElements.Add(_fdsRFSTblRFSTTrRFSR3);
				InitializeRFSRFSTRFSR4Element();
				_fdsRFSTblRFST.ChildElements.Add(_fdsRFSTblRFSTTrRFSR4);
				InitializeRFSRFSTRFSR5Element();
				_fdsRFSTblRFST.ChildElements.Add(_fdsRFSTblRFSTTrRFSR5);
				InitializeRFSRFSTRFSRSPR1Element();
				_fdsRFSTblRFST.ChildElements.Add(_fdsRFSTblRFSTTrRFSRSPR1);
				InitializeRFSRFSTRFSR6Element();
				_fdsRFSTblRFST.ChildElements.Add(_fdsRFSTblRFSTTrRFSR6);
			}
		}
		
		/// <summary>
		/// Row 1 holds the description caption cell C1, then the description value cell C2, in that
		/// order in Cells.
		/// </summary>
		public virtual void InitializeRFSRFSTRFSR1Element()
		{
			if(_fdsRFSTblRFSTTrRFSR1==null)
			{
				_fdsRFSTblRFSTTrRFSR1=new MVCViewTableRow(null){Controller=this,Id="fdsRFS_tblRFST_trRFSR1",ParentElement=_fdsRFSTblRFST,};
				_fdsRFSTblRFSTTrRFSR1.Cells=new MVCViewTableCellCollection();
				InitializeRFSRFSTRFSR1RFSC1Element();
				_fdsRFSTblRFSTTrRFSR1.Cells.Add(_fdsRFSTblRFSTTrRFSR1TdRFSC1);
				InitializeRFSRFSTRFSR1RFSC2Element();
				_fdsRFSTblRFSTTrRFSR1.Cells.Add(_fdsRFSTblRFSTTrRFSR1TdRFSC2);
			}
		}
		
		/// <summary>
		/// Caption cell with CSS classes "InfoLabel Bold"; its only child is the description
		/// caption label.
		/// </summary>
		public virtual void InitializeRFSRFSTRFSR1RFSC1Element()
		{
			if(_fdsRFSTblRFSTTrRFSR1TdRFSC1==null)
			{
				_fdsRFSTblRFSTTrRFSR1TdRFSC1=new MVCViewTableCell(null){Controller=this,Id="fdsRFS_tblRFST_trRFSR1_tdRFSC1",CssClass="InfoLabel Bold",ParentElement=_fdsRFSTblRFSTTrRFSR1,};
				_fdsRFSTblRFSTTrRFSR1TdRFSC1.ChildElements=new MVCViewElementCollection<MVCViewElement>();
				InitializeFileDescriptionGenElement();
				_fdsRFSTblRFSTTrRFSR1TdRFSC1.ChildElements.Add(_lblFileDescriptionGen);
			}
		}
		
		/// <summary>
		/// Builds the caption label only once. The string passed to the MVCViewLabel constructor is
		/// a dotted key, and the literal "File Description:" becomes the displayed text.
		/// </summary>
		public virtual void InitializeFileDescriptionGenElement()
		{
			if(_lblFileDescriptionGen==null)
			{
				var 
				fileDescriptionStrValueGen
				=
				new
				StringValueWrapper
				(
				"File Description:"
)
;
// One wrapper instance is shared by HelpText, Title and Text, so all three show the same caption.
var 
labelTextGen
 = 
fileDescriptionStrValueGen
;
_lblFileDescriptionGen=new MVCViewLabel("CommonLibrary.Signaturedetail.SignatureDetail.lblFileDescriptionGen"){Controller=this,Id="lblFileDescriptionGen",ParentElement=_fdsRFSTblRFSTTrRFSR1TdRFSC1,HelpText=labelTextGen,Title=labelTextGen,Text=labelTextGen,};
// The data-sentencevalues attribute is written only when Text is a StringFormatValueWrapper;
// otherwise the label has no such attribute.
if(_lblFileDescriptionGen.Text is StringFormatValueWrapper)
{
var valueExpressions = new System.Collections.Generic.List<object>();
var stringFormatValueWrapperGen = _lblFileDescriptionGen.Text as StringFormatValueWrapper;
foreach(var value in stringFormatValueWrapperGen.Values)
{
// Produces one entry per format value, with ValueExpression always empty and a missing value
// turned into an empty string. For example, values "3" and none give
// [{ValueExpression:"",Value:"3"},{ValueExpression:"",Value:""}].
valueExpressions.Add(new { ValueExpression = string.Empty, Value = value.HasValue?value.Value:string.Empty });
}
// The list is serialized through JsonHelper's HTML-attribute method, so the markup gets the values
// as JSON in data-sentencevalues.
_lblFileDescriptionGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(valueExpressions);
}
			}
		}
		
		/// <summary>
		/// Value cell with CSS class "InfoField", holding the label that shows the description.
		/// </summary>
		public virtual void InitializeRFSRFSTRFSR1RFSC2Element()
		{
			if(_fdsRFSTblRFSTTrRFSR1TdRFSC2==null)
			{
				_fdsRFSTblRFSTTrRFSR1TdRFSC2=new MVCViewTableCell(null){Controller=this,Id="fdsRFS_tblRFST_trRFSR1_tdRFSC2",CssClass="InfoField",ParentElement=_fdsRFSTblRFSTTrRFSR1,};
				_fdsRFSTblRFSTTrRFSR1TdRFSC2.ChildElements=new MVCViewElementCollection<MVCViewElement>();
				InitializeRFSRFSTRFSR1RFSC2ResumeFileDescriptionValueElement();
				_fdsRFSTblRFSTTrRFSR1TdRFSC2.ChildElements.Add(_fdsRFSTblRFSTTrRFSR1TdRFSC2LblResumeFileDescriptionValue);
			}
		}
		
		/// <summary>
		/// The value label gets two links to Model.DocumentInformationDescription. ValueNode is a
		/// lambda that reads the model each time it is invoked, while Text is set once here.
		/// </summary>
		public virtual void InitializeRFSRFSTRFSR1RFSC2ResumeFileDescriptionValueElement()
		{
			if(_fdsRFSTblRFSTTrRFSR1TdRFSC2LblResumeFileDescriptionValue==null)
			{
				_fdsRFSTblRFSTTrRFSR1TdRFSC2LblResumeFileDescriptionValue=new MVCViewLabel(null){Controller=this,Id="fdsRFS_tblRFST_trRFSR1_tdRFSC2_lblResumeFileDescriptionValue",ValueNode=()=>Model.DocumentInformationDescription,ParentElement=_fdsRFSTblRFSTTrRFSR1TdRFSC2,};
// Text is the node itself when the node has a value, and null otherwise, so an empty description
// leaves the label without text.
_fdsRFSTblRFSTTrRFSR1TdRFSC2LblResumeFileDescriptionValue.Text=Model.DocumentInformationDescription.HasValue?Model.DocumentInformationDescription:null;
if(_fdsRFSTblRFSTTrRFSR1TdRFSC2LblResumeFileDescriptionValue.Text is StringFormatValueWrapper)
{
var valueExpressions = new System.Collections.Generic.List<object>();
var stringFormatValueWrapperGen = _fdsRFSTblRFSTTrRFSR1TdRFSC2LblResumeFileDescriptionValue.Text as StringFormatValueWrapper;
foreach(var value in stringFormatValueWrapperGen.Values)
{
valueExpressions.Add(new { ValueExpression = string.Empty, Value = value.HasValue?value.Value:string.Empty });
}
_fdsRFSTblRFSTTrRFSR1TdRFSC2LblResumeFileDescriptionValue.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(valueExpressions);
}
				// Only a non-null, enabled node is given a NodeId. Its Name repeats this label's
				// Id, which links the model node back to the label that shows it.
				if(!object.ReferenceEquals(Model.DocumentInformationDescription,null) && Model.DocumentInformationDescription.IsEnabled)
				{
var nodeId = new MVCViewElementNodeIdentifier(Model.DocumentInformationDescription);
nodeId.Name = "fdsRFS_tblRFST_trRFSR1_tdRFSC2_lblResumeFileDescriptionValue";
Model.DocumentInformationDescription.NodeId = nodeId;
				}
			}
		}
		
		/// <summary>
		/// Row 2 follows the same pattern as row 1, with caption cell C3 and value cell C4 for the
		/// file name.
		/// </summary>
		public virtual void InitializeRFSRFSTRFSR2Element()
		{
			if(_fdsRFSTblRFSTTrRFSR2==null)
			{
				_fdsRFSTblRFSTTrRFSR2=new MVCViewTableRow(null){Controller=this,Id="fdsRFS_tblRFST_trRFSR2",ParentElement=_fdsRFSTblRFST,};
				_fdsRFSTblRFSTTrRFSR2.Cells=new MVCViewTableCellCollection();
				InitializeRFSRFSTRFSR2RFSC3Element();
				_fdsRFSTblRFSTTrRFSR2.Cells.Add(_fdsRFSTblRFSTTrRFSR2TdRFSC3);
				InitializeRFSRFSTRFSR2RFSC4Element();
				_fdsRFSTblRFSTTrRFSR2.Cells.Add(_fdsRFSTblRFSTTrRFSR2TdRFSC4);
			}
		}
		
		/// <summary>
		/// Caption cell for the file name, styled like C1.
		/// </summary>
		public virtual void InitializeRFSRFSTRFSR2RFSC3Element()
		{
			if(_fdsRFSTblRFSTTrRFSR2TdRFSC3==null)
			{
				_fdsRFSTblRFSTTrRFSR2TdRFSC3=new MVCViewTableCell(null){Controller=this,Id="fdsRFS_tblRFST_trRFSR2_tdRFSC3",CssClass="InfoLabel Bold",ParentElement=_fdsRFSTblRFSTTrRFSR2,};
				_fdsRFSTblRFSTTrRFSR2TdRFSC3.ChildElements=new MVCViewElementCollection<MVCViewElement>();
				InitializeFileNameGenElement();
				_fdsRFSTblRFSTTrRFSR2TdRFSC3.ChildElements.Add(_lblFileNameGen);
			}
		}
		
		/// <summary>
		/// Same construction as the description caption, with "File Name:" as the shared HelpText,
		/// Title and Text.
		/// </summary>
		public virtual void InitializeFileNameGenElement()
		{
			if(_lblFileNameGen==null)
			{
				var 
				fileNameStrValueGen
				=
				new
				StringValueWrapper
				(
				"File Name:"
)
;
var 
labelTextGen
 = 
fileNameStrValueGen
;
_lblFileNameGen=new MVCViewLabel("CommonLibrary.Signaturedetail.SignatureDetail.lblFileNameGen"){Controller=this,Id="lblFileNameGen",ParentElement=_fdsRFSTblRFSTTrRFSR2TdRFSC3,HelpText=labelTextGen,Title=labelTextGen,Text=labelTextGen,};
// Same StringFormatValueWrapper handling as the description caption. A missing value again becomes
// an empty string in the serialized list.
if(_lblFileNameGen.Text is StringFormatValueWrapper)
{
var valueExpressions = new System.Collections.Generic.List<object>();
var stringFormatValueWrapperGen = _lblFileNameGen.Text as StringFormatValueWrapper;
foreach(var value in stringFormatValueWrapperGen.Values)
{
valueExpressions.Add(new { ValueExpression = string.Empty, Value = value.HasValue?value.Value:string.Empty });
}
_lblFileNameGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(valueExpressions);
}
			}
		}
		
		/// <summary>
		/// Value cell for the file name, styled like C2.
		/// </summary>
		public virtual void InitializeRFSRFSTRFSR2RFSC4Element()
		{
			if(_fdsRFSTblRFSTTrRFSR2TdRFSC4==null)
			{
				_fdsRFSTblRFSTTrRFSR2TdRFSC4=new MVCViewTableCell(null){Controller=this,Id="fdsRFS_tblRFST_trRFSR2_tdRFSC4",CssClass="InfoField",ParentElement=_fdsRFSTblRFSTTrRFSR2,};
				_fdsRFSTblRFSTTrRFSR2TdRFSC4.ChildElements=new MVCViewElementCollection<MVCViewElement>();
				InitializeRFSRFSTRFSR2RFSC4ResumeFileNameValueElement();
				_fdsRFSTblRFSTTrRFSR2TdRFSC4.ChildElements.Add(_fdsRFSTblRFSTTrRFSR2TdRFSC4LblResumeFileNameValue);
			}
		}
		
		/// <summary>
		/// Binds the label to Model.DocumentInformationName. As with the description, ValueNode is
		/// read on demand, while Text takes the node now or null when it has no value.
		/// </summary>
		public virtual void InitializeRFSRFSTRFSR2RFSC4ResumeFileNameValueElement()
		{
			if(_fdsRFSTblRFSTTrRFSR2TdRFSC4LblResumeFileNameValue==null)
			{
				_fdsRFSTblRFSTTrRFSR2TdRFSC4LblResumeFileNameValue=new MVCViewLabel(null){Controller=this,Id="fdsRFS_tblRFST_trRFSR2_tdRFSC4_lblResumeFileNameValue",ValueNode=()=>Model.DocumentInformationName,ParentElement=_fdsRFSTblRFSTTrRFSR2TdRFSC4,};
_fdsRFSTblRFSTTrRFSR2TdRFSC4LblResumeFileNameValue.Text=Model.DocumentInformationName.HasValue?Model.DocumentInformationName:null;
if(_fdsRFSTblRFSTTrRFSR2TdRFSC4LblResumeFileNameValue.Text is StringFormatValueWrapper)
{
var valueExpressions = new System.Collections.Generic.List<object>();
var stringFormatValueWrapperGen = _fdsRFSTblRFSTTrRFSR2TdRFSC4LblResumeFileNameValue.Text as StringFormatValueWrapper;
foreach(var value in stringFormatValueWrapperGen.Values)
{
valueExpressions.Add(new { ValueExpression = string.Empty, Value = value.HasValue?value.Value:string.Empty });
}
_fdsRFSTblRFSTTrRFSR2TdRFSC4LblResumeFileNameValue.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(valueExpressions);
}
				// Again only an enabled, non-null name node gets a NodeId, and its Name equals
				// this label's Id.
				if(!object.ReferenceEquals(Model.DocumentInformationName,null) && Model.DocumentInformationName.IsEnabled)
				{
var nodeId = new MVCViewElementNodeIdentifier(Model.DocumentInformationName);
nodeId.Name = "fdsRFS_tblRFST_trRFSR2_tdRFSC4_lblResumeFileNameValue";
Model.DocumentInformationName.NodeId = nodeId;
				}
			}
		}
		
		/// <summary>
		/// Row 3 takes its two cells, C5 then C6, from their own initializers. It is created only
		/// while the field is null, and its parent is the table created above.
		/// </summary>
		public virtual void InitializeRFSRFSTRFSR3Element()
		{
			if(_fdsRFSTblRFSTTrRFSR3==null)
			{
				_fdsRFSTblRFSTTrRFSR3=new MVCViewTableRow(null){Controller=this,Id="fdsRFS_tblRFST_trRFSR3",ParentElement=_fdsRFSTblRFST,};
				_fdsRFSTblRFSTTrRFSR3.Cells=new MVCViewTableCellCollection();
				InitializeRFSRFSTRFSR3RFSC5Element();
				_fdsRFSTblRFSTTrRFSR3.Cells.Add(_fdsRFSTblRFSTTrRFSR3TdRFSC5);
				InitializeRFSRFSTRFSR3RFSC6Element();
				_fdsRFSTblRFSTTrRFSR3.Cells.Add(_fdsRFSTblRFSTTrRFSR3TdRFSC6);
			}
		}
	}
}
