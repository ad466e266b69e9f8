/*
 * Converts three enumerations between the contract form used on the service boundary and the
 * entity form used inside the library: months, buyer dossier workspace filtering options and
 * bubble positions. Each enumeration has a plain and a nullable Transform in both directions. The
 * month and filtering enumerations also have list conversions both ways, and bubble position has a
 * list conversion from contract to entity. The list overloads call the plain single-value overload
 * once per element, while the nullable overloads repeat the same switch inline. Values are matched
 * member by member, and any value with no case throws NotSupportedException instead of falling
 * back to a default.
 */
#region Using Directives

using System;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

#endregion

namespace Fenlalio.CommonLibrary.Services.Implementation.Common
{

  public partial class CommonServiceAdapter : ServiceAdapterBase
  {
    /// <summary>
    /// Each contract month is mapped to the entity member of the same name, so the match goes by
    /// member rather than by underlying integer. An integer cast to MonthLOVDataContract that
    /// equals none of the twelve members matches no case and reaches the throw below.
    /// </summary>
    public static Fenlalio.CommonLibrary.Entities.Common.MonthLOVEnum Transform(MonthLOVDataContract enumDcValue) 
    {
      switch (enumDcValue) 
      {
        case MonthLOVDataContract.January:
          return Fenlalio.CommonLibrary.Entities.Common.MonthLOVEnum.January;
        case MonthLOVDataContract.February:
          return Fenlalio.CommonLibrary.Entities.Common.MonthLOVEnum.February;
        case MonthLOVDataContract.March:
          return Fenlalio.CommonLibrary.Entities.Common.MonthLOVEnum.March;
        case MonthLOVDataContract.April:
          return Fenlalio.CommonLibrary.Entities.Common.MonthLOVEnum.April;
        case MonthLOVDataContract.May:
          return Fenlalio.CommonLibrary.Entities.Common.MonthLOVEnum.May;
        case MonthLOVDataContract.June:
          return Fenlalio.CommonLibrary.Entities.Common.MonthLOVEnum.June;
        case MonthLOVDataContract.July:
          return Fenlalio.CommonLibrary.Entities.Common.MonthLOVEnum.July;
        case MonthLOVDataContract.August:
          return Fenlalio.CommonLibrary.Entities.Common.MonthLOVEnum.August;
        case MonthLOVDataContract.September:
          return Fenlalio.CommonLibrary.Entities.Common.MonthLOVEnum.September;
        case MonthLOVDataContract.October:
          return Fenlalio.CommonLibrary.Entities.Common.MonthLOVEnum.October;
        case MonthLOVDataContract.November:
          return Fenlalio.CommonLibrary.Entities.Common.MonthLOVEnum.November;
        case MonthLOVDataContract.December:
          return Fenlalio.CommonLibrary.Entities.Common.MonthLOVEnum.December;
      }

      // Reached only when no case returned. If a member is added to either enum without a case
      // here, converting that member fails at run time instead of quietly picking another month.
      throw new NotSupportedException();
    }

    /// <summary>
    /// A null input returns null without reaching the switch. A non-null value goes through the
    /// same twelve cases as the plain overload, but written inline, so a change to the month
    /// mapping has to be made in both switches.
    /// </summary>
    public static Fenlalio.CommonLibrary.Entities.Common.MonthLOVEnum? Transform(MonthLOVDataContract? enumDcValue) 
    {
      if (enumDcValue != null)
      {
        switch (enumDcValue.Value) 
        {
          case MonthLOVDataContract.January:
            return Fenlalio.CommonLibrary.Entities.Common.MonthLOVEnum.January;
          case MonthLOVDataContract.February:
            return Fenlalio.CommonLibrary.Entities.Common.MonthLOVEnum.February;
          case MonthLOVDataContract.March:
            return Fenlalio.CommonLibrary.Entities.Common.MonthLOVEnum.March;
          case MonthLOVDataContract.April:
            return Fenlalio.CommonLibrary.Entities.Common.MonthLOVEnum.April;
          case MonthLOVDataContract.May:
            return Fenlalio.CommonLibrary.Entities.Common.MonthLOVEnum.May;
          case MonthLOVDataContract.June:
            return Fenlalio.CommonLibrary.Entities.Common.MonthLOVEnum.June;
          case MonthLOVDataContract.July:
            return Fenlalio.CommonLibrary.Entities.Common.MonthLOVEnum.July;
          case MonthLOVDataContract.August:
            return Fenlalio.CommonLibrary.Entities.Common.MonthLOVEnum.August;
          case MonthLOVDataContract.September:
            return Fenlalio.CommonLibrary.Entities.Common.MonthLOVEnum.September;
          case MonthLOVDataContract.October:
            return Fenlalio.CommonLibrary.Entities.Common.MonthLOVEnum.October;
          case MonthLOVDataContract.November:
            return Fenlalio.CommonLibrary.Entities.Common.MonthLOVEnum.November;
          case MonthLOVDataContract.December:
            return Fenlalio.CommonLibrary.Entities.Common.MonthLOVEnum.December;
        }

        // Only a non-null value that matches no member gets here, so an out-of-range value is
        // reported as an error rather than being turned into null.
        throw new NotSupportedException();
      }

      return null;
    }

