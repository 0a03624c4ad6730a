/*
 * Keeps one diagnosis tree node in step with the device values it monitors. The XML constructor
 * reads the node's names, item names and message conditions, and then builds the item objects.
 * Register subscribes those items in the shared DTGSVItems collection, reads their first values
 * and draws the tree. After that, the value-changed handlers keep the cached diagnosis value
 * current, rebuild the cause and action children, and pass the worst icon up to the parent and
 * root nodes. The root node's icon decides its health text and the private DiagnosisStatus item.
 */
using System;
using System.Collections.Generic;
using System.Media;
using System.Xml;
using DRAVEVIO.DTM500.Library;
using Jigfdt.Fdt100;
using Telerik.WinControls.UI;

namespace FEX100DP
{
	public class DiagNodeProperties
	{
		#region "Variables definitions"
		/// <summary>
		/// Shared item collection that every registration, read and write in this class goes
		/// through; both constructors set it.
		/// </summary>
		internal DTGSVItems objSvItems;
		/// <summary>
		/// Item for the enable switch, built only when SVDObjectEnable is present and non-empty;
		/// its first value sets the node's check box in Register.
		/// </summary>
		internal DTGSVItem objSvItemEnable;
		/// <summary>
		/// Parsed from the SimulationValue element with the display culture; it stays 0 when the
		/// element is missing.
		/// </summary>
		internal int intSvItemSimulationValue;
		/// <summary>
		/// Item that supplies the diagnosis value; its change handler refreshes objDiagValue, and
		/// UnRegister writes 0 to it before unsubscribing.
		/// </summary>
		private DTGSVItem objSvItemValue;
		/// <summary>
		/// This item and the four time items below must all be non-null before
		/// FillAdditionalDiagnosis builds any history strings.
		/// </summary>
		private DTGSVItem objSvItemAlarmCounter;
		private DTGSVItem objSvItemTimeStampMsec;
		private DTGSVItem objSvItemTimeStampDay;
		private DTGSVItem objSvItemAlarmDurationMsec;
		private DTGSVItem objSvItemAlarmDurationDay;
		/// <summary>
		/// Trigger item: when its value becomes 1, the history strings are refilled and
		/// RadTreeNodeDataHandler is raised.
		/// </summary>
		internal DTGSVItem objSvItemHistoryObject;
		/// <summary>
		/// Always created by InitSVdObjects under the fixed name ALARM_BELL_ENABLE, whether or not
		/// the XML names any items.
		/// </summary>
		internal DTGSVItem objSvItemAlarmBellEnable;

		private const string COMPONENT_NAME = "DiagNodeProperties";
		private static DTGDebuggerHelper objDebugger;
		private IDlg objDlg;
		/// <summary>
		/// Culture built from the view's country code; every number parse and conversion in this
		/// class uses its NumberFormat, except in SetModifiedState.
		/// </summary>
		private System.Globalization.CultureInfo objCurrentCulture;
		private bool blnEnableValue;
		/// <summary>
		/// Last diagnosis value as a boxed object. While it is null, both SetMessageNodes methods
		/// return without changing the tree.
		/// </summary>
		private object objDiagValue;
		/// <summary>
		/// Item names read from the XML; a null or empty name means the matching item object is
		/// never created.
		/// </summary>
		private string strSvdObjectValue;
		private string strSvdObjectEnable;
		private string strSvdObjectAlarmCounter;
		private string strSvdObjectTimeStampMsec;
		private string strSvdObjectTimeStampDay;
		private string strSvdObjectAlarmDurationMsec;
		private string strSvdObjectAlarmDurationDay;
		private string strSvdHistoryObjectValue;

		private IAlwaysView objAlwaysView;
		private XmlNode xNode;

		//Execution Flags
		public bool blnIsConnected;
		/// <summary>
		/// Stays 0 when the XML has no NamurClass element.
		/// </summary>
		private int intNamurClass;
		/// <summary>
		/// Set when the diagnosis value changes and cleared at the start of each SetMessageNodes
		/// call, so it marks a value the tree has not yet shown.
		/// </summary>
		internal bool blnValueChanged;

		//XML Description Attributes
		private Availability enmAvailability;
		private string strName, strParentName, strDisplayText;

		//FDT notification delegate
		public event RadTreeNodeData RadTreeNodeDataHandler;

		//MessageConditions struct
		private DiagnosisControlType enmControlType;
		/// <summary>
		/// One entry per ReadValue child of MessageCondition; it stays null when GetChildNodes
		/// returns null.
		/// </summary>
		private List<MessageConditionStruct> lstMessageCondition;

		private RadTreeNode diagRadTreeNode;
		/// <summary>
		/// Baseline check state; SetModifiedState compares the node's current Checked value against
		/// it to decide whether to show the Modified icon.
		/// </summary>
		private bool blnInitialCheckState;
		/// <summary>
		/// These three strings stay null until the history trigger first fires with value 1.
		/// </summary>
		private string strAlarmCounter;
		private string strAlarmTimeStamp;
		private string strAlarmDuration;
		#endregion

		#region "Constructors"

		/// <summary>
		/// initizalize node with standard properties - no message conditions needed
		/// </summary>
		/// <param name="initCheckState"></param>
		/// <param name="radtreenode"></param>
		/// <param name="svitems"></param>
		public DiagNodeProperties(bool initCheckState, RadTreeNode radtreenode, DTGSVItems svitems)
		{
			// The first constructor only stores the node, the collection and the baseline check
			// state. It reads no XML, and it leaves objAlwaysView, objCurrentCulture and all item
			// objects unset.
			objDebugger = DTGDebuggerHelper.GetInstance;
			blnInitialCheckState = initCheckState;
			diagRadTreeNode = radtreenode;
			objSvItems = svitems;
		}

