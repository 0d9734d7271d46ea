namespace gpsinfo
{
    partial class FormMap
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
            this.map1 = new gpsinfo.Map();
            this.panel1 = new System.Windows.Forms.Panel();
            this.checkBoxOnline = new System.Windows.Forms.CheckBox();
            this.checkBoxFileCache = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.numericUpDownScale = new System.Windows.Forms.NumericUpDown();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownScale)).BeginInit();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // map1
            // 
            this.map1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.map1.Name = "map1";
            this.map1.TabIndex = 0;
            this.map1.TabStop = false;
            this.map1.Resize += new System.EventHandler(this.map1_Resize);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.checkBoxOnline);
            this.panel1.Controls.Add(this.checkBoxFileCache);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.numericUpDownScale);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(400, 30);
            this.panel1.TabIndex = 1;
            // 
            // checkBoxOnline
            // 
            this.checkBoxOnline.AutoSize = true;
            this.checkBoxOnline.Checked = global::gpsinfo.Properties.Settings.Default.FormMap_Online;
            this.checkBoxOnline.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::gpsinfo.Properties.Settings.Default, "FormMap_Online", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.checkBoxOnline.Location = new System.Drawing.Point(8, 7);
            this.checkBoxOnline.Name = "checkBoxOnline";
            this.checkBoxOnline.TabIndex = 0;
            this.checkBoxOnline.Text = "オンライン";
            this.checkBoxOnline.UseVisualStyleBackColor = true;
            this.checkBoxOnline.CheckedChanged += new System.EventHandler(this.checkBoxOnline_CheckedChanged);
            // 
            // checkBoxFileCache
            // 
            this.checkBoxFileCache.AutoSize = true;
            this.checkBoxFileCache.Checked = global::gpsinfo.Properties.Settings.Default.FormMap_FileCache;
            this.checkBoxFileCache.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::gpsinfo.Properties.Settings.Default, "FormMap_FileCache", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.checkBoxFileCache.Location = new System.Drawing.Point(100, 7);
            this.checkBoxFileCache.Name = "checkBoxFileCache";
            this.checkBoxFileCache.TabIndex = 1;
            this.checkBoxFileCache.Text = "ファイル キャッシュ";
            this.checkBoxFileCache.UseVisualStyleBackColor = true;
            this.checkBoxFileCache.CheckedChanged += new System.EventHandler(this.checkBoxFileCache_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(240, 9);
            this.label1.Name = "label1";
            this.label1.TabIndex = 2;
            this.label1.Text = "縮尺";
            // 
            // numericUpDownScale
            // 
            this.numericUpDownScale.DataBindings.Add(new System.Windows.Forms.Binding("Value", global::gpsinfo.Properties.Settings.Default, "FormMap_Scale", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.numericUpDownScale.Location = new System.Drawing.Point(280, 5);
            this.numericUpDownScale.Maximum = new decimal(new int[] {
            21,
            0,
            0,
            0});
            this.numericUpDownScale.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownScale.Name = "numericUpDownScale";
            this.numericUpDownScale.Size = new System.Drawing.Size(50, 19);
            this.numericUpDownScale.TabIndex = 3;
            this.numericUpDownScale.Value = global::gpsinfo.Properties.Settings.Default.FormMap_Scale;
            this.numericUpDownScale.ValueChanged += new System.EventHandler(this.numericUpDownScale_ValueChanged);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1});
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.TabIndex = 2;
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            // 
            // FormMap
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(400, 400);
            this.Controls.Add(this.map1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.panel1);
            this.DataBindings.Add(new System.Windows.Forms.Binding("Location", global::gpsinfo.Properties.Settings.Default, "FormMap_Location", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.Location = global::gpsinfo.Properties.Settings.Default.FormMap_Location;
            this.Name = "FormMap";
            this.Text = "地図情報 - GPSInfo";
            this.Load += new System.EventHandler(this.FormMap_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownScale)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private gpsinfo.Map map1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.CheckBox checkBoxOnline;
        private System.Windows.Forms.CheckBox checkBoxFileCache;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown numericUpDownScale;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
    }
}
