/*
 * Wraps a WCF client proxy as a service channel that opens itself lazily, stamps and times each
 * request, and carries an expiry time. A caller invokes BeforeRequest, then the operation through
 * Service, then AfterRequest or OnError; BeforeRequest opens the channel on first use and, when
 * instrumentation or per-message logging is on, starts a stopwatch that AfterRequest stops and
 * turns into a call log. The expiry is set on construction and by RenewExpirationDate, and
 * HasExpired compares it with the local clock.
 */
namespace Fenlalio.CommonLibrary.SOA
{
    using System;
    using System.ServiceModel;
    using System.ServiceModel.Channels;
    using System.ServiceModel.Description;

    using Fenlalio.CommonLibrary.Messages;
    using Fenlalio.CommonLibrary.Common;

    public class WCFServiceChannel<TChannel> : ClientBase<TChannel>, IServiceChannel<TChannel>
        where TChannel : class, IService
    {
      private int _factoryKey;
      private DateTime _expirationDate;
      /// <summary>
      /// Set just before Open so that BeforeRequest opens the channel at most once.
      /// </summary>
      private bool _openIsCalled;

      public WCFServiceChannel(int factoryKey)
          : base()
      {
        _factoryKey = factoryKey;
        RenewExpirationDate();
      }
      public WCFServiceChannel(int factoryKey, string endpointName)
          : base(endpointName)
      {
        _factoryKey = factoryKey;
        RenewExpirationDate();
      }
      /// <summary>
      /// The base constructor loads the default configured endpoint for the contract; only its
      /// address is replaced afterwards, keeping binding and behaviours from configuration.
      /// </summary>
      public WCFServiceChannel(int factoryKey, EndpointAddress address)
          : base()
      {
        this.Endpoint.Address = address;
        _factoryKey = factoryKey;
        RenewExpirationDate();
      }

      public WCFServiceChannel(int factoryKey, EndpointAddress address, Binding binding)
          : base(binding, address)
      {
        _factoryKey = factoryKey;
        RenewExpirationDate();
      }

      public WCFServiceChannel(int factoryKey, string endpointName, EndpointAddress address)
          : base(endpointName, address)
      {
        _factoryKey = factoryKey;
        RenewExpirationDate();
      }

      public int FactoryKey
      {
        get { return _factoryKey; }
      }

      public DateTime ExpirationDate
      {
        get { return _expirationDate; }
      }

      public void RenewExpirationDate()
      {
        // Local time, as in HasExpired: renewed at time t with a five-minute setting, the channel
        // counts as expired once the clock passes t plus five minutes.
        _expirationDate = DateTime.Now.Add(CommonSettings.WCFPooledServiceChannelTimeout);
      }

      #region IServiceChannel<TChannel> Members

      public TChannel Service
      {
        get { return Channel; }
      }

      /// <summary>
      /// The stopwatch starts before Open, so the first call's measured time includes opening the
      /// channel. AfterRequest reads CallTime and ExecutionContextId.Value, so it needs this method
      /// run first on the same message with the same instrumentation settings.
      /// </summary>
      public void BeforeRequest(string operationName, RequestMessageDataContract reqMsg)
      {
        CommonSettings.TotalWCFCall++;
        if (CommonSettings.InstrumentationEnabled || reqMsg.Info.ActivateLogging)
        {
          // An id already on the message is kept, so calls made inside one execution context share
          // it in the logs.
          if (!reqMsg.Info.ExecutionContextId.HasValue)
          {
            if (ExecutionContext.HasContext) reqMsg.Info.ExecutionContextId = ExecutionContext.CurrentContext.UniqueId;
            else reqMsg.Info.ExecutionContextId = Guid.NewGuid();
          }

          reqMsg.CallTime = new System.Diagnostics.Stopwatch();
          reqMsg.CallTime.Start();
        }

        reqMsg.Info.FrontEndAddress = CommonSettings.IpAddress;

        // ensure channel is opened
        if (!_openIsCalled && State == CommunicationState.Created)
        {
          _openIsCalled = true;
          Open();
        }
      }

      /// <summary>
      /// Same steps as the overload above, for external-integration request messages.
      /// </summary>
      public void BeforeRequest(string operationName, RequestMessageExternalIntegrationDataContract reqMsg)
      {
        CommonSettings.TotalWCFCall++;
        if (CommonSettings.InstrumentationEnabled || reqMsg.Info.ActivateLogging)
        {
          if (!reqMsg.Info.ExecutionContextId.HasValue)
          {
            if (ExecutionContext.HasContext) reqMsg.Info.ExecutionContextId = ExecutionContext.CurrentContext.UniqueId;
            else reqMsg.Info.ExecutionContextId = Guid.NewGuid();
          }

          reqMsg.CallTime = new System.Diagnostics.Stopwatch();
          reqMsg.CallTime.Start();
        }

        reqMsg.Info.FrontEndAddress = CommonSettings.IpAddress;

        // ensure channel is opened
        if (!_openIsCalled && State == CommunicationState.Created)
        {
          _openIsCalled = true;
          Open();
        }
      }

      /// <summary>
      /// Only logs; the exception is not rethrown here. Exception.Data.Add throws if the key
      /// already exists, so passing the same exception through OnError twice raises an
      /// ArgumentException.
      /// </summary>
      public void OnError(string operationName, RequestMessageDataContract reqMsg, Exception ex)
      {
        ex.Data.Add("EndpointName", this.Endpoint.Name);
        ex.Data.Add("EndpointUri", this.Endpoint.ListenUri);
        Fenlalio.CommonLibrary.Helpers.LogHelper.Instance.Error(ex);
      }

      public void OnError(string operationName, RequestMessageExternalIntegrationDataContract reqMsg, Exception ex)
      {
        ex.Data.Add("EndpointName", this.Endpoint.Name);
        ex.Data.Add("EndpointUri", this.Endpoint.ListenUri);
        Fenlalio.CommonLibrary.Helpers.LogHelper.Instance.Error(ex);
      }

      public void AfterRequest(string operationName, RequestMessageDataContract reqMsg)
      {
        if (CommonSettings.InstrumentationEnabled || reqMsg.Info.ActivateLogging)
        {
          reqMsg.CallTime.Stop();
          var log = new Fenlalio.CommonLibrary.Entities.Logging.ServiceOperationCallLog();
          // Elapsed milliseconds are a long; Convert.ToInt32 throws OverflowException above
          // int.MaxValue, about 24.8 days.
          log.ExecutionTime = Convert.ToInt32(reqMsg.CallTime.ElapsedMilliseconds);
          log.Name = operationName;
          log.UniqueId = Guid.NewGuid();
          log.ExecutionUniqueId = reqMsg.Info.ExecutionContextId.Value;
          log.CompanyCode = reqMsg.Info.CompanyCode;
          log.UserCode = reqMsg.Info.UserCode;

          // Queued for later persistence rather than written inline with the call.
          Fenlalio.CommonLibrary.LatePersist.Persister.Instance.AddAsync(log);
        }
      }

      public void AfterRequest(string operationName, RequestMessageExternalIntegrationDataContract reqMsg)
      {
        if (CommonSettings.InstrumentationEnabled || reqMsg.Info.ActivateLogging)
        {
          reqMsg.CallTime.Stop();
          var log = new Fenlalio.CommonLibrary.Entities.Logging.ServiceOperationCallLog();
          log.ExecutionTime = Convert.ToInt32(reqMsg.CallTime.ElapsedMilliseconds);
          log.Name = operationName;
          log.UniqueId = Guid.NewGuid();
          log.ExecutionUniqueId = reqMsg.Info.ExecutionContextId.Value;
          log.CompanyCode = reqMsg.Info.CompanyCode;
          log.UserCode = reqMsg.Info.UserCode;

          Fenlalio.CommonLibrary.LatePersist.Persister.Instance.AddAsync(log);
        }
      }
      #endregion


      #region IServiceChannel<TChannel> Members


      public bool HasExpired()
      {
        // Strictly earlier: at the exact expiry instant the channel is not yet expired.
        return _expirationDate < DateTime.Now;
      }

      #endregion

      #region IServiceChannel<TChannel> Members


      ClientCredentials IServiceChannel<TChannel>.ClientCredentials

      {
        get
        {
          return this.ClientCredentials;

        }
      }

      #endregion
    }
}
