/*
 * Converts communications entities to and from their service data contracts in both directions:
 * external-item create contracts into entities, external-item entities into update contracts, and
 * notice-company entities into create and update contracts and back. Each single-object method
 * returns null for null input. Otherwise it builds a new target and copies fields, skipping
 * nullable source values that are null so the target keeps its constructed value.
 * Entity-to-contract methods also copy audit fields through SOAAdapter, and contract-to-entity
 * methods call MarkOld when Id is positive. Each list overload passes its elements to the matching
 * single-object overload through the shared list helpers.
 */
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Services.Contracts.Communications;

namespace Fenlalio.CommonLibrary.Services.Implementation.Communications
{
    public partial class CommunicationsServiceAdapter : ServiceAdapterBase
    {
        /// <summary>
        /// The method group Transform is bound to the overload taking a single external-item create
        /// contract, chosen by the element type the helper's delegate expects.
        /// </summary>
        public static Entities.EntityList<Entities.Communications.PlatformExternalItem> Transform(CustomListDataContract<PlatformExternalItemCreateDataContract> dcs)
        {
            return TransformDataContractListToEntityList(dcs, Transform);
        }

        /// <summary>
        /// Builds the update contract for an external item, or returns null when the entity is
        /// null.
        /// </summary>
        public static PlatformExternalItemUpdateDataContract TransformToUpdateAttributeGroup(Entities.Communications.PlatformExternalItem ent)
        {
        	PlatformExternalItemUpdateDataContract returnDC = null;
            if(!(ent is null))
            {
                returnDC = new PlatformExternalItemUpdateDataContract();            //IMPLEMENTACAO_INICIO:PAI_PROP_ACCEDOR_RAIZ
                returnDC.InternalUID = ent.InternalUID;

                // Audit fields are copied from the entity by SOAAdapter rather than field by field
                // here, so this method never sets them itself.
                SOAAdapter.SetAuditFieldsInDataContract(ent, returnDC);             //IMPLEMENTACAO_INICIO:INSERIR_AUDITORIA_DCUPDATE

                // InternalIdentifier, IntegrationName, OperationUniqueName, From, InternalData, To
                // and RetryCounter are copied unconditionally, so a null in any reference-typed
                // one of them reaches the contract as null.
                returnDC.InternalIdentifier = ent.InternalIdentifier;
                // Guarded copies leave the contract's constructed value in place when the entity
                // value is null, instead of overwriting it with null.
                if(ent.ExternalIdentifier != null)
                {
					returnDC.ExternalIdentifier = ent.ExternalIdentifier;
				}
                returnDC.IntegrationName = ent.IntegrationName;
                returnDC.OperationUniqueName = ent.OperationUniqueName;
                // State is converted by another Transform overload even when it is null, so the
                // result for a null State depends on that overload.
                returnDC.State = Transform(ent.State);
                returnDC.From = ent.From;
                if(ent.SentDate != null)
                {
					returnDC.SentDate = ent.SentDate;
				}
                returnDC.InternalData = ent.InternalData;
                if(ent.ExternalIntegrationSetting != null)
                {
					returnDC.ExternalIntegrationSetting = ent.ExternalIntegrationSetting;
				}
                if(ent.ContextData != null)
                {
					returnDC.ContextData = ent.ContextData;
				}
                if(ent.Message != null)
                {
					returnDC.Message = ent.Message;
				}
                returnDC.To = ent.To;
                if(ent.ResponseDate != null)
                {
					returnDC.ResponseDate = ent.ResponseDate;
				}
                if(ent.Response != null)
                {
					returnDC.Response = ent.Response;
				}
                if(ent.CompanyCode != null)
                {
					returnDC.CompanyCode = ent.CompanyCode;
				}
                if(ent.UserCode != null)
                {
					returnDC.UserCode = ent.UserCode;
				}
                returnDC.RetryCounter = ent.RetryCounter;
                if(ent.ErrorMessage != null)
                {
					returnDC.ErrorMessage = ent.ErrorMessage;
				}
                if(ent.RetryDate != null)
                {
					returnDC.RetryDate = ent.RetryDate;
				}
                if(ent.ExecutedBy != null)
                {
					returnDC.ExecutedBy = ent.ExecutedBy;
				}
                if(ent.CatalogName != null)
                {
					returnDC.CatalogName = ent.CatalogName;
				}
                if(ent.CatalogVersion != null)
                {
					returnDC.CatalogVersion = ent.CatalogVersion;
				}
                if(ent.PPI != null)
                {
					returnDC.PPI = ent.PPI;
				}
                if(ent.DocumentType != null)
                {
					returnDC.DocumentType = ent.DocumentType;
				}
                if(ent.IntegrationRequestDate != null)
                {
					returnDC.IntegrationRequestDate = ent.IntegrationRequestDate;
				}
                if(ent.VisibleInManager != null)
                {
					returnDC.VisibleInManager = ent.VisibleInManager;
				}
                // Id and VersionNumber are copied last and without null checks; the update
                // contract carries VersionNumber, which the notice-company create contract below
                // does not.
                returnDC.Id = ent.Id; 
                returnDC.VersionNumber = ent.VersionNumber;		//IMPLEMENTACAO_FIM:PAI_PROP_ACCEDOR_RAIZ
            }
            return returnDC;
        }

