namespace gpsinfo {
	public partial class FormMain : System.Windows.Forms.Form {
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.Button buttonExit;
		private System.Windows.Forms.RadioButton radioButtonInputFile;
		private System.Windows.Forms.RadioButton radioButtonInputSerial;
		private System.Windows.Forms.RadioButton radioButtonInputNetwork;
		private System.Windows.Forms.CheckBox checkBoxGeoCode;
		private System.Windows.Forms.CheckBox checkBoxMap;
		private System.Windows.Forms.CheckBox checkBoxGPS2;
		private System.Windows.Forms.CheckBox checkBoxCompass;
		private System.Windows.Forms.CheckBox checkBoxGPS1;
		private System.Windows.Forms.CheckBox checkBoxPlace;
		private System.Windows.Forms.CheckBox checkBoxOutputNetwork;
		private System.Windows.Forms.CheckBox checkBoxOutputFile;
		private System.Windows.Forms.CheckBox checkBoxTerminal;
		private System.Windows.Forms.ToolTip toolTip1;
		
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing) {
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.radioButtonInputNetwork = new System.Windows.Forms.RadioButton();
			this.radioButtonInputFile = new System.Windows.Forms.RadioButton();
			this.radioButtonInputSerial = new System.Windows.Forms.RadioButton();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.checkBoxTerminal = new System.Windows.Forms.CheckBox();
			this.checkBoxGeoCode = new System.Windows.Forms.CheckBox();
			this.checkBoxMap = new System.Windows.Forms.CheckBox();
			this.checkBoxGPS2 = new System.Windows.Forms.CheckBox();
			this.checkBoxCompass = new System.Windows.Forms.CheckBox();
			this.checkBoxGPS1 = new System.Windows.Forms.CheckBox();
			this.checkBoxPlace = new System.Windows.Forms.CheckBox();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.checkBoxOutputNetwork = new System.Windows.Forms.CheckBox();
			this.checkBoxOutputFile = new System.Windows.Forms.CheckBox();
			this.buttonExit = new System.Windows.Forms.Button();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.radioButtonInputNetwork);
			this.groupBox1.Controls.Add(this.radioButtonInputFile);
			this.groupBox1.Controls.Add(this.radioButtonInputSerial);
			this.groupBox1.Location = new System.Drawing.Point(12, 12);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(109, 115);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "入力";
			// 
			// radioButtonInputNetwork
			// 
			this.radioButtonInputNetwork.Appearance = System.Windows.Forms.Appearance.Button;
			this.radioButtonInputNetwork.Location = new System.Drawing.Point(6, 78);
			this.radioButtonInputNetwork.Name = "radioButtonInputNetwork";
			this.radioButtonInputNetwork.Size = new System.Drawing.Size(97, 24);
			this.radioButtonInputNetwork.TabIndex = 2;
			this.radioButtonInputNetwork.TabStop = true;
			this.radioButtonInputNetwork.Text = "ネットワーク接続";
			this.radioButtonInputNetwork.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.radioButtonInputNetwork.UseVisualStyleBackColor = true;
			this.radioButtonInputNetwork.Visible = false;
			// 
			// radioButtonInputFile
			// 
			this.radioButtonInputFile.Appearance = System.Windows.Forms.Appearance.Button;
			this.radioButtonInputFile.Location = new System.Drawing.Point(6, 48);
			this.radioButtonInputFile.Name = "radioButtonInputFile";
			this.radioButtonInputFile.Size = new System.Drawing.Size(97, 24);
			this.radioButtonInputFile.TabIndex = 1;
			this.radioButtonInputFile.TabStop = true;
			this.radioButtonInputFile.Text = "ファイル リプレイ";
			this.radioButtonInputFile.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.toolTip1.SetToolTip(this.radioButtonInputFile, "ファイルから GPS ログを再生します");
			this.radioButtonInputFile.UseVisualStyleBackColor = true;
			this.radioButtonInputFile.CheckedChanged += new System.EventHandler(this.radioButtonInputFile_CheckedChanged);
			// 
			// radioButtonInputSerial
			// 
			this.radioButtonInputSerial.Appearance = System.Windows.Forms.Appearance.Button;
			this.radioButtonInputSerial.Location = new System.Drawing.Point(6, 18);
			this.radioButtonInputSerial.Name = "radioButtonInputSerial";
			this.radioButtonInputSerial.Size = new System.Drawing.Size(97, 24);
			this.radioButtonInputSerial.TabIndex = 0;
			this.radioButtonInputSerial.TabStop = true;
			this.radioButtonInputSerial.Text = "シリアル接続";
			this.radioButtonInputSerial.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.toolTip1.SetToolTip(this.radioButtonInputSerial, "シリアル ポートを利用して GPS レシーバーと接続します");
			this.radioButtonInputSerial.UseVisualStyleBackColor = true;
			this.radioButtonInputSerial.CheckedChanged += new System.EventHandler(this.radioButtonInputSerial_CheckedChanged);
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.checkBoxTerminal);
			this.groupBox2.Controls.Add(this.checkBoxGeoCode);
			this.groupBox2.Controls.Add(this.checkBoxMap);
			this.groupBox2.Controls.Add(this.checkBoxGPS2);
			this.groupBox2.Controls.Add(this.checkBoxCompass);
			this.groupBox2.Controls.Add(this.checkBoxGPS1);
			this.groupBox2.Controls.Add(this.checkBoxPlace);
			this.groupBox2.Location = new System.Drawing.Point(12, 133);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(109, 232);
			this.groupBox2.TabIndex = 1;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "表示";
			// 
			// checkBoxTerminal
			// 
			this.checkBoxTerminal.Appearance = System.Windows.Forms.Appearance.Button;
			this.checkBoxTerminal.Location = new System.Drawing.Point(6, 199);
			this.checkBoxTerminal.Name = "checkBoxTerminal";
			this.checkBoxTerminal.Size = new System.Drawing.Size(97, 24);
			this.checkBoxTerminal.TabIndex = 6;
			this.checkBoxTerminal.Text = "ターミナル";
			this.checkBoxTerminal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.toolTip1.SetToolTip(this.checkBoxTerminal, "GPS レシーバーから取得した NMEA-0183 形式のデータを表示します");
			this.checkBoxTerminal.UseVisualStyleBackColor = true;
			this.checkBoxTerminal.CheckedChanged += new System.EventHandler(this.checkBoxTerminal_CheckedChanged);
			// 
			// checkBoxGeoCode
			// 
			this.checkBoxGeoCode.Appearance = System.Windows.Forms.Appearance.Button;
			this.checkBoxGeoCode.Location = new System.Drawing.Point(6, 169);
			this.checkBoxGeoCode.Name = "checkBoxGeoCode";
			this.checkBoxGeoCode.Size = new System.Drawing.Size(97, 24);
			this.checkBoxGeoCode.TabIndex = 5;
			this.checkBoxGeoCode.Text = "住所情報";
			this.checkBoxGeoCode.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.toolTip1.SetToolTip(this.checkBoxGeoCode, "Google Maps のリバース ジオコーディングを使用して住所を表示します\r\n※インターネット接続が必要です");
			this.checkBoxGeoCode.UseVisualStyleBackColor = true;
			this.checkBoxGeoCode.CheckedChanged += new System.EventHandler(this.checkBoxGeoCode_CheckedChanged);
			// 
			// checkBoxMap
			// 
			this.checkBoxMap.Appearance = System.Windows.Forms.Appearance.Button;
			this.checkBoxMap.Location = new System.Drawing.Point(6, 139);
			this.checkBoxMap.Name = "checkBoxMap";
			this.checkBoxMap.Size = new System.Drawing.Size(97, 24);
			this.checkBoxMap.TabIndex = 4;
			this.checkBoxMap.Text = "地図情報";
			this.checkBoxMap.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.toolTip1.SetToolTip(this.checkBoxMap, "Google Maps を使用して地図を表示します\r\n※インターネット接続が必要です");
			this.checkBoxMap.UseVisualStyleBackColor = true;
			this.checkBoxMap.CheckedChanged += new System.EventHandler(this.checkBoxMap_CheckedChanged);
			// 
			// checkBoxGPS2
			// 
			this.checkBoxGPS2.Appearance = System.Windows.Forms.Appearance.Button;
			this.checkBoxGPS2.Location = new System.Drawing.Point(6, 109);
			this.checkBoxGPS2.Name = "checkBoxGPS2";
			this.checkBoxGPS2.Size = new System.Drawing.Size(97, 24);
			this.checkBoxGPS2.TabIndex = 3;
			this.checkBoxGPS2.Text = "GPS 情報 2";
			this.checkBoxGPS2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.toolTip1.SetToolTip(this.checkBoxGPS2, "GPS の情報を表示します\r\n\r\n表示情報\r\n　GPS ポジション、GPS 受信強度");
			this.checkBoxGPS2.UseVisualStyleBackColor = true;
			this.checkBoxGPS2.CheckedChanged += new System.EventHandler(this.checkBoxGPS2_CheckedChanged);
			// 
			// checkBoxCompass
			// 
			this.checkBoxCompass.Appearance = System.Windows.Forms.Appearance.Button;
			this.checkBoxCompass.Location = new System.Drawing.Point(6, 49);
			this.checkBoxCompass.Name = "checkBoxCompass";
			this.checkBoxCompass.Size = new System.Drawing.Size(97, 24);
			this.checkBoxCompass.TabIndex = 1;
			this.checkBoxCompass.Text = "方位磁針";
			this.checkBoxCompass.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.toolTip1.SetToolTip(this.checkBoxCompass, "方位磁針を表示します");
			this.checkBoxCompass.UseVisualStyleBackColor = true;
			this.checkBoxCompass.CheckedChanged += new System.EventHandler(this.checkBoxCompass_CheckedChanged);
			// 
			// checkBoxGPS1
			// 
			this.checkBoxGPS1.Appearance = System.Windows.Forms.Appearance.Button;
			this.checkBoxGPS1.Location = new System.Drawing.Point(6, 79);
			this.checkBoxGPS1.Name = "checkBoxGPS1";
			this.checkBoxGPS1.Size = new System.Drawing.Size(97, 24);
			this.checkBoxGPS1.TabIndex = 2;
			this.checkBoxGPS1.Text = "GPS 情報 1";
			this.checkBoxGPS1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.toolTip1.SetToolTip(this.checkBoxGPS1, "GPS の情報を表示します\r\n\r\n表示情報\r\n　GPS 状態、GPS 数、PDOP、HDOP、VDOP、日付、時刻");
			this.checkBoxGPS1.UseVisualStyleBackColor = true;
			this.checkBoxGPS1.CheckedChanged += new System.EventHandler(this.checkBoxGPS1_CheckedChanged);
			// 
			// checkBoxPlace
			// 
			this.checkBoxPlace.Appearance = System.Windows.Forms.Appearance.Button;
			this.checkBoxPlace.Location = new System.Drawing.Point(6, 19);
			this.checkBoxPlace.Name = "checkBoxPlace";
			this.checkBoxPlace.Size = new System.Drawing.Size(97, 24);
			this.checkBoxPlace.TabIndex = 0;
			this.checkBoxPlace.Text = "測位情報";
			this.checkBoxPlace.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.toolTip1.SetToolTip(this.checkBoxPlace, "測位した情報を表示します\r\n\r\n表示情報\r\n　緯度、経度、標高、ジオイド、速さ、進行方向");
			this.checkBoxPlace.UseVisualStyleBackColor = true;
			this.checkBoxPlace.CheckedChanged += new System.EventHandler(this.checkBoxPlace_CheckedChanged);
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.checkBoxOutputNetwork);
			this.groupBox3.Controls.Add(this.checkBoxOutputFile);
			this.groupBox3.Location = new System.Drawing.Point(12, 371);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(109, 82);
			this.groupBox3.TabIndex = 2;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "出力";
			// 
			// checkBoxOutputNetwork
			// 
			this.checkBoxOutputNetwork.Appearance = System.Windows.Forms.Appearance.Button;
			this.checkBoxOutputNetwork.Location = new System.Drawing.Point(6, 48);
			this.checkBoxOutputNetwork.Name = "checkBoxOutputNetwork";
			this.checkBoxOutputNetwork.Size = new System.Drawing.Size(97, 24);
			this.checkBoxOutputNetwork.TabIndex = 1;
			this.checkBoxOutputNetwork.Text = "ネットワーク出力";
			this.checkBoxOutputNetwork.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.checkBoxOutputNetwork.UseVisualStyleBackColor = true;
			this.checkBoxOutputNetwork.Visible = false;
			// 
			// checkBoxOutputFile
			// 
			this.checkBoxOutputFile.Appearance = System.Windows.Forms.Appearance.Button;
			this.checkBoxOutputFile.Location = new System.Drawing.Point(6, 18);
			this.checkBoxOutputFile.Name = "checkBoxOutputFile";
			this.checkBoxOutputFile.Size = new System.Drawing.Size(97, 24);
			this.checkBoxOutputFile.TabIndex = 0;
			this.checkBoxOutputFile.Text = "ファイル出力";
			this.checkBoxOutputFile.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.toolTip1.SetToolTip(this.checkBoxOutputFile, "GPS レシーバーの情報をファイルに出力します");
			this.checkBoxOutputFile.UseVisualStyleBackColor = true;
			this.checkBoxOutputFile.CheckedChanged += new System.EventHandler(this.checkBoxOutputFile_CheckedChanged);
			// 
			// buttonExit
			// 
			this.buttonExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonExit.Location = new System.Drawing.Point(18, 461);
			this.buttonExit.Name = "buttonExit";
			this.buttonExit.Size = new System.Drawing.Size(94, 23);
			this.buttonExit.TabIndex = 3;
			this.buttonExit.Text = "終了";
			this.toolTip1.SetToolTip(this.buttonExit, "GPSInfo を終了します");
			this.buttonExit.UseVisualStyleBackColor = true;
			this.buttonExit.Click += new System.EventHandler(this.buttonExit_Click);
			// 
			// toolTip1
			// 
			this.toolTip1.IsBalloon = true;
			this.toolTip1.ShowAlways = true;
			// 
			// FormMain
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.buttonExit;
			this.ClientSize = new System.Drawing.Size(133, 496);
			this.Controls.Add(this.buttonExit);
			this.Controls.Add(this.groupBox3);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.groupBox1);
			this.DataBindings.Add(new System.Windows.Forms.Binding("Location", global::gpsinfo.Properties.Settings.Default, "FormMain_Location", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Location = global::gpsinfo.Properties.Settings.Default.FormMain_Location;
			this.MaximizeBox = false;
			this.Name = "FormMain";
			this.Text = "GPSInfo";
			this.groupBox1.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.groupBox3.ResumeLayout(false);
			this.ResumeLayout(false);

		}
	}
}
