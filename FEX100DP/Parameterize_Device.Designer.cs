namespace FEX100DP
{
    partial class Parameterize_Device
    {
        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.grpUnits = new System.Windows.Forms.GroupBox();
            this.cboQFlowrateUnit = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.cboVelocityUnit = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.cboVolumePulseUnit = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.grpQMax = new System.Windows.Forms.GroupBox();
            this.txtQmax = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtQmaxDN = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtQmaxMin = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtQmaxMax = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtQmaxDNSpl = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.grpOperatingMode = new System.Windows.Forms.GroupBox();
            this.cboMeterMode = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.cboFlowIndication = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.txtDamping = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtUserZero = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtUserSpan = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.grpLowFlowCutOff = new System.Windows.Forms.GroupBox();
            this.txtCutOffLevel = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtHysteresis = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.grpProbe = new System.Windows.Forms.GroupBox();
            this.txtProbePipeBore = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtInsertionFactor = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtProfileFactor = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.grpTransmitter = new System.Windows.Forms.GroupBox();
            this.txtCalMode = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtDriveMode = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.grpCalibrationFactors = new System.Windows.Forms.GroupBox();
            this.txtCalStatus = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtSensorCal = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtSpanSs = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtZeroSz = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtTrimST = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtExcitationCurrent = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtFactoryCurrent = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtFactCutoffNo = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.grpMainsFrequency = new System.Windows.Forms.GroupBox();
            this.cboMainsFrequency = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.btnReset = new System.Windows.Forms.Button();
            this.btnStop = new System.Windows.Forms.Button();
            this.pbrMainsFrequency = new System.Windows.Forms.ProgressBar();
            this.grpHostPc = new System.Windows.Forms.GroupBox();
            this.chkSIUnitsOnly = new System.Windows.Forms.CheckBox();
            this.grpBlockParameters = new System.Windows.Forms.GroupBox();
            this.txtSRCounter = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txTag = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtStatergy = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtAlertKey = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.timerDeviceSetup = new System.Windows.Forms.Timer(this.components);
            this.grpUnits.SuspendLayout();
            this.grpQMax.SuspendLayout();
            this.grpOperatingMode.SuspendLayout();
            this.grpLowFlowCutOff.SuspendLayout();
            this.grpProbe.SuspendLayout();
            this.grpTransmitter.SuspendLayout();
            this.grpCalibrationFactors.SuspendLayout();
            this.grpMainsFrequency.SuspendLayout();
            this.grpHostPc.SuspendLayout();
            this.grpBlockParameters.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpUnits
            // 
            this.grpUnits.Controls.Add(this.cboQFlowrateUnit);
            this.grpUnits.Controls.Add(this.cboVelocityUnit);
            this.grpUnits.Controls.Add(this.cboVolumePulseUnit);
            this.grpUnits.Location = new System.Drawing.Point(10, 10);
            this.grpUnits.Name = "grpUnits";
            this.grpUnits.Size = new System.Drawing.Size(790, 80);
            this.grpUnits.TabIndex = 0;
            this.grpUnits.TabStop = false;
            this.grpUnits.Text = "FEX_Units";
            // 
            // cboQFlowrateUnit
            // 
            this.cboQFlowrateUnit.CaptionLabel = "FEX_QFlowRate";
            this.cboQFlowrateUnit.ComboWidth = 135;
            this.cboQFlowrateUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboQFlowrateUnit.Editable = true;
            this.cboQFlowrateUnit.LabelTextId = "FEX_QFlowRate";
            this.cboQFlowrateUnit.LeftCombo = 155;
            this.cboQFlowrateUnit.Location = new System.Drawing.Point(6, 19);
            this.cboQFlowrateUnit.Name = "cboQFlowrateUnit";
            this.cboQFlowrateUnit.ObjectNameCombo = "TB1.VOLUME_FLOW_UNITS";
            this.cboQFlowrateUnit.ObjectNameUnit = "";
            this.cboQFlowrateUnit.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.NONE;
            this.cboQFlowrateUnit.ShowIcon = true;
            this.cboQFlowrateUnit.Size = new System.Drawing.Size(380, 21);
            this.cboQFlowrateUnit.SuppressResize = true;
            this.cboQFlowrateUnit.TabIndex = 0;
            this.cboQFlowrateUnit.VisibleUnit = false;
            this.cboQFlowrateUnit.WidthLabel = 150;
            // 
            // cboVelocityUnit
            // 
            this.cboVelocityUnit.CaptionLabel = "FEX_VelocityUnit";
            this.cboVelocityUnit.ComboWidth = 135;
            this.cboVelocityUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboVelocityUnit.Editable = true;
            this.cboVelocityUnit.LabelTextId = "FEX_VelocityUnit";
            this.cboVelocityUnit.LeftCombo = 155;
            this.cboVelocityUnit.Location = new System.Drawing.Point(400, 19);
            this.cboVelocityUnit.Name = "cboVelocityUnit";
            this.cboVelocityUnit.ObjectNameCombo = "TB1.VELOCITY_UNIT";
            this.cboVelocityUnit.ObjectNameUnit = "";
            this.cboVelocityUnit.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.NONE;
            this.cboVelocityUnit.ShowIcon = true;
            this.cboVelocityUnit.Size = new System.Drawing.Size(380, 21);
            this.cboVelocityUnit.SuppressResize = true;
            this.cboVelocityUnit.TabIndex = 1;
            this.cboVelocityUnit.VisibleUnit = false;
            this.cboVelocityUnit.WidthLabel = 150;
            // 
            // cboVolumePulseUnit
            // 
            this.cboVolumePulseUnit.CaptionLabel = "FEX_VolumePulseUnit";
            this.cboVolumePulseUnit.ComboWidth = 135;
            this.cboVolumePulseUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboVolumePulseUnit.Editable = true;
            this.cboVolumePulseUnit.LabelTextId = "FEX_VolumePulseUnit";
            this.cboVolumePulseUnit.LeftCombo = 155;
            this.cboVolumePulseUnit.Location = new System.Drawing.Point(6, 45);
            this.cboVolumePulseUnit.Name = "cboVolumePulseUnit";
            this.cboVolumePulseUnit.ObjectNameCombo = "TB3.VOLUME_AND_PULSE_UNIT";
            this.cboVolumePulseUnit.ObjectNameUnit = "";
            this.cboVolumePulseUnit.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.NONE;
            this.cboVolumePulseUnit.ShowIcon = true;
            this.cboVolumePulseUnit.Size = new System.Drawing.Size(380, 21);
            this.cboVolumePulseUnit.SuppressResize = true;
            this.cboVolumePulseUnit.TabIndex = 2;
            this.cboVolumePulseUnit.VisibleUnit = false;
            this.cboVolumePulseUnit.WidthLabel = 150;
            // 
            // grpQMax
            // 
            this.grpQMax.Controls.Add(this.txtQmax);
            this.grpQMax.Controls.Add(this.txtQmaxDN);
            this.grpQMax.Controls.Add(this.txtQmaxMin);
            this.grpQMax.Controls.Add(this.txtQmaxMax);
            this.grpQMax.Controls.Add(this.txtQmaxDNSpl);
            this.grpQMax.Location = new System.Drawing.Point(10, 96);
            this.grpQMax.Name = "grpQMax";
            this.grpQMax.Size = new System.Drawing.Size(790, 106);
            this.grpQMax.TabIndex = 1;
            this.grpQMax.TabStop = false;
            this.grpQMax.Text = "FEX_QMax";
            // 
            // txtQmax
            // 
            this.txtQmax.CaptionLabel = "FEX_QMax";
            this.txtQmax.LabelTextId = "FEX_QMax";
            this.txtQmax.LeftText = 155;
            this.txtQmax.LeftUnit = 292;
            this.txtQmax.Location = new System.Drawing.Point(6, 19);
            this.txtQmax.MaxLimt = "TB1.VOLUME_FLOW_RANGE_UPPER";
            this.txtQmax.MinLimt = "TB1.VOLUME_FLOW_RANGE_LOWER";
            this.txtQmax.Name = "txtQmax";
            this.txtQmax.ObjectNameText = "TB1.Q_MAX";
            this.txtQmax.ObjectNameUnit = "TB1.VOLUME_FLOW_UNITS";
            this.txtQmax.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.NONE;
            this.txtQmax.SetPrecision = 5;
            this.txtQmax.ShowIcon = true;
            this.txtQmax.Size = new System.Drawing.Size(380, 20);
            this.txtQmax.SuppressResize = true;
            this.txtQmax.TabIndex = 3;
            this.txtQmax.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtQmax.TextWidth = 135;
            this.txtQmax.VisibleUnit = true;
            this.txtQmax.WidthLabel = 150;
            this.txtQmax.WidthUnit = 80;
            // 
            // txtQmaxDN
            // 
            this.txtQmaxDN.CaptionLabel = "FEX_QmaxDN";
            this.txtQmaxDN.LabelTextId = "FEX_QmaxDN";
            this.txtQmaxDN.LeftText = 155;
            this.txtQmaxDN.LeftUnit = 292;
            this.txtQmaxDN.Location = new System.Drawing.Point(400, 19);
            this.txtQmaxDN.MaxLimt = "TB1.VOLUME_FLOW_RANGE_UPPER";
            this.txtQmaxDN.MinLimt = "TB1.VOLUME_FLOW_RANGE_LOWER";
            this.txtQmaxDN.Name = "txtQmaxDN";
            this.txtQmaxDN.ObjectNameText = "TB1.VOLUME_FLOW_HI_LIMIT";
            this.txtQmaxDN.ObjectNameUnit = "TB1.VOLUME_FLOW_UNITS";
            this.txtQmaxDN.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.NONE;
            this.txtQmaxDN.SetPrecision = 5;
            this.txtQmaxDN.ShowIcon = true;
            this.txtQmaxDN.Size = new System.Drawing.Size(380, 20);
            this.txtQmaxDN.SuppressResize = true;
            this.txtQmaxDN.TabIndex = 4;
            this.txtQmaxDN.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtQmaxDN.TextWidth = 135;
            this.txtQmaxDN.VisibleUnit = true;
            this.txtQmaxDN.WidthLabel = 150;
            this.txtQmaxDN.WidthUnit = 80;
            // 
            // txtQmaxMin
            // 
            this.txtQmaxMin.CaptionLabel = "FEX_Min";
            this.txtQmaxMin.LabelTextId = "FEX_Min";
            this.txtQmaxMin.LeftText = 155;
            this.txtQmaxMin.LeftUnit = 292;
            this.txtQmaxMin.Location = new System.Drawing.Point(6, 45);
            this.txtQmaxMin.MaxLimt = "";
            this.txtQmaxMin.MinLimt = "";
            this.txtQmaxMin.Name = "txtQmaxMin";
            this.txtQmaxMin.ObjectNameText = "TB1.VOLUME_FLOW_RANGE_LOWER";
            this.txtQmaxMin.ObjectNameUnit = "TB1.VOLUME_FLOW_UNITS";
            this.txtQmaxMin.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.ReadOnly;
            this.txtQmaxMin.SetPrecision = 5;
            this.txtQmaxMin.ShowIcon = true;
            this.txtQmaxMin.Size = new System.Drawing.Size(380, 20);
            this.txtQmaxMin.SuppressResize = true;
            this.txtQmaxMin.TabIndex = 5;
            this.txtQmaxMin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtQmaxMin.TextWidth = 135;
            this.txtQmaxMin.VisibleUnit = true;
            this.txtQmaxMin.WidthLabel = 150;
            this.txtQmaxMin.WidthUnit = 80;
            // 
            // txtQmaxMax
            // 
            this.txtQmaxMax.CaptionLabel = "FEX_Max";
            this.txtQmaxMax.LabelTextId = "FEX_Max";
            this.txtQmaxMax.LeftText = 155;
            this.txtQmaxMax.LeftUnit = 292;
            this.txtQmaxMax.Location = new System.Drawing.Point(400, 45);
            this.txtQmaxMax.MaxLimt = "";
            this.txtQmaxMax.MinLimt = "";
            this.txtQmaxMax.Name = "txtQmaxMax";
            this.txtQmaxMax.ObjectNameText = "TB1.VOLUME_FLOW_RANGE_UPPER";
            this.txtQmaxMax.ObjectNameUnit = "TB1.VOLUME_FLOW_UNITS";
            this.txtQmaxMax.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.ReadOnly;
            this.txtQmaxMax.SetPrecision = 5;
            this.txtQmaxMax.ShowIcon = true;
            this.txtQmaxMax.Size = new System.Drawing.Size(380, 20);
            this.txtQmaxMax.SuppressResize = true;
            this.txtQmaxMax.TabIndex = 6;
            this.txtQmaxMax.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtQmaxMax.TextWidth = 135;
            this.txtQmaxMax.VisibleUnit = true;
            this.txtQmaxMax.WidthLabel = 150;
            this.txtQmaxMax.WidthUnit = 80;
            // 
            // txtQmaxDNSpl
            // 
            this.txtQmaxDNSpl.CaptionLabel = "FEX_QmaxDN_Special";
            this.txtQmaxDNSpl.LabelTextId = "FEX_QmaxDN_Special";
            this.txtQmaxDNSpl.LeftText = 155;
            this.txtQmaxDNSpl.LeftUnit = 292;
            this.txtQmaxDNSpl.Location = new System.Drawing.Point(6, 71);
            this.txtQmaxDNSpl.MaxLimt = "TB1.Q_MAX_DN_SPECIAL_MAX";
            this.txtQmaxDNSpl.MinLimt = "TB1.Q_MAX_DN_SPECIAL_MIN";
            this.txtQmaxDNSpl.Name = "txtQmaxDNSpl";
            this.txtQmaxDNSpl.ObjectNameText = "TB1.Q_MAX_DN_SPECIAL";
            this.txtQmaxDNSpl.ObjectNameUnit = "TB1.VOLUME_FLOW_UNITS";
            this.txtQmaxDNSpl.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.NONE;
            this.txtQmaxDNSpl.SetPrecision = 5;
            this.txtQmaxDNSpl.ShowIcon = true;
            this.txtQmaxDNSpl.Size = new System.Drawing.Size(380, 20);
            this.txtQmaxDNSpl.SuppressResize = true;
            this.txtQmaxDNSpl.TabIndex = 7;
            this.txtQmaxDNSpl.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtQmaxDNSpl.TextWidth = 135;
            this.txtQmaxDNSpl.VisibleUnit = true;
            this.txtQmaxDNSpl.WidthLabel = 150;
            this.txtQmaxDNSpl.WidthUnit = 80;
            // 
            // grpOperatingMode
            // 
            this.grpOperatingMode.Controls.Add(this.cboMeterMode);
            this.grpOperatingMode.Controls.Add(this.cboFlowIndication);
            this.grpOperatingMode.Controls.Add(this.txtDamping);
            this.grpOperatingMode.Controls.Add(this.txtUserZero);
            this.grpOperatingMode.Controls.Add(this.txtUserSpan);
            this.grpOperatingMode.Location = new System.Drawing.Point(10, 208);
            this.grpOperatingMode.Name = "grpOperatingMode";
            this.grpOperatingMode.Size = new System.Drawing.Size(790, 106);
            this.grpOperatingMode.TabIndex = 2;
            this.grpOperatingMode.TabStop = false;
            this.grpOperatingMode.Text = "FEX_OperatingMode";
            // 
            // cboMeterMode
            // 
            this.cboMeterMode.CaptionLabel = "FEX_MeterMode";
            this.cboMeterMode.ComboWidth = 135;
            this.cboMeterMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMeterMode.Editable = true;
            this.cboMeterMode.LabelTextId = "FEX_MeterMode";
            this.cboMeterMode.LeftCombo = 155;
            this.cboMeterMode.Location = new System.Drawing.Point(6, 19);
            this.cboMeterMode.Name = "cboMeterMode";
            this.cboMeterMode.ObjectNameCombo = "TB1.METER_MODE";
            this.cboMeterMode.ObjectNameUnit = "";
            this.cboMeterMode.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.NONE;
            this.cboMeterMode.ShowIcon = true;
            this.cboMeterMode.Size = new System.Drawing.Size(380, 21);
            this.cboMeterMode.SuppressResize = true;
            this.cboMeterMode.TabIndex = 8;
            this.cboMeterMode.VisibleUnit = false;
            this.cboMeterMode.WidthLabel = 150;
            // 
            // cboFlowIndication
            // 
            this.cboFlowIndication.CaptionLabel = "FEX_FlowIndication";
            this.cboFlowIndication.ComboWidth = 135;
            this.cboFlowIndication.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFlowIndication.Editable = true;
            this.cboFlowIndication.LabelTextId = "FEX_FlowIndication";
            this.cboFlowIndication.LeftCombo = 155;
            this.cboFlowIndication.Location = new System.Drawing.Point(400, 19);
            this.cboFlowIndication.Name = "cboFlowIndication";
            this.cboFlowIndication.ObjectNameCombo = "TB1.FLOW_INDICATION";
            this.cboFlowIndication.ObjectNameUnit = "";
            this.cboFlowIndication.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.NONE;
            this.cboFlowIndication.ShowIcon = true;
            this.cboFlowIndication.Size = new System.Drawing.Size(380, 21);
            this.cboFlowIndication.SuppressResize = true;
            this.cboFlowIndication.TabIndex = 9;
            this.cboFlowIndication.VisibleUnit = false;
            this.cboFlowIndication.WidthLabel = 150;
            // 
            // txtDamping
            // 
            this.txtDamping.CaptionLabel = "FEX_Damping";
            this.txtDamping.CaptionUnit = "s";
            this.txtDamping.LabelTextId = "FEX_Damping";
            this.txtDamping.LeftText = 155;
            this.txtDamping.LeftUnit = 292;
            this.txtDamping.Location = new System.Drawing.Point(6, 45);
            this.txtDamping.MaxLimt = "";
            this.txtDamping.MinLimt = "";
            this.txtDamping.Name = "txtDamping";
            this.txtDamping.ObjectNameText = "TB1.DAMPING";
            this.txtDamping.ObjectNameUnit = "";
            this.txtDamping.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.NONE;
            this.txtDamping.SetPrecision = 2;
            this.txtDamping.ShowIcon = true;
            this.txtDamping.Size = new System.Drawing.Size(380, 20);
            this.txtDamping.SuppressResize = true;
            this.txtDamping.TabIndex = 10;
            this.txtDamping.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDamping.TextWidth = 135;
            this.txtDamping.VisibleUnit = true;
            this.txtDamping.WidthLabel = 150;
            this.txtDamping.WidthUnit = 80;
            // 
            // txtUserZero
            // 
            this.txtUserZero.CaptionLabel = "FEX_UserZero";
            this.txtUserZero.LabelTextId = "FEX_UserZero";
            this.txtUserZero.LeftText = 155;
            this.txtUserZero.LeftUnit = 292;
            this.txtUserZero.Location = new System.Drawing.Point(400, 45);
            this.txtUserZero.MaxLimt = "";
            this.txtUserZero.MinLimt = "";
            this.txtUserZero.Name = "txtUserZero";
            this.txtUserZero.ObjectNameText = "TB1.ZERO_POINT";
            this.txtUserZero.ObjectNameUnit = "";
            this.txtUserZero.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.NONE;
            this.txtUserZero.SetPrecision = 4;
            this.txtUserZero.ShowIcon = true;
            this.txtUserZero.Size = new System.Drawing.Size(380, 20);
            this.txtUserZero.SuppressResize = true;
            this.txtUserZero.TabIndex = 11;
            this.txtUserZero.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtUserZero.TextWidth = 135;
            this.txtUserZero.VisibleUnit = false;
            this.txtUserZero.WidthLabel = 150;
            // 
            // txtUserSpan
            // 
            this.txtUserSpan.CaptionLabel = "FEX_UserSpan";
            this.txtUserSpan.LabelTextId = "FEX_UserSpan";
            this.txtUserSpan.LeftText = 155;
            this.txtUserSpan.LeftUnit = 292;
            this.txtUserSpan.Location = new System.Drawing.Point(6, 71);
            this.txtUserSpan.MaxLimt = "";
            this.txtUserSpan.MinLimt = "";
            this.txtUserSpan.Name = "txtUserSpan";
            this.txtUserSpan.ObjectNameText = "TB1.USER_SYSTEM_SPAN";
            this.txtUserSpan.ObjectNameUnit = "";
            this.txtUserSpan.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.NONE;
            this.txtUserSpan.SetPrecision = 4;
            this.txtUserSpan.ShowIcon = true;
            this.txtUserSpan.Size = new System.Drawing.Size(380, 20);
            this.txtUserSpan.SuppressResize = true;
            this.txtUserSpan.TabIndex = 12;
            this.txtUserSpan.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtUserSpan.TextWidth = 135;
            this.txtUserSpan.VisibleUnit = false;
            this.txtUserSpan.WidthLabel = 150;
            // 
            // grpLowFlowCutOff
            // 
            this.grpLowFlowCutOff.Controls.Add(this.txtCutOffLevel);
            this.grpLowFlowCutOff.Controls.Add(this.txtHysteresis);
            this.grpLowFlowCutOff.Location = new System.Drawing.Point(10, 320);
            this.grpLowFlowCutOff.Name = "grpLowFlowCutOff";
            this.grpLowFlowCutOff.Size = new System.Drawing.Size(790, 54);
            this.grpLowFlowCutOff.TabIndex = 3;
            this.grpLowFlowCutOff.TabStop = false;
            this.grpLowFlowCutOff.Text = "FEX_LowFlowCutOff";
            // 
            // txtCutOffLevel
            // 
            this.txtCutOffLevel.CaptionLabel = "FEX_CutOffLevel";
            this.txtCutOffLevel.CaptionUnit = "%";
            this.txtCutOffLevel.LabelTextId = "FEX_CutOffLevel";
            this.txtCutOffLevel.LeftText = 155;
            this.txtCutOffLevel.LeftUnit = 292;
            this.txtCutOffLevel.Location = new System.Drawing.Point(6, 19);
            this.txtCutOffLevel.MaxLimt = "";
            this.txtCutOffLevel.MinLimt = "";
            this.txtCutOffLevel.Name = "txtCutOffLevel";
            this.txtCutOffLevel.ObjectNameText = "TB1.LOW_FLOW_CUTOFF";
            this.txtCutOffLevel.ObjectNameUnit = "";
            this.txtCutOffLevel.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.NONE;
            this.txtCutOffLevel.SetPrecision = 1;
            this.txtCutOffLevel.ShowIcon = true;
            this.txtCutOffLevel.Size = new System.Drawing.Size(380, 20);
            this.txtCutOffLevel.SuppressResize = true;
            this.txtCutOffLevel.TabIndex = 13;
            this.txtCutOffLevel.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCutOffLevel.TextWidth = 135;
            this.txtCutOffLevel.VisibleUnit = true;
            this.txtCutOffLevel.WidthLabel = 150;
            this.txtCutOffLevel.WidthUnit = 80;
            // 
            // txtHysteresis
            // 
            this.txtHysteresis.CaptionLabel = "FEX_Hysteresis";
            this.txtHysteresis.CaptionUnit = "%";
            this.txtHysteresis.LabelTextId = "FEX_Hysteresis";
            this.txtHysteresis.LeftText = 155;
            this.txtHysteresis.LeftUnit = 292;
            this.txtHysteresis.Location = new System.Drawing.Point(400, 19);
            this.txtHysteresis.MaxLimt = "";
            this.txtHysteresis.MinLimt = "";
            this.txtHysteresis.Name = "txtHysteresis";
            this.txtHysteresis.ObjectNameText = "TB1.LOW_FLOW_CUTOFF_HYSTERESIS";
            this.txtHysteresis.ObjectNameUnit = "";
            this.txtHysteresis.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.NONE;
            this.txtHysteresis.SetPrecision = 1;
            this.txtHysteresis.ShowIcon = true;
            this.txtHysteresis.Size = new System.Drawing.Size(380, 20);
            this.txtHysteresis.SuppressResize = true;
            this.txtHysteresis.TabIndex = 14;
            this.txtHysteresis.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtHysteresis.TextWidth = 135;
            this.txtHysteresis.VisibleUnit = true;
            this.txtHysteresis.WidthLabel = 150;
            this.txtHysteresis.WidthUnit = 80;
            // 
            // grpProbe
            // 
            this.grpProbe.Controls.Add(this.txtProbePipeBore);
            this.grpProbe.Controls.Add(this.txtInsertionFactor);
            this.grpProbe.Controls.Add(this.txtProfileFactor);
            this.grpProbe.Location = new System.Drawing.Point(10, 380);
            this.grpProbe.Name = "grpProbe";
            this.grpProbe.Size = new System.Drawing.Size(790, 80);
            this.grpProbe.TabIndex = 4;
            this.grpProbe.TabStop = false;
            this.grpProbe.Text = "FEX_Probe";
            // 
            // txtProbePipeBore
            // 
            this.txtProbePipeBore.CaptionLabel = "FEX_ProbePipeBore";
            this.txtProbePipeBore.LabelTextId = "FEX_ProbePipeBore";
            this.txtProbePipeBore.LeftText = 155;
            this.txtProbePipeBore.LeftUnit = 292;
            this.txtProbePipeBore.Location = new System.Drawing.Point(6, 19);
            this.txtProbePipeBore.MaxLimt = "";
            this.txtProbePipeBore.MinLimt = "";
            this.txtProbePipeBore.Name = "txtProbePipeBore";
            this.txtProbePipeBore.ObjectNameText = "TB1.PROBE_PIPE_BORE";
            this.txtProbePipeBore.ObjectNameUnit = "";
            this.txtProbePipeBore.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.NONE;
            this.txtProbePipeBore.SetPrecision = 1;
            this.txtProbePipeBore.ShowIcon = true;
            this.txtProbePipeBore.Size = new System.Drawing.Size(380, 20);
            this.txtProbePipeBore.SuppressResize = true;
            this.txtProbePipeBore.TabIndex = 15;
            this.txtProbePipeBore.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtProbePipeBore.TextWidth = 135;
            this.txtProbePipeBore.VisibleUnit = false;
            this.txtProbePipeBore.WidthLabel = 150;
            // 
            // txtInsertionFactor
            // 
            this.txtInsertionFactor.CaptionLabel = "FEX_InsertionFactor";
            this.txtInsertionFactor.LabelTextId = "FEX_InsertionFactor";
            this.txtInsertionFactor.LeftText = 155;
            this.txtInsertionFactor.LeftUnit = 292;
            this.txtInsertionFactor.Location = new System.Drawing.Point(400, 19);
            this.txtInsertionFactor.MaxLimt = "";
            this.txtInsertionFactor.MinLimt = "";
            this.txtInsertionFactor.Name = "txtInsertionFactor";
            this.txtInsertionFactor.ObjectNameText = "TB1.PROBE_INSERTION_FACTOR";
            this.txtInsertionFactor.ObjectNameUnit = "";
            this.txtInsertionFactor.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.NONE;
            this.txtInsertionFactor.SetPrecision = 5;
            this.txtInsertionFactor.ShowIcon = true;
            this.txtInsertionFactor.Size = new System.Drawing.Size(380, 20);
            this.txtInsertionFactor.SuppressResize = true;
            this.txtInsertionFactor.TabIndex = 16;
            this.txtInsertionFactor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtInsertionFactor.TextWidth = 135;
            this.txtInsertionFactor.VisibleUnit = false;
            this.txtInsertionFactor.WidthLabel = 150;
            // 
            // txtProfileFactor
            // 
            this.txtProfileFactor.CaptionLabel = "FEX_ProfileFactor";
            this.txtProfileFactor.LabelTextId = "FEX_ProfileFactor";
            this.txtProfileFactor.LeftText = 155;
            this.txtProfileFactor.LeftUnit = 292;
            this.txtProfileFactor.Location = new System.Drawing.Point(6, 45);
            this.txtProfileFactor.MaxLimt = "";
            this.txtProfileFactor.MinLimt = "";
            this.txtProfileFactor.Name = "txtProfileFactor";
            this.txtProfileFactor.ObjectNameText = "TB1.PROBE_PROFILE_FACTOR";
            this.txtProfileFactor.ObjectNameUnit = "";
            this.txtProfileFactor.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.NONE;
            this.txtProfileFactor.SetPrecision = 5;
            this.txtProfileFactor.ShowIcon = true;
            this.txtProfileFactor.Size = new System.Drawing.Size(380, 20);
            this.txtProfileFactor.SuppressResize = true;
            this.txtProfileFactor.TabIndex = 17;
            this.txtProfileFactor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtProfileFactor.TextWidth = 135;
            this.txtProfileFactor.VisibleUnit = false;
            this.txtProfileFactor.WidthLabel = 150;
            // 
            // grpTransmitter
            // 
            this.grpTransmitter.Controls.Add(this.txtCalMode);
            this.grpTransmitter.Controls.Add(this.txtDriveMode);
            this.grpTransmitter.Location = new System.Drawing.Point(10, 466);
            this.grpTransmitter.Name = "grpTransmitter";
            this.grpTransmitter.Size = new System.Drawing.Size(790, 54);
            this.grpTransmitter.TabIndex = 5;
            this.grpTransmitter.TabStop = false;
            this.grpTransmitter.Text = "FEX_Transmitter";
            // 
            // txtCalMode
            // 
            this.txtCalMode.CaptionLabel = "RES_CalMode";
            this.txtCalMode.LabelTextId = "RES_CalMode";
            this.txtCalMode.LeftText = 155;
            this.txtCalMode.LeftUnit = 292;
            this.txtCalMode.Location = new System.Drawing.Point(6, 19);
            this.txtCalMode.MaxLimt = "";
            this.txtCalMode.MinLimt = "";
            this.txtCalMode.Name = "txtCalMode";
            this.txtCalMode.ObjectNameText = "TB2.SENSOR_CALIBRATION_MODE";
            this.txtCalMode.ObjectNameUnit = "";
            this.txtCalMode.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.NoIcon;
            this.txtCalMode.SetPrecision = 0;
            this.txtCalMode.ShowIcon = true;
            this.txtCalMode.Size = new System.Drawing.Size(380, 20);
            this.txtCalMode.SuppressResize = true;
            this.txtCalMode.TabIndex = 20;
            this.txtCalMode.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCalMode.TextWidth = 135;
            this.txtCalMode.VisibleUnit = false;
            this.txtCalMode.WidthLabel = 150;
            // 
            // txtDriveMode
            // 
            this.txtDriveMode.CaptionLabel = "FEX_DriveMode";
            this.txtDriveMode.LabelTextId = "FEX_DriveMode";
            this.txtDriveMode.LeftText = 155;
            this.txtDriveMode.LeftUnit = 292;
            this.txtDriveMode.Location = new System.Drawing.Point(400, 19);
            this.txtDriveMode.MaxLimt = "";
            this.txtDriveMode.MinLimt = "";
            this.txtDriveMode.Name = "txtDriveMode";
            this.txtDriveMode.ObjectNameText = "TB1.DRIVE_MODE";
            this.txtDriveMode.ObjectNameUnit = "";
            this.txtDriveMode.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.NoIcon;
            this.txtDriveMode.SetPrecision = 0;
            this.txtDriveMode.ShowIcon = true;
            this.txtDriveMode.Size = new System.Drawing.Size(380, 20);
            this.txtDriveMode.SuppressResize = true;
            this.txtDriveMode.TabIndex = 21;
            this.txtDriveMode.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDriveMode.TextWidth = 135;
            this.txtDriveMode.VisibleUnit = false;
            this.txtDriveMode.WidthLabel = 150;
            // 
            // grpCalibrationFactors
            // 
            this.grpCalibrationFactors.Controls.Add(this.txtCalStatus);
            this.grpCalibrationFactors.Controls.Add(this.txtSensorCal);
            this.grpCalibrationFactors.Controls.Add(this.txtSpanSs);
            this.grpCalibrationFactors.Controls.Add(this.txtZeroSz);
            this.grpCalibrationFactors.Controls.Add(this.txtTrimST);
            this.grpCalibrationFactors.Controls.Add(this.txtExcitationCurrent);
            this.grpCalibrationFactors.Controls.Add(this.txtFactoryCurrent);
            this.grpCalibrationFactors.Controls.Add(this.txtFactCutoffNo);
            this.grpCalibrationFactors.Location = new System.Drawing.Point(10, 526);
            this.grpCalibrationFactors.Name = "grpCalibrationFactors";
            this.grpCalibrationFactors.Size = new System.Drawing.Size(790, 132);
            this.grpCalibrationFactors.TabIndex = 6;
            this.grpCalibrationFactors.TabStop = false;
            this.grpCalibrationFactors.Text = "FEX_CalibrationFactors";
            // 
            // txtCalStatus
            // 
            this.txtCalStatus.CaptionLabel = "FEX_CalStatus";
            this.txtCalStatus.LabelTextId = "FEX_CalStatus";
            this.txtCalStatus.LeftText = 155;
            this.txtCalStatus.LeftUnit = 292;
            this.txtCalStatus.Location = new System.Drawing.Point(6, 19);
            this.txtCalStatus.MaxLimt = "";
            this.txtCalStatus.MinLimt = "";
            this.txtCalStatus.Name = "txtCalStatus";
            this.txtCalStatus.ObjectNameText = "TB1.CALIBRATION_STATUS";
            this.txtCalStatus.ObjectNameUnit = "";
            this.txtCalStatus.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.NoIcon;
            this.txtCalStatus.SetPrecision = 0;
            this.txtCalStatus.ShowIcon = true;
            this.txtCalStatus.Size = new System.Drawing.Size(380, 20);
            this.txtCalStatus.SuppressResize = true;
            this.txtCalStatus.TabIndex = 22;
            this.txtCalStatus.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCalStatus.TextWidth = 135;
            this.txtCalStatus.VisibleUnit = false;
            this.txtCalStatus.WidthLabel = 150;
            // 
            // txtSensorCal
            // 
            this.txtSensorCal.CaptionLabel = "FEX_SensorCal";
            this.txtSensorCal.LabelTextId = "FEX_SensorCal";
            this.txtSensorCal.LeftText = 155;
            this.txtSensorCal.LeftUnit = 292;
            this.txtSensorCal.Location = new System.Drawing.Point(400, 19);
            this.txtSensorCal.MaxLimt = "";
            this.txtSensorCal.MinLimt = "";
            this.txtSensorCal.Name = "txtSensorCal";
            this.txtSensorCal.ObjectNameText = "TB1.SENSOR_CALIBRATION_TYPE";
            this.txtSensorCal.ObjectNameUnit = "";
            this.txtSensorCal.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.NoIcon;
            this.txtSensorCal.SetPrecision = 0;
            this.txtSensorCal.ShowIcon = true;
            this.txtSensorCal.Size = new System.Drawing.Size(380, 20);
            this.txtSensorCal.SuppressResize = true;
            this.txtSensorCal.TabIndex = 23;
            this.txtSensorCal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSensorCal.TextWidth = 135;
            this.txtSensorCal.VisibleUnit = false;
            this.txtSensorCal.WidthLabel = 150;
            // 
            // txtSpanSs
            // 
            this.txtSpanSs.CaptionLabel = "FEX_SpanSs";
            this.txtSpanSs.LabelTextId = "FEX_SpanSs";
            this.txtSpanSs.LeftText = 155;
            this.txtSpanSs.LeftUnit = 292;
            this.txtSpanSs.Location = new System.Drawing.Point(6, 45);
            this.txtSpanSs.MaxLimt = "";
            this.txtSpanSs.MinLimt = "";
            this.txtSpanSs.Name = "txtSpanSs";
            this.txtSpanSs.ObjectNameText = "TB1.FACTORY_SENSOR_SPAN";
            this.txtSpanSs.ObjectNameUnit = "";
            this.txtSpanSs.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.NONE;
            this.txtSpanSs.SetPrecision = 5;
            this.txtSpanSs.ShowIcon = true;
            this.txtSpanSs.Size = new System.Drawing.Size(380, 20);
            this.txtSpanSs.SuppressResize = true;
            this.txtSpanSs.TabIndex = 24;
            this.txtSpanSs.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSpanSs.TextWidth = 135;
            this.txtSpanSs.VisibleUnit = false;
            this.txtSpanSs.WidthLabel = 150;
            // 
            // txtZeroSz
            // 
            this.txtZeroSz.CaptionLabel = "FEX_ZeroSz";
            this.txtZeroSz.LabelTextId = "FEX_ZeroSz";
            this.txtZeroSz.LeftText = 155;
            this.txtZeroSz.LeftUnit = 292;
            this.txtZeroSz.Location = new System.Drawing.Point(400, 45);
            this.txtZeroSz.MaxLimt = "";
            this.txtZeroSz.MinLimt = "";
            this.txtZeroSz.Name = "txtZeroSz";
            this.txtZeroSz.ObjectNameText = "TB1.FACTORY_SENSOR_ZERO";
            this.txtZeroSz.ObjectNameUnit = "";
            this.txtZeroSz.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.NONE;
            this.txtZeroSz.SetPrecision = 5;
            this.txtZeroSz.ShowIcon = true;
            this.txtZeroSz.Size = new System.Drawing.Size(380, 20);
            this.txtZeroSz.SuppressResize = true;
            this.txtZeroSz.TabIndex = 25;
            this.txtZeroSz.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtZeroSz.TextWidth = 135;
            this.txtZeroSz.VisibleUnit = false;
            this.txtZeroSz.WidthLabel = 150;
            // 
            // txtTrimST
            // 
            this.txtTrimST.CaptionLabel = "FEX_TrimST";
            this.txtTrimST.LabelTextId = "FEX_TrimST";
            this.txtTrimST.LeftText = 155;
            this.txtTrimST.LeftUnit = 292;
            this.txtTrimST.Location = new System.Drawing.Point(6, 71);
            this.txtTrimST.MaxLimt = "";
            this.txtTrimST.MinLimt = "";
            this.txtTrimST.Name = "txtTrimST";
            this.txtTrimST.ObjectNameText = "TB1.TRIM_ST";
            this.txtTrimST.ObjectNameUnit = "";
            this.txtTrimST.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.NONE;
            this.txtTrimST.SetPrecision = 5;
            this.txtTrimST.ShowIcon = true;
            this.txtTrimST.Size = new System.Drawing.Size(380, 20);
            this.txtTrimST.SuppressResize = true;
            this.txtTrimST.TabIndex = 26;
            this.txtTrimST.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTrimST.TextWidth = 135;
            this.txtTrimST.VisibleUnit = false;
            this.txtTrimST.WidthLabel = 150;
            // 
            // txtExcitationCurrent
            // 
            this.txtExcitationCurrent.CaptionLabel = "FEX_ExcitationCurrent";
            this.txtExcitationCurrent.LabelTextId = "FEX_ExcitationCurrent";
            this.txtExcitationCurrent.LeftText = 155;
            this.txtExcitationCurrent.LeftUnit = 292;
            this.txtExcitationCurrent.Location = new System.Drawing.Point(400, 71);
            this.txtExcitationCurrent.MaxLimt = "";
            this.txtExcitationCurrent.MinLimt = "";
            this.txtExcitationCurrent.Name = "txtExcitationCurrent";
            this.txtExcitationCurrent.ObjectNameText = "TB1.EXCITATION_CURRENT";
            this.txtExcitationCurrent.ObjectNameUnit = "";
            this.txtExcitationCurrent.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.NONE;
            this.txtExcitationCurrent.SetPrecision = 3;
            this.txtExcitationCurrent.ShowIcon = true;
            this.txtExcitationCurrent.Size = new System.Drawing.Size(380, 20);
            this.txtExcitationCurrent.SuppressResize = true;
            this.txtExcitationCurrent.TabIndex = 27;
            this.txtExcitationCurrent.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtExcitationCurrent.TextWidth = 135;
            this.txtExcitationCurrent.VisibleUnit = false;
            this.txtExcitationCurrent.WidthLabel = 150;
            // 
            // txtFactoryCurrent
            // 
            this.txtFactoryCurrent.CaptionLabel = "FEX_FactoryCutoff";
            this.txtFactoryCurrent.LabelTextId = "FEX_FactoryCutoff";
            this.txtFactoryCurrent.LeftText = 155;
            this.txtFactoryCurrent.LeftUnit = 292;
            this.txtFactoryCurrent.Location = new System.Drawing.Point(6, 97);
            this.txtFactoryCurrent.MaxLimt = "";
            this.txtFactoryCurrent.MinLimt = "";
            this.txtFactoryCurrent.Name = "txtFactoryCurrent";
            this.txtFactoryCurrent.ObjectNameText = "TB1.FACTORY_CUTOFF";
            this.txtFactoryCurrent.ObjectNameUnit = "";
            this.txtFactoryCurrent.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.NONE;
            this.txtFactoryCurrent.SetPrecision = 5;
            this.txtFactoryCurrent.ShowIcon = true;
            this.txtFactoryCurrent.Size = new System.Drawing.Size(380, 20);
            this.txtFactoryCurrent.SuppressResize = true;
            this.txtFactoryCurrent.TabIndex = 28;
            this.txtFactoryCurrent.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtFactoryCurrent.TextWidth = 135;
            this.txtFactoryCurrent.VisibleUnit = false;
            this.txtFactoryCurrent.WidthLabel = 150;
            // 
            // txtFactCutoffNo
            // 
            this.txtFactCutoffNo.CaptionLabel = "FEX_FactCutoffNo";
            this.txtFactCutoffNo.LabelTextId = "FEX_FactCutoffNo";
            this.txtFactCutoffNo.LeftText = 155;
            this.txtFactCutoffNo.LeftUnit = 292;
            this.txtFactCutoffNo.Location = new System.Drawing.Point(400, 97);
            this.txtFactCutoffNo.MaxLimt = "";
            this.txtFactCutoffNo.MinLimt = "";
            this.txtFactCutoffNo.Name = "txtFactCutoffNo";
            this.txtFactCutoffNo.ObjectNameText = "TB1.FACTORY_CUTOFF_NUM_AVERAGING_SAMPLES";
            this.txtFactCutoffNo.ObjectNameUnit = "";
            this.txtFactCutoffNo.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.NONE;
            this.txtFactCutoffNo.SetPrecision = 0;
            this.txtFactCutoffNo.ShowIcon = true;
            this.txtFactCutoffNo.Size = new System.Drawing.Size(380, 20);
            this.txtFactCutoffNo.SuppressResize = true;
            this.txtFactCutoffNo.TabIndex = 29;
            this.txtFactCutoffNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtFactCutoffNo.TextWidth = 135;
            this.txtFactCutoffNo.VisibleUnit = false;
            this.txtFactCutoffNo.WidthLabel = 150;
            // 
            // grpMainsFrequency
            // 
            this.grpMainsFrequency.Controls.Add(this.cboMainsFrequency);
            this.grpMainsFrequency.Controls.Add(this.btnReset);
            this.grpMainsFrequency.Controls.Add(this.btnStop);
            this.grpMainsFrequency.Controls.Add(this.pbrMainsFrequency);
            this.grpMainsFrequency.Location = new System.Drawing.Point(10, 664);
            this.grpMainsFrequency.Name = "grpMainsFrequency";
            this.grpMainsFrequency.Size = new System.Drawing.Size(790, 80);
            this.grpMainsFrequency.TabIndex = 7;
            this.grpMainsFrequency.TabStop = false;
            this.grpMainsFrequency.Text = "FEX_MainsFrequency";
            // 
            // cboMainsFrequency
            // 
            this.cboMainsFrequency.CaptionLabel = "FEX_MainsFrequency";
            this.cboMainsFrequency.ComboWidth = 135;
            this.cboMainsFrequency.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMainsFrequency.Editable = true;
            this.cboMainsFrequency.LabelTextId = "FEX_MainsFrequency";
            this.cboMainsFrequency.LeftCombo = 155;
            this.cboMainsFrequency.Location = new System.Drawing.Point(6, 19);
            this.cboMainsFrequency.Name = "cboMainsFrequency";
            this.cboMainsFrequency.ObjectNameCombo = "TB1.MAINS_FREQUENCY";
            this.cboMainsFrequency.ObjectNameUnit = "";
            this.cboMainsFrequency.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.NONE;
            this.cboMainsFrequency.ShowIcon = true;
            this.cboMainsFrequency.Size = new System.Drawing.Size(380, 21);
            this.cboMainsFrequency.SuppressResize = true;
            this.cboMainsFrequency.TabIndex = 30;
            this.cboMainsFrequency.VisibleUnit = false;
            this.cboMainsFrequency.WidthLabel = 150;
            // 
            // btnReset
            // 
            this.btnReset.Enabled = false;
            this.btnReset.Location = new System.Drawing.Point(400, 18);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(75, 23);
            this.btnReset.TabIndex = 31;
            this.btnReset.Text = "FEX_Reset";
            this.btnReset.UseVisualStyleBackColor = true;
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // btnStop
            // 
            this.btnStop.Enabled = false;
            this.btnStop.Location = new System.Drawing.Point(485, 18);
            this.btnStop.Name = "btnStop";
            this.btnStop.Size = new System.Drawing.Size(75, 23);
            this.btnStop.TabIndex = 32;
            this.btnStop.Text = "FEX_Stop";
            this.btnStop.UseVisualStyleBackColor = true;
            this.btnStop.Click += new System.EventHandler(this.btnStop_Click);
            // 
            // pbrMainsFrequency
            // 
            this.pbrMainsFrequency.Location = new System.Drawing.Point(6, 45);
            this.pbrMainsFrequency.Maximum = 30;
            this.pbrMainsFrequency.Name = "pbrMainsFrequency";
            this.pbrMainsFrequency.Size = new System.Drawing.Size(554, 20);
            this.pbrMainsFrequency.Step = 2;
            this.pbrMainsFrequency.TabIndex = 33;
            // 
            // grpHostPc
            // 
            this.grpHostPc.Controls.Add(this.chkSIUnitsOnly);
            this.grpHostPc.Location = new System.Drawing.Point(10, 750);
            this.grpHostPc.Name = "grpHostPc";
            this.grpHostPc.Size = new System.Drawing.Size(790, 54);
            this.grpHostPc.TabIndex = 8;
            this.grpHostPc.TabStop = false;
            this.grpHostPc.Text = "FEX_HostPC";
            // 
            // chkSIUnitsOnly
            // 
            this.chkSIUnitsOnly.AutoSize = true;
            this.chkSIUnitsOnly.Location = new System.Drawing.Point(12, 19);
            this.chkSIUnitsOnly.Name = "chkSIUnitsOnly";
            this.chkSIUnitsOnly.Size = new System.Drawing.Size(120, 17);
            this.chkSIUnitsOnly.TabIndex = 34;
            this.chkSIUnitsOnly.Text = "FEX_SIUnitsOnly";
            this.chkSIUnitsOnly.UseVisualStyleBackColor = true;
            this.chkSIUnitsOnly.CheckedChanged += new System.EventHandler(this.chkSIUnitsOnly_CheckedChanged);
            // 
            // grpBlockParameters
            // 
            this.grpBlockParameters.Controls.Add(this.txtSRCounter);
            this.grpBlockParameters.Controls.Add(this.txTag);
            this.grpBlockParameters.Controls.Add(this.txtStatergy);
            this.grpBlockParameters.Controls.Add(this.txtAlertKey);
            this.grpBlockParameters.Location = new System.Drawing.Point(10, 810);
            this.grpBlockParameters.Name = "grpBlockParameters";
            this.grpBlockParameters.Size = new System.Drawing.Size(790, 106);
            this.grpBlockParameters.TabIndex = 9;
            this.grpBlockParameters.TabStop = false;
            this.grpBlockParameters.Text = "Fex_BlockParameters";
            // 
            // txtSRCounter
            // 
            this.txtSRCounter.CaptionLabel = "FEX_StaticRevisionCounter";
            this.txtSRCounter.LabelTextId = "FEX_StaticRevisionCounter";
            this.txtSRCounter.LeftText = 155;
            this.txtSRCounter.LeftUnit = 292;
            this.txtSRCounter.Location = new System.Drawing.Point(6, 19);
            this.txtSRCounter.MaxLimt = "";
            this.txtSRCounter.MinLimt = "";
            this.txtSRCounter.Name = "txtSRCounter";
            this.txtSRCounter.ObjectNameText = "TB1.ST_REV_TEMP";
            this.txtSRCounter.ObjectNameUnit = "";
            this.txtSRCounter.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.ReadOnly;
            this.txtSRCounter.SetPrecision = 0;
            this.txtSRCounter.ShowIcon = true;
            this.txtSRCounter.Size = new System.Drawing.Size(380, 20);
            this.txtSRCounter.SuppressResize = true;
            this.txtSRCounter.TabIndex = 35;
            this.txtSRCounter.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSRCounter.TextWidth = 135;
            this.txtSRCounter.VisibleUnit = false;
            this.txtSRCounter.WidthLabel = 150;
            // 
            // txTag
            // 
            this.txTag.CaptionLabel = "FEX_TAG";
            this.txTag.LabelTextId = "FEX_TAG";
            this.txTag.LeftText = 155;
            this.txTag.LeftUnit = 697;
            this.txTag.Location = new System.Drawing.Point(6, 45);
            this.txTag.MaxLimt = "";
            this.txTag.MinLimt = "";
            this.txTag.Name = "txTag";
            this.txTag.ObjectNameText = "TB1.TAG_DESC";
            this.txTag.ObjectNameUnit = "";
            this.txTag.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.NONE;
            this.txTag.SetPrecision = 0;
            this.txTag.ShowIcon = true;
            this.txTag.Size = new System.Drawing.Size(775, 20);
            this.txTag.SuppressResize = true;
            this.txTag.TabIndex = 36;
            this.txTag.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txTag.TextWidth = 540;
            this.txTag.VisibleUnit = false;
            this.txTag.WidthLabel = 150;
            // 
            // txtStatergy
            // 
            this.txtStatergy.CaptionLabel = "FEX_Strategy";
            this.txtStatergy.LabelTextId = "FEX_Strategy";
            this.txtStatergy.LeftText = 155;
            this.txtStatergy.LeftUnit = 292;
            this.txtStatergy.Location = new System.Drawing.Point(6, 71);
            this.txtStatergy.MaxLimt = "";
            this.txtStatergy.MinLimt = "";
            this.txtStatergy.Name = "txtStatergy";
            this.txtStatergy.ObjectNameText = "TB1.STRATEGY";
            this.txtStatergy.ObjectNameUnit = "";
            this.txtStatergy.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.NONE;
            this.txtStatergy.SetPrecision = 0;
            this.txtStatergy.ShowIcon = true;
            this.txtStatergy.Size = new System.Drawing.Size(380, 20);
            this.txtStatergy.SuppressResize = true;
            this.txtStatergy.TabIndex = 37;
            this.txtStatergy.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtStatergy.TextWidth = 135;
            this.txtStatergy.VisibleUnit = false;
            this.txtStatergy.WidthLabel = 150;
            // 
            // txtAlertKey
            // 
            this.txtAlertKey.CaptionLabel = "FEX_AlertKey";
            this.txtAlertKey.LabelTextId = "FEX_AlertKey";
            this.txtAlertKey.LeftText = 155;
            this.txtAlertKey.LeftUnit = 292;
            this.txtAlertKey.Location = new System.Drawing.Point(400, 71);
            this.txtAlertKey.MaxLimt = "";
            this.txtAlertKey.MinLimt = "";
            this.txtAlertKey.Name = "txtAlertKey";
            this.txtAlertKey.ObjectNameText = "TB1.ALERT_KEY";
            this.txtAlertKey.ObjectNameUnit = "";
            this.txtAlertKey.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.NONE;
            this.txtAlertKey.SetPrecision = 0;
            this.txtAlertKey.ShowIcon = true;
            this.txtAlertKey.Size = new System.Drawing.Size(380, 20);
            this.txtAlertKey.SuppressResize = true;
            this.txtAlertKey.TabIndex = 38;
            this.txtAlertKey.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAlertKey.TextWidth = 135;
            this.txtAlertKey.VisibleUnit = false;
            this.txtAlertKey.WidthLabel = 150;
            // 
            // timerDeviceSetup
            // 
            this.timerDeviceSetup.Interval = 3000;
            // 
            // Parameterize_Device
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoScrollMargin = new System.Drawing.Size(20, 20);
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.Controls.Add(this.grpUnits);
            this.Controls.Add(this.grpQMax);
            this.Controls.Add(this.grpOperatingMode);
            this.Controls.Add(this.grpLowFlowCutOff);
            this.Controls.Add(this.grpProbe);
            this.Controls.Add(this.grpTransmitter);
            this.Controls.Add(this.grpCalibrationFactors);
            this.Controls.Add(this.grpMainsFrequency);
            this.Controls.Add(this.grpHostPc);
            this.Controls.Add(this.grpBlockParameters);
            this.Name = "Parameterize_Device";
            this.Size = new System.Drawing.Size(810, 926);
            this.grpUnits.ResumeLayout(false);
            this.grpUnits.PerformLayout();
            this.grpQMax.ResumeLayout(false);
            this.grpQMax.PerformLayout();
            this.grpOperatingMode.ResumeLayout(false);
            this.grpOperatingMode.PerformLayout();
            this.grpLowFlowCutOff.ResumeLayout(false);
            this.grpLowFlowCutOff.PerformLayout();
            this.grpProbe.ResumeLayout(false);
            this.grpProbe.PerformLayout();
            this.grpTransmitter.ResumeLayout(false);
            this.grpTransmitter.PerformLayout();
            this.grpCalibrationFactors.ResumeLayout(false);
            this.grpCalibrationFactors.PerformLayout();
            this.grpMainsFrequency.ResumeLayout(false);
            this.grpMainsFrequency.PerformLayout();
            this.grpHostPc.ResumeLayout(false);
            this.grpHostPc.PerformLayout();
            this.grpBlockParameters.ResumeLayout(false);
            this.grpBlockParameters.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        // Sensor type and size are shown here read-only: the Qmax and probe rules depend on them.
    }
}
