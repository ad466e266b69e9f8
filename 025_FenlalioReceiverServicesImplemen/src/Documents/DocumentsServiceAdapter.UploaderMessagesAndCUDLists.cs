/*
 * Converts the document uploader's service messages and data contracts to business-transaction
 * inputs, entity lists and enum values, and converts the results back. A request message goes
 * through Transform into a transaction input, and a transaction output goes through Transform into
 * a response message. Each such Transform creates the target only when the source is non-null and
 * then hands it to the matching Fill overload, which copies the members. The CUD-list overloads
 * pass the element-level Transform overloads to generic helpers. The SHA-2 mapping converts one
 * enum value to the other and throws on any value it does not handle.
 */
using System;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Receiver.Entities.Documents;
using Fenlalio.Receiver.Entities.Documents.BusinessTransactions;
using Fenlalio.Receiver.Services.Contracts.Documents;
using Fenlalio.Receiver.Services.Implementation.Core;
namespace Fenlalio.Receiver.Services.Implementation.Documents
{
   public partial class DocumentsServiceAdapter:ServiceAdapterBase
   {
      /// <summary>
      /// Returns null for a null message, so callers must be ready for a null input instead of an
      /// empty one. Otherwise it builds a new input and lets Fill copy the fields.
      /// </summary>
      public static InitDocumentUploaderModelBusinessTransactionInput Transform(InitDocumentUploaderModelRequestMessage dc)
      {
         InitDocumentUploaderModelBusinessTransactionInput btInput=null;
         if(dc!=null)
         {
            btInput=new InitDocumentUploaderModelBusinessTransactionInput();
            Fill(btInput,dc);
         }
         return btInput;
      }
   
      /// <summary>
      /// Expects both arguments to be non-null, because it dereferences them without checks. A null
      /// source property is skipped, so the target keeps the value it already had. For example, a
      /// message with only ProposalModelKey set leaves ControllerInitActionName at its constructed
      /// default.
      /// </summary>
      public static void Fill(InitDocumentUploaderModelBusinessTransactionInput btInput,InitDocumentUploaderModelRequestMessage dc)
      {
         if(dc.ProposalModelKey!=null)
            btInput.ProposalModelKey=dc.ProposalModelKey;
         if(dc.ControllerInitActionName!=null)
            btInput.ControllerInitActionName=dc.ControllerInitActionName;
      }
      
      /// <summary>
      /// Uses the same null-in, null-out pattern as the request conversion, so a missing
      /// transaction output gives a null response message.
      /// </summary>
      public static PersistDocumentListResponseMessage Transform(PersistDocumentListBusinessTransactionOuput btOutput)
      {
         PersistDocumentListResponseMessage dc=null;
         if(btOutput!=null)
         {
            dc=new PersistDocumentListResponseMessage();
            Fill(dc,btOutput);
         }
         return dc;
      }
   
      /// <summary>
      /// Unlike the other Fill methods, this one copies both members without null guards. A null
      /// CreatedDocuments is therefore passed straight to the Transform overload that matches its
      /// declared type, and what happens then depends on that overload.
      /// </summary>
      public static void Fill(PersistDocumentListResponseMessage dc,PersistDocumentListBusinessTransactionOuput btOutput)
      {
         dc.DocumentsPersisted=btOutput.DocumentsPersisted;
         dc.CreatedDocuments=Transform(btOutput.CreatedDocuments);
      }
      
      /// <summary>
      /// A null output gives a null response. Otherwise the response is populated member by member
      /// in the Fill overload below.
      /// </summary>
      public static InitDocumentUploaderModelResponseMessage Transform(InitDocumentUploaderModelBusinessTransactionOuput btOutput)
      {
         InitDocumentUploaderModelResponseMessage dc=null;
         if(btOutput!=null)
         {
            dc=new InitDocumentUploaderModelResponseMessage();
            Fill(dc,btOutput);
         }
         return dc;
      }
   
