// AlwaysView
namespace FEX100DP
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Text;
    using DRAVEVIO.DTM500.Library;

    /// <summary>
    /// Implementation class for the IStartAlways
    /// </summary>
    public sealed partial class AlwaysView : IView, IDTMStartAlwaysCallback, IAlwaysView, IResource, IDisposable
    {
        #region Private Functions

        /// <summary>
        /// Private function to Get Interger to perform ui_rd function
        /// </summary>
        /// <param name="objectName">Item to Get value</param>
        /// <param name="shadow">true, false </param>
        /// <returns>Value</returns>
        private int GetUIntObjectValue(string objectName, bool shadow)
        {
            // When the handle or the read fails, the error is logged and the starting value of
            // minus one is returned.
            int nApiHandle = -1;
            int nValue = -1;
            enmRetCode = this.objAppItmMgr.GetItemHandle(objectName, out nApiHandle);
            if (enmRetCode != GeneralCodes.OK)
            {
                this.objDebugger.DTGDebugMessage(AlwaysView.COMPONENT_NAME, Severity.Error, "Failed to get the Item Handle for " + objectName);
            }
            else
            {
                enmRetCode = this.objAppItmMgr.GetUInt(nApiHandle, ref nValue, shadow);
                if (enmRetCode != GeneralCodes.OK)
                {
                    this.objDebugger.DTGDebugMessage(AlwaysView.COMPONENT_NAME, Severity.Error, "Failed to update the value for " + objectName);
                }
            }

            return nValue;
        }

        /// <summary>
        /// Private function to Get Byte Array to perform pca_rd function
        /// </summary>
        /// <param name="objectName">Item to Get value</param>
        /// <param name="shadow">true, false </param>
        /// <returns>Value</returns>
        private string GetPCAObjectValue(string objectName, bool shadow)
        {
            int nApiHandle = -1;
            int[] nValue = new int[16];
            enmRetCode = this.objAppItmMgr.GetItemHandle(objectName, out nApiHandle);
            if (enmRetCode != GeneralCodes.OK)
            {
                this.objDebugger.DTGDebugMessage(AlwaysView.COMPONENT_NAME, Severity.Error, "Failed to get the Item Handle for " + objectName);
            }
            else
            {
                enmRetCode = this.objAppItmMgr.fncGetPCA(nApiHandle, ref nValue, shadow);
                if (enmRetCode != GeneralCodes.OK)
                {
                    this.objDebugger.DTGDebugMessage(AlwaysView.COMPONENT_NAME, Severity.Error, "Failed to update the value for " + objectName);
                }
            }

            return ConvertToString(nValue);
        }

        /// <summary>
        /// Private function to Get Date Array value to perform date_rd function
        /// </summary>
        /// <param name="objectName">Item to Get value</param>
        /// <param name="shadow">true, false </param>
        /// <returns>Value: the elements of the date array, separated by spaces</returns>
        private string GetHartDateObjectValue(string objectName, bool shadow)
        {
            int nApiHandle = -1;
            int[] nValue = new int[16];
            enmRetCode = this.objAppItmMgr.GetItemHandle(objectName, out nApiHandle);
            if (enmRetCode != GeneralCodes.OK)
            {
                this.objDebugger.DTGDebugMessage(AlwaysView.COMPONENT_NAME, Severity.Error, "Failed to get the Item Handle for " + objectName);
            }
            else
            {
                enmRetCode = this.objAppItmMgr.fncGetHartDate(nApiHandle, ref nValue, shadow);
                if (enmRetCode != GeneralCodes.OK)
                {
                    this.objDebugger.DTGDebugMessage(AlwaysView.COMPONENT_NAME, Severity.Error, "Failed to update the value for " + objectName);
                }
            }

            return string.Join(" ", nValue);
        }

        /// <summary>
        /// Private function to get the float value to perform the flt_rd function
        /// </summary>
        /// <param name="objectName">Item to Get value</param>
        /// <param name="shadow">true, false </param>
        /// <returns>Value</returns>
        private float GetFloatObjectValue(string objectName, bool shadow)
        {
            // When the handle or the read fails, the error is logged and the starting value of
            // minus one is returned.
            int nApiHandle = -1;
            float nValue = -1;
            enmRetCode = this.objAppItmMgr.GetItemHandle(objectName, out nApiHandle);
            if (enmRetCode != GeneralCodes.OK)
            {
                this.objDebugger.DTGDebugMessage(AlwaysView.COMPONENT_NAME, Severity.Error, "Failed to get the Item Handle for " + objectName);
            }
            else
            {
                enmRetCode = this.objAppItmMgr.GetFloat(nApiHandle, ref nValue, shadow);
                if (enmRetCode != GeneralCodes.OK)
                {
                    this.objDebugger.DTGDebugMessage(AlwaysView.COMPONENT_NAME, Severity.Error, "Failed to update the value for " + objectName);
                }
            }

            return nValue;
        }

        /// <summary>
        /// Private function to get the string value of perform ascii_rd function
        /// </summary>
        /// <param name="objectName">Item to Get value</param>
        /// <param name="shadow">true, false </param>
        /// <returns>Value</returns>
        private string GetStringObjectValue(string objectName, bool shadow)
        {
            // When the handle or the read fails, the error is logged and an empty string is
            // returned.
            int nApiHandle = -1;
            string nValue = string.Empty;
            enmRetCode = this.objAppItmMgr.GetItemHandle(objectName, out nApiHandle);
            if (enmRetCode != GeneralCodes.OK)
            {
                this.objDebugger.DTGDebugMessage(AlwaysView.COMPONENT_NAME, Severity.Error, "Failed to get the Item Handle for " + objectName);
            }
            else
            {
                enmRetCode = this.objAppItmMgr.fncGetString(nApiHandle, ref nValue, shadow);
                if (enmRetCode != GeneralCodes.OK)
                {
                    this.objDebugger.DTGDebugMessage(AlwaysView.COMPONENT_NAME, Severity.Error, "Failed to update the value for " + objectName);
                }
            }

            return nValue;
        }

        /// <summary>
        /// Private function to  compares two arrays with same data type 
        /// </summary>
        /// <param name="arrBase">First array</param>
        /// <param name="arrCmp">Second array</param>
        /// <returns>true, false</returns>
        private static bool CompareArrayData(int[] arrBase, int[] arrCmp)
        {
            // Two null arrays are reported as not equal.
            if (arrBase == null && arrCmp == null)
            {
                return false;
            }
            else if (arrCmp.Length != arrBase.Length)
            {
                return false;
            }
            else
            {
                // Elements are compared in order; the first difference returns false.
                for (int iLppCntr = 0; iLppCntr < arrCmp.Length; iLppCntr++)
                {
                    if (arrCmp[iLppCntr] != arrBase[iLppCntr])
                    {
                        return false;
                    }
                }

                return true;
            }
        }

        /// <summary>
        /// Private function to get value in the form of a database to perform the data base comparison.
        /// </summary>
        /// <param name="enmDataTypeId">Gets the Data type</param>
        /// <param name="strSVDObjectName">The name of the item</param>
        /// <param name="bStatus">The status value</param>
        /// <param name="Dataset">Value to be stored in the form of set</param>
        /// <param name="intCount">Counter to move to the next array element</param>
        private void GetDatasetforDiagnosisComparison(DataTypeId enmDataTypeId, string strSVDObjectName, ref bool bStatus, ref DatasetItem[] Dataset, ref int intCount)
        {
            // The value is stored as text; an empty text clears the status and leaves the index
            // unchanged.
            string strGetValue = string.Empty;
            switch (enmDataTypeId)
            {
                case DataTypeId.DTG_UINT:
                    strGetValue = this.GetUIntObjectValue(strSVDObjectName, false).ToString();
                    if (!string.IsNullOrEmpty(strGetValue))
                    {
                        Dataset[intCount].Parameter = strSVDObjectName;
                        Dataset[intCount].Value = strGetValue;
                        intCount = intCount + 1;
                    }
                    else
                    {
                        bStatus = false;
                    }

                    break;

                case DataTypeId.DTG_FLOAT:
                    strGetValue = this.GetFloatObjectValue(strSVDObjectName, false).ToString();
                    if (!string.IsNullOrEmpty(strGetValue))
                    {
                        Dataset[intCount].Parameter = strSVDObjectName;
                        Dataset[intCount].Value = strGetValue;
                        intCount = intCount + 1;
                    }
                    else
                    {
                        bStatus = false;
                    }

                    break;

                case DataTypeId.DTG_ASCII:
                    strGetValue = this.GetStringObjectValue(strSVDObjectName, false);
                    if (!string.IsNullOrEmpty(strGetValue))
                    {
                        Dataset[intCount].Parameter = strSVDObjectName;
                        Dataset[intCount].Value = strGetValue;
                        intCount = intCount + 1;
                    }
                    else
                    {
                        bStatus = false;
                    }

                    break;
                case DataTypeId.DTG_PACKED_ASCII:
                    strGetValue = this.GetUIntObjectValue(strSVDObjectName, false).ToString();
                    if (!string.IsNullOrEmpty(strGetValue))
                    {
                        Dataset[intCount].Parameter = strSVDObjectName;
                        Dataset[intCount].Value = strGetValue;
                        intCount = intCount + 1;
                    }
                    else
                    {
                        bStatus = false;
                    }

                    break;
                case DataTypeId.DTG_TIME:
                    strGetValue = this.GetUIntObjectValue(strSVDObjectName, false).ToString();
                    if (!string.IsNullOrEmpty(strGetValue))
                    {
                        Dataset[intCount].Parameter = strSVDObjectName;
                        Dataset[intCount].Value = strGetValue;
                        intCount = intCount + 1;
                    }
                    else
                    {
                        bStatus = false;
                    }

                    break;
                default:
                    // An unknown type adds no entry and leaves the status as it is.
                    objDebugger.DTGTraceMessage(COMPONENT_NAME, Severity.Warning, "Unkown Datetype");
                    break;
            }
        }

        /// <summary>
        /// Private function to get value in the form of a database to perform the data base comparison.
        /// </summary>
        /// <param name="enmDataTypeId">Gets the Data type</param>
        /// <param name="strSVDObjectName">The name of the item</param>
        /// <param name="bStatus">The status value</param>
        /// <param name="Dataset">Value to be stored in the form of set</param>
        /// <param name="intCount">Counter to move to the next array element</param>
        /// <param name="bRegistered">Register value</param>
        private void GetDatasetforDiagnosisComparison(DataTypeId enmDataTypeId, string strSVDObjectName, ref bool bStatus, ref DatasetItem[] Dataset, ref int intCount, bool bRegistered)
        {
            // The value is stored as text; an empty text clears the status and leaves the index
            // unchanged.
            string strGetValue = string.Empty;
            switch (enmDataTypeId)
            {
                case DataTypeId.DTG_UINT:
                    strGetValue = this.GetUIntObjectValue(strSVDObjectName, false).ToString();
                    if (!string.IsNullOrEmpty(strGetValue))
                    {
                        Dataset[intCount].Parameter = strSVDObjectName;
                        Dataset[intCount].Value = strGetValue;
                        intCount = intCount + 1;
                    }
                    else
                    {
                        bStatus = false;
                    }

                    break;

                case DataTypeId.DTG_FLOAT:
                    strGetValue = this.GetFloatObjectValue(strSVDObjectName, false).ToString();
                    if (!string.IsNullOrEmpty(strGetValue))
                    {
                        Dataset[intCount].Parameter = strSVDObjectName;
                        Dataset[intCount].Value = strGetValue;
                        intCount = intCount + 1;
                    }
                    else
                    {
                        bStatus = false;
                    }

                    break;

                case DataTypeId.DTG_ASCII:
                    strGetValue = this.GetStringObjectValue(strSVDObjectName, false);
                    if (!string.IsNullOrEmpty(strGetValue))
                    {
                        Dataset[intCount].Parameter = strSVDObjectName;
                        Dataset[intCount].Value = strGetValue;
                        intCount = intCount + 1;
                    }
                    else
                    {
                        bStatus = false;
                    }

                    break;
                case DataTypeId.DTG_PACKED_ASCII:
                    strGetValue = this.GetUIntObjectValue(strSVDObjectName, false).ToString();
                    if (!string.IsNullOrEmpty(strGetValue))
                    {
                        Dataset[intCount].Parameter = strSVDObjectName;
                        Dataset[intCount].Value = strGetValue;
                        intCount = intCount + 1;
                    }
                    else
                    {
                        bStatus = false;
                    }

                    break;
                case DataTypeId.DTG_TIME:
                    strGetValue = this.GetUIntObjectValue(strSVDObjectName, false).ToString();
                    if (!string.IsNullOrEmpty(strGetValue))
                    {
                        Dataset[intCount].Parameter = strSVDObjectName;
                        Dataset[intCount].Value = strGetValue;
                        intCount = intCount + 1;
                    }
                    else
                    {
                        bStatus = false;
                    }

                    break;
                default:
                    objDebugger.DTGTraceMessage(COMPONENT_NAME, Severity.Warning, "Unkown Datetype");
                    break;
            }
        }

        /// <summary>
        /// Private function to get value in the form of a database to perform the data base comparison.
        /// </summary>
        /// <param name="enmDataTypeId">Gets the Data type</param>
        /// <param name="svdObject">The name of the item</param>
        /// <param name="bStatus">The status value</param>
        /// <param name="Dataset">Value to be stored in the form of set</param>
        /// <param name="intCount">Counter to move to the next array element</param>
        /// <param name="shadow">shadow value</param>
        /// <param name="groupName">Group ID</param>
        private void FetchDatasetforDiagnosisComparison(DataTypeId enmDataTypeId, string svdObject, ref bool bStatus, ref DatasetItem[] Dataset, ref int intCount, bool shadow, int groupName)
        {
            DTGSVItem iItem = this.objDtgItems.GetItemByName(svdObject);
            if (iItem == null)
            {
                // An item already registered with the other shadow setting is registered again
                // with the requested one, so the value read below comes from the intended view of
                // the data.
                iItem = this.objDtgItems.Register(enmDataTypeId, svdObject, shadow, groupName, DTGSVItemType.DTG_SVITEM_PRIV);
            }
            else if (iItem.Shadow != shadow)
            {
                iItem = this.objDtgItems.Register(enmDataTypeId, svdObject, shadow, groupName, DTGSVItemType.DTG_SVITEM_PRIV);
            }

            if (iItem != null)
            {
                string sGetVal = string.Empty;
                if (enmDataTypeId == DataTypeId.DTG_PACKED_ASCII)
                {
                    // Packed ASCII is read through the item manager as a formatted string from the
                    // handle of the item now in the list, not through the item's current value.
                    this.objAppItmMgr.fncGetAsString(this.objDtgItems.GetItemByName(svdObject).ItemHandle, ref sGetVal, false);
                }
                else if (enmDataTypeId == DataTypeId.DTG_BYTE_ARRAY)
                {
                    // Byte array values come back as an integer array; each element becomes one
                    // character of the stored value.
                    System.Array sVal = (System.Array)this.objDtgItems.GetItemCurrentValue(svdObject, false);
                    sGetVal = ConvertToString((int[])sVal);
                }
                else
                {
                    // Other types are formatted with the frame culture, so the stored text follows
                    // the number format of the current frame.
                    sGetVal = Convert.ToString(this.objDtgItems.GetItemCurrentValue(svdObject, shadow), objCurrentFrameCulture);
                }

                // The entry is written at the current index, then the index moves on; the caller
                // must size the array for every item it passes in.
                Dataset[intCount].Parameter = svdObject;
                Dataset[intCount].Value = sGetVal;
                intCount = intCount + 1;
            }
            else
            {
                // Only a failed registration clears the status; the index is then left unchanged.
                bStatus = false;
            }
        }

        /// <summary>
        /// Convert to string
        /// </summary>
        /// <param name="value">Integer vlaue</param>
        /// <returns>string value</returns>
        public static string ConvertToString(Int32[] value)
        {
            // A null array gives an empty string rather than an exception.
            StringBuilder sResult = new StringBuilder();
            if (value != null)
            {
                foreach (Int32 item in value)
                {
                    // Each integer is taken as one UTF-16 code unit; a value outside 0 to 65535
                    // makes Convert.ToChar throw an OverflowException.
                    sResult.Append(Convert.ToChar(item).ToString());
                }
            }

            return sResult.ToString();
        }

        /// <summary>
        /// Method to register all the in parameters.
        /// </summary>
        private void RegisterMenus()
        {
            // Connect is the only conditional menu; the others are containers or always shown.
            this.objMenuManager.AddMenu("Connect", MenuType.DTG_MENU_CONDITIONAL);
            this.objMenuManager.AddMenu("Disconnect", MenuType.DTG_MENU_UNCONDITIONAL);
            this.objMenuManager.AddMenu("Identification", MenuType.DTG_MENU_CONTAINER);
            this.objMenuManager.AddMenu("MainOperation", MenuType.DTG_MENU_CONTAINER);
            this.objMenuManager.AddMenu("Parameterize", MenuType.DTG_MENU_CONTAINER);
            this.objMenuManager.AddMenu("Simulation", MenuType.DTG_MENU_UNCONDITIONAL);
            this.objMenuManager.AddMenu("Operate", MenuType.DTG_MENU_UNCONDITIONAL);
            this.objMenuManager.AddMenu("EasySetUp", MenuType.DTG_MENU_CONTAINER);
            this.objMenuManager.AddMenu("About", MenuType.DTG_MENU_CONTAINER);
            this.objMenuManager.AddMenu("Diagnosis", MenuType.DTG_MENU_UNCONDITIONAL);
            this.objMenuManager.AddMenu("LoadFromDataBase", MenuType.DTG_MENU_CONTAINER);
            this.objMenuManager.AddMenu("SaveToDataBase", MenuType.DTG_MENU_CONTAINER);
            this.objMenuManager.AddMenu("Print", MenuType.DTG_MENU_CONTAINER);
            this.objMenuManager.AddMenu("MenuSetSlaveAddr", MenuType.DTG_MENU_UNCONDITIONAL);
            this.objMenuManager.AddMenu("LoadFromDevice", MenuType.DTG_MENU_UNCONDITIONAL);
            this.objMenuManager.AddMenu("SaveToDevice", MenuType.DTG_MENU_UNCONDITIONAL);

            int iItemHdl = 0;
            // The easy setup menu state item is registered for this view and set to cleared, so
            // the menu starts in a known state.
            this.enmRetCode = this.objAppItmMgr.fncRegisterViewAtAppletItem("&&Menu_State&&FEX100EasySetUp", false, this.intViewHdl, ref iItemHdl, 0, 0);
            if (this.enmRetCode == GeneralCodes.OK)
            {
                this.enmRetCode = this.objAppItmMgr.fncPutUIntValue(iItemHdl, (int)EasySetupView.CLEARED);
            }
        }

        /// <summary>
        /// Method for Setting Connection State Menus.
        /// </summary>
        private void SetConnectionStateMenus()
        {
            //First check for the Connect State
            ConnectState Connected = SetConnectState();

            //Enable / Disable Menus according to Connection State.
            this.objMenuManager.EnableDisableMenus(Connected);
        }

        /// <summary>
        /// Funtion called to register Sequences and Records
        /// </summary>
        private void RegisterSequencesAndRecords()
        {
            //First check that the Sequences and Records are not Already Registred.
            if (this.blnSeqRecRegistered)
            {
                // Sequences and records are registered once per object; later calls return at
                // once.
                return;
            }

            //Register the Sequences.
            if (this.objSeqMgr != null)
            {
                RegisterSequences();
                RegisterSequenceEvents();
            }

            //Register the Records
            if (this.objRecordManager != null)
            {
                // All records are registered first and the cyclic read records are then removed,
                // so only the remaining records get the state handler.
                this.objRecordManager.RegisterAllRecords();
                UnRegisterCyclicRecords();
                RegisterRecordEvents();
                DebugTrace.LogError("objRecordManager", "Records are registered");
            }

            // The flag is set even when either manager is missing, so a later call does not retry
            // the registration.
            this.blnSeqRecRegistered = true;
        }

        /// <summary>
        /// To set the New Connection state and return the current status
        /// </summary>
        private ConnectState SetConnectState()
        {
            //Get the currentConnect State Item
            ConnectState Connected = (ConnectState)Convert.ToInt16(this.objDtgItems.GetItemCurrentValue("&&private&&Connect"), objCurrentCulture);

            // Only the connected state counts as connected; every other value clears the flag.
            if (Connected == ConnectState.ConnectState_Connected)
            {
                this.blnIsConnected = true;
            }
            else
            {
                this.blnIsConnected = false;
            }

            return Connected;
        }

        /// <summary>
        /// Method to load the String Resource
        /// </summary>
        /// <param name="resourceId">
        /// string type: string Reource item name
        /// This is the item name given in the resource file and is to be retrieved
        /// </param>
        /// <returns>
        /// string type: The string associated with the given Resource item 
        /// The given String Resource of Start Always retrieved from File
        /// </returns>
        private string LoadResString(string resourceId)
        {
            // All resources are taken from the same named resource file.
            return this.objResourseServer.GetStringFromFile(resourceId, "ABB DTM FEX100-DP Resources");
        }

        /// <summary>
        /// Method to load the Image Resource
        /// </summary>
        /// <param name="resourceId">
        /// string type: string Image Resource item name
        /// This is the item name given in the resource file and is to be retrieved
        /// </param>
        /// <returns>
        /// Image : The Image Resource item
        /// The given Image Resource item of Start Always  retrieved from file
        /// </returns>
        private Image LoadResImage(string resourceId)
        {
            return this.objResourseServer.GetImageFromFile(resourceId, "ABB DTM FEX100-DP Resources");
        }

        /// <summary>
        /// Method to load the Icon Resource
        /// </summary>
        /// <param name="resourceId">
        /// string type: string Icon Resource item name
        /// This is the item name given in the resource file and is to be retrieved
        /// </param>
        /// <returns>
        /// Icon : The Icon Resource item
        /// The given Icon Resource item of Start Always retrieved from file
        /// </returns>
        private Icon LoadResIcon(string resourceId)
        {
            return this.objResourseServer.GetIconFromFile(resourceId, "ABB DTM FEX100-DP Resources");
        }
        #endregion Private Functions

        #region IDisposable Members

        /// <summary>
        /// This part implements the dispose functionality
        /// </summary>
        public void Dispose()
        {
            // The release steps run only once; later calls only set the flag again and suppress
            // finalization.
            if (this.blnIsDisposed == false)
            {
                // Event handlers are removed before the managers are released, while the record
                // list can still be fetched. Without an applet item manager no manager was made.
                if (this.objSeqMgr != null)
                    UnRegisterSequenceEvents();
                if (this.objRecordManager != null)
                    UnRegisterRecordEvents();
                if (this.objAppItmMgr != null)
                {
                    // The view is taken off the item manager before the reference is dropped, so
                    // no further callbacks reach it.
                    this.objAppItmMgr.fncUnRegisterView(this);
                }

                this.objAppItmMgr = null;
                if (objFDTManagerCallback != null)
                {
                    // The frame callback is told that this view no longer holds it before the
                    // reference is cleared.
                    objFDTManagerCallback.ReleaseStartAlwaysViewRef();
                }

                objFDTManagerCallback = null;
                if (objDtgItems != null)
                    objDtgItems.Dispose();
                this.objResourseServer = null;
                this.objMenuManager = null;
            }

            this.blnIsDisposed = true;

            // Take this object off the finalization queue so that finalization code is not run twice on this object
            GC.SuppressFinalize(this);
        }

        #endregion

        #region Private Data Table Funtion

        /// <summary>
        /// Function to Read all the SV Item values in UI Thread.
        /// </summary>
        /// <param name="dataTypeID">
        /// Enum type DateTypeId :Data type of the svditem
        /// Data type of the given svditem is to be validated using a call to application item mangers fun.
        /// fncGetItemDataType.
        /// </param>
        /// <param name="strSVDObjectName">
        /// DataTable type strSVDObjectName : The variable whose vlaue is to be validated
        /// This is the variable which contains the svditem whose data is to be validated
        /// </param>
        /// <param name="intCount">
        /// int type intCount : The count of the svditem to be validated
        /// Integer type that contains the count of the svditem whose value is to be validated
        /// </param>
        /// <param name="StatusInfo">
        /// StatusInformation[] type StatusInfo: Type that returns the validation of the svditem
        /// A pass-by-reference variable that stores the status of the item validation whether it is valid or not.
        /// </param>
        /// <returns>
        /// bool type blnstatus: The result of the validation.
        /// The function returns boolean value which gives the status if its valid or not.
        /// </returns>
        private bool SingleDataAccessCheckValidity(DataTypeId dataTypeID, string strSVDObjectName, int intCount, ref StatusInformation[] StatusInfo)
        {
            // Assumes all values to be validated as valid
            bool blnstatus = true;
            int[] nValue = new int[16];
            // The handle is kept in a field and used by every branch below.
            enmRetCode = this.objAppItmMgr.GetItemHandle(strSVDObjectName, out intItmHdl);
            if (enmRetCode != GeneralCodes.OK)
            {
                objDebugger.DTGDebugMessage(AlwaysView.COMPONENT_NAME, Severity.Error, "Failed to get the Item Handle for " + strSVDObjectName);
            }
            else
            {
                // Validates the value in a UInt w.r.t the datatype id
                switch (dataTypeID)
                {
                    case DataTypeId.DTG_UINT:
                        int intGetValue = 0;
                        enmRetCode = this.objAppItmMgr.GetUInt(intItmHdl, ref intGetValue, false);
                        if (enmRetCode != GeneralCodes.OK)
                        {
                            objDebugger.DTGDebugMessage(AlwaysView.COMPONENT_NAME, Severity.Error, "Failed to Get the value for " + strSVDObjectName);
                        }

                        // The value just read is written back unchanged; a rejected write marks
                        // the item as not valid in the status entry at the given index.
                        enmRetCode = this.objAppItmMgr.PutUIntValue(intItmHdl, intGetValue, false);
                        if (enmRetCode != GeneralCodes.OK)
                        {
                            blnstatus = false;
                            StatusInfo[intCount].description = "Value not valid for '" + strSVDObjectName + "'";
                            StatusInfo[intCount].name = strSVDObjectName;
                            StatusInfo[intCount].index = intCount;
                            objDebugger.DTGDebugMessage(AlwaysView.COMPONENT_NAME, Severity.Error, "Failed to put the value for " + strSVDObjectName);
                        }

                        break;

                    case DataTypeId.DTG_FLOAT:
                        float floatGetValue = 0;
                        enmRetCode = this.objAppItmMgr.GetFloat(intItmHdl, ref floatGetValue, false);
                        if (enmRetCode != GeneralCodes.OK)
                        {
                            objDebugger.DTGDebugMessage(AlwaysView.COMPONENT_NAME, Severity.Error, "Failed to Get the value for " + strSVDObjectName);
                        }

                        enmRetCode = this.objAppItmMgr.PutFloatValue(intItmHdl, floatGetValue, false);
                        if (enmRetCode != GeneralCodes.OK)
                        {
                            blnstatus = false;
                            StatusInfo[intCount].description = "Value not valid for '" + strSVDObjectName + "'";
                            StatusInfo[intCount].name = strSVDObjectName;
                            StatusInfo[intCount].index = intCount;
                            objDebugger.DTGDebugMessage(AlwaysView.COMPONENT_NAME, Severity.Error, "Failed to put the value for " + strSVDObjectName);
                        }

                        break;

                    case DataTypeId.DTG_ASCII:
                        string stringGetValue = string.Empty;
                        enmRetCode = this.objAppItmMgr.fncGetString(intItmHdl, ref stringGetValue, false);
                        if (enmRetCode != GeneralCodes.OK)
                        {
                            objDebugger.DTGDebugMessage(AlwaysView.COMPONENT_NAME, Severity.Error, "Failed to Get the value for " + strSVDObjectName);
                        }

                        enmRetCode = this.objAppItmMgr.PutStringValue(intItmHdl, stringGetValue, false);
                        if (enmRetCode != GeneralCodes.OK)
                        {
                            blnstatus = false;
                            StatusInfo[intCount].description = "Value not valid for '" + strSVDObjectName + "'";
                            StatusInfo[intCount].name = strSVDObjectName;
                            StatusInfo[intCount].index = intCount;
                            objDebugger.DTGDebugMessage(AlwaysView.COMPONENT_NAME, Severity.Error, "Failed to put the value for " + strSVDObjectName);
                        }

                        break;

                    case DataTypeId.DTG_PACKED_ASCII:
                        enmRetCode = this.objAppItmMgr.fncGetPCA(intItmHdl, ref nValue, false);
                        if (enmRetCode != GeneralCodes.OK)
                        {
                            objDebugger.DTGDebugMessage(AlwaysView.COMPONENT_NAME, Severity.Error, "Failed to Get the value for " + strSVDObjectName);
                        }

                        // The packed ASCII value is written back as bytes; each element must fit
                        // in a byte or Convert.ToByte throws.
                        enmRetCode = this.objAppItmMgr.PutPCAValue(intItmHdl, IntArrayToByteArray(nValue), false);
                        if (enmRetCode != GeneralCodes.OK)
                        {
                            blnstatus = false;
                            StatusInfo[intCount].description = "Value not valid for '" + strSVDObjectName + "'";
                            StatusInfo[intCount].name = strSVDObjectName;
                            StatusInfo[intCount].index = intCount;
                            objDebugger.DTGDebugMessage(AlwaysView.COMPONENT_NAME, Severity.Error, "Failed to put the value for " + strSVDObjectName);
                        }

                        break;

                    case DataTypeId.DTG_TIME:
                        enmRetCode = this.objAppItmMgr.fncGetHartDate(intItmHdl, ref nValue, false);
                        if (enmRetCode != GeneralCodes.OK)
                        {
                            objDebugger.DTGDebugMessage(AlwaysView.COMPONENT_NAME, Severity.Error, "Failed to Get the value for " + strSVDObjectName);
                        }

                        // The date value is written back as bytes; each element must fit in a byte
                        // or Convert.ToByte throws.
                        enmRetCode = this.objAppItmMgr.PutHartDateValue(intItmHdl, IntArrayToByteArray(nValue), false);
                        if (enmRetCode != GeneralCodes.OK)
                        {
                            blnstatus = false;
                            StatusInfo[intCount].description = "Value not valid for '" + strSVDObjectName + "'";
                            StatusInfo[intCount].name = strSVDObjectName;
                            StatusInfo[intCount].index = intCount;
                            objDebugger.DTGDebugMessage(AlwaysView.COMPONENT_NAME, Severity.Error, "Failed to put the value for " + strSVDObjectName);
                        }

                        break;
                    default:
                        objDebugger.DTGTraceMessage(COMPONENT_NAME, Severity.Warning, "Unkown Datetype");
                        break;
                }
            }

            // The result is false only when a write back fails; a failed read alone leaves it
            // true.
            return blnstatus;
        }

        /// <summary>
        /// Function to convert the integer array to byte array format
        /// </summary>
        /// <param name="intarry">
        /// The interger array that is used to convert to byte array
        /// </param>
        /// <returns>
        /// Returns the byte array format of the giver integer array 
        /// </returns>
        private byte[] IntArrayToByteArray(int[] intarry)
        {
            byte[] abyteArray = new byte[intarry.Length];
            // Convert.ToByte throws an OverflowException for an element below 0 or above 255.
            for (int iLoppCntr = 0; iLoppCntr < intarry.Length; iLoppCntr++)
            {
                abyteArray[iLoppCntr] = Convert.ToByte(intarry[iLoppCntr]);
            }

            return abyteArray;
        }
        #endregion Private Data Table Funtion

        #region IAlwaysView Members
        /// <summary>
        /// Method to set communication state
        /// </summary>
        /// <returns>
        /// true : If the communication is set
        /// false : if the communication is NOT set
        /// </returns>
        public bool IsCommunicationSet()
        {
            // The menu state value is a bit set; the view counts as communicating when the
            // responding bit is set, whatever the other bits hold.
            double dConenectState = Convert.ToDouble(this.objDtgItems.GetItemCurrentValue("&&Menu_State&&Connect"), this.objCurrentCulture.NumberFormat);
            if ((((int)(dConenectState)) & (int)(StationState.COMM_RESPONDING)) != 0)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// This function tells to the sequence to take any operation type.
        /// </summary>
        /// <param name="action">
        /// Enum type Sequence action : Type of operation to be performed 
        /// The type of activity or operation to be performed is a given through enum.
        /// </param>
        /// <param name="identifier">
        /// string type identifier : name of the operator
        /// The varibal that contains the name of the operator whose actions are to performed.
        /// </param>
        /// <param name="svItems">
        /// DTGSVItems type svItems: Type that contains the data structure of the sv items
        /// The sv items are specified through a paramter to be performed on the sequence
        /// </param>
        /// <param name="updateInterval">
        /// Updates the SV items after a particular time interval
        /// </param>
        /// <returns>
        /// Returns sucess or a failure associated with the action
        /// </returns>
        public GeneralCodes DOAction(Sequence action, string identifier, DTGSVItems svItems, short updateInterval)
        {
            // Each sequence is controlled through its own item, named from the identifier.
            string strItemName = "&&Sequence_Control&&" + identifier;
            DTGSVItem seqCon = svItems.GetItemByName(strItemName);
            if (seqCon == null)
            {
                // The control item is registered on first use and reused on later calls for the
                // same identifier.
                seqCon = svItems.Register(DataTypeId.DTG_UINT, "&&Sequence_Control&&" + identifier, false, 0, updateInterval, DTGSVItemType.DTG_SVITEM_UNDEFINED);
                if (seqCon == null)
                {
                    return GeneralCodes.APIsBadParameter;
                }
            }

            int nItemHandel = seqCon.ItemHandle;
            // Writing the action code to the control item is what starts the action; a failed
            // write and a failed registration both return a bad parameter code.
            if (this.objAppItmMgr.fncPutUIntValue(nItemHandel, (int)action) != GeneralCodes.OK)
            {
                return GeneralCodes.APIsBadParameter;
            }

            return GeneralCodes.OK;
        }
        #endregion

        #region DTG Record Manager Functions

        /// <summary>
        /// Method for UnRegisterCyclicRecords
        /// </summary>
        private void UnRegisterCyclicRecords()
        {
            objRecordManager.UnRegisterRecord("AI1_STATICREVISION_READ");
            objRecordManager.UnRegisterRecord("AI1_MODEBLK_READ");
            objRecordManager.UnRegisterRecord("AI2_STATICREVISION_READ");
            objRecordManager.UnRegisterRecord("AI2_MODEBLK_READ");
            objRecordManager.UnRegisterRecord("AI3_STATICREVISION_READ");
            objRecordManager.UnRegisterRecord("AI3_MODEBLK_READ");
            objRecordManager.UnRegisterRecord("AI4_STATICREVISION_READ");
            objRecordManager.UnRegisterRecord("AI4_MODEBLK_READ");
            objRecordManager.UnRegisterRecord("AO1_STATICREVISION_READ");
            objRecordManager.UnRegisterRecord("DEVINFO_STATICREVISION_READ");
            objRecordManager.UnRegisterRecord("DEVSETUP_STATICREV_READ");
            objRecordManager.UnRegisterRecord("DIAGNOSTIC_STATICREVISION_READ");
            objRecordManager.UnRegisterRecord("DISP_STATICREVISION_READ");
            objRecordManager.UnRegisterRecord("SPLFUNC_DO1PULSES_READ");
            objRecordManager.UnRegisterRecord("SPLFUNC_DO1STATE_READ");
            objRecordManager.UnRegisterRecord("SPLFUNC_DO2PULSE_READ");
            objRecordManager.UnRegisterRecord("SPLFUNC_DO2STATE_READ");
            objRecordManager.UnRegisterRecord("SPLFUNC_DO3STATE_READ");
            objRecordManager.UnRegisterRecord("OBSERVE_VOLUMEFORWARD_READ");
            objRecordManager.UnRegisterRecord("OBSERVE_VOLUMEREVERSE_READ");
            objRecordManager.UnRegisterRecord("OBSERVE_VOLUMENET_READ");
            objRecordManager.UnRegisterRecord("SPLFUNC_STATICREVISION_READ");
            objRecordManager.UnRegisterRecord("TOT1_STATICREVISION_READ");
            objRecordManager.UnRegisterRecord("TOT1_MODEBLK_READ");
            objRecordManager.UnRegisterRecord("TOT2_STATICREVISION_READ");
            objRecordManager.UnRegisterRecord("TOT2_MODEBLK_READ");

            objRecordManager.UnRegisterRecord("IDENTIFY_TAGDESP_READ_WRITE");
            objRecordManager.UnRegisterRecord("TOT2_UNITTOT_READWRITE");
            objRecordManager.UnRegisterRecord("DEVSETUP_QFLOWRATEINTUNIT_READ_WRITE");
            objRecordManager.UnRegisterRecord("OBSERVE_VELOCITY_READ");
            objRecordManager.UnRegisterRecord("OBSERVE_VOLUMEREVERSE_READ");
            objRecordManager.UnRegisterRecord("OBSERVE_VOLUMENET_READ");
            objRecordManager.UnRegisterRecord("PB_DIAGNOSIS_EXTENSION_READ");
            objRecordManager.UnRegisterRecord("AI2_OUTSCALE_READWRITE");
            objRecordManager.UnRegisterRecord("AI3_OUTSCALE_READWRITE");
            objRecordManager.UnRegisterRecord("SIM_VOLFLOWRANGEUPPER_READ");
            objRecordManager.UnRegisterRecord("DIAGNOSTIC_ELECTRODE1RESIS_READ_WRITE");
            objRecordManager.UnRegisterRecord("DIAGNOSTIC_ELECTRODE2RESIS_READ_WRITE");
            objRecordManager.UnRegisterRecord("OBSERVE_QMAX_READ");
            objRecordManager.UnRegisterRecord("OBSERVE_VELOCITYMAX_READ");
            objRecordManager.UnRegisterRecord("SPLFUNC_VOLUMEPULSEUNIT_READ_WRITE");
            objRecordManager.UnRegisterRecord("OBSERVE_AI1VOLUMEFLOW_READ");
            objRecordManager.UnRegisterRecord("OBSERVE_TOT1VOLUMEFWD_READ");
            objRecordManager.UnRegisterRecord("DEVSETUP_VELOCITYUNIT_READ_WRITE");
            objRecordManager.UnRegisterRecord("SPLFUNC_VOLUMEPULSEUNIT_READ_WRITE");
            objRecordManager.UnRegisterRecord("SPLFUNC_DO3STATE_READ");
            objRecordManager.UnRegisterRecord("OBSERVE_Q_READ");
            objRecordManager.UnRegisterRecord("OBSERVE_FLOWPERCENT_READ");
            objRecordManager.UnRegisterRecord("OBSERVE_QMIN_READ");
            objRecordManager.UnRegisterRecord("OBSERVE_VELOCITYMIN_READ");
            objRecordManager.UnRegisterRecord("OBSERVE_VOLUMEFORWARD_READ");
            objRecordManager.UnRegisterRecord("OBSERVE_AI2TOTVOLFWD_READ");
            objRecordManager.UnRegisterRecord("OBSERVE_AI3INTVOLREV_READ");
        }

        /// <summary>
        /// Method for Register Events
        /// </summary>
        private void RegisterRecordEvents()
        {
            List<DTGRecord> records;
            // Events are hooked only on records the manager reports as registered, so this must
            // run after the cyclic records have been removed.
            records = objRecordManager.FetchAllRegisteredRecords();
            if (records == null)
            {
                DebugTrace.LogError("RecordManager", "No Record is Registered");
                return;
            }
            else
            {
                foreach (DTGRecord rec in records)
                {
                    DebugTrace.LogError("RecordManager", rec.Identifier);
                    rec.RecordStateChanged += new EventHandler<RecordStateEventArgs>(rec_RecordStateChanged);
                }
            }
        }

        /// <summary>
        /// Method to unregister the Events
        /// </summary>
        private void UnRegisterRecordEvents()
        {
            List<DTGRecord> records;
            // The same list is fetched again so that each handler added in RegisterRecordEvents is
            // removed; a delegate made from the same method matches the one added.
            records = objRecordManager.FetchAllRegisteredRecords();

            if (records == null)
            {
                DebugTrace.LogError("RecordManager", "No Record is Registered");
                return;
            }
            else
            {
                foreach (DTGRecord rec in records)
                {
                    DebugTrace.LogError("RecordManager", rec.Identifier);
                    rec.RecordStateChanged -= new EventHandler<RecordStateEventArgs>(rec_RecordStateChanged);
                }
            }
        }

        /// <summary>
        /// Function called when records state changed.
        /// </summary>
        /// <param name="sender">Record</param>
        /// <param name="e">Record State Event args</param>
        private void rec_RecordStateChanged(object sender, RecordStateEventArgs e)
        {
            // The sender is always one of the records hooked in RegisterRecordEvents.
            DoRecordAction((DTGRecord)sender);
        }

        /// <summary>
        ///  DoRecordAction 
        /// </summary>
        /// <param name="objRecord">Record whose state changed</param>
        private void DoRecordAction(DTGRecord objRecord)
        {
            try
            {
                string commErrText = string.Empty;
                // The state and response code are read before any action, because the destroy
                // actions below end the record.
                RecordState state = objRecord.FetchRecordState();
                int[] rspCode = objRecord.GetRecordResponseCode();
                // The name is kept in a field so that AbortSequence can look the record up again.
                strRecordName = objRecord.Identifier;

                DebugTrace.LogError("Just Check", "Record State ->" + state.ToString() + "Record Response" + rspCode[2].ToString() + "Record Name -> " + strRecordName);
                switch (state)
                {
                    // An error or an exception on completion stops the running sequence and the
                    // record; every other state only destroys the record.
                    case RecordState.DTG_RECORD_STATE_ERROR:
                    case RecordState.DTG_RECORD_STATE_COMPLETE_WITH_EXCEPTION:
                        blnCanAbortSequence = true;
                        AbortSequence();
                        break;
                    case RecordState.DTG_RECORD_STATE_RESPONSE_RECEIVED:
                        objRecord.DoAction(RecordState.DTG_RECORD_STATE_DESTROY);
                        break;
                    case RecordState.DTG_RECORD_STATE_COMPLETE:
                        objRecord.DoAction(RecordState.DTG_RECORD_STATE_DESTROY);
                        break;
                    default:
                        objRecord.DoAction(RecordState.DTG_RECORD_STATE_DESTROY);
                        break;
                }
            }
            catch (Exception)
            {
                objRecord.DoAction(RecordState.DTG_RECORD_STATE_DESTROY);
            }
        }

        /// <summary>
        /// Stop the Sequence and Record whenever called.
        /// </summary>
        private void AbortSequence()
        {
            try
            {
                // The flag is set only by a failing record and cleared here, so a second call for
                // the same failure does not abort the sequence twice.
                if (blnCanAbortSequence)
                {
                    if (SeqCurrentSequence != null)
                    {
                        DebugTrace.LogError("Abort Sequence", "Abort is called for-" + SeqCurrentSequence.Identifier);
                        SeqCurrentSequence.DOAction(Sequence.SEQUENCE_ACTION_ABORT);
                    }
                    blnCanAbortSequence = false;
                }

                // The last record that reported a state change is aborted as well as the sequence.
                if (!string.IsNullOrEmpty(strRecordName))
                {
                    DTGRecord Record = objRecordManager.GetRecordByIdentifier(strRecordName);
                    Record.DoAction(RecordState.DTG_RECORD_STATE_ABORT);

                    DebugTrace.LogError("Abort Sequence", "Current Record is -> " + Record.Identifier.ToString());
                }
            }
            catch (NullReferenceException nulex)
            {
                DebugTrace.LogError("Abort Sequence", "Exception in aborSequence" + nulex.Message);
            }
        }
        #endregion DTG Record Manager Functions
    }
}
