/*
 * Holds the fixed names and numbers that the FEX100DP code refers to instead of typing literals.
 * The strings are key-like texts such as "DTM_SYNC" and "FEX_Flow", dotted paths such as
 * "TB1.MAINS_FREQUENCY", names used with SEQ_ constants, and names that equal their own constant
 * name. The integers are selection values, registration ids and unit codes. Every member is an
 * internal const, so each value is built into the code that reads it, and nothing here runs or
 * keeps state. Several constants in different regions hold the same string or number, so changing
 * one leaves its twin unchanged.
 */
namespace FEX100DP
{
    /// <summary>
    /// Has no access modifier, so the class is internal. Its only constructor is private, which
    /// means no instance can be created outside the class; every member is reached through the type
    /// name.
    /// </summary>
    class DTMConstants
    {

        #region [Instant resources]
        /// <summary>
        /// These hold resource-style keys rather than display text. "DTM_Information" mixes case
        /// where its neighbours are upper case, so copy spellings exactly instead of normalising
        /// them.
        /// </summary>
        internal const string DIAG_CONFIRM = "DTM_CONFIRMATION";
        internal const string DIAG_INFORM = "DTM_Information";
        internal const string DIAG_CONFIRM_DELETE = "DTM_DIAG_DEL_DIAG_REC";
        internal const string SIM_TERMINATESIM = "FEX_SimTerminate";
        internal const string FEX_SIMULATION = "FEX_Simulation";

        /// <summary>
        /// Each value in this block is the same as its constant's own name. AI1 to AI4 each have an
        /// AUTO and a MANUAL variant, while TOT1 and TOT2 each have a single constant with no such
        /// split.
        /// </summary>
        internal const string WRITE_AI1VOLFLOW_SIMULATION_AUTO = "WRITE_AI1VOLFLOW_SIMULATION_AUTO";
        internal const string WRITE_AI1VOLFLOW_SIMULATION_MANUAL = "WRITE_AI1VOLFLOW_SIMULATION_MANUAL";
        internal const string WRITE_AI2INTVOLFWD_SIMULATION_AUTO = "WRITE_AI2INTVOLFWD_SIMULATION_AUTO";
        /// <summary>
        /// The double underscore appears in both the name and the value. Referring to the constant,
        /// rather than retyping the text, keeps the two in agreement.
        /// </summary>
        internal const string WRITE_AI2INTVOLFWD__SIMULATION_MANUAL = "WRITE_AI2INTVOLFWD__SIMULATION_MANUAL";
        internal const string WRITE_AI3INTVOLREV_SIMULATION_AUTO = "WRITE_AI3INTVOLREV_SIMULATION_AUTO";
        internal const string WRITE_AI3INTVOLREV_SIMULATION_MANUAL = "WRITE_AI3INTVOLREV_SIMULATION_MANUAL";
        internal const string WRITE_AI4DIAGVALUE_SIMULATION_AUTO = "WRITE_AI4DIAGVALUE_SIMULATION_AUTO";
        internal const string WRITE_AI4DIAGVALUE_SIMULATION_MANUAL = "WRITE_AI4DIAGVALUE_SIMULATION_MANUAL";
        internal const string WRITE_TOT1_SIMULATION = "WRITE_TOT1_SIMULATION";
        internal const string WRITE_TOT2_SIMULATION = "WRITE_TOT2_SIMULATION";

        /// <summary>
        /// The two values differ in style: "Simulation_Download" is mixed case with an underscore,
        /// while "upload" is a single lower-case word.
        /// </summary>
        internal const string SEQ_SIMULATION_DOWNLOAD = "Simulation_Download";
        internal const string FULLUPLOAD_SEQUENCE = "upload";



        #endregion [Instant resources]

        #region [Menus Nodes Names]

        /// <summary>
        /// Menu node names are plain words with no "FEX_" or "DTM_" prefix, unlike most keys in
        /// this class.
        /// </summary>
        internal const string MENU_PARAMETERIZE = "Parameterize";
        internal const string MENU_SIMULATION = "Simulation";
        internal const string MENU_DIAGNOSIS = "Diagnosis";
        internal const string MENU_OPERATE = "Operate";

        #endregion [Menus Nodes Names]

        #region [Menu Labels]

        /// <summary>
        /// The online and offline labels form a pair of "FEX_" keys that differ only in their
        /// suffix.
        /// </summary>
        internal const string ONLINE = "FEX_Online";
        internal const string OFFLINE = "FEX_Offline";

        #endregion [Menu Labels]

        #region [Group Names]

        /// <summary>
        /// This region mixes "FEX_" keys with "DTM_" keys, and RES_SYNCHRONIZE and RES_SYNC are two
        /// separate keys. Pick by value, not by how the names sound.
        /// </summary>
        internal const string GRP_SYSTEM = "FEX_System";
        internal const string GRP_FLOW = "FEX_Flow";
        internal const string GRP_MAINSFREQUENCY = "FEX_MainsFrequency";
        internal const string TOTALIZER = "FEX_Tot";
        internal const string DEVICEINFOTRANSMITTER = "FEX_DevInfoTransmitter";
        internal const string RES_SYNCHRONIZE = "DTM_SYNC_DATASET_DEVICE";
        internal const string RES_SYNC = "DTM_SYNC";
        internal const string PARAMETERIZE = "FEX_Parameterize";
        internal const string UPDATE_FAILED = "DTM_UPDATE_FAILED";
        internal const string ERROR_HELP = "DTM_ERROR_HELP";

        #endregion [Group Names]

        #region [Tab Labels]