		/// <summary>
		/// initialize node with full XML description
		/// </summary>
		/// <param name="node"></param>
		/// <param name="svitems"></param>
		/// <param name="alwaysView"></param>
		/// <param name="controlType">type of control: Diagnosis or Overview</param>
		public DiagNodeProperties(XmlNode node, DTGSVItems svitems, IAlwaysView alwaysView, DiagnosisControlType controlType)
		{
			objDebugger = DTGDebuggerHelper.GetInstance;
			xNode = node;
			objSvItems = svitems;
			objAlwaysView = alwaysView;
			objCurrentCulture = new System.Globalization.CultureInfo(alwaysView.GetCountryCode); //created new cultureinfo to prevent cross-threading issue

			enmControlType = controlType;
			// LoadProperties ends by calling InitSVdObjects, so the item objects exist once
			// construction finishes; Register must still be called to subscribe them.
			LoadProperties();
		}

		#endregion

		#region "Properties"

		/// <summary>
		/// Parsed from the NamurClass element; 0 when the element is missing.
		/// </summary>
		public int NamurClass
		{
			get { return intNamurClass; }
		}

		/// <summary>
		/// Cast straight from the parsed integer, so a number outside the enum's named values is
		/// stored unchanged.
		/// </summary>
		public Availability Availability
		{
			get { return enmAvailability; }
		}

		public string Name
		{
			get { return strName; }
		}

		public string ParentName
		{
			get { return strParentName; }
		}

		public string DisplayText
		{
			get { return strDisplayText; }
		}

		internal List<MessageConditionStruct> MessageCondition
		{
			get { return lstMessageCondition; }
		}

		/// <summary>
		/// The tree node that the message, icon and expand logic works on; it can be replaced after
		/// construction.
		/// </summary>
		public RadTreeNode DiagRadTreeNode
		{
			set { diagRadTreeNode = value; }
			get { return diagRadTreeNode; }
		}

		/// <summary>
		/// Write-only; it replaces the baseline that SetModifiedState compares against.
		/// </summary>
		public bool InitialCheckState { set { blnInitialCheckState = value; } }

		public string AlarmCounter
		{
			get { return strAlarmCounter; }
		}

		public string AlarmTimeStamp
		{
			get { return strAlarmTimeStamp; }
		}

		public string AlarmDuration
		{
			get { return strAlarmDuration; }
		}

		/// <summary>
		/// Exposes the name of the diagnosis value item, not its current value.
		/// </summary>
		internal string SVDObject
		{
			get { return strSvdObjectValue; }
		}

		#endregion

		#region "private, internal methods"

		/// <summary>
		/// load properties (member variables) from XML node
		/// </summary>
		private void LoadProperties()
		{
			// Each element is optional: a missing one leaves its field at the default of null or
			// 0. Name, DisplayText and each condition's cause and action go through LoadResString,
			// while Parent and the item names are stored as raw text.
			XmlNode tmpNode = XMLHelper.GetSpecificNode(xNode, "Name");
			if (null != tmpNode) strName = objAlwaysView.LoadResString(XMLHelper.GetNodeValue(tmpNode));

			tmpNode = XMLHelper.GetSpecificNode(xNode, "Parent");
			if (null != tmpNode) strParentName = XMLHelper.GetNodeValue(tmpNode);

			tmpNode = XMLHelper.GetSpecificNode(xNode, "DisplayText");
			if (null != tmpNode) strDisplayText = objAlwaysView.LoadResString(XMLHelper.GetNodeValue(tmpNode));

			tmpNode = XMLHelper.GetSpecificNode(xNode, "HistorySVDObjectValue");
			if (null != tmpNode) strSvdHistoryObjectValue = XMLHelper.GetNodeValue(tmpNode);

			tmpNode = XMLHelper.GetSpecificNode(xNode, "SVDObjectValue");
			if (null != tmpNode) strSvdObjectValue = XMLHelper.GetNodeValue(tmpNode);

			tmpNode = XMLHelper.GetSpecificNode(xNode, "SVDObjectEnable");
			if (null != tmpNode) strSvdObjectEnable = XMLHelper.GetNodeValue(tmpNode);

			tmpNode = XMLHelper.GetSpecificNode(xNode, "SimulationValue");
			// Int32.Parse throws on text that is not a number in the display culture, and this
			// method does not catch that.
			if (null != tmpNode) intSvItemSimulationValue = Int32.Parse(XMLHelper.GetNodeValue(tmpNode), objCurrentCulture.NumberFormat);

			tmpNode = XMLHelper.GetSpecificNode(xNode, "ToolTip");
			if (null != tmpNode) XMLHelper.GetNodeValue(tmpNode);

			tmpNode = XMLHelper.GetSpecificNode(xNode, "NamurClass");
			if (null != tmpNode) intNamurClass = Int32.Parse(XMLHelper.GetNodeValue(tmpNode), objCurrentCulture.NumberFormat);

			tmpNode = XMLHelper.GetSpecificNode(xNode, "Available");
			if (null != tmpNode) enmAvailability = (Availability)Int32.Parse(XMLHelper.GetNodeValue(tmpNode), objCurrentCulture.NumberFormat);

			tmpNode = XMLHelper.GetSpecificNode(xNode, "AlarmCounter");
			if (null != tmpNode) strSvdObjectAlarmCounter = XMLHelper.GetNodeValue(tmpNode);

			tmpNode = XMLHelper.GetSpecificNode(xNode, "TimeStamp");
			// TimeStamp and AlarmDuration each hold a Time child (milliseconds item name) and a
			// Day child (day item name); either child may be missing.
			if (null != tmpNode)
			{
				XmlNode tmpSubNode = XMLHelper.GetSpecificNode(tmpNode, "Time");
				if (null != tmpSubNode) strSvdObjectTimeStampMsec = XMLHelper.GetNodeValue(tmpSubNode);
				tmpSubNode = XMLHelper.GetSpecificNode(tmpNode, "Day");
				if (null != tmpSubNode) strSvdObjectTimeStampDay = XMLHelper.GetNodeValue(tmpSubNode);
			}

			tmpNode = XMLHelper.GetSpecificNode(xNode, "AlarmDuration");
			if (null != tmpNode)
			{
				XmlNode tmpSubNode = XMLHelper.GetSpecificNode(tmpNode, "Time");
				if (null != tmpSubNode) strSvdObjectAlarmDurationMsec = XMLHelper.GetNodeValue(tmpSubNode);
				tmpSubNode = XMLHelper.GetSpecificNode(tmpNode, "Day");
				if (null != tmpSubNode)
					strSvdObjectAlarmDurationDay = XMLHelper.GetNodeValue(tmpSubNode);
			}

			//pull message condition from xml file
			XmlNode selectedNode = XMLHelper.GetSpecificNode(xNode, "MessageCondition");
			// Each ReadValue element becomes one condition holding the value to match, the cause
			// and action texts, the severity and the icon index, all kept as strings.
			XmlNode[] arrNodes = XMLHelper.GetChildNodes(selectedNode.ChildNodes, "ReadValue");
			if (null != arrNodes)
			{
				lstMessageCondition = new List<MessageConditionStruct>();
				foreach (XmlNode node in arrNodes)
				{
					MessageConditionStruct tmpMsgCondStruct = new MessageConditionStruct();
					XmlNode childNode = XMLHelper.GetSpecificNode(node, "Value");
					// Value and IconIndex are kept as text and parsed with the display culture
					// each time the tree is rebuilt, so a bad number only shows up at that point.
					tmpMsgCondStruct.value = XMLHelper.GetNodeValue(childNode);
					childNode = XMLHelper.GetSpecificNode(node, "DiagCause");
					tmpMsgCondStruct.diagCause = objAlwaysView.LoadResString(XMLHelper.GetNodeValue(childNode));
					childNode = XMLHelper.GetSpecificNode(node, "DiagAction");
					tmpMsgCondStruct.diagAction = objAlwaysView.LoadResString(XMLHelper.GetNodeValue(childNode));
					childNode = XMLHelper.GetSpecificNode(node, "Severity");
					tmpMsgCondStruct.severity = XMLHelper.GetNodeValue(childNode);
					childNode = XMLHelper.GetSpecificNode(node, "IconIndex");
					tmpMsgCondStruct.iconIndex = XMLHelper.GetNodeValue(childNode);
					lstMessageCondition.Add(tmpMsgCondStruct);
				}
			}

			// Must run after every item name has been read, because it creates items only for
			// names that are non-empty.
			InitSVdObjects();
		}

