/*
 * A Windows Forms control that skips erasing its background unless running inside a process whose
 * name contains "devenv", and takes focus on mouse down.
 */
using System.ComponentModel.Design;
using System.Diagnostics;
using System.Windows.Forms;

namespace Nortabex.OCCControl
{
    public class OCCControl : Control
    {
        /// <summary>
        /// Checked once per instance with an ordinal, case-sensitive match on the process name.
        /// </summary>
        private readonly bool m_DesignMode = (Process.GetCurrentProcess().ProcessName.IndexOf("devenv", System.StringComparison.Ordinal) != -1);

        public OCCControl()
        {
        }

        ~OCCControl()
        {
            base.Dispose();
        }

        [DebuggerStepThrough()]
        protected override void OnPaintBackground(PaintEventArgs pevent)
        {

            if (this.m_DesignMode)
            {
                base.OnPaintBackground(pevent);
            }
        }

        [DebuggerStepThrough()]
        protected override void OnMouseDown(MouseEventArgs e)
        {
            // Focus is taken before the base call, so MouseDown handlers already see this control
            // focused.
            Focus();
            base.OnMouseDown(e);
        }
    }
}
