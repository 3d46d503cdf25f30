using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using VelneVex.Stubs;
using Xunit;
using static VelneVex.Tests.ProgramWindow;

namespace VelneVex.Tests
{
    /// <summary>
    /// One test a job, through the main window and its dialogs.
    /// </summary>
    [Collection("Program")]
    public class JobTests
    {
        /// <summary>
        /// The window and its list persist from one test to the next, so each test that needs
        /// printers searches for them first.
        /// </summary>
        private readonly ProgramWindow Window;

        public JobTests(ProgramWindow Window)
        {
            this.Window = Window;
        }

        [Fact]
        public void StartShowsTheDeviceListWithNineColumns()
        {
            // The title has no space before V1.1, unlike the about box label checked below.
            Assert.Equal("打印机网络设置工具V1.1", Window.Read(() => Window.Main.Text));
            Assert.Equal(new[] { "序号", "设备名称", "打印机机型", "IP地址", "端口号", "MAC地址", "DHCP状态", "软件版本", "软件编号" },
                Window.Read(() => Window.Main.listView_Device.Columns.Cast<ColumnHeader>().Select(Column => Column.Text).ToArray()));
        }

        [Fact]
        public void AboutShowsNameAndVersionAndOkClosesIt()
        {
            Window.Click("toolStripButton_About");
            Form_AboutBox About = Window.WaitForForm<Form_AboutBox>();
            Assert.Equal("打印机网络设置工具 V1.1", Member<Label>(About, "label_Name").Text);
            // Posted to the dialog's own thread; closing it ends its ShowDialog, and WaitFor then
            // polls every 100 ms for up to 20 s until it is hidden.
            Post(About, () => Member<Button>(About, "button_OK").PerformClick());
            Assert.True(WaitFor(() => !About.Visible));
        }

        [Fact]
        public void SearchListsEachPrinterNumberedFromOne()
        {
            using (new StandInPrinters("127.0.0.11", "127.0.0.12"))
            {
                Window.Click("toolStripButton_Search");
                // The replies come while the window's thread is busy: the list waits for it.
                Assert.Equal(0, Window.Read(() => { Thread.Sleep(1000); return Window.Main.listView_Device.Items.Count; }));
                Window.WaitForSearchEnd();
                string[][] Rows = Window.Rows();
                Assert.Equal(2, Rows.Length);
                // The MAC is shown as hex bytes without leading zeros (0x00 gives "0", 0x1A gives
                // "1A", printer number 1 gives "1"), DHCP 0 gives "关", and Rows() has already
                // trimmed the zero padding of the 30-byte text fields.
                Assert.Equal(new[] { "1", "网络打印机1", "热敏票据打印机", "127.0.0.11", "9100", "0:1A:2B:3C:4D:1", "关", "V1.1", "FW-0001" }, Rows[0]);
                // Only the number, IP and MAC columns of the second row are checked.
                Assert.Equal(new[] { "2", "127.0.0.12", "0:1A:2B:3C:4D:2" }, new[] { Rows[1][0], Rows[1][3], Rows[1][5] });
            }
        }

        [Fact]
        public void HeartbeatDropsAPrinterThatStopsAnsweringAndKeepsTheSelection()
        {
            using (StandInPrinters Printers = new StandInPrinters("127.0.0.11", "127.0.0.12", "127.0.0.13"))
            {
                Window.Search();
                // Rows 0 and 2 are selected together, so the list must allow more than one
                // selection.
                Window.Select(0);
                Window.Select(2);
                // Stop closes the first printer's sockets, and the search socket's handler skips
                // printers that are not running, so no later heartbeat search gets a reply from
                // 127.0.0.11.
                Printers.Printers[0].Stop();
                Assert.True(WaitFor(() => Window.Rows().Length == 2), "the row stayed");
                Assert.Equal(new[] { "1", "127.0.0.12", "2", "127.0.0.13" }, new[] { Window.Rows()[0][0], Window.Rows()[0][3], Window.Rows()[1][0], Window.Rows()[1][3] });
                // The gone printer's selection goes with it and moves to no other row.
                Assert.Equal(new[] { false, true }, Window.Read(() => Window.Main.listView_Device.Items.Cast<ListViewItem>().Select(Item => Item.Selected).ToArray()));
            }
        }

