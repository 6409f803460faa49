// Temporary placeholders (owner: FileEditForm work); delete as the real classes are written.
namespace BravoRix.Forms {
 public class Find : System.Windows.Forms.Form {}
 public class Replace : System.Windows.Forms.Form {}
 public class SearchInfo : System.Windows.Forms.Form {}
 public class SearchManager {} public class FileObj {} public class CustomItemProperty {}
}
namespace AutocompleteMenuNS { public class AutocompleteMenu {} public enum CompareResult{Hidden,Visible,VisibleAndSelected}
public class AutocompleteItem{ public AutocompleteItem(){} public AutocompleteItem(string t){} public string Text; public int ImageIndex; public virtual CompareResult Compare(string f){return 0;} public virtual string ToolTipTitle{get{return null;}} public virtual string GetTextForReplace(){return null;} }
public class SnippetAutocompleteItem : AutocompleteItem { public SnippetAutocompleteItem(string s){} }
public class MethodAutocompleteItem : AutocompleteItem { public MethodAutocompleteItem(string s){} }
public class ScintillaWrapper{} }
namespace ScintillaNET { public class StyleNeededEventArgs : System.EventArgs {} public class MarginClickEventArgs : System.EventArgs {} public class HotspotClickEventArgs : System.EventArgs {} }
