namespace Fenlalio.Receiver.Services.Implementation.Core
{
    #region Using Directives

    using System;
	using System.ServiceModel;

    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Entities;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Collections;

    using Fenlalio.Receiver.Entities.Core;
    using Fenlalio.Receiver.Services.Contracts.Core;
    using Fenlalio.Receiver.Entities.Core.BusinessTransactions;

	#endregion

	public partial class CoreServiceAdapter : ServiceAdapterBase
	{
		#region Transformations FenlalioReceiverPackageSenderCreateDataContract

		/// <summary>
		/// Converts a sender list from the wire; the base helper applies the single-item Transform
		/// to each element.
		/// </summary>
		public static EntityList<FenlalioReceiverPackageSender> Transform(CustomListDataContract<FenlalioReceiverPackageSenderCreateDataContract> dcs)
		{
			return ServiceAdapterBase.TransformDataContractListToEntityList<FenlalioReceiverPackageSender, FenlalioReceiverPackageSenderCreateDataContract>(dcs, Transform);
		}

		#endregion

		#region Transformations ReceiverReceiptCreateDataContract

		/// <summary>
		/// Maps a receipt entity to its create data contract; returns null for a null entity so
		/// list transforms can pass items through without checks.
		/// </summary>
		public static ReceiverReceiptCreateDataContract TransformToCreateAttributeGroup(ReceiverReceipt ent)
		{
			ReceiverReceiptCreateDataContract dc = null;
			if (ent != null)
			{
				dc = new ReceiverReceiptCreateDataContract();

                dc.InternalUID = ent.InternalUID;
                // Audit fields are copied by the shared SOA helper rather than field by field, so
                // new audit columns need no change here.
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
                dc.Reference = ent.Reference;
                dc.CreatedDate = ent.CreatedDate;
                dc.CompanyThatExecute = ent.CompanyThatExecute;
                dc.UserThatExecute = ent.UserThatExecute;
                // A null document list is left unset on the contract instead of being passed to
                // the documents adapter, so the contract keeps its own default for Documents.
                if (ent.Documents != null)
                {
                    dc.Documents = global::Fenlalio.Receiver.Services.Implementation.Documents.DocumentsServiceAdapter.Transform(ent.Documents);
                }
                dc.NumberOfAttachements = ent.NumberOfAttachements;
                dc.ProcedureReference = ent.ProcedureReference;
                dc.BuyerCompany = ent.BuyerCompany;
                // BuyerCountry is copied only when present; a null value leaves whatever the new
                // contract sets by default rather than overwriting it with null.
                if (ent.BuyerCountry != null)
                {
                    dc.BuyerCountry = ent.BuyerCountry;
                }
                dc.ProviderName = ent.ProviderName;
                dc.GeneratedTimeField = ent.GeneratedTimeField;
                dc.TimeStampResponseField = ent.TimeStampResponseField;
                dc.HashData = ent.HashData;
                // ReceiptEvent and Scope go through their own Transform overloads without a null
                // check, so those overloads must accept the unset value themselves.
                dc.ReceiptEvent = Transform(ent.ReceiptEvent);
                dc.Scope = Transform(ent.Scope);
                // DocumentType and IsSigned are nullable; the overload is called only when a value
                // exists, so an absent value stays unset on the contract.
                if (ent.DocumentType.HasValue)
                {
                    dc.DocumentType = Transform(ent.DocumentType);
                }
                if (ent.IsSigned.HasValue)
                {
                    dc.IsSigned = Transform(ent.IsSigned);
                }
                dc.Hidden = ent.Hidden;
                dc.DocumentReference = ent.DocumentReference;
                // DocumentDescription follows the same rule as BuyerCountry: null keeps the
                // contract default.
                if (ent.DocumentDescription != null)
                {
                    dc.DocumentDescription = ent.DocumentDescription;
                }
                dc.Id = ent.Id;
            }
			return dc;
		}