    /// <summary>
    /// Returns null both when the input is null and when its Count is zero, never an empty list, so
    /// callers must check for null. The guard reads Count on the wrapper while the loop walks
    /// Items. For example, a wrapper holding March and July with HasMoreEntities true gives a
    /// CustomList of March and July, in that order, with HasMoreEntities true.
    /// </summary>
    public static CustomList<Fenlalio.CommonLibrary.Entities.Common.MonthLOVEnum> Transform(CustomListDataContract<MonthLOVDataContract> enumDcListValue) 
    {
      CustomList<Fenlalio.CommonLibrary.Entities.Common.MonthLOVEnum> list = null;

      if ((enumDcListValue != null) && (enumDcListValue.Count > 0))
      {
        list = new CustomList<Fenlalio.CommonLibrary.Entities.Common.MonthLOVEnum>();
        // The paging flag is copied before any element is converted, so it is set even though it
        // does not depend on the items.
        list.HasMoreEntities = enumDcListValue.HasMoreEntities;

        foreach (MonthLOVDataContract dcEnumValue in enumDcListValue.Items)
        {
          // Because dcEnumValue has the non-nullable contract type, this call resolves to the
          // plain overload. One unmatched element throws, and the partly filled list is never
          // returned.
          list.Add(Transform(dcEnumValue));
        }
      }

      return list;
    }

    /// <summary>
    /// The reverse of the contract-to-entity month mapping, matched member by member in the same
    /// way; an entity value outside the twelve cases throws.
    /// </summary>
    public static MonthLOVDataContract Transform(Fenlalio.CommonLibrary.Entities.Common.MonthLOVEnum enumValue) 
    {
      switch (enumValue) 
      {
        case Fenlalio.CommonLibrary.Entities.Common.MonthLOVEnum.January:
          return MonthLOVDataContract.January;
        case Fenlalio.CommonLibrary.Entities.Common.MonthLOVEnum.February:
          return MonthLOVDataContract.February;
        case Fenlalio.CommonLibrary.Entities.Common.MonthLOVEnum.March:
          return MonthLOVDataContract.March;
        case Fenlalio.CommonLibrary.Entities.Common.MonthLOVEnum.April:
          return MonthLOVDataContract.April;
        case Fenlalio.CommonLibrary.Entities.Common.MonthLOVEnum.May:
          return MonthLOVDataContract.May;
        case Fenlalio.CommonLibrary.Entities.Common.MonthLOVEnum.June:
          return MonthLOVDataContract.June;
        case Fenlalio.CommonLibrary.Entities.Common.MonthLOVEnum.July:
          return MonthLOVDataContract.July;
        case Fenlalio.CommonLibrary.Entities.Common.MonthLOVEnum.August:
          return MonthLOVDataContract.August;
        case Fenlalio.CommonLibrary.Entities.Common.MonthLOVEnum.September:
          return MonthLOVDataContract.September;
        case Fenlalio.CommonLibrary.Entities.Common.MonthLOVEnum.October:
          return MonthLOVDataContract.October;
        case Fenlalio.CommonLibrary.Entities.Common.MonthLOVEnum.November:
          return MonthLOVDataContract.November;
        case Fenlalio.CommonLibrary.Entities.Common.MonthLOVEnum.December:
          return MonthLOVDataContract.December;
      }

      throw new NotSupportedException();
    }

