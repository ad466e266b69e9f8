/*
 * Converts enumeration values between the entity types used inside the AppProfiles service and the
 * data-contract types exchanged with its callers, one region per enumeration. The regions hold
 * static Transform overloads for single values, nullable values and paged lists, and the compiler
 * picks one from the argument type. The list overloads loop over their elements and call the
 * single-value overload of the same enumeration. Values are matched member by member in switch
 * statements keyed on member names, so the numbers behind the two enumerations need not line up.
 * Any value with no case throws NotSupportedException, and a null or empty list comes back as null
 * rather than as an empty list.
 */
using System;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts;

using CL = Fenlalio.CommonLibrary;
using Entities = Fenlalio.CommonLibrary.Entities;
using DC = Fenlalio.CommonLibrary.Services.Contracts;

namespace Fenlalio.CommonLibrary.Services.Implementation.AppProfiles
{
  public partial class AppProfilesServiceAdapter : Fenlalio.CommonLibrary.SOA.ServiceAdapterBase
  {
    #region Enum BalancePointSearchOrderParamEnum Transformation

    /// <summary>
    /// Maps a page of BalancePointSearchOrderParamEnum entities to a data-contract list. Each
    /// element goes through the Transform overload that takes a single
    /// BalancePointSearchOrderParamEnum, chosen by the loop variable's type.
    /// </summary>
    public static CustomListDataContract<DC.AppProfiles.BalancePointSearchOrderParamDataContract> Transform( CustomList<Entities.AppProfiles.BalancePointSearchOrderParamEnum> enumList )
    {
      // Stays null unless the input holds at least one element. Callers get null for both a null
      // list and an empty one, and an empty list's HasMoreEntities flag is lost with it.
      CustomListDataContract<DC.AppProfiles.BalancePointSearchOrderParamDataContract> resultDcList = null;

      // The null test comes first, so Count is never read on a null list.
      if( enumList != null && enumList.Count > 0 )
      {
        resultDcList = new CustomListDataContract<DC.AppProfiles.BalancePointSearchOrderParamDataContract>();
        // The wrapper's Items list is created here before anything is added, because the Add calls
        // below write into it.
        resultDcList.Items = new CustomList<DC.AppProfiles.BalancePointSearchOrderParamDataContract>();
        // Carries the paging flag across. For example, an input of two values with HasMoreEntities
        // true gives a contract list whose Items hold two values and whose HasMoreEntities is
        // true.
        resultDcList.HasMoreEntities = enumList.HasMoreEntities;

        foreach( Entities.AppProfiles.BalancePointSearchOrderParamEnum enumValue in enumList )
        {
          // Keeps input order. If one element has no mapping, the exception escapes the loop and
          // no partial list is returned.
          resultDcList.Items.Add( Transform( enumValue ) );
        }
      }

      return resultDcList;
    }

    #endregion

    #region Enum DynamicItemParameterTypeEnum Transformation

    /// <summary>
    /// Maps a contract value to the entity member of the same name. The default branch catches any
    /// value outside STRING, NUMBER and NIEID, such as an integer cast to the enum type, and throws
    /// NotSupportedException instead of passing it through.
    /// </summary>
    public static Entities.AppProfiles.DynamicItemParameterTypeEnum Transform( DC.AppProfiles.DynamicItemParameterTypeDataContract enumDcValue )
    {
      switch( enumDcValue )
      {
        case DC.AppProfiles.DynamicItemParameterTypeDataContract.STRING:
          return Entities.AppProfiles.DynamicItemParameterTypeEnum.STRING;
        case DC.AppProfiles.DynamicItemParameterTypeDataContract.NUMBER:
          return Entities.AppProfiles.DynamicItemParameterTypeEnum.NUMBER;
        case DC.AppProfiles.DynamicItemParameterTypeDataContract.NIEID:
          return Entities.AppProfiles.DynamicItemParameterTypeEnum.NIEID;
        default:
          throw new NotSupportedException();
      }
    }

