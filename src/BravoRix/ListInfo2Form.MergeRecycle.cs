/*
 * Lets the user edit two kinds of per-entry settings in this form and keeps them as strings that
 * the loaders split on '|'. One kind is keyed by three joined list selections (peifangListDic);
 * the other is keyed by a group name plus a member (rececleTwoListDic), while rececleOneListDic
 * holds each group's member list. Selection handlers first write the controls back into the record
 * named by listviewname, then reset the controls, parse the newly selected record into them and
 * set listviewname to the new key, so the save must run before the reset. Button handlers add or
 * remove groups and members, keeping the three recycle collections and listView5/listView6 in
 * step, and one writes every group line to rececleFilePath.
 */
namespace BravoRix
{
	using System;
	using System.Collections.Generic;
	using System.Drawing;
	using System.IO;
	using System.Text;
	using System.Windows.Forms;

	public partial class ListInfo2Form : global::System.Windows.Forms.Form
	{
		/// <summary>
		/// Maps a combo box name to a numeric code by exact, case-sensitive comparison against
		/// fourteen fixed strings; the codes are not in name order (the first match returns 12, the
		/// second 2). An empty name returns -1 with no message, while any other unmatched name
		/// shows a message box and also returns -1, so callers get -1 in both cases and write it
		/// into the record as is.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private int merge_GetCurrencyByName(string name)
		{
			string text = name;
			if (text == "")
			{
				return -1;
			}
			if (text == global::vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(57546))
			{
				return 12;
			}
			if (text == global::vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(57570))
			{
				return 2;
			}
			if (text == global::vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(57594))
			{
				return 0;
			}
			if (text == global::vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(57616))
			{
				return 104;
			}
			if (text == global::vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(57638))
			{
				return 7;
			}
			if (text == global::vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(57666))
			{
				return 3;
			}
			if (text == global::vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(57694))
			{
				return 1;
			}
			if (text == global::vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(57718))
			{
				return 13;
			}
			if (text == global::vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(57746))
			{
				return 16;
			}
			if (text == global::vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(57774))
			{
				return 17;
			}
			if (text == global::vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(57800))
			{
				return 18;
			}
			if (text == global::vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(57826))
			{
				return 19;
			}
			if (text == global::vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(57858))
			{
				return 14;
			}
			if (text == global::vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(57890))
			{
				return 15;
			}
			// Reached only for a non-empty name that matched none of the strings above; the
			// message box is owned by this form.
			MessageBox.Show(this, global::vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(56470));
			return -1;
		}

