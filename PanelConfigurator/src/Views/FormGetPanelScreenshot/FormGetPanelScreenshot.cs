/*
 * Shows a screenshot of a remote panel fetched over SSH. A BackgroundWorker connects with the
 * configured user and password, reads the panel type from the third line of /boot/version.txt,
 * runs screencap to write a PNG on the device, and pulls that file into the local temp folder over
 * SFTP. One hardcoded panel type makes the image rotate a quarter turn before it is saved back
 * over the same file. The image is then loaded into the picture box through Invoke. The Load
 * event, the Refresh button and, while Auto Refresh is checked, the timer all start the same
 * worker, and only when it is idle.
 */
using PanelConfigurator.Langs;
using Renci.SshNet;
using System;
using System.IO;
using System.Windows.Forms;
using static PanelConfigurator.Views.DroidAtScreenShortKeys.FormRealTimeShortcutKey;

namespace PanelConfigurator.Views.FormGetPanelScreenshot
{
    public partial class FormGetPanelScreenshot : Form
    {
        private bool cancellationRequested = false;
        /// <summary>
        /// Milliseconds between auto-refresh ticks: 7000 ms is 7 s.
        /// </summary>
        private const int autoRefreshInterval = 7000; 
        /// <summary>
        /// SFTP connect timeout used only by DownloadFileFromDevice: 4000 ms is 4 s.
        /// </summary>
        private const int connectionTimeout = 4000;
        /// <summary>
        /// This is a Windows Forms timer, so Tick runs on the UI thread and can call the button
        /// handler directly. It is created in code, not by the designer, so FormClosed disposes it
        /// itself.
        /// </summary>
        private Timer autoRefreshTimer;
        public string ipAddress { set; get; }
        public int port { set; get; }
        public FormGetPanelScreenshot(string ipAddress, int port)
        {
            InitializeComponent();
            autoRefreshTimer = new Timer();
            autoRefreshTimer.Interval = autoRefreshInterval;
            autoRefreshTimer.Tick += AutoRefreshTimer_Tick;
            this.ipAddress = ipAddress;
            this.port = port;
        }

