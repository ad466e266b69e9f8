namespace Fenlalio.CommonLibrary.SOA
{
    using System.ServiceModel;
    using System.ServiceModel.Channels;

    /// <summary>
    /// Creates the channels that a service channel factory hands out; the key names the factory.
    /// </summary>
    public interface IServiceChannelCreator
    {
        IServiceChannel<T> CreateChannel<T>(int factoryKey) where T : class, IService;
        IServiceChannel<T> CreateChannel<T>(int key, string configName) where T : class, IService;
        IServiceChannel<T> CreateChannel<T>(int key, EndpointAddress address, Binding binding) where T : class, IService;
        IServiceChannel<T> CreateChannel<T>(int key, string endpointName, EndpointAddress address) where T : class, IService;
        IServiceChannel<T> CreateChannel<T>(int key, EndpointAddress address) where T : class, IService;
    }
}
