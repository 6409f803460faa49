/*
 * Callback signatures that take either an item name string or a selected ListViewItem.
 */
using System.Windows.Forms;

namespace BravoRix
{
    public delegate void FindItemDelegate(string itemName);
    public delegate void ListViewItemSelectedCallback(ListViewItem item);
}
