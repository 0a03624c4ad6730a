/*
 * Holds the parameter keys, menu and sequence names, numeric limits and unit-conversion factors
 * for other code to refer to by name, and contains no logic beyond one flag enum. Every value here
 * is a compile-time constant except four public static menu strings, which are the only state that
 * can change at run time and are shared by every user of the class. Parameter keys are
 * block-qualified strings such as "TB1.Q_MAX" or "AI2.HI_LIM", and the "&&Sequence_State&&" and
 * "&&ObjectLimit&&" prefixes wrap some of the same names. The unit section pairs unit-code
 * constants with factors that convert between litres or L/s and other volume and flow units.
 */
namespace FEX100DP
{
    /// <summary>
    /// Members are mostly internal and so visible only inside this assembly; the PAModules keys and
    /// the four menu strings are public. Public const values are copied into any assembly that
    /// compiles against them, so a changed value reaches that assembly only after it is rebuilt.
    /// </summary>
    public static class Constants
    {
        /// <summary>
        /// Resource namespace string; it is compared as exact text, so spacing and letter case must
        /// stay as they are.
        /// </summary>
        internal const string RESOURCENAMESPACE = "DRAVEVIO DTM FEX100-DP Resources";

        /// <summary>
        /// Menu-state key built as the "&amp;&amp;Menu_State&amp;&amp;" prefix followed by the
        /// MENU_CONNECT text "Connect"; if that menu name changes, this key has to change with it.
        /// </summary>
        internal const string PRIVATE_MENUSTATE_CONNECT = "&&Menu_State&&Connect";
        /// <summary>
        /// Each sequence-state key is the "&amp;&amp;Sequence_State&amp;&amp;" prefix plus a
        /// sequence name. SEQUENCE_STATE_EASYSETUP_UPLOAD and SEQUENCE_STATE_IDENTIFY_UPLOAD end
        /// with the same text as SEQ_EASYSETUPUPLOAD and SEQ_IDENTIFYUPLOAD further down, so keep
        /// each pair in step.
        /// </summary>
        internal const string SEQUENCE_STATE_UPLOAD = "&&Sequence_State&&UPLOAD";
        internal const string SEQUENCE_STATE_EASYSETUP_UPLOAD = "&&Sequence_State&&EasySetUp_Upload";
        internal const string SEQUENCE_STATE_IDENTIFY_UPLOAD = "&&Sequence_State&&Identify_Upload";
        /// <summary>
        /// The AI4 keys and the mains-frequency key use the same prefix but carry their own suffix,
        /// which does not match any parameter key in this class.
        /// </summary>
        internal const string SEQUENCE_STATE_AI4_TARGETMODE_WRITE = "&&Sequence_State&&AI4TARGETMODEWRITE";
        internal const string SEQUENCE_STATE_AI4_CHANNEL_WRITE = "&&Sequence_State&&AI4CHANNELWRITE";
        internal const string SEQUENCE_STATE_AI4_MODEBLOCK_READ = "&&Sequence_State&&AI4PARAMETERIZEMODEBLOCKREAD";
        internal const string SEQUENCE_STATE_MAINSFREQUENCY_WRITE = "&&Sequence_State&&NominalMainsFrequencyDownload";
        internal const int INTSEQUPDATEINTERVEL = 0;
        #region Menu names

        // Constants for menu names
        internal const string MENU_CONNECT = "Connect";
        /// <summary>
        /// The menu-name values are short identifiers with no prefix. Because they are const,
        /// renaming the text changes every comparison that uses it once the callers are rebuilt.
        /// </summary>
        internal const string MENU_DISCONNECT = "Disconnect";
        internal const string MENU_MAIN_OPERATION = "MainOperation";
        internal const string MENU_PARAMETERIZE = "Parameterize";
        internal const string MENU_OPERATE = "Operate";
        internal const string MENU_SIMULATION = "Simulation";
        internal const string MENU_EASY_SETUP = "EasySetUp";
        internal const string MENU_ABOUT = "About";
        internal const string MENU_DIAGNOSIS = "Diagnosis";
        internal const string MENU_MENUSETSLAVEADDR = "MenuSetSlaveAddr";
        internal const string MENU_LOADFROMDEVICE = "LoadFromDevice";
        internal const string MENU_SAVETODEVICE = "SaveToDevice";
        internal const string MENU_LOADFROMDATABASE = "LoadFromDataBase";
        internal const string MENU_SAVETODATABASE = "SaveToDataBase";
        internal const string MENU_PRINT = "Print";
        internal const string MENU_IDENTIFICATION = "Identification";
               
        /// <summary>
        /// Diagnosis keys such as "RAMError" have no block prefix before a dot, unlike the "TB1."
        /// or "PB." keys, so they are a separate naming scheme and cannot be mixed with those keys.
        /// </summary>
        internal const string SVD_RAMERROR = "RAMError";
        internal const string SVD_ROMERROR = "ROMError";
        internal const string SVD_TXMEMFLT = "TxMemFlt";

        #endregion     

        #region PaModules Constraint Constants
        /// <summary>
        /// The three PAModules keys share the "&amp;&amp;private&amp;&amp;" prefix and, unlike most
        /// constants here, are public.
        /// </summary>
        public const string PRIV_APPLETITEM_PAMODULES = "&&private&&PAModulesDefault";
        public const string PRIV_APPLETITEM_PA_MODULES_SELECTED = "&&private&&PAModulesSelected";
        public const string PRIV_APPLETITEM_PA_MODULES_ARE_MUTUALLY_EXCLUSIVE = "&&private&&PAModulesAreMutuallyExclusive";
        #endregion // PaModules Constraint Constants

        #region Value Contraints Constants

        #region Parameterize Mode Constants

