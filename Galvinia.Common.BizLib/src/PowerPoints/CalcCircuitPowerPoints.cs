using System;
using System.Collections.Generic;
using System.Linq;
using Galvinia.Common.BizLib.CircuitOperations;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataStores;

namespace Galvinia.Common.BizLib.PowerPoints
{

    public static class CalcCircuitPowerPoints
    {
        /// <summary>
        /// Designs the <paramref name="existingCircuit"/>, and if it fails it creates a power
        /// points split circuit and designs it, and if it fails it creates the next power points
        /// split circuit by splitting the previous one in half once again. Note that the
        /// <paramref name="existingCircuit"/> itself is never an attempted split circuit
        /// because we assume that its design has already been attempted. The method then
        /// returns the number of split circuits for the first successful design. Also at the
        /// end of the method, all the split circuits are deleted and only the
        /// <paramref name="existingCircuit"/> is kept.
        /// </summary>
        /// <param name="existingCircuit">The circuit to try split</param>
        /// <param name="context">The data context</param>
        /// <param name="currentUser">Current user</param>
        /// <param name="designCircuit">
        ///     The method to be used to design a circuit. This must set
        ///     <see cref="Circuit.HasSuccessfulDesign"/> appropriately.
        /// </param>
        /// <param name="deleteCircuit">
        ///     The method to be used to delete a circuit (also the deleting of the associated
        ///     <see cref="Output"/> of <paramref name="designCircuit"/> parameter must be
        ///     done).
        /// </param>
        /// <returns>The number of split circuits of the first success</returns>
        public static int? GetPowerPointSplitCount(this Circuit existingCircuit, IReferenceDataStore context, User currentUser, Action<Circuit> designCircuit, Action<Circuit> deleteCircuit) {
            var splitCircuits = existingCircuit.GetPowerPointSplitCircuit(context, currentUser, designCircuit, deleteCircuit);
            // A null result covers both the case where no split was needed and the case where none
            // worked.
            if (splitCircuits == null || !splitCircuits.Any()) {
                return null;
            }

            // The count is taken before the split circuits are deleted.
            var count = splitCircuits.Count();

            //Delete all split circuits
            splitCircuits.ForEach(circuit => deleteCircuit(circuit));
            return count;


        }

        /// <summary>
        /// Designs the <paramref name="existingCircuit"/>, and if it fails it creates a power
        /// points split circuit and designs it, and if it fails it creates the next power points
        /// split circuit by splitting the previous one in half once again. Note that the
        /// <paramref name="existingCircuit"/> itself is never an attempted split circuit
        /// because we assume that its design has already been attempted. The method then
        /// returns the split circuits of the first successful design.
        /// </summary>
        /// <param name="existingCircuit">The circuit to try split</param>
        /// <param name="context">The data context</param>
        /// <param name="currentUser">Current user</param>
        /// <param name="designCircuit">
        ///     The method to be used to design a circuit. This must set
        ///     <see cref="Circuit.HasSuccessfulDesign"/> appropriately.
        /// </param>
        /// <param name="deleteCircuit">
        ///     The method to be used to delete a circuit (also the deleting of the associated
        ///     <see cref="Output"/> of <paramref name="designCircuit"/> parameter must be
        ///     done).
        /// </param>
        /// <returns>Assuming that the<see cref="Segment.PipeLength"/> is the same throughout the segments, it returns the circuit split of the first success</returns>
        public static IEnumerable<Circuit> GetPowerPointSplitCircuit
            (
            this Circuit existingCircuit,
            IReferenceDataStore context,
            User currentUser,
            Action<Circuit> designCircuit,
            Action<Circuit> deleteCircuit
            ) {
            //Design the existing circuit first
            designCircuit(existingCircuit);
            // A null result means no split was needed because the original design succeeded.
            if (existingCircuit.HasSuccessfulDesign) {
                return null;
            }
            //Try split into 2,3,...,9
            const int minSplit = 2;
            const int maxSplit = 10;
            // The upper bound is exclusive, so the attempts run from 2 to 9 parts.
            for (var i = minSplit; i < maxSplit; i++) {
                // ToList keeps one set of clones, so the circuits that are designed are the same
                // ones later returned or deleted.
                var splitCircuits = existingCircuit.Split(currentUser, i).ToList();
                var firstCircuit = splitCircuits.First();
                designCircuit(firstCircuit);
                if (firstCircuit.HasSuccessfulDesign) {
                    //Design the remaining circuits:
                    splitCircuits.ForEach(circuit => {
                        // The first circuit was already designed, so it is not designed twice.
                        if (!circuit.HasSuccessfulDesign) {
                            designCircuit(circuit);
                        }
                        // Each part is linked back to the circuit it was split from.
                        circuit.ParentCircuitID = existingCircuit.ID;
                    });
                    return splitCircuits;
                }
                //Otherwise delete all split circuits
                splitCircuits.ForEach(circuit => deleteCircuit(circuit));
            }
            // A null result here means no split from 2 to 9 parts gave a first circuit that
            // designs.
            return null;

        }