    /// <summary>
    /// Nullable form of the overload above: null in gives null out, while a non-null value with no
    /// case still throws rather than becoming null. The switch is repeated here, so a new member
    /// must be added to both overloads.
    /// </summary>
    public static Entities.AppProfiles.DynamicItemParameterTypeEnum? Transform( DC.AppProfiles.DynamicItemParameterTypeDataContract? enumDcValue )
    {
      if( enumDcValue != null )
      {
        switch( enumDcValue.Value )
        {
          case DC.AppProfiles.DynamicItemParameterTypeDataContract.STRING:
            return Entities.AppProfiles.DynamicItemParameterTypeEnum.STRING;
          case DC.AppProfiles.DynamicItemParameterTypeDataContract.NUMBER:
            return Entities.AppProfiles.DynamicItemParameterTypeEnum.NUMBER;
          case DC.AppProfiles.DynamicItemParameterTypeDataContract.NIEID:
            return Entities.AppProfiles.DynamicItemParameterTypeEnum.NIEID;
          default:
            throw new NotSupportedException();
        }
      }

      // Reached only when the input has no value; every non-null path either returns inside the
      // switch or throws.
      return null;
    }

    /// <summary>
    /// Maps a contract list back to an entity list. Count is read on the wrapper while the loop
    /// walks its Items, and both are read for a non-null wrapper.
    /// </summary>
    public static CustomList<Entities.AppProfiles.DynamicItemParameterTypeEnum> Transform( CustomListDataContract<DC.AppProfiles.DynamicItemParameterTypeDataContract> enumDcListValue )
    {
      CustomList<Entities.AppProfiles.DynamicItemParameterTypeEnum> enumResultList = null;

      if( enumDcListValue != null && enumDcListValue.Count > 0 )
      {
        enumResultList = new CustomList<Entities.AppProfiles.DynamicItemParameterTypeEnum>();
        // The plain CustomList result carries the paging flag itself, without a separate Items
        // wrapper.
        enumResultList.HasMoreEntities = enumDcListValue.HasMoreEntities;

        foreach( DC.AppProfiles.DynamicItemParameterTypeDataContract enumDataContractValue in enumDcListValue.Items )
        {
          // The loop variable is non-nullable, so the non-nullable overload runs and each added
          // element is a real value, never null.
          enumResultList.Add( Transform( enumDataContractValue ) );
        }
      }

      return enumResultList;
    }

    /// <summary>
    /// Reverse direction of the DynamicItemParameterType mapping, keyed on the same three member
    /// names. Any entity value outside them throws NotSupportedException.
    /// </summary>
    public static DC.AppProfiles.DynamicItemParameterTypeDataContract Transform( Entities.AppProfiles.DynamicItemParameterTypeEnum enumValue )
    {
      switch( enumValue)
      {
        case Entities.AppProfiles.DynamicItemParameterTypeEnum.STRING:
          return DC.AppProfiles.DynamicItemParameterTypeDataContract.STRING;
        case Entities.AppProfiles.DynamicItemParameterTypeEnum.NUMBER:
          return DC.AppProfiles.DynamicItemParameterTypeDataContract.NUMBER;
        case Entities.AppProfiles.DynamicItemParameterTypeEnum.NIEID:
          return DC.AppProfiles.DynamicItemParameterTypeDataContract.NIEID;
        default:
          throw new NotSupportedException();
      }
    }

    /// <summary>
    /// Returns null for a null entity value. Like the other nullable overloads, it does not turn an
    /// unknown value into null.
    /// </summary>
    public static DC.AppProfiles.DynamicItemParameterTypeDataContract? Transform( Entities.AppProfiles.DynamicItemParameterTypeEnum? enumValue )
    {
      if( enumValue != null )
      {
        switch( enumValue.Value )
        {
          case Entities.AppProfiles.DynamicItemParameterTypeEnum.STRING:
            return DC.AppProfiles.DynamicItemParameterTypeDataContract.STRING;
          case Entities.AppProfiles.DynamicItemParameterTypeEnum.NUMBER:
            return DC.AppProfiles.DynamicItemParameterTypeDataContract.NUMBER;
          case Entities.AppProfiles.DynamicItemParameterTypeEnum.NIEID:
            return DC.AppProfiles.DynamicItemParameterTypeDataContract.NIEID;
          default:
            throw new NotSupportedException();
        }
      }

      return null;
    }

