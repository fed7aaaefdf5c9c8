/*
 * Drives the launcher window Form1 on a real, shown form: its startup look, the data files under
 * mine/data beside the executable, the nickname placeholder, starting the game, and the window and
 * themed controls. Each test opens its own form through Open, calls protected event handlers
 * through Raise, and reads painted pixels through Render. All tests share the data files on disk,
 * so any test that depends on their content writes or deletes them first.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Xunit;

namespace CyvoMex.Tests
{
    public class LauncherTests
    {
        public LauncherTests()
        {
            // Creating the folder first lets File.Delete and WriteAllText work on a fresh machine;
            // Delete throws when the directory is missing, but not when only the file is.
            Directory.CreateDirectory(Path.Combine(Application.StartupPath, "mine", "data"));
        }

        private static string Data(string name) => Path.Combine(Application.StartupPath, "mine", "data", name);

        private static Form1 Open()
        {
            var form = new Form1();
            form.Show();
            // DoEvents runs the messages queued by Show, such as layout and painting, before the
            // test reads the form.
            Application.DoEvents();
            return form;
        }

        private static void Raise(Control control, string name, EventArgs e) =>
            control.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { e });

        private static Bitmap Render(Control control)
        {
            var bitmap = new Bitmap(control.Width, control.Height);
            control.DrawToBitmap(bitmap, new Rectangle(Point.Empty, control.Size));
            return bitmap;
        }

        private static Color Pixel(Control control, int x, int y)
        {
            using (var bitmap = Render(control))
            {
                return bitmap.GetPixel(x, y);
            }
        }

        [Fact]
        public void StartOpensTheThemedWindow()
        {
            using (var form = Open())
            {
                Assert.Equal(FormBorderStyle.None, form.FormBorderStyle);
                Assert.Equal(16, form.Icon.Width);
                Assert.Equal(form.ClientSize, form.AzenisForm1.Size);
                Assert.NotNull(form.AzenisForm1.BackgroundImage);
                Assert.Equal("FenviNorRPG 1.12.2", form.AzenisCombobox1.Text);
                using (var list = Render(form.AzenisCombobox1))
                {
                    // Passes if any pixel on the middle row, from x = 10 across half the width,
                    // has a red channel above 100, showing that something bright, such as the item
                    // text, was painted there.
                    Assert.Contains(Enumerable.Range(10, list.Width / 2), x => list.GetPixel(x, list.Height / 2).R > 100);
                }
            }
        }

        [Fact]
        public void FirstStartCreatesTheDataFilesAndALaterStartShowsTheSavedNickname()
        {
            File.Delete(Data("nickname.txt"));
            File.Delete(Data("uuid.txt"));
            // Opening once with both files missing must create them, with the placeholder as the
            // nickname and an empty id file.
            Open().Dispose();
            Assert.Equal("Nickname", File.ReadAllText(Data("nickname.txt")));
            Assert.Equal("", File.ReadAllText(Data("uuid.txt")));
            File.WriteAllText(Data("nickname.txt"), "Steve");
            using (var form = Open())
            {
                Assert.Equal("Steve", form.TextBox5.Text);
            }
        }

        [Fact]
        public void PlaceholderComesBackWhenLeftEmptyAndClearsOnFocus()
        {
            using (var form = Open())
            {
                form.TextBox5.Focus();
                form.TextBox5.Text = "";
                // Moving focus away from an empty box brings back the placeholder, in the colour
                // checked below.
                form.AzenisCombobox1.Focus();
                Assert.Equal("Nickname", form.TextBox5.Text);
                Assert.Equal(Color.FromArgb(70, 95, 100), form.TextBox5.ForeColor);
                form.TextBox5.Focus();
                Assert.Equal("", form.TextBox5.Text);
            }
        }

        [Fact]
        public void StartGameSavesTheNicknameAndANewIdBeforeStartingTheGame()
        {
            using (var form = Open())
            {
                form.TextBox5.Text = "Steve";
                string Start()
                {
                    // Each start begins from the same generator state, as each new process does: only Randomize makes the ids differ.
                    VBMath.Rnd(-1);
                    // The pause lets the clock move on between starts, so a time-based seed from
                    // Randomize differs.
                    System.Threading.Thread.Sleep(100);
                    // No mine/start.bat beside the tests: Process.Start stops the job right after the two files are written.
                    var error = Assert.Throws<TargetInvocationException>(() => Raise(form.AzenisButton1, "OnClick", EventArgs.Empty));
                    Assert.IsType<Win32Exception>(error.InnerException);
                    return File.ReadAllText(Data("uuid.txt"));
                }

                string first = Start();
                Assert.Equal("Steve", File.ReadAllText(Data("nickname.txt")));
                // The id must keep its fixed first group and have only digits in the other groups
                // of 4, 4, 4 and 12.
                Assert.Matches(@"^01235000-\d{4}-\d{4}-\d{4}-\d{12}$", first);
                Assert.NotEqual(first, Start());
            }
        }

        [Fact]
        public void StartGameWithoutANicknameShowsTheErrorAndWritesNothing()
        {
            File.WriteAllText(Data("nickname.txt"), "Steve");
            File.WriteAllText(Data("uuid.txt"), "");
            using (var form = Open())
            using (var timer = new Timer { Interval = 100 })
            {
                string title = null;
                // The click shows a modal message box and blocks until it closes. The box's
                // message loop still runs this timer, which records the box's title and closes it
                // so the click can return.
                timer.Tick += (sender, e) =>
                {
                    var box = Application.OpenForms.Cast<Form>().FirstOrDefault(open => !(open is Form1));
                    if (box != null)
                    {
                        title = box.Text;
                        box.Close();
                    }
                };
                timer.Start();
                form.TextBox5.Text = "Nickname";
                Raise(form.AzenisButton1, "OnClick", EventArgs.Empty);
                Assert.Equal("FenviNor Launcher", title);
                // Both files were written before the form opened, so unchanged content proves the
                // refused start wrote nothing.
                Assert.Equal("Steve", File.ReadAllText(Data("nickname.txt")));
                Assert.Equal("", File.ReadAllText(Data("uuid.txt")));
            }
        }

        [Fact]
        public void MinimizeAndCloseButtons()
        {
            // No using block: clicking the close button disposes the form, as the last assertion
            // checks.
            var form = Open();
            form.Button2.PerformClick();
            // The window manager minimizes the window a moment later.
            for (int i = 0; i < 100 && form.WindowState != FormWindowState.Minimized; i++)
            {
                // Waits at most 100 times 20 ms, about two seconds, pumping messages so the
                // minimize is processed.
                System.Threading.Thread.Sleep(20);
                Application.DoEvents();
            }

            Assert.Equal(FormWindowState.Minimized, form.WindowState);
            form.Button1.PerformClick();
            Assert.True(form.IsDisposed);
        }

        [Fact]
        public void ButtonLookFollowsTheMouseAndDraggingTheFrameMovesTheWindow()
        {
            using (var form = Open())
            {
                var button = form.AzenisButton1;
                // (5,5) lies inside the border, so the pixel shows the back colour of each state,
                // and all three must differ.
                Color none = Pixel(button, 5, 5);
                Raise(button, "OnMouseEnter", EventArgs.Empty);
                Color over = Pixel(button, 5, 5);
                Raise(button, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
                Color down = Pixel(button, 5, 5);
                Assert.Equal(3, new[] { none, over, down }.Distinct().Count());

                Point start = form.Location;
                Raise(form.AzenisForm1, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 10, 10, 0));
                Raise(form.AzenisForm1, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, 30, 25, 0));
                Assert.Equal(new Point(start.X + 20, start.Y + 15), form.Location);
            }
        }
    }
}
