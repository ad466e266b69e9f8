/*
 * Converts AppProfiles entities to and from the create and update data contracts used at the
 * service boundary, one pair of methods per entity kind. Entity-to-contract methods copy audit
 * fields through SOAAdapter and then the entity's own properties. Contract-to-entity methods build
 * a fresh entity and call MarkOld when the incoming Id is positive. List overloads hand each
 * collection and the matching single-item method to the shared base helpers. A null input yields
 * null at every single-item level, and optional reference fields are copied only when non-null.
 */
namespace Fenlalio.CommonLibrary.Services.Implementation.AppProfiles {
	public partial class AppProfilesServiceAdapter : global::Fenlalio.CommonLibrary.SOA.ServiceAdapterBase {

		#region TransformToUpdateAttributeGroup

		/// <summary>
		/// Passes the entity list and the single-entity TransformToUpdateAttributeGroup overload
		/// for PageConfigurationElementParameter to TransformEntityListToDataContractList, which
		/// builds the contract list.
		/// </summary>
		public static global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<global::Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.PageConfigurationElementParameterUpdateDataContract> TransformToUpdateAttributeGroup(global::Fenlalio.CommonLibrary.Collections.CustomList<global::Fenlalio.CommonLibrary.Entities.AppProfiles.PageConfigurationElementParameter> ents) {
			return TransformEntityListToDataContractList(ents, TransformToUpdateAttributeGroup);
		}

		#endregion

		#region TransformFromUpdateAttributeGroup

		/// <summary>
		/// Returns null for a null contract; otherwise it builds a new entity whose persistence
		/// state depends on the incoming Id.
		/// </summary>
		public static global::Fenlalio.CommonLibrary.Entities.AppProfiles.PageConfigurationElementParameter Transform(global::Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.PageConfigurationElementParameterUpdateDataContract dc) {
			global::Fenlalio.CommonLibrary.Entities.AppProfiles.PageConfigurationElementParameter ent = null;
			if (dc != null) {
				ent = new global::Fenlalio.CommonLibrary.Entities.AppProfiles.PageConfigurationElementParameter();
				ent.InternalUID = dc.InternalUID;
				// A positive Id marks the entity as already stored. For example, Id 42 calls
				// MarkOld, while Id 0 or a negative Id leaves the entity in its newly constructed
				// state. The check reads dc.Id, so it does not depend on the later ent.Id
				// assignment.
				if (dc.Id > 0) {
					ent.MarkOld();
				}
				ent.DynamicItemParameterId = dc.DynamicItemParameterId;
				// Type is converted by whichever Transform overload matches the type of dc.Type,
				// not copied directly.
				ent.Type = Transform(dc.Type);
				ent.Value = dc.Value;
				ent.Id = dc.Id;
				// ActivationState conversion is delegated to CommonServiceAdapter.
				ent.ActivationState = Common.CommonServiceAdapter.Transform(dc.ActivationState);
				// A null PageConfigurationElementParametersId is skipped, so the freshly
				// constructed entity keeps its own default for that property.
				if (dc.PageConfigurationElementParametersId != null) {
					ent.PageConfigurationElementParametersId = dc.PageConfigurationElementParametersId; 
				}
				// VersionNumber is carried through unchanged, along with Id, so the rebuilt entity
				// reflects the version the caller sent.
				ent.VersionNumber = dc.VersionNumber;
			}
			return ent;
		}

		public static global::Fenlalio.CommonLibrary.Entities.EntityList<global::Fenlalio.CommonLibrary.Entities.AppProfiles.PageConfigurationElementParameter> Transform(global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<global::Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.PageConfigurationElementParameterUpdateDataContract> dcs) {
			// The method group Transform resolves to the single-contract overload for
			// PageConfigurationElementParameterUpdateDataContract, so each element goes through
			// the MarkOld rule above.
			return TransformDataContractListToEntityList(dcs, Transform);
		}

