namespace VelneVex
{
    partial class Form_Main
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_Main));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton_Search = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_Add = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_Settings = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_About = new System.Windows.Forms.ToolStripButton();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.contextMenuStrip_ListView = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ToolStripMenuItem_ContexMenuStrip_PrintTest = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_ContextMenuStrip_Settings = new System.Windows.Forms.ToolStripMenuItem();
            this.listView_Device = new System.Windows.Forms.ListView();
            this.columnHeader_Index = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_Name = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_MachineType = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_IP = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_Port = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_Mac = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_DHCP = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_Ver = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_No = new System.Windows.Forms.ColumnHeader();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label_Search = new System.Windows.Forms.Label();
            this.pictureBox_Search = new System.Windows.Forms.PictureBox();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel_Reminder = new System.Windows.Forms.ToolStripStatusLabel();
            this.propertyGrid_Attribute = new System.Windows.Forms.PropertyGrid();
            this.panel2 = new System.Windows.Forms.Panel();
            this.ToolStripMenuItem_File = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_Exit = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_Tool = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_Search = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_Add = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_Settings = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_View = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_Help = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_About = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.toolStrip1.SuspendLayout();
            this.contextMenuStrip_ListView.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Search)).BeginInit();
            this.statusStrip1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton_Search,
            this.toolStripButton_Add,
            this.toolStripButton_Settings,
            this.toolStripButton_About});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.toolStrip1.Size = new System.Drawing.Size(1526, 25);
            this.toolStrip1.TabIndex = 1;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButton_Search
            // 
            this.toolStripButton_Search.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_Search.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_Search.Image")));
            this.toolStripButton_Search.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_Search.Name = "toolStripButton_Search";
            this.toolStripButton_Search.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton_Search.ToolTipText = "搜索打印机";
            this.toolStripButton_Search.Click += new System.EventHandler(this.toolStripButton_Search_Click);
            this.toolStripButton_Search.MouseEnter += new System.EventHandler(this.toolStripButton_Search_MouseEnter);
            this.toolStripButton_Search.MouseLeave += new System.EventHandler(this.toolStripButton_MouseLeave);
            // 
            // toolStripButton_Add
            // 
            this.toolStripButton_Add.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_Add.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_Add.Image")));
            this.toolStripButton_Add.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_Add.Name = "toolStripButton_Add";
            this.toolStripButton_Add.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton_Add.ToolTipText = "打印测试页";
            this.toolStripButton_Add.Visible = false;
            this.toolStripButton_Add.Click += new System.EventHandler(this.toolStripButton_Add_Click);
            this.toolStripButton_Add.MouseEnter += new System.EventHandler(this.toolStripButton_Add_MouseEnter);
            this.toolStripButton_Add.MouseLeave += new System.EventHandler(this.toolStripButton_MouseLeave);
            // 
            // toolStripButton_Settings
            // 
            this.toolStripButton_Settings.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_Settings.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_Settings.Image")));
            this.toolStripButton_Settings.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_Settings.Name = "toolStripButton_Settings";
            this.toolStripButton_Settings.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton_Settings.ToolTipText = "打印机配置";
            this.toolStripButton_Settings.Click += new System.EventHandler(this.toolStripButton_Settings_Click);
            this.toolStripButton_Settings.MouseEnter += new System.EventHandler(this.toolStripButton_Settings_MouseEnter);
            this.toolStripButton_Settings.MouseLeave += new System.EventHandler(this.toolStripButton_MouseLeave);
            // 
            // toolStripButton_About
            // 
            this.toolStripButton_About.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_About.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_About.Image")));
            this.toolStripButton_About.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_About.Name = "toolStripButton_About";
            this.toolStripButton_About.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton_About.ToolTipText = "帮助信息";
            this.toolStripButton_About.Click += new System.EventHandler(this.toolStripButton_About_Click);
            this.toolStripButton_About.MouseEnter += new System.EventHandler(this.toolStripButton_About_MouseEnter);
            this.toolStripButton_About.MouseLeave += new System.EventHandler(this.toolStripButton_MouseLeave);
            // 
            // contextMenuStrip_ListView
            // 
            this.contextMenuStrip_ListView.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItem_ContexMenuStrip_PrintTest,
            this.ToolStripMenuItem_ContextMenuStrip_Settings});
            this.contextMenuStrip_ListView.Name = "contextMenuStrip1_ListView";
            this.contextMenuStrip_ListView.Size = new System.Drawing.Size(216, 76);
            this.contextMenuStrip_ListView.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip_ListView_Opening);
            // 
            // ToolStripMenuItem_ContexMenuStrip_PrintTest
            // 
            this.ToolStripMenuItem_ContexMenuStrip_PrintTest.Image = ((System.Drawing.Image)(resources.GetObject("ToolStripMenuItem_ContexMenuStrip_PrintTest.Image")));
            this.ToolStripMenuItem_ContexMenuStrip_PrintTest.Name = "ToolStripMenuItem_ContexMenuStrip_PrintTest";
            this.ToolStripMenuItem_ContexMenuStrip_PrintTest.Size = new System.Drawing.Size(215, 36);
            this.ToolStripMenuItem_ContexMenuStrip_PrintTest.Text = "打印测试页";
            this.ToolStripMenuItem_ContexMenuStrip_PrintTest.Visible = false;
            this.ToolStripMenuItem_ContexMenuStrip_PrintTest.Click += new System.EventHandler(this.ToolStripMenuItem_ContexMenuStrip_PrintTest_Click);
            // 
            // ToolStripMenuItem_ContextMenuStrip_Settings
            // 
            this.ToolStripMenuItem_ContextMenuStrip_Settings.Image = ((System.Drawing.Image)(resources.GetObject("ToolStripMenuItem_ContextMenuStrip_Settings.Image")));
            this.ToolStripMenuItem_ContextMenuStrip_Settings.Name = "ToolStripMenuItem_ContextMenuStrip_Settings";
            this.ToolStripMenuItem_ContextMenuStrip_Settings.Size = new System.Drawing.Size(215, 36);
            this.ToolStripMenuItem_ContextMenuStrip_Settings.Text = "设置";
            this.ToolStripMenuItem_ContextMenuStrip_Settings.Click += new System.EventHandler(this.ToolStripMenuItem_ContextMenuStrip_Settings_Click);
            // 
            // listView_Device
            // 
            this.listView_Device.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader_Index,
            this.columnHeader_Name,
            this.columnHeader_MachineType,
            this.columnHeader_IP,
            this.columnHeader_Port,
            this.columnHeader_Mac,
            this.columnHeader_DHCP,
            this.columnHeader_Ver,
            this.columnHeader_No});
            this.listView_Device.ContextMenuStrip = this.contextMenuStrip_ListView;
            this.listView_Device.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView_Device.FullRowSelect = true;
            this.listView_Device.GridLines = true;
            this.listView_Device.Location = new System.Drawing.Point(0, 0);
            this.listView_Device.Margin = new System.Windows.Forms.Padding(6);
            this.listView_Device.Name = "listView_Device";
            this.listView_Device.Size = new System.Drawing.Size(1526, 684);
            this.listView_Device.TabIndex = 0;
            this.listView_Device.UseCompatibleStateImageBehavior = false;
            this.listView_Device.View = System.Windows.Forms.View.Details;
            this.listView_Device.ItemMouseHover += new System.Windows.Forms.ListViewItemMouseHoverEventHandler(this.listView_Device_ItemMouseHover);
            this.listView_Device.SelectedIndexChanged += new System.EventHandler(this.ListView_SelectedIndexChanged);
            this.listView_Device.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.listView_Device_MouseDoubleClick);
            this.listView_Device.MouseEnter += new System.EventHandler(this.listView_Device_MouseEnter);
            this.listView_Device.MouseLeave += new System.EventHandler(this.listView_Device_MouseLeave);
            this.listView_Device.MouseMove += new System.Windows.Forms.MouseEventHandler(this.listView_Device_MouseMove);
            // 
            // columnHeader_Index
            // 
            this.columnHeader_Index.Text = "序号";
            this.columnHeader_Index.Width = 38;
            // 
            // columnHeader_Name
            // 
            this.columnHeader_Name.Text = "设备名称";
            this.columnHeader_Name.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader_Name.Width = 106;
            // 
            // columnHeader_MachineType
            // 
            this.columnHeader_MachineType.Text = "打印机机型";
            this.columnHeader_MachineType.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader_MachineType.Width = 92;
            // 
            // columnHeader_IP
            // 
            this.columnHeader_IP.Text = "IP地址";
            this.columnHeader_IP.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader_IP.Width = 98;
            // 
            // columnHeader_Port
            // 
            this.columnHeader_Port.Text = "端口号";
            this.columnHeader_Port.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader_Port.Width = 50;
            // 
            // columnHeader_Mac
            // 
            this.columnHeader_Mac.Text = "MAC地址";
            this.columnHeader_Mac.Width = 137;
            // 
            // columnHeader_DHCP
            // 
            this.columnHeader_DHCP.Text = "DHCP状态";
            this.columnHeader_DHCP.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // columnHeader_Ver
            // 
            this.columnHeader_Ver.Text = "软件版本";
            this.columnHeader_Ver.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader_Ver.Width = 69;
            // 
            // columnHeader_No
            // 
            this.columnHeader_No.Text = "软件编号";
            this.columnHeader_No.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader_No.Width = 116;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label_Search);
            this.panel1.Controls.Add(this.pictureBox_Search);
            this.panel1.Controls.Add(this.listView_Device);
            this.panel1.Location = new System.Drawing.Point(0, 56);
            this.panel1.Margin = new System.Windows.Forms.Padding(6);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1526, 684);
            this.panel1.TabIndex = 4;
            // 
            // label_Search
            // 
            this.label_Search.AutoSize = true;
            this.label_Search.Location = new System.Drawing.Point(466, 296);
            this.label_Search.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label_Search.Name = "label_Search";
            this.label_Search.Size = new System.Drawing.Size(0, 25);
            this.label_Search.TabIndex = 1;
            // 
            // pictureBox_Search
            // 
            this.pictureBox_Search.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pictureBox_Search.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_Search.Image")));
            this.pictureBox_Search.Location = new System.Drawing.Point(658, 224);
            this.pictureBox_Search.Margin = new System.Windows.Forms.Padding(6);
            this.pictureBox_Search.Name = "pictureBox_Search";
            this.pictureBox_Search.Size = new System.Drawing.Size(200, 194);
            this.pictureBox_Search.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox_Search.TabIndex = 4;
            this.pictureBox_Search.TabStop = false;
            this.pictureBox_Search.Visible = false;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel_Reminder});
            this.statusStrip1.Location = new System.Drawing.Point(0, 745);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Padding = new System.Windows.Forms.Padding(2, 0, 28, 0);
            this.statusStrip1.Size = new System.Drawing.Size(1526, 37);
            this.statusStrip1.TabIndex = 5;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel_Reminder
            // 
            this.toolStripStatusLabel_Reminder.Name = "toolStripStatusLabel_Reminder";
            this.toolStripStatusLabel_Reminder.Size = new System.Drawing.Size(65, 32);
            this.toolStripStatusLabel_Reminder.Text = "就绪";
            // 
            // propertyGrid_Attribute
            // 
            this.propertyGrid_Attribute.Dock = System.Windows.Forms.DockStyle.Fill;
            this.propertyGrid_Attribute.Location = new System.Drawing.Point(0, 0);
            this.propertyGrid_Attribute.Margin = new System.Windows.Forms.Padding(6);
            this.propertyGrid_Attribute.Name = "propertyGrid_Attribute";
            this.propertyGrid_Attribute.PropertySort = System.Windows.Forms.PropertySort.Categorized;
            this.propertyGrid_Attribute.Size = new System.Drawing.Size(396, 684);
            this.propertyGrid_Attribute.TabIndex = 0;
            this.propertyGrid_Attribute.Visible = false;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.propertyGrid_Attribute);
            this.panel2.Location = new System.Drawing.Point(1556, 56);
            this.panel2.Margin = new System.Windows.Forms.Padding(6);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(396, 684);
            this.panel2.TabIndex = 6;
            // 
            // ToolStripMenuItem_File
            // 
            this.ToolStripMenuItem_File.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItem_Exit});
            this.ToolStripMenuItem_File.Name = "ToolStripMenuItem_File";
            this.ToolStripMenuItem_File.Size = new System.Drawing.Size(84, 42);
            this.ToolStripMenuItem_File.Text = " 文件";
            // 
            // ToolStripMenuItem_Exit
            // 
            this.ToolStripMenuItem_Exit.Image = ((System.Drawing.Image)(resources.GetObject("ToolStripMenuItem_Exit.Image")));
            this.ToolStripMenuItem_Exit.Name = "ToolStripMenuItem_Exit";
            this.ToolStripMenuItem_Exit.Size = new System.Drawing.Size(140, 36);
            this.ToolStripMenuItem_Exit.Text = "退出";
            this.ToolStripMenuItem_Exit.Click += new System.EventHandler(this.ToolStripMenuItem_Exit_Click);
            // 
            // ToolStripMenuItem_Tool
            // 
            this.ToolStripMenuItem_Tool.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItem_Search,
            this.ToolStripMenuItem_Add,
            this.ToolStripMenuItem_Settings});
            this.ToolStripMenuItem_Tool.Name = "ToolStripMenuItem_Tool";
            this.ToolStripMenuItem_Tool.Size = new System.Drawing.Size(77, 42);
            this.ToolStripMenuItem_Tool.Text = "工具";
            // 
            // ToolStripMenuItem_Search
            // 
            this.ToolStripMenuItem_Search.Image = ((System.Drawing.Image)(resources.GetObject("ToolStripMenuItem_Search.Image")));
            this.ToolStripMenuItem_Search.Name = "ToolStripMenuItem_Search";
            this.ToolStripMenuItem_Search.Size = new System.Drawing.Size(215, 36);
            this.ToolStripMenuItem_Search.Text = "搜索设备";
            this.ToolStripMenuItem_Search.Click += new System.EventHandler(this.ToolStripMenuItem_Search_Click);
            // 
            // ToolStripMenuItem_Add
            // 
            this.ToolStripMenuItem_Add.Image = ((System.Drawing.Image)(resources.GetObject("ToolStripMenuItem_Add.Image")));
            this.ToolStripMenuItem_Add.Name = "ToolStripMenuItem_Add";
            this.ToolStripMenuItem_Add.Size = new System.Drawing.Size(215, 36);
            this.ToolStripMenuItem_Add.Text = "打印测试页";
            this.ToolStripMenuItem_Add.Click += new System.EventHandler(this.ToolStripMenuItem_Add_Click);
            // 
            // ToolStripMenuItem_Settings
            // 
            this.ToolStripMenuItem_Settings.Image = ((System.Drawing.Image)(resources.GetObject("ToolStripMenuItem_Settings.Image")));
            this.ToolStripMenuItem_Settings.Name = "ToolStripMenuItem_Settings";
            this.ToolStripMenuItem_Settings.Size = new System.Drawing.Size(215, 36);
            this.ToolStripMenuItem_Settings.Text = "配置打印机";
            this.ToolStripMenuItem_Settings.Click += new System.EventHandler(this.ToolStripMenuItem_Settings_Click);
            // 
            // toolStripMenuItem_View
            // 
            this.toolStripMenuItem_View.Name = "toolStripMenuItem_View";
            this.toolStripMenuItem_View.Size = new System.Drawing.Size(77, 42);
            this.toolStripMenuItem_View.Text = "视图";
            this.toolStripMenuItem_View.Visible = false;
            // 
            // ToolStripMenuItem_Help
            // 
            this.ToolStripMenuItem_Help.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItem_About});
            this.ToolStripMenuItem_Help.Name = "ToolStripMenuItem_Help";
            this.ToolStripMenuItem_Help.Size = new System.Drawing.Size(77, 42);
            this.ToolStripMenuItem_Help.Text = "帮助";
            // 
            // ToolStripMenuItem_About
            // 
            this.ToolStripMenuItem_About.Image = global::VelneVex.Properties.Resources.Help;
            this.ToolStripMenuItem_About.Name = "ToolStripMenuItem_About";
            this.ToolStripMenuItem_About.Size = new System.Drawing.Size(190, 36);
            this.ToolStripMenuItem_About.Text = "关于工具";
            this.ToolStripMenuItem_About.Click += new System.EventHandler(this.ToolStripMenuItem_About_Click);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItem_File,
            this.ToolStripMenuItem_Tool,
            this.toolStripMenuItem_View,
            this.ToolStripMenuItem_Help});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Padding = new System.Windows.Forms.Padding(12, 4, 0, 4);
            this.menuStrip1.Size = new System.Drawing.Size(1610, 50);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            this.menuStrip1.Visible = false;
            // 
            // Form_Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(12F, 24F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1526, 782);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "Form_Main";
            this.Text = "打印机网络设置工具V1.1";
            this.Load += new System.EventHandler(this.Form_Main_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.contextMenuStrip_ListView.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Search)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton_Search;
        private System.Windows.Forms.ToolStripButton toolStripButton_Add;
        private System.Windows.Forms.ToolStripButton toolStripButton_Settings;
        private System.Windows.Forms.ToolStripButton toolStripButton_About;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip_ListView;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_ContexMenuStrip_PrintTest;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_ContextMenuStrip_Settings;
        private System.Windows.Forms.ColumnHeader columnHeader_Index;
        private System.Windows.Forms.ColumnHeader columnHeader_Name;
        private System.Windows.Forms.ColumnHeader columnHeader_MachineType;
        private System.Windows.Forms.ColumnHeader columnHeader_IP;
        private System.Windows.Forms.ColumnHeader columnHeader_Port;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel_Reminder;
        public System.Windows.Forms.PictureBox pictureBox_Search;
        private System.Windows.Forms.Panel panel2;
        public System.Windows.Forms.ListView listView_Device;
        public System.Windows.Forms.PropertyGrid propertyGrid_Attribute;        
        private System.Windows.Forms.Label label_Search;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_File;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_Exit;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_Tool;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_Search;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_Add;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_Settings;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_View;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_Help;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_About;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ColumnHeader columnHeader_Mac;
        private System.Windows.Forms.ColumnHeader columnHeader_Ver;
        private System.Windows.Forms.ColumnHeader columnHeader_DHCP;
        private System.Windows.Forms.ColumnHeader columnHeader_No;

    }
}
