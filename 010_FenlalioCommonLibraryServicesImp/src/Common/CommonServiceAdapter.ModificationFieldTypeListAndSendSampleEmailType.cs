/*
 * Converts the send-sample-email type between its data contract enum and its internal enum, for
 * single values, nullable values and paged lists, and also turns a list of contract-detail
 * modification field type enums into a data contract list. Each list overload converts its
 * elements through the single-value Transform overload for that element type. Any value outside
 * the two mapped members throws NotSupportedException.
 */
using System;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Implementation.Common
{
  public partial class CommonServiceAdapter : ServiceAdapterBase
  {
    /// <summary>
    /// A null or empty list yields null rather than an empty container, so callers must null-check
    /// the result. For example, three enums give a contract holding three converted items.
    /// </summary>
    public static CustomListDataContract<ContractDetailModificationDetailFieldTypeDataContract> Transform(CustomList<ContractDetailModificationDetailFieldTypeEnum> enumList)
    {
      CustomListDataContract<ContractDetailModificationDetailFieldTypeDataContract> typeDcs = null;
      if (enumList != null && enumList.Count > 0)
      {
        typeDcs = new CustomListDataContract<ContractDetailModificationDetailFieldTypeDataContract>();
        typeDcs.Items = new CustomList<ContractDetailModificationDetailFieldTypeDataContract>();
        // Carrying HasMoreEntities over keeps the paging flag, so the caller still knows more
        // results exist beyond this page.
        typeDcs.HasMoreEntities = enumList.HasMoreEntities;
        foreach (ContractDetailModificationDetailFieldTypeEnum modificationDetailFieldTypeEnum in enumList)
          typeDcs.Items.Add(CommonServiceAdapter.Transform(modificationDetailFieldTypeEnum));
      }
      return typeDcs;
    }

    /// <summary>
    /// Only EmailTemplate and EmailContent are mapped. Any other value, such as an integer cast to
    /// the enum, throws instead of falling back to a default.
    /// </summary>
    public static SendSampleEmailTypeEnum Transform(
      SendSampleEmailTypeDataContract enumDcValue)
    {
      if (enumDcValue == SendSampleEmailTypeDataContract.EmailTemplate)
        return SendSampleEmailTypeEnum.EmailTemplate;
      if (enumDcValue == SendSampleEmailTypeDataContract.EmailContent)
        return SendSampleEmailTypeEnum.EmailContent;
      throw new NotSupportedException();
    }

    /// <summary>
    /// Null maps to null, but a non-null unmapped value still throws rather than turning into null.
    /// </summary>
    public static SendSampleEmailTypeEnum? Transform(
      SendSampleEmailTypeDataContract? enumDcValue)
    {
      if (enumDcValue.HasValue)
      {
        if (enumDcValue.Value == SendSampleEmailTypeDataContract.EmailTemplate)
          return new SendSampleEmailTypeEnum?(SendSampleEmailTypeEnum.EmailTemplate);
        if (enumDcValue.Value == SendSampleEmailTypeDataContract.EmailContent)
          return new SendSampleEmailTypeEnum?(SendSampleEmailTypeEnum.EmailContent);
        throw new NotSupportedException();
      }
      return new SendSampleEmailTypeEnum?();
    }

    public static CustomList<SendSampleEmailTypeEnum> Transform(
      CustomListDataContract<SendSampleEmailTypeDataContract> enumDcListValue)
    {
      CustomList<SendSampleEmailTypeEnum> customList = null;
      if (enumDcListValue != null && enumDcListValue.Count > 0)
      {
        customList = new CustomList<SendSampleEmailTypeEnum>();
        customList.HasMoreEntities = enumDcListValue.HasMoreEntities;
        // Each element goes through the non-nullable overload above, so one unmapped value aborts
        // the whole list with an exception.
        foreach (SendSampleEmailTypeDataContract emailTypeDataContract in enumDcListValue.Items)
          customList.Add(CommonServiceAdapter.Transform(emailTypeDataContract));
      }
      return customList;
    }

    /// <summary>
    /// Inverse of the contract-to-enum mapping above, with the same two members and the same
    /// exception for anything else.
    /// </summary>
    public static SendSampleEmailTypeDataContract Transform(SendSampleEmailTypeEnum enumValue)
    {
      if (enumValue == SendSampleEmailTypeEnum.EmailTemplate)
        return SendSampleEmailTypeDataContract.EmailTemplate;
      if (enumValue == SendSampleEmailTypeEnum.EmailContent)
        return SendSampleEmailTypeDataContract.EmailContent;
      throw new NotSupportedException();
    }

    public static SendSampleEmailTypeDataContract? Transform(
      SendSampleEmailTypeEnum? enumValue)
    {
      if (enumValue.HasValue)
      {
        if (enumValue.Value == SendSampleEmailTypeEnum.EmailTemplate)
          return new SendSampleEmailTypeDataContract?(SendSampleEmailTypeDataContract.EmailTemplate);
        if (enumValue.Value == SendSampleEmailTypeEnum.EmailContent)
          return new SendSampleEmailTypeDataContract?(SendSampleEmailTypeDataContract.EmailContent);
        throw new NotSupportedException();
      }
      return new SendSampleEmailTypeDataContract?();
    }

    /// <summary>
    /// Mirrors the first method: a null or empty input gives null, and otherwise the items and the
    /// HasMoreEntities flag are moved into a new contract list.
    /// </summary>
    public static CustomListDataContract<SendSampleEmailTypeDataContract> Transform(
      CustomList<SendSampleEmailTypeEnum> enumList)
    {
      CustomListDataContract<SendSampleEmailTypeDataContract> typeDcs = null;
      if (enumList != null && enumList.Count > 0)
      {
        typeDcs = new CustomListDataContract<SendSampleEmailTypeDataContract>();
        typeDcs.Items = new CustomList<SendSampleEmailTypeDataContract>();
        typeDcs.HasMoreEntities = enumList.HasMoreEntities;
        foreach (SendSampleEmailTypeEnum sendSampleEmailTypeEnum in enumList)
          typeDcs.Items.Add(CommonServiceAdapter.Transform(sendSampleEmailTypeEnum));
      }
      return typeDcs;
    }
  }
}
