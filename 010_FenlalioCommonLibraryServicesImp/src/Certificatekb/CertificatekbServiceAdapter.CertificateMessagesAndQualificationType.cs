/*
 * Converts between the certificate service's wire-level request and response messages and the
 * business-transaction inputs and outputs, and maps the action-type and qualification-type enums
 * in both directions. Incoming request messages go through a Transform that returns null for null
 * input or builds a new input and hands it to the matching Fill. Outgoing transaction outputs go
 * back through the same Transform-then-Fill pair. Each Fill copies only the properties that carry
 * a value, so whatever the target object already holds survives. Overloads of Transform are picked
 * by argument type, including the delegates passed to the generic list helpers.
 */
using Fenlalio.CommonLibrary.Entities.Certificatekb;
using Fenlalio.CommonLibrary.Entities.Certificatekb.BusinessTransactions;
using Fenlalio.CommonLibrary.Services.Contracts.Certificatekb;

namespace Fenlalio.CommonLibrary.Services.Implementation.Certificatekb
{
    public partial class CertificatekbServiceAdapter : SOA.ServiceAdapterBase
    {
        /// <summary>
        /// Fills a create/update/delete transaction input from a request message. Each request list
        /// that is null is skipped, so the matching input property keeps its prior value.
        /// </summary>
        public static void Fill(CUDBusinessCertificateBusinessTransactionInput btInput, CUDBusinessCertificateRequestMessage dc)
        {
            if (null != dc.EntitiesToCreate)
            {
                // Goes through the CUD-list overload of Transform, which returns an EntityList,
                // and then explicitly casts the result to CustomList. Whether that cast succeeds
                // depends on the runtime type the generic helper builds.
                btInput.EntitiesToCreate = (Fenlalio.CommonLibrary.Collections.CustomList<BusinessCertificate>)Transform(dc.EntitiesToCreate);
            }
            if (null != dc.EntitiesToUpdate)
            {
                // Update entities take the same route as creates. A single request can therefore
                // carry both lists, and each one is converted on its own.
                btInput.EntitiesToUpdate = (Fenlalio.CommonLibrary.Collections.CustomList<BusinessCertificate>)Transform(dc.EntitiesToUpdate);
            }
            if (null != dc.EntitiesToDelete)
            {
                // Deletes are not converted: the Items of the delete list are assigned to the
                // input as they stand. The outer null check already holds here, so the conditional
                // always takes its first branch.
                btInput.EntitiesToDelete = null != dc.EntitiesToDelete
                    ? dc.EntitiesToDelete.Items
                    : null;
            }
        }
        /// <summary>
        /// A null message yields a null input rather than an empty one. Callers must therefore
        /// handle null before reading Id.
        /// </summary>
        public static BusinessCertificateGetByIdBusinessTransactionInput Transform(BusinessCertificateGetByIdRequestMessage dc)
        {
            BusinessCertificateGetByIdBusinessTransactionInput obj = null;
            if (null != dc)
            {
                obj = new BusinessCertificateGetByIdBusinessTransactionInput();
                Fill(obj, dc);
            }
            return obj;
        }
        /// <summary>
        /// Id is always copied, even when it is the type's default.
        /// </summary>
        public static void Fill(BusinessCertificateGetByIdBusinessTransactionInput btInput, BusinessCertificateGetByIdRequestMessage dc)
        {
            btInput.Id = dc.Id;
            // GetAuditFields is nullable on the message. It is only written when the caller sent
            // it, so an omitted flag leaves the input's own default in place instead of
            // overwriting it with null.
            if (dc.GetAuditFields.HasValue)
            {
                btInput.GetAuditFields = dc.GetAuditFields;
            }
        }
        /// <summary>
        /// Uses the same null-in, null-out pattern as the other request transforms, and Fill does
        /// the copying.
        /// </summary>
        public static GetByThumbprintBusinessTransactionInput Transform(GetByThumbprintRequestMessage dc)
        {
            GetByThumbprintBusinessTransactionInput obj = null;
            if (null != dc)
            {
                obj = new GetByThumbprintBusinessTransactionInput();
                Fill(obj, dc);
            }
            return obj;
        }
        public static void Fill(GetByThumbprintBusinessTransactionInput btInput, GetByThumbprintRequestMessage dc)
        {
            // The thumbprint is passed on unchanged. It is neither trimmed nor case-normalised
            // here, so any such normalisation must happen before this call or in the transaction
            // itself.
            btInput.Thumbprint = dc.Thumbprint;
            if (dc.GetAuditFields.HasValue)
            {
                btInput.GetAuditFields = dc.GetAuditFields;
            }
        }
        /// <summary>
        /// Builds the response for a create/update/delete call. A null transaction output produces
        /// a null response.
        /// </summary>
        public static CUDBusinessCertificateResponseMessage Transform(CUDBusinessCertificateBusinessTransactionOuput btOutput)
        {
            CUDBusinessCertificateResponseMessage obj = null;
            if (null != btOutput)
            {
                obj = new CUDBusinessCertificateResponseMessage();
                Fill(obj, btOutput);
            }
            return obj;
        }
        /// <summary>
        /// Only created and updated entities are returned. Nothing from the delete side is mapped
        /// back into the response.
        /// </summary>
        public static void Fill(CUDBusinessCertificateResponseMessage dc, CUDBusinessCertificateBusinessTransactionOuput btOutput)
        {
            if (null != btOutput.CreatedEntities)
            {
                // Each collection goes through the Transform overload that matches its type. For
                // an EntityList of certificates, that overload returns a CUD list data contract,
                // whose entries are built by TransformToUpdateAttributeGroup.
                dc.CreatedEntities = Transform(btOutput.CreatedEntities);
            }
            if (null != btOutput.UpdatedEntities)
            {
                dc.UpdatedEntities = Transform(btOutput.UpdatedEntities);
            }
        }
        public static GetByThumbprintResponseMessage Transform(GetByThumbprintBusinessTransactionOuput btOutput)
        {
            GetByThumbprintResponseMessage obj = null;
            if (null != btOutput)
            {
                obj = new GetByThumbprintResponseMessage();
                Fill(obj, btOutput);
            }
            return obj;
        }
        /// <summary>
        /// Copies the query result only when one exists. An empty lookup therefore produces a
        /// response whose QueryResult stays at its default rather than an error.
        /// </summary>
        public static void Fill(GetByThumbprintResponseMessage dc, GetByThumbprintBusinessTransactionOuput btOutput)
        {
            if (null != btOutput.QueryResult)
            {
                // Conversion of the result itself is delegated to another Transform overload,
                // chosen by the QueryResult's type.
                dc.QueryResult = Transform(btOutput.QueryResult);
            }
        }
        /// <summary>
        /// Same shape as the thumbprint response: a null output gives a null message, and otherwise
        /// Fill maps the query result.
        /// </summary>
        public static BusinessCertificateGetByUserCodeResponseMessage Transform(BusinessCertificateGetByUserCodeBusinessTransactionOuput btOutput)
        {
            BusinessCertificateGetByUserCodeResponseMessage obj = null;
            if (null != btOutput)
            {
                obj = new BusinessCertificateGetByUserCodeResponseMessage();
                Fill(obj, btOutput);
            }
            return obj;
        }
        public static void Fill(BusinessCertificateGetByUserCodeResponseMessage dc, BusinessCertificateGetByUserCodeBusinessTransactionOuput btOutput)
        {
            if (null != btOutput.QueryResult)
            {
                dc.QueryResult = Transform(btOutput.QueryResult);
            }
        }
        /// <summary>
        /// Same shape again for the lookup by id. A missing entity shows up as an unset
        /// QueryResult, not as an exception.
        /// </summary>
        public static BusinessCertificateGetByIdResponseMessage Transform(BusinessCertificateGetByIdBusinessTransactionOuput btOutput)
        {
            BusinessCertificateGetByIdResponseMessage obj = null;
            if (null != btOutput)
            {
                obj = new BusinessCertificateGetByIdResponseMessage();
                Fill(obj, btOutput);
            }
            return obj;
        }
        public static void Fill(BusinessCertificateGetByIdResponseMessage dc, BusinessCertificateGetByIdBusinessTransactionOuput btOutput)
        {
            if (null != btOutput.QueryResult)
            {
                dc.QueryResult = Transform(btOutput.QueryResult);
            }
        }
        /// <summary>
        /// Hands the request list to a generic helper, along with two converters. Overload
        /// resolution binds the two Transform arguments to the create and update data-contract
        /// converters, based on the delegate types the helper expects.
        /// </summary>
        public static Fenlalio.CommonLibrary.Entities.EntityList<BusinessCertificate> Transform(BusinessCertificateCUDListDataContract dc)
        {
            return TransformCUDDataContractListToEntityList<BusinessCertificateCUDListDataContract, BusinessCertificateCreateDataContract, BusinessCertificateUpdateDataContract, BusinessCertificate>(dc, Transform, Transform);
        }
        /// <summary>
        /// The reverse direction needs only one converter. TransformToUpdateAttributeGroup decides
        /// how each entity is written into the CUD data contract list.
        /// </summary>
        public static BusinessCertificateCUDListDataContract Transform(Fenlalio.CommonLibrary.Entities.EntityList<BusinessCertificate> list)
        {
            return TransformEntityListToCUDDataContractList<BusinessCertificateCUDListDataContract, BusinessCertificateCreateDataContract, BusinessCertificateUpdateDataContract, BusinessCertificate>(list, TransformToUpdateAttributeGroup);
        }
        /// <summary>
        /// Maps values by name rather than by number, so the two enums' underlying values do not
        /// need to line up. Any value outside the six listed names, such as an integer cast to the
        /// enum, throws NotSupportedException instead of passing through.
        /// </summary>
        public static ActionTypeEnum Transform(ActionTypeDataContract enumDcValue)
        {
            if (enumDcValue == ActionTypeDataContract.RegisterUser)
                return ActionTypeEnum.RegisterUser;
            else if (enumDcValue == ActionTypeDataContract.RegisterCompany)
                return ActionTypeEnum.RegisterCompany;
            else if (enumDcValue == ActionTypeDataContract.AuthenticateUser)
                return ActionTypeEnum.AuthenticateUser;
            else if (enumDcValue == ActionTypeDataContract.SignDocument)
                return ActionTypeEnum.SignDocument;
            else if (enumDcValue == ActionTypeDataContract.SignDocumentWithRepresentation)
                return ActionTypeEnum.SignDocumentWithRepresentation;
            else if (enumDcValue == ActionTypeDataContract.DataEncryption)
                return ActionTypeEnum.DataEncryption;
            else
                throw new System.NotSupportedException();
        }
        /// <summary>
        /// Null maps to null. Any other value gets the same name-by-name mapping and the same
        /// NotSupportedException for an unlisted value.
        /// </summary>
        public static ActionTypeEnum? Transform(ActionTypeDataContract? enumDcValue)
        {
            if (enumDcValue.HasValue)
            {
                if (enumDcValue.Value == ActionTypeDataContract.RegisterUser)
                    return ActionTypeEnum.RegisterUser;
                else if (enumDcValue.Value == ActionTypeDataContract.RegisterCompany)
                    return ActionTypeEnum.RegisterCompany;
                else if (enumDcValue.Value == ActionTypeDataContract.AuthenticateUser)
                    return ActionTypeEnum.AuthenticateUser;
                else if (enumDcValue.Value == ActionTypeDataContract.SignDocument)
                    return ActionTypeEnum.SignDocument;
                else if (enumDcValue.Value == ActionTypeDataContract.SignDocumentWithRepresentation)
                    return ActionTypeEnum.SignDocumentWithRepresentation;
                else if (enumDcValue.Value == ActionTypeDataContract.DataEncryption)
                    return ActionTypeEnum.DataEncryption;
                else
                    throw new System.NotSupportedException();
            }
            return null;
        }
        /// <summary>
        /// Returns null for both a null list and an empty list, never an empty collection. A list
        /// of count 0 sent by a client reaches the business layer as null.
        /// </summary>
        public static Fenlalio.CommonLibrary.Collections.CustomList<ActionTypeEnum> Transform(SOA.CustomListDataContract<global::Fenlalio.CommonLibrary.Services.Contracts.Certificatekb.ActionTypeDataContract> enumDcListValue)
        {
            global::Fenlalio.CommonLibrary.Collections.CustomList<global::Fenlalio.CommonLibrary.Entities.Certificatekb.ActionTypeEnum> obj = null;
            if (null != enumDcListValue && enumDcListValue.Count > 0)
            {
                obj = new Fenlalio.CommonLibrary.Collections.CustomList<ActionTypeEnum>();
                // The paging flag is carried over as-is. For example, [SignDocument,
                // DataEncryption] with HasMoreEntities true becomes a two-item CustomList with the
                // flag still true.
                obj.HasMoreEntities = enumDcListValue.HasMoreEntities;
                foreach (var item in enumDcListValue.Items)
                {
                    // Each item goes through the non-nullable overload. One unsupported value
                    // throws and discards the partly built list.
                    obj.Add(Transform(item));
                }
            }
            return obj;
        }

