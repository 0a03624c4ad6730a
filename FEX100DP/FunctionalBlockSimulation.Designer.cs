namespace FEX100DP
{
    public partial class FunctionalBlockSimulation
    {
        #region Component Designer generated code

        /// <summary>
        /// Creates the function block simulation page: one row per block (check box, target mode, value, status,
        /// Simulate button); AI1 under flow, AI2, AI3, TOT1 and TOT2 under totalizer, AI4 under diagnostics.
        /// </summary>
        private void InitializeComponent()
        {
            this.grpFunctionBlockSimulation = new System.Windows.Forms.GroupBox();
            this.lblMode = new System.Windows.Forms.Label();
            this.lblStatus = new System.Windows.Forms.Label();
            this.grpFuncFlow = new System.Windows.Forms.GroupBox();
            this.chkAI1VolumeFlow = new DRAVEVIO.DTM500.Library.DTGCheckBox();
            this.cboAI1Mode = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.txtAI1VolumeFlow_Simulate = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtAI1VolumeFlow_Out = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtAI1VolumeFlow_Out_UnitText = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.cboAI1SimulateStatus = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.cboAI1OUTStatus = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.btnSimulateAI1 = new System.Windows.Forms.Button();
            this.grpTotalizer = new System.Windows.Forms.GroupBox();
            this.chkAI2IntVolFwd = new DRAVEVIO.DTM500.Library.DTGCheckBox();
            this.cboAI2Mode = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.txtAI2IntVolFwd_Simulate = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtAI2IntVolFwd_Out = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtAI2IntVolFwd_Out_UnitText = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.cboAI2SimulateStatus = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.cboAI2OUTStatus = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.btnSimulateAI2 = new System.Windows.Forms.Button();
            this.chkAI3IntVolRev = new DRAVEVIO.DTM500.Library.DTGCheckBox();
            this.cboAI3Mode = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.txtAI3IntVolRev_Simulate = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtAI3IntVolRev_Out = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtAI3IntVolRev_Out_UnitText = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.cboAI3SimulateStatus = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.cboAI3OUTStatus = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.btnSimulateAI3 = new System.Windows.Forms.Button();
            this.chkTotalizer1VolFwd = new DRAVEVIO.DTM500.Library.DTGCheckBox();
            this.cboTot1Mode = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.txtTot11VolFwd = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.cboTot1Status = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.btnSimulateTot1 = new System.Windows.Forms.Button();
            this.chkTotalizer2VolRev = new DRAVEVIO.DTM500.Library.DTGCheckBox();
            this.cboTot2Mode = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.txtTot2VolRev = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.cboTot2Status = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.btnSimulateTot2 = new System.Windows.Forms.Button();
            this.grpDiagnostics = new System.Windows.Forms.GroupBox();
            this.chkAI4DiagnosisSignal = new DRAVEVIO.DTM500.Library.DTGCheckBox();
            this.cboAI4Mode = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.txtAI4DiagnosticSignal_Simulate = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtAI4DiagnosticSignal_Out = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtAI4DiagnosticSignal_Out_UnitText = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.cboAI4SimulateStatus = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.cboAI4OUTStatus = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.btnSimulateAI4 = new System.Windows.Forms.Button();
            this.grpFunctionBlockSimulation.SuspendLayout();
            this.grpFuncFlow.SuspendLayout();
            this.grpTotalizer.SuspendLayout();
            this.grpDiagnostics.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpFunctionBlockSimulation
            // 
            this.grpFunctionBlockSimulation.Controls.Add(this.grpFuncFlow);
            this.grpFunctionBlockSimulation.Controls.Add(this.grpTotalizer);
            this.grpFunctionBlockSimulation.Controls.Add(this.grpDiagnostics);
            this.grpFunctionBlockSimulation.Controls.Add(this.lblStatus);
            this.grpFunctionBlockSimulation.Controls.Add(this.lblMode);
            this.grpFunctionBlockSimulation.Location = new System.Drawing.Point(4, 6);
            this.grpFunctionBlockSimulation.Name = "grpFunctionBlockSimulation";
            this.grpFunctionBlockSimulation.Size = new System.Drawing.Size(676, 298);
            this.grpFunctionBlockSimulation.TabIndex = 0;
            this.grpFunctionBlockSimulation.TabStop = false;
            this.grpFunctionBlockSimulation.Text = "FEX_FuncBlkSimulation";
            // 
            // lblMode
            // 
            this.lblMode.AutoSize = true;
            this.lblMode.Location = new System.Drawing.Point(134, 18);
            this.lblMode.Name = "lblMode";
            this.lblMode.Size = new System.Drawing.Size(60, 13);
            this.lblMode.TabIndex = 0;
            this.lblMode.Text = "FEX_Mode";
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = true;
            this.lblStatus.Location = new System.Drawing.Point(414, 18);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(60, 13);
            this.lblStatus.TabIndex = 1;
            this.lblStatus.Text = "FEX_Status";
            // 
            // grpFuncFlow
            // 
            this.grpFuncFlow.Controls.Add(this.chkAI1VolumeFlow);
            this.grpFuncFlow.Controls.Add(this.cboAI1Mode);
            this.grpFuncFlow.Controls.Add(this.txtAI1VolumeFlow_Simulate);
            this.grpFuncFlow.Controls.Add(this.txtAI1VolumeFlow_Out);
            this.grpFuncFlow.Controls.Add(this.txtAI1VolumeFlow_Out_UnitText);
            this.grpFuncFlow.Controls.Add(this.cboAI1SimulateStatus);
            this.grpFuncFlow.Controls.Add(this.cboAI1OUTStatus);
            this.grpFuncFlow.Controls.Add(this.btnSimulateAI1);
            this.grpFuncFlow.Location = new System.Drawing.Point(6, 38);
            this.grpFuncFlow.Name = "grpFuncFlow";
            this.grpFuncFlow.Size = new System.Drawing.Size(664, 48);
            this.grpFuncFlow.TabIndex = 2;
            this.grpFuncFlow.TabStop = false;
            this.grpFuncFlow.Text = "FEX_Flow";
            // 
            // chkAI1VolumeFlow
            // 
            this.chkAI1VolumeFlow.CheckBoxText = "FEX_AnalogInput1";
            this.chkAI1VolumeFlow.Location = new System.Drawing.Point(8, 19);
            this.chkAI1VolumeFlow.Name = "chkAI1VolumeFlow";
            this.chkAI1VolumeFlow.Size = new System.Drawing.Size(120, 21);
            this.chkAI1VolumeFlow.TabIndex = 0;
            this.chkAI1VolumeFlow.CheckStateChanged += new System.EventHandler(this.chkAI1VolumeFlow_CheckStateChanged);
            // 
            // cboAI1Mode
            // 
            this.cboAI1Mode.ComboWidth = 90;
            this.cboAI1Mode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAI1Mode.DropDownWidth = 90;
            this.cboAI1Mode.Editable = true;
            this.cboAI1Mode.LabelTextId = "";
            this.cboAI1Mode.LeftCombo = 0;
            this.cboAI1Mode.LeftLabel = 0;
            this.cboAI1Mode.Location = new System.Drawing.Point(130, 18);
            this.cboAI1Mode.Name = "cboAI1Mode";
            this.cboAI1Mode.ObjectNameCombo = "AI1.TARGET_MODE";
            this.cboAI1Mode.ObjectNameUnit = "";
            this.cboAI1Mode.Size = new System.Drawing.Size(95, 21);
            this.cboAI1Mode.SuppressResize = true;
            this.cboAI1Mode.TabIndex = 1;
            this.cboAI1Mode.Tag = "1";
            this.cboAI1Mode.UnitTextId = "";
            this.cboAI1Mode.VisibleLabel = false;
            this.cboAI1Mode.VisibleUnit = false;
            this.cboAI1Mode.WidthLabel = 0;
            // 
            // txtAI1VolumeFlow_Simulate
            // 
            this.txtAI1VolumeFlow_Simulate.LabelTextId = "";
            this.txtAI1VolumeFlow_Simulate.LeftLabel = 0;
            this.txtAI1VolumeFlow_Simulate.LeftText = 0;
            this.txtAI1VolumeFlow_Simulate.LeftUnit = 84;
            this.txtAI1VolumeFlow_Simulate.Location = new System.Drawing.Point(226, 18);
            this.txtAI1VolumeFlow_Simulate.Name = "txtAI1VolumeFlow_Simulate";
            this.txtAI1VolumeFlow_Simulate.ObjectNameDispVal = "";
            this.txtAI1VolumeFlow_Simulate.ObjectNameText = "AI1_SIMULATE_VALUE";
            this.txtAI1VolumeFlow_Simulate.ObjectNameUnit = "TB1.VOLUME_FLOW_UNITS";
            this.txtAI1VolumeFlow_Simulate.SetPrecision = 2;
            this.txtAI1VolumeFlow_Simulate.Size = new System.Drawing.Size(180, 20);
            this.txtAI1VolumeFlow_Simulate.SuppressResize = true;
            this.txtAI1VolumeFlow_Simulate.TabIndex = 2;
            this.txtAI1VolumeFlow_Simulate.Tag = "1";
            this.txtAI1VolumeFlow_Simulate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAI1VolumeFlow_Simulate.Visible = false;
            this.txtAI1VolumeFlow_Simulate.TextWidth = 80;
            this.txtAI1VolumeFlow_Simulate.UnitTextId = "";
            this.txtAI1VolumeFlow_Simulate.VisibleLabel = false;
            this.txtAI1VolumeFlow_Simulate.VisibleUnit = true;
            this.txtAI1VolumeFlow_Simulate.WidthLabel = 0;
            this.txtAI1VolumeFlow_Simulate.WidthUnit = 90;
            // 
            // txtAI1VolumeFlow_Out
            // 
            this.txtAI1VolumeFlow_Out.LabelTextId = "";
            this.txtAI1VolumeFlow_Out.LeftLabel = 0;
            this.txtAI1VolumeFlow_Out.LeftText = 0;
            this.txtAI1VolumeFlow_Out.LeftUnit = 84;
            this.txtAI1VolumeFlow_Out.Location = new System.Drawing.Point(226, 18);
            this.txtAI1VolumeFlow_Out.Name = "txtAI1VolumeFlow_Out";
            this.txtAI1VolumeFlow_Out.ObjectNameDispVal = "";
            this.txtAI1VolumeFlow_Out.ObjectNameText = "AI1.OUT.Value";
            this.txtAI1VolumeFlow_Out.ObjectNameUnit = "AI1.OUT_SCALE.Units_Index";
            this.txtAI1VolumeFlow_Out.SetPrecision = 2;
            this.txtAI1VolumeFlow_Out.Size = new System.Drawing.Size(180, 20);
            this.txtAI1VolumeFlow_Out.SuppressResize = true;
            this.txtAI1VolumeFlow_Out.TabIndex = 3;
            this.txtAI1VolumeFlow_Out.Tag = "1";
            this.txtAI1VolumeFlow_Out.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAI1VolumeFlow_Out.TextWidth = 80;
            this.txtAI1VolumeFlow_Out.UnitTextId = "";
            this.txtAI1VolumeFlow_Out.VisibleLabel = false;
            this.txtAI1VolumeFlow_Out.VisibleUnit = true;
            this.txtAI1VolumeFlow_Out.WidthLabel = 0;
            this.txtAI1VolumeFlow_Out.WidthUnit = 90;
            // 
            // txtAI1VolumeFlow_Out_UnitText
            // 
            this.txtAI1VolumeFlow_Out_UnitText.LabelTextId = "";
            this.txtAI1VolumeFlow_Out_UnitText.LeftLabel = 0;
            this.txtAI1VolumeFlow_Out_UnitText.LeftText = 0;
            this.txtAI1VolumeFlow_Out_UnitText.LeftUnit = 84;
            this.txtAI1VolumeFlow_Out_UnitText.Location = new System.Drawing.Point(226, 18);
            this.txtAI1VolumeFlow_Out_UnitText.Name = "txtAI1VolumeFlow_Out_UnitText";
            this.txtAI1VolumeFlow_Out_UnitText.ObjectNameDispVal = "";
            this.txtAI1VolumeFlow_Out_UnitText.ObjectNameText = "AI1.OUT.Value";
            this.txtAI1VolumeFlow_Out_UnitText.ObjectNameUnit = "AI1.OUT_UNIT_TEXT";
            this.txtAI1VolumeFlow_Out_UnitText.SetPrecision = 2;
            this.txtAI1VolumeFlow_Out_UnitText.Size = new System.Drawing.Size(180, 20);
            this.txtAI1VolumeFlow_Out_UnitText.SuppressResize = true;
            this.txtAI1VolumeFlow_Out_UnitText.TabIndex = 4;
            this.txtAI1VolumeFlow_Out_UnitText.Tag = "1";
            this.txtAI1VolumeFlow_Out_UnitText.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAI1VolumeFlow_Out_UnitText.Visible = false;
            this.txtAI1VolumeFlow_Out_UnitText.TextWidth = 80;
            this.txtAI1VolumeFlow_Out_UnitText.UnitTextId = "";
            this.txtAI1VolumeFlow_Out_UnitText.VisibleLabel = false;
            this.txtAI1VolumeFlow_Out_UnitText.VisibleUnit = true;
            this.txtAI1VolumeFlow_Out_UnitText.WidthLabel = 0;
            this.txtAI1VolumeFlow_Out_UnitText.WidthUnit = 90;
            // 
            // cboAI1SimulateStatus
            // 
            this.cboAI1SimulateStatus.ComboWidth = 155;
            this.cboAI1SimulateStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAI1SimulateStatus.DropDownWidth = 155;
            this.cboAI1SimulateStatus.Editable = true;
            this.cboAI1SimulateStatus.LabelTextId = "";
            this.cboAI1SimulateStatus.LeftCombo = 0;
            this.cboAI1SimulateStatus.LeftLabel = 0;
            this.cboAI1SimulateStatus.Location = new System.Drawing.Point(410, 18);
            this.cboAI1SimulateStatus.Name = "cboAI1SimulateStatus";
            this.cboAI1SimulateStatus.ObjectNameCombo = "AI1_SIMULATE_STATUS";
            this.cboAI1SimulateStatus.ObjectNameUnit = "";
            this.cboAI1SimulateStatus.Size = new System.Drawing.Size(160, 21);
            this.cboAI1SimulateStatus.SuppressResize = true;
            this.cboAI1SimulateStatus.TabIndex = 5;
            this.cboAI1SimulateStatus.Visible = false;
            this.cboAI1SimulateStatus.Tag = "1";
            this.cboAI1SimulateStatus.UnitTextId = "";
            this.cboAI1SimulateStatus.VisibleLabel = false;
            this.cboAI1SimulateStatus.VisibleUnit = false;
            this.cboAI1SimulateStatus.WidthLabel = 0;
            // 
            // cboAI1OUTStatus
            // 
            this.cboAI1OUTStatus.ComboWidth = 155;
            this.cboAI1OUTStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAI1OUTStatus.DropDownWidth = 155;
            this.cboAI1OUTStatus.Editable = true;
            this.cboAI1OUTStatus.LabelTextId = "";
            this.cboAI1OUTStatus.LeftCombo = 0;
            this.cboAI1OUTStatus.LeftLabel = 0;
            this.cboAI1OUTStatus.Location = new System.Drawing.Point(410, 18);
            this.cboAI1OUTStatus.Name = "cboAI1OUTStatus";
            this.cboAI1OUTStatus.ObjectNameCombo = "AI1.OUT.Status";
            this.cboAI1OUTStatus.ObjectNameUnit = "";
            this.cboAI1OUTStatus.Size = new System.Drawing.Size(160, 21);
            this.cboAI1OUTStatus.SuppressResize = true;
            this.cboAI1OUTStatus.TabIndex = 6;
            this.cboAI1OUTStatus.Tag = "1";
            this.cboAI1OUTStatus.UnitTextId = "";
            this.cboAI1OUTStatus.VisibleLabel = false;
            this.cboAI1OUTStatus.VisibleUnit = false;
            this.cboAI1OUTStatus.WidthLabel = 0;
            // 
            // btnSimulateAI1
            // 
            this.btnSimulateAI1.Location = new System.Drawing.Point(580, 17);
            this.btnSimulateAI1.Name = "btnSimulateAI1";
            this.btnSimulateAI1.Size = new System.Drawing.Size(75, 23);
            this.btnSimulateAI1.TabIndex = 7;
            this.btnSimulateAI1.Text = "DTM_Simulate";
            this.btnSimulateAI1.UseVisualStyleBackColor = true;
            this.btnSimulateAI1.Click += new System.EventHandler(this.btnSimulateAI1_Click);
            // 
            // grpTotalizer
            // 
            this.grpTotalizer.Controls.Add(this.chkAI2IntVolFwd);
            this.grpTotalizer.Controls.Add(this.cboAI2Mode);
            this.grpTotalizer.Controls.Add(this.txtAI2IntVolFwd_Simulate);
            this.grpTotalizer.Controls.Add(this.txtAI2IntVolFwd_Out);
            this.grpTotalizer.Controls.Add(this.txtAI2IntVolFwd_Out_UnitText);
            this.grpTotalizer.Controls.Add(this.cboAI2SimulateStatus);
            this.grpTotalizer.Controls.Add(this.cboAI2OUTStatus);
            this.grpTotalizer.Controls.Add(this.btnSimulateAI2);
            this.grpTotalizer.Controls.Add(this.chkAI3IntVolRev);
            this.grpTotalizer.Controls.Add(this.cboAI3Mode);
            this.grpTotalizer.Controls.Add(this.txtAI3IntVolRev_Simulate);
            this.grpTotalizer.Controls.Add(this.txtAI3IntVolRev_Out);
            this.grpTotalizer.Controls.Add(this.txtAI3IntVolRev_Out_UnitText);
            this.grpTotalizer.Controls.Add(this.cboAI3SimulateStatus);
            this.grpTotalizer.Controls.Add(this.cboAI3OUTStatus);
            this.grpTotalizer.Controls.Add(this.btnSimulateAI3);
            this.grpTotalizer.Controls.Add(this.chkTotalizer1VolFwd);
            this.grpTotalizer.Controls.Add(this.cboTot1Mode);
            this.grpTotalizer.Controls.Add(this.txtTot11VolFwd);
            this.grpTotalizer.Controls.Add(this.cboTot1Status);
            this.grpTotalizer.Controls.Add(this.btnSimulateTot1);
            this.grpTotalizer.Controls.Add(this.chkTotalizer2VolRev);
            this.grpTotalizer.Controls.Add(this.cboTot2Mode);
            this.grpTotalizer.Controls.Add(this.txtTot2VolRev);
            this.grpTotalizer.Controls.Add(this.cboTot2Status);
            this.grpTotalizer.Controls.Add(this.btnSimulateTot2);
            this.grpTotalizer.Location = new System.Drawing.Point(6, 92);
            this.grpTotalizer.Name = "grpTotalizer";
            this.grpTotalizer.Size = new System.Drawing.Size(664, 138);
            this.grpTotalizer.TabIndex = 3;
            this.grpTotalizer.TabStop = false;
            this.grpTotalizer.Text = "FEX_Tot";
            // 
            // chkAI2IntVolFwd
            // 
            this.chkAI2IntVolFwd.CheckBoxText = "FEX_AnalogInput2";
            this.chkAI2IntVolFwd.Location = new System.Drawing.Point(8, 19);
            this.chkAI2IntVolFwd.Name = "chkAI2IntVolFwd";
            this.chkAI2IntVolFwd.Size = new System.Drawing.Size(120, 21);
            this.chkAI2IntVolFwd.TabIndex = 0;
            this.chkAI2IntVolFwd.CheckStateChanged += new System.EventHandler(this.chkAI2IntVolFwd_CheckStateChanged);
            // 
            // cboAI2Mode
            // 
            this.cboAI2Mode.ComboWidth = 90;
            this.cboAI2Mode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAI2Mode.DropDownWidth = 90;
            this.cboAI2Mode.Editable = true;
            this.cboAI2Mode.LabelTextId = "";
            this.cboAI2Mode.LeftCombo = 0;
            this.cboAI2Mode.LeftLabel = 0;
            this.cboAI2Mode.Location = new System.Drawing.Point(130, 18);
            this.cboAI2Mode.Name = "cboAI2Mode";
            this.cboAI2Mode.ObjectNameCombo = "AI2.TARGET_MODE";
            this.cboAI2Mode.ObjectNameUnit = "";
            this.cboAI2Mode.Size = new System.Drawing.Size(95, 21);
            this.cboAI2Mode.SuppressResize = true;
            this.cboAI2Mode.TabIndex = 1;
            this.cboAI2Mode.Tag = "1";
            this.cboAI2Mode.UnitTextId = "";
            this.cboAI2Mode.VisibleLabel = false;
            this.cboAI2Mode.VisibleUnit = false;
            this.cboAI2Mode.WidthLabel = 0;
            // 
            // txtAI2IntVolFwd_Simulate
            // 
            this.txtAI2IntVolFwd_Simulate.LabelTextId = "";
            this.txtAI2IntVolFwd_Simulate.LeftLabel = 0;
            this.txtAI2IntVolFwd_Simulate.LeftText = 0;
            this.txtAI2IntVolFwd_Simulate.LeftUnit = 84;
            this.txtAI2IntVolFwd_Simulate.Location = new System.Drawing.Point(226, 18);
            this.txtAI2IntVolFwd_Simulate.Name = "txtAI2IntVolFwd_Simulate";
            this.txtAI2IntVolFwd_Simulate.ObjectNameDispVal = "";
            this.txtAI2IntVolFwd_Simulate.ObjectNameText = "AI2_SIMULATE_VALUE";
            this.txtAI2IntVolFwd_Simulate.ObjectNameUnit = "TB3.VOLUME_AND_PULSE_UNIT";
            this.txtAI2IntVolFwd_Simulate.SetPrecision = 2;
            this.txtAI2IntVolFwd_Simulate.Size = new System.Drawing.Size(180, 20);
            this.txtAI2IntVolFwd_Simulate.SuppressResize = true;
            this.txtAI2IntVolFwd_Simulate.TabIndex = 2;
            this.txtAI2IntVolFwd_Simulate.Tag = "1";
            this.txtAI2IntVolFwd_Simulate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAI2IntVolFwd_Simulate.Visible = false;
            this.txtAI2IntVolFwd_Simulate.TextWidth = 80;
            this.txtAI2IntVolFwd_Simulate.UnitTextId = "";
            this.txtAI2IntVolFwd_Simulate.VisibleLabel = false;
            this.txtAI2IntVolFwd_Simulate.VisibleUnit = true;
            this.txtAI2IntVolFwd_Simulate.WidthLabel = 0;
            this.txtAI2IntVolFwd_Simulate.WidthUnit = 90;
            // 
            // txtAI2IntVolFwd_Out
            // 
            this.txtAI2IntVolFwd_Out.LabelTextId = "";
            this.txtAI2IntVolFwd_Out.LeftLabel = 0;
            this.txtAI2IntVolFwd_Out.LeftText = 0;
            this.txtAI2IntVolFwd_Out.LeftUnit = 84;
            this.txtAI2IntVolFwd_Out.Location = new System.Drawing.Point(226, 18);
            this.txtAI2IntVolFwd_Out.Name = "txtAI2IntVolFwd_Out";
            this.txtAI2IntVolFwd_Out.ObjectNameDispVal = "";
            this.txtAI2IntVolFwd_Out.ObjectNameText = "AI2.OUT.Value";
            this.txtAI2IntVolFwd_Out.ObjectNameUnit = "AI2.OUT_SCALE.Units_Index";
            this.txtAI2IntVolFwd_Out.SetPrecision = 2;
            this.txtAI2IntVolFwd_Out.Size = new System.Drawing.Size(180, 20);
            this.txtAI2IntVolFwd_Out.SuppressResize = true;
            this.txtAI2IntVolFwd_Out.TabIndex = 3;
            this.txtAI2IntVolFwd_Out.Tag = "1";
            this.txtAI2IntVolFwd_Out.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAI2IntVolFwd_Out.TextWidth = 80;
            this.txtAI2IntVolFwd_Out.UnitTextId = "";
            this.txtAI2IntVolFwd_Out.VisibleLabel = false;
            this.txtAI2IntVolFwd_Out.VisibleUnit = true;
            this.txtAI2IntVolFwd_Out.WidthLabel = 0;
            this.txtAI2IntVolFwd_Out.WidthUnit = 90;
            // 
            // txtAI2IntVolFwd_Out_UnitText
            // 
            this.txtAI2IntVolFwd_Out_UnitText.LabelTextId = "";
            this.txtAI2IntVolFwd_Out_UnitText.LeftLabel = 0;
            this.txtAI2IntVolFwd_Out_UnitText.LeftText = 0;
            this.txtAI2IntVolFwd_Out_UnitText.LeftUnit = 84;
            this.txtAI2IntVolFwd_Out_UnitText.Location = new System.Drawing.Point(226, 18);
            this.txtAI2IntVolFwd_Out_UnitText.Name = "txtAI2IntVolFwd_Out_UnitText";
            this.txtAI2IntVolFwd_Out_UnitText.ObjectNameDispVal = "";
            this.txtAI2IntVolFwd_Out_UnitText.ObjectNameText = "AI2.OUT.Value";
            this.txtAI2IntVolFwd_Out_UnitText.ObjectNameUnit = "AI2.OUT_UNIT_TEXT";
            this.txtAI2IntVolFwd_Out_UnitText.SetPrecision = 2;
            this.txtAI2IntVolFwd_Out_UnitText.Size = new System.Drawing.Size(180, 20);
            this.txtAI2IntVolFwd_Out_UnitText.SuppressResize = true;
            this.txtAI2IntVolFwd_Out_UnitText.TabIndex = 4;
            this.txtAI2IntVolFwd_Out_UnitText.Tag = "1";
            this.txtAI2IntVolFwd_Out_UnitText.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAI2IntVolFwd_Out_UnitText.Visible = false;
            this.txtAI2IntVolFwd_Out_UnitText.TextWidth = 80;
            this.txtAI2IntVolFwd_Out_UnitText.UnitTextId = "";
            this.txtAI2IntVolFwd_Out_UnitText.VisibleLabel = false;
            this.txtAI2IntVolFwd_Out_UnitText.VisibleUnit = true;
            this.txtAI2IntVolFwd_Out_UnitText.WidthLabel = 0;
            this.txtAI2IntVolFwd_Out_UnitText.WidthUnit = 90;
            // 
            // cboAI2SimulateStatus
            // 
            this.cboAI2SimulateStatus.ComboWidth = 155;
            this.cboAI2SimulateStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAI2SimulateStatus.DropDownWidth = 155;
            this.cboAI2SimulateStatus.Editable = true;
            this.cboAI2SimulateStatus.LabelTextId = "";
            this.cboAI2SimulateStatus.LeftCombo = 0;
            this.cboAI2SimulateStatus.LeftLabel = 0;
            this.cboAI2SimulateStatus.Location = new System.Drawing.Point(410, 18);
            this.cboAI2SimulateStatus.Name = "cboAI2SimulateStatus";
            this.cboAI2SimulateStatus.ObjectNameCombo = "AI2_SIMULATE_STATUS";
            this.cboAI2SimulateStatus.ObjectNameUnit = "";
            this.cboAI2SimulateStatus.Size = new System.Drawing.Size(160, 21);
            this.cboAI2SimulateStatus.SuppressResize = true;
            this.cboAI2SimulateStatus.TabIndex = 5;
            this.cboAI2SimulateStatus.Visible = false;
            this.cboAI2SimulateStatus.Tag = "1";
            this.cboAI2SimulateStatus.UnitTextId = "";
            this.cboAI2SimulateStatus.VisibleLabel = false;
            this.cboAI2SimulateStatus.VisibleUnit = false;
            this.cboAI2SimulateStatus.WidthLabel = 0;
            // 
            // cboAI2OUTStatus
            // 
            this.cboAI2OUTStatus.ComboWidth = 155;
            this.cboAI2OUTStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAI2OUTStatus.DropDownWidth = 155;
            this.cboAI2OUTStatus.Editable = true;
            this.cboAI2OUTStatus.LabelTextId = "";
            this.cboAI2OUTStatus.LeftCombo = 0;
            this.cboAI2OUTStatus.LeftLabel = 0;
            this.cboAI2OUTStatus.Location = new System.Drawing.Point(410, 18);
            this.cboAI2OUTStatus.Name = "cboAI2OUTStatus";
            this.cboAI2OUTStatus.ObjectNameCombo = "AI2.OUT.Status";
            this.cboAI2OUTStatus.ObjectNameUnit = "";
            this.cboAI2OUTStatus.Size = new System.Drawing.Size(160, 21);
            this.cboAI2OUTStatus.SuppressResize = true;
            this.cboAI2OUTStatus.TabIndex = 6;
            this.cboAI2OUTStatus.Tag = "1";
            this.cboAI2OUTStatus.UnitTextId = "";
            this.cboAI2OUTStatus.VisibleLabel = false;
            this.cboAI2OUTStatus.VisibleUnit = false;
            this.cboAI2OUTStatus.WidthLabel = 0;
            // 
            // btnSimulateAI2
            // 
            this.btnSimulateAI2.Location = new System.Drawing.Point(580, 17);
            this.btnSimulateAI2.Name = "btnSimulateAI2";
            this.btnSimulateAI2.Size = new System.Drawing.Size(75, 23);
            this.btnSimulateAI2.TabIndex = 7;
            this.btnSimulateAI2.Text = "DTM_Simulate";
            this.btnSimulateAI2.UseVisualStyleBackColor = true;
            this.btnSimulateAI2.Click += new System.EventHandler(this.btnSimulateAI2_Click);
            // 
            // chkAI3IntVolRev
            // 
            this.chkAI3IntVolRev.CheckBoxText = "FEX_AnalogInput3";
            this.chkAI3IntVolRev.Location = new System.Drawing.Point(8, 49);
            this.chkAI3IntVolRev.Name = "chkAI3IntVolRev";
            this.chkAI3IntVolRev.Size = new System.Drawing.Size(120, 21);
            this.chkAI3IntVolRev.TabIndex = 8;
            this.chkAI3IntVolRev.CheckStateChanged += new System.EventHandler(this.chkAI3IntVolRev_CheckStateChanged);
            // 
            // cboAI3Mode
            // 
            this.cboAI3Mode.ComboWidth = 90;
            this.cboAI3Mode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAI3Mode.DropDownWidth = 90;
            this.cboAI3Mode.Editable = true;
            this.cboAI3Mode.LabelTextId = "";
            this.cboAI3Mode.LeftCombo = 0;
            this.cboAI3Mode.LeftLabel = 0;
            this.cboAI3Mode.Location = new System.Drawing.Point(130, 48);
            this.cboAI3Mode.Name = "cboAI3Mode";
            this.cboAI3Mode.ObjectNameCombo = "AI3.TARGET_MODE";
            this.cboAI3Mode.ObjectNameUnit = "";
            this.cboAI3Mode.Size = new System.Drawing.Size(95, 21);
            this.cboAI3Mode.SuppressResize = true;
            this.cboAI3Mode.TabIndex = 9;
            this.cboAI3Mode.Tag = "1";
            this.cboAI3Mode.UnitTextId = "";
            this.cboAI3Mode.VisibleLabel = false;
            this.cboAI3Mode.VisibleUnit = false;
            this.cboAI3Mode.WidthLabel = 0;
            // 
            // txtAI3IntVolRev_Simulate
            // 
            this.txtAI3IntVolRev_Simulate.LabelTextId = "";
            this.txtAI3IntVolRev_Simulate.LeftLabel = 0;
            this.txtAI3IntVolRev_Simulate.LeftText = 0;
            this.txtAI3IntVolRev_Simulate.LeftUnit = 84;
            this.txtAI3IntVolRev_Simulate.Location = new System.Drawing.Point(226, 48);
            this.txtAI3IntVolRev_Simulate.Name = "txtAI3IntVolRev_Simulate";
            this.txtAI3IntVolRev_Simulate.ObjectNameDispVal = "";
            this.txtAI3IntVolRev_Simulate.ObjectNameText = "AI3_SIMULATE_VALUE";
            this.txtAI3IntVolRev_Simulate.ObjectNameUnit = "TB3.VOLUME_AND_PULSE_UNIT";
            this.txtAI3IntVolRev_Simulate.SetPrecision = 2;
            this.txtAI3IntVolRev_Simulate.Size = new System.Drawing.Size(180, 20);
            this.txtAI3IntVolRev_Simulate.SuppressResize = true;
            this.txtAI3IntVolRev_Simulate.TabIndex = 10;
            this.txtAI3IntVolRev_Simulate.Tag = "1";
            this.txtAI3IntVolRev_Simulate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAI3IntVolRev_Simulate.Visible = false;
            this.txtAI3IntVolRev_Simulate.TextWidth = 80;
            this.txtAI3IntVolRev_Simulate.UnitTextId = "";
            this.txtAI3IntVolRev_Simulate.VisibleLabel = false;
            this.txtAI3IntVolRev_Simulate.VisibleUnit = true;
            this.txtAI3IntVolRev_Simulate.WidthLabel = 0;
            this.txtAI3IntVolRev_Simulate.WidthUnit = 90;
            // 
            // txtAI3IntVolRev_Out
            // 
            this.txtAI3IntVolRev_Out.LabelTextId = "";
            this.txtAI3IntVolRev_Out.LeftLabel = 0;
            this.txtAI3IntVolRev_Out.LeftText = 0;
            this.txtAI3IntVolRev_Out.LeftUnit = 84;
            this.txtAI3IntVolRev_Out.Location = new System.Drawing.Point(226, 48);
            this.txtAI3IntVolRev_Out.Name = "txtAI3IntVolRev_Out";
            this.txtAI3IntVolRev_Out.ObjectNameDispVal = "";
            this.txtAI3IntVolRev_Out.ObjectNameText = "AI3.OUT.Value";
            this.txtAI3IntVolRev_Out.ObjectNameUnit = "AI3.OUT_SCALE.Units_Index";
            this.txtAI3IntVolRev_Out.SetPrecision = 2;
            this.txtAI3IntVolRev_Out.Size = new System.Drawing.Size(180, 20);
            this.txtAI3IntVolRev_Out.SuppressResize = true;
            this.txtAI3IntVolRev_Out.TabIndex = 11;
            this.txtAI3IntVolRev_Out.Tag = "1";
            this.txtAI3IntVolRev_Out.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAI3IntVolRev_Out.TextWidth = 80;
            this.txtAI3IntVolRev_Out.UnitTextId = "";
            this.txtAI3IntVolRev_Out.VisibleLabel = false;
            this.txtAI3IntVolRev_Out.VisibleUnit = true;
            this.txtAI3IntVolRev_Out.WidthLabel = 0;
            this.txtAI3IntVolRev_Out.WidthUnit = 90;
            // 
            // txtAI3IntVolRev_Out_UnitText
            // 
            this.txtAI3IntVolRev_Out_UnitText.LabelTextId = "";
            this.txtAI3IntVolRev_Out_UnitText.LeftLabel = 0;
            this.txtAI3IntVolRev_Out_UnitText.LeftText = 0;
            this.txtAI3IntVolRev_Out_UnitText.LeftUnit = 84;
            this.txtAI3IntVolRev_Out_UnitText.Location = new System.Drawing.Point(226, 48);
            this.txtAI3IntVolRev_Out_UnitText.Name = "txtAI3IntVolRev_Out_UnitText";
            this.txtAI3IntVolRev_Out_UnitText.ObjectNameDispVal = "";
            this.txtAI3IntVolRev_Out_UnitText.ObjectNameText = "AI3.OUT.Value";
            this.txtAI3IntVolRev_Out_UnitText.ObjectNameUnit = "AI3.OUT_UNIT_TEXT";
            this.txtAI3IntVolRev_Out_UnitText.SetPrecision = 2;
            this.txtAI3IntVolRev_Out_UnitText.Size = new System.Drawing.Size(180, 20);
            this.txtAI3IntVolRev_Out_UnitText.SuppressResize = true;
            this.txtAI3IntVolRev_Out_UnitText.TabIndex = 12;
            this.txtAI3IntVolRev_Out_UnitText.Tag = "1";
            this.txtAI3IntVolRev_Out_UnitText.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAI3IntVolRev_Out_UnitText.Visible = false;
            this.txtAI3IntVolRev_Out_UnitText.TextWidth = 80;
            this.txtAI3IntVolRev_Out_UnitText.UnitTextId = "";
            this.txtAI3IntVolRev_Out_UnitText.VisibleLabel = false;
            this.txtAI3IntVolRev_Out_UnitText.VisibleUnit = true;
            this.txtAI3IntVolRev_Out_UnitText.WidthLabel = 0;
            this.txtAI3IntVolRev_Out_UnitText.WidthUnit = 90;
            // 
            // cboAI3SimulateStatus
            // 
            this.cboAI3SimulateStatus.ComboWidth = 155;
            this.cboAI3SimulateStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAI3SimulateStatus.DropDownWidth = 155;
            this.cboAI3SimulateStatus.Editable = true;
            this.cboAI3SimulateStatus.LabelTextId = "";
            this.cboAI3SimulateStatus.LeftCombo = 0;
            this.cboAI3SimulateStatus.LeftLabel = 0;
            this.cboAI3SimulateStatus.Location = new System.Drawing.Point(410, 48);
            this.cboAI3SimulateStatus.Name = "cboAI3SimulateStatus";
            this.cboAI3SimulateStatus.ObjectNameCombo = "AI3_SIMULATE_STATUS";
            this.cboAI3SimulateStatus.ObjectNameUnit = "";
            this.cboAI3SimulateStatus.Size = new System.Drawing.Size(160, 21);
            this.cboAI3SimulateStatus.SuppressResize = true;
            this.cboAI3SimulateStatus.TabIndex = 13;
            this.cboAI3SimulateStatus.Visible = false;
            this.cboAI3SimulateStatus.Tag = "1";
            this.cboAI3SimulateStatus.UnitTextId = "";
            this.cboAI3SimulateStatus.VisibleLabel = false;
            this.cboAI3SimulateStatus.VisibleUnit = false;
            this.cboAI3SimulateStatus.WidthLabel = 0;
            // 
            // cboAI3OUTStatus
            // 
            this.cboAI3OUTStatus.ComboWidth = 155;
            this.cboAI3OUTStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAI3OUTStatus.DropDownWidth = 155;
            this.cboAI3OUTStatus.Editable = true;
            this.cboAI3OUTStatus.LabelTextId = "";
            this.cboAI3OUTStatus.LeftCombo = 0;
            this.cboAI3OUTStatus.LeftLabel = 0;
            this.cboAI3OUTStatus.Location = new System.Drawing.Point(410, 48);
            this.cboAI3OUTStatus.Name = "cboAI3OUTStatus";
            this.cboAI3OUTStatus.ObjectNameCombo = "AI3.OUT.Status";
            this.cboAI3OUTStatus.ObjectNameUnit = "";
            this.cboAI3OUTStatus.Size = new System.Drawing.Size(160, 21);
            this.cboAI3OUTStatus.SuppressResize = true;
            this.cboAI3OUTStatus.TabIndex = 14;
            this.cboAI3OUTStatus.Tag = "1";
            this.cboAI3OUTStatus.UnitTextId = "";
            this.cboAI3OUTStatus.VisibleLabel = false;
            this.cboAI3OUTStatus.VisibleUnit = false;
            this.cboAI3OUTStatus.WidthLabel = 0;
            // 
            // btnSimulateAI3
            // 
            this.btnSimulateAI3.Location = new System.Drawing.Point(580, 47);
            this.btnSimulateAI3.Name = "btnSimulateAI3";
            this.btnSimulateAI3.Size = new System.Drawing.Size(75, 23);
            this.btnSimulateAI3.TabIndex = 15;
            this.btnSimulateAI3.Text = "DTM_Simulate";
            this.btnSimulateAI3.UseVisualStyleBackColor = true;
            this.btnSimulateAI3.Click += new System.EventHandler(this.btnSimulateAI3_Click);
            // 
            // chkTotalizer1VolFwd
            // 
            this.chkTotalizer1VolFwd.CheckBoxText = "FEX_Totalizer1";
            this.chkTotalizer1VolFwd.Location = new System.Drawing.Point(8, 79);
            this.chkTotalizer1VolFwd.Name = "chkTotalizer1VolFwd";
            this.chkTotalizer1VolFwd.Size = new System.Drawing.Size(120, 21);
            this.chkTotalizer1VolFwd.TabIndex = 16;
            this.chkTotalizer1VolFwd.CheckStateChanged += new System.EventHandler(this.chkTotalizer1VolFwd_CheckStateChanged);
            // 
            // cboTot1Mode
            // 
            this.cboTot1Mode.ComboWidth = 90;
            this.cboTot1Mode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTot1Mode.DropDownWidth = 90;
            this.cboTot1Mode.Editable = true;
            this.cboTot1Mode.LabelTextId = "";
            this.cboTot1Mode.LeftCombo = 0;
            this.cboTot1Mode.LeftLabel = 0;
            this.cboTot1Mode.Location = new System.Drawing.Point(130, 78);
            this.cboTot1Mode.Name = "cboTot1Mode";
            this.cboTot1Mode.ObjectNameCombo = "TOT1.TARGET_MODE";
            this.cboTot1Mode.ObjectNameUnit = "";
            this.cboTot1Mode.Size = new System.Drawing.Size(95, 21);
            this.cboTot1Mode.SuppressResize = true;
            this.cboTot1Mode.TabIndex = 17;
            this.cboTot1Mode.Tag = "1";
            this.cboTot1Mode.UnitTextId = "";
            this.cboTot1Mode.VisibleLabel = false;
            this.cboTot1Mode.VisibleUnit = false;
            this.cboTot1Mode.WidthLabel = 0;
            // 
            // txtTot11VolFwd
            // 
            this.txtTot11VolFwd.LabelTextId = "";
            this.txtTot11VolFwd.LeftLabel = 0;
            this.txtTot11VolFwd.LeftText = 0;
            this.txtTot11VolFwd.LeftUnit = 84;
            this.txtTot11VolFwd.Location = new System.Drawing.Point(226, 78);
            this.txtTot11VolFwd.Name = "txtTot11VolFwd";
            this.txtTot11VolFwd.ObjectNameDispVal = "";
            this.txtTot11VolFwd.ObjectNameText = "TOT1.TOTAL.Value";
            this.txtTot11VolFwd.ObjectNameUnit = "TOT1.UNIT_TOT";
            this.txtTot11VolFwd.SetPrecision = 2;
            this.txtTot11VolFwd.Size = new System.Drawing.Size(180, 20);
            this.txtTot11VolFwd.SuppressResize = true;
            this.txtTot11VolFwd.TabIndex = 18;
            this.txtTot11VolFwd.Tag = "1";
            this.txtTot11VolFwd.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTot11VolFwd.TextWidth = 80;
            this.txtTot11VolFwd.UnitTextId = "";
            this.txtTot11VolFwd.VisibleLabel = false;
            this.txtTot11VolFwd.VisibleUnit = true;
            this.txtTot11VolFwd.WidthLabel = 0;
            this.txtTot11VolFwd.WidthUnit = 90;
            // 
            // cboTot1Status
            // 
            this.cboTot1Status.ComboWidth = 155;
            this.cboTot1Status.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTot1Status.DropDownWidth = 155;
            this.cboTot1Status.Editable = true;
            this.cboTot1Status.LabelTextId = "";
            this.cboTot1Status.LeftCombo = 0;
            this.cboTot1Status.LeftLabel = 0;
            this.cboTot1Status.Location = new System.Drawing.Point(410, 78);
            this.cboTot1Status.Name = "cboTot1Status";
            this.cboTot1Status.ObjectNameCombo = "TOT1.TOTAL.Status";
            this.cboTot1Status.ObjectNameUnit = "";
            this.cboTot1Status.Size = new System.Drawing.Size(160, 21);
            this.cboTot1Status.SuppressResize = true;
            this.cboTot1Status.TabIndex = 19;
            this.cboTot1Status.Tag = "1";
            this.cboTot1Status.UnitTextId = "";
            this.cboTot1Status.VisibleLabel = false;
            this.cboTot1Status.VisibleUnit = false;
            this.cboTot1Status.WidthLabel = 0;
            // 
            // btnSimulateTot1
            // 
            this.btnSimulateTot1.Location = new System.Drawing.Point(580, 77);
            this.btnSimulateTot1.Name = "btnSimulateTot1";
            this.btnSimulateTot1.Size = new System.Drawing.Size(75, 23);
            this.btnSimulateTot1.TabIndex = 20;
            this.btnSimulateTot1.Text = "DTM_Simulate";
            this.btnSimulateTot1.UseVisualStyleBackColor = true;
            this.btnSimulateTot1.Click += new System.EventHandler(this.btnSimulateTot1_Click);
            // 
            // chkTotalizer2VolRev
            // 
            this.chkTotalizer2VolRev.CheckBoxText = "FEX_Totalizer2";
            this.chkTotalizer2VolRev.Location = new System.Drawing.Point(8, 109);
            this.chkTotalizer2VolRev.Name = "chkTotalizer2VolRev";
            this.chkTotalizer2VolRev.Size = new System.Drawing.Size(120, 21);
            this.chkTotalizer2VolRev.TabIndex = 21;
            this.chkTotalizer2VolRev.CheckStateChanged += new System.EventHandler(this.chkTotalizer2VolRev_CheckStateChanged);
            // 
            // cboTot2Mode
            // 
            this.cboTot2Mode.ComboWidth = 90;
            this.cboTot2Mode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTot2Mode.DropDownWidth = 90;
            this.cboTot2Mode.Editable = true;
            this.cboTot2Mode.LabelTextId = "";
            this.cboTot2Mode.LeftCombo = 0;
            this.cboTot2Mode.LeftLabel = 0;
            this.cboTot2Mode.Location = new System.Drawing.Point(130, 108);
            this.cboTot2Mode.Name = "cboTot2Mode";
            this.cboTot2Mode.ObjectNameCombo = "TOT2.TARGET_MODE";
            this.cboTot2Mode.ObjectNameUnit = "";
            this.cboTot2Mode.Size = new System.Drawing.Size(95, 21);
            this.cboTot2Mode.SuppressResize = true;
            this.cboTot2Mode.TabIndex = 22;
            this.cboTot2Mode.Tag = "1";
            this.cboTot2Mode.UnitTextId = "";
            this.cboTot2Mode.VisibleLabel = false;
            this.cboTot2Mode.VisibleUnit = false;
            this.cboTot2Mode.WidthLabel = 0;
            // 
            // txtTot2VolRev
            // 
            this.txtTot2VolRev.LabelTextId = "";
            this.txtTot2VolRev.LeftLabel = 0;
            this.txtTot2VolRev.LeftText = 0;
            this.txtTot2VolRev.LeftUnit = 84;
            this.txtTot2VolRev.Location = new System.Drawing.Point(226, 108);
            this.txtTot2VolRev.Name = "txtTot2VolRev";
            this.txtTot2VolRev.ObjectNameDispVal = "";
            this.txtTot2VolRev.ObjectNameText = "TOT2.TOTAL.Value";
            this.txtTot2VolRev.ObjectNameUnit = "TOT2.UNIT_TOT";
            this.txtTot2VolRev.SetPrecision = 2;
            this.txtTot2VolRev.Size = new System.Drawing.Size(180, 20);
            this.txtTot2VolRev.SuppressResize = true;
            this.txtTot2VolRev.TabIndex = 23;
            this.txtTot2VolRev.Tag = "1";
            this.txtTot2VolRev.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTot2VolRev.TextWidth = 80;
            this.txtTot2VolRev.UnitTextId = "";
            this.txtTot2VolRev.VisibleLabel = false;
            this.txtTot2VolRev.VisibleUnit = true;
            this.txtTot2VolRev.WidthLabel = 0;
            this.txtTot2VolRev.WidthUnit = 90;
            // 
            // cboTot2Status
            // 
            this.cboTot2Status.ComboWidth = 155;
            this.cboTot2Status.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTot2Status.DropDownWidth = 155;
            this.cboTot2Status.Editable = true;
            this.cboTot2Status.LabelTextId = "";
            this.cboTot2Status.LeftCombo = 0;
            this.cboTot2Status.LeftLabel = 0;
            this.cboTot2Status.Location = new System.Drawing.Point(410, 108);
            this.cboTot2Status.Name = "cboTot2Status";
            this.cboTot2Status.ObjectNameCombo = "TOT2.TOTAL.Status";
            this.cboTot2Status.ObjectNameUnit = "";
            this.cboTot2Status.Size = new System.Drawing.Size(160, 21);
            this.cboTot2Status.SuppressResize = true;
            this.cboTot2Status.TabIndex = 24;
            this.cboTot2Status.Tag = "1";
            this.cboTot2Status.UnitTextId = "";
            this.cboTot2Status.VisibleLabel = false;
            this.cboTot2Status.VisibleUnit = false;
            this.cboTot2Status.WidthLabel = 0;
            // 
            // btnSimulateTot2
            // 
            this.btnSimulateTot2.Location = new System.Drawing.Point(580, 107);
            this.btnSimulateTot2.Name = "btnSimulateTot2";
            this.btnSimulateTot2.Size = new System.Drawing.Size(75, 23);
            this.btnSimulateTot2.TabIndex = 25;
            this.btnSimulateTot2.Text = "DTM_Simulate";
            this.btnSimulateTot2.UseVisualStyleBackColor = true;
            this.btnSimulateTot2.Click += new System.EventHandler(this.btnSimulateTot2_Click);
            // 
            // grpDiagnostics
            // 
            this.grpDiagnostics.Controls.Add(this.chkAI4DiagnosisSignal);
            this.grpDiagnostics.Controls.Add(this.cboAI4Mode);
            this.grpDiagnostics.Controls.Add(this.txtAI4DiagnosticSignal_Simulate);
            this.grpDiagnostics.Controls.Add(this.txtAI4DiagnosticSignal_Out);
            this.grpDiagnostics.Controls.Add(this.txtAI4DiagnosticSignal_Out_UnitText);
            this.grpDiagnostics.Controls.Add(this.cboAI4SimulateStatus);
            this.grpDiagnostics.Controls.Add(this.cboAI4OUTStatus);
            this.grpDiagnostics.Controls.Add(this.btnSimulateAI4);
            this.grpDiagnostics.Location = new System.Drawing.Point(6, 238);
            this.grpDiagnostics.Name = "grpDiagnostics";
            this.grpDiagnostics.Size = new System.Drawing.Size(664, 48);
            this.grpDiagnostics.TabIndex = 4;
            this.grpDiagnostics.TabStop = false;
            this.grpDiagnostics.Text = "Diagnostics";
            // 
            // chkAI4DiagnosisSignal
            // 
            this.chkAI4DiagnosisSignal.CheckBoxText = "FEX_AnalogInput4";
            this.chkAI4DiagnosisSignal.Location = new System.Drawing.Point(8, 19);
            this.chkAI4DiagnosisSignal.Name = "chkAI4DiagnosisSignal";
            this.chkAI4DiagnosisSignal.Size = new System.Drawing.Size(120, 21);
            this.chkAI4DiagnosisSignal.TabIndex = 0;
            this.chkAI4DiagnosisSignal.CheckStateChanged += new System.EventHandler(this.chkAI4DiagnosisSignal_CheckStateChanged);
            // 
            // cboAI4Mode
            // 
            this.cboAI4Mode.ComboWidth = 90;
            this.cboAI4Mode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAI4Mode.DropDownWidth = 90;
            this.cboAI4Mode.Editable = true;
            this.cboAI4Mode.LabelTextId = "";
            this.cboAI4Mode.LeftCombo = 0;
            this.cboAI4Mode.LeftLabel = 0;
            this.cboAI4Mode.Location = new System.Drawing.Point(130, 18);
            this.cboAI4Mode.Name = "cboAI4Mode";
            this.cboAI4Mode.ObjectNameCombo = "AI4.TARGET_MODE";
            this.cboAI4Mode.ObjectNameUnit = "";
            this.cboAI4Mode.Size = new System.Drawing.Size(95, 21);
            this.cboAI4Mode.SuppressResize = true;
            this.cboAI4Mode.TabIndex = 1;
            this.cboAI4Mode.Tag = "1";
            this.cboAI4Mode.UnitTextId = "";
            this.cboAI4Mode.VisibleLabel = false;
            this.cboAI4Mode.VisibleUnit = false;
            this.cboAI4Mode.WidthLabel = 0;
            // 
            // txtAI4DiagnosticSignal_Simulate
            // 
            this.txtAI4DiagnosticSignal_Simulate.LabelTextId = "";
            this.txtAI4DiagnosticSignal_Simulate.LeftLabel = 0;
            this.txtAI4DiagnosticSignal_Simulate.LeftText = 0;
            this.txtAI4DiagnosticSignal_Simulate.LeftUnit = 84;
            this.txtAI4DiagnosticSignal_Simulate.Location = new System.Drawing.Point(226, 18);
            this.txtAI4DiagnosticSignal_Simulate.Name = "txtAI4DiagnosticSignal_Simulate";
            this.txtAI4DiagnosticSignal_Simulate.ObjectNameDispVal = "";
            this.txtAI4DiagnosticSignal_Simulate.ObjectNameText = "AI4_SIMULATE_VALUE";
            this.txtAI4DiagnosticSignal_Simulate.ObjectNameUnit = "";
            this.txtAI4DiagnosticSignal_Simulate.SetPrecision = 2;
            this.txtAI4DiagnosticSignal_Simulate.Size = new System.Drawing.Size(180, 20);
            this.txtAI4DiagnosticSignal_Simulate.SuppressResize = true;
            this.txtAI4DiagnosticSignal_Simulate.TabIndex = 2;
            this.txtAI4DiagnosticSignal_Simulate.Tag = "1";
            this.txtAI4DiagnosticSignal_Simulate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAI4DiagnosticSignal_Simulate.Visible = false;
            this.txtAI4DiagnosticSignal_Simulate.TextWidth = 80;
            this.txtAI4DiagnosticSignal_Simulate.UnitTextId = "";
            this.txtAI4DiagnosticSignal_Simulate.VisibleLabel = false;
            this.txtAI4DiagnosticSignal_Simulate.VisibleUnit = true;
            this.txtAI4DiagnosticSignal_Simulate.WidthLabel = 0;
            this.txtAI4DiagnosticSignal_Simulate.WidthUnit = 90;
            // 
            // txtAI4DiagnosticSignal_Out
            // 
            this.txtAI4DiagnosticSignal_Out.LabelTextId = "";
            this.txtAI4DiagnosticSignal_Out.LeftLabel = 0;
            this.txtAI4DiagnosticSignal_Out.LeftText = 0;
            this.txtAI4DiagnosticSignal_Out.LeftUnit = 84;
            this.txtAI4DiagnosticSignal_Out.Location = new System.Drawing.Point(226, 18);
            this.txtAI4DiagnosticSignal_Out.Name = "txtAI4DiagnosticSignal_Out";
            this.txtAI4DiagnosticSignal_Out.ObjectNameDispVal = "";
            this.txtAI4DiagnosticSignal_Out.ObjectNameText = "AI4.OUT.Value";
            this.txtAI4DiagnosticSignal_Out.ObjectNameUnit = "AI4.OUT_SCALE.Units_Index";
            this.txtAI4DiagnosticSignal_Out.SetPrecision = 2;
            this.txtAI4DiagnosticSignal_Out.Size = new System.Drawing.Size(180, 20);
            this.txtAI4DiagnosticSignal_Out.SuppressResize = true;
            this.txtAI4DiagnosticSignal_Out.TabIndex = 3;
            this.txtAI4DiagnosticSignal_Out.Tag = "1";
            this.txtAI4DiagnosticSignal_Out.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAI4DiagnosticSignal_Out.TextWidth = 80;
            this.txtAI4DiagnosticSignal_Out.UnitTextId = "";
            this.txtAI4DiagnosticSignal_Out.VisibleLabel = false;
            this.txtAI4DiagnosticSignal_Out.VisibleUnit = true;
            this.txtAI4DiagnosticSignal_Out.WidthLabel = 0;
            this.txtAI4DiagnosticSignal_Out.WidthUnit = 90;
            // 
            // txtAI4DiagnosticSignal_Out_UnitText
            // 
            this.txtAI4DiagnosticSignal_Out_UnitText.LabelTextId = "";
            this.txtAI4DiagnosticSignal_Out_UnitText.LeftLabel = 0;
            this.txtAI4DiagnosticSignal_Out_UnitText.LeftText = 0;
            this.txtAI4DiagnosticSignal_Out_UnitText.LeftUnit = 84;
            this.txtAI4DiagnosticSignal_Out_UnitText.Location = new System.Drawing.Point(226, 18);
            this.txtAI4DiagnosticSignal_Out_UnitText.Name = "txtAI4DiagnosticSignal_Out_UnitText";
            this.txtAI4DiagnosticSignal_Out_UnitText.ObjectNameDispVal = "";
            this.txtAI4DiagnosticSignal_Out_UnitText.ObjectNameText = "AI4.OUT.Value";
            this.txtAI4DiagnosticSignal_Out_UnitText.ObjectNameUnit = "AI4.OUT_UNIT_TEXT";
            this.txtAI4DiagnosticSignal_Out_UnitText.SetPrecision = 2;
            this.txtAI4DiagnosticSignal_Out_UnitText.Size = new System.Drawing.Size(180, 20);
            this.txtAI4DiagnosticSignal_Out_UnitText.SuppressResize = true;
            this.txtAI4DiagnosticSignal_Out_UnitText.TabIndex = 4;
            this.txtAI4DiagnosticSignal_Out_UnitText.Tag = "1";
            this.txtAI4DiagnosticSignal_Out_UnitText.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAI4DiagnosticSignal_Out_UnitText.Visible = false;
            this.txtAI4DiagnosticSignal_Out_UnitText.TextWidth = 80;
            this.txtAI4DiagnosticSignal_Out_UnitText.UnitTextId = "";
            this.txtAI4DiagnosticSignal_Out_UnitText.VisibleLabel = false;
            this.txtAI4DiagnosticSignal_Out_UnitText.VisibleUnit = true;
            this.txtAI4DiagnosticSignal_Out_UnitText.WidthLabel = 0;
            this.txtAI4DiagnosticSignal_Out_UnitText.WidthUnit = 90;
            // 
            // cboAI4SimulateStatus
            // 
            this.cboAI4SimulateStatus.ComboWidth = 155;
            this.cboAI4SimulateStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAI4SimulateStatus.DropDownWidth = 155;
            this.cboAI4SimulateStatus.Editable = true;
            this.cboAI4SimulateStatus.LabelTextId = "";
            this.cboAI4SimulateStatus.LeftCombo = 0;
            this.cboAI4SimulateStatus.LeftLabel = 0;
            this.cboAI4SimulateStatus.Location = new System.Drawing.Point(410, 18);
            this.cboAI4SimulateStatus.Name = "cboAI4SimulateStatus";
            this.cboAI4SimulateStatus.ObjectNameCombo = "AI4_SIMULATE_STATUS";
            this.cboAI4SimulateStatus.ObjectNameUnit = "";
            this.cboAI4SimulateStatus.Size = new System.Drawing.Size(160, 21);
            this.cboAI4SimulateStatus.SuppressResize = true;
            this.cboAI4SimulateStatus.TabIndex = 5;
            this.cboAI4SimulateStatus.Visible = false;
            this.cboAI4SimulateStatus.Tag = "1";
            this.cboAI4SimulateStatus.UnitTextId = "";
            this.cboAI4SimulateStatus.VisibleLabel = false;
            this.cboAI4SimulateStatus.VisibleUnit = false;
            this.cboAI4SimulateStatus.WidthLabel = 0;
            // 
            // cboAI4OUTStatus
            // 
            this.cboAI4OUTStatus.ComboWidth = 155;
            this.cboAI4OUTStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAI4OUTStatus.DropDownWidth = 155;
            this.cboAI4OUTStatus.Editable = true;
            this.cboAI4OUTStatus.LabelTextId = "";
            this.cboAI4OUTStatus.LeftCombo = 0;
            this.cboAI4OUTStatus.LeftLabel = 0;
            this.cboAI4OUTStatus.Location = new System.Drawing.Point(410, 18);
            this.cboAI4OUTStatus.Name = "cboAI4OUTStatus";
            this.cboAI4OUTStatus.ObjectNameCombo = "AI4.OUT.Status";
            this.cboAI4OUTStatus.ObjectNameUnit = "";
            this.cboAI4OUTStatus.Size = new System.Drawing.Size(160, 21);
            this.cboAI4OUTStatus.SuppressResize = true;
            this.cboAI4OUTStatus.TabIndex = 6;
            this.cboAI4OUTStatus.Tag = "1";
            this.cboAI4OUTStatus.UnitTextId = "";
            this.cboAI4OUTStatus.VisibleLabel = false;
            this.cboAI4OUTStatus.VisibleUnit = false;
            this.cboAI4OUTStatus.WidthLabel = 0;
            // 
            // btnSimulateAI4
            // 
            this.btnSimulateAI4.Location = new System.Drawing.Point(580, 17);
            this.btnSimulateAI4.Name = "btnSimulateAI4";
            this.btnSimulateAI4.Size = new System.Drawing.Size(75, 23);
            this.btnSimulateAI4.TabIndex = 7;
            this.btnSimulateAI4.Text = "DTM_Simulate";
            this.btnSimulateAI4.UseVisualStyleBackColor = true;
            this.btnSimulateAI4.Click += new System.EventHandler(this.btnSimulateAI4_Click);
            // 
            // FunctionalBlockSimulation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.Controls.Add(this.grpFunctionBlockSimulation);
            this.Name = "FunctionalBlockSimulation";
            this.Size = new System.Drawing.Size(808, 390);
            this.grpFunctionBlockSimulation.ResumeLayout(false);
            this.grpFunctionBlockSimulation.PerformLayout();
            this.grpFuncFlow.ResumeLayout(false);
            this.grpTotalizer.ResumeLayout(false);
            this.grpDiagnostics.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
