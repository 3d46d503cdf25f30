/*
 * Holds a printer's identification and network settings as strings and shows them in a WinForms
 * PropertyGrid. AddAttributes copies each value from a NetPara instance into the matching
 * property, turns the DHCP flag into a display word, and only then makes this object the grid's
 * selection. The class and property attributes decide how the grid groups, describes and locks the
 * entries.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace VelneVex
{
    /// <summary>
    /// Property-grid editor that reports a drop-down edit style; it overrides only GetEditStyle, so
    /// editing the value itself is left to the base UITypeEditor.
    /// </summary>
    public class MyEditor : System.Drawing.Design.UITypeEditor
    {
        public override System.Drawing.Design.UITypeEditorEditStyle GetEditStyle(System.ComponentModel.ITypeDescriptorContext context)
        {
            // 指定点击下拉箭头，弹出的窗体样式为DropDown，
            // 表示下拉列表样式,也就是个combox的样式
            // 如果在需要弹出界面，则返回 Modal,表示弹出模式窗口
            return System.Drawing.Design.UITypeEditorEditStyle.DropDown;
        }
    }

    /// <summary>
    /// ReadOnly(true) on the class makes the grid show every property as read-only, DefaultProperty
    /// selects the MAC address entry first, and Editor attaches MyEditor to the object.
    /// </summary>
    [ReadOnly(true)]
    [DefaultProperty("模块地址")]
    [Editor(typeof(MyEditor), typeof(System.Drawing.Design.UITypeEditor))]
    public class Attribute
    {
        private string _MacAdd = "";
        private string _MachineType = "";
        private string _MachineVesion = "";
        private string _FirmwareVesion = "";
        private string _PrinterPort = "";
        private string _IPAddr = "";
        private string _GateWay = "";
        private string _MaskAddr = "";
        private string _DHCPSwitch = "";
        
        /// <summary>
        /// 打印机MAC地址
        /// </summary>
        [Description("打印机MAC地址")]
        [Category("\t\t\t模块地址")]
        public string 模块地址
        {
            // The leading tabs in the Category names are invisible but sort before letters, so
            // three tabs put this group above 机型版本 (two tabs), which in turn sits above 打印端口 and
            // 网络参数 (no tabs).
            get { return _MacAdd; }
            set { _MacAdd = value; }
        }

        /// <summary>
        /// 机型
        /// </summary>
        [Category("\t\t机型版本")]
        [Description("模块机型")]
        public string 机型
        {
            get { return _MachineType; }
            set { _MachineType = value; }
        }

        /// <summary>
        /// 版本号
        /// </summary>
        [Description("打印机软件版本号")]
        [Category("\t\t机型版本")]
        public string 版本号
        {
            get { return _MachineVesion; }
            set { _MachineVesion = value; }
        }

        /// <summary>
        /// 软件图号
        /// </summary>
        [Description("打印机软件图号")]
        [Category("\t\t机型版本")]
        public string 软件图号
        {
            get { return _FirmwareVesion; }
            set { _FirmwareVesion = value; }
        }

        /// <summary>
        /// 打印端口
        /// </summary>
        [Description("可用的打印机端口")]
        [Category("打印端口")]
        public string 打印端口
        {
            get { return _PrinterPort; }
            set { _PrinterPort = value; }
        }

        /// <summary>
        /// IP地址
        /// </summary>
        [Description("打印机IP地址")]
        [Category("网络参数")]
        public string IP地址
        {
            get { return _IPAddr; }
            set { _IPAddr = value; }
        }

        /// <summary>
        /// 网关
        /// </summary>
        [Description("打印机网关")]
        [Category("网络参数")]
        public string 网关
        {
            get { return _GateWay; }
            set { _GateWay = value; }
        }

        /// <summary>
        /// 子网掩码
        /// </summary>
        [Description("打印机子网掩码")]
        [Category("网络参数")]
        public string 子网掩码
        {
            get { return _MaskAddr; }
            set { _MaskAddr = value; }
        }

        /// <summary>
        /// DHCP开关状态
        /// </summary>
        [Description("打印机DHCP是否打开")]
        [Category("网络参数")]
        public string DHCP开关状态
        {
            get { return _DHCPSwitch; }
            set { _DHCPSwitch = value; }
        }

        public void AddAttributes(PropertyGrid propertyGird_Attribute, NetPara ParaInstance)
        {
            模块地址 = ParaInstance.MacAddr;
            机型 = ParaInstance.MachineType;
            版本号 = ParaInstance.MachineVesion;
            软件图号 = ParaInstance.FirmwareVesion;
            打印端口 = ParaInstance.Port;
            IP地址 = ParaInstance.IPAddr;
            网关 = ParaInstance.GateWay;
            子网掩码 = ParaInstance.MaskAddr;
            // DHCPSwitch arrives as the text "0" or "1"; for example "1" becomes 开 and "0" becomes
            // 关, while any other value, including null, leaves the entry blank.
            if (ParaInstance.DHCPSwitch == "0")
            {
                DHCP开关状态 = "关";
            }
            else if (ParaInstance.DHCPSwitch == "1")
            {
                DHCP开关状态 = "开";
            }
            else
            {
                DHCP开关状态 = "";
            }
            // Assigning SelectedObject makes the grid read the properties now, which is why it
            // comes after every assignment above.
            propertyGird_Attribute.SelectedObject = this;
        }
    }
}
