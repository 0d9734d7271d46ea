namespace gpsinfo
{
    partial class FormPlace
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
            this.labelLatitude = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.labelLongitude = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.labelHeight = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.labelGeoidHeight = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.labelSpeed = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.labelDirection = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 12);
            this.label1.Name = "label1";
            this.label1.TabIndex = 0;
            this.label1.Text = "緯度";
            // 
            // labelLatitude
            // 
            this.labelLatitude.AutoSize = true;
            this.labelLatitude.Location = new System.Drawing.Point(90, 12);
            this.labelLatitude.Name = "labelLatitude";
            this.labelLatitude.TabIndex = 1;
            this.labelLatitude.Text = "-";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 36);
            this.label2.Name = "label2";
            this.label2.TabIndex = 2;
            this.label2.Text = "経度";
            // 
            // labelLongitude
            // 
            this.labelLongitude.AutoSize = true;
            this.labelLongitude.Location = new System.Drawing.Point(90, 36);
            this.labelLongitude.Name = "labelLongitude";
            this.labelLongitude.TabIndex = 3;
            this.labelLongitude.Text = "-";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 60);
            this.label3.Name = "label3";
            this.label3.TabIndex = 4;
            this.label3.Text = "標高";
            // 
            // labelHeight
            // 
            this.labelHeight.AutoSize = true;
            this.labelHeight.Location = new System.Drawing.Point(90, 60);
            this.labelHeight.Name = "labelHeight";
            this.labelHeight.TabIndex = 5;
            this.labelHeight.Text = "-";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 84);
            this.label4.Name = "label4";
            this.label4.TabIndex = 6;
            this.label4.Text = "ジオイド";
            // 
            // labelGeoidHeight
            // 
            this.labelGeoidHeight.AutoSize = true;
            this.labelGeoidHeight.Location = new System.Drawing.Point(90, 84);
            this.labelGeoidHeight.Name = "labelGeoidHeight";
            this.labelGeoidHeight.TabIndex = 7;
            this.labelGeoidHeight.Text = "-";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 108);
            this.label5.Name = "label5";
            this.label5.TabIndex = 8;
            this.label5.Text = "速さ";
            // 
            // labelSpeed
            // 
            this.labelSpeed.AutoSize = true;
            this.labelSpeed.Location = new System.Drawing.Point(90, 108);
            this.labelSpeed.Name = "labelSpeed";
            this.labelSpeed.TabIndex = 9;
            this.labelSpeed.Text = "-";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 132);
            this.label6.Name = "label6";
            this.label6.TabIndex = 10;
            this.label6.Text = "進行方向";
            // 
            // labelDirection
            // 
            this.labelDirection.AutoSize = true;
            this.labelDirection.Location = new System.Drawing.Point(90, 132);
            this.labelDirection.Name = "labelDirection";
            this.labelDirection.TabIndex = 11;
            this.labelDirection.Text = "-";
            // 
            // FormPlace
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(240, 156);
            this.Controls.Add(this.labelLatitude);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.labelLongitude);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.labelHeight);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.labelGeoidHeight);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.labelSpeed);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.labelDirection);
            this.Controls.Add(this.label6);
            this.DataBindings.Add(new System.Windows.Forms.Binding("Location", global::gpsinfo.Properties.Settings.Default, "FormPlace_Location", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Location = global::gpsinfo.Properties.Settings.Default.FormPlace_Location;
            this.MaximizeBox = false;
            this.Name = "FormPlace";
            this.Text = "測位情報 - GPSInfo";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label labelLatitude;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label labelLongitude;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label labelHeight;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label labelGeoidHeight;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label labelSpeed;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label labelDirection;
    }
}
