/*
 * Shows a card code as eight two-character uppercase text boxes with seven dash labels between
 * them, on a bordered panel, and keeps their contents in a few fixed shapes. Text returns the
 * groups joined by colons and is set by splitting on dashes or colons. Hex_UID returns the groups
 * joined by dashes only when exactly five, seven or eight leading groups each hold two characters.
 * The per-box KeyPress handlers filter typing and move focus forward, while Ctrl+V and the shared
 * right-click menu both go through ctrl_V. ctrl_V fills the boxes from the clipboard, then checks
 * Hex_UID and clears everything when the result is not one of those shapes.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Runtime.InteropServices;
namespace DRABERO.Elsaro.Diagrammer
{
	public class matb : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// InitializeComponent must run first, because every later step touches the boxes, labels
		/// and panel it creates.
		/// </summary>
		public matb()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			//
			// Setup 基本控制項大小和色彩
			//
			BorderStyle		= BorderStyle.None;
			// This overrides the designer's 300x120 size with the strip's own width, so all eight
			// groups show.
			this.Size		= new System.Drawing.Size(this.panel1.Width, 24);
			// Turns the designer's black panel white with a single-line border, so the border
			// outlines the whole strip.
			this.panel1.BorderStyle	= System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel1.BackColor	= System.Drawing.Color.White;
			// Selects the jap case in Box_MouseUp, so the paste item gets that case's caption.
			this.cult_code	= cultureCode.jap;
			//
			// UID 預設值
			//
			Box1.Text		= "";
			Box2.Text		= "";
			Box3.Text		= "";
			Box4.Text		= "";
			Box5.Text		= "";
			Box6.Text		= "";
			Box7.Text		= "";
			Box8.Text		= "";
			//
			// 移除 Default Context Menu
			//
			Box1.ContextMenu = new ContextMenu();
			Box2.ContextMenu = new ContextMenu();
			Box3.ContextMenu = new ContextMenu();
			Box4.ContextMenu = new ContextMenu();
			Box5.ContextMenu = new ContextMenu();
			Box6.ContextMenu = new ContextMenu();
			Box7.ContextMenu = new ContextMenu();
			Box8.ContextMenu = new ContextMenu();

		}

		#region UC & TextBox Properties
		///***************************************************************************
		/// UC & Textbox Property Section
		///***************************************************************************

		// Textbox BackColor Setting
		#region BackColor - [BackColor]
		[Browsable(true)]
		public override System.Drawing.Color BackColor 
		{
			get { return base.BackColor; } 
			// Sends the colour to all seven dash labels and all eight boxes before the control
			// itself, so the strip reads as one field; MacTextBox_EnabledChanged relies on this
			// when it sets BackColor.
			set 
			{
				lbl_1.BackColor = value;
				lbl_2.BackColor = value;
				lbl_3.BackColor = value;
				lbl_4.BackColor = value;
				lbl_5.BackColor = value;
				lbl_6.BackColor = value;
				lbl_7.BackColor = value;
				Box1.BackColor = value;
				Box2.BackColor = value;
				Box3.BackColor = value;
				Box4.BackColor = value;
				Box5.BackColor = value;
				Box6.BackColor = value;
				Box7.BackColor = value;
				Box8.BackColor = value;
				base.BackColor = value; 
			}
		}
		#endregion

		// ForeColor Setting
		#region ForeColor - [ForeColor]
		[Browsable(true)]
		public override System.Drawing.Color ForeColor 
		{
			get { return base.ForeColor; } 
			// Only the boxes take this colour; the dash labels keep their own.
			set 
			{
				Box1.ForeColor = value;
				Box2.ForeColor = value;
				Box3.ForeColor = value;
				Box4.ForeColor = value;
				Box5.ForeColor = value;
				Box6.ForeColor = value;
				Box7.ForeColor = value;
				Box8.ForeColor = value;
				base.ForeColor = value; 
			}
		}
		#endregion

		#region Text Function Charset [manufacture] : Block[-], Charset[-_-] ;	//00-00-00-04:00:00|00-00-00-06:00:00:04:00
		public override string Text 
		{ 
			get 
			{ 
				// Always yields eight colon-separated fields, even for empty boxes; with Box1 to
				// Box5 holding 01 to 05 it returns "01:02:03:04:05:::".
				return string.Format("{0}:{1}:{2}:{3}:{4}:{5}:{6}:{7}", 
					Box1.Text, Box2.Text, Box3.Text, Box4.Text, Box5.Text, Box6.Text, Box7.Text, Box8.Text); 
			}
			set 
			{ 
				// Null or an empty string clears every box instead of splitting.
				if(value!="" && value !=null)
				{	

					// The split takes '-' and the getter's ':', so a value read from Text can be set
					// back. It is capped at 8 parts, so the last part keeps any further separators.
					// For example, "01-02-03-04-05-06-07-08-09" puts "08-09" into Box8.
					String[] ary = value.Split("-:".ToCharArray(),8);

					Box1.Text = ary[0];
					// Fewer than eight parts leave the later boxes empty, so "AA-BB" fills Box1
					// and Box2 and clears the rest. MaxLength only limits typing, so a part longer
					// than two characters still lands in its box.
					Box2.Text = ary.Length > 1 ? ary[1] : "";
					Box3.Text = ary.Length > 2 ? ary[2] : "";
					Box4.Text = ary.Length > 3 ? ary[3] : "";
					Box5.Text = ary.Length > 4 ? ary[4] : "";
					Box6.Text = ary.Length > 5 ? ary[5] : "";
					Box7.Text = ary.Length > 6 ? ary[6] : "";
					Box8.Text = ary.Length > 7 ? ary[7] : "";
				
				}
				else
				{
					this.Box1.Text = ""; this.Box2.Text = ""; this.Box3.Text = ""; this.Box4.Text = ""; this.Box5.Text = ""; this.Box6.Text = ""; this.Box7.Text = ""; this.Box8.Text = ""; 
				}

			} 
		}
		



		/// <summary>
		/// Accepts only a to f and A to F (codes 97 to 102 and 65 to 70). Digits are not included,
		/// so every caller adds char.IsDigit itself.
		/// </summary>
		private bool IsValidChar(char c)
		{
			if(c >= 97 && c <= 102)
				return true;
			if(c >= 65 && c <= 70)
				return true;
			return false;
		}
		#endregion

		#region 04-08-14 機能導入
		#region Context Menu 菜單功能
		/// <summary>
		/// Wired to every box, every label, the panel and the control itself, so a right-click
		/// anywhere on the strip opens the paste menu at the cursor's screen position.
		/// </summary>
		private void Box_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if(e.Button == MouseButtons.Right )
			{
				// Without this Clear, every right-click would add another item and another Click
				// handler to the same menu.
				conMenu.Items.Clear();
				conMenu.RenderMode = ToolStripRenderMode.ManagerRenderMode;

				ToolStripMenuItem pasteItem = new ToolStripMenuItem();
				// Only kor and jap set a caption; any other cult_code leaves the item text unset.
				switch(this.cult_code)
				{
					case cultureCode.kor: pasteItem.Text = "붙여넣기"; break;
					case cultureCode.jap: pasteItem.Text = "貼り付け"; break;
				}
				
				pasteItem.AutoSize  = false;
				pasteItem.Size	= new System.Drawing.Size(150, 25);
				pasteItem.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
				pasteItem.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
				pasteItem.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

				conMenu.Items.Add(pasteItem);
				// After the Clear, the item just added is the last one, so the handler goes on it.
				conMenu.Items[conMenu.Items.Count - 1].Click += new EventHandler(pasteItem_Click);
				conMenu.Show(Cursor.Position.X,Cursor.Position.Y); 
			}
		}

		private void pasteItem_Click(object sender, EventArgs e )
		{
			// Uses the same path as Ctrl+V, so menu pastes and keyboard pastes are checked alike.
			this.ctrl_V();
		}

		private void Box_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
		}
		#endregion
		
		#region Ctrl V 
		private void Box_KeyDown(object sender, KeyEventArgs e)
		{
			// The modifiers must equal Control exactly, so Ctrl+Shift+V does not reach ctrl_V
			// here.
			if (e.Modifiers == Keys.Control && e.KeyCode == Keys.V)
			{
				this.ctrl_V();
			}
		}

		public void ctrl_V()
		{
			// GetData returns null when the clipboard holds no text, and then the boxes are left
			// as they were.
			object data			= System.Windows.Forms.Clipboard.GetData(System.Windows.Forms.DataFormats.Text);
			if(data == null)
				return;
			// Only CRLF pairs are removed, so a code copied with a trailing CRLF passes the check
			// below; a lone LF does not.
			this.ctlV			= data.ToString().Replace("\r\n","");
			char[] ctlC		= ctlV.ToCharArray();
			for(int i=0;i<ctlV.Length;i++)
			{
				#region 判斷 Clipboard 文字是否符合格式
				// Any character other than a hex letter, a digit or a dash clears all eight boxes
				// and stops. This includes ':', so text in the colon form that Text returns is
				// rejected here.
				if(!IsValidChar(ctlC[i]) && !ctlC[i].ToString().Equals("-") && !(char.IsDigit(ctlC[i])))
				{   //判斷此字元是否不為 -
					Box1.Text = string.Empty; Box2.Text = string.Empty; Box3.Text = string.Empty; Box4.Text = string.Empty; Box5.Text = string.Empty; Box6.Text = string.Empty; Box7.Text = string.Empty; Box8.Text = string.Empty;
					return;
				}
				#endregion
			}
			#region 切割字元處理
			// Emptying the boxes first keeps groups from an earlier value out of a shorter paste.
			Box1.Text	= string.Empty; Box2.Text = string.Empty; Box3.Text = string.Empty; Box4.Text = string.Empty; Box5.Text = string.Empty; Box6.Text = string.Empty; Box7.Text = string.Empty; Box8.Text = string.Empty;
			string[] sp	= System.Text.RegularExpressions.Regex.Split(ctlV,"-");
			int ln	= 0;
			TextBox[] boxes = new TextBox[] { Box1, Box2, Box3, Box4, Box5, Box6, Box7, Box8 };

			// One part means the text had no dash, so it is cut into two-character groups. For
			// "0102030405", ln is 5 and Box1 to Box5 get 01 to 05; "012" gives 01 and 2, which the
			// final check then clears.
			if(sp.Length == 1)
			{
				// 每兩個字元放入一個Box
				ln = ctlV.Length / 2 + ctlV.Length % 2;
				// The box count caps the loop: 18 characters give ln 9, but only eight groups are
				// filled and the last two characters are dropped.
				for(int i=0;i<ln && i<boxes.Length;i++)
				{
					int start = i * 2;
					boxes[i].Text = ctlV.Substring(start, Math.Min(2, ctlV.Length - start));
				}
			}
			else
			{
				///範例: 00-00-00-04-06-00
				///範例: 00-00-00-04-06-00-04-00
				for(int i=0;i<sp.Length && i<boxes.Length;i++)
				{
					// Part i always goes to box i, so the empty part in "01--03" leaves Box2 blank
					// instead of shifting 03 left. A part longer than two characters is skipped,
					// which also leaves a gap.
					ln = sp[i].Trim().Length;
					if(ln > 0 && ln <= 2)
						boxes[i].Text = sp[i].Substring(0, ln);
				}
			}
			
			#endregion
			// The split result is kept only when Hex_UID finds five, seven or eight full groups; a
			// gap or a short group makes it "XX" and clears everything.
			if(this.Hex_UID=="XX")
			{
				Box1.Text = ""; Box2.Text = ""; Box3.Text = ""; Box4.Text = ""; Box5.Text = ""; Box6.Text = ""; Box7.Text = ""; Box8.Text = "";
			}

		}

		#endregion

		#region TextBox輸入處理
		/// <summary>
		/// Box1 to Box7 share this logic, each pointing at its own next box. Allowed keys are hex
		/// letters, digits, ':', '-' and backspace (8); any other key is swallowed by setting
		/// Handled.
		/// </summary>
		private void Box1_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
				#region IsValidChar(e.KeyChar) User按下「 0 ~ 9 a,A ~ f,F」
				if( IsValidChar(e.KeyChar) || e.KeyChar.ToString() == ":" || e.KeyChar.ToString() == "-" || char.IsDigit(e.KeyChar) || e.KeyChar == 8)
				{
					#region (e.KeyChar.ToString() == ":" 或 e.KeyChar.ToString() == "-")字元
					// A separator is never inserted. It moves focus only when the box has text
					// that is not fully selected, so pressing '-' right after Box_Enter selected
					// the group does nothing.
					if(e.KeyChar.ToString() == ":" || e.KeyChar == '-') 
					{
						if (Box1.Text !="" && Box1.Text.Length != Box1.SelectionLength )
							Box2.Focus();  
						e.Handled = true;
					}
					#endregion
					else if (Box1.SelectionLength != Box1.Text.Length && Box1.Text.Length ==1 && e.KeyChar != 8)
					{	// 自動跳到下一個Box
						// Reached when the box already holds one character that is not fully
						// selected and the key is not backspace; focus then moves on to Box2.
						KeyPressBuffer.KeyChar =	e.KeyChar;
						Box2.Focus();
					}
				}
				else
					e.Handled = true;

				#endregion
			

		}

		/// <summary>
		/// Same rules as Box1_KeyPress, with Box3 as the next box.
		/// </summary>
		private void Box2_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			#region IsValidChar(e.KeyChar) User按下「 0 ~ 9 a,A ~ f,F」
			if( IsValidChar(e.KeyChar) || e.KeyChar.ToString() == ":" || e.KeyChar.ToString() == "-" || char.IsDigit(e.KeyChar) || e.KeyChar == 8)
			{
				#region (e.KeyChar.ToString() == ":" 或 e.KeyChar.ToString() == "-")字元
				if(e.KeyChar.ToString() == ":"  || e.KeyChar.ToString() == "-") 
				{
					if (Box2.Text !="" && Box2.Text.Length != Box2.SelectionLength )
						Box3.Focus();  
					e.Handled = true;
				}
				#endregion
				else if (Box2.SelectionLength != Box2.Text.Length && Box2.Text.Length ==1 && e.KeyChar != 8)
				{	// 自動跳到下一個Box
					KeyPressBuffer.KeyChar =	e.KeyChar;
					Box3.Focus();
				}
			}
			else
				e.Handled = true;

			#endregion
		}

		private void Box3_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			#region IsValidChar(e.KeyChar) User按下「 0 ~ 9 a,A ~ f,F」
			if( IsValidChar(e.KeyChar) || e.KeyChar.ToString() == ":" || e.KeyChar.ToString() == "-" || char.IsDigit(e.KeyChar) || e.KeyChar == 8)
			{
				#region (e.KeyChar.ToString() == ":" 或 e.KeyChar.ToString() == "-")字元
				if(e.KeyChar.ToString() == ":" || e.KeyChar.ToString() == "-")
				{
					if (Box3.Text !="" && Box3.Text.Length != Box3.SelectionLength )
						Box4.Focus();  
					e.Handled = true;
				}
				#endregion
				else if (Box3.SelectionLength != Box3.Text.Length && Box3.Text.Length ==1 && e.KeyChar != 8)
				{	// 自動跳到下一個Box
					KeyPressBuffer.KeyChar =	e.KeyChar;
					Box4.Focus();
				}

			}
			else
				e.Handled = true;

			#endregion
		}

		private void Box4_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			#region IsValidChar(e.KeyChar) User按下「 0 ~ 9 a,A ~ f,F」
			if( IsValidChar(e.KeyChar) || e.KeyChar.ToString() == ":" || e.KeyChar.ToString() == "-" || char.IsDigit(e.KeyChar) || e.KeyChar == 8)
			{
				#region (e.KeyChar.ToString() == ":" 或 e.KeyChar.ToString() == "-")字元
				if(e.KeyChar.ToString() == ":" || e.KeyChar.ToString() == "-") 
				{
					if (Box4.Text !="" && Box4.Text.Length != Box4.SelectionLength )
						Box5.Focus();  
					e.Handled = true;
				}
				#endregion
				else if (Box4.SelectionLength != Box4.Text.Length && Box4.Text.Length ==1 && e.KeyChar != 8)
				{	// 自動跳到下一個Box
					KeyPressBuffer.KeyChar =	e.KeyChar;
					Box5.Focus();
				}

			}
			else
				e.Handled = true;

			#endregion
		}

		private void Box5_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			#region IsValidChar(e.KeyChar) User按下「 0 ~ 9 a,A ~ f,F」
			if( IsValidChar(e.KeyChar) || e.KeyChar.ToString() == ":" || e.KeyChar.ToString() == "-" || char.IsDigit(e.KeyChar) || e.KeyChar == 8)
			{
				#region (e.KeyChar.ToString() == ":" 或 e.KeyChar.ToString() == "-")字元
				if(e.KeyChar.ToString() == ":" || e.KeyChar.ToString() == "-") 
				{
					if (Box5.Text !="" && Box5.Text.Length != Box5.SelectionLength )
						Box6.Focus();  
					e.Handled = true;
				}
				#endregion
				else if (Box5.SelectionLength != Box5.Text.Length && Box5.Text.Length ==1 && e.KeyChar != 8)
				{	// 自動跳到下一個Box
					KeyPressBuffer.KeyChar =	e.KeyChar;
					Box6.Focus();
				}

			}
			else
				e.Handled = true;

			#endregion
		}

		private void Box6_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			#region IsValidChar(e.KeyChar) User按下「 0 ~ 9 a,A ~ f,F」
			if( IsValidChar(e.KeyChar) || e.KeyChar.ToString() == ":" || e.KeyChar.ToString() == "-" || char.IsDigit(e.KeyChar) || e.KeyChar == 8)
			{
				#region (e.KeyChar.ToString() == ":" 或 e.KeyChar.ToString() == "-")字元
				if(e.KeyChar.ToString() == ":" || e.KeyChar.ToString() == "-") 
				{
					if (Box6.Text !="" && Box6.Text.Length != Box6.SelectionLength )
						Box7.Focus();  
					e.Handled = true;
				}
				#endregion
				else if (Box6.SelectionLength != Box6.Text.Length && Box6.Text.Length ==1 && e.KeyChar != 8)
				{	// 自動跳到下一個Box
					KeyPressBuffer.KeyChar =	e.KeyChar;
					Box7.Focus();
				}

			}
			else
				e.Handled = true;

			#endregion
		}

		/// <summary>
		/// Same rules as Box1_KeyPress, with Box8 as the next box.
		/// </summary>
		private void Box7_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			#region IsValidChar(e.KeyChar) User按下「 0 ~ 9 a,A ~ f,F」
			if( IsValidChar(e.KeyChar) || e.KeyChar.ToString() == ":" || e.KeyChar.ToString() == "-" || char.IsDigit(e.KeyChar) || e.KeyChar == 8)
			{
				#region (e.KeyChar.ToString() == ":" 或 e.KeyChar.ToString() == "-")字元
				if(e.KeyChar.ToString() == ":" || e.KeyChar.ToString() == "-")
				{
					if (Box7.Text != "" && Box7.Text.Length != Box7.SelectionLength)
						Box8.Focus();  
					e.Handled = true;
				}
				#endregion
				else if (Box7.SelectionLength != Box7.Text.Length && Box7.Text.Length == 1 && e.KeyChar != 8)
				{	// 自動跳到下一個Box
					KeyPressBuffer.KeyChar = e.KeyChar;
					Box8.Focus();
				}

			}
			else
				e.Handled = true;

			#endregion
		}

		/// <summary>
		/// The last box has no next box, so ':' and '-' are left out of its allowed set and are
		/// swallowed like any other invalid key.
		/// </summary>
		private void Box8_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			#region IsValidChar(e.KeyChar) User按下「 0 ~ 9 a,A ~ f,F」
			if (IsValidChar(e.KeyChar) || char.IsDigit(e.KeyChar) || e.KeyChar == 8)
			{
				#region ((e.KeyChar.ToString() == ":" 或 e.KeyChar.ToString() == "-")字元
				if (Box8.SelectionLength != Box8.Text.Length)
				{
					if (Box8.Text.Length == 2 && e.KeyChar == 8)
					{
						Box8.Text.Remove(Box8.Text.Length - 1, 1);
					}
				}
				else if (Box8.Text.Length == 0 && e.KeyChar == 8)
				{	//移到上一個Box
					// Backspace in an empty Box8 (empty text counts as fully selected) moves focus
					// back to Box7 and puts the caret after its text.
					Box7.Focus();
					Box7.SelectionStart = Box7.Text.Length;
				}
				#endregion
			}
			else
				e.Handled = true;

			#endregion
		}
		#endregion

		#region MouseClick 游標點到Box時會全部反白
		/// <summary>
		/// With the whole group selected, the next key replaces both characters. Because
		/// SelectionLength then equals Text.Length, the KeyPress handlers neither advance on a
		/// separator nor jump ahead.
		/// </summary>
		private void Box_MouseClick(object sender, MouseEventArgs e)
		{
			TextBox rootTB = (TextBox)sender;
			rootTB.SelectAll();
		}
		#endregion

		#region matb_EnabledChanged
		/// <summary>
		/// Setting BackColor here runs the override above, so enabling or disabling recolours every
		/// label and box together with the system Window or Control colour.
		/// </summary>
		private void MacTextBox_EnabledChanged(object sender, EventArgs e)
		{
			UserControl rootUserctrl = (UserControl)sender;
			if(rootUserctrl.Enabled)
				rootUserctrl.BackColor = System.Drawing.SystemColors.Window;
			else
				rootUserctrl.BackColor = System.Drawing.SystemColors.Control;

		}
		#endregion

		#region TextBox_Focus
		/// <summary>
		/// Selects the whole group whenever a box gains focus, including when a KeyPress handler
		/// moves focus into it.
		/// </summary>
		private void Box_Enter(object sender, EventArgs e)
		{
			TextBox rootTB = (TextBox)sender;
			rootTB.SelectAll();
		}
		private void Box_Exit(object sender, EventArgs e)
		{
		}
		#endregion

		#region label_EnabledChanged
		/// <summary>
		/// Colours only the label that raised the event, using the same two system colours as
		/// MacTextBox_EnabledChanged.
		/// </summary>
		private void lbl_EnabledChanged(object sender, EventArgs e)
		{
			Label rootlbl = (Label)sender;
			if(rootlbl.Enabled)
				rootlbl.BackColor = System.Drawing.SystemColors.Window;
			else
				rootlbl.BackColor = System.Drawing.SystemColors.Control;
		}
		#endregion

		#region Hex_UID
		/// <summary>
		/// 卡片識見碼-內碼(Hex)
		/// </summary>
		public string Hex_UID
		{
			// The trimmed groups must be exactly two characters each for Box1 to Box5, Box1 to
			// Box7 or all eight, with every later box empty. "01-02-03-04-05" is the five-group
			// result, while four full groups or a gap before Box7 give "XX".
			get
			{
				string sBox1 = this.Box1.Text.Trim();
				string sBox2 = this.Box2.Text.Trim();
				string sBox3 = this.Box3.Text.Trim();
				string sBox4 = this.Box4.Text.Trim();
				string sBox5 = this.Box5.Text.Trim();
				string sBox6 = this.Box6.Text.Trim();
				string sBox7 = this.Box7.Text.Trim();
				string sBox8 = this.Box8.Text.Trim();

				if (sBox1.Length == 2 && sBox2.Length == 2 && sBox3.Length == 2 && sBox4.Length == 2 && sBox5.Length == 2 && sBox6.Length == 0 && sBox7.Length == 0 && sBox8.Length == 0)
					return sBox1 + "-" + sBox2 + "-" + sBox3 + "-" + sBox4 + "-" + sBox5;
				else if (sBox1.Length == 2 && sBox2.Length == 2 && sBox3.Length == 2 && sBox4.Length == 2 && sBox5.Length == 2 && sBox6.Length == 2 && sBox7.Length == 2 && sBox8.Length == 0)
					return sBox1 + "-" + sBox2 + "-" + sBox3 + "-" + sBox4 + "-" + sBox5 + "-" + sBox6 + "-" + sBox7;
				else if (sBox1.Length == 2 && sBox2.Length == 2 && sBox3.Length == 2 && sBox4.Length == 2 && sBox5.Length == 2 && sBox6.Length == 2 && sBox7.Length == 2 && sBox8.Length == 2)
					return sBox1 + "-" + sBox2 + "-" + sBox3 + "-" + sBox4 + "-" + sBox5 + "-" + sBox6 + "-" + sBox7 + "-" + sBox8;
				else
					return "XX";
			}
			// The assigned value is never read; any assignment empties all eight boxes.
			set
			{
				this.Box1.Text = ""; this.Box2.Text = ""; this.Box3.Text = ""; this.Box4.Text = "";
				this.Box5.Text = ""; this.Box6.Text = ""; this.Box7.Text = ""; this.Box8.Text = "";
			}
		}
		#endregion
		#endregion
		#endregion 

		#region Dispose
		/// <summary>
		/// components is disposed only when disposing is true; base.Dispose then releases the
		/// control and its child controls.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion

		#region Windows Form Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
            this.Box6 = new System.Windows.Forms.TextBox();
            this.lbl_5 = new System.Windows.Forms.Label();
            this.Box5 = new System.Windows.Forms.TextBox();
            this.Box4 = new System.Windows.Forms.TextBox();
            this.Box3 = new System.Windows.Forms.TextBox();
            this.Box2 = new System.Windows.Forms.TextBox();
            this.Box1 = new System.Windows.Forms.TextBox();
            this.lbl_4 = new System.Windows.Forms.Label();
            this.lbl_3 = new System.Windows.Forms.Label();
            this.lbl_2 = new System.Windows.Forms.Label();
            this.lbl_1 = new System.Windows.Forms.Label();
            this.lbl_6 = new System.Windows.Forms.Label();
            this.Box7 = new System.Windows.Forms.TextBox();
            this.Box8 = new System.Windows.Forms.TextBox();
            this.lbl_7 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // Box6
            // 
            this.Box6.BackColor = System.Drawing.Color.GreenYellow;
            this.Box6.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Box6.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.Box6.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Box6.Location = new System.Drawing.Point(123, 3);
            this.Box6.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Box6.MaxLength = 2;
            this.Box6.Name = "Box6";
            this.Box6.Size = new System.Drawing.Size(16, 16);
            this.Box6.TabIndex = 21;
            this.Box6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Box6.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Box_MouseClick);
            this.Box6.Enter += new System.EventHandler(this.Box_Enter);
            this.Box6.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Box_KeyDown);
            this.Box6.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Box6_KeyPress);
            this.Box6.Leave += new System.EventHandler(this.Box_Exit);
            this.Box6.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Box_MouseDown);
            this.Box6.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Box_MouseUp);
            // 
            // lbl_5
            // 
            this.lbl_5.BackColor = System.Drawing.Color.MistyRose;
            this.lbl_5.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_5.Location = new System.Drawing.Point(112, 3);
            this.lbl_5.Name = "lbl_5";
            this.lbl_5.Size = new System.Drawing.Size(16, 16);
            this.lbl_5.TabIndex = 20;
            this.lbl_5.Text = "-";
            this.lbl_5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_5.EnabledChanged += new System.EventHandler(this.lbl_EnabledChanged);
            this.lbl_5.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Box_MouseUp);
            // 
            // Box5
            // 
            this.Box5.BackColor = System.Drawing.Color.GreenYellow;
            this.Box5.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Box5.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.Box5.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Box5.Location = new System.Drawing.Point(99, 3);
            this.Box5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Box5.MaxLength = 2;
            this.Box5.Name = "Box5";
            this.Box5.Size = new System.Drawing.Size(16, 16);
            this.Box5.TabIndex = 19;
            this.Box5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Box5.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Box_MouseClick);
            this.Box5.Enter += new System.EventHandler(this.Box_Enter);
            this.Box5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Box_KeyDown);
            this.Box5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Box5_KeyPress);
            this.Box5.Leave += new System.EventHandler(this.Box_Exit);
            this.Box5.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Box_MouseDown);
            this.Box5.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Box_MouseUp);
            // 
            // Box4
            // 
            this.Box4.BackColor = System.Drawing.Color.GreenYellow;
            this.Box4.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Box4.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.Box4.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Box4.Location = new System.Drawing.Point(75, 3);
            this.Box4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Box4.MaxLength = 2;
            this.Box4.Name = "Box4";
            this.Box4.Size = new System.Drawing.Size(16, 16);
            this.Box4.TabIndex = 17;
            this.Box4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Box4.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Box_MouseClick);
            this.Box4.Enter += new System.EventHandler(this.Box_Enter);
            this.Box4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Box_KeyDown);
            this.Box4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Box4_KeyPress);
            this.Box4.Leave += new System.EventHandler(this.Box_Exit);
            this.Box4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Box_MouseDown);
            this.Box4.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Box_MouseUp);
            // 
            // Box3
            // 
            this.Box3.BackColor = System.Drawing.Color.GreenYellow;
            this.Box3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Box3.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.Box3.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Box3.Location = new System.Drawing.Point(51, 3);
            this.Box3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Box3.MaxLength = 2;
            this.Box3.Name = "Box3";
            this.Box3.Size = new System.Drawing.Size(16, 16);
            this.Box3.TabIndex = 15;
            this.Box3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Box3.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Box_MouseClick);
            this.Box3.Enter += new System.EventHandler(this.Box_Enter);
            this.Box3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Box_KeyDown);
            this.Box3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Box3_KeyPress);
            this.Box3.Leave += new System.EventHandler(this.Box_Exit);
            this.Box3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Box_MouseDown);
            this.Box3.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Box_MouseUp);
            // 
            // Box2
            // 
            this.Box2.BackColor = System.Drawing.Color.GreenYellow;
            this.Box2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Box2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.Box2.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Box2.Location = new System.Drawing.Point(27, 3);
            this.Box2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Box2.MaxLength = 2;
            this.Box2.Name = "Box2";
            this.Box2.Size = new System.Drawing.Size(16, 16);
            this.Box2.TabIndex = 13;
            this.Box2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Box2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Box_MouseClick);
            this.Box2.Enter += new System.EventHandler(this.Box_Enter);
            this.Box2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Box_KeyDown);
            this.Box2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Box2_KeyPress);
            this.Box2.Leave += new System.EventHandler(this.Box_Exit);
            this.Box2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Box_MouseDown);
            this.Box2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Box_MouseUp);
            // 
            // Box1
            // 
            this.Box1.BackColor = System.Drawing.Color.GreenYellow;
            this.Box1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Box1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.Box1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Box1.Location = new System.Drawing.Point(4, 3);
            this.Box1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Box1.MaxLength = 2;
            this.Box1.Name = "Box1";
            this.Box1.Size = new System.Drawing.Size(16, 16);
            this.Box1.TabIndex = 11;
            this.Box1.Text = "AA";
            this.Box1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Box1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Box_MouseClick);
            this.Box1.Enter += new System.EventHandler(this.Box_Enter);
            this.Box1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Box_KeyDown);
            this.Box1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Box1_KeyPress);
            this.Box1.Leave += new System.EventHandler(this.Box_Exit);
            this.Box1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Box_MouseDown);
            this.Box1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Box_MouseUp);
            // 
            // lbl_4
            // 
            this.lbl_4.BackColor = System.Drawing.Color.MistyRose;
            this.lbl_4.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_4.Location = new System.Drawing.Point(87, 3);
            this.lbl_4.Name = "lbl_4";
            this.lbl_4.Size = new System.Drawing.Size(16, 16);
            this.lbl_4.TabIndex = 18;
            this.lbl_4.Text = "-";
            this.lbl_4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_4.EnabledChanged += new System.EventHandler(this.lbl_EnabledChanged);
            this.lbl_4.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Box_MouseUp);
            // 
            // lbl_3
            // 
            this.lbl_3.BackColor = System.Drawing.Color.MistyRose;
            this.lbl_3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_3.Location = new System.Drawing.Point(63, 3);
            this.lbl_3.Name = "lbl_3";
            this.lbl_3.Size = new System.Drawing.Size(16, 16);
            this.lbl_3.TabIndex = 16;
            this.lbl_3.Text = "-";
            this.lbl_3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_3.EnabledChanged += new System.EventHandler(this.lbl_EnabledChanged);
            this.lbl_3.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Box_MouseUp);
            // 
            // lbl_2
            // 
            this.lbl_2.BackColor = System.Drawing.Color.MistyRose;
            this.lbl_2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_2.Location = new System.Drawing.Point(39, 3);
            this.lbl_2.Name = "lbl_2";
            this.lbl_2.Size = new System.Drawing.Size(16, 16);
            this.lbl_2.TabIndex = 14;
            this.lbl_2.Text = "-";
            this.lbl_2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_2.EnabledChanged += new System.EventHandler(this.lbl_EnabledChanged);
            this.lbl_2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Box_MouseUp);
            // 
            // lbl_1
            // 
            this.lbl_1.BackColor = System.Drawing.Color.MistyRose;
            this.lbl_1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_1.Location = new System.Drawing.Point(16, 3);
            this.lbl_1.Name = "lbl_1";
            this.lbl_1.Size = new System.Drawing.Size(16, 16);
            this.lbl_1.TabIndex = 12;
            this.lbl_1.Text = "-";
            this.lbl_1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_1.EnabledChanged += new System.EventHandler(this.lbl_EnabledChanged);
            this.lbl_1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Box_MouseUp);
            // 
            // lbl_6
            // 
            this.lbl_6.BackColor = System.Drawing.Color.MistyRose;
            this.lbl_6.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_6.Location = new System.Drawing.Point(135, 3);
            this.lbl_6.Name = "lbl_6";
            this.lbl_6.Size = new System.Drawing.Size(16, 16);
            this.lbl_6.TabIndex = 22;
            this.lbl_6.Text = "-";
            this.lbl_6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_6.EnabledChanged += new System.EventHandler(this.lbl_EnabledChanged);
            this.lbl_6.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Box_MouseUp);
            // 
            // Box7
            // 
            this.Box7.BackColor = System.Drawing.Color.GreenYellow;
            this.Box7.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Box7.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.Box7.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Box7.Location = new System.Drawing.Point(146, 3);
            this.Box7.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Box7.MaxLength = 2;
            this.Box7.Name = "Box7";
            this.Box7.Size = new System.Drawing.Size(16, 16);
            this.Box7.TabIndex = 23;
            this.Box7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Box7.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Box_MouseClick);
            this.Box7.Enter += new System.EventHandler(this.Box_Enter);
            this.Box7.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Box_KeyDown);
            this.Box7.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Box7_KeyPress);
            this.Box7.Leave += new System.EventHandler(this.Box_Exit);
            this.Box7.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Box_MouseDown);
            this.Box7.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Box_MouseUp);
            // 
            // Box8
            // 
            this.Box8.BackColor = System.Drawing.Color.GreenYellow;
            this.Box8.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Box8.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.Box8.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Box8.Location = new System.Drawing.Point(169, 3);
            this.Box8.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Box8.MaxLength = 2;
            this.Box8.Name = "Box8";
            this.Box8.Size = new System.Drawing.Size(16, 16);
            this.Box8.TabIndex = 24;
            this.Box8.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Box8.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Box_MouseClick);
            this.Box8.Enter += new System.EventHandler(this.Box_Enter);
            this.Box8.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Box_KeyDown);
            this.Box8.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Box8_KeyPress);
            this.Box8.Leave += new System.EventHandler(this.Box_Exit);
            this.Box8.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Box_MouseDown);
            this.Box8.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Box_MouseUp);
            // 
            // lbl_7
            // 
            this.lbl_7.BackColor = System.Drawing.Color.MistyRose;
            this.lbl_7.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_7.Location = new System.Drawing.Point(158, 3);
            this.lbl_7.Name = "lbl_7";
            this.lbl_7.Size = new System.Drawing.Size(16, 16);
            this.lbl_7.TabIndex = 25;
            this.lbl_7.Text = "-";
            this.lbl_7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_7.EnabledChanged += new System.EventHandler(this.lbl_EnabledChanged);
            this.lbl_7.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Box_MouseUp);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Black;
            this.panel1.Controls.Add(this.Box8);
            this.panel1.Controls.Add(this.Box7);
            this.panel1.Controls.Add(this.Box2);
            this.panel1.Controls.Add(this.Box6);
            this.panel1.Controls.Add(this.Box5);
            this.panel1.Controls.Add(this.Box4);
            this.panel1.Controls.Add(this.Box3);
            this.panel1.Controls.Add(this.Box1);
            this.panel1.Controls.Add(this.lbl_7);
            this.panel1.Controls.Add(this.lbl_6);
            this.panel1.Controls.Add(this.lbl_5);
            this.panel1.Controls.Add(this.lbl_1);
            this.panel1.Controls.Add(this.lbl_2);
            this.panel1.Controls.Add(this.lbl_3);
            this.panel1.Controls.Add(this.lbl_4);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(190, 23);
            this.panel1.TabIndex = 26;
            this.panel1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Box_MouseUp);
            // 
            // matb
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "matb";
            this.Size = new System.Drawing.Size(300, 120);
            this.EnabledChanged += new System.EventHandler(this.MacTextBox_EnabledChanged);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Box_MouseUp);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

		}
		#endregion

		#region Local Variables - [Local Variables]
		/// <summary>
		/// Only Box_MouseUp reads these values, to pick the paste caption.
		/// </summary>
		private enum cultureCode
		{
			kor		= 0,
			jap		= 1,
			eng		= 2,
		}
		/// <summary>
		/// Set once in the constructor.
		/// </summary>
		private cultureCode cult_code;
		/// <summary>
		/// Static, so one menu instance serves every matb on every form, and each right-click
		/// rebuilds its single item.
		/// </summary>
		private static ContextMenuStrip conMenu = new System.Windows.Forms.ContextMenuStrip();

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label lbl_5;
		private System.Windows.Forms.Label lbl_4;
		private System.Windows.Forms.Label lbl_3;
		private System.Windows.Forms.Label lbl_2;
		private System.Windows.Forms.Label lbl_1;
		private System.Windows.Forms.Label lbl_6;
		private System.Windows.Forms.Label lbl_7;
		private System.Windows.Forms.Panel panel1;
		/// <summary>
		/// Public, so a host form can read or write each group directly without going through the
		/// KeyPress filtering.
		/// </summary>
		public System.Windows.Forms.TextBox Box1;
		public System.Windows.Forms.TextBox Box6;
		public System.Windows.Forms.TextBox Box5;
		public System.Windows.Forms.TextBox Box4;
		public System.Windows.Forms.TextBox Box3;
		public System.Windows.Forms.TextBox Box2;
		public System.Windows.Forms.TextBox Box7;
		public System.Windows.Forms.TextBox Box8;

		private KeyPressEventArgs KeyPressBuffer = new KeyPressEventArgs((char)0);
		/// <summary>
		/// Holds the last clipboard text with CRLF removed; it is set and read only inside ctrl_V.
		/// </summary>
		private string ctlV			= string.Empty;
		#endregion

	}
}
