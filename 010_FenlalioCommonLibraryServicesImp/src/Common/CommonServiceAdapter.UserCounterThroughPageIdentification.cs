/*
 * Converts between service data contracts and domain entities for several record kinds, in both
 * directions. Each single-item Transform returns null for null input, and otherwise builds a new
 * object and copies fields one by one. Each list Transform hands the whole list to a base helper
 * and passes the matching single-item overload as a method group. C# picks that overload from the
 * parameter type. Converting an entity also copies its audit fields. Converting a contract decides
 * from Id whether to call MarkOld and copies VersionNumber.
 */
using static Fenlalio.CommonLibrary.SOA.SOAAdapter;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using System.ServiceModel;

namespace Fenlalio.CommonLibrary.Services.Implementation.Common
{
  public partial class CommonServiceAdapter : ServiceAdapterBase
  {
		#region ErrorsImport

    /// <summary>
    /// The helper gets Transform as a method group, and the compiler binds it to the overload that
    /// takes an ErrorsImportDataContract.
    /// </summary>
    public static EntityList<ErrorsImport> Transform(CustomListDataContract<ErrorsImportDataContract> dcs)
    {
      return TransformDataContractListToEntityList<ErrorsImport,ErrorsImportDataContract>(dcs, Transform);
    }

		#endregion

		#region UserCounter

		/// <summary>
		/// Entity to contract for a user counter: returns null for a null entity, otherwise a new
		/// contract holding the entity's values.
		/// </summary>
		public static UserCounterDataContract Transform(UserCounter ent)
		{
			UserCounterDataContract dc = null;

			if (ent != null)
			{
				dc = new UserCounterDataContract();
				dc.InternalUID = ent.InternalUID;
				// Audit fields are copied by the shared helper, so this mapping lists only the
				// counter's own fields.
				SetAuditFieldsInDataContract(ent, dc);
				dc.UserCode = ent.UserCode;
				dc.CompanyCode = ent.CompanyCode;
				// CounterType is a nested object and goes through its own Transform overload,
				// which is picked by its type.
				dc.CounterType = Transform(ent.CounterType);
				dc.CounterValue = ent.CounterValue;
				// The property is set only when the source is non-null, so the contract otherwise
				// keeps the value its constructor gave it.
				if (ent.LastUpdateDate != null)
				  dc.LastUpdateDate = ent.LastUpdateDate;
				dc.Id = ent.Id;
			}

			return dc;
		}

		public static CustomListDataContract<UserCounterDataContract> Transform(CustomList<UserCounter> ents)
		{
			// Each item is converted by the single-entity overload above.
			return TransformEntityListToDataContractList<UserCounterDataContract, UserCounter>(ents, Transform);
		}

		/// <summary>
		/// Contract to entity: returns null for a null contract, otherwise a new UserCounter.
		/// </summary>
		public static UserCounter Transform(UserCounterDataContract dc)
		{
			UserCounter ent = null;

			if (dc != null)
			{
				ent = new UserCounter();
				ent.InternalUID = dc.InternalUID;
					// MarkOld is called only when Id is positive. For example, Id 42 calls it,
					// while Id 0 or a negative Id leaves the fresh entity unmarked. The test reads
					// dc.Id, so it does not depend on the entity's Id being assigned later.
					if(dc.Id > 0) ent.MarkOld();
				ent.UserCode = dc.UserCode;
				ent.CompanyCode = dc.CompanyCode;
				// Converts the nested counter type back through its own overload, mirroring the
				// step in the opposite direction.
				ent.CounterType = Transform(dc.CounterType);
				ent.CounterValue = dc.CounterValue;
				if (dc.LastUpdateDate != null)
				  ent.LastUpdateDate = dc.LastUpdateDate;
				ent.Id = dc.Id;
				// The contract's VersionNumber is carried onto the entity.
				ent.VersionNumber = dc.VersionNumber;
			}

			return ent;
		}

		public static EntityList<UserCounter> Transform(CustomListDataContract<UserCounterDataContract> dcs)
		{
			// Builds an EntityList by applying the contract-to-entity overload above to each item.
			return TransformDataContractListToEntityList<UserCounter,UserCounterDataContract>(dcs, Transform);
		}

    #endregion

		#region FolderArgument

