/*
 * Models an electrical panel: its breakers, the load on each phase bus, and a grid of numbered
 * spaces in two columns that decides which phase a new breaker gets. The bus figures are computed
 * again on every read by summing the OperatingWatts of the loads hung on Breakers, grouped by
 * phase code, and they feed the average and imbalance values. Constructors build the empty
 * columns, optionally copy stored panel data, and fill the grid. AddBreaker extends the grid and
 * reads a phase from the row a space falls on. DeleteBreaker only edits Breakers and leaves the
 * grid as it is.
 */
using System.Collections.Generic;
using System.Linq;
using ProjectCircuitPanel.V3.DomainModel.Interface;

namespace ProjectCircuitPanel.V3.DomainModel.PanelBreaker
{
    public class Panel : IUIPanel, IPanelBusTotal, IPanel
    {
        /// <summary>
        /// Converts between TransformerSize and TransformerKVA: size = kVA × 1000.
        /// </summary>
        protected readonly int Default_TransformerSize_Multiplier = 1000;
        protected readonly string Default_BreakerNameFormatPattern = "Breaker {0}";
        /// <summary>
        /// Parsed with int.Parse where it is used; phase type 1 is the fallback for new breakers
        /// and for imported breakers with no phase.
        /// </summary>
        protected readonly string Default_BreakerPhaseTypeId = "1";
        protected readonly int Default_BreakerPhaseTypeBId = 2;
        protected readonly int Default_BreakerPhaseTypeCId = 3;
        /// <summary>
        /// Divisor in GetPhaseId, so row numbers cycle through phase ids 1, 2, 3.
        /// </summary>
        protected readonly int Default_BreakerPhaseTypeCModulus = 3;
        /// <summary>
        /// Controller type written by the constructors when none is known, and by
        /// IsPowerDistributionOnly when it is set to false.
        /// </summary>
        protected readonly int Default_PanelControllerTypeId = 1;
        /// <summary>
        /// Controller type ID that makes IsPowerDistributionOnly true.
        /// </summary>
        protected readonly int Default_PowerDistributionOnlyId = 2;
        protected readonly string Default_NamingPrefix = "DB_";

        private int _BusA;
        private double? _transformerKVA;

        protected List<Domain.ProjectCircuit.Panel.PanelControllerType> _controllerTypes;
        protected List<Domain.ProjectCircuit.Panel.BreakerPhaseType> _phaseTypes;

        /// <summary>
        /// Holds the two columns made by the parameterless constructor (Index 0 and 1). In each
        /// column, VerticalRowSpace entries share a row Index; the left column takes odd space
        /// numbers and the right column takes even ones.
        /// </summary>
        private List<VerticalRow> PanelVerticalRows { get; set; } = new List<VerticalRow>();

        public virtual string OwnerName { get; set; }

        /// <summary>
        /// Empties each column's spaces but keeps both columns, so GenerateRowSpaces can refill
        /// them from scratch.
        /// </summary>
        private void ResetVerticalRows()
        {
            foreach (var vr in PanelVerticalRows) vr.Rows.Clear();
        }

        /// <summary>
        /// Is zero when Breakers is null. The setter is empty, so assigned values are dropped; the
        /// same holds for every other property here with an empty setter.
        /// </summary>
        public virtual int NumberOfBreakers
        {
            get
            {
                var value = 0;

                if (Breakers != null) value = Breakers.Count;

                return value;
            }
            set { }
        }

        /// <summary>
        /// Counts breakers with at least one load. It is zero when Breakers is null or empty, or
        /// when every breaker's load collection is null.
        /// </summary>
        public virtual int NumberOfActiveBreakers
        {
            get
            {
                var value = 0;

                if (Breakers != null && Breakers.Any())
                    if (Breakers.Any(b => b.BreakerCircuitLoad != null))
                        value = Breakers.Count(b => b.BreakerCircuitLoad.Count > 0);

                return value;
            }
            set { }
        }

