using System;

using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;

using Fenlalio.Translator.Mvc.Core.Models;
using Fenlalio.Translator.Mvc.Core.Models.Generated;


namespace Fenlalio.Translator.Mvc.Core.Models.Generated
{
    /// <summary>
    /// 	Modelo do resultado de uma procura simples usando o índice de Utilizadores de Aplicações dos listGroups
  	/// </summary>
    [Serializable]
    public abstract class HorizontalLanguageIndexedSearchQueryResultSetModelGenerated : MVCModelBase    
    {
        #region Variáveis (ValueNodes)

        /// <summary>
        /// 	Variável para armazenamento de valores para a propriedade "Id".
  		/// </summary>
        private Int64ValueNode _id;
        /// <summary>
        /// 	Variável para armazenamento de valores para a propriedade "Name".
  		/// </summary>
        private StringValueNode _name;
        /// <summary>
        /// 	Variável para armazenamento de valores para a propriedade "Code".
  		/// </summary>
        private StringValueNode _code;
        /// <summary>
        /// 	Variável para armazenamento de valores para a propriedade "Description".
  		/// </summary>
        private StringValueNode _description;
        /// <summary>
        /// 	Variável para armazenamento de valores para a propriedade "State".
  		/// </summary>
        private BaseStateValueNode _state;
        #endregion  // Variáveis (ValueNodes)

        #region Propriedades Públicas (NUNCA repetir os mesmos setters/getters)

        /// <summary>
        /// 	Indica o valor do campo 'IdTransTable'.
  		/// </summary>
        public virtual Int64ValueNode Id { get { return _id; } protected set { _id = value; } }
        /// <summary>
        /// 	Indica o valor do campo 'Name'.
  		/// </summary>
        public virtual StringValueNode Name { get { return _name; } protected set { _name = value; } }
        /// <summary>
        /// 	Indica o valor do campo 'Code'.
  		/// </summary>
        public virtual StringValueNode Code { get { return _code; } protected set { _code = value; } }
        /// <summary>
        /// 	Indica o valor do campo 'Description'.
  		/// </summary>
        public virtual StringValueNode Description { get { return _description; } protected set { _description = value; } }
        /// <summary>
        /// 	Indica o valor do campo 'State'.
  		/// </summary>
        public virtual BaseStateValueNode State { get { return _state; } protected set { _state = value; } }
        #endregion  // Propriedades Públicas (NUNCA repetir os mesmos setters/getters)

        #region IsDirty Implementation

        /// <summary>
        /// 	Retorna true caso uma ou mais propriedades tenham sido alteradas.
  		/// </summary>
        /// <returns>
        /// 	true se alguma propriedade tiver sido alterada, false se nenhuma tiver sido alterada.
  		/// </returns>
        public override bool IsDirty
        {
            // The model counts as changed if the base reports a change or any of the five field
            // nodes does.
            get
            {
                // Any field added to this model must also be added to this chain. Otherwise edits
                // to that field would not mark the row as unsaved.
                return base.IsDirty ||
                   _id.IsDirty ||
                   _name.IsDirty ||
                   _code.IsDirty ||
                   _description.IsDirty ||
                   _state.IsDirty;
            }
        } // get IsDirty
        #endregion // IsDirty

        #region _CTOR

        /// <summary>
        /// 	Inicialização de um novo exemplar da classe <see cref="HorizontalLanguageIndexedSearchQueryResultSetModel"/>. 
     	/// </summary>
        public HorizontalLanguageIndexedSearchQueryResultSetModelGenerated() : base()
        {
            // Instanciar ValueNode _idpara o valor "Id" em HorizontalLanguageIndexedSearchQueryResultSetModel e adicioná-lo como node filho.
            Id = new Int64ValueNode();
            // Every field node is registered as a child right after it is created. The tree is
            // then built in declaration order: Id, Name, Code, Description, State.
            AddChildNode(Id);
            // Instanciar ValueNode _namepara o valor "Name" em HorizontalLanguageIndexedSearchQueryResultSetModel e adicioná-lo como node filho.
            Name = new StringValueNode();
            AddChildNode(Name);
            // Instanciar ValueNode _codepara o valor "Code" em HorizontalLanguageIndexedSearchQueryResultSetModel e adicioná-lo como node filho.
            Code = new StringValueNode();
            AddChildNode(Code);
            // Instanciar ValueNode _descriptionpara o valor "Description" em HorizontalLanguageIndexedSearchQueryResultSetModel e adicioná-lo como node filho.
            Description = new StringValueNode();
            AddChildNode(Description);
            // Instanciar ValueNode _statepara o valor "State" em HorizontalLanguageIndexedSearchQueryResultSetModel e adicioná-lo como node filho.
            State = new BaseStateValueNode();
            AddChildNode(State);
            // The validator is set after all child nodes exist, so any rule it later applies can
            // reach every field.
            Validator = new HorizontalLanguageIndexedSearchQueryResultSetModelValidator();
        }
        #endregion // _CTOR
    } // class HorizontalLanguageIndexedSearchQueryResultSetModelGenerated : MVCModelBase   
} // namespace Fenlalio.Translator.Mvc.Core.Models.Generated
