using System;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.SOA;

using Fenlalio.Receiver.Entities.Documents;
using Fenlalio.Receiver.Entities.Certificatekb;
using Fenlalio.Receiver.Services.Contracts.Documents;
using Fenlalio.Receiver.Services.Contracts.Certificatekb;
using Fenlalio.Receiver.Services.Implementation.Certificatekb;

using Entities = Fenlalio.Receiver.Entities;
using DCTracking = Fenlalio.Receiver.Services.Contracts.Documents;

namespace Fenlalio.Receiver.Services.Implementation.Documents
{
    public partial class DocumentsServiceAdapter : ServiceAdapterBase
    {
        #region Transform methods


        #region FileReceiver


        public static EntityList<FileReceiver> Transform(CustomListDataContract<FileReceiverDataContract> dcs)
        {
            return TransformDataContractListToEntityList<FileReceiver, FileReceiverDataContract>(dcs, new Func<FileReceiverDataContract, FileReceiver>(Transform));
        }

        #endregion FileReceiver

        #region FenlalioReceiverSignature


        public static FenlalioReceiverSignatureDataContract Transform(FenlalioReceiverSignature ent)
        {
            FenlalioReceiverSignatureDataContract dc = null;
            if (ent != null)
            {
                dc = new FenlalioReceiverSignatureDataContract();
                dc.InternalUID = ent.InternalUID;
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
                dc.Name = ent.Name;
                if (ent.FileId != null)
                {
                    dc.FileId = ent.FileId;
                }
                if (ent.Description != null)
                {
                    dc.Description = ent.Description;
                }
                if (ent.SignedBy != null)
                {
                    dc.SignedBy = ent.SignedBy;
                }
                dc.Hash = ent.Hash;
                if (ent.HashSha1 != null)
                {
                    dc.HashSha1 = ent.HashSha1;
                }
                if (ent.HashSha2 != null)
                {
                    dc.HashSha2 = ent.HashSha2;
                }
                if (ent.SHA2Type.HasValue)
                {
                    dc.SHA2Type = Transform(ent.SHA2Type);
                }
                dc.HasEmbeddedSignature = ent.HasEmbeddedSignature;
                dc.IsTimeStamp = ent.IsTimeStamp;
                if (ent.IsFileValid.HasValue)
                {
                    dc.IsFileValid = ent.IsFileValid;
                }
                if (ent.LastValidation.HasValue)
                {
                    dc.LastValidation = ent.LastValidation;
                }
                if (ent.ValidationError != null)
                {
                    dc.ValidationError = ent.ValidationError;
                }
                dc.Storage = ent.Storage;
                if (ent.OCSPAddress != null)
                {
                    dc.OCSPAddress = ent.OCSPAddress;
                }
                if (ent.OCSPRequest != null)
                {
                    dc.OCSPRequest = ent.OCSPRequest;
                }
                if (ent.BusinessCertificate != null)
                {
                    dc.BusinessCertificate = CertificatekbServiceAdapter.Transform(ent.BusinessCertificate);
                }
                dc.Id = ent.Id;
            }
            return dc;
        }

        public static CustomListDataContract<FenlalioReceiverSignatureDataContract> Transform(CustomList<FenlalioReceiverSignature> ents)
        {
            return TransformEntityListToDataContractList<FenlalioReceiverSignatureDataContract, FenlalioReceiverSignature>(ents, new Func<FenlalioReceiverSignature, FenlalioReceiverSignatureDataContract>(Transform));
        }
        
        public static FenlalioReceiverSignature Transform(FenlalioReceiverSignatureDataContract dc)
        {
            FenlalioReceiverSignature ent = null;
            if (dc != null)
            {
                ent = new FenlalioReceiverSignature();
                ent.InternalUID = dc.InternalUID;
                if (dc.Id > 0)
                {
                    ent.MarkOld();
                } 
                ent.Name = dc.Name;
                if (dc.FileId != null)
                {
                    ent.FileId = dc.FileId;
                }
                if (dc.Description != null)
                {
                    ent.Description = dc.Description;
                }
                if (dc.SignedBy != null)
                {
                    ent.SignedBy = dc.SignedBy;
                }
                ent.Hash = dc.Hash;
                if (dc.HashSha1 != null)
                {
                    ent.HashSha1 = dc.HashSha1;
                }
                if (dc.HashSha2 != null)
                {
                    ent.HashSha2 = dc.HashSha2;
                }
                if (dc.SHA2Type.HasValue)
                {
                    ent.SHA2Type = Transform(dc.SHA2Type);
                }
                ent.HasEmbeddedSignature = dc.HasEmbeddedSignature;
                ent.IsTimeStamp = dc.IsTimeStamp;
                if (dc.IsFileValid.HasValue)
                {
                    ent.IsFileValid = dc.IsFileValid;
                }
                if (dc.LastValidation.HasValue)
                {
                    ent.LastValidation = dc.LastValidation;
                }
                if (dc.ValidationError != null)
                {
                    ent.ValidationError = dc.ValidationError;
                }
                ent.Storage = dc.Storage;
                if (dc.OCSPAddress != null)
                {
                    ent.OCSPAddress = dc.OCSPAddress;
                }
                if (dc.OCSPRequest != null)
                {
                    ent.OCSPRequest = dc.OCSPRequest;
                }
                if (dc.BusinessCertificate != null)
                {
                    ent.BusinessCertificate = CertificatekbServiceAdapter.Transform(dc.BusinessCertificate);
                }
                ent.Id = dc.Id;
                ent.VersionNumber = dc.VersionNumber;
            }
            return ent;
        }