    /// <summary>
    /// Null passes through as null. A non-null value is mapped by its own inline switch rather than
    /// by calling the plain overload.
    /// </summary>
    public static MonthLOVDataContract? Transform(Fenlalio.CommonLibrary.Entities.Common.MonthLOVEnum? enumValue) 
    {
      if (enumValue != null)
      {
        switch (enumValue.Value) 
        {
          case Fenlalio.CommonLibrary.Entities.Common.MonthLOVEnum.January:
            return MonthLOVDataContract.January;
          case Fenlalio.CommonLibrary.Entities.Common.MonthLOVEnum.February:
            return MonthLOVDataContract.February;
          case Fenlalio.CommonLibrary.Entities.Common.MonthLOVEnum.March:
            return MonthLOVDataContract.March;
          case Fenlalio.CommonLibrary.Entities.Common.MonthLOVEnum.April:
            return MonthLOVDataContract.April;
          case Fenlalio.CommonLibrary.Entities.Common.MonthLOVEnum.May:
            return MonthLOVDataContract.May;
          case Fenlalio.CommonLibrary.Entities.Common.MonthLOVEnum.June:
            return MonthLOVDataContract.June;
          case Fenlalio.CommonLibrary.Entities.Common.MonthLOVEnum.July:
            return MonthLOVDataContract.July;
          case Fenlalio.CommonLibrary.Entities.Common.MonthLOVEnum.August:
            return MonthLOVDataContract.August;
          case Fenlalio.CommonLibrary.Entities.Common.MonthLOVEnum.September:
            return MonthLOVDataContract.September;
          case Fenlalio.CommonLibrary.Entities.Common.MonthLOVEnum.October:
            return MonthLOVDataContract.October;
          case Fenlalio.CommonLibrary.Entities.Common.MonthLOVEnum.November:
            return MonthLOVDataContract.November;
          case Fenlalio.CommonLibrary.Entities.Common.MonthLOVEnum.December:
            return MonthLOVDataContract.December;
        }

        // Only an unmatched non-null value reaches this throw.
        throw new NotSupportedException();
      }

      return null;
    }

    /// <summary>
    /// As with the opposite direction, a null or empty entity list gives null rather than an empty
    /// wrapper. Otherwise a new wrapper is built, its Items is assigned a fresh list before the
    /// loop adds to it, and HasMoreEntities is carried over.
    /// </summary>
    public static CustomListDataContract<MonthLOVDataContract> Transform(CustomList<Fenlalio.CommonLibrary.Entities.Common.MonthLOVEnum> enumList) 
    {
      CustomListDataContract<MonthLOVDataContract> list = null;

      if ((enumList != null) && (enumList.Count > 0))
      {
        list = new CustomListDataContract<MonthLOVDataContract>();
        list.Items = new Collections.CustomList<MonthLOVDataContract>();
        list.HasMoreEntities = enumList.HasMoreEntities;

        foreach (Fenlalio.CommonLibrary.Entities.Common.MonthLOVEnum enumValue in enumList)
        {
          // Elements are added in enumeration order, so position i of the output matches position
          // i of the input. An unmatched element throws before the wrapper is returned.
          list.Items.Add(Transform(enumValue));
        }
      }

      return list;
    }

    /// <summary>
    /// Maps the three filtering options (MineAndFromCompany, MineOnly, CompanyOnly) by member. Any
    /// other value, such as an integer cast to the enum, falls through to the throw.
    /// </summary>
    public static Fenlalio.CommonLibrary.Entities.Common.BuyerDossierWorkspaceFilteringEnum Transform(BuyerDossierWorkspaceFilteringDataContract enumDcValue) 
    {
      switch (enumDcValue) 
      {
        case BuyerDossierWorkspaceFilteringDataContract.MineAndFromCompany:
          return Fenlalio.CommonLibrary.Entities.Common.BuyerDossierWorkspaceFilteringEnum.MineAndFromCompany;
        case BuyerDossierWorkspaceFilteringDataContract.MineOnly:
          return Fenlalio.CommonLibrary.Entities.Common.BuyerDossierWorkspaceFilteringEnum.MineOnly;
        case BuyerDossierWorkspaceFilteringDataContract.CompanyOnly:
          return Fenlalio.CommonLibrary.Entities.Common.BuyerDossierWorkspaceFilteringEnum.CompanyOnly;
      }

      // Throws for any filtering value outside the three cases rather than choosing a default
      // option.
      throw new NotSupportedException();
    }

