/*
 * Converts enum values and lists of enum values between the service data-contract types and the
 * entity types, for owner type, application scope, buyer dossier workspace actions and search
 * order parameters. Each single-value conversion is a switch that maps every member to the member
 * of the same name and throws NotSupportedException for any value it does not list. Nullable
 * overloads let null through unchanged, and list overloads turn a null or empty input into null;
 * otherwise they map each item in order through the single-value overloads and copy
 * HasMoreEntities. All methods are static and share no state, so calls can come in any order.
 */
namespace Fenlalio.CommonLibrary.Services.Implementation.Common
{
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.Entities.Common;
    using global::Fenlalio.CommonLibrary.SOA;
    using global::Fenlalio.CommonLibrary.Collections;

    public partial class CommonServiceAdapter : ServiceAdapterBase
    {
                /// <summary>
                /// Maps a nullable owner type from the contract side to the entity side. A null
                /// input gives null; a present value is mapped by name, so
                /// OwnerTypeDataContract.Message becomes OwnerTypeEnum.Message.
                /// </summary>
                public static Fenlalio.CommonLibrary.Entities.Common.OwnerTypeEnum? Transform( Fenlalio.CommonLibrary.Services.Contracts.Common.OwnerTypeDataContract? enumDcValue )
        {
            

		    // The unbraced if covers the whole switch, and every case either returns or throws, so
		    // the return null below is reached only when the input has no value.
		    if( enumDcValue != null )
			switch ( enumDcValue.Value )
			{
				case OwnerTypeDataContract.User:
				    return Fenlalio.CommonLibrary.Entities.Common.OwnerTypeEnum.User;
				case OwnerTypeDataContract.Company:
				    return Fenlalio.CommonLibrary.Entities.Common.OwnerTypeEnum.Company;
				case OwnerTypeDataContract.Message:
				    return Fenlalio.CommonLibrary.Entities.Common.OwnerTypeEnum.Message;
				// Any value outside User, Company and Message lands here, for example one cast
				// from an integer that matches no member, and the call fails instead of returning
				// a guessed value.
				default:
				    throw new System.NotSupportedException();
			}

		    return null;
        }

        /// <summary>
        /// Converts a contract-side list of owner types into an entity list, keeping item order and
        /// the paging flag.
        /// </summary>
        public static CustomList< OwnerTypeEnum > Transform( CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.OwnerTypeDataContract> enumDcListValue )
        {
            // ret stays null unless the guard below passes, so callers get null for both a null
            // list and an empty one, never an empty list.
            CustomList< OwnerTypeEnum > ret = null;
        
            // The && short-circuits, so Count is read only when the list exists; a list with zero
            // items is treated the same as no list.
            if( enumDcListValue != null && enumDcListValue.Count > 0 )
            {
        		ret = new CustomList< OwnerTypeEnum >();
        		// HasMoreEntities is carried over so the caller still knows whether more entries
        		// exist beyond this list.
        		ret.HasMoreEntities = enumDcListValue.HasMoreEntities;
        		
        		// Items are converted one by one in list order; if any item hits the
        		// NotSupportedException branch, the exception escapes and no partial list is
        		// returned.
        		foreach( Fenlalio.CommonLibrary.Services.Contracts.Common.OwnerTypeDataContract OwnerTypeEnumDc in enumDcListValue.Items )
        			ret.Add( Transform( OwnerTypeEnumDc ) );
            }
            
            return ret;
        }

        /// <summary>
        /// Maps a non-nullable entity owner type to its contract counterpart, for example
        /// OwnerTypeEnum.Company to OwnerTypeDataContract.Company.
        /// </summary>
        public static Fenlalio.CommonLibrary.Services.Contracts.Common.OwnerTypeDataContract Transform( Fenlalio.CommonLibrary.Entities.Common.OwnerTypeEnum enumValue )
        {
            
            
			switch ( enumValue )
			{
				case OwnerTypeEnum.User:
				    return Fenlalio.CommonLibrary.Services.Contracts.Common.OwnerTypeDataContract.User;
				case OwnerTypeEnum.Company:
				    return Fenlalio.CommonLibrary.Services.Contracts.Common.OwnerTypeDataContract.Company;
				case OwnerTypeEnum.Message:
				    return Fenlalio.CommonLibrary.Services.Contracts.Common.OwnerTypeDataContract.Message;
				// A value outside the three listed members throws, so a new entity member needs a
				// case here before it can be sent out.
				default:
				    throw new System.NotSupportedException();
			}

            
        }

