/*
 * Abstract base for external-integration request messages that carry an
 * ExternalIntegrationRequestMessageInfo as a message header. Assigning Info always overwrites the
 * assigned object's ApplicationName with the configured name and gives it a new
 * ExecutionContextId, so an id set beforehand is lost. The caller-based constructor fills the info
 * from an IRequestCaller in the same way as RequestMessageDataContract; CallTime is a local
 * stopwatch slot outside the message.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace Fenlalio.CommonLibrary.SOA
{
    [MessageContract]
    public abstract class RequestMessageExternalIntegrationDataContract
    { 
        #region Properties
        private ExternalIntegrationRequestMessageInfo _info;
        /// <summary>
        /// Sent as a header, whereas RequestMessageDataContract sends its info in the body.
        /// </summary>
        [MessageHeader]
        public ExternalIntegrationRequestMessageInfo Info
        {
            get
            {
                return _info;
            }
            set
            {
                // The setter changes the object passed in rather than a copy, so the caller's own
                // info changes too; the value must not be null, since it is dereferenced right
                // away.
                _info = value;
                _info.ApplicationName = Fenlalio.CommonLibrary.Common.CommonSettings.ApplicationName;
                // Assigning the same object again gives it yet another id.
                _info.ExecutionContextId = Guid.NewGuid();
            }
        }

        private System.Diagnostics.Stopwatch _callTime;
        [IgnoreDataMember]
        public System.Diagnostics.Stopwatch CallTime
        {
            get
            {
                return _callTime;
            }
            set
            {
                _callTime = value;
            }
        }
        #endregion

        #region Constructors
        protected RequestMessageExternalIntegrationDataContract() { }
        
        public RequestMessageExternalIntegrationDataContract(ExternalIntegrationRequestMessageInfo reqInfo)
		{
			if(reqInfo == null)
			{
				throw new ArgumentNullException("info");
			}

			// Goes through the property setter, so reqInfo's ApplicationName and
			// ExecutionContextId are overwritten.
			Info = reqInfo;
		}

        public RequestMessageExternalIntegrationDataContract(IRequestCaller reqCaller)
        {
            if (reqCaller == null)
            {
                throw new ArgumentNullException("reqCaller");
            }

            // The info's constructor and then the setter each assign an ExecutionContextId; the
            // setter's value is the one that remains.
            this.Info = new ExternalIntegrationRequestMessageInfo();
            this.Info.ApplicationName = Fenlalio.CommonLibrary.Common.CommonSettings.ApplicationName;
            this.Info.UserCode = reqCaller.GetUserCode();
            this.Info.DelegatedUserCode = reqCaller.GetDelegatedUserCode();
            this.Info.CompanyCode = reqCaller.GetCompanyCode();
            // Same normalization as in RequestMessageDataContract: a null company code becomes
            // String.Empty.
            if(String.IsNullOrEmpty(this.Info.CompanyCode))
            {
                this.Info.CompanyCode = String.Empty;
            }
            this.Info.RemoteHostAddress = reqCaller.GetRemoteHostAddress();
            this.Info.SessionId = reqCaller.GetSessionId();
            this.Info.FrontEndAddress = reqCaller.GetFrontEndAddress();
            this.Info.TimeZoneCode = reqCaller.GetTimeZoneCode();
            this.Info.CultureCode = reqCaller.GetCultureCode();
            this.Info.LanguageCode = reqCaller.GetLanguageCode();
            this.Info.MainCategorizationSystemCode = reqCaller.GetMainCategorizationSystemCode();
            this.Info.CreditEntryInfo = reqCaller.GetCreditParameterization();
            this.Info.AuthenticationMethod = reqCaller.GetAuthenticationMethod();
            this.Info.HorizontalLanguageCode = reqCaller.GetHorizontalLanguageCode();
            this.Info.ProcessCodeBuyerSide = reqCaller.GetCurrentProcessCodeBuyerSide();
            this.Info.ProcessCodeSupplierSide = reqCaller.GetCurrentProcessCodeSupplierSide();
            this.Info.CurrentPortalCode = reqCaller.GetCurrentPortalCode();
        }
        #endregion
    }
}
