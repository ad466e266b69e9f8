/*
 * Wraps reference-data queries for categories, category types and commercial terms as business
 * transactions built on the common BusinessTransaction base. Every query follows one pattern. An
 * abstract ...Generated class fixes a default name and a non-billable flag and holds typed Input
 * and Output properties. Its ExecuteInternal builds a fresh Output and fills QueryResult from the
 * entity's Repository, and its CreditQueueManagement reports a credit event. An otherwise empty
 * concrete subclass adds a constructor that takes its context from a parent transaction. Input and
 * Output types are plain property bags, each split into a ...Generated base and an empty subclass.
 */
namespace Fenlalio.ReferenceData.Entities.Core.BusinessTransactions
{
    /// <summary>
    /// Result holder whose QueryResult is a CustomList of CategoryRefData; like every Output type
    /// in this namespace, it derives from BusinessTransactionOutput.
    /// </summary>
    public class CategoryRefDataGetAllBusinessTransactionOuputGenerated : global::Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransactionOutput
    {
        public Fenlalio.CommonLibrary.Collections.CustomList<CategoryRefData> QueryResult { get; set; }
    }
    /// <summary>
    /// Empty subclass of the generated output, so members added here extend the result without
    /// changing the generated base.
    /// </summary>
    public class CategoryRefDataGetAllBusinessTransactionOuput : CategoryRefDataGetAllBusinessTransactionOuputGenerated
    {
        
    }
    /// <summary>
    /// Runs the versioned get-all query for CategoryRefData, filtered by Version and Norm. Being
    /// abstract, it is created through CategoryRefDataGetAllVersionedBusinessTransaction.
    /// </summary>
    public abstract class CategoryRefDataGetAllVersionedBusinessTransactionGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction
    {
        /// <summary>
        /// Fixes the name to ReferenceData.Core.CategoryRefDataGetAllVersioned and passes false for
        /// billable; SetEventInfo runs only after the base constructor returns.
        /// </summary>
        public CategoryRefDataGetAllVersionedBusinessTransactionGenerated(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo) : base("ReferenceData.Core.CategoryRefDataGetAllVersioned", applicationInfo, sessionInfo, processInfo, false)
        {
            this.SetEventInfo();
        }
        /// <summary>
        /// Lets a caller or subclass replace the default name and billable flag; both go straight
        /// to the base constructor.
        /// </summary>
        public CategoryRefDataGetAllVersionedBusinessTransactionGenerated(string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }
        /// <summary>
        /// Must be assigned before execution, because ExecuteInternal reads Version, Norm and
        /// GetAuditFields from it; a null Input throws NullReferenceException there.
        /// </summary>
        public CategoryRefDataGetAllVersionedBusinessTransactionInput Input { get; set; }
        /// <summary>
        /// Null until ExecuteInternal runs; each run replaces it with a new object, so a result
        /// from an earlier run is not kept.
        /// </summary>
        public CategoryRefDataGetAllVersionedBusinessTransactionOuput Output { get; set; }

