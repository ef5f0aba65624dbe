namespace OneKeyRestart
{
    using Renci.SshNet;
    using System;
    using System.Collections.Specialized;
    using System.Configuration;
    using System.Windows.Forms;

    /// <summary>
    /// Starts the program
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// Connects to the server of App.config and shows the main form
        /// </summary>
        [STAThread]
        public static void Main()
        {
            NameValueCollection settings = ConfigurationManager.AppSettings;
            using (SshClient client = new SshClient(settings["host"], int.Parse(settings["port"]), settings["user"], settings["password"]))
            {
                client.Connect();
                Application.Run(new Index(client));
            }
        }
    }
}