        /// <summary>
        /// Nullable form of the entity-to-contract owner type mapping; null in gives null out, any
        /// other value follows the same name-for-name cases.
        /// </summary>
        public static Fenlalio.CommonLibrary.Services.Contracts.Common.OwnerTypeDataContract? Transform( Fenlalio.CommonLibrary.Entities.Common.OwnerTypeEnum? enumValue )
        {
            

		    // As in the other nullable overloads, the switch sits under this unbraced if and
		    // always returns or throws, so only a null input reaches the final return.
		    if( enumValue != null )
			switch ( enumValue.Value )
			{
				case OwnerTypeEnum.User:
				    return Fenlalio.CommonLibrary.Services.Contracts.Common.OwnerTypeDataContract.User;
				case OwnerTypeEnum.Company:
				    return Fenlalio.CommonLibrary.Services.Contracts.Common.OwnerTypeDataContract.Company;
				case OwnerTypeEnum.Message:
				    return Fenlalio.CommonLibrary.Services.Contracts.Common.OwnerTypeDataContract.Message;
				default:
				    throw new System.NotSupportedException();
			}

		    return null;
        }

        /// <summary>
        /// Converts an entity list of owner types into a contract list, with the same
        /// null-for-null-or-empty rule as the reverse direction.
        /// </summary>
        public static CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.OwnerTypeDataContract> Transform( CustomList< OwnerTypeEnum > enumList )
        {
            CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.OwnerTypeDataContract> ret = null;
        
            // An empty entity list yields null rather than a contract list with no items.
            if( enumList != null && enumList.Count > 0 )
            {
        		ret = new CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.OwnerTypeDataContract>();
        		// The contract list holds its values in Items, and the loop below adds into this
        		// new list.
        		ret.Items = new CustomList< Fenlalio.CommonLibrary.Services.Contracts.Common.OwnerTypeDataContract >();
        		// The paging flag is copied before the items so it is set even if a later item
        		// throws; in that case the half-built result is discarded anyway.
        		ret.HasMoreEntities = enumList.HasMoreEntities;
        		
        		// Each entity value is mapped in enumeration order, so position i of the input
        		// matches position i of Items.
        		foreach( OwnerTypeEnum OwnerTypeEnumDm in enumList )
        			ret.Items.Add( Transform( OwnerTypeEnumDm ) );
            }
            
            return ret;
        }

        /// <summary>
        /// Maps a contract application scope to the entity scope by name; all seven members are
        /// covered, and anything else throws.
        /// </summary>
        public static Fenlalio.CommonLibrary.Entities.Common.ApplicationScopeEnum Transform( Fenlalio.CommonLibrary.Services.Contracts.Common.ApplicationScopeDataContract enumDcValue )
        {
            
            
			switch ( enumDcValue )
			{
				case ApplicationScopeDataContract.Community:
				    return Fenlalio.CommonLibrary.Entities.Common.ApplicationScopeEnum.Community;
				case ApplicationScopeDataContract.Marketplace:
				    return Fenlalio.CommonLibrary.Entities.Common.ApplicationScopeEnum.Marketplace;
				case ApplicationScopeDataContract.FenlalioReceiver:
				    return Fenlalio.CommonLibrary.Entities.Common.ApplicationScopeEnum.FenlalioReceiver;
				case ApplicationScopeDataContract.PaymentGateway:
				    return Fenlalio.CommonLibrary.Entities.Common.ApplicationScopeEnum.PaymentGateway;
				case ApplicationScopeDataContract.FenlalioTranslator:
				    return Fenlalio.CommonLibrary.Entities.Common.ApplicationScopeEnum.FenlalioTranslator;
				case ApplicationScopeDataContract.ManagementConsole:
				    return Fenlalio.CommonLibrary.Entities.Common.ApplicationScopeEnum.ManagementConsole;
				case ApplicationScopeDataContract.FenlalioStore:
				    return Fenlalio.CommonLibrary.Entities.Common.ApplicationScopeEnum.FenlalioStore;
				// Reached only by a value that matches none of the seven scopes; adding a scope to
				// one enum without adding a case here makes this branch throw for it.
				default:
				    throw new System.NotSupportedException();
			}

            
        }

