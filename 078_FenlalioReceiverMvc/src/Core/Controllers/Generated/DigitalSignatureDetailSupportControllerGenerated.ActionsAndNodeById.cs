/*
 * Generated support-controller actions for a digital-signature detail view that shares the receipt
 * general-info display model. DownloadSignature, DownloadCertificate, DigitalSignatureDetailClose
 * and Index all run the same pipeline: a credits check, a before meta action, the overridable
 * Internal method, an after meta action, and a view credit only when the action succeeded. When
 * the credits check or the before meta action fails, a message is added, and the current view is
 * re-rendered for non-Ajax requests only. Ajax callers get an EmptyResult in that case. The
 * private NodeById getters map each model field to its node.
 */
using System;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.Receiver.Services.Contracts;
using Fenlalio.Receiver.Services.Implementation;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.Receiver.Entities;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts;
using System.Web.Routing;
using System.Web;

namespace Fenlalio.Receiver.Mvc.Core.Controllers.Generated
{
	public abstract partial class DigitalSignatureDetailSupportControllerGenerated : FenlalioReceiverSupportControllerBase<Fenlalio.Receiver.Mvc.Core.Models.FenlalioReceiverReceiptGeneralInfoDisplayModel>
	{
		/// <summary>
		/// Gives the tab-id list a fresh node with initialized children, so the tabs manager starts
		/// from an empty set.
		/// </summary>
		protected override void InitializeModelAttributes()
		{
			Model.TabsManagerAllTabIds.Value = new NodeBase<StringValueNode>();
			Model.TabsManagerAllTabIds.Value.InitializeChildNodes();
		}

public ActionResult DownloadSignature(FormCollection frmData) 
		{
			// Without model storage, the model is built here, before the form values are written
			// into its nodes.
			if(ModelStorageEnabled == false && Model == null)
			{
				InitializeModel(false);
			}
			UpdateValueNodes(frmData);
			DigitalSignatureDetailFormUpdateReferenceDataVersionNorm();
			// Stays an EmptyResult when a check fails during an Ajax request, so no view is
			// returned in that case.
			ActionResult result = new EmptyResult();
			// The credit check uses the support name plus the action, while the credit recorded on
			// success is prefixed with ScreenCode.
			if (HasCreditsToPerformAction("DigitalSignatureDetailSupport.DownloadSignature"))
			{
				if (ExecuteBeforeActionMetaAction("DownloadSignature"))
				{
					
					result = DownloadSignatureInternal(frmData);
					// The after meta action runs whatever the Internal call returned; only the
					// credit below depends on IsActionSuccesful.
					ExecuteAfterActionMetaAction("DownloadSignature");
					if (this.IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".DigitalSignatureDetailSupport.DownloadSignature", CONTROLLER_NAME, "FenlalioReceiver");
					}
				}
				else
				{
					this.AddExecuteBeforeActionFailedMessage("DownloadSignature");
					// For non-Ajax requests, the view is re-rendered with the message, and
					// elements are initialized first so the view has them.
					if (!Request.IsAjaxRequest())
					{
						this.InitializeElements();
						
						result = View(ViewName, Model);
					}
				}
			}
			else 
			{
				this.AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					this.InitializeElements();
					
					result = View(ViewName, Model);
				}
			}
			return (result);
		}
		
		/// <summary>
		/// Virtual default that re-renders the current view; derived controllers can override it to
		/// return another result.
		/// </summary>
		protected virtual ActionResult DownloadSignatureInternal(FormCollection frmData) 
		{
			this.InitializeElements();
			
			return (View(ViewName, Model));
		}
		
		

/// <summary>
/// Same pipeline as DownloadSignature, keyed on DownloadCertificate for credits, meta actions and
/// messages.
/// </summary>
public ActionResult DownloadCertificate(FormCollection frmData) 
		{
			if(ModelStorageEnabled == false && Model == null)
			{
				InitializeModel(false);
			}
			UpdateValueNodes(frmData);
			DigitalSignatureDetailFormUpdateReferenceDataVersionNorm();
			ActionResult result = new EmptyResult();
			if (HasCreditsToPerformAction("DigitalSignatureDetailSupport.DownloadCertificate"))
			{
				if (ExecuteBeforeActionMetaAction("DownloadCertificate"))
				{
					
					result = DownloadCertificateInternal(frmData);
					ExecuteAfterActionMetaAction("DownloadCertificate");
					if (this.IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".DigitalSignatureDetailSupport.DownloadCertificate", CONTROLLER_NAME, "FenlalioReceiver");
					}
				}
				else
				{
					this.AddExecuteBeforeActionFailedMessage("DownloadCertificate");
					if (!Request.IsAjaxRequest())
					{
						this.InitializeElements();
						
						result = View(ViewName, Model);
					}
				}
			}
			else 
			{
				this.AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					this.InitializeElements();
					
					result = View(ViewName, Model);
				}
			}
			return (result);
		}
		
		protected virtual ActionResult DownloadCertificateInternal(FormCollection frmData) 
		{
			this.InitializeElements();
			
			return (View(ViewName, Model));
		}
		