    /// <summary>
    /// Same shape as the BalancePointSearchOrderParam list overload: null or empty input gives
    /// null, and otherwise Items is created, the paging flag is copied and elements are mapped in
    /// order.
    /// </summary>
    public static CustomListDataContract<DC.AppProfiles.DynamicItemParameterTypeDataContract> Transform( CustomList<Entities.AppProfiles.DynamicItemParameterTypeEnum> enumList )
    {
      CustomListDataContract<DC.AppProfiles.DynamicItemParameterTypeDataContract> resultDcList = null;

      if( enumList != null && enumList.Count > 0 )
      {
        resultDcList = new CustomListDataContract<DC.AppProfiles.DynamicItemParameterTypeDataContract>();
        resultDcList.Items = new CustomList<DC.AppProfiles.DynamicItemParameterTypeDataContract>();
        resultDcList.HasMoreEntities = enumList.HasMoreEntities;

        foreach( Entities.AppProfiles.DynamicItemParameterTypeEnum enumValue in enumList )
        {
          resultDcList.Items.Add( Transform( enumValue ) );
        }
      }

      return resultDcList;
    }

    #endregion

    #region Enum CreditQueueTypeEnum Transformation

    /// <summary>
    /// CreditQueueType has two cases. Contract Credit becomes entity Credit and contract Debit
    /// becomes entity Debit, and anything else throws.
    /// </summary>
    public static Entities.AppProfiles.CreditQueueTypeEnum Transform( DC.AppProfiles.CreditQueueTypeDataContract enumDcValue )
    {
      switch( enumDcValue )
      {
        case DC.AppProfiles.CreditQueueTypeDataContract.Credit:
          return Entities.AppProfiles.CreditQueueTypeEnum.Credit;
        case DC.AppProfiles.CreditQueueTypeDataContract.Debit:
          return Entities.AppProfiles.CreditQueueTypeEnum.Debit;
        default:
          throw new NotSupportedException();
      }
    }

    /// <summary>
    /// A null contract value gives null, so an absent queue type stays absent instead of defaulting
    /// to Credit or Debit.
    /// </summary>
    public static Entities.AppProfiles.CreditQueueTypeEnum? Transform( DC.AppProfiles.CreditQueueTypeDataContract? enumDcValue )
    {
      if( enumDcValue != null )
      {
        switch( enumDcValue.Value )
        {
          case DC.AppProfiles.CreditQueueTypeDataContract.Credit:
            return Entities.AppProfiles.CreditQueueTypeEnum.Credit;
          case DC.AppProfiles.CreditQueueTypeDataContract.Debit:
            return Entities.AppProfiles.CreditQueueTypeEnum.Debit;
          default:
            throw new NotSupportedException();
        }
      }

      return null;
    }

    /// <summary>
    /// For example, a contract list with Items [Debit, Credit] and HasMoreEntities false becomes an
    /// entity list [Debit, Credit] with HasMoreEntities false.
    /// </summary>
    public static CustomList<Entities.AppProfiles.CreditQueueTypeEnum> Transform( CustomListDataContract<DC.AppProfiles.CreditQueueTypeDataContract> enumDcListValue )
    {
      CustomList<Entities.AppProfiles.CreditQueueTypeEnum> enumResultList = null;

      if( enumDcListValue != null && enumDcListValue.Count > 0 )
      {
        enumResultList = new CustomList<Entities.AppProfiles.CreditQueueTypeEnum>();
        // Set before the loop, so a conversion that throws partway leaves nothing half-built in
        // the caller's hands, because the list is never returned.
        enumResultList.HasMoreEntities = enumDcListValue.HasMoreEntities;

        foreach( DC.AppProfiles.CreditQueueTypeDataContract enumDataContractValue in enumDcListValue.Items )
        {
          enumResultList.Add( Transform( enumDataContractValue ) );
        }
      }

      return enumResultList;
    }

    /// <summary>
    /// Entity-to-contract mapping for the two credit queue types. Both switch directions must stay
    /// in step when a member is added.
    /// </summary>
    public static DC.AppProfiles.CreditQueueTypeDataContract Transform( Entities.AppProfiles.CreditQueueTypeEnum enumValue )
    {
      switch( enumValue)
      {
        case Entities.AppProfiles.CreditQueueTypeEnum.Credit:
          return DC.AppProfiles.CreditQueueTypeDataContract.Credit;
        case Entities.AppProfiles.CreditQueueTypeEnum.Debit:
          return DC.AppProfiles.CreditQueueTypeDataContract.Debit;
        default:
          throw new NotSupportedException();
      }
    }