        /// <summary>
        /// Nullable contract-to-entity scope mapping: null returns null, for example, and
        /// FenlalioStore returns ApplicationScopeEnum.FenlalioStore.
        /// </summary>
        public static Fenlalio.CommonLibrary.Entities.Common.ApplicationScopeEnum? Transform( Fenlalio.CommonLibrary.Services.Contracts.Common.ApplicationScopeDataContract? enumDcValue )
        {
            

		    // The switch is the body of this if; every case returns or throws, so the return null
		    // after it runs only for a null input.
		    if( enumDcValue != null )
			switch ( enumDcValue.Value )
			{
				case ApplicationScopeDataContract.Community:
				    return Fenlalio.CommonLibrary.Entities.Common.ApplicationScopeEnum.Community;
				case ApplicationScopeDataContract.Marketplace:
				    return Fenlalio.CommonLibrary.Entities.Common.ApplicationScopeEnum.Marketplace;
				case ApplicationScopeDataContract.FenlalioReceiver:
				    return Fenlalio.CommonLibrary.Entities.Common.ApplicationScopeEnum.FenlalioReceiver;
				case ApplicationScopeDataContract.PaymentGateway:
				    return Fenlalio.CommonLibrary.Entities.Common.ApplicationScopeEnum.PaymentGateway;
				case ApplicationScopeDataContract.FenlalioTranslator:
				    return Fenlalio.CommonLibrary.Entities.Common.ApplicationScopeEnum.FenlalioTranslator;
				case ApplicationScopeDataContract.ManagementConsole:
				    return Fenlalio.CommonLibrary.Entities.Common.ApplicationScopeEnum.ManagementConsole;
				case ApplicationScopeDataContract.FenlalioStore:
				    return Fenlalio.CommonLibrary.Entities.Common.ApplicationScopeEnum.FenlalioStore;
				default:
				    throw new System.NotSupportedException();
			}

		    return null;
        }

        /// <summary>
        /// Converts a contract list of scopes into an entity list; null or empty input returns
        /// null, and otherwise order and HasMoreEntities are kept.
        /// </summary>
        public static CustomList< ApplicationScopeEnum > Transform( CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.ApplicationScopeDataContract> enumDcListValue )
        {
            CustomList< ApplicationScopeEnum > ret = null;
        
            // Count is checked only after the null check succeeds, so a null list never throws
            // here.
            if( enumDcListValue != null && enumDcListValue.Count > 0 )
            {
        		ret = new CustomList< ApplicationScopeEnum >();
        		ret.HasMoreEntities = enumDcListValue.HasMoreEntities;
        		
        		// Each scope is mapped in list order; one unsupported value aborts the whole
        		// conversion.
        		foreach( Fenlalio.CommonLibrary.Services.Contracts.Common.ApplicationScopeDataContract ApplicationScopeEnumDc in enumDcListValue.Items )
        			ret.Add( Transform( ApplicationScopeEnumDc ) );
            }
            
            return ret;
        }

