/*
 * Builds search index records for a batch of entity ids. ExecuteInternal loads the entities
 * through LoadEntitiesByIds, turns each non-null one into an NIEIndexData via
 * InternalFillNIEIndexData, and adds it to Output.IndexData. Responsible user codes whose names
 * are still blank are gathered without repeats and resolved in one GetUserNames call;
 * FillResponsibleUserNames then writes the names onto matching records. The generic subclass fixes
 * the entity type, seals the shared fill step, and routes it to typed hooks that return null
 * unless overridden.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase;

namespace Fenlalio.CommonLibrary.Entities.Indexing.BusinessTransactions
{
    /// <summary>
    /// Business Transaction to fetch NIE data
    /// </summary>
    public abstract class BaseGetBulkIndexDataBusinessTransaction : BusinessTransaction {
        /// <summary>
        /// Created once per instance by either constructor and exposed as is through Input;
        /// ExecuteInternal reads the ids only from here.
        /// </summary>
        private GetBulkIndexDataBusinessTransactionInput _input;
        /// <summary>
        /// Its IndexData list is replaced on every run, so records from an earlier run are dropped.
        /// </summary>
        private GetBulkIndexDataBusinessTransactionOutput _output;

		protected BaseGetBulkIndexDataBusinessTransaction(string p_name, BusinessTransaction p_parent) 
			:base(p_name, p_parent) {
                _input = new GetBulkIndexDataBusinessTransactionInput();
                _output = new GetBulkIndexDataBusinessTransactionOutput();
		}

		protected BaseGetBulkIndexDataBusinessTransaction(string p_name, ApplicationInfo p_applicationInfo, SessionInfo p_sessionInfo, ProcessInfo p_processInfo, bool p_isBillable = false) 
			:base(p_name, p_applicationInfo, p_sessionInfo, p_processInfo, p_isBillable) {
                _input = new GetBulkIndexDataBusinessTransactionInput();
                _output = new GetBulkIndexDataBusinessTransactionOutput();
		}

        public GetBulkIndexDataBusinessTransactionInput Input {
            get { return _input; }
        }

        public GetBulkIndexDataBusinessTransactionOutput Output {
            get { return _output; }
        }

        /// <summary>
        /// Sealed, so subclasses change behaviour only through the hooks. Null or empty Ids, or a
        /// null entity sequence, leave IndexData as an empty list.
        /// </summary>
        protected sealed override void ExecuteInternal() {
            NIEIndexData nieIndexData = null;
            LinkedList<string> responsibleUserCodes = new LinkedList<string>();
            Output.IndexData = new CustomList<NIEIndexData>();

            if (Input.Ids != null && Input.Ids.Count > 0) {
                IEnumerable entities = LoadEntitiesByIds(Input.Ids);
                if (entities != null) {
                    // The foreach casts each item to BaseEntity, so LoadEntitiesByIds may yield
                    // only BaseEntity instances or null; null items are skipped.
                    foreach (BaseEntity entity in entities) {
                        if (entity != null) {
                            nieIndexData = new NIEIndexData();
                            InternalFillNIEIndexData(nieIndexData, entity);
                            // A code is queued once, and only when the fill step left the name
                            // blank. For example, three records with codes a, b, a and no names
                            // queue a, then b.
                            if (string.IsNullOrWhiteSpace(nieIndexData.ResponsibleUserName) && !string.IsNullOrWhiteSpace(nieIndexData.ResponsibleUserCode) && !responsibleUserCodes.Contains(nieIndexData.ResponsibleUserCode)) {
                                responsibleUserCodes.AddLast(nieIndexData.ResponsibleUserCode);
                            }
                            Output.IndexData.Add(nieIndexData);
                        }
                    }

                    // One batched lookup covers all queued codes; when none are queued,
                    // GetUserNames is not called.
                    if (responsibleUserCodes.Count > 0) {
                        FillResponsibleUserNames(Output.IndexData, responsibleUserCodes);
                    }
                }
            }
        }

        protected abstract string GetObjectType();

        protected abstract string GetPackage();

        protected abstract string GetScope();

        protected abstract IEnumerable LoadEntitiesByIds(CustomList<long> customList);

        /// <summary>
        /// Fills the fields shared by all entity types; the generic subclass runs this first and
        /// then its typed hooks.
        /// </summary>
        protected virtual void InternalFillNIEIndexData(NIEIndexData p_nieIndexData, BaseEntity entity) {
            p_nieIndexData.CompanyCode = entity.GetCompanyCodes();
            p_nieIndexData.CreationDate = entity.AuditFields.CreateDate; 
						p_nieIndexData.Data = entity.GetIndexRawData(); 
            p_nieIndexData.NIEClassName = entity.ClassName; 
            p_nieIndexData.NIEId = entity.Id; 
            p_nieIndexData.Package = this.GetPackage(); 
            p_nieIndexData.Scope = this.GetScope(); 
						p_nieIndexData.Type = this.GetObjectType(); 
            p_nieIndexData.UniqueId = entity.UniqueId; 
			string[] userCodes = GetUserCodes(entity);
            // User codes are joined with single spaces, so u1 and u2 give "u1 u2"; a null or empty
            // array gives an empty string.
            p_nieIndexData.AdditionalIndexInfo = new NIEIndexDataAdditionalIndexInfo {
                    UserCodes = userCodes == null || userCodes.Length == 0 ? string.Empty : (string.Join(" ", userCodes)),                     
                    GlobalIndexSearchVisibilityType = GetGlobalIndexSearchVisibility()
                };
        }

		/// <summary>
		/// The generic subclass seals this and forwards it to its typed overload.
		/// </summary>
		protected virtual string[] GetUserCodes(BaseEntity p_entity) {
            return p_entity.GetUserCodes();
		}

        /// <summary>
        /// Populates p_nieIndexDatas' ResponsibleUserName by mapping p_responsibleUserCodes with the respective
        /// UserNames returned by a call to GetUserNames
        /// </summary>
        /// <param name="p_nieIndexDatas"></param>
        /// <param name="p_responsibleUserCodes"></param>
        private void FillResponsibleUserNames(CustomList<NIEIndexData> p_nieIndexDatas, LinkedList<string> p_responsibleUserCodes) {
            Dictionary<string, string> userNamesDictionary = null;
            // request index info
            userNamesDictionary = GetUserNames(p_responsibleUserCodes.Distinct());

            // Nothing is written when GetUserNames returns null or an empty map, which is what the
            // default does.
            if (userNamesDictionary != null && userNamesDictionary.Count > 0) { // "map"
                // Blank keys are skipped. Each remaining key sets the name on every record whose
                // code is equal by ordinal, case-sensitive comparison, replacing any name already
                // there.
                foreach (KeyValuePair<string, string> user in userNamesDictionary.Where(p_user => !string.IsNullOrWhiteSpace(p_user.Key))) {
                    foreach (NIEIndexData nieIndexData in p_nieIndexDatas.Where(p_nieIndexData => p_nieIndexData.ResponsibleUserCode == user.Key)) {
                        nieIndexData.ResponsibleUserName = user.Value;
                    }
                }
            }
        }

		/// <summary>
		/// By default the responsible user is the entity's version author.
		/// </summary>
		protected virtual string InternalGetResponsibleUserCode(BaseEntity p_entity) { 
			return p_entity.AuditFields.VersionAuthor; 
		}

		/// <summary>
		/// Null by default, which leaves the name blank, so ExecuteInternal queues the code for
		/// lookup.
		/// </summary>
		protected virtual string InternalGetResponsibleUserName(BaseEntity p_entity) { 
			return null; 
		}

		protected virtual GlobalIndexSearchVisibilityTypeEnum GetGlobalIndexSearchVisibility() {
			return GlobalIndexSearchVisibilityTypeEnum.GlobalAndManagement;
		}

		/// <summary>
		/// Overrides receive the distinct queued codes and return a map from code to name; the
		/// default null leaves names unset.
		/// </summary>
		protected virtual Dictionary<string, string> GetUserNames(IEnumerable<string> p_userCodes) {
			return null;
        }
    }

    /// <summary>
    /// Business Transaction to fetch NIE data
    /// </summary>
    public abstract class BaseGetBulkIndexDataBusinessTransaction<T> : BaseGetBulkIndexDataBusinessTransaction where T : BaseEntity {
        protected BaseGetBulkIndexDataBusinessTransaction(string p_name, BusinessTransaction p_parent) 
			:base(p_name, p_parent) {
		}

        protected BaseGetBulkIndexDataBusinessTransaction(string p_name, ApplicationInfo p_applicationInfo, SessionInfo p_sessionInfo, ProcessInfo p_processInfo, bool p_isBillable = false) 
			:base(p_name, p_applicationInfo, p_sessionInfo, p_processInfo, p_isBillable) {
		}

        /// <summary>
        /// Sealed to fix the order: common fields first, then typed ones, which ExecuteInternal
        /// reads right after this call. The cast throws InvalidCastException if an entity is not a
        /// T.
        /// </summary>
        protected sealed override void InternalFillNIEIndexData(NIEIndexData p_nieIndexData, BaseEntity p_entity) {
            base.InternalFillNIEIndexData(p_nieIndexData, p_entity);
			
            FillNIEIndexData(p_nieIndexData, (T)p_entity);
        }

		/// <summary>
		/// Routes the untyped call from the base fill step to the typed overload, with the same
		/// cast.
		/// </summary>
		protected sealed override string[] GetUserCodes(BaseEntity p_entity) {
			return GetUserCodes((T)p_entity);
		}

		protected virtual string[] GetUserCodes(T p_entity) {
            return p_entity.GetUserCodes();
		}
        
        protected virtual string GetResponsibleUserCode(T p_entity) {
            return base.InternalGetResponsibleUserCode(p_entity);
        }

        protected virtual string GetResponsibleUserName(T p_entity) {
            return base.InternalGetResponsibleUserName(p_entity);
        }

        /// <summary>
        /// The system id, reference, description and state hooks return null unless overridden; the
        /// AlertGroup generated class overrides only GetSystemId.
        /// </summary>
        protected virtual string GetSystemId(T p_entity) {
            return null;
        }

        protected virtual string GetReference(T p_entity) {
            return null;
        }

        protected virtual string GetDescription(T p_entity) {
            return null;
        }

        protected virtual string GetState(T p_entity) {
            return null;
        }

        /// <summary>
        /// Runs after the common fields. A blank name with a non-blank code set here makes
        /// ExecuteInternal queue that code for lookup.
        /// </summary>
        protected virtual void FillNIEIndexData(NIEIndexData p_nieIndexData, T p_entity) {
			p_nieIndexData.Description = GetDescription(p_entity); 
			p_nieIndexData.Reference = GetReference(p_entity); 
			p_nieIndexData.State = GetState(p_entity); 
			p_nieIndexData.SystemId = GetSystemId(p_entity); 
			p_nieIndexData.ResponsibleUserName = GetResponsibleUserName(p_entity); 
			p_nieIndexData.ResponsibleUserCode = GetResponsibleUserCode(p_entity);
        }
    }
}