        /// <summary>
        /// BLOCK_PARAMETERS is spelled "Fex_" rather than "FEX_". DEVICEINFO_BLOCKPARAM and
        /// SPECIALFUNCN_BLKPARAM each equal their own names.
        /// </summary>
        internal const string SENSOR = "FEX_Sens";
        internal const string TRANSDUCERBLOCK = "FEX_TransducerBlock";
        internal const string FUNCTIONBLOCK = "FEX_FunctionBlock";
        internal const string BLOCK_PARAMETERS = "Fex_BlockParameters";
        internal const string DEVICEINFO_BLOCKPARAM = "DEVICEINFO_BLOCKPARAM";
        internal const string SPECIAL_FUNCTION = "FEX_SpecialFunction";
        internal const string SPECIALFUNCN_BLKPARAM = "SPECIALFUNCN_BLKPARAM";
        internal const string DEVICE_INFO = "FEX_DevInfo";
        /// <summary>
        /// TRANSMITTER holds "FEX_Transmitter", which is the same string as GRP_TRANSMITTER further
        /// down. INPUT_OUTPUT is "FEX_IO" and IO is "FEX_InputOutput", so go by the value when
        /// choosing one.
        /// </summary>
        internal const string TRANSMITTER = "FEX_Transmitter";
        internal const string DEVICE_SETUP = "FEX_DevSet";
        internal const string INPUT_OUTPUT = "FEX_IO";
        internal const string IO = "FEX_InputOutput";
        /// <summary>
        /// This value has no prefix at all, unlike the "FEX_" tab labels around it.
        /// </summary>
        internal const string PRM_DIAGNOSTICS = "Diagnostics";
        internal const string DISPLAY = "FEX_Disp";

        /// <summary>
        /// The digits 1 to 4 for analog inputs, and 1 and 2 for totalizers, match the AI1 to AI4
        /// and TOT1 and TOT2 prefixes used in the dotted paths later in this class.
        /// </summary>
        internal const string ANALOG_INPUT1 = "FEX_AnalogInput1";
        internal const string ANALOG_INPUT2 = "FEX_AnalogInput2";
        internal const string ANALOG_INPUT3 = "FEX_AnalogInput3";
        internal const string ANALOG_INPUT4 = "FEX_AnalogInput4";
        internal const string ANALOG_OUTPUT1 = "FEX_AnalogOutput1";
        internal const string TOTALIZER1 = "FEX_Totalizer1";
        internal const string TOTALIZER2 = "FEX_Totalizer2";
        /// <summary>
        /// OVERVIEW is a "DTM_" key, while GRP_OVERVIEW is a camel-case name, "grpOverview".
        /// </summary>
        internal const string OVERVIEW = "DTM_OVERVIEW";
        internal const string GRP_OVERVIEW = "grpOverview";


        #endregion [Tab Labels]

        #region [GUI NAME]

        /// <summary>
        /// These GUI names are bare words with no prefix. GUI_TRANSMITTER's "Transmitter" is a
        /// different string from TRANSMITTER's "FEX_Transmitter".
        /// </summary>
        internal const string GUI_SENSOR = "Sensor";
        internal const string GUI_TRANSMITTER = "Transmitter";
        internal const string GUI_DEVICESETUP = "DeviceSetup";
        internal const string GUI_INPUTOUTPUT = "InputOutput";
        internal const string GUI_TOTALIZER = "Totalizer";

        #endregion [GUI NAME]

        #region [Parameter name]
        /// <summary>
        /// Two "FEX_" keys that differ only in their suffix.
        /// </summary>
        internal const string PRM_FEXINFO = "FEX_Info";
        internal const string PRM_FEXSETUP = "FEX_Setup";


        #endregion [Parameter name]

        #region [Sensor Tab Resource Names]

        internal const string GRP_DEVINFOSENSOR = "FEX_GrpName_DeviceInfogrpSensor";
        internal const string GRP_TRANSMITTER = "FEX_Transmitter";
        /// <summary>
        /// The value keeps the spelling "SEPERATOR" exactly as it appears in the name.
        /// </summary>
        internal const string DTM_SEPERATOR = "DTM_SEPERATOR";

        #endregion [Sensor Tab Resource Names]

        #region [Device setup Tab Resource Names]

        /// <summary>
        /// SIUNITSCHECKED holds a camel-case name with no prefix. The other two are prefixed keys.
        /// </summary>
        internal const string RESET_TOTALIZER = "FEX_ResetTotalizer";
        internal const string SIUNITSCHECKED = "SIUnitsChecked";
        internal const string DTM_SIMULATE = "DTM_Simulate";

        /// <summary>
        /// In these dotted paths the part before the dot names a block (TB1, TB3) and the part
        /// after names a field. Both values appear again later with
        /// "&amp;&amp;ObjectLimit&amp;&amp;" in front (OBJECTLIMIT_FLOWVALUESUNITS_UNITSCODE and
        /// OBJECTLIMIT_VOLUMEANDPULSEUNIT), so a change here must be repeated there.
        /// </summary>
        internal const string SVD_FLOWVALUESUNITS_UNITSCODE = "TB1.VOLUME_FLOW_UNITS";
        internal const string SVD_TOTDISPUNITS_UNITSCODE = "TB3.VOLUME_AND_PULSE_UNIT";
        internal const string RES_EASYSETUP = "DTM_EASYSETUP_MENU";
        /// <summary>
        /// These four ids (100, 200, 400, 500) are distinct from one another, but the same numbers
        /// are reused by registration constants in other regions. An id value alone therefore
        /// cannot tell which group it came from.
        /// </summary>
        internal const int PREPARE_TO_RELEASE_REGISTRATIONID = 100;
        internal const int PREPARE_TO_RELEASECOMM_REGISTRATIONID = 200;
        internal const int NOMINALFREQUENCY_REGISTRATIONID = 400;
        internal const int EASYSETUPPULSEMODE_REGISTRATIONID = 500;

        #endregion [Device setup Tab Resource Names]

        #region [Operate Tab Resource Names]


        #region [Simulation Input and output names]

        /// <summary>
        /// This is the same path as SVD_SIMULATIONMODE in the simulate region, and
        /// OBJECTLIMIT_SIMULATIONMODE embeds it. The lines after it give LOWER and UPPER pairs for
        /// velocity and for volume flow.
        /// </summary>
        internal const string SVD_DATA_SIMULATION_MODE = "TB5.SIMULATION_MODE";
        internal const string SVD_SIMULATIONFLOWVELOCITYRANGEINUSERUNIT_MIN = "TB5.SIMULATION_FLOW_VELOCITY_RANGE_LOWER";
        internal const string SVD_SIMULATIONFLOWVELOCITYRANGEINUSERUNIT_MAX = "TB5.SIMULATION_FLOW_VELOCITY_RANGE_UPPER";
        internal const string SVD_SIMULATIONFLOWVALUESRANGEINUSERUNIT_MIN = "TB5.SIMULATION_VOLUME_FLOW_RANGE_LOWER";
        internal const string SVD_SIMULATIONFLOWVALUESRANGEINUSERUNIT_MAX = "TB5.SIMULATION_VOLUME_FLOW_RANGE_UPPER";
        /// <summary>
        /// This is the same path as OBJ_PULSEMODE. The DO1 and DO2 logic-source paths here are
        /// joined by SVD_LGCSGNLSRC_3 for DO3 in the digital output region.
        /// </summary>
        internal const string SVD_PULSEMODE = "TB3.PULSE_MODE";
        internal const string SVD_LGCSGNLSRC_1 = "TB3.DO1_LOGIC_SIGNAL_SOURCE";
        internal const string SVD_LGCSGNLSRC_2 = "TB3.DO2_LOGIC_SIGNAL_SOURCE";