        /// <summary>
        /// Converts each entity in the list with the single-entity update overload above.
        /// </summary>
        public static CustomListDataContract<PlatformExternalItemUpdateDataContract> TransformToUpdateAttributeGroup(Collections.CustomList<Entities.Communications.PlatformExternalItem> ents)
        {
            return TransformEntityListToDataContractList(ents, TransformToUpdateAttributeGroup);
        }

        /// <summary>
        /// Builds the create contract for a notice company, or returns null for a null entity;
        /// unlike the update form it copies no VersionNumber.
        /// </summary>
        public static NoticeCompanyCreateDataContract TransformToCreateAttributeGroup(Entities.Communications.NoticeCompany ent)
        {
        	NoticeCompanyCreateDataContract returnDC = null;
            if(!(ent is null))
            {
                returnDC = new NoticeCompanyCreateDataContract();            //IMPLEMENTACAO_INICIO:PAI_PROP_ACCEDOR_RAIZ
                returnDC.InternalUID = ent.InternalUID; 

                SOAAdapter.SetAuditFieldsInDataContract(ent, returnDC);		//IMPLEMENTACAO_INICIO:INSERIR_AUDITORIA_DCCREATE

                if(ent.CompanyCode != null)
                {
					returnDC.CompanyCode = ent.CompanyCode;
				}
                if(ent.Identifier != null)
                {
					returnDC.Identifier = ent.Identifier;
				}
                // InterestScope goes through another Transform overload only when it is non-null,
                // so that overload is never called with null here.
                if(ent.InterestScope != null)
                {
					returnDC.InterestScope = Transform(ent.InterestScope);
				}
                if(ent.LanguageCode != null)
                {
					returnDC.LanguageCode = ent.LanguageCode;
				}
                returnDC.HasAccess = ent.HasAccess;
                // Id is copied into the create contract as well, so an entity that already has an
                // Id passes it on.
                returnDC.Id = ent.Id;		//IMPLEMENTACAO_FIM:PAI_PROP_ACCEDOR_RAIZ
            }
            return returnDC;
        }

        /// <summary>
        /// Converts each notice company in the list with the single-entity create overload above.
        /// </summary>
        public static CustomListDataContract<NoticeCompanyCreateDataContract> TransformToCreateAttributeGroup(Collections.CustomList<Entities.Communications.NoticeCompany> ents)
        {
            return TransformEntityListToDataContractList(ents, TransformToCreateAttributeGroup);
        }

        /// <summary>
        /// Turns a notice-company create contract back into an entity, or returns null for a null
        /// contract.
        /// </summary>
        public static Entities.Communications.NoticeCompany Transform(NoticeCompanyCreateDataContract dc)
        {
            Entities.Communications.NoticeCompany returnEnt = null;
            if(!(dc is null))
            {
                returnEnt = new Entities.Communications.NoticeCompany();            //IMPLEMENTACAO_INICIO:PAI_PROP_ACCEDOR_RAIZ
                returnEnt.InternalUID = dc.InternalUID;
                // MarkOld is called only for a positive Id: a contract with Id 7 yields an entity
                // marked old, while Id 0 or a negative Id leaves the entity as NoticeCompany's
                // constructor created it.
                if(dc.Id > 0)
                {
                    returnEnt.MarkOld();
                }
                
                if(dc.CompanyCode != null)
                {
					returnEnt.CompanyCode = dc.CompanyCode;
				}
                if(dc.Identifier != null)
                {
					returnEnt.Identifier = dc.Identifier;
				}
                if(dc.InterestScope != null)
                {
					returnEnt.InterestScope = Transform(dc.InterestScope);
				}
                if(dc.LanguageCode != null)
                {
					returnEnt.LanguageCode = dc.LanguageCode;
				}
                returnEnt.HasAccess = dc.HasAccess;
                // Id is assigned after the MarkOld decision, which reads dc.Id directly, so the
                // order of these steps does not change the outcome.
                returnEnt.Id = dc.Id; 			//IMPLEMENTACAO_FIM:PAI_PROP_ACCEDOR_RAIZ
            }
            return returnEnt;
        }

