/*
 * Maps the SHA-2 algorithm choice between the service contract enum and the entity enum, in both
 * directions, for single values, nullable values and paged lists. The value mappings compare
 * member by member, so the two enums' numeric values need not line up, and a member they do not
 * list throws NotSupportedException. The list mappings hand each item to a value mapping and carry
 * HasMoreEntities across. A null or empty list yields null rather than an empty list. Callers such
 * as SignaturedetailServiceAdapter rely on these overloads to convert document data.
 */
namespace Fenlalio.Receiver.Services.Implementation.Documents
{
	public partial class DocumentsServiceAdapter: Fenlalio.CommonLibrary.SOA.ServiceAdapterBase
	{
        /// <summary>
        /// Null in gives null out; an unmapped member throws NotSupportedException, so a new
        /// member must be added here and in the reverse overload.
        /// </summary>
        public static System.Nullable<Fenlalio.Receiver.Entities.Documents.SHA2TypeEnum> Transform(System.Nullable<Fenlalio.Receiver.Services.Contracts.Documents.SHA2TypeDataContract> enumDcValue)
        {
            // A missing value skips the mapping entirely and falls through to the null return.
            if (enumDcValue.HasValue){ 
                // Mapping by name rather than by casting means reordering or renumbering either
                // enum cannot silently swap algorithms.
                if (enumDcValue.Value == Fenlalio.Receiver.Services.Contracts.Documents.SHA2TypeDataContract.SHA256)
                    return new System.Nullable<Fenlalio.Receiver.Entities.Documents.SHA2TypeEnum>(Fenlalio.Receiver.Entities.Documents.SHA2TypeEnum.SHA256);
                else if (enumDcValue.Value == Fenlalio.Receiver.Services.Contracts.Documents.SHA2TypeDataContract.SHA384)
                    return new System.Nullable<Fenlalio.Receiver.Entities.Documents.SHA2TypeEnum>(Fenlalio.Receiver.Entities.Documents.SHA2TypeEnum.SHA384);
                else if (enumDcValue.Value == Fenlalio.Receiver.Services.Contracts.Documents.SHA2TypeDataContract.SHA512)
                    return new System.Nullable<Fenlalio.Receiver.Entities.Documents.SHA2TypeEnum>(Fenlalio.Receiver.Entities.Documents.SHA2TypeEnum.SHA512);
                else
                    throw new System.NotSupportedException();
            }
            return null;
        }

        /// <summary>
        /// Converts a contract list to an entity list: null in gives null out, and so does an empty
        /// list, so callers cannot tell those two cases apart.
        /// </summary>
        public static Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.Receiver.Entities.Documents.SHA2TypeEnum> Transform(Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.Receiver.Services.Contracts.Documents.SHA2TypeDataContract> enumDcListValue)
        {
            Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.Receiver.Entities.Documents.SHA2TypeEnum> enumResultList = null;
            // Count 0 takes the same path as null, so no empty list is ever created here.
            if(enumDcListValue != null && enumDcListValue.Count > 0)
            {
                enumResultList = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.Receiver.Entities.Documents.SHA2TypeEnum>();
                // Carries the paging flag across, so the caller still knows the service held back
                // further items.
                enumResultList.HasMoreEntities = enumDcListValue.HasMoreEntities;
                // The contract list keeps its elements in Items, so that is what gets iterated.
                foreach (Fenlalio.Receiver.Services.Contracts.Documents.SHA2TypeDataContract enumDcItem in enumDcListValue.Items)
                {
                    // Each item goes through a value mapping, so a single unmapped member aborts
                    // the whole list with NotSupportedException.
                    enumResultList.Add(DocumentsServiceAdapter.Transform(enumDcItem));
                }
            }
            return enumResultList;
        }

        /// <summary>
        /// Non-nullable entity-to-contract mapping; it has no null case, and any member other than
        /// the three listed throws.
        /// </summary>
        public static Fenlalio.Receiver.Services.Contracts.Documents.SHA2TypeDataContract Transform(Fenlalio.Receiver.Entities.Documents.SHA2TypeEnum enumValue)
        {
            if (enumValue == Fenlalio.Receiver.Entities.Documents.SHA2TypeEnum.SHA256)
                return Fenlalio.Receiver.Services.Contracts.Documents.SHA2TypeDataContract.SHA256;
            else if (enumValue == Fenlalio.Receiver.Entities.Documents.SHA2TypeEnum.SHA384)
                return Fenlalio.Receiver.Services.Contracts.Documents.SHA2TypeDataContract.SHA384;
            else if (enumValue == Fenlalio.Receiver.Entities.Documents.SHA2TypeEnum.SHA512)
                return Fenlalio.Receiver.Services.Contracts.Documents.SHA2TypeDataContract.SHA512;
            else
                throw new System.NotSupportedException();
        }

        /// <summary>
        /// Nullable counterpart of the mapping above: null gives null, and unmapped members throw.
        /// </summary>
        public static System.Nullable<Fenlalio.Receiver.Services.Contracts.Documents.SHA2TypeDataContract> Transform(System.Nullable<Fenlalio.Receiver.Entities.Documents.SHA2TypeEnum> enumValue)
        {
            if (enumValue.HasValue){ 
                if (enumValue.Value == Fenlalio.Receiver.Entities.Documents.SHA2TypeEnum.SHA256)
                    return new System.Nullable<Fenlalio.Receiver.Services.Contracts.Documents.SHA2TypeDataContract>(Fenlalio.Receiver.Services.Contracts.Documents.SHA2TypeDataContract.SHA256);
                else if (enumValue.Value == Fenlalio.Receiver.Entities.Documents.SHA2TypeEnum.SHA384)
                    return new System.Nullable<Fenlalio.Receiver.Services.Contracts.Documents.SHA2TypeDataContract>(Fenlalio.Receiver.Services.Contracts.Documents.SHA2TypeDataContract.SHA384);
                else if (enumValue.Value == Fenlalio.Receiver.Entities.Documents.SHA2TypeEnum.SHA512)
                    return new System.Nullable<Fenlalio.Receiver.Services.Contracts.Documents.SHA2TypeDataContract>(Fenlalio.Receiver.Services.Contracts.Documents.SHA2TypeDataContract.SHA512);
                else
                    throw new System.NotSupportedException();
            }
            return null;
        }

        /// <summary>
        /// Converts an entity list to a contract list; null or empty input gives null, so the
        /// result never has an empty Items.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.Receiver.Services.Contracts.Documents.SHA2TypeDataContract> Transform(Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.Receiver.Entities.Documents.SHA2TypeEnum> enumList)
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.Receiver.Services.Contracts.Documents.SHA2TypeDataContract> enumListDc = null;
            if (enumList != null && enumList.Count > 0)
            {
                enumListDc = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.Receiver.Services.Contracts.Documents.SHA2TypeDataContract>();
                // Items has to be created before anything can be added; the new contract object is
                // given no list here.
                enumListDc.Items = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.Receiver.Services.Contracts.Documents.SHA2TypeDataContract>();
                // HasMoreEntities is copied so a truncated page keeps its flag after conversion.
                enumListDc.HasMoreEntities = enumList.HasMoreEntities;
                foreach (Fenlalio.Receiver.Entities.Documents.SHA2TypeEnum enumItem in enumList)
                {
                    // Uses the non-nullable overload, so a member that is not mapped throws and
                    // stops the conversion.
                    enumListDc.Items.Add(DocumentsServiceAdapter.Transform(enumItem));
                }
            }
            return enumListDc;
        }
	}
}