        #endregion [Simulation Input and output names]

        #region [Selection list values]

        /// <summary>
        /// These hold the same numbers as PULSEPERUNIT and FULLSCALEFREQUENCY (0 and 1) in the
        /// analog region. The two pairs are separate constants with the same values.
        /// </summary>
        internal const int PULSESPERUNIT = 0;
        internal const int FULSCALEFREQUENCY = 1;

        #endregion [Selection list values]

        #endregion [Operate Tab Resource Names]

        #region [Group Names]

        #region [Device setup Tab Group Names]
        /// <summary>
        /// These are group-name keys. The GRPVERSION value starts with "FEX100_" rather than
        /// "FEX_".
        /// </summary>
        internal const string RES_GRPNAME_GRPPROPERTIES = "FEX_GrpName_grpProperties";
        internal const string RES_GRPNAME_GRPPARAMETERS = "FEX_parameters";
        internal const string RES_GRPNAME_GRPTAXID = "FEX_TagID";
        internal const string RES_GRPNAME_GRPDETAILS = "FEX_Details";
        internal const string RES_GRPNAME_GRPVERSION = "FEX100_Version";

        /// <summary>
        /// Three operate-page keys, numbered 1 to 3 in both the name and the value.
        /// </summary>
        internal const string RES_GRPNAME_GRPOPERATEPAGE1 = "FEX_GrpName_grpOperatePage1";
        internal const string RES_GRPNAME_GRPOPERATEPAGE2 = "FEX_GrpName_grpOperatePage2";
        internal const string RES_GRPNAME_GRPOPERATEPAGE3 = "FEX_GrpName_grpOperatePage3";

        internal const string RES_GRPNAME_GRPDIGITALOUTPUT = "FEX_GrpName_grpDigitalOutput";
        internal const string RES_GRPNAME_GRPDIGPULSESETUP = "FEX_GrpName_grpDigPulseSetup";
        internal const string RES_GRPNAME_GRPCURRENTOUTPUT = "FEX_GrpName_grpCurrentOutput";
        /// <summary>
        /// The forward, net and reverse volume groups line up with the reset paths
        /// RESET_VOLUME_FORWARD, RESET_VOLUME_NET and RESET_VOLUME_REVERSE in the service region.
        /// </summary>
        internal const string RES_GRPNAME_GRPVOLUMEFWD = "FEX_VolumeFwd";
        internal const string RES_GRPNAME_GRPVOLUMENET = "FEX_VolumeNet";
        internal const string RES_GRPNAME_GRPVOLUMEREV = "FEX_VolumeRev";
        internal const string RES_RESET = "FEX_Reset";
        internal const string RES_STOP = "FEX_Stop";


        #endregion [Device setup Tab Group Names]

        #region [Operate Tab Group Names]

        /// <summary>
        /// Upload and download names come in pairs: SEQ_PARAMETERIZE_DOWNLOAD here goes with
        /// SEQ_PARAMETERIZEUPLOAD in the diagnosis region, and Simulation_Upload goes with
        /// SEQ_SIMULATION_DOWNLOAD.
        /// </summary>
        internal const string SEQ_SIMUPLOAD = "Simulation_Upload";
        internal const string SEQ_OPERATEUPLOAD = "Operate_Upload";
        internal const string SEQ_PARAMETERIZE_DOWNLOAD = "PARAMETERIZE_DOWNLOAD";

        /// <summary>
        /// Unlike nearly every other string here, these two hold readable English text rather than
        /// a key or a path.
        /// </summary>
        internal const string INVALIDFILEINFO = "There are some invalid data in the DTM. Do you wish to discard your changes?";
        internal const string INVALIDDATA = "Invalid Data";

        #endregion [Operate Tab Group Names]

        #region [Diagnosis Tab Group Names]

        /// <summary>
        /// This is the only PB path in this region. The others, HW_WRITE_PROTECTION and
        /// WRITE_LOCKING, sit in the service region.
        /// </summary>
        internal const string PB_COND_STATUS_DIAG = "PB.COND_STATUS_DIAG";

        internal const string SEQ_DGNSIMDOWN = "DiagnosisSimulationDownload";
        internal const string SEQ_DIAGCONFIGSEQ = "Download_DiagConfiguration";
        internal const string SEQ_PARAMETERIZEUPLOAD = "PARAMETERIZE_UPLOAD";

        /// <summary>
        /// The diagnosis resource keys mix "FEX_" and "DTM_" prefixes, and RES_DGNINDMASK
        /// ("FexIndMask") has no underscore after the prefix.
        /// </summary>
        internal const string RES_DGNSIMOFFON = "FEX_DgnSimOffOn";
        internal const string RES_DGNGRPMASK = "FEX_GrpMask";
        internal const string RES_DGNINDMASK = "FexIndMask";
        internal const string RES_DGNCLEARHISTRY = "FEX_ClrDgnHist";
        internal const string RES_DGNUPDATERECORDING = "FEX_UpdateRecording";
        internal const string RES_DGNCLEAR = "FEX_Clear";
        internal const string RES_DGNRECORDING = "DTM_DIAG_REC";
        internal const string RES_ALARMBELLON = "DTM_DIAG_ALRM_BELLON";
        internal const string RES_GENSETTINGS = "DTM_DIAG_GEN_SETTINGS";
        internal const string RES_DGNSETTINGS = "DTM_DIAG_SETTINGS";


        internal const string RES_DGNWARNINGMESSAGE = "FEX_DgnWaringMessage";
        internal const string RES_CLOSESIMULATION = "FEX_CloseSimulation";
        internal const string RES_DGNWARNING = "FEX_DgnWaring";
        internal const string RES_FLOWRATELIMITS = "FEX_FlowRateLimits";

