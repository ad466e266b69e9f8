/*
 * Converts Certificatekb entities to and from their create and update data contracts, field by
 * field, in both directions. Each single-object method returns null for null input; otherwise it
 * builds a new target object and copies InternalUID first. Contract-to-entity methods call MarkOld
 * when the incoming Id is positive. Entity-to-contract methods copy audit fields through
 * SOAAdapter. List overloads pass the matching single-object method to a base-class helper as the
 * per-item converter, and nested values such as OperatingSystem and ExpressionRule go through
 * whichever Transform overload matches their type.
 */
using System;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Receiver.Entities.Certificatekb;
using Fenlalio.Receiver.Services.Contracts.Certificatekb;

namespace Fenlalio.Receiver.Services.Implementation.Certificatekb {
    public partial class CertificatekbServiceAdapter : ServiceAdapterBase {

        #region CertificateInfo

        #region General Transformations

        #region CertificateInfoUpdateDataContractGenerated
        #region Transform
        /// <summary>
        /// Builds a CertificateInfo from an update contract. A null contract yields null, not an
        /// empty entity.
        /// </summary>
        public static CertificateInfo Transform(CertificateInfoUpdateDataContract dc) {
            CertificateInfo ent = null;
            if (dc != null) {
                ent = new CertificateInfo();
                ent.InternalUID = dc.InternalUID;
                // Only a positive Id triggers MarkOld. With Id 0 the entity keeps the state its
                // constructor gave it, and dc.Id is read directly, so it does not matter that
                // ent.Id is only assigned later.
                if (dc.Id > 0) ent.MarkOld();

                #region Primitive
                // Code is written only when the contract supplies one, so a null Code keeps the
                // entity's default rather than clearing it.
                if (dc.Code != null)
                    ent.Code = dc.Code;
                ent.Subject = dc.Subject;
                ent.Issuer = dc.Issuer;
                // The entity gets a new CustomList filled with the contract's items, and
                // HasMoreEntities is carried across. When the contract list is null, the entity's
                // list stays as constructed.
                if (dc.ParentIssuerList != null) {
                    ent.ParentIssuerList = new CustomList<string>();
                    ent.ParentIssuerList.HasMoreEntities = dc.ParentIssuerList.HasMoreEntities;
                    ent.ParentIssuerList.AddRange(dc.ParentIssuerList.Items);
                }
                ent.Id = dc.Id;
                // VersionNumber is copied here and in the CertificateDrivers mapping. The create
                // contracts in this file carry none.
                ent.VersionNumber = dc.VersionNumber;
                #endregion

                #region References


                #endregion

                #region One-Many relations


                #endregion

                #region Many-Many relations


                #endregion

                #region Location relations
                // no relations
                #endregion

            }
            return ent;
        }
        #endregion

        #region TransformList
        /// <summary>
        /// The method group Transform resolves to the single-item CertificateInfo overload from the
        /// delegate type the helper expects, and the helper applies it to each contract in the
        /// list.
        /// </summary>
        public static EntityList<CertificateInfo> Transform(CustomListDataContract<CertificateInfoUpdateDataContract> dcs) {
            return TransformDataContractListToEntityList(dcs, Transform);
        }
        #endregion

        #endregion
        #endregion

        #region TransformToCreateAttributeGroup
        #region CustomListDataContract
        #region RecognizedCertificateIssuersCreateDataContractGenerated
        /// <summary>
        /// Maps a RecognizedCertificateIssuers entity into a create contract, including Id and
        /// RecognizedCertificateCertificateIssuersId. It has no VersionNumber.
        /// </summary>
        public static RecognizedCertificateIssuersCreateDataContract TransformToCreateAttributeGroup(RecognizedCertificateIssuers ent) {
            RecognizedCertificateIssuersCreateDataContract dc = null;
            if (ent != null) {
                dc = new RecognizedCertificateIssuersCreateDataContract();
                dc.InternalUID = ent.InternalUID;
                // Audit fields are set before the primitive copies, so nothing below overwrites
                // them.
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);

                #region Primitive
                if (ent.Code != null)
                    dc.Code = ent.Code;
                dc.Issuer = ent.Issuer;
                dc.IssuerCertificate = ent.IssuerCertificate;
                dc.Id = ent.Id;
                dc.RecognizedCertificateCertificateIssuersId = ent.RecognizedCertificateCertificateIssuersId;
                #endregion
            }
            return dc;
        }
        #endregion

        #region TransformToCreateAttributeGroup
        /// <summary>
        /// Converts a list of issuers item by item through the single-entity overload above, via
        /// the base-class helper.
        /// </summary>
        public static CustomListDataContract<RecognizedCertificateIssuersCreateDataContract> TransformToCreateAttributeGroup(CustomList<RecognizedCertificateIssuers> ents) {
            return TransformEntityListToDataContractList(ents, TransformToCreateAttributeGroup);
        }
        #endregion