        /// <summary>
        /// Maps an entity scope back to the contract scope, for example
        /// ApplicationScopeEnum.PaymentGateway to ApplicationScopeDataContract.PaymentGateway.
        /// </summary>
        public static Fenlalio.CommonLibrary.Services.Contracts.Common.ApplicationScopeDataContract Transform( Fenlalio.CommonLibrary.Entities.Common.ApplicationScopeEnum enumValue )
        {
            
            
			switch ( enumValue )
			{
				case ApplicationScopeEnum.Community:
				    return Fenlalio.CommonLibrary.Services.Contracts.Common.ApplicationScopeDataContract.Community;
				case ApplicationScopeEnum.Marketplace:
				    return Fenlalio.CommonLibrary.Services.Contracts.Common.ApplicationScopeDataContract.Marketplace;
				case ApplicationScopeEnum.FenlalioReceiver:
				    return Fenlalio.CommonLibrary.Services.Contracts.Common.ApplicationScopeDataContract.FenlalioReceiver;
				case ApplicationScopeEnum.PaymentGateway:
				    return Fenlalio.CommonLibrary.Services.Contracts.Common.ApplicationScopeDataContract.PaymentGateway;
				case ApplicationScopeEnum.FenlalioTranslator:
				    return Fenlalio.CommonLibrary.Services.Contracts.Common.ApplicationScopeDataContract.FenlalioTranslator;
				case ApplicationScopeEnum.ManagementConsole:
				    return Fenlalio.CommonLibrary.Services.Contracts.Common.ApplicationScopeDataContract.ManagementConsole;
				case ApplicationScopeEnum.FenlalioStore:
				    return Fenlalio.CommonLibrary.Services.Contracts.Common.ApplicationScopeDataContract.FenlalioStore;
				default:
				    throw new System.NotSupportedException();
			}

            
        }

        /// <summary>
        /// Nullable entity-to-contract scope mapping; null passes through, and present values use
        /// the same seven cases as the non-nullable overload.
        /// </summary>
        public static Fenlalio.CommonLibrary.Services.Contracts.Common.ApplicationScopeDataContract? Transform( Fenlalio.CommonLibrary.Entities.Common.ApplicationScopeEnum? enumValue )
        {
            

		    if( enumValue != null )
			switch ( enumValue.Value )
			{
				case ApplicationScopeEnum.Community:
				    return Fenlalio.CommonLibrary.Services.Contracts.Common.ApplicationScopeDataContract.Community;
				case ApplicationScopeEnum.Marketplace:
				    return Fenlalio.CommonLibrary.Services.Contracts.Common.ApplicationScopeDataContract.Marketplace;
				case ApplicationScopeEnum.FenlalioReceiver:
				    return Fenlalio.CommonLibrary.Services.Contracts.Common.ApplicationScopeDataContract.FenlalioReceiver;
				case ApplicationScopeEnum.PaymentGateway:
				    return Fenlalio.CommonLibrary.Services.Contracts.Common.ApplicationScopeDataContract.PaymentGateway;
				case ApplicationScopeEnum.FenlalioTranslator:
				    return Fenlalio.CommonLibrary.Services.Contracts.Common.ApplicationScopeDataContract.FenlalioTranslator;
				case ApplicationScopeEnum.ManagementConsole:
				    return Fenlalio.CommonLibrary.Services.Contracts.Common.ApplicationScopeDataContract.ManagementConsole;
				case ApplicationScopeEnum.FenlalioStore:
				    return Fenlalio.CommonLibrary.Services.Contracts.Common.ApplicationScopeDataContract.FenlalioStore;
				default:
				    throw new System.NotSupportedException();
			}

		    return null;
        }

        /// <summary>
        /// Converts an entity list of scopes into a contract list; a list with three scopes
        /// produces Items with the same three scopes in the same order, plus the copied
        /// HasMoreEntities flag.
        /// </summary>
        public static CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.ApplicationScopeDataContract> Transform( CustomList< ApplicationScopeEnum > enumList )
        {
            CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.ApplicationScopeDataContract> ret = null;
        
            if( enumList != null && enumList.Count > 0 )
            {
        		ret = new CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.ApplicationScopeDataContract>();
        		// Items is set to a new list before the loop, which adds every converted scope
        		// into it.
        		ret.Items = new CustomList< Fenlalio.CommonLibrary.Services.Contracts.Common.ApplicationScopeDataContract >();
        		ret.HasMoreEntities = enumList.HasMoreEntities;
        		
        		// Iteration follows the entity list's own order, so the contract list has the same
        		// order.
        		foreach( ApplicationScopeEnum ApplicationScopeEnumDm in enumList )
        			ret.Items.Add( Transform( ApplicationScopeEnumDm ) );
            }
            
            return ret;
        }

