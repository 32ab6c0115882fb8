/*
 * Shows a MainForm and gives it a new project folder in the temp directory, the table name and any
 * column rows. Find looks up controls by name through all nested containers, and Click and Read
 * act on that form and folder. Dispose closes the form and deletes the folder with everything
 * generated in it.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace AutomaticCodeGenerator.Tests
{
    /// <summary>
    /// Drives the main window as a user does: fills its boxes and grid, then clicks its buttons.
    /// </summary>
    class Window : IDisposable
    {
        public readonly MainForm Form = new MainForm();
        /// <summary>
        /// The "N" format gives 32 hex digits without hyphens, so each Window has its own folder
        /// name.
        /// </summary>
        public readonly string Project = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));

        public Window(string table, params object[][] rows)
        {
            Directory.CreateDirectory(Project);
            Form.Show();
            Find<TextBox>("txtProject").Text = Project;
            Find<TextBox>("txtTable").Text = table;
            foreach (object[] row in rows)
                Grid.Rows.Add(row);
        }

        public DataGridView Grid { get { return Find<DataGridView>("grdColumns"); } }

        public string Log { get { return Find<TextBox>("txtLog").Text; } }

        public T Find<T>(string name) where T : Control
        {
            // Takes the first match; a name that matches no control throws
            // IndexOutOfRangeException.
            return (T)Form.Controls.Find(name, true)[0];
        }

        public void Click(string button)
        {
            // PerformClick runs the button's Click handlers before returning, so the generated
            // files exist when the test reads them.
            Find<Button>(button).PerformClick();
        }

        public string Read(string file)
        {
            return File.ReadAllText(Path.Combine(Project, file));
        }

        public void Dispose()
        {
            Form.Close();
            Directory.Delete(Project, true);
        }
    }
}
