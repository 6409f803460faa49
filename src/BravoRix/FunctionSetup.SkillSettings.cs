/*
 * InitUIData prepares the skill settings form: it hands many controls, one at a time, to
 * Common_Set_ControlKV or Common_Set_ControlNameKV together with a domain key, and fills a combo
 * box with one item per entry of 强化技能威力倍数列表. It then builds four DataTables with four columns
 * each, one for each pet group. Their rows come from two dictionaries taken from
 * Setup.SetupDomainKeyDicDic, the "Setup" domain and the "道士技能设置" domain. Each table is bound to
 * its own DataGridView, which gets fixed column colours and has sorting turned off. The tables are
 * fields of the partial form class, and their columns are added here, so this code needs to run
 * only once for each form instance.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace BravoRix
{
    public partial class FunctionSetup : Form
    {
        /// <summary>
        /// Steps run in a fixed order. Warrior and shared skill controls come first, then the combo
        /// box items, then the Taoist controls and the four pet tables. Each table gets its columns
        /// before any rows, and each grid is styled only after its table is bound. A
        /// KeyNotFoundException from the dictionaries is not caught here, and neither is a
        /// duplicate-column exception, so any such failure stops the rest of the setup.
        /// </summary>
        private void InitUIData()
        {
            //战士 开始
            Common_Set_ControlKV(MagicAttackRage, "Setup");
            // Each call passes one control plus the domain key "Setup". All the work of pairing
            // the control with its stored value happens inside Common_Set_ControlKV, so adding a
            // new setting means adding one more call with the right domain key.
            Common_Set_ControlKV(ViewRangeCanMagicAttack, "Setup");
            Common_Set_ControlKV(MagicLockRange, "Setup");
            Common_Set_ControlKV(WarrAttackPower, "Setup");
            Common_Set_ControlKV(numericUpDown4, "Setup");
            //战士 结束

            for (int i = 0;i< 强化技能威力倍数列表.Count;i++)
            {
                // One item is added per index, so the item count equals 强化技能威力倍数列表.Count and item
                // index i matches list index i. For example, a list of three gives "无第0级", "无第1级"
                // and "无第2级". An empty list leaves the combo box with no items.
                强化技能等级组合框.Items.Add("无" + "第" + i.ToString() +"级");
            }

            // Like the warrior calls above, every call in this block uses the "Setup" domain. The
            // order of the calls does not affect any other line in this method.
            Common_Set_ControlKV(Skill66PowerRate, "Setup");
            Common_Set_ControlKV(Skill66HitWaitTime, "Setup");
            Common_Set_ControlKV(Skill66HighAttackRate, "Setup");
            Common_Set_ControlKV(Skill66HighPowerRate, "Setup");
            Common_Set_ControlKV(FireHitWaitTime, "Setup");
            Common_Set_ControlKV(FireHitPowerRate, "Setup");
            Common_Set_ControlKV(SwordLongPowerRate, "Setup");
            Common_Set_ControlKV(MotaeboMakePosion, "Setup");
            Common_Set_ControlKV(MotaeboMakePosionRate, "Setup");
            Common_Set_ControlKV(MotaeboMakePosionTime, "Setup");
            Common_Set_ControlKV(DisableSameLevelDoMotaebo, "Setup");
            Common_Set_ControlKV(Skill27HitWaitTime, "Setup");
            Common_Set_ControlKV(checkBox7, "Setup");
            Common_Set_ControlKV(DedingMagicWaitTime, "Setup");
            Common_Set_ControlKV(DedingAllowPK, "Setup");
            Common_Set_ControlKV(DedingMagicAttackRange, "Setup");
            Common_Set_ControlKV(DedingMagicPowerRate, "Setup");
            Common_Set_ControlKV(GroupMbRange, "Setup");
            Common_Set_ControlKV(GroupMbParalysisMaxTime, "Setup");
            Common_Set_ControlKV(GroupMbSameLevelUnParalysis, "Setup");
            Common_Set_ControlKV(GroupMbAttackSlave, "Setup");
            Common_Set_ControlKV(GroupMbAttackPlayObject, "Setup");
            Common_Set_ControlKV(Skill41WaitTime, "Setup");
            Common_Set_ControlKV(Skill56PowerRate, "Setup");
            Common_Set_ControlKV(SWordHitWaitTime, "Setup");
            Common_Set_ControlKV(Skill42PowerRate, "Setup");
            Common_Set_ControlKV(Skill42HitWaitTime, "Setup");
            Common_Set_ControlKV(Skill42AttackRange, "Setup");
            Common_Set_ControlKV(PullPlayObject, "Setup");
            Common_Set_ControlKV(SameLevelPullPlayObject, "Setup");
            Common_Set_ControlKV(Skill71HitWaitTime, "Setup");
            Common_Set_ControlKV(SkillPowerRates81, "Setup");
            Common_Set_ControlKV(Skill81PushedRate, "Setup");
            Common_Set_ControlKV(Skill81PushedMaxCount, "Setup");
            Common_Set_ControlKV(Skill81SameLevelUnPushed, "Setup");
            Common_Set_ControlKV(SkillWaitTimes81, "Setup");
            Common_Set_ControlKV(Skill43PowerRate, "Setup");
            Common_Set_ControlKV(Skill43HitWaitTime, "Setup");
            Common_Set_ControlKV(Skill40PowerRate, "Setup");
            Common_Set_ControlKV(SkillPowerRates82, "Setup");
            Common_Set_ControlKV(Skill82ParalysisRate, "Setup");
            Common_Set_ControlKV(Skill82ParalysisMaxTime, "Setup");
            Common_Set_ControlKV(Skill82SameLevelUnParalysis, "Setup");
            Common_Set_ControlKV(SkillWaitTimes82, "Setup");
            Common_Set_ControlKV(Skill7Rate, "Setup");
            Common_Set_ControlKV(Skill7PowerRate, "Setup");
            Common_Set_ControlKV(CopySelfMaxCount, "Setup");
            Common_Set_ControlKV(CopySelfExistTime, "Setup");
            Common_Set_ControlKV(OpenMapEvent, "Setup");
            Common_Set_ControlKV(CopySelfShowMasterName, "Setup");
            Common_Set_ControlKV(CopySelfWaiteTime, "Setup");
            Common_Set_ControlKV(SuperShiledValidTime, "Setup");
            Common_Set_ControlKV(LastSuperShiledTime, "Setup");
            Common_Set_ControlKV(SuperShiledPowerRate, "Setup");
            Common_Set_ControlKV(OpenSuperShiledRate, "Setup");
            Common_Set_ControlKV(CloseSuperShiledRate, "Setup");
            Common_Set_ControlKV(SkillWaitTimes114, "Setup");
            Common_Set_ControlKV(Skill114PowerRate, "Setup");
            Common_Set_ControlKV(Skill114AttackRange, "Setup");
            Common_Set_ControlKV(UseSkillCloseSuperShileds0, "Setup");
            Common_Set_ControlKV(UseSkillCloseSuperShileds1, "Setup");
            Common_Set_ControlKV(UseSkillCloseSuperShileds2, "Setup");
            Common_Set_ControlKV(UseSkillCloseSuperShileds3, "Setup");
            Common_Set_ControlKV(UseSkillCloseSuperShileds4, "Setup");
            Common_Set_ControlKV(AutoOpenSuperShiled, "Setup");
            Common_Set_ControlKV(ShowSuperShiledEffect, "Setup");
            Common_Set_ControlKV(ShowDefenseSuperShiledEffect, "Setup");
            Common_Set_ControlKV(PlaySuperShiledSound, "Setup");
            Common_Set_ControlKV(DefenseSuperShiledPlaySound, "Setup");
            Common_Set_ControlKV(Skill58PowerRate, "Setup");
            Common_Set_ControlKV(Skill58AttackRange, "Setup");
            Common_Set_ControlKV(Skill58WaitTime, "Setup");
            Common_Set_ControlKV(DisableInSafeZoneFireCross, "Setup");
            Common_Set_ControlKV(DisableChangeMapFireCross, "Setup");
            Common_Set_ControlKV(FireCrossMaxTime, "Setup");
            Common_Set_ControlKV(FireCrossPowerRate, "Setup");
            Common_Set_ControlKV(MagBubbleDefencePowerRate, "Setup");
            Common_Set_ControlKV(SnowWindRange, "Setup");
            Common_Set_ControlKV(SnowWindFrozenRate, "Setup");
            Common_Set_ControlKV(SnowWindFrozenMaxTime, "Setup");
            Common_Set_ControlKV(SnowWindPowerRate, "Setup");
            Common_Set_ControlKV(SkillPowerRates83, "Setup");
            Common_Set_ControlKV(SkillWaitTimes83, "Setup");
            Common_Set_ControlKV(Skill83AttackRange, "Setup");
            Common_Set_ControlKV(Skill83FrozenRate, "Setup");
            Common_Set_ControlKV(Skill83FrozenMaxTime, "Setup");
            Common_Set_ControlKV(Skill83SameLevelUnFrozen, "Setup");
            Common_Set_ControlKV(SkillPowerRates84, "Setup");
            Common_Set_ControlKV(SkillWaitTimes84, "Setup");
            Common_Set_ControlKV(Skill84AttackRange, "Setup");
            Common_Set_ControlKV(Skill84FrozenRate, "Setup");
            Common_Set_ControlKV(Skill84FrozenMaxTime, "Setup");
            Common_Set_ControlKV(Skill84SameLevelUnFrozen, "Setup");
            Common_Set_ControlKV(DamageMP, "Setup");
            Common_Set_ControlKV(FireDayPowerRate, "Setup");
            Common_Set_ControlKV(checkBox6, "Setup");

            #region 道士

            // The Taoist block uses the same pattern, with "Setup" as the domain for every plain
            // control call.
            Common_Set_ControlKV(MagTammingLevel, "Setup");
            Common_Set_ControlKV(MagTammingCount, "Setup");
            Common_Set_ControlKV(MagTammingTargetLevel, "Setup");
            Common_Set_ControlKV(MagTammingTargetHPRate, "Setup");
            Common_Set_ControlKV(MasterRoyaltyTime, "Setup");
            Common_Set_ControlKV(MagTurnUndeadLevel, "Setup");
            Common_Set_ControlKV(PerHealing, "Setup");
            Common_Set_ControlKV(FireCharmPowerRate, "Setup");
            Common_Set_ControlKV(Skill52PowerRate, "Setup");
            Common_Set_ControlKV(Skill52AttackRange, "Setup");
            Common_Set_ControlKV(SkillWaitTimes51, "Setup");

            // These calls also use the "Setup" domain, so the same dictionary that supplies
            // columns 0, 2 and 3 of the pet tables below also backs these controls.
            Common_Set_ControlKV(ClearOfflineAmyOunsulPoint, "Setup");
            Common_Set_ControlKV(AmyOunsulTimeRate, "Setup");
            Common_Set_ControlKV(AmyOunsulMaxTime, "Setup");
            Common_Set_ControlKV(numericUpDown3, "Setup");
            Common_Set_ControlKV(checkBox12, "Setup");
            Common_Set_ControlKV(RecallDogzWaiteTime, "Setup");

            // The DataColumns are created with no explicit type, so they default to string, and
            // that matches the SetField<string> calls below. Each column's name and caption are
            // both set from 道士宠物表头键值前缀数组. Columns.Add throws if a column with the same name
            // already exists, so running this a second time on the same table would fail.
            道士技能召唤宠物数据表.Columns.Add(道士宠物表头键值前缀数组[0]).Caption = 道士宠物表头键值前缀数组[0];
            道士技能召唤宠物数据表.Columns.Add(道士宠物表头键值前缀数组[1]).Caption = 道士宠物表头键值前缀数组[1];
            道士技能召唤宠物数据表.Columns.Add(道士宠物表头键值前缀数组[2]).Caption = 道士宠物表头键值前缀数组[2];
            道士技能召唤宠物数据表.Columns.Add(道士宠物表头键值前缀数组[3]).Caption = 道士宠物表头键值前缀数组[3];

            // Both dictionaries are read once and shared by all four pet tables. Column 1 of every
            // table comes from the "道士技能设置" domain, and columns 0, 2 and 3 come from "Setup".
            Dictionary<string, string> 宠物比例字典 = Setup.SetupDomainKeyDicDic["道士技能设置"];
            Dictionary<string, string> 宠物召唤数据字典 = Setup.SetupDomainKeyDicDic["Setup"];

            // Only the Count of 道士宠物设置人物等级Key列表 is used here, as the number of level indices to
            // look up. Its entries themselves are never read in this loop.
            for (int i = 0; i <道士宠物设置人物等级Key列表.Count ; i++)
            {
                // Each key is a prefix plus the index. For i = 2 and a prefix "P", the key is
                // "P2". Each missing key is reported on its own line on the console, so a level
                // with two missing keys prints two lines.
                if (!宠物召唤数据字典.ContainsKey(道士宠物表头键值前缀数组[0]+i))
                {
                    Console.WriteLine(道士宠物表头键值前缀数组[0] + i.ToString() + "数据字典内容丢失");
                }
                if (!宠物比例字典.ContainsKey(道士宠物表头键值前缀数组[1] + i))
                {
                    Console.WriteLine(道士宠物表头键值前缀数组[1] + i.ToString() + "数据字典内容丢失");
                }
                if (!宠物召唤数据字典.ContainsKey(道士宠物表头键值前缀数组[2] + i))
                {
                    Console.WriteLine(道士宠物表头键值前缀数组[2] + i.ToString() + "数据字典内容丢失");
                }
                if (!宠物召唤数据字典.ContainsKey(道士宠物表头键值前缀数组[3] + i))
                {
                    Console.WriteLine(道士宠物表头键值前缀数组[3] + i.ToString() + "数据字典内容丢失");
                }

                // A row is added only when all four keys exist. When any key is missing, the whole
                // level is skipped. Skipped levels shift the later rows up, so a row's position in
                // the table can be lower than its level index i.
                if (宠物召唤数据字典.ContainsKey(道士宠物表头键值前缀数组[0] + i)
                    && 宠物比例字典.ContainsKey(道士宠物表头键值前缀数组[1] + i)
                    && 宠物召唤数据字典.ContainsKey(道士宠物表头键值前缀数组[2] + i)
                    && 宠物召唤数据字典.ContainsKey(道士宠物表头键值前缀数组[3] + i))
                {

                    DataRow dr = 道士技能召唤宠物数据表.NewRow();
                    // The column index (0) is matched to the prefix index (0), and the same holds
                    // for columns 1 to 3. Reordering either the prefixes or the columns would put
                    // values under the wrong header.
                    dr.SetField<string>(0, 宠物召唤数据字典[道士宠物表头键值前缀数组[0] + i]);
                    // This is the one column read from 宠物比例字典, the "道士技能设置" domain, not from the
                    // "Setup" dictionary.
                    dr.SetField<string>(1, 宠物比例字典[道士宠物表头键值前缀数组[1] + i]);
                    dr.SetField<string>(2, 宠物召唤数据字典[道士宠物表头键值前缀数组[2] + i]);
                    dr.SetField<string>(3, 宠物召唤数据字典[道士宠物表头键值前缀数组[3] + i]);


                    // NewRow only creates a row that matches the schema. The row joins the table,
                    // and so appears in the grid, only when Rows.Add is called.
                    道士技能召唤宠物数据表.Rows.Add(dr);
                }
                else
                {
                    // The dialog is shown once for each incomplete level, so a configuration
                    // missing keys for five levels shows five dialogs in a row, all before the
                    // form finishes loading.
                    MessageBox.Show(this, "道士技能配置文件数据字典内容残缺");
                }
            }

            // The grid's columns are generated from the table when DataSource is set, so the
            // Columns[0..3] lines below depend on this binding happening first.
            道士宠物_DataGridView.DataSource = 道士技能召唤宠物数据表;
            // With EditOnEnter, a cell enters edit mode as soon as it gets focus, so values can be
            // typed without a double-click.
            道士宠物_DataGridView.EditMode = DataGridViewEditMode.EditOnEnter;
            // Each column gets its own background colour, and the same four colours are used in
            // every pet grid. Column 1, the value taken from the other domain, is always
            // AliceBlue.
            道士宠物_DataGridView.Columns[0].DefaultCellStyle.BackColor = Color.LightGray;
            // Sorting is disabled on every column, so rows stay in the order they were added,
            // which is ascending level index with skipped levels left out.
            道士宠物_DataGridView.Columns[0].SortMode = DataGridViewColumnSortMode.NotSortable;
            道士宠物_DataGridView.Columns[1].DefaultCellStyle.BackColor = Color.AliceBlue;
            道士宠物_DataGridView.Columns[1].SortMode = DataGridViewColumnSortMode.NotSortable;
            道士宠物_DataGridView.Columns[2].DefaultCellStyle.BackColor = Color.Beige;
            道士宠物_DataGridView.Columns[2].SortMode = DataGridViewColumnSortMode.NotSortable;
            道士宠物_DataGridView.Columns[3].DefaultCellStyle.BackColor = Color.Chocolate;
            道士宠物_DataGridView.Columns[3].SortMode = DataGridViewColumnSortMode.NotSortable;

            // These calls again use the "Setup" domain and do not depend on the grid built above.
            Common_Set_ControlKV(Skill57AddHPRate, "Setup");
            Common_Set_ControlKV(Skill57PowerRate, "Setup");
            Common_Set_ControlKV(SkillPowerRates85, "Setup");
            Common_Set_ControlKV(SkillWaitTimes85, "Setup");
            Common_Set_ControlKV(Skill85DecayPowerRate, "Setup");
            Common_Set_ControlKV(Skill85SplitCount, "Setup");
            Common_Set_ControlKV(QigongPushSameLevel, "Setup");
            Common_Set_ControlKV(SkillPowerRates86, "Setup");
            Common_Set_ControlKV(SkillWaitTimes86, "Setup");
            Common_Set_ControlKV(Skill86FireCrossMaxTime, "Setup");
            Common_Set_ControlKV(Skill86FireCrossPowerRate, "Setup");
            Common_Set_ControlKV(Skill86AmyOunsulTimeRate, "Setup");
            Common_Set_ControlKV(Skill86AmyOunsulMaxTime, "Setup");
            Common_Set_ControlKV(ElectrodelessBase, "Setup");
            Common_Set_ControlKV(ElectrodelessWaitTime, "Setup");
            Common_Set_ControlKV(ElectrodelessPowerRate, "Setup");

            // This uses Common_Set_ControlNameKV with the "道士技能设置" domain, the same domain that
            // supplies column 1 of the pet tables. It is not the "Setup" domain used by the plain
            // calls.
            Common_Set_ControlNameKV(BigDogz, "道士技能设置");
            Common_Set_ControlKV(BigDogzCount, "Setup");
            Common_Set_ControlKV(RecallBigDogWaitTime, "Setup");

            // Column names are reused from 道士宠物表头键值前缀数组, so all four tables share one set of
            // column names. The captions and the dictionary key prefixes below come from
            // shengShouArrays, so a column's name and its key prefix can differ.
            shengShouDataTable.Columns.Add(道士宠物表头键值前缀数组[0]).Caption = shengShouArrays[0];
            shengShouDataTable.Columns.Add(道士宠物表头键值前缀数组[1]).Caption = shengShouArrays[1];
            shengShouDataTable.Columns.Add(道士宠物表头键值前缀数组[2]).Caption = shengShouArrays[2];
            shengShouDataTable.Columns.Add(道士宠物表头键值前缀数组[3]).Caption = shengShouArrays[3];

            // The loop has the same structure as the first pet table, but its level count is
            // shengShouHumLevelList.Count and its key prefixes come from shengShouArrays. The
            // missing-key console lines show those prefixes.
            for (int i = 0; i < shengShouHumLevelList.Count; i++)
            {
                if (!宠物召唤数据字典.ContainsKey(shengShouArrays[0] + i))
                {
                    Console.WriteLine(shengShouArrays[0] + i.ToString() + "数据字典内容丢失");
                }
                if (!宠物比例字典.ContainsKey(shengShouArrays[1] + i))
                {
                    Console.WriteLine(shengShouArrays[1] + i.ToString() + "数据字典内容丢失");
                }
                if (!宠物召唤数据字典.ContainsKey(shengShouArrays[2] + i))
                {
                    Console.WriteLine(shengShouArrays[2] + i.ToString() + "数据字典内容丢失");
                }
                if (!宠物召唤数据字典.ContainsKey(shengShouArrays[3] + i))
                {
                    Console.WriteLine(shengShouArrays[3] + i.ToString() + "数据字典内容丢失");
                }

                // Here too, any missing key drops the whole level. Only fully present levels
                // become rows, in ascending index order.
                if (宠物召唤数据字典.ContainsKey(shengShouArrays[0] + i)
                    && 宠物比例字典.ContainsKey(shengShouArrays[1] + i)
                    && 宠物召唤数据字典.ContainsKey(shengShouArrays[2] + i)
                    && 宠物召唤数据字典.ContainsKey(shengShouArrays[3] + i))
                {
                    DataRow dr = shengShouDataTable.NewRow();
                    dr.SetField<string>(0, 宠物召唤数据字典[shengShouArrays[0] + i]);
                    // The ratio column again reads from 宠物比例字典, and the other three columns read
                    // from the "Setup" dictionary.
                    dr.SetField<string>(1, 宠物比例字典[shengShouArrays[1] + i]);
                    dr.SetField<string>(2, 宠物召唤数据字典[shengShouArrays[2] + i]);
                    dr.SetField<string>(3, 宠物召唤数据字典[shengShouArrays[3] + i]);

                    shengShouDataTable.Rows.Add(dr);
                }
                else
                {
                    // As with the first table, this dialog appears once for each incomplete level
                    // of this group.
                    MessageBox.Show(this, "神兽配置文件数据字典内容残缺");
                }
            }

            // This is the same binding-then-styling order as the first grid. Columns[0..3] exist
            // only after DataSource is assigned.
            shengShouGridView.DataSource = shengShouDataTable;
            shengShouGridView.EditMode = DataGridViewEditMode.EditOnEnter;
            shengShouGridView.Columns[0].DefaultCellStyle.BackColor = Color.LightGray;
            shengShouGridView.Columns[0].SortMode = DataGridViewColumnSortMode.NotSortable;
            shengShouGridView.Columns[1].DefaultCellStyle.BackColor = Color.AliceBlue;
            shengShouGridView.Columns[1].SortMode = DataGridViewColumnSortMode.NotSortable;
            shengShouGridView.Columns[2].DefaultCellStyle.BackColor = Color.Beige;
            shengShouGridView.Columns[2].SortMode = DataGridViewColumnSortMode.NotSortable;
            shengShouGridView.Columns[3].DefaultCellStyle.BackColor = Color.Chocolate;
            shengShouGridView.Columns[3].SortMode = DataGridViewColumnSortMode.NotSortable;

            // The month-spirit group follows the same sequence as the previous group: a name-based
            // control from "道士技能设置", then a count and a wait time from "Setup", then its table and
            // grid.
            Common_Set_ControlNameKV(MonthSpirit, "道士技能设置");
            Common_Set_ControlKV(MonthSpiritCount, "Setup");
            Common_Set_ControlKV(RecallMonthSpiritWaiteTime, "Setup");

            // Column names again come from 道士宠物表头键值前缀数组, while captions and key prefixes come from
            // yueLingArrays.
            yueLingDataTable.Columns.Add(道士宠物表头键值前缀数组[0]).Caption = yueLingArrays[0];
            yueLingDataTable.Columns.Add(道士宠物表头键值前缀数组[1]).Caption = yueLingArrays[1];
            yueLingDataTable.Columns.Add(道士宠物表头键值前缀数组[2]).Caption = yueLingArrays[2];
            yueLingDataTable.Columns.Add(道士宠物表头键值前缀数组[3]).Caption = yueLingArrays[3];

            // The level count comes from yueLingHumLevelList.Count. Only its size matters in this
            // loop.
            for (int i = 0; i < yueLingHumLevelList.Count; i++)
            {
                if (!宠物召唤数据字典.ContainsKey(yueLingArrays[0] + i))
                {
                    Console.WriteLine(yueLingArrays[0] + i.ToString() + "数据字典内容丢失");
                }
                if (!宠物比例字典.ContainsKey(yueLingArrays[1] + i))
                {
                    Console.WriteLine(yueLingArrays[1] + i.ToString() + "数据字典内容丢失");
                }
                if (!宠物召唤数据字典.ContainsKey(yueLingArrays[2] + i))
                {
                    Console.WriteLine(yueLingArrays[2] + i.ToString() + "数据字典内容丢失");
                }
                if (!宠物召唤数据字典.ContainsKey(yueLingArrays[3] + i))
                {
                    Console.WriteLine(yueLingArrays[3] + i.ToString() + "数据字典内容丢失");
                }

                // All four yueLingArrays keys must exist for index i, or the level is skipped and
                // the dialog below is shown.
                if (宠物召唤数据字典.ContainsKey(yueLingArrays[0] + i)
                    && 宠物比例字典.ContainsKey(yueLingArrays[1] + i)
                    && 宠物召唤数据字典.ContainsKey(yueLingArrays[2] + i)
                    && 宠物召唤数据字典.ContainsKey(yueLingArrays[3] + i))
                {
                    DataRow dr = yueLingDataTable.NewRow();
                    dr.SetField<string>(0, 宠物召唤数据字典[yueLingArrays[0] + i]);
                    dr.SetField<string>(1, 宠物比例字典[yueLingArrays[1] + i]);
                    dr.SetField<string>(2, 宠物召唤数据字典[yueLingArrays[2] + i]);
                    dr.SetField<string>(3, 宠物召唤数据字典[yueLingArrays[3] + i]);

                    yueLingDataTable.Rows.Add(dr);
                }
                else
                {
                    // This dialog is shown once per incomplete level, the same as in the other pet
                    // groups.
                    MessageBox.Show(this, "月灵配置文件数据字典内容残缺");
                }
            }

            // The grid is bound first and styled afterwards, with the same colours, sorting off
            // and EditOnEnter as the other pet grids.
            yueLingGridView.DataSource = yueLingDataTable;
            yueLingGridView.EditMode = DataGridViewEditMode.EditOnEnter;
            yueLingGridView.Columns[0].DefaultCellStyle.BackColor = Color.LightGray;
            yueLingGridView.Columns[0].SortMode = DataGridViewColumnSortMode.NotSortable;
            yueLingGridView.Columns[1].DefaultCellStyle.BackColor = Color.AliceBlue;
            yueLingGridView.Columns[1].SortMode = DataGridViewColumnSortMode.NotSortable;
            yueLingGridView.Columns[2].DefaultCellStyle.BackColor = Color.Beige;
            yueLingGridView.Columns[2].SortMode = DataGridViewColumnSortMode.NotSortable;
            yueLingGridView.Columns[3].DefaultCellStyle.BackColor = Color.Chocolate;
            yueLingGridView.Columns[3].SortMode = DataGridViewColumnSortMode.NotSortable;

            // The bone group repeats the pattern: a name-based control from the "道士技能设置" domain,
            // then a count and a wait time from "Setup".
            Common_Set_ControlNameKV(BoneFamm, "道士技能设置");
            Common_Set_ControlKV(BoneFammCount, "Setup");
            Common_Set_ControlKV(RecallBoneFammWaiteTime, "Setup");

            // Column names are shared with the other three tables, and captions and key prefixes
            // come from kulouArrays.
            kulouDataTable.Columns.Add(道士宠物表头键值前缀数组[0]).Caption = kulouArrays[0];
            kulouDataTable.Columns.Add(道士宠物表头键值前缀数组[1]).Caption = kulouArrays[1];
            kulouDataTable.Columns.Add(道士宠物表头键值前缀数组[2]).Caption = kulouArrays[2];
            kulouDataTable.Columns.Add(道士宠物表头键值前缀数组[3]).Caption = kulouArrays[3];

            // The level count comes from kulouHumLevelList.Count. A count of zero leaves this
            // table empty and shows no dialog.
            for (int i = 0; i < kulouHumLevelList.Count; i++)
            {
                if (!宠物召唤数据字典.ContainsKey(kulouArrays[0] + i))
                {
                    Console.WriteLine(kulouArrays[0] + i.ToString() + "数据字典内容丢失");
                }
                if (!宠物比例字典.ContainsKey(kulouArrays[1] + i))
                {
                    Console.WriteLine(kulouArrays[1] + i.ToString() + "数据字典内容丢失");
                }
                if (!宠物召唤数据字典.ContainsKey(kulouArrays[2] + i))
                {
                    Console.WriteLine(kulouArrays[2] + i.ToString() + "数据字典内容丢失");
                }
                if (!宠物召唤数据字典.ContainsKey(kulouArrays[3] + i))
                {
                    Console.WriteLine(kulouArrays[3] + i.ToString() + "数据字典内容丢失");
                }

                // Any missing kulouArrays key for index i drops that level from the table.
                if (宠物召唤数据字典.ContainsKey(kulouArrays[0] + i)
                    && 宠物比例字典.ContainsKey(kulouArrays[1] + i)
                    && 宠物召唤数据字典.ContainsKey(kulouArrays[2] + i)
                    && 宠物召唤数据字典.ContainsKey(kulouArrays[3] + i))
                {
                    DataRow dr = kulouDataTable.NewRow();
                    dr.SetField<string>(0, 宠物召唤数据字典[kulouArrays[0] + i]);
                    dr.SetField<string>(1, 宠物比例字典[kulouArrays[1] + i]);
                    dr.SetField<string>(2, 宠物召唤数据字典[kulouArrays[2] + i]);
                    dr.SetField<string>(3, 宠物召唤数据字典[kulouArrays[3] + i]);

                    kulouDataTable.Rows.Add(dr);
                }
                else
                {
                    MessageBox.Show(this, "骷髅配置文件数据字典内容残缺");
                }
            }

            // This is the last grid. It is configured like the others, so all four pet grids look
            // and edit the same way.
            kulouGridView.DataSource = kulouDataTable;
            kulouGridView.EditMode = DataGridViewEditMode.EditOnEnter;
            kulouGridView.Columns[0].DefaultCellStyle.BackColor = Color.LightGray;
            kulouGridView.Columns[0].SortMode = DataGridViewColumnSortMode.NotSortable;
            kulouGridView.Columns[1].DefaultCellStyle.BackColor = Color.AliceBlue;
            kulouGridView.Columns[1].SortMode = DataGridViewColumnSortMode.NotSortable;
            kulouGridView.Columns[2].DefaultCellStyle.BackColor = Color.Beige;
            kulouGridView.Columns[2].SortMode = DataGridViewColumnSortMode.NotSortable;
            kulouGridView.Columns[3].DefaultCellStyle.BackColor = Color.Chocolate;
            kulouGridView.Columns[3].SortMode = DataGridViewColumnSortMode.NotSortable;

            #endregion
        }

    }
}
