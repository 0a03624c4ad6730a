// Stand-in for the vendor framework's enums (DRAVEVIO.DTM500.Library and its sub-namespaces); written from
// their callers in this repo. The files spell one meaning in many ways; every spelling is declared, and
// spellings of one meaning share a value where the code compares them or passes one where another is tested.
using System;

namespace DRAVEVIO.DTM500.Library
{
    #region Result codes

    /// <summary>Result of framework calls. Every success spelling is 0 (views also compare with literal 0).</summary>
    public enum GeneralCodes
    {
        OK = 0,
        NO_ERROR_MET = OK,
        GENERALCODE_SUCCESS = OK,
        SuccessfulNoErr = OK,
        BL2_APPLIC_SUCCESS = OK,
        StatusOK = OK,
        GenericClsSucceed = OK,
        E_FAIL = 1,
        NotOK = E_FAIL,
        StatusFailed = E_FAIL,
        E_INCORRECT_INPUT_PARAM = 2,
        APIsBadParameter = E_INCORRECT_INPUT_PARAM,
        ResourceBusy = 3,
        SEQUENCE_BUSY = 4,
        NotExecutedCauseNoChange = 5,
        NullNotSupported = 6,
        GnrlCdDefault = 7
    }

    /// <summary>Result of IView calls: every success spelling 0, every failure spelling 1.</summary>
    public enum ViewResult
    {
        VRETCODE_SUCCESS = 0,
        ViewResOK = VRETCODE_SUCCESS,
        OK = VRETCODE_SUCCESS,
        Ok = VRETCODE_SUCCESS,
        VIEW_RESULT_OK = VRETCODE_SUCCESS,
        RESULT_OK = VRETCODE_SUCCESS,
        ViewSucceed = VRETCODE_SUCCESS,
        eFctSuccess = VRETCODE_SUCCESS,
        CREATE_SUCCESS = VRETCODE_SUCCESS,
        DESTROY_SUCCESS = VRETCODE_SUCCESS,
        HIDE_SUCCESS = VRETCODE_SUCCESS,
        SHOW_SUCCESS = VRETCODE_SUCCESS,
        NOTIFY_SUCCESS = VRETCODE_SUCCESS,
        VRETCODE_FAIL = 1,
        ViewResFailed = VRETCODE_FAIL,
        FAILED = VRETCODE_FAIL,
        Failed = VRETCODE_FAIL,
        VIEW_RESULT_FAIL = VRETCODE_FAIL,
        RESULT_ERROR = VRETCODE_FAIL,
        Error = VRETCODE_FAIL,
        ViewFailed = VRETCODE_FAIL,
        eFctFailure = VRETCODE_FAIL,
        CREATE_FAILED = VRETCODE_FAIL,
        NOTIFY_FAILED = VRETCODE_FAIL
    }

    /// <summary>Result codes of DTGSequence.Force() (SeqError spelling); OK is GeneralCodes.OK.</summary>
    public enum SeqError
    {
        Sa_Err_OK = (int)GeneralCodes.OK
    }

    /// <summary>Result codes of DTGSequence.Force() (SEQUENCE_RESULT spelling); OK is GeneralCodes.OK.</summary>
    public enum SEQUENCE_RESULT
    {
        SEQUENCE_OK = (int)GeneralCodes.OK
    }

    #endregion

    #region Logging

    /// <summary>Severity of debug and trace messages, least to most severe; one value per level.</summary>
    public enum Severity
    {
        Debug = 0,
        DEBUG_SEV = Debug,
        Trace = Debug,
        Informational = 1,
        Severity_INFORMATIONAL = Informational,
        SUCCESS = Informational,
        Warning = 2,
        WARNING = Warning,
        MESSAGE_WARNING = Warning,
        sWarning = Warning,
        MINOR = Warning,
        Major = 3,
        major = Major,
        Error = 4,
        ERROR = Error,
        ERROR_SEV = Error,
        SEVERITY_ERROR = Error,
        Severity_ERROR = Error,
        sError = Error,
        FAILED = Error,
        Failure = Error,
        Exception = Error,
        Critical = 5,
        Fatal = 6,
        FATAL = Fatal
    }

