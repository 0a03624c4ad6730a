// Stand-in for the vendor framework's item store (DRAVEVIO.DTM500.Library): the applet item manager with its
// handle API, and the per-view item lists (DTGSVItems, DTGSVItem); written from their callers in this repo.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;

namespace DRAVEVIO.DTM500.Library
{
    #region Handle API

    /// <summary>The handle API of the item store, one per connection.</summary>
    public interface IAppletItemManager
    {
        GeneralCodes GetItemHandle(string strName, out int intHandle);
        GeneralCodes GetUInt(int intHandle, ref int intValue, bool blnShadow);
        GeneralCodes GetUIntOldValue(int intHandle, ref int intValue);
        GeneralCodes GetFloat(int intHandle, ref float fltValue, bool blnShadow);
        GeneralCodes GetFloatOldValue(int intHandle, ref float fltValue);
        GeneralCodes fncGetString(int intHandle, ref string strValue, bool blnShadow);
        GeneralCodes fncGetStringOldValue(int intHandle, ref string strValue);
        GeneralCodes fncGetAsString(int intHandle, ref string strValue, bool blnShadow);
        GeneralCodes fncGetOctetsValue(int intHandle, ref int[] intValues);
        GeneralCodes fncGetPCA(int intHandle, ref int[] intValues, bool blnShadow);
        GeneralCodes fncGetHartDate(int intHandle, ref int[] intValues, bool blnShadow);
        GeneralCodes PutStringValue(int intHandle, string strValue, bool blnShadow);
        GeneralCodes PutUIntValue(int intHandle, int intValue, bool blnShadow);
        GeneralCodes PutFloatValue(int intHandle, float fltValue, bool blnShadow);
        GeneralCodes PutBooleanValue(int intHandle, bool blnValue, bool blnShadow);
        GeneralCodes PutOctetsValue(int intHandle, byte[] bytValues, bool blnShadow);
        GeneralCodes PutPCAValue(int intHandle, byte[] bytValues, bool blnShadow);
        GeneralCodes PutHartDateValue(int intHandle, byte[] bytValues, bool blnShadow);
        GeneralCodes fncPutFloatValue(int intHandle, float fltValue);
        GeneralCodes fncPutUIntValue(int intHandle, int intValue);
        GeneralCodes fncPutStringValue(int intHandle, string strValue);
        GeneralCodes fncPutValueAsString(int intHandle, string strValue);
        GeneralCodes fncRegisterViewAtAppletItem(string strName, bool blnShadow, int intViewHandle, ref int intItemHandle, int intUserLong, short shtMask);
        GeneralCodes fncUnRegisterViewAtAppletItem(int intViewHandle, int intItemHandle, bool blnShadow);
        GeneralCodes fncRegisterView(IView objView);
        GeneralCodes fncUnRegisterView(IView objView);
        GeneralCodes fncStartFormbyRef(ref IView objView, string strClassName);
    }

    /// <summary>One value of the store: current, shadow (device) and old value, and the views registered on it.</summary>
    public sealed class StoreItem
    {
        public string Name;
        public int Handle;
        public object Value;
        public object Shadow;
        public object OldValue;
        /// <summary>A view put a value since the last write or read: a write sends it even when the device holds it.</summary>
        public bool PutByView;
        /// <summary>Registrations: view handle, userLong, shadow flag.</summary>
        public readonly List<int[]> Registrations = new List<int[]>();
    }

    /// <summary>The item store of one connection with its handle API; notifies registered views synchronously.</summary>
    public partial class AppletItemManager : IAppletItemManager
    {
        #region Fields

        private readonly Dictionary<string, StoreItem> objItemsByName = new Dictionary<string, StoreItem>();
        private readonly List<StoreItem> objItems = new List<StoreItem>();
        private readonly List<IView> objViews = new List<IView>();

        /// <summary>The frame menus the views added.</summary>
        public readonly List<DTGMenu> Menus = new List<DTGMenu>();

        /// <summary>Raised when a view asks the frame to close its dialog (the invoke id).</summary>
        public event Action<string> ActiveXClosed;

