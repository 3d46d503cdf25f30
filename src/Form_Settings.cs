/*
 * Shows and edits one printer's network settings. The constructor reads the printer's current
 * NetPara into the label and the TCP/IP fields. The three side buttons switch which group box is
 * visible and record the chosen page in ButtonClicked. On OK, only the TCP/IP page writes
 * anything: its input is checked, a new NetPara is sent through SetNetPara, and SetNetParaHandler
 * is raised. The restore button asks for confirmation and then calls FactoryRestore.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Net;

namespace VelneVex
{
    public partial class Form_Settings : Form
    {
        /// <summary>
        /// Holds the printer passed to the constructor; every read and every change in this form
        /// goes through it.
        /// </summary>
        private Printer PrinterInstance;
        /// <summary>
        /// 用来记录哪个按键被按下，三种情况：常规，网络，高级
        /// </summary>
        private int ButtonClicked = 0;
        /// <summary>
        /// 设置端口按确定后的响应事件
        /// </summary>
        public event EventHandler SetNetParaHandler;



        /// <summary>
        /// 用来显示当前打印机的网络参数
        /// </summary>
        /// <param name="Arg_PrinterInstance"></param>
        public Form_Settings(ref Printer Arg_PrinterInstance)
        {
            InitializeComponent();
            PrinterInstance = Arg_PrinterInstance;  //用来更改当前打印机
            NetPara CurrentNetPara = PrinterInstance.NetParaInstance;



            // The designer puts groupBox_Advanced inside groupBox_TCPIP. Moving it to panel_Right
            // lets it show while button_Advanced_Click hides groupBox_TCPIP, since a hidden parent
            // would hide it too.
            groupBox_Advanced.Parent = panel_Right;


            // Both strings must contain a '\0', which marks where the text is cut. If one has
            // none, IndexOf returns -1 and Substring throws.
            label_NormalPara.Text = CurrentNetPara.MachineName.Substring(0, CurrentNetPara.MachineName.IndexOf('\0')) + "\n" + CurrentNetPara.MachineType.Substring(0, CurrentNetPara.MachineType.IndexOf('\0'));
            // Only the static branch copies the stored addresses; under DHCP the text boxes keep
            // their designer defaults, such as 192.168.1.200.
            if (CurrentNetPara.DHCPSwitch == "0")   //0为静态IP,1为DHCP
            {
                radioButton_StaticIP.Checked = true;
                panel_StaticIP.Enabled = true;
                textBox_IP.Text = CurrentNetPara.IPAddr;
                textBox_GateWay.Text = CurrentNetPara.GateWay;
                textBox_Mask.Text = CurrentNetPara.MaskAddr;
                textBox_Port.Text = CurrentNetPara.Port;
            }
            else
            {
                radioButton_DHCP.Checked = true;
                panel_StaticIP.Enabled = false;
            }
        }


        #region 三个按键对应点击事件（常规，高级，TCP/IP）

        /// <summary>
        /// 执行恢复出厂设定。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_Restore_Click(object sender, EventArgs e)
        {
            // Only OK restores and closes; Cancel leaves the dialog open.
            DialogResult result = System.Windows.Forms.MessageBox.Show("确定恢复出厂设置吗？", string.Empty, MessageBoxButtons.OKCancel);
            if (result == DialogResult.OK)
            {
                PrinterInstance.FactoryRestore();
                this.Close();
            }
        }
        /// <summary>
        /// The three page handlers show exactly one group box and set ButtonClicked to match it.
        /// </summary>
        private void button_Normal_Click(object sender, EventArgs e)
        {
            groupBox_NormalParent.Visible = true;
            groupBox_TCPIP.Visible = false;
            groupBox_Advanced.Visible = false;
            ButtonClicked = 0;
        }

        private void button_Net_Click(object sender, EventArgs e)
        {
            groupBox_NormalParent.Visible = false;
            groupBox_TCPIP.Visible = true;
            groupBox_Advanced.Visible = false;
            ButtonClicked = 1;
        }

        private void button_Advanced_Click(object sender, EventArgs e)
        {
            groupBox_NormalParent.Visible = false;
            groupBox_TCPIP.Visible = false;
            groupBox_Advanced.Visible = true;
            ButtonClicked = 2;
        }
        #endregion

        /// <summary>
        /// The DHCP button has no handler of its own. Because both buttons share a panel, checking
        /// DHCP unchecks this one, and this handler then disables the static fields.
        /// </summary>
        private void radioButton_StaticIP_CheckedChanged(object sender, EventArgs e)
        {
            if (!radioButton_StaticIP.Checked)
            {
                panel_StaticIP.Enabled = false;
            }
            else
            {
                panel_StaticIP.Enabled = true;
            }
        }
        //默认常规按键为选中项
        private void Form_Settings_Load(object sender, EventArgs e)
        {
            // ButtonClicked is already 0 from its initializer, so the visible page matches it.
            groupBox_NormalParent.Visible = true;
            groupBox_TCPIP.Visible = false;
            groupBox_Advanced.Visible = false;
        }

        private void button_OK_Click(object sender, EventArgs e)
        {
            bool ret = false;
            NetPara ParaToSet = new NetPara();
            switch (ButtonClicked)
            {
                case 0: break;
                case 1:
                    // Validation runs even when DHCP is selected, so invalid static text still
                    // blocks OK.
                    ret = InputDataCheck();

                    if (!ret)
                    {
                        return;
                    }

                    ParaToSet.IPAddr = textBox_IP.Text;
                    ParaToSet.MaskAddr = textBox_Mask.Text;
                    ParaToSet.GateWay = textBox_GateWay.Text;
                    // The port is sent even though its box is hidden, so it carries either the
                    // designer's 9100 or the stored port.
                    ParaToSet.Port = textBox_Port.Text;


                    if (radioButton_DHCP.Checked)
                    {
                        ParaToSet.DHCPSwitch = "1";
                    }
                    else
                    {
                        ParaToSet.DHCPSwitch = "0";
                    }
                    PrinterInstance.SetNetPara(ParaToSet);

                    // Raised after SetNetPara returns, so subscribers can refresh what they show.
                    if (SetNetParaHandler != null) //添加回调方法,当设置端口成功后,主界面端口对应库,为了刷新主界面
                    {
                        SetNetParaHandler(this, new EventArgs());
                    }
                    break;
                case 2: break;
                default: break;
            }
            // Every path reaches this except failed validation, which returns early so the user
            // can correct the input.
            this.Close();
        }

        private void button_Cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 检测输入是否合法
        /// </summary>
        /// <returns></returns>
        private bool InputDataCheck()
        {
            System.Net.IPAddress IP;
            //本机IP检测
            string inputString = textBox_IP.Text;
            string[] ipSegs = inputString.Split('.');
            bool isRight = System.Net.IPAddress.TryParse(textBox_IP.Text, out IP)
                && !(ipSegs.Last() == "0")
                && !(ipSegs.Last() == "255");
            if (!isRight)
            {
                System.Windows.Forms.MessageBox.Show("不是有效项,请指定1-254的值", "错误", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }

            //网关检测
            inputString = textBox_GateWay.Text;
            ipSegs = inputString.Split('.');
            isRight = System.Net.IPAddress.TryParse(textBox_GateWay.Text, out IP)
                && !(ipSegs.Last() == "0")
                && !(ipSegs.Last() == "255");
            if (!isRight)
            {
                System.Windows.Forms.MessageBox.Show("不是有效项,请指定1-254的值", "错误", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }

            //掩码检测
            isRight = System.Net.IPAddress.TryParse(textBox_Mask.Text, out IP);
            if (!isRight)
            {
                System.Windows.Forms.MessageBox.Show("掩码地址不合法!", "错误", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }

            return true;
        }
    }
}
