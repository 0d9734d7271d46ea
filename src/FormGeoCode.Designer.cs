namespace gpsinfo
{
    partial class FormGeoCode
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
            this.labelRoute = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.labelCity = new System.Windows.Forms.Label();
            this.labelStatus = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 12);
            this.label1.Name = "label1";
            this.label1.TabIndex = 0;
            this.label1.Text = "道路";
            // 
            // labelRoute
            // 
            this.labelRoute.AutoSize = true;
            this.labelRoute.Location = new System.Drawing.Point(60, 12);
            this.labelRoute.Name = "labelRoute";
            this.labelRoute.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 36);
            this.label2.Name = "label2";
            this.label2.TabIndex = 2;
            this.label2.Text = "住所";
            // 
            // labelCity
            // 
            this.labelCity.AutoSize = true;
            this.labelCity.Location = new System.Drawing.Point(60, 36);
            this.labelCity.Name = "labelCity";
            this.labelCity.TabIndex = 3;
            // 
            // labelStatus
            // 
            this.labelStatus.AutoSize = true;
            this.labelStatus.Location = new System.Drawing.Point(12, 60);
            this.labelStatus.Name = "labelStatus";
            this.labelStatus.TabIndex = 4;
            // 
            // FormGeoCode
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(360, 84);
            this.Controls.Add(this.labelStatus);
            this.Controls.Add(this.labelCity);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.labelRoute);
            this.Controls.Add(this.label1);
            this.DataBindings.Add(new System.Windows.Forms.Binding("Location", global::gpsinfo.Properties.Settings.Default, "FormGeoCode_Location", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Location = global::gpsinfo.Properties.Settings.Default.FormGeoCode_Location;
            this.MaximizeBox = false;
            this.Name = "FormGeoCode";
            this.Text = "住所情報 - GPSInfo";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label labelRoute;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label labelCity;
        private System.Windows.Forms.Label labelStatus;
    }
}
