// Stand-in for the vendor framework's sequence engine (DRAVEVIO.DTM500.Library): runs a named sequence's states on
// its item "&&Sequence_State&&<name>" and copies values between the device and the item store; written from the
// states each caller in this repo waits for.
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace DRAVEVIO.DTM500.Library
{
    public partial class AppletItemManager
    {
        #region Fields

        private const string SEQUENCE_STATE = "&&Sequence_State&&";
        private readonly Queue<Action> objPending = new Queue<Action>();
        private bool blnRunning;
        private const int TRANSFER = -1;
        private readonly Dictionary<string, KeyValuePair<int, Queue<int[]>>> objWaitingSequences = new Dictionary<string, KeyValuePair<int, Queue<int[]>>>();

        #endregion

        /// <summary>The device a read or write sequence talks to.</summary>
        public Device Device { get; set; }

        #region Sequences

        /// <summary>
        /// Runs a sequence (or its adjust) after the one now running: each state is put on the state item and every view
        /// registered there is notified; a state that its callers answer waits for that answer (DOAction) before the
        /// next one, unless the frame requested the sequence: then it runs to its end; after the first state the values
        /// are read from or written to the device.
        /// </summary>
        public GeneralCodes RunSequence(string strName, bool blnAdjust, bool blnRequested = false)
        {
            if (Device == null || string.IsNullOrEmpty(strName))
            {
                return GeneralCodes.E_FAIL;
            }
            DebugTrace.LogError("Sequencer", (blnAdjust ? "adjust " : "run ") + strName);
            Queue<int[]> objSteps = new Queue<int[]>();
            foreach (int[] intStep in StepsOf(strName, blnAdjust))
            {
                objSteps.Enqueue(blnRequested ? new int[] { intStep[0], 0 } : intStep);
                if (objSteps.Count == 1 && !blnAdjust)
                {
                    objSteps.Enqueue(new int[] { TRANSFER, 0 });
                }
            }
            Enqueue(() => NextStep(strName, objSteps));
            return GeneralCodes.OK;
        }

        /// <summary>
        /// The states a caller of this sequence waits for, by the family of the name: {state, the action that answers
        /// it or 0 where the state goes on by itself}.
        /// </summary>
        private static int[][] StepsOf(string strName, bool blnAdjust)
        {
            string strUpper = strName.ToUpperInvariant();
            if (strUpper == "EASYSETUP_UPLOAD" || strUpper == "AI4TARGETMODEWRITE" || strUpper == "AI4PARAMETERIZEMODEBLOCKREAD")
            {
                // Applet states: AlwaysView handles these items by name.
                AppletSequenceState enmState = strUpper == "EASYSETUP_UPLOAD" ? AppletSequenceState.APPLETSTATE_UPLOAD
                    : strUpper == "AI4TARGETMODEWRITE" ? AppletSequenceState.APPLETSTATE_AI4TARGETMODEWRITE
                    : AppletSequenceState.APPLETSTATE_AI4PARAMETERIZEMODEBLOCKREAD;
                return blnAdjust ? new int[0][] : Steps((int)enmState, 0, (int)SequenceResult.SEQUENCERESULT_SUCCESS, 0);
            }
            if ((strUpper.StartsWith("READ_") && strUpper.EndsWith("_TARGET_MODE")) || strUpper.EndsWith("MODEBLOCKREAD"))
            {
                return blnAdjust ? Steps((int)Sequence.SC_INACTIVE, 0)
                    : Steps((int)Sequence.SC_COMMUNICATION_OP, (int)Sequence.SA_STOP, (int)Sequence.SC_INACTIVE, 0);
            }
            if ((strUpper.StartsWith("SIMULATION_") && strUpper != "SIMULATION_READ") || strUpper == "DATA_SIMULATION_OFF" || strUpper == "WRITE_ALL_SIMULATION_OFF")
            {
                return blnAdjust ? Steps((int)Sequence.OK, 0)
                    : Steps((int)Sequence.Started, (int)Sequence.Me_Execute, (int)Sequence.Executing, 0, (int)Sequence.OK, 0);
            }
            if (strUpper.StartsWith("WRITE_"))
            {
                return blnAdjust ? Steps((int)Sequence.NONE, 0)
                    : Steps((int)Sequence.SEQUENCE_BUSY, 0, (int)Sequence.SEQUENCE_COMPLETED, (int)Sequence.RESPONSE_OK, (int)Sequence.NONE, 0);
            }
            int intContinue = (int)Sequence.SEQ_ACT_AV_USER_CONT;
            return blnAdjust
                ? Steps((int)Sequence.SEQ_STS_AV_SEQ_START_REQ, intContinue, (int)Sequence.SEQ_STS_AV_SEQ_END, 0)
                : Steps((int)Sequence.SEQ_STS_AV_SEQ_START_REQ, intContinue, (int)Sequence.SEQ_STS_PREPARED, intContinue,
                    (int)Sequence.SEQ_STS_EXECUTED, intContinue, (int)Sequence.SEQ_STS_AV_SEQ_END, 0);
        }

        private static int[][] Steps(params int[] intPairs)
        {
            int[][] intSteps = new int[intPairs.Length / 2][];
            for (int intIndex = 0; intIndex < intSteps.Length; intIndex++)
            {
                intSteps[intIndex] = new int[] { intPairs[2 * intIndex], intPairs[2 * intIndex + 1] };
            }
            return intSteps;
        }

        /// <summary>The answer a view gives a state: it lets a sequence waiting for it go on; an abort ends it.</summary>
        public GeneralCodes SequenceAction(string strName, Sequence enmAction)
        {
            DebugTrace.LogError("Sequencer", strName + " " + enmAction);
            KeyValuePair<int, Queue<int[]>> objWaiting;
            if (objWaitingSequences.TryGetValue(strName, out objWaiting) && (objWaiting.Key == (int)enmAction || enmAction == Sequence.SEQUENCE_ACTION_ABORT))
            {
                objWaitingSequences.Remove(strName);
                if (enmAction != Sequence.SEQUENCE_ACTION_ABORT)
                {
                    Enqueue(() => NextStep(strName, objWaiting.Value));
                }
            }
            return GeneralCodes.OK;
        }

        /// <summary>Does the next step of a run; a state that waits for an answer parks the rest until it comes.</summary>
        private void NextStep(string strName, Queue<int[]> objSteps)
        {
            if (objSteps.Count == 0)
            {
                return;
            }
            int[] intStep = objSteps.Dequeue();
            if (intStep[0] == TRANSFER)
            {
                Transfer(strName);
            }
            else
            {
                if (intStep[1] != 0)
                {
                    objWaitingSequences[strName] = new KeyValuePair<int, Queue<int[]>>(intStep[1], objSteps);
                }
                PutState(strName, intStep[0]);
                if (intStep[1] != 0)
                {
                    return;
                }
            }
            Enqueue(() => NextStep(strName, objSteps));
        }

        private void Enqueue(Action objStep)
        {
            objPending.Enqueue(objStep);
            if (blnRunning)
            {
                return;
            }
            blnRunning = true;
            try
            {
                while (objPending.Count > 0)
                {
                    objPending.Dequeue()();
                }
            }
            finally
            {
                blnRunning = false;
            }
        }

        private void PutState(string strName, int intState)
        {
            StoreItem objItem = Item(SEQUENCE_STATE + strName);
            objItem.OldValue = objItem.Value;
            objItem.Value = intState;
            Notify(objItem, (int)EventMask.VALUECHANGE);
        }

        /// <summary>A read copies the device's values in; any other sequence writes out the values changed or put.</summary>
        private void Transfer(string strName)
        {
            string strUpper = strName.ToUpperInvariant();
            if (strUpper.Contains("READ") || strUpper.Contains("UPLOAD"))
            {
                string strScope = ReadScope(strUpper);
                foreach (string strParameter in Device.Names)
                {
                    if (strScope == null || strParameter.StartsWith(strScope, StringComparison.OrdinalIgnoreCase))
                    {
                        Put(Item(strParameter), Device.Read(strParameter), true);
                    }
                }
                return;
            }
            foreach (StoreItem objItem in objItems.ToArray())
            {
                if (Device.Has(objItem.Name) && objItem.Value != null && (objItem.PutByView || !SameValue(objItem.Value, objItem.Shadow)))
                {
                    Device.Write(objItem.Name, objItem.Value);
                    objItem.Shadow = objItem.Value;
                    objItem.PutByView = false;
                }
            }
        }

        /// <summary>
        /// A block's mode read (AI1MODEBLOCKREAD, READ_TOT1_TARGET_MODE, ...) reads that block's mode items only, so the
        /// values a user typed for the block are kept; null (every item) for any other read.
        /// </summary>
        private static string ReadScope(string strUpper)
        {
            Match objMatch = Regex.Match(strUpper, @"^(?:(AI\d|TOT\d)MODEBLOCKREAD|READ_(AI\d|TOT\d)[A-Z]*_TARGET_MODE)$");
            if (!objMatch.Success)
            {
                return null;
            }
            return objMatch.Groups[1].Success ? objMatch.Groups[1].Value + ".MODE_BLK." : objMatch.Groups[2].Value + ".TARGET_MODE";
        }

        #endregion
    }
}
