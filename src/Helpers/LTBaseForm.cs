using System;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace LTFormEx
{
    /// <summary>
    /// A form that can run work in the background while it shows a wait message.
    /// </summary>
    public class LTBaseForm : Form
    {
        /// <summary>
        /// Runs action on a worker thread while a modal window over this form shows message.
        /// The window keeps the messages pumping, so the action may use Invoke; Waiting returns
        /// when the action has ended. An exception thrown by the action is shown in a message box.
        /// </summary>
        public void Waiting(Action action, string message)
        {
            Exception error = null;
            using (Form dialog = new Form())
            {
                dialog.FormBorderStyle = FormBorderStyle.FixedSingle;
                dialog.ControlBox = false;
                dialog.ShowInTaskbar = false;
                dialog.StartPosition = FormStartPosition.CenterParent;
                dialog.ClientSize = new Size(360, 80);
                dialog.Controls.Add(new Label { Text = message, Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter });
                // Started once the window is shown, so the window is there to be closed.
                dialog.Shown += (sender, e) => Task.Run(() =>
                {
                    try
                    {
                        action();
                    }
                    catch (Exception ex)
                    {
                        error = ex;
                    }
                    dialog.BeginInvoke(new Action(dialog.Close));
                });
                dialog.ShowDialog(this);
            }
            if (error != null)
            {
                MessageBox.Show(error.Message);
            }
        }
    }
}