        /// <summary>
        /// Uses the same guards as NumberOfActiveBreakers but counts breakers whose load collection
        /// is empty.
        /// </summary>
        public virtual int NumberOfSpareBreakers
        {
            get
            {
                var value = 0;

                if (Breakers != null && Breakers.Any())
                    if (Breakers.Any(b => b.BreakerCircuitLoad != null))
                        value = Breakers.Count(b => b.BreakerCircuitLoad.Count == 0);

                return value;
            }
            set { }
        }

        /// <summary>
        /// The getter always recomputes from loads on phase code "A"; a value passed to the setter
        /// is stored in _BusA but never returned.
        /// </summary>
        public virtual int BusA
        {
            get
            {
                return CalculateBusTotal("A");
            }
            set { _BusA = value; }
        }

        public int BusB
        {
            get => CalculateBusTotal("B");
            set { }
        }

        public int BusC
        {
            get => CalculateBusTotal("C");
            set { }
        }

        /// <summary>
        /// Sums loads on every breaker, including breakers with no Phase, so it can exceed BusA +
        /// BusB + BusC.
        /// </summary>
        public decimal BusTotal
        {
            get
            {
                return CalculateBusTotal();
            }
            set { }
        }

        /// <summary>
        /// Integer division of the all-breaker total by three, so a total of 1000 gives 333. It is
        /// zero when Breakers is null.
        /// </summary>
        public int BusAverage
        {
            get
            {
                var average = 0;
                if (Breakers != null)
                    average = CalculateBusTotal() / 3;

                return average;
            }
            set { }
        }

        /// <summary>
        /// Math.Round with its default to-even midpoint rule, so Format(0.125, 2) gives 0.12.
        /// </summary>
        protected virtual double Format(double value, int precision = 1)
        {
            return System.Math.Round(value, precision);
        }

        /// <summary>
        /// Example: A=1200, B=900, C=600 gives 100 − 600/1200×100 = 50.0, and equal buses give 0.
        /// When all three are zero, 0/0 yields NaN, which rounding keeps as NaN.
        /// </summary>
        public double PercentImbalance
        {
            get => Format(GetPhaseLoadingDifferential(BusA, BusB, BusC));
            set { }
        }

        /// <summary>
        /// Selects breakers whose Phase.Code equals phaseId, flattens their loads, and sums
        /// OperatingWatts truncated to int. It is zero when Breakers is null or there are no
        /// matching loads.
        /// </summary>
        private int CalculateBusTotal(string phaseId)
        {
            var busTotalValue = 0;

            if (Breakers != null)
            {
                var theLoads =
                    Breakers.Where(b => b.Phase != null &&
                                        b.Phase.Code == phaseId)
                        .SelectMany(b => b.BreakerCircuitLoad);

                if (theLoads.Any())
                    busTotalValue = (int)theLoads.Sum(l => l.OperatingWatts);
            }

            return busTotalValue;
        }

        private int CalculateBusTotal()
        {
            var busTotalValue = 0;

            if (Breakers != null)
            {
                var theLoads = Breakers.SelectMany(b => b.BreakerCircuitLoad);

                if (theLoads.Any()) busTotalValue = (int)theLoads.Sum(l => l.OperatingWatts);
            }

            return busTotalValue;
        }

        /// <summary>
        /// Gives the percentage by which the lightest phase falls short of the heaviest.
        /// </summary>
        private double GetPhaseLoadingDifferential(double a, double b, double c)
        {
            var phaseGroupValues =
                new List<double> { a, b, c };

            var minimumPhaseLoadGroup = phaseGroupValues.Min();
            var maximumPhaseLoadGroup = phaseGroupValues.Max();
            return 100 - (minimumPhaseLoadGroup) / maximumPhaseLoadGroup * 100;
        }

        #region Bus Load Strings

        /// <summary>
        /// These four strings are plain stored values; nothing here derives them from the bus
        /// totals.
        /// </summary>
        public virtual string BusAString { get; set; }

        public virtual string BusBString { get; set; }

