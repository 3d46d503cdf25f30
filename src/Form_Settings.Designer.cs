namespace VelneVex
{
    partial class Form_Settings
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel_Full = new System.Windows.Forms.Panel();
            this.button_Cancel = new System.Windows.Forms.Button();
            this.button_OK = new System.Windows.Forms.Button();
            this.panel_Right = new System.Windows.Forms.Panel();
            this.groupBox_TCPIP = new System.Windows.Forms.GroupBox();
            this.panel_DHCP_StaticIP = new System.Windows.Forms.Panel();
            this.textBox_Port = new System.Windows.Forms.TextBox();
            this.label_Port = new System.Windows.Forms.Label();
            this.panel_StaticIP = new System.Windows.Forms.Panel();
            this.textBox_Mask = new System.Windows.Forms.TextBox();
            this.textBox_GateWay = new System.Windows.Forms.TextBox();
            this.textBox_IP = new System.Windows.Forms.TextBox();
            this.label_Mask = new System.Windows.Forms.Label();
            this.label_GateWay = new System.Windows.Forms.Label();
            this.label_IP = new System.Windows.Forms.Label();
            this.radioButton_StaticIP = new System.Windows.Forms.RadioButton();
            this.radioButton_DHCP = new System.Windows.Forms.RadioButton();
            this.label_TCPIP_Description = new System.Windows.Forms.Label();
            this.groupBox_Advanced = new System.Windows.Forms.GroupBox();
            this.button_Restore = new System.Windows.Forms.Button();
            this.label_Advanced_Restore = new System.Windows.Forms.Label();
            this.groupBox_NormalParent = new System.Windows.Forms.GroupBox();
            this.groupBox_NormalChild = new System.Windows.Forms.GroupBox();
            this.label_NormalPara = new System.Windows.Forms.Label();
            this.panel_Left = new System.Windows.Forms.Panel();
            this.label_Advanced = new System.Windows.Forms.Label();
            this.label_Net = new System.Windows.Forms.Label();
            this.label_Normal = new System.Windows.Forms.Label();
            this.button_Advanced = new System.Windows.Forms.Button();
            this.button_Net = new System.Windows.Forms.Button();
            this.button_Normal = new System.Windows.Forms.Button();
            this.panel_Full.SuspendLayout();
            this.panel_Right.SuspendLayout();
            this.groupBox_TCPIP.SuspendLayout();
            this.panel_DHCP_StaticIP.SuspendLayout();
            this.panel_StaticIP.SuspendLayout();
            this.groupBox_Advanced.SuspendLayout();
            this.groupBox_NormalParent.SuspendLayout();
            this.groupBox_NormalChild.SuspendLayout();
            this.panel_Left.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_Full
            // 
            this.panel_Full.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.panel_Full.Controls.Add(this.button_Cancel);
            this.panel_Full.Controls.Add(this.button_OK);
            this.panel_Full.Controls.Add(this.panel_Right);
            this.panel_Full.Controls.Add(this.panel_Left);
            this.panel_Full.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Full.Location = new System.Drawing.Point(0, 0);
            this.panel_Full.Name = "panel_Full";
            this.panel_Full.Size = new System.Drawing.Size(635, 375);
            this.panel_Full.TabIndex = 0;
            // 
            // button_Cancel
            // 
            this.button_Cancel.Location = new System.Drawing.Point(411, 338);
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.Size = new System.Drawing.Size(75, 25);
            this.button_Cancel.TabIndex = 3;
            this.button_Cancel.Text = "取消";
            this.button_Cancel.UseVisualStyleBackColor = true;
            this.button_Cancel.Click += new System.EventHandler(this.button_Cancel_Click);
            // 
            // button_OK
            // 
            this.button_OK.Location = new System.Drawing.Point(275, 338);
            this.button_OK.Name = "button_OK";
            this.button_OK.Size = new System.Drawing.Size(75, 25);
            this.button_OK.TabIndex = 2;
            this.button_OK.Text = "确定";
            this.button_OK.UseVisualStyleBackColor = true;
            this.button_OK.Click += new System.EventHandler(this.button_OK_Click);
            // 
            // panel_Right
            // 
            this.panel_Right.BackColor = System.Drawing.SystemColors.HighlightText;
            this.panel_Right.Controls.Add(this.groupBox_TCPIP);
            this.panel_Right.Controls.Add(this.groupBox_NormalParent);
            this.panel_Right.Location = new System.Drawing.Point(194, 12);
            this.panel_Right.Name = "panel_Right";
            this.panel_Right.Size = new System.Drawing.Size(424, 320);
            this.panel_Right.TabIndex = 1;
            // 
            // groupBox_TCPIP
            // 
            this.groupBox_TCPIP.Controls.Add(this.panel_DHCP_StaticIP);
            this.groupBox_TCPIP.Controls.Add(this.label_TCPIP_Description);
            this.groupBox_TCPIP.Controls.Add(this.groupBox_Advanced);
            this.groupBox_TCPIP.Location = new System.Drawing.Point(3, 15);
            this.groupBox_TCPIP.Name = "groupBox_TCPIP";
            this.groupBox_TCPIP.Size = new System.Drawing.Size(399, 293);
            this.groupBox_TCPIP.TabIndex = 0;
            this.groupBox_TCPIP.TabStop = false;
            this.groupBox_TCPIP.Text = "TCP/IP配置";
            // 
            // panel_DHCP_StaticIP
            // 
            this.panel_DHCP_StaticIP.BackColor = System.Drawing.SystemColors.HighlightText;
            this.panel_DHCP_StaticIP.Controls.Add(this.textBox_Port);
            this.panel_DHCP_StaticIP.Controls.Add(this.label_Port);
            this.panel_DHCP_StaticIP.Controls.Add(this.panel_StaticIP);
            this.panel_DHCP_StaticIP.Controls.Add(this.radioButton_StaticIP);
            this.panel_DHCP_StaticIP.Controls.Add(this.radioButton_DHCP);
            this.panel_DHCP_StaticIP.Location = new System.Drawing.Point(13, 63);
            this.panel_DHCP_StaticIP.Name = "panel_DHCP_StaticIP";
            this.panel_DHCP_StaticIP.Size = new System.Drawing.Size(353, 206);
            this.panel_DHCP_StaticIP.TabIndex = 2;
            // 
            // textBox_Port
            // 
            this.textBox_Port.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox_Port.Location = new System.Drawing.Point(81, 172);
            this.textBox_Port.Name = "textBox_Port";
            this.textBox_Port.Size = new System.Drawing.Size(86, 29);
            this.textBox_Port.TabIndex = 4;
            this.textBox_Port.Text = "9100";
            this.textBox_Port.Visible = false;
            // 
            // label_Port
            // 
            this.label_Port.AutoSize = true;
            this.label_Port.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_Port.Location = new System.Drawing.Point(22, 176);
            this.label_Port.Name = "label_Port";
            this.label_Port.Size = new System.Drawing.Size(57, 19);
            this.label_Port.TabIndex = 3;
            this.label_Port.Text = "端口:";
            this.label_Port.Visible = false;
            // 
            // panel_StaticIP
            // 
            this.panel_StaticIP.Controls.Add(this.textBox_Mask);
            this.panel_StaticIP.Controls.Add(this.textBox_GateWay);
            this.panel_StaticIP.Controls.Add(this.textBox_IP);
            this.panel_StaticIP.Controls.Add(this.label_Mask);
            this.panel_StaticIP.Controls.Add(this.label_GateWay);
            this.panel_StaticIP.Controls.Add(this.label_IP);
            this.panel_StaticIP.Location = new System.Drawing.Point(20, 49);
            this.panel_StaticIP.Name = "panel_StaticIP";
            this.panel_StaticIP.Size = new System.Drawing.Size(305, 111);
            this.panel_StaticIP.TabIndex = 2;
            // 
            // textBox_Mask
            // 
            this.textBox_Mask.Location = new System.Drawing.Point(74, 84);
            this.textBox_Mask.Name = "textBox_Mask";
            this.textBox_Mask.Size = new System.Drawing.Size(144, 21);
            this.textBox_Mask.TabIndex = 5;
            this.textBox_Mask.Text = "255.255.255.0";
            // 
            // textBox_GateWay
            // 
            this.textBox_GateWay.Location = new System.Drawing.Point(74, 50);
            this.textBox_GateWay.Name = "textBox_GateWay";
            this.textBox_GateWay.Size = new System.Drawing.Size(144, 21);
            this.textBox_GateWay.TabIndex = 4;
            this.textBox_GateWay.Text = "192.168.1.1";
            // 
            // textBox_IP
            // 
            this.textBox_IP.Location = new System.Drawing.Point(74, 12);
            this.textBox_IP.Name = "textBox_IP";
            this.textBox_IP.Size = new System.Drawing.Size(144, 21);
            this.textBox_IP.TabIndex = 3;
            this.textBox_IP.Text = "192.168.1.200";
            // 
            // label_Mask
            // 
            this.label_Mask.AutoSize = true;
            this.label_Mask.Location = new System.Drawing.Point(28, 90);
            this.label_Mask.Name = "label_Mask";
            this.label_Mask.Size = new System.Drawing.Size(35, 12);
            this.label_Mask.TabIndex = 2;
            this.label_Mask.Text = "掩码:";
            // 
            // label_GateWay
            // 
            this.label_GateWay.AutoSize = true;
            this.label_GateWay.Location = new System.Drawing.Point(28, 55);
            this.label_GateWay.Name = "label_GateWay";
            this.label_GateWay.Size = new System.Drawing.Size(35, 12);
            this.label_GateWay.TabIndex = 1;
            this.label_GateWay.Text = "网关:";
            // 
            // label_IP
            // 
            this.label_IP.AutoSize = true;
            this.label_IP.Location = new System.Drawing.Point(16, 15);
            this.label_IP.Name = "label_IP";
            this.label_IP.Size = new System.Drawing.Size(47, 12);
            this.label_IP.TabIndex = 0;
            this.label_IP.Text = "IP地址:";
            // 
            // radioButton_StaticIP
            // 
            this.radioButton_StaticIP.AutoSize = true;
            this.radioButton_StaticIP.Location = new System.Drawing.Point(20, 25);
            this.radioButton_StaticIP.Name = "radioButton_StaticIP";
            this.radioButton_StaticIP.Size = new System.Drawing.Size(83, 16);
            this.radioButton_StaticIP.TabIndex = 1;
            this.radioButton_StaticIP.TabStop = true;
            this.radioButton_StaticIP.Text = "设置静态IP";
            this.radioButton_StaticIP.UseVisualStyleBackColor = true;
            this.radioButton_StaticIP.CheckedChanged += new System.EventHandler(this.radioButton_StaticIP_CheckedChanged);
            // 
            // radioButton_DHCP
            // 
            this.radioButton_DHCP.AutoSize = true;
            this.radioButton_DHCP.Location = new System.Drawing.Point(20, 3);
            this.radioButton_DHCP.Name = "radioButton_DHCP";
            this.radioButton_DHCP.Size = new System.Drawing.Size(83, 16);
            this.radioButton_DHCP.TabIndex = 0;
            this.radioButton_DHCP.TabStop = true;
            this.radioButton_DHCP.Text = "自动获取IP";
            this.radioButton_DHCP.UseVisualStyleBackColor = true;
            // 
            // label_TCPIP_Description
            // 
            this.label_TCPIP_Description.AutoSize = true;
            this.label_TCPIP_Description.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_TCPIP_Description.Location = new System.Drawing.Point(31, 27);
            this.label_TCPIP_Description.Name = "label_TCPIP_Description";
            this.label_TCPIP_Description.Size = new System.Drawing.Size(344, 32);
            this.label_TCPIP_Description.TabIndex = 0;
            this.label_TCPIP_Description.Text = "设置静态IP或者动态获取IP,设置后需等待2-3s,\r\n打印机才能生效新的参数。";
            // 
            // groupBox_Advanced
            // 
            this.groupBox_Advanced.Controls.Add(this.button_Restore);
            this.groupBox_Advanced.Controls.Add(this.label_Advanced_Restore);
            this.groupBox_Advanced.Location = new System.Drawing.Point(13, 99);
            this.groupBox_Advanced.Name = "groupBox_Advanced";
            this.groupBox_Advanced.Size = new System.Drawing.Size(336, 139);
            this.groupBox_Advanced.TabIndex = 1;
            this.groupBox_Advanced.TabStop = false;
            this.groupBox_Advanced.Text = "恢复出厂设置";
            this.groupBox_Advanced.Visible = false;
            // 
            // button_Restore
            // 
            this.button_Restore.Location = new System.Drawing.Point(65, 105);
            this.button_Restore.Name = "button_Restore";
            this.button_Restore.Size = new System.Drawing.Size(211, 25);
            this.button_Restore.TabIndex = 3;
            this.button_Restore.Text = "恢复出厂设置";
            this.button_Restore.UseVisualStyleBackColor = true;
            this.button_Restore.Click += new System.EventHandler(this.button_Restore_Click);
            // 
            // label_Advanced_Restore
            // 
            this.label_Advanced_Restore.AutoSize = true;
            this.label_Advanced_Restore.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_Advanced_Restore.Location = new System.Drawing.Point(22, 23);
            this.label_Advanced_Restore.Name = "label_Advanced_Restore";
            this.label_Advanced_Restore.Size = new System.Drawing.Size(296, 32);
            this.label_Advanced_Restore.TabIndex = 2;
            this.label_Advanced_Restore.Text = "恢复出厂设置，IP重设为192.168.1.200，\r\n端口重设为9100";
            // 
            // groupBox_NormalParent
            // 
            this.groupBox_NormalParent.Controls.Add(this.groupBox_NormalChild);
            this.groupBox_NormalParent.Location = new System.Drawing.Point(72, 48);
            this.groupBox_NormalParent.Name = "groupBox_NormalParent";
            this.groupBox_NormalParent.Size = new System.Drawing.Size(269, 212);
            this.groupBox_NormalParent.TabIndex = 3;
            this.groupBox_NormalParent.TabStop = false;
            this.groupBox_NormalParent.Text = "常规";
            // 
            // groupBox_NormalChild
            // 
            this.groupBox_NormalChild.Controls.Add(this.label_NormalPara);
            this.groupBox_NormalChild.Location = new System.Drawing.Point(23, 37);
            this.groupBox_NormalChild.Name = "groupBox_NormalChild";
            this.groupBox_NormalChild.Size = new System.Drawing.Size(172, 125);
            this.groupBox_NormalChild.TabIndex = 0;
            this.groupBox_NormalChild.TabStop = false;
            this.groupBox_NormalChild.Text = "设备";
            // 
            // label_NormalPara
            // 
            this.label_NormalPara.AutoSize = true;
            this.label_NormalPara.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_NormalPara.Location = new System.Drawing.Point(6, 22);
            this.label_NormalPara.Name = "label_NormalPara";
            this.label_NormalPara.Size = new System.Drawing.Size(93, 80);
            this.label_NormalPara.TabIndex = 0;
            this.label_NormalPara.Text = "适用机型：\r\nTPS2210E\r\nTPS3500\r\nLPK240\r\nLPrin 1";
            // 
            // panel_Left
            // 
            this.panel_Left.Controls.Add(this.label_Advanced);
            this.panel_Left.Controls.Add(this.label_Net);
            this.panel_Left.Controls.Add(this.label_Normal);
            this.panel_Left.Controls.Add(this.button_Advanced);
            this.panel_Left.Controls.Add(this.button_Net);
            this.panel_Left.Controls.Add(this.button_Normal);
            this.panel_Left.Location = new System.Drawing.Point(3, 1);
            this.panel_Left.Name = "panel_Left";
            this.panel_Left.Size = new System.Drawing.Size(150, 321);
            this.panel_Left.TabIndex = 0;
            // 
            // label_Advanced
            // 
            this.label_Advanced.AutoSize = true;
            this.label_Advanced.Location = new System.Drawing.Point(55, 298);
            this.label_Advanced.Name = "label_Advanced";
            this.label_Advanced.Size = new System.Drawing.Size(29, 12);
            this.label_Advanced.TabIndex = 5;
            this.label_Advanced.Text = "高级";
            // 
            // label_Net
            // 
            this.label_Net.AutoSize = true;
            this.label_Net.Location = new System.Drawing.Point(55, 193);
            this.label_Net.Name = "label_Net";
            this.label_Net.Size = new System.Drawing.Size(41, 12);
            this.label_Net.TabIndex = 4;
            this.label_Net.Text = "TCP/IP";
            // 
            // label_Normal
            // 
            this.label_Normal.AutoSize = true;
            this.label_Normal.Location = new System.Drawing.Point(55, 89);
            this.label_Normal.Name = "label_Normal";
            this.label_Normal.Size = new System.Drawing.Size(29, 12);
            this.label_Normal.TabIndex = 3;
            this.label_Normal.Text = "常规";
            // 
            // button_Advanced
            // 
            this.button_Advanced.BackgroundImage = global::VelneVex.Properties.Resources.AdvancedSettings;
            this.button_Advanced.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button_Advanced.Location = new System.Drawing.Point(18, 215);
            this.button_Advanced.Name = "button_Advanced";
            this.button_Advanced.Size = new System.Drawing.Size(112, 80);
            this.button_Advanced.TabIndex = 2;
            this.button_Advanced.UseVisualStyleBackColor = true;
            this.button_Advanced.Click += new System.EventHandler(this.button_Advanced_Click);
            // 
            // button_Net
            // 
            this.button_Net.BackgroundImage = global::VelneVex.Properties.Resources.IP;
            this.button_Net.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button_Net.Location = new System.Drawing.Point(18, 110);
            this.button_Net.Name = "button_Net";
            this.button_Net.Size = new System.Drawing.Size(112, 80);
            this.button_Net.TabIndex = 1;
            this.button_Net.UseVisualStyleBackColor = true;
            this.button_Net.Click += new System.EventHandler(this.button_Net_Click);
            // 
            // button_Normal
            // 
            this.button_Normal.BackgroundImage = global::VelneVex.Properties.Resources.Normal;
            this.button_Normal.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button_Normal.Location = new System.Drawing.Point(18, 6);
            this.button_Normal.Name = "button_Normal";
            this.button_Normal.Size = new System.Drawing.Size(112, 80);
            this.button_Normal.TabIndex = 0;
            this.button_Normal.UseVisualStyleBackColor = true;
            this.button_Normal.Click += new System.EventHandler(this.button_Normal_Click);
            // 
            // Form_Settings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(635, 375);
            this.Controls.Add(this.panel_Full);
            this.Name = "Form_Settings";
            this.Text = "Form_Settings";
            this.Load += new System.EventHandler(this.Form_Settings_Load);
            this.panel_Full.ResumeLayout(false);
            this.panel_Right.ResumeLayout(false);
            this.groupBox_TCPIP.ResumeLayout(false);
            this.groupBox_TCPIP.PerformLayout();
            this.panel_DHCP_StaticIP.ResumeLayout(false);
            this.panel_DHCP_StaticIP.PerformLayout();
            this.panel_StaticIP.ResumeLayout(false);
            this.panel_StaticIP.PerformLayout();
            this.groupBox_Advanced.ResumeLayout(false);
            this.groupBox_Advanced.PerformLayout();
            this.groupBox_NormalParent.ResumeLayout(false);
            this.groupBox_NormalChild.ResumeLayout(false);
            this.groupBox_NormalChild.PerformLayout();
            this.panel_Left.ResumeLayout(false);
            this.panel_Left.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel_Full;
        private System.Windows.Forms.Panel panel_Right;
        private System.Windows.Forms.Panel panel_Left;
        private System.Windows.Forms.Button button_Advanced;
        private System.Windows.Forms.Button button_Net;
        private System.Windows.Forms.Button button_Normal;
        private System.Windows.Forms.Button button_Cancel;
        private System.Windows.Forms.Button button_OK;
        private System.Windows.Forms.GroupBox groupBox_TCPIP;
        private System.Windows.Forms.Panel panel_DHCP_StaticIP;
        private System.Windows.Forms.TextBox textBox_Port;
        private System.Windows.Forms.Label label_Port;
        private System.Windows.Forms.Panel panel_StaticIP;
        private System.Windows.Forms.TextBox textBox_Mask;
        private System.Windows.Forms.TextBox textBox_GateWay;
        private System.Windows.Forms.TextBox textBox_IP;
        private System.Windows.Forms.Label label_Mask;
        private System.Windows.Forms.Label label_GateWay;
        private System.Windows.Forms.Label label_IP;
        private System.Windows.Forms.RadioButton radioButton_StaticIP;
        private System.Windows.Forms.RadioButton radioButton_DHCP;
        private System.Windows.Forms.GroupBox groupBox_Advanced;
        private System.Windows.Forms.Button button_Restore;
        private System.Windows.Forms.Label label_Advanced_Restore;
        private System.Windows.Forms.Label label_TCPIP_Description;
        private System.Windows.Forms.Label label_Advanced;
        private System.Windows.Forms.Label label_Net;
        private System.Windows.Forms.Label label_Normal;
        private System.Windows.Forms.GroupBox groupBox_NormalParent;
        private System.Windows.Forms.GroupBox groupBox_NormalChild;
        private System.Windows.Forms.Label label_NormalPara;
    }
}
