using System;
using System.Linq;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Receiver.Services.Contracts.Tsaproxy;
using Fenlalio.Receiver.Entities.Tsaproxy.BusinessTransactions;
using Fenlalio.Receiver.Entities.Tsaproxy;

namespace Fenlalio.Receiver.Services.Implementation.Tsaproxy
{
///<summary>
///Service adapter class for service TsaproxyService.
///The class contains the transformation methods between entities, data contracts and business transaction messages.
///</summary>
	public class TsaproxyServiceAdapter : ServiceAdapterBase
	{
	//region of transformation from entity to data contract

		///<summary>
		///Transforms the input entity to an output <see cref="CertificatesFieldDataContract">data contract</see> .
		///</summary>
		///<param name="ent">Input entity</param>
		///<returns>Output data contract</returns>
		public static CertificatesFieldDataContract Transform(CertificatesField ent)
		{
			// The outgoing full form omits VersionNumber, although the reverse transform reads it
			// from the data contract.
			CertificatesFieldDataContract dc = null;

			if (ent != null)
			{
				dc = new CertificatesFieldDataContract();
				dc.InternalUID = ent.InternalUID;
				// Audit fields come from the entity through SOAAdapter. The reverse transforms do
				// not copy them back.
				SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
				dc.Value = ent.Value;
				dc.Id = ent.Id;
			}

			return dc;
		}

		///<summary>
		///Transforms the list of type <c>CertificatesField</c> to an output list of type <see cref="CertificatesFieldDataContract">data contract</see> .
		///</summary>
		///<param name="ents">Input list of entities</param>
		///<returns>Output data contract list</returns>
		public static CustomListDataContract<CertificatesFieldDataContract> Transform(CustomList<CertificatesField> ents)
		{
			// Every element goes through the single-item Transform, so a null element becomes null
			// rather than being skipped by this method.
			return TransformEntityListToDataContractList<CertificatesFieldDataContract, CertificatesField>(ents, Transform);
		}

		///<summary>
		///Transforms the input entity to an output <see cref="RFC3161TSADataContract">data contract</see> .
		///</summary>
		///<param name="ent">Input entity</param>
		///<returns>Output data contract</returns>
		public static RFC3161TSADataContract Transform(RFC3161TSA ent)
		{
			// VersionNumber is not written to the outgoing full form, while the reverse transform
			// copies it back.
			RFC3161TSADataContract dc = null;

			if (ent != null)
			{
				dc = new RFC3161TSADataContract();
				dc.InternalUID = ent.InternalUID;
				// Audit fields go outward only. The data-contract-to-entity transforms never set
				// them.
				SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
				dc.GeneratedTimeField = ent.GeneratedTimeField;
				dc.TimeStampResponseField = ent.TimeStampResponseField;
				dc.HashData = ent.HashData;
				dc.Id = ent.Id;
			}

			return dc;
		}

		///<summary>
		///Transforms the list of type <c>RFC3161TSA</c> to an output list of type <see cref="RFC3161TSADataContract">data contract</see> .
		///</summary>
		///<param name="ents">Input list of entities</param>
		///<returns>Output data contract list</returns>
		public static CustomListDataContract<RFC3161TSADataContract> Transform(CustomList<RFC3161TSA> ents)
		{
			// Element conversion uses the full-form transform above. The list handling is done by
			// the base class.
			return TransformEntityListToDataContractList<RFC3161TSADataContract, RFC3161TSA>(ents, Transform);
		}

		///<summary>
		///Transforms the input entity to an output <see cref="TSAProviderDataContract">data contract</see> .
		///</summary>
		///<param name="ent">Input entity</param>
		///<returns>Output data contract</returns>
		public static TSAProviderDataContract Transform(TSAProvider ent)
		{
			// VersionNumber is not set on the outgoing full form, so a client receives the
			// contract's default for it.
			TSAProviderDataContract dc = null;

			if (ent != null)
			{
				dc = new TSAProviderDataContract();
				dc.InternalUID = ent.InternalUID;
				// Audit fields are set outward here. Provider transforms in the other direction do
				// not set them.
				SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
				dc.ProviderName = ent.ProviderName;
				dc.ProviderCountryCode = ent.ProviderCountryCode;
				dc.ProviderContactPerson = ent.ProviderContactPerson;
				// Optional strings are copied only when not null. A null leaves the data contract
				// member at its default instead of assigning it. The required name, country code
				// and contact person are copied as they are.
				if (ent.ProviderContactPhoneNumber != null)
				{
					dc.ProviderContactPhoneNumber = ent.ProviderContactPhoneNumber;
				}
				if (ent.ProviderContactFaxNumber != null)
				{
					dc.ProviderContactFaxNumber = ent.ProviderContactFaxNumber;
				}
				if (ent.ProviderContactEmail != null)
				{
					dc.ProviderContactEmail = ent.ProviderContactEmail;
				}
				dc.ActivationState = ent.ActivationState;
				// TimeStampMode goes through the enum overload matching its declared type. The
				// non-null overload throws for an unknown value, and the nullable one returns null
				// for a missing value.
				dc.TimeStampMode = Transform(ent.TimeStampMode);
				dc.NumberOfTries = ent.NumberOfTries;
				if (ent.ServerURL != null)
				{
					dc.ServerURL = ent.ServerURL;
				}
				dc.HasCertAuthentication = ent.HasCertAuthentication;
				dc.HasUserAuthentication = ent.HasUserAuthentication;
				if (ent.CertFilePath != null)
				{
					dc.CertFilePath = ent.CertFilePath;
				}
				// CertObject, CertPassword and UserPassword are copied into the outgoing contract
				// whenever they are set on the entity.
				if (ent.CertObject != null)
				{
					dc.CertObject = ent.CertObject;
				}
				if (ent.CertPassword != null)
				{
					dc.CertPassword = ent.CertPassword;
				}
				if (ent.UserName != null)
				{
					dc.UserName = ent.UserName;
				}
				if (ent.UserPassword != null)
				{
					dc.UserPassword = ent.UserPassword;
				}
				if (ent.InternalCertFilePath != null)
				{
					dc.InternalCertFilePath = ent.InternalCertFilePath;
				}
				if (ent.CertAlias != null)
				{
					dc.CertAlias = ent.CertAlias;
				}
				if (ent.KeyCertAlias != null)
				{
					dc.KeyCertAlias = ent.KeyCertAlias;
				}
				dc.UseBackupProviders = ent.UseBackupProviders;
				if (ent.BackupProviderName1 != null)
				{
					dc.BackupProviderName1 = ent.BackupProviderName1;
				}
				if (ent.BackupProviderName2 != null)
				{
					dc.BackupProviderName2 = ent.BackupProviderName2;
				}
				if (ent.TimestampRequestPolicy != null)
				{
					dc.TimestampRequestPolicy = ent.TimestampRequestPolicy;
				}
				dc.Id = ent.Id;
			}

			return dc;
		}

		///<summary>
		///Transforms the list of type <c>TSAProvider</c> to an output list of type <see cref="TSAProviderDataContract">data contract</see> .
		///</summary>
		///<param name="ents">Input list of entities</param>
		///<returns>Output data contract list</returns>
		public static CustomListDataContract<TSAProviderDataContract> Transform(CustomList<TSAProvider> ents)
		{
			// Each provider goes through the full-form transform, including all credential fields
			// that are set.
			return TransformEntityListToDataContractList<TSAProviderDataContract, TSAProvider>(ents, Transform);
		}

	//endregion

