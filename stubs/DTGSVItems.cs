// Stand-in for the framework library's item access (DRAVEVIO.DTM500.Library): a view's registered
// items, their values and the frame services reached through them, on the stand-in item manager.
using System;
using System.Collections.Generic;
using System.Linq;
using StandIn;

namespace DRAVEVIO.DTM500.Library
{
    public class DTGSVItem
    {
        internal DTGSVItem(int handle, string itemName)
        {
            Handle = handle;
            ItemName = itemName;
        }

        public int Handle { get; }

        public string ItemName { get; }
    }

    public class DTGSVItems : IDisposable
    {
        private static readonly string[] FdtItems = { "&&private_FDT&&FDT_InvokeId", "&&private_FDT&&ActiveX_Viewname", "&&private_FDT&&FDT_Operation" };

        private readonly ItemManager manager;
        private readonly int viewHandle;
        private readonly List<DTGSVItem> registered = new List<DTGSVItem>();

        public DTGSVItems(IAppletItemManager manager, int viewHandle)
        {
            this.manager = (ItemManager)manager;
            this.viewHandle = viewHandle;
        }

        public IAppletItemManager AppletItemManager => manager;

        /// <summary>Makes sure the frame's private FDT items exist.</summary>
        public bool RegisterFDTItems()
        {
            foreach (string name in FdtItems)
                manager.Get(name);
            return true;
        }

        /// <summary>Registers the view at the item; null when that cannot be done.</summary>
        public DTGSVItem Register(DataTypeId type, string name, bool shadow, DTGSVItemType itemType)
        {
            int handle = -1;
            if (manager.fncRegisterViewAtAppletItem(name, shadow, viewHandle, ref handle, 0, 0) != GeneralCodes.OK)
                return null;
            DTGSVItem item = GetItemByHandle(handle);
            if (item == null)
            {
                item = new DTGSVItem(handle, name);
                registered.Add(item);
            }
            return item;
        }

        public void UnRegister(DTGSVItem item, bool shadow)
        {
            manager.fncUnRegisterViewAtAppletItem(viewHandle, item.Handle, shadow);
            registered.Remove(item);
        }

        public DTGSVItem GetItemByHandle(int handle) => registered.FirstOrDefault(item => item.Handle == handle);

        public DTGSVItem GetItemByName(string name) => registered.FirstOrDefault(item => item.ItemName == name);

        public object GetItemCurrentValue(string name) => manager.Get(name);

        public object GetItemCurrentValue(DTGSVItem item) => manager.Get(item.Handle);

        public void PutItemValue(string name, object value) => manager.Put(name, value);

        /// <summary>The frame releases the view started under the invoke id and closes its window.</summary>
        public void CloseActivex(string invokeId) => manager.Frame.CloseActivex(invokeId);

        public string FetchHelpFileName() => manager.Frame.HelpFile ?? "";

        public void Dispose() => registered.Clear();
    }
}
