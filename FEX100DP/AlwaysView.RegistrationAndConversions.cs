/*
 * Connects the view to its applet item manager and provides the helpers the rest of the class uses
 * on the items that manager holds. During setup it builds the item wrapper and the sequence,
 * record and menu managers, and registers the private and device items the view reads or writes.
 * It then copies the menu captions into Constants and returns ViewResFailed if any required item
 * could not be registered. The other members work on the objDtgItems and objAppItmMgr fields
 * assigned there: unit-code factor tables, a Qmax calculation built on one of them, a limit write,
 * string copying between items with stripping and truncation, a value-versus-shadow comparison,
 * and typed put helpers. Several of these helpers leave their last return code in the shared
 * enmRetCode field.
 */
using System;
using System.Collections.Generic;
using System.Text;
using DRAVEVIO.DTM500.Library;
using System.Diagnostics;
using System.ComponentModel;

namespace FEX100DP
{
    public sealed partial class AlwaysView : IView, IDTMStartAlwaysCallback, IAlwaysView, IResource, IDisposable
    {
        #region Member Methods
        //****************************************************************************
        //Set Applet Item Manager Reference
        //
        //Description:
        //This function is call initialize DTG items using DTGLibrary.
        //
        //Arguments           :     
        //  Name      Wire            I/O I/U Description
        // lViewHandle ByVal            I   I
        // clsAppletItemManager ByVal   I   I
        //
        //Return Value:
        //ViewResult: ViewResOK, ViewResFailed
        //****************************************************************************
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            // Only NullReferenceException is caught here. Any other exception thrown while the
            // managers are built or the items are registered leaves this method without a
            // ViewResult.
            try
            {
                // Assign the ref of AppletItemManger
                objAppItmMgr = clsAppletItemManager;

                // Creation of the DTGSVItems variable
                objDtgItems = new DTGSVItems(clsAppletItemManager, lViewHandle);

                // Creation of the DTG Sequence Manger
                objSeqMgr = new DTGSequenceManager(objDtgItems);

                // Creation of the DTG Record Manger
                objRecordManager = new DTGRecordManager(objDtgItems);

                // The flag is false for the whole registration sequence below. It is switched back
                // to true only after every item is registered and SetMenusNames has run.
                blnShouldFullScaleFreqBeUpdated = false;

                // If the wrapper is missing, the method returns ViewResFailed before the menu
                // manager is created and before any item is registered.
                if (objDtgItems == null)
                {
                    objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.ERROR_SEV, "Failed to retrieve any items using DTGSVItems ");
                    return ViewResult.ViewResFailed;
                }

                // Creation of the DTGMenuManager variable
                objMenuManager = new DTGMenuManager(objDtgItems);

                // Save view handle for later use.
                intViewHdl = lViewHandle;
                objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.DEBUG_SEV, "Inside SetappletItemManager");

                // This should occur before any of the other menus get populated
                // because the strings for the static menus get read from the
                // applet items.
                RegisterMenus();

                // register the items
                bool blnSuccess = true;

                // These private items are optional. A failed registration is only logged through
                // DebugTrace and does not clear blnSuccess, so the method can still return
                // ViewResOK without them.
                if (objDtgItems.Register(DataTypeId.VISIBLESTRING_TYPE, "&&private&&PAModulesDefault", false, DTGSVItemType.SVT_SVVARIABLE) == null)
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register private applet item PAModulesDefault");
                if (objDtgItems.Register(DataTypeId.BOOLEAN_TYPE, "&&private&&PAModulesAreMutuallyExclusive", false, DTGSVItemType.SVT_SVVARIABLE) == null)
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register private applet item PRIV_APPLETITEM_PA_MODULES_ARE_MUTUALLY_EXCLUSIVE");
                if (objDtgItems.Register(DataTypeId.BOOLEAN_TYPE, "&&private&&PROFIBUSStatusEncoding", false, DTGSVItemType.SVT_SVVARIABLE) == null)
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register private applet item PROFIBUSStatusEncoding");
                // Of the private PROFIBUS flags, only the condensed-status item is given a value
                // here, and only when its registration succeeded; it starts as true. The encoding
                // and expanded flags are not written in this method.
                if (objDtgItems.Register(DataTypeId.BOOLEAN_TYPE, "&&private&&PROFIBUSCondensedStatus", false, DTGSVItemType.SVT_SVVARIABLE) == null)
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register private applet item PROFIBUSCondensedStatus");
                else
                    objDtgItems.PutItemValue("&&private&&PROFIBUSCondensedStatus", true);
                if (objDtgItems.Register(DataTypeId.BOOLEAN_TYPE, "&&private&&PROFIBUSExpandedStatus", false, DTGSVItemType.SVT_SVVARIABLE) == null)
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register private applet item PROFIBUSExpandedStatus");
                // The device's feature bits set the two PROFIBUS status flags (shadow notifications).
                if (objDtgItems.Register(DataTypeId.DTG_BYTE_ARRAY, Constants.SVD_OPER_FEATURES_ENABLED, true, DTGSVItemType.SVT_SVVARIABLE) == null)
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register " + Constants.SVD_OPER_FEATURES_ENABLED);

                // Registration of DTG Service View Items

