// Plays the host control program's part: it creates the keyboard part, listens to each of its
// [Controllable] events, offers each [Controllable] method as a button and runs the message loop.
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Stardraw.Control;
using Stardraw.Project;

public static class Program
{
  [STAThread]
  public static void Main()
  {
    Application.Run(CreateHostForm(new MyClass(new ProductInstance(), new Port()), Console.Out));
  }

  /// <summary>
  /// Joins the part as the host does, finding its [Controllable] members by reflection. Each event
  /// writes its name and LastKeyPressed to output; each method gets a button that calls it and
  /// writes its name. The form also holds a text box to type into.
  /// </summary>
  public static Form CreateHostForm(MyClass part, TextWriter output)
  {
    var form = new Form { Text = "Keyboard part host" };
    var panel = new FlowLayoutPanel { Dock = DockStyle.Fill };
    panel.Controls.Add(new TextBox { Width = 200 });
    foreach (EventInfo keyEvent in typeof(MyClass).GetEvents())
    {
      if (keyEvent.IsDefined(typeof(ControllableAttribute), false))
      {
        string name = keyEvent.Name;
        keyEvent.AddEventHandler(part, new EventHandler(
          (sender, e) => output.WriteLine(name + " LastKeyPressed=" + part.LastKeyPressed)));
      }
    }
    foreach (MethodInfo method in typeof(MyClass).GetMethods())
    {
      if (method.IsDefined(typeof(ControllableAttribute), false))
      {
        var button = new Button { Text = method.Name, AutoSize = true };
        button.Click += (sender, e) =>
        {
          method.Invoke(part, null);
          output.WriteLine(method.Name);
        };
        panel.Controls.Add(button);
      }
    }
    form.Controls.Add(panel);
    return form;
  }
}