		/// <summary>
		/// List form of TransformToCreateAttributeGroup; each item goes through the single-item
		/// overload, so null items become null entries.
		/// </summary>
		public static CustomListDataContract<ReceiverReceiptCreateDataContract> TransformToCreateAttributeGroup(CustomList<ReceiverReceipt> ents)
		{
			return ServiceAdapterBase.TransformEntityListToDataContractList<ReceiverReceiptCreateDataContract, ReceiverReceipt>(ents, TransformToCreateAttributeGroup);
		}

		/// <summary>
		/// Maps a receipt create data contract back to an entity, mirroring
		/// TransformToCreateAttributeGroup field for field; a null contract yields null. Keep both
		/// directions in step when a field is added.
		/// </summary>
		public static ReceiverReceipt Transform(ReceiverReceiptCreateDataContract dc)
		{
			ReceiverReceipt ent = null;
			if (dc != null) 
			{
				ent = new ReceiverReceipt();
				// InternalUID is set before MarkOld so the entity carries its identity when its
				// state changes.
				ent.InternalUID = dc.InternalUID;
				// A positive Id means the receipt already exists, so MarkOld flags it as
				// persisted; Id 0 or negative leaves the entity new so the save path inserts it
				// instead of updating.
				if (dc.Id > 0)
				{
					ent.MarkOld();
				}

                ent.Reference = dc.Reference;
                ent.CreatedDate = dc.CreatedDate;
                ent.CompanyThatExecute = dc.CompanyThatExecute;
                ent.UserThatExecute = dc.UserThatExecute;
                // Only a non-null document list is handed to the documents adapter; otherwise the
                // entity keeps its default Documents value.
                if (dc.Documents != null)
                {
                    ent.Documents = global::Fenlalio.Receiver.Services.Implementation.Documents.DocumentsServiceAdapter.Transform(dc.Documents);
                }
                ent.NumberOfAttachements = dc.NumberOfAttachements;
                ent.ProcedureReference = dc.ProcedureReference;
                ent.BuyerCompany = dc.BuyerCompany;
                if (dc.BuyerCountry != null)
                {
                    ent.BuyerCountry = dc.BuyerCountry;
                }
                ent.ProviderName = dc.ProviderName;
                ent.GeneratedTimeField = dc.GeneratedTimeField;
                ent.TimeStampResponseField = dc.TimeStampResponseField;
                ent.HashData = dc.HashData;
                // Called without a null check, as in the other direction, so the enum-like
                // overloads must handle an unset source value.
                ent.ReceiptEvent = Transform(dc.ReceiptEvent);
                ent.Scope = Transform(dc.Scope);
                // Only present nullable values are converted, matching the entity-to-contract
                // direction.
                if (dc.DocumentType.HasValue)
                {
                    ent.DocumentType = Transform(dc.DocumentType);
                }
                if (dc.IsSigned.HasValue)
                {
                    ent.IsSigned = Transform(dc.IsSigned);
                }
                ent.Hidden = dc.Hidden;
                ent.DocumentReference = dc.DocumentReference;
                if (dc.DocumentDescription != null)
                {
                    ent.DocumentDescription = dc.DocumentDescription;
                }
                // Id is copied after MarkOld has already been decided from dc.Id, so the persisted
                // flag and the Id always agree for the same input.
                ent.Id = dc.Id;
			} 
			return ent;
		}

		/// <summary>
		/// List form of the contract-to-entity receipt transform, built by the base helper with the
		/// single-item overload.
		/// </summary>
		public static EntityList<ReceiverReceipt> Transform(CustomListDataContract<ReceiverReceiptCreateDataContract> dcs)
		{
			return ServiceAdapterBase.TransformDataContractListToEntityList<ReceiverReceipt, ReceiverReceiptCreateDataContract>(dcs, Transform);
		}


		#endregion

        #region Transformations BusinessTransaction SubmitCountryXMLBusinessTransaction

