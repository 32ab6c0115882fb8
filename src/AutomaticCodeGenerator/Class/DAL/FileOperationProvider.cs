using System;
using System.Collections.Generic;
using System.IO;
using AutomaticCodeGenerator.Class.BLL;

namespace AutomaticCodeGenerator.Class.DAL
{
    /// <summary>
    /// The disk work behind FileOperationManager: writes the generated files, copies the site
    /// template and reads tables off an ERD image.
    /// </summary>
    class FileOperationProvider
    {
        #region Public Operations

        /// <summary>
        /// Writes the content to folder + fileName, joined as they are, creating the folder when it
        /// is missing. An existing file is replaced.
        /// </summary>
        public void createFile(string folder, string fileName, string content)
        {
            Directory.CreateDirectory(folder);
            File.WriteAllText(folder + fileName, content);
        }

        /// <summary>
        /// Copies the Template folder that lies beside the program into the project folder. Files
        /// that are already there are left as they are.
        /// </summary>
        public bool createProjectTemplate(string project)
        {
            try
            {
                string template = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Template");
                foreach (string file in Directory.GetFiles(template, "*", SearchOption.AllDirectories))
                {
                    string target = Path.Combine(project, file.Substring(template.Length + 1));
                    if (File.Exists(target)) continue;
                    Directory.CreateDirectory(Path.GetDirectoryName(target));
                    File.Copy(file, target);
                }
                return true;
            }
            catch (Exception Ex)
            {
                ErrorManager errL = new ErrorManager();
                errL.WriteError("", Ex.Message.ToString(), Ex.Source.ToString(), Ex.StackTrace.ToString());
                return false;
            }
        }

        /// <summary>
        /// Reads an image of one table box with MODI's OCR: the table's name on the first line,
        /// then one column a line as name, type and an optional size. Blank lines are skipped.
        /// On failure the list comes back empty and the message says why.
        /// </summary>
        public List<Entity> extractERDDiagram(string path, out string message)
        {
            message = string.Empty;
            List<Entity> entities = new List<Entity>();
            try
            {
                MODI.Document doc = new MODI.Document();
                doc.Create(path);
                doc.OCR(MODI.MiLANGUAGES.miLANG_ENGLISH, true, true);
                string text = doc.Images[0].Layout.Text;
                doc.Close(false);

                Entity entity = null;
                foreach (string line in text.Split(new char[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    string[] words = line.Split(new char[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                    if (words.Length == 0) continue;
                    if (entity == null)
                        entity = new Entity(words[0]);
                    else
                        entity.Columns.Add(words);
                }
                if (entity != null) entities.Add(entity);
            }
            catch (Exception Ex)
            {
                ErrorManager errL = new ErrorManager();
                errL.WriteError("", Ex.Message.ToString(), Ex.Source.ToString(), Ex.StackTrace.ToString());
                message = "\n\n" + Ex.Message + "\n\n";
            }
            return entities;
        }

        #endregion
    }
}
