/*
 * Tests that drive Form1 through its controls. Each test gets a new instance, so it has its own
 * temporary folder and a shown form. Font writes a one-page font file and puts its path in the
 * input box. Generate names the output, clicks the generate button and reads back the C source.
 * Click answers any dialog the button opens from a timer. Parallel runs are turned off because
 * some tests change the process-wide current directory and all of them read Application.OpenForms.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace FontEncoder.Tests
{
    // Drives Form1 as a user would: controls by their designer names, values set, buttons clicked,
    // and each dialog or message box that a click opens answered from a timer.
    public class FormTests : IDisposable
    {
        /// <summary>
        /// A new GUID in "N" form has no hyphens, so no two test instances share a folder.
        /// </summary>
        private readonly string dir = Path.Combine(Path.GetTempPath(), "fontencoder-" + Guid.NewGuid().ToString("N"));
        private readonly Form1 form = new Form1();

        public FormTests()
        {
            Directory.CreateDirectory(dir);
            // The form is shown so that Visible on its controls reports their real state; on a
            // hidden form it is false for all of them.
            form.Show();
        }

        public void Dispose()
        {
            form.Dispose();
            // Some tests make dir the current directory, so that is changed first and dir is then
            // deleted recursively.
            Directory.SetCurrentDirectory(Path.GetTempPath());
            Directory.Delete(dir, true);
        }

        private T Get<T>(string name) where T : Control
        {
            // The search goes into nested controls. A missing name throws at [0], and a control of
            // the wrong type fails the cast.
            return (T)form.Controls.Find(name, true)[0];
        }

        /// <summary>
        /// Yields depth-first, each parent before its children, so that controls nested in a
        /// dialog's panels are reached.
        /// </summary>
        private static IEnumerable<Control> All(Control parent)
        {
            foreach (Control child in parent.Controls)
            {
                yield return child;
                foreach (Control grandChild in All(child))
                    yield return grandChild;
            }
        }

        // Clicks a button. A file dialog it opens is given the name answer, or cancelled when answer
        // is null; a message box is closed. Returns the captions of the message boxes.
        private List<string> Click(string button, string answer = null)
        {
            List<string> captions = new List<string>();
            // A Windows Forms timer ticks on the UI thread, and it goes on ticking while a modal
            // dialog runs its own message loop inside PerformClick.
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (sender, e) =>
            {
                // Any open form other than the main one is taken as the dialog. With none yet, the
                // tick does nothing and the timer tries again.
                Form open = Application.OpenForms.Cast<Form>().LastOrDefault(f => f != form);
                if (open == null)
                    return;
                // A file dialog is told from a message box by its file-name box: a plain ComboBox,
                // matched by exact type, with DropDown style.
                ComboBox fileName = All(open).OfType<ComboBox>()
                    .FirstOrDefault(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown);
                if (fileName == null)
                {
                    // Each message box's caption is recorded in the order the boxes appear.
                    captions.Add(open.Text);
                    open.Close();
                }
                else if (answer == null)
                    ((Button)open.CancelButton).PerformClick();
                else
                {
                    // The name is typed into the file-name box, then the dialog's accept button is
                    // pressed.
                    fileName.Text = answer;
                    ((Button)open.AcceptButton).PerformClick();
                }
            };
            // The timer must start before the click, because PerformClick does not return until
            // every dialog it opened has closed.
            timer.Start();
            try
            {
                Get<Button>(button).PerformClick();
            }
            finally
            {
                // Disposing the timer stops it, so it cannot answer dialogs in later steps.
                timer.Dispose();
            }
            return captions;
        }

        // Writes a font whose page is one row of blue 0xF0, 0x30, 0x80, 0x40, with a 4x1 glyph
        // taken from it for each id, and puts its path in the input box.
        private string Font(params int[] ids)
        {
            // The page is 4 by 1 pixels. Red, green and alpha stay zero, and only blue varies.
            using (Bitmap page = new Bitmap(4, 1))
            {
                int[] blue = { 0xF0, 0x30, 0x80, 0x40 };
                for (int x = 0; x < 4; x++)
                    page.SetPixel(x, 0, Color.FromArgb(0, 0, blue[x]));
                // The page file name matches the page entry written below, and the entry gives it
                // without a folder.
                page.Save(Path.Combine(dir, "page_0.png"), ImageFormat.Png);
            }
            // Every glyph covers the whole page at (0,0). Ids are written as given, so a negative
            // id reaches the file unchanged.
            string chars = string.Concat(ids.Select(id => "<char id=\"" + id + "\" x=\"0\" y=\"0\" width=\"4\" height=\"1\""
                + " xoffset=\"0\" yoffset=\"0\" xadvance=\"4\" page=\"0\" chnl=\"15\" />"));
            string path = Path.Combine(dir, "font.fnt");
            File.WriteAllText(path, "<?xml version=\"1.0\"?><font><info face=\"T\" size=\"1\" /><common lineHeight=\"1\" pages=\"1\" />"
                + "<pages><page id=\"0\" file=\"page_0.png\" /></pages><chars>" + chars + "</chars></font>");
            Get<TextBox>("textBox1").Text = path;
            return path;
        }

        // Generates from the input box into dir/F and returns the source file.
        private string Generate()
        {
            // Outputs go to dir as F.c and F.h, and F is the prefix of every generated name.
            Get<TextBox>("textBox3").Text = Path.Combine(dir, "F");
            // Exactly one message box, "Task Done", is expected, so any error box fails the test
            // here.
            Assert.Equal(new[] { "Task Done" }, Click("button1"));
            return File.ReadAllText(Path.Combine(dir, "F.c"));
        }

        [Fact]
        public void StartsIn8bppMode()
        {
            Assert.Equal("Galmevan Font Generator Ver. ?", form.Text);
            Assert.True(Get<RadioButton>("radioButton1").Checked);
            Assert.False(Get<CheckBox>("checkBox1").Enabled);
            Assert.False(Get<ComboBox>("comboBox1").Visible);
        }

        [Fact]
        public void FormatChoiceTogglesShiftedGlyphsAndPrefixList()
        {
            // In these steps checkBox1 is enabled only while radioButton2 is checked.
            Get<RadioButton>("radioButton2").Checked = true;
            Assert.True(Get<CheckBox>("checkBox1").Enabled);
            Get<CheckBox>("checkBox1").Checked = true;
            // Choosing radioButton3 disables and clears checkBox1 and shows comboBox1, which
            // starts at "0xF".
            Get<RadioButton>("radioButton3").Checked = true;
            Assert.False(Get<CheckBox>("checkBox1").Enabled);
            Assert.False(Get<CheckBox>("checkBox1").Checked);
            Assert.True(Get<ComboBox>("comboBox1").Visible);
            Assert.Equal("0xF", Get<ComboBox>("comboBox1").Text);
            Get<RadioButton>("radioButton1").Checked = true;
            Assert.False(Get<ComboBox>("comboBox1").Visible);
        }

        [Fact]
        public void SelectFileTakesOnlyFntFiles()
        {
            string font = Font(65);
            string other = Path.Combine(dir, "font.txt");
            File.WriteAllText(other, "");
            // Font fills the input box, so it is emptied to show that the dialog itself fills it.
            Get<TextBox>("textBox1").Text = "";
            Assert.Empty(Click("button2", font));
            Assert.Equal(font, Get<TextBox>("textBox1").Text);
            // A file that does not end in .fnt brings an error box and leaves the earlier path in
            // place.
            Assert.Equal(new[] { "Data File Load Error" }, Click("button2", other));
            Assert.Equal(font, Get<TextBox>("textBox1").Text);
        }

        [Fact]
        public void SelectNameFillsOrEmptiesTheOutputBox()
        {
            string name = Path.Combine(dir, "MYFONT");
            Click("button4", name);
            Assert.Equal(name, Get<TextBox>("textBox3").Text);
            // Cancelling the dialog empties the output box.
            Click("button4");
            Assert.Equal("", Get<TextBox>("textBox3").Text);
        }

        [Fact]
        public void GenerateWritesHeaderAndSource()
        {
            // The page file is named without a folder, and the font is named from another folder.
            Directory.SetCurrentDirectory(Path.GetTempPath());
            string font = Font(65);
            // The relative path resolves against the temporary folder made current above.
            Get<TextBox>("textBox1").Text = Path.Combine(Path.GetFileName(dir), "font.fnt");
            string source = Generate();
            string header = File.ReadAllText(Path.Combine(dir, "F.h"));
            Assert.Contains("#ifndef _F_H_", header);
            Assert.Contains("extern const Font_FontType  F_Font;", header);
            Assert.Contains("#include \"F.h\"", source);
            // The generated text is matched with the platform line ending.
            string nl = Environment.NewLine;
            Assert.Contains("const Font_FontType F_Font = " + nl + "{" + nl + "    1," + nl + "    F_Map," + nl + "    F_FontGlyphSet," + nl
                + "    NULL_PTR," + nl + "    FONT_8BPP," + nl + "    NULL_PTR," + nl + "};", source);
            Assert.Contains("const uint8_t F_FontBitmapChar65[] = " + nl + "{" + nl + "    0xF0,0x30,0x80,0x40," + nl + "};", source);
            Assert.Contains("    {4, F_FontBitmapChar65},", source);
            // A glyph row below the cell, as a descender's can be, is cut.
            File.WriteAllText(font, File.ReadAllText(font).Replace("yoffset=\"0\"", "yoffset=\"1\""));
            // Generating again overwrites F.c and returns its new text.
            Assert.Contains("F_FontBitmapChar65[] = " + nl + "{" + nl + "    0x00,0x00,0x00,0x00," + nl, Generate());
        }

        [Theory]
        [InlineData("radioButton2", "FONT_4BPP", "0x3F,0x48,")]
        [InlineData("radioButton4", "FONT_2BPP", "0x63,")]
        [InlineData("radioButton5", "FONT_1BPP", "0x05,")]
        [InlineData("radioButton3", "FONT_8BPP", "0xDF,0xD3,0xD8,0xD4,")]
        public void EachFormatPacksThePixels(string format, string type, string bytes)
        {
            Font(65);
            Get<RadioButton>(format).Checked = true;
            // The 8bpp row asserted below differs from the plain row 0xF0,0x30,0x80,0x40 only in
            // its high nibbles, which are the chosen 0xD.
            Get<ComboBox>("comboBox1").SelectedItem = "0xD";
            string source = Generate();
            Assert.Contains("    " + type + ",", source);
            Assert.Contains("F_FontBitmapChar65[] = " + Environment.NewLine + "{" + Environment.NewLine + "    " + bytes + Environment.NewLine, source);
        }

        [Fact]
        public void ShiftedSetAndKerningTableAreWrittenWhenAsked()
        {
            Font(65);
            Get<RadioButton>("radioButton2").Checked = true;
            Get<CheckBox>("checkBox1").Checked = true;
            Get<CheckBox>("checkBox2").Checked = true;
            string source = Generate();
            Assert.Contains("    F_FontGlyphSetShift," + Environment.NewLine + "    FONT_4BPP," + Environment.NewLine + "    F_FontKerningData,", source);
            Assert.Contains("F_FontBitmapCharShift65[] = " + Environment.NewLine + "{" + Environment.NewLine + "    0xF0,0x83,0x04,", source);
            // The shifted glyph is listed with width 5, one more than the plain glyph's 4.
            Assert.Contains("    {5, F_FontBitmapCharShift65},", source);
            // The kerning line carries the glyph's x, y, width, height, offsets and advance as
            // written by Font.
            Assert.Contains("   {0, 0, 4, 1, 0, 0, 4},", source);
        }

        [Fact]
        public void MapHasOneBranchForEachRunOfIds()
        {
            // Ids sorted into runs: 65–66, 70, 72–73 and 65535, with glyph indexes 0 to 5. For 72,
            // 72 − 69 gives index 3, and 73 gives 4.
            Font(65, 66, 70, 72, 73, 65535);
            string source = Generate();
            string nl = Environment.NewLine;
            Assert.Contains("    if( (unicodeChar >= 65u) && (unicodeChar <= 66u) )" + nl + "    {" + nl + "        glyphIndex = unicodeChar - 65u;", source);
            Assert.Contains("    else if(unicodeChar == 70u)" + nl + "    {" + nl + "        glyphIndex = 2u;", source);
            Assert.Contains("    else if( (unicodeChar >= 72u) && (unicodeChar <= 73u) )" + nl + "    {" + nl + "        glyphIndex = unicodeChar - 69u;", source);
            Assert.Contains("    else if(unicodeChar == 65535u)" + nl + "    {" + nl + "        glyphIndex = 5u;", source);
        }

        [Fact]
        public void EmptyOutputNameGivesNoNameFont()
        {
            // With no output name the files go to the current directory, so it is set to dir.
            Directory.SetCurrentDirectory(dir);
            Font(65);
            Assert.Equal(new[] { "Task Done" }, Click("button1"));
            Assert.Contains("NONAMEFONT_Font", File.ReadAllText(Path.Combine(dir, "NONAMEFONT.c")));
            Assert.True(File.Exists(Path.Combine(dir, "NONAMEFONT.h")));
        }

        [Fact]
        public void WrongExtensionMissingFileOrNegativeIdIsRefused()
        {
            Get<TextBox>("textBox3").Text = Path.Combine(dir, "F");
            // "fnt" has no dot and "font.xml" a wrong extension. Both are refused before any file
            // is opened.
            Get<TextBox>("textBox1").Text = "fnt";
            Assert.Equal(new[] { "Data File Load Error" }, Click("button1"));
            Get<TextBox>("textBox1").Text = Path.Combine(dir, "font.xml");
            Assert.Equal(new[] { "Data File Load Error" }, Click("button1"));
            Get<TextBox>("textBox1").Text = Path.Combine(dir, "nope.fnt");
            // A well-named file that does not exist gives a different caption.
            Assert.Equal(new[] { "File Access" }, Click("button1"));
            // Font has not been called yet, so dir stays empty only if none of the refused clicks
            // wrote output.
            Assert.Empty(Directory.GetFiles(dir));
            // A negative glyph id is refused at generation with a plain "Error" box.
            Font(-1);
            Assert.Equal(new[] { "Error" }, Click("button1"));
        }
    }
}
