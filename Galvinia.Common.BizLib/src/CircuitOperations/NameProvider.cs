/*
 * Generates default names for new circuits, connections, segments and external loads, and unique
 * names for copied items. Each GetNew method starts from the current item count and formats the
 * next number with a localized pattern. It keeps counting until no existing name matches
 * case-insensitively, with null names compared as empty strings.
 */
using System;
using System.Linq;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.Resources;

namespace Galvinia.Common.BizLib.CircuitOperations
{
    public static class NameProvider
    {
        public static string GetNewCircuitName(Project project)
        {
            string name;

            // Starts past the count of active circuits: with three circuits the first candidate
            // uses 4, and if that name belongs to a circuit or an external load the loop tries 5.
            int number = project.ActiveCircuits(false, null).Count();

            do
            {
                name = string.Format(
                    System.Globalization.CultureInfo.CurrentCulture,
                    ExternalMessages.UI_NewCircuitNumber_FORMAT,
                    ++number);

            } while (project.ActiveCircuits(true, null).Any(c => (c.CircuitName ?? string.Empty).Equals(name, StringComparison.OrdinalIgnoreCase)) ||
                project.ActiveExternalLoads(true).Any(c => (c.Name ?? string.Empty).Equals(name, StringComparison.OrdinalIgnoreCase)));

            return name;
        }

        public static string GetNewConnectionName(Circuit circuit)
        {
            string name;
            // The candidate is checked only against this circuit's connections.
            int number = circuit.Connections.Count;

            do
            {
                name = string.Format(
                    System.Globalization.CultureInfo.CurrentCulture,
                    ExternalMessages.UI_NewConnectionNumber_FORMAT,
                    ++number);

            } while (circuit.Connections.Any(cxn => (cxn.ConnectionName ?? string.Empty).Equals(name, StringComparison.OrdinalIgnoreCase)));

            return name;
        }

        public static string GetNewSegmentName(Connection connection)
        {
            string name;
            int number = connection.Segments.Count;

            do
            {
                name = string.Format(
                    System.Globalization.CultureInfo.CurrentCulture,
                    ExternalMessages.UI_NewSegmentNumber_FORMAT,
                    ++number);

            } while (connection.Segments.Any(s => (s.SegmentName ?? string.Empty).Equals(name, StringComparison.OrdinalIgnoreCase)));

            return name;
        }

        public static string GetNewExternalLoadName(Project project)
        {
            string name;
            int number = project.ActiveExternalLoads(false).Count();

            do
            {
                name = string.Format(
                    System.Globalization.CultureInfo.CurrentCulture,
                    ExternalMessages.UI_NewExternalLoadNumber_FORMAT1,
                    ++number);

            } while (project.ActiveExternalLoads(true).Any(c => (c.Name ?? string.Empty).Equals(name, StringComparison.OrdinalIgnoreCase)));

            return name;
        }

        public static string GetUniqueNameForCopiedItem(string name, System.Collections.Generic.IEnumerable<string> existingNames, int maxLength)
        {
            // Null or empty names are returned as given, with no suffix added.
            if (name == null || name == string.Empty)
                return name;

            const int fallbackSequenceNumber = 1;
            var copySuffix = $"{ExternalMessages.UI_Message_CopyLabelForCopiedEntity}(";

            // Each pass raises the copy number until the name is unused. Example, writing L for
            // the copy label: Pump is taken, so it becomes PumpL(1); if that is taken too, the
            // number is parsed as 1 and the name becomes PumpL(2).
            while (existingNames.Contains(name))
            {
                if (name.Contains(copySuffix))
                {
                    var suffixChunks = System.Text.RegularExpressions.Regex.Split(name, System.Text.RegularExpressions.Regex.Escape(copySuffix));
                    // Only the text between the first suffix and the next closing parenthesis is
                    // read; anything after that parenthesis is dropped when the name is rebuilt.
                    var entityCountChunks = suffixChunks[1].Split(')');
                    int entityCount;

                    // A number that fails to parse leaves entityCount at 0, so the rebuilt name
                    // gets 1.
                    int.TryParse(entityCountChunks[0], out entityCount);

                    entityCount++;
                    name = $"{suffixChunks[0]}{copySuffix}{entityCount})";
                } 
                else
                {
                    name = name + copySuffix + $"{fallbackSequenceNumber})";
                }
            }

            // The cut keeps the first maxLength - 1 characters.
            if (name.Length > maxLength)
            {
                // truncate name string to allowed length

                return name.Substring(0, maxLength - 1);
            }

            return name;
        }
    }
}
