using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BigBingoCard;

/// <summary>
/// A player at the real program: a fresh working directory holding the stand-in's chat
/// transcript, the real Form1 shown there, and someone who answers its dialogs. Each dialog
/// is answered with the next queued answer (a button's text, or text to type before OK, Save
/// or Open) and its message is kept in Said.
/// </summary>
sealed class Player : IDisposable
{
    public readonly string Dir = Path.Combine(Path.GetTempPath(), "bingo-" + Guid.NewGuid().ToString("N"));
    public readonly List<string> Said = new List<string>();
    public readonly Queue<string> Answers = new Queue<string>();
    public Form1 Form;
    readonly Timer answerer = new Timer { Interval = 50 };

    public Player(bool chat = true)
    {
        Directory.CreateDirectory(Dir);
        Environment.CurrentDirectory = Dir;
        if (chat) File.WriteAllText(Chat, "");
        answerer.Tick += (s, e) => Answer();
        answerer.Start();
        Start();
    }

    public string Chat => Path.Combine(Dir, "vzones-chat.txt");
    public string ChatText => File.ReadAllText(Chat);

    public void Start()
    {
        Environment.CurrentDirectory = Dir;
        Form = new Form1();
        Form.Show();
        Application.DoEvents();
    }

    /// <summary>Closes the program as its user would; true when it closed.</summary>
    public bool Close()
    {
        Form.Close();
        Application.DoEvents();
        return Form.IsDisposed;
    }

    public void Restart()
    {
        if (!Close()) throw new InvalidOperationException("the program refused to close");
        Start();
    }

    /// <summary>The host (or anyone) speaks in the chat.</summary>
    public void Host(params string[] lines) =>
        File.AppendAllText(Chat, string.Concat(lines.Select(l => l + "\r\n")));

    public Label Square(int index) => (Label)Form.Controls["Label" + index];
    public Label[] Card(int card) => Enumerable.Range(25 * (card - 1) + 1, 25).Select(Square).ToArray();
    public CheckBox CardBox(int card) => (CheckBox)Form.Controls["CB_Card" + card];
    public Label Pattern(int index) => (Label)(index <= 25 ? Form.GroupBox1 : Form.GroupBox2).Controls["UserLabel" + index];

    /// <summary>Clicks a control as the mouse does: its Click event.</summary>
    public void Click(Control control)
    {
        typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { EventArgs.Empty });
        Application.DoEvents();
    }

    public void Wait(int milliseconds)
    {
        var end = DateTime.Now.AddMilliseconds(milliseconds);
        while (DateTime.Now < end) { Application.DoEvents(); System.Threading.Thread.Sleep(10); }
    }

    void Answer()
    {
        foreach (var dialog in Application.OpenForms.Cast<Form>().Where(f => !(f is Form1)).ToList())
        {
            var answer = Answers.Count > 0 ? Answers.Dequeue() : "OK";
            var message = dialog.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
            var buttons = dialog.Controls.OfType<Button>().ToList();
            if (message != null)
            {
                Said.Add((string)message.GetValue(dialog));
                buttons.First(b => b.Text == answer).PerformClick();
                continue;
            }
            Said.Add(string.Join(" ", dialog.Controls.OfType<Label>().Select(l => l.Text)));
            var cancel = buttons.FirstOrDefault(b => b.Text == answer);
            if (cancel != null) { cancel.PerformClick(); continue; }
            var entry = (Control)dialog.Controls.OfType<TextBox>().FirstOrDefault()
                ?? dialog.Controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown);
            entry.Text = answer;
            buttons.First(b => b.Text == "OK" || b.Text == "Save" || b.Text == "Open").PerformClick();
        }
    }

    public void Dispose()
    {
        answerer.Stop();
        if (!Form.IsDisposed)
        {
            Form.Timer1.Enabled = false;
            Form.Button_AutoOn.Text = "Turn Auto On";
            Form.Close();
            Form.Dispose();
        }
        answerer.Dispose();
        Environment.CurrentDirectory = Path.GetTempPath();
        try { Directory.Delete(Dir, true); } catch (IOException) { }
    }
}