    /// <summary>
    /// Null passes through as null, and a non-null value goes through the same two-case switch as
    /// the plain overload.
    /// </summary>
    public static DC.AppProfiles.CreditQueueTypeDataContract? Transform( Entities.AppProfiles.CreditQueueTypeEnum? enumValue )
    {
      if( enumValue != null )
      {
        switch( enumValue.Value )
        {
          case Entities.AppProfiles.CreditQueueTypeEnum.Credit:
            return DC.AppProfiles.CreditQueueTypeDataContract.Credit;
          case Entities.AppProfiles.CreditQueueTypeEnum.Debit:
            return DC.AppProfiles.CreditQueueTypeDataContract.Debit;
          default:
            throw new NotSupportedException();
        }
      }

      return null;
    }

    /// <summary>
    /// Produces the contract list for credit queue types, with Items created before use and the
    /// paging flag copied from the entity list.
    /// </summary>
    public static CustomListDataContract<DC.AppProfiles.CreditQueueTypeDataContract> Transform( CustomList<Entities.AppProfiles.CreditQueueTypeEnum> enumList )
    {
      CustomListDataContract<DC.AppProfiles.CreditQueueTypeDataContract> resultDcList = null;

      if( enumList != null && enumList.Count > 0 )
      {
        resultDcList = new CustomListDataContract<DC.AppProfiles.CreditQueueTypeDataContract>();
        resultDcList.Items = new CustomList<DC.AppProfiles.CreditQueueTypeDataContract>();
        resultDcList.HasMoreEntities = enumList.HasMoreEntities;

        foreach( Entities.AppProfiles.CreditQueueTypeEnum enumValue in enumList )
        {
          resultDcList.Items.Add( Transform( enumValue ) );
        }
      }

      return resultDcList;
    }

    #endregion

    #region Enum MenuItemTypeEnum Transformation

    /// <summary>
    /// MenuItemType has seven matched members, Home through ConfigurationItem. Each contract member
    /// maps to the entity member of the same name, and anything else throws NotSupportedException.
    /// </summary>
    public static Entities.AppProfiles.MenuItemTypeEnum Transform( DC.AppProfiles.MenuItemTypeDataContract enumDcValue )
    {
      switch( enumDcValue )
      {
        case DC.AppProfiles.MenuItemTypeDataContract.Home:
          return Entities.AppProfiles.MenuItemTypeEnum.Home;
        case DC.AppProfiles.MenuItemTypeDataContract.TopMenu:
          return Entities.AppProfiles.MenuItemTypeEnum.TopMenu;
        case DC.AppProfiles.MenuItemTypeDataContract.MoreOptions:
          return Entities.AppProfiles.MenuItemTypeEnum.MoreOptions;
        case DC.AppProfiles.MenuItemTypeDataContract.Entry:
          return Entities.AppProfiles.MenuItemTypeEnum.Entry;
        case DC.AppProfiles.MenuItemTypeDataContract.QuickAccess:
          return Entities.AppProfiles.MenuItemTypeEnum.QuickAccess;
        case DC.AppProfiles.MenuItemTypeDataContract.Configuration:
          return Entities.AppProfiles.MenuItemTypeEnum.Configuration;
        case DC.AppProfiles.MenuItemTypeDataContract.ConfigurationItem:
          return Entities.AppProfiles.MenuItemTypeEnum.ConfigurationItem;
        default:
          throw new NotSupportedException();
      }
    }

    /// <summary>
    /// Nullable wrapper over the same seven cases. It repeats the switch rather than calling the
    /// plain overload, so both need the same member list.
    /// </summary>
    public static Entities.AppProfiles.MenuItemTypeEnum? Transform( DC.AppProfiles.MenuItemTypeDataContract? enumDcValue )
    {
      if( enumDcValue != null )
      {
        switch( enumDcValue.Value )
        {
          case DC.AppProfiles.MenuItemTypeDataContract.Home:
            return Entities.AppProfiles.MenuItemTypeEnum.Home;
          case DC.AppProfiles.MenuItemTypeDataContract.TopMenu:
            return Entities.AppProfiles.MenuItemTypeEnum.TopMenu;
          case DC.AppProfiles.MenuItemTypeDataContract.MoreOptions:
            return Entities.AppProfiles.MenuItemTypeEnum.MoreOptions;
          case DC.AppProfiles.MenuItemTypeDataContract.Entry:
            return Entities.AppProfiles.MenuItemTypeEnum.Entry;
          case DC.AppProfiles.MenuItemTypeDataContract.QuickAccess:
            return Entities.AppProfiles.MenuItemTypeEnum.QuickAccess;
          case DC.AppProfiles.MenuItemTypeDataContract.Configuration:
            return Entities.AppProfiles.MenuItemTypeEnum.Configuration;
          case DC.AppProfiles.MenuItemTypeDataContract.ConfigurationItem:
            return Entities.AppProfiles.MenuItemTypeEnum.ConfigurationItem;
          default:
            throw new NotSupportedException();
        }
      }

      return null;
    }

