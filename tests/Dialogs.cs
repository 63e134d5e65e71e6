using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace IxraVio.Tests
{
    /// <summary>Answers the dialogs that a call opens, from a timer on the calling thread, so no run waits for a person.</summary>
    internal static class Dialogs
    {
        /// <summary>
        /// call runs on this thread, so ticks fire only while a dialog it opens pumps messages.
        /// Each form is answered once, even if it is still open on later ticks.
        /// </summary>
        public static void Answer(Action call, Action<Form> answer)
        {
            HashSet<Form> answered = new HashSet<Form>();
            using (Timer timer = new Timer { Interval = 50 })
            {
                timer.Tick += delegate
                {
                    foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
                    {
                        if (answered.Add(form))
                        {
                            // BeginInvoke queues the answer so it runs after this tick returns,
                            // not inside the timer handler.
                            form.BeginInvoke(answer, form);
                        }
                    }
                };
                timer.Start();
                call();
            }
        }

        /// <summary>The text of a message box (Mono's MessageBoxForm keeps it in a field).</summary>
        public static string MessageText(Form box)
        {
            return (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
        }

        /// <summary>Clicks the button that has the focus: the default button.</summary>
        public static void TakeDefault(Form form)
        {
            ((Button)form.ActiveControl).PerformClick();
        }
    }
}
