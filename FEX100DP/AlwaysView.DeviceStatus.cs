/*
 * Implements the status and data set checks that a frame application calls on the always view
 * through IDTMStartAlwaysCallback. Initialize keeps the frame callback in a field shared with the
 * rest of the partial class. GetOnlineDeviceStatus first waits on the shared blnIsConnected field.
 * It then reads thirty-five alarm flags through GetUIntObjectValue, packs each nonzero one into a
 * StatusInformation array and sets one overall device flag. VerifyDataset reads configuration
 * values through GetFloatObjectValue and compares each to fixed inclusive bounds, stopping at the
 * first failure. Both read methods depend on objDtgItems being set beforehand, and both return
 * true without doing any work when it is null.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using System.Threading;

namespace FEX100DP
{
    public sealed partial class AlwaysView : IView, IDTMStartAlwaysCallback, IAlwaysView, IResource, IDisposable
    {
        #region IDTMStartAlwaysCallback Interface functions

        #region Initialize
        /// <summary>
        /// The callback is stored so later calls can reach the frame application. This always
        /// reports success.
        /// </summary>
        bool IDTMStartAlwaysCallback.Initialize(IFDTManagerCallback fDTManagerCallback)
        {
            // Each call replaces any earlier callback without a check, so a null argument is
            // stored as it is and the last call to Initialize wins.
            objFDTManagerCallback = fDTManagerCallback;
            return true;
        }
        #endregion

        #region GetOnlineDeviceStatus
        /// <summary>
        /// This reports the online state of the device. Status becomes eGood or eErrorDevice, and
        /// StatusInfo receives one entry for each active alarm.
        /// </summary>
        bool IDTMStartAlwaysCallback.GetOnlineDeviceStatus(ref DeviceStatusFlag Status, ref StatusInformation[] StatusInfo)
        {

            // When the item set is missing, this returns true without touching Status or
            // StatusInfo, so the caller keeps whatever values it passed in.
            if (objDtgItems == null)
            {
                // The missing item set is reported at Critical severity through objDlg, while
                // VerifyDataset reports the same case through objDebugger instead.
                objDlg.DTGErrorMsg(COMPONENT_NAME, SeverityLevel.Critical, "dtgItems is null in IDTMStartAlwaysCallback.GetOnlineDeviceStatus");
                // A caller that checks only the return value cannot tell this case apart from a
                // read that finished normally.
                return true;

            }
            // From here on blnRetVal is only ever set to false, so after the reads it marks
            // whether every flag came back zero.
            bool blnRetVal = true;
            // intValue is reused for every read, and each block overwrites it before testing, so
            // no value carries over from one alarm to the next.
            int intValue = 0;
            // The array has 40 slots and at most 32 alarms can be added below, so intIndex can
            // never run past the end. Slots after the last alarm written keep their default
            // values, and callers get no separate count of filled entries.
            StatusInfo = new StatusInformation[40];
            // intIndex counts the entries written so far. After the last read it equals the number
            // of active alarms, and each entry's index field is set to the slot the entry lands
            // in.
            int intIndex = 0;

            // The connection flag is checked twice with a single 20 second wait between the
            // checks. The calling thread is blocked for that whole time, and there is no retry
            // after the second check.
            if (!blnIsConnected)
            {
                // blnIsConnected is a field and is read again after the sleep, so the second check
                // can pass only if other code sets it while this thread waits.
                Thread.Sleep(20000);

            }
            // we wait 20s if the modem was not connected to the device
            if (!blnIsConnected)
            {
                // On this path only slot 0 is filled and no alarm flags are read at all, so a
                // connection entry never appears together with alarm entries.
                StatusInfo[intIndex].description = "Error in Establishing Connection";
                StatusInfo[intIndex].name = "Connection";
                StatusInfo[intIndex].index = intIndex;
                // Status is set to the error flag here, but the method still returns true, the
                // same value as a good read.
                Status = DeviceStatusFlag.eErrorDevice;
                return true;
            }

            // Each alarm below is read with the same pattern. Any nonzero value counts as active,
            // the entry is written at the next free index, and the overall result is cleared.
            // Entries are therefore packed in the order of these checks, not at fixed positions
            // per alarm.
            try
            {
                // Reading starts only after the connection check passes. If any read throws
                // NullReferenceException, control jumps to the catch below. StatusInfo has by then
                // been replaced and partly filled, and Status is left as the caller passed it.
                intValue = GetUIntObjectValue("RAMError", false);
                if (intValue != 0)
                {
                    // The description puts a fixed leading phrase before the alarm text, while
                    // name holds a shorter label. Both are copied into the entry exactly as
                    // written.
                    StatusInfo[intIndex].description = "Alarm detetced in RAM Error in Transmitter";
                    StatusInfo[intIndex].name = "RAM Error in Transmitter";
                    // The index is set to the slot number, so each filled entry's index equals its
                    // position in the array, starting at 0.
                    StatusInfo[intIndex].index = intIndex;
                    intIndex++;
                    // A single active alarm makes the final status eErrorDevice.
                    blnRetVal = false;
                }


                // Worked example: if only ROMError and EmptyPipeError are nonzero, RAM adds
                // nothing, ROM takes slot 0 with index 0, and Empty pipe takes slot 1 with index
                // 1, which leaves intIndex at 2.
                intValue = GetUIntObjectValue("ROMError", false);
                if (intValue != 0)
                {
                    StatusInfo[intIndex].description = "Alarm detetced in ROM Error in Transmitter";
                    StatusInfo[intIndex].name = "ROM Error in Transmitter";
                    StatusInfo[intIndex].index = intIndex;
                    intIndex++;
                    blnRetVal = false;
                }

                intValue = GetUIntObjectValue("TxMemFltError", false);
                if (intValue != 0)
                {
                    StatusInfo[intIndex].description = "Alarm detetced in Tx. memory fault detected";
                    StatusInfo[intIndex].name = "ROM Error in Tx. memory fault detected";
                    StatusInfo[intIndex].index = intIndex;
                    intIndex++;
                    blnRetVal = false;
                }
                // Any nonzero value counts, so a flag that reads as 2 or -1 is treated the same as
                // 1.
                intValue = GetUIntObjectValue("NonVolatileSummaryAlarmError", false);
                if (intValue != 0)
                {
                    StatusInfo[intIndex].description = "Alarm detetced in Non-volatile summary alarm";
                    StatusInfo[intIndex].name = "Non-volatile summary alarm";
                    StatusInfo[intIndex].index = intIndex;
                    intIndex++;
                    blnRetVal = false;
                }

                // No block stops the sequence early, so every flag is still read after the first
                // active one is found, and each active flag gets its own entry.
                intValue = GetUIntObjectValue("TransHardwareFaultError", false);
                if (intValue != 0)
                {
                    StatusInfo[intIndex].description = "Alarm detetced in Transmitter hardware fault";
                    StatusInfo[intIndex].name = "Transmitter hardware fault";
                    StatusInfo[intIndex].index = intIndex;
                    intIndex++;
                    blnRetVal = false;
                }
                intValue = GetUIntObjectValue("MeasurementStartingError", false);
                if (intValue != 0)
                {
                    StatusInfo[intIndex].description = "Alarm detetced in Measurement Starting";
                    StatusInfo[intIndex].name = "Measurement Starting";
                    StatusInfo[intIndex].index = intIndex;
                    intIndex++;
                    blnRetVal = false;
                }

                // A new alarm needs the whole block copied, including the intIndex increment.
                // Without the increment, the next active alarm would overwrite this slot.
                intValue = GetUIntObjectValue("OIMLSelfCheckLimitError", false);
                if (intValue != 0)
                {
                    StatusInfo[intIndex].description = "Alarm detetced in Error in OIML self check limits exceeded";
                    StatusInfo[intIndex].name = "OIML self check limits exceeded";
                    StatusInfo[intIndex].index = intIndex;
                    intIndex++;
                    blnRetVal = false;
                }

                // The sensor checks that follow are independent. A missing sensor memory does not
                // stop the incompatible sensor and setup checks from running and adding their own
                // entries.
                intValue = GetUIntObjectValue("NoSensMemError", false);
                if (intValue != 0)
                {
                    StatusInfo[intIndex].description = "Alarm detetced in Error in Sensor memory not detected";
                    StatusInfo[intIndex].name = "Sensor memory not detected";
                    StatusInfo[intIndex].index = intIndex;
                    intIndex++;
                    blnRetVal = false;
                }

                intValue = GetUIntObjectValue("IncompatibleSensorError", false);
                if (intValue != 0)
                {
                    StatusInfo[intIndex].description = "Alarm detetced in Incompatible sensor";
                    StatusInfo[intIndex].name = "Incompatible sensor";
                    StatusInfo[intIndex].index = intIndex;
                    intIndex++;
                    blnRetVal = false;
                }

                intValue = GetUIntObjectValue("SensNotCalError", false);
                if (intValue != 0)
                {
                    StatusInfo[intIndex].description = "Alarm detetced in Sensor setup not complete";
                    StatusInfo[intIndex].name = "Sensor setup not complete";
                    StatusInfo[intIndex].index = intIndex;
                    intIndex++;
                    blnRetVal = false;
                }

                intValue = GetUIntObjectValue("IntermittentSensComError", false);
                if (intValue != 0)
                {
                    StatusInfo[intIndex].description = "Alarm detetced in Intermittent sensor comms";
                    StatusInfo[intIndex].name = "Intermittent sensor comms";
                    StatusInfo[intIndex].index = intIndex;
                    intIndex++;
                    blnRetVal = false;
                }
                // The simulation and test mode flags from here on are handled like the fault flags
                // above. Any nonzero one also forces eErrorDevice, so a device with one of these
                // flags set is never reported as eGood.
                intValue = GetUIntObjectValue("AlarmSimulationActiveError", false);
                if (intValue != 0)
                {
                    StatusInfo[intIndex].description = "Alarm detetced in Alarm simulation active";
                    StatusInfo[intIndex].name = "Alarm simulation active";
                    StatusInfo[intIndex].index = intIndex;
                    intIndex++;
                    blnRetVal = false;
                }

                intValue = GetUIntObjectValue("SimOrCalibError", false);
                if (intValue != 0)
                {
                    StatusInfo[intIndex].description = "Alarm detetced in Tx. Simulator/calibrator mode";
                    StatusInfo[intIndex].name = "Tx. Simulator/calibrator mode";
                    StatusInfo[intIndex].index = intIndex;
                    intIndex++;
                    blnRetVal = false;
                }

                intValue = GetUIntObjectValue("SimulationModeOnError", false);
                if (intValue != 0)
                {
                    StatusInfo[intIndex].description = "Alarm detetced in Simulation mode on";
                    StatusInfo[intIndex].name = "Simulation mode on";
                    StatusInfo[intIndex].index = intIndex;
                    intIndex++;
                    blnRetVal = false;
                }

                intValue = GetUIntObjectValue("SimFxdCrntError", false);
                if (intValue != 0)
                {
                    StatusInfo[intIndex].description = "Alarm detetced in Simulated/fixed current output";
                    StatusInfo[intIndex].name = "Simulated/fixed current output";
                    StatusInfo[intIndex].index = intIndex;
                    intIndex++;
                    blnRetVal = false;
                }

                // The OP1 and OP2 pulse simulation flags are read separately, so both can be
                // active at once and produce two entries.
                intValue = GetUIntObjectValue("PulseSimonOP1Error", false);
                if (intValue != 0)
                {
                    StatusInfo[intIndex].description = "Alarm detetced in Pulse simulation selected on OP1";
                    StatusInfo[intIndex].name = "Pulse simulation selected on OP1";
                    StatusInfo[intIndex].index = intIndex;
                    intIndex++;
                    blnRetVal = false;
                }

                intValue = GetUIntObjectValue("PulseSimonOP2Error", false);
                if (intValue != 0)
                {
                    StatusInfo[intIndex].description = "Alarm detetced in Pulse simulation selected on OP2";
                    StatusInfo[intIndex].name = "Pulse simulation selected on OP2";
                    StatusInfo[intIndex].index = intIndex;
                    intIndex++;
                    blnRetVal = false;
                }

                // Three logic simulation flags follow, one per output. With all three active they
                // fill three consecutive slots.
                intValue = GetUIntObjectValue("LogicSimonDO1Error", false);
                if (intValue != 0)
                {
                    StatusInfo[intIndex].description = "Alarm detetced in Logic simulation selected on OP1";
                    StatusInfo[intIndex].name = "Logic simulation selected on OP1";
                    StatusInfo[intIndex].index = intIndex;
                    intIndex++;
                    blnRetVal = false;
                }

                intValue = GetUIntObjectValue("LogicSimonDO2Error", false);
                if (intValue != 0)
                {
                    StatusInfo[intIndex].description = "Alarm detetced in Logic simulation selected on OP2";
                    StatusInfo[intIndex].name = "Logic simulation selected on OP2";
                    StatusInfo[intIndex].index = intIndex;
                    intIndex++;
                    blnRetVal = false;
                }

                intValue = GetUIntObjectValue("LogicSimonDO3Error", false);
                if (intValue != 0)
                {
                    StatusInfo[intIndex].description = "Alarm detetced in Logic simulation selected on OP3";
                    StatusInfo[intIndex].name = "Logic simulation selected on OP3";
                    StatusInfo[intIndex].index = intIndex;
                    intIndex++;
                    blnRetVal = false;
                }

                // Only description, name and index are set on each entry, so no entry carries a
                // severity. Status cannot tell a totalizer reset apart from a hardware fault.
                intValue = GetUIntObjectValue("TotResetError", false);
                if (intValue != 0)
                {
                    StatusInfo[intIndex].description = "Alarm detetced in Totalizer reset";
                    StatusInfo[intIndex].name = "Totalizer reset";
                    StatusInfo[intIndex].index = intIndex;
                    intIndex++;
                    blnRetVal = false;
                }

                intValue = GetUIntObjectValue("InstallationFaultError", false);
                if (intValue != 0)
                {
                    StatusInfo[intIndex].description = "Alarm detetced in Installation / fault condition";
                    StatusInfo[intIndex].name = "Installation / fault condition";
                    StatusInfo[intIndex].index = intIndex;
                    intIndex++;
                    blnRetVal = false;
                }

                // The three coil and cable checks each get their own entry, so a wiring problem
                // that sets several flags yields several consecutive entries.
                intValue = GetUIntObjectValue("OpenCircuitCoilWiringError", false);
                if (intValue != 0)
                {
                    StatusInfo[intIndex].description = "Alarm detetced in Open circuit coil/wiring";
                    StatusInfo[intIndex].name = "Open circuit coil/wiring";
                    StatusInfo[intIndex].index = intIndex;
                    intIndex++;
                    blnRetVal = false;
                }

                intValue = GetUIntObjectValue("ShortCircuitCoilWiringError", false);
                if (intValue != 0)
                {
                    StatusInfo[intIndex].description = "Alarm detetced in Short circuit coil/wiring";
                    StatusInfo[intIndex].name = "Short circuit coil/wiring";
                    StatusInfo[intIndex].index = intIndex;
                    intIndex++;
                    blnRetVal = false;
                }

                intValue = GetUIntObjectValue("CheckCoilCableResistanceError", false);
                if (intValue != 0)
                {
                    StatusInfo[intIndex].description = "Alarm detetced in Check cable+coil resistance";
                    StatusInfo[intIndex].name = "Check cable+coil resistance";
                    StatusInfo[intIndex].index = intIndex;
                    intIndex++;
                    blnRetVal = false;
                }

                intValue = GetUIntObjectValue("BadFlowDataError", false);
                if (intValue != 0)
                {
                    StatusInfo[intIndex].description = "Alarm detetced in Bad flow data";
                    StatusInfo[intIndex].name = "Bad flow data";
                    StatusInfo[intIndex].index = intIndex;
                    intIndex++;
                    blnRetVal = false;
                }

                intValue = GetUIntObjectValue("MeasurementSuspendedError", false);
                if (intValue != 0)
                {
                    StatusInfo[intIndex].description = "Alarm detetced in Tx. Measurement suspended";
                    StatusInfo[intIndex].name = "Tx. Measurement suspended";
                    StatusInfo[intIndex].index = intIndex;
                    intIndex++;
                    blnRetVal = false;
                }

                // Empty pipe is checked even when coil or cable alarms are already active, because
                // no block depends on the result of another.
                intValue = GetUIntObjectValue("EmptyPipeError", false);
                if (intValue != 0)
                {
                    StatusInfo[intIndex].description = "Alarm detetced in Empty pipe";
                    StatusInfo[intIndex].name = "Empty pipe";
                    StatusInfo[intIndex].index = intIndex;
                    intIndex++;
                    blnRetVal = false;
                }

                intValue = GetUIntObjectValue("OpenCircuitElectrodeError", false);
                if (intValue != 0)
                {
                    StatusInfo[intIndex].description = "Alarm detetced in Open circuit electrode";
                    StatusInfo[intIndex].name = "Open circuit electrode";
                    StatusInfo[intIndex].index = intIndex;
                    intIndex++;
                    blnRetVal = false;
                }

                intValue = GetUIntObjectValue("ShortCircuitElectrodeError", false);
                if (intValue != 0)
                {
                    StatusInfo[intIndex].description = "Alarm detetced in Short circuit electrode";
                    StatusInfo[intIndex].name = "Short circuit electrode";
                    StatusInfo[intIndex].index = intIndex;
                    intIndex++;
                    blnRetVal = false;
                }

                // The question mark and percent sign are plain text passed to the caller. The
                // strings are assigned directly, so they are never used as format strings.
                intValue = GetUIntObjectValue("CurrentOutputLimitedError", false);
                if (intValue != 0)
                {
                    StatusInfo[intIndex].description = "Alarm detetced in Current output limited, Q > 103%?";
                    StatusInfo[intIndex].name = "Current output limited, Q > 103%?";
                    StatusInfo[intIndex].index = intIndex;
                    intIndex++;
                    blnRetVal = false;
                }

                // High and low flow alarms are separate flags, and nothing here stops both from
                // being reported in the same call.
                intValue = GetUIntObjectValue("HighFlowAlarmError", false);
                if (intValue != 0)
                {
                    StatusInfo[intIndex].description = "Alarm detetced in High flow alarm";
                    StatusInfo[intIndex].name = "High flow alarm";
                    StatusInfo[intIndex].index = intIndex;
                    intIndex++;
                    blnRetVal = false;
                }

                intValue = GetUIntObjectValue("LowFlowAlarmError", false);
                if (intValue != 0)
                {
                    StatusInfo[intIndex].description = "Alarm detetced in Low flow alarm";
                    StatusInfo[intIndex].name = "Low flow alarm";
                    StatusInfo[intIndex].index = intIndex;
                    intIndex++;
                    blnRetVal = false;
                }

                intValue = GetUIntObjectValue("AccuracyWarningError", false);
                if (intValue != 0)
                {
                    StatusInfo[intIndex].description = "Alarm detetced in Accuracy warning ?";
                    StatusInfo[intIndex].name = "Accuracy warning ?";
                    StatusInfo[intIndex].index = intIndex;
                    intIndex++;
                    blnRetVal = false;
                }

                // This is the last read. With every flag active, intIndex ends at 35, which leaves
                // slots 35 to 39 at their default values.
                intValue = GetUIntObjectValue("VolumeDisplayOverrunError", false);
                if (intValue != 0)
                {
                    StatusInfo[intIndex].description = "Alarm detetced in At Qmax, volume display overrun <1600hrs.";
                    StatusInfo[intIndex].name = "At Qmax, volume display overrun <1600hrs.";
                    StatusInfo[intIndex].index = intIndex;
                    intIndex++;
                    blnRetVal = false;
                }
                
                // The status is good only when none of the alarm reads above returned a nonzero
                // value.
                if (blnRetVal)
                    Status = DeviceStatusFlag.eGood;
                else
                    Status = DeviceStatusFlag.eErrorDevice;

                // The method returns true whenever the reads complete, even if alarms were found.
                // The device state is reported only through Status.
                return true;
            }
            catch (NullReferenceException Ex)
            {
                // Only NullReferenceException is caught, so any other exception from a read leaves
                // the method and reaches the caller. This path logs at major severity and returns
                // false, the only false return in the method.
                objDlg.DTGErrorMsg(COMPONENT_NAME, SeverityLevel.major, "Exception Occured in IDTMStartAlwaysCallback.GetOnlineDeviceStatus :" + Ex.Message);
                return false;
            }

        }
        #endregion

        #region VerifyDateset

        /// <summary>
        /// This checks each stored parameter against a fixed inclusive range. It stops at the first
        /// value out of range and returns false. It returns true only when every check passes, or
        /// when the item set is missing.
        /// </summary>
        bool IDTMStartAlwaysCallback.VerifyDataset()
        {
            // The null check sits inside the try, but it returns before any read, so the catch
            // blocks play no part in that case.
            try
            {
                // When the item set is missing, this returns true without checking anything, so a
                // caller cannot tell this case apart from a valid data set.
                if (objDtgItems == null)
                {
                    // This case goes through DTGDebugMessage. Every range failure below goes
                    // through DTGTraceMessage, with the parameter name as its first argument.
                    objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Critical, "dtgItems is null in IDTMStartAlwaysCallback.VerifyDataset");
                    return true;

                }
                bool blnRetVal = true;
                // The pipe bore must lie from 1 to 5000 inclusive, so 1 and 5000 pass while 0.5
                // and 5000.1 fail.
                double dbValue = GetFloatObjectValue("TB1.PROBE_PIPE_BORE", false);
                // Each range test is written as "not at least min, or not at most max". Because of
                // this form, NaN fails every check, since every comparison with NaN is false. A
                // test written as "less than min or greater than max" would let NaN through.
                if (!(dbValue >= 1) || !(dbValue <= 5000))
                {
                    // The return that follows ends the method, so the cleared flag is used only in
                    // the trace text. That text always ends in "False".
                    blnRetVal = false;
                    // The first argument is the parameter name rather than COMPONENT_NAME, so the
                    // trace shows which value failed. The message text is the same for every
                    // check.
                    objDebugger.DTGTraceMessage("TB1.PROBE_PIPE_BORE", Severity.major, "Exception Occured in IDTMStartAlwaysCallback.GetOnlineDeviceStatus :" + blnRetVal);
                    return false;
                }

                // A read that throws one of the three caught exception types skips all remaining
                // checks and goes straight to the matching catch block.
                dbValue = GetFloatObjectValue("TB1.PROBE_INSERTION_FACTOR", false);

                // The insertion factor must lie between 0 and 3, inclusive. For example, 3.0
                // passes and 3.01 fails.
                if (!(dbValue >= 0.0) || !(dbValue <= 3.0))
                {
                    blnRetVal = false;
                    objDebugger.DTGTraceMessage("TB1.PROBE_INSERTION_FACTOR", Severity.major, "Exception Occured in IDTMStartAlwaysCallback.GetOnlineDeviceStatus :" + blnRetVal);
                    return false;
                }

                // The profile factor uses the same 0 to 3 bounds as the insertion factor, so 0 is
                // accepted for both.
                dbValue = GetFloatObjectValue("TB1.PROBE_PROFILE_FACTOR", false);

                if (!(dbValue >= 0.0) || !(dbValue <= 3.0))
                {
                    blnRetVal = false;
                    objDebugger.DTGTraceMessage("TB1.PROBE_PROFILE_FACTOR", Severity.major, "Exception Occured in IDTMStartAlwaysCallback.GetOnlineDeviceStatus :" + blnRetVal);
                    return false;
                }

                dbValue = GetFloatObjectValue("TB1.USER_SYSTEM_SPAN", false);


                // The user span accepts negative values, from -250 up to 250.
                if (!(dbValue >= -250.0) || !(dbValue <= 250.0))
                {
                    blnRetVal = false;
                    objDebugger.DTGTraceMessage("TB1.USER_SYSTEM_SPAN", Severity.major, "Exception Occured in IDTMStartAlwaysCallback.GetOnlineDeviceStatus :" + blnRetVal);
                    return false;
                }

                // The zero point allows -50 to 50, so -50 passes and -50.5 fails.
                dbValue = GetFloatObjectValue("TB1.ZERO_POINT", false);

                if (!(dbValue >= -50.0) || !(dbValue <= 50.0))
                {
                    blnRetVal = false;
                    objDebugger.DTGTraceMessage("TB1.ZERO_POINT", Severity.major, "Exception Occured in IDTMStartAlwaysCallback.GetOnlineDeviceStatus :" + blnRetVal);
                    return false;
                }
                // The low flow cutoff accepts 0 to 10. A value of 10 passes and 10.5 fails.
                dbValue = GetFloatObjectValue("TB1.LOW_FLOW_CUTOFF", false);
                if (!(dbValue >= 0.0) || !(dbValue <= 10.0))
                {
                    blnRetVal = false;
                    objDebugger.DTGTraceMessage("TB1.LOW_FLOW_CUTOFF", Severity.major, "Exception Occured in IDTMStartAlwaysCallback.GetOnlineDeviceStatus :" + blnRetVal);
                    return false;
                }
                // The hysteresis may reach 50, five times the cutoff ceiling just above, and 0
                // also passes.
                dbValue = GetFloatObjectValue("TB1.LOW_FLOW_CUTOFF_HYSTERESIS", false);
                if (!(dbValue >= 0.0) || !(dbValue <= 50.0))
                {
                    blnRetVal = false;
                    objDebugger.DTGTraceMessage("TB1.LOW_FLOW_CUTOFF_HYSTERESIS", Severity.major, "Exception Occured in IDTMStartAlwaysCallback.GetOnlineDeviceStatus :" + blnRetVal);
                    return false;
                }
                dbValue = GetFloatObjectValue("TB1.FACTORY_SENSOR_SPAN", false);
                // The factory span allows twice the range of the user span, from -500 to 500.
                if (!(dbValue >= -500.0) || !(dbValue <= 500.0))
                {
                    blnRetVal = false;
                    objDebugger.DTGTraceMessage("TB1.FACTORY_SENSOR_SPAN", Severity.major, "Exception Occured in IDTMStartAlwaysCallback.GetOnlineDeviceStatus :" + blnRetVal);
                    return false;
                }
                // The factory zero, and the ST trim after it, share the -50 to 50 range of the
                // zero point checked earlier.
                dbValue = GetFloatObjectValue("TB1.FACTORY_SENSOR_ZERO", false);
                if (!(dbValue >= -50.0) || !(dbValue <= 50.0))
                {
                    blnRetVal = false;
                    objDebugger.DTGTraceMessage("TB1.FACTORY_SENSOR_ZERO", Severity.major, "Exception Occured in IDTMStartAlwaysCallback.GetOnlineDeviceStatus :" + blnRetVal);
                    return false;
                }
                dbValue = GetFloatObjectValue("TB1.TRIM_ST", false);
                if (!(dbValue >= -50.0) || !(dbValue <= 50.0))
                {
                    blnRetVal = false;
                    objDebugger.DTGTraceMessage("TB1.TRIM_ST", Severity.major, "Exception Occured in IDTMStartAlwaysCallback.GetOnlineDeviceStatus :" + blnRetVal);
                    return false;
                }
                dbValue = GetFloatObjectValue("TB1.EXCITATION_CURRENT", false);
                // The excitation current has a nonzero lower bound of 10, so a stored 0 fails this
                // check.
                if (!(dbValue >= 10.0) || !(dbValue <= 200.0))
                {
                    blnRetVal = false;
                    objDebugger.DTGTraceMessage("TB1.EXCITATION_CURRENT", Severity.major, "Exception Occured in IDTMStartAlwaysCallback.GetOnlineDeviceStatus :" + blnRetVal);
                    return false;
                }
                // The factory cutoff accepts 0 to 50, five times the range of the low flow cutoff
                // checked earlier.
                dbValue = GetFloatObjectValue("TB1.FACTORY_CUTOFF", false);
                if (!(dbValue >= 0.0) || !(dbValue <= 50.0))
                {
                    blnRetVal = false;
                    objDebugger.DTGTraceMessage("TB1.FACTORY_CUTOFF", Severity.major, "Exception Occured in IDTMStartAlwaysCallback.GetOnlineDeviceStatus :" + blnRetVal);
                    return false;
                }
                dbValue = GetFloatObjectValue("TB1.FACTORY_CUTOFF_NUM_AVERAGING_SAMPLES", false);
                // The sample count is read as a floating point value, so a fractional value such
                // as 4.5 also passes the 0 to 9 range.
                if (!(dbValue >= 0.0) || !(dbValue <= 9.0))
                {
                    blnRetVal = false;
                    objDebugger.DTGTraceMessage("TB1.FACTORY_CUTOFF_NUM_AVERAGING_SAMPLES", Severity.major, "Exception Occured in IDTMStartAlwaysCallback.GetOnlineDeviceStatus :" + blnRetVal);
                    return false;
                }
                dbValue = GetFloatObjectValue("TB3.DO1_PULSES", false);
                // DO1 pulses accept values from -5250 to 5250. DO2 pulses, checked below, accept
                // only values from 0 to 5250.
                if (!(dbValue >= -5250.0) || !(dbValue <= 5250.0))
                {
                    blnRetVal = false;
                    objDebugger.DTGTraceMessage("TB3.DO1_PULSES", Severity.major, "Exception Occured in IDTMStartAlwaysCallback.GetOnlineDeviceStatus :" + blnRetVal);
                    return false;
                }
                // Here 0 is the floor, so -1 fails even though it would pass for DO1.
                dbValue = GetFloatObjectValue("TB3.DO2_PULSES", false);
                if (!(dbValue >= 0.0) || !(dbValue <= 5250.0))
                {
                    blnRetVal = false;
                    objDebugger.DTGTraceMessage("TB3.DO2_PULSES", Severity.major, "Exception Occured in IDTMStartAlwaysCallback.GetOnlineDeviceStatus :" + blnRetVal);
                    return false;
                }
                dbValue = GetFloatObjectValue("TB3.PULSE_WIDTH", false);
                // The lower bound of the pulse width is 0.09, so 0.1 passes and 0.05 fails.
                if (!(dbValue >= 0.09) || !(dbValue <= 2000.0))
                {
                    blnRetVal = false;
                    objDebugger.DTGTraceMessage("TB3.PULSE_WIDTH", Severity.major, "Exception Occured in IDTMStartAlwaysCallback.GetOnlineDeviceStatus :" + blnRetVal);
                    return false;
                }
                // The limit frequency needs at least 0.25, so 0 fails here even though 0 passes
                // for the DO2 pulses above.
                dbValue = GetFloatObjectValue("TB3.LIMIT_FREQUENCY", false);
                if (!(dbValue >= 0.25) || !(dbValue <= 5250.0))
                {
                    blnRetVal = false;
                    objDebugger.DTGTraceMessage("TB3.LIMIT_FREQUENCY", Severity.major, "Exception Occured in IDTMStartAlwaysCallback.GetOnlineDeviceStatus :" + blnRetVal);
                    return false;
                }
                dbValue = GetFloatObjectValue("TB3.PULSES_PER_UNIT", false);
                // The pulses per unit must be positive, at least 0.00001, and no more than ten
                // million.
                if (!(dbValue >= 0.00001) || !(dbValue <= 10000000))
                {
                    blnRetVal = false;
                    objDebugger.DTGTraceMessage("TB3.PULSES_PER_UNIT", Severity.major, "Exception Occured in IDTMStartAlwaysCallback.GetOnlineDeviceStatus :" + blnRetVal);
                    return false;
                }
                // The full scale frequency shares the 0.25 floor of the limit frequency but allows
                // up to ten million, the same ceiling as pulses per unit.
                dbValue = GetFloatObjectValue("TB3.FULLSCALE_FREQUENCY", false);
                if (!(dbValue >= 0.25) || !(dbValue <= 10000000))
                {
                    blnRetVal = false;
                    objDebugger.DTGTraceMessage("TB3.FULLSCALE_FREQUENCY", Severity.major, "Exception Occured in IDTMStartAlwaysCallback.GetOnlineDeviceStatus :" + blnRetVal);
                    return false;
                }
                dbValue = GetFloatObjectValue("TB5.COIL_INDUCTANCE", false);
                // These bounds are the largest finite single precision magnitude. Any finite float
                // value passes, so this check rejects only NaN and infinities.
                if (!(dbValue >= -3.402823466E+38) || !(dbValue <= 3.402823466E+38))
                {
                    blnRetVal = false;
                    objDebugger.DTGTraceMessage("TB5.COIL_INDUCTANCE", Severity.major, "Exception Occured in IDTMStartAlwaysCallback.GetOnlineDeviceStatus :" + blnRetVal);
                    return false;
                }
                dbValue = GetFloatObjectValue("TB5.SENSOR_INDUCTANCE_SHIFT", false);
                // The same bounds are used here, so only NaN and infinite values fail this check.
                if (!(dbValue >= -3.402823466E+38) || !(dbValue <= 3.402823466E+38))
                {
                    blnRetVal = false;
                    objDebugger.DTGTraceMessage("TB5.SENSOR_INDUCTANCE_SHIFT", Severity.major, "Exception Occured in IDTMStartAlwaysCallback.GetOnlineDeviceStatus :" + blnRetVal);
                    return false;
                }
                // TB1.PROBE_PIPE_BORE is read again and tested against the same 1 to 5000 bounds
                // as at the start, written here as double literals.
                dbValue = GetFloatObjectValue("TB1.PROBE_PIPE_BORE", false);
                if (!(dbValue >= 1.0) || !(dbValue <= 5000.0))
                {
                    blnRetVal = false;
                    objDebugger.DTGTraceMessage("TB1.PROBE_PIPE_BORE", Severity.major, "Exception Occured in IDTMStartAlwaysCallback.GetOnlineDeviceStatus :" + blnRetVal);
                    return false;
                }
                // The special sensor bore uses the same 1 to 5000 range as the probe pipe bore, so
                // 0 fails and 1 passes.
                dbValue = GetFloatObjectValue("TB2.SPECIAL_SENSOR_BORE", false);
                if (!(dbValue >= 1.0) || !(dbValue <= 5000.0))
                {
                    blnRetVal = false;
                    objDebugger.DTGTraceMessage("TB2.SPECIAL_SENSOR_BORE", Severity.major, "Exception Occured in IDTMStartAlwaysCallback.GetOnlineDeviceStatus :" + blnRetVal);
                    return false;
                }
                dbValue = GetFloatObjectValue("TB1.Q_MAX_DN_SPECIAL", false);
                // The upper limit here is 100000, and zero is allowed.
                if (!(dbValue >= 0.0) || !(dbValue <= 100000))
                {
                    blnRetVal = false;
                    objDebugger.DTGTraceMessage("TB1.Q_MAX_DN_SPECIAL", Severity.major, "Exception Occured in IDTMStartAlwaysCallback.GetOnlineDeviceStatus :" + blnRetVal);
                    return false;
                }
                // This point is reached only when every check passed, so blnRetVal is still true
                // here.
                return blnRetVal;
            }
            catch (NullReferenceException Ex)
            {
                // A NullReferenceException from any read ends the checks and returns false. Both
                // the message and the stack trace are logged at Critical severity.
                objDebugger.DTGTraceMessage(COMPONENT_NAME, Severity.Critical, "Exception Occured in IDTMStartAlwaysCallback.VerifyDataset :" + Ex.Message);
                objDebugger.DTGTraceMessage(COMPONENT_NAME, Severity.Critical, "Stack Trace :" + Ex.StackTrace);
                return false;
            }
            catch (OverflowException Ex2)
            {
                // OverflowException is handled in the same way. Any exception type not listed in
                // these three catch blocks reaches the caller.
                objDebugger.DTGTraceMessage(COMPONENT_NAME, Severity.Critical, "Exception Occured in IDTMStartAlwaysCallback.VerifyDataset :" + Ex2.Message);
                objDebugger.DTGTraceMessage(COMPONENT_NAME, Severity.Critical, "Stack Trace :" + Ex2.StackTrace);
                return false;
            }
            catch (InvalidCastException Ex3)
            {
                // All three handlers return false, so a caller sees the same result for a failed
                // read as for a value out of range. Only the trace output tells the two apart.
                objDebugger.DTGTraceMessage(COMPONENT_NAME, Severity.Critical, "Exception Occured in IDTMStartAlwaysCallback.VerifyDataset :" + Ex3.Message);
                objDebugger.DTGTraceMessage(COMPONENT_NAME, Severity.Critical, "Stack Trace :" + Ex3.StackTrace);
                return false;
            }
        }


        #endregion
        #endregion

    }
}
