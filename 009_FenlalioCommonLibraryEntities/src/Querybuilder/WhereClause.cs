/*
 * Declares the serializable WhereClause entity, which adds nothing to WhereClauseGenerated but a
 * public parameterless constructor; WhereClauseRepository and WhereClauseInsertTable load and save
 * it.
 */
using System;
using System.CodeDom.Compiler;
using System.Data.Common;
using System.Xml.Serialization;


using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Entities.Querybuilder;

namespace Fenlalio.CommonLibrary.Entities.Querybuilder
{
    [Serializable]
    public class WhereClause : WhereClauseGenerated
    {
        public WhereClause()
        {
        }
    }
}
