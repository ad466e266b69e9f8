/*
 * Compares the project's KeyValuePair objects by delegating to their own Equals. Two nulls count
 * as equal and a null x counts as unequal; the hash code combines ClassName and Key.
 */
using System;
using System.Collections.Generic;

namespace Fenlalio.CommonLibrary.Entities.Common
{
    public class KeyValuePairEqualityComparer : IEqualityComparer<KeyValuePair>
    {
        public bool Equals(KeyValuePair x, KeyValuePair y)
        {
            Boolean b = true;
            if (Object.ReferenceEquals(x, null) && Object.ReferenceEquals(y, null))
            {
                b = true;
            }
            else if (Object.ReferenceEquals(x, null))
            {
                b = false;
            }
            else
            {
                b = x.Equals(y);
            }
            return b;
        }

        public int GetHashCode(KeyValuePair obj)
        {
            if (Object.ReferenceEquals(obj, null))
            {
                throw new ArgumentNullException("obj", "obj value can not be null");    
            }
            // For ClassName "Lot" and Key 7, the hashed string is "Lot7". A null object throws
            // ArgumentNullException before this line is reached.
            return (obj.ClassName + obj.Key.ToString()).GetHashCode();
        }
    }
}
