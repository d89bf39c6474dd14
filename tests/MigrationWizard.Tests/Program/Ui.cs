using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

/// <summary>
/// Answers the modal dialogs the program opens while a test drives it, on whatever thread they open.
/// </summary>
internal sealed class Ui : IDisposable
{
    private readonly DialogResult answer;
    private readonly Action<Form> onForm;
    private readonly int answerPoll;
    private readonly Dictionary<Form, int> seen = new Dictionary<Form, int>();
    private readonly System.Threading.Timer timer;
    public readonly List<string> Texts = new List<string>();

    private Ui(DialogResult answer, Action<Form> onForm, int answerPoll)
    {
        this.answer = answer;
        this.onForm = onForm;
        this.answerPoll = answerPoll;
        timer = new System.Threading.Timer(poll, null, 100, 100);
    }

    /// <summary>
    /// Until disposed, every message box is answered with answer and its text kept in Texts; any other modal form goes to onForm.
    /// Each is answered on the answerPoll-th poll (100 ms apart) that finds it shown.
    /// </summary>
    public static Ui Answer(DialogResult answer = DialogResult.OK, Action<Form> onForm = null, int answerPoll = 3)
    {
        return new Ui(answer, onForm, answerPoll);
    }

    /// <summary>Runs action, answering the message boxes it opens; returns their texts.</summary>
    public static List<string> Alerts(Action action, DialogResult answer = DialogResult.OK, Action<Form> onForm = null, int answerPoll = 3)
    {
        using (Ui ui = Answer(answer, onForm, answerPoll))
        {
            action();
            return ui.Texts;
        }
    }

    /// <summary>Pumps the message loop until cond holds or the time is up.</summary>
    public static bool WaitFor(Func<bool> cond, int seconds = 60)
    {
        DateTime end = DateTime.Now.AddSeconds(seconds);
        while (!cond())
        {
            if (DateTime.Now > end)
                return false;
            Application.DoEvents();
            Thread.Sleep(20);
        }
        return true;
    }

    /// <summary>
    /// Under the test host, Application.StartupPath is the host's folder, where the run reads its status
    /// images and writes its error log: put the program's images and a DB_File folder there.
    /// </summary>
    public static void ShipBesideHost()
    {
        string images = Directory.CreateDirectory(Path.Combine(Application.StartupPath, "Images")).FullName;
        Directory.CreateDirectory(Path.Combine(Application.StartupPath, "DB_File"));
        foreach (string file in Directory.GetFiles(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Images")))
            File.Copy(file, Path.Combine(images, Path.GetFileName(file)), true);
    }

    private void poll(object state)
    {
        Form[] forms;
        try
        {
            forms = Application.OpenForms.Cast<Form>().ToArray();
        }
        catch (InvalidOperationException)
        {
            return;
        }
        foreach (Form form in forms)
        {
            if (!form.Modal || !form.Visible || !form.IsHandleCreated)
                continue;
            // A form is answered once, at the earliest on the third poll that finds it shown, so that its modal loop runs.
            lock (seen)
            {
                int polls;
                seen.TryGetValue(form, out polls);
                seen[form] = ++polls;
                if (polls != answerPoll)
                    continue;
            }
            FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
            if (text != null)
            {
                lock (Texts)
                    Texts.Add((string)text.GetValue(form));
                form.BeginInvoke((Action)(() => form.DialogResult = answer));
            }
            else if (onForm != null)
            {
                Form modal = form;
                form.BeginInvoke((Action)(() => onForm(modal)));
            }
        }
    }

    public void Dispose()
    {
        timer.Dispose();
    }
}
