using System.Reflection;
using System.Windows.Forms;
using Xunit;

// Every form runs on one thread, so the tests must not run side by side.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Chapter_04.Tests
{
    /// <summary>
    /// Drives a form as a user does: fills its boxes, clicks a button and reads the message box
    /// that the click opens.
    /// </summary>
    static class MessageBoxReader
    {
        /// <summary>
        /// Puts text in the boxes, given as name and text pairs, clicks the button and returns
        /// the message box as "caption: message".
        /// </summary>
        public static string Click(Form form, string button, params string[] boxes)
        {
            for (int i = 0; i < boxes.Length; i += 2)
                form.Controls[boxes[i]].Text = boxes[i + 1];
            string shown = null;
            // Under Mono, MessageBox.Show opens a modal form listed in Application.OpenForms;
            // this timer ticks in its message loop, reads it and closes it.
            Timer timer = new Timer { Interval = 10 };
            timer.Tick += (sender, e) =>
            {
                foreach (Form open in Application.OpenForms)
                    if (open.GetType().Name == "MessageBoxForm")
                    {
                        timer.Stop();
                        shown = open.Text + ": " + open.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(open);
                        open.Close();
                        return;
                    }
            };
            timer.Start();
            ((Button)form.Controls[button]).PerformClick();
            timer.Dispose();
            return shown;
        }
    }
}
