using System;

namespace Fenlalio.CommonLibrary.Entities.Communications
{
	// concrete entity class for Fenlalio.CommonLibrary.Entities.Communications.ResumeDigest entities
	/// <summary>
	/// ResumeDigest description
	/// </summary>
	[Serializable()]
	public class ResumeDigest : ResumeDigestGenerated {

		/// <summary>
		/// Plain wrapper over the generated base; custom members for ResumeDigest belong in this
		/// class.
		/// </summary>
		public ResumeDigest() : base() {
		}

	}	    
}
