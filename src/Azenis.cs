/*
 * Draws three dark-themed WinForms controls entirely in their own overrides. The frame clears to a
 * dark fill, then draws the background image, border and Text, and moves its parent form while the
 * left button drags across it. The button's mouse handlers set a state that its paint reads, and
 * each change triggers a repaint. The combobox paints its own list items. Both the hovered button
 * and the selected item lighten BackColor by 0.2.
 */
using System.Drawing;
using System.Windows.Forms;

namespace CyvoMex
{
    // The window's themed frame: a dark frame with the background image and Text; dragging it moves the window.
    public class AzenisForm : ContainerControl
    {
        /// <summary>
        /// Point inside the frame, in its own client coordinates, where the last button went down;
        /// OnMouseMove measures each drag step from it.
        /// </summary>
        private Point Grip;

        public AzenisForm()
        {
            // User painting with all painting in WM_PAINT sends background and foreground through
            // the overrides below. Double buffering draws off screen, and ResizeRedraw repaints
            // the whole control so the border follows the new edges.
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            e.Graphics.Clear(Color.FromArgb(30, 32, 34));
            if (BackgroundImage != null)
            {
                // The image is drawn at its own size from the top-left corner, not stretched; any
                // area it leaves uncovered keeps the dark fill.
                e.Graphics.DrawImage(BackgroundImage, 0, 0, BackgroundImage.Width, BackgroundImage.Height);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            ControlPaint.DrawBorder(e.Graphics, ClientRectangle, Color.FromArgb(60, 63, 66), ButtonBorderStyle.Solid);
            TextRenderer.DrawText(e.Graphics, Text, Font, new Point(12, 8), ForeColor);
            base.OnPaint(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            Grip = e.Location;
            base.OnMouseDown(e);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // The frame moves with the window, so the pointer's offset from Grip is only the
                // step since the last move: down at (10,10), then a move to (30,25), shifts the
                // window by (20,15).
                ParentForm.Location += new Size(e.X - Grip.X, e.Y - Grip.Y);
            }
            base.OnMouseMove(e);
        }
    }

    // A painted button whose look follows the mouse: lighter under it, darker while pressed.
    public class AzenisButton : Control
    {
        private MouseState State = MouseState.None;

        public AzenisButton()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
        }

        private void SetState(MouseState value)
        {
            State = value;
            // Invalidate schedules a repaint so OnPaint draws the new state.
            Invalidate();
        }

        protected override void OnMouseEnter(System.EventArgs e)
        {
            SetState(MouseState.Over);
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(System.EventArgs e)
        {
            SetState(MouseState.None);
            base.OnMouseLeave(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            SetState(MouseState.Down);
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            SetState(MouseState.Over);
            base.OnMouseUp(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Color back = State == MouseState.Over ? ControlPaint.Light(BackColor, 0.2f) : State == MouseState.Down ? ControlPaint.Dark(BackColor, 0.2f) : BackColor;
            e.Graphics.Clear(back);
            ControlPaint.DrawBorder(e.Graphics, ClientRectangle, Color.FromArgb(60, 63, 66), ButtonBorderStyle.Solid);
            TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }
    }

    // A ComboBox that draws its own items in its colours; StartIndex chooses the item shown at start.
    public class AzenisCombobox : ComboBox
    {
        private int _StartIndex;

        public int StartIndex
        {
            get
            {
                return _StartIndex;
            }

            set
            {
                _StartIndex = value;
                // This selects the item at once, so the value must be -1 or an index already in
                // Items when it is set, or SelectedIndex throws.
                SelectedIndex = value;
            }
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            // Index is -1 when there is no item to draw, and nothing is painted then.
            if (e.Index < 0)
            {
                return;
            }

            bool selected = (e.State & DrawItemState.Selected) == DrawItemState.Selected;
            using (var back = new SolidBrush(selected ? ControlPaint.Light(BackColor, 0.2f) : BackColor))
            {
                e.Graphics.FillRectangle(back, e.Bounds);
            }

            TextRenderer.DrawText(e.Graphics, GetItemText(Items[e.Index]), Font, e.Bounds, ForeColor, TextFormatFlags.VerticalCenter);
        }
    }
}