    /// <summary>Severity of Dlg.DTGErrorMsg messages.</summary>
    public enum SeverityLevel
    {
        INFORMATION = 0,
        major = 1,
        ERROR_MIDDLE = 2,
        Error = ERROR_MIDDLE,
        Critical = 3
    }

    #endregion

    #region Items

    /// <summary>
    /// Data type of an item. One value per kind: integer, float, string, boolean; packed ASCII, time, byte
    /// array and complex are switched on beside them (AlwaysView.PrivateFunctions.cs) and keep values of their own.
    /// </summary>
    public enum DataTypeId
    {
        DTG_UINT = 0,
        DataTypeInt = DTG_UINT,
        Integer = DTG_UINT,
        eINT = DTG_UINT,
        INTEGER = DTG_UINT,
        Int = DTG_UINT,
        Int32 = DTG_UINT,
        Dt_Int32 = DTG_UINT,
        UNSIGNED = DTG_UINT,
        UNSIGNED8_T_TYPE = DTG_UINT,
        UNSIGNED16_T_TYPE = DTG_UINT,
        UInt8 = DTG_UINT,
        U_BYTE = DTG_UINT,
        DTG_FLOAT = 1,
        DataTypeFloat = DTG_FLOAT,
        Float = DTG_FLOAT,
        eFLOAT = DTG_FLOAT,
        FLOAT = DTG_FLOAT,
        FLOAT_TYPE = DTG_FLOAT,
        VT_R8 = DTG_FLOAT,
        DTG_ASCII = 2,
        DataTypeStr = DTG_ASCII,
        eSTR32 = DTG_ASCII,
        String = DTG_ASCII,
        VT_BSTR = DTG_ASCII,
        VISIBLESTRING_TYPE = DTG_ASCII,
        eVisibleString = DTG_ASCII,
        OCTETSTRING_TYPE = DTG_ASCII, // TAG and PB.DESCRIPTOR: read and written as text
        Boolean = 3,
        BOOLEAN = Boolean,
        BOOLEAN_TYPE = Boolean,
        BoolType = Boolean,
        Dt_Boolean = Boolean,
        DTG_PACKED_ASCII = 4,
        DTG_TIME = 5,
        DTG_BYTE_ARRAY = 6,
        COMPLEX = 7 // block modes (AIn/TOTn.TARGET_MODE, MODE_BLK): the callers read an int
    }

    /// <summary>
    /// Kind of an item in a view's DTGSVItems. The sequence-item spellings (AlwaysView, FunctionalBlockSimulation,
    /// Simulation) share one value: the sequence manager registers each state item with one type.
    /// </summary>
    public enum DTGSVItemType
    {
        DTG_SVITEM_UNDEFINED = 0,
        SVT_SVVARIABLE = 1,
        VARIABLE = SVT_SVVARIABLE,
        SVT_SVDOBJECT = 2,
        DTM_SV_ITEM_PRIVATE = 3,
        DTG_SVITEM_PRIV = DTM_SV_ITEM_PRIVATE,
        DTM_SV_ITEM_SEQUENCE = 4,
        eSequence = DTM_SV_ITEM_SEQUENCE,
        HelperObject = DTM_SV_ITEM_SEQUENCE,
        DTM_SV_ITEM_RECORD = 5,
        Parameter = 6,
        CONFIGURATION = 7,
        DIAGNOSTICS = 8,
        eBatched = 9,
        eDataItem = 10,
        Standard = 11,
        SVDItem = 12,
        DTG_DTG = 13,
        NonName = 14,
        Internal = 15,
        Boolean = 16
    }

    /// <summary>Registration mask of fncRegisterViewAtAppletItem; VALUECHANGE is also lStateInfo's "new value" bit.</summary>
    [Flags]
    public enum EventMask
    {
        VALUECHANGE = 0x01
    }

