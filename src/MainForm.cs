/*
 * Hosts editor windows as MDI children of one main window and routes menu commands to them. The
 * designer-wired Click handlers for New and Open make a fresh child through newEditor, and every
 * other handler passes its command through withEditor to whichever child is active. The
 * constructor leaves one editor open, which Program.createMainForm reads as MdiChildren[0] to load
 * a file named on the command line.
 */
using System;
using System.Windows.Forms;

namespace TeluguLipiEditor
{
    public partial class MainForm : Form
    {
        public MainForm()
        {
            // InitializeComponent must run first, because it sets IsMdiContainer, and assigning
            // MdiParent to a form that is not an MDI container throws.
            InitializeComponent();
            newEditor();
        }

        // Opens another editor as a maximized child of this window.
        private TeluguLipiEditor newEditor()
        {
            TeluguLipiEditor editor = new TeluguLipiEditor();
            // MdiParent and WindowState are set before Show so the editor first appears inside
            // this window, already maximized.
            editor.MdiParent = this;
            editor.WindowState = FormWindowState.Maximized;
            editor.Show();
            return editor;
        }

        // Each menu command goes to the active editor, and does nothing when none is open.
        private void withEditor(Action<TeluguLipiEditor> command)
        {
            // The as-cast gives null both when no child is open and when the active child is a
            // form of some other type.
            TeluguLipiEditor editor = ActiveMdiChild as TeluguLipiEditor;
            if (editor != null)
            {
                command(editor);
            }
        }

        private void newToolStripMenuItem_Click(object sender, EventArgs e)
        {
            newEditor();
        }

        private void openToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Filter = "Text Files (*.txt)|*.txt|All Files (*.*)|*.*";
            // On cancel nothing is created. On OK the file goes into a new editor rather than the
            // active one, so documents already open stay as they are.
            if (dlg.ShowDialog(this) == DialogResult.OK)
            {
                newEditor().open(dlg.FileName);
            }
        }

        private void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // This and the handlers below only forward the command; what it does is up to the
            // editor.
            withEditor(editor => editor.save());
        }

        private void saveAsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            withEditor(editor => editor.saveAs());
        }

        private void exportAsJpegToolStripMenuItem_Click(object sender, EventArgs e)
        {
            withEditor(editor => editor.exportAsJpeg());
        }

        private void pageSetupToolStripMenuItem_Click(object sender, EventArgs e)
        {
            withEditor(editor => editor.pageSetup());
        }

        private void printPreviewToolStripMenuItem_Click(object sender, EventArgs e)
        {
            withEditor(editor => editor.printPreview());
        }

        private void printToolStripMenuItem_Click(object sender, EventArgs e)
        {
            withEditor(editor => editor.print());
        }

        private void undoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            withEditor(editor => editor.undo());
        }

        private void cutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            withEditor(editor => editor.cut());
        }

        private void copyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            withEditor(editor => editor.copy());
        }

        private void pasteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            withEditor(editor => editor.paste());
        }

        private void selectAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            withEditor(editor => editor.selectAll());
        }

        private void convertToolStripMenuItem_Click(object sender, EventArgs e)
        {
            withEditor(editor => editor.convert());
        }

        private void fontToolStripMenuItem_Click(object sender, EventArgs e)
        {
            withEditor(editor => editor.selectFont());
        }
    }
}
