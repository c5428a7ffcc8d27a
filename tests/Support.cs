using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// Each test runs in the program's culture (ja-JP) on a data directory of its own, so the
    /// databases start from the shipped schemas.
    /// </summary>
    public abstract class TestBase
    {
        protected readonly string DataDirectory;

        /// <summary>Exceptions of event handlers, which would otherwise open an exception dialog.</summary>
        private static readonly List<Exception> handlerErrors = new List<Exception>();

        static TestBase()
        {
            Application.ThreadException += (sender, e) => handlerErrors.Add(e.Exception);
        }

        protected static void ThrowHandlerErrors()
        {
            if (handlerErrors.Count > 0)
            {
                var errors = handlerErrors.ToArray();
                handlerErrors.Clear();
                throw new AggregateException(errors);
            }
        }

        protected TestBase()
        {
            var ja = new CultureInfo("ja-JP");
            CultureInfo.DefaultThreadCurrentCulture = ja;
            Thread.CurrentThread.CurrentCulture = ja;
            DataDirectory = Path.Combine(Path.GetTempPath(), "mailonly-tests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(DataDirectory);
            AppDomain.CurrentDomain.SetData("DataDirectory", DataDirectory);
        }

        private static MemberInfo Member(Type type, string name)
        {
            for (; type != null; type = type.BaseType)
            {
                var found = type.GetMember(name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly);
                if (found.Length > 0)
                {
                    return found[0];
                }
            }
            throw new MissingMemberException(name);
        }

        /// <summary>A field or property of the form or object, private ones included.</summary>
        protected static T Get<T>(object target, string name)
        {
            var member = Member(target.GetType(), name);
            return (T)(member is FieldInfo field ? field.GetValue(target) : ((PropertyInfo)member).GetValue(target));
        }

        protected static void Set(object target, string name, object value)
        {
            var member = Member(target.GetType(), name);
            if (member is FieldInfo field) field.SetValue(target, value); else ((PropertyInfo)member).SetValue(target, value);
        }

        /// <summary>Calls a handler or method the way the form's events do.</summary>
        protected static object Call(object target, string name, params object[] args)
        {
            var methods = target.GetType().GetMethods(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance)
                .Where(m => m.Name == name && m.GetParameters().Length == args.Length).ToList();
            return (methods.Count > 0 ? methods[0] : (MethodInfo)Member(target.GetType(), name)).Invoke(target, args);
        }

        protected static object Click(object form, string handler)
        {
            return Call(form, handler, form, EventArgs.Empty);
        }

        protected static void Ok(Form dialog)
        {
            dialog.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Goes to the path's folder in a file dialog, types the path and presses its Save or Open
        /// button. (Mono's dialog wants the folder it shows to exist, and it first shows the
        /// desktop, which a machine may lack.)
        /// </summary>
        protected static void ChooseFile(Form dialog, string path)
        {
            var fileDialog = Get<FileDialog>(dialog, "owner");
            Call(Get<object>(fileDialog, "mwfFileView"), "ChangeDirectory", null, Path.GetDirectoryName(path), Get<string>(fileDialog, "CustomFilter"));
            Get<ComboBox>(fileDialog, "fileNameComboBox").Text = path;
            Get<Button>(fileDialog, "openSaveButton").PerformClick();
        }

        /// <summary>
        /// Runs the action and answers each modal dialog it opens: answer gets the dialog (no
        /// answer presses OK). Returns the message or caption of each dialog, in order.
        /// </summary>
        protected static List<string> WithDialogs(Action action, Action<Form> answer = null)
        {
            var seen = new List<Form>();
            var texts = new List<string>();
            using (var timer = new System.Windows.Forms.Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                    {
                        if (!form.Modal || seen.Contains(form))
                        {
                            continue;
                        }
                        seen.Add(form);
                        var message = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                        texts.Add(message != null ? (string)message.GetValue(form) : form.Text);
                        // Answered after this tick, so that a dialog the answer opens is answered too.
                        form.BeginInvoke((Action)(() =>
                        {
                            try
                            {
                                (answer ?? Ok)(form);
                            }
                            catch (Exception error)
                            {
                                handlerErrors.Add(error);
                                form.DialogResult = DialogResult.Cancel;
                            }
                        }));
                    }
                };
                timer.Start();
                action();
            }
            ThrowHandlerErrors();
            return texts;
        }
    }
}