    /// <summary>
    /// Turns a contract page of menu item types into an entity list in the same order. A null or
    /// empty page returns null.
    /// </summary>
    public static CustomList<Entities.AppProfiles.MenuItemTypeEnum> Transform( CustomListDataContract<DC.AppProfiles.MenuItemTypeDataContract> enumDcListValue )
    {
      CustomList<Entities.AppProfiles.MenuItemTypeEnum> enumResultList = null;

      if( enumDcListValue != null && enumDcListValue.Count > 0 )
      {
        enumResultList = new CustomList<Entities.AppProfiles.MenuItemTypeEnum>();
        enumResultList.HasMoreEntities = enumDcListValue.HasMoreEntities;

        foreach( DC.AppProfiles.MenuItemTypeDataContract enumDataContractValue in enumDcListValue.Items )
        {
          enumResultList.Add( Transform( enumDataContractValue ) );
        }
      }

      return enumResultList;
    }

    /// <summary>
    /// Reverse of the menu item mapping. An entity value missing from these seven cases throws
    /// NotSupportedException instead of reaching the contract.
    /// </summary>
    public static DC.AppProfiles.MenuItemTypeDataContract Transform( Entities.AppProfiles.MenuItemTypeEnum enumValue )
    {
      switch( enumValue)
      {
        case Entities.AppProfiles.MenuItemTypeEnum.Home:
          return DC.AppProfiles.MenuItemTypeDataContract.Home;
        case Entities.AppProfiles.MenuItemTypeEnum.TopMenu:
          return DC.AppProfiles.MenuItemTypeDataContract.TopMenu;
        case Entities.AppProfiles.MenuItemTypeEnum.MoreOptions:
          return DC.AppProfiles.MenuItemTypeDataContract.MoreOptions;
        case Entities.AppProfiles.MenuItemTypeEnum.Entry:
          return DC.AppProfiles.MenuItemTypeDataContract.Entry;
        case Entities.AppProfiles.MenuItemTypeEnum.QuickAccess:
          return DC.AppProfiles.MenuItemTypeDataContract.QuickAccess;
        case Entities.AppProfiles.MenuItemTypeEnum.Configuration:
          return DC.AppProfiles.MenuItemTypeDataContract.Configuration;
        case Entities.AppProfiles.MenuItemTypeEnum.ConfigurationItem:
          return DC.AppProfiles.MenuItemTypeDataContract.ConfigurationItem;
        default:
          throw new NotSupportedException();
      }
    }

    /// <summary>
    /// Null in gives null out. Otherwise this behaves like the plain overload, including the
    /// exception for unmatched values.
    /// </summary>
    public static DC.AppProfiles.MenuItemTypeDataContract? Transform( Entities.AppProfiles.MenuItemTypeEnum? enumValue )
    {
      if( enumValue != null )
      {
        switch( enumValue.Value )
        {
          case Entities.AppProfiles.MenuItemTypeEnum.Home:
            return DC.AppProfiles.MenuItemTypeDataContract.Home;
          case Entities.AppProfiles.MenuItemTypeEnum.TopMenu:
            return DC.AppProfiles.MenuItemTypeDataContract.TopMenu;
          case Entities.AppProfiles.MenuItemTypeEnum.MoreOptions:
            return DC.AppProfiles.MenuItemTypeDataContract.MoreOptions;
          case Entities.AppProfiles.MenuItemTypeEnum.Entry:
            return DC.AppProfiles.MenuItemTypeDataContract.Entry;
          case Entities.AppProfiles.MenuItemTypeEnum.QuickAccess:
            return DC.AppProfiles.MenuItemTypeDataContract.QuickAccess;
          case Entities.AppProfiles.MenuItemTypeEnum.Configuration:
            return DC.AppProfiles.MenuItemTypeDataContract.Configuration;
          case Entities.AppProfiles.MenuItemTypeEnum.ConfigurationItem:
            return DC.AppProfiles.MenuItemTypeDataContract.ConfigurationItem;
          default:
            throw new NotSupportedException();
        }
      }

      return null;
    }