        public virtual string BusCString { get; set; }

        public virtual string BusTotalString { get; set; }

        #endregion

        /// <summary>
        /// The getter passes null through; otherwise it returns TransformerSize / 1000 rounded to
        /// two places, so 112500 gives 112.5. It recomputes on every read, so the backing field
        /// holds whatever was last read or set. The setter goes the other way: 75 stores
        /// TransformerSize 75000, and null stores null.
        /// </summary>
        public double? TransformerKVA
        {
            get
            {
                _transformerKVA = TransformerSize == null
                    ? TransformerSize
                    : Format(TransformerSize / Default_TransformerSize_Multiplier ?? 0, 2);

                return _transformerKVA;
            }
            set
            {
                _transformerKVA = value;
                TransformerSize = _transformerKVA * Default_TransformerSize_Multiplier;
            }
        }

        /// <summary>
        /// Starts with an empty breaker list, controller type 1, and two columns with no spaces.
        /// AddBreaker adds spaces when needed.
        /// </summary>
        public Panel()
        {
            Breakers = new List<IBreaker>();
            PanelControllerTypeID = Default_PanelControllerTypeId;
            GenerateVerticalRows(2);
        }

        /// <summary>
        /// Keeps the lookup lists. With a non-empty phase type list, AddBreaker gives breakers
        /// phases with names; without one, phases carry only the default id.
        /// </summary>
        public Panel(List<Domain.ProjectCircuit.Panel.PanelControllerType> controllerTypes,
            List<Domain.ProjectCircuit.Panel.BreakerPhaseType> phaseTypes) : this()
        {
            _controllerTypes = controllerTypes;
            _phaseTypes = phaseTypes;
        }

        /// <summary>
        /// Builds the space grid up front. numberOfSpaces 5 gives rows for spaces 1 to 6, because
        /// each row adds one odd and one even space.
        /// </summary>
        public Panel(List<Domain.ProjectCircuit.Panel.PanelControllerType> controllerTypes,
            List<Domain.ProjectCircuit.Panel.BreakerPhaseType> phaseTypes, int numberOfSpaces) : this(controllerTypes,
            phaseTypes)
        {
            GenerateRowSpaces(numberOfSpaces);
        }

        /// <summary>
        /// Requires panelData.PanelOwner.User to be non-null. Breakers are sorted by SpaceNumber,
        /// and any null phase type id is set to 1 before wrapping. The controller type falls back
        /// to 1 when the source has none, and the grid is sized to the breaker count.
        /// </summary>
        public Panel(Domain.ProjectCircuit.Panel.Panel panelData,
            List<Domain.ProjectCircuit.Panel.PanelControllerType> controllerTypes,
            List<Domain.ProjectCircuit.Panel.BreakerPhaseType> phaseTypes) : this(controllerTypes, phaseTypes)
        {
            ID = panelData.PanelID.ToString();
            Name = panelData.PanelName;
            PanelID = panelData.PanelID;
            PanelName = panelData.PanelName;
            PanelControllerTypeID = panelData.PanelControllerTypeID;
            MainBreakerSize = panelData.MainBreakerSize;
            TransformerSize = panelData.TransformerSize;
            ProjectID = panelData.ProjectID;
            PanelOwnerUserSID = panelData.PanelOwner.User.WindowsUserSecurityIdentifier;
            Breakers = panelData.Breakers
                .OrderBy(b => b.SpaceNumber)
                .Select(b => new Breaker(AssignDefaultBreakerPhaseIdIfNull(b), phaseTypes))
                .ToList<IBreaker>();
            PanelControllerTypeID = PanelControllerTypeID == null
                ? Default_PanelControllerTypeId
                : PanelControllerTypeID;
            OwnerName = panelData.PanelOwner.User.DisplayName;

            GenerateRowSpaces(Breakers.Count);
        }

