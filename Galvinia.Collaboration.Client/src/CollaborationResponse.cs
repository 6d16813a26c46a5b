/*
 * Wraps the outcome of a collaboration call as a response code with an optional fault. The
 * fault-only constructor derives the code through GetResponseCode, which maps known fault types to
 * specific codes and otherwise logs the fault and returns UnknownError. IsSuccess is true only for
 * the Success code.
 */
using System;
using Galvinia.Collaboration.Common.Data;
using Galvinia.Common.Base;
using Galvinia.Collaboration.Common.Faults;

namespace Galvinia.Collaboration.Client
{
	public class CollaborationResponse
	{
		public e_CollaborationResponseCode ResponseCode { get; set; }
		public CollaborationFault CollaborationFault { get; set; }

		public bool IsSuccess
		{
			get { return ResponseCode == e_CollaborationResponseCode.Success; }
		}

		public CollaborationResponse(e_CollaborationResponseCode responseCode, CollaborationFault fault = null)
		{
			ResponseCode = responseCode;
			CollaborationFault = fault;
		}

		public CollaborationResponse(CollaborationFault fault)
		{
			CollaborationFault = fault;
			ResponseCode = GetResponseCode(fault);
		}

		/// <summary>
		/// The type tests run in order, so a fault that matches more than one listed type, for
		/// example through inheritance, gets the code of the first match.
		/// </summary>
		public static e_CollaborationResponseCode GetResponseCode(CollaborationFault fault)
		{
			if (fault is ClientVersionFault)
				return e_CollaborationResponseCode.IncompatibleVersions;

			if (fault is DuplicateFault)
				return e_CollaborationResponseCode.DuplicateEntity;

			if (fault is OwnershipFault)
				return e_CollaborationResponseCode.OwnershipError;

			if (fault is SupercededVersionFault)
				return e_CollaborationResponseCode.SupercededVersion;

			if (fault is UnknownEntityFault)
				return e_CollaborationResponseCode.UnknownEntity;

			if (fault is UpdateFault)
				return e_CollaborationResponseCode.UpdateError;

			// A null fault fails every type test and also ends up here, which logs an empty-fault
			// message before returning UnknownError.
			if (fault != null)
			{
				Logging.LogError("Unknown fault: Operation Name :" + fault.OperationName + "Type :" + fault.GetTypeName() + "CallerMessage : " + fault.GetCallerMessage() + "LogMessage :" + fault.GetLogMessage());
			}
			else
			{
				Logging.LogError("Unknown fault: Empty Fault");
			}
			
			return e_CollaborationResponseCode.UnknownError;
		}
	}
}
