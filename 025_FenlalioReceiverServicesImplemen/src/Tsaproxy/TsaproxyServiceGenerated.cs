using System;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.Receiver.Services.Contracts.Tsaproxy;
using Fenlalio.Receiver.Entities.Tsaproxy.BusinessTransactions;
namespace Fenlalio.Receiver.Services.Implementation.Tsaproxy
{
    /// <summary>
    /// TsaproxyService co. Service Implementation: each operation runs its business transaction
    /// inside a repository context, with input and output mapped by TsaproxyServiceAdapter.
    /// </summary>
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple)]
    public abstract partial class TsaproxyServiceGenerated : ServiceImplementationBase, ITsaproxyService
    {
        #region ITsaproxyService Members

        /// <summary>
        /// TsaproxyService co. Service Implementation - ValidateRFC3161TimeStamp Method (checks an RFC 3161 time-stamp response against the given data or hash)
        /// </summary>
        public virtual ValidateRFC3161TimeStampResponseMessage ValidateRFC3161TimeStamp(ValidateRFC3161TimeStampRequestMessage request)
        {
            return this.Execute(request, ValidateRFC3161TimeStampImplementation);
        }
        /// <summary>
        /// TsaproxyService co. Service Implementation - ValidateRFC3161TimeStamp Method
        /// </summary>
        protected virtual ValidateRFC3161TimeStampResponseMessage ValidateRFC3161TimeStampImplementation(ValidateRFC3161TimeStampRequestMessage request)
        {
            ValidateRFC3161TimeStampResponseMessage response = null;
            using (RepositoryContext repositoryContext = new RepositoryContext())
            {
                using (ValidateRFC3161TimeStampBusinessTransaction businessTransaction = new ValidateRFC3161TimeStampBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
                {
                    businessTransaction.Input = TsaproxyServiceAdapter.Transform(request);
                    businessTransaction.Execute();
                    response = TsaproxyServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            return response;
        }
        #endregion ITsaproxyService Members

        #region ITsaproxyService Members

        /// <summary>
        /// TsaproxyService co. Service Implementation - InitTest_TabModel Method (builds the initial model of the test tabs screen)
        /// </summary>
        public virtual InitTest_TabModelResponseMessage InitTest_TabModel(InitTest_TabModelRequestMessage request)
        {
            return this.Execute(request, InitTest_TabModelImplementation);
        }
        /// <summary>
        /// TsaproxyService co. Service Implementation - InitTest_TabModel Method
        /// </summary>
        protected virtual InitTest_TabModelResponseMessage InitTest_TabModelImplementation(InitTest_TabModelRequestMessage request)
        {
            InitTest_TabModelResponseMessage response = null;
            using (RepositoryContext repositoryContext = new RepositoryContext())
            {
                using (InitTest_TabModelBusinessTransaction businessTransaction = new InitTest_TabModelBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
                {
                    businessTransaction.Input = TsaproxyServiceAdapter.Transform(request);
                    businessTransaction.Execute();
                    response = TsaproxyServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            return response;
        }
        #endregion ITsaproxyService Members

        #region ITsaproxyService Members

        /// <summary>
        /// TsaproxyService co. Service Implementation - InitTsaProviderTestModel Method (builds the initial model of the TSA provider test screen)
        /// </summary>
        public virtual InitTsaProviderTestModelResponseMessage InitTsaProviderTestModel(InitTsaProviderTestModelRequestMessage request)
        {
            return this.Execute(request, InitTsaProviderTestModelImplementation);
        }
        /// <summary>
        /// TsaproxyService co. Service Implementation - InitTsaProviderTestModel Method
        /// </summary>
        protected virtual InitTsaProviderTestModelResponseMessage InitTsaProviderTestModelImplementation(InitTsaProviderTestModelRequestMessage request)
        {
            InitTsaProviderTestModelResponseMessage response = null;
            using (RepositoryContext repositoryContext = new RepositoryContext())
            {
                using (InitTsaProviderTestModelBusinessTransaction businessTransaction = new InitTsaProviderTestModelBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
                {
                    businessTransaction.Input = TsaproxyServiceAdapter.Transform(request);
                    businessTransaction.Execute();
                    response = TsaproxyServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            return response;
        }
        #endregion ITsaproxyService Members

        #region ITsaproxyService Members

        /// <summary>
        /// TsaproxyService co. Service Implementation - CompressFile Method (zips the TSA provider list)
        /// </summary>
        public virtual CompressFileResponseMessage CompressFile(CompressFileRequestMessage request)
        {
            return this.Execute(request, CompressFileImplementation);
        }
        /// <summary>
        /// TsaproxyService co. Service Implementation - CompressFile Method
        /// </summary>
        protected virtual CompressFileResponseMessage CompressFileImplementation(CompressFileRequestMessage request)
        {
            CompressFileResponseMessage response = null;
            using (RepositoryContext repositoryContext = new RepositoryContext())
            {
                using (CompressFileBusinessTransaction businessTransaction = new CompressFileBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
                {
                    businessTransaction.Input = TsaproxyServiceAdapter.Transform(request);
                    businessTransaction.Execute();
                    response = TsaproxyServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            return response;
        }
        #endregion ITsaproxyService Members

        #region ITsaproxyService Members

        /// <summary>
        /// TsaproxyService co. Service Implementation - SerializeObject Method (writes the TSA provider list to the receiver's configuration folder)
        /// </summary>
        public virtual SerializeObjectResponseMessage SerializeObject(SerializeObjectRequestMessage request)
        {
            return this.Execute(request, SerializeObjectImplementation);
        }
        /// <summary>
        /// TsaproxyService co. Service Implementation - SerializeObject Method
        /// </summary>
        protected virtual SerializeObjectResponseMessage SerializeObjectImplementation(SerializeObjectRequestMessage request)
        {
            SerializeObjectResponseMessage response = null;
            using (RepositoryContext repositoryContext = new RepositoryContext())
            {
                using (SerializeObjectBusinessTransaction businessTransaction = new SerializeObjectBusinessTransaction(new ApplicationInfo(request.Info), new SessionInfo(request.Info), new ProcessInfo(request.Info)))
                {
                    businessTransaction.Input = TsaproxyServiceAdapter.Transform(request);
                    businessTransaction.Execute();
                    response = TsaproxyServiceAdapter.Transform(businessTransaction.Output);
                }
            }
            return response;
        }
        #endregion ITsaproxyService Members

    }
}
