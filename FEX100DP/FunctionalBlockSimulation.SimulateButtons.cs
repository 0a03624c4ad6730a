/*
 * Puts the simulation view's four analog-input blocks and two totalizers into and out of simulate
 * mode, and sets which users may do so. A click handler runs the block's handler on the UI thread.
 * The handler stops if the device is write protected or locked, commits the edited controls and
 * marks communication active. AI handlers toggle an AIx_SIMULATE_ENABLED item based on the cached
 * target mode, while totalizer handlers write Simulate as the target mode. Each handler then
 * starts an actual-mode read sequence, whose state-change handler runs Adjust once and then calls
 * the block's Enable method. The SV item store, the sequence manager, the sequence fields and the
 * flags are shared with the rest of the partial class.
 */
using System;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using DRAVEVIO.DTM500.Library.Interfaces;
using Microsoft.Win32;
using DRAVEVIO.DTM500.Library.DialogBox;

namespace FEX100DP
{
    public partial class FunctionalBlockSimulation : UserControl, IView
    {
        #region Write/Reading Object and Updating Value
        /// <summary>
        /// This function will register the item to SV manager, update the item value and then UnRegister the item from SV manager
        /// </summary>
        /// <param name="objectName"></param>
        /// <param name="Value"></param>
        /// <param name="dataType"></param>
        /// <returns></returns>
        private GeneralCodes PutObjectValue(string objectName, object Value, DataTypeId dataType, bool blnShadow)
        {
            // Starting from StatusFailed means that an empty name, a null objSvItems or a caught
            // null reference all report failure to the caller.
            GeneralCodes objRetVal = GeneralCodes.StatusFailed;
            try
            {
                // Both conditions must hold before anything is registered or written. An empty or
                // null name skips the write, and the status stays StatusFailed.
                if (!string.IsNullOrEmpty(objectName) && objSvItems != null)
                {
                    // Registration happens only when no item of this name is known yet, so an item
                    // registered earlier is written through as it is.
                    if (objSvItems.GetItemByName(objectName) == null)
                    {
                        // The caller's data type and shadow flag are used, but the SV item type
                        // passed is Boolean on every call.
                        objSvItems.Register(dataType, objectName, blnShadow, DTGSVItemType.Boolean);
                    }
                    // The status returned by PutItemValue becomes the result, for example StatusOK
                    // when the store accepts the value.
                    objRetVal = objSvItems.PutItemValue(objectName, Value);
                }
                // Unregisters whatever item now carries this name, including one that was
                // registered before this method was called.
                objSvItems.UnRegister(objSvItems.GetItemByName(objectName));
            }
            catch (NullReferenceException nullException)
            {
                // Only NullReferenceException is caught here. Any other exception type propagates
                // to the caller.
                DebugTrace.LogError(strComponentName, nullException.Message);
            }
            // Callers in this file ignore this status, so a failed write does not change their
            // flow.
            return objRetVal;

        }

        /// <summary>
        /// This function will register the item to SV manager, get the item value and then UnRegister the item from SV manager
        /// </summary>
        /// <param name="objectName"></param>
        /// <returns></returns>
        private object GetObjectValue(string objectName, DataTypeId dataType, bool blnShadow, bool blnGetOldValue)
        {
            // The default is a new plain object, not null. When the name is empty or objSvItems is
            // null, the caller gets a non-null value that carries no device data.
            object objRetVal = new object();
            try
            {
                // Same guard as PutObjectValue. If it fails, nothing is registered or read, and
                // the placeholder object is returned.
                if (!string.IsNullOrEmpty(objectName) && objSvItems != null)
                {
                    if (objSvItems.GetItemByName(objectName) == null)
                    {
                        // The item is registered with Boolean as the SV item type, whatever
                        // dataType the caller asks for.
                        objSvItems.Register(dataType, objectName, blnShadow, DTGSVItemType.Boolean);
                    }
                    // blnGetOldValue selects GetItemOldValue over GetItemCurrentValue. The other
                    // arguments do not affect which of the two is used.
                    if (blnGetOldValue)
                    {
                        objRetVal = objSvItems.GetItemOldValue(objectName);
                    }
                    else
                    {
                        objRetVal = objSvItems.GetItemCurrentValue(objectName);
                    }
                    // Here the item is unregistered inside the guard, right after the read, so a
                    // registration made only for this read does not stay behind.
                    objSvItems.UnRegister(objSvItems.GetItemByName(objectName));
                }
            }
            catch (NullReferenceException nullException)
            {
                // A null reference during the read is logged, and the placeholder or the value
                // read so far is returned.
                DebugTrace.LogError(strComponentName, nullException.Message);
            }
            return objRetVal;

        }
        #endregion

        /// <summary>
        /// Functionality of this function is to set the status of button based on user Level
        /// </summary>
        internal void ApplyUserAccess()
        { 
           // All six buttons are switched as one group. They are enabled only for the Operator or
           // Maintenance level while GetFDTLockStatus is false; any other level, or a locked FDT,
           // disables all six.
           try 
	        {
                //Enabling the simulate buttons when operator or maintenance user login the device.
                if ((objAlwaysView.UserLevel == (int)DTGUserLevel.Operator || objAlwaysView.UserLevel == (int)DTGUserLevel.Maintenance) && !objAlwaysView.GetFDTLockStatus)
                {
                    // Enabling these buttons is the only way this view lets a user reach the
                    // simulate handlers below.
                    btnSimulateAI1.Enabled = true;
                    btnSimulateAI2.Enabled = true;
                    btnSimulateAI3.Enabled = true;
                    btnSimulateAI4.Enabled = true;
                    btnSimulateTot1.Enabled = true;
                    btnSimulateTot2.Enabled = true;
                }
                //Disabling the simulate buttons when device does not connected with operator or maintenance user.
                else
                {
                    // The else branch also covers an unknown or unset user level, so buttons
                    // default to disabled unless both conditions hold.
                    btnSimulateAI1.Enabled = false;
                    btnSimulateAI2.Enabled = false;
                    btnSimulateAI3.Enabled = false;
                    btnSimulateAI4.Enabled = false;
                    btnSimulateTot1.Enabled = false;
                    btnSimulateTot2.Enabled = false;
                }
	        }
	        catch (NullReferenceException nullException)
	        {
                // If a null reference stops the assignments part way through, the buttons already
                // set keep their new state and the rest keep their old one.
                DebugTrace.LogError(strComponentName, nullException.Message);
	        }
        }

