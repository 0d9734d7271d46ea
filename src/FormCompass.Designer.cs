namespace gpsinfo
{
    partial class FormCompass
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
            this.compass1 = new gpsinfo.Compass();
            this.SuspendLayout();
            // 
            // compass1
            // 
            this.compass1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.compass1.Name = "compass1";
            this.compass1.TabIndex = 0;
            this.compass1.TabStop = false;
            // 
            // FormCompass
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(200, 200);
            this.Controls.Add(this.compass1);
            this.DataBindings.Add(new System.Windows.Forms.Binding("Location", global::gpsinfo.Properties.Settings.Default, "FormCompass_Location", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Location = global::gpsinfo.Properties.Settings.Default.FormCompass_Location;
            this.MaximizeBox = false;
            this.Name = "FormCompass";
            this.Text = "方位磁針 - GPSInfo";
            this.ResumeLayout(false);
        }

        private gpsinfo.Compass compass1;
    }
}
