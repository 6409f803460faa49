/*
 * Two key-press handlers share one searchForm field. On character code 6, each reuses the open
 * search window or creates a new one, hands it its own list view, and shows it on top. The
 * handlers differ only in which list view they pass.
 */
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using NPOI.HSSF.UserModel;
using ScintillaNET;

namespace BravoRix {
    public partial class ListInfo2Form : Form {

        //值级规则
        #region
        /// <summary>
        ///台帐全文搜索快捷键 属性值
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void searchForm1(object o, KeyPressEventArgs e) {
            if (e.KeyChar == 6) {
                // Replaces a closed window, since showing a disposed form throws.
                if (searchForm == null || searchForm.IsDisposed) {
                    searchForm = new Forms.SearchForm();
                }
                // This is set on every press, so the shared window searches whichever list raised
                // the key last.
                searchForm.itemListView = itemRule_limit_ListView;
                searchForm.Show();
                searchForm.TopMost = true;
            }
        }

        /// <summary>
        ///台帐全文搜索快捷键 公共地址信息
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void searchForm2(object o, KeyPressEventArgs e) {
            if (e.KeyChar == 6) {
                if (searchForm == null || searchForm.IsDisposed) {
                    searchForm = new Forms.SearchForm();
                }
                searchForm.itemListView = itemRule_Item_ListView;
                searchForm.Show();
                searchForm.TopMost = true;
            }
        }
        #endregion
    }
}
