/*
 * Exposes a COM-visible view object that lets a host query connection, lock, culture and
 * user-level state, start device sequences and load localized icons, images and strings. The
 * sequence methods refuse to run unless blnIsConnected is true, and they depend on objSeqMgr,
 * objDtgItems and objFDTManagerCallback, none of which the constructor assigns; a
 * NullReferenceException from any of them is turned into E_INCORRECT_INPUT_PARAM. Resource lookups
 * first ask the ResourceServer built in the constructor and fall back to the class's own
 * LoadResIcon, LoadResImage and LoadResString when it gives nothing usable. The IView and
 * IResource members shown here either return a default result or do nothing.
 */
using System;
using System.Runtime.InteropServices;
using DRAVEVIO.DTM500.Library;
using System.Globalization;
using System.Windows.Forms;
using System.Drawing;
using System.Text;
using Microsoft.Win32;
using Microsoft.CSharp;
using System.CodeDom.Compiler;
using System.CodeDom;

namespace FEX100DP
{
    [ComVisible(true)]
    [Guid("EAFB4917-B1F9-48ea-A8AE-80BDDC88F048")]
    public sealed partial class AlwaysView : IView, IDTMStartAlwaysCallback, IAlwaysView, IResource, IDisposable
    {
        const string COMPONENT_NAME = "Fabrikam DTM FEX100 DP StartAlways View";

        private bool blnEasySetupRead;
        private bool blnCommunicationActive = false;
        private bool blnReadActive = false;
        private bool blnAdjustActive = false;
        private bool blnIdentifyRead = false;
        private bool blnFDTLock = false;
        private bool blnIsConnected = false;
        private bool blnIsDisposed = false;
        private bool blnSeqRecRegistered = false;
        private bool blnReadWriteActive = false;
        private bool blnAdjustComplete = false;
        private bool blnDiagnosisUploadAdjustComplete = false;
        private bool blnOperateUploadAdjustActive = false;
        private bool blnAdjustSimulationRead = false;
        private bool blnAdjustDiagnosisRead = false;
        private bool blnWriteActive = false;
        /// <summary>
        /// Static, so this flag and blnAvoidBeforeAdjust are shared by every AlwaysView instance in
        /// the process rather than held per view.
        /// </summary>
        public static bool blnDontShowProgressBar = false;
        public static bool blnAvoidBeforeAdjust = false;
        private bool blnModeBlockRead = false;
        private DTGDebuggerHelper objDebugger = DTGDebuggerHelper.GetInstance;

        private int intCountrycode;
        private int intViewHdl;
        private int intUserValue;
        private int intVolAndPulUnitUnitsCode;
        private int intQmaxOldSavedCode;
        /// <summary>
        /// Starts at E_FAIL, so a reader sees failure until some code stores a real result.
        /// </summary>
        private GeneralCodes enmRetCode = GeneralCodes.E_FAIL;
        private string strRecordName;
        private int intItmHdl = 0;
        private double dblPulseMode;
        private double dblConversionFactorForVolAndPulUnit;
        private double dblCalculatedQmax;
        private double dblPulseFactor;
        private double dblFScaleFreq;
        private double dblTemp1;
        private double dblTemp2;
        private double dblIntialPulseWidth;
        private bool blnShouldFullScaleFreqBeUpdated = true;
        internal CultureInfo objCurrentFrameCulture;
        /// <summary>
        /// Static like the progress-bar flags: one value for all instances.
        /// </summary>
        public static bool blnUnitIsM3H = false;
        public static bool blnQUnitFromDevice = false;
        bool blnCanAbortSequence = true;
        bool blnDoAdjust;

        private Dlg objDlg;
        private DTGSVItems objDtgItems;
        private IResourceServer objResourseServer = null;
        private DTGMenuManager objMenuManager;
        private IFDTManagerCallback objFDTManagerCallback = null;
        private CultureInfo objCurrentCulture = null;
        private IAppletItemManager objAppItmMgr;
        private ItemListtype enmType;

        /// <summary>
        /// Fixed at four entries; indexes outside 0 to 3 throw.
        /// </summary>
        private int[] intarrFeatureEnab = new int[4];
        private DTGSequenceManager objSeqMgr;
        private DTGRecordManager objRecordManager = null;
        private DTGSequence SeqCurrentSequence = null;
        private string strSequenceName = string.Empty;
        private int intQmaxUnitCode = Constants.PROFIBUSUNIT_M3H;
        private bool IsSiUnitsChecked = false;

        public AlwaysView()
        {
            // Dlg is a shared instance from GetInstance, so every view works with the same dialog
            // object.
            objDlg = Dlg.GetInstance;
            intUserValue = 3;
            // Frame culture and resource-server culture both start as en-US, whatever the culture
            // of the thread.
            objCurrentFrameCulture = new CultureInfo("en-US");
            objResourseServer = new ResourceServer();
            objResourseServer.SetCulture("en-US");
        }

        #region IAlwaysView Members