      /// <summary>
      /// Each member is copied only when it is non-null, so absent values leave the response's
      /// defaults in place instead of overwriting them. Plain values are assigned directly. Nested
      /// lists and entities are converted by Transform overloads, and the compiler picks each
      /// overload from the member's declared type.
      /// </summary>
      public static void Fill(InitDocumentUploaderModelResponseMessage dc,InitDocumentUploaderModelBusinessTransactionOuput btOutput)
      {
         if(btOutput.ProposalModelKey!=null)
            dc.ProposalModelKey=btOutput.ProposalModelKey;
         if(btOutput.AllDocumentsRole!=null)
            dc.AllDocumentsRole=Transform(btOutput.AllDocumentsRole);
         if (btOutput.DocumentInfo!=null)
            dc.DocumentInfo=btOutput.DocumentInfo;
         if(btOutput.Country!=null)
            dc.Country=btOutput.Country;
         if(btOutput.VatNumber!=null)
            dc.VatNumber=btOutput.VatNumber;
         if(btOutput.Username!=null)
            dc.Username=btOutput.Username;
         if(btOutput.ProcedureReference!=null)
            dc.ProcedureReference=btOutput.ProcedureReference;
         if(btOutput.ProposalReference!=null)
            dc.ProposalReference=btOutput.ProposalReference;
         if(btOutput.RolesLov!=null)
            dc.RolesLov=btOutput.RolesLov;
         // The receipt is converted by CoreServiceAdapter rather than by an overload in this
         // class, so changes to the receipt mapping belong there.
         if(btOutput.FenlalioReceiverReceipt!=null)
            dc.FenlalioReceiverReceipt=CoreServiceAdapter.Transform(btOutput.FenlalioReceiverReceipt);
         if(btOutput.HashData!=null)
            dc.HashData=btOutput.HashData;
         if(btOutput.TimeStampResponseField!=null)
            dc.TimeStampResponseField=btOutput.TimeStampResponseField;
         if(btOutput.Authority!=null)
            dc.Authority=btOutput.Authority;
         // The batch, the current master and signature files, the external signatures and the
         // documents to upload each go through the Transform overload that matches their type.
         // When the type is a CUD list, that is one of the list conversions further down.
         if(btOutput.DocumentToAddBatch!=null)
            dc.DocumentToAddBatch=Transform(btOutput.DocumentToAddBatch);
         if(btOutput.CurrentMasterFile!=null)
            dc.CurrentMasterFile=Transform(btOutput.CurrentMasterFile);
         if(btOutput.CurrentSignatureFile!=null)
            dc.CurrentSignatureFile=Transform(btOutput.CurrentSignatureFile);
         if(btOutput.ExternalSignatures!=null)
            dc.ExternalSignatures=Transform(btOutput.ExternalSignatures);
         if(btOutput.DocumentsToUpload!=null)
            dc.DocumentsToUpload=Transform(btOutput.DocumentsToUpload);
         if(btOutput.Description!=null)
            dc.Description=btOutput.Description;
         if(btOutput.CurrentRole!=null)
            dc.CurrentRole=btOutput.CurrentRole;
         if(btOutput.CreatedSignatureHash!=null)
            dc.CreatedSignatureHash=btOutput.CreatedSignatureHash;
         if(btOutput.CreatedSignatureIdx!=null)
            dc.CreatedSignatureIdx=btOutput.CreatedSignatureIdx;
         if(btOutput.CreatedSignatureName!=null)
            dc.CreatedSignatureName=btOutput.CreatedSignatureName;
         if(btOutput.Hash1!=null)
            dc.Hash1=btOutput.Hash1;
         if(btOutput.Hash2!=null)
            dc.Hash2=btOutput.Hash2;
         if(btOutput.Hash3!=null)
            dc.Hash3=btOutput.Hash3;
         if(btOutput.ChunkNumber!=null)
            dc.ChunkNumber=btOutput.ChunkNumber;
         if(btOutput.DataBase64!=null)
            dc.DataBase64=btOutput.DataBase64;
         if(btOutput.FileName!=null)
            dc.FileName=btOutput.FileName;
         if(btOutput.DocumentInfoIndex!=null)
            dc.DocumentInfoIndex=btOutput.DocumentInfoIndex;
      }
      
      /// <summary>
      /// Converts a create/update data-contract list into an entity list. Both delegate arguments
      /// are the method group Transform. C# picks, for each delegate parameter of the helper, the
      /// overload whose signature matches it, so the create and update element conversions are
      /// chosen separately.
      /// </summary>
      public static EntityList<DocumentRole> Transform(DocumentRoleCUDListDataContract dc)
      {
         return TransformCUDDataContractListToEntityList<DocumentRoleCUDListDataContract,DocumentRoleCreateDataContract,DocumentRoleUpdateDataContract,DocumentRole>(dc,Transform,Transform);
      }
      
