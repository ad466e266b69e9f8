/*
 * Converts invitation notices and platform external items between their entity form and their
 * data-contract form, in both directions, one item or a whole list at a time. The list overloads
 * pass each element to the single-item Transform that fits its type, through the base class's list
 * helpers. Single-item conversions return null for null input and otherwise copy field by field,
 * mostly skipping null sources so the target keeps the value it had after construction. Entities
 * built from contracts are marked old when the contract carries a positive Id.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Communications;
using Fenlalio.CommonLibrary.Services.Contracts.Communications;
using Fenlalio.CommonLibrary.SOA;
namespace Fenlalio.CommonLibrary.Services.Implementation.Communications
{
	
		public partial class CommunicationsServiceAdapter : ServiceAdapterBase
		{
			
			/// <summary>
			/// Converts each element with the Transform overload the compiler picks from the method
			/// group to fit the element types the base helper expects.
			/// </summary>
			public static CustomListDataContract<InvitationNoticeDataContract> Transform(CustomList<InvitationNotice> ents)
			{
				return ServiceAdapterBase.TransformEntityListToDataContractList<InvitationNoticeDataContract, InvitationNotice>(ents, Transform);
			}
			
			/// <summary>
			/// Returns null for a null contract; otherwise builds a new entity and copies the
			/// contract's values onto it.
			/// </summary>
			public static InvitationNotice Transform(InvitationNoticeDataContract dc)
			{
				InvitationNotice ent = null;
				if (dc != null)
				{
					ent = new InvitationNotice();
					ent.InternalUID = dc.InternalUID;
											// MarkOld runs only for a positive Id, before any
											// field is copied: Id 42 calls MarkOld, while Id 0
											// leaves the entity as constructed.
											if (dc.Id > 0)
						ent.MarkOld();
            				// Skipping null sources keeps whatever the new entity already holds
            				// instead of overwriting it with null.
            				if (dc.UniqueIdentifier != null) 
					ent.UniqueIdentifier = dc.UniqueIdentifier;
							if (dc.ContractIdentifier != null) 
					ent.ContractIdentifier = dc.ContractIdentifier;
							if (dc.PPI != null) 
					ent.PPI = dc.PPI;
							if (dc.ProcedureProfileName != null) 
					ent.ProcedureProfileName = dc.ProcedureProfileName;
										// Copied with no null check, unlike the string fields
										// around it.
										ent.ProcedureProfileVersion = dc.ProcedureProfileVersion;
										if (dc.NotificationMessage != null) 
					ent.NotificationMessage = dc.NotificationMessage;
							if (dc.ExtraInfo != null) 
					ent.ExtraInfo = dc.ExtraInfo;
										// Id and VersionNumber are copied last with no checks; the
										// MarkOld decision above reads dc.Id directly, so it does
										// not depend on this assignment.
										ent.Id = dc.Id;
					
					ent.VersionNumber = dc.VersionNumber;
			
				}
					
				return ent;
			}
			
			public static EntityList<InvitationNotice> Transform(CustomListDataContract<InvitationNoticeDataContract> dcs)
			{
				return ServiceAdapterBase.TransformDataContractListToEntityList<InvitationNotice, InvitationNoticeDataContract>(dcs, Transform);				
			}

			/// <summary>
			/// Returns null for a null entity; audit fields are copied through SOAAdapter, and no
			/// VersionNumber is written to the contract, while the reverse conversion copies it.
			/// </summary>
			public static PlatformExternalItemDataContract Transform(PlatformExternalItem ent)
			{
				PlatformExternalItemDataContract dc = null;
				if (ent != null)
				{
					dc = new PlatformExternalItemDataContract();
					dc.InternalUID = ent.InternalUID;
					SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
										dc.InternalIdentifier = ent.InternalIdentifier;
					
					if (ent.ExternalIdentifier != null) 
					dc.ExternalIdentifier = ent.ExternalIdentifier;
							dc.IntegrationName = ent.IntegrationName;
										dc.OperationUniqueName = ent.OperationUniqueName;
										// State is converted by another Transform overload rather
										// than assigned directly.
										dc.State = Transform(ent.State);
										dc.From = ent.From;
										// A null date is skipped, so the contract keeps its
										// default date instead of an explicit null.
										if(ent.SentDate != null)
                        dc.SentDate = ent.SentDate;
        				dc.InternalData = ent.InternalData;
					if (ent.ExternalIntegrationSetting != null) 
					dc.ExternalIntegrationSetting = ent.ExternalIntegrationSetting;
							if (ent.ContextData != null) 
					dc.ContextData = ent.ContextData;
							if (ent.Message != null) 
					dc.Message = ent.Message;
			        dc.To = ent.To;
					if(ent.ResponseDate != null)
                        dc.ResponseDate = ent.ResponseDate;
        			if (ent.Response != null) 
					dc.Response = ent.Response;
							if (ent.CompanyCode != null) 
					dc.CompanyCode = ent.CompanyCode;
							if (ent.UserCode != null) 
					dc.UserCode = ent.UserCode;
										// RetryCounter and From, To, IntegrationName and
										// OperationUniqueName are copied even when empty.
										dc.RetryCounter = ent.RetryCounter;
										if (ent.ErrorMessage != null) 
					dc.ErrorMessage = ent.ErrorMessage;
							if(ent.RetryDate != null)
                        dc.RetryDate = ent.RetryDate;
        			if (ent.ExecutedBy != null) 
					dc.ExecutedBy = ent.ExecutedBy;
							if (ent.CatalogName != null) 
					dc.CatalogName = ent.CatalogName;
							if (ent.CatalogVersion != null) 
					dc.CatalogVersion = ent.CatalogVersion;
							if (ent.PPI != null) 
					dc.PPI = ent.PPI;
							if (ent.DocumentType != null) 
					dc.DocumentType = ent.DocumentType;
							if (ent.IntegrationRequestDate != null) 
					dc.IntegrationRequestDate = ent.IntegrationRequestDate;
							if (ent.VisibleInManager != null) 
					dc.VisibleInManager = ent.VisibleInManager;
						dc.Id = ent.Id;
					
				}
					
				return dc;
			}
			
			public static CustomListDataContract<PlatformExternalItemDataContract> Transform(CustomList<PlatformExternalItem> ents)
			{
				return ServiceAdapterBase.TransformEntityListToDataContractList<PlatformExternalItemDataContract, PlatformExternalItem>(ents, Transform);
			}
			
			/// <summary>
			/// Mirrors the entity-to-contract conversion field by field, adding the MarkOld step
			/// and VersionNumber.
			/// </summary>
			public static PlatformExternalItem Transform(PlatformExternalItemDataContract dc)
			{
				PlatformExternalItem ent = null;
				if (dc != null)
				{
					ent = new PlatformExternalItem();
					ent.InternalUID = dc.InternalUID;
											if (dc.Id > 0)
						ent.MarkOld();
										ent.InternalIdentifier = dc.InternalIdentifier;
					
					if (dc.ExternalIdentifier != null) 
					ent.ExternalIdentifier = dc.ExternalIdentifier;
							ent.IntegrationName = dc.IntegrationName;
										ent.OperationUniqueName = dc.OperationUniqueName;
										// Converts the contract's state back with the matching
										// Transform overload.
										ent.State = Transform(dc.State);
										ent.From = dc.From;
										if(dc.SentDate != null)
                        ent.SentDate = dc.SentDate;
        				ent.InternalData = dc.InternalData;
					if (dc.ExternalIntegrationSetting != null) 
					ent.ExternalIntegrationSetting = dc.ExternalIntegrationSetting;
							if (dc.ContextData != null) 
					ent.ContextData = dc.ContextData;
							if (dc.Message != null) 
					ent.Message = dc.Message;
							ent.To = dc.To;
					if(dc.ResponseDate != null)
                        ent.ResponseDate = dc.ResponseDate;
        			if (dc.Response != null) 
					ent.Response = dc.Response;
							if (dc.CompanyCode != null) 
					ent.CompanyCode = dc.CompanyCode;
							if (dc.UserCode != null) 
					ent.UserCode = dc.UserCode;
										ent.RetryCounter = dc.RetryCounter;
										if (dc.ErrorMessage != null) 
					ent.ErrorMessage = dc.ErrorMessage;
							if(dc.RetryDate != null)
                        ent.RetryDate = dc.RetryDate;
        			if (dc.ExecutedBy != null) 
					ent.ExecutedBy = dc.ExecutedBy;
							if (dc.CatalogName != null) 
					ent.CatalogName = dc.CatalogName;
							if (dc.CatalogVersion != null) 
					ent.CatalogVersion = dc.CatalogVersion;
							if (dc.PPI != null) 
					ent.PPI = dc.PPI;
							if (dc.DocumentType != null) 
					ent.DocumentType = dc.DocumentType;
							if (dc.IntegrationRequestDate != null) 
					ent.IntegrationRequestDate = dc.IntegrationRequestDate;
							if (dc.VisibleInManager != null) 
					ent.VisibleInManager = dc.VisibleInManager;
						ent.Id = dc.Id;
					
					// Copying VersionNumber carries the contract's value onto the rebuilt entity.
					ent.VersionNumber = dc.VersionNumber;
			
				}
					
				return ent;
			}
			
			/// <summary>
			/// Builds an EntityList, converting each contract with the single-item overload above.
			/// </summary>
			public static EntityList<PlatformExternalItem> Transform(CustomListDataContract<PlatformExternalItemDataContract> dcs)
			{
				return ServiceAdapterBase.TransformDataContractListToEntityList<PlatformExternalItem, PlatformExternalItemDataContract>(dcs, Transform);				
			}

		}
}
