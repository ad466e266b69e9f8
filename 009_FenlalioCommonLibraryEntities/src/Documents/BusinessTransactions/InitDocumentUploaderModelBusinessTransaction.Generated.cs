/*
 * Builds the model for a document uploader and signer. ExecuteInternal copies caller settings into
 * a fresh Output and resolves defaults for signature type, storage type and the XML flag. It then
 * asks a certificate validator client for applet init data and fetches blocked and allowed file
 * extensions from the document client, sending each list to the applet as Base64-encoded XML. A
 * child GetDocumentsInfoBusinessTransaction, sharing this transaction's context, loads the
 * requested documents and owners, and each document is checked for view access before the
 * signed-state summary, optional catalog name and active document classifications are filled in.
 * Input must be set before execution.
 */
using System;
using System.IO;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Xml;
using System.Text;
using System.Diagnostics;
using System.ComponentModel;

using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Exceptions;




using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Fenlalio.CommonLibrary.AOP;

using Fenlalio.CommonLibrary.Collections;


namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
    public abstract partial class InitDocumentUploaderModelBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Fixes the transaction name and marks it non-billable; the second constructor lets a
        /// subclass pick both.
        /// </summary>
        public InitDocumentUploaderModelBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo): base(@"CommonLibrary.Documents.InitDocumentUploaderModel", applicationInfo, sessionInfo, processInfo, false)
        {


            SetEventInfo();
        }

        public InitDocumentUploaderModelBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable): base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {


            SetEventInfo();
        }


        #region Input

        public InitDocumentUploaderModelBusinessTransactionInput Input { get; set; }

        #endregion

        #region Output

        public InitDocumentUploaderModelBusinessTransactionOuput Output { get; set; }

        #endregion




        protected override void CreditQueueManagement()
        {
			
            // Sends Name plus "Event" as the event name, with CreditInfoDetail as detail unless it
            // is null or whitespace, in which case UniqueId is used.
            EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
            
        }

    }



    public partial class InitDocumentUploaderModelBusinessTransaction: InitDocumentUploaderModelBusinessTransactionGenerated
    {
        public InitDocumentUploaderModelBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo): base(applicationInfo, sessionInfo, processInfo)
        {


            SetEventInfo();
        }
		/// <summary>
		/// Child constructor: shares the parent's application, session and process info and uses
		/// the default name; used below by this transaction's own child call.
		/// </summary>
		public InitDocumentUploaderModelBusinessTransaction(BusinessTransaction parent): base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
            {


                SetEventInfo();
            }

        public InitDocumentUploaderModelBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable): base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {


            SetEventInfo();
        }



        protected override void ExecuteInternal()
        {
        	// A new Output is built on each run; the properties set below are the only ones this
        	// method fills.
        	Output = new InitDocumentUploaderModelBusinessTransactionOuput();
        	
        	//Defaults
        	Output.SignatureType = CommonSettings.SignType;
        	// The next five values pass through from Input unchanged, so the view gets back what
        	// the caller sent.
        	Output.SaveToCompanyDocs = Input.SaveToCompanyDocs;
        	Output.ProcessCodeBuyer = Input.ProcessCodeBuyer;
        	Output.ProcessCodeSupplier = Input.ProcessCodeSupplier;
        	Output.CustomOwnerCodes = Input.CustomOwnerCodes;
        	Output.CustomOwnerTypes = Input.CustomOwnerTypes;
        	
        	bool inputOverride = true;
        	
        	// A null or empty Input.SignatureType keeps the CommonSettings.SignType default; any
        	// non-empty value replaces it.
        	if(Input.SignatureType != null && Input.SignatureType.Length > 0)
        	{
        		Output.SignatureType = Input.SignatureType;
        		inputOverride = false;
        	}

        	// Must follow the signature-type override because the resolved type is passed in; the
        	// client is disposed by the using block as soon as the one call returns.
        	using(AlneDex.CertificateValidator.Client.ClientCertificateValidator clientSide = new AlneDex.CertificateValidator.Client.ClientCertificateValidator()){
                Output.AppletInitData = clientSide.GetAppletInitData(Input.ChunkSize, Output.SignatureType, CurrentContext.ResponsibleUser, CurrentContext.LoginCompanyCode);
        	}
        		
        	// Same rule as the signature type: "File" unless the caller passes a non-empty
        	// StorageType.
        	Output.StorageType = "File";
          	if (Input.StorageType != null && Input.StorageType.Length > 0) {
          		Output.StorageType = Input.StorageType;
          	}
          	
		
			// Both branches end with Output.HideXML equal to Input.HideXML, so it is never null
			// here, which the .Value read when filling the child transaction's input relies on.
			Output.HideXML = false;
			bool hideXml = Input.HideXML;
			if (hideXml){
				Output.HideXML = Input.HideXML;
			} else 
            {
				Output.HideXML = false;
            }

			    // The list is fetched first and then serialized; when it is empty GetBlackListXml
			    // returns an empty string, whose UTF-8 bytes encode to an empty Base64 string.
			    Output.BlackList = GetBlackList();
			    Output.AppletBlackList = Convert.ToBase64String(Encoding.UTF8.GetBytes(this.GetBlackListXml(Output.BlackList)));

          // Mirrors the blacklist step, except the XML keeps only entries with Restricted false.
          Output.AllowedList = GetAllowedList();
          Output.AppletAllowedList = Convert.ToBase64String(Encoding.UTF8.GetBytes(this.GetAllowedListXml(Output.AllowedList)));

          // Created with this as parent so it runs under the same application, session and process
          // info, and disposed once its outputs are copied.
          using (GetDocumentsInfoBusinessTransaction businessTransaction = new GetDocumentsInfoBusinessTransaction(this))
          {
            businessTransaction.Input = new GetDocumentsInfoBusinessTransactionInput();
            businessTransaction.Input.DocumentIds = Input.DocumentIds;
            // Output.HideXML, the resolved value, is passed rather than the raw input.
            businessTransaction.Input.HideXML = Output.HideXML.Value;
            businessTransaction.Input.SaveToCompanyDocs = Input.SaveToCompanyDocs;
            businessTransaction.Input.CustomOwnerCodes = Input.CustomOwnerCodes;
		    businessTransaction.Input.CustomOwnerTypes = Input.CustomOwnerTypes;
            businessTransaction.Execute();

            Output.DocumentList = businessTransaction.Output.DocumentList;
            Output.DocumentListView = businessTransaction.Output.DocumentListView;
            Output.Owners = businessTransaction.Output.Owners;
          }
    
          // A document whose KeyLocation equals "Public", ignoring case, is checked as public. A
          // null result from the helper counts as allowed; only an explicit false throws, which
          // stops the whole transaction at the first denied document.
          if (Output.DocumentList != null && Output.DocumentList.Count > 0) {
              foreach (Document doc in Output.DocumentList)
              {
            	bool? hasAccess;
                hasAccess = DocumentsHelper.ValidateAccessToDocument(doc, doc.KeyLocation.Equals("Public",StringComparison.InvariantCultureIgnoreCase), false, CurrentContext);
                if (hasAccess != null && !(bool)hasAccess)
                {
                	throw new ProcedureSecurityException(CurrentContext.GetUserCode(), "Document", "View");
                }
              }
            }

            // Depends on DocumentIds and on DocumentList. If ids are given but no documents come
            // back, no single document is set.
            if (Input.DocumentIds != null && Input.DocumentIds.Count > 0 && Output.DocumentList != null && Output.DocumentList.Count > 0)
            {
                // The first document in the order the child transaction returned is used.
                Output.SingleDocument = Output.DocumentList[0];
            }

            if (Output.DocumentList != null && Output.DocumentList.Count > 0)
            {
            	// Exists with the negated test is true when any document is unsigned, so the
            	// result is true only when every document is signed; three documents with one
            	// unsigned give false.
            	Output.AreAllDocumentsSigned = !Output.DocumentList.Exists(doc => !doc.IsSigned);
            }
            else
            {
            	// An empty or missing list counts as not all signed, unlike the vacuous truth of
            	// an all-signed check.
            	Output.AreAllDocumentsSigned = false;
            }
            
            
           //Get Profile Process Application Name
          
           if (!string.IsNullOrEmpty(Input.ProcessCodeBuyer)) 
            {
          	// Looked up only when a buyer process code is given; otherwise CatalogName stays null.
          	// The supplier code plays no part here.
          	ICompanyService companyService = ServiceLocator.GetService<ICompanyService>();
          	Output.CatalogName = companyService.GetCatalogNameFromProcedureProfile(Input.ProcessCodeBuyer);
            }
          	
          	//Init DocClassificationEntries
           	InitDocClassificationEntries();
        }
        
        
        /// <summary>
        /// Copies each extension from the document client's array into a local FileExtension, field
        /// by field; a null response gives an empty list, never null.
        /// </summary>
        private CustomList<FileExtension> GetBlackList()
        {
        	CustomList<FileExtension> blackList = new CustomList<FileExtension>();
	        
        	AlneDex.Community.Document.Client.FileExtension[] blackListResponse = AlneDex.Community.Document.Client.DocClient.FileExtensionBlackList(CurrentContext.LoginCompanyCode, CurrentContext.ResponsibleUser);
	        if(blackListResponse != null){
	        	foreach(AlneDex.Community.Document.Client.FileExtension extension in blackListResponse){
	        		FileExtension extResponse = new FileExtension();
	        		extResponse.Code = extension.Code;
	        		
	        		extResponse.Extension = extension.Extension;                    
	        		extResponse.Icon = extension.Icon;
	        		extResponse.Id = extension.Id;
	        		extResponse.Name = extension.Name;
	        		extResponse.Restricted = extension.Restricted;
		            
	        	 	blackList.Add(extResponse);
	        	}
	        }
	        return blackList;
        }
        
        /// <summary>
        /// Wraps restricted extensions in a Blacklist root, one Extension child each; restricted
        /// "exe" with unrestricted "pdf" gives
        /// &lt;Blacklist&gt;&lt;Extension&gt;exe&lt;/Extension&gt;&lt;/Blacklist&gt;. A null or
        /// empty list returns an empty string, while a list with no restricted entry gives an empty
        /// Blacklist element.
        /// </summary>
        private string GetBlackListXml(CustomList<FileExtension> blackList)
        {
        	string blackListXml = string.Empty;
        	
        	if(blackList != null && blackList.Count > 0){
        		XmlDocument doc = new XmlDocument();
        		
        		XmlElement blackListXmlEl = doc.CreateElement("Blacklist");
        		foreach(FileExtension extension in blackList){
        			if(extension.Restricted){
        				XmlElement extensionXmlEl = doc.CreateElement("Extension");
			            // CreateTextNode stores the text as a node, so any XML special characters
			            // in an extension are escaped in OuterXml.
			            extensionXmlEl.AppendChild(doc.CreateTextNode(extension.Extension));
			            blackListXmlEl.AppendChild(extensionXmlEl);
        			}
        		}
        		
        		doc.AppendChild(blackListXmlEl);
        		blackListXml = doc.OuterXml;
        	}
        	return blackListXml;
        }
        
        /// <summary>
        /// Same conversion as GetBlackList but from the allowed-list call; a null response again
        /// yields an empty list.
        /// </summary>
        private CustomList<FileExtension> GetAllowedList()
        {
        	CustomList<FileExtension> allowedList = new CustomList<FileExtension>();
	        
        	AlneDex.Community.Document.Client.FileExtension[] allowedListResponse = AlneDex.Community.Document.Client.DocClient.FileExtensionAllowedList(CurrentContext.LoginCompanyCode, CurrentContext.ResponsibleUser);
	        if(allowedListResponse != null){
	        	foreach(AlneDex.Community.Document.Client.FileExtension extension in allowedListResponse){
	        		FileExtension extResponse = new FileExtension();
	        		extResponse.Code = extension.Code;
	        		extResponse.Extension = extension.Extension;                    
	        		extResponse.Icon = extension.Icon;
	        		extResponse.Id = extension.Id;
	        		extResponse.Name = extension.Name;
	        		extResponse.Restricted = extension.Restricted;
		            
	        	 	allowedList.Add(extResponse);
	        	}
	        }
	        return allowedList;
        }
        
        /// <summary>
        /// Counterpart of GetBlackListXml with an Allowedlist root that keeps only entries whose
        /// Restricted is false; a null or empty list returns an empty string.
        /// </summary>
        private string GetAllowedListXml(CustomList<FileExtension> allowedList)
        {
        	string allowedListXml = string.Empty;
        	
        	if(allowedList != null && allowedList.Count > 0)
        	{
        		XmlDocument doc = new XmlDocument();
        		
        		XmlElement allowedListXmlEl = doc.CreateElement("Allowedlist");
        		foreach(FileExtension extension in allowedList)
        		{
        			if(!extension.Restricted)
        			{
        				XmlElement extensionAllowedListXmlEl = doc.CreateElement("Extension");
        				extensionAllowedListXmlEl.AppendChild(doc.CreateTextNode(extension.Extension));
			            allowedListXmlEl.AppendChild(extensionAllowedListXmlEl);
        			}    				
        		}
        		
        		doc.AppendChild(allowedListXmlEl);
        		allowedListXml = doc.OuterXml;
        	}
        	return allowedListXml;
        }

