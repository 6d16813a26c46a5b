/*
 * Drives the main design form's circuit tree the way a user does, on database-backed contexts from
 * the base class. WithTree shows the form, finds the tree control and reads its private TreeList
 * through reflection. A timer closes every other form that opens and counts it, so a message box
 * neither blocks the test nor goes unnoticed. Drop and the tests call private handlers by name
 * with Call, then pump messages with Application.DoEvents so the handlers' effects are in place
 * before the asserts.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using Galvinia.Client.Main;
using Galvinia.Client.Main.CircuitManager;
using Galvinia.Client.Model;
using Galvinia.Common.Resources;
using Galvinia.Tests.ClientModel;
using Galvinia.Tests.Database;
using Xunit;

namespace Galvinia.Tests.Client
{
    /// <summary>The main form's circuit tree, driven as the user drives it: cell edits and node drops.</summary>
    [Collection("Database")]
    public class CircuitTreeTests : HeatTraceContextBase
    {
        /// <summary>
        /// Each test gets its contexts from the base class, on the database selected by the fixture
        /// and this catalog name.
        /// </summary>
        public CircuitTreeTests(DatabaseFixture fixture) : base(fixture, "CompuTraceCircuitTree") { }

        /// <summary>
        /// Reads a private instance field by name; a missing field makes GetField return null, so
        /// the call throws.
        /// </summary>
        static object Field(object o, string name) => o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        /// <summary>
        /// Invokes a public or private instance method by name; an overloaded name makes GetMethod
        /// throw AmbiguousMatchException.
        /// </summary>
        static object Call(object o, string name, params object[] args) => o.GetType().GetMethod(name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, args);

        /// <summary>The tree of the project's main form, shown; closes the messages it shows and counts them.</summary>
        void WithTree(DomainObjectHeatTraceContext context, Action<CircuitTree, TreeList, Func<int>> test)
        {
            using (var form = new MainDesignForm(context))
            {
                form.Show();
                form.Size = new System.Drawing.Size(1580, 980);
                Application.DoEvents();
                // Forms already open are recorded first and counted in before, so the count passed
                // to the test covers only forms opened afterwards.
                var shown = new HashSet<Form>(Application.OpenForms.Cast<Form>().Where(f => f != form));
                int before = shown.Count;
                var timer = new Timer { Interval = 300 };
                // Every 300 ms, closes all other open forms and records them; the HashSet counts
                // each form once even if it is seen on several ticks.
                timer.Tick += (s, e) => { foreach (var f in Application.OpenForms.Cast<Form>().Where(f => f != form).ToList()) { shown.Add(f); f.Close(); } };
                timer.Start();
                var circuitTree = form.Controls.GetChildrenOfType<CircuitTree>().Single();
                // The finally disposes the timer before the form is disposed, so it stops closing
                // and counting forms.
                try { test(circuitTree, (TreeList)Field(circuitTree, "m_treeCircuitManager"), () => shown.Count - before); }
                finally { timer.Dispose(); }
            }
        }

        /// <summary>A node dropped on another's cell, as the tree's table takes a drop.</summary>
        static void Drop(TreeList tree, Guid moving, Guid target)
        {
            // The tree's private table control is the one that receives drag events.
            var table = (Control)Field(tree, "table");
            // Takes the target node's cell in the column at visible index 1 and converts a point 5
            // pixels inside its top-left corner to screen coordinates, which DragEventArgs carry.
            var bounds = (System.Drawing.Rectangle)Call(table, "GetCellBounds", tree.FindNodeByKeyID(target), tree.Columns.First(c => c.VisibleIndex == 1));
            var point = table.PointToScreen(new System.Drawing.Point(bounds.X + 5, bounds.Y + 5));
            // The drag payload is the moving node itself, wrapped in a DataObject.
            var data = new DataObject(tree.FindNodeByKeyID(moving));
            // Move is both the allowed and the current effect, with no key state.
            Call(table, "OnDragDrop", new DragEventArgs(data, 0, point.X, point.Y, DragDropEffects.Move, DragDropEffects.Move));
            Application.DoEvents();
        }

        [Fact]
        public void DroppedConnectionMovesToTheCircuitOnceAndADropOnItsOwnCircuitIsRefused()
        {
            var context = NewContext();
            var source = context.CreateCircuit(true);
            context.CreateConnection(source.CircuitID);
            var target = context.CreateCircuit(true);
            // CreateConnection gives the source circuit a second connection, and that last
            // connection is the one dropped.
            var moving = source.Connections.Last();

            WithTree(context, (circuitTree, tree, messages) =>
            {
                Drop(tree, moving.ConnectionID, target.CircuitID);

                // After the first drop, the connection belongs to the target, the tree shows it
                // under the target's node, and no message appeared.
                Assert.Same(target, moving.Circuit);
                Assert.Equal(target.CircuitID, ((ICircuitTreeRecord)tree.GetDataRecordByNode(tree.FindNodeByKeyID(moving.ConnectionID).ParentNode)).ID);
                Assert.Equal(0, messages());

                // A second drop onto the circuit it already belongs to must be refused with
                // exactly one message.
                Drop(tree, moving.ConnectionID, target.CircuitID);
                // Polls for up to 10 rounds of 100 ms, pumping messages so the timer can tick and
                // catch the message.
                for (int i = 0; i < 10 && messages() == 0; i++) { System.Threading.Thread.Sleep(100); Application.DoEvents(); }
                Assert.Equal(1, messages());
                Assert.Same(target, moving.Circuit);
            });
        }

        /// <summary>The circuit menu's Claim Ownership on the active circuit: the panels are told its circuit again (they rebind to the new owner).</summary>
        [Fact]
        public void ClaimingTheActiveCircuitFromItsMenuTellsThePanelsItsCircuitAgain()
        {
            var context = NewContext();
            context.CreateCircuit(true);
            var claimed = context.CreateCircuit(true);

            WithTree(context, (circuitTree, tree, messages) =>
            {
                var told = new List<Guid?>();
                // Subscribed only after the form is shown, so changes raised while loading are not
                // recorded.
                context.CircuitChanged += (s, e) => told.Add(e.EntityID);
                var claim = (DevExpress.XtraBars.BarButtonItem)Field(circuitTree, "m_bbiClaimOwnership");
                // The click handler reads the circuit's tree record from the item's Tag, so the
                // Tag is set as the menu would set it.
                claim.Tag = tree.GetDataRecordByNode(tree.FindNodeByKeyID(claimed.CircuitID));
                Call(circuitTree, "m_bbiClaimOwnership_ItemClick", claim, new DevExpress.XtraBars.ItemClickEventArgs(claim, claim.Links.First()));

                // The last notification must carry the claimed circuit's ID, and the context's
                // active circuit must be that circuit.
                Assert.Equal(claimed.CircuitID, told.Last());
                Assert.Same(claimed, context.Circuit);
            });
        }

        /// <summary>Renaming in the Name cell: an empty or another circuit's name keeps the node focused with the rule's message.</summary>
        [Fact]
        public void RenamedCircuitKeepsFocusOnAnEmptyOrDuplicateNameWithTheMessage()
        {
            var context = NewContext();
            var first = context.CreateCircuit(true);
            var second = context.CreateCircuit(true);

            WithTree(context, (circuitTree, tree, messages) =>
            {
                var node = tree.FindNodeByKeyID(second.CircuitID);
                var name = (TreeListColumn)Field(circuitTree, "m_colName");
                tree.FocusedNode = node;
                tree.FocusedNode = node;    // the circuit's first segment took the focus: up to the circuit again
                tree.FocusedColumn = name;
                // Writes the value through the tree's SetNodeValue, then tries to move focus to
                // the first circuit. If focus stayed on the renamed node, the Name column's error
                // is returned; otherwise null.
                Func<string, string> rename = value =>
                {
                    Call(tree, "SetNodeValue", node, name, value);
                    tree.FocusedNode = tree.FindNodeByKeyID(first.CircuitID);
                    return tree.FocusedNode == node ? tree.GetColumnError(name) : null;
                };

                Assert.Equal(ExternalMessages.UI_Validation_Circuit_DuplicateName, rename(first.CircuitName));
                Assert.Equal(ExternalMessages.UI_ValueCannotBeBlank, rename(""));
                // A valid name lets focus leave and is written to the circuit.
                Assert.Null(rename("Pump line"));
                Assert.Equal("Pump line", second.CircuitName);
            });
        }
    }
}
