namespace gpsinfo
{
    partial class FormGPS1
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
            this.label1 = new System.Windows.Forms.Label();
            this.labelStatus = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.labelCount = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.labelPDOP = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.labelHDOP = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.labelVDOP = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.labelDate = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.labelTime = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 12);
            this.label1.Name = "label1";
            this.label1.TabIndex = 0;
            this.label1.Text = "GPS 状態";
            // 
            // labelStatus
            // 
            this.labelStatus.AutoSize = true;
            this.labelStatus.Location = new System.Drawing.Point(90, 12);
            this.labelStatus.Name = "labelStatus";
            this.labelStatus.TabIndex = 1;
            this.labelStatus.Text = "-";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 36);
            this.label2.Name = "label2";
            this.label2.TabIndex = 2;
            this.label2.Text = "GPS 数";
            // 
            // labelCount
            // 
            this.labelCount.AutoSize = true;
            this.labelCount.Location = new System.Drawing.Point(90, 36);
            this.labelCount.Name = "labelCount";
            this.labelCount.TabIndex = 3;
            this.labelCount.Text = "-";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 60);
            this.label3.Name = "label3";
            this.label3.TabIndex = 4;
            this.label3.Text = "PDOP";
            // 
            // labelPDOP
            // 
            this.labelPDOP.AutoSize = true;
            this.labelPDOP.Location = new System.Drawing.Point(90, 60);
            this.labelPDOP.Name = "labelPDOP";
            this.labelPDOP.TabIndex = 5;
            this.labelPDOP.Text = "-";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 84);
            this.label4.Name = "label4";
            this.label4.TabIndex = 6;
            this.label4.Text = "HDOP";
            // 
            // labelHDOP
            // 
            this.labelHDOP.AutoSize = true;
            this.labelHDOP.Location = new System.Drawing.Point(90, 84);
            this.labelHDOP.Name = "labelHDOP";
            this.labelHDOP.TabIndex = 7;
            this.labelHDOP.Text = "-";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 108);
            this.label5.Name = "label5";
            this.label5.TabIndex = 8;
            this.label5.Text = "VDOP";
            // 
            // labelVDOP
            // 
            this.labelVDOP.AutoSize = true;
            this.labelVDOP.Location = new System.Drawing.Point(90, 108);
            this.labelVDOP.Name = "labelVDOP";
            this.labelVDOP.TabIndex = 9;
            this.labelVDOP.Text = "-";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 132);
            this.label6.Name = "label6";
            this.label6.TabIndex = 10;
            this.label6.Text = "日付";
            // 
            // labelDate
            // 
            this.labelDate.AutoSize = true;
            this.labelDate.Location = new System.Drawing.Point(90, 132);
            this.labelDate.Name = "labelDate";
            this.labelDate.TabIndex = 11;
            this.labelDate.Text = "-";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(12, 156);
            this.label7.Name = "label7";
            this.label7.TabIndex = 12;
            this.label7.Text = "時刻";
            // 
            // labelTime
            // 
            this.labelTime.AutoSize = true;
            this.labelTime.Location = new System.Drawing.Point(90, 156);
            this.labelTime.Name = "labelTime";
            this.labelTime.TabIndex = 13;
            this.labelTime.Text = "-";
            // 
            // FormGPS1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(240, 180);
            this.Controls.Add(this.labelStatus);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.labelCount);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.labelPDOP);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.labelHDOP);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.labelVDOP);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.labelDate);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.labelTime);
            this.Controls.Add(this.label7);
            this.DataBindings.Add(new System.Windows.Forms.Binding("Location", global::gpsinfo.Properties.Settings.Default, "FormGPS1_Location", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Location = global::gpsinfo.Properties.Settings.Default.FormGPS1_Location;
            this.MaximizeBox = false;
            this.Name = "FormGPS1";
            this.Text = "GPS 情報 1 - GPSInfo";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label labelStatus;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label labelCount;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label labelPDOP;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label labelHDOP;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label labelVDOP;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label labelDate;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label labelTime;
    }
}
