using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;

namespace QUAVEVIK
{
    /// <summary>
    /// Layout of the compressibility factor pages (parameterize and easy setup), which declare the
    /// same controls: creates each control into the page's field of the same name and places it.
    /// </summary>
    internal static class CompressibilityFactorLayout
    {
        private const int CellLeft = 84, CellTop = 70, ColumnWidth = 76, RowHeight = 26;

        /// <summary>Resource keys of the group's and the Reset button's texts, set as their designer texts.</summary>
        internal const string GroupTextId = "DTM_COMPRESSIBILITY_FACTOR", ResetTextId = "DTM_RESET";

        /// <summary>
        /// Creates the 9 pressure x 7 temperature grid with its headers, labels and Reset button.
        /// </summary>
        /// <param name="page">Page whose fields are created</param>
        /// <param name="resetClick">Handler of the Reset button</param>
        internal static void Build(UserControl page, EventHandler resetClick)
        {
            GroupBox group = Create(page, "gbCompressFactors", new GroupBox { Text = GroupTextId, Location = new Point(8, 8), Size = new Size(CellLeft + 7 * ColumnWidth + 8, CellTop + 9 * RowHeight + 40) });
            group.SuspendLayout();
            group.Controls.Add(Create(page, "label1", new Label { Text = "p", Location = new Point(8, 22), AutoSize = true }));
            group.Controls.Add(Create(page, "dtgLBLPressUnit", new DTGLabel { Text = "bar", Location = new Point(24, 22), AutoSize = true }));
            group.Controls.Add(Create(page, "label2", new Label { Text = "T", Location = new Point(CellLeft, 22), AutoSize = true }));
            group.Controls.Add(Create(page, "dtgLBLTempUnit", new DTGLabel { Text = "\u00B0C", Location = new Point(CellLeft + 16, 22), AutoSize = true }));
            for (int t = 1; t <= 7; t++)
            {
                group.Controls.Add(Cell(page, "dtgLTUT" + t, Helper.TemperaturePointItem + (t - 1), CellLeft + (t - 1) * ColumnWidth, CellTop - RowHeight, true));
                for (int p = 1; p <= 9; p++)
                {
                    group.Controls.Add(Cell(page, "dtgLTUT" + t + "P" + p, "flowComprFactGasTable_" + (p - 1) + "_" + (t - 1), CellLeft + (t - 1) * ColumnWidth, CellTop + (p - 1) * RowHeight, false));
                }
            }
            for (int p = 1; p <= 9; p++)
            {
                group.Controls.Add(Cell(page, "dtgLTUP" + p, Helper.PressurePointItem + (p - 1), 8, CellTop + (p - 1) * RowHeight, true));
            }
            Button reset = Create(page, "btnReset_9_9", new Button { Text = ResetTextId, Location = new Point(8, CellTop + 9 * RowHeight + 6), AutoSize = true });
            reset.Click += resetClick;
            group.Controls.Add(reset);
            group.ResumeLayout(false);
            page.Controls.Add(group);
            page.Size = new Size(group.Right + 8, group.Bottom + 8);
        }

        private static DTGLabelTextUnit Cell(UserControl page, string field, string itemName, int left, int top, bool readOnly)
        {
            return Create(page, field, new DTGLabelTextUnit
            {
                VisibleLabel = false,
                VisibleUnit = false,
                LeftText = 0,
                TextWidth = ColumnWidth - 10,
                Size = new Size(ColumnWidth - 8, 20),
                Location = new Point(left, top),
                ObjectNameText = itemName,
                ReadOnly = readOnly,
                TextAlign = HorizontalAlignment.Right
            });
        }

        private static T Create<T>(UserControl page, string field, T control) where T : Control
        {
            control.Name = field;
            page.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(page, control);
            return control;
        }
    }
}