        /// <summary>
        /// Maps the same fields as the previous constructor, except that breakers keep their source
        /// order, PanelOwnerUserSID is not set, and no row spaces are generated, so AddBreaker adds
        /// them as it goes.
        /// </summary>
        public Panel(Domain.ProjectCircuit.Panel.Panel panelData,
            List<Domain.ProjectCircuit.Panel.PanelControllerType> controllerTypes,
            List<Domain.ProjectCircuit.Panel.BreakerPhaseType> phaseTypes, System.Func<double, int?> getPoleDelegate)
            : this(controllerTypes, phaseTypes)
        {
            ID = panelData.PanelID.ToString();
            Name = panelData.PanelName;
            PanelID = panelData.PanelID;
            PanelName = panelData.PanelName;
            PanelControllerTypeID = panelData.PanelControllerTypeID;
            MainBreakerSize = panelData.MainBreakerSize;
            TransformerSize = panelData.TransformerSize;
            ProjectID = panelData.ProjectID;
            Breakers = panelData.Breakers.Select(b => new Breaker(AssignDefaultBreakerPhaseIdIfNull(b), phaseTypes))
                .ToList<IBreaker>();
            PanelControllerTypeID = PanelControllerTypeID == null
                ? Default_PanelControllerTypeId
                : PanelControllerTypeID;
            OwnerName = panelData.PanelOwner.User.DisplayName;
        }

        #region Method(s)

        /// <summary>
        /// Returns the result of breaker.AssignLoad. Validation runs afterwards and can only change
        /// breaker.Message.
        /// </summary>
        public virtual IBreakerAssignment AssignBreakerLoad(
            IBreaker breaker, ILoad load
        )
        {
            var loadAssignment = breaker.AssignLoad(load);
            ValidateBreakerLoad(breaker, load);

            return loadAssignment;
        }

        /// <summary>
        /// Acts only when the breaker implements IBreakerLoadValidator, the load is non-null and
        /// implements ICircuitParameters, and the load's Circuit does too. The message becomes the
        /// panel name, ": ", the breaker name, a newline, and then the validator's text. In any
        /// other case Message is left unchanged.
        /// </summary>
        public virtual void ValidateBreakerLoad(IBreaker breaker, ILoad load)
        {
            var validator = breaker as IBreakerLoadValidator;

            if (validator != null && load != null)
            {
                var circuitLoad = load as ICircuitParameters;
                if (load is ICircuitParameters &&
                    circuitLoad.Circuit is ICircuitParameters /* circuit as circuit parameters */)
                {
                    var resultMessage = validator.Validate(circuitLoad);
                    breaker.Message = Name + ": " + breaker.Name + System.Environment.NewLine + resultMessage;
                }
            }
        }

        #endregion

        public System.Guid PanelID { get; set; }

        public System.Guid ProjectID { get; set; }

        public virtual string PanelName { get; set; }

        public System.DateTime LastModified { get; set; }

        public int? PanelControllerTypeID { get; set; }

        public double? TransformerSize { get; set; }

        public double? MainBreakerSize { get; set; }

        public virtual IList<IBreaker> Breakers { get; set; }

        public virtual IPanelControllerType PanelControllerType { get; set; }

        /// <summary>
        /// True only for controller type 2. Setting false writes 1, which replaces any other ID
        /// that was there.
        /// </summary>
        public virtual bool IsPowerDistributionOnly
        {
            get => PanelControllerTypeID == Default_PowerDistributionOnlyId;
            set =>
                PanelControllerTypeID = value
                    ? Default_PowerDistributionOnlyId
                    : Default_PanelControllerTypeId;
        }

        [Newtonsoft.Json.JsonIgnore]
        public virtual IProject Project { get; set; }

        public virtual IPanelOwner PanelOwner { get; set; }

        /// <summary>
        /// Alias for PanelName; both read and write the same value.
        /// </summary>
        public virtual string Name
        {
            get { return PanelName; }
            set { PanelName = value; }
        }

        public virtual string ID { get; set; }

        public virtual string PanelOwnerUserSID { get; set; }

