/*
 * Stars or unstars an object for the current company and user by rewriting rows in the
 * StarredObject repository. Input names the object by ClassName, Code and display Label, and the
 * Starred flag picks the outcome. ExecuteInternal deletes the matching starred entry, then inserts
 * a new one only when Starred is true. The output carries no data of its own. A credit-queue
 * override, like the ones in the lookup transactions, reports each run as a named event.
 */
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.ServiceModel;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
	public class SetStarredBusinessTransactionInputGenerated
	{
		public string ClassName { get; set; }//Entity class name
		public string Code { get; set; }//Entity code
		public string Label { get; set; }//Entity label
		public bool Starred { get; set; }//Starred flag
		public string CompanyCode { get; set; }//CompanyCode
		public string UserCode { get; set; }//UserCode


    }// of class
    
    public partial class SetStarredBusinessTransactionInput: SetStarredBusinessTransactionInputGenerated
    {
        /* Insert additional partial class code or modify generated code here. */
    }
    

	public partial class SetStarredBusinessTransactionOuputGenerated:Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransactionOutput
	{

    }// of class
    
    public partial class SetStarredBusinessTransactionOuput: SetStarredBusinessTransactionOuputGenerated
    {
        /* Insert additional partial class code or modify generated code here. */
    }
    

	public abstract class SetStarredBusinessTransactionGenerated: Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction
	{
        /// <summary>
        /// Names the transaction with the SetStarred key and turns billing off.
        /// </summary>
        public SetStarredBusinessTransactionGenerated(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo)
            : base("CommonLibrary.Common.SetStarred", applicationInfo, sessionInfo, processInfo, false)
        { SetEventInfo(); }

        public SetStarredBusinessTransactionGenerated(string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        { SetEventInfo(); }

		/// <summary>
		/// Must be set before execution, since ExecuteInternal reads ClassName, Code, Label and
		/// Starred from it.
		/// </summary>
		public Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.SetStarredBusinessTransactionInput Input { get; set; }

		public Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions.SetStarredBusinessTransactionOuput Output { get; set; }

        protected override void CreditQueueManagement()
        {
            // Event name is Name plus "Event". The detail is CreditInfoDetail, or UniqueId as text
            // when CreditInfoDetail is blank or whitespace only.
            Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(),
                GetUserCode(), Name + "Event", Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
        }
    } // of class

    public class SetStarredBusinessTransaction : SetStarredBusinessTransactionGenerated
    {
        public SetStarredBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        { SetEventInfo(); }

        /// <summary>
        /// Shares the parent's application, session and process context, which in turn determines
        /// the company and user codes that ExecuteInternal reads.
        /// </summary>
        public SetStarredBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction parent): base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        { SetEventInfo(); }

        public SetStarredBusinessTransaction(string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        { SetEventInfo(); }

        /// <summary>
        /// Runs the delete before the optional insert, so true replaces an existing entry rather
        /// than adding a second one beside it, and false only removes it. For example, starring the
        /// same Code twice leaves a single row with the latest Label, as long as the delete matches
        /// on the same four values.
        /// </summary>
        protected override void ExecuteInternal()
        {
            // Company and user are read once into locals so that the delete and the insert use
            // identical values.
            var companyCode = GetCompanyCode();
            var userCode = GetUserCode();

            // This delete runs on every execution, whichever way the flag is set.
            Fenlalio.CommonLibrary.Entities.Common.StarredObjectGenerated.Repository.DeleteStarredObject(Input.ClassName, Input.Code
            , companyCode, userCode);

            // When Starred is false the method stops after the delete, which unstars the object.
            if (Input.Starred)
            {
                // The new row copies ClassName into SourceClassName and takes Code and Label from
                // Input. Company and user come from the locals, so Input.CompanyCode and
                // Input.UserCode do not reach this row.
                Fenlalio.CommonLibrary.Entities.Common.StarredObjectGenerated.Repository.Insert(new Fenlalio.CommonLibrary.Entities.Common.StarredObject()
                {
                    SourceClassName = Input.ClassName,
                    Code = Input.Code,
                    Label = Input.Label,
                    CompanyCode = companyCode,
                    UserCode = userCode
                });
            }

            // Output is assigned only after both repository calls return. If either call throws,
            // Output keeps its earlier value.
            Output = new SetStarredBusinessTransactionOuput();
        }
    }


} // of namespace
