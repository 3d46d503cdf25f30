/*
 * Holds one device's network and identity settings as plain strings plus a validity flag;
 * instances are duplicated field by field through the copy constructor or Copy, and reset through
 * Clear.
 */
namespace VelneVex
{
    public class NetPara
    {
        public string MacAddr;
        public string MachineName;
        public string MachineType;
        public string MachineVesion;
        public string FirmwareVesion;
        public string IPAddr;
        public string GateWay;
        public string MaskAddr;
        public string Port;
        public string DHCPSwitch;
        /// <summary>
        /// Starts false, so a new instance counts as not valid until a caller sets it.
        /// </summary>
        public bool IsValid = false;

        /// <summary>
        /// Copies every field, IsValid included, and throws NullReferenceException if the argument
        /// is null. Since strings are immutable, sharing their references keeps the two instances
        /// independent.
        /// </summary>
        public NetPara(NetPara NetParaInstance)
        {
            this.MacAddr = NetParaInstance.MacAddr;
            this.MachineName = NetParaInstance.MachineName;
            this.MachineType = NetParaInstance.MachineType;
            this.MachineVesion = NetParaInstance.MachineVesion;
            this.FirmwareVesion = NetParaInstance.FirmwareVesion;
            this.IPAddr = NetParaInstance.IPAddr;
            this.GateWay = NetParaInstance.GateWay;
            this.MaskAddr = NetParaInstance.MaskAddr;
            this.Port = NetParaInstance.Port;
            this.DHCPSwitch = NetParaInstance.DHCPSwitch;
            this.IsValid = NetParaInstance.IsValid;
        }

        /// <summary>
        /// Leaves every string field null, whereas Clear sets them to empty strings, so readers
        /// must allow for null here.
        /// </summary>
        public NetPara()
        {
            /* empty constructor */
        }

        public void Clear()
        {
            this.MacAddr = "";
            this.MachineName = "";
            this.MachineType = "";
            this.MachineVesion = "";
            this.FirmwareVesion = "";
            this.IPAddr = "";
            this.GateWay = "";
            this.MaskAddr = "";
            this.Port = "";
            this.DHCPSwitch = "";
            this.IsValid = false;
        }
        /// <summary>
        /// Same field-by-field copy as the copy constructor, but it overwrites an existing
        /// instance.
        /// </summary>
        public void Copy(NetPara SrcNetPara)
        {
            this.MacAddr = SrcNetPara.MacAddr;
            this.MachineName = SrcNetPara.MachineName;
            this.MachineType = SrcNetPara.MachineType;
            this.MachineVesion = SrcNetPara.MachineVesion;
            this.FirmwareVesion = SrcNetPara.FirmwareVesion;
            this.IPAddr = SrcNetPara.IPAddr;
            this.GateWay = SrcNetPara.GateWay;
            this.MaskAddr = SrcNetPara.MaskAddr;
            this.Port = SrcNetPara.Port;
            this.DHCPSwitch = SrcNetPara.DHCPSwitch;
            this.IsValid = SrcNetPara.IsValid;
        }
        public bool GetValidFlag()
        {
            return this.IsValid;
        }
        /// <summary>
        /// Same effect as assigning the public IsValid field directly.
        /// </summary>
        public void SetValidFlag(bool ValidFlag)
        {
            this.IsValid = ValidFlag;
        }
    }
}
