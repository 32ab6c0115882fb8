/*
 * Lets the user pick a project folder and an ERD image, read tables off the image into the
 * drop-down and grid, generate files from the grid, and run SQL against a connection string. Each
 * button builds its own FileOperationManager from the grid, project path and table name as they
 * stand at the click, and disposes it afterwards, so edits between clicks count on the next click.
 * Every outcome goes to the read-only log box.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using AutomaticCodeGenerator.Class.BLL;
using AutomaticCodeGenerator.Class.DAL;

namespace AutomaticCodeGenerator
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Matches the generator methods of FileOperationManager so they can run from one array:
        /// true means the file was written, and otherwise message holds the reason.
        /// </summary>
        private delegate bool Generator(out string message);

        public MainForm()
        {
            InitializeComponent();
        }

        #region Events

        private void btnBrowseProject_Click(object sender, EventArgs e)
        {
            if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
                txtProject.Text = folderBrowserDialog.SelectedPath;
        }

        private void btnBrowseImage_Click(object sender, EventArgs e)
        {
            if (openFileDialog.ShowDialog() == DialogResult.OK)
                txtImage.Text = openFileDialog.FileName;
        }

        /// <summary>
        /// Copies the template into the project folder, then runs every generator and logs what
        /// each one wrote or the message it gave back.
        /// </summary>
        private void btnGenerate_Click(object sender, EventArgs e)
        {
            using (FileOperationManager manager = new FileOperationManager(grdColumns, txtProject.Text, txtTable.Text))
            {
                // A failed template copy is logged, but the generators below still run.
                log(manager.createProjectTemplate() ? "createProjectTemplate: written" : "createProjectTemplate: the template could not be copied");

                Generator[] generators = { manager.createPropertyClass, manager.createProviderClass, manager.createManagerClass, manager.createAdminViewPage, manager.createAdminViewCodeBehindPage, manager.createAdminInsertUpdatePage, manager.createAdminInsertUpdateCodeBehind, manager.createViewPage, manager.createViewCodeBehindPage };
                foreach (Generator generator in generators)
                {
                    string message;
                    // Method.Name gives the log label, e.g. "createViewPage: written"; the tests
                    // match these exact strings.
                    log(generator.Method.Name + ": " + (generator(out message) ? "written" : message.Trim()));
                }
            }
        }

        /// <summary>
        /// Reads the tables off the ERD image into the drop-down; picking one fills the grid.
        /// </summary>
        private void btnReadERD_Click(object sender, EventArgs e)
        {
            using (FileOperationManager manager = new FileOperationManager(grdColumns, txtProject.Text, txtTable.Text))
            {
                string message;
                List<Entity> entities = manager.extractERDDiagram(txtImage.Text, out message);
                if (message.Length > 0)
                    log(message.Trim());
                // Binding a non-empty list selects the first table, and the selection event fills
                // txtTable and the grid from it; an empty list leaves the grid as it was.
                cmbTables.DataSource = entities;
            }
        }

        private void cmbTables_SelectedIndexChanged(object sender, EventArgs e)
        {
            Entity entity = cmbTables.SelectedItem as Entity;
            if (entity == null) return;

            txtTable.Text = entity.Name;
            grdColumns.Rows.Clear();
            // A two-word column fills only Name and Type, leaving the Size cell null.
            foreach (string[] column in entity.Columns)
                grdColumns.Rows.Add(column);
        }

        private void btnExecute_Click(object sender, EventArgs e)
        {
            try
            {
                // Any exception, a bad connection string included, is shown in the log rather than
                // stopping the form.
                new SQLOperation(txtConnection.Text).executeQuery(txtSql.Text);
                log("Query executed");
            }
            catch (Exception ex)
            {
                log(ex.Message);
            }
        }

        #endregion

        private void log(string text)
        {
            txtLog.AppendText(text + Environment.NewLine);
        }
    }
}
