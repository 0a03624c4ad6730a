/*
 * Puts six device function blocks (totalizers TOT1 and TOT2, analog inputs AI1 to AI4) into
 * simulation, and can write their target modes back later. Each Enable method first reads the
 * block's actual mode. If the block already reports the wanted mode, the method re-registers and
 * forces the write sequence that sends the simulation values. If not, it writes a target mode
 * through WriteTargetMode on the UI thread. When the attempt flag is set, it instead shows an
 * error box, unchecks and disables that block's controls, and writes back the stored old target
 * mode. OnTargetModeReadSequenceStateChanged captures those old modes when a target-mode read
 * sequence completes, and ResetTargetModes writes all six back.
 */
#pragma warning disable 1591

namespace FEX100DP
{
    #region Using Directives

    using System;
    using System.Windows.Forms;
    using Telerik.WinControls.UI;
    using DRAVEVIO.DTM500.CustomCtrls;
    using DRAVEVIO.DTM500.Framework;
    using DRAVEVIO.DTM500.Library;

    #endregion

    /// <summary>
    /// Represents the Functional Block Simulation Dialog
    /// </summary>
    public partial class FunctionalBlockSimulation : System.Windows.Forms.UserControl, DRAVEVIO.DTM500.Library.IView
    {
        #region Private member

        /// <summary>
        /// Enables the Simulation Mode for TOT1.
        /// </summary>
        private void EnableTOT1Simulation()
        {
            // Any exception from reading the mode, registering or forcing a sequence, or showing
            // the dialog is logged here and swallowed, so the caller gets no failure result.
            try
            {
                // Reads TOT1's actual block mode from the item cache. Convert.ToInt32 turns a null
                // value into 0, and it throws for text that is not a number, which lands in the
                // catch below.
                int modevalue = Convert.ToInt32(this.objSvItems.GetItemCurrentValue("TOT1.MODE_BLK.ACTUAL",true));

                // Logs the actual mode before the decision below, so the log shows which branch
                // the value selects.
                DebugTrace.LogError("jdoe", "TOT1 Actual Mode in EnableTOT1Simulation is: " + modevalue);

                // The block already runs in simulated mode, so the simulation values can be
                // written straight away. Otherwise only a target-mode write happens in this call.
                if (modevalue == (int)TOT_MODE.SIMULATED)
                {
                    // When the diagnostic condition item reads exactly 1, the thread sleeps for 10
                    // seconds before the write sequence is registered. If this runs on the UI
                    // thread, the form does not respond during that time.
                    if (FEXHelper.GetUIntObjectValue("PB.COND_STATUS_DIAG", true) == 1)
                        System.Threading.Thread.Sleep(10000);

                    /* Perform unregistering in case it was registered previously */
                    if (null != objSeqSimulationTotalizer1)
                    {
                        // Removes the sequence registered by an earlier call. Each call subscribes
                        // OnWriteSequenceStateChanged again, so a fresh registration is needed to
                        // keep the handler from firing for several copies.
                        objSequenceManager.UnRegisterSequence(objSeqSimulationTotalizer1.Identifier);
                        // Cleared straight away, so the field is null rather than pointing at an
                        // unregistered sequence if RegisterSequence below throws.
                        objSeqSimulationTotalizer1 = null;
                    }

                    /* Register the updated sequence */
                    objSeqSimulationTotalizer1 = objSequenceManager.RegisterSequence("WRITE_TOT1_SIMULATION", 0);
                    // Subscribes before Force is called, so state changes raised by the forced run
                    // reach the shared write handler.
                    objSeqSimulationTotalizer1.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(OnWriteSequenceStateChanged);

                    //Clear communication flag in case force was not issued
                    if (objSeqSimulationTotalizer1.Force() != SEQUENCE_RESULT.SEQUENCE_OK)
                    {
                        // A failed Force starts no communication, so nothing will later clear the
                        // active flag for this request. It is cleared here instead.
                        objAlwaysView.CommunicationActive = false;
                    }
                }
                else
                {
                    // Stays 0 unless one of the branches below assigns it, and whatever it holds
                    // is written as the target mode.
                    int target_mode = 0;
                    // When the first-attempt flag is not true, the method only asks the block for
                    // SIMULATED. When it is true, the request is treated as failed and the error
                    // path runs.
                    if(blnTOT1TargetModeFirstAttempt!=true)
                    {
                        // Example: a block reporting a non-simulated mode on a first attempt gets
                        // SIMULATED written to TOT1.TARGET_MODE below.
                        target_mode =(int)TOT_MODE.SIMULATED;
                    }
                    else
                    {
                        // Set before the message box, so it records the failure whatever button
                        // the user presses.
                        blnCannotSetTOT1BlockMode = true;

                        // Logs the actual mode again just before the modal dialog blocks this
                        // thread.
                        DebugTrace.LogError("jdoe before message", "TOT1 Actual Mode in EnableTOT1Simulation is: " + modevalue);

                        // Modal error box with only an OK button. The controls are reset and the
                        // old mode restored only when it returns DialogResult.OK.
                        if (objDlg.DTGMessageBox(objAlwaysView.LoadResString("FEX_BlockModeSet"), MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, 0, objAlwaysView.LoadResString("FEX_SetBlockModeSet"), string.Empty, 0) == System.Windows.Forms.DialogResult.OK)
                        {
                            // These shared flags are set before the checkbox is unchecked, so any
                            // handler raised by that CheckState change already sees the new
                            // values.
                            blnDontShowMessage = true;
                            blnSuppressBusinessRule = false;

                            //Uncheck the checkbox
                            this.chkTotalizer1VolFwd.CheckState = System.Windows.Forms.CheckState.Unchecked;

                            //Disable unchecked Grouped controls
                            this.txtTot11VolFwd.Enabled = false;
                            // Disables the mode and status combos as well as the value box, so no
                            // input stays open for a block that is leaving simulation.
                            this.cboTot1Mode.Enabled = false;
                            this.cboTot1Status.Enabled = false;

                            //Disable Simulate button
                            this.btnSimulateTot1.Enabled = false;

                            // Writes back the mode that OnTargetModeReadSequenceStateChanged
                            // stored from the TOT1.TARGET_MODE read. This returns the block to the
                            // mode it had before simulation was requested.
                            target_mode = intOldTOT1TargetMode;
                        }

                    }

                    #region Threading
                    // WriteTargetMode must run on the control's UI thread. When this method runs
                    // on another thread, the call is marshalled there.
                    if (this.InvokeRequired)
                    {
                        MethodInvoker me = new MethodInvoker(
                            delegate
                            {
                               // target_mode is captured by the closure. It is not changed after
                               // this point, so the queued call writes the value chosen above.
                               WriteTargetMode("TOT1.TARGET_MODE", target_mode);
                            });
                        // BeginInvoke queues the write and returns at once, so the target mode is
                        // written only after this method has exited.
                        this.BeginInvoke(me);// Invoke previous threaded delegate.
                    }
                    else
                    {
                        // Already on the UI thread, so the write completes before this method
                        // returns.
                        WriteTargetMode("TOT1.TARGET_MODE", target_mode);

                    }
                    #endregion





                }


            }
            catch (Exception ex)
            {
                // Only the exception message is logged, without the stack trace.
                DebugTrace.LogError(strComponentName, ex.Message);
            }
        }

