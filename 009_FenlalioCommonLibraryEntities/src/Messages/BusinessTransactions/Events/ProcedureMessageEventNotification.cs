/*
 * Builds the parameters of the procedure-message notification for a saved message delivered to a
 * consumer. NeedProcessEvent parses the output message's additional-info XML into doc and accepts
 * only InfoType ProcedureMessage when the input is flagged as a message consumer. InitFields takes
 * the procedure fields from the procedure-message data processor when the XML names a
 * RequestUniqueIdentifier. Otherwise it reads them from XML nodes, falling back to the processor
 * for the reference and description. The company-data processor, initialized at the end of
 * InitFields, supplies marketplace, language and time zone for every formatted date. Recipient
 * values (PPI, dossier, company code, owner side) come from the input's isBeingSentTo box.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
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
using Fenlalio.Translator.Services.Contracts.Core;
using System.Xml.XPath;
using System.Linq.Expressions;
using Fenlalio.CommonLibrary.AOP;
using Fenlalio.CommonLibrary.Services.Contracts.Configuration;
using Aspose.Cells;
using System.Xml;
using Fenlalio.CommonLibrary.Helpers;

namespace Fenlalio.CommonLibrary.Entities.Messages.BusinessTransactions.Events
{
	public class ProcedureMessageEventNotification : ProcedureMessageEventNotificationGenerated
	{
		private string _SubmissionEntityName;
		private string _ProcedureRequestReference;
		private string _ProcedureRequestDescription;
		private string _BuyerName;
		private string _BusinessOperationName;
		private string _Market;
		private string _procedureRequestName;
		private string _procedureRequestUniqueIdentifier;
		/// <summary>
		/// Set by NeedProcessEvent; InitFields reads it, so NeedProcessEvent has to run before
		/// InitFields.
		/// </summary>
		private XmlDocument doc;

		/// <summary>
		/// Stays null when neither the processor nor the XML yields a parseable date; the date
		/// getters then return an empty string.
		/// </summary>
		private DateTime? _deliveryExecutionDeadlineDate = null;
		private IProcessProcedureMessageDataEvent _eventProc;
		/// <summary>
		/// Each lock object guards its own lazily resolved processor, so concurrent first reads on
		/// one instance resolve the service once.
		/// </summary>
		private object _lockObjectEventProc = new object();
		private Fenlalio.CommonLibrary.Entities.Events.IProcessCompanyDataEvent _companyProc;
		private object _lockObjectCompanyProc = new object();

		public ProcedureMessageEventNotification(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo,
			SaveMessageBusinessTransaction bt) : base(applicationInfo, sessionInfo, processInfo, bt)
		{
		}

		/// <summary>
		/// The service is resolved on the first read under the lock and cached. The setter replaces
		/// it under the same lock, for example to supply a different processor.
		/// </summary>
		public IProcessProcedureMessageDataEvent MessageDataProcessor
		{
			get
			{
				lock (_lockObjectEventProc)
				{
					if (_eventProc == null)
					{
						_eventProc = ServiceLocator.GetService<IProcessProcedureMessageDataEvent>();
					}
					return _eventProc;
				}
			}
			set
			{
				lock (_lockObjectEventProc)
				{
					_eventProc = value;
				}
			}
		}

		public Fenlalio.CommonLibrary.Entities.Events.IProcessCompanyDataEvent CompanyDataProcessor
		{
			get
			{
				lock (_lockObjectCompanyProc)
				{
					if (_companyProc == null)
					{
						_companyProc = ServiceLocator.GetService<Fenlalio.CommonLibrary.Entities.Events.IProcessCompanyDataEvent>();
					}
					return _companyProc;
				}
			}
			set
			{
				lock (_lockObjectCompanyProc)
				{
					_companyProc = value;
				}
			}
		}

		/// <summary>
		/// Company data is initialized last, after either branch, so getters that need language,
		/// marketplace or time zone work only after InitFields has finished.
		/// </summary>
		protected override void InitFields()
		{
			string requestUniqueIdentifier = null;
			//SubmissionEntityName
			if (doc.SelectSingleNode("//SubmissionEntityName") != null)
			{
				_SubmissionEntityName = doc.SelectSingleNode("//SubmissionEntityName").InnerText;
			}

			// A RequestUniqueIdentifier node switches every procedure field to the processor. It
			// is also the only path that sets the procedure name and request identifier; on the
			// other path both stay null.
			if (doc.SelectSingleNode("//RequestUniqueIdentifier") != null)
			{
				requestUniqueIdentifier = doc.SelectSingleNode("//RequestUniqueIdentifier").InnerText;
				// Initialized with a null company code, unlike the company-data processor below.
				MessageDataProcessor.Initialize(requestUniqueIdentifier, null, BT);
				_ProcedureRequestReference = MessageDataProcessor.GetProcedureRequestReference();
				_ProcedureRequestDescription = MessageDataProcessor.GetProcedureRequestDescription();
				_BuyerName = MessageDataProcessor.GetBuyerName();
				_BusinessOperationName = MessageDataProcessor.GetBusinessOperationName();
				_deliveryExecutionDeadlineDate = MessageDataProcessor.GetDeliveryExecutionDeadlineDate();
				_Market = MessageDataProcessor.GetMarket();
				_procedureRequestName = MessageDataProcessor.GetProcedureRequestName();
				_procedureRequestUniqueIdentifier = requestUniqueIdentifier;
			}
			else
			{
				// Missing reference or description nodes fall back to the processor, keyed on the
				// input message's procedure identifier. Other missing nodes become empty strings.
				_ProcedureRequestReference = doc.SelectSingleNode("//ProcedureRequestReference") != null ? doc.SelectSingleNode("//ProcedureRequestReference").InnerText : GetProcedureRequestReference();
				_ProcedureRequestDescription = doc.SelectSingleNode("//ProcedureRequestDescription") != null ? doc.SelectSingleNode("//ProcedureRequestDescription").InnerText : GetProcedureRequestDescription();
				_BuyerName = doc.SelectSingleNode("//BuyerName") != null ? doc.SelectSingleNode("//BuyerName").InnerText : string.Empty;
				_BusinessOperationName = doc.SelectSingleNode("//BusinessOperationName") != null ? doc.SelectSingleNode("//BusinessOperationName").InnerText : string.Empty;
				string deliveryExecutionDeadlineDate = doc.SelectSingleNode("//DeliveryExecutionDeadlineDate") != null ? doc.SelectSingleNode("//DeliveryExecutionDeadlineDate").InnerText : null;
				DateTime outDate;
				// Blank or unparseable text leaves the deadline null instead of failing. Parsed
				// values are kept as UTC (AssumeUniversal with AdjustToUniversal).
				if (!string.IsNullOrWhiteSpace(deliveryExecutionDeadlineDate)
					&& DateTime.TryParse(deliveryExecutionDeadlineDate, CultureInfo.InvariantCulture, DateTimeStyles.AssumeUniversal | DateTimeStyles.AdjustToUniversal, out outDate))
				{
					_deliveryExecutionDeadlineDate = outDate;
				}
				_Market = doc.SelectSingleNode("//Market") != null ? doc.SelectSingleNode("//Market").InnerText : string.Empty;
			}

			CompanyDataProcessor.Initialize(BT, BT.GetCompanyCode());
		}

		private string GetProcedureRequestDescription()
		{
			ExecuteMessageDataProcessor();
			return MessageDataProcessor.GetProcedureRequestDescription();
		}

		private string GetProcedureRequestReference()
		{
			ExecuteMessageDataProcessor();
			return MessageDataProcessor.GetProcedureRequestReference();
		}

		/// <summary>
		/// The IsExecuted check means that when both the reference and the description fall back,
		/// the processor is initialized only once.
		/// </summary>
		private void ExecuteMessageDataProcessor()
		{
			if (!MessageDataProcessor.IsExecuted())
			{
				MessageDataProcessor.Initialize(BT.Input.Message.ProcedureUniqueIdentifier, null, BT);
			}
		}

		/// <summary>
		/// Unlike the amendment variant, a missing or empty InfoType returns false instead of
		/// throwing. MessageConsumer must be present and true.
		/// </summary>
		public override bool NeedProcessEvent()
		{
			if (BT.Output.Message.AditionalInfo != null && !string.IsNullOrEmpty(BT.Output.Message.ProcedureUniqueIdentifier))
			{
				doc = new XmlDocument();
				doc.Load(new StringReader(BT.Output.Message.AditionalInfo));
				if (doc.SelectSingleNode("//InfoType") != null && !string.IsNullOrEmpty(doc.SelectSingleNode("//InfoType").InnerText))
				{
					string infoType = doc.SelectSingleNode("//InfoType").InnerText;
					if (infoType.Equals("ProcedureMessage") && BT.Input.MessageConsumer.HasValue && BT.Input.MessageConsumer.Value)
					{
						return true;
					}
				}
			}
			return false;
		}

		/// <summary>
		/// The time-stamp payload is the output message serialized to XML, returned as the stream's
		/// bytes.
		/// </summary>
		protected override byte[] GetTimeStampData()
		{
			System.IO.MemoryStream stream = new System.IO.MemoryStream();
			BT.Output.Message.SerializeToXml(stream);
			return stream.ToArray();
		}

		/// <summary>
		/// The time-stamp reference and description reuse the values InitFields stored.
		/// </summary>
		protected override string GetTimeStampDocReference()
		{
			return getProcedureRequestReference();
		}

		protected override string GetTimeStampDocDescription()
		{
			return getProcedureRequestDescription();
		}

		protected override string getSubmissionEntityName()
		{
			return _SubmissionEntityName;
		}

		protected override string getProcedureRequestReference()
		{
			return _ProcedureRequestReference;
		}

		protected override string getProcedureRequestDescription()
		{
			return _ProcedureRequestDescription;
		}

		protected override string getBuyerName()
		{
			return _BuyerName;
		}

		protected override string getBusinessOperationName()
		{
			return _BusinessOperationName;
		}

		/// <summary>
		/// Both deadline getters produce the long UTC pattern in the company language and time
		/// zone, and an empty string when no deadline is known.
		/// </summary>
		protected override string getDeliveryExecutionDeadlineDate()
		{
			return GetCompanyTimeZoneDateTime(_deliveryExecutionDeadlineDate);
		}

		protected override string getDeliveryExecutionDeadlineDateLongFormat()
		{
			if (!_deliveryExecutionDeadlineDate.HasValue)
			{
				return string.Empty;
			}

			string language = getLanguage();
			string timeZone = CompanyDataProcessor.GetTimeZoneCode();
			return Fenlalio.CommonLibrary.Services.DataFormatServiceBase.Instance.FormatToLongUTCDateTimePattern(
				_deliveryExecutionDeadlineDate.Value, language, timeZone);
		}

		/// <summary>
		/// Returns the attachment count as text, and "0" whenever AttachmentsFilled is false.
		/// </summary>
		protected override string getAssociatedFilesNumber()
		{
			if (BT.Output.Message.AttachmentsFilled)
			{
				return BT.Output.Message.Attachments.Count.ToString();
			}
			return "0";
		}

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

		protected override string getProcedureRequestName()
		{
			return _procedureRequestName;
		}

		protected override string getMessageReference()
		{
			return BT.Output.Message.ObjectReference;
		}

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
		/// Returns null when there is no message date, whereas getMessageDateLongFormat returns an
		/// empty string in that case.
		/// </summary>
		protected override string getMessageDate()
		{
			if (BT.Output.Message.MessageDate.HasValue)
			{
				return GetCompanyTimeZoneDateTime(BT.Output.Message.MessageDate);
			}
			return null;
		}

		protected override string getMessageDateLongFormat()
		{
			if (!BT.Output.Message.MessageDate.HasValue)
			{
				return string.Empty;
			}
			string language = getLanguage();
			string timeZone = CompanyDataProcessor.GetTimeZoneCode();
			return Fenlalio.CommonLibrary.Services.DataFormatServiceBase.Instance.FormatToLongUTCDateTimePattern(
				BT.Output.Message.MessageDate.Value, language, timeZone);
		}

		/// <summary>
		/// Uses the translated text when the lookup returns something non-empty; otherwise it uses
		/// the enum name, such as "BuyerToSupplier".
		/// </summary>
		protected override string getMessageType()
		{
			string messageType = TrasnlateMessageType();
			if (!string.IsNullOrEmpty(messageType))
			{
				return messageType;
			}
			return BT.Output.Message.MessageType.ToString();
		}

		/// <summary>
		/// The sentence key is the prefix plus the enum name, for example
		/// "CommonLibrary.Messages.MessageType.PreliminaryReport". When _Market equals the fixed
		/// market value compared here, the lookup uses the es-CO culture; otherwise it uses the
		/// company language.
		/// </summary>
		private string TrasnlateMessageType()
		{
			string messageType = string.Empty;
			if (_Market.CompareTo("GovCo") == 0)
			{
				messageType = TranslatorManager.GetSpecificSentenceValue("CommonLibrary.Messages.MessageType." + BT.Output.Message.MessageType.ToString(), "es-CO", SentenceTypeDataContract.ORIGINAL_LANG, null);
			}
			else
			{
				messageType = TranslatorManager.GetSpecificSentenceValue("CommonLibrary.Messages.MessageType." + BT.Output.Message.MessageType.ToString(), getLanguage(), SentenceTypeDataContract.ORIGINAL_LANG, null);
			}

			return messageType;
		}

		protected override string getRequestUniqueIdentifier()
		{
			return _procedureRequestUniqueIdentifier;
		}

		/// <summary>
		/// When the input is a consumer delivery with a target box, MessageHelper derives the PPI
		/// from that box's address; otherwise the result is null. getPPI applies the same rule.
		/// </summary>
		protected override string getPPIUniqueIdentifier()
		{
			if (BT.Input.MessageConsumer.HasValue && BT.Input.MessageConsumer.Value && BT.Input.isBeingSentTo != null)
			{
				return MessageHelper.GetPPIFromMessageBoxAddress(BT.Input.isBeingSentTo.Address);
			}
			return null;
		}

		protected override string getPPI()
		{
			if (BT.Input.MessageConsumer.HasValue && BT.Input.MessageConsumer.Value && BT.Input.isBeingSentTo != null)
			{
				return MessageHelper.GetPPIFromMessageBoxAddress(BT.Input.isBeingSentTo.Address);
			}
			return null;
		}

		/// <summary>
		/// Shares the consumer-and-target condition; the dossier identifier is the originator's,
		/// taken from the input.
		/// </summary>
		protected override string getDossierUniqueIdentifier()
		{
			if (BT.Input.MessageConsumer.HasValue && BT.Input.MessageConsumer.Value && BT.Input.isBeingSentTo != null)
			{
				return BT.Input.OriginatorDossierUniqueIdentifier;
			}
			return null;
		}

		/// <summary>
		/// The recipient's company, taken from the message box owner instead of the transaction's
		/// own company code.
		/// </summary>
		protected override string getCompanyCode()
		{
			if (BT.Input.MessageConsumer.HasValue && BT.Input.MessageConsumer.Value && BT.Input.isBeingSentTo != null)
			{
				return BT.Input.isBeingSentTo.MessageBoxOwnerCompanyCode;
			}
			return null;
		}

		/// <summary>
		/// Returns the input's owner side for consumer deliveries and the supplier side in every
		/// other case.
		/// </summary>
		protected override string getCustomMailMessageOwnerSide()
		{
			if (BT.Input.MessageConsumer.HasValue && BT.Input.MessageConsumer.Value && BT.Input.isBeingSentTo != null)
			{
				return BT.Input.OwnerSide.ToString();
			}
			return MailOwnerSideDataContract.Supplier.ToString();
		}

		/// <summary>
		/// Reads the deadline to reply from the input message, unlike the message date, which comes
		/// from the output. Returns null when it is absent.
		/// </summary>
		protected override string getDeadlineToReplyDate()
		{
			if (BT.Input.Message.DeadlineToReplyDate.HasValue)
			{
				return GetCompanyTimeZoneDateTime(BT.Input.Message.DeadlineToReplyDate.Value);
			}
			return null;
		}

		/// <summary>
		/// The body is exposed only for PreliminaryReport and BuyerToSupplier messages; every other
		/// type yields null.
		/// </summary>
		protected override string getMessageBody()
		{
			if (BT.Input.Message.MessageType == MessageTypeEnum.PreliminaryReport || BT.Input.Message.MessageType == MessageTypeEnum.BuyerToSupplier)
			{
				return BT.Input.Message.MessageBody;
			}
			return null;
		}
	}
}
