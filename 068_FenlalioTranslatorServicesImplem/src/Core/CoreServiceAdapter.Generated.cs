/*
 * Converts the translator's core entities (sentence garbage deploy groups, horizontal languages
 * and languages) to and from their service data contracts. Each per-item method returns null for
 * null input. Otherwise it builds a new object and copies fields one at a time. The list overloads
 * pass the matching per-item method as a delegate to ServiceAdapterBase helpers, which apply it to
 * each element. Create contracts omit VersionNumber, while update contracts carry it in both
 * directions.
 */
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Collections;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;


using Fenlalio.Translator.Entities.Core;
using Fenlalio.Translator.Services.Contracts.Core;
using Fenlalio.Translator.Services.Contracts.Common;
using Fenlalio.Translator.Services.Contracts.Core.Generated;
using Fenlalio.Translator.Services.Implementation.Core;

namespace Fenlalio.Translator.Services.Implementation.Core
{
    public partial class CoreServiceAdapter : ServiceAdapterBase
    {
    

     	/// <summary>
     	/// Turns a list of deploy group contracts into a CustomList of entities. The method group
     	/// passed to the helper is resolved by overload resolution to the per-item conversion whose
     	/// signature matches the helper's contract-to-entity element types.
     	/// </summary>
     	public static CustomList<SentenceGarbageDeployGroup> TransformToSentenceGarbageDeployGroupAttributeGroup(CustomListDataContract<SentenceGarbageDeployGroupDataContract> dcs)
        {
            return ServiceAdapterBase.TransformDataContractListToCustomList<SentenceGarbageDeployGroup, SentenceGarbageDeployGroupDataContract>(dcs, TransformToSentenceGarbageDeployGroupAttributeGroup);
        }

		
        
        /// <summary>
        /// Builds the deploy group contract, returning null for a null entity. Only InternalUID, Id,
        /// package version, Code, SentenceType and VersionNumber are carried.
        /// </summary>
        public static SentenceGarbageDeployGroupDataContract TransformToSentenceGarbageDeployGroupAttributeGroup(SentenceGarbageDeployGroup ent)
        {
          // Starting from null means a null entity falls through to the return with no contract
          // allocated.
          SentenceGarbageDeployGroupDataContract dc = null;
          if (ent != null)
          {
              dc = new SentenceGarbageDeployGroupDataContract();
			  					dc.InternalUID = ent.InternalUID;
			  					dc.Id = ent.Id;
  					 				 // A null DeployPackageVersion is skipped, so the new
  					 				 // contract's property keeps whatever value its constructor
  					 				 // leaves there.
  					 				 if(ent.DeployPackageVersion != null) { 
  						dc.DeployPackageVersion = ent.DeployPackageVersion; 
					} 
			  					dc.Code = ent.Code;
  					// SentenceType is not assigned directly; it goes through the Transform
  					// overload whose parameter type matches it.
  					dc.SentenceType = Transform(ent.SentenceType);
  					dc.VersionNumber = ent.VersionNumber;
			  			 
            
          }
          return dc;
        }
       
       
        
       
        /// <summary>
        /// The delegate here binds to the per-item entity-to-contract overload above, so each
        /// element gets the same six-field copy.
        /// </summary>
        public static CustomListDataContract<SentenceGarbageDeployGroupDataContract> TransformToSentenceGarbageDeployGroupAttributeGroup(CustomList<SentenceGarbageDeployGroup> attGrps)
        {
            return ServiceAdapterBase.TransformEntityListToDataContractList<SentenceGarbageDeployGroupDataContract, SentenceGarbageDeployGroup>(attGrps, TransformToSentenceGarbageDeployGroupAttributeGroup);
        }
        



        
		
		/// <summary>
		/// Maps a horizontal language to its create contract. Unlike the deploy group mapping, it
		/// copies the entity's audit fields through SOAAdapter. It does not copy VersionNumber.
		/// </summary>
		public static HorizontalLanguageCreateDataContract TransformToCreateAttributeGroup(HorizontalLanguage ent)
        {
          HorizontalLanguageCreateDataContract dc = null;
          if (ent != null)
          {
              dc = new HorizontalLanguageCreateDataContract();
			  dc.InternalUID = ent.InternalUID;
              SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
 					dc.Code = ent.Code;
  					dc.Name = ent.Name;
  					dc.Description = ent.Description;
  					dc.Id = ent.Id;
  					// ActivationState goes through CommonServiceAdapter.Transform rather than
  					// plain assignment. The reverse mappings below use the same adapter.
  					dc.ActivationState = Fenlalio.CommonLibrary.Services.Implementation.Common.CommonServiceAdapter.Transform(ent.ActivationState);
			  			 
            
          }
          return dc;
        }
       
       
        
