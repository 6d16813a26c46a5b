/*
 * Mediates between a project model and a panel form. It loads a project's panels and circuit
 * loads, and flattens them into two record lists the form shows as trees: circuits with their
 * heater sets, and panels with their breakers and assignments. User actions such as assigning,
 * deleting, saving, adding breakers, editing sizes and claiming ownership are passed to the model.
 * Model events then reshape the panel record list in place. FormPanel holds the panel being
 * edited, and the panel and circuit lists live on the model itself. Event subscriptions start in
 * the constructor before the first load and end in Dispose, which also disposes the model.
 */
namespace ProjectCircuitPanel.Presenters
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Linq;
    using System.Text.RegularExpressions;
    using System.Windows.Forms;
    using ProjectCircuitPanel.Presenter;
    using ProjectCircuitPanel.Presenters.Interface;
    using ProjectCircuitPanel.V3.DomainModel;
    using ProjectCircuitPanel.V3.DomainModel.Interface;
    using ProjectCircuitPanel.V3.DomainModel.PanelBreaker;
    using ProjectCircuitPanel.V3.Presenters.Interface;
    using Panel = ProjectCircuitPanel.V3.DomainModel.PanelBreaker.Panel;
    using IBreakerAssignment = ProjectCircuitPanel.V3.DomainModel.Interface.IBreakerAssignment;

    /// <summary>
    /// The presenter is wired to the model from construction until Dispose. Its protected members
    /// are virtual, so derived presenters can replace lookup, loading and record building.
    /// </summary>
    public class PanelPresenter : IPanelPresenter, IDisposable
    {
        #region Fields ...

        /// <summary>
        /// The panel form cast to a WinForms Form. Run uses it to start the message loop. It is
        /// null when the form object is not a Form.
        /// </summary>
        private readonly Form _form;

        /// <summary>
        /// Every read and write of panels, circuits and validation goes through this model. It is
        /// set once in the constructor, and Dispose sets it to null.
        /// </summary>
        protected ProjectCircuitPanel.V3.DomainModel.IProjectModel Model;

        protected IPanel _selectedPanel;

        /// <summary>
        /// When present, the constructor takes the selected project and its id from this presenter
        /// instead of from the model.
        /// </summary>
        protected IProjectPresenter _projectPresenter;

        /// <summary>
        /// Backing field for FormPanel. While it is null, the getter hands out a fresh, unstored
        /// Panel.
        /// </summary>
        private IPanel _panel;

        #endregion Fields ...

        #region Constructors ...

        /// <summary>
        /// When model or form is null, the constructor returns before wiring anything. Model then
        /// stays null and no model events are subscribed.
        /// </summary>
        public PanelPresenter(IProjectModel model, IPanelPresenterForm panelForm, IProjectPresenter projectPresenter)
        {
            if (model == null)
                return;

            if (panelForm == null)
                return;

            _projectPresenter = projectPresenter;
            this.Model = model;
            // The model's panel list is replaced by an empty list. Load later fills it through the
            // Panels property.
            this.Model.Panels = new List<IPanel>();
            // The form gets its back-reference to this presenter before UI is assigned below.
            panelForm.Presenter = this;
            FormPanel = this.Model.Panels.FirstOrDefault() ?? new Panel();
            // The NewPanel setter also repoints _PanelBusTotals and _panelUI. Until FormPanel is
            // set again, as Load does, FormPanelBusTotals and FormUIPanel refer to this new panel
            // rather than FormPanel.
            NewPanel = new NewPanel();

            UI = panelForm;

            _form = panelForm as Form;

            // Handlers are attached before Load runs, so any of these events the model raises
            // during loading already reach the presenter. Dispose(true) detaches the same ten
            // handlers.
            Model.CircuitBreakerLoad_Assigned += this.OnCircuitBreakerLoadAssigned;
            Model.CircuitBreakerLoad_Unassigned += this.OnCircuitBreakerLoadUnassigned;
            Model.Panel_Added += this.OnModelPanel_Added;
            Model.Panel_Deleted += this.OnModelPanel_Deleted;
            Model.Breaker_Deleted += this.OnModelBreaker_Deleted;
            Model.Breaker_Added += this.OnModelBreaker_Added;
            Model.Panel_MainBreakerSize_Normal += OnModelPanel_MainBreakerSizeNormal;
            Model.Panel_MainBreakerSize_OverLoaded += OnModelPanel_MainBreakerSizeOverLoaded;
            Model.Panel_TransformerSize_Normal += OnModelPanel_TransformerSizeNormal;
            Model.Panel_TransformerSize_OverLoaded += OnModelPanel_TransformerSizeOverLoaded;
            // The presenter shares the model's phase list by reference instead of keeping its own
            // copy.
            this.BreakerPhaseTypes = Model.BreakerPhaseTypes;
            try
            {
                // With a project presenter, the selected project comes from it. Otherwise the
                // project is looked up by the model's selected id, using Guid.Empty when that id
                // is null. If no project matches, SelectedProject is null and Load does nothing.
                if (_projectPresenter != null)
                {
                    this.SelectedProject = _projectPresenter.SelectedProject;
                    this.Load(_projectPresenter.ProjectId);
                }
                else
                {
                    var projectId = model.SelectedProjectID ?? Guid.Empty;
                    this.SelectedProject = Model.GetProjects()
                                            .FirstOrDefault(p => p.ProjectID == projectId);
                    this.Load(Model.SelectedProjectID ?? Guid.Empty);
                    ((IPanelBusTotal)FormPanel).BusA = 100;
                }
            }
            catch (Exception e)
            {
                // Any failure while loading is written to Trace and rethrown with its original
                // stack, so construction fails but leaves a log line.
                Trace.WriteLine(e.ToString());
                throw;
            }
        }

        /// <summary>
        /// The overloaded and normal events both lead to the same refresh. The flag is recomputed
        /// from the panel's current state, not from which event fired.
        /// </summary>
        private void OnModelPanel_TransformerSizeOverLoaded(object sender, EventArgs e)
        {
            SetPanelTreeRecordTransformerSizeValidationFlag(sender as IPanel);
        }

        private void OnModelPanel_TransformerSizeNormal(object sender, EventArgs e)
        {
            SetPanelTreeRecordTransformerSizeValidationFlag(sender as IPanel);
        }

        /// <summary>
        /// As with the transformer events, both main breaker events recompute the flag from the
        /// panel's IsMainBreakerOverloaded value.
        /// </summary>
        private void OnModelPanel_MainBreakerSizeOverLoaded(object sender, EventArgs e)
        {
            SetPanelTreeRecordMainBreakerValidationFlag(sender as IPanel);
        }

        private void OnModelPanel_MainBreakerSizeNormal(object sender, EventArgs e)
        {
            SetPanelTreeRecordMainBreakerValidationFlag(sender as IPanel);
        }

        /// <summary>
        /// Entry point for the form to revalidate the panel it is editing.
        /// </summary>
        public void ValidatePanel()
        {
            ValidatePanel(this.FormPanel);
        }

        /// <summary>
        /// The model checks FormPanel's breaker load first, so both flags below read freshly
        /// computed overload values. Every caller in this class passes FormPanel as the panel.
        /// </summary>
        private void ValidatePanel(IPanel panel)
        {
            Model.ValidatePanelCircuitBreakerLoad(this.FormPanel);
            this.SetPanelTreeRecordMainBreakerValidationFlag(panel);
            this.SetPanelTreeRecordTransformerSizeValidationFlag(panel);
        }

        private void SetPanelTreeRecordValidationFlags(IPanel panel)
        {
            this.SetPanelTreeRecordMainBreakerValidationFlag(panel);
            this.SetPanelTreeRecordTransformerSizeValidationFlag(panel);
        }

        /// <summary>
        /// When the panel is null or has no matching record, nothing changes and no event is
        /// raised. Otherwise the record takes the negated overload value, applies its flags to the
        /// form, and Panel_Validated is raised with the record as sender.
        /// </summary>
        private void SetPanelTreeRecordMainBreakerValidationFlag(IPanel panel)
        {
            var ptr = this.FindPanelTreeRecordByPanel(panel);
            if (ptr != null)
            {
                ptr.IsMainBreakerSizeSufficient = !panel.IsMainBreakerOverloaded;
                ptr.SetMainBreakerValidationFlags(UI);
                Panel_Validated?.Invoke(ptr, new EventArgs());
            }
        }

        /// <summary>
        /// Mirrors the main breaker refresh for the transformer flag. IsTransformerSizeSufficient
        /// is the negation of panel.IsTransformerOverloaded, and Panel_Validated is raised once per
        /// refresh.
        /// </summary>
        private void SetPanelTreeRecordTransformerSizeValidationFlag(IPanel panel)
        {
            var ptr = this.FindPanelTreeRecordByPanel(panel);
            if (ptr != null)
            {
                ptr.IsTransformerSizeSufficient = !(panel.IsTransformerOverloaded);
                ptr.SetTransformerValidationFlags(UI);
                Panel_Validated?.Invoke(ptr, new EventArgs());
            }
        }

        /// <summary>
        /// Returns null for a null panel, so callers only need to test the result.
        /// </summary>
        protected virtual IPanelTreeRecord FindPanelTreeRecordByPanel(IPanel panel)
        {
            IPanelTreeRecord ptr = null;

            if (panel != null)
            {
                ptr = FindPanelTreeRecordByPanelId(panel.PanelID);
            }

            return ptr;
        }

        /// <summary>
        /// The comparison ignores case. Guid.ToString gives lowercase hex, so a record whose ID was
        /// written in uppercase still matches. When PanelTreeRecords is still null, the result is
        /// null instead of an exception.
        /// </summary>
        protected virtual IPanelTreeRecord FindPanelTreeRecordByPanelId(Guid panelId)
        {
            var panelIdString = panelId.ToString();

            return this.PanelTreeRecords?.FirstOrDefault(ptr => string.Compare(ptr.ID, panelIdString, true) == 0);
        }

        #endregion Constructors ...

        #region Properties ...

        /// <summary>
        /// The getter falls back to a new Panel that is not stored, so edits made through it are
        /// lost on the next read. The setter also points the bus totals and UI panel at the same
        /// object. The bus totals become null when the panel does not implement IPanelBusTotal.
        /// </summary>
        public IPanel FormPanel
        {
            get { return _panel ?? new Panel(); }
            set
            {
                _panel = value;
                _PanelBusTotals = value as IPanelBusTotal;
                _panelUI = value;
            }
        }

        /// <summary>
        /// Can be set on its own, but any later FormPanel or NewPanel assignment overwrites it.
        /// </summary>
        public IPanelBusTotal FormPanelBusTotals
        {
            get { return _PanelBusTotals; }
            set { _PanelBusTotals = value; }
        }

        /// <summary>
        /// Shares _PanelBusTotals and _panelUI with FormPanel, so whichever of the two was assigned
        /// last decides what FormPanelBusTotals and FormUIPanel return.
        /// </summary>
        public IPanel NewPanel
        {
            get { return _newPanel ?? new Panel(); }
            set
            {
                _newPanel = value;
                _PanelBusTotals = value as IPanelBusTotal;
                _panelUI = value;
            }
        }

        public IUIPanel FormUIPanel
        {
            get { return _panelUI; }
            set { _panelUI = value; }
        }

        public bool IsFormLoaded { get; set; }

        public virtual object FailedValidationColor { get; set; }

        public virtual object PassedValidationColor { get; set; }

        public virtual object NormalValidationColor { get; set; }

        /// <summary>
        /// This flag and the menu flags below are set together by AssignFocusedPanelNode.
        /// </summary>
        public virtual bool AssignedBreakerMenuButtonEnabled { get; set; }

        public virtual bool DeletePanelMenuButtonEnabled { get; set; }

        public virtual IPanelTreeRecord FocusedPanelNode { get; set; }

        public virtual bool ClaimPanelOwnershipMenuButtonEnabled { get; set; }

        public virtual bool AddBreakerMenuButtonEnabled { get; set; }

        public virtual bool DeleteBreakerMenuButtonEnabled { get; set; }

        #endregion Properties ...

        #region Methods ...

        /// <summary>
        /// Menu states follow two facts about the focused record: whether it is an assigned-circuit
        /// record, and whether the current user owns it. For example, an owned assigned-circuit
        /// record enables the assigned breaker, add breaker and delete breaker buttons, and
        /// disables delete panel and claim ownership. A null record throws when its ownership is
        /// read. Returns this so calls can be chained.
        /// </summary>
        public virtual IPanelPresenter AssignFocusedPanelNode(IPanelTreeRecord focusNode)
        {
            var isCurrentUserOwner = focusNode.IsCurrentUserOwner;
            FocusedPanelNode = focusNode;
            AssignedBreakerMenuButtonEnabled = focusNode is IAssignedCircuitTreeRecord;
            DeletePanelMenuButtonEnabled = !(focusNode is IAssignedCircuitTreeRecord);
            ClaimPanelOwnershipMenuButtonEnabled = !isCurrentUserOwner;
            AddBreakerMenuButtonEnabled = isCurrentUserOwner;
            DeleteBreakerMenuButtonEnabled = isCurrentUserOwner;
            return this;
        }

        /// <summary>
        /// The setter keeps only digits and dots, then parses an int. For example, "200 A" becomes
        /// "200", so the size is 200 and the model revalidates the load. "12.5" fails int parsing
        /// and gives 0, which sets the size to 0 and skips validation.
        /// </summary>
        public virtual string MainBreakerSizeText
        {
            get
            {
                return FormPanel.MainBreakerSize.ToString();
            }

            set
            {
                var text = GetNumericText(value);
                int temp = 0;
                int.TryParse(text, out temp);
                FormPanel.MainBreakerSize = temp;

                if (FormPanel != null)
                {
                    FormPanel.MainBreakerSize = temp;
                    if (temp > 0)
                        Model.ValidatePanelCircuitBreakerLoad(FormPanel);
                }
            }
        }

        /// <summary>
        /// The text is parsed as a double into TransformerKVA. For example, "75 kVA" gives 75.0 and
        /// "1.2.3" fails parsing and gives 0. Whether validation runs depends on the nullable
        /// TransformerSize being above zero, read after the KVA is written.
        /// </summary>
        public virtual string TransformerSizeText
        {
            get { return FormPanel.TransformerKVA.ToString(); }

            set
            {
                var text = GetNumericText(value);
                double temp = 0;
                Double.TryParse(text, out temp);
                FormPanel.TransformerKVA = temp;

                if (FormPanel != null)
                {
                    var transformKva = FormPanel.TransformerSize;
                    if ((transformKva ?? 0) > 0)
                        Model.ValidatePanelCircuitBreakerLoad(FormPanel);
                }
            }
        }

        /// <summary>
        /// Reads SelectedProject directly, so it throws when no project is selected.
        /// </summary>
        public Guid ProjectId
        {
            get { return SelectedProject.ProjectID; }
            set { }
        }

        public string ProjectOwnerId { get; set; }

        public string ProjectName { get; set; }

        public virtual IProject SelectedProject
        {
            get { return _selectedProject; }
            set { _selectedProject = value; }
        }

        /// <summary>
        /// Both record lists are replaced, not refilled, by their Load methods. Load clears the old
        /// lists first, so anyone still holding an old list sees it emptied.
        /// </summary>
        public IList<ICircuitTreeRecord> CircuitTreeRecords { get; set; }
        public List<PanelTreeRecord> PanelTreeRecords { get; set; }

        /// <summary>
        /// Does nothing without a selected project. Otherwise it clears both record lists and pulls
        /// the project's panels and circuit loads into the model. FormPanel becomes the first
        /// panel, or a new one when there are none. Both record lists are then rebuilt from the
        /// model's fresh data.
        /// </summary>
        protected virtual void Load()
        {
            if (this.SelectedProject != null)
            {
                if (this.CircuitTreeRecords != null)
                {
                    this.CircuitTreeRecords.Clear();
                }

                if (this.PanelTreeRecords != null)
                {
                    this.PanelTreeRecords.Clear();
                }

                this.Panels = Model.GetProjectPanelsById(this.SelectedProject.ProjectID);
                if (Panels != null)
                {
                    FormPanel = this.Panels.FirstOrDefault() ?? new Panel();
                }
                else
                {
                    FormPanel = new Panel();
                }

                this.CircuitLoads = Model.GetProjectCircuitsById(this.SelectedProject.ProjectID);
                this.LoadCircuitTreeRecords();
                this.LoadPanelTreeRecords();
            }
        }

        /// <summary>
        /// Loads whatever SelectedProject names, so SelectedProject must be set before the call, as
        /// LoadProject and the constructor do.
        /// </summary>
        protected virtual void Load(Guid selectedProjectId)
        {
            if (this.SelectedProject != null)
            {
                if (this.CircuitTreeRecords != null)
                {
                    this.CircuitTreeRecords.Clear();
                }

                if (this.PanelTreeRecords != null)
                {
                    this.PanelTreeRecords.Clear();
                }

                this.Panels = Model.GetProjectPanelsById(this.SelectedProject.ProjectID);
                if (Panels != null)
                {
                    FormPanel = this.Panels.FirstOrDefault() ?? new Panel();
                }
                else
                {
                    FormPanel = new Panel();
                }

                this.CircuitLoads = Model.GetProjectCircuitsById(this.SelectedProject.ProjectID);
                this.LoadCircuitTreeRecords();
                this.LoadPanelTreeRecords();
            }
        }

        /// <summary>
        /// The order matters. The model loads the project before the project object is fetched, and
        /// both happen before Load reads panels and circuits for it.
        /// </summary>
        public virtual void LoadProject(Guid projectId)
        {
            Model.LoadProject(projectId);
            SelectedProject = Model.GetProject(projectId);
            Load(projectId);
        }

        public void Reload()
        {
            if (this.SelectedProject != null)
            {
                this.Load();
            }
        }

        /// <summary>
        /// Blocks on the WinForms message loop until the form closes.
        /// </summary>
        public void Run()
        {
            Application.Run(_form);
        }

        /// <summary>
        /// A missing CircuitLoads list is replaced on the model with an empty one, so building the
        /// records never sees null. OrderBy sorts the whole flat result by CircuitName, so circuit
        /// and heater-set records follow name order rather than the order they were produced in.
        /// </summary>
        public virtual IList<ICircuitTreeRecord> LoadCircuitTreeRecords()
        {
            if (CircuitTreeRecords == null)
            {
                CircuitTreeRecords = new List<ICircuitTreeRecord>();
            }

            if (CircuitLoads == null)
            {
                CircuitLoads = new List<ICircuitLoad>();
            }

            CircuitTreeRecords = this.GetProjectCircuitTreeRecords().OrderBy(i => i.CircuitName).ToList();
            return CircuitTreeRecords;
        }

        /// <summary>
        /// Iterator method: nothing, not even the Clear, runs until the result is enumerated.
        /// Records are added to CircuitTreeRecords as they are yielded. A partial enumeration
        /// leaves a partial list, and a second enumeration clears and refills it.
        /// </summary>
        public virtual IEnumerable<ICircuitTreeRecord> GetCircuitTreeRecords()
        {
            if (this.CircuitTreeRecords == null)
            {
                this.CircuitTreeRecords = new List<ICircuitTreeRecord>();
            }
            else
            {
                this.CircuitTreeRecords.Clear();
            }

            var currentGuid = Guid.Empty;

            if (Guid.Empty.Equals(currentGuid))
            {
                currentGuid = Guid.NewGuid();
            }

            // The gate checks the project's Circuits for null, but the loop walks the model's
            // CircuitLoads.
            if (this.SelectedProject.Circuits != null)
            {
                foreach (var circuit in CircuitLoads)
                {
                    currentGuid = circuit.CircuitID;
                    // Writes CircuitID into each circuit load's ID, so the model objects
                    // themselves are changed while the records are built.
                    circuit.ID = currentGuid;

                    var cktRecord = new CircuitTreeRecord(SelectedProject, circuit);
                    this.CircuitTreeRecords.Add(cktRecord);
                    yield return cktRecord;

                    // When a circuit's heater sets are spread across breakers, each load whose ID
                    // differs from the circuit's gets its own record, ordered by load name, right
                    // after the circuit record.
                    if (!circuit.AllHeaterSetsOnSingleBreaker)
                    {
                        foreach (var breaker in from load in circuit.Loads
                                                where load.ID != circuit.ID
                                                orderby load.Name
                                                select load)
                        {
                            var htrCktRecord = new HeaterSetTreeRecord(SelectedProject, circuit, breaker);
                            this.CircuitTreeRecords.Add(htrCktRecord);


                            yield return htrCktRecord;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// A missing Panels list is replaced on the model with an empty one. ToList forces full
        /// enumeration, so every panel is validated by the model during this call.
        /// </summary>
        public virtual List<PanelTreeRecord> LoadPanelTreeRecords()
        {
            if (this.PanelTreeRecords == null)
            {
                this.PanelTreeRecords = new List<PanelTreeRecord>();
            }

            if (Panels == null)
            {
                Panels = new List<IPanel>();
            }

            this.PanelTreeRecords = this.GetProjectPanelTreeRecords().ToList();
            return PanelTreeRecords;
        }

        /// <summary>
        /// Stamps the selected project's id on the panel before the model adds it. Clearing
        /// PreviousPanelRecordID makes the next ChangeSelectedPanel call treat any record as a new
        /// selection. The panel's tree rows come from the Panel_Added handler, not from this
        /// method.
        /// </summary>
        public virtual IPanel AddPanel(IPanel projectPanel)
        {
            projectPanel.ProjectID = SelectedProject.ProjectID;
            this.PreviousPanelRecordID = string.Empty;
            return Model.AddPanel(projectPanel);
        }

        /// <summary>
        /// Guid.Parse throws FormatException on any malformed id string. FormPanel is switched to
        /// the breaker's panel first, because the Assigned handler builds its replacement rows
        /// against FormPanel. Tree rows change through that event, and this method only copies the
        /// breaker number onto the circuit record.
        /// </summary>
        public virtual void AssignCircuitToBreaker(ICircuitTreeRecord cktRecord, IBreakerTreeRecord pbRecord)
        {
            Guid panelId = Guid.Parse(pbRecord.PanelID);
            if (panelId != FormPanel.PanelID)
            {
                FormPanel = this.Panels.FirstOrDefault(pnl => pnl.PanelID == panelId);
            }

            FormPanelBusTotals = FormPanel as IPanelBusTotal;

            Guid breakerId = Guid.Parse(pbRecord.BreakerID);
            Guid circuitId = Guid.Parse(cktRecord.ID);

            var assignedCktLoad = Model.AssignBreakerLoad(panelId, breakerId, circuitId);
            if (assignedCktLoad != null)
            {
                cktRecord.BreakerNumber = assignedCktLoad.BreakerNumber;
            }
        }

        /// <summary>
        /// Finds the model's panel whose id matches FormPanel. Returns null when FormPanel is a
        /// fresh panel that the model does not hold.
        /// </summary>
        public virtual IPanel GetModelPanel()
        {
            return this.Model.Panels.FirstOrDefault(panel => panel.PanelID == FormPanel.PanelID);
        }

        /// <summary>
        /// The assignment id defaults to the record's own ID. A record that is also a breaker
        /// record supplies its AssignmentID instead. Row and circuit updates follow from the
        /// model's Unassigned event.
        /// </summary>
        public virtual void Delete_Clicked(IAssignedCircuitTreeRecord assignedPanelNode)
        {
            Guid panelId = Guid.Parse(assignedPanelNode.PanelID);
            Guid breakerId = Guid.Parse(assignedPanelNode.BreakerID);
            Guid assignmentId = Guid.Parse(assignedPanelNode.ID);

            if (assignedPanelNode is IBreakerTreeRecord breakerNode)
            {
                assignmentId = breakerNode.AssignmentID;
            }

            this.Model.UnassignBreakerLoad(panelId, breakerId, assignmentId);
        }

        /// <summary>
        /// Only FormPanel's breakers are searched, case-insensitively by id. A breaker record from
        /// another panel finds nothing and nothing is deleted. The row disappears through the
        /// Breaker_Deleted handler.
        /// </summary>
        public virtual void Delete_Clicked(IBreakerTreeRecord breakerNode)
        {
            IBreaker breaker = this.FormPanel.Breakers.FirstOrDefault(pnl => string.Compare(pnl.BreakerID.ToString(), breakerNode.BreakerID, true) == 0);

            if (breaker != null)
            {
                this.FormPanel.Breakers.Remove(breaker);
                Model.Delete(breaker);
            }
        }

        /// <summary>
        /// The panel's assignments are unassigned first (the model's delete removes the panel's
        /// rows, after which none would be found), so its circuits show unassigned. The model
        /// refuses a delete by throwing InvalidOperationException. Its message is shown on the
        /// row. Only after a successful model delete are the list entry and FormPanel updated.
        /// </summary>
        public virtual void Delete_Clicked(IPanelTreeRecord panelTreeNode)
        {
            this.DeleteAllAssignedBreakersFromPanel(panelTreeNode);
            try
            {
                // The model panel deleted is the one matching FormPanel, so FormPanel is expected
                // to be the panel of the node being deleted.
                Model.Delete(GetModelPanel());
            }
            catch (InvalidOperationException oe)
            {
                panelTreeNode.ValidationMessage = oe.Message;
                return;
            }
            catch
            {
                throw;
            }

            // Ids are compared as strings with a culture-aware comparison. List.Remove with a null
            // entry simply returns false. FormPanel then moves to the first remaining panel, or a
            // new one when none remain.
            var pnl = this.Panels.FirstOrDefault(item => string.Compare(panelTreeNode.PanelID, item.PanelID.ToString(), StringComparison.CurrentCulture) == 0);
            this.Panels.Remove(pnl);
            FormPanel = this.Panels.FirstOrDefault() ?? new Panel();
        }

        /// <summary>
        /// Dispatch order decides which overload runs: assigned-circuit records first, then breaker
        /// records, then panel records. A record implementing more than one of these goes to the
        /// first match. Any other object is ignored.
        /// </summary>
        public void Delete_Clicked(object panelTreeNode)
        {
            var assignedCircuitNode = panelTreeNode as IAssignedCircuitTreeRecord;
            var panelNode = panelTreeNode as IPanelTreeRecord;
            var breakerNode = panelTreeNode as IBreakerTreeRecord;

            if (assignedCircuitNode != null)
            {
                this.Delete_Clicked(assignedCircuitNode);
            }
            else if (breakerNode != null)
            {
                this.Delete_Clicked(breakerNode);
            }
            else
            {
                if (panelNode != null)
                {
                    this.Delete_Clicked(panelNode);
                }
            }
        }

        /// <summary>
        /// Removes every character other than digits and dots, and falls back to "0" when nothing
        /// is left. For example, "1,200 VA" gives "1200", "-5" gives "5" because the minus sign is
        /// dropped, and "abc" gives "0". A null argument makes Regex.Replace throw.
        /// </summary>
        public virtual string GetNumericText(string text)
        {
            var result = Regex.Replace(text, REGEX_NUMERIC_ONLY, string.Empty);
            if (string.IsNullOrEmpty(result))
            {
                return Default_Numeric_Only_Text_Value;
            }

            return result;
        }

        public virtual void ValidatePhase()
        {
            if (UI.SelectedBreaker == null)
            {
                return;
            }

            var selectedBreaker = GetModelPanel().Breakers.FirstOrDefault(brkr => brkr.BreakerID.ToString().ToUpper() == UI.SelectedBreaker.BreakerID);
        }

        /// <summary>
        /// The model saves first, then the matching record takes the new name. The record is found
        /// by exact, case-sensitive equality on ID, unlike the case-insensitive lookup in
        /// FindPanelTreeRecordByPanelId.
        /// </summary>
        public virtual void Save_Clicked()
        {
            this.Model.Save(FormPanel);

            var ptr = this.PanelTreeRecords.FirstOrDefault(ptr1 => ptr1.ID == FormPanel.ID);
            if (ptr != null)
            {
                ptr.PanelName = this.FormPanel.PanelName;
                ptr.Name = this.FormPanel.PanelName;
            }
        }

        /// <summary>
        /// The new breaker's row comes from the Breaker_Added handler.
        /// </summary>
        public virtual void AddBreaker_Clicked()
        {
            this.Model.AddBreaker(this.FormPanel);
        }

        /// <summary>
        /// Returns true only when the selection moves to a different panel. For example, selecting
        /// panel P's record sets PreviousPanelRecordID to P, loads P into FormPanel, validates it
        /// and returns true. Selecting P again only refreshes the selected breaker and returns
        /// false. A PanelID that is not a GUID makes Guid.Parse throw.
        /// </summary>
        public virtual bool ChangeSelectedPanel(PanelTreeRecord panelRecord)
        {
            if (panelRecord == null)
            {
                return false;
            }

            if (this.PreviousPanelRecordID == panelRecord.PanelID)
            {
                this.ChangeSelectedBreakerRecord(panelRecord);
                return false;
            }

            PreviousPanelRecordID = panelRecord.PanelID;

            var panelId = panelRecord.PanelID;
            var pnlId = Guid.Parse(panelId);

            // selected panel no longer the form panel set the panel to the selected panel
            var pnl = this.Model.Panels.FirstOrDefault(panel => panel.PanelID == pnlId);
            this.FormPanel = pnl;
            this.FormPanelBusTotals = this.FormPanel as IPanelBusTotal;
            ValidatePanel(this.FormPanel);
            this.ChangeSelectedBreakerRecord(panelRecord);
            return true;
        }

        /// <summary>
        /// Guid.Parse runs before the try block, so a malformed id throws instead of returning the
        /// error text. A missing panel or an already-owned panel returns Success unchanged. Any
        /// exception from the model calls returns OwnershipError.
        /// </summary>
        public string ClaimOwnership(PanelTreeRecord panelRecord)
        {
            var panelId = panelRecord.PanelID;
            var pnlId = Guid.Parse(panelId);
            var pnl = this.Model.Panels.FirstOrDefault(panel => panel.PanelID == pnlId);
            var result = CollaborationResponseCodeText_Success;

            try
            {
                if (pnl != null)
                {
                    var ownerShip = this.Model.CheckIsPanelOwnedByTheCurrentUser(pnlId);
                    if (ownerShip.Equals(this.PanelOwnership_NoOwned) || ownerShip.Equals(this.PanelOwnership_Undefined))
                    {
                        this.Model.ChangeOwnershipToCurrentUser(pnl);
                        panelRecord.OwnerName = pnl.OwnerName;
                        // Rebuilding replaces PanelTreeRecords with a new list. The record updated
                        // just above belongs to the list being replaced.
                        this.LoadPanelTreeRecords();
                    }
                }

                return result;
            }
            catch (Exception)

            {
                result = this.CollaborationResponseCodeText_OwnershipError;
                return result;
            }
        }

        #endregion Methods ...

        /// <summary>
        /// Panel id of the record last handled by ChangeSelectedPanel. AddPanel clears it.
        /// </summary>
        protected virtual string PreviousPanelRecordID { get; set; }

        /// <summary>
        /// Ends with a validation of FormPanel. ChangeSelectedPanel has already validated it, so a
        /// panel change runs validation twice.
        /// </summary>
        protected virtual void ChangeSelectedBreakerRecord(PanelTreeRecord panelRecord)
        {
            // selected IPanelTreeRecord is breaker record
            // if null then a panel record was selected

            var breakerRecord = panelRecord as IBreakerTreeRecord;
            if (breakerRecord == null)
            {
                breakerRecord = new BreakerTreeRecord();
            }

            UI.SelectedBreaker = breakerRecord;

            this.ValidatePanel(FormPanel);
        }

        /// <summary>
        /// The form given to the constructor. Validation flags and the selected breaker are written
        /// to it.
        /// </summary>
        protected virtual IPanelPresenterForm UI
        {
            get;
            set;
        }

        /// <summary>
        /// Reads and writes go straight to the model's list. Assigning here replaces Model.Panels
        /// for every other user of the model.
        /// </summary>
        protected virtual IList<IPanel> Panels
        {
            get { return Model.Panels; }

            private set { Model.Panels = value; }
        }

        /// <summary>
        /// Like Panels, this proxies the model's circuit load list, so the presenter keeps no copy
        /// of its own.
        /// </summary>
        protected virtual IList<ICircuitLoad> CircuitLoads
        {
            get { return Model.CircuitLoads; }

            private set { Model.CircuitLoads = value; }
        }

        /// <summary>
        /// ToList takes a snapshot first. Each delete raises the model's Unassigned event, whose
        /// handler removes and inserts rows in PanelTreeRecords, and enumerating the live list
        /// would then throw. Panel ids are compared with ordinal string equality.
        /// </summary>
        protected void DeleteAllAssignedBreakersFromPanel(IPanelTreeRecord panelTreeNode)
        {
            foreach (var assignedBreaker in this.PanelTreeRecords.OfType<IAssignedCircuitTreeRecord>()
                                            .Where(pnl => pnl.PanelID == panelTreeNode.PanelID).ToList())
            {
                Delete_Clicked(assignedBreaker);
            }
        }

        /// <summary>
        /// Iterator method with a duplicate filter local to each enumeration. addedIds collects
        /// circuit IDs and heater-set IDs. A circuit is skipped only when its ID, as it stands
        /// before being overwritten with CircuitID, is already in that list. For example, the same
        /// circuit object listed twice already carries its CircuitID on the second pass, so it is
        /// skipped.
        /// </summary>
        protected virtual IEnumerable<ICircuitTreeRecord> GetProjectCircuitTreeRecords()
        {
            var currentGuid = Guid.Empty;
            var addedIds = new List<Guid>();

            if (Guid.Empty.Equals(currentGuid))
            {
                currentGuid = Guid.NewGuid();
            }

            if (this.SelectedProject.Circuits != null)
            {
                foreach (var circuit in CircuitLoads)
                {
                    currentGuid = circuit.CircuitID;
                    if (!addedIds.Contains(circuit.ID))
                    {
                        circuit.ID = currentGuid;
                        yield return new CircuitTreeRecord(SelectedProject, circuit);
                        addedIds.Add(currentGuid);
                        if (!circuit.AllHeaterSetsOnSingleBreaker)
                        {
                            foreach (var heaterSet in from load in circuit.Loads
                                                      where load.ID != circuit.ID
                                                      orderby load.Name
                                                      select load)
                            {
                                currentGuid = heaterSet.ID;
                                // A heater set shared by several circuits gets a record only under
                                // the first circuit that yields it.
                                if (!addedIds.Contains(currentGuid))
                                {
                                    yield return new HeaterSetTreeRecord(SelectedProject, circuit, heaterSet);
                                    addedIds.Add(currentGuid);
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Iterator method: each panel is validated by the model just before its record is yielded,
        /// so validation follows enumeration. Breakers follow their panel in order. Breakers with
        /// multi-assignments yield a summary row plus one row per assignment, a single assignment
        /// yields an assigned-circuit row, and anything else yields a plain breaker row.
        /// </summary>
        protected virtual IEnumerable<PanelTreeRecord> GetProjectPanelTreeRecords()
        {
            foreach (var panel in Panels)
            {
                Model.ValidatePanelCircuitBreakerLoad(panel);
                yield return new PanelTreeRecord(panel, UI);
                if (panel.Breakers != null)
                {
                    foreach (var breaker in panel.Breakers)
                    {
                        IBreakerTreeRecord breakerRecord = null;
                        var breakerCircuit = breaker.BreakerCircuitLoad;
                        if (breakerCircuit != null)
                        {
                            breakerRecord = new BreakerTreeRecord(panel, breaker);
                            // The summary sums over all assignments. For example, loads of 500 W
                            // at 4.2 A and 800 W at 6.7 A give OpLoad 1300 and OpAmps 10.9. Phase
                            // comes from the first entry. Cast requires every entry to be a
                            // multi-assignment, so a mixed list throws InvalidCastException when
                            // the first other entry is reached.
                            if (breakerCircuit.Any(bc => bc is IBreakerMultiAssignment))
                            {
                                breakerRecord.ValidationMessage = breaker.Message;
                                breakerRecord.OpLoad = breakerCircuit.Sum(i => i.OperatingWatts);
                                breakerRecord.MaxAmps = breakerCircuit.Sum(i => i.StartupAmps);
                                breakerRecord.OpAmps = breakerCircuit.Sum(i => i.OperatingAmps);
                                breakerRecord.Phase = ((IBreakerAssignment)breakerCircuit.First()).Phase;
                                breakerRecord.BreakerSize = breaker.AssignedBreakerSize;
                                breakerRecord.NumberOfPoles = breaker.NumberOfPoles;
                                if (breaker is IBreakerHeader)
                                {
                                    breakerRecord.CircuitName = string.Join(@",", breakerCircuit.Select(l => l.BreakerAssignment.Name));
                                }

                                yield return breakerRecord as PanelTreeRecord;
                                foreach (var multi in breakerCircuit.Cast<IBreakerMultiAssignment>())
                                {
                                    breakerRecord = new AssignedLoadTreeRecord(panel, breaker, multi);
                                    breakerRecord.AssignmentID = multi.AssignmentID;
                                    yield return breakerRecord as PanelTreeRecord;
                                }

                                continue;
                            }

                            if (breakerCircuit.Any(bc => bc is IBreakerAssignment))
                            {
                                var asgnBrkr = (IBreakerAssignment)breakerCircuit.First();
                                breakerRecord = new AssignedCircuitTreeRecord(panel, breaker, (IBreakerAssignment)breakerCircuit.First());
                                // The row's ID is forced to the breaker id. The Assigned and
                                // Unassigned handlers rely on this when they find a breaker's
                                // single row by breaker id.
                                breakerRecord.ID = breaker.BreakerID.ToString();
                                breakerRecord.AssignmentID = asgnBrkr.AssignmentID;
                                yield return breakerRecord as PanelTreeRecord;
                            }
                            else
                            {
                                yield return breakerRecord as PanelTreeRecord;
                            }
                        }
                        else
                        {
                            yield return breakerRecord as PanelTreeRecord;
                        }
                    }
                }
            }
        }

        #region Event Handlers ...
        /// <summary>
        /// Reshapes the rows of a breaker that just gained a load, building them against FormPanel.
        /// With multi-assignments, a breaker whose only row was an assigned-circuit row gets a
        /// summary row at the same index. The summary row's message is then refreshed, and a row is
        /// appended for each assignment that has none yet. With exactly one load, the breaker's row
        /// becomes an assigned-circuit row in place. A breaker with no loads changes nothing.
        /// </summary>
        private void OnCircuitBreakerLoadAssigned(object sender, BreakerLoadEventArgs e)
        {
            IBreaker breaker = sender as IBreaker;
            if (breaker != null && breaker.BreakerCircuitLoad.Count > 1)
            {
                IBreakerTreeRecord ptrItem = null;
                var brkrCkts = breaker.BreakerCircuitLoad;
                if (brkrCkts.Any(bc => bc is IBreakerMultiAssignment))
                {
                    if (PanelTreeRecords.Count(n => n.BreakerID == breaker.BreakerID.ToString()) == 1)
                    {
                        var pnl = PanelTreeRecords.FirstOrDefault(n => n.BreakerID == breaker.BreakerID.ToString());
                        if (pnl != null && pnl is IAssignedCircuitTreeRecord)
                        {
                            var ndx = PanelTreeRecords.IndexOf(pnl);

                            this.PanelTreeRecords.Remove(pnl);
                            var pnlRecord = new BreakerTreeRecord(this.FormPanel, breaker);
                            pnlRecord.OpLoad = brkrCkts.Sum(i => i.OperatingWatts);
                            pnlRecord.MaxAmps = brkrCkts.Sum(i => i.StartupAmps);
                            pnlRecord.BreakerSize = breaker.AssignedBreakerSize;
                            pnlRecord.NumberOfPoles = brkrCkts.First().BreakerAssignment.NumberOfPoles;
                            pnlRecord.OpAmps = brkrCkts.Sum(i => i.OperatingAmps);

                            if (breaker is IBreakerHeader)
                            {
                                pnlRecord.CircuitName = string.Join(@",", brkrCkts.Select(l => l.BreakerAssignment.Name));
                            }

                            this.PanelTreeRecords.Insert(ndx, pnlRecord);
                        }

                        // The summary row is recognised by its ID equalling the breaker id and its
                        // AssignmentID being Guid.Empty, which separates it from that breaker's
                        // child rows.
                        var mainPnl = PanelTreeRecords.FirstOrDefault(n => n.ID == breaker.BreakerID.ToString() && n is IBreakerTreeRecord && ((IBreakerTreeRecord)n).AssignmentID == Guid.Empty);
                        if (mainPnl != null)
                        {
                            mainPnl.ValidationMessage = breaker.Message;
                        }
                    }

                    // New assignment rows are appended at the end of the list, not placed beside
                    // their breaker. Cast throws when an entry is not an IBreakerAssignment.
                    foreach (var unasigned in brkrCkts.Cast<IBreakerAssignment>())
                    {
                        var ptrID = unasigned.AssignmentID.ToString();
                        if (!PanelTreeRecords.Any(ptr => ptr.ID == ptrID))
                        {
                            if (unasigned is IBreakerMultiAssignment)
                            {
                                ptrItem = new AssignedLoadTreeRecord(this.FormPanel, breaker, unasigned);
                                this.PanelTreeRecords.Add(ptrItem as PanelTreeRecord);
                            }
                            else
                            {
                                ptrItem = new AssignedLoadTreeRecord(this.FormPanel, breaker, unasigned);
                                this.PanelTreeRecords.Add(ptrItem as PanelTreeRecord);
                            }

                            ptrItem.AssignmentID = unasigned.AssignmentID;
                        }
                    }                    
                }
            }
            else if (breaker != null && breaker.BreakerCircuitLoad.Count == 1)
            {
                PanelTreeRecord ptr = PanelTreeRecords.FirstOrDefault(n => n.ID == breaker.BreakerID.ToString());
                if (ptr != null)
                {
                    int ndx = PanelTreeRecords.IndexOf(ptr);
                    this.PanelTreeRecords.Remove(ptr);
                    var newPtr = new AssignedCircuitTreeRecord(this.FormPanel, breaker, (IBreakerAssignment)breaker.BreakerCircuitLoad.First());
                    newPtr.ID = breaker.BreakerID.ToString();
                    this.PanelTreeRecords.Insert(ndx, newPtr);
                }
            }
        }

        /// <summary>
        /// The sender is the removed assignment, and the circuit record with the same ID loses its
        /// breaker link. BreakerCircuitLoad is read as the breaker's remaining loads. With more
        /// than one left, only the assignment's row is removed. With none left, the row becomes a
        /// plain breaker row in place. With one left, the child rows are removed and the breaker
        /// row becomes an assigned-circuit row, for example when going from two loads to one.
        /// </summary>
        private void OnCircuitBreakerLoadUnassigned(object sender, BreakerLoadEventArgs e)
        {
            IBreakerAssignment unassignedLoad = sender as IBreakerAssignment;

            if (unassignedLoad != null && e.Assignment != null)
            {
                ICircuitTreeRecord circuitTreeRecord = CircuitTreeRecords.FirstOrDefault(ld => ld.ID == unassignedLoad.ID.ToString());

                if (circuitTreeRecord != null)
                {
                    circuitTreeRecord.BreakerID = null;
                    circuitTreeRecord.BreakerNumber = string.Empty;
                }

                var breaker = e.Breaker;
                
                PanelTreeRecord assignedPanelTreeRecord;
                var breakerId = breaker.BreakerID.ToString();

                // Remove all rows for breaker from PanelTreeRecords; then
                // Add new Tree Row for breakercircuit

                assignedPanelTreeRecord = PanelTreeRecords.FirstOrDefault(ld => ld.ID == unassignedLoad.AssignmentID.ToString());
                if (assignedPanelTreeRecord == null)
                {
                    // When no row carries the assignment id, the breaker's own row is used and its
                    // message refreshed. That row exists because the panel records give
                    // single-assignment rows the breaker id.
                    assignedPanelTreeRecord = PanelTreeRecords.FirstOrDefault(ld => ld.ID == breakerId);
                    assignedPanelTreeRecord.ValidationMessage = breaker.Message;
                }

                if (assignedPanelTreeRecord != null && breaker.BreakerCircuitLoad.Count > 1)
                {
                    PanelTreeRecords.Remove(assignedPanelTreeRecord);
                }
                else
                {
                    var ndx = PanelTreeRecords.IndexOf(assignedPanelTreeRecord);
                    var brkrRecord = new BreakerTreeRecord(FormPanel, breaker);
                    if (breaker.BreakerCircuitLoad.Count == 0)
                    {
                        this.PanelTreeRecords.Remove(assignedPanelTreeRecord);
                        brkrRecord.ValidationMessage = string.Empty;
                        PanelTreeRecords.Insert(ndx, brkrRecord);
                    }
                    else if (breaker.BreakerCircuitLoad.Count < 2)
                    {
                        // Child rows are found by ParentID equal to the breaker id. The loop
                        // repeats until none remain.
                        while (this.PanelTreeRecords.Any(pnl => pnl.ParentID == breakerId))
                        {
                            assignedPanelTreeRecord = PanelTreeRecords.FirstOrDefault(ld => ld.ParentID == breakerId);
                            PanelTreeRecords.Remove(assignedPanelTreeRecord);
                        }

                        assignedPanelTreeRecord = PanelTreeRecords.FirstOrDefault(ld => ld.ID == breakerId);
                        ndx = PanelTreeRecords.IndexOf(assignedPanelTreeRecord);

                        PanelTreeRecords.Remove(assignedPanelTreeRecord);
                        if (breaker.BreakerCircuitLoad.Any())
                        {
                            var asgnLoadRecord = new AssignedCircuitTreeRecord(FormPanel, breaker, (IBreakerAssignment)breaker.BreakerCircuitLoad.First());
                            this.PanelTreeRecords.Insert(ndx, asgnLoadRecord);
                            asgnLoadRecord.ValidationMessage = breaker.Message;
                        }
                        else
                        {
                            this.PanelTreeRecords.Insert(ndx, brkrRecord);
                        }
                    }
                }
            }
        }
         
        /// <summary>
        /// The panel row and one row per breaker are appended at the end of the list.
        /// </summary>
        private void OnModelPanel_Added(object sender, EventArgs e)
        {
            IPanel newPanel = sender as IPanel;

            if (newPanel != null)
            {
                PanelTreeRecord newPanelRecord = new PanelTreeRecord(newPanel, UI);

                this.PanelTreeRecords.Add(newPanelRecord);
                foreach (var breaker in newPanel.Breakers)
                {
                    PanelTreeRecords.Add(new BreakerTreeRecord(newPanel, breaker));
                }
            }
        }

        /// <summary>
        /// The comparison is case-sensitive against the lowercase Guid string. It removes the panel
        /// row and every breaker and assignment row carrying that panel id.
        /// </summary>
        private void OnModelPanel_Deleted(object sender, EventArgs e)
        {
            var deletedPanel = sender as IPanel;

            if (deletedPanel != null)
            {
                var panelId = deletedPanel.PanelID.ToString();

                this.PanelTreeRecords.RemoveAll(n => string.Compare(panelId, n.PanelID, false) == 0);
            }
        }

        /// <summary>
        /// The parent panel is looked up in the model's list. The new row is appended at the end of
        /// the list rather than under its panel's existing rows.
        /// </summary>
        private void OnModelBreaker_Added(object sender, EventArgs e)
        {
            var newBreaker = sender as IBreaker;

            if (newBreaker != null)
            {
                var panelId = newBreaker.PanelID;
                var parnt = Panels.FirstOrDefault(n => panelId == n.PanelID);
                PanelTreeRecords.Add(new BreakerTreeRecord(parnt, newBreaker));
            }
        }

        /// <summary>
        /// Removes every row whose BreakerID matches: the breaker row and any assignment rows under
        /// it.
        /// </summary>
        private void OnModelBreaker_Deleted(object sender, EventArgs e)
        {
            var deletedBreaker = sender as IBreaker;

            if (deletedBreaker != null)
            {
                string breakerId = deletedBreaker.BreakerID.ToString();

                this.PanelTreeRecords.RemoveAll(n => string.Compare(breakerId, n.BreakerID, false) == 0);
            }
        }

        #endregion Event Handlers ...

        #region IDisposable Support ..            

        private IProject _selectedProject;

        private IPanel _newPanel;

        private IPanelBusTotal _PanelBusTotals;
        private IUIPanel _panelUI;
        /// <summary>
        /// Guards Dispose so that repeated calls do nothing.
        /// </summary>
        private bool disposedValue;

        /// <summary>
        /// Handlers are detached only when disposing is true. The model is disposed and cleared in
        /// both cases, so the presenter owns the model's lifetime even though it was passed in.
        /// Afterwards, any member that touches Model throws NullReferenceException.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!this.disposedValue)
            {
                if (disposing)
                {
                    Model.CircuitBreakerLoad_Assigned -= this.OnCircuitBreakerLoadAssigned;
                    Model.CircuitBreakerLoad_Unassigned -= this.OnCircuitBreakerLoadUnassigned;
                    Model.Panel_Added -= this.OnModelPanel_Added;
                    Model.Panel_Deleted -= this.OnModelPanel_Deleted;
                    Model.Breaker_Deleted -= this.OnModelBreaker_Deleted;
                    Model.Breaker_Added -= this.OnModelBreaker_Added;
                    Model.Panel_MainBreakerSize_Normal -= OnModelPanel_MainBreakerSizeNormal;
                    Model.Panel_MainBreakerSize_OverLoaded -= OnModelPanel_MainBreakerSizeOverLoaded;
                    Model.Panel_TransformerSize_Normal -= OnModelPanel_TransformerSizeNormal;
                    Model.Panel_TransformerSize_OverLoaded -= OnModelPanel_TransformerSizeOverLoaded;
                    // Dropping all subscribers releases the references the event holds to
                    // listeners such as the form.
                    this.Panel_Validated = null;
                }

                Model.Dispose();
                Model = null;

                this.disposedValue = true;
            }
        }

        #region IDisposable Support

        /// <summary>
        ///   The panel validated
        /// </summary>
        public virtual event EventHandler<EventArgs> Panel_Validated;

        /// <summary>
        ///   The regex numeric only
        /// </summary>
        protected const string REGEX_NUMERIC_ONLY = "[^0-9.]";

        /// <summary>
        ///   The panel ownership owned
        /// </summary>
        protected readonly string PanelOwnership_Owned = "Owned";


        /// <summary>
        ///   The panel ownership not owned
        /// </summary>
        protected readonly string PanelOwnership_NoOwned = "NotOwned";


        /// <summary>
        ///   The panel ownership undefined
        /// </summary>
        protected readonly string PanelOwnership_Undefined = "Undefined";


        /// <summary>
        ///   The collaboration response code text success
        /// </summary>
        protected readonly string CollaborationResponseCodeText_Success = "Success";


        /// <summary>
        ///   The collaboration response code text ownership error
        /// </summary>
        protected readonly string CollaborationResponseCodeText_OwnershipError = "OwnershipError";


        /// <summary>
        ///   The default numeric only text value
        /// </summary>
        protected readonly string Default_Numeric_Only_Text_Value = "0";

        /// <summary>
        /// Starts empty. The constructor replaces it with the model's own list.
        /// </summary>
        public List<IPhase> BreakerPhaseTypes { get; set; } = new List<IPhase>();

        #endregion IDisposable Support

        /// <summary>
        /// Runs the full disposal: handler removal, clearing Panel_Validated, and disposing the
        /// model.
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
        }

        #endregion
    }
}