        /// <summary>
        /// Passes the three input values to the repository unchanged; null strings and a null
        /// GetAuditFields reach the repository as null, with no checking here.
        /// </summary>
        protected override void ExecuteInternal()
        {
            // Output is created before the query runs, so if the repository throws, Output is left
            // as a fresh object whose QueryResult is null.
            this.Output = new CategoryRefDataGetAllVersionedBusinessTransactionOuput(); 
            // Version and Norm are both strings and are passed by position, so swapping them here
            // or in GetAllVersioned would still compile but would query the wrong values.
            this.Output.QueryResult = CategoryRefDataGenerated.Repository.GetAllVersioned(this.Input.Version, this.Input.Norm, this.Input.GetAuditFields);
        }
        /// <summary>
        /// Reports a credit event: the parameterization, company code and user code come from
        /// base-class helpers, the event name is Name with Event appended, and Name itself follows
        /// as the next argument.
        /// </summary>
        protected override void CreditQueueManagement()
        {
            // For example, if Name is ReferenceData.Core.CategoryRefDataGetAllVersioned, the event
            // is ReferenceData.Core.CategoryRefDataGetAllVersionedEvent. When CreditInfoDetail is
            // null, empty or whitespace only (say three spaces), UniqueId.ToString() is sent as
            // the detail instead.
            Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(
                this.GetCreditParameterization(),
                this.GetCompanyCode(),
                this.GetUserCode(),
                this.Name + "Event",
                this.Name,
                string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
        }
    }
    /// <summary>
    /// Concrete form of the versioned CategoryRefData query; it adds only constructors.
    /// </summary>
    public class CategoryRefDataGetAllVersionedBusinessTransaction : CategoryRefDataGetAllVersionedBusinessTransactionGenerated
    {   
        /// <summary>
        /// Keeps the generated default name and the non-billable flag.
        /// </summary>
        public CategoryRefDataGetAllVersionedBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
        {
            this.SetEventInfo();
        }
        /// <summary>
        /// Runs as a child of another transaction by handing the parent's ApplicationInfo,
        /// SessionInfo and ProcessInfo to the base. The parent must not be null. The child still
        /// gets the default name and non-billable flag.
        /// </summary>
        public CategoryRefDataGetAllVersionedBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            this.SetEventInfo();
        }
        /// <summary>
        /// Forwards a custom name and billable flag to the generated base.
        /// </summary>
        public CategoryRefDataGetAllVersionedBusinessTransaction(string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }
         
    }
    /// <summary>
    /// Parameters for the versioned query; nothing in this type validates them before they reach
    /// the repository.
    /// </summary>
    public class CategoryRefDataGetAllVersionedBusinessTransactionInputGenerated
    {
        public string Version { get; set; }
        public string Norm { get; set; }
        /// <summary>
        /// Nullable, so a caller can leave the audit-fields choice unset; the null is passed on to
        /// the repository as it is.
        /// </summary>
        public bool? GetAuditFields { get; set; }
    }
    public class CategoryRefDataGetAllVersionedBusinessTransactionInput : CategoryRefDataGetAllVersionedBusinessTransactionInputGenerated
    {
        
    }
    public class CategoryRefDataGetAllVersionedBusinessTransactionOuputGenerated : global::Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransactionOutput
    {
        public Fenlalio.CommonLibrary.Collections.CustomList<CategoryRefData> QueryResult { get; set; }
    }
    public class CategoryRefDataGetAllVersionedBusinessTransactionOuput : CategoryRefDataGetAllVersionedBusinessTransactionOuputGenerated
    {
        
    }
    /// <summary>
    /// Looks up a single CategoryRefData by Code, narrowed by Version and Norm.
    /// </summary>
    public abstract class CategoryRefDataGetByIdBusinessTransactionGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction
    {
        /// <summary>
        /// Default name ReferenceData.Core.CategoryRefDataGetById, not billable.
        /// </summary>
        public CategoryRefDataGetByIdBusinessTransactionGenerated(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo) : base("ReferenceData.Core.CategoryRefDataGetById", applicationInfo, sessionInfo, processInfo, false)
        {
            this.SetEventInfo();
        }
        public CategoryRefDataGetByIdBusinessTransactionGenerated(string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }
        /// <summary>
        /// Must be set before execution; ExecuteInternal reads Code, Version, Norm and
        /// GetAuditFields from it.
        /// </summary>
        public CategoryRefDataGetByIdBusinessTransactionInput Input { get; set; }
        /// <summary>
        /// Holds one entity rather than a list, unlike the get-all outputs.
        /// </summary>
        public CategoryRefDataGetByIdBusinessTransactionOuput Output { get; set; }