    /// <summary>
    /// Builds the contract list for menu item types. Because the input is checked for at least one
    /// element, the HasMoreEntities flag is copied only for non-empty pages.
    /// </summary>
    public static CustomListDataContract<DC.AppProfiles.MenuItemTypeDataContract> Transform( CustomList<Entities.AppProfiles.MenuItemTypeEnum> enumList )
    {
      CustomListDataContract<DC.AppProfiles.MenuItemTypeDataContract> resultDcList = null;

      if( enumList != null && enumList.Count > 0 )
      {
        resultDcList = new CustomListDataContract<DC.AppProfiles.MenuItemTypeDataContract>();
        resultDcList.Items = new CustomList<DC.AppProfiles.MenuItemTypeDataContract>();
        resultDcList.HasMoreEntities = enumList.HasMoreEntities;

        foreach( Entities.AppProfiles.MenuItemTypeEnum enumValue in enumList )
        {
          resultDcList.Items.Add( Transform( enumValue ) );
        }
      }

      return resultDcList;
    }

    #endregion

    #region Enum CreditQueueStateEnum Transformation

    /// <summary>
    /// CreditQueueState has two cases, Active and Inactive, each mapped by name. Any other contract
    /// value throws.
    /// </summary>
    public static Entities.AppProfiles.CreditQueueStateEnum Transform( DC.AppProfiles.CreditQueueStateDataContract enumDcValue )
    {
      switch( enumDcValue )
      {
        case DC.AppProfiles.CreditQueueStateDataContract.Active:
          return Entities.AppProfiles.CreditQueueStateEnum.Active;
        case DC.AppProfiles.CreditQueueStateDataContract.Inactive:
          return Entities.AppProfiles.CreditQueueStateEnum.Inactive;
        default:
          throw new NotSupportedException();
      }
    }

    /// <summary>
    /// Keeps a missing state as null, so the caller can tell no state was given apart from Active
    /// or Inactive.
    /// </summary>
    public static Entities.AppProfiles.CreditQueueStateEnum? Transform( DC.AppProfiles.CreditQueueStateDataContract? enumDcValue )
    {
      if( enumDcValue != null )
      {
        switch( enumDcValue.Value )
        {
          case DC.AppProfiles.CreditQueueStateDataContract.Active:
            return Entities.AppProfiles.CreditQueueStateEnum.Active;
          case DC.AppProfiles.CreditQueueStateDataContract.Inactive:
            return Entities.AppProfiles.CreditQueueStateEnum.Inactive;
          default:
            throw new NotSupportedException();
        }
      }

      return null;
    }

    /// <summary>
    /// Maps a contract page of credit queue states to entities. The elements go through the plain
    /// overload in order, and the paging flag is copied.
    /// </summary>
    public static CustomList<Entities.AppProfiles.CreditQueueStateEnum> Transform( CustomListDataContract<DC.AppProfiles.CreditQueueStateDataContract> enumDcListValue )
    {
      CustomList<Entities.AppProfiles.CreditQueueStateEnum> enumResultList = null;

      if( enumDcListValue != null && enumDcListValue.Count > 0 )
      {
        enumResultList = new CustomList<Entities.AppProfiles.CreditQueueStateEnum>();
        enumResultList.HasMoreEntities = enumDcListValue.HasMoreEntities;

        foreach( DC.AppProfiles.CreditQueueStateDataContract enumDataContractValue in enumDcListValue.Items )
        {
          enumResultList.Add( Transform( enumDataContractValue ) );
        }
      }

      return enumResultList;
    }

    /// <summary>
    /// Entity-to-contract mapping for credit queue state. Active and Inactive map by name, and any
    /// other value throws NotSupportedException.
    /// </summary>
    public static DC.AppProfiles.CreditQueueStateDataContract Transform( Entities.AppProfiles.CreditQueueStateEnum enumValue )
    {
      switch( enumValue)
      {
        case Entities.AppProfiles.CreditQueueStateEnum.Active:
          return DC.AppProfiles.CreditQueueStateDataContract.Active;
        case Entities.AppProfiles.CreditQueueStateEnum.Inactive:
          return DC.AppProfiles.CreditQueueStateDataContract.Inactive;
        default:
          throw new NotSupportedException();
      }
    }

    #endregion

  }
}