        /// <summary>
        /// Enables the Simulation Mode for TOT2.
        /// </summary>
        private void EnableTOT2Simulation()
        {
            // Same flow as EnableTOT1Simulation, applied to the TOT2 items, the TOT2 write
            // sequence and the TOT2 controls.
            try
            {
                // Reads TOT2's actual block mode. A null value converts to 0, and text that is not
                // a number throws into the catch.
                int modevalue = Convert.ToInt32(this.objSvItems.GetItemCurrentValue("TOT2.MODE_BLK.ACTUAL", true));

                // Logs the actual mode that decides the branch below.
                DebugTrace.LogError("jdoe", "TOT2 Actual Mode in EnableTOT2Simulation is: " + modevalue);

                // Only SIMULATED counts as done for a totalizer. Any other actual mode leads to a
                // target-mode write.
                if (modevalue == (int)TOT_MODE.SIMULATED)
                {
                    // The same 10-second wait as for TOT1 when the diagnostic condition item reads
                    // 1.
                    if (FEXHelper.GetUIntObjectValue("PB.COND_STATUS_DIAG", true) == 1)
                        System.Threading.Thread.Sleep(10000);

                    /* Perform unregistering in case it was registered previously */
                    if (null != objSeqSimulationTotalizer2)
                    {
                        // Drops the previous registration so the write handler is not subscribed
                        // twice to live sequences.
                        objSequenceManager.UnRegisterSequence(objSeqSimulationTotalizer2.Identifier);
                        // Keeps the field null if the registration below throws.
                        objSeqSimulationTotalizer2 = null;
                    }

                    /* Register the updated sequence */
                    objSeqSimulationTotalizer2 = objSequenceManager.RegisterSequence("WRITE_TOT2_SIMULATION", 0);
                     // Subscribed before Force so the forced run reports its states to
                     // OnWriteSequenceStateChanged.
                     objSeqSimulationTotalizer2.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(OnWriteSequenceStateChanged);

                    //Clear communication flag in case force was not issued
                    if (objSeqSimulationTotalizer2.Force() != SEQUENCE_RESULT.SEQUENCE_OK)
                    {
                        // No communication was started, so the active flag would otherwise stay
                        // set.
                        objAlwaysView.CommunicationActive = false;
                    }
                }
                else
                {
                    // Written as is when neither branch below changes it.
                    int target_mode = 0;
                    // Not a repeated attempt: request SIMULATED. A repeated attempt runs the error
                    // path.
                    if(blnTOT2TargetModeFirstAttempt!=true)
                    {
                        // For example, an actual mode other than SIMULATED on a first call writes
                        // SIMULATED to TOT2.TARGET_MODE.
                        target_mode =(int)TOT_MODE.SIMULATED;
                    }
                    else
                    {
                        // Records the failure before the dialog, whatever the user answers.
                        blnCannotSetTOT2BlockMode = true;

                        // Logged before the modal dialog blocks the thread.
                        DebugTrace.LogError("jdoe before message", "TOT2 Actual Mode in EnableTOT2Simulation is: " + modevalue);

                        // Controls are reset only when the dialog returns OK.
                        if (objDlg.DTGMessageBox(objAlwaysView.LoadResString("FEX_BlockModeSet"), MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, 0, objAlwaysView.LoadResString("FEX_SetBlockModeSet"), string.Empty, 0) == System.Windows.Forms.DialogResult.OK)
                        {
                            // Set before the checkbox change so handlers raised by that change
                            // read the updated flags.
                            blnDontShowMessage = true;
                            blnSuppressBusinessRule = false;

                            //Uncheck the checkbox
                            this.chkTotalizer2VolRev.CheckState = System.Windows.Forms.CheckState.Unchecked;

                            //Disable unchecked Grouped controls
                            this.txtTot2VolRev.Enabled = false;
                            // All grouped TOT2 inputs are disabled, not just the value box.
                            this.cboTot2Mode.Enabled = false;
                            this.cboTot2Status.Enabled = false;

                            //Disable Simulate button
                            this.btnSimulateTot2.Enabled = false;

                            // Restores the TOT2 target mode captured by the read-sequence handler.
                            target_mode = intOldTOT2TargetMode;
                        }

                    }


                    #region Threading
                    // Marshals the write to the UI thread when called from another thread.
                    if (this.InvokeRequired)
                    {
                        MethodInvoker me = new MethodInvoker(
                            delegate
                            {
                                // The closure captures the final target_mode chosen above.
                                WriteTargetMode("TOT2.TARGET_MODE", target_mode);
                            });
                        // Fire-and-forget: the write runs after this method has returned.
                        this.BeginInvoke(me);// Invoke previous threaded delegate.
                    }
                    else
                    {
                        // Direct call on the UI thread, so the write finishes before the method
                        // returns.
                        WriteTargetMode("TOT2.TARGET_MODE", target_mode);

                    }
                    #endregion


                }
            }
            catch (Exception ex)
            {
                // Logs only the message of any failure and returns normally.
                DebugTrace.LogError(strComponentName, ex.Message);
            }
        }

