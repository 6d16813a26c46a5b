/*
 * Moves file-exception details between the domain GalviniaFileException and this API object. Copy
 * and Map(source) run the base type-ID step first and then copy Message, InnerException,
 * TargetSite, StackTrace, HelpLink, Source and HResult from the domain instance; a null source
 * gives null. Map() builds a new domain object that gets only HelpLink and Source, registers it
 * through the base instance repository and returns it.
 */
using System;
using System.Linq;
using System.ComponentModel.DataAnnotations;

#pragma warning disable 1591

namespace Galvinia.CompuTrace.API.DTO
{	
	/// <summary>
	/// GalviniaFileException data transfer object (dto).
	/// </summary>
	public partial class GalviniaFileException : Galvinia.Common.ObjectMapping.DomainKeyEntity, Galvinia.CompuTrace.Domain.Interface.IGalviniaFileException
	{

        /// <summary>
        /// Returns this same instance after filling it. Its only difference from Map(source) is the
        /// first step, CopyTypeIDValue in place of AddTypeIDValue.
        /// </summary>
        public GalviniaFileException Copy(Galvinia.Common.DomainObjects.DataObjects.GalviniaFileException source)
        {
            if (source == null) return null;

            // this is important to call first as it make sure that this.TypeID and this.InstanceID are populated from source.
            this.CopyTypeIDValue(source);
            this.Message = source.Message;
            // These are reference assignments, so the DTO shares the source's inner Exception and
            // MethodBase objects.
            this.InnerException = source.InnerException;
            this.TargetSite = source.TargetSite;
            this.StackTrace = source.StackTrace;
            this.HelpLink = source.HelpLink;
            this.Source = source.Source;
            this.HResult = source.HResult;
            return this;
        }
			
		
		public GalviniaFileException()
		{

        }

		public GalviniaFileException Map(Galvinia.Common.DomainObjects.DataObjects.GalviniaFileException source)

		{
			if (source == null) return null;

			// this is important to call first as it make sure that this.TypeID and this.InstanceID are populated from source.
			this.AddTypeIDValue(source);
			this.Message = source.Message;
			this.InnerException = source.InnerException;
			this.TargetSite = source.TargetSite;
			this.StackTrace = source.StackTrace;
			this.HelpLink = source.HelpLink;
			this.Source = source.Source;
			this.HResult = source.HResult;
			return this;
		}
		

		/// <summary>
		/// The returned domain object gets only HelpLink and Source; the other five exception
		/// fields are left unset on it.
		/// </summary>
		public Galvinia.Common.DomainObjects.DataObjects.GalviniaFileException Map()
		{
			var target = new Galvinia.Common.DomainObjects.DataObjects.GalviniaFileException();
			target.HelpLink = this.HelpLink;
			
			target.Source = this.Source;
			
			AddTargetToInstanceRepository<GalviniaFileException, Galvinia.Common.DomainObjects.DataObjects.GalviniaFileException>(target);
			return target;
		}
		

        public string Message { get; set; }
        public System.Exception InnerException { get; set; }

        public System.Reflection.MethodBase TargetSite{ get; set; }

        public string StackTrace{ get; set; }

        public string HelpLink{ get; set; }

        public string Source{ get; set; }

        /// <summary>
        /// HResult is copied into the DTO by Copy and Map(source), but Map() does not write it back
        /// to the domain object.
        /// </summary>
        public int HResult{ get; set; }
    			
	}
}