        /// <summary>Hands a view's close request to the frame.</summary>
        public void CloseActivex(string strInvokeId)
        {
            if (ActiveXClosed != null)
            {
                ActiveXClosed(strInvokeId);
            }
        }

        /// <summary>
        /// Connects as the framework does: the connect state, then the frame's menu state; disconnects in the reverse
        /// order.
        /// </summary>
        public void SetConnected(bool blnConnected)
        {
            if (blnConnected)
            {
                Put(Item("&&private&&Connect"), (int)ConnectState.ConnectState_Connected, false);
                Put(Item("&&Menu_State&&Connect"), (int)FDTConnectStates.FDTCONNECTSTATE_CONNECTED | (int)StationState.COMM_RESPONDING, false);
            }
            else
            {
                Put(Item("&&Menu_State&&Connect"), 0, false);
                Put(Item("&&private&&Connect"), (int)ConnectState.ConnectState_NotConnected, false);
            }
        }

        #endregion

        #region Store

        /// <summary>The item of this name, created with a null value when the store lacks it.</summary>
        public StoreItem Item(string strName)
        {
            StoreItem objItem;
            if (!objItemsByName.TryGetValue(strName, out objItem))
            {
                objItem = new StoreItem { Name = strName, Handle = objItems.Count + 1 };
                objItemsByName[strName] = objItem;
                objItems.Add(objItem);
            }
            return objItem;
        }

        /// <summary>The item of this handle, or null.</summary>
        public StoreItem Item(int intHandle)
        {
            return intHandle > 0 && intHandle <= objItems.Count ? objItems[intHandle - 1] : null;
        }

        /// <summary>Every item of the store.</summary>
        public IEnumerable<StoreItem> Items
        {
            get { return objItems; }
        }

        /// <summary>The handle given to a view, or 0.</summary>
        public int ViewHandle(IView objView)
        {
            return objViews.IndexOf(objView) + 1;
        }

        /// <summary>Writes a value; on a real change notifies every view registered on the item.</summary>
        public GeneralCodes Put(StoreItem objItem, object objValue, bool blnFromDevice)
        {
            if (objItem == null)
            {
                return GeneralCodes.E_FAIL;
            }
            objItem.PutByView = !blnFromDevice;
            bool blnChanged = !SameValue(objItem.Value, objValue);
            if (blnChanged)
            {
                objItem.OldValue = objItem.Value;
                objItem.Value = objValue;
            }
            if (blnFromDevice && !SameValue(objItem.Shadow, objValue))
            {
                objItem.Shadow = objValue;
                blnChanged = true;
            }
            if (blnChanged)
            {
                Notify(objItem, (int)EventMask.VALUECHANGE | (blnFromDevice ? (int)EventStateInfo.EVENT_STATE_INFO_DEVICE : 0));
            }
            return GeneralCodes.OK;
        }

        /// <summary>Calls NotifyChanged on every view registered on the item, with its userLong.</summary>
        public void Notify(StoreItem objItem, int intStateInfo)
        {
            foreach (int[] intRegistration in objItem.Registrations.ToArray())
            {
                IView objView = intRegistration[0] > 0 && intRegistration[0] <= objViews.Count ? objViews[intRegistration[0] - 1] : null;
                if (objView != null)
                {
                    objView.NotifyChanged(objItem.Handle, intRegistration[2] != 0, intStateInfo, intRegistration[1]);
                }
            }
        }

        /// <summary>Registers a view on an item; returns the item.</summary>
        public StoreItem RegisterView(string strName, int intViewHandle, int intUserLong, bool blnShadow)
        {
            StoreItem objItem = Item(strName);
            int[] intRegistration = new int[] { intViewHandle, intUserLong, blnShadow ? 1 : 0 };
            objItem.Registrations.Add(intRegistration);
            IView objView = intViewHandle > 0 && intViewHandle <= objViews.Count ? objViews[intViewHandle - 1] : null;
            if (objView != null && (blnShadow ? objItem.Shadow : objItem.Value) != null)
            {
                // A value the item already holds reaches the new registration at once.
                objView.NotifyChanged(objItem.Handle, blnShadow, (int)EventMask.VALUECHANGE, intUserLong);
            }
            return objItem;
        }