        /// <summary>
        /// Enables the Simulation Mode for AI1
        /// </summary>
        private void EnableAI1Simulation()
        {
            // Unlike the totalizers, an analog input compares the user's selected mode with the
            // actual mode. It can be driven to either AUTO or SIMULATED.
            try
            {
                // Reads AI1's actual block mode. A null value becomes 0, and text that is not a
                // number throws into the catch.
                int modevalue = Convert.ToInt32(this.objSvItems.GetItemCurrentValue("AI1.MODE_BLK.Actual",true));
               
                // Logs both the actual and the selected mode, because both decide the branch
                // below.
                DebugTrace.LogError("jdoe", "AI1 Actual Modein EnableAI1Simulation is: " + modevalue.ToString() +" And Selected mode is "+intAI1SelectedMode.ToString());
                

                // The write sequence runs only when the selected and actual modes agree. Example:
                // selected AUTO with actual SIMULATED matches neither branch, so the else branch
                // writes AUTO as the target mode instead.
                if (intAI1SelectedMode == (int)AI_MODE.AUTO && modevalue == (int)AI_MODE.AUTO)
                {
                    /* Perform unregistering in case it was registered previously */
                    if (null != objSeqAI1SimulaionAuto)
                    {
                        // Unregisters the auto sequence kept by an earlier call before a new one
                        // is created.
                        objSequenceManager.UnRegisterSequence(objSeqAI1SimulaionAuto.Identifier);
                        objSeqAI1SimulaionAuto = null;
                    }

                    // A new sequence is registered only if the manager holds none with this
                    // identifier. If one is still registered, nothing is forced and
                    // objSeqAI1SimulaionAuto stays null.
                    if (null == objSequenceManager.GetSequenceByIdentifier("WRITE_AI1VOLFLOW_SIMULATION_AUTO"))
                    {
                        /* Register the updated sequence */
                        objSeqAI1SimulaionAuto = objSequenceManager.RegisterSequence("WRITE_AI1VOLFLOW_SIMULATION_AUTO", 0);
                        // Subscribed before Force so the forced run reports to the write handler.
                        objSeqAI1SimulaionAuto.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(OnWriteSequenceStateChanged);

                        //Clear communication flag in case force was not issued
                        if (objSeqAI1SimulaionAuto.Force() != SEQUENCE_RESULT.SEQUENCE_OK)
                        {
                            // On a failed Force the AI path also resets blnSuppressBusinessRule,
                            // which the totalizer paths do not do.
                            blnSuppressBusinessRule = false;
                            objAlwaysView.CommunicationActive = false;
                        }
                    }
                }
                else if (intAI1SelectedMode == (int)AI_MODE.SIMULATED && modevalue == (int)AI_MODE.SIMULATED)
                {
                    // The 10-second wait applies only to the simulated branch, not to the auto
                    // branch above.
                    if (FEXHelper.GetUIntObjectValue("PB.COND_STATUS_DIAG", true) == 1)
                        System.Threading.Thread.Sleep(10000);

                    /* Perform unregistering in case it was registered previously */
                    if (null != objSeqAI1SimulaionManual)
                    {
                        // Removes the earlier manual-simulation registration.
                        objSequenceManager.UnRegisterSequence(objSeqAI1SimulaionManual.Identifier);
                        objSeqAI1SimulaionManual = null;
                    }

                    // Skips registration and Force when a sequence with this identifier still
                    // exists in the manager.
                    if (null == objSequenceManager.GetSequenceByIdentifier("WRITE_AI1VOLFLOW_SIMULATION_MANUAL"))
                    {
                        /* Register the updated sequence */
                        objSeqAI1SimulaionManual = objSequenceManager.RegisterSequence("WRITE_AI1VOLFLOW_SIMULATION_MANUAL", 0);
                        // Handler attached before Force so the run's states are seen.
                        objSeqAI1SimulaionManual.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(OnWriteSequenceStateChanged);

                        //Clear communication flag in case force was not issued
                        if (objSeqAI1SimulaionManual.Force() != SEQUENCE_RESULT.SEQUENCE_OK)
                        {
                            // Both flags are reset when no communication was started.
                            blnSuppressBusinessRule = false;
                            objAlwaysView.CommunicationActive = false;
                        }
                    }
                }
                else
                {
                    // Written unchanged if neither branch below assigns it.
                    int target_mode = 0;
               
                    // On a first attempt, the target becomes whatever mode the user selected, AUTO
                    // or SIMULATED, not always SIMULATED.
                    if(blnAI1TargetModeFirstAttempt!=true)
                    {
                        // Example: selected SIMULATED with actual AUTO writes SIMULATED to
                        // AI1.TARGET_MODE.
                        target_mode = intAI1SelectedMode;
                    }
                    else
                    {
                        // Recorded before the dialog, regardless of the answer.
                        blnCannotSetAI1BlockMode = true;

                        // Logs both modes before the modal dialog blocks the thread.
                        DebugTrace.LogError("jdoe before message", "AI1 Actual Modein EnableAI1Simulation is: " + modevalue.ToString() + " And Selected mode is " + intAI1SelectedMode.ToString());

                        // Only an OK result resets the controls and restores the old mode.
                        if (objDlg.DTGMessageBox(objAlwaysView.LoadResString("FEX_BlockModeSet"), MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, 0, objAlwaysView.LoadResString("FEX_SetBlockModeSet"), string.Empty, 0) == System.Windows.Forms.DialogResult.OK)
                        {
                            // Flags are set ahead of the checkbox change so any handler it raises
                            // reads them.
                            blnDontShowMessage = true;
                            blnSuppressBusinessRule = false;

                            //Uncheck the checkbox
                            this.chkAI1VolumeFlow.CheckState = System.Windows.Forms.CheckState.Unchecked;

                            //Disable unchecked Grouped controls
                            this.txtAI1VolumeFlow_Simulate.Enabled = false;
                            // Disables the output value, unit text and the three combos along with
                            // the simulate value box.
                            this.txtAI1VolumeFlow_Out.Enabled = false;
                            this.txtAI1VolumeFlow_Out_UnitText.Enabled = false;
                            this.cboAI1Mode.Enabled = false;
                            this.cboAI1SimulateStatus.Enabled = false;
                            this.cboAI1OUTStatus.Enabled = false;

                            //Disable Simulate button
                            this.btnSimulateAI1.Enabled = false;

                            // Restores AI1's target mode as captured from
                            // READ_AI1VOLFLOW_TARGET_MODE.
                            target_mode = intOldAI1TargetMode;
                        }

                    }

                    #region Threading
                    // WriteTargetMode is marshalled to the UI thread when needed.
                    if (this.InvokeRequired)
                    {
                        MethodInvoker me = new MethodInvoker(
                            delegate
                            {
                                // Captures the final target_mode.
                                WriteTargetMode("AI1.TARGET_MODE", target_mode);
                            });
                        // Queued; it runs after this method exits.
                        this.BeginInvoke(me);// Invoke previous threaded delegate.
                    }
                    else
                    {
                        // Synchronous write on the UI thread.
                        WriteTargetMode("AI1.TARGET_MODE", target_mode);

                    }
                    #endregion
                }
            }
            catch (Exception ex)
            {
                // The failure is logged and swallowed.
                DebugTrace.LogError(strComponentName, ex.Message);
            }
        }

