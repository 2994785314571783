/*
 * Exercises the editor and main window through their real controls, found by name, and through
 * private members reached by reflection: the key-up handler, the print document and the page
 * settings. Parallel test runs are turned off for the assembly, since these tests show forms and
 * one of them searches Application.OpenForms, which the whole process shares.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TeluguLipiEditor.Tests
{
    public class EditorTests
    {
        const BindingFlags privateMember = BindingFlags.NonPublic | BindingFlags.Instance;

        static void keyUp(TeluguLipiEditor editor, Keys key)
        {
            // Calls the handler directly with the text box as sender, so no real keystroke or
            // focus is needed.
            typeof(TeluguLipiEditor).GetMethod("tbTelugu_KeyUp", privateMember)
                .Invoke(editor, new object[] { editor.Controls["tbTelugu"], new KeyEventArgs(key) });
        }

        // Previews the form's own printDoc and gives the margin bounds of each page.
        static List<Rectangle> previewPages(TeluguLipiEditor editor)
        {
            PrintDocument printDoc = (PrintDocument)typeof(TeluguLipiEditor).GetField("printDoc", privateMember).GetValue(editor);
            List<Rectangle> pages = new List<Rectangle>();
            // PreviewPrintController renders pages to images without a printer. The recording
            // handler is removed afterwards so that later calls do not add a second one.
            PrintPageEventHandler record = (sender, e) => pages.Add(e.MarginBounds);
            printDoc.PrintPage += record;
            printDoc.PrintController = new PreviewPrintController();
            printDoc.Print();
            printDoc.PrintPage -= record;
            return pages;
        }

        [Fact]
        public void startsWithTheFileNamedAndSavesItFromTheFileMenu()
        {
            string file = Path.GetTempFileName();
            File.WriteAllText(file, "nEnu rAstAnu");
            using (MainForm mainForm = Program.createMainForm(new[] { file }))
            {
                mainForm.Show();
                // DoEvents lets the newly shown form handle its pending messages before the text
                // is read.
                Application.DoEvents();
                // The file holds Latin text, yet the box holds Telugu, and Save then writes that
                // Telugu back over the file.
                Assert.Equal("నేను రాస్తాను", mainForm.ActiveMdiChild.Controls["tbTelugu"].Text);
                ((ToolStripMenuItem)mainForm.MainMenuStrip.Items["fileToolStripMenuItem"]).DropDownItems["saveToolStripMenuItem"].PerformClick();
                Assert.Equal("నేను రాస్తాను", File.ReadAllText(file));
            }
        }

        [Fact]
        public void spaceTurnsTheWordIntoTeluguAndPutsTheCaretAfterIt()
        {
            using (TeluguLipiEditor editor = new TeluguLipiEditor())
            {
                TextBox box = (TextBox)editor.Controls["tbTelugu"];
                box.Text = "నేను rAstAnu";
                box.SelectionStart = box.Text.Length;
                // SelectedText inserts the space at the caret as typing would, and only the Latin
                // word before it is expected to change.
                box.SelectedText = " ";
                keyUp(editor, Keys.Space);
                Assert.Equal("నేను రాస్తాను ", box.Text);
                Assert.Equal(box.Text.Length, box.SelectionStart);
            }
        }

        [Fact]
        public void popupShowsTheWordUnderTheCaretUntilEscape()
        {
            using (TeluguLipiEditor editor = new TeluguLipiEditor())
            {
                editor.Show();
                TextBox box = (TextBox)editor.Controls["tbTelugu"];
                Control popup = editor.Controls["lblTelugu"];
                box.Text = "nEnu rAst";
                // Index 7 lies inside rAst, which spans indexes 5 to 8. The popup shows the whole
                // word, with its final consonant closed by virama and U+200C.
                box.SelectionStart = 7;
                keyUp(editor, Keys.Left);
                Assert.True(popup.Visible);
                Assert.Equal("రాస్త్\u200C", popup.Text);
                // The popup sits under the word's start, also when the caret is there.
                Assert.Equal(box.GetPositionFromCharIndex(5).X, popup.Left);
                box.Text = "nE rAst";
                box.SelectionStart = 3;
                keyUp(editor, Keys.Right);
                Assert.Equal(box.GetPositionFromCharIndex(3).X, popup.Left);
                keyUp(editor, Keys.Escape);
                Assert.False(popup.Visible);
            }
        }

        [Fact]
        public void typingMarksTheTextChangedUntilAFileIsOpened()
        {
            string file = Path.GetTempFileName();
            using (TeluguLipiEditor editor = new TeluguLipiEditor())
            {
                Assert.False(editor.isContentChanged());
                ((TextBox)editor.Controls["tbTelugu"]).SelectedText = "a";
                Assert.True(editor.isContentChanged());
                // The temp file is empty, and loading it clears the changed flag.
                editor.open(file);
                Assert.False(editor.isContentChanged());
            }
        }

        [Fact]
        public void printsEveryPageAgainAndInThePageSetupsOrientation()
        {
            using (TeluguLipiEditor editor = new TeluguLipiEditor())
            {
                // A hundred lines need more than one page. The second preview must give the same
                // pages, so each print run starts again from the top.
                editor.Controls["tbTelugu"].Text = string.Concat(Enumerable.Repeat("నేను తెలుగు రాస్తాను\r\n", 100));
                List<Rectangle> pages = previewPages(editor);
                Assert.True(pages.Count > 1);
                Assert.Equal(pages, previewPages(editor));

                ((PageSettings)typeof(TeluguLipiEditor).GetField("pgSettings", privateMember).GetValue(editor)).Landscape = true;
                // printPreview shows a modal dialog. This timer ticks inside that dialog's message
                // loop and closes it so the test can go on.
                Timer closePreview = new Timer();
                closePreview.Tick += (sender, e) =>
                {
                    closePreview.Stop();
                    Application.OpenForms.OfType<PrintPreviewDialog>().Single().Close();
                };
                closePreview.Start();
                editor.printPreview();
                // This is checked after printPreview has run with Landscape set in pgSettings. The
                // margin bounds of each page must be wider than they are tall.
                Assert.All(previewPages(editor), page => Assert.True(page.Width > page.Height));
            }
        }
    }
}
