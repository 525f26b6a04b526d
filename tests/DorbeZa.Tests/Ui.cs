using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace DorbeZa.Tests
{
    /// <summary>
    /// Drives a MainForm the way a user does: finds its controls by name, clicks them, answers the
    /// dialogs it opens, and keeps its message loop running while the bridge answers.
    /// </summary>
    class Ui : IDisposable
    {
        public readonly MainForm Form;
        /// <summary>Every dialog seen, as "caption: text".</summary>
        public readonly List<string> Dialogs = new List<string>();
        /// <summary>True presses a dialog's first button (OK, Yes), false its last (Cancel, No).</summary>
        public bool Accept = true;
        /// <summary>Typed into the next file dialog before Save or Open is pressed.</summary>
        public string FilePath;

        private readonly System.Windows.Forms.Timer _timer = new System.Windows.Forms.Timer();
        private readonly HashSet<Form> _answered = new HashSet<Form>();

        public Ui()
        {
            Form = new MainForm();
            Form.Show();
            _timer.Interval = 50;
            _timer.Tick += AnswerDialogs;
            _timer.Start();
        }

        public T Get<T>(string name)
        {
            return (T)typeof(MainForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form);
        }

        public string Text(string name)
        {
            object item = Get<object>(name);
            return item is ToolStripItem ? ((ToolStripItem)item).Text : ((Control)item).Text;
        }

        public void Click(string name)
        {
            object item = Get<object>(name);
            if (item is ToolStripItem)
                ((ToolStripItem)item).PerformClick();
            else
                ((Button)item).PerformClick();
        }

        public void ShowTab(string name)
        {
            TabPage page = Get<TabPage>(name);
            ((TabControl)page.Parent).SelectedTab = page;
        }

        /// <summary>Runs the message loop until the condition holds; false after the time-out.</summary>
        public bool WaitFor(Func<bool> condition, int milliseconds = 10000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (!condition())
            {
                if (DateTime.Now > end) return false;
                Application.DoEvents();
                Thread.Sleep(10);
            }
            return true;
        }

        public string LastDialog
        {
            get { return Dialogs.Count > 0 ? Dialogs[Dialogs.Count - 1] : ""; }
        }

        public void Connect(string portName)
        {
            Get<ComboBox>("comboBox_comPort").SelectedItem = portName;
            Click("button_connect");
        }

        private void AnswerDialogs(object sender, EventArgs e)
        {
            foreach (Form dialog in Application.OpenForms.Cast<Form>().ToArray())
            {
                if (dialog == Form || !dialog.Visible || !_answered.Add(dialog)) continue;
                List<Control> controls = dialog.Controls.Cast<Control>().ToList();
                List<Button> buttons = controls.OfType<Button>().Where(b => b.Visible && b.Text != "Help").ToList();
                if (dialog.GetType().Name == "DialogForm")
                {
                    Dialogs.Add(dialog.Text + ": " + FilePath);
                    controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = FilePath;
                    Press(buttons.First(b => b.Text == "Save" || b.Text == "Open"));
                    continue;
                }
                FieldInfo message = dialog.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                Dialogs.Add(dialog.Text + ": " + (message != null ? message.GetValue(dialog) : ""));
                Press(Accept ? buttons.First() : buttons.Last());
            }
        }

        /// <summary>
        /// Clicks once this tick is over: a dialog that the click opens (an overwrite prompt) runs
        /// its own loop, in which the next ticks must answer it.
        /// </summary>
        private static void Press(Button button)
        {
            button.BeginInvoke((Action)button.PerformClick);
        }

        public void Dispose()
        {
            _timer.Stop();
            Form.Dispose();
        }
    }
}
