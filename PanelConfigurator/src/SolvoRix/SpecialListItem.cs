/*
 * A list view row that stands for one project server. It shows that server's location, panel type
 * and IP in sub-columns. It also carries a queue state, a set of Work flags and an argument for
 * the jobs run against it. Error, done and comment state is shown through the tooltip and the
 * state image. The methods that change them run through ListView.Invoke, so they can be called
 * from worker threads but only once the item has been added to a ListView.
 */
using PanelConfigurator.Data;
using System;
using System.Windows.Forms;
using static PanelConfigurator.MainForm;

namespace SolvoRix
{
    public class SpecialListItem : ListViewItem
    {
        public PanelConfigurator.ResidanceInfo residanceInfo { set; get; }
        public int Progress { set; get; }

        public string _PanelType { set; get; }
        private delegate void setFlagTextCallBack(ListViewSubItem lvs, string s);
        private void setFlagText(ListViewSubItem lvs, string s)
        {
            lvs.Text = s;
        }

        /// <summary>
        /// The image index is 10 plus the queue state: Unqueued 10, Queued 11, Active 12, QueueDone
        /// 13. The image list must have entries at those positions.
        /// </summary>
        public void UpdateImageIndex()
        {
            ImageIndex = 10 + (int)QueueFlag;

        }

        /// <summary>
        /// The comment shares ToolTipText with the error text, so setting either replaces the
        /// other, and GetError also returns a plain comment. A non-empty comment shows state image
        /// 7, and an empty one clears the state image.
        /// </summary>
        public string Comment
        {
            get
            {
                return this.ToolTipText;
            }
            set
            {
                this.ToolTipText = value;
                if (string.IsNullOrEmpty(value))
                {
                    StateImageIndex = -1;

                }
                else
                {
                    StateImageIndex = 7;
                }
            }
        }
        /// <summary>
        /// Each member is a single bit, so jobs can be combined; for example, GetLog | Reboot is 32
        /// + 1024 = 1056. Bits 0 and 15 have no member.
        /// </summary>
        [Flags]
        public enum Work : ulong
        {

            DeleteResources = 1L << 1,
            UploadResources = 1L << 2,
            ClientConfigFile = 1L << 3,
            GetDbFiles = 1L << 4,
            GetLog = 1L << 5,
            SendDatabase = 1L << 6,
            ServerApp = 1L << 7,
            SIPApp = 1L << 8,
            KeyboardApp = 1L << 9,
            Reboot = 1L << 10,
            Advertisement = 1L << 11,
            SipSettings = 1L << 12,
            LauncherApp = 1L << 13,
            UIApp = 1L << 14,
            ShellCommand = 1L << 16,

            Uninstall_ServerApp = 1L << 17,
            Uninstall_UIApp = 1L << 18,
            Uninstall_LauncherApp = 1L << 19,
            Script_Cleanup = 1L << 20,
            Uninstall_WebBrowser = 1L << 21,


            IPLink = 1L << 22,
            SetKNXPhysicalAddress = 1L << 23,
            Script_Cleanup_Pelvevel = 1L << 24,
            PelvevelTestProApp = 1L << 25,
            Uninstall_TestProApp = 1L << 26,
            GetDeviceId=1L<<27,
            SetDeviceId = 1L << 28,
            SetPanelPassword = 1L << 29,
            InstallHeyPelvevel= 1L << 30
        }

        public Work Works { set; get; }

        public enum QueueFlags
        {
            Unqueued,
            Queued,
            Active,
            QueueDone
        }

        public Pelvevel.ProjectServer projectServer { set; get; }
        public void ClearError()
        {
            SetError(null);
        }
        public string GetError()
        {
            return ToolTipText ?? "";
        }
        /// <summary>
        /// Null clears the error. Any other text shows state image 0 and stores the text with
        /// "Error:" in front. Both paths marshal to the UI thread and need ListView to be set.
        /// </summary>
        public void SetError(string txt)
        {
            if (txt != null)
            {
                this.ListView.Invoke(new MethodInvoker(() =>
                {
                    StateImageIndex = 0;
                    this.ToolTipText = "Error:" + txt;
                }));
            }
            else
            {
                this.ListView.Invoke(new MethodInvoker(() =>
                {
                    this.ToolTipText = "";
                    StateImageIndex = -1;
                }));
            }
        }
        /// <summary>
        /// Sub-columns are added in the order block, flat, server, flat number, panel type, IP,
        /// after the main text column. The list view's columns must follow that order.
        /// </summary>
        public SpecialListItem(Pelvevel.ProjectServer _projectServer)
        {
            projectServer = _projectServer;
            // 10 is the Unqueued image, which matches the default queue state.
            ImageIndex = 10;
            siBlock = SubItems.Add(new ListViewSubItem());
            siBlock.Text = projectServer.BlockName;
            siFlat = SubItems.Add(new ListViewSubItem());
            siFlat.Text = projectServer.FlatName;
            siSErver = SubItems.Add(new ListViewSubItem());
            siSErver.Text = projectServer.ServerOrPanelName;
            siFlatNo = SubItems.Add(new ListViewSubItem());
            siFlatNo.Text = projectServer.FlatNo.ToString();
            siPanelType = SubItems.Add(new ListViewSubItem());
            siPanelType.Text = projectServer.Prod?.ToString();
            siIP = SubItems.Add(new ListViewSubItem());
            siIP.Text = projectServer.CurrentIP ?? "";
        }
        ListViewSubItem siBlock = null;
        ListViewSubItem siFlat = null;
        ListViewSubItem siSErver = null;
        ListViewSubItem siFlatNo = null;
        ListViewSubItem siPanelType = null;
        ListViewSubItem siIP = null;
        ListViewSubItem siNewIP = null;
        void Log(string str)
        {
            Console.WriteLine(str);
        }
        public QueueFlags QueueState
        {
            get
            {
                return QueueFlag;
            }
            set
            {
                QueueFlag = value;

                

                // The image is updated only while the item is in a list. An item not yet added
                // keeps its old image until UpdateImageIndex is called again.
                if (ListView != null) ListView.Invoke(new UpdateImageIndexCallBack(UpdateImageIndex));
            }
        }

        public delegate void UpdateImageIndexCallBack();

        QueueFlags QueueFlag;

        public object WorkArgument { set; get; }

        public override string ToString()
        {
            // Gives tab-separated text, state and comment, with newlines in the comment shown as
            // "|". For example: "item\tQueued\tError:timeout".
            string str = Text + "\t" + QueueState.ToString();
            if (!string.IsNullOrEmpty(Comment)) str += "\t" + Comment.Replace("\n", "|");
            return str;
        }

        public void SetDone()
        {
            // State image 1 marks a finished item, and the error or comment text is cleared; this
            // needs ListView to be set.
            this.ListView.Invoke(new MethodInvoker(() =>
            {
                this.ToolTipText = "";
                StateImageIndex = 1;
            }));
           
        } 
    }
}
