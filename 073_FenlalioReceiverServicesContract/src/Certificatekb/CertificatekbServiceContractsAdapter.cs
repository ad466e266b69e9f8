/*
 * Maps six certificate-related source contracts (business certificate receivers, certificate
 * drivers, certificate info, recognized certificate issuers, recognized certificates and
 * certificate validation rules) onto their Create and Update service contracts by assigning each
 * field in turn. Each entity has four overloads: a single-object TransformToCreateAttributeGroup
 * and TransformToUpdateAttributeGroup, plus list versions that loop over a CustomList and call the
 * single-object overload for every element. For every entity, the Update mapping copies the same
 * members as its Create sibling and adds VersionNumber, so a member added to one mapping must also
 * be added to the other to keep them matched. The class holds no state and every call builds new
 * target objects. The compiler picks the overload from the static type of the argument, so callers
 * need no particular call order.
 */
using System;
using System.Linq.Expressions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.Receiver.Services.Contracts.Certificatekb;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Common;

namespace Fenlalio.Receiver.Services.Contracts.Certificatekb
{
    #region CertificatekbServiceContractsAdapter Class

    /// <summary>
    /// Certificatekb service contracts adapter
    /// </summary>
    public static class CertificatekbServiceContractsAdapter
    {
        #region BusinessCertificateReceiver Members

        /// <summary>
        /// Transforms a BusinessCertificateReceiverDataContract into a BusinessCertificateReceiverCreateDataContract service data contract
        /// </summary>
        /// <param name="ent">BusinessCertificateReceiverDataContract object to transform</param>
        /// <returns>Transformed BusinessCertificateReceiverCreateDataContract object</returns>
        public static BusinessCertificateReceiverCreateDataContract TransformToCreateAttributeGroup(BusinessCertificateReceiverDataContract ent)
        {
            // Starts as null so that a null source produces a null result rather than an empty
            // Create contract; a caller that passes null must handle a null return.
            BusinessCertificateReceiverCreateDataContract responseEnt = null;
            // Every property read on ent sits inside this branch, so a null argument never reaches
            // a member access on ent.
            if(ent != null)
            {
                responseEnt = new BusinessCertificateReceiverCreateDataContract();
                // This second test always passes here because the outer branch already checked
                // ent. It controls only the InternalUID assignment; every assignment after it runs
                // regardless.
                if(ent != null)
				    responseEnt.InternalUID = ent.InternalUID;
															// From here the identity, subject, issuer, user and
															// company members are copied to the members of the
															// same name. This method does no trimming,
															// validation or conversion, so nulls and empty
															// values in the source pass through as they are.
															responseEnt.Code = ent.Code;
															responseEnt.Subject = ent.Subject;
															responseEnt.Issuer = ent.Issuer;
															responseEnt.IssuersXML = ent.IssuersXML;
															responseEnt.FullName = ent.FullName;
															responseEnt.GivenName = ent.GivenName;
															responseEnt.SurName = ent.SurName;
															responseEnt.Initials = ent.Initials;
															responseEnt.CompanyName = ent.CompanyName;
															responseEnt.Department = ent.Department;
															responseEnt.UserId = ent.UserId;
															responseEnt.UserFiscalId = ent.UserFiscalId;
															responseEnt.CompanyFiscalId = ent.CompanyFiscalId;
															responseEnt.RepresentativeName = ent.RepresentativeName;
															responseEnt.RepresentativeId = ent.RepresentativeId;
															responseEnt.RepresentativeEmail = ent.RepresentativeEmail;
															responseEnt.Entitlement = ent.Entitlement;
															responseEnt.Title = ent.Title;
															// SerialNumber here and CertificateSerialNumber
															// further down are separate members, and each is
															// copied only to its namesake on the target.
															responseEnt.SerialNumber = ent.SerialNumber;
															responseEnt.UserAddress = ent.UserAddress;
															responseEnt.UserPostalCode = ent.UserPostalCode;
															responseEnt.UserState = ent.UserState;
															responseEnt.UserLocation = ent.UserLocation;
															responseEnt.UserCity = ent.UserCity;
															responseEnt.UserCountry = ent.UserCountry;
															responseEnt.UserEmail = ent.UserEmail;
															responseEnt.CompanyAddress = ent.CompanyAddress;
															responseEnt.CompanyPostalCode = ent.CompanyPostalCode;
															responseEnt.CompanyState = ent.CompanyState;
															responseEnt.CompanyLocation = ent.CompanyLocation;
															responseEnt.CompanyCity = ent.CompanyCity;
															responseEnt.CompanyCountry = ent.CompanyCountry;
															responseEnt.CompanyEmail = ent.CompanyEmail;
															responseEnt.TermsOfUse = ent.TermsOfUse;
															responseEnt.CertificateProfile = ent.CertificateProfile;
															responseEnt.Generation = ent.Generation;
															responseEnt.DomainComponent = ent.DomainComponent;
															responseEnt.DistinguishedNameQualifier = ent.DistinguishedNameQualifier;
															responseEnt.UID = ent.UID;
															// ValidFrom and ValidTo are copied as a pair, and
															// this method does not compare them, so a range
															// whose end comes before its start is carried over
															// unchanged.
															responseEnt.ValidFrom = ent.ValidFrom;
															responseEnt.ValidTo = ent.ValidTo;
															responseEnt.RegisterUser = ent.RegisterUser;
															responseEnt.RegisterCompany = ent.RegisterCompany;
															// The usage members from RegisterUser through
															// DataEncryption, and IsRecognized after them, are
															// copied exactly as the source holds them. This
															// method computes none of them.
															responseEnt.AuthenticateUser = ent.AuthenticateUser;
															responseEnt.SignDocuments = ent.SignDocuments;
															responseEnt.SignDocumentsWithRepresentation = ent.SignDocumentsWithRepresentation;
															responseEnt.DataEncryption = ent.DataEncryption;
															responseEnt.IsRecognized = ent.IsRecognized;
															responseEnt.Validity = ent.Validity;
															responseEnt.CertificateSerialNumber = ent.CertificateSerialNumber;
															responseEnt.KeyUsage = ent.KeyUsage;
															responseEnt.OCSPLocation = ent.OCSPLocation;
															responseEnt.PELDAVELAddress = ent.PELDAVELAddress;
															responseEnt.ThumbPrint = ent.ThumbPrint;
															responseEnt.CertificateQualificationType = ent.CertificateQualificationType;
															// BinaryData is assigned from the source and not
															// parsed here. ThumbPrint, Validity and the serial
															// numbers are not derived from it, so they carry
															// whatever the source already held.
															responseEnt.BinaryData = ent.BinaryData;
									// Id goes into the Create contract along with the other
									// members; this method does not reset or generate it.
									responseEnt.Id = ent.Id;
		
            }
            // The result is null only when ent was null. Otherwise every call returns a new
            // object, even when called twice with the same source.
            return responseEnt;
        }

