/*
 * Reacts to the state changes of the device write sequences and decides what follows each one. A
 * completed sequence is acknowledged with RESPONSE_OK, and a busy one sets blnWriteActive. When
 * the state returns to NONE, the finished sequence is found through strCurrentSequence, and its
 * identifier picks the next step: update the cached target-mode octets of an AI block, schedule a
 * read of a block's actual mode ten seconds later, or stop the communication icon. The handler
 * shares currSequence, strCurrentSequence, blnWriteActive, blnSuppressBusinessRule and the
 * per-block blnCannotSet flags with the rest of the control. The delayed read marshals back to the
 * UI thread with BeginInvoke.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using DRAVEVIO.DTM500.Library;
using System.Reflection;

namespace FEX100DP
{
    public partial class FunctionalBlockSimulation : System.Windows.Forms.UserControl,IView
    {
        /// <summary>
        /// Handles the state changes of the write sequences.
        /// </summary>
        private void OnWriteSequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            // Any exception in the steps below goes to the catch block, which stops the
            // communication icon, logs the error and acknowledges currSequence as needed.
            try
            {
                switch (e.SeqState)
                {
                    // SEQUENCE_COMPLETED answers RESPONSE_OK to the sequence whose identifier
                    // strCurrentSequence holds.
                    case Sequence.SEQUENCE_COMPLETED:
                        //Get the current sequence and acknowledge it.
                        currSequence = objSequenceManager.GetSequenceByIdentifier(strCurrentSequence);
                        // GetSequenceByIdentifier can return null, for example when
                        // strCurrentSequence was already cleared; no acknowledgement is sent then.
                        if (currSequence != null)
                            currSequence.DOAction(Sequence.RESPONSE_OK);
                        break;
                    case Sequence.SEQUENCE_BUSY:
                        // blnWriteActive marks a write in progress until the state returns to
                        // NONE.
                        blnWriteActive = true;
                        break;
                    case Sequence.NONE:
                        if (blnWriteActive)
                            blnWriteActive = false;
                        // The lookup must run before strCurrentSequence is cleared on the next
                        // line. In the other order the lookup would use an empty identifier.
                        currSequence = objSequenceManager.GetSequenceByIdentifier(strCurrentSequence);
                        strCurrentSequence = string.Empty;
                        if (currSequence == null)
                        {
                            // With no known sequence, stopping the communication icon is the only
                            // step taken.
                            objAlwaysView.CommunicationActive = false;
                            return;
                        }
                        // The identifier is compared with exact string matches. Any identifier not
                        // listed here falls through to the final else branch.
                        if (currSequence.Identifier == "WRITE_AI1VOLFLOW_SIMULATION_OFF")
                        {
                            // After a simulation-off write, the cached AI1 target mode is set to
                            // the octets { 0, 1, 1 }. These branches leave CommunicationActive and
                            // blnSuppressBusinessRule unchanged.
                            FEXHelper.UpdateOctetsSVDObject("&&ObjectLimit&&AI1.TARGET_MODE", new int[] { 0, 1, 1 });
                        }
                        else if (currSequence.Identifier == "WRITE_AI2INTVOLFWD_SIMULATION_OFF")
                        {
                            FEXHelper.UpdateOctetsSVDObject("&&ObjectLimit&&AI2.TARGET_MODE", new int[] { 0, 1, 1 });
                        }
                        else if (currSequence.Identifier == "WRITE_AI3INTVOLREV_SIMULATION_OFF")
                        {
                            FEXHelper.UpdateOctetsSVDObject("&&ObjectLimit&&AI3.TARGET_MODE", new int[] { 0, 1, 1 });
                        }
                        else if (currSequence.Identifier == "WRITE_AI4DIAGVALUE_SIMULATION_OFF")
                        {
                            FEXHelper.UpdateOctetsSVDObject("&&ObjectLimit&&AI4.TARGET_MODE", new int[] { 0, 1, 1});
                        }
                        else if (currSequence.Identifier == "WRITE_AI1VOLFLOW_TARGET_MODE")
                        {
                            // If AI1's block mode could not be set, there is no actual mode to
                            // confirm, so the icon is stopped and the read is skipped. The AI2,
                            // AI3, AI4, TOT1 and TOT2 branches below follow the same pattern.
                            if (blnCannotSetAI1BlockMode)
                            {
                                objAlwaysView.CommunicationActive = false;
                                return;
                            }
                            // The actual mode is read only after this 10-second pause. On the UI
                            // thread the pause runs on a worker thread instead. Without it the read
                            // would follow the target-mode write at once. The same pause precedes
                            // each block's read below.
                            if (this.InvokeRequired)
                            {
                                // InvokeRequired means the event arrived off the UI thread, so
                                // this sleep holds that calling thread for ten seconds before the
                                // read is posted to the UI thread.
                                Thread.Sleep(10000);
                                MethodInvoker invoker = delegate
                                {
                                    ReadActualMode("AI1.MODE_BLK.Actual");
                                };
                                // BeginInvoke returns at once; ReadActualMode later runs on the UI
                                // thread.
                                BeginInvoke(invoker);
                            }
                            else
                                 ReadActualModeAfterDelay("AI1.MODE_BLK.Actual");
                        }
                        else if (currSequence.Identifier == "WRITE_AI2INTVOLFWD_TARGET_MODE")
                        {
                            if (blnCannotSetAI2BlockMode)
                            {
                                objAlwaysView.CommunicationActive = false;
                                return;
                            }
                            if (this.InvokeRequired)
                            {
                                Thread.Sleep(10000);
                                MethodInvoker invoker = delegate
                                {
                                    ReadActualMode("AI2.MODE_BLK.ACTUAL");
                                };
                                BeginInvoke(invoker);
                            }
                            else
                                ReadActualModeAfterDelay("AI2.MODE_BLK.ACTUAL");
                        }
                        else if (currSequence.Identifier == "WRITE_AI3INTVOLREV_TARGET_MODE")
                        {
                            if (blnCannotSetAI3BlockMode)
                            {
                                objAlwaysView.CommunicationActive = false;
                                return;
                            }
                            if (this.InvokeRequired)
                            {
                                Thread.Sleep(10000);
                                MethodInvoker invoker = delegate
                                {
                                    ReadActualMode("AI3.MODE_BLK.ACTUAL");
                                };
                                BeginInvoke(invoker);
                            }
                            else
                                ReadActualModeAfterDelay("AI3.MODE_BLK.ACTUAL");
                        }
                        else if (currSequence.Identifier == "WRITE_AI4DIAGVALUE_TARGET_MODE")
                        {
                            if (blnCannotSetAI4BlockMode)
                            {
                                objAlwaysView.CommunicationActive = false;
                                return;
                            }
                            if (this.InvokeRequired)
                            {
                                Thread.Sleep(10000);
                                MethodInvoker invoker = delegate
                                {
                                    ReadActualMode("AI4.MODE_BLK.ACTUAL");
                                };
                                BeginInvoke(invoker);
                            }
                            else
                                ReadActualModeAfterDelay("AI4.MODE_BLK.ACTUAL");
                        }
                        else if (currSequence.Identifier == "WRITE_TOT1_TARGET_MODE")
                        {
                            if (blnCannotSetTOT1BlockMode)
                            {
                                objAlwaysView.CommunicationActive = false;
                                return;
                            }
                            if (this.InvokeRequired)
                            {
                                Thread.Sleep(10000);
                                MethodInvoker invoker = delegate
                                {
                                    ReadActualMode("TOT1.MODE_BLK.ACTUAL");
                                };
                                BeginInvoke(invoker);
                            }
                            else
                                ReadActualModeAfterDelay("TOT1.MODE_BLK.ACTUAL");
                        }
                        else if (currSequence.Identifier == "WRITE_TOT2_TARGET_MODE")
                        {
                            if (blnCannotSetTOT2BlockMode)
                            {
                                objAlwaysView.CommunicationActive = false;
                                return;
                            }
                            if (this.InvokeRequired)
                            {
                                Thread.Sleep(10000);
                                MethodInvoker invoker = delegate
                                {
                                    ReadActualMode("TOT2.MODE_BLK.ACTUAL");
                                };
                                BeginInvoke(invoker);
                            }
                            else
                                ReadActualModeAfterDelay("TOT2.MODE_BLK.ACTUAL");
                        }
                        else
                        {
                            //Stop the communication icon.
                            if (objAlwaysView.CommunicationActive)
                                objAlwaysView.CommunicationActive = false;
                            // blnSuppressBusinessRule is reset only in this fallback branch. The
                            // target-mode and simulation-off branches do not reset it.
                            blnSuppressBusinessRule = false;
                        }
                        break;
                    default:
                        // Other states reach this branch, and they acknowledge whichever sequence
                        // currSequence last held. That may be a sequence found during an earlier
                        // event.
                        if(e.SeqState != Sequence.NONE)
                        {
                            if (currSequence != null)
                                currSequence.DOAction(Sequence.RESPONSE_OK);
                        }
                        
                        break;

                }
            }
            catch (Exception ex)
            {
                // Failures still stop the communication icon and log the error. For any state but
                // NONE, RESPONSE_OK is also sent to currSequence, just as in the default branch.
                objAlwaysView.CommunicationActive = false;
                DebugTrace.LogError(strComponentName, ex.Message);
                if (e.SeqState != Sequence.NONE)
                {
                    if (currSequence != null)
                        currSequence.DOAction(Sequence.RESPONSE_OK);
                }
            }
        }

        /// <summary>
        /// Reads a block's actual mode ten seconds after its target-mode write; the wait runs on a
        /// worker thread, so the UI thread stays free.
        /// </summary>
        /// <param name="strParameter">Item name of the block's actual mode.</param>
        private void ReadActualModeAfterDelay(string strParameter)
        {
            // The ten-second wait runs on a thread-pool thread, and the caller returns at once.
            // strParameter is captured by the delegate, so each queued read keeps its own item
            // name.
            ThreadPool.QueueUserWorkItem(delegate
            {
                // Example: a target-mode write for TOT1 that ends on the UI thread queues this
                // item. Ten seconds later, ReadActualMode("TOT1.MODE_BLK.ACTUAL") is posted back
                // to the UI thread.
                Thread.Sleep(10000);
                MethodInvoker invoker = delegate
                {
                    ReadActualMode(strParameter);
                };
                try
                {
                    // Control.BeginInvoke throws InvalidOperationException when the control has no
                    // window handle. This can happen if the control is disposed during the wait.
                    // The catch logs the error so that it does not escape on the pool thread.
                    BeginInvoke(invoker);
                }
                catch (InvalidOperationException ex)
                {
                    DebugTrace.LogError(strComponentName, ex.Message);
                }
            });
        }

        /// <summary>
        /// Disposes the designer's components container when called with disposing true, then lets
        /// the base UserControl release its own resources. The components field can be null, which
        /// is why it is checked first.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }


    }
}