		/// <summary>
		/// Serializes the formula panel's controls into one record and stores it under
		/// listviewname. The first field is 2 when radioButton1 is checked and 1 otherwise. Mode 1
		/// writes nine more fields: numericUpDown8, the currency code from comboBox2,
		/// numericUpDown9, then three text/number pairs. Mode 2 writes only the textBox2 and
		/// textBox3 pairs. Empty text boxes are written as the KX0HrYNeb(57918) string, which the
		/// loader turns back into "", because the loader skips empty fields. The record only
		/// replaces an existing entry; a key not already in peifangListDic is never added.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void saveCurrPeiFangListviewInfo()
		{
			StringBuilder stringBuilder = new StringBuilder();
			int num = 1;
			if (radioButton1.Checked)
			{
				num = 2;
			}
			stringBuilder.Append(num);
			if (num == 1)
			{
				stringBuilder.Append(global::vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(55112)).Append(numericUpDown8.Value);
				string text = comboBox2.Text;
				int num2 = merge_GetCurrencyByName(text);
				stringBuilder.Append(global::vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(55112)).Append(num2);
				stringBuilder.Append(global::vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(55112)).Append(numericUpDown9.Value);
				stringBuilder.Append(global::vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(55112)).Append(textBox2.Text.Equals("") ? global::vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(57918) : textBox2.Text);
				stringBuilder.Append(global::vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(55112)).Append(numericUpDown6.Value);
				stringBuilder.Append(global::vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(55112)).Append(textBox3.Text.Equals("") ? global::vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(57918) : textBox3.Text);
				stringBuilder.Append(global::vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(55112)).Append(numericUpDown7.Value);
				stringBuilder.Append(global::vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(55112)).Append(textBox4.Text.Equals("") ? global::vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(57918) : textBox4.Text);
				stringBuilder.Append(global::vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(55112)).Append(numericUpDown10.Value);
				// In mode 1, matching non-empty values in textBox3 and textBox4 only raise a
				// warning naming the entry; the record is still built and stored.
				if (!textBox4.Text.Equals("") && !textBox3.Text.Equals("") && textBox3.Text == textBox4.Text)
				{
					MessageBox.Show(global::vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(57924) + listviewname);
				}
			}
			else if (num == 2)
			{
				stringBuilder.Append(global::vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(55112)).Append(textBox2.Text.Equals("") ? global::vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(57918) : textBox2.Text);
				stringBuilder.Append(global::vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(55112)).Append(numericUpDown6.Value);
				stringBuilder.Append(global::vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(55112)).Append(textBox3.Text.Equals("") ? global::vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(57918) : textBox3.Text);
				stringBuilder.Append(global::vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(55112)).Append(numericUpDown7.Value);
			}
			// These empty-text warnings apply in both modes and do not stop the store below.
			if (textBox2.Text == "" || textBox2.Text.Equals(""))
			{
				MessageBox.Show(global::vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(57968) + listviewname);
			}
			if (textBox3.Text == "" || textBox3.Text.Equals(""))
			{
				MessageBox.Show(global::vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(57996) + listviewname);
			}
			if (peifangListDic.ContainsKey(listviewname))
			{
				peifangListDic[listviewname] = stringBuilder.ToString();
			}
		}

		/// <summary>
		/// Builds the recycle record for listviewname. Field 0 is 2 when radioButton4 is checked,
		/// else 1. Mode 1 adds the comboBox3 currency code and numericUpDown11; mode 2 adds
		/// textBox8 (or the KX0HrYNeb(57918) placeholder when empty) and numericUpDown12. Example:
		/// mode 1 with code 3, value 50 and the box ticked gives the four fields 1, 3, 50 and 1.
		/// Only an existing rececleTwoListDic entry is overwritten, so a listviewname not in that
		/// dictionary writes nothing.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void saveCurrRececleListviewInfo()
		{
			StringBuilder stringBuilder = new StringBuilder();
			int num = 1;
			if (radioButton4.Checked)
			{
				num = 2;
			}
			stringBuilder.Append(num);
			if (num == 1)
			{
				string text = comboBox3.Text;
				int num2 = merge_GetCurrencyByName(text);
				stringBuilder.Append(global::vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(55112)).Append(num2);
				stringBuilder.Append(global::vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(55112)).Append(numericUpDown11.Value);
			}
			else if (num == 2)
			{
				stringBuilder.Append(global::vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(55112)).Append(textBox8.Text.Equals("") ? global::vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(57918) : textBox8.Text);
				stringBuilder.Append(global::vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(55112)).Append(numericUpDown12.Value);
			}
			// Both modes add exactly two middle fields, so this flag always lands at index 3,
			// where the loader reads it.
			stringBuilder.Append(global::vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(55112)).Append(checkBox2.Checked ? 1 : 0);
			if (rececleTwoListDic.ContainsKey(listviewname))
			{
				rececleTwoListDic[listviewname] = stringBuilder.ToString();
			}
		}

