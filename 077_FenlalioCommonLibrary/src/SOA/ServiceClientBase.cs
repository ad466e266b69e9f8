/*
 * Client-side base that wraps a channel to the service contract ServiceT and exposes the common
 * IService operations through it. Each constructor asks the current ServiceChannelFactory.Instance
 * for a channel, and Dispose hands that channel back to the factory. Each operation opens the
 * channel when needed, forwards the call, and aborts the channel if the call throws.
 */
using System;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Common;

namespace Fenlalio.CommonLibrary.SOA
{
    public class ServiceClientBase<ServiceT> : IService, IDisposable where ServiceT : class, IService
    {
        private IServiceChannel<ServiceT> _channel;
        public IServiceChannel<ServiceT> Channel
        {
            get
            {
                return _channel;
            }
        }

        /// <summary>
        /// The factory instance is read at construction, so replacing
        /// ServiceChannelFactory.Instance later affects only clients created afterwards. Dispose,
        /// however, releases through whichever instance is current at that time.
        /// </summary>
        public ServiceClientBase()
        {
            _channel = ServiceChannelFactory.Instance.GetChannel<ServiceT>();
        }

        public ServiceClientBase(String endpointName)
        {
            _channel = ServiceChannelFactory.Instance.GetChannel<ServiceT>(endpointName);
        }

        /// <summary>
        /// The constructors that take an address or binding reject null before reaching the
        /// factory; the string-only constructor passes endpointName on unchecked.
        /// </summary>
        public ServiceClientBase(EndpointAddress address)
        {
            if (address == null) throw new ArgumentNullException("address");
            _channel = ServiceChannelFactory.Instance.GetChannel<ServiceT>(address);
        }

        public ServiceClientBase(EndpointAddress address, System.ServiceModel.Channels.Binding binding)
        {
            if (address == null) throw new ArgumentNullException("address");
            if (binding == null) throw new ArgumentNullException("binding");
            _channel = ServiceChannelFactory.Instance.GetChannel<ServiceT>(address, binding);
        }

        public ServiceClientBase(String endpointName, EndpointAddress address)
        {
            if (endpointName == null) throw new ArgumentNullException("endpointName");
            if (address == null) throw new ArgumentNullException("address");
            _channel = ServiceChannelFactory.Instance.GetChannel<ServiceT>(endpointName, address);
        }

        public void Dispose()
        {
            ServiceChannelFactory.Instance.ReleaseChannel(_channel);
        }

        #region Service methods
        public void Ping()
        {
            Ping(new PingRequestMessage());
        }

        public void Ping(PingRequestMessage request)
        {
            // The channel is opened only when it is not already Opened, so repeated calls on one
            // client reuse the open channel.
            var preChannelState = Channel.State;
            if (preChannelState != CommunicationState.Opened)
            {
                Channel.Open();
            }
            try
            {
                Channel.Service.Ping(request);
            }
            catch
            {
                // On any failure the channel is aborted before the exception is rethrown
                // unchanged, so a client whose call failed holds an aborted channel.
                Channel.Abort();
                throw;
            }
        }

        public void PingWithError()
        {
            var preChannelState = Channel.State;
            if (preChannelState != CommunicationState.Opened)
            {
                Channel.Open();
            }
            try
            {
                Channel.Service.PingWithError();
            }
            catch
            {
                Channel.Abort();
                throw;
            }
        }

        public IntegrationTestResultDataContractCollection IntegrationTest()
        {
            var preChannelState = Channel.State;
            if (preChannelState != CommunicationState.Opened)
            {
                Channel.Open();
            }
            IntegrationTestResultDataContractCollection ret;
            try
            {
                ret = Channel.Service.IntegrationTest();
            }
            catch
            {
                Channel.Abort();
                throw;
            }
            return ret;
        }
        #endregion

    }
}
