/*
 * Maps logging records between entity objects and service data contracts. It turns an NIELog
 * entity into its create contract and back, and a BTLog entity into its update contract. Each
 * single-object method returns null for null input and copies fields one by one. Nullable members
 * are assigned only when the source holds a value. Each list overload passes its single-object
 * method as a delegate to a helper from ServiceAdapterBase, so per-item behaviour is defined in
 * one place.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Logging;
using Fenlalio.CommonLibrary.Services.Contracts.Logging;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Implementation.Logging
{
    public partial class LoggingServiceAdapter : ServiceAdapterBase
    {
        #region Public Methods
        /// <summary>
        /// Builds the create contract from an NIELog. Identity, audit data, indexing state and
        /// flags are copied, and the enum-like members are converted through the matching Transform
        /// overloads.
        /// </summary>
        public static NIELogCreateDataContract TransformToCreateAttributeGroup(NIELog ent)
        {
            NIELogCreateDataContract dc = null;
            // A null entity gives a null contract rather than an empty one, so callers must check
            // the result.
            if (ent == null)
            {
                return dc;
            }

            dc = new NIELogCreateDataContract();
            dc.InternalUID = ent.InternalUID;
            // Audit data goes through the shared SOAAdapter helper rather than field by field. The
            // reverse Transform method does not call it, so audit values are set only in the
            // entity-to-contract direction here.
            SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
            dc.NIEClassName = ent.NIEClassName; 
            dc.NIEId = ent.NIEId; 
            // When the source member is null, the assignment is skipped and the new contract keeps
            // whatever its constructor set for that member. The same pattern holds for every
            // guarded member below.
            if(ent.NIEEntityUniqueCode != null)
            {
                dc.NIEEntityUniqueCode = ent.NIEEntityUniqueCode; 
            }
            if(ent.NIENickname != null)
            {
                dc.NIENickname = ent.NIENickname; 
            }
            dc.NIEVersionNumber = ent.NIEVersionNumber; 
            // Action, ActionResult and IndexState each use the Transform overload for their own
            // type, so adding a new value to one of those types means updating that overload as
            // well.
            dc.Action = Transform(ent.Action); 
            dc.ActionResult = Transform(ent.ActionResult); 
            dc.IndexState = Transform(ent.IndexState); 
            if(ent.TimeZoneCode != null)
            {
                dc.TimeZoneCode = ent.TimeZoneCode; 
            }
            if(ent.CultureCode != null)
            {
                dc.CultureCode = ent.CultureCode; 
            }
            if(ent.IndexStartTime != null)
            {
                dc.IndexStartTime = ent.IndexStartTime; 
            }
            if(ent.IndexEndTime != null)
            {
                dc.IndexEndTime = ent.IndexEndTime; 
            }
            dc.IsRoot = ent.IsRoot; 
            dc.IsVisibleToUser = ent.IsVisibleToUser; 
            if(ent.ContentFilename != null)
            {
                dc.ContentFilename = ent.ContentFilename; 
            }
            dc.Updated = ent.Updated; 
            dc.Id = ent.Id; 
            if(ent.BTLogId != null)
            {
                dc.BTLogId = ent.BTLogId; 
            }

            return dc;
        }

        public static CustomListDataContract<NIELogCreateDataContract> TransformToCreateAttributeGroup(CustomList<NIELog> ents)
        {
            // The single-item method is passed as a method group, so each element is converted
            // exactly as TransformToCreateAttributeGroup(NIELog) would convert it.
            return TransformEntityListToDataContractList<NIELogCreateDataContract, NIELog>(ents, TransformToCreateAttributeGroup);
        }

        /// <summary>
        /// Rebuilds an NIELog entity from its create contract. It mirrors
        /// TransformToCreateAttributeGroup field for field, except that audit data is not set and
        /// the entity's state is adjusted from the Id.
        /// </summary>
        public static NIELog Transform(NIELogCreateDataContract dc)
        {
            NIELog ent = null;
            if (dc == null)
            {
                return ent;
            }

            ent = new NIELog();
            ent.InternalUID = dc.InternalUID;
            // A positive Id causes MarkOld to be called on the new entity. For example, Id 42
            // calls MarkOld, while Id 0 or a negative Id leaves the entity in the state its
            // constructor gave it.
            if(dc.Id > 0)
            {
                ent.MarkOld();
            }
            ent.NIEClassName = dc.NIEClassName; 
            ent.NIEId = dc.NIEId; 
            if(dc.NIEEntityUniqueCode != null)
            {
                ent.NIEEntityUniqueCode = dc.NIEEntityUniqueCode; 
            }
            if(dc.NIENickname != null)
            {
                ent.NIENickname = dc.NIENickname; 
            }
            ent.NIEVersionNumber = dc.NIEVersionNumber; 
            // These use the contract-to-entity overloads of Transform, the reverse of the ones
            // used in TransformToCreateAttributeGroup.
            ent.Action = Transform(dc.Action); 
            ent.ActionResult = Transform(dc.ActionResult); 
            ent.IndexState = Transform(dc.IndexState); 
            if(dc.TimeZoneCode != null)
            {
                ent.TimeZoneCode = dc.TimeZoneCode; 
            }
            if(dc.CultureCode != null)
            {
                ent.CultureCode = dc.CultureCode; 
            }
            if(dc.IndexStartTime != null)
            {
                ent.IndexStartTime = dc.IndexStartTime; 
            }
            if(dc.IndexEndTime != null)
            {
                ent.IndexEndTime = dc.IndexEndTime; 
            }
            ent.IsRoot = dc.IsRoot; 
            ent.IsVisibleToUser = dc.IsVisibleToUser; 
            if(dc.ContentFilename != null)
            {
                ent.ContentFilename = dc.ContentFilename; 
            }
            ent.Updated = dc.Updated; 
            // Id is copied after the MarkOld decision, so the state check reads dc.Id directly and
            // does not depend on this assignment.
            ent.Id = dc.Id; 
            if(dc.BTLogId != null)
            {
                ent.BTLogId = dc.BTLogId; 
            }

            return ent;
        }

        public static EntityList<NIELog> Transform(CustomListDataContract<NIELogCreateDataContract> dcs)
        {
            // The result is an EntityList rather than a CustomList, built by the base helper from
            // this file's single-item Transform.
            return TransformDataContractListToEntityList<NIELog, NIELogCreateDataContract>(dcs, Transform);
        }

        /// <summary>
        /// Builds the update contract from a BTLog. It returns null for a null entity and copies
        /// the same way as the NIELog method. Members without a null guard are assigned even when
        /// they are null or default.
        /// </summary>
        public static BTLogUpdateDataContract TransformToUpdateAttributeGroup(BTLog ent)
        {
            BTLogUpdateDataContract dc = null;
            if (ent == null)
            {
                return dc;
            }

            dc = new BTLogUpdateDataContract();
            dc.InternalUID = ent.InternalUID;
            // Audit fields are filled by the shared helper before the BTLog-specific fields are
            // copied.
            SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
            dc.Name = ent.Name; 
            dc.ResponsibleUserName = ent.ResponsibleUserName; 
            if(ent.RepresentativeUserName != null)
            {
                dc.RepresentativeUserName = ent.RepresentativeUserName; 
            }
            if(ent.AuthenticationMethod != null)
            {
                dc.AuthenticationMethod = ent.AuthenticationMethod; 
            }
            if(ent.TimeZoneCode != null)
            {
                dc.TimeZoneCode = ent.TimeZoneCode; 
            }
            if(ent.CultureCode != null)
            {
                dc.CultureCode = ent.CultureCode; 
            }
            dc.CompanyCode = ent.CompanyCode; 
            dc.ClientApplicationName = ent.ClientApplicationName; 
            if(ent.FailureReason != null)
            {
                dc.FailureReason = ent.FailureReason; 
            }
            if(ent.DetailedFailureReason != null)
            {
                dc.DetailedFailureReason = ent.DetailedFailureReason; 
            }
            dc.ClientApplicationDateTime = ent.ClientApplicationDateTime; 
            // Result and BillingState are converted through their own Transform overloads rather
            // than copied directly.
            dc.Result = Transform(ent.Result); 
            dc.BillingState = Transform(ent.BillingState); 
            dc.CreatedObjects = ent.CreatedObjects; 
            if(ent.ProcessCodeBuyerSide != null)
            {
                dc.ProcessCodeBuyerSide = ent.ProcessCodeBuyerSide; 
            }
            if(ent.ProcessCodeSupplierSide != null)
            {
                dc.ProcessCodeSupplierSide = ent.ProcessCodeSupplierSide; 
            }
            if(ent.DocumentIdentifier != null)
            {
                dc.DocumentIdentifier = ent.DocumentIdentifier; 
            }
            if(ent.DocumentType != null)
            {
                dc.DocumentType = ent.DocumentType; 
            }
            if(ent.RelatedInitTransaction != null)
            {
                dc.RelatedInitTransaction = ent.RelatedInitTransaction; 
            }
            if(ent.SessionID != null)
            {
                dc.SessionID = ent.SessionID; 
            }
            if(ent.RemoteHostAddress != null)
            {
                dc.RemoteHostAddress = ent.RemoteHostAddress; 
            }
            if(ent.FrontEndAddress != null)
            {
                dc.FrontEndAddress = ent.FrontEndAddress; 
            }
            if(ent.BackEndAddress != null)
            {
                dc.BackEndAddress = ent.BackEndAddress; 
            }
            if(ent.EventType != null)
            {
                dc.EventType = ent.EventType; 
            }
            if(ent.EventDescription != null)
            {
                dc.EventDescription = ent.EventDescription; 
            }
            if(ent.EventNumber != null)
            {
                dc.EventNumber = ent.EventNumber; 
            }
            if(ent.ParentUniqueIdentifier != null)
            {
                dc.ParentUniqueIdentifier = ent.ParentUniqueIdentifier; 
            }
            if(ent.TSUniqueReference != null)
            {
                dc.TSUniqueReference = ent.TSUniqueReference; 
            }
            if(ent.ContentFilename != null)
            {
                dc.ContentFilename = ent.ContentFilename; 
            }
            dc.Updated = ent.Updated; 
            dc.Id = ent.Id; 
            // UniqueId is copied without a null check, unlike ExecutionUniqueId just below, which
            // is assigned only when it holds a value.
            dc.UniqueId = ent.UniqueId; 
            if(ent.ExecutionUniqueId != null)
            {
                dc.ExecutionUniqueId = ent.ExecutionUniqueId; 
            }
            if(ent.ExecutionTime != null)
            {
                dc.ExecutionTime = ent.ExecutionTime; 
            }
            if(ent.ParentTransactionId != null)
            {
                dc.ParentTransactionId = ent.ParentTransactionId; 
            }
            dc.VersionNumber = ent.VersionNumber; 

            return dc;
        }

        public static CustomListDataContract<BTLogUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<BTLog> ents)
        {
            // Converts each BTLog in the list through the single-item update method, using the
            // same base helper as the NIELog list overload.
            return TransformEntityListToDataContractList<BTLogUpdateDataContract, BTLog>(ents, TransformToUpdateAttributeGroup);
        }
        #endregion
    }
}