        bool IAlwaysView.IsConnected
        {
            get
            {
                return this.blnIsConnected;
            }
        }

        /// <summary>
        /// Forcing ignores the queue. A null name or a disconnected device returns
        /// E_INCORRECT_INPUT_PARAM before anything runs, and an unknown name is registered as a
        /// standard sequence before it is forced.
        /// </summary>
        GeneralCodes IAlwaysView.ForceSequence(string sequenceName, bool blnSquenceForce)
        {
            try
            {
                GeneralCodes enmResult = GeneralCodes.E_INCORRECT_INPUT_PARAM;


                if (!(blnIsConnected))
                {
                    objDebugger.DTGTraceMessage(COMPONENT_NAME, Severity.Severity_ERROR, "Can't Start Sequence : Device State is not connected");
                    return GeneralCodes.E_INCORRECT_INPUT_PARAM;
                }

                if (null != sequenceName)
                {
                    // The sequence is registered only when no sequence with this identifier
                    // exists, so forcing the same name twice registers it once.
                    DTGSequence SeqManager = objSeqMgr.GetSequenceByIdentifier(sequenceName);
                    if (null == SeqManager)
                        objSeqMgr.RegisterSequence(sequenceName, (short)SequenceTypes.STANDARD_SEQUENCE);
                }
                else
                    return GeneralCodes.E_INCORRECT_INPUT_PARAM;

                // Both branches call objDtgItems.ForceSequence; they differ only in logging and in
                // how the returned code is passed on.
                if (blnSquenceForce)
                {
                    enmResult = objDtgItems.ForceSequence(sequenceName);
                    if (GeneralCodes.OK != enmResult)
                        objDebugger.DTGTraceMessage(COMPONENT_NAME, Severity.Severity_ERROR, " Error starting Sequence " + sequenceName);
                    else
                        enmResult = GeneralCodes.OK;
                }
                else
                {
                    objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Severity_INFORMATIONAL, "Starting the sequence normally without using the queue");
                    enmResult = objDtgItems.ForceSequence(sequenceName);
                }

                if (GeneralCodes.OK != enmResult)
                {
                    objDebugger.DTGTraceMessage(COMPONENT_NAME, Severity.Severity_ERROR, "Error in Starting Sequence " + sequenceName);
                    return enmResult;
                }
                objDebugger.DTGTraceMessage(COMPONENT_NAME, Severity.Severity_INFORMATIONAL, "Sequence " + sequenceName + " started Successfully");

                return enmResult;

            }
            catch (NullReferenceException excp)
            {
                objDebugger.DTGTraceMessage(COMPONENT_NAME, Severity.Severity_ERROR, excp.Message + excp.StackTrace);
                return GeneralCodes.E_INCORRECT_INPUT_PARAM;
            }

        }

