/*
 * Drives the main window through Window to generate a project into a fresh temporary folder. One
 * test checks that generation writes the template files and the log line but keeps a web.config
 * that was already there. The other fills the column grid with several SQL types and compiles
 * every generated .cs file under App_Code in memory with CodeDom, failing on any error that is not
 * a warning.
 */
using System.CodeDom.Compiler;
using System.IO;
using System.Linq;
using Microsoft.CSharp;
using Xunit;

namespace AutomaticCodeGenerator.Tests
{
    public class TemplateTests
    {
        [Fact]
        public void TemplateFillsTheProjectAndKeepsFilesThatAreThere()
        {
            using (Window window = new Window("News"))
            {
                // Writing web.config before the click lets the test see that generation leaves an
                // existing file's content unchanged.
                File.WriteAllText(Path.Combine(window.Project, "web.config"), "mine");
                window.Click("btnGenerate");

                Assert.Contains("createProjectTemplate: written", window.Log);
                Assert.Equal("mine", window.Read("web.config"));
                Assert.Contains("ContentPlaceHolder1", window.Read("Admin/AdminMasterPage.master"));
                Assert.True(File.Exists(Path.Combine(window.Project, "App_Code/CommonEntity.cs")));
            }
        }

        [Fact]
        public void TableClassesCompileWithTheTemplate()
        {
            // Each object array is one grid row: column name, type and, for some types, a length.
            using (Window window = new Window("News", new object[] { "Details", "ntext", "4000" }, new object[] { "Views", "int" },
                new object[] { "PublishedOn", "DateTime" }, new object[] { "Rating", "float" }, new object[] { "Code", "char", "1" }, new object[] { "summary", "varchar", "200" }))
            {
                window.Click("btnGenerate");

                string[] sources = Directory.GetFiles(Path.Combine(window.Project, "App_Code"), "*.cs", SearchOption.AllDirectories);
                // Counts .cs files in App_Code and all its subfolders.
                Assert.Equal(9, sources.Length);
                CompilerParameters parameters = new CompilerParameters(new[] { "System.dll", "System.Web.dll", "System.Data.dll", "System.Configuration.dll", "System.Core.dll", "System.Xml.Linq.dll" });
                parameters.GenerateInMemory = true;
                CompilerResults results = new CSharpCodeProvider().CompileAssemblyFromFile(parameters, sources);
                // Only errors fail the test; each is formatted as "file: message" so the failure
                // shows which generated file broke.
                Assert.Empty(results.Errors.Cast<CompilerError>().Where(e => !e.IsWarning).Select(e => e.FileName + ": " + e.ErrorText));
            }
        }
    }
}
