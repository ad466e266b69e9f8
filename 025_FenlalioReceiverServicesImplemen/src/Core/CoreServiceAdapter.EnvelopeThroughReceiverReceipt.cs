/*
 * Converts Core receiver data (envelopes, package senders, packages and receipts) between service
 * data contracts and domain entities. Each single-item Transform overload returns null for null
 * input; otherwise it builds a fresh target, copies InternalUID and the scalar fields, and
 * converts nested objects through other Transform overloads or the Documents adapter.
 * Entity-to-contract conversions fill audit fields through SOAAdapter first and copy Id last.
 * Contract-to-entity conversions call MarkOld for a positive Id and copy Id and VersionNumber
 * last. List overloads pass each element to the matching single-item overload through the base
 * class helpers.
 */
using System.Linq;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Implementation;
using Fenlalio.Receiver.Entities.Core;
using Fenlalio.CommonLibrary.Exceptions;

using Fenlalio.Receiver.Services.Contracts.Core;
using Fenlalio.CommonLibrary.Collections;
namespace Fenlalio.Receiver.Services.Implementation.Core
{
    /// <summary>
    /// Service adapter class for the Core family of classes.
    /// Provides transformation to\from data contracts.
    /// </summary>
    public partial class CoreServiceAdapter : ServiceAdapterBase
    {
        #region FenlalioReceiverEnvelope 
        #region Get
        #region DataContract
        /// <summary>
        /// Builds an envelope entity from its contract. Nested Documents, DocumentsRole and Receipt
        /// are converted only when present, so a null nested value leaves the entity's own default
        /// in place instead of assigning null.
        /// </summary>
        public static Entities.Core.FenlalioReceiverEnvelope Transform(Contracts.Core.FenlalioReceiverEnvelopeDataContract dc)
        {
            FenlalioReceiverEnvelope ent = null;
            
            // A null contract skips every step and the method returns null.
            if (dc != null)
            {
                ent = new FenlalioReceiverEnvelope();
                ent.InternalUID = dc.InternalUID;
                
                // Reads the contract's Id before ent.Id is assigned below and calls MarkOld only
                // when that Id is positive. For example, Id 42 triggers MarkOld, while 0 leaves
                // the newly constructed entity as it is.
                if(((Contracts.Core.Generated.FenlalioReceiverEnvelopeDataContractGenerated)dc).Id > 0)
                    ent.MarkOld();
                
					// Fields are read through a cast to the generated contract base type, so a
					// contract that does not derive from it raises InvalidCastException here.
					ent.ProcedureReference = ((Contracts.Core.Generated.FenlalioReceiverEnvelopeDataContractGenerated)dc).ProcedureReference;
					
					ent.ProposalReference = ((Contracts.Core.Generated.FenlalioReceiverEnvelopeDataContractGenerated)dc).ProposalReference;
					
					ent.ProposalDescription = ((Contracts.Core.Generated.FenlalioReceiverEnvelopeDataContractGenerated)dc).ProposalDescription;
					
					ent.Country = ((Contracts.Core.Generated.FenlalioReceiverEnvelopeDataContractGenerated)dc).Country;
					
					ent.Username = ((Contracts.Core.Generated.FenlalioReceiverEnvelopeDataContractGenerated)dc).Username;
					
					ent.CompanyCode = ((Contracts.Core.Generated.FenlalioReceiverEnvelopeDataContractGenerated)dc).CompanyCode;
					
					ent.BuyerCountry = ((Contracts.Core.Generated.FenlalioReceiverEnvelopeDataContractGenerated)dc).BuyerCountry;
					
					ent.BuyerVat = ((Contracts.Core.Generated.FenlalioReceiverEnvelopeDataContractGenerated)dc).BuyerVat;
				
				    // Both document fields go through DocumentsServiceAdapter rather than this
				    // class, so their conversion rules live in that adapter.
				    if(((Contracts.Core.Generated.FenlalioReceiverEnvelopeDataContractGenerated)dc).Documents != null)
                    	ent.Documents = Documents.DocumentsServiceAdapter.Transform(((Contracts.Core.Generated.FenlalioReceiverEnvelopeDataContractGenerated)dc).Documents);
				
				    if(((Contracts.Core.Generated.FenlalioReceiverEnvelopeDataContractGenerated)dc).DocumentsRole != null)
                    	ent.DocumentsRole = Documents.DocumentsServiceAdapter.Transform(((Contracts.Core.Generated.FenlalioReceiverEnvelopeDataContractGenerated)dc).DocumentsRole);
				
				    // The call is resolved by the receipt's static type to another Transform
				    // overload of this adapter. It is skipped when the receipt is null.
				    if(((Contracts.Core.Generated.FenlalioReceiverEnvelopeDataContractGenerated)dc).Receipt != null)
                    	ent.Receipt = Transform(((Contracts.Core.Generated.FenlalioReceiverEnvelopeDataContractGenerated)dc).Receipt); 
					
				// Id is copied only after the MarkOld decision above, which read the same value
				// from the contract.
				ent.Id = ((Contracts.Core.Generated.FenlalioReceiverEnvelopeDataContractGenerated)dc).Id;
				
				// VersionNumber is read from the contract without the generated-base cast, and it
				// is copied in this direction only.
				ent.VersionNumber = dc.VersionNumber;
			}
          
            return ent;
        }

