// ==== BEGIN TEMPLATE: [server]/Models/EntityModelValueNode.cs.hbs ====
using System;
using System.Json;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using System.Web;
using Utilities = Fenlalio.CommonLibrary.MvcLib.Utilities;
using Fenlalio.CommonLibrary.MvcLib.HtmlHelpers;
using Fenlalio.CommonLibrary.MvcLib.QueryHelpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.BaseControllers;
using Fenlalio.CommonLibrary.MvcLib.Sorting;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Utilities;
using Fenlalio.CommonLibrary.Common.BusinessLogic.SystemContext;
using Fenlalio.CommonLibrary.Common.Hierarchies;
using Fenlalio.CommonLibrary.Common.Installer;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Common.Wcf.DataContracts;
using Fenlalio.CommonLibrary.Common.Indexing;
using Fenlalio.CommonLibrary.Common.Querying;
using Fenlalio.CommonLibrary.Common.Querying.FilteringValues;
using Fenlalio.CommonLibrary.Common.Querying.SortingValues;
using Fenlalio.CommonLibrary.Common.Querying.FilteringExpression;
using Fenlalio.CommonLibrary.Common.Querying.FilteringExpression.Binders.Entities;
using Fenlalio.CommonLibrary.Common.Querying.FilteringExpression.Binders.Entities.Access;
using Fenlalio.CommonLibrary.Common.Querying.FilteringExpression.Binders.Extenders.Member;
using Fenlalio.CommonLibrary.Common.Querying.FilteringExpression.Querybuilders;
using Fenlalio.CommonLibrary.Common.Querying.FilteringExpression.Querybuilders.Expressions.Connectors;
using Fenlalio.CommonLibrary.Common.Serialization;
using Fenlalio.CommonLibrary.Common.Services;
using Fenlalio.CommonLibrary.Common.BusinessLogic;
using Fenlalio.CommonLibrary.Common.BusinessLogic.Aggregates;
using Fenlalio.CommonLibrary.Common.ProcessingLibrary;
using Fenlalio.CommonLibrary.Common.Validations;
using Fenlalio.CommonLibrary.MvcLib.Models.ExpressionResolving;
using Fenlalio.CommonLibrary.Common.Providing.Data;
using Fenlalio.CommonLibrary.MvcLib.Models.MetaModelING;
using Fenlalio.CommonLibrary.MvcBase.Certificatekb.View.Models;
using Fenlalio.CommonLibrary.MvcLib.Atributes;
// ==== END TEMPLATE: [server]/Models/EntityModelValueNode.cs.hbs ====

// ==== BEGIN TEMPLATE: [server]/Models/EntityModelValueNodeBase.cs.hbs ====
// ******************************************************************
// ** WARNING:  do not changes this file !!                        **
// **           it is generated each time build process is executed**
// ******************************************************************
namespace Fenlalio.CommonLibrary.MvcBase.Certificatekb.Models.Generated
{
    /// <summary>
    /// Abstract generated base for a value node that holds one BusinessCertificateModel. It is
    /// Serializable, so any state a subclass adds must be serializable as well, or serializing the
    /// node will fail.
    /// </summary>
    [Serializable]

    public abstract class BusinessCertificateModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelValueNodeBase<BusinessCertificateModel> {
        /// <summary>
        /// Parameterless constructor that leaves the held value to the base class defaults. Keep
        /// it, because callers that build instances with no arguments depend on it, and removing it
        /// breaks them.
        /// </summary>
        public BusinessCertificateModelValueNodeGenerated(){}

        /// <summary>
        /// Passes the record straight to MVCEntityModelValueNodeBase and does no checking here.
        /// Whether null is allowed, and whether the record is copied or shared, is decided by the
        /// base class.
        /// </summary>
        public BusinessCertificateModelValueNodeGenerated(BusinessCertificateModel value) : base(value) {
        }
    }
}// ==== END TEMPLATE: [server]/Models/EntityModelValueNodeBase.cs.hbs ====
