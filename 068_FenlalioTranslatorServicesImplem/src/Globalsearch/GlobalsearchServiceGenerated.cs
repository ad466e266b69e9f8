namespace Fenlalio.Translator.Services.Implementation.Globalsearch
{
    using System;
    using System.ServiceModel;
    using System.ServiceModel.Web;
    using Fenlalio.CommonLibrary.Attributes;
    using Fenlalio.CommonLibrary.BusinessTransactions;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Entities;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Validation;
    using Fenlalio.CommonLibrary.Services.Implementation.Common;
    using Fenlalio.Translator.Entities.Globalsearch.BusinessTransactions;
    using Fenlalio.Translator.Entities.Globalsearch;
    using Fenlalio.Translator.Services.Contracts.Globalsearch;

    /// <summary>
    /// Contains operations that are related to the Global search of the new GUI.
    /// </summary>
    /// <remarks>
    /// <para>
    /// Generated on: 2021-10-27 10:06:07Z.
    /// Generator: frameworkcodegenerator version: 2.0.204.0.
    /// </para>
    /// </remarks>
    [ServiceBehavior(
        ConcurrencyMode = ConcurrencyMode.Multiple,
        InstanceContextMode = InstanceContextMode.Single)]
    public abstract partial class GlobalsearchServiceGenerated : ServiceImplementationBase, IGlobalsearchService
    {
        /// <summary>
        /// Initializes the GUI model for the Global search of the new GUI.
        /// </summary>
        /// <remarks>
        /// <para>
        /// Generated on: 2021-10-27 10:06:07Z.
        /// Generator: frameworkcodegenerator version: 2.0.204.0.
        /// </para>
        /// </remarks>
        public virtual InitGlobalSearchModelResponseMessage InitGlobalSearchModel(
            InitGlobalSearchModelRequestMessage request)
        {
            // Delegates to the shared Execute pipeline with the overridable implementation; the
            // service is a single instance that allows concurrent calls, so the implementation
            // must keep no per-request state in fields.
            return this.Execute<
                InitGlobalSearchModelRequestMessage,
                InitGlobalSearchModelResponseMessage>(
                    request,
                    this.InitGlobalSearchModelImplementation);
        }

        /// <summary>
        /// Initializes the GUI model for the Global search of the new GUI.
        /// </summary>
        /// <remarks>
        /// <para>
        /// Generated on: 2021-10-27 10:06:07Z.
        /// Generator: frameworkcodegenerator version: 2.0.204.0.
        /// </para>
        /// </remarks>
        protected virtual InitGlobalSearchModelResponseMessage InitGlobalSearchModelImplementation(
            InitGlobalSearchModelRequestMessage request)
        {
            // Stays null if the adapter gets a null output, and is returned as null in that case.
            InitGlobalSearchModelResponseMessage response = null;
            // Opens a repository context for the whole transaction so that the business
            // transaction and its disposal run inside it.
            using (new RepositoryContext())
            {
                // Application, session and process information all come from request.Info, so a
                // request without Info will fail here.
                using (InitGlobalSearchModelBusinessTransaction bt
                    = new InitGlobalSearchModelBusinessTransaction(
                        new ApplicationInfo(request.Info), 
                        new SessionInfo(request.Info),
                        new ProcessInfo(request.Info)))
                {
                    // A null request gives a null Input, and the transaction receives that as it
                    // is.
                    bt.Input = GlobalsearchServiceAdapter.Transform(request);

                    bt.Execute();

                    // The cast requires the transaction to produce an
                    // InitGlobalSearchModelBusinessTransactionOuput; any other output type throws
                    // InvalidCastException.
                    response = GlobalsearchServiceAdapter.Transform(
                        (InitGlobalSearchModelBusinessTransactionOuput)bt.Output);
                }
            }
            // Returned after both using blocks have disposed the transaction and the context.
            return response;
        }
    }
}