	//region of transformation from data contract to entity
		///<summary>
		///Transforms the input <see cref="CertificatesFieldDataContract">data contract</see> to an output entity.
		///</summary>
		///<param name="dc">Input data contract</param>
		///<returns>Output entity</returns>
		public static CertificatesField Transform(CertificatesFieldDataContract dc)
		{
			CertificatesField ent = null;

			if (dc != null)
			{
				ent = new CertificatesField();
				ent.InternalUID = dc.InternalUID;
				// An Id above zero marks the entity as already stored. Zero or a negative Id
				// leaves it in its new state, so the persistence layer treats it as an insert.
				if (dc.Id > 0)
				{
					ent.MarkOld();
				}
				ent.Value = dc.Value;
				ent.Id = dc.Id;
				ent.VersionNumber = dc.VersionNumber;
			}

			return ent;
		}

		///<summary>
		///Transforms the list of type <see cref="CertificatesFieldDataContract">data contracts</see> to an output list entites of type <c>CertificatesField</c> .
		///</summary>
		///<param name="dcs">Input list of data contracts</param>
		///<returns>Output entity list</returns>
		public static EntityList<CertificatesField> Transform(CustomListDataContract<CertificatesFieldDataContract> dcs)
		{
			// Element conversion uses the full-form transform, which marks positive-Id items as
			// old.
			return TransformDataContractListToEntityList<CertificatesField, CertificatesFieldDataContract>(dcs, Transform);
		}

		///<summary>
		///Transforms the input <see cref="RFC3161TSADataContract">data contract</see> to an output entity.
		///</summary>
		///<param name="dc">Input data contract</param>
		///<returns>Output entity</returns>
		public static RFC3161TSA Transform(RFC3161TSADataContract dc)
		{
			RFC3161TSA ent = null;

			if (dc != null)
			{
				ent = new RFC3161TSA();
				ent.InternalUID = dc.InternalUID;
				// Only a positive Id marks the record old. For example, Id 0 stays new and Id 12
				// is handled as existing.
				if (dc.Id > 0)
				{
					ent.MarkOld();
				}
				ent.GeneratedTimeField = dc.GeneratedTimeField;
				ent.TimeStampResponseField = dc.TimeStampResponseField;
				ent.HashData = dc.HashData;
				ent.Id = dc.Id;
				ent.VersionNumber = dc.VersionNumber;
			}

			return ent;
		}

		///<summary>
		///Transforms the list of type <see cref="RFC3161TSADataContract">data contracts</see> to an output list entites of type <c>RFC3161TSA</c> .
		///</summary>
		///<param name="dcs">Input list of data contracts</param>
		///<returns>Output entity list</returns>
		public static EntityList<RFC3161TSA> Transform(CustomListDataContract<RFC3161TSADataContract> dcs)
		{
			return TransformDataContractListToEntityList<RFC3161TSA, RFC3161TSADataContract>(dcs, Transform);
		}

		///<summary>
		///Transforms the input <see cref="TSAProviderDataContract">data contract</see> to an output entity.
		///</summary>
		///<param name="dc">Input data contract</param>
		///<returns>Output entity</returns>
		public static TSAProvider Transform(TSAProviderDataContract dc)
		{
			TSAProvider ent = null;

			if (dc != null)
			{
				ent = new TSAProvider();
				ent.InternalUID = dc.InternalUID;
				// A positive Id means an existing provider. MarkOld is called before the fields
				// are set, and Id itself is assigned further down.
				if (dc.Id > 0)
				{
					ent.MarkOld();
				}
				ent.ProviderName = dc.ProviderName;
				ent.ProviderCountryCode = dc.ProviderCountryCode;
				ent.ProviderContactPerson = dc.ProviderContactPerson;
				// A null optional field in the message leaves the entity property at whatever the
				// new entity holds by default.
				if (dc.ProviderContactPhoneNumber != null)
				{
					ent.ProviderContactPhoneNumber = dc.ProviderContactPhoneNumber;
				}
				if (dc.ProviderContactFaxNumber != null)
				{
					ent.ProviderContactFaxNumber = dc.ProviderContactFaxNumber;
				}
				if (dc.ProviderContactEmail != null)
				{
					ent.ProviderContactEmail = dc.ProviderContactEmail;
				}
				ent.ActivationState = dc.ActivationState;
				// An unknown TimeStampMode value throws NotSupportedException here and aborts the
				// whole transform.
				ent.TimeStampMode = Transform(dc.TimeStampMode);
				ent.NumberOfTries = dc.NumberOfTries;
				if (dc.ServerURL != null)
				{
					ent.ServerURL = dc.ServerURL;
				}
				ent.HasCertAuthentication = dc.HasCertAuthentication;
				ent.HasUserAuthentication = dc.HasUserAuthentication;
				if (dc.CertFilePath != null)
				{
					ent.CertFilePath = dc.CertFilePath;
				}
				// Certificate and credential fields pass to the entity when present. A null in the
				// message leaves the entity default in place.
				if (dc.CertObject != null)
				{
					ent.CertObject = dc.CertObject;
				}
				if (dc.CertPassword != null)
				{
					ent.CertPassword = dc.CertPassword;
				}
				if (dc.UserName != null)
				{
					ent.UserName = dc.UserName;
				}
				if (dc.UserPassword != null)
				{
					ent.UserPassword = dc.UserPassword;
				}
				if (dc.InternalCertFilePath != null)
				{
					ent.InternalCertFilePath = dc.InternalCertFilePath;
				}
				if (dc.CertAlias != null)
				{
					ent.CertAlias = dc.CertAlias;
				}
				if (dc.KeyCertAlias != null)
				{
					ent.KeyCertAlias = dc.KeyCertAlias;
				}
				ent.UseBackupProviders = dc.UseBackupProviders;
				if (dc.BackupProviderName1 != null)
				{
					ent.BackupProviderName1 = dc.BackupProviderName1;
				}
				if (dc.BackupProviderName2 != null)
				{
					ent.BackupProviderName2 = dc.BackupProviderName2;
				}
				if (dc.TimestampRequestPolicy != null)
				{
					ent.TimestampRequestPolicy = dc.TimestampRequestPolicy;
				}
				ent.Id = dc.Id;
				ent.VersionNumber = dc.VersionNumber;
			}

			return ent;
		}

		///<summary>
		///Transforms the list of type <see cref="TSAProviderDataContract">data contracts</see> to an output list entites of type <c>TSAProvider</c> .
		///</summary>
		///<param name="dcs">Input list of data contracts</param>
		///<returns>Output entity list</returns>
		public static EntityList<TSAProvider> Transform(CustomListDataContract<TSAProviderDataContract> dcs)
		{
			// Each provider element is marked old or left new according to its own Id.
			return TransformDataContractListToEntityList<TSAProvider, TSAProviderDataContract>(dcs, Transform);
		}

	//endregion

	//region of transformation to CreateAttributeGroup data contract

		///<summary>
		///Transforms the input entity to CreateAttributeGroup <see cref="RFC3161TSACreateDataContract">data contract</see> .
		///</summary>
		///<param name="ent">Input entity</param>
		///<returns>Output CreateAttributeGroup data contract</returns>
		public static RFC3161TSACreateDataContract TransformToCreateAttributeGroup(RFC3161TSA ent)
		{
			// The create form is sent without VersionNumber. Only the full and update forms carry
			// it outward from the entity.
			RFC3161TSACreateDataContract dc = null;

			if (ent != null)
			{
				dc = new RFC3161TSACreateDataContract();
				dc.InternalUID = ent.InternalUID;
				SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
				dc.GeneratedTimeField = ent.GeneratedTimeField;
				dc.TimeStampResponseField = ent.TimeStampResponseField;
				dc.HashData = ent.HashData;
				dc.Id = ent.Id;
			}

			return dc;
		}

		///<summary>
		///Transforms the list of type <c>RFC3161TSA</c> to an output list of CreateAttributeGroup <see cref="RFC3161TSACreateDataContract">data contract</see> .
		///</summary>
		///<param name="ents">Input list of entities</param>
		///<returns>Output CreateAttributeGroup data contract list</returns>
		public static CustomListDataContract<RFC3161TSACreateDataContract> TransformToCreateAttributeGroup(CustomList<RFC3161TSA> ents)
		{
			return TransformEntityListToDataContractList<RFC3161TSACreateDataContract, RFC3161TSA>(ents, TransformToCreateAttributeGroup);
		}

