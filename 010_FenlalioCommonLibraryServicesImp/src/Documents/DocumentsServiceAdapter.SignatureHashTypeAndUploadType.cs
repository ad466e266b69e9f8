/*
 * Converts three enumerations (search sort order, signature hash type and external-integration
 * upload type) between their service-contract form and their entity form, in both directions. Each
 * enumeration has six static Transform overloads: a single value, a nullable value and a list, in
 * each direction. The compiler picks the overload from the argument type. Each value is matched
 * against each member explicitly, so the two enums may number their members differently. Unmapped
 * values throw NotSupportedException, a null nullable gives null, and a null or empty list gives
 * null rather than an empty list.
 */
using System;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Documents;

namespace Fenlalio.CommonLibrary.Services.Implementation.Documents
{
  public partial class DocumentsServiceAdapter: ServiceAdapterBase
  {
    
    /// <summary>
    /// Compares the contract value against each member in turn and returns the entity member of the
    /// same name. For example, NameDESC passes three failed comparisons and returns on the fourth.
    /// </summary>
    public static DocumentIndexedSearchOrderParamEnum Transform(DocumentIndexedSearchOrderParamDataContract enumDcValue)
    {
      if(enumDcValue == DocumentIndexedSearchOrderParamDataContract.IdASC)
        return DocumentIndexedSearchOrderParamEnum.IdASC;
      if(enumDcValue == DocumentIndexedSearchOrderParamDataContract.IdDESC)
        return DocumentIndexedSearchOrderParamEnum.IdDESC;
      if(enumDcValue == DocumentIndexedSearchOrderParamDataContract.NameASC)
        return DocumentIndexedSearchOrderParamEnum.NameASC;
      if(enumDcValue == DocumentIndexedSearchOrderParamDataContract.NameDESC)
        return DocumentIndexedSearchOrderParamEnum.NameDESC;
      if(enumDcValue == DocumentIndexedSearchOrderParamDataContract.DescriptionASC)
        return DocumentIndexedSearchOrderParamEnum.DescriptionASC;
      if(enumDcValue == DocumentIndexedSearchOrderParamDataContract.DescriptionDESC)
        return DocumentIndexedSearchOrderParamEnum.DescriptionDESC;
      if(enumDcValue == DocumentIndexedSearchOrderParamDataContract.UserCodeASC)
        return DocumentIndexedSearchOrderParamEnum.UserCodeASC;
      if(enumDcValue == DocumentIndexedSearchOrderParamDataContract.UserCodeDESC)
        return DocumentIndexedSearchOrderParamEnum.UserCodeDESC;
      if(enumDcValue == DocumentIndexedSearchOrderParamDataContract.UploadedDateTimeASC)
        return DocumentIndexedSearchOrderParamEnum.UploadedDateTimeASC;
      if(enumDcValue == DocumentIndexedSearchOrderParamDataContract.UploadedDateTimeDESC)
        return DocumentIndexedSearchOrderParamEnum.UploadedDateTimeDESC;
      if(enumDcValue == DocumentIndexedSearchOrderParamDataContract.VersionDateASC)
        return DocumentIndexedSearchOrderParamEnum.VersionDateASC;
      if(enumDcValue == DocumentIndexedSearchOrderParamDataContract.VersionDateDESC)
        return DocumentIndexedSearchOrderParamEnum.VersionDateDESC;
      // Any value without a branch lands here, including an integer outside the declared members,
      // because C# does not range-check casts to an enum.
      throw new NotSupportedException();
    }