        /// <summary>
        /// Creates the SubmitCountryXMLBusinessTransactionInput business transaction input based on the data from the request message
        /// </summary>
        /// <param name="dc">Data from the request message</param>
        /// <returns>Instance of SubmitCountryXMLBusinessTransactionInput</returns>
        public static SubmitCountryXMLBusinessTransactionInput Transform(SubmitCountryXMLRequestMessage dc)
        {
            // Returns null for a null request, so callers must check the result before running the
            // transaction.
            SubmitCountryXMLBusinessTransactionInput btInput = null;
            if (dc != null)
            {
                btInput = new SubmitCountryXMLBusinessTransactionInput();
                global::Fenlalio.Receiver.Services.Implementation.Core.CoreServiceAdapter.Fill(btInput, dc);
            }
            return btInput;
        }

        /// <summary>
        /// Fills the SubmitCountryXMLBusinessTransactionInput business transaction input based on the data from the request message
        /// </summary>
        /// <param name="btInput">SubmitCountryXMLBusinessTransactionInput instance</param>
        /// <param name="dc">Data from the request message</param>
        public static void Fill(SubmitCountryXMLBusinessTransactionInput btInput, SubmitCountryXMLRequestMessage dc)
        {
        // Fill assumes both arguments are non-null; Transform guarantees this, direct callers must
        // too.
        btInput.CountriesXML = dc.CountriesXML;
        }

        #endregion

        #region Transformations BusinessTransaction InitFenlalioReceiverReceiptTimeStampInformationDisplayModelBusinessTransaction

        /// <summary>
        /// Creates the InitFenlalioReceiverReceiptTimeStampInformationDisplayModelBusinessTransactionInput business transaction input based on the data from the request message
        /// </summary>
        /// <param name="dc">Data from the request message</param>
        /// <returns>Instance of InitFenlalioReceiverReceiptTimeStampInformationDisplayModelBusinessTransactionInput</returns>
        public static InitFenlalioReceiverReceiptTimeStampInformationDisplayModelBusinessTransactionInput Transform(InitFenlalioReceiverReceiptTimeStampInformationDisplayModelRequestMessage dc)
        {
            InitFenlalioReceiverReceiptTimeStampInformationDisplayModelBusinessTransactionInput btInput = null;
            if (dc != null)
            {
                btInput = new InitFenlalioReceiverReceiptTimeStampInformationDisplayModelBusinessTransactionInput();
                // The matching Fill copies nothing, so the input only marks which transaction to
                // run.
                global::Fenlalio.Receiver.Services.Implementation.Core.CoreServiceAdapter.Fill(btInput, dc);
            }
            return btInput;
        }

        /// <summary>
        /// Fills the InitFenlalioReceiverReceiptTimeStampInformationDisplayModelBusinessTransactionInput business transaction input based on the data from the request message
        /// </summary>
        /// <param name="btInput">InitFenlalioReceiverReceiptTimeStampInformationDisplayModelBusinessTransactionInput instance</param>
        /// <param name="dc">Data from the request message</param>
        public static void Fill(InitFenlalioReceiverReceiptTimeStampInformationDisplayModelBusinessTransactionInput btInput, InitFenlalioReceiverReceiptTimeStampInformationDisplayModelRequestMessage dc)
        {
        }

        #endregion

        #region Transformations BusinessTransaction InitProposalEditModelBusinessTransaction

        /// <summary>
        /// Creates the InitProposalEditModelBusinessTransactionInput business transaction input based on the data from the request message
        /// </summary>
        /// <param name="dc">Data from the request message</param>
        /// <returns>Instance of InitProposalEditModelBusinessTransactionInput</returns>
        public static InitProposalEditModelBusinessTransactionInput Transform(InitProposalEditModelRequestMessage dc)
        {
            InitProposalEditModelBusinessTransactionInput btInput = null;
            if (dc != null)
            {
                btInput = new InitProposalEditModelBusinessTransactionInput();
                // Fill copies nothing for this request; the input is created empty.
                global::Fenlalio.Receiver.Services.Implementation.Core.CoreServiceAdapter.Fill(btInput, dc);
            }
            return btInput;
        }

        /// <summary>
        /// Fills the InitProposalEditModelBusinessTransactionInput business transaction input based on the data from the request message
        /// </summary>
        /// <param name="btInput">InitProposalEditModelBusinessTransactionInput instance</param>
        /// <param name="dc">Data from the request message</param>
        public static void Fill(InitProposalEditModelBusinessTransactionInput btInput, InitProposalEditModelRequestMessage dc)
        {
        }