        #endregion
        #region Transform
        /// <summary>
        /// Reverse of the create mapping above. The same positive-Id rule decides MarkOld, and the
        /// same null rule applies to Code.
        /// </summary>
        public static RecognizedCertificateIssuers Transform(RecognizedCertificateIssuersCreateDataContract dc) {
            RecognizedCertificateIssuers ent = null;
            if (dc != null) {
                ent = new RecognizedCertificateIssuers();
                ent.InternalUID = dc.InternalUID;
                if (dc.Id > 0) ent.MarkOld();

                #region Primitive
                if (dc.Code != null)
                    ent.Code = dc.Code;
                ent.Issuer = dc.Issuer;
                ent.IssuerCertificate = dc.IssuerCertificate;
                ent.Id = dc.Id;
                ent.RecognizedCertificateCertificateIssuersId = dc.RecognizedCertificateCertificateIssuersId;
                #endregion

                #region References


                #endregion

                #region One-Many relations


                #endregion

                #region Many-Many relations


                #endregion

                #region Location relations
                // no relations
                #endregion

            }
            return ent;
        }
        #endregion

        #region TransformList
        /// <summary>
        /// Overload resolution is driven by the create-contract list type, so this picks the
        /// RecognizedCertificateIssuers Transform rather than another one in the class.
        /// </summary>
        public static EntityList<RecognizedCertificateIssuers> Transform(CustomListDataContract<RecognizedCertificateIssuersCreateDataContract> dcs) {
            return TransformDataContractListToEntityList(dcs, Transform);
        }
        #endregion

        #endregion
        #region CertificateDrivers

        #region General Transformations

