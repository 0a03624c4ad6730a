// Stand-in for the vendor framework's view-side item list, sequences, records and menus
// (DRAVEVIO.DTM500.Library); written from their callers in this repo.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;

namespace DRAVEVIO.DTM500.Library
{
    #region Items

    /// <summary>Arguments of DTGSVItem.ValueChanged.</summary>
    public class ValueChangedEventArgs : EventArgs
    {
        public object Value { get; set; }
        public int StateInfo { get; set; }
        public bool Shadow { get; set; }
    }

    /// <summary>One item a view registered.</summary>
    public class DTGSVItem
    {
        public DTGSVItem(string strName, DataTypeId enmType, int intGroup, bool blnShadow)
        {
            ItemName = strName;
            GroupHandle = intGroup;
            Shadow = blnShadow;
        }

        public string ItemName { get; private set; }
        public int ItemHandle { get; internal set; }
        public DTGSVItemType ItemType { get; set; }
        public int GroupHandle { get; set; }
        public bool Shadow { get; set; }
        public int UpdateInterval { get; set; }

        /// <summary>Raised by RaiseEvent, which the view calls from NotifyChanged.</summary>
        public event EventHandler<ValueChangedEventArgs> ValueChanged;

        public void RaiseEvent(object objValue, int intStateInfo, bool blnShadow)
        {
            if (ValueChanged != null)
            {
                ValueChanged(this, new ValueChangedEventArgs { Value = objValue, StateInfo = intStateInfo, Shadow = blnShadow });
            }
        }
    }

    /// <summary>The items, sequences and menus of one view, over the store of its connection.</summary>
    public class DTGSVItems : IDisposable
    {
        #region Fields

        private readonly AppletItemManager objStore;
        private readonly int intViewHandle;
        private readonly List<DTGSVItem> objItems = new List<DTGSVItem>();

        #endregion

        public DTGSVItems(IAppletItemManager objManager, int intViewHandle)
        {
            AppletItemManager = objManager;
            objStore = objManager as AppletItemManager;
            this.intViewHandle = intViewHandle;
        }

        public IAppletItemManager AppletItemManager { get; private set; }

        /// <summary>The store behind the handle API.</summary>
        internal AppletItemManager Store
        {
            get { return objStore; }
        }

        #region Register

        public DTGSVItem Register(DataTypeId enmType, string strName, bool blnShadow, DTGSVItemType enmItemType)
        {
            return Register(enmType, strName, blnShadow, 0, 0, enmItemType);
        }

        public DTGSVItem Register(DataTypeId enmType, string strName, bool blnShadow, int intGroup, DTGSVItemType enmItemType)
        {
            return Register(enmType, strName, blnShadow, intGroup, 0, enmItemType);
        }

        public DTGSVItem Register(DataTypeId enmType, string strName, bool blnShadow, int intGroup, short shtInterval, DTGSVItemType enmItemType)
        {
            DTGSVItem objItem = new DTGSVItem(strName, enmType, intGroup, blnShadow) { ItemType = enmItemType, UpdateInterval = shtInterval };
            return Register(objItem) ? objItem : null;
        }

        /// <summary>Registers an item made by the view; the store creates a name it lacks.</summary>
        public bool Register(DTGSVItem objItem)
        {
            if (objStore == null || objItem == null || string.IsNullOrEmpty(objItem.ItemName))
            {
                return false;
            }
            objItem.ItemHandle = objStore.Item(objItem.ItemName).Handle;
            objItems.Add(objItem);
            objStore.RegisterView(objItem.ItemName, intViewHandle, 0, objItem.Shadow);
            return true;
        }

        public GeneralCodes UnRegister(DTGSVItem objItem)
        {
            return UnRegister(objItem, false);
        }

        public GeneralCodes UnRegister(DTGSVItem objItem, bool blnShadow)
        {
            if (objItem == null || !objItems.Remove(objItem))
            {
                return GeneralCodes.E_FAIL;
            }
            if (!objItems.Exists(i => i.ItemHandle == objItem.ItemHandle))
            {
                objStore.UnRegisterView(objStore.Item(objItem.ItemHandle), intViewHandle);
            }
            return GeneralCodes.OK;
        }

        public bool RegisterFDTItems()
        {
            return objStore != null;
        }

        #endregion

        #region Values

        public DTGSVItem GetItemByName(string strName)
        {
            return objItems.Find(i => i.ItemName == strName);
        }

