// ==== BEGIN TEMPLATE: [server]/Models/EntityModelCollectionNodeBase.cs.hbs ====
using System;
using System.Json;
using System.Runtime.CompilerServices;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Common.Wcf.DataContracts;
using Fenlalio.CommonLibrary.Common.Querying;
using Fenlalio.CommonLibrary.Common.Querying.FilteringValues;
using Fenlalio.CommonLibrary.Common.Querying.SortingValues;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using System.Security.Permissions;
using Fenlalio.CommonLibrary.MvcLib.BaseControllers;
using System.Resources;
using Fenlalio.CommonLibrary.MvcLib.HtmlHelpers;
using Fenlalio.CommonLibrary.MvcLib.QueryHelpers;
using Fenlalio.CommonLibrary.MvcLib.Models.MetaModelING;
using Fenlalio.CommonLibrary.Common.Utilities;
using Fenlalio.CommonLibrary.Common.Hierarchies;
using Fenlalio.CommonLibrary.Common.Serialization;
using Fenlalio.CommonLibrary.Common.Querying.FilteringExpression;
using Fenlalio.CommonLibrary.Common.Querying.FilteringExpression.Querybuilders;
using Fenlalio.CommonLibrary.Common.Querying.FilteringExpression.Querybuilders.Expressions.Connectors;
using Fenlalio.CommonLibrary.MvcLib.Sorting;
using System.Runtime.CompilerServices;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcBase.Certificatekb.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Certificatekb.Models.Generated
{
    /// <summary>
    /// Abstract, Serializable base for a node that holds a list of BusinessCertificateModel records
    /// through NodeBase. It adds no members of its own, so all list behaviour comes from NodeBase.
    /// </summary>
    [Serializable]

    public abstract class BusinessCertificateModelCollectionGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<BusinessCertificateModel> {
        // Constructor:
        protected BusinessCertificateModelCollectionGenerated() {
        }
    }
}// ==== END TEMPLATE: [server]/Models/EntityModelCollectionNodeBase.cs.hbs ====
