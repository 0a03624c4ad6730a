/*
 * Drives the simulation part of the functional-block view: the enable checkboxes for the
 * totalizers and analog inputs 2–4, and the visibility rules for analog inputs 1–4. When a box is
 * switched on, the check-state handlers first re-read the block's target mode and then hand off to
 * a Handle method that enables or disables that block's simulation controls. Switching off asks
 * the user to confirm; on Yes it restores the saved target mode and forces a registered write
 * sequence, and on No it puts the box back to Checked. Value-changed callbacks and the
 * parameterless ApplyRules pass a target-mode value into ApplyRules(value, n), which shows either
 * the simulated-value inputs or the output inputs for input n. Shared flags coordinate these
 * paths: blnDontShowMessage absorbs one handler run, the per-block DontReadTargetMode flags stop
 * the re-read during a revert, and blnSuppressBusinessRule turns ApplyRules into a no-op while
 * simulation is being switched off.
 */
#region NameSpaces
using System;
using System.Diagnostics;
using System.Windows.Forms;
using System.Resources;
using Telerik.WinControls.UI;

using DRAVEVIO.DTM500.Library;
using DTGDlg;
using DTGLabel;
using DTGTrend;
using Telerik.WinControls;
using FEX100DP;
#endregion

namespace FEX100DP
{
    /// <summary>
    /// Class <see cref="FunctionalBlockSimulation" /> represents <see cref="UserControl" />
    /// </summary>
    public partial class FunctionalBlockSimulation : UserControl, IView
    {
        /// <summary>
        /// This method will run when Enable Totalizer Simulation checkbox checkstate is changed.
        /// </summary>
        private void HandleTot1VolFwd()
        {
            try
            {
                //Show message confirmation only if changes triggered by user
                if (blnDontShowMessage)
                {
                    // blnDontShowMessage is a one-shot flag shared by every Handle method in this
                    // file. The first one to run after it is set clears it and returns without
                    // changing any control or asking the user, so one programmatic check-state
                    // change is absorbed.
                    blnDontShowMessage = false;
                    return;
                }

                // Unchecked means totalizer 1 simulation is being switched off. The input box, the
                // mode and status combos and the simulate button are disabled before the
                // confirmation appears, so they stay disabled while the dialog is open.
                if (chkTotalizer1VolFwd.CheckState == CheckState.Unchecked)
                {
                    txtTot11VolFwd.Enabled = false;
                    cboTot1Mode.Enabled = false;
                    cboTot1Status.Enabled = false;
                    btnSimulateTot1.Enabled = false;

                    //show message warning confirmation for simulate off.
                    //if yes init SV for Simulation off
                    //if no change back simulation on.
                    if (objDlg.DTGMessageBox(FEXHelper.GetTextFromResource("FEX_SimTerminate"),
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                        MessageBoxDefaultButton.Button1, (MessageBoxOptions)0,
                        FEXHelper.GetTextFromResource("DTM_CONFIRMATION"), "", 0) == DialogResult.Yes)
                    {
                        // Yes path: the target mode saved in intOldTOT1TargetMode is put back into
                        // the SV item before the write sequence is forced. blnSuppressBusinessRule
                        // is left as it is on this path.
                        objSvItems.PutItemValue("TOT1.TARGET_MODE", intOldTOT1TargetMode);
                        // The off sequence is registered and subscribed to
                        // OnWriteSequenceStateChanged only on first use. Later switch-offs find it
                        // by identifier and reuse the instance held in objSeqTOT1SimulationOff, so
                        // the event handler is attached once.
                        if (objSequenceManager.GetSequenceByIdentifier("WRITE_TOT1_SIMULATION_OFF") == null)
                        {
                            objSeqTOT1SimulationOff = objSequenceManager.RegisterSequence("WRITE_TOT1_SIMULATION_OFF", (short)0);
                            objSeqTOT1SimulationOff.SequenceStateChanged += OnWriteSequenceStateChanged;
                        }

                        // A Force result other than Sa_Err_OK clears the suppression flag and
                        // marks communication inactive on the always-view. On success nothing more
                        // happens here; the outcome is reported through
                        // OnWriteSequenceStateChanged.
                        if (objSeqTOT1SimulationOff.Force() != SeqError.Sa_Err_OK)
                        {
                            blnSuppressBusinessRule = false;
                            objAlwaysView.CommunicationActive = false;
                        }
                    }
                    else
                    {
                        // No path: the checkbox is put back to Checked. The
                        // blnTOT1DontReadTargetMode flag is raised only around the assignment, so
                        // a check-state handler that tests it while the assignment raises its
                        // change event skips re-reading the target mode.
                        blnTOT1DontReadTargetMode = true;
                        chkTotalizer1VolFwd.CheckState = CheckState.Checked;
                        blnTOT1DontReadTargetMode = false;
                    }
                }
                else if (chkTotalizer1VolFwd.CheckState == CheckState.Checked)
                {
                    // Checked re-enables the same four controls that the Unchecked branch
                    // disables.
                    txtTot11VolFwd.Enabled = true;
                    cboTot1Mode.Enabled = true;
                    cboTot1Status.Enabled = true;
                    btnSimulateTot1.Enabled = true;
                }

            }
            catch (Exception ex)
            {
                // Any exception, including one from the dialog or the sequence manager, is logged
                // with its full text and not rethrown, so control states set before the failure
                // remain.
                DebugTrace.LogError(strComponentName, ex.ToString());
            }
        }

        
        /// <summary>
        /// Check-state handler for totalizer 2. When the box becomes Checked and
        /// blnTOT2DontReadTargetMode is not raised, the target mode is re-read first;
        /// HandleTot2VolRev then runs on every state change.
        /// </summary>
        private void chkTotalizer2VolRev_CheckStateChanged(object sender, EventArgs e)
        {
            try
            {
                if (chkTotalizer2VolRev.CheckState == CheckState.Checked && !blnTOT2DontReadTargetMode)
                {
                    //Invoke the method that updating UI in GUI thread
                    if (this.InvokeRequired)
                    {
                        // From a non-GUI thread both steps are queued with BeginInvoke and this
                        // handler returns at once. The message loop runs them in posting order, so
                        // ReadTargetMode finishes before HandleTot2VolRev starts.
                        MethodInvoker method = delegate()
                        {
                            ReadTargetMode("TOT2.TARGET_MODE");
                        };
                        this.BeginInvoke(method);
                    }
                    else
                    {
                        ReadTargetMode("TOT2.TARGET_MODE");       
                    }    
                }

                //Invoke the method that updating UI in GUI thread
                if (this.InvokeRequired)
                {
                    // HandleTot2VolRev is queued even when the target mode is not re-read, so
                    // unchecking the box also reaches it.
                    this.BeginInvoke(new MethodInvoker(HandleTot2VolRev));
                }
                else
                {
                    // On the GUI thread both steps run synchronously, in the same order.
                    HandleTot2VolRev();
                }
            }
            catch (Exception ex)
            {
                DebugTrace.LogError(strComponentName, ex.ToString());
            }
        }

