using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Stardraw.Project;
using Xunit;

/// <summary>
/// Listening through a real Windows Forms message loop, with the part joined by the
/// example's host form as the host joins it, and real keys pressed with xdotool. Kept in one class
/// so that xunit runs these one after another.
/// </summary>
public class MessageLoopTests : IDisposable
{
  private readonly MyClass part = new MyClass(new ProductInstance(), new Port());
  private readonly StringWriter output = new StringWriter();
  private readonly Form form;
  private readonly TextBox textBox;

  public MessageLoopTests()
  {
    form = Program.CreateHostForm(part, output);
    form.Text = "KeyboardPartTest" + Guid.NewGuid().ToString("N");
    form.Show();
    textBox = form.Controls[0].Controls.OfType<TextBox>().Single();
  }

  public void Dispose()
  {
    part.StopListening();
    form.Dispose();
  }

  private void Click(string methodName)
  {
    form.Controls[0].Controls.OfType<Button>().Single(button => button.Text == methodName).PerformClick();
  }

  private string[] Lines()
  {
    return output.ToString().Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
  }

  // Focuses the form's window, presses the keys, and pumps the loop until done() or 5 s pass.
  private void Press(string keys, Func<bool> done)
  {
    var start = new ProcessStartInfo("xdotool", "search --sync --name " + form.Text + " windowfocus --sync key " + keys);
    start.UseShellExecute = false;
    using (Process xdotool = Process.Start(start))
    {
      DateTime deadline = DateTime.Now.AddSeconds(5);
      while ((!xdotool.HasExited || !done()) && DateTime.Now < deadline)
      {
        Application.DoEvents();
        Thread.Sleep(10);
      }
    }
  }

  [Fact]
  public void StartListening_ReportsEachKeyDownAfterKeyPressed_AndTheTextBoxStillGetsIt()
  {
    Assert.Equal(Keys.None, part.LastKeyPressed);
    Click("StartListening");
    Press("a Return F5", () => output.ToString().Contains("F5 LastKeyPressed=F5"));
    Assert.Equal(new[] {
      "StartListening",
      "KeyPressed LastKeyPressed=A", "A LastKeyPressed=A",
      "KeyPressed LastKeyPressed=" + Keys.Return, "Return LastKeyPressed=" + Keys.Return,
      "KeyPressed LastKeyPressed=F5", "F5 LastKeyPressed=F5" }, Lines());
    Assert.Equal("a", textBox.Text);
  }

  [Fact]
  public void StopListening_SilencesTheEvents_KeepsLastKeyPressed_AndStartListeningResumes()
  {
    Click("StopListening");
    Click("StartListening");
    Press("q", () => output.ToString().Contains("Q LastKeyPressed=Q"));
    Click("StopListening");
    output.GetStringBuilder().Clear();
    Press("w", () => textBox.Text == "qw");
    Assert.Equal("qw", textBox.Text);
    Assert.Empty(Lines());
    Assert.Equal(Keys.Q, part.LastKeyPressed);

    Click("StartListening");
    Press("e", () => output.ToString().Contains("E LastKeyPressed=E"));
    Assert.Equal(new[] { "StartListening", "KeyPressed LastKeyPressed=E", "E LastKeyPressed=E" }, Lines());
  }
}
