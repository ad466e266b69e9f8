/*
 * Supplies the concrete, serializable classes that complete the abstract bases for the query
 * result row, its value node, collections and validator, adding no members of their own.
 */
using System;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    [Serializable]
    public class GetMetaAttributeByCompanyCodeAndClassNameQueryResultSetModel : GetMetaAttributeByCompanyCodeAndClassNameQueryResultSetModelGenerated
    {

    }

    [Serializable]
    public class GetMetaAttributeByCompanyCodeAndClassNameQueryResultSetModelValueNode : GetMetaAttributeByCompanyCodeAndClassNameQueryResultSetModelValueNodeGenerated
    {
        /// <summary>
        /// Constructors are not inherited in C#, so both base constructors are repeated here to
        /// keep new value nodes creatable either empty or around an existing model.
        /// </summary>
        public GetMetaAttributeByCompanyCodeAndClassNameQueryResultSetModelValueNode()
            : base()
        {
        }

        public GetMetaAttributeByCompanyCodeAndClassNameQueryResultSetModelValueNode(GetMetaAttributeByCompanyCodeAndClassNameQueryResultSetModel value)
            : base(value)
        {
        }
    }

    /// <summary>
    /// With no declared constructor, the implicit public default constructor calls the base's
    /// protected one, which is what makes this collection creatable.
    /// </summary>
    [Serializable]
    public class GetMetaAttributeByCompanyCodeAndClassNameQueryResultSetModelCollection : GetMetaAttributeByCompanyCodeAndClassNameQueryResultSetModelCollectionGenerated
    {
    }

    [Serializable]
    public class GetMetaAttributeByCompanyCodeAndClassNameQueryResultSetModelValueNodeCollectionValueNode : GetMetaAttributeByCompanyCodeAndClassNameQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
    }

    [Serializable]
    public class GetMetaAttributeByCompanyCodeAndClassNameQueryResultSetModelValidator :
        GetMetaAttributeByCompanyCodeAndClassNameQueryResultSetModelValidatorGenerated
    {

    }
}