        /// <summary>
        /// The first value has no "1" suffix, while the second and third end in 2 and 3.
        /// </summary>
        internal const string DTM_SEQERR1 = "DTM_ERRSTARTSEQ";
        internal const string DTM_SEQERR2 = "DTM_ERRSTARTSEQ2";
        internal const string DTM_SEQERR3 = "DTM_ERRSTARTSEQ3";


        #endregion [Diagnosis Tab Group Names]

        #endregion [Group Names]

        #region [Service Names]

        /// <summary>
        /// Despite the SVD_ prefix, this value is a plain name with no dot, unlike the dotted TB
        /// path on the next line.
        /// </summary>
        internal const string SVD_DOWNLOADSEQ_MAINSFREQUENCY = "NominalMainsFrequencyDownload";
        internal const string SVD_NOMINALMAINSFREQUENCY = "TB1.MAINS_FREQUENCY";
        /// <summary>
        /// This holds the same path as SVD_DO1DO2FUNCT in the digital output region.
        /// </summary>
        internal const string OBJ_DO1DO2 = "TB3.DO1_DO2_FUNCTION";
        internal const string SVD_HARDWARE_WRITE_PROTECTION = "PB.HW_WRITE_PROTECTION";
        internal const string SVD_WRITELOCKING = "PB.WRITE_LOCKING";
        internal const string SVD_SENSORDESCRIPTION_SENSORTYPE = "TB2.SENSOR_TYPE";
        internal const string SVD_SENSORDESCRIPTION_BORETYPE = "TB2.SENSOR_SIZE";
        internal const string RES_GROUPNAME_GRPALLVOLUME = "FEX_AllVolume";
        /// <summary>
        /// These are four reset paths in TB3: forward, reverse, net, and one for all volumes.
        /// </summary>
        internal const string SVD_FWDVOLUMERESETEXE = "TB3.RESET_VOLUME_FORWARD";
        internal const string SVD_REVVOLUMERESETEXE = "TB3.RESET_VOLUME_REVERSE";
        internal const string SVD_NETVOLUMERESETEXE = "TB3.RESET_VOLUME_NET";
        internal const string SVD_VOLUMERESETEXE = "TB3.RESET_ALL_VOLUME";
        internal const string SVD_CUSTOMDP_2 = "TB4.DECIMAL_PLACES_VOLUME";
        /// <summary>
        /// The three view paths pair with DISPLAYMODE1_REGISTRATIONID to
        /// DISPLAYMODE3_REGISTRATIONID (100, 200, 300). The values they take are listed in the
        /// DISPMODE constants above those ids.
        /// </summary>
        internal const string SVD_DISPLAYMODE_1 = "TB4.MAIN_OPERATOR_VIEW_1_DISPLAY_MODE";
        internal const string SVD_DISPLAYMODE_2 = "TB4.MAIN_OPERATOR_VIEW_2_DISPLAY_MODE";
        internal const string SVD_DISPLAYMODE_3 = "TB4.MAIN_OPERATOR_VIEW_3_DISPLAY_MODE";
        internal const string RES_GRPNAME_GRPCALIBRATION = "FEX_GrpName_grpCalibration";
        /// <summary>
        /// Both values equal camel-case names with no dot and no prefix.
        /// </summary>
        internal const string SEQ_ISSIUNITSCHECKEDUPLOADED = "IsSIUnitsCheckedUploaded";
        internal const string FLOWRATEUNITOLDUPLOADEDVALUE = "FlowRateUnitOldUploadedValue";
        internal const int TOTALIZER_RESET = 0;
        /// <summary>
        /// Each of these three embeds a path that is also held by another constant
        /// (TB3.VOLUME_AND_PULSE_UNIT, TB1.VELOCITY_UNIT, TB1.VOLUME_FLOW_UNITS) after the fixed
        /// "&amp;&amp;ObjectLimit&amp;&amp;" prefix.
        /// </summary>
        internal const string OBJECTLIMIT_VOLUMEANDPULSEUNIT = "&&ObjectLimit&&TB3.VOLUME_AND_PULSE_UNIT";
        internal const string OBJECTLIMIT_FLOWVELOCITYUNITS_UNITSCODE = "&&ObjectLimit&&TB1.VELOCITY_UNIT";
        internal const string OBJECTLIMIT_FLOWVALUESUNITS_UNITSCODE = "&&ObjectLimit&&TB1.VOLUME_FLOW_UNITS";

        /// <summary>
        /// The sensor type numbers are not contiguous: 0, 1, 8, and 9 for NOSENSOR.
        /// SENSORSIZE_SPECIAL and USRLVL_OPERATE both hold 40, so they cannot be told apart by
        /// value.
        /// </summary>
        internal const int SENSORTYPE_PROBE = 0;
        internal const int NOSENSOR = 9;
        internal const int SENSORTYPE_PROCESS = 1;
        internal const int SENSORTYPE_HYGIENICOIML = 8;
        internal const int SENSORSIZE_SPECIAL = 40;
        internal const int USRLVL_OPERATE = 40;
        /// <summary>
        /// These are two limit numbers, 1 and 5, selected by the checked or unchecked state named
        /// in their identifiers.
        /// </summary>
        internal const int SIUNIT_CHECKED_FLOWVELOCITY_LIMIT = 1;
        internal const int SIUNIT_UNCHECKED_FLOWVELOCITY_LIMIT = 5;
        internal const string FLOWVELOCITYUNITS = "TB1.VELOCITY_UNIT";
        internal const string SENSOR_CALIBRATIONTYPE = "TB1.SENSOR_CALIBRATION_TYPE";
        internal const string MID_STATUS = "TB2.MID_STATUS";
        internal const string QMAXDN_SPECIAL_MAX = "TB1.Q_MAX_DN_SPECIAL_MAX";
        /// <summary>
        /// MID_STATUS_LOCKED goes with the MID_STATUS path above it, and the two SENSCALTYPE values
        /// (4 and 5) go with SENSOR_CALIBRATIONTYPE.
        /// </summary>
        internal const int MID_STATUS_LOCKED = 2;
        internal const int SENSCALTYPE_OIMLCERTCLASS1 = 4;
        internal const int SENSCALTYPE_OIMLCERTCLASS2 = 5;

