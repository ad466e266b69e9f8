/*
 * Declares the contracts for getting and returning typed WCF client channels. A factory hands out
 * an IServiceChannel<T> for any class implementing IService, chosen by endpoint name, by address,
 * or by address plus binding, and takes channels back through ReleaseChannel. Each channel is a
 * communication object that exposes the service proxy and its credentials, has hooks around each
 * request, and carries an expiration date that can be checked and renewed.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;

namespace Fenlalio.CommonLibrary.SOA
{
    public interface IServiceChannelFactory
    {
        IServiceChannelCreator Creator { get; }

        IServiceChannel<T> GetChannel<T>()
            where T : class, IService;

        IServiceChannel<T> GetChannel<T>(string endpointName)
            where T : class, IService;

        IServiceChannel<T> GetChannel<T>(EndpointAddress address)
            where T : class, IService;

        IServiceChannel<T> GetChannel<T>(EndpointAddress address, Binding binding)
            where T : class, IService;

        IServiceChannel<T> GetChannel<T>(string endpointName, EndpointAddress address)
            where T : class, IService;

        /// <summary>
        /// Takes back a channel obtained from one of the GetChannel overloads.
        /// </summary>
        void ReleaseChannel<T>(IServiceChannel<T> channel)
            where T : class, IService;
    }

    public interface IServiceChannel<T> : ICommunicationObject
    {
        T Service { get; }
        int FactoryKey { get; }

        DateTime ExpirationDate { get; }
        ClientCredentials ClientCredentials { get; }

        /// <summary>
        /// Each hook has one overload per request message contract, so calls made with either
        /// contract kind can be wrapped.
        /// </summary>
        void BeforeRequest(string operationName, RequestMessageDataContract reqMsg);
        void BeforeRequest(string operationName, RequestMessageExternalIntegrationDataContract reqMsg);

        void OnError(string operationName, RequestMessageDataContract reqMsg, Exception ex);
        void OnError(string operationName, RequestMessageExternalIntegrationDataContract reqMsg, Exception ex);

        void AfterRequest(string operationName, RequestMessageDataContract reqMsg);
        void AfterRequest(string operationName, RequestMessageExternalIntegrationDataContract reqMsg);

        bool HasExpired();

        void RenewExpirationDate();
    }
}