		/// <summary>
		/// The Transform method group is bound to the delegate the base helper expects, which
		/// selects the envelope contract-to-entity overload for each element.
		/// </summary>
		public static EntityList<Entities.Core.FenlalioReceiverEnvelope> Transform(CustomListDataContract<Contracts.Core.FenlalioReceiverEnvelopeDataContract> dcs)
		{
			return TransformDataContractListToEntityList<Entities.Core.FenlalioReceiverEnvelope, Contracts.Core.FenlalioReceiverEnvelopeDataContract>(dcs, Transform);
		}
		#endregion
        #endregion
        #endregion
        #region FenlalioReceiverPackageSender 
        #region Get
        #region DataContract
        /// <summary>
        /// Builds a package-sender contract from its entity. PartyName and SenderEmail are copied
        /// only when they are non-null; the other fields are copied as they are.
        /// </summary>
        public static Fenlalio.Receiver.Services.Contracts.Core.FenlalioReceiverPackageSenderDataContract Transform(FenlalioReceiverPackageSender ent)
        {
          Contracts.Core.FenlalioReceiverPackageSenderDataContract dc = null;
          
          if (ent != null)
          {
              dc = new Contracts.Core.FenlalioReceiverPackageSenderDataContract();
              dc.InternalUID = ent.InternalUID;
              
              // Audit fields are filled before the business fields so that the later assignments
              // are the last writes for this contract.
              SOAAdapter.SetAuditFieldsInDataContract(ent, dc); 
			
					dc.PartyExternalId = ((Fenlalio.Receiver.Entities.Core.FenlalioReceiverPackageSenderGenerated)ent).PartyExternalId;
					
					dc.PartyExternalIdType = ((Fenlalio.Receiver.Entities.Core.FenlalioReceiverPackageSenderGenerated)ent).PartyExternalIdType;
					
					dc.PartyUniqueIdentifier = ((Fenlalio.Receiver.Entities.Core.FenlalioReceiverPackageSenderGenerated)ent).PartyUniqueIdentifier;
				
					// When PartyName is null the assignment is skipped, so the contract keeps its
					// constructor default rather than an explicit null.
					if(((Fenlalio.Receiver.Entities.Core.FenlalioReceiverPackageSenderGenerated)ent).PartyName!= null)
					dc.PartyName = ((Fenlalio.Receiver.Entities.Core.FenlalioReceiverPackageSenderGenerated)ent).PartyName;
					
					dc.PartyCountry = ((Fenlalio.Receiver.Entities.Core.FenlalioReceiverPackageSenderGenerated)ent).PartyCountry;
					
					dc.SenderUserCode = ((Fenlalio.Receiver.Entities.Core.FenlalioReceiverPackageSenderGenerated)ent).SenderUserCode;
				
					if(((Fenlalio.Receiver.Entities.Core.FenlalioReceiverPackageSenderGenerated)ent).SenderEmail!= null)
					dc.SenderEmail = ((Fenlalio.Receiver.Entities.Core.FenlalioReceiverPackageSenderGenerated)ent).SenderEmail;
				
				// Id is read from the entity directly rather than through the generated cast.
				dc.Id = ent.Id;
				
          }
          
          return dc;
        }