        /// <summary>
        /// A fresh Output is assigned before the lookup, so a failing repository call leaves
        /// QueryResult null on a new object.
        /// </summary>
        protected override void ExecuteInternal()
        {
            this.Output = new CategoryRefDataGetByIdBusinessTransactionOuput(); 
            // Code, Version and Norm are all strings passed by position; their order must match
            // GetById's parameters, or a swap would compile and look up the wrong record.
            this.Output.QueryResult = CategoryRefDataGenerated.Repository.GetById(this.Input.Code, this.Input.Version, this.Input.Norm, this.Input.GetAuditFields);
        }
        /// <summary>
        /// Same credit reporting as the other queries; only Name, and with it the event name Name
        /// plus Event, differs.
        /// </summary>
        protected override void CreditQueueManagement()
        {
            Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(
                this.GetCreditParameterization(),
                this.GetCompanyCode(),
                this.GetUserCode(),
                this.Name + "Event",
                this.Name,
                string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
        }
    }
    /// <summary>
    /// Concrete, instantiable form of the CategoryRefData lookup by Code.
    /// </summary>
    public class CategoryRefDataGetByIdBusinessTransaction : CategoryRefDataGetByIdBusinessTransactionGenerated
    {   
        public CategoryRefDataGetByIdBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
        {
            this.SetEventInfo();
        }
        /// <summary>
        /// Takes the parent's ApplicationInfo, SessionInfo and ProcessInfo; a null parent throws
        /// before the base constructor runs.
        /// </summary>
        public CategoryRefDataGetByIdBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            this.SetEventInfo();
        }
        public CategoryRefDataGetByIdBusinessTransaction(string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }
         
    }
    /// <summary>
    /// Lookup parameters. Code selects the record, and Version and Norm narrow it as in the
    /// versioned query.
    /// </summary>
    public class CategoryRefDataGetByIdBusinessTransactionInputGenerated
    {
        public string Code { get; set; }
        public string Version { get; set; }
        public string Norm { get; set; }
        public bool? GetAuditFields { get; set; }
    }
    public class CategoryRefDataGetByIdBusinessTransactionInput : CategoryRefDataGetByIdBusinessTransactionInputGenerated
    {
        
    }
    public class CategoryRefDataGetByIdBusinessTransactionOuputGenerated : global::Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransactionOutput
    {
        /// <summary>
        /// The single matching entity; what it holds when no record matches Code depends on the
        /// repository.
        /// </summary>
        public CategoryRefData QueryResult { get; set; }
    }
    public class CategoryRefDataGetByIdBusinessTransactionOuput : CategoryRefDataGetByIdBusinessTransactionOuputGenerated
    {
        
    }
    /// <summary>
    /// Get-all query for CategoryTypeRefData; unlike the CategoryRefData queries, it takes no
    /// Version or Norm.
    /// </summary>
    public abstract class CategoryTypeRefDataGetAllBusinessTransactionGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction
    {
        /// <summary>
        /// Default name ReferenceData.Core.CategoryTypeRefDataGetAll, not billable.
        /// </summary>
        public CategoryTypeRefDataGetAllBusinessTransactionGenerated(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo) : base("ReferenceData.Core.CategoryTypeRefDataGetAll", applicationInfo, sessionInfo, processInfo, false)
        {
            this.SetEventInfo();
        }
        public CategoryTypeRefDataGetAllBusinessTransactionGenerated(string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }
        /// <summary>
        /// Must be set before execution; only GetAuditFields is read from it.
        /// </summary>
        public CategoryTypeRefDataGetAllBusinessTransactionInput Input { get; set; }
        public CategoryTypeRefDataGetAllBusinessTransactionOuput Output { get; set; }

