/*
 * Passes a sequence of Int64 values unchanged to the DeleteTable base constructor.
 */
using System;
using System.Collections.Generic;

namespace Fenlalio.CommonLibrary.Entities.Messages
{
    public class MessageDeleteTable : DeleteTable
    {
        public MessageDeleteTable(IEnumerable<Int64> items) : base(items)
        {
        }
    }
}