        /// <summary>
        /// Transforms a CustomList<BusinessCertificateReceiverDataContract> into a CustomListDataContract<BusinessCertificateReceiverCreateDataContract> service data contract
        /// </summary>
        /// <param name="ents">CustomList of BusinessCertificateReceiverDataContract objects to transform</param>
        /// <returns>Transformed CustomListDataContract<BusinessCertificateReceiverCreateDataContract> object</returns>
        public static CustomListDataContract<BusinessCertificateReceiverCreateDataContract> TransformToCreateAttributeGroup(CustomList<BusinessCertificateReceiverDataContract> ents)
        {
            // Starts as null, so both a null list and an empty list produce null instead of an
            // empty container.
            CustomListDataContract<BusinessCertificateReceiverCreateDataContract> response = null;
            // The Count > 0 test means an empty input also returns null, so a caller cannot tell a
            // null input from an empty one by the result. For example, a list with Count 0 skips
            // the branch and this method returns null.
            if (ents != null && ents.Count > 0)
            {
                // The container and its Items list are created only after the input is known to
                // hold at least one element.
                response = new CustomListDataContract<BusinessCertificateReceiverCreateDataContract>();
                response.Items = new CustomList<BusinessCertificateReceiverCreateDataContract>();
                // HasMoreEntities is carried over unchanged. For example, three source items with
                // HasMoreEntities true produce three Create items, and the container also has
                // HasMoreEntities true.
                response.HasMoreEntities = ents.HasMoreEntities;
                foreach (BusinessCertificateReceiverDataContract ent in ents)
                {
                    // Elements go through the single-object overload in enumeration order, so
                    // output position i matches input position i. For a null element that overload
                    // returns null, and the null is passed to Add as it is.
                    response.Items.Add(TransformToCreateAttributeGroup(ent));
                }
            }
            // Null for null or empty input; otherwise a container with one converted entry for
            // each enumerated source element.
            return response;
        }

        /// <summary>
        /// Transforms a BusinessCertificateReceiverDataContract into a BusinessCertificateReceiverUpdateDataContract service data contract
        /// </summary>
        /// <param name="ent">BusinessCertificateReceiverDataContract object to transform</param>
        /// <returns>Transformed BusinessCertificateReceiverUpdateDataContract object</returns>
        public static BusinessCertificateReceiverUpdateDataContract TransformToUpdateAttributeGroup(BusinessCertificateReceiverDataContract ent)
        {
            // Same shape as the Create overload above. A null source gives a null result;
            // otherwise a new Update contract is filled from the source.
            BusinessCertificateReceiverUpdateDataContract responseEnt = null;
            if(ent != null)
            {
                responseEnt = new BusinessCertificateReceiverUpdateDataContract();
                // As in the Create overload, this test controls only the InternalUID assignment
                // and is always true inside the outer branch.
                if(ent != null)
				    responseEnt.InternalUID = ent.InternalUID;
                // The members from Code to BinaryData match the Create mapping one for one, so
                // both contracts receive identical values for the same source.
                responseEnt.Code = ent.Code;
															responseEnt.Subject = ent.Subject;
															responseEnt.Issuer = ent.Issuer;
															responseEnt.IssuersXML = ent.IssuersXML;
															responseEnt.FullName = ent.FullName;
															responseEnt.GivenName = ent.GivenName;
															responseEnt.SurName = ent.SurName;
															responseEnt.Initials = ent.Initials;
															responseEnt.CompanyName = ent.CompanyName;
															responseEnt.Department = ent.Department;
															responseEnt.UserId = ent.UserId;
															responseEnt.UserFiscalId = ent.UserFiscalId;
															responseEnt.CompanyFiscalId = ent.CompanyFiscalId;
															responseEnt.RepresentativeName = ent.RepresentativeName;
															responseEnt.RepresentativeId = ent.RepresentativeId;
															responseEnt.RepresentativeEmail = ent.RepresentativeEmail;
															responseEnt.Entitlement = ent.Entitlement;
															responseEnt.Title = ent.Title;
															responseEnt.SerialNumber = ent.SerialNumber;
															responseEnt.UserAddress = ent.UserAddress;
															responseEnt.UserPostalCode = ent.UserPostalCode;
															responseEnt.UserState = ent.UserState;
															responseEnt.UserLocation = ent.UserLocation;
															responseEnt.UserCity = ent.UserCity;
															responseEnt.UserCountry = ent.UserCountry;
															responseEnt.UserEmail = ent.UserEmail;
															responseEnt.CompanyAddress = ent.CompanyAddress;
															responseEnt.CompanyPostalCode = ent.CompanyPostalCode;
															responseEnt.CompanyState = ent.CompanyState;
															responseEnt.CompanyLocation = ent.CompanyLocation;
															responseEnt.CompanyCity = ent.CompanyCity;
															responseEnt.CompanyCountry = ent.CompanyCountry;
															responseEnt.CompanyEmail = ent.CompanyEmail;
															responseEnt.TermsOfUse = ent.TermsOfUse;
															responseEnt.CertificateProfile = ent.CertificateProfile;
															responseEnt.Generation = ent.Generation;
															responseEnt.DomainComponent = ent.DomainComponent;
															responseEnt.DistinguishedNameQualifier = ent.DistinguishedNameQualifier;
															responseEnt.UID = ent.UID;
															responseEnt.ValidFrom = ent.ValidFrom;
															responseEnt.ValidTo = ent.ValidTo;
															responseEnt.RegisterUser = ent.RegisterUser;
															responseEnt.RegisterCompany = ent.RegisterCompany;
															responseEnt.AuthenticateUser = ent.AuthenticateUser;
															responseEnt.SignDocuments = ent.SignDocuments;
															responseEnt.SignDocumentsWithRepresentation = ent.SignDocumentsWithRepresentation;
															responseEnt.DataEncryption = ent.DataEncryption;
															responseEnt.IsRecognized = ent.IsRecognized;
															responseEnt.Validity = ent.Validity;
															responseEnt.CertificateSerialNumber = ent.CertificateSerialNumber;
															responseEnt.KeyUsage = ent.KeyUsage;
															responseEnt.OCSPLocation = ent.OCSPLocation;
															responseEnt.PELDAVELAddress = ent.PELDAVELAddress;
															responseEnt.ThumbPrint = ent.ThumbPrint;
															responseEnt.CertificateQualificationType = ent.CertificateQualificationType;
															responseEnt.BinaryData = ent.BinaryData;
									// Id is copied so the Update contract refers to the same
									// record as its source.
									responseEnt.Id = ent.Id;
									// VersionNumber is the only member the Update mapping adds
									// over the Create mapping; the Create overload never copies
									// it.
									responseEnt.VersionNumber = ent.VersionNumber;
		
            }
            // Null only for a null source; otherwise a new Update contract.
            return responseEnt;
        }

