#pragma warning disable 1591
namespace BravoRix
{
    partial class ListInfo2Form
    {
        /// <summary>
        /// 列表项是否属于当前套装编号
        /// </summary>
        private bool IsCurrentSuitItem(System.Windows.Forms.ListViewItem item)
        {
            return item.SubItems[0].Text == suitId_numericUpDown.Value.ToString();
        }
    }
}