        [Fact]
        public void PrinterThatAnswersTheHeartbeatLateStaysListed()
        {
            // Answers every search 200 ms late, as across a real network.
            StandInPrinter Late = new StandInPrinter(1, "127.0.0.11");
            int Answered = 0;
            try
            {
                using (Socket Fake = StandInPrinter.OpenUdp(IPAddress.Any))
                {
                    StandInPrinter.Listen(Fake, (Buf, Len, Sender) =>
                    {
                        // Listen runs this handler inside its receive loop, so searches that
                        // arrive close together are answered one after another, each 200 ms after
                        // the last.
                        Thread.Sleep(200);
                        Fake.SendTo(Late.SearchReply(), Sender);
                        Answered++;
                    });
                    Window.Search();
                    // Three answers are taken to mean that heartbeat searches have followed the
                    // first search, as the message says.
                    Assert.True(WaitFor(() => Answered >= 3), "no heartbeat");
                    Thread.Sleep(3500);
                    // Three and a half seconds after that, exactly one row must remain: a late
                    // answer still counts as an answer.
                    Assert.Single(Window.Rows());
                }
            }
            finally
            {
                Late.Stop();
            }
        }

        [Fact]
        public void SearchDuringAHeartbeatRoundThatNobodyAnswersKeepsItsPrinters()
        {
            using (new StandInPrinters("127.0.0.11", "127.0.0.12"))
            {
                // Leaving the block closes every socket, so the next heartbeat round goes
                // unanswered.
                Window.Search();
            }
            // The heartbeat's first round starts 5 s after the search, and nobody answers it.
            Thread.Sleep(5500);
            // ReuseAddress on both sockets lets the same addresses be bound again right after the
            // close.
            using (new StandInPrinters("127.0.0.11", "127.0.0.12"))
            {
                Window.Search();
                // The new search, made while that silent round is pending, must still list both
                // printers.
                Assert.Equal(2, Window.Rows().Length);
            }
        }

        [Fact]
        public void SelectingARowShowsItsPrinterInThePropertyGrid()
        {
            using (new StandInPrinters("127.0.0.11", "127.0.0.12"))
            {
                Window.Search();
                Window.Select(0);
                Assert.Equal("127.0.0.11", Window.Main.AttributeInstance.IP地址);
                Assert.Equal("关", Window.Main.AttributeInstance.DHCP开关状态);
                // Assert.Same checks reference identity: the grid shows that very object and not a
                // copy.
                Assert.Same(Window.Main.AttributeInstance, Window.Read(() => Window.Main.propertyGrid_Attribute.SelectedObject));
            }
        }

        [Fact]
        public void StaticAddressSetInTheDialogReachesThePrinterAndTheList()
        {
            using (StandInPrinters Printers = new StandInPrinters("127.0.0.11", "127.0.0.12"))
            {
                Window.Search();
                Window.Select(0);
                Window.Click("toolStripButton_Settings");
                Form_Settings_A Dialog = Window.WaitForForm<Form_Settings_A>();
                // The dialog opens filled with the selected printer's address.
                Assert.Equal("127.0.0.11", Member<TextBox>(Dialog, "textBox_IPA").Text);
                Post(Dialog, () =>
                {
                    Member<TextBox>(Dialog, "textBox_IPA").Text = "127.0.0.20";
                    Member<Button>(Dialog, "button_OKA").PerformClick();
                });
                Window.WaitForSearchEnd();
                // The Printers list keeps the order of the addresses given, so index 0 is
                // 127.0.0.11.
                Assert.Equal("127.0.0.20", Printers.Printers[0].IPAddr);
                Assert.Equal("127.0.0.20", Window.Rows()[0][3]);
            }
        }

        [Fact]
        public void DhcpChosenFromTheContextMenuShowsAsOnAfterTheReSearch()
        {
            using (StandInPrinters Printers = new StandInPrinters("127.0.0.11", "127.0.0.12"))
            {
                Window.Search();
                Window.Select(1);
                Post(Window.Main, () =>
                {
                    // The context menu is opened at (5, 5) inside the list, and its settings item
                    // is clicked on the UI thread.
                    Member<ContextMenuStrip>(Window.Main, "contextMenuStrip_ListView").Show(Window.Main.listView_Device, 5, 5);
                    Member<ToolStripItem>(Window.Main, "ToolStripMenuItem_ContextMenuStrip_Settings").PerformClick();
                });
                Form_Settings_A Dialog = Window.WaitForForm<Form_Settings_A>();
                Post(Dialog, () =>
                {
                    Member<RadioButton>(Dialog, "radioButton_DHCPA").Checked = true;
                    Member<Button>(Dialog, "button_OKA").PerformClick();
                });
                Window.WaitForSearchEnd();
                Assert.Equal(1, Printers.Printers[1].DHCPSwitch);
                Assert.Equal(new[] { "127.0.0.12", "开" }, new[] { Window.Rows()[1][3], Window.Rows()[1][6] });
            }
        }