        /// <summary>
        /// Plain flags; nothing in this class computes them.
        /// </summary>
        public virtual bool IsTransformerOverloaded { get; set; }

        public virtual bool IsMainBreakerOverloaded { get; set; }

        /// <summary>
        /// Creates breakers on the next space after the highest used one. Creating them here keeps
        /// names, phases and the space grid in step.
        /// </summary>
        public virtual IBreaker AddBreaker()
        {
            if (Breakers == null) Breakers = new List<IBreaker>();

            // Gaps left by deletions are not reused: spaces 1, 2 and 5 give 6.
            var breakerIndex = Breakers == null || Breakers.Count == 0 ? 1 : Breakers.Max(b => b.SpaceNumber) + 1;

            // Create the new breaker name.
            var breakerName = string.Format(Default_BreakerNameFormatPattern, breakerIndex);

            // Throws if a breaker with the generated name already exists, for example one named
            // "Breaker 6" sitting at another space.
            if (Breakers.FirstOrDefault(b => b.BreakerName == breakerName) != null)
                throw new System.InvalidOperationException(string.Format(@"Breaker name '{0}' already exists for Panel ID {1}", breakerName,
                    this.PanelID));

            // Highest generated row space, or zero when the parameterless and two-list
            // constructors have generated none.
            var vr = PanelVerticalRows.SelectMany(spc => spc.Rows).Select(r => r.SpaceNumber).DefaultIfEmpty().Max();

            // When the new space lies past the grid, one more row with two spaces is appended.
            if (breakerIndex > vr) AddVerticalRow(1);

            // Picks the phase from the row that holds the new space.
            var phase = GetPhaseBySpaceNumber(breakerIndex, int.Parse(Default_BreakerPhaseTypeId));

            var breaker = new Breaker
            {
                PanelID = this.PanelID,
                BreakerName = breakerName,
                Name = breakerName,
                SpaceNumber = breakerIndex,
                BreakerID = System.Guid.NewGuid()
            };
            breaker.Id = breaker.BreakerID.ToString();
            breaker.Phase = phase;
            breaker.BreakerPhaseTypeID = phase.BreakerPhaseTypeID;
            breaker.ControlPoint = breakerIndex.ToString();
            Breakers.Add(breaker);

            return breaker;
        }

        /// <summary>
        /// Does not renumber the remaining breakers or shrink the grid. The next AddBreaker still
        /// uses the highest SpaceNumber + 1.
        /// </summary>
        public virtual void DeleteBreaker(IBreaker breaker)
        {
            Breakers.Remove(breaker);
        }

        /// <summary>
        /// With no phase types loaded, returns a phase with the default id and no name. Otherwise
        /// the id comes from the row holding the space. _phaseTypes must contain that id, because
        /// its name is read from the match.
        /// </summary>
        protected virtual Phase GetPhaseBySpaceNumber(int spaceNumber, int defaultPhaseTypeId)
        {
            var phaseId = defaultPhaseTypeId;
            var phase = new Phase { BreakerPhaseTypeID = defaultPhaseTypeId };

            // Expected phase types are populated!
            if (_phaseTypes != null && _phaseTypes.Count > 0)
            {
                var row = FindRowIndexBySpaceNumber(spaceNumber);
                phaseId = GetPhaseId(row);
                var phaseTypeMatch = _phaseTypes.FirstOrDefault(ph =>
                    ph.BreakerPhaseTypeID == phaseId);

                phase = new Phase
                {
                    BreakerPhaseTypeID = phaseId,
                    BreakerPhaseTypeName = phaseTypeMatch.BreakerPhaseTypeName
                };
            }

            return phase;
        }

        /// <summary>
        /// Changes the data breaker in place, setting a null BreakerPhaseTypeID to 1, and returns
        /// the same object. A null breaker is returned as null.
        /// </summary>
        protected virtual Domain.ProjectCircuit.Panel.Breaker AssignDefaultBreakerPhaseIdIfNull(
            Domain.ProjectCircuit.Panel.Breaker breaker)
        {
            var defaultPhasePhaseId = int.Parse(Default_BreakerPhaseTypeId);

            if (breaker != null)
                breaker.BreakerPhaseTypeID = breaker.BreakerPhaseTypeID == null
                    ? defaultPhasePhaseId
                    : breaker.BreakerPhaseTypeID ?? 0;

            return breaker;
        }