        #region Start Up Screen Constants
        /// <summary>
        /// From here on, each SVD_ value is a key of the form block.name, where the text before the
        /// dot (TB1 to TB5, AI1 to AI4, TOT1, TOT2, PB) names the block. The constant name does not
        /// always repeat the block or parameter in its key.
        /// </summary>
        internal const string SVD_TOTDISPUNITS_UNITSCODE = "TB3.VOLUME_AND_PULSE_UNIT";
        internal const string SVD_PULSEMODE = "TB3.PULSE_MODE";
        internal const string SVD_FSCALEFREQ_VALUE = "TB3.FULLSCALE_FREQUENCY";
        internal const string SVD_PULSEFACTOR_VALUE = "TB3.PULSES_PER_UNIT";
        internal const string SVD_SENSORDATAQMAXINUSERUNIT_VALUE = "TB1.Q_MAX";
        internal const string SVD_PULSEWIDTH_VALUE = "TB3.PULSE_WIDTH";
        internal const string SVD_LIMITFREQ_VALUE = "TB3.LIMIT_FREQUENCY";
        /// <summary>
        /// The limit-frequency value, its lower bound and its upper bound are three separate keys:
        /// TB3.LIMIT_FREQUENCY, _RANGE_LOWER and _RANGE_UPPER.
        /// </summary>
        internal const string SVD_LIMITFREQ_MIN = "TB3.LIMIT_FREQUENCY_RANGE_LOWER";
        internal const string SVD_LIMITFREQ_MAX = "TB3.LIMIT_FREQUENCY_RANGE_UPPER";
        internal const string SVD_FLOWVALUESUNITS_UNITSCODE = "TB1.VOLUME_FLOW_UNITS";
        /// <summary>
        /// The flow range keys for user units follow the same _RANGE_LOWER/_RANGE_UPPER suffix
        /// pattern as the TB3 limit keys.
        /// </summary>
        internal const string SVD_FLOWVALUESRANGEINUSERUNIT_MIN = "TB1.VOLUME_FLOW_RANGE_LOWER";
        internal const string SVD_FLOWVALUESRANGEINUSERUNIT_MAX = "TB1.VOLUME_FLOW_RANGE_UPPER";
        internal const string SVD_SPECIALSENSORQMAXDNINUSERUNIT_VALUE = "TB1.Q_MAX_DN_SPECIAL";
        /// <summary>
        /// Despite the QMAXDN in its name, this constant holds the key "TB1.VOLUME_FLOW_HI_LIMIT";
        /// the key text is what counts in any lookup.
        /// </summary>
        internal const string SVD_SENSORDATAQMAXDNINUSERUNIT_VALUE = "TB1.VOLUME_FLOW_HI_LIMIT";
        /// <summary>
        /// Simulation flow value and range keys sit in block TB5. The range keys follow the
        /// _RANGE_UPPER/_RANGE_LOWER pattern, with the upper key listed first.
        /// </summary>
        internal const string SVD_SIMULATIONVOLUMEFLOWINUSERUNIT_VALUE = "TB5.SIMULATION_VOLUME_FLOW";
        internal const string SVD_SIMULATIONFLOWVALUESRANGEINUSERUNIT_MAX = "TB5.SIMULATION_VOLUME_FLOW_RANGE_UPPER";
        internal const string SVD_SIMULATIONFLOWVALUESRANGEINUSERUNIT_MIN = "TB5.SIMULATION_VOLUME_FLOW_RANGE_LOWER";
        /// <summary>
        /// "&amp;&amp;ObjectLimit&amp;&amp;" followed by the exact value of FLOWVELOCITYUNITS,
        /// "TB1.VELOCITY_UNIT"; changing either string alone breaks the match between them.
        /// </summary>
        internal const string OBJECTLIMIT_FLOWVELOCITYUNITS_UNITSCODE = "&&ObjectLimit&&TB1.VELOCITY_UNIT";
        /// <summary>
        /// Despite its SIMULATION name, this constant holds the TB1 key "TB1.VOLUME_FLOW", not a
        /// TB5 simulation key.
        /// </summary>
        internal const string SVD_SIMULATIONFLOWVOLUME = "TB1.VOLUME_FLOW";
        internal const string SVD_PBDESCRIPTOR = "PB.DESCRIPTOR";

        #endregion

        /// <summary>
        /// Short sequence names; SEQ_EASYSETUPUPLOAD and SEQ_IDENTIFYUPLOAD equal the text after
        /// the prefix in the matching SEQUENCE_STATE constants.
        /// </summary>
        internal const string SEQ_UPLOAD = "upload";
        internal const string SEQ_EASYSETUPUPLOAD = "EasySetUp_Upload";
        internal const string SEQ_IDENTIFYUPLOAD = "Identify_Upload";
        internal const double PULSEPERUNIT = 0.0;
        internal const double FULLSCALEFREQUENCY = 1.0;


