/*
 * Checks ERD reading end to end. A table drawn into an image goes through the Read ERD button into
 * txtTable and the grid, and an empty path gives a message and no tables.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using AutomaticCodeGenerator.Class.BLL;
using Xunit;

namespace AutomaticCodeGenerator.Tests
{
    public class ErdTests
    {
        [Fact]
        public void TableIsReadOffTheImageIntoTheGrid()
        {
            using (Window window = new Window(""))
            {
                string image = Path.Combine(window.Project, "erd.png");
                using (Bitmap bitmap = new Bitmap(460, 220))
                using (Graphics graphics = Graphics.FromImage(bitmap))
                using (Font font = new Font(FontFamily.GenericSansSerif, 20))
                {
                    graphics.Clear(Color.White);
                    graphics.DrawRectangle(Pens.Black, 4, 4, 450, 210);
                    // Each line is drawn 38 px below the last, from y 15 to 167, so all five fit
                    // inside the 210 px box. The empty string leaves a gap between the name and
                    // the columns, which the reader skips.
                    string[] lines = { "News", "", "Details ntext 4000", "Views int", "PublishedOn DateTime" };
                    for (int i = 0; i < lines.Length; i++)
                        graphics.DrawString(lines[i], font, Brushes.Black, 20, 15 + 38 * i);
                    bitmap.Save(image, ImageFormat.Png);
                }

                window.Find<TextBox>("txtImage").Text = image;
                // The click reads the image and binds the tables, and the selection event then
                // fills txtTable and the grid.
                window.Click("btnReadERD");

                Assert.Equal("News", window.Find<TextBox>("txtTable").Text);
                DataGridViewRowCollection rows = window.Grid.Rows;
                Assert.Equal(new object[] { "Details", "ntext", "4000" }, new[] { rows[0].Cells[0].Value, rows[0].Cells[1].Value, rows[0].Cells[2].Value });
                // A line of two words leaves Size null, not an empty string.
                Assert.Equal(new object[] { "Views", "int", null }, new[] { rows[1].Cells[0].Value, rows[1].Cells[1].Value, rows[1].Cells[2].Value });
                Assert.Equal(new object[] { "PublishedOn", "DateTime", null }, new[] { rows[2].Cells[0].Value, rows[2].Cells[1].Value, rows[2].Cells[2].Value });
            }
        }

        [Fact]
        public void EmptyPathGivesAMessageAndNoTable()
        {
            using (FileOperationManager manager = new FileOperationManager(new DataGridView(), "", ""))
            {
                string message;
                // An empty path fails in the OCR step. The exception is caught, so the list comes
                // back empty and the message carries the error text.
                List<Entity> entities = manager.extractERDDiagram("", out message);
                Assert.Empty(entities);
                Assert.NotEmpty(message.Trim());
            }
        }
    }
}