        /// <summary>
        /// The ids from here to SENSORCALIBRATION_REGISTRATIONID are each different (100, 2200,
        /// 800, 400, 500, 200, 600, 700). DISPLAYMODE1_REGISTRATIONID and
        /// DISPLAYMODE2_REGISTRATIONID later in the same region repeat 100 and 200.
        /// </summary>
        internal const int SENSORTYPE_REGISTRATIONID = 100;

        internal const int FLOWVALUESUNITS_REGISTRATIONID = 2200;


        internal const int MAINSFREQUENCY_REGISTRATIONID = 800;
        internal const int CURRENTSOURCE_REGISTRATIONID = 400;
        internal const int SIMFLOWVELRANGEMIN_REGISTRATIONID = 500;
        internal const int SIMFLOWVELRANGEMAX_REGISTRATIONID = 200;
        internal const int SIMFLOWVELOCITY_REGISTRATIONID = 600;
        internal const int SENSORCALIBRATION_REGISTRATIONID = 700;
        /// <summary>
        /// The display mode values are 0, 5, 8, 9, 10 and 11. There are no constants for 1 to 4, 6
        /// or 7.
        /// </summary>
        internal const int DISPMODEFIRSTLINE = 5;
        internal const int DISPMODEFIRSTLINEPLUSBARGRAPH = 8;
        internal const int DISPMODESECONDLINE = 9;
        internal const int DISPMODESECONDLINEPLUSBARGRAPH = 10;
        internal const int DISPMODETHIRDLINE = 11;
        internal const int DISPMODEOFF = 0;

        internal const int DISPLAYMODE1_REGISTRATIONID = 100;
        internal const int DISPLAYMODE2_REGISTRATIONID = 200;
        internal const int DISPLAYMODE3_REGISTRATIONID = 300;



        #endregion [Service Names]

        #region [DigitalOutput Tab Resource Names]

        #region [Group Names]

        #endregion [Group Names]

        #region [Service Names]

        /// <summary>
        /// These are the digital output service paths. SVD_DO1DO2FUNCT and OBJ_PULSEMODE repeat
        /// paths already held by OBJ_DO1DO2 and SVD_PULSEMODE.
        /// </summary>
        internal const string SVD_DO1DO2FUNCT = "TB3.DO1_DO2_FUNCTION";
        internal const string OBJ_PULSEMODE = "TB3.PULSE_MODE";
        internal const string SVD_LGCSGNLSRC_3 = "TB3.DO3_LOGIC_SIGNAL_SOURCE";
        internal const string SVD_LIMITFREQUENCY = "TB3.LIMIT_FREQUENCY";
        internal const string SVD_PULSEWIDTH_VALUE = "TB3.PULSE_WIDTH";
        /// <summary>
        /// LIMIT_FREQUENCY has its own LOWER and UPPER paths, following the same RANGE_LOWER and
        /// RANGE_UPPER naming as the simulation ranges.
        /// </summary>
        internal const string SVD_LIMITFREQ_MIN = "TB3.LIMIT_FREQUENCY_RANGE_LOWER";
        internal const string SVD_LIMITFREQ_MAX = "TB3.LIMIT_FREQUENCY_RANGE_UPPER";
        internal const string SVD_SIMULATIONPULSE_RANGEUPPER = "TB3.SIMULATIONPULSE_RANGE_UPPER";

        #endregion [Service Names]
        #endregion [DigitalOutput Tab Resource Names]

        #region [Analog Input and output Tab Resource Names]

        /// <summary>
        /// Despite the SVD_ prefix, these are plain names, not dotted paths.
        /// </summary>
        internal const string SVD_SIMULATION_AI1MODE = "Simulation_AI1Mode";
        internal const string SVD_SIMULATION_AI2MODE = "Simulation_AI2Mode";
        internal const string SVD_SIMULATION_AI3MODE = "Simulation_AI3Mode";
        internal const string SVD_SIMULATION_AI4MODE = "Simulation_AI4Mode";
        /// <summary>
        /// Each target-mode path is repeated after "&amp;&amp;ObjectLimit&amp;&amp;" in the
        /// OBJECTLIMIT_SVD_ constants that follow.
        /// </summary>
        internal const string SVD_AI1_TARGETMODE = "AI1.TARGET_MODE";
        internal const string SVD_AI2_TARGETMODE = "AI2.TARGET_MODE";
        internal const string SVD_AI3_TARGETMODE = "AI3.TARGET_MODE";
        internal const string SVD_AI4_TARGETMODE = "AI4.TARGET_MODE";
        internal const string SVD_TOT1_TARGETMODE = "TOT1.TARGET_MODE";
        internal const string SVD_TOT2_TARGETMODE = "TOT2.TARGET_MODE";

        internal const string OBJECTLIMIT_SVD_AI1_TARGETMODE = "&&ObjectLimit&&AI1.TARGET_MODE";
        internal const string OBJECTLIMIT_SVD_AI2_TARGETMODE = "&&ObjectLimit&&AI2.TARGET_MODE";
        internal const string OBJECTLIMIT_SVD_AI3_TARGETMODE = "&&ObjectLimit&&AI3.TARGET_MODE";
        internal const string OBJECTLIMIT_SVD_AI4_TARGETMODE = "&&ObjectLimit&&AI4.TARGET_MODE";
        internal const string OBJECTLIMIT_SVD_TOT1_TARGETMODE = "&&ObjectLimit&&TOT1.TARGET_MODE";
        internal const string OBJECTLIMIT_SVD_TOT2_TARGETMODE = "&&ObjectLimit&&TOT2.TARGET_MODE";
        /// <summary>
        /// AI4_MODE_BLK_ACTUAL holds the same path as AI4_MODEBLK_ACTUAL in the AI4 block further
        /// down.
        /// </summary>
        internal const string AI1_MODE_BLK_ACTUAL = "AI1.MODE_BLK.Actual";
        internal const string AI2_MODE_BLK_ACTUAL = "AI2.MODE_BLK.ACTUAL";
        internal const string AI3_MODE_BLK_ACTUAL = "AI3.MODE_BLK.ACTUAL";
        internal const string AI4_MODE_BLK_ACTUAL = "AI4.MODE_BLK.ACTUAL";
        internal const string TOT1_MODE_BLK_ACTUAL = "TOT1.MODE_BLK.ACTUAL";
        internal const string TOT2_MODE_BLK_ACTUAL = "TOT2.MODE_BLK.ACTUAL";

