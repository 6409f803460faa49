/*
 * Lets the user pick a local file and send its name and bytes to the server in one packet. The
 * first button reads the file, rejects empty files and files over 100 MB, and stores the bytes.
 * The second button sends them only while suss is 0 and MainForm.instance.connect() returns true.
 * After sending it sets suss to 1. Other code can report a new state through upLoadSuss and show
 * text through setLabelInfo.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BravoRix.Network;

namespace BravoRix.Forms
{
	public class UploadSource : Form
	{
		private byte[] uploadSourceInfo;

		private string uploadSourceName;

		/// <summary>
		/// Holds -1 until the first send attempt.
		/// </summary>
		private double reloadDataSecond;

		/// <summary>
		/// Values 1 and 2 each block sending with their own message. Choosing a new file resets
		/// this to 0.
		/// </summary>
		private byte suss;

		private IContainer components;

		private Button button1;

		private Button button2;

		private TextBox up_FileName;

		private TextBox upLoadBox1;

		public UploadSource()
		{
			uploadSourceInfo = null;
			uploadSourceName = ("");
			reloadDataSecond = -1.0;
			suss = 0;
			components = null;
			InitializeComponent();
		}

		private void button1_Click(object sender, EventArgs e)
		{
			OpenFileDialog dialog = new OpenFileDialog();
			dialog.ShowDialog();
			string filepath = dialog.FileName;
			if (filepath != null)
			{
				up_FileName.Text = filepath;
			}
			// Cancelling the dialog leaves FileName empty, which clears the stored bytes.
			if (string.IsNullOrEmpty(filepath))
			{
				uploadSourceInfo = null;
				up_FileName.Text = ("㼏꯰㞐璁镂㸄黰嶘㉢");
			}
			else
			{
				uploadSourceName = dialog.SafeFileName;
				byte[] fileBytes = FileUtil.GetFileData(filepath);
				if (fileBytes == null || fileBytes.Length == 0)
				{
					MessageBox.Show(("孒崪羮嫠䉢Ẳ趞Ӝ풦ゾ蝰唜慎뉤ﷺ⅀⊯″⎂⎒㈿㲑"));
					up_FileName.Text = ("㼏꯰㞐璁镂㸄黰嶘㉢");
				}
				else
				{
					// Converts bytes to MB. For example, 157,286,400 bytes gives 150 and is
					// rejected, while exactly 104,857,600 bytes gives 100 and passes.
					float filesize = (float)fileBytes.Length / 1024f / 1024f;
					if (filesize > 100f)
					{
						MessageBox.Show(("ꟃꟄ쳖鮱嵒뽋靦檠崹籽ҜΎͶ͵Ύ΅ΣΝͿȉȏÏÑÇÅÜÜÜÑÅÜÜÜÑÅÑÙÑÛØÛÜÑÅ釢騣鰵"));
						up_FileName.Text = ("㼏꯰㞐璁镂㸄黰嶘㉢");
						uploadSourceInfo = null;
						return;
					}
					uploadSourceInfo = fileBytes;
					suss = 0;
				}
			}
		}

		private void button2_Click(object sender, EventArgs e)
		{
			if (uploadSourceInfo == null)
			{
				MessageBox.Show(("凜꫔㖖㞔뿐鸔朊ﯼ蓆年槽㵺ꕼﺌ㗠㿦붊㺾㯀煂㥌釺⡺㑼鱼Ấ簄姀븶毲෬抛捼"));
			}
			else
			{
				if (reloadDataSecond == -1.0)
				{
					reloadDataSecond = currSecond();
				}
				if (suss == 1)
				{
					MessageBox.Show(("偸堐䶟偺簛䯹傡䪹䩑癉⺱Ɐɿ⭛⩿⍹⌸➳❀楷歩檹Ĝ×ן꾀ﮀ㷑낦㐄舘粚婒柫愄"));
				}
				else if (suss == 2)
				{
					MessageBox.Show(("弫捴慸ⳳ免樮輝ᖿ㢼嗒挘巰憦氓埶棠柆㝼ⓜ⊞⎽㵿"));
				}
				else if (MainForm.instance.connect())
				{
					UASegment sendNetPacket = new UASegment(CCode.upLoadSourceReq);
					string gameversion = ConfigData.gamevesion;
					// Needs a version string of at least two characters, or Substring throws.
					string clientVersion = gameversion.Substring(0, 2);
					string accountname = ConfigData.realAccountName;
					sendNetPacket.writeString(uploadSourceName);
					sendNetPacket.writeString(clientVersion + ("ȥ") + accountname + ("ȥ"));
					sendNetPacket.writeBytes(uploadSourceInfo);
					sendNetPacket.send();
					upLoadBox1.Text = ("撐輎⡐堒榔㌖㳘㳚䑜夞᳠曢཈ᅨᅪ⑬⑫⑪⑪⑫⑪⑪⑫⑪⑪⑫堖仠యᐴဏᕪငႆᙚᱸ㶸歺欼炾帀锂昼㕸☺");
					suss = 1;
					upLoadBox1.Show();
				}
			}
		}

		private double currSecond()
		{
			// Uses local time, so the result counts from 1970-01-01 in local time, not UTC.
			TimeSpan ts = DateTime.Now - new DateTime(1970, 1, 1, 0, 0, 0, 0);
			return ts.TotalSeconds;
		}

		public void upLoadSuss(byte suss)
		{
			this.suss = suss;
		}

		public void setLabelInfo(string info)
		{
			upLoadBox1.Text = info;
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
			button1 = new Button();
			button2 = new Button();
			up_FileName = new TextBox();
			upLoadBox1 = new TextBox();
			base.SuspendLayout();
			button1.Location = new Point(58, 177);
			button1.Name = ("緼⣎Ȏ");
			button1.Size = new Size(75, 23);
			button1.TabIndex = 0;
			button1.Text = ("ࠂࠎࠐ஖ૐ");
			button1.UseVisualStyleBackColor = true;
			button1.Click += new EventHandler(button1_Click);
			button2.Location = new Point(315, 177);
			button2.Name = ("緦⣓Ȕ");
			button2.Size = new Size(75, 23);
			button2.TabIndex = 1;
			button2.Text = ("ᜄ懔樊焂怎");
			button2.UseVisualStyleBackColor = true;
			button2.Click += new EventHandler(button2_Click);
			up_FileName.Location = new Point(58, 54);
			up_FileName.Name = ("緧⣁ɄǗ½ºÔ");
			up_FileName.ReadOnly = true;
			up_FileName.Size = new Size(332, 21);
			up_FileName.TabIndex = 2;
			up_FileName.Text = ("ಔ䚠度籵櫫꽯洷衻");
			upLoadBox1.Anchor = AnchorStyles.None;
			upLoadBox1.Location = new Point(31, 81);
			upLoadBox1.Multiline = true;
			upLoadBox1.Name = ("緶⣎ȃªÐÄÒ");
			upLoadBox1.ReadOnly = true;
			upLoadBox1.Size = new Size(394, 59);
			upLoadBox1.TabIndex = 4;
			base.AutoScaleMode = AutoScaleMode.None;
			base.ClientSize = new Size(445, 255);
			base.Controls.Add(upLoadBox1);
			base.Controls.Add(up_FileName);
			base.Controls.Add(button2);
			base.Controls.Add(button1);
			base.FormBorderStyle = FormBorderStyle.FixedSingle;
			base.Name = ("緹⣛ŕƚ");
			this.Text = ("㗜欟刔堘敨挸㏄没淴ಆ㋦擠䋶ᙦᵮⱾⱏⱎⱏⱎⱎⱏⱎⱎⱏⱎⱏⱍⱏⱏⱏⱎⱏ础睋箔祏秐翏腇㦷");
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
