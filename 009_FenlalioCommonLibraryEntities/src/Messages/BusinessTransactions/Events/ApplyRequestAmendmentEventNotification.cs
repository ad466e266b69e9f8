/*
 * Builds the parameters of the ApplyRequestAmendment event notification from the XML held in the
 * saved message's additional-info text. NeedProcessEvent parses that XML into doc and returns true
 * only when its InfoType is NewAmendment. It must run before RaiseEvent, because InitFields reads
 * every field from doc. InitFields also initializes the procedure-message and company-data
 * processors, which later supply the invitation, marketplace, language and time zone. The base
 * class then collects the cached values through the protected getters when it fills its parameter
 * dictionary.
 */
using System;
using System.IO;
using System.Xml;
using Fenlalio.CommonLibrary.AOP;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Communications;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Serialization;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.Services.Contracts.Communications;
using Fenlalio.CommonLibrary.Entities.Messages.BusinessTransactions;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Fenlalio.CommonLibrary.Common;
using System.Web;
using ProcessInfo = Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo;
using System.Web.Mvc;

namespace Fenlalio.CommonLibrary.Entities.Messages.BusinessTransactions.Events
{
	/// <summary>
	/// Overrides every getter the generated base leaves throwing NotImplementedException, so
	/// RaiseEvent can complete on an instance of this type.
	/// </summary>
	public class ApplyRequestAmendmentEventNotification : ApplyRequestAmendmentEventNotificationGenerated
	{
		//Variables
		private string _ProcedureRequestUniqueIdentifier;
		private string _ProcedureRequestReference;
		private string _PPI;
		private string _ProcedureRequestName;
		private string _ProcedureRequestDescription;
		private string _BuyerName; 
		private string _BusinessOperationName;
		private string _deliveryExecutionDeadlineDate;
		private string _requestAmendmentDate;
		private string _CategoryDescription;
		private string _Market;
		/// <summary>
		/// Set only by NeedProcessEvent and null until then, so InitFields needs NeedProcessEvent
		/// to have run first or it throws a NullReferenceException.
		/// </summary>
		private XmlDocument doc;
		private IProcessProcedureMessageDataEvent _eventProc;
		private Fenlalio.CommonLibrary.Entities.Events.IProcessCompanyDataEvent _companyProc;

		//Constructor
        public ApplyRequestAmendmentEventNotification(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, SaveMessageBusinessTransaction bt)
            : base(applicationInfo, sessionInfo, processInfo, bt)
        {
        }

		/// <summary>
		/// Resolved from the ServiceLocator on the first read and cached in _eventProc. Assigning a
		/// processor before that read puts it in place of the located one.
		/// </summary>
		public IProcessProcedureMessageDataEvent MessageDataProcessor
		{
			get
			{
				if (_eventProc == null)
				{
					_eventProc = ServiceLocator.GetService<IProcessProcedureMessageDataEvent>();
				}
				return _eventProc;
			}
			set
			{
				_eventProc = value;
			}
		}

