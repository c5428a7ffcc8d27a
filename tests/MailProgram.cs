using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using メールのみ;
using 東彼コミュメールアプリ.Classes;
using 東彼コミュメールアプリ.DAOLayer;

namespace Tests
{
    /// <summary>
    /// Starts the mail program the way its Main does, through the trial of the licence dialog,
    /// with a registry key path and a data directory of the test's own.
    /// </summary>
    public abstract class MailProgramTest : TestBase, IDisposable
    {
        protected frmMailOnly Main;

        protected frmMailOnly Start()
        {
            var form = new frmMailOnly();
            Set(form, "registoryKey", @"Software\MailOnlyTests\" + Guid.NewGuid().ToString("N"));
            WithDialogs(() => form.Show(), dialog => Click(dialog, "btnTrial_Click"));
            return Main = form;
        }

        /// <summary>Closes the main form as the user does, which saves its settings.</summary>
        protected void Restart()
        {
            string key = Get<string>(Main, "registoryKey");
            Main.Close();
            var form = new frmMailOnly();
            Set(form, "registoryKey", key);
            WithDialogs(() => form.Show(), dialog => Click(dialog, "btnTrial_Click"));
            Main = form;
        }

        public void Dispose()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                form.Hide();
            }
        }

        protected static void StoreMail(string subject, string body, string from, DateTime received, int delflag = 0)
        {
            using (var context = new SYMEDOR.DAOs.DAOContext(AccessConstring.conString))
            {
                context.OpenConnection();
                new EmailDAO(context).Insert(subject, body, from, "me@example.com", "uid-" + subject, received, delflag);
                context.CloseConnection();
            }
        }

        protected static DataTable Table(string connection, string sql)
        {
            using (var context = new SYMEDOR.DAOs.DAOContext(connection))
            {
                context.OpenConnection();
                var command = context.Connection.CreateCommand();
                command.CommandText = sql;
                var table = new DataTable();
                using (var reader = command.ExecuteReader())
                {
                    table.Load(reader);
                }
                context.CloseConnection();
                return table;
            }
        }

        /// <summary>The list of the main form's tab, which becomes the selected tab.</summary>
        protected ListView List(string tab)
        {
            var tabs = Get<TabControl>(Main, "tabControl1");
            tabs.SelectedTab = tabs.TabPages.Cast<TabPage>().Single(page => page.Text == tab);
            return tabs.SelectedTab.Controls.OfType<ListView>().Single();
        }

        protected static ListView Select(ListView list, params int[] indexes)
        {
            foreach (int index in indexes)
            {
                list.Items[index].Selected = true;
            }
            return list;
        }

        protected static string[] Titles(ListView list)
        {
            return list.Items.Cast<ListViewItem>().Select(item => item.SubItems[2].Text).ToArray();
        }

        /// <summary>Raises the control's own DoubleClick event, as a double-click on it does.</summary>
        protected static void DoubleClick(Control control)
        {
            Call(control, "OnDoubleClick", EventArgs.Empty);
        }

        protected static TextBox Box(Form form, string name)
        {
            return Get<TextBox>(form, name);
        }
    }
}
