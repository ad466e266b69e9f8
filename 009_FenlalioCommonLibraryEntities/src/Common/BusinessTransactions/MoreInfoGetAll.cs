/*
 * Declares the request and response types for fetching every MoreInfo record, and the concrete
 * transaction class that callers create. The input carries only the optional audit-fields flag.
 * The output extends the shared BusinessTransactionOutput with a CustomList of MoreInfo. The
 * concrete class adds no behaviour beyond three constructors, and each one forwards its context
 * objects to the generated base and then calls SetEventInfo.
 */
using System;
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
	public class MoreInfoGetAllBusinessTransactionInputGenerated
	{
        		public System.Nullable<bool> GetAuditFields { get; set; } //Get audit fields


    }// of class
    
    public class MoreInfoGetAllBusinessTransactionInput: MoreInfoGetAllBusinessTransactionInputGenerated
    {
        /* Insert additional partial class code or modify generated code here. */
    }
    

	public class MoreInfoGetAllBusinessTransactionOuputGenerated:Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransactionOutput
	{
		public Fenlalio.CommonLibrary.Collections.CustomList<MoreInfo> QueryResult { get; set; }

    }// of class
    
    public class MoreInfoGetAllBusinessTransactionOuput: MoreInfoGetAllBusinessTransactionOuputGenerated
    {
        /* Insert additional partial class code or modify generated code here. */
    }
    

    // MoreInfoGetAllBusinessTransactionGenerated is held in MoreInfoGetAllBusinessTransactionGenerated.cs.

    public class MoreInfoGetAllBusinessTransaction : MoreInfoGetAllBusinessTransactionGenerated
    {
        /// <summary>
        /// Passes the application, session and process context straight to the base, and lets the
        /// base pick the name and billing settings.
        /// </summary>
        public MoreInfoGetAllBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        { SetEventInfo(); }

        /// <summary>
        /// Builds a child transaction that reuses the parent's application, session and process
        /// context. The parent must not be null, because its properties are read before this body
        /// runs.
        /// </summary>
        public MoreInfoGetAllBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction parent): base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        { SetEventInfo(); }

        /// <summary>
        /// Takes an explicit transaction name and billing flag and hands both to the base
        /// unchanged.
        /// </summary>
        public MoreInfoGetAllBusinessTransaction(string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        { SetEventInfo(); }


    } // of class

} // of namespace