        // Parameter write bit error SVD constants
        internal const string SVD_DEVICEINSTALLDATE = "PB_DEVICE_INSTAL_DATE";
        /// <summary>
        /// Keys are compared as exact strings, so their spelling, letter case and separators (dots,
        /// single or double underscores) must stay exactly as written.
        /// </summary>
        internal const string SVD_TAG = "TAG";
        /// <summary>
        /// Two different forms of profile-revision key: this one uses double underscores with no
        /// dot, the next uses dotted block form with a _HEX suffix. They are distinct keys and
        /// cannot be swapped.
        /// </summary>
        internal const string SVD_OPER_PROFILE_REV = "PB__BLOCK_OBJECT__Profile_Revision";
        internal const string SVD_IDENTIFY_PROFILE_REVISION_HEX = "PB.BLOCK_OBJECT.PROFILE_REVISION_HEX";
        internal const string SVD_DEVICEMESSAGE = "PB.DEVICE_MESSAGE";
        internal const string SVD_METERMODE = "TB1.METER_MODE";
        internal const string SVD_FLOWDIRECTION = "TB1.FLOW_INDICATION";
        internal const string SVD_PROBESENSORBORE = "TB1.PROBE_PIPE_BORE";
        internal const string SVD_INSERTIONFACTOR = "TB1.PROBE_INSERTION_FACTOR";
        internal const string SVD_PROFILEFACTOR = "TB1.PROBE_PROFILE_FACTOR";
        internal const string SVD_USERSYSSPANRATIO = "TB1.USER_SYSTEM_SPAN";
        internal const string SVD_USERSYSZEROVELOCITY = "TB1.ZERO_POINT";
        internal const string SVD_RESPONSETIME = "TB1.DAMPING";
        internal const string SVD_CUTOFFLEVELQMAXRATIO = "TB1.LOW_FLOW_CUTOFF";
        internal const string SVD_CUTOFFHYSTERESISQMAXRATIO = "TB1.LOW_FLOW_CUTOFF_HYSTERESIS";
        internal const string SVD_NOMINALMAINSFREQUENCY = "TB1.MAINS_FREQUENCY";
        internal const string SVD_SPECIALSENSORBORE = "TB2.SPECIAL_SENSOR_BORE";
        internal const string SVD_SENSORLOCATIONSTRING = "TB2.SENSOR_LOCATION_TAG";
        internal const string SVD_SENSORTAG = "TB2.SENSOR_TAG";
        internal const string SVD_TRANSMITTERTAG = "TB2.TX_TAG";
        /// <summary>
        /// The DO1, DO2 and DO3 groups each have the same six keys: logic signal source, general
        /// alarm behaviour, logic action state, min alarm, empty pipe and max alarm. Only the DOn
        /// part of the key changes, so a new output would follow the same pattern.
        /// </summary>
        internal const string SVD_DO1DO2FUNCT = "TB3.DO1_DO2_FUNCTION";
        internal const string SVD_LGCSGNLSRC_1 = "TB3.DO1_LOGIC_SIGNAL_SOURCE";
        internal const string SVD_DO1GENALARMBEHAVIOUR = "TB3.DO1_GENERAL_ALARM_BEHAVIOUR";
        internal const string SVD_LGCACTSTTE_1 = "TB3.DO1_LOGIC_ACTION_STATE";
        internal const string SVD_DO1MINALARMBEHAVIOUR = "TB3.DO1_MIN_ALARM_BEHAVIOUR";
        internal const string SVD_DO1EMPTYPIPEBEHAVIOUR = "TB3.DO1_EMPTY_PIPE_BEHAVIOUR";
        internal const string SVD_DO1MAXALARMBEHAVIOUR = "TB3.DO1_MAX_ALARM_BEHAVIOUR";
        internal const string SVD_LGCSGNLSRC_2 = "TB3.DO2_LOGIC_SIGNAL_SOURCE";
        internal const string SVD_DO2GENALARMBEHAVIOUR = "TB3.DO2_GENERAL_ALARM_BEHAVIOUR";
        internal const string SVD_LGCACTSTTE_2 = "TB3.DO2_LOGIC_ACTION_STATE";
        internal const string SVD_DO2MINALARMBEHAVIOUR = "TB3.DO2_MIN_ALARM_BEHAVIOUR";
        internal const string SVD_DO2EMPTYPIPEBEHAVIOUR = "TB3.DO2_EMPTY_PIPE_BEHAVIOUR";
        internal const string SVD_DO2MAXALARMBEHAVIOUR = "TB3.DO2_MAX_ALARM_BEHAVIOUR";
        internal const string SVD_LGCSGNLSRC_3 = "TB3.DO3_LOGIC_SIGNAL_SOURCE";
        internal const string SVD_DO3GENALARMBEHAVIOUR = "TB3.DO3_GENERAL_ALARM_BEHAVIOUR";
        internal const string SVD_LGCACTSTTE_3 = "TB3.DO3_LOGIC_ACTION_STATE";
        internal const string SVD_DO3MINALARMBEHAVIOUR = "TB3.DO3_MIN_ALARM_BEHAVIOUR";
        internal const string SVD_DO3EMPTYPIPEBEHAVIOUR = "TB3.DO3_EMPTY_PIPE_BEHAVIOUR";
        internal const string SVD_DO3MAXALARMBEHAVIOUR = "TB3.DO3_MAX_ALARM_BEHAVIOUR";
        /// <summary>
        /// Upper simulation-pulse range key in TB3. The parameter part joins SIMULATIONPULSE into
        /// one word with no underscore.
        /// </summary>
        internal const string SVD_SIMULATIONPULSE_RANGEUPPER = "TB3.SIMULATIONPULSE_RANGE_UPPER";
        /// <summary>
        /// The two electrode-resistance keys are not symmetric: the max key ends in _MAX_EP, while
        /// the min key ends in plain _MIN.
        /// </summary>
        internal const string SVD_ELECRESISTANGEMAX = "TB5.ELECTRODE_RESISTANCE_ALARM_MAX_EP";
        internal const string SVD_ELECRESISTANGEMIN = "TB5.ELECTRODE_RESISTANCE_ALARM_MIN";
        /// <summary>
        /// Display keys in block TB4; CUSTOMDP_1 and _2 hold the decimal-place keys for flowrate
        /// and volume respectively.
        /// </summary>
        internal const string SVD_LANGUAGE = "TB4.LANGUAGE";
        internal const string SVD_CONTRAST = "TB4.CONTRAST";
        internal const string SVD_CUSTOMDP_1 = "TB4.DECIMAL_PLACES_FLOWRATE";
        internal const string SVD_CUSTOMDP_2 = "TB4.DECIMAL_PLACES_VOLUME";

        internal const string SVD_DATEFORMAT = "TB4.DATE_FORMAT";
        /// <summary>
        /// There are three operator views, each with a display-mode key and three numbered slots.
        /// The MAINOPVIEWxy constants hold MAIN_OPERATOR_VIEW_x_y, and the list runs 2, 1, 3 within
        /// each view, not in numeric order.
        /// </summary>
        internal const string SVD_DISPLAYMODE_1 = "TB4.MAIN_OPERATOR_VIEW_1_DISPLAY_MODE";
        internal const string SVD_DISPLAYMODE_2 = "TB4.MAIN_OPERATOR_VIEW_2_DISPLAY_MODE";
        internal const string SVD_DISPLAYMODE_3 = "TB4.MAIN_OPERATOR_VIEW_3_DISPLAY_MODE";
        internal const string SVD_MAINOPVIEW12 = "TB4.MAIN_OPERATOR_VIEW_1_2";
        internal const string SVD_MAINOPVIEW11 = "TB4.MAIN_OPERATOR_VIEW_1_1";
        internal const string SVD_MAINOPVIEW13 = "TB4.MAIN_OPERATOR_VIEW_1_3";
        internal const string SVD_MAINOPVIEW22 = "TB4.MAIN_OPERATOR_VIEW_2_2";
        internal const string SVD_MAINOPVIEW21 = "TB4.MAIN_OPERATOR_VIEW_2_1";
        internal const string SVD_MAINOPVIEW23 = "TB4.MAIN_OPERATOR_VIEW_2_3";
        internal const string SVD_MAINOPVIEW32 = "TB4.MAIN_OPERATOR_VIEW_3_2";
        internal const string SVD_MAINOPVIEW31 = "TB4.MAIN_OPERATOR_VIEW_3_1";
        internal const string SVD_MAINOPVIEW33 = "TB4.MAIN_OPERATOR_VIEW_3_3";
        /// <summary>
        /// This key has no SVD_ prefix on its constant name; it is also the base text inside
        /// OBJECTLIMIT_FLOWVELOCITYUNITS_UNITSCODE.
        /// </summary>
        internal const string FLOWVELOCITYUNITS = "TB1.VELOCITY_UNIT";

        /// <summary>
        /// Coil and factory keys: TB5 for coil measurements, TB1 for factory calibration and
        /// excitation, TB2 for transmitter identity.
        /// </summary>
        internal const string SVD_COILIMPEDANCEDEVIATION = "TB5.SENSOR_INDUCTANCE_SHIFT";

        internal const string SVD_COILINDUCTANCE         = "TB5.COIL_INDUCTANCE";
        internal const string SVD_FACTCUTOFFLEVELVEL     = "TB1.FACTORY_CUTOFF";
        internal const string SVD_FACTCUTOFFNUMAVRGSAMPLE = "TB1.FACTORY_CUTOFF_NUM_AVERAGING_SAMPLES";
        internal const string SVD_FACTSENSSPANRATIO       = "TB1.FACTORY_SENSOR_SPAN";
        internal const string SVD_FACTSENSZEROVELOCITY    = "TB1.FACTORY_SENSOR_ZERO";
        internal const string SVD_NOMINALCOILCURRENT      = "TB1.EXCITATION_CURRENT";
        internal const string SVD_PIN                     = "TB2.TX_PIN";
        internal const string SVD_SPANTRIMWWRATIO       = "TB1.TRIM_ST";
        internal const string SVD_TRANSMITTERIDHARTFORM = "TB2.TX_ID";


