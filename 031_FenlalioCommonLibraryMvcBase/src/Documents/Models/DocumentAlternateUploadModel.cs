/*
 * Concrete model for the alternate upload screen. It passes the optional starting action and
 * perspective to the generated base, which builds the value-node tree. It adds a
 * callback-parameter object that the getter creates on first read, so callers never get null from
 * it.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models
{
    [Serializable]
    public class DocumentAlternateUploadModel : DocumentAlternateUploadModelGenerated
    {
        public DocumentAlternateUploadModel(DocumentAlternateUploadInitActionEnum? initAction = null, DocumentAlternateUploadPerspectiveEnum? initPerspective = null)
            : base(initAction, initPerspective)
        {
            /* Empty on purpose */
        }

        private DocumentUploaderCallbackParameters _uploadedFileCallbackParameters;

        public DocumentUploaderCallbackParameters UploadedFileCallbackParameters
        {
            get
            {
                // Creation is lazy. Setting the property to null makes the next read build a
                // fresh, empty instance in place of returning null.
                if (_uploadedFileCallbackParameters == null)
                {
                    _uploadedFileCallbackParameters = new DocumentUploaderCallbackParameters();
                }
                return _uploadedFileCallbackParameters;
            }
            set
            {
                _uploadedFileCallbackParameters = value;
            }
        }
    }
}
