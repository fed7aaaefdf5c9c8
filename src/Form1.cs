/*
 * Runs a borderless launcher window that takes a player nickname and starts a batch file. On load
 * it makes sure mine\data\nickname.txt and uuid.txt exist and shows the saved nickname. Until the
 * user types, the box holds the grey placeholder "Nickname". The start button saves the nickname,
 * writes a freshly generated id to uuid.txt, runs start.bat, then waits for it to exit and
 * restarts the application.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Runtime.CompilerServices;
using System.Text;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace CyvoMex
{
    public enum MouseState : byte
    {
        None,
        Over,
        Down,
        Block
    }

    public enum GradientAlignment : byte
    {
        Vertical,
        Horizontal
    }

    public partial class Form1
    {
        public Form1()
        {
            Load += Form1_Load;
            InitializeComponent();
        }

        private bool hasNick; // Для отслеживания, введен ли ник

        [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.NoOptimization)]
        private void Form1_Load(object sender, EventArgs e)
        {
            TextBox5.Text = "Nickname";
            TextBox5.ForeColor = Color.FromArgb(70, 95, 100);
            // The nickname file is created with the placeholder text, so a first run reads back
            // "Nickname". That value is rejected by the start button.
            if (!File.Exists(Application.StartupPath + @"\mine\data\nickname.txt"))
            {
                FileSystem.FileOpen(4, Application.StartupPath + @"\mine\data\nickname.txt", OpenMode.Output);
                FileSystem.Print(4, "Nickname");
                FileSystem.FileClose(4);
            }

            if (!File.Exists(Application.StartupPath + @"\mine\data\uuid.txt"))
            {
                FileSystem.FileOpen(5, Application.StartupPath + @"\mine\data\uuid.txt", OpenMode.Output);
                FileSystem.Print(5, "");
                FileSystem.FileClose(5);
            }

            TextBox5.ForeColor = Color.FromArgb(105, 142, 150);
            // Reads the file as code page 1251. It is set after the active colour, so even
            // placeholder text read from the file is shown as typed text.
            TextBox5.Text = My.MyProject.Computer.FileSystem.ReadAllText(Application.StartupPath + @"\mine\data\nickname.txt", Encoding.GetEncoding(1251));
            hasNick = false;
        }


        private void AzenisForm1_Click(object sender, EventArgs e)
        {
        }

        private void Label1_Click(object sender, EventArgs e)
        {
        }

        private void TextBox5_GotFocus(object sender, EventArgs e)
        {
            // The red channel of ForeColor tells the states apart. 70 marks the placeholder and
            // 105 marks real input. Only the placeholder colour causes the text to be cleared on
            // focus.
            if (!TextBox5.Focus())
            {
                if (TextBox5.Text.Replace(" ", "").Equals(""))
                {
                    TextBox5.ForeColor = Color.FromArgb(70, 95, 100);
                    TextBox5.Text = "Nickname";
                    hasNick = false; // Сброс флага, если поле пустое
                }
            }
            else if (TextBox5.ForeColor.R != 105)
            {
                TextBox5.ForeColor = Color.FromArgb(105, 142, 150);
                TextBox5.Text = "";
                hasNick = false; // Сброс флага, если фокус на поле
            }
        }

        private void TextBox5_Leave(object sender, EventArgs e)
        {
            // The comparison ignores case. A field holding only spaces does not count as empty
            // here, although the start button treats it as blank.
            if (Operators.CompareString(TextBox5.Text, "", true) == 0)
            {
                TextBox5.Text = "Nickname";
                TextBox5.ForeColor = Color.FromArgb(70, 95, 100);
                hasNick = false; // Сброс флага, если поле пустое
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.NoOptimization)]
        private void AzenisButton1_Click(object sender, EventArgs e)
        {
            // Spaces are stripped before checking, so "  " and "Nick name" count as blank and as
            // the placeholder respectively. The single & evaluates both comparisons.
            if (Operators.CompareString(TextBox5.Text.Replace(" ", ""), "", true) != 0 & Operators.CompareString(TextBox5.Text.Replace(" ", ""), "Nickname", true) != 0)
            {
                FileSystem.FileOpen(3, Application.StartupPath + @"\mine\data\nickname.txt", OpenMode.Output);
                FileSystem.Print(3, TextBox5.Text);
                FileSystem.FileClose(3);
                VBMath.Randomize();
                FileSystem.FileOpen(2, Application.StartupPath + @"\mine\data\uuid.txt", OpenMode.Output);
                // Conversion.Str puts a leading space before positive numbers, so Replace removes
                // them. For example, Rnd of 0.5 gives Round(5500), then " 5500", then "5500". The
                // last group joins two six-digit values.
                FileSystem.Print(2, ("01235000" + "-" + Conversion.Str(Math.Round(9000.0f * VBMath.Rnd() + 1000.0f)) + "-" + Conversion.Str(Math.Round(9000.0f * VBMath.Rnd() + 1000.0f)) + "-" + Conversion.Str(Math.Round(9000.0f * VBMath.Rnd() + 1000.0f)) + "-" + Conversion.Str(Math.Round(900000.0f * VBMath.Rnd() + 100000.0f)) + Conversion.Str(Math.Round(900000.0f * VBMath.Rnd() + 100000.0f))).Replace(" ", ""));
                FileSystem.FileClose(2);
                if (Operators.ConditionalCompareObjectEqual(AzenisCombobox1.SelectedValue, 0, true))
                {
                    // The process is only started when SelectedValue compares equal to 0. The form
                    // closes first. Restart runs only after the batch process exits.
                    p = Process.Start(Application.StartupPath + @"\mine\start.bat");
                    Close();
                    p.WaitForExit();
                    Application.Restart();
                }
            }
            else
            {
                Interaction.MsgBox("Вы не ввели ник", MsgBoxStyle.Critical, "FenviNor Launcher");
            }
        }

        /// <summary>
        /// Holds the started batch process so the click handler can wait on it.
        /// </summary>
        private Process p;

        /// <summary>
        /// The form has no border, so this button and Button2 stand in for the window's close and
        /// minimise controls.
        /// </summary>
        private void Button1_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void Button2_Click(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Minimized;
        }

        private void TextBox5_TextChanged(object sender, EventArgs e)
        {
        }

        private void AzenisCombobox1_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
    }
}