        /// <summary>
        /// This is the reverse of the data-contract mapping above. Both methods must list the same
        /// six names, or a round trip will throw for the missing value.
        /// </summary>
        public static ActionTypeDataContract Transform(ActionTypeEnum enumValue)
        {
            if (enumValue == ActionTypeEnum.RegisterUser)
                return ActionTypeDataContract.RegisterUser;
            else if (enumValue == ActionTypeEnum.RegisterCompany)
                return ActionTypeDataContract.RegisterCompany;
            else if (enumValue == ActionTypeEnum.AuthenticateUser)
                return ActionTypeDataContract.AuthenticateUser;
            else if (enumValue == ActionTypeEnum.SignDocument)
                return ActionTypeDataContract.SignDocument;
            else if (enumValue == ActionTypeEnum.SignDocumentWithRepresentation)
                return ActionTypeDataContract.SignDocumentWithRepresentation;
            else if (enumValue == ActionTypeEnum.DataEncryption)
                return ActionTypeDataContract.DataEncryption;
            else
                throw new System.NotSupportedException();
        }
        /// <summary>
        /// A null enum yields a null data contract. Values outside the six listed names throw
        /// NotSupportedException.
        /// </summary>
        public static ActionTypeDataContract? Transform(ActionTypeEnum? enumValue)
        {
            if (enumValue.HasValue)
            {
                if (enumValue.Value == ActionTypeEnum.RegisterUser)
                    return ActionTypeDataContract.RegisterUser;
                else if (enumValue.Value == ActionTypeEnum.RegisterCompany)
                    return ActionTypeDataContract.RegisterCompany;
                else if (enumValue.Value == ActionTypeEnum.AuthenticateUser)
                    return ActionTypeDataContract.AuthenticateUser;
                else if (enumValue.Value == ActionTypeEnum.SignDocument)
                    return ActionTypeDataContract.SignDocument;
                else if (enumValue.Value == ActionTypeEnum.SignDocumentWithRepresentation)
                    return ActionTypeDataContract.SignDocumentWithRepresentation;
                else if (enumValue.Value == ActionTypeEnum.DataEncryption)
                    return ActionTypeDataContract.DataEncryption;
                else
                    throw new System.NotSupportedException();
            }
            return null;
        }
        /// <summary>
        /// As in the inbound direction, a null or empty list yields null. The result's Items
        /// collection is created here, because a new CustomListDataContract is populated through
        /// Items.
        /// </summary>
        public static SOA.CustomListDataContract<global::Fenlalio.CommonLibrary.Services.Contracts.Certificatekb.ActionTypeDataContract> Transform(Fenlalio.CommonLibrary.Collections.CustomList<ActionTypeEnum> enumList)
        {
            SOA.CustomListDataContract<global::Fenlalio.CommonLibrary.Services.Contracts.Certificatekb.ActionTypeDataContract> obj = null;
            if (null != enumList && enumList.Count > 0)
            {
                obj = new SOA.CustomListDataContract<global::Fenlalio.CommonLibrary.Services.Contracts.Certificatekb.ActionTypeDataContract>();
                obj.Items = new Fenlalio.CommonLibrary.Collections.CustomList<global::Fenlalio.CommonLibrary.Services.Contracts.Certificatekb.ActionTypeDataContract>();
                obj.HasMoreEntities = enumList.HasMoreEntities;
                // Iterates the CustomList itself rather than an Items property. The source is a
                // plain collection, while the target wraps its entries in Items.
                foreach (var item in enumList)
                {
                    obj.Items.Add(Transform(item));
                }
            }
            return obj;
        }
        /// <summary>
        /// Maps the three qualification levels by name. Any other value throws
        /// NotSupportedException, so adding a level requires updating this method and its three
        /// counterparts.
        /// </summary>
        public static CertificateQualificationTypeEnum Transform(CertificateQualificationTypeDataContract enumDcValue)
        {
            if (enumDcValue == CertificateQualificationTypeDataContract.Normal)
                return CertificateQualificationTypeEnum.Normal;
            else if (enumDcValue == CertificateQualificationTypeDataContract.Qualified)
                return CertificateQualificationTypeEnum.Qualified;
            else if (enumDcValue == CertificateQualificationTypeDataContract.Representative)
                return CertificateQualificationTypeEnum.Representative;
            else
                throw new System.NotSupportedException();
        }
        /// <summary>
        /// A missing qualification stays null instead of defaulting to Normal.
        /// </summary>
        public static CertificateQualificationTypeEnum? Transform(CertificateQualificationTypeDataContract? enumDcValue)
        {
            if (enumDcValue.HasValue)
            {
                if (enumDcValue.Value == CertificateQualificationTypeDataContract.Normal)
                    return CertificateQualificationTypeEnum.Normal;
                else if (enumDcValue.Value == CertificateQualificationTypeDataContract.Qualified)
                    return CertificateQualificationTypeEnum.Qualified;
                else if (enumDcValue.Value == CertificateQualificationTypeDataContract.Representative)
                    return CertificateQualificationTypeEnum.Representative;
                else
                    throw new System.NotSupportedException();
            }
            return null;
        }
        /// <summary>
        /// Null and empty inputs both give null, HasMoreEntities is copied, and one unsupported
        /// item aborts the whole conversion.
        /// </summary>
        public static Fenlalio.CommonLibrary.Collections.CustomList<CertificateQualificationTypeEnum> Transform(SOA.CustomListDataContract<global::Fenlalio.CommonLibrary.Services.Contracts.Certificatekb.CertificateQualificationTypeDataContract> enumDcListValue)
        {
            global::Fenlalio.CommonLibrary.Collections.CustomList<global::Fenlalio.CommonLibrary.Entities.Certificatekb.CertificateQualificationTypeEnum> obj = null;
            if (null != enumDcListValue && enumDcListValue.Count > 0)
            {
                obj = new Fenlalio.CommonLibrary.Collections.CustomList<CertificateQualificationTypeEnum>();
                obj.HasMoreEntities = enumDcListValue.HasMoreEntities;
                foreach (var item in enumDcListValue.Items)
                {
                    obj.Add(Transform(item));
                }
            }
            return obj;
        }