        /// <summary>
        /// Maps a sender entity list element by element through the entity-to-contract sender
        /// overload above, using the base class helper.
        /// </summary>
        public static CustomListDataContract<FenlalioReceiverPackageSenderDataContract> Transform(CustomList<FenlalioReceiverPackageSender> ents)
		{
			return TransformEntityListToDataContractList<FenlalioReceiverPackageSenderDataContract, FenlalioReceiverPackageSender>(ents, Transform);
		}
		
        /// <summary>
        /// Reverse of the sender conversion above. It uses the same null guards on PartyName and
        /// SenderEmail and adds MarkOld, Id and VersionNumber handling.
        /// </summary>
        public static Entities.Core.FenlalioReceiverPackageSender Transform(Contracts.Core.FenlalioReceiverPackageSenderDataContract dc)
        {
            FenlalioReceiverPackageSender ent = null;
            
            if (dc != null)
            {
                ent = new FenlalioReceiverPackageSender();
                ent.InternalUID = dc.InternalUID;
                
                // A positive contract Id, such as 7, calls MarkOld; 0 or a negative Id does not.
                if(((Contracts.Core.Generated.FenlalioReceiverPackageSenderDataContractGenerated)dc).Id > 0)
                    ent.MarkOld();
                
					ent.PartyExternalId = ((Contracts.Core.Generated.FenlalioReceiverPackageSenderDataContractGenerated)dc).PartyExternalId;
					
					ent.PartyExternalIdType = ((Contracts.Core.Generated.FenlalioReceiverPackageSenderDataContractGenerated)dc).PartyExternalIdType;
					
					ent.PartyUniqueIdentifier = ((Contracts.Core.Generated.FenlalioReceiverPackageSenderDataContractGenerated)dc).PartyUniqueIdentifier;
				
				    // A null PartyName leaves the entity's default untouched instead of
				    // overwriting it with null.
				    if(((Contracts.Core.Generated.FenlalioReceiverPackageSenderDataContractGenerated)dc).PartyName != null)
					ent.PartyName = ((Contracts.Core.Generated.FenlalioReceiverPackageSenderDataContractGenerated)dc).PartyName;
					
					ent.PartyCountry = ((Contracts.Core.Generated.FenlalioReceiverPackageSenderDataContractGenerated)dc).PartyCountry;
					
					ent.SenderUserCode = ((Contracts.Core.Generated.FenlalioReceiverPackageSenderDataContractGenerated)dc).SenderUserCode;
				
				    if(((Contracts.Core.Generated.FenlalioReceiverPackageSenderDataContractGenerated)dc).SenderEmail != null)
					ent.SenderEmail = ((Contracts.Core.Generated.FenlalioReceiverPackageSenderDataContractGenerated)dc).SenderEmail;
				
				ent.Id = ((Contracts.Core.Generated.FenlalioReceiverPackageSenderDataContractGenerated)dc).Id;
				
				// VersionNumber is set last, after Id, and is taken from the contract.
				ent.VersionNumber = dc.VersionNumber;
			}
          
            return ent;
        }

