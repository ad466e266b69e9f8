/*
 * Extends the generated document entity with values derived from its other data. Owners are split
 * by their type string, and confidentiality is worked out from tag names. The search-index text is
 * the base text plus the name of the first user owner, looked up through the current transaction
 * context. Documents sort by order number, with a missing number counted as zero.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Common;
using AlneDex.Community.Document.Client;

namespace Fenlalio.CommonLibrary.Entities.Documents
{
    [Serializable]
    public class Document : DocumentGenerated, IComparable<Document>
    {
        public const string SUBMIT_DOC_TAG_CONFIDENTIALITY = "RequiresConfidentiality";
        public const string SUBMIT_DOC_TAG_CONFIDENTIALITY_ACCEPTED = "AcceptedConfidentiality:";
        public const string SUBMIT_DOC_TAG_ADDED_DATE = "AddedDate:";
        public const string DOC_TAG_UPLOADEDBYUSERCODE = "UploadedByUserCode:";
        public const string DOC_TAG_CONFIDENTIAL_REPLY_ANALYSIS = "ReplyAnalysisConfidentialDocument";
        public const string DOC_TAG_CONFIDENTIAL_ATTESTATION = "ConfidentialAttestationDocument";

        public Owner[] UserOwners
        {
            get
            {
                // Matches the owner type "User" ignoring case under the current culture, and
                // builds a new array on each read.
                return Owners.Where(p_owner => string.Equals(p_owner.OwnerType, "User", StringComparison.CurrentCultureIgnoreCase)).ToArray();
            }
        }

        public Owner[] CompanyOwners
        {
            get
            {
                return Owners.Where(p_owner => string.Equals(p_owner.OwnerType, "Company", StringComparison.CurrentCultureIgnoreCase)).ToArray();
            }
        }

        /// <summary>
        /// Whether the document is confidential or not is defined in a tag
        /// </summary>
        public override bool? IsConfidential
        {
            get
            {
                var isConfidential = false;
                // Tags are read in order, so a later confidentiality tag overrides an earlier one,
                // but the reply-analysis tag returns true at once. For example,
                // "AcceptedConfidentiality:False" after "RequiresConfidentiality" gives false;
                // text after that prefix other than true or false makes Boolean.Parse throw.
                if (Tags != null && Tags.Count > 0)
                {
                    foreach (var tag in Tags)
                    {
                        if (tag.Name == SUBMIT_DOC_TAG_CONFIDENTIALITY) isConfidential = true;
                        if (tag.Name.StartsWith(SUBMIT_DOC_TAG_CONFIDENTIALITY_ACCEPTED)) isConfidential = Boolean.Parse(tag.Name.Replace(SUBMIT_DOC_TAG_CONFIDENTIALITY_ACCEPTED, ""));
                        if (tag.Name == DOC_TAG_CONFIDENTIAL_REPLY_ANALYSIS) return true;
                    }
                }
                return isConfidential;
            }
            // Assigned values are discarded, so the getter is the only source.
            set { /* always calculated */}
        }

        public override EntityList<Signature> Signatures
        {
            // Each read returns a new empty list, so signatures added to it are not kept.
            get { return new EntityList<Signature>(new List<Signature>(), 0, int.MaxValue); }
        }

        public override string GenerateUniqueIdentifier()
        {
            return Counter.NextValue(CounterName.DocUid);
        }

        public override string GetCompanyCodes()
        {
            // Codes are joined with single spaces, and with no company owners the result is an
            // empty string.
            return String.Join(" ", CompanyOwners.Select(p_companyOwner => p_companyOwner.Code));
        }

        public override string GetIndexRawData()
        {
            var indexRawData = base.GetIndexRawData();

            var userOwners = UserOwners;
            if (userOwners != null && userOwners.Length > 0)
            {
                // Only the first user owner's name is appended, after a space.
                indexRawData += " " + DocClient.GetUserName(BusinessTransaction.CurrentContext.GetCompanyCode(), BusinessTransaction.CurrentContext.GetUserCode(), userOwners[0].Code);
            }
            return indexRawData;
        }

        #region IComparable<Document> Members

        int IComparable<Document>.CompareTo(Document other)
        {
            // A null other sorts after this document.
            if (other == null) return -1;
            return OrderNumber.GetValueOrDefault(0).CompareTo(other.OrderNumber.GetValueOrDefault(0));
        }

        #endregion
    }
}