		/// <summary>
		/// Handles a selection in listView3. The entry being left is saved first, while the
		/// controls still hold its values and listviewname still names it. Then the colours are
		/// repainted, resetCompoment clears the controls, and the record under the key built from
		/// the focused texts of listView1, listView2 and listView3 is parsed back. Each field is
		/// applied only if the array is long enough and the field is non-empty, so missing fields
		/// keep their reset values. Numeric fields go through int.Parse and the NumericUpDown Value
		/// setter, which throw on non-numeric text or on values outside the control's range.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void listView3_SelectedIndexChanged_1(object sender, EventArgs e)
		{
			if (!listviewname.Equals(""))
			{
				saveCurrPeiFangListviewInfo();
			}
			// If any of the three lists has no focused item, nothing is repainted or loaded and
			// listviewname keeps the old key, so the next selection saves to that same entry
			// again.
			if (listView1.FocusedItem != null && listView2.FocusedItem != null && listView3.FocusedItem != null)
			{
				foreach (ListViewItem listViewItem in listView3.Items)
				{
					listViewItem.BackColor = SystemColors.Window;
					listViewItem.ForeColor = Color.Black;
				}
				foreach (ListViewItem listViewItem2 in listView3.SelectedItems)
				{
					listViewItem2.BackColor = SystemColors.MenuHighlight;
					listViewItem2.ForeColor = Color.White;
				}
				resetCompoment();
				string text = listView1.FocusedItem.Text + global::vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(11234) + listView2.FocusedItem.Text + global::vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(11234) + listView3.FocusedItem.Text;
				if (peifangListDic.ContainsKey(text))
				{
					string path = peifangListDic[text];
					string[] array = path.Split(new char[]
					{
						'|'
					});
					// The first field decides the layout. The KX0HrYNeb(2728) branch reads the
					// ten-field layout written when radioButton1 is unchecked, and the
					// KX0HrYNeb(13138) branch reads the five-field layout written when it is
					// checked. Any other first field loads nothing and leaves the controls reset.
					if (array != null && array.Length != 0 && array.Length >= 1)
					{
						string mode = array[0];
						if (mode.Equals(global::vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(2728)))
						{
							radioButton1.Checked = false;
							radioButton2.Checked = true;
							if (array.Length >= 2 && !array[1].Equals(""))
							{
								int num = int.Parse(array[1]);
								numericUpDown8.Value = (decimal)num;
							}
							if (array.Length >= 3 && !array[2].Equals(""))
							{
								int currency = int.Parse(array[2]);
								string text2 = merge_GetCurrencyName(currency);
								comboBox2.Text = text2;
							}
							if (array.Length >= 4 && !array[3].Equals(""))
							{
								int num2 = int.Parse(array[3]);
								numericUpDown9.Value = (decimal)num2;
							}
							if (array.Length >= 5 && !array[4].Equals(""))
							{
								string text3 = array[4];
								// A text field equal to the KX0HrYNeb(57918) placeholder is shown
								// as an empty box, undoing the substitution made when saving.
								textBox2.Text = (text3.Equals(global::vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(57918)) ? "" : text3);
							}
							if (array.Length >= 6 && !array[5].Equals(""))
							{
								int num3 = int.Parse(array[5]);
								numericUpDown6.Value = (decimal)num3;
							}
							if (array.Length >= 7 && !array[6].Equals(""))
							{
								string text4 = array[6];
								textBox3.Text = (text4.Equals(global::vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(57918)) ? "" : text4);
							}
							if (array.Length >= 8 && !array[7].Equals(""))
							{
								int num4 = int.Parse(array[7]);
								numericUpDown7.Value = (decimal)num4;
							}
							if (array.Length >= 9 && !array[8].Equals(""))
							{
								string text5 = array[8];
								textBox4.Text = (text5.Equals(global::vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(57918)) ? "" : text5);
							}
							if (array.Length >= 10 && !array[9].Equals(""))
							{
								int num5 = int.Parse(array[9]);
								numericUpDown10.Value = (decimal)num5;
							}
						}
						else if (mode.Equals(global::vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(13138)))
						{
							radioButton1.Checked = true;
							radioButton2.Checked = false;
							if (array.Length >= 2 && !array[1].Equals(""))
							{
								string text6 = array[1];
								textBox2.Text = (text6.Equals(global::vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(57918)) ? "" : text6);
							}
							if (array.Length >= 3 && !array[2].Equals(""))
							{
								int num6 = int.Parse(array[2]);
								numericUpDown6.Value = (decimal)num6;
							}
							if (array.Length >= 4 && !array[3].Equals(""))
							{
								string text7 = array[3];
								textBox3.Text = (text7.Equals(global::vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(57918)) ? "" : text7);
							}
							if (array.Length >= 5 && !array[4].Equals(""))
							{
								int num7 = int.Parse(array[4]);
								numericUpDown7.Value = (decimal)num7;
							}
						}
					}
				}
				// Set even when the key has no record, so leaving this selection later tries to
				// save under it, and that save skips it because the dictionary lacks the key.
				listviewname = text;
			}
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void button11_Click(object sender, EventArgs e)
		{
			if (listView1.FocusedItem != null && listView2.FocusedItem != null && listView3.FocusedItem != null)
			{
			}
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void label85_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Fills listView6 with the members stored for the group focused in listView5, after
		/// repainting listView5 so only selected rows are highlighted. A group name not in
		/// rececleOneListDic leaves listView6 as it was, and a group with no members clears it and
		/// selects nothing. Otherwise one ListViewItem per member is added in list order and the
		/// first is selected, which raises listView6's SelectedIndexChanged event.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void listView5_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (listView5.FocusedItem == null)
			{
				return;
			}
			foreach (ListViewItem listViewItem in listView5.Items)
			{
				listViewItem.BackColor = SystemColors.Window;
				listViewItem.ForeColor = Color.Black;
			}
			foreach (ListViewItem listViewItem2 in listView5.SelectedItems)
			{
				listViewItem2.BackColor = SystemColors.MenuHighlight;
				listViewItem2.ForeColor = Color.White;
			}
			string text = listView5.FocusedItem.Text;
			if (rececleOneListDic.ContainsKey(text))
			{
				listView6.Items.Clear();
				List<string> list = rececleOneListDic[text];
				if (list.Count > 0)
				{
					ListViewItem[] array = new ListViewItem[list.Count];
					int num = 0;
					foreach (string text2 in list)
					{
						array[num] = new ListViewItem(text2);
						num++;
					}
					listView6.Items.AddRange(array);
					listView6.Focus();
					listView6.Items[0].Selected = true;
				}
			}
		}

		/// <summary>
		/// Does for the recycle panel what the listView3 handler does for the formula panel. It
		/// saves the record named by listviewname, repaints listView6, resets the controls with
		/// resetCompoment1, shows the member name in textBox6 and loads the record for the
		/// group-plus-member key. Field 0 picks the branch: KX0HrYNeb(2728) sets radioButton3 and
		/// reads the currency and numericUpDown11, while KX0HrYNeb(13138) sets radioButton4 and
		/// reads textBox8 and numericUpDown12. Field 3, read in either case, ticks checkBox2 for
		/// any non-zero number. listviewname is shared with the formula panel, so the save writes
		/// only when that key exists in rececleTwoListDic.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void listView6_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (!listviewname.Equals(""))
			{
				saveCurrRececleListviewInfo();
			}
			if (listView5.FocusedItem != null && listView6.FocusedItem != null)
			{
				foreach (ListViewItem listViewItem in listView6.Items)
				{
					listViewItem.BackColor = SystemColors.Window;
					listViewItem.ForeColor = Color.Black;
				}
				foreach (ListViewItem listViewItem2 in listView6.SelectedItems)
				{
					listViewItem2.BackColor = SystemColors.MenuHighlight;
					listViewItem2.ForeColor = Color.White;
				}
				resetCompoment1();
				string text = listView5.FocusedItem.Text + global::vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(11234) + listView6.FocusedItem.Text;
				textBox6.Text = listView6.FocusedItem.Text;
				if (rececleTwoListDic.ContainsKey(text))
				{
					string path = rececleTwoListDic[text];
					string[] array = path.Split(new char[]
					{
						'|'
					});
					if (array != null && array.Length != 0 && array.Length >= 1)
					{
						string mode = array[0];
						if (mode.Equals(global::vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(2728)))
						{
							radioButton3.Checked = true;
							radioButton4.Checked = false;
							if (array.Length >= 2 && !array[1].Equals(""))
							{
								// The stored code is passed to merge_GetCurrencyName and the
								// result becomes comboBox3's text; a -1 written for an unmatched
								// name also arrives here.
								int currency = int.Parse(array[1]);
								string text2 = merge_GetCurrencyName(currency);
								comboBox3.Text = text2;
							}
							if (array.Length >= 3 && !array[2].Equals(""))
							{
								int num = int.Parse(array[2]);
								numericUpDown11.Value = (decimal)num;
							}
						}
						else if (mode.Equals(global::vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(13138)))
						{
							radioButton3.Checked = false;
							radioButton4.Checked = true;
							if (array.Length >= 2 && !array[1].Equals(""))
							{
								string text3 = array[1];
								textBox8.Text = (text3.Equals(global::vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(57918)) ? "" : text3);
							}
							if (array.Length >= 3 && !array[2].Equals(""))
							{
								int num2 = int.Parse(array[2]);
								numericUpDown12.Value = (decimal)num2;
							}
						}
						if (array.Length >= 4 && !array[3].Equals(""))
						{
							int num3 = int.Parse(array[3]);
							checkBox2.Checked = (num3 == 0 ? 0 : 1) != 0;
						}
					}
				}
				listviewname = text;
			}
		}

