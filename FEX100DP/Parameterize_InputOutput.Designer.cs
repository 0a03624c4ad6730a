namespace FEX100DP
{
    partial class Parameterize_InputOutput
    {
        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.grpOutputReadings = new System.Windows.Forms.GroupBox();
            this.txtDo1Pulses = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtDo1State = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtDo2Pulses = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtDo2State = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtDo3State = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.grpDigitalOutput = new System.Windows.Forms.GroupBox();
            this.grpDigitalOutMode = new System.Windows.Forms.GroupBox();
            this.cboDo1Do2Function = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.grpDigPulseSetup = new System.Windows.Forms.GroupBox();
            this.cboPulseMode = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.cboVolumePulseUnit = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.txtPulsesPerUnit = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtPulseWidth = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtFullScaleFrequency = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtLimitFrequency = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.grpLogic1 = new System.Windows.Forms.GroupBox();
            this.cboDo1Logic = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.cboAlarmLogic1 = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.cboDo1Action = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.cboMinAlarmLogic1 = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.cboEmptyPipeLogic1 = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.cboMaxAlarmLogic1 = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.grpLogic2 = new System.Windows.Forms.GroupBox();
            this.cboDo2Logic = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.cboAlarmLogic2 = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.cboDo2Action = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.cboMinAlarmLogic2 = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.cboEmptyPipeLogic2 = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.cboMaxAlarmLogic2 = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.grpLogic3 = new System.Windows.Forms.GroupBox();
            this.cboDo3Logic = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.cboAlarmLogic3 = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.cboDo3Action = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.cboMinAlarmLogic3 = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.cboEmptyPipeLogic3 = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.cboMaxAlarmLogic3 = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.grpOutputReadings.SuspendLayout();
            this.grpDigitalOutput.SuspendLayout();
            this.grpDigitalOutMode.SuspendLayout();
            this.grpDigPulseSetup.SuspendLayout();
            this.grpLogic1.SuspendLayout();
            this.grpLogic2.SuspendLayout();
            this.grpLogic3.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpOutputReadings
            // 
            this.grpOutputReadings.Controls.Add(this.txtDo1Pulses);
            this.grpOutputReadings.Controls.Add(this.txtDo1State);
            this.grpOutputReadings.Controls.Add(this.txtDo2Pulses);
            this.grpOutputReadings.Controls.Add(this.txtDo2State);
            this.grpOutputReadings.Controls.Add(this.txtDo3State);
            this.grpOutputReadings.Location = new System.Drawing.Point(18, 13);
            this.grpOutputReadings.Name = "grpOutputReadings";
            this.grpOutputReadings.Size = new System.Drawing.Size(760, 104);
            this.grpOutputReadings.TabIndex = 0;
            this.grpOutputReadings.TabStop = false;
            this.grpOutputReadings.Text = "FEX_GrpName_grpOutputReadings";
            this.grpOutputReadings.Visible = false;
            // 
            // txtDo1Pulses
            // 
            this.txtDo1Pulses.CaptionLabel = "DO1 pulses";
            this.txtDo1Pulses.CaptionUnit = "Hz";
            this.txtDo1Pulses.CycleTimeText = ((short)(15));
            this.txtDo1Pulses.CycleTimeUnit = ((short)(15));
            this.txtDo1Pulses.LabelTextId = "FEX_DO1Pulses";
            this.txtDo1Pulses.LeftLabel = 0;
            this.txtDo1Pulses.LeftText = 150;
            this.txtDo1Pulses.LeftUnit = 291;
            this.txtDo1Pulses.Location = new System.Drawing.Point(9, 16);
            this.txtDo1Pulses.MaxLimt = "";
            this.txtDo1Pulses.MinLimt = "";
            this.txtDo1Pulses.Name = "txtDo1Pulses";
            this.txtDo1Pulses.ObjectNameText = "TB3.DO1_PULSES";
            this.txtDo1Pulses.ObjectNameUnit = "";
            this.txtDo1Pulses.ReadOnly = true;
            this.txtDo1Pulses.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Dynamic;
            this.txtDo1Pulses.SetPrecision = 2;
            this.txtDo1Pulses.ShowIcon = true;
            this.txtDo1Pulses.Size = new System.Drawing.Size(365, 20);
            this.txtDo1Pulses.SuppressResize = true;
            this.txtDo1Pulses.TabIndex = 0;
            this.txtDo1Pulses.Tag = "0";
            this.txtDo1Pulses.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDo1Pulses.TextWidth = 135;
            this.txtDo1Pulses.ToolTipText = "";
            this.txtDo1Pulses.UnitTextId = "FREQUENCY_HERTZ";
            this.txtDo1Pulses.VisibleLabel = true;
            this.txtDo1Pulses.VisibleUnit = true;
            this.txtDo1Pulses.WidthLabel = 150;
            this.txtDo1Pulses.WidthUnit = 60;
            // 
            // txtDo1State
            // 
            this.txtDo1State.CaptionLabel = "DO1 state";
            this.txtDo1State.CaptionUnit = "";
            this.txtDo1State.CycleTimeText = ((short)(15));
            this.txtDo1State.CycleTimeUnit = ((short)(15));
            this.txtDo1State.LabelTextId = "FEX_DO1State";
            this.txtDo1State.LeftLabel = 0;
            this.txtDo1State.LeftText = 150;
            this.txtDo1State.LeftUnit = 291;
            this.txtDo1State.Location = new System.Drawing.Point(372, 16);
            this.txtDo1State.MaxLimt = "";
            this.txtDo1State.MinLimt = "";
            this.txtDo1State.Name = "txtDo1State";
            this.txtDo1State.ObjectNameText = "TB3.DO1_STATE";
            this.txtDo1State.ObjectNameUnit = "";
            this.txtDo1State.ReadOnly = true;
            this.txtDo1State.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Dynamic;
            this.txtDo1State.SetPrecision = 0;
            this.txtDo1State.ShowIcon = true;
            this.txtDo1State.Size = new System.Drawing.Size(365, 20);
            this.txtDo1State.SuppressResize = true;
            this.txtDo1State.TabIndex = 1;
            this.txtDo1State.Tag = "0";
            this.txtDo1State.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDo1State.TextWidth = 135;
            this.txtDo1State.ToolTipText = "";
            this.txtDo1State.UnitTextId = "";
            this.txtDo1State.VisibleLabel = true;
            this.txtDo1State.VisibleUnit = false;
            this.txtDo1State.WidthLabel = 150;
            this.txtDo1State.WidthUnit = 60;
            // 
            // txtDo2Pulses
            // 
            this.txtDo2Pulses.CaptionLabel = "DO2 pulses";
            this.txtDo2Pulses.CaptionUnit = "Hz";
            this.txtDo2Pulses.CycleTimeText = ((short)(15));
            this.txtDo2Pulses.CycleTimeUnit = ((short)(15));
            this.txtDo2Pulses.LabelTextId = "FEX_DO2Pulses";
            this.txtDo2Pulses.LeftLabel = 0;
            this.txtDo2Pulses.LeftText = 150;
            this.txtDo2Pulses.LeftUnit = 291;
            this.txtDo2Pulses.Location = new System.Drawing.Point(9, 44);
            this.txtDo2Pulses.MaxLimt = "";
            this.txtDo2Pulses.MinLimt = "";
            this.txtDo2Pulses.Name = "txtDo2Pulses";
            this.txtDo2Pulses.ObjectNameText = "TB3.DO2_PULSES";
            this.txtDo2Pulses.ObjectNameUnit = "";
            this.txtDo2Pulses.ReadOnly = true;
            this.txtDo2Pulses.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Dynamic;
            this.txtDo2Pulses.SetPrecision = 2;
            this.txtDo2Pulses.ShowIcon = true;
            this.txtDo2Pulses.Size = new System.Drawing.Size(365, 20);
            this.txtDo2Pulses.SuppressResize = true;
            this.txtDo2Pulses.TabIndex = 2;
            this.txtDo2Pulses.Tag = "0";
            this.txtDo2Pulses.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDo2Pulses.TextWidth = 135;
            this.txtDo2Pulses.ToolTipText = "";
            this.txtDo2Pulses.UnitTextId = "FREQUENCY_HERTZ";
            this.txtDo2Pulses.VisibleLabel = true;
            this.txtDo2Pulses.VisibleUnit = true;
            this.txtDo2Pulses.WidthLabel = 150;
            this.txtDo2Pulses.WidthUnit = 60;
            // 
            // txtDo2State
            // 
            this.txtDo2State.CaptionLabel = "DO2 state";
            this.txtDo2State.CaptionUnit = "";
            this.txtDo2State.CycleTimeText = ((short)(15));
            this.txtDo2State.CycleTimeUnit = ((short)(15));
            this.txtDo2State.LabelTextId = "FEX_DO2State";
            this.txtDo2State.LeftLabel = 0;
            this.txtDo2State.LeftText = 150;
            this.txtDo2State.LeftUnit = 291;
            this.txtDo2State.Location = new System.Drawing.Point(372, 44);
            this.txtDo2State.MaxLimt = "";
            this.txtDo2State.MinLimt = "";
            this.txtDo2State.Name = "txtDo2State";
            this.txtDo2State.ObjectNameText = "TB3.DO2_STATE";
            this.txtDo2State.ObjectNameUnit = "";
            this.txtDo2State.ReadOnly = true;
            this.txtDo2State.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Dynamic;
            this.txtDo2State.SetPrecision = 0;
            this.txtDo2State.ShowIcon = true;
            this.txtDo2State.Size = new System.Drawing.Size(365, 20);
            this.txtDo2State.SuppressResize = true;
            this.txtDo2State.TabIndex = 3;
            this.txtDo2State.Tag = "0";
            this.txtDo2State.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDo2State.TextWidth = 135;
            this.txtDo2State.ToolTipText = "";
            this.txtDo2State.UnitTextId = "";
            this.txtDo2State.VisibleLabel = true;
            this.txtDo2State.VisibleUnit = false;
            this.txtDo2State.WidthLabel = 150;
            this.txtDo2State.WidthUnit = 60;
            // 
            // txtDo3State
            // 
            this.txtDo3State.CaptionLabel = "DO3 state";
            this.txtDo3State.CaptionUnit = "";
            this.txtDo3State.CycleTimeText = ((short)(15));
            this.txtDo3State.CycleTimeUnit = ((short)(15));
            this.txtDo3State.LabelTextId = "FEX_DO3State";
            this.txtDo3State.LeftLabel = 0;
            this.txtDo3State.LeftText = 150;
            this.txtDo3State.LeftUnit = 291;
            this.txtDo3State.Location = new System.Drawing.Point(372, 72);
            this.txtDo3State.MaxLimt = "";
            this.txtDo3State.MinLimt = "";
            this.txtDo3State.Name = "txtDo3State";
            this.txtDo3State.ObjectNameText = "TB3.DO3_STATE";
            this.txtDo3State.ObjectNameUnit = "";
            this.txtDo3State.ReadOnly = true;
            this.txtDo3State.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Dynamic;
            this.txtDo3State.SetPrecision = 0;
            this.txtDo3State.ShowIcon = true;
            this.txtDo3State.Size = new System.Drawing.Size(365, 20);
            this.txtDo3State.SuppressResize = true;
            this.txtDo3State.TabIndex = 4;
            this.txtDo3State.Tag = "0";
            this.txtDo3State.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDo3State.TextWidth = 135;
            this.txtDo3State.ToolTipText = "";
            this.txtDo3State.UnitTextId = "";
            this.txtDo3State.VisibleLabel = true;
            this.txtDo3State.VisibleUnit = false;
            this.txtDo3State.WidthLabel = 150;
            this.txtDo3State.WidthUnit = 60;
            // 
            // grpDigitalOutput
            // 
            this.grpDigitalOutput.Controls.Add(this.grpDigitalOutMode);
            this.grpDigitalOutput.Controls.Add(this.grpDigPulseSetup);
            this.grpDigitalOutput.Controls.Add(this.grpLogic1);
            this.grpDigitalOutput.Controls.Add(this.grpLogic2);
            this.grpDigitalOutput.Controls.Add(this.grpLogic3);
            this.grpDigitalOutput.Location = new System.Drawing.Point(18, 13);
            this.grpDigitalOutput.Name = "grpDigitalOutput";
            this.grpDigitalOutput.Size = new System.Drawing.Size(760, 510);
            this.grpDigitalOutput.TabIndex = 1;
            this.grpDigitalOutput.TabStop = false;
            this.grpDigitalOutput.Text = "FEX_GrpName_grpDigitalOutput";
            // 
            // grpDigitalOutMode
            // 
            this.grpDigitalOutMode.Controls.Add(this.cboDo1Do2Function);
            this.grpDigitalOutMode.Location = new System.Drawing.Point(9, 19);
            this.grpDigitalOutMode.Name = "grpDigitalOutMode";
            this.grpDigitalOutMode.Size = new System.Drawing.Size(742, 50);
            this.grpDigitalOutMode.TabIndex = 0;
            this.grpDigitalOutMode.TabStop = false;
            this.grpDigitalOutMode.Text = "FEX_GrpName_grpDigitalOutMode";
            // 
            // cboDo1Do2Function
            // 
            this.cboDo1Do2Function.CaptionLabel = "DO1/DO2 function";
            this.cboDo1Do2Function.CaptionUnit = null;
            this.cboDo1Do2Function.ComboWidth = 135;
            this.cboDo1Do2Function.CycleTimeCombo = 0;
            this.cboDo1Do2Function.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDo1Do2Function.LabelTextId = "FEX_DO1DO2Function";
            this.cboDo1Do2Function.LeftCombo = 150;
            this.cboDo1Do2Function.LeftLabel = 0;
            this.cboDo1Do2Function.LeftUnit = 291;
            this.cboDo1Do2Function.Location = new System.Drawing.Point(9, 16);
            this.cboDo1Do2Function.Name = "cboDo1Do2Function";
            this.cboDo1Do2Function.ObjectNameCombo = "TB3.DO1_DO2_FUNCTION";
            this.cboDo1Do2Function.ObjectNameUnit = "";
            this.cboDo1Do2Function.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.Change;
            this.cboDo1Do2Function.ShowIcon = true;
            this.cboDo1Do2Function.Size = new System.Drawing.Size(365, 21);
            this.cboDo1Do2Function.SuppressResize = true;
            this.cboDo1Do2Function.TabIndex = 5;
            this.cboDo1Do2Function.Tag = "1";
            this.cboDo1Do2Function.ToolTipText = "";
            this.cboDo1Do2Function.UnitTextId = "";
            this.cboDo1Do2Function.VisibleLabel = true;
            this.cboDo1Do2Function.VisibleUnit = false;
            this.cboDo1Do2Function.WidthLabel = 150;
            this.cboDo1Do2Function.WidthUnit = 29;
            // 
            // grpDigPulseSetup
            // 
            this.grpDigPulseSetup.Controls.Add(this.cboPulseMode);
            this.grpDigPulseSetup.Controls.Add(this.cboVolumePulseUnit);
            this.grpDigPulseSetup.Controls.Add(this.txtPulsesPerUnit);
            this.grpDigPulseSetup.Controls.Add(this.txtPulseWidth);
            this.grpDigPulseSetup.Controls.Add(this.txtFullScaleFrequency);
            this.grpDigPulseSetup.Controls.Add(this.txtLimitFrequency);
            this.grpDigPulseSetup.Location = new System.Drawing.Point(9, 73);
            this.grpDigPulseSetup.Name = "grpDigPulseSetup";
            this.grpDigPulseSetup.Size = new System.Drawing.Size(742, 104);
            this.grpDigPulseSetup.TabIndex = 1;
            this.grpDigPulseSetup.TabStop = false;
            this.grpDigPulseSetup.Text = "FEX_GrpName_grpDigPulseSetup";
            // 
            // cboPulseMode
            // 
            this.cboPulseMode.CaptionLabel = "Pulse mode";
            this.cboPulseMode.CaptionUnit = null;
            this.cboPulseMode.ComboWidth = 135;
            this.cboPulseMode.CycleTimeCombo = 0;
            this.cboPulseMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPulseMode.LabelTextId = "FEX_PulseMode";
            this.cboPulseMode.LeftCombo = 150;
            this.cboPulseMode.LeftLabel = 0;
            this.cboPulseMode.LeftUnit = 291;
            this.cboPulseMode.Location = new System.Drawing.Point(9, 16);
            this.cboPulseMode.Name = "cboPulseMode";
            this.cboPulseMode.ObjectNameCombo = "TB3.PULSE_MODE";
            this.cboPulseMode.ObjectNameUnit = "";
            this.cboPulseMode.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.Change;
            this.cboPulseMode.ShowIcon = true;
            this.cboPulseMode.Size = new System.Drawing.Size(365, 21);
            this.cboPulseMode.SuppressResize = true;
            this.cboPulseMode.TabIndex = 6;
            this.cboPulseMode.Tag = "1";
            this.cboPulseMode.ToolTipText = "";
            this.cboPulseMode.UnitTextId = "";
            this.cboPulseMode.VisibleLabel = true;
            this.cboPulseMode.VisibleUnit = false;
            this.cboPulseMode.WidthLabel = 150;
            this.cboPulseMode.WidthUnit = 29;
            // 
            // cboVolumePulseUnit
            // 
            this.cboVolumePulseUnit.CaptionLabel = "Volume and pulse unit";
            this.cboVolumePulseUnit.CaptionUnit = null;
            this.cboVolumePulseUnit.ComboWidth = 135;
            this.cboVolumePulseUnit.CycleTimeCombo = 0;
            this.cboVolumePulseUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboVolumePulseUnit.LabelTextId = "FEX_VolumePulseUnit";
            this.cboVolumePulseUnit.LeftCombo = 150;
            this.cboVolumePulseUnit.LeftLabel = 0;
            this.cboVolumePulseUnit.LeftUnit = 291;
            this.cboVolumePulseUnit.Location = new System.Drawing.Point(372, 16);
            this.cboVolumePulseUnit.Name = "cboVolumePulseUnit";
            this.cboVolumePulseUnit.ObjectNameCombo = "TB3.VOLUME_AND_PULSE_UNIT";
            this.cboVolumePulseUnit.ObjectNameUnit = "";
            this.cboVolumePulseUnit.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.Change;
            this.cboVolumePulseUnit.ShowIcon = true;
            this.cboVolumePulseUnit.Size = new System.Drawing.Size(365, 21);
            this.cboVolumePulseUnit.SuppressResize = true;
            this.cboVolumePulseUnit.TabIndex = 7;
            this.cboVolumePulseUnit.Tag = "1";
            this.cboVolumePulseUnit.ToolTipText = "";
            this.cboVolumePulseUnit.UnitTextId = "";
            this.cboVolumePulseUnit.VisibleLabel = true;
            this.cboVolumePulseUnit.VisibleUnit = false;
            this.cboVolumePulseUnit.WidthLabel = 150;
            this.cboVolumePulseUnit.WidthUnit = 29;
            // 
            // txtPulsesPerUnit
            // 
            this.txtPulsesPerUnit.CaptionLabel = "Pulses / Unit";
            this.txtPulsesPerUnit.CaptionUnit = "";
            this.txtPulsesPerUnit.CycleTimeText = ((short)(0));
            this.txtPulsesPerUnit.CycleTimeUnit = ((short)(0));
            this.txtPulsesPerUnit.LabelTextId = "FEX_PulsesPerUnit";
            this.txtPulsesPerUnit.LeftLabel = 0;
            this.txtPulsesPerUnit.LeftText = 150;
            this.txtPulsesPerUnit.LeftUnit = 291;
            this.txtPulsesPerUnit.Location = new System.Drawing.Point(9, 44);
            this.txtPulsesPerUnit.MaxLimt = "";
            this.txtPulsesPerUnit.MinLimt = "";
            this.txtPulsesPerUnit.Name = "txtPulsesPerUnit";
            this.txtPulsesPerUnit.ObjectNameText = "TB3.PULSES_PER_UNIT";
            this.txtPulsesPerUnit.ObjectNameUnit = "";
            this.txtPulsesPerUnit.ReadOnly = false;
            this.txtPulsesPerUnit.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Change;
            this.txtPulsesPerUnit.SetPrecision = 6;
            this.txtPulsesPerUnit.ShowIcon = true;
            this.txtPulsesPerUnit.Size = new System.Drawing.Size(365, 20);
            this.txtPulsesPerUnit.SuppressResize = true;
            this.txtPulsesPerUnit.TabIndex = 8;
            this.txtPulsesPerUnit.Tag = "1";
            this.txtPulsesPerUnit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPulsesPerUnit.TextWidth = 135;
            this.txtPulsesPerUnit.ToolTipText = "0.00001...10000000";
            this.txtPulsesPerUnit.UnitTextId = "";
            this.txtPulsesPerUnit.VisibleLabel = true;
            this.txtPulsesPerUnit.VisibleUnit = false;
            this.txtPulsesPerUnit.WidthLabel = 150;
            this.txtPulsesPerUnit.WidthUnit = 60;
            // 
            // txtPulseWidth
            // 
            this.txtPulseWidth.CaptionLabel = "Pulse Width";
            this.txtPulseWidth.CaptionUnit = "ms";
            this.txtPulseWidth.CycleTimeText = ((short)(0));
            this.txtPulseWidth.CycleTimeUnit = ((short)(0));
            this.txtPulseWidth.LabelTextId = "FEX_PulseWidth";
            this.txtPulseWidth.LeftLabel = 0;
            this.txtPulseWidth.LeftText = 150;
            this.txtPulseWidth.LeftUnit = 291;
            this.txtPulseWidth.Location = new System.Drawing.Point(372, 44);
            this.txtPulseWidth.MaxLimt = "";
            this.txtPulseWidth.MinLimt = "";
            this.txtPulseWidth.Name = "txtPulseWidth";
            this.txtPulseWidth.ObjectNameText = "TB3.PULSE_WIDTH";
            this.txtPulseWidth.ObjectNameUnit = "";
            this.txtPulseWidth.ReadOnly = false;
            this.txtPulseWidth.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Change;
            this.txtPulseWidth.SetPrecision = 2;
            this.txtPulseWidth.ShowIcon = true;
            this.txtPulseWidth.Size = new System.Drawing.Size(365, 20);
            this.txtPulseWidth.SuppressResize = true;
            this.txtPulseWidth.TabIndex = 9;
            this.txtPulseWidth.Tag = "1";
            this.txtPulseWidth.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPulseWidth.TextWidth = 135;
            this.txtPulseWidth.ToolTipText = "0.09...2000";
            this.txtPulseWidth.UnitTextId = "TIME_MILLISECONDS";
            this.txtPulseWidth.VisibleLabel = true;
            this.txtPulseWidth.VisibleUnit = true;
            this.txtPulseWidth.WidthLabel = 150;
            this.txtPulseWidth.WidthUnit = 60;
            // 
            // txtFullScaleFrequency
            // 
            this.txtFullScaleFrequency.CaptionLabel = "Fullscale Frequency";
            this.txtFullScaleFrequency.CaptionUnit = "Hz";
            this.txtFullScaleFrequency.CycleTimeText = ((short)(0));
            this.txtFullScaleFrequency.CycleTimeUnit = ((short)(0));
            this.txtFullScaleFrequency.LabelTextId = "FEX_FullscaleFrequency";
            this.txtFullScaleFrequency.LeftLabel = 0;
            this.txtFullScaleFrequency.LeftText = 150;
            this.txtFullScaleFrequency.LeftUnit = 291;
            this.txtFullScaleFrequency.Location = new System.Drawing.Point(9, 72);
            this.txtFullScaleFrequency.MaxLimt = "";
            this.txtFullScaleFrequency.MinLimt = "";
            this.txtFullScaleFrequency.Name = "txtFullScaleFrequency";
            this.txtFullScaleFrequency.ObjectNameText = "TB3.FULLSCALE_FREQUENCY";
            this.txtFullScaleFrequency.ObjectNameUnit = "";
            this.txtFullScaleFrequency.ReadOnly = false;
            this.txtFullScaleFrequency.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Change;
            this.txtFullScaleFrequency.SetPrecision = 6;
            this.txtFullScaleFrequency.ShowIcon = true;
            this.txtFullScaleFrequency.Size = new System.Drawing.Size(365, 20);
            this.txtFullScaleFrequency.SuppressResize = true;
            this.txtFullScaleFrequency.TabIndex = 10;
            this.txtFullScaleFrequency.Tag = "1";
            this.txtFullScaleFrequency.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtFullScaleFrequency.TextWidth = 135;
            this.txtFullScaleFrequency.ToolTipText = "0.25...10000000";
            this.txtFullScaleFrequency.UnitTextId = "FREQUENCY_HERTZ";
            this.txtFullScaleFrequency.VisibleLabel = true;
            this.txtFullScaleFrequency.VisibleUnit = true;
            this.txtFullScaleFrequency.WidthLabel = 150;
            this.txtFullScaleFrequency.WidthUnit = 60;
            // 
            // txtLimitFrequency
            // 
            this.txtLimitFrequency.CaptionLabel = "Limit Frequency";
            this.txtLimitFrequency.CaptionUnit = "Hz";
            this.txtLimitFrequency.CycleTimeText = ((short)(0));
            this.txtLimitFrequency.CycleTimeUnit = ((short)(0));
            this.txtLimitFrequency.LabelTextId = "FEX_LimitFrequency";
            this.txtLimitFrequency.LeftLabel = 0;
            this.txtLimitFrequency.LeftText = 150;
            this.txtLimitFrequency.LeftUnit = 291;
            this.txtLimitFrequency.Location = new System.Drawing.Point(372, 72);
            this.txtLimitFrequency.MaxLimt = "TB3.LIMIT_FREQUENCY_RANGE_UPPER";
            this.txtLimitFrequency.MinLimt = "TB3.LIMIT_FREQUENCY_RANGE_LOWER";
            this.txtLimitFrequency.Name = "txtLimitFrequency";
            this.txtLimitFrequency.ObjectNameText = "TB3.LIMIT_FREQUENCY";
            this.txtLimitFrequency.ObjectNameUnit = "";
            this.txtLimitFrequency.ReadOnly = false;
            this.txtLimitFrequency.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Change;
            this.txtLimitFrequency.SetPrecision = 2;
            this.txtLimitFrequency.ShowIcon = true;
            this.txtLimitFrequency.Size = new System.Drawing.Size(365, 20);
            this.txtLimitFrequency.SuppressResize = true;
            this.txtLimitFrequency.TabIndex = 11;
            this.txtLimitFrequency.Tag = "1";
            this.txtLimitFrequency.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtLimitFrequency.TextWidth = 135;
            this.txtLimitFrequency.ToolTipText = "";
            this.txtLimitFrequency.UnitTextId = "FREQUENCY_HERTZ";
            this.txtLimitFrequency.VisibleLabel = true;
            this.txtLimitFrequency.VisibleUnit = true;
            this.txtLimitFrequency.WidthLabel = 150;
            this.txtLimitFrequency.WidthUnit = 60;
            // 
            // grpLogic1
            // 
            this.grpLogic1.Controls.Add(this.cboDo1Logic);
            this.grpLogic1.Controls.Add(this.cboAlarmLogic1);
            this.grpLogic1.Controls.Add(this.cboDo1Action);
            this.grpLogic1.Controls.Add(this.cboMinAlarmLogic1);
            this.grpLogic1.Controls.Add(this.cboEmptyPipeLogic1);
            this.grpLogic1.Controls.Add(this.cboMaxAlarmLogic1);
            this.grpLogic1.Location = new System.Drawing.Point(9, 181);
            this.grpLogic1.Name = "grpLogic1";
            this.grpLogic1.Size = new System.Drawing.Size(742, 104);
            this.grpLogic1.TabIndex = 2;
            this.grpLogic1.TabStop = false;
            this.grpLogic1.Text = "FEX_GrpName_grpLogic1";
            // 
            // cboDo1Logic
            // 
            this.cboDo1Logic.CaptionLabel = "Signal source";
            this.cboDo1Logic.CaptionUnit = null;
            this.cboDo1Logic.ComboWidth = 135;
            this.cboDo1Logic.CycleTimeCombo = 0;
            this.cboDo1Logic.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDo1Logic.LabelTextId = "FEX_LogicSignalSource";
            this.cboDo1Logic.LeftCombo = 150;
            this.cboDo1Logic.LeftLabel = 0;
            this.cboDo1Logic.LeftUnit = 291;
            this.cboDo1Logic.Location = new System.Drawing.Point(9, 16);
            this.cboDo1Logic.Name = "cboDo1Logic";
            this.cboDo1Logic.ObjectNameCombo = "TB3.DO1_LOGIC_SIGNAL_SOURCE";
            this.cboDo1Logic.ObjectNameUnit = "";
            this.cboDo1Logic.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.Change;
            this.cboDo1Logic.ShowIcon = true;
            this.cboDo1Logic.Size = new System.Drawing.Size(365, 21);
            this.cboDo1Logic.SuppressResize = true;
            this.cboDo1Logic.TabIndex = 12;
            this.cboDo1Logic.Tag = "1";
            this.cboDo1Logic.ToolTipText = "";
            this.cboDo1Logic.UnitTextId = "";
            this.cboDo1Logic.VisibleLabel = true;
            this.cboDo1Logic.VisibleUnit = false;
            this.cboDo1Logic.WidthLabel = 150;
            this.cboDo1Logic.WidthUnit = 29;
            // 
            // cboAlarmLogic1
            // 
            this.cboAlarmLogic1.CaptionLabel = "General alarm";
            this.cboAlarmLogic1.CaptionUnit = null;
            this.cboAlarmLogic1.ComboWidth = 135;
            this.cboAlarmLogic1.CycleTimeCombo = 0;
            this.cboAlarmLogic1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAlarmLogic1.LabelTextId = "FEX_GeneralAlarmBehaviour";
            this.cboAlarmLogic1.LeftCombo = 150;
            this.cboAlarmLogic1.LeftLabel = 0;
            this.cboAlarmLogic1.LeftUnit = 291;
            this.cboAlarmLogic1.Location = new System.Drawing.Point(372, 16);
            this.cboAlarmLogic1.Name = "cboAlarmLogic1";
            this.cboAlarmLogic1.ObjectNameCombo = "TB3.DO1_GENERAL_ALARM_BEHAVIOUR";
            this.cboAlarmLogic1.ObjectNameUnit = "";
            this.cboAlarmLogic1.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.Change;
            this.cboAlarmLogic1.ShowIcon = true;
            this.cboAlarmLogic1.Size = new System.Drawing.Size(365, 21);
            this.cboAlarmLogic1.SuppressResize = true;
            this.cboAlarmLogic1.TabIndex = 13;
            this.cboAlarmLogic1.Tag = "1";
            this.cboAlarmLogic1.ToolTipText = "";
            this.cboAlarmLogic1.UnitTextId = "";
            this.cboAlarmLogic1.VisibleLabel = true;
            this.cboAlarmLogic1.VisibleUnit = false;
            this.cboAlarmLogic1.WidthLabel = 150;
            this.cboAlarmLogic1.WidthUnit = 29;
            // 
            // cboDo1Action
            // 
            this.cboDo1Action.CaptionLabel = "Action state";
            this.cboDo1Action.CaptionUnit = null;
            this.cboDo1Action.ComboWidth = 135;
            this.cboDo1Action.CycleTimeCombo = 0;
            this.cboDo1Action.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDo1Action.LabelTextId = "FEX_LogicActionState";
            this.cboDo1Action.LeftCombo = 150;
            this.cboDo1Action.LeftLabel = 0;
            this.cboDo1Action.LeftUnit = 291;
            this.cboDo1Action.Location = new System.Drawing.Point(9, 44);
            this.cboDo1Action.Name = "cboDo1Action";
            this.cboDo1Action.ObjectNameCombo = "TB3.DO1_LOGIC_ACTION_STATE";
            this.cboDo1Action.ObjectNameUnit = "";
            this.cboDo1Action.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.Change;
            this.cboDo1Action.ShowIcon = true;
            this.cboDo1Action.Size = new System.Drawing.Size(365, 21);
            this.cboDo1Action.SuppressResize = true;
            this.cboDo1Action.TabIndex = 14;
            this.cboDo1Action.Tag = "1";
            this.cboDo1Action.ToolTipText = "";
            this.cboDo1Action.UnitTextId = "";
            this.cboDo1Action.VisibleLabel = true;
            this.cboDo1Action.VisibleUnit = false;
            this.cboDo1Action.WidthLabel = 150;
            this.cboDo1Action.WidthUnit = 29;
            // 
            // cboMinAlarmLogic1
            // 
            this.cboMinAlarmLogic1.CaptionLabel = "Min. alarm";
            this.cboMinAlarmLogic1.CaptionUnit = null;
            this.cboMinAlarmLogic1.ComboWidth = 135;
            this.cboMinAlarmLogic1.CycleTimeCombo = 0;
            this.cboMinAlarmLogic1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMinAlarmLogic1.LabelTextId = "FEX_MinAlarmBehaviour";
            this.cboMinAlarmLogic1.LeftCombo = 150;
            this.cboMinAlarmLogic1.LeftLabel = 0;
            this.cboMinAlarmLogic1.LeftUnit = 291;
            this.cboMinAlarmLogic1.Location = new System.Drawing.Point(372, 44);
            this.cboMinAlarmLogic1.Name = "cboMinAlarmLogic1";
            this.cboMinAlarmLogic1.ObjectNameCombo = "TB3.DO1_MIN_ALARM_BEHAVIOUR";
            this.cboMinAlarmLogic1.ObjectNameUnit = "";
            this.cboMinAlarmLogic1.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.Change;
            this.cboMinAlarmLogic1.ShowIcon = true;
            this.cboMinAlarmLogic1.Size = new System.Drawing.Size(365, 21);
            this.cboMinAlarmLogic1.SuppressResize = true;
            this.cboMinAlarmLogic1.TabIndex = 15;
            this.cboMinAlarmLogic1.Tag = "1";
            this.cboMinAlarmLogic1.ToolTipText = "";
            this.cboMinAlarmLogic1.UnitTextId = "";
            this.cboMinAlarmLogic1.VisibleLabel = true;
            this.cboMinAlarmLogic1.VisibleUnit = false;
            this.cboMinAlarmLogic1.WidthLabel = 150;
            this.cboMinAlarmLogic1.WidthUnit = 29;
            // 
            // cboEmptyPipeLogic1
            // 
            this.cboEmptyPipeLogic1.CaptionLabel = "Empty pipe";
            this.cboEmptyPipeLogic1.CaptionUnit = null;
            this.cboEmptyPipeLogic1.ComboWidth = 135;
            this.cboEmptyPipeLogic1.CycleTimeCombo = 0;
            this.cboEmptyPipeLogic1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboEmptyPipeLogic1.LabelTextId = "FEX_EmptyPipeBehaviour";
            this.cboEmptyPipeLogic1.LeftCombo = 150;
            this.cboEmptyPipeLogic1.LeftLabel = 0;
            this.cboEmptyPipeLogic1.LeftUnit = 291;
            this.cboEmptyPipeLogic1.Location = new System.Drawing.Point(9, 72);
            this.cboEmptyPipeLogic1.Name = "cboEmptyPipeLogic1";
            this.cboEmptyPipeLogic1.ObjectNameCombo = "TB3.DO1_EMPTY_PIPE_BEHAVIOUR";
            this.cboEmptyPipeLogic1.ObjectNameUnit = "";
            this.cboEmptyPipeLogic1.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.Change;
            this.cboEmptyPipeLogic1.ShowIcon = true;
            this.cboEmptyPipeLogic1.Size = new System.Drawing.Size(365, 21);
            this.cboEmptyPipeLogic1.SuppressResize = true;
            this.cboEmptyPipeLogic1.TabIndex = 16;
            this.cboEmptyPipeLogic1.Tag = "1";
            this.cboEmptyPipeLogic1.ToolTipText = "";
            this.cboEmptyPipeLogic1.UnitTextId = "";
            this.cboEmptyPipeLogic1.VisibleLabel = true;
            this.cboEmptyPipeLogic1.VisibleUnit = false;
            this.cboEmptyPipeLogic1.WidthLabel = 150;
            this.cboEmptyPipeLogic1.WidthUnit = 29;
            // 
            // cboMaxAlarmLogic1
            // 
            this.cboMaxAlarmLogic1.CaptionLabel = "Max. alarm";
            this.cboMaxAlarmLogic1.CaptionUnit = null;
            this.cboMaxAlarmLogic1.ComboWidth = 135;
            this.cboMaxAlarmLogic1.CycleTimeCombo = 0;
            this.cboMaxAlarmLogic1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMaxAlarmLogic1.LabelTextId = "FEX_MaxAlarmBehaviour";
            this.cboMaxAlarmLogic1.LeftCombo = 150;
            this.cboMaxAlarmLogic1.LeftLabel = 0;
            this.cboMaxAlarmLogic1.LeftUnit = 291;
            this.cboMaxAlarmLogic1.Location = new System.Drawing.Point(372, 72);
            this.cboMaxAlarmLogic1.Name = "cboMaxAlarmLogic1";
            this.cboMaxAlarmLogic1.ObjectNameCombo = "TB3.DO1_MAX_ALARM_BEHAVIOUR";
            this.cboMaxAlarmLogic1.ObjectNameUnit = "";
            this.cboMaxAlarmLogic1.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.Change;
            this.cboMaxAlarmLogic1.ShowIcon = true;
            this.cboMaxAlarmLogic1.Size = new System.Drawing.Size(365, 21);
            this.cboMaxAlarmLogic1.SuppressResize = true;
            this.cboMaxAlarmLogic1.TabIndex = 17;
            this.cboMaxAlarmLogic1.Tag = "1";
            this.cboMaxAlarmLogic1.ToolTipText = "";
            this.cboMaxAlarmLogic1.UnitTextId = "";
            this.cboMaxAlarmLogic1.VisibleLabel = true;
            this.cboMaxAlarmLogic1.VisibleUnit = false;
            this.cboMaxAlarmLogic1.WidthLabel = 150;
            this.cboMaxAlarmLogic1.WidthUnit = 29;
            // 
            // grpLogic2
            // 
            this.grpLogic2.Controls.Add(this.cboDo2Logic);
            this.grpLogic2.Controls.Add(this.cboAlarmLogic2);
            this.grpLogic2.Controls.Add(this.cboDo2Action);
            this.grpLogic2.Controls.Add(this.cboMinAlarmLogic2);
            this.grpLogic2.Controls.Add(this.cboEmptyPipeLogic2);
            this.grpLogic2.Controls.Add(this.cboMaxAlarmLogic2);
            this.grpLogic2.Location = new System.Drawing.Point(9, 289);
            this.grpLogic2.Name = "grpLogic2";
            this.grpLogic2.Size = new System.Drawing.Size(742, 104);
            this.grpLogic2.TabIndex = 3;
            this.grpLogic2.TabStop = false;
            this.grpLogic2.Text = "FEX_GrpName_grpLogic2";
            // 
            // cboDo2Logic
            // 
            this.cboDo2Logic.CaptionLabel = "Signal source";
            this.cboDo2Logic.CaptionUnit = null;
            this.cboDo2Logic.ComboWidth = 135;
            this.cboDo2Logic.CycleTimeCombo = 0;
            this.cboDo2Logic.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDo2Logic.LabelTextId = "FEX_LogicSignalSource";
            this.cboDo2Logic.LeftCombo = 150;
            this.cboDo2Logic.LeftLabel = 0;
            this.cboDo2Logic.LeftUnit = 291;
            this.cboDo2Logic.Location = new System.Drawing.Point(9, 16);
            this.cboDo2Logic.Name = "cboDo2Logic";
            this.cboDo2Logic.ObjectNameCombo = "TB3.DO2_LOGIC_SIGNAL_SOURCE";
            this.cboDo2Logic.ObjectNameUnit = "";
            this.cboDo2Logic.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.Change;
            this.cboDo2Logic.ShowIcon = true;
            this.cboDo2Logic.Size = new System.Drawing.Size(365, 21);
            this.cboDo2Logic.SuppressResize = true;
            this.cboDo2Logic.TabIndex = 18;
            this.cboDo2Logic.Tag = "1";
            this.cboDo2Logic.ToolTipText = "";
            this.cboDo2Logic.UnitTextId = "";
            this.cboDo2Logic.VisibleLabel = true;
            this.cboDo2Logic.VisibleUnit = false;
            this.cboDo2Logic.WidthLabel = 150;
            this.cboDo2Logic.WidthUnit = 29;
            // 
            // cboAlarmLogic2
            // 
            this.cboAlarmLogic2.CaptionLabel = "General alarm";
            this.cboAlarmLogic2.CaptionUnit = null;
            this.cboAlarmLogic2.ComboWidth = 135;
            this.cboAlarmLogic2.CycleTimeCombo = 0;
            this.cboAlarmLogic2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAlarmLogic2.LabelTextId = "FEX_GeneralAlarmBehaviour";
            this.cboAlarmLogic2.LeftCombo = 150;
            this.cboAlarmLogic2.LeftLabel = 0;
            this.cboAlarmLogic2.LeftUnit = 291;
            this.cboAlarmLogic2.Location = new System.Drawing.Point(372, 16);
            this.cboAlarmLogic2.Name = "cboAlarmLogic2";
            this.cboAlarmLogic2.ObjectNameCombo = "TB3.DO2_GENERAL_ALARM_BEHAVIOUR";
            this.cboAlarmLogic2.ObjectNameUnit = "";
            this.cboAlarmLogic2.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.Change;
            this.cboAlarmLogic2.ShowIcon = true;
            this.cboAlarmLogic2.Size = new System.Drawing.Size(365, 21);
            this.cboAlarmLogic2.SuppressResize = true;
            this.cboAlarmLogic2.TabIndex = 19;
            this.cboAlarmLogic2.Tag = "1";
            this.cboAlarmLogic2.ToolTipText = "";
            this.cboAlarmLogic2.UnitTextId = "";
            this.cboAlarmLogic2.VisibleLabel = true;
            this.cboAlarmLogic2.VisibleUnit = false;
            this.cboAlarmLogic2.WidthLabel = 150;
            this.cboAlarmLogic2.WidthUnit = 29;
            // 
            // cboDo2Action
            // 
            this.cboDo2Action.CaptionLabel = "Action state";
            this.cboDo2Action.CaptionUnit = null;
            this.cboDo2Action.ComboWidth = 135;
            this.cboDo2Action.CycleTimeCombo = 0;
            this.cboDo2Action.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDo2Action.LabelTextId = "FEX_LogicActionState";
            this.cboDo2Action.LeftCombo = 150;
            this.cboDo2Action.LeftLabel = 0;
            this.cboDo2Action.LeftUnit = 291;
            this.cboDo2Action.Location = new System.Drawing.Point(9, 44);
            this.cboDo2Action.Name = "cboDo2Action";
            this.cboDo2Action.ObjectNameCombo = "TB3.DO2_LOGIC_ACTION_STATE";
            this.cboDo2Action.ObjectNameUnit = "";
            this.cboDo2Action.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.Change;
            this.cboDo2Action.ShowIcon = true;
            this.cboDo2Action.Size = new System.Drawing.Size(365, 21);
            this.cboDo2Action.SuppressResize = true;
            this.cboDo2Action.TabIndex = 20;
            this.cboDo2Action.Tag = "1";
            this.cboDo2Action.ToolTipText = "";
            this.cboDo2Action.UnitTextId = "";
            this.cboDo2Action.VisibleLabel = true;
            this.cboDo2Action.VisibleUnit = false;
            this.cboDo2Action.WidthLabel = 150;
            this.cboDo2Action.WidthUnit = 29;
            // 
            // cboMinAlarmLogic2
            // 
            this.cboMinAlarmLogic2.CaptionLabel = "Min. alarm";
            this.cboMinAlarmLogic2.CaptionUnit = null;
            this.cboMinAlarmLogic2.ComboWidth = 135;
            this.cboMinAlarmLogic2.CycleTimeCombo = 0;
            this.cboMinAlarmLogic2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMinAlarmLogic2.LabelTextId = "FEX_MinAlarmBehaviour";
            this.cboMinAlarmLogic2.LeftCombo = 150;
            this.cboMinAlarmLogic2.LeftLabel = 0;
            this.cboMinAlarmLogic2.LeftUnit = 291;
            this.cboMinAlarmLogic2.Location = new System.Drawing.Point(372, 44);
            this.cboMinAlarmLogic2.Name = "cboMinAlarmLogic2";
            this.cboMinAlarmLogic2.ObjectNameCombo = "TB3.DO2_MIN_ALARM_BEHAVIOUR";
            this.cboMinAlarmLogic2.ObjectNameUnit = "";
            this.cboMinAlarmLogic2.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.Change;
            this.cboMinAlarmLogic2.ShowIcon = true;
            this.cboMinAlarmLogic2.Size = new System.Drawing.Size(365, 21);
            this.cboMinAlarmLogic2.SuppressResize = true;
            this.cboMinAlarmLogic2.TabIndex = 21;
            this.cboMinAlarmLogic2.Tag = "1";
            this.cboMinAlarmLogic2.ToolTipText = "";
            this.cboMinAlarmLogic2.UnitTextId = "";
            this.cboMinAlarmLogic2.VisibleLabel = true;
            this.cboMinAlarmLogic2.VisibleUnit = false;
            this.cboMinAlarmLogic2.WidthLabel = 150;
            this.cboMinAlarmLogic2.WidthUnit = 29;
            // 
            // cboEmptyPipeLogic2
            // 
            this.cboEmptyPipeLogic2.CaptionLabel = "Empty pipe";
            this.cboEmptyPipeLogic2.CaptionUnit = null;
            this.cboEmptyPipeLogic2.ComboWidth = 135;
            this.cboEmptyPipeLogic2.CycleTimeCombo = 0;
            this.cboEmptyPipeLogic2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboEmptyPipeLogic2.LabelTextId = "FEX_EmptyPipeBehaviour";
            this.cboEmptyPipeLogic2.LeftCombo = 150;
            this.cboEmptyPipeLogic2.LeftLabel = 0;
            this.cboEmptyPipeLogic2.LeftUnit = 291;
            this.cboEmptyPipeLogic2.Location = new System.Drawing.Point(9, 72);
            this.cboEmptyPipeLogic2.Name = "cboEmptyPipeLogic2";
            this.cboEmptyPipeLogic2.ObjectNameCombo = "TB3.DO2_EMPTY_PIPE_BEHAVIOUR";
            this.cboEmptyPipeLogic2.ObjectNameUnit = "";
            this.cboEmptyPipeLogic2.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.Change;
            this.cboEmptyPipeLogic2.ShowIcon = true;
            this.cboEmptyPipeLogic2.Size = new System.Drawing.Size(365, 21);
            this.cboEmptyPipeLogic2.SuppressResize = true;
            this.cboEmptyPipeLogic2.TabIndex = 22;
            this.cboEmptyPipeLogic2.Tag = "1";
            this.cboEmptyPipeLogic2.ToolTipText = "";
            this.cboEmptyPipeLogic2.UnitTextId = "";
            this.cboEmptyPipeLogic2.VisibleLabel = true;
            this.cboEmptyPipeLogic2.VisibleUnit = false;
            this.cboEmptyPipeLogic2.WidthLabel = 150;
            this.cboEmptyPipeLogic2.WidthUnit = 29;
            // 
            // cboMaxAlarmLogic2
            // 
            this.cboMaxAlarmLogic2.CaptionLabel = "Max. alarm";
            this.cboMaxAlarmLogic2.CaptionUnit = null;
            this.cboMaxAlarmLogic2.ComboWidth = 135;
            this.cboMaxAlarmLogic2.CycleTimeCombo = 0;
            this.cboMaxAlarmLogic2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMaxAlarmLogic2.LabelTextId = "FEX_MaxAlarmBehaviour";
            this.cboMaxAlarmLogic2.LeftCombo = 150;
            this.cboMaxAlarmLogic2.LeftLabel = 0;
            this.cboMaxAlarmLogic2.LeftUnit = 291;
            this.cboMaxAlarmLogic2.Location = new System.Drawing.Point(372, 72);
            this.cboMaxAlarmLogic2.Name = "cboMaxAlarmLogic2";
            this.cboMaxAlarmLogic2.ObjectNameCombo = "TB3.DO2_MAX_ALARM_BEHAVIOUR";
            this.cboMaxAlarmLogic2.ObjectNameUnit = "";
            this.cboMaxAlarmLogic2.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.Change;
            this.cboMaxAlarmLogic2.ShowIcon = true;
            this.cboMaxAlarmLogic2.Size = new System.Drawing.Size(365, 21);
            this.cboMaxAlarmLogic2.SuppressResize = true;
            this.cboMaxAlarmLogic2.TabIndex = 23;
            this.cboMaxAlarmLogic2.Tag = "1";
            this.cboMaxAlarmLogic2.ToolTipText = "";
            this.cboMaxAlarmLogic2.UnitTextId = "";
            this.cboMaxAlarmLogic2.VisibleLabel = true;
            this.cboMaxAlarmLogic2.VisibleUnit = false;
            this.cboMaxAlarmLogic2.WidthLabel = 150;
            this.cboMaxAlarmLogic2.WidthUnit = 29;
            // 
            // grpLogic3
            // 
            this.grpLogic3.Controls.Add(this.cboDo3Logic);
            this.grpLogic3.Controls.Add(this.cboAlarmLogic3);
            this.grpLogic3.Controls.Add(this.cboDo3Action);
            this.grpLogic3.Controls.Add(this.cboMinAlarmLogic3);
            this.grpLogic3.Controls.Add(this.cboEmptyPipeLogic3);
            this.grpLogic3.Controls.Add(this.cboMaxAlarmLogic3);
            this.grpLogic3.Location = new System.Drawing.Point(9, 397);
            this.grpLogic3.Name = "grpLogic3";
            this.grpLogic3.Size = new System.Drawing.Size(742, 104);
            this.grpLogic3.TabIndex = 4;
            this.grpLogic3.TabStop = false;
            this.grpLogic3.Text = "FEX_GrpName_grpLogic3";
            // 
            // cboDo3Logic
            // 
            this.cboDo3Logic.CaptionLabel = "Signal source";
            this.cboDo3Logic.CaptionUnit = null;
            this.cboDo3Logic.ComboWidth = 135;
            this.cboDo3Logic.CycleTimeCombo = 0;
            this.cboDo3Logic.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDo3Logic.LabelTextId = "FEX_LogicSignalSource";
            this.cboDo3Logic.LeftCombo = 150;
            this.cboDo3Logic.LeftLabel = 0;
            this.cboDo3Logic.LeftUnit = 291;
            this.cboDo3Logic.Location = new System.Drawing.Point(9, 16);
            this.cboDo3Logic.Name = "cboDo3Logic";
            this.cboDo3Logic.ObjectNameCombo = "TB3.DO3_LOGIC_SIGNAL_SOURCE";
            this.cboDo3Logic.ObjectNameUnit = "";
            this.cboDo3Logic.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.Change;
            this.cboDo3Logic.ShowIcon = true;
            this.cboDo3Logic.Size = new System.Drawing.Size(365, 21);
            this.cboDo3Logic.SuppressResize = true;
            this.cboDo3Logic.TabIndex = 24;
            this.cboDo3Logic.Tag = "1";
            this.cboDo3Logic.ToolTipText = "";
            this.cboDo3Logic.UnitTextId = "";
            this.cboDo3Logic.VisibleLabel = true;
            this.cboDo3Logic.VisibleUnit = false;
            this.cboDo3Logic.WidthLabel = 150;
            this.cboDo3Logic.WidthUnit = 29;
            // 
            // cboAlarmLogic3
            // 
            this.cboAlarmLogic3.CaptionLabel = "General alarm";
            this.cboAlarmLogic3.CaptionUnit = null;
            this.cboAlarmLogic3.ComboWidth = 135;
            this.cboAlarmLogic3.CycleTimeCombo = 0;
            this.cboAlarmLogic3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAlarmLogic3.LabelTextId = "FEX_GeneralAlarmBehaviour";
            this.cboAlarmLogic3.LeftCombo = 150;
            this.cboAlarmLogic3.LeftLabel = 0;
            this.cboAlarmLogic3.LeftUnit = 291;
            this.cboAlarmLogic3.Location = new System.Drawing.Point(372, 16);
            this.cboAlarmLogic3.Name = "cboAlarmLogic3";
            this.cboAlarmLogic3.ObjectNameCombo = "TB3.DO3_GENERAL_ALARM_BEHAVIOUR";
            this.cboAlarmLogic3.ObjectNameUnit = "";
            this.cboAlarmLogic3.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.Change;
            this.cboAlarmLogic3.ShowIcon = true;
            this.cboAlarmLogic3.Size = new System.Drawing.Size(365, 21);
            this.cboAlarmLogic3.SuppressResize = true;
            this.cboAlarmLogic3.TabIndex = 25;
            this.cboAlarmLogic3.Tag = "1";
            this.cboAlarmLogic3.ToolTipText = "";
            this.cboAlarmLogic3.UnitTextId = "";
            this.cboAlarmLogic3.VisibleLabel = true;
            this.cboAlarmLogic3.VisibleUnit = false;
            this.cboAlarmLogic3.WidthLabel = 150;
            this.cboAlarmLogic3.WidthUnit = 29;
            // 
            // cboDo3Action
            // 
            this.cboDo3Action.CaptionLabel = "Action state";
            this.cboDo3Action.CaptionUnit = null;
            this.cboDo3Action.ComboWidth = 135;
            this.cboDo3Action.CycleTimeCombo = 0;
            this.cboDo3Action.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDo3Action.LabelTextId = "FEX_LogicActionState";
            this.cboDo3Action.LeftCombo = 150;
            this.cboDo3Action.LeftLabel = 0;
            this.cboDo3Action.LeftUnit = 291;
            this.cboDo3Action.Location = new System.Drawing.Point(9, 44);
            this.cboDo3Action.Name = "cboDo3Action";
            this.cboDo3Action.ObjectNameCombo = "TB3.DO3_LOGIC_ACTION_STATE";
            this.cboDo3Action.ObjectNameUnit = "";
            this.cboDo3Action.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.Change;
            this.cboDo3Action.ShowIcon = true;
            this.cboDo3Action.Size = new System.Drawing.Size(365, 21);
            this.cboDo3Action.SuppressResize = true;
            this.cboDo3Action.TabIndex = 26;
            this.cboDo3Action.Tag = "1";
            this.cboDo3Action.ToolTipText = "";
            this.cboDo3Action.UnitTextId = "";
            this.cboDo3Action.VisibleLabel = true;
            this.cboDo3Action.VisibleUnit = false;
            this.cboDo3Action.WidthLabel = 150;
            this.cboDo3Action.WidthUnit = 29;
            // 
            // cboMinAlarmLogic3
            // 
            this.cboMinAlarmLogic3.CaptionLabel = "Min. alarm";
            this.cboMinAlarmLogic3.CaptionUnit = null;
            this.cboMinAlarmLogic3.ComboWidth = 135;
            this.cboMinAlarmLogic3.CycleTimeCombo = 0;
            this.cboMinAlarmLogic3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMinAlarmLogic3.LabelTextId = "FEX_MinAlarmBehaviour";
            this.cboMinAlarmLogic3.LeftCombo = 150;
            this.cboMinAlarmLogic3.LeftLabel = 0;
            this.cboMinAlarmLogic3.LeftUnit = 291;
            this.cboMinAlarmLogic3.Location = new System.Drawing.Point(372, 44);
            this.cboMinAlarmLogic3.Name = "cboMinAlarmLogic3";
            this.cboMinAlarmLogic3.ObjectNameCombo = "TB3.DO3_MIN_ALARM_BEHAVIOUR";
            this.cboMinAlarmLogic3.ObjectNameUnit = "";
            this.cboMinAlarmLogic3.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.Change;
            this.cboMinAlarmLogic3.ShowIcon = true;
            this.cboMinAlarmLogic3.Size = new System.Drawing.Size(365, 21);
            this.cboMinAlarmLogic3.SuppressResize = true;
            this.cboMinAlarmLogic3.TabIndex = 27;
            this.cboMinAlarmLogic3.Tag = "1";
            this.cboMinAlarmLogic3.ToolTipText = "";
            this.cboMinAlarmLogic3.UnitTextId = "";
            this.cboMinAlarmLogic3.VisibleLabel = true;
            this.cboMinAlarmLogic3.VisibleUnit = false;
            this.cboMinAlarmLogic3.WidthLabel = 150;
            this.cboMinAlarmLogic3.WidthUnit = 29;
            // 
            // cboEmptyPipeLogic3
            // 
            this.cboEmptyPipeLogic3.CaptionLabel = "Empty pipe";
            this.cboEmptyPipeLogic3.CaptionUnit = null;
            this.cboEmptyPipeLogic3.ComboWidth = 135;
            this.cboEmptyPipeLogic3.CycleTimeCombo = 0;
            this.cboEmptyPipeLogic3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboEmptyPipeLogic3.LabelTextId = "FEX_EmptyPipeBehaviour";
            this.cboEmptyPipeLogic3.LeftCombo = 150;
            this.cboEmptyPipeLogic3.LeftLabel = 0;
            this.cboEmptyPipeLogic3.LeftUnit = 291;
            this.cboEmptyPipeLogic3.Location = new System.Drawing.Point(9, 72);
            this.cboEmptyPipeLogic3.Name = "cboEmptyPipeLogic3";
            this.cboEmptyPipeLogic3.ObjectNameCombo = "TB3.DO3_EMPTY_PIPE_BEHAVIOUR";
            this.cboEmptyPipeLogic3.ObjectNameUnit = "";
            this.cboEmptyPipeLogic3.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.Change;
            this.cboEmptyPipeLogic3.ShowIcon = true;
            this.cboEmptyPipeLogic3.Size = new System.Drawing.Size(365, 21);
            this.cboEmptyPipeLogic3.SuppressResize = true;
            this.cboEmptyPipeLogic3.TabIndex = 28;
            this.cboEmptyPipeLogic3.Tag = "1";
            this.cboEmptyPipeLogic3.ToolTipText = "";
            this.cboEmptyPipeLogic3.UnitTextId = "";
            this.cboEmptyPipeLogic3.VisibleLabel = true;
            this.cboEmptyPipeLogic3.VisibleUnit = false;
            this.cboEmptyPipeLogic3.WidthLabel = 150;
            this.cboEmptyPipeLogic3.WidthUnit = 29;
            // 
            // cboMaxAlarmLogic3
            // 
            this.cboMaxAlarmLogic3.CaptionLabel = "Max. alarm";
            this.cboMaxAlarmLogic3.CaptionUnit = null;
            this.cboMaxAlarmLogic3.ComboWidth = 135;
            this.cboMaxAlarmLogic3.CycleTimeCombo = 0;
            this.cboMaxAlarmLogic3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMaxAlarmLogic3.LabelTextId = "FEX_MaxAlarmBehaviour";
            this.cboMaxAlarmLogic3.LeftCombo = 150;
            this.cboMaxAlarmLogic3.LeftLabel = 0;
            this.cboMaxAlarmLogic3.LeftUnit = 291;
            this.cboMaxAlarmLogic3.Location = new System.Drawing.Point(372, 72);
            this.cboMaxAlarmLogic3.Name = "cboMaxAlarmLogic3";
            this.cboMaxAlarmLogic3.ObjectNameCombo = "TB3.DO3_MAX_ALARM_BEHAVIOUR";
            this.cboMaxAlarmLogic3.ObjectNameUnit = "";
            this.cboMaxAlarmLogic3.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.Change;
            this.cboMaxAlarmLogic3.ShowIcon = true;
            this.cboMaxAlarmLogic3.Size = new System.Drawing.Size(365, 21);
            this.cboMaxAlarmLogic3.SuppressResize = true;
            this.cboMaxAlarmLogic3.TabIndex = 29;
            this.cboMaxAlarmLogic3.Tag = "1";
            this.cboMaxAlarmLogic3.ToolTipText = "";
            this.cboMaxAlarmLogic3.UnitTextId = "";
            this.cboMaxAlarmLogic3.VisibleLabel = true;
            this.cboMaxAlarmLogic3.VisibleUnit = false;
            this.cboMaxAlarmLogic3.WidthLabel = 150;
            this.cboMaxAlarmLogic3.WidthUnit = 29;
            // 
            // Parameterize_InputOutput
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoScrollMargin = new System.Drawing.Size(20, 20);
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.Controls.Add(this.grpOutputReadings);
            this.Controls.Add(this.grpDigitalOutput);
            this.Name = "Parameterize_InputOutput";
            this.Size = new System.Drawing.Size(806, 560);
            this.grpOutputReadings.ResumeLayout(false);
            this.grpOutputReadings.PerformLayout();
            this.grpDigitalOutput.ResumeLayout(false);
            this.grpDigitalOutMode.ResumeLayout(false);
            this.grpDigitalOutMode.PerformLayout();
            this.grpDigPulseSetup.ResumeLayout(false);
            this.grpDigPulseSetup.PerformLayout();
            this.grpLogic1.ResumeLayout(false);
            this.grpLogic1.PerformLayout();
            this.grpLogic2.ResumeLayout(false);
            this.grpLogic2.PerformLayout();
            this.grpLogic3.ResumeLayout(false);
            this.grpLogic3.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
