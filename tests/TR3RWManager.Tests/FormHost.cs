using System;
using System.Diagnostics;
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

        public FormHost()
        {
            Form = new FrmMain(true);
            Form.Show();
            Pump(200);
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
            Form.Close();
            Pump(50);
            Form.Dispose();
        }
    }
}