		#endregion

		#region TransformToUpdateAttributeGroup

		/// <summary>
		/// Builds the update contract for a company application profile. A null entity gives a null
		/// contract.
		/// </summary>
		public static global::Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.CompanyPlatformApplicationProfileUpdateDataContract TransformToUpdateAttributeGroup(global::Fenlalio.CommonLibrary.Entities.AppProfiles.CompanyPlatformApplicationProfile ent) {
			global::Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.CompanyPlatformApplicationProfileUpdateDataContract dc = null;
			if (ent != null) {
				dc = new global::Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.CompanyPlatformApplicationProfileUpdateDataContract();
				dc.InternalUID = ent.InternalUID;
				// Audit fields are filled by SOAAdapter before the profile's own properties are
				// copied.
				global::Fenlalio.CommonLibrary.SOA.SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
				dc.CompanyCode = ent.CompanyCode;
				dc.ApplicationProfileName = ent.ApplicationProfileName;
				// A null description is not assigned, which leaves the new contract's default in
				// place.
				if (ent.ApplicationProfileDescription != null) {
					dc.ApplicationProfileDescription = ent.ApplicationProfileDescription; 
				}
				// Id and VersionNumber are both copied. On the way back, the reverse Transform
				// uses this Id to decide on MarkOld, so an existing profile stays marked as
				// existing across a round trip.
				dc.Id = ent.Id;
				dc.VersionNumber = ent.VersionNumber;
			}
			return dc;
		}

		public static global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<global::Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.CompanyPlatformApplicationProfileUpdateDataContract> TransformToUpdateAttributeGroup(global::Fenlalio.CommonLibrary.Collections.CustomList<global::Fenlalio.CommonLibrary.Entities.AppProfiles.CompanyPlatformApplicationProfile> ents) {
			return TransformEntityListToDataContractList(ents, TransformToUpdateAttributeGroup);
		}

		#endregion

		#region TransformFromUpdateAttributeGroup

		/// <summary>
		/// Mirrors the entity-to-contract method above. With Id 5, the rebuilt profile is marked
		/// old; with Id 0, it remains new.
		/// </summary>
		public static global::Fenlalio.CommonLibrary.Entities.AppProfiles.CompanyPlatformApplicationProfile Transform(global::Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.CompanyPlatformApplicationProfileUpdateDataContract dc) {
			global::Fenlalio.CommonLibrary.Entities.AppProfiles.CompanyPlatformApplicationProfile ent = null;
			if (dc != null) {
				ent = new global::Fenlalio.CommonLibrary.Entities.AppProfiles.CompanyPlatformApplicationProfile();
				ent.InternalUID = dc.InternalUID;
				if (dc.Id > 0) {
					ent.MarkOld();
				}
				ent.CompanyCode = dc.CompanyCode;
				ent.ApplicationProfileName = dc.ApplicationProfileName;
				if (dc.ApplicationProfileDescription != null) {
					ent.ApplicationProfileDescription = dc.ApplicationProfileDescription; 
				}
				ent.Id = dc.Id;
				ent.VersionNumber = dc.VersionNumber;
			}
			return ent;
		}

		/// <summary>
		/// Converts each contract in the list through the single-contract overload above, by way of
		/// TransformDataContractListToEntityList.
		/// </summary>
		public static global::Fenlalio.CommonLibrary.Entities.EntityList<global::Fenlalio.CommonLibrary.Entities.AppProfiles.CompanyPlatformApplicationProfile> Transform(global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<global::Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.CompanyPlatformApplicationProfileUpdateDataContract> dcs) {
			return TransformDataContractListToEntityList(dcs, Transform);
		}

		#endregion

		#region TransformToCreateAttributeGroup

