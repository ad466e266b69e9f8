namespace Fenlalio.CommonLibrary.Services.Implementation.Common
{
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.Entities.Common;
    using global::Fenlalio.CommonLibrary.SOA;
    using global::Fenlalio.CommonLibrary.Collections;

    public partial class CommonServiceAdapter : ServiceAdapterBase
    {
                /// <summary>
                /// Null passes through as null, while a defined value with no case here throws
                /// NotSupportedException. Callers can therefore tell an omitted choice from an
                /// unknown one.
                /// </summary>
                public static Fenlalio.CommonLibrary.Entities.Common.OwnerTypeEnum? Transform( Fenlalio.CommonLibrary.Services.Contracts.Common.OwnerTypeDataContract? enumDcValue )
        {
            

		    if( enumDcValue != null )
			switch ( enumDcValue.Value )
			{
				// Each member is matched by name, not by its numeric value, so the two enums may
				// number their members differently. A member added to either enum needs a case in
				// every Transform overload for that enum, in both directions. Otherwise it reaches
				// the default branch and throws.
				case OwnerTypeDataContract.NotSet:
				    return Fenlalio.CommonLibrary.Entities.Common.OwnerTypeEnum.NotSet;
				case OwnerTypeDataContract.Buyer:
				    return Fenlalio.CommonLibrary.Entities.Common.OwnerTypeEnum.Buyer;
				// Also reached by a value cast from an integer that names no member. It is
				// rejected rather than passed on as a raw number.
				default:
				    throw new System.NotSupportedException();
			}

		    return null;
        }

        public static CustomList< OwnerTypeEnum > Transform( CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.OwnerTypeDataContract> enumDcListValue )
        {
            CustomList< OwnerTypeEnum > ret = null;
        
            // A null list and an empty list both give null, never an empty list. Callers must
            // check the result for null even when they sent items.
            if( enumDcListValue != null && enumDcListValue.Count > 0 )
            {
        		ret = new CustomList< OwnerTypeEnum >();
        		// The paging flag is copied on its own because it is not among the items. Dropping
        		// this line would make a partial page look like the last one.
        		ret.HasMoreEntities = enumDcListValue.HasMoreEntities;
        		
        		// Count is read from the wrapper but the loop walks Items, so the two must
        		// describe the same content. Each element uses the single-value mapping. One
        		// unknown element throws out of the whole call and no partially filled list is
        		// returned.
        		foreach( Fenlalio.CommonLibrary.Services.Contracts.Common.OwnerTypeDataContract OwnerTypeEnumDc in enumDcListValue.Items )
        			ret.Add( Transform( OwnerTypeEnumDc ) );
            }
            
            return ret;
        }

        /// <summary>
        /// Member names here mirror the contract enum one to one. An entity value with no contract
        /// counterpart throws instead of being sent to a client as a number.
        /// </summary>
        public static Fenlalio.CommonLibrary.Services.Contracts.Common.OwnerTypeDataContract Transform( Fenlalio.CommonLibrary.Entities.Common.OwnerTypeEnum enumValue )
        {
            
            
			switch ( enumValue )
			{
				case OwnerTypeEnum.NotSet:
				    return Fenlalio.CommonLibrary.Services.Contracts.Common.OwnerTypeDataContract.NotSet;
				case OwnerTypeEnum.Buyer:
				    return Fenlalio.CommonLibrary.Services.Contracts.Common.OwnerTypeDataContract.Buyer;
				default:
				    throw new System.NotSupportedException();
			}

            
        }

        /// <summary>
        /// Same mapping as the non-nullable overload, with null mapped to null. The case lists of
        /// the two overloads must be kept identical.
        /// </summary>
        public static Fenlalio.CommonLibrary.Services.Contracts.Common.OwnerTypeDataContract? Transform( Fenlalio.CommonLibrary.Entities.Common.OwnerTypeEnum? enumValue )
        {
            

		    if( enumValue != null )
			switch ( enumValue.Value )
			{
				case OwnerTypeEnum.NotSet:
				    return Fenlalio.CommonLibrary.Services.Contracts.Common.OwnerTypeDataContract.NotSet;
				case OwnerTypeEnum.Buyer:
				    return Fenlalio.CommonLibrary.Services.Contracts.Common.OwnerTypeDataContract.Buyer;
				default:
				    throw new System.NotSupportedException();
			}

		    return null;
        }

        public static CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.OwnerTypeDataContract> Transform( CustomList< OwnerTypeEnum > enumList )
        {
            CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.OwnerTypeDataContract> ret = null;
        
            // Same null-or-empty rule as the opposite direction: no items means a null result, not
            // an empty wrapper.
            if( enumList != null && enumList.Count > 0 )
            {
        		ret = new CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.OwnerTypeDataContract>();
        		// The wrapper gets its own new item list. The loop below adds to that list and
        		// leaves the caller's list unchanged.
        		ret.Items = new CustomList< Fenlalio.CommonLibrary.Services.Contracts.Common.OwnerTypeDataContract >();
        		// Carries the "more pages exist" flag across so paging still works after
        		// conversion.
        		ret.HasMoreEntities = enumList.HasMoreEntities;
        		
        		// Order is preserved: the n-th entity value becomes the n-th contract value. An
        		// unknown member aborts the whole conversion.
        		foreach( OwnerTypeEnum OwnerTypeEnumDm in enumList )
        			ret.Items.Add( Transform( OwnerTypeEnumDm ) );
            }
            
            return ret;
        }

        /// <summary>
        /// NotSet is only one case among the others here and is converted like any other member.
        /// Only a value missing from this list is rejected.
        /// </summary>
        public static Fenlalio.CommonLibrary.Entities.Common.ApplicationScopeEnum Transform( Fenlalio.CommonLibrary.Services.Contracts.Common.ApplicationScopeDataContract enumDcValue )
        {
            
            
			switch ( enumDcValue )
			{
				case ApplicationScopeDataContract.Supplier:
				    return Fenlalio.CommonLibrary.Entities.Common.ApplicationScopeEnum.Supplier;
				case ApplicationScopeDataContract.Buyer:
				    return Fenlalio.CommonLibrary.Entities.Common.ApplicationScopeEnum.Buyer;
				case ApplicationScopeDataContract.Public:
				    return Fenlalio.CommonLibrary.Entities.Common.ApplicationScopeEnum.Public;
				case ApplicationScopeDataContract.NotSet:
				    return Fenlalio.CommonLibrary.Entities.Common.ApplicationScopeEnum.NotSet;
				case ApplicationScopeDataContract.Supplier1:
				    return Fenlalio.CommonLibrary.Entities.Common.ApplicationScopeEnum.Supplier1;
				case ApplicationScopeDataContract.Supplier2:
				    return Fenlalio.CommonLibrary.Entities.Common.ApplicationScopeEnum.Supplier2;
				case ApplicationScopeDataContract.Supplier3:
				    return Fenlalio.CommonLibrary.Entities.Common.ApplicationScopeEnum.Supplier3;
				default:
				    throw new System.NotSupportedException();
			}

            
        }

        /// <summary>
        /// Null maps to null. Every non-null value follows the same seven cases as the non-nullable
        /// overload above.
        /// </summary>
        public static Fenlalio.CommonLibrary.Entities.Common.ApplicationScopeEnum? Transform( Fenlalio.CommonLibrary.Services.Contracts.Common.ApplicationScopeDataContract? enumDcValue )
        {
            

		    if( enumDcValue != null )
			switch ( enumDcValue.Value )
			{
				case ApplicationScopeDataContract.Supplier:
				    return Fenlalio.CommonLibrary.Entities.Common.ApplicationScopeEnum.Supplier;
				case ApplicationScopeDataContract.Buyer:
				    return Fenlalio.CommonLibrary.Entities.Common.ApplicationScopeEnum.Buyer;
				case ApplicationScopeDataContract.Public:
				    return Fenlalio.CommonLibrary.Entities.Common.ApplicationScopeEnum.Public;
				case ApplicationScopeDataContract.NotSet:
				    return Fenlalio.CommonLibrary.Entities.Common.ApplicationScopeEnum.NotSet;
				case ApplicationScopeDataContract.Supplier1:
				    return Fenlalio.CommonLibrary.Entities.Common.ApplicationScopeEnum.Supplier1;
				case ApplicationScopeDataContract.Supplier2:
				    return Fenlalio.CommonLibrary.Entities.Common.ApplicationScopeEnum.Supplier2;
				case ApplicationScopeDataContract.Supplier3:
				    return Fenlalio.CommonLibrary.Entities.Common.ApplicationScopeEnum.Supplier3;
				default:
				    throw new System.NotSupportedException();
			}

		    return null;
        }

        public static CustomList< ApplicationScopeEnum > Transform( CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.ApplicationScopeDataContract> enumDcListValue )
        {
            CustomList< ApplicationScopeEnum > ret = null;
        
            // Null or empty input returns null, as for the other list conversions.
            if( enumDcListValue != null && enumDcListValue.Count > 0 )
            {
        		ret = new CustomList< ApplicationScopeEnum >();
        		// The paging flag is copied before the items so it survives even though it is not
        		// an element.
        		ret.HasMoreEntities = enumDcListValue.HasMoreEntities;
        		
        		foreach( Fenlalio.CommonLibrary.Services.Contracts.Common.ApplicationScopeDataContract ApplicationScopeEnumDc in enumDcListValue.Items )
        			ret.Add( Transform( ApplicationScopeEnumDc ) );
            }
            
            return ret;
        }

        public static Fenlalio.CommonLibrary.Services.Contracts.Common.ApplicationScopeDataContract Transform( Fenlalio.CommonLibrary.Entities.Common.ApplicationScopeEnum enumValue )
        {
            
            
			switch ( enumValue )
			{
				case ApplicationScopeEnum.Supplier:
				    return Fenlalio.CommonLibrary.Services.Contracts.Common.ApplicationScopeDataContract.Supplier;
				case ApplicationScopeEnum.Buyer:
				    return Fenlalio.CommonLibrary.Services.Contracts.Common.ApplicationScopeDataContract.Buyer;
				case ApplicationScopeEnum.Public:
				    return Fenlalio.CommonLibrary.Services.Contracts.Common.ApplicationScopeDataContract.Public;
				case ApplicationScopeEnum.NotSet:
				    return Fenlalio.CommonLibrary.Services.Contracts.Common.ApplicationScopeDataContract.NotSet;
				case ApplicationScopeEnum.Supplier1:
				    return Fenlalio.CommonLibrary.Services.Contracts.Common.ApplicationScopeDataContract.Supplier1;
				case ApplicationScopeEnum.Supplier2:
				    return Fenlalio.CommonLibrary.Services.Contracts.Common.ApplicationScopeDataContract.Supplier2;
				case ApplicationScopeEnum.Supplier3:
				    return Fenlalio.CommonLibrary.Services.Contracts.Common.ApplicationScopeDataContract.Supplier3;
				default:
				    throw new System.NotSupportedException();
			}

            
        }

        /// <summary>
        /// Mirror of the contract-to-entity nullable mapping. A scope added on one side only will
        /// throw here.
        /// </summary>
        public static Fenlalio.CommonLibrary.Services.Contracts.Common.ApplicationScopeDataContract? Transform( Fenlalio.CommonLibrary.Entities.Common.ApplicationScopeEnum? enumValue )
        {
            

		    if( enumValue != null )
			switch ( enumValue.Value )
			{
				case ApplicationScopeEnum.Supplier:
				    return Fenlalio.CommonLibrary.Services.Contracts.Common.ApplicationScopeDataContract.Supplier;
				case ApplicationScopeEnum.Buyer:
				    return Fenlalio.CommonLibrary.Services.Contracts.Common.ApplicationScopeDataContract.Buyer;
				case ApplicationScopeEnum.Public:
				    return Fenlalio.CommonLibrary.Services.Contracts.Common.ApplicationScopeDataContract.Public;
				case ApplicationScopeEnum.NotSet:
				    return Fenlalio.CommonLibrary.Services.Contracts.Common.ApplicationScopeDataContract.NotSet;
				case ApplicationScopeEnum.Supplier1:
				    return Fenlalio.CommonLibrary.Services.Contracts.Common.ApplicationScopeDataContract.Supplier1;
				case ApplicationScopeEnum.Supplier2:
				    return Fenlalio.CommonLibrary.Services.Contracts.Common.ApplicationScopeDataContract.Supplier2;
				case ApplicationScopeEnum.Supplier3:
				    return Fenlalio.CommonLibrary.Services.Contracts.Common.ApplicationScopeDataContract.Supplier3;
				default:
				    throw new System.NotSupportedException();
			}

		    return null;
        }

        public static CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.ApplicationScopeDataContract> Transform( CustomList< ApplicationScopeEnum > enumList )
        {
            CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.ApplicationScopeDataContract> ret = null;
        
            // An empty entity list yields null, not an empty contract list.
            if( enumList != null && enumList.Count > 0 )
            {
        		ret = new CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.ApplicationScopeDataContract>();
        		// A fresh item list is created so that the added values do not go into the
        		// caller's list.
        		ret.Items = new CustomList< Fenlalio.CommonLibrary.Services.Contracts.Common.ApplicationScopeDataContract >();
        		ret.HasMoreEntities = enumList.HasMoreEntities;
        		
        		foreach( ApplicationScopeEnum ApplicationScopeEnumDm in enumList )
        			ret.Items.Add( Transform( ApplicationScopeEnumDm ) );
            }
            
            return ret;
        }

        /// <summary>
        /// The lower-case member name "none" is matched exactly as written on both sides. Renaming
        /// it on one side alone breaks the mapping.
        /// </summary>
        public static Fenlalio.CommonLibrary.Entities.Common.BuyerDossierWorkspaceActionsEnum Transform( Fenlalio.CommonLibrary.Services.Contracts.Common.BuyerDossierWorkspaceActionsDataContract enumDcValue )
        {
            
            
			switch ( enumDcValue )
			{
				case BuyerDossierWorkspaceActionsDataContract.none:
				    return Fenlalio.CommonLibrary.Entities.Common.BuyerDossierWorkspaceActionsEnum.none;
				case BuyerDossierWorkspaceActionsDataContract.Edit:
				    return Fenlalio.CommonLibrary.Entities.Common.BuyerDossierWorkspaceActionsEnum.Edit;
				case BuyerDossierWorkspaceActionsDataContract.Manage:
				    return Fenlalio.CommonLibrary.Entities.Common.BuyerDossierWorkspaceActionsEnum.Manage;
				case BuyerDossierWorkspaceActionsDataContract.ManageCredibility:
				    return Fenlalio.CommonLibrary.Entities.Common.BuyerDossierWorkspaceActionsEnum.ManageCredibility;
				default:
				    throw new System.NotSupportedException();
			}

            
        }

        /// <summary>
        /// Null maps to null, and an unmapped action throws NotSupportedException.
        /// </summary>
        public static Fenlalio.CommonLibrary.Entities.Common.BuyerDossierWorkspaceActionsEnum? Transform( Fenlalio.CommonLibrary.Services.Contracts.Common.BuyerDossierWorkspaceActionsDataContract? enumDcValue )
        {
            

		    if( enumDcValue != null )
			switch ( enumDcValue.Value )
			{
				case BuyerDossierWorkspaceActionsDataContract.none:
				    return Fenlalio.CommonLibrary.Entities.Common.BuyerDossierWorkspaceActionsEnum.none;
				case BuyerDossierWorkspaceActionsDataContract.Edit:
				    return Fenlalio.CommonLibrary.Entities.Common.BuyerDossierWorkspaceActionsEnum.Edit;
				case BuyerDossierWorkspaceActionsDataContract.Manage:
				    return Fenlalio.CommonLibrary.Entities.Common.BuyerDossierWorkspaceActionsEnum.Manage;
				case BuyerDossierWorkspaceActionsDataContract.ManageCredibility:
				    return Fenlalio.CommonLibrary.Entities.Common.BuyerDossierWorkspaceActionsEnum.ManageCredibility;
				default:
				    throw new System.NotSupportedException();
			}

		    return null;
        }

        public static CustomList< BuyerDossierWorkspaceActionsEnum > Transform( CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.BuyerDossierWorkspaceActionsDataContract> enumDcListValue )
        {
            CustomList< BuyerDossierWorkspaceActionsEnum > ret = null;
        
            // Null or empty input returns null.
            if( enumDcListValue != null && enumDcListValue.Count > 0 )
            {
        		ret = new CustomList< BuyerDossierWorkspaceActionsEnum >();
        		// Preserves the paging flag across the conversion.
        		ret.HasMoreEntities = enumDcListValue.HasMoreEntities;
        		
        		foreach( Fenlalio.CommonLibrary.Services.Contracts.Common.BuyerDossierWorkspaceActionsDataContract BuyerDossierWorkspaceActionsEnumDc in enumDcListValue.Items )
        			ret.Add( Transform( BuyerDossierWorkspaceActionsEnumDc ) );
            }
            
            return ret;
        }

        /// <summary>
        /// Same four actions as the contract-to-entity direction. Both switches must list the same
        /// members.
        /// </summary>
        public static Fenlalio.CommonLibrary.Services.Contracts.Common.BuyerDossierWorkspaceActionsDataContract Transform( Fenlalio.CommonLibrary.Entities.Common.BuyerDossierWorkspaceActionsEnum enumValue )
        {
            
            
			switch ( enumValue )
			{
				case BuyerDossierWorkspaceActionsEnum.none:
				    return Fenlalio.CommonLibrary.Services.Contracts.Common.BuyerDossierWorkspaceActionsDataContract.none;
				case BuyerDossierWorkspaceActionsEnum.Edit:
				    return Fenlalio.CommonLibrary.Services.Contracts.Common.BuyerDossierWorkspaceActionsDataContract.Edit;
				case BuyerDossierWorkspaceActionsEnum.Manage:
				    return Fenlalio.CommonLibrary.Services.Contracts.Common.BuyerDossierWorkspaceActionsDataContract.Manage;
				case BuyerDossierWorkspaceActionsEnum.ManageCredibility:
				    return Fenlalio.CommonLibrary.Services.Contracts.Common.BuyerDossierWorkspaceActionsDataContract.ManageCredibility;
				default:
				    throw new System.NotSupportedException();
			}

            
        }

        /// <summary>
        /// Nullable mirror of the mapping above, with null mapped to null.
        /// </summary>
        public static Fenlalio.CommonLibrary.Services.Contracts.Common.BuyerDossierWorkspaceActionsDataContract? Transform( Fenlalio.CommonLibrary.Entities.Common.BuyerDossierWorkspaceActionsEnum? enumValue )
        {
            

		    if( enumValue != null )
			switch ( enumValue.Value )
			{
				case BuyerDossierWorkspaceActionsEnum.none:
				    return Fenlalio.CommonLibrary.Services.Contracts.Common.BuyerDossierWorkspaceActionsDataContract.none;
				case BuyerDossierWorkspaceActionsEnum.Edit:
				    return Fenlalio.CommonLibrary.Services.Contracts.Common.BuyerDossierWorkspaceActionsDataContract.Edit;
				case BuyerDossierWorkspaceActionsEnum.Manage:
				    return Fenlalio.CommonLibrary.Services.Contracts.Common.BuyerDossierWorkspaceActionsDataContract.Manage;
				case BuyerDossierWorkspaceActionsEnum.ManageCredibility:
				    return Fenlalio.CommonLibrary.Services.Contracts.Common.BuyerDossierWorkspaceActionsDataContract.ManageCredibility;
				default:
				    throw new System.NotSupportedException();
			}

		    return null;
        }

        public static CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.BuyerDossierWorkspaceActionsDataContract> Transform( CustomList< BuyerDossierWorkspaceActionsEnum > enumList )
        {
            CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.BuyerDossierWorkspaceActionsDataContract> ret = null;
        
            // An empty list yields null rather than an empty wrapper.
            if( enumList != null && enumList.Count > 0 )
            {
        		ret = new CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.BuyerDossierWorkspaceActionsDataContract>();
        		// Items is given a new list before the loop adds to it.
        		ret.Items = new CustomList< Fenlalio.CommonLibrary.Services.Contracts.Common.BuyerDossierWorkspaceActionsDataContract >();
        		ret.HasMoreEntities = enumList.HasMoreEntities;
        		
        		foreach( BuyerDossierWorkspaceActionsEnum BuyerDossierWorkspaceActionsEnumDm in enumList )
        			ret.Items.Add( Transform( BuyerDossierWorkspaceActionsEnumDm ) );
            }
            
            return ret;
        }

        /// <summary>
        /// Sort keys are mapped one to one by name. A sort key the entity side does not know is
        /// rejected with NotSupportedException instead of falling back to a default order.
        /// </summary>
        public static Fenlalio.CommonLibrary.Entities.Common.MetaObjectContextSearchOrderParamEnum Transform( Fenlalio.CommonLibrary.Services.Contracts.Common.MetaObjectContextSearchOrderParamDataContract enumDcValue )
        {
            
            
			switch ( enumDcValue )
			{
				case MetaObjectContextSearchOrderParamDataContract.PriceWithoutVat:
				    return Fenlalio.CommonLibrary.Entities.Common.MetaObjectContextSearchOrderParamEnum.PriceWithoutVat;
				case MetaObjectContextSearchOrderParamDataContract.Amount:
				    return Fenlalio.CommonLibrary.Entities.Common.MetaObjectContextSearchOrderParamEnum.Amount;
				case MetaObjectContextSearchOrderParamDataContract.TimePublished:
				    return Fenlalio.CommonLibrary.Entities.Common.MetaObjectContextSearchOrderParamEnum.TimePublished;
				case MetaObjectContextSearchOrderParamDataContract.ProposalDeadline:
				    return Fenlalio.CommonLibrary.Entities.Common.MetaObjectContextSearchOrderParamEnum.ProposalDeadline;
				case MetaObjectContextSearchOrderParamDataContract.UnansweredMessagesCount:
				    return Fenlalio.CommonLibrary.Entities.Common.MetaObjectContextSearchOrderParamEnum.UnansweredMessagesCount;
				case MetaObjectContextSearchOrderParamDataContract.AvailableProposalVariants:
				    return Fenlalio.CommonLibrary.Entities.Common.MetaObjectContextSearchOrderParamEnum.AvailableProposalVariants;
				case MetaObjectContextSearchOrderParamDataContract.AvailableSupplierTypeProposalVariants:
				    return Fenlalio.CommonLibrary.Entities.Common.MetaObjectContextSearchOrderParamEnum.AvailableSupplierTypeProposalVariants;
				case MetaObjectContextSearchOrderParamDataContract.AvailableDate:
				    return Fenlalio.CommonLibrary.Entities.Common.MetaObjectContextSearchOrderParamEnum.AvailableDate;
				case MetaObjectContextSearchOrderParamDataContract.PublishFrom:
				    return Fenlalio.CommonLibrary.Entities.Common.MetaObjectContextSearchOrderParamEnum.PublishFrom;
				case MetaObjectContextSearchOrderParamDataContract.Title:
				    return Fenlalio.CommonLibrary.Entities.Common.MetaObjectContextSearchOrderParamEnum.Title;
				case MetaObjectContextSearchOrderParamDataContract.Draft:
				    return Fenlalio.CommonLibrary.Entities.Common.MetaObjectContextSearchOrderParamEnum.Draft;
				// NotSet is passed through as its own value. Deciding what order it means is left
				// to the code that uses it.
				case MetaObjectContextSearchOrderParamDataContract.NotSet:
				    return Fenlalio.CommonLibrary.Entities.Common.MetaObjectContextSearchOrderParamEnum.NotSet;
				default:
				    throw new System.NotSupportedException();
			}

            
        }
    }
}
