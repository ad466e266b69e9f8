namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models
{
	/// <summary>
	/// There are no comments for SelectDocClassificationModel.
	/// </summary>
    [global::System.SerializableAttribute()]
    public class SelectDocClassificationModel : Generated.SelectDocClassificationModelGenerated
    {
        #region Public constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="SelectDocClassificationModel" /> class.
		/// </summary>
		public SelectDocClassificationModel(global::System.Nullable<global::Fenlalio.CommonLibrary.MvcBase.Documents.Models.SelectDocClassificationInitActionEnum> initAction, global::System.Nullable<global::Fenlalio.CommonLibrary.MvcBase.Documents.Models.SelectDocClassificationPerspectiveEnum> initPerspective) : base(initAction, initPerspective)
		{}
		#endregion
    }

	/// <summary>
	/// There are no comments for SelectDocClassificationModelValueNode.
	/// </summary>
	[global::System.SerializableAttribute()]
	public class SelectDocClassificationModelValueNode : Generated.SelectDocClassificationModelValueNodeGenerated
    {
        #region Public constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="SelectDocClassificationModelValueNode" /> class.
		/// </summary>
        public SelectDocClassificationModelValueNode() : base()
        {
        }
		
		/// <summary>
		/// Initializes a new instance of the <see cref="SelectDocClassificationModelValueNode" /> class.
		/// </summary>
		/// <param name="value">The value to initialize the <see cref="SelectDocClassificationModelValueNode" /> with.</param>
		public SelectDocClassificationModelValueNode(global::Fenlalio.CommonLibrary.MvcBase.Documents.Models.SelectDocClassificationModel value) : base(value)
		{
		}
        #endregion
    }

    /// <summary>
	/// There are no comments for SelectDocClassificationModelCollection.
    /// </summary>
    [global::System.SerializableAttribute()]
    public class SelectDocClassificationModelCollection : Generated.SelectDocClassificationModelCollectionGenerated
    {
        #region Public constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="SelectDocClassificationModelCollection" /> class.
		/// </summary>
		public SelectDocClassificationModelCollection() : base()
		{
		}
		#endregion
    }
	
	/// <summary>
	/// There are no comments for SelectDocClassificationModelValueNodeCollectionValueNode.
	/// </summary>
	[global::System.SerializableAttribute()]
	public class SelectDocClassificationModelValueNodeCollectionValueNode : Generated.SelectDocClassificationModelValueNodeCollectionValueNodeGenerated
	{
        #region Public constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="SelectDocClassificationModelValueNodeCollectionValueNode" /> class.
		/// </summary>
		public SelectDocClassificationModelValueNodeCollectionValueNode() : base()
		{
		}
        #endregion
	}
	/// <summary>
	/// There are no comments for SelectDocClassificationModelValidator.
	/// </summary>
	[global::System.SerializableAttribute()]
	public class SelectDocClassificationModelValidator : Generated.SelectDocClassificationModelValidatorGenerated
	{
	}
}