        /// <summary>
        /// Enables the Simulation Mode for AI2
        /// </summary>
        private void EnableAI2Simulation()
        {
            // Same two-mode flow as EnableAI1Simulation, applied to AI2's items, sequences and
            // controls.
            try
            {
                // A null actual mode converts to 0, and text that is not a number throws into the
                // catch.
                int modevalue = Convert.ToInt32(this.objSvItems.GetItemCurrentValue("AI2.MODE_BLK.ACTUAL",true));
                // Logs the actual and selected modes that select the branch.
                DebugTrace.LogError("jdoe", "AI2 Actual Modein EnableAI2Simulation is: " + modevalue.ToString() + " And Selected mode is " + intAI2SelectedMode.ToString());
               
                // Both modes must be AUTO to send the auto write sequence.
                if (intAI2SelectedMode == (int)AI_MODE.AUTO && modevalue == (int)AI_MODE.AUTO)
                {
                    /* Perform unregistering in case it was registered previously */
                    if (null != objSeqAI2SimulaionAuto)
                    {
                        // Unregisters the previous auto registration.
                        objSequenceManager.UnRegisterSequence(objSeqAI2SimulaionAuto.Identifier);
                        objSeqAI2SimulaionAuto = null;
                    }

                    // If a sequence with this identifier is still registered, no new one is made
                    // or forced.
                    if (null == objSequenceManager.GetSequenceByIdentifier("WRITE_AI2INTVOLFWD_SIMULATION_AUTO"))
                    {
                        /* Register the updated sequence */
                        objSeqAI2SimulaionAuto = objSequenceManager.RegisterSequence("WRITE_AI2INTVOLFWD_SIMULATION_AUTO", 0);
                        // Handler attached before Force.
                        objSeqAI2SimulaionAuto.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(OnWriteSequenceStateChanged);

                        //Clear communication flag in case force was not issued
                        if (objSeqAI2SimulaionAuto.Force() != SEQUENCE_RESULT.SEQUENCE_OK)
                        {
                            // Both flags are reset because no communication was started.
                            blnSuppressBusinessRule = false;
                            objAlwaysView.CommunicationActive = false;
                        }
                    }
                }
                else if (intAI2SelectedMode == (int)AI_MODE.SIMULATED && modevalue == (int)AI_MODE.SIMULATED)
                {
                    // Waits 10 seconds when the diagnostic condition item reads 1, only in this
                    // simulated branch.
                    if (FEXHelper.GetUIntObjectValue("PB.COND_STATUS_DIAG", true) == 1)
                        System.Threading.Thread.Sleep(10000);

                    /* Perform unregistering in case it was registered previously */
                    if (null != objSeqAI2SimulaionManual)
                    {
                        // Removes the earlier manual registration.
                        objSequenceManager.UnRegisterSequence(objSeqAI2SimulaionManual.Identifier);
                        objSeqAI2SimulaionManual = null;
                    }

                    // The identifier looked up must match the one registered below, or a second
                    // copy could be registered.
                    if (null == objSequenceManager.GetSequenceByIdentifier("WRITE_AI2INTVOLFWD__SIMULATION_MANUAL"))
                    {
                        /* Register the updated sequence */
                        objSeqAI2SimulaionManual = objSequenceManager.RegisterSequence("WRITE_AI2INTVOLFWD__SIMULATION_MANUAL", 0);
                        // Subscribed before Force runs.
                        objSeqAI2SimulaionManual.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(OnWriteSequenceStateChanged);

                        //Clear communication flag in case force was not issued
                        if (objSeqAI2SimulaionManual.Force() != SEQUENCE_RESULT.SEQUENCE_OK)
                        {
                            // Clears both flags when Force does not return SEQUENCE_OK.
                            blnSuppressBusinessRule = false;
                            objAlwaysView.CommunicationActive = false;
                        }
                    }
                }
                else
                {
                    // The default written when no branch below assigns a value.
                    int target_mode = 0;

                    // A first attempt requests the user's selected mode.
                    if (blnAI2TargetModeFirstAttempt != true)
                    {
                        // Example: selected AUTO with actual SIMULATED writes AUTO to
                        // AI2.TARGET_MODE.
                        target_mode = intAI2SelectedMode;
                    }
                    else
                    {
                        // Set before the dialog whatever the user answers.
                        blnCannotSetAI2BlockMode = true; 

                        // Logged before the modal dialog.
                        DebugTrace.LogError("jdoe before message", "AI2 Actual Modein EnableAI2Simulation is: " + modevalue.ToString() + " And Selected mode is " + intAI2SelectedMode.ToString());

                        // Controls are reset only on an OK result.
                        if (objDlg.DTGMessageBox(objAlwaysView.LoadResString("FEX_BlockModeSet"), MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, 0, objAlwaysView.LoadResString("FEX_SetBlockModeSet"), string.Empty, 0) == System.Windows.Forms.DialogResult.OK)
                        {
                            // Set before unchecking so CheckState handlers see the flags.
                            blnDontShowMessage = true;
                            blnSuppressBusinessRule = false;

                            //Uncheck the checkbox
                            this.chkAI2IntVolFwd.CheckState = System.Windows.Forms.CheckState.Unchecked;

                            //Disable unchecked Grouped controls
                            this.txtAI2IntVolFwd_Simulate.Enabled = false;            
                            // Every grouped AI2 input, including the unit text and status combos,
                            // is disabled.
                            this.txtAI2IntVolFwd_Out_UnitText.Enabled = false;
                            this.txtAI2IntVolFwd_Out.Enabled = false;
                            this.cboAI2Mode.Enabled = false;
                            this.cboAI2SimulateStatus.Enabled = false;
                            this.cboAI2OUTStatus.Enabled = false;

                            //Disable Simulate button
                            this.btnSimulateAI2.Enabled = false;

                            // Restores the target mode captured from
                            // READ_AI2INTVOLFWD_TARGET_MODE.
                            target_mode = intOldAI2TargetMode;
                        }
                    }

                    #region Threading
                    // Marshals the write onto the UI thread if called from elsewhere.
                    if (this.InvokeRequired)
                    {
                        MethodInvoker me = new MethodInvoker(
                            delegate
                            {
                                // The closure captures the final target_mode.
                                WriteTargetMode("AI2.TARGET_MODE", target_mode);
                            });
                        // Runs after this method returns.
                        this.BeginInvoke(me);// Invoke previous threaded delegate.
                    }
                    else
                    {
                        // Direct write on the UI thread.
                        WriteTargetMode("AI2.TARGET_MODE", target_mode);

                    }
                    #endregion




                }
            }
            catch (Exception ex)
            {
                // Logs the failure message only.
                DebugTrace.LogError(strComponentName, ex.Message);
            }
        }