        public static IEnumerable<Circuit> Split(this Circuit circuit, User currentUser, int number)
        {
            // Splitting works only on single-segment circuits. Anything else throws.
            if (circuit.Segments.Count() != 1)
            {
                throw new ArgumentException("Circuit must contain exactly one segment");
            }
            var segment = circuit.Segments.SingleOrDefault();
            // Each part except the last gets the length rounded up, and the last part takes what
            // is left. For example, a length of 10 split 3 ways gives parts of 4, 4 and 2. If the
            // rounded-up parts would leave nothing for the last part, the length is divided evenly.
            var newLength = Math.Ceiling(segment.PipeLength / number);
            if ((number - 1) * newLength >= segment.PipeLength)
            {
                newLength = segment.PipeLength / number;
            }
            return circuit.SplitSegment(currentUser, number, newLength, segment);
        }

        private static IEnumerable<Circuit> SplitSegment
            (
                this Circuit circuit,
                User currentUser,
                int number,
                double newLength,
                Segment segment
            )
        {
            // Every spacing-specified heat sink is shared from the quantity of the first such
            // sink. This is 0 when there is none, which gives every part 0 of them.
            var totalCount = circuit.Segments.Single().SegmentHeatSinks
                                    .Where(shs => shs.SpecifySpacing)
                                    .Select(shs => shs.Quantity)
                                    .FirstOrDefault();
            for (var i = 0; i < number; i++)
            {
                var newCircuit = circuit.CloneCircuit(currentUser);
                // Parts are named with the suffixes "-1" to "-n"; a name another circuit already has
                // (the parts of an earlier split) leaves the part the free name the clone was given.
                var partName = circuit.CircuitName + @"-" + (i + 1);
                if (!circuit.Project.ActiveCircuits(true, null).Any(c => partName.Equals(c.CircuitName, StringComparison.OrdinalIgnoreCase)))
                    newCircuit.CircuitName = partName;
                var newSegment = newCircuit.Segments.Single();
                newSegment.PipeLength = i < number - 1 ?
                                            newLength :
                                            newSegment.PipeLength - ((number - 1) * newLength);
                // The list is copied before the collection is cleared, so the updated heat sinks
                // survive the Clear and can be added back.
                var heatSinks = newSegment.SegmentHeatSinks.ToList();
                heatSinks.ForEach(heatSink => heatSink.Quantity = CalculateHeatSinkCount(heatSink.Quantity, number, i, heatSink.SpecifySpacing, totalCount));
                newSegment.SegmentHeatSinks.Clear();
                newSegment.SegmentHeatSinks.AddRange(heatSinks);
                //Adjust the MiscAllowance:
                if (segment.MiscAllowance != null)
                {
                    newSegment.MiscAllowance = segment.MiscAllowance / number;
                    // The allowance is divided evenly, so the parts add up to the original.
                }
                // The project reference is set from the source circuit on each clone.
                newCircuit.Project = circuit.Project;
                // This yields lazily, so each enumeration clones the circuit again. The result is
                // materialised once with ToList.
                yield return newCircuit;
            }
        }

        private static int CalculateHeatSinkCount(int quantity, int number, int index, bool specifySpacing, int totalCount)
        {
            if (specifySpacing)
            {
                quantity = totalCount;
            }
            // Quantities are shared by integer division, and the remainder goes one each to the
            // lowest indexes. For example, 7 split 3 ways gives 3, 2 and 2.
            if (index < quantity % number)
            {
                return (quantity / number) + 1;
            }
            else
            {
                return quantity / number;
            }
        }
    }


}
