/*
 * Main window of a tool that finds printers on the network, lists them, and opens their settings
 * or prints a test page. Printer.SearchPrinter and Printer.HeartPrinter fill the shared
 * NetParaArray buffer and raise static events. The handlers here move valid entries into
 * PrinterArray, where slot i is shown as list row i+1, and show one entry in the property grid.
 * After a search that finds a printer, a thread-pool timer starts heartbeat rounds every 5 s, and
 * each finished round drops printers that stopped answering and renumbers the rest. When a
 * settings dialog raises SetNetParaHandler, heartbeats stop, a second timer waits 5 s and then
 * starts a new search, and the toolbar actions refuse to run until it does.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Threading;
namespace VelneVex
{
    public partial class Form_Main : Form
    {        
        /// <summary>
        /// Slot i holds the printer shown as list row i+1, and the click handlers turn a row's text
        /// back into this index. The constructor fills every slot, so no element is null.
        /// </summary>
        public Printer[] PrinterArray = new Printer[Printer_Max_Num];
        /// <summary>
        /// All three slot arrays and every loop over them use this length.
        /// </summary>
        public const int Printer_Max_Num = 10;
        
        /// <summary>
        /// Receive buffer shared by search and heartbeat: Printer fills it through the ref argument
        /// and marks entries valid, and the callbacks here read them. Because both use it, no
        /// heartbeat round starts during a search, and a new search first ends the current round.
        /// </summary>
        private NetPara[] NetParaArray = new NetPara[Printer_Max_Num];
        /// <summary>
        /// Counts the printers taken in during the current search; zero when the search ends means
        /// nothing answered. It is reset at that point.
        /// </summary>
        private int NetParaArrayIndex = 0;
        private System.Threading.Timer TimerHeart;
        private System.Threading.Timer TimerDelay;
        private SynchronizationContext UiContext;
        /// <summary>
        /// Starts true; DelayTimerStart sets it false and DelayTimerCallback sets it back. While it
        /// is false, the toolbar handlers show a message instead of acting.
        /// </summary>
        private bool DelayTimeoutFlag = true;
        /// <summary>
        /// Object bound to the property grid; AddAttributes loads one printer's parameters into it
        /// for display.
        /// </summary>
        public Attribute AttributeInstance = new Attribute();
        private ToolTip Tips = new ToolTip();
        
        public Form_Main()
        {
            // Controls must exist before anything below refers to them.
            InitializeComponent();
            // Timer callbacks and the search and heartbeat events run on other threads. They hand
            // their work to this window's thread through its context before they touch a control.
            UiContext = SynchronizationContext.Current;
            
            // Each slot gets its own Printer tied to this form and an empty NetPara. Later code
            // calls Clear and Copy on these objects instead of replacing them.
            for (int i = 0; i < Printer_Max_Num; i++)
            {
                PrinterArray[i] = new Printer(this);
                NetParaArray[i] = new NetPara();
            }
            
            // Static events on Printer: search replies raise SearchPrinterCallback, and heartbeat
            // progress raises HeartPrinterCallback, which acts only once the round reaches
            // Heart_End.
            Printer.HeartPrinterCallback += new EventHandler(HeartPrinterCallback);
            Printer.SearchPrinterCallback += new EventHandler(SearchPrinterCallback);
            // Due time and period of Timeout.Infinite create the timer stopped; it only runs after
            // Change is called.
            TimerHeart = new System.Threading.Timer(HeartTimerCallback, null, Timeout.Infinite, Timeout.Infinite);
            // Used one-shot by ReSearchPrinter to delay the new search after a settings change.
            TimerDelay = new System.Threading.Timer(DelayTimerCallback, null, Timeout.Infinite, Timeout.Infinite);
        }

        private void Form_Main_Load(object sender, EventArgs e)
        {            
            // Times in milliseconds: a tip appears after 1 s, stays 10 s, and reappears after 0.5
            // s; ShowAlways shows tips even when the form is not active.
            Tips.AutoPopDelay = 10000;
            Tips.InitialDelay = 1000;
            Tips.ReshowDelay = 500;
            Tips.ShowAlways = true;

            // From here on the grid redraws whatever AddAttributes writes into AttributeInstance.
            propertyGrid_Attribute.SelectedObject = AttributeInstance;
        }

        /// <summary>
        /// A heartbeat round every 5 s, longer than the 3 s that Printer.HeartPrinter waits for
        /// answers.
        /// </summary>
        private void HeartTimerStart()
        {
            HeartTimerStart(5000, 5000);
        }

        /// <summary>
        /// Change reschedules the one existing timer from now; calling it while the timer runs
        /// resets the schedule instead of adding a second one.
        /// </summary>
        private void HeartTimerStart(int DueTime, int Period)
        {
            TimerHeart.Change(DueTime, Period);
        }

        private void HeartTimerStop()
        {
            TimerHeart.Change(Timeout.Infinite, Timeout.Infinite);
        }

        private void SetDelayTimeoutFlag(bool Flag)
        {
            DelayTimeoutFlag = Flag;
        }

        private bool GetDelayTimeoutFlag()
        {
            return DelayTimeoutFlag;
        }

        /// <summary>
        /// A period of 0, as ReSearchPrinter passes, makes the timer fire only once. The flag is
        /// cleared here, so the toolbar stays blocked until DelayTimerCallback sets it again.
        /// </summary>
        private void DelayTimerStart(int DueTime, int Period)
        {
            TimerDelay.Change(DueTime, Period);
            SetDelayTimeoutFlag(false);
        }

        private void DelayTimerStop()
        {
            TimerDelay.Change(Timeout.Infinite, Timeout.Infinite);
        }

        private void HeartTimerCallback(object Arg)
        {
            int i;

            // Timer callbacks run on thread-pool threads, where InvokeRequired is true. The same
            // method is queued on the window's thread with Post and returns at once, so the timer
            // thread never waits.
            if (InvokeRequired)
            {
                UiContext.Post(HeartTimerCallback, Arg);
                return;
            }

            // A search is using NetParaArray, so this period is skipped; the timer keeps running
            // and tries again after the next period.
            if (Printer.GetSearchStatus() != Search_Status.Search_Idle)
            {

                return;
            }

            // An empty list means no printers to check. The timer is stopped, and only a later
            // search that finds printers restarts it.
            if (listView_Device.Items.Count > 0)
            {
                //心跳
                for (i = 0; i < Printer_Max_Num; i++)
                {
                    // Clearing every entry first means that any entry valid after the round came
                    // from an answer in that round, which IsPrinterStillAlive relies on.
                    NetParaArray[i].Clear();
                }

                Printer.HeartPrinter(ref NetParaArray);
            }
            else
            {
                HeartTimerStop();
            }
        }

        private void DelayTimerCallback(object Arg)
        {
            if (InvokeRequired)
            {
                UiContext.Post(DelayTimerCallback, Arg);
                return;
            }

            // Runs once, 5 s after ReSearchPrinter. The flag is set back before PerformClick,
            // because the search handler refuses to run while it is false.
            HeartTimerStart();
            SetDelayTimeoutFlag(true);
            // PerformClick runs toolStripButton_Search_Click on this thread, which stops the
            // heartbeat timer again, clears the slots and begins a fresh search.
            toolStripButton_Search.PerformClick();
        }

        private void SearchPrinterCallback(object sender, EventArgs e)
        {
            int i = 0;

            if (InvokeRequired)
            {
                // Send waits, so each reply is moved before the search reports its end.
                UiContext.Send(Arg => SearchPrinterCallback(sender, e), null);
                return;
            }
            
            // Rows are added in the order replies arrive but keep slot-based text: a reply in slot
            // 3 followed by one in slot 0 gives rows "4" then "1".
            if (Printer.GetSearchStatus() == Search_Status.Search_Ing)
            {
                for (i = 0; i < Printer_Max_Num; i++)
                {                    
                    if (NetParaArray[i].GetValidFlag() == true)
                    {
                        NetParaArrayIndex++;
                        PrinterArray[i].NetParaInstance.SetValidFlag(true);
                        PrinterArray[i].NetParaInstance.Copy(NetParaArray[i]);
                        // Clearing the flag keeps this entry from being added a second time by the
                        // next callback of the same search.
                        NetParaArray[i].SetValidFlag(false);
                        //第i+1个
                        AddItem(i, ref NetParaArray[i]);
                        // The grid ends up showing the last printer added in this call.
                        AttributeInstance.AddAttributes(propertyGrid_Attribute, NetParaArray[i]);
                    }
                }
                
            }

            // The end may be seen in the same call as the last replies or in a later one; it is
            // handled once, because the status returns to Idle first.
            if (Printer.GetSearchStatus() == Search_Status.Search_End)
            {
                Printer.SetSearchStatus(Search_Status.Search_Idle);

                // With no printers found, the heartbeat stays stopped, since the search click
                // stopped it.
                if (NetParaArrayIndex == 0)
                {                    
                    pictureBox_Search.Visible = false;
                    MessageBox.Show(this, "未找到任何打印机");
                }
                else
                {
                    HeartTimerStart();
                }

                pictureBox_Search.Visible = false;
                label_Search.Visible = false;
                // Reset so the next search counts from zero.
                NetParaArrayIndex = 0;                
            }
        }

        /// <summary>
        /// Runs when a heartbeat round ends. It rebuilds the list so that surviving printers are
        /// packed into the lowest slots and the selected rows stay selected. Temp marks each old
        /// slot as -1 (empty or gone), 0 (alive) or 1 (alive and selected), and TempIndex packs
        /// those marks.
        /// Example: slots 0, 1 and 2 are valid, slot 1 no longer answers, and row "3" is selected.
        /// Then Temp starts [0, -1, 1] and TempIndex starts [0, 1], so the new rows are "1" and
        /// "2", with "2" selected.
        /// </summary>
        private void HeartPrinterCallback(object sender, EventArgs e)
        {       
            int i = 0;

            int SelectedNum = 0;
            bool ReFlag = false;
            int[] Temp = new int[Printer_Max_Num];
            int[] TempIndex = new int[Printer_Max_Num];
            Printer[] TempPrinter = new Printer[Printer_Max_Num];

            if (InvokeRequired)
            {
                // Post does not wait: EndHeartPrinter may hold this window's thread until the
                // round has ended.
                UiContext.Post(Arg => HeartPrinterCallback(sender, e), null);
                return;
            }

            // A round that EndHeartPrinter ended is Idle again and leaves the list as it is.
            if (Printer.GetHeartStatus() != Heart_Status.Heart_End)
            {
                return;
            }
            // Going back to Idle first makes any further queued call for the same round return at
            // the check above.
            Printer.SetHeartStatus(Heart_Status.Heart_Idle);
            
            for (i = 0; i < Printer_Max_Num; i++)
            {
                Temp[i] = -1;
            }
                                    
            for (i = 0; i < Printer_Max_Num; i++)
            {
                // Only slots filled before this round are checked; an empty slot keeps its -1 and
                // is skipped when the marks are packed.
                if (PrinterArray[i].NetParaInstance.GetValidFlag() == true)
                {
                    // On a match by MAC address this also refreshes the slot's parameters from the
                    // new answer.
                    ReFlag = IsPrinterStillAlive(ref PrinterArray[i]);
                    if (ReFlag == false)
                    {
                        PrinterArray[i].NetParaInstance.SetValidFlag(false);
                        Temp[i] = -1;
                    }
                    else
                    {
                        // Copied aside because every slot is cleared below. SelectedNum counts the
                        // printers still answering and becomes the new row count.
                        TempPrinter[SelectedNum++] = new Printer(PrinterArray[i]);                        
                        Temp[i] = 0;
                    }

                    if (listView_Device.SelectedItems.Count > 0)
                    {
                        foreach (int index in listView_Device.SelectedIndices)
                        {
                            // The row text is its slot number plus one, as written by AddItem, so
                            // subtracting one gives the slot in the list before the rebuild. Only
                            // a printer that still answers keeps its mark; a gone one stays -1.
                            if (ReFlag && int.Parse(listView_Device.Items[index].Text) - 1 == i)
                            {
                                Temp[i] = 1;
                            }
                        }
                    }
                }

                // Every slot, answering or not, is cleared here, so TempPrinter holds the only
                // copies until they are written back from slot 0 upward.
                PrinterArray[i].Clear();
            }

            // Slot 0 is empty at this point, so the grid is first shown blank; a printer written
            // back below replaces it.
            AttributeInstance.AddAttributes(propertyGrid_Attribute, PrinterArray[0].NetParaInstance);

            int j = 0;
            for (i = 0; i < Printer_Max_Num; i++)
            {
                if (Temp[i] != -1)
                {
                    // A mark is not -1 exactly when the printer still answered, so TempIndex[k]
                    // lines up with TempPrinter[k]: both are filled in slot order and skip the
                    // same slots.
                    TempIndex[j++] = Temp[i];
                }
            }


            listView_Device.Items.Clear();
            for (i = 0; i < SelectedNum; i++)
            {
                // The survivor at position k goes into slot k and row k+1, so rows are renumbered
                // without gaps, and a later click that parses the new number reaches the same
                // printer.
                PrinterArray[i].Copy(TempPrinter[i]);                
                AddItem(i, ref PrinterArray[i].NetParaInstance);
                AttributeInstance.AddAttributes(propertyGrid_Attribute, PrinterArray[i].NetParaInstance);
                if (TempIndex[i] == 1)
                {
                    listView_Device.Items[i].Selected = true;
                    // The grid ends on the last selected survivor, or on the last survivor when
                    // none was selected.
                    AttributeInstance.AddAttributes(propertyGrid_Attribute, PrinterArray[i].NetParaInstance);
                }
            }

            SelectedNum = 0;
        }

        /// <summary>
        /// Attached to each settings dialog's SetNetParaHandler. It stops heartbeats and ends the
        /// current round so nothing rewrites the list, then starts a 5 s one-shot delay, after
        /// which DelayTimerCallback starts a new search. The search picture stays visible
        /// meanwhile.
        /// </summary>
        private void ReSearchPrinter(object sender, EventArgs e)
        {
            HeartTimerStop();
            Printer.EndHeartPrinter(ref NetParaArray);
            DelayTimerStart(5000,0);
            pictureBox_Search.Visible = true;
        }

        /// <summary>
        /// The row text is PrinterIndex+1 and the sub-items follow the designer's column order:
        /// name, type, IP, port, MAC, DHCP, then the two version fields. Callers pass the slot
        /// index, which keeps the text-to-slot rule that the click handlers depend on.
        /// </summary>
        public void AddItem(int PrinterIndex, ref NetPara ParaInstance)
        {
            ListViewItem li = new ListViewItem((PrinterIndex + 1).ToString());

            li.SubItems.Add(ParaInstance.MachineName);
            li.SubItems.Add(ParaInstance.MachineType);
            li.SubItems.Add(ParaInstance.IPAddr);
            li.SubItems.Add(ParaInstance.Port);
            li.SubItems.Add(ParaInstance.MacAddr);
            // DHCPSwitch "0" is shown as off and any other value as on.
            if (ParaInstance.DHCPSwitch == "0")
            {
                li.SubItems.Add("关");
            }
            else
            {
                li.SubItems.Add("开");
            }
            li.SubItems.Add(ParaInstance.MachineVesion);
            li.SubItems.Add(ParaInstance.FirmwareVesion);
            listView_Device.Items.Add(li);
        }

        private bool IsSearchFinished()
        {
            return true;
        }

        /// <summary>
        /// Looks the printer up by MAC address among the entries still valid after the heartbeat
        /// round. The first match wins and its parameters are copied into the printer. If no valid
        /// entry has that MAC, the printer did not answer.
        /// </summary>
        private bool IsPrinterStillAlive(ref Printer PrinterInstance)
        {
            int i = 0;

            for (i = 0; i < Printer_Max_Num; i++)
            {
                if ((NetParaArray[i].GetValidFlag() == true))
                {
                    if (PrinterInstance.NetParaInstance.MacAddr == NetParaArray[i].MacAddr)
                    {
                        PrinterInstance.NetParaInstance.Copy(NetParaArray[i]);
                        return true;
                    }
                }
            }

            return false;
        }

        private void Monitor() 
        {
            int IndexSum = 0;
            
            bool ReFlag = false;
            while (true)
            {
                //搜索
                if (Printer.GetSearchStatus() == Search_Status.Search_Ing)
                {
                    for (int i = 0; i < Printer_Max_Num; i++)
                    {
                        if (NetParaArray[i].GetValidFlag() == true)
                        {
                            IndexSum++;
                            PrinterArray[i].NetParaInstance.SetValidFlag(true);
                            PrinterArray[i].NetParaInstance.Copy(NetParaArray[i]);
                            NetParaArray[i].SetValidFlag(false);
                            //第i+1个
                            AddItem(i, ref NetParaArray[i]);
                            AttributeInstance.AddAttributes(propertyGrid_Attribute, NetParaArray[i]);
                        }
                    }

                }

                if (Printer.GetSearchStatus() == Search_Status.Search_End)
                {
                    Printer.SetSearchStatus(Search_Status.Search_Idle);

                    if (IndexSum == 0)
                    {
                        pictureBox_Search.Visible = false;
                        MessageBox.Show(this, "未找到任何打印机");
                    }

                    pictureBox_Search.Visible = false;
                    label_Search.Visible = false;
                    IndexSum = 0;
                }


                //心跳
                if (Printer.GetHeartStatus() == Heart_Status.Heart_End)
                {                    
                    int SelectedNum = 0;
                    int[] Temp = new int[Printer_Max_Num];
                    int[] TempIndex = new int[Printer_Max_Num];
                    Printer[] TempPrinter = new Printer[Printer_Max_Num];
                    Printer.SetHeartStatus(Heart_Status.Heart_Idle);

                    for (int i = 0; i < Printer_Max_Num; i++)
                    {
                        Temp[i] = -1;
                    }
                    
                    for (int i = 0; i < Printer_Max_Num; i++)
                    {
                        if (PrinterArray[i].NetParaInstance.GetValidFlag() == true)
                        {
                            ReFlag = IsPrinterStillAlive(ref PrinterArray[i]);
                            if (ReFlag == false)
                            {
                                PrinterArray[i].NetParaInstance.SetValidFlag(false);
                                Temp[i] = -1;
                            }
                            else
                            {                                
                                TempPrinter[SelectedNum++] = new Printer(PrinterArray[i]);                                
                                Temp[i] = 0;
                            }

                            if (listView_Device.SelectedItems.Count > 0)
                            {                                
                                foreach (int index in listView_Device.SelectedIndices)
                                {
                                    Temp[int.Parse(listView_Device.Items[index].Text) - 1] = 1;
                                }
                            }
                        }

                        PrinterArray[i].Clear();
                    }

                    AttributeInstance.AddAttributes(propertyGrid_Attribute, PrinterArray[0].NetParaInstance);

                    int j = 0;
                    for (int i = 0; i < Printer_Max_Num; i++)
                    {
                        if (Temp[i] != -1)
                        {
                            TempIndex[j++] = Temp[i];
                        }
                    }


                    listView_Device.Items.Clear();
                    for (int i = 0; i < SelectedNum; i++)
                    {
                        PrinterArray[i].Copy(TempPrinter[i]);                        
                        AddItem(i, ref PrinterArray[i].NetParaInstance);
                        AttributeInstance.AddAttributes(propertyGrid_Attribute, PrinterArray[i].NetParaInstance);
                        if (TempIndex[i] == 1)
                        {
                            listView_Device.Items[i].Selected = true;
                            AttributeInstance.AddAttributes(propertyGrid_Attribute, PrinterArray[i].NetParaInstance);
                        }
                    }

                    SelectedNum = 0;
                }
                Thread.Sleep(100);
            }
        }        

        private void toolStripButton_Search_MouseEnter(object sender, EventArgs e)
        {
            toolStripStatusLabel_Reminder.Text = "搜索网络上的打印机";
        }

        private void toolStripButton_Add_MouseEnter(object sender, EventArgs e)
        {
            toolStripStatusLabel_Reminder.Text = "对打印机网络进行测试,打印测试页";
        }

        private void toolStripButton_Settings_MouseEnter(object sender, EventArgs e)
        {
            toolStripStatusLabel_Reminder.Text = "对选中的打印机进行配置";
        }

        private void toolStripButton_About_MouseEnter(object sender, EventArgs e)
        {
            toolStripStatusLabel_Reminder.Text = "查看帮助信息";
        }

        private void toolStripButton_MouseLeave(object sender, EventArgs e)
        {
            toolStripStatusLabel_Reminder.Text = "";
        }

        /// <summary>
        /// The status text reads ready only while the list has rows; otherwise it is blank.
        /// </summary>
        private void listView_Device_MouseEnter(object sender, EventArgs e)
        {
            if (listView_Device.Items.Count > 0)
            {
                toolStripStatusLabel_Reminder.Text = "就绪";
            }
            else
            {
                toolStripStatusLabel_Reminder.Text = "";
            }
        }

        private void listView_Device_MouseLeave(object sender, EventArgs e)
        {
            if (listView_Device.Items.Count > 0)
            {
                toolStripStatusLabel_Reminder.Text = "就绪";
            }
            else
            {
                toolStripStatusLabel_Reminder.Text = "";
            }
        }

        private void listView_Device_ItemMouseHover(object sender, ListViewItemMouseHoverEventArgs e)
        {
            
        }
        
        private void listView_Device_MouseMove(object sender, MouseEventArgs e)
        {
            
        }

        /// <summary>
        /// For each selected row, the row text gives the slot, and a modal settings dialog opens
        /// for that printer. With several rows selected, the dialogs open one after another.
        /// </summary>
        private void listView_Device_MouseDoubleClick(object sender, EventArgs e)
        {
            int i = 0;
            if (listView_Device.SelectedItems.Count > 0)
            {
                foreach (int index in listView_Device.SelectedIndices)
                {
                    //显示这个设备的信息
                    i = int.Parse(listView_Device.Items[index].Text);
                    // The slot is passed by ref, and ReSearchPrinter is attached, so the dialog
                    // can start the delayed re-search.
                    Form_Settings_A Form_Settings_A_Instance = new Form_Settings_A( ref PrinterArray[i - 1]);
                    Form_Settings_A_Instance.SetNetParaHandler += new System.EventHandler(ReSearchPrinter);
                    Form_Settings_A_Instance.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Both guards show the same message: one covers a running search, the other the wait after
        /// a settings change.
        /// </summary>
        private void toolStripButton_Search_Click(object sender, EventArgs e)
        {
            int i = 0;
            if (Printer.GetSearchStatus() != Search_Status.Search_Idle)
            {
                MessageBox.Show("正在搜索中,请搜索完成后再操作!");
            }
            else if (GetDelayTimeoutFlag() == false)
            {
                MessageBox.Show("正在搜索中,请搜索完成后再操作!");
            }
            else
            {
                // Stopping the timer first keeps a new round from starting while the buffers are
                // reset.
                HeartTimerStop();
                // A round stays Heart_Idle until its first answer, so it is ended whatever its status.
                Printer.EndHeartPrinter(ref NetParaArray);

                // Every slot of both arrays is reset, so no entry from before can be taken as a
                // new reply; PrinterArray.Length equals Printer_Max_Num.
                for (i = 0; i < PrinterArray.Length; i++)
                {
                    PrinterArray[i].Clear();
                    NetParaArray[i].Clear();
                }

                this.listView_Device.Items.Clear();
                // Slot 0 was just cleared, so this shows a blank grid while searching.
                AttributeInstance.AddAttributes(propertyGrid_Attribute, PrinterArray[0].NetParaInstance);
                label_Search.Visible = true;
                pictureBox_Search.Visible = true;
                // Results arrive through SearchPrinterCallback as Printer raises it, and the
                // picture and label are hidden when the search ends.
                Printer.SearchPrinter(ref NetParaArray);
                         
            }
        }

        private void toolStripButton_Add_Click(object sender, EventArgs e)
        {
            int i = 0;
            if (Printer.GetSearchStatus() != Search_Status.Search_Idle)
            {
                MessageBox.Show("正在搜索中,请搜索完成后再操作!");
            }
            else if (GetDelayTimeoutFlag() == false)
            {
                MessageBox.Show("正在搜索中,请搜索完成后再操作!");
            }
            else
            {
                if (listView_Device.SelectedItems.Count > 0)
                {
                    // Prints a test page on every selected printer, mapping each row's text back
                    // to its slot.
                    foreach (int index in listView_Device.SelectedIndices)
                    {
                        i = int.Parse(listView_Device.Items[index].Text);
                        PrinterArray[i - 1].PrintTest();
                    }
                }
            }
        }

        private void toolStripButton_Settings_Click(object sender, EventArgs e)
        {
            int i = 0;
            if (Printer.GetSearchStatus() != Search_Status.Search_Idle)
            {
                MessageBox.Show("请等待搜索完成!");
            }
            else if (GetDelayTimeoutFlag() == false)
            {
                MessageBox.Show("请等待搜索完成!");
            }
            else
            {
                if (listView_Device.SelectedItems.Count > 0)
                {
                    // As with a double-click, one modal dialog opens per selected row, each wired
                    // to ReSearchPrinter.
                    foreach (int index in listView_Device.SelectedIndices)
                    {
                        //显示这个设备的信息
                        i = int.Parse(listView_Device.Items[index].Text);
                        Form_Settings_A Form_Settings_A_Instance = new Form_Settings_A( ref PrinterArray[i - 1]);
                        Form_Settings_A_Instance.SetNetParaHandler += new System.EventHandler(ReSearchPrinter);
                        Form_Settings_A_Instance.ShowDialog();
                    }
                }
            }
        }

        private void toolStripButton_About_Click(object sender, EventArgs e)
        {
            if (Printer.GetSearchStatus() != Search_Status.Search_Idle)
            {
                MessageBox.Show("正在搜索中,请搜索完成后再操作!");
            }
            else if (GetDelayTimeoutFlag() == false)
            {
                MessageBox.Show("正在搜索中,请搜索完成后再操作!");
            }
            else
            {
                Form_AboutBox Form_AboutBox_Instance = new Form_AboutBox();
                Form_AboutBox_Instance.ShowDialog();
            }
        }

        private void ToolStripMenuItem_Exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The menu items call the toolbar handlers, so they get the same guards and messages.
        /// </summary>
        private void ToolStripMenuItem_Search_Click(object sender, EventArgs e)
        {
            toolStripButton_Search_Click(sender, e);
        }

        private void ToolStripMenuItem_Add_Click(object sender, EventArgs e)
        {
            toolStripButton_Add_Click(sender, e);
        }

        private void ToolStripMenuItem_Settings_Click(object sender, EventArgs e)
        {
            toolStripButton_Settings_Click(sender, e);
        }

        private void ToolStripMenuItem_About_Click(object sender, EventArgs e)
        {
            toolStripButton_About_Click(sender, e);
        }

        /// <summary>
        /// The context menu items also call the toolbar handlers.
        /// </summary>
        private void ToolStripMenuItem_ContexMenuStrip_PrintTest_Click(object sender, EventArgs e)
        {
            toolStripButton_Add_Click(sender, e);
        }

        private void ToolStripMenuItem_ContextMenuStrip_Settings_Click(object sender, EventArgs e)
        {
            toolStripButton_Settings_Click(sender, e);
        }

        /// <summary>
        /// With nothing selected the menu does not open, so its items act on a selection.
        /// </summary>
        private void contextMenuStrip_ListView_Opening(object sender, CancelEventArgs e)
        {
            if (listView_Device.SelectedItems.Count <= 0)
            {
                e.Cancel = true;
            }
        }

        private void ListView_SelectedIndexChanged(object sender, EventArgs e)
        {
            int Index = 0;
            foreach (ListViewItem item in listView_Device.SelectedItems)
            {
                // With several rows selected, the last one in SelectedItems wins; with none, Index
                // stays 0 and slot 0 is shown.
                Index = int.Parse(item.Text) - 1;
            }
            AttributeInstance.AddAttributes(this.propertyGrid_Attribute, PrinterArray[Index].NetParaInstance);
        }        
    }
}
