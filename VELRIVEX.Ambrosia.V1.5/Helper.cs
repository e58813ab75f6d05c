/*
 * Makes a control draggable with the mouse. Init wires MouseDown, MouseUp and MouseMove handlers
 * that share a dragging flag and a press point held in closure variables. While the button is
 * held, it moves a container, which is the control itself by default, optionally along one axis
 * only.
 */
using System;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;

namespace VELRIVEX.Ambrosia.V1._5
{
    using Control = System.Windows.Forms.Control;

    class Helper
    {
        public enum Direction { Any, Horizontal, Vertical }

        public static void Init(Control control)
        {
            Init(control, Helper.Direction.Any);
        }

        public static void Init(Control control, Helper.Direction direction)
        {
            Init(control, control, direction);
        }

        /// <summary>
        /// Each call adds a new set of handlers with its own state, so calling it twice on one
        /// control stacks two sets.
        /// </summary>
        public static void Init(Control control, Control container, Helper.Direction direction)
        {
            bool Dragging = false;
            Point DragStart = Point.Empty;

            control.MouseDown += new MouseEventHandler(delegate (object sender, MouseEventArgs e)
            {
                Dragging = true;
                DragStart = new Point(e.X, e.Y);
                // Capturing the mouse keeps MouseMove and MouseUp arriving even if the pointer
                // leaves the control during a fast drag.
                control.Capture = true;
            });

            control.MouseUp += new MouseEventHandler(delegate (object sender, MouseEventArgs e)
            {
                Dragging = false;
                control.Capture = false;
            });

            control.MouseMove += new MouseEventHandler(delegate (object sender, MouseEventArgs e)
            {
                if (Dragging)
                {
                    // The pointer's offset from the press point is added to the position. For
                    // example, pressed at X=10 and now at X=25 with Left=100 gives Left=115.
                    // Math.Max stops the container at 0.
                    if (direction != Helper.Direction.Vertical) container.Left = Math.Max(0, e.X + container.Left - DragStart.X);
                    if (direction != Helper.Direction.Horizontal) container.Top = Math.Max(0, e.Y + container.Top - DragStart.Y);
                }
            });
        }
    }
}