		/// <summary>
		/// Builds the create contract for a menu element, including its child elements. No
		/// VersionNumber is copied here, unlike the update contracts.
		/// </summary>
		public static global::Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.MenuConfigurationElementCreateDataContract TransformToCreateAttributeGroup(global::Fenlalio.CommonLibrary.Entities.AppProfiles.MenuConfigurationElement ent) {
			global::Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.MenuConfigurationElementCreateDataContract dc = null;
			if (ent != null) {
				dc = new global::Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.MenuConfigurationElementCreateDataContract();
				dc.InternalUID = ent.InternalUID;
				global::Fenlalio.CommonLibrary.SOA.SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
				dc.MenuItemId = ent.MenuItemId;
				// ChildElements goes through the Transform overload that matches its type; a null
				// collection leaves the contract's ChildElements unset.
				if (ent.ChildElements != null) {
					dc.ChildElements = Transform(ent.ChildElements);
				}
				dc.Order = ent.Order;
				dc.IsVisible = ent.IsVisible;
				dc.Id = ent.Id;
				// ParentElementId is copied only when non-null, so a top-level element keeps the
				// contract's default.
				if (ent.ParentElementId != null) {
					dc.ParentElementId = ent.ParentElementId; 
				}
			}
			return dc;
		}

		public static global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<global::Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.MenuConfigurationElementCreateDataContract> TransformToCreateAttributeGroup(global::Fenlalio.CommonLibrary.Collections.CustomList<global::Fenlalio.CommonLibrary.Entities.AppProfiles.MenuConfigurationElement> ents) {
			return TransformEntityListToDataContractList(ents, TransformToCreateAttributeGroup);
		}

		#endregion

		#region TransformFromCreateAttributeGroup

		/// <summary>
		/// Converts a menu element create contract to an entity. The positive-Id rule still
		/// applies, so a create contract that carries Id 12 yields an entity marked old.
		/// </summary>
		public static global::Fenlalio.CommonLibrary.Entities.AppProfiles.MenuConfigurationElement Transform(global::Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.MenuConfigurationElementCreateDataContract dc) {
			global::Fenlalio.CommonLibrary.Entities.AppProfiles.MenuConfigurationElement ent = null;
			if (dc != null) {
				ent = new global::Fenlalio.CommonLibrary.Entities.AppProfiles.MenuConfigurationElement();
				ent.InternalUID = dc.InternalUID;
				if (dc.Id > 0) {
					ent.MarkOld();
				}
				ent.MenuItemId = dc.MenuItemId;
				// Child contracts are converted by the Transform overload chosen by the type of
				// dc.ChildElements. A null collection leaves the entity's default child list
				// untouched.
				if (dc.ChildElements != null) {
					ent.ChildElements = Transform(dc.ChildElements);
				}
				ent.Order = dc.Order;
				ent.IsVisible = dc.IsVisible;
				ent.Id = dc.Id;
				if (dc.ParentElementId != null) {
					ent.ParentElementId = dc.ParentElementId;
				}
			}
			return ent;
		}

		public static global::Fenlalio.CommonLibrary.Entities.EntityList<global::Fenlalio.CommonLibrary.Entities.AppProfiles.MenuConfigurationElement> Transform(global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<global::Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.MenuConfigurationElementCreateDataContract> dcs) {
			return TransformDataContractListToEntityList(dcs, Transform);
		}

		#endregion

		#region TransformToCreateAttributeGroup