        protected override void ExecuteInternal()
        {
            this.Output = new CategoryTypeRefDataGetAllBusinessTransactionOuput(); 
            // Only the nullable audit-fields flag is sent, so the repository receives no version
            // or norm filter.
            this.Output.QueryResult = CategoryTypeRefDataGenerated.Repository.GetAll(this.Input.GetAuditFields);
        }
        protected override void CreditQueueManagement()
        {
            // Credit event named Name plus Event; a blank CreditInfoDetail falls back to the
            // UniqueId string.
            Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(
                this.GetCreditParameterization(),
                this.GetCompanyCode(),
                this.GetUserCode(),
                this.Name + "Event",
                this.Name,
                string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
        }
    }
    /// <summary>
    /// Concrete form of the CategoryTypeRefData get-all query.
    /// </summary>
    public class CategoryTypeRefDataGetAllBusinessTransaction : CategoryTypeRefDataGetAllBusinessTransactionGenerated
    {   
        public CategoryTypeRefDataGetAllBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
        {
            this.SetEventInfo();
        }
        /// <summary>
        /// Child constructor: reuses the parent's application, session and process context with the
        /// default name.
        /// </summary>
        public CategoryTypeRefDataGetAllBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            this.SetEventInfo();
        }
        public CategoryTypeRefDataGetAllBusinessTransaction(string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }
         
    }
    /// <summary>
    /// Carries only the audit-fields choice.
    /// </summary>
    public class CategoryTypeRefDataGetAllBusinessTransactionInputGenerated
    {
        public bool? GetAuditFields { get; set; }
    }
    public class CategoryTypeRefDataGetAllBusinessTransactionInput : CategoryTypeRefDataGetAllBusinessTransactionInputGenerated
    {
        
    }
    public class CategoryTypeRefDataGetAllBusinessTransactionOuputGenerated : global::Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransactionOutput
    {
        /// <summary>
        /// A list of CategoryTypeRefData entities.
        /// </summary>
        public Fenlalio.CommonLibrary.Collections.CustomList<CategoryTypeRefData> QueryResult { get; set; }
    }
    public class CategoryTypeRefDataGetAllBusinessTransactionOuput : CategoryTypeRefDataGetAllBusinessTransactionOuputGenerated
    {
        
    }
    /// <summary>
    /// Queries CategoryTypeRefData codes and returns rows of
    /// CategoryTypeRefDataGetAllCodesQueryResultSet instead of full entities.
    /// </summary>
    public abstract class CategoryTypeRefDataGetAllCodesBusinessTransactionGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction
    {
        /// <summary>
        /// Default name ReferenceData.Core.CategoryTypeRefDataGetAllCodes, not billable.
        /// </summary>
        public CategoryTypeRefDataGetAllCodesBusinessTransactionGenerated(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo) : base("ReferenceData.Core.CategoryTypeRefDataGetAllCodes", applicationInfo, sessionInfo, processInfo, false)
        {
            this.SetEventInfo();
        }
        public CategoryTypeRefDataGetAllCodesBusinessTransactionGenerated(string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }
        /// <summary>
        /// Wraps a CategoryTypeRefDataGetAllCodesQueryParameters object rather than loose
        /// properties like the other inputs.
        /// </summary>
        public CategoryTypeRefDataGetAllCodesBusinessTransactionInput Input { get; set; }
        public CategoryTypeRefDataGetAllCodesBusinessTransactionOuput Output { get; set; }

