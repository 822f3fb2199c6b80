/*
 * Shows 24 BS channel check boxes in two columns and limits how many may be checked to MaxCount.
 * Every box's CheckedChanged goes to one handler: it trims excess checks from the end of the
 * checkBoxes() order, disables the unchecked boxes at the limit, re-enables visible boxes below
 * it, updates the band labels and then raises UserControlClick. Setting MaxCount rewrites the
 * limit label and runs that handler at once. ClearCheckBoxes and the MAX and clear buttons change
 * Checked, so each of their steps also passes through the handler.
 */
using System.Runtime.CompilerServices;
using System.ComponentModel;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace デジタルレベルチェッカーデータ集計
{
	/// <summary>
	/// BS channel selector, built as UserControlCS is: odd channels are right-hand (Tag "Right"),
	/// even channels left-hand (Tag "Left").
	/// </summary>
	public class UserControlBS : UserControl
	{
		/// <summary>
		/// Raised at the end of every handler run, including the nested run after trimming and each
		/// box that MAX checks, so a host can receive several events for one click.
		/// </summary>
		public event UserControlClickEventHandler UserControlClick;
		public delegate void UserControlClickEventHandler();
		/// <summary>
		/// Starts at 0. With a limit of 0 any check exceeds it and is trimmed straight back, and
		/// every visible unchecked box then ends up disabled.
		/// </summary>
		private int _maxCount;

		private IContainer components;
		private CMyGroupBoxBand groupBox;
		private Label labelch数;
		private Button buttonchAll;
		private Label labelBandLeft;
		private Label labelBandRight;
		private CheckBox checkBoxBS1;
		private CheckBox checkBoxBS2;
		private CheckBox checkBoxBS3;
		private CheckBox checkBoxBS4;
		private CheckBox checkBoxBS5;
		private CheckBox checkBoxBS6;
		private CheckBox checkBoxBS7;
		private CheckBox checkBoxBS8;
		private CheckBox checkBoxBS9;
		private CheckBox checkBoxBS10;
		private CheckBox checkBoxBS11;
		private CheckBox checkBoxBS12;
		private CheckBox checkBoxBS13;
		private CheckBox checkBoxBS14;
		private CheckBox checkBoxBS15;
		private CheckBox checkBoxBS16;
		private CheckBox checkBoxBS17;
		private CheckBox checkBoxBS18;
		private CheckBox checkBoxBS19;
		private CheckBox checkBoxBS20;
		private CheckBox checkBoxBS21;
		private CheckBox checkBoxBS22;
		private CheckBox checkBoxBS23;
		private CheckBox checkBoxBS24;
		private Button buttonclear;

		public int MaxCount
		{
			get
			{
				return _maxCount;
			}

			set
			{
				_maxCount = value;
				// Only values 1 to 40 show a limit in the label, with a full-width digit.
				if (_maxCount > 0 & _maxCount <= 40)
				{
					var s数値 = Conversions.ToString(_maxCount);
					System.Text.Encoding.RegisterProvider(System.Text.CodePagesEncodingProvider.Instance);
					// Example: MaxCount 12 gives "最大１２チャンネル".
					labelch数.Text = "最大" + Strings.StrConv(s数値, VbStrConv.Wide, 1041) + "チャンネル";
				}
				else
				{
					// The text is chosen by range only; the handler still compares the checked
					// count with the stored value.
					labelch数.Text = "チャンネル数に制限はありません";
				}
				// The null sender applies the new limit at once: lowering MaxCount below the
				// checked count trims boxes from the end.
				checkBox_CheckedChanged(null, null);
			}
		}

		public UserControlBS() : base()
		{
			InitializeComponent();
		}

		public int getCheckedCount()
		{
			// Counts all 24 boxes, hidden or not, unlike RightCheckCount and LeftCheckCount, which
			// count only visible boxes.
			return checkBoxes().Count(ch => ch.Checked);
		}

		public int getRightCheckCount()
		{
			return RightCheckCount();
		}

		public int getLeftCheckCount()
		{
			return LeftCheckCount();
		}

		public int getEnabledCount()
		{
			return checkBoxes().Count(ch => ch.Enabled);
		}

		public bool getLocked()
		{
			// Locked when every enabled box is checked, or when the checked count has reached
			// MaxCount.
			bool b = false;
			// Both sides of & are evaluated. The > 0 test keeps a control with no enabled boxes
			// from being locked by this rule; for example, 3 enabled and 3 checked is locked.
			if (getEnabledCount() == getCheckedCount() & getEnabledCount() > 0)
			{
				b = true;
			}

			// With MaxCount 0 this test is always true, so the control counts as locked whenever
			// the limit is 0.
			if (getCheckedCount() >= MaxCount)
			{
				b = true;
			}
			return b;
		}

		public CheckBox[] getCheckBoxes
		{
			get
			{
				// A new array is built on each call, in the order set by checkBoxes().
				return checkBoxes();
			}
		}

		private CheckBox[] checkBoxes()
		{
			// The right-hand (odd) boxes come first, then the left-hand (even) ones, as in
			// UserControlCS: MAX fills forward through this order and trimming works backward.
			return new[] { checkBoxBS1, checkBoxBS3, checkBoxBS5, checkBoxBS7, checkBoxBS9, checkBoxBS11, checkBoxBS13, checkBoxBS15, checkBoxBS17, checkBoxBS19, checkBoxBS21, checkBoxBS23, checkBoxBS2, checkBoxBS4, checkBoxBS6, checkBoxBS8, checkBoxBS10, checkBoxBS12, checkBoxBS14, checkBoxBS16, checkBoxBS18, checkBoxBS20, checkBoxBS22, checkBoxBS24 };
		}

		private void checkBox_CheckedChanged(object sender, EventArgs e)
		{
			// MAX is switched off on every run and switched back on only below the limit when
			// nothing is checked.
			buttonchAll.Enabled = false;
			buttonchAll.BackColor = SystemColors.InactiveCaption;
			if (getCheckedCount() > MaxCount)
			{
				var boxes = checkBoxes();
				// Example: MaxCount 2 with BS1, BS3 and BS2 checked (indices 0, 1, 12). The loop
				// disables indices 23 down to 12 and stops once BS2 is cleared. The nested call
				// then disables the remaining unchecked boxes.
				for (int n = boxes.Length - 1; n >= 0; n -= 1)
				{
					// Unchecks from the end, with the handler detached, until the count equals
					// MaxCount.
					boxes[n].CheckedChanged -= checkBox_CheckedChanged;
					// The handler is detached on the line above so that this assignment does not
					// re-enter it.
					boxes[n].Checked = false;
					boxes[n].Enabled = false;
					boxes[n].CheckedChanged += checkBox_CheckedChanged;
					if (getCheckedCount() == MaxCount)
					{
						break;
					}
				}
				// Recomputes the enabled state for the trimmed count. Its own ReDraw and event are
				// followed by this run's ReDraw and event.
				checkBox_CheckedChanged(null, null);
			}
			else if (getCheckedCount() == MaxCount)
			{
				// At the limit only unchecked visible boxes are disabled.
				foreach (CheckBox ch in checkBoxes())
				{
					if (!ch.Checked & ch.Visible)
					{
						ch.Enabled = false;
					}
				}
			}
			else
			{
				if (getCheckedCount() == 0)
				{
					buttonchAll.Enabled = true;
					buttonchAll.BackColor = Color.FromArgb(192, 255, 255);
				}
				// Re-enables the boxes that trimming disabled, but only visible ones; hidden boxes
				// keep their Enabled state.
				foreach (CheckBox ch in checkBoxes())
				{
					if (ch.Visible)
					{
						ch.Enabled = true;
					}
				}
			}

			ReDraw();
			UserControlClick?.Invoke();
		}

		private int RightCount()
		{
			// Compares Tag as a string, so only boxes whose Tag is "Right" or "Left" count toward
			// a column.
			return checkBoxes().Count(ch => ch.Visible && (string)ch.Tag == "Right");
		}

		private int LeftCount()
		{
			return checkBoxes().Count(ch => ch.Visible && (string)ch.Tag == "Left");
		}

		private int RightCheckCount()
		{
			return checkBoxes().Count(ch => ch.Visible && (string)ch.Tag == "Right" && ch.Checked);
		}

		private int LeftCheckCount()
		{
			return checkBoxes().Count(ch => ch.Visible && (string)ch.Tag == "Left" && ch.Checked);
		}

		/// <summary>
		/// Mode 1 shows and disables every box and sets MaxCount to 0. Mode 3 unchecks every box
		/// and enables the visible ones only when MaxCount is non-zero.
		/// </summary>
		public void ClearCheckBoxes(int swLevel)
		{
			// Values other than 1 and 3 do nothing.
			switch (swLevel)
			{
				case 1:
					foreach (CheckBox ch in checkBoxes())
					{
						ch.Visible = true;
						ch.Enabled = false;
						// Each change to Checked runs the handler with the limit still in force.
						ch.Checked = false;
					}
					labelBandLeft.Visible = true;
					labelBandRight.Visible = true;
					// Running the setter with 0 passes the zero count through the handler's
					// at-limit branch, which leaves every box disabled.
					MaxCount = 0;
					break;
				case 3:
					foreach (CheckBox ch in checkBoxes())
					{
						ch.Enabled = ch.Visible && MaxCount != 0;
						ch.Checked = false;
					}
					break;
			}
		}

		private void buttonchAll_Click(object sender, EventArgs e)
		{
			// When the control is locked, MAX acts as a clear. Otherwise it fills from the last
			// checked box, or from the first box when none is checked, until the limit.
			if (getLocked())
			{
				ClearCheckBoxes(3);
				return;
			}
			var boxes = checkBoxes();
			// FindLastIndex gives -1 when nothing is checked, and Math.Max turns that into 0.
			// Example: MaxCount 3 with nothing checked checks BS1, BS3 and BS5. The handler then
			// disables the rest, and getLocked stops the loop.
			int MaxNumber = Math.Max(Array.FindLastIndex(boxes, ch => ch.Checked), 0);
			for (int i = MaxNumber; i < boxes.Length; i++)
			{
				if (!getLocked() && boxes[i].Enabled)
				{
					boxes[i].Checked = true;
				}
			}
		}

		private void buttonClear_Click(object sender, EventArgs e)
		{
			ClearCheckBoxes(3);
		}

		public CheckBox channel(string ch)
		{
			// The last box whose Text matches the trimmed argument, or null.
			return checkBoxes().LastOrDefault(c => c.Text == ch.Trim());
		}

		public void ReDraw()
		{
			// A band label shows when at least one box in its column is visible.
			labelBandRight.Visible = RightCount() > 0;
			labelBandLeft.Visible = LeftCount() > 0;
			Refresh();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			groupBox = new CMyGroupBoxBand();
			buttonclear = new Button();
			labelBandLeft = new Label();
			labelBandRight = new Label();
			labelch数 = new Label();
			buttonchAll = new Button();
			checkBoxBS1 = new CheckBox();
			checkBoxBS2 = new CheckBox();
			checkBoxBS3 = new CheckBox();
			checkBoxBS4 = new CheckBox();
			checkBoxBS5 = new CheckBox();
			checkBoxBS6 = new CheckBox();
			checkBoxBS7 = new CheckBox();
			checkBoxBS8 = new CheckBox();
			checkBoxBS9 = new CheckBox();
			checkBoxBS10 = new CheckBox();
			checkBoxBS11 = new CheckBox();
			checkBoxBS12 = new CheckBox();
			checkBoxBS13 = new CheckBox();
			checkBoxBS14 = new CheckBox();
			checkBoxBS15 = new CheckBox();
			checkBoxBS16 = new CheckBox();
			checkBoxBS17 = new CheckBox();
			checkBoxBS18 = new CheckBox();
			checkBoxBS19 = new CheckBox();
			checkBoxBS20 = new CheckBox();
			checkBoxBS21 = new CheckBox();
			checkBoxBS22 = new CheckBox();
			checkBoxBS23 = new CheckBox();
			checkBoxBS24 = new CheckBox();
			groupBox.SuspendLayout();
			SuspendLayout();
			// 
			// groupBox
			// 
			groupBox.BackColor = SystemColors.GradientInactiveCaption;
			groupBox.BorderColor = Color.Cyan;
			groupBox.Controls.Add(buttonclear);
			groupBox.Controls.Add(labelBandLeft);
			groupBox.Controls.Add(labelBandRight);
			groupBox.Controls.Add(labelch数);
			groupBox.Controls.Add(buttonchAll);
			groupBox.Controls.Add(checkBoxBS1);
			groupBox.Controls.Add(checkBoxBS2);
			groupBox.Controls.Add(checkBoxBS3);
			groupBox.Controls.Add(checkBoxBS4);
			groupBox.Controls.Add(checkBoxBS5);
			groupBox.Controls.Add(checkBoxBS6);
			groupBox.Controls.Add(checkBoxBS7);
			groupBox.Controls.Add(checkBoxBS8);
			groupBox.Controls.Add(checkBoxBS9);
			groupBox.Controls.Add(checkBoxBS10);
			groupBox.Controls.Add(checkBoxBS11);
			groupBox.Controls.Add(checkBoxBS12);
			groupBox.Controls.Add(checkBoxBS13);
			groupBox.Controls.Add(checkBoxBS14);
			groupBox.Controls.Add(checkBoxBS15);
			groupBox.Controls.Add(checkBoxBS16);
			groupBox.Controls.Add(checkBoxBS17);
			groupBox.Controls.Add(checkBoxBS18);
			groupBox.Controls.Add(checkBoxBS19);
			groupBox.Controls.Add(checkBoxBS20);
			groupBox.Controls.Add(checkBoxBS21);
			groupBox.Controls.Add(checkBoxBS22);
			groupBox.Controls.Add(checkBoxBS23);
			groupBox.Controls.Add(checkBoxBS24);
			groupBox.Location = new Point(3, 3);
			groupBox.Name = "groupBox";
			groupBox.Size = new Size(201, 306);
			groupBox.TabIndex = 32;
			groupBox.TabStop = false;
			groupBox.Text = "BS";
			groupBox.TextAlignment = "center";
			groupBox.TextVerticalOffset = 0;
			groupBox.TopLineOffset = "textcenter";
			// 
			// buttonclear
			// 
			buttonclear.AutoSize = true;
			buttonclear.BackColor = SystemColors.InactiveCaption;
			buttonclear.Font = new Font("Yu Gothic UI", 7.8f, FontStyle.Regular, GraphicsUnit.Point);
			buttonclear.Location = new Point(97, 40);
			buttonclear.Margin = new Padding(0);
			buttonclear.Name = "buttonclear";
			buttonclear.Size = new Size(48, 27);
			buttonclear.TabIndex = 47;
			buttonclear.Text = "クリア";
			buttonclear.UseVisualStyleBackColor = false;
			buttonclear.Click += buttonClear_Click;
			// 
			// labelBandLeft
			// 
			labelBandLeft.Font = new Font("Yu Gothic UI", 9f, FontStyle.Regular, GraphicsUnit.Point);
			labelBandLeft.Location = new Point(102, 68);
			labelBandLeft.Name = "labelBandLeft";
			labelBandLeft.Size = new Size(86, 18);
			labelBandLeft.TabIndex = 50;
			labelBandLeft.Text = "BS左旋";
			labelBandLeft.TextAlign = ContentAlignment.TopCenter;
			// 
			// labelBandRight
			// 
			labelBandRight.Font = new Font("Yu Gothic UI", 9f, FontStyle.Regular, GraphicsUnit.Point);
			labelBandRight.Location = new Point(10, 68);
			labelBandRight.Name = "labelBandRight";
			labelBandRight.Size = new Size(86, 18);
			labelBandRight.TabIndex = 49;
			labelBandRight.Text = "BS右旋";
			labelBandRight.TextAlign = ContentAlignment.TopCenter;
			// 
			// labelch数
			// 
			labelch数.Font = new Font("Yu Gothic UI", 7.8f, FontStyle.Regular, GraphicsUnit.Point);
			labelch数.Location = new Point(14, 23);
			labelch数.Name = "labelch数";
			labelch数.Size = new Size(181, 17);
			labelch数.TabIndex = 47;
			labelch数.TextAlign = ContentAlignment.TopCenter;
			// 
			// buttonchAll
			// 
			buttonchAll.AutoSize = true;
			buttonchAll.BackColor = SystemColors.InactiveCaption;
			buttonchAll.Font = new Font("Yu Gothic UI", 7.8f, FontStyle.Regular, GraphicsUnit.Point);
			buttonchAll.Location = new Point(50, 40);
			buttonchAll.Margin = new Padding(0);
			buttonchAll.Name = "buttonchAll";
			buttonchAll.Size = new Size(48, 27);
			buttonchAll.TabIndex = 45;
			buttonchAll.Text = "MAX";
			buttonchAll.UseVisualStyleBackColor = false;
			buttonchAll.Click += buttonchAll_Click;
			// 
			// checkBoxBS1
			// 
			checkBoxBS1.AutoSize = true;
			checkBoxBS1.Enabled = false;
			checkBoxBS1.Location = new Point(6, 88);
			checkBoxBS1.Name = "checkBoxBS1";
			checkBoxBS1.Size = new Size(39, 24);
			checkBoxBS1.TabIndex = 7;
			checkBoxBS1.Tag = "Right";
			checkBoxBS1.Text = "1";
			checkBoxBS1.UseVisualStyleBackColor = true;
			checkBoxBS1.CheckedChanged += checkBox_CheckedChanged;
			// 
			// checkBoxBS2
			// 
			checkBoxBS2.AutoSize = true;
			checkBoxBS2.Enabled = false;
			checkBoxBS2.Location = new Point(98, 88);
			checkBoxBS2.Name = "checkBoxBS2";
			checkBoxBS2.Size = new Size(39, 24);
			checkBoxBS2.TabIndex = 19;
			checkBoxBS2.Tag = "Left";
			checkBoxBS2.Text = "2";
			checkBoxBS2.UseVisualStyleBackColor = true;
			checkBoxBS2.CheckedChanged += checkBox_CheckedChanged;
			// 
			// checkBoxBS3
			// 
			checkBoxBS3.AutoSize = true;
			checkBoxBS3.Enabled = false;
			checkBoxBS3.Location = new Point(6, 109);
			checkBoxBS3.Name = "checkBoxBS3";
			checkBoxBS3.Size = new Size(39, 24);
			checkBoxBS3.TabIndex = 8;
			checkBoxBS3.Tag = "Right";
			checkBoxBS3.Text = "3";
			checkBoxBS3.UseVisualStyleBackColor = true;
			checkBoxBS3.CheckedChanged += checkBox_CheckedChanged;
			// 
			// checkBoxBS4
			// 
			checkBoxBS4.AutoSize = true;
			checkBoxBS4.Enabled = false;
			checkBoxBS4.Location = new Point(98, 109);
			checkBoxBS4.Name = "checkBoxBS4";
			checkBoxBS4.Size = new Size(39, 24);
			checkBoxBS4.TabIndex = 20;
			checkBoxBS4.Tag = "Left";
			checkBoxBS4.Text = "4";
			checkBoxBS4.UseVisualStyleBackColor = true;
			checkBoxBS4.CheckedChanged += checkBox_CheckedChanged;
			// 
			// checkBoxBS5
			// 
			checkBoxBS5.AutoSize = true;
			checkBoxBS5.Enabled = false;
			checkBoxBS5.Location = new Point(6, 130);
			checkBoxBS5.Name = "checkBoxBS5";
			checkBoxBS5.Size = new Size(39, 24);
			checkBoxBS5.TabIndex = 9;
			checkBoxBS5.Tag = "Right";
			checkBoxBS5.Text = "5";
			checkBoxBS5.UseVisualStyleBackColor = true;
			checkBoxBS5.CheckedChanged += checkBox_CheckedChanged;
			// 
			// checkBoxBS6
			// 
			checkBoxBS6.AutoSize = true;
			checkBoxBS6.Enabled = false;
			checkBoxBS6.Location = new Point(98, 130);
			checkBoxBS6.Name = "checkBoxBS6";
			checkBoxBS6.Size = new Size(39, 24);
			checkBoxBS6.TabIndex = 21;
			checkBoxBS6.Tag = "Left";
			checkBoxBS6.Text = "6";
			checkBoxBS6.UseVisualStyleBackColor = true;
			checkBoxBS6.CheckedChanged += checkBox_CheckedChanged;
			// 
			// checkBoxBS7
			// 
			checkBoxBS7.AutoSize = true;
			checkBoxBS7.Enabled = false;
			checkBoxBS7.Location = new Point(6, 151);
			checkBoxBS7.Name = "checkBoxBS7";
			checkBoxBS7.Size = new Size(39, 24);
			checkBoxBS7.TabIndex = 10;
			checkBoxBS7.Tag = "Right";
			checkBoxBS7.Text = "7";
			checkBoxBS7.UseVisualStyleBackColor = true;
			checkBoxBS7.CheckedChanged += checkBox_CheckedChanged;
			// 
			// checkBoxBS8
			// 
			checkBoxBS8.AutoSize = true;
			checkBoxBS8.Enabled = false;
			checkBoxBS8.Location = new Point(98, 151);
			checkBoxBS8.Name = "checkBoxBS8";
			checkBoxBS8.Size = new Size(39, 24);
			checkBoxBS8.TabIndex = 22;
			checkBoxBS8.Tag = "Left";
			checkBoxBS8.Text = "8";
			checkBoxBS8.UseVisualStyleBackColor = true;
			checkBoxBS8.CheckedChanged += checkBox_CheckedChanged;
			// 
			// checkBoxBS9
			// 
			checkBoxBS9.AutoSize = true;
			checkBoxBS9.Enabled = false;
			checkBoxBS9.Location = new Point(6, 172);
			checkBoxBS9.Name = "checkBoxBS9";
			checkBoxBS9.Size = new Size(39, 24);
			checkBoxBS9.TabIndex = 11;
			checkBoxBS9.Tag = "Right";
			checkBoxBS9.Text = "9";
			checkBoxBS9.UseVisualStyleBackColor = true;
			checkBoxBS9.CheckedChanged += checkBox_CheckedChanged;
			// 
			// checkBoxBS10
			// 
			checkBoxBS10.AutoSize = true;
			checkBoxBS10.Enabled = false;
			checkBoxBS10.Location = new Point(98, 172);
			checkBoxBS10.Name = "checkBoxBS10";
			checkBoxBS10.Size = new Size(47, 24);
			checkBoxBS10.TabIndex = 23;
			checkBoxBS10.Tag = "Left";
			checkBoxBS10.Text = "10";
			checkBoxBS10.UseVisualStyleBackColor = true;
			checkBoxBS10.CheckedChanged += checkBox_CheckedChanged;
			// 
			// checkBoxBS11
			// 
			checkBoxBS11.AutoSize = true;
			checkBoxBS11.Enabled = false;
			checkBoxBS11.Location = new Point(6, 193);
			checkBoxBS11.Name = "checkBoxBS11";
			checkBoxBS11.Size = new Size(47, 24);
			checkBoxBS11.TabIndex = 12;
			checkBoxBS11.Tag = "Right";
			checkBoxBS11.Text = "11";
			checkBoxBS11.UseVisualStyleBackColor = true;
			checkBoxBS11.CheckedChanged += checkBox_CheckedChanged;
			// 
			// checkBoxBS12
			// 
			checkBoxBS12.AutoSize = true;
			checkBoxBS12.Enabled = false;
			checkBoxBS12.Location = new Point(98, 193);
			checkBoxBS12.Name = "checkBoxBS12";
			checkBoxBS12.Size = new Size(47, 24);
			checkBoxBS12.TabIndex = 24;
			checkBoxBS12.Tag = "Left";
			checkBoxBS12.Text = "12";
			checkBoxBS12.UseVisualStyleBackColor = true;
			checkBoxBS12.CheckedChanged += checkBox_CheckedChanged;
			// 
			// checkBoxBS13
			// 
			checkBoxBS13.AutoSize = true;
			checkBoxBS13.Enabled = false;
			checkBoxBS13.Location = new Point(49, 88);
			checkBoxBS13.Name = "checkBoxBS13";
			checkBoxBS13.Size = new Size(47, 24);
			checkBoxBS13.TabIndex = 13;
			checkBoxBS13.Tag = "Right";
			checkBoxBS13.Text = "13";
			checkBoxBS13.UseVisualStyleBackColor = true;
			checkBoxBS13.CheckedChanged += checkBox_CheckedChanged;
			// 
			// checkBoxBS14
			// 
			checkBoxBS14.AutoSize = true;
			checkBoxBS14.Enabled = false;
			checkBoxBS14.Location = new Point(141, 88);
			checkBoxBS14.Name = "checkBoxBS14";
			checkBoxBS14.Size = new Size(47, 24);
			checkBoxBS14.TabIndex = 25;
			checkBoxBS14.Tag = "Left";
			checkBoxBS14.Text = "14";
			checkBoxBS14.UseVisualStyleBackColor = true;
			checkBoxBS14.CheckedChanged += checkBox_CheckedChanged;
			// 
			// checkBoxBS15
			// 
			checkBoxBS15.AutoSize = true;
			checkBoxBS15.Enabled = false;
			checkBoxBS15.Location = new Point(49, 109);
			checkBoxBS15.Name = "checkBoxBS15";
			checkBoxBS15.Size = new Size(47, 24);
			checkBoxBS15.TabIndex = 14;
			checkBoxBS15.Tag = "Right";
			checkBoxBS15.Text = "15";
			checkBoxBS15.UseVisualStyleBackColor = true;
			checkBoxBS15.CheckedChanged += checkBox_CheckedChanged;
			// 
			// checkBoxBS16
			// 
			checkBoxBS16.AutoSize = true;
			checkBoxBS16.Enabled = false;
			checkBoxBS16.Location = new Point(141, 109);
			checkBoxBS16.Name = "checkBoxBS16";
			checkBoxBS16.Size = new Size(47, 24);
			checkBoxBS16.TabIndex = 26;
			checkBoxBS16.Tag = "Left";
			checkBoxBS16.Text = "16";
			checkBoxBS16.UseVisualStyleBackColor = true;
			checkBoxBS16.CheckedChanged += checkBox_CheckedChanged;
			// 
			// checkBoxBS17
			// 
			checkBoxBS17.AutoSize = true;
			checkBoxBS17.Enabled = false;
			checkBoxBS17.Location = new Point(49, 130);
			checkBoxBS17.Name = "checkBoxBS17";
			checkBoxBS17.Size = new Size(47, 24);
			checkBoxBS17.TabIndex = 15;
			checkBoxBS17.Tag = "Right";
			checkBoxBS17.Text = "17";
			checkBoxBS17.UseVisualStyleBackColor = true;
			checkBoxBS17.CheckedChanged += checkBox_CheckedChanged;
			// 
			// checkBoxBS18
			// 
			checkBoxBS18.AutoSize = true;
			checkBoxBS18.Enabled = false;
			checkBoxBS18.Location = new Point(141, 130);
			checkBoxBS18.Name = "checkBoxBS18";
			checkBoxBS18.Size = new Size(47, 24);
			checkBoxBS18.TabIndex = 27;
			checkBoxBS18.Tag = "Left";
			checkBoxBS18.Text = "18";
			checkBoxBS18.UseVisualStyleBackColor = true;
			checkBoxBS18.CheckedChanged += checkBox_CheckedChanged;
			// 
			// checkBoxBS19
			// 
			checkBoxBS19.AutoSize = true;
			checkBoxBS19.Enabled = false;
			checkBoxBS19.Location = new Point(49, 151);
			checkBoxBS19.Name = "checkBoxBS19";
			checkBoxBS19.Size = new Size(47, 24);
			checkBoxBS19.TabIndex = 16;
			checkBoxBS19.Tag = "Right";
			checkBoxBS19.Text = "19";
			checkBoxBS19.UseVisualStyleBackColor = true;
			checkBoxBS19.CheckedChanged += checkBox_CheckedChanged;
			// 
			// checkBoxBS20
			// 
			checkBoxBS20.AutoSize = true;
			checkBoxBS20.Enabled = false;
			checkBoxBS20.Location = new Point(141, 151);
			checkBoxBS20.Name = "checkBoxBS20";
			checkBoxBS20.Size = new Size(47, 24);
			checkBoxBS20.TabIndex = 28;
			checkBoxBS20.Tag = "Left";
			checkBoxBS20.Text = "20";
			checkBoxBS20.UseVisualStyleBackColor = true;
			checkBoxBS20.CheckedChanged += checkBox_CheckedChanged;
			// 
			// checkBoxBS21
			// 
			checkBoxBS21.AutoSize = true;
			checkBoxBS21.Enabled = false;
			checkBoxBS21.Location = new Point(49, 172);
			checkBoxBS21.Name = "checkBoxBS21";
			checkBoxBS21.Size = new Size(47, 24);
			checkBoxBS21.TabIndex = 17;
			checkBoxBS21.Tag = "Right";
			checkBoxBS21.Text = "21";
			checkBoxBS21.UseVisualStyleBackColor = true;
			checkBoxBS21.CheckedChanged += checkBox_CheckedChanged;
			// 
			// checkBoxBS22
			// 
			checkBoxBS22.AutoSize = true;
			checkBoxBS22.Enabled = false;
			checkBoxBS22.Location = new Point(141, 172);
			checkBoxBS22.Name = "checkBoxBS22";
			checkBoxBS22.Size = new Size(47, 24);
			checkBoxBS22.TabIndex = 29;
			checkBoxBS22.Tag = "Left";
			checkBoxBS22.Text = "22";
			checkBoxBS22.UseVisualStyleBackColor = true;
			checkBoxBS22.CheckedChanged += checkBox_CheckedChanged;
			// 
			// checkBoxBS23
			// 
			checkBoxBS23.AutoSize = true;
			checkBoxBS23.Enabled = false;
			checkBoxBS23.Location = new Point(49, 193);
			checkBoxBS23.Name = "checkBoxBS23";
			checkBoxBS23.Size = new Size(47, 24);
			checkBoxBS23.TabIndex = 18;
			checkBoxBS23.Tag = "Right";
			checkBoxBS23.Text = "23";
			checkBoxBS23.UseVisualStyleBackColor = true;
			checkBoxBS23.CheckedChanged += checkBox_CheckedChanged;
			// 
			// checkBoxBS24
			// 
			checkBoxBS24.AutoSize = true;
			checkBoxBS24.Enabled = false;
			checkBoxBS24.Location = new Point(141, 193);
			checkBoxBS24.Name = "checkBoxBS24";
			checkBoxBS24.Size = new Size(47, 24);
			checkBoxBS24.TabIndex = 30;
			checkBoxBS24.Tag = "Left";
			checkBoxBS24.Text = "24";
			checkBoxBS24.UseVisualStyleBackColor = true;
			checkBoxBS24.CheckedChanged += checkBox_CheckedChanged;
			// 
			// UserControlBS
			// 
			AutoScaleDimensions = new SizeF(8f, 20f);
			AutoScaleMode = AutoScaleMode.Font;
			Controls.Add(groupBox);
			Name = "UserControlBS";
			Size = new Size(212, 311);
			groupBox.ResumeLayout(false);
			groupBox.PerformLayout();
			ResumeLayout(false);
		}
	}
}