    /// <summary>
    /// Bits of lStateInfo in IView.NotifyChanged (1 new value, 2 button state, 4 button clicked, 8 integrity,
    /// 0x10 refresh: see DTGSVNotifyOption). DEVICE marks values read from the device; DEVICE_VERIFY
    /// notifications are ignored by AlwaysView.
    /// </summary>
    [Flags]
    public enum EventStateInfo
    {
        EVENT_STATE_INFO_DEVICE = 0x20,
        EVENT_STATE_INFO_DEVICE_VERIFY = 0x40
    }

    /// <summary>The lStateInfo bit of notifications every view skips (the pages test it as literal 0x10).</summary>
    [Flags]
    public enum DTGSVNotifyOption
    {
        eDTG_SVNO_REFRESH = 0x10
    }

    /// <summary>lStateInfo bit Simulation skips: the skip bit DTGSVNotifyOption.eDTG_SVNO_REFRESH.</summary>
    [Flags]
    public enum ItemState
    {
        SupressNotify = (int)DTGSVNotifyOption.eDTG_SVNO_REFRESH
    }

    /// <summary>lStateInfo bit Analog_Input_1 skips: the skip bit DTGSVNotifyOption.eDTG_SVNO_REFRESH.</summary>
    [Flags]
    public enum ItemChangeFlags
    {
        INSERTCHANGE = (int)DTGSVNotifyOption.eDTG_SVNO_REFRESH
    }

    /// <summary>Reserved item groups; 36 is the group AlwaysView.SingleDataAccess.cs registers the single-data-access items in.</summary>
    public enum EDDReservedHandles
    {
        APPLETMENU_IDENTIFICATION = 36
    }

    /// <summary>State of an item's data, reported through IResource.UpdateParameterDataState.</summary>
    public enum DataState
    {
    }

    #endregion

    #region Sequences and records

    /// <summary>
    /// States and actions of a sequence, as the three callers spell them; each spelling its own value.
    /// AlwaysView (1-7): states START_REQ, PREPARED, EXECUTED, END; actions USER_CONT, ABORT, OtherSequences.
    /// Simulation (11-14): states Started, Executing, OK; action Me_Execute.
    /// FunctionalBlockSimulation (21-30): target-mode and mode-block reads SC_COMMUNICATION_OP, SC_INACTIVE, action
    /// SA_STOP; writes SEQUENCE_BUSY, SEQUENCE_COMPLETED, NONE, action RESPONSE_OK.
    /// </summary>
    public enum Sequence
    {
        SEQ_STS_AV_SEQ_START_REQ = 1,
        SEQ_STS_PREPARED = 2,
        SEQ_STS_EXECUTED = 3,
        SEQ_STS_AV_SEQ_END = 4,
        SEQ_ACT_AV_USER_CONT = 5,
        SEQUENCE_ACTION_ABORT = 6,
        OtherSequences = 7,
        Started = 11,
        Executing = 12,
        OK = 13,
        Me_Execute = 14,
        SC_COMMUNICATION_OP = 21,
        SC_INACTIVE = 22,
        SA_STOP = 23,
        SEQUENCE_BUSY = 27,
        SEQUENCE_COMPLETED = 28,
        NONE = 29,
        RESPONSE_OK = 30
    }

    /// <summary>Sequence type given to RegisterSequence as a short; STANDARD_SEQUENCE is the 0 others pass.</summary>
    public enum SequenceTypes
    {
        STANDARD_SEQUENCE = 0
    }

    /// <summary>How RegisterSequence treats a name already registered.</summary>
    public enum DTGSequenceMultiplicityMode
    {
        OnlyIfNotRegistered = 1
    }