        /// <summary>
        /// Status and alarm keys with no block prefix, like the RAM/ROM keys above. Most end in
        /// "Error", but several (SimFxdCrnt, FreqSimulation, MultiDropMode, NoSensMem, SensNotCal)
        /// do not, so a caller cannot rely on that suffix.
        /// </summary>
        internal const string SVD_TRANSHARDWAREFAULTERROR = "TransHardwareFaultError";
        internal const string SVD_MEASUREMENTSTARTINGERROR = "MeasurementStartingError";
        internal const string SVD_OIMLSELFCHECKLIMITERROR = "OIMLSelfCheckLimitError";
        internal const string SVD_CURRENTOUTPUTHWERROR = "CurrentOutputHardwareError";
        internal const string SVD_NOSENSMEM = "NoSensMem";
        internal const string SVD_INCOMPATIBLESENSORERROR = "IncompatibleSensorError";
        internal const string SVD_SENSORNOTCAL = "SensNotCal";
        internal const string SVD_INTERMITTENTSENSCOM = "IntermittentSensCom";
        internal const string SVD_ALARMSIMULATIONACTIVEERROR = "AlarmSimulationActiveError";
        internal const string SVD_SIMORCALIBERROR = "SimOrCalibError";
        internal const string SVD_SIMULATIONMODEON = "SimulationModeOn";
        internal const string SVD_SIMULATIONFIXEDCURRENT = "SimFxdCrnt";
        internal const string SVD_PULSESIMOP1 = "PulseSimonOP1Error";
        internal const string SVD_PULSESIMOP2 = "PulseSimonOP2Error";
        internal const string SVD_LOGICSIMONDO1 = "LogicSimonDO1Error";
        internal const string SVD_LOGICSIMONDO2 = "LogicSimonDO2Error";
        internal const string SVD_LOGICSIMONDO3 = "LogicSimonDO3Error";
        internal const string SVD_FREQSIMULATION = "FreqSimulation";
        internal const string SVD_MULTIDROPMODE = "MultiDropMode";
        internal const string SVD_TOTRESET = "TotResetError";
        internal const string SVD_INSTALLATIONFAULT = "InstallationFaultError";
        internal const string SVD_OPENCIRCUITCOILWIRING = "OpenCircuitCoilWiringError";
        internal const string SVD_SHORTCIRCUITCOILWIRING = "ShortCircuitCoilWiringError";
        internal const string SVD_CHKCOILCABLERESIS = "CheckCoilCableResistanceError";
        internal const string SVD_BADFLOWDATA = "BadFlowDataError";
        internal const string SVD_MEASUREMENTSUSPENDED = "MeasurementSuspendedError";
        internal const string SVD_EMPTYPIPE = "EmptyPipeError";
        internal const string SVD_OPENCIRCUITELECTRODE = "OpenCircuitElectrodeError";
        internal const string SVD_SHORTCIRCUITELECTRODE = "ShortCircuitElectrodeError";
        internal const string SVD_CURRENTOUTPUTLIMITED = "CurrentOutputLimitedError";
        internal const string SVD_HIGHFLOWALARM = "HighFlowAlarmError";
        internal const string SVD_LOWFLOWALARM = "LowFlowAlarmError";
        internal const string SVD_ACCURACYWARNING = "AccuracyWarningError";
        internal const string SVD_VOLUMEDISPLAYOVERRUN = "VolumeDisplayOverrunError";
        /// <summary>
        /// These two values are plain names rather than device keys; nothing in this class ties
        /// them to a block.
        /// </summary>
        internal const string FLOWRATEUNITOLDVALUE = "FlowRateUnitOldValue";
        internal const string SIUNITSCHECKED = "SIUnitsChecked";

        /// <summary>
        /// AI1 to AI4 each have the same 22 keys, differing only in the "AIn." prefix. A key added
        /// to one block needs the same change in the other three to keep the groups parallel.
        /// </summary>
        internal const string SVD_AI1_ST_REV = "AI1.ST_REV";
        internal const string SVD_AI1_TAG_DESC = "AI1.TAG_DESC";
        internal const string SVD_AI1_STRATEGY = "AI1.STRATEGY";
        internal const string SVD_AI1_ALERT_KEY = "AI1.ALERT_KEY";
        internal const string SVD_AI1_TARGET_MODE = "AI1.TARGET_MODE";
        /// <summary>
        /// The mode-block fields use mixed case ("MODE_BLK.Actual", "MODE_BLK.Normal"), while the
        /// TOT blocks below use upper case ("MODE_BLK.ACTUAL"), so the two forms are different
        /// strings.
        /// </summary>
        internal const string SVD_AI1_MODE_BLKActual = "AI1.MODE_BLK.Actual";
        internal const string SVD_AI1_MODE_BLKNormal = "AI1.MODE_BLK.Normal";
        /// <summary>
        /// Keys with three parts (block.record.field), such as OUT_SCALE.Units_Index, address one
        /// field inside a record; PV_SCALE and OUT_SCALE each have an EU_at_0 and an EU_at_100
        /// field.
        /// </summary>
        internal const string SVD_AI1_OUT_SCALEUnits_Index = "AI1.OUT_SCALE.Units_Index";
        internal const string SVD_AI1_OUT_UNIT_TEXT = "AI1.OUT_UNIT_TEXT";
        internal const string SVD_AI1_PV_SCALEEU_at_0 = "AI1.PV_SCALE.EU_at_0";
        internal const string SVD_AI1_PV_SCALEEU_at_100 = "AI1.PV_SCALE.EU_at_100";
        internal const string SVD_AI1_OUT_SCALEEU_at_0 = "AI1.OUT_SCALE.EU_at_0";
        internal const string SVD_AI1_OUT_SCALEEU_at_100 = "AI1.OUT_SCALE.EU_at_100";
        internal const string SVD_AI1_PV_FTIME = "AI1.PV_FTIME";
        internal const string SVD_AI1_FSAFE_TYPE = "AI1.FSAFE_TYPE";
        internal const string SVD_AI1_FSAFE_VALUE = "AI1.FSAFE_VALUE";
        internal const string SVD_AI1_LO_LIM = "AI1.LO_LIM";
        internal const string SVD_AI1_LO_LO_LIM = "AI1.LO_LO_LIM";
        internal const string SVD_AI1_HI_LIM = "AI1.HI_LIM";
        internal const string SVD_AI1_HI_HI_LIM = "AI1.HI_HI_LIM";
        internal const string SVD_AI1_ALARM_HYS = "AI1.ALARM_HYS";
        internal const string SVD_AI1_OUT_SCALEDecimal_Point = "AI1.OUT_SCALE.Decimal_Point";