		/// <summary>
		/// Lazily resolved and cached the same way; getMarketplace, getLanguage and the date
		/// formatting all go through this processor.
		/// </summary>
		public Fenlalio.CommonLibrary.Entities.Events.IProcessCompanyDataEvent CompanyDataProcessor
		{
			get
			{
				if (_companyProc == null)
				{
					_companyProc = ServiceLocator.GetService<Fenlalio.CommonLibrary.Entities.Events.IProcessCompanyDataEvent>();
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
			// The identifier is read first because the message-data processor is initialized with
			// it. Both processors must be initialized before the date formatting further down,
			// which calls getLanguage and the time zone code. SelectSingleNode returns null for a
			// missing node, so each required element read with .InnerText throws if it is absent.
			_ProcedureRequestUniqueIdentifier = doc.SelectSingleNode("//ProcedureRequestUniqueIdentifier").InnerText;

			MessageDataProcessor.Initialize(_ProcedureRequestUniqueIdentifier, BT.GetCompanyCode(), BT);
			CompanyDataProcessor.Initialize(BT, BT.GetCompanyCode());

			_ProcedureRequestReference = doc.SelectSingleNode("//ProcedureRequestReference").InnerText;
			_ProcedureRequestDescription = doc.SelectSingleNode("//ProcedureRequestDescription").InnerText;
			_ProcedureRequestName = doc.SelectSingleNode("//ProcedureRequestName").InnerText;
			_BuyerName = doc.SelectSingleNode("//BuyerName").InnerText;
			_BusinessOperationName = doc.SelectSingleNode("//BusinessOperationName").InnerText;
			// The deadline is read from the UTC node and formatted in the company time zone and
			// language; text that does not parse as a date is passed through unchanged.
			string deadlineText = doc.SelectSingleNode("//DeliveryExecutionDeadlineDateUTC").InnerText;
			DateTime deadline;
			// AssumeUniversal treats text without an offset as UTC, and AdjustToUniversal keeps
			// the parsed Kind as Utc instead of converting to local time. The formatter therefore
			// receives the UTC instant.
			_deliveryExecutionDeadlineDate = DateTime.TryParse(deadlineText, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.AssumeUniversal | System.Globalization.DateTimeStyles.AdjustToUniversal, out deadline) ? GetCompanyTimeZoneDateTime(deadline) : deadlineText;
			_requestAmendmentDate = doc.SelectSingleNode("//RequestAmendmentDate").InnerText;

			// The category text is always "code - description". With a non-empty CategoryCacheKey,
			// the description comes from the language service in the company language; otherwise
			// it comes from the CategoryDescription node. For example, code A1 and description
			// Works give "A1 - Works".
			if (doc.SelectSingleNode("//CategoryCacheKey") != null && !string.IsNullOrEmpty(doc.SelectSingleNode("//CategoryCacheKey").InnerText))
			{
				ILanguageService ls = ServiceLocator.GetService<ILanguageService>();
				this._CategoryDescription = string.Format("{0} - {1}", doc.SelectSingleNode("//CategoryCode").InnerText, ls.GetCategoryRefDataDescriptionByCode(doc.SelectSingleNode("//CategoryCacheKey").InnerText, getLanguage()));
			}
			else
			{
				this._CategoryDescription = string.Format("{0} - {1}", doc.SelectSingleNode("//CategoryCode").InnerText, doc.SelectSingleNode("//CategoryDescription").InnerText);
			}
			_Market = doc.SelectSingleNode("//Market").InnerText;

		}

		/// <summary>
		/// Both the additional info and the output procedure identifier are needed. A missing
		/// InfoType node throws. Any InfoType other than exactly "NewAmendment" (ordinal,
		/// case-sensitive) returns false, and the parsed doc is still kept.
		/// </summary>
		public override bool NeedProcessEvent()
		{
			if (BT.Output.Message.AditionalInfo != null && !string.IsNullOrEmpty(BT.Output.Message.ProcedureUniqueIdentifier))
			{
				doc = new XmlDocument();
				doc.Load(new StringReader(BT.Output.Message.AditionalInfo));
				string infoType = doc.SelectSingleNode("//InfoType").InnerText;

				if (infoType.Equals("NewAmendment"))
				{
					return true;
				}
			}
			return false;
		}

		protected override string getBuyerName()
		{
			return _BuyerName;
		}
		protected override string getProcedureRequestReference()
		{
			return _ProcedureRequestReference;
		}
		protected override string getProcedureRequestName()
		{
			return _ProcedureRequestName;
		}
		protected override string getProcedureRequestDescription()
		{
			return _ProcedureRequestDescription;
		}
		protected override string getRequestAmendmentDate()
		{
			return _requestAmendmentDate;
		}
		protected override string getBusinessOperationName()
		{
			return _BusinessOperationName;
		}
		protected override string getDeliveryExecutionDeadlineDate()
		{
			return _deliveryExecutionDeadlineDate;
		}
		protected override string getCategoryDescription()
		{
			return _CategoryDescription;
		}
		/// <summary>
		/// Comes from the company data, not from the message XML.
		/// </summary>
		protected override string getMarketplace()
		{
			return CompanyDataProcessor.GetMarketplace();
		}
		protected override string getMarket()
		{
			return _Market;
		}

		protected override string getLanguage()
		{
			return CompanyDataProcessor.GetLanguage();
		}

		/// <summary>
		/// Delegates to the message-data processor, which InitFields initialized with the procedure
		/// request identifier and company code.
		/// </summary>
		protected override string getInvitation()
		{
			return MessageDataProcessor.GetInvitation();
		}

		/// <summary>
		/// Taken from the output message instead of the XML; getSupplierPPI reads its sibling
		/// SupplierPPI.
		/// </summary>
		protected override string getPPI()
		{
			return BT.Output.Message.BuyerPPI;
		}

		/// <summary>
		/// Returns an empty string for null. Otherwise it formats the value with the long UTC
		/// pattern for the company language and time zone code.
		/// </summary>
		private string GetCompanyTimeZoneDateTime(DateTime? p_dateTime)
		{
			if (!p_dateTime.HasValue)
			{
				return string.Empty;
			}
			string language = getLanguage();
			string timeZone = CompanyDataProcessor.GetTimeZoneCode();
			return Fenlalio.CommonLibrary.Services.DataFormatServiceBase.Instance.FormatToLongUTCDateTimePattern(
				p_dateTime.Value, language, timeZone);
		}

		/// <summary>
		/// Fixed to the supplier side for every amendment notification.
		/// </summary>
		protected override string getCustomMailMessageOwnerSide()
		{
			return MailOwnerSideEnum.Supplier.ToString();
		}

		protected override string getSupplierPPI()
		{
			return BT.Output.Message.SupplierPPI;
		}

	}
}
