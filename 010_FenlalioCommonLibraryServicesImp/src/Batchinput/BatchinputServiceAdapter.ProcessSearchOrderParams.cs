/*
 * Converts the sort orders used when searching batch-input processes between the internal enum
 * types and their service data-contract counterparts. The plain search order converts in both
 * directions, while the indexed search order converts only from internal to contract. Each
 * single-value overload matches the ten known members by name in an if-else chain and throws
 * NotSupportedException for anything else, and the nullable overloads pass null straight through.
 * The list overloads convert items one at a time with the element overloads, carry the
 * HasMoreEntities paging flag across, and return null rather than an empty list when the input is
 * null or empty. All methods are static and hold no state, so they can be called in any order.
 */
using System;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Services.Contracts.Batchinput;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Implementation.Batchinput;
using Fenlalio.CommonLibrary.Entities.Batchinput;
using Fenlalio.CommonLibrary.Services.Contracts;

namespace Fenlalio.CommonLibrary.Services.Implementation.Batchinput
{
  public partial class BatchinputServiceAdapter : ServiceAdapterBase
  {
    #region Enum Transformers

    /// <summary>
    /// Maps a nullable internal indexed sort order to its contract value. Members are matched by
    /// name, not by numeric value, so the two enums need not share underlying integers.
    /// </summary>
    public static BatchInputProcessIndexedSearchOrderParamDataContract? Transform(BatchInputProcessIndexedSearchOrderParamEnum? enumValue ) 
    {
      if (enumValue.HasValue) 
      {
        // Example: NameASC returns the contract NameASC. A value cast from an integer that matches
        // none of the ten members falls through every branch to the throw below.
        if (enumValue.Value == BatchInputProcessIndexedSearchOrderParamEnum.NameASC) 
        {
          return BatchInputProcessIndexedSearchOrderParamDataContract.NameASC;
        }
        else if (enumValue.Value == BatchInputProcessIndexedSearchOrderParamEnum.NameDESC) 
        {
          return BatchInputProcessIndexedSearchOrderParamDataContract.NameDESC;
        }
        else if (enumValue.Value == BatchInputProcessIndexedSearchOrderParamEnum.Name_CZ_ASC) 
        {
          return BatchInputProcessIndexedSearchOrderParamDataContract.Name_CZ_ASC;
        }
        else if (enumValue.Value == BatchInputProcessIndexedSearchOrderParamEnum.Name_CZ_DESC) 
        {
          return BatchInputProcessIndexedSearchOrderParamDataContract.Name_CZ_DESC;
        }
        else if (enumValue.Value == BatchInputProcessIndexedSearchOrderParamEnum.DescriptionASC) 
        {
          return BatchInputProcessIndexedSearchOrderParamDataContract.DescriptionASC;
        }
        else if (enumValue.Value == BatchInputProcessIndexedSearchOrderParamEnum.DescriptionDESC) 
        {
          return BatchInputProcessIndexedSearchOrderParamDataContract.DescriptionDESC;
        }
        else if (enumValue.Value == BatchInputProcessIndexedSearchOrderParamEnum.Description_CZ_ASC) 
        {
          return BatchInputProcessIndexedSearchOrderParamDataContract.Description_CZ_ASC;
        }
        else if (enumValue.Value == BatchInputProcessIndexedSearchOrderParamEnum.Description_CZ_DESC) 
        {
          return BatchInputProcessIndexedSearchOrderParamDataContract.Description_CZ_DESC;
        }
        else if (enumValue.Value == BatchInputProcessIndexedSearchOrderParamEnum.VersionDateASC) 
        {
          return BatchInputProcessIndexedSearchOrderParamDataContract.VersionDateASC;
        }
        else if (enumValue.Value == BatchInputProcessIndexedSearchOrderParamEnum.VersionDateDESC) 
        {
          return BatchInputProcessIndexedSearchOrderParamDataContract.VersionDateDESC;
        }
        else 
        {
          // Reached by any undefined value, including a member added to the internal enum but not
          // to this chain, so a new sort option needs a branch in each chain in this file.
          throw new NotSupportedException();
        }
      }
      else 
      {
        // A missing sort order stays missing here instead of turning into some default ordering.
        return null;
      }
    }

