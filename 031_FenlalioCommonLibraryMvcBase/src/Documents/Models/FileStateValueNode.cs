/*
 * Value node for a FileStateDataContract enum, used for FileModelGenerated.State, with == and !=
 * against a string naming an enum member.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models
{
    [Serializable]
    public class FileStateValueNode : EnumValueNodeBase<FileStateDataContract>
    {
        public FileStateValueNode() : base()
        {
        }
        public FileStateValueNode(FileStateDataContract value) : base(value)
        {
        }
        /// <summary>
        /// With a value, a null or whitespace string is unequal, and any other string is parsed
        /// with Enum.Parse and then compared; Enum.Parse throws ArgumentException for unknown
        /// names. Without a value, or for a null node, only a null or whitespace string is equal.
        /// </summary>
        public static bool operator ==(FileStateValueNode v1, string v2)
        {
            if (!ReferenceEquals(v1, null) && v1.Value.HasValue)
            {
                if (!String.IsNullOrWhiteSpace(v2))
                {
                    return v1.Value.Value.Equals((FileStateDataContract)Enum.Parse(typeof(FileStateDataContract), v2));
                }
                else
                {
                    return false;
                }
            }
            return String.IsNullOrWhiteSpace(v2);
        }
        /// <summary>
        /// Returns the negation of == in every case, including throwing for an unparseable name.
        /// </summary>
        public static bool operator !=(FileStateValueNode v1, string v2)
        {
            if (!ReferenceEquals(v1, null) && v1.Value.HasValue)
            {
                if (!String.IsNullOrWhiteSpace(v2))
                {
                    return !v1.Value.Value.Equals((FileStateDataContract)Enum.Parse(typeof(FileStateDataContract), v2));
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
        /// <summary>
        /// Object equality stays with the base class; the string operators do not change how two
        /// nodes compare as objects.
        /// </summary>
        public override bool Equals(object obj)
        {
            return base.Equals(obj);
        }
    }
}
