/*
 * Lets a desktop user check and restart services on a remote Linux host over one SSH connection
 * handed to the form when it is created. When the form loads, Index_Load runs five shell commands
 * in a fixed order and writes each command's output into its own status label. Each button click
 * runs a restart script or a kill-and-start sequence over the same connection, then reports
 * success or the remote error in a message box. Every command is started with BeginExecute and
 * then polled with Thread.Sleep on the UI thread, so the window stays frozen until the command
 * finishes. sshclientMy must be set before loading, so the form has to be built with the SshClient
 * constructor.
 */
namespace OneKeyRestart
{
    using Renci.SshNet;
    using System;
    using System.Diagnostics;
    using System.Drawing;
    using System.Threading;
    using System.Windows.Forms;

    /// <summary>
    /// Represents the main form of this project
    /// </summary>
    public class Index : Form
    {
        /// <summary>
        /// Shared SSH connection used by every handler and by Index_Load. The form only reads it:
        /// Dispose releases components but never disconnects or disposes this client, so the code
        /// that created it owns its lifetime.
        /// </summary>
        SshClient sshclientMy;

        /// <summary>
        /// Designer container released in Dispose; InitializeComponent as shown never assigns it,
        /// so the null check in Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Button btnDatabase;
        private Button btnSofts;
        private Button btnOpen;
        private Button btnChem3;
        private Button btnChem4;
        private Button btnWwyt;
        private Label lableTime;
        private Label labelRuntime;
        private Label lableDiskHome;
        private Label lableMem;
        private Label labelDiskGen;