    /// <summary>
    /// Converts a whole list of internal indexed sort orders into the contract list wrapper.
    /// </summary>
    public static CustomListDataContract<BatchInputProcessIndexedSearchOrderParamDataContract> Transform(CustomList<BatchInputProcessIndexedSearchOrderParamEnum> enumList) 
    {
      CustomListDataContract<BatchInputProcessIndexedSearchOrderParamDataContract> dcList = null;
      // A null list and a list with zero items both yield null, so callers must null-check the
      // result rather than test Count == 0.
      if (enumList != null && enumList.Count > 0) 
      {
        dcList = new CustomListDataContract<BatchInputProcessIndexedSearchOrderParamDataContract>();
        dcList.Items = new CustomList<BatchInputProcessIndexedSearchOrderParamDataContract>();
        // Copying the flag keeps the signal that more entities exist beyond this page.
        dcList.HasMoreEntities = enumList.HasMoreEntities;
        foreach (BatchInputProcessIndexedSearchOrderParamEnum item in enumList) 
        {
          // Items are converted in their original order, so the precedence of sort keys is kept.
          // An unknown item throws, and no partial list is returned.
          dcList.Items.Add(Transform(item));
        }
      }   
      return dcList;
    }

    /// <summary>
    /// Converts a contract sort order received from a caller into the internal enum. The parameter
    /// is non-nullable, so there is no null branch and every input must match one of the ten names.
    /// </summary>
    public static BatchInputProcessSearchOrderParamEnum Transform(BatchInputProcessSearchOrderParamDataContract enumDcValue ) 
    {
      // Example: contract VersionDateDESC walks this chain down to the tenth branch and returns
      // internal VersionDateDESC.
      if (enumDcValue == BatchInputProcessSearchOrderParamDataContract.NameASC) 
      {
        return BatchInputProcessSearchOrderParamEnum.NameASC;
      }
      else if (enumDcValue == BatchInputProcessSearchOrderParamDataContract.NameDESC) 
      {
        return BatchInputProcessSearchOrderParamEnum.NameDESC;
      }
      else if (enumDcValue == BatchInputProcessSearchOrderParamDataContract.Name_CZ_ASC) 
      {
        return BatchInputProcessSearchOrderParamEnum.Name_CZ_ASC;
      }
      else if (enumDcValue == BatchInputProcessSearchOrderParamDataContract.Name_CZ_DESC) 
      {
        return BatchInputProcessSearchOrderParamEnum.Name_CZ_DESC;
      }
      else if (enumDcValue == BatchInputProcessSearchOrderParamDataContract.DescriptionASC) 
      {
        return BatchInputProcessSearchOrderParamEnum.DescriptionASC;
      }
      else if (enumDcValue == BatchInputProcessSearchOrderParamDataContract.DescriptionDESC) 
      {
        return BatchInputProcessSearchOrderParamEnum.DescriptionDESC;
      }
      else if (enumDcValue == BatchInputProcessSearchOrderParamDataContract.Description_CZ_ASC) 
      {
        return BatchInputProcessSearchOrderParamEnum.Description_CZ_ASC;
      }
      else if (enumDcValue == BatchInputProcessSearchOrderParamDataContract.Description_CZ_DESC) 
      {
        return BatchInputProcessSearchOrderParamEnum.Description_CZ_DESC;
      }
      else if (enumDcValue == BatchInputProcessSearchOrderParamDataContract.VersionDateASC) 
      {
        return BatchInputProcessSearchOrderParamEnum.VersionDateASC;
      }
      else if (enumDcValue == BatchInputProcessSearchOrderParamDataContract.VersionDateDESC) 
      {
        return BatchInputProcessSearchOrderParamEnum.VersionDateDESC;
      }
      else 
      {
        // Thrown for contract values outside the ten known members, such as an integer cast into
        // the enum by a caller.
        throw new NotSupportedException();
      }
    }