        #region CertificateDriversUpdateDataContractGenerated
        #region TransformToUpdateAttributeGroup
        /// <summary>
        /// Builds an update contract from a CertificateDrivers entity, including ManualPassword and
        /// VersionNumber.
        /// </summary>
        public static CertificateDriversUpdateDataContract TransformToUpdateAttributeGroup(CertificateDrivers ent) {
            CertificateDriversUpdateDataContract dc = null;
            if (ent != null) {
                dc = new CertificateDriversUpdateDataContract();
                dc.InternalUID = ent.InternalUID;
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);

                #region Primitive
                if (ent.Code != null)
                    dc.Code = ent.Code;
                dc.Name = ent.Name;
                dc.Driver = ent.Driver;
                // OperatingSystem is not assigned directly. It goes through the Transform overload
                // matching its entity type.
                dc.OperatingSystem = Transform(ent.OperatingSystem);
                dc.ManualPassword = ent.ManualPassword;
                dc.Id = ent.Id;
                // The driver link is copied only when set. A null value leaves the contract's
                // default in place rather than assigning null.
                if (ent.RecognizedCertificateDriversId != null)
                    dc.RecognizedCertificateDriversId = ent.RecognizedCertificateDriversId;

                dc.VersionNumber = ent.VersionNumber;
                #endregion
            }
            return dc;
        }
        #endregion

        #region TransformToUpdateAttributeGroup
        /// <summary>
        /// Update-list counterpart. Each CertificateDrivers item goes through the single-entity
        /// update mapping.
        /// </summary>
        public static CustomListDataContract<CertificateDriversUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<CertificateDrivers> ents) {
            return TransformEntityListToDataContractList(ents, TransformToUpdateAttributeGroup);
        }
        #endregion

        #endregion
        #endregion
        #region Transform
        /// <summary>
        /// Mirror of the update mapping above. Contract fields are copied back into a new
        /// CertificateDrivers, and MarkOld is applied when dc.Id is positive.
        /// </summary>
        public static CertificateDrivers Transform(CertificateDriversUpdateDataContract dc) {
            CertificateDrivers ent = null;
            if (dc != null) {
                ent = new CertificateDrivers();
                ent.InternalUID = dc.InternalUID;
                if (dc.Id > 0) ent.MarkOld();

                #region Primitive
                if (dc.Code != null)
                    ent.Code = dc.Code;
                ent.Name = dc.Name;
                ent.Driver = dc.Driver;
                // This converts the contract-side OperatingSystem back to its entity form through
                // the overload matching the contract type, the inverse of the call in the update
                // mapping.
                ent.OperatingSystem = Transform(dc.OperatingSystem);
                ent.ManualPassword = dc.ManualPassword;
                ent.Id = dc.Id;
                // As in the outbound direction, a null link keeps the entity's default.
                if (dc.RecognizedCertificateDriversId != null)
                    ent.RecognizedCertificateDriversId = dc.RecognizedCertificateDriversId;

                ent.VersionNumber = dc.VersionNumber;
                #endregion

                #region References


                #endregion

                #region One-Many relations


                #endregion

                #region Many-Many relations


                #endregion

                #region Location relations
                // no relations
                #endregion

            }
            return ent;
        }
        #endregion

        #region TransformList
        /// <summary>
        /// Per-item conversion of driver update contracts into an EntityList.
        /// </summary>
        public static EntityList<CertificateDrivers> Transform(CustomListDataContract<CertificateDriversUpdateDataContract> dcs) {
            return TransformDataContractListToEntityList(dcs, Transform);
        }
        #endregion

        #endregion

        #endregion

        #region TransformToCreateAttributeGroup
        #region CustomListDataContract
        #region CertificateValidationRulesCreateDataContractGenerated
        #region TransformToCreateAttributeGroup
        /// <summary>
        /// Builds a create contract from CertificateValidationRules. ExpressionRule is converted
        /// through its own Transform overload, and the two expression strings and the rule link are
        /// guarded against null.
        /// </summary>
        public static CertificateValidationRulesCreateDataContract TransformToCreateAttributeGroup(CertificateValidationRules ent) {
            CertificateValidationRulesCreateDataContract dc = null;
            if (ent != null) {
                dc = new CertificateValidationRulesCreateDataContract();
                dc.InternalUID = ent.InternalUID;
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);

                #region Primitive
                if (ent.Code != null)
                    dc.Code = ent.Code;
                dc.Name = ent.Name;
                dc.ExpressionRule = Transform(ent.ExpressionRule);
                // ExpressionRuleToGet and ExpressionValidate are assigned only when non-null, so a
                // missing value keeps the contract's default.
                if (ent.ExpressionRuleToGet != null)
                    dc.ExpressionRuleToGet = ent.ExpressionRuleToGet;

                if (ent.ExpressionValidate != null)
                    dc.ExpressionValidate = ent.ExpressionValidate;

                dc.Id = ent.Id;
                // The parent link is copied only when present. There is no VersionNumber on this
                // create contract.
                if (ent.RecognizedCertificateCertificateValidationRulesId != null)
                    dc.RecognizedCertificateCertificateValidationRulesId = ent.RecognizedCertificateCertificateValidationRulesId;
                #endregion

            }
            return dc;
        }
        #endregion

        #region TransformToCreateAttributeGroup
        /// <summary>
        /// Maps a whole rule list through the single-entity create mapping.
        /// </summary>
        public static CustomListDataContract<CertificateValidationRulesCreateDataContract> TransformToCreateAttributeGroup(CustomList<CertificateValidationRules> ents) {
            return TransformEntityListToDataContractList(ents, TransformToCreateAttributeGroup);
        }
        #endregion

        #endregion
        #region Transform
        /// <summary>
        /// Inverse of the rule create mapping, with the same null guards on Code, the expression
        /// fields and the link. MarkOld is driven by a positive dc.Id.
        /// </summary>
        public static CertificateValidationRules Transform(CertificateValidationRulesCreateDataContract dc) {
            CertificateValidationRules ent = null;
            if (dc != null) {
                ent = new CertificateValidationRules();
                ent.InternalUID = dc.InternalUID;
                if (dc.Id > 0) ent.MarkOld();

                #region Primitive
                if (dc.Code != null)
                    ent.Code = dc.Code;
                ent.Name = dc.Name;
                // The nested rule goes back through the overload for its contract type, mirroring
                // the outbound conversion.
                ent.ExpressionRule = Transform(dc.ExpressionRule);
                if (dc.ExpressionRuleToGet != null)
                    ent.ExpressionRuleToGet = dc.ExpressionRuleToGet;

                if (dc.ExpressionValidate != null)
                    ent.ExpressionValidate = dc.ExpressionValidate;

                ent.Id = dc.Id;
                if (dc.RecognizedCertificateCertificateValidationRulesId != null)
                    ent.RecognizedCertificateCertificateValidationRulesId = dc.RecognizedCertificateCertificateValidationRulesId;
                #endregion

                #region References


                #endregion

                #region One-Many relations


                #endregion

                #region Many-Many relations


                #endregion

                #region Location relations
                // no relations
                #endregion

            }
            return ent;
        }
        #endregion

        #region TransformList
        /// <summary>
        /// Resolves to the CertificateValidationRules Transform by the create-contract element type
        /// and converts each item through it.
        /// </summary>
        public static EntityList<CertificateValidationRules> Transform(CustomListDataContract<CertificateValidationRulesCreateDataContract> dcs) {
            return TransformDataContractListToEntityList(dcs, Transform);
        }
        #endregion

        #endregion

        #endregion
    }
}
