/*
 * Abstract base for request messages whose body carries a RequestMessageInfo. One constructor
 * takes a prepared info and rejects null; the other builds the info from an IRequestCaller,
 * copying its identity, addresses, locale codes, categorization, credit entries and process codes,
 * with the application name taken from CommonSettings. CallTime is a local stopwatch slot outside
 * the message body.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace Fenlalio.CommonLibrary.SOA
{
    [MessageContract]
    public abstract class RequestMessageDataContract
    { 
        #region Properties
        [MessageBodyMember]
        public RequestMessageInfo Info { get; set; }

        /// <summary>
        /// Has no MessageBodyMember or MessageHeader attribute, so the message contract does not
        /// send it; it stays null until a Stopwatch is assigned.
        /// </summary>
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
        /// <summary>
        /// Info stays null until it is set.
        /// </summary>
        protected RequestMessageDataContract() { }
        
        public RequestMessageDataContract(RequestMessageInfo reqInfo)
		{
			if(reqInfo == null)
			{
				throw new ArgumentNullException("info");
			}

			Info = reqInfo;
		}

        public RequestMessageDataContract(IRequestCaller reqCaller)
        {
            if (reqCaller == null)
            {
                throw new ArgumentNullException("reqCaller");
            }

            // Each caller getter is called once, in this order; GetActivateLogging and GetUserType
            // are not read.
            this.Info = new RequestMessageInfo();
            this.Info.ApplicationName = Fenlalio.CommonLibrary.Common.CommonSettings.ApplicationName;
            this.Info.UserCode = reqCaller.GetUserCode();
            this.Info.DelegatedUserCode = reqCaller.GetDelegatedUserCode();
            this.Info.CompanyCode = reqCaller.GetCompanyCode();
            // Normalizes a null company code to String.Empty so the info never carries a null
            // company here; the other copied strings can still be null.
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
