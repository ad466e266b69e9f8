using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

using Fenlalio.Receiver.Services.Contracts.Certificatekb;


namespace Fenlalio.Receiver.Mvc.Certificatekb.Models
{
    [Serializable()]
		public class ValidityValueNode : EnumValueNodeBase<ValidityDataContract>
		{
            public ValidityValueNode() {}
            public ValidityValueNode(ValidityDataContract value) : base(value) { }


#if MONO
		#pragma warning disable 108
#endif
            public static bool operator ==(ValidityValueNode v1, String v2)
            {
                if ((object)v1 != null && v1.Value != null)
                {
                    if (!String.IsNullOrWhiteSpace(v2))
                        return v1.Value.Value.Equals(Enum.Parse(typeof(ValidityDataContract), v2));
                }
                else if (String.IsNullOrWhiteSpace(v2))
                    return true;
                return false;
            }

            public static bool operator !=(ValidityValueNode v1, String v2)
            {
                if ((object)v1 != null && v1.Value != null)
                {
                    if (!String.IsNullOrWhiteSpace(v2))
                        return !v1.Value.Value.Equals(Enum.Parse(typeof(ValidityDataContract), v2));
                    return true;
                }
                else if (!String.IsNullOrWhiteSpace(v2))
                    return true;
                return false;
            }

#if MONO
			#pragma warning restore 108
#endif

#if MONO
			#pragma warning disable 659
#endif
            public override int GetHashCode()
            {
                return base.GetHashCode();
            }
#if MONO
			#pragma warning restore 659
#endif

            public override bool Equals(object obj)
            {
                return base.Equals(obj);
            }
        }
}