        /// <summary>
        /// Transforms a CustomList<BusinessCertificateReceiverDataContract> into a CustomListDataContract<BusinessCertificateReceiverUpdateDataContract> service data contract
        /// </summary>
        /// <param name="ents">CustomList of BusinessCertificateReceiverDataContract objects to transform</param>
        /// <returns>Transformed CustomListDataContract<BusinessCertificateReceiverUpdateDataContract> object</returns>
        public static CustomListDataContract<BusinessCertificateReceiverUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<BusinessCertificateReceiverDataContract> ents)
        {
            // Uses the same null-or-empty rule as the Create list overload: both inputs produce
            // null.
            CustomListDataContract<BusinessCertificateReceiverUpdateDataContract> response = null;
            if (ents != null && ents.Count > 0)
            {
                response = new CustomListDataContract<BusinessCertificateReceiverUpdateDataContract>();
                response.Items = new CustomList<BusinessCertificateReceiverUpdateDataContract>();
                // The paging marker is copied before any item is added, so it is set even if a
                // per-item conversion throws part way through the loop.
                response.HasMoreEntities = ents.HasMoreEntities;
                foreach (BusinessCertificateReceiverDataContract ent in ents)
                {
                    // Each element is converted by the single-object Update overload, keeping
                    // input order and passing null results for null elements through to Add.
                    response.Items.Add(TransformToUpdateAttributeGroup(ent));
                }
            }
            // Null for null or empty input; otherwise one Update item for each source element.
            return response;
        }

        #endregion
        #region CertificateDrivers Members

        /// <summary>
        /// Transforms a CertificateDriversDataContract into a CertificateDriversCreateDataContract service data contract
        /// </summary>
        /// <param name="ent">CertificateDriversDataContract object to transform</param>
        /// <returns>Transformed CertificateDriversCreateDataContract object</returns>
        public static CertificateDriversCreateDataContract TransformToCreateAttributeGroup(CertificateDriversDataContract ent)
        {
            // Driver mapping: a null source gives null, otherwise a new Create contract with the
            // driver members copied.
            CertificateDriversCreateDataContract responseEnt = null;
            if(ent != null)
            {
                responseEnt = new CertificateDriversCreateDataContract();
                if(ent != null)
				    responseEnt.InternalUID = ent.InternalUID;
															// Code, Name, Driver, OperatingSystem and
															// ManualPassword are copied as the source holds
															// them, with no conversion in between.
															responseEnt.Code = ent.Code;
															responseEnt.Name = ent.Name;
															responseEnt.Driver = ent.Driver;
															responseEnt.OperatingSystem = ent.OperatingSystem;
															responseEnt.ManualPassword = ent.ManualPassword;
					// Id is copied before the link to the recognized certificate.
					responseEnt.Id = ent.Id;
									// RecognizedCertificateDriversId is copied as is; this method
									// does not check that it refers to an existing recognized
									// certificate.
									responseEnt.RecognizedCertificateDriversId = ent.RecognizedCertificateDriversId;
		
            }
            // Null only when ent was null.
            return responseEnt;
        }

        /// <summary>
        /// Transforms a CustomList<CertificateDriversDataContract> into a CustomListDataContract<CertificateDriversCreateDataContract> service data contract
        /// </summary>
        /// <param name="ents">CustomList of CertificateDriversDataContract objects to transform</param>
        /// <returns>Transformed CustomListDataContract<CertificateDriversCreateDataContract> object</returns>
        public static CustomListDataContract<CertificateDriversCreateDataContract> TransformToCreateAttributeGroup(CustomList<CertificateDriversDataContract> ents)
        {
            // Null and empty input both produce null here, as in the other list overloads.
            CustomListDataContract<CertificateDriversCreateDataContract> response = null;
            if (ents != null && ents.Count > 0)
            {
                response = new CustomListDataContract<CertificateDriversCreateDataContract>();
                response.Items = new CustomList<CertificateDriversCreateDataContract>();
                // HasMoreEntities is taken from the source list before conversion starts.
                response.HasMoreEntities = ents.HasMoreEntities;
                foreach (CertificateDriversDataContract ent in ents)
                {
                    // One converted driver is added for each source element, in source order.
                    response.Items.Add(TransformToCreateAttributeGroup(ent));
                }
            }
            // Returns the filled container, or null when nothing was given.
            return response;
        }