    /// <summary>
    /// Values of an applet-state item (&amp;&amp;Sequence_State&amp;&amp;EasySetUp_Upload, ...AI4TARGETMODEWRITE,
    /// ...AI4PARAMETERIZEMODEBLOCKREAD) while its sequence runs; apart from the Sequence values, since AlwaysView
    /// tests these items by name before it routes sequence items.
    /// </summary>
    public enum AppletSequenceState
    {
        APPLETSTATE_UPLOAD = 41,
        APPLETSTATE_AI4TARGETMODEWRITE = 42,
        APPLETSTATE_AI4PARAMETERIZEMODEBLOCKREAD = 43
    }

    /// <summary>Value of an applet-state item once its sequence succeeded; unlike every other state value.</summary>
    public enum SequenceResult
    {
        SEQUENCERESULT_SUCCESS = 40
    }

    /// <summary>States of a record and the actions DoAction takes; each its own value.</summary>
    public enum RecordState
    {
        DTG_RECORD_STATE_RESPONSE_RECEIVED = 1,
        DTG_RECORD_STATE_COMPLETE = 2,
        DTG_RECORD_STATE_COMPLETE_WITH_EXCEPTION = 3,
        DTG_RECORD_STATE_ERROR = 4,
        DTG_RECORD_STATE_DESTROY = 5,
        DTG_RECORD_STATE_ABORT = 6
    }

    #endregion

    #region Connection, menus, user

    /// <summary>
    /// Value of &amp;&amp;private&amp;&amp;Connect: 0 offline, 1 online (Parameterize_InputOutput.cs:98); every
    /// spelling is one of the two.
    /// </summary>
    public enum ConnectState
    {
        ConnectState_NotConnected = 0,
        CONNECTSTATE_NOT_CONNECTED = ConnectState_NotConnected,
        DISCONNECTED = ConnectState_NotConnected,
        Disconnect = ConnectState_NotConnected,
        Offline = ConnectState_NotConnected,
        ENABLE_DISABLE = ConnectState_NotConnected,
        csDisconnected = ConnectState_NotConnected,
        ConnectState_Connected = 1,
        CONNECTSTATE_CONNECTED = ConnectState_Connected,
        CONNECTED = ConnectState_Connected,
        Connected = ConnectState_Connected,
        STATE_UP = ConnectState_Connected,
        csConnectComplete = ConnectState_Connected
    }

    /// <summary>Connection shown by the status bar.</summary>
    public enum ConnectionState
    {
        Disconnected = 0
    }

    /// <summary>Bit of &amp;&amp;Menu_State&amp;&amp;Connect set while the frame is connected.</summary>
    [Flags]
    public enum FDTConnectStates
    {
        FDTCONNECTSTATE_CONNECTED = 0x01
    }

    /// <summary>Bit of &amp;&amp;Menu_State&amp;&amp;Connect set while the station answers (IsCommunicationSet).</summary>
    [Flags]
    public enum StationState
    {
        COMM_RESPONDING = 0x02
    }

    /// <summary>Kind of a menu: conditional menus follow the connect state.</summary>
    public enum MenuType
    {
        DTG_MENU_CONDITIONAL = 0,
        DTG_MENU_UNCONDITIONAL = 1,
        DTG_MENU_CONTAINER = 2
    }

    /// <summary>Value of &amp;&amp;Menu_State&amp;&amp;FEX100EasySetUp.</summary>
    public enum EasySetupView
    {
        CLEARED = 0
    }

    /// <summary>FDT lock state passed with AlwaysView.FDTLockStatus.</summary>
    public enum FDTLockStatusConstants
    {
        FDTLockStatusConstUnlocked = 0,
        FDTLockStatusConstLocked = 1
    }

    #endregion

    #region Controls

    /// <summary>Icon a bound text control shows beside its value.</summary>
    public enum ParameterIcon
    {
        NONE = 0,
        NoIcon = NONE,
        ReadOnly = 1,
        Change = 2,
        Refresh = 3,
        eRefresh = Refresh,
        Dynamic = 4,
        NOITEMS = 5,
        UNLOCAL = 6,
        eStop = 7
    }

