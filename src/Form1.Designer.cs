using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;

namespace CyvoMex
{
    [DesignerGenerated]
    public partial class Form1 : Form
    {
        private System.ComponentModel.IContainer components;

        [System.Diagnostics.DebuggerNonUserCode]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null)
                {
                    components.Dispose();
                }
            }

            finally
            {
                base.Dispose(disposing);
            }
        }

        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            AzenisForm1 = new AzenisForm();
            AzenisButton1 = new AzenisButton();
            TextBox5 = new TextBox();
            Button2 = new Button();
            Button1 = new Button();
            AzenisCombobox1 = new AzenisCombobox();
            Label1 = new Label();
            AzenisForm1.SuspendLayout();
            SuspendLayout();
            // 
            // AzenisForm1
            // 
            AzenisForm1.BackColor = Color.White;
            AzenisForm1.BackgroundImage = My.Resources.Resources.backgr;
            AzenisForm1.BackgroundImageLayout = ImageLayout.None;
            AzenisForm1.Controls.Add(AzenisButton1);
            AzenisForm1.Controls.Add(TextBox5);
            AzenisForm1.Controls.Add(Button2);
            AzenisForm1.Controls.Add(Button1);
            AzenisForm1.Controls.Add(AzenisCombobox1);
            AzenisForm1.Controls.Add(Label1);
            AzenisForm1.Dock = DockStyle.Fill;
            AzenisForm1.Font = new Font("Segoe UI", 10F);
            AzenisForm1.ForeColor = Color.FromArgb(146, 149, 152);
            AzenisForm1.Location = new Point(0, 0);
            AzenisForm1.MinimumSize = new Size(305, 150);
            AzenisForm1.Name = "AzenisForm1";
            AzenisForm1.Size = new Size(800, 450);
            AzenisForm1.TabIndex = 0;
            AzenisForm1.Text = "CyvoMex";
            // 
            // AzenisButton1
            // 
            AzenisButton1.BackColor = Color.FromArgb(30, 32, 34);
            AzenisButton1.Font = new Font("Trebuchet MS", 10F);
            AzenisButton1.ForeColor = Color.FromArgb(146, 149, 152);
            AzenisButton1.Location = new Point(526, 386);
            AzenisButton1.MinimumSize = new Size(20, 20);
            AzenisButton1.Name = "AzenisButton1";
            AzenisButton1.Size = new Size(256, 51);
            AzenisButton1.TabIndex = 5;
            AzenisButton1.Text = " Начать игру";
            // 
            // TextBox5
            // 
            TextBox5.BackColor = Color.FromArgb(30, 32, 34);
            TextBox5.Location = new Point(26, 414);
            TextBox5.Name = "TextBox5";
            TextBox5.Size = new Size(215, 25);
            TextBox5.TabIndex = 4;
            // 
            // Button2
            // 
            Button2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            Button2.BackgroundImageLayout = ImageLayout.Center;
            Button2.Image = My.Resources.Resources.btn2;
            Button2.Location = new Point(740, 7);
            Button2.Margin = new Padding(20);
            Button2.Name = "Button2";
            Button2.Size = new Size(20, 20);
            Button2.TabIndex = 3;
            Button2.UseVisualStyleBackColor = true;
            // 
            // Button1
            // 
            Button1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            Button1.BackgroundImageLayout = ImageLayout.Stretch;
            Button1.Image = My.Resources.Resources.btnex;
            Button1.Location = new Point(763, 7);
            Button1.Margin = new Padding(20);
            Button1.Name = "Button1";
            Button1.Size = new Size(20, 20);
            Button1.TabIndex = 2;
            Button1.UseVisualStyleBackColor = true;
            // 
            // AzenisCombobox1
            // 
            AzenisCombobox1.BackColor = Color.FromArgb(30, 32, 34);
            AzenisCombobox1.DrawMode = DrawMode.OwnerDrawFixed;
            AzenisCombobox1.DropDownStyle = ComboBoxStyle.DropDownList;
            AzenisCombobox1.Font = new Font("Trebuchet MS", 10F);
            AzenisCombobox1.ForeColor = Color.FromArgb(146, 149, 152);
            AzenisCombobox1.FormattingEnabled = true;
            AzenisCombobox1.Items.AddRange(new object[] { "FenviNorRPG 1.12.2" });
            AzenisCombobox1.Location = new Point(285, 414);
            AzenisCombobox1.MinimumSize = new Size(20, 0);
            AzenisCombobox1.Name = "AzenisCombobox1";
            AzenisCombobox1.Size = new Size(215, 24);
            AzenisCombobox1.StartIndex = 0;
            AzenisCombobox1.TabIndex = 1;
            // 
            // Label1
            // 
            Label1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            Label1.AutoSize = true;
            Label1.BackColor = Color.Transparent;
            Label1.Font = new Font("Segoe UI", 70F);
            Label1.ForeColor = Color.FromArgb(26, 39, 41, 44);
            Label1.Location = new Point(170, 152);
            Label1.Name = "Label1";
            Label1.RightToLeft = RightToLeft.No;
            Label1.Size = new Size(430, 125);
            Label1.TabIndex = 0;
            Label1.Text = "FenviNor";
            Label1.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Form1
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(800, 450);
            Controls.Add(AzenisForm1);
            FormBorderStyle = FormBorderStyle.None;
            Icon = (Icon)resources.GetObject("$this.Icon");
            MinimumSize = new Size(305, 150);
            Name = "Form1";
            Text = "FenviNor Launcher";
            TransparencyKey = Color.Fuchsia;
            AzenisForm1.ResumeLayout(false);
            AzenisForm1.PerformLayout();
            ResumeLayout(false);
        }

        private AzenisForm _AzenisForm1;

        internal virtual AzenisForm AzenisForm1
        {
            get
            {
                return _AzenisForm1;
            }

            set
            {
                if (_AzenisForm1 != null)
                {
                    _AzenisForm1.Click -= AzenisForm1_Click;
                }

                _AzenisForm1 = value;
                if (_AzenisForm1 != null)
                {
                    _AzenisForm1.Click += AzenisForm1_Click;
                }
            }
        }

        internal virtual Label Label1 { get; set; }

        private AzenisCombobox _AzenisCombobox1;

        internal virtual AzenisCombobox AzenisCombobox1
        {
            get
            {
                return _AzenisCombobox1;
            }

            set
            {
                if (_AzenisCombobox1 != null)
                {
                    _AzenisCombobox1.SelectedIndexChanged -= AzenisCombobox1_SelectedIndexChanged;
                }

                _AzenisCombobox1 = value;
                if (_AzenisCombobox1 != null)
                {
                    _AzenisCombobox1.SelectedIndexChanged += AzenisCombobox1_SelectedIndexChanged;
                }
            }
        }

        private Button _Button1;

        internal virtual Button Button1
        {
            get
            {
                return _Button1;
            }

            set
            {
                if (_Button1 != null)
                {
                    _Button1.Click -= Button1_Click;
                }

                _Button1 = value;
                if (_Button1 != null)
                {
                    _Button1.Click += Button1_Click;
                }
            }
        }

        private Button _Button2;

        internal virtual Button Button2
        {
            get
            {
                return _Button2;
            }

            set
            {
                if (_Button2 != null)
                {
                    _Button2.Click -= Button2_Click;
                }

                _Button2 = value;
                if (_Button2 != null)
                {
                    _Button2.Click += Button2_Click;
                }
            }
        }

        private TextBox _TextBox5;

        internal virtual TextBox TextBox5
        {
            get
            {
                return _TextBox5;
            }

            set
            {
                if (_TextBox5 != null)
                {
                    _TextBox5.GotFocus -= TextBox5_GotFocus;
                    _TextBox5.Leave -= TextBox5_Leave;
                    _TextBox5.TextChanged -= TextBox5_TextChanged;
                }

                _TextBox5 = value;
                if (_TextBox5 != null)
                {
                    _TextBox5.GotFocus += TextBox5_GotFocus;
                    _TextBox5.Leave += TextBox5_Leave;
                    _TextBox5.TextChanged += TextBox5_TextChanged;
                }
            }
        }

        private AzenisButton _AzenisButton1;

        internal virtual AzenisButton AzenisButton1
        {
            get
            {
                return _AzenisButton1;
            }

            set
            {
                if (_AzenisButton1 != null)
                {
                    _AzenisButton1.Click -= AzenisButton1_Click;
                }

                _AzenisButton1 = value;
                if (_AzenisButton1 != null)
                {
                    _AzenisButton1.Click += AzenisButton1_Click;
                }
            }
        }
    }
}
