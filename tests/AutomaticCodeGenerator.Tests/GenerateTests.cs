/*
 * Checks the files that Generate writes for a News table with Details ntext 4000, Views int and
 * PublishedOn DateTime. The checks look for names built from the table and its columns in the
 * admin pages and in the public page. They also check that a sized type given no size fails only
 * the provider class.
 */
using System.IO;
using AutomaticCodeGenerator.Class.BLL;
using Xunit;

namespace AutomaticCodeGenerator.Tests
{
    public class GenerateTests
    {
        /// <summary>
        /// Each call builds a new Window and generates into it, so no two tests share written
        /// files; the caller disposes it.
        /// </summary>
        private static Window news()
        {
            Window window = new Window("News", new object[] { "Details", "ntext", "4000" }, new object[] { "Views", "int" }, new object[] { "PublishedOn", "DateTime" });
            window.Click("btnGenerate");
            return window;
        }

        [Fact]
        public void AdminPagesAreWrittenForTheGridColumns()
        {
            using (Window window = news())
            {
                Assert.Contains("createAdminInsertUpdateCodeBehind: written", window.Log);
                Assert.Contains("Inherits=\"Admin_AdminViewNews\"", window.Read("Admin/AdminViewNews.aspx"));
                Assert.Contains("public partial class Admin_AdminViewNews", window.Read("Admin/AdminViewNews.aspx.cs"));
                string form = window.Read("Admin/AdminInsertUpdateNews.aspx");
                Assert.Contains("ID=\"txtViews\"", form);
                Assert.Contains("ID=\"txtPublishedOn\"", form);
                string code = window.Read("Admin/AdminInsertUpdateNews.aspx.cs");
                Assert.Contains("o.Views = Convert.ToInt32(txtViews.Text.Trim());", code);
                Assert.Contains("o.PublishedOn = Convert.ToDateTime(txtPublishedOn.Text.Trim());", code);
            }
        }

        [Fact]
        public void PublicPageIsWrittenToTheProjectRoot()
        {
            using (Window window = news())
            {
                Assert.Contains("createViewCodeBehindPage: written", window.Log);
                Assert.Contains("Inherits=\"ViewNews\"", window.Read("ViewNews.aspx"));
                // The public page retrieves with ID 0 and status 'A', the arguments taken by
                // CommonEntityProvider's three-argument retrieve.
                Assert.Contains("NewsManager.retrieve(\"[dbo].[Proc_Retrieve_News]\", 0, 'A');", window.Read("ViewNews.aspx.cs"));
            }
        }

        [Fact]
        public void SizedRowWithoutSizeFailsTheProviderClassOnly()
        {
            // varchar is given no size. The provider generator fails and leaves no file, while the
            // property class is still written from the same grid.
            using (Window window = new Window("News", new object[] { "Title", "varchar" }))
            using (FileOperationManager manager = new FileOperationManager(window.Grid, window.Project, "News"))
            {
                string message;
                Assert.False(manager.createProviderClass(out message));
                Assert.NotEmpty(message.Trim());
                Assert.False(File.Exists(Path.Combine(window.Project, "App_Code/DAL/NewsProvider.cs")));
                Assert.True(manager.createPropertyClass(out message));
            }
        }
    }
}
