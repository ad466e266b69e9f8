/*
 * Static helpers for document handling: looking up a user's display name through a remote users
 * service, copying the upload-user tag from one document to another, mapping a signature hash type
 * to the SHA2 enum, and deciding whether the calling user may open a document. The access check
 * has three layers. The document overload handles public files and falls back to a default. The
 * owner-list overload walks the document owners with a user service taken from the service
 * locator. The per-owner overload decides by owner type, either comparing codes with the caller or
 * asking the user service.
 */
using System;
using System.Linq;
using System.Web;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Documents;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.EntitiesBase.Helpers
{
    /// <summary>
    /// Provides document helper methods, aiding to handle and understand attachments entities
    /// </summary>
    public static class DocumentsHelper
    {
        /// <summary>
        /// Gets the user display name.
        /// </summary>
        /// <param name="code">The code.</param>
        /// <returns>Returns a string specifying the user display name</returns>
        public static string GetUser(string code)
        {
            string displayName = "";

            // A new client is created for each call and disposed by the using block once the
            // display name has been read.
            using (AlneDex.Community.User.Client.UsersServiceClient _userServiceClient = new AlneDex.Community.User.Client.UsersServiceClient())
            {
                var request = new AlneDex.Community.User.Client.RequestMessageInfo();
                request.ApplicatioName = "UserClient";
                // The company code comes from the current business transaction context. The user
                // code is sent both in the request and as the call argument.
                request.CompanyCode = Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction.CurrentContext.GetCompanyCode();
                request.UserCode = code;

                AlneDex.Community.User.Client.GetUserByUserCodeQueryResultSetDataContractGenerated response =
                    _userServiceClient.GetUserByUserCode(request, code);
                
                displayName = response.DisplayName;
            }

            return displayName;
        }

        /// <summary>
        /// Safe clones the upload user code tag.
        /// </summary>
        /// <param name="originalDocument">The original document.</param>
        /// <param name="newDocument">The new document.</param>
        public static void CheckandCloneUploadUserCodeTag(Document originalDocument, ref Document newDocument)
        {
            // Nothing is copied when the original has no tags or no tag whose name starts with the
            // upload prefix. Only the first matching tag is copied.
            if (originalDocument.Tags != null)
            {
                var uploadTag = originalDocument.Tags.FirstOrDefault(t => t.Name.StartsWith("UploadedByUserCode:"));
                if (uploadTag != null)
                {
                    // The target tag list is created on demand, so a document without tags can
                    // still receive the copy.
                    if (newDocument.Tags == null)
                    {
                        newDocument.Tags = new Fenlalio.CommonLibrary.Entities.EntityList<Fenlalio.CommonLibrary.Entities.Documents.Tag>();
                    }
                    // A clone is added rather than the original tag object, so the source
                    // document's tag is neither moved nor shared.
                    newDocument.Tags.Add(uploadTag.Clone(new Fenlalio.CommonLibrary.Entities.EntityCloneConfiguration { MarkAsNew = true, CleanParents = true }));
                }
            }

        }

        /// <summary>
        /// Gets the SHA2 type matching the given hash type
        /// </summary>
        public static SHA2TypeEnum? GetSHA2TypeEnum(SignatureHelper.HashType? sha2Type)
        {
            // A null input, or any hash type other than SHA256 and SHA512, yields null.
            SHA2TypeEnum? sHA2TypeValue = null;
            if (sha2Type.HasValue)
            {
                switch (sha2Type.Value)
                {
                    case SignatureHelper.HashType.SHA256: sHA2TypeValue = SHA2TypeEnum.SHA256;
                        break;
                    case SignatureHelper.HashType.SHA512: sHA2TypeValue = SHA2TypeEnum.SHA512;
                        break;
                }
            }

            return sHA2TypeValue;
            
        }

        /// <summary>
        /// Determines whether [has access to the attachments].
        /// </summary>
        /// <param name="doc">The DOC.</param>
        /// <param name="isPublicFile">if set to <c>true</c> [is public file].</param>
        /// <param name="inCommunity">if set to <c>true</c> [in community].</param>
        /// <param name="ctx">The CTX.</param>
        /// <returns>Return a bolean value</returns>
        public static bool? ValidateAccessToDocument(Document doc, bool isPublicFile, bool inCommunity, IRequestCaller ctx)
        {
            bool? hasAccess = null;
            // Private files are checked against the document owners, while public files skip that
            // check.
            if (!isPublicFile)
            {
                hasAccess = ValidateAccessToDocument(doc.Owners, ctx);
            }

            // A public file gets true here. A private file whose owner check gave null, for
            // example with an empty owner list, falls back to false.
            if (!hasAccess.HasValue)
            {
                hasAccess = isPublicFile;
            }

            return hasAccess;
        }

        /// <summary>
        /// Validates the access to document.
        /// </summary>
        /// <param name="owners">The owners.</param>
        /// <param name="ctx">The CTX.</param>
        /// <returns>Returns a boolean value</returns>
        public static bool? ValidateAccessToDocument(EntityList<Entities.Common.Owner> owners, IRequestCaller ctx)
        {
            bool? hasAccess = null;

            // The user service is resolved once and reused for every per-owner check.
            IUserService _userService = Fenlalio.CommonLibrary.AOP.ServiceLocator.GetService<IUserService>();

            // Owners are checked in order and the loop stops at the first one that grants access.
            // Otherwise the last owner's result is returned, so with owners [user mismatch,
            // company match] the result is true. An empty list returns null.
            foreach (var owner in owners)
            {
                hasAccess = ValidateAccessToDocument(_userService, owner, ctx);
                if (hasAccess.HasValue && hasAccess.Value)
                {
                    break;
                }
            }

            return hasAccess;
        }

        /// <summary>
        /// Validates the Access to Document given a direct object of user service
        /// </summary>
        /// <param name="owner">The owner.</param>
        /// <param name="ctx">The Request Caller.</param>
        /// <returns>Returns a boolean value for the validation</returns>
        public static bool? ValidateAccessToDocument(IUserService userSvc, Entities.Common.Owner owner, IRequestCaller ctx)
        {
            bool? hasAccess = null;
            bool defaultAccess = true;

            // The owner type is lowered before matching, so "Company" and "COMPANY" both reach the
            // company case.
            switch (owner.OwnerType.ToLower())
            {
                // Company and user owners compare the owner code directly with the caller's
                // company or user code, without using the service.
                case "company":
                    hasAccess = owner.Code.Equals(ctx.GetCompanyCode());
                    break;

                case "user":
                    hasAccess = owner.Code.Equals(ctx.GetUserCode());
                    break;

                case "ppi":
                    // Each case that needs the user service denies access outright when no service
                    // was supplied.
                    if (userSvc == null) return false;
                    hasAccess = userSvc.HasAccessToPPI(ctx, owner.Code);
                    break;

                case "procedurerequest":
                    if (userSvc == null) return false;
                    hasAccess = userSvc.HasAccessToRequest(ctx, owner.Code);
                    break;

                case "procedurereply":
                    if (userSvc == null) return false;
                    hasAccess = userSvc.HasAccessToReply(ctx, owner.Code);
                    break;

                case "negotiationrequest":
                    if (userSvc == null) return false;
                    hasAccess = userSvc.HasAccessToNegotiationRequest(ctx, owner.Code);
                    break;

                case "negotiationreply":
                    if (userSvc == null) return false;
                    hasAccess = userSvc.HasAccessToNegotiationReply(ctx, owner.Code);
                    break;

                case "message":
                    if (userSvc == null) return false;
                    hasAccess = userSvc.HasAccessToMessage(ctx, owner.Code);
                    break;

                case "award":
                    if (userSvc == null) return false;
                    hasAccess = userSvc.HasAccessToAward(ctx, owner.Code);
                    break;

                case "procurementcontract":
                    if (userSvc == null) return false;
                    hasAccess = userSvc.HasAccessToProcurementContract(ctx, owner.Code);
                    break;

                case "salescontract":
                    if (userSvc == null) return false;
                    hasAccess = userSvc.HasAccessToSalesContract(ctx, owner.Code);
                    break;

                case "procurementcontractmodification":
                    if (userSvc == null) return false;
                    hasAccess = userSvc.HasAccessToProcurementContractModification(ctx, owner.Code);
                    break;

                case "buyerdossier":
                    if (userSvc == null) return false;
                    hasAccess = userSvc.HasAccessToBuyerDossier(ctx, owner.Code);
                    break;

                // Workflow, vortaltrust and companyregistration owners grant access without any
                // check.
                case "workflow":
                    hasAccess = defaultAccess; // default behavior
                    break;

                case "contractnotice":
                    if (userSvc == null) return false;
                    // Contract notices are also checked against the marketplace name from the
                    // common settings.
                    hasAccess = userSvc.HasAccessToContractNotice(ctx, CommonSettings.MarketPlaceName, owner.Code);
                    break;

                case "standalonesalescontract":
                    if (userSvc == null) return false;
                    // Stand-alone sales contracts use the same service check as ordinary sales
                    // contracts.
                    hasAccess = userSvc.HasAccessToSalesContract(ctx, owner.Code);
                    break;

                case "vortaltrust":
                    hasAccess = true; // default behavior
                    break;
                case "companyregistration":
                    hasAccess = true; // companies need to see each other files
                    break;
                case "buyercatalog":
                    if (userSvc == null) return false;
                    // Buyer catalogs also pass the caller's company code to the service.
                    hasAccess = userSvc.HasBuyerCatalog(ctx, owner.Code, ctx.GetCompanyCode());
                    break;

                case "docaccessuser":
                    hasAccess = (ctx.GetUserCode() == owner.Code); // same user
                    break;

                case "docaccessusersgroup":
                    if (userSvc == null) return false;
                    hasAccess = userSvc.HasAccessToUserGroup(ctx, owner.Code);
                    break;

                case "docaccessbusinessunit":
                    if (userSvc == null) return false;
                    hasAccess = userSvc.HasAccessToBusinessUnit(ctx, owner.Code);
                    break;

                default:
                    // An unlisted owner type throws instead of returning a decision, and the
                    // exception passes up through the owner-list and document overloads.
                    throw new NotSupportedException("Owner type not supported: " + owner.OwnerType);
            }

            return hasAccess;
        }
    }
}