        private void AutoRefreshTimer_Tick(object sender, EventArgs e)
        {
            btnRefresh_Click(sender, e);
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // A tick or click that arrives during a capture is dropped instead of queued, because
            // RunWorkerAsync throws while the worker is busy.
            if (!bgWorkerGetScreenshot.IsBusy)
            {
                bgWorkerGetScreenshot.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Copies one remote file to a local path over SFTP. Connection and transfer errors are
        /// shown in a message box and not rethrown, so the caller carries on and notices the
        /// failure only when it opens the local file. The finally block disconnects in every case.
        /// </summary>
        private void DownloadFileFromDevice(string remoteFilePath, string localFilePath)
        {
            var connectionInfo = new Renci.SshNet.ConnectionInfo(ipAddress, port, myDefs.SSHPnlUser, new[]
            {
                new PasswordAuthenticationMethod(myDefs.SSHPnlUser, myDefs.SSHPnlPass)
            })
            {
                Timeout = TimeSpan.FromMilliseconds(connectionTimeout)
            };

            using (var adb = new SftpClient(connectionInfo))
            {
                try
                {
                    adb.Connect();
                    // File.OpenWrite does not truncate an existing file, which is why the worker
                    // deletes the old screenshot before calling this method.
                    using (Stream fileStream = File.OpenWrite(localFilePath))
                    {
                        adb.DownloadFile(remoteFilePath, fileStream);
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show (LanguageString.ErrorDownloadingFile + ex.Message , myDefs.MessageBoxCompanyName , MessageBoxButtons.OK , MessageBoxIcon.Error);
                }
                finally
                {
                    adb.Disconnect();
                }
            }
        }



        private void bgWorkerGetScreenshot_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // Cancellation is checked only here on entry; once past this point, a capture runs to
            // the end.
            if (bgWorkerGetScreenshot.CancellationPending)
            {
                e.Cancel = true;
                return;
            }
            try
            {
                // Bilgisayarın geçici dosya dizinini al
                string tempPath = Path.GetTempPath();  // Windows'ta: C:\Users\<kullanıcı adı>\AppData\Local\Temp\
                string localFilePath = Path.Combine(tempPath, "PanelScreenshot.png");

                // Hazırda olan resmi kapat
                MethodInvoker clear = () => picturePanel.Image = null;
                // The old image was loaded with Image.FromFile and keeps the temp file locked, so
                // it is taken off the picture box first.
                if (picturePanel.InvokeRequired) picturePanel.Invoke(clear); else clear();

                // resim dosyasındaki lock flag denemesi
                System.Threading.Tasks.Task.WaitAll();
                // The cleared image is not disposed, so a forced collection plus waiting for
                // finalizers is what frees its file handle before the delete below.
                GC.Collect();
                GC.WaitForPendingFinalizers();

                // Dosya zaten varsa silin
                if (File.Exists(localFilePath))
                {
                    try
                    {
                        File.Delete(localFilePath);
                    }
                    catch (Exception ex)
                    {
                        // If the file is still locked, the run stops here and the picture box
                        // stays empty until the next refresh.
                        MessageBox.Show(LanguageString.FileCouldNotBeDeleted + ex.Message);
                        return;
                    }
                }


                var connectionInfo = new Renci.SshNet.ConnectionInfo(ipAddress, port, myDefs.SSHPnlUser, new[] { new PasswordAuthenticationMethod(myDefs.SSHPnlUser,myDefs.SSHPnlPass) });

                // SSH bağlantısı açın
                using (var client = new SshClient(connectionInfo))
                {
                    client.Connect();

                    string grepCommand = "sed -n '3p' /boot/version.txt";
                    string screenType = "";

                    var checkResult = client.RunCommand(grepCommand);
                    // sed -n '3p' prints only the third line, so screenType is that trimmed line,
                    // or empty if the file has fewer lines.
                    screenType = checkResult.Result.Trim();

                    // Ekran görüntüsü al
                    string screencapCommand = "screencap -p > /data/local/tmp/PanelScreenshot.png";
                    // The command's result is not checked, so a failed capture only shows up
                    // later, when the download or the image load fails.
                    var screenshotResult = client.RunCommand(screencapCommand);

                    DownloadFileFromDevice("/data/local/tmp/PanelScreenshot.png", localFilePath);

                    // This is an exact, case-sensitive match; for any other type, the image is
                    // shown as downloaded.
                    if(screenType == "PELVEVEL-i7Plus")
                    {
                        System.Drawing.Image img;
                        using (System.Drawing.Image original = System.Drawing.Image.FromFile(localFilePath))
                        {
                            // Copying into a new Bitmap lets the original be disposed when the
                            // using block ends, which releases its lock so Save can overwrite the
                            // same path.
                            img = new System.Drawing.Bitmap(original);
                        }
                        // Turns the image 90 degrees clockwise, so a 1280x800 capture becomes
                        // 800x1280.
                        img.RotateFlip(System.Drawing.RotateFlipType.Rotate90FlipNone);
                        img.Save(localFilePath, System.Drawing.Imaging.ImageFormat.Png);
                        img.Dispose(); // Resmin bellekten tam olarak bırakılmasını sağlayın
                    }                    
                    
                    client.Disconnect();

                }

                // This image again holds the file lock until the next run clears it.
                MethodInvoker show = () => picturePanel.Image = System.Drawing.Image.FromFile(localFilePath);
                if (picturePanel.InvokeRequired) picturePanel.Invoke(show); else show();
            }
            catch (Exception ex)
            {
                // Failures in connecting, running commands or loading the image all end up here.
                // The form is then closed later on the UI thread, but only if its window handle
                // exists.
                MessageBox.Show(ex.Message, myDefs.MessageBoxCompanyName , MessageBoxButtons.OK , MessageBoxIcon.Error);
                if (IsHandleCreated) this.BeginInvoke((MethodInvoker)(() => this.Close()));
            }
        }

        private void FormGetPanelScreenshot_Load(object sender, EventArgs e)
        {
            checkAutoRefresh.Text = LanguageString.AutoRefresh;
            btnRefresh.Text = LanguageString.Refresh;

            if (!bgWorkerGetScreenshot.IsBusy)
            {
                bgWorkerGetScreenshot.RunWorkerAsync();
            }
        }

        private void checkAutoRefresh_CheckedChanged(object sender, EventArgs e)
        {
            if (checkAutoRefresh.Checked)
            {
                autoRefreshTimer.Start();
            }
            else
            {
                autoRefreshTimer.Stop();
            }
        }

        private void FormGetPanelScreenshot_FormClosing(object sender, FormClosingEventArgs e)
        {
            // CancelAsync only sets CancellationPending, and closing does not wait for a capture
            // already in progress.
            cancellationRequested = true;
            bgWorkerGetScreenshot.CancelAsync();
        }

        private void FormGetPanelScreenshot_FormClosed(object sender, FormClosedEventArgs e)
        {
            autoRefreshTimer.Dispose();
            cancellationRequested = true;
            bgWorkerGetScreenshot.CancelAsync();
        }
    }
}
