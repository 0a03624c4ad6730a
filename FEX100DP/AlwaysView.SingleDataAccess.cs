/*
 * Builds, for one single-data-access request through IDTMStartAlwaysCallback, a fixed ordered list
 * of named device parameters, each tagged with the data type it is read or written as. The method
 * first checks the item grid. It then picks a list type from the request kind and stores it in the
 * shared enmType field. Finally it allocates a fresh DatasetItem array and passes it, a running
 * index and a status flag by ref to FetchDatasetforDiagnosisComparison once per parameter. Each
 * entry's position comes only from call order, so the sequence of calls is what any reader of the
 * array relies on.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing.Drawing2D;
using DRAVEVIO.DTM500.Library;

namespace FEX100DP
{
    public sealed partial class AlwaysView : IView, IDTMStartAlwaysCallback, IAlwaysView, IResource, IDisposable
    {
        #region IAlwaysView Members
        #region IDTMStartAlwaysCallback Members

        /// <summary>
        /// Builds the parameter list for one single-data-access request and returns the collected
        /// status. Only NullReferenceException and OverflowException are caught here; any other
        /// exception reaches the caller.
        /// </summary>
        bool IDTMStartAlwaysCallback.FetchDatasetforSingleDataAccess(ref DatasetItem[] Dataset, SingleDataAccessType Type)
        {
            // The method is an explicit interface implementation, so it can only be called through
            // an IDTMStartAlwaysCallback reference, not directly on an AlwaysView variable. The
            // try also covers the grid check, so a null reference raised anywhere below, including
            // inside the helper, ends in the catch blocks at the bottom.
            try
            {
                // When the item grid is missing, the method logs an error and returns true without
                // assigning a new Dataset, so the caller keeps whatever array it passed in.
                if (objDtgItems == null)
                {
                    // This case is reported with DTGDebugMessage, while the catch blocks use
                    // DTGTraceMessage, so the early exit and the exception paths are logged
                    // through different calls on objDebugger.
                    objDebugger.DTGDebugMessage(AlwaysView.COMPONENT_NAME, Severity.Error, "dtgItems is null in IDTMStartAlwaysCallback.FetchDatasetforSingleDataAccess");
                    // A caller that checks only the return value cannot tell this early exit from
                    // a full pass. enmType has not been touched yet, because this check runs
                    // before the request kind is examined.
                    return true;
                }

                // b is true only for the device data requests and is passed to every helper call
                // below, so all entries in one pass share the same data or services choice.
                bool b = false;

                // The request kind sets two things together, the list type stored in enmType and
                // the flag b. Reads and writes are not told apart here, so DeviceReadData and
                // DeviceWriteData produce identical lists, as do the two services kinds.
                if ((Type == SingleDataAccessType.DeviceReadData)
                   || (Type == SingleDataAccessType.DeviceWriteData))
                {
                    // enmType is a field, not a local, so this choice stays on the view after the
                    // call returns.
                    enmType = ItemListtype.hartdevicedynamicdata;
                    // For example, a DeviceWriteData request takes this branch, leaving enmType as
                    // hartdevicedynamicdata and b true for all 201 helper calls below.
                    b = true;
                }
                else if ((Type == SingleDataAccessType.DeviceReadServices)
                        || (Type == SingleDataAccessType.DeviceWriteServices))
                {
                    // If Type matches none of the four values, enmType keeps its previous value
                    // and b stays false.
                    enmType = ItemListtype.deviceservices;
                    // b is already false from its declaration, so this assignment does not change
                    // its value.
                    b = false;
                }

                //Add all the Alwys Parmeter informations
                Dataset = new DatasetItem[207];
                // Every helper call receives the same Dataset and index i by ref, so where a
                // parameter lands depends on all the calls before it. Inserting or removing a line
                // shifts every later entry.
                int i = 0;
                // status starts true and is passed by ref to each helper call, so the returned
                // value reflects the whole list, not just the last parameter.
                bool status = true;                 
                // Each call names the data type the parameter is read or written as. Changing a
                // type here changes how that entry is handled without any other change in this
                // method.
                FetchDatasetforDiagnosisComparison(DataTypeId.eINT, "TB1.VELOCITY_UNIT", ref status, ref Dataset, ref i, b, 36);
                // This is the second request of the pass, right after the first TB1.VELOCITY_UNIT.
                // Counting calls from one, each later entry's call number follows from the lines
                // above it.
                FetchDatasetforDiagnosisComparison(DataTypeId.eFLOAT, "TB5.SENSOR_INDUCTANCE_SHIFT", ref status, ref Dataset, ref i, b, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.eFLOAT, "TB5.COIL_INDUCTANCE", ref status, ref Dataset, ref i, b, 36);
                // The TB4 settings requested here, CONTRAST and the two DECIMAL_PLACES entries,
                // are all eINT. Each name is a literal string passed to the helper exactly as
                // written.
                FetchDatasetforDiagnosisComparison(DataTypeId.eINT, "TB4.CONTRAST", ref status, ref Dataset, ref i, b, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.eINT, "TB4.DECIMAL_PLACES_FLOWRATE", ref status, ref Dataset, ref i, b, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.eINT, "TB4.DECIMAL_PLACES_VOLUME", ref status, ref Dataset, ref i, b, 36);
                // TB4.DATE_FORMAT is call 7 and ends the first run of TB entries before the three
                // string parameters at calls 8 to 10.
                FetchDatasetforDiagnosisComparison(DataTypeId.eINT, "TB4.DATE_FORMAT", ref status, ref Dataset, ref i, b, 36);
                // The PB and TAG string parameters use eSTR32, while the TB blocks mix eINT and
                // eFLOAT.
                FetchDatasetforDiagnosisComparison(DataTypeId.eSTR32, "PB.DESCRIPTOR", ref status, ref Dataset, ref i, b, 36);
                // This name joins PB and the rest with an underscore, while PB.DESCRIPTOR and
                // PB.DEVICE_MESSAGE on either side use a dot. The string is passed exactly as
                // written.
                FetchDatasetforDiagnosisComparison(DataTypeId.eSTR32, "PB_DEVICE_INSTAL_DATE", ref status, ref Dataset, ref i, b, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.eSTR32, "PB.DEVICE_MESSAGE", ref status, ref Dataset, ref i, b, 36);
                // The three discrete outputs, DO1 to DO3, each list the same four alarm
                // behaviours. Keep the groups parallel when adding an output.
                FetchDatasetforDiagnosisComparison(DataTypeId.eINT, "TB3.DO1_EMPTY_PIPE_BEHAVIOUR", ref status, ref Dataset, ref i, b, 36);
                // The DO behaviour entries cover calls 11 to 22 in output order: DO1 at 11 to 14,
                // DO2 at 15 to 18 and DO3 at 19 to 22.
                FetchDatasetforDiagnosisComparison(DataTypeId.eINT, "TB3.DO1_GENERAL_ALARM_BEHAVIOUR", ref status, ref Dataset, ref i, b, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.eINT, "TB3.DO1_MAX_ALARM_BEHAVIOUR", ref status, ref Dataset, ref i, b, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.eINT, "TB3.DO1_MIN_ALARM_BEHAVIOUR", ref status, ref Dataset, ref i, b, 36);
                // DO2 starts at call 15, four after DO1. A fifth behaviour added to DO1 would push
                // this request and every later one one place further on.
                FetchDatasetforDiagnosisComparison(DataTypeId.eINT, "TB3.DO2_EMPTY_PIPE_BEHAVIOUR", ref status, ref Dataset, ref i, b, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.eINT, "TB3.DO2_GENERAL_ALARM_BEHAVIOUR", ref status, ref Dataset, ref i, b, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.eINT, "TB3.DO2_MAX_ALARM_BEHAVIOUR", ref status, ref Dataset, ref i, b, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.eINT, "TB3.DO2_MIN_ALARM_BEHAVIOUR", ref status, ref Dataset, ref i, b, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.eINT, "TB3.DO3_EMPTY_PIPE_BEHAVIOUR", ref status, ref Dataset, ref i, b, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.eINT, "TB3.DO3_GENERAL_ALARM_BEHAVIOUR", ref status, ref Dataset, ref i, b, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.eINT, "TB3.DO3_MAX_ALARM_BEHAVIOUR", ref status, ref Dataset, ref i, b, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.eINT, "TB3.DO3_MIN_ALARM_BEHAVIOUR", ref status, ref Dataset, ref i, b, 36);
                // The three MAIN_OPERATOR_VIEW_n_DISPLAY_MODE entries, calls 23 to 25, are
                // separate from the nine MAIN_OPERATOR_VIEW_n_m entries requested further down.
                // The view settings are therefore split across two places in the list.
                FetchDatasetforDiagnosisComparison(DataTypeId.eINT, "TB4.MAIN_OPERATOR_VIEW_1_DISPLAY_MODE", ref status, ref Dataset, ref i, b, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.eINT, "TB4.MAIN_OPERATOR_VIEW_2_DISPLAY_MODE", ref status, ref Dataset, ref i, b, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.eINT, "TB4.MAIN_OPERATOR_VIEW_3_DISPLAY_MODE", ref status, ref Dataset, ref i, b, 36);
                // TB3.DO1_DO2_FUNCTION is a single eINT entry whose name covers DO1 and DO2
                // together. It is not repeated per output like the behaviour entries above.
                FetchDatasetforDiagnosisComparison(DataTypeId.eINT, "TB3.DO1_DO2_FUNCTION", ref status, ref Dataset, ref i, b, 36);
                // TB5 entries are not grouped. They appear at calls 2, 3, 27, 28 and 70, so look
                // them up by block prefix, not by neighbouring lines.
                FetchDatasetforDiagnosisComparison(DataTypeId.eFLOAT, "TB5.ELECTRODE_RESISTANCE_ALARM_MAX_EP", ref status, ref Dataset, ref i, b, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.eFLOAT, "TB5.ELECTRODE_RESISTANCE_ALARM_MIN", ref status, ref Dataset, ref i, b, 36);
                // The FACTORY_ entries of TB1 take calls 29 to 32 and mix types: the cutoff, span
                // and zero are eFLOAT, while the averaging-sample count is eINT.
                FetchDatasetforDiagnosisComparison(DataTypeId.eFLOAT, "TB1.FACTORY_CUTOFF", ref status, ref Dataset, ref i, b, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.eINT, "TB1.FACTORY_CUTOFF_NUM_AVERAGING_SAMPLES", ref status, ref Dataset, ref i, b, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.eFLOAT, "TB1.FACTORY_SENSOR_SPAN", ref status, ref Dataset, ref i, b, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.eFLOAT, "TB1.FACTORY_SENSOR_ZERO", ref status, ref Dataset, ref i, b, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.eINT, "TB1.FLOW_INDICATION", ref status, ref Dataset, ref i, b, 36);
                // This is call 34. The entry after it repeats the very first request, so
                // TB1.VELOCITY_UNIT occupies calls 1 and 35.
                FetchDatasetforDiagnosisComparison(DataTypeId.eINT, "TB1.VOLUME_FLOW_UNITS", ref status, ref Dataset, ref i, b, 36);
                // TB1.VELOCITY_UNIT is requested a second time here, so it takes two positions in
                // the list.
                FetchDatasetforDiagnosisComparison(DataTypeId.eINT, "TB1.VELOCITY_UNIT", ref status, ref Dataset, ref i, b, 36);
                // Counting resumes at call 36 here. Removing the repeated request above would move
                // this entry and every later one one position earlier.
                FetchDatasetforDiagnosisComparison(DataTypeId.eFLOAT, "TB3.FULLSCALE_FREQUENCY", ref status, ref Dataset, ref i, b, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.eFLOAT, "TB1.PROBE_INSERTION_FACTOR", ref status, ref Dataset, ref i, b, 36);
                // TB4.LANGUAGE is requested as eINT, like the other TB4 settings in the list.
                FetchDatasetforDiagnosisComparison(DataTypeId.eINT, "TB4.LANGUAGE", ref status, ref Dataset, ref i, b, 36);
                // The LOGIC_ACTION_STATE and LOGIC_SIGNAL_SOURCE entries are grouped by field,
                // with DO1 to DO3 inside each. The behaviour entries above do the reverse and
                // group by output first.
                FetchDatasetforDiagnosisComparison(DataTypeId.eINT, "TB3.DO1_LOGIC_ACTION_STATE", ref status, ref Dataset, ref i, b, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.eINT, "TB3.DO2_LOGIC_ACTION_STATE", ref status, ref Dataset, ref i, b, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.eINT, "TB3.DO3_LOGIC_ACTION_STATE", ref status, ref Dataset, ref i, b, 36);
                // The three LOGIC_SIGNAL_SOURCE entries take calls 40 to 42, directly after the
                // three LOGIC_ACTION_STATE entries at 37 to 39.
                FetchDatasetforDiagnosisComparison(DataTypeId.eINT, "TB3.DO1_LOGIC_SIGNAL_SOURCE", ref status, ref Dataset, ref i, b, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.eINT, "TB3.DO2_LOGIC_SIGNAL_SOURCE", ref status, ref Dataset, ref i, b, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.eINT, "TB3.DO3_LOGIC_SIGNAL_SOURCE", ref status, ref Dataset, ref i, b, 36);
                // This is call 45. The nine operator view entries that follow take calls 46 to 54.
                FetchDatasetforDiagnosisComparison(DataTypeId.eFLOAT, "TB3.LIMIT_FREQUENCY", ref status, ref Dataset, ref i, b, 36);
                // Operator views 1 to 3 each take three entries, ordered view first and then
                // position.
                FetchDatasetforDiagnosisComparison(DataTypeId.eINT, "TB4.MAIN_OPERATOR_VIEW_1_1", ref status, ref Dataset, ref i, b, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.eINT, "TB4.MAIN_OPERATOR_VIEW_1_2", ref status, ref Dataset, ref i, b, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.eINT, "TB4.MAIN_OPERATOR_VIEW_1_3", ref status, ref Dataset, ref i, b, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.eINT, "TB4.MAIN_OPERATOR_VIEW_2_1", ref status, ref Dataset, ref i, b, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.eINT, "TB4.MAIN_OPERATOR_VIEW_2_2", ref status, ref Dataset, ref i, b, 36);
                // MAIN_OPERATOR_VIEW_2_3 is call 51: view 1 takes 46 to 48, view 2 starts at 49,
                // and its third position gives 49 + 2 = 51.
                FetchDatasetforDiagnosisComparison(DataTypeId.eINT, "TB4.MAIN_OPERATOR_VIEW_2_3", ref status, ref Dataset, ref i, b, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.eINT, "TB4.MAIN_OPERATOR_VIEW_3_1", ref status, ref Dataset, ref i, b, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.eINT, "TB4.MAIN_OPERATOR_VIEW_3_2", ref status, ref Dataset, ref i, b, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.eINT, "TB4.MAIN_OPERATOR_VIEW_3_3", ref status, ref Dataset, ref i, b, 36);
                // Calls 55 to 81 cover the remaining TB parameters plus TAG, ending with
                // TB1.ZERO_POINT just before the AI blocks.
                FetchDatasetforDiagnosisComparison(DataTypeId.eINT, "TB1.METER_MODE", ref status, ref Dataset, ref i, b, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.eFLOAT, "TB1.EXCITATION_CURRENT", ref status, ref Dataset, ref i, b, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.eINT, "TB1.MAINS_FREQUENCY", ref status, ref Dataset, ref i, b, 36);
                // DO1_PULSES and DO2_PULSES are eFLOAT, and the list has no DO3_PULSES entry. This
                // pair therefore does not follow the three-output pattern of the groups above.
                FetchDatasetforDiagnosisComparison(DataTypeId.eFLOAT, "TB3.DO1_PULSES", ref status, ref Dataset, ref i, b, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.eFLOAT, "TB3.DO2_PULSES", ref status, ref Dataset, ref i, b, 36);
                // TB2.TX_PIN is eINT, as is TB2.TX_ID further down, while TB2.TX_TAG is eSTR32.
                FetchDatasetforDiagnosisComparison(DataTypeId.eINT, "TB2.TX_PIN", ref status, ref Dataset, ref i, b, 36);
                // PROBE_PIPE_BORE and PROBE_PROFILE_FACTOR are eFLOAT, like PROBE_INSERTION_FACTOR
                // earlier in the list.
                FetchDatasetforDiagnosisComparison(DataTypeId.eFLOAT, "TB1.PROBE_PIPE_BORE", ref status, ref Dataset, ref i, b, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.eFLOAT, "TB1.PROBE_PROFILE_FACTOR", ref status, ref Dataset, ref i, b, 36);
                // The TB3 pulse settings alternate types: PULSES_PER_UNIT and PULSE_WIDTH are
                // eFLOAT, with PULSE_MODE as eINT between them.
                FetchDatasetforDiagnosisComparison(DataTypeId.eFLOAT, "TB3.PULSES_PER_UNIT", ref status, ref Dataset, ref i, b, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.eINT, "TB3.PULSE_MODE", ref status, ref Dataset, ref i, b, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.eFLOAT, "TB3.PULSE_WIDTH", ref status, ref Dataset, ref i, b, 36);
                // VOLUME_FLOW_HI_LIMIT, Q_MAX and the later Q_MAX_DN_SPECIAL are all requested as
                // eFLOAT.
                FetchDatasetforDiagnosisComparison(DataTypeId.eFLOAT, "TB1.VOLUME_FLOW_HI_LIMIT", ref status, ref Dataset, ref i, b, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.eFLOAT, "TB1.Q_MAX", ref status, ref Dataset, ref i, b, 36);
                // The two TB2 tag names use eSTR32, the same type as the other text parameters in
                // the list.
                FetchDatasetforDiagnosisComparison(DataTypeId.eSTR32, "TB2.SENSOR_LOCATION_TAG", ref status, ref Dataset, ref i, b, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.eSTR32, "TB2.SENSOR_TAG", ref status, ref Dataset, ref i, b, 36);
                // This is call 70, the last TB5 entry in the list.
                FetchDatasetforDiagnosisComparison(DataTypeId.eFLOAT, "TB5.SIMULATION_VOLUME_FLOW", ref status, ref Dataset, ref i, b, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.eFLOAT, "TB1.TRIM_ST", ref status, ref Dataset, ref i, b, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.eFLOAT, "TB2.SPECIAL_SENSOR_BORE", ref status, ref Dataset, ref i, b, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.eFLOAT, "TB1.Q_MAX_DN_SPECIAL", ref status, ref Dataset, ref i, b, 36);
                // TAG is the only name in the list with no block prefix. It is call 74.
                FetchDatasetforDiagnosisComparison(DataTypeId.eSTR32, "TAG", ref status, ref Dataset, ref i, b, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.eINT, "TB3.VOLUME_AND_PULSE_UNIT", ref status, ref Dataset, ref i, b, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.eINT, "TB2.TX_ID", ref status, ref Dataset, ref i, b, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.eSTR32, "TB2.TX_TAG", ref status, ref Dataset, ref i, b, 36);
                // The low-flow cutoff hysteresis is requested before the cutoff itself, at call
                // 78, with the cutoff at 79.
                FetchDatasetforDiagnosisComparison(DataTypeId.eFLOAT, "TB1.LOW_FLOW_CUTOFF_HYSTERESIS", ref status, ref Dataset, ref i, b, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.eFLOAT, "TB1.LOW_FLOW_CUTOFF", ref status, ref Dataset, ref i, b, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.eFLOAT, "TB1.USER_SYSTEM_SPAN", ref status, ref Dataset, ref i, b, 36);
                // Call 81 ends the TB section. Everything after it is arranged in repeated
                // per-block sequences.
                FetchDatasetforDiagnosisComparison(DataTypeId.eFLOAT, "TB1.ZERO_POINT", ref status, ref Dataset, ref i, b, 36);               
                // AI1 to AI4 each use the same 21-entry sequence. Keep the order identical across
                // the four blocks when adding or removing a field.
                FetchDatasetforDiagnosisComparison(DataTypeId.eINT, "AI1.ST_REV", ref status, ref Dataset, ref i, b, 36);
                // Each AI block starts at a fixed call number while its sequence stays 21 long:
                // AI1 at 82, AI2 at 103, AI3 at 124 and AI4 at 145.
                FetchDatasetforDiagnosisComparison(DataTypeId.eINT, "AI1.STRATEGY", ref status, ref Dataset, ref i, b, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.eINT, "AI1.ALERT_KEY", ref status, ref Dataset, ref i, b, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.eINT, "AI1.TARGET_MODE", ref status, ref Dataset, ref i, b, 36);
                // The AI blocks spell the mode sub-fields as Actual and Normal, while the TOT
                // blocks below use ACTUAL and NORMAL. The names are passed through exactly as
                // written.
                FetchDatasetforDiagnosisComparison(DataTypeId.eINT, "AI1.MODE_BLK.Actual", ref status, ref Dataset, ref i, b, 36);
                // AI1.MODE_BLK.Normal is call 87, because it is the sixth field of a block that
                // starts at 82 (82 + 5).
                FetchDatasetforDiagnosisComparison(DataTypeId.eINT, "AI1.MODE_BLK.Normal", ref status, ref Dataset, ref i, b, 36);                
                // Units_Index and Decimal_Point of OUT_SCALE are eINT, while its EU_at_0 and
                // EU_at_100 are eFLOAT. That one group of names is therefore spread across
                // different types and positions in the list.
                FetchDatasetforDiagnosisComparison(DataTypeId.eINT, "AI1.OUT_SCALE.Units_Index", ref status, ref Dataset, ref i, b, 36);
                // OUT_UNIT_TEXT is the only eSTR32 entry in each AI block.
                FetchDatasetforDiagnosisComparison(DataTypeId.eSTR32, "AI1.OUT_UNIT_TEXT", ref status, ref Dataset, ref i, b, 36);                
                // The PV_SCALE bounds come before the OUT_SCALE bounds, each as an EU_at_0 then
                // EU_at_100 pair.
                FetchDatasetforDiagnosisComparison(DataTypeId.eFLOAT, "AI1.PV_SCALE.EU_at_0", ref status, ref Dataset, ref i, b, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.eFLOAT, "AI1.PV_SCALE.EU_at_100", ref status, ref Dataset, ref i, b, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.eFLOAT, "AI1.OUT_SCALE.EU_at_0", ref status, ref Dataset, ref i, b, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.eFLOAT, "AI1.OUT_SCALE.EU_at_100", ref status, ref Dataset, ref i, b, 36);
                // PV_FTIME is eFLOAT, like FSAFE_VALUE, while FSAFE_TYPE between them is eINT.
                FetchDatasetforDiagnosisComparison(DataTypeId.eFLOAT, "AI1.PV_FTIME", ref status, ref Dataset, ref i, b, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.eINT, "AI1.FSAFE_TYPE", ref status, ref Dataset, ref i, b, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.eFLOAT, "AI1.FSAFE_VALUE", ref status, ref Dataset, ref i, b, 36);
                // The limits go LO, LO_LO, HI, HI_HI and then ALARM_HYS. The TOT blocks below
                // repeat the same order.
                FetchDatasetforDiagnosisComparison(DataTypeId.eFLOAT, "AI1.LO_LIM", ref status, ref Dataset, ref i, b, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.eFLOAT, "AI1.LO_LO_LIM", ref status, ref Dataset, ref i, b, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.eFLOAT, "AI1.HI_LIM", ref status, ref Dataset, ref i, b, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.eFLOAT, "AI1.HI_HI_LIM", ref status, ref Dataset, ref i, b, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.eFLOAT, "AI1.ALARM_HYS", ref status, ref Dataset, ref i, b, 36);
                // Decimal_Point comes last, after ALARM_HYS, separate from the other OUT_SCALE
                // entries.
                FetchDatasetforDiagnosisComparison(DataTypeId.eINT, "AI1.OUT_SCALE.Decimal_Point", ref status, ref Dataset, ref i, b, 36);
                // AI2 begins at call 103, 21 after AI1. For example, adding one field to AI1 would
                // move this entry to 104 and the final AO1 entry from 201 to 202.
                FetchDatasetforDiagnosisComparison(DataTypeId.eINT, "AI2.ST_REV", ref status, ref Dataset, ref i, b, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.eINT, "AI2.STRATEGY", ref status, ref Dataset, ref i, b, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.eINT, "AI2.ALERT_KEY", ref status, ref Dataset, ref i, b, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.eINT, "AI2.TARGET_MODE", ref status, ref Dataset, ref i, b, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.eINT, "AI2.MODE_BLK.Actual", ref status, ref Dataset, ref i, b, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.eINT, "AI2.MODE_BLK.Normal", ref status, ref Dataset, ref i, b, 36);                
                FetchDatasetforDiagnosisComparison(DataTypeId.eINT, "AI2.OUT_SCALE.Units_Index", ref status, ref Dataset, ref i, b, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.eSTR32, "AI2.OUT_UNIT_TEXT", ref status, ref Dataset, ref i, b, 36);                
                FetchDatasetforDiagnosisComparison(DataTypeId.eFLOAT, "AI2.PV_SCALE.EU_at_0", ref status, ref Dataset, ref i, b, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.eFLOAT, "AI2.PV_SCALE.EU_at_100", ref status, ref Dataset, ref i, b, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.eFLOAT, "AI2.OUT_SCALE.EU_at_0", ref status, ref Dataset, ref i, b, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.eFLOAT, "AI2.OUT_SCALE.EU_at_100", ref status, ref Dataset, ref i, b, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.eFLOAT, "AI2.PV_FTIME", ref status, ref Dataset, ref i, b, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.eINT, "AI2.FSAFE_TYPE", ref status, ref Dataset, ref i, b, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.eFLOAT, "AI2.FSAFE_VALUE", ref status, ref Dataset, ref i, b, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.eFLOAT, "AI2.LO_LIM", ref status, ref Dataset, ref i, b, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.eFLOAT, "AI2.LO_LO_LIM", ref status, ref Dataset, ref i, b, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.eFLOAT, "AI2.HI_LIM", ref status, ref Dataset, ref i, b, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.eFLOAT, "AI2.HI_HI_LIM", ref status, ref Dataset, ref i, b, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.eFLOAT, "AI2.ALARM_HYS", ref status, ref Dataset, ref i, b, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.eINT, "AI2.OUT_SCALE.Decimal_Point", ref status, ref Dataset, ref i, b, 36);
                // AI3 begins at call 124, that is 82 + 2 × 21.
                FetchDatasetforDiagnosisComparison(DataTypeId.eINT, "AI3.ST_REV", ref status, ref Dataset, ref i, b, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.eINT, "AI3.STRATEGY", ref status, ref Dataset, ref i, b, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.eINT, "AI3.ALERT_KEY", ref status, ref Dataset, ref i, b, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.eINT, "AI3.TARGET_MODE", ref status, ref Dataset, ref i, b, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.eINT, "AI3.MODE_BLK.Actual", ref status, ref Dataset, ref i, b, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.eINT, "AI3.MODE_BLK.Normal", ref status, ref Dataset, ref i, b, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.eINT, "AI3.OUT_SCALE.Units_Index", ref status, ref Dataset, ref i, b, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.eSTR32, "AI3.OUT_UNIT_TEXT", ref status, ref Dataset, ref i, b, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.eFLOAT, "AI3.PV_SCALE.EU_at_0", ref status, ref Dataset, ref i, b, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.eFLOAT, "AI3.PV_SCALE.EU_at_100", ref status, ref Dataset, ref i, b, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.eFLOAT, "AI3.OUT_SCALE.EU_at_0", ref status, ref Dataset, ref i, b, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.eFLOAT, "AI3.OUT_SCALE.EU_at_100", ref status, ref Dataset, ref i, b, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.eFLOAT, "AI3.PV_FTIME", ref status, ref Dataset, ref i, b, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.eINT, "AI3.FSAFE_TYPE", ref status, ref Dataset, ref i, b, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.eFLOAT, "AI3.FSAFE_VALUE", ref status, ref Dataset, ref i, b, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.eFLOAT, "AI3.LO_LIM", ref status, ref Dataset, ref i, b, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.eFLOAT, "AI3.LO_LO_LIM", ref status, ref Dataset, ref i, b, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.eFLOAT, "AI3.HI_LIM", ref status, ref Dataset, ref i, b, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.eFLOAT, "AI3.HI_HI_LIM", ref status, ref Dataset, ref i, b, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.eFLOAT, "AI3.ALARM_HYS", ref status, ref Dataset, ref i, b, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.eINT, "AI3.OUT_SCALE.Decimal_Point", ref status, ref Dataset, ref i, b, 36);
                // AI4 begins at call 145, that is 82 + 3 × 21.
                FetchDatasetforDiagnosisComparison(DataTypeId.eINT, "AI4.ST_REV", ref status, ref Dataset, ref i, b, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.eINT, "AI4.STRATEGY", ref status, ref Dataset, ref i, b, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.eINT, "AI4.ALERT_KEY", ref status, ref Dataset, ref i, b, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.eINT, "AI4.TARGET_MODE", ref status, ref Dataset, ref i, b, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.eINT, "AI4.MODE_BLK.Actual", ref status, ref Dataset, ref i, b, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.eINT, "AI4.MODE_BLK.Normal", ref status, ref Dataset, ref i, b, 36);                
                FetchDatasetforDiagnosisComparison(DataTypeId.eINT, "AI4.OUT_SCALE.Units_Index", ref status, ref Dataset, ref i, b, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.eSTR32, "AI4.OUT_UNIT_TEXT", ref status, ref Dataset, ref i, b, 36);                
                FetchDatasetforDiagnosisComparison(DataTypeId.eFLOAT, "AI4.PV_SCALE.EU_at_0", ref status, ref Dataset, ref i, b, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.eFLOAT, "AI4.PV_SCALE.EU_at_100", ref status, ref Dataset, ref i, b, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.eFLOAT, "AI4.OUT_SCALE.EU_at_0", ref status, ref Dataset, ref i, b, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.eFLOAT, "AI4.OUT_SCALE.EU_at_100", ref status, ref Dataset, ref i, b, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.eFLOAT, "AI4.PV_FTIME", ref status, ref Dataset, ref i, b, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.eINT, "AI4.FSAFE_TYPE", ref status, ref Dataset, ref i, b, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.eFLOAT, "AI4.FSAFE_VALUE", ref status, ref Dataset, ref i, b, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.eFLOAT, "AI4.LO_LIM", ref status, ref Dataset, ref i, b, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.eFLOAT, "AI4.LO_LO_LIM", ref status, ref Dataset, ref i, b, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.eFLOAT, "AI4.HI_LIM", ref status, ref Dataset, ref i, b, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.eFLOAT, "AI4.HI_HI_LIM", ref status, ref Dataset, ref i, b, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.eFLOAT, "AI4.ALARM_HYS", ref status, ref Dataset, ref i, b, 36);
                // Call 165 ends the AI section: 82 + 4 × 21 − 1.
                FetchDatasetforDiagnosisComparison(DataTypeId.eINT, "AI4.OUT_SCALE.Decimal_Point", ref status, ref Dataset, ref i, b, 36);                
                // TOT1 and TOT2 follow the same sequence, except that TOT2 also requests TAG_DESC
                // after ST_REV.
                FetchDatasetforDiagnosisComparison(DataTypeId.eINT, "TOT1.ST_REV", ref status, ref Dataset, ref i, b, 36);
                // TOT1 takes calls 166 to 181, sixteen entries in all.
                FetchDatasetforDiagnosisComparison(DataTypeId.eINT, "TOT1.STRATEGY", ref status, ref Dataset, ref i, b, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.eINT, "TOT1.ALERT_KEY", ref status, ref Dataset, ref i, b, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.eINT, "TOT1.TARGET_MODE", ref status, ref Dataset, ref i, b, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.eINT, "TOT1.MODE_BLK.ACTUAL", ref status, ref Dataset, ref i, b, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.eINT, "TOT1.MODE_BLK.NORMAL", ref status, ref Dataset, ref i, b, 36);
                // UNIT_TOT, MODE_TOT, SET_TOT and FAIL_TOT are eINT, while PRESET_TOT between them
                // is eFLOAT.
                FetchDatasetforDiagnosisComparison(DataTypeId.eINT, "TOT1.UNIT_TOT", ref status, ref Dataset, ref i, b, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.eINT, "TOT1.MODE_TOT", ref status, ref Dataset, ref i, b, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.eINT, "TOT1.SET_TOT", ref status, ref Dataset, ref i, b, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.eFLOAT, "TOT1.PRESET_TOT", ref status, ref Dataset, ref i, b, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.eINT, "TOT1.FAIL_TOT", ref status, ref Dataset, ref i, b, 36);
                // The TOT limits use the same LO, LO_LO, HI, HI_HI, ALARM_HYS order as the AI
                // blocks, all as eFLOAT.
                FetchDatasetforDiagnosisComparison(DataTypeId.eFLOAT, "TOT1.LO_LIM", ref status, ref Dataset, ref i, b, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.eFLOAT, "TOT1.LO_LO_LIM", ref status, ref Dataset, ref i, b, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.eFLOAT, "TOT1.HI_LIM", ref status, ref Dataset, ref i, b, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.eFLOAT, "TOT1.HI_HI_LIM", ref status, ref Dataset, ref i, b, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.eFLOAT, "TOT1.ALARM_HYS", ref status, ref Dataset, ref i, b, 36);
                // TOT2 starts at call 182, right after TOT1's sixteen entries.
                FetchDatasetforDiagnosisComparison(DataTypeId.eINT, "TOT2.ST_REV", ref status, ref Dataset, ref i, b, 36);
                // TAG_DESC is requested as eSTR32, and nothing else in the list uses that name.
                FetchDatasetforDiagnosisComparison(DataTypeId.eSTR32, "TOT2.TAG_DESC", ref status, ref Dataset, ref i, b, 36);
                // Because TAG_DESC sits at call 183, TOT2's STRATEGY lands at 184. That is two
                // calls after its ST_REV, where TOT1's STRATEGY is only one after its own.
                FetchDatasetforDiagnosisComparison(DataTypeId.eINT, "TOT2.STRATEGY", ref status, ref Dataset, ref i, b, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.eINT, "TOT2.ALERT_KEY", ref status, ref Dataset, ref i, b, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.eINT, "TOT2.TARGET_MODE", ref status, ref Dataset, ref i, b, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.eINT, "TOT2.MODE_BLK.ACTUAL", ref status, ref Dataset, ref i, b, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.eINT, "TOT2.MODE_BLK.NORMAL", ref status, ref Dataset, ref i, b, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.eINT, "TOT2.UNIT_TOT", ref status, ref Dataset, ref i, b, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.eINT, "TOT2.MODE_TOT", ref status, ref Dataset, ref i, b, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.eINT, "TOT2.SET_TOT", ref status, ref Dataset, ref i, b, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.eFLOAT, "TOT2.PRESET_TOT", ref status, ref Dataset, ref i, b, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.eINT, "TOT2.FAIL_TOT", ref status, ref Dataset, ref i, b, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.eFLOAT, "TOT2.LO_LIM", ref status, ref Dataset, ref i, b, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.eFLOAT, "TOT2.LO_LO_LIM", ref status, ref Dataset, ref i, b, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.eFLOAT, "TOT2.HI_LIM", ref status, ref Dataset, ref i, b, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.eFLOAT, "TOT2.HI_HI_LIM", ref status, ref Dataset, ref i, b, 36);
                // TOT2.ALARM_HYS is call 198: 182 + 17 − 1.
                FetchDatasetforDiagnosisComparison(DataTypeId.eFLOAT, "TOT2.ALARM_HYS", ref status, ref Dataset, ref i, b, 36);
                // Only the first three AO1 parameters are requested, and this is the last entry in
                // the list.
                FetchDatasetforDiagnosisComparison(DataTypeId.eINT, "AO1.ST_REV", ref status, ref Dataset, ref i, b, 36);
                // AO1 takes calls 199 to 201.
                FetchDatasetforDiagnosisComparison(DataTypeId.eINT, "AO1.STRATEGY", ref status, ref Dataset, ref i, b, 36);
                // This is call 201, the last of the pass, into an array allocated with 207 slots.
                FetchDatasetforDiagnosisComparison(DataTypeId.eINT, "AO1.ALERT_KEY", ref status, ref Dataset, ref i, b, 36);
                                
                // The method returns status as the helpers left it, and the helpers can only
                // change it through the ref argument.
                return status;
            }
            catch (NullReferenceException ex)
            {
                // Both the message and the stack trace go to the trace log, and the method returns
                // false so the caller treats the pass as failed.
                objDebugger.DTGTraceMessage(AlwaysView.COMPONENT_NAME, Severity.Error, "Exception Occured in IDTMStartAlwaysCallback.FetchDatasetforSingleDataAccess :" + ex.Message);
                // These two lines use the same prefix text as the OverflowException catch below,
                // so the log message alone does not say which exception type was caught.
                objDebugger.DTGTraceMessage(AlwaysView.COMPONENT_NAME, Severity.Error, "Stack Trace :" + ex.StackTrace);
                // Unlike the missing-grid case, this path returns false, so the return value
                // separates an exception from the other two outcomes.
                return false;
            }
            catch (OverflowException ex)
            {
                // An OverflowException is handled the same way as a null reference: it is logged
                // with its stack trace and the method returns false. By this point, Dataset may
                // already hold the new, partly filled array.
                objDebugger.DTGTraceMessage(AlwaysView.COMPONENT_NAME, Severity.Error, "Exception Occured in IDTMStartAlwaysCallback.FetchDatasetforSingleDataAccess :" + ex.Message);
                // This catch body is identical to the one above, so a change to how failures are
                // reported has to be made in both.
                objDebugger.DTGTraceMessage(AlwaysView.COMPONENT_NAME, Severity.Error, "Stack Trace :" + ex.StackTrace);
                // When this returns, enmType may already hold the new list type, because it is set
                // before the array is allocated.
                return false;
            }
        }

        #endregion
        #endregion
    }
}