        /// <summary>
        /// These are decimal-point paths for AI1 to AI4, all sharing the OUT_SCALE field with a
        /// "Decimal_Point" suffix.
        /// </summary>
        internal const string AI1_DECIMAL_POINT = "AI1.OUT_SCALE.Decimal_Point";
        internal const string AI2_DECIMAL_POINT = "AI2.OUT_SCALE.Decimal_Point";
        internal const string AI3_DECIMAL_POINT = "AI3.OUT_SCALE.Decimal_Point";
        internal const string AI4_DECIMAL_POINT = "AI4.OUT_SCALE.Decimal_Point";
        /// <summary>
        /// From here to SEQ_ALL_SIMULATION_OFF, every value equals its constant's name, except
        /// SEQ_ALL_SIMULATION_OFF, whose value has a "WRITE_" prefix.
        /// </summary>
        internal const string AI1MODEBLOCKREAD = "AI1MODEBLOCKREAD";
        internal const string AI2MODEBLOCKREAD = "AI2MODEBLOCKREAD";
        internal const string AI3MODEBLOCKREAD = "AI3MODEBLOCKREAD";
        internal const string AI4MODEBLOCKREAD = "AI4MODEBLOCKREAD";
        internal const string TOT1MODEBLOCKREAD = "TOT1MODEBLOCKREAD";
        internal const string TOT2MODEBLOCKREAD = "TOT2MODEBLOCKREAD";
        internal const string READ_AI1VOLFLOW_TARGET_MODE = "READ_AI1VOLFLOW_TARGET_MODE";
        internal const string READ_AI2INTVOLFWD_TARGET_MODE = "READ_AI2INTVOLFWD_TARGET_MODE";
        internal const string READ_AI3INTVOLREV_TARGET_MODE = "READ_AI3INTVOLREV_TARGET_MODE";
        internal const string READ_AI4DIAGVALUE_TARGET_MODE = "READ_AI4DIAGVALUE_TARGET_MODE";
        internal const string READ_TOT1_TARGET_MODE = "READ_TOT1_TARGET_MODE";
        internal const string READ_TOT2_TARGET_MODE = "READ_TOT2_TARGET_MODE";
        internal const string WRITE_AI1VOLFLOW_TARGET_MODE = "WRITE_AI1VOLFLOW_TARGET_MODE";
        internal const string WRITE_AI2INTVOLFWD_TARGET_MODE = "WRITE_AI2INTVOLFWD_TARGET_MODE";
        internal const string WRITE_AI3INTVOLREV_TARGET_MODE = "WRITE_AI3INTVOLREV_TARGET_MODE";
        internal const string WRITE_AI4DIAGVALUE_TARGET_MODE = "WRITE_AI4DIAGVALUE_TARGET_MODE";
        internal const string WRITE_TOT1_TARGET_MODE = "WRITE_TOT1_TARGET_MODE";
        internal const string WRITE_TOT2_TARGET_MODE = "WRITE_TOT2_TARGET_MODE";
        internal const string AI1_SIMULATE_ENABLED = "AI1_SIMULATE_ENABLED";
        internal const string AI2_SIMULATE_ENABLED = "AI2_SIMULATE_ENABLED";
        internal const string AI3_SIMULATE_ENABLED = "AI3_SIMULATE_ENABLED";
        internal const string AI4_SIMULATE_ENABLED = "AI4_SIMULATE_ENABLED";

        internal const string SEQ_ALL_SIMULATION_OFF = "WRITE_ALL_SIMULATION_OFF";

        /// <summary>
        /// These four values run 0 to 3 with no gaps, named after pulse and logic combinations.
        /// </summary>
        internal const int PULSEF_PULSER = 0;
        internal const int PULSEF_LOGIC = 1;

        internal const int PULSEFR_LOGIC = 2;
        internal const int LOGIC_LOGIC = 3;

        internal const int PULSEPERUNIT = 0;
        internal const int FULLSCALEFREQUENCY = 1;

        /// <summary>
        /// The function values are 0, 1 and 2, followed by the SIMMODE values 5 to 8, which equal
        /// PULSE1, PULSE2, LOGIC1 and LOGIC2 in the simulate region.
        /// </summary>
        internal const int NOFUNCTION = 0;
        internal const int FRSIGNAL = 1;
        internal const int DIGITALOUTALARM = 2;
        internal const int SIMMODE_PULSE1 = 5;
        internal const int SIMMODE_PULSE2 = 6;
        internal const int SIMMODE_LOGIC1 = 7;
        internal const int SIMMODE_LOGIC2 = 8;

        /// <summary>
        /// In this group, 300 is skipped. CUSTOMDP2_REGISTRATIONID reuses 100, the same as
        /// DO1DO2FUNCT_REGISTRATIONID.
        /// </summary>
        internal const int DO1DO2FUNCT_REGISTRATIONID = 100;
        internal const int PULSEMODE_REGISTRATIONID = 200;
        internal const int LOGICSIGNALSRC1_REGISTRATIONID = 400;
        internal const int LOGICSIGNALSRC2_REGISTRATIONID = 500;
        internal const int LOGICSIGNALSRC3_REGISTRATIONID = 600;
        internal const int SIMULATIONMODE_REGISTRATIONID = 700;
        internal const int LIMITFREQ_MIN_REGISTRATIONID = 800;
        internal const int CUSTOMDP2_REGISTRATIONID = 100;
        /// <summary>
        /// 8 and 16 are each a single bit (0x08 and 0x10) and differ from each other.
        /// </summary>
        internal const int SIMULATIONMODE_AUTO = 8;
        internal const int SIMULATIONMODE_MANUAL = 16;