        #endregion

        #region Transformations BusinessTransaction SerializeRuleBusinessTransaction

        /// <summary>
        /// Creates the SerializeRuleBusinessTransactionInput business transaction input based on the data from the request message
        /// </summary>
        /// <param name="dc">Data from the request message</param>
        /// <returns>Instance of SerializeRuleBusinessTransactionInput</returns>
        public static SerializeRuleBusinessTransactionInput Transform(SerializeRuleRequestMessage dc)
        {
            SerializeRuleBusinessTransactionInput btInput = null;
            if (dc != null)
            {
                btInput = new SerializeRuleBusinessTransactionInput();
                // Fill copies nothing for this request; the input is created empty.
                global::Fenlalio.Receiver.Services.Implementation.Core.CoreServiceAdapter.Fill(btInput, dc);
            }
            return btInput;
        }

        /// <summary>
        /// Fills the SerializeRuleBusinessTransactionInput business transaction input based on the data from the request message
        /// </summary>
        /// <param name="btInput">SerializeRuleBusinessTransactionInput instance</param>
        /// <param name="dc">Data from the request message</param>
        public static void Fill(SerializeRuleBusinessTransactionInput btInput, SerializeRuleRequestMessage dc)
        {
        }

        #endregion

        #region Transformations BusinessTransaction InitFenlalioReceiverReceiptAttachmentsInformationDisplayModelBusinessTransaction

        /// <summary>
        /// Creates the InitFenlalioReceiverReceiptAttachmentsInformationDisplayModelBusinessTransactionInput business transaction input based on the data from the request message
        /// </summary>
        /// <param name="dc">Data from the request message</param>
        /// <returns>Instance of InitFenlalioReceiverReceiptAttachmentsInformationDisplayModelBusinessTransactionInput</returns>
        public static InitFenlalioReceiverReceiptAttachmentsInformationDisplayModelBusinessTransactionInput Transform(InitFenlalioReceiverReceiptAttachmentsInformationDisplayModelRequestMessage dc)
        {
            InitFenlalioReceiverReceiptAttachmentsInformationDisplayModelBusinessTransactionInput btInput = null;
            if (dc != null)
            {
                btInput = new InitFenlalioReceiverReceiptAttachmentsInformationDisplayModelBusinessTransactionInput();
                // Fill copies nothing for this request; the input is created empty.
                global::Fenlalio.Receiver.Services.Implementation.Core.CoreServiceAdapter.Fill(btInput, dc);
            }
            return btInput;
        }

        /// <summary>
        /// Fills the InitFenlalioReceiverReceiptAttachmentsInformationDisplayModelBusinessTransactionInput business transaction input based on the data from the request message
        /// </summary>
        /// <param name="btInput">InitFenlalioReceiverReceiptAttachmentsInformationDisplayModelBusinessTransactionInput instance</param>
        /// <param name="dc">Data from the request message</param>
        public static void Fill(InitFenlalioReceiverReceiptAttachmentsInformationDisplayModelBusinessTransactionInput btInput, InitFenlalioReceiverReceiptAttachmentsInformationDisplayModelRequestMessage dc)
        {
        }

        #endregion

        #region Transformations BusinessTransaction InitFenlalioReceiverReceiptGeneralInfoDisplayModelBusinessTransaction

        /// <summary>
        /// Creates the InitFenlalioReceiverReceiptGeneralInfoDisplayModelBusinessTransactionInput business transaction input based on the data from the request message
        /// </summary>
        /// <param name="dc">Data from the request message</param>
        /// <returns>Instance of InitFenlalioReceiverReceiptGeneralInfoDisplayModelBusinessTransactionInput</returns>
        public static InitFenlalioReceiverReceiptGeneralInfoDisplayModelBusinessTransactionInput Transform(InitFenlalioReceiverReceiptGeneralInfoDisplayModelRequestMessage dc)
        {
            InitFenlalioReceiverReceiptGeneralInfoDisplayModelBusinessTransactionInput btInput = null;
            if (dc != null)
            {
                btInput = new InitFenlalioReceiverReceiptGeneralInfoDisplayModelBusinessTransactionInput();
                // Fill copies nothing for this request; the input is created empty.
                global::Fenlalio.Receiver.Services.Implementation.Core.CoreServiceAdapter.Fill(btInput, dc);
            }
            return btInput;
        }

