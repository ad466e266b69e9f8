/*
 * Builds a delete table from a sequence of 64-bit ids by passing them unchanged to the DeleteTable
 * base.
 */
using System;
using System.Collections.Generic;


namespace Fenlalio.CommonLibrary.Entities.Communications
{

    public class CommunicationAddressFieldDeleteTable : DeleteTable
    {
        public CommunicationAddressFieldDeleteTable (IEnumerable<Int64> items)
            : base(items) { }
    }

}
