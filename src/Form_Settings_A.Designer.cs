namespace VelneVex
{
    partial class Form_Settings_A
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_Settings_A));
            this.groupBox_CFGA = new System.Windows.Forms.GroupBox();
            this.radioButton_DHCPA = new System.Windows.Forms.RadioButton();
            this.radioButton_StaticIPA = new System.Windows.Forms.RadioButton();
            this.button_CancelA = new System.Windows.Forms.Button();
            this.button_OKA = new System.Windows.Forms.Button();
            this.radioButton_RestoreA = new System.Windows.Forms.RadioButton();
            this.pictureBox_SETUP = new System.Windows.Forms.PictureBox();
            this.groupBox_TCPIPA = new System.Windows.Forms.GroupBox();
            this.panel_StaticIPA = new System.Windows.Forms.Panel();
            this.label_IPA = new System.Windows.Forms.Label();
            this.label_GateWayA = new System.Windows.Forms.Label();
            this.label_MaskA = new System.Windows.Forms.Label();
            this.textBox_IPA = new System.Windows.Forms.TextBox();
            this.textBox_GateWayA = new System.Windows.Forms.TextBox();
            this.textBox_MaskA = new System.Windows.Forms.TextBox();
            this.label_PortA = new System.Windows.Forms.Label();
            this.textBox_PortA = new System.Windows.Forms.TextBox();
            this.groupBox_RestoreA = new System.Windows.Forms.GroupBox();
            this.panel_RestoreA = new System.Windows.Forms.Panel();
            this.label_RestoreA = new System.Windows.Forms.Label();
            this.groupBox_DHCPA = new System.Windows.Forms.GroupBox();
            this.panel_DHCP = new System.Windows.Forms.Panel();
            this.label_DHCPA = new System.Windows.Forms.Label();
            this.groupBox_CFGA.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_SETUP)).BeginInit();
            this.groupBox_TCPIPA.SuspendLayout();
            this.panel_StaticIPA.SuspendLayout();
            this.groupBox_RestoreA.SuspendLayout();
            this.panel_RestoreA.SuspendLayout();
            this.groupBox_DHCPA.SuspendLayout();
            this.panel_DHCP.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox_CFGA
            // 
            this.groupBox_CFGA.Controls.Add(this.groupBox_DHCPA);
            this.groupBox_CFGA.Controls.Add(this.groupBox_RestoreA);
            this.groupBox_CFGA.Controls.Add(this.groupBox_TCPIPA);
            this.groupBox_CFGA.Controls.Add(this.pictureBox_SETUP);
            this.groupBox_CFGA.Controls.Add(this.radioButton_RestoreA);
            this.groupBox_CFGA.Controls.Add(this.button_OKA);
            this.groupBox_CFGA.Controls.Add(this.button_CancelA);
            this.groupBox_CFGA.Controls.Add(this.radioButton_StaticIPA);
            this.groupBox_CFGA.Controls.Add(this.radioButton_DHCPA);
            this.groupBox_CFGA.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox_CFGA.Location = new System.Drawing.Point(22, 9);
            this.groupBox_CFGA.Name = "groupBox_CFGA";
            this.groupBox_CFGA.Size = new System.Drawing.Size(286, 351);
            this.groupBox_CFGA.TabIndex = 0;
            this.groupBox_CFGA.TabStop = false;
            this.groupBox_CFGA.Text = "设置";
            // 
            // radioButton_DHCPA
            // 
            this.radioButton_DHCPA.AutoSize = true;
            this.radioButton_DHCPA.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radioButton_DHCPA.Location = new System.Drawing.Point(25, 41);
            this.radioButton_DHCPA.Name = "radioButton_DHCPA";
            this.radioButton_DHCPA.Size = new System.Drawing.Size(47, 16);
            this.radioButton_DHCPA.TabIndex = 0;
            this.radioButton_DHCPA.TabStop = true;
            this.radioButton_DHCPA.Text = "DHCP";
            this.radioButton_DHCPA.UseVisualStyleBackColor = true;
            this.radioButton_DHCPA.CheckedChanged += new System.EventHandler(this.radioButton_DHCPA_CheckedChanged);
            // 
            // radioButton_StaticIPA
            // 
            this.radioButton_StaticIPA.AutoSize = true;
            this.radioButton_StaticIPA.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radioButton_StaticIPA.Location = new System.Drawing.Point(25, 63);
            this.radioButton_StaticIPA.Name = "radioButton_StaticIPA";
            this.radioButton_StaticIPA.Size = new System.Drawing.Size(83, 16);
            this.radioButton_StaticIPA.TabIndex = 1;
            this.radioButton_StaticIPA.TabStop = true;
            this.radioButton_StaticIPA.Text = "静态IP配置";
            this.radioButton_StaticIPA.UseVisualStyleBackColor = true;
            this.radioButton_StaticIPA.CheckedChanged += new System.EventHandler(this.radioButton_StaticIPA_CheckedChanged);
            // 
            // button_CancelA
            // 
            this.button_CancelA.Location = new System.Drawing.Point(183, 320);
            this.button_CancelA.Name = "button_CancelA";
            this.button_CancelA.Size = new System.Drawing.Size(75, 25);
            this.button_CancelA.TabIndex = 6;
            this.button_CancelA.Text = "取消";
            this.button_CancelA.UseVisualStyleBackColor = true;
            this.button_CancelA.Click += new System.EventHandler(this.button_CancelA_Click);
            // 
            // button_OKA
            // 
            this.button_OKA.Location = new System.Drawing.Point(25, 320);
            this.button_OKA.Name = "button_OKA";
            this.button_OKA.Size = new System.Drawing.Size(75, 25);
            this.button_OKA.TabIndex = 5;
            this.button_OKA.Text = "确定";
            this.button_OKA.UseVisualStyleBackColor = true;
            this.button_OKA.Click += new System.EventHandler(this.button_OKA_Click);
            // 
            // radioButton_RestoreA
            // 
            this.radioButton_RestoreA.AutoSize = true;
            this.radioButton_RestoreA.Location = new System.Drawing.Point(25, 20);
            this.radioButton_RestoreA.Name = "radioButton_RestoreA";
            this.radioButton_RestoreA.Size = new System.Drawing.Size(71, 16);
            this.radioButton_RestoreA.TabIndex = 7;
            this.radioButton_RestoreA.TabStop = true;
            this.radioButton_RestoreA.Text = "恢复出厂";
            this.radioButton_RestoreA.UseVisualStyleBackColor = true;
            this.radioButton_RestoreA.CheckedChanged += new System.EventHandler(this.radioButton_RestoreA_CheckedChanged);
            // 
            // pictureBox_SETUP
            // 
            this.pictureBox_SETUP.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_SETUP.Image")));
            this.pictureBox_SETUP.Location = new System.Drawing.Point(197, 14);
            this.pictureBox_SETUP.Name = "pictureBox_SETUP";
            this.pictureBox_SETUP.Size = new System.Drawing.Size(63, 59);
            this.pictureBox_SETUP.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox_SETUP.TabIndex = 1;
            this.pictureBox_SETUP.TabStop = false;
            // 
            // groupBox_TCPIPA
            // 
            this.groupBox_TCPIPA.Controls.Add(this.panel_StaticIPA);
            this.groupBox_TCPIPA.Location = new System.Drawing.Point(25, 89);
            this.groupBox_TCPIPA.Name = "groupBox_TCPIPA";
            this.groupBox_TCPIPA.Size = new System.Drawing.Size(248, 215);
            this.groupBox_TCPIPA.TabIndex = 8;
            this.groupBox_TCPIPA.TabStop = false;
            this.groupBox_TCPIPA.Text = "静态IP配置";
            // 
            // panel_StaticIPA
            // 
            this.panel_StaticIPA.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.panel_StaticIPA.Controls.Add(this.textBox_PortA);
            this.panel_StaticIPA.Controls.Add(this.label_PortA);
            this.panel_StaticIPA.Controls.Add(this.textBox_MaskA);
            this.panel_StaticIPA.Controls.Add(this.textBox_GateWayA);
            this.panel_StaticIPA.Controls.Add(this.textBox_IPA);
            this.panel_StaticIPA.Controls.Add(this.label_MaskA);
            this.panel_StaticIPA.Controls.Add(this.label_GateWayA);
            this.panel_StaticIPA.Controls.Add(this.label_IPA);
            this.panel_StaticIPA.Location = new System.Drawing.Point(11, 23);
            this.panel_StaticIPA.Name = "panel_StaticIPA";
            this.panel_StaticIPA.Size = new System.Drawing.Size(229, 183);
            this.panel_StaticIPA.TabIndex = 3;
            // 
            // label_IPA
            // 
            this.label_IPA.AutoSize = true;
            this.label_IPA.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_IPA.Location = new System.Drawing.Point(6, 6);
            this.label_IPA.Name = "label_IPA";
            this.label_IPA.Size = new System.Drawing.Size(47, 12);
            this.label_IPA.TabIndex = 0;
            this.label_IPA.Text = "IP地址:";
            // 
            // label_GateWayA
            // 
            this.label_GateWayA.AutoSize = true;
            this.label_GateWayA.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_GateWayA.Location = new System.Drawing.Point(18, 53);
            this.label_GateWayA.Name = "label_GateWayA";
            this.label_GateWayA.Size = new System.Drawing.Size(35, 12);
            this.label_GateWayA.TabIndex = 1;
            this.label_GateWayA.Text = "网关:";
            // 
            // label_MaskA
            // 
            this.label_MaskA.AutoSize = true;
            this.label_MaskA.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_MaskA.Location = new System.Drawing.Point(18, 99);
            this.label_MaskA.Name = "label_MaskA";
            this.label_MaskA.Size = new System.Drawing.Size(35, 12);
            this.label_MaskA.TabIndex = 2;
            this.label_MaskA.Text = "掩码:";
            // 
            // textBox_IPA
            // 
            this.textBox_IPA.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox_IPA.Location = new System.Drawing.Point(59, 3);
            this.textBox_IPA.Name = "textBox_IPA";
            this.textBox_IPA.Size = new System.Drawing.Size(163, 21);
            this.textBox_IPA.TabIndex = 3;
            this.textBox_IPA.Text = "192.168.1.200";
            // 
            // textBox_GateWayA
            // 
            this.textBox_GateWayA.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox_GateWayA.Location = new System.Drawing.Point(59, 50);
            this.textBox_GateWayA.Name = "textBox_GateWayA";
            this.textBox_GateWayA.Size = new System.Drawing.Size(163, 21);
            this.textBox_GateWayA.TabIndex = 4;
            this.textBox_GateWayA.Text = "192.168.1.1";
            // 
            // textBox_MaskA
            // 
            this.textBox_MaskA.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox_MaskA.Location = new System.Drawing.Point(59, 97);
            this.textBox_MaskA.Name = "textBox_MaskA";
            this.textBox_MaskA.Size = new System.Drawing.Size(163, 21);
            this.textBox_MaskA.TabIndex = 5;
            this.textBox_MaskA.Text = "255.255.255.0";
            // 
            // label_PortA
            // 
            this.label_PortA.AutoSize = true;
            this.label_PortA.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_PortA.Location = new System.Drawing.Point(4, 147);
            this.label_PortA.Name = "label_PortA";
            this.label_PortA.Size = new System.Drawing.Size(57, 19);
            this.label_PortA.TabIndex = 12;
            this.label_PortA.Text = "端口:";
            this.label_PortA.Visible = false;
            // 
            // textBox_PortA
            // 
            this.textBox_PortA.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox_PortA.Location = new System.Drawing.Point(59, 144);
            this.textBox_PortA.Name = "textBox_PortA";
            this.textBox_PortA.Size = new System.Drawing.Size(86, 29);
            this.textBox_PortA.TabIndex = 13;
            this.textBox_PortA.Text = "9100";
            this.textBox_PortA.Visible = false;
            // 
            // groupBox_RestoreA
            // 
            this.groupBox_RestoreA.Controls.Add(this.panel_RestoreA);
            this.groupBox_RestoreA.Location = new System.Drawing.Point(25, 89);
            this.groupBox_RestoreA.Name = "groupBox_RestoreA";
            this.groupBox_RestoreA.Size = new System.Drawing.Size(248, 119);
            this.groupBox_RestoreA.TabIndex = 12;
            this.groupBox_RestoreA.TabStop = false;
            this.groupBox_RestoreA.Text = "恢复出厂";
            // 
            // panel_RestoreA
            // 
            this.panel_RestoreA.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.panel_RestoreA.Controls.Add(this.label_RestoreA);
            this.panel_RestoreA.Location = new System.Drawing.Point(13, 22);
            this.panel_RestoreA.Name = "panel_RestoreA";
            this.panel_RestoreA.Size = new System.Drawing.Size(229, 92);
            this.panel_RestoreA.TabIndex = 10;
            // 
            // label_RestoreA
            // 
            this.label_RestoreA.AutoSize = true;
            this.label_RestoreA.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_RestoreA.Location = new System.Drawing.Point(3, 10);
            this.label_RestoreA.Name = "label_RestoreA";
            this.label_RestoreA.Size = new System.Drawing.Size(171, 76);
            this.label_RestoreA.TabIndex = 1;
            this.label_RestoreA.Text = "恢复默认IP地址：\r\n192.168.1.200\r\n恢复默认端口：\r\n9100";
            // 
            // groupBox_DHCPA
            // 
            this.groupBox_DHCPA.Controls.Add(this.panel_DHCP);
            this.groupBox_DHCPA.Location = new System.Drawing.Point(25, 89);
            this.groupBox_DHCPA.Name = "groupBox_DHCPA";
            this.groupBox_DHCPA.Size = new System.Drawing.Size(248, 119);
            this.groupBox_DHCPA.TabIndex = 11;
            this.groupBox_DHCPA.TabStop = false;
            this.groupBox_DHCPA.Text = "DHCP";
            // 
            // panel_DHCP
            // 
            this.panel_DHCP.BackColor = System.Drawing.SystemColors.Desktop;
            this.panel_DHCP.Controls.Add(this.label_DHCPA);
            this.panel_DHCP.Location = new System.Drawing.Point(13, 18);
            this.panel_DHCP.Name = "panel_DHCP";
            this.panel_DHCP.Size = new System.Drawing.Size(229, 85);
            this.panel_DHCP.TabIndex = 9;
            // 
            // label_DHCPA
            // 
            this.label_DHCPA.AutoSize = true;
            this.label_DHCPA.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_DHCPA.Location = new System.Drawing.Point(3, 10);
            this.label_DHCPA.Name = "label_DHCPA";
            this.label_DHCPA.Size = new System.Drawing.Size(173, 57);
            this.label_DHCPA.TabIndex = 1;
            this.label_DHCPA.Text = "设置说明：\r\n1.自动分配IP地址\r\n2.不推荐使用";
            // 
            // Form_Settings_A
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(326, 366);
            this.Controls.Add(this.groupBox_CFGA);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form_Settings_A";
            this.Text = "配置";
            this.Load += new System.EventHandler(this.Form_Settings_A_Load);
            this.groupBox_CFGA.ResumeLayout(false);
            this.groupBox_CFGA.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_SETUP)).EndInit();
            this.groupBox_TCPIPA.ResumeLayout(false);
            this.panel_StaticIPA.ResumeLayout(false);
            this.panel_StaticIPA.PerformLayout();
            this.groupBox_RestoreA.ResumeLayout(false);
            this.panel_RestoreA.ResumeLayout(false);
            this.panel_RestoreA.PerformLayout();
            this.groupBox_DHCPA.ResumeLayout(false);
            this.panel_DHCP.ResumeLayout(false);
            this.panel_DHCP.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox_CFGA;
        private System.Windows.Forms.GroupBox groupBox_DHCPA;
        private System.Windows.Forms.Panel panel_DHCP;
        private System.Windows.Forms.Label label_DHCPA;
        private System.Windows.Forms.GroupBox groupBox_RestoreA;
        private System.Windows.Forms.Panel panel_RestoreA;
        private System.Windows.Forms.Label label_RestoreA;
        private System.Windows.Forms.GroupBox groupBox_TCPIPA;
        private System.Windows.Forms.Panel panel_StaticIPA;
        private System.Windows.Forms.TextBox textBox_PortA;
        private System.Windows.Forms.Label label_PortA;
        private System.Windows.Forms.TextBox textBox_MaskA;
        private System.Windows.Forms.TextBox textBox_GateWayA;
        private System.Windows.Forms.TextBox textBox_IPA;
        private System.Windows.Forms.Label label_MaskA;
        private System.Windows.Forms.Label label_GateWayA;
        private System.Windows.Forms.Label label_IPA;
        private System.Windows.Forms.PictureBox pictureBox_SETUP;
        private System.Windows.Forms.RadioButton radioButton_RestoreA;
        private System.Windows.Forms.Button button_OKA;
        private System.Windows.Forms.Button button_CancelA;
        private System.Windows.Forms.RadioButton radioButton_StaticIPA;
        private System.Windows.Forms.RadioButton radioButton_DHCPA;
    }
}