    /// <summary>
    /// A missing value returns null at once. A present value runs the same twelve comparisons as
    /// the non-nullable overload, repeated inline rather than by calling it, so a new sort member
    /// must be added to both bodies.
    /// </summary>
    public static DocumentIndexedSearchOrderParamEnum? Transform(DocumentIndexedSearchOrderParamDataContract? enumDcValue)
    {
      if(enumDcValue.HasValue)
      {
        if(enumDcValue.Value == DocumentIndexedSearchOrderParamDataContract.IdASC)
          return DocumentIndexedSearchOrderParamEnum.IdASC;
        if(enumDcValue.Value == DocumentIndexedSearchOrderParamDataContract.IdDESC)
          return DocumentIndexedSearchOrderParamEnum.IdDESC;
        if(enumDcValue.Value == DocumentIndexedSearchOrderParamDataContract.NameASC)
          return DocumentIndexedSearchOrderParamEnum.NameASC;
        if(enumDcValue.Value == DocumentIndexedSearchOrderParamDataContract.NameDESC)
          return DocumentIndexedSearchOrderParamEnum.NameDESC;
        if(enumDcValue.Value == DocumentIndexedSearchOrderParamDataContract.DescriptionASC)
          return DocumentIndexedSearchOrderParamEnum.DescriptionASC;
        if(enumDcValue.Value == DocumentIndexedSearchOrderParamDataContract.DescriptionDESC)
          return DocumentIndexedSearchOrderParamEnum.DescriptionDESC;
        if(enumDcValue.Value == DocumentIndexedSearchOrderParamDataContract.UserCodeASC)
          return DocumentIndexedSearchOrderParamEnum.UserCodeASC;
        if(enumDcValue.Value == DocumentIndexedSearchOrderParamDataContract.UserCodeDESC)
          return DocumentIndexedSearchOrderParamEnum.UserCodeDESC;
        if(enumDcValue.Value == DocumentIndexedSearchOrderParamDataContract.UploadedDateTimeASC)
          return DocumentIndexedSearchOrderParamEnum.UploadedDateTimeASC;
        if(enumDcValue.Value == DocumentIndexedSearchOrderParamDataContract.UploadedDateTimeDESC)
          return DocumentIndexedSearchOrderParamEnum.UploadedDateTimeDESC;
        if(enumDcValue.Value == DocumentIndexedSearchOrderParamDataContract.VersionDateASC)
          return DocumentIndexedSearchOrderParamEnum.VersionDateASC;
        if(enumDcValue.Value == DocumentIndexedSearchOrderParamDataContract.VersionDateDESC)
          return DocumentIndexedSearchOrderParamEnum.VersionDateDESC;
        // Only a missing value maps to null; a present but unmapped value still throws.
        throw new NotSupportedException();
      }
      return null;
    }
    

    /// <summary>
    /// Builds an entity list from a contract list and copies HasMoreEntities so paging state
    /// survives. For example, items [IdASC, NameDESC] with HasMoreEntities true yield a two-item
    /// list flagged true. A null wrapper, or one whose Count is zero, returns null, even if its
    /// HasMoreEntities is true, so callers must check for null rather than for an empty list.
    /// </summary>
    public static CustomList<DocumentIndexedSearchOrderParamEnum> Transform(CustomListDataContract<DocumentIndexedSearchOrderParamDataContract> enumDcListValue)
    {
      CustomList<DocumentIndexedSearchOrderParamEnum> result = null;

      // The && short-circuits, so Count is never read on a null wrapper.
      if (enumDcListValue != null && enumDcListValue.Count > 0)
      {
        result = new CustomList<DocumentIndexedSearchOrderParamEnum>();
        result.HasMoreEntities = enumDcListValue.HasMoreEntities;
        // Each item is a non-nullable value, so Transform(dc) binds to the single-value overload.
        // One unmapped item throws out of the whole call, and the partly filled list is never
        // returned.
        foreach (var dc in enumDcListValue.Items)
          result.Add(Transform(dc));
      }

      return result;
    }

    /// <summary>
    /// Inverse of the contract-to-entity mapping. For every member, converting one way and then
    /// back returns the starting value, and adding a member to only one direction breaks that round
    /// trip.
    /// </summary>
    public static DocumentIndexedSearchOrderParamDataContract Transform(DocumentIndexedSearchOrderParamEnum enumValue)
    {
      if(enumValue == DocumentIndexedSearchOrderParamEnum.IdASC)
        return DocumentIndexedSearchOrderParamDataContract.IdASC;
      if(enumValue == DocumentIndexedSearchOrderParamEnum.IdDESC)
        return DocumentIndexedSearchOrderParamDataContract.IdDESC;
      if(enumValue == DocumentIndexedSearchOrderParamEnum.NameASC)
        return DocumentIndexedSearchOrderParamDataContract.NameASC;
      if(enumValue == DocumentIndexedSearchOrderParamEnum.NameDESC)
        return DocumentIndexedSearchOrderParamDataContract.NameDESC;
      if(enumValue == DocumentIndexedSearchOrderParamEnum.DescriptionASC)
        return DocumentIndexedSearchOrderParamDataContract.DescriptionASC;
      if(enumValue == DocumentIndexedSearchOrderParamEnum.DescriptionDESC)
        return DocumentIndexedSearchOrderParamDataContract.DescriptionDESC;
      if(enumValue == DocumentIndexedSearchOrderParamEnum.UserCodeASC)
        return DocumentIndexedSearchOrderParamDataContract.UserCodeASC;
      if(enumValue == DocumentIndexedSearchOrderParamEnum.UserCodeDESC)
        return DocumentIndexedSearchOrderParamDataContract.UserCodeDESC;
      if(enumValue == DocumentIndexedSearchOrderParamEnum.UploadedDateTimeASC)
        return DocumentIndexedSearchOrderParamDataContract.UploadedDateTimeASC;
      if(enumValue == DocumentIndexedSearchOrderParamEnum.UploadedDateTimeDESC)
        return DocumentIndexedSearchOrderParamDataContract.UploadedDateTimeDESC;
      if(enumValue == DocumentIndexedSearchOrderParamEnum.VersionDateASC)
        return DocumentIndexedSearchOrderParamDataContract.VersionDateASC;
      if(enumValue == DocumentIndexedSearchOrderParamEnum.VersionDateDESC)
        return DocumentIndexedSearchOrderParamDataContract.VersionDateDESC;
      // Reached by an entity value with no branch above, for example an integer cast to the enum
      // that matches no declared member.
      throw new NotSupportedException();
    }

