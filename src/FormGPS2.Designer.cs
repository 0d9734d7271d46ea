namespace gpsinfo
{
    partial class FormGPS2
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
            this.satelite1 = new gpsinfo.Satelite();
            this.signal1 = new gpsinfo.Signal();
            this.SuspendLayout();
            // 
            // satelite1
            // 
            this.satelite1.Location = new System.Drawing.Point(0, 0);
            this.satelite1.Name = "satelite1";
            this.satelite1.Size = new System.Drawing.Size(240, 240);
            this.satelite1.TabIndex = 0;
            this.satelite1.TabStop = false;
            // 
            // signal1
            // 
            this.signal1.Location = new System.Drawing.Point(240, 0);
            this.signal1.Name = "signal1";
            this.signal1.Size = new System.Drawing.Size(240, 240);
            this.signal1.TabIndex = 1;
            this.signal1.TabStop = false;
            // 
            // FormGPS2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(480, 240);
            this.Controls.Add(this.signal1);
            this.Controls.Add(this.satelite1);
            this.DataBindings.Add(new System.Windows.Forms.Binding("Location", global::gpsinfo.Properties.Settings.Default, "FormGPS2_Location", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Location = global::gpsinfo.Properties.Settings.Default.FormGPS2_Location;
            this.MaximizeBox = false;
            this.Name = "FormGPS2";
            this.Text = "GPS 情報 2 - GPSInfo";
            this.ResumeLayout(false);
        }

        private gpsinfo.Satelite satelite1;
        private gpsinfo.Signal signal1;
    }
}