    /// <summary>Icon a bound combo control shows beside its value (numbered as ParameterIcon).</summary>
    public enum ComboParameterIcon
    {
        NONE = 0,
        ReadOnly = 1,
        Change = 2,
        Refresh = 3,
        NOITEMS = 5,
        UNLOCAL = 6
    }

    /// <summary>Source of the data set shown by the status bar.</summary>
    public enum DataSource
    {
        Device = 0
    }

    /// <summary>Instance data set state shown by the status bar.</summary>
    public enum InstanceDataSet
    {
        Unknown = 0
    }

    /// <summary>Status kind of a trend (set only to its default by the designer).</summary>
    public enum enmStatusType
    {
    }

    /// <summary>
    /// Diagnosis state shown by the status bar and written to &amp;&amp;private&amp;&amp;DiagnosisStatus
    /// (NAMUR: ok, failure, maintenance, out of specification, check).
    /// </summary>
    public enum DeviceDiagnosisStatus
    {
        Status_NoError = 0,
        Ok = Status_NoError,
        Status_Error = 1,
        Status_WarningMajor = 2,
        Status_WarningMinor = 3,
        Status_Simulation = 4
    }

    #endregion

    #region Device values

    /// <summary>Values of TB3.PULSE_MODE: 0 constant pulses per unit, 1 frequency (AlwaysView.NotifyChanged.cs:272).</summary>
    public enum PulseMode
    {
        CONSTANT = 0,
        NONCONSTANT = 1
    }

    /// <summary>Flow unit codes of TB1.VOLUME_FLOW_UNITS.</summary>
    public enum VOLUMEFLOWUNITS
    {
        DRAVEVIO_VFU_ID_M3_H_MORE = 1349
    }

    /// <summary>Bits of PB__FEATURE__Enabled[0].</summary>
    [Flags]
    public enum FeatureEnabled
    {
        PROFIBUS_CONDENSED_STATUS = 0x01,
        PROFIBUS_EXPANDED_STATUS = 0x02
    }

    #endregion

    #region Frame entry points

    /// <summary>Request kind of FetchDatasetforSingleDataAccess / VerifyDatasetandUpdateforSingleDataAccess.</summary>
    public enum SingleDataAccessType
    {
        DeviceReadData = 0,
        DeviceWriteData = 1,
        DeviceReadServices = 2,
        DeviceWriteServices = 3,
        Upload = 4,
        CheckDevice = 5,
        AssignProjectName = 6,
        CreateNewInstance = 7
    }

    /// <summary>Item list named in IFDTManagerCallback.OnItemListChanged.</summary>
    public enum ItemListtype
    {
        hartdevicedynamicdata = 0,
        deviceservices = 1,
        RP251 = 2,
        FF1 = 3
    }

    /// <summary>Result of GetOnlineDeviceStatus.</summary>
    public enum DeviceStatusFlag
    {
        eGood = 0,
        eErrorDevice = 1
    }

    /// <summary>Result of CompareOnlineDiagnosisDataset: 0 match, 1 mismatch (AlwaysView.Sequences.cs:508-510).</summary>
    public enum DatasetComparisonStatusFlag
    {
        OnlineMatchWithEDD = 0,
        OnlineMisMatchWithEDD = 1
    }

    #endregion
}

namespace DRAVEVIO.DTM500.Library.Interfaces
{
    /// <summary>Values of &amp;&amp;private&amp;&amp;UserLevel allowed to simulate (Simulation.cs:811: 2 and 3).</summary>
    public enum DTGUserLevel
    {
        Operator = 2,
        Maintenance = 3
    }
}

namespace DRAVEVIO.DTM500.Library.DialogBox
{
    /// <summary>PB.HW_WRITE_PROTECTION (PROFIBUS PA physical block): 0 open, 1 closed.</summary>
    public enum WriteProtection
    {
        Closed = 1
    }

    /// <summary>PB.WRITE_LOCKING (PROFIBUS PA physical block): 0 locked, 2457 unlocked.</summary>
    public enum WriteLocking
    {
        Locked = 0
    }
}