		/// <summary>
		/// Copies a BalancePoint into its create contract field by field. Balance and
		/// PreviousBalance are copied as stored, not recomputed from CreditPoints and DebitPoints,
		/// so the contract carries whatever values the entity already holds.
		/// </summary>
		public static global::Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.BalancePointCreateDataContract TransformToCreateAttributeGroup(global::Fenlalio.CommonLibrary.Entities.AppProfiles.BalancePoint ent) {
			global::Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.BalancePointCreateDataContract dc = null;
			if (ent != null) {
				dc = new global::Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.BalancePointCreateDataContract();
				dc.InternalUID = ent.InternalUID;
				global::Fenlalio.CommonLibrary.SOA.SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
				dc.UnLimited = ent.UnLimited;
				dc.CompanyCode = ent.CompanyCode;
				// UserCode and FallBackCreditQueueName are the only BalancePoint references
				// guarded against null; all other fields are assigned unconditionally.
				if (ent.UserCode != null) {
					dc.UserCode = ent.UserCode; 
				}
				dc.CreditQueueId = ent.CreditQueueId;
				dc.CreditPoints = ent.CreditPoints;
				dc.DebitPoints = ent.DebitPoints;
				dc.OriginalCreditPoints = ent.OriginalCreditPoints;
				dc.OriginalDebitPoints = ent.OriginalDebitPoints;
				dc.Balance = ent.Balance;
				dc.PreviousBalance = ent.PreviousBalance;
				dc.NotChargedPoints = ent.NotChargedPoints;
				dc.FirstMovement = ent.FirstMovement;
				dc.LastMovement = ent.LastMovement;
				dc.IsVisible = ent.IsVisible;
				if (ent.FallBackCreditQueueName != null) {
					dc.FallBackCreditQueueName = ent.FallBackCreditQueueName; 
				}
				dc.CanGoNegative = ent.CanGoNegative;
				dc.Id = ent.Id;
			}
			return dc;
		}

		/// <summary>
		/// Wraps a BalancePoint list through TransformEntityListToDataContractList, using the
		/// single-entity create overload for each element.
		/// </summary>
		public static global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<global::Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.BalancePointCreateDataContract> TransformToCreateAttributeGroup(global::Fenlalio.CommonLibrary.Collections.CustomList<global::Fenlalio.CommonLibrary.Entities.AppProfiles.BalancePoint> ents) {
			return TransformEntityListToDataContractList(ents, TransformToCreateAttributeGroup);
		}

		#endregion

		#region TransformFromCreateAttributeGroup

		/// <summary>
		/// Rebuilds a BalancePoint from its create contract, applying the same positive-Id MarkOld
		/// rule as the other contract-to-entity methods.
		/// </summary>
		public static global::Fenlalio.CommonLibrary.Entities.AppProfiles.BalancePoint Transform(global::Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.BalancePointCreateDataContract dc) {
			global::Fenlalio.CommonLibrary.Entities.AppProfiles.BalancePoint ent = null;
			if (dc != null) {
				ent = new global::Fenlalio.CommonLibrary.Entities.AppProfiles.BalancePoint();
				ent.InternalUID = dc.InternalUID;
				if (dc.Id > 0) {
					ent.MarkOld();
				}
				ent.UnLimited = dc.UnLimited;
				ent.CompanyCode = dc.CompanyCode;
				if (dc.UserCode != null) {
					ent.UserCode = dc.UserCode; 
				}
				ent.CreditQueueId = dc.CreditQueueId;
				ent.CreditPoints = dc.CreditPoints;
				ent.DebitPoints = dc.DebitPoints;
				ent.OriginalCreditPoints = dc.OriginalCreditPoints;
				ent.OriginalDebitPoints = dc.OriginalDebitPoints;
				// Point totals and balances pass through unchanged; no consistency check links
				// Balance, CreditPoints, DebitPoints or CanGoNegative at this layer.
				ent.Balance = dc.Balance;
				ent.PreviousBalance = dc.PreviousBalance;
				ent.NotChargedPoints = dc.NotChargedPoints;
				ent.FirstMovement = dc.FirstMovement;
				ent.LastMovement = dc.LastMovement;
				ent.IsVisible = dc.IsVisible;
				if (dc.FallBackCreditQueueName != null) {
					ent.FallBackCreditQueueName = dc.FallBackCreditQueueName; 
				}
				ent.CanGoNegative = dc.CanGoNegative;
				ent.Id = dc.Id;
			}
			return ent;
		}

		#endregion

	}
}