        /// <summary>
        /// Each element is mapped by the per-item create conversion above, so every contract in the
        /// result lacks VersionNumber.
        /// </summary>
        public static CustomListDataContract<HorizontalLanguageCreateDataContract> TransformToCreateAttributeGroup(CustomList<HorizontalLanguage> ents) 
        {
            return ServiceAdapterBase.TransformEntityListToDataContractList<HorizontalLanguageCreateDataContract, HorizontalLanguage>(ents, TransformToCreateAttributeGroup);
        }





        /// <summary>
        /// Rebuilds a horizontal language from a create contract. No audit fields are read back
        /// from the contract, so the new entity keeps its constructor defaults for them.
        /// </summary>
        public static HorizontalLanguage Transform(HorizontalLanguageCreateDataContract dc)
        {
           HorizontalLanguage ent = null;
           if (dc != null)
           {
               ent = new HorizontalLanguage();
			   ent.InternalUID = dc.InternalUID; 						 					
			  			// Only a positive Id marks the entity old. For example, Id 42 calls
			  			// MarkOld, while Id 0 or a negative Id leaves the freshly constructed
			  			// entity unmarked. The check reads dc.Id, so it does not depend on ent.Id,
			  			// which is assigned further down.
			  			if(dc.Id > 0) {
  					 ent.MarkOld(); 
			}	
						 							 				 					 		
  					 ent.Code = dc.Code;
  					 ent.Name = dc.Name;
  					 ent.Description = dc.Description;
  					 ent.Id = dc.Id;
  					 ent.ActivationState = Fenlalio.CommonLibrary.Services.Implementation.Common.CommonServiceAdapter.Transform(dc.ActivationState);
			  				
           }
           return ent;	        
        }

        /// <summary>
        /// This direction yields an EntityList, not the CustomList used for deploy groups.
        /// </summary>
        public static EntityList<HorizontalLanguage> Transform(CustomListDataContract<HorizontalLanguageCreateDataContract> dcs)
        {
            return ServiceAdapterBase.TransformDataContractListToEntityList<HorizontalLanguage, HorizontalLanguageCreateDataContract>(dcs, Transform);
        }

		
		/// <summary>
		/// Same field set as the create mapping, plus VersionNumber.
		/// </summary>
		public static HorizontalLanguageUpdateDataContract TransformToUpdateAttributeGroup(HorizontalLanguage ent)
        {
          HorizontalLanguageUpdateDataContract dc = null;
          if (ent != null)
          {
              dc = new HorizontalLanguageUpdateDataContract();
			  dc.InternalUID = ent.InternalUID;
              SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
 					dc.Code = ent.Code;
  					dc.Name = ent.Name;
  					dc.Description = ent.Description;
  					dc.Id = ent.Id;
  					dc.ActivationState = Fenlalio.CommonLibrary.Services.Implementation.Common.CommonServiceAdapter.Transform(ent.ActivationState);
  					// VersionNumber is the only field that separates this contract from the create
  					// contract.
  					dc.VersionNumber = ent.VersionNumber;
			  			 
            
          }
          return dc;
        }
       
       
        
        public static CustomListDataContract<HorizontalLanguageUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<HorizontalLanguage> ents) 
        {
            return ServiceAdapterBase.TransformEntityListToDataContractList<HorizontalLanguageUpdateDataContract, HorizontalLanguage>(ents, TransformToUpdateAttributeGroup);
        }





        /// <summary>
        /// Mirrors the create-contract reverse mapping, including the positive-Id MarkOld rule, and
        /// also restores VersionNumber.
        /// </summary>
        public static HorizontalLanguage Transform(HorizontalLanguageUpdateDataContract dc)
        {
           HorizontalLanguage ent = null;
           if (dc != null)
           {
               ent = new HorizontalLanguage();
			   ent.InternalUID = dc.InternalUID; 						 					
			  			if(dc.Id > 0) {
  					 ent.MarkOld(); 
			}	
						 							 				 					 		
  					 ent.Code = dc.Code;
  					 ent.Name = dc.Name;
  					 ent.Description = dc.Description;
  					 ent.Id = dc.Id;
  					 ent.ActivationState = Fenlalio.CommonLibrary.Services.Implementation.Common.CommonServiceAdapter.Transform(dc.ActivationState);
			  					 // The entity's VersionNumber comes straight from the contract,
			  					 // whatever value the contract holds.
			  					 ent.VersionNumber = dc.VersionNumber;
						
           }
           return ent;	        
        }

