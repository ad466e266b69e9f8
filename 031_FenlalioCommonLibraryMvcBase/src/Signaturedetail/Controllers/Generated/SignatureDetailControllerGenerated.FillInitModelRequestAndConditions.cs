/*
 * Builds the initialisation request for the signature detail controller and supplies the condition
 * checks that decide what the view offers. FillInitModelRequestMessage reads Model.InitAction and
 * copies into the request the parameters captured for that action, either Index or FullReport, so
 * those fields must be set before it runs. The condition methods read the model's CanValidate flag
 * or its current perspective and wrap the answer as a nullable bool.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Signaturedetail.Controllers.Generated
{
    using log4net;
    using System;
    using System.Linq;
    using System.Web;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Services.Contracts.Signaturedetail;
    using Fenlalio.CommonLibrary.MvcBase.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcBase.Signaturedetail.Models;
    
    
    public abstract partial class SignatureDetailControllerGenerated : AlneDexMVCControllerBase<SignatureDetailModel>
    {

        /// <summary>
        /// Each init action has its own captured fields. The two checks are independent, and when
        /// InitAction is neither value the request is left untouched. ControllerInitActionName gets
        /// the enum member's name, for example "FullReport" from the second branch.
        /// </summary>
        protected virtual void FillInitModelRequestMessage(InitSignatureDetailModelRequestMessage req)
        {
            if ((Model.InitAction == SignatureDetailInitActionEnum.Index))
            {
                req.SignatureId = _indexSignatureId.Value;
                req.Is4Community = _indexIs4Community.Value;
                req.ProcessCodeBuyer = _indexProcessCodeBuyer;
                req.ProcessCodeSupplier = _indexProcessCodeSupplier;
                req.ControllerInitActionName = SignatureDetailInitActionEnum.Index.ToString();
            }
            if ((this.Model.InitAction == SignatureDetailInitActionEnum.FullReport))
            {
                req.SignatureId = _fullReportSignatureId.Value;
                req.Is4Community = _fullReportIs4Community.Value;
                req.ProcessCodeBuyer = _fullReportProcessCodeBuyer;
                req.ProcessCodeSupplier = _fullReportProcessCodeSupplier;
                req.ControllerInitActionName = SignatureDetailInitActionEnum.FullReport.ToString();
            }
        }
        
        private System.Nullable<bool> CanValidateCondition()
        {
            return new System.Nullable<bool>(this.Model.CanValidate.Value.Value);
        }
        
        /// <summary>
        /// Complement of CanValidateCondition: when CanValidate holds true this yields false, and
        /// when it holds false this yields true.
        /// </summary>
        private System.Nullable<bool> CannotValidateCondition()
        {
            return new System.Nullable<bool>((this.Model.CanValidate.Value.Value != true));
        }
        
        /// <summary>
        /// Fixed condition that never holds.
        /// </summary>
        private static bool FalseCondition()
        {
            return false;
        }
        
        /// <summary>
        /// Same test as CanValidateCondition, under a separate name.
        /// </summary>
        private System.Nullable<bool> CanValidateCondition2()
        {
            return new System.Nullable<bool>(this.Model.CanValidate.Value.Value);
        }
        
        private System.Nullable<bool> CannotValidateCondition2()
        {
            return new System.Nullable<bool>((this.Model.CanValidate.Value.Value != true));
        }
        
        private System.Nullable<bool> CanValidateCondition3()
        {
            return new System.Nullable<bool>(this.Model.CanValidate.Value.Value);
        }
        
        private System.Nullable<bool> CannotValidateCondition3()
        {
            return new System.Nullable<bool>((this.Model.CanValidate.Value.Value != true));
        }
        
        /// <summary>
        /// object.Equals boxes both sides, so a null perspective compares unequal and gives false
        /// rather than throwing.
        /// </summary>
        private System.Nullable<bool> IsResumePerspective()
        {
            return new System.Nullable<bool>(object.Equals(this.Model.CurrentPerspective, SignatureDetailPerspectiveEnum.Resume));
        }
        
        /// <summary>
        /// Same test as IsResumePerspective but against FullReport, so the two can never both be
        /// true.
        /// </summary>
        private System.Nullable<bool> IsFullReportPerspective()
        {
            return new System.Nullable<bool>(object.Equals(this.Model.CurrentPerspective, SignatureDetailPerspectiveEnum.FullReport));
        }
    }
}