        /// <summary>
        /// Transforms a CertificateDriversDataContract into a CertificateDriversUpdateDataContract service data contract
        /// </summary>
        /// <param name="ent">CertificateDriversDataContract object to transform</param>
        /// <returns>Transformed CertificateDriversUpdateDataContract object</returns>
        public static CertificateDriversUpdateDataContract TransformToUpdateAttributeGroup(CertificateDriversDataContract ent)
        {
            // Update counterpart of the driver mapping; it copies the same members as the Create
            // overload plus VersionNumber.
            CertificateDriversUpdateDataContract responseEnt = null;
            if(ent != null)
            {
                responseEnt = new CertificateDriversUpdateDataContract();
                if(ent != null)
				    responseEnt.InternalUID = ent.InternalUID;
															responseEnt.Code = ent.Code;
															responseEnt.Name = ent.Name;
															responseEnt.Driver = ent.Driver;
															responseEnt.OperatingSystem = ent.OperatingSystem;
															responseEnt.ManualPassword = ent.ManualPassword;
					// Id and RecognizedCertificateDriversId are copied exactly as in the Create
					// overload.
					responseEnt.Id = ent.Id;
									responseEnt.RecognizedCertificateDriversId = ent.RecognizedCertificateDriversId;
									// VersionNumber is carried only into the Update contract.
									responseEnt.VersionNumber = ent.VersionNumber;
		
            }
            // Null only for a null source.
            return responseEnt;
        }