		/// <summary>
		/// Sets the overview root's health text and the private DiagnosisStatus item from the
		/// root's SelectedImageIndex. Mapping: OK gives NoError, Fail gives Error, Maintenance
		/// gives WarningMajor, OutOfSpecs gives WarningMinor, and Test gives Simulation. Any other
		/// index, such as Modified, leaves both the text and the status as they were.
		/// </summary>
		private void setRootNodeText(RadTreeNode diagRadTreeNode)
		{
			// The root is the ancestor at depth Level - 2; when there is none, nothing is changed.
			if (null == diagRadTreeNode.GetParentByDepth(diagRadTreeNode.Level - 2))
				return;

            if (diagRadTreeNode.GetParentByDepth(diagRadTreeNode.Level - 2).SelectedImageIndex == (Convert.ToInt32(ImageListIconIndex.OK, objCurrentCulture.NumberFormat)))
			{
				diagRadTreeNode.GetParentByDepth(diagRadTreeNode.Level - 2).Text = objAlwaysView.LoadResString("DTM_HEALTH") + " : "
												+ objAlwaysView.LoadResString("DTM_NAMUR_OK");

				objSvItems.PutItemValue("&&private&&DiagnosisStatus", DeviceDiagnosisStatus.Status_NoError);
                
            }
            else if (diagRadTreeNode.GetParentByDepth(diagRadTreeNode.Level - 2).SelectedImageIndex == (Convert.ToInt32(ImageListIconIndex.Fail, objCurrentCulture.NumberFormat)))
			{
				diagRadTreeNode.GetParentByDepth(diagRadTreeNode.Level - 2).Text = objAlwaysView.LoadResString("DTM_HEALTH") + " : "
												+ objAlwaysView.LoadResString("DTM_NAMUR_FAILURE");

				objSvItems.PutItemValue("&&private&&DiagnosisStatus", DeviceDiagnosisStatus.Status_Error);
			}
            else if (diagRadTreeNode.GetParentByDepth(diagRadTreeNode.Level - 2).SelectedImageIndex == (Convert.ToInt32(ImageListIconIndex.Maintenance, objCurrentCulture.NumberFormat)))
			{
				diagRadTreeNode.GetParentByDepth(diagRadTreeNode.Level - 2).Text = objAlwaysView.LoadResString("DTM_HEALTH") + " : "
												+ objAlwaysView.LoadResString("DTM_NAMUR_MAINTENANCE_REQUEST");

				objSvItems.PutItemValue("&&private&&DiagnosisStatus", DeviceDiagnosisStatus.Status_WarningMajor);
			}
            else if (diagRadTreeNode.GetParentByDepth(diagRadTreeNode.Level - 2).SelectedImageIndex == (Convert.ToInt32(ImageListIconIndex.OutOfSpecs, objCurrentCulture.NumberFormat)))
			{
				diagRadTreeNode.GetParentByDepth(diagRadTreeNode.Level - 2).Text = objAlwaysView.LoadResString("DTM_HEALTH") + " : "
												+ objAlwaysView.LoadResString("DTM_NAMUR_OUT_OF_SPECIFICATION");

				objSvItems.PutItemValue("&&private&&DiagnosisStatus", DeviceDiagnosisStatus.Status_WarningMinor);
			}
            else if (diagRadTreeNode.GetParentByDepth(diagRadTreeNode.Level - 2).SelectedImageIndex == (Convert.ToInt32(ImageListIconIndex.Test, objCurrentCulture.NumberFormat)))
			{
				diagRadTreeNode.GetParentByDepth(diagRadTreeNode.Level - 2).Text = objAlwaysView.LoadResString("DTM_HEALTH") + " : "
												+ objAlwaysView.LoadResString("DTM_DEV_TEST");

				objSvItems.PutItemValue("&&private&&DiagnosisStatus", DeviceDiagnosisStatus.Status_Simulation);
			}
		}