        internal const string SVD_AI2_ST_REV = "AI2.ST_REV";
        internal const string SVD_AI2_TAG_DESC = "AI2.TAG_DESC";
        internal const string SVD_AI2_STRATEGY = "AI2.STRATEGY";
        internal const string SVD_AI2_ALERT_KEY = "AI2.ALERT_KEY";
        internal const string SVD_AI2_TARGET_MODE = "AI2.TARGET_MODE";
        internal const string SVD_AI2_MODE_BLKActual = "AI2.MODE_BLK.Actual";
        internal const string SVD_AI2_MODE_BLKNormal = "AI2.MODE_BLK.Normal";
        internal const string SVD_AI2_OUT_SCALEUnits_Index = "AI2.OUT_SCALE.Units_Index";
        internal const string SVD_AI2_OUT_UNIT_TEXT = "AI2.OUT_UNIT_TEXT";
        internal const string SVD_AI2_PV_SCALEEU_at_0 = "AI2.PV_SCALE.EU_at_0";
        internal const string SVD_AI2_PV_SCALEEU_at_100 = "AI2.PV_SCALE.EU_at_100";
        internal const string SVD_AI2_OUT_SCALEEU_at_0 = "AI2.OUT_SCALE.EU_at_0";
        internal const string SVD_AI2_OUT_SCALEEU_at_100 = "AI2.OUT_SCALE.EU_at_100";
        internal const string SVD_AI2_PV_FTIME = "AI2.PV_FTIME";
        internal const string SVD_AI2_FSAFE_TYPE = "AI2.FSAFE_TYPE";
        internal const string SVD_AI2_FSAFE_VALUE = "AI2.FSAFE_VALUE";
        internal const string SVD_AI2_LO_LIM = "AI2.LO_LIM";
        internal const string SVD_AI2_LO_LO_LIM = "AI2.LO_LO_LIM";
        internal const string SVD_AI2_HI_LIM = "AI2.HI_LIM";
        internal const string SVD_AI2_HI_HI_LIM = "AI2.HI_HI_LIM";
        internal const string SVD_AI2_ALARM_HYS = "AI2.ALARM_HYS";
        internal const string SVD_AI2_OUT_SCALEDecimal_Point = "AI2.OUT_SCALE.Decimal_Point";

        internal const string SVD_AI3_ST_REV = "AI3.ST_REV";
        internal const string SVD_AI3_TAG_DESC = "AI3.TAG_DESC";
        internal const string SVD_AI3_STRATEGY = "AI3.STRATEGY";
        internal const string SVD_AI3_ALERT_KEY = "AI3.ALERT_KEY";
        internal const string SVD_AI3_TARGET_MODE = "AI3.TARGET_MODE";
        internal const string SVD_AI3_MODE_BLKActual = "AI3.MODE_BLK.Actual";
        internal const string SVD_AI3_MODE_BLKNormal = "AI3.MODE_BLK.Normal";
        internal const string SVD_AI3_OUT_SCALEUnits_Index = "AI3.OUT_SCALE.Units_Index";
        internal const string SVD_AI3_OUT_UNIT_TEXT = "AI3.OUT_UNIT_TEXT";
        internal const string SVD_AI3_PV_SCALEEU_at_0 = "AI3.PV_SCALE.EU_at_0";
        internal const string SVD_AI3_PV_SCALEEU_at_100 = "AI3.PV_SCALE.EU_at_100";
        internal const string SVD_AI3_OUT_SCALEEU_at_0 = "AI3.OUT_SCALE.EU_at_0";
        internal const string SVD_AI3_OUT_SCALEEU_at_100 = "AI3.OUT_SCALE.EU_at_100";
        internal const string SVD_AI3_PV_FTIME = "AI3.PV_FTIME";
        internal const string SVD_AI3_FSAFE_TYPE = "AI3.FSAFE_TYPE";
        internal const string SVD_AI3_FSAFE_VALUE = "AI3.FSAFE_VALUE";
        internal const string SVD_AI3_LO_LIM = "AI3.LO_LIM";
        internal const string SVD_AI3_LO_LO_LIM = "AI3.LO_LO_LIM";
        internal const string SVD_AI3_HI_LIM = "AI3.HI_LIM";
        internal const string SVD_AI3_HI_HI_LIM = "AI3.HI_HI_LIM";
        internal const string SVD_AI3_ALARM_HYS = "AI3.ALARM_HYS";
        internal const string SVD_AI3_OUT_SCALEDecimal_Point = "AI3.OUT_SCALE.Decimal_Point";

        internal const string SVD_AI4_ST_REV = "AI4.ST_REV";
        internal const string SVD_AI4_TAG_DESC = "AI4.TAG_DESC";
        internal const string SVD_AI4_STRATEGY = "AI4.STRATEGY";
        internal const string SVD_AI4_ALERT_KEY = "AI4.ALERT_KEY";
        internal const string SVD_AI4_TARGET_MODE = "AI4.TARGET_MODE";
        internal const string SVD_AI4_MODE_BLKActual = "AI4.MODE_BLK.Actual";
        internal const string SVD_AI4_MODE_BLKNormal = "AI4.MODE_BLK.Normal";
        internal const string SVD_AI4_OUT_SCALEUnits_Index = "AI4.OUT_SCALE.Units_Index";
        internal const string SVD_AI4_OUT_UNIT_TEXT = "AI4.OUT_UNIT_TEXT";
        internal const string SVD_AI4_PV_SCALEEU_at_0 = "AI4.PV_SCALE.EU_at_0";
        internal const string SVD_AI4_PV_SCALEEU_at_100 = "AI4.PV_SCALE.EU_at_100";
        internal const string SVD_AI4_OUT_SCALEEU_at_0 = "AI4.OUT_SCALE.EU_at_0";
        internal const string SVD_AI4_OUT_SCALEEU_at_100 = "AI4.OUT_SCALE.EU_at_100";
        internal const string SVD_AI4_PV_FTIME = "AI4.PV_FTIME";
        internal const string SVD_AI4_FSAFE_TYPE = "AI4.FSAFE_TYPE";
        internal const string SVD_AI4_FSAFE_VALUE = "AI4.FSAFE_VALUE";
        internal const string SVD_AI4_LO_LIM = "AI4.LO_LIM";
        internal const string SVD_AI4_LO_LO_LIM = "AI4.LO_LO_LIM";
        internal const string SVD_AI4_HI_LIM = "AI4.HI_LIM";
        internal const string SVD_AI4_HI_HI_LIM = "AI4.HI_HI_LIM";
        internal const string SVD_AI4_ALARM_HYS = "AI4.ALARM_HYS";
        internal const string SVD_AI4_OUT_SCALEDecimal_Point = "AI4.OUT_SCALE.Decimal_Point";


