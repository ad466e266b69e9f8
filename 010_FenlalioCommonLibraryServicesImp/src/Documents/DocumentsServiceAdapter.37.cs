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
    /// Maps each search order value to the business member with the same name. The mapping must
    /// stay one to one so that converting to the contract and back returns the original value.
    /// </summary>
    public static DocumentIndexedSearchOrderParamEnum Transform(DocumentIndexedSearchOrderParamDataContract enumDcValue)
    {
      if(enumDcValue == DocumentIndexedSearchOrderParamDataContract.DocumentId)
        return DocumentIndexedSearchOrderParamEnum.DocumentId;
      if(enumDcValue == DocumentIndexedSearchOrderParamDataContract.Description)
        return DocumentIndexedSearchOrderParamEnum.Description;
      if(enumDcValue == DocumentIndexedSearchOrderParamDataContract.Title)
        return DocumentIndexedSearchOrderParamEnum.Title;
      if(enumDcValue == DocumentIndexedSearchOrderParamDataContract.Stamp)
        return DocumentIndexedSearchOrderParamEnum.Stamp;
      if(enumDcValue == DocumentIndexedSearchOrderParamDataContract.OriginalFilename)
        return DocumentIndexedSearchOrderParamEnum.OriginalFilename;
      if(enumDcValue == DocumentIndexedSearchOrderParamDataContract.Number)
        return DocumentIndexedSearchOrderParamEnum.Number;
      if(enumDcValue == DocumentIndexedSearchOrderParamDataContract.Owner)
        return DocumentIndexedSearchOrderParamEnum.Owner;
      if(enumDcValue == DocumentIndexedSearchOrderParamDataContract.Date)
        return DocumentIndexedSearchOrderParamEnum.Date;
      if(enumDcValue == DocumentIndexedSearchOrderParamDataContract.Score)
        return DocumentIndexedSearchOrderParamEnum.Score;
      if(enumDcValue == DocumentIndexedSearchOrderParamDataContract.DocumentName)
        return DocumentIndexedSearchOrderParamEnum.DocumentName;
      if(enumDcValue == DocumentIndexedSearchOrderParamDataContract.FileType)
        return DocumentIndexedSearchOrderParamEnum.FileType;
      if(enumDcValue == DocumentIndexedSearchOrderParamDataContract.FileParent)
        return DocumentIndexedSearchOrderParamEnum.FileParent;
      // Reached for any value not listed above, including an integer cast to the enum that has no
      // named member or a member added to the contract later. Each new member needs a branch here
      // and in the reverse method, or it throws NotSupportedException.
      throw new NotSupportedException();
    }

    /// <summary>
    /// A null input gives null, so an omitted sort parameter stays omitted. A non-null value
    /// follows the same mapping as the non-nullable overload and throws on the same unmapped
    /// values.
    /// </summary>
    public static DocumentIndexedSearchOrderParamEnum? Transform(DocumentIndexedSearchOrderParamDataContract? enumDcValue)
    {
      if(enumDcValue.HasValue)
      {
        if(enumDcValue.Value == DocumentIndexedSearchOrderParamDataContract.DocumentId)
          return DocumentIndexedSearchOrderParamEnum.DocumentId;
        if(enumDcValue.Value == DocumentIndexedSearchOrderParamDataContract.Description)
          return DocumentIndexedSearchOrderParamEnum.Description;
        if(enumDcValue.Value == DocumentIndexedSearchOrderParamDataContract.Title)
          return DocumentIndexedSearchOrderParamEnum.Title;
        if(enumDcValue.Value == DocumentIndexedSearchOrderParamDataContract.Stamp)
          return DocumentIndexedSearchOrderParamEnum.Stamp;
        if(enumDcValue.Value == DocumentIndexedSearchOrderParamDataContract.OriginalFilename)
          return DocumentIndexedSearchOrderParamEnum.OriginalFilename;
        if(enumDcValue.Value == DocumentIndexedSearchOrderParamDataContract.Number)
          return DocumentIndexedSearchOrderParamEnum.Number;
        if(enumDcValue.Value == DocumentIndexedSearchOrderParamDataContract.Owner)
          return DocumentIndexedSearchOrderParamEnum.Owner;
        if(enumDcValue.Value == DocumentIndexedSearchOrderParamDataContract.Date)
          return DocumentIndexedSearchOrderParamEnum.Date;
        if(enumDcValue.Value == DocumentIndexedSearchOrderParamDataContract.Score)
          return DocumentIndexedSearchOrderParamEnum.Score;
        if(enumDcValue.Value == DocumentIndexedSearchOrderParamDataContract.DocumentName)
          return DocumentIndexedSearchOrderParamEnum.DocumentName;
        if(enumDcValue.Value == DocumentIndexedSearchOrderParamDataContract.FileType)
          return DocumentIndexedSearchOrderParamEnum.FileType;
        if(enumDcValue.Value == DocumentIndexedSearchOrderParamDataContract.FileParent)
          return DocumentIndexedSearchOrderParamEnum.FileParent;
        throw new NotSupportedException();
      }
      return null;
    }
    

    public static CustomList<DocumentIndexedSearchOrderParamEnum> Transform(CustomListDataContract<DocumentIndexedSearchOrderParamDataContract> enumDcListValue)
    {
      // Returns null, not an empty list, when the input is null or has no entries, so callers must
      // handle null even after sending an empty list.
      CustomList<DocumentIndexedSearchOrderParamEnum> result = null;

      // The entry count is read from the contract list itself but the entries are read from its
      // Items, so both must be populated for the loop to see the entries.
      if (enumDcListValue != null && enumDcListValue.Count > 0)
      {
        result = new CustomList<DocumentIndexedSearchOrderParamEnum>();
        // HasMoreEntities is copied across so a caller paging through results still knows more
        // entries exist beyond this batch.
        result.HasMoreEntities = enumDcListValue.HasMoreEntities;
        // Entries keep their input order, which matters because the order of sort parameters
        // decides the sort priority. Any value without a mapping throws and aborts the whole list.
        foreach (var dc in enumDcListValue.Items)
          result.Add(Transform(dc));
      }

      return result;
    }

    /// <summary>
    /// Reverse of the contract-to-business mapping above. The branches must list the same members
    /// so that a round trip gives back the original value.
    /// </summary>
    public static DocumentIndexedSearchOrderParamDataContract Transform(DocumentIndexedSearchOrderParamEnum enumValue)
    {
      if(enumValue == DocumentIndexedSearchOrderParamEnum.DocumentId)
        return DocumentIndexedSearchOrderParamDataContract.DocumentId;
      if(enumValue == DocumentIndexedSearchOrderParamEnum.Description)
        return DocumentIndexedSearchOrderParamDataContract.Description;
      if(enumValue == DocumentIndexedSearchOrderParamEnum.Title)
        return DocumentIndexedSearchOrderParamDataContract.Title;
      if(enumValue == DocumentIndexedSearchOrderParamEnum.Stamp)
        return DocumentIndexedSearchOrderParamDataContract.Stamp;
      if(enumValue == DocumentIndexedSearchOrderParamEnum.OriginalFilename)
        return DocumentIndexedSearchOrderParamDataContract.OriginalFilename;
      if(enumValue == DocumentIndexedSearchOrderParamEnum.Number)
        return DocumentIndexedSearchOrderParamDataContract.Number;
      if(enumValue == DocumentIndexedSearchOrderParamEnum.Owner)
        return DocumentIndexedSearchOrderParamDataContract.Owner;
      if(enumValue == DocumentIndexedSearchOrderParamEnum.Date)
        return DocumentIndexedSearchOrderParamDataContract.Date;
      if(enumValue == DocumentIndexedSearchOrderParamEnum.Score)
        return DocumentIndexedSearchOrderParamDataContract.Score;
      if(enumValue == DocumentIndexedSearchOrderParamEnum.DocumentName)
        return DocumentIndexedSearchOrderParamDataContract.DocumentName;
      if(enumValue == DocumentIndexedSearchOrderParamEnum.FileType)
        return DocumentIndexedSearchOrderParamDataContract.FileType;
      if(enumValue == DocumentIndexedSearchOrderParamEnum.FileParent)
        return DocumentIndexedSearchOrderParamDataContract.FileParent;
      // Thrown for business values that have no contract member, so that no undefined number is
      // sent over the service.
      throw new NotSupportedException();
    }

    /// <summary>
    /// Null stays null. Any other value follows the non-nullable mapping and throws on the same
    /// unmapped values.
    /// </summary>
    public static DocumentIndexedSearchOrderParamDataContract? Transform(DocumentIndexedSearchOrderParamEnum? enumValue)
    {
      if(enumValue.HasValue)
      {
        if(enumValue.Value == DocumentIndexedSearchOrderParamEnum.DocumentId)
          return DocumentIndexedSearchOrderParamDataContract.DocumentId;
        if(enumValue.Value == DocumentIndexedSearchOrderParamEnum.Description)
          return DocumentIndexedSearchOrderParamDataContract.Description;
        if(enumValue.Value == DocumentIndexedSearchOrderParamEnum.Title)
          return DocumentIndexedSearchOrderParamDataContract.Title;
        if(enumValue.Value == DocumentIndexedSearchOrderParamEnum.Stamp)
          return DocumentIndexedSearchOrderParamDataContract.Stamp;
        if(enumValue.Value == DocumentIndexedSearchOrderParamEnum.OriginalFilename)
          return DocumentIndexedSearchOrderParamDataContract.OriginalFilename;
        if(enumValue.Value == DocumentIndexedSearchOrderParamEnum.Number)
          return DocumentIndexedSearchOrderParamDataContract.Number;
        if(enumValue.Value == DocumentIndexedSearchOrderParamEnum.Owner)
          return DocumentIndexedSearchOrderParamDataContract.Owner;
        if(enumValue.Value == DocumentIndexedSearchOrderParamEnum.Date)
          return DocumentIndexedSearchOrderParamDataContract.Date;
        if(enumValue.Value == DocumentIndexedSearchOrderParamEnum.Score)
          return DocumentIndexedSearchOrderParamDataContract.Score;
        if(enumValue.Value == DocumentIndexedSearchOrderParamEnum.DocumentName)
          return DocumentIndexedSearchOrderParamDataContract.DocumentName;
        if(enumValue.Value == DocumentIndexedSearchOrderParamEnum.FileType)
          return DocumentIndexedSearchOrderParamDataContract.FileType;
        if(enumValue.Value == DocumentIndexedSearchOrderParamEnum.FileParent)
          return DocumentIndexedSearchOrderParamDataContract.FileParent;
        throw new NotSupportedException();
      }
      return null;
    }
    

    /// <summary>
    /// Returns null, not an empty contract list, for null or empty input, so the receiving side
    /// sees no list at all rather than zero entries.
    /// </summary>
    public static CustomListDataContract<DocumentIndexedSearchOrderParamDataContract> Transform(CustomList<DocumentIndexedSearchOrderParamEnum> enumList)
    {
      CustomListDataContract<DocumentIndexedSearchOrderParamDataContract> result = null;

      if (enumList != null && enumList.Count > 0)
      {
        result = new CustomListDataContract<DocumentIndexedSearchOrderParamDataContract>();
        // Items is created here and not assumed to exist on a new contract list, since the loop
        // below adds to it directly.
        result.Items = new CustomList<DocumentIndexedSearchOrderParamDataContract>();
        result.HasMoreEntities = enumList.HasMoreEntities;
        foreach (var en in enumList)
          result.Items.Add(Transform(en));
      }

      return result;
    }
    
    /// <summary>
    /// Only the two hash types named here are accepted. Any other value, including an integer cast
    /// to the enum, throws NotSupportedException and is not passed through.
    /// </summary>
    public static SignatureHashTypeEnum Transform(SignatureHashTypeDataContract enumDcValue)
    {
      if(enumDcValue == SignatureHashTypeDataContract.MD5)
        return SignatureHashTypeEnum.MD5;
      if(enumDcValue == SignatureHashTypeDataContract.SHA1)
        return SignatureHashTypeEnum.SHA1;
      throw new NotSupportedException();
    }

    /// <summary>
    /// Null stays null, so a request that names no hash type reaches the business layer without
    /// one.
    /// </summary>
    public static SignatureHashTypeEnum? Transform(SignatureHashTypeDataContract? enumDcValue)
    {
      if(enumDcValue.HasValue)
      {
        if(enumDcValue.Value == SignatureHashTypeDataContract.MD5)
          return SignatureHashTypeEnum.MD5;
        if(enumDcValue.Value == SignatureHashTypeDataContract.SHA1)
          return SignatureHashTypeEnum.SHA1;
        throw new NotSupportedException();
      }
      return null;
    }
    

    /// <summary>
    /// Returns null for null or empty input. Entries are converted in order, HasMoreEntities is
    /// kept, and one unmapped entry fails the whole list.
    /// </summary>
    public static CustomList<SignatureHashTypeEnum> Transform(CustomListDataContract<SignatureHashTypeDataContract> enumDcListValue)
    {
      CustomList<SignatureHashTypeEnum> result = null;

      if (enumDcListValue != null && enumDcListValue.Count > 0)
      {
        result = new CustomList<SignatureHashTypeEnum>();
        result.HasMoreEntities = enumDcListValue.HasMoreEntities;
        foreach (var dc in enumDcListValue.Items)
          result.Add(Transform(dc));
      }

      return result;
    }

    /// <summary>
    /// Business-to-contract direction of the hash type mapping. It must accept exactly the members
    /// the reverse method produces.
    /// </summary>
    public static SignatureHashTypeDataContract Transform(SignatureHashTypeEnum enumValue)
    {
      if(enumValue == SignatureHashTypeEnum.MD5)
        return SignatureHashTypeDataContract.MD5;
      if(enumValue == SignatureHashTypeEnum.SHA1)
        return SignatureHashTypeDataContract.SHA1;
      throw new NotSupportedException();
    }

    /// <summary>
    /// Null stays null. Any other value is mapped as in the non-nullable overload.
    /// </summary>
    public static SignatureHashTypeDataContract? Transform(SignatureHashTypeEnum? enumValue)
    {
      if(enumValue.HasValue)
      {
        if(enumValue.Value == SignatureHashTypeEnum.MD5)
          return SignatureHashTypeDataContract.MD5;
        if(enumValue.Value == SignatureHashTypeEnum.SHA1)
          return SignatureHashTypeDataContract.SHA1;
        throw new NotSupportedException();
      }
      return null;
    }
    

    /// <summary>
    /// Returns null for null or empty input. The contract Items list is created before the loop
    /// that fills it, and HasMoreEntities is copied across.
    /// </summary>
    public static CustomListDataContract<SignatureHashTypeDataContract> Transform(CustomList<SignatureHashTypeEnum> enumList)
    {
      CustomListDataContract<SignatureHashTypeDataContract> result = null;

      if (enumList != null && enumList.Count > 0)
      {
        result = new CustomListDataContract<SignatureHashTypeDataContract>();
        result.Items = new CustomList<SignatureHashTypeDataContract>();
        result.HasMoreEntities = enumList.HasMoreEntities;
        foreach (var en in enumList)
          result.Items.Add(Transform(en));
      }

      return result;
    }
    
    /// <summary>
    /// Default and UploadDocumentUsingPortal are the only values accepted. Anything else throws
    /// NotSupportedException, so a member added to the contract must also be added here.
    /// </summary>
    public static DocumentUploadTypeExternalIntegrationEnum Transform(DocumentUploadTypeExternalIntegrationDataContract enumDcValue)
    {
      if(enumDcValue == DocumentUploadTypeExternalIntegrationDataContract.Default)
        return DocumentUploadTypeExternalIntegrationEnum.Default;
      if(enumDcValue == DocumentUploadTypeExternalIntegrationDataContract.UploadDocumentUsingPortal)
        return DocumentUploadTypeExternalIntegrationEnum.UploadDocumentUsingPortal;
      throw new NotSupportedException();
    }

    /// <summary>
    /// Null stays null, so an absent upload mode is kept as absent and not turned into Default.
    /// </summary>
    public static DocumentUploadTypeExternalIntegrationEnum? Transform(DocumentUploadTypeExternalIntegrationDataContract? enumDcValue)
    {
      if(enumDcValue.HasValue)
      {
        if(enumDcValue.Value == DocumentUploadTypeExternalIntegrationDataContract.Default)
          return DocumentUploadTypeExternalIntegrationEnum.Default;
        if(enumDcValue.Value == DocumentUploadTypeExternalIntegrationDataContract.UploadDocumentUsingPortal)
          return DocumentUploadTypeExternalIntegrationEnum.UploadDocumentUsingPortal;
        throw new NotSupportedException();
      }
      return null;
    }
    

    /// <summary>
    /// Returns null for null or empty input. Entries are converted in order and HasMoreEntities is
    /// preserved.
    /// </summary>
    public static CustomList<DocumentUploadTypeExternalIntegrationEnum> Transform(CustomListDataContract<DocumentUploadTypeExternalIntegrationDataContract> enumDcListValue)
    {
      CustomList<DocumentUploadTypeExternalIntegrationEnum> result = null;

      if (enumDcListValue != null && enumDcListValue.Count > 0)
      {
        result = new CustomList<DocumentUploadTypeExternalIntegrationEnum>();
        result.HasMoreEntities = enumDcListValue.HasMoreEntities;
        foreach (var dc in enumDcListValue.Items)
          result.Add(Transform(dc));
      }

      return result;
    }

    /// <summary>
    /// Business-to-contract direction of the upload mode mapping. It must list the same members as
    /// the reverse method.
    /// </summary>
    public static DocumentUploadTypeExternalIntegrationDataContract Transform(DocumentUploadTypeExternalIntegrationEnum enumValue)
    {
      if(enumValue == DocumentUploadTypeExternalIntegrationEnum.Default)
        return DocumentUploadTypeExternalIntegrationDataContract.Default;
      if(enumValue == DocumentUploadTypeExternalIntegrationEnum.UploadDocumentUsingPortal)
        return DocumentUploadTypeExternalIntegrationDataContract.UploadDocumentUsingPortal;
      throw new NotSupportedException();
    }

    /// <summary>
    /// Null stays null. Any other value is mapped as in the non-nullable overload and throws on
    /// values that have no mapping.
    /// </summary>
    public static DocumentUploadTypeExternalIntegrationDataContract? Transform(DocumentUploadTypeExternalIntegrationEnum? enumValue)
    {
      if(enumValue.HasValue)
      {
        if(enumValue.Value == DocumentUploadTypeExternalIntegrationEnum.Default)
          return DocumentUploadTypeExternalIntegrationDataContract.Default;
        if(enumValue.Value == DocumentUploadTypeExternalIntegrationEnum.UploadDocumentUsingPortal)
          return DocumentUploadTypeExternalIntegrationDataContract.UploadDocumentUsingPortal;
        throw new NotSupportedException();
      }
      return null;
    }
  }
}