        /// <summary>
        /// When the event is raised off the UI thread, BeginInvoke queues the handler and returns
        /// at once, so exceptions thrown inside it are not caught by this try block. On the UI
        /// thread the handler runs synchronously and its exceptions are logged here.
        /// </summary>
        private void btnSimulateAI1_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.InvokeRequired)
                    this.BeginInvoke(new MethodInvoker(HandleAI1SimulationButtonClick));
                else
                    HandleAI1SimulationButtonClick();
            }
            catch (Exception excp)
            {
                // Only the exception message is logged; the stack trace is not kept.
                DebugTrace.LogError(strComponentName, excp.Message);
            }
        }

        /// <summary>
        /// The AI1 handler checks write access, commits the AI1 controls, flips AI1 simulation
        /// based on the cached target mode, and starts the AI1 actual-mode read.
        /// </summary>
        void HandleAI1SimulationButtonClick()
        {
            // Both values are read before the check. Either one alone blocks the action: a
            // hardware protection of Closed, or a write locking of Locked.
            int intHWWriteStatusVal = FEXHelper.GetUIntObjectValue("PB.HW_WRITE_PROTECTION", true);
            int intWriteLockingValue = FEXHelper.GetUIntObjectValue("PB.WRITE_LOCKING", true);

            // If PB.HW_WRITE_PROTECTION status is closed i.e. although device setting has been changed, the same will not update to the device.
            if (intHWWriteStatusVal == (int)WriteProtection.Closed || intWriteLockingValue == (int)WriteLocking.Locked)
            {
                // The message box is modal, and after it the method returns before any commit, so
                // pending edits stay in the controls uncommitted.
                objDlg.DTGMessageBox(objAlwaysView.LoadResString("DEV_WRITE_PROTECTED"),
                      MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                      MessageBoxDefaultButton.Button1, default(MessageBoxOptions), objAlwaysView.LoadResString("WRITE_PROTECTION"), "");
                return;
            }
            // Set before the commits. In this file it is cleared again only where a read or write
            // sequence fails to start.
            blnSuppressBusinessRule = true;
            //Committing the parameter change to buffer
            txtAI1VolumeFlow_Out.CommitParameterChange();
            // The six commits push the edited AI1 output, unit, simulate value, mode and the two
            // status controls to the buffer before the mode is read.
            txtAI1VolumeFlow_Out_UnitText.CommitParameterChange();
            txtAI1VolumeFlow_Simulate.CommitParameterChange();
            cboAI1Mode.CommitParameterChange();
            cboAI1OUTStatus.CommitParameterChange();
            cboAI1SimulateStatus.CommitParameterChange();
            // This stays true until a sequence path in ReadActualMode clears it: on an unknown
            // name, a failed start or an exception.
            objAlwaysView.CommunicationActive = true;

            // Cleared on every click, so a block-mode failure seen on an earlier attempt does not
            // carry over to this one.
            blnCannotSetAI1BlockMode = false;
            // Reads the cached AI1.TARGET_MODE with the frame culture. A value that cannot be
            // converted makes Convert.ToInt32 throw, which on the synchronous path is caught and
            // logged by btnSimulateAI1_Click.
            intAI1SelectedMode = Convert.ToInt32(objSvItems.GetItemCurrentValue("AI1.TARGET_MODE",false), objAlwaysView.CurrentFrameCulture);
            // Records the mode under the devtrace component name so the toggle decision below can
            // be traced.
            DebugTrace.LogError("devtrace","AI1 Selected Mode in HandleAI1SimulationButtonClick is: " + intAI1SelectedMode.ToString());
            // Acts as a toggle. If the target mode is already Simulate, 0 is written to
            // AI1_SIMULATE_ENABLED; any other mode, for example a normal operating mode, writes 1.
            if (intAI1SelectedMode == (int)AI1TargetMode.Simulate)
                PutObjectValue("AI1_SIMULATE_ENABLED", 0, DataTypeId.Boolean, false);
            else
                PutObjectValue("AI1_SIMULATE_ENABLED", 1, DataTypeId.Boolean, false);

            // Cleared here; WriteTargetMode sets it true again when it starts the AI1 target-mode
            // write sequence.
            blnAI1TargetModeFirstAttempt = false;

            // The name uses mixed-case "Actual", which matches the AI1 branch of ReadActualMode
            // exactly. The string comparisons there are case-sensitive.
            ReadActualMode("AI1.MODE_BLK.Actual");
        }

        /// <summary>
        /// Same marshalling pattern as the AI buttons, applied to the first totalizer.
        /// </summary>
        private void btnSimulateTot1_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.InvokeRequired)
                    this.BeginInvoke(new MethodInvoker(HandleTOT1SimulateButtonClick));
                else
                    HandleTOT1SimulateButtonClick();
            }
            catch (Exception excp)
            {
                DebugTrace.LogError(strComponentName, excp.Message);
            }
        }

        /// <summary>
        /// Unlike the AI handlers, this one does not set blnSuppressBusinessRule, marks
        /// communication active before committing, and always writes Simulate instead of toggling.
        /// </summary>
        void HandleTOT1SimulateButtonClick()
        {
            // The same two-condition write-access check used by every simulate handler.
            int intHWWriteStatusVal = FEXHelper.GetUIntObjectValue("PB.HW_WRITE_PROTECTION", true);
            int intWriteLockingValue = FEXHelper.GetUIntObjectValue("PB.WRITE_LOCKING", true);

            // If PB.HW_WRITE_PROTECTION status is closed i.e. although device setting has been changed, the same will not update to the device.
            if (intHWWriteStatusVal == (int)WriteProtection.Closed || intWriteLockingValue == (int)WriteLocking.Locked)
            {
                objDlg.DTGMessageBox(objAlwaysView.LoadResString("DEV_WRITE_PROTECTED"),
                      MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                      MessageBoxDefaultButton.Button1, default(MessageBoxOptions), objAlwaysView.LoadResString("WRITE_PROTECTION"), "");
                return;
            }
            // Set before the commits; ReadActualMode clears it if its read cannot proceed.
            objAlwaysView.CommunicationActive = true;
            //Committing the parameter change to buffer
            txtTot11VolFwd.CommitParameterChange();
            // Status and mode are committed together with the forward volume value so that the
            // buffer holds all three before the mode changes.
            cboTot1Status.CommitParameterChange();
            cboTot1Mode.CommitParameterChange();

            // Simulate is written on every click, whatever the current target mode, and the
            // returned status is not checked.
            objSvItems.PutItemValue("TOT1.TARGET_MODE", (int)TOT1TargetMode.Simulate);
            // Any existing totalizer-1 simulation sequence is unregistered, and the field is
            // cleared so the same identifier is not unregistered again.
            if (objSeqSimulationTotalizer1 != null)
            {
                objSequenceManager.UnRegisterSequence(objSeqSimulationTotalizer1.Identifier);
                objSeqSimulationTotalizer1 = null;
            }
            // Both TOT1 flags are reset so this attempt is treated as a fresh one when the mode
            // read completes.
            blnTOT1TargetModeFirstAttempt = false;
            blnCannotSetTOT1BlockMode = false;
            // Upper-case "ACTUAL" matches the TOT1 branch in ReadActualMode.
            ReadActualMode("TOT1.MODE_BLK.ACTUAL");
        }

        /// <summary>
        /// Marshals the second totalizer's handler onto the UI thread, as the other buttons do.
        /// </summary>
        private void btnSimulateTot2_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.InvokeRequired)
                    this.BeginInvoke(new MethodInvoker(HandleTOT2SimulateButtonClick));
                else
                    HandleTOT2SimulateButtonClick();
            }
            catch (Exception excp)
            {
                DebugTrace.LogError(strComponentName, excp.Message);
            }
        }

        /// <summary>
        /// Mirrors the TOT1 handler using the second totalizer's controls, target-mode item,
        /// simulation sequence field and flags.
        /// </summary>
        void HandleTOT2SimulateButtonClick()
        {

            int intHWWriteStatusVal = FEXHelper.GetUIntObjectValue("PB.HW_WRITE_PROTECTION", true);
            int intWriteLockingValue = FEXHelper.GetUIntObjectValue("PB.WRITE_LOCKING", true);

            // If PB.HW_WRITE_PROTECTION status is closed i.e. although device setting has been changed, the same will not update to the device.
            if (intHWWriteStatusVal == (int)WriteProtection.Closed || intWriteLockingValue == (int)WriteLocking.Locked)
            {
                objDlg.DTGMessageBox(objAlwaysView.LoadResString("DEV_WRITE_PROTECTED"),
                      MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                      MessageBoxDefaultButton.Button1, default(MessageBoxOptions), objAlwaysView.LoadResString("WRITE_PROTECTION"), "");
                return;
            }
            objAlwaysView.CommunicationActive = true;
            //Committing the parameter change to buffer
            txtTot2VolRev.CommitParameterChange();
            cboTot2Status.CommitParameterChange();
            cboTot2Mode.CommitParameterChange();

            // Like TOT1, Simulate is written unconditionally and its status is not checked.
            objSvItems.PutItemValue("TOT2.TARGET_MODE", (int)TOT2TargetMode.Simulate);
            if (objSeqSimulationTotalizer2 != null)
            {
                // The second totalizer's simulation sequence is released here, independently of
                // the first totalizer's.
                objSequenceManager.UnRegisterSequence(objSeqSimulationTotalizer2.Identifier);
                objSeqSimulationTotalizer2 = null;
            }
            blnTOT2TargetModeFirstAttempt = false;
            blnCannotSetTOT2BlockMode = false;
            // Starts the TOT2 actual-mode read. Because there is a single actual-mode read field,
            // it replaces any read still pending for another block.
            ReadActualMode("TOT2.MODE_BLK.ACTUAL");
        }

        /// <summary>
        /// Marshals the AI2 handler onto the UI thread when needed.
        /// </summary>
        private void btnSimulateAI2_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.InvokeRequired)
                    this.BeginInvoke(new MethodInvoker(HandleAI2SimulationButtonClick));
                else
                    HandleAI2SimulationButtonClick();
            }
            catch (Exception excp)
            {
                DebugTrace.LogError(strComponentName, excp.Message);
            }
        }

        /// <summary>
        /// Mirrors the AI1 handler using the AI2 controls, target-mode item, simulate flag and mode
        /// field.
        /// </summary>
        void HandleAI2SimulationButtonClick()
        {
            int intHWWriteStatusVal = FEXHelper.GetUIntObjectValue("PB.HW_WRITE_PROTECTION", true);
            int intWriteLockingValue = FEXHelper.GetUIntObjectValue("PB.WRITE_LOCKING", true);

            // If PB.HW_WRITE_PROTECTION status is closed i.e. although device setting has been changed, the same will not update to the device.
            if (intHWWriteStatusVal == (int)WriteProtection.Closed || intWriteLockingValue == (int)WriteLocking.Locked)
            {
                objDlg.DTGMessageBox(objAlwaysView.LoadResString("DEV_WRITE_PROTECTED"),
                      MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                      MessageBoxDefaultButton.Button1, default(MessageBoxOptions), objAlwaysView.LoadResString("WRITE_PROTECTION"), "");
                return;
            }
            blnSuppressBusinessRule = true;
            //Committing the parameter change to buffer
            txtAI2IntVolFwd_Out.CommitParameterChange();
            txtAI2IntVolFwd_Out_UnitText.CommitParameterChange();
            txtAI2IntVolFwd_Simulate.CommitParameterChange();
            cboAI2Mode.CommitParameterChange();
            cboAI2OUTStatus.CommitParameterChange();
            cboAI2SimulateStatus.CommitParameterChange();
            objAlwaysView.CommunicationActive = true;

            blnCannotSetAI2BlockMode = false;
            // Culture-aware conversion of the cached AI2 target mode. A value that cannot be
            // converted throws before any simulate flag is written.
            intAI2SelectedMode = Convert.ToInt32(objSvItems.GetItemCurrentValue("AI2.TARGET_MODE", false), objAlwaysView.CurrentFrameCulture);
            DebugTrace.LogError("devtrace", "AI2 Selected Mode in HandleAI2SimulationButtonClick is: " + intAI2SelectedMode.ToString());
            // Same toggle as AI1: Simulate gives 0 for AI2_SIMULATE_ENABLED, and any other mode
            // gives 1.
            if (intAI2SelectedMode == (int)AI2TargetMode.Simulate)
                PutObjectValue("AI2_SIMULATE_ENABLED", 0, DataTypeId.Boolean, false);
            else
                PutObjectValue("AI2_SIMULATE_ENABLED", 1, DataTypeId.Boolean, false);

            blnAI2TargetModeFirstAttempt = false;

            // Upper-case "ACTUAL" selects the AI2MODEBLOCKREAD sequence.
            ReadActualMode("AI2.MODE_BLK.ACTUAL");
        }

        /// <summary>
        /// Marshals the AI3 handler onto the UI thread when needed.
        /// </summary>
        private void btnSimulateAI3_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.InvokeRequired)
                    this.BeginInvoke(new MethodInvoker(HandleAI3SimulationButtonClick));
                else
                    HandleAI3SimulationButtonClick();
            }
            catch (Exception excp)
            {
                DebugTrace.LogError(strComponentName, excp.Message);
            }
        }

        /// <summary>
        /// Mirrors the AI1 handler using the AI3 controls and items.
        /// </summary>
        void HandleAI3SimulationButtonClick()
        {
            int intHWWriteStatusVal = FEXHelper.GetUIntObjectValue("PB.HW_WRITE_PROTECTION", true);
            int intWriteLockingValue = FEXHelper.GetUIntObjectValue("PB.WRITE_LOCKING", true);

            // If PB.HW_WRITE_PROTECTION status is closed i.e. although device setting has been changed, the same will not update to the device.
            if (intHWWriteStatusVal == (int)WriteProtection.Closed || intWriteLockingValue == (int)WriteLocking.Locked)
            {
                objDlg.DTGMessageBox(objAlwaysView.LoadResString("DEV_WRITE_PROTECTED"),
                      MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                      MessageBoxDefaultButton.Button1, default(MessageBoxOptions), objAlwaysView.LoadResString("WRITE_PROTECTION"), "");
                return;
            }
            blnSuppressBusinessRule = true;
            //Committing the parameter change to buffer
            txtAI3IntVolRev_Out.CommitParameterChange();
            txtAI3IntVolRev_Out_UnitText.CommitParameterChange();
            txtAI3IntVolRev_Simulate.CommitParameterChange();
            cboAI3Mode.CommitParameterChange();
            cboAI3OUTStatus.CommitParameterChange();
            cboAI3SimulateStatus.CommitParameterChange();
            objAlwaysView.CommunicationActive = true;

            blnCannotSetAI3BlockMode = false;
            // The AI3 mode field is overwritten on every click with the cached target mode.
            intAI3SelectedMode = Convert.ToInt32(objSvItems.GetItemCurrentValue("AI3.TARGET_MODE", false), objAlwaysView.CurrentFrameCulture);
            DebugTrace.LogError("devtrace", "AI3 Selected Mode in HandleAI3SimulationButtonClick is: " + intAI3SelectedMode.ToString());
            // Toggle: 0 when AI3 is already in Simulate, 1 otherwise.
            if (intAI3SelectedMode == (int)AI3TargetMode.Simulate)
                PutObjectValue("AI3_SIMULATE_ENABLED", 0, DataTypeId.Boolean, false);
            else
                PutObjectValue("AI3_SIMULATE_ENABLED", 1, DataTypeId.Boolean, false);

            blnAI3TargetModeFirstAttempt = false;

            // Leads, through the read sequence, to EnableAI3Simulation after the second
            // SC_INACTIVE.
            ReadActualMode("AI3.MODE_BLK.ACTUAL");
        }

        /// <summary>
        /// Marshals the AI4 handler onto the UI thread when needed.
        /// </summary>
        private void btnSimulateAI4_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.InvokeRequired)
                    this.BeginInvoke(new MethodInvoker(HandleAI4SimulationButtonClick));
                else
                    HandleAI4SimulationButtonClick();
            }
            catch (Exception excp)
            {
                DebugTrace.LogError(strComponentName, excp.Message);
            }
        }

        /// <summary>
        /// Mirrors the AI1 handler using the AI4 diagnostic-signal controls and items.
        /// </summary>
        void HandleAI4SimulationButtonClick()
        {
            int intHWWriteStatusVal = FEXHelper.GetUIntObjectValue("PB.HW_WRITE_PROTECTION", true);
            int intWriteLockingValue = FEXHelper.GetUIntObjectValue("PB.WRITE_LOCKING", true);

            // If PB.HW_WRITE_PROTECTION status is closed i.e. although device setting has been changed, the same will not update to the device.
            if (intHWWriteStatusVal == (int)WriteProtection.Closed || intWriteLockingValue == (int)WriteLocking.Locked)
            {
                objDlg.DTGMessageBox(objAlwaysView.LoadResString("DEV_WRITE_PROTECTED"),
                      MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                      MessageBoxDefaultButton.Button1, default(MessageBoxOptions), objAlwaysView.LoadResString("WRITE_PROTECTION"), "");
                return;
            }
            blnSuppressBusinessRule = true;
            //Committing the parameter change to buffer
            txtAI4DiagnosticSignal_Out.CommitParameterChange();
            txtAI4DiagnosticSignal_Out_UnitText.CommitParameterChange();
            txtAI4DiagnosticSignal_Simulate.CommitParameterChange();
            cboAI4Mode.CommitParameterChange();
            cboAI4OUTStatus.CommitParameterChange();
            cboAI4SimulateStatus.CommitParameterChange();
            objAlwaysView.CommunicationActive = true;

            blnCannotSetAI4BlockMode = false;
            // The cached AI4 target mode decides the toggle below.
            intAI4SelectedMode = Convert.ToInt32(objSvItems.GetItemCurrentValue("AI4.TARGET_MODE", false), objAlwaysView.CurrentFrameCulture);
            DebugTrace.LogError("devtrace", "AI4 Selected Mode in HandleAI4SimulationButtonClick is: " + intAI4SelectedMode.ToString());
            // Toggle: 0 when AI4 is already in Simulate, 1 otherwise.
            if (intAI4SelectedMode == (int)AI4TargetMode.Simulate)
                PutObjectValue("AI4_SIMULATE_ENABLED", 0, DataTypeId.Boolean, false);
            else
                PutObjectValue("AI4_SIMULATE_ENABLED", 1, DataTypeId.Boolean, false);

            blnAI4TargetModeFirstAttempt = false;

            // Starts AI4MODEBLOCKREAD, which replaces any actual-mode read started earlier for
            // another block.
            ReadActualMode("AI4.MODE_BLK.ACTUAL");
        }

        /// <summary>
        /// Functionality of this function is to read the values for AI1 or AI2 or AI3 or AI4 or TOT1 or TOT2
        /// Sequence object will carry out the reading process
        /// </summary>
        private void ReadTargetMode(string objectName)
        {
            // Maps a target-mode item name to its read sequence identifier, then registers and
            // starts that sequence with OnTargetModeReadSequenceStateChanged attached.
            try
            {
                String strSequenceObjectName = String.Empty;

                // Comparisons are exact and case-sensitive. Only these six names start a read.
                if (objectName == "AI1.TARGET_MODE")
                {
                    strSequenceObjectName = "READ_AI1VOLFLOW_TARGET_MODE";
                }
                else if (objectName == "AI2.TARGET_MODE")
                {
                    strSequenceObjectName = "READ_AI2INTVOLFWD_TARGET_MODE";
                }
                else if (objectName == "AI3.TARGET_MODE")
                {
                    strSequenceObjectName = "READ_AI3INTVOLREV_TARGET_MODE";
                }
                else if (objectName == "AI4.TARGET_MODE")
                {
                    strSequenceObjectName = "READ_AI4DIAGVALUE_TARGET_MODE";
                }
                else if (objectName == "TOT1.TARGET_MODE")
                {
                    strSequenceObjectName = "READ_TOT1_TARGET_MODE";
                }
                else if (objectName == "TOT2.TARGET_MODE")
                {
                    strSequenceObjectName = "READ_TOT2_TARGET_MODE";
                }
                else
                {
                    strSequenceObjectName = String.Empty;
                }

                // An unrecognised name clears the communication-active state and returns without
                // touching any sequence.
                if (strSequenceObjectName == String.Empty)
                {
                    if (objAlwaysView.CommunicationActive)
                        objAlwaysView.CommunicationActive = false;
                    return; 
                }

                // The single target-mode read field is released whichever block it belonged to, so
                // only one target-mode read is tracked at a time.
                if (objSeqTargetModeRead != null)
                {
                    objSequenceManager.UnRegisterSequence(objSeqTargetModeRead.Identifier);
                    objSeqTargetModeRead = null;
                }
                // If a sequence with this identifier is still registered, nothing is started, and
                // CommunicationActive keeps its value.
                if (objSequenceManager.GetSequenceByIdentifier(strSequenceObjectName) == null)
                {
                    // These three flags are reset before the new sequence is created, so its first
                    // events are not mistaken for a finished read or Adjust.
                    blnTargetModeReadActive = false;
                    blnTargetModeReadAdjustComplete = false;
                    blnAdjustTargetModeRead = false;
                    // OnlyIfNotRegistered is passed as the multiplicity mode, matching the
                    // registration check just above.
                    objSeqTargetModeRead = objSequenceManager.RegisterSequence(strSequenceObjectName, DTGSequenceMultiplicityMode.OnlyIfNotRegistered);
                    objSeqTargetModeRead.SequenceStateChanged += OnTargetModeReadSequenceStateChanged;

                    //If sequence is not in idle state,it will be ignored silently
                    if (objSeqTargetModeRead.Start() != GeneralCodes.StatusOK)
                    {
                        //Making the flag FALSE to enable the user to select other unit for read operation.
                        blnSuppressBusinessRule = false;
                        // A failed start ends the attempt: communication is marked inactive, so
                        // the view is not left waiting for events that will not come.
                        objAlwaysView.CommunicationActive = false;
                    }
                }
            }
            catch (Exception objException)
            {
                // Logs the full exception text. Unlike ReadActualMode, it does not clear
                // CommunicationActive here.
                DebugTrace.LogError(strComponentName, objException.ToString());
            }
        }

        /// <summary>
        /// Functionality of this function is to write the values for AI1 or AI2 or AI3 or AI4 or TOT1 or TOT2 
        /// Sequence object will carry out the writing process
        /// </summary>
        private void WriteTargetMode(string objectName, int value)
        {
            // Each branch follows the same steps: release the block's previous write sequence,
            // store the value, then register, subscribe and force the write sequence. A name
            // outside the six has no branch, so nothing is written or started.
            try
            {
                if (objectName == "AI1.TARGET_MODE")
                {
                    // The previous write sequence for this block is unregistered so the identifier
                    // can be registered again below.
                    if (objSeqAI1WriteTargetMode != null)
                    {
                        objSequenceManager.UnRegisterSequence(objSeqAI1WriteTargetMode.Identifier);
                        objSeqAI1WriteTargetMode = null;
                    }
                    // The new mode is placed in the SV item before the sequence is forced. Even if
                    // the registration below is skipped, the item still holds the new value.
                    objSvItems.PutItemValue("AI1.TARGET_MODE", value);
                    // If a sequence with this identifier is still registered, the value is stored
                    // but no write sequence is started.
                    if (objSequenceManager.GetSequenceByIdentifier("WRITE_AI1VOLFLOW_TARGET_MODE") == null)
                    {
                        // Reset before the new sequence can report state to
                        // OnWriteSequenceStateChanged.
                        blnWriteActive = false;
                        objSeqAI1WriteTargetMode = objSequenceManager.RegisterSequence("WRITE_AI1VOLFLOW_TARGET_MODE", DTGSequenceMultiplicityMode.OnlyIfNotRegistered);
                        objSeqAI1WriteTargetMode.SequenceStateChanged += OnWriteSequenceStateChanged;
                        // Set true when a write starts; the AI1 click handler clears it again.
                        blnAI1TargetModeFirstAttempt = true;
                        // The write uses Force, while the reads in this file use Start.
                        if (objSeqAI1WriteTargetMode.Force() != GeneralCodes.StatusOK)
                        {
                            //Making the flag FALSE to enable the user to select other unit for write operation.
                            blnSuppressBusinessRule = false;
                            // A failed force ends the write attempt by marking communication
                            // inactive.
                            objAlwaysView.CommunicationActive = false;
                        }
                    }
                }
                else if (objectName == "AI2.TARGET_MODE")
                {
                    // AI2 branch, with the same steps and the WRITE_AI2INTVOLFWD_TARGET_MODE
                    // sequence.
                    if (objSeqAI2WriteTargetMode != null)
                    {
                        objSequenceManager.UnRegisterSequence(objSeqAI2WriteTargetMode.Identifier);
                        objSeqAI2WriteTargetMode = null;
                    }
                    objSvItems.PutItemValue("AI2.TARGET_MODE", value);
                    if (objSequenceManager.GetSequenceByIdentifier("WRITE_AI2INTVOLFWD_TARGET_MODE") == null)
                    {
                        blnWriteActive = false;
                        objSeqAI2WriteTargetMode = objSequenceManager.RegisterSequence("WRITE_AI2INTVOLFWD_TARGET_MODE", DTGSequenceMultiplicityMode.OnlyIfNotRegistered);
                        objSeqAI2WriteTargetMode.SequenceStateChanged += OnWriteSequenceStateChanged;
                        blnAI2TargetModeFirstAttempt = true;
                        if (objSeqAI2WriteTargetMode.Force() != GeneralCodes.StatusOK)
                        {
                            //Making the flag FALSE to enable the user to select other unit for write operation.
                            blnSuppressBusinessRule = false;
                            objAlwaysView.CommunicationActive = false;
                        }
                    }
                }
                else if (objectName == "AI3.TARGET_MODE")
                {
                    // AI3 branch, with the same steps and the WRITE_AI3INTVOLREV_TARGET_MODE
                    // sequence.
                    if (objSeqAI3WriteTargetMode != null)
                    {
                        objSequenceManager.UnRegisterSequence(objSeqAI3WriteTargetMode.Identifier);
                        objSeqAI3WriteTargetMode = null;
                    }
                    objSvItems.PutItemValue("AI3.TARGET_MODE", value);
                    if (objSequenceManager.GetSequenceByIdentifier("WRITE_AI3INTVOLREV_TARGET_MODE") == null)
                    {
                        blnWriteActive = false;
                        objSeqAI3WriteTargetMode = objSequenceManager.RegisterSequence("WRITE_AI3INTVOLREV_TARGET_MODE", DTGSequenceMultiplicityMode.OnlyIfNotRegistered);
                        objSeqAI3WriteTargetMode.SequenceStateChanged += OnWriteSequenceStateChanged;
                        blnAI3TargetModeFirstAttempt = true;
                        if (objSeqAI3WriteTargetMode.Force() != GeneralCodes.StatusOK)
                        {
                            //Making the flag FALSE to enable the user to select other unit for write operation.
                            blnSuppressBusinessRule = false;
                            objAlwaysView.CommunicationActive = false;
                        }
                    }
                }
                else if (objectName == "AI4.TARGET_MODE")
                {
                    // AI4 branch, with the same steps and the WRITE_AI4DIAGVALUE_TARGET_MODE
                    // sequence.
                    if (objSeqAI4WriteTargetMode != null)
                    {
                        objSequenceManager.UnRegisterSequence(objSeqAI4WriteTargetMode.Identifier);
                        objSeqAI4WriteTargetMode = null;
                    }
                    objSvItems.PutItemValue("AI4.TARGET_MODE", value);
                    if (objSequenceManager.GetSequenceByIdentifier("WRITE_AI4DIAGVALUE_TARGET_MODE") == null)
                    {
                        blnWriteActive = false;
                        objSeqAI4WriteTargetMode = objSequenceManager.RegisterSequence("WRITE_AI4DIAGVALUE_TARGET_MODE", DTGSequenceMultiplicityMode.OnlyIfNotRegistered);
                        objSeqAI4WriteTargetMode.SequenceStateChanged += OnWriteSequenceStateChanged;
                        blnAI4TargetModeFirstAttempt = true;
                        if (objSeqAI4WriteTargetMode.Force() != GeneralCodes.StatusOK)
                        {
                            //Making the flag FALSE to enable the user to select other unit for write operation.
                            blnSuppressBusinessRule = false;
                            objAlwaysView.CommunicationActive = false;
                        }
                    }
                }
                else if (objectName == "TOT1.TARGET_MODE")
                {
                    // TOT1 branch. It stores the given value, which can differ from the Simulate
                    // value that HandleTOT1SimulateButtonClick writes directly.
                    if (objSeqTOT1WriteTargetMode != null)
                    {
                        objSequenceManager.UnRegisterSequence(objSeqTOT1WriteTargetMode.Identifier);
                        objSeqTOT1WriteTargetMode = null;
                    }
                    objSvItems.PutItemValue("TOT1.TARGET_MODE", value);
                    if (objSequenceManager.GetSequenceByIdentifier("WRITE_TOT1_TARGET_MODE") == null)
                    {
                        blnWriteActive = false;
                        objSeqTOT1WriteTargetMode = objSequenceManager.RegisterSequence("WRITE_TOT1_TARGET_MODE", DTGSequenceMultiplicityMode.OnlyIfNotRegistered);
                        objSeqTOT1WriteTargetMode.SequenceStateChanged += OnWriteSequenceStateChanged;
                        blnTOT1TargetModeFirstAttempt = true;
                        if (objSeqTOT1WriteTargetMode.Force() != GeneralCodes.StatusOK)
                        {
                            //Making the flag FALSE to enable the user to select other unit for write operation.
                            blnSuppressBusinessRule = false;
                            objAlwaysView.CommunicationActive = false;
                        }
                    }
                }
                else if (objectName == "TOT2.TARGET_MODE")
                {
                    // TOT2 branch, with the same steps and the WRITE_TOT2_TARGET_MODE sequence.
                    if (objSeqTOT2WriteTargetMode != null)
                    {
                        objSequenceManager.UnRegisterSequence(objSeqTOT2WriteTargetMode.Identifier);
                        objSeqTOT2WriteTargetMode = null;
                    }
                    objSvItems.PutItemValue("TOT2.TARGET_MODE", value);
                    if (objSequenceManager.GetSequenceByIdentifier("WRITE_TOT2_TARGET_MODE") == null)
                    {
                        blnWriteActive = false;
                        objSeqTOT2WriteTargetMode = objSequenceManager.RegisterSequence("WRITE_TOT2_TARGET_MODE", DTGSequenceMultiplicityMode.OnlyIfNotRegistered);
                        objSeqTOT2WriteTargetMode.SequenceStateChanged += OnWriteSequenceStateChanged;
                        blnTOT2TargetModeFirstAttempt = true;
                        if (objSeqTOT2WriteTargetMode.Force() != GeneralCodes.StatusOK)
                        {
                            //Making the flag FALSE to enable the user to select other unit for write operation.
                            blnSuppressBusinessRule = false;
                            objAlwaysView.CommunicationActive = false;
                        }
                    }
                }
            }
            catch (Exception objException)
            {
                // Logs the full exception; the flags and CommunicationActive keep whatever values
                // they had when the exception was thrown.
                DebugTrace.LogError(strComponentName, objException.ToString());
            }
        }

        /// <summary>
        /// Functionality of this function is to read the values for AI1 or AI2 or AI3 or AI4 or TOT1 or TOT2
        /// Sequence object will carry out the reading process
        /// </summary>
        private void ReadActualMode(string objectName)
        {
            // Maps an actual-mode item name to its mode-block read sequence, then registers and
            // starts it with OnActualModeReadSequenceStateChanged attached.
            try
            {
                String strSequenceObjectName = String.Empty;

                // Only mixed-case "Actual" matches for AI1, while the other five names use
                // upper-case "ACTUAL". Callers must pass exactly these strings.
                if (objectName == "AI1.MODE_BLK.Actual")
                {
                    strSequenceObjectName = "AI1MODEBLOCKREAD";
                }
                else if (objectName == "AI2.MODE_BLK.ACTUAL")
                {
                    strSequenceObjectName = "AI2MODEBLOCKREAD";
                }
                else if (objectName == "AI3.MODE_BLK.ACTUAL")
                {
                    strSequenceObjectName = "AI3MODEBLOCKREAD";
                }
                else if (objectName == "AI4.MODE_BLK.ACTUAL")
                {
                    strSequenceObjectName = "AI4MODEBLOCKREAD";
                }
                else if (objectName == "TOT1.MODE_BLK.ACTUAL")
                {
                    strSequenceObjectName = "TOT1MODEBLOCKREAD";
                }
                else if (objectName == "TOT2.MODE_BLK.ACTUAL")
                {
                    strSequenceObjectName = "TOT2MODEBLOCKREAD";
                }
                else
                {
                    strSequenceObjectName = String.Empty;
                }

                // An unmatched name clears communication-active and returns, so the Enable methods
                // are never reached.
                if (strSequenceObjectName == String.Empty)
                {
                    if (objAlwaysView.CommunicationActive)
                        objAlwaysView.CommunicationActive = false;
                    return; 
                }

                // One field holds the actual-mode read for all six blocks. Starting a read for one
                // block unregisters any read still pending for another.
                if (objSeqActualModeRead != null)
                {
                    objSequenceManager.UnRegisterSequence(objSeqActualModeRead.Identifier);
                    objSeqActualModeRead = null;
                }
                // If the identifier is still registered, no new read starts and the Enable step
                // for this click does not run from here.
                if (objSequenceManager.GetSequenceByIdentifier(strSequenceObjectName) == null)
                {
                    // These three flags drive the read, Adjust and dispatch steps in
                    // OnActualModeReadSequenceStateChanged. They must be reset before the new
                    // sequence can raise events.
                    blnActualModeReadActive = false;
                    blnActualModeReadAdjustComplete = false;
                    blnAdjustActualModeRead = false;
                    // The sequence identifier registered here is the value that
                    // OnActualModeReadSequenceStateChanged later compares to choose the Enable
                    // method.
                    objSeqActualModeRead = objSequenceManager.RegisterSequence(strSequenceObjectName, DTGSequenceMultiplicityMode.OnlyIfNotRegistered);
                    objSeqActualModeRead.SequenceStateChanged += OnActualModeReadSequenceStateChanged;

                    //If sequence is not in idle state,it will be ignored silently
                    if (objSeqActualModeRead.Start() != GeneralCodes.StatusOK)
                    {
                        //Making the flag FALSE to enable the user to select other unit for read operation.
                        blnSuppressBusinessRule = false;
                        // A failed start clears communication-active and the business-rule
                        // suppression, since no state events will follow.
                        objAlwaysView.CommunicationActive = false;
                    }
                }
            }
            catch (Exception objException)
            {
                // Unlike ReadTargetMode, an exception here also marks communication inactive
                // before it is logged.
                objAlwaysView.CommunicationActive = false;
                DebugTrace.LogError(strComponentName, objException.Message);
            }
        }                

        /// <summary>
        /// Handles each state change of the actual-mode read sequence with a two-pass scheme, as
        /// the target-mode read does. SC_COMMUNICATION_OP marks the read as active. The next
        /// SC_INACTIVE runs Adjust once. The SC_INACTIVE after that dispatches to the Enable
        /// method that matches the sequence identifier.
        /// </summary>
        void OnActualModeReadSequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            // Example: SC_COMMUNICATION_OP sets the active flag and requests a stop; the next
            // SC_INACTIVE runs Adjust; the SC_INACTIVE after that calls EnableTOT1Simulation for
            // TOT1MODEBLOCKREAD.
            try
            {
                switch (e.SeqState)
                {
                    // Only this state marks the read as having communicated; other non-inactive
                    // states only reach the stop request below.
                    case Sequence.SC_COMMUNICATION_OP:
                        blnActualModeReadActive = true;
                        break;
                    case Sequence.SC_INACTIVE:
                        // Adjust runs only after a read has been seen. blnAdjustActualModeRead
                        // guards against an SC_INACTIVE raised while Adjust itself is running, so
                        // Adjust is not re-entered.
                        if (blnActualModeReadActive && !blnAdjustActualModeRead)
                        {
                            // Set before Adjust is called, so the next SC_INACTIVE falls into the
                            // dispatch branch rather than adjusting again.
                            blnActualModeReadAdjustComplete = true;
                            blnAdjustActualModeRead = true;
                            // Adjust runs on the current sequence field, so it acts on the read
                            // started most recently.
                            objSeqActualModeRead.Adjust();
                            blnAdjustActualModeRead = false;
                            // Cleared so that a later SC_INACTIVE cannot adjust again without a
                            // new SC_COMMUNICATION_OP.
                            blnActualModeReadActive = false;
                        }
                        else if(blnActualModeReadAdjustComplete)
                        {
                            // Cleared first so that each adjust leads to exactly one Enable call,
                            // even if further SC_INACTIVE events arrive.
                            blnActualModeReadAdjustComplete = false;
                            // The identifier is taken from the current field, so a read replaced
                            // in between dispatches for the newer block.
                            String sequenceID = objSeqActualModeRead.Identifier;
                            if(sequenceID == "AI1MODEBLOCKREAD")
                            {
                                // The event may come from a non-UI thread, so the Enable method is
                                // queued on the UI thread with BeginInvoke when needed.
                                if(this.InvokeRequired)
                                    this.BeginInvoke(new MethodInvoker(EnableAI1Simulation));
                                else
                                    EnableAI1Simulation();
                            }
                            else if(sequenceID == "AI2MODEBLOCKREAD")
                            {
                                if(this.InvokeRequired)
                                    this.BeginInvoke(new MethodInvoker(EnableAI2Simulation));
                                else
                                    EnableAI2Simulation();
                            }
                            else if(sequenceID == "AI3MODEBLOCKREAD")
                            {
                                if(this.InvokeRequired)
                                    this.BeginInvoke(new MethodInvoker(EnableAI3Simulation));
                                else
                                    EnableAI3Simulation();
                            }
                            else if(sequenceID == "AI4MODEBLOCKREAD")
                            {
                                if(this.InvokeRequired)
                                    this.BeginInvoke(new MethodInvoker(EnableAI4Simulation));
                                else
                                    EnableAI4Simulation();
                            }
                            else if(sequenceID == "TOT1MODEBLOCKREAD")
                            {
                                // Totalizer identifiers dispatch the same way as the AI ones.
                                if(this.InvokeRequired)
                                    this.BeginInvoke(new MethodInvoker(EnableTOT1Simulation));
                                else
                                    EnableTOT1Simulation();
                            }
                            else if(sequenceID == "TOT2MODEBLOCKREAD")
                            {
                                if(this.InvokeRequired)
                                    this.BeginInvoke(new MethodInvoker(EnableTOT2Simulation));
                                else
                                    EnableTOT2Simulation();
                            }
                        }
                        break;
                }
                // After every state except SC_INACTIVE, including SC_COMMUNICATION_OP, a stop is
                // requested, and the inactive state that follows drives the Adjust and dispatch
                // steps.
                if (e.SeqState != Sequence.SC_INACTIVE)
                    if (objSeqActualModeRead != null)
                        objSeqActualModeRead.DOAction(Sequence.SA_STOP);
            }
            catch (Exception objException)
            {
                // An exception in the handler ends the communication-active state, whichever step
                // failed.
                objAlwaysView.CommunicationActive = false;
                DebugTrace.LogError(strComponentName, objException.Message);
                // The stop request is also issued after an exception, so a failure while
                // handling an event does not leave the sequence stalled.
                if (e.SeqState != Sequence.SC_INACTIVE)
                    if (objSeqActualModeRead != null)
                        objSeqActualModeRead.DOAction(Sequence.SA_STOP);
            }
        }
    }
}
