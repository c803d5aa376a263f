/*
 * Drives the WinForms program from tests on the UI thread. Run installs a 50 ms WinForms timer
 * that keeps ticking inside modal message loops and answers each newly visible modal form with the
 * next queued handler, recording message box text in Messages. handled and seen persist across
 * calls, so a form is answered at most once and closed dialogs are disposed after act returns.
 * Get, Call and Click reach private designer fields and handlers by reflection.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Dorlenia.Dialogs;
using Dorlenia.Options;
using Dorlenia.Properties;

namespace Dorlenia.Tests
{
    /// <summary>
    /// 测试辅助：依次回答出现的模态窗体，记录消息框文字，查找控件及调用设计器连接的事件处理方法
    /// </summary>
    internal static class Ui
    {
        public static readonly List<string> Messages = new List<string>();
        static readonly HashSet<Form> handled = new HashSet<Form>();
        static readonly HashSet<Form> seen = new HashSet<Form>();

        /// <summary>
        /// Setting DialogResult on a modal form closes it with that result.
        /// </summary>
        public static readonly Action<Form> Ok = f => f.DialogResult = DialogResult.OK;
        public static readonly Action<Form> Yes = f => f.DialogResult = DialogResult.Yes;
        public static readonly Action<Form> No = f => f.DialogResult = DialogResult.No;

        public static string Folder
        {
            // Directory of the running executable with a trailing separator, so callers append
            // folder names directly.
            get { return Path.GetDirectoryName(Application.ExecutablePath) + Path.DirectorySeparatorChar; }
        }

        /// <summary>
        /// 清空全局列表、设置、口令及程序旁的数据文件夹
        /// </summary>
        public static void Reset()
        {
            Lists.account.Clear();
            Lists.contact.Clear();
            Lists.finished.Clear();
            Lists.deleted.Clear();
            Settings.Default.Reset();
            Password.password = "";
            Messages.Clear();
            foreach (string name in new[] { "Download", "Queue", "Finished", "Deleted", "Account", "Contact" })
            {
                if (Directory.Exists(Folder + name)) Directory.Delete(Folder + name, true);
            }
        }

        /// <summary>
        /// 执行act；期间出现的每个模态窗体（启动画面除外）按出现的先后交给下一个处理方法，没有处理方法时按[确定]关闭
        /// </summary>
        public static void Run(Action act, params Action<Form>[] handlers)
        {
            Queue<Action<Form>> queue = new Queue<Action<Form>>(handlers);
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            timer.Interval = 50;
            bool busy = false;
            timer.Tick += (s, e) =>
            {
                // 处理方法执行期间出现的对话框由处理方法里嵌套的Run回答
                if (busy) return;
                Form top = null;
                foreach (Form f in Application.OpenForms)
                {
                    if (f.Modal) seen.Add(f);
                    // Takes only the first match in OpenForms order on each tick; later dialogs
                    // wait for a following tick.
                    if (f.Modal && f.Visible && !(f is FormSplash) && !handled.Contains(f) && top == null) top = f;
                }
                if (top == null) return;
                handled.Add(top);
                // Only forms with a private msgbox_text field add text, so ordinary modal forms
                // leave Messages unchanged.
                FieldInfo text = top.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                if (text != null) Messages.Add((string)text.GetValue(top));
                // With handlers (Ok, h) the first dialog gets Ok, the second h, and any further
                // dialog falls back to Ok.
                busy = true;
                try
                {
                    (queue.Count > 0 ? queue.Dequeue() : Ok)(top);
                }
                finally
                {
                    busy = false;
                }
            };
            timer.Start();
            try
            {
                act();
            }
            finally
            {
                timer.Dispose();
                // 关闭后未释放的对话框在这里释放，免得进程退出时由终结器在图形接口关闭后释放
                foreach (Form f in new List<Form>(seen))
                {
                    // Dialogs that are still visible stay in seen for a later Run to dispose.
                    if (f.Visible) continue;
                    seen.Remove(f);
                    f.Dispose();
                }
            }
        }

        /// <summary>
        /// 处理消息直到条件成立或超时
        /// </summary>
        public static bool WaitFor(Func<bool> condition, int milliseconds = 15000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (!condition() && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            // Evaluated once more after the loop, so a condition that turns true at the deadline
            // still returns true.
            return condition();
        }

        public static T Get<T>(object owner, string name)
        {
            // Throws NullReferenceException when no instance field has that name.
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(owner);
        }

        public static void Call(object owner, string method, params object[] args)
        {
            // Invokes event handlers directly by name, passing args as their parameters; an
            // unknown name throws NullReferenceException.
            owner.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(owner, args);
        }

        public static void Click(object owner, string name)
        {
            object item = owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
            // Any item that is not a ToolStripItem must be a Button, or the cast throws.
            if (item is ToolStripItem) ((ToolStripItem)item).PerformClick();
            else ((Button)item).PerformClick();
        }

        /// <summary>
        /// 释放未经关闭的主窗体；Mono的NotifyIcon不加入components，须另行释放，免得进程退出时由终结器在图形接口关闭后取下托盘图标
        /// </summary>
        public static void Dispose(FormMain main)
        {
            Get<NotifyIcon>(main, "notifyIconMain").Dispose();
            main.Dispose();
        }

        /// <summary>
        /// 启动主窗体（FormMain_Load显示启动画面并载入数据）
        /// </summary>
        public static FormMain StartMain(params Action<Form>[] handlers)
        {
            FormMain main = new FormMain();
            // Show raises Load, so dialogs opened while loading are answered by the handlers
            // before StartMain returns.
            Run(() => main.Show(), handlers);
            return main;
        }
    }
}