		/// <summary>
		/// Writes all recycle groups to rececleFilePath. The current member's controls are saved
		/// first so that unsaved edits are included. For each group and each member, in list order,
		/// it appends the group name, the KX0HrYNeb(3276) string and the member. When the member
		/// has a record, another KX0HrYNeb(3276) follows, then the record with any '|' characters
		/// replaced by spaces, then the KX0HrYNeb(2662) string. A confirmation message is shown
		/// after FileUtil.WriteText2File receives the text.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void button13_Click(object sender, EventArgs e)
		{
			saveCurrRececleListviewInfo();
			StringBuilder stringBuilder = new StringBuilder();
			foreach (string text in rececleOneListDic.Keys)
			{
				List<string> list = rececleOneListDic[text];
				foreach (string str in list)
				{
					stringBuilder.Append(text);
					stringBuilder.Append(global::vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(3276)).Append(str);
					string key = text + global::vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(11234) + str;
					if (rececleTwoListDic.ContainsKey(key))
					{
						string text2 = rececleTwoListDic[key];
						text2 = text2.Replace('|', ' ');
						stringBuilder.Append(global::vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(3276)).Append(text2).Append(global::vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(2662));
					}
				}
			}
			// File.Create returns an open stream, so it is closed at once to release the handle
			// before the write.
			if (!File.Exists(rececleFilePath))
			{
				File.Create(rececleFilePath).Close();
			}
			FileUtil.WriteText2File(rececleFilePath, stringBuilder.ToString());
			MessageBox.Show(global::vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(3264));
		}

