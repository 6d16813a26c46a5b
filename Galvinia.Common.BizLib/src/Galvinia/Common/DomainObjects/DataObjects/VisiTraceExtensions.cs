/*
 * Finds the circuit, connection or segment whose values a new object copies: a static override
 * circuit first, then the project's default circuit, and the object itself when it has no parent.
 */
namespace Galvinia.Common.DomainObjects.DataObjects
{
	public static class VisiTraceExtensions
	{
		/// <summary>
		/// Static, so one value serves every lookup in the process until something reassigns it;
		/// the circuit import sets it before copying defaults.
		/// </summary>
		public static Circuit DefaultCircuitOverride;

		internal static Circuit DefaultCircuit(this Circuit circuit)
		{
			if (DefaultCircuitOverride != null)
				return DefaultCircuitOverride;
			if (circuit.Project == null)
				return circuit;
			return circuit.Project.DefaultCircuit;
		}

		internal static Connection DefaultConnection(this Connection connection)
		{
			if (connection.Circuit == null)
				return connection;
			return connection.Circuit.DefaultCircuit().FirstConnection;
		}

		internal static Segment DefaultSegment(this Segment segment)
		{
			if (segment.Connection == null || segment.Connection.Circuit == null)
				return segment;
			return segment.Connection.Circuit.DefaultCircuit().FirstSegment;
		}
	}
}