    /// <summary>
    /// Null passes through as null. Otherwise the same twelve comparisons as the non-nullable
    /// entity overload run inline, so both bodies need the same members.
    /// </summary>
    public static DocumentIndexedSearchOrderParamDataContract? Transform(DocumentIndexedSearchOrderParamEnum? enumValue)
    {
      if(enumValue.HasValue)
      {
        if(enumValue.Value == DocumentIndexedSearchOrderParamEnum.IdASC)
          return DocumentIndexedSearchOrderParamDataContract.IdASC;
        if(enumValue.Value == DocumentIndexedSearchOrderParamEnum.IdDESC)
          return DocumentIndexedSearchOrderParamDataContract.IdDESC;
        if(enumValue.Value == DocumentIndexedSearchOrderParamEnum.NameASC)
          return DocumentIndexedSearchOrderParamDataContract.NameASC;
        if(enumValue.Value == DocumentIndexedSearchOrderParamEnum.NameDESC)
          return DocumentIndexedSearchOrderParamDataContract.NameDESC;
        if(enumValue.Value == DocumentIndexedSearchOrderParamEnum.DescriptionASC)
          return DocumentIndexedSearchOrderParamDataContract.DescriptionASC;
        if(enumValue.Value == DocumentIndexedSearchOrderParamEnum.DescriptionDESC)
          return DocumentIndexedSearchOrderParamDataContract.DescriptionDESC;
        if(enumValue.Value == DocumentIndexedSearchOrderParamEnum.UserCodeASC)
          return DocumentIndexedSearchOrderParamDataContract.UserCodeASC;
        if(enumValue.Value == DocumentIndexedSearchOrderParamEnum.UserCodeDESC)
          return DocumentIndexedSearchOrderParamDataContract.UserCodeDESC;
        if(enumValue.Value == DocumentIndexedSearchOrderParamEnum.UploadedDateTimeASC)
          return DocumentIndexedSearchOrderParamDataContract.UploadedDateTimeASC;
        if(enumValue.Value == DocumentIndexedSearchOrderParamEnum.UploadedDateTimeDESC)
          return DocumentIndexedSearchOrderParamDataContract.UploadedDateTimeDESC;
        if(enumValue.Value == DocumentIndexedSearchOrderParamEnum.VersionDateASC)
          return DocumentIndexedSearchOrderParamDataContract.VersionDateASC;
        if(enumValue.Value == DocumentIndexedSearchOrderParamEnum.VersionDateDESC)
          return DocumentIndexedSearchOrderParamDataContract.VersionDateDESC;
        // A present value that matches no branch throws instead of becoming null.
        throw new NotSupportedException();
      }
      return null;
    }
    

    /// <summary>
    /// Builds a contract wrapper from an entity list. A null or empty list returns null, not a
    /// wrapper with an empty Items, and HasMoreEntities is copied onto the wrapper.
    /// </summary>
    public static CustomListDataContract<DocumentIndexedSearchOrderParamDataContract> Transform(CustomList<DocumentIndexedSearchOrderParamEnum> enumList)
    {
      CustomListDataContract<DocumentIndexedSearchOrderParamDataContract> result = null;

      if (enumList != null && enumList.Count > 0)
      {
        result = new CustomListDataContract<DocumentIndexedSearchOrderParamDataContract>();
        // The loop adds through result.Items, so Items is assigned here before any item is added.
        result.Items = new CustomList<DocumentIndexedSearchOrderParamDataContract>();
        result.HasMoreEntities = enumList.HasMoreEntities;
        // The entity list is enumerated directly, whereas the reverse direction reads the
        // wrapper's Items; each item binds to the single-value overload and throws if unmapped.
        foreach (var en in enumList)
          result.Items.Add(Transform(en));
      }

      return result;
    }
    
