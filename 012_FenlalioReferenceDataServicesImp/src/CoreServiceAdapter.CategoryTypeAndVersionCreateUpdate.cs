namespace Fenlalio.ReferenceData.Services.Implementation.Core{using Fenlalio.ReferenceData.Entities.Core;
    using Fenlalio.ReferenceData.Services.Contracts.Core;
    using Fenlalio.CommonLibrary.Entities;
    using Fenlalio.CommonLibrary.SOA;
    
    
    /// <summary>
    /// Class containing methods to transform between DataContracts and entity objects
    /// </summary>
    public  partial class  CoreServiceAdapter : Fenlalio.CommonLibrary.SOA.ServiceAdapterBase{
		#region MetaApplicationArea DataContracts

		#region Entity Transforms

		#region CategoryTypeRefData

        /// <summary>
        /// Transforms from the DataContract to the Entity
        /// </summary>
		/// <param name="dc">DataContract to transform</param>
        public static CategoryTypeRefData Transform(CategoryTypeRefDataDataContract dc)
        {
             // Stays null when the contract is null, so a null input gives a null result instead
             // of an exception.
             CategoryTypeRefData entity = null;
            if(dc != null)
            {
                // InternalUID is set first, in the initializer, so every copied field lands on an
                // entity that already carries the caller's identity.
                entity = new CategoryTypeRefData(){
                   InternalUID = dc.InternalUID
                };

				
                entity.Name = dc.Name;
                entity.Scope = dc.Scope;
                
                // Description is copied only when present, so a null on the contract leaves the
                // entity's own default in place rather than overwriting it with null. The same
                // rule applies to HtmlCode below and to every other guarded field in this class.
                if (dc.Description != null)
                {
                    entity.Description = dc.Description;
                }
                entity.Code = dc.Code;
                entity.IsActive = dc.IsActive;
                
                if (dc.HtmlCode != null)
                {
                    entity.HtmlCode = dc.HtmlCode;
                }
                entity.DefaultLanguage = dc.DefaultLanguage;
                // Only this read-form transform copies VersionNumber onto the entity; the create
                // and update transforms of CategoryTypeRefData do not, so an entity built from
                // those carries its default VersionNumber.
                entity.VersionNumber = dc.VersionNumber;


            }

            return entity;
        }
        
		/// <summary>
        /// Iterates through a list of datacontracts and transforms them to entities
        /// </summary>
        /// <param name="dcs">The list of datacontract to transform</param>
        public static EntityList<CategoryTypeRefData> Transform(CustomListDataContract<CategoryTypeRefDataDataContract> dcs)
        {
            
            // Each item goes through the single-item Transform above, so a null item in the list
            // is handled by its null check.
            return Fenlalio.CommonLibrary.SOA.ServiceAdapterBase.TransformDataContractListToEntityList<CategoryTypeRefData, CategoryTypeRefDataDataContract >(dcs, Transform );

        }

        #endregion

		#region CategoryTypeRefDataCreate




        /// <summary>
        /// Transforms from the Entity to the Create AttributeGroup
        /// </summary>
		/// <param name="ent">Entity to transform</param>
        public static CategoryTypeRefDataCreateDataContract TransformToCreateAttributeGroup(CategoryTypeRefData ent)
        {
             // Stays null when the entity is null, so callers get null back for a null input.
             CategoryTypeRefDataCreateDataContract dc = null;
            if(ent != null)
            {
                dc = new CategoryTypeRefDataCreateDataContract(){
                   InternalUID = ent.InternalUID
                };

				// Audit fields are copied before the record fields and only in the
				// entity-to-contract direction; none of the contract-to-entity transforms copy
				// them back.
				Fenlalio.CommonLibrary.SOA.SOAAdapter.SetAuditFieldsInDataContract(ent, dc);

                dc.Name = ent.Name;
                dc.Scope = ent.Scope;
                
                if (ent.Description != null)
                {
                    dc.Description = ent.Description;
                }
                dc.Code = ent.Code;
                dc.IsActive = ent.IsActive;
                
                if (ent.HtmlCode != null)
                {
                    dc.HtmlCode = ent.HtmlCode;
                }
                dc.DefaultLanguage = ent.DefaultLanguage;


            }

            return dc;
        }
        
		/// <summary>
        /// Iterates through a list of entities and transforms them to datacontracts
        /// </summary>
        /// <param name="ents">The list of entities to transform</param>
        public static CustomListDataContract<CategoryTypeRefDataCreateDataContract> TransformToCreateAttributeGroup(Fenlalio.CommonLibrary.Collections.CustomList<CategoryTypeRefData> ents)
        {
            
            // Each entity goes through the single-item overload above, which returns null for a
            // null entity.
            return Fenlalio.CommonLibrary.SOA.ServiceAdapterBase.TransformEntityListToDataContractList<CategoryTypeRefDataCreateDataContract, CategoryTypeRefData >(ents, TransformToCreateAttributeGroup );

        }




        /// <summary>
        /// Transforms from the DataContract to the Entity
        /// </summary>
		/// <param name="dc">DataContract to transform</param>
        public static CategoryTypeRefData Transform(CategoryTypeRefDataCreateDataContract dc)
        {
             // Stays null when the contract is null; no VersionNumber is copied in this create
             // form.
             CategoryTypeRefData entity = null;
            if(dc != null)
            {
                entity = new CategoryTypeRefData(){
                   InternalUID = dc.InternalUID
                };

                entity.Name = dc.Name;
                entity.Scope = dc.Scope;
                
                if (dc.Description != null)
                {
                    entity.Description = dc.Description;
                }
                entity.Code = dc.Code;
                entity.IsActive = dc.IsActive;
                
                if (dc.HtmlCode != null)
                {
                    entity.HtmlCode = dc.HtmlCode;
                }
                entity.DefaultLanguage = dc.DefaultLanguage;


            }

            return entity;
        }
        
		/// <summary>
        /// Iterates through a list of datacontracts and transforms them to entities
        /// </summary>
        /// <param name="dcs">The list of datacontract to transform</param>
        public static EntityList<CategoryTypeRefData> Transform(CustomListDataContract<CategoryTypeRefDataCreateDataContract> dcs)
        {
            
            // Uses the create-form single-item Transform for each element.
            return Fenlalio.CommonLibrary.SOA.ServiceAdapterBase.TransformDataContractListToEntityList<CategoryTypeRefData, CategoryTypeRefDataCreateDataContract >(dcs, Transform );

        }

        #endregion

		#region CategoryTypeRefDataUpdate




        /// <summary>
        /// Transforms from the Entity to the Update AttributeGroup
        /// </summary>
		/// <param name="ent">Entity to transform</param>
        public static CategoryTypeRefDataUpdateDataContract TransformToUpdateAttributeGroup(CategoryTypeRefData ent)
        {
             CategoryTypeRefDataUpdateDataContract dc = null;
            if(ent != null)
            {
                dc = new CategoryTypeRefDataUpdateDataContract(){
                   InternalUID = ent.InternalUID
                };

				// Same audit copy as the create form, done before the field copies.
				Fenlalio.CommonLibrary.SOA.SOAAdapter.SetAuditFieldsInDataContract(ent, dc);

                dc.Name = ent.Name;
                dc.Scope = ent.Scope;
                
                if (ent.Description != null)
                {
                    dc.Description = ent.Description;
                }
                dc.Code = ent.Code;
                dc.IsActive = ent.IsActive;
                
                if (ent.HtmlCode != null)
                {
                    dc.HtmlCode = ent.HtmlCode;
                }
                dc.DefaultLanguage = ent.DefaultLanguage;


            }

            return dc;
        }
        
		/// <summary>
        /// Iterates through a list of entities and transforms them to datacontracts
        /// </summary>
        /// <param name="ents">The list of entities to transform</param>
        public static CustomListDataContract<CategoryTypeRefDataUpdateDataContract> TransformToUpdateAttributeGroup(Fenlalio.CommonLibrary.Collections.CustomList<CategoryTypeRefData> ents)
        {
            
            // Uses the update-form single-item transform for each entity.
            return Fenlalio.CommonLibrary.SOA.ServiceAdapterBase.TransformEntityListToDataContractList<CategoryTypeRefDataUpdateDataContract, CategoryTypeRefData >(ents, TransformToUpdateAttributeGroup );

        }




        /// <summary>
        /// Transforms from the DataContract to the Entity
        /// </summary>
		/// <param name="dc">DataContract to transform</param>
        public static CategoryTypeRefData Transform(CategoryTypeRefDataUpdateDataContract dc)
        {
             // Stays null when the contract is null; like the create form, this update form does
             // not set VersionNumber on the entity.
             CategoryTypeRefData entity = null;
            if(dc != null)
            {
                entity = new CategoryTypeRefData(){
                   InternalUID = dc.InternalUID
                };

                entity.Name = dc.Name;
                entity.Scope = dc.Scope;
                
                if (dc.Description != null)
                {
                    entity.Description = dc.Description;
                }
                entity.Code = dc.Code;
                entity.IsActive = dc.IsActive;
                
                if (dc.HtmlCode != null)
                {
                    entity.HtmlCode = dc.HtmlCode;
                }
                entity.DefaultLanguage = dc.DefaultLanguage;


            }

            return entity;
        }
        
		/// <summary>
        /// Iterates through a list of datacontracts and transforms them to entities
        /// </summary>
        /// <param name="dcs">The list of datacontract to transform</param>
        public static EntityList<CategoryTypeRefData> Transform(CustomListDataContract<CategoryTypeRefDataUpdateDataContract> dcs)
        {
            
            // Uses the update-form single-item Transform for each element.
            return Fenlalio.CommonLibrary.SOA.ServiceAdapterBase.TransformDataContractListToEntityList<CategoryTypeRefData, CategoryTypeRefDataUpdateDataContract >(dcs, Transform );

        }

        #endregion
		#endregion
		#endregion

		#region ReferenceData DataContracts

		#region Entity Transforms

		#region ReferenceDataVersion




        /// <summary>
        /// Transforms from the Entity to the Create AttributeGroup
        /// </summary>
		/// <param name="ent">Entity to transform</param>
        public static ReferenceDataVersionCreateDataContract TransformToCreateAttributeGroup(ReferenceDataVersion ent)
        {
             // Stays null when the entity is null.
             ReferenceDataVersionCreateDataContract dc = null;
            if(ent != null)
            {
                dc = new ReferenceDataVersionCreateDataContract(){
                   InternalUID = ent.InternalUID
                };

				// Audit fields go out with the create form; the reverse transform below does not
				// read them.
				Fenlalio.CommonLibrary.SOA.SOAAdapter.SetAuditFieldsInDataContract(ent, dc);

                dc.ReferenceDataName = ent.ReferenceDataName;
                dc.Version = ent.Version;
                
                // Norm and CategoryTypeCode are copied only when non-null, keeping the contract's
                // own default otherwise.
                if (ent.Norm != null)
                {
                    dc.Norm = ent.Norm;
                }
                // Id is copied unconditionally; its value decides new or old when the contract is
                // turned back into an entity.
                dc.Id = ent.Id;
                if (ent.CategoryTypeCode != null)
                {
                    dc.CategoryTypeCode = ent.CategoryTypeCode;
                }


            }

            return dc;
        }
        
		/// <summary>
        /// Iterates through a list of entities and transforms them to datacontracts
        /// </summary>
        /// <param name="ents">The list of entities to transform</param>
        public static CustomListDataContract<ReferenceDataVersionCreateDataContract> TransformToCreateAttributeGroup(Fenlalio.CommonLibrary.Collections.CustomList<ReferenceDataVersion> ents)
        {
            
            // Each entity goes through the single-item create transform above.
            return Fenlalio.CommonLibrary.SOA.ServiceAdapterBase.TransformEntityListToDataContractList<ReferenceDataVersionCreateDataContract, ReferenceDataVersion >(ents, TransformToCreateAttributeGroup );

        }




        /// <summary>
        /// Transforms from the DataContract to the Entity
        /// </summary>
		/// <param name="dc">DataContract to transform</param>
        public static ReferenceDataVersion Transform(ReferenceDataVersionCreateDataContract dc)
        {
             // Stays null when the contract is null.
             ReferenceDataVersion entity = null;
            if(dc != null)
            {
                entity = new ReferenceDataVersion(){
                   InternalUID = dc.InternalUID
                };

				// A positive Id means the record already exists, so the entity is marked old
				// rather than new; an Id of zero or below leaves it in its default state. Changing
				// this test changes whether the entity is treated as an insert or an update
				// downstream.
				if(dc.Id > 0)
				{
					entity.MarkOld();
				}

                entity.ReferenceDataName = dc.ReferenceDataName;
                entity.Version = dc.Version;
                
                if (dc.Norm != null)
                {
                    entity.Norm = dc.Norm;
                }
                // Id is copied after the MarkOld check, which reads dc.Id directly, so the order
                // of these two steps does not affect the outcome.
                entity.Id = dc.Id;
                if (dc.CategoryTypeCode != null)
                {
                    entity.CategoryTypeCode = dc.CategoryTypeCode;
                }

            }

            return entity;
        }
        
		/// <summary>
        /// Iterates through a list of datacontracts and transforms them to entities
        /// </summary>
        /// <param name="dcs">The list of datacontract to transform</param>
        public static EntityList<ReferenceDataVersion> Transform(CustomListDataContract<ReferenceDataVersionCreateDataContract> dcs)
        {
            
            // Each element goes through the create-form Transform, so the Id check applies item by
            // item.
            return Fenlalio.CommonLibrary.SOA.ServiceAdapterBase.TransformDataContractListToEntityList<ReferenceDataVersion, ReferenceDataVersionCreateDataContract >(dcs, Transform );

        }

        #endregion

		#region ReferenceDataVersionUpdate




        /// <summary>
        /// Transforms from the Entity to the Update AttributeGroup
        /// </summary>
		/// <param name="ent">Entity to transform</param>
        public static ReferenceDataVersionUpdateDataContract TransformToUpdateAttributeGroup(ReferenceDataVersion ent)
        {
             // Stays null when the entity is null.
             ReferenceDataVersionUpdateDataContract dc = null;
            if(ent != null)
            {
                dc = new ReferenceDataVersionUpdateDataContract(){
                   InternalUID = ent.InternalUID
                };

				Fenlalio.CommonLibrary.SOA.SOAAdapter.SetAuditFieldsInDataContract(ent, dc);

                dc.ReferenceDataName = ent.ReferenceDataName;
                dc.Version = ent.Version;
                
                if (ent.Norm != null)
                {
                    dc.Norm = ent.Norm;
                }
                dc.Id = ent.Id;
                if (ent.CategoryTypeCode != null)
                {
                    dc.CategoryTypeCode = ent.CategoryTypeCode;
                }

                // Only the update form carries VersionNumber back out; the create forms leave it
                // at its default. Dropping it here would lose the version the update was read
                // against.
                dc.VersionNumber = ent.VersionNumber;

            }

            return dc;
        }
        
		/// <summary>
        /// Iterates through a list of entities and transforms them to datacontracts
        /// </summary>
        /// <param name="ents">The list of entities to transform</param>
        public static CustomListDataContract<ReferenceDataVersionUpdateDataContract> TransformToUpdateAttributeGroup(Fenlalio.CommonLibrary.Collections.CustomList<ReferenceDataVersion> ents)
        {
            
            // Each entity goes through the single-item update transform above, which includes
            // VersionNumber.
            return Fenlalio.CommonLibrary.SOA.ServiceAdapterBase.TransformEntityListToDataContractList<ReferenceDataVersionUpdateDataContract, ReferenceDataVersion >(ents, TransformToUpdateAttributeGroup );

        }
		#endregion
		#endregion
    }
}
#endregion