		/// <summary>
		/// Ring sound when an alarm happens.
		/// </summary>
		private void RingAlarm()
		{
			object alarmEnable = objSvItems.GetItemCurrentValue("ALARM_BELL_ENABLE");
			int intAlarmEnable = Convert.ToInt32(alarmEnable, objCurrentCulture.NumberFormat);
			if (intAlarmEnable == 1)
			{
				SystemSounds.Asterisk.Play();
			}
		}

		/// <summary>
		/// Rebuilds the node from the cached diagnosis value. If the value is positive, each
		/// condition whose value matches adds cause and action children, sets the node's icon,
		/// makes the node visible and raises the event. If the value is 0, the node gets the OK
		/// icon and is hidden. If the value is negative, the node keeps its icon but loses its
		/// children. The worst icon is then passed up to the parent and the root.
		/// </summary>
		internal void SetMessageNodesForOverview()
		{
			blnValueChanged = false;
			try
			{
				if (null == objDiagValue || null == lstMessageCondition)
					return;

				// The children are removed first so that repeated refreshes do not pile up message
				// nodes.
				DiagRadTreeNode.Nodes.Clear();

				//New MessageText needs to be created, otherwise it is a reference and every MessageText node 
				//in the tree will be replaced
				RadTreeNode msgNodePossibleCause = new RadTreeNode("DTM_DIAG_POSS_CAUSE");
				RadTreeNode msgNodeSuggeratedAction = new RadTreeNode("DTM_DIAG_SUGG_ACT");

				// Example: value 5 with a condition whose Value is "5" and IconIndex is "3" gives
				// the node ImageIndex 3 and two message children.
				if (Convert.ToInt32(objDiagValue, objCurrentCulture.NumberFormat) > 0)
				{
					foreach (MessageConditionStruct msgCond in lstMessageCondition)
					{
						if (Int32.Parse(msgCond.value, objCurrentCulture.NumberFormat) == Convert.ToInt32(objDiagValue, objCurrentCulture.NumberFormat))
						{
							// The cause and action were already passed through LoadResString at
							// load time, and here they pass through it again.
							msgNodePossibleCause.Text = objAlwaysView.LoadResString("DTM_DIAG_POSS_CAUSE") + ": " +
								objAlwaysView.LoadResString(msgCond.diagCause);
							msgNodeSuggeratedAction.Text = objAlwaysView.LoadResString("DTM_DIAG_SUGG_ACT") + ": " +
								objAlwaysView.LoadResString(msgCond.diagAction);
							DiagRadTreeNode.Nodes.Add(msgNodePossibleCause);
							DiagRadTreeNode.Nodes.Add(msgNodeSuggeratedAction);
							DiagRadTreeNode.ImageIndex = Int32.Parse(msgCond.iconIndex, objCurrentCulture.NumberFormat);
							DiagRadTreeNode.SelectedImageIndex = Int32.Parse(msgCond.iconIndex, objCurrentCulture.NumberFormat);
							DiagRadTreeNode.Visible = true;
							if (null != RadTreeNodeDataHandler)
							{
								RadTreeNodeDataHandler(DiagRadTreeNode, Convert.ToInt32(objDiagValue, objCurrentCulture.NumberFormat));
							}
						}
					}
				}
				else if (Convert.ToInt32(objDiagValue, objCurrentCulture.NumberFormat) == 0)
				{
					DiagRadTreeNode.ImageIndex = (int)ImageListIconIndex.OK;
					DiagRadTreeNode.SelectedImageIndex = (int)ImageListIconIndex.OK;
					DiagRadTreeNode.Visible = false;
				}

				// Called before propagation as well, so the root text is set even for the node
				// named nodeHealth, which skips the parent and root update below.
				setRootNodeText(diagRadTreeNode);

				if (diagRadTreeNode.Name != "nodeHealth")
				{
					if (diagRadTreeNode.GetParentByDepth(diagRadTreeNode.Level - 1) != null)
					{
						// The parent takes the highest ImageIndex among its children, so the order
						// of the icon list acts as the severity order. The parent is reset to OK
						// first, so that it can also go down when a child clears.
						if (diagRadTreeNode.GetParentByDepth(diagRadTreeNode.Level - 1).ImageIndex != diagRadTreeNode.ImageIndex)
						{
							diagRadTreeNode.GetParentByDepth(diagRadTreeNode.Level - 1).ImageIndex = (int)ImageListIconIndex.OK; //NONE
							diagRadTreeNode.GetParentByDepth(diagRadTreeNode.Level - 1).SelectedImageIndex = (int)ImageListIconIndex.OK;
							foreach (RadTreeNode childNode in diagRadTreeNode.GetParentByDepth(diagRadTreeNode.Level - 1).Nodes)
							{
								if (childNode.ImageIndex > (diagRadTreeNode.GetParentByDepth(diagRadTreeNode.Level - 1).ImageIndex))
								{
									diagRadTreeNode.GetParentByDepth(diagRadTreeNode.Level - 1).ImageIndex = childNode.ImageIndex;
									diagRadTreeNode.GetParentByDepth(diagRadTreeNode.Level - 1).SelectedImageIndex = childNode.ImageIndex;
								}
							}
                        }

						// The same rule is applied one level up: the root is reset to OK, and each
						// child of the root whose icon is not lower than the root's copies its
						// icon to the root, so the root ends with the maximum.
						if (diagRadTreeNode.GetParentByDepth(diagRadTreeNode.Level - 2).ImageIndex != diagRadTreeNode.GetParentByDepth(diagRadTreeNode.Level - 1).ImageIndex)
						{
							diagRadTreeNode.GetParentByDepth(diagRadTreeNode.Level - 2).ImageIndex = (int)ImageListIconIndex.OK; //NONE
							diagRadTreeNode.GetParentByDepth(diagRadTreeNode.Level - 2).SelectedImageIndex = (int)ImageListIconIndex.OK;
							foreach (RadTreeNode childNode in diagRadTreeNode.GetParentByDepth(diagRadTreeNode.Level - 2).Nodes)
							{
								if (childNode.ImageIndex < childNode.GetParentByDepth(childNode.Level - 1).ImageIndex)
								{
									continue;
								}
								childNode.GetParentByDepth(childNode.Level - 1).ImageIndex = childNode.ImageIndex;
								childNode.GetParentByDepth(childNode.Level - 1).SelectedImageIndex = childNode.SelectedImageIndex;

							}
						}

						// Called again because the root's icon may have changed during
						// propagation.
						setRootNodeText(diagRadTreeNode);

						// Any icon above OK expands the parent and this node so that the message
						// children are visible.
						if (diagRadTreeNode.ImageIndex > Convert.ToInt32(ImageListIconIndex.OK, objCurrentCulture.NumberFormat))
						{
							diagRadTreeNode.GetParentByDepth(diagRadTreeNode.Level - 1).Expand();
							diagRadTreeNode.Expand();
						}
                    }
                }
			}
			catch (NullReferenceException nre)
			{
				DebugTrace.LogError(COMPONENT_NAME, nre.Message + " \n" + nre.StackTrace);
			}
			catch (IndexOutOfRangeException ioore)
			{
				DebugTrace.LogError(COMPONENT_NAME, ioore.Message);
			}
		}