        /// <summary>
        /// Enables the Simulation Mode for AI3
        /// </summary>
        private void EnableAI3Simulation()
        {
            // Same two-mode flow as EnableAI1Simulation, applied to AI3.
            try
            {
                // Reads AI3's actual mode. A null value becomes 0, and text that is not a number
                // throws into the catch.
                int modevalue = Convert.ToInt32(this.objSvItems.GetItemCurrentValue("AI3.MODE_BLK.ACTUAL", true));
                // Logs the actual and selected modes.
                DebugTrace.LogError("jdoe", "AI3 Actual Modein EnableAI3Simulation is: " + modevalue.ToString() + " And Selected mode is " + intAI3SelectedMode.ToString());
                
               
                // Both modes must be AUTO for the auto write.
                if (intAI3SelectedMode == (int)AI_MODE.AUTO && modevalue == (int)AI_MODE.AUTO)
                {
                    /* Perform unregistering in case it was registered previously */
                    if (null != objSeqAI3SimulaionAuto)
                    {
                        // Drops the previous auto registration.
                        objSequenceManager.UnRegisterSequence(objSeqAI3SimulaionAuto.Identifier);
                        objSeqAI3SimulaionAuto = null;
                    }

                    // Registration and Force happen only when the identifier is not already
                    // registered.
                    if (null == objSequenceManager.GetSequenceByIdentifier("WRITE_AI3INTVOLREV_SIMULATION_AUTO"))
                    {
                        /* Register the updated sequence */
                        objSeqAI3SimulaionAuto = objSequenceManager.RegisterSequence("WRITE_AI3INTVOLREV_SIMULATION_AUTO", 0);
                        // Handler attached before Force.
                        objSeqAI3SimulaionAuto.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(OnWriteSequenceStateChanged);

                        //Clear communication flag in case force was not issued
                        if (objSeqAI3SimulaionAuto.Force() != SEQUENCE_RESULT.SEQUENCE_OK)
                        {
                            // Both flags are reset on a failed Force.
                            blnSuppressBusinessRule = false;
                            objAlwaysView.CommunicationActive = false;
                        }
                    }
                }
                else if (intAI3SelectedMode == (int)AI_MODE.SIMULATED && modevalue == (int)AI_MODE.SIMULATED)
                {
                    // The 10-second wait applies only to simulated mode.
                    if (FEXHelper.GetUIntObjectValue("PB.COND_STATUS_DIAG", true) == 1)
                        System.Threading.Thread.Sleep(10000);

                    /* Perform unregistering in case it was registered previously */
                    if (null != objSeqAI3SimulaionManual)
                    {
                        // Removes the earlier manual registration.
                        objSequenceManager.UnRegisterSequence(objSeqAI3SimulaionManual.Identifier);
                        objSeqAI3SimulaionManual = null;
                    }

                    // Skips the write when a sequence with this identifier still exists.
                    if (null == objSequenceManager.GetSequenceByIdentifier("WRITE_AI3INTVOLREV_SIMULATION_MANUAL"))
                    {
                        /* Register the updated sequence */
                        objSeqAI3SimulaionManual = objSequenceManager.RegisterSequence("WRITE_AI3INTVOLREV_SIMULATION_MANUAL", 0);
                        // Subscribed before the forced run.
                        objSeqAI3SimulaionManual.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(OnWriteSequenceStateChanged);

                        //Clear communication flag in case force was not issued
                        if (objSeqAI3SimulaionManual.Force() != SEQUENCE_RESULT.SEQUENCE_OK)
                        {
                            // No communication was started, so both flags are cleared here.
                            blnSuppressBusinessRule = false;
                            objAlwaysView.CommunicationActive = false;
                        }
                    }
                }
                else
                {
                    // Written unchanged unless assigned below.
                    int target_mode = 0;


                    // A first attempt writes the selected mode.
                    if (blnAI3TargetModeFirstAttempt != true)
                    {
                        // Example: selected SIMULATED with actual AUTO writes SIMULATED to
                        // AI3.TARGET_MODE.
                        target_mode = intAI3SelectedMode;
                    }
                    else
                    {
                        // Failure recorded before the dialog.
                        blnCannotSetAI3BlockMode = true;

                        // Logged ahead of the modal dialog.
                        DebugTrace.LogError("jdoe before message", "AI3 Actual Modein EnableAI3Simulation is: " + modevalue.ToString() + " And Selected mode is " + intAI3SelectedMode.ToString());

                        // An OK result resets the controls and restores the old mode.
                        if (objDlg.DTGMessageBox(objAlwaysView.LoadResString("FEX_BlockModeSet"), MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, 0, objAlwaysView.LoadResString("FEX_SetBlockModeSet"), string.Empty, 0) == System.Windows.Forms.DialogResult.OK)
                        {
                            // Flags are set before the CheckState change.
                            blnDontShowMessage = true;
                            blnSuppressBusinessRule = false;

                            //Uncheck the checkbox
                            this.chkAI3IntVolRev.CheckState = System.Windows.Forms.CheckState.Unchecked;

                            //Disable unchecked Grouped controls
                            this.txtAI3IntVolRev_Simulate.Enabled = false;
                            // Disables every AI3 input in the group.
                            this.txtAI3IntVolRev_Out_UnitText.Enabled = false;
                            this.txtAI3IntVolRev_Out.Enabled = false;
                            // The mode and status combos are disabled together with the text
                            // boxes.
                            this.cboAI3Mode.Enabled = false;
                            this.cboAI3SimulateStatus.Enabled = false;
                            this.cboAI3OUTStatus.Enabled = false;

                            //Disable Simulate button
                            this.btnSimulateAI3.Enabled = false;

                            // Restores the target mode captured from
                            // READ_AI3INTVOLREV_TARGET_MODE.
                            target_mode = intOldAI3TargetMode;
                        }
                    }

                    #region Threading
                    // UI-thread marshalling for WriteTargetMode.
                    if (this.InvokeRequired)
                    {
                        MethodInvoker me = new MethodInvoker(
                            delegate
                            {
                                // Captures the final target_mode.
                                WriteTargetMode("AI3.TARGET_MODE", target_mode);
                            });
                        // Runs after this method has exited.
                        this.BeginInvoke(me);// Invoke previous threaded delegate.
                    }
                    else
                    {
                        // Synchronous write on the UI thread.
                        WriteTargetMode("AI3.TARGET_MODE", target_mode);

                    }
                    #endregion
               }
            }
            catch (Exception ex)
            {
                // The failure is logged and swallowed.
                DebugTrace.LogError(strComponentName, ex.Message);
            }
        }