        public static EntityList<HorizontalLanguage> Transform(CustomListDataContract<HorizontalLanguageUpdateDataContract> dcs)
        {
            return ServiceAdapterBase.TransformDataContractListToEntityList<HorizontalLanguage, HorizontalLanguageUpdateDataContract>(dcs, Transform);
        }

		
		/// <summary>
		/// Maps a language to its create contract, with audit fields and without VersionNumber. The
		/// optional fields are copied only when present.
		/// </summary>
		public static LanguageCreateDataContract TransformToCreateAttributeGroup(Language ent)
        {
          LanguageCreateDataContract dc = null;
          if (ent != null)
          {
              dc = new LanguageCreateDataContract();
			  dc.InternalUID = ent.InternalUID;
              SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
 					dc.Code = ent.Code;
  					dc.Name = ent.Name;
  					dc.Description = ent.Description;
  					 // Null FallBackLanguageId and FlagImageHash are skipped rather than assigned,
  					 // so the contract keeps its own initial values for them.
  					 if(ent.FallBackLanguageId != null) { 
  						dc.FallBackLanguageId = ent.FallBackLanguageId; 
					} 
 					 if(ent.FlagImageHash != null) { 
  						dc.FlagImageHash = ent.FlagImageHash; 
					} 
 					dc.IsHorizontal = ent.IsHorizontal;
					 // ParentLanguageId is nullable and copied only when HasValue is true. A null
					 // parent leaves the contract property at its default.
					 if(ent.ParentLanguageId.HasValue) {
  					dc.ParentLanguageId = ent.ParentLanguageId;
			   }
			  					// Id and ActivationState are set after the optional fields. Each
			  					// assignment is independent of the others.
			  					dc.Id = ent.Id;
  					dc.ActivationState = Fenlalio.CommonLibrary.Services.Implementation.Common.CommonServiceAdapter.Transform(ent.ActivationState);
			  			 
            
          }
          return dc;
        }
       
       
        
        public static CustomListDataContract<LanguageCreateDataContract> TransformToCreateAttributeGroup(CustomList<Language> ents) 
        {
            return ServiceAdapterBase.TransformEntityListToDataContractList<LanguageCreateDataContract, Language>(ents, TransformToCreateAttributeGroup);
        }





        /// <summary>
        /// The reverse of the language create mapping. A positive Id triggers MarkOld exactly as
        /// for horizontal languages.
        /// </summary>
        public static Language Transform(LanguageCreateDataContract dc)
        {
           Language ent = null;
           if (dc != null)
           {
               ent = new Language();
			   ent.InternalUID = dc.InternalUID; 						 					
			  			if(dc.Id > 0) {
  					 ent.MarkOld(); 
			}	
						 							 				 					 		
  					 ent.Code = dc.Code;
  					 ent.Name = dc.Name;
  					 ent.Description = dc.Description;
  					 // These guards mirror the forward mapping. A null FallBackLanguageId,
  					 // FlagImageHash or ParentLanguageId in the contract leaves the new entity's
  					 // value untouched.
  					 if(dc.FallBackLanguageId != null) {
  						ent.FallBackLanguageId = dc.FallBackLanguageId;
						}	
  					 if(dc.FlagImageHash != null) {
  					 ent.FlagImageHash = dc.FlagImageHash;
					}
					 ent.IsHorizontal = dc.IsHorizontal;
					 if(dc.ParentLanguageId.HasValue) {
  					 ent.ParentLanguageId = dc.ParentLanguageId;
			   }
			  					 ent.Id = dc.Id;
  					 ent.ActivationState = Fenlalio.CommonLibrary.Services.Implementation.Common.CommonServiceAdapter.Transform(dc.ActivationState);
			  				
           }
           return ent;	        
        }

