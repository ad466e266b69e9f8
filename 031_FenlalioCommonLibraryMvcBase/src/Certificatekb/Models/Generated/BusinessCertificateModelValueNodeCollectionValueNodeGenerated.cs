// ==== BEGIN TEMPLATE: [server]/Models/EntityModelValueNodeCollectionValueNodeBase.cs.hbs ====
using System;
using System.Json;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Common.Wcf.DataContracts;
using Fenlalio.CommonLibrary.Common.Querying;
using Fenlalio.CommonLibrary.Common.Querying.FilteringValues;
using Fenlalio.CommonLibrary.Common.Querying.SortingValues;
using System.Runtime.CompilerServices;
using Fenlalio.CommonLibrary.MvcLib.Atributes;
using Fenlalio.CommonLibrary.Common.Exceptions;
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
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.BusinessLogic.SystemContext;
using Fenlalio.CommonLibrary.Common.Installer;
using Fenlalio.CommonLibrary.Common.Indexing;
using Fenlalio.CommonLibrary.Common.Querying.FilteringExpression.Binders.Entities;
using Fenlalio.CommonLibrary.Common.Querying.FilteringExpression.Binders.Entities.Access;
using Fenlalio.CommonLibrary.Common.Querying.FilteringExpression.Binders.Extenders.Member;
using Fenlalio.CommonLibrary.Common.Services;
using Fenlalio.CommonLibrary.Common.BusinessLogic;
using Fenlalio.CommonLibrary.Common.BusinessLogic.Aggregates;
using Fenlalio.CommonLibrary.Common.ProcessingLibrary;
using Fenlalio.CommonLibrary.Common.Validations;
using Fenlalio.CommonLibrary.MvcLib.Models.ExpressionResolving;
using Fenlalio.CommonLibrary.Common.Providing.Data;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcBase.Certificatekb.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Certificatekb.Models.Generated
{
    /// <summary>
    /// Abstract, Serializable base that pairs the hand-written BusinessCertificateModelValueNode
    /// type with BusinessCertificateModel in MVCEntityModelValueNodeCollectionBase. It declares no
    /// members, so all collection behaviour comes from that base. Renaming or moving
    /// BusinessCertificateModelValueNode breaks this type argument, so the generic arguments must
    /// be kept in step with it.
    /// </summary>
    [Serializable]

    public abstract class BusinessCertificateModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelValueNodeCollectionBase<BusinessCertificateModelValueNode, BusinessCertificateModel> {
    }
}// ==== END TEMPLATE: [server]/Models/EntityModelValueNodeCollectionValueNodeBase.cs.hbs ====