        /// <summary>
        /// The AI1, AI2 and AI3 blocks use identical ids: 100, 200, 300, 900, 1989 and 1100. The
        /// AI4 block differs, with OUTSCALE at 500, OUTSCALEFROM at 99, and an extra CHANNEL id of
        /// 400.
        /// </summary>
        internal const string SVD_AI1FAILSAFETYPE = "AI1.FSAFE_TYPE";
        internal const int AI1_FSAFE_TYPE_REGISTRATIONID = 100;
        internal const int AI1_OUT_UNIT_TEXT_REGISTRATIONID = 200;
        internal const int AI1_OUTSCALE_REGISTRATIONID = 300;
        /// <summary>
        /// FSAFE_VALUE is 0, and TEXTUAL_UNITDEFINITION is 1995.
        /// </summary>
        internal const int FSAFE_VALUE = 0;
        internal const string SVD_AI1OUTSCALE_UNIT = "AI1.OUT_SCALE.Units_Index";
        internal const int TEXTUAL_UNITDEFINITION = 1995;
        internal const string AI1_OUT_UNIT_TEXT = "AI1.OUT_UNIT_TEXT";
        internal const string AI1_OUTSCALE_FROM = "AI1.OUT_SCALE.EU_at_0";
        internal const string AI1_OUTSCALE_TO = "AI1.OUT_SCALE.EU_at_100";
        internal const int AI1_OUTSCALEFROM_REGISTRATIONID = 900;
        internal const int AI1_OUTSCALETO_REGISTRATIONID = 1989;
        internal const int AI1_DECIMALPOINT_REGISTRATIONID = 1100;


        internal const string SVD_AI2FAILSAFETYPE = "AI2.FSAFE_TYPE";
        internal const int AI2_FSAFE_TYPE_REGISTRATIONID = 100;
        internal const int AI2_OUT_UNIT_TEXT_REGISTRATIONID = 200;
        internal const int AI2_OUTSCALE_REGISTRATIONID = 300;
        internal const string SVD_AI2OUTSCALE_UNIT = "AI2.OUT_SCALE.Units_Index";
        internal const string AI2_OUT_UNIT_TEXT = "AI2.OUT_UNIT_TEXT";
        internal const string AI2_OUTSCALE_FROM = "AI2.OUT_SCALE.EU_at_0";
        internal const string AI2_OUTSCALE_TO = "AI2.OUT_SCALE.EU_at_100";
        internal const int AI2_OUTSCALEFROM_REGISTRATIONID = 900;
        internal const int AI2_DECIMALPOINT_REGISTRATIONID = 1100;
        internal const int AI2_OUTSCALETO_REGISTRATIONID = 1989;

        internal const string SVD_AI3FAILSAFETYPE = "AI3.FSAFE_TYPE";
        internal const int AI3_FSAFE_TYPE_REGISTRATIONID = 100;
        internal const int AI3_OUT_UNIT_TEXT_REGISTRATIONID = 200;
        internal const int AI3_OUTSCALE_REGISTRATIONID = 300;
        internal const string SVD_AI3OUTSCALE_UNIT = "AI3.OUT_SCALE.Units_Index";
        internal const string AI3_OUT_UNIT_TEXT = "AI3.OUT_UNIT_TEXT";
        internal const string AI3_OUTSCALE_FROM = "AI3.OUT_SCALE.EU_at_0";
        internal const string AI3_OUTSCALE_TO = "AI3.OUT_SCALE.EU_at_100";
        internal const int AI3_OUTSCALEFROM_REGISTRATIONID = 900;
        internal const int AI3_OUTSCALETO_REGISTRATIONID = 1989;
        internal const int AI3_DECIMALPOINT_REGISTRATIONID = 1100;

        internal const string SVD_AI4FAILSAFETYPE = "AI4.FSAFE_TYPE";
        /// <summary>
        /// CONNECT_REGISTRATIONID and MIDSTATUS_REGISTRATIONID sit in the AI4 block without an AI4
        /// prefix. 900 is also the OUTSCALEFROM id of AI1 to AI3.
        /// </summary>
        internal const int CONNECT_REGISTRATIONID = 300;
        internal const int MIDSTATUS_REGISTRATIONID = 900;
        internal const int AI4_FSAFE_TYPE_REGISTRATIONID = 100;
        internal const int AI4_OUT_UNIT_TEXT_REGISTRATIONID = 200;
        internal const int AI4_OUTSCALE_REGISTRATIONID = 500;
        internal const int AI4_CHANNEL_REGISTRATIONID = 400;
        internal const string SVD_AI4OUTSCALE_UNIT = "AI4.OUT_SCALE.Units_Index";
        internal const string AI4_OUT_UNIT_TEXT = "AI4.OUT_UNIT_TEXT";
        internal const string AI4_MODEBLK_ACTUAL = "AI4.MODE_BLK.ACTUAL";
        /// <summary>
        /// 128 is a single bit (0x80).
        /// </summary>
        internal const int TARGETMODE_OUTOFSERVICE = 128;
        internal const string AI4_CHANNEL = "AI4.CHANNEL";
        internal const string AI4_OUTSCALE_FROM = "AI4.OUT_SCALE.EU_at_0";
        internal const string AI4_OUTSCALE_TO = "AI4.OUT_SCALE.EU_at_100";
        internal const int AI4_OUTSCALEFROM_REGISTRATIONID = 99;
        internal const int AI4_OUTSCALETO_REGISTRATIONID = 1989;
        internal const int AI4_DECIMALPOINT_REGISTRATIONID = 1100;
        /// <summary>
        /// This is the only AO1 path in this class.
        /// </summary>
        internal const string SVD_AO1OUTCHANNEL = "AO1.OUT_CHANNEL";

        #endregion [Analog Input and output Tab Resource Names]

        #region [Operate Tab Resource Names]


        #region [Simulation Input and output names]