        /// <summary>
        /// Transforms a CustomList<CertificateDriversDataContract> into a CustomListDataContract<CertificateDriversUpdateDataContract> service data contract
        /// </summary>
        /// <param name="ents">CustomList of CertificateDriversDataContract objects to transform</param>
        /// <returns>Transformed CustomListDataContract<CertificateDriversUpdateDataContract> object</returns>
        public static CustomListDataContract<CertificateDriversUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<CertificateDriversDataContract> ents)
        {
            // Null or empty input returns null before any container is allocated.
            CustomListDataContract<CertificateDriversUpdateDataContract> response = null;
            if (ents != null && ents.Count > 0)
            {
                response = new CustomListDataContract<CertificateDriversUpdateDataContract>();
                response.Items = new CustomList<CertificateDriversUpdateDataContract>();
                // The source list's HasMoreEntities value is carried over unchanged.
                response.HasMoreEntities = ents.HasMoreEntities;
                foreach (CertificateDriversDataContract ent in ents)
                {
                    // Elements are converted one by one in enumeration order through the
                    // single-object Update overload.
                    response.Items.Add(TransformToUpdateAttributeGroup(ent));
                }
            }
            // Null for null or empty input; otherwise one entry per element.
            return response;
        }

        #endregion
        #region CertificateInfo Members

        /// <summary>
        /// Transforms a CertificateInfoDataContract into a CertificateInfoCreateDataContract service data contract
        /// </summary>
        /// <param name="ent">CertificateInfoDataContract object to transform</param>
        /// <returns>Transformed CertificateInfoCreateDataContract object</returns>
        public static CertificateInfoCreateDataContract TransformToCreateAttributeGroup(CertificateInfoDataContract ent)
        {
            // Certificate info mapping. It copies a small set of members: identity, Subject,
            // Issuer and the parent issuer list.
            CertificateInfoCreateDataContract responseEnt = null;
            if(ent != null)
            {
                responseEnt = new CertificateInfoCreateDataContract();
                // Controls only the InternalUID assignment and is always true here.
                if(ent != null)
				    responseEnt.InternalUID = ent.InternalUID;
															responseEnt.Code = ent.Code;
															responseEnt.Subject = ent.Subject;
															responseEnt.Issuer = ent.Issuer;
															// ParentIssuerList is assigned directly. This method
															// does not walk, filter or rebuild it, so whatever
															// value the source getter returns goes to the target
															// setter.
															responseEnt.ParentIssuerList = ent.ParentIssuerList;
					// Id comes last; Create and Update receive it the same way.
					responseEnt.Id = ent.Id;
		
            }
            // Null only when ent was null; otherwise a new Create contract.
            return responseEnt;
        }

        /// <summary>
        /// Transforms a CustomList<CertificateInfoDataContract> into a CustomListDataContract<CertificateInfoCreateDataContract> service data contract
        /// </summary>
        /// <param name="ents">CustomList of CertificateInfoDataContract objects to transform</param>
        /// <returns>Transformed CustomListDataContract<CertificateInfoCreateDataContract> object</returns>
        public static CustomListDataContract<CertificateInfoCreateDataContract> TransformToCreateAttributeGroup(CustomList<CertificateInfoDataContract> ents)
        {
            // Same null-or-empty rule: both produce null rather than an empty container.
            CustomListDataContract<CertificateInfoCreateDataContract> response = null;
            if (ents != null && ents.Count > 0)
            {
                response = new CustomListDataContract<CertificateInfoCreateDataContract>();
                response.Items = new CustomList<CertificateInfoCreateDataContract>();
                // The paging flag is copied from the source list as is.
                response.HasMoreEntities = ents.HasMoreEntities;
                foreach (CertificateInfoDataContract ent in ents)
                {
                    // Each element is converted through the single-object Create overload, keeping
                    // order and passing nulls through.
                    response.Items.Add(TransformToCreateAttributeGroup(ent));
                }
            }
            // Returns the container, or null.
            return response;
        }

        /// <summary>
        /// Transforms a CertificateInfoDataContract into a CertificateInfoUpdateDataContract service data contract
        /// </summary>
        /// <param name="ent">CertificateInfoDataContract object to transform</param>
        /// <returns>Transformed CertificateInfoUpdateDataContract object</returns>
        public static CertificateInfoUpdateDataContract TransformToUpdateAttributeGroup(CertificateInfoDataContract ent)
        {
            // Update counterpart for certificate info; it copies the same members as the Create
            // overload and adds VersionNumber.
            CertificateInfoUpdateDataContract responseEnt = null;
            if(ent != null)
            {
                responseEnt = new CertificateInfoUpdateDataContract();
                if(ent != null)
				    responseEnt.InternalUID = ent.InternalUID;
															responseEnt.Code = ent.Code;
															responseEnt.Subject = ent.Subject;
															responseEnt.Issuer = ent.Issuer;
															responseEnt.ParentIssuerList = ent.ParentIssuerList;
					responseEnt.Id = ent.Id;
									// VersionNumber is the only member absent from the Create
									// mapping.
									responseEnt.VersionNumber = ent.VersionNumber;
		
            }
            // Null only for a null source.
            return responseEnt;
        }

        /// <summary>
        /// Transforms a CustomList<CertificateInfoDataContract> into a CustomListDataContract<CertificateInfoUpdateDataContract> service data contract
        /// </summary>
        /// <param name="ents">CustomList of CertificateInfoDataContract objects to transform</param>
        /// <returns>Transformed CustomListDataContract<CertificateInfoUpdateDataContract> object</returns>
        public static CustomListDataContract<CertificateInfoUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<CertificateInfoDataContract> ents)
        {
            // Null and empty input both produce null.
            CustomListDataContract<CertificateInfoUpdateDataContract> response = null;
            if (ents != null && ents.Count > 0)
            {
                response = new CustomListDataContract<CertificateInfoUpdateDataContract>();
                response.Items = new CustomList<CertificateInfoUpdateDataContract>();
                // HasMoreEntities is copied before the loop.
                response.HasMoreEntities = ents.HasMoreEntities;
                foreach (CertificateInfoDataContract ent in ents)
                {
                    // One Update item per source element, in enumeration order.
                    response.Items.Add(TransformToUpdateAttributeGroup(ent));
                }
            }
            // Returns the container, or null for null or empty input.
            return response;
        }

        #endregion
        #region RecognizedCertificateIssuers Members

        /// <summary>
        /// Transforms a RecognizedCertificateIssuersDataContract into a RecognizedCertificateIssuersCreateDataContract service data contract
        /// </summary>
        /// <param name="ent">RecognizedCertificateIssuersDataContract object to transform</param>
        /// <returns>Transformed RecognizedCertificateIssuersCreateDataContract object</returns>
        public static RecognizedCertificateIssuersCreateDataContract TransformToCreateAttributeGroup(RecognizedCertificateIssuersDataContract ent)
        {
            // Recognized issuer mapping: Code, Issuer, IssuerCertificate, Id and the link back to
            // the recognized certificate.
            RecognizedCertificateIssuersCreateDataContract responseEnt = null;
            if(ent != null)
            {
                responseEnt = new RecognizedCertificateIssuersCreateDataContract();
                if(ent != null)
				    responseEnt.InternalUID = ent.InternalUID;
															responseEnt.Code = ent.Code;
															responseEnt.Issuer = ent.Issuer;
															// IssuerCertificate is assigned as the source holds
															// it, with no parsing or check of its contents in
															// this method.
															responseEnt.IssuerCertificate = ent.IssuerCertificate;
					responseEnt.Id = ent.Id;
									// The RecognizedCertificateCertificateIssuersId link is copied
									// unchanged and not checked against any recognized certificate
									// here.
									responseEnt.RecognizedCertificateCertificateIssuersId = ent.RecognizedCertificateCertificateIssuersId;
		
            }
            // Null only when ent was null.
            return responseEnt;
        }

        /// <summary>
        /// Transforms a CustomList<RecognizedCertificateIssuersDataContract> into a CustomListDataContract<RecognizedCertificateIssuersCreateDataContract> service data contract
        /// </summary>
        /// <param name="ents">CustomList of RecognizedCertificateIssuersDataContract objects to transform</param>
        /// <returns>Transformed CustomListDataContract<RecognizedCertificateIssuersCreateDataContract> object</returns>
        public static CustomListDataContract<RecognizedCertificateIssuersCreateDataContract> TransformToCreateAttributeGroup(CustomList<RecognizedCertificateIssuersDataContract> ents)
        {
            // Null and empty input both produce null.
            CustomListDataContract<RecognizedCertificateIssuersCreateDataContract> response = null;
            if (ents != null && ents.Count > 0)
            {
                response = new CustomListDataContract<RecognizedCertificateIssuersCreateDataContract>();
                response.Items = new CustomList<RecognizedCertificateIssuersCreateDataContract>();
                // The paging flag is carried from the source list.
                response.HasMoreEntities = ents.HasMoreEntities;
                foreach (RecognizedCertificateIssuersDataContract ent in ents)
                {
                    // Each issuer is converted through the single-object Create overload, in
                    // enumeration order.
                    response.Items.Add(TransformToCreateAttributeGroup(ent));
                }
            }
            // Returns the container, or null.
            return response;
        }

        /// <summary>
        /// Transforms a RecognizedCertificateIssuersDataContract into a RecognizedCertificateIssuersUpdateDataContract service data contract
        /// </summary>
        /// <param name="ent">RecognizedCertificateIssuersDataContract object to transform</param>
        /// <returns>Transformed RecognizedCertificateIssuersUpdateDataContract object</returns>
        public static RecognizedCertificateIssuersUpdateDataContract TransformToUpdateAttributeGroup(RecognizedCertificateIssuersDataContract ent)
        {
            // Update counterpart for issuers; it copies the same members as Create and adds
            // VersionNumber.
            RecognizedCertificateIssuersUpdateDataContract responseEnt = null;
            if(ent != null)
            {
                responseEnt = new RecognizedCertificateIssuersUpdateDataContract();
                if(ent != null)
				    responseEnt.InternalUID = ent.InternalUID;
															responseEnt.Code = ent.Code;
															responseEnt.Issuer = ent.Issuer;
															responseEnt.IssuerCertificate = ent.IssuerCertificate;
					responseEnt.Id = ent.Id;
									// The link to the recognized certificate is copied the same
									// way as in the Create overload.
									responseEnt.RecognizedCertificateCertificateIssuersId = ent.RecognizedCertificateCertificateIssuersId;
									// VersionNumber is copied only on the Update path.
									responseEnt.VersionNumber = ent.VersionNumber;
		
            }
            // Null only for a null source.
            return responseEnt;
        }

        /// <summary>
        /// Transforms a CustomList<RecognizedCertificateIssuersDataContract> into a CustomListDataContract<RecognizedCertificateIssuersUpdateDataContract> service data contract
        /// </summary>
        /// <param name="ents">CustomList of RecognizedCertificateIssuersDataContract objects to transform</param>
        /// <returns>Transformed CustomListDataContract<RecognizedCertificateIssuersUpdateDataContract> object</returns>
        public static CustomListDataContract<RecognizedCertificateIssuersUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<RecognizedCertificateIssuersDataContract> ents)
        {
            // Null and empty input both produce null.
            CustomListDataContract<RecognizedCertificateIssuersUpdateDataContract> response = null;
            if (ents != null && ents.Count > 0)
            {
                response = new CustomListDataContract<RecognizedCertificateIssuersUpdateDataContract>();
                response.Items = new CustomList<RecognizedCertificateIssuersUpdateDataContract>();
                // HasMoreEntities is taken from the source list.
                response.HasMoreEntities = ents.HasMoreEntities;
                foreach (RecognizedCertificateIssuersDataContract ent in ents)
                {
                    // One Update item per issuer, keeping input order.
                    response.Items.Add(TransformToUpdateAttributeGroup(ent));
                }
            }
            // Returns the container, or null.
            return response;
        }

        #endregion
        #region RecognizedCertificate Members

        /// <summary>
        /// Transforms a RecognizedCertificateDataContract into a RecognizedCertificateCreateDataContract service data contract
        /// </summary>
        /// <param name="ent">RecognizedCertificateDataContract object to transform</param>
        /// <returns>Transformed RecognizedCertificateCreateDataContract object</returns>
        public static RecognizedCertificateCreateDataContract TransformToCreateAttributeGroup(RecognizedCertificateDataContract ent)
        {
            // Recognized certificate mapping, the widest after the business receiver. It copies
            // descriptive members, the validity range, the usage members, and three related
            // collections or references.
            RecognizedCertificateCreateDataContract responseEnt = null;
            if(ent != null)
            {
                responseEnt = new RecognizedCertificateCreateDataContract();
                if(ent != null)
				    responseEnt.InternalUID = ent.InternalUID;
															// This mapping starts from Reference rather than
															// Code; the recognized certificate contracts are
															// copied without any Code member.
															responseEnt.Reference = ent.Reference;
															responseEnt.Name = ent.Name;
															responseEnt.CertificateType = ent.CertificateType;
															responseEnt.OCSPLocation = ent.OCSPLocation;
															responseEnt.PELDAVELAddress = ent.PELDAVELAddress;
															// The validity range is copied as a pair without
															// comparing the two ends.
															responseEnt.ValidFrom = ent.ValidFrom;
															responseEnt.ValidTo = ent.ValidTo;
															responseEnt.RegisterUser = ent.RegisterUser;
															responseEnt.RegisterCompany = ent.RegisterCompany;
															responseEnt.AuthenticateUser = ent.AuthenticateUser;
															responseEnt.SignDocuments = ent.SignDocuments;
															responseEnt.SignDocumentsWithRepresentation = ent.SignDocumentsWithRepresentation;
															responseEnt.DataEncryption = ent.DataEncryption;
															// The usage members from SecureEmail through
															// KeyEncipherment, and RequiresPassword, are copied
															// exactly as the source holds them; nothing is
															// derived from CertificateType.
															responseEnt.SecureEmail = ent.SecureEmail;
															responseEnt.ClientAuthentication = ent.ClientAuthentication;
															responseEnt.ServerAuthentication = ent.ServerAuthentication;
															responseEnt.CodeSigning = ent.CodeSigning;
															responseEnt.CertificateSigning = ent.CertificateSigning;
															responseEnt.OffLinePELDAVELSigning = ent.OffLinePELDAVELSigning;
															responseEnt.PELDAVELSigning = ent.PELDAVELSigning;
															responseEnt.DigitalSignature = ent.DigitalSignature;
															responseEnt.KeyAgreement = ent.KeyAgreement;
															responseEnt.NonRepudiation = ent.NonRepudiation;
															responseEnt.DocumentSigning = ent.DocumentSigning;
															responseEnt.KeyEncipherment = ent.KeyEncipherment;
															responseEnt.RequiresPassword = ent.RequiresPassword;
															// CertificateValidationRules, Drivers and
															// CertificateIssuers are assigned directly. They are
															// not converted element by element with the rule,
															// driver and issuer overloads in this class, so the
															// target receives whatever the source getters
															// return.
															responseEnt.CertificateValidationRules = ent.CertificateValidationRules;
															responseEnt.Drivers = ent.Drivers;
															responseEnt.CertificateIssuers = ent.CertificateIssuers;
					// Id is copied before ActivationState.
					responseEnt.Id = ent.Id;
													// ActivationState is copied as the source holds it;
													// this method does not compute or change it.
													responseEnt.ActivationState = ent.ActivationState;
		
            }
            // Null only when ent was null.
            return responseEnt;
        }

        /// <summary>
        /// Transforms a CustomList<RecognizedCertificateDataContract> into a CustomListDataContract<RecognizedCertificateCreateDataContract> service data contract
        /// </summary>
        /// <param name="ents">CustomList of RecognizedCertificateDataContract objects to transform</param>
        /// <returns>Transformed CustomListDataContract<RecognizedCertificateCreateDataContract> object</returns>
        public static CustomListDataContract<RecognizedCertificateCreateDataContract> TransformToCreateAttributeGroup(CustomList<RecognizedCertificateDataContract> ents)
        {
            // Null and empty input both produce null.
            CustomListDataContract<RecognizedCertificateCreateDataContract> response = null;
            if (ents != null && ents.Count > 0)
            {
                response = new CustomListDataContract<RecognizedCertificateCreateDataContract>();
                response.Items = new CustomList<RecognizedCertificateCreateDataContract>();
                // The paging flag is carried over unchanged.
                response.HasMoreEntities = ents.HasMoreEntities;
                foreach (RecognizedCertificateDataContract ent in ents)
                {
                    // Each recognized certificate goes through the single-object Create overload,
                    // so its three related members are assigned directly as described there.
                    response.Items.Add(TransformToCreateAttributeGroup(ent));
                }
            }
            // Returns the container, or null.
            return response;
        }

        /// <summary>
        /// Transforms a RecognizedCertificateDataContract into a RecognizedCertificateUpdateDataContract service data contract
        /// </summary>
        /// <param name="ent">RecognizedCertificateDataContract object to transform</param>
        /// <returns>Transformed RecognizedCertificateUpdateDataContract object</returns>
        public static RecognizedCertificateUpdateDataContract TransformToUpdateAttributeGroup(RecognizedCertificateDataContract ent)
        {
            // Update counterpart for recognized certificates; it copies the same members as Create
            // plus VersionNumber.
            RecognizedCertificateUpdateDataContract responseEnt = null;
            if(ent != null)
            {
                responseEnt = new RecognizedCertificateUpdateDataContract();
                if(ent != null)
				    responseEnt.InternalUID = ent.InternalUID;
															responseEnt.Reference = ent.Reference;
															responseEnt.Name = ent.Name;
															responseEnt.CertificateType = ent.CertificateType;
															responseEnt.OCSPLocation = ent.OCSPLocation;
															responseEnt.PELDAVELAddress = ent.PELDAVELAddress;
															responseEnt.ValidFrom = ent.ValidFrom;
															responseEnt.ValidTo = ent.ValidTo;
															responseEnt.RegisterUser = ent.RegisterUser;
															responseEnt.RegisterCompany = ent.RegisterCompany;
															responseEnt.AuthenticateUser = ent.AuthenticateUser;
															responseEnt.SignDocuments = ent.SignDocuments;
															responseEnt.SignDocumentsWithRepresentation = ent.SignDocumentsWithRepresentation;
															responseEnt.DataEncryption = ent.DataEncryption;
															responseEnt.SecureEmail = ent.SecureEmail;
															responseEnt.ClientAuthentication = ent.ClientAuthentication;
															responseEnt.ServerAuthentication = ent.ServerAuthentication;
															responseEnt.CodeSigning = ent.CodeSigning;
															responseEnt.CertificateSigning = ent.CertificateSigning;
															responseEnt.OffLinePELDAVELSigning = ent.OffLinePELDAVELSigning;
															responseEnt.PELDAVELSigning = ent.PELDAVELSigning;
															responseEnt.DigitalSignature = ent.DigitalSignature;
															responseEnt.KeyAgreement = ent.KeyAgreement;
															responseEnt.NonRepudiation = ent.NonRepudiation;
															responseEnt.DocumentSigning = ent.DocumentSigning;
															responseEnt.KeyEncipherment = ent.KeyEncipherment;
															responseEnt.RequiresPassword = ent.RequiresPassword;
															// The three related members are assigned directly
															// here as well, with no conversion.
															responseEnt.CertificateValidationRules = ent.CertificateValidationRules;
															responseEnt.Drivers = ent.Drivers;
															responseEnt.CertificateIssuers = ent.CertificateIssuers;
					responseEnt.Id = ent.Id;
													// ActivationState is copied the same way as in the
													// Create overload.
													responseEnt.ActivationState = ent.ActivationState;
									// VersionNumber is added only for Update.
									responseEnt.VersionNumber = ent.VersionNumber;
		
            }
            // Null only for a null source.
            return responseEnt;
        }

        /// <summary>
        /// Transforms a CustomList<RecognizedCertificateDataContract> into a CustomListDataContract<RecognizedCertificateUpdateDataContract> service data contract
        /// </summary>
        /// <param name="ents">CustomList of RecognizedCertificateDataContract objects to transform</param>
        /// <returns>Transformed CustomListDataContract<RecognizedCertificateUpdateDataContract> object</returns>
        public static CustomListDataContract<RecognizedCertificateUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<RecognizedCertificateDataContract> ents)
        {
            // Null and empty input both produce null.
            CustomListDataContract<RecognizedCertificateUpdateDataContract> response = null;
            if (ents != null && ents.Count > 0)
            {
                response = new CustomListDataContract<RecognizedCertificateUpdateDataContract>();
                response.Items = new CustomList<RecognizedCertificateUpdateDataContract>();
                // HasMoreEntities is taken from the source list.
                response.HasMoreEntities = ents.HasMoreEntities;
                foreach (RecognizedCertificateDataContract ent in ents)
                {
                    // One Update item per recognized certificate, in enumeration order.
                    response.Items.Add(TransformToUpdateAttributeGroup(ent));
                }
            }
            // Returns the container, or null.
            return response;
        }

        #endregion
        #region CertificateValidationRules Members

        /// <summary>
        /// Transforms a CertificateValidationRulesDataContract into a CertificateValidationRulesCreateDataContract service data contract
        /// </summary>
        /// <param name="ent">CertificateValidationRulesDataContract object to transform</param>
        /// <returns>Transformed CertificateValidationRulesCreateDataContract object</returns>
        public static CertificateValidationRulesCreateDataContract TransformToCreateAttributeGroup(CertificateValidationRulesDataContract ent)
        {
            // Validation rule mapping into CertificateValidationRulesCreateDataContract. That
            // class inherits its members from the generated class, where Name, ExpressionRule and
            // Id are data members marked IsRequired = true.
            CertificateValidationRulesCreateDataContract responseEnt = null;
            if(ent != null)
            {
                // The new contract's generated fields start at their defaults: null strings and
                // references, 0 for Id and null for the nullable link. Each one is then
                // overwritten below.
                responseEnt = new CertificateValidationRulesCreateDataContract();
                if(ent != null)
				    responseEnt.InternalUID = ent.InternalUID;
															responseEnt.Code = ent.Code;
															responseEnt.Name = ent.Name;
															// The generated ExpressionRule setter stores the
															// ExpressionRuleDataContract reference it receives,
															// so the contract holds the object returned by the
															// source getter rather than a new one.
															responseEnt.ExpressionRule = ent.ExpressionRule;
															// ExpressionRuleToGet and ExpressionValidate are
															// plain strings, optional on the target, and are
															// copied without being evaluated.
															responseEnt.ExpressionRuleToGet = ent.ExpressionRuleToGet;
															responseEnt.ExpressionValidate = ent.ExpressionValidate;
					// Id is a non-nullable long on the target, so a source Id of 0 is sent as 0
					// and is still present as a required member.
					responseEnt.Id = ent.Id;
									// The link to the recognized certificate is a nullable long on
									// the target, so a source with no link leaves it null.
									responseEnt.RecognizedCertificateCertificateValidationRulesId = ent.RecognizedCertificateCertificateValidationRulesId;
		
            }
            // Null only when ent was null. ExtensionData is not among the copied members, so the
            // new Create contract starts with none.
            return responseEnt;
        }

        /// <summary>
        /// Transforms a CustomList<CertificateValidationRulesDataContract> into a CustomListDataContract<CertificateValidationRulesCreateDataContract> service data contract
        /// </summary>
        /// <param name="ents">CustomList of CertificateValidationRulesDataContract objects to transform</param>
        /// <returns>Transformed CustomListDataContract<CertificateValidationRulesCreateDataContract> object</returns>
        public static CustomListDataContract<CertificateValidationRulesCreateDataContract> TransformToCreateAttributeGroup(CustomList<CertificateValidationRulesDataContract> ents)
        {
            // Null and empty input both produce null.
            CustomListDataContract<CertificateValidationRulesCreateDataContract> response = null;
            if (ents != null && ents.Count > 0)
            {
                response = new CustomListDataContract<CertificateValidationRulesCreateDataContract>();
                response.Items = new CustomList<CertificateValidationRulesCreateDataContract>();
                // The paging flag is copied from the source list before any element is converted.
                response.HasMoreEntities = ents.HasMoreEntities;
                foreach (CertificateValidationRulesDataContract ent in ents)
                {
                    // Each rule is converted through the single-object Create overload, keeping
                    // order and passing nulls through.
                    response.Items.Add(TransformToCreateAttributeGroup(ent));
                }
            }
            // Returns the container, or null.
            return response;
        }

        /// <summary>
        /// Transforms a CertificateValidationRulesDataContract into a CertificateValidationRulesUpdateDataContract service data contract
        /// </summary>
        /// <param name="ent">CertificateValidationRulesDataContract object to transform</param>
        /// <returns>Transformed CertificateValidationRulesUpdateDataContract object</returns>
        public static CertificateValidationRulesUpdateDataContract TransformToUpdateAttributeGroup(CertificateValidationRulesDataContract ent)
        {
            // Update counterpart for validation rules; it copies the same members as Create and
            // adds VersionNumber.
            CertificateValidationRulesUpdateDataContract responseEnt = null;
            if(ent != null)
            {
                responseEnt = new CertificateValidationRulesUpdateDataContract();
                if(ent != null)
				    responseEnt.InternalUID = ent.InternalUID;
															responseEnt.Code = ent.Code;
															responseEnt.Name = ent.Name;
															responseEnt.ExpressionRule = ent.ExpressionRule;
															responseEnt.ExpressionRuleToGet = ent.ExpressionRuleToGet;
															responseEnt.ExpressionValidate = ent.ExpressionValidate;
					responseEnt.Id = ent.Id;
									// The nullable link to the recognized certificate is copied
									// the same way as in Create.
									responseEnt.RecognizedCertificateCertificateValidationRulesId = ent.RecognizedCertificateCertificateValidationRulesId;
									// VersionNumber is copied only on the Update path.
									responseEnt.VersionNumber = ent.VersionNumber;
		
            }
            // Null only for a null source.
            return responseEnt;
        }

        /// <summary>
        /// Transforms a CustomList<CertificateValidationRulesDataContract> into a CustomListDataContract<CertificateValidationRulesUpdateDataContract> service data contract
        /// </summary>
        /// <param name="ents">CustomList of CertificateValidationRulesDataContract objects to transform</param>
        /// <returns>Transformed CustomListDataContract<CertificateValidationRulesUpdateDataContract> object</returns>
        public static CustomListDataContract<CertificateValidationRulesUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<CertificateValidationRulesDataContract> ents)
        {
            // Null and empty input both produce null.
            CustomListDataContract<CertificateValidationRulesUpdateDataContract> response = null;
            if (ents != null && ents.Count > 0)
            {
                response = new CustomListDataContract<CertificateValidationRulesUpdateDataContract>();
                response.Items = new CustomList<CertificateValidationRulesUpdateDataContract>();
                // HasMoreEntities is taken from the source list.
                response.HasMoreEntities = ents.HasMoreEntities;
                foreach (CertificateValidationRulesDataContract ent in ents)
                {
                    // One Update item per rule, keeping the order in which the source list
                    // enumerates them.
                    response.Items.Add(TransformToUpdateAttributeGroup(ent));
                }
            }
            // Returns the container, or null for null or empty input.
            return response;
        }

        #endregion
    }

    #endregion
}