        protected override void ExecuteInternal()
        {
            // Output is replaced before the query, so an exception leaves QueryResult null.
            this.Output = new CategoryTypeRefDataGetAllCodesBusinessTransactionOuput(); 
            // The repository method here is named after the query rather than GetAll or GetById.
            this.Output.QueryResult = CategoryTypeRefDataGenerated.Repository.CategoryTypeRefDataGetAllCodes();
        }
        /// <summary>
        /// Same credit event pattern: Name plus Event, with UniqueId as the detail when
        /// CreditInfoDetail is blank.
        /// </summary>
        protected override void CreditQueueManagement()
        {
            Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(
                this.GetCreditParameterization(),
                this.GetCompanyCode(),
                this.GetUserCode(),
                this.Name + "Event",
                this.Name,
                string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
        }
    }
    /// <summary>
    /// Concrete form of the code-list query.
    /// </summary>
    public class CategoryTypeRefDataGetAllCodesBusinessTransaction : CategoryTypeRefDataGetAllCodesBusinessTransactionGenerated
    {   
        public CategoryTypeRefDataGetAllCodesBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
        {
            this.SetEventInfo();
        }
        /// <summary>
        /// Child constructor taking application, session and process context from the parent; the
        /// parent must not be null.
        /// </summary>
        public CategoryTypeRefDataGetAllCodesBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            this.SetEventInfo();
        }
        public CategoryTypeRefDataGetAllCodesBusinessTransaction(string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }
         
    }
    public class CategoryTypeRefDataGetAllCodesBusinessTransactionInputGenerated
    {
        /// <summary>
        /// Parameter object for the code-list query.
        /// </summary>
        public CategoryTypeRefDataGetAllCodesQueryParameters QueryParameters { get; set; }
    }
    public class CategoryTypeRefDataGetAllCodesBusinessTransactionInput : CategoryTypeRefDataGetAllCodesBusinessTransactionInputGenerated
    {
        
    }
    public class CategoryTypeRefDataGetAllCodesBusinessTransactionOuputGenerated : global::Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransactionOutput
    {
        /// <summary>
        /// Result rows of the code-list query, held in a CustomList.
        /// </summary>
        public Fenlalio.CommonLibrary.Collections.CustomList<CategoryTypeRefDataGetAllCodesQueryResultSet> QueryResult { get; set; }
    }
    public class CategoryTypeRefDataGetAllCodesBusinessTransactionOuput : CategoryTypeRefDataGetAllCodesBusinessTransactionOuputGenerated
    {
        
    }
    /// <summary>
    /// Looks up one CategoryTypeRefData by Code; only Code and the audit-fields flag are sent.
    /// </summary>
    public abstract class CategoryTypeRefDataGetByIdBusinessTransactionGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction
    {
        /// <summary>
        /// Default name ReferenceData.Core.CategoryTypeRefDataGetById, not billable.
        /// </summary>
        public CategoryTypeRefDataGetByIdBusinessTransactionGenerated(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo) : base("ReferenceData.Core.CategoryTypeRefDataGetById", applicationInfo, sessionInfo, processInfo, false)
        {
            this.SetEventInfo();
        }
        public CategoryTypeRefDataGetByIdBusinessTransactionGenerated(string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }
        /// <summary>
        /// Must be set before execution; ExecuteInternal reads Code and GetAuditFields from it.
        /// </summary>
        public CategoryTypeRefDataGetByIdBusinessTransactionInput Input { get; set; }
        public CategoryTypeRefDataGetByIdBusinessTransactionOuput Output { get; set; }

