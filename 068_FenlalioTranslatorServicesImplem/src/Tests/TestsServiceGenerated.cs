namespace Fenlalio.Translator.Services.Implementation.Tests
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary;
    using Fenlalio.CommonLibrary.Attributes;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Validation;
    using Fenlalio.CommonLibrary.Services.Implementation.Common;
    using Fenlalio.Translator.Services.Contracts.Tests;

    /// <summary>
    /// Service implementation class for managing services in the Translator.
    /// </summary>
    /// <remarks>
    /// <para>
    /// Generated on: 2021-10-27 08:50:56Z.
    /// Generator: frameworkcodegenerator version: 2.0.204.0.
    /// </para>
    /// </remarks>
    [ServiceBehavior(
        ConcurrencyMode = ConcurrencyMode.Multiple,
        InstanceContextMode = InstanceContextMode.Single)]
    public abstract partial class TestsServiceGenerated : ServiceImplementationBase, ITestsService
    {
        /// <summary>
        /// Override this method to determin how to test the connections to other services (used by the ping
        /// method).
        /// </summary>
        protected override void IntegrationTestInternal(IntegrationTestResultDataContractCollection col)
        {
            // create a new integrationtest object
            IntegrationTestResultDataContract icItem = new IntegrationTestResultDataContract();
            //set servicename
            icItem.ServiceName = "Community.ICompaniesService";
            // Any failure, whether in creating the client, in Ping or in disposal, is caught and
            // recorded as a failed result rather than rethrown.
            try
            {
                // do some action
                using (AlneDex.Services.Community.Contracts.Companies.CompaniesServiceClient client = new AlneDex.Services.Community.Contracts.Companies.CompaniesServiceClient())
                {
                    // A successful Ping is the only signal of reachability; Result is set only
                    // after the client has been disposed.
                    client.Ping();
                }

                // Reached only if both the ping and the disposal of the client completed without
                // throwing.
                icItem.Result = true;
            }
            catch (Exception e)
            {
                // The error text includes the messages and the stack trace from e.
                icItem.Result = false;
                // This records every message and the stack trace, so the ping result shows the
                // full cause of the failure.
                icItem.Error = e.GetAllMessagesAndStackTrace();
            }
            finally
            {
                // add it to the list
                col.Add(icItem);
            }
        }
    }
}
