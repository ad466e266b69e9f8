/*
 * Converts between list data contracts and entity lists for many entity types, with one pair of
 * static Transform overloads per type. The inbound overload hands a CUD list contract to the
 * generic helper TransformCUDDataContractListToEntityList, along with Transform method groups for
 * the create and update item contracts. The outbound overload hands an EntityList to
 * TransformEntityListToCUDDataContractList, with TransformToUpdateAttributeGroup as its per-item
 * converter. No state is kept, so each result depends only on the argument and the helper it
 * reaches. Because every overload is named Transform, the argument's static type alone decides
 * which entity's conversion runs.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.SOA;
namespace Fenlalio.CommonLibrary.Services.Implementation.Common
{
    public partial class CommonServiceAdapter:ServiceAdapterBase
    {
        #region ViewModelValue
	#region Transformation

	/// <summary>
	/// Overloads here differ only by parameter type, so each CUD list contract type and each
	/// EntityList&lt;T&gt; may have only one Transform across the whole partial class; a second
	/// overload with the same parameter type would not compile.
	/// </summary>
	public static EntityList<ViewModelValue> Transform(ViewModelValueCUDListDataContract dc)
	{
		// The four explicit type arguments fix the list contract, create item, update item and
		// entity types. Each Transform method group is then bound against its own delegate
		// parameter of the helper, so the same spelling can select a different overload in each
		// position.
		return TransformCUDDataContractListToEntityList<ViewModelValueCUDListDataContract, ViewModelValueCreateDataContract, ViewModelValueUpdateDataContract, ViewModelValue>(dc, Transform, Transform);
	}

	/// <summary>
	/// This is the outbound direction, and it uses the same four type arguments as the inbound
	/// overload above.
	/// </summary>
	public static ViewModelValueCUDListDataContract Transform(EntityList<ViewModelValue> list)
	{			
		// Only one per-item delegate is passed in this direction: TransformToUpdateAttributeGroup,
		// whose overload is chosen from the helper's delegate type. There is no separate
		// create-item converter argument here.
		return TransformEntityListToCUDDataContractList<ViewModelValueCUDListDataContract, ViewModelValueCreateDataContract, ViewModelValueUpdateDataContract, ViewModelValue>(list, TransformToUpdateAttributeGroup);
	}
	#endregion
	#endregion
	
	#region BubbleChartItem
	#region Transformation

	/// <summary>
	/// All four type arguments must name the same entity as the method signature. If one is copied
	/// from another block and left unchanged, the types disagree with dc and the call stops
	/// compiling.
	/// </summary>
	public static EntityList<BubbleChartItem> Transform(BubbleChartItemCUDListDataContract dc)
	{
		return TransformCUDDataContractListToEntityList<BubbleChartItemCUDListDataContract, BubbleChartItemCreateDataContract, BubbleChartItemUpdateDataContract, BubbleChartItem>(dc, Transform, Transform);
	}

	public static BubbleChartItemCUDListDataContract Transform(EntityList<BubbleChartItem> list)
	{			
		return TransformEntityListToCUDDataContractList<BubbleChartItemCUDListDataContract, BubbleChartItemCreateDataContract, BubbleChartItemUpdateDataContract, BubbleChartItem>(list, TransformToUpdateAttributeGroup);
	}
	#endregion
	#endregion
	
	#region FolderOwner
	#region Transformation

	/// <summary>
	/// Nothing is checked before delegation, so a null dc reaches the helper as is. What happens on
	/// null or empty input is decided entirely by TransformCUDDataContractListToEntityList.
	/// </summary>
	public static EntityList<FolderOwner> Transform(FolderOwnerCUDListDataContract dc)
	{
		return TransformCUDDataContractListToEntityList<FolderOwnerCUDListDataContract, FolderOwnerCreateDataContract, FolderOwnerUpdateDataContract, FolderOwner>(dc, Transform, Transform);
	}

	public static FolderOwnerCUDListDataContract Transform(EntityList<FolderOwner> list)
	{			
		return TransformEntityListToCUDDataContractList<FolderOwnerCUDListDataContract, FolderOwnerCreateDataContract, FolderOwnerUpdateDataContract, FolderOwner>(list, TransformToUpdateAttributeGroup);
	}
	#endregion
	#endregion
	
	#region UserCounter
	#region Transformation

	/// <summary>
	/// To add a new entity, copy a block and rename both parameter types and every generic argument
	/// in both calls. The compiler catches most mismatches, but a wrong entity name in the
	/// TransformToUpdateAttributeGroup call can still bind if an overload for that type exists.
	/// </summary>
	public static EntityList<UserCounter> Transform(UserCounterCUDListDataContract dc)
	{
		return TransformCUDDataContractListToEntityList<UserCounterCUDListDataContract, UserCounterCreateDataContract, UserCounterUpdateDataContract, UserCounter>(dc, Transform, Transform);
	}

	public static UserCounterCUDListDataContract Transform(EntityList<UserCounter> list)
	{			
		return TransformEntityListToCUDDataContractList<UserCounterCUDListDataContract, UserCounterCreateDataContract, UserCounterUpdateDataContract, UserCounter>(list, TransformToUpdateAttributeGroup);
	}
	#endregion
	#endregion
	
        #region AuctionBid
	#region Transformation

	public static EntityList<AuctionBid> Transform(AuctionBidCUDListDataContract dc)
	{
		return TransformCUDDataContractListToEntityList<AuctionBidCUDListDataContract, AuctionBidCreateDataContract, AuctionBidUpdateDataContract, AuctionBid>(dc, Transform, Transform);
	}

	public static AuctionBidCUDListDataContract Transform(EntityList<AuctionBid> list)
	{			
		return TransformEntityListToCUDDataContractList<AuctionBidCUDListDataContract, AuctionBidCreateDataContract, AuctionBidUpdateDataContract, AuctionBid>(list, TransformToUpdateAttributeGroup);
	}
	#endregion
	#endregion
	
	#region MetaObjectContext
	#region Transformation

	/// <summary>
	/// As in every inbound overload here, the result is exactly what the helper returns. This
	/// method adds no filtering, ordering or validation of its own.
	/// </summary>
	public static EntityList<MetaObjectContext> Transform(MetaObjectContextCUDListDataContract dc)
	{
		return TransformCUDDataContractListToEntityList<MetaObjectContextCUDListDataContract, MetaObjectContextCreateDataContract, MetaObjectContextUpdateDataContract, MetaObjectContext>(dc, Transform, Transform);
	}

	public static MetaObjectContextCUDListDataContract Transform(EntityList<MetaObjectContext> list)
	{			
		return TransformEntityListToCUDDataContractList<MetaObjectContextCUDListDataContract, MetaObjectContextCreateDataContract, MetaObjectContextUpdateDataContract, MetaObjectContext>(list, TransformToUpdateAttributeGroup);
	}
	#endregion
	#endregion
	#region Counter
	#region Transformation

	public static EntityList<Counter> Transform(CounterCUDListDataContract dc)
	{
		return TransformCUDDataContractListToEntityList<CounterCUDListDataContract, CounterCreateDataContract, CounterUpdateDataContract, Counter>(dc, Transform, Transform);
	}

	public static CounterCUDListDataContract Transform(EntityList<Counter> list)
	{			
		return TransformEntityListToCUDDataContractList<CounterCUDListDataContract, CounterCreateDataContract, CounterUpdateDataContract, Counter>(list, TransformToUpdateAttributeGroup);
	}
	#endregion
	#endregion
	#region AsyncRequest
	#region Transformation

	/// <summary>
	/// AsyncRequest lists go through the same generic path as every other entity here. Nothing in
	/// this block treats them differently.
	/// </summary>
	public static EntityList<AsyncRequest> Transform(AsyncRequestCUDListDataContract dc)
	{
		return TransformCUDDataContractListToEntityList<AsyncRequestCUDListDataContract, AsyncRequestCreateDataContract, AsyncRequestUpdateDataContract, AsyncRequest>(dc, Transform, Transform);
	}

	public static AsyncRequestCUDListDataContract Transform(EntityList<AsyncRequest> list)
	{			
		return TransformEntityListToCUDDataContractList<AsyncRequestCUDListDataContract, AsyncRequestCreateDataContract, AsyncRequestUpdateDataContract, AsyncRequest>(list, TransformToUpdateAttributeGroup);
	}
	#endregion
	#endregion
	#region BubbleChart
	#region Transformation

	/// <summary>
	/// BubbleChart and BubbleChartItem each have their own overload pair, and each list contract
	/// type maps only to its own entity.
	/// </summary>
	public static EntityList<BubbleChart> Transform(BubbleChartCUDListDataContract dc)
	{
		return TransformCUDDataContractListToEntityList<BubbleChartCUDListDataContract, BubbleChartCreateDataContract, BubbleChartUpdateDataContract, BubbleChart>(dc, Transform, Transform);
	}

	public static BubbleChartCUDListDataContract Transform(EntityList<BubbleChart> list)
	{			
		return TransformEntityListToCUDDataContractList<BubbleChartCUDListDataContract, BubbleChartCreateDataContract, BubbleChartUpdateDataContract, BubbleChart>(list, TransformToUpdateAttributeGroup);
	}
	#endregion
	#endregion
	#region MetaUserActionEnums
	#region Transformation

	public static EntityList<MetaUserActionEnums> Transform(MetaUserActionEnumsCUDListDataContract dc)
	{
		return TransformCUDDataContractListToEntityList<MetaUserActionEnumsCUDListDataContract, MetaUserActionEnumsCreateDataContract, MetaUserActionEnumsUpdateDataContract, MetaUserActionEnums>(dc, Transform, Transform);
	}

	public static MetaUserActionEnumsCUDListDataContract Transform(EntityList<MetaUserActionEnums> list)
	{			
		return TransformEntityListToCUDDataContractList<MetaUserActionEnumsCUDListDataContract, MetaUserActionEnumsCreateDataContract, MetaUserActionEnumsUpdateDataContract, MetaUserActionEnums>(list, TransformToUpdateAttributeGroup);
	}
	#endregion
	#endregion
	#region LovMaster
	#region Transformation

	public static EntityList<LovMaster> Transform(LovMasterCUDListDataContract dc)
	{
		return TransformCUDDataContractListToEntityList<LovMasterCUDListDataContract, LovMasterCreateDataContract, LovMasterUpdateDataContract, LovMaster>(dc, Transform, Transform);
	}

	public static LovMasterCUDListDataContract Transform(EntityList<LovMaster> list)
	{			
		return TransformEntityListToCUDDataContractList<LovMasterCUDListDataContract, LovMasterCreateDataContract, LovMasterUpdateDataContract, LovMaster>(list, TransformToUpdateAttributeGroup);
	}
	#endregion
	#endregion
	#region KeyValuePair
	#region Transformation

	/// <summary>
	/// KeyValuePair here is the Fenlalio.CommonLibrary entity, not
	/// System.Collections.Generic.KeyValuePair; the generic argument count keeps the two apart, and
	/// adding a using alias or removing the generic-collections import could change what the name
	/// binds to.
	/// </summary>
	public static EntityList<KeyValuePair> Transform(KeyValuePairCUDListDataContract dc)
	{
		return TransformCUDDataContractListToEntityList<KeyValuePairCUDListDataContract, KeyValuePairCreateDataContract, KeyValuePairUpdateDataContract, KeyValuePair>(dc, Transform, Transform);
	}

	public static KeyValuePairCUDListDataContract Transform(EntityList<KeyValuePair> list)
	{			
		return TransformEntityListToCUDDataContractList<KeyValuePairCUDListDataContract, KeyValuePairCreateDataContract, KeyValuePairUpdateDataContract, KeyValuePair>(list, TransformToUpdateAttributeGroup);
	}
	#endregion
	#endregion
	#region KeyValueIntPair
	#region Transformation

	/// <summary>
	/// KeyValueIntPair has its own contract types, distinct from those of KeyValuePair, so its
	/// overloads do not collide with the pair above.
	/// </summary>
	public static EntityList<KeyValueIntPair> Transform(KeyValueIntPairCUDListDataContract dc)
	{
		return TransformCUDDataContractListToEntityList<KeyValueIntPairCUDListDataContract, KeyValueIntPairCreateDataContract, KeyValueIntPairUpdateDataContract, KeyValueIntPair>(dc, Transform, Transform);
	}

	public static KeyValueIntPairCUDListDataContract Transform(EntityList<KeyValueIntPair> list)
	{			
		return TransformEntityListToCUDDataContractList<KeyValueIntPairCUDListDataContract, KeyValueIntPairCreateDataContract, KeyValueIntPairUpdateDataContract, KeyValueIntPair>(list, TransformToUpdateAttributeGroup);
	}
	#endregion
	#endregion
	#region PageIdentification
	#region Transformation

	/// <summary>
	/// Only the inbound direction is defined for PageIdentification in this block. Every other
	/// entity here also has an EntityList overload that converts back to a contract list.
	/// </summary>
	public static EntityList<PageIdentification> Transform(PageIdentificationCUDListDataContract dc)
	{
		// The delegation matches the other inbound overloads: create and update items are
		// converted by whichever per-item Transform overloads the compiler selects for these
		// contract types.
		return TransformCUDDataContractListToEntityList<PageIdentificationCUDListDataContract, PageIdentificationCreateDataContract, PageIdentificationUpdateDataContract, PageIdentification>(dc, Transform, Transform);
	}
	#endregion
	#endregion
        
    }
}