        protected override void ExecuteInternal()
        {
            this.Output = new CategoryTypeRefDataGetByIdBusinessTransactionOuput(); 
            // Code then GetAuditFields; unlike the CategoryRefData lookup, no Version or Norm goes
            // to GetById here.
            this.Output.QueryResult = CategoryTypeRefDataGenerated.Repository.GetById(this.Input.Code, this.Input.GetAuditFields);
        }
        protected override void CreditQueueManagement()
        {
            // Credit event named Name plus Event; a blank CreditInfoDetail is replaced by
            // UniqueId.ToString().
            Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(
                this.GetCreditParameterization(),
                this.GetCompanyCode(),
                this.GetUserCode(),
                this.Name + "Event",
                this.Name,
                string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
        }
    }
    /// <summary>
    /// Concrete form of the CategoryTypeRefData lookup.
    /// </summary>
    public class CategoryTypeRefDataGetByIdBusinessTransaction : CategoryTypeRefDataGetByIdBusinessTransactionGenerated
    {   
        public CategoryTypeRefDataGetByIdBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
        {
            this.SetEventInfo();
        }
        /// <summary>
        /// Child constructor reusing the parent's context with the default name and non-billable
        /// flag.
        /// </summary>
        public CategoryTypeRefDataGetByIdBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            this.SetEventInfo();
        }
        public CategoryTypeRefDataGetByIdBusinessTransaction(string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }
         
    }
    /// <summary>
    /// Code selects the record; GetAuditFields may be null.
    /// </summary>
    public class CategoryTypeRefDataGetByIdBusinessTransactionInputGenerated
    {
        public string Code { get; set; }
        public bool? GetAuditFields { get; set; }
    }
    public class CategoryTypeRefDataGetByIdBusinessTransactionInput : CategoryTypeRefDataGetByIdBusinessTransactionInputGenerated
    {
        
    }
    public class CategoryTypeRefDataGetByIdBusinessTransactionOuputGenerated : global::Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransactionOutput
    {
        /// <summary>
        /// The single CategoryTypeRefData that GetById returns.
        /// </summary>
        public CategoryTypeRefData QueryResult { get; set; }
    }
    public class CategoryTypeRefDataGetByIdBusinessTransactionOuput : CategoryTypeRefDataGetByIdBusinessTransactionOuputGenerated
    {
        
    }
    /// <summary>
    /// Get-all query for CommercialTermRefData, taking only the audit-fields flag.
    /// </summary>
    public abstract class CommercialTermRefDataGetAllBusinessTransactionGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction
    {
        /// <summary>
        /// Default name ReferenceData.Core.CommercialTermRefDataGetAll, not billable.
        /// </summary>
        public CommercialTermRefDataGetAllBusinessTransactionGenerated(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo) : base("ReferenceData.Core.CommercialTermRefDataGetAll", applicationInfo, sessionInfo, processInfo, false)
        {
            this.SetEventInfo();
        }
        public CommercialTermRefDataGetAllBusinessTransactionGenerated(string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }
        /// <summary>
        /// Must be set before execution; ExecuteInternal reads GetAuditFields from it.
        /// </summary>
        public CommercialTermRefDataGetAllBusinessTransactionInput Input { get; set; }
        public CommercialTermRefDataGetAllBusinessTransactionOuput Output { get; set; }

        protected override void ExecuteInternal()
        {
            this.Output = new CommercialTermRefDataGetAllBusinessTransactionOuput(); 
            // Same shape as the CategoryTypeRefData get-all call, but against the
            // CommercialTermRefData repository.
            this.Output.QueryResult = CommercialTermRefDataGenerated.Repository.GetAll(this.Input.GetAuditFields);
        }
        protected override void CreditQueueManagement()
        {
            // Credit event named Name plus Event, with UniqueId standing in for a blank
            // CreditInfoDetail.
            Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(
                this.GetCreditParameterization(),
                this.GetCompanyCode(),
                this.GetUserCode(),
                this.Name + "Event",
                this.Name,
                string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
        }
    }
    /// <summary>
    /// Concrete form of the CommercialTermRefData get-all query.
    /// </summary>
    public class CommercialTermRefDataGetAllBusinessTransaction : CommercialTermRefDataGetAllBusinessTransactionGenerated
    {   
        public CommercialTermRefDataGetAllBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
        {
            this.SetEventInfo();
        }
        /// <summary>
        /// Child constructor copying context references from the parent; a null parent throws.
        /// </summary>
        public CommercialTermRefDataGetAllBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            this.SetEventInfo();
        }
        public CommercialTermRefDataGetAllBusinessTransaction(string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }
         
    }
    /// <summary>
    /// Carries only the audit-fields choice.
    /// </summary>
    public class CommercialTermRefDataGetAllBusinessTransactionInputGenerated
    {
        public bool? GetAuditFields { get; set; }
    }
    public class CommercialTermRefDataGetAllBusinessTransactionInput : CommercialTermRefDataGetAllBusinessTransactionInputGenerated
    {
        
    }
    public class CommercialTermRefDataGetAllBusinessTransactionOuputGenerated : global::Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransactionOutput
    {
        /// <summary>
        /// A list of CommercialTermRefData entities.
        /// </summary>
        public Fenlalio.CommonLibrary.Collections.CustomList<CommercialTermRefData> QueryResult { get; set; }
    }
    public class CommercialTermRefDataGetAllBusinessTransactionOuput : CommercialTermRefDataGetAllBusinessTransactionOuputGenerated
    {
        
    }
    /// <summary>
    /// Versioned get-all query for CommercialTermRefData, filtered by Version and Norm like the
    /// CategoryRefData counterpart.
    /// </summary>
    public abstract class CommercialTermRefDataGetAllVersionedBusinessTransactionGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction
    {
        /// <summary>
        /// Default name ReferenceData.Core.CommercialTermRefDataGetAllVersioned, not billable.
        /// </summary>
        public CommercialTermRefDataGetAllVersionedBusinessTransactionGenerated(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo) : base("ReferenceData.Core.CommercialTermRefDataGetAllVersioned", applicationInfo, sessionInfo, processInfo, false)
        {
            this.SetEventInfo();
        }
        public CommercialTermRefDataGetAllVersionedBusinessTransactionGenerated(string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }
        /// <summary>
        /// Must be set before execution; Version, Norm and GetAuditFields are read from it.
        /// </summary>
        public CommercialTermRefDataGetAllVersionedBusinessTransactionInput Input { get; set; }
        /// <summary>
        /// Replaced by a new object on each run.
        /// </summary>
        public CommercialTermRefDataGetAllVersionedBusinessTransactionOuput Output { get; set; }

