/*
 * Factory that builds WCFServiceChannel instances, each overload forwarding its key and endpoint
 * details to the matching channel constructor.
 */
namespace Fenlalio.CommonLibrary.SOA
{
  using System.ServiceModel;
  using System.ServiceModel.Channels;

  public class WCFServiceChannelCreator : IServiceChannelCreator
  {
    public IServiceChannel<T> CreateChannel<T>(int factoryKey) where T : class, IService
    {
      return new WCFServiceChannel<T>(factoryKey);
    }

    /// <summary>
    /// configName is passed on as the configured endpoint name.
    /// </summary>
    public IServiceChannel<T> CreateChannel<T>(int key, string configName) where T : class, IService
    {
      return new WCFServiceChannel<T>(key, configName);
    }

    public IServiceChannel<T> CreateChannel<T>(int key, EndpointAddress address, Binding binding) where T : class, IService
    {
      return new WCFServiceChannel<T>(key, address, binding);
    }

    public IServiceChannel<T> CreateChannel<T>(int key, string endpointName, EndpointAddress address) where T : class, IService
    {
      return new WCFServiceChannel<T>(key, endpointName, address);
    }

    /// <summary>
    /// Unlike the overload taking a binding, this one keeps the configured default endpoint and
    /// only replaces its address.
    /// </summary>
    public IServiceChannel<T> CreateChannel<T>(int key, EndpointAddress address) where T : class, IService
    {
      return new WCFServiceChannel<T>(key, address);
    }

  }
}