        /// <summary>Removes a view's registrations on an item.</summary>
        public void UnRegisterView(StoreItem objItem, int intViewHandle)
        {
            if (objItem != null)
            {
                objItem.Registrations.RemoveAll(r => r[0] == intViewHandle);
            }
        }

        private static bool SameValue(object objA, object objB)
        {
            if (objA is Array && objB is Array)
            {
                return StructuralComparisons.StructuralEqualityComparer.Equals(objA, objB);
            }
            return Equals(objA, objB);
        }

        private object Read(int intHandle, bool blnShadow, bool blnOld)
        {
            StoreItem objItem = Item(intHandle);
            if (objItem == null)
            {
                return null;
            }
            return blnOld ? objItem.OldValue : (blnShadow ? objItem.Shadow : objItem.Value);
        }

        private static int[] ToInts(object objValue)
        {
            if (objValue is int[])
            {
                return (int[])((int[])objValue).Clone();
            }
            if (objValue is byte[])
            {
                return Array.ConvertAll((byte[])objValue, b => (int)b);
            }
            return new int[0];
        }

        #endregion

        #region IAppletItemManager

        public GeneralCodes GetItemHandle(string strName, out int intHandle)
        {
            intHandle = Item(strName).Handle;
            return GeneralCodes.OK;
        }

        public GeneralCodes GetUInt(int intHandle, ref int intValue, bool blnShadow)
        {
            return ReadNumber(Read(intHandle, blnShadow, false), ref intValue);
        }

        public GeneralCodes GetUIntOldValue(int intHandle, ref int intValue)
        {
            return ReadNumber(Read(intHandle, false, true), ref intValue);
        }

        public GeneralCodes GetFloat(int intHandle, ref float fltValue, bool blnShadow)
        {
            return ReadNumber(Read(intHandle, blnShadow, false), ref fltValue);
        }

        public GeneralCodes GetFloatOldValue(int intHandle, ref float fltValue)
        {
            return ReadNumber(Read(intHandle, false, true), ref fltValue);
        }

        /// <summary>A number of the item's value; a value of another type (a text) is refused.</summary>
        private static GeneralCodes ReadNumber<T>(object objValue, ref T objNumber)
        {
            try
            {
                objNumber = (T)Convert.ChangeType(objValue ?? 0, typeof(T), CultureInfo.InvariantCulture);
                return GeneralCodes.OK;
            }
            catch (Exception ex) when (ex is FormatException || ex is InvalidCastException || ex is OverflowException)
            {
                return GeneralCodes.E_FAIL;
            }
        }

        public GeneralCodes fncGetString(int intHandle, ref string strValue, bool blnShadow)
        {
            strValue = Convert.ToString(Read(intHandle, blnShadow, false) ?? string.Empty, CultureInfo.InvariantCulture);
            return GeneralCodes.OK;
        }

        public GeneralCodes fncGetStringOldValue(int intHandle, ref string strValue)
        {
            strValue = Convert.ToString(Read(intHandle, false, true) ?? string.Empty, CultureInfo.InvariantCulture);
            return GeneralCodes.OK;
        }

        public GeneralCodes fncGetAsString(int intHandle, ref string strValue, bool blnShadow)
        {
            return fncGetString(intHandle, ref strValue, blnShadow);
        }

        public GeneralCodes fncGetOctetsValue(int intHandle, ref int[] intValues)
        {
            intValues = ToInts(Read(intHandle, false, false));
            return GeneralCodes.OK;
        }

        public GeneralCodes fncGetPCA(int intHandle, ref int[] intValues, bool blnShadow)
        {
            intValues = ToInts(Read(intHandle, blnShadow, false));
            return GeneralCodes.OK;
        }

        public GeneralCodes fncGetHartDate(int intHandle, ref int[] intValues, bool blnShadow)
        {
            return fncGetPCA(intHandle, ref intValues, blnShadow);
        }

        public GeneralCodes PutStringValue(int intHandle, string strValue, bool blnShadow)
        {
            return Put(Item(intHandle), strValue, blnShadow);
        }

        public GeneralCodes PutUIntValue(int intHandle, int intValue, bool blnShadow)
        {
            return Put(Item(intHandle), intValue, blnShadow);
        }