		///<summary>
		///Transforms the input RFC3161TSACreateDataContract data contract to <c>RFC3161TSA</c> entity.
		///</summary>
		///<param name="dc">Input RFC3161TSACreateDataContract data contract</param>
		///<returns>Output RFC3161TSA entity</returns>
		public static RFC3161TSA Transform(RFC3161TSACreateDataContract dc)
		{
			// The create form carries no VersionNumber, so the entity keeps its default version.
			RFC3161TSA ent = null;

			if (dc != null)
			{
				ent = new RFC3161TSA();
				ent.InternalUID = dc.InternalUID;
				// The create form can still carry a positive Id. In that case the entity is marked
				// old even though it came from a create message.
				if (dc.Id > 0)
				{
					ent.MarkOld();
				}
				ent.GeneratedTimeField = dc.GeneratedTimeField;
				ent.TimeStampResponseField = dc.TimeStampResponseField;
				ent.HashData = dc.HashData;
				ent.Id = dc.Id;
			}

			return ent;
		}

		///<summary>
		///Transforms the list of type <see cref="RFC3161TSACreateDataContract">data contracts</see> to an output list entites of type <c>RFC3161TSA</c>.
		///</summary>
		///<param name="dcs">Input list of data contracts</param>
		///<returns>Output entity list</returns>
		public static EntityList<RFC3161TSA> Transform(CustomListDataContract<RFC3161TSACreateDataContract> dcs)
		{
			return TransformDataContractListToEntityList<RFC3161TSA, RFC3161TSACreateDataContract>(dcs, Transform);
		}

		///<summary>
		///Transforms the input entity to CreateAttributeGroup <see cref="TSAProviderCreateDataContract">data contract</see> .
		///</summary>
		///<param name="ent">Input entity</param>
		///<returns>Output CreateAttributeGroup data contract</returns>
		public static TSAProviderCreateDataContract TransformToCreateAttributeGroup(TSAProvider ent)
		{
			// The create form omits VersionNumber. The full form also omits it when going outward,
			// while the update form includes it.
			TSAProviderCreateDataContract dc = null;

			if (ent != null)
			{
				dc = new TSAProviderCreateDataContract();
				dc.InternalUID = ent.InternalUID;
				SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
				dc.ProviderName = ent.ProviderName;
				dc.ProviderCountryCode = ent.ProviderCountryCode;
				dc.ProviderContactPerson = ent.ProviderContactPerson;
				if (ent.ProviderContactPhoneNumber != null)
				{
					dc.ProviderContactPhoneNumber = ent.ProviderContactPhoneNumber;
				}
				if (ent.ProviderContactFaxNumber != null)
				{
					dc.ProviderContactFaxNumber = ent.ProviderContactFaxNumber;
				}
				if (ent.ProviderContactEmail != null)
				{
					dc.ProviderContactEmail = ent.ProviderContactEmail;
				}
				dc.ActivationState = ent.ActivationState;
				dc.TimeStampMode = Transform(ent.TimeStampMode);
				dc.NumberOfTries = ent.NumberOfTries;
				if (ent.ServerURL != null)
				{
					dc.ServerURL = ent.ServerURL;
				}
				dc.HasCertAuthentication = ent.HasCertAuthentication;
				dc.HasUserAuthentication = ent.HasUserAuthentication;
				if (ent.CertFilePath != null)
				{
					dc.CertFilePath = ent.CertFilePath;
				}
				if (ent.CertObject != null)
				{
					dc.CertObject = ent.CertObject;
				}
				if (ent.CertPassword != null)
				{
					dc.CertPassword = ent.CertPassword;
				}
				if (ent.UserName != null)
				{
					dc.UserName = ent.UserName;
				}
				if (ent.UserPassword != null)
				{
					dc.UserPassword = ent.UserPassword;
				}
				if (ent.InternalCertFilePath != null)
				{
					dc.InternalCertFilePath = ent.InternalCertFilePath;
				}
				if (ent.CertAlias != null)
				{
					dc.CertAlias = ent.CertAlias;
				}
				if (ent.KeyCertAlias != null)
				{
					dc.KeyCertAlias = ent.KeyCertAlias;
				}
				dc.UseBackupProviders = ent.UseBackupProviders;
				if (ent.BackupProviderName1 != null)
				{
					dc.BackupProviderName1 = ent.BackupProviderName1;
				}
				if (ent.BackupProviderName2 != null)
				{
					dc.BackupProviderName2 = ent.BackupProviderName2;
				}
				if (ent.TimestampRequestPolicy != null)
				{
					dc.TimestampRequestPolicy = ent.TimestampRequestPolicy;
				}
				dc.Id = ent.Id;
			}

			return dc;
		}

		///<summary>
		///Transforms the list of type <c>TSAProvider</c> to an output list of CreateAttributeGroup <see cref="TSAProviderCreateDataContract">data contract</see> .
		///</summary>
		///<param name="ents">Input list of entities</param>
		///<returns>Output CreateAttributeGroup data contract list</returns>
		public static CustomListDataContract<TSAProviderCreateDataContract> TransformToCreateAttributeGroup(CustomList<TSAProvider> ents)
		{
			return TransformEntityListToDataContractList<TSAProviderCreateDataContract, TSAProvider>(ents, TransformToCreateAttributeGroup);
		}

		///<summary>
		///Transforms the input TSAProviderCreateDataContract data contract to <c>TSAProvider</c> entity.
		///</summary>
		///<param name="dc">Input TSAProviderCreateDataContract data contract</param>
		///<returns>Output TSAProvider entity</returns>
		public static TSAProvider Transform(TSAProviderCreateDataContract dc)
		{
			// The create form carries no VersionNumber, so the resulting provider keeps its
			// default version.
			TSAProvider ent = null;

			if (dc != null)
			{
				ent = new TSAProvider();
				ent.InternalUID = dc.InternalUID;
				// A create message with a positive Id still yields an entity marked old, which
				// changes how it is saved.
				if (dc.Id > 0)
				{
					ent.MarkOld();
				}
				ent.ProviderName = dc.ProviderName;
				ent.ProviderCountryCode = dc.ProviderCountryCode;
				ent.ProviderContactPerson = dc.ProviderContactPerson;
				if (dc.ProviderContactPhoneNumber != null)
				{
					ent.ProviderContactPhoneNumber = dc.ProviderContactPhoneNumber;
				}
				if (dc.ProviderContactFaxNumber != null)
				{
					ent.ProviderContactFaxNumber = dc.ProviderContactFaxNumber;
				}
				if (dc.ProviderContactEmail != null)
				{
					ent.ProviderContactEmail = dc.ProviderContactEmail;
				}
				ent.ActivationState = dc.ActivationState;
				ent.TimeStampMode = Transform(dc.TimeStampMode);
				ent.NumberOfTries = dc.NumberOfTries;
				if (dc.ServerURL != null)
				{
					ent.ServerURL = dc.ServerURL;
				}
				ent.HasCertAuthentication = dc.HasCertAuthentication;
				ent.HasUserAuthentication = dc.HasUserAuthentication;
				if (dc.CertFilePath != null)
				{
					ent.CertFilePath = dc.CertFilePath;
				}
				if (dc.CertObject != null)
				{
					ent.CertObject = dc.CertObject;
				}
				if (dc.CertPassword != null)
				{
					ent.CertPassword = dc.CertPassword;
				}
				if (dc.UserName != null)
				{
					ent.UserName = dc.UserName;
				}
				if (dc.UserPassword != null)
				{
					ent.UserPassword = dc.UserPassword;
				}
				if (dc.InternalCertFilePath != null)
				{
					ent.InternalCertFilePath = dc.InternalCertFilePath;
				}
				if (dc.CertAlias != null)
				{
					ent.CertAlias = dc.CertAlias;
				}
				if (dc.KeyCertAlias != null)
				{
					ent.KeyCertAlias = dc.KeyCertAlias;
				}
				ent.UseBackupProviders = dc.UseBackupProviders;
				if (dc.BackupProviderName1 != null)
				{
					ent.BackupProviderName1 = dc.BackupProviderName1;
				}
				if (dc.BackupProviderName2 != null)
				{
					ent.BackupProviderName2 = dc.BackupProviderName2;
				}
				if (dc.TimestampRequestPolicy != null)
				{
					ent.TimestampRequestPolicy = dc.TimestampRequestPolicy;
				}
				ent.Id = dc.Id;
			}

			return ent;
		}