        /// <summary>
        /// TOT1 and TOT2 share 17 keys each, differing only in the "TOTn." prefix; they have no
        /// scale keys but add UNIT_TOT, MODE_TOT, SET_TOT, PRESET_TOT and FAIL_TOT.
        /// </summary>
        internal const string SVD_TOT1_ST_REV = "TOT1.ST_REV";
        internal const string SVD_TOT1_TAG_DESC = "TOT1.TAG_DESC";
        internal const string SVD_TOT1_STRATEGY = "TOT1.STRATEGY";
        internal const string SVD_TOT1_ALERT_KEY = "TOT1.ALERT_KEY";
        internal const string SVD_TOT1_TARGET_MODE = "TOT1.TARGET_MODE";
        internal const string SVD_TOT1_MODE_BLK_ACTUAL = "TOT1.MODE_BLK.ACTUAL";
        internal const string SVD_TOT1_MODE_BLK_NORMAL = "TOT1.MODE_BLK.NORMAL";
        internal const string SVD_TOT1_UNIT_TOT = "TOT1.UNIT_TOT";
        internal const string SVD_TOT1_MODE_TOT = "TOT1.MODE_TOT";
        internal const string SVD_TOT1_SET_TOT = "TOT1.SET_TOT";
        internal const string SVD_TOT1_PRESET_TOT = "TOT1.PRESET_TOT";
        internal const string SVD_TOT1_FAIL_TOT = "TOT1.FAIL_TOT";
        internal const string SVD_TOT1_LO_LIM = "TOT1.LO_LIM";
        internal const string SVD_TOT1_LO_LO_LIM = "TOT1.LO_LO_LIM";
        internal const string SVD_TOT1_HI_LIM = "TOT1.HI_LIM";
        internal const string SVD_TOT1_HI_HI_LIM = "TOT1.HI_HI_LIM";
        internal const string SVD_TOT1_ALARM_HYS = "TOT1.ALARM_HYS";

        internal const string SVD_TOT2_ST_REV = "TOT2.ST_REV";
        internal const string SVD_TOT2_TAG_DESC = "TOT2.TAG_DESC";
        internal const string SVD_TOT2_STRATEGY = "TOT2.STRATEGY";
        internal const string SVD_TOT2_ALERT_KEY = "TOT2.ALERT_KEY";
        internal const string SVD_TOT2_TARGET_MODE = "TOT2.TARGET_MODE";
        internal const string SVD_TOT2_MODE_BLK_ACTUAL = "TOT2.MODE_BLK.ACTUAL";
        internal const string SVD_TOT2_MODE_BLK_NORMAL = "TOT2.MODE_BLK.NORMAL";
        internal const string SVD_TOT2_UNIT_TOT = "TOT2.UNIT_TOT";
        internal const string SVD_TOT2_MODE_TOT = "TOT2.MODE_TOT";
        internal const string SVD_TOT2_SET_TOT = "TOT2.SET_TOT";
        internal const string SVD_TOT2_PRESET_TOT = "TOT2.PRESET_TOT";
        internal const string SVD_TOT2_FAIL_TOT = "TOT2.FAIL_TOT";
        internal const string SVD_TOT2_LO_LIM = "TOT2.LO_LIM";
        internal const string SVD_TOT2_LO_LO_LIM = "TOT2.LO_LO_LIM";
        internal const string SVD_TOT2_HI_LIM = "TOT2.HI_LIM";
        internal const string SVD_TOT2_HI_HI_LIM = "TOT2.HI_HI_LIM";
        internal const string SVD_TOT2_ALARM_HYS = "TOT2.ALARM_HYS";

        /// <summary>
        /// AO1 has only the four header keys, unlike the fuller AI and TOT groups.
        /// </summary>
        internal const string SVD_AO1_ST_REV = "AO1.ST_REV";
        internal const string SVD_AO1_TAG_DESC = "AO1.TAG_DESC";
        internal const string SVD_AO1_STRATEGY = "AO1.STRATEGY";
        internal const string SVD_AO1_ALERT_KEY = "AO1.ALERT_KEY";

        /// <summary>
        /// Despite the AO1 in its name, this constant holds a TB5 key.
        /// </summary>
        internal const string SVD_AO1_DISPLAY_VALUE_UNITS = "TB5.DISPLAY_VALUE_UNITS";

        #endregion

        #region Menu Parmeterize Constants
        /// <summary>
        /// Menu parameterize sequence name, written in upper case like the SEQUENCE_STATE suffixes.
        /// </summary>
        internal const string SEQ_PARAMETERIZEUPLOAD = "PARAMETERIZE_UPLOAD";
        /// <summary>
        /// Each of these is "&amp;&amp;ObjectLimit&amp;&amp;" followed by an existing key:
        /// SVD_TOTDISPUNITS_UNITSCODE here and SVD_FLOWVALUESUNITS_UNITSCODE on the next line, so
        /// each must change together with its base key.
        /// </summary>
        internal const string OBJECTLIMIT_VOLUMEANDPULSEUNIT = "&&ObjectLimit&&TB3.VOLUME_AND_PULSE_UNIT";
        internal const string OBJECTLIMIT_FLOWVALUESUNITS_UNITSCODE = "&&ObjectLimit&&TB1.VOLUME_FLOW_UNITS";   
        /// <summary>
        /// These hold the same strings as SVD_AI1_OUT_SCALEUnits_Index and
        /// SVD_AI4_OUT_SCALEUnits_Index, so both names reach the same key and must be edited
        /// together.
        /// </summary>
        internal const string SVD_AI1OUTSCALEUNITS_INDEX = "AI1.OUT_SCALE.Units_Index";
        internal const string SVD_AI4OUTSCALEUNITS_INDEX = "AI4.OUT_SCALE.Units_Index";
        #endregion

        #region other constants used for sequences
        internal const int SVDGROUP_SINGLEDATAACCESS = 36;
        #region Shared Legacy OperateMode constants
        /// <summary>
        /// Per-output pulse keys for DO1 and DO2 in block TB3.
        /// </summary>
        internal const string SVD_OUTPUT1FREQ_VALUE = "TB3.DO1_PULSES";
        internal const string SVD_OUTPUT2FREQ_VALUE = "TB3.DO2_PULSES";
        /// <summary>
        /// Each LOWERLIMIT/HIGHERLIMIT pair bounds one value: full-scale frequency 0.25 to
        /// 10000000, pulse factor 0.00001 to 10000000, pulse width 0.25 to 5250. For example, a
        /// pulse width of 0.2 lies below the lower bound, and one of 5250 sits exactly on the upper
        /// bound.
        /// </summary>
        internal const double FULLSCALEFREQUENCY_LOWERLIMIT = 0.25;
        internal const double FULLSCALEFREQUENCY_HIGHERLIMIT = 10000000;
        internal const double PULSEFACTOR_HIGHERLIMIT = 10000000;
        internal const double PULSEFACTOR_LOWERLIMIT = 0.00001;
        internal const double PULSEWIDTH_LOWERLIMIT = 0.25;
        internal const double PULSEWIDTH_HIGHERLIMIT = 5250;
        internal const double DEFAULT_VALUE = 0.0;
        #endregion  
        #endregion