    /// <summary>
    /// Null in gives null out. Non-null values use an inline copy of the three cases, so the two
    /// switches must be kept alike.
    /// </summary>
    public static Fenlalio.CommonLibrary.Entities.Common.BuyerDossierWorkspaceFilteringEnum? Transform(BuyerDossierWorkspaceFilteringDataContract? enumDcValue) 
    {
      if (enumDcValue != null)
      {
        switch (enumDcValue.Value) 
        {
          case BuyerDossierWorkspaceFilteringDataContract.MineAndFromCompany:
            return Fenlalio.CommonLibrary.Entities.Common.BuyerDossierWorkspaceFilteringEnum.MineAndFromCompany;
          case BuyerDossierWorkspaceFilteringDataContract.MineOnly:
            return Fenlalio.CommonLibrary.Entities.Common.BuyerDossierWorkspaceFilteringEnum.MineOnly;
          case BuyerDossierWorkspaceFilteringDataContract.CompanyOnly:
            return Fenlalio.CommonLibrary.Entities.Common.BuyerDossierWorkspaceFilteringEnum.CompanyOnly;
        }

        throw new NotSupportedException();
      }

      return null;
    }

    /// <summary>
    /// A null or empty contract list yields null. Otherwise HasMoreEntities is copied and each
    /// element of Items is converted in order through the plain filtering overload.
    /// </summary>
    public static CustomList<Fenlalio.CommonLibrary.Entities.Common.BuyerDossierWorkspaceFilteringEnum> Transform(CustomListDataContract<BuyerDossierWorkspaceFilteringDataContract> enumDcListValue) 
    {
      CustomList<Fenlalio.CommonLibrary.Entities.Common.BuyerDossierWorkspaceFilteringEnum> list = null;

      if ((enumDcListValue != null) && (enumDcListValue.Count > 0))
      {
        list = new CustomList<Fenlalio.CommonLibrary.Entities.Common.BuyerDossierWorkspaceFilteringEnum>();
        list.HasMoreEntities = enumDcListValue.HasMoreEntities;

        foreach (BuyerDossierWorkspaceFilteringDataContract dcEnumValue in enumDcListValue.Items)
        {
          // Resolves to the non-nullable filtering overload, so an unknown element throws and no
          // list is returned.
          list.Add(Transform(dcEnumValue));
        }
      }

      return list;
    }

    /// <summary>
    /// Entity-to-contract filtering mapping, matched by member across the three options. An
    /// unmatched value throws.
    /// </summary>
    public static BuyerDossierWorkspaceFilteringDataContract Transform(Fenlalio.CommonLibrary.Entities.Common.BuyerDossierWorkspaceFilteringEnum enumValue) 
    {
      switch (enumValue) 
      {
        case Fenlalio.CommonLibrary.Entities.Common.BuyerDossierWorkspaceFilteringEnum.MineAndFromCompany:
          return BuyerDossierWorkspaceFilteringDataContract.MineAndFromCompany;
        case Fenlalio.CommonLibrary.Entities.Common.BuyerDossierWorkspaceFilteringEnum.MineOnly:
          return BuyerDossierWorkspaceFilteringDataContract.MineOnly;
        case Fenlalio.CommonLibrary.Entities.Common.BuyerDossierWorkspaceFilteringEnum.CompanyOnly:
          return BuyerDossierWorkspaceFilteringDataContract.CompanyOnly;
      }

      throw new NotSupportedException();
    }

