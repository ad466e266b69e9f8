using System;
using Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
namespace Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models
{

    /// <summary>
    /// Represents the value node of a IsSignedDataContract type.
    /// </summary>
    [Serializable]
    public partial class IsSignedValueNode : EnumValueNodeBase<IsSignedDataContract>
    {

        #region Constructors


        /// <summary>
        /// Initializes a new instance of the <see cref="T:Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models.IsSignedValueNode"/> class.
        /// </summary>
        public IsSignedValueNode()
            : base()
        {

        }

        /// <summary>
        /// Initializes a new instance of the <see cref="T:Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models.IsSignedValueNode"/> class and sets it's assigned value.
        /// </summary>
        /// <param name="value">The value to wrap.</param>
        public IsSignedValueNode(IsSignedDataContract value)
            : base(value)
        {

        }
        #endregion

        #region Operators
		// VALUE NODE TO STRING
		public static bool operator ==(IsSignedValueNode v1, string v2)
		{
		    // A null node or one holding no value equals only a null, empty or whitespace string.
		    // Otherwise the string is parsed as an enum name or number, and Enum.Parse throws on
		    // text that matches neither.
		    if ((object)v1 != null && (v1.Value.HasValue))
		    {
                return !string.IsNullOrWhiteSpace(v2) ? v1.Value.Value.Equals((IsSignedDataContract)Enum.Parse(typeof(IsSignedDataContract), v2)) : false;
            }

            return string.IsNullOrWhiteSpace(v2);
        }

		/// <summary>
		/// Mirrors operator ==: a node without a value differs from any string that has visible
		/// text.
		/// </summary>
		public static bool operator !=(IsSignedValueNode v1, string v2)
		{
		    if ((object)v1 != null && (v1.Value.HasValue))
		    {
               return !string.IsNullOrWhiteSpace(v2) ? !v1.Value.Value.Equals((IsSignedDataContract)Enum.Parse(typeof(IsSignedDataContract), v2)) : true;
            }

            return !string.IsNullOrWhiteSpace(v2);
        }
        /// <summary>
        /// Both overrides defer to the base so that defining the string operators leaves equality
        /// between nodes as it was.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            return base.Equals(obj);
        }
        #endregion
    }

}
