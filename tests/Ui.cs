using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace fentetia.Tests
{
    // Shows the real ConvertForm and answers the message boxes and file dialogs that it opens,
    // as a user would, from a timer on the test's own thread.
    sealed class Ui : IDisposable
    {
        public readonly ConvertForm Form = new ConvertForm();
        public readonly List<string> Messages = new List<string>();
        readonly Queue<string> answers = new Queue<string>();
        readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };

        public static string ProgramFolder => Path.GetDirectoryName(Application.ExecutablePath);

        public Ui()
        {
            timer.Tick += AnswerDialogs;
            timer.Start();
            Form.Show();
        }

        // The next dialogs' answers: a button's text for a message box, a path for a file dialog
        public void Answer(params string[] next)
        {
            foreach (string answer in next)
            {
                answers.Enqueue(answer);
            }
        }

        public T Get<T>(string name) where T : Control => (T)Form.Controls.Find(name, true)[0];

        public object Field(string name) =>
            typeof(ConvertForm).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(Form);

        public void Click(string button) => Get<Button>(button).PerformClick();

        // Browse for the PDF, set the options, press Convert; the book written, if any
        public Book Convert(string pdf, Action options = null, params string[] next)
        {
            Answer(pdf);
            Click("pdfButton");
            options?.Invoke();
            Answer(next);
            Click("convertButton");
            string mobi = Get<TextBox>("mobiTextBox").Text;
            return File.Exists(mobi) ? new Book(mobi) : null;
        }

        public static void Pump(Func<bool> until, int milliseconds)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (!until() && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        void AnswerDialogs(object sender, EventArgs e)
        {
            foreach (Form dialog in Application.OpenForms.Cast<Form>().ToArray())
            {
                List<Button> buttons = dialog.Controls.OfType<Button>().ToList();
                if (dialog.GetType().Name == "MessageBoxForm")
                {
                    Messages.Add((string)dialog.GetType()
                        .GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dialog));
                    string answer = answers.Count > 0 ? answers.Dequeue() : "OK";
                    Press(buttons.FirstOrDefault(b => b.Text == answer) ?? buttons.Last());
                }
                else if (dialog.GetType().Name == "DialogForm")
                {
                    if (answers.Count == 0)
                    {
                        Press(buttons.First(b => b.Text == "Cancel"));
                        continue;
                    }
                    dialog.Controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = answers.Dequeue();
                    Press(buttons.First(b => b.Text == "Open" || b.Text == "Save"));
                }
            }
        }

        // Pressed after this tick, so that the timer can answer a dialog that the press opens
        static void Press(Button button) => button.BeginInvoke((Action)button.PerformClick);

        public void Dispose()
        {
            timer.Stop();
            Form.Close();
            Form.Dispose();
        }
    }
}
