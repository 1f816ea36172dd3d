/*
 * Turns key-down messages from the host's Windows Forms message loop into events for the host.
 * StartListening registers this instance as an application message filter and StopListening
 * removes it; between those calls, PreFilterMessage sees each message that the Windows Forms loop
 * takes off that thread's queue. For a key-down or system key-down, it strips the modifier bits
 * and stores the code for LastKeyPressed. It then raises KeyPressed, and finally raises the one
 * per-key event that its switch assigns to that code, if there is one. Messages are never
 * consumed, so the focused control still gets every key.
 */
using System;
using Stardraw.Control;
using Stardraw.Project;
using System.Windows.Forms;
using System.Runtime.InteropServices; // DllImport・・・外部のDLLいじるには必要
using System.Diagnostics; // Debug.Assert()
using System.Threading;	// スレッド用

/// <summary>
/// Add-in part that hooks the host's Windows Forms message loop through IMessageFilter. Once
/// StartListening has run, every WM_KEYDOWN or WM_SYSKEYDOWN updates LastKeyPressed, then raises
/// KeyPressed, then raises at most one per-key event whose name matches the Keys member.
/// </summary>
public class MyClass :
  Stardraw.Control.BaseInPortInstance
  , IMessageFilter
{
    // Windows message. 検知したいメッセージを定義しておく
    // キー操作時のメッセージコード
    // CF. winuser.h
    private const int WM_KEYDOWN = 0x0100;
    private const int WM_KEYUP = 0x0101;
    // Alt, Alt+キー、F10 はこちらで届く
    private const int WM_SYSKEYDOWN = 0x0104;
    // 最後に押されたキーの格納用（仮）
    private Keys lastKeyPressed;

  //
  // Constructor
  //
  /// <summary>
  /// コントロールのポートを持った、新たなインスタンスを生成します。
  /// </summary>
  public MyClass(ProductInstance productInstance, Port port): base(productInstance, port)
  {
      
  }


  //=================================================
  // 全てのパートに共通するプロパティ
  //=================================================
  //
  // 作製したパートを動作させて使ってみてからあまり作りこまないこと
  // パーツの汎用性が無くなっていくような関数を追加しないこと
  //=================================================
  // プロパティ
  //=================================================
  //
  // LastKeyPressedプロパティ
  // 格納されているキーを返すのみ。
  //=================================================

  [Controllable]
  public Keys LastKeyPressed{
    // Before the first key-down, the field holds its default value, Keys.None (0). After that it
    // holds the code of the most recent key-down, with modifier bits already removed. Nothing
    // resets it, including StopListening.
    get{
      return lastKeyPressed;
    }
  }

  //=================================================
  // イベント
  //=================================================
  //
  // 検知するイベントとそのイベントコードを定義しておく
  //=================================================
  // 何か検知
  [Controllable]
  public event EventHandler KeyPressed;
  // 全てのWindowsメッセージも検知して、指定したイベントを起こす。
  /// <summary>
  /// 全てのメッセージを対象にしてイベントを起こします。
  /// </summary>
  /// <param name="m">検知したEvent</param>
  public bool PreFilterMessage(ref Message m)
  {
    // Starts null, so two cases reach the end without raising a per-key event: any message other
    // than a key-down, and any key code the switch does not list.
    EventHandler handler = null;
    // Only the two key-down messages are handled here; every other message, including key-up, goes
    // straight to the return at the bottom. Accepting WM_SYSKEYDOWN as well means that keys
    // pressed while Alt is held still produce events.
    if (m.Msg == WM_KEYDOWN || m.Msg == WM_SYSKEYDOWN)
    {
      // 何かメッセージを受諾したら、
      //
      // 先ず、名称を取得しておく
      Keys key = (Keys)(int)m.WParam & Keys.KeyCode;
      // The expression above casts wParam to Keys first and then ANDs it with Keys.KeyCode
      // (0xFFFF), so only the low 16 bits survive; for the A key, wParam 0x41 gives Keys.A. The
      // field is written before KeyPressed is raised, so KeyPressed subscribers that read
      // LastKeyPressed see this key and not the previous one.
      lastKeyPressed = key;
      // Raising an event with no subscribers would throw NullReferenceException, so the check is
      // needed. KeyPressed fires for every key-down, before the per-key event, so one subscriber
      // here plus LastKeyPressed can cover all keys.
      if (KeyPressed != null)
      {
        // If a subscriber throws, the exception leaves PreFilterMessage at this point, so neither
        // the per-key event nor the return below runs for this message.
        KeyPressed(this, EventArgs.Empty);
      }

      // Several Keys members share one numeric value: Return and Enter, CapsLock and Capital,
      // PageUp and Prior, PageDown and Next, PrintScreen and Snapshot, KanaMode with both Hangul
      // spellings, and HanjaMode and KanjiMode. C# allows only one case label per value, so for
      // each shared value the member named in its case below decides which event is picked. The
      // event fields are read after KeyPressed has run, so subscriptions made inside a KeyPressed
      // handler already apply to this message.
      switch (key)
      {
        // Reached when the low 16 bits of wParam are all zero.
        case Keys.None:
          handler = None;
          break;
        case Keys.Back:
          handler = Back;
          break;
        case Keys.Tab:
          handler = Tab;
          break;
        case Keys.LineFeed:
          handler = LineFeed;
          break;
        case Keys.Clear:
          handler = Clear;
          break;
        // Return is the member listed for value 13 (0x0D), so the Enter key raises the Return
        // event.
        case Keys.Return:
          handler = Return;
          break;
        // Key-down messages normally report the generic codes for Shift, Ctrl and Alt (ShiftKey
        // 0x10, ControlKey 0x11, Menu 0x12) and not their left and right forms. These three cases
        // are therefore where modifier keys usually land.
        case Keys.ShiftKey:
          handler = ShiftKey;
          break;
        case Keys.ControlKey:
          handler = ControlKey;
          break;
        // Menu is the code for the Alt key, which arrives as WM_SYSKEYDOWN and is let through by
        // the check above.
        case Keys.Menu:
          handler = Menu;
          break;
        case Keys.Pause:
          handler = Pause;
          break;
        // CapsLock is the member listed for 0x14, the value that Capital shares.
        case Keys.CapsLock:
          handler = CapsLock;
          break;
        // KanaMode is listed for 0x15, the value that HanguelMode and HangulMode share. Likewise,
        // HanjaMode below is listed for 0x19, which KanjiMode shares.
        case Keys.KanaMode:
          handler = KanaMode;
          break;
        case Keys.JunjaMode:
          handler = JunjaMode;
          break;
        case Keys.FinalMode:
          handler = FinalMode;
          break;
        case Keys.HanjaMode:
          handler = HanjaMode;
          break;
        case Keys.Escape:
          handler = Escape;
          break;
        case Keys.Space:
          handler = Space;
          break;
        // PageUp and PageDown are the members listed for the values that Prior and Next share, so
        // those keys raise PageUp and PageDown.
        case Keys.PageUp:
          handler = PageUp;
          break;
        case Keys.PageDown:
          handler = PageDown;
          break;
        case Keys.End:
          handler = End;
          break;
        case Keys.Home:
          handler = Home;
          break;
        case Keys.Left:
          handler = Left;
          break;
        case Keys.Up:
          handler = Up;
          break;
        case Keys.Right:
          handler = Right;
          break;
        case Keys.Down:
          handler = Down;
          break;
        case Keys.Select:
          handler = Select;
          break;
        case Keys.Print:
          handler = Print;
          break;
        case Keys.Execute:
          handler = Execute;
          break;
        // PrintScreen is the member listed for 0x2C, the value that Snapshot shares.
        case Keys.PrintScreen:
          handler = PrintScreen;
          break;
        case Keys.Insert:
          handler = Insert;
          break;
        case Keys.Delete:
          handler = Delete;
          break;
        case Keys.Help:
          handler = Help;
          break;
        // D0 to D9 are the digit keys on the main row (0x30 to 0x39). Keypad digits have their own
        // codes and their own cases further down.
        case Keys.D0:
          handler = D0;
          break;
        case Keys.D1:
          handler = D1;
          break;
        case Keys.D2:
          handler = D2;
          break;
        case Keys.D3:
          handler = D3;
          break;
        case Keys.D4:
          handler = D4;
          break;
        case Keys.D5:
          handler = D5;
          break;
        case Keys.D6:
          handler = D6;
          break;
        case Keys.D7:
          handler = D7;
          break;
        case Keys.D8:
          handler = D8;
          break;
        case Keys.D9:
          handler = D9;
          break;
        // Letter codes are the uppercase ASCII values 0x41 to 0x5A whatever the Shift or Caps Lock
        // state, so a shifted A still lands here. Shift itself produces its own earlier key-down.
        case Keys.A:
          handler = A;
          break;
        case Keys.B:
          handler = B;
          break;
        case Keys.C:
          handler = C;
          break;
        case Keys.D:
          handler = D;
          break;
        case Keys.E:
          handler = E;
          break;
        case Keys.F:
          handler = F;
          break;
        case Keys.G:
          handler = G;
          break;
        case Keys.H:
          handler = H;
          break;
        case Keys.I:
          handler = I;
          break;
        case Keys.J:
          handler = J;
          break;
        case Keys.K:
          handler = K;
          break;
        case Keys.L:
          handler = L;
          break;
        case Keys.M:
          handler = M;
          break;
        case Keys.N:
          handler = N;
          break;
        case Keys.O:
          handler = O;
          break;
        case Keys.P:
          handler = P;
          break;
        case Keys.Q:
          handler = Q;
          break;
        case Keys.R:
          handler = R;
          break;
        case Keys.S:
          handler = S;
          break;
        case Keys.T:
          handler = T;
          break;
        case Keys.U:
          handler = U;
          break;
        case Keys.V:
          handler = V;
          break;
        case Keys.W:
          handler = W;
          break;
        case Keys.X:
          handler = X;
          break;
        case Keys.Y:
          handler = Y;
          break;
        case Keys.Z:
          handler = Z;
          break;
        case Keys.LWin:
          handler = LWin;
          break;
        case Keys.RWin:
          handler = RWin;
          break;
        case Keys.Apps:
          handler = Apps;
          break;
        // With Num Lock off, the keypad keys usually report navigation codes such as Home or Left
        // instead, so they reach those cases and not these.
        case Keys.NumPad0:
          handler = NumPad0;
          break;
        case Keys.NumPad1:
          handler = NumPad1;
          break;
        case Keys.NumPad2:
          handler = NumPad2;
          break;
        case Keys.NumPad3:
          handler = NumPad3;
          break;
        case Keys.NumPad4:
          handler = NumPad4;
          break;
        case Keys.NumPad5:
          handler = NumPad5;
          break;
        case Keys.NumPad6:
          handler = NumPad6;
          break;
        case Keys.NumPad7:
          handler = NumPad7;
          break;
        case Keys.NumPad8:
          handler = NumPad8;
          break;
        case Keys.NumPad9:
          handler = NumPad9;
          break;
        case Keys.Multiply:
          handler = Multiply;
          break;
        case Keys.Add:
          handler = Add;
          break;
        case Keys.Separator:
          handler = Separator;
          break;
        case Keys.Subtract:
          handler = Subtract;
          break;
        case Keys.Decimal:
          handler = Decimal;
          break;
        case Keys.Divide:
          handler = Divide;
          break;
        case Keys.F1:
          handler = F1;
          break;
        case Keys.F2:
          handler = F2;
          break;
        case Keys.F3:
          handler = F3;
          break;
        case Keys.F4:
          handler = F4;
          break;
        case Keys.F5:
          handler = F5;
          break;
        case Keys.F6:
          handler = F6;
          break;
        case Keys.F7:
          handler = F7;
          break;
        case Keys.F8:
          handler = F8;
          break;
        case Keys.F9:
          handler = F9;
          break;
        case Keys.F10:
          handler = F10;
          break;
        case Keys.F11:
          handler = F11;
          break;
        case Keys.F12:
          handler = F12;
          break;
        case Keys.F13:
          handler = F13;
          break;
        case Keys.F14:
          handler = F14;
          break;
        case Keys.F15:
          handler = F15;
          break;
        case Keys.F16:
          handler = F16;
          break;
        case Keys.F17:
          handler = F17;
          break;
        case Keys.F18:
          handler = F18;
          break;
        case Keys.F19:
          handler = F19;
          break;
        case Keys.F20:
          handler = F20;
          break;
        case Keys.F21:
          handler = F21;
          break;
        case Keys.F22:
          handler = F22;
          break;
        case Keys.F23:
          handler = F23;
          break;
        case Keys.F24:
          handler = F24;
          break;
        case Keys.NumLock:
          handler = NumLock;
          break;
        case Keys.Scroll:
          handler = Scroll;
          break;
        case Keys.LShiftKey:
          handler = LShiftKey;
          break;
        case Keys.RShiftKey:
          handler = RShiftKey;
          break;
        case Keys.LControlKey:
          handler = LControlKey;
          break;
        case Keys.RControlKey:
          handler = RControlKey;
          break;
        case Keys.LMenu:
          handler = LMenu;
          break;
        case Keys.RMenu:
          handler = RMenu;
          break;
        case Keys.BrowserBack:
          handler = BrowserBack;
          break;
        case Keys.BrowserForward:
          handler = BrowserForward;
          break;
        case Keys.BrowserRefresh:
          handler = BrowserRefresh;
          break;
        case Keys.BrowserStop:
          handler = BrowserStop;
          break;
        case Keys.BrowserSearch:
          handler = BrowserSearch;
          break;
        case Keys.BrowserFavorites:
          handler = BrowserFavorites;
          break;
        case Keys.BrowserHome:
          handler = BrowserHome;
          break;
        case Keys.VolumeMute:
          handler = VolumeMute;
          break;
        case Keys.VolumeDown:
          handler = VolumeDown;
          break;
        case Keys.VolumeUp:
          handler = VolumeUp;
          break;
        case Keys.MediaNextTrack:
          handler = MediaNextTrack;
          break;
        case Keys.MediaPreviousTrack:
          handler = MediaPreviousTrack;
          break;
        case Keys.MediaStop:
          handler = MediaStop;
          break;
        case Keys.MediaPlayPause:
          handler = MediaPlayPause;
          break;
        case Keys.LaunchMail:
          handler = LaunchMail;
          break;
        case Keys.SelectMedia:
          handler = SelectMedia;
          break;
        case Keys.LaunchApplication1:
          handler = LaunchApplication1;
          break;
        case Keys.LaunchApplication2:
          handler = LaunchApplication2;
          break;
        // The Oem codes name punctuation keys whose printed symbol depends on the keyboard layout,
        // so OemSemicolon is not the semicolon key on every layout.
        case Keys.OemSemicolon:
          handler = OemSemicolon;
          break;
        case Keys.Oemplus:
          handler = Oemplus;
          break;
        case Keys.Oemcomma:
          handler = Oemcomma;
          break;
        case Keys.OemMinus:
          handler = OemMinus;
          break;
        case Keys.OemPeriod:
          handler = OemPeriod;
          break;
        case Keys.OemQuestion:
          handler = OemQuestion;
          break;
        case Keys.Oemtilde:
          handler = Oemtilde;
          break;
        case Keys.OemOpenBrackets:
          handler = OemOpenBrackets;
          break;
        case Keys.OemPipe:
          handler = OemPipe;
          break;
        case Keys.OemCloseBrackets:
          handler = OemCloseBrackets;
          break;
        case Keys.OemQuotes:
          handler = OemQuotes;
          break;
        case Keys.Oem8:
          handler = Oem8;
          break;
        case Keys.OemBackslash:
          handler = OemBackslash;
          break;
        case Keys.ProcessKey:
          handler = ProcessKey;
          break;
        case Keys.Attn:
          handler = Attn;
          break;
        case Keys.Crsel:
          handler = Crsel;
          break;
        case Keys.Exsel:
          handler = Exsel;
          break;
        case Keys.EraseEof:
          handler = EraseEof;
          break;
        case Keys.Play:
          handler = Play;
          break;
        case Keys.Zoom:
          handler = Zoom;
          break;
        case Keys.NoName:
          handler = NoName;
          break;
        case Keys.Pa1:
          handler = Pa1;
          break;
        case Keys.OemClear:
          handler = OemClear;
          break;
        // Keys.KeyCode is the mask value 0xFFFF itself, so it matches only when all 16 low bits of
        // wParam are set.
        case Keys.KeyCode:
          handler = KeyCode;
          break;
        // Modifiers, Shift, Control and Alt are flag values in the bits that the mask above
        // clears. The physical Shift, Ctrl and Alt keys report through ShiftKey, ControlKey and
        // Menu, or their left and right forms.
        case Keys.Modifiers:
          handler = Modifiers;
          break;
        case Keys.Shift:
          handler = Shift;
          break;
        case Keys.Control:
          handler = Control;
          break;
        case Keys.Alt:
          handler = Alt;
          break;
      }
    }

    // handler holds the delegate read inside the switch, so the check and the call use the same
    // value even if a subscriber is removed in between.
    if (handler != null)
    {
      // At most one per-key event is raised per message, and it always comes after KeyPressed.
      // Both events pass EventArgs.Empty, so subscribers learn the key only from which event fired
      // or from LastKeyPressed.
      handler(this, EventArgs.Empty);
    }
    // Because false is always returned, the focused control still receives and handles the key as
    // usual, and subscribers cannot suppress it through these events.
    return false;   // true : メッセージをここで止める false : メッセージを他へ渡す
  }

  /// <summary>
  /// Application.AddMessageFilter registers the filter with the message loop of the calling thread.
  /// This must therefore run on the thread whose Windows Forms loop pumps the host's messages, or
  /// no key-downs are seen.
  /// </summary>
  [Controllable]
  public void StartListening()
  {
      Application.AddMessageFilter(this);
  }

  /// <summary>
  /// Removes the filter from the calling thread's loop, so call it on the same thread as
  /// StartListening. Until then, the application's filter list holds a reference to this instance,
  /// which keeps getting messages and raising events.
  /// </summary>
  [Controllable]
  public void StopListening()
  {
      Application.RemoveMessageFilter(this);
  }


  /// <summary>
  /// Letter events. Each is chosen by its case in PreFilterMessage and fires once per key-down of
  /// that letter, after KeyPressed.
  /// </summary>
  [Controllable]
  public event EventHandler A;

  [Controllable]
  public event EventHandler B;

  [Controllable]
  public event EventHandler C;

  [Controllable]
  public event EventHandler D;

  [Controllable]
  public event EventHandler E;

  [Controllable]
  public event EventHandler F;

  [Controllable]
  public event EventHandler G;

  [Controllable]
  public event EventHandler H;

  [Controllable]
  public event EventHandler I;

  [Controllable]
  public event EventHandler J;

  [Controllable]
  public event EventHandler K;

  [Controllable]
  public event EventHandler L;

  [Controllable]
  public event EventHandler M;

  [Controllable]
  public event EventHandler N;

  [Controllable]
  public event EventHandler O;

  [Controllable]
  public event EventHandler P;

  [Controllable]
  public event EventHandler Q;

  [Controllable]
  public event EventHandler R;

  [Controllable]
  public event EventHandler S;

  [Controllable]
  public event EventHandler T;

  [Controllable]
  public event EventHandler U;

  [Controllable]
  public event System.EventHandler V;

  [Controllable]
  public event EventHandler W;

  [Controllable]
  public event EventHandler X;

  [Controllable]
  public event EventHandler Y;

  [Controllable]
  public event EventHandler Z;

  /// <summary>
  /// Main-row digit events, separate from the NumPad0 to NumPad9 events further down.
  /// </summary>
  [Controllable]
  public event EventHandler D0;

  [Controllable]
  public event EventHandler D1;

  [Controllable]
  public event EventHandler D2;

  [Controllable]
  public event EventHandler D3;

  [Controllable]
  public event EventHandler D4;

  [Controllable]
  public event EventHandler D5;

  [Controllable]
  public event EventHandler D6;

  [Controllable]
  public event EventHandler D7;

  [Controllable]
  public event EventHandler D8;

  [Controllable]
  public event EventHandler D9;

  /// <summary>
  /// KeyCode and Modifiers take their names from the Keys mask values. The switch ties KeyCode to
  /// 0xFFFF and Modifiers to the modifier flag bits.
  /// </summary>
  [Controllable]
  public event EventHandler KeyCode;

  [Controllable]
  public event EventHandler Modifiers;

  [Controllable]
  public event EventHandler None;

  [Controllable]
  public event EventHandler Back;

  [Controllable]
  public event EventHandler Tab;

  [Controllable]
  public event EventHandler LineFeed;

  [Controllable]
  public event EventHandler Clear;

  [Controllable]
  public event EventHandler Return;

  [Controllable]
  public event EventHandler Enter;

  [Controllable]
  public event EventHandler ShiftKey;

  [Controllable]
  public event EventHandler ControlKey;

  [Controllable]
  public event EventHandler Menu;

  [Controllable]
  public event EventHandler Pause;

  [Controllable]
  public event EventHandler Capital;

  [Controllable]
  public event EventHandler CapsLock;

  [Controllable]
  public event EventHandler KanaMode;

  [Controllable]
  public event EventHandler HanguelMode;

  [Controllable]
  public event EventHandler HangulMode;

  [Controllable]
  public event EventHandler JunjaMode;

  [Controllable]
  public event EventHandler FinalMode;

  [Controllable]
  public event EventHandler HanjaMode;

  [Controllable]
  public event EventHandler KanjiMode;

  [Controllable]
  public event EventHandler Escape;

  [Controllable]
  public event EventHandler Space;

  [Controllable]
  public event EventHandler Prior;

  [Controllable]
  public event EventHandler PageUp;

  [Controllable]
  public event EventHandler Next;

  [Controllable]
  public event EventHandler PageDown;

  [Controllable]
  public event EventHandler End;

  [Controllable]
  public event EventHandler Home;

  [Controllable]
  public event EventHandler Left;

  [Controllable]
  public event EventHandler Up;

  [Controllable]
  public event EventHandler Right;

  [Controllable]
  public event EventHandler Down;

  [Controllable]
  public event EventHandler Select;

  [Controllable]
  public event EventHandler Print;

  [Controllable]
  public event EventHandler Execute;

  [Controllable]
  public event EventHandler Snapshot;

  [Controllable]
  public event EventHandler PrintScreen;

  [Controllable]
  public event EventHandler Insert;

  [Controllable]
  public event EventHandler Delete;

  [Controllable]
  public event EventHandler Help;

  /// <summary>
  /// LWin and RWin are the two Windows keys, and Apps is the context-menu key. Each has its own
  /// case in the switch.
  /// </summary>
  [Controllable]
  public event EventHandler LWin;

  [Controllable]
  public event EventHandler RWin;

  [Controllable]
  public event EventHandler Apps;

  /// <summary>
  /// Keypad digit events. As noted at the NumPad cases, they fire only when the keypad sends digit
  /// codes.
  /// </summary>
  [Controllable]
  public event EventHandler NumPad0;

  [Controllable]
  public event EventHandler NumPad1;

  [Controllable]
  public event EventHandler NumPad2;

  [Controllable]
  public event EventHandler NumPad3;

  [Controllable]
  public event EventHandler NumPad4;

  [Controllable]
  public event EventHandler NumPad5;

  [Controllable]
  public event EventHandler NumPad6;

  [Controllable]
  public event EventHandler NumPad7;

  [Controllable]
  public event EventHandler NumPad8;

  [Controllable]
  public event EventHandler NumPad9;

  [Controllable]
  public event EventHandler Multiply;

  [Controllable]
  public event EventHandler Add;

  [Controllable]
  public event EventHandler Separator;

  [Controllable]
  public event EventHandler Subtract;

  [Controllable]
  public event EventHandler Decimal;

  [Controllable]
  public event EventHandler Divide;

  /// <summary>
  /// F1 to F24 each have their own case. F10 usually arrives as WM_SYSKEYDOWN and is handled like
  /// the other function keys because both key-down messages are accepted.
  /// </summary>
  [Controllable]
  public event EventHandler F1;

  [Controllable]
  public event EventHandler F2;

  [Controllable]
  public event EventHandler F3;

  [Controllable]
  public event EventHandler F4;

  [Controllable]
  public event EventHandler F5;

  [Controllable]
  public event EventHandler F6;

  [Controllable]
  public event EventHandler F7;

  [Controllable]
  public event EventHandler F8;

  [Controllable]
  public event EventHandler F9;

  [Controllable]
  public event EventHandler F10;

  [Controllable]
  public event EventHandler F11;

  [Controllable]
  public event EventHandler F12;

  [Controllable]
  public event EventHandler F13;

  [Controllable]
  public event EventHandler F14;

  [Controllable]
  public event EventHandler F15;

  [Controllable]
  public event EventHandler F16;

  [Controllable]
  public event EventHandler F17;

  [Controllable]
  public event EventHandler F18;

  [Controllable]
  public event EventHandler F19;

  [Controllable]
  public event EventHandler F20;

  [Controllable]
  public event EventHandler F21;

  [Controllable]
  public event EventHandler F22;

  [Controllable]
  public event EventHandler F23;

  [Controllable]
  public event EventHandler F24;

  [Controllable]
  public event EventHandler NumLock;

  [Controllable]
  public event EventHandler Scroll;

  /// <summary>
  /// Left and right modifier events. They fire only when wParam carries these specific codes, not
  /// the generic ShiftKey, ControlKey or Menu.
  /// </summary>
  [Controllable]
  public event EventHandler LShiftKey;

  [Controllable]
  public event EventHandler RShiftKey;

  [Controllable]
  public event EventHandler LControlKey;

  [Controllable]
  public event EventHandler RControlKey;

  [Controllable]
  public event EventHandler LMenu;

  [Controllable]
  public event EventHandler RMenu;

  [Controllable]
  public event EventHandler BrowserBack;

  [Controllable]
  public event EventHandler BrowserForward;

  [Controllable]
  public event EventHandler BrowserRefresh;

  [Controllable]
  public event EventHandler BrowserStop;

  [Controllable]
  public event EventHandler BrowserSearch;

  [Controllable]
  public event EventHandler BrowserFavorites;

  [Controllable]
  public event EventHandler BrowserHome;

  [Controllable]
  public event EventHandler VolumeMute;

  [Controllable]
  public event EventHandler VolumeDown;

  [Controllable]
  public event EventHandler VolumeUp;

  [Controllable]
  public event EventHandler MediaNextTrack;

  [Controllable]
  public event EventHandler MediaPreviousTrack;

  [Controllable]
  public event EventHandler MediaStop;

  [Controllable]
  public event EventHandler MediaPlayPause;

  [Controllable]
  public event EventHandler LaunchMail;

  [Controllable]
  public event EventHandler SelectMedia;

  [Controllable]
  public event EventHandler LaunchApplication1;

  [Controllable]
  public event EventHandler LaunchApplication2;

  [Controllable]
  public event EventHandler OemSemicolon;

  [Controllable]
  public event EventHandler Oemplus;

  [Controllable]
  public event EventHandler Oemcomma;

  [Controllable]
  public event EventHandler OemMinus;

  [Controllable]
  public event EventHandler OemPeriod;

  [Controllable]
  public event EventHandler OemQuestion;

  [Controllable]
  public event EventHandler Oemtilde;

  [Controllable]
  public event EventHandler OemOpenBrackets;

  [Controllable]
  public event EventHandler OemPipe;

  [Controllable]
  public event EventHandler OemCloseBrackets;

  [Controllable]
  public event EventHandler OemQuotes;

  [Controllable]
  public event EventHandler Oem8;

  [Controllable]
  public event EventHandler OemBackslash;

  [Controllable]
  public event EventHandler ProcessKey;

  [Controllable]
  public event EventHandler Attn;

  [Controllable]
  public event EventHandler Crsel;

  [Controllable]
  public event EventHandler Exsel;

  [Controllable]
  public event EventHandler EraseEof;

  [Controllable]
  public event EventHandler Play;

  [Controllable]
  public event EventHandler Zoom;

  [Controllable]
  public event EventHandler NoName;

  [Controllable]
  public event EventHandler Pa1;

  [Controllable]
  public event EventHandler OemClear;

  /// <summary>
  /// These names match the modifier flags in the switch. The physical Shift, Ctrl and Alt keys
  /// raise ShiftKey, ControlKey and Menu, or their left and right forms, and not these events.
  /// </summary>
  [Controllable]
  public event EventHandler Shift;

  [Controllable]
  public event EventHandler Control;

  [Controllable]
  public event EventHandler Alt;  
}
