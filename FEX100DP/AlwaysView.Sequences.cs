/*
 * Registers named device read and write sequences with a sequence manager and routes every state
 * change of those sequences through one handler, seq_SequenceStateChanged. That handler keeps a
 * few shared flags (blnReadWriteActive, blnDoAdjust, blnAdjustActive, blnAvoidBeforeAdjust) and
 * the active name in strSequenceName. From these it tells a sequence's first pass from the Adjust
 * pass that follows execution. When selected sequences end, it raises completion events. After an
 * UPLOAD it rewrites some unit and decimal-point items in the item store before Adjust runs. The
 * file also checks a fixed list of online parameters and reports match or mismatch.
 * RegisterSequences must run before RegisterSequenceEvents, which subscribes only to what is
 * already registered.
 */
namespace FEX100DP
{
    using System;
    using System.Collections.Generic;
    using DRAVEVIO.DTM500.Library;
    using System.Windows.Forms;

    /// <summary>
    /// StartAlways Application Layer Class
    /// </summary>
    public sealed partial class AlwaysView : IView, IDTMStartAlwaysCallback, IAlwaysView, IResource, IDisposable
    {
        #region UserDefinedSeqManipulation

        /// <summary>
        /// Method to Register the Sequence Names
        /// </summary>
        private void RegisterSequences()
        {
            //All sequence names are registered here

            //Upload Sequences
            this.objSeqMgr.RegisterSequence("UPLOAD", 0);
            this.objSeqMgr.RegisterSequence("Operate_Upload", 0);
            // The handler matches SIMULATION_READ, DiagnosisUpload, UPLOAD,
            // NominalMainsFrequencyDownload and AI4CHANNELWRITE only through the exact string
            // "&&Sequence_State&&" plus the name registered here. Renaming one here without
            // changing the handler silently stops its event or its UPLOAD-only step.
            this.objSeqMgr.RegisterSequence("SIMULATION_READ", 0);
            this.objSeqMgr.RegisterSequence("DiagnosisUpload", 0);
            //Download sequences
            this.objSeqMgr.RegisterSequence("DOWNLOAD", 0);
            this.objSeqMgr.RegisterSequence("EasySetUp_Download", 0);
            this.objSeqMgr.RegisterSequence("PARAMETERIZE_DOWNLOAD", 0);
            this.objSeqMgr.RegisterSequence("Identify_Download", 0);
            this.objSeqMgr.RegisterSequence("NominalMainsFrequencyDownload", 0);
            /*For Terminal Accessess in Operate*/
            this.objSeqMgr.RegisterSequence("TOTALIZER_FWDVOLUMERESETEXE", 0);
            this.objSeqMgr.RegisterSequence("TOTALIZER_REVVOLUMERESETEXE", 0);
            this.objSeqMgr.RegisterSequence("TOTALIZER_NETVOLUMERESETEXE", 0);
            this.objSeqMgr.RegisterSequence("TOTALIZER_VOLUMERESETEXE", 0);
            //Simulation Download Sequences
            this.objSeqMgr.RegisterSequence("DiagnosisSimulationDownload", 0);
            //AI4 Target Mode Write sequence
            this.objSeqMgr.RegisterSequence("AI4TARGETMODEWRITE", 0);
            //AI4 Channel Write sequence
            this.objSeqMgr.RegisterSequence("AI4CHANNELWRITE", 0);

            //Online Diagnosis configuration write sequence
            this.objSeqMgr.RegisterSequence("Download_DiagConfiguration", 0);

            //AI4 Target Mode Write once againsequence
            this.objSeqMgr.RegisterSequence("AI4TARGETMODEWRITEONCEAGAIN", 0);

        }
        /// <summary>
        /// Method to Register the Sequence  Events
        /// </summary>
        private void RegisterSequenceEvents()
        {

            // Only sequences already registered are returned, so calling this before
            // RegisterSequences subscribes nothing.
            List<DTGSequence> objAllSequences = this.objSeqMgr.FetchAllRegisteredSequences();

            // A null list is only logged. An empty list just skips the loop, and neither case
            // throws.
            if (objAllSequences == null)
            {
                DebugTrace.LogError("SequenceManager", "No Sequence is Registered");
            }
            else
            {
                foreach (DTGSequence curSequence in objAllSequences)
                {
                    // Every sequence shares one handler. That handler goes by the shared
                    // strSequenceName, not by sender, to decide which sequence finished.
                    curSequence.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(this.seq_SequenceStateChanged);
                }
            }
        }

