using System;
using System.Configuration;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Sql2Csv.Tests
{
    /// <summary>
    /// Opens the Sql2Csv form as Program.Main does, in a fresh working folder that holds the
    /// SQLite file the config names, and reaches its controls by their field names.
    /// </summary>
    public class FormHelper : IDisposable
    {
        public readonly Sql2Csv Form;
        private static readonly string configFile = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile;
        private static readonly string configText = File.ReadAllText(configFile);
        private static readonly FieldInfo configSystem = typeof(ConfigurationManager).GetField("configSystem", BindingFlags.NonPublic | BindingFlags.Static);
        private static readonly Type configSystemType = configSystem.GetValue(null).GetType();

        static FormHelper()
        {
            // Under Mono, the first HtmlEncode starts System.Web's HttpRuntime, which puts its web
            // configuration in place of the application's; in a test runner's AppDomain that one
            // no longer finds the test's config file. Start it here and put the application's back.
            System.Web.HttpUtility.HtmlEncode("");
            Refresh();
        }

        /// <summary>Opens the form; change may first alter the config, which Dispose restores.</summary>
        public FormHelper(Action<Configuration> change = null)
        {
            string folder = Path.Combine(Path.GetTempPath(), "sql2csv-test-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            Environment.CurrentDirectory = folder;
            if (change != null)
            {
                Configuration config = ConfigurationManager.OpenMappedExeConfiguration(new ExeConfigurationFileMap { ExeConfigFilename = configFile }, ConfigurationUserLevel.None);
                change(config);
                config.Save();
                Refresh();
            }
            Program.Args = new string[0];
            Form = new Sql2Csv();
            Form.Show();
            Application.DoEvents();
        }

        public T Get<T>(string field)
        {
            return (T)typeof(Sql2Csv).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form);
        }

        public string Log { get { return Get<TextBox>("textBoxAppLog").Text; } }

        /// <summary>Selects the database, types the query and file name, clicks Execute and reads the file.</summary>
        public string Execute(string database, string query, string fileName)
        {
            Get<ComboBox>("comboBoxDatabase").SelectedItem = database;
            Get<TextBox>("textBoxSqlQuery").Text = query;
            Get<TextBox>("textBoxOutputFilename").Text = fileName;
            Get<Button>("buttonExecute").PerformClick();
            return File.Exists(fileName) ? File.ReadAllText(fileName).Replace("\r\n", "\n") : null;
        }

        /// <summary>
        /// Closes the next modal dialog of the named type once it shows; the returned function
        /// gives what read took from it.
        /// </summary>
        public static Func<string> CloseDialog(string typeName, Func<Form, string> read)
        {
            string result = null;
            var timer = new Timer { Interval = 100 };
            timer.Tick += (sender, e) =>
            {
                foreach (Form form in Application.OpenForms)
                    if (form.GetType().Name == typeName)
                    {
                        timer.Stop();
                        result = read(form);
                        form.Close();
                        return;
                    }
            };
            timer.Start();
            return () => { timer.Stop(); return result; };
        }

        /// <summary>Mono's RefreshSection does nothing: a new config system reads the file anew.</summary>
        private static void Refresh()
        {
            configSystem.SetValue(null, Activator.CreateInstance(configSystemType));
        }

        public void Dispose()
        {
            Form.Close();
            Form.Dispose();
            Application.DoEvents();
            string folder = Environment.CurrentDirectory;
            Environment.CurrentDirectory = Path.GetTempPath();
            Directory.Delete(folder, true);
            if (File.ReadAllText(configFile) != configText)
            {
                File.WriteAllText(configFile, configText);
                Refresh();
            }
        }
    }
}
