using System;
using System.Reflection;
using System.Windows.Forms;

namespace ralvenix.forwin.view.win.util
{
    /// <summary>
    /// ユーティリティ - メッセージ転送
    /// Hands one window message (522 = WM_MOUSEWHEEL) to a control while the pointer is over it,
    /// even when another control has the focus. The message filter registration keeps the
    /// instance alive until the control is disposed. No user32 call is made, so it runs under Mono.
    /// </summary>
    public class MessageForwarder : utilobject, IMessageFilter
    {
        private static readonly MethodInfo wndproc = typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic);

        private readonly Control control;
        private readonly int message;

        public MessageForwarder(Control control, int message)
        {
            this.control = control;
            this.message = message;
            Application.AddMessageFilter(this);
            control.Disposed += (sender, e) => Application.RemoveMessageFilter(this);
        }

        public bool PreFilterMessage(ref Message m)
        {
            // Messages already aimed at the control, and those while the pointer is elsewhere,
            // take their normal way.
            if (m.Msg != message || !control.IsHandleCreated || m.HWnd == control.Handle || !control.Visible)
            {
                return false;
            }
            if (!control.RectangleToScreen(control.ClientRectangle).Contains(Control.MousePosition))
            {
                return false;
            }
            Message forwarded = Message.Create(control.Handle, m.Msg, m.WParam, m.LParam);
            wndproc.Invoke(control, new object[] { forwarded });
            return true;
        }
    }
}
