/*
 * Converts logging records between entities and service data contracts for three kinds: lost
 * sessions, stored procedure logs and NIE logs. Each single-item method copies fields one at a
 * time. Each list overload hands the matching single-item method to a shared list helper as its
 * converter. Contract-to-entity methods create a new entity seeded with InternalUID and call
 * MarkOld when Id is positive. Where a field is guarded by a null check, a null source value is
 * not copied, so the target keeps the value it was constructed with.
 */
using System;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Logging;
using Fenlalio.CommonLibrary.Services.Contracts.Logging;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Entities;

#pragma warning disable 0108, 1591, CS1591


namespace Fenlalio.CommonLibrary.Services.Implementation.Logging
{
    public partial class LoggingServiceAdapter : ServiceAdapterBase
    {
    	/// <summary>
    	/// Passes the single-entity TransformToUpdateAttributeGroup overload to the shared helper,
    	/// which applies it to each lost-session entity in the list.
    	/// </summary>
    	public static CustomListDataContract <FenlalioLostSessionUpdateDataContract> TransformToUpdateAttributeGroup(CustomList <FenlalioLostSession> ents)
		{
			return TransformEntityListToDataContractList(ents, TransformToUpdateAttributeGroup);
		}

		/// <summary>
		/// Returns null for a null contract, and otherwise a new lost-session entity filled from
		/// the contract's fields.
		/// </summary>
		public static FenlalioLostSession Transform(FenlalioLostSessionUpdateDataContract dc)
		{
			FenlalioLostSession ent = null;

			if (dc != null)
			{
				ent = new FenlalioLostSession
				{
					InternalUID = dc.InternalUID
				};

				// The Id decides the entity's state: with Id 0 the entity stays as constructed,
				// while with Id 17 MarkOld is called before any other field is set.
				if (dc.Id > 0)
				{
					ent.MarkOld();
				}
				ent.ResponsibleUserName = dc.ResponsibleUserName;
					ent.CompanyCode = dc.CompanyCode;
					ent.ClientApplicationName = dc.ClientApplicationName;
					// A null DetailedFailureReason, SessionID, RemoteHostAddress, URL, UserAgent
					// or UrlReferrer is skipped rather than written over the entity's value.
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
				// Id is copied after the MarkOld check, but that check reads dc.Id directly, so
				// its result does not depend on this assignment.
				ent.Id = dc.Id;
				ent.VersionNumber = dc.VersionNumber;
			}

			return ent;
		}

		public static EntityList <FenlalioLostSession> Transform(CustomListDataContract <FenlalioLostSessionUpdateDataContract> dcs)
		{
			return TransformDataContractListToEntityList(dcs, Transform);
		}

		/// <summary>
		/// Returns null for a null entity. Otherwise it builds a create contract with audit fields,
		/// name, codes, identifiers and execution details.
		/// </summary>
		public static StoredProcedureLogCreateDataContract TransformToCreateAttributeGroup(StoredProcedureLog ent)
		{
			StoredProcedureLogCreateDataContract dc = null;

			if (ent != null)
			{
				dc = new StoredProcedureLogCreateDataContract
				{
					InternalUID = ent.InternalUID
				};

				// Audit fields are copied through SOAAdapter before the other fields. The reverse
				// Transform of this contract does not read them back.
				SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
				dc.Name = ent.Name;
					if (ent.CompanyCode != null)
					{
						dc.CompanyCode = ent.CompanyCode;
					}
					if (ent.UserCode != null)
					{
						dc.UserCode = ent.UserCode;
					}
				dc.Id = ent.Id;
				dc.UniqueId = ent.UniqueId;
					// The execution identifier and time are copied only when they are non-null.
					// Otherwise the contract keeps its constructed values.
					if (ent.ExecutionUniqueId != null)
					{
						dc.ExecutionUniqueId = ent.ExecutionUniqueId;
					}
					if (ent.ExecutionTime != null)
					{
						dc.ExecutionTime = ent.ExecutionTime;
					}
			}

			return dc;
		}
		
		public static CustomListDataContract <StoredProcedureLogCreateDataContract> TransformToCreateAttributeGroup(CustomList <StoredProcedureLog> ents)
		{
			return TransformEntityListToDataContractList(ents, TransformToCreateAttributeGroup);
		}

		/// <summary>
		/// Mirrors TransformToCreateAttributeGroup in the opposite direction, without audit fields.
		/// It calls MarkOld when the contract's Id is positive.
		/// </summary>
		public static StoredProcedureLog Transform(StoredProcedureLogCreateDataContract dc)
		{
			StoredProcedureLog ent = null;

			if (dc != null)
			{
				ent = new StoredProcedureLog
				{
					InternalUID = dc.InternalUID
				};

				if (dc.Id > 0)
				{
					ent.MarkOld();
				}
				ent.Name = dc.Name;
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
					if (dc.ExecutionUniqueId != null)
					{
						ent.ExecutionUniqueId = dc.ExecutionUniqueId;
					}
					if (dc.ExecutionTime != null)
					{
						ent.ExecutionTime = dc.ExecutionTime;
					}
			}

			return ent;
		}