      /// <summary>
      /// For the reverse direction, only TransformToUpdateAttributeGroup is supplied, so the helper
      /// turns each entity into its data-contract form through that one conversion.
      /// </summary>
      public static DocumentRoleCUDListDataContract Transform(EntityList<DocumentRole> list)
      {
         return TransformEntityListToCUDDataContractList<DocumentRoleCUDListDataContract,DocumentRoleCreateDataContract,DocumentRoleUpdateDataContract,DocumentRole>(list,TransformToUpdateAttributeGroup);
      }
      
      
      /// <summary>
      /// Follows the same pattern as the role list. The document-specific create and update
      /// Transform overloads are resolved from the generic type arguments.
      /// </summary>
      public static EntityList<FenlalioReceiverDocument> Transform(FenlalioReceiverDocumentCUDListDataContract dc)
      {
         return TransformCUDDataContractListToEntityList<FenlalioReceiverDocumentCUDListDataContract,FenlalioReceiverDocumentCreateDataContract,FenlalioReceiverDocumentUpdateDataContract,FenlalioReceiverDocument>(dc,Transform,Transform);
      }
      
      public static FenlalioReceiverDocumentCUDListDataContract Transform(EntityList<FenlalioReceiverDocument> list)
      {
         return TransformEntityListToCUDDataContractList<FenlalioReceiverDocumentCUDListDataContract,FenlalioReceiverDocumentCreateDataContract,FenlalioReceiverDocumentUpdateDataContract,FenlalioReceiverDocument>(list,TransformToUpdateAttributeGroup);
      }
      
      
      /// <summary>
      /// The same CUD-list pattern, applied to document signatures.
      /// </summary>
      public static EntityList<DocumentSignature> Transform(DocumentSignatureCUDListDataContract dc)
      {
         return TransformCUDDataContractListToEntityList<DocumentSignatureCUDListDataContract,DocumentSignatureCreateDataContract,DocumentSignatureUpdateDataContract,DocumentSignature>(dc,Transform,Transform);
      }
      
      public static DocumentSignatureCUDListDataContract Transform(EntityList<DocumentSignature> list)
      {
         return TransformEntityListToCUDDataContractList<DocumentSignatureCUDListDataContract,DocumentSignatureCreateDataContract,DocumentSignatureUpdateDataContract,DocumentSignature>(list,TransformToUpdateAttributeGroup);
      }
      
      
      /// <summary>
      /// The same CUD-list pattern, applied to receiver signatures.
      /// </summary>
      public static EntityList<FenlalioReceiverSignature> Transform(FenlalioReceiverSignatureCUDListDataContract dc)
      {
         return TransformCUDDataContractListToEntityList<FenlalioReceiverSignatureCUDListDataContract,FenlalioReceiverSignatureCreateDataContract,FenlalioReceiverSignatureUpdateDataContract,FenlalioReceiverSignature>(dc,Transform,Transform);
      }
      
      public static FenlalioReceiverSignatureCUDListDataContract Transform(EntityList<FenlalioReceiverSignature> list)
      {
         return TransformEntityListToCUDDataContractList<FenlalioReceiverSignatureCUDListDataContract,FenlalioReceiverSignatureCreateDataContract,FenlalioReceiverSignatureUpdateDataContract,FenlalioReceiverSignature>(list,TransformToUpdateAttributeGroup);
      }
      
      
      /// <summary>
      /// The same CUD-list pattern, applied to file receivers. Adding another entity type needs a
      /// matching pair of element overloads and both list overloads.
      /// </summary>
      public static EntityList<FileReceiver> Transform(FileReceiverCUDListDataContract dc)
      {
         return TransformCUDDataContractListToEntityList<FileReceiverCUDListDataContract,FileReceiverCreateDataContract,FileReceiverUpdateDataContract,FileReceiver>(dc,Transform,Transform);
      }
      
      public static FileReceiverCUDListDataContract Transform(EntityList<FileReceiver> list)
      {
         return TransformEntityListToCUDDataContractList<FileReceiverCUDListDataContract,FileReceiverCreateDataContract,FileReceiverUpdateDataContract,FileReceiver>(list,TransformToUpdateAttributeGroup);
      }
      
      /// <summary>
      /// Maps each supported data-contract algorithm to the enum value of the same name. The checks
      /// run in order and return on the first match, so SHA384 returns SHA2TypeEnum.SHA384 without
      /// testing SHA512.
      /// </summary>
      public static SHA2TypeEnum Transform(SHA2TypeDataContract enumDcValue)
      {
         if(enumDcValue==SHA2TypeDataContract.SHA256)
            return SHA2TypeEnum.SHA256;
         if(enumDcValue==SHA2TypeDataContract.SHA384)
            return SHA2TypeEnum.SHA384;
         if(enumDcValue==SHA2TypeDataContract.SHA512)
            return SHA2TypeEnum.SHA512;
         // Any other value falls through to here, including a numeric cast such as
         // (SHA2TypeDataContract)99, and makes the conversion fail instead of defaulting to an
         // algorithm.
         throw new NotSupportedException();
      }
   }
}