    /// <summary>
    /// Hash type has exactly two mapped members, SHA1 and SHA256; any other value throws.
    /// </summary>
    public static SignatureHashTypeEnum Transform(SignatureHashTypeDataContract enumDcValue)
    {
      if(enumDcValue == SignatureHashTypeDataContract.SHA1)
        return SignatureHashTypeEnum.SHA1;
      if(enumDcValue == SignatureHashTypeDataContract.SHA256)
        return SignatureHashTypeEnum.SHA256;
      throw new NotSupportedException();
    }

    /// <summary>
    /// A null input gives null, and a present value is compared inline against the same two members
    /// as the non-nullable overload.
    /// </summary>
    public static SignatureHashTypeEnum? Transform(SignatureHashTypeDataContract? enumDcValue)
    {
      if(enumDcValue.HasValue)
      {
        if(enumDcValue.Value == SignatureHashTypeDataContract.SHA1)
          return SignatureHashTypeEnum.SHA1;
        if(enumDcValue.Value == SignatureHashTypeDataContract.SHA256)
          return SignatureHashTypeEnum.SHA256;
        // A present value other than SHA1 or SHA256 throws rather than returning null.
        throw new NotSupportedException();
      }
      return null;
    }
    

    /// <summary>
    /// A null or zero-count contract list returns null; otherwise each item converts through the
    /// single-value overload, and HasMoreEntities is copied across.
    /// </summary>
    public static CustomList<SignatureHashTypeEnum> Transform(CustomListDataContract<SignatureHashTypeDataContract> enumDcListValue)
    {
      CustomList<SignatureHashTypeEnum> result = null;

      if (enumDcListValue != null && enumDcListValue.Count > 0)
      {
        result = new CustomList<SignatureHashTypeEnum>();
        result.HasMoreEntities = enumDcListValue.HasMoreEntities;
        // An item other than SHA1 or SHA256 throws here, and no partial list is returned.
        foreach (var dc in enumDcListValue.Items)
          result.Add(Transform(dc));
      }

      return result;
    }

    /// <summary>
    /// Entity-to-contract direction for the two hash members; it must list the same members as the
    /// opposite direction for values to survive a round trip.
    /// </summary>
    public static SignatureHashTypeDataContract Transform(SignatureHashTypeEnum enumValue)
    {
      if(enumValue == SignatureHashTypeEnum.SHA1)
        return SignatureHashTypeDataContract.SHA1;
      if(enumValue == SignatureHashTypeEnum.SHA256)
        return SignatureHashTypeDataContract.SHA256;
      throw new NotSupportedException();
    }

    /// <summary>
    /// Null stays null; a present value maps inline to SHA1 or SHA256 or throws.
    /// </summary>
    public static SignatureHashTypeDataContract? Transform(SignatureHashTypeEnum? enumValue)
    {
      if(enumValue.HasValue)
      {
        if(enumValue.Value == SignatureHashTypeEnum.SHA1)
          return SignatureHashTypeDataContract.SHA1;
        if(enumValue.Value == SignatureHashTypeEnum.SHA256)
          return SignatureHashTypeDataContract.SHA256;
        throw new NotSupportedException();
      }
      return null;
    }
    

    /// <summary>
    /// A null or empty entity list returns null. Otherwise a wrapper with a freshly assigned Items
    /// is built, so the Add calls below have a list to write to.
    /// </summary>
    public static CustomListDataContract<SignatureHashTypeDataContract> Transform(CustomList<SignatureHashTypeEnum> enumList)
    {
      CustomListDataContract<SignatureHashTypeDataContract> result = null;

      if (enumList != null && enumList.Count > 0)
      {
        result = new CustomListDataContract<SignatureHashTypeDataContract>();
        result.Items = new CustomList<SignatureHashTypeDataContract>();
        result.HasMoreEntities = enumList.HasMoreEntities;
        // Each hash value converts through the single-value overload, so one unmapped item aborts
        // the whole list.
        foreach (var en in enumList)
          result.Items.Add(Transform(en));
      }

      return result;
    }
    
