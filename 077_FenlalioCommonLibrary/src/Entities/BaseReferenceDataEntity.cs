/*
 * Base for reference-data entities whose FillInternal reads nothing from the data reader.
 */
using System;
using System.Data;
using Fenlalio.CommonLibrary.Helpers;

namespace Fenlalio.CommonLibrary.Entities
{
    [Serializable()]
    public abstract class BaseReferenceDataEntity :  BaseEntity
    {
        protected override void FillInternal(IDataReader dr)
        {
        }
    }
}
