/*
 * Wraps one selection flag node. The property is virtual with a protected setter, so only this
 * class or its subclasses can replace the node.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models
{
    public class FenlalioEnvelopeModel
    {
        private BooleanValueNode _isSelected;
    	/// <summary>access to the node which represents field IsSelected</summary>
    	public virtual BooleanValueNode IsSelected
    	{
    		get { return this._isSelected;}
            protected set { this._isSelected = value; }
    	}
	    
    }
}
