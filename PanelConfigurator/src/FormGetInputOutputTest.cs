/*
 * Opens a live I/O test view for one panel. On load it reads the panel's SSH password from the
 * project database, asks the panel over SSH which model it is, and shows and places only the
 * input, output and control widgets that model has. It then opens a TCP connection to port 4444 on
 * the same address and starts a background thread that reads JSON status messages and switches the
 * on/off image of the matching button on the UI thread. The On/Off and All On/All Off buttons send
 * JSON commands over that same socket through SendMessage, so nothing can be sent until the load
 * handler has connected it. Output N is addressed as index 50 + N, both when sending and when a
 * status comes back.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Net;
using System.Threading.Tasks;
using Renci.SshNet;
using System.Linq;
using Newtonsoft.Json;
using static myDefs;
using System.Threading;
using System.Text;
using PanelConfigurator.Langs;

namespace PanelConfigurator
{
    public partial class FormGetInputOutputTest : Form
    {
        public string SelectedIpAddress { get; set; }

        /// <summary>
        /// Created by the load handler and then shared: the receive thread reads from it and the
        /// UI-thread click handlers write to it. It stays null if the load handler returns early,
        /// and SendMessage checks for that.
        /// </summary>
        private Socket clientSocket;
        private string ipAddress;
        /// <summary>
        /// ipAddress is used for both the SSH session and the TCP socket. devicePort is used only
        /// for SSH; the TCP side always uses port 4444.
        /// </summary>
        private int devicePort;
        /// <summary>
        /// Only stores the address and port. The SSH and socket connections are opened later, in
        /// the Load handler.
        /// </summary>
        public FormGetInputOutputTest(string ipAddress, int devicePort)
        {
            InitializeComponent(); 
            this.ipAddress = ipAddress;
            this.devicePort = devicePort;
        }

        /// <summary>
        /// Runs on the background thread started by the load handler. It blocks in Receive until
        /// bytes arrive and hands each received chunk, whole, to the UI thread as one message
        /// string.
        /// </summary>
        private void ReceiveData()
        {
            while (true)
            {
                try
                {
                    // Each read takes at most 1024 bytes, so a longer message is passed on in
                    // several separate pieces.
                    byte[] buffer = new byte[1024];
                    int bytesReceived = clientSocket.Receive(buffer);

                    // A zero-byte read means the remote side closed the connection, so the loop
                    // ends normally.
                    if (bytesReceived == 0)
                        break;
                    string data = System.Text.Encoding.ASCII.GetString(buffer, 0, bytesReceived);
                    // Invoke needs a window handle to marshal to. This forces one to exist if data
                    // arrives before the form has a handle.
                    if (!IsHandleCreated)
                    {
                        CreateHandle();
                    }
                    // Invoke waits until the UI thread has logged the message and updated the
                    // image, so chunks are applied one at a time and in arrival order.
                    Invoke(new Action(() =>
                    {
                        lstMessages.Items.Add(data);
                        UpdateImageBasedOnData(data);
                    }));
                }
                catch (Exception)
                {
                    // Any error ends the thread silently. This includes a closed socket or a form
                    // disposed during Invoke. There is no reconnect, so status updates stop until
                    // the form is opened again.
                    break;
                }
            }
        }

        private void UpdateImageBasedOnData(string jsonData)
        {
            // Expects a payload like {"data":{"index":..,"value":..}}. Malformed JSON or a missing
            // field throws and is swallowed by the empty catch, leaving every image as it was.
            try
            {
                dynamic json = JsonConvert.DeserializeObject(jsonData);

                if (json?.data != null)
                {
                    // Going through ToString before Convert accepts the index and value whether
                    // they arrive as JSON numbers or as quoted strings.
                    int index = Convert.ToInt32(json.data.index.ToString());
                    int value = Convert.ToInt32(json.data.value.ToString());

                    Button inputButton = null;
                    Button outputButton = null;

                    // Indexes 1 to 10 are inputs and 50 to 62 are outputs. Any other index finds
                    // no button and is ignored.
                    if (index >= 1 && index <= 10)
                    {
                        inputButton = GetInputButtonByIndex(index);
                    }
                    else if (index >= 50 && index <= 62)
                    {
                        // For example, index 55 looks up btnOutput5. Index 50 would look up
                        // btnOutput0, which does not exist, so the lookup returns null and nothing
                        // changes.
                        outputButton = GetOutputButtonByIndex(index);
                    }

                    if (inputButton != null)
                    {
                        UpdateButtonImage(inputButton, value, Properties.Resources.Onbuttons2, Properties.Resources.OfButtons2);
                    }
                    else if (outputButton != null)
                    {
                        UpdateButtonImage(outputButton, value, Properties.Resources.Onbuttons2, Properties.Resources.OfButtons2);
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        private Button GetInputButtonByIndex(int index)
        {
            var buttonName = "btnInput" + index.ToString();
            // The search is recursive because the buttons sit inside panel2 and a group box, not
            // directly on the form. A missing name yields null.
            return this.Controls.Find(buttonName, true).FirstOrDefault() as Button;
        }

        private Button GetOutputButtonByIndex(int index)
        {
            // Subtracting 50 turns wire indexes 51 to 62 into button numbers 1 to 12.
            var buttonName = "btnOutput" + (index - 50).ToString();
            return this.Controls.Find(buttonName, true).FirstOrDefault() as Button;
        }
        private void UpdateButtonImage(Button button, int value, Image imageOn, Image imageOff)
        {
            // Only 1 and 0 change the image. Any other value leaves the button showing its
            // previous state.
            if (value == 1)
            {
                button.Image = imageOn;
            }
            else if (value == 0)
            {
                button.Image = imageOff;
            }
        }

        /// <summary>
        /// Runs once when the form loads. The order is fixed: localise the captions, fetch the
        /// password, identify the model over SSH and lay out the widgets, then open the
        /// status/command socket. Any SSH failure closes the form before the socket step is
        /// reached.
        /// </summary>
        private void GetIOPage_Load(object sender, EventArgs e)
        {
            PanelType1 panelTypeWithTen = new PanelType1();
            PanelType2 panelTypeWithThree = new PanelType2();
            PanelType3 panelTypeWithSix = new PanelType3();
            PanelType4 panelTypeWithTwelve = new PanelType4();
            PanelType5 panelTypeSingleDoor = new PanelType5();

            gropOutputStatus.Text = LanguageString.OutputStatus;
            btnAllOn.Text = LanguageString.AllOn;
            btnAllOff.Text = LanguageString.AllOff;
            grpInputStatus.Text = LanguageString.InputStatus;
            grpOutputControl.Text = LanguageString.OutputControl;


            // Row id=1 of PanelPasswordConfig holds the stored password. A null or empty value
            // falls back to the default SSHPnlPass, so a panel that has never had its password
            // changed can still be reached.
            dbProject.Open();
            string query = "SELECT CurrentPassword FROM PanelPasswordConfig WHERE id=1";
            object result = dbProject.ExplicitScalar(query);        
            if (result == null || string.IsNullOrEmpty(result.ToString()))
            {
                result = SSHPnlPass;
            }
            else
            {
                result = result.ToString();
            }
            dbProject.Close();


            // The SSH session uses the configured device port. It gives up after 4 seconds if the
            // panel does not answer, and the catch below then closes the form.
            var connectionInfo = new ConnectionInfo(ipAddress, devicePort, SSHPnlUser ,  new PasswordAuthenticationMethod(SSHPnlUser, result.ToString()))
            {            
                Timeout = TimeSpan.FromSeconds(4)
            };

            using (var sshClient = new SshClient(connectionInfo))
            {
                bool isConnected = false;
                try
                {
                    string sshOutput ="";


                    sshClient.Connect();
                    isConnected = true;
                    // The trimmed command output is the model string that is matched against each
                    // panel type's Types list.
                    var sshCommand = sshClient.RunCommand(SSH_COMMANDS.panelVersionTxt);
                    sshOutput = sshCommand.Result.Trim();

                    // The types are checked in this order and only the first match is applied. If
                    // two types list the same string, the earlier branch wins.
                    if (panelTypeWithTen.Types.Contains(sshOutput))
                    {
                        btnInput1.Visible = true; btnInput2.Visible = true; btnInput3.Visible = true; btnInput4.Visible = true;btnInput5.Visible = true; btnInput6.Visible = true;
                        btnOutput1.Visible = true; btnOutput2.Visible = true; btnOutput3.Visible = true; btnOutput4.Visible = true; btnOutput5.Visible = true; btnOutput6.Visible = true;
                        flwOut1.Visible = true; flwOut2.Visible = true; flwOut3.Visible = true; flwOut4.Visible = true; flwOut5.Visible = true; flwOut6.Visible = true;
                        lblOut1.Visible = true; lblOut2.Visible = true; lblOut3.Visible = true; lblOut4.Visible = true; lblOut5.Visible = true; lblOut6.Visible = true;

                        // These coordinates replace the designer positions, spacing the six
                        // columns 70 pixels apart so they fit together on the left.
                        btnOutput1.Location = new Point(15, 66);
                        btnOutput2.Location = new Point(85, 66);
                        btnOutput3.Location = new Point(155, 66);
                        btnOutput4.Location = new Point(225, 66);
                        btnOutput5.Location = new Point(295, 66);
                        btnOutput6.Location = new Point(365, 66);

                        btnInput1.Location = new Point(15, 66);
                        btnInput2.Location = new Point(85, 66);
                        btnInput3.Location = new Point(155, 66);
                        btnInput4.Location = new Point(225, 66);
                        btnInput5.Location = new Point(295, 66);
                        btnInput6.Location = new Point(365, 66);

                        flwOut1.Location = new Point(33, 160);
                        flwOut2.Location = new Point(103, 160);
                        flwOut3.Location = new Point(173, 160);
                        flwOut4.Location = new Point(243, 160);
                        flwOut5.Location = new Point(313, 160);
                        flwOut6.Location = new Point(383, 160);

                        lblOut1.Location = new Point(33, 290);
                        lblOut2.Location = new Point(103, 290);
                        lblOut3.Location = new Point(173, 290);
                        lblOut4.Location = new Point(243, 290);
                        lblOut5.Location = new Point(313, 290);
                        lblOut6.Location = new Point(383, 290);
                    }
                    else if (panelTypeWithThree.Types.Contains(sshOutput))
                    {
                        // This model shows three inputs, three status buttons and three control
                        // columns, moved to be roughly centred in their group boxes.
                        btnInput1.Visible = true; btnInput2.Visible = true; btnInput3.Visible = true;
                        flwOut1.Visible = true; flwOut2.Visible = true; flwOut3.Visible = true;
                        btnOutput1.Visible = true; btnOutput2.Visible = true; btnOutput3.Visible = true;
                        lblOut1.Visible = true; lblOut2.Visible = true; lblOut3.Visible = true;

                        btnOutput1.Location = new Point(100, 79);
                        btnOutput2.Location = new Point(196, 79);
                        btnOutput3.Location = new Point(292, 79);

                        btnInput1.Location = new Point(100, 87);
                        btnInput2.Location = new Point(196, 87);
                        btnInput3.Location = new Point(292, 87);

                        flwOut1.Location = new Point(105, 160);
                        flwOut2.Location = new Point(201, 160);
                        flwOut3.Location = new Point(301, 160);

                        lblOut1.Location = new Point(108, 290);
                        lblOut2.Location = new Point(204, 290);
                        lblOut3.Location = new Point(304, 290);

                    }
                    else if (panelTypeWithSix.Types.Contains(sshOutput))
                    {
                        // Applies the same six-channel visibility and coordinates as the first
                        // branch.
                        btnInput1.Visible = true; btnInput2.Visible = true; btnInput3.Visible = true; btnInput4.Visible = true; btnInput5.Visible = true; btnInput6.Visible = true;
                        btnOutput1.Visible = true; btnOutput2.Visible = true; btnOutput3.Visible = true; btnOutput4.Visible = true; btnOutput5.Visible = true; btnOutput6.Visible = true;
                        flwOut1.Visible = true; flwOut2.Visible = true; flwOut3.Visible = true; flwOut4.Visible = true; flwOut5.Visible = true; flwOut6.Visible = true;
                        lblOut1.Visible = true; lblOut2.Visible = true; lblOut3.Visible = true; lblOut4.Visible = true; lblOut5.Visible = true; lblOut6.Visible = true;

                        btnOutput1.Location = new Point(15, 66);
                        btnOutput2.Location = new Point(85, 66);
                        btnOutput3.Location = new Point(155, 66);
                        btnOutput4.Location = new Point(225, 66);
                        btnOutput5.Location = new Point(295, 66);
                        btnOutput6.Location = new Point(365, 66);

                        btnInput1.Location = new Point(15, 66);
                        btnInput2.Location = new Point(85, 66);
                        btnInput3.Location = new Point(155, 66);
                        btnInput4.Location = new Point(225, 66);
                        btnInput5.Location = new Point(295, 66);
                        btnInput6.Location = new Point(365, 66);

                        flwOut1.Location = new Point(33, 160);
                        flwOut2.Location = new Point(103, 160);
                        flwOut3.Location = new Point(173, 160);
                        flwOut4.Location = new Point(243, 160);
                        flwOut5.Location = new Point(313, 160);
                        flwOut6.Location = new Point(383, 160);

                        lblOut1.Location = new Point(33, 290);
                        lblOut2.Location = new Point(103, 290);
                        lblOut3.Location = new Point(173, 290);
                        lblOut4.Location = new Point(243, 290);
                        lblOut5.Location = new Point(313, 290);
                        lblOut6.Location = new Point(383, 290);

                    }
                    else if (panelTypeWithTwelve.Types.Contains(sshOutput))
                    {
                        // Shows ten inputs and twelve outputs but keeps the designer positions,
                        // which already form two rows of six.
                        btnInput1.Visible = true; btnInput2.Visible = true; btnInput3.Visible = true; btnInput4.Visible = true; btnInput5.Visible = true; btnInput6.Visible = true;
                        btnInput7.Visible = true; btnInput8.Visible = true; btnInput9.Visible = true; btnInput10.Visible = true; 

                        btnOutput1.Visible = true; btnOutput2.Visible = true; btnOutput3.Visible = true; btnOutput4.Visible = true; btnOutput5.Visible = true; btnOutput6.Visible = true;
                        btnOutput7.Visible = true; btnOutput8.Visible = true; btnOutput9.Visible = true; btnOutput10.Visible = true; btnOutput11.Visible = true; btnOutput12.Visible = true; 

                        flwOut1.Visible = true; flwOut2.Visible = true; flwOut3.Visible = true; flwOut4.Visible = true; flwOut5.Visible = true; flwOut6.Visible = true;
                        flwOut7.Visible = true; flwOut8.Visible = true; flwOut9.Visible = true; flwOut10.Visible = true; flwOut11.Visible = true; flwOut12.Visible = true;

                        lblOut1.Visible = true; lblOut2.Visible = true; lblOut3.Visible = true; lblOut4.Visible = true; lblOut5.Visible = true; lblOut6.Visible = true;
                        lblOut7.Visible = true; lblOut8.Visible = true; lblOut9.Visible = true; lblOut10.Visible = true; lblOut11.Visible = true; lblOut12.Visible = true;

                    }
                    else if (panelTypeSingleDoor.Types.Contains(sshOutput))
                    {
                        // This model has no I/O test view, so the form closes without opening the
                        // socket.
                        Close();
                        return;
                    }

                    // If no type matches, every widget stays hidden, yet loading still continues
                    // to the socket connection.
                    sshClient.Disconnect();
                }
                catch (Exception)
                {
                    // A failed connection, authentication or command closes the form, and the
                    // return skips the socket step.
                    Close();
                    return;
                }
            }
 
            try
            {
                int port = 4444;
                clientSocket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                // IPAddress.Parse accepts only a literal IPv4 address. A host name throws here and
                // ends in the error box below.
                clientSocket.Connect(new IPEndPoint(IPAddress.Parse(ipAddress),port));

                // The Load handler already runs on the UI thread, so this Invoke runs the lambda
                // immediately.
                Invoke(new Action(() =>
                {
                    var receiveThread = new System.Threading.Thread(ReceiveData);
                    // As a background thread, it does not keep the process alive after the forms
                    // close.
                    receiveThread.IsBackground = true;
                    receiveThread.Start();
                }));
            }
            catch (Exception ex)
            {
                // A connection failure is shown to the user, and the form is then closed.
                MessageBox.Show(LanguageString.ConnectionError + ex.Message, MessageBoxCompanyName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                Close();
            }
        }
        private int currentValue = 0;

        /// <summary>
        /// Sends one output command over the shared socket. It runs on the UI thread, so a slow
        /// Send blocks the window while it waits.
        /// </summary>
        private void SendMessage(int index, int value)
        {
            try
            {
                if (clientSocket != null && clientSocket.Connected)
                {
                    int outputValue = value;

                    // For example, SendMessage(53, 0) serialises to
                    // {"type":{"id":3},"data":{"index":"53","value":"0"}}. Index and value go out
                    // as strings, not numbers.
                    var sendMessage = new
                    {
                        type = new { id = 3 },
                        data = new
                        {                       
                            index = index.ToString(),
                            value = outputValue.ToString(),
                        }
                    };

                    string jsonMessage = JsonConvert.SerializeObject(sendMessage);
                    // The trailing newline marks the end of each message on the stream.
                    byte[] buffer = Encoding.UTF8.GetBytes(jsonMessage + "\n");

                    clientSocket.Send(buffer);

                    // The sent JSON is logged to the same hidden list box that the receive thread
                    // fills.
                    lstMessages.Items.Add(jsonMessage);
                    currentValue = outputValue;
                }
                else
                {
                    // Shown when the load handler never connected the socket or the connection has
                    // since dropped. Nothing is sent in that case.
                    MessageBox.Show(LanguageString.TheConnectionHasNotBeenEstablishedYet, MessageBoxCompanyName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(LanguageString.ErrorSendingMessage + ex.Message, MessageBoxCompanyName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Each On/Off pair sends index 50 plus its output number, with 1 for On and 0 for Off.
        /// These handlers run the same way whatever panel model was detected.
        /// </summary>
        private void btnOutOn1_Click_1(object sender, EventArgs e)
        {
            SendMessage(51, 1);

        }

        private void btnOutOff1_Click(object sender, EventArgs e)
        {
            SendMessage(51, 0);
        }

        private void btnOutOn2_Click(object sender, EventArgs e)
        {
            SendMessage(52, 1);
        }

        private void btnOutOff2_Click(object sender, EventArgs e)
        {
            SendMessage(52, 0);
        }

        private void btnOutOn3_Click(object sender, EventArgs e)
        {
            SendMessage(53, 1);
        }

        private void btnOutOff3_Click(object sender, EventArgs e)
        {
            SendMessage(53, 0);
        }

        private void btnOutOn4_Click(object sender, EventArgs e)
        {
            SendMessage(54, 1);
        }

        private void btnOutOff4_Click(object sender, EventArgs e)
        {
            SendMessage(54, 0);
        }

        private void btnOutOn5_Click(object sender, EventArgs e)
        {
            SendMessage(55, 1);
        }

        private void btnOutOff5_Click(object sender, EventArgs e)
        {
            SendMessage(55, 0);
        }

        private void btnOutOn6_Click(object sender, EventArgs e)
        {
            SendMessage(56, 1);
        }

        private void btnOutOff6_Click(object sender, EventArgs e)
        {
            SendMessage(56, 0);
        }

        private void btnOutOn7_Click(object sender, EventArgs e)
        {
            SendMessage(57, 1);
        }

        private void btnOutOff7_Click(object sender, EventArgs e)
        {
            SendMessage(57, 0);
        }

        private void btnOutOn8_Click(object sender, EventArgs e)
        {
            SendMessage(58, 1);
        }

        private void btnOutOff8_Click(object sender, EventArgs e)
        {
            SendMessage(58, 0);
        }

        private void btnOutOn9_Click(object sender, EventArgs e)
        {
            SendMessage(59, 1);
        }

        private void btnOutOff9_Click(object sender, EventArgs e)
        {
            SendMessage(59, 0);
        }

        private void btnOutOn10_Click(object sender, EventArgs e)
        {
            SendMessage(60, 1);
        }

        private void btnOutOff10_Click(object sender, EventArgs e)
        {
            SendMessage(60, 0);
        }

        private void btnOutOn11_Click(object sender, EventArgs e)
        {
            SendMessage(61, 1);
        }

        private void btnOutOff11_Click(object sender, EventArgs e)
        {
            SendMessage(61, 0);
        }

        private void btnOutOn12_Click(object sender, EventArgs e)
        {
            SendMessage(62, 1);
        }

        private void btnOutOff12_Click(object sender, EventArgs e)
        {    
            SendMessage(62, 0);
        }

        private async void btnAllOn_Click(object sender, EventArgs e)
        {
            // The 100 ms pauses are awaited on the UI thread, so the UI stays responsive and the
            // sends stop once the form is closed. Twelve sends take about 1.2 s.
            // All twelve outputs, 51 to 62, are sent whatever the panel model, including ones
            // that are hidden.
            for (int i = 51; i <= 62 && !IsDisposed; i++)
            {
                SendMessage(i, 1);
                await Task.Delay(100);
            }
        }

        private async void btnAllOff_Click(object sender, EventArgs e)
        {
            // Mirrors the All On loop with value 0. Because both handlers yield at each await,
            // clicking All On during this loop interleaves the two sequences of sends.
            for (int i = 51; i <= 62 && !IsDisposed; i++)
            {
                SendMessage(i, 0);
                await Task.Delay(100);
            }
        }
    }
}
