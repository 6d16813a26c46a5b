/*
 * Converts exception details between the domain GalviniaDataException and this API object, in both
 * directions. Copy and Map(source) fill this instance from a domain object: each first runs the
 * base type-ID step and then reads seven exception fields. Both return null when the source is
 * null. Map() goes the other way: it builds a new domain object, sets only HelpLink and Source on
 * it, registers it through the base instance repository and returns it.
 */
using System;
using System.Linq;
using System.ComponentModel.DataAnnotations;

#pragma warning disable 1591

namespace Galvinia.CompuTrace.API.DTO
{	
	/// <summary>
	/// GalviniaDataException data transfer object (dto).
	/// </summary>
	public partial class GalviniaDataException : Galvinia.Common.ObjectMapping.DomainKeyEntity, Galvinia.CompuTrace.Domain.Interface.IGalviniaDataException
	{

        /// <summary>
        /// Fills this instance and returns it, so the call can be chained off a new DTO. It differs
        /// from Map(source) only in its first step, which is CopyTypeIDValue rather than
        /// AddTypeIDValue.
        /// </summary>
        public GalviniaDataException Copy(Galvinia.Common.DomainObjects.DataObjects.GalviniaDataException source)
        {
            if (source == null) return null;

            // this is important to call first as it make sure that this.TypeID and this.InstanceID are populated from source.
            this.CopyTypeIDValue(source);
            this.Message = source.Message;
            // InnerException and TargetSite are class types, so the DTO ends up holding the same
            // Exception and MethodBase objects as the source, not new ones.
            this.InnerException = source.InnerException;
            this.TargetSite = source.TargetSite;
            this.StackTrace = source.StackTrace;
            this.HelpLink = source.HelpLink;
            this.Source = source.Source;
            this.HResult = source.HResult;
            return this;
        }
			
		
		public GalviniaDataException()
		{

        }

		public GalviniaDataException Map(Galvinia.Common.DomainObjects.DataObjects.GalviniaDataException source)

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
		/// Message, InnerException, TargetSite, StackTrace, HResult and ExceptionType are not
		/// assigned on the returned domain object; only HelpLink and Source are carried across.
		/// </summary>
		public Galvinia.Common.DomainObjects.DataObjects.GalviniaDataException Map()
		{
			var target = new Galvinia.Common.DomainObjects.DataObjects.GalviniaDataException();
			target.HelpLink = this.HelpLink;
			
			target.Source = this.Source;
			
			AddTargetToInstanceRepository<GalviniaDataException, Galvinia.Common.DomainObjects.DataObjects.GalviniaDataException>(target);
			return target;
		}
		

        public string Message { get; set; }
        public System.Exception InnerException { get; set; }

        public System.Reflection.MethodBase TargetSite{ get; set; }

        public string StackTrace{ get; set; }

        public string HelpLink{ get; set; }

        public string Source{ get; set; }

        public int HResult{ get; set; }
        
        /// <summary>
        /// Copy, Map(source) and Map() never read or write ExceptionType, so it carries a value
        /// only when a caller sets it directly.
        /// </summary>
        public Galvinia.Common.DomainObjects.DataObjects.GalviniaDataExceptionType ExceptionType { get; set; }		
	}
}
