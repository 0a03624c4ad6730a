/*
 * Collects a fixed, ordered list of device settings for a diagnosis comparison and hands it back
 * through a ref array. The single method first checks the shared item source objDtgItems, then
 * allocates the array and calls GetDatasetforDiagnosisComparison once per setting. Every call gets
 * the same array, write index and success flag by ref, so each one continues where the previous
 * one stopped. The calls run in one straight sequence with no branching, so the layout of the
 * result depends only on the order of the lines. Failures show up either as a false flag from a
 * call or as one of two caught exception types, both reported through objDebugger under
 * COMPONENT_NAME.
 */
using System;
using DRAVEVIO.DTM500.Library;
namespace FEX100DP
{
    public sealed partial class AlwaysView : IView, IDTMStartAlwaysCallback, IAlwaysView, IResource, IDisposable
    {
        /// <summary>
        /// Fills Dataset with the device settings used for the diagnosis comparison, one entry per
        /// call below, and returns the combined success flag. Only NullReferenceException and
        /// OverflowException are caught here, so any other exception reaches the caller.
        /// </summary>
        bool IDTMStartAlwaysCallback.FetchDatasetforDiagnosisComparison(ref DatasetItem[] Dataset)
        {
            // Every exit assigns this variable before returning: the early exit sets true, the
            // normal path copies result, and both catch blocks set false. The starting value here
            // is therefore never what the method returns.
            var returnstatus = false;
            // The try block also covers the null check and its log call. A NullReferenceException
            // or OverflowException raised there is handled by the same catch blocks as one raised
            // during the collection calls.
            try
            {
                // Without the item source no setting can be read. This path logs, returns true and
                // leaves Dataset exactly as the caller passed it, because the new array is only
                // allocated below.
                if (null == objDtgItems)
                {
                    // The missing source is logged with DTGDebugMessage, while the catch blocks
                    // below log with DTGTraceMessage, so anyone searching the log for this method
                    // has to look at both calls.
                    objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Major, "dtgItems is null in IDTMStartAlwaysCallback.FetchDatasetforDiagnosisComparison");
                    // The return value alone does not tell this exit apart from a complete fill,
                    // since both can give true. Only the untouched Dataset shows which one
                    // happened.
                    returnstatus = true;
                    return returnstatus;
                }
                // The array length is fixed at 220. The calls below add 191 entries, so up to 29
                // slots can stay null when the list is handed back. Any reader of Dataset must
                // skip null slots and must not treat the array length as the number of settings.
                Dataset = new DatasetItem[220];
                // This index is passed by ref through every call, so each call sees the position
                // left by the one before it. It starts at 0 so the first setting lands in slot 0.
                var datasetCount = 0;
                // This flag starts true and is shared by ref across all calls, so any single call
                // can clear it. The sequence does not stop early on failure: every later call
                // still runs, and one failure anywhere decides the final result.
                var result = true;
                // The order of these calls fixes the order of entries in Dataset, so inserting,
                // removing or moving a line shifts every entry after it. Each name is paired with
                // the data type given beside it, so the name and the type must be changed
                // together.
                GetDatasetforDiagnosisComparison(DataTypeId.DataTypeStr, "PB_DEVICE_INSTAL_DATE", ref result, ref Dataset, ref datasetCount);
                // Dataset is a ref parameter, so the assignment just above already replaced the
                // caller's own variable with the new array. From here on the caller sees this
                // array even if a later call throws. Counting one slot per call, as the comments
                // above do, PB_DEVICE_INSTAL_DATE took slot 0 and TAG goes to slot 1.
                GetDatasetforDiagnosisComparison(DataTypeId.DataTypeStr, "TAG", ref result, ref Dataset, ref datasetCount);
                // PB.DESCRIPTOR lands at index 2 and PB.DEVICE_MESSAGE at index 3. Together with
                // the two entries before them, these are the only string requests before the TB2
                // tags further down.
                GetDatasetforDiagnosisComparison(DataTypeId.DataTypeStr, "PB.DESCRIPTOR", ref result, ref Dataset, ref datasetCount);
                GetDatasetforDiagnosisComparison(DataTypeId.DataTypeStr, "PB.DEVICE_MESSAGE", ref result, ref Dataset, ref datasetCount);
                // The TB1 run starts here at index 4. The mode, indication and unit settings are
                // requested as integers before the float values that follow.
                GetDatasetforDiagnosisComparison(DataTypeId.DataTypeInt, "TB1.METER_MODE", ref result, ref Dataset, ref datasetCount);
                GetDatasetforDiagnosisComparison(DataTypeId.DataTypeInt, "TB1.FLOW_INDICATION", ref result, ref Dataset, ref datasetCount);
                // This entry carries the TB3 prefix but sits among the TB1 entries, at index 6.
                // Its slot comes from its place in the call list, not from its prefix. Moving it
                // next to the other TB3 names would change the index of every entry between the
                // two places.
                GetDatasetforDiagnosisComparison(DataTypeId.DataTypeInt, "TB3.VOLUME_AND_PULSE_UNIT", ref result, ref Dataset, ref datasetCount);
                GetDatasetforDiagnosisComparison(DataTypeId.DataTypeInt, "TB1.VELOCITY_UNIT", ref result, ref Dataset, ref datasetCount);
                GetDatasetforDiagnosisComparison(DataTypeId.DataTypeInt, "TB1.VOLUME_FLOW_UNITS", ref result, ref Dataset, ref datasetCount);
                // This is the first request for this name, at index 9. The later repeat lands at
                // index 23, so the two slots are 14 apart, and removing either line shifts every
                // entry after it by one.
                GetDatasetforDiagnosisComparison(DataTypeId.DataTypeFloat, "TB1.PROBE_PIPE_BORE", ref result, ref Dataset, ref datasetCount);
                GetDatasetforDiagnosisComparison(DataTypeId.DataTypeFloat, "TB1.PROBE_INSERTION_FACTOR", ref result, ref Dataset, ref datasetCount);
                GetDatasetforDiagnosisComparison(DataTypeId.DataTypeFloat, "TB1.PROBE_PROFILE_FACTOR", ref result, ref Dataset, ref datasetCount);
                // Q_MAX_DN_SPECIAL is requested at index 12, directly before Q_MAX at 13. The two
                // are separate names and each gets its own slot.
                GetDatasetforDiagnosisComparison(DataTypeId.DataTypeFloat, "TB1.Q_MAX_DN_SPECIAL", ref result, ref Dataset, ref datasetCount);
                GetDatasetforDiagnosisComparison(DataTypeId.DataTypeFloat, "TB1.Q_MAX", ref result, ref Dataset, ref datasetCount);
                // The flow limit and the lower and upper range values take indexes 14, 15 and 16
                // in that order. A reader pairing the two range ends must use 15 for the lower end
                // and 16 for the upper.
                GetDatasetforDiagnosisComparison(DataTypeId.DataTypeFloat, "TB1.VOLUME_FLOW_HI_LIMIT", ref result, ref Dataset, ref datasetCount);
                GetDatasetforDiagnosisComparison(DataTypeId.DataTypeFloat, "TB1.VOLUME_FLOW_RANGE_LOWER", ref result, ref Dataset, ref datasetCount);
                GetDatasetforDiagnosisComparison(DataTypeId.DataTypeFloat, "TB1.VOLUME_FLOW_RANGE_UPPER", ref result, ref Dataset, ref datasetCount);
                GetDatasetforDiagnosisComparison(DataTypeId.DataTypeFloat, "TB1.USER_SYSTEM_SPAN", ref result, ref Dataset, ref datasetCount);
                // ZERO_POINT, DAMPING and the two low-flow cut-off values follow at indexes 18 to
                // 21, all requested as floats.
                GetDatasetforDiagnosisComparison(DataTypeId.DataTypeFloat, "TB1.ZERO_POINT", ref result, ref Dataset, ref datasetCount);
                GetDatasetforDiagnosisComparison(DataTypeId.DataTypeFloat, "TB1.DAMPING", ref result, ref Dataset, ref datasetCount);
                GetDatasetforDiagnosisComparison(DataTypeId.DataTypeFloat, "TB1.LOW_FLOW_CUTOFF", ref result, ref Dataset, ref datasetCount);
                GetDatasetforDiagnosisComparison(DataTypeId.DataTypeFloat, "TB1.LOW_FLOW_CUTOFF_HYSTERESIS", ref result, ref Dataset, ref datasetCount);
                // MAINS_FREQUENCY is the one integer in this run of floats. It takes index 22, the
                // last slot before the repeated PROBE_PIPE_BORE at 23.
                GetDatasetforDiagnosisComparison(DataTypeId.DataTypeInt, "TB1.MAINS_FREQUENCY", ref result, ref Dataset, ref datasetCount);
                // This name is also requested earlier in the list, so it is read twice and takes
                // two slots in Dataset.
                GetDatasetforDiagnosisComparison(DataTypeId.DataTypeFloat, "TB1.PROBE_PIPE_BORE", ref result, ref Dataset, ref datasetCount);
                // The TB2 group begins at index 24 with a float. Three tag names follow, requested
                // as strings at 25, 26 and 27.
                GetDatasetforDiagnosisComparison(DataTypeId.DataTypeFloat, "TB2.SPECIAL_SENSOR_BORE", ref result, ref Dataset, ref datasetCount);
                GetDatasetforDiagnosisComparison(DataTypeId.DataTypeStr, "TB2.SENSOR_LOCATION_TAG", ref result, ref Dataset, ref datasetCount);
                GetDatasetforDiagnosisComparison(DataTypeId.DataTypeStr, "TB2.SENSOR_TAG", ref result, ref Dataset, ref datasetCount);
                GetDatasetforDiagnosisComparison(DataTypeId.DataTypeStr, "TB2.TX_TAG", ref result, ref Dataset, ref datasetCount);
                // TB3 resumes here at index 28, apart from the TB3 unit already read at index 6.
                // The pulse settings run from 28 to 33: integers for the function and mode, floats
                // for width, the two frequencies and pulses per unit.
                GetDatasetforDiagnosisComparison(DataTypeId.DataTypeInt, "TB3.DO1_DO2_FUNCTION", ref result, ref Dataset, ref datasetCount);
                GetDatasetforDiagnosisComparison(DataTypeId.DataTypeInt, "TB3.PULSE_MODE", ref result, ref Dataset, ref datasetCount);
                GetDatasetforDiagnosisComparison(DataTypeId.DataTypeFloat, "TB3.PULSE_WIDTH", ref result, ref Dataset, ref datasetCount);
                GetDatasetforDiagnosisComparison(DataTypeId.DataTypeFloat, "TB3.LIMIT_FREQUENCY", ref result, ref Dataset, ref datasetCount);
                GetDatasetforDiagnosisComparison(DataTypeId.DataTypeFloat, "TB3.PULSES_PER_UNIT", ref result, ref Dataset, ref datasetCount);
                GetDatasetforDiagnosisComparison(DataTypeId.DataTypeFloat, "TB3.FULLSCALE_FREQUENCY", ref result, ref Dataset, ref datasetCount);
                // The DO1, DO2 and DO3 groups each contribute six integer settings in the same
                // order: signal source, general alarm, action state, min alarm, empty pipe and max
                // alarm. DO1 covers 34 to 39, DO2 40 to 45 and DO3 46 to 51. The same setting in
                // the next group is therefore always six slots later.
                GetDatasetforDiagnosisComparison(DataTypeId.DataTypeInt, "TB3.DO1_LOGIC_SIGNAL_SOURCE", ref result, ref Dataset, ref datasetCount);
                GetDatasetforDiagnosisComparison(DataTypeId.DataTypeInt, "TB3.DO1_GENERAL_ALARM_BEHAVIOUR", ref result, ref Dataset, ref datasetCount);
                GetDatasetforDiagnosisComparison(DataTypeId.DataTypeInt, "TB3.DO1_LOGIC_ACTION_STATE", ref result, ref Dataset, ref datasetCount);
                GetDatasetforDiagnosisComparison(DataTypeId.DataTypeInt, "TB3.DO1_MIN_ALARM_BEHAVIOUR", ref result, ref Dataset, ref datasetCount);
                GetDatasetforDiagnosisComparison(DataTypeId.DataTypeInt, "TB3.DO1_EMPTY_PIPE_BEHAVIOUR", ref result, ref Dataset, ref datasetCount);
                GetDatasetforDiagnosisComparison(DataTypeId.DataTypeInt, "TB3.DO1_MAX_ALARM_BEHAVIOUR", ref result, ref Dataset, ref datasetCount);
                // DO2 repeats the DO1 pattern six slots later. For example,
                // DO1_LOGIC_SIGNAL_SOURCE at 34 becomes DO2_LOGIC_SIGNAL_SOURCE at 40.
                GetDatasetforDiagnosisComparison(DataTypeId.DataTypeInt, "TB3.DO2_LOGIC_SIGNAL_SOURCE", ref result, ref Dataset, ref datasetCount);
                GetDatasetforDiagnosisComparison(DataTypeId.DataTypeInt, "TB3.DO2_GENERAL_ALARM_BEHAVIOUR", ref result, ref Dataset, ref datasetCount);
                GetDatasetforDiagnosisComparison(DataTypeId.DataTypeInt, "TB3.DO2_LOGIC_ACTION_STATE", ref result, ref Dataset, ref datasetCount);
                GetDatasetforDiagnosisComparison(DataTypeId.DataTypeInt, "TB3.DO2_MIN_ALARM_BEHAVIOUR", ref result, ref Dataset, ref datasetCount);
                GetDatasetforDiagnosisComparison(DataTypeId.DataTypeInt, "TB3.DO2_EMPTY_PIPE_BEHAVIOUR", ref result, ref Dataset, ref datasetCount);
                GetDatasetforDiagnosisComparison(DataTypeId.DataTypeInt, "TB3.DO2_MAX_ALARM_BEHAVIOUR", ref result, ref Dataset, ref datasetCount);
                // DO3 repeats the pattern again from index 46, and its last entry,
                // DO3_MAX_ALARM_BEHAVIOUR, takes index 51.
                GetDatasetforDiagnosisComparison(DataTypeId.DataTypeInt, "TB3.DO3_LOGIC_SIGNAL_SOURCE", ref result, ref Dataset, ref datasetCount);
                GetDatasetforDiagnosisComparison(DataTypeId.DataTypeInt, "TB3.DO3_GENERAL_ALARM_BEHAVIOUR", ref result, ref Dataset, ref datasetCount);
                GetDatasetforDiagnosisComparison(DataTypeId.DataTypeInt, "TB3.DO3_LOGIC_ACTION_STATE", ref result, ref Dataset, ref datasetCount);
                GetDatasetforDiagnosisComparison(DataTypeId.DataTypeInt, "TB3.DO3_MIN_ALARM_BEHAVIOUR", ref result, ref Dataset, ref datasetCount);
                GetDatasetforDiagnosisComparison(DataTypeId.DataTypeInt, "TB3.DO3_EMPTY_PIPE_BEHAVIOUR", ref result, ref Dataset, ref datasetCount);
                GetDatasetforDiagnosisComparison(DataTypeId.DataTypeInt, "TB3.DO3_MAX_ALARM_BEHAVIOUR", ref result, ref Dataset, ref datasetCount);
                // The two TB5 floats come at 52 and 53, before the TB4 entries. The list is not
                // sorted by block number, so a new name placed by that rule would move existing
                // indexes.
                GetDatasetforDiagnosisComparison(DataTypeId.DataTypeFloat, "TB5.ELECTRODE_RESISTANCE_ALARM_MAX_EP", ref result, ref Dataset, ref datasetCount);
                GetDatasetforDiagnosisComparison(DataTypeId.DataTypeFloat, "TB5.ELECTRODE_RESISTANCE_ALARM_MIN", ref result, ref Dataset, ref datasetCount);
                // The TB4 display settings run from index 54 to 70, all requested as integers.
                GetDatasetforDiagnosisComparison(DataTypeId.DataTypeInt, "TB4.LANGUAGE", ref result, ref Dataset, ref datasetCount);
                GetDatasetforDiagnosisComparison(DataTypeId.DataTypeInt, "TB4.CONTRAST", ref result, ref Dataset, ref datasetCount);
                // The two DECIMAL_PLACES settings at 56 and 57 are TB4 names, separate from the
                // OUT_SCALE.Decimal_Point entries in the AI blocks further down, and each is read
                // on its own.
                GetDatasetforDiagnosisComparison(DataTypeId.DataTypeInt, "TB4.DECIMAL_PLACES_FLOWRATE", ref result, ref Dataset, ref datasetCount);
                GetDatasetforDiagnosisComparison(DataTypeId.DataTypeInt, "TB4.DECIMAL_PLACES_VOLUME", ref result, ref Dataset, ref datasetCount);
                GetDatasetforDiagnosisComparison(DataTypeId.DataTypeInt, "TB4.DATE_FORMAT", ref result, ref Dataset, ref datasetCount);
                // Each MAIN_OPERATOR_VIEW group contributes four entries: its display mode, then
                // three sub-settings in the order _2, _1, _3, not in numeric order. View 1 takes
                // 59 to 62, view 2 takes 63 to 66 and view 3 takes 67 to 70. So _1 of view 1 sits
                // at 61, after _2 at 60.
                GetDatasetforDiagnosisComparison(DataTypeId.DataTypeInt, "TB4.MAIN_OPERATOR_VIEW_1_DISPLAY_MODE", ref result, ref Dataset, ref datasetCount);
                GetDatasetforDiagnosisComparison(DataTypeId.DataTypeInt, "TB4.MAIN_OPERATOR_VIEW_1_2", ref result, ref Dataset, ref datasetCount);
                GetDatasetforDiagnosisComparison(DataTypeId.DataTypeInt, "TB4.MAIN_OPERATOR_VIEW_1_1", ref result, ref Dataset, ref datasetCount);
                GetDatasetforDiagnosisComparison(DataTypeId.DataTypeInt, "TB4.MAIN_OPERATOR_VIEW_1_3", ref result, ref Dataset, ref datasetCount);
                // The second group follows the same _2, _1, _3 order four slots later.
                // MAIN_OPERATOR_VIEW_2_1 therefore lands at 65, four after MAIN_OPERATOR_VIEW_1_1
                // at 61.
                GetDatasetforDiagnosisComparison(DataTypeId.DataTypeInt, "TB4.MAIN_OPERATOR_VIEW_2_DISPLAY_MODE", ref result, ref Dataset, ref datasetCount);
                GetDatasetforDiagnosisComparison(DataTypeId.DataTypeInt, "TB4.MAIN_OPERATOR_VIEW_2_2", ref result, ref Dataset, ref datasetCount);
                GetDatasetforDiagnosisComparison(DataTypeId.DataTypeInt, "TB4.MAIN_OPERATOR_VIEW_2_1", ref result, ref Dataset, ref datasetCount);
                GetDatasetforDiagnosisComparison(DataTypeId.DataTypeInt, "TB4.MAIN_OPERATOR_VIEW_2_3", ref result, ref Dataset, ref datasetCount);
                // The third group ends at index 70. That is the 71st entry and the last one before
                // the AI blocks.
                GetDatasetforDiagnosisComparison(DataTypeId.DataTypeInt, "TB4.MAIN_OPERATOR_VIEW_3_DISPLAY_MODE", ref result, ref Dataset, ref datasetCount);
                GetDatasetforDiagnosisComparison(DataTypeId.DataTypeInt, "TB4.MAIN_OPERATOR_VIEW_3_2", ref result, ref Dataset, ref datasetCount);
                GetDatasetforDiagnosisComparison(DataTypeId.DataTypeInt, "TB4.MAIN_OPERATOR_VIEW_3_1", ref result, ref Dataset, ref datasetCount);
                GetDatasetforDiagnosisComparison(DataTypeId.DataTypeInt, "TB4.MAIN_OPERATOR_VIEW_3_3", ref result, ref Dataset, ref datasetCount);
                // The four analog-input blocks, AI1 to AI4, each contribute the same 21 settings
                // in the same order. Each block's entries therefore sit at the same offsets within
                // its own group.
                GetDatasetforDiagnosisComparison(DataTypeId.DataTypeInt, "AI1.ST_REV", ref result, ref Dataset, ref datasetCount);
                // AI1.ST_REV took index 71, so AI1 covers 71 to 91. An entry's offset within its
                // AI block is its slot minus the block start, so STRATEGY here is offset 1 at
                // index 72.
                GetDatasetforDiagnosisComparison(DataTypeId.DataTypeInt, "AI1.STRATEGY", ref result, ref Dataset, ref datasetCount);
                GetDatasetforDiagnosisComparison(DataTypeId.DataTypeInt, "AI1.ALERT_KEY", ref result, ref Dataset, ref datasetCount);
                GetDatasetforDiagnosisComparison(DataTypeId.DataTypeInt, "AI1.TARGET_MODE", ref result, ref Dataset, ref datasetCount);
                GetDatasetforDiagnosisComparison(DataTypeId.DataTypeInt, "AI1.MODE_BLK.Actual", ref result, ref Dataset, ref datasetCount);
                GetDatasetforDiagnosisComparison(DataTypeId.DataTypeInt, "AI1.MODE_BLK.Normal", ref result, ref Dataset, ref datasetCount);
                // Units_Index is requested as an integer and OUT_UNIT_TEXT, right after it, as a
                // string. They sit at offsets 6 and 7 of the block, indexes 77 and 78 in AI1.
                GetDatasetforDiagnosisComparison(DataTypeId.DataTypeInt, "AI1.OUT_SCALE.Units_Index", ref result, ref Dataset, ref datasetCount);
                GetDatasetforDiagnosisComparison(DataTypeId.DataTypeStr, "AI1.OUT_UNIT_TEXT", ref result, ref Dataset, ref datasetCount);
                // The four scale end points come as PV_SCALE 0, PV_SCALE 100, OUT_SCALE 0 and
                // OUT_SCALE 100, at offsets 8 to 11. The two OUT_SCALE values are therefore not
                // next to Units_Index at offset 6.
                GetDatasetforDiagnosisComparison(DataTypeId.DataTypeFloat, "AI1.PV_SCALE.EU_at_0", ref result, ref Dataset, ref datasetCount);
                GetDatasetforDiagnosisComparison(DataTypeId.DataTypeFloat, "AI1.PV_SCALE.EU_at_100", ref result, ref Dataset, ref datasetCount);
                GetDatasetforDiagnosisComparison(DataTypeId.DataTypeFloat, "AI1.OUT_SCALE.EU_at_0", ref result, ref Dataset, ref datasetCount);
                GetDatasetforDiagnosisComparison(DataTypeId.DataTypeFloat, "AI1.OUT_SCALE.EU_at_100", ref result, ref Dataset, ref datasetCount);
                GetDatasetforDiagnosisComparison(DataTypeId.DataTypeFloat, "AI1.PV_FTIME", ref result, ref Dataset, ref datasetCount);
                // FSAFE_TYPE sits at offset 13, which is index 84 in AI1, and FSAFE_VALUE follows
                // at offset 14.
                GetDatasetforDiagnosisComparison(DataTypeId.DataTypeInt, "AI1.FSAFE_TYPE", ref result, ref Dataset, ref datasetCount);
                GetDatasetforDiagnosisComparison(DataTypeId.DataTypeFloat, "AI1.FSAFE_VALUE", ref result, ref Dataset, ref datasetCount);
                // The four limits come in the order LO, LO_LO, HI, HI_HI at offsets 15 to 18, with
                // ALARM_HYS at 19.
                GetDatasetforDiagnosisComparison(DataTypeId.DataTypeFloat, "AI1.LO_LIM", ref result, ref Dataset, ref datasetCount);
                GetDatasetforDiagnosisComparison(DataTypeId.DataTypeFloat, "AI1.LO_LO_LIM", ref result, ref Dataset, ref datasetCount);
                GetDatasetforDiagnosisComparison(DataTypeId.DataTypeFloat, "AI1.HI_LIM", ref result, ref Dataset, ref datasetCount);
                GetDatasetforDiagnosisComparison(DataTypeId.DataTypeFloat, "AI1.HI_HI_LIM", ref result, ref Dataset, ref datasetCount);
                GetDatasetforDiagnosisComparison(DataTypeId.DataTypeFloat, "AI1.ALARM_HYS", ref result, ref Dataset, ref datasetCount);
                // Decimal_Point closes each AI block at offset 20, here index 91. The other
                // OUT_SCALE names sit much earlier, at offsets 6, 10 and 11.
                GetDatasetforDiagnosisComparison(DataTypeId.DataTypeInt, "AI1.OUT_SCALE.Decimal_Point", ref result, ref Dataset, ref datasetCount);
                // AI2 starts at index 92, exactly 21 after AI1, so any AI2 entry sits at the
                // matching AI1 index plus 21. AI2.FSAFE_TYPE, for example, is at 84 + 21 = 105.
                GetDatasetforDiagnosisComparison(DataTypeId.DataTypeInt, "AI2.ST_REV", ref result, ref Dataset, ref datasetCount);
                GetDatasetforDiagnosisComparison(DataTypeId.DataTypeInt, "AI2.STRATEGY", ref result, ref Dataset, ref datasetCount);
                GetDatasetforDiagnosisComparison(DataTypeId.DataTypeInt, "AI2.ALERT_KEY", ref result, ref Dataset, ref datasetCount);
                GetDatasetforDiagnosisComparison(DataTypeId.DataTypeInt, "AI2.TARGET_MODE", ref result, ref Dataset, ref datasetCount);
                GetDatasetforDiagnosisComparison(DataTypeId.DataTypeInt, "AI2.MODE_BLK.Actual", ref result, ref Dataset, ref datasetCount);
                GetDatasetforDiagnosisComparison(DataTypeId.DataTypeInt, "AI2.MODE_BLK.Normal", ref result, ref Dataset, ref datasetCount);
                GetDatasetforDiagnosisComparison(DataTypeId.DataTypeInt, "AI2.OUT_SCALE.Units_Index", ref result, ref Dataset, ref datasetCount);
                GetDatasetforDiagnosisComparison(DataTypeId.DataTypeStr, "AI2.OUT_UNIT_TEXT", ref result, ref Dataset, ref datasetCount);
                GetDatasetforDiagnosisComparison(DataTypeId.DataTypeFloat, "AI2.PV_SCALE.EU_at_0", ref result, ref Dataset, ref datasetCount);
                GetDatasetforDiagnosisComparison(DataTypeId.DataTypeFloat, "AI2.PV_SCALE.EU_at_100", ref result, ref Dataset, ref datasetCount);
                GetDatasetforDiagnosisComparison(DataTypeId.DataTypeFloat, "AI2.OUT_SCALE.EU_at_0", ref result, ref Dataset, ref datasetCount);
                GetDatasetforDiagnosisComparison(DataTypeId.DataTypeFloat, "AI2.OUT_SCALE.EU_at_100", ref result, ref Dataset, ref datasetCount);
                GetDatasetforDiagnosisComparison(DataTypeId.DataTypeFloat, "AI2.PV_FTIME", ref result, ref Dataset, ref datasetCount);
                GetDatasetforDiagnosisComparison(DataTypeId.DataTypeInt, "AI2.FSAFE_TYPE", ref result, ref Dataset, ref datasetCount);
                GetDatasetforDiagnosisComparison(DataTypeId.DataTypeFloat, "AI2.FSAFE_VALUE", ref result, ref Dataset, ref datasetCount);
                GetDatasetforDiagnosisComparison(DataTypeId.DataTypeFloat, "AI2.LO_LIM", ref result, ref Dataset, ref datasetCount);
                GetDatasetforDiagnosisComparison(DataTypeId.DataTypeFloat, "AI2.LO_LO_LIM", ref result, ref Dataset, ref datasetCount);
                GetDatasetforDiagnosisComparison(DataTypeId.DataTypeFloat, "AI2.HI_LIM", ref result, ref Dataset, ref datasetCount);
                GetDatasetforDiagnosisComparison(DataTypeId.DataTypeFloat, "AI2.HI_HI_LIM", ref result, ref Dataset, ref datasetCount);
                GetDatasetforDiagnosisComparison(DataTypeId.DataTypeFloat, "AI2.ALARM_HYS", ref result, ref Dataset, ref datasetCount);
                GetDatasetforDiagnosisComparison(DataTypeId.DataTypeInt, "AI2.OUT_SCALE.Decimal_Point", ref result, ref Dataset, ref datasetCount);
                // AI3 starts at index 113. Its FSAFE_TYPE lands at offset 13, index 126, the same
                // position it has in the other AI blocks, so the slot layout still matches.
                GetDatasetforDiagnosisComparison(DataTypeId.DataTypeInt, "AI3.ST_REV", ref result, ref Dataset, ref datasetCount);
                GetDatasetforDiagnosisComparison(DataTypeId.DataTypeInt, "AI3.STRATEGY", ref result, ref Dataset, ref datasetCount);
                GetDatasetforDiagnosisComparison(DataTypeId.DataTypeInt, "AI3.ALERT_KEY", ref result, ref Dataset, ref datasetCount);
                GetDatasetforDiagnosisComparison(DataTypeId.DataTypeInt, "AI3.TARGET_MODE", ref result, ref Dataset, ref datasetCount);
                GetDatasetforDiagnosisComparison(DataTypeId.DataTypeInt, "AI3.MODE_BLK.Actual", ref result, ref Dataset, ref datasetCount);
                GetDatasetforDiagnosisComparison(DataTypeId.DataTypeInt, "AI3.MODE_BLK.Normal", ref result, ref Dataset, ref datasetCount);
                GetDatasetforDiagnosisComparison(DataTypeId.DataTypeInt, "AI3.OUT_SCALE.Units_Index", ref result, ref Dataset, ref datasetCount);
                GetDatasetforDiagnosisComparison(DataTypeId.DataTypeStr, "AI3.OUT_UNIT_TEXT", ref result, ref Dataset, ref datasetCount);
                GetDatasetforDiagnosisComparison(DataTypeId.DataTypeFloat, "AI3.PV_SCALE.EU_at_0", ref result, ref Dataset, ref datasetCount);
                GetDatasetforDiagnosisComparison(DataTypeId.DataTypeFloat, "AI3.PV_SCALE.EU_at_100", ref result, ref Dataset, ref datasetCount);
                GetDatasetforDiagnosisComparison(DataTypeId.DataTypeFloat, "AI3.OUT_SCALE.EU_at_0", ref result, ref Dataset, ref datasetCount);
                GetDatasetforDiagnosisComparison(DataTypeId.DataTypeFloat, "AI3.OUT_SCALE.EU_at_100", ref result, ref Dataset, ref datasetCount);
                GetDatasetforDiagnosisComparison(DataTypeId.DataTypeFloat, "AI3.PV_FTIME", ref result, ref Dataset, ref datasetCount);
                // This entry is requested as a string, while the matching setting in the other AI
                // blocks is requested as an integer.
                GetDatasetforDiagnosisComparison(DataTypeId.DataTypeStr, "AI3.FSAFE_TYPE", ref result, ref Dataset, ref datasetCount);
                // From FSAFE_VALUE at index 127 to Decimal_Point at 133, AI3 lines up with AI1
                // shifted by 42, so AI1.FSAFE_VALUE at 85 corresponds to 127 here.
                GetDatasetforDiagnosisComparison(DataTypeId.DataTypeFloat, "AI3.FSAFE_VALUE", ref result, ref Dataset, ref datasetCount);
                GetDatasetforDiagnosisComparison(DataTypeId.DataTypeFloat, "AI3.LO_LIM", ref result, ref Dataset, ref datasetCount);
                GetDatasetforDiagnosisComparison(DataTypeId.DataTypeFloat, "AI3.LO_LO_LIM", ref result, ref Dataset, ref datasetCount);
                GetDatasetforDiagnosisComparison(DataTypeId.DataTypeFloat, "AI3.HI_LIM", ref result, ref Dataset, ref datasetCount);
                GetDatasetforDiagnosisComparison(DataTypeId.DataTypeFloat, "AI3.HI_HI_LIM", ref result, ref Dataset, ref datasetCount);
                GetDatasetforDiagnosisComparison(DataTypeId.DataTypeFloat, "AI3.ALARM_HYS", ref result, ref Dataset, ref datasetCount);
                GetDatasetforDiagnosisComparison(DataTypeId.DataTypeInt, "AI3.OUT_SCALE.Decimal_Point", ref result, ref Dataset, ref datasetCount);
                // AI4 starts at index 134 and ends with Decimal_Point at 154. The four AI blocks
                // together fill 84 slots, from 71 to 154.
                GetDatasetforDiagnosisComparison(DataTypeId.DataTypeInt, "AI4.ST_REV", ref result, ref Dataset, ref datasetCount);
                GetDatasetforDiagnosisComparison(DataTypeId.DataTypeInt, "AI4.STRATEGY", ref result, ref Dataset, ref datasetCount);
                GetDatasetforDiagnosisComparison(DataTypeId.DataTypeInt, "AI4.ALERT_KEY", ref result, ref Dataset, ref datasetCount);
                GetDatasetforDiagnosisComparison(DataTypeId.DataTypeInt, "AI4.TARGET_MODE", ref result, ref Dataset, ref datasetCount);
                GetDatasetforDiagnosisComparison(DataTypeId.DataTypeInt, "AI4.MODE_BLK.Actual", ref result, ref Dataset, ref datasetCount);
                GetDatasetforDiagnosisComparison(DataTypeId.DataTypeInt, "AI4.MODE_BLK.Normal", ref result, ref Dataset, ref datasetCount);
                GetDatasetforDiagnosisComparison(DataTypeId.DataTypeInt, "AI4.OUT_SCALE.Units_Index", ref result, ref Dataset, ref datasetCount);
                GetDatasetforDiagnosisComparison(DataTypeId.DataTypeStr, "AI4.OUT_UNIT_TEXT", ref result, ref Dataset, ref datasetCount);
                GetDatasetforDiagnosisComparison(DataTypeId.DataTypeFloat, "AI4.PV_SCALE.EU_at_0", ref result, ref Dataset, ref datasetCount);
                GetDatasetforDiagnosisComparison(DataTypeId.DataTypeFloat, "AI4.PV_SCALE.EU_at_100", ref result, ref Dataset, ref datasetCount);
                GetDatasetforDiagnosisComparison(DataTypeId.DataTypeFloat, "AI4.OUT_SCALE.EU_at_0", ref result, ref Dataset, ref datasetCount);
                GetDatasetforDiagnosisComparison(DataTypeId.DataTypeFloat, "AI4.OUT_SCALE.EU_at_100", ref result, ref Dataset, ref datasetCount);
                GetDatasetforDiagnosisComparison(DataTypeId.DataTypeFloat, "AI4.PV_FTIME", ref result, ref Dataset, ref datasetCount);
                GetDatasetforDiagnosisComparison(DataTypeId.DataTypeInt, "AI4.FSAFE_TYPE", ref result, ref Dataset, ref datasetCount);
                GetDatasetforDiagnosisComparison(DataTypeId.DataTypeFloat, "AI4.FSAFE_VALUE", ref result, ref Dataset, ref datasetCount);
                GetDatasetforDiagnosisComparison(DataTypeId.DataTypeFloat, "AI4.LO_LIM", ref result, ref Dataset, ref datasetCount);
                GetDatasetforDiagnosisComparison(DataTypeId.DataTypeFloat, "AI4.LO_LO_LIM", ref result, ref Dataset, ref datasetCount);
                GetDatasetforDiagnosisComparison(DataTypeId.DataTypeFloat, "AI4.HI_LIM", ref result, ref Dataset, ref datasetCount);
                GetDatasetforDiagnosisComparison(DataTypeId.DataTypeFloat, "AI4.HI_HI_LIM", ref result, ref Dataset, ref datasetCount);
                GetDatasetforDiagnosisComparison(DataTypeId.DataTypeFloat, "AI4.ALARM_HYS", ref result, ref Dataset, ref datasetCount);
                GetDatasetforDiagnosisComparison(DataTypeId.DataTypeInt, "AI4.OUT_SCALE.Decimal_Point", ref result, ref Dataset, ref datasetCount);
                // The two totalizer blocks follow, with 16 settings for TOT1 and 17 for TOT2. TOT2
                // has one extra name, TAG_DESC, placed after ST_REV, so from that point on the
                // TOT2 entries sit one slot later than the matching TOT1 entries. The mode-block
                // sub-names in these blocks are upper case, unlike the AI blocks.
                GetDatasetforDiagnosisComparison(DataTypeId.DataTypeInt, "TOT1.ST_REV", ref result, ref Dataset, ref datasetCount);
                // TOT1.ST_REV took index 155, so TOT1 covers 155 to 170 and STRATEGY here is at
                // 156.
                GetDatasetforDiagnosisComparison(DataTypeId.DataTypeInt, "TOT1.STRATEGY", ref result, ref Dataset, ref datasetCount);
                GetDatasetforDiagnosisComparison(DataTypeId.DataTypeInt, "TOT1.ALERT_KEY", ref result, ref Dataset, ref datasetCount);
                GetDatasetforDiagnosisComparison(DataTypeId.DataTypeInt, "TOT1.TARGET_MODE", ref result, ref Dataset, ref datasetCount);
                GetDatasetforDiagnosisComparison(DataTypeId.DataTypeInt, "TOT1.MODE_BLK.ACTUAL", ref result, ref Dataset, ref datasetCount);
                GetDatasetforDiagnosisComparison(DataTypeId.DataTypeInt, "TOT1.MODE_BLK.NORMAL", ref result, ref Dataset, ref datasetCount);
                // UNIT_TOT, MODE_TOT and SET_TOT are requested as integers at 161 to 163.
                // PRESET_TOT follows as a float at 164 and FAIL_TOT as an integer at 165.
                GetDatasetforDiagnosisComparison(DataTypeId.DataTypeInt, "TOT1.UNIT_TOT", ref result, ref Dataset, ref datasetCount);
                GetDatasetforDiagnosisComparison(DataTypeId.DataTypeInt, "TOT1.MODE_TOT", ref result, ref Dataset, ref datasetCount);
                GetDatasetforDiagnosisComparison(DataTypeId.DataTypeInt, "TOT1.SET_TOT", ref result, ref Dataset, ref datasetCount);
                GetDatasetforDiagnosisComparison(DataTypeId.DataTypeFloat, "TOT1.PRESET_TOT", ref result, ref Dataset, ref datasetCount);
                GetDatasetforDiagnosisComparison(DataTypeId.DataTypeInt, "TOT1.FAIL_TOT", ref result, ref Dataset, ref datasetCount);
                // The limit order LO, LO_LO, HI, HI_HI, then ALARM_HYS, matches the AI blocks and
                // fills indexes 166 to 170 here.
                GetDatasetforDiagnosisComparison(DataTypeId.DataTypeFloat, "TOT1.LO_LIM", ref result, ref Dataset, ref datasetCount);
                GetDatasetforDiagnosisComparison(DataTypeId.DataTypeFloat, "TOT1.LO_LO_LIM", ref result, ref Dataset, ref datasetCount);
                GetDatasetforDiagnosisComparison(DataTypeId.DataTypeFloat, "TOT1.HI_LIM", ref result, ref Dataset, ref datasetCount);
                GetDatasetforDiagnosisComparison(DataTypeId.DataTypeFloat, "TOT1.HI_HI_LIM", ref result, ref Dataset, ref datasetCount);
                GetDatasetforDiagnosisComparison(DataTypeId.DataTypeFloat, "TOT1.ALARM_HYS", ref result, ref Dataset, ref datasetCount);
                // TOT2.ST_REV takes index 171, right after TOT1.ALARM_HYS at 170.
                GetDatasetforDiagnosisComparison(DataTypeId.DataTypeInt, "TOT2.ST_REV", ref result, ref Dataset, ref datasetCount);
                // TAG_DESC is a text, so it is requested with the string data type.
                GetDatasetforDiagnosisComparison(DataTypeId.DataTypeStr, "TOT2.TAG_DESC", ref result, ref Dataset, ref datasetCount);
                // TAG_DESC took index 172, so TOT2.STRATEGY lands at 173. That is 17 after
                // TOT1.STRATEGY at 156 rather than 16, and the same gap of 17 holds for every
                // later TOT2 entry.
                GetDatasetforDiagnosisComparison(DataTypeId.DataTypeInt, "TOT2.STRATEGY", ref result, ref Dataset, ref datasetCount);
                GetDatasetforDiagnosisComparison(DataTypeId.DataTypeInt, "TOT2.ALERT_KEY", ref result, ref Dataset, ref datasetCount);
                GetDatasetforDiagnosisComparison(DataTypeId.DataTypeInt, "TOT2.TARGET_MODE", ref result, ref Dataset, ref datasetCount);
                GetDatasetforDiagnosisComparison(DataTypeId.DataTypeInt, "TOT2.MODE_BLK.ACTUAL", ref result, ref Dataset, ref datasetCount);
                GetDatasetforDiagnosisComparison(DataTypeId.DataTypeInt, "TOT2.MODE_BLK.NORMAL", ref result, ref Dataset, ref datasetCount);
                GetDatasetforDiagnosisComparison(DataTypeId.DataTypeInt, "TOT2.UNIT_TOT", ref result, ref Dataset, ref datasetCount);
                GetDatasetforDiagnosisComparison(DataTypeId.DataTypeInt, "TOT2.MODE_TOT", ref result, ref Dataset, ref datasetCount);
                GetDatasetforDiagnosisComparison(DataTypeId.DataTypeInt, "TOT2.SET_TOT", ref result, ref Dataset, ref datasetCount);
                GetDatasetforDiagnosisComparison(DataTypeId.DataTypeFloat, "TOT2.PRESET_TOT", ref result, ref Dataset, ref datasetCount);
                GetDatasetforDiagnosisComparison(DataTypeId.DataTypeInt, "TOT2.FAIL_TOT", ref result, ref Dataset, ref datasetCount);
                GetDatasetforDiagnosisComparison(DataTypeId.DataTypeFloat, "TOT2.LO_LIM", ref result, ref Dataset, ref datasetCount);
                GetDatasetforDiagnosisComparison(DataTypeId.DataTypeFloat, "TOT2.LO_LO_LIM", ref result, ref Dataset, ref datasetCount);
                GetDatasetforDiagnosisComparison(DataTypeId.DataTypeFloat, "TOT2.HI_LIM", ref result, ref Dataset, ref datasetCount);
                GetDatasetforDiagnosisComparison(DataTypeId.DataTypeFloat, "TOT2.HI_HI_LIM", ref result, ref Dataset, ref datasetCount);
                // TOT2.ALARM_HYS takes index 187, which is 17 after TOT1.ALARM_HYS at 170, and
                // closes the TOT2 block.
                GetDatasetforDiagnosisComparison(DataTypeId.DataTypeFloat, "TOT2.ALARM_HYS", ref result, ref Dataset, ref datasetCount);
                // Only three AO1 settings are collected. These are the last entries, so
                // datasetCount ends at 191 when every call is reached.
                GetDatasetforDiagnosisComparison(DataTypeId.DataTypeInt, "AO1.ST_REV", ref result, ref Dataset, ref datasetCount);
                // AO1.ST_REV took index 188, so this entry takes 189.
                GetDatasetforDiagnosisComparison(DataTypeId.DataTypeInt, "AO1.STRATEGY", ref result, ref Dataset, ref datasetCount);
                // ALERT_KEY takes index 190, the last written slot, and slots 191 to 219 stay as
                // allocated. New names added here use those slots. A 30th addition would need
                // index 220, past the end of the 220-slot array, unless the allocation grows as
                // well.
                GetDatasetforDiagnosisComparison(DataTypeId.DataTypeInt, "AO1.ALERT_KEY", ref result, ref Dataset, ref datasetCount);

                // The result is copied out only after the last call, so an exception in any call
                // skips this line. In that case the catch blocks below set the return value
                // instead.
                returnstatus = result;
            }
            catch (NullReferenceException exception)
            {
                // The message and the stack trace are logged as two separate entries. Dataset may
                // already be partly filled when this runs, and it is not cleared before false is
                // returned.
                this.objDebugger.DTGTraceMessage(COMPONENT_NAME, Severity.Major, "Exception Occured in IDTMStartAlwaysCallback.FetchDatasetforDiagnosisComparison :" + exception.Message);
                // Both entries use COMPONENT_NAME and Severity.Major, so the message and its stack
                // trace can be matched up in the log.
                this.objDebugger.DTGTraceMessage(COMPONENT_NAME, Severity.Major, "Stack Trace :" + exception.StackTrace);
                // False is set here explicitly because result is never copied on this path, even
                // if it was still true when the exception was thrown.
                returnstatus = false;
            }
            catch (OverflowException exception)
            {
                // The handling here matches the null-reference case above. Entries written before
                // the overflow stay in Dataset, and the method returns false.
                this.objDebugger.DTGTraceMessage(COMPONENT_NAME, Severity.Major, "Exception Occured in IDTMStartAlwaysCallback.FetchDatasetforDiagnosisComparison :" + exception.Message);
                // Both catch blocks log with identical prefixes. The two exception types can be
                // told apart only by exception.Message and the stack trace that follow.
                this.objDebugger.DTGTraceMessage(COMPONENT_NAME, Severity.Major, "Stack Trace :" + exception.StackTrace);
                // As in the other catch block, result is not copied, so the method returns false
                // whatever the earlier calls reported.
                returnstatus = false;
            }
            // The method returns false on either caught exception. Otherwise it returns the
            // combined flag from the calls, or true from the early exit when the item source is
            // null.
            return returnstatus;
        }
    }
}
