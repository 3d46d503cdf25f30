/*
 * Lets the user choose among factory restore, DHCP and static addressing for a printer's network
 * settings, and apply the choice. The constructor reads the printer's current parameters to pick a
 * mode and fill the fields. The radio buttons' handlers and the Load handler keep the group box
 * for the checked mode visible. On OK the input is checked, then the printer is either restored or
 * sent a new parameter set, SetNetParaHandler subscribers are notified, and the form closes.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Net;
   

namespace VelneVex
{
    public partial class Form_Settings_A : Form
    {
        /// <summary>
        /// Shared with the caller: FactoryRestore and SetNetPara act on the same printer object the
        /// caller passed in.
        /// </summary>
        private Printer PrinterInstance;

        /// <summary>
        /// Raised after the printer has been restored or updated and before the form closes, so
        /// listeners can refresh what they show.
        /// </summary>
        public event EventHandler SetNetParaHandler;

        public Form_Settings_A(ref Printer Arg_PrinterInstance)
        {

            InitializeComponent();

            PrinterInstance =  Arg_PrinterInstance;

            
            NetPara NP = PrinterInstance.NetParaInstance;

            
            // Only "0" selects static mode and fills the fields; any other value checks DHCP, and
            // the fields keep their designer defaults. Restore is never preselected.
            if ( NP.DHCPSwitch == "0" )
            {
                radioButton_StaticIPA.Checked = true;

                textBox_IPA.Text = NP.IPAddr;
                textBox_GateWayA.Text = NP.GateWay;
                textBox_MaskA.Text = NP.MaskAddr;
                
                textBox_PortA.Text = NP.Port;
            }
            else
            {
                radioButton_DHCPA.Checked = true;
            }

        }


        /// <summary>
        /// Builds the controls only; with no mode checked, Load shows the static IP group.
        /// </summary>
        public Form_Settings_A()
        {
            InitializeComponent();

        }

        private void Form_Settings_A_Load(object sender, EventArgs e)
        {


            // The three group boxes share one position, so exactly one should be visible at a
            // time: the one of the checked mode.
            groupBox_DHCPA.Visible = radioButton_DHCPA.Checked;

            groupBox_RestoreA.Visible = false;

            groupBox_TCPIPA.Visible = !radioButton_DHCPA.Checked;
        }

        /// <summary>
        /// The three mode buttons share groupBox_CFGA, so checking one unchecks the others and each
        /// handler runs, hiding the old group and showing the new one.
        /// </summary>
        private void radioButton_RestoreA_CheckedChanged(object sender, EventArgs e)
        {
            if ( radioButton_RestoreA.Checked == false )
            {
                groupBox_RestoreA.Visible = false;
                return;
            }

            groupBox_RestoreA.Visible = true;
           
        }


        private void radioButton_StaticIPA_CheckedChanged(object sender, EventArgs e)
        {
            
            if ( radioButton_StaticIPA.Checked == false )
            {
                groupBox_TCPIPA.Visible = false;
                return;
            }

            groupBox_TCPIPA.Visible = true;
        }

        private void radioButton_DHCPA_CheckedChanged(object sender, EventArgs e)
        {
            if ( radioButton_DHCPA.Checked == false )
            {
                groupBox_DHCPA.Visible = false;
                return;
            }
            groupBox_DHCPA.Visible = true;

        }

        private void button_OKA_Click(object sender, EventArgs e)
        {
            NetPara NP = new NetPara();
            bool InputCheck = false;

            
            // Data input check; a factory restore sends no address, so it needs none.
            InputCheck = radioButton_RestoreA.Checked || InputDataCheck();
            if ( InputCheck == false )
            {
                return;
            }


            if (radioButton_RestoreA.Checked == true)
            {

                if (MessageBox.Show("是否确定恢复出厂设置？", string.Empty, MessageBoxButtons.YesNo) != DialogResult.Yes)
                {
                    return;
                }

                PrinterInstance.FactoryRestore();

                if ( SetNetParaHandler != null )
                {
                    SetNetParaHandler(this, new EventArgs());
                }

                
                this.Close();
                return;
            }

            
            NP.IPAddr = textBox_IPA.Text;
            NP.MaskAddr = textBox_MaskA.Text;
            NP.GateWay = textBox_GateWayA.Text;
            // All four fields are sent in every non-restore mode, including DHCP and the hidden
            // port box.
            NP.Port = textBox_PortA.Text;

            if ( radioButton_DHCPA.Checked == true )
            {
                // The constructor treats any value other than "0" as DHCP, so "1" reads back as
                // DHCP mode.
                NP.DHCPSwitch = "1";
            }
            else
            {
                NP.DHCPSwitch = "0";
            }


            PrinterInstance.SetNetPara(NP);

            if ( SetNetParaHandler != null )
            {
                SetNetParaHandler( this, new EventArgs() );
            }
            
            this.Close();

        }

        private void button_CancelA_Click(object sender, EventArgs e)
        {

            this.Close();
        }

        bool InputDataCheck()
        {

            string sValue;
            string[] split = null;
            IPAddress IP;

            sValue = textBox_IPA.Text;
            split = sValue.Split('.');
            if (
                (false == IPAddress.TryParse(textBox_IPA.Text, out IP)) ||
                (split.Last() == "0") ||
                (split.Last() == "255")
               )
            {
                MessageBox.Show("值必须大于1小于255", "错误", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }


            sValue = textBox_GateWayA.Text;
            split = sValue.Split('.');
            if (
                (false == IPAddress.TryParse(textBox_GateWayA.Text, out IP)) ||
                (split.Last() == "0") ||
                (split.Last() == "255")
               )
            {
                MessageBox.Show("值必须大于1小于255", "错误", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }

            if (false == IPAddress.TryParse(textBox_MaskA.Text, out IP))
            {
                MessageBox.Show("掩码错误!", "错误", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }


            return true;

        }

    }
}