		/// <summary>
		/// Variant used in simulation views. It keeps the node's check state, hides the check boxes
		/// on the message children and never hides the node or raises the event. For a value of 0
		/// or less, the icon is reset to OK only when the node is not checked. The root is reset to
		/// Test rather than OK before it takes the maximum, and the node is expanded before the
		/// root is updated.
		/// </summary>
		internal void SetMessageNodesForOverviewSimulation()
		{
			blnValueChanged = false;
			bool isChecked = false;
			try
			{
				if (null == objDiagValue || null == lstMessageCondition)
					return;

				DiagRadTreeNode.Nodes.Clear();

				// The check state is saved before the children are rebuilt and set again after the
				// message nodes are added.
				if (diagRadTreeNode.Checked) isChecked = true;

				//New MessageText needs to be created, otherwise it is a reference and every MessageText node 
				//in the tree will be replaced
				RadTreeNode msgNodePossibleCause = new RadTreeNode("DTM_DIAG_POSS_CAUSE");
				RadTreeNode msgNodeSuggeratedAction = new RadTreeNode("DTM_DIAG_SUGG_ACT");

				if (Convert.ToInt32(objDiagValue, objCurrentCulture.NumberFormat) > 0)
				{
					foreach (MessageConditionStruct msgCond in lstMessageCondition)
					{
						if (Int32.Parse(msgCond.value, objCurrentCulture.NumberFormat) == Convert.ToInt32(objDiagValue, objCurrentCulture.NumberFormat))
						{
							msgNodePossibleCause.Text = objAlwaysView.LoadResString("DTM_DIAG_POSS_CAUSE") + ": " +
								objAlwaysView.LoadResString(msgCond.diagCause);
							msgNodeSuggeratedAction.Text = objAlwaysView.LoadResString("DTM_DIAG_SUGG_ACT") + ": " +
								objAlwaysView.LoadResString(msgCond.diagAction);
							RadTreeNode msgNodeDiagCause = DiagRadTreeNode.Nodes.Add(msgNodePossibleCause);
							RadTreeNode msgNodeSuggAction = DiagRadTreeNode.Nodes.Add(msgNodeSuggeratedAction);
							msgNodeDiagCause.ShowCheckBox = false;
							msgNodeSuggAction.ShowCheckBox = false;
							if (isChecked) DiagRadTreeNode.Checked = true;
							DiagRadTreeNode.ImageIndex = Int32.Parse(msgCond.iconIndex, objCurrentCulture.NumberFormat);
							DiagRadTreeNode.SelectedImageIndex = Int32.Parse(msgCond.iconIndex, objCurrentCulture.NumberFormat);
						}
					}

				}
				else
				{
					if (!diagRadTreeNode.Checked)
					{
						DiagRadTreeNode.ImageIndex = (int)ImageListIconIndex.OK;
						DiagRadTreeNode.SelectedImageIndex = (int)ImageListIconIndex.OK;
					}
				}

				if (diagRadTreeNode.Name != "nodeHealth")
				{
					if (diagRadTreeNode.GetParentByDepth(diagRadTreeNode.Level - 1) != null)
					{
						if (diagRadTreeNode.GetParentByDepth(diagRadTreeNode.Level - 1).ImageIndex != diagRadTreeNode.ImageIndex)
						{
							diagRadTreeNode.GetParentByDepth(diagRadTreeNode.Level - 1).ImageIndex = (int)ImageListIconIndex.OK; //NONE
							diagRadTreeNode.GetParentByDepth(diagRadTreeNode.Level - 1).SelectedImageIndex = (int)ImageListIconIndex.OK;
							foreach (RadTreeNode childNode in diagRadTreeNode.GetParentByDepth(diagRadTreeNode.Level - 1).Nodes)
							{
								if (childNode.ImageIndex > (diagRadTreeNode.GetParentByDepth(diagRadTreeNode.Level - 1).ImageIndex))
								{
									diagRadTreeNode.GetParentByDepth(diagRadTreeNode.Level - 1).ImageIndex = childNode.ImageIndex;
									diagRadTreeNode.GetParentByDepth(diagRadTreeNode.Level - 1).SelectedImageIndex = childNode.ImageIndex;
								}
							}
						}

						if (diagRadTreeNode.ImageIndex > Convert.ToInt32(ImageListIconIndex.OK, objCurrentCulture.NumberFormat))
						{
							diagRadTreeNode.GetParentByDepth(diagRadTreeNode.Level - 1).Expand();
							diagRadTreeNode.Expand();
						}

						// The root starts from Test here, so in the simulation tree it never shows
						// an icon below Test.
						if (diagRadTreeNode.GetParentByDepth(diagRadTreeNode.Level - 2).ImageIndex != diagRadTreeNode.GetParentByDepth(diagRadTreeNode.Level - 1).ImageIndex)
						{
							diagRadTreeNode.GetParentByDepth(diagRadTreeNode.Level - 2).ImageIndex = (int)ImageListIconIndex.Test;//Test
							diagRadTreeNode.GetParentByDepth(diagRadTreeNode.Level - 2).SelectedImageIndex = (int)ImageListIconIndex.Test;
							foreach (RadTreeNode childNode in diagRadTreeNode.GetParentByDepth(diagRadTreeNode.Level - 2).Nodes)
							{
								if (childNode.ImageIndex < childNode.GetParentByDepth(childNode.Level - 1).ImageIndex)
								{
									continue;
								}
								childNode.GetParentByDepth(childNode.Level - 1).ImageIndex = childNode.ImageIndex;
								childNode.GetParentByDepth(childNode.Level - 1).SelectedImageIndex = childNode.SelectedImageIndex;

							}
						}
					}
                }

                //Set OverView node (root) icon to test (yellow wrench)
				if (enmControlType == DiagnosisControlType.OverviewSimulation)
				{
					diagRadTreeNode.GetParentByDepth(diagRadTreeNode.Level - 2).ImageIndex = (int)ImageListIconIndex.Test;
					diagRadTreeNode.GetParentByDepth(diagRadTreeNode.Level - 2).SelectedImageIndex = (int)ImageListIconIndex.Test;
					diagRadTreeNode.GetParentByDepth(diagRadTreeNode.Level - 2).Text = objAlwaysView.LoadResString("DTM_HEALTH") + " : "
												+ objAlwaysView.LoadResString("DTM_DEV_TEST");
					objSvItems.PutItemValue("&&private&&DiagnosisStatus", DeviceDiagnosisStatus.Status_Simulation);
				}
			}
			catch (NullReferenceException nre)
			{
				DebugTrace.LogError(COMPONENT_NAME, nre.Message + " \n" + nre.StackTrace);
			}
			catch (IndexOutOfRangeException ioore)
			{
				DebugTrace.LogError(COMPONENT_NAME, ioore.Message);
			}
		}

