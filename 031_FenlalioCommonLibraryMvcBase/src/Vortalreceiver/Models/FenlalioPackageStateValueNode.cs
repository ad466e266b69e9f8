/*
 * Lets a package-state node be compared directly with an enum member name held in a string, where
 * a null, empty or whitespace string stands for "no state". The string is turned into the enum
 * with Enum.Parse and compared with the node's nullable Value. Equals and GetHashCode keep the
 * base behaviour, and a collection type holds these nodes.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver;

namespace Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models
{
	/// <summary> FenlalioPackageStateValueNode </summary>
	[Serializable]
	public partial class FenlalioPackageStateValueNode : EnumValueNodeBase<FenlalioPackageStateDataContract>
	{
		#region Base Constructors

		/// <summary>
		/// Default constructor.
		/// </summary>
		public FenlalioPackageStateValueNode() : base() {}
		/// <summary>
		/// Initializes the node with a value.
		/// </summary>
		public FenlalioPackageStateValueNode( FenlalioPackageStateDataContract value ) : base( value ) {}

	    #region Comparison operator overloads

        public static bool operator == ( FenlalioPackageStateValueNode v1, string v2 )
        {
            // The object cast makes this a plain reference null check; without it, null would bind
            // to this string overload and recurse.
            if ( (object)v1 != null && v1.Value.HasValue )
                if (!String.IsNullOrWhiteSpace(v2))
                    return v1.Value.Value.Equals(
                        (FenlalioPackageStateDataContract) Enum.Parse(typeof (FenlalioPackageStateDataContract), v2));
                else
                    return false;
            // Reached when the node is null or holds no value, so it matches only a null, empty or
            // whitespace string; a node holding a state compared with "" returns false above
            // instead.
            return String.IsNullOrWhiteSpace(v2);
        }

        public static bool operator != (FenlalioPackageStateValueNode v1, string v2)
        {
            if ( (object)v1 != null && v1.Value.HasValue )
                if (!String.IsNullOrWhiteSpace(v2))
                    return ! v1.Value.Value.Equals(
                        (FenlalioPackageStateDataContract)Enum.Parse(typeof(FenlalioPackageStateDataContract), v2));
                else
                    return true;
            // Mirror of the equality case: an empty node differs from any non-blank string, and a
            // name that is not an enum member makes Enum.Parse throw rather than return true.
            return !String.IsNullOrWhiteSpace(v2);
        }

 		public override int GetHashCode() {
 		    return base.GetHashCode();
 		}
 
 		/// <summary>
 		/// Equals(object) and GetHashCode stay with the base, so the string operators above do not
 		/// change how nodes compare with each other or hash in collections.
 		/// </summary>
 		public override bool Equals(object obj) 
        {
 			return base.Equals(obj);
 		}
        #endregion Comparison operator overloads

        #endregion
    }

	/// <summary> FenlalioPackageStateValueNodeCollection </summary>
	[Serializable]
	public partial class FenlalioPackageStateValueNodeCollection : PrimitiveValueNodeCollectionBase<FenlalioPackageStateValueNode, FenlalioPackageStateDataContract?>
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="FenlalioPackageStateValueNodeCollection" /> class.
		/// </summary>
		public FenlalioPackageStateValueNodeCollection() { }
		#endregion Constructors
	}
}
