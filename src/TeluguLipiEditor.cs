/*
 * Turns romanized text typed into the main box into Telugu script, and handles file, image, print
 * and clipboard work for the editor form. Each Space, Tab or Enter key-up rewrites the box's whole
 * text through Transliterator.Telugu.convertToTelugu. A popup label under the caret's word
 * previews that word's conversion. getCurrentWord and getCurWordPosition share curWordNum: the
 * first records which word holds the caret, and the second turns a word number back into a
 * character offset. contentChanged is set by every text change and cleared by saving or opening,
 * and it decides whether closing asks to save; printedChars carries the print position from page
 * to page.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Drawing;
using System.Drawing.Printing;

namespace TeluguLipiEditor
{
    public partial class TeluguLipiEditor : Form
    {
        PrintDocument printDoc = new PrintDocument();
        PageSettings pgSettings = new PageSettings();
        /// <summary>
        /// An empty name means nothing has been saved or opened yet, so save falls through to
        /// saveAs, which sets it.
        /// </summary>
        string currentFileName = "";
        // How much of the text the pages printed so far hold.
        int printedChars = 0;

        public TeluguLipiEditor()
        {
            printDoc.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDoc_PrintPage);
            InitializeComponent();
        }

        /// <summary>
        /// Marks the document changed and reruns convert, which works on the main box's text.
        /// </summary>
        private void tbEnglish_TextChanged(object sender, EventArgs e)
        {
            contentChanged = true;
            convert();
          
        }

        /// <summary>
        /// Rewrites the whole main box through the transliterator; an empty box is left alone.
        /// Setting Text raises tbTelugu_TextChanged, so this also marks the content changed and
        /// moves the popup.
        /// </summary>
        public void convert()
        {
            string text = tbTelugu.Text;
            if (text.Length > 0)
            {
                tbTelugu.Text = Transliterator.Telugu.convertToTelugu(text);
                
            
            }
        }

        /// <summary>
        /// Overwrites the current file with the box's text, since FileMode.Create truncates it,
        /// then shows the name in the title and clears contentChanged. With no file name yet it
        /// hands off to saveAs; if that dialog is cancelled, contentChanged stays set, which
        /// FormClosing relies on.
        /// </summary>
        public void save()
        {
            if (currentFileName.Length > 0)
            {
                FileStream fs;
                StreamWriter sw;
                fs = new FileStream(currentFileName, FileMode.Create, FileAccess.Write);
                sw = new StreamWriter(fs);
                sw.Write(tbTelugu.Text);
                sw.Close();
                fs.Close();
                this.Text = "TeluguLipi Editor - " + currentFileName;
                contentChanged = false;
            }
            else
            {
                saveAs();
            }

        }


        public void saveAs()
        {
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            dlg.Filter = "Text Files (*.txt)|*.txt|All Files (*.*)|*.*";
            if (dlg.ShowDialog(this) == DialogResult.OK)
            {
                // Stored before writing so later save calls reuse this path without asking.
                currentFileName = dlg.FileName;
                FileStream fs;
                StreamWriter sw;
                fs = new FileStream(currentFileName, FileMode.Create, FileAccess.Write);
                sw = new StreamWriter(fs);
                sw.Write(tbTelugu.Text);
                sw.Close();
                fs.Close();
                this.Text = "TeluguLipi Editor - " + currentFileName;
                this.contentChanged = false;

            }


        }

        /// <summary>
        /// Renders the text through a Label that is never shown, sized and styled like the main
        /// box, so the text is laid out within the box's size; text past the bottom of that area
        /// does not reach the image.
        /// </summary>
        public void exportAsJpeg()
        {
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            dlg.Filter = "Jpg Files (*.jpg)|*.jpg";
            if (dlg.ShowDialog(this) == DialogResult.OK)
            {
                string fileName = dlg.FileName;
                Label lbl = new Label();
                lbl.Width = tbTelugu.Width;
                lbl.Height = tbTelugu.Height;
                lbl.Font = tbTelugu.Font;
                lbl.AutoSize = false;

                lbl.Text = tbTelugu.Text;
                Bitmap img = new Bitmap(lbl.Width, lbl.Height);
                lbl.DrawToBitmap(img, new Rectangle(0, 0, lbl.ClientSize.Width, lbl.ClientSize.Height));
                img.Save(fileName, System.Drawing.Imaging.ImageFormat.Jpeg);
                // The offscreen label and the bitmap hold GDI resources, so both are released once
                // the JPEG is written.
                lbl.Dispose();

                img.Dispose();
            
            }


        }




        /// <summary>
        /// Loads the file's whole text into the box and transliterates it. Setting Text and convert
        /// both raise TextChanged, which sets contentChanged, so the flag is cleared last;
        /// otherwise a freshly opened file would ask to be saved on close. The name is recorded
        /// first so save writes back to this file.
        /// </summary>
        public void open(string fileName)
        {
            currentFileName = fileName;
            FileStream fs;
            StreamReader sr;
            string content;
            fs = new FileStream(fileName, FileMode.OpenOrCreate, FileAccess.Read);
            sr = new StreamReader(fs);
            content = sr.ReadToEnd();
            sr.Close();
            fs.Close();
            tbTelugu.Text = content;
            convert();
            contentChanged = false;
        }

        /// <summary>
        /// Anything but Cancel applies the chosen font; printing and JPEG export read
        /// tbTelugu.Font, so they follow it too.
        /// </summary>
        public void selectFont()
        {
            FontDialog dlg = new FontDialog();
            dlg.Font = tbTelugu.Font;
            if (dlg.ShowDialog() != DialogResult.Cancel)
            {
                tbTelugu.Font = dlg.Font;
            }
        }
        private void printDoc_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            string text = this.tbTelugu.Text.Substring(printedChars);
            Font font = tbTelugu.Font;
            
            e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            // Mono draws a printer's text in points whatever the page unit, so a printed page is
            // laid out in points (72 to the inch); a preview keeps MarginBounds' hundredths.
            float scale = 1;
            if (!printDoc.PrintController.IsPreview)
            {
                e.Graphics.PageUnit = GraphicsUnit.Point;
                scale = 0.72f;
            }
            // The margins come in hundredths of an inch, so on a printer 0.72 turns them into
            // points; a left margin of 100 becomes 72 points, one inch.
            RectangleF bounds = new RectangleF(e.MarginBounds.X * scale, e.MarginBounds.Y * scale, e.MarginBounds.Width * scale, e.MarginBounds.Height * scale);
            // As much of the text as fits inside the margins is drawn, and the rest goes on to
            // the next page. After the last page the next print starts from the beginning again.
            StringFormat format = new StringFormat(StringFormatFlags.LineLimit);
            // LineLimit keeps partial lines off the page, so charsFitted counts only whole lines
            // and each page ends at a line boundary.
            int charsFitted, linesFilled;
            e.Graphics.MeasureString(text, font, bounds.Size, format, out charsFitted, out linesFilled);
            e.Graphics.DrawString(text, font, Brushes.Black, bounds, format);
            // Example: 1000 characters where the first page holds 600 leave printedChars at 600
            // with another page to come; the second page starts at Substring(600), fits the last
            // 400, reaches 1000 and ends the job.
            printedChars += charsFitted;
            e.HasMorePages = printedChars < tbTelugu.Text.Length;
            if (!e.HasMorePages)
            {
                printedChars = 0;
            }
        }
        /// <summary>
        /// pgSettings is reapplied each time so choices made in pageSetup reach the printout; the
        /// job starts only if the print dialog returns OK.
        /// </summary>
        public void print()
        {
            printDoc.DefaultPageSettings = pgSettings;
            // Mono's preview leaves its own controller on printDoc, so printing sets the standard one.
            printDoc.PrintController = new StandardPrintController();
            PrintDialog dlg = new PrintDialog();
            dlg.Document = printDoc;
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                printDoc.Print();   
            }
        }

        /// <summary>
        /// Runs the same page handler as print; printedChars is reset after the last previewed
        /// page, so a later print starts from the top.
        /// </summary>
        public void printPreview()
        {
            printDoc.DefaultPageSettings = pgSettings;
            PrintPreviewDialog dlg = new PrintPreviewDialog();
            dlg.Document = printDoc;
            dlg.ShowDialog();
        }
        /// <summary>
        /// The dialog edits pgSettings itself, and print and printPreview assign that object to
        /// printDoc before use.
        /// </summary>
        public void pageSetup()
        {
            PageSetupDialog dlg = new PageSetupDialog();
            dlg.PageSettings = pgSettings;
            dlg.AllowOrientation = true;
            dlg.AllowMargins = true;
            dlg.ShowDialog();
        }
        /// <summary>
        /// Clipboard commands act on whichever of the two text boxes has focus and do nothing when
        /// neither does; copy and cut also need a selection.
        /// </summary>
        public void copy()
        {
            if (tbEnglish.Focused)
            {
                if (tbEnglish.SelectionLength > 0)
                {
                    tbEnglish.Copy();

                }
            }
            else
                if (tbTelugu.Focused)
                {
                    if (tbTelugu.SelectionLength > 0)
                    {
                        tbTelugu.Copy();
                    }
                }
        }
        /// <summary>
        /// Pastes only when the clipboard holds text, so other clipboard data is ignored.
        /// </summary>
        public void paste()
        {
            if (tbEnglish.Focused)
            {
                IDataObject clipboardData = Clipboard.GetDataObject();
                if (clipboardData.GetDataPresent(DataFormats.Text))
                {
                    tbEnglish.Paste();

                }
            }
            else
                if (tbTelugu.Focused)
            {
                IDataObject clipboardData = Clipboard.GetDataObject();
                if (clipboardData.GetDataPresent(DataFormats.Text))
                {
                    tbTelugu.Paste();
                }
            }
        }
        public void cut()
        {
            if (tbEnglish.Focused)
            {
                if (tbEnglish.SelectionLength > 0)
                {
                    tbEnglish.Cut();

                }
            }
            else
                if (tbTelugu.Focused)
                {
                    if (tbTelugu.SelectionLength > 0)
                    {
                        tbTelugu.Cut();
                    }
                }
        }

        public void selectAll()
        {
            if (tbEnglish.Focused)
            {
                tbEnglish.SelectAll();

            }
            else if (tbTelugu.Focused)
            {
                tbTelugu.SelectAll();

            }

        }
        public void undo()
        {
            if (tbEnglish.Focused)
            {
                tbEnglish.Undo();

            }
            else if (tbTelugu.Focused)
            {
                tbTelugu.Undo();

            }

        }

        private void TeluguLipiEditor_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Asks only when contentChanged is set. Yes saves, and closing is cancelled if the flag
        /// survives, as happens when the Save As dialog is dismissed; No closes without saving;
        /// Cancel keeps the form open.
        /// </summary>
        private void TeluguLipiEditor_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (isContentChanged())
            {
                DialogResult res = MessageBox.Show("Would you like to save this file before closing?", "Save?", MessageBoxButtons.YesNoCancel);
                if (res == DialogResult.Yes)
                {
                    save();
                    if (contentChanged)
                    {
                        e.Cancel = true;
                    }
                }
                else
                    if (res == DialogResult.Cancel)
                    {
                        e.Cancel = true;
                    }
            }
        }

        /// <summary>
        /// Every change, whether typed, loaded or produced by a conversion, marks the document
        /// unsaved and moves the preview popup to the caret's word.
        /// </summary>
        private void tbTelugu_TextChanged(object sender, EventArgs e)
        {
            contentChanged = true;
            showTeluguWord();
        }

        private void tbTelugu_MouseClick(object sender, MouseEventArgs e)
        {
            showTeluguWord();
         }

        /// <summary>
        /// Shows the conversion of the caret's word in lblTelugu just below that word, and hides
        /// the popup when the caret is on an empty word or a line break.
        /// </summary>
        private void showTeluguWord()
        {
            string currentWord = getCurrentWord();
            if ((currentWord.Length > 0)&&(!currentWord.Equals ("\r\n"))) 
            {
                lblTelugu.Text = Transliterator.Telugu.convertToTelugu(currentWord);
                // The popup is anchored at the word's start: the position after word curWordNum,
                // minus the word's length and its separator. At a word's start curWordNum is the
                // word before it (or 0 at the text's start), so there the word starts at the caret.
                int wordPos = this.getCurWordPosition ();
                if (wordPos <= tbTelugu.SelectionStart || tbTelugu.SelectionStart == 0)
                {
                    wordPos = tbTelugu.SelectionStart;
                }
                else
                {
                    // Example: in "abc\r\ndef" with the caret at 7, curWordNum is 2 and
                    // getCurWordPosition returns 9, past def and its separator; 9 minus 3+1 gives
                    // 5, where def starts.
                    wordPos -= currentWord.Length + 1;
                }
                // At the very end of the text no character sits at wordPos, so the popup is
                // anchored one character earlier.
                if (wordPos > 0 && wordPos == 
tbTelugu.Text.Length)
                {
                    wordPos--;
                }
                Point wordloc = tbTelugu.GetPositionFromCharIndex(wordPos);

                // Adding the font height puts the popup on the line below the word.
                lblTelugu.Location = new Point(wordloc.X, wordloc.Y + tbTelugu.Font.Height);
                
                
                lblTelugu.Visible = true;
            }
            else 
            {
                lblTelugu.Visible = false;
            }
        }

        private void tbTelugu_KeyUp(object sender, KeyEventArgs e)
        {
            if(e.KeyCode == Keys.Space || e.KeyCode == Keys .Tab || e.KeyCode == Keys .Enter )
            {
                string text = tbTelugu.Text;
                // Setting Text raises TextChanged, whose showTeluguWord calls getCurrentWord and
                // overwrites curWordNum, so the value is saved first and restored after.
                int bkcurNum = curWordNum;
                tbTelugu.Text = Transliterator.Telugu.convertToTelugu(text);
                curWordNum = bkcurNum;
                // Enter moves the caret on to the word after the new line break, so the word count
                // goes up by one.
                if (e.KeyCode == Keys.Enter)
                {
                    curWordNum++;
                }
                // The caret is placed by counting words rather than by reusing the old offset,
                // because converted words can differ in length from the typed ones. For "abc "
                // with curWordNum 1, the caret goes just past the converted first word and its
                // space.
                tbTelugu.SelectionStart = getCurWordPosition();    
                tbTelugu.ScrollToCaret();
                showTeluguWord();

            }
            else
                if (e.KeyCode == Keys.Left || e.KeyCode == Keys.Right || e.KeyCode == Keys.Up || e.KeyCode == Keys.Down)
                {
                    showTeluguWord();
                }
                else
                    if (e.KeyCode == Keys.Escape)
                    {
                        // Escape hides the popup only until the next text change, click or arrow
                        // key shows it again.
                        lblTelugu.Hide();
                    }

        }

        /// <summary>
        /// Finds the word under the caret by walking the words and summing their lengths. Line
        /// breaks are padded with spaces so each becomes its own token. A word before a break is
        /// charged its length plus one for the \r, and the break token one for the \n, which keeps
        /// totalChars equal to character offsets in the box. For empty text it returns an empty
        /// word with curWordNum 0.
        /// </summary>
        private string getCurrentWord()
        {
            int pos = tbTelugu.SelectionStart;
            int totalChars = 0;
            int wordNum = 0;
            string curWord = "";
            string txt = tbTelugu.Text.Replace("\r\n", " \r\n ");
            string[] words = txt.Split(" ".ToCharArray ());
            foreach (string word in words)
            {
                // Break tokens do not raise wordNum, so curWordNum counts words only.
                if (word.Equals("\r\n"))
                {
                    totalChars++;
                }
                else
                {
                    wordNum++;
                    totalChars += (word.Length +1);
                }
               // totalChars is now the offset just past this word's separator, so the first word
               // whose end passes the caret holds it. In "abc\r\ndef" with the caret at 5, abc
               // reaches 4, the break 5 and def 9, so def is chosen.
               if (totalChars > pos)
                {
                    curWord = word;
                    curWordNum = wordNum;
                    // At a word's exact start the caret counts as still after the previous word;
                    // above, 9 minus 4 equals 5, so curWordNum becomes 1 rather than 2.
                    if (totalChars - (word.Length + 1) ==  pos)
                    {
                        curWordNum--;
                    }
                    break;
                }
            }
            Transliterator.English.convertToEnglish(curWord); 
            return curWord;
        }

         /// <summary>
         /// Does the inverse of getCurrentWord: it sums lengths the same way until word number
         /// curWordNum is reached, and returns the offset just past that word and its separator.
         /// When curWordNum is 0 or larger than the word count, no word matches and the sum over
         /// the whole padded text is returned.
         /// </summary>
         private int getCurWordPosition()
        {
            int totalChars = 0;
            int wordNum = 0;
            string txt = tbTelugu.Text.Replace("\r\n", " \r\n ");
            string[] words = txt.Split(" ".ToCharArray ());
            foreach (string word in words)
            {
                if (word.Equals("\r\n"))
                {
                    totalChars++;
                }
                else
                {
                    wordNum++;
                    totalChars += (word.Length +1);
                }
               if (wordNum == curWordNum )
                {
                    break;
                }
            }
            return totalChars ;
        }

        /// <summary>
        /// Measures the text on a 1x1 bitmap to learn its size, then makes a bitmap of that size,
        /// truncated to whole pixels, and draws the text in gray on white from the top-left corner.
        /// </summary>
        private Bitmap CreateBitmapImage(string sImageText)
        {
            Bitmap objBmpImage = new Bitmap(1, 1);
 
            int intWidth = 0;
        
            int intHeight = 0;
           // Create the Font object for the image text drawing.
            Font objFont = new Font("Arial Unicode MS", 16, FontStyle.Regular, GraphicsUnit.Pixel, 1);
 
           System.Drawing.Graphics objGraphics = System.Drawing.Graphics.FromImage(objBmpImage);
 
           SizeF stringMeasure = objGraphics.MeasureString(sImageText,  objFont);
 
           intWidth = (int) stringMeasure.Width;
            intHeight = (int)objGraphics.MeasureString(sImageText,objFont).Height;
    
              // Create a new image of the measured size.
            objBmpImage = new Bitmap(objBmpImage, new Size(intWidth, intHeight));
 
            // Create a new graphic object from the image.
              objGraphics = System.Drawing.Graphics.FromImage(objBmpImage);
 
              // Color the graphics background.
            objGraphics.Clear(Color.White);

            objGraphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            objGraphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;

           // Draw the text onto the image.
            objGraphics.DrawString(sImageText, objFont, new SolidBrush(Color.FromArgb(102, 102, 102)), 0, 0);

             // Flush all graphics changes to the bitmap.
            objGraphics.Flush();

 
            return objBmpImage;
        }



       
        }
    
}