        [Fact]
        public void FactoryRestoreBringsBackTheStartSettings()
        {
            using (StandInPrinters Printers = new StandInPrinters("127.0.0.11", "127.0.0.12"))
            {
                // Both values are changed before the search, so the restore has something to undo.
                Printers.Printers[0].DHCPSwitch = 1;
                Printers.Printers[0].GateWay = "127.0.0.254";
                Window.Search();
                Window.Select(0);
                // OnMouseDoubleClick is protected, so it is raised by reflection with a left
                // double click at (5, 5).
                Post(Window.Main, () => Call(Window.Main.listView_Device, "OnMouseDoubleClick", new MouseEventArgs(MouseButtons.Left, 2, 5, 5, 0)));
                Form_Settings_A Dialog = Window.WaitForForm<Form_Settings_A>();
                Post(Dialog, () =>
                {
                    Member<RadioButton>(Dialog, "radioButton_RestoreA").Checked = true;
                    Member<Button>(Dialog, "button_OKA").PerformClick();
                });
                // The restore is sent only after the confirmation box is answered Yes.
                Assert.Equal("是否确定恢复出厂设置？", Window.AnswerMessageBox(DialogResult.Yes));
                Window.WaitForSearchEnd();
                Assert.Equal("127.0.0.1", Printers.Printers[0].GateWay);
                Assert.Equal("关", Window.Rows()[0][6]);
            }
        }

        [Fact]
        public void PrintTestPrintsAPageOnTheSelectedPrinter()
        {
            using (StandInPrinters Printers = new StandInPrinters("127.0.0.11", "127.0.0.12"))
            {
                Window.Search();
                Window.Select(1);
                // The handler is called directly by reflection, with a null sender.
                Post(Window.Main, () => Call(Window.Main, "toolStripButton_Add_Click", null, EventArgs.Empty));
                Assert.True(WaitFor(() => Printers.Printers[1].PagesPrinted == 1));
                Assert.Equal(0, Printers.Printers[0].PagesPrinted);
            }
        }

        [Fact]
        public void InvalidInputKeepsTheDialogOpenAndSendsNothing()
        {
            using (StandInPrinters Printers = new StandInPrinters("127.0.0.11"))
            {
                Window.Search();
                Window.Select(0);
                Window.Click("toolStripButton_Settings");
                Form_Settings_A Dialog = Window.WaitForForm<Form_Settings_A>();
                Post(Dialog, () =>
                {
                    Member<TextBox>(Dialog, "textBox_IPA").Text = "127.0.0.255";
                    Member<Button>(Dialog, "button_OKA").PerformClick();
                });
                // AnswerMessageBox answers OK by default, and the refusal is expected for the host
                // part 255.
                Assert.Equal("值必须大于1小于255", Window.AnswerMessageBox());
                Post(Dialog, () =>
                {
                    Member<TextBox>(Dialog, "textBox_IPA").Text = "127.0.0.20";
                    Member<TextBox>(Dialog, "textBox_MaskA").Text = "掩码";
                    Member<Button>(Dialog, "button_OKA").PerformClick();
                });
                Assert.Equal("掩码错误!", Window.AnswerMessageBox());
                // After both refusals the dialog is expected to stay open.
                Assert.True(Dialog.Visible);
                Post(Dialog, () => Member<Button>(Dialog, "button_CancelA").PerformClick());
                Assert.True(WaitFor(() => !Dialog.Visible));
                Assert.Equal("127.0.0.11", Printers.Printers[0].IPAddr);
                Assert.Equal("255.255.255.0", Printers.Printers[0].MaskAddr);
            }
        }

        [Fact]
        public void PrinterOutsideThePcSegmentIsRefusedAndNothingSent()
        {
            using (StandInPrinters Printers = new StandInPrinters("127.0.1.11"))
            {
                Window.Search();
                // The search still lists the printer on 127.0.1.x; only the test page is refused.
                Assert.Equal("127.0.1.11", Window.Rows()[0][3]);
                Window.Select(0);
                Post(Window.Main, () => Call(Window.Main, "toolStripButton_Add_Click", null, EventArgs.Empty));
                Assert.Equal("打印机和上位机不在同一网段！", Window.AnswerMessageBox());
                Assert.Equal(0, Printers.Printers[0].PagesPrinted);
            }
        }

