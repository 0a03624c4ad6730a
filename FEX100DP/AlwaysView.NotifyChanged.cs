using System;
using System.Globalization;
using DRAVEVIO.DTM500.Library;

namespace FEX100DP
{
	public sealed partial class AlwaysView:IView, IDTMStartAlwaysCallback, IAlwaysView
	{
		/// <summary>
		/// Dispatches a change notification by item name. It returns VRETCODE_FAIL only when the
		/// item collection or the item itself is missing. Any exception is logged and still
		/// reported as VRETCODE_SUCCESS, so callers never see a failure from the handlers below.
		/// </summary>
		ViewResult IView.NotifyChanged(int lAppletItemHandle,bool bShadowValue,int lStateInfo,int lUserlong)
		{
			try {
				if (objDtgItems == null)
					return ViewResult.VRETCODE_FAIL;

				DTGSVItem applItem = objDtgItems.GetItemByHandle(lAppletItemHandle);
				if (applItem == null)
					return ViewResult.VRETCODE_FAIL;

				object varvalue = objDtgItems.GetItemCurrentValue(applItem.ItemName);

				//Check the devicechange Status- If the Item Value is being changed as a result of device verify
				if ((lStateInfo & (int)EventStateInfo.EVENT_STATE_INFO_DEVICE_VERIFY) != 0)
					return ViewResult.VRETCODE_SUCCESS;

				switch (applItem.ItemName)
				{
					case "&&private&&Connect":

						SetConnectionStateMenus();
						break;

					case "&&private&&UserLevel":

						intUserValue = Convert.ToInt32(varvalue, objCurrentCulture);
						OnUserLevelChanged(intUserValue);
						break;

					case "&&private_Fdt&&Locked":

						bool blnFDTLockTemp = Convert.ToBoolean(varvalue, objCurrentCulture);
						// The lock events fire only on a transition, not on a repeated value.
						if (blnFDTLock != blnFDTLockTemp)
						{
							blnFDTLock = blnFDTLockTemp;
							if (blnFDTLock)
							{
								if (FDTLockStatus != null)
									FDTLockStatus(this, new CustomEventArgs((int)FDTLockStatusConstants.FDTLockStatusConstLocked));
							}
							else
							{
								if (FDTLockStatus != null)
									FDTLockStatus(this, new CustomEventArgs((int)FDTLockStatusConstants.FDTLockStatusConstUnlocked));
							}
						}
						break;

					case "&&Menu_State&&Connect":

						double dblConnectState = Convert.ToDouble(objDtgItems.GetItemCurrentValue("&&Menu_State&&Connect"), objCurrentCulture);
						// The state arrives as a double and is truncated to int before the
						// connected bit is tested.
						if (((int)dblConnectState & (int)FDTConnectStates.FDTCONNECTSTATE_CONNECTED) != 0)
						{
							RegisterSequencesAndRecords();
						}
						break;

					case "&&private&&PAModulesDefault":

						if ((lStateInfo & (int)EventStateInfo.EVENT_STATE_INFO_DEVICE) > 0)
							objDtgItems.PutItemValue("&&private&&PAModulesDefault", "1|0|0|0|0|0");
						break;

					case "&&private&&PAModulesAreMutuallyExclusive":

						GeneralCodes retCode = objDtgItems.PutItemValue("&&private&&PAModulesAreMutuallyExclusive", true);
						DebugTrace.LogError(COMPONENT_NAME, "In  PRIV_APPLETITEM_PA_MODULES_ARE_MUTUALLY_EXCLUSIVE - retcode - " + retCode);
						break;

					case "&&private&&PROFIBUSStatusEncoding":

						objDtgItems.PutItemValue("&&private&&PROFIBUSStatusEncoding", true);
						break;

					case "PB__FEATURE__Enabled":

						if (bShadowValue)
						{
							// This runs only for shadow-value notifications and reads the shadow
							// array. Only element 0 is checked for feature bits.
							intarrFeatureEnab = (int[])(objDtgItems.GetItemCurrentValue("PB__FEATURE__Enabled", true));
							bool blnChecked = Convert.ToBoolean(objDtgItems.GetItemValue(objDtgItems.GetItemByName("&&private&&PROFIBUSCondensedStatus")), objCurrentFrameCulture.NumberFormat);
							// Each feature bit is mirrored into its private boolean. A write
							// happens only when the two differ, which avoids triggering a new
							// notification when nothing changed.
							if ((intarrFeatureEnab[0] & (int)FeatureEnabled.PROFIBUS_CONDENSED_STATUS) == (int)FeatureEnabled.PROFIBUS_CONDENSED_STATUS)
							{
								if (!blnChecked)
									objDtgItems.PutItemValue("&&private&&PROFIBUSCondensedStatus", true);
							}
							else
							{
								if (blnChecked)
									objDtgItems.PutItemValue("&&private&&PROFIBUSCondensedStatus", false);
							}
							blnChecked = Convert.ToBoolean(objDtgItems.GetItemValue(objDtgItems.GetItemByName("&&private&&PROFIBUSExpandedStatus")), objCurrentFrameCulture.NumberFormat);
							if ((intarrFeatureEnab[0] & (int)FeatureEnabled.PROFIBUS_EXPANDED_STATUS) == (int)FeatureEnabled.PROFIBUS_EXPANDED_STATUS)
							{
								if (!blnChecked)
									objDtgItems.PutItemValue("&&private&&PROFIBUSExpandedStatus", true);
							}
							else
							{
								if (blnChecked)
									objDtgItems.PutItemValue("&&private&&PROFIBUSExpandedStatus", false);
							}
						}
						break;

					case "&&Sequence_State&&EasySetUp_Upload":

						double uploadsatus = Convert.ToDouble(varvalue, objCurrentCulture);
						// Entering the upload state arms the flag. A later success starts the
						// adjust only once, because the flag is cleared first. Any other state is
						// passed on to DOAction.
						if ((int)uploadsatus == (int)AppletSequenceState.APPLETSTATE_UPLOAD)
							blnEasySetupRead = true;
						else if ((int)uploadsatus == (int)SequenceResult.SEQUENCERESULT_SUCCESS)
						{
							if (blnEasySetupRead)
							{
								blnEasySetupRead = false;
								GeneralCodes res = objDtgItems.StartAdjust("EasySetUp_Upload");
								if (res != GeneralCodes.GENERALCODE_SUCCESS)
									objDlg.DTGErrorMsg(COMPONENT_NAME, SeverityLevel.ERROR_MIDDLE, "Failed to do EASYSETUP_UPLOAD Adjust");
								else
									objDlg.DTGErrorMsg(COMPONENT_NAME, SeverityLevel.INFORMATION, "Adjust Started Successfully");
							}
						}
						else
						{
							DOAction(Sequence.OtherSequences, "EasySetUp_Upload", objDtgItems, 0);
						}
						break;

					case "&&Sequence_State&&AI4TARGETMODEWRITE":

						double targetmodeWritten = Convert.ToDouble(varvalue, objCurrentCulture);
						if ((int)targetmodeWritten == (int)SequenceResult.SEQUENCERESULT_SUCCESS)
						{
							// The event fires only if the write state was seen before the success,
							// and only once per write.
							if (blnWriteActive)
							{
								if (TargetModeWritten != null)
									TargetModeWritten(this, null);
								blnWriteActive = false;
							}
						}
						else if ((int)targetmodeWritten == (int)AppletSequenceState.APPLETSTATE_AI4TARGETMODEWRITE)
						{
							blnWriteActive = true;
						}
						break;

					case "&&Sequence_State&&AI4PARAMETERIZEMODEBLOCKREAD":
						double dblReadBlockStatus = Convert.ToDouble(varvalue, objCurrentCulture);
						if ((int)dblReadBlockStatus == (int)SequenceResult.SEQUENCERESULT_SUCCESS)
						{
							// The event fires once per read that passed through the read state.
							// Any other state is handed to DOAction.
							if (blnModeBlockRead)
							{
								if (ModeBlockRead != null)
									ModeBlockRead(this, null);
								blnModeBlockRead = false;
							}
						}
						else if ((int)dblReadBlockStatus == (int)AppletSequenceState.APPLETSTATE_AI4PARAMETERIZEMODEBLOCKREAD)
						{
							blnModeBlockRead = true;
						}
						else
						{
							DOAction(Sequence.OtherSequences, "AI4PARAMETERIZEMODEBLOCKREAD", objDtgItems, 0);
						}
						break;

					case "&&private&&CountryCode":

						int coundtrycode = Convert.ToInt32(varvalue, objCurrentCulture);
						// Work is done only on a real change. The resource server and the culture
						// are updated before the event is raised and before the menus are renamed,
						// so listeners and menu names see the new culture.
						if (intCountrycode != coundtrycode)
						{
							intCountrycode = coundtrycode;
							objResourseServer.SetCulture(intCountrycode);
							objCurrentCulture = new CultureInfo(intCountrycode);

							//Implementing Event for notifying Culture change to DTM
							if (CultureChanged != null)
								CultureChanged(this, new CustomEventArgs(intCountrycode));

							SetMenusNames();
						}
						break;

					case "TAG":
						//Sync between EDD applet "TAG" item name & DTM auto re-generated "TagName" item name is wrong.
						//When done from Device side no need to put back data on device_side
						if ((lStateInfo & (int)EventStateInfo.EVENT_STATE_INFO_DEVICE) == 0)
							CopyStringsBetweenAppletItems(objDtgItems.GetItemByName("TAG").ItemHandle, objDtgItems.GetItemByName("&&private_PM&&TagName").ItemHandle, false, true);
						break;

					case "&&private_PM&&TagName":
						//Sync between EDD applet "TAG" item name & DTM auto re-generated "TagName" item name is wrong.
						//When done from Device side no need to put back data on device_side
						if ((lStateInfo & (int)EventStateInfo.EVENT_STATE_INFO_DEVICE) == 0)
							CopyStringsBetweenAppletItems(objDtgItems.GetItemByName("&&private_PM&&TagName").ItemHandle, objDtgItems.GetItemByName("TAG").ItemHandle, true, true);
						break;

					case "PB.DESCRIPTOR":
						// This copy runs whether the change came from the device or not.
						CopyStringsBetweenAppletItems(objDtgItems.GetItemByName("PB.DESCRIPTOR").ItemHandle, objDtgItems.GetItemByName("&&private_PM&&Descriptor").ItemHandle, false, false);
						break;

					case "&&private_PM&&Descriptor":
						//Sync between Descriptor item from applet & auto generated Descriptor item is wrong
						if ((lStateInfo & (int)EventStateInfo.EVENT_STATE_INFO_DEVICE) == 0)
							CopyStringsBetweenAppletItems(objDtgItems.GetItemByName("&&private_PM&&Descriptor").ItemHandle, objDtgItems.GetItemByName("PB.DESCRIPTOR").ItemHandle, true, false);
						break;

					case "PB__BLOCK_OBJECT__Profile_Revision":
						if ((lStateInfo & (int)EventStateInfo.EVENT_STATE_INFO_DEVICE) == 0)
						{
							//Decimal to Hex Conversion for APPLETITEM_PROFILE_REVISION
							string strHexvalue = String.Empty;
							int intProfileRevision = Convert.ToInt32(objDtgItems.GetItemCurrentValue("PB__BLOCK_OBJECT__Profile_Revision"), objCurrentCulture.NumberFormat);
							string strProfileRevision = intProfileRevision.ToString("x", objCurrentCulture.NumberFormat);

							//Increased the Width of the Profile Revision from 1 to 2 to have a generic profile revision
							if (strProfileRevision.Length == 1)
							{
								strProfileRevision = "0" + strProfileRevision;
							}

							// The revision is written as hex digits with a dot after the first
							// digit. 18 becomes "12" and then "1.2"; 5 is padded to "05" and
							// becomes "0.5"; 256 becomes "100" and then "1.00".
							strHexvalue = strProfileRevision.Insert(1, ".");

							//The below code will help in updating the non generic behaviour
							if (objDtgItems.Register(DataTypeId.VT_BSTR, "PB.BLOCK_OBJECT.PROFILE_REVISION_HEX", false, DTGSVItemType.DTM_SV_ITEM_PRIVATE) != null)
							{
								enmRetCode = objDtgItems.PutItemValue("PB.BLOCK_OBJECT.PROFILE_REVISION_HEX", strHexvalue);
								objDtgItems.UnRegister(objDtgItems.GetItemByName("PB.BLOCK_OBJECT.PROFILE_REVISION_HEX"));
							}
						}
						break;

					case "TB3.VOLUME_AND_PULSE_UNIT":
					case "TB1.Q_MAX":
					case "AI4.OUT_SCALE.Units_Index":

						//Pulse Mode -  0 for Constant: non-constant for 1
						dblPulseMode = Convert.ToDouble(objDtgItems.GetItemCurrentValue("TB3.PULSE_MODE"), objCurrentCulture.NumberFormat);

						//Volume & Pulse unit code
						intVolAndPulUnitUnitsCode = Convert.ToInt16(objDtgItems.GetItemCurrentValue("TB3.VOLUME_AND_PULSE_UNIT"), objCurrentCulture.NumberFormat);
						dblConversionFactorForVolAndPulUnit = CalculateConversionFactor(intVolAndPulUnitUnitsCode);
						dblCalculatedQmax = CalculateQmaxValue();

						//When the PULSE_MODE is Constant, when these variables are changed, the Full-Scale Frequency is changed
						if (dblPulseMode == (double)PulseMode.CONSTANT)
						{
							dblPulseFactor = Convert.ToDouble(objDtgItems.GetItemCurrentValue("TB3.PULSES_PER_UNIT"), objCurrentCulture.NumberFormat);
							double dblactualFscaleFreq = Convert.ToDouble(objDtgItems.GetItemCurrentValue("TB3.FULLSCALE_FREQUENCY"), objCurrentCulture.NumberFormat);
							// In constant mode the full-scale frequency follows pulses per unit.
							// FSF = pulses per unit * Qmax * unit factor; for example 2 * 10 * 1 =
							// 20 Hz. The result is then clamped to 0.25 .. 1E7.
							dblFScaleFreq = dblPulseFactor * dblCalculatedQmax * dblConversionFactorForVolAndPulUnit;

							//Condition to put limits between Range 0.25 - 1E7 for FSF
							if (dblFScaleFreq < 0.25)
								dblFScaleFreq = 0.25;
							else if (dblFScaleFreq > 1E7)
								dblFScaleFreq = 1E7;

							//Added this to prevent validation failure and ensure the adjust starts
							if (dblactualFscaleFreq != dblFScaleFreq)
							{
								// The full-scale frequency is written only when it differs from
								// the stored value and blnShouldFullScaleFreqBeUpdated is set.
								if (blnShouldFullScaleFreqBeUpdated)
								{
									enmRetCode = objDtgItems.PutItemValue("TB3.FULLSCALE_FREQUENCY", dblFScaleFreq);
								}
							}

							if (enmRetCode != GeneralCodes.GENERALCODE_SUCCESS)
								objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.MESSAGE_WARNING, "Putting Item to TB3.FULLSCALE_FREQUENCY--Failed");

						}

						//When the PULSE_MODE is NonConstant (NAMUR), when these variables are changed, the Pulses-per-unit is changed
						else if (dblPulseMode == (double)PulseMode.NONCONSTANT)
						{
							dblFScaleFreq = Convert.ToDouble(objDtgItems.GetItemCurrentValue("TB3.FULLSCALE_FREQUENCY"), objCurrentCulture.NumberFormat);
							double dblactualPulsesPerUnit = Convert.ToDouble(objDtgItems.GetItemCurrentValue("TB3.PULSES_PER_UNIT"), objCurrentCulture.NumberFormat);

							// In non-constant mode pulses per unit are derived back from the
							// full-scale frequency. For example 1000 Hz / (10 * 1) = 100. A zero
							// product with a positive frequency gives infinity, which the clamp
							// below turns into 1E7.
							dblPulseFactor = dblFScaleFreq / (dblCalculatedQmax * dblConversionFactorForVolAndPulUnit);

							//Condition to put limits between Range 1E-5 - 1E7 for Pulses per Unit
							if (dblPulseFactor < 1E-5)
								dblPulseFactor = 1E-5;
							else if (dblPulseFactor > 1E7)
								dblPulseFactor = 1E7;

							//Added this to prevent validation failure and ensure the adjust start
							if (dblactualPulsesPerUnit != dblPulseFactor)
							{
								enmRetCode = objDtgItems.PutItemValue("TB3.PULSES_PER_UNIT", dblPulseFactor);
							}
						}
						break;

					case "TB3.PULSE_WIDTH":

						double pulseWidthValue = Convert.ToDouble((objDtgItems.GetItemCurrentValue("TB3.PULSE_WIDTH")), objCurrentCulture.NumberFormat);
						double dblUpperLimitHzToBeWrittenPW = 0;
						if (pulseWidthValue > 0)
						{
							// The upper frequency limit is 1000 / (2 * pulse width), capped at
							// 5250. A width of 0.5 gives 1000 Hz; a width of 0.05 gives 10000,
							// which is capped to 5250. A width of zero or less takes 5250 directly
							// and avoids dividing by zero.
							dblUpperLimitHzToBeWrittenPW = 1000 / (2 * pulseWidthValue);
							if (dblUpperLimitHzToBeWrittenPW > 5250)
							{
								dblUpperLimitHzToBeWrittenPW = 5250;
							}
						}
						else
						{
							dblUpperLimitHzToBeWrittenPW = 5250;
						}
						//Hiding item to update limit freq upper
						if (objDtgItems.Register(DataTypeId.VT_R8, "TB3.LIMIT_FREQUENCY_RANGE_UPPER", false, DTGSVItemType.DTM_SV_ITEM_PRIVATE) != null)
						{
							enmRetCode = objDtgItems.PutItemValue("TB3.LIMIT_FREQUENCY_RANGE_UPPER", dblUpperLimitHzToBeWrittenPW);
							objDtgItems.UnRegister(objDtgItems.GetItemByName("TB3.LIMIT_FREQUENCY_RANGE_UPPER"));
						}

						//Hiding item to update limit freq lower

						if (objDtgItems.Register(DataTypeId.VT_R8, "TB3.LIMIT_FREQUENCY_RANGE_LOWER", false, DTGSVItemType.DTM_SV_ITEM_PRIVATE) == null)
							objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.MESSAGE_WARNING, "Limit Frequency Min was not Registered");
						double dblLimitFreqLowerHz = Convert.ToDouble((objDtgItems.GetItemCurrentValue("TB3.LIMIT_FREQUENCY_RANGE_LOWER")), objCurrentCulture.NumberFormat);
						if (dblLimitFreqLowerHz < 0.25)
						{
							dblLimitFreqLowerHz = 0.25;
						}
						// The lower limit is first raised to 0.25 and then capped by the upper
						// limit. If the upper limit is below 0.25, the lower limit ends up equal
						// to the upper limit.
						if (dblLimitFreqLowerHz > dblUpperLimitHzToBeWrittenPW)
						{
							dblLimitFreqLowerHz = dblUpperLimitHzToBeWrittenPW;
						}
						enmRetCode = objDtgItems.PutItemValue("TB3.LIMIT_FREQUENCY_RANGE_LOWER", dblLimitFreqLowerHz);
						objDtgItems.UnRegister(objDtgItems.GetItemByName("TB3.LIMIT_FREQUENCY_RANGE_LOWER"));

						//We should update Limit Frequency also, since it may also breach it's Upper Limit.
						double dblLimitFreq = Convert.ToDouble(objDtgItems.GetItemCurrentValue("TB3.LIMIT_FREQUENCY"), objCurrentCulture.NumberFormat);
						// The limit frequency is kept inside [lower, upper]. The lower check runs
						// second, so it wins if the two bounds cross.
						if (dblLimitFreq > dblUpperLimitHzToBeWrittenPW)
						{
							dblLimitFreq = dblUpperLimitHzToBeWrittenPW;
							enmRetCode = objDtgItems.PutItemValue("TB3.LIMIT_FREQUENCY", dblLimitFreq);
						}

						if (dblLimitFreq < dblLimitFreqLowerHz)
						{
							dblLimitFreq = dblLimitFreqLowerHz;
							enmRetCode = objDtgItems.PutItemValue("TB3.LIMIT_FREQUENCY", dblLimitFreq);
						}

						// This re-reads the item because the writes above may have changed the
						// limit frequency. The simulation upper range must match the value
						// actually stored.
						double dblLimitFreqToBeSentSIM = Convert.ToDouble(objDtgItems.GetItemCurrentValue("TB3.LIMIT_FREQUENCY"), objCurrentCulture.NumberFormat);
						if (objDtgItems.Register(DataTypeId.VT_R8, "TB3.SIMULATIONPULSE_RANGE_UPPER", false, DTGSVItemType.DTM_SV_ITEM_PRIVATE) != null)
						{
							enmRetCode = objDtgItems.PutItemValue("TB3.SIMULATIONPULSE_RANGE_UPPER", dblLimitFreqToBeSentSIM);
							objDtgItems.UnRegister(objDtgItems.GetItemByName("TB3.SIMULATIONPULSE_RANGE_UPPER"));
						}

						// The width just applied is stored for later comparison.
						dblIntialPulseWidth = pulseWidthValue;
						break;

					case "TB3.LIMIT_FREQUENCY":
						double dblLimitFreqToBeSent = Convert.ToDouble(objDtgItems.GetItemCurrentValue("TB3.LIMIT_FREQUENCY"), objCurrentCulture.NumberFormat);

						//Hiding item to update simulation range upper
						if (objDtgItems.Register(DataTypeId.VT_R8, "TB3.SIMULATIONPULSE_RANGE_UPPER", false, DTGSVItemType.DTM_SV_ITEM_PRIVATE) != null)
						{
							enmRetCode = objDtgItems.PutItemValue("TB3.SIMULATIONPULSE_RANGE_UPPER", dblLimitFreqToBeSent);
							objDtgItems.UnRegister(objDtgItems.GetItemByName("TB3.SIMULATIONPULSE_RANGE_UPPER"));
						}
						break;

					case "TB3.FULLSCALE_FREQUENCY":
						dblPulseMode = Convert.ToDouble(objDtgItems.GetItemCurrentValue("TB3.PULSE_MODE"), objCurrentCulture.NumberFormat);
						// A change to the full-scale frequency affects pulses per unit only in
						// non-constant mode. In constant mode nothing is recomputed here.
						if (dblPulseMode == (double)PulseMode.NONCONSTANT)
						{
							dblFScaleFreq = Convert.ToDouble(objDtgItems.GetItemCurrentValue("TB3.FULLSCALE_FREQUENCY"), objCurrentCulture.NumberFormat);
							double dblPulsesPerUnit = Convert.ToDouble(objDtgItems.GetItemCurrentValue("TB3.PULSES_PER_UNIT"), objCurrentCulture.NumberFormat);
							intVolAndPulUnitUnitsCode = Convert.ToInt16(objDtgItems.GetItemCurrentValue("TB3.VOLUME_AND_PULSE_UNIT"), objCurrentCulture.NumberFormat);
							dblCalculatedQmax = CalculateQmaxValue();
							dblConversionFactorForVolAndPulUnit = CalculateConversionFactor(intVolAndPulUnitUnitsCode);
							// This uses the same formula and the same 1E-5 .. 1E7 clamp as the
							// non-constant branch of the unit/Qmax case.
							dblPulseFactor = dblFScaleFreq / (dblCalculatedQmax * dblConversionFactorForVolAndPulUnit);


							//Condition to put limits between Range 1E-5 - 1E7 for Pulses per Unit
							if (dblPulseFactor < 1E-5)
							{
								dblPulseFactor = 1E-5;
							}
							else if (dblPulseFactor > 1E7)
							{
								dblPulseFactor = 1E7;
							}
							//Added this to prevent validation failure and ensure the adjust starts
							if (dblPulsesPerUnit != dblPulseFactor)
							{
								enmRetCode = objDtgItems.PutItemValue("TB3.PULSES_PER_UNIT", dblPulseFactor);
							}
						}
						break;

					case "TB3.PULSES_PER_UNIT":
						dblPulseMode = Convert.ToDouble(objDtgItems.GetItemCurrentValue("TB3.PULSE_MODE"), objCurrentCulture.NumberFormat);
						// In constant mode a new pulses-per-unit value drives the full-scale
						// frequency, using the same formula and the same 0.25 .. 1E7 clamp as the
						// unit/Qmax case.
						if (dblPulseMode == (double)PulseMode.CONSTANT)
						{
							dblPulseFactor = Convert.ToDouble(objDtgItems.GetItemCurrentValue("TB3.PULSES_PER_UNIT"), objCurrentCulture.NumberFormat);
							double dblActualFScaleFreq = Convert.ToDouble(objDtgItems.GetItemCurrentValue("TB3.FULLSCALE_FREQUENCY"), objCurrentCulture.NumberFormat);
							intVolAndPulUnitUnitsCode = Convert.ToInt16(objDtgItems.GetItemCurrentValue("TB3.VOLUME_AND_PULSE_UNIT"), objCurrentCulture.NumberFormat);
							dblCalculatedQmax = CalculateQmaxValue();
							dblConversionFactorForVolAndPulUnit = CalculateConversionFactor(intVolAndPulUnitUnitsCode);
							dblFScaleFreq = dblPulseFactor * dblCalculatedQmax * dblConversionFactorForVolAndPulUnit;


							//	Condition to put limits between Range 0.25 - 1E7 for FSF
							if (dblFScaleFreq < 0.25)
							{
								dblFScaleFreq = 0.25;
							}
							else if (dblFScaleFreq > 1E7)
							{
								dblFScaleFreq = 1E7;
							}
							//Added this to prevent validation failure and ensure the adjust starts
							if (dblActualFScaleFreq != dblFScaleFreq)
							{
								if (blnShouldFullScaleFreqBeUpdated)
								{
									enmRetCode = objDtgItems.PutItemValue("TB3.FULLSCALE_FREQUENCY", dblFScaleFreq);
								}
							}

						}
						break;

					case "TB1.VOLUME_FLOW_UNITS":
					case "AI1.OUT_SCALE.Units_Index":
						int intOldUnitCode = 0;
						// The previous unit code is saved before intQmaxUnitCode is overwritten
						// below. The conversion needs both the old unit and the new one.
						intQmaxOldSavedCode = intQmaxUnitCode;

						/*this check is for this special scenario.
						1.switch the Qunit from standard to "m3/h"
						2.before updating flow values do Easysetup read
						3.valuesequence this will come back to this point to update the vals as per fresh read
						4.fresh read will read "m3/h" means "1349" as the new qunit
						5.when this is compared here it will be same!!!!! but we want to avoid this check

						This condition is very special kind of check from error valuesequence when fscale errors are there we will update the defaut values*/

						if (intQmaxUnitCode == Convert.ToInt16(varvalue, objCurrentCulture.NumberFormat))
						{
							if (intQmaxUnitCode == (int)VOLUMEFLOWUNITS.DRAVEVIO_VFU_ID_M3_H_MORE)
							{
								//this means UI m3/h is selected
								//if blnUnitIsM3H is false that means device unit is standard and UI unit was not updated
								//and this will happen in two cases
								//first when the qunit is changed to m3/h from standard and sent to device twice
								//qunitdeffscalar sequence completed so qmax and other related flow and range values were updated
								//but before that in this case blnUnitIsM3H was not updated
								//so when final assembly completed so blnUnitIsM3H is updated in uitoDevicevaluesequence
								//if this is not done then during Easysetup read this whole for
								//flow and range values are considered as m3/h as if unit in scalar is m3/h
								//it is not corrected also
								if (!blnUnitIsM3H)
									return ViewResult.VRETCODE_SUCCESS;
							}
							else
							{
								//Qunit in standard is changed from some other standard unit to same unit 
								return ViewResult.VRETCODE_SUCCESS;
							}
						}

						//If AvoidBeforeAdjustment is true, then avoid this function completely, bez, this has been executed already as a result of "beforeadjustment()of Applet"
						if (blnAvoidBeforeAdjust)
							return ViewResult.VRETCODE_SUCCESS;


						//Saving the old qmax value for conversion factor calculation
						intQmaxUnitCode = Convert.ToInt16(objDtgItems.GetItemCurrentValue("TB1.VOLUME_FLOW_UNITS"), objCurrentCulture.NumberFormat);
						intOldUnitCode = intQmaxOldSavedCode;

						//Before Adjustment, currently selected unit will be in the Ui Things, so it has to be taken from device things
						if (blnQUnitFromDevice)
							intOldUnitCode = Convert.ToInt16(objDtgItems.GetItemCurrentValue("TB1.VOLUME_FLOW_UNITS", true), objCurrentCulture.NumberFormat);

						//By default to avoid after /before adjustments
						blnUnitIsM3H = false;

						//Conversion Factor for Volume and Pulse Unit from LS
						double dblConverFactorLS = ConversionFactorForVolumeAndPulseUnitToLS(intOldUnitCode);
						double dblConverFactor = ConversionFactorForVolumeAndPulseUnitFromLS(intQmaxUnitCode);

						//Volume Flow Range 0%
						if (objDtgItems.Register(DataTypeId.VT_R8, "TB1.VOLUME_FLOW_RANGE_LOWER", false, DTGSVItemType.DTM_SV_ITEM_PRIVATE) != null)
						{
							dblTemp1 = Convert.ToDouble(objDtgItems.GetItemCurrentValue("TB1.VOLUME_FLOW_RANGE_LOWER"), objCurrentCulture.NumberFormat);
							// Each flow value goes from the old unit to LS and then from LS to the
							// new unit. If the old-to-LS factor is 2 and the LS-to-new factor is
							// 3, a value of 5 becomes 30. The same product is applied to every
							// flow item below, which keeps the ranges, limits and Qmax consistent
							// with each other.
							dblTemp2 = dblTemp1 * dblConverFactor * dblConverFactorLS;
							enmRetCode = objDtgItems.PutItemValue("TB1.VOLUME_FLOW_RANGE_LOWER", dblTemp2);
							objDtgItems.UnRegister(objDtgItems.GetItemByName("TB1.VOLUME_FLOW_RANGE_LOWER"));
						}

						//Volume Flow Range 100%
						if (objDtgItems.Register(DataTypeId.VT_R8, "TB1.VOLUME_FLOW_RANGE_UPPER", false, DTGSVItemType.DTM_SV_ITEM_PRIVATE) != null)
						{
							dblTemp1 = Convert.ToDouble(objDtgItems.GetItemCurrentValue("TB1.VOLUME_FLOW_RANGE_UPPER"), objCurrentCulture.NumberFormat);
							dblTemp2 = dblTemp1 * dblConverFactor * dblConverFactorLS;
							enmRetCode = objDtgItems.PutItemValue("TB1.VOLUME_FLOW_RANGE_UPPER", dblTemp2);
							objDtgItems.UnRegister(objDtgItems.GetItemByName("TB1.VOLUME_FLOW_RANGE_UPPER"));
						}

						//Qmax
						dblTemp1 = Convert.ToDouble(objDtgItems.GetItemCurrentValue("TB1.Q_MAX"), objCurrentCulture.NumberFormat);
						dblTemp2 = dblTemp1 * dblConverFactor * dblConverFactorLS;
						enmRetCode = objDtgItems.PutItemValue("TB1.Q_MAX", dblTemp2);

						//Volume Flow HI LIMIT 
						if (objDtgItems.Register(DataTypeId.VT_R8, "TB1.VOLUME_FLOW_HI_LIMIT", false, DTGSVItemType.DTM_SV_ITEM_PRIVATE) != null)
						{
							dblTemp1 = Convert.ToDouble(objDtgItems.GetItemCurrentValue("TB1.VOLUME_FLOW_HI_LIMIT"), objCurrentCulture.NumberFormat);
							dblTemp2 = dblTemp1 * dblConverFactor * dblConverFactorLS;
							enmRetCode = objDtgItems.PutItemValue("TB1.VOLUME_FLOW_HI_LIMIT", dblTemp2);
							objDtgItems.UnRegister(objDtgItems.GetItemByName("TB1.VOLUME_FLOW_HI_LIMIT"));
						}

						//Volume Flow 
						if (objDtgItems.Register(DataTypeId.VT_R8, "TB1.VOLUME_FLOW", false, DTGSVItemType.DTM_SV_ITEM_PRIVATE) != null)
						{
							dblTemp1 = Convert.ToDouble(objDtgItems.GetItemCurrentValue("TB1.VOLUME_FLOW"), objCurrentCulture.NumberFormat);
							dblTemp2 = dblTemp1 * dblConverFactor * dblConverFactorLS;
							enmRetCode = objDtgItems.PutItemValue("TB1.VOLUME_FLOW", dblTemp2);
							objDtgItems.UnRegister(objDtgItems.GetItemByName("TB1.VOLUME_FLOW"));
						}


						//Min Full Scale for Special Range
						dblTemp1 = Convert.ToDouble(objDtgItems.GetItemCurrentValue("TB1.Q_MAX_DN_SPECIAL"), objCurrentCulture.NumberFormat);
						dblTemp2 = dblTemp1 * dblConverFactor * dblConverFactorLS;
						enmRetCode = objDtgItems.PutItemValue("TB1.Q_MAX_DN_SPECIAL", dblTemp2);

						//Volume Flow Range 0%
						if (objDtgItems.Register(DataTypeId.VT_R8, "TB5.SIMULATION_VOLUME_FLOW_RANGE_LOWER", false, DTGSVItemType.DTM_SV_ITEM_PRIVATE) != null)
						{
							dblTemp1 = Convert.ToDouble(objDtgItems.GetItemCurrentValue("TB5.SIMULATION_VOLUME_FLOW_RANGE_LOWER"), objCurrentCulture.NumberFormat);
							dblTemp2 = dblTemp1 * dblConverFactor * dblConverFactorLS;
							enmRetCode = objDtgItems.PutItemValue("TB5.SIMULATION_VOLUME_FLOW_RANGE_LOWER", dblTemp2);
							objDtgItems.UnRegister(objDtgItems.GetItemByName("TB5.SIMULATION_VOLUME_FLOW_RANGE_LOWER"));
						}

						//Volume Flow Range 100%
						if (objDtgItems.Register(DataTypeId.VT_R8, "TB5.SIMULATION_VOLUME_FLOW_RANGE_UPPER", false, DTGSVItemType.DTM_SV_ITEM_PRIVATE) != null)
						{
							dblTemp1 = Convert.ToDouble(objDtgItems.GetItemCurrentValue("TB5.SIMULATION_VOLUME_FLOW_RANGE_UPPER"), objCurrentCulture.NumberFormat);
							dblTemp2 = dblTemp1 * dblConverFactor * dblConverFactorLS;
							enmRetCode = objDtgItems.PutItemValue("TB5.SIMULATION_VOLUME_FLOW_RANGE_UPPER", dblTemp2);
							objDtgItems.UnRegister(objDtgItems.GetItemByName("TB5.SIMULATION_VOLUME_FLOW_RANGE_UPPER"));
						}
						if (objDtgItems.Register(DataTypeId.VT_R8, "TB5.SIMULATION_VOLUME_FLOW", false, DTGSVItemType.DTM_SV_ITEM_PRIVATE) != null)
						{
							dblTemp1 = Convert.ToDouble(objDtgItems.GetItemCurrentValue("TB5.SIMULATION_VOLUME_FLOW"), objCurrentCulture.NumberFormat);
							dblTemp2 = dblTemp1 * dblConverFactor * dblConverFactorLS;
							enmRetCode = objDtgItems.PutItemValue("TB5.SIMULATION_VOLUME_FLOW", dblTemp2);
							objDtgItems.UnRegister(objDtgItems.GetItemByName("TB5.SIMULATION_VOLUME_FLOW"));
						}



						break;

					default:

						// Items with no named case are routed by type. Sequence items go to the
						// sequence registered under the same name, and record items go to their
						// record. Other types are ignored.
						switch (applItem.ItemType)
						{
							case DTGSVItemType.DTM_SV_ITEM_SEQUENCE:

								SeqCurrentSequence = objSeqMgr.GetSequenceByIdentifier(applItem.ItemName);
								strSequenceName = applItem.ItemName;
								if (SeqCurrentSequence != null && strSequenceName != null)
								{
									SeqCurrentSequence.RaiseEvent(strSequenceName, varvalue, lStateInfo, bShadowValue);
								}
								break;

							case DTGSVItemType.DTM_SV_ITEM_RECORD:

								if (objRecordManager != null)
								{
									DTGRecord appRecord = objRecordManager.GetRecordByIdentifier(applItem.ItemName);
									if (appRecord != null)
										appRecord.RaiseEvent(applItem.ItemName, varvalue, lStateInfo, bShadowValue);
								}
								break;
						}
						break;
				}

				// The item-list change is broadcast only for user-side changes to items in the
				// Identification menu.
				if ((lStateInfo & (int)EventStateInfo.EVENT_STATE_INFO_DEVICE) == 0)
				{
					//When an item from Identification menu is changed the osc should broadcast change event.
					//Setting read-only items symbols accordingly
					if (applItem.GroupHandle == (int)EDDReservedHandles.APPLETMENU_IDENTIFICATION)
					{
						if (objFDTManagerCallback != null)
							objFDTManagerCallback.OnItemListChanged(enmType);
					}
				}
				return ViewResult.VRETCODE_SUCCESS;
			}
			catch (Exception exp) {
				DebugTrace.LogError (COMPONENT_NAME, "Notify Change" + exp.ToString());
				return ViewResult.VRETCODE_SUCCESS;
			}
		}
	}
}
