namespace FEX100DP
{
    public sealed partial class Parameterize
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Releases the resources used by the control
        /// </summary>
        /// <param name="disposing">true to release managed resources</param>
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
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.radTreeView1 = new Telerik.WinControls.UI.RadTreeView();
            this.objDevice = new FEX100DP.Parameterize_Device();
            this.objDeviceInfo = new FEX100DP.Parameterize_DeviceInfo();
            this.objDiagnostics = new FEX100DP.Parameterize_Diagnostics();
            this.objInputOutput = new FEX100DP.Parameterize_InputOutput();
            this.objTotalizer = new FEX100DP.Parameterize_Totalizer();
            this.objAnalogInput1 = new FEX100DP.Analog_Input_1();
            this.objAnalogInput3 = new FEX100DP.Analog_Input_3();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radTreeView1)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.radTreeView1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.objDevice);
            this.splitContainer1.Panel2.Controls.Add(this.objDeviceInfo);
            this.splitContainer1.Panel2.Controls.Add(this.objDiagnostics);
            this.splitContainer1.Panel2.Controls.Add(this.objInputOutput);
            this.splitContainer1.Panel2.Controls.Add(this.objTotalizer);
            this.splitContainer1.Panel2.Controls.Add(this.objAnalogInput1);
            this.splitContainer1.Panel2.Controls.Add(this.objAnalogInput3);
            this.splitContainer1.Size = new System.Drawing.Size(1000, 660);
            this.splitContainer1.SplitterDistance = 160;
            this.splitContainer1.TabIndex = 0;
            // 
            // radTreeView1
            // 
            this.radTreeView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radTreeView1.Name = "radTreeView1";
            this.radTreeView1.TabIndex = 0;
            this.radTreeView1.NodeMouseUp += new Telerik.WinControls.UI.RadTreeView.TreeViewMouseEventHandler(this.radTreeView1_NodeMouseUp);
            // 
            // objDevice
            // 
            this.objDevice.AutoScroll = true;
            this.objDevice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.objDevice.Name = "objDevice";
            this.objDevice.TabIndex = 0;
            this.objDevice.Visible = false;
            // 
            // objDeviceInfo
            // 
            this.objDeviceInfo.AutoScroll = true;
            this.objDeviceInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.objDeviceInfo.Name = "objDeviceInfo";
            this.objDeviceInfo.TabIndex = 1;
            this.objDeviceInfo.Visible = false;
            // 
            // objDiagnostics
            // 
            this.objDiagnostics.AutoScroll = true;
            this.objDiagnostics.Dock = System.Windows.Forms.DockStyle.Fill;
            this.objDiagnostics.Name = "objDiagnostics";
            this.objDiagnostics.TabIndex = 2;
            this.objDiagnostics.Visible = false;
            // 
            // objInputOutput
            // 
            this.objInputOutput.AutoScroll = true;
            this.objInputOutput.Dock = System.Windows.Forms.DockStyle.Fill;
            this.objInputOutput.Name = "objInputOutput";
            this.objInputOutput.TabIndex = 3;
            this.objInputOutput.Visible = false;
            // 
            // objTotalizer
            // 
            this.objTotalizer.AutoScroll = true;
            this.objTotalizer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.objTotalizer.Name = "objTotalizer";
            this.objTotalizer.TabIndex = 4;
            this.objTotalizer.Visible = false;
            // 
            // objAnalogInput1
            // 
            this.objAnalogInput1.AutoScroll = true;
            this.objAnalogInput1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.objAnalogInput1.Name = "objAnalogInput1";
            this.objAnalogInput1.TabIndex = 5;
            this.objAnalogInput1.Visible = false;
            // 
            // objAnalogInput3
            // 
            this.objAnalogInput3.AutoScroll = true;
            this.objAnalogInput3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.objAnalogInput3.Name = "objAnalogInput3";
            this.objAnalogInput3.TabIndex = 6;
            this.objAnalogInput3.Visible = false;
            // 
            // Parameterize
            // 
            this.Controls.Add(this.splitContainer1);
            this.Name = "Parameterize";
            this.Size = new System.Drawing.Size(1000, 660);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radTreeView1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.SplitContainer splitContainer1;
        private Telerik.WinControls.UI.RadTreeView radTreeView1;
        private FEX100DP.Parameterize_Device objDevice;
        private FEX100DP.Parameterize_DeviceInfo objDeviceInfo;
        private FEX100DP.Parameterize_Diagnostics objDiagnostics;
        private FEX100DP.Parameterize_InputOutput objInputOutput;
        private FEX100DP.Parameterize_Totalizer objTotalizer;
        private FEX100DP.Analog_Input_1 objAnalogInput1;
        private FEX100DP.Analog_Input_3 objAnalogInput3;
    }
}
