/*
 * Renders a report to a file and opens the result in an external application, or renders it to a
 * given file name without opening it. SaveAndViewReport logs each failure and shows the user a
 * message, so no exception escapes it, and a render failure returns before any attempt to open a
 * file.
 */
using System;
using System.Diagnostics;
using System.Drawing.Printing;
using System.IO;
using Galvinia.Client.Model;
using Galvinia.Client.Model.Reports;
using Galvinia.Client.Model.Reports.CustomReports;
using Galvinia.Common.Base;
using Galvinia.Common.DomainObjects.DataObjects;

namespace Galvinia.Client.Main.Reports
{
	public static class ReportSaveManager
	{
		public static void SaveAndViewReport(CompuTraceReport report)
		{
			if (report == null)
			{
				throw new ArgumentNullException("report");
			}

			var reportFile = string.Empty;

			// C# uses the first catch clause that matches, so the IOException and
			// GalviniaFileException clauses must stay above the general Exception clause to keep
			// their own messages.
			try
			{

				reportFile = report.Render();

			}
			catch (IOException ioex)
			{
				Logging.LogException(ioex);
				Messages.GetMessage(new ClientException(ioex.Message, ioex)).Show();
				
				return;
			}
			catch (GalviniaFileException tfe)
			{
				Logging.LogException(tfe);
				Messages.Show(Messages.FileSaveError);
				return;
			}
			catch (Exception ex)
			{
				Logging.LogException(ex);
				Messages.Show(Messages.ReportGenerationFailed);
				return;
			}

			try
			{
				var reportOpener = ProcessHelper.OpenDocument(reportFile);
				if (reportOpener != null)
				{
					ProcessHelper.SetFocusToExternalApp(reportOpener);
				}
			}
			catch(Exception e)
			{
				Logging.LogException(e);
				Messages.Show(Messages.OpeningReportFailed);
			}
		}

		public static void SaveReport(CompuTraceReport report, string fileName)
		{
			// A null or empty file name falls back to the parameterless Render, and its return
			// value is dropped.
			if (string.IsNullOrEmpty(fileName))
			{
				report.Render();
				return;
			}

			report.Render(fileName);
		}
	}
}