/// <summary>
/// Same pipeline again for closing the detail view; the default Internal method re-renders the view
/// rather than closing it.
/// </summary>
public ActionResult DigitalSignatureDetailClose(FormCollection frmData) 
		{
			if(ModelStorageEnabled == false && Model == null)
			{
				InitializeModel(false);
			}
			UpdateValueNodes(frmData);
			DigitalSignatureDetailFormUpdateReferenceDataVersionNorm();
			ActionResult result = new EmptyResult();
			if (HasCreditsToPerformAction("DigitalSignatureDetailSupport.DigitalSignatureDetailClose"))
			{
				if (ExecuteBeforeActionMetaAction("DigitalSignatureDetailClose"))
				{
					
					result = DigitalSignatureDetailCloseInternal(frmData);
					ExecuteAfterActionMetaAction("DigitalSignatureDetailClose");
					if (this.IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".DigitalSignatureDetailSupport.DigitalSignatureDetailClose", CONTROLLER_NAME, "FenlalioReceiver");
					}
				}
				else
				{
					this.AddExecuteBeforeActionFailedMessage("DigitalSignatureDetailClose");
					if (!Request.IsAjaxRequest())
					{
						this.InitializeElements();
						
						result = View(ViewName, Model);
					}
				}
			}
			else 
			{
				this.AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					this.InitializeElements();
					
					result = View(ViewName, Model);
				}
			}
			return (result);
		}
		
		protected virtual ActionResult DigitalSignatureDetailCloseInternal(FormCollection frmData) 
		{
			this.InitializeElements();
			
			return (View(ViewName, Model));
		}
		
		
		/// <summary>
		/// Empty hook, virtual so that a derived controller can map form fields into the model.
		/// </summary>
		public virtual void FillModelWithDigitalSignatureDetailFormFormData(FormCollection frmData)
		{
		
		
		}

		/// <summary>
		/// Empty, yet each form action calls it right after UpdateValueNodes.
		/// </summary>
		private void DigitalSignatureDetailFormUpdateReferenceDataVersionNorm()
		{
		}

		

		private void DigitalSignatureDetailFormExtensibleAttributesUpdate()
		{
			
		}

		[AcceptVerbs(HttpVerbs.Get)]
public ActionResult Index() 
		{
			// Index does not create a model; when none is stored, the modal is closed instead of
			// rendering a view.
			if(Model == null)
			{
				//Close the modal when there is no model
				return (CloseModal());
			}
		ActionResult result = new EmptyResult();
		if (HasCreditsToPerformAction("DigitalSignatureDetailSupport.Index"))
		{
			if (ExecuteBeforeActionMetaAction("Index"))
			{
				result = IndexInternal();
				ExecuteAfterActionMetaAction("Index");
				if (this.IsActionSuccesful())
				{
					CreditManagementHelper.CreditViewAction(this, ScreenCode + ".DigitalSignatureDetailSupport.Index", CONTROLLER_NAME, "FenlalioReceiver");
				}
			}
			else
			{
				this.AddExecuteBeforeActionFailedMessage("Index");
				if (!Request.IsAjaxRequest())
				{
					this.InitializeElements();
					
					result = View(ViewName, Model);
				}
			}
		}
		else 
		{
			this.AddCreditsInsufficientMessage();
			if (!Request.IsAjaxRequest())
			{
				this.InitializeElements();
				
					result = View(ViewName, Model);
			}
		}
		return (result);
		}

		/// <summary>
		/// Unlike the Internal methods of the form actions, this one also calls
		/// InitializeViewActions before rendering.
		/// </summary>
		protected virtual ActionResult IndexInternal() 
		{
			this.InitializeElements();
			this.InitializeViewActions();
			return (View(ViewName, Model));
		}

		/// <summary>
		/// Reports to the base class that this is a support controller.
		/// </summary>
		public override bool IsSupportController
		{
			get
			{
				return (true);
			}
		}

		/// <summary>
		/// Each getter returns the model's own field as an INode, here the document description.
		/// </summary>
		private INode GetDocumentInformationDescriptionNodeById()
		{
			return Model.DocumentInformationDescription;
		}		

		private INode GetDocumentInformationNameNodeById()
		{
			return Model.DocumentInformationName;
		}		

		private INode GetDocumentInformationHashNodeById()
		{
			return Model.DocumentInformationHash;
		}		

		private INode GetSignatureInformationTypeNodeById()
		{
			return Model.SignatureInformationType;
		}		

		private INode GetSignatureInformationDateNodeById()
		{
			return Model.SignatureInformationDate;
		}		

		private INode GetSignatureInformationDocumentHashNodeById()
		{
			return Model.SignatureInformationDocumentHash;
		}		

		private INode GetSignatureInformationValIdationNodeById()
		{
			return Model.SignatureInformationValIdation;
		}		

		private INode GetSignatureInformationDetailNodeById()
		{
			return Model.SignatureInformationDetail;
		}		

		private INode GetCertificateInformationSerialNumberNodeById()
		{
			return Model.CertificateInformationSerialNumber;
		}		

		private INode GetCertificateInformationIssuedToNodeById()
		{
			return Model.CertificateInformationIssuedTo;
		}		

		private INode GetCertificateInformationIssuerNodeById()
		{
			return Model.CertificateInformationIssuer;
		}		

		private INode GetCertificateInformationValIdFromNodeById()
		{
			return Model.CertificateInformationValIdFrom;
		}		

		private INode GetCertificateInformationValIdUntilNodeById()
		{
			return Model.CertificateInformationValIdUntil;
		}		

		/// <summary>
		/// Last of the field getters; like the others, it returns the model member itself rather
		/// than a new node.
		/// </summary>
		private INode GetCertificateInformationStateNodeById()
		{
			return Model.CertificateInformationState;
		}		

	}
}