		public static EntityList <StoredProcedureLog> Transform(CustomListDataContract <StoredProcedureLogCreateDataContract> dcs)
		{
			return TransformDataContractListToEntityList(dcs, Transform);
		}

		/// <summary>
		/// Returns null for a null entity. Otherwise it fills an update contract with audit fields,
		/// NIE identity, the action, result and index state, and the timing and visibility flags.
		/// </summary>
		public static NIELogUpdateDataContract TransformToUpdateAttributeGroup(NIELog ent)
		{
			NIELogUpdateDataContract dc = null;

			if (ent != null)
			{
				dc = new NIELogUpdateDataContract
				{
					InternalUID = ent.InternalUID
				};

				SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
				dc.NIEClassName = ent.NIEClassName;
				dc.NIEId = ent.NIEId;
					if (ent.NIEEntityUniqueCode != null)
					{
						dc.NIEEntityUniqueCode = ent.NIEEntityUniqueCode;
					}
					if (ent.NIENickname != null)
					{
						dc.NIENickname = ent.NIENickname;
					}
				dc.NIEVersionNumber = ent.NIEVersionNumber;
				// Action, ActionResult and IndexState each go through the Transform overload
				// chosen by their type. That converts them into the contract's own representation.
				dc.Action = Transform(ent.Action);
				dc.ActionResult = Transform(ent.ActionResult);
				dc.IndexState = Transform(ent.IndexState);
					if (ent.TimeZoneCode != null)
					{
						dc.TimeZoneCode = ent.TimeZoneCode;
					}
					if (ent.CultureCode != null)
					{
						dc.CultureCode = ent.CultureCode;
					}
				// The index start and end times, like the other guarded fields, are copied only
				// when they are non-null.
				if (ent.IndexStartTime != null)
					{
						dc.IndexStartTime = ent.IndexStartTime;
					}
					if (ent.IndexEndTime != null)
					{
						dc.IndexEndTime = ent.IndexEndTime;
					}
				dc.IsRoot = ent.IsRoot;
				dc.IsVisibleToUser = ent.IsVisibleToUser;
					if (ent.ContentFilename != null)
					{
						dc.ContentFilename = ent.ContentFilename;
					}
				dc.Updated = ent.Updated;
				dc.Id = ent.Id;
					if (ent.BTLogId != null)
					{
						dc.BTLogId = ent.BTLogId;
					}
				dc.VersionNumber = ent.VersionNumber;
			}

			return dc;
		}
		
		public static CustomListDataContract <NIELogUpdateDataContract> TransformToUpdateAttributeGroup(CustomList <NIELog> ents)
		{
			return TransformEntityListToDataContractList(ents, TransformToUpdateAttributeGroup);
		}

		/// <summary>
		/// Builds an NIE log entity from its update contract, calling MarkOld when Id is positive.
		/// It returns null for a null contract.
		/// </summary>
		public static NIELog Transform(NIELogUpdateDataContract dc)
		{
			NIELog ent = null;

			if (dc != null)
			{
				ent = new NIELog
				{
					InternalUID = dc.InternalUID
				};

				if (dc.Id > 0)
				{
					ent.MarkOld();
				}
				ent.NIEClassName = dc.NIEClassName;
				ent.NIEId = dc.NIEId;
					if (dc.NIEEntityUniqueCode != null)
					{
						ent.NIEEntityUniqueCode = dc.NIEEntityUniqueCode;
					}
					if (dc.NIENickname != null)
					{
						ent.NIENickname = dc.NIENickname;
					}
				ent.NIEVersionNumber = dc.NIEVersionNumber;
				// These calls use the reverse Transform overloads, turning the contract's action,
				// result and index state back into entity values.
				ent.Action = Transform(dc.Action);
				ent.ActionResult = Transform(dc.ActionResult);
				ent.IndexState = Transform(dc.IndexState);
					if (dc.TimeZoneCode != null)
					{
						ent.TimeZoneCode = dc.TimeZoneCode;
					}
					if (dc.CultureCode != null)
					{
						ent.CultureCode = dc.CultureCode;
					}
				if (dc.IndexStartTime != null)
					{
						ent.IndexStartTime = dc.IndexStartTime;
					}
					if (dc.IndexEndTime != null)
					{
						ent.IndexEndTime = dc.IndexEndTime;
					}
				ent.IsRoot = dc.IsRoot;
				ent.IsVisibleToUser = dc.IsVisibleToUser;
					if (dc.ContentFilename != null)
					{
						ent.ContentFilename = dc.ContentFilename;
					}
				ent.Updated = dc.Updated;
				ent.Id = dc.Id;
					if (dc.BTLogId != null)
					{
						ent.BTLogId = dc.BTLogId;
					}
				ent.VersionNumber = dc.VersionNumber;
			}

			return ent;
		}

		/// <summary>
		/// Runs the single-contract Transform on each NIE log contract in the list through the
		/// shared helper and returns the resulting entity list.
		/// </summary>
		public static EntityList <NIELog> Transform(CustomListDataContract <NIELogUpdateDataContract> dcs)
		{
			return TransformDataContractListToEntityList(dcs, Transform);
		}
    }
}


#pragma warning restore 0108, 1591, CS1591
