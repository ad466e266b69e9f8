/*
 * Looks up a document by id, returns the file details needed to fetch it, and decides whether the
 * current caller may access it. ExecuteInternal gets the document in one of two ways: from a
 * remote documents service (community or payment gateway, chosen by input flags) or from the local
 * repository. It then maps the document into Output and runs the ValidateAccessToDocument
 * overloads. The document-level overload checks owners unless the file is public and falls back to
 * a tag check. The owner-list overload walks owners until one grants access. The per-owner
 * overload dispatches on the owner type. Logging is always turned off.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.ServiceModel;
using Fenlalio.CommonLibrary.AOP;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Entities.Documents;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Entities.Archive.BusinessTransactions
{
    
    /// <summary>
    /// Reads DocumentId, InCommunity, InPaymentGateway and DocUniqueIdentifier from Input. Every
    /// constructor calls SetEventInfo after the base constructor has run.
    /// </summary>
    public  class InitRetrieveFileModelBusinessTransaction               : InitRetrieveFileModelBusinessTransactionGenerated
    {
        public InitRetrieveFileModelBusinessTransaction( ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)     : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();   
        
        }
        
        /// <summary>
        /// Copies application, session and process info from the enclosing transaction, so the
        /// nested one runs in the same context.
        /// </summary>
        public InitRetrieveFileModelBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo(); 
        }
        
        public InitRetrieveFileModelBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo(); 
        }
        
        protected override void ExecuteInternal()
        {
            // Output is created first, so callers always get an object. When DocumentId is null or
            // no document is found, every field keeps its default.
            this.Output = new InitRetrieveFileModelBusinessTransactionOuput();

            Fenlalio.CommonLibrary.Entities.Documents.Document doc;
            // Without an id there is nothing to look up, so control goes straight to turning off
            // the log.
            if (this.Input.DocumentId != null)
            {
                doc = null;
                // Either flag set to true sends the lookup to a remote service; a null flag counts
                // as false.
                if ((this.Input.InCommunity != null && this.Input.InCommunity.Value) || (this.Input.InPaymentGateway != null && this.Input.InPaymentGateway.Value))
                {
                    // InCommunity is tested first, so it wins when both flags are true. Each
                    // endpoint URL is read from its matching appSettings key.
                    DocumentsServiceClient svc = this.Input.InCommunity != null && this.Input.InCommunity.Value
                                                     ? new DocumentsServiceClient(new EndpointAddress(ConfigurationManager.AppSettings["CommunityDocumentsEndpointURL"]))
                                                     : this.Input.InPaymentGateway != null && this.Input.InPaymentGateway.Value 
                                                             ? new DocumentsServiceClient(new EndpointAddress(ConfigurationManager.AppSettings["PaymentGatewayDocumentsEndpointURL"]))
                                                             : new DocumentsServiceClient();

                    // The finally block disposes the client whether the call returns or throws.
                    // Exceptions from the service still reach the caller.
                    try
                    {
                        //DOCUMENT FROM COMMUNITY
                        DocumentGetByIdRequestMessage msg = new DocumentGetByIdRequestMessage(BusinessTransaction.CurrentContext);
                        msg.Info = new RequestMessageInfo();
                        // Enum.Parse throws if the client application name matches no
                        // ApplicationNamesEnum member, which ends the transaction before the
                        // service is called.
                        msg.Info.ApplicationName = (ApplicationNamesEnum)Enum.Parse(typeof(ApplicationNamesEnum), BusinessTransaction.CurrentContext.ClientApplicationName);
                        msg.Info.AuthenticationMethod = BusinessTransaction.CurrentContext.AuthenticationMethod;
                        msg.Info.CompanyCode = BusinessTransaction.CurrentContext.LoginCompanyCode;
                        msg.Info.CultureCode = BusinessTransaction.CurrentContext.CultureCode;
                        msg.Info.UserCode = BusinessTransaction.CurrentContext.GetUserCode();
                        msg.Info.TimeZoneCode = BusinessTransaction.CurrentContext.TimeZoneCode;
                        // Sends this transaction's full type name as the related init transaction.
                        msg.Info.RelatedInitTransaction = this.GetType().FullName;
                        msg.Info.RemoteHostAddress = BusinessTransaction.CurrentContext.RemoteHostAddress;
                        msg.Info.SessionId = BusinessTransaction.CurrentContext.SessionId;
                        msg.Info.LanguageCode = BusinessTransaction.CurrentContext.GetLanguageCode();
                        msg.Info.HorizontalLanguageCode = BusinessTransaction.CurrentContext.GetHorizontalLanguageCode();
                        msg.Info.DelegatedUserCode = BusinessTransaction.CurrentContext.GetDelegatedUserCode();

                        // Process codes are copied only when a process is attached; otherwise they
                        // keep their message defaults.
                        if (BusinessTransaction.CurrentContext.ProcessInfo != null)
                        {
                            msg.Info.ProcessCodeBuyerSide = BusinessTransaction.CurrentContext.ProcessInfo.ProcessCodeBuyerSide;
                            msg.Info.ProcessCodeSupplierSide = BusinessTransaction.CurrentContext.ProcessInfo.ProcessCodeSupplierSide;
                        }




                        msg.Id = this.Input.DocumentId.Value;

                        DocumentGetByIdResponseMessage response = svc.DocumentGetById(msg);

                        // A null response or QueryResult leaves doc null, so Output is not filled.
                        if (response != null && response.QueryResult != null)
                        {
                            // Copies only id, file id, file name, key location, owners and tags
                            // from the service contract into a local Document.
                            doc = new Fenlalio.CommonLibrary.Entities.Documents.Document();
                            doc.Id = response.QueryResult.Id;
                            doc.FileId = response.QueryResult.FileId;
                            doc.File = new Fenlalio.CommonLibrary.Entities.Documents.File();
                            doc.File.Name = response.QueryResult.File.Name;
                            doc.KeyLocation = response.QueryResult.KeyLocation;
                            // Owners and Tags start as empty lists. The later Select calls and tag
                            // checks then see an empty collection rather than null when the
                            // response has none.
                            doc.Owners = new EntityList<Fenlalio.CommonLibrary.Entities.Common.Owner>();
                            doc.Tags = new EntityList<Fenlalio.CommonLibrary.Entities.Documents.Tag>();

                            // Each level of the nested contract may be null; any null simply
                            // leaves the list empty.
                            if (response.QueryResult.Owners != null && response.QueryResult.Owners.ExistingEntities != null && response.QueryResult.Owners.ExistingEntities.Items != null)
                            {
                                foreach (Fenlalio.CommonLibrary.Services.Contracts.Common.OwnerUpdateDataContract item in response.QueryResult.Owners.ExistingEntities.Items)
                                {
                                    doc.Owners.Add(
                                        new CommonLibrary.Entities.Common.Owner
                                            {
                                                Code = item.Code,
                                                OwnerType = item.OwnerType
                                            });
                                }
                            }

                            // Tags copied here are used by HasConfidentialityTags instead of a
                            // query to the local tag repository.
                            if (response.QueryResult.Tags != null && response.QueryResult.Tags.ExistingEntities != null && response.QueryResult.Tags.ExistingEntities.Items != null)
                            {
                                foreach (Fenlalio.CommonLibrary.Services.Contracts.Documents.TagUpdateDataContract item in response.QueryResult.Tags.ExistingEntities.Items)
                                {
                                    doc.Tags.Add(
                                        new CommonLibrary.Entities.Documents.Tag
                                            {
                                                Name = item.Name
                                            });
                                }
                            }






                        }
                    }
                    finally
                    {
                        if (svc != null)
                        {
                            svc.Dispose();
                        }
                    }
                }
                else
                {
                    //DOCUMENT FROM MARKETPLACE
                    doc = Fenlalio.CommonLibrary.Entities.Documents.Document.Repository.GetById(this.Input.DocumentId.Value);
                }

                // A null doc, from either source, leaves Output with default values.
                if (doc != null)
                {
                    this.Output.Key = doc.FileId;
                    this.Output.DocumentUniqueIdentifier = doc.UniqueIdentifier;
                    this.Output.Filename = doc.File.Name;
                    // KeyLocation comparisons ignore case, so "temp" and "TEMP" both mark a temp
                    // file. Any other KeyLocation value gives false for the temp, public and async
                    // flags.
                    this.Output.IsTempFile = doc.KeyLocation.Equals("Temp", StringComparison.InvariantCultureIgnoreCase);
                    // Always false; nothing in this transaction marks a file as paid.
                    this.Output.IsPaidFile = false;
                    this.Output.IsPublicFile = doc.KeyLocation.Equals("Public", StringComparison.InvariantCultureIgnoreCase);
                    this.Output.OwnerCodes = new CustomList<string>(doc.Owners.Select(o => o.Code));
                    this.Output.OwnerTypes = new CustomList<string>(doc.Owners.Select(o => o.OwnerType));
                    // IsPublicFile has just been set, so reading .Value cannot throw. A null
                    // InCommunity is passed as false.
                    this.Output.HasAccess = ValidateAccessToDocument(doc, this.Output.IsPublicFile.Value, this.Input.InCommunity ?? false, BusinessTransaction.CurrentContext);
                    // DocUniqueIdentifier echoes the input, while DocumentUniqueIdentifier is
                    // taken from the document.
                    this.Output.DocUniqueIdentifier = Input.DocUniqueIdentifier;
                    this.Output.IsAsyncFile = doc.KeyLocation.Equals("AsyncStorage", StringComparison.InvariantCultureIgnoreCase);
                }

            }
            // Logging is turned off on every path, including when no id was given.
            this.ShouldCreateLog = false;
        }

        /// <summary>
        /// Public files skip the owner check. When the owner check gives no answer (public file or
        /// empty owner list), the confidentiality tag check decides, so the result is never null.
        /// Example: a private document owned only by user X, checked by user Y, returns false from
        /// the owner check and stops there. With no owners, it returns true unless a listed
        /// confidentiality tag is present.
        /// </summary>
        public static bool? ValidateAccessToDocument(Document doc, bool isPublicFile, bool inCommunity, IRequestCaller ctx)
        {
            bool? hasAccess = null;
            //Community / Marketplace
            if (!isPublicFile)
            {
                hasAccess = ValidateAccessToDocument(doc.Owners.ToList(), ctx, doc);
            }

            if (!hasAccess.HasValue)
            {
                hasAccess = HasConfidentialityTags(doc);
            }
            return hasAccess;
        }

        /// <summary>
        /// Tries owners in order and stops at the first that grants access. Otherwise it returns
        /// the last owner's answer, or null when the list is empty. A ContractNotice owner returns
        /// false at once if the document carries a listed confidentiality tag, before any later
        /// owner is tried. Example: owners [company A, user U], caller in company B as user U: the
        /// first gives false, the second gives true, and the loop breaks with true.
        /// </summary>
        public static bool? ValidateAccessToDocument(List<Owner> owners , IRequestCaller ctx , Document doc)
        {
            bool? hasAccess = null;
            // The user service is resolved once for all owners. If it is null, owner types that
            // need it deny access instead of throwing.
            IUserService userSvc = ServiceLocator.GetService<IUserService>();
            foreach (Owner owner in owners)
            {

                if (owner.OwnerType == "ContractNotice")
                {
                    if (!HasConfidentialityTags(doc))
                        return false;
                }
                hasAccess = ValidateAccessToDocument(userSvc, owner, ctx);

                if (hasAccess.HasValue && hasAccess.Value)
                {
                    break;
                }
            }
            return hasAccess;
        }

        /// <summary>
        /// Returns false when any tag name exactly matches a listed name, and true otherwise,
        /// including when there are no tags.
        /// </summary>
        private static bool HasConfidentialityTags(Document doc)
        {
            var tags = new EntityList<Tag>();
            // There are two ways to get access to document accessToken
            if (doc.Tags == null || doc.Tags.Count == 0)
            {
                // From tags being created in BT (old way)
                tags = Tag.Repository.ByDocumentTags(doc.Id);
            }
            else
            {
                // From tag Ids being passed from NW when uploading document/s (new way)
                tags = doc.Tags;
            }
            // Matching is exact and case-sensitive, because List.Contains uses the default string
            // comparer.
            var noAccessTag = new List<string> { "AcceptedConfidentiality:True", "ReplyAnalysisConfidentialDocument", "ConfidentialAttestationDocument" };
            if (tags.Count > 0 && tags.Exists(t => noAccessTag.Contains(t.Name)))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Owner types are lowercased before matching, so their case does not matter. Company and
        /// user compare codes with the caller directly, a few types always grant access, and the
        /// rest ask the user service. An unknown type throws NotSupportedException, which ends the
        /// whole access check.
        /// </summary>
        public static bool? ValidateAccessToDocument(IUserService userSvc , Owner owner , IRequestCaller ctx) 
        {
            switch (owner.OwnerType.ToLower())
                {
                    case "company":
                        // Ordinal, case-sensitive comparison with the caller's company code.
                        return owner.Code.Equals(ctx.GetCompanyCode());

                    case "user":
                        return owner.Code.Equals(ctx.GetUserCode());

                    case "ppi":
                        if (userSvc == null) return false;
                        
                        return userSvc.HasAccessToPPI(ctx,owner.Code);

                    case "procedurerequest":
                        if (userSvc == null) return false;
                        
                        return userSvc.HasAccessToRequest(ctx, owner.Code);

                    case "procedurereply":
                        if (userSvc == null) return false;
                        
                        return userSvc.HasAccessToReply(ctx, owner.Code);

                    case "negotiationrequest":
                        if (userSvc == null) return false;
                        
                        return userSvc.HasAccessToNegotiationRequest(ctx, owner.Code);

                    case "negotiationreply":
                        if (userSvc == null) return false;
                        
                        return userSvc.HasAccessToNegotiationReply(ctx, owner.Code);

                    case "message":
                        if (userSvc == null) return false;
                        
                        return userSvc.HasAccessToMessage(ctx, owner.Code);

                    case "award":
                        if (userSvc == null) return false;
                        
                        return userSvc.HasAccessToAward(BusinessTransaction.CurrentContext, owner.Code);

                    case "procurementcontract":
                        if (userSvc == null) return false;
                        
                        return userSvc.HasAccessToProcurementContract(ctx, owner.Code);

                    case "procurementcontractmodification":
                        if (userSvc == null) return false;
                        
                        return userSvc.HasAccessToProcurementContractModification(ctx, owner.Code);

                    case "salescontract":
                        if (userSvc == null) return false;
                        
                        return userSvc.HasAccessToSalesContract(ctx, owner.Code);

                    case "buyerdossier":
                        if (userSvc == null) return false;
                        
                        return userSvc.HasAccessToBuyerDossier(ctx, owner.Code);

                    case "workflow":
                        return true;

                    case "contractnotice":
                        if (userSvc == null) return false;

                        // Passes the marketplace name from CommonSettings along with the owner
                        // code.
                        return userSvc.HasAccessToContractNotice(ctx, CommonSettings.MarketPlaceName, owner.Code);

                    case "vortaltrust":
                        return true;

                    case "companyregistration":
                        return true;

                    case "buyercatalog":
                        if (userSvc == null) return false;

                        // Passes both the catalog owner code and the caller's company code.
                        return userSvc.HasBuyerCatalog(ctx, owner.Code, ctx.GetCompanyCode());

                    case "docaccessuser":
                        return ctx.GetUserCode() == owner.Code;

                    case "docaccessusersgroup":
                        if (userSvc == null) return false;

                        return userSvc.HasAccessToUserGroup(ctx, owner.Code);

                    case "docaccessbusinessunit":
                        if (userSvc == null) return false;

                        return userSvc.HasAccessToBusinessUnit(ctx, owner.Code);

                    default:
                        throw new NotSupportedException("Owner type not supported: " + owner.OwnerType);
                }
        }
    }
}
