namespace Attribute_Fixer {
    public partial class Attribute_Tweaker {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button btn_Fix;
        private System.Windows.Forms.TextBox tb_location;
        private System.Windows.Forms.Button btn_browseLoc;
        private System.Windows.Forms.FolderBrowserDialog FolderBrowseDialog;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.CheckBox cb_SF;
        private System.Windows.Forms.CheckBox cb_RF;
        private System.Windows.Forms.CheckBox cb_HF;
        private System.Windows.Forms.CheckBox cb_ST;
        private System.Windows.Forms.CheckBox cb_RT;
        private System.Windows.Forms.CheckBox cb_HT;
        private System.Windows.Forms.Button btn_abt;
        private System.Windows.Forms.Button btn_reset;
        private System.Windows.Forms.GroupBox gb_path;
        private System.Windows.Forms.GroupBox gb_performAction;
        private System.Windows.Forms.GroupBox gb_parameter;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private System.Windows.Forms.ProgressBar progressB_Progress;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel SB_countText;
        private System.Windows.Forms.ToolStripStatusLabel SB_count;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Attribute_Tweaker));
            this.btn_Fix = new System.Windows.Forms.Button();
            this.tb_location = new System.Windows.Forms.TextBox();
            this.btn_browseLoc = new System.Windows.Forms.Button();
            this.FolderBrowseDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.panel1 = new System.Windows.Forms.Panel();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.SB_countText = new System.Windows.Forms.ToolStripStatusLabel();
            this.SB_count = new System.Windows.Forms.ToolStripStatusLabel();
            this.progressB_Progress = new System.Windows.Forms.ProgressBar();
            this.gb_performAction = new System.Windows.Forms.GroupBox();
            this.btn_abt = new System.Windows.Forms.Button();
            this.btn_reset = new System.Windows.Forms.Button();
            this.gb_parameter = new System.Windows.Forms.GroupBox();
            this.cb_HT = new System.Windows.Forms.CheckBox();
            this.cb_RT = new System.Windows.Forms.CheckBox();
            this.cb_ST = new System.Windows.Forms.CheckBox();
            this.cb_HF = new System.Windows.Forms.CheckBox();
            this.cb_SF = new System.Windows.Forms.CheckBox();
            this.cb_RF = new System.Windows.Forms.CheckBox();
            this.gb_path = new System.Windows.Forms.GroupBox();
            this.panel1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.gb_performAction.SuspendLayout();
            this.gb_parameter.SuspendLayout();
            this.gb_path.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_Fix
            // 
            this.btn_Fix.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btn_Fix.Location = new System.Drawing.Point(11, 18);
            this.btn_Fix.Name = "btn_Fix";
            this.btn_Fix.Size = new System.Drawing.Size(75, 23);
            this.btn_Fix.TabIndex = 7;
            this.btn_Fix.Text = "button1";
            this.btn_Fix.UseVisualStyleBackColor = true;
            this.btn_Fix.Click += new System.EventHandler(this.btn_Fix_Click);
            // 
            // tb_location
            // 
            this.tb_location.Location = new System.Drawing.Point(13, 21);
            this.tb_location.Name = "tb_location";
            this.tb_location.Size = new System.Drawing.Size(301, 20);
            this.tb_location.TabIndex = 100;
            this.tb_location.TextChanged += new System.EventHandler(this.tb_location_TextChanged);
            this.tb_location.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tb_location_KeyPress);
            // 
            // btn_browseLoc
            // 
            this.btn_browseLoc.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btn_browseLoc.Location = new System.Drawing.Point(327, 19);
            this.btn_browseLoc.Name = "btn_browseLoc";
            this.btn_browseLoc.Size = new System.Drawing.Size(75, 23);
            this.btn_browseLoc.TabIndex = 0;
            this.btn_browseLoc.Text = "button1";
            this.btn_browseLoc.UseVisualStyleBackColor = true;
            this.btn_browseLoc.Click += new System.EventHandler(this.btn_browseLoc_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.linkLabel1);
            this.panel1.Controls.Add(this.statusStrip1);
            this.panel1.Controls.Add(this.progressB_Progress);
            this.panel1.Controls.Add(this.gb_performAction);
            this.panel1.Controls.Add(this.gb_parameter);
            this.panel1.Controls.Add(this.gb_path);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(424, 210);
            this.panel1.TabIndex = 4;
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Location = new System.Drawing.Point(264, 195);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(156, 13);
            this.linkLabel1.TabIndex = 105;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "Attribute Tweaker - Home Page";
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.SB_countText,
            this.SB_count});
            this.statusStrip1.Location = new System.Drawing.Point(0, 188);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(424, 22);
            this.statusStrip1.SizingGrip = false;
            this.statusStrip1.TabIndex = 110;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // SB_countText
            // 
            this.SB_countText.Name = "SB_countText";
            this.SB_countText.Size = new System.Drawing.Size(76, 17);
            this.SB_countText.Text = "Calculating...";
            // 
            // SB_count
            // 
            this.SB_count.Name = "SB_count";
            this.SB_count.Size = new System.Drawing.Size(37, 17);
            this.SB_count.Text = "00000";
            // 
            // progressB_Progress
            // 
            this.progressB_Progress.Location = new System.Drawing.Point(7, 164);
            this.progressB_Progress.Name = "progressB_Progress";
            this.progressB_Progress.Size = new System.Drawing.Size(410, 20);
            this.progressB_Progress.TabIndex = 107;
            // 
            // gb_performAction
            // 
            this.gb_performAction.Controls.Add(this.btn_Fix);
            this.gb_performAction.Controls.Add(this.btn_abt);
            this.gb_performAction.Controls.Add(this.btn_reset);
            this.gb_performAction.ForeColor = System.Drawing.Color.DarkRed;
            this.gb_performAction.Location = new System.Drawing.Point(324, 55);
            this.gb_performAction.Name = "gb_performAction";
            this.gb_performAction.Size = new System.Drawing.Size(93, 105);
            this.gb_performAction.TabIndex = 104;
            this.gb_performAction.TabStop = false;
            this.gb_performAction.Text = "groupBox1";
            // 
            // btn_abt
            // 
            this.btn_abt.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btn_abt.Location = new System.Drawing.Point(11, 76);
            this.btn_abt.Name = "btn_abt";
            this.btn_abt.Size = new System.Drawing.Size(75, 23);
            this.btn_abt.TabIndex = 8;
            this.btn_abt.Text = "button1";
            this.btn_abt.UseVisualStyleBackColor = true;
            this.btn_abt.Click += new System.EventHandler(this.btn_abt_Click);
            // 
            // btn_reset
            // 
            this.btn_reset.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btn_reset.Location = new System.Drawing.Point(11, 47);
            this.btn_reset.Name = "btn_reset";
            this.btn_reset.Size = new System.Drawing.Size(75, 23);
            this.btn_reset.TabIndex = 101;
            this.btn_reset.Text = "button1";
            this.btn_reset.UseVisualStyleBackColor = true;
            this.btn_reset.Click += new System.EventHandler(this.btn_reset_Click);
            // 
            // gb_parameter
            // 
            this.gb_parameter.Controls.Add(this.cb_HT);
            this.gb_parameter.Controls.Add(this.cb_RT);
            this.gb_parameter.Controls.Add(this.cb_ST);
            this.gb_parameter.Controls.Add(this.cb_HF);
            this.gb_parameter.Controls.Add(this.cb_SF);
            this.gb_parameter.Controls.Add(this.cb_RF);
            this.gb_parameter.ForeColor = System.Drawing.Color.DarkRed;
            this.gb_parameter.Location = new System.Drawing.Point(7, 55);
            this.gb_parameter.Name = "gb_parameter";
            this.gb_parameter.Size = new System.Drawing.Size(314, 105);
            this.gb_parameter.TabIndex = 103;
            this.gb_parameter.TabStop = false;
            this.gb_parameter.Text = "groupBox1";
            // 
            // cb_HT
            // 
            this.cb_HT.AutoSize = true;
            this.cb_HT.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cb_HT.Location = new System.Drawing.Point(15, 23);
            this.cb_HT.Name = "cb_HT";
            this.cb_HT.Size = new System.Drawing.Size(119, 17);
            this.cb_HT.TabIndex = 1;
            this.cb_HT.Text = "Enable Hidden Flag";
            this.cb_HT.UseVisualStyleBackColor = true;
            this.cb_HT.Click += new System.EventHandler(this.all_checkbox_checked_changed);
            // 
            // cb_RT
            // 
            this.cb_RT.AutoSize = true;
            this.cb_RT.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cb_RT.Location = new System.Drawing.Point(15, 47);
            this.cb_RT.Name = "cb_RT";
            this.cb_RT.Size = new System.Drawing.Size(135, 17);
            this.cb_RT.TabIndex = 3;
            this.cb_RT.Text = "Enable Read-Only Flag";
            this.cb_RT.UseVisualStyleBackColor = true;
            this.cb_RT.Click += new System.EventHandler(this.all_checkbox_checked_changed);
            // 
            // cb_ST
            // 
            this.cb_ST.AutoSize = true;
            this.cb_ST.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cb_ST.Location = new System.Drawing.Point(15, 71);
            this.cb_ST.Name = "cb_ST";
            this.cb_ST.Size = new System.Drawing.Size(87, 17);
            this.cb_ST.TabIndex = 5;
            this.cb_ST.Text = "Calculating : ";
            this.cb_ST.UseVisualStyleBackColor = true;
            this.cb_ST.Click += new System.EventHandler(this.all_checkbox_checked_changed);
            // 
            // cb_HF
            // 
            this.cb_HF.AutoSize = true;
            this.cb_HF.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cb_HF.Location = new System.Drawing.Point(163, 23);
            this.cb_HF.Name = "cb_HF";
            this.cb_HF.Size = new System.Drawing.Size(121, 17);
            this.cb_HF.TabIndex = 2;
            this.cb_HF.Text = "Disable Hidden Flag";
            this.cb_HF.UseVisualStyleBackColor = true;
            this.cb_HF.Click += new System.EventHandler(this.all_checkbox_checked_changed);
            // 
            // cb_SF
            // 
            this.cb_SF.AutoSize = true;
            this.cb_SF.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cb_SF.Location = new System.Drawing.Point(163, 71);
            this.cb_SF.Name = "cb_SF";
            this.cb_SF.Size = new System.Drawing.Size(121, 17);
            this.cb_SF.TabIndex = 6;
            this.cb_SF.Text = "Disable System Flag";
            this.cb_SF.UseVisualStyleBackColor = true;
            this.cb_SF.Click += new System.EventHandler(this.all_checkbox_checked_changed);
            // 
            // cb_RF
            // 
            this.cb_RF.AutoSize = true;
            this.cb_RF.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cb_RF.Location = new System.Drawing.Point(163, 47);
            this.cb_RF.Name = "cb_RF";
            this.cb_RF.Size = new System.Drawing.Size(137, 17);
            this.cb_RF.TabIndex = 4;
            this.cb_RF.Text = "Disable Read-Only Flag";
            this.cb_RF.UseVisualStyleBackColor = true;
            this.cb_RF.Click += new System.EventHandler(this.all_checkbox_checked_changed);
            // 
            // gb_path
            // 
            this.gb_path.Controls.Add(this.tb_location);
            this.gb_path.Controls.Add(this.btn_browseLoc);
            this.gb_path.ForeColor = System.Drawing.Color.DarkRed;
            this.gb_path.Location = new System.Drawing.Point(7, 5);
            this.gb_path.Name = "gb_path";
            this.gb_path.Size = new System.Drawing.Size(410, 50);
            this.gb_path.TabIndex = 102;
            this.gb_path.TabStop = false;
            this.gb_path.Text = "groupBox1";
            // 
            // Attribute_Tweaker
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(424, 210);
            this.Controls.Add(this.panel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Attribute_Tweaker";
            this.Text = "Form1";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.gb_performAction.ResumeLayout(false);
            this.gb_parameter.ResumeLayout(false);
            this.gb_parameter.PerformLayout();
            this.gb_path.ResumeLayout(false);
            this.gb_path.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