        public DTGSVItem GetItemByName(string strName, bool blnShadow)
        {
            return objItems.Find(i => i.ItemName == strName && i.Shadow == blnShadow);
        }

        public DTGSVItem GetItemByHandle(int intHandle)
        {
            return objItems.Find(i => i.ItemHandle == intHandle);
        }

        public object GetItemCurrentValue(string strName)
        {
            return GetItemCurrentValue(strName, false);
        }

        public object GetItemCurrentValue(string strName, bool blnShadow)
        {
            StoreItem objItem = objStore.Item(strName);
            return blnShadow ? objItem.Shadow : objItem.Value;
        }

        public object GetItemCurrentValue(DTGSVItem objItem)
        {
            return GetItemCurrentValue(objItem.ItemName, false);
        }

        public object GetItemValue(DTGSVItem objItem)
        {
            return objItem == null ? null : GetItemCurrentValue(objItem.ItemName, objItem.Shadow);
        }

        public object GetItemOldValue(string strName)
        {
            return objStore.Item(strName).OldValue;
        }

        public GeneralCodes GetItemCurrentBoolValue(string strName, ref bool blnValue)
        {
            blnValue = Convert.ToBoolean(GetItemCurrentValue(strName) ?? false);
            return GeneralCodes.OK;
        }

        public GeneralCodes PutItemValue(string strName, object objValue)
        {
            return objStore == null ? GeneralCodes.E_FAIL : objStore.Put(objStore.Item(strName), objValue, false);
        }

        #endregion

        #region Sequences and frame calls

        public GeneralCodes StartSequence(string strName)
        {
            return objStore.RunSequence(strName, false);
        }

        public GeneralCodes ForceSequence(string strName)
        {
            return objStore.RunSequence(strName, false);
        }

        public GeneralCodes StartAdjust(string strName)
        {
            return objStore.RunSequence(strName, true);
        }

        /// <summary>Connects as the DTM object does.</summary>
        public GeneralCodes Connect(string strChannel)
        {
            if (objStore == null)
            {
                return GeneralCodes.E_FAIL;
            }
            objStore.SetConnected(true);
            return GeneralCodes.OK;
        }

        /// <summary>Disconnects as the DTM object does.</summary>
        public GeneralCodes Disconnect(string strChannel)
        {
            if (objStore == null)
            {
                return GeneralCodes.E_FAIL;
            }
            objStore.SetConnected(false);
            return GeneralCodes.OK;
        }

        /// <summary>Asks the frame to close the dialog of this invoke id.</summary>
        public void CloseActivex(string strInvokeId)
        {
            objStore.CloseActivex(strInvokeId);
        }

        public string FetchHelpFileName()
        {
            return string.Empty;
        }

        /// <summary>The menu data of a view's page tree: keys "Sections" and "FunctionName"; none for an unknown menu.</summary>
        public Hashtable GetNormalMenuData(string strMenu)
        {
            string[] strData;
            if (!MenuData.TryGetValue(strMenu, out strData))
            {
                return new Hashtable();
            }
            return new Hashtable { { "FunctionName", strData[0] }, { "Sections", strData[1] } };
        }

        /// <summary>True when the name is a menu of its own in the menu data.</summary>
        public bool CheckForMenuItem(string strItem)
        {
            return MenuData.ContainsKey(strItem.Trim());
        }

        /// <summary>The DTM's menu data file (MenuData.txt beside the program): "NAME = FUNCTION | SECTIONS" a line.</summary>
        private static Dictionary<string, string[]> MenuData
        {
            get
            {
                if (objMenuData == null)
                {
                    objMenuData = new Dictionary<string, string[]>();
                    string strFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "MenuData.txt");
                    foreach (string strLine in File.Exists(strFile) ? File.ReadAllLines(strFile) : new string[0])
                    {
                        int intEquals = strLine.IndexOf('=');
                        if (strLine.TrimStart().StartsWith("#") || intEquals < 0)
                        {
                            continue;
                        }
                        string[] strParts = (strLine.Substring(intEquals + 1) + "|").Split('|');
                        objMenuData[strLine.Substring(0, intEquals).Trim()] = new string[] { strParts[0].Trim(), strParts[1].Replace(" ", string.Empty) };
                    }
                }
                return objMenuData;
            }
        }

        private static Dictionary<string, string[]> objMenuData;

        #endregion

