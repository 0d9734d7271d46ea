namespace gpsinfo
{
    partial class FormInputSerial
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormInputSerial));
            this.label2 = new System.Windows.Forms.Label();
            this.comboBoxBaud = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.comboBoxPort = new System.Windows.Forms.ComboBox();
            this.serialPortMain = new System.IO.Ports.SerialPort(this.components);
            this.checkBoxConnect = new System.Windows.Forms.CheckBox();
            this.serialPortAutodetect = new System.IO.Ports.SerialPort(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.setting = new System.Windows.Forms.Button();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.dataBitsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dataBits8ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dataBits7ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dataBits6ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dataBits5ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.parityToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.parityNoneToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.parityOddToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.parityEvenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.parityMarkToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.paritySpaceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.stopBitsSToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.stopBits1toolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.stopBits15ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.stopBits2toolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.flowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.flowNoneToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.flowXToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.flowRtsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(8, 41);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(56, 12);
            this.label2.TabIndex = 4;
            this.label2.Text = "ボー レート";
            // 
            // comboBoxBaud
            // 
            this.comboBoxBaud.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::gpsinfo.Properties.Settings.Default, "FormInputSerial_Baud", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.comboBoxBaud.FormattingEnabled = true;
            this.comboBoxBaud.Location = new System.Drawing.Point(70, 38);
            this.comboBoxBaud.Name = "comboBoxBaud";
            this.comboBoxBaud.Size = new System.Drawing.Size(121, 20);
            this.comboBoxBaud.TabIndex = 1;
            this.comboBoxBaud.Text = global::gpsinfo.Properties.Settings.Default.FormInputSerial_Baud;
            this.toolTip1.SetToolTip(this.comboBoxBaud, "GPS レシーバーとのボー レート(通信速度)を設定します");
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(31, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(33, 12);
            this.label1.TabIndex = 2;
            this.label1.Text = "ポート";
            // 
            // comboBoxPort
            // 
            this.comboBoxPort.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::gpsinfo.Properties.Settings.Default, "FormInputSerial_Port", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.comboBoxPort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPort.FormattingEnabled = true;
            this.comboBoxPort.Location = new System.Drawing.Point(70, 12);
            this.comboBoxPort.Name = "comboBoxPort";
            this.comboBoxPort.Size = new System.Drawing.Size(121, 20);
            this.comboBoxPort.TabIndex = 0;
            this.comboBoxPort.Text = global::gpsinfo.Properties.Settings.Default.FormInputSerial_Port;
            this.toolTip1.SetToolTip(this.comboBoxPort, "GPS レシーバーのポートを選択します\r\n\r\n「自動検出」を使用すると、自動的に GPS レシーバーを検出します\r\n※自動検出できない場合もあります");
            // 
            // serialPortMain
            // 
            this.serialPortMain.ReadTimeout = 500;
            this.serialPortMain.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(this.serialPortMain_DataReceived);
            // 
            // checkBoxConnect
            // 
            this.checkBoxConnect.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkBoxConnect.Location = new System.Drawing.Point(116, 63);
            this.checkBoxConnect.Name = "checkBoxConnect";
            this.checkBoxConnect.Size = new System.Drawing.Size(75, 24);
            this.checkBoxConnect.TabIndex = 5;
            this.checkBoxConnect.Text = "接続";
            this.checkBoxConnect.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBoxConnect.UseVisualStyleBackColor = true;
            this.checkBoxConnect.CheckedChanged += new System.EventHandler(this.checkBoxConnect_CheckedChanged);
            // 
            // serialPortAutodetect
            // 
            this.serialPortAutodetect.ReadTimeout = 500;
            // 
            // toolTip1
            // 
            this.toolTip1.IsBalloon = true;
            this.toolTip1.ShowAlways = true;
            // 
            // setting
            // 
            this.setting.Location = new System.Drawing.Point(12, 64);
            this.setting.Name = "setting";
            this.setting.Size = new System.Drawing.Size(75, 23);
            this.setting.TabIndex = 6;
            this.setting.Text = "詳細設定";
            this.setting.UseVisualStyleBackColor = true;
            this.setting.Click += new System.EventHandler(this.setting_Click);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.dataBitsToolStripMenuItem,
            this.parityToolStripMenuItem,
            this.stopBitsSToolStripMenuItem,
            this.flowToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(157, 114);
            // 
            // dataBitsToolStripMenuItem
            // 
            this.dataBitsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.dataBits8ToolStripMenuItem,
            this.dataBits7ToolStripMenuItem,
            this.dataBits6ToolStripMenuItem,
            this.dataBits5ToolStripMenuItem});
            this.dataBitsToolStripMenuItem.Name = "dataBitsToolStripMenuItem";
            this.dataBitsToolStripMenuItem.Size = new System.Drawing.Size(156, 22);
            this.dataBitsToolStripMenuItem.Text = "データ ビット (&D)";
            // 
            // dataBits8ToolStripMenuItem
            // 
            this.dataBits8ToolStripMenuItem.Name = "dataBits8ToolStripMenuItem";
            this.dataBits8ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.dataBits8ToolStripMenuItem.Tag = "";
            this.dataBits8ToolStripMenuItem.Text = "&8";
            this.dataBits8ToolStripMenuItem.Click += new System.EventHandler(this.dataBitsToolStripMenuItem_Click);
            // 
            // dataBits7ToolStripMenuItem
            // 
            this.dataBits7ToolStripMenuItem.Name = "dataBits7ToolStripMenuItem";
            this.dataBits7ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.dataBits7ToolStripMenuItem.Tag = "";
            this.dataBits7ToolStripMenuItem.Text = "&7";
            this.dataBits7ToolStripMenuItem.Click += new System.EventHandler(this.dataBitsToolStripMenuItem_Click);
            // 
            // dataBits6ToolStripMenuItem
            // 
            this.dataBits6ToolStripMenuItem.Name = "dataBits6ToolStripMenuItem";
            this.dataBits6ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.dataBits6ToolStripMenuItem.Tag = "";
            this.dataBits6ToolStripMenuItem.Text = "&6";
            this.dataBits6ToolStripMenuItem.Click += new System.EventHandler(this.dataBitsToolStripMenuItem_Click);
            // 
            // dataBits5ToolStripMenuItem
            // 
            this.dataBits5ToolStripMenuItem.Name = "dataBits5ToolStripMenuItem";
            this.dataBits5ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.dataBits5ToolStripMenuItem.Tag = "";
            this.dataBits5ToolStripMenuItem.Text = "&5";
            this.dataBits5ToolStripMenuItem.Click += new System.EventHandler(this.dataBitsToolStripMenuItem_Click);
            // 
            // parityToolStripMenuItem
            // 
            this.parityToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.parityNoneToolStripMenuItem,
            this.parityOddToolStripMenuItem,
            this.parityEvenToolStripMenuItem,
            this.parityMarkToolStripMenuItem,
            this.paritySpaceToolStripMenuItem});
            this.parityToolStripMenuItem.Name = "parityToolStripMenuItem";
            this.parityToolStripMenuItem.Size = new System.Drawing.Size(156, 22);
            this.parityToolStripMenuItem.Text = "パリティ (&P)";
            // 
            // parityNoneToolStripMenuItem
            // 
            this.parityNoneToolStripMenuItem.Name = "parityNoneToolStripMenuItem";
            this.parityNoneToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.parityNoneToolStripMenuItem.Text = "なし (&N)";
            this.parityNoneToolStripMenuItem.Click += new System.EventHandler(this.parityToolStripMenuItem_Click);
            // 
            // parityOddToolStripMenuItem
            // 
            this.parityOddToolStripMenuItem.Name = "parityOddToolStripMenuItem";
            this.parityOddToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.parityOddToolStripMenuItem.Text = "奇数 (&O)";
            this.parityOddToolStripMenuItem.Click += new System.EventHandler(this.parityToolStripMenuItem_Click);
            // 
            // parityEvenToolStripMenuItem
            // 
            this.parityEvenToolStripMenuItem.Name = "parityEvenToolStripMenuItem";
            this.parityEvenToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.parityEvenToolStripMenuItem.Text = "偶数 (&E)";
            this.parityEvenToolStripMenuItem.Click += new System.EventHandler(this.parityToolStripMenuItem_Click);
            // 
            // parityMarkToolStripMenuItem
            // 
            this.parityMarkToolStripMenuItem.Name = "parityMarkToolStripMenuItem";
            this.parityMarkToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.parityMarkToolStripMenuItem.Text = "&Mark";
            this.parityMarkToolStripMenuItem.Click += new System.EventHandler(this.parityToolStripMenuItem_Click);
            // 
            // paritySpaceToolStripMenuItem
            // 
            this.paritySpaceToolStripMenuItem.Name = "paritySpaceToolStripMenuItem";
            this.paritySpaceToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.paritySpaceToolStripMenuItem.Text = "&Space";
            this.paritySpaceToolStripMenuItem.Click += new System.EventHandler(this.parityToolStripMenuItem_Click);
            // 
            // stopBitsSToolStripMenuItem
            // 
            this.stopBitsSToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.stopBits1toolStripMenuItem,
            this.stopBits15ToolStripMenuItem,
            this.stopBits2toolStripMenuItem});
            this.stopBitsSToolStripMenuItem.Name = "stopBitsSToolStripMenuItem";
            this.stopBitsSToolStripMenuItem.Size = new System.Drawing.Size(156, 22);
            this.stopBitsSToolStripMenuItem.Text = "ストップ ビット (&S)";
            // 
            // stopBits1toolStripMenuItem
            // 
            this.stopBits1toolStripMenuItem.Name = "stopBits1toolStripMenuItem";
            this.stopBits1toolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.stopBits1toolStripMenuItem.Text = "&1";
            this.stopBits1toolStripMenuItem.Click += new System.EventHandler(this.stopBitstoolStripMenuItem_Click);
            // 
            // stopBits15ToolStripMenuItem
            // 
            this.stopBits15ToolStripMenuItem.Name = "stopBits15ToolStripMenuItem";
            this.stopBits15ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.stopBits15ToolStripMenuItem.Text = "1.&5";
            this.stopBits15ToolStripMenuItem.Click += new System.EventHandler(this.stopBitstoolStripMenuItem_Click);
            // 
            // stopBits2toolStripMenuItem
            // 
            this.stopBits2toolStripMenuItem.Name = "stopBits2toolStripMenuItem";
            this.stopBits2toolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.stopBits2toolStripMenuItem.Text = "&2";
            this.stopBits2toolStripMenuItem.Click += new System.EventHandler(this.stopBitstoolStripMenuItem_Click);
            // 
            // flowToolStripMenuItem
            // 
            this.flowToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.flowNoneToolStripMenuItem,
            this.flowXToolStripMenuItem,
            this.flowRtsToolStripMenuItem});
            this.flowToolStripMenuItem.Name = "flowToolStripMenuItem";
            this.flowToolStripMenuItem.Size = new System.Drawing.Size(156, 22);
            this.flowToolStripMenuItem.Text = "フロー制御 (&F)";
            // 
            // flowNoneToolStripMenuItem
            // 
            this.flowNoneToolStripMenuItem.Name = "flowNoneToolStripMenuItem";
            this.flowNoneToolStripMenuItem.Size = new System.Drawing.Size(158, 22);
            this.flowNoneToolStripMenuItem.Text = "なし (&N)";
            this.flowNoneToolStripMenuItem.Click += new System.EventHandler(this.flowToolStripMenuItem_Click);
            // 
            // flowXToolStripMenuItem
            // 
            this.flowXToolStripMenuItem.Name = "flowXToolStripMenuItem";
            this.flowXToolStripMenuItem.Size = new System.Drawing.Size(158, 22);
            this.flowXToolStripMenuItem.Text = "XON/XOFF (&X)";
            this.flowXToolStripMenuItem.Click += new System.EventHandler(this.flowToolStripMenuItem_Click);
            // 
            // flowRtsToolStripMenuItem
            // 
            this.flowRtsToolStripMenuItem.Name = "flowRtsToolStripMenuItem";
            this.flowRtsToolStripMenuItem.Size = new System.Drawing.Size(158, 22);
            this.flowRtsToolStripMenuItem.Text = "RTS (&R)";
            this.flowRtsToolStripMenuItem.Click += new System.EventHandler(this.flowToolStripMenuItem_Click);
            // 
            // FormInputSerial
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(203, 99);
            this.Controls.Add(this.setting);
            this.Controls.Add(this.checkBoxConnect);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.comboBoxBaud);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.comboBoxPort);
            this.DataBindings.Add(new System.Windows.Forms.Binding("Location", global::gpsinfo.Properties.Settings.Default, "FormInputSerial_Location", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Location = global::gpsinfo.Properties.Settings.Default.FormInputSerial_Location;
            this.MaximizeBox = false;
            this.Name = "FormInputSerial";
            this.Text = "シリアル接続 - GPSInfo";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormInputSerial_FormClosed);
            this.Load += new System.EventHandler(this.FormInputSerial_Load);
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox comboBoxBaud;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox comboBoxPort;
        private System.IO.Ports.SerialPort serialPortMain;
        private System.Windows.Forms.CheckBox checkBoxConnect;
        private System.IO.Ports.SerialPort serialPortAutodetect;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Button setting;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem stopBitsSToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem stopBits1toolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem stopBits15ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dataBitsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dataBits5ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dataBits6ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dataBits7ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dataBits8ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem parityToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem parityNoneToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem parityOddToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem parityEvenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem stopBits2toolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem flowToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem flowNoneToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem flowXToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem flowRtsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem parityMarkToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem paritySpaceToolStripMenuItem;
    }
}
