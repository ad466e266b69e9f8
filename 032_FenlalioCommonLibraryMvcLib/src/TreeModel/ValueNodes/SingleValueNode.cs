/*
 * Nullable float node; string input goes through Convert.ToSingle, which uses the current culture
 * and throws on malformed text.
 */
using System;

namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes
{
  [Serializable]
    public class SingleValueNode : NullableValueNode<Single>
    {
        protected override void SetValueFromStringInternal(string value)
        {
            Value = Convert.ToSingle(value);
        }

       
    }
}
