/*
 * Holds one row of the point-activity-detail query result as a tree-model node: seven typed value
 * nodes for a credit id, company and service codes, used points, a type code and two dates. The
 * constructor creates every value node, registers each as a child with AddChildNode, and then
 * attaches the validator. IsDirty reads back across those same children. The remaining abstract
 * classes wrap the row model for use in a single value node, a plain node collection and a
 * collection value node, and their concrete subclasses live in the Models namespace.
 */
using System;
using System.Runtime.CompilerServices;
using Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated
{
    [Serializable]
    public abstract class GetPointActivityDetailByCompanyCodeQueryResultSetModelGenerated : MVCModelBase
    {
        #region Fields

		/// <summary>
		/// The constructor fills each field once and none is left null. IsDirty dereferences all of
		/// them, so a subclass that sets one to null through the protected setter makes IsDirty
		/// throw.
		/// </summary>
		private Int64ValueNode _creditID;
		private StringValueNode _companyCode;
		private StringValueNode _serviceCode;
		private Int32ValueNode _usedPoints;
		private Int32ValueNode _type;
		private DateTimeValueNode _date;
		private DateTimeValueNode _expirationDate;

        #endregion

        #region Properties

         
		public virtual Int64ValueNode creditID
		{
		    get { return _creditID; }
		    protected set { _creditID = value; }
		}
		         
		public virtual StringValueNode CompanyCode
		{
		    get { return _companyCode; }
		    protected set { _companyCode = value; }
		}
		         
		public virtual StringValueNode ServiceCode
		{
		    get { return _serviceCode; }
		    protected set { _serviceCode = value; }
		}
		         
		public virtual Int32ValueNode UsedPoints
		{
		    get { return _usedPoints; }
		    protected set { _usedPoints = value; }
		}
		         
		public virtual Int32ValueNode Type
		{
		    get { return _type; }
		    protected set { _type = value; }
		}
		         
		public virtual DateTimeValueNode Date
		{
		    get { return _date; }
		    protected set { _date = value; }
		}
		         
		public virtual DateTimeValueNode ExpirationDate
		{
		    get { return _expirationDate; }
		    protected set { _expirationDate = value; }
		}
		
        public override bool IsDirty
        {
            get
            {
                // True when the base node or any one value node has changed. Evaluation stops at
                // the first dirty part, so an edited UsedPoints alone is enough to report the row
                // as dirty.
                return base.IsDirty || _creditID.IsDirty || _companyCode.IsDirty || _serviceCode.IsDirty || _usedPoints.IsDirty || _type.IsDirty || _date.IsDirty || _expirationDate.IsDirty;
            }
        }

        #endregion

        #region Methods

		public GetPointActivityDetailByCompanyCodeQueryResultSetModelGenerated() 
        {
            // Each value node is created, stored through its property and then registered with
            // AddChildNode, in the same order as the fields are declared.
            creditID = new Int64ValueNode();
            this.AddChildNode(creditID);
            CompanyCode = new StringValueNode();
            this.AddChildNode(CompanyCode);
            ServiceCode = new StringValueNode();
            this.AddChildNode(ServiceCode);
            UsedPoints = new Int32ValueNode();
            this.AddChildNode(UsedPoints);
            Type = new Int32ValueNode();
            this.AddChildNode(Type);
            Date = new DateTimeValueNode();
            this.AddChildNode(Date);
            ExpirationDate = new DateTimeValueNode();
            // The validator is attached only after all seven children exist.
            this.AddChildNode(ExpirationDate);            Validator = new GetPointActivityDetailByCompanyCodeQueryResultSetModelValidator();
        }
        #endregion
    }

    [Serializable]
    public abstract class GetPointActivityDetailByCompanyCodeQueryResultSetModelValidatorGenerated : NodeValidator<GetPointActivityDetailByCompanyCodeQueryResultSetModel>
    {
        /// <summary>
        /// Accepts every row: no field is checked, so the result is always true whatever the node
        /// holds.
        /// </summary>
        protected override bool OnValidate(GetPointActivityDetailByCompanyCodeQueryResultSetModel node)
        {
            bool isValid = true;
            return isValid;
        }
    }

    [Serializable]
    public abstract class GetPointActivityDetailByCompanyCodeQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<GetPointActivityDetailByCompanyCodeQueryResultSetModel>
    {
        #region Constructors

        public GetPointActivityDetailByCompanyCodeQueryResultSetModelValueNodeGenerated()
        {        
        }
    
        public GetPointActivityDetailByCompanyCodeQueryResultSetModelValueNodeGenerated(GetPointActivityDetailByCompanyCodeQueryResultSetModel value) : base(value)
        {
        }

        #endregion
    }

    [Serializable]
    public abstract class GetPointActivityDetailByCompanyCodeQueryResultSetModelCollectionGenerated : NodeBase<GetPointActivityDetailByCompanyCodeQueryResultSetModel>
    {
        #region Properties
        #endregion

        #region Methods

        protected GetPointActivityDetailByCompanyCodeQueryResultSetModelCollectionGenerated() 
        { 
        }
        #endregion
    }

    [Serializable]
    public abstract class GetPointActivityDetailByCompanyCodeQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetPointActivityDetailByCompanyCodeQueryResultSetModelValueNode, GetPointActivityDetailByCompanyCodeQueryResultSetModel>
    {
        protected GetPointActivityDetailByCompanyCodeQueryResultSetModelValueNodeCollectionValueNodeGenerated() { }
    }
}
