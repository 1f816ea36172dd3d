/*
 * Sends hand-made key messages straight to the part's PreFilterMessage, with no window or message
 * loop, and records every raised event's name in order, so each test checks the return value,
 * LastKeyPressed and that sequence.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using Stardraw.Project;
using Xunit;

/// <summary>
/// The rules that listening rests on, through PreFilterMessage, the call the message loop makes.
/// </summary>
public class PreFilterMessageTests
{
  private const int WM_KEYDOWN = 0x0100;
  private const int WM_KEYUP = 0x0101;
  private const int WM_CHAR = 0x0102;
  private readonly MyClass part = new MyClass(new ProductInstance(), new Port());
  private readonly List<string> raised = new List<string>();

  public PreFilterMessageTests()
  {
    foreach (EventInfo keyEvent in typeof(MyClass).GetEvents())
    {
      string name = keyEvent.Name;
      // Every public event is listened to, not only [Controllable] ones, so any unexpected event
      // also shows in raised.
      keyEvent.AddEventHandler(part, new EventHandler((sender, e) => raised.Add(name)));
    }
  }

  private bool Send(int msg, Keys wparam)
  {
    Message m = Message.Create(IntPtr.Zero, msg, (IntPtr)(int)wparam, IntPtr.Zero);
    return part.PreFilterMessage(ref m);
  }

  [Fact]
  public void ModifierBitsAboveTheLowWordAreMaskedAway()
  {
    // Control | Shift | A is 0x30041 in WParam; only the low word 0x41 should reach
    // LastKeyPressed.
    Assert.False(Send(WM_KEYDOWN, Keys.Control | Keys.Shift | Keys.A));
    Assert.Equal(Keys.A, part.LastKeyPressed);
    Assert.Equal(new[] { "KeyPressed", "A" }, raised);
  }

  [Fact]
  public void AnAliasKeyRaisesOnlyTheEventNamedInItsCase()
  {
    // Keys.Enter and Keys.Return share the value 13, so Return is the named event expected.
    Assert.False(Send(WM_KEYDOWN, Keys.Enter));
    Assert.Equal(new[] { "KeyPressed", "Return" }, raised);
  }

  [Fact]
  public void AKeyWithNoCaseRaisesOnlyKeyPressed()
  {
    Assert.False(Send(WM_KEYDOWN, Keys.Sleep));
    Assert.Equal(Keys.Sleep, part.LastKeyPressed);
    Assert.Equal(new[] { "KeyPressed" }, raised);
  }

  [Fact]
  public void KeyUpAndOtherMessagesRaiseNothing()
  {
    Assert.False(Send(WM_KEYUP, Keys.A));
    Assert.False(Send(WM_CHAR, Keys.A));
    Assert.Equal(Keys.None, part.LastKeyPressed);
    Assert.Empty(raised);
  }
}
