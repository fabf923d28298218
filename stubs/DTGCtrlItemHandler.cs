// Stand-in for the framework library's control-to-item binding (DRAVEVIO.DTM500.Library): binds the
// labelled text and combo controls under an owner to their items, follows the items' changes, and
// keeps the user's edits until they are committed or discarded.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using StandIn;

namespace DRAVEVIO.DTM500.Library
{
    public class DTGCtrlItemHandler : Control, IView
    {
        private sealed class Binding
        {
            internal Control Control;
            internal DTGSVItem Item;
            internal bool Edited;
        }

        private readonly List<Binding> bindings = new List<Binding>();
        private ItemManager manager;
        private DTGSVItems items;
        private bool showing;

        public bool RegisterStatus { get; set; }

        public void Register(IAppletItemManager manager, Control owner)
        {
            this.manager = (ItemManager)manager;
            manager.fncRegisterView(this);
            Bind(owner);
        }

        private void Bind(Control parent)
        {
            foreach (Control control in parent.Controls)
            {
                string name = (control as DTGLabelTextUnit)?.ObjectNameText ?? (control as DTGLblCmbUnit)?.ObjectNameCombo;
                if (string.IsNullOrEmpty(name))
                {
                    Bind(control);
                    continue;
                }
                DTGSVItem item = items.Register(DataTypeId.UnsignedInt32, name, false, DTGSVItemType.Standard);
                if (item == null)
                    continue;
                Binding binding = new Binding { Control = control, Item = item };
                bindings.Add(binding);
                Show(binding);
                Control box = (control as DTGLabelTextUnit)?.Box ?? (Control)((DTGLblCmbUnit)control).Box;
                EventHandler edited = (sender, e) => binding.Edited |= !showing;
                box.TextChanged += edited;
                if (box is ComboBox combo)
                    combo.SelectedIndexChanged += edited;
            }
        }

        /// <summary>Shows the item's value in its control, dropping an edit.</summary>
        private void Show(Binding binding)
        {
            showing = true;
            object value = items.GetItemCurrentValue(binding.Item);
            if (binding.Control is DTGLblCmbUnit combo)
            {
                KeyValuePair<double, string>[] entries = manager.Entries(binding.Item.ItemName);
                combo.Box.Items.Clear();
                combo.Box.Items.AddRange(entries.Select(entry => (object)entry.Value).ToArray());
                combo.SelectedIndex = Array.FindIndex(entries, entry => value != null && entry.Key == Convert.ToDouble(value, CultureInfo.InvariantCulture));
            }
            else
            {
                binding.Control.Text = value is double[] list ? string.Join(",", list) : Convert.ToString(value, CultureInfo.InvariantCulture);
            }
            binding.Edited = false;
            showing = false;
        }

        /// <summary>Writes the edited values (and only those) to their items.</summary>
        public void CommitDataChanges()
        {
            foreach (Binding binding in bindings.Where(binding => binding.Edited).ToArray())
            {
                object value;
                if (binding.Control is DTGLblCmbUnit combo)
                {
                    value = manager.Entries(binding.Item.ItemName)[combo.SelectedIndex].Key;
                }
                else
                {
                    object old = items.GetItemCurrentValue(binding.Item);
                    bool number = double.TryParse(binding.Control.Text, NumberStyles.Float, CultureInfo.InvariantCulture, out double parsed);
                    value = !number || !(old is double || old is float) ? binding.Control.Text : old is float ? (float)parsed : (object)parsed;
                }
                items.PutItemValue(binding.Item.ItemName, value);
                binding.Edited = false;
            }
        }

        /// <summary>Puts the items' values back into the edited controls.</summary>
        public void DiscardDataChanges()
        {
            foreach (Binding binding in bindings)
                Show(binding);
        }

        public void UnRegister()
        {
            manager?.fncUnRegisterView(this);
            bindings.Clear();
        }

        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            items = new DTGSVItems(clsAppletItemManager, lViewHandle);
            return ViewResult.OK;
        }

        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            foreach (Binding binding in bindings.Where(binding => binding.Item.Handle == lAppletItemHandle).ToArray())
                Show(binding);
            return ViewResult.OK;
        }

        ViewResult IView.Destroy() => ViewResult.OK;

        ViewResult IView.Show() => ViewResult.OK;

        ViewResult IView.Hide() => ViewResult.OK;
    }
}
