// Temporary placeholders (owner: main); delete as the real classes are written.
namespace BravoRix {
 public class SelectFile : System.Windows.Forms.Form {}
 public class LoginForm : System.Windows.Forms.Form {}
 public class ServerInfoNew {}
}
