/*
 * Raises a notification event for a message saved by a SaveMessageBusinessTransaction. RaiseEvent
 * first calls the InitFields hook. It then hashes the bytes from GetTimeStampData with SHA-256 and
 * obtains a time stamp reference from EventHelper. Next it fills a name-to-value dictionary from
 * the saved message and from a series of overridable getters. Finally it passes the dictionary,
 * the reference and the business transaction to EventEngine.RaiseEvent. Almost every getter throws
 * NotImplementedException here, so a subclass must supply every value that RaiseEvent asks for.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Fenlalio.CommonLibrary.Entities.Events;
using Fenlalio.CommonLibrary.Entities.Messages.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Vortalreceiver;
using Fenlalio.CommonLibrary.Helpers;

namespace Fenlalio.CommonLibrary.Entities.Messages.BusinessTransactions.Events
{
    public class ProcedureMessageEventNotificationGenerated
    {
        /// <summary>
        /// Starts empty in the constructor and is filled only by RaiseEvent. Dictionary.Add throws
        /// ArgumentException on a key that is already present, so a second RaiseEvent on the same
        /// instance fails unless Parameters is first replaced through the protected setter.
        /// </summary>
        private Dictionary<string, object> m_parameters;
        private ApplicationInfo _appInfo;
        private SessionInfo _sessInfo;
        private ProcessInfo _procInfo;
        private SaveMessageBusinessTransaction _bt;
        /// <summary>
        /// Stays null until RaiseEvent stores the result of EventHelper.GetTimeStampReference; it
        /// is read back through TimeStampReference when the event is raised.
        /// </summary>
        private string _timeStampReference;
        protected Dictionary<string, object> Parameters
        {
            get { return m_parameters; }
            set { m_parameters = value; }
        }

        protected ApplicationInfo AppInfo
        {
            get { return _appInfo; }
        }
        protected SessionInfo SessInfo
        {
            get { return _sessInfo; }
        }
        protected ProcessInfo ProcInfo
        {
            get { return _procInfo; }
        }
        protected SaveMessageBusinessTransaction BT
        {
            get { return _bt; }
        }
        private SaveMessageBusinessTransactionInput Input
        {
            get { return _bt.Input; }
        }
        /// <summary>
        /// RaiseEvent dereferences Output.Message, so the business transaction must already hold
        /// its output when the event is raised.
        /// </summary>
        private SaveMessageBusinessTransactionOuput Output
        {
            get { return _bt.Output; }
        }
        protected string TimeStampReference
        {
            get { return _timeStampReference; }
        }

        /// <summary>
        /// Only stores the context objects and creates the empty parameter dictionary; no lookups
        /// or validation happen until RaiseEvent.
        /// </summary>
        public ProcedureMessageEventNotificationGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, SaveMessageBusinessTransaction bt)
        {
            Parameters = new Dictionary<string, object>();
            _appInfo = applicationInfo;
            _sessInfo = sessionInfo;
            _procInfo = processInfo;
            _bt = bt;
        }

        /// <summary>
        /// The steps run in a fixed order: InitFields, then the time stamp, then the parameters,
        /// then the event. Any getter that throws stops the method before EventEngine.RaiseEvent is
        /// reached, and the parameters added so far stay in the dictionary.
        /// </summary>
        public virtual void RaiseEvent()
        {
            // Called before any getter so that an override can load the state that the getters
            // below read.
            InitFields();
            byte[] data = GetTimeStampData();
            // The hash of the subclass-supplied bytes is sent to EventHelper as a Base64 string,
            // not as the raw data.
            string hash = SignatureHelper.GenerateHashBase64(data, SignatureHelper.HashType.SHA256);
            string docReference = GetTimeStampDocReference();
            string docDescription = GetTimeStampDocDescription();
            string timeStampProvider = GetProviderName();
            // The result is kept in a field so that the event below can read it through
            // TimeStampReference.
            _timeStampReference = EventHelper.GetTimeStampReference(
                AppInfo,
                SessInfo,
                ProcInfo,
                null,
                null,
                docDescription,
                docReference,
                DocumentTypeEnum.Event,
                hash,
                null,
                true,
                null,
                null,
                timeStampProvider,
                ReceiptEventEnum.Event,
                null,
                true,
                null
            );

            // A missing identifier or subject is stored as an empty string, not left out, so these
            // two keys are present whenever RaiseEvent gets past this point.
            if (!object.ReferenceEquals(Output.Message.UniqueIdentifier, null))
            {
                Parameters.Add("Message.Identifier", Output.Message.UniqueIdentifier.ToString());
            }
            else
            {
                Parameters.Add("Message.Identifier", string.Empty);
            }

            if (!object.ReferenceEquals(Output.Message.Subject, null))
            {
                Parameters.Add("Message.Subject", Output.Message.Subject.ToString());
            }
            else
            {
                Parameters.Add("Message.Subject", string.Empty);
            }

            // Each remaining value comes from a virtual getter; the key set and its order are
            // fixed here, not by subclasses.
            Parameters.Add("MessageDate", getMessageDate());
            Parameters.Add("MessageDateLongFormat", getMessageDateLongFormat());
            Parameters.Add("Message.Type", getMessageType());
            Parameters.Add("SubmissionEntity.Name", getSubmissionEntityName());
            Parameters.Add("ProcedureRequest.Reference", getProcedureRequestReference());
            Parameters.Add("ProcedureRequest.Description", getProcedureRequestDescription());
            Parameters.Add("Buyer.Name", getBuyerName());
            Parameters.Add("BusinessOperation.Name", getBusinessOperationName());
            Parameters.Add("DeliveryExecution.DeadlineDate", getDeliveryExecutionDeadlineDate());
            Parameters.Add("DeliveryExecution.DeadlineDateLongFormat", getDeliveryExecutionDeadlineDateLongFormat());
            Parameters.Add("AssociatedFiles.Number", getAssociatedFilesNumber());
            Parameters.Add("Marketplace", getMarketplace());
            Parameters.Add("Market", getMarket());
            Parameters.Add("Language", getLanguage());
            Parameters.Add("ProcedureRequestName", getProcedureRequestName());
            Parameters.Add("MessageReference", getMessageReference());
            Parameters.Add("CustomMailMessageOwnerSide", getCustomMailMessageOwnerSide());
            Parameters.Add("DossierUniqueIdentifier", getDossierUniqueIdentifier());
            Parameters.Add("RequestUniqueIdentifier", getRequestUniqueIdentifier());
            Parameters.Add("PPIUniqueIdentifier", getPPIUniqueIdentifier());
            Parameters.Add("CompanyCode", getCompanyCode());
            Parameters.Add("PPI", getPPI());
            Parameters.Add("MessageBody", getMessageBody());
            Parameters.Add("DeadlineToReplyDate", getDeadlineToReplyDate());
            // The business transaction supplies the client application name, its own runtime type
            // name, and the user and company codes, and it is also passed as an object.
            EventEngine.RaiseEvent(
                "CommonLibrary.Messages.SaveMessage.ProcedureMessage",
                true,
                BT.ClientApplicationName,
                BT.GetType().ToString(),
                BT.GetUserCode(),
                BT.GetCompanyCode(),
                null,
                Parameters,
                TimeStampReference,
                false,
                BT,
                null);
        }

        /// <summary>
        /// Default does nothing; an override runs before the time stamp data and every parameter
        /// getter are read.
        /// </summary>
        protected virtual void InitFields()
        {
        }

        /// <summary>
        /// The base class always answers true; nothing shown in this class reads the result.
        /// </summary>
        public virtual bool NeedProcessEvent()
        {
            return true;
        }

        /// <summary>
        /// Supplies the bytes that are hashed for the time stamp; a subclass must override this
        /// because the base version throws.
        /// </summary>
        protected virtual byte[] GetTimeStampData()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Along with the description below, this is passed to EventHelper as the time-stamped
        /// document's reference.
        /// </summary>
        protected virtual string GetTimeStampDocReference()
        {
            throw new NotImplementedException();
        }

        protected virtual string GetTimeStampDocDescription()
        {
            throw new NotImplementedException();
        }
        
        /// <summary>
        /// The only time stamp input with a working default; the returned name is passed unchanged
        /// to EventHelper.
        /// </summary>
        protected virtual string GetProviderName()
        {
            return "FenlalioTSA";
        }
        
        /// <summary>
        /// Each string getter from here on supplies one parameter value. In the base class each one
        /// throws, so RaiseEvent fails at the first one a subclass has not overridden.
        /// </summary>
        protected virtual string getMessageDate()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Used alongside getMessageDate under a separate key, so both date forms are available as
        /// parameters.
        /// </summary>
        protected virtual string getMessageDateLongFormat()
        {
            throw new NotImplementedException();
        }

        protected virtual string getMessageType()
        {
            throw new NotImplementedException();
        }

        protected virtual string getSubmissionEntityName()
        {
            throw new NotImplementedException();
        }

        protected virtual string getProcedureRequestReference()
        {
            throw new NotImplementedException();
        }

        protected virtual string getProcedureRequestDescription()
        {
            throw new NotImplementedException();
        }

        protected virtual string getBuyerName()
        {
            throw new NotImplementedException();
        }

        protected virtual string getBusinessOperationName()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Paired with the long-format getter below in the same way as the message date pair.
        /// </summary>
        protected virtual string getDeliveryExecutionDeadlineDate()
        {
            throw new NotImplementedException();
        }

        protected virtual string getDeliveryExecutionDeadlineDateLongFormat()
        {
            throw new NotImplementedException();
        }

        protected virtual string getAssociatedFilesNumber()
        {
            throw new NotImplementedException();
        }

        protected virtual string getMarketplace()
        {
            throw new NotImplementedException();
        }

        protected virtual string getMarket()
        {
            throw new NotImplementedException();
        }

        protected virtual string getLanguage()
        {
            throw new NotImplementedException();
        }

        protected virtual string getProcedureRequestName()
        {
            throw new NotImplementedException();
        }

        protected virtual string getMessageReference()
        {
            throw new NotImplementedException();
        }

        protected virtual string getCustomMailMessageOwnerSide()
        {
            throw new NotImplementedException();
        }

        protected virtual string getDossierUniqueIdentifier()
        {
            throw new NotImplementedException();
        }

        protected virtual string getRequestUniqueIdentifier()
        {
            throw new NotImplementedException();
        }

        protected virtual string getPPIUniqueIdentifier()
        {
            throw new NotImplementedException();
        }

        protected virtual string getCompanyCode()
        {
            throw new NotImplementedException();
        }

        protected virtual string getPPI()
        {
            throw new NotImplementedException();
        }

        protected virtual string getMessageBody()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Last value added before the event is raised; an override returning null still gets a
        /// key, because null values are allowed in the dictionary.
        /// </summary>
        protected virtual string getDeadlineToReplyDate()
        {
            throw new NotImplementedException();
        }
    }
}
