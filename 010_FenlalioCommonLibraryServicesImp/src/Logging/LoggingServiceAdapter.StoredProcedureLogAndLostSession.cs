/*
 * Converts three kinds of log record between service data contracts and entities, as static
 * Transform overloads on the partial LoggingServiceAdapter. BTLog is converted only from its data
 * contract to an entity. StoredProcedureLog and FenlalioLostSession are converted in both
 * directions. Each single-object overload returns null for null input; otherwise it builds a fresh
 * target object and copies fields across. Each list overload passes its list to a generic helper,
 * together with the matching single-object overload. The compiler picks overloads by the
 * argument's static type, so the nested Result and BillingState conversions and the list callbacks
 * all route through this same Transform name.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Logging;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Logging;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Implementation.Logging
{
  public partial class LoggingServiceAdapter : ServiceAdapterBase
  {
    
    #region BTLog

    ///<summary>
    /// Static conversor for entity BTLog.<br />
    ///</summary>
    ///<param name="dc">Instance of BTLogDataContract to convert.</param>
    ///<returns>Converted instance of BTLog.</returns>
    public static BTLog Transform(BTLogDataContract dc)
    {
        // Stays null when dc is null, so a null contract produces a null entity instead of an
        // exception.
        BTLog ent = null;

        if (dc != null)
        {
            ent = new BTLog();
            ent.InternalUID = dc.InternalUID;
            // A positive Id means the record already exists, so the entity is marked old. For
            // example, Id 57 calls MarkOld, while Id 0 or a negative Id leaves the freshly
            // constructed entity in its new state. The test reads dc.Id, so it does not depend on
            // ent.Id being assigned further down.
            if (dc.Id > 0)
            {
                ent.MarkOld();
            }

            // Name and ResponsibleUserName are copied without a null check, so a null in the
            // contract becomes a null on the entity.
            ent.Name = dc.Name;
            ent.ResponsibleUserName = dc.ResponsibleUserName;
            // Optional reference fields are copied only when non-null. A null in the contract
            // leaves the property at whatever the new BTLog was constructed with, rather than
            // overwriting it. The same pattern repeats for every guarded field below.
            if (dc.RepresentativeUserName != null)
                {
                    ent.RepresentativeUserName = dc.RepresentativeUserName;
                }

            if (dc.AuthenticationMethod != null)
                {
                    ent.AuthenticationMethod = dc.AuthenticationMethod;
                }

            if (dc.TimeZoneCode != null)
                {
                    ent.TimeZoneCode = dc.TimeZoneCode;
                }

            if (dc.CultureCode != null)
                {
                    ent.CultureCode = dc.CultureCode;
                }

            // CompanyCode and ClientApplicationName are unguarded and pass nulls straight through.
            ent.CompanyCode = dc.CompanyCode;
            ent.ClientApplicationName = dc.ClientApplicationName;
            if (dc.FailureReason != null)
                {
                    ent.FailureReason = dc.FailureReason;
                }

            if (dc.DetailedFailureReason != null)
                {
                    ent.DetailedFailureReason = dc.DetailedFailureReason;
                }

            ent.ClientApplicationDateTime = dc.ClientApplicationDateTime;
            // Result and BillingState are converted by whichever Transform overload accepts their
            // static types, rather than being assigned as-is.
            ent.Result = Transform(dc.Result);
            ent.BillingState = Transform(dc.BillingState);
            ent.CreatedObjects = dc.CreatedObjects;
            if (dc.ProcessCodeBuyerSide != null)
                {
                    ent.ProcessCodeBuyerSide = dc.ProcessCodeBuyerSide;
                }

            if (dc.ProcessCodeSupplierSide != null)
                {
                    ent.ProcessCodeSupplierSide = dc.ProcessCodeSupplierSide;
                }

            if (dc.DocumentIdentifier != null)
                {
                    ent.DocumentIdentifier = dc.DocumentIdentifier;
                }

            if (dc.DocumentType != null)
                {
                    ent.DocumentType = dc.DocumentType;
                }

            if (dc.RelatedInitTransaction != null)
                {
                    ent.RelatedInitTransaction = dc.RelatedInitTransaction;
                }

            if (dc.SessionID != null)
                {
                    ent.SessionID = dc.SessionID;
                }

            if (dc.RemoteHostAddress != null)
                {
                    ent.RemoteHostAddress = dc.RemoteHostAddress;
                }

            if (dc.FrontEndAddress != null)
                {
                    ent.FrontEndAddress = dc.FrontEndAddress;
                }

            if (dc.BackEndAddress != null)
                {
                    ent.BackEndAddress = dc.BackEndAddress;
                }

            if (dc.EventType != null)
                {
                    ent.EventType = dc.EventType;
                }

            if (dc.EventDescription != null)
                {
                    ent.EventDescription = dc.EventDescription;
                }

            if (dc.EventNumber != null)
                {
                    ent.EventNumber = dc.EventNumber;
                }

            if (dc.ParentUniqueIdentifier != null)
                {
                    ent.ParentUniqueIdentifier = dc.ParentUniqueIdentifier;
                }

            if (dc.TSUniqueReference != null)
                {
                    ent.TSUniqueReference = dc.TSUniqueReference;
                }

            if (dc.ContentFilename != null)
                {
                    ent.ContentFilename = dc.ContentFilename;
                }

            ent.Updated = dc.Updated;
            // Id and UniqueId are copied unconditionally. The old/new decision above was already
            // made from the contract's Id.
            ent.Id = dc.Id;
            ent.UniqueId = dc.UniqueId;
            // Nullable fields are guarded with HasValue. An empty contract value keeps the
            // entity's constructed value instead of assigning null.
            if (dc.ExecutionUniqueId.HasValue)
                {
                    ent.ExecutionUniqueId = dc.ExecutionUniqueId;
                }

            if (dc.ExecutionTime.HasValue)
                {
                    ent.ExecutionTime = dc.ExecutionTime;
                }

            if (dc.ParentTransactionId.HasValue)
                {
                    ent.ParentTransactionId = dc.ParentTransactionId;
                }

            // VersionNumber is taken from the contract without any check.
            ent.VersionNumber = dc.VersionNumber;
        }

        return ent;
    }

    ///<summary>
    /// Static conversor for dataContractList BTLog.<br />
    ///</summary>
    ///<param name="dcs">Instance of CustomListDataContract of BTLogDataContract to convert.</param>
    ///<returns>Converted instance of EntityList of BTLog.</returns>
    public static EntityList<BTLog> Transform(CustomListDataContract<BTLogDataContract> dcs)
    {
        // The Transform method group binds to the BTLogDataContract-to-BTLog overload, because
        // that is the only one matching the helper's generic arguments.
        return TransformDataContractListToEntityList<BTLog, BTLogDataContract>(dcs, Transform);
    }

    #endregion BTLog

    #region StoredProcedureLog

    ///<summary>
    /// Static conversor for entity StoredProcedureLog.<br />
    ///</summary>
    ///<param name="ent">Instance of StoredProcedureLog to convert.</param>
    ///<returns>Converted instance of StoredProcedureLogDataContract.</returns>
    public static StoredProcedureLogDataContract Transform(StoredProcedureLog ent)
    {
        // Remains null for a null entity, so callers get null back rather than an empty contract.
        StoredProcedureLogDataContract dc = null;

        if (ent != null)
        {
            dc = new StoredProcedureLogDataContract();
            dc.InternalUID = ent.InternalUID;
            // Audit fields are filled by SOAAdapter straight after the contract is created. The
            // entity-specific assignments below run after it, so they take precedence over
            // anything it set on the same members.
            SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
            dc.Name = ent.Name;
            // CompanyCode and UserCode are written only when the entity holds a value, so a null
            // leaves the new contract's default untouched.
            if (ent.CompanyCode != null)
                {
                    dc.CompanyCode = ent.CompanyCode;
                }

            if (ent.UserCode != null)
                {
                    dc.UserCode = ent.UserCode;
                }

            // Id and UniqueId are always copied, whether or not the entity was ever persisted.
            dc.Id = ent.Id;
            dc.UniqueId = ent.UniqueId;
            // The nullable execution fields are copied only when they carry a value.
            if (ent.ExecutionUniqueId.HasValue)
                {
                    dc.ExecutionUniqueId = ent.ExecutionUniqueId;
                }

            if (ent.ExecutionTime.HasValue)
                {
                    dc.ExecutionTime = ent.ExecutionTime;
                }
        }

        return dc;
    }

    ///<summary>
    /// Static conversor for entity StoredProcedureLog.<br />
    ///</summary>
    ///<param name="ents">Instance of CustomList of StoredProcedureLog to convert.</param>
    ///<returns>Converted instance of CustomListDataContract of StoredProcedureLogDataContract.</returns>
    public static CustomListDataContract<StoredProcedureLogDataContract> Transform(CustomList<StoredProcedureLog> ents)
    {
        // Each list element goes through the single StoredProcedureLog-to-contract overload above;
        // the helper builds the resulting contract list.
        return TransformEntityListToDataContractList<StoredProcedureLogDataContract, StoredProcedureLog>(ents, Transform);
    }

    ///<summary>
    /// Static conversor for dataContract StoredProcedureLog.<br />
    ///</summary>
    ///<param name="dc">Instance of StoredProcedureLogDataContract to convert.</param>
    ///<returns>Converted instance of StoredProcedureLog.</returns>
    public static StoredProcedureLog Transform(StoredProcedureLogDataContract dc)
    {
        // Null in, null out, matching the other single-object converters.
        StoredProcedureLog ent = null;

        if (dc != null)
        {
            ent = new StoredProcedureLog();
            ent.InternalUID = dc.InternalUID;
            // Marking the entity old for any positive Id lets persistence tell existing
            // stored-procedure log rows from new ones. For example, Id 3 is treated as existing
            // and Id 0 as new.
            if (dc.Id > 0)
            {
                ent.MarkOld();
            }

            ent.Name = dc.Name;
            // The guarded copies keep the constructed defaults of the new StoredProcedureLog when
            // the contract sends null.
            if (dc.CompanyCode != null)
                {
                    ent.CompanyCode = dc.CompanyCode;
                }

            if (dc.UserCode != null)
                {
                    ent.UserCode = dc.UserCode;
                }

            ent.Id = dc.Id;
            ent.UniqueId = dc.UniqueId;
            // ExecutionUniqueId and ExecutionTime are assigned only when the contract's nullable
            // has a value.
            if (dc.ExecutionUniqueId.HasValue)
                {
                    ent.ExecutionUniqueId = dc.ExecutionUniqueId;
                }

            if (dc.ExecutionTime.HasValue)
                {
                    ent.ExecutionTime = dc.ExecutionTime;
                }

            // VersionNumber is the last value taken from the contract.
            ent.VersionNumber = dc.VersionNumber;
        }

        return ent;
    }

    ///<summary>
    /// Static conversor for dataContractList StoredProcedureLog.<br />
    ///</summary>
    ///<param name="dcs">Instance of CustomListDataContract of StoredProcedureLogDataContract to convert.</param>
    ///<returns>Converted instance of EntityList of StoredProcedureLog.</returns>
    public static EntityList<StoredProcedureLog> Transform(CustomListDataContract<StoredProcedureLogDataContract> dcs)
    {
        // The method group resolves to the contract-to-StoredProcedureLog overload for each
        // element of dcs.
        return TransformDataContractListToEntityList<StoredProcedureLog, StoredProcedureLogDataContract>(dcs, Transform);
    }

    #endregion StoredProcedureLog

    #region FenlalioLostSession

    ///<summary>
    /// Static conversor for entity FenlalioLostSession.<br />
    ///</summary>
    ///<param name="ent">Instance of FenlalioLostSession to convert.</param>
    ///<returns>Converted instance of FenlalioLostSessionDataContract.</returns>
    public static FenlalioLostSessionDataContract Transform(FenlalioLostSession ent)
    {
        // Returned as null when the entity argument is null.
        FenlalioLostSessionDataContract dc = null;

        if (ent != null)
        {
            dc = new FenlalioLostSessionDataContract();
            dc.InternalUID = ent.InternalUID;
            // Audit values are copied by SOAAdapter before the session fields, in the same order
            // as the StoredProcedureLog converter.
            SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
            // ResponsibleUserName, CompanyCode and ClientApplicationName are copied
            // unconditionally, nulls included.
            dc.ResponsibleUserName = ent.ResponsibleUserName;
            dc.CompanyCode = ent.CompanyCode;
            dc.ClientApplicationName = ent.ClientApplicationName;
            // The optional failure, session and request details are copied only when non-null, so
            // the contract keeps its defaults for any that are missing.
            if (ent.DetailedFailureReason != null)
                {
                    dc.DetailedFailureReason = ent.DetailedFailureReason;
                }

            // ClientApplicationDateTime is assigned directly, with no null or HasValue check.
            dc.ClientApplicationDateTime = ent.ClientApplicationDateTime;
            if (ent.SessionID != null)
                {
                    dc.SessionID = ent.SessionID;
                }

            if (ent.RemoteHostAddress != null)
                {
                    dc.RemoteHostAddress = ent.RemoteHostAddress;
                }

            if (ent.URL != null)
                {
                    dc.URL = ent.URL;
                }

            if (ent.UserAgent != null)
                {
                    dc.UserAgent = ent.UserAgent;
                }

            if (ent.UrlReferrer != null)
                {
                    dc.UrlReferrer = ent.UrlReferrer;
                }

            // Id is copied last, after all of the optional request details.
            dc.Id = ent.Id;
        }

        return dc;
    }

    ///<summary>
    /// Static conversor for entity FenlalioLostSession.<br />
    ///</summary>
    ///<param name="ents">Instance of CustomList of FenlalioLostSession to convert.</param>
    ///<returns>Converted instance of CustomListDataContract of FenlalioLostSessionDataContract.</returns>
    public static CustomListDataContract<FenlalioLostSessionDataContract> Transform(CustomList<FenlalioLostSession> ents)
    {
        // The method group resolves to the FenlalioLostSession overload for every element.
        return TransformEntityListToDataContractList<FenlalioLostSessionDataContract, FenlalioLostSession>(ents, Transform);
    }

    ///<summary>
    /// Static conversor for dataContract FenlalioLostSession.<br />
    ///</summary>
    ///<param name="dc">Instance of FenlalioLostSessionDataContract to convert.</param>
    ///<returns>Converted instance of FenlalioLostSession.</returns>
    public static FenlalioLostSession Transform(FenlalioLostSessionDataContract dc)
    {
        // A null contract yields a null FenlalioLostSession.
        FenlalioLostSession ent = null;

        if (dc != null)
        {
            ent = new FenlalioLostSession();
            ent.InternalUID = dc.InternalUID;
            // Positive Ids mark the session record as already stored. Id 0 leaves it new, so
            // persistence would treat it as an insert.
            if (dc.Id > 0)
            {
                ent.MarkOld();
            }

            // These three identity fields pass through as-is, including nulls.
            ent.ResponsibleUserName = dc.ResponsibleUserName;
            ent.CompanyCode = dc.CompanyCode;
            ent.ClientApplicationName = dc.ClientApplicationName;
            // The same non-null guard is applied to the request details read from the contract.
            if (dc.DetailedFailureReason != null)
                {
                    ent.DetailedFailureReason = dc.DetailedFailureReason;
                }

            ent.ClientApplicationDateTime = dc.ClientApplicationDateTime;
            if (dc.SessionID != null)
                {
                    ent.SessionID = dc.SessionID;
                }

            if (dc.RemoteHostAddress != null)
                {
                    ent.RemoteHostAddress = dc.RemoteHostAddress;
                }

            if (dc.URL != null)
                {
                    ent.URL = dc.URL;
                }

            if (dc.UserAgent != null)
                {
                    ent.UserAgent = dc.UserAgent;
                }

            if (dc.UrlReferrer != null)
                {
                    ent.UrlReferrer = dc.UrlReferrer;
                }

            // Id and VersionNumber are copied unconditionally. The MarkOld decision was already
            // taken from dc.Id above.
            ent.Id = dc.Id;
            ent.VersionNumber = dc.VersionNumber;
        }

        return ent;
    }

    ///<summary>
    /// Static conversor for dataContractList FenlalioLostSession.<br />
    ///</summary>
    ///<param name="dcs">Instance of CustomListDataContract of FenlalioLostSessionDataContract to convert.</param>
    ///<returns>Converted instance of EntityList of FenlalioLostSession.</returns>
    public static EntityList<FenlalioLostSession> Transform(CustomListDataContract<FenlalioLostSessionDataContract> dcs)
    {
        // Each contract in dcs is converted by the FenlalioLostSessionDataContract overload and
        // collected into the EntityList the helper returns.
        return TransformDataContractListToEntityList<FenlalioLostSession, FenlalioLostSessionDataContract>(dcs, Transform);
    }

    #endregion FenlalioLostSession
  }
}
