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

        #endregion

        /// <summary>The device a read or write sequence talks to.</summary>
        public Device Device { get; set; }

        #region Sequences

        /// <summary>
        /// Runs a sequence (or its adjust) after the one now running: each state is put on the state item and every view
        /// registered there is notified; after the first state the values are read from or written to the device.
        /// </summary>
        public GeneralCodes RunSequence(string strName, bool blnAdjust)
        {
            if (Device == null || string.IsNullOrEmpty(strName))
            {
                return GeneralCodes.E_FAIL;
            }
            int[] intStates = StatesOf(strName, blnAdjust);
            DebugTrace.LogError("Sequencer", (blnAdjust ? "adjust " : "run ") + strName);
            for (int intIndex = 0; intIndex < intStates.Length; intIndex++)
            {
                int intState = intStates[intIndex];
                Enqueue(() => PutState(strName, intState));
                if (intIndex == 0 && !blnAdjust)
                {
                    Enqueue(() => Transfer(strName));
                }
            }
            return GeneralCodes.OK;
        }

        /// <summary>The states a caller of this sequence waits for, by the family of the name.</summary>
        private static int[] StatesOf(string strName, bool blnAdjust)
        {
            string strUpper = strName.ToUpperInvariant();
            if (strUpper == "EASYSETUP_UPLOAD" || strUpper == "AI4TARGETMODEWRITE" || strUpper == "AI4PARAMETERIZEMODEBLOCKREAD")
            {
                // Applet states: AlwaysView handles these items by name.
                AppletSequenceState enmState = strUpper == "EASYSETUP_UPLOAD" ? AppletSequenceState.APPLETSTATE_UPLOAD
                    : strUpper == "AI4TARGETMODEWRITE" ? AppletSequenceState.APPLETSTATE_AI4TARGETMODEWRITE
                    : AppletSequenceState.APPLETSTATE_AI4PARAMETERIZEMODEBLOCKREAD;
                return blnAdjust ? new int[0] : new int[] { (int)enmState, (int)SequenceResult.SEQUENCERESULT_SUCCESS };
            }
            if (strUpper.StartsWith("READ_") && strUpper.EndsWith("_TARGET_MODE"))
            {
                return blnAdjust ? new int[] { (int)Sequence.SC_INACTIVE } : new int[] { (int)Sequence.SC_COMMUNICATION_OP, (int)Sequence.SC_INACTIVE };
            }
            if (strUpper.EndsWith("MODEBLOCKREAD"))
            {
                return blnAdjust ? new int[] { (int)Sequence.Idle } : new int[] { (int)Sequence.Fault, (int)Sequence.Idle };
            }
            if ((strUpper.StartsWith("SIMULATION_") && strUpper != "SIMULATION_READ") || strUpper == "DATA_SIMULATION_OFF" || strUpper == "WRITE_ALL_SIMULATION_OFF")
            {
                return blnAdjust ? new int[] { (int)Sequence.OK } : new int[] { (int)Sequence.Started, (int)Sequence.Executing, (int)Sequence.OK };
            }
            if (strUpper.StartsWith("WRITE_"))
            {
                return blnAdjust ? new int[] { (int)Sequence.NONE } : new int[] { (int)Sequence.SEQUENCE_BUSY, (int)Sequence.SEQUENCE_COMPLETED, (int)Sequence.NONE };
            }
            return blnAdjust
                ? new int[] { (int)Sequence.SEQ_STS_AV_SEQ_START_REQ, (int)Sequence.SEQ_STS_AV_SEQ_END }
                : new int[] { (int)Sequence.SEQ_STS_AV_SEQ_START_REQ, (int)Sequence.SEQ_STS_PREPARED, (int)Sequence.SEQ_STS_EXECUTED, (int)Sequence.SEQ_STS_AV_SEQ_END };
        }

        /// <summary>An action a view answered a state with; logged (the states advance by themselves).</summary>
        public GeneralCodes SequenceAction(string strName, Sequence enmAction)
        {
            DebugTrace.LogError("Sequencer", strName + " " + enmAction);
            return GeneralCodes.OK;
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

        /// <summary>A read copies the device's values in; any other sequence writes the changed values out.</summary>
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
                if (Device.Has(objItem.Name) && objItem.Value != null && !SameValue(objItem.Value, objItem.Shadow))
                {
                    Device.Write(objItem.Name, objItem.Value);
                    objItem.Shadow = objItem.Value;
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
