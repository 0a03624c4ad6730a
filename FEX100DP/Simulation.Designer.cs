using System.Drawing;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using Telerik.WinControls.UI;

namespace FEX100DP
{
    public sealed partial class Simulation
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Simulation));
            this.dtgButtonControl1 = new DRAVEVIO.DTM500.Library.DTGButtonControl();
            this.panel1 = new System.Windows.Forms.Panel();
            this.radTreeView1 = new Telerik.WinControls.UI.RadTreeView();
            this.dtgHeaderBar1 = new DRAVEVIO.DTM500.Library.DTGHeaderBar();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblWindowName = new System.Windows.Forms.Label();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.panel3 = new System.Windows.Forms.Panel();
            this.outputSimulation1 = new FunctionalBlockSimulation();
            this.grpDataSimulation = new System.Windows.Forms.GroupBox();
            this.grpSimulatedValue = new System.Windows.Forms.GroupBox();
            this.grpDigitalOutput = new System.Windows.Forms.GroupBox();
            this.txtPulse1 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtPulse2 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.cboLogic3 = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.cboLogic1 = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.cboLogic2 = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.grpFlow = new System.Windows.Forms.GroupBox();
            this.txtQPercentage = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.txtQ = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtQMin = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtQMax = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.txtFlowVelocity = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtFlowVelocityMin = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtFlowVelocityMax = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.grpSimulationMode = new System.Windows.Forms.GroupBox();
            this.btnSimulate = new System.Windows.Forms.Button();
            this.cboSimulationMode = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.dtgCtrlItemHandler1 = new DRAVEVIO.DTM500.Library.DTGCtrlItemHandler();
            this.dtgStatusBar1 = new DRAVEVIO.DTM500.Library.DTGStatusBar();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radTreeView1)).BeginInit();
            this.panel2.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.grpDataSimulation.SuspendLayout();
            this.grpSimulatedValue.SuspendLayout();
            this.grpDigitalOutput.SuspendLayout();
            this.grpFlow.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.grpSimulationMode.SuspendLayout();
            this.SuspendLayout();
            // 
            // dtgButtonControl1
            // 
            this.dtgButtonControl1.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.dtgButtonControl1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dtgButtonControl1.Button1Enabled = false;
            this.dtgButtonControl1.Button1Text = "DTGBUTTONCONTROL_OK";
            this.dtgButtonControl1.Button2Enabled = true;
            this.dtgButtonControl1.Button2Text = "DTGBUTTONCONTROL_CLOSE";
            this.dtgButtonControl1.Button3Enabled = false;
            this.dtgButtonControl1.Button3Text = "DTGBUTTONCONTROL_APPLY";
            this.dtgButtonControl1.Button4Enabled = false;
            this.dtgButtonControl1.Button4Text = "DTGBUTTONCONTROL_CLOSE";
            this.dtgButtonControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dtgButtonControl1.Location = new System.Drawing.Point(0, 465);
            this.dtgButtonControl1.Margin = new System.Windows.Forms.Padding(4, 0, 0, 4);
            this.dtgButtonControl1.Name = "dtgButtonControl1";
            this.dtgButtonControl1.ShowButton1 = false;
            this.dtgButtonControl1.ShowButton2 = true;
            this.dtgButtonControl1.ShowButton3 = false;
            this.dtgButtonControl1.ShowButton4 = false;
            this.dtgButtonControl1.Size = new System.Drawing.Size(773, 33);
            this.dtgButtonControl1.TabIndex = 3;
            this.dtgButtonControl1.Button4Click += new System.EventHandler(this.dtgButtonControl1_Button4Click);
            this.dtgButtonControl1.Button1Click += new System.EventHandler(this.dtgButtonControl1_OkButtonClick);
            this.dtgButtonControl1.Button2Click += new System.EventHandler(this.dtgButtonControl1_CancelButtonClick);
            this.dtgButtonControl1.Button3Click += new System.EventHandler(this.dtgButtonControl1_ApplyButtonClick);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.radTreeView1);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(206, 494);
            this.panel1.TabIndex = 0;
            // 
            // radTreeView1
            // 
            this.radTreeView1.AccessibleName = "RadTreeView";
            this.radTreeView1.AccessibleRole = System.Windows.Forms.AccessibleRole.List;
            this.radTreeView1.AllowDefaultContextMenu = false;
            this.radTreeView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.radTreeView1.BackColor = System.Drawing.Color.Transparent;
            this.radTreeView1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("radTreeView1.BackgroundImage")));
            this.radTreeView1.Font = new System.Drawing.Font("Tahoma", 8.6F);
            this.radTreeView1.Location = new System.Drawing.Point(0, 0);
            this.radTreeView1.Margin = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.radTreeView1.Name = "radTreeView1";
            this.radTreeView1.RootElement.BorderThickness = new System.Windows.Forms.Padding(1);
            this.radTreeView1.ShowLines = true;
            this.radTreeView1.Size = new System.Drawing.Size(204, 497);
            this.radTreeView1.TabIndex = 0;
            this.radTreeView1.ThemeName = "ApplicationDefault";
            this.radTreeView1.NodeMouseUp += new Telerik.WinControls.UI.RadTreeView.TreeViewMouseEventHandler(this.radTreeView1_NodeMouseUp);
            // 
            // dtgHeaderBar1
            // 
            this.dtgHeaderBar1.BackColor = System.Drawing.Color.White;
            this.dtgHeaderBar1.CheckDataBase = false;
            this.dtgHeaderBar1.CheckDevice = false;
            this.dtgHeaderBar1.CheckFromDevice = false;
            this.dtgHeaderBar1.CheckIdentificationButton = true;
            this.dtgHeaderBar1.CheckNavigationButton = true;
            this.dtgHeaderBar1.CheckToDevice = false;
            this.dtgHeaderBar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dtgHeaderBar1.EnableButtonAdjustSetValue = false;
            this.dtgHeaderBar1.EnableButtonCalibration = false;
            this.dtgHeaderBar1.EnableButtonDataBase = true;
            this.dtgHeaderBar1.EnableButtonDevice = true;
            this.dtgHeaderBar1.EnableButtonDevReset = false;
            this.dtgHeaderBar1.EnableButtonDiagnosis = false;
            this.dtgHeaderBar1.EnableButtonLoadFromDatabase = true;
            this.dtgHeaderBar1.EnableButtonNew = true;
            this.dtgHeaderBar1.EnableButtonObserve = false;
            this.dtgHeaderBar1.EnableButtonOptions = true;
            this.dtgHeaderBar1.EnableButtonSaveToDatabase = true;
            this.dtgHeaderBar1.EnableButtonSimulation = false;
            this.dtgHeaderBar1.EnableButtonTrend = false;
            this.dtgHeaderBar1.EnableEditMenus = true;
            this.dtgHeaderBar1.EnableFromDeviceButton = false;
            this.dtgHeaderBar1.EnableIdentificationButton = true;
            this.dtgHeaderBar1.EnableNavigationButton = true;
            this.dtgHeaderBar1.EnableSepratorFirst = true;
            this.dtgHeaderBar1.EnableSepratorSecond = false;
            this.dtgHeaderBar1.EnableToDeviceButton = false;
            this.dtgHeaderBar1.Location = new System.Drawing.Point(0, 0);
            this.dtgHeaderBar1.Margin = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.dtgHeaderBar1.Name = "dtgHeaderBar1";
            this.dtgHeaderBar1.ShowMenuAndIdent = false;
            this.dtgHeaderBar1.ShowMenuAndTool = false;
            this.dtgHeaderBar1.ShowOnlyMenuBar = false;
            this.dtgHeaderBar1.ShowOnlyToolBar = false;
            this.dtgHeaderBar1.Size = new System.Drawing.Size(983, 117);
            this.dtgHeaderBar1.TabIndex = 9;
            this.dtgHeaderBar1.ToolTipFromDevice = "DTM_Tooltip_FromDevice";
            this.dtgHeaderBar1.ToolTipHelpButton = "DTM_Tooltip_Help";
            this.dtgHeaderBar1.ToolTipHideIdentification = "DTM_Tooltip_Show_Hide_Identification";
            this.dtgHeaderBar1.ToolTipHideNavigation = "DTM_Tooltip_Show_Hide_Navigation";
            this.dtgHeaderBar1.ToolTipLoadFromDatabase = "DTM_Tooltip_LoadFromDatabase";
            this.dtgHeaderBar1.ToolTipNew = "DTM_Tooltip_New";
            this.dtgHeaderBar1.ToolTipPrintButton = "DTM_Tooltip_Print";
            this.dtgHeaderBar1.ToolTipSaveToDatabase = "DTM_Tooltip_SaveToDatabase";
            this.dtgHeaderBar1.ToolTipTextAdjustSetVal = "DTM_Tooltip_AdjustSet";
            this.dtgHeaderBar1.ToolTipTextCalibration = "DTM_Tooltip_Calibration";
            this.dtgHeaderBar1.ToolTipTextDataBase = "DTM_Tooltip_DataSource_Database";
            this.dtgHeaderBar1.ToolTipTextDesc = "DTM_Tooltip_Desc";
            this.dtgHeaderBar1.ToolTipTextDescValue = "DTM_Tooltip_DescVal";
            this.dtgHeaderBar1.ToolTipTextDevice = "DTM_Tooltip_Device";
            this.dtgHeaderBar1.ToolTipTextDeviceDataSet = "DTM_Tooltip_DataSource_Device";
            this.dtgHeaderBar1.ToolTipTextDeviceReset = "DTM_Tooltip_DevReset";
            this.dtgHeaderBar1.ToolTipTextDeviceValue = "DTM_Tooltip_DeviceVal";
            this.dtgHeaderBar1.ToolTipTextDiagnosis = "DTM_Tooltip_Diagnosis";
            this.dtgHeaderBar1.ToolTipTextObserve = "DTM_Tooltip_Observe";
            this.dtgHeaderBar1.ToolTipTextOptionButton = "DTM_Tooltip_EasySetup";
            this.dtgHeaderBar1.ToolTipTextSimulation = "DTM_Tooltip_Simulation";
            this.dtgHeaderBar1.ToolTipTextTag = "DTM_Tooltip_Tag";
            this.dtgHeaderBar1.ToolTipTextTagValue = "DTM_Tooltip_TagValue";
            this.dtgHeaderBar1.ToolTipTextTrend = "DTM_Tooltip_Trend";
            this.dtgHeaderBar1.ToolTipToDevice = "DTM_Tooltip_ToDevice";
            this.dtgHeaderBar1.VisibleButtonAdjustSetValue = false;
            this.dtgHeaderBar1.VisibleButtonCalibration = false;
            this.dtgHeaderBar1.VisibleButtonDataBase = true;
            this.dtgHeaderBar1.VisibleButtonDevice = true;
            this.dtgHeaderBar1.VisibleButtonDevReset = false;
            this.dtgHeaderBar1.VisibleButtonDiagnosis = false;
            this.dtgHeaderBar1.VisibleButtonFromDevice = false;
            this.dtgHeaderBar1.VisibleButtonLoadFromDatabase = false;
            this.dtgHeaderBar1.VisibleButtonNew = false;
            this.dtgHeaderBar1.VisibleButtonObserve = false;
            this.dtgHeaderBar1.VisibleButtonOptions = false;
            this.dtgHeaderBar1.VisibleButtonSaveToDatabase = false;
            this.dtgHeaderBar1.VisibleButtonSimulation = false;
            this.dtgHeaderBar1.VisibleButtonToDevice = false;
            this.dtgHeaderBar1.VisibleButtonTrend = false;
            this.dtgHeaderBar1.VisibleSepratorFirst = false;
            this.dtgHeaderBar1.VisibleSepratorSecond = false;
            this.dtgHeaderBar1.HideNavClick += new System.EventHandler(this.dtgHeaderBar1_NavigationClick);
            this.dtgHeaderBar1.HideIdentificationClick += new System.EventHandler(this.dtgHeaderBar1_HeaderClick);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.lblWindowName);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Margin = new System.Windows.Forms.Padding(4, 4, 0, 4);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(773, 25);
            this.panel2.TabIndex = 0;
            // 
            // lblWindowName
            // 
            this.lblWindowName.AutoSize = true;
            this.lblWindowName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWindowName.Location = new System.Drawing.Point(14, 5);
            this.lblWindowName.Name = "lblWindowName";
            this.lblWindowName.Size = new System.Drawing.Size(0, 16);
            this.lblWindowName.TabIndex = 0;
            // 
            // splitContainer1
            // 
            this.splitContainer1.BackColor = System.Drawing.Color.Transparent;
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 117);
            this.splitContainer1.Margin = new System.Windows.Forms.Padding(0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.panel1);
            this.splitContainer1.Panel1.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.splitContainer1.Panel2.AutoScroll = true;
            this.splitContainer1.Panel2.BackColor = System.Drawing.Color.White;
            this.splitContainer1.Panel2.Controls.Add(this.panel3);
            this.splitContainer1.Panel2.Controls.Add(this.dtgButtonControl1);
            this.splitContainer1.Panel2.Controls.Add(this.panel2);
            this.splitContainer1.Size = new System.Drawing.Size(983, 498);
            this.splitContainer1.SplitterDistance = 206;
            this.splitContainer1.TabIndex = 11;
            // 
            // panel3
            // 
            this.panel3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panel3.AutoScroll = true;
            this.panel3.AutoScrollMargin = new System.Drawing.Size(20, 20);
            this.panel3.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.outputSimulation1);
            this.panel3.Controls.Add(this.grpDataSimulation);
            this.panel3.Location = new System.Drawing.Point(0, 29);
            this.panel3.Margin = new System.Windows.Forms.Padding(4, 0, 0, 4);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(773, 432);
            this.panel3.TabIndex = 2;
            // 
            // outputSimulation1
            // 
            this.outputSimulation1.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.outputSimulation1.Location = new System.Drawing.Point(11, 8);
            this.outputSimulation1.Name = "outputSimulation1";
            this.outputSimulation1.Size = new System.Drawing.Size(808, 390);
            this.outputSimulation1.TabIndex = 1;
            // 
            // grpDataSimulation
            // 
            this.grpDataSimulation.Controls.Add(this.grpSimulatedValue);
            this.grpDataSimulation.Controls.Add(this.grpSimulationMode);
            this.grpDataSimulation.Location = new System.Drawing.Point(18, 13);
            this.grpDataSimulation.Name = "grpDataSimulation";
            this.grpDataSimulation.Size = new System.Drawing.Size(687, 375);
            this.grpDataSimulation.TabIndex = 0;
            this.grpDataSimulation.TabStop = false;
            this.grpDataSimulation.Text = "DTM_DATA_SIMULATION";
            // 
            // grpSimulatedValue
            // 
            this.grpSimulatedValue.Controls.Add(this.grpDigitalOutput);
            this.grpSimulatedValue.Controls.Add(this.grpFlow);
            this.grpSimulatedValue.Location = new System.Drawing.Point(9, 72);
            this.grpSimulatedValue.Name = "grpSimulatedValue";
            this.grpSimulatedValue.Size = new System.Drawing.Size(668, 292);
            this.grpSimulatedValue.TabIndex = 1;
            this.grpSimulatedValue.TabStop = false;
            this.grpSimulatedValue.Text = "FEX_SimulatedValue";
            // 
            // grpDigitalOutput
            // 
            this.grpDigitalOutput.Controls.Add(this.txtPulse1);
            this.grpDigitalOutput.Controls.Add(this.txtPulse2);
            this.grpDigitalOutput.Controls.Add(this.cboLogic3);
            this.grpDigitalOutput.Controls.Add(this.cboLogic1);
            this.grpDigitalOutput.Controls.Add(this.cboLogic2);
            this.grpDigitalOutput.Location = new System.Drawing.Point(9, 178);
            this.grpDigitalOutput.Margin = new System.Windows.Forms.Padding(0);
            this.grpDigitalOutput.Name = "grpDigitalOutput";
            this.grpDigitalOutput.Padding = new System.Windows.Forms.Padding(0);
            this.grpDigitalOutput.Size = new System.Drawing.Size(651, 104);
            this.grpDigitalOutput.TabIndex = 9;
            this.grpDigitalOutput.TabStop = false;
            this.grpDigitalOutput.Text = "FEX_GrpName_grpDigitalOutput";
            // 
            // txtPulse1
            // 
            this.txtPulse1.AcceptsReturn = false;
            this.txtPulse1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtPulse1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtPulse1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtPulse1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtPulse1.AutoSize = true;
            this.txtPulse1.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtPulse1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtPulse1.CaptionLabel = "Pulse 1";
            this.txtPulse1.CaptionUnit = "Hz";
            this.txtPulse1.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtPulse1.CycleTimeText = ((short)(0));
            this.txtPulse1.CycleTimeUnit = ((short)(0));
            this.txtPulse1.HideSelection = true;
            this.txtPulse1.LabelTextId = "FEX_Pulse1";
            this.txtPulse1.LeftLabel = 0;
            this.txtPulse1.LeftText = 130;
            this.txtPulse1.LeftUnit = 236;
            this.txtPulse1.Lines = new string[0];
            this.txtPulse1.Location = new System.Drawing.Point(12, 16);
            this.txtPulse1.MaxLength = 32767;
            this.txtPulse1.MaxLimt = "TB3.SIMULATIONPULSE_RANGE_UPPER";
            this.txtPulse1.MinLimt = "";
            this.txtPulse1.Multiline = false;
            this.txtPulse1.Name = "txtPulse1";
            this.txtPulse1.ObjectNameDispVal = "";
            this.txtPulse1.ObjectNameText = "TB5.SIMULATION_PULSE";
            this.txtPulse1.ObjectNameUnit = "";
            this.txtPulse1.PasswordChar = '\0';
            this.txtPulse1.ReadOnly = false;
            this.txtPulse1.RegisterStatusText = false;
            this.txtPulse1.RegisterStatusUnit = false;
            this.txtPulse1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtPulse1.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Change;
            this.txtPulse1.SetPrecision = 4;
            this.txtPulse1.ShowIcon = true;
            this.txtPulse1.Size = new System.Drawing.Size(269, 20);
            this.txtPulse1.SuppressResize = true;
            this.txtPulse1.TabIndex = 5;
            this.txtPulse1.Tag = "1";
            this.txtPulse1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPulse1.TextWidth = 100;
            this.txtPulse1.ToolTipIcon = null;
            this.txtPulse1.ToolTipText = "0…5250";
            this.txtPulse1.UnitTextId = "FREQUENCY_HERTZ";
            this.txtPulse1.UseSystemPasswordChar = false;
            this.txtPulse1.VisibleLabel = true;
            this.txtPulse1.VisibleUnit = true;
            this.txtPulse1.WidthLabel = 100;
            this.txtPulse1.WidthUnit = 32;
            this.txtPulse1.WordWrap = true;
            // 
            // txtPulse2
            // 
            this.txtPulse2.AcceptsReturn = false;
            this.txtPulse2.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtPulse2.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtPulse2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtPulse2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtPulse2.AutoSize = true;
            this.txtPulse2.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtPulse2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtPulse2.CaptionLabel = "Pulse 2";
            this.txtPulse2.CaptionUnit = "Hz";
            this.txtPulse2.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtPulse2.CycleTimeText = ((short)(0));
            this.txtPulse2.CycleTimeUnit = ((short)(0));
            this.txtPulse2.HideSelection = true;
            this.txtPulse2.LabelTextId = "FEX_Pulse2";
            this.txtPulse2.LeftLabel = 0;
            this.txtPulse2.LeftText = 130;
            this.txtPulse2.LeftUnit = 236;
            this.txtPulse2.Lines = new string[0];
            this.txtPulse2.Location = new System.Drawing.Point(12, 44);
            this.txtPulse2.MaxLength = 32767;
            this.txtPulse2.MaxLimt = "TB3.SIMULATIONPULSE_RANGE_UPPER";
            this.txtPulse2.MinLimt = "";
            this.txtPulse2.Multiline = false;
            this.txtPulse2.Name = "txtPulse2";
            this.txtPulse2.ObjectNameDispVal = "";
            this.txtPulse2.ObjectNameText = "TB5.SIMULATION_PULSE";
            this.txtPulse2.ObjectNameUnit = "";
            this.txtPulse2.PasswordChar = '\0';
            this.txtPulse2.ReadOnly = false;
            this.txtPulse2.RegisterStatusText = false;
            this.txtPulse2.RegisterStatusUnit = false;
            this.txtPulse2.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtPulse2.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Change;
            this.txtPulse2.SetPrecision = 4;
            this.txtPulse2.ShowIcon = true;
            this.txtPulse2.Size = new System.Drawing.Size(269, 20);
            this.txtPulse2.SuppressResize = true;
            this.txtPulse2.TabIndex = 7;
            this.txtPulse2.Tag = "1";
            this.txtPulse2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPulse2.TextWidth = 100;
            this.txtPulse2.ToolTipIcon = null;
            this.txtPulse2.ToolTipText = "0…5250";
            this.txtPulse2.UnitTextId = "FREQUENCY_HERTZ";
            this.txtPulse2.UseSystemPasswordChar = false;
            this.txtPulse2.VisibleLabel = true;
            this.txtPulse2.VisibleUnit = true;
            this.txtPulse2.WidthLabel = 100;
            this.txtPulse2.WidthUnit = 32;
            this.txtPulse2.WordWrap = true;
            // 
            // cboLogic3
            // 
            this.cboLogic3.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboLogic3.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboLogic3.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboLogic3.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboLogic3.BackColorControl = System.Drawing.SystemColors.Window;
            this.cboLogic3.CaptionLabel = "Logic 3";
            this.cboLogic3.CaptionUnit = null;
            this.cboLogic3.ComboWidth = 200;
            this.cboLogic3.CycleTimeCombo = 0;
            this.cboLogic3.DataSource = null;
            this.cboLogic3.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cboLogic3.DropDownHeight = 106;
            this.cboLogic3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboLogic3.DropDownWidth = 100;
            this.cboLogic3.Editable = true;
            this.cboLogic3.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cboLogic3.FormatInfo = null;
            this.cboLogic3.FormattingEnabled = true;
            this.cboLogic3.IntegralHeight = true;
            this.cboLogic3.ItemHeight = 13;
            this.cboLogic3.LabelTextId = "FEX_Logic3";
            this.cboLogic3.LeftCombo = 130;
            this.cboLogic3.LeftLabel = 0;
            this.cboLogic3.LeftUnit = 336;
            this.cboLogic3.Location = new System.Drawing.Point(333, 71);
            this.cboLogic3.MaxDropDownItems = 8;
            this.cboLogic3.MaxLength = 0;
            this.cboLogic3.Name = "cboLogic3";
            this.cboLogic3.ObjectNameCombo = "TB5.SIMULATION_LOGIC_3";
            this.cboLogic3.ObjectNameUnit = "";
            this.cboLogic3.RegisterStatusCombo = false;
            this.cboLogic3.RegisterStatusUnit = false;
            this.cboLogic3.SelectedIndex = -1;
            this.cboLogic3.SelectedItem = null;
            this.cboLogic3.SelectedValue = null;
            this.cboLogic3.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.Change;
            this.cboLogic3.ShowIcon = true;
            this.cboLogic3.Size = new System.Drawing.Size(330, 21);
            this.cboLogic3.Sorted = false;
            this.cboLogic3.SuppressResize = true;
            this.cboLogic3.TabIndex = 9;
            this.cboLogic3.Tag = "1";
            this.cboLogic3.ToolTipIcon = null;
            this.cboLogic3.ToolTipText = "";
            this.cboLogic3.UnitTextId = "";
            this.cboLogic3.VisibleLabel = true;
            this.cboLogic3.VisibleUnit = false;
            this.cboLogic3.WidthLabel = 100;
            this.cboLogic3.WidthUnit = 29;
            // 
            // cboLogic1
            // 
            this.cboLogic1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboLogic1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboLogic1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboLogic1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboLogic1.BackColorControl = System.Drawing.SystemColors.Window;
            this.cboLogic1.CaptionLabel = "Logic 1";
            this.cboLogic1.CaptionUnit = null;
            this.cboLogic1.ComboWidth = 200;
            this.cboLogic1.CycleTimeCombo = 0;
            this.cboLogic1.DataSource = null;
            this.cboLogic1.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cboLogic1.DropDownHeight = 106;
            this.cboLogic1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboLogic1.DropDownWidth = 100;
            this.cboLogic1.Editable = true;
            this.cboLogic1.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cboLogic1.FormatInfo = null;
            this.cboLogic1.FormattingEnabled = true;
            this.cboLogic1.IntegralHeight = true;
            this.cboLogic1.ItemHeight = 13;
            this.cboLogic1.LabelTextId = "FEX_Logic1";
            this.cboLogic1.LeftCombo = 130;
            this.cboLogic1.LeftLabel = 0;
            this.cboLogic1.LeftUnit = 336;
            this.cboLogic1.Location = new System.Drawing.Point(333, 15);
            this.cboLogic1.MaxDropDownItems = 8;
            this.cboLogic1.MaxLength = 0;
            this.cboLogic1.Name = "cboLogic1";
            this.cboLogic1.ObjectNameCombo = "TB5.SIMULATION_LOGIC_1";
            this.cboLogic1.ObjectNameUnit = "";
            this.cboLogic1.RegisterStatusCombo = false;
            this.cboLogic1.RegisterStatusUnit = false;
            this.cboLogic1.SelectedIndex = -1;
            this.cboLogic1.SelectedItem = null;
            this.cboLogic1.SelectedValue = null;
            this.cboLogic1.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.Change;
            this.cboLogic1.ShowIcon = true;
            this.cboLogic1.Size = new System.Drawing.Size(330, 21);
            this.cboLogic1.Sorted = false;
            this.cboLogic1.SuppressResize = true;
            this.cboLogic1.TabIndex = 6;
            this.cboLogic1.Tag = "1";
            this.cboLogic1.ToolTipIcon = null;
            this.cboLogic1.ToolTipText = "";
            this.cboLogic1.UnitTextId = "";
            this.cboLogic1.VisibleLabel = true;
            this.cboLogic1.VisibleUnit = false;
            this.cboLogic1.WidthLabel = 100;
            this.cboLogic1.WidthUnit = 29;
            // 
            // cboLogic2
            // 
            this.cboLogic2.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboLogic2.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboLogic2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboLogic2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboLogic2.BackColorControl = System.Drawing.SystemColors.Window;
            this.cboLogic2.CaptionLabel = "Logic 2";
            this.cboLogic2.CaptionUnit = null;
            this.cboLogic2.ComboWidth = 200;
            this.cboLogic2.CycleTimeCombo = 0;
            this.cboLogic2.DataSource = null;
            this.cboLogic2.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cboLogic2.DropDownHeight = 106;
            this.cboLogic2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboLogic2.DropDownWidth = 100;
            this.cboLogic2.Editable = true;
            this.cboLogic2.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cboLogic2.FormatInfo = null;
            this.cboLogic2.FormattingEnabled = true;
            this.cboLogic2.IntegralHeight = true;
            this.cboLogic2.ItemHeight = 13;
            this.cboLogic2.LabelTextId = "FEX_Logic2";
            this.cboLogic2.LeftCombo = 130;
            this.cboLogic2.LeftLabel = 0;
            this.cboLogic2.LeftUnit = 336;
            this.cboLogic2.Location = new System.Drawing.Point(333, 44);
            this.cboLogic2.MaxDropDownItems = 8;
            this.cboLogic2.MaxLength = 0;
            this.cboLogic2.Name = "cboLogic2";
            this.cboLogic2.ObjectNameCombo = "TB5.SIMULATION_LOGIC_2";
            this.cboLogic2.ObjectNameUnit = "";
            this.cboLogic2.RegisterStatusCombo = false;
            this.cboLogic2.RegisterStatusUnit = false;
            this.cboLogic2.SelectedIndex = -1;
            this.cboLogic2.SelectedItem = null;
            this.cboLogic2.SelectedValue = null;
            this.cboLogic2.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.Change;
            this.cboLogic2.ShowIcon = true;
            this.cboLogic2.Size = new System.Drawing.Size(330, 21);
            this.cboLogic2.Sorted = false;
            this.cboLogic2.SuppressResize = true;
            this.cboLogic2.TabIndex = 8;
            this.cboLogic2.Tag = "1";
            this.cboLogic2.ToolTipIcon = null;
            this.cboLogic2.ToolTipText = "";
            this.cboLogic2.UnitTextId = "";
            this.cboLogic2.VisibleLabel = true;
            this.cboLogic2.VisibleUnit = false;
            this.cboLogic2.WidthLabel = 100;
            this.cboLogic2.WidthUnit = 29;
            // 
            // grpFlow
            // 
            this.grpFlow.Controls.Add(this.txtQPercentage);
            this.grpFlow.Controls.Add(this.groupBox6);
            this.grpFlow.Controls.Add(this.groupBox3);
            this.grpFlow.Location = new System.Drawing.Point(9, 16);
            this.grpFlow.Name = "grpFlow";
            this.grpFlow.Size = new System.Drawing.Size(651, 159);
            this.grpFlow.TabIndex = 2;
            this.grpFlow.TabStop = false;
            this.grpFlow.Text = "FEX_Flow";
            // 
            // txtQPercentage
            // 
            this.txtQPercentage.AcceptsReturn = false;
            this.txtQPercentage.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtQPercentage.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtQPercentage.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtQPercentage.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtQPercentage.AutoSize = true;
            this.txtQPercentage.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtQPercentage.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtQPercentage.CaptionLabel = "Flow Percent";
            this.txtQPercentage.CaptionUnit = "%";
            this.txtQPercentage.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtQPercentage.CycleTimeText = ((short)(0));
            this.txtQPercentage.CycleTimeUnit = ((short)(0));
            this.txtQPercentage.HideSelection = true;
            this.txtQPercentage.LabelTextId = "FEX100_enum_SimulationMode_2";
            this.txtQPercentage.LeftLabel = 0;
            this.txtQPercentage.LeftText = 130;
            this.txtQPercentage.LeftUnit = 236;
            this.txtQPercentage.Lines = new string[0];
            this.txtQPercentage.Location = new System.Drawing.Point(12, 127);
            this.txtQPercentage.MaxLength = 32767;
            this.txtQPercentage.MaxLimt = "";
            this.txtQPercentage.MinLimt = "";
            this.txtQPercentage.Multiline = false;
            this.txtQPercentage.Name = "txtQPercentage";
            this.txtQPercentage.ObjectNameDispVal = "";
            this.txtQPercentage.ObjectNameText = "TB5.SIMULATION_FLOW_RATIO";
            this.txtQPercentage.ObjectNameUnit = "";
            this.txtQPercentage.PasswordChar = '\0';
            this.txtQPercentage.ReadOnly = false;
            this.txtQPercentage.RegisterStatusText = false;
            this.txtQPercentage.RegisterStatusUnit = false;
            this.txtQPercentage.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtQPercentage.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Change;
            this.txtQPercentage.SetPrecision = 2;
            this.txtQPercentage.ShowIcon = true;
            this.txtQPercentage.Size = new System.Drawing.Size(297, 20);
            this.txtQPercentage.SuppressResize = true;
            this.txtQPercentage.TabIndex = 4;
            this.txtQPercentage.Tag = "1";
            this.txtQPercentage.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtQPercentage.TextWidth = 100;
            this.txtQPercentage.ToolTipIcon = null;
            this.txtQPercentage.ToolTipText = "-200…200";
            this.txtQPercentage.UnitTextId = "FREQUENCY_PERCENT";
            this.txtQPercentage.UseSystemPasswordChar = false;
            this.txtQPercentage.VisibleLabel = true;
            this.txtQPercentage.VisibleUnit = true;
            this.txtQPercentage.WidthLabel = 100;
            this.txtQPercentage.WidthUnit = 59;
            this.txtQPercentage.WordWrap = true;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.txtQ);
            this.groupBox6.Controls.Add(this.txtQMin);
            this.groupBox6.Controls.Add(this.txtQMax);
            this.groupBox6.Location = new System.Drawing.Point(328, 11);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(315, 107);
            this.groupBox6.TabIndex = 4;
            this.groupBox6.TabStop = false;
            // 
            // txtQ
            // 
            this.txtQ.AcceptsReturn = false;
            this.txtQ.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtQ.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtQ.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtQ.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtQ.AutoSize = true;
            this.txtQ.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtQ.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtQ.CaptionLabel = "Q";
            this.txtQ.CaptionUnit = "Mugal / d";
            this.txtQ.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtQ.CycleTimeText = ((short)(0));
            this.txtQ.CycleTimeUnit = ((short)(0));
            this.txtQ.HideSelection = true;
            this.txtQ.LabelTextId = "FEX_VolumeFlow_Value";
            this.txtQ.LeftLabel = 0;
            this.txtQ.LeftText = 130;
            this.txtQ.LeftUnit = 236;
            this.txtQ.Lines = new string[0];
            this.txtQ.Location = new System.Drawing.Point(5, 16);
            this.txtQ.MaxLength = 32767;
            this.txtQ.MaxLimt = "TB5.SIMULATION_VOLUME_FLOW_RANGE_UPPER";
            this.txtQ.MinLimt = "TB5.SIMULATION_VOLUME_FLOW_RANGE_LOWER";
            this.txtQ.Multiline = false;
            this.txtQ.Name = "txtQ";
            this.txtQ.ObjectNameDispVal = "";
            this.txtQ.ObjectNameText = "TB5.SIMULATION_VOLUME_FLOW";
            this.txtQ.ObjectNameUnit = "TB1.VOLUME_FLOW_UNITS";
            this.txtQ.PasswordChar = '\0';
            this.txtQ.ReadOnly = false;
            this.txtQ.RegisterStatusText = false;
            this.txtQ.RegisterStatusUnit = false;
            this.txtQ.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtQ.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Change;
            this.txtQ.SetPrecision = 2;
            this.txtQ.ShowIcon = true;
            this.txtQ.Size = new System.Drawing.Size(296, 20);
            this.txtQ.SuppressResize = true;
            this.txtQ.TabIndex = 3;
            this.txtQ.Tag = "1";
            this.txtQ.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtQ.TextWidth = 100;
            this.txtQ.ToolTipIcon = null;
            this.txtQ.ToolTipText = "";
            this.txtQ.UnitTextId = "";
            this.txtQ.UseSystemPasswordChar = false;
            this.txtQ.VisibleLabel = true;
            this.txtQ.VisibleUnit = true;
            this.txtQ.WidthLabel = 100;
            this.txtQ.WidthUnit = 59;
            this.txtQ.WordWrap = true;
            // 
            // txtQMin
            // 
            this.txtQMin.AcceptsReturn = false;
            this.txtQMin.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtQMin.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtQMin.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtQMin.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtQMin.AutoSize = true;
            this.txtQMin.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtQMin.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtQMin.CaptionLabel = "Q Min";
            this.txtQMin.CaptionUnit = "Mugal / d";
            this.txtQMin.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtQMin.CycleTimeText = ((short)(0));
            this.txtQMin.CycleTimeUnit = ((short)(0));
            this.txtQMin.HideSelection = true;
            this.txtQMin.LabelTextId = "FEX_Min";
            this.txtQMin.LeftLabel = 0;
            this.txtQMin.LeftText = 130;
            this.txtQMin.LeftUnit = 236;
            this.txtQMin.Lines = new string[0];
            this.txtQMin.Location = new System.Drawing.Point(5, 44);
            this.txtQMin.MaxLength = 32767;
            this.txtQMin.MaxLimt = "";
            this.txtQMin.MinLimt = "";
            this.txtQMin.Multiline = false;
            this.txtQMin.Name = "txtQMin";
            this.txtQMin.ObjectNameDispVal = "";
            this.txtQMin.ObjectNameText = "TB5.SIMULATION_VOLUME_FLOW_RANGE_LOWER";
            this.txtQMin.ObjectNameUnit = "TB1.VOLUME_FLOW_UNITS";
            this.txtQMin.PasswordChar = '\0';
            this.txtQMin.ReadOnly = true;
            this.txtQMin.RegisterStatusText = false;
            this.txtQMin.RegisterStatusUnit = false;
            this.txtQMin.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtQMin.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Change;
            this.txtQMin.SetPrecision = 2;
            this.txtQMin.ShowIcon = true;
            this.txtQMin.Size = new System.Drawing.Size(297, 20);
            this.txtQMin.SuppressResize = true;
            this.txtQMin.TabIndex = 2;
            this.txtQMin.TabStop = false;
            this.txtQMin.Tag = "0";
            this.txtQMin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtQMin.TextWidth = 100;
            this.txtQMin.ToolTipIcon = null;
            this.txtQMin.ToolTipText = "";
            this.txtQMin.UnitTextId = "";
            this.txtQMin.UseSystemPasswordChar = false;
            this.txtQMin.VisibleLabel = true;
            this.txtQMin.VisibleUnit = true;
            this.txtQMin.WidthLabel = 100;
            this.txtQMin.WidthUnit = 59;
            this.txtQMin.WordWrap = true;
            // 
            // txtQMax
            // 
            this.txtQMax.AcceptsReturn = false;
            this.txtQMax.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtQMax.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtQMax.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtQMax.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtQMax.AutoSize = true;
            this.txtQMax.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtQMax.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtQMax.CaptionLabel = "Q Max";
            this.txtQMax.CaptionUnit = "Mugal / d";
            this.txtQMax.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtQMax.CycleTimeText = ((short)(0));
            this.txtQMax.CycleTimeUnit = ((short)(0));
            this.txtQMax.HideSelection = true;
            this.txtQMax.LabelTextId = "FEX_Max";
            this.txtQMax.LeftLabel = 0;
            this.txtQMax.LeftText = 130;
            this.txtQMax.LeftUnit = 236;
            this.txtQMax.Lines = new string[0];
            this.txtQMax.Location = new System.Drawing.Point(5, 72);
            this.txtQMax.MaxLength = 32767;
            this.txtQMax.MaxLimt = "";
            this.txtQMax.MinLimt = "";
            this.txtQMax.Multiline = false;
            this.txtQMax.Name = "txtQMax";
            this.txtQMax.ObjectNameDispVal = "";
            this.txtQMax.ObjectNameText = "TB5.SIMULATION_VOLUME_FLOW_RANGE_UPPER";
            this.txtQMax.ObjectNameUnit = "TB1.VOLUME_FLOW_UNITS";
            this.txtQMax.PasswordChar = '\0';
            this.txtQMax.ReadOnly = true;
            this.txtQMax.RegisterStatusText = false;
            this.txtQMax.RegisterStatusUnit = false;
            this.txtQMax.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtQMax.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Change;
            this.txtQMax.SetPrecision = 2;
            this.txtQMax.ShowIcon = true;
            this.txtQMax.Size = new System.Drawing.Size(297, 20);
            this.txtQMax.SuppressResize = true;
            this.txtQMax.TabIndex = 2;
            this.txtQMax.TabStop = false;
            this.txtQMax.Tag = "0";
            this.txtQMax.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtQMax.TextWidth = 100;
            this.txtQMax.ToolTipIcon = null;
            this.txtQMax.ToolTipText = "";
            this.txtQMax.UnitTextId = "";
            this.txtQMax.UseSystemPasswordChar = false;
            this.txtQMax.VisibleLabel = true;
            this.txtQMax.VisibleUnit = true;
            this.txtQMax.WidthLabel = 100;
            this.txtQMax.WidthUnit = 59;
            this.txtQMax.WordWrap = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.txtFlowVelocity);
            this.groupBox3.Controls.Add(this.txtFlowVelocityMin);
            this.groupBox3.Controls.Add(this.txtFlowVelocityMax);
            this.groupBox3.Location = new System.Drawing.Point(7, 11);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(315, 107);
            this.groupBox3.TabIndex = 3;
            this.groupBox3.TabStop = false;
            // 
            // txtFlowVelocity
            // 
            this.txtFlowVelocity.AcceptsReturn = false;
            this.txtFlowVelocity.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtFlowVelocity.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtFlowVelocity.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtFlowVelocity.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtFlowVelocity.AutoSize = true;
            this.txtFlowVelocity.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtFlowVelocity.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtFlowVelocity.CaptionLabel = "Flow Velocity";
            this.txtFlowVelocity.CaptionUnit = "m/s";
            this.txtFlowVelocity.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtFlowVelocity.CycleTimeText = ((short)(0));
            this.txtFlowVelocity.CycleTimeUnit = ((short)(0));
            this.txtFlowVelocity.HideSelection = true;
            this.txtFlowVelocity.LabelTextId = "FEX_FlowVel";
            this.txtFlowVelocity.LeftLabel = 0;
            this.txtFlowVelocity.LeftText = 130;
            this.txtFlowVelocity.LeftUnit = 236;
            this.txtFlowVelocity.Lines = new string[0];
            this.txtFlowVelocity.Location = new System.Drawing.Point(5, 16);
            this.txtFlowVelocity.MaxLength = 32767;
            this.txtFlowVelocity.MaxLimt = "TB5.SIMULATION_FLOW_VELOCITY_RANGE_UPPER";
            this.txtFlowVelocity.MinLimt = "TB5.SIMULATION_FLOW_VELOCITY_RANGE_LOWER";
            this.txtFlowVelocity.Multiline = false;
            this.txtFlowVelocity.Name = "txtFlowVelocity";
            this.txtFlowVelocity.ObjectNameDispVal = "";
            this.txtFlowVelocity.ObjectNameText = "TB5.SIMULATION_FLOW_VELOCITY";
            this.txtFlowVelocity.ObjectNameUnit = "TB1.VELOCITY_UNIT";
            this.txtFlowVelocity.PasswordChar = '\0';
            this.txtFlowVelocity.ReadOnly = false;
            this.txtFlowVelocity.RegisterStatusText = false;
            this.txtFlowVelocity.RegisterStatusUnit = false;
            this.txtFlowVelocity.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtFlowVelocity.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Change;
            this.txtFlowVelocity.SetPrecision = 4;
            this.txtFlowVelocity.ShowIcon = true;
            this.txtFlowVelocity.Size = new System.Drawing.Size(297, 20);
            this.txtFlowVelocity.SuppressResize = true;
            this.txtFlowVelocity.TabIndex = 2;
            this.txtFlowVelocity.Tag = "1";
            this.txtFlowVelocity.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtFlowVelocity.TextWidth = 100;
            this.txtFlowVelocity.ToolTipIcon = null;
            this.txtFlowVelocity.ToolTipText = "";
            this.txtFlowVelocity.UnitTextId = "";
            this.txtFlowVelocity.UseSystemPasswordChar = false;
            this.txtFlowVelocity.VisibleLabel = true;
            this.txtFlowVelocity.VisibleUnit = true;
            this.txtFlowVelocity.WidthLabel = 100;
            this.txtFlowVelocity.WidthUnit = 59;
            this.txtFlowVelocity.WordWrap = true;
            // 
            // txtFlowVelocityMin
            // 
            this.txtFlowVelocityMin.AcceptsReturn = false;
            this.txtFlowVelocityMin.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtFlowVelocityMin.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtFlowVelocityMin.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtFlowVelocityMin.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtFlowVelocityMin.AutoSize = true;
            this.txtFlowVelocityMin.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtFlowVelocityMin.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtFlowVelocityMin.CaptionLabel = "Flow Velocity Min";
            this.txtFlowVelocityMin.CaptionUnit = "m/s";
            this.txtFlowVelocityMin.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtFlowVelocityMin.CycleTimeText = ((short)(0));
            this.txtFlowVelocityMin.CycleTimeUnit = ((short)(0));
            this.txtFlowVelocityMin.HideSelection = true;
            this.txtFlowVelocityMin.LabelTextId = "FEX_Min";
            this.txtFlowVelocityMin.LeftLabel = 0;
            this.txtFlowVelocityMin.LeftText = 130;
            this.txtFlowVelocityMin.LeftUnit = 236;
            this.txtFlowVelocityMin.Lines = new string[0];
            this.txtFlowVelocityMin.Location = new System.Drawing.Point(5, 44);
            this.txtFlowVelocityMin.MaxLength = 32767;
            this.txtFlowVelocityMin.MaxLimt = "";
            this.txtFlowVelocityMin.MinLimt = "";
            this.txtFlowVelocityMin.Multiline = false;
            this.txtFlowVelocityMin.Name = "txtFlowVelocityMin";
            this.txtFlowVelocityMin.ObjectNameDispVal = "";
            this.txtFlowVelocityMin.ObjectNameText = "TB5.SIMULATION_FLOW_VELOCITY_RANGE_LOWER";
            this.txtFlowVelocityMin.ObjectNameUnit = "TB1.VELOCITY_UNIT";
            this.txtFlowVelocityMin.PasswordChar = '\0';
            this.txtFlowVelocityMin.ReadOnly = true;
            this.txtFlowVelocityMin.RegisterStatusText = false;
            this.txtFlowVelocityMin.RegisterStatusUnit = false;
            this.txtFlowVelocityMin.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtFlowVelocityMin.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Change;
            this.txtFlowVelocityMin.SetPrecision = 4;
            this.txtFlowVelocityMin.ShowIcon = true;
            this.txtFlowVelocityMin.Size = new System.Drawing.Size(297, 20);
            this.txtFlowVelocityMin.SuppressResize = true;
            this.txtFlowVelocityMin.TabIndex = 2;
            this.txtFlowVelocityMin.TabStop = false;
            this.txtFlowVelocityMin.Tag = "0";
            this.txtFlowVelocityMin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtFlowVelocityMin.TextWidth = 100;
            this.txtFlowVelocityMin.ToolTipIcon = null;
            this.txtFlowVelocityMin.ToolTipText = "";
            this.txtFlowVelocityMin.UnitTextId = "";
            this.txtFlowVelocityMin.UseSystemPasswordChar = false;
            this.txtFlowVelocityMin.VisibleLabel = true;
            this.txtFlowVelocityMin.VisibleUnit = true;
            this.txtFlowVelocityMin.WidthLabel = 100;
            this.txtFlowVelocityMin.WidthUnit = 59;
            this.txtFlowVelocityMin.WordWrap = true;
            // 
            // txtFlowVelocityMax
            // 
            this.txtFlowVelocityMax.AcceptsReturn = false;
            this.txtFlowVelocityMax.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtFlowVelocityMax.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtFlowVelocityMax.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtFlowVelocityMax.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtFlowVelocityMax.AutoSize = true;
            this.txtFlowVelocityMax.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtFlowVelocityMax.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtFlowVelocityMax.CaptionLabel = "Flow Velocity Max";
            this.txtFlowVelocityMax.CaptionUnit = "m/s";
            this.txtFlowVelocityMax.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtFlowVelocityMax.CycleTimeText = ((short)(0));
            this.txtFlowVelocityMax.CycleTimeUnit = ((short)(0));
            this.txtFlowVelocityMax.HideSelection = true;
            this.txtFlowVelocityMax.LabelTextId = "FEX_Max";
            this.txtFlowVelocityMax.LeftLabel = 0;
            this.txtFlowVelocityMax.LeftText = 130;
            this.txtFlowVelocityMax.LeftUnit = 236;
            this.txtFlowVelocityMax.Lines = new string[0];
            this.txtFlowVelocityMax.Location = new System.Drawing.Point(5, 72);
            this.txtFlowVelocityMax.MaxLength = 32767;
            this.txtFlowVelocityMax.MaxLimt = "";
            this.txtFlowVelocityMax.MinLimt = "";
            this.txtFlowVelocityMax.Multiline = false;
            this.txtFlowVelocityMax.Name = "txtFlowVelocityMax";
            this.txtFlowVelocityMax.ObjectNameDispVal = "";
            this.txtFlowVelocityMax.ObjectNameText = "TB5.SIMULATION_FLOW_VELOCITY_RANGE_UPPER";
            this.txtFlowVelocityMax.ObjectNameUnit = "TB1.VELOCITY_UNIT";
            this.txtFlowVelocityMax.PasswordChar = '\0';
            this.txtFlowVelocityMax.ReadOnly = true;
            this.txtFlowVelocityMax.RegisterStatusText = false;
            this.txtFlowVelocityMax.RegisterStatusUnit = false;
            this.txtFlowVelocityMax.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtFlowVelocityMax.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Change;
            this.txtFlowVelocityMax.SetPrecision = 4;
            this.txtFlowVelocityMax.ShowIcon = true;
            this.txtFlowVelocityMax.Size = new System.Drawing.Size(297, 20);
            this.txtFlowVelocityMax.SuppressResize = true;
            this.txtFlowVelocityMax.TabIndex = 2;
            this.txtFlowVelocityMax.TabStop = false;
            this.txtFlowVelocityMax.Tag = "0";
            this.txtFlowVelocityMax.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtFlowVelocityMax.TextWidth = 100;
            this.txtFlowVelocityMax.ToolTipIcon = null;
            this.txtFlowVelocityMax.ToolTipText = "";
            this.txtFlowVelocityMax.UnitTextId = "";
            this.txtFlowVelocityMax.UseSystemPasswordChar = false;
            this.txtFlowVelocityMax.VisibleLabel = true;
            this.txtFlowVelocityMax.VisibleUnit = true;
            this.txtFlowVelocityMax.WidthLabel = 100;
            this.txtFlowVelocityMax.WidthUnit = 59;
            this.txtFlowVelocityMax.WordWrap = true;
            // 
            // grpSimulationMode
            // 
            this.grpSimulationMode.Controls.Add(this.btnSimulate);
            this.grpSimulationMode.Controls.Add(this.cboSimulationMode);
            this.grpSimulationMode.Location = new System.Drawing.Point(9, 19);
            this.grpSimulationMode.Name = "grpSimulationMode";
            this.grpSimulationMode.Size = new System.Drawing.Size(668, 50);
            this.grpSimulationMode.TabIndex = 1;
            this.grpSimulationMode.TabStop = false;
            this.grpSimulationMode.Text = "FEX_Mode";
            // 
            // btnSimulate
            // 
            this.btnSimulate.Location = new System.Drawing.Point(282, 16);
            this.btnSimulate.Name = "btnSimulate";
            this.btnSimulate.Size = new System.Drawing.Size(75, 23);
            this.btnSimulate.TabIndex = 1;
            this.btnSimulate.Text = "Simulate";
            this.btnSimulate.UseVisualStyleBackColor = true;
            this.btnSimulate.Click += new System.EventHandler(this.btnSimulate_Click);
            // 
            // cboSimulationMode
            // 
            this.cboSimulationMode.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboSimulationMode.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboSimulationMode.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboSimulationMode.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboSimulationMode.BackColorControl = System.Drawing.SystemColors.Window;
            this.cboSimulationMode.CaptionLabel = "Simulation Mode";
            this.cboSimulationMode.CaptionUnit = null;
            this.cboSimulationMode.ComboWidth = 200;
            this.cboSimulationMode.CycleTimeCombo = 0;
            this.cboSimulationMode.DataSource = null;
            this.cboSimulationMode.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cboSimulationMode.DropDownHeight = 106;
            this.cboSimulationMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSimulationMode.DropDownWidth = 100;
            this.cboSimulationMode.Editable = true;
            this.cboSimulationMode.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cboSimulationMode.FormatInfo = null;
            this.cboSimulationMode.FormattingEnabled = true;
            this.cboSimulationMode.IntegralHeight = true;
            this.cboSimulationMode.ItemHeight = 13;
            this.cboSimulationMode.LabelTextId = "FEX_SimulationMode";
            this.cboSimulationMode.LeftCombo = 130;
            this.cboSimulationMode.LeftLabel = 0;
            this.cboSimulationMode.LeftUnit = 336;
            this.cboSimulationMode.Location = new System.Drawing.Point(21, 16);
            this.cboSimulationMode.MaxDropDownItems = 8;
            this.cboSimulationMode.MaxLength = 0;
            this.cboSimulationMode.Name = "cboSimulationMode";
            this.cboSimulationMode.ObjectNameCombo = "TB5.SIMULATION_MODE";
            this.cboSimulationMode.ObjectNameUnit = "";
            this.cboSimulationMode.RegisterStatusCombo = false;
            this.cboSimulationMode.RegisterStatusUnit = false;
            this.cboSimulationMode.SelectedIndex = -1;
            this.cboSimulationMode.SelectedItem = null;
            this.cboSimulationMode.SelectedValue = null;
            this.cboSimulationMode.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.Change;
            this.cboSimulationMode.ShowIcon = true;
            this.cboSimulationMode.Size = new System.Drawing.Size(330, 21);
            this.cboSimulationMode.Sorted = false;
            this.cboSimulationMode.SuppressResize = true;
            this.cboSimulationMode.TabIndex = 0;
            this.cboSimulationMode.Tag = "1";
            this.cboSimulationMode.ToolTipIcon = null;
            this.cboSimulationMode.ToolTipText = "";
            this.cboSimulationMode.UnitTextId = "";
            this.cboSimulationMode.VisibleLabel = true;
            this.cboSimulationMode.VisibleUnit = false;
            this.cboSimulationMode.WidthLabel = 100;
            this.cboSimulationMode.WidthUnit = 29;
            // 
            // dtgCtrlItemHandler1
            // 
            this.dtgCtrlItemHandler1.BackColor = System.Drawing.Color.Transparent;
            this.dtgCtrlItemHandler1.Location = new System.Drawing.Point(56, 28);
            this.dtgCtrlItemHandler1.Name = "dtgCtrlItemHandler1";
            this.dtgCtrlItemHandler1.RegisterStatus = false;
            this.dtgCtrlItemHandler1.Size = new System.Drawing.Size(77, 52);
            this.dtgCtrlItemHandler1.TabIndex = 8;
            this.dtgCtrlItemHandler1.Visible = false;
            // 
            // dtgStatusBar1
            // 
            this.dtgStatusBar1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("dtgStatusBar1.BackgroundImage")));
            this.dtgStatusBar1.ChangeDirectOnDevice = false;
            this.dtgStatusBar1.CommunicationActive = false;
            this.dtgStatusBar1.CommunicationInProgress = false;
            this.dtgStatusBar1.ConnectionState = DRAVEVIO.DTM500.Library.ConnectionState.Disconnected;
            this.dtgStatusBar1.CustomSequenceRegiser = false;
            this.dtgStatusBar1.DataSetSource = DRAVEVIO.DTM500.Library.DataSource.Device;
            this.dtgStatusBar1.DeviceDiagnosisStatus = DRAVEVIO.DTM500.Library.DeviceDiagnosisStatus.Ok;
            this.dtgStatusBar1.DirectMode = false;
            this.dtgStatusBar1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dtgStatusBar1.InstanceDataSet = DRAVEVIO.DTM500.Library.InstanceDataSet.Unknown;
            this.dtgStatusBar1.IsCommunicationSet = false;
            this.dtgStatusBar1.Location = new System.Drawing.Point(0, 615);
            this.dtgStatusBar1.Margin = new System.Windows.Forms.Padding(0);
            this.dtgStatusBar1.Name = "dtgStatusBar1";
            this.dtgStatusBar1.ProgressBarMaximum = 100;
            this.dtgStatusBar1.ProgressBarMinimum = 0;
            this.dtgStatusBar1.ProgressBarValue = 0;
            this.dtgStatusBar1.SequenceObjects = new string[0];
            this.dtgStatusBar1.Size = new System.Drawing.Size(983, 22);
            this.dtgStatusBar1.TabIndex = 10;
            this.dtgStatusBar1.UserRole = "";
            // 
            // Simulation
            // 
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.dtgHeaderBar1);
            this.Controls.Add(this.dtgStatusBar1);
            this.Controls.Add(this.dtgCtrlItemHandler1);
            this.Name = "Simulation";
            this.Size = new System.Drawing.Size(983, 637);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radTreeView1)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.grpDataSimulation.ResumeLayout(false);
            this.grpSimulatedValue.ResumeLayout(false);
            this.grpDigitalOutput.ResumeLayout(false);
            this.grpDigitalOutput.PerformLayout();
            this.grpFlow.ResumeLayout(false);
            this.grpFlow.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.grpSimulationMode.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private DRAVEVIO.DTM500.Library.DTGButtonControl dtgButtonControl1;
        private System.Windows.Forms.Panel panel1;
        private Telerik.WinControls.UI.RadTreeView radTreeView1;
        private DRAVEVIO.DTM500.Library.DTGHeaderBar dtgHeaderBar1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Panel panel3;
        private DRAVEVIO.DTM500.Library.DTGStatusBar dtgStatusBar1;
        private DRAVEVIO.DTM500.Library.DTGCtrlItemHandler dtgCtrlItemHandler1;
        private System.Windows.Forms.Label lblWindowName;
        private System.Windows.Forms.GroupBox grpSimulationMode;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cboSimulationMode;
        private System.Windows.Forms.GroupBox grpSimulatedValue;
        private System.Windows.Forms.GroupBox grpDigitalOutput;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cboLogic1;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cboLogic2;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtPulse1;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtPulse2;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cboLogic3;
        private System.Windows.Forms.GroupBox grpFlow;
        private System.Windows.Forms.GroupBox groupBox6;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtQ;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtQMin;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtQMax;
        private System.Windows.Forms.GroupBox groupBox3;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtFlowVelocity;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtFlowVelocityMin;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtFlowVelocityMax;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtQPercentage;
        private System.Windows.Forms.GroupBox grpDataSimulation;
        private System.Windows.Forms.Button btnSimulate;
        private FunctionalBlockSimulation outputSimulation1;
    }
}
