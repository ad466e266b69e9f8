/*
 * Converts the translator's core entities (sentence groups, sentence values, languages and
 * sentences) into service data contracts and back again, one field at a time. Each type has four
 * static Transform overloads: one item each way and one list each way. The list overloads pass the
 * single-item overload to inherited helpers as a delegate. A null input gives a null result.
 * Sentence conversion nests inside itself: its Values list goes through the SentenceValue list
 * overloads in this file, and enum-like members go through other Transform overloads.
 */
namespace Fenlalio.Translator.Services.Implementation.Core
{
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.Entities;
	using Fenlalio.CommonLibrary.Services.Implementation.Common;
	using Fenlalio.CommonLibrary.SOA;
	using Fenlalio.Translator.Entities.Core;
	using Fenlalio.Translator.Services.Contracts.Core;

	public partial class CoreServiceAdapter : ServiceAdapterBase
	{
		/// <summary>
		/// A null entity gives a null contract. Otherwise InternalUID is copied first, then the
		/// audit fields are filled by SOAAdapter, then the remaining fields are copied one by one.
		/// </summary>
		public static SentenceGroupDataContract Transform(SentenceGroup ent)
		{
			SentenceGroupDataContract result = null;
			if (ent != null)
			{
				result = new SentenceGroupDataContract();
				result.InternalUID = ent.InternalUID;
				SOAAdapter.SetAuditFieldsInDataContract(ent, result);
				result.Code = ent.Code;
				result.Description = ent.Description;
				// GroupType goes through the Transform overload that matches its type, which is
				// declared in another part of this partial class. It is not assigned directly.
				result.GroupType = CoreServiceAdapter.Transform(ent.GroupType);
				result.CreatedFromImport = ent.CreatedFromImport;
				result.Id = ent.Id;
			}
			return result;
		}

		public static CustomListDataContract<SentenceGroupDataContract> Transform(CustomList<SentenceGroup> ents)
		{
			// The method group CoreServiceAdapter.Transform resolves to the overload whose
			// signature fits the delegate that the helper expects. Here that is the
			// SentenceGroup-to-contract overload.
			return TransformEntityListToDataContractList<SentenceGroupDataContract, SentenceGroup>(ents, CoreServiceAdapter.Transform);
		}

		/// <summary>
		/// Going from contract to entity, no audit setter is called. VersionNumber is copied
		/// explicitly as the last step instead.
		/// </summary>
		public static SentenceGroup Transform(SentenceGroupDataContract dc)
		{
			SentenceGroup result = null;
			if (dc != null)
			{
				result = new SentenceGroup();
				result.InternalUID = dc.InternalUID;
				// MarkOld is called only when Id is positive. For example, Id 42 calls it, while
				// Id 0 or a negative Id leaves the new entity as constructed. The call comes
				// before Id itself is assigned, so the test reads the contract's Id, not the
				// entity's.
				if (dc.Id > 0)
				{
					result.MarkOld();
				}
				result.Code = dc.Code;
				result.Description = dc.Description;
				result.GroupType = CoreServiceAdapter.Transform(dc.GroupType);
				result.CreatedFromImport = dc.CreatedFromImport;
				result.Id = dc.Id;
				result.VersionNumber = dc.VersionNumber;
			}
			return result;
		}

		public static EntityList<SentenceGroup> Transform(CustomListDataContract<SentenceGroupDataContract> dcs)
		{
			return TransformDataContractListToEntityList<SentenceGroup, SentenceGroupDataContract>(dcs, CoreServiceAdapter.Transform);
		}

		public static SentenceValueDataContract Transform(SentenceValue ent)
		{
			SentenceValueDataContract result = null;
			if (ent != null)
			{
				result = new SentenceValueDataContract();
				result.InternalUID = ent.InternalUID;
				SOAAdapter.SetAuditFieldsInDataContract(ent, result);
				// When a source field is null, the target keeps whatever its constructor set, so
				// null is never written explicitly. The same pattern is used for LanguageId and
				// SentenceId below.
				if (ent.Value != null)
				{
					result.Value = ent.Value;
				}
				result.CreatedFromImport = ent.CreatedFromImport;
				result.Id = ent.Id;
				if (ent.LanguageId != null)
				{
					result.LanguageId = ent.LanguageId;
				}
				if (ent.SentenceId != null)
				{
					result.SentenceId = ent.SentenceId;
				}
			}
			return result;
		}

		public static CustomListDataContract<SentenceValueDataContract> Transform(CustomList<SentenceValue> ents)
		{
			return TransformEntityListToDataContractList<SentenceValueDataContract, SentenceValue>(ents, CoreServiceAdapter.Transform);
		}

