/*
 * Value node for a FileSearchForMigrationOrderParamDataContract enum value that can be compared
 * directly with a string holding an enum member name. A null node, a node without a value, and a
 * null or whitespace string all count as the same empty state.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models
{
    [Serializable]
    public class FileSearchForMigrationOrderParamValueNode : EnumValueNodeBase<FileSearchForMigrationOrderParamDataContract>
    {
        public FileSearchForMigrationOrderParamValueNode() : base()
        {
        }
        public FileSearchForMigrationOrderParamValueNode(FileSearchForMigrationOrderParamDataContract value) : base(value)
        {
        }
        /// <summary>
        /// A node with a value equals only a non-blank string that Enum.Parse turns into the same
        /// member; the parse is case-sensitive and throws ArgumentException for an undefined name.
        /// A null or empty node equals only a null or whitespace string, so an empty node == "  "
        /// is true and == any name is false.
        /// </summary>
        public static bool operator ==(FileSearchForMigrationOrderParamValueNode v1, string v2)
        {
            if (!ReferenceEquals(v1, null) && v1.Value.HasValue)
            {
                if (!String.IsNullOrWhiteSpace(v2))
                {
                    return v1.Value.Value.Equals((FileSearchForMigrationOrderParamDataContract)Enum.Parse(typeof(FileSearchForMigrationOrderParamDataContract), v2));
                }
                else
                {
                    return false;
                }
            }
            return String.IsNullOrWhiteSpace(v2);
        }
        /// <summary>
        /// Exact negation of == in every case, using the same parsing and throwing for the same
        /// strings.
        /// </summary>
        public static bool operator !=(FileSearchForMigrationOrderParamValueNode v1, string v2)
        {
            if (!ReferenceEquals(v1, null) && v1.Value.HasValue)
            {
                if (!String.IsNullOrWhiteSpace(v2))
                {
                    return !v1.Value.Value.Equals((FileSearchForMigrationOrderParamDataContract)Enum.Parse(typeof(FileSearchForMigrationOrderParamDataContract), v2));
                }
                else
                {
                    return true;
                }
            }
            return !String.IsNullOrWhiteSpace(v2);
        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        public override bool Equals(object obj)
        {
            return base.Equals(obj);
        }
    }
}
