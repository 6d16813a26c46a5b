/*
 * Maps domain objects to the text values used for tags, mostly by reading one property and
 * converting it to a string. Segment order and four serial counters are formatted with a minimum
 * digit count, padding with leading zeros. The serial counters are static, so their values are
 * shared by every caller for the life of the process and each call advances one of them.
 */
using Galvinia.Common.DomainObjects.DataObjects;

namespace Galvinia.Common.BizLib.TagReplacer
{
    public static class DefaultTagAccessors
    {
        /// <summary>
        /// Each counter holds the next value to hand out and starts at 1; its accessor below
        /// returns that value and then increments it.
        /// </summary>
        private static int serial1 = 1;
        private static int serial2 = 1;
        private static int serial3 = 1;
        private static int serial4 = 1;

        public static string GetProjectNumber(Project project)
        {
            return project.ProjectNumber;
        }

        public static string GetSheetNumber(Segment segment)
        {
            return segment.DrawingSheet.ToString();
        }

        public static string GetCircuitReference(Circuit circuit)
        {
            return circuit.CircuitName;
        }

        public static string GetConnectionReference(Connection connection)
        {
            return connection.ConnectionName;
        }

        public static string GetSegmentReference(Segment segment)
        {
            return segment.ExternalReferenceNumber;
        }

        public static string GetVoltage(Circuit circuit)
        {
            return circuit.Voltage.ToString();
        }

        public static string GetPanelNumber(Panel panel)
        {
            return panel.PanelName;
        }
        public static string GetCircuitBreakerNumber(Breaker breaker)
        {
            return breaker.BreakerNumber;
        }
        public static string GetControlPointNumber(Breaker breaker)
        {
            return breaker.ControlPoint;
        }
        public static string GetModule(Segment segment)
        {
            return segment.Module;
        }
        public static string GetWorkPackage(Segment segment)
        {
            return segment.WorkPackage;
        }
        public static string GetArea(Segment segment)
        {
            return segment.Area;
        }
        public static string GetCustomerLineNum(Segment segment)
        {
            return segment.CustomerLineNumber;
        }

        public static string GetSegment1(Segment segment)
        {
            // D1 sets only a minimum width, so an order of 12 still yields "12", while D2 below
            // turns 3 into "03".
            return segment.SegmentOrder.ToString("D1");
        }
        public static string GetSegment2(Segment segment)
        {
            return segment.SegmentOrder.ToString("D2");
        }

        public static string GetSerial1()
        {
            // Post-increment formats the value before advancing, so the first call returns "1" and
            // the next "2".
            return (serial1++).ToString("D1");
        }
        public static string GetSerial2()
        {
            return (serial2++).ToString("D2");
        }
        public static string GetSerial3()
        {
            return (serial3++).ToString("D3");
        }
        public static string GetSerial4()
        {
            // The first call returns "0001" and the tenth "0010"; values past 9999 print with more
            // digits rather than being cut.
            return (serial4++).ToString("D4");
        }
    }
}