        #region Constants used for unit conversions
        /// <summary>
        /// Unit-code integers, each named after the unit it stands for. Volume codes come first (M3
        /// to BLS), then velocity codes (MS to FTMIN), then flow-rate codes further down.
        /// </summary>
        internal const int PROFIBUSUNIT_M3 = 1034;
        internal const int PROFIBUSUNIT_ML = 1040;
        internal const int PROFIBUSUNIT_L = 1038;
        internal const int PROFIBUSUNIT_HL = 1041;
        internal const int PROFIBUSUNIT_FT3 = 1043;
        internal const int PROFIBUSUNIT_IGAL = 1049;
        internal const int PROFIBUSUNIT_UGAL = 1048;
        internal const int PROFIBUSUNIT_BLS = 1052;
        internal const int PROFIBUSUNIT_MS = 1061;
        internal const int PROFIBUSUNIT_INS = 1066;
        internal const int PROFIBUSUNIT_INMIN = 1069;
        internal const int PROFIBUSUNIT_FTS = 1067;
        internal const int PROFIBUSUNIT_FTMIN = 1070;
        /// <summary>
        /// Each volume factor is the amount of that unit in one litre, so multiplying a litre value
        /// gives the named unit. For example, 250 L × 1/1000 = 0.25 under M3, and 250 × 1000.0 =
        /// 250000 under ML. The L factor is 1.0.
        /// </summary>
        internal const double CONVERSIONFACTOR_M3   = 1 / 1000.0;
        internal const double CONVERSIONFACTOR_ML   = 1000.0;
        internal const double CONVERSIONFACTOR_L    = 1.0;
        internal const double CONVERSIONFACTOR_HL   = 1 / 100.0;
        /// <summary>
        /// FT3, IGAL, UGAL and BLS use the same values as the matching CONVERSIONFACTORFROMLS_
        /// per-second factors: for example, 0.03531467 appears both here and under FT3S.
        /// </summary>
        internal const double CONVERSIONFACTOR_FT3  = 0.03531467;
        internal const double CONVERSIONFACTOR_IGAL = 0.2199688;
        internal const double CONVERSIONFACTOR_UGAL = 0.264172;
        internal const double CONVERSIONFACTOR_BLS  = 0.008521679;
        /// <summary>
        /// Flow-rate unit codes; each has a TOLS factor and a FROMLS factor below with the same
        /// suffix.
        /// </summary>
        internal const int PROFIBUSUNIT_MLS = 1577;
        internal const int PROFIBUSUNIT_MLMIN = 1563;
        internal const int PROFIBUSUNIT_LS = 1351;
        internal const int PROFIBUSUNIT_LMIN = 1352;
        internal const int PROFIBUSUNIT_LH = 1353;
        internal const int PROFIBUSUNIT_HLH = 1635;
        internal const int PROFIBUSUNIT_MLD = 1355;
        internal const int PROFIBUSUNIT_M3S = 1347;
        internal const int PROFIBUSUNIT_M3MIN = 1348;
        internal const int PROFIBUSUNIT_M3H = 1349;
        internal const int PROFIBUSUNIT_M3D = 1350;
        internal const int PROFIBUSUNIT_FT3S = 1356;
        internal const int PROFIBUSUNIT_FT3MIN = 1357;
        internal const int PROFIBUSUNIT_FT3H = 1358;
        internal const int PROFIBUSUNIT_FT3D = 1359;
        internal const int PROFIBUSUNIT_UGALS = 1362;
        internal const int PROFIBUSUNIT_UGALMIN = 1363;
        internal const int PROFIBUSUNIT_UGALH = 1364;
        internal const int PROFIBUSUNIT_UGALD = 1365;
        internal const int PROFIBUSUNIT_KUGALMIN = 1454;
        internal const int PROFIBUSUNIT_MUGALD = 1366;
        internal const int PROFIBUSUNIT_IGALS = 1367;
        internal const int PROFIBUSUNIT_IGALMIN = 1368;
        internal const int PROFIBUSUNIT_IGALH = 1369;
        internal const int PROFIBUSUNIT_IGALD = 1370;
        internal const int PROFIBUSUNIT_BLSS = 1371;
        internal const int PROFIBUSUNIT_BLSMIN = 1372;
        internal const int PROFIBUSUNIT_BLSH = 1373;
        internal const int PROFIBUSUNIT_BLSD = 1374;

