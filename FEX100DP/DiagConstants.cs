/*
 * Gathers the fixed values, enums, delegate signatures and a string-only struct that the diagnosis
 * views share: resource keys, dotted parameter paths, tree node names, icon indices and callback
 * shapes. It holds no logic, so every value here is a compile-time constant or type declaration.
 */
namespace FEX100DP
{
    /// <summary>
    /// Availability of Variable
    /// </summary>
    public enum Availability
    {
        None,
        Overview,
        Configure,
        /// <summary>
        /// Members take implicit values in order, so Overview is 1 and Configure is 2, the reverse
        /// of DiagnosisControlType.
        /// </summary>
        Both,
        Simulation
    }

    #region DiagConstants

    public static class DiagConstants
    {
        #region Resources

        internal const string RES_DIAGNOSISRECORDING = "DTM_DIAG_REC";
        internal const string RES_NAMURCLASS = "FEX_NamurClass";
        internal const string RES_ALADESC = "FEX_AlarmDesc";
        internal const string RES_POSSIBLECAUSE = "FEX_POSSCAUSE";
        /// <summary>
        /// Same name and same value as DiagTreeConstants.RES_SUGGESTEDACTION, while the two
        /// RES_POSSIBLECAUSE constants hold different strings, so always qualify by class.
        /// </summary>
        internal const string RES_SUGGESTEDACTION = "DTM_DIAG_SUGG_ACT";
        internal const string RES_ALARMCOUNTER = "FEX_AlarmCount";
        internal const string RES_TIMESTAMP = "FEX_TimeStamp";
        internal const string RES_ALARMDUR = "DTM_AlaDur";

        #endregion "Resources"

        #region Simulation

        internal const string ALARMSIMULATIONOBJECT = "TB6.ALARM_SIMULATION";
        /// <summary>
        /// Typed as double rather than int, so they compare against double values without a cast.
        /// </summary>
        internal const double ALARMBELLCHECKED = 1;
        internal const double ALARMBELLUNCHECKED = 0;
        /// <summary>
        /// CHANGED and CLEARHISTORY are both 1 and NOSIMULATEDVALUE is 0, so equal numbers do not
        /// mean the same meaning; refer to them by name.
        /// </summary>
        internal const int CHANGED = 1;
        internal const int NOSIMULATEDVALUE = 0;
        internal const int CLEARHISTORY = 1;
        internal const string SIMULATION = "FEX_Simulation";

        #endregion "Simulation"

        #region Others

        internal const string SVD_CLEAR_ALARM_HISTORY = "PB.CLEAR_ALARM_HISTORY";
        internal const string SEQ_CLEAR_ALARM_HISTORY = "DiagnosisClearAlarmHistory";
        /// <summary>
        /// Unlike the neighboring paths, this one carries no dotted block prefix.
        /// </summary>
        internal const string SVD_ALARM_BELL_ENABLE = "ALARM_BELL_ENABLE";
        internal const string SVD_SENSORCALIBRATIONTYPE = "TB1.SENSOR_CALIBRATION_TYPE";
        internal const string MID_STATUS = "TB2.MID_STATUS";
        /// <summary>
        /// Also doubles, so they compare directly with double readings.
        /// </summary>
        internal const double OIML_Certified_Class1 = 4;
        internal const double OIML_Certified_Class2 = 5;

        #endregion "Others"

        #region XMLEnums
        internal const string XMLFILENAME = "DRAVEVIO FEX100-DP DiagnosisConfig.xml";
        #endregion
    }

    #endregion "DiagConstants"

    #region DiagTreeConstants

    public static class DiagTreeConstants
    {
        #region Nodes

        internal const string NODE_HEALTH = "nodeHealth";
        internal const string NODE_HARDSTATUSTRANS = "Hardware_Status_Transmitter";
        internal const string NODE_OPCOND = "Operating_conditions";
        internal const string NODE_CONFIGSTATE = "Configuration_state";
        internal const string NODE_HARDSTATESENS = "Hardware_Status_Sensor";

        #endregion "Nodes"

        #region Resources

        internal const string RES_DIAGNOSISSETTINGS = "DTM_DIAGNOSISSETTINGS";
        internal const string RES_DIAGNOSISMONITORING = "DTM_DIAGNOSISMONITORING";
        internal const string RES_HEALTH = "DTM_HEALTH";
        internal const string RES_POSSIBLECAUSE = "DTM_DIAG_POSS_CAUSE";
        internal const string RES_SUGGESTEDACTION = "DTM_DIAG_SUGG_ACT";

        #endregion "Resources"
    }

    #endregion "DiagTreeConstants"

    public enum DiagnosisControlType
    {
        /// <summary>
        /// With None fixed at 0, the rest follow as Configure 1, Overview 2, OverviewSimulation 3.
        /// </summary>
        None = 0,
        Configure,
        Overview,
        OverviewSimulation
    }

    internal delegate void EnableDisableGUI(bool enable);

    /// <summary>
    /// UpdateDiagRecording and RadTreeNodeData share a signature yet are distinct delegate types
    /// that cannot be assigned to each other directly.
    /// </summary>
    public delegate void UpdateDiagRecording(Telerik.WinControls.UI.RadTreeNode objRadTreeNode, int value);

    public delegate void RemoveRadTreeNode(Telerik.WinControls.UI.RadTreeNode node);

    public delegate void RadTreeNodeData(Telerik.WinControls.UI.RadTreeNode node, int value);

    /// <summary>
    /// Later members have explicit values, so numeric order is NotModified 0, Modified 1, OK 2,
    /// Maintenance 3, OutOfSpecs 4, Test 5, Fail 6, not declaration order.
    /// </summary>
    public enum ImageListIconIndex
    {
        NotModified,
        Modified,
        OK,
        OutOfSpecs = 4,
        Test = 5,
        Maintenance = 3,
        Fail = 6
    }

    public enum DiagNodeType
    {
        /// <summary>
        /// No entry
        /// </summary>
        None,

        MessageNode,

        ObjectNode
    }

    /// <summary>
    /// Modified is 1 here as in ImageListIconIndex, but NotModified is 2 here and 0 there, so
    /// convert by name rather than by cast.
    /// </summary>
    public enum DiagNodeState
    {
        /// <summary>
        /// No entry
        /// </summary>
        None,

        Modified,

        NotModified
    }

    public struct MessageConditionStruct
    {
        internal string value;
        internal string diagCause;
        internal string diagAction;
        /// <summary>
        /// Held as a string, so it must be parsed before comparing with ImageListIconIndex.
        /// </summary>
        internal string iconIndex;
        internal string severity;
    }

    internal delegate void SimulationSwitchOver(bool blnSuccess);

}