        public static EntityList<FenlalioReceiverSignature> Transform(CustomListDataContract<FenlalioReceiverSignatureDataContract> dcs)
        {
            return TransformDataContractListToEntityList<FenlalioReceiverSignature, FenlalioReceiverSignatureDataContract>(dcs, new Func<FenlalioReceiverSignatureDataContract, FenlalioReceiverSignature>(Transform));
        }

        #endregion FenlalioReceiverSignature

        #region FileReceiver Create

        public static FileReceiverCreateDataContract TransformToCreateAttributeGroup(FileReceiver ent)
        {
            FileReceiverCreateDataContract dc = null;

            if (ent != null)
            {
                dc = new FileReceiverCreateDataContract();
                dc.InternalUID = ent.InternalUID;
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
                dc.Name = ent.Name;
                if (ent.FileId != null)
                {
                    dc.FileId = ent.FileId;
                }
                if (ent.Description != null)
                {
                    dc.Description = ent.Description;
                }
                dc.Hash = ent.Hash;
                if (ent.HashSha1 != null)
                {
                    dc.HashSha1 = ent.HashSha1;
                }
                if (ent.HashSha2 != null)
                {
                    dc.HashSha2 = ent.HashSha2;
                }
                if (ent.SHA2Type.HasValue)
                {
                    dc.SHA2Type = Transform(ent.SHA2Type);
                }
                dc.Storage = ent.Storage;
                dc.Id = ent.Id;
            }
            return dc;
        }      
        
        public static CustomListDataContract<FileReceiverCreateDataContract> TransformToCreateAttributeGroup(CustomList<FileReceiver> ents)
        {
            return TransformEntityListToDataContractList<FileReceiverCreateDataContract, FileReceiver>(ents, new Func<FileReceiver, FileReceiverCreateDataContract>(TransformToCreateAttributeGroup));
        }
        
        public static FileReceiver Transform(FileReceiverCreateDataContract dc)
        {
            FileReceiver ent = null;
            if (dc != null)
            {
                ent = new FileReceiver();
                ent.InternalUID = dc.InternalUID;
                if (dc.Id > 0)
                {
                    ent.MarkOld();
                } 
                ent.Name = dc.Name;
                if (dc.FileId != null)
                {
                    ent.FileId = dc.FileId;
                }
                if (dc.Description != null)
                {
                    ent.Description = dc.Description;
                }
                ent.Hash = dc.Hash;
                if (dc.HashSha1 != null)
                {
                    ent.HashSha1 = dc.HashSha1;
                }
                if (dc.HashSha2 != null)
                {
                    ent.HashSha2 = dc.HashSha2;
                }
                if (dc.SHA2Type.HasValue)
                {
                    ent.SHA2Type = Transform(dc.SHA2Type);
                }
                ent.Storage = dc.Storage;
                ent.Id = dc.Id;
            }
            return ent;
        }

        public static EntityList<FileReceiver> Transform(CustomListDataContract<FileReceiverCreateDataContract> dcs)
        {
            return TransformDataContractListToEntityList<FileReceiver, FileReceiverCreateDataContract>(dcs, new Func<FileReceiverCreateDataContract, FileReceiver>(Transform));
        }
            
        #endregion FileReceiver Create

        #region DocumentSignature Create

        public static DocumentSignatureCreateDataContract TransformToCreateAttributeGroup(DocumentSignature ent)
        {
            DocumentSignatureCreateDataContract dc = null;

            if (ent != null)
            {
                dc = new DocumentSignatureCreateDataContract();
                dc.InternalUID = ent.InternalUID;
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
                dc.SignatureFileId = ent.SignatureFileId;
                dc.Id = ent.Id;
                if (ent.DocumentRoleSignatureListId.HasValue)
                {
                    dc.DocumentRoleSignatureListId = ent.DocumentRoleSignatureListId;
                }
            }
            return dc;
        }      
        
        public static CustomListDataContract<DocumentSignatureCreateDataContract> TransformToCreateAttributeGroup(CustomList<DocumentSignature> ents)
        {
            return TransformEntityListToDataContractList<DocumentSignatureCreateDataContract, DocumentSignature>(ents, new Func<DocumentSignature, DocumentSignatureCreateDataContract>(TransformToCreateAttributeGroup));
        }
        
        public static DocumentSignature Transform(DocumentSignatureCreateDataContract dc)
        {
            DocumentSignature ent = null;
            if (dc != null)
            {
                ent = new DocumentSignature();
                ent.InternalUID = dc.InternalUID;
                if (dc.Id > 0)
                {
                    ent.MarkOld();
                } 
                ent.SignatureFileId = dc.SignatureFileId;
                ent.Id = dc.Id;
                if (dc.DocumentRoleSignatureListId.HasValue)
                {
                    ent.DocumentRoleSignatureListId = dc.DocumentRoleSignatureListId;
                }
            }
            return ent;
        }

        public static EntityList<DocumentSignature> Transform(CustomListDataContract<DocumentSignatureCreateDataContract> dcs)
        {
            return TransformDataContractListToEntityList<DocumentSignature, DocumentSignatureCreateDataContract>(dcs, new Func<DocumentSignatureCreateDataContract, DocumentSignature>(Transform));
        }
            
        #endregion DocumentSignature Create

        #endregion Transform methods
    }
}