        protected override void ExecuteInternal()
        {
            this.Output = new CommercialTermRefDataGetAllVersionedBusinessTransactionOuput(); 
            // Version and Norm are both strings passed by position, so their order must match
            // GetAllVersioned's parameters.
            this.Output.QueryResult = CommercialTermRefDataGenerated.Repository.GetAllVersioned(this.Input.Version, this.Input.Norm, this.Input.GetAuditFields);
        }
        protected override void CreditQueueManagement()
        {
            // Credit event named Name plus Event; a blank CreditInfoDetail falls back to the
            // UniqueId string.
            Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(
                this.GetCreditParameterization(),
                this.GetCompanyCode(),
                this.GetUserCode(),
                this.Name + "Event",
                this.Name,
                string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
        }
    }
    /// <summary>
    /// Concrete form of the versioned CommercialTermRefData query.
    /// </summary>
    public class CommercialTermRefDataGetAllVersionedBusinessTransaction : CommercialTermRefDataGetAllVersionedBusinessTransactionGenerated
    {   
        public CommercialTermRefDataGetAllVersionedBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
        {
            this.SetEventInfo();
        }
        /// <summary>
        /// Child constructor taking the parent's application, session and process context.
        /// </summary>
        public CommercialTermRefDataGetAllVersionedBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            this.SetEventInfo();
        }
        public CommercialTermRefDataGetAllVersionedBusinessTransaction(string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }
         
    }
    /// <summary>
    /// Versioned-query parameters, passed to the repository without checks.
    /// </summary>
    public class CommercialTermRefDataGetAllVersionedBusinessTransactionInputGenerated
    {
        public string Version { get; set; }
        public string Norm { get; set; }
        public bool? GetAuditFields { get; set; }
    }
    public class CommercialTermRefDataGetAllVersionedBusinessTransactionInput : CommercialTermRefDataGetAllVersionedBusinessTransactionInputGenerated
    {
        
    }
    public class CommercialTermRefDataGetAllVersionedBusinessTransactionOuputGenerated : global::Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransactionOutput
    {
        /// <summary>
        /// A list of CommercialTermRefData entities that match the Version and Norm filter.
        /// </summary>
        public Fenlalio.CommonLibrary.Collections.CustomList<CommercialTermRefData> QueryResult { get; set; }
    }
    public class CommercialTermRefDataGetAllVersionedBusinessTransactionOuput : CommercialTermRefDataGetAllVersionedBusinessTransactionOuputGenerated
    {
        
    }
}
