// Stand-in for the vendor framework's DTM object (DRAVEVIO.DTM500.Library) as the FDT frame drives it: it holds the
// start-always view, the item store of the connection and the device, and sets the frame's items.
using System;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>The DTM object: the frame's entry to the start-always view, the item store and the device.</summary>
    public class DtmObject : Jigfdt.Fdt100.IDtm, IFDTManagerCallback
    {
        /// <summary>Holds the view, loads the device file, sets the frame's items, then initialises the view.</summary>
        public DtmObject(IDTMStartAlwaysCallback objAlwaysView) : this(objAlwaysView, new Device(Device.DefaultFile))
        {
        }

        public DtmObject(IDTMStartAlwaysCallback objAlwaysView, Device objDevice)
        {
            AlwaysView = objAlwaysView;
            ItemManager = new AppletItemManager { Device = objDevice };
            PutFrameItem("&&private&&CountryCode", 1033);
            PutFrameItem("&&private&&UserLevel", (int)DRAVEVIO.DTM500.Library.Interfaces.DTGUserLevel.Maintenance);
            PutFrameItem("&&private_Fdt&&Locked", false);
            PutFrameItem("&&private&&Connect", (int)ConnectState.ConnectState_NotConnected);
            objAlwaysView.Initialize(this);
            ItemManager.fncRegisterView((IView)objAlwaysView);
            PutFrameItem("&&private_PM&&TagName", "FEX100DP");
        }

        #region Frame

        public IDTMStartAlwaysCallback AlwaysView { get; private set; }

        public AppletItemManager ItemManager { get; private set; }

        /// <summary>Sets an item the frame owns; views registered on it are notified.</summary>
        public void PutFrameItem(string strName, object objValue)
        {
            ItemManager.Put(ItemManager.Item(strName), objValue, false);
        }

        public void Connect()
        {
            ItemManager.SetConnected(true);
        }

        public void Disconnect()
        {
            ItemManager.SetConnected(false);
        }

        /// <summary>Reads every device value into the store (the UPLOAD sequence).</summary>
        public GeneralCodes LoadFromDevice()
        {
            return ItemManager.RunSequence("UPLOAD", false);
        }

        /// <summary>Writes the changed values to the device (the DOWNLOAD sequence).</summary>
        public GeneralCodes SaveToDevice()
        {
            return ItemManager.RunSequence("DOWNLOAD", false);
        }

        #endregion

        #region IFDTManagerCallback

        public IDTMStartAlwaysCallback FetchStartAlwaysView()
        {
            return AlwaysView;
        }

        public IAppletItemManager FetchAppletItemmanager()
        {
            return ItemManager;
        }

        public bool InvokeSVAppletRegisterView(ref IView objView, string strInvokeId, string strFunctionCall)
        {
            DebugTrace.LogError("DtmObject", "view registered: " + strInvokeId + " " + strFunctionCall);
            return objView != null;
        }

        /// <summary>Runs a sequence for a view through the frame, to its end.</summary>
        public bool NormalSequenceRequest(string strInvokeId, string strSequenceName)
        {
            return ItemManager.RunSequence(strSequenceName, false, true) == GeneralCodes.OK;
        }

        public void OnItemListChanged(ItemListtype enmType)
        {
            DebugTrace.LogError("DtmObject", "item list changed: " + enmType);
        }

        public void ReleaseStartAlwaysViewRef()
        {
            DebugTrace.LogError("DtmObject", "start-always view released");
        }

        public void ProcessAuditTrailVariableEvent(string strParameterName, string strChangedFrom, string strChangedTo)
        {
            DebugTrace.LogError("DtmObject", "audit trail: " + strParameterName + " " + strChangedFrom + " -> " + strChangedTo);
        }

        #endregion
    }
}
