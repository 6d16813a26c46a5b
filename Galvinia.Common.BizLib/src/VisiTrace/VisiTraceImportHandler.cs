/*
 * Imports circuits from a VisiTrace XML file into Project. LoadFile checks that the file exists,
 * deserializes it, validates it against the project and only then converts each circuit. Every
 * stage returns a list that is merged into one result, and LoadFile returns as soon as that result
 * holds an error. Callers therefore read HasErrors instead of catching exceptions. Project must be
 * set before LoadFile runs.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

using Microsoft.Win32;

using Galvinia.Common.BizLib.EntityFactory;
using Galvinia.Common.BizLib.VisiTrace.ExceptionHandling;
using Galvinia.Common.BizLib.VisiTrace.VisiTraceImportV0_1;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataStores;

namespace Galvinia.Common.BizLib.VisiTrace
{
	public class VisiTraceImportHandler
	{
		#region Default values
		const string DEFAULTSTRINGX64 = @"SOFTWARE\Wow6432Node\Galvinia\VisiTrace";
		const string DEFAULTSTRINGX32 = @"SOFTWARE\Galvinia\VisiTrace";
		#endregion

		private string FileName { get; set; }
		private IReferenceDataStore ReferenceDataStore { get; set; }

		public DomainObjects.DataObjects.Project Project { get; set; }


		public VisiTraceImportHandler(IReferenceDataStore referenceDataStore, string fileName)
		{
			this.ReferenceDataStore = referenceDataStore;
			this.FileName = fileName;
		}

		public void ResetContext(IReferenceDataStore referenceDataStore)
		{
			this.ReferenceDataStore = referenceDataStore;
		}

		public void ResetFileName(string fileName)
		{
			this.FileName = fileName;
		}

		public VisiTraceExceptionList ValidateFileName(string fileName)
		{
			VisiTraceExceptionList ret = new VisiTraceExceptionList();

			if (!File.Exists(fileName))
			{
				VisiTraceException vte = VisiTraceExceptionFactory.VisiTraceException(e_VisiTraceException.InvalidFileName, null, null, new List<string> { fileName });
				ret.Exceptions.Add(vte);
			}

			return ret;
		}

		#region  Legacy registry functionality
		public static bool CheckRegistry()
		{
			if (Registry.LocalMachine.OpenSubKey(DEFAULTSTRINGX64) != null) return true;
			if (Registry.LocalMachine.OpenSubKey(DEFAULTSTRINGX32) != null) return true;
			return false;
		}
		#endregion

		public VisiTraceExceptionList LoadFile(IReferenceDataStore referenceDataStore, User user, string fileName = null, DomainObjects.DataObjects.Circuit defaultCircuitOverride = null)
		{
			VisiTraceExceptionList ret = new VisiTraceExceptionList();
			// A null argument falls back to the name given to the constructor or to ResetFileName.
			if (fileName == null) fileName = this.FileName;
			ret.Add(this.ValidateFileName(fileName));
			if (ret.HasErrors) return ret;
			VisiTraceImportV0_1.Project inpProject;
			try
			{
				inpProject = Read(fileName);
			}
			catch (Exception x)
			{
				// Deserialization failures usually carry their detail in the inner exception, so
				// that message, or an empty string, fills the description's placeholder.
				var wHackList = new List<string>();
				wHackList.Add(x.InnerException != null ? x.InnerException.Message : "");
				ret.Exceptions.Add(VisiTraceExceptionFactory.VisiTraceException(e_VisiTraceException.XMLValidation, x, true, wHackList));
				return ret;
			}
			var defaultCirOverride = defaultCircuitOverride != null;
			ret.Add(this.ValidateImport(inpProject, defaultCirOverride));
			// Circuits are converted only when no error was found. A failing circuit adds entries
			// to the result, and the loop still converts the others.
			if (!ret.HasErrors) foreach (var xmlCircuit in inpProject.Circuit) ret.Add(xmlCircuit.Convert(referenceDataStore, this.Project, user, defaultCircuitOverride));
			return ret;
		}
		private VisiTraceExceptionList ValidateImport(VisiTraceImportV0_1.Project xmlProject, bool defaultCircuitProvided = false)
		{
			VisiTraceExceptionList ret = new VisiTraceExceptionList();
			// Without an override, the project must already have a default circuit, because each
			// converted circuit copies its settings from it.
			if (!defaultCircuitProvided && this.Project.DefaultCircuit == null)
			{
				VisiTraceException vte = VisiTraceExceptionFactory.VisiTraceException(e_VisiTraceException.MissingCircuit);
				ret.Exceptions.Add(vte);
				return ret;
			}
			ret.Add(xmlProject.Validate(this.Project));
			return ret;
		}

		public VisiTraceImportV0_1.Project Read(string path)
		{
			// open the file
			//
			using (TextReader textReader = new StreamReader(path))
			{
				// The deserializer throws when the XML does not fit this root type, and LoadFile
				// records that as an XMLValidation error.
				XmlSerializer deserializer = new XmlSerializer(typeof(VisiTraceImportV0_1.Project));
				return (VisiTraceImportV0_1.Project)deserializer.Deserialize(textReader);
			}
		}
	}
}
