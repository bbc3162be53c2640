using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using KantanGenogramCore.Base;
using KantanGenogramCore.Config;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace KantanGenogramCore.Tests
{
    /// <summary>
    /// Builds MainForm as the program does and reaches its private parts. Every test starts behind
    /// the licence check: MainForm's Init is run without showing the form.
    /// </summary>
    static class TestHelper
    {
        static TestHelper()
        {
            SysConfig.ReadConfig();
        }

        public static MainForm NewMainForm()
        {
            var form = new MainForm();
            Call(form, "Init");
            return form;
        }

        public static object Call(object target, string method, params object[] args)
        {
            var m = target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            return m.Invoke(target, args);
        }

        public static T Field<T>(object target, string name)
        {
            var f = target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            return (T)f.GetValue(target);
        }

        public static Canvas Canvas(MainForm form)
        {
            return Field<Canvas>(form, "canvas");
        }

        /// <summary> Shows the form with its Shown handler (the licence check) taken off. </summary>
        public static void ShowBehindCheck(MainForm form)
        {
            var shown = typeof(MainForm).GetMethod("MainForm_Shown", BindingFlags.Instance | BindingFlags.NonPublic);
            form.Shown -= (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), form, shown);
            form.Show();
        }

        /// <summary> The text of a message box, as Mono's message box window holds it. </summary>
        public static string MessageText(Form box)
        {
            return Field<string>(box, "msgbox_text");
        }

        /// <summary> Runs action once a modal window of type T is open, then lets the caller's ShowDialog return. </summary>
        public static void WhenShown<T>(Action<T> action) where T : Form
        {
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                var form = Application.OpenForms.OfType<T>().LastOrDefault(f => f.Visible && f.Modal);
                if (form == null) return;
                timer.Dispose();
                action(form);
            };
            timer.Start();
        }
    }
}
