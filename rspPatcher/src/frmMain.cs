/*
 * Loads the JSON settings file named after the assembly, or creates a fresh config if none exists.
 * It fills gaps: the base directory from the assembly folder when the check file is found there,
 * and each scheme colour from the skin's designer value. It writes the file back only if something
 * changed. If the base directory or manifest URL is still empty, it shows the config dialog. Once
 * both are set, it shows the patch dialog, then restarts the app, launches the check file, or just
 * closes.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using nibFormsUI;
using System.IO;
using raspPatch;

namespace rspPatcher
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Stays null until LoadSettings runs, and the other methods dereference it without checks,
        /// so LoadSettings must come first.
        /// </summary>
        public static PatcherClientConfig config = null;
        public frmMain()
        {
            InitializeComponent();
        }

        public void LoadSettings()
        {
            // Set whenever the config is new or a default is filled in, so the file is written
            // once at the end instead of once per change.
            bool resave = false;
            if (File.Exists(ConfigFile))
            {
                config = QuickJSON.Deserialize<PatcherClientConfig>(File.ReadAllText(ConfigFile));
            }
            else
            {
                config = new PatcherClientConfig();
                resave = true;
            }

            // The base directory is guessed only if a check file name is set and that file exists
            // beside this assembly. For example, CheckFile "game.exe" found in the assembly folder
            // makes that folder the base.
            if (string.IsNullOrEmpty(config.BaseDirectory))
            {
                if (!string.IsNullOrEmpty(config.CheckFile))
                {
                    if (File.Exists(Path.Combine(CurrentDir, config.CheckFile)))
                    {
                        config.BaseDirectory = CurrentDir;
                        resave = true;
                    }
                }
            }

            // A colour with alpha 0 counts as unset, so even a stored fully transparent colour is
            // replaced by the skin's current value.
            if (config.ColorPrimary == null || config.ColorPRIMARY.A == 0)
            {
                resave = true;
                config.ColorPrimary = this.nibFormSkin1.PrimarySchemeColor;
            }
            if (config.ColorAlt1 == null || config.ColorALT1.A == 0)
            {
                resave = true;
                config.ColorAlt1 = this.nibFormSkin1.AlternateSchemeColor1;
            }
            if (config.ColorAlt2 == null || config.ColorALT2.A == 0)
            {
                resave = true;
                config.ColorAlt2 = this.nibFormSkin1.AlternateSchemeColor2;
            }

            // Applied after the defaults are filled in, so these conversions always see a colour.
            this.nibFormSkin1.PrimarySchemeColor = config.ColorPrimary;
            this.nibFormSkin1.AlternateSchemeColor1 = config.ColorAlt1;
            this.nibFormSkin1.AlternateSchemeColor2 = config.ColorAlt2;

            if (resave)
            {
                SaveSettings();
            }

            PopConfigIfNeeded();
        }

        public void PopConfigIfNeeded()
        {
            // The dialog may fill in these values, so the next test runs separately and re-reads
            // config after the dialog closes.
            if (string.IsNullOrEmpty(config.BaseDirectory) || string.IsNullOrEmpty(config.ManifestURL))
            {
                frmConfig frm = new frmConfig();
                frm.Init();
                frm.ShowDialog();
            }

            // If either value is still empty, ConfigDone is skipped and this method does not close
            // the form.
            if (!string.IsNullOrEmpty(config.BaseDirectory) && !string.IsNullOrEmpty(config.ManifestURL))
            {
                ConfigDone();
            }
        }

        public void ConfigDone()
        {
            string button = "Close";
            // The button label doubles as a flag: it stays "Close" when the check file is absent or
            // not set, which suppresses the launch step below.
            if (!string.IsNullOrEmpty(config.CheckFile) && File.Exists(Path.Combine(config.BaseDirectory, config.CheckFile)))
            {
                button = "Launch";
                if (!string.IsNullOrEmpty(config.ApplicationName))
                {
                    button += " " + config.ApplicationName;
                }
            }

            DialogResult ret = frmPatchDialog.Show(config.ManifestURL, config.BaseDirectory, config.LogoURL, button, config.SafePatcherName);

            // Abort from the patch dialog means a restart, which takes priority over launching.
            if(ret == DialogResult.Abort)
            {
                MessageBox.Show("An application restart is needed to run the new patched files.");
                Application.Restart();
            }
            else if (button != "Close" && ret == DialogResult.OK)
            {
                // Launches only when a check file was found and the dialog returned OK. It runs
                // that file from the base directory with Parameters as its arguments.
                var startInfo = new System.Diagnostics.ProcessStartInfo();
                startInfo.WorkingDirectory = config.BaseDirectory;
                startInfo.FileName = Path.Combine(config.BaseDirectory, config.CheckFile);
                startInfo.Arguments = config.Parameters;

                try
                {
                    System.Diagnostics.Process.Start(startInfo);
                }
                catch (Exception)
                {
                    // Every exception from Process.Start is reported with the same missing-file
                    // message.
                    string appName = config.ApplicationName;
                    if (string.IsNullOrEmpty(appName)) { appName = "application"; }
                    MessageBox.Show("Failed to start " + appName + ", could not find file: '" + config.CheckFile + "' in directory '" + config.BaseDirectory + "'.");
                }
            }

            // Runs on every outcome, including after a failed launch or a restart request.
            this.Close();
        }

        public void SaveSettings()
        {
            config.Save(ConfigFile);
        }

        private string CurrentDir { get {
                return Path.GetDirectoryName(Assembly.GetCallingAssembly().Location);
            } }

        public static string ConfigFile
        {
            get
            {
                // The config file sits next to the assembly and shares its name. For example,
                // C:\x\rspPatcher.exe gives C:\x\rspPatcher.json.
                return Path.Combine(Path.GetDirectoryName(Assembly.GetCallingAssembly().Location), Path.GetFileNameWithoutExtension(Assembly.GetCallingAssembly().Location) + ".json");
            }
        }

        private void frmMain_Load(object sender, EventArgs e)
        {
            LoadSettings();
        }
    }
}
