/*
 * Validates the parameters named in a single-data-access request and records which kind of item
 * list the request uses, as part of the AlwaysView class that implements IDTMStartAlwaysCallback.
 * The callback first requires the shared objDtgItems field to be set. It then walks the dataset
 * and hands each known parameter name, with its expected data type, to
 * SingleDataAccessCheckValidity, which receives a fresh StatusInfo array that the caller gets back
 * by ref. After the loop it stores the list type in the shared enmType field, which other parts of
 * the partial class can read. The file also holds two internal enumerations for dialog results and
 * menu state bits, and a small EventArgs subclass that carries one integer with an event.
 */
using DRAVEVIO.DTM500.Library;
using System;

namespace FEX100DP
{
	/// <summary>
	/// AlwaysView class
	/// </summary>
    public sealed partial class AlwaysView :  IDTMStartAlwaysCallback
	{
        #region Enumeration CODE

        /// <summary>
        /// Enumeration containing values indicating whether there is no events associated with the message box window
        /// </summary>
        internal enum DialogResult
        {
            /// <summary>
            /// Indicates no events were triggered in the message box window
            /// </summary>
            None = 0,
            /// <summary>
            /// Indicates user clicked the button Ok
            /// </summary>
            OK = 1,
            /// <summary>
            /// Indicates user clicked the button Cancel
            /// </summary>
            Cancel = 2,
            /// <summary>
            /// Indicates abort the user defined operation
            /// </summary>
            Abort = 3,
            /// <summary>
            /// Indicates retry the user defined operation
            /// </summary>
            Retry = 4,
            /// <summary>
            /// Indicates that the DTM ignored the user defined operation
            /// </summary>
            Ignore = 5,
            /// <summary>
            /// Indicates user has entered Yes as the option for the
            /// user defined operation.
            /// </summary>
            Yes = 6,
            /// <summary>
            /// Indicates user has entered No as the option for the
            /// user defined operation.
            /// </summary>
            No = 7,
        }
        #endregion
        #region Enumerations Not Being Used
        /// <summary>
        /// Enumeration containing values for representation in the menu state manager.
        /// </summary>
        internal enum MenuStatusMasks
        {
            /// <summary>
            /// Indicates that the menu item should be made visible.
            /// </summary>
            IsVisible = 0x01,
            /// <summary>
            /// Indicates that the menu item should be made active.
            /// </summary>
            IsActive = 0x02,
            /// <summary>
            /// Indicates that the menu item state should be made checked.
            /// </summary>
            IsChecked = 0x04,
        }
        #endregion
        #region IDTMStartAlwaysCallback Implementation
        /// <summary>
        /// This function verifies the given dataset for configuration tool
        /// and sets the dataset type.
        /// </summary>
        /// <param name="Dataset"></param>
        /// <param name="StatusInfo"></param>
        /// <param name="Type"></param>
        bool IDTMStartAlwaysCallback.VerifyDatasetandUpdateforSingleDataAccess(ref DatasetItem[] Dataset, ref StatusInformation[] StatusInfo, SingleDataAccessType Type)
        {
            // This guard runs before the try block, so a missing item list is logged and reported
            // as failure without touching Dataset, StatusInfo or enmType; the caller's StatusInfo
            // array comes back exactly as it was passed in.
            if (objDtgItems == null)
            {
                objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error,
                    "dtgItems is null in IDTMStartAlwaysCallback.GetOnlineDeviceStatus");
                return false;
            }
            // Only NullReferenceException is caught below. A null Dataset makes the foreach throw
            // it, so that case is logged and returns false instead of propagating to the caller;
            // other exception types are not handled here.
            try
            {

                // blnStatus starts true, so an empty dataset, or one whose parameter names match
                // none of the cases, returns true without any check being made.
                bool blnStatus = true;
                // blnStartBoucle holds the result of the latest validity check; every case assigns
                // it before reading it, so it needs no initial value.
                bool blnStartBoucle;
                // intIndex is the StatusInfo position handed to the next validity check, and it
                // advances only after a failed check. Example: items PROBE_PIPE_BORE (passes),
                // ZERO_POINT (fails) and CONTRAST (fails) are checked with indexes 0, 0 and 1. The
                // call returns false and intIndex ends at 2.
                int intIndex = 0;

                //clear the StatusInfo array before using it 
                StatusInfo = new StatusInformation[35];

                // Items are checked in the order they appear in Dataset, and that order decides
                // which StatusInfo index each failing item is given. Because StatusInfo was just
                // replaced by a new 35-element array, any slot that is never written keeps its
                // default value when the caller reads it back.
                foreach (DatasetItem currItem in Dataset)
                {
                    // Matching is on the exact, case-sensitive parameter string. A name that
                    // matches no case falls through the switch with no check, no status index and
                    // no effect on the result. A name that appears twice is checked twice, and if
                    // it fails both times it takes two indexes.
                    switch (currItem.Parameter)
                    {
                        // Every case follows one pattern: check the named parameter against its
                        // expected data type and, on failure, mark the whole call as failed and
                        // move to the next status index. Most parameters are passed as Float.
                        case "TB1.PROBE_PIPE_BORE":
                            blnStartBoucle = SingleDataAccessCheckValidity(DataTypeId.Float, currItem.Parameter, intIndex, ref StatusInfo);
                            // SingleDataAccessCheckValidity receives StatusInfo by ref, so it can
                            // write into the array or replace it. Each later case then works with
                            // whatever array the previous call left behind, and that same array is
                            // what the caller finally receives.
                            if (!blnStartBoucle)
                            {
                                // blnStatus only ever goes from true to false. One failed item
                                // makes the whole call return false, but the loop still goes on so
                                // that every failure is recorded.
                                blnStatus = false;
                                // The increment comes after the check, so the failing item keeps
                                // the index it was given and the next failure is handed the
                                // following one.
                                intIndex++;
                            }
                            break;

                        case "TB1.PROBE_INSERTION_FACTOR":
                            blnStartBoucle = SingleDataAccessCheckValidity(DataTypeId.Float, currItem.Parameter, intIndex, ref StatusInfo);
                            if (!blnStartBoucle)
                            {
                                blnStatus = false;
                                intIndex++;
                            }
                            break;

                        case "TB1.PROBE_PROFILE_FACTOR":
                            blnStartBoucle = SingleDataAccessCheckValidity(DataTypeId.Float, currItem.Parameter, intIndex, ref StatusInfo);
                            if (!blnStartBoucle)
                            {
                                blnStatus = false;
                                intIndex++;
                            }
                            break;

                        // VOLUME_FLOW_UNITS is passed as Integer, as are
                        // FACTORY_CUTOFF_NUM_AVERAGING_SAMPLES, CONTRAST, TX_ID and TX_PIN below.
                        // Changing the DataTypeId in a case changes only the type handed to
                        // SingleDataAccessCheckValidity for that one name.
                        case "TB1.VOLUME_FLOW_UNITS":
                            blnStartBoucle = SingleDataAccessCheckValidity(DataTypeId.Integer, currItem.Parameter, intIndex, ref StatusInfo);
                            if (!blnStartBoucle)
                            {
                                blnStatus = false;
                                intIndex++;
                            }
                            break;

                        case "TB1.USER_SYSTEM_SPAN":
                            blnStartBoucle = SingleDataAccessCheckValidity(DataTypeId.Float, currItem.Parameter, intIndex, ref StatusInfo);
                            if (!blnStartBoucle)
                            {
                                blnStatus = false;
                                intIndex++;
                            }
                            break;

                        case "TB1.ZERO_POINT":
                            blnStartBoucle = SingleDataAccessCheckValidity(DataTypeId.Float, currItem.Parameter, intIndex, ref StatusInfo);
                            if (!blnStartBoucle)
                            {
                                blnStatus = false;
                                intIndex++;
                            }
                            break;

                        case "TB1.LOW_FLOW_CUTOFF":
                            blnStartBoucle = SingleDataAccessCheckValidity(DataTypeId.Float, currItem.Parameter, intIndex, ref StatusInfo);
                            if (!blnStartBoucle)
                            {
                                blnStatus = false;
                                intIndex++;
                            }
                            break;

                        case "TB1.LOW_FLOW_CUTOFF_HYSTERESIS":
                            blnStartBoucle = SingleDataAccessCheckValidity(DataTypeId.Float, currItem.Parameter, intIndex, ref StatusInfo);
                            if (!blnStartBoucle)
                            {
                                blnStatus = false;
                                intIndex++;
                            }
                            break;

                        case "TB1.FACTORY_SENSOR_SPAN":
                            blnStartBoucle = SingleDataAccessCheckValidity(DataTypeId.Float, currItem.Parameter, intIndex, ref StatusInfo);
                            if (!blnStartBoucle)
                            {
                                blnStatus = false;
                                intIndex++;
                            }
                            break;

                        case "TB1.FACTORY_SENSOR_ZERO":
                            blnStartBoucle = SingleDataAccessCheckValidity(DataTypeId.Float, currItem.Parameter, intIndex, ref StatusInfo);
                            if (!blnStartBoucle)
                            {
                                blnStatus = false;
                                intIndex++;
                            }
                            break;

                        case "TB1.TRIM_ST":
                            blnStartBoucle = SingleDataAccessCheckValidity(DataTypeId.Float, currItem.Parameter, intIndex, ref StatusInfo);
                            if (!blnStartBoucle)
                            {
                                blnStatus = false;
                                intIndex++;
                            }
                            break;

                        case "TB1.EXCITATION_CURRENT":
                            blnStartBoucle = SingleDataAccessCheckValidity(DataTypeId.Float, currItem.Parameter, intIndex, ref StatusInfo);
                            if (!blnStartBoucle)
                            {
                                blnStatus = false;
                                intIndex++;
                            }
                            break;

                        case "TB1.FACTORY_CUTOFF":
                            blnStartBoucle = SingleDataAccessCheckValidity(DataTypeId.Float, currItem.Parameter, intIndex, ref StatusInfo);
                            if (!blnStartBoucle)
                            {
                                blnStatus = false;
                                intIndex++;
                            }
                            break;

                        case "TB1.FACTORY_CUTOFF_NUM_AVERAGING_SAMPLES":
                            blnStartBoucle = SingleDataAccessCheckValidity(DataTypeId.Integer, currItem.Parameter, intIndex, ref StatusInfo);
                            if (!blnStartBoucle)
                            {
                                blnStatus = false;
                                intIndex++;
                            }
                            break;

                        // The block prefix in each name, such as TB1 or TB3, plays no part in the
                        // logic beyond being part of the matched string; a parameter with the same
                        // suffix under another prefix would not match this case.
                        case "TB3.DO1_PULSES":
                            blnStartBoucle = SingleDataAccessCheckValidity(DataTypeId.Float, currItem.Parameter, intIndex, ref StatusInfo);
                            if (!blnStartBoucle)
                            {
                                blnStatus = false;
                                intIndex++;
                            }
                            break;

                        case "TB3.DO2_PULSES":
                            blnStartBoucle = SingleDataAccessCheckValidity(DataTypeId.Float, currItem.Parameter, intIndex, ref StatusInfo);
                            if (!blnStartBoucle)
                            {
                                blnStatus = false;
                                intIndex++;
                            }
                            break;

                        case "TB3.PULSE_WIDTH":
                            blnStartBoucle = SingleDataAccessCheckValidity(DataTypeId.Float, currItem.Parameter, intIndex, ref StatusInfo);
                            if (!blnStartBoucle)
                            {
                                blnStatus = false;
                                intIndex++;
                            }
                            break;

                        case "TB3.LIMIT_FREQUENCY":
                            blnStartBoucle = SingleDataAccessCheckValidity(DataTypeId.Float, currItem.Parameter, intIndex, ref StatusInfo);
                            if (!blnStartBoucle)
                            {
                                blnStatus = false;
                                intIndex++;
                            }
                            break;

                        case "TB3.PULSES_PER_UNIT":
                            blnStartBoucle = SingleDataAccessCheckValidity(DataTypeId.Float, currItem.Parameter, intIndex, ref StatusInfo);
                            if (!blnStartBoucle)
                            {
                                blnStatus = false;
                                intIndex++;
                            }
                            break;

                        case "TB3.FULLSCALE_FREQUENCY":
                            blnStartBoucle = SingleDataAccessCheckValidity(DataTypeId.Float, currItem.Parameter, intIndex, ref StatusInfo);
                            if (!blnStartBoucle)
                            {
                                blnStatus = false;
                                intIndex++;
                            }
                            break;

                        // The two TB5 inductance parameters are checked as Float in the same way
                        // as the earlier entries.
                        case "TB5.COIL_INDUCTANCE":
                            blnStartBoucle = SingleDataAccessCheckValidity(DataTypeId.Float, currItem.Parameter, intIndex, ref StatusInfo);
                            if (!blnStartBoucle)
                            {
                                blnStatus = false;
                                intIndex++;
                            }
                            break;

                        case "TB5.SENSOR_INDUCTANCE_SHIFT":
                            blnStartBoucle = SingleDataAccessCheckValidity(DataTypeId.Float, currItem.Parameter, intIndex, ref StatusInfo);
                            if (!blnStartBoucle)
                            {
                                blnStatus = false;
                                intIndex++;
                            }
                            break;

                        case "TB4.CONTRAST":
                            blnStartBoucle = SingleDataAccessCheckValidity(DataTypeId.Integer, currItem.Parameter, intIndex, ref StatusInfo);
                            if (!blnStartBoucle)
                            {
                                blnStatus = false;
                                intIndex++;
                            }
                            break;

                        case "TB2.SPECIAL_SENSOR_BORE":
                            blnStartBoucle = SingleDataAccessCheckValidity(DataTypeId.Float, currItem.Parameter, intIndex, ref StatusInfo);
                            if (!blnStartBoucle)
                            {
                                blnStatus = false;
                                intIndex++;
                            }
                            break;

                        // This TB1 name sits among the TB2 cases. Case order in a switch on
                        // strings has no effect on which case matches, so its place here changes
                        // nothing in the result.
                        case "TB1.Q_MAX_DN_SPECIAL":
                            blnStartBoucle = SingleDataAccessCheckValidity(DataTypeId.Float, currItem.Parameter, intIndex, ref StatusInfo);
                            if (!blnStartBoucle)
                            {
                                blnStatus = false;
                                intIndex++;
                            }
                            break;

                        case "TB2.TX_ID":
                            blnStartBoucle = SingleDataAccessCheckValidity(DataTypeId.Integer, currItem.Parameter, intIndex, ref StatusInfo);
                            if (!blnStartBoucle)
                            {
                                blnStatus = false;
                                intIndex++;
                            }
                            break;

                        // TX_PIN is the last recognised name; adding a parameter means adding a
                        // case in the same form, with its data type and the same failure handling,
                        // or the new name will be skipped silently.
                        case "TB2.TX_PIN":
                            blnStartBoucle = SingleDataAccessCheckValidity(DataTypeId.Integer, currItem.Parameter, intIndex, ref StatusInfo);
                            if (!blnStartBoucle)
                            {
                                blnStatus = false;
                                intIndex++;
                            }
                            break;
                    }
                }

                //Set the dataset type
                if (Type == SingleDataAccessType.Upload ||
                    Type == SingleDataAccessType.CheckDevice)
                    enmType = ItemListtype.RP251;//dtg returned list
                else if (Type == SingleDataAccessType.AssignProjectName ||
                        Type == SingleDataAccessType.CreateNewInstance)
                    enmType = ItemListtype.FF1;//Project List

                // enmType is set before this return whatever blnStatus is, so a request with
                // failed items still updates the list type. Upload and CheckDevice select RP251,
                // and AssignProjectName and CreateNewInstance select FF1. Any other
                // SingleDataAccessType leaves enmType holding the value from an earlier call.
                return blnStatus;
            }
            catch (NullReferenceException objNullRef)
            {
                // The message and stack trace go out as trace messages at error severity, while
                // the null-list guard above uses the debug message call.
                objDebugger.DTGTraceMessage(COMPONENT_NAME, Severity.Error,
                    "Exception Occured in IDTMStartAlwaysCallback.VerifyDataset :" + objNullRef.Message);
                objDebugger.DTGTraceMessage(COMPONENT_NAME, Severity.Error,
                    "Stack Trace :" + objNullRef.StackTrace);
                // When the foreach throws on a null Dataset, StatusInfo has already been replaced
                // by the new 35-element array. The caller therefore gets that array back, with any
                // entries written before the failure, and enmType is left unchanged because it is
                // only set after the loop.
                return false;
            }
        }

        #endregion
     
	}  


	#region AlwaysView Extended Class Code

    #region CustomEventArgs
    /// <summary>
    /// CustomEventArgs derives from standard EventArgs class for the purose of 
    /// receiving user selection
    /// </summary>
    public class CustomEventArgs : EventArgs
    {
        /// <summary>
        /// intValue is the only state these event arguments hold; the constructor sets it, and it
        /// can be changed later through GetValue.
        /// </summary>
        private int intValue;

        /// <summary>
        /// Sets/Gets user defined value for the event
        /// </summary>
        public int GetValue
        {
            // Despite its name, GetValue is a read-write property. Any code holding the same
            // CustomEventArgs instance can overwrite the value, and later readers see the new one.
            set
            {
                intValue = value;
            }
            get
            {
                return intValue;
            }
        }

        /// <summary>
        /// Constructor for CustomEventArgs = creates object
        /// </summary>
        public CustomEventArgs(int value)
        {
            // This is the only constructor, so every CustomEventArgs is created with an explicit
            // integer. For example, new CustomEventArgs(2) makes GetValue return 2 until something
            // sets it again.
            intValue = value;
        }
    }
    #endregion
	#endregion
}