    /// <summary>
    /// Nullable form of the conversion above. It repeats the whole chain instead of delegating to
    /// it, so both chains must be edited together.
    /// </summary>
    public static BatchInputProcessSearchOrderParamEnum? Transform(BatchInputProcessSearchOrderParamDataContract? enumDcValue ) 
    {
      if (enumDcValue.HasValue) 
      {
        if (enumDcValue.Value == BatchInputProcessSearchOrderParamDataContract.NameASC) 
        {
          return BatchInputProcessSearchOrderParamEnum.NameASC;
        }
        else if (enumDcValue.Value == BatchInputProcessSearchOrderParamDataContract.NameDESC) 
        {
          return BatchInputProcessSearchOrderParamEnum.NameDESC;
        }
        else if (enumDcValue.Value == BatchInputProcessSearchOrderParamDataContract.Name_CZ_ASC) 
        {
          return BatchInputProcessSearchOrderParamEnum.Name_CZ_ASC;
        }
        else if (enumDcValue.Value == BatchInputProcessSearchOrderParamDataContract.Name_CZ_DESC) 
        {
          return BatchInputProcessSearchOrderParamEnum.Name_CZ_DESC;
        }
        else if (enumDcValue.Value == BatchInputProcessSearchOrderParamDataContract.DescriptionASC) 
        {
          return BatchInputProcessSearchOrderParamEnum.DescriptionASC;
        }
        else if (enumDcValue.Value == BatchInputProcessSearchOrderParamDataContract.DescriptionDESC) 
        {
          return BatchInputProcessSearchOrderParamEnum.DescriptionDESC;
        }
        else if (enumDcValue.Value == BatchInputProcessSearchOrderParamDataContract.Description_CZ_ASC) 
        {
          return BatchInputProcessSearchOrderParamEnum.Description_CZ_ASC;
        }
        else if (enumDcValue.Value == BatchInputProcessSearchOrderParamDataContract.Description_CZ_DESC) 
        {
          return BatchInputProcessSearchOrderParamEnum.Description_CZ_DESC;
        }
        else if (enumDcValue.Value == BatchInputProcessSearchOrderParamDataContract.VersionDateASC) 
        {
          return BatchInputProcessSearchOrderParamEnum.VersionDateASC;
        }
        else if (enumDcValue.Value == BatchInputProcessSearchOrderParamDataContract.VersionDateDESC) 
        {
          return BatchInputProcessSearchOrderParamEnum.VersionDateDESC;
        }
        else 
        {
          throw new NotSupportedException();
        }
      }
      else 
      {
        // A null contract value becomes a null internal value, leaving the choice of a default to
        // the caller.
        return null;
      }
    }

    /// <summary>
    /// Turns an incoming contract list of sort orders into an internal CustomList for the search
    /// logic.
    /// </summary>
    public static CustomList<BatchInputProcessSearchOrderParamEnum> Transform(CustomListDataContract<BatchInputProcessSearchOrderParamDataContract> enumDcListValue) 
    {
      CustomList<BatchInputProcessSearchOrderParamEnum> enumBoList = null;
      // Count is read from the wrapper, but the loop below walks its Items list. Null or empty
      // input yields null, as in the opposite direction.
      if (enumDcListValue != null && enumDcListValue.Count > 0) 
      {
        enumBoList = new CustomList<BatchInputProcessSearchOrderParamEnum>();
        // The paging flag is copied before any item is converted, so it is set even though a later
        // throw would discard the list.
        enumBoList.HasMoreEntities = enumDcListValue.HasMoreEntities;
        foreach (BatchInputProcessSearchOrderParamDataContract enumDcValue in enumDcListValue.Items) 
        {
          // The element is non-nullable, so this resolves to the non-nullable contract-to-internal
          // overload. An unknown value aborts the whole conversion.
          enumBoList.Add(Transform(enumDcValue));
        }
      }
      return enumBoList;
    }

    /// <summary>
    /// Internal-to-contract direction for outgoing values. It mirrors the contract-to-internal
    /// chain branch for branch.
    /// </summary>
    public static BatchInputProcessSearchOrderParamDataContract Transform(BatchInputProcessSearchOrderParamEnum enumValue ) 
    {
      if (enumValue == BatchInputProcessSearchOrderParamEnum.NameASC) 
      {
        return BatchInputProcessSearchOrderParamDataContract.NameASC;
      }
      else if (enumValue == BatchInputProcessSearchOrderParamEnum.NameDESC) 
      {
        return BatchInputProcessSearchOrderParamDataContract.NameDESC;
      }
      else if (enumValue == BatchInputProcessSearchOrderParamEnum.Name_CZ_ASC) 
      {
        return BatchInputProcessSearchOrderParamDataContract.Name_CZ_ASC;
      }
      else if (enumValue == BatchInputProcessSearchOrderParamEnum.Name_CZ_DESC) 
      {
        return BatchInputProcessSearchOrderParamDataContract.Name_CZ_DESC;
      }
      else if (enumValue == BatchInputProcessSearchOrderParamEnum.DescriptionASC) 
      {
        return BatchInputProcessSearchOrderParamDataContract.DescriptionASC;
      }
      else if (enumValue == BatchInputProcessSearchOrderParamEnum.DescriptionDESC) 
      {
        return BatchInputProcessSearchOrderParamDataContract.DescriptionDESC;
      }
      else if (enumValue == BatchInputProcessSearchOrderParamEnum.Description_CZ_ASC) 
      {
        return BatchInputProcessSearchOrderParamDataContract.Description_CZ_ASC;
      }
      else if (enumValue == BatchInputProcessSearchOrderParamEnum.Description_CZ_DESC) 
      {
        return BatchInputProcessSearchOrderParamDataContract.Description_CZ_DESC;
      }
      else if (enumValue == BatchInputProcessSearchOrderParamEnum.VersionDateASC) 
      {
        return BatchInputProcessSearchOrderParamDataContract.VersionDateASC;
      }
      else if (enumValue == BatchInputProcessSearchOrderParamEnum.VersionDateDESC) 
      {
        return BatchInputProcessSearchOrderParamDataContract.VersionDateDESC;
      }
      else 
      {
        // Same rule as the other chains: any value not named above is rejected instead of being
        // mapped to a fallback.
        throw new NotSupportedException();
      }
    }

