/*
 * Generated base for the alternate-upload model, holding a file's alternate name, MIME type,
 * stream content and length, each as a value node. The constructor creates the four nodes,
 * registers each as a child and attaches the model's validator. IsDirty then reads those nodes,
 * and Clone copies their values into a fresh concrete model.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    public abstract partial class DocumentAlternateUploadModelGenerated : MVCEntityModelBase
    {      
        #region Fields

        private StringValueNode _alternateFilename;
        private StringValueNode _alternateMimetype;
        private StreamValueNode _alternateFile;
        private Int64ValueNode _alternateFileLength;
        #endregion
        
        #region Properties

        public virtual StringValueNode AlternateFilename
        {
            get
            {
                return _alternateFilename;
            }
            protected set
            {
                _alternateFilename = value;
            }
        }

        public virtual StringValueNode AlternateMimetype
        {
            get
            {
                return _alternateMimetype;
            }
            protected set
            {
                _alternateMimetype = value;
            }
        }

        public virtual StreamValueNode AlternateFile
        {
            get
            {
                return _alternateFile;
            }
            protected set
            {
                _alternateFile = value;
            }
        }

        public virtual Int64ValueNode AlternateFileLength
        {
            get
            {
                return _alternateFileLength;
            }
            protected set
            {
                _alternateFileLength = value;
            }
        }

        public override bool IsDirty
        {
            get
            {
                bool isDirty = base.IsDirty; 
                // Short-circuit OR: the model is dirty if the base reports so or any of the four
                // nodes does, so changing only the length makes it true. It relies on every field
                // being non-null, as the constructor leaves them; setting one to null through a
                // protected setter would make this throw.
                return isDirty || _alternateFilename.IsDirty || _alternateMimetype.IsDirty || _alternateFile.IsDirty || _alternateFileLength.IsDirty;
            }
        }
        #endregion

        public DocumentAlternateUploadModelGenerated() : base()
        {
                AlternateFilename = new StringValueNode();
                AddChildNode(AlternateFilename);
                AlternateMimetype = new StringValueNode();
                AddChildNode(AlternateMimetype);
                AlternateFile = new StreamValueNode();
                AddChildNode(AlternateFile);
                AlternateFileLength = new Int64ValueNode();
                AddChildNode(AlternateFileLength);
            Validator = new DocumentAlternateUploadModelValidator();
        }

        public override object Clone()
        {              
            return Clone(false);         
        }

        /// <summary>
        /// Builds a new concrete model, whose constructor creates its own fresh nodes, then assigns
        /// each value across, including the Id value.
        /// </summary>
        public virtual DocumentAlternateUploadModel Clone(bool markAsNew)
        {  
            DocumentAlternateUploadModel clone = new DocumentAlternateUploadModel();
                clone.AlternateFilename.Value = AlternateFilename.Value;
                clone.AlternateMimetype.Value = AlternateMimetype.Value;
                clone.AlternateFile.Value = AlternateFile.Value;
                clone.AlternateFileLength.Value = AlternateFileLength.Value;
                clone.Id.Value = Id.Value;          
            // With markAsNew, the clone is marked new and its Id node is replaced by
            // GenerateRandomId, so it stops sharing the source's Id. The parameterless Clone
            // passes false and keeps both the copied Id and the clone's state.
            if (markAsNew)
            {               
                clone.MarkNew();
                clone.Id = GenerateRandomId();
            }

            return clone;
        }
    }
}