        /// <summary>
        /// Mirrors RegisterSequenceEvents so the handler stops receiving state changes from every
        /// registered sequence.
        /// </summary>
        private void UnRegisterSequenceEvents()
        {
            List<DTGSequence> objAllSequences = this.objSeqMgr.FetchAllRegisteredSequences();

            if (objAllSequences == null)
            {
                DebugTrace.LogError("SequenceManager", "No Sequence is Registered");
            }
            else
            {
                foreach (DTGSequence curSequence in objAllSequences)
                {
                    // A freshly built delegate still detaches the earlier subscription, because C#
                    // delegate removal compares target and method, not the delegate instance.
                    curSequence.SequenceStateChanged -= new EventHandler<SequenceStateEventArgs>(this.seq_SequenceStateChanged);
                }
            }
        }

        /// <summary>
        /// Called only from the sequence END handling after an UPLOAD, right before Adjust. It
        /// rewrites unit and decimal-point items in objDtgItems so the adjusted data uses the
        /// values chosen here. A Convert.ToInt16 failure in here is caught by the handler's catch,
        /// so Adjust is skipped for that pass.
        /// </summary>
        private void NeededBeforeAdjust()
        {
            blnAvoidBeforeAdjust = false;
            // blnQUnitFromDevice is true only across the unit block below, including the
            // SetLimitsForFlowVelocityForFullUpload(1) call, and is cleared again at the end of
            // that block.
            blnQUnitFromDevice = true;

            // The two IsSiUnitsChecked branches exclude each other. Without SI units, the volume
            // flow unit is read and written back with the same value.
            if (!IsSiUnitsChecked)
            {
                // The value is read as Int16 and widened to int. PutItemValue then receives that
                // int, and its return code lands in the shared enmRetCode field.
                int Value1 = Convert.ToInt16(objDtgItems.GetItemCurrentValue("TB1.VOLUME_FLOW_UNITS", true), objCurrentCulture.NumberFormat);
                enmRetCode = objDtgItems.PutItemValue("TB1.VOLUME_FLOW_UNITS", Value1);
            }

            if (IsSiUnitsChecked)
            {
                // The starting value of Putretcode is never tested. Each branch below overwrites
                // it before any check.
                GeneralCodes Putretcode = new GeneralCodes();

                //volume flow
                short Value1 = Convert.ToInt16(objDtgItems.GetItemCurrentValue("TB1.VOLUME_FLOW_UNITS", true), objCurrentCulture.NumberFormat);
                // These are the same eighteen codes tested at the UPLOAD start in
                // seq_SequenceStateChanged. If any one of them is the current unit, it is replaced
                // by Constants.PROFIBUSUNIT_M3H, so both lists must change together.
                if (Value1 == 1356 || Value1 == 1357
                    || Value1 == 1358 || Value1 == 1359
                    || Value1 == 1362 || Value1 == 1363
                    || Value1 == 1364 || Value1 == 1365
                    || Value1 == 1454 || Value1 == 1366
                    || Value1 == 1367 || Value1 == 1368
                    || Value1 == 1369 || Value1 == 1370
                    || Value1 == 1371 || Value1 == 1372
                    || Value1 == 1373 || Value1 == 1374)
                {
                    // blnUnitIsM3H records that the flow unit was forced in this pass, and nothing
                    // in this file clears it again.
                    blnUnitIsM3H = true;
                    Putretcode = objDtgItems.PutItemValue("TB1.VOLUME_FLOW_UNITS", Constants.PROFIBUSUNIT_M3H); //set as m3/h
                }

                // Only the three listed pulse-unit codes are replaced by
                // Constants.PROFIBUSUNIT_M3. Any other code stays as read, and a failed write is
                // only logged.
                short Value2 = Convert.ToInt16(objDtgItems.GetItemCurrentValue("TB3.VOLUME_AND_PULSE_UNIT", true), objCurrentCulture.NumberFormat);
                if ((Value2 == 1043 || Value2 == 1049 || Value2 == 1048))
                {
                    Putretcode = objDtgItems.PutItemValue("TB3.VOLUME_AND_PULSE_UNIT", Constants.PROFIBUSUNIT_M3);
                    if (Putretcode != GeneralCodes.OK)
                        objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Fatal, "Putting Item to TB3.VOLUME_AND_PULSE_UNIT--Failed");
                }

                //velocity
                short Value4 = Convert.ToInt16(objDtgItems.GetItemCurrentValue("TB1.VELOCITY_UNIT", true), objCurrentCulture.NumberFormat);
                // The same pattern applies to velocity: four listed codes become
                // Constants.PROFIBUSUNIT_MS, and a failed write is logged as Fatal without
                // stopping the method.
                if ((Value4 == 1066 || Value4 == 1069 || Value4 == 1067 || Value4 == 1070))
                {
                    Putretcode = objDtgItems.PutItemValue("TB1.VELOCITY_UNIT", Constants.PROFIBUSUNIT_MS);
                    if (Putretcode != GeneralCodes.OK)
                        objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Fatal, "Putting Item to TB1.VELOCITY_UNIT--Failed");
                }