        /// <summary>
        /// GetPhaseBySpaceNumber passes a row number here. Rows 1, 2, 3, 4 map to phase ids 1, 2,
        /// 3, 1.
        /// </summary>
        protected virtual int GetPhaseId(int spaceNumber)
        {
            var phaseId = spaceNumber % Default_BreakerPhaseTypeCModulus;

            // Modulus 0 is always Phase C!
            if (!phaseId.Equals(0)) return phaseId;

            return Default_BreakerPhaseTypeCId;
        }

        #region Private Method(s)

        /// <summary>
        /// Number of columns after GenerateVerticalRows, which is 2 from the constructors.
        /// </summary>
        private int VertialRowCount { get; set; }

        /// <summary>
        /// A count of 2 gives columns Index 0 / Id 1 and Index 1 / Id 2. Index is later added to an
        /// odd base to make space numbers.
        /// </summary>
        private void GenerateVerticalRows(int verticalRowCount = 2)
        {
            var j = 0;
            for (; verticalRowCount > 0; verticalRowCount--)
            {
                var keyId = j;
                PanelVerticalRows.Add(new VerticalRow { Index = keyId, Id = j += 1 });
            }

            VertialRowCount = PanelVerticalRows.Count;
        }

        /// <summary>
        /// Rebuilds the grid after clearing it. i takes the values 1, 3, 5 and so on up to the
        /// count, and each column adds space i + Index on row k. A count of 4 gives row 1 with
        /// spaces 1 and 2, and row 2 with spaces 3 and 4. A count of 0 leaves the grid empty.
        /// </summary>
        private void GenerateRowSpaces(int numberOfBreakers)
        {
            var count = numberOfBreakers;
            var k = 1;

            ResetVerticalRows();

            for (var i = 1; i <= count; i++, i++)
            {
                foreach (var vr in PanelVerticalRows)
                    vr.Rows.Add(new VerticalRowSpace { Index = k, SpaceNumber = vr.Index + i, VerticalRow = vr });

                k++;
            }
        }

        /// <summary>
        /// AddBreaker calls this with 1, which runs the loop once. With a highest space of 4, the
        /// left column gets 5, the counter moves to 5, and the right column gets 6, both on the
        /// next row.
        /// </summary>
        private void AddVerticalRow(int numberOfBreakers)
        {
            var count = numberOfBreakers * 2;

            var vrIndex = PanelVerticalRows.SelectMany(pvr => pvr.Rows).Select(rspc => rspc.SpaceNumber).DefaultIfEmpty().Max();
            // Requires at least one column. Row numbering carries on from the left column's count.
            var k = PanelVerticalRows[0].Rows.Count + 1;

            for (var i = 1; i <= count; i++, i++)
            {
                foreach (var vr in PanelVerticalRows)
                {
                    vr.Rows.Add(new VerticalRowSpace { Index = k, SpaceNumber = vrIndex + i, VerticalRow = vr });
                    vrIndex++;
                }

                k++;
            }
        }

        /// <summary>
        /// Returns the row Index of the space in whichever column holds it, or the space number
        /// itself when no column does.
        /// </summary>
        private int FindRowIndexBySpaceNumber(int spaceNumber)
        {
            var index = spaceNumber;

            if (PanelVerticalRows == null || PanelVerticalRows.Count == 0) return index;

            foreach (var vr in PanelVerticalRows)
                if (vr.Rows != null)
                    if (vr.Rows.Any(row => row.SpaceNumber == spaceNumber))
                        index = vr.Rows.First(row => row.SpaceNumber == spaceNumber).Index;

            return index;
        }

        #endregion
    }
}
