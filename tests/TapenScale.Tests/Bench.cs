using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using App;
using Demo;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace TapenScale.Tests
{
    /// <summary>
    /// Test bench: a fresh database behind the licence check, access to the forms' private parts, and
    /// message boxes and dialogs answered while an action runs.
    /// </summary>
    internal static class Bench
    {
        private const BindingFlags All = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        /// <summary>Settings, logger and a new empty database, as the start behind the licence check sets them.</summary>
        public static void OpenDatabase()
        {
            SettingsBinder.LoadSettings();
            if (SettingsBinder.Logger == null)
            {
                SettingsBinder.Logger = new ClsLogger(Path.GetTempPath());
            }
            SettingsBinder.CompanyName = "Test Company";
            SettingsBinder.CompanyAddress = "Test Address";
            string file = Path.Combine(Path.GetTempPath(), "TapenScale-" + Guid.NewGuid().ToString("N") + ".sdf");
            SettingsBinder.SqlConnection = Program.OpenDatabase(file);
        }

        public static void Sql(string sql)
        {
            new System.Data.SqlServerCe.SqlCeCommand(sql, SettingsBinder.SqlConnection).ExecuteNonQuery();
        }

        /// <summary>Runs the action under the culture of the given name.</summary>
        public static void InCulture(string name, Action action)
        {
            var culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo(name);
            try
            {
                action();
            }
            finally
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        public static T Show<T>() where T : Form, new()
        {
            T form = new T();
            form.Show();
            return form;
        }

        /// <summary>The rows of a query, each as its first columns joined by "|" (NULL for a null).</summary>
        public static List<string> Rows(string sql, int columns = 1)
        {
            var rows = new List<string>();
            var reader = new System.Data.SqlServerCe.SqlCeCommand(sql, SettingsBinder.SqlConnection).ExecuteReader();
            while (reader.Read()) rows.Add(string.Join("|", Enumerable.Range(0, columns).Select(i => reader.IsDBNull(i) ? "NULL" : reader.GetString(i))));
            return rows;
        }

        public static T Get<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, All).GetValue(owner);
        }

        public static object Call(object owner, string method, params object[] args)
        {
            return owner.GetType().GetMethod(method, All).Invoke(owner, args);
        }

        public static void Click(object form, string handler)
        {
            Call(form, handler, form, EventArgs.Empty);
        }

        /// <summary>
        /// Runs the action; each message box or other form that opens meanwhile is handed to answer
        /// (its text for a message box), which closes it. Returns the texts of the message boxes.
        /// </summary>
        public static List<string> Run(Action action, Func<Form, bool> answer = null)
        {
            var seen = new List<string>();
            var known = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (known.Contains(form) || !form.Visible) continue;
                    known.Add(form);
                    if (form.GetType().Name.Contains("MessageBox"))
                    {
                        FieldInfo text = form.GetType().GetField("msgbox_text", All);
                        seen.Add(text == null ? form.Text : (string)text.GetValue(form));
                        if (answer == null || !answer(form)) form.Close();
                    }
                    else if (answer == null || !answer(form))
                    {
                        form.Close();
                    }
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
            }
            return seen;
        }
    }
}