		/// <summary>
		/// Fills string objects for history alarm properties segment (counter, timestamp, duration).
		/// </summary>
		private void FillAdditionalDiagnosis()
		{
			object objResult = null;
			// Nothing is filled unless all five history items exist, so a partly configured node
			// keeps its earlier strings.
			if (objSvItemAlarmCounter != null && objSvItemTimeStampDay != null && objSvItemTimeStampMsec != null && objSvItemAlarmDurationDay != null && objSvItemAlarmDurationMsec != null)
			{
				objResult = objSvItems.GetItemCurrentValue(objSvItemAlarmCounter);
				this.strAlarmCounter = objResult.ToString();

				objResult = objSvItems.GetItemCurrentValue(objSvItemTimeStampDay);
				this.strAlarmTimeStamp = objResult.ToString() + "d";
				objResult = objSvItems.GetItemCurrentValue(objSvItemTimeStampMsec);
				TimeSpan t = TimeSpan.FromMilliseconds(Convert.ToDouble(objResult, objCurrentCulture.NumberFormat));
				this.strAlarmTimeStamp += t.Hours + "h" + t.Minutes + "m" + t.Seconds + "s";

				objResult = objSvItems.GetItemCurrentValue(objSvItemAlarmDurationDay);
				this.strAlarmDuration = objResult.ToString() + "d";
				objResult = objSvItems.GetItemCurrentValue(objSvItemAlarmDurationMsec);
				t = TimeSpan.FromMilliseconds(Convert.ToDouble(objResult, objCurrentCulture.NumberFormat));
				this.strAlarmDuration += t.Hours + "h" + t.Minutes + "m" + t.Seconds + "s";
			}
		}
		#endregion

		#region "public methods"