		/// <summary>
		/// Adds the member focused in listView4 to the group focused in listView5. It refuses with
		/// a message when the group is unknown or when the member already belongs to any group, so
		/// this path keeps each member in at most one group. It then appends the member to the
		/// group's list, gives it a new record holding only the KX0HrYNeb(2728) mode field, and
		/// adds it as the last listView6 row. Finally it loads that record into the recycle
		/// controls the same way listView6_SelectedIndexChanged does.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void button11_Click_1(object sender, EventArgs e)
		{
			if (listView5.FocusedItem != null && listView4.FocusedItem != null)
			{
				string text = listView4.FocusedItem.Text;
				string text2 = listView5.FocusedItem.Text;
				if (!rececleOneListDic.ContainsKey(text2))
				{
					MessageBox.Show(global::vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(58090));
					return;
				}
				foreach (string text3 in rececleOneListDic.Keys)
				{
					List<string> list = rececleOneListDic[text3];
					if (list != null && list.Contains(text))
					{
						MessageBox.Show(global::vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(58026) + text3 + global::vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(58056));
						return;
					}
				}
				List<string> list2 = rececleOneListDic[text2];
				if (list2 != null && list2.Contains(text))
				{
					MessageBox.Show(global::vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(58066));
					return;
				}
				if (list2 == null)
				{
					list2 = new List<string>();
					rececleOneListDic.Add(text2, list2);
				}
				list2.Add(text);
				string key = text2 + global::vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(11234) + text;
				if (rececleTwoListDic.ContainsKey(key))
				{
					MessageBox.Show(global::vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(58066));
					return;
				}
				// With just one field, the load below sets radioButton3 and leaves every other
				// control at its resetCompoment1 value.
				rececleTwoListDic.Add(key, global::vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(2728));
				listView6.Items.Add(text);
				// The new row is the last one, so Count - 1 indexes it; setting Focused makes it
				// listView6.FocusedItem for the key built below.
				listView6.Items[listView6.Items.Count - 1].Selected = true;
				listView6.Items[listView6.Items.Count - 1].EnsureVisible();
				listView6.Items[listView6.Items.Count - 1].Focused = true;
				listView6.Select();
				resetCompoment1();
				string text4 = listView5.FocusedItem.Text + global::vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(11234) + listView6.FocusedItem.Text;
				textBox6.Text = listView6.FocusedItem.Text;
				if (rececleTwoListDic.ContainsKey(text4))
				{
					string path = rececleTwoListDic[text4];
					string[] array = path.Split(new char[]
					{
						'|'
					});
					if (array != null && array.Length != 0 && array.Length >= 1)
					{
						string mode = array[0];
						if (mode.Equals(global::vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(2728)))
						{
							radioButton3.Checked = true;
							radioButton4.Checked = false;
							if (array.Length >= 2 && !array[1].Equals(""))
							{
								int currency = int.Parse(array[1]);
								string text5 = merge_GetCurrencyName(currency);
								comboBox3.Text = text5;
							}
							if (array.Length >= 3 && !array[2].Equals(""))
							{
								int num = int.Parse(array[2]);
								numericUpDown11.Value = (decimal)num;
							}
						}
						else if (mode.Equals(global::vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(13138)))
						{
							radioButton3.Checked = false;
							radioButton4.Checked = true;
							if (array.Length >= 2 && !array[1].Equals(""))
							{
								string text6 = array[1];
								textBox8.Text = (text6.Equals(global::vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(57918)) ? "" : text6);
							}
							if (array.Length >= 3 && !array[2].Equals(""))
							{
								int num2 = int.Parse(array[2]);
								numericUpDown12.Value = (decimal)num2;
							}
						}
						// listviewname is set only here, inside the parsed-record branch, so that
						// a later save targets the new member.
						listviewname = text4;
					}
				}
			}
		}