        /// <summary>
        /// Initializes a new instance of the <see cref="Index"/> class
        /// </summary>
        public Index()
        {
            // Leaves sshclientMy null, so Index_Load would fail on its first CreateCommand,
            // outside any try/catch.
            this.InitializeComponent();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Index"/> class
        /// </summary>
        /// <param name="sshclient">instance of the <see cref="SshClient"/></param>
        public Index(SshClient sshclient)
        {
            this.InitializeComponent();
            // Stores the caller's client as is; the form neither connects it nor checks whether it
            // is connected before Index_Load uses it.
            sshclientMy = sshclient;
        }

        /// <summary>
        /// 获取系统信息
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">EventArgs</param>
        private void Index_Load(object sender, EventArgs e)
        {
            // 获取系统当前时间
            using (SshCommand sshCmd = sshclientMy.CreateCommand("echo \"当前系统时间: $(date +%Y-%m-%d\\ %H:%M:%S)\""))
            {
                // Although the call is asynchronous, the loop below waits for it on the UI thread,
                // checking every 5 ms, so the form is not shown until this command ends.
                IAsyncResult asyncResult = sshCmd.BeginExecute();
                ////if (asyncResult.IsCompleted)来判断是否有消息返回。若没有，并等待几个ms。
                while (!asyncResult.IsCompleted)
                {
                    Thread.Sleep(5);
                }

                // full command output
                string result;

                // A zero exit status puts stdout in the label and any other status puts stderr
                // there, so a remote failure appears as text in the label instead of an exception.
                if (sshCmd.ExitStatus == 0)
                {
                    result = sshCmd.Result;
                }
                else
                {
                    result = sshCmd.Error;
                }

                // Echoes the raw text, trailing newline included, to standard output.
                Console.WriteLine("result>" + result);
                // The label gets the text unchanged, so the newline that echo adds stays at its
                // end.
                setResultLableTime(result);

                // Called only after the poll has seen completion, so it returns at once; the
                // result was already read above, before this call.
                sshCmd.EndExecute(asyncResult);
            }

            // 获取系统运行时长
            using (SshCommand sshCmd = sshclientMy.CreateCommand("cat /proc/uptime| awk -F. '{run_days=$1 / 86400;run_hour=($1 % 86400)/3600;run_minute=($1 % 3600)/60;run_second=$1 % 60;printf(\"系统已运行：%d天%d时%d分%d秒\",run_days,run_hour,run_minute,run_second)}'"))
            {
                // The awk program splits /proc/uptime on '.', so $1 is whole seconds, and %d drops
                // fractions. For example, 200000 s gives 200000/86400 = 2 days, (200000 %
                // 86400)/3600 = 27200/3600 = 7 hours, (200000 % 3600)/60 = 2000/60 = 33 minutes
                // and 200000 % 60 = 20 seconds. Unlike the other commands, printf adds no newline.
                IAsyncResult asyncResult = sshCmd.BeginExecute();
                ////if (asyncResult.IsCompleted)来判断是否有消息返回。若没有，并等待几个ms。
                while (!asyncResult.IsCompleted)
                {
                    Thread.Sleep(5);
                }

                // full command output
                string result;

                if (sshCmd.ExitStatus == 0)
                {
                    result = sshCmd.Result;
                }
                else
                {
                    result = sshCmd.Error;
                }

                Console.WriteLine("result>" + result);
                setResultLableRuntime(result);

                sshCmd.EndExecute(asyncResult);
            }

            // 获取home磁盘占用率
            using (SshCommand sshCmd = sshclientMy.CreateCommand("echo \"/home占用率: $(df /home | awk 'NR==2{print $5}')\""))
            {
                // awk takes row 2, column 5 of df output, the use percentage of the filesystem
                // holding /home, for example "42%", and echo prefixes it with a fixed label.
                IAsyncResult asyncResult = sshCmd.BeginExecute();
                ////if (asyncResult.IsCompleted)来判断是否有消息返回。若没有，并等待几个ms。
                while (!asyncResult.IsCompleted)
                {
                    Thread.Sleep(5);
                }

                // full command output
                string result;

                if (sshCmd.ExitStatus == 0)
                {
                    result = sshCmd.Result;
                }
                else
                {
                    result = sshCmd.Error;
                }

                Console.WriteLine("result>" + result);
                setResultLableDiskHome(result);

                sshCmd.EndExecute(asyncResult);
            }

            // 获取根目录磁盘占用率
            using (SshCommand sshCmd = sshclientMy.CreateCommand("echo \"/ 占用率: $(df / | awk 'NR==2{print $5}')\""))
            {
                // Same pipeline as the /home query, applied to the filesystem mounted at /.
                IAsyncResult asyncResult = sshCmd.BeginExecute();
                ////if (asyncResult.IsCompleted)来判断是否有消息返回。若没有，并等待几个ms。
                while (!asyncResult.IsCompleted)
                {
                    Thread.Sleep(5);
                }

                // full command output
                string result;

                if (sshCmd.ExitStatus == 0)
                {
                    result = sshCmd.Result;
                }
                else
                {
                    result = sshCmd.Error;
                }

                Console.WriteLine("result>" + result);
                setResultLableDiskGen(result);

                sshCmd.EndExecute(asyncResult);
            }

            // 获取内存占用率
            using (SshCommand sshCmd = sshclientMy.CreateCommand("free -g | awk '/Mem:/ {total=$2; used=$3; free=$4; printf \"内存占用率: %dGB (%.2f%%)\\n\", used, used/total*100}'"))
            {
                // free -g reports whole gigabytes, so the percentage is coarse. For example, total
                // 15 and used 3 prints "3GB (20.00%)", and any host under 1 GB shows 0 used.
                IAsyncResult asyncResult = sshCmd.BeginExecute();
                ////if (asyncResult.IsCompleted)来判断是否有消息返回。若没有，并等待几个ms。
                while (!asyncResult.IsCompleted)
                {
                    Thread.Sleep(5);
                }

                // full command output
                string result;

                if (sshCmd.ExitStatus == 0)
                {
                    result = sshCmd.Result;
                }
                else
                {
                    result = sshCmd.Error;
                }

                Console.WriteLine("result>" + result);
                // Memory is queried last, so its label is the last one filled before the form
                // appears.
                setResultLableMem(result);

                sshCmd.EndExecute(asyncResult);
            }
        }

        /// <summary>
        /// Invoked when btnDatabase clicked to restart database
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">EventArgs</param>
        private void btnDatabase_Click(object sender, EventArgs e)
        {
            // Any exception ends the action and its message is shown.
            try
            {
                // The && chain stops at the first failing step. Sourcing the profile first loads
                // the login environment, which a non-interactive exec channel does not read on its
                // own, before the start script runs.
                using (SshCommand sshCmd = sshclientMy.CreateCommand("source ~/.bash_profile && cd /home/obravio/database && ./start.sh"))
                {
                    IAsyncResult asyncResult = sshCmd.BeginExecute();
                    ////if (asyncResult.IsCompleted)来判断是否有消息返回。若没有，并等待几个ms。
                    while (!asyncResult.IsCompleted)
                    {
                        // Waits on the UI thread, checking every 10 ms, so the window is
                        // unresponsive while the database script runs.
                        Thread.Sleep(10);
                    }

                    // full command output
                    string result;
                    // Output containing this line counts as success whatever the exit status.
                    const string resultCompletion = "child process started successfully, parent exiting";

                    // Either test is enough: exit 0 succeeds even without the marker, and the
                    // marker succeeds even with a non-zero exit.
                    if (sshCmd.ExitStatus == 0 || sshCmd.Result.Contains(resultCompletion))
                    {
                        result = "数据库重启成功！";
                    }
                    else
                    {
                        // On failure the box shows stderr, which is blank if the script wrote
                        // nothing there.
                        result = sshCmd.Error;
                    }

                    MessageBox.Show(result);
                    // MessageBox.Show is modal, so EndExecute and disposal of the command wait
                    // until the user closes the box.
                    sshCmd.EndExecute(asyncResult);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Invoked when btnSofts clicked to restart softs
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">EventArgs</param>
        private async void btnSofts_Click(object sender, EventArgs e)
        {
            // Each stop command kills every process whose ps line contains the name. grep -v grep
            // drops the grep processes, and also the shell running this pipeline, whose command
            // line contains grep too. If nothing matches, xargs still runs kill with no arguments
            // and it fails, but the stop steps never read exit status.
            string activemqStopCmd = "ps aux | grep 'activemq' | grep -v grep | awk '{print $2}' | xargs kill -9";
            string nginxStopCmd = "ps aux | grep 'nginx' | grep -v grep | awk '{print $2}' | xargs kill -9";
            string redisStopCmd = "ps aux | grep 'redis' | grep -v grep | awk '{print $2}' | xargs kill -9";
            string rocketmqStopCmd = "ps aux | grep 'rocketmq' | grep -v grep | awk '{print $2}' | xargs kill -9";
            // Everything is restarted through watchdog.sh. Its completion is not awaited past the
            // 2000 ms limit below, and nothing checks its output.
            string startCmd = "cd /home/obravio/softs/ && sh watchdog.sh";

            // The 10-second sleep gives the watchdog time to bring the services up. Only rocketmq
            // processes are counted, so the overall result depends on that one service.
            string checkCmd = "sleep 10 && ps aux | grep 'rocketmq' | grep -v grep |wc -l";

            try
            {
                // The four stop steps run in order: activemq, nginx, redis, rocketmq. Each is
                // polled every 50 ms until done, then disposed without EndExecute or any check of
                // its result.
                using (SshCommand sshCmd = sshclientMy.CreateCommand(activemqStopCmd))
                {
                    IAsyncResult asyncResult = sshCmd.BeginExecute();
                    ////if (asyncResult.IsCompleted)来判断是否有消息返回。若没有，并等待几个ms。
                    while (!asyncResult.IsCompleted)
                    {
                        Thread.Sleep(50);
                    }
                }

                using (SshCommand sshCmd = sshclientMy.CreateCommand(nginxStopCmd))
                {
                    IAsyncResult asyncResult = sshCmd.BeginExecute();
                    ////if (asyncResult.IsCompleted)来判断是否有消息返回。若没有，并等待几个ms。
                    while (!asyncResult.IsCompleted)
                    {
                        Thread.Sleep(50);
                    }
                }

                using (SshCommand sshCmd = sshclientMy.CreateCommand(redisStopCmd))
                {
                    IAsyncResult asyncResult = sshCmd.BeginExecute();
                    ////if (asyncResult.IsCompleted)来判断是否有消息返回。若没有，并等待几个ms。
                    while (!asyncResult.IsCompleted)
                    {
                        Thread.Sleep(50);
                    }
                }

                using (SshCommand sshCmd = sshclientMy.CreateCommand(rocketmqStopCmd))
                {
                    IAsyncResult asyncResult = sshCmd.BeginExecute();
                    ////if (asyncResult.IsCompleted)来判断是否有消息返回。若没有，并等待几个ms。
                    while (!asyncResult.IsCompleted)
                    {
                        Thread.Sleep(50);
                    }
                }

                using (SshCommand sshCmd = sshclientMy.CreateCommand(startCmd))
                {
                    IAsyncResult asyncResult = sshCmd.BeginExecute();

                    ////if (asyncResult.IsCompleted)来判断是否有消息返回。若没有，并等待几个ms。
                    Stopwatch sw = new Stopwatch();
                    sw.Start();
                    // Gives up waiting after 2000 ms whether or not watchdog.sh has returned, so a
                    // long-running script does not hold the form. The command object is still
                    // disposed when this block ends.
                    while (!asyncResult.IsCompleted && sw.ElapsedMilliseconds < 2000)
                    {
                        Thread.Sleep(50);
                    }
                }

                using (SshCommand sshCmd = sshclientMy.CreateCommand(checkCmd))
                {
                    IAsyncResult asyncResult = sshCmd.BeginExecute();
                    ////if (asyncResult.IsCompleted)来判断是否有消息返回。若没有，并等待几个ms。
                    while (!asyncResult.IsCompleted)
                    {
                        // Because checkCmd starts with sleep 10, this loop keeps the UI blocked
                        // for at least ten seconds.
                        Thread.Sleep(50);
                    }

                    sshCmd.EndExecute(asyncResult);
                    // Drops the trailing newline of wc -l output, for example "3\n" becomes "3".
                    // Empty output makes Substring throw, and the catch shows the error.
                    string returnStr = sshCmd.Result.Substring(0, sshCmd.Result.Length - 1);

                    // Success needs exit 0 and a non-zero count. For example, "2\n" trims to "2"
                    // and succeeds, while "0\n" trims to "0" and reports failure.
                    if (sshCmd.ExitStatus == 0 && returnStr != "0")
                    {
                        MessageBox.Show("中间件重启成功！");
                    }
                    else
                    {
                        MessageBox.Show("重启失败，请重新操作或联系技术人员处理");
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Invoked when btnOpen clicked to restart server of open
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">EventArgs</param>
        private void btnOpen_Click(object sender, EventArgs e)
        {
            try
            {
                // Same && chain pattern as the database restart: a failing cd skips restart.sh and
                // leaves an error on stderr.
                using (SshCommand sshCmd = sshclientMy.CreateCommand("source ~/.bash_profile && cd /home/obravio/js_open && ./restart.sh"))
                {
                    IAsyncResult asyncResult = sshCmd.BeginExecute();
                    ////if (asyncResult.IsCompleted)来判断是否有消息返回。若没有，并等待几个ms。
                    while (!asyncResult.IsCompleted)
                    {
                        Thread.Sleep(5);
                    }

                    // full command output
                    string result;
                    // Output containing this line from restart.sh counts as success even with a
                    // non-zero exit.
                    const string resultCompletion = "restart location-server end";

                    if (sshCmd.ExitStatus == 0 || sshCmd.Result.Contains(resultCompletion))
                    {
                        result = "开放平台重启成功！";
                    }
                    else
                    {
                        result = sshCmd.Error;
                    }

                    MessageBox.Show(result);
                    sshCmd.EndExecute(asyncResult);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Invoked when btnChem3 clicked to restart 化工3.x
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">EventArgs</param>
        private void btnChem3_Click(object sender, EventArgs e)
        {
            try
            {
                // shutdown.sh, kill.sh and startup.sh run only while each earlier step succeeds.
                // If shutdown.sh fails, for example, Tomcat is neither killed nor started, and the
                // error ends up on stderr.
                using (SshCommand sshCmd = sshclientMy.CreateCommand("source ~/.bash_profile && cd /home/obravio/tomcat-chemical/bin && ./shutdown.sh && ./kill.sh && ./startup.sh"))
                {
                    IAsyncResult asyncResult = sshCmd.BeginExecute();
                    ////if (asyncResult.IsCompleted)来判断是否有消息返回。若没有，并等待几个ms。
                    while (!asyncResult.IsCompleted)
                    {
                        Thread.Sleep(5);
                    }

                    // full command output
                    string result;
                    const string resultCompletion = "Tomcat started.";
                    const string resultError = "No such file or directory";

                    // Exit 0 or the "Tomcat started." line in stdout is enough for success.
                    if (sshCmd.ExitStatus == 0 || sshCmd.Result.Contains(resultCompletion))
                    {
                        result = "化工3.x重启成功！";
                    }
                    else if (sshCmd.ExitStatus == 0 || sshCmd.Error.Contains(resultError))
                    {
                        result = "请确认化工版本是否为3.x！！！";
                    }
                    else
                    {
                        result = sshCmd.Error;
                    }

                    MessageBox.Show(result);
                    sshCmd.EndExecute(asyncResult);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Invoked when btnChem4 clicked to restart 化工4.x及以上
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">EventArgs</param>
        private void btnChem4_Click(object sender, EventArgs e)
        {
            try
            {
                // Runs a single service script after loading the profile; a missing directory
                // fails at cd and triggers the version prompt below.
                using (SshCommand sshCmd = sshclientMy.CreateCommand("source ~/.bash_profile && cd /home/obravio/chemical-locate/wwyt-server && ./service-server.sh"))
                {
                    IAsyncResult asyncResult = sshCmd.BeginExecute();
                    ////if (asyncResult.IsCompleted)来判断是否有消息返回。若没有，并等待几个ms。
                    while (!asyncResult.IsCompleted)
                    {
                        Thread.Sleep(5);
                    }

                    // full command output
                    string result;
                    // Output that mentions this jar path counts as success even with a non-zero
                    // exit.
                    const string resultCompletion = "/home/obravio/chemical-locate/wwyt-server/wwyt-server.jar";
                    const string resultError = "No such file or directory";

                    if (sshCmd.ExitStatus == 0 || sshCmd.Result.Contains(resultCompletion))
                    {
                        result = "化工5.x重启成功！";
                    }
                    else if (sshCmd.ExitStatus == 0 || sshCmd.Error.Contains(resultError))
                    {
                        result = "请确认化工版本是否为5.x！！！";
                    }
                    else
                    {
                        result = sshCmd.Error;
                    }

                    MessageBox.Show(result);
                    sshCmd.EndExecute(asyncResult);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Invoked when btnWwyt clicked to restart 信息化
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">EventArgs</param>
        private void btnWwyt_Click(object sender, EventArgs e)
        {
            try
            {
                // A missing /home/obravio/wwyt makes cd fail, which the second branch turns into
                // a deployment hint.
                using (SshCommand sshCmd = sshclientMy.CreateCommand("source ~/.bash_profile && cd /home/obravio/wwyt && ./restart.sh"))
                {
                    IAsyncResult asyncResult = sshCmd.BeginExecute();
                    ////if (asyncResult.IsCompleted)来判断是否有消息返回。若没有，并等待几个ms。
                    while (!asyncResult.IsCompleted)
                    {
                        Thread.Sleep(5);
                    }

                    // full command output
                    string result;
                    // Output that mentions this jar path counts as success even with a non-zero
                    // exit.
                    const string resultCompletion = "/home/obravio/wwyt/wwyt-server/wwyt-server.jar";
                    const string resultError = "No such file or directory";

                    if (sshCmd.ExitStatus == 0 || sshCmd.Result.Contains(resultCompletion))
                    {
                        result = "信息化重启成功！";
                    }
                    else if (sshCmd.ExitStatus == 0 || sshCmd.Error.Contains(resultError))
                    {
                        result = "请确认是否已部署信息化！！！";
                    }
                    else
                    {
                        result = sshCmd.Error;
                    }

                    MessageBox.Show(result);
                    sshCmd.EndExecute(asyncResult);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// The setters are called synchronously from Index_Load on the UI thread. They assign text
        /// unchanged, and the AutoSize labels resize to fit it.
        /// </summary>
        private void setResultLableTime(string result)
        {
            this.lableTime.Text = result;
        }

        private void setResultLableRuntime(string result)
        {
            this.labelRuntime.Text = result;
        }

        private void setResultLableDiskHome(string result)
        {
            this.lableDiskHome.Text = result;
        }

        private void setResultLableDiskGen(string result)
        {
            this.labelDiskGen.Text = result;
        }

        private void setResultLableMem(string result)
        {
            this.lableMem.Text = result;
        }

        /// <inheritdoc/>
        protected override void Dispose(bool disposing)
        {
            // Only designer components are released here; sshclientMy stays open for its owner to
            // close.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// code generated by winform automatically
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Index));
            this.btnDatabase = new System.Windows.Forms.Button();
            this.btnSofts = new System.Windows.Forms.Button();
            this.btnOpen = new System.Windows.Forms.Button();
            this.btnChem3 = new System.Windows.Forms.Button();
            this.btnChem4 = new System.Windows.Forms.Button();
            this.btnWwyt = new System.Windows.Forms.Button();
            this.lableTime = new System.Windows.Forms.Label();
            this.labelRuntime = new System.Windows.Forms.Label();
            this.lableDiskHome = new System.Windows.Forms.Label();
            this.lableMem = new System.Windows.Forms.Label();
            this.labelDiskGen = new System.Windows.Forms.Label();
            this.SuspendLayout();
            this.btnDatabase.Location = new System.Drawing.Point(158, 165);
            this.btnDatabase.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.btnDatabase.Name = "btnDatabase";
            this.btnDatabase.Size = new System.Drawing.Size(169, 44);
            this.btnDatabase.TabIndex = 0;
            this.btnDatabase.Text = "重启数据库";
            this.btnDatabase.UseVisualStyleBackColor = true;
            this.btnDatabase.Click += new System.EventHandler(this.btnDatabase_Click);
            this.btnSofts.Location = new System.Drawing.Point(399, 165);
            this.btnSofts.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.btnSofts.Name = "btnSofts";
            this.btnSofts.Size = new System.Drawing.Size(168, 44);
            this.btnSofts.TabIndex = 1;
            this.btnSofts.Text = "重启中间件";
            this.btnSofts.UseVisualStyleBackColor = true;
            this.btnSofts.Click += new System.EventHandler(this.btnSofts_Click);
            this.btnOpen.Location = new System.Drawing.Point(158, 240);
            this.btnOpen.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.Size = new System.Drawing.Size(169, 45);
            this.btnOpen.TabIndex = 2;
            this.btnOpen.Text = "重启开放";
            this.btnOpen.UseVisualStyleBackColor = true;
            this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click);
            this.btnChem3.Location = new System.Drawing.Point(399, 240);
            this.btnChem3.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.btnChem3.Name = "btnChem3";
            this.btnChem3.Size = new System.Drawing.Size(168, 45);
            this.btnChem3.TabIndex = 3;
            this.btnChem3.Text = "重启化工3.x";
            this.btnChem3.UseVisualStyleBackColor = true;
            this.btnChem3.Click += new System.EventHandler(this.btnChem3_Click);
            this.btnChem4.Location = new System.Drawing.Point(158, 315);
            this.btnChem4.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.btnChem4.Name = "btnChem4";
            this.btnChem4.Size = new System.Drawing.Size(169, 42);
            this.btnChem4.TabIndex = 4;
            this.btnChem4.Text = "重启化工4.x及以上";
            this.btnChem4.UseVisualStyleBackColor = true;
            this.btnChem4.Click += new System.EventHandler(this.btnChem4_Click);
            this.btnWwyt.Location = new System.Drawing.Point(399, 315);
            this.btnWwyt.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.btnWwyt.Name = "btnWwyt";
            this.btnWwyt.Size = new System.Drawing.Size(168, 42);
            this.btnWwyt.TabIndex = 5;
            this.btnWwyt.Text = "重启信息化";
            this.btnWwyt.UseVisualStyleBackColor = true;
            this.btnWwyt.Click += new System.EventHandler(this.btnWwyt_Click);
            this.lableTime.AutoSize = true;
            this.lableTime.Font = new System.Drawing.Font("Microsoft YaHei UI", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.lableTime.ForeColor = System.Drawing.Color.Green;
            this.lableTime.Location = new System.Drawing.Point(158, 11);
            this.lableTime.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lableTime.Name = "lableTime";
            this.lableTime.Size = new System.Drawing.Size(84, 25);
            this.lableTime.TabIndex = 8;
            this.lableTime.Text = "系统时间";
            this.lableTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelRuntime.AutoSize = true;
            this.labelRuntime.Font = new System.Drawing.Font("Microsoft YaHei UI", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.labelRuntime.ForeColor = System.Drawing.Color.Green;
            this.labelRuntime.Location = new System.Drawing.Point(158, 38);
            this.labelRuntime.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelRuntime.Name = "labelRuntime";
            this.labelRuntime.Size = new System.Drawing.Size(92, 27);
            this.labelRuntime.TabIndex = 9;
            this.labelRuntime.Text = "运行时长";
            this.labelRuntime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lableDiskHome.AutoSize = true;
            this.lableDiskHome.Font = new System.Drawing.Font("Microsoft YaHei UI", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.lableDiskHome.ForeColor = System.Drawing.Color.Green;
            this.lableDiskHome.Location = new System.Drawing.Point(158, 66);
            this.lableDiskHome.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lableDiskHome.Name = "lableDiskHome";
            this.lableDiskHome.Size = new System.Drawing.Size(169, 27);
            this.lableDiskHome.TabIndex = 10;
            this.lableDiskHome.Text = "home磁盘占用%";
            this.lableDiskHome.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lableMem.AutoSize = true;
            this.lableMem.Font = new System.Drawing.Font("Microsoft YaHei UI", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.lableMem.ForeColor = System.Drawing.Color.Green;
            this.lableMem.Location = new System.Drawing.Point(158, 120);
            this.lableMem.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lableMem.Name = "lableMem";
            this.lableMem.Size = new System.Drawing.Size(111, 27);
            this.lableMem.TabIndex = 11;
            this.lableMem.Text = "内存占用%";
            this.lableMem.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelDiskGen.AutoSize = true;
            this.labelDiskGen.Font = new System.Drawing.Font("Microsoft YaHei UI", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.labelDiskGen.ForeColor = System.Drawing.Color.Green;
            this.labelDiskGen.Location = new System.Drawing.Point(158, 93);
            this.labelDiskGen.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelDiskGen.Name = "labelDiskGen";
            this.labelDiskGen.Size = new System.Drawing.Size(131, 27);
            this.labelDiskGen.TabIndex = 12;
            this.labelDiskGen.Text = "根磁盘占用%";
            this.labelDiskGen.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 23F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightGray;
            this.ClientSize = new System.Drawing.Size(691, 389);
            this.Controls.Add(this.labelDiskGen);
            this.Controls.Add(this.lableMem);
            this.Controls.Add(this.lableDiskHome);
            this.Controls.Add(this.labelRuntime);
            this.Controls.Add(this.lableTime);
            this.Controls.Add(this.btnWwyt);
            this.Controls.Add(this.btnChem4);
            this.Controls.Add(this.btnChem3);
            this.Controls.Add(this.btnOpen);
            this.Controls.Add(this.btnSofts);
            this.Controls.Add(this.btnDatabase);
            this.Font = new System.Drawing.Font("Microsoft YaHei UI", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ForeColor = System.Drawing.Color.Navy;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.Name = "Index";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "OBRAVIO";
            this.Load += new System.EventHandler(this.Index_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
