/*
 * Copies the full data contracts of ten entity kinds (country, contract document role, package
 * owner, supplier invitation, envelope, package sender, package, receiver receipt, package
 * destination and procedure rules) into their create and update request contracts, one property at
 * a time. Each kind has four overloads: a single create mapper, a list create mapper, and the same
 * pair for update. Each list overload loops over its input and calls the single overload for every
 * element, so both share one mapping. No state is kept between calls, and every call builds new
 * output objects. Each update mapper copies the same properties as its create mapper, plus
 * VersionNumber.
 */
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.Receiver.Services.Contracts.Core
{
   /// <summary>
    /// Transformers from Data Contracts to Service Entities and vice-versa
    /// </summary>
    //<summary>CoreServiceContractsAdapter</summary>
    public static class CoreServiceContractsAdapter
    {
		
        /// <summary>
        /// Maps one country to its create contract by copying InternalUID, Code, Name and Id. A
        /// null input returns null rather than throwing, so callers must check the result before
        /// using it.
        /// </summary>
        public static CountryCreateDataContract TransformToCreateAttributeGroup(CountryDataContract ent)
        {

            // ret stays null unless the input is present. This is how a null argument becomes a
            // null return without a separate early exit.
            CountryCreateDataContract ret = null;

            if (ent != null)
            {
				ret = new CountryCreateDataContract();
				if (ent != null)
				{
					ret.InternalUID = ent.InternalUID;
				}
				// Code, Name and Id are copied as they stand, with no trimming, defaulting or
				// checks. An Id of zero or any other value passes through unchanged.
				ret.Code = ent.Code;
				ret.Name = ent.Name;
				ret.Id = ent.Id;
			}

            return ret;
        }

        
        /// <summary>
        /// List form of the country create mapper. For a list of three countries with
        /// HasMoreEntities true, the result holds three create contracts, added in enumeration
        /// order, and HasMoreEntities true.
        /// </summary>
        public static CustomListDataContract<CountryCreateDataContract> TransformToCreateAttributeGroup(CustomList<CountryDataContract> ents)
        {
			CustomListDataContract<CountryCreateDataContract> ret = null;

            // A null list and an empty list both return null, not an empty wrapper. An empty page
            // whose HasMoreEntities is true therefore loses that flag here, and callers must treat
            // null as having no items.
            if (ents != null && ents.Count > 0)
            {
                ret = new CustomListDataContract<CountryCreateDataContract> ();
				ret.Items = new CustomList<CountryCreateDataContract>();
				// HasMoreEntities is carried over so a paged result keeps its paging signal after
				// the items are mapped.
				ret.HasMoreEntities = ents.HasMoreEntities;
                foreach (var ent in ents)
                {
                    // Overload resolution picks the single country create mapper from the static
                    // element type. A null element is passed to Add as a null item rather than
                    // skipped, and each element leads to exactly one Add call.
                    ret.Items.Add(TransformToCreateAttributeGroup(ent));
                }
            }

            return ret;
        }

				
        /// <summary>
        /// Same copy as the country create mapper, plus VersionNumber. VersionNumber is the one
        /// property that separates the update result from the create result in this mapping.
        /// </summary>
        public static CountryUpdateDataContract TransformToUpdateAttributeGroup(CountryDataContract ent)
        {

            CountryUpdateDataContract ret = null;

            if (ent != null)
            {
				ret = new CountryUpdateDataContract();
				if (ent != null)
				{
					ret.InternalUID = ent.InternalUID;
				}
				ret.Code = ent.Code;
				ret.Name = ent.Name;
				ret.Id = ent.Id;
				// VersionNumber is copied from the source without change. Without this line, the
				// update contract would not carry the source's version.
				ret.VersionNumber = ent.VersionNumber;
			}

            return ret;
        }

        
        /// <summary>
        /// Update list mapper for countries. It mirrors the create list mapper: null or empty input
        /// gives null, and each element goes through the single update overload.
        /// </summary>
        public static CustomListDataContract<CountryUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<CountryDataContract> ents)
        {
			CustomListDataContract<CountryUpdateDataContract> ret = null;

            if (ents != null && ents.Count > 0)
            {
                ret = new CustomListDataContract<CountryUpdateDataContract> ();
				ret.Items = new CustomList<CountryUpdateDataContract>();
				ret.HasMoreEntities = ents.HasMoreEntities;
                foreach (var ent in ents)
                {
                    ret.Items.Add(TransformToUpdateAttributeGroup(ent));
                }
            }

            return ret;
        }

				
        /// <summary>
        /// Copies a contract document role into a create contract. This includes the IsMandatory,
        /// MustSign and MustEncrypt flags as well as RoleFamily and EnvelopeName.
        /// </summary>
        public static ContractDocumentRoleCreateDataContract TransformToCreateAttributeGroup(ContractDocumentRoleDataContract ent)
        {

            ContractDocumentRoleCreateDataContract ret = null;

            if (ent != null)
            {
				ret = new ContractDocumentRoleCreateDataContract();
				if (ent != null)
				{
					ret.InternalUID = ent.InternalUID;
				}
				// The descriptive fields and flags are copied one to one. Nothing here checks the
				// flags against each other or against RoleFamily.
				ret.RoleDescription = ent.RoleDescription;
				ret.IsMandatory = ent.IsMandatory;
				ret.EnvelopeName = ent.EnvelopeName;
				ret.RoleFamily = ent.RoleFamily;
				ret.MustSign = ent.MustSign;
				ret.MustEncrypt = ent.MustEncrypt;
				ret.Id = ent.Id;
				// ProcedureRulesRolesId is copied unchanged next to Id, so both keys in the result
				// match the source exactly.
				ret.ProcedureRulesRolesId = ent.ProcedureRulesRolesId;
			}

            return ret;
        }

        
        /// <summary>
        /// List create mapper for document roles. An input list of two roles yields Items holding
        /// two create contracts in the same enumeration order.
        /// </summary>
        public static CustomListDataContract<ContractDocumentRoleCreateDataContract> TransformToCreateAttributeGroup(CustomList<ContractDocumentRoleDataContract> ents)
        {
			CustomListDataContract<ContractDocumentRoleCreateDataContract> ret = null;

            if (ents != null && ents.Count > 0)
            {
                ret = new CustomListDataContract<ContractDocumentRoleCreateDataContract> ();
				ret.Items = new CustomList<ContractDocumentRoleCreateDataContract>();
				ret.HasMoreEntities = ents.HasMoreEntities;
                foreach (var ent in ents)
                {
                    ret.Items.Add(TransformToCreateAttributeGroup(ent));
                }
            }

            return ret;
        }

				
        /// <summary>
        /// Update mapper for a document role. It copies the nine properties of the create mapper
        /// plus VersionNumber, ten in all.
        /// </summary>
        public static ContractDocumentRoleUpdateDataContract TransformToUpdateAttributeGroup(ContractDocumentRoleDataContract ent)
        {

            ContractDocumentRoleUpdateDataContract ret = null;

            if (ent != null)
            {
				ret = new ContractDocumentRoleUpdateDataContract();
				if (ent != null)
				{
					ret.InternalUID = ent.InternalUID;
				}
				ret.RoleDescription = ent.RoleDescription;
				ret.IsMandatory = ent.IsMandatory;
				ret.EnvelopeName = ent.EnvelopeName;
				ret.RoleFamily = ent.RoleFamily;
				ret.MustSign = ent.MustSign;
				ret.MustEncrypt = ent.MustEncrypt;
				ret.Id = ent.Id;
				ret.ProcedureRulesRolesId = ent.ProcedureRulesRolesId;
				// Passing VersionNumber through keeps the source's version on the update request.
				// Nothing here raises or compares it.
				ret.VersionNumber = ent.VersionNumber;
			}

            return ret;
        }

        
        /// <summary>
        /// List update mapper for document roles. An empty source list gives null, the same as a
        /// null list, even when the source says more entities exist.
        /// </summary>
        public static CustomListDataContract<ContractDocumentRoleUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<ContractDocumentRoleDataContract> ents)
        {
			CustomListDataContract<ContractDocumentRoleUpdateDataContract> ret = null;

            if (ents != null && ents.Count > 0)
            {
                ret = new CustomListDataContract<ContractDocumentRoleUpdateDataContract> ();
				ret.Items = new CustomList<ContractDocumentRoleUpdateDataContract>();
				ret.HasMoreEntities = ents.HasMoreEntities;
                foreach (var ent in ents)
                {
                    ret.Items.Add(TransformToUpdateAttributeGroup(ent));
                }
            }

            return ret;
        }

				
        /// <summary>
        /// Package owner create mapping copies InternalUID, OwnerCode, OwnerType and Id. That is
        /// four properties, the same count as the country mapper.
        /// </summary>
        public static FenlalioReceiverPackageOwnerCreateDataContract TransformToCreateAttributeGroup(FenlalioReceiverPackageOwnerDataContract ent)
        {

            FenlalioReceiverPackageOwnerCreateDataContract ret = null;

            if (ent != null)
            {
				ret = new FenlalioReceiverPackageOwnerCreateDataContract();
				if (ent != null)
				{
					ret.InternalUID = ent.InternalUID;
				}
				ret.OwnerCode = ent.OwnerCode;
				ret.OwnerType = ent.OwnerType;
				ret.Id = ent.Id;
			}

            return ret;
        }

        
        public static CustomListDataContract<FenlalioReceiverPackageOwnerCreateDataContract> TransformToCreateAttributeGroup(CustomList<FenlalioReceiverPackageOwnerDataContract> ents)
        {
			CustomListDataContract<FenlalioReceiverPackageOwnerCreateDataContract> ret = null;

            if (ents != null && ents.Count > 0)
            {
                ret = new CustomListDataContract<FenlalioReceiverPackageOwnerCreateDataContract> ();
				ret.Items = new CustomList<FenlalioReceiverPackageOwnerCreateDataContract>();
				ret.HasMoreEntities = ents.HasMoreEntities;
                foreach (var ent in ents)
                {
                    ret.Items.Add(TransformToCreateAttributeGroup(ent));
                }
            }

            return ret;
        }

				
        /// <summary>
        /// Owner update mapper. It adds VersionNumber to the four owner properties, and OwnerType
        /// is assigned directly without conversion.
        /// </summary>
        public static FenlalioReceiverPackageOwnerUpdateDataContract TransformToUpdateAttributeGroup(FenlalioReceiverPackageOwnerDataContract ent)
        {

            FenlalioReceiverPackageOwnerUpdateDataContract ret = null;

            if (ent != null)
            {
				ret = new FenlalioReceiverPackageOwnerUpdateDataContract();
				if (ent != null)
				{
					ret.InternalUID = ent.InternalUID;
				}
				ret.OwnerCode = ent.OwnerCode;
				ret.OwnerType = ent.OwnerType;
				ret.Id = ent.Id;
				ret.VersionNumber = ent.VersionNumber;
			}

            return ret;
        }

        
        /// <summary>
        /// List update mapper for package owners. It makes one single update call per element, and
        /// HasMoreEntities is copied before the loop starts.
        /// </summary>
        public static CustomListDataContract<FenlalioReceiverPackageOwnerUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<FenlalioReceiverPackageOwnerDataContract> ents)
        {
			CustomListDataContract<FenlalioReceiverPackageOwnerUpdateDataContract> ret = null;

            if (ents != null && ents.Count > 0)
            {
                ret = new CustomListDataContract<FenlalioReceiverPackageOwnerUpdateDataContract> ();
				ret.Items = new CustomList<FenlalioReceiverPackageOwnerUpdateDataContract>();
				ret.HasMoreEntities = ents.HasMoreEntities;
                foreach (var ent in ents)
                {
                    ret.Items.Add(TransformToUpdateAttributeGroup(ent));
                }
            }

            return ret;
        }

				
        /// <summary>
        /// Supplier invitation create mapper. It copies Name, CompanyCode, Country, Id and
        /// ProcedureRulesSupplierInvitationListId, with InternalUID set first.
        /// </summary>
        public static SupplierInvitationCreateDataContract TransformToCreateAttributeGroup(SupplierInvitationDataContract ent)
        {

            SupplierInvitationCreateDataContract ret = null;

            if (ent != null)
            {
				ret = new SupplierInvitationCreateDataContract();
				if (ent != null)
				{
					ret.InternalUID = ent.InternalUID;
				}
				ret.Name = ent.Name;
				ret.CompanyCode = ent.CompanyCode;
				ret.Country = ent.Country;
				ret.Id = ent.Id;
				// ProcedureRulesSupplierInvitationListId is copied unchanged alongside Id, so the
				// result keeps both keys of the source.
				ret.ProcedureRulesSupplierInvitationListId = ent.ProcedureRulesSupplierInvitationListId;
			}

            return ret;
        }

        
        /// <summary>
        /// List create mapper for supplier invitations. With one invitation and HasMoreEntities
        /// false, the result has one item and HasMoreEntities false.
        /// </summary>
        public static CustomListDataContract<SupplierInvitationCreateDataContract> TransformToCreateAttributeGroup(CustomList<SupplierInvitationDataContract> ents)
        {
			CustomListDataContract<SupplierInvitationCreateDataContract> ret = null;

            if (ents != null && ents.Count > 0)
            {
                ret = new CustomListDataContract<SupplierInvitationCreateDataContract> ();
				ret.Items = new CustomList<SupplierInvitationCreateDataContract>();
				ret.HasMoreEntities = ents.HasMoreEntities;
                foreach (var ent in ents)
                {
                    ret.Items.Add(TransformToCreateAttributeGroup(ent));
                }
            }

            return ret;
        }

				
        /// <summary>
        /// Supplier invitation update mapper. It is identical to the create mapper except that
        /// VersionNumber is also copied.
        /// </summary>
        public static SupplierInvitationUpdateDataContract TransformToUpdateAttributeGroup(SupplierInvitationDataContract ent)
        {

            SupplierInvitationUpdateDataContract ret = null;

            if (ent != null)
            {
				ret = new SupplierInvitationUpdateDataContract();
				if (ent != null)
				{
					ret.InternalUID = ent.InternalUID;
				}
				ret.Name = ent.Name;
				ret.CompanyCode = ent.CompanyCode;
				ret.Country = ent.Country;
				ret.Id = ent.Id;
				ret.ProcedureRulesSupplierInvitationListId = ent.ProcedureRulesSupplierInvitationListId;
				// The version travels with the update request. For example, a source VersionNumber
				// of 5 gives 5 here, with no increment.
				ret.VersionNumber = ent.VersionNumber;
			}

            return ret;
        }

        
        /// <summary>
        /// List update mapper for supplier invitations. Null or empty input gives null, and
        /// otherwise Items has one entry per source element.
        /// </summary>
        public static CustomListDataContract<SupplierInvitationUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<SupplierInvitationDataContract> ents)
        {
			CustomListDataContract<SupplierInvitationUpdateDataContract> ret = null;

            if (ents != null && ents.Count > 0)
            {
                ret = new CustomListDataContract<SupplierInvitationUpdateDataContract> ();
				ret.Items = new CustomList<SupplierInvitationUpdateDataContract>();
				ret.HasMoreEntities = ents.HasMoreEntities;
                foreach (var ent in ents)
                {
                    ret.Items.Add(TransformToUpdateAttributeGroup(ent));
                }
            }

            return ret;
        }

				
        /// <summary>
        /// Envelope create mapper. It copies thirteen properties, including Documents,
        /// DocumentsRole and Receipt, along with the buyer country and VAT, the username and the
        /// company code.
        /// </summary>
        public static FenlalioReceiverEnvelopeCreateDataContract TransformToCreateAttributeGroup(FenlalioReceiverEnvelopeDataContract ent)
        {

            FenlalioReceiverEnvelopeCreateDataContract ret = null;

            if (ent != null)
            {
				ret = new FenlalioReceiverEnvelopeCreateDataContract();
				if (ent != null)
				{
					ret.InternalUID = ent.InternalUID;
				}
				ret.ProcedureReference = ent.ProcedureReference;
				ret.ProposalReference = ent.ProposalReference;
				ret.ProposalDescription = ent.ProposalDescription;
				ret.Country = ent.Country;
				ret.Username = ent.Username;
				ret.CompanyCode = ent.CompanyCode;
				ret.BuyerCountry = ent.BuyerCountry;
				ret.BuyerVat = ent.BuyerVat;
				// Documents, DocumentsRole and Receipt are plain assignments, not calls into this
				// class's receipt or role mappers. Whatever they hold is set on the create
				// contract directly.
				ret.Documents = ent.Documents;
				ret.DocumentsRole = ent.DocumentsRole;
				ret.Receipt = ent.Receipt;
				ret.Id = ent.Id;
			}

            return ret;
        }

        
        /// <summary>
        /// List create mapper for envelopes. Each element is mapped by the single envelope create
        /// overload above, in enumeration order.
        /// </summary>
        public static CustomListDataContract<FenlalioReceiverEnvelopeCreateDataContract> TransformToCreateAttributeGroup(CustomList<FenlalioReceiverEnvelopeDataContract> ents)
        {
			CustomListDataContract<FenlalioReceiverEnvelopeCreateDataContract> ret = null;

            if (ents != null && ents.Count > 0)
            {
                ret = new CustomListDataContract<FenlalioReceiverEnvelopeCreateDataContract> ();
				ret.Items = new CustomList<FenlalioReceiverEnvelopeCreateDataContract>();
				ret.HasMoreEntities = ents.HasMoreEntities;
                foreach (var ent in ents)
                {
                    ret.Items.Add(TransformToCreateAttributeGroup(ent));
                }
            }

            return ret;
        }

				
        /// <summary>
        /// Envelope update mapper. It copies the thirteen create properties plus VersionNumber.
        /// </summary>
        public static FenlalioReceiverEnvelopeUpdateDataContract TransformToUpdateAttributeGroup(FenlalioReceiverEnvelopeDataContract ent)
        {

            FenlalioReceiverEnvelopeUpdateDataContract ret = null;

            if (ent != null)
            {
				ret = new FenlalioReceiverEnvelopeUpdateDataContract();
				if (ent != null)
				{
					ret.InternalUID = ent.InternalUID;
				}
				ret.ProcedureReference = ent.ProcedureReference;
				ret.ProposalReference = ent.ProposalReference;
				ret.ProposalDescription = ent.ProposalDescription;
				ret.Country = ent.Country;
				ret.Username = ent.Username;
				ret.CompanyCode = ent.CompanyCode;
				ret.BuyerCountry = ent.BuyerCountry;
				ret.BuyerVat = ent.BuyerVat;
				ret.Documents = ent.Documents;
				ret.DocumentsRole = ent.DocumentsRole;
				ret.Receipt = ent.Receipt;
				ret.Id = ent.Id;
				// A source VersionNumber of 3 gives 3 on the update contract. No increment or
				// comparison happens in this mapper.
				ret.VersionNumber = ent.VersionNumber;
			}

            return ret;
        }

        
        /// <summary>
        /// List update mapper for envelopes. Whenever a wrapper is returned, its HasMoreEntities
        /// equals the source list's value.
        /// </summary>
        public static CustomListDataContract<FenlalioReceiverEnvelopeUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<FenlalioReceiverEnvelopeDataContract> ents)
        {
			CustomListDataContract<FenlalioReceiverEnvelopeUpdateDataContract> ret = null;

            if (ents != null && ents.Count > 0)
            {
                ret = new CustomListDataContract<FenlalioReceiverEnvelopeUpdateDataContract> ();
				ret.Items = new CustomList<FenlalioReceiverEnvelopeUpdateDataContract>();
				ret.HasMoreEntities = ents.HasMoreEntities;
                foreach (var ent in ents)
                {
                    ret.Items.Add(TransformToUpdateAttributeGroup(ent));
                }
            }

            return ret;
        }

				
        /// <summary>
        /// Package sender create mapper. It copies the party identity fields (external id and its
        /// type, unique identifier, name and country) plus SenderUserCode, SenderEmail and Id.
        /// </summary>
        public static FenlalioReceiverPackageSenderCreateDataContract TransformToCreateAttributeGroup(FenlalioReceiverPackageSenderDataContract ent)
        {

            FenlalioReceiverPackageSenderCreateDataContract ret = null;

            if (ent != null)
            {
				ret = new FenlalioReceiverPackageSenderCreateDataContract();
				if (ent != null)
				{
					ret.InternalUID = ent.InternalUID;
				}
				// PartyExternalId and PartyExternalIdType are copied as a pair, so the id in the
				// result keeps the type it had in the source.
				ret.PartyExternalId = ent.PartyExternalId;
				ret.PartyExternalIdType = ent.PartyExternalIdType;
				ret.PartyUniqueIdentifier = ent.PartyUniqueIdentifier;
				ret.PartyName = ent.PartyName;
				ret.PartyCountry = ent.PartyCountry;
				ret.SenderUserCode = ent.SenderUserCode;
				ret.SenderEmail = ent.SenderEmail;
				ret.Id = ent.Id;
			}

            return ret;
        }

        
        /// <summary>
        /// List create mapper for package senders. Null input returns null before HasMoreEntities
        /// is read, so a null list never throws here.
        /// </summary>
        public static CustomListDataContract<FenlalioReceiverPackageSenderCreateDataContract> TransformToCreateAttributeGroup(CustomList<FenlalioReceiverPackageSenderDataContract> ents)
        {
			CustomListDataContract<FenlalioReceiverPackageSenderCreateDataContract> ret = null;

            if (ents != null && ents.Count > 0)
            {
                ret = new CustomListDataContract<FenlalioReceiverPackageSenderCreateDataContract> ();
				ret.Items = new CustomList<FenlalioReceiverPackageSenderCreateDataContract>();
				ret.HasMoreEntities = ents.HasMoreEntities;
                foreach (var ent in ents)
                {
                    ret.Items.Add(TransformToCreateAttributeGroup(ent));
                }
            }

            return ret;
        }

				
        /// <summary>
        /// Package sender update mapper. It copies the same nine properties as the create mapper
        /// plus VersionNumber.
        /// </summary>
        public static FenlalioReceiverPackageSenderUpdateDataContract TransformToUpdateAttributeGroup(FenlalioReceiverPackageSenderDataContract ent)
        {

            FenlalioReceiverPackageSenderUpdateDataContract ret = null;

            if (ent != null)
            {
				ret = new FenlalioReceiverPackageSenderUpdateDataContract();
				if (ent != null)
				{
					ret.InternalUID = ent.InternalUID;
				}
				ret.PartyExternalId = ent.PartyExternalId;
				ret.PartyExternalIdType = ent.PartyExternalIdType;
				ret.PartyUniqueIdentifier = ent.PartyUniqueIdentifier;
				ret.PartyName = ent.PartyName;
				ret.PartyCountry = ent.PartyCountry;
				ret.SenderUserCode = ent.SenderUserCode;
				ret.SenderEmail = ent.SenderEmail;
				ret.Id = ent.Id;
				// Without this line, the update request for a sender would not carry the source's
				// version.
				ret.VersionNumber = ent.VersionNumber;
			}

            return ret;
        }

        
        /// <summary>
        /// List update mapper for package senders. Element order in Items follows the enumeration
        /// order of the source list.
        /// </summary>
        public static CustomListDataContract<FenlalioReceiverPackageSenderUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<FenlalioReceiverPackageSenderDataContract> ents)
        {
			CustomListDataContract<FenlalioReceiverPackageSenderUpdateDataContract> ret = null;

            if (ents != null && ents.Count > 0)
            {
                ret = new CustomListDataContract<FenlalioReceiverPackageSenderUpdateDataContract> ();
				ret.Items = new CustomList<FenlalioReceiverPackageSenderUpdateDataContract>();
				ret.HasMoreEntities = ents.HasMoreEntities;
                foreach (var ent in ents)
                {
                    ret.Items.Add(TransformToUpdateAttributeGroup(ent));
                }
            }

            return ret;
        }

				
        /// <summary>
        /// Package create mapper. It copies name, description, reference, purpose, RequestReceipt,
        /// From, DeliverTo, Receipt, CreatedReplyAnalysisCode and Id.
        /// </summary>
        public static FenlalioReceiverPackageCreateDataContract TransformToCreateAttributeGroup(FenlalioReceiverPackageDataContract ent)
        {

            FenlalioReceiverPackageCreateDataContract ret = null;

            if (ent != null)
            {
				ret = new FenlalioReceiverPackageCreateDataContract();
				if (ent != null)
				{
					ret.InternalUID = ent.InternalUID;
				}
				ret.PackageName = ent.PackageName;
				ret.PackageDescription = ent.PackageDescription;
				ret.PackageReference = ent.PackageReference;
				ret.PackagePurpose = ent.PackagePurpose;
				ret.RequestReceipt = ent.RequestReceipt;
				// From, DeliverTo and Receipt are assigned directly instead of going through the
				// sender, destination or receipt mappers in this class. Their values are not
				// turned into create contracts here.
				ret.From = ent.From;
				ret.DeliverTo = ent.DeliverTo;
				ret.Receipt = ent.Receipt;
				ret.CreatedReplyAnalysisCode = ent.CreatedReplyAnalysisCode;
				ret.Id = ent.Id;
			}

            return ret;
        }

        
        /// <summary>
        /// List create mapper for packages. A list of four packages yields four create contracts,
        /// and HasMoreEntities is copied from the list.
        /// </summary>
        public static CustomListDataContract<FenlalioReceiverPackageCreateDataContract> TransformToCreateAttributeGroup(CustomList<FenlalioReceiverPackageDataContract> ents)
        {
			CustomListDataContract<FenlalioReceiverPackageCreateDataContract> ret = null;

            if (ents != null && ents.Count > 0)
            {
                ret = new CustomListDataContract<FenlalioReceiverPackageCreateDataContract> ();
				ret.Items = new CustomList<FenlalioReceiverPackageCreateDataContract>();
				ret.HasMoreEntities = ents.HasMoreEntities;
                foreach (var ent in ents)
                {
                    ret.Items.Add(TransformToCreateAttributeGroup(ent));
                }
            }

            return ret;
        }

				
        /// <summary>
        /// Package update mapper. It adds VersionNumber to the package create properties and leaves
        /// every other assignment the same.
        /// </summary>
        public static FenlalioReceiverPackageUpdateDataContract TransformToUpdateAttributeGroup(FenlalioReceiverPackageDataContract ent)
        {

            FenlalioReceiverPackageUpdateDataContract ret = null;

            if (ent != null)
            {
				ret = new FenlalioReceiverPackageUpdateDataContract();
				if (ent != null)
				{
					ret.InternalUID = ent.InternalUID;
				}
				ret.PackageName = ent.PackageName;
				ret.PackageDescription = ent.PackageDescription;
				ret.PackageReference = ent.PackageReference;
				ret.PackagePurpose = ent.PackagePurpose;
				ret.RequestReceipt = ent.RequestReceipt;
				ret.From = ent.From;
				ret.DeliverTo = ent.DeliverTo;
				ret.Receipt = ent.Receipt;
				ret.CreatedReplyAnalysisCode = ent.CreatedReplyAnalysisCode;
				ret.Id = ent.Id;
				// VersionNumber is the last copied property. It is the only one missing from the
				// create form of a package.
				ret.VersionNumber = ent.VersionNumber;
			}

            return ret;
        }

        
        /// <summary>
        /// List update mapper for packages. Null or empty input gives null, so callers cannot tell
        /// an empty page from a missing one by the result alone.
        /// </summary>
        public static CustomListDataContract<FenlalioReceiverPackageUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<FenlalioReceiverPackageDataContract> ents)
        {
			CustomListDataContract<FenlalioReceiverPackageUpdateDataContract> ret = null;

            if (ents != null && ents.Count > 0)
            {
                ret = new CustomListDataContract<FenlalioReceiverPackageUpdateDataContract> ();
				ret.Items = new CustomList<FenlalioReceiverPackageUpdateDataContract>();
				ret.HasMoreEntities = ents.HasMoreEntities;
                foreach (var ent in ents)
                {
                    ret.Items.Add(TransformToUpdateAttributeGroup(ent));
                }
            }

            return ret;
        }

				
        /// <summary>
        /// Receipt create mapper, the largest here. It copies twenty-two properties, including the
        /// executing company and user, buyer data, ProviderName, time fields, HashData, event and
        /// scope, and document details.
        /// </summary>
        public static ReceiverReceiptCreateDataContract TransformToCreateAttributeGroup(ReceiverReceiptDataContract ent)
        {

            ReceiverReceiptCreateDataContract ret = null;

            if (ent != null)
            {
				ret = new ReceiverReceiptCreateDataContract();
				if (ent != null)
				{
					ret.InternalUID = ent.InternalUID;
				}
				ret.Reference = ent.Reference;
				// CreatedDate, GeneratedTimeField, TimeStampResponseField and HashData are copied
				// as they stand. Nothing here recomputes or validates them, so the create contract
				// holds the source's values.
				ret.CreatedDate = ent.CreatedDate;
				ret.CompanyThatExecute = ent.CompanyThatExecute;
				ret.UserThatExecute = ent.UserThatExecute;
				ret.Documents = ent.Documents;
				ret.NumberOfAttachements = ent.NumberOfAttachements;
				ret.ProcedureReference = ent.ProcedureReference;
				ret.BuyerCompany = ent.BuyerCompany;
				ret.BuyerCountry = ent.BuyerCountry;
				ret.ProviderName = ent.ProviderName;
				ret.GeneratedTimeField = ent.GeneratedTimeField;
				ret.TimeStampResponseField = ent.TimeStampResponseField;
				ret.HashData = ent.HashData;
				ret.ReceiptEvent = ent.ReceiptEvent;
				ret.Scope = ent.Scope;
				ret.DocumentType = ent.DocumentType;
				// IsSigned and Hidden are copied straight across, so the visibility and signed
				// state of the receipt stay the same in the create contract.
				ret.IsSigned = ent.IsSigned;
				ret.Hidden = ent.Hidden;
				ret.DocumentReference = ent.DocumentReference;
				ret.DocumentDescription = ent.DocumentDescription;
				ret.Id = ent.Id;
			}

            return ret;
        }

        
        /// <summary>
        /// List create mapper for receiver receipts. Each element goes through the single receipt
        /// create overload, which returns null for a null element.
        /// </summary>
        public static CustomListDataContract<ReceiverReceiptCreateDataContract> TransformToCreateAttributeGroup(CustomList<ReceiverReceiptDataContract> ents)
        {
			CustomListDataContract<ReceiverReceiptCreateDataContract> ret = null;

            if (ents != null && ents.Count > 0)
            {
                ret = new CustomListDataContract<ReceiverReceiptCreateDataContract> ();
				ret.Items = new CustomList<ReceiverReceiptCreateDataContract>();
				ret.HasMoreEntities = ents.HasMoreEntities;
                foreach (var ent in ents)
                {
                    ret.Items.Add(TransformToCreateAttributeGroup(ent));
                }
            }

            return ret;
        }

				
        /// <summary>
        /// Receipt update mapper. It copies the twenty-two create properties plus VersionNumber,
        /// twenty-three in all.
        /// </summary>
        public static ReceiverReceiptUpdateDataContract TransformToUpdateAttributeGroup(ReceiverReceiptDataContract ent)
        {

            ReceiverReceiptUpdateDataContract ret = null;

            if (ent != null)
            {
				ret = new ReceiverReceiptUpdateDataContract();
				if (ent != null)
				{
					ret.InternalUID = ent.InternalUID;
				}
				ret.Reference = ent.Reference;
				ret.CreatedDate = ent.CreatedDate;
				ret.CompanyThatExecute = ent.CompanyThatExecute;
				ret.UserThatExecute = ent.UserThatExecute;
				ret.Documents = ent.Documents;
				ret.NumberOfAttachements = ent.NumberOfAttachements;
				ret.ProcedureReference = ent.ProcedureReference;
				ret.BuyerCompany = ent.BuyerCompany;
				ret.BuyerCountry = ent.BuyerCountry;
				ret.ProviderName = ent.ProviderName;
				ret.GeneratedTimeField = ent.GeneratedTimeField;
				ret.TimeStampResponseField = ent.TimeStampResponseField;
				ret.HashData = ent.HashData;
				ret.ReceiptEvent = ent.ReceiptEvent;
				ret.Scope = ent.Scope;
				ret.DocumentType = ent.DocumentType;
				ret.IsSigned = ent.IsSigned;
				ret.Hidden = ent.Hidden;
				ret.DocumentReference = ent.DocumentReference;
				ret.DocumentDescription = ent.DocumentDescription;
				ret.Id = ent.Id;
				// The only difference from the receipt create mapper is this VersionNumber copy.
				ret.VersionNumber = ent.VersionNumber;
			}

            return ret;
        }

        
        /// <summary>
        /// List update mapper for receiver receipts. HasMoreEntities is copied, and every source
        /// element leads to one Add on Items.
        /// </summary>
        public static CustomListDataContract<ReceiverReceiptUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<ReceiverReceiptDataContract> ents)
        {
			CustomListDataContract<ReceiverReceiptUpdateDataContract> ret = null;

            if (ents != null && ents.Count > 0)
            {
                ret = new CustomListDataContract<ReceiverReceiptUpdateDataContract> ();
				ret.Items = new CustomList<ReceiverReceiptUpdateDataContract>();
				ret.HasMoreEntities = ents.HasMoreEntities;
                foreach (var ent in ents)
                {
                    ret.Items.Add(TransformToUpdateAttributeGroup(ent));
                }
            }

            return ret;
        }

				
        /// <summary>
        /// Package destination create mapper. It copies PartyName, PartyUniqueIdentifier,
        /// ProcedureProfileId, ProcedureDocumentId and Id.
        /// </summary>
        public static FenlalioReceiverPackageDestinationCreateDataContract TransformToCreateAttributeGroup(FenlalioReceiverPackageDestinationDataContract ent)
        {

            FenlalioReceiverPackageDestinationCreateDataContract ret = null;

            if (ent != null)
            {
				ret = new FenlalioReceiverPackageDestinationCreateDataContract();
				if (ent != null)
				{
					ret.InternalUID = ent.InternalUID;
				}
				ret.PartyName = ent.PartyName;
				ret.PartyUniqueIdentifier = ent.PartyUniqueIdentifier;
				// ProcedureProfileId and ProcedureDocumentId are copied unchanged. The mapping
				// does not check them against any other record.
				ret.ProcedureProfileId = ent.ProcedureProfileId;
				ret.ProcedureDocumentId = ent.ProcedureDocumentId;
				ret.Id = ent.Id;
			}

            return ret;
        }

        
        /// <summary>
        /// List create mapper for package destinations. With two destinations, Items holds two
        /// create contracts in source order.
        /// </summary>
        public static CustomListDataContract<FenlalioReceiverPackageDestinationCreateDataContract> TransformToCreateAttributeGroup(CustomList<FenlalioReceiverPackageDestinationDataContract> ents)
        {
			CustomListDataContract<FenlalioReceiverPackageDestinationCreateDataContract> ret = null;

            if (ents != null && ents.Count > 0)
            {
                ret = new CustomListDataContract<FenlalioReceiverPackageDestinationCreateDataContract> ();
				ret.Items = new CustomList<FenlalioReceiverPackageDestinationCreateDataContract>();
				ret.HasMoreEntities = ents.HasMoreEntities;
                foreach (var ent in ents)
                {
                    ret.Items.Add(TransformToCreateAttributeGroup(ent));
                }
            }

            return ret;
        }

				
        /// <summary>
        /// Package destination update mapper. It copies the destination properties plus
        /// VersionNumber.
        /// </summary>
        public static FenlalioReceiverPackageDestinationUpdateDataContract TransformToUpdateAttributeGroup(FenlalioReceiverPackageDestinationDataContract ent)
        {

            FenlalioReceiverPackageDestinationUpdateDataContract ret = null;

            if (ent != null)
            {
				ret = new FenlalioReceiverPackageDestinationUpdateDataContract();
				if (ent != null)
				{
					ret.InternalUID = ent.InternalUID;
				}
				ret.PartyName = ent.PartyName;
				ret.PartyUniqueIdentifier = ent.PartyUniqueIdentifier;
				ret.ProcedureProfileId = ent.ProcedureProfileId;
				ret.ProcedureDocumentId = ent.ProcedureDocumentId;
				ret.Id = ent.Id;
				ret.VersionNumber = ent.VersionNumber;
			}

            return ret;
        }

        
        /// <summary>
        /// List update mapper for package destinations. Null or empty input gives null.
        /// </summary>
        public static CustomListDataContract<FenlalioReceiverPackageDestinationUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<FenlalioReceiverPackageDestinationDataContract> ents)
        {
			CustomListDataContract<FenlalioReceiverPackageDestinationUpdateDataContract> ret = null;

            if (ents != null && ents.Count > 0)
            {
                ret = new CustomListDataContract<FenlalioReceiverPackageDestinationUpdateDataContract> ();
				ret.Items = new CustomList<FenlalioReceiverPackageDestinationUpdateDataContract>();
				ret.HasMoreEntities = ents.HasMoreEntities;
                foreach (var ent in ents)
                {
                    ret.Items.Add(TransformToUpdateAttributeGroup(ent));
                }
            }

            return ret;
        }

				
        /// <summary>
        /// Procedure rules create mapper. It copies fourteen properties, among them
        /// SupplierInvitationList and Roles, plus the buyer, procedure, reply and submission
        /// fields.
        /// </summary>
        public static ProcedureRulesCreateDataContract TransformToCreateAttributeGroup(ProcedureRulesDataContract ent)
        {

            ProcedureRulesCreateDataContract ret = null;

            if (ent != null)
            {
				ret = new ProcedureRulesCreateDataContract();
				if (ent != null)
				{
					ret.InternalUID = ent.InternalUID;
				}
				ret.ProcedureRequestUniqueIdentifier = ent.ProcedureRequestUniqueIdentifier;
				ret.ContractNoticeUniqueIdentifier = ent.ContractNoticeUniqueIdentifier;
				ret.Country = ent.Country;
				ret.BuyerCompanyCode = ent.BuyerCompanyCode;
				ret.BuyerName = ent.BuyerName;
				// SupplierInvitationList and Roles are assigned directly. They do not go through
				// the supplier invitation or document role list mappers above, so they are not
				// converted into create contracts.
				ret.SupplierInvitationList = ent.SupplierInvitationList;
				ret.Roles = ent.Roles;
				ret.ProcedureType = ent.ProcedureType;
				ret.RequestReference = ent.RequestReference;
				ret.ReplyType = ent.ReplyType;
				ret.SubmissionType = ent.SubmissionType;
				ret.ContractingAuthority = ent.ContractingAuthority;
				ret.Id = ent.Id;
			}

            return ret;
        }

        
        /// <summary>
        /// List create mapper for procedure rules. HasMoreEntities is copied, and each element goes
        /// through the single procedure rules create overload.
        /// </summary>
        public static CustomListDataContract<ProcedureRulesCreateDataContract> TransformToCreateAttributeGroup(CustomList<ProcedureRulesDataContract> ents)
        {
			CustomListDataContract<ProcedureRulesCreateDataContract> ret = null;

            if (ents != null && ents.Count > 0)
            {
                ret = new CustomListDataContract<ProcedureRulesCreateDataContract> ();
				ret.Items = new CustomList<ProcedureRulesCreateDataContract>();
				ret.HasMoreEntities = ents.HasMoreEntities;
                foreach (var ent in ents)
                {
                    ret.Items.Add(TransformToCreateAttributeGroup(ent));
                }
            }

            return ret;
        }

				
        /// <summary>
        /// Procedure rules update mapper. It copies the fourteen create properties plus
        /// VersionNumber, fifteen in all.
        /// </summary>
        public static ProcedureRulesUpdateDataContract TransformToUpdateAttributeGroup(ProcedureRulesDataContract ent)
        {

            ProcedureRulesUpdateDataContract ret = null;

            if (ent != null)
            {
				ret = new ProcedureRulesUpdateDataContract();
				if (ent != null)
				{
					ret.InternalUID = ent.InternalUID;
				}
				ret.ProcedureRequestUniqueIdentifier = ent.ProcedureRequestUniqueIdentifier;
				ret.ContractNoticeUniqueIdentifier = ent.ContractNoticeUniqueIdentifier;
				ret.Country = ent.Country;
				ret.BuyerCompanyCode = ent.BuyerCompanyCode;
				ret.BuyerName = ent.BuyerName;
				ret.SupplierInvitationList = ent.SupplierInvitationList;
				ret.Roles = ent.Roles;
				ret.ProcedureType = ent.ProcedureType;
				ret.RequestReference = ent.RequestReference;
				ret.ReplyType = ent.ReplyType;
				ret.SubmissionType = ent.SubmissionType;
				ret.ContractingAuthority = ent.ContractingAuthority;
				ret.Id = ent.Id;
				// A source VersionNumber of 7 gives 7 on the update contract. Like every update
				// mapper here, it never changes the version.
				ret.VersionNumber = ent.VersionNumber;
			}

            return ret;
        }

        
        /// <summary>
        /// List update mapper for procedure rules, the last of the ten update list overloads. A
        /// null or empty list returns null, and otherwise each element is mapped in enumeration
        /// order.
        /// </summary>
        public static CustomListDataContract<ProcedureRulesUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<ProcedureRulesDataContract> ents)
        {
			CustomListDataContract<ProcedureRulesUpdateDataContract> ret = null;

            if (ents != null && ents.Count > 0)
            {
                ret = new CustomListDataContract<ProcedureRulesUpdateDataContract> ();
				ret.Items = new CustomList<ProcedureRulesUpdateDataContract>();
				ret.HasMoreEntities = ents.HasMoreEntities;
                foreach (var ent in ents)
                {
                    ret.Items.Add(TransformToUpdateAttributeGroup(ent));
                }
            }

            return ret;
        }

		
    }
}
