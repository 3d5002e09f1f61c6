using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DRABERO.Elsaro.Diagrammer;
using Xunit;

// Windows Forms under Mono is not thread-safe: the tests run one at a time, in this one class.
public class MatbTests : IDisposable
{
	readonly Form form = new Form();
	readonly matb uid = new matb();

	public MatbTests()
	{
		form.Controls.Add(uid);
		form.Show();
		Application.DoEvents();
	}

	public void Dispose()
	{
		form.Dispose();
	}

	TextBox[] Boxes
	{
		get { return new TextBox[] { uid.Box1, uid.Box2, uid.Box3, uid.Box4, uid.Box5, uid.Box6, uid.Box7, uid.Box8 }; }
	}

	Control[] Separators
	{
		get { return uid.Controls[0].Controls.OfType<Label>().ToArray(); }
	}

	// Hands a message to a box's own WndProc, as the window system does.
	static void Send(Control target, int msg, int wParam, int lParam)
	{
		MethodInfo wndProc = typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic);
		wndProc.Invoke(target, new object[] { Message.Create(target.Handle, msg, (IntPtr)wParam, (IntPtr)lParam) });
		Application.DoEvents();
	}

	// Each key goes as WM_CHAR to whichever group has the focus.
	void Type(string keys)
	{
		foreach (char key in keys)
			Send(Boxes.Single(b => b.Focused), 0x0102, key, 0);
	}

	[Fact]
	public void ShowsEightEmptyGroupsOnAWhiteBorderedStrip()
	{
		Panel strip = (Panel)uid.Controls[0];
		Assert.Equal(BorderStyle.FixedSingle, strip.BorderStyle);
		Assert.Equal(Color.White, strip.BackColor);
		// At the constructor's size the eighth group lies inside the control.
		Assert.True(strip.Left + uid.Box8.Right <= uid.ClientSize.Width);
		Assert.All(Boxes, b => { Assert.True(b.Visible); Assert.Equal("", b.Text); Assert.Equal(2, b.MaxLength); Assert.Equal(Color.White, b.BackColor); });
		Assert.Equal(7, Separators.Length);
		Assert.All(Separators, l => { Assert.Equal("-", l.Text); Assert.Equal(Color.White, l.BackColor); });
	}

	[Fact]
	public void TextSplitsOnDashesAndJoinsWithColons()
	{
		uid.Text = "01-02-03-04-05-06-07-08-09";
		Assert.Equal("08-09", uid.Box8.Text);
		Assert.Equal("01:02:03:04:05:06:07:08-09", uid.Text);
		// A value read from Text sets the same groups back.
		uid.Text = uid.Text;
		Assert.Equal("01", uid.Box1.Text);
		Assert.Equal("08-09", uid.Box8.Text);

		uid.Text = "01-02";
		Assert.Equal("01:02::::::", uid.Text);

		uid.Text = null;
		Assert.Equal(":::::::", uid.Text);
		uid.Text = "01-02";
		uid.Text = "";
		Assert.Equal(":::::::", uid.Text);
	}

	[Fact]
	public void HexUidTakesOnlyFiveSevenOrEightFullGroups()
	{
		uid.Text = "01-02-03-04-05";
		Assert.Equal("01-02-03-04-05", uid.Hex_UID);
		uid.Text = "01-02-03-04-05-06-07";
		Assert.Equal("01-02-03-04-05-06-07", uid.Hex_UID);
		uid.Text = "01-02-03-04-05-06-07-08";
		Assert.Equal("01-02-03-04-05-06-07-08", uid.Hex_UID);

		uid.Text = "01-02-03-04-05-06";
		Assert.Equal("XX", uid.Hex_UID);
		uid.Text = "01-02-03-04-5";
		Assert.Equal("XX", uid.Hex_UID);
		uid.Text = "01-02--04-05-06";
		Assert.Equal("XX", uid.Hex_UID);

		uid.Hex_UID = "01-02-03-04-05";
		Assert.Equal(":::::::", uid.Text);
	}

	[Fact]
	public void TypingUpperCasesMovesOnAndSwallowsOtherKeys()
	{
		uid.Box1.Focus();
		Type("0a1bg2c3d:4e");
		Assert.Equal("0A-1B-2C-3D-4E", uid.Hex_UID);
		Assert.True(uid.Box6.Focused);

		// ':' in an empty group stays there and inserts nothing.
		Type(":");
		Assert.True(uid.Box6.Focused);
		Type("5f607");
		Assert.True(uid.Box8.Focused);
		// In the last group ':' and '-' are swallowed; backspace in it when empty goes back.
		Type(":-");
		Assert.Equal("7", uid.Box8.Text);
		uid.Box8.Text = "";
		Type("\b");
		Assert.True(uid.Box7.Focused);

		// Entering a group selects its text.
		uid.Box3.Focus();
		Application.DoEvents();
		Assert.Equal(2, uid.Box3.SelectionLength);
	}

	[Fact]
	public void PasteFillsTheGroupsOrClearsThemAll()
	{
		Clipboard.SetText("11-22-33-44-55\r\n");
		uid.ctrl_V();
		Assert.Equal("11-22-33-44-55", uid.Hex_UID);

		Clipboard.SetText("A1B2C3D4E5F60718");
		uid.ctrl_V();
		Assert.Equal("A1-B2-C3-D4-E5-F6-07-18", uid.Hex_UID);

		Clipboard.SetText("11-22-33-44-5G");
		uid.ctrl_V();
		Assert.Equal(":::::::", uid.Text);

		uid.Text = "01-02-03-04-05";
		Clipboard.SetText("00-00-00");
		uid.ctrl_V();
		Assert.Equal(":::::::", uid.Text);

		// A clipboard with no text leaves the groups as they are.
		uid.Text = "01-02-03-04-05";
		Clipboard.Clear();
		uid.ctrl_V();
		Assert.Equal("01-02-03-04-05", uid.Hex_UID);
	}

	[Fact]
	public void TheRightClickMenuItemPastes()
	{
		Clipboard.SetText("11-22-33-44-55-66-77");
		Send(uid.Box2, 0x0205, 0, 0);
		ContextMenuStrip menu = (ContextMenuStrip)typeof(matb).GetField("conMenu", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
		ToolStripItem paste = menu.Items.Cast<ToolStripItem>().Single();
		Assert.Equal("貼り付け", paste.Text);
		paste.PerformClick();
		menu.Close();
		Assert.Equal("11-22-33-44-55-66-77", uid.Hex_UID);
	}

	[Fact]
	public void ColoursReachTheGroupsAndFollowTheEnabledState()
	{
		uid.BackColor = Color.Red;
		uid.ForeColor = Color.Blue;
		Assert.All(Boxes, b => { Assert.Equal(Color.Red, b.BackColor); Assert.Equal(Color.Blue, b.ForeColor); });
		Assert.All(Separators, l => Assert.Equal(Color.Red, l.BackColor));

		uid.Enabled = false;
		Assert.All(Boxes.Concat(Separators), c => Assert.Equal(SystemColors.Control, c.BackColor));
		uid.Enabled = true;
		Assert.All(Boxes.Concat(Separators), c => Assert.Equal(SystemColors.Window, c.BackColor));
	}
}