        /// <summary>
        /// Fills the InitFenlalioReceiverReceiptGeneralInfoDisplayModelBusinessTransactionInput business transaction input based on the data from the request message
        /// </summary>
        /// <param name="btInput">InitFenlalioReceiverReceiptGeneralInfoDisplayModelBusinessTransactionInput instance</param>
        /// <param name="dc">Data from the request message</param>
        public static void Fill(InitFenlalioReceiverReceiptGeneralInfoDisplayModelBusinessTransactionInput btInput, InitFenlalioReceiverReceiptGeneralInfoDisplayModelRequestMessage dc)
        {
        }

        #endregion

        #region Transformations BusinessTransaction SubmitFenlalioEnvelopeBusinessTransaction

        /// <summary>
        /// Creates the SubmitFenlalioEnvelopeBusinessTransactionInput business transaction input based on the data from the request message
        /// </summary>
        /// <param name="dc">Data from the request message</param>
        /// <returns>Instance of SubmitFenlalioEnvelopeBusinessTransactionInput</returns>
        public static SubmitFenlalioEnvelopeBusinessTransactionInput Transform(SubmitFenlalioEnvelopeRequestMessage dc)
        {
            SubmitFenlalioEnvelopeBusinessTransactionInput btInput = null;
            if (dc != null)
            {
                btInput = new SubmitFenlalioEnvelopeBusinessTransactionInput();
                // Fill converts the envelope entity through the receipt contract-to-entity
                // transform, so a null entity arrives as a null input entity.
                global::Fenlalio.Receiver.Services.Implementation.Core.CoreServiceAdapter.Fill(btInput, dc);
            }
            return btInput;
        }

        /// <summary>
        /// Fills the SubmitFenlalioEnvelopeBusinessTransactionInput business transaction input based on the data from the request message
        /// </summary>
        /// <param name="btInput">SubmitFenlalioEnvelopeBusinessTransactionInput instance</param>
        /// <param name="dc">Data from the request message</param>
        public static void Fill(SubmitFenlalioEnvelopeBusinessTransactionInput btInput, SubmitFenlalioEnvelopeRequestMessage dc)
        {
        // Relies on the ReceiverReceiptCreateDataContract overload, which applies the MarkOld rule
        // for positive Ids.
        btInput.Entity = Transform(dc.Entity);
        }

        #endregion

        #region Transformations BusinessTransaction SubmitProcedureRulesBusinessTransaction

        /// <summary>
        /// Creates the SubmitProcedureRulesBusinessTransactionInput business transaction input based on the data from the request message
        /// </summary>
        /// <param name="dc">Data from the request message</param>
        /// <returns>Instance of SubmitProcedureRulesBusinessTransactionInput</returns>
        public static SubmitProcedureRulesBusinessTransactionInput Transform(SubmitProcedureRulesRequestMessage dc)
        {
            SubmitProcedureRulesBusinessTransactionInput btInput = null;
            if (dc != null)
            {
                btInput = new SubmitProcedureRulesBusinessTransactionInput();
                global::Fenlalio.Receiver.Services.Implementation.Core.CoreServiceAdapter.Fill(btInput, dc);
            }
            return btInput;
        }

        /// <summary>
        /// Fills the SubmitProcedureRulesBusinessTransactionInput business transaction input based on the data from the request message
        /// </summary>
        /// <param name="btInput">SubmitProcedureRulesBusinessTransactionInput instance</param>
        /// <param name="dc">Data from the request message</param>
        public static void Fill(SubmitProcedureRulesBusinessTransactionInput btInput, SubmitProcedureRulesRequestMessage dc)
        {
        // The overload used depends on the declared type of ProcedureRules; a null list is handled
        // by that overload.
        btInput.ProcedureRules = Transform(dc.ProcedureRules);
        }

        #endregion

