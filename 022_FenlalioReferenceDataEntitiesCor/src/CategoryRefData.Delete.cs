/*
 * Passes a sequence of 64-bit values unchanged to the DeleteTable base constructor.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Entities;

namespace Fenlalio.ReferenceData.Entities.Core
{
    public class CategoryRefDataDeleteTable : DeleteTable
    {
        public CategoryRefDataDeleteTable(IEnumerable<Int64> items) : base(items) { }
    }
}