		/// <summary>
		/// Converts a sender contract list through the single-item contract-to-entity overload
		/// above.
		/// </summary>
		public static EntityList<Entities.Core.FenlalioReceiverPackageSender> Transform(CustomListDataContract<Contracts.Core.FenlalioReceiverPackageSenderDataContract> dcs)
		{
			return TransformDataContractListToEntityList<Entities.Core.FenlalioReceiverPackageSender, Contracts.Core.FenlalioReceiverPackageSenderDataContract>(dcs, Transform);
		}
		#endregion
        #endregion
        #endregion
        #region FenlalioReceiverPackage 
        #region Get
        #region DataContract
        /// <summary>
        /// Builds a package contract from its entity and converts the nested sender, recipient and
        /// receipt values through the overloads in this adapter.
        /// </summary>
        public static Fenlalio.Receiver.Services.Contracts.Core.FenlalioReceiverPackageDataContract Transform(FenlalioReceiverPackage ent)
        {
          Contracts.Core.FenlalioReceiverPackageDataContract dc = null;
          
          if (ent != null)
          {
              dc = new Contracts.Core.FenlalioReceiverPackageDataContract();
              dc.InternalUID = ent.InternalUID;
              
              // Fills the shared audit fields before the package-specific copying.
              SOAAdapter.SetAuditFieldsInDataContract(ent, dc); 
			
					dc.PackageName = ((Fenlalio.Receiver.Entities.Core.FenlalioReceiverPackageGenerated)ent).PackageName;
					
					dc.PackageDescription = ((Fenlalio.Receiver.Entities.Core.FenlalioReceiverPackageGenerated)ent).PackageDescription;
					
					dc.PackageReference = ((Fenlalio.Receiver.Entities.Core.FenlalioReceiverPackageGenerated)ent).PackageReference;
					
					dc.PackagePurpose = ((Fenlalio.Receiver.Entities.Core.FenlalioReceiverPackageGenerated)ent).PackagePurpose;
					
					dc.RequestReceipt = ((Fenlalio.Receiver.Entities.Core.FenlalioReceiverPackageGenerated)ent).RequestReceipt;
				
					// From is passed without a null guard, unlike Receipt below, so a null value
					// reaches the called overload. The sender overloads in this file return null
					// for null input.
					dc.From = Transform(((Fenlalio.Receiver.Entities.Core.FenlalioReceiverPackageGenerated)ent).From);
				
					// DeliverTo is also converted with no null guard; overload resolution on its
					// static type chooses which Transform runs.
					dc.DeliverTo = Transform(((Fenlalio.Receiver.Entities.Core.FenlalioReceiverPackageGenerated)ent).DeliverTo);
				
					// The receipt is converted by the ReceiverReceipt entity overload further down
					// only when it is present. Otherwise the contract keeps its default.
					if(((Fenlalio.Receiver.Entities.Core.FenlalioReceiverPackageGenerated)ent).Receipt!= null)
					dc.Receipt = Transform(((Fenlalio.Receiver.Entities.Core.FenlalioReceiverPackageGenerated)ent).Receipt);
				
					// CreatedReplyAnalysisCode is copied only when it is non-null.
					if(((Fenlalio.Receiver.Entities.Core.FenlalioReceiverPackageGenerated)ent).CreatedReplyAnalysisCode!= null)
					dc.CreatedReplyAnalysisCode = ((Fenlalio.Receiver.Entities.Core.FenlalioReceiverPackageGenerated)ent).CreatedReplyAnalysisCode;
				
				dc.Id = ent.Id;
				
          }
          
          return dc;
        }

        /// <summary>
        /// Converts a package entity list element by element through the package entity-to-contract
        /// overload above.
        /// </summary>
        public static CustomListDataContract<FenlalioReceiverPackageDataContract> Transform(CustomList<FenlalioReceiverPackage> ents)
		{
			return TransformEntityListToDataContractList<FenlalioReceiverPackageDataContract, FenlalioReceiverPackage>(ents, Transform);
		}
		
