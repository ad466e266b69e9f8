/*
 * Hands a sequence of Int64 ids to the DeleteTable base and adds nothing else.
 */
using System;
using System.Collections.Generic;

namespace Fenlalio.CommonLibrary.Entities.Common
{
    public class KeyValuePairDeleteTable : DeleteTable
    {
        public KeyValuePairDeleteTable(IEnumerable<Int64> items)
            : base(items)
        {

        }


    }
                        
}