    /// <summary>
    /// Returns null for a null input. Otherwise it switches on Value across the three options, and
    /// an unmatched value throws instead of becoming null.
    /// </summary>
    public static BuyerDossierWorkspaceFilteringDataContract? Transform(Fenlalio.CommonLibrary.Entities.Common.BuyerDossierWorkspaceFilteringEnum? enumValue) 
    {
      if (enumValue != null)
      {
        switch (enumValue.Value) 
        {
          case Fenlalio.CommonLibrary.Entities.Common.BuyerDossierWorkspaceFilteringEnum.MineAndFromCompany:
            return BuyerDossierWorkspaceFilteringDataContract.MineAndFromCompany;
          case Fenlalio.CommonLibrary.Entities.Common.BuyerDossierWorkspaceFilteringEnum.MineOnly:
            return BuyerDossierWorkspaceFilteringDataContract.MineOnly;
          case Fenlalio.CommonLibrary.Entities.Common.BuyerDossierWorkspaceFilteringEnum.CompanyOnly:
            return BuyerDossierWorkspaceFilteringDataContract.CompanyOnly;
        }

        throw new NotSupportedException();
      }

      return null;
    }

    /// <summary>
    /// Returns null for a null or empty entity list. Otherwise it fills a new wrapper's Items in
    /// input order and keeps HasMoreEntities. For example, [MineOnly] with HasMoreEntities false
    /// gives a wrapper whose Items is [MineOnly] and whose HasMoreEntities is false.
    /// </summary>
    public static CustomListDataContract<BuyerDossierWorkspaceFilteringDataContract> Transform(CustomList<Fenlalio.CommonLibrary.Entities.Common.BuyerDossierWorkspaceFilteringEnum> enumList) 
    {
      CustomListDataContract<BuyerDossierWorkspaceFilteringDataContract> list = null;

      if ((enumList != null) && (enumList.Count > 0))
      {
        list = new CustomListDataContract<BuyerDossierWorkspaceFilteringDataContract>();
        list.Items = new Collections.CustomList<BuyerDossierWorkspaceFilteringDataContract>();
        list.HasMoreEntities = enumList.HasMoreEntities;

        foreach (Fenlalio.CommonLibrary.Entities.Common.BuyerDossierWorkspaceFilteringEnum enumValue in enumList)
        {
          // The element type is the plain entity enum, so the plain overload is chosen, and an
          // unmapped element throws.
          list.Items.Add(Transform(enumValue));
        }
      }

      return list;
    }

    /// <summary>
    /// Maps the five bubble positions (the four corners and Center) by member. An integer cast to
    /// the contract enum that matches none of them throws below.
    /// </summary>
    public static Fenlalio.CommonLibrary.Entities.Common.BubblePositionEnum Transform(BubblePositionDataContract enumDcValue) 
    {
      switch (enumDcValue) 
      {
        case BubblePositionDataContract.BottomLeft:
          return Fenlalio.CommonLibrary.Entities.Common.BubblePositionEnum.BottomLeft;
        case BubblePositionDataContract.BottomRight:
          return Fenlalio.CommonLibrary.Entities.Common.BubblePositionEnum.BottomRight;
        case BubblePositionDataContract.TopLeft:
          return Fenlalio.CommonLibrary.Entities.Common.BubblePositionEnum.TopLeft;
        case BubblePositionDataContract.TopRight:
          return Fenlalio.CommonLibrary.Entities.Common.BubblePositionEnum.TopRight;
        case BubblePositionDataContract.Center:
          return Fenlalio.CommonLibrary.Entities.Common.BubblePositionEnum.Center;
      }

      // Any position outside the five cases ends here with NotSupportedException.
      throw new NotSupportedException();
    }

    /// <summary>
    /// Null yields null. A non-null position is matched inline against the same five cases as the
    /// plain overload.
    /// </summary>
    public static Fenlalio.CommonLibrary.Entities.Common.BubblePositionEnum? Transform(BubblePositionDataContract? enumDcValue) 
    {
      if (enumDcValue != null)
      {
        switch (enumDcValue.Value) 
        {
          case BubblePositionDataContract.BottomLeft:
            return Fenlalio.CommonLibrary.Entities.Common.BubblePositionEnum.BottomLeft;
          case BubblePositionDataContract.BottomRight:
            return Fenlalio.CommonLibrary.Entities.Common.BubblePositionEnum.BottomRight;
          case BubblePositionDataContract.TopLeft:
            return Fenlalio.CommonLibrary.Entities.Common.BubblePositionEnum.TopLeft;
          case BubblePositionDataContract.TopRight:
            return Fenlalio.CommonLibrary.Entities.Common.BubblePositionEnum.TopRight;
          case BubblePositionDataContract.Center:
            return Fenlalio.CommonLibrary.Entities.Common.BubblePositionEnum.Center;
        }

        // Only an unmatched non-null position reaches this throw, so null and invalid input behave
        // differently: the first returns null, the second throws.
        throw new NotSupportedException();
      }

      return null;
    }