    /// <summary>
    /// Nullable internal-to-contract conversion. A null input returns null without touching the
    /// chain.
    /// </summary>
    public static BatchInputProcessSearchOrderParamDataContract? Transform(BatchInputProcessSearchOrderParamEnum? enumValue ) 
    {
      if (enumValue.HasValue) 
      {
        if (enumValue.Value == BatchInputProcessSearchOrderParamEnum.NameASC) 
        {
          return BatchInputProcessSearchOrderParamDataContract.NameASC;
        }
        else if (enumValue.Value == BatchInputProcessSearchOrderParamEnum.NameDESC) 
        {
          return BatchInputProcessSearchOrderParamDataContract.NameDESC;
        }
        else if (enumValue.Value == BatchInputProcessSearchOrderParamEnum.Name_CZ_ASC) 
        {
          return BatchInputProcessSearchOrderParamDataContract.Name_CZ_ASC;
        }
        else if (enumValue.Value == BatchInputProcessSearchOrderParamEnum.Name_CZ_DESC) 
        {
          return BatchInputProcessSearchOrderParamDataContract.Name_CZ_DESC;
        }
        else if (enumValue.Value == BatchInputProcessSearchOrderParamEnum.DescriptionASC) 
        {
          return BatchInputProcessSearchOrderParamDataContract.DescriptionASC;
        }
        else if (enumValue.Value == BatchInputProcessSearchOrderParamEnum.DescriptionDESC) 
        {
          return BatchInputProcessSearchOrderParamDataContract.DescriptionDESC;
        }
        else if (enumValue.Value == BatchInputProcessSearchOrderParamEnum.Description_CZ_ASC) 
        {
          return BatchInputProcessSearchOrderParamDataContract.Description_CZ_ASC;
        }
        else if (enumValue.Value == BatchInputProcessSearchOrderParamEnum.Description_CZ_DESC) 
        {
          return BatchInputProcessSearchOrderParamDataContract.Description_CZ_DESC;
        }
        else if (enumValue.Value == BatchInputProcessSearchOrderParamEnum.VersionDateASC) 
        {
          return BatchInputProcessSearchOrderParamDataContract.VersionDateASC;
        }
        else if (enumValue.Value == BatchInputProcessSearchOrderParamEnum.VersionDateDESC) 
        {
          return BatchInputProcessSearchOrderParamDataContract.VersionDateDESC;
        }
        else 
        {
          throw new NotSupportedException();
        }
      }
      else 
      {
        // A null sort order passes through as null.
        return null;
      }
    }

    /// <summary>
    /// Builds a new contract wrapper from an internal list. The input list itself is not modified.
    /// </summary>
    public static CustomListDataContract<BatchInputProcessSearchOrderParamDataContract> Transform(CustomList<BatchInputProcessSearchOrderParamEnum> enumList) 
    {
      CustomListDataContract<BatchInputProcessSearchOrderParamDataContract> dcList = null;
      if (enumList != null && enumList.Count > 0) 
      {
        // The wrapper is created only after the null and empty checks, so an empty input never
        // produces an empty wrapper.
        dcList = new CustomListDataContract<BatchInputProcessSearchOrderParamDataContract>();
        // Items is given a fresh list here, before the loop calls Add on it.
        dcList.Items = new CustomList<BatchInputProcessSearchOrderParamDataContract>();
        // Carries the paging flag so a client can tell whether more sort entries follow.
        dcList.HasMoreEntities = enumList.HasMoreEntities;
        foreach (BatchInputProcessSearchOrderParamEnum item in enumList) 
        {
          // The item is non-nullable, so this uses the non-nullable internal-to-contract overload.
          // For example, Description_CZ_ASC is added as contract Description_CZ_ASC.
          dcList.Items.Add(Transform(item));
        }
      }   
      return dcList;
    }

    #endregion

  }
}