		/// <summary>
		/// Entity to contract for a folder argument; a null entity gives null.
		/// </summary>
		public static FolderArgumentDataContract Transform(FolderArgument ent)
		{
			FolderArgumentDataContract dc = null;

			if (ent != null)
			{
				dc = new FolderArgumentDataContract();
				dc.InternalUID = ent.InternalUID;
				SetAuditFieldsInDataContract(ent, dc);
				dc.Name = ent.Name;
				dc.Value = ent.Value;
				dc.Id = ent.Id;
				// FolderIdId is assigned only when the entity holds a value, so otherwise the
				// contract keeps its default.
				if (ent.FolderIdId != null)
				  dc.FolderIdId = ent.FolderIdId;
			}

			return dc;
		}

		public static CustomListDataContract<FolderArgumentDataContract> Transform(CustomList<FolderArgument> ents)
		{
			return TransformEntityListToDataContractList<FolderArgumentDataContract, FolderArgument>(ents, Transform);
		}

		/// <summary>
		/// Contract to folder argument entity; a positive Id triggers MarkOld.
		/// </summary>
		public static FolderArgument Transform(FolderArgumentDataContract dc)
		{
			FolderArgument ent = null;

			if (dc != null)
			{
				ent = new FolderArgument();
				ent.InternalUID = dc.InternalUID;
					if(dc.Id > 0) ent.MarkOld();
				ent.Name = dc.Name;
				ent.Value = dc.Value;
				ent.Id = dc.Id;
				// As in the opposite direction, a null FolderIdId leaves the entity's own default
				// in place.
				if (dc.FolderIdId != null)
				  ent.FolderIdId = dc.FolderIdId;
				ent.VersionNumber = dc.VersionNumber;
			}

			return ent;
		}

		public static EntityList<FolderArgument> Transform(CustomListDataContract<FolderArgumentDataContract> dcs)
		{
			return TransformDataContractListToEntityList<FolderArgument,FolderArgumentDataContract>(dcs, Transform);
		}

    #endregion

		#region LovMaster

		/// <summary>
		/// Entity to contract for a LovMaster; Name and Label are always copied.
		/// </summary>
		public static LovMasterDataContract Transform(LovMaster ent)
		{
			LovMasterDataContract dc = null;

			if (ent != null)
			{
				dc = new LovMasterDataContract();
				dc.InternalUID = ent.InternalUID;
				SetAuditFieldsInDataContract(ent, dc);
				dc.Name = ent.Name;
				dc.Label = ent.Label;
				// Description and PublicOperationCode are copied only when they are non-null, so a
				// null leaves the contract's default.
				if (ent.Description != null)
				  dc.Description = ent.Description;
				if (ent.PublicOperationCode != null)
				  dc.PublicOperationCode = ent.PublicOperationCode;
				dc.Id = ent.Id;
			}

			return dc;
		}

		public static CustomListDataContract<LovMasterDataContract> Transform(CustomList<LovMaster> ents)
		{
			return TransformEntityListToDataContractList<LovMasterDataContract, LovMaster>(ents, Transform);
		}

		/// <summary>
		/// Contract to LovMaster entity, using the same guarded copy for the optional text fields.
		/// </summary>
		public static LovMaster Transform(LovMasterDataContract dc)
		{
			LovMaster ent = null;

			if (dc != null)
			{
				ent = new LovMaster();
				ent.InternalUID = dc.InternalUID;
					if(dc.Id > 0) ent.MarkOld();
				ent.Name = dc.Name;
				ent.Label = dc.Label;
				if (dc.Description != null)
				  ent.Description = dc.Description;
				if (dc.PublicOperationCode != null)
				  ent.PublicOperationCode = dc.PublicOperationCode;
				ent.Id = dc.Id;
				ent.VersionNumber = dc.VersionNumber;
			}

			return ent;
		}

		public static EntityList<LovMaster> Transform(CustomListDataContract<LovMasterDataContract> dcs)
		{
			return TransformDataContractListToEntityList<LovMaster,LovMasterDataContract>(dcs, Transform);
		}

    #endregion

		#region AuctionBid