        /// <summary>
        /// Outbound counterpart of the qualification mapping. It must stay in step with the inbound
        /// one so that values survive a round trip.
        /// </summary>
        public static CertificateQualificationTypeDataContract Transform(CertificateQualificationTypeEnum enumValue)
        {
            if (enumValue == CertificateQualificationTypeEnum.Normal)
                return CertificateQualificationTypeDataContract.Normal;
            else if (enumValue == CertificateQualificationTypeEnum.Qualified)
                return CertificateQualificationTypeDataContract.Qualified;
            else if (enumValue == CertificateQualificationTypeEnum.Representative)
                return CertificateQualificationTypeDataContract.Representative;
            else
                throw new System.NotSupportedException();
        }
        /// <summary>
        /// Null stays null. Otherwise it applies the same three-name mapping as the non-nullable
        /// overload, and any unlisted value throws.
        /// </summary>
        public static CertificateQualificationTypeDataContract? Transform(CertificateQualificationTypeEnum? enumValue)
        {
            if (enumValue.HasValue)
            {
                if (enumValue.Value == CertificateQualificationTypeEnum.Normal)
                    return CertificateQualificationTypeDataContract.Normal;
                else if (enumValue.Value == CertificateQualificationTypeEnum.Qualified)
                    return CertificateQualificationTypeDataContract.Qualified;
                else if (enumValue.Value == CertificateQualificationTypeEnum.Representative)
                    return CertificateQualificationTypeDataContract.Representative;
                else
                    throw new System.NotSupportedException();
            }
            return null;
        }
    }
}