        [Fact]
        public void ReplyTooShortToReadCountsAsNoPrinterFound()
        {
            using (Socket Fake = StandInPrinter.OpenUdp(IPAddress.Any))
            {
                StandInPrinter.Listen(Fake, (Buf, Len, Sender) =>
                {
                    // The reply is a 0x20 frame that the program's own Protocol.PackFrame builds
                    // from ten zero parameter bytes, far fewer than the 141 of a full search
                    // reply.
                    Protocol.PackFrame(0x20, new byte[10], 10, ref Buf, ref Len);
                    Fake.SendTo(Buf, Len, SocketFlags.None, Sender);
                });
                Window.Click("toolStripButton_Search");
                // Such a reply is expected to count as no printer at all.
                Assert.Equal("未找到任何打印机", Window.AnswerMessageBox());
                Assert.Empty(Window.Rows());
            }
        }

        [Fact]
        public void ToolbarRefusesWhileASearchOrAReSearchIsPending()
        {
            // Refused before any printer has answered.
            Window.Click("toolStripButton_Search");
            // The second click comes while the first search is still waiting, before any printer
            // could answer.
            Window.Click("toolStripButton_Search");
            Assert.Equal("正在搜索中,请搜索完成后再操作!", Window.AnswerMessageBox());
            Window.Click("toolStripButton_Settings");
            Assert.Equal("请等待搜索完成!", Window.AnswerMessageBox());
            // Message boxes are answered in the order they appear; the first search then ends
            // empty and shows its own box.
            Assert.Equal("未找到任何打印机", Window.AnswerMessageBox());

            using (new StandInPrinters("127.0.0.11"))
            {
                Window.Search();
                Window.Select(0);
                Window.Click("toolStripButton_Settings");
                Form_Settings_A Dialog = Window.WaitForForm<Form_Settings_A>();
                // OK with the values unchanged still starts a re-search, during which About must
                // be refused.
                Post(Dialog, () => Member<Button>(Dialog, "button_OKA").PerformClick());
                Assert.True(WaitFor(() => !Dialog.Visible));
                Window.Click("toolStripButton_About");
                Assert.Equal("正在搜索中,请搜索完成后再操作!", Window.AnswerMessageBox());
                Window.WaitForSearchEnd();
            }
        }

        [Fact]
        public void StatusBarHintsAndTheContextMenuNeedsASelection()
        {
            ToolStripItem About = Member<ToolStripItem>(Window.Main, "toolStripButton_About");
            ToolStripItem Status = Member<ToolStripItem>(Window.Main, "toolStripStatusLabel_Reminder");
            // Read needs a value, so a dummy 0 is returned; the protected OnMouseEnter is raised
            // on the UI thread.
            Window.Read(() => { Call(About, "OnMouseEnter", EventArgs.Empty); return 0; });
            Assert.Equal("查看帮助信息", Window.Read(() => Status.Text));
            Window.Read(() => { Call(About, "OnMouseLeave", EventArgs.Empty); return 0; });
            Assert.Equal("", Window.Read(() => Status.Text));

            ContextMenuStrip Menu = Member<ContextMenuStrip>(Window.Main, "contextMenuStrip_ListView");
            // The menu is closed and the selection cleared first, so the menu is asked to open
            // with no row selected.
            Window.Read(() => { Menu.Close(); Window.Main.listView_Device.SelectedItems.Clear(); Menu.Show(Window.Main.listView_Device, 5, 5); return 0; });
            Assert.False(Window.Read(() => Menu.Visible));
        }

        [Fact]
        public void OlderSettingsDialogOpensWithItsImagesAndThePrinterValues()
        {
            using (new StandInPrinters("127.0.0.11"))
            {
                Window.Search();
                // The dialog is built on the UI thread and takes the first found printer by
                // reference.
                Form_Settings Dialog = Window.Read(() => new Form_Settings(ref Window.Main.PrinterArray[0]));
                // Show, not ShowDialog, leaves the UI thread free for the following reads.
                Window.Read(() => { Dialog.Show(); return 0; });
                // The label joins the name and the type with "\n".
                Assert.Equal("网络打印机1\n热敏票据打印机", Member<Label>(Dialog, "label_NormalPara").Text);
                Assert.Equal("127.0.0.11", Member<TextBox>(Dialog, "textBox_IP").Text);
                Assert.NotNull(Member<Button>(Dialog, "button_Advanced").BackgroundImage);
                // The dialog is closed so that later tests do not find it among the open forms.
                Window.Read(() => { Dialog.Close(); return 0; });
            }
        }
    }
}
