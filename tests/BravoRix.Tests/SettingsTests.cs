/*
 * Drives the FunctionSetup and 人物等级属性 windows through their private controls. Each test sets
 * values, raises a save button's Click and builds a new form to check that the values come back.
 * The files under Engine.BasePath (setup.cfg, config/Skill208.cfg, Gene/setup.dat) are written for
 * real, so tests that alter a file restore its bytes in finally and reload ConfigData. Some tests
 * put values into the loaded dictionaries that a control rejects, to show that loading carries on
 * past them.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace BravoRix.Tests
{
    /// <summary>
    /// 运营常量 (FunctionSetup) and 等级属性 (人物等级属性): each tab's values are changed on the form,
    /// saved by its own button, and read again by a new form.
    /// </summary>
    public class SettingsTests
    {
        private static T F<T>(object form, string name)
        {
            // Searches non-public instance fields only. A missing name yields a null FieldInfo and
            // then a NullReferenceException.
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        private static void Click(object form, string button)
        {
            // Raises the button's real Click event through the protected OnClick, so every handler
            // the form wired runs, not just one method chosen by name.
            typeof(Button).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(F<Button>(form, button), new object[] { EventArgs.Empty });
        }

        /// <summary>
        /// Reads setup.cfg as the main window does at its start, then opens 运营常量.
        /// </summary>
        private static FunctionSetup OpenFunctionSetup()
        {
            Engine.Start();
            // Must run before the form is built; DoEvents then lets the work queued by Show
            // finish.
            Setup.LoadFunctionSetupFromFile();
            FunctionSetup form = new FunctionSetup();
            form.Show();
            Application.DoEvents();
            return form;
        }

        private static string SetupCfg
        {
            get { return Path.Combine(Engine.BasePath, "setup.cfg"); }
        }

        [Fact]
        public void SkillTabsPetGridsAndEnhancedSkillSaveToSetupCfgAndLoadAgain()
        {
            FunctionSetup form = OpenFunctionSetup();
            F<NumericUpDown>(form, "MagicAttackRage").Value = 7;
            F<CheckBox>(form, "ViewRangeCanMagicAttack").Checked = false;
            F<NumericUpDown>(form, "RecallDogzWaiteTime").Value = 9;
            string[] grids = { "道士宠物_DataGridView", "shengShouGridView", "yueLingGridView", "kulouGridView" };
            foreach (string grid in grids)
            {
                // Row 0 gets a per-grid name in column 1 and "42" in column 3, both as strings,
                // and the reload must return the same strings.
                F<DataGridView>(form, grid).Rows[0].Cells[1].Value = "名" + grid;
                F<DataGridView>(form, grid).Rows[0].Cells[3].Value = "42";
            }
            // The power value is read back only after the same combo index, 1, is selected on the
            // new form.
            F<ComboBox>(form, "强化技能等级组合框").SelectedIndex = 1;
            F<NumericUpDown>(form, "强化技能威力倍数值").Value = 130;
            Click(form, "functionSetup_SaveBtn");
            // setup.cfg must begin with the [Setup] header and a CRLF line end.
            Assert.StartsWith("[Setup]\r\n", File.ReadAllText(SetupCfg));

            form = OpenFunctionSetup();
            Assert.Equal(7, F<NumericUpDown>(form, "MagicAttackRage").Value);
            Assert.False(F<CheckBox>(form, "ViewRangeCanMagicAttack").Checked);
            Assert.Equal(9, F<NumericUpDown>(form, "RecallDogzWaiteTime").Value);
            foreach (string grid in grids)
            {
                Assert.Equal("名" + grid, F<DataGridView>(form, grid).Rows[0].Cells[1].Value);
                Assert.Equal("42", F<DataGridView>(form, grid).Rows[0].Cells[3].Value);
            }
            F<ComboBox>(form, "强化技能等级组合框").SelectedIndex = 1;
            Assert.Equal(130, F<NumericUpDown>(form, "强化技能威力倍数值").Value);

            // A stored value below a control's Minimum is not shown, and the later controls load.
            Setup.SetupDomainKeyDicDic["Setup"]["MagicAttackRage"] = "-5";
            // Built without LoadFunctionSetupFromFile, so it reads the edited in-memory value.
            form = new FunctionSetup();
            form.Show();
            Assert.Equal(9, F<NumericUpDown>(form, "RecallDogzWaiteTime").Value);

            // A pet row that fails validation stops the save: the file stays as it was.
            string before = File.ReadAllText(SetupCfg);
            // MagicAttackRage changes too, so an unchanged file shows that no value was written,
            // not just the pet grid.
            F<NumericUpDown>(form, "MagicAttackRage").Value = 2;
            F<DataGridView>(form, "道士宠物_DataGridView").Rows[0].Cells[2].Value = "x";
            // Cleared so the check below sees only messages raised by this save.
            Engine.Messages.Clear();
            Click(form, "functionSetup_SaveBtn");
            Assert.Equal(before, File.ReadAllText(SetupCfg));
            Assert.DoesNotContain(Engine.Messages, m => m.StartsWith("保存成功"));
        }

        [Fact]
        public void SkillDataTabsSaveKeyValueLinesThatLoadAgain()
        {
            FunctionSetup form = OpenFunctionSetup();
            F<NumericUpDown>(form, "Skill208CD").Value = 45;
            F<NumericUpDown>(form, "Skill7PowerRate").Value = 90;
            F<TextBox>(form, "skill31HP4").Text = "55";
            F<NumericUpDown>(form, "skill431spdpct9").Value = 99;
            Click(form, "button5");

            string path = Path.Combine(Engine.BasePath, "config/Skill208.cfg");
            // A skill line is a bracketed section and a key, then "#--- " and the value; here it
            // is "[Skill208 Config]xCd#--- 45".
            Assert.Contains("[Skill208 Config]xCd#--- 45", File.ReadAllLines(path));
            form = OpenFunctionSetup();
            Assert.Equal(45, F<NumericUpDown>(form, "Skill208CD").Value);
            Assert.Equal(90, F<NumericUpDown>(form, "Skill7PowerRate").Value);
            Assert.Equal("55", F<TextBox>(form, "skill31HP4").Text);
            Assert.Equal(99, F<NumericUpDown>(form, "skill431spdpct9").Value);
        }

        [Fact]
        public void WeaponUpgradeSavesIntoSetupDatAndLoadsAgain()
        {
            FunctionSetup form = OpenFunctionSetup();
            F<NumericUpDown>(form, "numericUpDown69").Value = 5;
            F<NumericUpDown>(form, "numericUpDown78").Value = 44;
            F<CheckBox>(form, "checkBox16").Checked = false;
            Click(form, "button4");

            // These values live in setup.dat and are read through ConfigData, so a reload is
            // needed before a new form can show them.
            ConfigData.ReloadSetUp();
            form = OpenFunctionSetup();
            Assert.Equal(5, F<NumericUpDown>(form, "numericUpDown69").Value);
            Assert.Equal(44, F<NumericUpDown>(form, "numericUpDown78").Value);
            Assert.False(F<CheckBox>(form, "checkBox16").Checked);

            // A stored value below a control's Minimum is not shown, and the later controls load.
            ConfigData.dic["武器强化"]["Weapon[1]Lim"] = "-1";
            form = OpenFunctionSetup();
            Assert.Equal(44, F<NumericUpDown>(form, "numericUpDown78").Value);
            // Reloads to discard the -1 put into the in-memory dictionary.
            ConfigData.ReloadSetUp();
        }

        /// <summary>
        /// The section and keys of these tabs are hidden texts: the engine folder gets the section
        /// named by the same lookup the form uses, and the tabs' buttons write their keys into it.
        /// </summary>
        [Fact]
        public void HiddenSectionTabsSaveIntoSetupDatAndLoadAgain()
        {
            Engine.Start();
            string setupDat = Path.Combine(Engine.BasePath, "Gene/setup.dat");
            // The original bytes are written back in finally, followed by a reload, so the
            // appended section does not reach other tests.
            byte[] original = File.ReadAllBytes(setupDat);
            try
            {
                // Appended before ReloadSetUp so the loaded settings contain the empty section.
                File.AppendAllText(setupDat, "[" + StringLookup.MessageTable.Decode(3190) + "]\r\n");
                ConfigData.ReloadSetUp();
                FunctionSetup form = OpenFunctionSetup();
                F<NumericUpDown>(form, "numericUpDown25").Value = 12;
                F<CheckBox>(form, "checkBox14").Checked = true;
                F<NumericUpDown>(form, "numericUpDown32").Value = 3;
                F<NumericUpDown>(form, "numericUpDown44").Value = 4;
                F<RadioButton>(form, "radioButton11").Checked = true;
                F<CheckBox>(form, "checkBox15").Checked = true;
                Click(form, "button1");
                Click(form, "button2");
                Click(form, "button3");
                // The stand-in's keys start with "#", which the file's reader skips as comments, so
                // the new form reads them from the loaded settings that the save wrote out.
                Assert.Contains(StringLookup.MessageTable.Decode(31376) + "=3", File.ReadAllLines(setupDat));
                form = OpenFunctionSetup();
                Assert.Equal(12, F<NumericUpDown>(form, "numericUpDown25").Value);
                Assert.True(F<CheckBox>(form, "checkBox14").Checked);
                Assert.Equal(3, F<NumericUpDown>(form, "numericUpDown32").Value);
                Assert.Equal(4, F<NumericUpDown>(form, "numericUpDown44").Value);
                Assert.True(F<RadioButton>(form, "radioButton11").Checked);
                Assert.True(F<CheckBox>(form, "checkBox15").Checked);
            }
            finally
            {
                File.WriteAllBytes(setupDat, original);
                ConfigData.ReloadSetUp();
            }
        }

        [Fact]
        public void LevelAttributesShowDefaultsAndSaveCustomLevel1000AndMode()
        {
            Engine.Start();
            人物等级属性 form = new 人物等级属性();
            form.Show();
            Application.DoEvents();
            // 道士 level 3 with 人物等级上限 100 and 蓝量附加系数 2: HP 14 + round((3/100 + 2) * 3) = 20.
            F<RadioButton>(form, "默认等级属性_人物职业_道士_RadioBtn").Checked = true;
            F<NumericUpDown>(form, "默认等级属性_等级_NumericUpDown").Value = 3;
            Assert.Equal("20", F<ListView>(form, "默认等级属性_人物属性_ListView").Items[5].SubItems[1].Text);

            F<RadioButton>(form, "自定义等级属性_人物职业_魔法师_RadioBtn").Checked = true;
            F<NumericUpDown>(form, "自定义等级属性_等级_NumericUpDown").Value = 2;
            // A level past the table's three keeps level 2 shown, and the edit goes to level 2.
            F<NumericUpDown>(form, "自定义等级属性_等级_NumericUpDown").Value = 4;
            F<NumericUpDown>(form, "自定义等级属性_AC_Max_NumericUpDown").Value = 7;
            // The custom-level edit has its own save button. button1 saves HumLMAC and the two
            // mode radios.
            Click(form, "自定义等级属性_保存_Btn");
            F<NumericUpDown>(form, "HumLMAC").Value = 4;
            F<RadioButton>(form, "radioButton2").Checked = true;
            F<RadioButton>(form, "radioButton3").Checked = true;
            Click(form, "button1");

            ConfigData.ReloadSetUp();
            form = new 人物等级属性();
            form.Show();
            Application.DoEvents();
            // The same class and level must be selected again before the saved AC max shows.
            F<RadioButton>(form, "自定义等级属性_人物职业_魔法师_RadioBtn").Checked = true;
            F<NumericUpDown>(form, "自定义等级属性_等级_NumericUpDown").Value = 2;
            Assert.Equal(7, F<NumericUpDown>(form, "自定义等级属性_AC_Max_NumericUpDown").Value);
            Assert.Equal(4, F<NumericUpDown>(form, "HumLMAC").Value);
            Assert.True(F<RadioButton>(form, "radioButton2").Checked);
            Assert.True(F<RadioButton>(form, "radioButton3").Checked);
        }

        [Fact]
        public void ParsersRefuseAHeaderWithoutBracketALineWithoutEqualsAndASkillLineWithoutSeparator()
        {
            Engine.Start();
            string setupFile = ConfigData.setupFile;
            try
            {
                // The path points at a scratch file. A header without ']' and a line without '='
                // must each throw exactly Exception, since Assert.Throws does not accept
                // subclasses.
                ConfigData.setupFile = Path.Combine(Engine.WorkDir, "bad.dat");
                File.WriteAllText(ConfigData.setupFile, "[Player\r\nk=v\r\n");
                Assert.Throws<Exception>(() => ConfigData.ReloadSetUp());
                File.WriteAllText(ConfigData.setupFile, "[Player]\r\nnovalue\r\n");
                Assert.Throws<Exception>(() => ConfigData.ReloadSetUp());
            }
            finally
            {
                ConfigData.setupFile = setupFile;
                // Restores the real path and reloads, so later tests see the real settings.
                ConfigData.ReloadSetUp();
            }

            string skillFile = Path.Combine(Engine.BasePath, "config/Skill208.cfg");
            string skills = File.ReadAllText(skillFile);
            try
            {
                // This line lacks the "#---" separator. Invoking the private InitSkill208 by
                // reflection wraps its IndexOutOfRangeException in a TargetInvocationException.
                File.AppendAllText(skillFile, "[Skill7 Config]xCdRate 5\r\n");
                FunctionSetup form = OpenFunctionSetup();
                Exception e = Assert.Throws<TargetInvocationException>(() => typeof(FunctionSetup).GetMethod("InitSkill208", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, null));
                Assert.IsType<IndexOutOfRangeException>(e.InnerException);
            }
            finally
            {
                File.WriteAllText(skillFile, skills);
            }
        }
    }
}
