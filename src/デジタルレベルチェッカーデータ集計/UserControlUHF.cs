/*
 * Shows 40 UHF channel check boxes, numbered 13 to 52 in four columns of ten, and limits how many
 * may be checked to MaxCount. Every box's CheckedChanged goes to one handler: it trims excess
 * checks from the end of the channel order, disables unchecked boxes at the limit, re-enables
 * visible boxes below it, repaints and raises UserControlClick. Setting MaxCount rewrites the
 * limit label and runs the handler at once. ClearCheckBoxes and the MAX and clear buttons change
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
	/// UHF channel selector, built as UserControlCS is, for channels 13 to 52 without the
	/// right/left split.
	/// </summary>
	public class UserControlUHF : UserControl
	{
		/// <summary>
		/// Raised after every handler run, including nested runs and each box that MAX checks, so
		/// one click can raise it several times.
		/// </summary>
		public event UserControlClickEventHandler UserControlClick;
		public delegate void UserControlClickEventHandler();
		/// <summary>
		/// Starts at 0, at which any check is trimmed back at once and the visible unchecked boxes
		/// end up disabled.
		/// </summary>
		private int _maxCount;

		private IContainer components;
		private CMyGroupBoxBand groupBox;
		private Label labelch数;
		private Button buttonchAll;
		private CheckBox checkBoxUHF13;
		private CheckBox checkBoxUHF14;
		private CheckBox checkBoxUHF15;
		private CheckBox checkBoxUHF16;
		private CheckBox checkBoxUHF17;
		private CheckBox checkBoxUHF18;
		private CheckBox checkBoxUHF19;
		private CheckBox checkBoxUHF20;
		private CheckBox checkBoxUHF21;
		private CheckBox checkBoxUHF22;
		private CheckBox checkBoxUHF23;
		private CheckBox checkBoxUHF24;
		private CheckBox checkBoxUHF25;
		private CheckBox checkBoxUHF26;
		private CheckBox checkBoxUHF27;
		private CheckBox checkBoxUHF28;
		private CheckBox checkBoxUHF29;
		private CheckBox checkBoxUHF30;
		private CheckBox checkBoxUHF31;
		private CheckBox checkBoxUHF32;
		private CheckBox checkBoxUHF33;
		private CheckBox checkBoxUHF34;
		private CheckBox checkBoxUHF35;
		private CheckBox checkBoxUHF36;
		private CheckBox checkBoxUHF37;
		private CheckBox checkBoxUHF38;
		private CheckBox checkBoxUHF39;
		private CheckBox checkBoxUHF40;
		private CheckBox checkBoxUHF41;
		private CheckBox checkBoxUHF42;
		private CheckBox checkBoxUHF43;
		private CheckBox checkBoxUHF44;
		private CheckBox checkBoxUHF45;
		private CheckBox checkBoxUHF46;
		private CheckBox checkBoxUHF47;
		private CheckBox checkBoxUHF48;
		private CheckBox checkBoxUHF49;
		private CheckBox checkBoxUHF50;
		private CheckBox checkBoxUHF51;
		private CheckBox checkBoxUHF52;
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
					// Example: MaxCount 40, which equals the number of boxes, gives "最大４０チャンネル".
					labelch数.Text = "最大" + Strings.StrConv(s数値, VbStrConv.Wide, 1041) + "チャンネル";
				}
				else
				{
					labelch数.Text = "チャンネル数に制限はありません";
				}
				// Applies the new limit right away, so lowering it trims the checked boxes from
				// the end.
				checkBox_CheckedChanged(null, null);
			}
		}

		public UserControlUHF() : base()
		{
			InitializeComponent();
		}

		public int getCheckedCount()
		{
			// Counts all 40 boxes, whether visible or not.
			return checkBoxes().Count(ch => ch.Checked);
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
			// from being locked by this rule.
			if (getEnabledCount() == getCheckedCount() & getEnabledCount() > 0)
			{
				b = true;
			}

			// Always true when MaxCount is 0, so the control is then locked.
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
				return checkBoxes();
			}
		}

		private CheckBox[] checkBoxes()
		{
			// Channel order: MAX fills forward through it and trimming works backward.
			return new[] { checkBoxUHF13, checkBoxUHF14, checkBoxUHF15, checkBoxUHF16, checkBoxUHF17, checkBoxUHF18, checkBoxUHF19, checkBoxUHF20, checkBoxUHF21, checkBoxUHF22, checkBoxUHF23, checkBoxUHF24, checkBoxUHF25, checkBoxUHF26, checkBoxUHF27, checkBoxUHF28, checkBoxUHF29, checkBoxUHF30, checkBoxUHF31, checkBoxUHF32, checkBoxUHF33, checkBoxUHF34, checkBoxUHF35, checkBoxUHF36, checkBoxUHF37, checkBoxUHF38, checkBoxUHF39, checkBoxUHF40, checkBoxUHF41, checkBoxUHF42, checkBoxUHF43, checkBoxUHF44, checkBoxUHF45, checkBoxUHF46, checkBoxUHF47, checkBoxUHF48, checkBoxUHF49, checkBoxUHF50, checkBoxUHF51, checkBoxUHF52 };
		}

		private void checkBox_CheckedChanged(object sender, EventArgs e)
		{
			// MAX stays off except below the limit with nothing checked.
			buttonchAll.Enabled = false;
			buttonchAll.BackColor = SystemColors.InactiveCaption;
			if (getCheckedCount() > MaxCount)
			{
				var boxes = checkBoxes();
				// Example: MaxCount lowered from 10 to 5 with channels 13 to 22 checked. The loop
				// disables channels 52 down to 18, clearing 22 to 18, and stops there with
				// channels 13 to 17 still checked.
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
				// Disables the other unchecked boxes for the trimmed count. Its repaint and event
				// are followed by this run's repaint and event.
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
				// Re-enables the boxes that trimming disabled, but only visible ones.
				foreach (CheckBox ch in checkBoxes())
				{
					if (ch.Visible)
					{
						ch.Enabled = true;
					}
				}
			}

			// Only a repaint here; this control has no band labels to update.
			Refresh();
			UserControlClick?.Invoke();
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
						ch.Checked = false;
					}
					// Setting 0 runs the handler's at-limit branch, which leaves every box
					// disabled.
					MaxCount = 0;
					break;
				case 3:
					foreach (CheckBox ch in checkBoxes())
					{
						// With MaxCount 0 every box ends disabled.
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
			// Starts at index 0 when nothing is checked. Example: MaxCount 3 checks channels 13,
			// 14 and 15, after which the disabled boxes and getLocked skip the rest.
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

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Lays the boxes out in columns at x 10, 66, 122 and 178, ten rows 21 pixels apart from y
		/// 70. Each box starts disabled and is wired to the shared handler.
		/// </summary>
		private void InitializeComponent()
		{
			groupBox = new CMyGroupBoxBand();
			buttonclear = new Button();
			labelch数 = new Label();
			buttonchAll = new Button();
			checkBoxUHF13 = new CheckBox();
			checkBoxUHF14 = new CheckBox();
			checkBoxUHF15 = new CheckBox();
			checkBoxUHF16 = new CheckBox();
			checkBoxUHF17 = new CheckBox();
			checkBoxUHF18 = new CheckBox();
			checkBoxUHF19 = new CheckBox();
			checkBoxUHF20 = new CheckBox();
			checkBoxUHF21 = new CheckBox();
			checkBoxUHF22 = new CheckBox();
			checkBoxUHF23 = new CheckBox();
			checkBoxUHF24 = new CheckBox();
			checkBoxUHF25 = new CheckBox();
			checkBoxUHF26 = new CheckBox();
			checkBoxUHF27 = new CheckBox();
			checkBoxUHF28 = new CheckBox();
			checkBoxUHF29 = new CheckBox();
			checkBoxUHF30 = new CheckBox();
			checkBoxUHF31 = new CheckBox();
			checkBoxUHF32 = new CheckBox();
			checkBoxUHF33 = new CheckBox();
			checkBoxUHF34 = new CheckBox();
			checkBoxUHF35 = new CheckBox();
			checkBoxUHF36 = new CheckBox();
			checkBoxUHF37 = new CheckBox();
			checkBoxUHF38 = new CheckBox();
			checkBoxUHF39 = new CheckBox();
			checkBoxUHF40 = new CheckBox();
			checkBoxUHF41 = new CheckBox();
			checkBoxUHF42 = new CheckBox();
			checkBoxUHF43 = new CheckBox();
			checkBoxUHF44 = new CheckBox();
			checkBoxUHF45 = new CheckBox();
			checkBoxUHF46 = new CheckBox();
			checkBoxUHF47 = new CheckBox();
			checkBoxUHF48 = new CheckBox();
			checkBoxUHF49 = new CheckBox();
			checkBoxUHF50 = new CheckBox();
			checkBoxUHF51 = new CheckBox();
			checkBoxUHF52 = new CheckBox();
			groupBox.SuspendLayout();
			SuspendLayout();
			// 
			// groupBox
			// 
			groupBox.BackColor = SystemColors.GradientInactiveCaption;
			groupBox.BorderColor = Color.Cyan;
			groupBox.Controls.Add(buttonclear);
			groupBox.Controls.Add(labelch数);
			groupBox.Controls.Add(buttonchAll);
			groupBox.Controls.Add(checkBoxUHF13);
			groupBox.Controls.Add(checkBoxUHF14);
			groupBox.Controls.Add(checkBoxUHF15);
			groupBox.Controls.Add(checkBoxUHF16);
			groupBox.Controls.Add(checkBoxUHF17);
			groupBox.Controls.Add(checkBoxUHF18);
			groupBox.Controls.Add(checkBoxUHF19);
			groupBox.Controls.Add(checkBoxUHF20);
			groupBox.Controls.Add(checkBoxUHF21);
			groupBox.Controls.Add(checkBoxUHF22);
			groupBox.Controls.Add(checkBoxUHF23);
			groupBox.Controls.Add(checkBoxUHF24);
			groupBox.Controls.Add(checkBoxUHF25);
			groupBox.Controls.Add(checkBoxUHF26);
			groupBox.Controls.Add(checkBoxUHF27);
			groupBox.Controls.Add(checkBoxUHF28);
			groupBox.Controls.Add(checkBoxUHF29);
			groupBox.Controls.Add(checkBoxUHF30);
			groupBox.Controls.Add(checkBoxUHF31);
			groupBox.Controls.Add(checkBoxUHF32);
			groupBox.Controls.Add(checkBoxUHF33);
			groupBox.Controls.Add(checkBoxUHF34);
			groupBox.Controls.Add(checkBoxUHF35);
			groupBox.Controls.Add(checkBoxUHF36);
			groupBox.Controls.Add(checkBoxUHF37);
			groupBox.Controls.Add(checkBoxUHF38);
			groupBox.Controls.Add(checkBoxUHF39);
			groupBox.Controls.Add(checkBoxUHF40);
			groupBox.Controls.Add(checkBoxUHF41);
			groupBox.Controls.Add(checkBoxUHF42);
			groupBox.Controls.Add(checkBoxUHF43);
			groupBox.Controls.Add(checkBoxUHF44);
			groupBox.Controls.Add(checkBoxUHF45);
			groupBox.Controls.Add(checkBoxUHF46);
			groupBox.Controls.Add(checkBoxUHF47);
			groupBox.Controls.Add(checkBoxUHF48);
			groupBox.Controls.Add(checkBoxUHF49);
			groupBox.Controls.Add(checkBoxUHF50);
			groupBox.Controls.Add(checkBoxUHF51);
			groupBox.Controls.Add(checkBoxUHF52);
			groupBox.Location = new Point(3, 3);
			groupBox.Name = "groupBox";
			groupBox.Size = new Size(231, 309);
			groupBox.TabIndex = 32;
			groupBox.TabStop = false;
			groupBox.Text = "UHF";
			groupBox.TextAlignment = "center";
			groupBox.TextVerticalOffset = 0;
			groupBox.TopLineOffset = "textcenter";
			// 
			// buttonclear
			// 
			buttonclear.AutoSize = true;
			buttonclear.BackColor = SystemColors.InactiveCaption;
			buttonclear.Font = new Font("Yu Gothic UI", 7.8f, FontStyle.Regular, GraphicsUnit.Point);
			buttonclear.Location = new Point(112, 40);
			buttonclear.Margin = new Padding(0);
			buttonclear.Name = "buttonclear";
			buttonclear.Size = new Size(48, 27);
			buttonclear.TabIndex = 47;
			buttonclear.Text = "クリア";
			buttonclear.UseVisualStyleBackColor = false;
			buttonclear.Click += buttonClear_Click;
			// 
			// labelch数
			// 
			labelch数.Font = new Font("Yu Gothic UI", 7.8f, FontStyle.Regular, GraphicsUnit.Point);
			labelch数.Location = new Point(14, 23);
			labelch数.Name = "labelch数";
			labelch数.Size = new Size(211, 17);
			labelch数.TabIndex = 47;
			labelch数.TextAlign = ContentAlignment.TopCenter;
			// 
			// buttonchAll
			// 
			buttonchAll.AutoSize = true;
			buttonchAll.BackColor = SystemColors.InactiveCaption;
			buttonchAll.Font = new Font("Yu Gothic UI", 7.8f, FontStyle.Regular, GraphicsUnit.Point);
			buttonchAll.Location = new Point(65, 40);
			buttonchAll.Margin = new Padding(0);
			buttonchAll.Name = "buttonchAll";
			buttonchAll.Size = new Size(48, 27);
			buttonchAll.TabIndex = 45;
			buttonchAll.Text = "MAX";
			buttonchAll.UseVisualStyleBackColor = false;
			buttonchAll.Click += buttonchAll_Click;
			// 
			// checkBoxUHF13
			// 
			checkBoxUHF13.AutoSize = true;
			checkBoxUHF13.Enabled = false;
			checkBoxUHF13.Location = new Point(10, 70);
			checkBoxUHF13.Name = "checkBoxUHF13";
			checkBoxUHF13.Size = new Size(47, 24);
			checkBoxUHF13.TabIndex = 7;
			checkBoxUHF13.Text = "13";
			checkBoxUHF13.UseVisualStyleBackColor = true;
			checkBoxUHF13.CheckedChanged += checkBox_CheckedChanged;
			// 
			// checkBoxUHF14
			// 
			checkBoxUHF14.AutoSize = true;
			checkBoxUHF14.Enabled = false;
			checkBoxUHF14.Location = new Point(10, 91);
			checkBoxUHF14.Name = "checkBoxUHF14";
			checkBoxUHF14.Size = new Size(47, 24);
			checkBoxUHF14.TabIndex = 8;
			checkBoxUHF14.Text = "14";
			checkBoxUHF14.UseVisualStyleBackColor = true;
			checkBoxUHF14.CheckedChanged += checkBox_CheckedChanged;
			// 
			// checkBoxUHF15
			// 
			checkBoxUHF15.AutoSize = true;
			checkBoxUHF15.Enabled = false;
			checkBoxUHF15.Location = new Point(10, 112);
			checkBoxUHF15.Name = "checkBoxUHF15";
			checkBoxUHF15.Size = new Size(47, 24);
			checkBoxUHF15.TabIndex = 9;
			checkBoxUHF15.Text = "15";
			checkBoxUHF15.UseVisualStyleBackColor = true;
			checkBoxUHF15.CheckedChanged += checkBox_CheckedChanged;
			// 
			// checkBoxUHF16
			// 
			checkBoxUHF16.AutoSize = true;
			checkBoxUHF16.Enabled = false;
			checkBoxUHF16.Location = new Point(10, 133);
			checkBoxUHF16.Name = "checkBoxUHF16";
			checkBoxUHF16.Size = new Size(47, 24);
			checkBoxUHF16.TabIndex = 10;
			checkBoxUHF16.Text = "16";
			checkBoxUHF16.UseVisualStyleBackColor = true;
			checkBoxUHF16.CheckedChanged += checkBox_CheckedChanged;
			// 
			// checkBoxUHF17
			// 
			checkBoxUHF17.AutoSize = true;
			checkBoxUHF17.Enabled = false;
			checkBoxUHF17.Location = new Point(10, 154);
			checkBoxUHF17.Name = "checkBoxUHF17";
			checkBoxUHF17.Size = new Size(47, 24);
			checkBoxUHF17.TabIndex = 11;
			checkBoxUHF17.Text = "17";
			checkBoxUHF17.UseVisualStyleBackColor = true;
			checkBoxUHF17.CheckedChanged += checkBox_CheckedChanged;
			// 
			// checkBoxUHF18
			// 
			checkBoxUHF18.AutoSize = true;
			checkBoxUHF18.Enabled = false;
			checkBoxUHF18.Location = new Point(10, 175);
			checkBoxUHF18.Name = "checkBoxUHF18";
			checkBoxUHF18.Size = new Size(47, 24);
			checkBoxUHF18.TabIndex = 12;
			checkBoxUHF18.Text = "18";
			checkBoxUHF18.UseVisualStyleBackColor = true;
			checkBoxUHF18.CheckedChanged += checkBox_CheckedChanged;
			// 
			// checkBoxUHF19
			// 
			checkBoxUHF19.AutoSize = true;
			checkBoxUHF19.Enabled = false;
			checkBoxUHF19.Location = new Point(10, 196);
			checkBoxUHF19.Name = "checkBoxUHF19";
			checkBoxUHF19.Size = new Size(47, 24);
			checkBoxUHF19.TabIndex = 13;
			checkBoxUHF19.Text = "19";
			checkBoxUHF19.UseVisualStyleBackColor = true;
			checkBoxUHF19.CheckedChanged += checkBox_CheckedChanged;
			// 
			// checkBoxUHF20
			// 
			checkBoxUHF20.AutoSize = true;
			checkBoxUHF20.Enabled = false;
			checkBoxUHF20.Location = new Point(10, 217);
			checkBoxUHF20.Name = "checkBoxUHF20";
			checkBoxUHF20.Size = new Size(47, 24);
			checkBoxUHF20.TabIndex = 14;
			checkBoxUHF20.Text = "20";
			checkBoxUHF20.UseVisualStyleBackColor = true;
			checkBoxUHF20.CheckedChanged += checkBox_CheckedChanged;
			// 
			// checkBoxUHF21
			// 
			checkBoxUHF21.AutoSize = true;
			checkBoxUHF21.Enabled = false;
			checkBoxUHF21.Location = new Point(10, 238);
			checkBoxUHF21.Name = "checkBoxUHF21";
			checkBoxUHF21.Size = new Size(47, 24);
			checkBoxUHF21.TabIndex = 15;
			checkBoxUHF21.Text = "21";
			checkBoxUHF21.UseVisualStyleBackColor = true;
			checkBoxUHF21.CheckedChanged += checkBox_CheckedChanged;
			// 
			// checkBoxUHF22
			// 
			checkBoxUHF22.AutoSize = true;
			checkBoxUHF22.Enabled = false;
			checkBoxUHF22.Location = new Point(10, 259);
			checkBoxUHF22.Name = "checkBoxUHF22";
			checkBoxUHF22.Size = new Size(47, 24);
			checkBoxUHF22.TabIndex = 16;
			checkBoxUHF22.Text = "22";
			checkBoxUHF22.UseVisualStyleBackColor = true;
			checkBoxUHF22.CheckedChanged += checkBox_CheckedChanged;
			// 
			// checkBoxUHF23
			// 
			checkBoxUHF23.AutoSize = true;
			checkBoxUHF23.Enabled = false;
			checkBoxUHF23.Location = new Point(66, 70);
			checkBoxUHF23.Name = "checkBoxUHF23";
			checkBoxUHF23.Size = new Size(47, 24);
			checkBoxUHF23.TabIndex = 17;
			checkBoxUHF23.Text = "23";
			checkBoxUHF23.UseVisualStyleBackColor = true;
			checkBoxUHF23.CheckedChanged += checkBox_CheckedChanged;
			// 
			// checkBoxUHF24
			// 
			checkBoxUHF24.AutoSize = true;
			checkBoxUHF24.Enabled = false;
			checkBoxUHF24.Location = new Point(66, 91);
			checkBoxUHF24.Name = "checkBoxUHF24";
			checkBoxUHF24.Size = new Size(47, 24);
			checkBoxUHF24.TabIndex = 18;
			checkBoxUHF24.Text = "24";
			checkBoxUHF24.UseVisualStyleBackColor = true;
			checkBoxUHF24.CheckedChanged += checkBox_CheckedChanged;
			// 
			// checkBoxUHF25
			// 
			checkBoxUHF25.AutoSize = true;
			checkBoxUHF25.Enabled = false;
			checkBoxUHF25.Location = new Point(66, 112);
			checkBoxUHF25.Name = "checkBoxUHF25";
			checkBoxUHF25.Size = new Size(47, 24);
			checkBoxUHF25.TabIndex = 19;
			checkBoxUHF25.Text = "25";
			checkBoxUHF25.UseVisualStyleBackColor = true;
			checkBoxUHF25.CheckedChanged += checkBox_CheckedChanged;
			// 
			// checkBoxUHF26
			// 
			checkBoxUHF26.AutoSize = true;
			checkBoxUHF26.Enabled = false;
			checkBoxUHF26.Location = new Point(66, 133);
			checkBoxUHF26.Name = "checkBoxUHF26";
			checkBoxUHF26.Size = new Size(47, 24);
			checkBoxUHF26.TabIndex = 20;
			checkBoxUHF26.Text = "26";
			checkBoxUHF26.UseVisualStyleBackColor = true;
			checkBoxUHF26.CheckedChanged += checkBox_CheckedChanged;
			// 
			// checkBoxUHF27
			// 
			checkBoxUHF27.AutoSize = true;
			checkBoxUHF27.Enabled = false;
			checkBoxUHF27.Location = new Point(66, 154);
			checkBoxUHF27.Name = "checkBoxUHF27";
			checkBoxUHF27.Size = new Size(47, 24);
			checkBoxUHF27.TabIndex = 21;
			checkBoxUHF27.Text = "27";
			checkBoxUHF27.UseVisualStyleBackColor = true;
			checkBoxUHF27.CheckedChanged += checkBox_CheckedChanged;
			// 
			// checkBoxUHF28
			// 
			checkBoxUHF28.AutoSize = true;
			checkBoxUHF28.Enabled = false;
			checkBoxUHF28.Location = new Point(66, 175);
			checkBoxUHF28.Name = "checkBoxUHF28";
			checkBoxUHF28.Size = new Size(47, 24);
			checkBoxUHF28.TabIndex = 22;
			checkBoxUHF28.Text = "28";
			checkBoxUHF28.UseVisualStyleBackColor = true;
			checkBoxUHF28.CheckedChanged += checkBox_CheckedChanged;
			// 
			// checkBoxUHF29
			// 
			checkBoxUHF29.AutoSize = true;
			checkBoxUHF29.Enabled = false;
			checkBoxUHF29.Location = new Point(66, 196);
			checkBoxUHF29.Name = "checkBoxUHF29";
			checkBoxUHF29.Size = new Size(47, 24);
			checkBoxUHF29.TabIndex = 23;
			checkBoxUHF29.Text = "29";
			checkBoxUHF29.UseVisualStyleBackColor = true;
			checkBoxUHF29.CheckedChanged += checkBox_CheckedChanged;
			// 
			// checkBoxUHF30
			// 
			checkBoxUHF30.AutoSize = true;
			checkBoxUHF30.Enabled = false;
			checkBoxUHF30.Location = new Point(66, 217);
			checkBoxUHF30.Name = "checkBoxUHF30";
			checkBoxUHF30.Size = new Size(47, 24);
			checkBoxUHF30.TabIndex = 24;
			checkBoxUHF30.Text = "30";
			checkBoxUHF30.UseVisualStyleBackColor = true;
			checkBoxUHF30.CheckedChanged += checkBox_CheckedChanged;
			// 
			// checkBoxUHF31
			// 
			checkBoxUHF31.AutoSize = true;
			checkBoxUHF31.Enabled = false;
			checkBoxUHF31.Location = new Point(66, 238);
			checkBoxUHF31.Name = "checkBoxUHF31";
			checkBoxUHF31.Size = new Size(47, 24);
			checkBoxUHF31.TabIndex = 25;
			checkBoxUHF31.Text = "31";
			checkBoxUHF31.UseVisualStyleBackColor = true;
			checkBoxUHF31.CheckedChanged += checkBox_CheckedChanged;
			// 
			// checkBoxUHF32
			// 
			checkBoxUHF32.AutoSize = true;
			checkBoxUHF32.Enabled = false;
			checkBoxUHF32.Location = new Point(66, 259);
			checkBoxUHF32.Name = "checkBoxUHF32";
			checkBoxUHF32.Size = new Size(47, 24);
			checkBoxUHF32.TabIndex = 26;
			checkBoxUHF32.Text = "32";
			checkBoxUHF32.UseVisualStyleBackColor = true;
			checkBoxUHF32.CheckedChanged += checkBox_CheckedChanged;
			// 
			// checkBoxUHF33
			// 
			checkBoxUHF33.AutoSize = true;
			checkBoxUHF33.Enabled = false;
			checkBoxUHF33.Location = new Point(122, 70);
			checkBoxUHF33.Name = "checkBoxUHF33";
			checkBoxUHF33.Size = new Size(47, 24);
			checkBoxUHF33.TabIndex = 27;
			checkBoxUHF33.Text = "33";
			checkBoxUHF33.UseVisualStyleBackColor = true;
			checkBoxUHF33.CheckedChanged += checkBox_CheckedChanged;
			// 
			// checkBoxUHF34
			// 
			checkBoxUHF34.AutoSize = true;
			checkBoxUHF34.Enabled = false;
			checkBoxUHF34.Location = new Point(122, 91);
			checkBoxUHF34.Name = "checkBoxUHF34";
			checkBoxUHF34.Size = new Size(47, 24);
			checkBoxUHF34.TabIndex = 28;
			checkBoxUHF34.Text = "34";
			checkBoxUHF34.UseVisualStyleBackColor = true;
			checkBoxUHF34.CheckedChanged += checkBox_CheckedChanged;
			// 
			// checkBoxUHF35
			// 
			checkBoxUHF35.AutoSize = true;
			checkBoxUHF35.Enabled = false;
			checkBoxUHF35.Location = new Point(122, 112);
			checkBoxUHF35.Name = "checkBoxUHF35";
			checkBoxUHF35.Size = new Size(47, 24);
			checkBoxUHF35.TabIndex = 29;
			checkBoxUHF35.Text = "35";
			checkBoxUHF35.UseVisualStyleBackColor = true;
			checkBoxUHF35.CheckedChanged += checkBox_CheckedChanged;
			// 
			// checkBoxUHF36
			// 
			checkBoxUHF36.AutoSize = true;
			checkBoxUHF36.Enabled = false;
			checkBoxUHF36.Location = new Point(122, 133);
			checkBoxUHF36.Name = "checkBoxUHF36";
			checkBoxUHF36.Size = new Size(47, 24);
			checkBoxUHF36.TabIndex = 30;
			checkBoxUHF36.Text = "36";
			checkBoxUHF36.UseVisualStyleBackColor = true;
			checkBoxUHF36.CheckedChanged += checkBox_CheckedChanged;
			// 
			// checkBoxUHF37
			// 
			checkBoxUHF37.AutoSize = true;
			checkBoxUHF37.Enabled = false;
			checkBoxUHF37.Location = new Point(122, 154);
			checkBoxUHF37.Name = "checkBoxUHF37";
			checkBoxUHF37.Size = new Size(47, 24);
			checkBoxUHF37.TabIndex = 31;
			checkBoxUHF37.Text = "37";
			checkBoxUHF37.UseVisualStyleBackColor = true;
			checkBoxUHF37.CheckedChanged += checkBox_CheckedChanged;
			// 
			// checkBoxUHF38
			// 
			checkBoxUHF38.AutoSize = true;
			checkBoxUHF38.Enabled = false;
			checkBoxUHF38.Location = new Point(122, 175);
			checkBoxUHF38.Name = "checkBoxUHF38";
			checkBoxUHF38.Size = new Size(47, 24);
			checkBoxUHF38.TabIndex = 32;
			checkBoxUHF38.Text = "38";
			checkBoxUHF38.UseVisualStyleBackColor = true;
			checkBoxUHF38.CheckedChanged += checkBox_CheckedChanged;
			// 
			// checkBoxUHF39
			// 
			checkBoxUHF39.AutoSize = true;
			checkBoxUHF39.Enabled = false;
			checkBoxUHF39.Location = new Point(122, 196);
			checkBoxUHF39.Name = "checkBoxUHF39";
			checkBoxUHF39.Size = new Size(47, 24);
			checkBoxUHF39.TabIndex = 33;
			checkBoxUHF39.Text = "39";
			checkBoxUHF39.UseVisualStyleBackColor = true;
			checkBoxUHF39.CheckedChanged += checkBox_CheckedChanged;
			// 
			// checkBoxUHF40
			// 
			checkBoxUHF40.AutoSize = true;
			checkBoxUHF40.Enabled = false;
			checkBoxUHF40.Location = new Point(122, 217);
			checkBoxUHF40.Name = "checkBoxUHF40";
			checkBoxUHF40.Size = new Size(47, 24);
			checkBoxUHF40.TabIndex = 34;
			checkBoxUHF40.Text = "40";
			checkBoxUHF40.UseVisualStyleBackColor = true;
			checkBoxUHF40.CheckedChanged += checkBox_CheckedChanged;
			// 
			// checkBoxUHF41
			// 
			checkBoxUHF41.AutoSize = true;
			checkBoxUHF41.Enabled = false;
			checkBoxUHF41.Location = new Point(122, 238);
			checkBoxUHF41.Name = "checkBoxUHF41";
			checkBoxUHF41.Size = new Size(47, 24);
			checkBoxUHF41.TabIndex = 35;
			checkBoxUHF41.Text = "41";
			checkBoxUHF41.UseVisualStyleBackColor = true;
			checkBoxUHF41.CheckedChanged += checkBox_CheckedChanged;
			// 
			// checkBoxUHF42
			// 
			checkBoxUHF42.AutoSize = true;
			checkBoxUHF42.Enabled = false;
			checkBoxUHF42.Location = new Point(122, 259);
			checkBoxUHF42.Name = "checkBoxUHF42";
			checkBoxUHF42.Size = new Size(47, 24);
			checkBoxUHF42.TabIndex = 36;
			checkBoxUHF42.Text = "42";
			checkBoxUHF42.UseVisualStyleBackColor = true;
			checkBoxUHF42.CheckedChanged += checkBox_CheckedChanged;
			// 
			// checkBoxUHF43
			// 
			checkBoxUHF43.AutoSize = true;
			checkBoxUHF43.Enabled = false;
			checkBoxUHF43.Location = new Point(178, 70);
			checkBoxUHF43.Name = "checkBoxUHF43";
			checkBoxUHF43.Size = new Size(47, 24);
			checkBoxUHF43.TabIndex = 37;
			checkBoxUHF43.Text = "43";
			checkBoxUHF43.UseVisualStyleBackColor = true;
			checkBoxUHF43.CheckedChanged += checkBox_CheckedChanged;
			// 
			// checkBoxUHF44
			// 
			checkBoxUHF44.AutoSize = true;
			checkBoxUHF44.Enabled = false;
			checkBoxUHF44.Location = new Point(178, 91);
			checkBoxUHF44.Name = "checkBoxUHF44";
			checkBoxUHF44.Size = new Size(47, 24);
			checkBoxUHF44.TabIndex = 38;
			checkBoxUHF44.Text = "44";
			checkBoxUHF44.UseVisualStyleBackColor = true;
			checkBoxUHF44.CheckedChanged += checkBox_CheckedChanged;
			// 
			// checkBoxUHF45
			// 
			checkBoxUHF45.AutoSize = true;
			checkBoxUHF45.Enabled = false;
			checkBoxUHF45.Location = new Point(178, 112);
			checkBoxUHF45.Name = "checkBoxUHF45";
			checkBoxUHF45.Size = new Size(47, 24);
			checkBoxUHF45.TabIndex = 39;
			checkBoxUHF45.Text = "45";
			checkBoxUHF45.UseVisualStyleBackColor = true;
			checkBoxUHF45.CheckedChanged += checkBox_CheckedChanged;
			// 
			// checkBoxUHF46
			// 
			checkBoxUHF46.AutoSize = true;
			checkBoxUHF46.Enabled = false;
			checkBoxUHF46.Location = new Point(178, 133);
			checkBoxUHF46.Name = "checkBoxUHF46";
			checkBoxUHF46.Size = new Size(47, 24);
			checkBoxUHF46.TabIndex = 40;
			checkBoxUHF46.Text = "46";
			checkBoxUHF46.UseVisualStyleBackColor = true;
			checkBoxUHF46.CheckedChanged += checkBox_CheckedChanged;
			// 
			// checkBoxUHF47
			// 
			checkBoxUHF47.AutoSize = true;
			checkBoxUHF47.Enabled = false;
			checkBoxUHF47.Location = new Point(178, 154);
			checkBoxUHF47.Name = "checkBoxUHF47";
			checkBoxUHF47.Size = new Size(47, 24);
			checkBoxUHF47.TabIndex = 41;
			checkBoxUHF47.Text = "47";
			checkBoxUHF47.UseVisualStyleBackColor = true;
			checkBoxUHF47.CheckedChanged += checkBox_CheckedChanged;
			// 
			// checkBoxUHF48
			// 
			checkBoxUHF48.AutoSize = true;
			checkBoxUHF48.Enabled = false;
			checkBoxUHF48.Location = new Point(178, 175);
			checkBoxUHF48.Name = "checkBoxUHF48";
			checkBoxUHF48.Size = new Size(47, 24);
			checkBoxUHF48.TabIndex = 42;
			checkBoxUHF48.Text = "48";
			checkBoxUHF48.UseVisualStyleBackColor = true;
			checkBoxUHF48.CheckedChanged += checkBox_CheckedChanged;
			// 
			// checkBoxUHF49
			// 
			checkBoxUHF49.AutoSize = true;
			checkBoxUHF49.Enabled = false;
			checkBoxUHF49.Location = new Point(178, 196);
			checkBoxUHF49.Name = "checkBoxUHF49";
			checkBoxUHF49.Size = new Size(47, 24);
			checkBoxUHF49.TabIndex = 43;
			checkBoxUHF49.Text = "49";
			checkBoxUHF49.UseVisualStyleBackColor = true;
			checkBoxUHF49.CheckedChanged += checkBox_CheckedChanged;
			// 
			// checkBoxUHF50
			// 
			checkBoxUHF50.AutoSize = true;
			checkBoxUHF50.Enabled = false;
			checkBoxUHF50.Location = new Point(178, 217);
			checkBoxUHF50.Name = "checkBoxUHF50";
			checkBoxUHF50.Size = new Size(47, 24);
			checkBoxUHF50.TabIndex = 44;
			checkBoxUHF50.Text = "50";
			checkBoxUHF50.UseVisualStyleBackColor = true;
			checkBoxUHF50.CheckedChanged += checkBox_CheckedChanged;
			// 
			// checkBoxUHF51
			// 
			checkBoxUHF51.AutoSize = true;
			checkBoxUHF51.Enabled = false;
			checkBoxUHF51.Location = new Point(178, 238);
			checkBoxUHF51.Name = "checkBoxUHF51";
			checkBoxUHF51.Size = new Size(47, 24);
			checkBoxUHF51.TabIndex = 45;
			checkBoxUHF51.Text = "51";
			checkBoxUHF51.UseVisualStyleBackColor = true;
			checkBoxUHF51.CheckedChanged += checkBox_CheckedChanged;
			// 
			// checkBoxUHF52
			// 
			checkBoxUHF52.AutoSize = true;
			checkBoxUHF52.Enabled = false;
			checkBoxUHF52.Location = new Point(178, 259);
			checkBoxUHF52.Name = "checkBoxUHF52";
			checkBoxUHF52.Size = new Size(47, 24);
			checkBoxUHF52.TabIndex = 46;
			checkBoxUHF52.Text = "52";
			checkBoxUHF52.UseVisualStyleBackColor = true;
			checkBoxUHF52.CheckedChanged += checkBox_CheckedChanged;
			// 
			// UserControlUHF
			// 
			AutoScaleDimensions = new SizeF(8f, 20f);
			AutoScaleMode = AutoScaleMode.Font;
			Controls.Add(groupBox);
			Name = "UserControlUHF";
			Size = new Size(237, 315);
			groupBox.ResumeLayout(false);
			groupBox.PerformLayout();
			ResumeLayout(false);
		}
	}
}
