/*
 * Loads two groups of settings into this form, shows them on its controls and writes edits back.
 * The skill group comes from a line-based file at skil208path. Each "key#--- value" line goes into
 * skill208data and then onto the skill 208, 7, 31 and 431 controls. skilldataValueChange copies
 * control edits into that dictionary, and saveSkilldata writes it back out. The weapon-upgrade
 * group lives in the "武器强化" section of ConfigData.dic: InitWuQiUpgrade copies it onto controls,
 * and SaveWuQiUpgrade copies the controls back. InitSkill208 has to fill skill208data first,
 * because the change handler and the save only touch keys that were loaded from the file.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Resources;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace BravoRix
{
    public partial class FunctionSetup : Form
    {
        #region 技能208
        /// <summary>
        /// Fills skill208data from the file, then pushes each known key onto its control. Keys
        /// missing from the file leave that control at its designer value. The dictionary is only
        /// added to, never cleared, so calling this twice keeps the first values read for each key.
        /// </summary>
        private void InitSkill208()
        {
            // With no file, skill208data stays empty, so skilldataValueChange ignores every edit
            // and saveSkilldata likewise returns without writing.
            if (!File.Exists(this.skil208path))
            {
                return;
            }
            string[] array = FileUtil.ReadAllLines(this.skil208path);
            for (int i = 0; i < array.Length; i++)
            {
                string text = array[i];
                // Blank lines are skipped here and are not stored anywhere, so saveSkilldata does
                // not reproduce them.
                if (!text.Equals(""))
                {
                    // The split is on the literal "#--- ", so "[Skill208 Config]xCd#--- 30" gives
                    // key "[Skill208 Config]xCd" and value "30". The section header and name are
                    // joined with no space between them.
                    string key = Regex.Split(text, "#--- ", RegexOptions.IgnoreCase)[0];
                    // A non-empty line without the separator splits into one piece, so index 1
                    // throws IndexOutOfRangeException and the rest of the load stops. If a line
                    // has a second separator, everything after it is dropped from the value.
                    string value = Regex.Split(text, "#--- ", RegexOptions.IgnoreCase)[1];
                    // If a key appears twice, the first line wins and later ones are ignored.
                    if (!this.skill208data.ContainsKey(key))
                    {
                        this.skill208data.Add(key, value);
                    }
                }
            }
            // int.Parse throws FormatException on a non-integer value such as "3.5" or an empty
            // string. Controls filled before that key keep their new values, and those after it
            // keep their old ones.
            if (this.skill208data.ContainsKey("[Skill208 Config]xCd"))
            {
                this.Skill208CD.Value = int.Parse(this.skill208data["[Skill208 Config]xCd"]);
            }
            if (this.skill208data.ContainsKey("[Skill208 Config]xConsumeRage"))
            {
                this.Skill208Rage.Value = int.Parse(this.skill208data["[Skill208 Config]xConsumeRage"]);
            }
            if (this.skill208data.ContainsKey("[Skill208 Config]xEffectRate"))
            {
                this.Skill208PowerRate.Value = int.Parse(this.skill208data["[Skill208 Config]xEffectRate"]);
            }
            if (this.skill208data.ContainsKey("[Skill7 Config]xCdRate"))
            {
                this.Skill7Rate.Value = int.Parse(this.skill208data["[Skill7 Config]xCdRate"]);
            }
            if (this.skill208data.ContainsKey("[Skill7 Config]xEffectRate"))
            {
                this.Skill7PowerRate.Value = int.Parse(this.skill208data["[Skill7 Config]xEffectRate"]);
            }
            // The skill 31 thresholds go into Text as raw strings with no parsing. Any text,
            // numeric or not, survives a load and save unchanged.
            if (this.skill208data.ContainsKey("[Skill31 Config]xThreshold0"))
            {
                this.skill31HP0.Text = this.skill208data["[Skill31 Config]xThreshold0"];
            }
            if (this.skill208data.ContainsKey("[Skill31 Config]xThreshold1"))
            {
                this.skill31HP1.Text = this.skill208data["[Skill31 Config]xThreshold1"];
            }
            if (this.skill208data.ContainsKey("[Skill31 Config]xThreshold2"))
            {
                this.skill31HP2.Text = this.skill208data["[Skill31 Config]xThreshold2"];
            }
            if (this.skill208data.ContainsKey("[Skill31 Config]xThreshold3"))
            {
                this.skill31HP3.Text = this.skill208data["[Skill31 Config]xThreshold3"];
            }
            if (this.skill208data.ContainsKey("[Skill31 Config]xThreshold4"))
            {
                this.skill31HP4.Text = this.skill208data["[Skill31 Config]xThreshold4"];
            }
            if (this.skill208data.ContainsKey("[Skill31 Config]xThreshold6"))
            {
                this.skill31HP6.Text = this.skill208data["[Skill31 Config]xThreshold6"];
            }
            if (this.skill208data.ContainsKey("[Skill31 Config]xThreshold5"))
            {
                this.skill31HP5.Text = this.skill208data["[Skill31 Config]xThreshold5"];
            }
            if (this.skill208data.ContainsKey("[Skill31 Config]xThreshold7"))
            {
                this.skill31HP7.Text = this.skill208data["[Skill31 Config]xThreshold7"];
            }
            if (this.skill208data.ContainsKey("[Skill31 Config]xThreshold9"))
            {
                this.skill31HP9.Text = this.skill208data["[Skill31 Config]xThreshold9"];
            }
            if (this.skill208data.ContainsKey("[Skill31 Config]xThreshold8"))
            {
                this.skill31HP8.Text = this.skill208data["[Skill31 Config]xThreshold8"];
            }
            // Suffixes 0 to 9 match the positions of the spd array in skilldataValueChange, which
            // rebuilds the same key from the index.
            if (this.skill208data.ContainsKey("[Skill431 Config]xSpdPct0"))
            {
                this.skill431spdpct0.Value = int.Parse(this.skill208data["[Skill431 Config]xSpdPct0"]);
            }
            if (this.skill208data.ContainsKey("[Skill431 Config]xSpdPct1"))
            {
                this.skill431spdpct1.Value = int.Parse(this.skill208data["[Skill431 Config]xSpdPct1"]);
            }
            if (this.skill208data.ContainsKey("[Skill431 Config]xSpdPct2"))
            {
                this.skill431spdpct2.Value = int.Parse(this.skill208data["[Skill431 Config]xSpdPct2"]);
            }
            if (this.skill208data.ContainsKey("[Skill431 Config]xSpdPct3"))
            {
                this.skill431spdpct3.Value = int.Parse(this.skill208data["[Skill431 Config]xSpdPct3"]);
            }
            if (this.skill208data.ContainsKey("[Skill431 Config]xSpdPct4"))
            {
                this.skill431spdpct4.Value = int.Parse(this.skill208data["[Skill431 Config]xSpdPct4"]);
            }
            if (this.skill208data.ContainsKey("[Skill431 Config]xSpdPct5"))
            {
                this.skill431spdpct5.Value = int.Parse(this.skill208data["[Skill431 Config]xSpdPct5"]);
            }
            if (this.skill208data.ContainsKey("[Skill431 Config]xSpdPct6"))
            {
                this.skill431spdpct6.Value = int.Parse(this.skill208data["[Skill431 Config]xSpdPct6"]);
            }
            if (this.skill208data.ContainsKey("[Skill431 Config]xSpdPct7"))
            {
                this.skill431spdpct7.Value = int.Parse(this.skill208data["[Skill431 Config]xSpdPct7"]);
            }
            if (this.skill208data.ContainsKey("[Skill431 Config]xSpdPct8"))
            {
                this.skill431spdpct8.Value = int.Parse(this.skill208data["[Skill431 Config]xSpdPct8"]);
            }
            if (this.skill208data.ContainsKey("[Skill431 Config]xSpdPct9"))
            {
                this.skill431spdpct9.Value = int.Parse(this.skill208data["[Skill431 Config]xSpdPct9"]);
            }
            if (this.skill208data.ContainsKey("[Skill431 Config]xTime"))
            {
                this.skill431time.Value = int.Parse(this.skill208data["[Skill431 Config]xTime"]);
            }
            if (this.skill208data.ContainsKey("[Skill431 Config]xCd"))
            {
                this.skill431CD.Value = int.Parse(this.skill208data["[Skill431 Config]xCd"]);
            }
        }

        /// <summary>
        /// Keeps skill208data in step with the skill controls, under the keys InitSkill208 reads
        /// them from. Only keys the file already holds are updated, so the designer's initial
        /// values never enter skill208data ahead of the file's.
        /// </summary>
        private void skilldataValueChange(object sender, EventArgs e)
        {
            // controls and keys are parallel arrays: the control at position i is saved under the
            // key at position i. A control added to one array needs its key at the same index in
            // the other.
            Control[] controls = new Control[] { this.Skill208CD, this.Skill208Rage, this.Skill208PowerRate, this.Skill7Rate, this.Skill7PowerRate, this.skill431time, this.skill431CD };
            string[] keys = new string[] { "[Skill208 Config]xCd", "[Skill208 Config]xConsumeRage", "[Skill208 Config]xEffectRate", "[Skill7 Config]xCdRate", "[Skill7 Config]xEffectRate", "[Skill431 Config]xTime", "[Skill431 Config]xCd" };
            // hp and spd are ordered by suffix so that a control's index is its key number. For
            // example, skill31HP7 sits at index 7 and maps to "[Skill31 Config]xThreshold7".
            Control[] hp = new Control[] { this.skill31HP0, this.skill31HP1, this.skill31HP2, this.skill31HP3, this.skill31HP4, this.skill31HP5, this.skill31HP6, this.skill31HP7, this.skill31HP8, this.skill31HP9 };
            Control[] spd = new Control[] { this.skill431spdpct0, this.skill431spdpct1, this.skill431spdpct2, this.skill431spdpct3, this.skill431spdpct4, this.skill431spdpct5, this.skill431spdpct6, this.skill431spdpct7, this.skill431spdpct8, this.skill431spdpct9 };
            string key = null;
            if (Array.IndexOf(controls, sender) >= 0)
            {
                key = keys[Array.IndexOf(controls, sender)];
            }
            else if (Array.IndexOf(hp, sender) >= 0)
            {
                key = "[Skill31 Config]xThreshold" + Array.IndexOf(hp, sender);
            }
            else if (Array.IndexOf(spd, sender) >= 0)
            {
                key = "[Skill431 Config]xSpdPct" + Array.IndexOf(spd, sender);
            }
            // A sender outside all three arrays, or a key the file never held, changes nothing.
            // This keeps saveSkilldata from adding lines the file did not have.
            if (key == null || !this.skill208data.ContainsKey(key))
            {
                return;
            }
            // A NumericUpDown stores its Value as text, for example 45 becomes "45", which
            // int.Parse in InitSkill208 can read back. Other controls store their Text.
            if (sender is NumericUpDown)
            {
                this.skill208data[key] = ((NumericUpDown)sender).Value.ToString();
            }
            else
            {
                this.skill208data[key] = ((Control)sender).Text;
            }
        }

        /// <summary>
        /// Writes skill208data back as the "key#--- value" lines InitSkill208 reads. Like the
        /// loader, it leaves a missing file alone.
        /// </summary>
        private void saveSkilldata()
        {
            if (!File.Exists(this.skil208path))
            {
                return;
            }
            // Each entry becomes one line, for example key "[Skill208 Config]xCd" with value "45"
            // becomes "[Skill208 Config]xCd#--- 45".
            List<string> lines = new List<string>();
            foreach (KeyValuePair<string, string> kv in this.skill208data)
            {
                lines.Add(kv.Key + "#--- " + kv.Value);
            }
            // The whole file is rewritten from the dictionary. Blank lines and repeated keys from
            // the original are not carried over, since InitSkill208 never stored them.
            FileUtil.WriteAllLines(this.skil208path, lines.ToArray());
        }
        #endregion

        #region 武器强化
        private void InitWuQiUpgrade()
        {
            // The same dictionary object is written by SaveWuQiUpgrade, so edits made there are
            // visible to later reads of this section.
            Dictionary<string, string> dictionary = ConfigData.dic["武器强化"];
            // A missing key reads as "0", but a present non-integer value makes int.Parse throw
            // FormatException before any control is set. There is no local for Weapon[5]Time,
            // which is neither read nor shown here.
            int num = int.Parse(dictionary.ContainsKey("Weapon[1]Lim") ? dictionary["Weapon[1]Lim"] : "0");
            int num2 = int.Parse(dictionary.ContainsKey("Weapon[2]Lim") ? dictionary["Weapon[2]Lim"] : "0");
            int num3 = int.Parse(dictionary.ContainsKey("Weapon[3]Lim") ? dictionary["Weapon[3]Lim"] : "0");
            int num4 = int.Parse(dictionary.ContainsKey("Weapon[4]Lim") ? dictionary["Weapon[4]Lim"] : "0");
            int num5 = int.Parse(dictionary.ContainsKey("Weapon[5]Lim") ? dictionary["Weapon[5]Lim"] : "0");
            int num7 = int.Parse(dictionary.ContainsKey("Weapon[1]Inc") ? dictionary["Weapon[1]Inc"] : "0");
            int num8 = int.Parse(dictionary.ContainsKey("Weapon[2]Inc") ? dictionary["Weapon[2]Inc"] : "0");
            int num9 = int.Parse(dictionary.ContainsKey("Weapon[3]Inc") ? dictionary["Weapon[3]Inc"] : "0");
            int num10 = int.Parse(dictionary.ContainsKey("Weapon[4]Inc") ? dictionary["Weapon[4]Inc"] : "0");
            int num11 = int.Parse(dictionary.ContainsKey("Weapon[5]Inc") ? dictionary["Weapon[5]Inc"] : "0");
            int num12 = int.Parse(dictionary.ContainsKey("Weapon[1]Time") ? dictionary["Weapon[1]Time"] : "0");
            int num13 = int.Parse(dictionary.ContainsKey("Weapon[2]Time") ? dictionary["Weapon[2]Time"] : "0");
            int num14 = int.Parse(dictionary.ContainsKey("Weapon[3]Time") ? dictionary["Weapon[3]Time"] : "0");
            int num15 = int.Parse(dictionary.ContainsKey("Weapon[4]Time") ? dictionary["Weapon[4]Time"] : "0");
            // A value above Maximum or below Minimum shows a message and leaves the control's
            // previous value in place, and SaveWuQiUpgrade then writes that previous value back
            // over the configured one.
            if ((decimal)num <= this.numericUpDown69.Maximum && (decimal)num >= this.numericUpDown69.Minimum)
            {
                // For example, if this control's Maximum were 100, a configured 80 is shown here,
                // while 120 brings up the message quoting 100.
                this.numericUpDown69.Value = (decimal)num;
            }
            else
            {
                // The same message, which quotes Maximum, appears when the value is below Minimum.
                MessageBox.Show("等级上限超过最大值:" + this.numericUpDown69.Maximum);
            }
            if ((decimal)num2 <= this.numericUpDown64.Maximum && (decimal)num2 >= this.numericUpDown64.Minimum)
            {
                this.numericUpDown64.Value = (decimal)num2;
            }
            else
            {
                MessageBox.Show("等级上限超过最大值:" + this.numericUpDown64.Maximum);
            }
            if ((decimal)num3 <= this.numericUpDown70.Maximum && (decimal)num3 >= this.numericUpDown70.Minimum)
            {
                this.numericUpDown70.Value = (decimal)num3;
            }
            else
            {
                MessageBox.Show("等级上限超过最大值:" + this.numericUpDown70.Maximum);
            }
            if ((decimal)num4 <= this.numericUpDown71.Maximum && (decimal)num4 >= this.numericUpDown71.Minimum)
            {
                this.numericUpDown71.Value = (decimal)num4;
            }
            else
            {
                MessageBox.Show("等级上限超过最大值:" + this.numericUpDown71.Maximum);
            }
            // Weapon[5]Lim is read as a flag: the box is checked only for exactly 1, so 0, 2 or a
            // missing key all leave it unchecked.
            this.checkBox16.Checked = (num5 == 1);
            if ((decimal)num7 <= this.numericUpDown75.Maximum && (decimal)num7 >= this.numericUpDown75.Minimum)
            {
                this.numericUpDown75.Value = (decimal)num7;
            }
            else
            {
                MessageBox.Show("等级上限超过最大值:" + this.numericUpDown75.Maximum);
            }
            if ((decimal)num8 <= this.numericUpDown74.Maximum && (decimal)num8 >= this.numericUpDown74.Minimum)
            {
                this.numericUpDown74.Value = (decimal)num8;
            }
            else
            {
                MessageBox.Show("等级上限超过最大值:" + this.numericUpDown74.Maximum);
            }
            if ((decimal)num9 <= this.numericUpDown73.Maximum && (decimal)num9 >= this.numericUpDown73.Minimum)
            {
                this.numericUpDown73.Value = (decimal)num9;
            }
            else
            {
                MessageBox.Show("等级上限超过最大值:" + this.numericUpDown73.Maximum);
            }
            if ((decimal)num10 <= this.numericUpDown77.Maximum && (decimal)num10 >= this.numericUpDown77.Minimum)
            {
                this.numericUpDown77.Value = (decimal)num10;
            }
            else
            {
                MessageBox.Show("等级上限超过最大值:" + this.numericUpDown77.Maximum);
            }
            if ((decimal)num11 <= this.numericUpDown76.Maximum && (decimal)num11 >= this.numericUpDown76.Minimum)
            {
                this.numericUpDown76.Value = (decimal)num11;
            }
            else
            {
                MessageBox.Show("等级上限超过最大值:" + this.numericUpDown76.Maximum);
            }
            if ((decimal)num12 <= this.numericUpDown72.Maximum && (decimal)num12 >= this.numericUpDown72.Minimum)
            {
                this.numericUpDown72.Value = (decimal)num12;
            }
            else
            {
                MessageBox.Show("等级上限超过最大值:" + this.numericUpDown72.Maximum);
            }
            if ((decimal)num13 <= this.numericUpDown80.Maximum && (decimal)num13 >= this.numericUpDown80.Minimum)
            {
                this.numericUpDown80.Value = (decimal)num13;
            }
            else
            {
                MessageBox.Show("等级上限超过最大值:" + this.numericUpDown80.Maximum);
            }
            if ((decimal)num14 <= this.numericUpDown79.Maximum && (decimal)num14 >= this.numericUpDown79.Minimum)
            {
                this.numericUpDown79.Value = (decimal)num14;
            }
            else
            {
                MessageBox.Show("等级上限超过最大值:" + this.numericUpDown79.Maximum);
            }
            // This last check returns early on success, so the message below appears only when the
            // value is out of range, the same as the if/else blocks above.
            if ((decimal)num15 <= this.numericUpDown78.Maximum && (decimal)num15 >= this.numericUpDown78.Minimum)
            {
                this.numericUpDown78.Value = (decimal)num15;
                return;
            }
            MessageBox.Show("等级上限超过最大值:" + this.numericUpDown78.Maximum);
        }

        /// <summary>
        /// Copies the controls back into the shared "武器强化" section. Keys that were absent are
        /// added, so after a save the section holds all fourteen keys. Nothing here writes a file;
        /// only the in-memory section changes.
        /// </summary>
        private void SaveWuQiUpgrade()
        {
            Dictionary<string, string> dictionary = ConfigData.dic["武器强化"];
            // Each control must pair with the same key as in InitWuQiUpgrade, despite the
            // non-sequential control numbers. Swapping a pair would move values between keys on
            // every load and save.
            dictionary["Weapon[1]Lim"] = this.numericUpDown69.Value.ToString();
            dictionary["Weapon[2]Lim"] = this.numericUpDown64.Value.ToString();
            dictionary["Weapon[3]Lim"] = this.numericUpDown70.Value.ToString();
            dictionary["Weapon[4]Lim"] = this.numericUpDown71.Value.ToString();
            // Written as "1" or "0", matching the exact-1 test InitWuQiUpgrade uses for the
            // checkbox.
            dictionary["Weapon[5]Lim"] = (this.checkBox16.Checked ? "1" : "0");
            dictionary["Weapon[1]Inc"] = this.numericUpDown75.Value.ToString();
            dictionary["Weapon[2]Inc"] = this.numericUpDown74.Value.ToString();
            dictionary["Weapon[3]Inc"] = this.numericUpDown73.Value.ToString();
            dictionary["Weapon[4]Inc"] = this.numericUpDown77.Value.ToString();
            dictionary["Weapon[5]Inc"] = this.numericUpDown76.Value.ToString();
            // Only Time entries 1 to 4 are written, so any Weapon[5]Time value in the section
            // stays as it was.
            dictionary["Weapon[1]Time"] = this.numericUpDown72.Value.ToString();
            dictionary["Weapon[2]Time"] = this.numericUpDown80.Value.ToString();
            dictionary["Weapon[3]Time"] = this.numericUpDown79.Value.ToString();
            dictionary["Weapon[4]Time"] = this.numericUpDown78.Value.ToString();
        }
        #endregion
    }
}