        /// <summary>
        /// Enables the Simulation Mode for AI4
        /// </summary>
        private void EnableAI4Simulation()
        {
            // Same two-mode flow as EnableAI1Simulation, applied to AI4.
            try
            {
                // A null actual mode becomes 0, and text that is not a number throws into the
                // catch.
                int modevalue = Convert.ToInt32(this.objSvItems.GetItemCurrentValue("AI4.MODE_BLK.ACTUAL", true));

                // Logs both modes that decide the branch.
                DebugTrace.LogError("jdoe", "AI4 Actual Modein EnableAI4Simulation is: " + modevalue.ToString() + " And Selected mode is " + intAI4SelectedMode.ToString());
                

                // Sends the auto write only when both modes are AUTO.
                if (intAI4SelectedMode == (int)AI_MODE.AUTO && modevalue == (int)AI_MODE.AUTO)
                {
                    /* Perform unregistering in case it was registered previously */
                    if (null != objSeqAI4SimulaionAuto)
                    {
                        // Drops the previous auto registration.
                        objSequenceManager.UnRegisterSequence(objSeqAI4SimulaionAuto.Identifier);
                        objSeqAI4SimulaionAuto = null;
                    }

                    // Only registers and forces when no sequence with this identifier exists.
                    if (null == objSequenceManager.GetSequenceByIdentifier("WRITE_AI4DIAGVALUE_SIMULATION_AUTO"))
                    {
                        /* Register the updated sequence */
                        objSeqAI4SimulaionAuto = objSequenceManager.RegisterSequence("WRITE_AI4DIAGVALUE_SIMULATION_AUTO", 0);
                        // Handler attached before Force.
                        objSeqAI4SimulaionAuto.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(OnWriteSequenceStateChanged);

                        //Clear communication flag in case force was not issued
                        if (objSeqAI4SimulaionAuto.Force() != SEQUENCE_RESULT.SEQUENCE_OK)
                        {
                            // Both flags are reset when Force fails.
                            blnSuppressBusinessRule = false;
                            objAlwaysView.CommunicationActive = false;

                        }
                    }
                }
                else if (intAI4SelectedMode == (int)AI_MODE.SIMULATED && modevalue == (int)AI_MODE.SIMULATED)
                {
                    // The 10-second wait happens only in the simulated branch.
                    if (FEXHelper.GetUIntObjectValue("PB.COND_STATUS_DIAG", true) == 1)
                        System.Threading.Thread.Sleep(10000);

                    /* Perform unregistering in case it was registered previously */
                    if (null != objSeqAI4SimulaionManual)
                    {
                        // Removes the earlier manual registration.
                        objSequenceManager.UnRegisterSequence(objSeqAI4SimulaionManual.Identifier);
                        objSeqAI4SimulaionManual = null;
                    }

                    // Skips the write when the identifier is still registered.
                    if (null == objSequenceManager.GetSequenceByIdentifier("WRITE_AI4DIAGVALUE_SIMULATION_MANUAL"))
                    {
                        /* Register the updated sequence */
                        objSeqAI4SimulaionManual = objSequenceManager.RegisterSequence("WRITE_AI4DIAGVALUE_SIMULATION_MANUAL", 0);
                        // Subscribed before the forced run.
                        objSeqAI4SimulaionManual.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(OnWriteSequenceStateChanged);

                        //Clear communication flag in case force was not issued
                        if (objSeqAI4SimulaionManual.Force() != SEQUENCE_RESULT.SEQUENCE_OK)
                        {
                            // Clears both flags when no communication was started.
                            blnSuppressBusinessRule = false;
                            objAlwaysView.CommunicationActive = false;

                        }
                    }
                }
                else
                {
                    // Written as is when neither branch assigns it.
                    int target_mode = 0;

                    // A first attempt writes the selected mode.
                    if (blnAI4TargetModeFirstAttempt != true)
                    {
                        // Example: selected AUTO with actual SIMULATED writes AUTO to
                        // AI4.TARGET_MODE.
                        target_mode = intAI4SelectedMode;
                    }
                    else
                    {
                        // Recorded before the dialog, whatever the answer.
                        blnCannotSetAI4BlockMode = true;

                        // Logged before the modal dialog.
                        DebugTrace.LogError("jdoe before message", "AI4 Actual Modein EnableAI4Simulation is: " + modevalue.ToString() + " And Selected mode is " + intAI4SelectedMode.ToString());

                        // Only OK resets the controls and restores the old mode.
                        if (objDlg.DTGMessageBox(objAlwaysView.LoadResString("FEX_BlockModeSet"), MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, 0, objAlwaysView.LoadResString("FEX_SetBlockModeSet"), string.Empty, 0) == System.Windows.Forms.DialogResult.OK)
                        {
                            // Set before the checkbox change for its handlers.
                            blnDontShowMessage = true;
                            blnSuppressBusinessRule = false;

                            //Uncheck the checkbox
                            this.chkAI4DiagnosisSignal.CheckState = System.Windows.Forms.CheckState.Unchecked;

                            //Disable unchecked Grouped controls
                            this.txtAI4DiagnosticSignal_Simulate.Enabled = false;
                            // Disables all grouped AI4 inputs.
                            this.txtAI4DiagnosticSignal_Out_UnitText.Enabled = false;
                            this.txtAI4DiagnosticSignal_Out.Enabled = false;
                            // Mode and status combos are disabled too.
                            this.cboAI4Mode.Enabled = false;
                            this.cboAI4SimulateStatus.Enabled = false;
                            this.cboAI4OUTStatus.Enabled = false;

                            //Disable Simulate button
                            this.btnSimulateAI4.Enabled = false;

                            // Restores the target mode captured from
                            // READ_AI4DIAGVALUE_TARGET_MODE.
                            target_mode = intOldAI4TargetMode;
                        }

                    }

                    #region Threading
                    // Moves the write onto the UI thread if needed.
                    if (this.InvokeRequired)
                    {
                        MethodInvoker me = new MethodInvoker(
                            delegate
                            {
                                // Captures the final target_mode.
                                WriteTargetMode("AI4.TARGET_MODE", target_mode);
                            });
                        // Runs after this method returns.
                        this.BeginInvoke(me);// Invoke previous threaded delegate.
                    }
                    else
                    {
                        // Synchronous write on the UI thread.
                        WriteTargetMode("AI4.TARGET_MODE", target_mode);
                    }
                    #endregion
                }
            }
            catch (Exception ex)
            {
                // Logs the message and returns normally.
                DebugTrace.LogError(strComponentName, ex.Message);
            }
        }