		/// <summary>
		/// Removes the member focused in listView6 from the group focused in listView5, together
		/// with its record, its row and the control values. When listView6 holds exactly one row it
		/// refuses with a message, so the last remaining row cannot be removed. An unknown group,
		/// or a member not in the group's list, shows a message and changes nothing. listviewname
		/// is not cleared, but its record is gone, so the next save finds no key and writes
		/// nothing.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void button12_Click(object sender, EventArgs e)
		{
			if (listView6.Items.Count == 1)
			{
				MessageBox.Show(global::vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(58122));
				return;
			}
			if (listView5.FocusedItem != null && listView6.FocusedItem != null)
			{
				string text = listView5.FocusedItem.Text;
				string text2 = listView6.FocusedItem.Text;
				if (!rececleOneListDic.ContainsKey(text))
				{
					MessageBox.Show(global::vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(58164));
					return;
				}
				List<string> list = rececleOneListDic[text];
				if (list != null && list.Contains(text2))
				{
					list.Remove(text2);
					string key = text + global::vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(11234) + text2;
					if (rececleTwoListDic.ContainsKey(key))
					{
						rececleTwoListDic.Remove(key);
					}
					listView6.Items.Remove(listView6.FocusedItem);
					resetCompoment1();
					return;
				}
				MessageBox.Show(global::vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(58152));
			}
		}