        public GeneralCodes PutFloatValue(int intHandle, float fltValue, bool blnShadow)
        {
            return Put(Item(intHandle), fltValue, blnShadow);
        }

        public GeneralCodes PutBooleanValue(int intHandle, bool blnValue, bool blnShadow)
        {
            return Put(Item(intHandle), blnValue, blnShadow);
        }

        public GeneralCodes PutOctetsValue(int intHandle, byte[] bytValues, bool blnShadow)
        {
            return Put(Item(intHandle), ToInts(bytValues), blnShadow);
        }

        public GeneralCodes PutPCAValue(int intHandle, byte[] bytValues, bool blnShadow)
        {
            return Put(Item(intHandle), ToInts(bytValues), blnShadow);
        }

        public GeneralCodes PutHartDateValue(int intHandle, byte[] bytValues, bool blnShadow)
        {
            return Put(Item(intHandle), ToInts(bytValues), blnShadow);
        }

        public GeneralCodes fncPutFloatValue(int intHandle, float fltValue)
        {
            return Put(Item(intHandle), fltValue, false);
        }

        public GeneralCodes fncPutUIntValue(int intHandle, int intValue)
        {
            return Put(Item(intHandle), intValue, false);
        }

        /// <summary>Writes a text; the close request written on FDT_Operation goes to the frame for FDT_InvokeId's dialog.</summary>
        public GeneralCodes fncPutStringValue(int intHandle, string strValue)
        {
            GeneralCodes enmResult = Put(Item(intHandle), strValue, false);
            if (strValue == "IFdtActiveX::CloseActiveXControlRequest" && Item(intHandle).Name == "&&private_FDT&&FDT_Operation")
            {
                CloseActivex(Convert.ToString(Item("&&private_FDT&&FDT_InvokeId").Value));
            }
            return enmResult;
        }

        public GeneralCodes fncPutValueAsString(int intHandle, string strValue)
        {
            return Put(Item(intHandle), strValue, false);
        }

        public GeneralCodes fncRegisterViewAtAppletItem(string strName, bool blnShadow, int intViewHandle, ref int intItemHandle, int intUserLong, short shtMask)
        {
            intItemHandle = RegisterView(strName, intViewHandle, intUserLong, blnShadow).Handle;
            return GeneralCodes.OK;
        }

        public GeneralCodes fncUnRegisterViewAtAppletItem(int intViewHandle, int intItemHandle, bool blnShadow)
        {
            UnRegisterView(Item(intItemHandle), intViewHandle);
            return GeneralCodes.OK;
        }

        /// <summary>Gives the view a handle and hands it this store (sub-views, print views).</summary>
        public GeneralCodes fncRegisterView(IView objView)
        {
            if (objView == null)
            {
                return GeneralCodes.E_INCORRECT_INPUT_PARAM;
            }
            if (!objViews.Contains(objView))
            {
                objViews.Add(objView);
            }
            objView.SetAppletItemManagRef(ViewHandle(objView), this);
            return GeneralCodes.OK;
        }

        public GeneralCodes fncUnRegisterView(IView objView)
        {
            int intViewHandle = ViewHandle(objView);
            if (intViewHandle > 0)
            {
                foreach (StoreItem objItem in objItems)
                {
                    UnRegisterView(objItem, intViewHandle);
                }
                objViews[intViewHandle - 1] = null;
            }
            return GeneralCodes.OK;
        }

        /// <summary>
        /// Starts a view: registers it, hands it this store and shows it. The Easy Setup applet started online then
        /// uploads its values (the EasySetUp_Upload sequence, which the view runs again after a mains frequency reset).
        /// </summary>
        public GeneralCodes fncStartFormbyRef(ref IView objView, string strClassName)
        {
            GeneralCodes enmResult = fncRegisterView(objView);
            if (enmResult == GeneralCodes.OK)
            {
                objView.Show();
                if (strClassName == "FEX100DP.EasySetup" && Equals(Item("&&private&&Connect").Value, (int)ConnectState.ConnectState_Connected))
                {
                    enmResult = RunSequence("EasySetUp_Upload", false);
                }
            }
            return enmResult;
        }

        #endregion
    }

    #endregion
}