        /// <summary>
        /// Maps a contract buyer dossier workspace action to the entity action; the four members
        /// Actions, CreateBuyerDossier, CopyBuyerDossier and DeleteBuyerDossier map to the entity
        /// members of the same names.
        /// </summary>
        public static Fenlalio.CommonLibrary.Entities.Common.BuyerDossierWorkspaceActionsEnum Transform( Fenlalio.CommonLibrary.Services.Contracts.Common.BuyerDossierWorkspaceActionsDataContract enumDcValue )
        {
            
            
			switch ( enumDcValue )
			{
				case BuyerDossierWorkspaceActionsDataContract.Actions:
				    return Fenlalio.CommonLibrary.Entities.Common.BuyerDossierWorkspaceActionsEnum.Actions;
				case BuyerDossierWorkspaceActionsDataContract.CreateBuyerDossier:
				    return Fenlalio.CommonLibrary.Entities.Common.BuyerDossierWorkspaceActionsEnum.CreateBuyerDossier;
				case BuyerDossierWorkspaceActionsDataContract.CopyBuyerDossier:
				    return Fenlalio.CommonLibrary.Entities.Common.BuyerDossierWorkspaceActionsEnum.CopyBuyerDossier;
				case BuyerDossierWorkspaceActionsDataContract.DeleteBuyerDossier:
				    return Fenlalio.CommonLibrary.Entities.Common.BuyerDossierWorkspaceActionsEnum.DeleteBuyerDossier;
				// Any action value outside the four listed members throws instead of being passed
				// on.
				default:
				    throw new System.NotSupportedException();
			}

            
        }

        /// <summary>
        /// Nullable contract-to-entity action mapping: null gives null, and for example
        /// CopyBuyerDossier gives BuyerDossierWorkspaceActionsEnum.CopyBuyerDossier.
        /// </summary>
        public static Fenlalio.CommonLibrary.Entities.Common.BuyerDossierWorkspaceActionsEnum? Transform( Fenlalio.CommonLibrary.Services.Contracts.Common.BuyerDossierWorkspaceActionsDataContract? enumDcValue )
        {
            

		    // Only a null input gets past this if, because every case inside returns or throws.
		    if( enumDcValue != null )
			switch ( enumDcValue.Value )
			{
				case BuyerDossierWorkspaceActionsDataContract.Actions:
				    return Fenlalio.CommonLibrary.Entities.Common.BuyerDossierWorkspaceActionsEnum.Actions;
				case BuyerDossierWorkspaceActionsDataContract.CreateBuyerDossier:
				    return Fenlalio.CommonLibrary.Entities.Common.BuyerDossierWorkspaceActionsEnum.CreateBuyerDossier;
				case BuyerDossierWorkspaceActionsDataContract.CopyBuyerDossier:
				    return Fenlalio.CommonLibrary.Entities.Common.BuyerDossierWorkspaceActionsEnum.CopyBuyerDossier;
				case BuyerDossierWorkspaceActionsDataContract.DeleteBuyerDossier:
				    return Fenlalio.CommonLibrary.Entities.Common.BuyerDossierWorkspaceActionsEnum.DeleteBuyerDossier;
				default:
				    throw new System.NotSupportedException();
			}

		    return null;
        }

        /// <summary>
        /// Converts a contract list of workspace actions into an entity list; null or zero items
        /// give null, and otherwise each item is mapped in order and HasMoreEntities is copied.
        /// </summary>
        public static CustomList< BuyerDossierWorkspaceActionsEnum > Transform( CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.BuyerDossierWorkspaceActionsDataContract> enumDcListValue )
        {
            CustomList< BuyerDossierWorkspaceActionsEnum > ret = null;
        
            if( enumDcListValue != null && enumDcListValue.Count > 0 )
            {
        		ret = new CustomList< BuyerDossierWorkspaceActionsEnum >();
        		ret.HasMoreEntities = enumDcListValue.HasMoreEntities;
        		
        		// A single unsupported action in the list makes the whole call throw, so the
        		// caller gets either a full list or no result.
        		foreach( Fenlalio.CommonLibrary.Services.Contracts.Common.BuyerDossierWorkspaceActionsDataContract BuyerDossierWorkspaceActionsEnumDc in enumDcListValue.Items )
        			ret.Add( Transform( BuyerDossierWorkspaceActionsEnumDc ) );
            }
            
            return ret;
        }