        /// <summary>
        /// Handle the toggle behavior of Simulation.
        /// This method will run when Enable Totalizer Simulation checkbox checkstate is changed.
        /// </summary>
        private void HandleTot2VolRev()
        {
            try
            {
                //Show message confirmation only if changes triggered by user
                if (blnDontShowMessage)
                {
                    blnDontShowMessage = false;
                    return;
                }

                // Mirrors HandleTot1VolFwd for totalizer 2, using intOldTOT2TargetMode, the
                // WRITE_TOT2_SIMULATION_OFF sequence and blnTOT2DontReadTargetMode.
                if (chkTotalizer2VolRev.CheckState == CheckState.Unchecked)
                {
                    txtTot2VolRev.Enabled = false;
                    cboTot2Mode.Enabled = false;
                    cboTot2Status.Enabled = false;
                    btnSimulateTot2.Enabled = false;
                    //show message warning confirmation for simulate off.
                    //if yes init SV for Simulation off
                    //if no change back simulation on.
                    if (objDlg.DTGMessageBox(FEXHelper.GetTextFromResource("FEX_SimTerminate"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, (MessageBoxOptions)0, FEXHelper.GetTextFromResource("DTM_CONFIRMATION"), "", 0) == DialogResult.Yes)
                    {
                        objSvItems.PutItemValue("TOT2.TARGET_MODE", intOldTOT2TargetMode);
                        if (objSequenceManager.GetSequenceByIdentifier("WRITE_TOT2_SIMULATION_OFF") == null)
                        {
                            objSeqTOT2SimulationOff = objSequenceManager.RegisterSequence("WRITE_TOT2_SIMULATION_OFF", (short)0);
                            objSeqTOT2SimulationOff.SequenceStateChanged += OnWriteSequenceStateChanged;
                        }

                        if (objSeqTOT2SimulationOff.Force() != SeqError.Sa_Err_OK)
                        {
                            blnSuppressBusinessRule = false;
                            objAlwaysView.CommunicationActive = false;
                        }
                    }
                    else
                    {
                        blnTOT2DontReadTargetMode = true;
                        // chkTotalizer2VolRev_CheckStateChanged tests blnTOT2DontReadTargetMode.
                        // If this assignment raises that handler, it skips ReadTargetMode but
                        // still calls HandleTot2VolRev again, which takes the Checked branch and
                        // re-enables the controls disabled above.
                        chkTotalizer2VolRev.CheckState = CheckState.Checked;
                        blnTOT2DontReadTargetMode = false;
                    }
                }
                else if (chkTotalizer2VolRev.CheckState == CheckState.Checked)
                {
                    txtTot2VolRev.Enabled = true;
                    cboTot2Mode.Enabled = true;
                    cboTot2Status.Enabled = true;
                    btnSimulateTot2.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                DebugTrace.LogError(strComponentName, ex.Message);
            }
        }

        /// <summary>
        /// Same pattern as the totalizer 2 handler, for analog input 2. It re-reads AI2.TARGET_MODE
        /// when the box is switched on outside a revert, then runs HandleAI2IntVolFwdCheckState.
        /// </summary>
        private void chkAI2IntVolFwd_CheckStateChanged(object sender, EventArgs e)
        {
            try
            {
                if (chkAI2IntVolFwd.CheckState == CheckState.Checked && !blnAI2DontReadTargetMode)
                {
                    //Invoke the method that updating UI in GUI thread
                    if (this.InvokeRequired)
                    {
                        MethodInvoker method = delegate()
                        {
                            ReadTargetMode("AI2.TARGET_MODE");
                        };
                        this.BeginInvoke(method);
                    }
                    else
                    {
                        ReadTargetMode("AI2.TARGET_MODE");
                    }
                }

                //Invoke the method that updating UI in GUI thread
                if (this.InvokeRequired)
                {
                    this.BeginInvoke(new MethodInvoker(HandleAI2IntVolFwdCheckState));
                }
                else
                {
                    HandleAI2IntVolFwdCheckState();
                }
            }
            catch (Exception ex)
            {
                DebugTrace.LogError(strComponentName, ex.ToString());
            }
        }

        /// <summary>HandleAI2IntVolFwdCheckState method
        /// This method will run when Process Variable checkbox checkstate is changed.
        /// </summary>
        private void HandleAI2IntVolFwdCheckState()
        {
            try
            {
                //Show message confirmation only if changes triggered by user
                if (blnDontShowMessage)
                {
                    blnDontShowMessage = false;
                    return;
                }

                // Unchecked disables all seven AI2 simulation controls, including both output
                // boxes, before asking for confirmation.
                if (chkAI2IntVolFwd.CheckState == CheckState.Unchecked)
                {
                    txtAI2IntVolFwd_Simulate.Enabled = false;
                    txtAI2IntVolFwd_Out_UnitText.Enabled = false;
                    txtAI2IntVolFwd_Out.Enabled = false;
                    cboAI2Mode.Enabled = false;
                    cboAI2SimulateStatus.Enabled = false;
                    cboAI2OUTStatus.Enabled = false;
                    btnSimulateAI2.Enabled = false;
                    //show message warning confirmation for simulate off.
                    //if yes init SV for Simulation off
                    //if no change back simulation on.
                    if (objDlg.DTGMessageBox(FEXHelper.GetTextFromResource("FEX_SimTerminate"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, (MessageBoxOptions)0, FEXHelper.GetTextFromResource("DTM_CONFIRMATION"), "", 0) == DialogResult.Yes)
                    {
                        // The analog-input off path raises blnSuppressBusinessRule first. Both
                        // ApplyRules overloads then return immediately while the target mode and
                        // simulate flag are rewritten below, so value-changed callbacks that
                        // arrive meanwhile leave control visibility alone. The flag is cleared
                        // here only when Force fails.
                        blnSuppressBusinessRule = true;
                        //Revert AI2 Target Mode OctetString
                        FEXHelper.UpdateOctetsSVDObject("&&ObjectLimit&&AI2.TARGET_MODE", new int[] { 1, 1, 1 });
                        // Revert Original Target Mode 
                        objSvItems.PutItemValue("AI2.TARGET_MODE", intOldAI2TargetMode);
                        
                        //set back AI2 Simulation mode
                        this.PutObjectValue("AI2_SIMULATE_ENABLED", 0, DataTypeId.UInt8, false);

                        // By this point the target-mode limit object, the saved target mode and
                        // AI2_SIMULATE_ENABLED set to 0 have all been written, so they are in
                        // place before the off sequence is forced. The sequence is registered
                        // once, as for the totalizers.
                        if (objSequenceManager.GetSequenceByIdentifier("WRITE_AI2INTVOLFWD_SIMULATION_OFF") == null)
                        {
                            objSeqAI2SimulationOff = objSequenceManager.RegisterSequence("WRITE_AI2INTVOLFWD_SIMULATION_OFF", (short)0);
                            objSeqAI2SimulationOff.SequenceStateChanged += OnWriteSequenceStateChanged;
                        }

                        if (objSeqAI2SimulationOff.Force() != SeqError.Sa_Err_OK)
                        {
                            blnSuppressBusinessRule = false;
                            objAlwaysView.CommunicationActive = false;
                        }
                    }
                    else
                    {
                        // Decline path: the same revert as for totalizer 2. It is guarded by
                        // blnAI2DontReadTargetMode, which chkAI2IntVolFwd_CheckStateChanged tests.
                        blnAI2DontReadTargetMode = true;
                        chkAI2IntVolFwd.CheckState = CheckState.Checked;
                        blnAI2DontReadTargetMode = false;
                    }
                }
                else if (chkAI2IntVolFwd.CheckState == CheckState.Checked)
                {
                    // Checked re-enables all seven controls. Which of them are visible is decided
                    // separately by ApplyRules.
                    txtAI2IntVolFwd_Simulate.Enabled = true;
                    txtAI2IntVolFwd_Out_UnitText.Enabled = true;
                    txtAI2IntVolFwd_Out.Enabled = true;
                    cboAI2Mode.Enabled = true;
                    cboAI2SimulateStatus.Enabled = true;
                    cboAI2OUTStatus.Enabled = true;
                    btnSimulateAI2.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                DebugTrace.LogError(strComponentName, ex.Message);
            }
        }

        /// <summary>
        /// Analog input 3 version of the same handler, keyed to AI3.TARGET_MODE and
        /// blnAI3DontReadTargetMode.
        /// </summary>
        private void chkAI3IntVolRev_CheckStateChanged(object sender, EventArgs e)
        {
            try
            {
                if (chkAI3IntVolRev.CheckState == CheckState.Checked && !blnAI3DontReadTargetMode)
                {
                    //Invoke the method that updating UI in GUI thread
                    if (this.InvokeRequired)
                    {
                        MethodInvoker method = delegate()
                        {
                            ReadTargetMode("AI3.TARGET_MODE");
                        };
                        this.BeginInvoke(method);
                    }
                    else
                    {
                        ReadTargetMode("AI3.TARGET_MODE");
                    }
                }

                //Invoke the method that updating UI in GUI thread
                if (this.InvokeRequired)
                {
                    this.BeginInvoke(new MethodInvoker(HandleAI3IntVolRevCheckState));

                }
                else
                {
                    HandleAI3IntVolRevCheckState();
                }
            }
            catch (Exception ex)
            {
                DebugTrace.LogError(strComponentName, ex.ToString());
            }
        }

        /// <summary>HandleAI3IntVolRevCheckState method
        /// This method will run when Process Variable checkbox checkstate is changed.
        /// </summary>
        private void HandleAI3IntVolRevCheckState()
        {
            try
            {
                //Show message confirmation only if changes triggered by user
                if (blnDontShowMessage)
                {
                    blnDontShowMessage = false;
                    return;
                }

                // Same flow as the AI2 handler, for analog input 3. It disables the controls and
                // asks for confirmation. On Yes it restores the target mode and
                // AI3_SIMULATE_ENABLED under suppression and forces
                // WRITE_AI3INTVOLREV_SIMULATION_OFF; on No it restores Checked.
                if (chkAI3IntVolRev.CheckState == CheckState.Unchecked)
                {
                    txtAI3IntVolRev_Simulate.Enabled = false;
                    txtAI3IntVolRev_Out_UnitText.Enabled = false;
                    txtAI3IntVolRev_Out.Enabled = false;
                    cboAI3Mode.Enabled = false;
                    cboAI3SimulateStatus.Enabled = false;
                    cboAI3OUTStatus.Enabled = false;
                    btnSimulateAI3.Enabled = false;

                    //show message warning confirmation for simulate off.
                    //if yes init SV for Simulation off
                    //if no change back simulation on.
                    if (objDlg.DTGMessageBox(FEXHelper.GetTextFromResource("FEX_SimTerminate"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, (MessageBoxOptions)0, FEXHelper.GetTextFromResource("DTM_CONFIRMATION"), "", 0) == DialogResult.Yes)
                    {
                        blnSuppressBusinessRule = true;
                        //Revert AI3 Target Mode OctetString
                        FEXHelper.UpdateOctetsSVDObject("&&ObjectLimit&&AI3.TARGET_MODE", new int[] { 1, 1, 1 });
                        // Revert Original Target Mode 
                        objSvItems.PutItemValue("AI3.TARGET_MODE", intOldAI3TargetMode);

                        //set back AI3 Simulation mode
                        this.PutObjectValue("AI3_SIMULATE_ENABLED", 0, DataTypeId.UInt8, false);

                        if (objSequenceManager.GetSequenceByIdentifier("WRITE_AI3INTVOLREV_SIMULATION_OFF") == null)
                        {
                            objSeqAI3SimulationOff = objSequenceManager.RegisterSequence("WRITE_AI3INTVOLREV_SIMULATION_OFF", (short)0);
                            objSeqAI3SimulationOff.SequenceStateChanged += OnWriteSequenceStateChanged;
                        }

                        if (objSeqAI3SimulationOff.Force() != SeqError.Sa_Err_OK)
                        {
                            blnSuppressBusinessRule = false;
                            objAlwaysView.CommunicationActive = false;
                        }
                    }
                    else
                    {
                        blnAI3DontReadTargetMode = true;
                        chkAI3IntVolRev.CheckState = CheckState.Checked;
                        blnAI3DontReadTargetMode = false;
                    }
                }
                else if (chkAI3IntVolRev.CheckState == CheckState.Checked)
                {
                    txtAI3IntVolRev_Simulate.Enabled = true;
                    txtAI3IntVolRev_Out_UnitText.Enabled = true;
                    txtAI3IntVolRev_Out.Enabled = true;
                    cboAI3Mode.Enabled = true;
                    cboAI3SimulateStatus.Enabled = true;
                    cboAI3OUTStatus.Enabled = true;
                    btnSimulateAI3.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                DebugTrace.LogError(strComponentName, ex.Message);
            }
        }

        /// <summary>
        /// Analog input 4 version of the same handler, keyed to AI4.TARGET_MODE and
        /// blnAI4DontReadTargetMode.
        /// </summary>
        private void chkAI4DiagnosisSignal_CheckStateChanged(object sender, EventArgs e)
        {
            try
            {
                if (chkAI4DiagnosisSignal.CheckState == CheckState.Checked && !blnAI4DontReadTargetMode)
                {
                    //Invoke the method that updating UI in GUI thread
                    if (this.InvokeRequired)
                    {
                        MethodInvoker method = delegate()
                        {
                            ReadTargetMode("AI4.TARGET_MODE");
                        };
                        this.BeginInvoke(method);
                    }
                    else
                    {
                        ReadTargetMode("AI4.TARGET_MODE");
                    }
                }

                //Invoke the method that updating UI in GUI thread
                if (this.InvokeRequired)
                {
                    this.BeginInvoke(new MethodInvoker(HandleAI4DiagnosisSignalCheckState));

                }
                else
                {
                    HandleAI4DiagnosisSignalCheckState();
                }
            }
            catch (Exception ex)
            {
                DebugTrace.LogError(strComponentName, ex.ToString());
            }
        }

        /// <summary>HandleAI4DiagnosisSignalCheckState method
        /// This method will run when Process Variable checkbox checkstate is changed.
        /// </summary>
        private void HandleAI4DiagnosisSignalCheckState()
        {
            try
            {
                //Show message confirmation only if changes triggered by user
                if (blnDontShowMessage)
                {
                    blnDontShowMessage = false;
                    return;
                }

                // Analog input 4 counterpart of the AI2 and AI3 logic, using the
                // WRITE_AI4DIAGVALUE_SIMULATION_OFF sequence and intOldAI4TargetMode.
                if (chkAI4DiagnosisSignal.CheckState == CheckState.Unchecked)
                {
                    txtAI4DiagnosticSignal_Simulate.Enabled = false;
                    txtAI4DiagnosticSignal_Out_UnitText.Enabled = false;
                    txtAI4DiagnosticSignal_Out.Enabled = false;
                    cboAI4Mode.Enabled = false;
                    cboAI4SimulateStatus.Enabled = false;
                    cboAI4OUTStatus.Enabled = false;
                    btnSimulateAI4.Enabled = false;

                    //show message warning confirmation for simulate off.
                    //if yes init SV for Simulation off
                    //if no change back simulation on.
                    if (objDlg.DTGMessageBox(FEXHelper.GetTextFromResource("FEX_SimTerminate"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, (MessageBoxOptions)0, FEXHelper.GetTextFromResource("DTM_CONFIRMATION"), "", 0) == DialogResult.Yes)
                    {
                        blnSuppressBusinessRule = true;
                        //Revert AI4 Target Mode OctetString
                        FEXHelper.UpdateOctetsSVDObject("&&ObjectLimit&&AI4.TARGET_MODE", new int[] { 1, 1, 1 });
                        // Revert Original Target Mode 
                        objSvItems.PutItemValue("AI4.TARGET_MODE", intOldAI4TargetMode);

                        //set back AI4 Simulation mode
                        this.PutObjectValue("AI4_SIMULATE_ENABLED", 0, DataTypeId.UInt8, false);

                        if (objSequenceManager.GetSequenceByIdentifier("WRITE_AI4DIAGVALUE_SIMULATION_OFF") == null)
                        {
                            objSeqAI4SimulationOff = objSequenceManager.RegisterSequence("WRITE_AI4DIAGVALUE_SIMULATION_OFF", (short)0);
                            objSeqAI4SimulationOff.SequenceStateChanged += OnWriteSequenceStateChanged;
                        }

                        if (objSeqAI4SimulationOff.Force() != SeqError.Sa_Err_OK)
                        {
                            blnSuppressBusinessRule = false;
                            objAlwaysView.CommunicationActive = false;
                        }
                    }
                    else
                    {
                        blnAI4DontReadTargetMode = true;
                        chkAI4DiagnosisSignal.CheckState = CheckState.Checked;
                        blnAI4DontReadTargetMode = false;
                    }
                }
                else if (chkAI4DiagnosisSignal.CheckState == CheckState.Checked)
                {
                    txtAI4DiagnosticSignal_Simulate.Enabled = true;
                    txtAI4DiagnosticSignal_Out_UnitText.Enabled = true;
                    txtAI4DiagnosticSignal_Out.Enabled = true;
                    cboAI4Mode.Enabled = true;
                    cboAI4SimulateStatus.Enabled = true;
                    cboAI4OUTStatus.Enabled = true;
                    btnSimulateAI4.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                DebugTrace.LogError(strComponentName, ex.Message);
            }
        }

        /// <summary>
        /// Value-changed callback for AI1's mode item. The delegate captures e.Value, so the queued
        /// ApplyRules call uses this event's value even if the item changes again before the GUI
        /// thread runs it.
        /// </summary>
        private void OnAI1SimulationModeValueChanged(object sender, ValueChangedEventArgs e)
        {
            if (this.InvokeRequired)
            {
                MethodInvoker method = delegate()
                {
                    ApplyRules(e.Value, 1);
                };
                this.BeginInvoke(method);
            }
            else
            {
                ApplyRules(e.Value, 1);
            }
        }

        /// <summary>
        /// The AI2, AI3 and AI4 callbacks marshal in the same way; only the analog-input number
        /// passed to ApplyRules differs.
        /// </summary>
        private void OnAI2SimulationModeValueChanged(object sender, ValueChangedEventArgs e)
        {
            if (this.InvokeRequired)
            {
                MethodInvoker method = delegate()
                {
                    ApplyRules(e.Value, 2);
                };
                this.BeginInvoke(method);
            }
            else
            {
                ApplyRules(e.Value, 2);
            }
        }

        private void OnAI3SimulationModeValueChanged(object sender, ValueChangedEventArgs e)
        {
            if (this.InvokeRequired)
            {
                MethodInvoker method = delegate()
                {
                    ApplyRules(e.Value, 3);
                };
                this.BeginInvoke(method);
            }
            else
            {
                ApplyRules(e.Value, 3);
            }
        }

        private void OnAI4SimulationModeValueChanged(object sender, ValueChangedEventArgs e)
        {
            if (this.InvokeRequired)
            {
                MethodInvoker method = delegate()
                {
                    ApplyRules(e.Value, 4);
                };
                this.BeginInvoke(method);
            }
            else
            {
                ApplyRules(e.Value, 4);
            }
        }

        /// <summary>
        /// Refreshes the visibility rules for all four analog inputs from the current SV values,
        /// then caches the condensed diagnostic status.
        /// </summary>
        internal void ApplyRules()
        {
            // While suppression is raised by a simulation-off path, the whole refresh is skipped,
            // including the condensed-status read at the end.
            if (blnSuppressBusinessRule)
                return; 

            // Off the GUI thread the four ApplyRules calls are only queued. Each delegate reads
            // GetItemCurrentValue when it runs, not when it is posted, and each queued call checks
            // blnSuppressBusinessRule again on entry.
            if (this.InvokeRequired)
            {
                MethodInvoker method = delegate()
                {
                    ApplyRules(objSvItems.GetItemCurrentValue("AI1.TARGET_MODE"), 1);
                };
                this.BeginInvoke(method);
            }
            else
            {
                // On the GUI thread the four inputs are processed synchronously, AI1 through AI4.
                ApplyRules(objSvItems.GetItemCurrentValue("AI1.TARGET_MODE"), 1);
            }

            if (this.InvokeRequired)
            {
                MethodInvoker method = delegate()
                {
                    ApplyRules(objSvItems.GetItemCurrentValue("AI2.TARGET_MODE"), 2);
                };
                this.BeginInvoke(method);
            }
            else
            {
                ApplyRules(objSvItems.GetItemCurrentValue("AI2.TARGET_MODE"), 2);
            }

            if (this.InvokeRequired)
            {
                MethodInvoker method = delegate()
                {
                    ApplyRules(objSvItems.GetItemCurrentValue("AI3.TARGET_MODE"), 3);
                };
                this.BeginInvoke(method);
            }
            else
            {
                ApplyRules(objSvItems.GetItemCurrentValue("AI3.TARGET_MODE"), 3);
            }

            if (this.InvokeRequired)
            {
                MethodInvoker method = delegate()
                {
                    ApplyRules(objSvItems.GetItemCurrentValue("AI4.TARGET_MODE"), 4);
                };
                this.BeginInvoke(method);
            }
            else
            {
                ApplyRules(objSvItems.GetItemCurrentValue("AI4.TARGET_MODE"), 4);
            }

            // This read runs synchronously on the calling thread. In the queued case
            // intCondensedStatus is therefore updated before the four rule applications have run.
            intCondensedStatus = FEXHelper.GetUIntObjectValue("PB.COND_STATUS_DIAG", true);
        }


        /// <summary>ApplyRule method
        /// Change the screen object vibility based onthe selected operational mode
        /// </summary>
        /// <param name="analogInput">analog input number</param>
        /// <param name="value">selected value</param>
        private void ApplyRules(object value, int analogInput)
        {
            try
            {
                // Checked again because calls queued with BeginInvoke may run after a
                // simulation-off path has raised the flag.
                if (blnSuppressBusinessRule)
                    return; 

                // analogInput selects one of four matching blocks; any other number matches none
                // of them and the call changes nothing. Each block first hides its five value and
                // status controls, so one value box and one status combo end up visible unless a
                // read below throws.
                if (analogInput == 1)
                {
                    //first hide all the textbox
                    txtAI1VolumeFlow_Simulate.Visible = false;
                    txtAI1VolumeFlow_Out_UnitText.Visible = false;
                    txtAI1VolumeFlow_Out.Visible = false;
                    cboAI1OUTStatus.Visible = false;
                    cboAI1SimulateStatus.Visible = false;

                    // Convert.ToInt32 turns a null value into 0 and throws for a non-numeric
                    // string. A throw is caught at the end and leaves all five controls hidden. A
                    // value equal to SIMULATED_VALUE shows the simulate input and its status
                    // combo.
                    if (Convert.ToInt32(value) == (int)FEXTargetMode.SIMULATED_VALUE)
                    {
                        txtAI1VolumeFlow_Simulate.Visible = true;
                        cboAI1SimulateStatus.Visible = true;

                        // Only an Unchecked box is updated: it becomes Checked when
                        // AI1_SIMULATE_ENABLED converts to true (for a numeric value, any nonzero
                        // one) and otherwise stays Unchecked. A box that is already Checked is
                        // never cleared here.
                        if (chkAI1VolumeFlow.CheckState == CheckState.Unchecked)
                            chkAI1VolumeFlow.CheckState = (Convert.ToBoolean(GetObjectValue("AI1_SIMULATE_ENABLED", DataTypeId.UInt8, true, false)) == true ? CheckState.Checked : CheckState.Unchecked);
                    }
                    else
                    {
                        // Any other mode shows the output instead. When the output scale's unit
                        // index equals DeviceVariableUnits.SPECIAL, the unit-text box replaces the
                        // plain output box; the OUT status combo is shown in both cases.
                        if (Convert.ToInt32(GetObjectValue("AI1.OUT_SCALE.Units_Index", DataTypeId.Int32, false, false)) == (int)DeviceVariableUnits.SPECIAL)
                            txtAI1VolumeFlow_Out_UnitText.Visible = true;
                        else
                            txtAI1VolumeFlow_Out.Visible = true;
                        cboAI1OUTStatus.Visible = true;
                    }
                }
                else if (analogInput == 2)
                {
                    // Analog inputs 2, 3 and 4 repeat the same rules with their own controls and
                    // object names (AIn_SIMULATE_ENABLED, AIn.OUT_SCALE.Units_Index).
                    txtAI2IntVolFwd_Simulate.Visible = false;
                    txtAI2IntVolFwd_Out.Visible = false;
                    txtAI2IntVolFwd_Out_UnitText.Visible = false;
                    cboAI2OUTStatus.Visible = false;
                    cboAI2SimulateStatus.Visible = false;

                    if (Convert.ToInt32(value) == (int)FEXTargetMode.SIMULATED_VALUE)
                    {
                        txtAI2IntVolFwd_Simulate.Visible = true;
                        cboAI2SimulateStatus.Visible = true;
                        
                        // Setting this box to Checked raises its check-state change. When
                        // chkAI2IntVolFwd_CheckStateChanged is attached, that re-reads
                        // AI2.TARGET_MODE and runs HandleAI2IntVolFwdCheckState.
                        if (chkAI2IntVolFwd.CheckState == CheckState.Unchecked)
                            chkAI2IntVolFwd.CheckState = (Convert.ToBoolean(GetObjectValue("AI2_SIMULATE_ENABLED", DataTypeId.UInt8, true, false)) == true ? CheckState.Checked : CheckState.Unchecked);
                    }
                    else
                    {
                        if (Convert.ToInt32(GetObjectValue("AI2.OUT_SCALE.Units_Index", DataTypeId.Int32, false, false)) == (int)DeviceVariableUnits.SPECIAL)
                            txtAI2IntVolFwd_Out_UnitText.Visible = true;
                        else
                            txtAI2IntVolFwd_Out.Visible = true;
                        cboAI2OUTStatus.Visible = true;
                    }
                }
                else if (analogInput == 3)
                {
                    txtAI3IntVolRev_Simulate.Visible = false;
                    txtAI3IntVolRev_Out.Visible = false;
                    txtAI3IntVolRev_Out_UnitText.Visible = false;
                    cboAI3OUTStatus.Visible = false;
                    cboAI3SimulateStatus.Visible = false;

                    if (Convert.ToInt32(value) == (int)FEXTargetMode.SIMULATED_VALUE)
                    {
                        txtAI3IntVolRev_Simulate.Visible = true;
                        cboAI3SimulateStatus.Visible = true;

                        if (chkAI3IntVolRev.CheckState == CheckState.Unchecked)
                            chkAI3IntVolRev.CheckState = (Convert.ToBoolean(GetObjectValue("AI3_SIMULATE_ENABLED", DataTypeId.UInt8, true, false)) == true ? CheckState.Checked : CheckState.Unchecked);
                    }
                    else
                    {
                        if (Convert.ToInt32(GetObjectValue("AI3.OUT_SCALE.Units_Index", DataTypeId.Int32, false, false)) == (int)DeviceVariableUnits.SPECIAL)
                            txtAI3IntVolRev_Out_UnitText.Visible = true;
                        else
                            txtAI3IntVolRev_Out.Visible = true;
                        cboAI3OUTStatus.Visible = true;
                    }
                }
                else if (analogInput == 4)
                {
                    txtAI4DiagnosticSignal_Simulate.Visible = false;
                    txtAI4DiagnosticSignal_Out.Visible = false;
                    txtAI4DiagnosticSignal_Out_UnitText.Visible = false;
                    cboAI4OUTStatus.Visible = false;
                    cboAI4SimulateStatus.Visible = false;

                    if (Convert.ToInt32(value) == (int)FEXTargetMode.SIMULATED_VALUE)
                    {
                        txtAI4DiagnosticSignal_Simulate.Visible = true;
                        cboAI4SimulateStatus.Visible = true;

                        if (chkAI4DiagnosisSignal.CheckState == CheckState.Unchecked)
                            chkAI4DiagnosisSignal.CheckState = (Convert.ToBoolean(GetObjectValue("AI4_SIMULATE_ENABLED", DataTypeId.UInt8, true, false)) == true ? CheckState.Checked : CheckState.Unchecked);
                    }
                    else
                    {
                        if (Convert.ToInt32(GetObjectValue("AI4.OUT_SCALE.Units_Index", DataTypeId.Int32, false, false)) == (int)DeviceVariableUnits.SPECIAL)
                            txtAI4DiagnosticSignal_Out_UnitText.Visible = true;
                        else
                            txtAI4DiagnosticSignal_Out.Visible = true;
                        cboAI4OUTStatus.Visible = true;
                    }
                }

            }
            catch (Exception ex)
            { DebugTrace.LogError(strComponentName, ex.Message); }
        }
    }
}
