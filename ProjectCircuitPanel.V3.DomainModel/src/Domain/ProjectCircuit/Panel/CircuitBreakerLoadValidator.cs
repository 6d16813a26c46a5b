/*
 * Turns a maximum current and an operating current into two scaled figures for a circuit breaker.
 * The scaling factor comes from nested lookup tables keyed by cable family, cable number, breaker
 * type and an approval flag. CheckCircuitBreakerLoad first resets both output properties, then
 * walks the switches and overwrites them by dividing each input by a percentage written as, for
 * example, 80 / 100.0. Results come back through the two public properties rather than a return
 * value, so a caller reads them after the call and before the next call on the same instance. Any
 * combination that no case matches leaves the reset values in place.
 */
namespace Domain.ProjectCircuit.Panel
{
    /// <summary>
    /// The only state is the two output properties, and each call to CheckCircuitBreakerLoad
    /// rewrites both at its start, so nothing from an earlier call carries into a later one.
    /// Because results live on the instance, two threads calling the method on one object at once
    /// could overwrite each other's outputs before either reads them.
    /// </summary>
    public class CircuitBreakerLoadValidator : ICheckCircuitBreakerLoad
    {
        #region ICheckCircuitBreakerLoad Members

        #region Properties

        /// <summary>
        /// Scaled operating current from the most recent call. It is tOW_OperatingAmps divided by
        /// the chosen factor, or the unscaled input when no case matches. For example, 12 A at the
        /// common 80 % factor becomes 12 / 0.8 = 15 A.
        /// </summary>
        public double OutputOperatingAmps { get; set; }
        /// <summary>
        /// Scaled startup current from the most recent call. It is maxAmps divided by the chosen
        /// factor, maxAmps itself where a branch passes it through, or 0 when the switches assign
        /// nothing.
        /// </summary>
        public double OutputStartupAmps { get; set; }

        #endregion