		/// <summary>
		/// Creates item objects for each non-empty name and attaches the value, enable and history
		/// handlers, but subscribes none of them; Register and RegisterHistoryObjects do that. The
		/// shared DiagnosisStatus item is registered only when the collection has no item of that
		/// name yet, so several nodes share one item. The result is always true.
		/// </summary>
		public bool InitSVdObjects()
		{
			//Register &&private&&DiagnosisStatus
			if (null == (objSvItems.GetItemByName("&&private&&DiagnosisStatus")))
				objSvItems.Register(DataTypeId.Dt_Int32, "&&private&&DiagnosisStatus", false, DTGSVItemType.Internal);

			if (null != strSvdHistoryObjectValue && strSvdHistoryObjectValue.Length > 0)
			{
				// The history trigger and the alarm counter are given an UpdateInterval of 10,
				// while the other items keep their default.
				objSvItemHistoryObject = new DTGSVItem(strSvdHistoryObjectValue, DataTypeId.Dt_Int32, 0, true);
				objSvItemHistoryObject.ItemType = DTGSVItemType.Internal;
				objSvItemHistoryObject.UpdateInterval = 10;
				objSvItemHistoryObject.ValueChanged += new EventHandler<ValueChangedEventArgs>(svItemAlarmHistory_OnValueChanged);

			}

			if (null != strSvdObjectEnable && strSvdObjectEnable.Length > 0)
			{
				objSvItemEnable = new DTGSVItem(strSvdObjectEnable, DataTypeId.Dt_Boolean, 0, false);
				objSvItemEnable.ItemType = DTGSVItemType.Internal;
				objSvItemEnable.ValueChanged += new EventHandler<ValueChangedEventArgs>(svItemEnable_OnValueChanged);
			}

			if (null != strSvdObjectValue && strSvdObjectValue.Length > 0)
			{
				objSvItemValue = new DTGSVItem(strSvdObjectValue, DataTypeId.Dt_Int32, 0, false);
				objSvItemValue.ItemType = DTGSVItemType.Internal;
				objSvItemValue.ValueChanged += new EventHandler<ValueChangedEventArgs>(svItemValue_OnValueChanged);

			}

			if (null != strSvdObjectAlarmCounter && strSvdObjectAlarmCounter.Length > 0)
			{
				objSvItemAlarmCounter = new DTGSVItem(strSvdObjectAlarmCounter, DataTypeId.Dt_Int32, 0, true);
				objSvItemAlarmCounter.ItemType = DTGSVItemType.Internal;
				objSvItemAlarmCounter.UpdateInterval = 10;
			}

			if (null != strSvdObjectAlarmDurationDay && strSvdObjectAlarmDurationDay.Length > 0)
			{
				objSvItemAlarmDurationDay = new DTGSVItem(strSvdObjectAlarmDurationDay, DataTypeId.Dt_Int32, 0, true);
				objSvItemAlarmDurationDay.ItemType = DTGSVItemType.Internal;
			}

			if (null != strSvdObjectAlarmDurationMsec && strSvdObjectAlarmDurationMsec.Length > 0)
			{
				objSvItemAlarmDurationMsec = new DTGSVItem(strSvdObjectAlarmDurationMsec, DataTypeId.Dt_Int32, 0, true);
				objSvItemAlarmDurationMsec.ItemType = DTGSVItemType.Internal;
			}

			if (null != strSvdObjectTimeStampDay && strSvdObjectTimeStampDay.Length > 0)
			{
				objSvItemTimeStampDay = new DTGSVItem(strSvdObjectTimeStampDay, DataTypeId.Dt_Int32, 0, true);
				objSvItemTimeStampDay.ItemType = DTGSVItemType.Internal;
			}

			if (null != strSvdObjectTimeStampMsec && strSvdObjectTimeStampMsec.Length > 0)
			{
				objSvItemTimeStampMsec = new DTGSVItem(strSvdObjectTimeStampMsec, DataTypeId.Dt_Int32, 0, true);
				objSvItemTimeStampMsec.ItemType = DTGSVItemType.Internal;
			}

			objSvItemAlarmBellEnable = new DTGSVItem("ALARM_BELL_ENABLE", DataTypeId.Dt_Boolean, 0, false);
			objSvItemAlarmBellEnable.ItemType = DTGSVItemType.Internal;

			return true;
		}

		/// <summary>
		/// With allowpencil set, a check state that differs from the baseline sets the Modified
		/// icon, and an unchanged state leaves the icon as it is; the root text is then updated.
		/// Without it, the current check state becomes the new baseline. Formatting here uses
		/// CultureInfo.CurrentCulture, not objCurrentCulture.
		/// </summary>
		public void SetModifiedState(bool allowpencil)
		{
			try
			{
				if (allowpencil)
				{
						if (blnInitialCheckState == diagRadTreeNode.Checked)
						{

						}
						else
						{
							diagRadTreeNode.ImageIndex = Convert.ToInt32(ImageListIconIndex.Modified, System.Globalization.CultureInfo.CurrentCulture);
							diagRadTreeNode.SelectedImageIndex = Convert.ToInt32(ImageListIconIndex.Modified, System.Globalization.CultureInfo.CurrentCulture);
						}
						setRootNodeText(diagRadTreeNode);
				}
				else
				{
					blnInitialCheckState = diagRadTreeNode.Checked;
				}
			}
			catch (NullReferenceException nre)
			{
				if (objDlg == null) objDlg = Dlg.GetInstance;
				objDlg.DTGErrorMsg(COMPONENT_NAME, SeverityLevel.Error, nre.Message + nre.StackTrace);
			}
		}

		/// <summary>
		/// Subscribes the configured items and reads the first diagnosis value and enable state;
		/// the enable item is skipped in OverviewSimulation. It then draws the tree by the control
		/// type. The bell and history results are combined with AND into the returned value. Errors
		/// from null references are shown through the dialog service, and the result collected so
		/// far is returned.
		/// </summary>
		public bool Register()
		{
			bool blnResult = true;
			try
			{
				//CurrentVal
				if (null != objSvItemValue)
				{
					blnResult = objSvItems.Register(objSvItemValue);
					if (blnResult)
						objDiagValue = objSvItems.GetItemCurrentValue(objSvItemValue);
				}

				//Enable Switch is busy. If it is not connected to the device, there is a timeout while waiting to do a command. This can take up to 20 sec.
				if (null != objSvItemEnable && enmControlType!=DiagnosisControlType.OverviewSimulation)
				{
					//read out value once to init
					blnResult = objSvItems.Register(objSvItemEnable);
					if (blnResult)
					{
						object objEnableValue = objSvItems.GetItemCurrentValue(objSvItemEnable);
						blnEnableValue = Convert.ToBoolean(objEnableValue, objCurrentCulture.NumberFormat);
						blnInitialCheckState = blnEnableValue;
						// The node's check box and the baseline both take the enable value read
						// from the device, so SetModifiedState starts out showing no change.
						diagRadTreeNode.Checked = blnEnableValue;
					}
				}

				//alarm ring
				if (null != objSvItemAlarmBellEnable)
					blnResult &= objSvItems.Register(objSvItemAlarmBellEnable);

				if (null != objSvItemHistoryObject)
				{
					blnResult &= objSvItems.Register(objSvItemHistoryObject);
				}

				// The tree is drawn only after the value is read; without it, objDiagValue would
				// still be null and the SetMessageNodes methods would return early.
				if (enmControlType == DiagnosisControlType.Overview)
				{
					this.SetMessageNodesForOverview();
				}
				else if (enmControlType == DiagnosisControlType.OverviewSimulation)
				{
					this.SetMessageNodesForOverviewSimulation();
				}

				return blnResult;
			}
			catch (NullReferenceException nre)
			{
				if (objDlg == null) objDlg = Dlg.GetInstance;
				objDlg.DTGErrorMsg(COMPONENT_NAME, SeverityLevel.Error, nre.Message + nre.StackTrace);
				return blnResult;
			}
		}