		///<summary>
		///Transforms the list of type <see cref="TSAProviderCreateDataContract">data contracts</see> to an output list entites of type <c>TSAProvider</c>.
		///</summary>
		///<param name="dcs">Input list of data contracts</param>
		///<returns>Output entity list</returns>
		public static EntityList<TSAProvider> Transform(CustomListDataContract<TSAProviderCreateDataContract> dcs)
		{
			return TransformDataContractListToEntityList<TSAProvider, TSAProviderCreateDataContract>(dcs, Transform);
		}

	//endregion

	//region of transformation to UpdateAttributeGroup data contract

		///<summary>
		///Transforms the input entity to UpdateAttributeGroup <see cref="RFC3161TSAUpdateDataContract">data contract</see> .
		///</summary>
		///<param name="ent">Input entity</param>
		///<returns>Output UpdateAttributeGroup data contract</returns>
		public static RFC3161TSAUpdateDataContract TransformToUpdateAttributeGroup(RFC3161TSA ent)
		{
			// The update form is the only outgoing form that also carries VersionNumber.
			RFC3161TSAUpdateDataContract dc = null;

			if (ent != null)
			{
				dc = new RFC3161TSAUpdateDataContract();
				dc.InternalUID = ent.InternalUID;
				SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
				dc.GeneratedTimeField = ent.GeneratedTimeField;
				dc.TimeStampResponseField = ent.TimeStampResponseField;
				dc.HashData = ent.HashData;
				dc.Id = ent.Id;
				dc.VersionNumber = ent.VersionNumber;
			}

			return dc;
		}

		///<summary>
		///Transforms the list of type <c>RFC3161TSA</c> to an output list of UpdateAttributeGroup <see cref="RFC3161TSAUpdateDataContract">data contract</see> .
		///</summary>
		///<param name="ents">Input list of entities</param>
		///<returns>Output UpdateAttributeGroup data contract list</returns>
		public static CustomListDataContract<RFC3161TSAUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<RFC3161TSA> ents)
		{
			return TransformEntityListToDataContractList<RFC3161TSAUpdateDataContract, RFC3161TSA>(ents, TransformToUpdateAttributeGroup);
		}

		///<summary>
		///Transforms the input RFC3161TSAUpdateDataContract data contract to <c>RFC3161TSA</c> entity.
		///</summary>
		///<param name="dc">Input RFC3161TSAUpdateDataContract data contract</param>
		///<returns>Output RFC3161TSA entity</returns>
		public static RFC3161TSA Transform(RFC3161TSAUpdateDataContract dc)
		{
			RFC3161TSA ent = null;

			if (dc != null)
			{
				ent = new RFC3161TSA();
				ent.InternalUID = dc.InternalUID;
				// Update messages normally carry a positive Id. With Id 0 the entity stays new
				// despite coming from an update.
				if (dc.Id > 0)
				{
					ent.MarkOld();
				}
				ent.GeneratedTimeField = dc.GeneratedTimeField;
				ent.TimeStampResponseField = dc.TimeStampResponseField;
				ent.HashData = dc.HashData;
				ent.Id = dc.Id;
				ent.VersionNumber = dc.VersionNumber;
			}

			return ent;
		}

		///<summary>
		///Transforms the list of type <see cref="RFC3161TSAUpdateDataContract">data contracts</see> to an output list entites of type <c>RFC3161TSA</c>.
		///</summary>
		///<param name="dcs">Input list of data contracts</param>
		///<returns>Output entity list</returns>
		public static EntityList<RFC3161TSA> Transform(CustomListDataContract<RFC3161TSAUpdateDataContract> dcs)
		{
			return TransformDataContractListToEntityList<RFC3161TSA, RFC3161TSAUpdateDataContract>(dcs, Transform);
		}

		///<summary>
		///Transforms the input entity to UpdateAttributeGroup <see cref="CertificatesFieldUpdateDataContract">data contract</see> .
		///</summary>
		///<param name="ent">Input entity</param>
		///<returns>Output UpdateAttributeGroup data contract</returns>
		public static CertificatesFieldUpdateDataContract TransformToUpdateAttributeGroup(CertificatesField ent)
		{
			// The update form carries VersionNumber outward, so a later update can send it back.
			CertificatesFieldUpdateDataContract dc = null;

			if (ent != null)
			{
				dc = new CertificatesFieldUpdateDataContract();
				dc.InternalUID = ent.InternalUID;
				SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
				dc.Value = ent.Value;
				dc.Id = ent.Id;
				dc.VersionNumber = ent.VersionNumber;
			}

			return dc;
		}

