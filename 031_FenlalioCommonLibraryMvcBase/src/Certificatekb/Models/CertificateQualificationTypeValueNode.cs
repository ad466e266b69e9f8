/*
 * Wraps a CertificateQualificationTypeDataContract value in an enum tree node so it can be
 * compared directly with a string holding an enum member's name. The string comparisons parse that
 * text with Enum.Parse, while Equals and GetHashCode defer to the base node.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Certificatekb.Models
{
   using System;
   using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
   using Fenlalio.CommonLibrary.Services.Contracts.Certificatekb;

   [Serializable]
   public class CertificateQualificationTypeValueNode : EnumValueNodeBase<CertificateQualificationTypeDataContract>
   {
      public CertificateQualificationTypeValueNode()
      {
      }

      public CertificateQualificationTypeValueNode(CertificateQualificationTypeDataContract value)
         : base(value)
      {
      }

      /// <summary>
      /// An empty node (null, or without a value) equals only a null or whitespace string. A node
      /// with a value never equals a blank string, and a non-blank string that names no member
      /// makes Enum.Parse throw.
      /// </summary>
      public static bool operator ==(CertificateQualificationTypeValueNode v1, string v2)
      {
         if ((object)v1 != null && v1.Value.HasValue)
         {
            if (!string.IsNullOrWhiteSpace(v2))
            {
               return v1.Value.Value.Equals((CertificateQualificationTypeDataContract)Enum.Parse(typeof(CertificateQualificationTypeDataContract), v2));
            }

            return false;
         }

         return string.IsNullOrWhiteSpace(v2);
      }

      public static bool operator !=(CertificateQualificationTypeValueNode v1, string v2)
      {
         if ((object)v1 != null && v1.Value.HasValue)
         {
            if (!string.IsNullOrWhiteSpace(v2))
            {
               return !v1.Value.Value.Equals((CertificateQualificationTypeDataContract)Enum.Parse(typeof(CertificateQualificationTypeDataContract), v2));
            }

            return true;
         }

         return !string.IsNullOrWhiteSpace(v2);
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
