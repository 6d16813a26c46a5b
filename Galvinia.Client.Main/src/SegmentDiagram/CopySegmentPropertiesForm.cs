namespace Galvinia.Client.Main.SegmentDiagram
{
    using System;
    using System.Linq;

    using Galvinia.Client.Model;
    using Galvinia.Common.DomainObjects.DataObjects;
    using Common.Resources;

    /// <summary>
    /// Allows the selection of a source segment from where to copy a segment's settings to another segment.
    /// </summary>
    /// <seealso cref="Galvinia.Client.Main.HeatTraceForm" />
    public partial class CopySegmentPropertiesForm : HeatTraceForm
    {
        #region Constructors and Destructor
        /// <summary>
        /// Initializes a new instance of the <see cref="CopySegmentPropertiesForm"/> class.
        /// </summary>
        private CopySegmentPropertiesForm()
        {
            // Parameterless, for designer support only. Without a context or destination, Load
            // would fail.
            this.InitializeComponent();
        } // End of the Constructor.

        /// <summary>
        /// Initializes a new instance of the <see cref="CopySegmentPropertiesForm"/> class.
        /// </summary>
        /// <param name="projectContext">The project context.</param>
        /// <param name="destinationSegment">The destination segment to copy settings to.</param>
        public CopySegmentPropertiesForm(IHeatTraceContext projectContext, Segment destinationSegment)
            : base(projectContext, false)
        {
            this.InitializeComponent();
            this.DestinationSegment = destinationSegment;
        } // End of the Constructor.
        #endregion

        #region Public Properties
        /// <summary>
        /// Gets the destination segment who's settings are to be set.
        /// </summary>
        /// <value>
        /// The destination segment..
        /// </value>
        public Segment DestinationSegment { get; private set; }

        /// <summary>
        /// Gets the source segment.
        /// </summary>
        /// <value>
        /// The source segment.
        /// </value>
        public Segment SourceSegment
        {
            get
            {
                // This is null until a segment is picked, and again after the circuit or
                // connection changes.
                return this.m_lueFromSegment.EditValue as Segment;
            }
        } // End of the Property SourceSegment.
        #endregion

        #region Private Event Handlers

        /// <summary>
        /// Handles the Load event of the CopySegmentPropertiesForm control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void CopySegmentPropertiesForm_Load(object sender, EventArgs e)
        {
            // Circuits must be bound before the circuit value is set, so the lookup can find the
            // value among its items.
            this.LoadCircuits();
            // Setting the circuit raises EditValueChanged, which reloads the connection list and
            // clears the connection. So the connection can only be preselected after this line;
            // swapping lines 76 and 77 would leave the connection blank.
            this.m_lueFromCircuit.EditValue = this.DestinationSegment.Circuit;
            // This in turn reloads the segment list and clears the segment. The source segment
            // therefore always starts empty and must be picked by the user, even though circuit
            // and connection default to the destination's.
            this.m_lueFromConnection.EditValue = this.DestinationSegment.Connection;
            // The destination is bound as a single object only to fill the read-only name fields.
            this.m_bindToSegment.DataSource = this.DestinationSegment;
        } // End of the Method CopySegmentPropertiesForm_Load.

        /// <summary>
        /// Handles the EditValueChanged event of the m_lueFromCircuit control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void m_lueFromCircuit_EditValueChanged(object sender, EventArgs e)
        {
            this.LoadConnections(this.m_lueFromCircuit.EditValue as Circuit);
            // Clearing the connection raises its own EditValueChanged, which empties the segment
            // list and value too. A circuit change therefore resets both lower choices, and the
            // not-blank rules then block OK until they are picked again.
            this.m_lueFromConnection.EditValue = null;
        } // End of the Method m_lueFromCircuit_EditValueChanged.

        /// <summary>
        /// Handles the EditValueChanged event of the m_lueFromConnection control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void m_lueFromConnection_EditValueChanged(object sender, EventArgs e)
        {
            this.LoadSegments(this.m_lueFromConnection.EditValue as Connection);
            this.m_lueFromSegment.EditValue = null;
        } // End of the Method m_lueFromConnection_EditValueChanged.

        /// <summary>
        /// Handles the Click event of the m_btnOK control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void m_btnOK_Click(object sender, EventArgs e)
        {
            // Force validation of the child controls.
            if (!this.ValidateChildren())
            {
                // Any blank choice fails validation here and the dialog stays open with the error
                // shown.
                return;
            }; // End of IF

            // Else set the dialog result to OK
            this.DialogResult = System.Windows.Forms.DialogResult.OK;

            // Close the form.
            this.Close();
        } // End of the Method m_btnOK_Click.
        #endregion

        #region Private Methods

        /// <summary>
        /// Loads the circuits.
        /// </summary>
        private void LoadCircuits()
        {
            // A list snapshot of the active circuits; later project changes are not reflected
            // while the dialog is open.
            this.m_bindCircuit.DataSource = this.DomainProjectContext.ProjectDataStore.Project.ActiveCircuits(false, null).ToList();
        } // End of the Method LoadCircuits.

        /// <summary>
        /// Loads the conenctions.
        /// </summary>
        /// <param name="circuit">The circuit.</param>
        private void LoadConnections(Circuit circuit)
        {
            if( circuit != null )
            {
                this.m_bindConnection.DataSource = circuit.Connections.ToList();
                return;
            }; // End of IF

            // Binding to the type rather than null keeps the list's properties known to the
            // lookup, so the display member still resolves while the list is empty.
            this.m_bindConnection.DataSource = typeof(Connection);
        } // End of the Method LoadConnections.

        /// <summary>
        /// Loads the segments.
        /// </summary>
        /// <param name="connection">The connection.</param>
        private void LoadSegments(Connection connection)
        {
            if( connection != null )
            {
                this.m_bindSegment.DataSource = connection.Segments.ToList();
                return;
            }; // End of IF

            // The same as for connections: an empty, typed list when no connection is chosen.
            this.m_bindSegment.DataSource = typeof(Segment);

        } // End of the Method LoadSegments.
        #endregion

    }; // End of the Class CopySegmentPropertiesForm.
}; // End of the Namespace.