        /// <summary>
        /// Maps an entity workspace action to the contract action, for example DeleteBuyerDossier
        /// to DeleteBuyerDossier, and throws for any value not among the four cases.
        /// </summary>
        public static Fenlalio.CommonLibrary.Services.Contracts.Common.BuyerDossierWorkspaceActionsDataContract Transform( Fenlalio.CommonLibrary.Entities.Common.BuyerDossierWorkspaceActionsEnum enumValue )
        {
            
            
			switch ( enumValue )
			{
				case BuyerDossierWorkspaceActionsEnum.Actions:
				    return Fenlalio.CommonLibrary.Services.Contracts.Common.BuyerDossierWorkspaceActionsDataContract.Actions;
				case BuyerDossierWorkspaceActionsEnum.CreateBuyerDossier:
				    return Fenlalio.CommonLibrary.Services.Contracts.Common.BuyerDossierWorkspaceActionsDataContract.CreateBuyerDossier;
				case BuyerDossierWorkspaceActionsEnum.CopyBuyerDossier:
				    return Fenlalio.CommonLibrary.Services.Contracts.Common.BuyerDossierWorkspaceActionsDataContract.CopyBuyerDossier;
				case BuyerDossierWorkspaceActionsEnum.DeleteBuyerDossier:
				    return Fenlalio.CommonLibrary.Services.Contracts.Common.BuyerDossierWorkspaceActionsDataContract.DeleteBuyerDossier;
				default:
				    throw new System.NotSupportedException();
			}

            
        }

        /// <summary>
        /// Nullable entity-to-contract action mapping; null stays null, and other values follow the
        /// same four cases.
        /// </summary>
        public static Fenlalio.CommonLibrary.Services.Contracts.Common.BuyerDossierWorkspaceActionsDataContract? Transform( Fenlalio.CommonLibrary.Entities.Common.BuyerDossierWorkspaceActionsEnum? enumValue )
        {
            

		    if( enumValue != null )
			switch ( enumValue.Value )
			{
				case BuyerDossierWorkspaceActionsEnum.Actions:
				    return Fenlalio.CommonLibrary.Services.Contracts.Common.BuyerDossierWorkspaceActionsDataContract.Actions;
				case BuyerDossierWorkspaceActionsEnum.CreateBuyerDossier:
				    return Fenlalio.CommonLibrary.Services.Contracts.Common.BuyerDossierWorkspaceActionsDataContract.CreateBuyerDossier;
				case BuyerDossierWorkspaceActionsEnum.CopyBuyerDossier:
				    return Fenlalio.CommonLibrary.Services.Contracts.Common.BuyerDossierWorkspaceActionsDataContract.CopyBuyerDossier;
				case BuyerDossierWorkspaceActionsEnum.DeleteBuyerDossier:
				    return Fenlalio.CommonLibrary.Services.Contracts.Common.BuyerDossierWorkspaceActionsDataContract.DeleteBuyerDossier;
				default:
				    throw new System.NotSupportedException();
			}

		    return null;
        }

        /// <summary>
        /// Converts an entity list of workspace actions into a contract list; empty or null input
        /// returns null, so callers must check for null before reading Items.
        /// </summary>
        public static CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.BuyerDossierWorkspaceActionsDataContract> Transform( CustomList< BuyerDossierWorkspaceActionsEnum > enumList )
        {
            CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.BuyerDossierWorkspaceActionsDataContract> ret = null;
        
            if( enumList != null && enumList.Count > 0 )
            {
        		ret = new CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.BuyerDossierWorkspaceActionsDataContract>();
        		// The loop adds into this freshly created Items list.
        		ret.Items = new CustomList< Fenlalio.CommonLibrary.Services.Contracts.Common.BuyerDossierWorkspaceActionsDataContract >();
        		ret.HasMoreEntities = enumList.HasMoreEntities;
        		
        		// Items are appended in the entity list's order, so an input of CreateBuyerDossier
        		// then DeleteBuyerDossier comes out in that same order.
        		foreach( BuyerDossierWorkspaceActionsEnum BuyerDossierWorkspaceActionsEnumDm in enumList )
        			ret.Items.Add( Transform( BuyerDossierWorkspaceActionsEnumDm ) );
            }
            
            return ret;
        }

