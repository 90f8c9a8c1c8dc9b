using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TR3RWManager.Tests
{
    /// <summary>Starts FrmMain as Program does and reaches its controls and handlers.</summary>
    internal sealed class FormHost : IDisposable
    {
        public readonly FrmMain Form;
        /// <summary>The texts of the message boxes the program showed; each was closed with its default button.</summary>
        public readonly List<string> Messages = new List<string>();
        private readonly List<KeyValuePair<string, Action<Form>>> m_Answers = new List<KeyValuePair<string, Action<Form>>>();
        private readonly Timer m_Watch = new Timer { Interval = 50 };

        public FormHost()
        {
            m_Watch.Tick += (s, e) => AnswerOpenForms();
            m_Watch.Start();
            Form = new FrmMain(true);
            Form.Show();
            Pump(200);
        }

        /// <summary>
        /// Answers the next dialog of that type name when it opens: sets each named entry (a text
        /// box's text, a check box "True"/"False", a list's item) and presses OK, or Cancel when ok is false.
        /// </summary>
        public void Answer(string dialogType, Dictionary<string, string> entries, bool ok = true)
        {
            Answer(dialogType, dialog =>
            {
                foreach (KeyValuePair<string, string> entry in entries)
                {
                    Control control = dialog.Controls.Find(entry.Key, true)[0];
                    if (control is CheckBox) ((CheckBox)control).Checked = bool.Parse(entry.Value);
                    else if (control is ComboBox) ((ComboBox)control).SelectedItem = entry.Value;
                    else control.Text = entry.Value;
                }
                if (ok) ((Button)dialog.AcceptButton).PerformClick();
                else ((Button)dialog.CancelButton).PerformClick();
            });
        }

        /// <summary>Runs the action on the next dialog of that type name when it opens.</summary>
        public void Answer(string dialogType, Action<Form> action)
        {
            m_Answers.Add(new KeyValuePair<string, Action<Form>>(dialogType, action));
        }

        private void AnswerOpenForms()
        {
            foreach (Form open in Application.OpenForms.Cast<Form>().ToArray())
            {
                if (!open.Visible) continue;
                if (open.GetType().Name == "MessageBoxForm")
                {
                    FieldInfo text = open.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    Messages.Add(text == null ? open.Text : (string)text.GetValue(open));
                    open.DialogResult = DialogResult.OK;
                    open.Close();
                    continue;
                }
                int index = m_Answers.FindIndex(a => a.Key == open.GetType().Name);
                if (index >= 0)
                {
                    Action<Form> action = m_Answers[index].Value;
                    m_Answers.RemoveAt(index);
                    action(open);
                }
            }
        }

        public T Field<T>(string name)
        {
            return (T)typeof(FrmMain).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form);
        }

        public string Log
        {
            get { return Field<RichTextBox>("txt_Log").Text; }
        }

        /// <summary>Clicks a menu item as a user would.</summary>
        public void Click(string menuItem)
        {
            Field<ToolStripItem>(menuItem).PerformClick();
            Pump(200);
        }

        /// <summary>Lets the form handle its messages until the condition holds or the time runs out.</summary>
        public bool WaitFor(Func<bool> condition, int milliseconds = 5000)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!condition())
            {
                if (watch.ElapsedMilliseconds > milliseconds) return false;
                Pump(20);
            }
            return true;
        }

        public static void Pump(int milliseconds)
        {
            Stopwatch watch = Stopwatch.StartNew();
            do
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(5);
            } while (watch.ElapsedMilliseconds < milliseconds);
        }

        public void Dispose()
        {
            m_Watch.Stop();
            Form.Close();
            Pump(50);
            Form.Dispose();
        }
    }
}
