/*
 * Converts between receiver entities and their service data contracts through static, overloaded
 * Transform methods on the partial CoreServiceAdapter. Receipts only map from contract to entity,
 * package destinations and procedure rules map both ways, and packages only map from entity to a
 * create contract. Each single-item method returns null for null input, builds a fresh target,
 * copies scalar fields and passes nested values to the overload that matches their type. Each list
 * method hands its single-item method to a base-class helper that converts the whole collection.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Receiver.Entities.Core;
using Fenlalio.Receiver.Services.Contracts.Core;
using Fenlalio.Receiver.Services.Contracts.Core.Generated;
using Fenlalio.Receiver.Services.Implementation.Documents;

namespace Fenlalio.Receiver.Services.Implementation.Core
{
	public partial class CoreServiceAdapter : ServiceAdapterBase 
	{
		
		#region ReceiverReceipt
		
		/// <summary>
		/// Builds a ReceiverReceipt from its contract; a null contract yields null. Documents are
		/// converted by DocumentsServiceAdapter, and the other nested values by the Transform
		/// overloads that match their types.
		/// </summary>
		public static ReceiverReceipt Transform(ReceiverReceiptDataContract dc)
		{
			ReceiverReceipt ent = null;
			
			if(dc != null)
			{
		        ent = new ReceiverReceipt();
				
				ent.InternalUID = dc.InternalUID;
				
				// A contract Id above zero makes the new entity call MarkOld. For example, Id 42
				// calls it, while Id 0 skips it, so the entity keeps the state its constructor
				// gives it.
				if(dc.Id > 0)
				{
					ent.MarkOld();
					
				}
				
				ent.Reference = dc.Reference;
				
				ent.CreatedDate = dc.CreatedDate;
				
				ent.CompanyThatExecute = dc.CompanyThatExecute;
				
				ent.UserThatExecute = dc.UserThatExecute;
				
				// Documents, BuyerCountry and DocumentDescription are assigned only when non-null,
				// so a null in the contract leaves the entity's constructor value in place instead
				// of overwriting it.
				if (dc.Documents != null)
				{
					ent.Documents = DocumentsServiceAdapter.Transform(dc.Documents);
				}	
				
				ent.NumberOfAttachements = dc.NumberOfAttachements;
				
				ent.ProcedureReference = dc.ProcedureReference;
				
				ent.BuyerCompany = dc.BuyerCompany;
				
				if(dc.BuyerCountry != null)
				{
					ent.BuyerCountry = dc.BuyerCountry;
				}
				
				ent.ProviderName = dc.ProviderName;
				
				ent.GeneratedTimeField = dc.GeneratedTimeField;
				
				ent.TimeStampResponseField = dc.TimeStampResponseField;
				
				ent.HashData = dc.HashData;
				
				// ReceiptEvent and Scope are passed on without a null check, so whatever their
				// overloads return for a null value is what the entity receives.
				ent.ReceiptEvent = Transform(dc.ReceiptEvent);
				
				
				ent.Scope = Transform(dc.Scope);
				

				// DocumentType and IsSigned are nullable. They are converted only when they hold a
				// value; otherwise the entity property is left untouched.
				if(dc.DocumentType.HasValue)
				{
					ent.DocumentType = Transform(dc.DocumentType);
				}
				
				if(dc.IsSigned.HasValue)
				{
					ent.IsSigned = Transform(dc.IsSigned);
				}
				
				ent.Hidden = dc.Hidden;
				
				ent.DocumentReference = dc.DocumentReference;
				
				if(dc.DocumentDescription != null)
				{
					ent.DocumentDescription = dc.DocumentDescription;
				}
				// Id is assigned after the MarkOld decision, which reads the contract's Id rather
				// than the entity's.
				ent.Id = dc.Id;

				ent.VersionNumber = dc.VersionNumber;
			}
			
			return ent;
		}
		
		/// <summary>
		/// The method group Transform resolves to the single-receipt overload, because the generic
		/// arguments fix the element types as ReceiverReceiptDataContract in and ReceiverReceipt
		/// out.
		/// </summary>
		public static EntityList<ReceiverReceipt> Transform(CustomListDataContract<ReceiverReceiptDataContract> dcs)
		{
			return TransformDataContractListToEntityList<ReceiverReceipt, ReceiverReceiptDataContract>(dcs, Transform);
		}

		#endregion
		
		#region FenlalioReceiverPackageDestination
		
		/// <summary>
		/// Maps a destination entity to its contract; a null entity yields null. All four party and
		/// procedure fields are copied unconditionally.
		/// </summary>
		public static FenlalioReceiverPackageDestinationDataContract Transform(FenlalioReceiverPackageDestination ent)
		{
			FenlalioReceiverPackageDestinationDataContract dc = null;
			
			if(ent != null)
			{
		        dc = new FenlalioReceiverPackageDestinationDataContract();
				
				dc.InternalUID = ent.InternalUID;
				
				// SOAAdapter copies the entity's audit fields into the contract in a single call,
				// so they need no separate assignments here.
				SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
				
				
				dc.PartyName = ent.PartyName;
				
				
				dc.PartyUniqueIdentifier = ent.PartyUniqueIdentifier;
				
				
				dc.ProcedureProfileId = ent.ProcedureProfileId;
				
				
				dc.ProcedureDocumentId = ent.ProcedureDocumentId;
				
				
				dc.Id = ent.Id;

			}
			
			return dc;
		}
		
		/// <summary>
		/// Converts a whole destination list by applying the entity-to-contract overload to each
		/// element through the base-class helper.
		/// </summary>
		public static CustomListDataContract<FenlalioReceiverPackageDestinationDataContract> Transform(CustomList<FenlalioReceiverPackageDestination> ents)
		{
			return TransformEntityListToDataContractList<FenlalioReceiverPackageDestinationDataContract, FenlalioReceiverPackageDestination>(ents, Transform);
		}

		/// <summary>
		/// Does the reverse of the entity-to-contract mapping and also copies VersionNumber, which
		/// the contract carries back into the entity.
		/// </summary>
		public static FenlalioReceiverPackageDestination Transform(FenlalioReceiverPackageDestinationDataContract dc)
		{
			FenlalioReceiverPackageDestination ent = null;
			
			if(dc != null)
			{
		        ent = new FenlalioReceiverPackageDestination();
				
				ent.InternalUID = dc.InternalUID;
				
				// This uses the same Id-above-zero rule as receipts, so a destination that arrives
				// with a positive Id calls MarkOld.
				if(dc.Id > 0)
				{
					ent.MarkOld();
					
				}
				
				ent.PartyName = dc.PartyName;
				
				ent.PartyUniqueIdentifier = dc.PartyUniqueIdentifier;
				
				ent.ProcedureProfileId = dc.ProcedureProfileId;
				
				ent.ProcedureDocumentId = dc.ProcedureDocumentId;
				
				ent.Id = dc.Id;

				ent.VersionNumber = dc.VersionNumber;
			}
			
			return ent;
		}
		
		public static EntityList<FenlalioReceiverPackageDestination> Transform(CustomListDataContract<FenlalioReceiverPackageDestinationDataContract> dcs)
		{
			return TransformDataContractListToEntityList<FenlalioReceiverPackageDestination, FenlalioReceiverPackageDestinationDataContract>(dcs, Transform);
		}

		#endregion
		
		#region ProcedureRules
		
		/// <summary>
		/// Maps procedure rules to their contract, converting the supplier invitation list and the
		/// roles through the list overloads for their element types.
		/// </summary>
		public static ProcedureRulesDataContract Transform(ProcedureRules ent)
		{
			ProcedureRulesDataContract dc = null;
			
			if(ent != null)
			{
		        dc = new ProcedureRulesDataContract();
				
				dc.InternalUID = ent.InternalUID;
				
				SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
				
				
				dc.ProcedureRequestUniqueIdentifier = ent.ProcedureRequestUniqueIdentifier;
				
				
				dc.ContractNoticeUniqueIdentifier = ent.ContractNoticeUniqueIdentifier;
				
				
				dc.Country = ent.Country;
				
				
				dc.BuyerCompanyCode = ent.BuyerCompanyCode;
				
				
				dc.BuyerName = ent.BuyerName;
				
				
				// Both nested lists are converted only when non-null, so a missing list stays
				// unset on the contract instead of becoming an empty converted list.
				if(ent.SupplierInvitationList != null)
				{
					dc.SupplierInvitationList = Transform(ent.SupplierInvitationList);
				}
				
				
				if(ent.Roles != null)
				{
					dc.Roles = Transform(ent.Roles);
				}
				
				
				// ProcedureType is converted on every call, with no null or HasValue guard.
				dc.ProcedureType = Transform(ent.ProcedureType);
				
				
				if(ent.RequestReference != null)
				{
					dc.RequestReference = ent.RequestReference;
				}
				
				
				// ReplyType and SubmissionType are converted by adapters in common-library
				// namespaces. The global:: qualification stops those names from resolving against
				// this namespace.
				if(ent.ReplyType.HasValue)
				{
					dc.ReplyType = global::Fenlalio.CommonLibrary.Services.Implementation.Vortalreceiver.VortalreceiverServiceAdapter.Transform(ent.ReplyType);
				}
				
				
				if(ent.SubmissionType.HasValue)
				{
					dc.SubmissionType = global::Fenlalio.CommonLibrary.Services.Implementation.Common.CommonServiceAdapter.Transform(ent.SubmissionType);
				}
				
				
				if(ent.ContractingAuthority != null)
				{
					dc.ContractingAuthority = ent.ContractingAuthority;
				}
				
				
				dc.Id = ent.Id;

			}
			
			return dc;
		}
		
		public static CustomListDataContract<ProcedureRulesDataContract> Transform(CustomList<ProcedureRules> ents)
		{
			return TransformEntityListToDataContractList<ProcedureRulesDataContract, ProcedureRules>(ents, Transform);
		}

		/// <summary>
		/// Rebuilds procedure rules from the contract using the same guards as the forward mapping,
		/// plus the MarkOld rule on Id and the VersionNumber copy.
		/// </summary>
		public static ProcedureRules Transform(ProcedureRulesDataContract dc)
		{
			ProcedureRules ent = null;
			
			if(dc != null)
			{
		        ent = new ProcedureRules();
				
				ent.InternalUID = dc.InternalUID;
				
				if(dc.Id > 0)
				{
					ent.MarkOld();
					
				}
				
				ent.ProcedureRequestUniqueIdentifier = dc.ProcedureRequestUniqueIdentifier;
				
				ent.ContractNoticeUniqueIdentifier = dc.ContractNoticeUniqueIdentifier;
				
				ent.Country = dc.Country;
				
				ent.BuyerCompanyCode = dc.BuyerCompanyCode;
				
				ent.BuyerName = dc.BuyerName;
				
				if(dc.SupplierInvitationList != null)
				{
					ent.SupplierInvitationList = Transform(dc.SupplierInvitationList);
				}
				
				if(dc.Roles != null)
				{
					ent.Roles = Transform(dc.Roles);
				}
				
				// ProcedureType, like its forward counterpart, is converted without a guard.
				ent.ProcedureType = Transform(dc.ProcedureType);
				
				if(dc.RequestReference != null)
				{
					ent.RequestReference = dc.RequestReference;
				}
				
				if(dc.ReplyType.HasValue)
				{
					ent.ReplyType = global::Fenlalio.CommonLibrary.Services.Implementation.Vortalreceiver.VortalreceiverServiceAdapter.Transform(dc.ReplyType);
				}
				
				if(dc.SubmissionType.HasValue)
				{
					ent.SubmissionType = global::Fenlalio.CommonLibrary.Services.Implementation.Common.CommonServiceAdapter.Transform(dc.SubmissionType);
				}
				
				if(dc.ContractingAuthority != null)
				{
					ent.ContractingAuthority = dc.ContractingAuthority;
				}
				ent.Id = dc.Id;

				ent.VersionNumber = dc.VersionNumber;
			}
			
			return ent;
		}
		
		public static EntityList<ProcedureRules> Transform(CustomListDataContract<ProcedureRulesDataContract> dcs)
		{
			return TransformDataContractListToEntityList<ProcedureRules, ProcedureRulesDataContract>(dcs, Transform);
		}

		#endregion
		
		#region FenlalioReceiverPackage
		
		/// <summary>
		/// Produces the create-attribute contract for a package. A null package yields null;
		/// otherwise the name, description, reference, purpose and receipt request are copied
		/// directly.
		/// </summary>
		public static FenlalioReceiverPackageCreateDataContract TransformToCreateAttributeGroup(FenlalioReceiverPackage ent)
		{
			FenlalioReceiverPackageCreateDataContract dc = null;
			
			if(ent != null)
			{
		        dc = new FenlalioReceiverPackageCreateDataContract();
				
				dc.InternalUID = ent.InternalUID;
				
				SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
				
				
				dc.PackageName = ent.PackageName;
				
				
				dc.PackageDescription = ent.PackageDescription;
				
				
				dc.PackageReference = ent.PackageReference;
				
				
				dc.PackagePurpose = ent.PackagePurpose;
				
				
				dc.RequestReceipt = ent.RequestReceipt;
				
				
				// From and DeliverTo go through the Transform overloads chosen by their property
				// types. Receipt and CreatedReplyAnalysisCode are set only when non-null.
				dc.From = Transform(ent.From);
				
				
				dc.DeliverTo = Transform(ent.DeliverTo);
				
				
				if(ent.Receipt != null)
				{
					dc.Receipt = Transform(ent.Receipt);
				}
				
				
				if(ent.CreatedReplyAnalysisCode != null)
				{
					dc.CreatedReplyAnalysisCode = ent.CreatedReplyAnalysisCode;
				}
				
				
				dc.Id = ent.Id;

			}
			
			return dc;
		}
		
		/// <summary>
		/// Passes TransformToCreateAttributeGroup as the per-element converter, so each package in
		/// the list is turned into a create contract.
		/// </summary>
		public static CustomListDataContract<FenlalioReceiverPackageCreateDataContract> TransformToCreateAttributeGroup(CustomList<FenlalioReceiverPackage> ents)
		{
			return TransformEntityListToDataContractList<FenlalioReceiverPackageCreateDataContract, FenlalioReceiverPackage>(ents, TransformToCreateAttributeGroup);
		}

		#endregion
		
	}
}