        /// <summary>
        /// The lookup order is fixed: cable family first, then cableNumber, then (for some cable
        /// numbers) the approval flag, then breaker type. maxAmps and tOW_OperatingAmps are the
        /// values divided, and the other inputs only choose the divisor. No input is range-checked,
        /// so zero, negative or NaN values go straight through the division, and a value near
        /// double.MaxValue can become Infinity once divided by a factor below 1. The method is
        /// virtual, so a derived class may supply its own tables.
        /// </summary>
        public virtual void CheckCircuitBreakerLoad(
            double maxAmps, 
            double tOW_OperatingAmps, 
            int cableNumber, 
            double? cableOperatingAmps, 
            double? cableStartupAmps,
            e_CableFamily cableFamilyEnumValue,
            e_CircuitBreakerType circuitBreakerTypeEnumValue,
            bool bApprovalAgencyIsIECexOrATEX)
        {
            // Startup is reset to 0 so that a path through the switches with no matching case
            // reports no startup current rather than a figure left over from a previous call.
            // Every matching branch overwrites it.
            OutputStartupAmps = 0;
            // Operating current starts as the raw input, not zero. Unmatched combinations, such as
            // a cable number missing from a family's table, therefore return it unscaled. Matched
            // branches replace it with a divided value.
            OutputOperatingAmps = tOW_OperatingAmps;

            // Families take three shapes. Table families (TracerLine, Pyrosure/NGX, KSeries, ICC,
            // PSeries, SSeries) look up cable number and usually breaker type. Factory looks up
            // cable number only. A group of families ignores every selector. Each factor is
            // written as percent / 100.0: the 100.0 forces double division, because 80 / 100 in
            // integer arithmetic is 0 and dividing by it would give Infinity.
            switch (cableFamilyEnumValue)
            {
                // The TracerLine table covers cable numbers 0 through 7; any other cable number
                // matches no case and keeps the reset values. Cable numbers 0 to 3 ignore the
                // approval flag, while 4 to 7 choose between two sub-tables with it.
                case e_CableFamily.TracerLine:
                    switch (cableNumber)
                    {
                        // For cable 0, B, C, R and any other breaker type take maxAmps unchanged;
                        // only D is raised, by dividing by 0.9 (18 A / 0.9 = 20 A). Operating
                        // current is divided by 0.8 for every type, so 10 A becomes 12.5 A.
                        case 0:
                            switch (circuitBreakerTypeEnumValue)
                            {
                                case e_CircuitBreakerType.B:
                                case e_CircuitBreakerType.C:
                                case e_CircuitBreakerType.R:
                                    OutputStartupAmps = maxAmps;
                                    OutputOperatingAmps = tOW_OperatingAmps / (80 / 100.0);
                                    break;
                                case e_CircuitBreakerType.D:
                                    OutputStartupAmps = maxAmps / (90 / 100.0);
                                    OutputOperatingAmps = tOW_OperatingAmps / (80 / 100.0);
                                    break;
                                // This default arm gives any breaker type other than B, C, R and D
                                // the same result as B, C and R. Cable 0 in this family therefore
                                // never keeps the reset startup value of 0.
                                default:
                                    OutputStartupAmps = maxAmps;
                                    OutputOperatingAmps = tOW_OperatingAmps / (80 / 100.0);
                                    break;
                            }
                            break;
                        // Cable 1 spreads the startup factor by type: B and C are unchanged, R is
                        // divided by 0.97 and D by 0.87. For example, maxAmps 18 with type D gives
                        // 18 / 0.87 ≈ 20.69 A. As in cable 0, a default arm covers other breaker
                        // types.
                        case 1:
                            switch (circuitBreakerTypeEnumValue)
                            {
                                case e_CircuitBreakerType.B:
                                case e_CircuitBreakerType.C:
                                    OutputStartupAmps = maxAmps;
                                    OutputOperatingAmps = tOW_OperatingAmps / (80 / 100.0);
                                    break;
                                case e_CircuitBreakerType.R:
                                    OutputStartupAmps = maxAmps / (97 / 100.0);
                                    OutputOperatingAmps = tOW_OperatingAmps / (80 / 100.0);
                                    break;
                                case e_CircuitBreakerType.D:
                                    OutputStartupAmps = maxAmps / (87 / 100.0);
                                    OutputOperatingAmps = tOW_OperatingAmps / (80 / 100.0);
                                    break;
                                default:
                                    OutputStartupAmps = maxAmps;
                                    OutputOperatingAmps = tOW_OperatingAmps / (80 / 100.0);
                                    break;
                            }
                            break;
                        // Cable 2 has no default arm, so a breaker type outside B, C, R and D
                        // leaves startup at 0 and operating unscaled. B and C use 0.9 and R uses
                        // 0.88. D uses 0.8, so 20 A startup becomes 25 A.
                        case 2:
                            switch (circuitBreakerTypeEnumValue)
                            {
                                case e_CircuitBreakerType.B:
                                case e_CircuitBreakerType.C:
                                    OutputStartupAmps = maxAmps / (90 / 100.0);
                                    OutputOperatingAmps = tOW_OperatingAmps / (80 / 100.0);
                                    break;
                                case e_CircuitBreakerType.R:
                                    OutputStartupAmps = maxAmps / (88 / 100.0);
                                    OutputOperatingAmps = tOW_OperatingAmps / (80 / 100.0);
                                    break;
                                case e_CircuitBreakerType.D:
                                    OutputStartupAmps = maxAmps / (80 / 100.0);
                                    OutputOperatingAmps = tOW_OperatingAmps / (80 / 100.0);
                                    break;
                            }
                            break;
                        // In cable 3 the D case divides both currents by 0.78 instead of keeping
                        // operating at 0.8, so 10 A operating becomes about 12.82 A rather than
                        // 12.5 A. Throughout the TracerLine table, whenever the startup factor
                        // falls below 0.8 the operating factor drops to the same value.
                        case 3:
                            switch (circuitBreakerTypeEnumValue)
                            {
                                case e_CircuitBreakerType.B:
                                case e_CircuitBreakerType.C:
                                case e_CircuitBreakerType.R:
                                    OutputStartupAmps = maxAmps / (85 / 100.0);
                                    OutputOperatingAmps = tOW_OperatingAmps / (80 / 100.0);
                                    break;
                                case e_CircuitBreakerType.D:
                                    OutputStartupAmps = maxAmps / (78 / 100.0);
                                    OutputOperatingAmps = tOW_OperatingAmps / (78 / 100.0);
                                    break;
                            }
                            break;
                        // From cable 4 on, bApprovalAgencyIsIECexOrATEX selects one of two
                        // sub-tables. None of the flagged TracerLine sub-tables (cables 4 to 7)
                        // has an R case. With the flag set, a type R breaker keeps startup 0 and
                        // the unscaled operating current, while the unflagged sub-table does
                        // handle R.
                        case 4:
                            if (bApprovalAgencyIsIECexOrATEX)
                            {
                                switch (circuitBreakerTypeEnumValue)
                                {
                                    case e_CircuitBreakerType.B:
                                    case e_CircuitBreakerType.C:
                                        OutputStartupAmps = maxAmps;
                                        OutputOperatingAmps = tOW_OperatingAmps / (80 / 100.0);
                                        break;
                                    case e_CircuitBreakerType.D:
                                        OutputStartupAmps = maxAmps / (83 / 100.0);
                                        OutputOperatingAmps = tOW_OperatingAmps / (80 / 100.0);
                                        break;
                                }
                            }
                            else
                            {
                                // Without the flag, cable 4 groups R with B and C at a 0.92
                                // startup factor, so 20 A becomes about 21.74 A. D uses 0.83 in
                                // both branches, so here the flag changes only the B, C and R
                                // results.
                                switch (circuitBreakerTypeEnumValue)
                                {
                                    case e_CircuitBreakerType.B:
                                    case e_CircuitBreakerType.C:
                                    case e_CircuitBreakerType.R:
                                        OutputStartupAmps = maxAmps / (92 / 100.0);
                                        OutputOperatingAmps = tOW_OperatingAmps / (80 / 100.0);
                                        break;
                                    case e_CircuitBreakerType.D:
                                        OutputStartupAmps = maxAmps / (83 / 100.0);
                                        OutputOperatingAmps = tOW_OperatingAmps / (80 / 100.0);
                                        break;
                                }
                            }
                            break;
                        // Cable 5 splits B and C when flagged, at 0.96 and 0.98. Without the flag
                        // it groups them at 0.86 and gives R 0.87. D is 0.81 either way, so 20 A
                        // startup becomes about 24.69 A.
                        case 5:
                            if (bApprovalAgencyIsIECexOrATEX)
                            {
                                switch (circuitBreakerTypeEnumValue)
                                {
                                    case e_CircuitBreakerType.B:
                                        OutputStartupAmps = maxAmps / (96 / 100.0);
                                        OutputOperatingAmps = tOW_OperatingAmps / (80 / 100.0);
                                        break;
                                    case e_CircuitBreakerType.C:
                                        OutputStartupAmps = maxAmps / (98 / 100.0);
                                        OutputOperatingAmps = tOW_OperatingAmps / (80 / 100.0);
                                        break;
                                    case e_CircuitBreakerType.D:
                                        OutputStartupAmps = maxAmps / (81 / 100.0);
                                        OutputOperatingAmps = tOW_OperatingAmps / (80 / 100.0);
                                        break;
                                }
                            }
                            else
                            {

                                switch (circuitBreakerTypeEnumValue)
                                {
                                    case e_CircuitBreakerType.B:
                                    case e_CircuitBreakerType.C:
                                        OutputStartupAmps = maxAmps / (86 / 100.0);
                                        OutputOperatingAmps = tOW_OperatingAmps / (80 / 100.0);
                                        break;
                                    case e_CircuitBreakerType.R:
                                        OutputStartupAmps = maxAmps / (87 / 100.0);
                                        OutputOperatingAmps = tOW_OperatingAmps / (80 / 100.0);
                                        break;
                                    case e_CircuitBreakerType.D:
                                        OutputStartupAmps = maxAmps / (81 / 100.0);
                                        OutputOperatingAmps = tOW_OperatingAmps / (80 / 100.0);
                                        break;
                                }
                            }
                            break;
                        // At cable 6 the operating factor drops to 0.75 for flagged D and for
                        // unflagged B, C and D, so 10 A operating becomes about 13.33 A. Flagged B
                        // and unflagged R use 0.8 on both currents. Flagged C uses 0.9 for startup
                        // only.
                        case 6:
                            if (bApprovalAgencyIsIECexOrATEX)
                            {
                                switch (circuitBreakerTypeEnumValue)
                                {
                                    case e_CircuitBreakerType.B:
                                        OutputStartupAmps = maxAmps / (80 / 100.0);
                                        OutputOperatingAmps = tOW_OperatingAmps / (80 / 100.0);
                                        break;
                                    case e_CircuitBreakerType.C:
                                        OutputStartupAmps = maxAmps / (90 / 100.0);
                                        OutputOperatingAmps = tOW_OperatingAmps / (80 / 100.0);
                                        break;
                                    case e_CircuitBreakerType.D:
                                        OutputStartupAmps = maxAmps / (75 / 100.0);
                                        OutputOperatingAmps = tOW_OperatingAmps / (75 / 100.0);
                                        break;
                                }
                            }
                            else
                            {
                                switch (circuitBreakerTypeEnumValue)
                                {
                                    case e_CircuitBreakerType.B:
                                    case e_CircuitBreakerType.C:
                                        OutputStartupAmps = maxAmps / (75 / 100.0);
                                        OutputOperatingAmps = tOW_OperatingAmps / (75 / 100.0);
                                        break;
                                    case e_CircuitBreakerType.R:
                                        OutputStartupAmps = maxAmps / (80 / 100.0);
                                        OutputOperatingAmps = tOW_OperatingAmps / (80 / 100.0);
                                        break;
                                    case e_CircuitBreakerType.D:
                                        OutputStartupAmps = maxAmps / (75 / 100.0);
                                        OutputOperatingAmps = tOW_OperatingAmps / (75 / 100.0);
                                        break;
                                }
                            }
                            break;
                        // Cable 7 holds TracerLine's lowest factor, 0.7, applied to both currents
                        // for B and D under either flag and for C without it; 10 A then becomes
                        // about 14.29 A. Flagged C is the exception, at 0.85 startup and 0.8
                        // operating. Unflagged R uses 0.75 on both.
                        case 7:
                            if (bApprovalAgencyIsIECexOrATEX)
                            {
                                switch (circuitBreakerTypeEnumValue)
                                {
                                    case e_CircuitBreakerType.B:
                                        OutputStartupAmps = maxAmps / (70 / 100.0);
                                        OutputOperatingAmps = tOW_OperatingAmps / (70 / 100.0);
                                        break;
                                    case e_CircuitBreakerType.C:
                                        OutputStartupAmps = maxAmps / (85 / 100.0);
                                        OutputOperatingAmps = tOW_OperatingAmps / (80 / 100.0);
                                        break;
                                    case e_CircuitBreakerType.D:
                                        OutputStartupAmps = maxAmps / (70 / 100.0);
                                        OutputOperatingAmps = tOW_OperatingAmps / (70 / 100.0);
                                        break;
                                }
                            }
                            else
                            {
                                switch (circuitBreakerTypeEnumValue)
                                {
                                    case e_CircuitBreakerType.B:
                                    case e_CircuitBreakerType.C:
                                        OutputStartupAmps = maxAmps / (70 / 100.0);
                                        OutputOperatingAmps = tOW_OperatingAmps / (70 / 100.0);
                                        break;
                                    case e_CircuitBreakerType.R:
                                        OutputStartupAmps = maxAmps / (75 / 100.0);
                                        OutputOperatingAmps = tOW_OperatingAmps / (75 / 100.0);
                                        break;
                                    case e_CircuitBreakerType.D:
                                        OutputStartupAmps = maxAmps / (70 / 100.0);
                                        OutputOperatingAmps = tOW_OperatingAmps / (70 / 100.0);
                                        break;
                                }
                            }
                            break;
                    }
                    break;
                // Pyrosure and NGX share one table by stacking their case labels, so any change
                // here affects both families. Cable numbers 0 to 11 are listed. Cables 0 to 5
                // ignore the flag and 6 to 11 split on it. No inner switch has a default arm, so
                // an unlisted breaker type keeps the reset values.
                case e_CableFamily.Pyrosure:
                case e_CableFamily.NGX:
                    switch (cableNumber)
                    {
                        // Cables 0 and 1 differ only in the D startup factor, 0.93 versus 0.9. B,
                        // C and R pass maxAmps through unchanged in both, and operating is divided
                        // by 0.8 throughout.
                        case 0:
                            switch (circuitBreakerTypeEnumValue)
                            {
                                case e_CircuitBreakerType.B:
                                case e_CircuitBreakerType.C:
                                case e_CircuitBreakerType.R:
                                    OutputStartupAmps = maxAmps;
                                    OutputOperatingAmps = tOW_OperatingAmps / (80 / 100.0);
                                    break;
                                case e_CircuitBreakerType.D:
                                    OutputStartupAmps = maxAmps / (93 / 100.0);
                                    OutputOperatingAmps = tOW_OperatingAmps / (80 / 100.0);
                                    break;
                            }
                            break;
                        case 1:
                            switch (circuitBreakerTypeEnumValue)
                            {
                                case e_CircuitBreakerType.B:
                                case e_CircuitBreakerType.C:
                                case e_CircuitBreakerType.R:
                                    OutputStartupAmps = maxAmps;
                                    OutputOperatingAmps = tOW_OperatingAmps / (80 / 100.0);
                                    break;
                                case e_CircuitBreakerType.D:
                                    OutputStartupAmps = maxAmps / (90 / 100.0);
                                    OutputOperatingAmps = tOW_OperatingAmps / (80 / 100.0);
                                    break;
                            }
                            break;
                        // Cables 2 and 3 separate R from B and C. R uses 0.98 and 0.94
                        // respectively, D uses 0.88 and 0.85, and B and C keep maxAmps unchanged.
                        // As an example, 20 A with R on cable 3 becomes about 21.28 A.
                        case 2:
                            switch (circuitBreakerTypeEnumValue)
                            {
                                case e_CircuitBreakerType.B:
                                case e_CircuitBreakerType.C:
                                    OutputStartupAmps = maxAmps;
                                    OutputOperatingAmps = tOW_OperatingAmps / (80 / 100.0);
                                    break;
                                case e_CircuitBreakerType.R:
                                    OutputStartupAmps = maxAmps / (98 / 100.0);
                                    OutputOperatingAmps = tOW_OperatingAmps / (80 / 100.0);
                                    break;
                                case e_CircuitBreakerType.D:
                                    OutputStartupAmps = maxAmps / (88 / 100.0);
                                    OutputOperatingAmps = tOW_OperatingAmps / (80 / 100.0);
                                    break;
                            }
                            break;
                        case 3:
                            switch (circuitBreakerTypeEnumValue)
                            {
                                case e_CircuitBreakerType.B:
                                case e_CircuitBreakerType.C:
                                    OutputStartupAmps = maxAmps;
                                    OutputOperatingAmps = tOW_OperatingAmps / (80 / 100.0);
                                    break;
                                case e_CircuitBreakerType.R:
                                    OutputStartupAmps = maxAmps / (94 / 100.0);
                                    OutputOperatingAmps = tOW_OperatingAmps / (80 / 100.0);
                                    break;
                                case e_CircuitBreakerType.D:
                                    OutputStartupAmps = maxAmps / (85 / 100.0);
                                    OutputOperatingAmps = tOW_OperatingAmps / (80 / 100.0);
                                    break;
                            }
                            break;
                        // Cable 4 raises B and C to a 0.9 startup factor and R to 0.88. D reaches
                        // 0.8, so 20 A startup becomes 25 A. Operating stays at 0.8 for every
                        // listed type.
                        case 4:
                            switch (circuitBreakerTypeEnumValue)
                            {
                                case e_CircuitBreakerType.B:
                                case e_CircuitBreakerType.C:
                                    OutputStartupAmps = maxAmps / (90 / 100.0);
                                    OutputOperatingAmps = tOW_OperatingAmps / (80 / 100.0);
                                    break;
                                case e_CircuitBreakerType.R:
                                    OutputStartupAmps = maxAmps / (88 / 100.0);
                                    OutputOperatingAmps = tOW_OperatingAmps / (80 / 100.0);
                                    break;
                                case e_CircuitBreakerType.D:
                                    OutputStartupAmps = maxAmps / (80 / 100.0);
                                    OutputOperatingAmps = tOW_OperatingAmps / (80 / 100.0);
                                    break;
                            }
                            break;
                        // Cable 5 carries the same numbers as TracerLine cable 3: 0.85 startup for
                        // B, C and R, and 0.78 on both currents for D. Operating 10 A with D
                        // therefore becomes about 12.82 A.
                        case 5:
                            switch (circuitBreakerTypeEnumValue)
                            {
                                case e_CircuitBreakerType.B:
                                case e_CircuitBreakerType.C:
                                case e_CircuitBreakerType.R:
                                    OutputStartupAmps = maxAmps / (85 / 100.0);
                                    OutputOperatingAmps = tOW_OperatingAmps / (80 / 100.0);
                                    break;
                                case e_CircuitBreakerType.D:
                                    OutputStartupAmps = maxAmps / (78 / 100.0);
                                    OutputOperatingAmps = tOW_OperatingAmps / (78 / 100.0);
                                    break;
                            }
                            break;
                        // Cables 6 to 11 branch on the approval flag. Every flagged sub-table in
                        // this family lacks an R case, so an R breaker with the flag set leaves
                        // startup at 0 and operating unscaled.
                        case 6:
                            if (bApprovalAgencyIsIECexOrATEX)
                            {
                                switch (circuitBreakerTypeEnumValue)
                                {
                                    case e_CircuitBreakerType.B:
                                    case e_CircuitBreakerType.C:
                                        OutputStartupAmps = maxAmps;
                                        OutputOperatingAmps = tOW_OperatingAmps / (80 / 100.0);
                                        break;
                                    case e_CircuitBreakerType.D:
                                        OutputStartupAmps = maxAmps / (85 / 100.0);
                                        OutputOperatingAmps = tOW_OperatingAmps / (80 / 100.0);
                                        break;
                                }
                            }
                            else
                            {
                                // Unflagged cable 6 gives B and C 0.98 and R 0.96, so 15 A with B
                                // becomes about 15.31 A. D stays at 0.85 in both branches. Flagged
                                // B and C take maxAmps unchanged.
                                switch (circuitBreakerTypeEnumValue)
                                {
                                    case e_CircuitBreakerType.B:
                                    case e_CircuitBreakerType.C:
                                        OutputStartupAmps = maxAmps / (98 / 100.0);
                                        OutputOperatingAmps = tOW_OperatingAmps / (80 / 100.0);
                                        break;
                                    case e_CircuitBreakerType.R:
                                        OutputStartupAmps = maxAmps / (96 / 100.0);
                                        OutputOperatingAmps = tOW_OperatingAmps / (80 / 100.0);
                                        break;
                                    case e_CircuitBreakerType.D:
                                        OutputStartupAmps = maxAmps / (85 / 100.0);
                                        OutputOperatingAmps = tOW_OperatingAmps / (80 / 100.0);
                                        break;
                                }
                            }
                            break;
                        // Cable 7 repeats TracerLine cable 4 in both branches. Flagged B and C are
                        // unchanged, unflagged B, C and R use 0.92, and D uses 0.83 throughout.
                        case 7:
                            if (bApprovalAgencyIsIECexOrATEX)
                            {
                                switch (circuitBreakerTypeEnumValue)
                                {
                                    case e_CircuitBreakerType.B:
                                    case e_CircuitBreakerType.C:
                                        OutputStartupAmps = maxAmps;
                                        OutputOperatingAmps = tOW_OperatingAmps / (80 / 100.0);
                                        break;
                                    case e_CircuitBreakerType.D:
                                        OutputStartupAmps = maxAmps / (83 / 100.0);
                                        OutputOperatingAmps = tOW_OperatingAmps / (80 / 100.0);
                                        break;
                                }
                            }
                            else
                            {
                                switch (circuitBreakerTypeEnumValue)
                                {
                                    case e_CircuitBreakerType.B:
                                    case e_CircuitBreakerType.C:
                                    case e_CircuitBreakerType.R:
                                        OutputStartupAmps = maxAmps / (92 / 100.0);
                                        OutputOperatingAmps = tOW_OperatingAmps / (80 / 100.0);
                                        break;
                                    case e_CircuitBreakerType.D:
                                        OutputStartupAmps = maxAmps / (83 / 100.0);
                                        OutputOperatingAmps = tOW_OperatingAmps / (80 / 100.0);
                                        break;
                                }
                            }
                            break;
                        // Flagged cable 8 splits B (0.97) from C (0.99), while unflagged B, C and
                        // R share 0.88. D is 0.81 in both branches, so 20 A startup becomes about
                        // 24.69 A whatever the flag.
                        case 8:
                            if (bApprovalAgencyIsIECexOrATEX)
                            {
                                switch (circuitBreakerTypeEnumValue)
                                {
                                    case e_CircuitBreakerType.B:
                                        OutputStartupAmps = maxAmps / (97 / 100.0);
                                        OutputOperatingAmps = tOW_OperatingAmps / (80 / 100.0);
                                        break;
                                    case e_CircuitBreakerType.C:
                                        OutputStartupAmps = maxAmps / (99 / 100.0);
                                        OutputOperatingAmps = tOW_OperatingAmps / (80 / 100.0);
                                        break;
                                    case e_CircuitBreakerType.D:
                                        OutputStartupAmps = maxAmps / (81 / 100.0);
                                        OutputOperatingAmps = tOW_OperatingAmps / (80 / 100.0);
                                        break;
                                }
                            }
                            else
                            {
                                switch (circuitBreakerTypeEnumValue)
                                {
                                    case e_CircuitBreakerType.B:
                                    case e_CircuitBreakerType.C:
                                    case e_CircuitBreakerType.R:
                                        OutputStartupAmps = maxAmps / (88 / 100.0);
                                        OutputOperatingAmps = tOW_OperatingAmps / (80 / 100.0);
                                        break;
                                    case e_CircuitBreakerType.D:
                                        OutputStartupAmps = maxAmps / (81 / 100.0);
                                        OutputOperatingAmps = tOW_OperatingAmps / (80 / 100.0);
                                        break;
                                }
                            }
                            break;
                        // On cable 9, flagged B uses 0.93 and C 0.95. Unflagged B and C use 0.82
                        // and R 0.85. D uses 0.8 in both, giving 20 A → 25 A. Operating is divided
                        // by 0.8 for every listed type.
                        case 9:
                            if (bApprovalAgencyIsIECexOrATEX)
                            {
                                switch (circuitBreakerTypeEnumValue)
                                {
                                    case e_CircuitBreakerType.B:
                                        OutputStartupAmps = maxAmps / (93 / 100.0);
                                        OutputOperatingAmps = tOW_OperatingAmps / (80 / 100.0);
                                        break;
                                    case e_CircuitBreakerType.C:
                                        OutputStartupAmps = maxAmps / (95 / 100.0);
                                        OutputOperatingAmps = tOW_OperatingAmps / (80 / 100.0);
                                        break;
                                    case e_CircuitBreakerType.D:
                                        OutputStartupAmps = maxAmps / (80 / 100.0);
                                        OutputOperatingAmps = tOW_OperatingAmps / (80 / 100.0);
                                        break;
                                }
                            }
                            else
                            {
                                switch (circuitBreakerTypeEnumValue)
                                {
                                    case e_CircuitBreakerType.B:
                                    case e_CircuitBreakerType.C:
                                        OutputStartupAmps = maxAmps / (82 / 100.0);
                                        OutputOperatingAmps = tOW_OperatingAmps / (80 / 100.0);
                                        break;
                                    case e_CircuitBreakerType.R:
                                        OutputStartupAmps = maxAmps / (85 / 100.0);
                                        OutputOperatingAmps = tOW_OperatingAmps / (80 / 100.0);
                                        break;
                                    case e_CircuitBreakerType.D:
                                        OutputStartupAmps = maxAmps / (80 / 100.0);
                                        OutputOperatingAmps = tOW_OperatingAmps / (80 / 100.0);
                                        break;
                                }
                            }
                            break;
                        // Cables 10 and 11 repeat TracerLine cables 6 and 7 factor for factor, in
                        // both branches. Here flagged B uses 0.8 on both currents, flagged C 0.9
                        // startup, and D 0.75 on both under either flag.
                        case 10:
                            if (bApprovalAgencyIsIECexOrATEX)
                            {
                                switch (circuitBreakerTypeEnumValue)
                                {
                                    case e_CircuitBreakerType.B:
                                        OutputStartupAmps = maxAmps / (80 / 100.0);
                                        OutputOperatingAmps = tOW_OperatingAmps / (80 / 100.0);
                                        break;
                                    case e_CircuitBreakerType.C:
                                        OutputStartupAmps = maxAmps / (90 / 100.0);
                                        OutputOperatingAmps = tOW_OperatingAmps / (80 / 100.0);
                                        break;
                                    case e_CircuitBreakerType.D:
                                        OutputStartupAmps = maxAmps / (75 / 100.0);
                                        OutputOperatingAmps = tOW_OperatingAmps / (75 / 100.0);
                                        break;
                                }
                            }
                            else
                            {
                                switch (circuitBreakerTypeEnumValue)
                                {
                                    case e_CircuitBreakerType.B:
                                    case e_CircuitBreakerType.C:
                                        OutputStartupAmps = maxAmps / (75 / 100.0);
                                        OutputOperatingAmps = tOW_OperatingAmps / (75 / 100.0);
                                        break;
                                    case e_CircuitBreakerType.R:
                                        OutputStartupAmps = maxAmps / (80 / 100.0);
                                        OutputOperatingAmps = tOW_OperatingAmps / (80 / 100.0);
                                        break;
                                    case e_CircuitBreakerType.D:
                                        OutputStartupAmps = maxAmps / (75 / 100.0);
                                        OutputOperatingAmps = tOW_OperatingAmps / (75 / 100.0);
                                        break;
                                }
                            }
                            break;
                        // With 0.7 on both currents, as for B and D here, maxAmps 14 A gives 20 A
                        // startup and operating 7 A gives 10 A. Flagged C is the exception, at
                        // 0.85 startup and 0.8 operating.
                        case 11:
                            if (bApprovalAgencyIsIECexOrATEX)
                            {
                                switch (circuitBreakerTypeEnumValue)
                                {
                                    case e_CircuitBreakerType.B:
                                        OutputStartupAmps = maxAmps / (70 / 100.0);
                                        OutputOperatingAmps = tOW_OperatingAmps / (70 / 100.0);
                                        break;
                                    case e_CircuitBreakerType.C:
                                        OutputStartupAmps = maxAmps / (85 / 100.0);
                                        OutputOperatingAmps = tOW_OperatingAmps / (80 / 100.0);
                                        break;
                                    case e_CircuitBreakerType.D:
                                        OutputStartupAmps = maxAmps / (70 / 100.0);
                                        OutputOperatingAmps = tOW_OperatingAmps / (70 / 100.0);
                                        break;
                                }
                            }
                            else
                            {
                                switch (circuitBreakerTypeEnumValue)
                                {
                                    case e_CircuitBreakerType.B:
                                    case e_CircuitBreakerType.C:
                                        OutputStartupAmps = maxAmps / (70 / 100.0);
                                        OutputOperatingAmps = tOW_OperatingAmps / (70 / 100.0);
                                        break;
                                    case e_CircuitBreakerType.R:
                                        OutputStartupAmps = maxAmps / (75 / 100.0);
                                        OutputOperatingAmps = tOW_OperatingAmps / (75 / 100.0);
                                        break;
                                    case e_CircuitBreakerType.D:
                                        OutputStartupAmps = maxAmps / (70 / 100.0);
                                        OutputOperatingAmps = tOW_OperatingAmps / (70 / 100.0);
                                        break;
                                }
                            }
                            break;
                    }
                    break;
                // KSeries covers cable numbers 0 to 7. Cables 0 to 4 ignore the approval flag and
                // 5 to 7 split on it. Any other cable number keeps the reset values.
                case e_CableFamily.KSeries:
                    switch (cableNumber)
                    {
                        // Cable 0 has the same B, C, R and D factors as Pyrosure/NGX cable 0 and
                        // adds a default arm. Any other breaker type still gets maxAmps unchanged
                        // and 0.8 operating.
                        case 0:
                            switch (circuitBreakerTypeEnumValue)
                            {
                                case e_CircuitBreakerType.B:
                                case e_CircuitBreakerType.C:
                                case e_CircuitBreakerType.R:
                                    OutputStartupAmps = maxAmps;
                                    OutputOperatingAmps = tOW_OperatingAmps / (80 / 100.0);
                                    break;
                                case e_CircuitBreakerType.D:
                                    OutputStartupAmps = maxAmps / (93 / 100.0);
                                    OutputOperatingAmps = tOW_OperatingAmps / (80 / 100.0);
                                    break;
                                default:
                                    OutputStartupAmps = maxAmps;
                                    OutputOperatingAmps = tOW_OperatingAmps / (80 / 100.0);
                                    break;
                            }
                            break;
                        // Cable 1 treats R as the pass-through type, while B and C are divided by
                        // 0.95 and D by 0.88. For example, 19 A / 0.95 = 20 A for B or C.
                        case 1:
                            switch (circuitBreakerTypeEnumValue)
                            {
                                case e_CircuitBreakerType.B:
                                case e_CircuitBreakerType.C:
                                    OutputStartupAmps = maxAmps / (95 / 100.0);
                                    OutputOperatingAmps = tOW_OperatingAmps / (80 / 100.0);
                                    break;
                                case e_CircuitBreakerType.R:
                                    OutputStartupAmps = maxAmps;
                                    OutputOperatingAmps = tOW_OperatingAmps / (80 / 100.0);
                                    break;
                                case e_CircuitBreakerType.D:
                                    OutputStartupAmps = maxAmps / (88 / 100.0);
                                    OutputOperatingAmps = tOW_OperatingAmps / (80 / 100.0);
                                    break;
                            }
                            break;
                        // Cable 2 gives B, C and D the same 0.85 startup factor and R a milder
                        // 0.9. Operating is divided by 0.8 for all four.
                        case 2:
                            switch (circuitBreakerTypeEnumValue)
                            {
                                case e_CircuitBreakerType.B:
                                case e_CircuitBreakerType.C:
                                    OutputStartupAmps = maxAmps / (85 / 100.0);
                                    OutputOperatingAmps = tOW_OperatingAmps / (80 / 100.0);
                                    break;
                                case e_CircuitBreakerType.R:
                                    OutputStartupAmps = maxAmps / (90 / 100.0);
                                    OutputOperatingAmps = tOW_OperatingAmps / (80 / 100.0);
                                    break;
                                case e_CircuitBreakerType.D:
                                    OutputStartupAmps = maxAmps / (85 / 100.0);
                                    OutputOperatingAmps = tOW_OperatingAmps / (80 / 100.0);
                                    break;
                            }
                            break;
                        // Cable 3 puts all four types under one arm at 0.8 on both currents, so
                        // the breaker type does not change the result. A type outside those four
                        // still keeps the reset values because there is no default arm.
                        case 3:
                            switch (circuitBreakerTypeEnumValue)
                            {
                                case e_CircuitBreakerType.B:
                                case e_CircuitBreakerType.C:
                                case e_CircuitBreakerType.R:
                                case e_CircuitBreakerType.D:
                                    OutputStartupAmps = maxAmps / (80 / 100.0);
                                    OutputOperatingAmps = tOW_OperatingAmps / (80 / 100.0);
                                    break;
                            }
                            break;
                        // Cable 4 returns to light factors: B, C and R pass maxAmps through
                        // unchanged, and D uses 0.95, so 19 A becomes 20 A.
                        case 4:
                            switch (circuitBreakerTypeEnumValue)
                            {
                                case e_CircuitBreakerType.B:
                                case e_CircuitBreakerType.C:
                                case e_CircuitBreakerType.R:
                                    OutputStartupAmps = maxAmps;
                                    OutputOperatingAmps = tOW_OperatingAmps / (80 / 100.0);
                                    break;
                                case e_CircuitBreakerType.D:
                                    OutputStartupAmps = maxAmps / (95 / 100.0);
                                    OutputOperatingAmps = tOW_OperatingAmps / (80 / 100.0);
                                    break;
                                // Unlike the default arms of TracerLine cables 0 and 1 and KSeries
                                // cable 0, this one sets only the operating current. Startup stays
                                // at the reset value 0 for a breaker type outside B, C, R and D.
                                default:
                                    OutputOperatingAmps = tOW_OperatingAmps / (80 / 100.0);
                                    break;
                            }
                            break;
                        // Cable 5's flagged sub-table has no R case, so R keeps the reset values
                        // there. The unflagged sub-table gives B, C and D 0.9 and R 0.95. D is 0.9
                        // in both branches.
                        case 5:
                            if (bApprovalAgencyIsIECexOrATEX)
                            {
                                switch (circuitBreakerTypeEnumValue)
                                {
                                    case e_CircuitBreakerType.B:
                                    case e_CircuitBreakerType.C:
                                        OutputStartupAmps = maxAmps;
                                        OutputOperatingAmps = tOW_OperatingAmps / (80 / 100.0);
                                        break;
                                    case e_CircuitBreakerType.D:
                                        OutputStartupAmps = maxAmps / (90 / 100.0);
                                        OutputOperatingAmps = tOW_OperatingAmps / (80 / 100.0);
                                        break;
                                }
                            }
                            else
                            {
                                switch (circuitBreakerTypeEnumValue)
                                {
                                    case e_CircuitBreakerType.B:
                                    case e_CircuitBreakerType.C:
                                        OutputStartupAmps = maxAmps / (90 / 100.0);
                                        OutputOperatingAmps = tOW_OperatingAmps / (80 / 100.0);
                                        break;
                                    case e_CircuitBreakerType.R:
                                        OutputStartupAmps = maxAmps / (95 / 100.0);
                                        OutputOperatingAmps = tOW_OperatingAmps / (80 / 100.0);
                                        break;
                                    case e_CircuitBreakerType.D:
                                        OutputStartupAmps = maxAmps / (90 / 100.0);
                                        OutputOperatingAmps = tOW_OperatingAmps / (80 / 100.0);
                                        break;
                                }
                            }
                            break;
                        // Flagged cable 6 gives B and C 0.95. Unflagged it gives B and C 0.8 and R
                        // 0.85. D stays at 0.9 under both, so 18 A startup becomes 20 A. The
                        // flagged sub-table has no R case.
                        case 6:
                            if (bApprovalAgencyIsIECexOrATEX)
                            {
                                switch (circuitBreakerTypeEnumValue)
                                {
                                    case e_CircuitBreakerType.B:
                                    case e_CircuitBreakerType.C:
                                        OutputStartupAmps = maxAmps / (95 / 100.0);
                                        OutputOperatingAmps = tOW_OperatingAmps / (80 / 100.0);
                                        break;
                                    case e_CircuitBreakerType.D:
                                        OutputStartupAmps = maxAmps / (90 / 100.0);
                                        OutputOperatingAmps = tOW_OperatingAmps / (80 / 100.0);
                                        break;
                                }
                            }
                            else
                            {
                                switch (circuitBreakerTypeEnumValue)
                                {
                                    case e_CircuitBreakerType.B:
                                    case e_CircuitBreakerType.C:
                                        OutputStartupAmps = maxAmps / (80 / 100.0);
                                        OutputOperatingAmps = tOW_OperatingAmps / (80 / 100.0);
                                        break;
                                    case e_CircuitBreakerType.R:
                                        OutputStartupAmps = maxAmps / (85 / 100.0);
                                        OutputOperatingAmps = tOW_OperatingAmps / (80 / 100.0);
                                        break;
                                    case e_CircuitBreakerType.D:
                                        OutputStartupAmps = maxAmps / (90 / 100.0);
                                        OutputOperatingAmps = tOW_OperatingAmps / (80 / 100.0);
                                        break;
                                }
                            }
                            break;
                        // Cable 7 applies 0.7 to both currents for B under either flag and for C
                        // without it. D uses 0.85 startup with 0.8 operating in both branches.
                        // Operating 7 A therefore becomes 10 A for type B but 8.75 A for type D.
                        case 7:
                            if (bApprovalAgencyIsIECexOrATEX)
                            {
                                switch (circuitBreakerTypeEnumValue)
                                {
                                    case e_CircuitBreakerType.B:
                                        OutputStartupAmps = maxAmps / (70 / 100.0);
                                        OutputOperatingAmps = tOW_OperatingAmps / (70 / 100.0);
                                        break;
                                    case e_CircuitBreakerType.C:
                                        OutputStartupAmps = maxAmps / (85 / 100.0);
                                        OutputOperatingAmps = tOW_OperatingAmps / (80 / 100.0);
                                        break;
                                    case e_CircuitBreakerType.D:
                                        OutputStartupAmps = maxAmps / (85 / 100.0);
                                        OutputOperatingAmps = tOW_OperatingAmps / (80 / 100.0);
                                        break;
                                }
                            }
                            else
                            {
                                switch (circuitBreakerTypeEnumValue)
                                {
                                    case e_CircuitBreakerType.B:
                                    case e_CircuitBreakerType.C:
                                        OutputStartupAmps = maxAmps / (70 / 100.0);
                                        OutputOperatingAmps = tOW_OperatingAmps / (70 / 100.0);
                                        break;
                                    case e_CircuitBreakerType.R:
                                        OutputStartupAmps = maxAmps / (80 / 100.0);
                                        OutputOperatingAmps = tOW_OperatingAmps / (80 / 100.0);
                                        break;
                                    case e_CircuitBreakerType.D:
                                        OutputStartupAmps = maxAmps / (85 / 100.0);
                                        OutputOperatingAmps = tOW_OperatingAmps / (80 / 100.0);
                                        break;
                                }
                            }
                            break;
                    }
                    break;
                // Factory ignores breaker type and the approval flag, choosing factors by cable
                // number alone. With no inner type switch, every breaker type gets a result for
                // cable numbers 0 to 7. Numbers outside that range match nothing and keep the
                // reset values.
                case e_CableFamily.Factory:
                    switch (cableNumber)
                    {
                        // Cables 0 and 4 share a 0.9 startup factor, so 18 A becomes 20 A, with
                        // operating divided by 0.8.
                        case 0:
                        case 4:
                            OutputStartupAmps = maxAmps / (90 / 100.0);
                            OutputOperatingAmps = tOW_OperatingAmps / (80 / 100.0);
                            break;
                        // Cables 1, 2, 5 and 6 use 0.8 on both currents; 16 A startup becomes 20 A
                        // and 12 A operating becomes 15 A.
                        case 1:
                        case 2:
                        case 5:
                        case 6:
                            OutputStartupAmps = maxAmps / (80 / 100.0);
                            OutputOperatingAmps = tOW_OperatingAmps / (80 / 100.0);
                            break;
                        // Cable 3 divides startup by 0.75 but operating by 0.8, so startup is
                        // raised more than operating: 15 A startup becomes 20 A while 12 A
                        // operating becomes 15 A.
                        case 3:
                            OutputStartupAmps = maxAmps / (75 / 100.0);
                            OutputOperatingAmps = tOW_OperatingAmps / (80 / 100.0);
                            break;
                        // Cable 7 uses 0.76 for operating, a factor that appears nowhere else in
                        // the method: 10 A / 0.76 ≈ 13.16 A. Startup uses 0.75.
                        case 7:
                            OutputStartupAmps = maxAmps / (75 / 100.0);
                            OutputOperatingAmps = tOW_OperatingAmps / (76 / 100.0);
                            break;
                    }
                    break;
                // ICC, ICC_Plus and ICC_HT share one table over cable numbers 0 to 7. Cables 0 to
                // 3 ignore the flag and 4 to 7 split on it. No inner switch has a default arm, so
                // an unlisted breaker type keeps the reset values.
                case e_CableFamily.ICC:
                case e_CableFamily.ICC_Plus:
                case e_CableFamily.ICC_HT:
                    switch (cableNumber)
                    {
                        // Cable 0 passes maxAmps through for B, C and R and divides it by 0.9 for
                        // D; operating is divided by 0.8 for all.
                        case 0:
                            switch (circuitBreakerTypeEnumValue)
                            {
                                case e_CircuitBreakerType.B:
                                case e_CircuitBreakerType.C:
                                case e_CircuitBreakerType.R:
                                    OutputStartupAmps = maxAmps;
                                    OutputOperatingAmps = tOW_OperatingAmps / (80 / 100.0);
                                    break;
                                case e_CircuitBreakerType.D:
                                    OutputStartupAmps = maxAmps / (90 / 100.0);
                                    OutputOperatingAmps = tOW_OperatingAmps / (80 / 100.0);
                                    break;
                            }
                            break;
                        // Cable 1 gives each of the four types its own startup treatment: B 0.93,
                        // C 0.95, R unchanged and D 0.88.
                        case 1:
                            switch (circuitBreakerTypeEnumValue)
                            {
                                case e_CircuitBreakerType.B:
                                    OutputStartupAmps = maxAmps / (93 / 100.0);
                                    OutputOperatingAmps = tOW_OperatingAmps / (80 / 100.0);
                                    break;
                                case e_CircuitBreakerType.C:
                                    OutputStartupAmps = maxAmps / (95 / 100.0);
                                    OutputOperatingAmps = tOW_OperatingAmps / (80 / 100.0);
                                    break;
                                case e_CircuitBreakerType.R:
                                    OutputStartupAmps = maxAmps;
                                    OutputOperatingAmps = tOW_OperatingAmps / (80 / 100.0);
                                    break;
                                case e_CircuitBreakerType.D:
                                    OutputStartupAmps = maxAmps / (88 / 100.0);
                                    OutputOperatingAmps = tOW_OperatingAmps / (80 / 100.0);
                                    break;
                            }
                            break;
                        // At cable 2, type B drops to 0.73 on both currents, so 10 A operating
                        // becomes about 13.70 A. C and D use 0.85 and R uses 0.97 for startup,
                        // with operating at 0.8.
                        case 2:
                            switch (circuitBreakerTypeEnumValue)
                            {
                                case e_CircuitBreakerType.B:
                                    OutputStartupAmps = maxAmps / (73 / 100.0);
                                    OutputOperatingAmps = tOW_OperatingAmps / (73 / 100.0);
                                    break;
                                case e_CircuitBreakerType.C:
                                    OutputStartupAmps = maxAmps / (85 / 100.0);
                                    OutputOperatingAmps = tOW_OperatingAmps / (80 / 100.0);
                                    break;
                                case e_CircuitBreakerType.R:
                                    OutputStartupAmps = maxAmps / (97 / 100.0);
                                    OutputOperatingAmps = tOW_OperatingAmps / (80 / 100.0);
                                    break;
                                case e_CircuitBreakerType.D:
                                    OutputStartupAmps = maxAmps / (85 / 100.0);
                                    OutputOperatingAmps = tOW_OperatingAmps / (80 / 100.0);
                                    break;
                            }
                            break;
                        // Cable 3 gives type B 0.6 on both currents, so 6 A becomes 10 A. C and R
                        // use 0.7 on both and D uses 0.8 on both.
                        case 3:
                            switch (circuitBreakerTypeEnumValue)
                            {
                                case e_CircuitBreakerType.B:
                                    OutputStartupAmps = maxAmps / (60 / 100.0);
                                    OutputOperatingAmps = tOW_OperatingAmps / (60 / 100.0);
                                    break;
                                case e_CircuitBreakerType.C:
                                case e_CircuitBreakerType.R:
                                    OutputStartupAmps = maxAmps / (70 / 100.0);
                                    OutputOperatingAmps = tOW_OperatingAmps / (70 / 100.0);
                                    break;
                                case e_CircuitBreakerType.D:
                                    OutputStartupAmps = maxAmps / (80 / 100.0);
                                    OutputOperatingAmps = tOW_OperatingAmps / (80 / 100.0);
                                    break;
                            }
                            break;
                        // In cable 4 the two branches give identical results for B, C and D. The
                        // flag only decides whether R is handled, because the flagged sub-table
                        // has no R case.
                        case 4:
                            if (bApprovalAgencyIsIECexOrATEX)
                            {
                                switch (circuitBreakerTypeEnumValue)
                                {
                                    case e_CircuitBreakerType.B:
                                    case e_CircuitBreakerType.C:
                                        OutputStartupAmps = maxAmps;
                                        OutputOperatingAmps = tOW_OperatingAmps / (80 / 100.0);
                                        break;
                                    case e_CircuitBreakerType.D:
                                        OutputStartupAmps = maxAmps / (90 / 100.0);
                                        OutputOperatingAmps = tOW_OperatingAmps / (80 / 100.0);
                                        break;
                                }
                            }
                            else
                            {
                                switch (circuitBreakerTypeEnumValue)
                                {
                                    case e_CircuitBreakerType.B:
                                    case e_CircuitBreakerType.C:
                                    case e_CircuitBreakerType.R:
                                        OutputStartupAmps = maxAmps;
                                        OutputOperatingAmps = tOW_OperatingAmps / (80 / 100.0);
                                        break;
                                    case e_CircuitBreakerType.D:
                                        OutputStartupAmps = maxAmps / (90 / 100.0);
                                        OutputOperatingAmps = tOW_OperatingAmps / (80 / 100.0);
                                        break;
                                }
                            }
                            break;
                        // Flagged cable 5 gives B 0.9 and C 0.94, while unflagged B and C share
                        // 0.9 and R uses 0.94. D uses 0.85 in both branches. The flagged sub-table
                        // has no R case.
                        case 5:
                            if (bApprovalAgencyIsIECexOrATEX)
                            {
                                switch (circuitBreakerTypeEnumValue)
                                {
                                    case e_CircuitBreakerType.B:
                                        OutputStartupAmps = maxAmps / (90 / 100.0);
                                        OutputOperatingAmps = tOW_OperatingAmps / (80 / 100.0);
                                        break;
                                    case e_CircuitBreakerType.C:
                                        OutputStartupAmps = maxAmps / (94 / 100.0);
                                        OutputOperatingAmps = tOW_OperatingAmps / (80 / 100.0);
                                        break;
                                    case e_CircuitBreakerType.D:
                                        OutputStartupAmps = maxAmps / (85 / 100.0);
                                        OutputOperatingAmps = tOW_OperatingAmps / (80 / 100.0);
                                        break;
                                }
                            }
                            else
                            {
                                switch (circuitBreakerTypeEnumValue)
                                {
                                    case e_CircuitBreakerType.B:
                                    case e_CircuitBreakerType.C:
                                        OutputStartupAmps = maxAmps / (90 / 100.0);
                                        OutputOperatingAmps = tOW_OperatingAmps / (80 / 100.0);
                                        break;
                                    case e_CircuitBreakerType.R:
                                        OutputStartupAmps = maxAmps / (94 / 100.0);
                                        OutputOperatingAmps = tOW_OperatingAmps / (80 / 100.0);
                                        break;
                                    case e_CircuitBreakerType.D:
                                        OutputStartupAmps = maxAmps / (85 / 100.0);
                                        OutputOperatingAmps = tOW_OperatingAmps / (80 / 100.0);
                                        break;
                                }
                            }
                            break;
                        // On cable 6, B uses 0.7 on both currents and D uses 0.82 startup under
                        // either flag. C is 0.85 startup when flagged but 0.75 on both currents
                        // when not. R appears only unflagged, at 0.85.
                        case 6:
                            if (bApprovalAgencyIsIECexOrATEX)
                            {
                                switch (circuitBreakerTypeEnumValue)
                                {
                                    case e_CircuitBreakerType.B:
                                        OutputStartupAmps = maxAmps / (70 / 100.0);
                                        OutputOperatingAmps = tOW_OperatingAmps / (70 / 100.0);
                                        break;
                                    case e_CircuitBreakerType.C:
                                        OutputStartupAmps = maxAmps / (85 / 100.0);
                                        OutputOperatingAmps = tOW_OperatingAmps / (80 / 100.0);
                                        break;
                                    case e_CircuitBreakerType.D:
                                        OutputStartupAmps = maxAmps / (82 / 100.0);
                                        OutputOperatingAmps = tOW_OperatingAmps / (80 / 100.0);
                                        break;
                                }
                            }
                            else
                            {
                                switch (circuitBreakerTypeEnumValue)
                                {
                                    case e_CircuitBreakerType.B:
                                        OutputStartupAmps = maxAmps / (70 / 100.0);
                                        OutputOperatingAmps = tOW_OperatingAmps / (70 / 100.0);
                                        break;
                                    case e_CircuitBreakerType.C:
                                        OutputStartupAmps = maxAmps / (75 / 100.0);
                                        OutputOperatingAmps = tOW_OperatingAmps / (75 / 100.0);
                                        break;
                                    case e_CircuitBreakerType.R:
                                        OutputStartupAmps = maxAmps / (85 / 100.0);
                                        OutputOperatingAmps = tOW_OperatingAmps / (80 / 100.0);
                                        break;
                                    case e_CircuitBreakerType.D:
                                        OutputStartupAmps = maxAmps / (82 / 100.0);
                                        OutputOperatingAmps = tOW_OperatingAmps / (80 / 100.0);
                                        break;
                                }
                            }
                            break;
                        // On cable 7, B uses 0.6 on both currents and D 0.8 on both under either
                        // flag. C uses 0.75 when flagged and 0.7 when not. R appears only
                        // unflagged, at 0.75 on both.
                        case 7:
                            if (bApprovalAgencyIsIECexOrATEX)
                            {
                                switch (circuitBreakerTypeEnumValue)
                                {
                                    case e_CircuitBreakerType.B:
                                        OutputStartupAmps = maxAmps / (60 / 100.0);
                                        OutputOperatingAmps = tOW_OperatingAmps / (60 / 100.0);
                                        break;
                                    case e_CircuitBreakerType.C:
                                        OutputStartupAmps = maxAmps / (75 / 100.0);
                                        OutputOperatingAmps = tOW_OperatingAmps / (75 / 100.0);
                                        break;
                                    case e_CircuitBreakerType.D:
                                        OutputStartupAmps = maxAmps / (80 / 100.0);
                                        OutputOperatingAmps = tOW_OperatingAmps / (80 / 100.0);
                                        break;
                                }
                            }
                            else
                            {
                                switch (circuitBreakerTypeEnumValue)
                                {
                                    case e_CircuitBreakerType.B:
                                        OutputStartupAmps = maxAmps / (60 / 100.0);
                                        OutputOperatingAmps = tOW_OperatingAmps / (60 / 100.0);
                                        break;
                                    case e_CircuitBreakerType.C:
                                        OutputStartupAmps = maxAmps / (70 / 100.0);
                                        OutputOperatingAmps = tOW_OperatingAmps / (70 / 100.0);
                                        break;
                                    case e_CircuitBreakerType.R:
                                        OutputStartupAmps = maxAmps / (75 / 100.0);
                                        OutputOperatingAmps = tOW_OperatingAmps / (75 / 100.0);
                                        break;
                                    case e_CircuitBreakerType.D:
                                        OutputStartupAmps = maxAmps / (80 / 100.0);
                                        OutputOperatingAmps = tOW_OperatingAmps / (80 / 100.0);
                                        break;
                                }
                            }
                            break;
                    }
                    break;
                // PSeries and PSeries_HT share a table that groups cable numbers 0 to 11 into
                // bands of equal factors. Only cable 4 consults the approval flag, and numbers
                // above 11 keep the reset values.
                case e_CableFamily.PSeries:
                case e_CableFamily.PSeries_HT:
                    switch (cableNumber)
                    {
                        // Cables 0, 1, 5, 8 and 9 pass maxAmps through for B, C and R and divide
                        // it by 0.95 for D, so 19 A becomes 20 A.
                        case 0:
                        case 1:
                        case 5:
                        case 8:
                        case 9:
                            switch (circuitBreakerTypeEnumValue)
                            {
                                case e_CircuitBreakerType.B:
                                case e_CircuitBreakerType.C:
                                case e_CircuitBreakerType.R:
                                    OutputStartupAmps = maxAmps;
                                    OutputOperatingAmps = tOW_OperatingAmps / (80 / 100.0);
                                    break;
                                case e_CircuitBreakerType.D:
                                    OutputStartupAmps = maxAmps / (95 / 100.0);
                                    OutputOperatingAmps = tOW_OperatingAmps / (80 / 100.0);
                                    break;
                            }
                            break;
                        // Cables 2, 6 and 10 use 0.9 startup for B, C and R and 0.85 for D;
                        // operating is divided by 0.8 throughout.
                        case 2:
                        case 6:
                        case 10:
                            switch (circuitBreakerTypeEnumValue)
                            {
                                case e_CircuitBreakerType.B:
                                case e_CircuitBreakerType.C:
                                case e_CircuitBreakerType.R:
                                    OutputStartupAmps = maxAmps / (90 / 100.0);
                                    OutputOperatingAmps = tOW_OperatingAmps / (80 / 100.0);
                                    break;
                                case e_CircuitBreakerType.D:
                                    OutputStartupAmps = maxAmps / (85 / 100.0);
                                    OutputOperatingAmps = tOW_OperatingAmps / (80 / 100.0);
                                    break;
                            }
                            break;
                        // Cables 3, 7 and 11 use 0.81 startup with 0.8 operating for B, C and R. D
                        // uses 0.75 on both currents, so 15 A becomes 20 A.
                        case 3:
                        case 7:
                        case 11:
                            switch (circuitBreakerTypeEnumValue)
                            {
                                case e_CircuitBreakerType.B:
                                case e_CircuitBreakerType.C:
                                case e_CircuitBreakerType.R:
                                    OutputStartupAmps = maxAmps / (81 / 100.0);
                                    OutputOperatingAmps = tOW_OperatingAmps / (80 / 100.0);
                                    break;
                                case e_CircuitBreakerType.D:
                                    OutputStartupAmps = maxAmps / (75 / 100.0);
                                    OutputOperatingAmps = tOW_OperatingAmps / (75 / 100.0);
                                    break;
                            }
                            break;
                        // Cable 4 gives the same B, C and D results as cables 0, 1, 5, 8 and 9 in
                        // both branches. The flag only decides whether R is handled, because the
                        // flagged sub-table has no R case.
                        case 4:
                            if (bApprovalAgencyIsIECexOrATEX)
                            {
                                switch (circuitBreakerTypeEnumValue)
                                {
                                    case e_CircuitBreakerType.B:
                                    case e_CircuitBreakerType.C:
                                        OutputStartupAmps = maxAmps;
                                        OutputOperatingAmps = tOW_OperatingAmps / (80 / 100.0);
                                        break;
                                    case e_CircuitBreakerType.D:
                                        OutputStartupAmps = maxAmps / (95 / 100.0);
                                        OutputOperatingAmps = tOW_OperatingAmps / (80 / 100.0);
                                        break;
                                }
                            }
                            else
                            {
                                switch (circuitBreakerTypeEnumValue)
                                {
                                    case e_CircuitBreakerType.B:
                                    case e_CircuitBreakerType.C:
                                    case e_CircuitBreakerType.R:
                                        OutputStartupAmps = maxAmps;
                                        OutputOperatingAmps = tOW_OperatingAmps / (80 / 100.0);
                                        break;
                                    case e_CircuitBreakerType.D:
                                        OutputStartupAmps = maxAmps / (95 / 100.0);
                                        OutputOperatingAmps = tOW_OperatingAmps / (80 / 100.0);
                                        break;
                                }
                            }
                            break;
                    }
                    break;
                // These six families skip every selector: cable number, breaker type and the
                // approval flag play no part. Startup is maxAmps unchanged and operating is
                // divided by 0.8, so 12 A becomes 15 A.
                case e_CableFamily.Generic:
                case e_CableFamily.Preformed:
                case e_CableFamily.Series:
                case e_CableFamily.JBS_V3:
                case e_CableFamily.ESeries:
                case e_CableFamily.MfrBSeries:
                    OutputStartupAmps = maxAmps;
                    OutputOperatingAmps = tOW_OperatingAmps / (80 / 100.0);
                    break;
                // SSeries handles only cable number 8. For any other cable number both outputs
                // keep the reset values.
                case e_CableFamily.SSeries:
                    switch (cableNumber)
                    {
                        case 8:
                            if (bApprovalAgencyIsIECexOrATEX)
                            {
                                switch (circuitBreakerTypeEnumValue)
                                {
                                    // Type B uses 0.55 on both currents under either flag, the
                                    // lowest factor in the method. 12 A operating becomes about
                                    // 21.82 A and 20 A startup about 36.36 A.
                                    case e_CircuitBreakerType.B:
                                        OutputStartupAmps = maxAmps / (55 / 100.0);
                                        OutputOperatingAmps = tOW_OperatingAmps / (55 / 100.0);
                                        break;
                                    // When flagged, C and D share 0.85 startup and 0.8 operating,
                                    // and R has no case, so it keeps the reset values.
                                    case e_CircuitBreakerType.C:
                                    case e_CircuitBreakerType.D:
                                        OutputStartupAmps = maxAmps / (85 / 100.0);
                                        OutputOperatingAmps = tOW_OperatingAmps / (80 / 100.0);
                                        break;
                                }
                            }
                            else
                            {
                                switch (circuitBreakerTypeEnumValue)
                                {
                                    case e_CircuitBreakerType.B:
                                        OutputStartupAmps = maxAmps / (55 / 100.0);
                                        OutputOperatingAmps = tOW_OperatingAmps / (55 / 100.0);
                                        break;
                                    // Without the flag, C drops to 0.65 on both currents (20 A →
                                    // about 30.77 A) and R to 0.7 on both. D keeps 0.85 startup
                                    // and 0.8 operating, as in the flagged branch.
                                    case e_CircuitBreakerType.C:
                                        OutputStartupAmps = maxAmps / (65 / 100.0);
                                        OutputOperatingAmps = tOW_OperatingAmps / (65 / 100.0);
                                        break;
                                    case e_CircuitBreakerType.R:
                                        OutputStartupAmps = maxAmps / (70 / 100.0);
                                        OutputOperatingAmps = tOW_OperatingAmps / (70 / 100.0);
                                        break;
                                    case e_CircuitBreakerType.D:
                                        OutputStartupAmps = maxAmps / (85 / 100.0);
                                        OutputOperatingAmps = tOW_OperatingAmps / (80 / 100.0);
                                        break;
                                }
                            }
                            break;
                    }
                    break;
                // None is matched but assigns nothing, so startup stays at 0 and operating equals
                // tOW_OperatingAmps unscaled.
                case e_CableFamily.None:
                    break;
                // Any family without its own case gets startup equal to maxAmps and operating
                // equal to tOW_OperatingAmps, both unscaled. This differs from None, which leaves
                // startup at 0.
                default:
                    OutputStartupAmps = maxAmps;
                    OutputOperatingAmps = tOW_OperatingAmps;
                    break;
            }
        }

        #endregion
    }
}