        /// <summary>
        /// The overload taking a notice-company create contract is chosen for the method group by
        /// the helper's element type.
        /// </summary>
        public static Entities.EntityList<Entities.Communications.NoticeCompany> Transform(CustomListDataContract<NoticeCompanyCreateDataContract> dcs)
        {
            return TransformDataContractListToEntityList(dcs, Transform);
        }

        /// <summary>
        /// Builds the notice-company update contract, matching the create form except that
        /// VersionNumber is also copied.
        /// </summary>
        public static NoticeCompanyUpdateDataContract TransformToUpdateAttributeGroup(Entities.Communications.NoticeCompany ent)
        {
        	NoticeCompanyUpdateDataContract returnDC = null;
            if(!(ent is null))
            {
                returnDC = new NoticeCompanyUpdateDataContract();            //IMPLEMENTACAO_INICIO:PAI_PROP_ACCEDOR_RAIZ
                returnDC.InternalUID = ent.InternalUID;

                SOAAdapter.SetAuditFieldsInDataContract(ent, returnDC);             //IMPLEMENTACAO_INICIO:INSERIR_AUDITORIA_DCUPDATE

                if(ent.CompanyCode != null)
                {
					returnDC.CompanyCode = ent.CompanyCode;
				}
                if(ent.Identifier != null)
                {
					returnDC.Identifier = ent.Identifier;
				}
                if(ent.InterestScope != null)
                {
					returnDC.InterestScope = Transform(ent.InterestScope);
				}
                if(ent.LanguageCode != null)
                {
					returnDC.LanguageCode = ent.LanguageCode;
				}
                returnDC.HasAccess = ent.HasAccess;
                returnDC.Id = ent.Id; 
                returnDC.VersionNumber = ent.VersionNumber;		//IMPLEMENTACAO_FIM:PAI_PROP_ACCEDOR_RAIZ
            }
            return returnDC;
        }

        /// <summary>
        /// Converts each notice company in the list with the single-entity update overload above.
        /// </summary>
        public static CustomListDataContract<NoticeCompanyUpdateDataContract> TransformToUpdateAttributeGroup(Collections.CustomList<Entities.Communications.NoticeCompany> ents)
        {
            return TransformEntityListToDataContractList(ents, TransformToUpdateAttributeGroup);
        }

        /// <summary>
        /// Turns a notice-company update contract into an entity, with the same null handling and
        /// positive-Id MarkOld rule as the create-contract overload.
        /// </summary>
        public static Entities.Communications.NoticeCompany Transform(NoticeCompanyUpdateDataContract dc)
        {
            Entities.Communications.NoticeCompany returnEnt = null;
            if(!(dc is null))
            {
                returnEnt = new Entities.Communications.NoticeCompany();            //IMPLEMENTACAO_INICIO:PAI_PROP_ACCEDOR_RAIZ
                returnEnt.InternalUID = dc.InternalUID;
                if(dc.Id > 0)
                {
                    returnEnt.MarkOld();
                }
                
                if(dc.CompanyCode != null)
                {
					returnEnt.CompanyCode = dc.CompanyCode;
				}
                if(dc.Identifier != null)
                {
					returnEnt.Identifier = dc.Identifier;
				}
                if(dc.InterestScope != null)
                {
					returnEnt.InterestScope = Transform(dc.InterestScope);
				}
                if(dc.LanguageCode != null)
                {
					returnEnt.LanguageCode = dc.LanguageCode;
				}
                returnEnt.HasAccess = dc.HasAccess;
                returnEnt.Id = dc.Id; 
                // VersionNumber is restored from the update contract here, which the
                // create-contract overload does not do.
                returnEnt.VersionNumber = dc.VersionNumber;			//IMPLEMENTACAO_FIM:PAI_PROP_ACCEDOR_RAIZ
            }
            return returnEnt;
        }

        /// <summary>
        /// The overload taking a notice-company update contract is chosen for the method group, so
        /// every element goes through the conversion above.
        /// </summary>
        public static Entities.EntityList<Entities.Communications.NoticeCompany> Transform(CustomListDataContract<NoticeCompanyUpdateDataContract> dcs)
        {
            return TransformDataContractListToEntityList(dcs, Transform);
        }

	}
}