		/// <summary>
		/// Writes 0 to the enable, value, counter and history items before unsubscribing them; the
		/// time and duration items are unsubscribed without a write.
		/// </summary>
		public void UnRegister()
		{
			if (null != objSvItemEnable)
			{
				objSvItems.PutItemValue(objSvItemEnable.ItemName, 0);
				objSvItems.UnRegister(objSvItemEnable);
			}
			if (null != objSvItemValue)
			{
				objSvItems.PutItemValue(objSvItemValue.ItemName, 0);
				objSvItems.UnRegister(objSvItemValue, true);
			}
			if (null != objSvItemAlarmCounter)
			{
				objSvItems.PutItemValue(objSvItemAlarmCounter.ItemName, 0);
				objSvItems.UnRegister(objSvItemAlarmCounter, true);
			}
			if (null != objSvItemHistoryObject)
			{
				objSvItems.PutItemValue(objSvItemHistoryObject.ItemName, 0);
				objSvItems.UnRegister(objSvItemHistoryObject, true);
			}
			if (null != objSvItemTimeStampDay) objSvItems.UnRegister(objSvItemTimeStampDay, true);
			if (null != objSvItemTimeStampMsec) objSvItems.UnRegister(objSvItemTimeStampMsec, true);
			if (null != objSvItemAlarmDurationMsec) objSvItems.UnRegister(objSvItemAlarmDurationMsec, true);
			if (null != objSvItemAlarmDurationDay) objSvItems.UnRegister(objSvItemAlarmDurationDay, true);
		}

		/// <summary>
		/// Use only for registering history objects. Use Register() for configured objects (incl. History).
		/// </summary>
		public void RegisterHistoryObjects()
		{
			bool blnResult = true;
			if (null != objSvItemAlarmDurationDay) blnResult &= objSvItems.Register(objSvItemAlarmDurationDay);
			if (null != objSvItemAlarmDurationMsec) blnResult &= objSvItems.Register(objSvItemAlarmDurationMsec);
			if (null != objSvItemAlarmCounter) blnResult &= objSvItems.Register(objSvItemAlarmCounter);
			if (null != objSvItemTimeStampDay) blnResult &= objSvItems.Register(objSvItemTimeStampDay);
			if (null != objSvItemTimeStampMsec) blnResult &= objSvItems.Register(objSvItemTimeStampMsec);
		}

		/// <summary>
		/// Use only for unregistering history objects. Use UnRegister() for configured objects (incl. History).
		/// </summary>
		public void UnRegisterHistoryObjects()
		{
			if (null != objSvItemAlarmCounter)
				objSvItems.UnRegister(objSvItemAlarmCounter, true);
			if (null != objSvItemTimeStampDay) objSvItems.UnRegister(objSvItemTimeStampDay, true);
			if (null != objSvItemTimeStampMsec) objSvItems.UnRegister(objSvItemTimeStampMsec, true);
			if (null != objSvItemAlarmDurationMsec) objSvItems.UnRegister(objSvItemAlarmDurationMsec, true);
			if (null != objSvItemAlarmDurationDay) objSvItems.UnRegister(objSvItemAlarmDurationDay, true);
		}

		#endregion "public methods"

		#region "event handler svItem"

		private void svItemValue_OnValueChanged(object sender, ValueChangedEventArgs e)
		{
			if (e.Value != objDiagValue)
			{
				objDiagValue = e.Value;
				blnValueChanged = true;
			}
		}

		/// <summary>
		/// A change of the enable switch stores the new state and rebuilds the message nodes with
		/// the Overview logic, whatever the control type.
		/// </summary>
		private void svItemEnable_OnValueChanged(object sender, ValueChangedEventArgs e)
		{
			blnEnableValue = Convert.ToBoolean(e.Value, objCurrentCulture.NumberFormat);
			if (null != objSvItemValue)
			{
				this.SetMessageNodesForOverview();
			}
		}

		/// <summary>
		/// Reacts only when the trigger value converts to 1. It then refreshes the history strings,
		/// reads the diagnosis value again and raises RadTreeNodeDataHandler with that value.
		/// </summary>
		private void svItemAlarmHistory_OnValueChanged(object sender, ValueChangedEventArgs e)
		{
			if (Convert.ToInt16(e.Value, objCurrentCulture.NumberFormat) == 1)
			{
				if (null != objSvItemHistoryObject)
				{
					FillAdditionalDiagnosis();
					objDiagValue = objSvItems.GetItemCurrentValue(objSvItemValue);
					RadTreeNodeDataHandler(diagRadTreeNode, Convert.ToInt32(objDiagValue, objCurrentCulture.NumberFormat));
				}

			}
		}

		#endregion

	}
}