        /// <summary>
        /// Triggered when the state of the Read Target Mode sequence changes.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="DRAVEVIO.DTM500.Library.SequenceStateEventArgs"/> instance containing the event data.</param>
        void OnTargetModeReadSequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            // Any exception clears the communication flag and stops the read sequence in the
            // catch, so a failed read does not leave communication marked active.
            try
            {
                // Handles only two states. Every other state skips the switch and is stopped
                // below.
                switch (e.SeqState)
                {
                    // The read sequence has reached communication with the device.
                    case DRAVEVIO.DTM500.Library.Sequence.SC_COMMUNICATION_OP:
                        {
                            // Marks the read as having communicated, so the next INACTIVE triggers
                            // Adjust.
                            blnTargetModeReadActive = true;
                            break;
                        }
                    // The sequence has finished. Depending on the flags, this state either starts
                    // Adjust or stores the adjusted target mode.
                    case DRAVEVIO.DTM500.Library.Sequence.SC_INACTIVE:
                        {
                            // The first INACTIVE after communication calls Adjust.
                            // blnAdjustTargetModeRead stays true while Adjust runs, so a nested
                            // INACTIVE raised during Adjust cannot call Adjust again.
                            if (blnTargetModeReadActive && !blnAdjustTargetModeRead)
                            {

                                // Set before Adjust, so an INACTIVE raised during or after Adjust
                                // takes the else-if branch and stores the value.
                                this.blnTargetModeReadAdjustComplete = true;
                                this.blnAdjustTargetModeRead = true;
                                // Adjust is called on the same field whose identifier is checked
                                // below.
                                objSeqTargetModeRead.Adjust();
                                // Both flags are cleared after Adjust, so the next read cycle
                                // starts again from communication.
                                this.blnAdjustTargetModeRead = false;
                                this.blnTargetModeReadActive = false;
                            }
                            else if (this.blnTargetModeReadAdjustComplete)
                            {
                                // Cleared so the old target mode is stored once per adjust.
                                this.blnTargetModeReadAdjustComplete = false;

                                // The read sequence's identifier picks which stored old target
                                // mode is refreshed. Each value is converted using the frame's
                                // current culture.
                                if (objSeqTargetModeRead.Identifier == "READ_AI1VOLFLOW_TARGET_MODE")
                                {
                                    // This is the value EnableAI1Simulation writes back when the
                                    // user confirms the error dialog.
                                    intOldAI1TargetMode = Convert.ToInt32(objSvItems.GetItemCurrentValue("AI1.TARGET_MODE", true), objAlwaysView.CurrentFrameCulture);
                                }
                                else if (objSeqTargetModeRead.Identifier == "READ_AI2INTVOLFWD_TARGET_MODE")
                                {
                                    // Stored for EnableAI2Simulation's error path and
                                    // ResetTargetModes.
                                    intOldAI2TargetMode = Convert.ToInt32(objSvItems.GetItemCurrentValue("AI2.TARGET_MODE", true), objAlwaysView.CurrentFrameCulture);
                                }
                                else if (objSeqTargetModeRead.Identifier == "READ_AI3INTVOLREV_TARGET_MODE")
                                {
                                    // Stored for EnableAI3Simulation's error path and
                                    // ResetTargetModes.
                                    intOldAI3TargetMode = Convert.ToInt32(objSvItems.GetItemCurrentValue("AI3.TARGET_MODE", true), objAlwaysView.CurrentFrameCulture);
                                }
                                else if (objSeqTargetModeRead.Identifier == "READ_AI4DIAGVALUE_TARGET_MODE")
                                {
                                    // Stored for EnableAI4Simulation's error path and
                                    // ResetTargetModes.
                                    intOldAI4TargetMode = Convert.ToInt32(objSvItems.GetItemCurrentValue("AI4.TARGET_MODE",true), objAlwaysView.CurrentFrameCulture);
                                }
                                else if (objSeqTargetModeRead.Identifier == "READ_TOT1_TARGET_MODE")
                                {
                                    // Stored for EnableTOT1Simulation's error path and
                                    // ResetTargetModes.
                                    intOldTOT1TargetMode = Convert.ToInt32(objSvItems.GetItemCurrentValue("TOT1.TARGET_MODE",true), objAlwaysView.CurrentFrameCulture);
                                }
                                else if (objSeqTargetModeRead.Identifier == "READ_TOT2_TARGET_MODE")
                                {
                                    // Stored for EnableTOT2Simulation's error path and
                                    // ResetTargetModes.
                                    intOldTOT2TargetMode = Convert.ToInt32(objSvItems.GetItemCurrentValue("TOT2.TARGET_MODE",true), objAlwaysView.CurrentFrameCulture);
                                }
                            }

                            // Cleared on every INACTIVE, whichever branch above ran.
                            objAlwaysView.CommunicationActive = false;

                            // Moves focus to the simulate input box of the block whose target mode
                            // was read. An unknown identifier moves no focus.
                            if (objSeqTargetModeRead.Identifier == "READ_AI1VOLFLOW_TARGET_MODE")
                            {
                                this.txtAI1VolumeFlow_Simulate.Focus();
                            }
                            else if (objSeqTargetModeRead.Identifier == "READ_AI2INTVOLFWD_TARGET_MODE")
                            {
                                this.txtAI2IntVolFwd_Simulate.Focus();
                            }
                            else if (objSeqTargetModeRead.Identifier == "READ_AI3INTVOLREV_TARGET_MODE")
                            {
                                this.txtAI3IntVolRev_Simulate.Focus();
                            }
                            else if (objSeqTargetModeRead.Identifier == "READ_AI4DIAGVALUE_TARGET_MODE")
                            {
                                this.txtAI4DiagnosticSignal_Simulate.Focus();
                            }
                            else if (objSeqTargetModeRead.Identifier == "READ_TOT1_TARGET_MODE")
                            {
                                this.txtTot11VolFwd.Focus();
                            }
                            else if (objSeqTargetModeRead.Identifier == "READ_TOT2_TARGET_MODE")
                            {
                                this.txtTot2VolRev.Focus();
                            }
                            // Ends the INACTIVE case. After the switch, INACTIVE is the one state
                            // that is not stopped.
                            break;

                        }
                }

                // Every state other than INACTIVE, including SC_COMMUNICATION_OP, sends SA_STOP to
                // the read sequence.
                if (e.SeqState != DRAVEVIO.DTM500.Library.Sequence.SC_INACTIVE)
                    {
                        // Checks for null because the stop may run when no read sequence is
                        // assigned.
                        if (null != objSeqTargetModeRead)
                            objSeqTargetModeRead.DOAction(DRAVEVIO.DTM500.Library.Sequence.SA_STOP);
                    }

            }
            catch (Exception ex)
            {
                // Clears the flag first, so the view does not stay marked as communicating if the
                // stop below also throws.
                objAlwaysView.CommunicationActive = false;
                // Logs the failure.
                DebugTrace.LogError(strComponentName, ex.Message);
                // The same stop rule as on the normal path: every state except INACTIVE stops the
                // sequence.
                if (e.SeqState != DRAVEVIO.DTM500.Library.Sequence.SC_INACTIVE)
                {
                    // Checked for null before stopping.
                    if (null != objSeqTargetModeRead)
                        objSeqTargetModeRead.DOAction(DRAVEVIO.DTM500.Library.Sequence.SA_STOP);
                }
            }
        }

