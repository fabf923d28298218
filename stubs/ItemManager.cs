// Stand-in for the frame's applet item manager: items by name and handle with their values and
// enumeration entries, the registered views, and the change notices sent to them.
using System;
using System.Collections.Generic;
using System.Linq;
using DRAVEVIO.DTM500.Library;

namespace StandIn
{
    public sealed class ItemManager : IAppletItemManager
    {
        /// <summary>State sent with every change notice: a plain new value (none of the AppletItemState_Flags bits).</summary>
        public const int StateValueChanged = 1;

        private sealed class Item
        {
            internal int Handle;
            internal string Name;
            internal object Value;
            internal KeyValuePair<double, string>[] Entries = new KeyValuePair<double, string>[0];
            internal readonly List<int> Views = new List<int>();
        }

        private readonly Dictionary<string, Item> items = new Dictionary<string, Item>();
        private readonly List<Item> handles = new List<Item>();
        private readonly Dictionary<int, IView> views = new Dictionary<int, IView>();
        private int lastViewHandle;

        internal ItemManager(FrameDtm frame)
        {
            Frame = frame;
        }

        internal FrameDtm Frame { get; }

        /// <summary>Raised after a value is stored: the item's name and its new value.</summary>
        public event Action<string, object> Changed;

        /// <summary>The views registered now.</summary>
        public int ViewCount => views.Count;

        /// <summary>The views registered now at the item.</summary>
        public int ViewsAt(string name) => Find(name).Views.Count;

        public object Get(string name) => Find(name).Value;

        internal object Get(int handle) => handles[handle - 1].Value;

        internal string NameOf(int handle) => handles[handle - 1].Name;

        internal KeyValuePair<double, string>[] Entries(string name) => Find(name).Entries;

        internal void Define(string name, object value, KeyValuePair<double, string>[] entries)
        {
            Item item = Find(name);
            item.Value = value;
            item.Entries = entries;
        }

        /// <summary>Stores the value and sends the change notice to every view registered at the item.</summary>
        public void Put(string name, object value, int state = StateValueChanged)
        {
            Item item = Find(name);
            item.Value = value;
            foreach (int viewHandle in item.Views.ToArray())
            {
                if (views.TryGetValue(viewHandle, out IView view) && item.Views.Contains(viewHandle))
                    view.NotifyChanged(item.Handle, false, state, 0);
            }
            Changed?.Invoke(name, value);
        }

        private Item Find(string name)
        {
            if (!items.TryGetValue(name, out Item item))
            {
                item = new Item { Name = name, Handle = handles.Count + 1 };
                items.Add(name, item);
                handles.Add(item);
            }
            return item;
        }

        public GeneralCodes fncRegisterView(IView view)
        {
            int handle = ++lastViewHandle;
            views.Add(handle, view);
            if (view.SetAppletItemManagRef(handle, this) == ViewResult.OK)
                return GeneralCodes.OK;
            views.Remove(handle);
            return GeneralCodes.ViewRegistrationFailed;
        }

        public GeneralCodes fncStartFormbyRef(ref IView view, string typeName) => fncRegisterView(view);

        public GeneralCodes fncUnRegisterView(IView view)
        {
            foreach (int handle in views.Where(pair => pair.Value == view).Select(pair => pair.Key).ToArray())
            {
                views.Remove(handle);
                foreach (Item item in handles)
                    item.Views.Remove(handle);
            }
            return GeneralCodes.OK;
        }

        public GeneralCodes fncRegisterViewAtAppletItem(string itemName, bool shadow, int viewHandle, ref int itemHandle, int userLong, int reserved)
        {
            if (string.IsNullOrEmpty(itemName) || !views.ContainsKey(viewHandle))
                return GeneralCodes.ViewRegistrationFailed;
            Item item = Find(itemName);
            if (!item.Views.Contains(viewHandle))
                item.Views.Add(viewHandle);
            itemHandle = item.Handle;
            return GeneralCodes.OK;
        }

        public GeneralCodes fncUnRegisterViewAtAppletItem(int viewHandle, int itemHandle, bool shadow)
        {
            handles[itemHandle - 1].Views.Remove(viewHandle);
            return GeneralCodes.OK;
        }

        public GeneralCodes fncPutStringValue(int itemHandle, string value)
        {
            if (itemHandle < 1 || itemHandle > handles.Count)
                return GeneralCodes.ViewRegistrationFailed;
            Put(handles[itemHandle - 1].Name, value);
            return GeneralCodes.OK;
        }
    }
}
