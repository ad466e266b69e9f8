/*
 * Holds the certificate type enum in a serializable value node, adds string comparison operators,
 * and supplies a collection type keyed on the nullable enum. Both operators follow the same rule:
 * when the node has no value, a blank string counts as equal; when it has a value, a blank string
 * counts as different and any other string is parsed as an enum name.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.Receiver.Services.Contracts.Certificatekb;

namespace Fenlalio.Receiver.Mvc.Certificatekb.Models
{
    /// <summary>
    /// Used to keep the certificate type.
    /// </summary>
    [Serializable]
    public class CertificateTypeValueNode : EnumValueNodeBase<Fenlalio.Receiver.Services.Contracts.Certificatekb.CertificateTypeDataContract>
    {
        public CertificateTypeValueNode():base()
        {
        }

        public CertificateTypeValueNode(Fenlalio.Receiver.Services.Contracts.Certificatekb.CertificateTypeDataContract value) : base(value) { }

        public static bool operator ==(CertificateTypeValueNode v1, string v2)
        {
            if ((object)v1 != null)
            {
                if (v1.Value != null)
                {
                    return (string.IsNullOrWhiteSpace(v2) ? false : v1.Value.Value.Equals((Fenlalio.Receiver.Services.Contracts.Certificatekb.CertificateTypeDataContract)Enum.Parse(typeof(Fenlalio.Receiver.Services.Contracts.Certificatekb.CertificateTypeDataContract), v2)));
                }
            }

            return string.IsNullOrWhiteSpace(v2);
        }

        /// <summary>
        /// Mirrors the equality operator case by case, so for every node and string the two results
        /// are opposite.
        /// </summary>
        public static bool operator !=(CertificateTypeValueNode v1, string v2)
        {
            if ((object)v1 != null)
            {
                if (v1.Value != null)
                {
                    return (string.IsNullOrWhiteSpace(v2) ? true : !v1.Value.Value.Equals((Fenlalio.Receiver.Services.Contracts.Certificatekb.CertificateTypeDataContract)Enum.Parse(typeof(Fenlalio.Receiver.Services.Contracts.Certificatekb.CertificateTypeDataContract), v2)));
                }
            }

            return !string.IsNullOrWhiteSpace(v2);
        }

        /// <summary>
        /// Hashing and Equals stay with the base class, so the string operators leave node-to-node
        /// equality unchanged.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            return base.Equals(obj);
        }
}
    
    [Serializable]
    public class CertificateTypeValueNodeCollection : PrimitiveValueNodeCollectionBase<CertificateTypeValueNode, CertificateTypeDataContract?>
    {
    }
}