        /// <summary>
        /// Unlike ForceSequence, this method does not check for a null name or register an unknown
        /// sequence.
        /// </summary>
        GeneralCodes IAlwaysView.StartSequence(string sequenceName, bool blnSquenceForce)
        {
            try
            {
                GeneralCodes enmResult = GeneralCodes.E_INCORRECT_INPUT_PARAM;

                if (!(blnIsConnected))
                {
                    objDebugger.DTGTraceMessage(COMPONENT_NAME, Severity.Severity_ERROR, "Can't Start Sequence : Device State is not connected");
                    return GeneralCodes.E_INCORRECT_INPUT_PARAM;
                }

                if (blnSquenceForce)
                {
                    // The forced path goes through the FDT manager callback, which takes a fresh
                    // GUID string as its request id. A false reply leaves enmResult at
                    // E_INCORRECT_INPUT_PARAM, so the caller gets that code and not a separate
                    // error.
                    bool blnResult = objFDTManagerCallback.NormalSequenceRequest(System.Guid.NewGuid().ToString(), sequenceName);
                    if (false == blnResult)
                        objDebugger.DTGTraceMessage(COMPONENT_NAME, Severity.Severity_ERROR, " Error starting Sequence " + sequenceName);
                    else
                        enmResult = GeneralCodes.OK;
                }
                else
                {
                    objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Severity_INFORMATIONAL, "Starting the sequence normally without using the queue");
                    // The non-forced path starts the sequence straight on the item set and returns
                    // its code unchanged.
                    enmResult = objDtgItems.StartSequence(sequenceName);
                }

                if (GeneralCodes.OK != enmResult)
                {
                    objDebugger.DTGTraceMessage(COMPONENT_NAME, Severity.Severity_ERROR, "Error in Starting Sequence " + sequenceName);
                    return enmResult;
                }
                objDebugger.DTGTraceMessage(COMPONENT_NAME, Severity.Severity_INFORMATIONAL, "Sequence " + sequenceName + " started Successfully");


                return enmResult;

            }
            catch (NullReferenceException excp)
            {
                objDebugger.DTGTraceMessage(COMPONENT_NAME, Severity.Severity_ERROR, excp.Message + excp.StackTrace);
                return GeneralCodes.E_INCORRECT_INPUT_PARAM;
            }

        }

        /// <summary>
        /// Explicit interface implementations cannot be called through this, so this.LoadResIcon is
        /// the class's own method, not a recursive call. Callers only see the fallback result when
        /// the resource server returns null.
        /// </summary>
        object IAlwaysView.LoadResIcon(string resourceid)
        {
            Icon objResultIcon = objResourseServer.GetIcon(resourceid);

            if (null == objResultIcon)
                return this.LoadResIcon(resourceid);

            return objResultIcon;
        }

        object IAlwaysView.LoadResImage(string resourceid)
        {
            Image objResultImage = objResourseServer.GetImage(resourceid);
            if (null == objResultImage)
                return this.LoadResImage(resourceid);

            return objResultImage;
        }

        /// <summary>
        /// The resource server reports a miss by returning the key itself. For key "X", a reply of
        /// "X" goes on to the class's LoadResString, a null reply returns "X", and any other text
        /// is returned as it is.
        /// </summary>
        string IAlwaysView.LoadResString(string strResourceName)
        {
            string strResultString = objResourseServer.GetString(strResourceName);

            if ((null != strResultString) && (strResultString.Equals(strResourceName)))
                return LoadResString(strResourceName);

            if (null == strResultString)
                return strResourceName;

            return strResultString;
        }

        int IAlwaysView.GetCountryCode
        {
            get
            {
                return this.intCountrycode;
            }
        }

        IAppletItemManager IAlwaysView.GetIAppletItemManager
        {
            get
            {
                return objAppItmMgr;
            }
        }

        CultureInfo IAlwaysView.CurrentFrameCulture
        {
            get
            {
                return objCurrentFrameCulture;
            }
        }

        /// <summary>
        /// The setter acts only on a real change, and it mirrors the new value into the private
        /// item "&amp;&amp;private&amp;&amp;CommunicationActive" so item-based logic sees the same
        /// state. Setting true twice writes the item once.
        /// </summary>
        bool IAlwaysView.CommunicationActive
        {
            get
            {
                return this.blnCommunicationActive;
            }
            set
            {
                if (blnCommunicationActive != value)
                {
                    blnCommunicationActive = value;
                    // Needs objDtgItems to be assigned; this setter has no null guard.
                    objDtgItems.PutItemValue("&&private&&CommunicationActive", value);
                }
            }
        }

        bool IAlwaysView.GetFDTLockStatus
        {
            get
            {
                return this.blnFDTLock;
            }
        }

        int IAlwaysView.UserLevel
        {
            get
            {
                return this.intUserValue;
            }
        }
        #endregion

        #region IResource Members

        /// <summary>
        /// Same fallback as IAlwaysView.LoadResIcon, but it returns the Icon type directly.
        /// </summary>
        Icon IResource.GetIconFromResource(string ResourceId)
        {
            Icon objResultIcon = objResourseServer.GetIcon(ResourceId);
            if (null == objResultIcon)
                objResultIcon = this.LoadResIcon(ResourceId);
            return objResultIcon;
        }

        Image IResource.GetImageFromResource(string ResourceId)
        {
            // Skips the resource server and goes straight to the class's own image loader, unlike
            // the icon and text lookups.
            return this.LoadResImage(ResourceId);
        }

        /// <summary>
        /// Unlike IAlwaysView.LoadResString, a null reply from the server is returned as null, not
        /// replaced by the key.
        /// </summary>
        string IResource.GetTextFromResource(string ResourceId)
        {
            string strResultString = objResourseServer.GetString(ResourceId);
            // String == compares contents, so a reply equal to the key counts as a miss even when
            // it is a different string instance.
            if (strResultString == ResourceId)
                strResultString = this.LoadResString(ResourceId);
            return strResultString;
        }

        bool IResource.IsLaunchedfromMDI
        {
            // The setter throws the assigned value away, so whether the view was launched from MDI
            // has no effect here.
            set
            {
            }
        }

        /// <summary>
        /// The audit-trail, data-state and easy-setup members below all return without acting, and
        /// the ref parameters of NextClickedinEasySetup keep whatever the caller passed in.
        /// </summary>
        void IResource.PerformAuditTrailVariableEvent(string ParameterName, string ChangedFrom, string ChangedTo)
        {

        }


        void IResource.UpdateParameterDataState(string ObjectName, DataState ParameterState)
        {

        }

        void IResource.IsLaunchedFromEasySetUp()
        {
        }

        void IResource.NextClickedinEasySetup(ref int NextControlIndex, ref bool IsLastControl, ref bool IsError)
        {
        }

        #endregion

        #region IView Members

        /// <summary>
        /// Destroy and Hide both return a default ViewResult without touching view state or calling
        /// Dispose.
        /// </summary>
        ViewResult IView.Destroy()
        {
            return new ViewResult();
        }

        ViewResult IView.Hide()
        {
            return new ViewResult();
        }

        #endregion

    }
}
