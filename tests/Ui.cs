using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// What a user does in the windows: find a box or button by name, answer the modal windows that a click
    /// opens, read the stand-in gateway's outbox (GATEWAY_OUTBOX, set by stubs/Gateway/with-gateway.sh).
    /// </summary>
    static class Ui
    {
        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        /// Runs action; each modal window that it opens is handed to answer, which closes it.
        public static void Answering(Action<Form> answer, Action action)
        {
            Exception failure = null;
            using (var timer = new Timer { Interval = 200 })
            {
                var answered = new HashSet<Form>();
                timer.Tick += (s, e) =>
                {
                    var modal = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible);
                    if (modal == null || !answered.Add(modal)) return;
                    // Answered from the modal window's own loop, so that the timer goes on for windows the answer opens.
                    modal.BeginInvoke((Action)(() =>
                    {
                        try { answer(modal); }
                        catch (Exception ex) { failure = failure ?? ex; modal.Close(); }
                    }));
                };
                timer.Start();
                action();
            }
            if (failure != null) throw failure;
        }

        /// The text of a message box (Mono's MessageBox form keeps it in msgbox_text).
        public static string MessageText(Form box)
        {
            return (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
        }

        /// Types path into an open file dialog and accepts it.
        public static void PickFile(Form dialog, string path)
        {
            dialog.ActiveControl.Text = path;
            ((Button)dialog.AcceptButton).PerformClick();
        }

        public static JObject Sent(string message)
        {
            return File.ReadAllLines(Environment.GetEnvironmentVariable("GATEWAY_OUTBOX")).Select(JObject.Parse).Last(o => (string)o["message"] == message);
        }
    }
}