    /// <summary>
    /// A null or empty wrapper returns null, not an empty list. Otherwise HasMoreEntities is copied
    /// and each position in Items is converted in order, so [Center, TopLeft] becomes [Center,
    /// TopLeft].
    /// </summary>
    public static CustomList<Fenlalio.CommonLibrary.Entities.Common.BubblePositionEnum> Transform(CustomListDataContract<BubblePositionDataContract> enumDcListValue) 
    {
      CustomList<Fenlalio.CommonLibrary.Entities.Common.BubblePositionEnum> list = null;

      if ((enumDcListValue != null) && (enumDcListValue.Count > 0))
      {
        list = new CustomList<Fenlalio.CommonLibrary.Entities.Common.BubblePositionEnum>();
        list.HasMoreEntities = enumDcListValue.HasMoreEntities;

        foreach (BubblePositionDataContract dcEnumValue in enumDcListValue.Items)
        {
          // dcEnumValue is non-nullable, so this is the plain bubble overload, and one unknown
          // element throws.
          list.Add(Transform(dcEnumValue));
        }
      }

      return list;
    }

    /// <summary>
    /// Entity-to-contract bubble mapping across the five members. A value that matches none of them
    /// throws rather than defaulting to Center or a corner.
    /// </summary>
    public static BubblePositionDataContract Transform(Fenlalio.CommonLibrary.Entities.Common.BubblePositionEnum enumValue) 
    {
      switch (enumValue) 
      {
        case Fenlalio.CommonLibrary.Entities.Common.BubblePositionEnum.BottomLeft:
          return BubblePositionDataContract.BottomLeft;
        case Fenlalio.CommonLibrary.Entities.Common.BubblePositionEnum.BottomRight:
          return BubblePositionDataContract.BottomRight;
        case Fenlalio.CommonLibrary.Entities.Common.BubblePositionEnum.TopLeft:
          return BubblePositionDataContract.TopLeft;
        case Fenlalio.CommonLibrary.Entities.Common.BubblePositionEnum.TopRight:
          return BubblePositionDataContract.TopRight;
        case Fenlalio.CommonLibrary.Entities.Common.BubblePositionEnum.Center:
          return BubblePositionDataContract.Center;
      }

      throw new NotSupportedException();
    }

    /// <summary>
    /// Returns null for a null input. A non-null value is switched inline on Value with the same
    /// five cases as the plain overload.
    /// </summary>
    public static BubblePositionDataContract? Transform(Fenlalio.CommonLibrary.Entities.Common.BubblePositionEnum? enumValue) 
    {
      if (enumValue != null)
      {
        switch (enumValue.Value) 
        {
          case Fenlalio.CommonLibrary.Entities.Common.BubblePositionEnum.BottomLeft:
            return BubblePositionDataContract.BottomLeft;
          case Fenlalio.CommonLibrary.Entities.Common.BubblePositionEnum.BottomRight:
            return BubblePositionDataContract.BottomRight;
          case Fenlalio.CommonLibrary.Entities.Common.BubblePositionEnum.TopLeft:
            return BubblePositionDataContract.TopLeft;
          case Fenlalio.CommonLibrary.Entities.Common.BubblePositionEnum.TopRight:
            return BubblePositionDataContract.TopRight;
          case Fenlalio.CommonLibrary.Entities.Common.BubblePositionEnum.Center:
            return BubblePositionDataContract.Center;
        }

        // Only a non-null bubble value outside the five cases throws here.
        throw new NotSupportedException();
      }

      return null;
    }

  }
}