    /// <summary>
    /// A value without a branch throws NotSupportedException, so a member added to the
    /// contract must also be added here.
    /// </summary>
    public static DocumentUploadTypeExternalIntegrationEnum Transform(DocumentUploadTypeExternalIntegrationDataContract enumDcValue)
    {
      if(enumDcValue == DocumentUploadTypeExternalIntegrationDataContract.BuyerDossier_InternalDocument)
        return DocumentUploadTypeExternalIntegrationEnum.BuyerDossier_InternalDocument;
      if(enumDcValue == DocumentUploadTypeExternalIntegrationDataContract.ProcedureRequest_ContractDocument)
        return DocumentUploadTypeExternalIntegrationEnum.ProcedureRequest_ContractDocument;
      throw new NotSupportedException();
    }

    /// <summary>
    /// A missing upload type gives null. A present one is checked inline against the same two
    /// members as the non-nullable overload, so both bodies change together.
    /// </summary>
    public static DocumentUploadTypeExternalIntegrationEnum? Transform(DocumentUploadTypeExternalIntegrationDataContract? enumDcValue)
    {
      if(enumDcValue.HasValue)
      {
        if(enumDcValue.Value == DocumentUploadTypeExternalIntegrationDataContract.BuyerDossier_InternalDocument)
          return DocumentUploadTypeExternalIntegrationEnum.BuyerDossier_InternalDocument;
        if(enumDcValue.Value == DocumentUploadTypeExternalIntegrationDataContract.ProcedureRequest_ContractDocument)
          return DocumentUploadTypeExternalIntegrationEnum.ProcedureRequest_ContractDocument;
        // A present but unmapped upload type throws rather than being treated as absent.
        throw new NotSupportedException();
      }
      return null;
    }
    

    /// <summary>
    /// A null or zero-count contract list returns null. Otherwise items convert one by one and
    /// HasMoreEntities is carried over, so a one-item list containing
    /// ProcedureRequest_ContractDocument becomes a one-item entity list.
    /// </summary>
    public static CustomList<DocumentUploadTypeExternalIntegrationEnum> Transform(CustomListDataContract<DocumentUploadTypeExternalIntegrationDataContract> enumDcListValue)
    {
      CustomList<DocumentUploadTypeExternalIntegrationEnum> result = null;

      if (enumDcListValue != null && enumDcListValue.Count > 0)
      {
        result = new CustomList<DocumentUploadTypeExternalIntegrationEnum>();
        result.HasMoreEntities = enumDcListValue.HasMoreEntities;
        // An item with no mapping throws here, and the list built so far is discarded.
        foreach (var dc in enumDcListValue.Items)
          result.Add(Transform(dc));
      }

      return result;
    }

    /// <summary>
    /// Entity-to-contract mapping for the two upload types; it throws on any other value, just as
    /// the contract-to-entity direction does.
    /// </summary>
    public static DocumentUploadTypeExternalIntegrationDataContract Transform(DocumentUploadTypeExternalIntegrationEnum enumValue)
    {
      if(enumValue == DocumentUploadTypeExternalIntegrationEnum.BuyerDossier_InternalDocument)
        return DocumentUploadTypeExternalIntegrationDataContract.BuyerDossier_InternalDocument;
      if(enumValue == DocumentUploadTypeExternalIntegrationEnum.ProcedureRequest_ContractDocument)
        return DocumentUploadTypeExternalIntegrationDataContract.ProcedureRequest_ContractDocument;
      throw new NotSupportedException();
    }

    /// <summary>
    /// Null passes through as null, and a present value is mapped inline against the two upload
    /// members.
    /// </summary>
    public static DocumentUploadTypeExternalIntegrationDataContract? Transform(DocumentUploadTypeExternalIntegrationEnum? enumValue)
    {
      if(enumValue.HasValue)
      {
        if(enumValue.Value == DocumentUploadTypeExternalIntegrationEnum.BuyerDossier_InternalDocument)
          return DocumentUploadTypeExternalIntegrationDataContract.BuyerDossier_InternalDocument;
        if(enumValue.Value == DocumentUploadTypeExternalIntegrationEnum.ProcedureRequest_ContractDocument)
          return DocumentUploadTypeExternalIntegrationDataContract.ProcedureRequest_ContractDocument;
        // A present value matching neither upload member throws instead of returning null.
        throw new NotSupportedException();
      }
      return null;
    }
  }
}