		/// <summary>
		/// This mirrors the entity-to-contract overload above, with the same null guards. It adds
		/// the MarkOld check and the VersionNumber copy.
		/// </summary>
		public static SentenceValue Transform(SentenceValueDataContract dc)
		{
			SentenceValue result = null;
			if (dc != null)
			{
				result = new SentenceValue();
				result.InternalUID = dc.InternalUID;
				if (dc.Id > 0)
				{
					result.MarkOld();
				}
				if (dc.Value != null)
				{
					result.Value = dc.Value;
				}
				result.CreatedFromImport = dc.CreatedFromImport;
				result.Id = dc.Id;
				if (dc.LanguageId != null)
				{
					result.LanguageId = dc.LanguageId;
				}
				if (dc.SentenceId != null)
				{
					result.SentenceId = dc.SentenceId;
				}
				result.VersionNumber = dc.VersionNumber;
			}
			return result;
		}

		public static EntityList<SentenceValue> Transform(CustomListDataContract<SentenceValueDataContract> dcs)
		{
			return TransformDataContractListToEntityList<SentenceValue, SentenceValueDataContract>(dcs, CoreServiceAdapter.Transform);
		}

		public static LanguageDataContract Transform(Language ent)
		{
			LanguageDataContract result = null;
			if (ent != null)
			{
				result = new LanguageDataContract();
				result.InternalUID = ent.InternalUID;
				SOAAdapter.SetAuditFieldsInDataContract(ent, result);
				result.Code = ent.Code;
				result.Name = ent.Name;
				result.Description = ent.Description;
				// Code, Name and Description are copied even when they are null. Only the three
				// fields below are guarded.
				if (ent.FallBackLanguageId != null)
				{
					result.FallBackLanguageId = ent.FallBackLanguageId;
				}
				if (ent.FlagImageHash != null)
				{
					result.FlagImageHash = ent.FlagImageHash;
				}
				result.IsHorizontal = ent.IsHorizontal;
				if (ent.ParentLanguageId != null)
				{
					result.ParentLanguageId = ent.ParentLanguageId;
				}
				result.Id = ent.Id;
				// ActivationState goes through CommonServiceAdapter rather than this class, so its
				// mapping comes from the shared common-library adapter.
				result.ActivationState = CommonServiceAdapter.Transform(ent.ActivationState);
			}
			return result;
		}

		public static CustomListDataContract<LanguageDataContract> Transform(CustomList<Language> ents)
		{
			return TransformEntityListToDataContractList<LanguageDataContract, Language>(ents, CoreServiceAdapter.Transform);
		}

		/// <summary>
		/// A positive Id gives a Language that has been through MarkOld. FallBackLanguageId,
		/// FlagImageHash and ParentLanguageId are set only when the contract carries a non-null
		/// value.
		/// </summary>
		public static Language Transform(LanguageDataContract dc)
		{
			Language result = null;
			if (dc != null)
			{
				result = new Language();
				result.InternalUID = dc.InternalUID;
				if (dc.Id > 0)
				{
					result.MarkOld();
				}
				result.Code = dc.Code;
				result.Name = dc.Name;
				result.Description = dc.Description;
				if (dc.FallBackLanguageId != null)
				{
					result.FallBackLanguageId = dc.FallBackLanguageId;
				}
				if (dc.FlagImageHash != null)
				{
					result.FlagImageHash = dc.FlagImageHash;
				}
				result.IsHorizontal = dc.IsHorizontal;
				if (dc.ParentLanguageId != null)
				{
					result.ParentLanguageId = dc.ParentLanguageId;
				}
				result.Id = dc.Id;
				result.ActivationState = CommonServiceAdapter.Transform(dc.ActivationState);
				result.VersionNumber = dc.VersionNumber;
			}
			return result;
		}

		public static EntityList<Language> Transform(CustomListDataContract<LanguageDataContract> dcs)
		{
			return TransformDataContractListToEntityList<Language, LanguageDataContract>(dcs, CoreServiceAdapter.Transform);
		}