        /// <summary>
        /// Converts each language create contract in the list with the per-item Transform above.
        /// </summary>
        public static EntityList<Language> Transform(CustomListDataContract<LanguageCreateDataContract> dcs)
        {
            return ServiceAdapterBase.TransformDataContractListToEntityList<Language, LanguageCreateDataContract>(dcs, Transform);
        }

		
		/// <summary>
		/// Same mapping as the language create contract, with VersionNumber added.
		/// </summary>
		public static LanguageUpdateDataContract TransformToUpdateAttributeGroup(Language ent)
        {
          LanguageUpdateDataContract dc = null;
          if (ent != null)
          {
              dc = new LanguageUpdateDataContract();
			  dc.InternalUID = ent.InternalUID;
              SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
 					dc.Code = ent.Code;
  					dc.Name = ent.Name;
  					dc.Description = ent.Description;
  					 if(ent.FallBackLanguageId != null) { 
  						dc.FallBackLanguageId = ent.FallBackLanguageId; 
					} 
 					 if(ent.FlagImageHash != null) { 
  						dc.FlagImageHash = ent.FlagImageHash; 
					} 
 					dc.IsHorizontal = ent.IsHorizontal;
					 if(ent.ParentLanguageId.HasValue) {
  					dc.ParentLanguageId = ent.ParentLanguageId;
			   }
			  					dc.Id = ent.Id;
  					dc.ActivationState = Fenlalio.CommonLibrary.Services.Implementation.Common.CommonServiceAdapter.Transform(ent.ActivationState);
  					dc.VersionNumber = ent.VersionNumber;
			  			 
            
          }
          return dc;
        }
       
       
        
        /// <summary>
        /// Each entity in the list goes through the per-item update conversion, so every resulting
        /// contract carries VersionNumber.
        /// </summary>
        public static CustomListDataContract<LanguageUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<Language> ents) 
        {
            return ServiceAdapterBase.TransformEntityListToDataContractList<LanguageUpdateDataContract, Language>(ents, TransformToUpdateAttributeGroup);
        }





        /// <summary>
        /// Mirrors the create-contract reverse mapping: same null guards, same positive-Id MarkOld
        /// rule, and VersionNumber restored.
        /// </summary>
        public static Language Transform(LanguageUpdateDataContract dc)
        {
           Language ent = null;
           if (dc != null)
           {
               ent = new Language();
			   ent.InternalUID = dc.InternalUID; 						 					
			  			if(dc.Id > 0) {
  					 ent.MarkOld(); 
			}	
						 							 				 					 		
  					 ent.Code = dc.Code;
  					 ent.Name = dc.Name;
  					 ent.Description = dc.Description;
  					 if(dc.FallBackLanguageId != null) {
  						ent.FallBackLanguageId = dc.FallBackLanguageId;
						}	
  					 if(dc.FlagImageHash != null) {
  					 ent.FlagImageHash = dc.FlagImageHash;
					}
					 ent.IsHorizontal = dc.IsHorizontal;
					 if(dc.ParentLanguageId.HasValue) {
  					 ent.ParentLanguageId = dc.ParentLanguageId;
			   }
			  					 ent.Id = dc.Id;
  					 ent.ActivationState = Fenlalio.CommonLibrary.Services.Implementation.Common.CommonServiceAdapter.Transform(dc.ActivationState);
			  					 ent.VersionNumber = dc.VersionNumber;
						
           }
           return ent;	        
        }

        /// <summary>
        /// Element-wise update conversion into an EntityList of languages.
        /// </summary>
        public static EntityList<Language> Transform(CustomListDataContract<LanguageUpdateDataContract> dcs)
        {
            return ServiceAdapterBase.TransformDataContractListToEntityList<Language, LanguageUpdateDataContract>(dcs, Transform);
        }

		
        
        /// <summary>
        /// Produces a reduced language view with only Id, Name, Code, ActivationState and the audit
        /// fields. Description, fallback, flag, horizontal and parent data are left off the
        /// contract.
        /// </summary>
        public static LanguageNameAndCodeDataContract TransformToNameAndCodeAttributeGroup(Language ent)
        {
          LanguageNameAndCodeDataContract dc = null;
          if (ent != null)
          {
              dc = new LanguageNameAndCodeDataContract();
			  dc.InternalUID = ent.InternalUID;
              SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
			  					dc.Id = ent.Id;
  					dc.Name = ent.Name;
  					dc.Code = ent.Code;
  					dc.ActivationState = Fenlalio.CommonLibrary.Services.Implementation.Common.CommonServiceAdapter.Transform(ent.ActivationState);
			  			 
            
          }
          return dc;
        }
    }
}
