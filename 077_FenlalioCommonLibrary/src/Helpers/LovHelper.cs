using System;
using System.Linq;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Helpers
{
    /// <summary>
    /// Lists of values (LOVs) for the pages: an enum's values, in declaration order.
    /// </summary>
    public static class LovHelper
    {
        public static CustomList<TEnum> LoadLov<TEnum>()
        {
            return new CustomList<TEnum>(Enum.GetValues(typeof(TEnum)).Cast<TEnum>());
        }
    }
}