        /// <summary>
        /// Resets the target modes.
        /// </summary>
        internal void ResetTargetModes()
        {
            // Writes the six stored old target modes back in order, AI1 to AI4, then TOT1 and
            // TOT2. If one PutItemValue throws, the remaining ones are skipped.
            try
            {
                /* Reset AI1 to the Oldest measurement Target Mode */
                objSvItems.PutItemValue("AI1.TARGET_MODE", intOldAI1TargetMode);

                /* Reset AI2 to the Oldest measurement Target Mode */
                objSvItems.PutItemValue("AI2.TARGET_MODE", intOldAI2TargetMode);

                /* Reset AI3 to the Oldest measurement Target Mode */
                objSvItems.PutItemValue("AI3.TARGET_MODE", intOldAI3TargetMode);

                /* Reset AI4 to the Oldest measurement Target Mode */
                objSvItems.PutItemValue("AI4.TARGET_MODE", intOldAI4TargetMode);

                /* Reset TOT1 to the Oldest measurement Target Mode */
                objSvItems.PutItemValue("TOT1.TARGET_MODE", intOldTOT1TargetMode);

                /* Reset TOT2 to the Oldest measurement Target Mode */
                objSvItems.PutItemValue("TOT2.TARGET_MODE", intOldTOT2TargetMode);
            }
            catch (Exception ex)
            {
                // Logs the full exception text, including the stack trace, unlike the Enable
                // methods, which log only the message.
                DebugTrace.LogError(strComponentName, ex.ToString());
            }
        }
        #endregion
    }
}

#pragma warning restore 1591