        /// <summary>
        /// Reverse of the package conversion. It mirrors the same unguarded From and DeliverTo
        /// conversions and the guarded Receipt and CreatedReplyAnalysisCode.
        /// </summary>
        public static Entities.Core.FenlalioReceiverPackage Transform(Contracts.Core.FenlalioReceiverPackageDataContract dc)
        {
            FenlalioReceiverPackage ent = null;
            
            if (dc != null)
            {
                ent = new FenlalioReceiverPackage();
                ent.InternalUID = dc.InternalUID;
                
                // MarkOld runs only for a positive contract Id. Id itself is copied near the end.
                if(((Contracts.Core.Generated.FenlalioReceiverPackageDataContractGenerated)dc).Id > 0)
                    ent.MarkOld();
                
					ent.PackageName = ((Contracts.Core.Generated.FenlalioReceiverPackageDataContractGenerated)dc).PackageName;
					
					ent.PackageDescription = ((Contracts.Core.Generated.FenlalioReceiverPackageDataContractGenerated)dc).PackageDescription;
					
					ent.PackageReference = ((Contracts.Core.Generated.FenlalioReceiverPackageDataContractGenerated)dc).PackageReference;
					
					ent.PackagePurpose = ((Contracts.Core.Generated.FenlalioReceiverPackageDataContractGenerated)dc).PackagePurpose;
					
					ent.RequestReceipt = ((Contracts.Core.Generated.FenlalioReceiverPackageDataContractGenerated)dc).RequestReceipt;
				
					// With no guard, a null From in the contract is handed to the
					// contract-to-entity sender overload, which returns null for it.
					ent.From = Transform(((Contracts.Core.Generated.FenlalioReceiverPackageDataContractGenerated)dc).From);
				
					ent.DeliverTo = Transform(((Contracts.Core.Generated.FenlalioReceiverPackageDataContractGenerated)dc).DeliverTo);
				
				    // A null receipt in the contract leaves ent.Receipt at the entity's default.
				    if(((Contracts.Core.Generated.FenlalioReceiverPackageDataContractGenerated)dc).Receipt != null)
					ent.Receipt = Transform(((Contracts.Core.Generated.FenlalioReceiverPackageDataContractGenerated)dc).Receipt);
				
				    if(((Contracts.Core.Generated.FenlalioReceiverPackageDataContractGenerated)dc).CreatedReplyAnalysisCode != null)
					ent.CreatedReplyAnalysisCode = ((Contracts.Core.Generated.FenlalioReceiverPackageDataContractGenerated)dc).CreatedReplyAnalysisCode;
				
				ent.Id = ((Contracts.Core.Generated.FenlalioReceiverPackageDataContractGenerated)dc).Id;
				
				// VersionNumber comes from the contract and is written after Id, as in the other
				// contract-to-entity conversions.
				ent.VersionNumber = dc.VersionNumber;
			}
          
            return ent;
        }

