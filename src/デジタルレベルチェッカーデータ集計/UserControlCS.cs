/*
 * A WinForms control that lets the user pick up to MaxCount of 26 numbered channel check boxes,
 * split by Tag into a "Right" group (even numbers) and a "Left" group (odd numbers). Every box's
 * CheckedChanged runs checkBox_CheckedChanged, which enforces the limit, greys out boxes, sets the
 * MAX button, shows or hides the band labels and raises UserControlClick. ClearCheckBoxes and the
 * two buttons work by changing Checked, so the same rule reruns after each change.
 */
using System.Runtime.CompilerServices;
using System.ComponentModel;
using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace デジタルレベルチェッカーデータ集計
{
	public class UserControlCS : UserControl
	{
		public event UserControlClickEventHandler UserControlClick;
		public delegate void UserControlClickEventHandler();
		/// <summary>
		/// Selection limit read by checkBox_CheckedChanged and getLocked; set it through MaxCount
		/// so the limit is reapplied at once.
		/// </summary>
		private int _maxCount;

		private IContainer components;
		private CMyGroupBoxBand groupBox;
		private Label labelch数;
		private Button buttonchAll;
		private Label labelBandLeft;
		private Label labelBandRight;
		private CheckBox checkBoxCS1;
		private CheckBox checkBoxCS2;
		private CheckBox checkBoxCS3;
		private CheckBox checkBoxCS4;
		private CheckBox checkBoxCS5;
		private CheckBox checkBoxCS6;
		private CheckBox checkBoxCS7;
		private CheckBox checkBoxCS8;
		private CheckBox checkBoxCS9;
		private CheckBox checkBoxCS10;
		private CheckBox checkBoxCS11;
		private CheckBox checkBoxCS12;
		private CheckBox checkBoxCS13;
		private CheckBox checkBoxCS14;
		private CheckBox checkBoxCS15;
		private CheckBox checkBoxCS16;
		private CheckBox checkBoxCS17;
		private CheckBox checkBoxCS18;
		private CheckBox checkBoxCS19;
		private CheckBox checkBoxCS20;
		private CheckBox checkBoxCS21;
		private CheckBox checkBoxCS22;
		private CheckBox checkBoxCS23;
		private CheckBox checkBoxCS24;
		private CheckBox checkBoxCS25;
		private CheckBox checkBoxCS26;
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
				// Values 1 to 40 show the limit in full-width digits (3 becomes ３); 0, negatives
				// and larger values show the no-limit text.
				if (_maxCount > 0 & _maxCount <= 40)
				{
					var s数値 = Conversions.ToString(_maxCount);
					System.Text.Encoding.RegisterProvider(System.Text.CodePagesEncodingProvider.Instance);
					labelch数.Text = "最大" + Strings.StrConv(s数値, VbStrConv.Wide, 1041) + "チャンネル";
				}
				else
				{
					labelch数.Text = "チャンネル数に制限はありません";
				}
				// Reruns the check-change rule with the new limit, so lowering it unchecks surplus
				// boxes straight away.
				checkBox_CheckedChanged(null, null);
			}
		}

		public UserControlCS() : base()
		{
			InitializeComponent();
		}

		public int getCheckedCount()
		{
			int n = 0;
			foreach (CheckBox ch in checkBoxes())
			{
				if (ch.Checked)
				{
					n = (n + 1);
				}
			}
			return n;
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
			int n = 0;
			foreach (CheckBox ch in checkBoxes())
			{
				if (ch.Enabled)
				{
					n = (n + 1);
				}
			}
			return n;
		}

		public int getVisiveCount()
		{
			int n = 0;
			foreach (CheckBox ch in checkBoxes())
			{
				if (ch.Visible)
				{
					n = (n + 1);
				}
			}
			return n;
		}

		/// <summary>
		/// True when every enabled box is checked (at least one being enabled) or the checked count
		/// has reached MaxCount; with MaxCount 0 it is always true.
		/// </summary>
		public bool getLocked()
		{
			bool b = false;
			if (getEnabledCount() == getCheckedCount() & getEnabledCount() > 0)
			{
				b = true;
			}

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

		/// <summary>
		/// Builds a new array each call: even Right channels 2..26 at indexes 0..12, then odd Left
		/// channels 1..25 at 13..25. This order decides which boxes trimming unchecks first and
		/// which boxes MAX fills.
		/// </summary>
		private CheckBox[] checkBoxes()
		{
			return new[] { checkBoxCS2, checkBoxCS4, checkBoxCS6, checkBoxCS8, checkBoxCS10, checkBoxCS12, checkBoxCS14, checkBoxCS16, checkBoxCS18, checkBoxCS20, checkBoxCS22, checkBoxCS24, checkBoxCS26, checkBoxCS1, checkBoxCS3, checkBoxCS5, checkBoxCS7, checkBoxCS9, checkBoxCS11, checkBoxCS13, checkBoxCS15, checkBoxCS17, checkBoxCS19, checkBoxCS21, checkBoxCS23, checkBoxCS25 };
		}

		private void checkBox_CheckedChanged(object sender, EventArgs e)
		{
			buttonchAll.Enabled = false;
			buttonchAll.BackColor = SystemColors.InactiveCaption;
			if (getCheckedCount() > MaxCount)
			{
				var boxes = checkBoxes();
				// Walks backwards, so Left channels 25, 23, ... go first; with limit 3 and 1, 2,
				// 3, 4 checked it unchecks 3 (index 14) and stops, leaving every box passed
				// disabled. The handler is detached so these unchecks don't re-enter this method,
				// and the call below then greys out the remaining unchecked boxes.
				for (int n = boxes.Length - 1; n >= 0; n -= 1)
				{
					boxes[n].CheckedChanged -= checkBox_CheckedChanged;
					boxes[n].Checked = false;
					boxes[n].Enabled = false;
					boxes[n].CheckedChanged += checkBox_CheckedChanged;
					if (getCheckedCount() == MaxCount)
					{
						break;
					}
				}

				checkBox_CheckedChanged(null, null);
			}
			else if (getCheckedCount() == MaxCount)
			{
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
					// MAX is enabled only when nothing is checked.
					buttonchAll.BackColor = Color.FromArgb(192, 255, 255);
				}
				foreach (CheckBox ch in checkBoxes())
				{
					if (ch.Visible)
					{
						ch.Enabled = true;
					}
				}
			}

			// A band label stays visible only while its group has a visible box.
			labelBandRight.Visible = true;
			labelBandLeft.Visible = true;
			if (RightCount() == 0)
			{
				labelBandRight.Visible = false;
			}

			if (LeftCount() == 0)
			{
				labelBandLeft.Visible = false;
			}

			Refresh();
			UserControlClick?.Invoke();
		}

		private int RightCount()
		{
			int count = 0;
			foreach (CheckBox ch in checkBoxes())
			{
				if (ch.Visible && ch.Tag == "Right")
				{
					count = (count + 1);
				}
			}
			return count;
		}

		private int LeftCount()
		{
			int count = 0;
			foreach (CheckBox ch in checkBoxes())
			{
				if (ch.Visible && ch.Tag == "Left")
				{
					count = (count + 1);
				}
			}
			return count;
		}

		private int RightCheckCount()
		{
			int count = 0;
			foreach (CheckBox ch in checkBoxes())
			{
				if (ch.Visible && ch.Tag == "Right" && ch.Checked)
				{
					count = (count + 1);
				}
			}
			return count;
		}

		private int LeftCheckCount()
		{
			int count = 0;
			foreach (CheckBox ch in checkBoxes())
			{
				if (ch.Visible && ch.Tag == "Left" && ch.Checked)
				{
					count = (count + 1);
				}
			}
			return count;
		}

		/// <summary>
		/// Mode 1 shows and unchecks all boxes; mode 2 unchecks and disables all without running
		/// the handler; mode 3 unchecks all and enables the visible ones unless MaxCount is 0.
		/// Other values do nothing.
		/// </summary>
		public void ClearCheckBoxes(int swLevel)
		{
			switch (swLevel)
			{
				case 1: // 単心施工
				{
					foreach (CheckBox ch in checkBoxes())
					{
						ch.Visible = true;
						ch.Enabled = false;
						ch.Checked = false;
					}

					labelBandLeft.Visible = true;
					labelBandRight.Visible = true;
					// The unchecks above ran the handler with the old limit, which can re-enable
					// boxes; setting 0 reruns it and disables every unchecked box.
					MaxCount = 0;
					break;
				}

				case 2: // 単心再表示
				{
					foreach (CheckBox ch in checkBoxes())
					{
						// Detached as in the trimming loop, so that no uncheck re-enables
						// the boxes already disabled.
						ch.CheckedChanged -= checkBox_CheckedChanged;
						ch.Enabled = false;
						ch.Checked = false;
						ch.CheckedChanged += checkBox_CheckedChanged;
					}

					// Raised here because the detached handler did not raise it.
					UserControlClick?.Invoke();

					break;
				}

				case 3: // 近接施工
				{
					foreach (CheckBox ch in checkBoxes())
					{
						if (ch.Visible)
						{
							if (MaxCount == 0)
							{
								ch.Enabled = false;
							}
							else
							{
								ch.Enabled = true;
							}

							ch.Checked = false;
						}
						else
						{
							ch.Enabled = false;
							ch.Checked = false;
						}
					}

					break;
				}
			}
		}

		private void buttonchAll_Click(object sender, EventArgs e)
		{
			int MaxNumber = 0;

			// フォーカスがあったコントロールがMAXボタンだった場合、最後にチェックしたチャンネル番号か
			// 今からチェックするチャンネル番号の小さい値からチェックしていく。

			// チェックしているチャンネルがあるかどうかチェックしているチャンネルがなければ最小値として入る。
			if (getLocked())
			{
				ClearCheckBoxes(3);
			}
			else
			{
				var boxes = checkBoxes();
				if (getCheckedCount() == 0)
				{
					MaxNumber = 0;
				}
				else
				{
					// Finds the highest checked index so filling resumes from there in
					// checkBoxes() order.
					for (int i = boxes.Length - 1; i >= 0; i -= 1)
					{
						if (boxes[i].Checked)
						{
							MaxNumber = i;
							break;
						}
					}
				}
				for (int i = MaxNumber; i < boxes.Length; i++)
				{
					// Each Checked = true runs the handler, which disables the rest once the limit
					// is hit, and getLocked then stops the loop; limit 3 with nothing checked
					// checks channels 2, 4 and 6.
					if (!getLocked() && boxes[i].Enabled)
					{
						boxes[i].Checked = true;
					}
				}
			}
		}

		private void buttonClear_Click(object sender, EventArgs e)
		{
			ClearCheckBoxes(3);
		}

		/// <summary>
		/// Returns the box whose Text equals the trimmed argument (the last match if several), or
		/// null.
		/// </summary>
		public CheckBox channel(string ch)
		{
			CheckBox Cret = null;
			foreach (CheckBox c in checkBoxes())
			{
				if (c.Text == ch.Trim())
				{
					Cret = c;
				}
			}
			return Cret;
		}
		/// <summary>
		/// Same label rule as the end of checkBox_CheckedChanged, without changing enabled state or
		/// raising UserControlClick.
		/// </summary>
		public void ReDraw()
		{
			if (RightCount() == 0)
			{
				labelBandRight.Visible = false;
			}
			else
			{
				labelBandRight.Visible = true;
			}

			if (LeftCount() == 0)
			{
				labelBandLeft.Visible = false;
			}
			else
			{
				labelBandLeft.Visible = true;
			}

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

		/// <summary>
		/// All 26 boxes start disabled and share checkBox_CheckedChanged; Right (even) boxes sit in
		/// the two left columns, Left (odd) boxes in the two right columns.
		/// </summary>
		private void InitializeComponent()
		{
			groupBox = new CMyGroupBoxBand();
			buttonclear = new Button();
			labelBandLeft = new Label();
			labelBandRight = new Label();
			labelch数 = new Label();
			buttonchAll = new Button();
			checkBoxCS1 = new CheckBox();
			checkBoxCS2 = new CheckBox();
			checkBoxCS3 = new CheckBox();
			checkBoxCS4 = new CheckBox();
			checkBoxCS5 = new CheckBox();
			checkBoxCS6 = new CheckBox();
			checkBoxCS7 = new CheckBox();
			checkBoxCS8 = new CheckBox();
			checkBoxCS9 = new CheckBox();
			checkBoxCS10 = new CheckBox();
			checkBoxCS11 = new CheckBox();
			checkBoxCS12 = new CheckBox();
			checkBoxCS13 = new CheckBox();
			checkBoxCS14 = new CheckBox();
			checkBoxCS15 = new CheckBox();
			checkBoxCS16 = new CheckBox();
			checkBoxCS17 = new CheckBox();
			checkBoxCS18 = new CheckBox();
			checkBoxCS19 = new CheckBox();
			checkBoxCS20 = new CheckBox();
			checkBoxCS21 = new CheckBox();
			checkBoxCS22 = new CheckBox();
			checkBoxCS23 = new CheckBox();
			checkBoxCS24 = new CheckBox();
			checkBoxCS25 = new CheckBox();
			checkBoxCS26 = new CheckBox();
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
			groupBox.Controls.Add(checkBoxCS1);
			groupBox.Controls.Add(checkBoxCS2);
			groupBox.Controls.Add(checkBoxCS3);
			groupBox.Controls.Add(checkBoxCS4);
			groupBox.Controls.Add(checkBoxCS5);
			groupBox.Controls.Add(checkBoxCS6);
			groupBox.Controls.Add(checkBoxCS7);
			groupBox.Controls.Add(checkBoxCS8);
			groupBox.Controls.Add(checkBoxCS9);
			groupBox.Controls.Add(checkBoxCS10);
			groupBox.Controls.Add(checkBoxCS11);
			groupBox.Controls.Add(checkBoxCS12);
			groupBox.Controls.Add(checkBoxCS13);
			groupBox.Controls.Add(checkBoxCS14);
			groupBox.Controls.Add(checkBoxCS15);
			groupBox.Controls.Add(checkBoxCS16);
			groupBox.Controls.Add(checkBoxCS17);
			groupBox.Controls.Add(checkBoxCS18);
			groupBox.Controls.Add(checkBoxCS19);
			groupBox.Controls.Add(checkBoxCS20);
			groupBox.Controls.Add(checkBoxCS21);
			groupBox.Controls.Add(checkBoxCS22);
			groupBox.Controls.Add(checkBoxCS23);
			groupBox.Controls.Add(checkBoxCS24);
			groupBox.Controls.Add(checkBoxCS25);
			groupBox.Controls.Add(checkBoxCS26);
			groupBox.Location = new Point(3, 3);
			groupBox.Name = "groupBox";
			groupBox.Size = new Size(201, 306);
			groupBox.TabIndex = 32;
			groupBox.TabStop = false;
			groupBox.Text = "110°CS";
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
			labelBandLeft.Text = "CS左旋";
			labelBandLeft.TextAlign = ContentAlignment.TopCenter;
			// 
			// labelBandRight
			// 
			labelBandRight.Font = new Font("Yu Gothic UI", 9f, FontStyle.Regular, GraphicsUnit.Point);
			labelBandRight.Location = new Point(10, 68);
			labelBandRight.Name = "labelBandRight";
			labelBandRight.Size = new Size(86, 18);
			labelBandRight.TabIndex = 49;
			labelBandRight.Text = "CS右旋";
			labelBandRight.TextAlign = ContentAlignment.TopCenter;
			// 
			// labelch数
			// 
			labelch数.Font = new Font("Yu Gothic UI", 7.8f, FontStyle.Regular, GraphicsUnit.Point);
			labelch数.Location = new Point(14, 23);
			labelch数.Name = "labelch数";
			labelch数.Size = new Size(181, 17);
			labelch数.TabIndex = 47;
			labelch数.Text = "(最大3チャンネル)";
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
			// checkBoxCS1
			// 
			checkBoxCS1.AutoSize = true;
			checkBoxCS1.Enabled = false;
			checkBoxCS1.Location = new Point(98, 88);
			checkBoxCS1.Name = "checkBoxCS1";
			checkBoxCS1.Size = new Size(39, 24);
			checkBoxCS1.TabIndex = 19;
			checkBoxCS1.Tag = "Left";
			checkBoxCS1.Text = "1";
			checkBoxCS1.UseVisualStyleBackColor = true;
			checkBoxCS1.CheckedChanged += checkBox_CheckedChanged;
			// 
			// checkBoxCS2
			// 
			checkBoxCS2.AutoSize = true;
			checkBoxCS2.Enabled = false;
			checkBoxCS2.Location = new Point(6, 88);
			checkBoxCS2.Name = "checkBoxCS2";
			checkBoxCS2.Size = new Size(39, 24);
			checkBoxCS2.TabIndex = 7;
			checkBoxCS2.Tag = "Right";
			checkBoxCS2.Text = "2";
			checkBoxCS2.UseVisualStyleBackColor = true;
			checkBoxCS2.CheckedChanged += checkBox_CheckedChanged;
			// 
			// checkBoxCS3
			// 
			checkBoxCS3.AutoSize = true;
			checkBoxCS3.Enabled = false;
			checkBoxCS3.Location = new Point(98, 109);
			checkBoxCS3.Name = "checkBoxCS3";
			checkBoxCS3.Size = new Size(39, 24);
			checkBoxCS3.TabIndex = 20;
			checkBoxCS3.Tag = "Left";
			checkBoxCS3.Text = "3";
			checkBoxCS3.UseVisualStyleBackColor = true;
			checkBoxCS3.CheckedChanged += checkBox_CheckedChanged;
			// 
			// checkBoxCS4
			// 
			checkBoxCS4.AutoSize = true;
			checkBoxCS4.Enabled = false;
			checkBoxCS4.Location = new Point(6, 109);
			checkBoxCS4.Name = "checkBoxCS4";
			checkBoxCS4.Size = new Size(39, 24);
			checkBoxCS4.TabIndex = 8;
			checkBoxCS4.Tag = "Right";
			checkBoxCS4.Text = "4";
			checkBoxCS4.UseVisualStyleBackColor = true;
			checkBoxCS4.CheckedChanged += checkBox_CheckedChanged;
			// 
			// checkBoxCS5
			// 
			checkBoxCS5.AutoSize = true;
			checkBoxCS5.Enabled = false;
			checkBoxCS5.Location = new Point(98, 130);
			checkBoxCS5.Name = "checkBoxCS5";
			checkBoxCS5.Size = new Size(39, 24);
			checkBoxCS5.TabIndex = 21;
			checkBoxCS5.Tag = "Left";
			checkBoxCS5.Text = "5";
			checkBoxCS5.UseVisualStyleBackColor = true;
			checkBoxCS5.CheckedChanged += checkBox_CheckedChanged;
			// 
			// checkBoxCS6
			// 
			checkBoxCS6.AutoSize = true;
			checkBoxCS6.Enabled = false;
			checkBoxCS6.Location = new Point(6, 130);
			checkBoxCS6.Name = "checkBoxCS6";
			checkBoxCS6.Size = new Size(39, 24);
			checkBoxCS6.TabIndex = 9;
			checkBoxCS6.Tag = "Right";
			checkBoxCS6.Text = "6";
			checkBoxCS6.UseVisualStyleBackColor = true;
			checkBoxCS6.CheckedChanged += checkBox_CheckedChanged;
			// 
			// checkBoxCS7
			// 
			checkBoxCS7.AutoSize = true;
			checkBoxCS7.Enabled = false;
			checkBoxCS7.Location = new Point(98, 151);
			checkBoxCS7.Name = "checkBoxCS7";
			checkBoxCS7.Size = new Size(39, 24);
			checkBoxCS7.TabIndex = 22;
			checkBoxCS7.Tag = "Left";
			checkBoxCS7.Text = "7";
			checkBoxCS7.UseVisualStyleBackColor = true;
			checkBoxCS7.CheckedChanged += checkBox_CheckedChanged;
			// 
			// checkBoxCS8
			// 
			checkBoxCS8.AutoSize = true;
			checkBoxCS8.Enabled = false;
			checkBoxCS8.Location = new Point(6, 151);
			checkBoxCS8.Name = "checkBoxCS8";
			checkBoxCS8.Size = new Size(39, 24);
			checkBoxCS8.TabIndex = 10;
			checkBoxCS8.Tag = "Right";
			checkBoxCS8.Text = "8";
			checkBoxCS8.UseVisualStyleBackColor = true;
			checkBoxCS8.CheckedChanged += checkBox_CheckedChanged;
			// 
			// checkBoxCS9
			// 
			checkBoxCS9.AutoSize = true;
			checkBoxCS9.Enabled = false;
			checkBoxCS9.Location = new Point(98, 172);
			checkBoxCS9.Name = "checkBoxCS9";
			checkBoxCS9.Size = new Size(39, 24);
			checkBoxCS9.TabIndex = 23;
			checkBoxCS9.Tag = "Left";
			checkBoxCS9.Text = "9";
			checkBoxCS9.UseVisualStyleBackColor = true;
			checkBoxCS9.CheckedChanged += checkBox_CheckedChanged;
			// 
			// checkBoxCS10
			// 
			checkBoxCS10.AutoSize = true;
			checkBoxCS10.Enabled = false;
			checkBoxCS10.Location = new Point(6, 172);
			checkBoxCS10.Name = "checkBoxCS10";
			checkBoxCS10.Size = new Size(47, 24);
			checkBoxCS10.TabIndex = 11;
			checkBoxCS10.Tag = "Right";
			checkBoxCS10.Text = "10";
			checkBoxCS10.UseVisualStyleBackColor = true;
			checkBoxCS10.CheckedChanged += checkBox_CheckedChanged;
			// 
			// checkBoxCS11
			// 
			checkBoxCS11.AutoSize = true;
			checkBoxCS11.Enabled = false;
			checkBoxCS11.Location = new Point(98, 193);
			checkBoxCS11.Name = "checkBoxCS11";
			checkBoxCS11.Size = new Size(47, 24);
			checkBoxCS11.TabIndex = 24;
			checkBoxCS11.Tag = "Left";
			checkBoxCS11.Text = "11";
			checkBoxCS11.UseVisualStyleBackColor = true;
			checkBoxCS11.CheckedChanged += checkBox_CheckedChanged;
			// 
			// checkBoxCS12
			// 
			checkBoxCS12.AutoSize = true;
			checkBoxCS12.Enabled = false;
			checkBoxCS12.Location = new Point(6, 193);
			checkBoxCS12.Name = "checkBoxCS12";
			checkBoxCS12.Size = new Size(47, 24);
			checkBoxCS12.TabIndex = 12;
			checkBoxCS12.Tag = "Right";
			checkBoxCS12.Text = "12";
			checkBoxCS12.UseVisualStyleBackColor = true;
			checkBoxCS12.CheckedChanged += checkBox_CheckedChanged;
			// 
			// checkBoxCS13
			// 
			checkBoxCS13.AutoSize = true;
			checkBoxCS13.Enabled = false;
			checkBoxCS13.Location = new Point(98, 215);
			checkBoxCS13.Name = "checkBoxCS13";
			checkBoxCS13.Size = new Size(47, 24);
			checkBoxCS13.TabIndex = 25;
			checkBoxCS13.Tag = "Left";
			checkBoxCS13.Text = "13";
			checkBoxCS13.UseVisualStyleBackColor = true;
			checkBoxCS13.CheckedChanged += checkBox_CheckedChanged;
			// 
			// checkBoxCS14
			// 
			checkBoxCS14.AutoSize = true;
			checkBoxCS14.Enabled = false;
			checkBoxCS14.Location = new Point(6, 215);
			checkBoxCS14.Name = "checkBoxCS14";
			checkBoxCS14.Size = new Size(47, 24);
			checkBoxCS14.TabIndex = 13;
			checkBoxCS14.Tag = "Right";
			checkBoxCS14.Text = "14";
			checkBoxCS14.UseVisualStyleBackColor = true;
			checkBoxCS14.CheckedChanged += checkBox_CheckedChanged;
			// 
			// checkBoxCS15
			// 
			checkBoxCS15.AutoSize = true;
			checkBoxCS15.Enabled = false;
			checkBoxCS15.Location = new Point(98, 238);
			checkBoxCS15.Name = "checkBoxCS15";
			checkBoxCS15.Size = new Size(47, 24);
			checkBoxCS15.TabIndex = 26;
			checkBoxCS15.Tag = "Left";
			checkBoxCS15.Text = "15";
			checkBoxCS15.UseVisualStyleBackColor = true;
			checkBoxCS15.CheckedChanged += checkBox_CheckedChanged;
			// 
			// checkBoxCS16
			// 
			checkBoxCS16.AutoSize = true;
			checkBoxCS16.Enabled = false;
			checkBoxCS16.Location = new Point(6, 238);
			checkBoxCS16.Name = "checkBoxCS16";
			checkBoxCS16.Size = new Size(47, 24);
			checkBoxCS16.TabIndex = 14;
			checkBoxCS16.Tag = "Right";
			checkBoxCS16.Text = "16";
			checkBoxCS16.UseVisualStyleBackColor = true;
			checkBoxCS16.CheckedChanged += checkBox_CheckedChanged;
			// 
			// checkBoxCS17
			// 
			checkBoxCS17.AutoSize = true;
			checkBoxCS17.Enabled = false;
			checkBoxCS17.Location = new Point(98, 259);
			checkBoxCS17.Name = "checkBoxCS17";
			checkBoxCS17.Size = new Size(47, 24);
			checkBoxCS17.TabIndex = 27;
			checkBoxCS17.Tag = "Left";
			checkBoxCS17.Text = "17";
			checkBoxCS17.UseVisualStyleBackColor = true;
			checkBoxCS17.CheckedChanged += checkBox_CheckedChanged;
			// 
			// checkBoxCS18
			// 
			checkBoxCS18.AutoSize = true;
			checkBoxCS18.Enabled = false;
			checkBoxCS18.Location = new Point(6, 259);
			checkBoxCS18.Name = "checkBoxCS18";
			checkBoxCS18.Size = new Size(47, 24);
			checkBoxCS18.TabIndex = 15;
			checkBoxCS18.Tag = "Right";
			checkBoxCS18.Text = "18";
			checkBoxCS18.UseVisualStyleBackColor = true;
			checkBoxCS18.CheckedChanged += checkBox_CheckedChanged;
			// 
			// checkBoxCS19
			// 
			checkBoxCS19.AutoSize = true;
			checkBoxCS19.Enabled = false;
			checkBoxCS19.Location = new Point(141, 88);
			checkBoxCS19.Name = "checkBoxCS19";
			checkBoxCS19.Size = new Size(47, 24);
			checkBoxCS19.TabIndex = 28;
			checkBoxCS19.Tag = "Left";
			checkBoxCS19.Text = "19";
			checkBoxCS19.UseVisualStyleBackColor = true;
			checkBoxCS19.CheckedChanged += checkBox_CheckedChanged;
			// 
			// checkBoxCS20
			// 
			checkBoxCS20.AutoSize = true;
			checkBoxCS20.Enabled = false;
			checkBoxCS20.Location = new Point(49, 88);
			checkBoxCS20.Name = "checkBoxCS20";
			checkBoxCS20.Size = new Size(47, 24);
			checkBoxCS20.TabIndex = 16;
			checkBoxCS20.Tag = "Right";
			checkBoxCS20.Text = "20";
			checkBoxCS20.UseVisualStyleBackColor = true;
			checkBoxCS20.CheckedChanged += checkBox_CheckedChanged;
			// 
			// checkBoxCS21
			// 
			checkBoxCS21.AutoSize = true;
			checkBoxCS21.Enabled = false;
			checkBoxCS21.Location = new Point(141, 109);
			checkBoxCS21.Name = "checkBoxCS21";
			checkBoxCS21.Size = new Size(47, 24);
			checkBoxCS21.TabIndex = 29;
			checkBoxCS21.Tag = "Left";
			checkBoxCS21.Text = "21";
			checkBoxCS21.UseVisualStyleBackColor = true;
			checkBoxCS21.CheckedChanged += checkBox_CheckedChanged;
			// 
			// checkBoxCS22
			// 
			checkBoxCS22.AutoSize = true;
			checkBoxCS22.Enabled = false;
			checkBoxCS22.Location = new Point(49, 109);
			checkBoxCS22.Name = "checkBoxCS22";
			checkBoxCS22.Size = new Size(47, 24);
			checkBoxCS22.TabIndex = 17;
			checkBoxCS22.Tag = "Right";
			checkBoxCS22.Text = "22";
			checkBoxCS22.UseVisualStyleBackColor = true;
			checkBoxCS22.CheckedChanged += checkBox_CheckedChanged;
			// 
			// checkBoxCS23
			// 
			checkBoxCS23.AutoSize = true;
			checkBoxCS23.Enabled = false;
			checkBoxCS23.Location = new Point(141, 130);
			checkBoxCS23.Name = "checkBoxCS23";
			checkBoxCS23.Size = new Size(47, 24);
			checkBoxCS23.TabIndex = 30;
			checkBoxCS23.Tag = "Left";
			checkBoxCS23.Text = "23";
			checkBoxCS23.UseVisualStyleBackColor = true;
			checkBoxCS23.CheckedChanged += checkBox_CheckedChanged;
			// 
			// checkBoxCS24
			// 
			checkBoxCS24.AutoSize = true;
			checkBoxCS24.Enabled = false;
			checkBoxCS24.Location = new Point(49, 130);
			checkBoxCS24.Name = "checkBoxCS24";
			checkBoxCS24.Size = new Size(47, 24);
			checkBoxCS24.TabIndex = 18;
			checkBoxCS24.Tag = "Right";
			checkBoxCS24.Text = "24";
			checkBoxCS24.UseVisualStyleBackColor = true;
			checkBoxCS24.CheckedChanged += checkBox_CheckedChanged;
			// 
			// checkBoxCS25
			// 
			checkBoxCS25.AutoSize = true;
			checkBoxCS25.Enabled = false;
			checkBoxCS25.Location = new Point(141, 151);
			checkBoxCS25.Name = "checkBoxCS25";
			checkBoxCS25.Size = new Size(47, 24);
			checkBoxCS25.TabIndex = 18;
			checkBoxCS25.Tag = "Left";
			checkBoxCS25.Text = "25";
			checkBoxCS25.UseVisualStyleBackColor = true;
			checkBoxCS25.CheckedChanged += checkBox_CheckedChanged;
			// 
			// checkBoxCS26
			// 
			checkBoxCS26.AutoSize = true;
			checkBoxCS26.Enabled = false;
			checkBoxCS26.Location = new Point(49, 151);
			checkBoxCS26.Name = "checkBoxCS26";
			checkBoxCS26.Size = new Size(47, 24);
			checkBoxCS26.TabIndex = 18;
			checkBoxCS26.Tag = "Right";
			checkBoxCS26.Text = "26";
			checkBoxCS26.UseVisualStyleBackColor = true;
			checkBoxCS26.CheckedChanged += checkBox_CheckedChanged;
			// 
			// UserControlCS
			// 
			AutoScaleDimensions = new SizeF(8f, 20f);
			AutoScaleMode = AutoScaleMode.Font;
			Controls.Add(groupBox);
			Name = "UserControlCS";
			Size = new Size(207, 312);
			groupBox.ResumeLayout(false);
			groupBox.PerformLayout();
			ResumeLayout(false);
		}
	}
}
