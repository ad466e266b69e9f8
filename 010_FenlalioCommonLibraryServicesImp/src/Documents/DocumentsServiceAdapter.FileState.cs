/*
 * Converts file states between the service data-contract enum and the entity enum, in both
 * directions and for the nullable data-contract case. Each direction matches the three members by
 * name.
 */
using System;
using Fenlalio.CommonLibrary.Entities.Documents;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Implementation.Documents
{
    /// <summary>
    /// FileState Transform overloads the other adapter pieces call but no piece declared. Values
    /// are mapped member by member by name; a value the other enum lacks throws NotSupportedException.
    /// </summary>
    public partial class DocumentsServiceAdapter : ServiceAdapterBase
    {
        /// <summary>
        /// Entity-side value for a data-contract state: Pending, Available and Error each map to
        /// the entity member of the same name.
        /// </summary>
        public static FileStateEnum Transform(FileStateDataContract enumDcValue)
        {
            switch (enumDcValue)
            {
                case FileStateDataContract.Pending:
                    return FileStateEnum.Pending;
                case FileStateDataContract.Available:
                    return FileStateEnum.Available;
                case FileStateDataContract.Error:
                    return FileStateEnum.Error;
                // Any other value lands here, for example one made by casting an integer to the
                // enum.
                default:
                    throw new NotSupportedException();
            }
        }

        /// <summary>
        /// A null state passes through as null. A present value goes to the non-nullable overload
        /// above, so it can throw the same NotSupportedException.
        /// </summary>
        public static FileStateEnum? Transform(FileStateDataContract? enumDcValue)
        {
            if (enumDcValue.HasValue)
            {
                return Transform(enumDcValue.Value);
            }
            return null;
        }

        /// <summary>
        /// Reverse mapping, from entity state back to data contract. It uses the same three name
        /// pairs, so converting a state one way and back returns the original value.
        /// </summary>
        public static FileStateDataContract Transform(FileStateEnum enumValue)
        {
            switch (enumValue)
            {
                case FileStateEnum.Pending:
                    return FileStateDataContract.Pending;
                case FileStateEnum.Available:
                    return FileStateDataContract.Available;
                case FileStateEnum.Error:
                    return FileStateDataContract.Error;
                default:
                    throw new NotSupportedException();
            }
        }
    }
}