        /// <summary>
        /// The DO1 to DO3 state paths line up by digit with the camel-case dummy, output and chk
        /// names below them.
        /// </summary>
        internal const string SVD_OUTPUT1FREQ_VALUE = "TB3.DO1_PULSES";
        internal const string DUMMYOUTPUT1FREQVALUE = "dummyOutput1Freq.value";
        internal const string SVD_OUTPUT1LOGIC = "TB3.DO1_STATE";
        internal const string SVD_OUTPUT2LOGIC = "TB3.DO2_STATE";
        internal const string SVD_OUTPUT3LOGIC = "TB3.DO3_STATE";
        internal const string SVD_DUMMYOUTPUT1LOGIC = "dummyoutput1Logic";
        internal const string SVD_DUMMYOUTPUT2LOGIC = "dummyoutput2Logic";
        internal const string SVD_DUMMYOUTPUT3LOGIC = "dummyoutput3Logic";
        internal const string SVD_OUTPUT1LOGICSTATE = "output1LogicState";
        internal const string SVD_OUTPUT2LOGICSTATE = "output2LogicState";
        internal const string SVD_OUTPUT3LOGICSTATE = "output3LogicState";
        /// <summary>
        /// These four "dummy" names end in ".min" or ".max" and mirror the TB5 LOWER and UPPER
        /// range paths near the top of the class.
        /// </summary>
        internal const string SVD_DUMMYSIMULATIONQMIN = "dummySimulationFlowValuesRangeInUserUnit.min";
        internal const string SVD_DUMMYSIMULATIONQMAX = "dummySimulationFlowValuesRangeInUserUnit.max";
        internal const string SVD_DUMMYSIMULATIONFLOWVELOCITYMIN = "dummySimulationFlowVelocityRangeInUserUnit.min";
        internal const string SVD_DUMMYSIMULATIONFLOWVELOCITYMAX = "dummySimulationFlowVelocityRangeInUserUnit.max";
        internal const string SVD_CHECK1LOGICSTATE = "chkLogicState1";
        internal const string SVD_CHECK2LOGICSTATE = "chkLogicState2";
        internal const string SVD_CHECK3LOGICSTATE = "chkLogicState3";

        #endregion [Simulation Input and output names]

        #region [Group Names]
        /// <summary>
        /// OPERATE_OBSERVE has no "FEX_" prefix, while the other operate groups do.
        /// </summary>
        internal const string OPERATE_OBSERVE = "Operate_Observe";
        internal const string OPERATE_TREND = "FEX_Trend";
        internal const string OPERATE_LOGICSTATE = "FEX_LogicState";
        internal const string OPERATE = "FEX_Operate";

        internal const string TREND_FILTER = "TREND_FILTER";
        internal const string TREND_FILTER_PARAMETERIZE = "TREND_FILTER_PARAMETERIZE";
        #endregion [Group Names]

        /// <summary>
        /// OFF and SHOW use the same numbers as OPEN and CLOSE (0 and 1), so the value alone does
        /// not tell which pair it belongs to.
        /// </summary>
        internal const int LOGICSTATE_OFF = 0;
        internal const int LOGICSTATE_SHOW = 1;

        internal const int LOGICSTATE_OPEN = 0;
        internal const int LOGICSTATE_CLOSE = 1;


        #endregion [Operate Tab Resource Names]

        #region [Simulate resources]

        internal const string SVD_SIMULATIONMODE = "TB5.SIMULATION_MODE";
        internal const string OBJECTLIMIT_SIMULATIONMODE = "&&ObjectLimit&&TB5.SIMULATION_MODE";
        /// <summary>
        /// This goes with SVD_CUSTOMDP_2 ("TB4.DECIMAL_PLACES_VOLUME"): flow-rate decimals here,
        /// volume decimals there.
        /// </summary>
        internal const string SVD_CUSTOMDP_1 = "TB4.DECIMAL_PLACES_FLOWRATE";
        internal const string SVD_SIMFLOWVELOCITY = "TB5.SIMULATION_FLOW_VELOCITY";
        /// <summary>
        /// These names use a camel-case object with a ".value" suffix, unlike the TB-prefixed
        /// paths.
        /// </summary>
        internal const string SVD_VOLUMEFLOWUNIT = "SimulationVolumeFlowInUserUnit.value";
        internal const string SVD_FLOWVALUERATIO = "SimulationFlowValuesRatio.value";
        internal const string SVD_PULSESIMFREQUENCY = "pulseSimFreq.value";
        internal const string SVD_SIMULATIONCURRENT = "simulationCurrentOut.value";
        /// <summary>
        /// The three logic command names are numbered 1 to 3, matching the DO1 to DO3 paths.
        /// </summary>
        internal const string SVD_LOGIC1SIMULATION = "lgcSimCmd_1";
        internal const string SVD_LOGIC2SIMULATION = "lgcSimCmd_2";
        internal const string SVD_LOGIC3SIMULATION = "lgcSimCmd_3";
        internal const string SEQ_SIMULATIONCLOSE = "Simulation_Close";

        /// <summary>
        /// The values run 1 to 3 and then 5 to 9; no constant is defined for 4. PULSE1 to LOGIC2
        /// equal SIMMODE_PULSE1 to SIMMODE_LOGIC2, and LOGIC3's 9 has no SIMMODE counterpart.
        /// </summary>
        internal const int FLOWVELOCITY = 1;
        internal const int QUNITS = 2;
        internal const int QPERCENTAGE = 3;
        internal const int PULSE1 = 5;
        internal const int PULSE2 = 6;
        internal const int LOGIC1 = 7;
        internal const int LOGIC2 = 8;
        internal const int LOGIC3 = 9;

        // Profibus units

        internal const int PROFIBUSUNIT_M3 = 1034;
        /// <summary>
        /// The unit codes are not in numeric order and do not form a sequence. For example, 1040
        /// comes before 1038, and 1577 and 1563 appear among codes in the 1350s, so each code must
        /// be taken by its name and never worked out from its position.
        /// </summary>
        internal const int PROFIBUSUNIT_ML = 1040;
        internal const int PROFIBUSUNIT_L = 1038;
        internal const int PROFIBUSUNIT_HL = 1041;
        internal const int PROFIBUSUNIT_FT3 = 1043;
        internal const int PROFIBUSUNIT_IGAL = 1049;
        internal const int PROFIBUSUNIT_UGAL = 1048;
        internal const int PROFIBUSUNIT_BLS = 1052;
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
        /// The last five codes, 1061 to 1070, are also listed out of numeric order, with 1066 and
        /// 1069 coming before 1067.
        /// </summary>
        internal const int PROFIBUSUNIT_MS = 1061;
        internal const int PROFIBUSUNIT_INS = 1066;
        internal const int PROFIBUSUNIT_INMIN = 1069;
        internal const int PROFIBUSUNIT_FTS = 1067;
        internal const int PROFIBUSUNIT_FTMIN = 1070;

        /// <summary>
        /// This is the only constructor, and it is private and empty, so code outside this class
        /// cannot create an instance.
        /// </summary>
        private DTMConstants()
        {

        }
        #endregion Simulate resources
    }
}
