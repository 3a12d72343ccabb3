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
    static Exception failure;

    static Player() => Application.ThreadException += (s, e) => failure = failure ?? e.Exception;

    public Player(bool chat = true)
    {
        failure = null;
        Directory.CreateDirectory(Dir);
        // Mono's file dialogs open in the desktop folder, which must exist.
        Environment.SetEnvironmentVariable("XDG_DESKTOP_DIR", Dir);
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
        // The newest dialog is the one in front. A message box answers to a queued button text,
        // or to its first button when the next answer is none of its buttons.
        var dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => !(f is Form1));
        if (dialog == null) return;
        var answer = Answers.Count > 0 ? Answers.Peek() : "OK";
        var message = dialog.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
        var buttons = dialog.Controls.OfType<Button>().ToList();
        var chosen = buttons.FirstOrDefault(b => b.Text == answer);
        if (chosen != null && Answers.Count > 0) Answers.Dequeue();
        Said.Add(message != null ? (string)message.GetValue(dialog) : string.Join(" ", dialog.Controls.OfType<Label>().Select(l => l.Text)));
        var entry = (Control)dialog.Controls.OfType<TextBox>().FirstOrDefault()
            ?? dialog.Controls.OfType<ComboBox>().FirstOrDefault(c => c.DropDownStyle == ComboBoxStyle.DropDown);
        if (chosen == null && message == null && entry != null)
        {
            entry.Text = Answers.Count > 0 ? Answers.Dequeue() : "";
            chosen = buttons.First(b => b.Text == "OK" || b.Text == "Save" || b.Text == "Open");
        }
        // Clicked once this tick is over: a dialog that the click opens is answered at a later tick.
        var button = chosen ?? buttons.First();
        dialog.BeginInvoke((Action)button.PerformClick);
    }

    public void Dispose()
    {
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
        if (failure != null) throw new InvalidOperationException("the program failed", failure);
    }
}
