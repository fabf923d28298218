/*
 * Tests for the two compressibility factor pages and the diagnosis overview. Each page is placed
 * in a shown form and bound to a FrameDtm's items. The test then writes items or clicks Reset and
 * reads back field texts, item values, console traces or per-item view counts. The static
 * Helper.objSVItems is set by every placement and cleared by one test, so these tests rely on the
 * assembly-wide setting that turns off test parallelization.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using QUAVEVIK;
using StandIn;
using Xunit;

namespace Tests
{
    /// <summary>Jobs 7 to 9: the compressibility factor pages and the diagnosis overview.</summary>
    public class PageTests
    {
        /// <summary>Places the page as its parent view does: binds its fields and gives Helper the items.</summary>
        private static Control Place(Type pageType, FrameDtm dtm, Form window)
        {
            // The page must be in a shown window before its fields are bound, so that later item
            // writes reach controls that already have handles.
            Control page = (Control)Activator.CreateInstance(pageType);
            window.Controls.Add(page);
            window.Show();
            new DTGCtrlItemHandler().Register(dtm.Items, page);
            // Helper.objSVItems is static, so this placement replaces whatever an earlier test
            // left there; Reset reads it.
            Helper.objSVItems = new DTGSVItems(dtm.Items, 0);
            return page;
        }

        /// <summary>
        /// Searches nested controls too; Single throws if the name is missing or appears more than
        /// once, so a renamed field fails the test loudly.
        /// </summary>
        private static string Shown(Control page, string field) => page.Controls.Find(field, true).Single().Text;

        private static void Reset(Control page) => ((Button)page.Controls.Find("btnReset_9_9", true).Single()).PerformClick();

        [Theory]
        [InlineData(typeof(Medium_CompressibilityFactor))]
        [InlineData(typeof(Medium_CompressibilityFactor_EasySetup))]
        public void ResetWritesOneIntoEveryCellAndRecalculatesTheRanges(Type pageType)
        {
            FrameDtm dtm = new FrameDtm();
            using (Form window = new Form())
            {
                Control page = Place(pageType, dtm, window);
                dtm.Items.Put("flowComprFactGasPressMin", 2.0);
                dtm.Items.Put("flowComprFactGasPressMax", 42.0);
                dtm.Items.Put("flowComprFactGasTempMin", -30.0);
                dtm.Items.Put("flowComprFactGasTempMax", 90.0);
                // Before Reset the last cell shows 0.95, so the later checks for "1" prove that
                // Reset changed every cell rather than finding ones already there.
                Assert.Equal("0.95", Shown(page, "dtgLTUT7P9"));

                Reset(page);
                for (int t = 1; t <= 7; t++)
                {
                    // The seven temperatures are spread evenly from the minimum to the maximum:
                    // -30 + 20·(t−1) gives -30 for t=1 and 90 for t=7, six steps of 20.
                    Assert.Equal((-30 + 20 * (t - 1)).ToString(), Shown(page, "dtgLTUT" + t));
                    for (int p = 1; p <= 9; p++)
                    {
                        Assert.Equal("1", Shown(page, "dtgLTUT" + t + "P" + p));
                        // Item names index the pressure first and the temperature second, both
                        // zero-based, so field T3P5 maps to flowComprFactGasTable_4_2; the value
                        // is stored as a float.
                        Assert.Equal(1f, dtm.Items.Get("flowComprFactGasTable_" + (p - 1) + "_" + (t - 1)));
                    }
                }
                // The nine pressures run from 2 to 42 in eight steps of 5 (2 + 5·p for p = 0..8),
                // matching the min and max written above.
                Assert.Equal(Enumerable.Range(0, 9).Select(p => (2 + 5 * p).ToString()), Enumerable.Range(1, 9).Select(p => Shown(page, "dtgLTUP" + p)));
            }
        }

        [Fact]
        public void RefreshStringsLoadsTheGroupAndButtonTextsByTheirKeys()
        {
            FrameDtm dtm = new MarkingFrame();
            Medium_CompressibilityFactor page = new Medium_CompressibilityFactor();
            Medium_CompressibilityFactor_EasySetup easySetup = new Medium_CompressibilityFactor_EasySetup();
            // RefreshStrings is called on pages that were never placed or bound, so text loading
            // does not need items or a window.
            page.RefreshStrings(dtm);
            easySetup.RefreshStrings(dtm);
            foreach (Control shown in new Control[] { page, easySetup })
            {
                // MarkingFrame appends "+" and the culture name to each key; the text ends right
                // after "+", which also shows which key each control was given.
                Assert.Equal("DTM_COMPRESSIBILITY_FACTOR+", Shown(shown, "gbCompressFactors"));
                Assert.Equal("DTM_RESET+", Shown(shown, "btnReset_9_9"));
            }
        }

        [Theory]
        [InlineData(typeof(Medium_CompressibilityFactor), "Trace [FATAL_ERROR] Parameterize - Compressibility Factor 9x7: Error occured in Reset 9x7:")]
        [InlineData(typeof(Medium_CompressibilityFactor_EasySetup), "Trace [Exception] EasySetup - Compressibility Factor 9x7: Error occured in Reset 9x7:")]
        public void ResetWithoutItemsTracesTheError(Type pageType, string trace)
        {
            using (Form window = new Form())
            {
                Control page = Place(pageType, new FrameDtm(), window);
                // With no items Reset cannot write the table, and each page reports this through
                // its own trace category rather than by throwing.
                Helper.objSVItems = null;
                Assert.Contains(trace, Host.Console(() => Reset(page)));
            }
        }

        private static Control Open(FrameDtm dtm, Form window)
        {
            DiagnosisOverview overview = new DiagnosisOverview(dtm);
            window.Controls.Add(overview);
            window.Show();
            // The overview registers itself at its items; OK is required, or the later item writes
            // would never reach the view.
            Assert.Equal(GeneralCodes.OK, dtm.Items.fncRegisterView(overview));
            return overview;
        }

        private static T Find<T>(Control view, string name) where T : Control => (T)view.Controls.Find(name, true).Single();

        [Fact]
        public void SimulationStatusSwitchesBetweenOverviewAndSimulation()
        {
            FrameDtm dtm = new FrameDtm();
            using (Form window = new Form())
            {
                Control view = Open(dtm, window);
                TreeView overviewTree = Find<TreeView>(view, "diagOverviewTree"), simulationTree = Find<TreeView>(view, "diagnosisTreeSimln");
                CheckBox recording = Find<CheckBox>(view, "ChkStartProtolRec");
                ListView recorded = Find<ListView>(view, "prntlstviewDiagnosisRec");
                Assert.True(overviewTree.Visible && !simulationTree.Visible);
                recording.Checked = true;
                recorded.Items.Add("alarm");

                // Turning simulation on swaps the trees, clears the recorded list and unchecks and
                // disables recording, because recording is not offered during simulation.
                dtm.Items.Put("diagSimulationStatus", 1.0);
                Assert.True(Find<CheckBox>(view, "chkSimOffOn").Checked);
                Assert.True(simulationTree.Visible && !overviewTree.Visible);
                Assert.Empty(recorded.Items);
                Assert.False(recording.Checked || recording.Enabled);
                Assert.Single(simulationTree.Nodes);
                Assert.False(simulationTree.Nodes[0].Checked);

                simulationTree.Nodes[0].Checked = true;
                // Writing the same status a second time keeps the user's check on the node, so the
                // simulation tree is not rebuilt when the value did not change.
                dtm.Items.Put("diagSimulationStatus", 1.0);
                Assert.True(simulationTree.Nodes[0].Checked);

                // Turning simulation off shows the overview again, enables recording, fills the
                // overview tree with one node and empties the simulation tree.
                dtm.Items.Put("diagSimulationStatus", 0.0);
                Assert.False(Find<CheckBox>(view, "chkSimOffOn").Checked);
                Assert.True(overviewTree.Visible && !simulationTree.Visible && recording.Enabled);
                Assert.Single(overviewTree.Nodes);
                Assert.Empty(simulationTree.Nodes);
            }
        }

        [Fact]
        public void Command199IsUnregisteredOnceEveryCodeIs255()
        {
            FrameDtm dtm = new FrameDtm();
            using (Form window = new Form())
            {
                Open(dtm, window);
                double[] codes = Enumerable.Repeat(255.0, 14).ToArray();
                // With thirteen codes at 255 and one at 4, the view must still be watching the
                // item.
                codes[13] = 4;
                dtm.Items.Put("diagCommand199Conditions", codes);
                Assert.Equal(1, dtm.Items.ViewsAt("diagCommand199Conditions"));

                dtm.Items.Put("diagCommand199Conditions", Enumerable.Repeat(255.0, 14).ToArray());
                // Once all fourteen codes are 255 the view unregisters from this item only; its
                // registration at the simulation status stays.
                Assert.Equal(0, dtm.Items.ViewsAt("diagCommand199Conditions"));
                Assert.Equal(1, dtm.Items.ViewsAt("diagSimulationStatus"));
            }
        }
    }
}