        /// <summary>
        /// Maps a contract search order parameter to the entity one; each of the twelve members
        /// keeps both its field and its ASC or DESC direction, so CreateDateDESC becomes
        /// MetaObjectContextSearchOrderParamEnum.CreateDateDESC.
        /// </summary>
        public static Fenlalio.CommonLibrary.Entities.Common.MetaObjectContextSearchOrderParamEnum Transform( Fenlalio.CommonLibrary.Services.Contracts.Common.MetaObjectContextSearchOrderParamDataContract enumDcValue )
        {
            
            
			// Each sort field has an ascending and a descending member, and each pair is mapped
			// separately, so a sort field and its direction are never split or swapped.
			switch ( enumDcValue )
			{
				case MetaObjectContextSearchOrderParamDataContract.NameASC:
				    return Fenlalio.CommonLibrary.Entities.Common.MetaObjectContextSearchOrderParamEnum.NameASC;
				case MetaObjectContextSearchOrderParamDataContract.NameDESC:
				    return Fenlalio.CommonLibrary.Entities.Common.MetaObjectContextSearchOrderParamEnum.NameDESC;
				case MetaObjectContextSearchOrderParamDataContract.FieldNameASC:
				    return Fenlalio.CommonLibrary.Entities.Common.MetaObjectContextSearchOrderParamEnum.FieldNameASC;
				case MetaObjectContextSearchOrderParamDataContract.FieldNameDESC:
				    return Fenlalio.CommonLibrary.Entities.Common.MetaObjectContextSearchOrderParamEnum.FieldNameDESC;
				// The FieldName_CZ members are a separate pair from FieldNameASC and FieldNameDESC
				// and are mapped only to their own names.
				case MetaObjectContextSearchOrderParamDataContract.FieldName_CZ_ASC:
				    return Fenlalio.CommonLibrary.Entities.Common.MetaObjectContextSearchOrderParamEnum.FieldName_CZ_ASC;
				case MetaObjectContextSearchOrderParamDataContract.FieldName_CZ_DESC:
				    return Fenlalio.CommonLibrary.Entities.Common.MetaObjectContextSearchOrderParamEnum.FieldName_CZ_DESC;
				case MetaObjectContextSearchOrderParamDataContract.ObjectClassNameASC:
				    return Fenlalio.CommonLibrary.Entities.Common.MetaObjectContextSearchOrderParamEnum.ObjectClassNameASC;
				case MetaObjectContextSearchOrderParamDataContract.ObjectClassNameDESC:
				    return Fenlalio.CommonLibrary.Entities.Common.MetaObjectContextSearchOrderParamEnum.ObjectClassNameDESC;
				case MetaObjectContextSearchOrderParamDataContract.CreateDateASC:
				    return Fenlalio.CommonLibrary.Entities.Common.MetaObjectContextSearchOrderParamEnum.CreateDateASC;
				case MetaObjectContextSearchOrderParamDataContract.CreateDateDESC:
				    return Fenlalio.CommonLibrary.Entities.Common.MetaObjectContextSearchOrderParamEnum.CreateDateDESC;
				case MetaObjectContextSearchOrderParamDataContract.VersionDateASC:
				    return Fenlalio.CommonLibrary.Entities.Common.MetaObjectContextSearchOrderParamEnum.VersionDateASC;
				case MetaObjectContextSearchOrderParamDataContract.VersionDateDESC:
				    return Fenlalio.CommonLibrary.Entities.Common.MetaObjectContextSearchOrderParamEnum.VersionDateDESC;
				// An order value that matches none of the twelve cases throws, so a new sort
				// option must be added here before it can be converted.
				default:
				    throw new System.NotSupportedException();
			}

            
        }
    }
}
