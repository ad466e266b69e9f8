/*
 * Maps between entity types and their WCF data contract counterparts for audit fields and
 * aggregation lists. The two SetAuditFieldsInDataContract overloads copy an entity's audit record
 * and version number onto an already built data contract. They cover the regular and the external
 * integration hierarchies, and both produce an EntityDataContractAuditFields. The Transform pair
 * converts between AggregationList and AggregationListDataContract, passing null through
 * unchanged.
 */
using Fenlalio.CommonLibrary.Entities;

namespace Fenlalio.CommonLibrary.SOA
{
    public static class SOAAdapter
    {
        /// <summary>
        /// Mutates dc in place. Neither argument is checked, so a null ent or dc throws
        /// NullReferenceException. When ent has no audit record, dc.AuditFields is left as it was
        /// rather than cleared, but VersionNumber is always copied.
        /// </summary>
        public static void SetAuditFieldsInDataContract(BaseEntity ent, EntityDataContract dc)
        {
            if (ent.AuditFields != null)
            {
                // Fifteen values are copied: AuditIsVisible, plus seven create values and seven
                // version values (app name, author, company code, date, substitute, substitute
                // role, transaction id).
                var auditFields = new EntityDataContractAuditFields();
                var entFields = ent.AuditFields;
                auditFields.AuditIsVisible = entFields.AuditIsVisible;
                auditFields.CreateAppName = entFields.CreateAppName;
                auditFields.CreateAuthor = entFields.CreateAuthor;
                auditFields.CreateCompanyCode = entFields.CreateCompanyCode;
                auditFields.CreateDate = entFields.CreateDate;
                auditFields.CreateSubstitute = entFields.CreateSubstitute;
                auditFields.CreateSubstituteRole = entFields.CreateSubstituteRole;
                auditFields.CreateTransactionId = entFields.CreateTransactionId;
                auditFields.VersionAppName = entFields.VersionAppName;
                auditFields.VersionAuthor = entFields.VersionAuthor;
                auditFields.VersionCompanyCode = entFields.VersionCompanyCode;
                auditFields.VersionDate = entFields.VersionDate;
                auditFields.VersionSubstitute = entFields.VersionSubstitute;
                auditFields.VersionSubstituteRole = entFields.VersionSubstituteRole;
                auditFields.VersionTransactionId = entFields.VersionTransactionId;
                dc.AuditFields = auditFields;
            }
            dc.VersionNumber = ent.VersionNumber;
        }

        /// <summary>
        /// Same mapping for the external integration pair. Any audit field added to the entities
        /// has to be copied in both overloads to keep them in step.
        /// </summary>
        public static void SetAuditFieldsInDataContract(BaseExternalIntegrationEntity ent, EntityExternalIntegrationDataContract dc)
        {
            if (ent.AuditFields != null)
            {
                var auditFields = new EntityDataContractAuditFields();
                var entFields = ent.AuditFields;
                auditFields.AuditIsVisible = entFields.AuditIsVisible;
                auditFields.CreateAppName = entFields.CreateAppName;
                auditFields.CreateAuthor = entFields.CreateAuthor;
                auditFields.CreateCompanyCode = entFields.CreateCompanyCode;
                auditFields.CreateDate = entFields.CreateDate;
                auditFields.CreateSubstitute = entFields.CreateSubstitute;
                auditFields.CreateSubstituteRole = entFields.CreateSubstituteRole;
                auditFields.CreateTransactionId = entFields.CreateTransactionId;
                auditFields.VersionAppName = entFields.VersionAppName;
                auditFields.VersionAuthor = entFields.VersionAuthor;
                auditFields.VersionCompanyCode = entFields.VersionCompanyCode;
                auditFields.VersionDate = entFields.VersionDate;
                auditFields.VersionSubstitute = entFields.VersionSubstitute;
                auditFields.VersionSubstituteRole = entFields.VersionSubstituteRole;
                auditFields.VersionTransactionId = entFields.VersionTransactionId;
                dc.AuditFields = auditFields;
            }
            dc.VersionNumber = ent.VersionNumber;
        }

        /// <summary>
        /// Null maps to null; otherwise the new, existing and deleted id collections go into the
        /// AggregationList constructor in that order.
        /// </summary>
        public static AggregationList Transform(AggregationListDataContract dc)
        {
            if (dc == null)
            {
                return null;
            }
            return new AggregationList(dc.NewAggregationIds, dc.ExistingAggregationIds, dc.DeletedAggregationIds);
        }

        /// <summary>
        /// Reverse direction, also returning null for null input.
        /// </summary>
        public static AggregationListDataContract Transform(AggregationList list)
        {
            if (list == null)
            {
                return null;
            }
            return new AggregationListDataContract(list.AddedIds, list, list.RemovedIds);
        }
    }
}
