using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace VelneVex.Tests
{
    /// <summary>
    /// One test a job, through the main window and its dialogs.
    /// </summary>
    [Collection("Program")]
    public class JobTests
    {
        private readonly ProgramWindow Window;

        public JobTests(ProgramWindow Window)
        {
            this.Window = Window;
        }

        [Fact]
        public void StartShowsTheDeviceListWithNineColumns()
        {
            Assert.Equal("打印机网络设置工具V1.1", Window.Read(() => Window.Main.Text));
            Assert.Equal(new[] { "序号", "设备名称", "打印机机型", "IP地址", "端口号", "MAC地址", "DHCP状态", "软件版本", "软件编号" },
                Window.Read(() => Window.Main.listView_Device.Columns.Cast<ColumnHeader>().Select(Column => Column.Text).ToArray()));
        }

        [Fact]
        public void AboutShowsNameAndVersionAndOkClosesIt()
        {
            Window.Click("toolStripButton_About");
            Form_AboutBox About = Window.WaitForForm<Form_AboutBox>();
            Assert.Equal("打印机网络设置工具 V1.1", ProgramWindow.Member<Label>(About, "label_Name").Text);
            ProgramWindow.Post(About, () => ProgramWindow.Member<Button>(About, "button_OK").PerformClick());
            Assert.True(ProgramWindow.WaitFor(() => !About.Visible));
        }
    }
}