        public void Dispose()
        {
            foreach (DTGSVItem objItem in objItems.ToArray())
            {
                UnRegister(objItem);
            }
        }
    }

    #endregion

    #region Sequences

    /// <summary>Arguments of DTGSequence.SequenceStateChanged.</summary>
    public class SequenceStateEventArgs : EventArgs
    {
        public Sequence SeqState { get; set; }
        public int StateInfo { get; set; }
        public bool Shadow { get; set; }
    }

    /// <summary>What Force() answers: one code that callers compare with each of their result spellings.</summary>
    public struct SequenceResultCode
    {
        private readonly int intCode;

        public SequenceResultCode(int intCode)
        {
            this.intCode = intCode;
        }

        public static implicit operator GeneralCodes(SequenceResultCode objCode) { return (GeneralCodes)objCode.intCode; }
        public static bool operator ==(SequenceResultCode objCode, int intOther) { return objCode.intCode == intOther; }
        public static bool operator !=(SequenceResultCode objCode, int intOther) { return objCode.intCode != intOther; }
        public static bool operator ==(SequenceResultCode objCode, GeneralCodes enmOther) { return objCode.intCode == (int)enmOther; }
        public static bool operator !=(SequenceResultCode objCode, GeneralCodes enmOther) { return objCode.intCode != (int)enmOther; }
        public static bool operator ==(SequenceResultCode objCode, SeqError enmOther) { return objCode.intCode == (int)enmOther; }
        public static bool operator !=(SequenceResultCode objCode, SeqError enmOther) { return objCode.intCode != (int)enmOther; }
        public static bool operator ==(SequenceResultCode objCode, SEQUENCE_RESULT enmOther) { return objCode.intCode == (int)enmOther; }
        public static bool operator !=(SequenceResultCode objCode, SEQUENCE_RESULT enmOther) { return objCode.intCode != (int)enmOther; }
        public override bool Equals(object objOther) { return objOther is SequenceResultCode && ((SequenceResultCode)objOther).intCode == intCode; }
        public override int GetHashCode() { return intCode; }
    }

    /// <summary>A named sequence of device reads or writes.</summary>
    public class DTGSequence
    {
        private readonly AppletItemManager objStore;

        internal DTGSequence(string strIdentifier, AppletItemManager objStore)
        {
            Identifier = strIdentifier;
            this.objStore = objStore;
        }

        public string Identifier { get; private set; }

        public event EventHandler<SequenceStateEventArgs> SequenceStateChanged;

        public SequenceResultCode Force()
        {
            return new SequenceResultCode((int)objStore.RunSequence(Identifier, false));
        }

        public GeneralCodes Start()
        {
            return objStore.RunSequence(Identifier, false);
        }

        public GeneralCodes Adjust()
        {
            return objStore.RunSequence(Identifier, true);
        }

        public GeneralCodes DOAction(Sequence enmAction)
        {
            return objStore.SequenceAction(Identifier, enmAction);
        }

        /// <summary>Raises SequenceStateChanged for a state that arrived as the sequence's item.</summary>
        public void RaiseEvent(string strItemName, object objValue, int intStateInfo, bool blnShadow)
        {
            if (SequenceStateChanged != null)
            {
                SequenceStateChanged(this, new SequenceStateEventArgs { SeqState = (Sequence)Convert.ToInt32(objValue), StateInfo = intStateInfo, Shadow = blnShadow });
            }
        }
    }

    /// <summary>The sequences a view registered.</summary>
    public class DTGSequenceManager
    {
        private const string SEQUENCE_STATE = "&&Sequence_State&&";
        private readonly DTGSVItems objItems;
        private readonly List<DTGSequence> objSequences = new List<DTGSequence>();

        public DTGSequenceManager(DTGSVItems objItems)
        {
            this.objItems = objItems;
        }

        public DTGSequence RegisterSequence(string strName, int intMode)
        {
            DTGSequence objSequence = GetSequenceByIdentifier(strName);
            if (objSequence == null)
            {
                objSequence = new DTGSequence(strName, objItems.Store);
                objSequences.Add(objSequence);
                objItems.Register(default(DataTypeId), SEQUENCE_STATE + strName, false, DTGSVItemType.DTM_SV_ITEM_SEQUENCE);
            }
            return objSequence;
        }

        public DTGSequence RegisterSequence(string strName, short shtMode)
        {
            return RegisterSequence(strName, (int)shtMode);
        }

        public DTGSequence RegisterSequence(string strName, DTGSequenceMultiplicityMode enmMode)
        {
            return RegisterSequence(strName, (int)enmMode);
        }

        public GeneralCodes UnRegisterSequence(string strName)
        {
            DTGSequence objSequence = GetSequenceByIdentifier(strName);
            if (objSequence == null)
            {
                return GeneralCodes.E_FAIL;
            }
            objSequences.Remove(objSequence);
            objItems.UnRegister(objItems.GetItemByName(SEQUENCE_STATE + objSequence.Identifier));
            return GeneralCodes.OK;
        }

        /// <summary>The sequence of this name, given bare or as its state item's name.</summary>
        public DTGSequence GetSequenceByIdentifier(string strName)
        {
            string strBare = strName != null && strName.StartsWith(SEQUENCE_STATE) ? strName.Substring(SEQUENCE_STATE.Length) : strName;
            return objSequences.Find(s => s.Identifier == strBare);
        }

        public List<DTGSequence> FetchAllRegisteredSequences()
        {
            return new List<DTGSequence>(objSequences);
        }
    }

    #endregion

    #region Records

    /// <summary>Arguments of DTGRecord.RecordStateChanged.</summary>
    public class RecordStateEventArgs : EventArgs
    {
        public RecordState State { get; set; }
    }

    /// <summary>A record the device answers.</summary>
    public class DTGRecord
    {
        private RecordState enmState;

        public DTGRecord(string strIdentifier)
        {
            Identifier = strIdentifier;
        }

        public string Identifier { get; private set; }

        public event EventHandler<RecordStateEventArgs> RecordStateChanged;

        public RecordState FetchRecordState()
        {
            return enmState;
        }

        public int[] GetRecordResponseCode()
        {
            return new int[3];
        }

        public GeneralCodes DoAction(RecordState enmAction)
        {
            return GeneralCodes.OK;
        }

        public void RaiseEvent(string strItemName, object objValue, int intStateInfo, bool blnShadow)
        {
            enmState = (RecordState)Convert.ToInt32(objValue);
            if (RecordStateChanged != null)
            {
                RecordStateChanged(this, new RecordStateEventArgs { State = enmState });
            }
        }
    }

    /// <summary>The records of a view.</summary>
    public class DTGRecordManager
    {
        private readonly DTGSVItems objItems;
        private readonly List<DTGRecord> objRecords = new List<DTGRecord>();

        public DTGRecordManager(DTGSVItems objItems)
        {
            this.objItems = objItems;
        }

        public GeneralCodes RegisterAllRecords()
        {
            return GeneralCodes.OK;
        }

        public GeneralCodes UnRegisterRecord(string strName)
        {
            return objRecords.RemoveAll(r => r.Identifier == strName) > 0 ? GeneralCodes.OK : GeneralCodes.E_FAIL;
        }

        public List<DTGRecord> FetchAllRegisteredRecords()
        {
            return new List<DTGRecord>(objRecords);
        }

        public DTGRecord GetRecordByIdentifier(string strName)
        {
            return objRecords.Find(r => r.Identifier == strName);
        }
    }

    #endregion

    #region Menus

    /// <summary>A menu the view added.</summary>
    public class DTGMenu
    {
        public string Caption { get; set; }
        public MenuType Type { get; set; }
        public bool Enabled { get; set; }
    }

    /// <summary>The frame menus of the DTM, kept in the store for the frame; enabled by connect state.</summary>
    public class DTGMenuManager
    {
        private readonly List<DTGMenu> objMenus;

        public DTGMenuManager(DTGSVItems objItems)
        {
            objMenus = objItems.Store.Menus;
        }

        public GeneralCodes AddMenu(string strName, MenuType enmType)
        {
            objMenus.RemoveAll(m => m.Caption == strName);
            objMenus.Add(new DTGMenu { Caption = strName, Type = enmType, Enabled = enmType != MenuType.DTG_MENU_UNCONDITIONAL });
            return GeneralCodes.OK;
        }

        public DTGMenu GetMenu(string strName)
        {
            return objMenus.Find(m => m.Caption == strName);
        }

        /// <summary>Conditional menus (Connect) are for the offline state, unconditional ones for the online state; containers always.</summary>
        public void EnableDisableMenus(ConnectState enmState)
        {
            foreach (DTGMenu objMenu in objMenus)
            {
                if (objMenu.Type != MenuType.DTG_MENU_CONTAINER)
                {
                    objMenu.Enabled = (enmState == ConnectState.ConnectState_Connected) == (objMenu.Type == MenuType.DTG_MENU_UNCONDITIONAL);
                }
            }
        }
    }

    #endregion
}
