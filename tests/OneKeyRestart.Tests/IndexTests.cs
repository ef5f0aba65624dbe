namespace OneKeyRestart.Tests
{
    using NUnit.Framework;
    using Renci.SshNet;
    using System.Configuration;
    using System.Reflection;
    using System.Text.RegularExpressions;
    using System.Threading;
    using System.Windows.Forms;

    /// <summary>
    /// Drives the main form against the stand-in server of stubs/server.sh, as Program joins them
    /// </summary>
    [TestFixture]
    [Apartment(ApartmentState.STA)]
    public class IndexTests
    {
        private SshClient client;
        private Index form;

        /// <summary>
        /// Connects with the settings of the program's App.config and shows the form
        /// </summary>
        [SetUp]
        public void Open()
        {
            KeyValueConfigurationCollection settings = ConfigurationManager.OpenExeConfiguration(typeof(Index).Assembly.Location).AppSettings.Settings;
            this.client = new SshClient(settings["host"].Value, int.Parse(settings["port"].Value), settings["user"].Value, settings["password"].Value);
            this.client.Connect();
            this.form = new Index(this.client);
            this.form.Show();
        }

        /// <summary>
        /// Closes the form and the connection
        /// </summary>
        [TearDown]
        public void Close()
        {
            this.form.Dispose();
            this.client.Dispose();
        }

        /// <summary>
        /// Opening the form fills its five labels from the server
        /// </summary>
        [Test]
        public void OpeningShowsServerStatus()
        {
            StringAssert.IsMatch(@"^当前系统时间: \d{4}-\d\d-\d\d \d\d:\d\d:\d\d$", this.form.Controls["lableTime"].Text.Trim());
            StringAssert.IsMatch(@"^系统已运行：\d+天\d+时\d+分\d+秒$", this.form.Controls["labelRuntime"].Text);
            StringAssert.IsMatch(@"^/home占用率: \d+%$", this.form.Controls["lableDiskHome"].Text.Trim());
            StringAssert.IsMatch(@"^/ 占用率: \d+%$", this.form.Controls["labelDiskGen"].Text.Trim());
            StringAssert.IsMatch(@"^内存占用率: \d+GB \(\d+\.\d\d%\)$", this.form.Controls["lableMem"].Text.Trim());
        }

        /// <summary>
        /// Each restart button shows its success message
        /// </summary>
        [TestCase("btnDatabase", "数据库重启成功！")]
        [TestCase("btnOpen", "开放平台重启成功！")]
        [TestCase("btnChem3", "化工3.x重启成功！")]
        [TestCase("btnChem4", "化工5.x重启成功！")]
        [TestCase("btnWwyt", "信息化重启成功！")]
        public void RestartSucceeds(string button, string message)
        {
            Assert.That(this.Click(button), Is.EqualTo(message));
        }

        /// <summary>
        /// 重启中间件 stops activemq, nginx, redis and rocketmq, and each runs again
        /// </summary>
        [Test]
        public void RestartMiddlewareRestartsEachProcess()
        {
            this.Run("cd /home/obravio/softs && sh watchdog.sh");
            string before = this.Run("ps -eo pid=,args=");
            Assert.That(this.Click("btnSofts"), Is.EqualTo("中间件重启成功！"));
            string after = this.Run("ps -eo pid=,args=");
            foreach (string name in new[] { "activemq", "nginx", "redis", "rocketmq" })
            {
                string pattern = @"^\s*(\d+) " + name + " ";
                Match old = Regex.Match(before, pattern, RegexOptions.Multiline);
                Match now = Regex.Match(after, pattern, RegexOptions.Multiline);
                Assert.That(old.Success && now.Success, name);
                Assert.That(now.Groups[1].Value, Is.Not.EqualTo(old.Groups[1].Value), name);
            }
        }

        /// <summary>
        /// 重启中间件 fails when no rocketmq comes back
        /// </summary>
        [Test]
        public void RestartMiddlewareFailsWithoutRocketmq()
        {
            this.Run("mv /home/obravio/softs /home/obravio/softs.aside");
            try
            {
                Assert.That(this.Click("btnSofts"), Is.EqualTo("重启失败，请重新操作或联系技术人员处理"));
            }
            finally
            {
                this.Run("mv /home/obravio/softs.aside /home/obravio/softs");
            }
        }

        /// <summary>
        /// A missing deployment directory gives the button's hint
        /// </summary>
        [TestCase("btnChem3", "/home/obravio/tomcat-chemical", "请确认化工版本是否为3.x！！！")]
        [TestCase("btnChem4", "/home/obravio/chemical-locate", "请确认化工版本是否为5.x！！！")]
        [TestCase("btnWwyt", "/home/obravio/wwyt", "请确认是否已部署信息化！！！")]
        public void MissingDeploymentGivesHint(string button, string directory, string hint)
        {
            this.Run("mv " + directory + " " + directory + ".aside");
            try
            {
                Assert.That(this.Click(button), Is.EqualTo(hint));
            }
            finally
            {
                this.Run("mv " + directory + ".aside " + directory);
            }
        }

        /// <summary>
        /// A script that fails without its success line shows its stderr
        /// </summary>
        [TestCase("btnDatabase", "/home/obravio/database/start.sh")]
        [TestCase("btnChem3", "/home/obravio/tomcat-chemical/bin/kill.sh")]
        public void FailedScriptShowsItsError(string button, string script)
        {
            this.Run("chmod -x " + script);
            try
            {
                StringAssert.Contains("Permission denied", this.Click(button));
            }
            finally
            {
                this.Run("chmod +x " + script);
            }
        }

        /// <summary>
        /// Clicks the button and returns the text of the message box that it shows, closing it
        /// </summary>
        private string Click(string button)
        {
            string message = null;
            using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 })
            {
                timer.Tick += (sender, e) =>
                {
                    foreach (Form open in Application.OpenForms)
                    {
                        FieldInfo text = open.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                        if (text != null)
                        {
                            message = (string)text.GetValue(open);
                            open.Close();
                            return;
                        }
                    }
                };
                timer.Start();
                ((Button)this.form.Controls[button]).PerformClick();
            }

            return message;
        }

        /// <summary>
        /// Runs a command on the server over the form's connection and returns its output
        /// </summary>
        private string Run(string command)
        {
            using (SshCommand sshCmd = this.client.RunCommand(command))
            {
                return sshCmd.Result;
            }
        }
    }
}
