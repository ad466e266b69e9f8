/*
 * Base model for one deployed-application query row with a cluster name, an IP address and a
 * front-end flag, each held in its own value node. The constructor creates the three nodes,
 * registers each as a child through AddChildNode and then assigns a new validator. IsDirty is true
 * when the base model or any of the three nodes has changed.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Exceptions;
using System.Web;

namespace Fenlalio.CommonLibrary.MvcBase.Configuration.Models.Generated
{
    [System.Serializable]
    public abstract class GetDeployedApplicationInfoQueryResultSetModelGenerated : MVCModelBase
    {
        private StringValueNode _clusterName;
        private StringValueNode _ipAddress;
        private BooleanValueNode _isFrontEndApplication;
        public virtual StringValueNode ClusterName
        {
            get { return _clusterName; }
            protected set { _clusterName = value; }
        }
        public virtual StringValueNode IpAddress
        {
            get { return _ipAddress; }
            protected set { _ipAddress = value; }
        }
        public virtual BooleanValueNode IsFrontEndApplication
        {
            get { return _isFrontEndApplication; }
            protected set { _isFrontEndApplication = value; }
        }

        public override bool IsDirty
        {
            get
            {
                // Each node the constructor adds must also appear in this check, or edits to it
                // will not mark the row dirty; a node replaced through a protected setter must not
                // be null here.
                return base.IsDirty || _clusterName.IsDirty || _ipAddress.IsDirty || _isFrontEndApplication.IsDirty;
            }
        }

        public GetDeployedApplicationInfoQueryResultSetModelGenerated()
        {
            ClusterName = new StringValueNode(); this.AddChildNode(ClusterName);
            IpAddress = new StringValueNode(); this.AddChildNode(IpAddress);
            IsFrontEndApplication = new BooleanValueNode(); this.AddChildNode(IsFrontEndApplication);
            
            Validator = new GetDeployedApplicationInfoQueryResultSetModelValidator();
        }
    }
}