		/// <summary>
		/// Converts a package contract list through the single-item package contract-to-entity
		/// overload.
		/// </summary>
		public static EntityList<Entities.Core.FenlalioReceiverPackage> Transform(CustomListDataContract<Contracts.Core.FenlalioReceiverPackageDataContract> dcs)
		{
			return TransformDataContractListToEntityList<Entities.Core.FenlalioReceiverPackage, Contracts.Core.FenlalioReceiverPackageDataContract>(dcs, Transform);
		}
		#endregion
        #endregion
        #endregion
        #region ReceiverReceipt 
        #region Get
        #region DataContract
        /// <summary>
        /// Builds a receipt contract from its entity. Documents go through the Documents adapter,
        /// several typed fields go through other Transform overloads, and a few optional fields are
        /// copied only when present.
        /// </summary>
        public static Fenlalio.Receiver.Services.Contracts.Core.ReceiverReceiptDataContract Transform(ReceiverReceipt ent)
        {
          Contracts.Core.ReceiverReceiptDataContract dc = null;
          
          if (ent != null)
          {
              dc = new Contracts.Core.ReceiverReceiptDataContract();
              dc.InternalUID = ent.InternalUID;
              
              // Audit fields are set first; the receipt-specific fields follow.
              SOAAdapter.SetAuditFieldsInDataContract(ent, dc); 
			
					dc.Reference = ((Fenlalio.Receiver.Entities.Core.ReceiverReceiptGenerated)ent).Reference;
					
					dc.CreatedDate = ((Fenlalio.Receiver.Entities.Core.ReceiverReceiptGenerated)ent).CreatedDate;
					
					dc.CompanyThatExecute = ((Fenlalio.Receiver.Entities.Core.ReceiverReceiptGenerated)ent).CompanyThatExecute;
					
					dc.UserThatExecute = ((Fenlalio.Receiver.Entities.Core.ReceiverReceiptGenerated)ent).UserThatExecute;
				
					// Documents are converted by DocumentsServiceAdapter only when non-null. A
					// null value leaves the contract's default.
					if(((Fenlalio.Receiver.Entities.Core.ReceiverReceiptGenerated)ent).Documents != null)
					dc.Documents = Documents.DocumentsServiceAdapter.Transform(((Fenlalio.Receiver.Entities.Core.ReceiverReceiptGenerated)ent).Documents);
					
					dc.NumberOfAttachements = ((Fenlalio.Receiver.Entities.Core.ReceiverReceiptGenerated)ent).NumberOfAttachements;
					
					dc.ProcedureReference = ((Fenlalio.Receiver.Entities.Core.ReceiverReceiptGenerated)ent).ProcedureReference;
					
					dc.BuyerCompany = ((Fenlalio.Receiver.Entities.Core.ReceiverReceiptGenerated)ent).BuyerCompany;
				
					// BuyerCountry is skipped when null, while the other text fields above are
					// copied even when null.
					if(((Fenlalio.Receiver.Entities.Core.ReceiverReceiptGenerated)ent).BuyerCountry!= null)
					dc.BuyerCountry = ((Fenlalio.Receiver.Entities.Core.ReceiverReceiptGenerated)ent).BuyerCountry;
					
					dc.ProviderName = ((Fenlalio.Receiver.Entities.Core.ReceiverReceiptGenerated)ent).ProviderName;
					
					dc.GeneratedTimeField = ((Fenlalio.Receiver.Entities.Core.ReceiverReceiptGenerated)ent).GeneratedTimeField;
					
					dc.TimeStampResponseField = ((Fenlalio.Receiver.Entities.Core.ReceiverReceiptGenerated)ent).TimeStampResponseField;
					
					dc.HashData = ((Fenlalio.Receiver.Entities.Core.ReceiverReceiptGenerated)ent).HashData;
				
					// ReceiptEvent and Scope are always passed to overloads chosen by their static
					// types, with no presence check.
					dc.ReceiptEvent = Transform(((Fenlalio.Receiver.Entities.Core.ReceiverReceiptGenerated)ent).ReceiptEvent);
				
					dc.Scope = Transform(((Fenlalio.Receiver.Entities.Core.ReceiverReceiptGenerated)ent).Scope);
				
					// DocumentType is nullable and converted only when HasValue is true, so an
					// empty value leaves dc.DocumentType at its default instead of passing null to
					// the converter.
					if(((Fenlalio.Receiver.Entities.Core.ReceiverReceiptGenerated)ent).DocumentType.HasValue)
					dc.DocumentType = Transform(((Fenlalio.Receiver.Entities.Core.ReceiverReceiptGenerated)ent).DocumentType);
					// IsSigned follows the same HasValue rule as DocumentType: an empty value
					// skips both the conversion and the assignment.
					if(((Fenlalio.Receiver.Entities.Core.ReceiverReceiptGenerated)ent).IsSigned.HasValue)
					dc.IsSigned = Transform(((Fenlalio.Receiver.Entities.Core.ReceiverReceiptGenerated)ent).IsSigned);
				
					dc.Hidden = ((Fenlalio.Receiver.Entities.Core.ReceiverReceiptGenerated)ent).Hidden;
					
					dc.DocumentReference = ((Fenlalio.Receiver.Entities.Core.ReceiverReceiptGenerated)ent).DocumentReference;
				
					// DocumentDescription is copied only when non-null.
					if(((Fenlalio.Receiver.Entities.Core.ReceiverReceiptGenerated)ent).DocumentDescription!= null)
					dc.DocumentDescription = ((Fenlalio.Receiver.Entities.Core.ReceiverReceiptGenerated)ent).DocumentDescription;
				
				// Id is taken straight from the entity and is the last field written.
				dc.Id = ent.Id;
				
          }
          
          return dc;
        }

        /// <summary>
        /// Converts a receipt entity list through the single-item receipt entity-to-contract
        /// overload above.
        /// </summary>
        public static CustomListDataContract<ReceiverReceiptDataContract> Transform(CustomList<ReceiverReceipt> ents)
		{
			return TransformEntityListToDataContractList<ReceiverReceiptDataContract, ReceiverReceipt>(ents, Transform);
		}
		#endregion
        #endregion
        #endregion
    }
}
