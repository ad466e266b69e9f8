/*
 * Converts Language and Sentence entities to and from the data contracts used at the service
 * layer. Each single-item method returns null for null input; otherwise it builds a new object and
 * copies fields across. Each list overload hands its list and the matching single-item method to a
 * base-class helper, which converts the list item by item. Contract-to-entity methods call MarkOld
 * when the incoming Id is positive. Entity-to-contract methods for the code, create and update
 * shapes also copy audit fields through SOAAdapter. Nested values such as SentenceType, State and
 * Values go through other Transform overloads.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Translator.Entities.Core;
using Fenlalio.Translator.Services.Contracts.Core;

namespace Fenlalio.Translator.Services.Implementation.Core
{
    public partial class CoreServiceAdapter : ServiceAdapterBase
    {
        /// <summary>
        /// The single-Language overload of the same name is passed as a method group and becomes
        /// the per-element converter the base helper applies to each list item.
        /// </summary>
        public static CustomListDataContract<LanguageNameAndCodeDataContract> TransformToNameAndCodeAttributeGroup(CustomList<Language> ents)
        {
            return TransformEntityListToDataContractList<LanguageNameAndCodeDataContract, Language>(ents, TransformToNameAndCodeAttributeGroup);
        }

        /// <summary>
        /// Builds a Language from the name-and-code contract and returns null when the contract is
        /// null. Audit fields are not read back from the contract.
        /// </summary>
        public static Language Transform(LanguageNameAndCodeDataContract dc)
        {
            Language ret = null;
            if (dc != null)
            {
                ret = new Language();
                ret.InternalUID = dc.InternalUID;
                // MarkOld runs only for a positive Id. For example, dc.Id = 5 calls MarkOld and
                // then sets Id to 5, while dc.Id = 0 or a negative Id skips the call. The check
                // reads the contract's Id, so running MarkOld before ret.Id is assigned does not
                // change the outcome.
                if (dc.Id > 0)
                {
                    ret.MarkOld();
                }
                ret.Id = dc.Id;
                ret.Name = dc.Name;
                ret.Code = dc.Code;
                // ActivationState is converted by the common library's CommonServiceAdapter rather
                // than by an overload in this class.
                ret.ActivationState = Fenlalio.CommonLibrary.Services.Implementation.Common.CommonServiceAdapter.Transform(dc.ActivationState);
            }
            return ret;
        }

        /// <summary>
        /// The list counterpart of the method above, producing an EntityList of Language by passing
        /// the single-contract Transform to the base helper.
        /// </summary>
        public static EntityList<Language> Transform(CustomListDataContract<LanguageNameAndCodeDataContract> dcs)
        {
            return TransformDataContractListToEntityList<Language, LanguageNameAndCodeDataContract>(dcs, Transform);
        }

        /// <summary>
        /// Builds the small code-only Sentence contract: InternalUID, audit fields, Id, Code and a
        /// converted SentenceType. No other Sentence field is carried.
        /// </summary>
        public static SentenceCodeDataContract TransformToCodeAttributeGroup(Sentence ent)
        {
            SentenceCodeDataContract ret = null;
            if (ent != null)
            {
                ret = new SentenceCodeDataContract();
                ret.InternalUID = ent.InternalUID;
                // Audit values on the contract are filled by SOAAdapter from the entity. None of
                // the contract-to-entity methods here copy them back.
                SOAAdapter.SetAuditFieldsInDataContract(ent, ret);
                ret.Id = ent.Id;
                ret.Code = ent.Code;
                // SentenceType is converted by another Transform overload, and that overload
                // handles a null SentenceType.
                ret.SentenceType = Transform(ent.SentenceType);
            }
            return ret;
        }

        public static CustomListDataContract<SentenceCodeDataContract> TransformToCodeAttributeGroup(CustomList<Sentence> ents)
        {
            return TransformEntityListToDataContractList<SentenceCodeDataContract, Sentence>(ents, TransformToCodeAttributeGroup);
        }

        /// <summary>
        /// Reverse of the code-only transform. It gives a Sentence holding just InternalUID, Id,
        /// Code and SentenceType, so every other entity property keeps its default.
        /// </summary>
        public static Sentence Transform(SentenceCodeDataContract dc)
        {
            Sentence ret = null;
            if (dc != null)
            {
                ret = new Sentence();
                ret.InternalUID = dc.InternalUID;
                if (dc.Id > 0)
                {
                    ret.MarkOld();
                }
                ret.Id = dc.Id;
                ret.Code = dc.Code;
                ret.SentenceType = Transform(dc.SentenceType);
            }
            return ret;
        }

        /// <summary>
        /// The list form converts each SentenceCodeDataContract through the single-item Transform
        /// above.
        /// </summary>
        public static EntityList<Sentence> Transform(CustomListDataContract<SentenceCodeDataContract> dcs)
        {
            return TransformDataContractListToEntityList<Sentence, SentenceCodeDataContract>(dcs, Transform);
        }

        /// <summary>
        /// Builds the full create contract. Most reference-typed fields are copied only when they
        /// are not null, so for a null entity value the contract property keeps the value its
        /// constructor gave it.
        /// </summary>
        public static SentenceCreateDataContract TransformToCreateAttributeGroup(Sentence ent)
        {
            SentenceCreateDataContract ret = null;
            if (ent != null)
            {
                ret = new SentenceCreateDataContract();
                ret.InternalUID = ent.InternalUID;
                SOAAdapter.SetAuditFieldsInDataContract(ent, ret);
                ret.Code = ent.Code;
                if (ent.DeployPackageVersion != null)
                {
                    ret.DeployPackageVersion = ent.DeployPackageVersion;
                }
                if (ent.Description != null)
                {
                    ret.Description = ent.Description;
                }
                // State, SentenceType and CreatedFromImport are assigned unconditionally. State
                // and SentenceType go through their own Transform overloads.
                ret.State = Transform(ent.State);
                ret.SentenceType = Transform(ent.SentenceType);
                ret.CreatedFromImport = ent.CreatedFromImport;
                if (ent.FallBackSentenceId != null)
                {
                    ret.FallBackSentenceId = ent.FallBackSentenceId;
                }
                if (ent.MvcValue != null)
                {
                    ret.MvcValue = ent.MvcValue;
                }
                if (ent.Values != null)
                {
                    // Values is a nested collection converted by another Transform overload, and
                    // that call is skipped when the entity has no Values.
                    ret.Values = Transform(ent.Values);
                }
                if (ent.MigNewCode != null)
                {
                    ret.MigNewCode = ent.MigNewCode;
                }
                if (ent.MigOldCode != null)
                {
                    ret.MigOldCode = ent.MigOldCode;
                }
                if (ent.MigFriendlyId != null)
                {
                    ret.MigFriendlyId = ent.MigFriendlyId;
                }
                if (ent.MigRealFullPath != null)
                {
                    ret.MigRealFullPath = ent.MigRealFullPath;
                }
                if (ent.MigMvcFilePath != null)
                {
                    ret.MigMvcFilePath = ent.MigMvcFilePath;
                }
                if (ent.MigAdditionalInfo != null)
                {
                    ret.MigAdditionalInfo = ent.MigAdditionalInfo;
                }
                // Id is copied into the create contract as well, so the inbound Transform can use
                // it to decide whether to call MarkOld.
                ret.Id = ent.Id;
                if (ent.GroupId != null)
                {
                    ret.GroupId = ent.GroupId;
                }
            }
            return ret;
        }

        /// <summary>
        /// The list version applies TransformToCreateAttributeGroup to each Sentence through the
        /// base helper.
        /// </summary>
        public static CustomListDataContract<SentenceCreateDataContract> TransformToCreateAttributeGroup(CustomList<Sentence> ents)
        {
            return TransformEntityListToDataContractList<SentenceCreateDataContract, Sentence>(ents, TransformToCreateAttributeGroup);
        }

        /// <summary>
        /// Mirrors TransformToCreateAttributeGroup field for field, from contract back to entity,
        /// and returns null for a null contract.
        /// </summary>
        public static Sentence Transform(SentenceCreateDataContract dc)
        {
            Sentence ret = null;
            if (dc != null)
            {
                ret = new Sentence();
                ret.InternalUID = dc.InternalUID;
                // As with the other inbound transforms, a positive contract Id triggers MarkOld.
                // Id itself is assigned near the end of the method.
                if (dc.Id > 0)
                {
                    ret.MarkOld();
                }
                ret.Code = dc.Code;
                if (dc.DeployPackageVersion != null)
                {
                    ret.DeployPackageVersion = dc.DeployPackageVersion;
                }
                if (dc.Description != null)
                {
                    ret.Description = dc.Description;
                }
                ret.State = Transform(dc.State);
                ret.SentenceType = Transform(dc.SentenceType);
                ret.CreatedFromImport = dc.CreatedFromImport;
                if (dc.FallBackSentenceId != null)
                {
                    ret.FallBackSentenceId = dc.FallBackSentenceId;
                }
                if (dc.MvcValue != null)
                {
                    ret.MvcValue = dc.MvcValue;
                }
                if (dc.Values != null)
                {
                    // The Values collection is converted back through the matching Transform
                    // overload only when present. Otherwise the entity keeps its own default.
                    ret.Values = Transform(dc.Values);
                }
                if (dc.MigNewCode != null)
                {
                    ret.MigNewCode = dc.MigNewCode;
                }
                if (dc.MigOldCode != null)
                {
                    ret.MigOldCode = dc.MigOldCode;
                }
                if (dc.MigFriendlyId != null)
                {
                    ret.MigFriendlyId = dc.MigFriendlyId;
                }
                if (dc.MigRealFullPath != null)
                {
                    ret.MigRealFullPath = dc.MigRealFullPath;
                }
                if (dc.MigMvcFilePath != null)
                {
                    ret.MigMvcFilePath = dc.MigMvcFilePath;
                }
                if (dc.MigAdditionalInfo != null)
                {
                    ret.MigAdditionalInfo = dc.MigAdditionalInfo;
                }
                ret.Id = dc.Id;
                if (dc.GroupId != null)
                {
                    ret.GroupId = dc.GroupId;
                }
            }
            return ret;
        }

        /// <summary>
        /// Converts a list of create contracts into an EntityList of Sentence by reusing the
        /// single-contract Transform for each item.
        /// </summary>
        public static EntityList<Sentence> Transform(CustomListDataContract<SentenceCreateDataContract> dcs)
        {
            return TransformDataContractListToEntityList<Sentence, SentenceCreateDataContract>(dcs, Transform);
        }

        /// <summary>
        /// Copies the same fields, under the same null guards, as TransformToCreateAttributeGroup
        /// into an update contract. In addition, it sets VersionNumber.
        /// </summary>
        public static SentenceUpdateDataContract TransformToUpdateAttributeGroup(Sentence ent)
        {
            SentenceUpdateDataContract ret = null;
            if (ent != null)
            {
                ret = new SentenceUpdateDataContract();
                ret.InternalUID = ent.InternalUID;
                SOAAdapter.SetAuditFieldsInDataContract(ent, ret);
                ret.Code = ent.Code;
                if (ent.DeployPackageVersion != null)
                {
                    ret.DeployPackageVersion = ent.DeployPackageVersion;
                }
                if (ent.Description != null)
                {
                    ret.Description = ent.Description;
                }
                ret.State = Transform(ent.State);
                ret.SentenceType = Transform(ent.SentenceType);
                ret.CreatedFromImport = ent.CreatedFromImport;
                if (ent.FallBackSentenceId != null)
                {
                    ret.FallBackSentenceId = ent.FallBackSentenceId;
                }
                if (ent.MvcValue != null)
                {
                    ret.MvcValue = ent.MvcValue;
                }
                if (ent.Values != null)
                {
                    ret.Values = Transform(ent.Values);
                }
                if (ent.MigNewCode != null)
                {
                    ret.MigNewCode = ent.MigNewCode;
                }
                if (ent.MigOldCode != null)
                {
                    ret.MigOldCode = ent.MigOldCode;
                }
                if (ent.MigFriendlyId != null)
                {
                    ret.MigFriendlyId = ent.MigFriendlyId;
                }
                if (ent.MigRealFullPath != null)
                {
                    ret.MigRealFullPath = ent.MigRealFullPath;
                }
                if (ent.MigMvcFilePath != null)
                {
                    ret.MigMvcFilePath = ent.MigMvcFilePath;
                }
                if (ent.MigAdditionalInfo != null)
                {
                    ret.MigAdditionalInfo = ent.MigAdditionalInfo;
                }
                ret.Id = ent.Id;
                if (ent.GroupId != null)
                {
                    ret.GroupId = ent.GroupId;
                }
                // VersionNumber is the only assignment here that the create transform does not
                // make. It is copied without a null check.
                ret.VersionNumber = ent.VersionNumber;
            }
            return ret;
        }

        /// <summary>
        /// The list version applies TransformToUpdateAttributeGroup to each Sentence. No
        /// contract-to-entity Transform for SentenceUpdateDataContract appears in this class.
        /// </summary>
        public static CustomListDataContract<SentenceUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<Sentence> ents)
        {
            return TransformEntityListToDataContractList<SentenceUpdateDataContract, Sentence>(ents, TransformToUpdateAttributeGroup);
        }
    }
}
