/*
 * Reuses WCF service channels through a pool held in WCFServiceChannelCache.Instance, so all
 * instances of this factory share the same stacks of idle channels. Each combination of contract
 * type, endpoint name, address and binding maps to an integer key and a stack. GetChannel pops a
 * live channel or has the creator build one with that key, and ReleaseChannel pushes a healthy,
 * unexpired channel back onto the stack found through its FactoryKey, or closes it.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Channels;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Caching;

namespace Fenlalio.CommonLibrary.SOA
{
    public class PooledServiceChannelFactory : WCFBaseServiceChannelFactory
    {
        /// <summary>
        /// Exposes the shared cache rather than a pool owned by this instance.
        /// </summary>
        public IDictionary<int, Stack<Object>> ChannelsPool {
            get{
                return WCFServiceChannelCache.Instance.GetAll();
            }
        }

        public PooledServiceChannelFactory() : this(new WCFServiceChannelCreator()) { }
        
        public PooledServiceChannelFactory(IServiceChannelCreator creator): base(creator) {}

        public PooledServiceChannelFactory(IServiceChannelCreator creator, IDictionary<int, Stack<Object>> channelsPool): base(creator)
        {
          // Seeds the shared singleton cache, so the supplied stacks become visible to every other
          // factory in the process.
          WCFServiceChannelCache.Instance.AddRange(channelsPool);
        }

        public override IServiceChannel<T> GetChannel<T>()
        {
           return this.GetChannelImplementation<T>(null, null, null);
        }

        public override IServiceChannel<T> GetChannel<T>(String endpointName)
        {
           return this.GetChannelImplementation<T>(endpointName, null, null);
        }

        public override IServiceChannel<T> GetChannel<T>(EndpointAddress address, Binding binding)
        {
           return this.GetChannelImplementation<T>(null, address, binding);
        }

        public override IServiceChannel<T> GetChannel<T>(String endpointName, EndpointAddress address)
        {
           return this.GetChannelImplementation<T>(endpointName, address, null);
        }

        public override IServiceChannel<T> GetChannel<T>(EndpointAddress address)
        {
           return this.GetChannelImplementation<T>(null, address, null);
        }

        protected virtual IServiceChannel<T> GetChannelImplementation<T>(string endpointName, EndpointAddress address, Binding binding) where T : class, IService
		{
            int key = WCFServiceChannelCache.Instance.GetKey(typeof(T), endpointName, address, binding);
            // Get must return a stack for every key, since Count is read on the result without a
            // null check.
            Stack<Object> channels = WCFServiceChannelCache.Instance.Get(key);

        if (channels.Count > 0)
        {
            // Count is checked outside the lock as a cheap test and re-read inside it; expired
            // channels are closed and dropped until a live one is found or the stack runs empty.
            lock (channels)
                while (channels.Count > 0)
                {
                var pooledChannel = (IServiceChannel<T>)channels.Pop();

                if (pooledChannel.HasExpired())
                {
                    pooledChannel.CloseSafely();
                }
                else
                {
                    return pooledChannel;
                }
            }
        }

        // No reusable channel was found, so the most specific creator overload that matches the
        // supplied arguments is used; the public overloads never pass a binding without an
        // address.
        if (address != null && binding != null)
            return base.Creator.CreateChannel<T>(key, address, binding);

        if (address != null && endpointName != null)
            return base.Creator.CreateChannel<T>(key, endpointName, address);

        if (address != null)
            return base.Creator.CreateChannel<T>(key, address);

        if (endpointName != null)
            return base.Creator.CreateChannel<T>(key, endpointName);

        return base.Creator.CreateChannel<T>(key);
		}

        public override void ReleaseChannel<T>(IServiceChannel<T> channel)
        {
            if (channel == null)
                throw new ArgumentNullException("channel");

            // Health is read once and handed to CloseSafely, so the close path can depend on
            // whether the channel was still healthy.
            bool isInHealthyState = channel.IsInHealthyState(channel.State);
            if (channel.HasExpired() || !isInHealthyState)
            {
                channel.CloseSafely(isInHealthyState);
            }
            else
            {
                //in case the channels life is 0 (doesn't expire), won't never be closed, since the expire manager will never consider it for disposal
                channel.RenewExpirationDate();
                Stack<Object> channels = WCFServiceChannelCache.Instance.Get(channel.FactoryKey);
                lock (channels)
                    channels.Push(channel);
            }
        }

        public int GetPoolKey(Type svcType, String endpointName, EndpointAddress address, Binding binding)
        {
            if (svcType == null)
                throw new ArgumentNullException("svcType");
            // Returns the same key GetChannelImplementation uses, so callers can locate a
            // channel's stack in ChannelsPool.
            return WCFServiceChannelCache.Instance.GetKey(svcType, endpointName, address, binding);
        }
    }
}
