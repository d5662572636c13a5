/*
 * Drives MainForm from xUnit tests on the test thread. Reflection extension methods read the
 * form's private controls and call its event handlers with the form as sender. Pumping the Windows
 * message queue lets BackgroundWorker completions, timers and message boxes run. Shown must come
 * first, because it installs the synchronization context the workers post back through.
 * AnswerMessageBoxes should be hooked before any handler can raise a box. The start tests check
 * which buttons and tab pages the form shows.
 */
using System;
using System.Linq;
using System.ComponentModel;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Practice1;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Practice1.Tests
{
    /// <summary>Reaches MainForm's private controls and handlers as its designer wires them.</summary>
    static class Form
    {
        /// <summary>
        /// Public is included as well, so Get and Call find a member whatever its access; only
        /// instance members of MainForm itself are searched.
        /// </summary>
        const BindingFlags Private = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        public static T Get<T>(this MainForm form, string name)
        {
            // The field's current value is cast directly, so a wrong T throws InvalidCastException
            // rather than giving null.
            return (T)typeof(MainForm).GetField(name, Private).GetValue(form);
        }

        public static void Call(this MainForm form, string handler, EventArgs e = null)
        {
            // Passes the form as sender and, by default, an empty EventArgs, the two arguments a
            // designer-wired handler takes; the handler runs synchronously on the calling thread.
            typeof(MainForm).GetMethod(handler, Private).Invoke(form, new object[] { form, e ?? EventArgs.Empty });
        }

        /// <summary>Calls a handler that starts a worker, and pumps the form until the worker has ended.</summary>
        public static void Run(this MainForm form, string handler, string worker)
        {
            form.Call(handler);
            BackgroundWorker background = form.Get<BackgroundWorker>(worker);
            // Waits at most 120 seconds; if the worker is still busy then, Run returns anyway and
            // the assertions see whatever state the job reached.
            DateTime until = DateTime.Now.AddSeconds(120);
            while (background.IsBusy && DateTime.Now < until)
                Pump();
            // The extra twenty pumps (at least 100 ms) let RunWorkerCompleted, and anything it
            // posts such as message boxes, run after IsBusy turns false.
            for (int i = 0; i < 20; i++)
                Pump();
        }

        /// <summary>Closes each message box the form opens while pumping, and keeps its text.</summary>
        public static System.Collections.Generic.List<string> AnswerMessageBoxes(this MainForm form)
        {
            var seen = new System.Collections.Generic.List<string>();
            // A Windows Forms timer ticks on this thread only while messages are pumped, including
            // inside a modal box's own message loop, so a box can be closed from within its
            // ShowDialog.
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += delegate
            {
                // ToList takes a snapshot because closing a form removes it from OpenForms while
                // the loop runs.
                foreach (System.Windows.Forms.Form open in Application.OpenForms.Cast<System.Windows.Forms.Form>().Where(f => !(f is MainForm)).ToList())
                {
                    // The texts of the box's controls and its message are joined with spaces, so
                    // tests can look for a phrase with Contains.
                    seen.Add(string.Join(" ", open.Controls.Cast<Control>().Select(c => c.Text).Concat(new[] { MessageText(open) })));
                    open.Close();
                }
            };
            timer.Start();
            // The timer lives as long as the form, so it stops ticking once the test's using block
            // disposes the form.
            form.Disposed += delegate { timer.Dispose(); };
            return seen;
        }

        static string MessageText(System.Windows.Forms.Form box)
        {
            FieldInfo text = box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
            // Forms whose type has no such field give an empty string, leaving only their control
            // texts.
            return text == null ? "" : (string)text.GetValue(box);
        }

        public static void Pump()
        {
            Application.DoEvents();
            Thread.Sleep(5);
        }

        public static MainForm Shown()
        {
            // BackgroundWorker captures the current synchronization context when it starts, so its
            // progress and completion events come back through this thread's message queue, where
            // Pump delivers them.
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            var form = new MainForm();
            form.Show();
            // One pump lets the form's load and first paint run before the test touches it.
            Application.DoEvents();
            return form;
        }
    }

    public class DesktopStartTests
    {
        [Fact]
        public void MainFormOpensWithItsSevenButtonsAndNoPage()
        {
            using (MainForm form = Form.Shown())
            {
                Assert.True(form.Visible);
                foreach (string button in new[] { "dianpuzhenduan", "biaotiyouhua", "liuliangfenxi", "jingquexiajia", "chanpinzhushou", "zhuanhuazhushou", "yunbeifen" })
                    Assert.True(form.Get<Button>(button).Visible, button);
                // No page is attached until one of the job buttons is pressed.
                Assert.Empty(form.Get<TabControl>("tabControl").TabPages);
            }
        }

        [Fact]
        public void DelistingButtonAttachesExactlyItsSixPages()
        {
            using (MainForm form = Form.Shown())
            {
                // Pressing another button first checks that the delisting button replaces the
                // pages already shown rather than adding to them.
                form.Call("yunbeifen_Click");
                form.Call("jingquexiajia_Click");
                TabControl tabs = form.Get<TabControl>("tabControl");
                Assert.Equal(new[] { "tab_HuoQu", "tab_ChaXun", "tab_XuanZe", "tab_SheZhi", "tab_KaWei", "tab_PiPei" },
                    tabs.TabPages.Cast<TabPage>().Select(p => p.Name));
                Assert.Same(form.Get<TabPage>("tab_HuoQu"), tabs.SelectedTab);
            }
        }

        [Fact]
        public void TrafficAnalysisButtonPutsTheChangePageSecond()
        {
            using (MainForm form = Form.Shown())
            {
                form.Call("liuliangfenxi_Click");
                TabControl tabs = form.Get<TabControl>("tabControl");
                Assert.Same(form.Get<TabPage>("tab_BianHua"), tabs.TabPages[1]);
                Assert.Same(form.Get<TabPage>("tab_XuanZeRiQi"), tabs.SelectedTab);
            }
        }
    }
}
