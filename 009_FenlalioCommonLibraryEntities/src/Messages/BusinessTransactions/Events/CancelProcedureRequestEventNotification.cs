/*
 * Decides whether a saved message is a procedure-request cancellation and, if so, supplies the
 * values that a cancellation notification needs. NeedProcessEvent parses the message's
 * additional-info XML into a shared document and checks its info type. InitFields then reads the
 * request details out of that same document and initializes the company data processor.
 * Marketplace and language come from that processor, the buyer identifier comes from the message,
 * and the remaining values come from the cached XML fields.
 */
using System;
using System.Xml;
using System.IO;
using Fenlalio.CommonLibrary.AOP;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities.Communications;
using System.Transactions;

using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Entities.Events;

namespace Fenlalio.CommonLibrary.Entities.Messages.BusinessTransactions.Events
{
    public class CancelProcedureRequestEventNotification : CancelProcedureRequestEventNotificationGenerated
    {
        private string _ProcedureRequestReference;
        private string _ProcedureRequestDescription;
        private string _ProcedureRequestName;
        private string _BuyerName;
        private string _RequestPlatformPublishingDate;
        private string _Market;
        /// <summary>
        /// Only NeedProcessEvent sets this, and InitFields reads from it, so InitFields must run
        /// after a NeedProcessEvent call that got past the null checks.
        /// </summary>
        private XmlDocument doc;
        private IProcessCompanyDataEvent _companyProc;

        public CancelProcedureRequestEventNotification(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, SaveMessageBusinessTransaction bt)
           : base(applicationInfo, sessionInfo, processInfo, bt)
       {
       }

        /// <summary>
        /// Resolved from the service locator on first read unless a processor was assigned earlier,
        /// so a replacement set before InitFields is the one that gets initialized and queried.
        /// </summary>
        public IProcessCompanyDataEvent CompanyDataProcessor
        {
            get
            {
                if (_companyProc == null)
                {
                    _companyProc = ServiceLocator.GetService<IProcessCompanyDataEvent>();
                }
                return _companyProc;
            }
            set
            {
                _companyProc = value;
            }
        }

        protected override void InitFields()
        {
            // Each element is found anywhere in the document by a "//" search and must be present,
            // because InnerText is read straight off the result.
            _ProcedureRequestReference = this.doc.SelectSingleNode("//ProcedureRequestReference").InnerText;
            _ProcedureRequestDescription = this.doc.SelectSingleNode("//ProcedureRequestDescription").InnerText;
            _ProcedureRequestName = this.doc.SelectSingleNode("//ProcedureRequestName").InnerText;
            _BuyerName = this.doc.SelectSingleNode("//BuyerName").InnerText;
            _RequestPlatformPublishingDate = this.doc.SelectSingleNode("//RequestPlatformPublishingDate").InnerText;
            _Market = this.doc.SelectSingleNode("//Market").InnerText;

            // Must come before getMarketplace and getLanguage, which query this processor for the
            // transaction's company.
            this.CompanyDataProcessor.Initialize(this.BT, this.BT.GetCompanyCode());

        }

        public override bool NeedProcessEvent()
        {
            // Both the additional info and the procedure identifier must be present; otherwise no
            // XML is parsed and the event is skipped.
            if (BT.Output.Message.AditionalInfo != null && !string.IsNullOrEmpty(BT.Output.Message.ProcedureUniqueIdentifier))
            {
                this.doc = new XmlDocument();
                this.doc.Load(new StringReader(BT.Output.Message.AditionalInfo));

                string value = this.doc.SelectSingleNode("//InfoType").InnerText;

                // The comparison is ordinal and case-sensitive: an InfoType of "CancelRequest"
                // returns true, while "cancelrequest" or any other type returns false, though the
                // document stays loaded.
                if (value.Equals("CancelRequest"))
                {
                    return true;
                }
            }
            return false;
        }


        protected override string getBuyerName()
        {
            return this._BuyerName;
        }

        protected override string getProcedureRequestReference()
        {
            return this._ProcedureRequestReference;
        }
        protected override string getProcedureRequestName()
        {
            return this._ProcedureRequestName;
        }
        protected override string getProcedureRequestDescription()
        {
            return this._ProcedureRequestDescription;
        }

        protected override string getRequestPlatformPublishingDate()
        {
            return this._RequestPlatformPublishingDate;
        }
        protected override string getMarketplace()
        {
            return this.CompanyDataProcessor.GetMarketplace();
        }
        protected override string getMarket()
        {
            return this._Market;
        }
        protected override string getLanguage()
        {
            return this.CompanyDataProcessor.GetLanguage();
        }
        protected override string getPPI()
        {
            return this.BT.Output.Message.BuyerPPI;
        }
        protected override string getCustomMailMessageOwnerSide()
        {
            // Yields the enum member name, "Supplier".
            return MailOwnerSideEnum.Supplier.ToString();
        }


    }
}