        /// <summary>
        /// Multiplying a value in the named unit by its TOLS factor gives L/s. For example, 36
        /// under M3H × 0.277777778 ≈ 10, and 120 under LMIN × 0.016666667 ≈ 2. The per-minute,
        /// per-hour and per-day factors are the per-second factor divided by 60, 3600 and 86400.
        /// </summary>
        internal const double CONVERSIONFACTORTOLS_MLS = 1 / 1000.0;
        internal const double CONVERSIONFACTORTOLS_MLMIN = 1 / 60000.0;
        internal const double CONVERSIONFACTORTOLS_LS = 1.0;
        internal const double CONVERSIONFACTORTOLS_LMIN = 0.016666667;
        internal const double CONVERSIONFACTORTOLS_LH = 0.000277778;
        internal const double CONVERSIONFACTORTOLS_HLH = 0.027777778;
        /// <summary>
        /// MLD converts by 11.57407407 to L/s and by 0.0864 back; their product is 1, as for every
        /// TOLS/FROMLS pair with the same suffix, up to rounding.
        /// </summary>
        internal const double CONVERSIONFACTORTOLS_MLD = 11.57407407;
        internal const double CONVERSIONFACTORTOLS_M3S = 1000.0;
        internal const double CONVERSIONFACTORTOLS_M3MIN = 16.66666667;
        internal const double CONVERSIONFACTORTOLS_M3H = 0.277777778;
        internal const double CONVERSIONFACTORTOLS_M3D = 0.011574074;
        internal const double CONVERSIONFACTORTOLS_FT3S = 28.31685;
        internal const double CONVERSIONFACTORTOLS_FT3MIN = 0.4719475;
        internal const double CONVERSIONFACTORTOLS_FT3H = 0.007865792;
        internal const double CONVERSIONFACTORTOLS_FT3D = 0.000327741;
        internal const double CONVERSIONFACTORTOLS_UGALS = 3.785413;
        internal const double CONVERSIONFACTORTOLS_UGALMIN = 0.063090217;
        internal const double CONVERSIONFACTORTOLS_UGALH = 0.001051504;
        /// <summary>
        /// Small factors are written in exponent form: 4.38127e-05 is 3.785413 / 86400, rounded.
        /// </summary>
        internal const double CONVERSIONFACTORTOLS_UGALD = 4.38127e-05;
        internal const double CONVERSIONFACTORTOLS_KUGALMIN = 63.0902167;
        internal const double CONVERSIONFACTORTOLS_MUGALD = 43.81265046;
        internal const double CONVERSIONFACTORTOLS_IGALS = 4.546099;
        internal const double CONVERSIONFACTORTOLS_IGALMIN = 0.075768317;
        internal const double CONVERSIONFACTORTOLS_IGALH = 0.001262805;
        internal const double CONVERSIONFACTORTOLS_IGALD = 5.26169e-05;
        internal const double CONVERSIONFACTORTOLS_BLSS = 117.3478;
        /// <summary>
        /// The BLS minute and day factors keep full double precision (117.3478 / 60 and 117.3478 /
        /// 86400), while the hour factor is rounded to 0.032596611, so precision varies within one
        /// unit group.
        /// </summary>
        internal const double CONVERSIONFACTORTOLS_BLSMIN = 1.9557966666666666;
        internal const double CONVERSIONFACTORTOLS_BLSH = 0.032596611;
        internal const double CONVERSIONFACTORTOLS_BLSD = 0.0013581921296296295;
        /// <summary>
        /// Multiplying an L/s value by its FROMLS factor gives the named unit, the reverse of TOLS.
        /// For example, 10 L/s × 3.6 = 36 under M3H. Because the factors are rounded, a round trip
        /// can drift slightly: 0.016666667 × 60 = 1.00000002.
        /// </summary>
        internal const double CONVERSIONFACTORFROMLS_MLS = 1000.0;
        internal const double CONVERSIONFACTORFROMLS_MLMIN = 60000.0;
        internal const double CONVERSIONFACTORFROMLS_LS = 1.0;
        internal const double CONVERSIONFACTORFROMLS_LMIN = 60.0;
        internal const double CONVERSIONFACTORFROMLS_LH = 3600.0;
        internal const double CONVERSIONFACTORFROMLS_HLH = 36.0;
        /// <summary>
        /// MLD and M3S go the other way from their volume factors: 0.0864 and 1/1000 are both below
        /// 1, so the converted number is smaller than the L/s value.
        /// </summary>
        internal const double CONVERSIONFACTORFROMLS_MLD = 0.0864;
        internal const double CONVERSIONFACTORFROMLS_M3S = 1 / 1000.0;
        internal const double CONVERSIONFACTORFROMLS_M3MIN = 0.06;
        internal const double CONVERSIONFACTORFROMLS_M3H = 3.6;
        internal const double CONVERSIONFACTORFROMLS_M3D = 86.4;
        internal const double CONVERSIONFACTORFROMLS_FT3S = 0.03531467;
        /// <summary>
        /// Per-minute, per-hour and per-day FROMLS factors are the per-second factor times 60, 3600
        /// and 86400. For example, 0.03531467 × 3600 = 127.132812 for FT3H, and 0.264172 × 86400 =
        /// 22824.4608 for UGALD.
        /// </summary>
        internal const double CONVERSIONFACTORFROMLS_FT3MIN = 2.1188802;
        internal const double CONVERSIONFACTORFROMLS_FT3H = 127.132812;
        internal const double CONVERSIONFACTORFROMLS_FT3D = 3051.187488;
        internal const double CONVERSIONFACTORFROMLS_UGALS = 0.264172;
        internal const double CONVERSIONFACTORFROMLS_UGALMIN = 15.85032;
        internal const double CONVERSIONFACTORFROMLS_UGALH = 951.0192;
        internal const double CONVERSIONFACTORFROMLS_UGALD = 22824.4608;
        /// <summary>
        /// KUGALMIN is the UGALMIN factor divided by 1000 (15.85032 to 0.01585032), and MUGALD is
        /// the UGALD factor divided by 1000000 (22824.4608 to 0.022824461, rounded).
        /// </summary>
        internal const double CONVERSIONFACTORFROMLS_KUGALMIN = 0.01585032;
        internal const double CONVERSIONFACTORFROMLS_MUGALD = 0.022824461;
        internal const double CONVERSIONFACTORFROMLS_IGALS = 0.2199688;
        internal const double CONVERSIONFACTORFROMLS_IGALMIN = 13.198128;
        internal const double CONVERSIONFACTORFROMLS_IGALH = 791.88768;
        internal const double CONVERSIONFACTORFROMLS_IGALD = 19005.30432;
        internal const double CONVERSIONFACTORFROMLS_BLSS = 0.008521679;
        internal const double CONVERSIONFACTORFROMLS_BLSMIN = 0.51130074;
        internal const double CONVERSIONFACTORFROMLS_BLSH = 30.6780444;
        internal const double CONVERSIONFACTORFROMLS_BLSD = 736.2730656;
        #endregion

        #region Constants used in easysetup
        /// <summary>
        /// These two feature keys use the double-underscore form with no dot, like
        /// SVD_OPER_PROFILE_REV.
        /// </summary>
        internal const string SVD_OPER_FEATURES_SUPPORTED = "PB__FEATURE__Supported";
        internal const string SVD_OPER_FEATURES_ENABLED = "PB__FEATURE__Enabled";
        #endregion
        
        #region Menu item names 

        /// <summary>
        /// Unlike everything else here, these fields are public, static and writable: they start as
        /// empty strings, any code can assign them at run time, and the assigned value is shared by
        /// every caller in the process.
        /// </summary>
        public static string MENU_OPERATE_SVD = string.Empty;
        public static string MENU_PARAM_SVD = string.Empty;
        public static string MENU_SIMULATION_SVD = string.Empty;
        public static string MENU_DIAGNOSIS_SVD = string.Empty;
        #endregion
        /// <summary>
        /// The mask values are single bits, so they can be combined and tested independently. For
        /// example, IsVisible | IsActive = 0x3, and (status &amp; IsChecked) != 0 tests the third
        /// bit. The enum is nested in Constants and is internal.
        /// </summary>
        internal enum MENUSTATUSMASKS
        {
            /// <summary>
            /// Adding a further mask needs the next unused bit (0x8) so it does not overlap the
            /// existing three.
            /// </summary>
            IsVisible = 0x00000001,
            IsActive = 0x00000002,
            IsChecked = 0x00000004
        };
        #endregion // Value Contraints Constants
    }
}