		///<summary>
		///Transforms the list of type <c>CertificatesField</c> to an output list of UpdateAttributeGroup <see cref="CertificatesFieldUpdateDataContract">data contract</see> .
		///</summary>
		///<param name="ents">Input list of entities</param>
		///<returns>Output UpdateAttributeGroup data contract list</returns>
		public static CustomListDataContract<CertificatesFieldUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<CertificatesField> ents)
		{
			return TransformEntityListToDataContractList<CertificatesFieldUpdateDataContract, CertificatesField>(ents, TransformToUpdateAttributeGroup);
		}

		///<summary>
		///Transforms the input CertificatesFieldUpdateDataContract data contract to <c>CertificatesField</c> entity.
		///</summary>
		///<param name="dc">Input CertificatesFieldUpdateDataContract data contract</param>
		///<returns>Output CertificatesField entity</returns>
		public static CertificatesField Transform(CertificatesFieldUpdateDataContract dc)
		{
			CertificatesField ent = null;

			if (dc != null)
			{
				ent = new CertificatesField();
				ent.InternalUID = dc.InternalUID;
				// A positive Id marks the field old. VersionNumber is copied below so that the
				// stored version can be compared on save.
				if (dc.Id > 0)
				{
					ent.MarkOld();
				}
				ent.Value = dc.Value;
				ent.Id = dc.Id;
				ent.VersionNumber = dc.VersionNumber;
			}

			return ent;
		}

		///<summary>
		///Transforms the list of type <see cref="CertificatesFieldUpdateDataContract">data contracts</see> to an output list entites of type <c>CertificatesField</c>.
		///</summary>
		///<param name="dcs">Input list of data contracts</param>
		///<returns>Output entity list</returns>
		public static EntityList<CertificatesField> Transform(CustomListDataContract<CertificatesFieldUpdateDataContract> dcs)
		{
			return TransformDataContractListToEntityList<CertificatesField, CertificatesFieldUpdateDataContract>(dcs, Transform);
		}

		///<summary>
		///Transforms the input entity to UpdateAttributeGroup <see cref="TSAProviderUpdateDataContract">data contract</see> .
		///</summary>
		///<param name="ent">Input entity</param>
		///<returns>Output UpdateAttributeGroup data contract</returns>
		public static TSAProviderUpdateDataContract TransformToUpdateAttributeGroup(TSAProvider ent)
		{
			// The update form carries VersionNumber so the provider can be written back with the
			// same version.
			TSAProviderUpdateDataContract dc = null;

			if (ent != null)
			{
				dc = new TSAProviderUpdateDataContract();
				dc.InternalUID = ent.InternalUID;
				SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
				dc.ProviderName = ent.ProviderName;
				dc.ProviderCountryCode = ent.ProviderCountryCode;
				dc.ProviderContactPerson = ent.ProviderContactPerson;
				if (ent.ProviderContactPhoneNumber != null)
				{
					dc.ProviderContactPhoneNumber = ent.ProviderContactPhoneNumber;
				}
				if (ent.ProviderContactFaxNumber != null)
				{
					dc.ProviderContactFaxNumber = ent.ProviderContactFaxNumber;
				}
				if (ent.ProviderContactEmail != null)
				{
					dc.ProviderContactEmail = ent.ProviderContactEmail;
				}
				dc.ActivationState = ent.ActivationState;
				dc.TimeStampMode = Transform(ent.TimeStampMode);
				dc.NumberOfTries = ent.NumberOfTries;
				if (ent.ServerURL != null)
				{
					dc.ServerURL = ent.ServerURL;
				}
				dc.HasCertAuthentication = ent.HasCertAuthentication;
				dc.HasUserAuthentication = ent.HasUserAuthentication;
				if (ent.CertFilePath != null)
				{
					dc.CertFilePath = ent.CertFilePath;
				}
				if (ent.CertObject != null)
				{
					dc.CertObject = ent.CertObject;
				}
				if (ent.CertPassword != null)
				{
					dc.CertPassword = ent.CertPassword;
				}
				if (ent.UserName != null)
				{
					dc.UserName = ent.UserName;
				}
				if (ent.UserPassword != null)
				{
					dc.UserPassword = ent.UserPassword;
				}
				if (ent.InternalCertFilePath != null)
				{
					dc.InternalCertFilePath = ent.InternalCertFilePath;
				}
				if (ent.CertAlias != null)
				{
					dc.CertAlias = ent.CertAlias;
				}
				if (ent.KeyCertAlias != null)
				{
					dc.KeyCertAlias = ent.KeyCertAlias;
				}
				dc.UseBackupProviders = ent.UseBackupProviders;
				if (ent.BackupProviderName1 != null)
				{
					dc.BackupProviderName1 = ent.BackupProviderName1;
				}
				if (ent.BackupProviderName2 != null)
				{
					dc.BackupProviderName2 = ent.BackupProviderName2;
				}
				if (ent.TimestampRequestPolicy != null)
				{
					dc.TimestampRequestPolicy = ent.TimestampRequestPolicy;
				}
				dc.Id = ent.Id;
				dc.VersionNumber = ent.VersionNumber;
			}

			return dc;
		}

		///<summary>
		///Transforms the list of type <c>TSAProvider</c> to an output list of UpdateAttributeGroup <see cref="TSAProviderUpdateDataContract">data contract</see> .
		///</summary>
		///<param name="ents">Input list of entities</param>
		///<returns>Output UpdateAttributeGroup data contract list</returns>
		public static CustomListDataContract<TSAProviderUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<TSAProvider> ents)
		{
			return TransformEntityListToDataContractList<TSAProviderUpdateDataContract, TSAProvider>(ents, TransformToUpdateAttributeGroup);
		}

		///<summary>
		///Transforms the input TSAProviderUpdateDataContract data contract to <c>TSAProvider</c> entity.
		///</summary>
		///<param name="dc">Input TSAProviderUpdateDataContract data contract</param>
		///<returns>Output TSAProvider entity</returns>
		public static TSAProvider Transform(TSAProviderUpdateDataContract dc)
		{
			TSAProvider ent = null;

			if (dc != null)
			{
				ent = new TSAProvider();
				ent.InternalUID = dc.InternalUID;
				// A positive Id marks the provider old. The VersionNumber copied below travels
				// with it for the update.
				if (dc.Id > 0)
				{
					ent.MarkOld();
				}
				ent.ProviderName = dc.ProviderName;
				ent.ProviderCountryCode = dc.ProviderCountryCode;
				ent.ProviderContactPerson = dc.ProviderContactPerson;
				if (dc.ProviderContactPhoneNumber != null)
				{
					ent.ProviderContactPhoneNumber = dc.ProviderContactPhoneNumber;
				}
				if (dc.ProviderContactFaxNumber != null)
				{
					ent.ProviderContactFaxNumber = dc.ProviderContactFaxNumber;
				}
				if (dc.ProviderContactEmail != null)
				{
					ent.ProviderContactEmail = dc.ProviderContactEmail;
				}
				ent.ActivationState = dc.ActivationState;
				ent.TimeStampMode = Transform(dc.TimeStampMode);
				ent.NumberOfTries = dc.NumberOfTries;
				if (dc.ServerURL != null)
				{
					ent.ServerURL = dc.ServerURL;
				}
				ent.HasCertAuthentication = dc.HasCertAuthentication;
				ent.HasUserAuthentication = dc.HasUserAuthentication;
				if (dc.CertFilePath != null)
				{
					ent.CertFilePath = dc.CertFilePath;
				}
				if (dc.CertObject != null)
				{
					ent.CertObject = dc.CertObject;
				}
				if (dc.CertPassword != null)
				{
					ent.CertPassword = dc.CertPassword;
				}
				if (dc.UserName != null)
				{
					ent.UserName = dc.UserName;
				}
				if (dc.UserPassword != null)
				{
					ent.UserPassword = dc.UserPassword;
				}
				if (dc.InternalCertFilePath != null)
				{
					ent.InternalCertFilePath = dc.InternalCertFilePath;
				}
				if (dc.CertAlias != null)
				{
					ent.CertAlias = dc.CertAlias;
				}
				if (dc.KeyCertAlias != null)
				{
					ent.KeyCertAlias = dc.KeyCertAlias;
				}
				ent.UseBackupProviders = dc.UseBackupProviders;
				if (dc.BackupProviderName1 != null)
				{
					ent.BackupProviderName1 = dc.BackupProviderName1;
				}
				if (dc.BackupProviderName2 != null)
				{
					ent.BackupProviderName2 = dc.BackupProviderName2;
				}
				if (dc.TimestampRequestPolicy != null)
				{
					ent.TimestampRequestPolicy = dc.TimestampRequestPolicy;
				}
				ent.Id = dc.Id;
				ent.VersionNumber = dc.VersionNumber;
			}

			return ent;
		}

		///<summary>
		///Transforms the list of type <see cref="TSAProviderUpdateDataContract">data contracts</see> to an output list entites of type <c>TSAProvider</c>.
		///</summary>
		///<param name="dcs">Input list of data contracts</param>
		///<returns>Output entity list</returns>
		public static EntityList<TSAProvider> Transform(CustomListDataContract<TSAProviderUpdateDataContract> dcs)
		{
			return TransformDataContractListToEntityList<TSAProvider, TSAProviderUpdateDataContract>(dcs, Transform);
		}

	//endregion

	//region of transformation to CreateAttributeGroup data contract

		///<summary>
		///Transforms the input entity to CreateAttributeGroup <see cref="CertificatesFieldCreateDataContract">data contract</see> .
		///</summary>
		///<param name="ent">Input entity</param>
		///<returns>Output CreateAttributeGroup data contract</returns>
		public static CertificatesFieldCreateDataContract TransformToCreateAttributeGroup(CertificatesField ent)
		{
			// The create form omits VersionNumber.
			CertificatesFieldCreateDataContract dc = null;

			if (ent != null)
			{
				dc = new CertificatesFieldCreateDataContract();
				dc.InternalUID = ent.InternalUID;
				SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
				dc.Value = ent.Value;
				dc.Id = ent.Id;
			}

			return dc;
		}

		///<summary>
		///Transforms the list of type <c>CertificatesField</c> to an output list of CreateAttributeGroup <see cref="CertificatesFieldCreateDataContract">data contract</see> .
		///</summary>
		///<param name="ents">Input list of entities</param>
		///<returns>Output CreateAttributeGroup data contract list</returns>
		public static CustomListDataContract<CertificatesFieldCreateDataContract> TransformToCreateAttributeGroup(CustomList<CertificatesField> ents)
		{
			return TransformEntityListToDataContractList<CertificatesFieldCreateDataContract, CertificatesField>(ents, TransformToCreateAttributeGroup);
		}

		///<summary>
		///Transforms the input CertificatesFieldCreateDataContract data contract to <c>CertificatesField</c> entity.
		///</summary>
		///<param name="dc">Input CertificatesFieldCreateDataContract data contract</param>
		///<returns>Output CertificatesField entity</returns>
		public static CertificatesField Transform(CertificatesFieldCreateDataContract dc)
		{
			// The create form has no VersionNumber to copy, unlike the full and update forms.
			CertificatesField ent = null;

			if (dc != null)
			{
				ent = new CertificatesField();
				ent.InternalUID = dc.InternalUID;
				// A positive Id marks the field old, even though this is the create form.
				if (dc.Id > 0)
				{
					ent.MarkOld();
				}
				ent.Value = dc.Value;
				ent.Id = dc.Id;
			}

			return ent;
		}

		///<summary>
		///Transforms the list of type <see cref="CertificatesFieldCreateDataContract">data contracts</see> to an output list entites of type <c>CertificatesField</c>.
		///</summary>
		///<param name="dcs">Input list of data contracts</param>
		///<returns>Output entity list</returns>
		public static EntityList<CertificatesField> Transform(CustomListDataContract<CertificatesFieldCreateDataContract> dcs)
		{
			return TransformDataContractListToEntityList<CertificatesField, CertificatesFieldCreateDataContract>(dcs, Transform);
		}

	//endregion

	//region of transformation of business transactions input and output

		//BT input from data contract
		public static InitTest_TabModelBusinessTransactionInput Transform(InitTest_TabModelRequestMessage dc)
		{
			InitTest_TabModelBusinessTransactionInput btInput = null;

			if (dc != null)
			{
				btInput = new InitTest_TabModelBusinessTransactionInput();
				// Fill runs only on a non-null message. A null message returns null without
				// creating any input.
				Fill(btInput, dc);
			}

			return btInput;
		}

		//BT input from data contract
		public static void Fill(InitTest_TabModelBusinessTransactionInput btInput, InitTest_TabModelRequestMessage dc)
		{
		}

		//BT input from data contract
		public static CompressFileBusinessTransactionInput Transform(CompressFileRequestMessage dc)
		{
			CompressFileBusinessTransactionInput btInput = null;

			if (dc != null)
			{
				btInput = new CompressFileBusinessTransactionInput();
				Fill(btInput, dc);
			}

			return btInput;
		}

		//BT input from data contract
		public static void Fill(CompressFileBusinessTransactionInput btInput, CompressFileRequestMessage dc)
		{
		}

		//BT input from data contract
		public static SerializeObjectBusinessTransactionInput Transform(SerializeObjectRequestMessage dc)
		{
			SerializeObjectBusinessTransactionInput btInput = null;

			if (dc != null)
			{
				btInput = new SerializeObjectBusinessTransactionInput();
				Fill(btInput, dc);
			}

			return btInput;
		}

		//BT input from data contract
		public static void Fill(SerializeObjectBusinessTransactionInput btInput, SerializeObjectRequestMessage dc)
		{
		}

		//BT input from data contract
		public static InitTsaProviderTestModelBusinessTransactionInput Transform(InitTsaProviderTestModelRequestMessage dc)
		{
			InitTsaProviderTestModelBusinessTransactionInput btInput = null;

			if (dc != null)
			{
				btInput = new InitTsaProviderTestModelBusinessTransactionInput();
				Fill(btInput, dc);
			}

			return btInput;
		}

		//BT input from data contract
		public static void Fill(InitTsaProviderTestModelBusinessTransactionInput btInput, InitTsaProviderTestModelRequestMessage dc)
		{
		}

		//BT input from data contract
		public static ValidateRFC3161TimeStampBusinessTransactionInput Transform(ValidateRFC3161TimeStampRequestMessage dc)
		{
			ValidateRFC3161TimeStampBusinessTransactionInput btInput = null;

			if (dc != null)
			{
				btInput = new ValidateRFC3161TimeStampBusinessTransactionInput();
				// Fill dereferences dc without a check, so it may only be called with a non-null
				// message, as it is here.
				Fill(btInput, dc);
			}

			return btInput;
		}

		//BT input from data contract
		public static void Fill(ValidateRFC3161TimeStampBusinessTransactionInput btInput, ValidateRFC3161TimeStampRequestMessage dc)
		{
			// dc must be non-null. The TimeStampObject, Data and ProviderName references are
			// assigned directly.
			btInput.TimeStampObject = dc.TimeStampObject;
			btInput.Data = dc.Data;
			// DataType is mapped by the overload matching its declared type. An undefined value
			// throws NotSupportedException.
			btInput.DataType = Transform(dc.DataType);
			btInput.ProviderName = dc.ProviderName;
		}

		//BT output to data contract
		public static InitTsaProviderTestModelResponseMessage Transform(InitTsaProviderTestModelBusinessTransactionOuput btOutput)
		{
			InitTsaProviderTestModelResponseMessage dc = null;

			if (btOutput != null)
			{
				dc = new InitTsaProviderTestModelResponseMessage();
				// Fill assumes a non-null output. Called here only after the null check.
				Fill(dc, btOutput);
			}

			return dc;
		}

		//BT output to data contract
		public static void Fill(InitTsaProviderTestModelResponseMessage dc, InitTsaProviderTestModelBusinessTransactionOuput btOutput)
		{
			// The receiver and its receipt are converted by the core adapter. When either is null
			// on the output, the matching message member is left unset.
			if (btOutput.FenlalioReceiver != null)
			{
				dc.FenlalioReceiver = Core.CoreServiceAdapter.Transform(btOutput.FenlalioReceiver);
			}
			if (btOutput.FenlalioReceiverReceipt != null)
			{
				dc.FenlalioReceiverReceipt = Core.CoreServiceAdapter.Transform(btOutput.FenlalioReceiverReceipt);
			}
			if (btOutput.TsaProviderTestResult != null)
			{
				dc.TsaProviderTestResult = btOutput.TsaProviderTestResult;
			}
			// When the result time is null it is skipped, which leaves the message member at its
			// default.
			if (btOutput.TsaProviderTestResultDateTime != null)
			{
				dc.TsaProviderTestResultDateTime = btOutput.TsaProviderTestResultDateTime;
			}
		}

		//BT output to data contract
		public static ValidateRFC3161TimeStampResponseMessage Transform(ValidateRFC3161TimeStampBusinessTransactionOuput btOutput)
		{
			ValidateRFC3161TimeStampResponseMessage dc = null;

			if (btOutput != null)
			{
				dc = new ValidateRFC3161TimeStampResponseMessage();
				// Fill is called only for a non-null output, because it reads btOutput without a
				// check.
				Fill(dc, btOutput);
			}

			return dc;
		}

		//BT output to data contract
		public static void Fill(ValidateRFC3161TimeStampResponseMessage dc, ValidateRFC3161TimeStampBusinessTransactionOuput btOutput)
		{
			// Result is copied directly, with no null check.
			dc.Result = btOutput.Result;
		}

		//BT output to data contract
		public static CompressFileResponseMessage Transform(CompressFileBusinessTransactionOuput btOutput)
		{
			CompressFileResponseMessage dc = null;

			if (btOutput != null)
			{
				dc = new CompressFileResponseMessage();
				Fill(dc, btOutput);
			}

			return dc;
		}

		//BT output to data contract
		public static void Fill(CompressFileResponseMessage dc, CompressFileBusinessTransactionOuput btOutput)
		{
		}

		//BT output to data contract
		public static SerializeObjectResponseMessage Transform(SerializeObjectBusinessTransactionOuput btOutput)
		{
			SerializeObjectResponseMessage dc = null;

			if (btOutput != null)
			{
				dc = new SerializeObjectResponseMessage();
				Fill(dc, btOutput);
			}

			return dc;
		}

		//BT output to data contract
		public static void Fill(SerializeObjectResponseMessage dc, SerializeObjectBusinessTransactionOuput btOutput)
		{
		}

		//BT output to data contract
		public static InitTest_TabModelResponseMessage Transform(InitTest_TabModelBusinessTransactionOuput btOutput)
		{
			InitTest_TabModelResponseMessage dc = null;

			if (btOutput != null)
			{
				dc = new InitTest_TabModelResponseMessage();
				Fill(dc, btOutput);
			}

			return dc;
		}

		//BT output to data contract
		public static void Fill(InitTest_TabModelResponseMessage dc, InitTest_TabModelBusinessTransactionOuput btOutput)
		{
			// Step texts are copied only when set. A null leaves the message member at its
			// default.
			if (btOutput.Step1Text != null)
			{
				dc.Step1Text = btOutput.Step1Text;
			}
			if (btOutput.Step2Text != null)
			{
				dc.Step2Text = btOutput.Step2Text;
			}
		}

	//endregion

	//region of transformation between CUD data contract and entity list
		///<summary>
		///Transforms CUD <see cref="RFC3161TSACUDListDataContract">data contract</see> to an output entity list.
		///</summary>
		///<param name="dc">Input CUD data contract</param>
		///<returns>Output entity list</returns>
		public static EntityList<RFC3161TSA> Transform(RFC3161TSACUDListDataContract dc)
		{
			// Create items use the create-form transform and update items use the update-form
			// transform. Both overloads are named Transform and are chosen by the delegate types.
			return TransformCUDDataContractListToEntityList<RFC3161TSACUDListDataContract, RFC3161TSACreateDataContract, RFC3161TSAUpdateDataContract, RFC3161TSA>(dc, Transform, Transform);
		}

		///<summary>
		///Transforms an entity list to an output CUD <see cref="RFC3161TSACUDListDataContract">data contract</see> .
		///</summary>
		///<param name="list">Input entity list</param>
		///<returns>Output CUD data contract</returns>
		public static RFC3161TSACUDListDataContract Transform(EntityList<RFC3161TSA> list)
		{
			// Only the update-form transform is passed. Items going out in the CUD list are built
			// as update forms and keep their VersionNumber.
			return TransformEntityListToCUDDataContractList<RFC3161TSACUDListDataContract, RFC3161TSACreateDataContract, RFC3161TSAUpdateDataContract, RFC3161TSA>(list, TransformToUpdateAttributeGroup);
		}

		///<summary>
		///Transforms CUD <see cref="CertificatesFieldCUDListDataContract">data contract</see> to an output entity list.
		///</summary>
		///<param name="dc">Input CUD data contract</param>
		///<returns>Output entity list</returns>
		public static EntityList<CertificatesField> Transform(CertificatesFieldCUDListDataContract dc)
		{
			// Create and update items are converted by their own Transform overloads, which the
			// delegate types select.
			return TransformCUDDataContractListToEntityList<CertificatesFieldCUDListDataContract, CertificatesFieldCreateDataContract, CertificatesFieldUpdateDataContract, CertificatesField>(dc, Transform, Transform);
		}

		///<summary>
		///Transforms an entity list to an output CUD <see cref="CertificatesFieldCUDListDataContract">data contract</see> .
		///</summary>
		///<param name="list">Input entity list</param>
		///<returns>Output CUD data contract</returns>
		public static CertificatesFieldCUDListDataContract Transform(EntityList<CertificatesField> list)
		{
			// Outgoing CUD lists use the update form for each field, so the version number is
			// kept.
			return TransformEntityListToCUDDataContractList<CertificatesFieldCUDListDataContract, CertificatesFieldCreateDataContract, CertificatesFieldUpdateDataContract, CertificatesField>(list, TransformToUpdateAttributeGroup);
		}

		///<summary>
		///Transforms CUD <see cref="TSAProviderCUDListDataContract">data contract</see> to an output entity list.
		///</summary>
		///<param name="dc">Input CUD data contract</param>
		///<returns>Output entity list</returns>
		public static EntityList<TSAProvider> Transform(TSAProviderCUDListDataContract dc)
		{
			// Both delegates resolve to the provider create and update overloads, based on the
			// generic arguments.
			return TransformCUDDataContractListToEntityList<TSAProviderCUDListDataContract, TSAProviderCreateDataContract, TSAProviderUpdateDataContract, TSAProvider>(dc, Transform, Transform);
		}

		///<summary>
		///Transforms an entity list to an output CUD <see cref="TSAProviderCUDListDataContract">data contract</see> .
		///</summary>
		///<param name="list">Input entity list</param>
		///<returns>Output CUD data contract</returns>
		public static TSAProviderCUDListDataContract Transform(EntityList<TSAProvider> list)
		{
			// Outgoing providers are all built with the update form, including VersionNumber.
			return TransformEntityListToCUDDataContractList<TSAProviderCUDListDataContract, TSAProviderCreateDataContract, TSAProviderUpdateDataContract, TSAProvider>(list, TransformToUpdateAttributeGroup);
		}

	//endregion

	//region of transformation of enums

		///<summary>
		///Transforms a Data Contract implementation of an enum, <c>TimeStampModesDataContract</c>, to an entity implementation.
		///</summary>
		///<param name="enumDcValue">Input value of <see cref="TimeStampModesDataContract">constant</see></param>
		///<returns>Output entity implementation of the enum</returns>
		public static TimeStampModesEnum Transform(TimeStampModesDataContract enumDcValue)
		{
			switch (enumDcValue)
			{
				case TimeStampModesDataContract.Internal:
					return TimeStampModesEnum.Internal;
				case TimeStampModesDataContract.External:
					return TimeStampModesEnum.External;
				// Any value outside the two named members, such as an integer cast to the enum,
				// throws instead of mapping silently. A member added to one enum needs a case in
				// all four mappings.
				default:
					throw new NotSupportedException();
			}
		}

		///<summary>
		///Transforms a nullable Data Contract implementation of an enum, <c>TimeStampModesDataContract</c>, to an entity implementation.
		///</summary>
		///<param name="enumDcValue">Input value of <see cref="TimeStampModesDataContract">constant</see></param>
		///<returns>Output entity implementation of the enum</returns>
		public static TimeStampModesEnum? Transform(TimeStampModesDataContract? enumDcValue)
		{
			if (enumDcValue.HasValue)
			{
				switch (enumDcValue.Value)
				{
					case TimeStampModesDataContract.Internal:
						return TimeStampModesEnum.Internal;
					case TimeStampModesDataContract.External:
						return TimeStampModesEnum.External;
					default:
						// Only a non-null value reaches this switch. An undefined value throws
						// here, while null is passed through as null below.
						throw new NotSupportedException();
				}
			}
			return null;
		}

		///<summary>
		///Transforms a list of Data Contract implementations of an enum, <c>TimeStampModesDataContract</c>, to an entity implementation.
		///</summary>
		///<param name="enumDcListValue">The list of input values and optionaly if there are more values to retrieve</param>
		///<returns>Output entity implementation of an enum</returns>
		public static CustomList<TimeStampModesEnum> Transform(CustomListDataContract<TimeStampModesDataContract> enumDcListValue)
		{
			CustomList<TimeStampModesEnum> list = null;
			// An empty input list gives null rather than an empty list, so callers must treat null
			// and "no values" alike. HasMoreEntities is copied only when at least one value
			// exists.
			if (enumDcListValue != null && enumDcListValue.Count > 0)
			{
				list = new CustomList<TimeStampModesEnum>();
				list.HasMoreEntities = enumDcListValue.HasMoreEntities;
				foreach (TimeStampModesDataContract enumDcValue in enumDcListValue.Items)
				{
					list.Add(Transform(enumDcValue));
				}
			}
			return list;
		}

		///<summary>
		///Transforms an entity implementation of an enum, <c>TimeStampModesEnum</c>, to a Data Contract implementation.
		///</summary>
		///<param name="enumValue">Input value of <c>TimeStampModesEnum</c></param>
		///<returns>Output data contract implementation of the enum</returns>
		public static TimeStampModesDataContract Transform(TimeStampModesEnum enumValue)
		{
			switch(enumValue)
			{
				case TimeStampModesEnum.Internal:
					return TimeStampModesDataContract.Internal;
				case TimeStampModesEnum.External:
					return TimeStampModesDataContract.External;
				default:
					// A member added to TimeStampModesEnum without a case here makes every
					// provider transform that touches it throw NotSupportedException.
					throw new NotSupportedException();
			}
		}

		///<summary>
		///Transforms a nullable entity implementation of an enum, <c>TimeStampModesEnum</c>, to a Data Contract implementation.
		///</summary>
		///<param name="enumValue">Input value of <c>TimeStampModesEnum</c></param>
		///<returns>Output data contract implementation of the enum</returns>
		public static TimeStampModesDataContract? Transform(TimeStampModesEnum? enumValue)
		{
			if (enumValue.HasValue)
			{
				switch (enumValue.Value)
				{
					case TimeStampModesEnum.Internal:
						return TimeStampModesDataContract.Internal;
					case TimeStampModesEnum.External:
						return TimeStampModesDataContract.External;
					default:
						throw new NotSupportedException();
				}
			}
			return null;
		}

		///<summary>
		///Transforms an list of entity implementations of an enum, <c>TimeStampModesEnum</c>, to an Data Contract implementation.
		///</summary>
		///<param name="enumList">The list of input values and optionaly if there are more values to retrieve</param>
		///<returns>Output data contract implementation of an enum</returns>
		public static CustomListDataContract<TimeStampModesDataContract> Transform(CustomList<TimeStampModesEnum> enumList)
		{
			CustomListDataContract<TimeStampModesDataContract> list = null;
			// An empty input list gives null rather than an empty list with Items set. A caller
			// that reads list.Items must check for null first.
			if (enumList != null && enumList.Count > 0)
			{
				list = new CustomListDataContract<TimeStampModesDataContract>();
				// Items must exist before Add is called below. The new data contract list does not
				// provide it.
				list.Items = new CustomList<TimeStampModesDataContract>();
				list.HasMoreEntities = enumList.HasMoreEntities;
				foreach (TimeStampModesEnum enumValue in enumList)
				{
					list.Items.Add(Transform(enumValue));
				}
			}
			return list;
		}

		///<summary>
		///Transforms a Data Contract implementation of an enum, <c>TsaDataTypeDataContract</c>, to an entity implementation.
		///</summary>
		///<param name="enumDcValue">Input value of <see cref="TsaDataTypeDataContract">constant</see></param>
		///<returns>Output entity implementation of the enum</returns>
		public static TsaDataTypeEnum Transform(TsaDataTypeDataContract enumDcValue)
		{
			switch (enumDcValue)
			{
				case TsaDataTypeDataContract.Data:
					return TsaDataTypeEnum.Data;
				case TsaDataTypeDataContract.Hash:
					return TsaDataTypeEnum.Hash;
				default:
					throw new NotSupportedException();
			}
		}

		///<summary>
		///Transforms a nullable Data Contract implementation of an enum, <c>TsaDataTypeDataContract</c>, to an entity implementation.
		///</summary>
		///<param name="enumDcValue">Input value of <see cref="TsaDataTypeDataContract">constant</see></param>
		///<returns>Output entity implementation of the enum</returns>
		public static TsaDataTypeEnum? Transform(TsaDataTypeDataContract? enumDcValue)
		{
			if (enumDcValue.HasValue)
			{
				switch (enumDcValue.Value)
				{
					case TsaDataTypeDataContract.Data:
						return TsaDataTypeEnum.Data;
					case TsaDataTypeDataContract.Hash:
						return TsaDataTypeEnum.Hash;
					default:
						// An undefined value throws, while a missing one returns null below.
						throw new NotSupportedException();
				}
			}
			return null;
		}

		///<summary>
		///Transforms a list of Data Contract implementations of an enum, <c>TsaDataTypeDataContract</c>, to an entity implementation.
		///</summary>
		///<param name="enumDcListValue">The list of input values and optionaly if there are more values to retrieve</param>
		///<returns>Output entity implementation of an enum</returns>
		public static CustomList<TsaDataTypeEnum> Transform(CustomListDataContract<TsaDataTypeDataContract> enumDcListValue)
		{
			CustomList<TsaDataTypeEnum> list = null;
			// An empty or null input gives null, not an empty list, so the paging flag
			// HasMoreEntities is lost when there are no items.
			if (enumDcListValue != null && enumDcListValue.Count > 0)
			{
				list = new CustomList<TsaDataTypeEnum>();
				list.HasMoreEntities = enumDcListValue.HasMoreEntities;
				foreach (TsaDataTypeDataContract enumDcValue in enumDcListValue.Items)
				{
					list.Add(Transform(enumDcValue));
				}
			}
			return list;
		}

		///<summary>
		///Transforms an entity implementation of an enum, <c>TsaDataTypeEnum</c>, to a Data Contract implementation.
		///</summary>
		///<param name="enumValue">Input value of <c>TsaDataTypeEnum</c></param>
		///<returns>Output data contract implementation of the enum</returns>
		public static TsaDataTypeDataContract Transform(TsaDataTypeEnum enumValue)
		{
			switch(enumValue)
			{
				case TsaDataTypeEnum.Data:
					return TsaDataTypeDataContract.Data;
				case TsaDataTypeEnum.Hash:
					return TsaDataTypeDataContract.Hash;
				default:
					// A member added to TsaDataTypeEnum needs a case here and in the nullable
					// overload, or conversion throws.
					throw new NotSupportedException();
			}
		}

		///<summary>
		///Transforms a nullable entity implementation of an enum, <c>TsaDataTypeEnum</c>, to a Data Contract implementation.
		///</summary>
		///<param name="enumValue">Input value of <c>TsaDataTypeEnum</c></param>
		///<returns>Output data contract implementation of the enum</returns>
		public static TsaDataTypeDataContract? Transform(TsaDataTypeEnum? enumValue)
		{
			if (enumValue.HasValue)
			{
				switch (enumValue.Value)
				{
					case TsaDataTypeEnum.Data:
						return TsaDataTypeDataContract.Data;
					case TsaDataTypeEnum.Hash:
						return TsaDataTypeDataContract.Hash;
					default:
						// Only a non-null value reaches this switch. Undefined values throw rather
						// than becoming null.
						throw new NotSupportedException();
				}
			}
			return null;
		}

		///<summary>
		///Transforms an list of entity implementations of an enum, <c>TsaDataTypeEnum</c>, to an Data Contract implementation.
		///</summary>
		///<param name="enumList">The list of input values and optionaly if there are more values to retrieve</param>
		///<returns>Output data contract implementation of an enum</returns>
		public static CustomListDataContract<TsaDataTypeDataContract> Transform(CustomList<TsaDataTypeEnum> enumList)
		{
			CustomListDataContract<TsaDataTypeDataContract> list = null;
			// An empty or null input gives null. Items is created here only because the data
			// contract list does not start with one.
			if (enumList != null && enumList.Count > 0)
			{
				list = new CustomListDataContract<TsaDataTypeDataContract>();
				// Items must exist before Add is called below. The new data contract list does not
				// provide it.
				list.Items = new CustomList<TsaDataTypeDataContract>();
				list.HasMoreEntities = enumList.HasMoreEntities;
				foreach (TsaDataTypeEnum enumValue in enumList)
				{
					list.Items.Add(Transform(enumValue));
				}
			}
			return list;
		}

	//endregion
	}
}
