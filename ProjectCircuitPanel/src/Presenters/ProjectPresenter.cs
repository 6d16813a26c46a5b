/*
 * Connects a project model to a panel form and keeps one selected project and a Projects list in
 * step with the model. Both constructors attach the presenter to the form and clear Model.Panels.
 * They then select a project through Load, which turns an empty GUID into the current ProjectId
 * and hands off to AssignSelectedProject. That method loads the project in the model only when its
 * ID differs from the current selection, then replaces or appends it in Projects and reselects it
 * from the list. Run starts the form's message loop.
 */
namespace ProjectCircuitPanel.Presenters {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Forms;
    using ProjectCircuitPanel.Presenters.Interface;
    using ProjectCircuitPanel.V3.DomainModel;
    using ProjectCircuitPanel.V3.DomainModel.Interface;
    using ProjectCircuitPanel.V3.Presenters.Interface;

    // ReSharper disable once CheckNamespace
    public class ProjectPresenter : IProjectPresenter {
        protected virtual   IPanelPresenterForm       UI                               { get; set; }
        /// <summary>
        /// Character class matching every character that is neither a digit nor a period.
        /// </summary>
        protected const     string                    REGEX_NUMERIC_ONLY               = "[^0-9.]";
        protected readonly  string                    Default_Numeric_Only_Text_Value  = "0";
        protected           IProjectModel             Model;
        /// <summary>
        /// The form cast from panelForm; it is null when that object is not a WinForms Form.
        /// </summary>
        private readonly    Form                      _form;
        private             IProject                 _selectedProject;

        /// <summary>
        /// default constructor. Loads and uses first project in project list.
        /// </summary>
        public ProjectPresenter(IProjectModel          model,
                                IPanelPresenterForm panelForm) {
            // A null model or form makes the constructor return early, leaving Model, UI and the
            // form unset.
            if (model     == null) { return; }
            if (panelForm == null) { return; }

            this.Model                  = model;
            // Panels is reset to an empty list before any project loads.
            this.Model.Panels           = new List<IPanel>();
            panelForm.ProjectPresenter  = this;
            this.UI                     = panelForm;

            this._form                  = panelForm as Form;

            try {
                // With no selected project ID, the first listed project is loaded. Projects is
                // loaded from the model here unless a subclass fills it first.
                if (model.SelectedProjectID == null && this.Projects == null) {
                    this.LoadProjects();
                }
                // Example: with SelectedProjectID null and Projects holding A then B, A is loaded.
                // With an empty list, Guid.Empty goes to Load, whose fallback reads ProjectId, and
                // that throws ArgumentNullException while nothing is selected.
                if (model.SelectedProjectID == null && this.Projects != null && this.Projects.Any()) {
                    this.Load(this.Projects.First().ProjectID);
                }
                else {
                    this.Load(model.SelectedProjectID ?? Guid.Empty);
                }
            }
            catch (Exception ex) {
                // The exception is written to trace output and rethrown with its stack intact, so
                // construction still fails.
                System.Diagnostics.Trace.WriteLine(ex.ToString());
                throw;
            }
        }

        /// <summary>
        /// Constructor for use when specifying what project should be selected.
        /// </summary>
        /// <param name="projectId">the project to select</param>
        public ProjectPresenter(IProjectModel          model,
                                IPanelPresenterForm panelForm,
                                Guid                   projectId) {
            if (model     == null) { return; }
            if (panelForm == null) { return; }

            this.Model                  = model;
            this.Model.Panels           = new List<IPanel>();
            panelForm.ProjectPresenter  = this;
            this.UI                     = panelForm;

            this._form                  = panelForm as Form;

            try {
                // Projects is not fetched here, so it ends up holding just the loaded project
                // unless it is filled elsewhere.
                this.Load(projectId);
            }
            catch (Exception ex) {
                System.Diagnostics.Trace.WriteLine(ex.ToString());
                throw;
            }
        }

        public virtual IList<IProject> LoadProjects() {
            this.Projects = this.Model.GetProjects();
            return this.Projects;
        }

        protected virtual void Load(Guid selectedProjectId) {
            Guid wsProjectId;
            // A non-empty ID is used as given; Guid.Empty falls back to the current selection's
            // ID.
            if (!Guid.Empty.Equals(selectedProjectId)) {
                wsProjectId = selectedProjectId;
            }
            else {
                wsProjectId = this.ProjectId;
            }

            this.AssignSelectedProject(wsProjectId);
        }

        public virtual void LoadProject(Guid projectId) {
            // The model loads the project here, and AssignSelectedProject loads it again when the
            // ID differs from the current selection.
            this.Model.LoadProject(projectId);
            this.Load(projectId);
        }

        public           IPanel        FormPanel       { get; set; }
        public           bool          IsFormLoaded    { get; set; }

        public virtual Guid ProjectId {
            get {
                // With no selection this throws ArgumentNullException instead of returning
                // Guid.Empty.
                if (this.SelectedProject != null)
                    return this.SelectedProject.ProjectID;
                else
                    throw new ArgumentNullException(nameof(this.SelectedProject));
            }
            set {}
        }
        public          String      ProjectOwnerId      { get; set; }
        public          String      ProjectName         { get; set; }

        public virtual IProject SelectedProject {
            get { return this._selectedProject; }
            set {
                // For a value with the same ID as the current project, Load and
                // AssignSelectedProject run before the field is replaced; because that ID is
                // already selected, AssignSelectedProject returns without reloading. Any other
                // value, including null, is stored directly without touching the model.
                if (this._selectedProject != null && value != null) {
                    if (value.ProjectID.Equals(this._selectedProject.ProjectID)) {
                        var projectId = value.ProjectID;
                        this.Load(projectId);
                        this.AssignSelectedProject(projectId);
                    }
                }

                this._selectedProject = value;
            }
        }

        public          IList<IProject> Projects            { get; set; }

        public void Run() {
            // Blocks on the WinForms message loop until the form closes.
            Application.Run(this._form);
        }

        protected virtual void AssignSelectedProject(Guid projectId) {
            // the projectId is not the current SelectedProject
            if (this._selectedProject == null || projectId != this._selectedProject.ProjectID) {
                // load the project
                this.Model.LoadProject(projectId);
                // The model is asked for the project only after LoadProject, and the result is
                // kept so the list below can swap it in.
                this._selectedProject = this.Model.GetProject(projectId);

                if (this.Projects == null) {
                    this.Projects = new List<IProject>();
                }

                // The loaded project replaces an entry with the same ID, or is added if none exists.
                var existing = this.Projects.FirstOrDefault(i => i != null && i.ProjectID == projectId);
                if (existing != null) {
                    this.Projects[this.Projects.IndexOf(existing)] = this._selectedProject;
                }
                else {
                    this.Projects.Add(this._selectedProject);
                }

                if (Guid.Empty.Equals(projectId)) {
                    // assign selectedProject same as the first project in the list
                    this._selectedProject = this.Projects.FirstOrDefault();
                }
                else {
                    // retrieve selected project from the project list.
                    this._selectedProject = this.Projects.FirstOrDefault(i => i.ProjectID == projectId);
                }
            }
        }

        public virtual IList<IPanel> GetProjectPanels() {
            // Returns null when no project is selected; otherwise it returns a new list of the
            // model's panels for that project.
            return this.SelectedProject != null ? this.Model.GetProjectPanelsById(this.SelectedProject.ProjectID).ToList() : null;
        }
    }

}
