namespace Fenlalio.CommonLibrary.Entities.Common
{
	#region MetaObjectContext

	/// <summary>
	/// Represents the Entity meta object 'Common.MetaObjectContext'.
	/// </summary>
	[System.Serializable]
	public class MetaObjectContext : MetaObjectContextGenerated
	{

	    #region constructors

	    /// <summary>
	    /// Only this record's own CompanyCode is returned, so company scoping rests on that one
	    /// field.
	    /// </summary>
	    public override string GetCompanyCodes()
	    {
	        return CompanyCode;
	    }

	    #endregion

	}

	#endregion
}