                //flow&velocity cutoff fix
                SetLimitsForFlowVelocityForFullUpload(1);

            }

            // The decimal-point clamps below run whether or not SI units are checked.
            blnQUnitFromDevice = false;


            // A decimal-point value of 7, 8 or 9 is lowered to 6, so 8 becomes 6 while 5 or 6 stay
            // unchanged. The same rule repeats for AI1 through AI4.
            short Value5 = System.Convert.ToInt16(objDtgItems.GetItemCurrentValue("AI1.OUT_SCALE.Decimal_Point", true), objCurrentCulture.NumberFormat);
            if (Value5 == 7 || Value5 == 8 || Value5 == 9)
            {
                GeneralCodes Putretcode = objDtgItems.PutItemValue("AI1.OUT_SCALE.Decimal_Point", 6);
                if (Putretcode != GeneralCodes.OK)
                    objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Fatal, "Putting Item to AI1.OUT_SCALE.Decimal_Point--Failed");
            }
            short Value6 = System.Convert.ToInt16(objDtgItems.GetItemCurrentValue("AI2.OUT_SCALE.Decimal_Point", true), objCurrentCulture.NumberFormat);
            if (Value6 == 7 || Value6 == 8 || Value6 == 9)
            {
                GeneralCodes Putretcode = objDtgItems.PutItemValue("AI2.OUT_SCALE.Decimal_Point", 6);
                if (Putretcode != GeneralCodes.OK)
                    objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Fatal, "Putting Item to AI2.OUT_SCALE.Decimal_Point--Failed");
            }
            short Value7 = System.Convert.ToInt16(objDtgItems.GetItemCurrentValue("AI3.OUT_SCALE.Decimal_Point", true), objCurrentCulture.NumberFormat);
            if (Value7 == 7 || Value7 == 8 || Value7 == 9)
            {
                GeneralCodes Putretcode = objDtgItems.PutItemValue("AI3.OUT_SCALE.Decimal_Point", 6);
                if (Putretcode != GeneralCodes.OK)
                    objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Fatal, "Putting Item to AI3.OUT_SCALE.Decimal_Point--Failed");
            }
            short Value8 = System.Convert.ToInt16(objDtgItems.GetItemCurrentValue("AI4.OUT_SCALE.Decimal_Point", true), objCurrentCulture.NumberFormat);
            if (Value8 == 7 || Value8 == 8 || Value8 == 9)
            {
                GeneralCodes Putretcode = objDtgItems.PutItemValue("AI4.OUT_SCALE.Decimal_Point", 6);
                if (Putretcode != GeneralCodes.OK)
                    objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Fatal, "Putting Item to AI4.OUT_SCALE.Decimal_Point--Failed");
            }
        }

        #endregion

        #region Sequence Handling

        /// <summary>
        /// Handling the Sequence state change event
        /// </summary>
        void seq_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            // StateInfo and Shadow are copied out but not used below; only SeqState drives the
            // switch.
            Sequence eSeqState = e.SeqState;
            int StateInfo = e.StateInfo;
            bool Shadow = e.Shadow;
            // With no current sequence the event is ignored entirely, so no flags change and
            // DOAction is not called for it.
            if (this.SeqCurrentSequence == null)
                return;

            // Each state change is written through LogError under the current sequence's
            // identifier, which gives a trace of the order of states.
            DebugTrace.LogError(this.SeqCurrentSequence.Identifier, "seq_SequenceStateChanged  " + eSeqState.ToString());
            DTGSequence objsequencescope;

            try
            {
                // Normal order seen here: START_REQ sets blnAdjustActive, PREPARED sets
                // blnReadWriteActive, and EXECUTED sets blnDoAdjust and clears blnAdjustActive.
                // The END after that then starts Adjust. An END that arrives while blnAdjustActive
                // is still set resets all flags instead.
                switch (eSeqState)
                {
                    //sequence is about to start, will call the "Execute"
                    case Sequence.SEQ_STS_AV_SEQ_START_REQ: // Sequence Begin

                        // At UPLOAD start, the current volume flow unit is checked against the
                        // eighteen codes that NeededBeforeAdjust later converts.
                        if (strSequenceName.Equals("&&Sequence_State&&UPLOAD"))
                        {
                            short Value1 = Convert.ToInt16(objDtgItems.GetItemCurrentValue("TB1.VOLUME_FLOW_UNITS", true), objCurrentCulture.NumberFormat);
                            if (Value1 == 1356 || Value1 == 1357
                            || Value1 == 1358 || Value1 == 1359
                            || Value1 == 1362 || Value1 == 1363
                            || Value1 == 1364 || Value1 == 1365
                            || Value1 == 1454 || Value1 == 1366
                            || Value1 == 1367 || Value1 == 1368
                            || Value1 == 1369 || Value1 == 1370
                            || Value1 == 1371 || Value1 == 1372
                            || Value1 == 1373 || Value1 == 1374)
                            {
                                // blnAvoidBeforeAdjust is only set here and cleared in
                                // NeededBeforeAdjust or on the final reset, so this flag marks an
                                // UPLOAD that began with one of those units.
                                blnAvoidBeforeAdjust = true;
                            }
                        }
                        // blnAdjustActive is set at every start request. EXECUTED clears it, so an
                        // END reached without EXECUTED takes the reset branch below.
                        this.blnAdjustActive = true;
                        break;

                    case Sequence.SEQ_STS_AV_SEQ_END://Read write has been finished (in this case)
                        {
                            // An END with no read or write in progress is dropped before any event
                            // or flag change. Because the state is END, no DOAction follows
                            // either.
                            if (!this.blnReadWriteActive)
                                return;
                            /*For MainsFrequency Write*/
                            if (strSequenceName.Equals("&&Sequence_State&&NominalMainsFrequencyDownload"))
                            {
                                // The completion events below fire only for the four named
                                // sequences. Each clears blnReadWriteActive, but the Adjust test
                                // below still runs in the same pass.
                                if (MainsFrequencyWritten != null)
                                    MainsFrequencyWritten(this, null);
                                this.blnReadWriteActive = false;

                            }
                            /*For AI4 Target Mode Wtrite*/
                            //The sequence for writting AI4 target mode is splitted to avoid executing seqmgr.Validate(0) twice
                            //Since executing twice validate still in progress is shown in logs
                            //Hence after completion of AI4 Target Mode write ,the sequence for writing channels will be executed
                            else if (strSequenceName.Equals("&&Sequence_State&&AI4CHANNELWRITE"))
                            {
                                if (TargetModeOnceAgainWritten != null)
                                    TargetModeOnceAgainWritten(this, null);
                                this.blnReadWriteActive = false;
                            }
                            else if (strSequenceName.Equals("&&Sequence_State&&SIMULATION_READ"))
                            {
                                if (SimulationReadSequenceCompleted != null)
                                    SimulationReadSequenceCompleted(this, null);
                                this.blnReadWriteActive = false;
                            }
                            else if (strSequenceName.Equals("&&Sequence_State&&DiagnosisUpload"))
                            {
                                if (DiagnosisReadSequenceCompleted != null)
                                    DiagnosisReadSequenceCompleted(this, null);
                                this.blnReadWriteActive = false;
                            }
                            // blnDoAdjust comes only from EXECUTED, which also clears
                            // blnAdjustActive, so this branch runs once per executed sequence.
                            // blnDoAdjust is cleared first so a second END cannot start Adjust
                            // again.
                            if (this.blnDoAdjust && !this.blnAdjustActive)
                            {
                                this.blnDoAdjust = false;
                                //Bug fix:  SI Units checknbox is not set properlt after Download EDD
                                if (objDtgItems.Register(DataTypeId.BOOLEAN, "SIUnitsChecked", false, DTGSVItemType.VARIABLE) != null)
                                {
                                    // SIUnitsChecked is read through a temporary registration that
                                    // is removed right after, so IsSiUnitsChecked follows the
                                    // stored value before Adjust. If Register returns null, the
                                    // previous IsSiUnitsChecked stays in effect.
                                    IsSiUnitsChecked = Convert.ToBoolean(objDtgItems.GetItemCurrentValue("SIUnitsChecked"), objCurrentCulture.NumberFormat);
                                    objDtgItems.UnRegister(objDtgItems.GetItemByName("SIUnitsChecked"));
                                }
                                // SetLimitsForFlowVelocityForFullUpload receives 4 here and 1
                                // inside NeededBeforeAdjust, so an UPLOAD with SI units checked
                                // calls it twice before Adjust.
                                if (IsSiUnitsChecked)
                                    SetLimitsForFlowVelocityForFullUpload(4);

                                if (strSequenceName.Equals("&&Sequence_State&&UPLOAD"))
                                {
                                    NeededBeforeAdjust();
                                }
                                // The item rewrites above must finish before Adjust, and its
                                // return code is kept in enmRetCode.
                                enmRetCode = SeqCurrentSequence.Adjust();
                            }
                            else if (blnAdjustActive)
                            {
                                // The reset branch is reached when an END comes while
                                // blnAdjustActive is still set. Clearing strSequenceName means the
                                // lookup after the switch finds no sequence unless one is
                                // registered under the empty name.
                                blnReadWriteActive = false;
                                blnAdjustActive = false;
                                blnAvoidBeforeAdjust = false;
                                strSequenceName = string.Empty;
                            }
                            break;
                        }
                    //sequence is prepared (init succeeded)
                    case Sequence.SEQ_STS_PREPARED:
                        // PREPARED only sets blnReadWriteActive, so the END check above accepts
                        // the coming END.
                        this.blnReadWriteActive = true;
                        break;
                    //sequence has been executed succesfully
                    case Sequence.SEQ_STS_EXECUTED:
                        // EXECUTED arms the Adjust step for the next END and clears
                        // blnAdjustActive so that END takes the Adjust branch, not the reset.
                        blnReadWriteActive = true;
                        blnDoAdjust = true;
                        blnAdjustActive = false;
                        break;
                }
                // For every state except END, the sequence named in strSequenceName is told to
                // continue with SEQ_ACT_AV_USER_CONT. If no sequence matches that name, nothing is
                // sent.
                objsequencescope = objSeqMgr.GetSequenceByIdentifier(strSequenceName);
                if (eSeqState != Sequence.SEQ_STS_AV_SEQ_END && objsequencescope != null)
                    objsequencescope.DOAction(Sequence.SEQ_ACT_AV_USER_CONT);

            }
            catch (Exception ex)
            {
                // The same continue step is repeated after an exception, so a failure in the flag
                // handling or item access does not leave a non-END sequence waiting. The exception
                // is only traced.
                this.objDebugger.DTGTraceMessage(COMPONENT_NAME, DRAVEVIO.DTM500.Library.Severity.Fatal, "Exception in Seq handling" + ex.Message + ex.StackTrace);

                objsequencescope = objSeqMgr.GetSequenceByIdentifier(strSequenceName);
                if (e.SeqState != Sequence.SEQ_STS_AV_SEQ_END && objsequencescope != null)
                    objsequencescope.DOAction(Sequence.SEQ_ACT_AV_USER_CONT);
            }
        }

        #endregion

        #region IView Members

        public event EventHandler<CustomEventArgs> CultureChanged;
        public event EventHandler<CustomEventArgs> TargetModeWritten;
        /// <summary>
        /// Raised when AI4CHANNELWRITE ends, after which the blnReadWriteActive flag is cleared.
        /// </summary>
        public event EventHandler<CustomEventArgs> TargetModeOnceAgainWritten;
        public event EventHandler<CustomEventArgs> SimulationReadSequenceCompleted;
        /// <summary>
        /// Raised at the end of DiagnosisUpload with null event arguments.
        /// SimulationReadSequenceCompleted and MainsFrequencyWritten work the same way for their
        /// sequences.
        /// </summary>
        public event EventHandler<CustomEventArgs> DiagnosisReadSequenceCompleted;
        public event EventHandler<CustomEventArgs> ModeBlockRead;
        public event EventHandler<CustomEventArgs> MainsFrequencyWritten;
        public event EventHandler<CustomEventArgs> UserLevelUpdate;
        public event EventHandler<CustomEventArgs> FDTLockStatus;

        /// <summary>
        /// Passes the level to UserLevelUpdate subscribers inside a CustomEventArgs. With no
        /// subscribers, nothing happens.
        /// </summary>
        void OnUserLevelChanged(int userLevel)
        {
            if (UserLevelUpdate != null)
                UserLevelUpdate(this, new CustomEventArgs(userLevel));

        }

        /// <summary>
        /// objDtgItems is the item store that the sequence handler, NeededBeforeAdjust and the
        /// comparison below all read and write. Replacing it here changes the store they use from
        /// then on.
        /// </summary>
        public DTGSVItems DTGItems
        {
            get
            {
                return objDtgItems;
            }
            set
            {
                objDtgItems = value;
            }
        }
        #endregion
        #region IDTMStartAlwaysCallback Members
        /// <summary>
        /// Method call for comparing Online parameters with EDD parameters
        /// </summary>
        /// <param name="Status">Comparision status</param>
        /// <param name="StatusInfo">Output Array</param>
        /// <returns>Return operation status as a Boolean</returns>
        bool IDTMStartAlwaysCallback.CompareOnlineDiagnosisDataset(
            ref DRAVEVIO.DTM500.Library.DatasetComparisonStatusFlag Status, ref DRAVEVIO.DTM500.Library.StatusInformation[] StatusInfo)
        {
            // The flag starts true and is passed by reference to each GetOnlineDiagnosis call. The
            // final Status and return value both come from it.
            bool IsOnlineDataSame = true;

            try
            {

                // StatusInfo is replaced with a new 220-slot array before any check, so callers
                // always get this new array back. iCount is the shared fill position passed to
                // every call.
                StatusInfo = new DRAVEVIO.DTM500.Library.StatusInformation[220];
                int iCount = 0;

                if (objDtgItems == null)
                {
                    Status = DatasetComparisonStatusFlag.OnlineMatchWithEDD; //Default reset
                    objDebugger.DTGTraceMessage(COMPONENT_NAME, Severity.Fatal, "objSVItems is null in IDTMStartAlwaysCallback.CompareOnlineDiagnosisDataset");
                    // With no item store, a match is reported and true is returned without
                    // checking any parameter.
                    return true; //No Online comparision flag is not raised in Startalways
                }

                // The calls share IsOnlineDataSame, StatusInfo and iCount by reference, so their
                // order sets the order of entries in StatusInfo.
                GetOnlineDiagnosis("TB1.PROBE_PIPE_BORE", ref IsOnlineDataSame, ref StatusInfo, ref iCount);
                GetOnlineDiagnosis("TB1.PROBE_INSERTION_FACTOR", ref IsOnlineDataSame, ref StatusInfo, ref iCount);
                GetOnlineDiagnosis("TB1.PROBE_PROFILE_FACTOR", ref IsOnlineDataSame, ref StatusInfo, ref iCount);
                GetOnlineDiagnosis("TB1.Q_MAX", ref IsOnlineDataSame, ref StatusInfo, ref iCount);
                GetOnlineDiagnosis("TB1.VOLUME_FLOW_HI_LIMIT", ref IsOnlineDataSame, ref StatusInfo, ref iCount);
                GetOnlineDiagnosis("TB1.VOLUME_FLOW_RANGE_LOWER", ref IsOnlineDataSame, ref StatusInfo, ref iCount);
                GetOnlineDiagnosis("TB1.VOLUME_FLOW_RANGE_UPPER", ref IsOnlineDataSame, ref StatusInfo, ref iCount);
                GetOnlineDiagnosis("TB1.USER_SYSTEM_SPAN", ref IsOnlineDataSame, ref StatusInfo, ref iCount);
                GetOnlineDiagnosis("TB1.ZERO_POINT", ref IsOnlineDataSame, ref StatusInfo, ref iCount);
                GetOnlineDiagnosis("TB1.DAMPING", ref IsOnlineDataSame, ref StatusInfo, ref iCount);
                GetOnlineDiagnosis("TB1.LOW_FLOW_CUTOFF", ref IsOnlineDataSame, ref StatusInfo, ref iCount);
                GetOnlineDiagnosis("TB1.LOW_FLOW_CUTOFF_HYSTERESIS", ref IsOnlineDataSame, ref StatusInfo, ref iCount);
                GetOnlineDiagnosis("TB1.PROBE_PIPE_BORE", ref IsOnlineDataSame, ref StatusInfo, ref iCount);
                GetOnlineDiagnosis("TB2.SPECIAL_SENSOR_BORE", ref IsOnlineDataSame, ref StatusInfo, ref iCount);
                GetOnlineDiagnosis("TB1.Q_MAX_DN_SPECIAL", ref IsOnlineDataSame, ref StatusInfo, ref iCount);
                GetOnlineDiagnosis("TB3.PULSE_WIDTH", ref IsOnlineDataSame, ref StatusInfo, ref iCount);
                GetOnlineDiagnosis("TB3.LIMIT_FREQUENCY", ref IsOnlineDataSame, ref StatusInfo, ref iCount);
                GetOnlineDiagnosis("TB3.PULSES_PER_UNIT", ref IsOnlineDataSame, ref StatusInfo, ref iCount);
                GetOnlineDiagnosis("TB3.FULLSCALE_FREQUENCY", ref IsOnlineDataSame, ref StatusInfo, ref iCount);
                GetOnlineDiagnosis("TB5.ELECTRODE_RESISTANCE_ALARM_MAX_EP", ref IsOnlineDataSame, ref StatusInfo, ref iCount);
                GetOnlineDiagnosis("TB5.ELECTRODE_RESISTANCE_ALARM_MIN", ref IsOnlineDataSame, ref StatusInfo, ref iCount);
                GetOnlineDiagnosis("AI1.PV_SCALE.EU_at_0", ref IsOnlineDataSame, ref StatusInfo, ref iCount);
                GetOnlineDiagnosis("AI1.PV_SCALE.EU_at_100", ref IsOnlineDataSame, ref StatusInfo, ref iCount);
                GetOnlineDiagnosis("AI1.OUT_SCALE.EU_at_0", ref IsOnlineDataSame, ref StatusInfo, ref iCount);
                GetOnlineDiagnosis("AI1.OUT_SCALE.EU_at_100", ref IsOnlineDataSame, ref StatusInfo, ref iCount);
                GetOnlineDiagnosis("AI1.PV_FTIME", ref IsOnlineDataSame, ref StatusInfo, ref iCount);
                GetOnlineDiagnosis("AI1.FSAFE_VALUE", ref IsOnlineDataSame, ref StatusInfo, ref iCount);
                GetOnlineDiagnosis("AI1.LO_LIM", ref IsOnlineDataSame, ref StatusInfo, ref iCount);
                GetOnlineDiagnosis("AI1.LO_LO_LIM", ref IsOnlineDataSame, ref StatusInfo, ref iCount);
                GetOnlineDiagnosis("AI1.HI_LIM", ref IsOnlineDataSame, ref StatusInfo, ref iCount);
                GetOnlineDiagnosis("AI1.HI_HI_LIM", ref IsOnlineDataSame, ref StatusInfo, ref iCount);
                GetOnlineDiagnosis("AI1.ALARM_HYS", ref IsOnlineDataSame, ref StatusInfo, ref iCount);
                GetOnlineDiagnosis("AI2.PV_SCALE.EU_at_0", ref IsOnlineDataSame, ref StatusInfo, ref iCount);
                GetOnlineDiagnosis("AI2.PV_SCALE.EU_at_100", ref IsOnlineDataSame, ref StatusInfo, ref iCount);
                GetOnlineDiagnosis("AI2.OUT_SCALE.EU_at_0", ref IsOnlineDataSame, ref StatusInfo, ref iCount);
                GetOnlineDiagnosis("AI2.OUT_SCALE.EU_at_100", ref IsOnlineDataSame, ref StatusInfo, ref iCount);
                GetOnlineDiagnosis("AI2.PV_FTIME", ref IsOnlineDataSame, ref StatusInfo, ref iCount);
                GetOnlineDiagnosis("AI2.FSAFE_VALUE", ref IsOnlineDataSame, ref StatusInfo, ref iCount);
                GetOnlineDiagnosis("AI2.LO_LIM", ref IsOnlineDataSame, ref StatusInfo, ref iCount);
                GetOnlineDiagnosis("AI2.LO_LO_LIM", ref IsOnlineDataSame, ref StatusInfo, ref iCount);
                GetOnlineDiagnosis("AI2.HI_LIM", ref IsOnlineDataSame, ref StatusInfo, ref iCount);
                GetOnlineDiagnosis("AI2.HI_HI_LIM", ref IsOnlineDataSame, ref StatusInfo, ref iCount);
                GetOnlineDiagnosis("AI2.ALARM_HYS", ref IsOnlineDataSame, ref StatusInfo, ref iCount);
                GetOnlineDiagnosis("AI3.PV_SCALE.EU_at_0", ref IsOnlineDataSame, ref StatusInfo, ref iCount);
                GetOnlineDiagnosis("AI3.PV_SCALE.EU_at_100", ref IsOnlineDataSame, ref StatusInfo, ref iCount);
                GetOnlineDiagnosis("AI3.OUT_SCALE.EU_at_0", ref IsOnlineDataSame, ref StatusInfo, ref iCount);
                GetOnlineDiagnosis("AI3.OUT_SCALE.EU_at_100", ref IsOnlineDataSame, ref StatusInfo, ref iCount);
                GetOnlineDiagnosis("AI3.PV_FTIME", ref IsOnlineDataSame, ref StatusInfo, ref iCount);
                GetOnlineDiagnosis("AI3.FSAFE_VALUE", ref IsOnlineDataSame, ref StatusInfo, ref iCount);
                GetOnlineDiagnosis("AI3.LO_LIM", ref IsOnlineDataSame, ref StatusInfo, ref iCount);
                GetOnlineDiagnosis("AI3.LO_LO_LIM", ref IsOnlineDataSame, ref StatusInfo, ref iCount);
                GetOnlineDiagnosis("AI3.HI_LIM", ref IsOnlineDataSame, ref StatusInfo, ref iCount);
                GetOnlineDiagnosis("AI3.HI_HI_LIM", ref IsOnlineDataSame, ref StatusInfo, ref iCount);
                GetOnlineDiagnosis("AI3.ALARM_HYS", ref IsOnlineDataSame, ref StatusInfo, ref iCount);
                GetOnlineDiagnosis("AI4.PV_SCALE.EU_at_0", ref IsOnlineDataSame, ref StatusInfo, ref iCount);
                GetOnlineDiagnosis("AI4.PV_SCALE.EU_at_100", ref IsOnlineDataSame, ref StatusInfo, ref iCount);
                GetOnlineDiagnosis("AI4.OUT_SCALE.EU_at_0", ref IsOnlineDataSame, ref StatusInfo, ref iCount);
                GetOnlineDiagnosis("AI4.OUT_SCALE.EU_at_100", ref IsOnlineDataSame, ref StatusInfo, ref iCount);
                GetOnlineDiagnosis("AI4.PV_FTIME", ref IsOnlineDataSame, ref StatusInfo, ref iCount);
                GetOnlineDiagnosis("AI4.FSAFE_VALUE", ref IsOnlineDataSame, ref StatusInfo, ref iCount);
                GetOnlineDiagnosis("AI4.LO_LIM", ref IsOnlineDataSame, ref StatusInfo, ref iCount);
                GetOnlineDiagnosis("AI4.LO_LO_LIM", ref IsOnlineDataSame, ref StatusInfo, ref iCount);
                GetOnlineDiagnosis("AI4.HI_LIM", ref IsOnlineDataSame, ref StatusInfo, ref iCount);
                GetOnlineDiagnosis("AI4.HI_HI_LIM", ref IsOnlineDataSame, ref StatusInfo, ref iCount);
                GetOnlineDiagnosis("AI4.ALARM_HYS", ref IsOnlineDataSame, ref StatusInfo, ref iCount);
                GetOnlineDiagnosis("TOT1.LO_LIM", ref IsOnlineDataSame, ref StatusInfo, ref iCount);
                GetOnlineDiagnosis("TOT1.LO_LO_LIM", ref IsOnlineDataSame, ref StatusInfo, ref iCount);
                GetOnlineDiagnosis("TOT1.HI_LIM", ref IsOnlineDataSame, ref StatusInfo, ref iCount);
                GetOnlineDiagnosis("TOT1.HI_HI_LIM", ref IsOnlineDataSame, ref StatusInfo, ref iCount);
                GetOnlineDiagnosis("TOT1.ALARM_HYS", ref IsOnlineDataSame, ref StatusInfo, ref iCount);
                GetOnlineDiagnosis("TOT2.LO_LIM", ref IsOnlineDataSame, ref StatusInfo, ref iCount);
                GetOnlineDiagnosis("TOT2.LO_LO_LIM", ref IsOnlineDataSame, ref StatusInfo, ref iCount);
                GetOnlineDiagnosis("TOT2.HI_LIM", ref IsOnlineDataSame, ref StatusInfo, ref iCount);
                GetOnlineDiagnosis("TOT2.HI_HI_LIM", ref IsOnlineDataSame, ref StatusInfo, ref iCount);
                GetOnlineDiagnosis("TOT2.ALARM_HYS", ref IsOnlineDataSame, ref StatusInfo, ref iCount);

                // Status mirrors the final flag: true gives OnlineMatchWithEDD, and false gives
                // OnlineMisMatchWithEDD.
                if (IsOnlineDataSame == true)
                    Status = DatasetComparisonStatusFlag.OnlineMatchWithEDD; // i.e 0
                else
                    Status = DatasetComparisonStatusFlag.OnlineMisMatchWithEDD; // i.e 1

                // The return value equals the flag, so it agrees with Status on this path.
                return IsOnlineDataSame;
            }
            catch (NullReferenceException exNullRefcurrentResult)
            {
                // On a NullReferenceException, false is returned. Status keeps whatever value it
                // had, and StatusInfo keeps the new array with any entries already written.
                objDebugger.DTGTraceMessage(COMPONENT_NAME, Severity.Fatal, "Exception Occured in IDTMStartAlwaysCallback.CompareOnlineDiagnosisDataset :" + exNullRefcurrentResult.Message);
                objDebugger.DTGTraceMessage(COMPONENT_NAME, Severity.Fatal, "Stack Trace :" + exNullRefcurrentResult.StackTrace);
                return false;
            }
            catch (OverflowException exOverflowcurrentResult)
            {
                // OverflowException is handled the same way and returns false. Any other exception
                // type leaves the method uncaught.
                objDebugger.DTGTraceMessage(COMPONENT_NAME, Severity.Fatal, "Exception Occured in IDTMStartAlwaysCallback.CompareOnlineDiagnosisDataset :" + exOverflowcurrentResult.Message);
                objDebugger.DTGTraceMessage(COMPONENT_NAME, Severity.Fatal, "Stack Trace :" + exOverflowcurrentResult.StackTrace);
                return false;
            }
        }
        #endregion
    }
}