		/// <summary>
		/// Entity to contract for an auction bid; the seven bid fields are copied as they are.
		/// </summary>
		public static AuctionBidDataContract Transform(AuctionBid ent)
		{
			AuctionBidDataContract dc = null;

			if (ent != null)
			{
				dc = new AuctionBidDataContract();
				dc.InternalUID = ent.InternalUID;
				SetAuditFieldsInDataContract(ent, dc);
				dc.auctionId = ent.auctionId;
				dc.bidderId = ent.bidderId;
				dc.rank = ent.rank;
				dc.biddingId = ent.biddingId;
				dc.biddingRank = ent.biddingRank;
				dc.biddingBidValue = ent.biddingBidValue;
				dc.biddingTotalValue = ent.biddingTotalValue;
				dc.Id = ent.Id;
			}

			return dc;
		}

		public static CustomListDataContract<AuctionBidDataContract> Transform(CustomList<AuctionBid> ents)
		{
			return TransformEntityListToDataContractList<AuctionBidDataContract, AuctionBid>(ents, Transform);
		}

		/// <summary>
		/// Contract to auction bid entity; a positive Id calls MarkOld before the bid fields are
		/// copied.
		/// </summary>
		public static AuctionBid Transform(AuctionBidDataContract dc)
		{
			AuctionBid ent = null;

			if (dc != null)
			{
				ent = new AuctionBid();
				ent.InternalUID = dc.InternalUID;
					if(dc.Id > 0) ent.MarkOld();
				ent.auctionId = dc.auctionId;
				ent.bidderId = dc.bidderId;
				ent.rank = dc.rank;
				ent.biddingId = dc.biddingId;
				ent.biddingRank = dc.biddingRank;
				ent.biddingBidValue = dc.biddingBidValue;
				ent.biddingTotalValue = dc.biddingTotalValue;
				ent.Id = dc.Id;
				ent.VersionNumber = dc.VersionNumber;
			}

			return ent;
		}

		public static EntityList<AuctionBid> Transform(CustomListDataContract<AuctionBidDataContract> dcs)
		{
			return TransformDataContractListToEntityList<AuctionBid,AuctionBidDataContract>(dcs, Transform);
		}

    #endregion

		#region PageIdentification

		/// <summary>
		/// Entity to contract for a page identification. Unlike the guarded fields above, every
		/// field here is copied without a null check.
		/// </summary>
		public static PageIdentificationDataContract Transform(PageIdentification ent)
		{
			PageIdentificationDataContract dc = null;

			if (ent != null)
			{
				dc = new PageIdentificationDataContract();
				dc.InternalUID = ent.InternalUID;
				SetAuditFieldsInDataContract(ent, dc);
				dc.Name = ent.Name;
				dc.PageId = ent.PageId;
				dc.Description = ent.Description;
				dc.IsSelected = ent.IsSelected;
				dc.Id = ent.Id;
				// The link to the owning meta-object context is copied as a plain value.
				dc.MetaObjectContextPageIdentificationId = ent.MetaObjectContextPageIdentificationId;
			}

			return dc;
		}

		public static CustomListDataContract<PageIdentificationDataContract> Transform(CustomList<PageIdentification> ents)
		{
			return TransformEntityListToDataContractList<PageIdentificationDataContract, PageIdentification>(ents, Transform);
		}

		/// <summary>
		/// Contract to page identification entity; a positive Id calls MarkOld.
		/// </summary>
		public static PageIdentification Transform(PageIdentificationDataContract dc)
		{
			PageIdentification ent = null;

			if (dc != null)
			{
				ent = new PageIdentification();
				ent.InternalUID = dc.InternalUID;
					if(dc.Id > 0) ent.MarkOld();
				ent.Name = dc.Name;
				ent.PageId = dc.PageId;
				ent.Description = dc.Description;
				ent.IsSelected = dc.IsSelected;
				ent.Id = dc.Id;
				ent.MetaObjectContextPageIdentificationId = dc.MetaObjectContextPageIdentificationId;
				// VersionNumber is copied last, after all the page fields.
				ent.VersionNumber = dc.VersionNumber;
			}

			return ent;
		}

		public static EntityList<PageIdentification> Transform(CustomListDataContract<PageIdentificationDataContract> dcs)
		{
			// Converts each page identification contract with the overload above and collects the
			// results into an EntityList.
			return TransformDataContractListToEntityList<PageIdentification,PageIdentificationDataContract>(dcs, Transform);
		}

    #endregion
  }
}