#region DocClassification
			

        /// <summary>
        /// The list is created before the service call, so a null response, null result or no items
        /// leave DocClassificationEntries empty rather than null.
        /// </summary>
        private void InitDocClassificationEntries()
        {
            #region sds
            Output.DocClassificationEntries = new CustomList<DocClassificationEntry>();
            
            using(AlneDex.Services.Community.Contracts.SupportData.SupportDataServiceClient supportDataService = new AlneDex.Services.Community.Contracts.SupportData.SupportDataServiceClient())
            {
                AlneDex.Services.Community.Contracts.SupportData.DocClassificationsSelectSearchNoPagingRequestMessage docClassificationRequest = new AlneDex.Services.Community.Contracts.SupportData.DocClassificationsSelectSearchNoPagingRequestMessage(CurrentContext);
                
                docClassificationRequest.QueryParameters = new AlneDex.Services.Community.Contracts.SupportData.DocClassificationsSelectSearchNoPagingQueryParametersDataContract();
    
                // Scopes the search to the configured portal, the current company and language,
                // active entries only and no description filter.
                docClassificationRequest.QueryParameters.OwnerPortalCode = CommonSettings.PortalCode;
                docClassificationRequest.QueryParameters.OwnerCompanyCode = CurrentContext.GetCompanyCode();
                docClassificationRequest.QueryParameters.Language = CurrentContext.GetLanguageCode();
                docClassificationRequest.QueryParameters.OnlyActive = true;
                docClassificationRequest.QueryParameters.DescFilter = null;
                
                AlneDex.Services.Community.Contracts.SupportData.DocClassificationsSelectSearchNoPagingResponseMessage docClassificationResponse = supportDataService.DocClassificationsSelectSearchNoPaging(docClassificationRequest);
                
                
                if(docClassificationResponse != null && docClassificationResponse.QueryResult != null && docClassificationResponse.QueryResult.Items != null && docClassificationResponse.QueryResult.Items.Count > 0)
                {
                    // Each item's Id, Description and UniqueIdentifier map to Ident, Desc and
                    // UIdent, in the order the service returns them.
                    foreach(AlneDex.Services.Community.Contracts.SupportData.DocClassificationsSelectSearchNoPagingQueryResultSetDataContract currencyItem in docClassificationResponse.QueryResult.Items)
                    {
                        DocClassificationEntry docClassificationEntry = new DocClassificationEntry();
                        docClassificationEntry.Ident = currencyItem.Id;
                        docClassificationEntry.Desc = currencyItem.Description;
                        docClassificationEntry.UIdent = currencyItem.UniqueIdentifier;
                        
                        Output.DocClassificationEntries.Add(docClassificationEntry);
                    }
                }
            }
            #endregion
        }
		#endregion
    }

}