        #region Transformations BusinessTransaction SubmitProcedureRulesBusinessTransaction

        /// <summary>
        /// Creates the SubmitProcedureRulesResponseMessage contract instance based on the atribute group
        /// </summary>
        /// <param name="btOutput">Attribute group of output parameters</param>
        /// <returns>Instance of SubmitProcedureRulesResponseMessage</returns>
        public static SubmitProcedureRulesResponseMessage Transform(SubmitProcedureRulesBusinessTransactionOuput btOutput)
        {
            // Returns null for null output so the service can tell a missing result from a failed
            // one.
            SubmitProcedureRulesResponseMessage dc = null;
            if (btOutput != null)
            {
                dc = new SubmitProcedureRulesResponseMessage();
                global::Fenlalio.Receiver.Services.Implementation.Core.CoreServiceAdapter.Fill(dc, btOutput);
            }
            return dc;
        }

        /// <summary>
        /// Fills the SubmitProcedureRulesResponseMessage contract instance based on the attribute group
        /// </summary>
        /// <param name="dc">Instance of SubmitProcedureRulesResponseMessage instance</param>
        /// <param name="btOutput">Attribute group of output parameters</param>
        public static void Fill(SubmitProcedureRulesResponseMessage dc, SubmitProcedureRulesBusinessTransactionOuput btOutput)
        {
            // Only the Success flag is carried back to the caller.
            dc.Success = btOutput.Success;
        }

        #endregion

        #region Transformations BusinessTransaction SubmitCountryXMLBusinessTransaction

        /// <summary>
        /// Creates the SubmitCountryXMLResponseMessage contract instance based on the atribute group
        /// </summary>
        /// <param name="btOutput">Attribute group of output parameters</param>
        /// <returns>Instance of SubmitCountryXMLResponseMessage</returns>
        public static SubmitCountryXMLResponseMessage Transform(SubmitCountryXMLBusinessTransactionOuput btOutput)
        {
            // Returns null when the transaction produced no output.
            SubmitCountryXMLResponseMessage dc = null;
            if (btOutput != null)
            {
                dc = new SubmitCountryXMLResponseMessage();
                global::Fenlalio.Receiver.Services.Implementation.Core.CoreServiceAdapter.Fill(dc, btOutput);
            }
            return dc;
        }

        /// <summary>
        /// Fills the SubmitCountryXMLResponseMessage contract instance based on the attribute group
        /// </summary>
        /// <param name="dc">Instance of SubmitCountryXMLResponseMessage instance</param>
        /// <param name="btOutput">Attribute group of output parameters</param>
        public static void Fill(SubmitCountryXMLResponseMessage dc, SubmitCountryXMLBusinessTransactionOuput btOutput)
        {
            // Only the Success flag is carried back to the caller.
            dc.Success = btOutput.Success;
        }

        #endregion

        #region Transformations BusinessTransaction InitFenlalioReceiverReceiptAttachmentsInformationDisplayModelBusinessTransaction

        /// <summary>
        /// Creates the InitFenlalioReceiverReceiptAttachmentsInformationDisplayModelResponseMessage contract instance based on the atribute group
        /// </summary>
        /// <param name="btOutput">Attribute group of output parameters</param>
        /// <returns>Instance of InitFenlalioReceiverReceiptAttachmentsInformationDisplayModelResponseMessage</returns>
        public static InitFenlalioReceiverReceiptAttachmentsInformationDisplayModelResponseMessage Transform(InitFenlalioReceiverReceiptAttachmentsInformationDisplayModelBusinessTransactionOuput btOutput)
        {
            // Returns null when the transaction produced no output; otherwise the matching Fill
            // overload copies the result.
            InitFenlalioReceiverReceiptAttachmentsInformationDisplayModelResponseMessage dc = null;
            if (btOutput != null)
            {
                dc = new InitFenlalioReceiverReceiptAttachmentsInformationDisplayModelResponseMessage();
                global::Fenlalio.Receiver.Services.Implementation.Core.CoreServiceAdapter.Fill(dc, btOutput);
            }
            return dc;
        }
        #endregion
    }
}