		/// <summary>
		/// Creates a new, empty recycle group named by textBox7 and lists it in listView5; an empty
		/// or already used name shows a message and adds nothing.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void button15_Click(object sender, EventArgs e)
		{
			string text = textBox7.Text;
			if (text == null || text.Equals(""))
			{
				MessageBox.Show(global::vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(58184));
				return;
			}
			if (rececleOneListDic.ContainsKey(text))
			{
				MessageBox.Show(global::vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(58208));
				return;
			}
			rececleOneListDic.Add(text, new List<string>());
			listView5.Items.Add(text);
		}

		/// <summary>
		/// Deletes the group focused in listView5. Every member's record is removed from
		/// rececleTwoListDic first, because those keys are built from the group name and would
		/// otherwise remain; then the group and its row go. The same message is shown when nothing
		/// is focused and when the focused name is not a group.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void button14_Click(object sender, EventArgs e)
		{
			if (listView5.FocusedItem != null)
			{
				string text = listView5.FocusedItem.Text;
				if (rececleOneListDic.ContainsKey(text))
				{
					List<string> list = rececleOneListDic[text];
					if (list != null && list.Count > 0)
					{
						foreach (string item in list)
						{
							string key = text + global::vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(11234) + item;
							if (rececleTwoListDic.ContainsKey(key))
							{
								rececleTwoListDic.Remove(key);
							}
						}
					}
					rececleOneListDic.Remove(text);
					listView5.Items.Remove(listView5.FocusedItem);
					return;
				}
				MessageBox.Show(global::vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(58228));
				return;
			}
			else
			{
				MessageBox.Show(global::vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(58228));
			}
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void numericUpDown13_KeyUp(object sender, KeyEventArgs e)
		{
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void numericUpDown14_KeyUp(object sender, KeyEventArgs e)
		{
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void numericUpDown15_KeyUp(object sender, KeyEventArgs e)
		{
		}

		/// <summary>
		/// Every value change of numericUpDown18 calls setNumOrRate, and numericUpDown19 below does
		/// the same.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void numericUpDown18_ValueChanged(object sender, EventArgs e)
		{
			setNumOrRate();
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void numericUpDown19_ValueChanged(object sender, EventArgs e)
		{
			setNumOrRate();
		}

		/// <summary>
		/// Disposes the designer's component container only on an explicit Dispose (disposing is
		/// true), then lets the base form release its own resources.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// On a key press whose character is U+0006, this shows the search window and ignores every
		/// other character. A new SearchForm is created only when none exists or the previous one
		/// was disposed after closing, so an open window is reused. The window is given
		/// shopItem_ItemListView each time before it is shown, and TopMost keeps it above other
		/// windows.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void searchForm0(object o, KeyPressEventArgs e)
		{
			if (e.KeyChar == '\u0006')
			{
				if (this.searchForm == null || this.searchForm.IsDisposed)
				{
					this.searchForm = new global::BravoRix.Forms.SearchForm();
				}
				this.searchForm.itemListView = this.shopItem_ItemListView;
				this.searchForm.Show();
				this.searchForm.TopMost = true;
			}
		}
	}
}
