/*
 * Moves settings between one string-to-string section of ConfigData.dic and this form's number
 * inputs, check boxes and radio buttons. Load methods parse each stored text with int.Parse and
 * apply it only when it fits the input's range; otherwise they show a modal message and leave the
 * input as it was. Save methods truncate each input to an int and write it back as text, so a
 * later load reads the same number. The BaoBao and NameViewColor pairs use fixed key lists that
 * must stay matched between load and save, while InitSectionValues and SaveSectionValues key each
 * input by its Name. Every method needs that section to be present in ConfigData.dic.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace BravoRix
{
    public partial class FunctionSetup : Form
    {
        /// <summary>
        /// Copies stored numbers and 1/0 switches from the shared section into this form's inputs.
        /// A missing key falls back to one shared default text. A present key whose text is not an
        /// integer makes int.Parse throw, and nothing in this method catches it. NoInlining keeps
        /// the method as its own stack frame, so it shows by name in stack traces.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitBaoBao()
        {
            // SaveBaoBao and InitNameViewColor use this same section. If the section is not in
            // ConfigData.dic, the indexer throws KeyNotFoundException before any input is touched.
            Dictionary<string, string> dictionary = ConfigData.dic[StringLookup.MessageTable.Decode(3190)];
            // All nine values of this group are parsed before any input is set. One unparsable
            // entry therefore stops the load with every input in the group still holding its
            // previous value.
            int value25 = int.Parse(dictionary.ContainsKey(StringLookup.MessageTable.Decode(28514)) ? dictionary[StringLookup.MessageTable.Decode(28514)] : StringLookup.MessageTable.Decode(3612));
            // int.Parse with default styles accepts surrounding whitespace and a leading sign, so
            // a stored " -7 " reads as -7. A text such as "7.0" or "abc" throws FormatException,
            // and a number beyond the int range throws OverflowException.
            int value46 = int.Parse(dictionary.ContainsKey(StringLookup.MessageTable.Decode(28540)) ? dictionary[StringLookup.MessageTable.Decode(28540)] : StringLookup.MessageTable.Decode(3612));
            int value47 = int.Parse(dictionary.ContainsKey(StringLookup.MessageTable.Decode(28566)) ? dictionary[StringLookup.MessageTable.Decode(28566)] : StringLookup.MessageTable.Decode(3612));
            int value48 = int.Parse(dictionary.ContainsKey(StringLookup.MessageTable.Decode(28592)) ? dictionary[StringLookup.MessageTable.Decode(28592)] : StringLookup.MessageTable.Decode(3612));
            int value49 = int.Parse(dictionary.ContainsKey(StringLookup.MessageTable.Decode(28618)) ? dictionary[StringLookup.MessageTable.Decode(28618)] : StringLookup.MessageTable.Decode(3612));
            int value50 = int.Parse(dictionary.ContainsKey(StringLookup.MessageTable.Decode(28644)) ? dictionary[StringLookup.MessageTable.Decode(28644)] : StringLookup.MessageTable.Decode(3612));
            int value51 = int.Parse(dictionary.ContainsKey(StringLookup.MessageTable.Decode(28670)) ? dictionary[StringLookup.MessageTable.Decode(28670)] : StringLookup.MessageTable.Decode(3612));
            int value52 = int.Parse(dictionary.ContainsKey(StringLookup.MessageTable.Decode(28696)) ? dictionary[StringLookup.MessageTable.Decode(28696)] : StringLookup.MessageTable.Decode(3612));
            int value53 = int.Parse(dictionary.ContainsKey(StringLookup.MessageTable.Decode(28722)) ? dictionary[StringLookup.MessageTable.Decode(28722)] : StringLookup.MessageTable.Decode(3612));
            // Each stored value is checked against the input's Maximum and Minimum, as the Value
            // setter throws ArgumentOutOfRangeException outside them.
            if ((decimal)value25 <= this.numericUpDown25.Maximum && (decimal)value25 >= this.numericUpDown25.Minimum)
            {
                // Setting Value to a different number raises the control's ValueChanged event, so
                // any handler for it runs during this load, before the remaining inputs are
                // filled.
                this.numericUpDown25.Value = (decimal)value25;
            }
            else
            {
                // Out of range, the input keeps whatever it already held and a modal box
                // shows the message with the limit appended. For example, a stored 150 against a
                // Maximum of 100 ends the message with "100". Each out-of-range value opens its
                // own box, one after another, and the load resumes after each is closed.
                MessageBox.Show(StringLookup.MessageTable.Decode(28748) + this.numericUpDown25.Maximum);
            }
            // numericUpDown46 to numericUpDown53 follow the same pattern with their own message
            // keys. Each box appends only the Maximum, even for a value below Minimum: -5 against
            // a range of 0 to 100 still ends with "100".
            if ((decimal)value46 <= this.numericUpDown46.Maximum && (decimal)value46 >= this.numericUpDown46.Minimum)
            {
                this.numericUpDown46.Value = (decimal)value46;
            }
            else
            {
                MessageBox.Show(StringLookup.MessageTable.Decode(28820) + this.numericUpDown46.Maximum);
            }
            if ((decimal)value47 <= this.numericUpDown47.Maximum && (decimal)value47 >= this.numericUpDown47.Minimum)
            {
                this.numericUpDown47.Value = (decimal)value47;
            }
            else
            {
                MessageBox.Show(StringLookup.MessageTable.Decode(28892) + this.numericUpDown47.Maximum);
            }
            if ((decimal)value48 <= this.numericUpDown48.Maximum && (decimal)value48 >= this.numericUpDown48.Minimum)
            {
                this.numericUpDown48.Value = (decimal)value48;
            }
            else
            {
                MessageBox.Show(StringLookup.MessageTable.Decode(28964) + this.numericUpDown48.Maximum);
            }
            if ((decimal)value49 <= this.numericUpDown49.Maximum && (decimal)value49 >= this.numericUpDown49.Minimum)
            {
                this.numericUpDown49.Value = (decimal)value49;
            }
            else
            {
                MessageBox.Show(StringLookup.MessageTable.Decode(29036) + this.numericUpDown49.Maximum);
            }
            if ((decimal)value50 <= this.numericUpDown50.Maximum && (decimal)value50 >= this.numericUpDown50.Minimum)
            {
                this.numericUpDown50.Value = (decimal)value50;
            }
            else
            {
                MessageBox.Show(StringLookup.MessageTable.Decode(29108) + this.numericUpDown50.Maximum);
            }
            if ((decimal)value51 <= this.numericUpDown51.Maximum && (decimal)value51 >= this.numericUpDown51.Minimum)
            {
                this.numericUpDown51.Value = (decimal)value51;
            }
            else
            {
                MessageBox.Show(StringLookup.MessageTable.Decode(29180) + this.numericUpDown51.Maximum);
            }
            if ((decimal)value52 <= this.numericUpDown52.Maximum && (decimal)value52 >= this.numericUpDown52.Minimum)
            {
                this.numericUpDown52.Value = (decimal)value52;
            }
            else
            {
                MessageBox.Show(StringLookup.MessageTable.Decode(29252) + this.numericUpDown52.Maximum);
            }
            if ((decimal)value53 <= this.numericUpDown53.Maximum && (decimal)value53 >= this.numericUpDown53.Minimum)
            {
                this.numericUpDown53.Value = (decimal)value53;
            }
            else
            {
                // numericUpDown53 is the last input in the first group. Once its box closes, every
                // first-group input whose value fit is already set, and no second-group key has
                // been parsed yet.
                MessageBox.Show(StringLookup.MessageTable.Decode(29324) + this.numericUpDown53.Maximum);
            }
            // Same parse-then-assign order for the second group. Keys are paired with
            // numericUpDown62 down to numericUpDown54. SaveBaoBao writes each key from the same
            // input, so a change to one side must be matched on the other, or values will move
            // between inputs.
            int value62 = int.Parse(dictionary.ContainsKey(StringLookup.MessageTable.Decode(29396)) ? dictionary[StringLookup.MessageTable.Decode(29396)] : StringLookup.MessageTable.Decode(3612));
            int value61 = int.Parse(dictionary.ContainsKey(StringLookup.MessageTable.Decode(29442)) ? dictionary[StringLookup.MessageTable.Decode(29442)] : StringLookup.MessageTable.Decode(3612));
            int value60 = int.Parse(dictionary.ContainsKey(StringLookup.MessageTable.Decode(29488)) ? dictionary[StringLookup.MessageTable.Decode(29488)] : StringLookup.MessageTable.Decode(3612));
            int value59 = int.Parse(dictionary.ContainsKey(StringLookup.MessageTable.Decode(29534)) ? dictionary[StringLookup.MessageTable.Decode(29534)] : StringLookup.MessageTable.Decode(3612));
            int value58 = int.Parse(dictionary.ContainsKey(StringLookup.MessageTable.Decode(29580)) ? dictionary[StringLookup.MessageTable.Decode(29580)] : StringLookup.MessageTable.Decode(3612));
            int value57 = int.Parse(dictionary.ContainsKey(StringLookup.MessageTable.Decode(29626)) ? dictionary[StringLookup.MessageTable.Decode(29626)] : StringLookup.MessageTable.Decode(3612));
            int value56 = int.Parse(dictionary.ContainsKey(StringLookup.MessageTable.Decode(29672)) ? dictionary[StringLookup.MessageTable.Decode(29672)] : StringLookup.MessageTable.Decode(3612));
            int value55 = int.Parse(dictionary.ContainsKey(StringLookup.MessageTable.Decode(29718)) ? dictionary[StringLookup.MessageTable.Decode(29718)] : StringLookup.MessageTable.Decode(3612));
            // value54 is parsed last. A failure here, after eight good parses, still leaves every
            // second-group input untouched, while the first group is already applied.
            int value54 = int.Parse(dictionary.ContainsKey(StringLookup.MessageTable.Decode(29760)) ? dictionary[StringLookup.MessageTable.Decode(29760)] : StringLookup.MessageTable.Decode(3612));
            // Same range check as the first group.
            if ((decimal)value62 <= this.numericUpDown62.Maximum && (decimal)value62 >= this.numericUpDown62.Minimum)
            {
                // Inputs are assigned from numericUpDown62 down to numericUpDown54, so message
                // boxes for several out-of-range values come up in that order.
                this.numericUpDown62.Value = (decimal)value62;
            }
            else
            {
                MessageBox.Show(StringLookup.MessageTable.Decode(29786) + this.numericUpDown62.Maximum);
            }
            if ((decimal)value61 <= this.numericUpDown61.Maximum && (decimal)value61 >= this.numericUpDown61.Minimum)
            {
                this.numericUpDown61.Value = (decimal)value61;
            }
            else
            {
                MessageBox.Show(StringLookup.MessageTable.Decode(29878) + this.numericUpDown61.Maximum);
            }
            if ((decimal)value60 <= this.numericUpDown60.Maximum && (decimal)value60 >= this.numericUpDown60.Minimum)
            {
                this.numericUpDown60.Value = (decimal)value60;
            }
            else
            {
                MessageBox.Show(StringLookup.MessageTable.Decode(29970) + this.numericUpDown60.Maximum);
            }
            if ((decimal)value59 <= this.numericUpDown59.Maximum && (decimal)value59 >= this.numericUpDown59.Minimum)
            {
                this.numericUpDown59.Value = (decimal)value59;
            }
            else
            {
                MessageBox.Show(StringLookup.MessageTable.Decode(30062) + this.numericUpDown59.Maximum);
            }
            if ((decimal)value58 <= this.numericUpDown58.Maximum && (decimal)value58 >= this.numericUpDown58.Minimum)
            {
                this.numericUpDown58.Value = (decimal)value58;
            }
            else
            {
                MessageBox.Show(StringLookup.MessageTable.Decode(30154) + this.numericUpDown58.Maximum);
            }
            if ((decimal)value57 <= this.numericUpDown57.Maximum && (decimal)value57 >= this.numericUpDown57.Minimum)
            {
                this.numericUpDown57.Value = (decimal)value57;
            }
            else
            {
                MessageBox.Show(StringLookup.MessageTable.Decode(30246) + this.numericUpDown57.Maximum);
            }
            if ((decimal)value56 <= this.numericUpDown56.Maximum && (decimal)value56 >= this.numericUpDown56.Minimum)
            {
                this.numericUpDown56.Value = (decimal)value56;
            }
            else
            {
                MessageBox.Show(StringLookup.MessageTable.Decode(30338) + this.numericUpDown56.Maximum);
            }
            if ((decimal)value55 <= this.numericUpDown55.Maximum && (decimal)value55 >= this.numericUpDown55.Minimum)
            {
                this.numericUpDown55.Value = (decimal)value55;
            }
            else
            {
                MessageBox.Show(StringLookup.MessageTable.Decode(30430) + this.numericUpDown55.Maximum);
            }
            if ((decimal)value54 <= this.numericUpDown54.Maximum && (decimal)value54 >= this.numericUpDown54.Minimum)
            {
                this.numericUpDown54.Value = (decimal)value54;
            }
            else
            {
                MessageBox.Show(StringLookup.MessageTable.Decode(30518) + this.numericUpDown54.Maximum);
            }
            // The switch and its two numbers are all parsed before any of them is applied.
            int enabled9 = int.Parse(dictionary.ContainsKey(StringLookup.MessageTable.Decode(30590)) ? dictionary[StringLookup.MessageTable.Decode(30590)] : StringLookup.MessageTable.Decode(3612));
            int value63 = int.Parse(dictionary.ContainsKey(StringLookup.MessageTable.Decode(30624)) ? dictionary[StringLookup.MessageTable.Decode(30624)] : StringLookup.MessageTable.Decode(3612));
            // value65 is parsed together with the switch. Unparsable text here stops the load
            // before checkBox9 changes, while both number groups above stay applied.
            int value65 = int.Parse(dictionary.ContainsKey(StringLookup.MessageTable.Decode(30666)) ? dictionary[StringLookup.MessageTable.Decode(30666)] : StringLookup.MessageTable.Decode(3612));
            // Only 1 and 0 change the box. Any other stored number leaves checkBox9 in its current
            // state.
            if (enabled9 == 1)
            {
                // Changing Checked raises CheckedChanged, so a handler tied to checkBox9 sees the
                // stored state before numericUpDown63 and numericUpDown65 are filled.
                this.checkBox9.Checked = true;
            }
            else if (enabled9 == 0)
            {
                this.checkBox9.Checked = false;
            }
            if ((decimal)value63 <= this.numericUpDown63.Maximum && (decimal)value63 >= this.numericUpDown63.Minimum)
            {
                this.numericUpDown63.Value = (decimal)value63;
            }
            else
            {
                MessageBox.Show(StringLookup.MessageTable.Decode(30710) + this.numericUpDown63.Maximum);
            }
            if ((decimal)value65 <= this.numericUpDown65.Maximum && (decimal)value65 >= this.numericUpDown65.Minimum)
            {
                this.numericUpDown65.Value = (decimal)value65;
            }
            else
            {
                MessageBox.Show(StringLookup.MessageTable.Decode(30798) + this.numericUpDown65.Maximum);
            }
            // enabled11 and value66 are both parsed before either is applied. Because the groups
            // above are already applied, bad text here leaves checkBox9, numericUpDown63 and
            // numericUpDown65 holding their loaded values.
            int enabled11 = int.Parse(dictionary.ContainsKey(StringLookup.MessageTable.Decode(30888)) ? dictionary[StringLookup.MessageTable.Decode(30888)] : StringLookup.MessageTable.Decode(3612));
            int value66 = int.Parse(dictionary.ContainsKey(StringLookup.MessageTable.Decode(30932)) ? dictionary[StringLookup.MessageTable.Decode(30932)] : StringLookup.MessageTable.Decode(3612));
            // Same 1/0 rule as checkBox9.
            if (enabled11 == 1)
            {
                this.checkBox11.Checked = true;
            }
            else if (enabled11 == 0)
            {
                this.checkBox11.Checked = false;
            }
            if ((decimal)value66 <= this.numericUpDown66.Maximum && (decimal)value66 >= this.numericUpDown66.Minimum)
            {
                this.numericUpDown66.Value = (decimal)value66;
            }
            else
            {
                MessageBox.Show(StringLookup.MessageTable.Decode(30984) + this.numericUpDown66.Maximum);
            }
            // enabled13 is parsed and applied on its own. No later failure can undo it, because
            // nothing here restores earlier inputs.
            int enabled13 = int.Parse(dictionary.ContainsKey(StringLookup.MessageTable.Decode(31082)) ? dictionary[StringLookup.MessageTable.Decode(31082)] : StringLookup.MessageTable.Decode(3612));
            // Same 1/0 rule; no number input is tied to this switch.
            if (enabled13 == 1)
            {
                this.checkBox13.Checked = true;
            }
            else if (enabled13 == 0)
            {
                this.checkBox13.Checked = false;
            }
            // From here each number is parsed and applied immediately, so bad text for value68
            // leaves numericUpDown67 already set.
            int value67 = int.Parse(dictionary.ContainsKey(StringLookup.MessageTable.Decode(31118)) ? dictionary[StringLookup.MessageTable.Decode(31118)] : StringLookup.MessageTable.Decode(3612));
            if ((decimal)value67 <= this.numericUpDown67.Maximum && (decimal)value67 >= this.numericUpDown67.Minimum)
            {
                this.numericUpDown67.Value = (decimal)value67;
            }
            else
            {
                MessageBox.Show(StringLookup.MessageTable.Decode(31150) + this.numericUpDown67.Maximum);
            }
            int value68 = int.Parse(dictionary.ContainsKey(StringLookup.MessageTable.Decode(31228)) ? dictionary[StringLookup.MessageTable.Decode(31228)] : StringLookup.MessageTable.Decode(3612));
            if ((decimal)value68 <= this.numericUpDown68.Maximum && (decimal)value68 >= this.numericUpDown68.Minimum)
            {
                this.numericUpDown68.Value = (decimal)value68;
            }
            else
            {
                MessageBox.Show(StringLookup.MessageTable.Decode(31258) + this.numericUpDown68.Maximum);
            }
            // Same 1/0 rule as the other switches.
            int enabled14 = int.Parse(dictionary.ContainsKey(StringLookup.MessageTable.Decode(31334)) ? dictionary[StringLookup.MessageTable.Decode(31334)] : StringLookup.MessageTable.Decode(3612));
            // This is the last step. A stored value other than 1 or 0 ends the load with
            // checkBox14 unchanged, and no message is shown, because switches never get one.
            if (enabled14 == 1)
            {
                this.checkBox14.Checked = true;
            }
            else if (enabled14 == 0)
            {
                this.checkBox14.Checked = false;
            }
        }

        /// <summary>
        /// Writes every input back into the shared section in place, as the integer text that
        /// InitBaoBao parses. The indexer adds keys that are absent, so after one save the load's
        /// default fallback no longer applies to any of these keys.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SaveBaoBao()
        {
            // The explicit decimal-to-int cast drops any fraction toward zero: 12.9 becomes 12 and
            // -12.9 becomes -12. It throws OverflowException outside the int range.
            int value25 = (int)this.numericUpDown25.Value;
            int value46 = (int)this.numericUpDown46.Value;
            int value47 = (int)this.numericUpDown47.Value;
            int value48 = (int)this.numericUpDown48.Value;
            int value49 = (int)this.numericUpDown49.Value;
            int value50 = (int)this.numericUpDown50.Value;
            int value51 = (int)this.numericUpDown51.Value;
            int value52 = (int)this.numericUpDown52.Value;
            int value53 = (int)this.numericUpDown53.Value;
            // All nine inputs are read before the section is touched, so a throwing cast above
            // leaves this group's entries unchanged.
            Dictionary<string, string> dictionary = ConfigData.dic[StringLookup.MessageTable.Decode(3190)];
            // Concatenating with "" turns each int into its decimal text, so 12 becomes "12" and
            // -3 becomes "-3". int.Parse in InitBaoBao reads these back as the same numbers.
            dictionary[StringLookup.MessageTable.Decode(28514)] = "" + value25;
            dictionary[StringLookup.MessageTable.Decode(28540)] = "" + value46;
            dictionary[StringLookup.MessageTable.Decode(28566)] = "" + value47;
            dictionary[StringLookup.MessageTable.Decode(28592)] = "" + value48;
            dictionary[StringLookup.MessageTable.Decode(28618)] = "" + value49;
            dictionary[StringLookup.MessageTable.Decode(28644)] = "" + value50;
            dictionary[StringLookup.MessageTable.Decode(28670)] = "" + value51;
            dictionary[StringLookup.MessageTable.Decode(28696)] = "" + value52;
            dictionary[StringLookup.MessageTable.Decode(28722)] = "" + value53;
            // Keys here must stay paired with the same inputs as in InitBaoBao's second group.
            int value62 = (int)this.numericUpDown62.Value;
            int value61 = (int)this.numericUpDown61.Value;
            int value60 = (int)this.numericUpDown60.Value;
            int value59 = (int)this.numericUpDown59.Value;
            int value58 = (int)this.numericUpDown58.Value;
            int value57 = (int)this.numericUpDown57.Value;
            int value56 = (int)this.numericUpDown56.Value;
            int value55 = (int)this.numericUpDown55.Value;
            int value54 = (int)this.numericUpDown54.Value;
            dictionary[StringLookup.MessageTable.Decode(29396)] = "" + value62;
            dictionary[StringLookup.MessageTable.Decode(29442)] = "" + value61;
            dictionary[StringLookup.MessageTable.Decode(29488)] = "" + value60;
            dictionary[StringLookup.MessageTable.Decode(29534)] = "" + value59;
            dictionary[StringLookup.MessageTable.Decode(29580)] = "" + value58;
            dictionary[StringLookup.MessageTable.Decode(29626)] = "" + value57;
            dictionary[StringLookup.MessageTable.Decode(29672)] = "" + value56;
            dictionary[StringLookup.MessageTable.Decode(29718)] = "" + value55;
            dictionary[StringLookup.MessageTable.Decode(29760)] = "" + value54;
            // Switches are stored as 1 or 0, the only two values InitBaoBao maps back onto a check
            // box.
            int enabled9 = 0;
            // enabled9 ends as 1 when checkBox9 is checked and 0 when it is not. The else branch
            // sets the same 0 it started with.
            if (this.checkBox9.Checked)
            {
                enabled9 = 1;
            }
            else if (!this.checkBox9.Checked)
            {
                enabled9 = 0;
            }
            int value63 = (int)this.numericUpDown63.Value;
            int value65 = (int)this.numericUpDown65.Value;
            // Written after the two casts, so a throw there leaves this switch's stored value as
            // it was.
            dictionary[StringLookup.MessageTable.Decode(30590)] = "" + enabled9;
            dictionary[StringLookup.MessageTable.Decode(30624)] = "" + value63;
            dictionary[StringLookup.MessageTable.Decode(30666)] = "" + value65;
            // Same mapping for checkBox11. It is read and stored only after the checkBox9 group is
            // already written.
            int enabled11 = 0;
            if (this.checkBox11.Checked)
            {
                enabled11 = 1;
            }
            else if (!this.checkBox11.Checked)
            {
                enabled11 = 0;
            }
            // value66 is cast before both writes, so a throw here leaves the checkBox11 key and
            // its number unchanged together.
            int value66 = (int)this.numericUpDown66.Value;
            dictionary[StringLookup.MessageTable.Decode(30888)] = "" + enabled11;
            dictionary[StringLookup.MessageTable.Decode(30932)] = "" + value66;
            int enabled13 = 0;
            if (this.checkBox13.Checked)
            {
                enabled13 = 1;
            }
            else if (!this.checkBox13.Checked)
            {
                enabled13 = 0;
            }
            // checkBox13 has no number tied to it, so its text is written as soon as it is mapped.
            dictionary[StringLookup.MessageTable.Decode(31082)] = "" + enabled13;
            // From here each number is cast and written at once, so a throw at numericUpDown68
            // keeps the new numericUpDown67 entry.
            int value67 = (int)this.numericUpDown67.Value;
            dictionary[StringLookup.MessageTable.Decode(31118)] = "" + value67;
            int value68 = (int)this.numericUpDown68.Value;
            dictionary[StringLookup.MessageTable.Decode(31228)] = "" + value68;
            int enabled14 = 0;
            if (this.checkBox14.Checked)
            {
                enabled14 = 1;
            }
            else if (!this.checkBox14.Checked)
            {
                enabled14 = 0;
            }
            dictionary[StringLookup.MessageTable.Decode(31334)] = "" + enabled14;
        }

        /// <summary>
        /// Loads seven numbers from the same section into numericUpDown32 down to numericUpDown26.
        /// All seven are parsed before any input is set. NoInlining keeps the method as its own
        /// frame in stack traces.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitNameViewColor()
        {
            // Same section as InitBaoBao. If the section is absent, the indexer throws before any
            // key is read.
            Dictionary<string, string> dictionary = ConfigData.dic[StringLookup.MessageTable.Decode(3190)];
            // These six keys have no fallback. A missing one throws KeyNotFoundException and stops
            // this tab's load before any of the seven inputs is set.
            int value32 = int.Parse(dictionary[StringLookup.MessageTable.Decode(31376)]);
            int value31 = int.Parse(dictionary[StringLookup.MessageTable.Decode(31410)]);
            int value30 = int.Parse(dictionary[StringLookup.MessageTable.Decode(31448)]);
            int value29 = int.Parse(dictionary[StringLookup.MessageTable.Decode(31486)]);
            int value28 = int.Parse(dictionary[StringLookup.MessageTable.Decode(31532)]);
            int value27 = int.Parse(dictionary[StringLookup.MessageTable.Decode(31570)]);
            // Only this key has a fallback, and its default text is different from the shared
            // default used in InitBaoBao.
            int value26 = int.Parse(dictionary.ContainsKey(StringLookup.MessageTable.Decode(31616)) ? dictionary[StringLookup.MessageTable.Decode(31616)] : StringLookup.MessageTable.Decode(31654));
            // Same range check as InitBaoBao.
            if ((decimal)value32 <= this.numericUpDown32.Maximum && (decimal)value32 >= this.numericUpDown32.Minimum)
            {
                // Inputs are filled from numericUpDown32 downward, and boxes for several
                // out-of-range values open in that same order.
                this.numericUpDown32.Value = (decimal)value32;
            }
            else
            {
                // One modal box per out-of-range value, each ending with that input's Maximum.
                MessageBox.Show(StringLookup.MessageTable.Decode(31664) + this.numericUpDown32.Maximum);
            }
            if ((decimal)value31 <= this.numericUpDown31.Maximum && (decimal)value31 >= this.numericUpDown31.Minimum)
            {
                this.numericUpDown31.Value = (decimal)value31;
            }
            else
            {
                MessageBox.Show(StringLookup.MessageTable.Decode(31744) + this.numericUpDown31.Maximum);
            }
            if ((decimal)value30 <= this.numericUpDown30.Maximum && (decimal)value30 >= this.numericUpDown30.Minimum)
            {
                this.numericUpDown30.Value = (decimal)value30;
            }
            else
            {
                MessageBox.Show(StringLookup.MessageTable.Decode(31828) + this.numericUpDown30.Maximum);
            }
            if ((decimal)value29 <= this.numericUpDown29.Maximum && (decimal)value29 >= this.numericUpDown29.Minimum)
            {
                this.numericUpDown29.Value = (decimal)value29;
            }
            else
            {
                MessageBox.Show(StringLookup.MessageTable.Decode(31912) + this.numericUpDown29.Maximum);
            }
            if ((decimal)value28 <= this.numericUpDown28.Maximum && (decimal)value28 >= this.numericUpDown28.Minimum)
            {
                this.numericUpDown28.Value = (decimal)value28;
            }
            else
            {
                MessageBox.Show(StringLookup.MessageTable.Decode(32004) + this.numericUpDown28.Maximum);
            }
            if ((decimal)value27 <= this.numericUpDown27.Maximum && (decimal)value27 >= this.numericUpDown27.Minimum)
            {
                this.numericUpDown27.Value = (decimal)value27;
            }
            else
            {
                MessageBox.Show(StringLookup.MessageTable.Decode(32088) + this.numericUpDown27.Maximum);
            }
            // numericUpDown26 is checked last. Whether its value came from the stored key or the
            // fallback, it is applied as long as it parses and fits the range.
            if ((decimal)value26 <= this.numericUpDown26.Maximum && (decimal)value26 >= this.numericUpDown26.Minimum)
            {
                this.numericUpDown26.Value = (decimal)value26;
            }
            else
            {
                MessageBox.Show(StringLookup.MessageTable.Decode(32180) + this.numericUpDown26.Maximum);
            }
        }

        /// <summary>
        /// Writes numericUpDown32 down to numericUpDown26 back under the keys InitNameViewColor
        /// reads.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SaveNameViewColor()
        {
            // Each input is cast and written in one step, from numericUpDown32 down to
            // numericUpDown26. A cast that throws keeps the entries already written and leaves the
            // rest as they were.
            Dictionary<string, string> dictionary = ConfigData.dic[StringLookup.MessageTable.Decode(3190)];
            dictionary[StringLookup.MessageTable.Decode(31376)] = "" + (int)this.numericUpDown32.Value;
            dictionary[StringLookup.MessageTable.Decode(31410)] = "" + (int)this.numericUpDown31.Value;
            dictionary[StringLookup.MessageTable.Decode(31448)] = "" + (int)this.numericUpDown30.Value;
            dictionary[StringLookup.MessageTable.Decode(31486)] = "" + (int)this.numericUpDown29.Value;
            dictionary[StringLookup.MessageTable.Decode(31532)] = "" + (int)this.numericUpDown28.Value;
            dictionary[StringLookup.MessageTable.Decode(31570)] = "" + (int)this.numericUpDown27.Value;
            // After a save, all seven keys exist. The six keys InitNameViewColor reads without a
            // fallback then no longer throw KeyNotFoundException, and numericUpDown26 no longer
            // uses its default.
            dictionary[StringLookup.MessageTable.Decode(31616)] = "" + (int)this.numericUpDown26.Value;
        }

        /// <summary>
        /// Inputs are handled in the order passed. If a stored text fails to parse, the inputs
        /// before it are already set and those after it are not.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitHP()
        {
            // If radioButton12 and radioButton11 share a container with AutoCheck on, checking one
            // clears the other. When both keys hold 1, radioButton11 is set later and ends
            // checked; when both hold 0, neither is checked.
            InitSectionValues(this.numericUpDown44, this.numericUpDown43, this.numericUpDown42, this.numericUpDown41, this.radioButton12, this.radioButton11);
        }

        /// <summary>
        /// Same layout as InitHP, with four number inputs followed by two radio buttons, each
        /// loaded from the key equal to its Name.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitMP()
        {
            InitSectionValues(this.numericUpDown40, this.numericUpDown39, this.numericUpDown38, this.numericUpDown37, this.radioButton10, this.radioButton9);
        }

        /// <summary>
        /// Same layout as InitHP and InitMP, for numericUpDown36 to numericUpDown33 and
        /// radioButton8 and radioButton7.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitMHP()
        {
            InitSectionValues(this.numericUpDown36, this.numericUpDown35, this.numericUpDown34, this.numericUpDown33, this.radioButton8, this.radioButton7);
        }

        /// <summary>
        /// A single number input. A missing key leaves numericUpDown45 unchanged and applies no
        /// default, unlike the fixed-key loads above.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitLuck()
        {
            InitSectionValues(this.numericUpDown45);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitOtherSet1()
        {
            // A stored "2" unchecks checkBox15, because any value other than 1 maps to false here.
            // In InitBaoBao, only 0 unchecks a box.
            InitSectionValues(this.checkBox15);
        }

        /// <summary>
        /// Loads inputs from the shared section, each under its own Name as the setup.cfg inputs
        /// are. A missing key leaves the input as it is; a switch is on only for 1.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitSectionValues(params Control[] controls)
        {
            // The section is looked up on every call. A missing section throws before any input is
            // touched, even when the controls array is empty.
            Dictionary<string, string> dictionary = ConfigData.dic[StringLookup.MessageTable.Decode(3190)];
            // Each control is parsed and applied before the next one is read, so an exception
            // partway through leaves the earlier controls already set.
            foreach (Control control in controls)
            {
                // The key is Control.Name, so renaming an input changes its key. The old entry is
                // then ignored, and the input keeps its current value until a save writes the new
                // key.
                if (!dictionary.ContainsKey(control.Name))
                {
                    continue;
                }
                // The text is parsed before the type test. A control of any other type therefore
                // still throws here on unparsable text, even though its value is never used.
                int value = int.Parse(dictionary[control.Name]);
                // Controls other than NumericUpDown, CheckBox and RadioButton match no branch and
                // are left unchanged.
                if (control is NumericUpDown)
                {
                    NumericUpDown numericUpDown = control as NumericUpDown;
                    // With Minimum 0 and Maximum 100, a stored 100 is applied and 101 opens the
                    // message box.
                    if ((decimal)value <= numericUpDown.Maximum && (decimal)value >= numericUpDown.Minimum)
                    {
                        numericUpDown.Value = (decimal)value;
                    }
                    else
                    {
                        // The message names the key and both limits, so a stored 101 against 0 to
                        // 100 shows 0 and 100. The input keeps its value and the loop continues
                        // with the next control.
                        MessageBox.Show("温馨提示，配置中的的键： " + control.Name + "的值保存的配置值超过确定范围，（设置范围" + numericUpDown.Minimum + "到" + numericUpDown.Maximum);
                    }
                }
                else if (control is CheckBox)
                {
                    (control as CheckBox).Checked = (value == 1);
                }
                else if (control is RadioButton)
                {
                    (control as RadioButton).Checked = (value == 1);
                }
            }
        }

        /// <summary>
        /// Writes inputs back under the keys InitSectionValues reads.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SaveSectionValues(params Control[] controls)
        {
            // The indexer adds absent keys, so every NumericUpDown, CheckBox or RadioButton passed
            // has an entry after a full call. Controls of other types get no entry.
            Dictionary<string, string> dictionary = ConfigData.dic[StringLookup.MessageTable.Decode(3190)];
            foreach (Control control in controls)
            {
                if (control is NumericUpDown)
                {
                    // Same truncating cast as SaveBaoBao. It runs between writes, so an
                    // OverflowException keeps the entries already written for earlier controls.
                    dictionary[control.Name] = "" + (int)(control as NumericUpDown).Value;
                }
                else if (control is CheckBox)
                {
                    // "1" and "0" match the value == 1 test in InitSectionValues, so a checked box
                    // saved here loads back as checked.
                    dictionary[control.Name] = (control as CheckBox).Checked ? "1" : "0";
                }
                else if (control is RadioButton)
                {
                    // Each radio button is stored under its own key. A pair therefore saves one
                    // "1" and one "0" when one is checked, or two "0"s when neither is.
                    dictionary[control.Name] = (control as RadioButton).Checked ? "1" : "0";
                }
            }
        }
    }
}