                if (objDtgItems.Register(DataTypeId.UNSIGNED16_T_TYPE, "&&Sequence_State&&EasySetUp_Upload", false, DTGSVItemType.SVT_SVDOBJECT) == null)
                {
                    objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.ERROR_SEV, "Failed to Register SVD Object&&Sequence_State&&EasySetUp_Upload");
                    // Once any required registration fails, blnSuccess stays false for the rest
                    // of the method.
                    blnSuccess = false;
                }

                // Each required item follows the same pattern: a null result from Register is
                // logged at error severity and clears blnSuccess, but registration carries on. One
                // call can therefore log several missing items before it returns ViewResFailed.
                if (objDtgItems.Register(DataTypeId.UNSIGNED16_T_TYPE, "&&Sequence_State&&Identify_Upload", false, DTGSVItemType.SVT_SVDOBJECT) == null)
                {
                    objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.ERROR_SEV, "Failed to Register SVD Object&&Sequence_State&&Identify_Upload");
                    blnSuccess = false;
                }

                if (objDtgItems.Register(DataTypeId.UNSIGNED16_T_TYPE, "&&Sequence_State&&AI4TARGETMODEWRITE", false, DTGSVItemType.SVT_SVDOBJECT) == null)
                {
                    objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.ERROR_SEV, "Failed to Register SVD Object&&Sequence_State&&AI4TARGETMODEWRITE");
                    blnSuccess = false;
                }

                if (objDtgItems.Register(DataTypeId.UNSIGNED16_T_TYPE, "&&Sequence_State&&AI4PARAMETERIZEMODEBLOCKREAD", false, DTGSVItemType.SVT_SVDOBJECT) == null)
                {
                    objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.ERROR_SEV, "Failed to Register SVD Object&&Sequence_State&&AI4PARAMETERIZEMODEBLOCKREAD");
                    blnSuccess = false;
                }


                // The connection, menu-state, communication, user-level and lock items are all
                // registered before the SetConnectState call further down.
                if (objDtgItems.Register(DataTypeId.UNSIGNED16_T_TYPE, "&&private&&Connect", false, DTGSVItemType.SVT_SVVARIABLE) == null)
                {
                    objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.ERROR_SEV, "Failed to Register SVD Object&&private&&Connect");
                    blnSuccess = false;
                }
                if (objDtgItems.Register(DataTypeId.UNSIGNED16_T_TYPE, "&&Menu_State&&Connect", false, DTGSVItemType.SVT_SVVARIABLE) == null)
                {
                    objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.ERROR_SEV, "Failed to Register SVD Object&&Menu_State&&Connect");
                    blnSuccess = false;
                }
                if (objDtgItems.Register(DataTypeId.BOOLEAN_TYPE, "&&private&&CommunicationActive", false, DTGSVItemType.SVT_SVVARIABLE) == null)
                {
                    objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.ERROR_SEV, "Failed to Register SVD Object&&private&&CommunicationActive");
                    blnSuccess = false;
                }
                if (objDtgItems.Register(DataTypeId.UNSIGNED16_T_TYPE, "&&private&&UserLevel", false, DTGSVItemType.SVT_SVVARIABLE) == null)
                {
                    objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.ERROR_SEV, "Failed to Register SVD Object&&private&&UserLevel");
                    blnSuccess = false;
                }
                if (objDtgItems.Register(DataTypeId.BOOLEAN_TYPE, "&&private_Fdt&&Locked", false, DTGSVItemType.SVT_SVVARIABLE) == null)
                {
                    objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.ERROR_SEV, "Failed to Register SVD Object&&private_Fdt&&Locked");
                    blnSuccess = false;
                }

                // SetConnectState runs partway through registration: after the connection-related
                // items and before the country code, tag, descriptor, unit and pulse items have
                // been registered.
                SetConnectState();

                if (objDtgItems.Register(DataTypeId.UNSIGNED16_T_TYPE, "&&private&&CountryCode", false, DTGSVItemType.SVT_SVVARIABLE) == null)
                {
                    objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.ERROR_SEV, "Failed to Register SVD Object&&private&&CountryCode");
                    blnSuccess = false;
                }

                // The tag and the descriptor are each registered twice: once as a VISIBLESTRING
                // private_PM item and once as an OCTETSTRING item under the unprefixed names TAG
                // and PB.DESCRIPTOR.
                if (objDtgItems.Register(DataTypeId.VISIBLESTRING_TYPE, "&&private_PM&&TagName", false, DTGSVItemType.SVT_SVVARIABLE) == null)
                {
                    objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.ERROR_SEV, "Failed to Register SVD Object&&private_PM&&TagName");
                    blnSuccess = false;
                }
                
                if (objDtgItems.Register(DataTypeId.OCTETSTRING_TYPE, "TAG", false, DTGSVItemType.SVT_SVVARIABLE) == null)
                {
                    objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.ERROR_SEV, "Failed to Register SVD ObjectTAG");
                    blnSuccess = false;
                }

                if (objDtgItems.Register(DataTypeId.VISIBLESTRING_TYPE, "&&private_PM&&Descriptor", false, DTGSVItemType.SVT_SVVARIABLE) == null)
                {
                    objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.ERROR_SEV, "Failed to Register SVD Object&&private_PM&&Descriptor");
                    blnSuccess = false;
                }
                
                if (objDtgItems.Register(DataTypeId.OCTETSTRING_TYPE, "PB.DESCRIPTOR", false, DTGSVItemType.SVT_SVVARIABLE) == null)
                {
                    objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.ERROR_SEV, "Failed to Register SVD ObjectPB.DESCRIPTOR");
                    blnSuccess = false;
                }


                if (objDtgItems.Register(DataTypeId.UNSIGNED16_T_TYPE, "PB__BLOCK_OBJECT__Profile_Revision", false, DTGSVItemType.SVT_SVVARIABLE) == null)
                {
                    objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.ERROR_SEV, "Failed to Register PB__BLOCK_OBJECT__Profile_Revision");
                    blnSuccess = false;
                }
                if (objDtgItems.Register(DataTypeId.UNSIGNED16_T_TYPE, "TB3.VOLUME_AND_PULSE_UNIT", false, DTGSVItemType.SVT_SVVARIABLE) == null)
                {
                    objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.ERROR_SEV, "Failed to Register SVD ObjectTB3.VOLUME_AND_PULSE_UNIT");
                    blnSuccess = false;
                }
                // The four AI decimal-point items are registered with identical arguments, and
                // each failure is logged under its own name.
                if (objDtgItems.Register(DataTypeId.UNSIGNED16_T_TYPE, "AI1.OUT_SCALE.Decimal_Point", false, DTGSVItemType.SVT_SVVARIABLE) == null)
                {
                    objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.ERROR_SEV, "Failed to Register SVD ObjectAI1.OUT_SCALE.Decimal_Point");
                    blnSuccess = false;
                }
                if (objDtgItems.Register(DataTypeId.UNSIGNED16_T_TYPE, "AI2.OUT_SCALE.Decimal_Point", false, DTGSVItemType.SVT_SVVARIABLE) == null)
                {
                    objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.ERROR_SEV, "Failed to Register SVD ObjectAI2.OUT_SCALE.Decimal_Point");
                    blnSuccess = false;
                }
                if (objDtgItems.Register(DataTypeId.UNSIGNED16_T_TYPE, "AI3.OUT_SCALE.Decimal_Point", false, DTGSVItemType.SVT_SVVARIABLE) == null)
                {
                    objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.ERROR_SEV, "Failed to Register SVD ObjectAI3.OUT_SCALE.Decimal_Point");
                    blnSuccess = false;
                }
                if (objDtgItems.Register(DataTypeId.UNSIGNED16_T_TYPE, "AI4.OUT_SCALE.Decimal_Point", false, DTGSVItemType.SVT_SVVARIABLE) == null)
                {
                    objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.ERROR_SEV, "Failed to Register SVD ObjectAI4.OUT_SCALE.Decimal_Point");
                    blnSuccess = false;
                }

                if (objDtgItems.Register(DataTypeId.UNSIGNED16_T_TYPE, "TB1.VELOCITY_UNIT", false, DTGSVItemType.SVT_SVVARIABLE) == null)
                {
                    objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.ERROR_SEV, "Failed to Register SVD ObjectTB1.VELOCITY_UNIT");
                    blnSuccess = false;
                }


                // The unit items here are registered as UNSIGNED16_T_TYPE. CalculateQmaxValue
                // reads TB1.VOLUME_FLOW_UNITS back with Convert.ToInt16 and passes it to
                // ConversionFactorForVolumeAndPulseUnitToLS.
                if (objDtgItems.Register(DataTypeId.UNSIGNED16_T_TYPE, "TB1.VOLUME_FLOW_UNITS", false, DTGSVItemType.SVT_SVVARIABLE) == null)
                {
                    objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.ERROR_SEV, "Failed to Register SVD ObjectTB1.VOLUME_FLOW_UNITS");
                    blnSuccess = false;
                }

                // CalculateQmaxValue reads this item together with TB1.VOLUME_FLOW_UNITS through
                // GetItemCurrentValue.
                if (objDtgItems.Register(DataTypeId.FLOAT_TYPE, "TB1.Q_MAX", false, DTGSVItemType.SVT_SVVARIABLE) == null)
                {
                    objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.ERROR_SEV, "Failed to Register SVD ObjectTB1.Q_MAX");
                    blnSuccess = false;
                }

                if (objDtgItems.Register(DataTypeId.FLOAT_TYPE, "TB1.Q_MAX_DN_SPECIAL", false, DTGSVItemType.SVT_SVVARIABLE) == null)
                {
                    objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.ERROR_SEV, "Failed to Register SVD ObjectTB1.Q_MAX_DN_SPECIAL");
                    blnSuccess = false;
                }

                if (objDtgItems.Register(DataTypeId.FLOAT_TYPE, "TB3.PULSE_WIDTH", false, DTGSVItemType.SVT_SVVARIABLE) == null)
                {
                    objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.ERROR_SEV, "Failed to Register SVD ObjectTB3.PULSE_WIDTH");
                    blnSuccess = false;
                }
                dblIntialPulseWidth = Convert.ToDouble(objDtgItems.GetItemCurrentValue("TB3.PULSE_WIDTH"), objCurrentCulture.NumberFormat);

                if (objDtgItems.Register(DataTypeId.FLOAT_TYPE, "TB3.LIMIT_FREQUENCY", false, DTGSVItemType.SVT_SVVARIABLE) == null)
                {
                    objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.ERROR_SEV, "Failed to Register SVD ObjectTB3.LIMIT_FREQUENCY");
                    blnSuccess = false;
                }



                if (objDtgItems.Register(DataTypeId.UNSIGNED16_T_TYPE, "TB3.PULSE_MODE", false, DTGSVItemType.SVT_SVVARIABLE) == null)
                {
                    objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.ERROR_SEV, "Failed to Register SVD ObjectTB3.PULSE_MODE");
                    blnSuccess = false;
                }

                // TB3.FULLSCALE_FREQUENCY is registered while blnShouldFullScaleFreqBeUpdated is
                // still false.
                if (objDtgItems.Register(DataTypeId.FLOAT_TYPE, "TB3.FULLSCALE_FREQUENCY", false, DTGSVItemType.SVT_SVVARIABLE) == null)
                {
                    objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.ERROR_SEV, "Failed to Register SVD ObjectTB3.FULLSCALE_FREQUENCY");
                    blnSuccess = false;
                }

                if (objDtgItems.Register(DataTypeId.FLOAT_TYPE, "TB3.PULSES_PER_UNIT", false, DTGSVItemType.SVT_SVVARIABLE) == null)
                {
                    objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.ERROR_SEV, "Failed to Register SVD ObjectTB3.PULSES_PER_UNIT");
                    blnSuccess = false;
                }

                if (objDtgItems.Register(DataTypeId.FLOAT_TYPE, "TB3.DO1_PULSES", false, DTGSVItemType.SVT_SVVARIABLE) == null)
                {
                    objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.ERROR_SEV, "Failed to Register SVD ObjectTB3.DO1_PULSES");
                    blnSuccess = false;
                }

                if (objDtgItems.Register(DataTypeId.FLOAT_TYPE, "TB5.SIMULATION_PULSE", false, DTGSVItemType.SVT_SVVARIABLE) == null)
                {
                    objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.ERROR_SEV, "Failed to Register SVD ObjectTB5.SIMULATION_PULSE");
                    blnSuccess = false;
                }

                if (objDtgItems.Register(DataTypeId.VISIBLESTRING_TYPE, "&&private&&PBHWIProtocolVariant", false, DTGSVItemType.SVT_SVVARIABLE) == null)
                {
                    objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.ERROR_SEV, "Failed to Register SVD Object&&private&&PBHWIProtocolVariant");
                    blnSuccess = false;
                }
                // The protocol variant is written once as PROFIBUS_DP and then unregistered on the
                // next line, so the view keeps no registration for this item after setup.
                GeneralCodes rc = objDtgItems.PutItemValue("&&private&&PBHWIProtocolVariant", "PROFIBUS_DP");

                objDtgItems.UnRegister(objDtgItems.GetItemByName("&&private&&PBHWIProtocolVariant"));

                // SetMenusNames fetches the Parameterize, Diagnosis, Simulation and Operate menus
                // from objMenuManager by name. It runs here, after RegisterMenus and after all
                // item registrations.
                SetMenusNames();

                blnShouldFullScaleFreqBeUpdated = true;

                // blnSuccess reflects only the required registrations. The optional private items
                // and every PutItemValue result leave it unchanged.
                if (blnSuccess == true)
                {
                    return ViewResult.ViewResOK;
                }
                else
                {
                    return ViewResult.ViewResFailed;
                }
            }
            catch (NullReferenceException exNull)
            {
                // The message and the stack trace are logged as two entries. Any manager objects
                // created before the exception stay assigned to their fields.
                objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.ERROR_SEV, "Exception Occured in IView.SetAppletItemManagRef :" + exNull.Message);
                objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.ERROR_SEV, "Stack Trace :" + exNull.StackTrace);
                return ViewResult.ViewResFailed;
            }
        }
        //******************************************************************************
        //Show
        //
        //Description:
        //This function does some init opertaion before the view is shown of the stand-alone DTM property Dialog.
        //
        //Arguments           :   None 
        //
        //Return Value:
        //Viewresult enumeration type:
        // ViewResOk: To show the view
        // ViewResCanceled: Don't show the view
        // ViewResFailed: Something failed
        // ViewResError: VB/COM run time error
        //******************************************************************************
        ViewResult IView.Show()
        {
            // Show does no work of its own and always answers ViewResOK.
            return ViewResult.ViewResOK;
        }
        //******************************************************************************
        //SetMenusNames
        //
        //Description:
        //Reads the strings from the static menus by reading the caption string from their
        //object item. The item's symbolic name is the same as the menu's name.
        //This overrides any strings that are hard-coded in the RegisterMenu method.
        //
        //Arguments:
        // none
        //
        //Return Value:
        // none
        //******************************************************************************
        private void SetMenusNames()
        {
            DTGMenu menuItem;

            // Each caption is taken from the menu object, passed through LoadResString and stored
            // in a Constants member. If GetMenu returns null, reading Caption throws
            // NullReferenceException, which SetAppletItemManagRef's handler turns into
            // ViewResFailed.
            menuItem = objMenuManager.GetMenu("Parameterize");
            Constants.MENU_PARAM_SVD = LoadResString(menuItem.Caption);
            menuItem = objMenuManager.GetMenu("Diagnosis");
            Constants.MENU_DIAGNOSIS_SVD = LoadResString(menuItem.Caption);
            menuItem = objMenuManager.GetMenu("Simulation");
            Constants.MENU_SIMULATION_SVD = LoadResString(menuItem.Caption);
            menuItem = objMenuManager.GetMenu("Operate");
            Constants.MENU_OPERATE_SVD = LoadResString(menuItem.Caption);
        }

        //******************************************************************************
        //CalculateConversionFactor
        //
        //Description:
        //This function does the calculation required for the units conversion for the displayed data.
        //
        //Parameters:
        //Integer- conversionUnit
        // 
        // Return Value:
        // ConversionFactor- to convert the display Units
        //******************************************************************************
        private double CalculateConversionFactor(int conversionUnit)
        {
            // Starting at 0 means any code outside the eight cases yields a factor of 0, so a
            // caller that multiplies by it gets 0 rather than an error.
            double ConversionFactor = 0;

            // Example: code 1041 gives 0.01, so 250 times the factor is 2.5, and code 1040 gives
            // 1000. Factors for 1043, 1049, 1048 and 1052 equal the
            // ConversionFactorForVolumeAndPulseUnitFromLS values for codes 1356, 1367, 1362 and
            // 1371.
            switch (conversionUnit)
            {
                case 1034:
                    ConversionFactor = 0.001;
                    break;

                case 1040:
                    ConversionFactor = 1000;
                    break;

                // Code 1038 is the identity case: a value multiplied by it is unchanged.
                case 1038:
                    ConversionFactor = 1;
                    break;

                case 1041:
                    ConversionFactor = 0.01;
                    break;

                case 1043:
                    ConversionFactor = 0.03531467;
                    break;

                case 1049:
                    ConversionFactor = 0.2199688;
                    break;

                case 1048:
                    ConversionFactor = 0.264172;
                    break;

                case 1052:
                    ConversionFactor = 0.008521679;
                    break;

            }

            return ConversionFactor;
        }

        /// <summary>
        /// Maps a volume-and-pulse unit code to the factor that multiplies a value in that unit
        /// into LS; CalculateQmaxValue uses it this way. Code 1351 has factor 1, and an unknown
        /// code reaches the return 0 at the end. Example: 120 in code 1352 times 0.016666667 gives
        /// about 2.0.
        /// </summary>
        private double ConversionFactorForVolumeAndPulseUnitToLS(int conversionUnit)
        {
            switch (conversionUnit)
            {

                case 1577:
                    return 0.001;

                // Some factors carry full double precision and others are rounded to about nine
                // significant digits. A value converted through this table and back through the
                // FromLS table therefore comes back close to, but not always exactly, the
                // original.
                case 1563:
                    return 1.6666666666666667e-05;

                case 1351:
                    return 1;

                case 1352:
                    return 0.016666667;

                case 1353:
                    return 0.000277778;

                case 1635:
                    return 0.027777778;

                case 1355:
                    return 11.57407407;

                case 1347:
                    return 1000;

                case 1348:
                    return 16.66666667;

                case 1349:
                    return 0.277777778;

                case 1350:
                    return 0.011574074;

                case 1356:
                    return 28.31685;

                case 1357:
                    return 0.4719475;

                case 1358:
                    return 0.007865792;

                case 1359:
                    return 0.000327741;

                case 1362:
                    return 3.785413;

                case 1363:
                    return 0.063090217;

                case 1364:
                    return 0.001051504;

                case 1365:
                    return 4.38127e-05;

                case 1454:
                    return 63.0902167;

                case 1366:
                    return 43.81265046;

                case 1367:
                    return 4.546099;

                case 1368:
                    return 0.075768317;

                case 1369:
                    return 0.001262805;

                case 1370:
                    return 5.26169e-05;

                case 1371:
                    return 117.3478;

                case 1372:
                    return 1.9557966666666666;

                case 1373:
                    return 0.032596611;

                case 1374:
                    return 0.0013581921296296295;

            }
            // Reached only for a code that no case handles, so any product with this factor
            // becomes 0.
            return 0;
        }
        /// <summary>
        /// Inverse of ConversionFactorForVolumeAndPulseUnitToLS. It lists the same 29 codes, and
        /// for each code the two factors multiply to 1 within rounding: 1563 gives 60000 here and
        /// 1.6666666666666667e-05 there, and 1356 gives 0.03531467 here and 28.31685 there. A value
        /// in LS times this factor gives the value in the coded unit, so 2.0 with code 1352 becomes
        /// 120.
        /// </summary>
        private double ConversionFactorForVolumeAndPulseUnitFromLS(int conversionUnit)
        {
            switch (conversionUnit)
            {
                case 1577:
                    return 1000;

                case 1563:
                    return 60000;
                 
                case 1351:
                    return 1;

                case 1352:
                    return 60;

                case 1353:
                    return 3600;

                case 1635:
                    return 36;

                // A factor below 1 here pairs with a factor above 1 in the other table; for this
                // code, 0.0864 here matches 11.57407407 there.
                case 1355:
                    return 0.0864;

                case 1347:
                    return 0.001;

                case 1348:
                    return 0.06;

                case 1349:
                    return 3.6;

                case 1350:
                    return 86.4;

                case 1356:
                    return 0.03531467;

                case 1357:
                    return 2.1188802;

                case 1358:
                    return 127.132812;

                case 1359:
                    return 3051.187488;

                case 1362:
                    return 0.264172;

                case 1363:
                    return 15.85032;

                case 1364:
                    return 951.0192;

                case 1365:
                    return 22824.4608;

                case 1454:
                    return 0.01585032;

                case 1366:
                    return 0.022824461;

                case 1367:
                    return 0.2199688;

                case 1368:
                    return 13.198128;

                case 1369:
                    return 791.88768;

                case 1370:
                    return 19005.30432;

                case 1371:
                    return 0.008521679;

                case 1372:
                    return 0.51130074;

                case 1373:
                    return 30.6780444;

                case 1374:
                    return 736.2730656;

            }
            // An unhandled code gives 0, the same fallback as the to-LS table, so an unknown unit
            // turns any converted value into 0.
            return 0;

        }



        // ******************************************************************************
        //SetLimitsForFlowVelocityForFullUpload
        //
        //Description:
        //This procedure is used to set correct SVT limits to support upload of correct value 
        //for different country settings
        //
        //Arguments           :  LimitIndex
        //  Name      Wire    I/O I/U Description
        //
        //Return Value:
        //
        //None
        // ******************************************************************************
        private void SetLimitsForFlowVelocityForFullUpload(int LimitIndex)
        {
            // The array always has five entries. The first LimitIndex entries become 0xFF and the
            // rest keep the default 0. Example: LimitIndex 2 gives 255, 255, 0, 0, 0. A value of 0
            // or less leaves all five at 0. A value above 5 runs past the array and throws
            // IndexOutOfRangeException, which this method does not catch.
            int[] iLimitArray = new int[5];

            for (int i = 0; i < LimitIndex; i++)
            {
                iLimitArray[i] = 0xFF;
            }

            //Setting the SVT Limits for the applet item
            if (objDtgItems.Register(DataTypeId.UNSIGNED8_T_TYPE, "&&ObjectLimit&&TB1.VELOCITY_UNIT", false, DTGSVItemType.SVT_SVVARIABLE) != null)
            {
                // The limit item exists only for this write: it is registered, given the whole
                // array and then unregistered at once, so every call registers it afresh.
                enmRetCode = objDtgItems.PutItemValue("&&ObjectLimit&&TB1.VELOCITY_UNIT", iLimitArray);
                objDtgItems.UnRegister(objDtgItems.GetItemByName("&&ObjectLimit&&TB1.VELOCITY_UNIT"));
            }

            // A failure is only logged. The method returns nothing, so the result is visible to
            // other code only through enmRetCode.
            if (enmRetCode != GeneralCodes.NO_ERROR_MET)
                objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.ERROR_SEV, "Putting Item to &&ObjectLimit&&TB1.VELOCITY_UNIT--Failed");
        }

        //******************************************************************************
        //CalculateQmaxValue
        //
        //Description:
        //
        //This function does is used to calculate the Qmax if the Units are changed.
        //
        //Parameters:
        //
        //None
        
        //Return Value:
        //
        //Double- Qmax multiplied by the conversion factor of the selected unit
        //******************************************************************************
        private double CalculateQmaxValue()
        {
            double dblQmax;

            // Both Q_MAX and the unit code are read as they currently stand in objDtgItems and
            // parsed with the current culture's number format.
            dblQmax = Convert.ToDouble(objDtgItems.GetItemCurrentValue("TB1.Q_MAX"), objCurrentCulture.NumberFormat);


            //Get the Name of the selected unit
            int tbUnits = Convert.ToInt16(objDtgItems.GetItemCurrentValue("TB1.VOLUME_FLOW_UNITS"), objCurrentCulture.NumberFormat);


            //Calculate the conversion factor and calculate the ratio
            double ConversionFactor = ConversionFactorForVolumeAndPulseUnitToLS(tbUnits);

            // Example: Q_MAX 3.6 with unit code 1349 gives 3.6 × 0.277777778 ≈ 1.0. With code 1351
            // the value is returned unchanged, and with a code not in the table the result is 0.
            double dblQmaxLS = dblQmax * ConversionFactor;
            return dblQmaxLS;
        }



        //******************************************************************************
        //CopyStringsBetweenAppletItems
        //
        //Description:
        //Copies a string from one applet item to another.  The chop string at the end of the
        //operation truncates a string if the source is longer than the destination.
        //
        //Arguments           :  sourceHandle, targetHandle, bSync, bTag
        //  Name      Wire    I/O I/U Description
        //
        //Return Value:
        //
        // none
        //******************************************************************************
        private void CopyStringsBetweenAppletItems(int sourceHandle, int targetHandle, bool bSync, bool bTag)
        {

            // Only NullReferenceException and IndexOutOfRangeException are handled; both are
            // written as trace messages and the method then returns normally.
            try
            {
                String strData = String.Empty;
                string strReadString = string.Empty;
                string strWriteString = string.Empty;

                //Read the data from target applet item
                objAppItmMgr.fncGetAsString(targetHandle, ref strData, false);

                //Trim the read string
                //and assign strWriteString
                if (!String.IsNullOrEmpty(strData))
                {
                    // NUL characters are removed and surrounding whitespace is trimmed from both
                    // strings before they are compared. A value padded with NUL characters
                    // therefore compares equal to the same text without padding.
                    strWriteString = StripASCIIZeros(strData);
                }

                //Read the data from source applet item
                objAppItmMgr.fncGetAsString(sourceHandle, ref strData, false);

                //Trim the read string
                //and assign strReadString
                if (!String.IsNullOrEmpty(strData))
                {
                    strReadString = StripASCIIZeros(strData);
                }

                //If strings are different
                if (strReadString.Trim() != strWriteString.Trim())
                {
                    // ChopString's truncation and upper-casing apply only when bSync is true, and
                    // only after the difference test. The comparison above therefore always uses
                    // the untruncated source. With bSync false, the stripped source is written in
                    // its original case and length.
                    if (bSync == true)
                    {
                        strReadString = ChopString(strReadString, bTag);
                    }

                    GeneralCodes putResult;
                    // With bTag set, the copy is skipped when the target has no text after
                    // stripping, so an empty tag is never filled from the source. Without bTag,
                    // the source is always written once the strings differ. Example: target FT101,
                    // source flowmeter_line2, bSync and bTag true: the strings differ, and the
                    // source is chopped to FLOWMETE and written to the target.
                    if (bTag == true)
                    {
                        if (!String.IsNullOrEmpty(strWriteString))
                        {
                            putResult = objAppItmMgr.fncPutValueAsString(targetHandle, strReadString);
                            if (putResult != GeneralCodes.NO_ERROR_MET)
                                objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.ERROR_SEV, "Not able to write in Tag ");
                        }
                    }
                    else
                    {
                        // A failed put is only logged; nothing is retried or returned to the
                        // caller.
                        putResult = objAppItmMgr.fncPutValueAsString(targetHandle, strReadString);
                        if (putResult != GeneralCodes.NO_ERROR_MET)
                            objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.ERROR_SEV, "Not able to write in Descriptor");
                    }
                }
            }
            catch (NullReferenceException exNull)
            {
                objDebugger.DTGTraceMessage(COMPONENT_NAME, Severity.ERROR_SEV, "Exception in CopyStringsBetweenAppletItems: " + exNull.Message);
                objDebugger.DTGTraceMessage(COMPONENT_NAME, Severity.ERROR_SEV, "Exception Trace: " + exNull.StackTrace);
            }

            catch (IndexOutOfRangeException exIndexOutOfRange)
            {
                objDebugger.DTGTraceMessage(COMPONENT_NAME, Severity.ERROR_SEV, "Exception in CopyStringsBetweenAppletItems: " + exIndexOutOfRange.Message);
                objDebugger.DTGTraceMessage(COMPONENT_NAME, Severity.ERROR_SEV, "Exception Trace: " + exIndexOutOfRange.StackTrace);
            }
        }

        /// <summary>
        /// Builds a copy of strData without its NUL characters: a character is kept when its ASCII
        /// byte is not zero, and the result is trimmed of whitespace at both ends. Null or empty
        /// input returns an empty string. Example: TAG1 followed by two NUL characters and two
        /// spaces becomes TAG1.
        /// </summary>
        private static string StripASCIIZeros(string strData)
        {

            try
            {
                string strStripString = string.Empty;
                StringBuilder strBuiltString = new StringBuilder(strStripString);

                if (!string.IsNullOrEmpty(strData))
                {
                    char[] sourceArray = strData.ToCharArray();
                    byte[] asciiBytes = System.Text.Encoding.ASCII.GetBytes(strData);

                    // Index i is used in both arrays, which assumes one ASCII byte per character.
                    // If the two lengths differ, the IndexOutOfRangeException handler returns an
                    // empty string.
                    for (int i = 0; i < sourceArray.Length; i++)
                    {
                        if (asciiBytes[i] != 0)
                            strBuiltString.Append(sourceArray[i]);
                    }

                    strStripString = strBuiltString.ToString();
                    strStripString = strStripString.Trim().TrimEnd();
                }
                return strStripString;
            }
            catch (NullReferenceException )
            {
                // Either handled exception makes the method return an empty string rather than a
                // partial result.
                string strNotFound = "";
                return strNotFound;
            }
            catch (IndexOutOfRangeException )
            {
                string strNotFound = "";
                return strNotFound;
            }

        }

        //******************************************************************************
        //ChopString
        //
        //Description:
        //Checks the length of the incoming string.  If the bTag is true, that means the
        //string gets truncated to 8 charactors, and if is false then it gets truncated to
        //16 charactors.
        //
        //Arguments           :     bTag
        //  Name      Wire    I/O I/U Description
        //
        //Return Value:
        //
        // none
        //******************************************************************************
        internal string ChopString(string strBase, bool bTag)
        {
            // Null or empty input is returned unchanged, without upper-casing.
            if (!string.IsNullOrEmpty(strBase))
            {
                //If it must be a tag (ie. this is a checkmark button).
                if (bTag == true)
                {
                    //Chop the tag to the correct size.
                    try
                    {
                        // Substring throws ArgumentOutOfRangeException when the string has fewer
                        // than 8 characters, and the handler then keeps the whole string and only
                        // upper-cases it. Example: ft101 becomes FT101, and flowline_a becomes
                        // FLOWLINE.
                        strBase = strBase.Substring(0, 8).ToUpper(objCurrentCulture);
                    }
                    catch (ArgumentOutOfRangeException)
                    {
                        strBase = strBase.ToUpper(objCurrentCulture);
                    }
                }
                else
                {
                    //Otherwise just chop the string to the maximum allowable descriptor
                    //size.
                    try
                    {
                        // Same pattern with a 16-character limit: main line flow meter becomes
                        // MAIN LINE FLOW M, while shorter strings are only upper-cased.
                        // Upper-casing uses objCurrentCulture, so the result can differ between
                        // cultures with special casing rules.
                        strBase = strBase.Substring(0, 16).ToUpper(objCurrentCulture);
                    }
                    catch (ArgumentOutOfRangeException)
                    {
                        strBase = strBase.ToUpper(objCurrentCulture);
                    }
                }
            }
            return strBase;
        }

        /// <summary>
        /// Compares an item's value with its shadow value, both read through GetFloatObjectValue,
        /// and records one entry when they differ. bStatus is only ever cleared here, so a caller
        /// that starts it at true and runs this for several objects sees false once any of them
        /// mismatches. intCount is the next free slot and grows by one per mismatch, so StatusInfo
        /// must have room at that index.
        /// </summary>
        private void GetOnlineDiagnosis(string svdObject, ref bool bStatus, ref StatusInformation[] StatusInfo, ref int intCount)
        {
            double dblValue;
            double dblShadowValue;
            dblValue = GetFloatObjectValue(svdObject, false);
            dblShadowValue = GetFloatObjectValue(svdObject, true);

            if (dblShadowValue != dblValue)
            {
                // A NaN on either side makes the inequality above true, because NaN compares
                // unequal to everything; this test keeps such cases out of the report. Example:
                // 4.0 against 4.5 records a mismatch, while NaN against 4.0 is ignored.
                if (!double.IsNaN(dblShadowValue) && !double.IsNaN(dblValue))
                {
                    bStatus = false;
                    StatusInfo[intCount].description = "values mismatch for " + svdObject;
                    StatusInfo[intCount].name = svdObject;
                    // The stored index equals the slot number, so if intCount starts at 0, entries
                    // are numbered 0, 1, 2 in the order they are found.
                    StatusInfo[intCount].index = intCount;
                    intCount++;
                }
            }
        }

        /// <summary>
        /// This function is used to update the SVO object.
        /// </summary>
        /// <param name="objectName">SVD Object Name.</param>
        /// <param name="value">SVD Value.</param>
        private void UpdateStringSVDObject(String objectName, String value)
        {
            int objectHandle = -1;
            // The handle is looked up by name on every call, and objectHandle is used only when
            // GetItemHandle reports NO_ERROR_MET. Both the lookup result and the put result go
            // into the shared enmRetCode field, so after the call it holds the last status.
            enmRetCode = objAppItmMgr.GetItemHandle(objectName, out objectHandle);

            if (enmRetCode != GeneralCodes.NO_ERROR_MET)
                objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.ERROR_SEV, "Failed to get the Item Handle for " + objectName);
            else
            {
                enmRetCode = objAppItmMgr.PutStringValue(objectHandle, value, false);
                if (enmRetCode != GeneralCodes.NO_ERROR_MET)
                    objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.ERROR_SEV, "Failed to update the value for " + objectName);
            }

        }
        /// <summary>
        /// Integer variant of the same two-step pattern, writing through PutUIntValue with false as
        /// the third argument.
        /// </summary>
        private void UpdateUIntSVDObject(String objectName, int value)
        {
            int objectHandle = -1;
            enmRetCode = objAppItmMgr.GetItemHandle(objectName, out objectHandle);

            if (enmRetCode != GeneralCodes.NO_ERROR_MET)
                objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.ERROR_SEV, "Failed to get the Item Handle for " + objectName);
            else
            {
                enmRetCode = objAppItmMgr.PutUIntValue(objectHandle, value, false);
                if (enmRetCode != GeneralCodes.NO_ERROR_MET)
                    objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.ERROR_SEV, "Failed to update the value for " + objectName);
            }

        }

        /// <summary>
        /// Float variant: it writes through fncPutFloatValue, which is given no third argument,
        /// unlike the string, integer and Boolean helpers.
        /// </summary>
        private void UpdateFloatSVDObject(String objectName, float value)
        {
            int objectHandle = -1;
            enmRetCode = objAppItmMgr.GetItemHandle(objectName, out objectHandle);

            if (enmRetCode != GeneralCodes.NO_ERROR_MET)
                objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.ERROR_SEV, "Failed to get the Item Handle for " + objectName);
            else
            {
                enmRetCode = objAppItmMgr.fncPutFloatValue(objectHandle, value);
                if (enmRetCode != GeneralCodes.NO_ERROR_MET)
                    objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.ERROR_SEV, "Failed to update the value for " + objectName);
            }

        }

        /// <summary>
        /// Boolean variant of the same pattern, writing through PutBooleanValue with false as the
        /// third argument.
        /// </summary>
        private void UpdateBoolSVDObject(String objectName, bool value)
        {
            int objectHandle = -1;
            enmRetCode = objAppItmMgr.GetItemHandle(objectName, out objectHandle);

            // When the name cannot be resolved, no write is attempted and enmRetCode keeps the
            // lookup's error code.
            if (enmRetCode != GeneralCodes.NO_ERROR_MET)
                objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.ERROR_SEV, "Failed to get the Item Handle for " + objectName);
            else
            {
                enmRetCode = objAppItmMgr.PutBooleanValue(objectHandle, value, false);
                if (enmRetCode != GeneralCodes.NO_ERROR_MET)
                    objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.ERROR_SEV, "Failed to update the value for " + objectName);
            }

        }

        #endregion
    }
}
