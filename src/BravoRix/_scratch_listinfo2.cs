// Temporary placeholders (owner: ListInfo2Form work); delete as the real classes are written.
namespace BravoRix { public class FormCommonOperation {} public class AppStrings {} }
namespace BravoRix.Forms { public class SearchForm : System.Windows.Forms.Form {} }