		/// <summary>
		/// For sentences, Description is guarded, unlike in the group and language mappings. State
		/// and SentenceType are converted through their own overloads.
		/// </summary>
		public static SentenceDataContract Transform(Sentence ent)
		{
			SentenceDataContract result = null;
			if (ent != null)
			{
				result = new SentenceDataContract();
				result.InternalUID = ent.InternalUID;
				SOAAdapter.SetAuditFieldsInDataContract(ent, result);
				result.Code = ent.Code;
				if (ent.DeployPackageVersion != null)
				{
					result.DeployPackageVersion = ent.DeployPackageVersion;
				}
				if (ent.Description != null)
				{
					result.Description = ent.Description;
				}
				result.State = CoreServiceAdapter.Transform(ent.State);
				result.SentenceType = CoreServiceAdapter.Transform(ent.SentenceType);
				result.CreatedFromImport = ent.CreatedFromImport;
				if (ent.FallBackSentenceId != null)
				{
					result.FallBackSentenceId = ent.FallBackSentenceId;
				}
				if (ent.MvcValue != null)
				{
					result.MvcValue = ent.MvcValue;
				}
				if (ent.Values != null)
				{
					result.Values = CoreServiceAdapter.Transform(ent.Values);
				}
				// The Mig-prefixed fields are each copied only when they are non-null. Changing
				// one of them means editing both directions of the Sentence mapping.
				if (ent.MigNewCode != null)
				{
					result.MigNewCode = ent.MigNewCode;
				}
				if (ent.MigOldCode != null)
				{
					result.MigOldCode = ent.MigOldCode;
				}
				if (ent.MigFriendlyId != null)
				{
					result.MigFriendlyId = ent.MigFriendlyId;
				}
				if (ent.MigRealFullPath != null)
				{
					result.MigRealFullPath = ent.MigRealFullPath;
				}
				if (ent.MigMvcFilePath != null)
				{
					result.MigMvcFilePath = ent.MigMvcFilePath;
				}
				if (ent.MigAdditionalInfo != null)
				{
					result.MigAdditionalInfo = ent.MigAdditionalInfo;
				}
				result.Id = ent.Id;
				if (ent.GroupId != null)
				{
					result.GroupId = ent.GroupId;
				}
			}
			return result;
		}

		public static CustomListDataContract<SentenceDataContract> Transform(CustomList<Sentence> ents)
		{
			return TransformEntityListToDataContractList<SentenceDataContract, Sentence>(ents, CoreServiceAdapter.Transform);
		}

		/// <summary>
		/// The reverse of the Sentence-to-contract mapping. It uses the same guards and adds
		/// MarkOld and VersionNumber.
		/// </summary>
		public static Sentence Transform(SentenceDataContract dc)
		{
			Sentence result = null;
			if (dc != null)
			{
				result = new Sentence();
				result.InternalUID = dc.InternalUID;
				if (dc.Id > 0)
				{
					result.MarkOld();
				}
				result.Code = dc.Code;
				if (dc.DeployPackageVersion != null)
				{
					result.DeployPackageVersion = dc.DeployPackageVersion;
				}
				if (dc.Description != null)
				{
					result.Description = dc.Description;
				}
				result.State = CoreServiceAdapter.Transform(dc.State);
				result.SentenceType = CoreServiceAdapter.Transform(dc.SentenceType);
				result.CreatedFromImport = dc.CreatedFromImport;
				if (dc.FallBackSentenceId != null)
				{
					result.FallBackSentenceId = dc.FallBackSentenceId;
				}
				if (dc.MvcValue != null)
				{
					result.MvcValue = dc.MvcValue;
				}
				if (dc.Values != null)
				{
					result.Values = CoreServiceAdapter.Transform(dc.Values);
				}
				if (dc.MigNewCode != null)
				{
					result.MigNewCode = dc.MigNewCode;
				}
				if (dc.MigOldCode != null)
				{
					result.MigOldCode = dc.MigOldCode;
				}
				if (dc.MigFriendlyId != null)
				{
					result.MigFriendlyId = dc.MigFriendlyId;
				}
				if (dc.MigRealFullPath != null)
				{
					result.MigRealFullPath = dc.MigRealFullPath;
				}
				if (dc.MigMvcFilePath != null)
				{
					result.MigMvcFilePath = dc.MigMvcFilePath;
				}
				if (dc.MigAdditionalInfo != null)
				{
					result.MigAdditionalInfo = dc.MigAdditionalInfo;
				}
				result.Id = dc.Id;
				if (dc.GroupId != null)
				{
					result.GroupId = dc.GroupId;
				}
				// VersionNumber is copied last and without any guard. It is the only field here
				// that the contract-to-entity direction sets and the entity-to-contract direction
				// does not.
				result.VersionNumber = dc.VersionNumber;
			}
			return result;
		}

		public static EntityList<Sentence> Transform(CustomListDataContract<SentenceDataContract> dcs)
		{
			// This delegate resolves to the SentenceDataContract-to-Sentence overload. Each item
			// is therefore converted by the method above, nested values included.
			return TransformDataContractListToEntityList<Sentence, SentenceDataContract>(dcs, CoreServiceAdapter.Transform);
		}
	}
}
